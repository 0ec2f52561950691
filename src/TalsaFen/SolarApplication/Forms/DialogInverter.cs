/*
 * Shows an inverter picker by placing a supplied InverterControl in the dialog's panel; its
 * properties pass straight through to that control, which holds the select-button setting and the
 * chosen inverter.
 */
namespace TalsaFen.SolarApplication.Forms 
{
	using TalsaFen.Solar.FTVElements;

	using TalsaFen.SolarApplication.Controls;
	using TalsaFen.SolarApplication.Application;

	/// <summary>
	/// Inverter database browser and picker: hosts an InverterControl, as DialogModule hosts a ModuleControl.
	/// </summary>
	public partial class DialogInverter : BaseDialog
	{
		private InverterControl cntrlInv;

		public DialogInverter(PVApplication pvapp, InverterControl ci)
		{
			cntrlInv = ci;

			InitializeComponent();
			Text = Messages.TEXT_ChoiceInverter;
			// Must follow InitializeComponent, which creates panelBack.
			cntrlInv.SetParentPanel(panelBack, true);
		}

		public bool ShowSelectButtons
		{
			get { return cntrlInv.ShowSelectButtons; }
			set { cntrlInv.ShowSelectButtons = value; }
		}
		public PVInverterFeature SelectedInverter
		{
			get { return cntrlInv.SelectedInverter; }
		}
	}
}
