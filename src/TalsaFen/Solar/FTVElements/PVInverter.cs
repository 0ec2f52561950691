/*
 * Models a grid or stand-alone inverter that collects DC strings and panels on a limited number of
 * inputs and reports AC output figures taken from its inverter data sheet. Assigning the data
 * sheet through Inverter copies its label and input count and creates or resizes the MPPT pool.
 * Linking and unlinking DC devices keeps that pool in step through ConnectInput and
 * DisconnectInput. The DC power, voltage, current and compatibility figures are computed on demand
 * from the linked devices or the MPPT channels, and nothing is cached. ToString exports these
 * figures as named values.
 */
using System;
using TalsaFen.Solar.Electric;

namespace TalsaFen.Solar.FTVElements
{
    [Serializable]
    /// <summary>
    /// Solar plant device element that represents an inverter (AC)
    /// </summary>
	public class PVInverter : PVElementDeviceAC
    {
		/// <summary>
		/// The constructor runs the Inverter setter, so a non-null feature overwrites the default
		/// of one DC input and builds the MPPT pool. LinkTo becomes the grid's Net only when the
		/// system is exactly PVSystemGrid or a direct subclass of it; any other system type leaves
		/// the inverter unlinked.
		/// </summary>
		public PVInverter(string name, PVInverterFeature inverter, PVSystem sys) : base(PVElementType.Inverter, name, sys)
        {
            Inverter = inverter;
            if (sys.GetType() == typeof(PVSystemGrid) || sys.GetType().BaseType == typeof(PVSystemGrid))
            {
                LinkTo = ((PVSystemGrid)sys).Net;
            }
            else
            {
                LinkTo = null;
            }
            lMonitor = new InsulationMonitor(this);
		}

        public override PVElement Clone()
        {
            // The constructor has already taken NInputDC from the cloned feature and built a fresh
            // pool, so the copied values below must be assigned after it to restore any user
            // edits.
            PVInverter ret = new PVInverter(Name, Inverter.Clone(), System);
            ret.NInputDC = NInputDC;
            ret.Phase = this.Phase;
            ret.MpptInAnyInputDC = MpptInAnyInputDC;
            ret.UseMonitor = UseMonitor;
            ret.DefaultCables.Assign(DefaultCables);
            if (ret.Mppt != null) ret.Mppt.Assign(this.Mppt);
            if (ret.Monitor != null) ret.Monitor.Assign(Monitor);
            // The clone is passed as the new owner of the copied protection chain.
            ret.InNextProtection.Assign(InNextProtection, ret);
            return ret;
        }

        #region Private Vars
        private int nInputDC = 1;
        private PVInverterFeature lInverter;
        private CablePropertiesGroup lDefaultCables = new CablePropertiesGroup();
        private MpptPool lMppt;
        private bool isMpptInput= false;
        private PhaseType lPhase = PhaseType.NONE;
        private bool lUseMonitor = false;
        private InsulationMonitor lMonitor = null;
        #endregion

        /// <summary>
        /// Inverter used in this device
        /// </summary>
		public PVInverterFeature Inverter
		{
			get { return lInverter; }
			// A null value only clears the reference and leaves the label, input count and pool as
			// they were. A non-null value overwrites any NInputDC set earlier.
			set
			{
				lInverter = value;
				if (lInverter != null) this.Label = lInverter.Label;
				if (lInverter != null)
				{
					nInputDC = Inverter.NInputDC;
					// Reading Mppt here creates the pool on first use, because lInverter is
					// already set, and Reset then sizes it to the new feature's MPPT count.
					if (this.Mppt != null) this.Mppt.Reset(Inverter.NMppt);
				}
			}
		}

        /// <summary>
        /// The cables associated to this inverter
        /// </summary>
        public CablePropertiesGroup DefaultCables
        {
            get { return lDefaultCables; }
        }

