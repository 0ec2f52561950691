/*
 * Runs inverter checks over every inverter in a project's system, comparing DC voltages, currents
 * and the power ratio against the inverter's ratings. Each comparison is reported through Print as
 * Ok, Warning or Error. The voltage check combines three protected helpers, and each helper either
 * treats the inverter as one input or checks every MPPT input separately. The single-input path
 * takes extremes across the linked DC devices. The _ForSmart subclasses force the single-input
 * path and skip the cable-drop check. Every Execute returns the Verify base's GlobalResult rather
 * than a local result.
 */
using System;
using TalsaFen.Solar.FTVElements;
using TalsaFen.SolarApplication.Application;
namespace TalsaFen.SolarApplication.Verifications
{
    public class VerifyInverterVoltage : Verify
    {
        /// <summary>
        /// When true, the minimum-voltage check also subtracts the solver's maximum DC drop to the
        /// inverter and prints a second, drop-adjusted line.
        /// </summary>
        private bool verifiyBd;

        public VerifyInverterVoltage()
        {
            this.verifiyBd = false;
        }
        public VerifyInverterVoltage(bool b)
        {
            this.verifiyBd = b;
        }
        #region properties
        public override string Category
        {
            get
            {
                return VrMessages.Category_Inverter;
            }
        }
        public override string Description
        {
            get
            {
                return VrMessages.Desc_InverterVoltage;
            }
        }
        #endregion

