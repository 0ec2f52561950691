namespace TalsaFen.SolarApplication.Forms 
{
	using TalsaFen.Solar.Radiaction;

	using TalsaFen.SolarApplication.Controls;
	using TalsaFen.SolarApplication.Application;

	/// <summary>
	/// Site database browser and picker: hosts a SiteControl, whose own Ok/Cancel buttons close the dialog.
	/// </summary>
	public partial class DialogSite : BaseDialog
	{
		private SiteControl cntrlSite;

		public DialogSite(PVApplication pvapp, SiteControl cs)
		{
			cntrlSite = cs;

			InitializeComponent();
			cntrlSite.SetParentPanel(panelBack, true);
		}

		public Site SelectedSite
		{
			get { return cntrlSite.SelectedSite; }
		}
	}
}