        /// <summary>
        /// Inverter producer
        /// </summary>
		public string InverterProducer
		{
			get
			{
				if (Inverter != null) return Inverter.Manufacturer;
				return null;
			}
		}
        /// <summary>
        /// Inverter model
        /// </summary>
		public string InverterModel
		{
			get
			{
				if (Inverter != null) return Inverter.Model;
				return null;
			}
		}
        /// <summary>
        /// Inverter nominal power (DC)
        /// </summary>
        public double InverterPowerDC
        {
            get
            {
                if (Inverter != null) return Inverter.PowerDC;
                return 0.0;
            }
        }

        public bool InsulationTransformer
		{
            get { return Inverter != null && Inverter.InsulationTransformer; }
			// This writes through to the feature object itself, so every holder of that same
			// feature sees the change.
			set { if (Inverter != null) Inverter.InsulationTransformer = value; }
		}

        /// <summary>
        /// True an MPPT is configured on every input
        /// </summary>
		public bool MpptInAnyInputDC
		{
			get { return isMpptInput; }
			set { isMpptInput = value; }
		}

	
        /// <summary>
        /// Mppt stays null until an inverter feature is set, so this needs one.
        /// </summary>
        public int NMpptDC { get { return Mppt.NMppt; } }
        /// <summary>
        /// MPPT Pool manager
        /// </summary>
		public MpptPool Mppt
		{
			get 
			{
				// The pool is built lazily and only once a feature exists, so callers must expect
				// null before that.
				if (lMppt == null && lInverter != null) lMppt = new MpptPool(lInverter.NMppt, this);
				return lMppt; 
			}
		}

        /// <summary>
        /// True if use the OR port, an unique input for some MPPT
        /// </summary>
		public bool OneInputForAllMppt
		{
            get { return Mppt.OneInputForAllMppt; }
            set { Mppt.OneInputForAllMppt = value; }
		}

        /// <summary>
        /// True if the tension OR is obtained externally
        /// </summary>
        public bool ExternForOneInputForAllMppt
        {
            get { return Mppt.ExternForOneInputForAllMppt; }
            set { Mppt.ExternForOneInputForAllMppt = value; }
        }

        /// <summary>
        /// True to use insulation monitor
        /// </summary>
        public bool UseMonitor
        {
            get { return lUseMonitor; }
            set { lUseMonitor = value; }
        }

        /// <summary>
        /// Insulation monitor of DC
        /// </summary>
        public InsulationMonitor Monitor
        {
            get { return lMonitor; }
            set { lMonitor = value; }
        }

        /// <summary>
        /// Number of DC inputs of inverter
        /// </summary>
		public int NInputDC
		{
			get { return nInputDC; }
			set { nInputDC = value; }
		}
        /// <summary>
        /// The number of inputs availables to connect more elements
        /// </summary>
        public int AvailableInputDC
        {
            // Example: 3 DC inputs with 2 linked strings and 0 panels leave 1 free input. The
            // result goes negative if more devices are linked than NInputDC allows.
            get { return NInputDC - NLinkedDevices; }
        }
        /// <summary>
        /// Number of connected elements
        /// </summary>
        public int NLinkedDevices
        {
            get { return NLinkedStrings + NLinkedPanels; }
        }

        public override void AddLinkedFrom(PVElement dev)
        {
            // A device is added only if it is not already in the list, or if the list is empty.
            if (listLinkedElements.IndexOf(dev) == -1 || listLinkedElements.Count ==0)
            {
                // A refused device has its own LinkTo cleared, so it does not point at an inverter
                // that does not list it.
                if (dev.IsElementDevice() && AvailableInputDC > 0)
                {
                    base.AddLinkedFrom(dev);
                    // The cast assumes every accepted element device is a DC device.
                    if (Mppt != null)Mppt.ConnectInput((PVElementDeviceDC)dev);
                }
                else dev.LinkTo = null;
            }
        }
        /// <summary>
        /// Remove from list linked by the element
        /// </summary>
        /// <param name="element"></param>
        public override bool RemoveLinkedFrom(PVElement element)
        {
            // The pool is updated only after the base list really removed the element. Mppt is
            // dereferenced without a check, so removal requires an inverter feature.
            if (base.RemoveLinkedFrom(element))
            {
                Mppt.DisconnectInput((PVElementDeviceDC)element);
                return true;
            }
            return false;
        }
        
