using System;
using System.Collections;
using TalsaFen.Solar.Electric;

namespace TalsaFen.Solar.FTVElements
{
    /// <summary>
    /// Quadro elettrico AC: raccoglie le linee degli inverter e degli altri quadri AC collegati,
    /// con protezioni in ingresso (comuni o per linea), in uscita, scaricatore e trasformatore di
    /// isolamento.
    /// </summary>
    [Serializable()]
    public class PVPanelAC : PVElementDeviceAC
    {
        public PVPanelAC(string name, PVSystem sys)
            : base(PVElementType.PanelAC, name, sys)
        {
            lInputProtection = new Protection(this, ElectricInsertion.In);
            lInputProtection.ActiveProtection = ElectricType.Breaker;
            lBreakerOutput = new Breaker(this, ElectricInsertion.Out);
            lSwitchOutput = new Switch(this, ElectricInsertion.Out);
            lDischargerPanel = new Discharger(this, ElectricInsertion.On);
            lInsulationTransformer = new Transformer(this);
        }

        /// <summary>
        /// Copies the settings and the components of the given panel; the links are not copied.
        /// </summary>
        public virtual void Assign(PVPanelAC panel)
        {
            AllIdenticInput = panel.AllIdenticInput;
            lInputProtection.Assign(panel.lInputProtection, this);
            UseBreakerOutput = panel.UseBreakerOutput;
            BreakerOutput.Assign(panel.BreakerOutput);
            UseSwitchOutput = panel.UseSwitchOutput;
            SwitchOutput.Assign(panel.SwitchOutput);
            UseDischargerPanel = panel.UseDischargerPanel;
            DischargerPanel.Assign(panel.DischargerPanel);
            ConversionGroup = panel.ConversionGroup;
            InsulationTransformer.Assign(panel.InsulationTransformer);
            InNextProtection.Assign(panel.InNextProtection, this);
        }

        public override PVElement Clone()
        {
            PVPanelAC panel = new PVPanelAC(Name, System);
            panel.Assign(this);
            return panel;
        }

        #region Linked devices

        /// <summary>
        /// Inverters and AC panels feeding this panel.
        /// </summary>
        public int NLinkedDevices
        {
            get
            {
                int n = 0;
                foreach (PVElement e in listLinkedElements)
                    if (e is PVElementDeviceAC) n++;
                return n;
            }
        }

        public bool IsGeneralpanel()
        {
            PVSystemGrid grid = System as PVSystemGrid;
            return grid != null && grid.GeneralPanel == this;
        }

