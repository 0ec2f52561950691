/*
 * Models a transformer attached to a PV element, holding a rated power, primary and secondary
 * voltages and an efficiency that always reads within 0–100. ElectricVerify checks the transformer
 * against its owner. For a net owner, Power×1000 must reach the system's DC power, and the voltage
 * of the general panel or the first inverter must match the secondary. For an AC panel owner,
 * Power×1000 must reach the panel's power, and the panel's input voltage must match the secondary.
 * In both cases the primary must equal the supply voltage or 400. Caption, VisibleProperty and
 * ToString supply the property display text.
 */
using System;
using System.ComponentModel;

using TalsaFen.Solar;
using TalsaFen.Solar.FTVElements;

namespace TalsaFen.Solar.Electric
{
	[Serializable]
    public class Transformer : ElectricComponent
	{
		double m_Efficiency = 100.0;
		double m_Power;
		double m_VoltageSecondary;
		double m_VoltagePrimary;

		public double Power { get {return m_Power;} set {m_Power=value;} }
		public double VoltageSecondary{get {return m_VoltageSecondary;} set {m_VoltageSecondary=value;} }
		public double VoltagePrimary { get {return m_VoltagePrimary;} set {m_VoltagePrimary=value;} }
		/// <summary>
		/// Only reads are clamped, so a stored 120 reads as 100 and a stored -5 reads as 0.
		/// </summary>
		public double Efficiency {get {return Math.Max(Math.Min(m_Efficiency,100),0);} set {m_Efficiency = value;} }		

		public Transformer(PVElement owner) : base(ElectricType.Transformer,owner,ElectricInsertion.Null) {}
        public override ElectricComponent Clone()
		{
			// The copy shares the same owner, and the transformer values are copied over by
			// Assign.
			ElectricComponent c = new Transformer(GetOwner());
			if (c!=null)
				c.Assign(this);
			return c;
		}

		public override bool Verifiable() 
		{return true;}
		
		private bool CheckCompatibilityVoltage(double vIn,double vOut) 
		{
			// vIn is compared with the secondary and vOut with the primary. So a 230 V inverter
			// side and a 20000 V supply pass only with secondary 230 and primary 20000.
			bool b = (vIn==VoltageSecondary && vOut==VoltagePrimary);
			return b;
		}

		public override VerifyResults ElectricVerify()
		{
			// The result stays ResultNo when there is no owner, when the owner is another type, or
			// when the power is too small.
			VerifyResults ver = VerifyResults.ResultNo;
			if (GetOwner()!=null) 
			{
				PVSystem system = GetOwner().System;
				double vSupply = system.VoltageSupply;
				if (GetOwner().Type==PVElementType.Net)  
				{
					PVNet net = (PVNet)GetOwner();
					// Example: Power 50 becomes 50000 and passes when PowerDC is at most 50000.
					if (Power*1000 >= system.PowerDC)
					{
						double vOut = 0;
						// With neither a general panel nor an inverter, vOut stays 0 and matches
						// only a secondary of 0.
						if (system.GetType()==typeof(PVSystemGrid) && ((PVSystemGrid)system).ExistGeneralPanel) 
						{
							vOut = ((PVSystemGrid)system).GeneralPanel.Voltage;
						}
						else if (system.NInverters>0) 
						{
							vOut = system.GetInverter(0).Voltage;
						}
						ver = CheckCompatibilityVoltage(vOut,vSupply) ? VerifyResults.ResultOkOptimal : VerifyResults.ResultNo;
					}
				}
				else if (GetOwner().Type==PVElementType.PanelAC)  
				{
					PVPanelAC panelAC = (PVPanelAC)GetOwner();
					if (Power*1000 >= panelAC.Power) 
					{
						// For BT systems the primary must equal the supply voltage; in any other
						// case it must be exactly 400.
						if (system.VoltageType==VoltageTipology.BT)
						{
							ver = CheckCompatibilityVoltage(panelAC.VoltageIn,vSupply) ? VerifyResults.ResultOkOptimal : VerifyResults.ResultNo;
						}
						else 
						{
							ver = CheckCompatibilityVoltage(panelAC.VoltageIn,400) ? VerifyResults.ResultOkOptimal : VerifyResults.ResultNo;
						}
					}
				}
			}
			return ver;
		}

		//standard methods
		public override string Caption(string propName)
		{
			string s = "";
			if (propName == "Power") 
			{
				s = Resource.Electric_PowerkVA;
			}
			else if (propName == "VoltageSecondary")
			{
				s = Resource.Electric_VoltageSecondary;
			}
			else if (propName == "VoltagePrimary")
			{
				s = Resource.Electric_VoltagePrimary;
			}
			else if (propName == "Efficiency")
			{
				s = Resource.Electric_Efficiency;
			}

			// Names not handled here fall back to the base caption.
			if (s=="")
			{
				s = base.Caption(propName);
			}
			return s;
		}

		public override bool VisibleProperty(string propName)
		{
			bool b = true;
			// Only Current and Voltage are hidden; every other property name is visible.
			if (propName == "Current" || propName == "Voltage")
			{
				b = false;
			}
			return b;
		}

		public override string ToString()
		{
			PVDataFormatter formatter = new PVDataFormatter();
			formatter.Add(base.ToString());
			formatter.Add("Power",Power);
			formatter.Add("VoltageSecondary",VoltageSecondary);
			formatter.Add("VoltagePrimary",VoltagePrimary);
			formatter.Add("Efficiency",Efficiency);
			return formatter.ToString();
		}

		public override string Description() { return Resource.Text_Transformer; }
 
    }
}