        #region Protected methods
        /// <summary>
        /// Returns only the result of the last comparison printed, not a combined one. It writes a
        /// Print line for each check as it goes.
        /// </summary>
        protected VrResult MinMpptVoltage(PVSystem system, PVInverter inverter, bool manageMppt, bool bd)
        {
            VrResult res = VrResult.Error;
            String message;
            double vmin;
            // && binds tighter than ||, so the single-input path is taken when MPPT handling is
            // off, when there is exactly one MPPT that IsIdenticMppt accepts, or when
            // OneInputForAllMppt is set on its own.
            if (!manageMppt || (inverter.Mppt.NMppt == 1 && inverter.Mppt.IsIdenticMppt(false, false) ||
                inverter.Mppt.OneInputForAllMppt))
            {
                if (inverter.NLinkedDevices > 0)
                {
                    // A drop of -1.0 from the solver is treated as no drop, so the adjusted check
                    // then repeats the plain one.
                    double deltav = bd ? system.Solver.MaxDCDropVoltageToInverter(inverter) : 0.0;
                    if (deltav == -1.0)
                        deltav = 0.0;
                    message = VrMessages.Inverter_MinMpptVoltage;
                    // Seeds with device 0 and keeps the lowest MinMpptVoltage across the linked
                    // devices; for example, 320 V and 305 V give 305. The cast throws
                    // InvalidCastException for any linked element that is not a PVElementDeviceDC.
                    vmin = ((PVElementDeviceDC)inverter.GetLinkedElement(0)).MinMpptVoltage;
                    for (int i = 0; i < inverter.NLinkedDevices; i++)
                        vmin = Math.Min(vmin, ((PVElementDeviceDC)inverter.GetLinkedElement(i)).MinMpptVoltage);
                    // Rounding happens before the comparison, so 296.996 becomes 297, which fails
                    // against a 297 V limit because the test below is strictly greater.
                    vmin = Math.Round(vmin, 2);
                    message = message.Replace("%tmax%", system.TMax.ToString());
                    message = message.Replace("%vmin%", vmin.ToString());
                    message = message.Replace("%vminmppt%", inverter.Inverter.MinMPPVoltDC.ToString());
                    res = vmin > inverter.Inverter.MinMPPVoltDC ? VrResult.Ok : VrResult.Error;
                    Print(message, res, inverter);

                    // The drop check runs only after the plain check passes. Falling below the
                    // limit only because of the drop is reported as Warning, not Error. For
                    // example, 300 V minus a 5 V drop is 295 V, which is Warning against a
                    // 297 V limit.
                    if (bd && res == VrResult.Ok)
                    {
                        vmin = Math.Round(vmin - deltav, 2);
                        message = VrMessages.Inverter_MinMpptVoltageBD;
                        message = message.Replace("%tmax%", system.TMax.ToString());
                        message = message.Replace("%vmin%", vmin.ToString());
                        message = message.Replace("%vminmppt%", inverter.Inverter.MinMPPVoltDC.ToString());
                        res = vmin > inverter.Inverter.MinMPPVoltDC ? VrResult.Ok : VrResult.Warning;
                        Print(message, res, inverter);
                    }
                }
                else
                {
                    // With no linked devices, res stays Error. The message is printed only when
                    // the drop check is off, so in drop mode an empty inverter prints nothing yet
                    // still returns Error.
                    if (!bd)
                        Print(VrMessages.Inverter_NoStringConnected, res, inverter);
                }
            }
            else
            {
                // Each MPPT is checked against its own limits and its own drop. res is overwritten
                // on every pass, so the return value reflects only the last MPPT.
                foreach (MpptProperties m in inverter.Mppt.ListMppt)
                {
                    double deltav = bd ? system.Solver.MaxDCDropVoltageToInverter(inverter, (int)m.Index) : 0.0;
                    if (deltav == -1.0)
                        deltav = 0.0;
                    message = VrMessages.Inverter_MpptMinMpptVoltage;
                    vmin = Math.Round(inverter.Mppt.GetMinMpptVoltage((int)m.Index), 2);
                    message = message.Replace("%mpptname%", m.Name);
                    message = message.Replace("%tmax%", system.TMax.ToString());
                    message = message.Replace("%vmin%", vmin.ToString());
                    message = message.Replace("%vminmppt%", m.MinMPPVoltDC.ToString());
                    // A rounded minimum of zero or below is treated as an input with nothing
                    // connected. The prepared text is replaced by the no-input message and
                    // reported as Warning, and the drop check below is then skipped because res is
                    // not Ok.
                    if (vmin > 0.0)
                    {
                        res = vmin > m.MinMPPVoltDC ? VrResult.Ok : VrResult.Error;
                    }
                    else
                    {
                        message = VrMessages.Inverter_MpptWhitoutInput;
                        message = message.Replace("%mpptname%", m.Name);
                        res = VrResult.Warning;
                    }
                    Print(message, res, inverter);
                    if (bd && res == VrResult.Ok)
                    {
                        // Same drop adjustment as the single-input case: for example, 250 V minus
                        // a 4 V drop gives 246 V, which prints Warning against a 248 V limit.
                        vmin = Math.Round(vmin - deltav, 2);
                        message = VrMessages.Inverter_MpptMinMpptVoltageBD;
                        message = message.Replace("%mpptname%", m.Name);
                        message = message.Replace("%tmax%", system.TMax.ToString());
                        message = message.Replace("%vmin%", vmin.ToString());
                        message = message.Replace("%vminmppt%", m.MinMPPVoltDC.ToString());
                        res = vmin > m.MinMPPVoltDC ? VrResult.Ok : VrResult.Warning;
                        Print(message, res, inverter);
                    }
                }
            }
            return res;
        }
        /// <summary>
        /// Mirrors the minimum check at TMin. It takes the highest MaxMpptVoltage across the linked
        /// devices and requires it to be strictly below the limit, so a value equal to MaxMPPVoltDC
        /// is an Error. No drop adjustment applies, and the no-string message prints
        /// unconditionally.
        /// </summary>
        protected VrResult MaxMpptVoltage(PVSystem system, PVInverter inverter, bool manageMppt)
        {
            VrResult res = VrResult.Error;
            String message;
            double vmax;
            if (!manageMppt || (inverter.Mppt.NMppt == 1 && inverter.Mppt.IsIdenticMppt(false, false) ||
                inverter.Mppt.OneInputForAllMppt))
            {
                if (inverter.NLinkedDevices > 0)
                {
                    message = VrMessages.Inverter_MaxMpptVoltage;
                    // Seeds with device 0 and keeps the maximum; for example, 610 V and 640 V give
                    // 640, which is then rounded to 2 places.
                    vmax = ((PVElementDeviceDC)inverter.GetLinkedElement(0)).MaxMpptVoltage;
                    for (int i = 0; i < inverter.NLinkedDevices; i++)
                        vmax = Math.Max(vmax, ((PVElementDeviceDC)inverter.GetLinkedElement(i)).MaxMpptVoltage);
                    vmax = Math.Round(vmax, 2);
                    message = message.Replace("%tmin%", system.TMin.ToString());
                    message = message.Replace("%vmax%", vmax.ToString());
                    message = message.Replace("%vmaxmppt%", inverter.Inverter.MaxMPPVoltDC.ToString());
                    res = vmax < inverter.Inverter.MaxMPPVoltDC ? VrResult.Ok : VrResult.Error;
                    Print(message, res, inverter);
                }
                else
                {
                    Print(VrMessages.Inverter_NoStringConnected, res, inverter);
                }
            }
            else
            {
                foreach (MpptProperties m in inverter.Mppt.ListMppt)
                {
                    message = VrMessages.Inverter_MpptMaxMpptVoltage;
                    vmax = Math.Round(inverter.Mppt.GetMaxMpptVoltage((int)m.Index), 2);
                    message = message.Replace("%mpptname%", m.Name);
                    message = message.Replace("%tmin%", system.TMin.ToString());
                    message = message.Replace("%vmax%", vmax.ToString());
                    message = message.Replace("%vmaxmppt%", m.MaxMPPVoltDC.ToString());
                    if (vmax > 0.0)
                    {
                        res = vmax < m.MaxMPPVoltDC ? VrResult.Ok : VrResult.Error;
                    }
                    else
                    {
                        message = VrMessages.Inverter_MpptWhitoutInput;
                        message = message.Replace("%mpptname%", m.Name);
                        res = VrResult.Warning;
                    }
                    Print(message, res, inverter);
                }
            }
            return res;
        }
        /// <summary>
        /// Compares open-circuit voltage with the absolute DC voltage limit. It reads the
        /// inverter's MaxVoltageInDC directly instead of scanning the linked devices.
        /// </summary>
        protected VrResult MaxVoltageOC(PVSystem system, PVInverter inverter, bool manageMppt)
        {
            VrResult res = VrResult.Error;
            String message;
            double voc;
            if (!manageMppt || (inverter.Mppt.NMppt == 1 && inverter.Mppt.IsIdenticMppt(false, false) ||
                inverter.Mppt.OneInputForAllMppt))
            {
                // With no linked devices nothing is printed here, and the method returns the
                // initial Error.
                if (inverter.NLinkedDevices > 0)
                {
                    message = VrMessages.Inverter_MaxVoltageOC;
                    voc = Math.Round(inverter.MaxVoltageInDC, 2);
                    message = message.Replace("%tmin%", system.TMin.ToString());
                    message = message.Replace("%vmaxoc%", voc.ToString());
                    message = message.Replace("%vmax%", inverter.Inverter.MaxVoltageDC.ToString());
                    res = voc < inverter.Inverter.MaxVoltageDC ? VrResult.Ok : VrResult.Error;
                    Print(message, res, inverter);
                }
            }
            else
            {
                foreach (MpptProperties m in inverter.Mppt.ListMppt)
                {
                    message = VrMessages.Inverter_MpptMaxVoltageOC;
                    voc = Math.Round(inverter.Mppt.GetMaxVoltageInDC((int)m.Index), 2);
                    message = message.Replace("%mpptname%", m.Name);
                    message = message.Replace("%tmin%", system.TMin.ToString());
                    message = message.Replace("%vmaxoc%", voc.ToString());
                    message = message.Replace("%vmax%", m.MaxVoltageDC.ToString());
                    // A zero or negative open-circuit voltage on an MPPT is reported as a missing
                    // input with Warning, as in the other per-MPPT checks.
                    if (voc > 0.0)
                    {
                        res = voc < m.MaxVoltageDC ? VrResult.Ok : VrResult.Error;
                    }
                    else
                    {
                        message = VrMessages.Inverter_MpptWhitoutInput;
                        message = message.Replace("%mpptname%", m.Name);
                        res = VrResult.Warning;
                    }
                    Print(message, res, inverter);
                }
            }
            return res;
        }
        #endregion
        #region Overrides methods
        /// <summary>
        /// Runs all three voltage checks on every inverter with MPPT handling on. Their return
        /// values are discarded because each check has already reported its lines through Print.
        /// </summary>
        public override VrResult Execute(PVProject project)
        {
            PVSystem sys = project.System;
            for (int i = 0; i < sys.NInverters; i++)
            {
                PVInverter inv = sys.GetInverter(i);
                this.MinMpptVoltage(sys, inv, true, this.verifiyBd);
                this.MaxMpptVoltage(sys, inv, true);
                this.MaxVoltageOC(sys, inv, true);
            }
            return GlobalResult;
        }
        #endregion
    }
    public class VerifyInverterCurrent : Verify
    {
        #region constructor
        public VerifyInverterCurrent()
        {
        }
        #endregion
        #region properties
        public override string Category
        {
            get
            {
                return VrMessages.Category_Inverter;
            }
        }
        public override string Description
        {
            get
            {
                return VrMessages.Desc_InverterCurrent;
            }
        }
        #endregion
        #region Overrides methods
        public override VrResult Execute(PVProject project)
        {
            PVSystem sys = project.System;
            VrResult res = VrResult.Error;
            for (int i = 0; i < sys.NInverters; i++)
            {
                PVInverter inv = sys.GetInverter(i);
                String message;
                double isc;
                // Unlike the voltage checks, a single MPPT takes the whole-inverter path here
                // without the IsIdenticMppt test.
                if (inv.Mppt.NMppt == 1 || inv.Mppt.OneInputForAllMppt)
                {
                   
                    message = VrMessages.Inverter_MaxCurrent;
                    isc = Math.Round(inv.MaxCurrentInDC, 2);
                    message = message.Replace("%currentsc%", isc.ToString());
                    message = message.Replace("%maxcurrent%", inv.Inverter.MaxCurrentDC.ToString());
                    // The test is strictly below, so a short-circuit current equal to MaxCurrentDC
                    // is an Error.
                    res = isc < inv.Inverter.MaxCurrentDC ? VrResult.Ok : VrResult.Error;
                    Print(message, res, inv);
                    // When IsMaxCurrentDCEvaluate is set, an extra Warning naming the inverter
                    // label is printed, whatever the comparison above returned.
                    if (inv.Inverter.IsMaxCurrentDCEvaluate)
                    {
                        message = VrMessages.Inverter_MaxCurrentEvaluate;
                        message = message.Replace("%invmodel%", inv.Label.ToString());
                        message = message.Replace("%maxcurrent%", inv.Inverter.MaxCurrentDC.ToString());
                        Print(message, VrResult.Warning, inv);
                    }
                }
                else
                {
                    foreach (MpptProperties m in inv.Mppt.ListMppt)
                    {
                        message = VrMessages.Inverter_MpptMaxCurrent;
                        isc = Math.Round(inv.Mppt.GetMaxCurrentInDC((int)m.Index), 2);
                        message = message.Replace("%mpptname%", m.Name);
                        message = message.Replace("%currentsc%", isc.ToString());
                        // The limit is rounded to 2 places only in the text; the comparison below
                        // uses the unrounded MaxCurrentDC.
                        message = message.Replace("%maxcurrent%", Math.Round(m.MaxCurrentDC, 2).ToString());
                        // A zero short-circuit current on an MPPT is reported as a missing input
                        // with Warning instead of being compared.
                        if (isc > 0.0)
                        {
                            res = isc < m.MaxCurrentDC ? VrResult.Ok : VrResult.Error;
                        }
                        else
                        {
                            message = VrMessages.Inverter_MpptWhitoutInput;
                            message = message.Replace("%mpptname%", m.Name);
                            res = VrResult.Warning;
                        }
                        Print(message, res, inv);
                    }
                }
            }
            // res only selects the status of each printed line; the returned value comes from
            // GlobalResult.
            return GlobalResult;
        }
        #endregion
    }
    public class VerifyInverterPower : Verify
    {
        #region Members
        /// <summary>
        /// Lower and upper bounds for the scaled power ratio, set once in the constructor. Both
        /// ends are inclusive.
        /// </summary>
        private double MinPRatio;
        private double MaxPRatio;
        #endregion