        public override PVElement GetLinkedElement(string name)
        {
            PVElement el = base.GetLinkedElement(name);
            // Linked entries that are not element devices are hidden from lookups by name.
            if (el != null && !el.IsElementDevice()) el = null;
            return el;
        }
        public override int GetLinkedIndex(string name)
        {
            PVElement el = base.GetLinkedElement(name);
            int ret = base.GetLinkedIndex(name);
            // The index is kept only when the named entry is an element device; otherwise -1 is
            // returned, the same as not found.
            if (ret != -1 && el != null && !el.IsElementDevice()) ret = -1;
            return ret;
        }

        /// <summary>
        /// Power in DC
        /// </summary>
        public double PowerInDC
        {
            get
            {
                double ret = 0;
                // The first NLinkedDevices list entries are read as DC devices, and their PowerMax
                // values are summed.
                for (int i = 0; i < NLinkedDevices; i++) ret += ((PVElementDeviceDC)listLinkedElements[i]).PowerMax;
                return ret;
            }
        }

        public override double Power
        {
            // The element's power is its DC input total, not the AC output.
            get { return PowerInDC; }
        }
        
        /// <summary>
        /// True if all inputs have the same tension level
        /// </summary>
        public bool IsInputDCSameVoltage
        {
            get
            {
                double lastV = 0;
                bool ret=true;
				// With no linked devices the result stays true.
				if(NLinkedDevices>0)
				{
					lastV=((PVElementDeviceDC)listLinkedElements[0]).Voltage;
					// Voltages are compared for exact equality with the first input. Example: 600,
					// 600 and 580 give false.
					for (int i = 0; i < NLinkedDevices; i++) ret =ret && (lastV == ((PVElementDeviceDC)listLinkedElements[i]).Voltage);
				}
                return ret;
            }
        }
        /// <summary>
        /// Maximum voltage of inputs
        /// </summary>
        public double VoltageInDC
        {
            get
            {
                double ret = 0;
                // With no linked devices the result is 0 and the pool is not read. Otherwise it is
                // the largest VoltageIn over all MPPT channels, never below 0.
                if (NLinkedDevices > 0)
                {
                    foreach (MpptProperties prop in Mppt.ListMppt) ret = Math.Max(ret, prop.VoltageIn);
                }
                return ret;
            }
        }
        /// <summary>
        /// Maximum voltage possible of inputs
        /// </summary>
        public double MaxVoltageInDC
        {
            get
            {
                double ret = 0;
                if (NLinkedDevices > 0)
                {
                    // This is the largest MaxVoltageIn over the MPPT channels.
                    foreach (MpptProperties prop in Mppt.ListMppt) ret = Math.Max(ret, prop.MaxVoltageIn);
                }
                return ret;
            }
        }
        /// <summary>
        /// Maximum STC voltage of inputs
        /// </summary>
        public double MaxVoltageSTCInDC
        {
            get
            {
                double ret = 0;
                if (NLinkedDevices > 0)
                {
                    // This is the largest MaxVoltageSTCIn over the MPPT channels.
                    foreach (MpptProperties prop in Mppt.ListMppt) ret = Math.Max(ret, prop.MaxVoltageSTCIn);
                }
                return ret;
            }
        }

