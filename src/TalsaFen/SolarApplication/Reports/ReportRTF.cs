using System;
using DevExpress.XtraReports.UI;
using TalsaFen.SolarApplication.Application;

namespace TalsaFen.SolarApplication.Reports
{
	/// <summary>
	/// Report that shows an RTF template with its &lt;&lt;tags&gt;&gt; replaced by the project's data,
	/// used by PrintRTF for preview and print.
	/// </summary>
	public class ReportRTF : DevExpress.XtraReports.UI.XtraReport
	{
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.XRRichText xrRichText;
		private string rtfFileName = null;
		private PVProject project = null;

		public ReportRTF()
		{
			InitializeComponent();
		}

		public string RtfFileName
		{
			get { return rtfFileName; }
			set { rtfFileName = value; }
		}
		public PVProject Project
		{
			get { return project; }
			set { project = value; }
		}

		/// <summary>
		/// Runs each time the band prints, so the template is reloaded and its tags replaced on
		/// every preview or print. RtfFileName and Project must be set before then.
		/// </summary>
		private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			xrRichText.LoadFile(rtfFileName);
			TagReplacer tag = new TagReplacer(project, new TagData(project));
			tag.AllReplace(xrRichText);
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.xrRichText = new DevExpress.XtraReports.UI.XRRichText();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// xrRichText
			// 
			this.xrRichText.Location = new System.Drawing.Point(0, 0);
			this.xrRichText.Name = "xrRichText";
			this.xrRichText.Size = new System.Drawing.Size(650, 100);
			// 
			// Detail
			// 
			this.Detail.Controls.Add(this.xrRichText);
			this.Detail.Height = 100;
			this.Detail.Name = "Detail";
			this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
			// 
			// ReportRTF
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail });
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}
		#endregion
	}
}
