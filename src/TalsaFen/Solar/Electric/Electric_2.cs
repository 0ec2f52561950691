/*
 * Models the protective devices attached to a PV element at an input or output insertion point.
 * Switch is a breaker that owns a linked DifferentialProtection, DifferentialProtection is the
 * residual-current part on its own, and AllSwitch holds the breaker and differential settings as
 * flat fields of one component. Each class overrides Default to restore its settings, Caption to
 * map property names to resource captions with base fallback, and Description.
 * Switch.ElectricVerify compares the switch's rated Current and Voltage with the owner element,
 * choosing the comparison by owner type, insertion and CurrentType, and Switch.Label appends the
 * differential's label when Differential is set.
 */
using System;
using TalsaFen.Solar.FTVElements;

namespace TalsaFen.Solar.Electric
{
	#region Switch
	/// <summary>
	/// Summary description for Interruttore.
	/// </summary>
	[Serializable]
	public class Switch : ElectricComponent
	{
		#region Feilds

		private bool				m_MagnetoThermic			= true;			// Classe interruttore - true per interruttori automatici
		private bool				m_Differential				= false;		// Interruttore differenziale
		private InterventionCurveType			m_InterventionCurve			= InterventionCurveType.B;	// Curva di default
		private double				m_PowerBreak				= 0;			// Potere d'interruzione
		/// <summary>
		/// Owned differential component, built with the same owner and insertion as the switch.
		/// Default replaces it with a new instance, so a reference taken before Default no longer
		/// follows this switch.
		/// </summary>
		private DifferentialProtection m_DifferentialSwitch;
		/// <summary>
		/// The initializer value is overwritten in the constructor and in Default by
		/// GetUseCurrentType(). ElectricVerify reads it to decide which owner types this switch is
		/// checked against.
		/// </summary>
		private UseCurrentType		m_CurrentType				= UseCurrentType.DC_AC;
		
		#endregion Feilds

		#region Default Construction

		public Switch(PVElement owner, ElectricInsertion ins) : base(ElectricType.Switch, owner, ins)
		{
			// The linked differential is created here so LinkDifferentialSwitch is never null on a
			// constructed Switch, which Label relies on when it calls
			// m_DifferentialSwitch.PLabel().
			m_DifferentialSwitch = new DifferentialProtection(owner, ins);
			m_CurrentType = GetUseCurrentType();
		}

		#endregion Construction

		#region Methods

		public override void Default()
		{
			base.Default ();
			m_MagnetoThermic = true;
			m_Differential = false;
			m_InterventionCurve = InterventionCurveType.B;
			m_PowerBreak = 0;
			m_DifferentialSwitch = new DifferentialProtection(GetOwner(), GetInsertion());
			m_CurrentType = GetUseCurrentType();
		}
		
		/// <summary>
		/// Copies the base settings, then copies the linked differential's settings from e's own
		/// link. e must be a Switch or the cast throws InvalidCastException. This override itself
		/// copies none of the switch-specific fields (MagnetoThermic, InterventionCurve,
		/// PowerBreak, CurrentType).
		/// </summary>
		public override void Assign(ElectricComponent e)
		{
			base.Assign (e);
			if (this.LinkDifferentialSwitch != null)
			{
				this.LinkDifferentialSwitch.Assign((ElectricComponent) ((Switch) e).LinkDifferentialSwitch);
			}
		}

		#endregion Methods

		#region Properties

		public DifferentialProtection LinkDifferentialSwitch
		{
			get
			{
				return m_DifferentialSwitch;
			}
		}

		public bool MagnetoThermic
		{
			get {return m_MagnetoThermic;}
			set {m_MagnetoThermic = value;}
		}
		public bool Differential
		{
			get {return m_Differential;}
			set {m_Differential = value;}
		}
		public InterventionCurveType InterventionCurve
		{
			get {return m_InterventionCurve;}
			set {m_InterventionCurve = value;}
		}
		public double PowerBreak
		{
			get {return m_PowerBreak;}
			set {m_PowerBreak = value;}
		}
		public UseCurrentType CurrentType
		{
			get {return m_CurrentType;}
			set {m_CurrentType = value;}
		}

