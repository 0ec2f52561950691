/*
 * Runs a system-level check that, for grid systems whose net has a conversion group and a
 * transformer group, calls PLabel on that transformer group. Execute then returns the inherited
 * GlobalResult without printing anything itself.
 */
using TalsaFen.SolarApplication.Application;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Solar.Electric;

namespace TalsaFen.SolarApplication.Verifications
{
    public class VerifySystemWarnings : Verify
    {
        public VerifySystemWarnings()
        {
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
                return VrMessages.Desc_Check;
            }
        }

        #endregion

        #region Specific Checks

        private  void Check_Transformers(PVProject project) 
        {
            // This is an exact type comparison, so subclasses of PVSystemGrid are not checked.
            if (project.System.GetType() == typeof (PVSystemGrid))
            {
                PVSystemGrid grid = project.System as PVSystemGrid;

                // The short-circuit && dereferences TransformerGroup only when ConversionGroup is
                // true and TransformerGroup is non-null.
                if (grid.Net.ConversionGroup && grid.Net.TransformerGroup != null) 
                {
                    grid.Net.TransformerGroup.PLabel();
                }

                if (grid.VoltageType == VoltageTipology.BT)
                {
                    double voltageA = grid.PowerDC;
                }
                switch (grid.VoltageType)
                {
                    case VoltageTipology.MT:
                        break;
                }
            }
        }

        #endregion

        public override VrResult Execute(PVProject project)
        {


            PVSystem system = project.System;

            // Non-grid systems pass through with no action before GlobalResult is returned.
            Check_Transformers(project);

            return GlobalResult;
        }
    }
}
