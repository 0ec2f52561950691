/*
 * Models a DC junction box that gathers linked strings and other boxes and holds eight optional
 * protection components, each paired with a use flag. The constructor always creates all eight
 * components, and the flags only decide which of them count. The electrical properties are
 * computed from listLinkedElements and NLinkedDevices, which come from the base element and are
 * read on every access, so they always reflect the current links. ListEComponents gives the
 * components in use and sets how many input-side instances are needed, Like decides whether two
 * boxes are built the same way, and ToString writes a flat field record through PVDataFormatter.
 */
using System;
using System.Collections;
using TalsaFen.Solar.Electric;

namespace TalsaFen.Solar.FTVElements
{
    /// <summary>
    /// Marked serializable, so the flags, the component objects and the other field values are
    /// stored along with the box by the runtime serializer.
    /// </summary>
    [Serializable()]
    public class PVPanelDC : PVElementDeviceDC
    {
        /// <summary>
        /// The base receives PVElementType.PanelDC. All eight components are created here with this
        /// box as owner, so the component properties are never null after construction, whatever
        /// the use flags say.
        /// </summary>
        public PVPanelDC(string name, PVSystem sys)
            : base(PVElementType.PanelDC, name, sys)
        {
            // Input-side components are created with ElectricInsertion.In, the surge arrester and
            // its fuse with On, and the output breaker and switch with Out.
            lBreakerString = new TalsaFen.Solar.Electric.Breaker(this, TalsaFen.Solar.Electric.ElectricInsertion.In);
            lSwitchString = new TalsaFen.Solar.Electric.Switch(this, TalsaFen.Solar.Electric.ElectricInsertion.In);
            lDiodeString = new TalsaFen.Solar.Electric.Diode(this, TalsaFen.Solar.Electric.ElectricInsertion.In);
            lFuseString = new TalsaFen.Solar.Electric.Fuse(this, TalsaFen.Solar.Electric.ElectricInsertion.In);
            lDischargerPanel = new TalsaFen.Solar.Electric.Discharger(this, TalsaFen.Solar.Electric.ElectricInsertion.On);
            lFuseOnDischarger = new TalsaFen.Solar.Electric.Fuse(this, TalsaFen.Solar.Electric.ElectricInsertion.On);
            lBreakerOutput = new TalsaFen.Solar.Electric.Breaker(this, TalsaFen.Solar.Electric.ElectricInsertion.Out);
            lSwitchOutput = new TalsaFen.Solar.Electric.Switch(this, TalsaFen.Solar.Electric.ElectricInsertion.Out);
        }
        /// <summary>
        /// Copies each component's use flag and settings from the given box, along with the
        /// protection level. The component objects of this box are kept and updated in place, not
        /// replaced.
        /// </summary>
        public virtual void Assign(PVPanelDC panel)
        {
            // Flags are plain values, while each component's settings go through that component's
            // own Assign, so what gets copied for a component is decided by its class.
            UseBreakerString = panel.UseBreakerString;
            BreakerString.Assign(panel.BreakerString);

            UseSwitchString = panel.UseSwitchString;
            SwitchString.Assign(panel.SwitchString);

            UseDiodeString = panel.UseDiodeString;
            DiodeString.Assign(panel.DiodeString);

            UseFuseString = panel.UseFuseString;
            FuseString.Assign(panel.FuseString);

            UseDischargerPanel = panel.UseDischargerPanel;
            DischargerPanel.Assign(panel.DischargerPanel);

            UseFuseOnDischarger = panel.UseFuseOnDischarger;
            FuseOnDischarger.Assign(panel.FuseOnDischarger);

            UseBreakerOutput = panel.UseBreakerOutput;
            BreakerOutput.Assign(panel.BreakerOutput);

            UseSwitchOutput = panel.UseSwitchOutput;
            SwitchOutput.Assign(panel.SwitchOutput);

            // Reading through the getter means the copied level is already trimmed, and a null
            // source level arrives as an empty string. This method does not touch Temperature,
            // NOutput or the links.
            ProtectionLevel = panel.ProtectionLevel;
        }
        public override PVElement Clone()
        {
            // The copy is built through the owning system, so it is created and registered there.
            // If the system returns null, nothing is copied and null is returned.
            PVPanelDC panel = System.NewPanelDC(Name); ;
            if (panel != null)
                panel.Assign(this);
            // The declared return type is PVElement, so callers need a cast to reach the PVPanelDC
            // members.
            return panel;
        }