		#endregion Properties

		#region ElectriComponent Overrides

		/// <summary>
		/// Any name not matched here, or matched to a resource that is an empty string, falls
		/// through to base.Caption.
		/// </summary>
		public override string Caption(string propName)
		{
			string cap = "";
			if (propName == "MagnetoThermic")
				cap = Resource.Electric_MagnetoThermic;
			else if (propName == "Differential")
				cap = Resource.Electric_Differential;
			else if (propName == "InterventionCurve")
				cap = Resource.Electric_InterventionCurve;
			else if (propName == "PowerBreak")
				cap = Resource.Electric_PowerBreak;
			else if (propName == "LinkDifferentialSwitch")
				cap = Resource.Electric_DifferentialSwitch;
			else if (propName == "CurrentType")
				cap = Resource.Electric_CurrentType;
			if (cap == "") 
				cap = base.Caption(propName);
			return cap;
		}

		/// <summary>
		/// Returns ResultOkOptimal only when this switch's Current and Voltage are at least the
		/// owner's values. For example, a PanelDC owner with Out insertion, MaxCurrent 30 and
		/// MaxVoltage 800 passes a switch rated 32 and 1000, but fails one rated 25 and 1000.
		/// </summary>
		public override VerifyResults ElectricVerify()
		{
			VerifyResults vr = VerifyResults.ResultNo;

			if(GetOwner() != null)
			{
				#region PanelDC

				// DC panels are checked only when CurrentType allows DC. A PanelDC owner with
				// CurrentType AC matches no branch and ends with ResultNo.
				if (GetOwner().Type == PVElementType.PanelDC && 
					(this.CurrentType == UseCurrentType.DC || this.CurrentType == UseCurrentType.DC_AC))
				{
					PVPanelDC p = (PVPanelDC) GetOwner();
					// In insertion compares against the panel's input maxima and Out against its
					// output maxima. Any other insertion returns ResultNo.
					if (GetInsertion() == ElectricInsertion.In)
					{
						vr = p.MaxCurrentInput <=	Current &&
							p.MaxVoltageInput   <=  Voltage ?
							VerifyResults.ResultOkOptimal : VerifyResults.ResultNo;
						return vr;
					}
					if (GetInsertion() == ElectricInsertion.Out)
					{
						vr = p.MaxCurrent    <=   Current &&
							p.MaxVoltage    <=  Voltage ?
							VerifyResults.ResultOkOptimal : VerifyResults.ResultNo;
						return vr;
					}
					return VerifyResults.ResultNo;
				}

				#endregion PanelDC

				#region PanelAC

				if (GetOwner().Type == PVElementType.PanelAC && 
					(this.CurrentType == UseCurrentType.AC || this.CurrentType ==  UseCurrentType.DC_AC))
				{
					PVPanelAC p = (PVPanelAC) GetOwner();
					if (GetInsertion() == ElectricInsertion.In)
					{
						// When the AC panel's inputs are not all identical, the comparison is not
						// attempted and ResultNo is returned.
						if(!p.AllIdenticInput)
							return vr;
						vr = p.CurrentInput <=	Current &&
							p.Voltage   <=  Voltage ?
							VerifyResults.ResultOkOptimal : VerifyResults.ResultNo;
						return vr;
					}
					if (GetInsertion() == ElectricInsertion.Out)
					{
						vr = p.Current    <=   Current &&
							p.Voltage    <=  Voltage ?
							VerifyResults.ResultOkOptimal : VerifyResults.ResultNo;
						return vr;
					}
					return VerifyResults.ResultNo;
				}

				#endregion PanelAC

				#region Inverter

				// For an inverter owner the insertion point is not considered. Only the inverter's
				// Current and Voltage are compared.
				if (GetOwner().Type == PVElementType.Inverter && 
					(this.CurrentType == UseCurrentType.AC || this.CurrentType ==  UseCurrentType.DC_AC))
				{
					PVInverter p = (PVInverter) GetOwner();
					vr = p.Current <= Current && p.Voltage <= Voltage ? VerifyResults.ResultOkOptimal : VerifyResults.ResultNo;
					return vr;
				}
				#endregion Inverter

				#region Net

				if (GetOwner().Type == PVElementType.Net && 
					(this.CurrentType == UseCurrentType.AC || this.CurrentType ==  UseCurrentType.DC_AC))
				{
					PVNet p = (PVNet) GetOwner();
					// A net is checked against its single linked element. Zero or several linked
					// elements give ResultNo. The cast throws if that element is not a
					// PVElementDeviceAC.
					if (p.NLinkedElements == 1)
					{
						PVElementDeviceAC next = (PVElementDeviceAC) p.GetLinkedElement(0);
						vr = next.Current <= Current && next.Voltage <= Voltage ?
							VerifyResults.ResultOkOptimal : VerifyResults.ResultNo;
					}
					else
						vr = VerifyResults.ResultNo;
				}
				#endregion
			}
			// This line is reached when there is no owner, when no branch matched, or after the
			// Net branch.
			return vr;
		}

