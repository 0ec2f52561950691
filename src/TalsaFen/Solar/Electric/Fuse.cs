/*
 * A fuse attached to a PV element that only reports or passes checks when its owner is a DC panel.
 * It compares its own Current and Voltage with the panel's maximum current and voltage, using the
 * input-side maxima for an In insertion and the plain maxima otherwise. ElectricVerifyInfo
 * substitutes the formatted values into a resource text template. ElectricVerify accepts only the
 * In and On insertions.
 */
using System;

namespace TalsaFen.Solar.Electric
{
	/// <summary>
	/// Summary description for Fuse.
	/// </summary>
	/// 

	[Serializable()]
	public class Fuse : ElectricComponent
	{
		/// <summary>
		/// Passes the Fuse type to the base class together with the owner element and the
		/// insertion.
		/// </summary>
		public Fuse(TalsaFen.Solar.FTVElements.PVElement owner,ElectricInsertion ins):
			base(ElectricType.Fuse,owner,ins)
		{
		}

		public override string Description()
		{
			return Resource.Electric_Fuse;
		}

		public override string ElectricVerifyInfo()
		{
			// Returned empty when the owner is absent or is not a DC panel.
			string				    result			    = "";
			// The owner is cast to PVPanelDC only after checking its type, as in ElectricVerify.
			if (GetOwner()!=null && GetOwner().Type==FTVElements.PVElementType.PanelDC)
			{
				string			    str				    = Resource.Electric_InfoFuse;

				FTVElements.PVPanelDC	 owner		    = (TalsaFen.Solar.FTVElements.PVPanelDC)GetOwner();
				// The minimum temperature is read from the panel's system and formatted with one
				// decimal.
				string			        tmin			= string.Format("{0:n1}",owner.System.TMin);			    // la temperature minimum
				
				string				    electCurrent	= string.Format("{0:n2}",Current);					    //le courant electrique
				string				    electVoltage	= string.Format("{0:n2}",Voltage);					    //le voltage electrique
				string				    modCurrent	    = (GetInsertion()==ElectricInsertion.In ? string.Format("{0:n2}",owner.MaxCurrentInput) : string.Format("{0:n2}",owner.MaxCurrent));			        // le courant max du module PV
				string				    modVoltage	    = (GetInsertion()==ElectricInsertion.In ? string.Format("{0:n2}",owner.MaxVoltageInput) : string.Format("{0:n2}",owner.MaxVoltage));			        // la tension max du module PV
				// Placeholders are replaced one after another, so a value like 12.50 for %ccc%
				// ends up where the template wrote %ccc%.
				result							        = str.Replace("%ccc%",modCurrent).Replace("%voc%",modVoltage).Replace("%cnom%",electCurrent).Replace("%tnom%",electVoltage).Replace("%tmin%",tmin);
			}
			return				result;
		}
		
		public override VerifyResults ElectricVerify()
		{
			VerifyResults				result			= VerifyResults.ResultNo;
			if (GetOwner()!=null && GetOwner().Type==FTVElements.PVElementType.PanelDC)
			{
				FTVElements.PVPanelDC		owner		= (TalsaFen.Solar.FTVElements.PVPanelDC)GetOwner();

				// An On insertion is not In, so it is checked against the panel's plain maxima.
				double	modCurrent	= (GetInsertion()==ElectricInsertion.In ? owner.MaxCurrentInput : owner.MaxCurrent);
				double	modVoltage	= (GetInsertion()==ElectricInsertion.In ? owner.MaxVoltageInput : owner.MaxVoltage);

				if (GetInsertion()==ElectricInsertion.In)
				{
					// Both ratings must be at least the panel values: a 15 A, 50 V fuse on a 9 A,
					// 42 V panel gives ResultOkOptimal.
					result				= (modCurrent<=Current && modVoltage<=Voltage ? VerifyResults.ResultOkOptimal : VerifyResults.ResultNo);
				}
				else if (GetInsertion()==ElectricInsertion.On)
				{
					result				= (modCurrent<=Current && modVoltage<=Voltage ? VerifyResults.ResultOkOptimal : VerifyResults.ResultNo);
				}
				else
				{
					// Any insertion other than In and On is rejected.
					result				= VerifyResults.ResultNo;
				}
			}

			return				result;
		}
	}
}