        /// <summary>
        /// Counts both strings and boxes feeding this box. The aggregate properties read this many
        /// entries from listLinkedElements, so that list must hold at least this many
        /// PVElementDeviceDC items.
        /// </summary>
        public int NLinkedDevices { get { return NLinkedStrings + NLinkedPanels; } }

        /// <summary>
        /// Starts empty, which Like treats as a level of its own, equal only to another empty
        /// level.
        /// </summary>
        private string lProtectionLevel = "";
        public string ProtectionLevel
        {
            get
            {
                // A null level is turned back into an empty string, so the getter never returns
                // null. Surrounding spaces are trimmed, so comparisons in Like ignore padding.
                if (lProtectionLevel == null)
                    lProtectionLevel = "".PadRight(0);
                return lProtectionLevel.Trim();
            }
            set { lProtectionLevel = value; }
        }

        private PredefinedPanel lPredefPanel;
        public PredefinedPanel PredefPanel { get { return lPredefPanel; } }

        /// <summary>
        /// Returns the electrical components in use in a fixed order: input breaker, switch, diode
        /// and fuse, then the arrester and its fuse, then the output breaker and switch.
        /// </summary>
        public virtual ArrayList ListEComponents(ArrayList lst)
        {
            // Appends to the caller's list when one is passed, so repeated calls collect
            // components from several boxes. A null list starts a new one.
            ArrayList temp = (lst == null ? new ArrayList() : lst);
            // Every call visits all eight components, and each one is either added to the list or
            // has ResetCode called, never both.
            if (UseBreakerString)
                temp.Add(BreakerString);
            else
                BreakerString.ResetCode();
            // Reads the field directly. The property returns the same value, since its getter is a
            // plain read.
            if (lUseSwitchString)
                temp.Add(SwitchString);
            else
                SwitchString.ResetCode();
            if (UseDiodeString)
                temp.Add(DiodeString);
            else
                DiodeString.ResetCode();
            if (UseFuseString)
                temp.Add(FuseString);
            else
                FuseString.ResetCode();
            if (UseDischargerPanel)
                temp.Add(DischargerPanel);
            else
                DischargerPanel.ResetCode();
            if (UseFuseOnDischarger)
                temp.Add(FuseOnDischarger);
            else
                FuseOnDischarger.ResetCode();
            if (UseBreakerOutput)
                temp.Add(BreakerOutput);
            else
                BreakerOutput.ResetCode();
            if (UseSwitchOutput)
                temp.Add(SwitchOutput);
            else
                SwitchOutput.ResetCode();

            // Input-side components are counted once per linked string or box, so a box fed by 6
            // strings gets 6 instances of each. Output and arrester components keep their own
            // instance count.
            BreakerString.SetInstances(NLinkedDevices);
            // The count is set on all four input components, whether or not they were added to the
            // list above.
            SwitchString.SetInstances(NLinkedDevices);
            DiodeString.SetInstances(NLinkedDevices);
            FuseString.SetInstances(NLinkedDevices);

            // When the caller passed a list, that same object is returned with the new components
            // appended at its end.
            return temp;
        }
        /// <summary>
        /// The discharger label and the labels of the input breaker or switch are compared even
        /// when the component is not in use, so two boxes that differ only in an unused component's
        /// settings still count as different.
        /// </summary>
        public virtual bool Like(PVPanelDC panel)
        {
            // Two boxes match when protection level, device count, surge arrester and the rounded
            // currents and STC voltage agree. On the input side only the breaker pair or the
            // switch pair has to match, not both. Values are compared after rounding to one
            // decimal, so 12.34 A and 12.26 A both become 12.3 and count as equal.
            bool same = (ProtectionLevel == panel.ProtectionLevel &&
                NLinkedDevices == panel.NLinkedDevices &&
                UseDischargerPanel == panel.UseDischargerPanel &&
                DischargerPanel.Label() == panel.DischargerPanel.Label() &&
                ((UseBreakerString == panel.UseBreakerString && BreakerString.Label() == panel.BreakerString.Label()) ||
                 (UseSwitchString == panel.UseSwitchString && SwitchString.Label() == panel.SwitchString.Label()) ) &&
                (Math.Round(MaxCurrent, 1) == Math.Round(panel.MaxCurrent, 1) &&
                Math.Round(MaxCurrentInput, 1) == Math.Round(panel.MaxCurrentInput, 1)) &&
                Math.Round(STCVoltageInput, 1) == Math.Round(panel.STCVoltageInput, 1));
            if (same)
            {
                // Output side rule: boxes with no output breaker and no output switch match each
                // other. Otherwise both must have an output, and either their breaker flags and
                // breaker labels agree or their switch flags and switch labels agree. Example: a
                // box with only an output breaker and a box with only an output switch fail both
                // tests (true against false for the breaker flag, false against true for the
                // switch flag), so they are not alike.
                bool outp = UseBreakerOutput || UseSwitchOutput;
                bool outp1 = panel.UseBreakerOutput || panel.UseSwitchOutput;
                if (!outp && !outp1)
                    same = true;
                else if (outp && outp1 && UseBreakerOutput == panel.UseBreakerOutput && BreakerOutput.Label() == panel.BreakerOutput.Label())
                    same = true;
                else if (outp && outp1 && UseSwitchOutput == panel.UseSwitchOutput && SwitchOutput.Label() == panel.SwitchOutput.Label())
                    same = true;
                else
                    same = false;
            }

            return same;
        }

