namespace TalsaFen.SolarApplication.Forms
{
    partial class DialogElectricComponentEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogElectricComponentEdit));
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAddToDB = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonReadFromDB = new DevExpress.XtraEditors.SimpleButton();
            this.showElectricComponentControl = new TalsaFen.SolarApplication.Controls.ShowElectricComponentControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.Controls.Add(this.simpleButtonCancel);
            this.panelControlButtons.Controls.Add(this.simpleButtonOk);
            resources.ApplyResources(this.panelControlButtons, "panelControlButtons");
            this.panelControlButtons.Name = "panelControlButtons";
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.Name = "simpleButtonOk";
            // 
            // simpleButtonAddToDB
            // 
            this.simpleButtonAddToDB.Image = global::TalsaFen.SolarApplication.Properties.Resources.AddToDb;
            resources.ApplyResources(this.simpleButtonAddToDB, "simpleButtonAddToDB");
            this.simpleButtonAddToDB.Name = "simpleButtonAddToDB";
            this.simpleButtonAddToDB.Click += new System.EventHandler(this.simpleButtonAddToDB_Click);
            // 
            // simpleButtonReadFromDB
            // 
            this.simpleButtonReadFromDB.Image = global::TalsaFen.SolarApplication.Properties.Resources.Db;
            resources.ApplyResources(this.simpleButtonReadFromDB, "simpleButtonReadFromDB");
            this.simpleButtonReadFromDB.Name = "simpleButtonReadFromDB";
            this.simpleButtonReadFromDB.Click += new System.EventHandler(this.simpleButtonReadFromDB_Click);
            // 
            // showElectricComponentControl
            // 
            resources.ApplyResources(this.showElectricComponentControl, "showElectricComponentControl");
            this.showElectricComponentControl.Editable = true;
            this.showElectricComponentControl.Electric = null;
            this.showElectricComponentControl.Name = "showElectricComponentControl";
            // 
            // DialogElectricComponentEdit
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.simpleButtonReadFromDB);
            this.Controls.Add(this.simpleButtonAddToDB);
            this.Controls.Add(this.panelControlButtons);
            this.Controls.Add(this.showElectricComponentControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogElectricComponentEdit";
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DialogElectricComponentEdit_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private TalsaFen.SolarApplication.Controls.ShowElectricComponentControl showElectricComponentControl;
        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAddToDB;
        private DevExpress.XtraEditors.SimpleButton simpleButtonReadFromDB;
    }
}
