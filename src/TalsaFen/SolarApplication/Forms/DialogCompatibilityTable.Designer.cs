namespace TalsaFen.SolarApplication.Forms
{
	partial class DialogCompatibilityTable
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
			this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
			this.panelBack = new System.Windows.Forms.Panel();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.textEditInverter = new DevExpress.XtraEditors.TextEdit();
			this.textEditModule = new DevExpress.XtraEditors.TextEdit();
			this.simpleButtonInverterModify = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonModuleModify = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
			this.panelControlButtons.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditInverter.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditModule.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControlButtons
			// 
			this.panelControlButtons.Controls.Add(this.simpleButtonCancel);
			this.panelControlButtons.Controls.Add(this.simpleButtonOk);
			this.panelControlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControlButtons.Location = new System.Drawing.Point(0, 410);
			this.panelControlButtons.Name = "panelControlButtons";
			this.panelControlButtons.Size = new System.Drawing.Size(1019, 38);
			this.panelControlButtons.TabIndex = 7;
			// 
			// simpleButtonCancel
			// 
			this.simpleButtonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.simpleButtonCancel.Location = new System.Drawing.Point(889, 6);
			this.simpleButtonCancel.Name = "simpleButtonCancel";
			this.simpleButtonCancel.Size = new System.Drawing.Size(119, 25);
			this.simpleButtonCancel.TabIndex = 1;
			this.simpleButtonCancel.Text = "&Annulla";
			// 
			// simpleButtonOk
			// 
			this.simpleButtonOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.simpleButtonOk.Location = new System.Drawing.Point(764, 6);
			this.simpleButtonOk.Name = "simpleButtonOk";
			this.simpleButtonOk.Size = new System.Drawing.Size(119, 25);
			this.simpleButtonOk.TabIndex = 0;
			this.simpleButtonOk.Text = "&Ok";
			// 
			// panelBack
			// 
			this.panelBack.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panelBack.Location = new System.Drawing.Point(12, 78);
			this.panelBack.Name = "panelBack";
			this.panelBack.Size = new System.Drawing.Size(996, 326);
			this.panelBack.TabIndex = 8;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(12, 15);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(50, 16);
			this.labelControl1.TabIndex = 9;
			this.labelControl1.Text = "Inverter:";
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(12, 45);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(42, 16);
			this.labelControl2.TabIndex = 10;
			this.labelControl2.Text = "Moduli:";
			// 
			// textEditInverter
			// 
			this.textEditInverter.Enabled = false;
			this.textEditInverter.EnterMoveNextControl = true;
			this.textEditInverter.Location = new System.Drawing.Point(91, 12);
			this.textEditInverter.Name = "textEditInverter";
			this.textEditInverter.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.textEditInverter.Properties.Appearance.Options.UseForeColor = true;
			this.textEditInverter.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditInverter.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.textEditInverter.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEditInverter.Properties.ReadOnly = true;
			this.textEditInverter.Size = new System.Drawing.Size(385, 22);
			this.textEditInverter.TabIndex = 73;
			// 
			// textEditModule
			// 
			this.textEditModule.Enabled = false;
			this.textEditModule.EnterMoveNextControl = true;
			this.textEditModule.Location = new System.Drawing.Point(91, 42);
			this.textEditModule.Name = "textEditModule";
			this.textEditModule.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.textEditModule.Properties.Appearance.Options.UseForeColor = true;
			this.textEditModule.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditModule.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.textEditModule.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEditModule.Properties.ReadOnly = true;
			this.textEditModule.Size = new System.Drawing.Size(385, 22);
			this.textEditModule.TabIndex = 74;
			// 
			// simpleButtonInverterModify
			// 
			this.simpleButtonInverterModify.Location = new System.Drawing.Point(482, 11);
			this.simpleButtonInverterModify.Name = "simpleButtonInverterModify";
			this.simpleButtonInverterModify.Size = new System.Drawing.Size(109, 23);
			this.simpleButtonInverterModify.TabIndex = 75;
			this.simpleButtonInverterModify.Text = "Seleziona...";
			this.simpleButtonInverterModify.Click += new System.EventHandler(this.simpleButtonInverterModify_Click);
			// 
			// simpleButtonModuleModify
			// 
			this.simpleButtonModuleModify.Location = new System.Drawing.Point(482, 41);
			this.simpleButtonModuleModify.Name = "simpleButtonModuleModify";
			this.simpleButtonModuleModify.Size = new System.Drawing.Size(109, 23);
			this.simpleButtonModuleModify.TabIndex = 76;
			this.simpleButtonModuleModify.Text = "Seleziona...";
			this.simpleButtonModuleModify.Click += new System.EventHandler(this.simpleButtonModuleModify_Click);
			// 
			// DialogCompatibilityTable
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(1019, 448);
			this.Controls.Add(this.simpleButtonModuleModify);
			this.Controls.Add(this.simpleButtonInverterModify);
			this.Controls.Add(this.textEditModule);
			this.Controls.Add(this.textEditInverter);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.panelBack);
			this.Controls.Add(this.panelControlButtons);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(570, 440);
			this.Name = "DialogCompatibilityTable";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Compatibilità Inverter - Campo fotovoltaico";
			((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
			this.panelControlButtons.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.textEditInverter.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditModule.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraEditors.PanelControl panelControlButtons;
		private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
		private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
		private System.Windows.Forms.Panel panelBack;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.TextEdit textEditInverter;
		private DevExpress.XtraEditors.TextEdit textEditModule;
		private DevExpress.XtraEditors.SimpleButton simpleButtonInverterModify;
		private DevExpress.XtraEditors.SimpleButton simpleButtonModuleModify;
	}
}
