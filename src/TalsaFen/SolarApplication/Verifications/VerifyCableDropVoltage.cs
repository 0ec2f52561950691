/*
 * Compares each DC cable's computed voltage drop with the maximum drop given to the constructor,
 * and prints one message per cable. A drop equal to PVCable.NORESULT is reported as Error, a drop
 * within the limit as Ok, and a drop above it as Warning. The method returns the inherited
 * GlobalResult.
 */
using TalsaFen.SolarApplication.Application;
using System;
using TalsaFen.Solar.FTVElements;

namespace TalsaFen.SolarApplication.Verifications
{
    public class VerifyCableDropVoltage: Verify
    {

        /// <summary>
        /// Compared directly with PVCableDC.DropVoltage, so it must be in the same units; it is set
        /// once by the constructor and only read afterwards.
        /// </summary>
        private double MaxDropVoltage;

        public VerifyCableDropVoltage(double maxDrop)
        {            
            this.MaxDropVoltage = maxDrop;
        }


        #region Properties

        public override string Category
        {
            get
            {
                return VrMessages.Category_Cables;
            }
        }

        public override string Description
        {
            get
            {
                return VrMessages.Desc_CableDropVoltage;
            }
        }

        #endregion


        public override VrResult Execute(PVProject project)
        {
            PVSystem system = project.System;

            VrResult result = VrResult.Error;
            string m;

            double dropv;
            foreach (PVCableDC cable in system.ListCables)            
            {
                m = "";

                dropv = cable.DropVoltage;
                if (dropv != PVCable.NORESULT)
                {
                    // When both ends are on the same element, the string template is used and
                    // filled with that element's name.
                    if (cable.LinkFrom == cable.LinkTo)
                    {
                        m = VrMessages.CableString_DropVoltage;
                        m = m.Replace("%str%", cable.LinkFrom.Name.ToString());
                    }
                    else
                    {
                        m = VrMessages.Cable_DropVoltage;
                    }

                    m = m.Replace("%downvoltage%", dropv.ToString());
                    m = m.Replace("%maxdownvoltage%", MaxDropVoltage.ToString());

                    // With a limit of 3, a drop of 3 is Ok and a drop of 3.2 is Warning; both
                    // values are printed unrounded.
                    result = dropv <= MaxDropVoltage ? VrResult.Ok : VrResult.Warning;                 
                }
                else
                {
                    m = VrMessages.Cable_DropVoltageNoResult;
                    result = VrResult.Error;
                }

                Print(m, result, cable);                
            }

            return GlobalResult;
        }
    }
}
