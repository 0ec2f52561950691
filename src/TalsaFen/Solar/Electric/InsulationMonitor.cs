/*
 * Insulation-monitor component: it is built with ElectricInsertion.Null, is excluded from
 * verification, hides Current and Voltage, and takes its description from a resource.
 */
using System;
using TalsaFen.Solar.FTVElements;

namespace TalsaFen.Solar.Electric
{
	/// <summary>
	/// Summary description for InsulationMonitor.
	/// </summary>
	[Serializable()]
	public class InsulationMonitor : ElectricComponent
	{
		public InsulationMonitor(PVElement owner) : base(ElectricType.InsMonitor, owner, ElectricInsertion.Null)
		{
		}

		public override ElectricComponent Clone()
		{
			ElectricComponent ret;
			// The base Clone looks for a constructor taking owner and insertion, which this class
			// lacks. So the copy is built from the owner alone and filled by Assign.
			ret = new InsulationMonitor(this.GetOwner());

			if(ret!=null)
			{
				ret.Assign(this);
			}

			return ret;
		}

		public override bool Verifiable()
		{
			return false;
		}

		public override bool VisibleProperty(string propName)
		{
			bool isVisible = true;

			if(propName == "Current" || propName == "Voltage")
			{
				isVisible = false;
			}

			return isVisible;
		}

		public override string Description()
		{
			return Resource.Text_Monitor;
		}
	}
}