        /// <summary>
        /// True when a single-phase inverter feeds this panel, directly or through other AC panels.
        /// </summary>
        public bool LinkedInverterMono()
        {
            foreach (PVElement e in listLinkedElements)
            {
                if (e.Type == PVElementType.Inverter)
                {
                    PVInverter inv = (PVInverter)e;
                    if (inv.Inverter != null && inv.Inverter.TypeAC == ConnectionTipology.Mono.ToString())
                        return true;
                }
                else if (e.Type == PVElementType.PanelAC && ((PVPanelAC)e).LinkedInverterMono())
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Power on one phase: an inverter set on a phase puts all its power there, any other
        /// inverter spreads it over the three phases.
        /// </summary>
        public double PowerPhase(PhaseType phase)
        {
            double pw = 0.0;
            foreach (PVElement e in listLinkedElements)
            {
                if (e.Type == PVElementType.Inverter)
                {
                    PVInverter inv = (PVInverter)e;
                    if (inv.Phase == PhaseType.NONE)
                        pw += inv.Power / 3;
                    else if (inv.Phase == phase)
                        pw += inv.Power;
                }
                else if (e.Type == PVElementType.PanelAC)
                    pw += ((PVPanelAC)e).PowerPhase(phase);
            }
            return pw;
        }

        /// <summary>
        /// Current on one phase: an inverter set on a phase loads only that phase, any other
        /// inverter loads every phase with its line current.
        /// </summary>
        public double CurrentPhase(PhaseType phase)
        {
            double cr = 0.0;
            foreach (PVElement e in listLinkedElements)
            {
                if (e.Type == PVElementType.Inverter)
                {
                    PVInverter inv = (PVInverter)e;
                    if (inv.Phase == PhaseType.NONE || inv.Phase == phase)
                        cr += inv.Current;
                }
                else if (e.Type == PVElementType.PanelAC)
                    cr += ((PVPanelAC)e).CurrentPhase(phase);
            }
            return cr;
        }

        public override double Power
        {
            get
            {
                double pw = 0.0;
                foreach (PVElement e in listLinkedElements)
                    if (e is PVElementDeviceAC) pw += ((PVElementDeviceAC)e).Power;
                return pw;
            }
        }

        /// <summary>
        /// Input voltage: the highest voltage of the feeding devices.
        /// </summary>
        public double VoltageIn
        {
            get
            {
                double v = 0.0;
                foreach (PVElement e in listLinkedElements)
                    if (e is PVElementDeviceAC) v = Math.Max(v, ((PVElementDeviceAC)e).Voltage);
                return v;
            }
        }

        /// <summary>
        /// Output voltage: the transformer's primary when the insulation group is used, otherwise
        /// the input voltage.
        /// </summary>
        public override double Voltage
        {
            get
            {
                if (ConversionGroup && InsulationTransformer.VoltagePrimary > 0)
                    return InsulationTransformer.VoltagePrimary;
                return VoltageIn;
            }
        }

        /// <summary>
        /// Output current: the sum of the input lines, or the most loaded phase when single-phase
        /// inverters feed a three-phase system; scaled by the transformer ratio.
        /// </summary>
        public override double Current
        {
            get
            {
                double cr = 0.0;
                if (System != null && System.ConnectionType == ConnectionTipology.Tri && LinkedInverterMono())
                {
                    cr = Math.Max(CurrentPhase(PhaseType.L1), Math.Max(CurrentPhase(PhaseType.L2), CurrentPhase(PhaseType.L3)));
                }
                else
                {
                    foreach (PVElement e in listLinkedElements)
                        if (e is PVElementDeviceAC) cr += ((PVElementDeviceAC)e).Current;
                }
                double vIn = VoltageIn;
                double vOut = Voltage;
                if (vIn > 0 && vOut > 0)
                    cr = cr * vIn / vOut;
                return cr;
            }
        }

        /// <summary>
        /// Current of the input line named by CurrentInputLineName, or the highest input current
        /// when no line is named.
        /// </summary>
        public double CurrentInput
        {
            get
            {
                PVElementDeviceAC line = InputLine;
                if (line != null)
                    return line.Current;
                double cr = 0.0;
                foreach (PVElement e in listLinkedElements)
                    if (e is PVElementDeviceAC) cr = Math.Max(cr, ((PVElementDeviceAC)e).Current);
                return cr;
            }
        }

        #endregion

        #region Input protections

        private Protection lInputProtection;
        private Hashtable lLineProtections = new Hashtable();
        private string lCurrentInputLineName = "";

        private bool lAllIdenticInput = true;
        /// <summary>
        /// True when every input line has the same protection.
        /// </summary>
        public bool AllIdenticInput
        {
            get { return lAllIdenticInput; }
            set { lAllIdenticInput = value; }
        }

        /// <summary>
        /// Input line whose protection is shown and edited; empty means all lines.
        /// </summary>
        public string CurrentInputLineName
        {
            get { return lCurrentInputLineName; }
            set { lCurrentInputLineName = (value == null ? "" : value); }
        }

        private PVElementDeviceAC InputLine
        {
            get
            {
                if (CurrentInputLineName.Length == 0)
                    return null;
                return GetLinkedElement(CurrentInputLineName) as PVElementDeviceAC;
            }
        }

        /// <summary>
        /// Protection of one input line, made from the common one on first use.
        /// </summary>
        public Protection GetLineProtection(PVElement line)
        {
            Protection p = (Protection)lLineProtections[line.Id];
            if (p == null)
            {
                p = new Protection(this, ElectricInsertion.In);
                p.Assign(lInputProtection, this);
                lLineProtections[line.Id] = p;
            }
            return p;
        }

        private Protection InputProtection
        {
            get
            {
                PVElementDeviceAC line = InputLine;
                if (AllIdenticInput || line == null)
                    return lInputProtection;
                return GetLineProtection(line);
            }
        }

        public bool UseBreakerInput
        {
            get { return InputProtection.ActiveProtection == ElectricType.Breaker; }
            set
            {
                if (value)
                    InputProtection.ActiveProtection = ElectricType.Breaker;
                else if (UseBreakerInput)
                    InputProtection.ActiveProtection = ElectricType.None;
            }
        }

        public virtual Breaker BreakerInput
        {
            get { return InputProtection.Breaker; }
        }

        public bool UseSwitchInput
        {
            get { return InputProtection.ActiveProtection == ElectricType.Switch; }
            set
            {
                if (value)
                    InputProtection.ActiveProtection = ElectricType.Switch;
                else if (UseSwitchInput)
                    InputProtection.ActiveProtection = ElectricType.None;
            }
        }

        public virtual Switch SwitchInput
        {
            get { return InputProtection.Switch; }
        }

        public bool UseInputNone
        {
            get { return InputProtection.ActiveProtection == ElectricType.None; }
            set { if (value) InputProtection.ActiveProtection = ElectricType.None; }
        }

        #endregion

        #region Output protections, discharger, transformer

        private bool lUseBreakerOutput = true;
        public bool UseBreakerOutput
        {
            get { return lUseBreakerOutput; }
            set { lUseBreakerOutput = value; }
        }

        private Breaker lBreakerOutput;
        public virtual Breaker BreakerOutput
        {
            get { return lBreakerOutput; }
            set { lBreakerOutput = value; }
        }

        private bool lUseSwitchOutput = false;
        public bool UseSwitchOutput
        {
            get { return lUseSwitchOutput; }
            set { lUseSwitchOutput = value; }
        }

        private Switch lSwitchOutput;
        public virtual Switch SwitchOutput
        {
            get { return lSwitchOutput; }
            set { lSwitchOutput = value; }
        }

        public bool UseOutputNone
        {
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

        private bool lUseDischargerPanel = false;
        public bool UseDischargerPanel
        {
            get { return lUseDischargerPanel; }
            set { lUseDischargerPanel = value; }
        }

        private Discharger lDischargerPanel;
        public virtual Discharger DischargerPanel
        {
            get { return lDischargerPanel; }
            set { lDischargerPanel = value; }
        }

        private bool lConversionGroup = false;
        /// <summary>
        /// True when the panel has an insulation transformer.
        /// </summary>
        public bool ConversionGroup
        {
            get { return lConversionGroup; }
            set { lConversionGroup = value; }
        }

        private Transformer lInsulationTransformer;
        public virtual Transformer InsulationTransformer
        {
            get { return lInsulationTransformer; }
            set { lInsulationTransformer = value; }
        }

        /// <summary>
        /// Rated power of the insulation transformer (kVA).
        /// </summary>
        public double PowerConverter
        {
            get { return InsulationTransformer.Power; }
        }

        /// <summary>
        /// Net-side voltage of the insulation transformer (V).
        /// </summary>
        public double VoltageConverter
        {
            get { return InsulationTransformer.VoltagePrimary; }
        }

        #endregion

        /// <summary>
        /// Appends the components in use: input protections (one per line when the inputs differ),
        /// output breaker and switch, discharger, insulation transformer.
        /// </summary>
        public virtual ArrayList ListEComponents(ArrayList lst)
        {
            ArrayList temp = (lst == null ? new ArrayList() : lst);
            if (AllIdenticInput)
            {
                AddProtection(temp, lInputProtection, NLinkedDevices);
            }
            else
            {
                lInputProtection.Breaker.ResetCode();
                lInputProtection.Switch.ResetCode();
                foreach (PVElement e in listLinkedElements)
                    if (e is PVElementDeviceAC) AddProtection(temp, GetLineProtection(e), 1);
            }
            if (UseBreakerOutput)
                temp.Add(BreakerOutput);
            else
                BreakerOutput.ResetCode();
            if (UseSwitchOutput)
                temp.Add(SwitchOutput);
            else
                SwitchOutput.ResetCode();
            if (UseDischargerPanel)
                temp.Add(DischargerPanel);
            else
                DischargerPanel.ResetCode();
            if (ConversionGroup)
                temp.Add(InsulationTransformer);
            else
                InsulationTransformer.ResetCode();
            return temp;
        }

        private static void AddProtection(ArrayList lst, Protection p, int instances)
        {
            if (p.ActiveProtection != ElectricType.Breaker) p.Breaker.ResetCode();
            if (p.ActiveProtection != ElectricType.Switch) p.Switch.ResetCode();
            ElectricComponent e = p.ActiveElectric;
            if (e != null)
            {
                e.SetInstances(instances);
                lst.Add(e);
            }
        }

        public override string ToString()
        {
            PVDataFormatter frm = new PVDataFormatter(this);
            frm.Add("Name", Name);
            frm.Add("Id", Id);
            frm.Add("Power", Power);
            frm.Add("Voltage", Voltage);
            frm.Add("VoltageIn", VoltageIn);
            frm.Add("Current", Current);
            frm.Add("CurrentInput", CurrentInput);
            frm.Add("NLinkedDevices", NLinkedDevices);
            frm.Add("GeneralPanel", IsGeneralpanel());
            frm.Add("AllIdenticInput", AllIdenticInput);

            frm.Add("UseBreakerInput", UseBreakerInput);
            frm.Add(PVDataFormatter.PrefixFields(BreakerInput.ToString(), "BkIn_"));
            frm.Add("UseSwitchInput", UseSwitchInput);
            frm.Add(PVDataFormatter.PrefixFields(SwitchInput.ToString(), "SwIn_"));

            frm.Add("UseBreakerOutput", UseBreakerOutput);
            frm.Add(PVDataFormatter.PrefixFields(BreakerOutput.ToString(), "BkOut_"));
            frm.Add("UseSwitchOutput", UseSwitchOutput);
            frm.Add(PVDataFormatter.PrefixFields(SwitchOutput.ToString(), "SwOut_"));

            frm.Add("UseDischargerPanel", UseDischargerPanel);
            frm.Add(PVDataFormatter.PrefixFields(DischargerPanel.ToString(), "DsPan_"));

            frm.Add("ConversionGroup", ConversionGroup);
            frm.Add("PowerConverter", PowerConverter);
            frm.Add("VoltageConverter", VoltageConverter);
            frm.Add(PVDataFormatter.PrefixFields(InsulationTransformer.ToString(), "TrIns_"));

            frm.Add("CableCode", (Cable != null ? Cable.SCode : ""));
            frm.Add("PEProtection", PEProtection);
            frm.Add("LinkTo", (LinkTo != null ? LinkTo.GetType().Name + PVDataFormatter.LINK_SEPARATOR + LinkTo.Id.ToString() : ""));
            AddNextProtectionInfo(frm);
            frm.End();

            return frm.ToString();
        }
    }
}
