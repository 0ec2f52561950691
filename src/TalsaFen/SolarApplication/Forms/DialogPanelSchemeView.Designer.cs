namespace TalsaFen.SolarApplication.Forms
{
    partial class DialogPanelSchemeView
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
            this.panelSchemeViewControl = new TalsaFen.SolarApplication.Controls.PanelSchemeViewControl();
            this.SuspendLayout();
            // 
            // panelSchemeViewControl
            // 
            this.panelSchemeViewControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSchemeViewControl.Location = new System.Drawing.Point(0, 0);
            this.panelSchemeViewControl.Name = "panelSchemeViewControl";
            this.panelSchemeViewControl.TabIndex = 0;
            // 
            // DialogPanelSchemeView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(300, 240);
            this.Controls.Add(this.panelSchemeViewControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogPanelSchemeView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.ResumeLayout(false);
        }

        private TalsaFen.SolarApplication.Controls.PanelSchemeViewControl panelSchemeViewControl;
    }
}
