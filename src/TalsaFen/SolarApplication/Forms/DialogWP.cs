/*
 * Hosts a WPControl that fills the dialog and forwards its title, default file name, RTF loading
 * and closed status to it. Closing is cancelled whenever the control's SaveIfModified returns
 * false. ForceModified is applied to the control only once the dialog is shown.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;

using TalsaFen.Windows;
using TalsaFen.SolarApplication.Application;

namespace TalsaFen.SolarApplication.Forms {
	/// <summary>
	/// Summary description for DialogWP.
	/// </summary>
	public class DialogWP : BaseDialog {

		PVApplication App;
		bool EditTemplate;
		private bool forceModified;

		private SolarApplication.Controls.WPControl wpControlTxt;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// The values are stored before InitializeComponent but copied to the control after it,
		/// because InitializeComponent sets the control's EditTemplate to false.
		/// </summary>
		public DialogWP(PVApplication app, bool editT) {

			App = app;
			EditTemplate = editT;

			InitializeComponent();
			wpControlTxt.App = App;
			wpControlTxt.EditTemplate = EditTemplate;

		}

		public string TitleWP {
			get { return wpControlTxt.TitleWP; }
			set {
				wpControlTxt.TitleWP = value;
				// The caption takes the title back from the control after setting it.
				Text = wpControlTxt.TitleWP;
			}
		}
		
		public bool ForceModified {
			get { return forceModified; }
			set { forceModified = value; }
		}

		public string DefaultFileName {
			get { return wpControlTxt.DefaultFileName; }
			set { wpControlTxt.DefaultFileName = value; }
		}
		
		public bool LoadDocumentRTF(string fname) {
			return wpControlTxt.LoadDocumentRTF(fname);
		}

		public void SetSaveAsDefault() {
			wpControlTxt.SetSaveAsDefault();
		}

		public bool ClosedStatus {
			get { return wpControlTxt.ClosedStatus; }
		}
		
		private void DialogWP_FormClosing(object sender, FormClosingEventArgs e) {

			e.Cancel = !wpControlTxt.SaveIfModified();

		}

		private void DialogWP_Shown(object sender, System.EventArgs e) {
			// ForceModified has to be set before the dialog is shown to take effect.
			if (forceModified)
				wpControlTxt.ForceModified();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if(components != null) {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.wpControlTxt = new TalsaFen.SolarApplication.Controls.WPControl();
			this.SuspendLayout();
			// 
			// wpControlTxt
			// 
			this.wpControlTxt.DefaultFileName = "";
			this.wpControlTxt.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wpControlTxt.EditTemplate = false;
			this.wpControlTxt.Location = new System.Drawing.Point(0, 0);
			this.wpControlTxt.Name = "wpControlTxt";
			this.wpControlTxt.Size = new System.Drawing.Size(982, 715);
			this.wpControlTxt.TabIndex = 0;
			this.wpControlTxt.TitleWP = "";
			// 
			// DialogWP
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(982, 715);
			this.Controls.Add(this.wpControlTxt);
			this.MinimizeBox = false;
			this.Name = "DialogWP";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "DialogWP";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DialogWP_FormClosing);
			this.Shown += new System.EventHandler(this.DialogWP_Shown);
			this.ResumeLayout(false);

		}
		#endregion
	}

}
