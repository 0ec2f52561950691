/*
 * Checks the system's largest DC and AC voltage drops, as reported by its solver, against one
 * shared limit. It prints exactly two system-wide messages, DC first. A solver result of -1 means
 * the drop could not be computed and gives a Warning rather than an Error.
 */
using TalsaFen.SolarApplication.Application;
using System;
using TalsaFen.Solar.FTVElements;

namespace TalsaFen.SolarApplication.Verifications
{
    public class VerifySystemDropVoltage:Verify
    {
        private double MaxDropVoltage;

        public VerifySystemDropVoltage(double maxDrop)
        {
            this.MaxDropVoltage = maxDrop;
        }

        #region Properties

        public override string Category
        {
            get
            {
                return VrMessages.Category_System;
            }
        }

        public override string Description
        {
            get
            {
                return VrMessages.Desc_MaxSystemDropVoltage;
            }
        }

        #endregion


        public override VrResult Execute(PVProject project)
        {
            PVSystem system = project.System;
            VrResult result = VrResult.Error;
            string m = "";

            // -1 is the solver's not-computable marker; any other value, including 0, is compared
            // with the limit.
            double dropv = system.Solver.MaxDCDropVoltage();
            if (dropv != -1)
            {
                m = VrMessages.System_MaxDCDropVoltage;                
                // Rounding to two decimals affects only the text; the test below uses the
                // unrounded value, so 2.004 against a limit of 2 prints 2 and 2 yet gives Warning.
                m = m.Replace("%dropv%", Math.Round(dropv,2).ToString());
                m = m.Replace("%maxdrop%", Math.Round(this.MaxDropVoltage,2).ToString());

                result = dropv <= MaxDropVoltage ? VrResult.Ok : VrResult.Warning;
            }
            else
            {
                m = VrMessages.System_MaxDCDropVoltage_NotComputable;
                result = VrResult.Warning;
            }

            // The element is null because the message belongs to the whole system, not to one
            // element.
            Print(m, result, null);

            dropv = system.Solver.MaxACDropVoltage();
            if (dropv != -1)
            {
                m = VrMessages.System_MaxACDropVoltage;
                m = m.Replace("%dropv%", Math.Round(dropv, 2).ToString());
                m = m.Replace("%maxdrop%", Math.Round(this.MaxDropVoltage, 2).ToString());

                result = dropv <= MaxDropVoltage ? VrResult.Ok : VrResult.Warning;
            }
            else
            {
                m = VrMessages.System_MaxACDropVoltage_NotComputable;
                result = VrResult.Warning;
            }

            Print(m, result, null);


            return GlobalResult;
        }
    }
}
