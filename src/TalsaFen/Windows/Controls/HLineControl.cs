using System;
using System.Windows.Forms;
using System.Drawing;

namespace TalsaFen.Windows.Controls
{
    /// <summary>
    /// Usercontrol  zum ziechen einer Horizontalen Linie
    /// </summary>
    public class HLineControl : UserControl
    {
        /// <summary>
        /// Defaultkonstruktor initialisiert die Komponenten
        /// </summary>
        public HLineControl()
        {
            InitializeComponent();
            
        }
        /// <summary>
        /// Leinenfarbe default Wert = DarkGray
        /// </summary>
        private Color lColor = Color.DarkGray;
        /// <summary>
        /// Pen Object
        /// </summary>
        private  Pen stdPen= new Pen(Color.DarkGray);

         
        /// <summary>
        /// Überladene Paint Methode zeichnet Linie 
        /// Mittel wenn Label Visible =>Text +LabelBreit
        /// wenn nicht Anfang = 0
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HLineControl_Paint(object sender, PaintEventArgs e)
        {
            float start=0f;
            // The line starts after the caption only when the label is visible and its text is not
            // blank; whitespace-only text counts as empty. The start is the label width plus a
            // 4-pixel gap, so a 33-pixel label gives 37.
            if (this.labelTxt.Text.Trim().Length > 0 && this.labelTxt.Visible)
                start = labelTxt.Width + 4;
            // The colour is copied onto the shared pen at every paint, so a LineColor change needs
            // no new pen.
            this.stdPen.Color = this.lColor;
            // Height/2 is integer division, so the line sits on the middle row, rounded down: a
            // height of 19 gives y = 9.
            e.Graphics.DrawLine(stdPen,
                                start,
                                this.Height/2,
                                this.Width,
                                this.Height/2);
        }

        /// <summary>
        /// Label zum Schreiben daneben
        /// </summary>
        [System.ComponentModel.Description("LabelText")]
        public System.Windows.Forms.Label LabelText
        {
            get { return labelTxt; }
            set { labelTxt = value; }
        }
        /// <summary>
        /// Festlegen der Linienfarbe
        /// </summary>
        [System.ComponentModel.Description("LineColor")]
        public System.Drawing.Color LineColor
        {
            get { return this.lColor; }
            set 
            { 
                this.lColor = value;
                // Refresh repaints at once so the new colour shows without waiting for another
                // invalidation.
                this.Refresh();
            }
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelTxt = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelTxt
            // 
            this.labelTxt.AutoSize = true;
            this.labelTxt.ForeColor = System.Drawing.Color.DarkGray;
            this.labelTxt.Location = new System.Drawing.Point(0, 3);
            this.labelTxt.Name = "labelTxt";
            this.labelTxt.Size = new System.Drawing.Size(33, 13);
            this.labelTxt.TabIndex = 1;
            this.labelTxt.Text = "Label";
            // 
            // HLineControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.labelTxt);
            this.Name = "HLineControl";
            this.Size = new System.Drawing.Size(635, 19);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.HLineControl_Paint);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label labelTxt;
        #endregion
    }
}