        public double MaxVoltageMppt
        {
            get
            {
                double ret = 0;
                if (NLinkedDevices > 0)
                {
                    ret = ((PVElementDeviceDC)listLinkedElements[0]).MaxMpptVoltage;
                    // This keeps the smallest MaxMpptVoltage of the linked devices. Example: 800
                    // and 750 give 750. With no devices the result is 0.
                    for (int i = 0; i < NLinkedDevices; i++) ret = Math.Min(ret, ((PVElementDeviceDC)listLinkedElements[i]).MaxMpptVoltage);
                }
                return ret;
            }
        }
        public double MinVoltageMppt
        {
            get
            {
                double ret = 0;
                if (NLinkedDevices > 0)
                {
                    ret = ((PVElementDeviceDC)listLinkedElements[0]).MinMpptVoltage;
                    // This keeps the smallest MinMpptVoltage of the linked devices. Example: 300
                    // and 350 give 300.
                    for (int i = 0; i < NLinkedDevices; i++) ret = Math.Min(ret, ((PVElementDeviceDC)listLinkedElements[i]).MinMpptVoltage);
                }
                return ret;
            }
        }
        /// <summary>
        /// Inverter power ratio (max power of panels / inverter power)
        /// </summary>
        public double PowerRatio
        {
            get
            {
                double ret = 0;
                if (this.Inverter != null)
                {
                    try
                    {
                        // Any exception from the ratio calculation, and a missing feature, both
                        // give 0.
                        ret = SystemDimensioning.InverterPowerRatio(PowerInDC, Inverter);
                    }
                    catch (Exception) { ret = 0; }
                }
                return ret;
            }
        }

        public double MaxCurrentInDC
        {
            get
            {
                double ret = 0;
                if (NLinkedDevices > 0)
                {
                    // Worst-case input current is the sum of every linked device's MaxCurrent,
                    // which assumes all inputs feed in parallel.
                    for (int i = 0; i < NLinkedDevices; i++) ret += ((PVElementDeviceDC)listLinkedElements[i]).MaxCurrent;
                }
                return ret;
            }
        }

        public override double Voltage
        {
            get
            {
                // AC output voltage comes from the data sheet rather than from linked devices. It
                // is 0 without a feature.
                if (Inverter!= null) return Inverter.OutputVoltageAC;
                return 0;
            }
        }

        public override double Current
        {
            get {
                if (Inverter != null) return Inverter.CurrentAC;
                return 0;
            }
        }

        public double CurrentInDC
        {
            get
            {
                double ret = 0;
                if (NLinkedDevices > 0)
                {
                    // This sums the MPPT operating currents, while MaxCurrentInDC sums the maximum
                    // currents.
                    for (int i = 0; i < NLinkedDevices; i++) ret += ((PVElementDeviceDC)listLinkedElements[i]).MpptCurrent;
                }
                return ret;
            }
        }

        /// <summary>
        /// Returns the inverter dimensioning results
        /// </summary>
        /// <returns></returns>
        public InverterDimensioning Dimensioning(InverterPowerDimensioningRange dimRange)
        {
            // The dimensioning uses the current DC input power, so it changes as devices are
            // linked or removed.
            return SystemDimensioning.GetInverterDimensioning(this.PowerInDC, this.Inverter, dimRange);
        }

        public bool IsCompatible
        {
            get
            {
                if (Inverter != null)
                {
                    bool ret = true;
                    // NLinkedElements counts every linked entry, but the voltage checks only apply
                    // to element devices. Each comparison is strict, so a device exactly at a
                    // limit fails. Example: a 1000 V string on a 1000 V MaxVoltageDC is
                    // incompatible.
                    for (int i = 0; i < NLinkedElements; i++)
                    {
                        if (((PVElementDeviceDC)listLinkedElements[i]).IsElementDevice()) ret =ret && (((PVElementDeviceDC)listLinkedElements[i]).MaxVoltage < Inverter.MaxVoltageDC);
                    }
                    for (int i = 0; i < NLinkedElements; i++)
                    {
                        if (((PVElementDeviceDC)listLinkedElements[i]).IsElementDevice()) ret =ret && (((PVElementDeviceDC)listLinkedElements[i]).MinMpptVoltage > Inverter.MinMPPVoltDC);
                    }
                    for (int i = 0; i < NLinkedElements; i++)
                    {
                        if (((PVElementDeviceDC)listLinkedElements[i]).IsElementDevice()) ret = ret && (((PVElementDeviceDC)listLinkedElements[i]).MaxMpptVoltage < Inverter.MaxMPPVoltDC);
                    }
                    double current = 0;
                    // The current check casts and sums every linked element, not only element
                    // devices, and the total must stay below MaxCurrentDC.
                    for (int i = 0; i < NLinkedElements; i++) current += ((PVElementDeviceDC)listLinkedElements[i]).MaxCurrent;
                    ret = ret && (current < Inverter.MaxCurrentDC);
                    return ret;
                }
                // With no feature assigned the inverter is never compatible.
                return false;
            }
        }

