/*
 * Checks each DC cable's current against the capacity that the design project's cable norm
 * computes from the cable's properties, and prints one message per cable with Ok, Warning or
 * Error. Each message is built by filling placeholders in a VrMessages template. The method
 * returns the inherited GlobalResult rather than any single cable's result.
 */
using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Application.PVDesign;
using System;
using TalsaFen.Solar.FTVElements;

namespace TalsaFen.SolarApplication.Verifications
{
    public class VerifyCableCapacity : Verify
    {
        public VerifyCableCapacity()
        {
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
                return VrMessages.Desc_CableCapacity;
            }
        }

        #endregion


        public override VrResult Execute(PVProject project)
        {
            PVSystem system = project.System;

            VrResult result = VrResult.Error;
            string m;

            double current, capacity;
            foreach (PVCableDC cable in system.ListCables)
            {

                m = "";

                current = cable.Current;
                // The cast requires project to be a PVDesignProject; any other PVProject makes it
                // throw InvalidCastException.
                capacity = ((PVDesignProject)project).CableNorm.Capacity(cable.Properties);

                if (capacity != PVCable.NORESULT)
                {
                    // A cable whose two ends refer to the same element uses the string-cable
                    // template, which also names that element through %str%.
                    if (cable.LinkFrom == cable.LinkTo)
                    {
                        m = VrMessages.CableString_Capacity;
                        m = m.Replace("%str%", cable.LinkFrom.Name.ToString());
                    }
                    else
                    {
                        m = VrMessages.Cable_Capacity;
                    }

                    m = m.Replace("%current%", current.ToString());
                    m = m.Replace("%capacity%", capacity.ToString());

                    // Equality passes: a current of 10 against a capacity of 10 gives Ok, while
                    // 10.5 gives Warning.
                    result = current <= capacity ? VrResult.Ok : VrResult.Warning;
                }
                else
                {
                    m = VrMessages.Category_CablesNoResult;
                    result = VrResult.Error;
                }

                Print(m, result, cable);
            }

            return GlobalResult;
        }
    }
}