        #region constructor
        public VerifyInverterPower(double min, double max)
        {
            MinPRatio = min;
            MaxPRatio = max;
        }
        #endregion
        #region properties
        public override string Category
        {
            get
            {
                return VrMessages.Category_Inverter;
            }
        }
        public override string Description
        {
            get
            {
                return VrMessages.Desc_InverterPower;
            }
        }
        #endregion
        #region Overrides methods
        public override VrResult Execute(PVProject project)
        {
            PVSystem sys = project.System;
            VrResult res = VrResult.Error;
            for (int i = 0; i < sys.NInverters; i++)
            {
                PVInverter inv = sys.GetInverter(i);
                String message = VrMessages.Inverter_PowerRatio;
                // Scales PowerRatio by 100 and rounds to 2 places before comparing. For example,
                // 1.1234 becomes 112.34, which passes with bounds 80 and 120.
                double pratio = Math.Round(inv.PowerRatio * 100.0, 2);
                message = message.Replace("%pratio% ", pratio.ToString());
                message = message.Replace("%prmin%", MinPRatio.ToString());
                message = message.Replace("%prmax%", MaxPRatio.ToString());
                res = pratio >= MinPRatio && pratio <= MaxPRatio ? VrResult.Ok : VrResult.Error;
                Print(message, res, inv);
            }
            return GlobalResult;
        }
        #endregion
    }
    public class VerifyInverterVoltage_ForSmart : VerifyInverterVoltage
    {

