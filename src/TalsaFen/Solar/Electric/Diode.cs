/*
 * A diode attached to a PV element that only reports or passes checks when its owner is a DC
 * panel. It compares its own Current and Voltage ratings with the panel's maximum current and
 * voltage. An In insertion uses the panel's input-side maxima, and any other insertion uses its
 * plain maxima. ElectricVerifyInfo fills a resource text template with the same values that
 * ElectricVerify tests.
 */
using System;

namespace TalsaFen.Solar.Electric
{
	/// <summary>
	/// Summary description for Diode.
	/// </summary>
	///
	[Serializable()]
	public class Diode : ElectricComponent
	{
		/// <summary>
		/// Passes the Diode type to the base class together with the owner element and the
		/// insertion.
		/// </summary>
		public Diode(TalsaFen.Solar.FTVElements.PVElement owner, ElectricInsertion ins):
			base(ElectricType.Diode,owner,ins)
		{
		}

		public override string ElectricVerifyInfo()
		{
			// Stays empty when there is no owner or the owner is not a DC panel.
			string					result				= "";
			// The owner is cast to PVPanelDC only after checking its type, as in ElectricVerify.
			if (GetOwner()!=null && GetOwner().Type==FTVElements.PVElementType.PanelDC)
			{
				string				str					= Resource.Electric_InfoDiode;
				FTVElements.PVPanelDC owner				= (TalsaFen.Solar.FTVElements.PVPanelDC)GetOwner();

				string			        tmin			= string.Format("{0:n1}",owner.System.TMin);			    // la temperature minimum
				
				string				    electCurrent	= string.Format("{0:n2}",Current);					    //le courant electrique
				string				    electVoltage	= string.Format("{0:n2}",Voltage);					    //le voltage electrique
				// An In insertion reports the input-side maximum, and every other insertion
				// reports the panel's plain maximum, matching the choice made in ElectricVerify.
				string				    modCurrent	    = (GetInsertion()==ElectricInsertion.In ? string.Format("{0:n2}",owner.MaxCurrentInput) : string.Format("{0:n2}",owner.MaxCurrent));			        // le courant max du module PV
				string				    modVoltage	    = (GetInsertion()==ElectricInsertion.In ? string.Format("{0:n2}",owner.MaxVoltageInput) : string.Format("{0:n2}",owner.MaxVoltage));			        // la tension max du module PV
				// Each placeholder is replaced by its formatted value, for example a Current of 10
				// becomes "10.00" under the n2 format; placeholders missing from the template are
				// simply ignored.
				result							        = str.Replace("%ccc%",modCurrent).Replace("%voc%",modVoltage).Replace("%cnom%",electCurrent).Replace("%tnom%",electVoltage).Replace("%tmin%",tmin);
			}
			return				result;
		}
		public override VerifyResults ElectricVerify()
		{
			// Stays ResultNo for a missing or non-panel owner.
			VerifyResults		result				= VerifyResults.ResultNo;
			if (GetOwner()!=null && GetOwner().Type==FTVElements.PVElementType.PanelDC)
			{
				FTVElements.PVPanelDC owner			= (TalsaFen.Solar.FTVElements.PVPanelDC)GetOwner();

				double	modCurrent	= (GetInsertion()==ElectricInsertion.In ? owner.MaxCurrentInput : owner.MaxCurrent);
				double	modVoltage	= (GetInsertion()==ElectricInsertion.In ? owner.MaxVoltageInput : owner.MaxVoltage);

				if (GetInsertion()==ElectricInsertion.In)
				{
					// Passes only when both ratings reach the panel maxima: a 10 A, 45 V diode on
					// a panel with 8.5 A and 40 V maxima gives ResultOkOptimal, while an 8 A diode
					// gives ResultNo.
					result			= (modCurrent<=Current && modVoltage<=Voltage ? VerifyResults.ResultOkOptimal : VerifyResults.ResultNo);
				}
				else if (GetInsertion()==ElectricInsertion.Out)
				{
					// An Out insertion is compared against the panel's plain maxima chosen above.
					result			= (modCurrent<=Current && modVoltage<=Voltage ? VerifyResults.ResultOkOptimal : VerifyResults.ResultNo);
				}
				else
					result			= VerifyResults.ResultNo;
			}
			return				result;
		}

		public override string Description()
		{
			// The description text comes from the resource table.
			return Resource.Electric_Diode;
		}
	}
}