        public bool ParallelWarning
        {
            get
            {
                // The warning applies when inputs share a tracker and their voltages differ.
                // Example: 2 inputs, MpptInAnyInputDC false, and 600 V and 580 V give true.
                bool ret = NInputDC > 1 && !MpptInAnyInputDC && !IsInputDCSameVoltage;
                return ret;
            }
        }

        /// <summary>
        /// Inverter type mono/tri
        /// </summary>
        public PhaseType Phase
        {
            get
            {
                // The stored phase counts only for a single-phase ("Mono") inverter in a
                // three-phase system. Any other combination reports NONE even when a phase has
                // been set.
                if (Inverter != null && Inverter.TypeAC == "Mono" && System !=null && System.ConnectionType == ConnectionTipology.Tri) return lPhase;
                return PhaseType.NONE;
            }
            set
            {
                lPhase = value;
            }
        }
        public override string ToString()
        {
            // Each Add call writes a named value in the fixed order below, and End closes the
            // record before the text is read.
            PVDataFormatter Formatter = new PVDataFormatter(this);
            Formatter.Add("Name", Name);
            Formatter.Add("Id", Id);
            Formatter.Add("VoltageInDC", VoltageInDC);
            Formatter.Add("PowerInDC", PowerInDC);
            Formatter.Add("PowerRatio", PowerRatio);
            Formatter.Add("NLinkedStrings", NLinkedStrings);
            Formatter.Add("NLinkedPanels", NLinkedPanels);
            Formatter.Add("MaxVoltageInDC", MaxVoltageInDC);
            Formatter.Add("MaxVoltageSTCInDC", MaxVoltageSTCInDC);
            Formatter.Add("MaxCurrentInDC", MaxCurrentInDC);
            Formatter.Add("NInputDC", NInputDC);
            Formatter.Add("MpptInAnyInputDC", MpptInAnyInputDC);
            Formatter.Add("Current", Current);
            Formatter.Add("CurrentInDC", CurrentInDC);
            Formatter.Add("Voltage", Voltage);
            Formatter.Add("Phase", Phase.ToString());
            Formatter.Add("OneInputForAllMppt", OneInputForAllMppt);
            Formatter.Add("ExternForOneInputForAllMppt", ExternForOneInputForAllMppt);
            Formatter.Add("NMpptDC", NMpptDC);
            Formatter.Add("InverterProducer", InverterProducer);
            Formatter.Add("InverterModel", InverterModel);
            Formatter.Add("InverterPowerDC", InverterPowerDC);
            // From here on Inverter and Cable are dereferenced directly, so export needs an
            // inverter and a cable; LinkTo is left empty when there is no link target.
            Formatter.Add("InverterDimHeight", Inverter.DimHeight);
            Formatter.Add("InverterDimWidth", Inverter.DimWidth);
            Formatter.Add("InverterDimDepth", Inverter.DimDepth);
            Formatter.Add("InverterTypeAC", Inverter.TypeAC);
            Formatter.Add("InsulationTransformer", Inverter.InsulationTransformer);
            Formatter.Add("CableCode", Cable.SCode);
            Formatter.Add("PEProtection", PEProtection);
            Formatter.Add("CableFormation", Cable.Properties.Feature.Formation);
            Formatter.Add("CableDesignation", Cable.Properties.Feature.Designation);
            Formatter.Add("LinkTo", (LinkTo != null ? LinkTo.GetType().Name + PVDataFormatter.LINK_SEPARATOR + LinkTo.Id : ""));
            AddNextProtectionInfo(Formatter);
            Formatter.End();
            return Formatter.ToString();
        }
    }
}
