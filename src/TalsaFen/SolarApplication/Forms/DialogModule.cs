/*
 * Hosts a ModuleControl passed in by the caller inside a fixed-size dialog panel. Its
 * select-button flag and selected module are read from and written to that control directly, so
 * the dialog holds no module state of its own.
 */
namespace TalsaFen.SolarApplication.Forms 
{
	using System.ComponentModel;
	using System.Windows.Forms;

	using TalsaFen.Solar.FTVElements;

	using TalsaFen.SolarApplication.Controls;
	using TalsaFen.SolarApplication.Application;

	public class DialogModule : BaseDialog
	{
		private TalsaFen.SolarApplication.Controls.ModuleControl cntrlMod;
		private System.Windows.Forms.Panel panelBack;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
				components.Dispose();
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogModule));
			this.panelBack = new System.Windows.Forms.Panel();
			this.SuspendLayout();
			// 
			// panelBack
			// 
			resources.ApplyResources(this.panelBack, "panelBack");
			this.panelBack.Name = "panelBack";
			// 
			// DialogModule
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.panelBack);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DialogModule";
			this.ShowInTaskbar = false;
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// The control is attached only after InitializeComponent, because panelBack is created
		/// there; earlier, the panel would still be null.
		/// </summary>
		public DialogModule(PVApplication pvapp, ModuleControl cm)
		{
			cntrlMod = cm;

			InitializeComponent();
			cntrlMod.SetParentPanel(panelBack, true);
		}

		/// <summary>
		/// Setting this changes the wrapped control directly, whether before or after the dialog is
		/// shown.
		/// </summary>
		public bool ShowSelectButtons
		{
			get { return cntrlMod.ShowSelectButtons; }
			set { cntrlMod.ShowSelectButtons = value; }
		}
		public PVModuleFeature SelectedModule
		{
			get { return cntrlMod.SelectedModule; }
		}
	}
}
