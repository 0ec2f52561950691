using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;

using TalsaFen.Solar.FTVElements;
using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Reports;

namespace TalsaFen.SolarApplication.Forms {
	/// <summary>
	/// Summary description for BaseDialog.
	/// </summary>
	public class BaseDialog : DevExpress.XtraEditors.XtraForm 	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Common base form for the application's dialogs. The designer scales it by DPI from a 120
		/// dpi design base.
		/// </summary>
		public BaseDialog()
		{
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs on both paths, so the form's own resources are released whether or not
			// disposing is true.
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// BaseDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(584, 199);
			this.Name = "BaseDialog";
			this.Text = "BaseDialog";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
