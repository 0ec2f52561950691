using System;
using TalsaFen.Solar.FTVElements;

namespace TalsaFen.Solar.Electric
{
	/// <summary>
	/// Interruttore automatico (magnetotermico), con eventuale dispositivo differenziale.
	/// </summary>
	[Serializable]
	public class Breaker : ElectricComponent
	{
		#region Fields

		private double				m_BreakingCapacity			= 0;			// Potere d'interruzione (kA)
		private InterventionCurveType	m_InterventionCurve		= InterventionCurveType.C;	// Curva di intervento
		private UseCurrentType		m_CurrentType				= UseCurrentType.DC_AC;
		private bool				m_DDI						= false;		// Dispositivo differenziale
		private string				m_ManufacturerDiff			= "";
		private string				m_ModelDiff					= "";

		#endregion Fields

		#region Construction

		public Breaker(PVElement owner, ElectricInsertion ins) : base(ElectricType.Breaker, owner, ins)
		{
			// Starts from the current type the base class derives; Default resets it the same way.
			m_CurrentType = GetUseCurrentType();
		}

		#endregion Construction

		#region Methods

		public override void Default()
		{
			base.Default();
			m_BreakingCapacity = 0;
			m_InterventionCurve = InterventionCurveType.C;
			m_CurrentType = GetUseCurrentType();
			m_DDI = false;
			m_ManufacturerDiff = "";
			m_ModelDiff = "";
		}

		#endregion Methods

		#region Properties

		public double BreakingCapacity
		{
			get {return m_BreakingCapacity;}
			set {m_BreakingCapacity = value;}
		}
		public InterventionCurveType InterventionCurve
		{
			get {return m_InterventionCurve;}
			set {m_InterventionCurve = value;}
		}
		public UseCurrentType CurrentType
		{
			get {return m_CurrentType;}
			set {m_CurrentType = value;}
		}
		public bool DDI
		{
			get {return m_DDI;}
			set {m_DDI = value;}
		}
		public string ManufacturerDiff
		{
			get {return m_ManufacturerDiff;}
			set {m_ManufacturerDiff = value;}
		}
		public string ModelDiff
		{
			get {return m_ModelDiff;}
			set {m_ModelDiff = value;}
		}

		#endregion Properties

		#region ElectriComponent Overrides

		public override string Caption(string propName)
		{
			string cap = "";
			if (propName == "BreakingCapacity")
				cap = Resource.Electric_BreakingCapacity;
			else if (propName == "InterventionCurve")
				cap = Resource.Electric_InterventionCurve;
			else if (propName == "CurrentType")
				cap = Resource.Electric_CurrentType;
			else if (propName == "DDI")
				cap = Resource.Electric_DDI;
			else if (propName == "ManufacturerDiff")
				cap = Resource.Electric_ManufactureDiff;
			else if (propName == "ModelDiff")
				cap = Resource.Electric_ModelDiff;
			// Names not handled above fall back to the base component captions.
			if (cap == "")
				cap = base.Caption(propName);
			return cap;
		}