        /// <summary>
        /// Defaults to 40.0 until set. Of the members shown here, only the export reads it.
        /// </summary>
        private double lTemperature = 40.0;
        public double Temperature
        {
            get { return lTemperature; }
            set { lTemperature = value; }
        }

        /// <summary>
        /// Largest current of any single input, unlike MaxCurrent, which adds the currents up.
        /// Inputs of 9.5 A, 10.2 A and 9.8 A give 10.2 A here and 29.5 A from MaxCurrent.
        /// </summary>
        public double MaxCurrentInput
        {
            get
            {
                double curr = 0.0;
                if (NLinkedDevices > 0)
                {
                    // Starts from the first linked device's current, then keeps the largest; with
                    // no linked devices the result is 0.0, not a sentinel.
                    curr = ((PVElementDeviceDC)listLinkedElements[0]).MaxCurrent;
                    for (int i = 0; i < NLinkedDevices; i++)
                        curr = Math.Max(curr, ((PVElementDeviceDC)listLinkedElements[i]).MaxCurrent);
                }
                return curr;
            }
        }
        /// <summary>
        /// Highest STC voltage of any input. MaxVoltageSTC takes the lowest instead: inputs at 600
        /// V and 620 V give 620 V here and 600 V there.
        /// </summary>
        public double STCVoltageInput
        {
            get
            {
                double vmp = 0.0;
                if (NLinkedDevices > 0)
                {
                    vmp = ((PVElementDeviceDC)listLinkedElements[0]).MaxVoltageSTC;
                    for (int i = 0; i < NLinkedDevices; i++)
                        vmp = Math.Max(vmp, ((PVElementDeviceDC)listLinkedElements[i]).MaxVoltageSTC);
                }
                return vmp;
            }
        }

        /// <summary>
        /// Highest maximum voltage of any input. It is the counterpart of MaxVoltage, which keeps
        /// the lowest.
        /// </summary>
        public double MaxVoltageInput
        {
            get
            {
                double vmax = 0.0;
                if (NLinkedDevices > 0)
                {
                    vmax = ((PVElementDeviceDC)listLinkedElements[0]).MaxVoltage;
                    for (int i = 0; i < NLinkedDevices; i++)
                        vmax = Math.Max(vmax, ((PVElementDeviceDC)listLinkedElements[i]).MaxVoltage);
                }
                return vmax;
            }
        }

