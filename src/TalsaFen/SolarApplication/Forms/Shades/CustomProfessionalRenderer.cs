/*
 * Draws ToolStrip menu items and buttons in the SeparatorLight colour: a filled shape when the
 * item is selected and an outline otherwise, with ellipses for menu items and slightly inset
 * rectangles for buttons.
 */
namespace TalsaFen.SolarApplication.Forms.Shades
{
    using System.Windows.Forms;
    using System.Drawing;

    class CustomProfessionalRenderer : ToolStripProfessionalRenderer
    {
        /// <summary>
        /// The base method is not called, so the default menu highlight is replaced entirely by the
        /// ellipse fitted to the content rectangle.
        /// </summary>
        protected override void OnRenderMenuItemBackground(ToolStripItemRenderEventArgs e)
        {
            if (e.Item.Selected == true)
            {
                // Brushes and pens hold GDI resources, so each one is disposed right after
                // drawing.
                using (Brush b = new SolidBrush(ProfessionalColors.SeparatorLight))
                {
                    e.Graphics.FillEllipse(b, e.Item.ContentRectangle);
                }
            }
            else
            {
                using (Pen p = new Pen(ProfessionalColors.SeparatorLight))
                {
                    e.Graphics.DrawEllipse(p, e.Item.ContentRectangle);
                }
            }
        }

        protected override void OnRenderButtonBackground(ToolStripItemRenderEventArgs e)
        {
            // Shrinks the content by 2 pixels on each side, so a 24 by 24 area at (0,0) becomes 20
            // by 20 at (2,2).
            Rectangle r = Rectangle.Inflate(e.Item.ContentRectangle, -2, -2);

            if (e.Item.Selected == true)
            {
                using (Brush b = new SolidBrush(ProfessionalColors.SeparatorLight))
                {
                    e.Graphics.FillRectangle(b, r);
                }
            }
            else
            {
                using (Pen p = new Pen(ProfessionalColors.SeparatorLight))
                {
                    e.Graphics.DrawRectangle(p, r);
                }
            }
        }

    }

}