		/// <summary>
		///  Descrive il componente con un label
		/// </summary>
		public override string Label()
		{
			// The differential part is appended only when Differential is true and its PLabel() is
			// not IsEmpty(). For example, base label "X" and differential label "Y" give "X + Y".
			if (Differential == false || m_DifferentialSwitch.PLabel().IsEmpty())
				return base.Label ();
			return base.Label() + " + " + m_DifferentialSwitch.Label();
		}

		public override string Description()
		{
			return Resource.Electric_Switch;
		}

		#endregion ElectriComponent Overrides

		#region Override Object

		/// <summary>
		/// CurrentType and the linked differential are not part of this dump.
		/// </summary>
		public override string ToString()
		{
			PVDataFormatter v = new PVDataFormatter();
			v.Add(base.ToString());
			v.Add("MagnetoThermic", MagnetoThermic);	
			v.Add("Differential",	Differential);
			v.Add("InterventionCurve", InterventionCurve);  
			v.Add("PowerBreak", PowerBreak);
			return v.ToString();
		}

		#endregion Override Object

	}

	#endregion Switch

	#region DifferentialProtection
	/// <summary>
	/// Summary description for DifferentialProtection.
	/// </summary>
	[Serializable]
	public class DifferentialProtection : ElectricComponent
	{
		#region Fields

		/// <summary>
		/// Tipo differenziale
		/// </summary>
		private DifferenzialType			m_DiffType;

		/// <summary>
		/// Corrente di intervento
		/// </summary>
		private double					m_InterventionCurrent;
	
		#endregion Fields


		#region Construction

		/// <summary>
		/// This constructor sets no fields itself. Default is what assigns type A and a zero
		/// intervention current.
		/// </summary>
		public DifferentialProtection(PVElement owner, ElectricInsertion ins) : base(ElectricType.Differential, owner, ins)
		{
		}

		#endregion Construction

		#region Methods

		public override void Default()
		{
			base.Default ();
			m_DiffType = DifferenzialType.A;
			m_InterventionCurrent = 0;
		}

		public override string Description()
		{
			return Resource.Electric_Differential;
		}

		#endregion Methods

		#region Properties
		public double InterventionCurrent 
		{
			get { return m_InterventionCurrent; }
			set { m_InterventionCurrent = value; }
		}
		public DifferenzialType DiffType
		{
			get {return m_DiffType;}
			set {m_DiffType = value;}
		}
		#endregion Properties

		#region ElectriComponent Overrides

		public override string Caption(string propName)
		{
			string cap = "";
			if (propName == "InterventionCurrent")
				cap = Resource.Electric_InterventionCurrent;
			else if (propName == "DiffType")
				cap = Resource.Electric_DiffType;
			if (cap == "") 
				cap = base.Caption(propName);
			return cap;
		}

		#endregion ElectriComponent Overrides

		#region Override Object

		public override string ToString()
		{
			// Reuses the component label instead of listing field values.
			return Label ();
		}

