namespace TalsaFen.SolarApplication.Forms
{
    partial class DialogElectricDimensioningPreferences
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
            this.labelControlAll = new DevExpress.XtraEditors.LabelControl();
            this.listBoxControlAll = new DevExpress.XtraEditors.ListBoxControl();
            this.labelControlPreferred = new DevExpress.XtraEditors.LabelControl();
            this.listBoxControlPreferred = new DevExpress.XtraEditors.ListBoxControl();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRemove = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonUp = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonDown = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlPreferred)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlAll
            // 
            this.labelControlAll.Location = new System.Drawing.Point(12, 9);
            this.labelControlAll.Name = "labelControlAll";
            this.labelControlAll.Size = new System.Drawing.Size(180, 13);
            this.labelControlAll.TabIndex = 0;
            this.labelControlAll.Text = "Produttori";
            // 
            // listBoxControlAll
            // 
            this.listBoxControlAll.Location = new System.Drawing.Point(12, 28);
            this.listBoxControlAll.Name = "listBoxControlAll";
            this.listBoxControlAll.Size = new System.Drawing.Size(180, 220);
            this.listBoxControlAll.TabIndex = 1;
            this.listBoxControlAll.DoubleClick += new System.EventHandler(this.simpleButtonAdd_Click);
            // 
            // labelControlPreferred
            // 
            this.labelControlPreferred.Location = new System.Drawing.Point(244, 9);
            this.labelControlPreferred.Name = "labelControlPreferred";
            this.labelControlPreferred.Size = new System.Drawing.Size(180, 13);
            this.labelControlPreferred.TabIndex = 2;
            this.labelControlPreferred.Text = "Produttori preferiti";
            // 
            // listBoxControlPreferred
            // 
            this.listBoxControlPreferred.Location = new System.Drawing.Point(244, 28);
            this.listBoxControlPreferred.Name = "listBoxControlPreferred";
            this.listBoxControlPreferred.Size = new System.Drawing.Size(180, 220);
            this.listBoxControlPreferred.TabIndex = 3;
            this.listBoxControlPreferred.DoubleClick += new System.EventHandler(this.simpleButtonRemove_Click);
            // 
            // simpleButtonAdd
            // 
            this.simpleButtonAdd.Location = new System.Drawing.Point(200, 90);
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Size = new System.Drawing.Size(36, 24);
            this.simpleButtonAdd.TabIndex = 4;
            this.simpleButtonAdd.Text = ">";
            this.simpleButtonAdd.Click += new System.EventHandler(this.simpleButtonAdd_Click);
            // 
            // simpleButtonRemove
            // 
            this.simpleButtonRemove.Location = new System.Drawing.Point(200, 122);
            this.simpleButtonRemove.Name = "simpleButtonRemove";
            this.simpleButtonRemove.Size = new System.Drawing.Size(36, 24);
            this.simpleButtonRemove.TabIndex = 5;
            this.simpleButtonRemove.Text = "<";
            this.simpleButtonRemove.Click += new System.EventHandler(this.simpleButtonRemove_Click);
            // 
            // simpleButtonUp
            // 
            this.simpleButtonUp.Location = new System.Drawing.Point(432, 90);
            this.simpleButtonUp.Name = "simpleButtonUp";
            this.simpleButtonUp.Size = new System.Drawing.Size(50, 24);
            this.simpleButtonUp.TabIndex = 6;
            this.simpleButtonUp.Text = "Su";
            this.simpleButtonUp.Click += new System.EventHandler(this.simpleButtonUp_Click);
            // 
            // simpleButtonDown
            // 
            this.simpleButtonDown.Location = new System.Drawing.Point(432, 122);
            this.simpleButtonDown.Name = "simpleButtonDown";
            this.simpleButtonDown.Size = new System.Drawing.Size(50, 24);
            this.simpleButtonDown.TabIndex = 7;
            this.simpleButtonDown.Text = "Giù";
            this.simpleButtonDown.Click += new System.EventHandler(this.simpleButtonDown_Click);
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(402, 260);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(80, 24);
            this.simpleButtonCancel.TabIndex = 9;
            this.simpleButtonCancel.Text = "&Annulla";
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.Location = new System.Drawing.Point(314, 260);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(80, 24);
            this.simpleButtonOk.TabIndex = 8;
            this.simpleButtonOk.Text = "&Ok";
            // 
            // DialogElectricDimensioningPreferences
            // 
            this.AcceptButton = this.simpleButtonOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.simpleButtonCancel;
            this.ClientSize = new System.Drawing.Size(494, 296);
            this.Controls.Add(this.labelControlAll);
            this.Controls.Add(this.listBoxControlAll);
            this.Controls.Add(this.labelControlPreferred);
            this.Controls.Add(this.listBoxControlPreferred);
            this.Controls.Add(this.simpleButtonAdd);
            this.Controls.Add(this.simpleButtonRemove);
            this.Controls.Add(this.simpleButtonUp);
            this.Controls.Add(this.simpleButtonDown);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogElectricDimensioningPreferences";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Produttori preferiti";
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlPreferred)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControlAll;
        private DevExpress.XtraEditors.ListBoxControl listBoxControlAll;
        private DevExpress.XtraEditors.LabelControl labelControlPreferred;
        private DevExpress.XtraEditors.ListBoxControl listBoxControlPreferred;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRemove;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUp;
        private DevExpress.XtraEditors.SimpleButton simpleButtonDown;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
    }
}
