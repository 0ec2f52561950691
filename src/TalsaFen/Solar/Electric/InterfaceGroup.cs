/*
 * Models an interface group as an electric component attached to a PV element, holding a PDI model
 * string and no insertion. Its check sums the current of every inverter in the owning net's system
 * and passes only when that total does not exceed the group's own current. The property grid hides
 * its voltage and PDI model and relabels the Model property.
 */
using System;
using TalsaFen.Solar.FTVElements;

namespace TalsaFen.Solar.Electric
{
	/// <summary>Elements Interface group</summary>
	[Serializable]
	public class InterfaceGroup: ElectricComponent
	{
		private string m_ModelPDI = "";
	
		/// <summary>Normal constructor.</summary>
		public InterfaceGroup(PVElement owner) : base (ElectricType.InterfaceGroup, owner, ElectricInsertion.Null)
		{
			Default();
		}

		/// <summary>Se il tipo di componente prevede delle parametrizazioni, utilizzare questa funzione
		/// per impostare i valori di default</summary>
		public override void Default()
		{
			base.Default();
			m_ModelPDI  = "";
		}

		public override ElectricComponent Clone()
		{
			// Builds a fresh group on the same owner, then Assign copies this instance's state
			// onto it.
			ElectricComponent newElem = new InterfaceGroup(GetOwner());
			if (newElem != null) 
				newElem.Assign(this);

			return newElem;
		}

		/// <summary>PDI model</summary>
		public string ModelPDI 
		{
			get { return m_ModelPDI; }
			set { m_ModelPDI = value; }
		}

		public override bool VisibleProperty(string propName)
		{
			bool bRet = true;

			if (propName == "Voltage")
				bRet = false;

			if (propName == "ModelPDI")
				bRet = false;
			
			return bRet;
		}

		public override bool Verifiable()
		{
			return false;
		}
	
		public override string Caption(string propName)
		{
			string strRet = "";

			if (propName == "Model") strRet = Resource.Electric_PDI;

			if (strRet == "")
				strRet = base.Caption(propName);

			return strRet;
		}

		public override VerifyResults ElectricVerify()
		{
			VerifyResults retVal = VerifyResults.ResultNo;

			// Only an owner of net type leads to a system; any other owner, or none, yields
			// ResultNo. Example: inverters of 10 A and 12 A against a Current of 25 give 22 <= 25,
			// so the result is ResultOkOptimal.
			if ((GetOwner() != null) && 
				(GetOwner().Type == PVElementType.Net))
			{
				PVNet net = (PVNet) GetOwner();
				PVSystem r = net.System;

				double tot = 0.0;
				foreach (PVInverter inv in r.ListInverters)
					tot += inv.Current;

				retVal = tot <= Current ? VerifyResults.ResultOkOptimal : VerifyResults.ResultNo;
			}

			return retVal;
		}

		/// <summary>Description</summary>
		public override string Description()
		{
			return Resource.Text_InterfaceGroup;
		}
	}
}