		#endregion Override Object
	}
	#endregion DifferentialProtection

	#region AllSwitch

	/// <summary>
	/// Componente passivo generico di tipo Interruttore con anche l'opzione differenziale
	/// </summary>
	[Serializable]
	public class AllSwitch : ElectricComponent
	{
		#region Fields

		/// <summary>
		/// Same breaker settings as Switch, with the differential settings stored directly rather
		/// than in a linked component. Unlike Switch, CurrentType starts at and is reset to DC_AC
		/// instead of being taken from GetUseCurrentType().
		/// </summary>
		private bool				m_MagnetoThermic			= true;			// Classe interruttore - true per interruttori automatici
		private bool				m_Differential				= false;		// Interruttore differenziale
		private InterventionCurveType			m_InterventionCurve			= InterventionCurveType.B;	// Curva di default
		private double				m_PowerBreak				= 0;			// Potere d'interruzione
		// DifferentialProtection
		private double		m_InterventionCurrent = 0;
		private DifferenzialType m_DiffType = DifferenzialType.A;		
		private UseCurrentType		m_CurrentType				= UseCurrentType.DC_AC;
	
		#endregion Fields

		#region Construction

		/// <summary>
		/// Relies on the field initializers, which hold the same values that Default assigns.
		/// </summary>
		public AllSwitch(PVElement owner, ElectricInsertion ins) : base(ElectricType.AllSwitch, owner, ins)
		{
		}

		#endregion Construction

		#region Methods
		
		public override void Default()
		{
			base.Default ();
			m_MagnetoThermic = true;
			m_Differential = false;
			m_InterventionCurve = InterventionCurveType.B;
			m_PowerBreak = 0;
			m_InterventionCurrent = 0;
			m_DiffType = DifferenzialType.A;
			m_CurrentType = UseCurrentType.DC_AC;
		}
		#endregion Methods

		#region Properties

		public bool MagnetoThermic
		{
			get {return m_MagnetoThermic;}
			set {m_MagnetoThermic = value;}
		}
		public bool Differential
		{
			get {return m_Differential;}
			set {m_Differential = value;}
		}
		public InterventionCurveType InterventionCurve
		{
			get {return m_InterventionCurve;}
			set {m_InterventionCurve = value;}
		}
		public double PowerBreak
		{
			get {return m_PowerBreak;}
			set {m_PowerBreak = value;}
		}
		public double InterventionCurrent
		{
			get {return m_InterventionCurrent;}
			set {m_InterventionCurrent = value;}
		}
		public DifferenzialType DiffType
		{
			get {return m_DiffType;}
			set {m_DiffType = value;}
		}
		public UseCurrentType CurrentType
		{
			get {return m_CurrentType;}
			set {m_CurrentType = value;}
		}
		#endregion Properties

		#region ElectriComponent Overrides

		/// <summary>
		/// Unmatched names, or names whose resource is an empty string, fall back to base.Caption.
		/// </summary>
		public override string Caption(string propName)
		{
			string cap = "";
			if (propName == "MagnetoThermic")
				cap = Resource.Electric_MagnetoThermic;
			else if (propName == "IUseDifferential")
				cap = Resource.Electric_Differential;
			else if (propName == "InterventionCurve")
				cap = Resource.Electric_InterventionCurve;
			else if (propName == "PowerBreak")
				cap = Resource.Electric_PowerBreak;
			else if (propName == "InterventionCurrent")
				cap = Resource.Electric_InterventionCurrent;
			else if (propName == "DiffType")
				cap = Resource.Electric_DiffType;
			else if (propName == "CurrentType")
				cap = Resource.Electric_CurrentType;
			if (cap == "") 
				cap = base.Caption(propName);
			return cap;
		}

		/// <summary>
		/// Uses the same resource string as Switch.Description, so both components show the same
		/// description.
		/// </summary>
		public override string Description()
		{
			return Resource.Electric_Switch;
		}

		#endregion ElectriComponent Overrides
	}

	#endregion AllSwitch
}
