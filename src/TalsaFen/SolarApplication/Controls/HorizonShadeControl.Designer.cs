namespace TalsaFen.SolarApplication.Controls
{
    partial class HorizonShadeControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HorizonShadeControl));
            this.panelControlLegend = new DevExpress.XtraEditors.PanelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAzimuth = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAzimutValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControlElevationValue = new DevExpress.XtraEditors.LabelControl();
            this.labelControlElevation = new DevExpress.XtraEditors.LabelControl();
            this.picture = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLegend)).BeginInit();
            this.panelControlLegend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picture)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlLegend
            // 
            resources.ApplyResources(this.panelControlLegend, "panelControlLegend");
            this.panelControlLegend.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControlLegend.Controls.Add(this.labelControl6);
            this.panelControlLegend.Controls.Add(this.labelControl5);
            this.panelControlLegend.Controls.Add(this.labelControl4);
            this.panelControlLegend.Controls.Add(this.labelControl3);
            this.panelControlLegend.Controls.Add(this.labelControl2);
            this.panelControlLegend.Controls.Add(this.labelControl1);
            this.panelControlLegend.Name = "panelControlLegend";
            // 
            // labelControl6
            // 
            this.labelControl6.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl6.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // labelControl5
            // 
            this.labelControl5.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl5.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl4.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl3.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl2.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControl1.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControlAzimuth
            // 
            resources.ApplyResources(this.labelControlAzimuth, "labelControlAzimuth");
            this.labelControlAzimuth.Name = "labelControlAzimuth";
            // 
            // labelControlAzimutValue
            // 
            resources.ApplyResources(this.labelControlAzimutValue, "labelControlAzimutValue");
            this.labelControlAzimutValue.Name = "labelControlAzimutValue";
            // 
            // labelControlElevationValue
            // 
            resources.ApplyResources(this.labelControlElevationValue, "labelControlElevationValue");
            this.labelControlElevationValue.Name = "labelControlElevationValue";
            // 
            // labelControlElevation
            // 
            resources.ApplyResources(this.labelControlElevation, "labelControlElevation");
            this.labelControlElevation.Name = "labelControlElevation";
            // 
            // picture
            // 
            this.picture.Cursor = System.Windows.Forms.Cursors.Default;
            resources.ApplyResources(this.picture, "picture");
            this.picture.Name = "picture";
            this.picture.TabStop = false;
            this.picture.Paint += new System.Windows.Forms.PaintEventHandler(this.picture_Paint);
            this.picture.MouseClick += new System.Windows.Forms.MouseEventHandler(this.picture_MouseClick);
            this.picture.MouseMove += new System.Windows.Forms.MouseEventHandler(this.picture_MouseMove);
            this.picture.Resize += new System.EventHandler(this.picture_Resize);
            // 
            // HorizonShadeControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelControlElevationValue);
            this.Controls.Add(this.labelControlElevation);
            this.Controls.Add(this.labelControlAzimutValue);
            this.Controls.Add(this.labelControlAzimuth);
            this.Controls.Add(this.panelControlLegend);
            this.Controls.Add(this.picture);
            this.Name = "HorizonShadeControl";
            ((System.ComponentModel.ISupportInitialize)(this.panelControlLegend)).EndInit();
            this.panelControlLegend.ResumeLayout(false);
            this.panelControlLegend.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox picture;
        private DevExpress.XtraEditors.PanelControl panelControlLegend;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControlAzimuth;
        private DevExpress.XtraEditors.LabelControl labelControlAzimutValue;
        private DevExpress.XtraEditors.LabelControl labelControlElevationValue;
        private DevExpress.XtraEditors.LabelControl labelControlElevation;
    }
}
