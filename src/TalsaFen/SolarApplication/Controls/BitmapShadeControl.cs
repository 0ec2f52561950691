/*
 * Lets the user lay bitmap images out on a scrollable picture box, drag four markers (south,
 * horizon, east and west limits) over them, and have a PanoramicShades object trace a skyline from
 * those images. All state lives in PSData: the marker setters write straight into it and repaint.
 * The mouse handlers switch between placing a new image, moving an image, deleting one or dragging
 * a marker, and each finished edit calls MakeSkyline so the red line matches the images. PSData
 * must be assigned before any handler runs, and the constructor does this with null, since every
 * member dereferences it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TalsaFen.Solar.Radiaction.Shades;

namespace TalsaFen.SolarApplication.Controls
{
    public partial class BitmapShadeControl : UserControl
    {
        /// <summary>
        /// Backing store for PSData; it is never null after construction because the setter
        /// replaces null with an empty PanoramicShades.
        /// </summary>
        private PanoramicShades _psData;

        public BitmapShadeControl()
        {
            InitializeComponent();
            // Passing null creates an empty PanoramicShades and places the default markers, so
            // every handler can use PSData without a null check.
            PSData = null;
        }

        #region PanoramicImages

        /// <summary>
        /// Height in pixels that the panel and picture box are reset to each time PSData is
        /// assigned.
        /// </summary>
        private static int H_IMAGESAREA = 380;
        public PanoramicShades PSData
        {
            get
            {
                return _psData;
            }
            set
            {
                // Shrinks the picture box back to the panel width and 380 pixels before loading,
                // so its size afterwards is regrown only from the new data's images via
                // SizePictureImages.
                panelImages.SetBounds(panelImages.Location.X, panelImages.Location.Y,
                                      panelImages.Size.Width, H_IMAGESAREA);
                pictureImages.SetBounds(0, 0, panelImages.Size.Width, H_IMAGESAREA);
                if (value == null) _psData = new PanoramicShades();
                else
                {
                    _psData = value;
                    foreach (ImageBox ib in PSData.Images) SizePictureImages(ib);
                    spinEditPanoramicAngle.Value = (decimal)PSData.PanoramicAngle;
                    // Assigning Value in code does not raise Scroll, so the skyline is not
                    // retraced here; values outside the designer range 10–200 throw
                    // ArgumentOutOfRangeException.
                    trackBarDetectionConst.Value = PSData.SkylineDetectionConst;
                }
                // Without a traced skyline the markers get defaults: east limit 5 pixels in, west
                // limit 10 pixels from the right edge, south at the centre and horizon at
                // mid-height, e.g. 5, 790, 400 and 190 for an 800×380 panel. The west limit is set
                // before South because South is clamped between the two limits.
                if (_psData.SkilinePixel == null)
                {
                    LeftBoundary = 5;
                    RightBoundary = panelImages.Width - 10;
                    South = panelImages.Width / 2;
                    HorizonLine = panelImages.Height / 2;
                }
            }
        }

        /// <summary>
        /// X pixel of the south marker; the setter keeps it between the east and west limits and
        /// repaints, e.g. with limits 5 and 790 a drag to 900 stores 790.
        /// </summary>
        private int South
        {
            get { return PSData.South; }
            set
            {
                PSData.South = Math.Min(RightBoundary, Math.Max(LeftBoundary, value));
                pictureImages.Refresh();
            }
        }
        /// <summary>
        /// Y pixel of the horizon line, clamped to 0 through the picture height, e.g. a drag to -12
        /// stores 0.
        /// </summary>
        private int HorizonLine
        {
            get { return PSData.HorizonLine; }
            set
            {
                PSData.HorizonLine = Math.Min(pictureImages.Height, Math.Max(0, value));
                pictureImages.Refresh();
            }
        }
        /// <summary>
        /// X pixel of the east limit (stored as EstBoundary), clamped between 0 and the south
        /// marker so it cannot pass to the right of south.
        /// </summary>
        private int LeftBoundary
        {
            get { return PSData.EstBoundary; }
            set
            {
                PSData.EstBoundary = Math.Min(South, Math.Max(0, value));
                pictureImages.Refresh();
            }
        }
        /// <summary>
        /// X pixel of the west limit (stored as WestBoundary), clamped between the south marker and
        /// the picture width. Because these setters read each other, the order in which they are
        /// assigned decides the stored values.
        /// </summary>
        private int RightBoundary
        {
            get { return PSData.WestBoundary; }
            set
            {
                PSData.WestBoundary = Math.Min(pictureImages.Width, Math.Max(South, value));
                pictureImages.Refresh();
            }
        }

        /// <summary>
        /// Positions an image at x, y, adds it to PSData and grows the picture box to fit it; when
        /// image is null a new ImageBox is loaded from fname. Any exception, such as a file that
        /// cannot be loaded, is swallowed and shows only as a false return.
        /// </summary>
        private bool InsertImage(string fname, int x, int y, ImageBox image)
        {
            var res = false;
            try
            {
                ImageBox ib = image == null ? new ImageBox(fname) : image;
                if (ib != null)
                {
                    ib.SetPosition(x, y);
                    PSData.Add(ib);
                    SizePictureImages(ib);
                    res = true;
                }
            }
            catch (Exception)
            {
            }
            return res;
        }

        private bool InsertImage(string fname, int x, int y)
        {
            return InsertImage(fname, x, y, null);
        }
        /// <summary>
        /// Re-inserts an existing ImageBox at its current position; used when a floating new image
        /// is dropped.
        /// </summary>
        private bool InsertImage(ImageBox img)
        {
            return InsertImage(null, img.X, img.Y, img);
        }

        /// <summary>
        /// Grows the picture box so the image's bottom-right corner fits and never shrinks it: an
        /// image at X 700 with width 300 makes the width at least 1000.
        /// </summary>
        private void SizePictureImages(ImageBox img)
        {
            if (img != null)
            {
                pictureImages.Width = Math.Max(pictureImages.Width, img.X + img.Width);
                pictureImages.Height = Math.Max(pictureImages.Height, img.Y + img.Height);
            }
        }

        /// <summary>
        /// Renders the picture box, markers included, into bmp scaled to fit with its aspect ratio
        /// kept and centred on the spare axis. The background is white only during the capture and
        /// is then restored.
        /// </summary>
        public void BitmapDraw(Bitmap bmp)
        {
            var oldBackColor = pictureImages.BackColor;
            pictureImages.BackColor = Color.White;
            var img = new Bitmap(pictureImages.Width, pictureImages.Height);
            double ratio = (double) pictureImages.Width/(double) pictureImages.Height;
            pictureImages.DrawToBitmap(img, pictureImages.Bounds);
            var g = Graphics.FromImage(bmp);
            var r = new Rectangle(0, 0, bmp.Width, bmp.Height);
            // Chooses the fit by width: an 800×400 picture (ratio 2) into a 600×600 bitmap gives
            // 1200, not below 600, so the else branch draws 600×300 at Y 150; into a 1000×300
            // bitmap 600 is below 1000, giving 600×300 at X 200.
            if (ratio*bmp.Height < bmp.Width)
            {
                r.Width = (int) (ratio*bmp.Height);
                r.X = (int) ((bmp.Width - r.Width)/2.0);
                r.Height = bmp.Height;
                r.Y = 0;
            }
            else
            {
                r.Width = bmp.Width;
                r.X = 0;
                r.Height = (int) (bmp.Width/ratio);
                r.Y = (int) ((bmp.Height - r.Height)/2.0);
            }
            g.DrawImage(img, r, 0, 0, pictureImages.Bounds.Width, pictureImages.Bounds.Height, GraphicsUnit.Pixel);
            img.Dispose();
            pictureImages.BackColor = oldBackColor;
        }
        
        /// <summary>
        /// Draws every image onto g at its own stored position, sized to half its width and 0.4 of
        /// its height.
        /// </summary>
        public void GraphicsDraw(Graphics g, int x0, int y0, int dx, int dy)
        {
            if (PSData.Images.Count > 0)
                foreach (ImageBox i in PSData.Images) i.Draw(g, i.X, i.Y, (int) (i.Width*0.5), (int) (i.Height*0.4), false);
        }

        /// <summary>
        /// Paint order sets the layering: images, then the red skyline, then the horizon, south and
        /// limit lines with labels, and last the image being added and the delete highlight, so
        /// those two stay on top. The image being moved is drawn with the true flag to set it
        /// apart.
        /// </summary>
        private void pictureImages_Paint(object sender, PaintEventArgs e)
        {
            if (PSData.Images.Count > 0)
                foreach (ImageBox ib in PSData.Images)
                    if (MoveEditImage == ib) ib.Draw(e.Graphics, ib.X, ib.Y, true);
                    else ib.Draw(e.Graphics);

            if (PSData.SkilinePixel != null)
                e.Graphics.DrawLines(new Pen(Color.Red, 2), PSData.SkilinePixel);

            var font = new Font("Microsoft Sans Serif", 10.0f, FontStyle.Bold);
            e.Graphics.DrawLine(new Pen(Color.CornflowerBlue, 3), 0, HorizonLine, pictureImages.Width, HorizonLine);
            e.Graphics.DrawString(Messages.TEXT_Horizon, font, Brushes.CornflowerBlue, 5, HorizonLine - 20);
            e.Graphics.DrawLine(new Pen(Color.Gold, 3), South, pictureImages.Height, South, 0);
            e.Graphics.DrawString(Messages.TEXT_South, font, Brushes.Blue, South + 5, pictureImages.Height - 20);
            e.Graphics.DrawLine(new Pen(Color.LimeGreen, 3), LeftBoundary, pictureImages.Height, LeftBoundary, 0);
            e.Graphics.DrawString(Messages.TEXT_EstLimit, font, Brushes.Blue, LeftBoundary + 5, pictureImages.Height - 20);
            e.Graphics.DrawLine(new Pen(Color.LimeGreen, 3), RightBoundary, pictureImages.Height, RightBoundary, 0);
            // Unlike the other labels, which start 5 pixels right of their line, the west label
            // starts 112 pixels to its left.
            e.Graphics.DrawString(Messages.TEXT_WestLimit, font, Brushes.Blue, RightBoundary - 112, pictureImages.Height - 20);
            if (MoveAddImage != null)
                MoveAddImage.Draw(e.Graphics, MoveAddImage.X, MoveAddImage.Y, true);
            if (CanDelete && DeleteImage != null)
                DeleteImage.Box(e.Graphics);
        }

        #region Mouse processing

        /// <summary>
        /// CurMark holds the marker a left-button drag has grabbed; once set, MouseMove keeps
        /// moving that marker even after the cursor leaves its band, until MouseUp resets it to
        /// MARK_NONE.
        /// </summary>
        private const int MARK_NONE = 0, MARK_SOUTH = 1, MARK_HORIZON = 2, MARK_LEFT = 3, MARK_RIGHT = 4;
        /// <summary>
        /// Half-width of the grab band in pixels; the test is strict, so a south marker at 400 is
        /// grabbed for X from 396 to 404.
        /// </summary>
        private static int MARK_RANGE = 5;
        private int CurMark;
        /// <summary>
        /// MoveAddImage is a new image following the cursor until clicked, MoveEditImage an
        /// existing one being dragged, DeleteImage the image under the cursor while CanDelete is
        /// on; CanMoveEdit arms the next left click to pick an image, and oldXPos/oldYPos keep its
        /// start so a right click can put it back.
        /// </summary>
        private ImageBox MoveAddImage, MoveEditImage, DeleteImage;
        private bool CanMoveEdit, CanDelete;
        private int oldXPos, oldYPos;

        /// <summary>
        /// Modes are checked in priority order: placing a new image, moving one, delete hover, then
        /// markers. Markers are tested south, horizon, east, west, so where bands overlap the
        /// earlier one is grabbed. Dragged images are centred on the cursor.
        /// </summary>
        private void pictureImages_MouseMove(object sender, MouseEventArgs e)
        {
            if (MoveAddImage != null)
            {
                MoveAddImage.SetPosition(e.X - MoveAddImage.Width/2, e.Y - MoveAddImage.Height/2);
                SizePictureImages(MoveAddImage);
                pictureImages.Refresh();
            }
            else if (MoveEditImage != null)
            {
                MoveEditImage.SetPosition(e.X - MoveEditImage.Width/2, e.Y - MoveEditImage.Height/2);
                SizePictureImages(MoveEditImage);
                pictureImages.Refresh();
            }
            else if (CanDelete)
            {
                DeleteImage = PSData.ImageFromPoint(e.X, e.Y);
                pictureImages.Refresh();
            }
            else if ((South - MARK_RANGE < e.X && e.X < South + MARK_RANGE && CurMark == MARK_NONE) || CurMark == MARK_SOUTH)
            {
                pictureImages.Cursor = Cursors.SizeWE;
                if (e.Button == MouseButtons.Left)
                {
                    CurMark = MARK_SOUTH;
                    South = e.X;
                }
            }
            else if ((HorizonLine - MARK_RANGE < e.Y && e.Y < HorizonLine + MARK_RANGE && CurMark == MARK_NONE) || CurMark == MARK_HORIZON)
            {
                pictureImages.Cursor = Cursors.SizeNS;
                if (e.Button == MouseButtons.Left)
                {
                    CurMark = MARK_HORIZON;
                    HorizonLine = e.Y;
                }
            }
            else if ((LeftBoundary - MARK_RANGE < e.X && e.X < LeftBoundary + MARK_RANGE && CurMark == MARK_NONE) || CurMark == MARK_LEFT)
            {
                pictureImages.Cursor = Cursors.SizeWE;
                if (e.Button == MouseButtons.Left)
                {
                    CurMark = MARK_LEFT;
                    LeftBoundary = e.X;
                }
            }
            else if ((RightBoundary - MARK_RANGE < e.X && e.X < RightBoundary + MARK_RANGE) || CurMark == MARK_RIGHT)
            {
                pictureImages.Cursor = Cursors.SizeWE;
                if (e.Button == MouseButtons.Left)
                {
                    CurMark = MARK_RIGHT;
                    RightBoundary = e.X;
                }
            }
            else pictureImages.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Releasing the left button ends any marker drag.
        /// </summary>
        private void pictureImages_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                CurMark = MARK_NONE;
            }
        }

        /// <summary>
        /// A left click commits a pending add or move and a right click cancels it (the new image
        /// is dropped, the moved one returns to its start); either way the skyline is retraced. The
        /// same click is then tested for picking an image to move and for deleting.
        /// </summary>
        private void pictureImages_MouseClick(object sender, MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Left || e.Button == MouseButtons.Right))
            {
                if (MoveAddImage != null || MoveEditImage != null)
                {
                    if (MoveAddImage != null)
                    {
                        if (e.Button == MouseButtons.Left) InsertImage(MoveAddImage);
                        MoveAddImage = null;
                    }
                    else
                    {
                        if (e.Button == MouseButtons.Right) MoveEditImage.SetPosition(oldXPos, oldYPos);
                        else
                        {
                            // Removing and adding again passes the moved image back through
                            // PSData.Add, as a new insert does.
                            PSData.Images.Remove(MoveEditImage);
                            PSData.Add(MoveEditImage);
                        }
                        MoveEditImage = null;
                    }
                    PSData.MakeSkyline();
                    pictureImages.Refresh();
                    pictureImages.Cursor = Cursors.Default;
                }
                // Picking is one-shot: CanMoveEdit is cleared, so the next click places this image
                // instead of picking another. The skyline is hidden while moving until MakeSkyline
                // runs at placement.
                if (CanMoveEdit && e.Button == MouseButtons.Left)
                {
                    var ib = PSData.ImageFromPoint(e.X, e.Y);
                    if (ib != null)
                    {
                        MoveEditImage = ib;
                        oldXPos = ib.X;
                        oldYPos = ib.Y;
                        CanMoveEdit = false;
                        PSData.SkilinePixel = null;
                        pictureImages.Cursor = Cursors.SizeAll;
                    }
                }
                if (CanDelete && DeleteImage != null)
                {
                    if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right)
                    {
                        // A left click asks for confirmation before erasing; a right click or a
                        // declined prompt only leaves delete mode, which ends after each such
                        // click.
                        if (e.Button == MouseButtons.Left && TalsaFen.Windows.MessageWin.Confirm(ParentForm, Messages.QUESTION_DeleteImage))
                            PSData.Erase(DeleteImage);
                        DeleteImage = null;
                        CanDelete = false;
                        PSData.MakeSkyline();
                        pictureImages.Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// Keeps the picture at least as wide as the panel; it is never narrowed here.
        /// </summary>
        private void panelImages_Resize(object sender, EventArgs e)
        {
            if (panelImages.Width > pictureImages.Width)
                pictureImages.Width = panelImages.Width;
        }

        #endregion

        #endregion

        #region Panel ToolStrip

        /// <summary>
        /// Loads the chosen file as a new floating image: any image being moved returns to its
        /// start and move and delete modes are cleared. If the file cannot be loaded the exception
        /// is swallowed and nothing follows the cursor, but the modes stay cleared.
        /// </summary>
        private void toolStripButtonAdd_Click(object sender, EventArgs e)
        {
            if (openFileDialogImages.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    CanMoveEdit = false;
                    if (MoveEditImage != null)
                    {
                        MoveEditImage.SetPosition(oldXPos, oldYPos);
                        MoveEditImage = null;
                        pictureImages.Refresh();
                    }
                    DeleteImage = null;
                    CanDelete = false;
                    MoveAddImage = new ImageBox(openFileDialogImages.FileName);
                    pictureImages.Cursor = Cursors.SizeAll;
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Arms a single pick of an image to move and leaves delete mode.
        /// </summary>
        private void toolStripButtonMoveImage_Click(object sender, EventArgs e)
        {
            CanMoveEdit = true;
            DeleteImage = null;
            CanDelete = false;
        }

        /// <summary>
        /// Turns on delete mode; hovering highlights an image and the next click on it asks to
        /// erase it.
        /// </summary>
        private void toolStripButtonDeleteImage_Click(object sender, EventArgs e)
        {
            CanDelete = true;
        }

        private void toolStripButtonMakeSkyline_Click(object sender, EventArgs e)
        {
            PSData.MakeSkyline();
            pictureImages.Refresh();
        }

        /// <summary>
        /// Stores the new detection constant and retraces the skyline at once, whereas a new angle
        /// is only stored.
        /// </summary>
        private void trackBarDetectionConst_Scroll(object sender, EventArgs e)
        {
            PSData.SkylineDetectionConst = trackBarDetectionConst.Value;
            PSData.MakeSkyline();
            pictureImages.Refresh();
        }

        private void spinEditPanoramicAngle_EditValueChanged(object sender, EventArgs e)
        {
            PSData.PanoramicAngle = (double)spinEditPanoramicAngle.Value;
        }

        #endregion
    }
}
