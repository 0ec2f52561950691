/*
 * Base class for an electrical part attached to a PV element. It holds manufacturer, model,
 * database code, current, voltage, a numeric code and an instance count, and mirrors manufacturer
 * and model into a ProductLabel. Two static switches map an ElectricType to a new subclass
 * instance or to its Type. Clone, Assign and Compare work by reflection over public properties, so
 * only state exposed as a property takes part in a copy or comparison. GetCompleteCodeInstance
 * builds the printed code from a type letter, the code and the instance count.
 */
using System;
using System.Data.OleDb;
using System.Reflection;

using TalsaFen.Utilities;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Solar.Electric.Cables;

namespace TalsaFen.Solar.Electric
{
	/// <summary>
	/// Summary description for ElectricComponent.
	/// </summary>
	[Serializable()]
	public class ElectricComponent
	{
		/// <summary>
		/// Manufacturer and Model setters keep this label's Producer and Model in step, and Label
		/// and IsUndefined read its text.
		/// </summary>
		protected ProductLabel m_Label = new ProductLabel();
		private ElectricType m_Type;
		private PVElement m_Owner;
		private ElectricInsertion m_Insertion;

		private string m_Manufacturer = "";
		private string m_Model = "";
		private string m_DBCode = "";
		
		private double m_Current;
		private double m_Voltage;
		/// <summary>
		/// Code and instance count are reached only through Get/Set methods, not properties, so the
		/// reflective Assign never copies them.
		/// </summary>
		private int m_Code;	
		private int m_Instances = 1;

		public ElectricComponent(ElectricType type, PVElement owner, ElectricInsertion ins)
		{
			m_Type = type;
			m_Owner = owner;
			m_Insertion = ins;

			// Default is virtual, so a subclass override runs here before that subclass's own
			// constructor body.
			Default();
		}

		public virtual void Default()
		{
			m_Label.Clear();

            m_Manufacturer = "";
			m_Model = "";
            m_DBCode = "";

			m_Current = 0;
			m_Voltage = 0;
			m_Instances = 1;

			this.ResetCode();
		}

		/// <summary>
		/// Resets like Default but puts back the code and instance count, so a cleared component
		/// keeps its place in the numbering.
		/// </summary>
		public virtual void Clear()
		{
			int c = GetCode();
			int inst = GetInstances();
			this.Default();
			SetCode(c);
			SetInstances(inst);
		}


		public PVElement GetOwner()
		{
			return m_Owner;
		}


		public ElectricInsertion GetInsertion()
		{
			return m_Insertion;
		}

		/// <summary>
		/// True when the label text is blank, as it is after Default clears the label.
		/// </summary>
		public bool IsUndefined()
		{
			return Label().Trim().Length==0;
		}

		/// <summary>
		/// String and PanelDC owners give DC; Inverter, PanelAC and Net give AC; a null owner or
		/// any other owner type falls back to DC_AC.
		/// </summary>
		public virtual UseCurrentType GetUseCurrentType()
		{
			UseCurrentType ret;

			ret = UseCurrentType.DC_AC;
			if(m_Owner!=null)
			{
				if(m_Owner.Type==PVElementType.String)
				{
					ret = UseCurrentType.DC;
				}
				else if(m_Owner.Type==PVElementType.PanelDC)
				{
					ret = UseCurrentType.DC;
				}
				else if(m_Owner.Type==PVElementType.Inverter)
				{
					ret = UseCurrentType.AC;
				}
				else if(m_Owner.Type==PVElementType.PanelAC)
				{
					ret = UseCurrentType.AC;
				}
				else if(m_Owner.Type==PVElementType.Net)
				{
					ret = UseCurrentType.AC;
				}
			}
			return ret;
		}


	    /// <summary>
	    /// Returns null for a type not listed. InsMonitor, InterfaceGroup and Transformer are built
	    /// from the owner alone, without the insertion.
	    /// </summary>
	    public static ElectricComponent NewElectricComponent(ElectricType eType, PVElement owner, ElectricInsertion ins)
		{
			// Create electric component
			ElectricComponent ret = null;
			if(eType==ElectricType.Breaker)
			{
				ret = new Breaker(owner, ins);
			}
			else if(eType==ElectricType.Diode)
			{
				ret = new Diode(owner, ins);
			}
			else if(eType==ElectricType.Discharger)
			{
				ret = new Discharger(owner, ins);
			}
			else if(eType==ElectricType.Fuse)
			{
				ret = new Fuse(owner, ins);
			}
			else if(eType==ElectricType.Switch)
			{
				ret = new Switch(owner, ins);
			}
			else if(eType==ElectricType.Cable)
			{
				ret = new Cable(owner, ins);
			}
			else if(eType==ElectricType.Differential)
			{
				ret = new DifferentialProtection(owner, ins);
			}
			else if(eType==ElectricType.AllSwitch)
			{
				ret = new AllSwitch(owner, ins);
			}
			else if(eType==ElectricType.InsMonitor)
			{
				ret = new InsulationMonitor(owner);
			}
			else if(eType==ElectricType.InterfaceGroup)
			{
				ret = new InterfaceGroup(owner);
			}
			else if(eType==ElectricType.Transformer)
			{
				ret = new Transformer(owner);
			}
			return ret;
		}