        /// <summary>
        /// Chains to the base parameterless constructor, so the drop flag is false.
        /// </summary>
        public VerifyInverterVoltage_ForSmart()
        {
        }

        #region Overrides methods
        /// <summary>
        /// Passes false for both MPPT handling and drop. Each check therefore takes the
        /// single-input path over the linked devices and never runs the drop comparison.
        /// </summary>
        public override VrResult Execute(PVProject project)
        {
            PVSystem sys = project.System;
            for (int i = 0; i < sys.NInverters; i++)
            {
                PVInverter inv = sys.GetInverter(i);
                this.MinMpptVoltage(sys, inv, false, false);
                this.MaxMpptVoltage(sys, inv, false);
                this.MaxVoltageOC(sys, inv, false);
            }
            return GlobalResult;
        }
        #endregion
    }
    public class VerifyInverterCurrent_ForSmart : VerifyInverterCurrent
    {
        #region constructor
        public VerifyInverterCurrent_ForSmart()
        {
        }
        #endregion
        #region Overrides methods
        /// <summary>
        /// Always uses whole-inverter totals regardless of MPPT count, then adds the same
        /// IsMaxCurrentDCEvaluate Warning as the base check.
        /// </summary>
        public override VrResult Execute(PVProject project)
        {
            PVSystem sys = project.System;
            VrResult res = VrResult.Error;
            for (int i = 0; i < sys.NInverters; i++)
            {
                PVInverter inv = sys.GetInverter(i);
                String message;
                double isc;
               

                    message = VrMessages.Inverter_MaxCurrent;
                    isc = Math.Round(inv.MaxCurrentInDC, 2);
                    message = message.Replace("%currentsc%", isc.ToString());
                    message = message.Replace("%maxcurrent%", inv.Inverter.MaxCurrentDC.ToString());
                    res = isc < inv.Inverter.MaxCurrentDC ? VrResult.Ok : VrResult.Error;
                    Print(message, res, inv);
                    if (inv.Inverter.IsMaxCurrentDCEvaluate)
                    {
                        message = VrMessages.Inverter_MaxCurrentEvaluate;
                        message = message.Replace("%invmodel%", inv.Label.ToString());
                        message = message.Replace("%maxcurrent%", inv.Inverter.MaxCurrentDC.ToString());
                        Print(message, VrResult.Warning, inv);
                    }
                
            }
            return GlobalResult;
        }
        #endregion
    }


}
