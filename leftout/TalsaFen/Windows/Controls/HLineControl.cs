/*
 * A user control that draws a horizontal line through its vertical middle, starting just right of
 * a caption label when that label shows non-blank text. Each paint reuses one pen and sets it to
 * the stored line color.
 */
#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace TalsaFen.Windows.Controls
{
    public class HLineControl : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components = null;
        private Label labelTxt;
        private Color lColor = Color.DarkGray;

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
            this.labelTxt = new System.Windows.Forms.Label();
            this.SuspendLayout();

            this.labelTxt.AutoSize = true;
            this.labelTxt.ForeColor = System.Drawing.Color.DarkGray;
            this.labelTxt.Location = new System.Drawing.Point(0, 3);
            this.labelTxt.Name = "labelTxt";
            this.labelTxt.Size = new System.Drawing.Size(33, 13);
            this.labelTxt.TabIndex = 1;
            this.labelTxt.Text = "Label";
            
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

        public HLineControl()
        {
            InitializeComponent();
        }

        Pen stdPen = new Pen(Color.DarkGray);

        private void HLineControl_Paint(object sender, PaintEventArgs e)
        {
            float st = 0;
            // Example: a visible label 33 pixels wide starts the line at x = 37; hidden or blank
            // text starts it at 0.
            if(LabelText.Text.Trim().Length>0 && LabelText.Visible)
                st = LabelText.Width+4;
            stdPen.Color = lColor;
            e.Graphics.DrawLine(stdPen, st, Height / 2, Width, Height / 2);
        }

        [Description("LabelText")]
        public Label LabelText
        {
            get { return labelTxt; }
            set { labelTxt = value; }
        }

        [Description("LineColor")]
        public Color LineColor
        {
            get { return lColor; }
            // Refresh repaints at once so the new color shows without waiting.
            set { lColor = value; Refresh(); }
        }

    }
}