		/// <summary>
		/// Same mapping as NewElectricComponent, giving the class instead of an instance, and null
		/// for an unlisted type.
		/// </summary>
		public static Type ClassSystemType(ElectricType eType)
		{
			Type ret = null;
			if(eType==ElectricType.Breaker)
			{
				ret = typeof(Breaker);
			}
			else if(eType==ElectricType.Diode)
			{
				ret = typeof(Diode);
			}
			else if(eType==ElectricType.Discharger)
			{
				ret = typeof(Discharger);
			}
			else if(eType==ElectricType.Fuse)
			{
				ret = typeof(Fuse);
			}
			else if(eType==ElectricType.Switch)
			{
				ret = typeof(Switch);
			}
			else if(eType==ElectricType.Cable)
			{
				ret = typeof(Cable);
			}
			else if(eType==ElectricType.Differential)
			{
				ret = typeof(DifferentialProtection);
			}
			else if(eType==ElectricType.AllSwitch)
			{
				ret = typeof(AllSwitch);
			}
			else if(eType==ElectricType.InsMonitor)
			{
				ret = typeof(InsulationMonitor);
			}
			else if(eType==ElectricType.InterfaceGroup)
			{
				ret = typeof(InterfaceGroup);
			}
			else if(eType==ElectricType.Transformer)
			{
				ret = typeof(Transformer);
			}
			return ret;
		}



		/// <summary>
		/// Activator needs a constructor taking owner and insertion; a subclass without one must
		/// override Clone, as InsulationMonitor does. Since code and instance count are not
		/// properties, the clone keeps whatever its constructor's Default set.
		/// </summary>
		public virtual ElectricComponent Clone()
		{
			ElectricComponent ret;

			System.Type type = this.GetType();
			Object[] arg = new Object[2] {this.GetOwner(), this.GetInsertion()};
			ret = (ElectricComponent)Activator.CreateInstance(type, arg);

			if(ret!=null)
			{
				ret.Assign(this);
			}

			return ret;
		}

		/// <summary>
		/// Walks this object's properties whose type is public and copies the same-named property
		/// value from e.
		/// </summary>
		public virtual void Assign(ElectricComponent e)
		{
			if(e!=null)
			{
				PropertyInfo[] info = this.GetType().GetProperties();
				foreach(PropertyInfo p in this.GetType().GetProperties())
				{
					if(p.PropertyType.IsPublic)
					{
						string name = p.Name;
						try
						{
							// GetProperty gives null when e's type lacks the property, and
							// SetValue fails on a read-only property; both land in the empty catch
							// and that property is skipped. A null source value is not copied, so
							// the target keeps its own.
							object pValue = e.GetType().GetProperty(p.Name).GetValue(e, null);
							if(pValue!=null)
								p.SetValue(this, pValue, null);
						}
						catch(System.Exception)
						{
						}
					}
				}
			}
		}

		/// <summary>
		/// Assign(e) leaves m_Owner alone because it is not a property, so the owner has to be set
		/// here.
		/// </summary>
		public virtual void Assign(ElectricComponent e, PVElement owner)
		{
			Assign(e);
			m_Owner = owner;
		}


		/// <summary>
		/// A null e gives false. There is no catch here: e must expose every public-typed property
		/// of this type and no value on either side may be null. Values are compared as text, so
		/// two values that print the same count as equal.
		/// </summary>
		public virtual bool Compare(ElectricComponent e)
		{
			bool t = true;
			if(e!=null)
			{
				PropertyInfo[] info = this.GetType().GetProperties();
				foreach(PropertyInfo p in this.GetType().GetProperties())
				{
					if(p.PropertyType.IsPublic)
					{
						string name = p.Name;
						object pValue = e.GetType().GetProperty(p.Name).GetValue(e, null);
						object thisVal = this.GetType().GetProperty(p.Name).GetValue(this, null);
						t = t && (pValue.ToString()==thisVal.ToString());
					}
				}
			}
			else
			{
				t = false;
			}
			return t;
		}

        /// <summary>
        /// Looks only at the same public-typed properties that Assign and Compare walk, so a
        /// property of non-public type reports false.
        /// </summary>
        public bool ExistProperty(string propName)
		{
			bool t = false;
			foreach(PropertyInfo p in this.GetType().GetProperties())
			{
				if(p.PropertyType.IsPublic &&
					(p.Name==propName))
				{
					t = true;
					break;
				}
			}
			return t;
		}

		/// <summary>
		/// Defaults for subclasses to override: a component verifies as optimal, is verifiable and
		/// shows every property unless it says otherwise.
		/// </summary>
		public virtual VerifyResults ElectricVerify()
		{
			return VerifyResults.ResultOkOptimal;
		}

