/*
 * Looks up cable installation rows and arrangement entries in caller-supplied tables for a cable
 * capacity class derived from CapacitiesNormCable.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using TalsaFen.Solar.ElectricNormative.Cable;
    
namespace TalsaFen.Solar.ElectricNormative.Cable
{
    /// <summary>
    /// Summary description for CapacitiesUNELCable.
    /// </summary>
    public class CapacitiesUNELCable : CapacitiesNormCable
    {
        public CapacitiesUNELCable(NormativeCableType t, string dbFName) : base(t, dbFName)
        {
        }
        protected int GetRowBand(ArrayList[] cTable, CableInstallation ci)
        {
            int rw = -1;
            // CbIn_None is never searched for and yields -1, as does an installation found in no
            // row.
            if (ci!=CableInstallation.CbIn_None)
            {
                for (int i=0; i<cTable.Length; i++)
                {
                    foreach (CableInstallation cb in cTable[i])
                        if (cb==ci)
                        {
                            // The break leaves only the inner foreach, so if ci is in rows 1 and 3
                            // the result is 3.
                            rw = i; break;
                        }
                }
            }

            return rw;
        }
        protected bool GetArrangement(CableArrangementType arrType, CableArrangement[] Tab, ref CableArrangement arrRet)
        {
            bool fnd = false;
            foreach (CableArrangement ar in Tab)
            {
                // There is no break, so the last matching entry wins, and arrRet stays untouched
                // when nothing matches.
                if (ar.Type == arrType)
                {
                    arrRet = ar;
                    fnd = true;
                }
            }
            return fnd;
        }
    }
}
