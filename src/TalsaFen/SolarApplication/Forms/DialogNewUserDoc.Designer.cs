namespace TalsaFen.SolarApplication.Forms
{
    partial class DialogNewUserDoc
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
            this.labelControlDescription = new DevExpress.XtraEditors.LabelControl();
            this.textEditDescription = new DevExpress.XtraEditors.TextEdit();
            this.radioGroupMode = new DevExpress.XtraEditors.RadioGroup();
            this.comboBoxEditTemplate = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditFile = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonBrowse = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTemplate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFile.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlDescription
            // 
            this.labelControlDescription.Location = new System.Drawing.Point(12, 15);
            this.labelControlDescription.Name = "labelControlDescription";
            this.labelControlDescription.Size = new System.Drawing.Size(80, 13);
            this.labelControlDescription.TabIndex = 0;
            this.labelControlDescription.Text = "Descrizione";
            // 
            // textEditDescription
            // 
            this.textEditDescription.Location = new System.Drawing.Point(98, 12);
            this.textEditDescription.Name = "textEditDescription";
            this.textEditDescription.Size = new System.Drawing.Size(330, 20);
            this.textEditDescription.TabIndex = 1;
            // 
            // radioGroupMode
            // 
            this.radioGroupMode.Location = new System.Drawing.Point(12, 42);
            this.radioGroupMode.Name = "radioGroupMode";
            this.radioGroupMode.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Da modello"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Da file"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Vuoto")});
            this.radioGroupMode.Size = new System.Drawing.Size(80, 84);
            this.radioGroupMode.TabIndex = 2;
            this.radioGroupMode.SelectedIndexChanged += new System.EventHandler(this.radioGroupMode_SelectedIndexChanged);
            // 
            // comboBoxEditTemplate
            // 
            this.comboBoxEditTemplate.Location = new System.Drawing.Point(98, 46);
            this.comboBoxEditTemplate.Name = "comboBoxEditTemplate";
            this.comboBoxEditTemplate.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditTemplate.Size = new System.Drawing.Size(330, 20);
            this.comboBoxEditTemplate.TabIndex = 3;
            // 
            // textEditFile
            // 
            this.textEditFile.Location = new System.Drawing.Point(98, 74);
            this.textEditFile.Name = "textEditFile";
            this.textEditFile.Size = new System.Drawing.Size(298, 20);
            this.textEditFile.TabIndex = 4;
            // 
            // simpleButtonBrowse
            // 
            this.simpleButtonBrowse.Location = new System.Drawing.Point(402, 72);
            this.simpleButtonBrowse.Name = "simpleButtonBrowse";
            this.simpleButtonBrowse.Size = new System.Drawing.Size(26, 24);
            this.simpleButtonBrowse.TabIndex = 5;
            this.simpleButtonBrowse.Text = "...";
            this.simpleButtonBrowse.Click += new System.EventHandler(this.simpleButtonBrowse_Click);
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(348, 136);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(80, 24);
            this.simpleButtonCancel.TabIndex = 7;
            this.simpleButtonCancel.Text = "&Annulla";
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.Location = new System.Drawing.Point(260, 136);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new System.Drawing.Size(80, 24);
            this.simpleButtonOk.TabIndex = 6;
            this.simpleButtonOk.Text = "&Ok";
            this.simpleButtonOk.Click += new System.EventHandler(this.simpleButtonOk_Click);
            // 
            // DialogNewUserDoc
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.CancelButton = this.simpleButtonCancel;
            this.ClientSize = new System.Drawing.Size(440, 172);
            this.Controls.Add(this.labelControlDescription);
            this.Controls.Add(this.textEditDescription);
            this.Controls.Add(this.radioGroupMode);
            this.Controls.Add(this.comboBoxEditTemplate);
            this.Controls.Add(this.textEditFile);
            this.Controls.Add(this.simpleButtonBrowse);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.simpleButtonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogNewUserDoc";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nuovo documento";
            ((System.ComponentModel.ISupportInitialize)(this.textEditDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTemplate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditFile.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl labelControlDescription;
        private DevExpress.XtraEditors.TextEdit textEditDescription;
        private DevExpress.XtraEditors.RadioGroup radioGroupMode;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTemplate;
        private DevExpress.XtraEditors.TextEdit textEditFile;
        private DevExpress.XtraEditors.SimpleButton simpleButtonBrowse;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
    }
}