		public virtual string ElectricVerifyInfo()
		{
			return "";
		}

		public virtual bool Verifiable()
		{
			return true;
		}

		public virtual bool VisibleProperty(string propName)
		{
			return true;
		}

	    
		public virtual string Label()
		{
			return m_Label.ToString().Trim();
		}

		public  ProductLabel PLabel()
		{
			return m_Label;
		}


		public ElectricType Type()
		{
			return m_Type;
		}

		public int GetCode()
		{
			return m_Code;
		}

		public void SetCode(Int32 s)
		{
			m_Code = s;
		}

		public void ResetCode()
		{
			m_Code = 0;
		}

		public int GetInstances()
		{
			return m_Instances;
		}

		public void SetInstances(Int32 ni)
		{
			m_Instances = ni;
		}

		public virtual string GetCompleteCodeInstance(Int32 ninst)
		{
			return GetCompleteCodeInstance(GetCode(), ninst);
		}

		/// <summary>
		/// The letter is picked from Type(); the number or range is built from code and ninst.
		/// </summary>
		public virtual string GetCompleteCodeInstance(Int32 code, Int32 ninst)
		{
			string ret = "";

            if (Type() == ElectricType.Discharger)
            {
                ret = "S";
            }
            else if (Type() == ElectricType.Diode)
            {
                ret = "D";
            }
            else if (Type() == ElectricType.Fuse)
            {
                ret = "F";
            }
            else if (Type() == ElectricType.Cable)
            {
                ret = "C";
            }
            else if (Type() == ElectricType.Breaker)
            {
                ret = "B";
            }
            else if (Type() == ElectricType.Switch)
            {
                ret = "I";
            }
            else if (Type() == ElectricType.Transformer)
            {
                ret = "T";
            }
            else if (Type() == ElectricType.InterfaceGroup)
            {
                ret = "G";
            }
            else if (Type() == ElectricType.InsMonitor)
            {
                ret = "M";
            }

            // Example: a Fuse with code 3 and ninst 4 gives "F3 - F6"; with ninst 1 or less it
            // gives "F3". Types with no letter above, such as Differential or AllSwitch, get a
            // bare number like "3".
            string retCode = ret + code.ToString();
            if (ninst > 1)
            {
                Int32 a = code + ninst - 1;
                retCode = retCode + " - " + ret + a.ToString();
            }
            return retCode;
		}

        /// <summary>
        /// Always asks for one instance, so the result is a single code with no range even when
        /// GetInstances is above 1.
        /// </summary>
        public virtual string GetCompleteCode()
		{
			return GetCompleteCodeInstance(1);
		}


		public virtual string Description()
		{
			return "";
		}

		public virtual string Caption(string propName)
		{
			string ret = "";
			// DescCable is tested apart from the else-if chain below. It matches nothing in that
			// chain, so its caption survives. Unknown names give an empty string.
			if(propName=="DescCable")
			{
				ret = Resource.Electric_Description;
			}
			if(propName=="Manufacturer")
			{
				ret = Resource.Electric_Manufacture;
			}
			else if(propName=="Model")
			{
				ret = Resource.Electric_Model;
			}
			else if(propName=="Current")
			{
				ret = Resource.Electric_Current;
			}
			else if(propName=="Voltage")
			{
				ret = Resource.Electric_Voltage;
			}
			else if(propName=="DBCode")
			{
				ret = Resource.Electric_Code;
			}
			return ret;
		}


		public virtual string Manufacturer
		{ 
			get
			{ 
				return m_Manufacturer;
			}
			set
			{
				m_Manufacturer = value;
				m_Label.Producer = m_Manufacturer;
			}
		}

		public virtual string Model
		{ 
			get
			{ 
				return m_Model;
			}
			set
			{
				m_Model = value;
				m_Label.Model = m_Model;
			}
		}

		public string DBCode
		{ 
			get
			{ 
				// A null stored through the setter reads back as an empty string.
				if(m_DBCode==null)
					return "";
				return m_DBCode;
			}
			set
			{
				m_DBCode = value;
			}
		}

		public virtual double Current
		{ 
			get
			{ 
				return m_Current;
			}
			set
			{
				m_Current = value;
			}
		}

		public virtual double Voltage
		{ 
			get
			{ 
				return m_Voltage;
			}
			set
			{
				m_Voltage = value;
			}
		}

        /// <summary>
		/// Format data object
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// Holds the single complete code from GetCompleteCode, not the instance range.
			PVDataFormatter formatter = new PVDataFormatter();

			formatter.Add("Manufacturer", Manufacturer);
			formatter.Add("Model", Model);
			formatter.Add("DBCode", DBCode);
            formatter.Add("Code", GetCode());
            formatter.Add("CompleteCode", GetCompleteCode());
			formatter.Add("Current", Current);
			formatter.Add("Voltage", Voltage);

			return formatter.ToString();
		}
	}
}