		/// <summary>
		/// Current and voltage that the breaker must stand, taken from the owner at the side where
		/// it is inserted; false when the owner or the current type gives nothing to check.
		/// </summary>
		private bool OwnerRating(out double current, out double voltage)
		{
			current = 0;
			voltage = 0;
			PVElement owner = GetOwner();
			if (owner == null)
				return false;
			// A DC panel is handled only here. With an AC current type it falls through to the
			// check below and gets false.
			if (owner.Type == PVElementType.PanelDC && (CurrentType == UseCurrentType.DC || CurrentType == UseCurrentType.DC_AC))
			{
				PVPanelDC p = (PVPanelDC) owner;
				if (GetInsertion() == ElectricInsertion.In)
				{
					current = p.MaxCurrentInput;
					voltage = p.MaxVoltageInput;
					return true;
				}
				if (GetInsertion() == ElectricInsertion.Out)
				{
					current = p.MaxCurrent;
					voltage = p.MaxVoltage;
					return true;
				}
				return false;
			}
			// From here on, only AC and DC_AC breakers can produce a rating.
			if (CurrentType != UseCurrentType.AC && CurrentType != UseCurrentType.DC_AC)
				return false;
			if (owner.Type == PVElementType.PanelAC)
			{
				PVPanelAC p = (PVPanelAC) owner;
				if (GetInsertion() == ElectricInsertion.In)
				{
					// A single input current stands for every input only when they are identical.
					if (!p.AllIdenticInput)
						return false;
					current = p.CurrentInput;
					voltage = p.Voltage;
					return true;
				}
				if (GetInsertion() == ElectricInsertion.Out)
				{
					current = p.Current;
					voltage = p.Voltage;
					return true;
				}
				return false;
			}
			// An inverter gives the same rating on either insertion side.
			if (owner.Type == PVElementType.Inverter)
			{
				PVInverter p = (PVInverter) owner;
				current = p.Current;
				voltage = p.Voltage;
				return true;
			}
			// A net is rated only through its single linked element, which must be a
			// PVElementDeviceAC, or the cast throws.
			if (owner.Type == PVElementType.Net && owner.NLinkedElements == 1)
			{
				PVElementDeviceAC next = (PVElementDeviceAC) owner.GetLinkedElement(0);
				current = next.Current;
				voltage = next.Voltage;
				return true;
			}
			return false;
		}

		/// <summary>
		/// Passes when the rated Current and Voltage are at least what the owner needs at the side
		/// where the breaker is inserted (same rules as the switch).
		/// </summary>
		public override VerifyResults ElectricVerify()
		{
			double current, voltage;
			if (OwnerRating(out current, out voltage))
				return (current <= Current && voltage <= Voltage) ? VerifyResults.ResultOkOptimal : VerifyResults.ResultNo;
			return VerifyResults.ResultNo;
		}

		public override string ElectricVerifyInfo()
		{
			string result = "";
			double current, voltage;
			if (OwnerRating(out current, out voltage))
			{
				// Only a strictly DC type gets the DC text; DC_AC uses the AC text.
				string str = (GetUseCurrentType() == UseCurrentType.DC) ? Resource.Electric_InfoBreakerDC : Resource.Electric_InfoBreakerAC;
				// GetOwner is not null here, since OwnerRating returned true only with an owner.
				string tmin = string.Format("{0:n1}", GetOwner().System.TMin);
				result = str.Replace("%ccc%", string.Format("{0:n2}", current)).Replace("%voc%", string.Format("{0:n2}", voltage))
					.Replace("%cnom%", string.Format("{0:n2}", Current)).Replace("%tnom%", string.Format("{0:n2}", Voltage)).Replace("%tmin%", tmin);
			}
			return result;
		}

		/// <summary>
		///  Descrive il componente con un label
		/// </summary>
		public override string Label()
		{
			// The differential device is appended only when DDI is set and it has some maker or
			// model text, as in "label + Maker Model".
			if (!DDI || (ManufacturerDiff + ModelDiff).Trim().Length == 0)
				return base.Label();
			return base.Label() + " + " + (ManufacturerDiff + " " + ModelDiff).Trim();
		}

		public override string Description()
		{
			return Resource.Electric_Breaker;
		}

		#endregion ElectriComponent Overrides

		#region Override Object

		public override string ToString()
		{
			PVDataFormatter v = new PVDataFormatter();
			v.Add(base.ToString());
			v.Add("BreakingCapacity", BreakingCapacity);
			v.Add("InterventionCurve", InterventionCurve);
			v.Add("CurrentType", CurrentType);
			v.Add("DDI", DDI);
			v.Add("ManufacturerDiff", ManufacturerDiff);
			v.Add("ModelDiff", ModelDiff);
			return v.ToString();
		}

		#endregion Override Object
	}
}