        public override double MaxCurrent
        {
            get
            {
                double curr = 0.0;
                // Input currents add up, since the inputs run in parallel into the box. For
                // example, 4 strings of 9.5 A give 38 A.
                for (int i = 0; i < NLinkedDevices; i++)
                    curr += ((PVElementDeviceDC)listLinkedElements[i]).MaxCurrent;
                return curr;
            }
        }
        /// <summary>
        /// Adds up the MPPT currents of all inputs in the same way as MaxCurrent. With no links the
        /// loop does not run, so the result is 0.0 without a separate guard.
        /// </summary>
        public override double MpptCurrent
        {
            get
            {
                double curr = 0.0;
                for (int i = 0; i < NLinkedDevices; i++)
                    curr += ((PVElementDeviceDC)listLinkedElements[i]).MpptCurrent;
                return curr;
            }
        }
        /// <summary>
        /// The box voltage is the lowest input voltage: inputs at 610 V and 590 V give 590 V. The
        /// start value is taken from the first input rather than 0.0, because Math.Min against 0.0
        /// would return 0 for any positive voltage.
        /// </summary>
        public override double Voltage
        {
            get
            {
                double vmax = 0.0;
                if (NLinkedDevices > 0)
                {
                    vmax = ((PVElementDeviceDC)listLinkedElements[0]).Voltage;
                    for (int i = 0; i < NLinkedDevices; i++)
                        vmax = Math.Min(vmax, ((PVElementDeviceDC)listLinkedElements[i]).Voltage);
                }
                return vmax;
            }
        }
        public override double PowerMax
        {
            get
            {
                double pmax = 0.0;
                // Power adds up over all inputs; with none the result is 0.0.
                if (NLinkedDevices > 0)
                {
                    for (int i = 0; i < NLinkedDevices; i++)
                        pmax += ((PVElementDeviceDC)listLinkedElements[i]).PowerMax;
                }
                return pmax;
            }
        }
        /// <summary>
        /// Same summing scheme as PowerMax, applied to each input's Power. With no links the result
        /// is 0.0.
        /// </summary>
        public override double Power
        {
            get
            {
                double pow = 0.0;
                if(NLinkedDevices > 0)
                {
                    for (int i = 0; i < NLinkedDevices; i++)
                        pow += ((PVElementDeviceDC)listLinkedElements[i]).Power;
                }
                return pow;
            }
        }

        /// <summary>
        /// Lowest maximum voltage among the inputs, seeded from the first input for the same reason
        /// as Voltage. No links gives 0.0.
        /// </summary>
        public override double MaxVoltage
        {
            get
            {
                double vmax = 0.0;
                if(NLinkedDevices > 0)
                {
                    vmax = ((PVElementDeviceDC)listLinkedElements[0]).MaxVoltage;
                    for (int i = 0; i < NLinkedDevices; i++)
                        vmax = Math.Min(vmax, ((PVElementDeviceDC)listLinkedElements[i]).MaxVoltage);
                }
                return vmax;
            }
        }
        /// <summary>
        /// Lowest STC voltage among the inputs, so it can differ from STCVoltageInput whenever the
        /// inputs are not all equal.
        /// </summary>
        public override double MaxVoltageSTC
        {
            get
            {
                double vmax = 0.0;
                if(NLinkedDevices > 0)
                {
                    vmax = ((PVElementDeviceDC)listLinkedElements[0]).MaxVoltageSTC;
                    for (int i = 0; i < NLinkedDevices; i++)
                        vmax = Math.Min(vmax, ((PVElementDeviceDC)listLinkedElements[i]).MaxVoltageSTC);
                }
                return vmax;
            }
        }
        /// <summary>
        /// Lowest MPPT upper limit among the inputs. Inputs with limits of 800 V and 750 V give 750
        /// V.
        /// </summary>
        public override double MaxMpptVoltage
        {
            get
            {
                double vmax = 0.0;
                if(NLinkedDevices > 0)
                {
                    vmax = ((PVElementDeviceDC)listLinkedElements[0]).MaxMpptVoltage;
                    for (int i = 0; i < NLinkedDevices; i++)
                        vmax = Math.Min(vmax, ((PVElementDeviceDC)listLinkedElements[i]).MaxMpptVoltage);
                }
                return vmax;
            }
        }
        /// <summary>
        /// Also the lowest value, so the box reports the smallest MPPT lower limit of any input.
        /// Inputs with minimums of 250 V and 300 V give 250 V.
        /// </summary>
        public override double MinMpptVoltage
        {
            get
            {
                double vmin = 0.0;
                if(NLinkedDevices > 0)
                {
                    vmin = ((PVElementDeviceDC)listLinkedElements[0]).MinMpptVoltage;
                    for (int i = 0; i < NLinkedDevices; i++)
                        vmin = Math.Min(vmin, ((PVElementDeviceDC)listLinkedElements[i]).MinMpptVoltage);
                }
                return vmin;
            }
        }

