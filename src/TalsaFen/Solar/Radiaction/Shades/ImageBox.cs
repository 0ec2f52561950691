/*
 * Loads a picture file scaled to a fixed height with its aspect ratio kept. It draws the picture
 * at a stored or given position, either opaque or at reduced opacity, and can outline it with a
 * red frame.
 */
using System;
using System.Drawing;
using System.IO;

namespace TalsaFen.Solar.Radiaction.Shades
{
    [Serializable]
    public class ImageBox
    {
        [NonSerialized]
        private System.Drawing.Imaging.ColorMatrix colorMatrix;
        [NonSerialized]
        private System.Drawing.Imaging.ImageAttributes imageAtt;
        /// <summary>
        /// Identity color matrix except for the alpha scale of 0.6, so a pixel with alpha 255 is
        /// drawn at 153.
        /// </summary>
        private float[][] matrixItems = {
								new float[] {1, 0, 0, 0, 0},
								new float[] {0, 1, 0, 0, 0},
								new float[] {0, 0, 1, 0, 0},
								new float[] {0, 0, 0, 0.6f, 0},
								new float[] {0, 0, 0, 0, 1}};
        Bitmap bmp;
        public int Width;
        /// <summary>
        /// Copies the static H_IMAGE when the object is built, so later changes to H_IMAGE affect
        /// only new instances.
        /// </summary>
        public int Height = H_IMAGE;
        public int X;
        public int Y;
        public static int H_IMAGE = 250;
        public Bitmap Image
        {
            get { return bmp; }
        }

        /// <summary>
        /// If the file is missing or cannot be loaded, bmp stays null and every Draw call does
        /// nothing.
        /// </summary>
        public ImageBox(string fname)
        {
            if (File.Exists(fname))
            {
                colorMatrix = new System.Drawing.Imaging.ColorMatrix(matrixItems);
                imageAtt = new System.Drawing.Imaging.ImageAttributes();
                imageAtt.SetColorMatrix(colorMatrix, System.Drawing.Imaging.ColorMatrixFlag.Default, System.Drawing.Imaging.ColorAdjustType.Bitmap);

                try
                {
                    using (Bitmap bmp1 = new Bitmap(fname))
                    {
                        // Keeps the aspect ratio. A 1000x500 source gives 250 / 500 × 1000 = 500,
                        // and the cast truncates any fraction.
                        Width = (int)((double)Height / (double)bmp1.Height * bmp1.Width);
                        // Drawing from a resized copy lets the using block dispose the bitmap that
                        // was loaded from the file.
                        bmp = new Bitmap(bmp1, Width, Height);
                    }
                }
                catch (System.Exception) { }
            }
        }

        public void SetPosition(int x, int y)
        {
            X = x;
            Y = y;
        }

        /// <summary>
        /// Stretches the whole bitmap to the destination rectangle. When blend is true, the draw
        /// goes through the 60% alpha attributes.
        /// </summary>
        public void Draw(Graphics g, int x, int y, int dstWidth, int dstHeight, bool blend)
        {
            if (bmp != null)
            {
                int width = bmp.Width;
                int height = bmp.Height;

                if (blend)
                    g.DrawImage(bmp, new Rectangle(x, y, dstWidth, dstHeight), 0, 0, width, height, GraphicsUnit.Pixel, imageAtt);
                else
                    g.DrawImage(bmp, new Rectangle(x, y, dstWidth, dstHeight), 0, 0, width, height, GraphicsUnit.Pixel);
            }
        }

        /// <summary>
        /// Stores x and y as the position, so Draw(g) and Box reuse them, then draws at the scaled
        /// size.
        /// </summary>
        public void Draw(Graphics g, int x, int y, bool blend)
        {
            if (bmp != null)
            {
                X = x; Y = y;
                Draw(g, x, y, Width, Height, blend);
            }
        }

        public void Draw(Graphics g)
        {
            Draw(g, X, Y, false);
        }

        /// <summary>
        /// Outlines the stored position and size with a red 3-pixel pen, even when no image was
        /// loaded.
        /// </summary>
        public void Box(Graphics g)
        {
            g.DrawRectangle(new Pen(Color.Red, 3), X, Y, Width, Height);
        }
    }
}
