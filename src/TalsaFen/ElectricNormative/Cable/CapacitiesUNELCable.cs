/*
 * Adds two lookup helpers for cable capacity tables: one finds the table row whose installation
 * list holds a given installation, the other finds the arrangement entry of a given type.
 */
using System;
using System.Collections;
using Solare.Standard;
using Solare.Utility;
using Solare.Plant;
using Solare.Geometry;
using TalsaFen.CWBaseLib;
using TalsaFen.Normative.Electric;

namespace TalsaFen.ElectricNormative.Cable
{
	public class CapacitiesUNELCable : CapacitiesNormCable
	{

		#region costruttori
		public CapacitiesUNELCable(NormativeCableType t, string dbFName) : base(t, dbFName)
		{
		}
		#endregion

		#region metodi per la portata 
		/// <summary>
		/// Returns -1 for CbIn_None or no match; break leaves only the inner loop, so a later row
		/// also holding ci overrides the index.
		/// </summary>
		protected int GetRowBand(ArrayList[] cTable, CableInstallation ci)
		{
			int rTable = -1;
			if (ci != CableInstallation.CbIn_None)
				for (int i = 0; i < cTable.Length; i++)
					foreach (CableInstallation cb in (ArrayList)cTable[i])
						if (cb == ci)
						{
							rTable = i;
							break;
						}
			return rTable;
		}

		protected bool GetArrangement(CableArrangementType arrType, CableArrangement[] Tab, ref CableArrangement arrRet)
		{
			bool bRet = false;

			// No early exit, so the last matching entry wins; arrRet stays untouched when false is
			// returned.
			foreach (CableArrangement ca in Tab)
			{
				if (ca.Type == arrType)
				{
					arrRet = ca;
					bRet = true;
				}
			}

			return bRet;
		}




		#endregion

	}

}