        #region ProprietÓ

        #region In: Istanza Breaker
        /// <summary>
        /// Of the eight flags, only the input breaker, the surge arrester and the output breaker
        /// default to true, so a new box lists those three components.
        /// </summary>
        private bool lUseBreakerString = true;
        public bool UseBreakerString
        {
            get { return lUseBreakerString; }
            set { lUseBreakerString = value; }
        }

        /// <summary>
        /// Assigned in the constructor. The setter can swap in another object, whereas Assign
        /// updates the existing one in place.
        /// </summary>
        private TalsaFen.Solar.Electric.Breaker lBreakerString;
        public virtual TalsaFen.Solar.Electric.Breaker BreakerString
        {
            get { return lBreakerString; }
            set { lBreakerString = value; }
        }
        #endregion

        #region In: Istanza Switch
        /// <summary>
        /// Defaults to false. Like accepts a match on either the input breaker pair or this switch
        /// pair.
        /// </summary>
        private bool lUseSwitchString = false;
        public bool UseSwitchString
        {
            get { return lUseSwitchString; }
            set { lUseSwitchString = value; }
        }

        private TalsaFen.Solar.Electric.Switch lSwitchString;
        public virtual TalsaFen.Solar.Electric.Switch SwitchString
        {
            get { return lSwitchString; }
            set { lSwitchString = value; }
        }
        #endregion

        #region In: Istanza Diode
        /// <summary>
        /// Defaults to false, so no diode is listed or labelled in the export until it is turned
        /// on.
        /// </summary>
        private bool lUseDiodeString = false;
        public bool UseDiodeString
        {
            get { return lUseDiodeString; }
            set { lUseDiodeString = value; }
        }

        private TalsaFen.Solar.Electric.Diode lDiodeString;
        public virtual TalsaFen.Solar.Electric.Diode DiodeString
        {
            get { return lDiodeString; }
            set { lDiodeString = value; }
        }
        #endregion

        #region In: Istanza Fuse String
        /// <summary>
        /// Defaults to false. When it is off, the export writes the "none" text for InProtection
        /// but still writes the fuse's current.
        /// </summary>
        private bool lUseFuseString = false;
        public bool UseFuseString
        {
            get { return lUseFuseString; }
            set { lUseFuseString = value; }
        }

        private TalsaFen.Solar.Electric.Fuse lFuseString;
        public virtual TalsaFen.Solar.Electric.Fuse FuseString
        {
            get { return lFuseString; }
            set { lFuseString = value; }
        }

        #endregion

        #region On: Istanza Discharger
        /// <summary>
        /// Defaults to true. This flag and the discharger label are always part of Like, with no
        /// alternative pair.
        /// </summary>
        private bool lUseDischargerPanel = true;
        public bool UseDischargerPanel
        {
            get { return lUseDischargerPanel; }
            set { lUseDischargerPanel = value; }
        }

        private TalsaFen.Solar.Electric.Discharger lDischargerPanel;
        public virtual TalsaFen.Solar.Electric.Discharger DischargerPanel
        {
            get { return lDischargerPanel; }
            set { lDischargerPanel = value; }
        }
        #endregion

