using System;
using TalsaFen.Solar.Electric;
using TalsaFen.Solar.Electric.Cables;

namespace TalsaFen.Solar.FTVElements
{
	/// <summary>
	/// Dispositivo lato AC (inverter, quadro AC): alimenta l'elemento a valle con un cavo AC e
	/// porta la protezione posta all'ingresso dell'elemento successivo.
	/// </summary>
	[Serializable]
	public class PVElementDeviceAC : PVElement
	{
		private Protection lInNextProtection;

		public PVElementDeviceAC(PVElementType type, string name, PVSystem sys) :
			base(type, sys)
		{
			lLabel.Model = name;
			Name = name;
			lInNextProtection = new Protection(this, ElectricInsertion.Out);
		}

		/// <summary>
		/// Protezione (interruttore o sezionatore) all'ingresso dell'elemento successivo.
		/// </summary>
		public Protection InNextProtection
		{
			get { return lInNextProtection; }
		}

		public virtual double Power
		{
			get { return 0.0d; }
		}

		public virtual double Voltage
		{
			get { return 0.0d; }
		}

		public virtual double Current
		{
			get { return 0.0d; }
		}

		protected void AddNextProtectionInfo(PVDataFormatter formatter)
		{
			InNextProtection.AddToString(formatter);
		}

		public override PVElement LinkTo
		{
			get { return base.LinkTo; }
			set
			{
				base.LinkTo = value;
				// Physical link: the device feeds the next element through an AC cable.
				if (lCable == null)
				{
					lCable = new PVCableAC();
				}
				lCable.LinkFrom = this;
				CableProperties cp = lCable.DefaultProperties;
				if (cp != null)
				{
					lCable.Properties.Assign(cp);
				}
			}
		}
	}
}
