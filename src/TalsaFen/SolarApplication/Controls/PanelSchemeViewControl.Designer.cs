using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TalsaFen.Solar.FTVElements;
using TalsaFen.SolarApplication.Properties;


namespace TalsaFen.SolarApplication.Controls
{
    partial class PanelSchemeViewControl
    {
        /// <summary>
        /// Требуется переменная конструктора.
        /// </summary>
        private IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Требуемый метод для поддержки конструктора — не изменяйте 
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PanelSchemeViewControl));
            this.pictureEditSchPanel = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditOut = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditFuseIn1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditFuseIn2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditFuseIn3 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditDiodeIn1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditIn1 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditDiodeIn2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditDiodeIn3 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditIn2 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditIn3 = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditDischarger = new DevExpress.XtraEditors.PictureEdit();
            this.pictureEditFuseDischarger = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditSchPanel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditFuseIn1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditFuseIn2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditFuseIn3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditDiodeIn1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditIn1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditDiodeIn2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditDiodeIn3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditIn2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditIn3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditDischarger.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditFuseDischarger.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureEditSchPanel
            // 
            this.pictureEditSchPanel.EditValue = global::TalsaFen.SolarApplication.Properties.Resources.Sch_Panel;
            resources.ApplyResources(this.pictureEditSchPanel, "pictureEditSchPanel");
            this.pictureEditSchPanel.Name = "pictureEditSchPanel";
            this.pictureEditSchPanel.Properties.AllowFocused = false;
            this.pictureEditSchPanel.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEditSchPanel.Properties.Appearance.BackColor")));
            this.pictureEditSchPanel.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditSchPanel.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // pictureEditOut
            // 
            this.pictureEditOut.EditValue = global::TalsaFen.SolarApplication.Properties.Resources.Sch_Switch;
            resources.ApplyResources(this.pictureEditOut, "pictureEditOut");
            this.pictureEditOut.Name = "pictureEditOut";
            this.pictureEditOut.Properties.AllowFocused = false;
            this.pictureEditOut.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // pictureEditFuseIn1
            // 
            this.pictureEditFuseIn1.EditValue = global::TalsaFen.SolarApplication.Properties.Resources.Sch_Fuse;
            resources.ApplyResources(this.pictureEditFuseIn1, "pictureEditFuseIn1");
            this.pictureEditFuseIn1.Name = "pictureEditFuseIn1";
            this.pictureEditFuseIn1.Properties.AllowFocused = false;
            this.pictureEditFuseIn1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // pictureEditFuseIn2
            // 
            this.pictureEditFuseIn2.EditValue = global::TalsaFen.SolarApplication.Properties.Resources.Sch_Fuse;
            resources.ApplyResources(this.pictureEditFuseIn2, "pictureEditFuseIn2");
            this.pictureEditFuseIn2.Name = "pictureEditFuseIn2";
            this.pictureEditFuseIn2.Properties.AllowFocused = false;
            this.pictureEditFuseIn2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // pictureEditFuseIn3
            // 
            this.pictureEditFuseIn3.EditValue = global::TalsaFen.SolarApplication.Properties.Resources.Sch_Fuse;
            resources.ApplyResources(this.pictureEditFuseIn3, "pictureEditFuseIn3");
            this.pictureEditFuseIn3.Name = "pictureEditFuseIn3";
            this.pictureEditFuseIn3.Properties.AllowFocused = false;
            this.pictureEditFuseIn3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // pictureEditDiodeIn1
            // 
            this.pictureEditDiodeIn1.EditValue = global::TalsaFen.SolarApplication.Properties.Resources.Sch_Diode;
            resources.ApplyResources(this.pictureEditDiodeIn1, "pictureEditDiodeIn1");
            this.pictureEditDiodeIn1.Name = "pictureEditDiodeIn1";
            this.pictureEditDiodeIn1.Properties.AllowFocused = false;
            this.pictureEditDiodeIn1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // pictureEditIn1
            // 
            this.pictureEditIn1.EditValue = global::TalsaFen.SolarApplication.Properties.Resources.Sch_Breaker;
            resources.ApplyResources(this.pictureEditIn1, "pictureEditIn1");
            this.pictureEditIn1.Name = "pictureEditIn1";
            this.pictureEditIn1.Properties.AllowFocused = false;
            this.pictureEditIn1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // pictureEditDiodeIn2
            // 
            this.pictureEditDiodeIn2.EditValue = global::TalsaFen.SolarApplication.Properties.Resources.Sch_Diode;
            resources.ApplyResources(this.pictureEditDiodeIn2, "pictureEditDiodeIn2");
            this.pictureEditDiodeIn2.Name = "pictureEditDiodeIn2";
            this.pictureEditDiodeIn2.Properties.AllowFocused = false;
            this.pictureEditDiodeIn2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // pictureEditDiodeIn3
            // 
            this.pictureEditDiodeIn3.EditValue = global::TalsaFen.SolarApplication.Properties.Resources.Sch_Diode;
            resources.ApplyResources(this.pictureEditDiodeIn3, "pictureEditDiodeIn3");
            this.pictureEditDiodeIn3.Name = "pictureEditDiodeIn3";
            this.pictureEditDiodeIn3.Properties.AllowFocused = false;
            this.pictureEditDiodeIn3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // pictureEditIn2
            // 
            this.pictureEditIn2.EditValue = global::TalsaFen.SolarApplication.Properties.Resources.Sch_Breaker;
            resources.ApplyResources(this.pictureEditIn2, "pictureEditIn2");
            this.pictureEditIn2.Name = "pictureEditIn2";
            this.pictureEditIn2.Properties.AllowFocused = false;
            this.pictureEditIn2.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // pictureEditIn3
            // 
            this.pictureEditIn3.EditValue = global::TalsaFen.SolarApplication.Properties.Resources.Sch_Breaker;
            resources.ApplyResources(this.pictureEditIn3, "pictureEditIn3");
            this.pictureEditIn3.Name = "pictureEditIn3";
            this.pictureEditIn3.Properties.AllowFocused = false;
            this.pictureEditIn3.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // pictureEditDischarger
            // 
            this.pictureEditDischarger.EditValue = global::TalsaFen.SolarApplication.Properties.Resources.Sch_Discharger;
            resources.ApplyResources(this.pictureEditDischarger, "pictureEditDischarger");
            this.pictureEditDischarger.Name = "pictureEditDischarger";
            this.pictureEditDischarger.Properties.AllowFocused = false;
            this.pictureEditDischarger.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // pictureEditFuseDischarger
            // 
            this.pictureEditFuseDischarger.EditValue = global::TalsaFen.SolarApplication.Properties.Resources.Sch_FuseOr;
            resources.ApplyResources(this.pictureEditFuseDischarger, "pictureEditFuseDischarger");
            this.pictureEditFuseDischarger.Name = "pictureEditFuseDischarger";
            this.pictureEditFuseDischarger.Properties.AllowFocused = false;
            this.pictureEditFuseDischarger.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // PanelSchemeViewControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pictureEditFuseDischarger);
            this.Controls.Add(this.pictureEditDischarger);
            this.Controls.Add(this.pictureEditIn3);
            this.Controls.Add(this.pictureEditIn2);
            this.Controls.Add(this.pictureEditDiodeIn3);
            this.Controls.Add(this.pictureEditDiodeIn2);
            this.Controls.Add(this.pictureEditIn1);
            this.Controls.Add(this.pictureEditDiodeIn1);
            this.Controls.Add(this.pictureEditFuseIn3);
            this.Controls.Add(this.pictureEditFuseIn2);
            this.Controls.Add(this.pictureEditFuseIn1);
            this.Controls.Add(this.pictureEditOut);
            this.Controls.Add(this.pictureEditSchPanel);
            this.Name = "PanelSchemeViewControl";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditSchPanel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditFuseIn1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditFuseIn2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditFuseIn3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditDiodeIn1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditIn1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditDiodeIn2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditDiodeIn3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditIn2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditIn3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditDischarger.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditFuseDischarger.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private PictureEdit pictureEditSchPanel;
        private PictureEdit pictureEditOut;
        private PictureEdit pictureEditFuseIn1;
        private PictureEdit pictureEditFuseIn2;
        private PictureEdit pictureEditFuseIn3;
        private PictureEdit pictureEditDiodeIn1;
        private PictureEdit pictureEditIn1;
        private PictureEdit pictureEditDiodeIn2;
        private PictureEdit pictureEditDiodeIn3;
        private PictureEdit pictureEditIn2;
        private PictureEdit pictureEditIn3;
        private PictureEdit pictureEditDischarger;

        private PictureEdit pictureEditFuseDischarger;

    }
}