        #region On: Istanza Fuse
        /// <summary>
        /// Defaults to false. This fuse sits on the arrester side (ElectricInsertion.On) and is not
        /// counted per input.
        /// </summary>
        private bool lUseFuseOnDischarger = false;
        public bool UseFuseOnDischarger
        {
            get { return lUseFuseOnDischarger; }
            set { lUseFuseOnDischarger = value; }
        }

        private TalsaFen.Solar.Electric.Fuse lFuseOnDischarger;
        public virtual TalsaFen.Solar.Electric.Fuse FuseOnDischarger
        {
            get { return lFuseOnDischarger; }
            set { lFuseOnDischarger = value; }
        }
        #endregion

        #region Out: Istanza Breaker
        /// <summary>
        /// Defaults to true. When both output flags are set, the export reports only the breaker.
        /// </summary>
        private bool lUseBreakerOutput = true;
        public bool UseBreakerOutput
        {
            get { return lUseBreakerOutput; }
            set { lUseBreakerOutput = value; }
        }

        private TalsaFen.Solar.Electric.Breaker lBreakerOutput;
        public virtual TalsaFen.Solar.Electric.Breaker BreakerOutput
        {
            get { return lBreakerOutput; }
            set { lBreakerOutput = value; }
        }
        #endregion

        #region Out: Istanza Switch
        /// <summary>
        /// Defaults to false. Like compares this switch only when the breaker pair does not already
        /// match.
        /// </summary>
        private bool lUseSwitchOutput = false;
        public bool UseSwitchOutput
        {
            get { return lUseSwitchOutput; }
            set { lUseSwitchOutput = value; }
        }

        private TalsaFen.Solar.Electric.Switch lSwitchOutput;
        public virtual TalsaFen.Solar.Electric.Switch SwitchOutput
        {
            get { return lSwitchOutput; }
            set { lSwitchOutput = value; }
        }
        #endregion

        #region Out multipli
        /// <summary>
        /// Starts at 1. In this class it is read only by the export.
        /// </summary>
        private int lNOutput = 1;
        public int NOutput
        {
            get { return lNOutput; }
            set { lNOutput = value; }
        }

