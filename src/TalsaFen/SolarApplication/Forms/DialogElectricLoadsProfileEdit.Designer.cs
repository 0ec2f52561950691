namespace TalsaFen.SolarApplication.Forms
{
    partial class DialogElectricLoadsProfileEdit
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
            this.panelControlName = new DevExpress.XtraEditors.PanelControl();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.textEditName = new DevExpress.XtraEditors.TextEdit();
            this.electricLoadsProfileEdit = new TalsaFen.SolarApplication.Controls.ElectricLoadsProfileEdit();
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlName)).BeginInit();
            this.panelControlName.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlName
            // 
            this.panelControlName.Controls.Add(this.labelControlName);
            this.panelControlName.Controls.Add(this.textEditName);
            this.panelControlName.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlName.Location = new System.Drawing.Point(0, 0);
            this.panelControlName.Name = "panelControlName";
            this.panelControlName.Size = new System.Drawing.Size(621, 38);
            this.panelControlName.TabIndex = 0;
            // 
            // labelControlName
            // 
            this.labelControlName.Location = new System.Drawing.Point(12, 12);
            this.labelControlName.Name = "labelControlName";
            this.labelControlName.Size = new System.Drawing.Size(110, 13);
            this.labelControlName.TabIndex = 0;
            // 
            // textEditName
            // 
            this.textEditName.Location = new System.Drawing.Point(130, 9);
            this.textEditName.Name = "textEditName";
            this.textEditName.Size = new System.Drawing.Size(300, 20);
            this.textEditName.TabIndex = 1;
            // 
            // electricLoadsProfileEdit
            // 
            this.electricLoadsProfileEdit.App = null;
            this.electricLoadsProfileEdit.CurProfile = null;
            this.electricLoadsProfileEdit.DoubleClickEdit = true;
            this.electricLoadsProfileEdit.DoubleClickShow = false;
            this.electricLoadsProfileEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.electricLoadsProfileEdit.Editable = true;
            this.electricLoadsProfileEdit.LoadSaveProfiles = false;
            this.electricLoadsProfileEdit.Location = new System.Drawing.Point(0, 38);
            this.electricLoadsProfileEdit.Name = "electricLoadsProfileEdit";
            this.electricLoadsProfileEdit.ShowProfileName = false;
            this.electricLoadsProfileEdit.Size = new System.Drawing.Size(621, 613);
            this.electricLoadsProfileEdit.TabIndex = 1;
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.Controls.Add(this.simpleButtonCancel);
            this.panelControlButtons.Controls.Add(this.simpleButtonOk);
            this.panelControlButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlButtons.Location = new System.Drawing.Point(0, 651);
            this.panelControlButtons.Name = "panelControlButtons";
            this.panelControlButtons.Size = new System.Drawing.Size(621, 42);
            this.panelControlButtons.TabIndex = 2;
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(529, 9);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(80, 24);
            this.simpleButtonCancel.TabIndex = 1;
            this.simpleButtonCancel.Text = "&Annulla";
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.Location = new System.Drawing.Point(441, 9);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(80, 24);
            this.simpleButtonOk.TabIndex = 0;
            this.simpleButtonOk.Text = "&Ok";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // DialogElectricLoadsProfileEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.simpleButtonCancel;
            this.ClientSize = new System.Drawing.Size(621, 693);
            this.Controls.Add(this.electricLoadsProfileEdit);
            this.Controls.Add(this.panelControlName);
            this.Controls.Add(this.panelControlButtons);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogElectricLoadsProfileEdit";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.panelControlName)).EndInit();
            this.panelControlName.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEditName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControlName;
        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.TextEdit textEditName;
        private TalsaFen.SolarApplication.Controls.ElectricLoadsProfileEdit electricLoadsProfileEdit;
        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
    }
}
