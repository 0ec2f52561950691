namespace TalsaFen.SolarApplication.Controls
{
    partial class GraphControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraCharts.ChartControl chartControl;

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

        private void InitializeComponent()
        {
            this.chartControl = new DevExpress.XtraCharts.ChartControl();
            this.SuspendLayout();
            // 
            // chartControl
            // 
            this.chartControl.Diagram = new DevExpress.XtraCharts.XYDiagram();
            this.chartControl.Titles.Add(new DevExpress.XtraCharts.ChartTitle());
            this.chartControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl.Location = new System.Drawing.Point(0, 0);
            this.chartControl.Name = "chartControl";
            this.chartControl.Size = new System.Drawing.Size(400, 300);
            this.chartControl.TabIndex = 0;
            // 
            // GraphControl
            // 
            this.Controls.Add(this.chartControl);
            this.Name = "GraphControl";
            this.Size = new System.Drawing.Size(400, 300);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