        /// <summary>
        /// Setting true clears both output flags. Setting false changes nothing, because no output
        /// type would be chosen.
        /// </summary>
        public bool UseOutputNone
        {
            // True only when both output flags are false. It holds no field of its own.
            get { return lUseSwitchOutput == false && lUseBreakerOutput == false; }
            set
            {
                if (value == true)
                {
                    lUseSwitchOutput = false;
                    lUseBreakerOutput = false;
                }
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Writes every value as a named field in a fixed order. The names are the keys of the
        /// record, so renaming one changes the exported layout.
        /// </summary>
        public override string ToString()
        {
            PVDataFormatter frm = new PVDataFormatter(this);
            frm.Add("Name", Name);
            frm.Add("Id", Id);
            frm.Add("MaxCurrent", MaxCurrent);
            frm.Add("Voltage", Voltage);
            frm.Add("MaxVoltage", MaxVoltage);
            frm.Add("MaxVoltageSTC", MaxVoltageSTC);
            frm.Add("PowerMax", PowerMax);
            frm.Add("NLinkedStrings", NLinkedStrings);
            frm.Add("NLinkedPanels", NLinkedPanels);
            frm.Add("NLinkedDevices", NLinkedDevices);
            frm.Add("ProtectionLevel", ProtectionLevel);
            frm.Add("MaxCurrentInput", MaxCurrentInput);
            frm.Add("MaxVoltageInput", MaxVoltageInput);
            frm.Add("STCVoltageInput", STCVoltageInput);
            frm.Add("Temperature", Temperature);
            frm.Add("NOutput", NOutput);

            // Each use flag is written just before its component's fields, so a reader can tell
            // whether the component block that follows is in effect.
            frm.Add("UseBreakerString", UseBreakerString);
            // Each component's fields are prefixed so that fields with the same name from
            // different components stay distinct in the export.
            frm.Add(PVDataFormatter.PrefixFields(BreakerString.ToString(), "BkStr_"));

            frm.Add("UseSwitchString", UseSwitchString);
            frm.Add(PVDataFormatter.PrefixFields(SwitchString.ToString(), "SwStr_"));

            frm.Add("UseDiodeString", UseDiodeString);
            frm.Add(PVDataFormatter.PrefixFields(DiodeString.ToString(), "DdStr_"));

            frm.Add("UseFuseString", UseFuseString);
            frm.Add(PVDataFormatter.PrefixFields(FuseString.ToString(), "FsStr_"));

            frm.Add("UseDischargerPanel", UseDischargerPanel);
            frm.Add(PVDataFormatter.PrefixFields(DischargerPanel.ToString(), "DsPan_"));

            frm.Add("UseFuseOnDischarger", UseFuseOnDischarger);
            frm.Add(PVDataFormatter.PrefixFields(FuseOnDischarger.ToString(), "FsDsc_"));

            frm.Add("UseBreakerOutput", UseBreakerOutput);
            frm.Add(PVDataFormatter.PrefixFields(BreakerOutput.ToString(), "BkOut_"));

            frm.Add("UseSwitchOutput", UseSwitchOutput);
            frm.Add(PVDataFormatter.PrefixFields(SwitchOutput.ToString(), "SwOut_"));

            frm.Add("CableCode", Cable.SCode);
            frm.Add("PEProtection", PEProtection);
            frm.Add("CableFormation", Cable.Properties.Feature.Formation);
            frm.Add("CableDesignation", Cable.Properties.Feature.Designation);

            // The link is written as the type name and Id joined by the separator, or an empty
            // string when the box is not linked.
            frm.Add("LinkTo", (LinkTo != null ? LinkTo.GetType().Name + PVDataFormatter.LINK_SEPARATOR + LinkTo.Id.ToString() : ""));

            // These summary fields repeat the component data in readable form: a label when the
            // component is in use, otherwise the localised "none" text.
            frm.Add("InBreaker", (UseBreakerString ? BreakerString.Label() : Resource.Text_None));
            // The current of each input component is exported even when the component is not in
            // use, while its label becomes the "none" text.
            frm.Add("InBreakerCurrent", BreakerString.Current);

            frm.Add("InSwitch", (UseSwitchString ? SwitchString.Label() : Resource.Text_None));
            frm.Add("InSwitchCurrent", SwitchString.Current);

            frm.Add("InProtection", (UseFuseString ? FuseString.Label() : Resource.Text_None));
            frm.Add("InProtectionCurrent", FuseString.Current);

            frm.Add("Diode", (UseDiodeString ? DiodeString.Label() : Resource.Text_None));
            frm.Add("DiodeCurrent", DiodeString.Current);

            // The breaker takes priority: when both output flags are set, only the breaker is
            // reported as OutBreaker.
            TalsaFen.Solar.Electric.ElectricComponent out_ = null;
            if (UseBreakerOutput)
                out_ = BreakerOutput;                
            else if(UseSwitchOutput)
                out_ = SwitchOutput;

            // With no output component in use, OutBreakerCurrent is written as 0.0, unlike the
            // input currents, which are always taken from the component.
            frm.Add("OutBreaker", (out_ != null ? out_.Label() : Resource.Text_None));
            frm.Add("OutBreakerCurrent", (out_ != null ? out_.Current : 0.0));

            // When the arrester is not in use, its class is written as the "none" text and its
            // voltage as 0.0.
            frm.Add("Discharger", (UseDischargerPanel ? DischargerPanel.Label() : Resource.Text_None));
            frm.Add("DischargerClass", (UseDischargerPanel ? DischargerPanel.DisCategory.ToString() : Resource.Text_None));
            frm.Add("DischargerVoltage", (UseDischargerPanel ? DischargerPanel.Voltage : 0.0));

            // End is called after the last Add and before ToString, the same order the inverter
            // export uses.
            frm.End();
            
            return frm.ToString();
        }
    } // fine della classe
}
