namespace TalsaFen.SolarApplication.Forms
{
    partial class DialogHourWearOut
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
            this.labelControlFrom = new DevExpress.XtraEditors.LabelControl();
            this.spinEditFrom = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlTo = new DevExpress.XtraEditors.LabelControl();
            this.spinEditTo = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlValue = new DevExpress.XtraEditors.LabelControl();
            this.spinEditValue = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditValue.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlFrom
            // 
            this.labelControlFrom.Location = new System.Drawing.Point(12, 15);
            this.labelControlFrom.Name = "labelControlFrom";
            this.labelControlFrom.Size = new System.Drawing.Size(60, 13);
            this.labelControlFrom.TabIndex = 0;
            this.labelControlFrom.Text = "Dalle ore";
            // 
            // spinEditFrom
            // 
            this.spinEditFrom.Location = new System.Drawing.Point(90, 12);
            this.spinEditFrom.Name = "spinEditFrom";
            this.spinEditFrom.Properties.IsFloatValue = false;
            this.spinEditFrom.Properties.MaxValue = new decimal(new int[] { 23, 0, 0, 0 });
            this.spinEditFrom.Size = new System.Drawing.Size(70, 20);
            this.spinEditFrom.TabIndex = 1;
            // 
            // labelControlTo
            // 
            this.labelControlTo.Location = new System.Drawing.Point(12, 43);
            this.labelControlTo.Name = "labelControlTo";
            this.labelControlTo.Size = new System.Drawing.Size(60, 13);
            this.labelControlTo.TabIndex = 2;
            this.labelControlTo.Text = "Alle ore";
            // 
            // spinEditTo
            // 
            this.spinEditTo.Location = new System.Drawing.Point(90, 40);
            this.spinEditTo.Name = "spinEditTo";
            this.spinEditTo.Properties.IsFloatValue = false;
            this.spinEditTo.Properties.MaxValue = new decimal(new int[] { 23, 0, 0, 0 });
            this.spinEditTo.Size = new System.Drawing.Size(70, 20);
            this.spinEditTo.TabIndex = 3;
            // 
            // labelControlValue
            // 
            this.labelControlValue.Location = new System.Drawing.Point(12, 71);
            this.labelControlValue.Name = "labelControlValue";
            this.labelControlValue.Size = new System.Drawing.Size(60, 13);
            this.labelControlValue.TabIndex = 4;
            // 
            // spinEditValue
            // 
            this.spinEditValue.Location = new System.Drawing.Point(90, 68);
            this.spinEditValue.Name = "spinEditValue";
            this.spinEditValue.Size = new System.Drawing.Size(70, 20);
            this.spinEditValue.TabIndex = 5;
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(108, 102);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(80, 24);
            this.simpleButtonCancel.TabIndex = 7;
            this.simpleButtonCancel.Text = "&Annulla";
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.Location = new System.Drawing.Point(20, 102);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(80, 24);
            this.simpleButtonOk.TabIndex = 6;
            this.simpleButtonOk.Text = "&Ok";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // DialogHourWearOut
            // 
            this.AcceptButton = this.simpleButtonOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.simpleButtonCancel;
            this.ClientSize = new System.Drawing.Size(200, 138);
            this.Controls.Add(this.labelControlFrom);
            this.Controls.Add(this.spinEditFrom);
            this.Controls.Add(this.labelControlTo);
            this.Controls.Add(this.spinEditTo);
            this.Controls.Add(this.labelControlValue);
            this.Controls.Add(this.spinEditValue);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogHourWearOut";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Consumo orario";
            ((System.ComponentModel.ISupportInitialize)(this.spinEditFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditValue.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControlFrom;
        private DevExpress.XtraEditors.SpinEdit spinEditFrom;
        private DevExpress.XtraEditors.LabelControl labelControlTo;
        private DevExpress.XtraEditors.SpinEdit spinEditTo;
        private DevExpress.XtraEditors.LabelControl labelControlValue;
        private DevExpress.XtraEditors.SpinEdit spinEditValue;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
    }
}
