/*
 * Draws an azimuth–elevation chart on a picture box, with azimuths from -180° to +180° and
 * elevations from 0° to 90°. The chart shows the horizon line as a closed polygon and three sun
 * paths computed for the current site. The user can also edit that horizon by clicking points. The
 * ptX/ptY and valX/valY pairs convert between degrees and pixels from the current picture size,
 * and every paint and mouse handler goes through them. Editing runs as Edit(mode), then left
 * clicks that append to editPoints (right clicks undo), then EndEdit, which applies the points to
 * the horizon by mode and leaves edit mode.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using TalsaFen.Solar.Radiaction;
using TalsaFen.Solar.Radiaction.Shades;

namespace TalsaFen.SolarApplication.Controls
{
    public partial class HorizonShadeControl : UserControl
    {
        #region Internal structure

        /// <summary>
        /// Holds one clicked chart point in degrees; picture_MouseClick fills it with values
        /// rounded to two decimals, and EndEdit and DrwEditLines read it.
        /// </summary>
        public class EditPoint 
        {
            private double lAzimuth = 0;
            private double lElevation = 0;

            public double Azimuth
            {
                get { return lAzimuth; }
                set { lAzimuth = value; }
            }
            public double Elevation
            {
                get { return lElevation; }
                set { lElevation = value; }
            }
        }
        #endregion

        #region Define for Graphics Draw

        /// <summary>
        /// The horizontal margin is left on both sides, so the plot width is picture.Width - 60;
        /// the two vertical margins make the plot height picture.Height - 50.
        /// </summary>
        private const int BORDER_X = 30;	// Margine orizzontale del grafico
        private const int BORDER_Y_DOWN = 30;	// Margine verticale inferiore del grafico
        private const int BORDER_Y_UP = 20;	// Margine verticale superiore del grafico

        /// <summary>
        /// 15° steps give 25 vertical grid lines from -180 to +180, and 10° steps give 10
        /// horizontal lines from 0 to 90.
        /// </summary>
        private const double STEP_X = 15.0;	// Passo della griglia per l'asse x
        private const double STEP_Y = 10.0;	// Passo della griglia per l'asse y

        private const double MIN_X = -180.0;	// Limite minimo per l'asse x
        private const double MAX_X = +180.0;	// Limite massimo per l'asse x

        private const double MIN_Y = 0.0;	// Limite minimo per l'asse y
        private const double MAX_Y = 90.0;	// Limite massimo per l'asse y

        /// <summary>
        /// Holds one sun path; its length must equal the n + 1 samples taken in DrwSunPosition (18
        /// steps plus the endpoint), or the sampling loop would index past the array.
        /// </summary>
        private const int NPOINTS_CURVE = 19;
        private Point[] orbitPoints = new Point[NPOINTS_CURVE];

        #endregion

       #region Private local variables

        private HorizonLine horizon = null;
        private Site site = null;
        private Font fnt = null;
        private SolarIncidence sun = null;
        private bool editHorizon = false;
        /// <summary>
        /// Points clicked in the current edit, in click order; the EditHorizon setter empties it
        /// every time edit mode is switched.
        /// </summary>
        private ArrayList editPoints = new ArrayList();

        /// <summary>
        /// Chooses what EndEdit does with the points; with None, EndEdit only leaves edit mode.
        /// </summary>
        private HorizonShadeEditMode editMode = HorizonShadeEditMode.None;

        /// <summary>
        /// Receives the panoramic data through Panoramic and draws it in DrwPanoramic when
        /// ShowPanoramicImage allows.
        /// </summary>
        private BitmapShadeControl shadeCntrl = new BitmapShadeControl();
        /// <summary>
        /// Colour used to clear the picture at every paint; BitmapDraw swaps it to white for the
        /// duration of a render.
        /// </summary>
        private Color backColor = SystemColors.Control;
        private PanoramicShades lPanoramic = null;

        #endregion

        #region Init

        /// <summary>
        /// The LocSite setter builds the sun model and repaints, and setting EditHorizon to false
        /// hides the coordinate readout and empties the points, so the control starts outside edit
        /// mode.
        /// </summary>
        public HorizonShadeControl(HorizonLine hLine, Site s)
        {
            InitializeComponent();

            horizon = hLine;
            LocSite = s;
            EditHorizon = false;
            //
            fnt = SetFont();

        }

        /// <summary>
        /// Tries four font families in turn and returns the first that constructs without an
        /// exception; it returns null only when all four fail, and then DrwGrid draws no grid or
        /// labels.
        /// </summary>
        private Font SetFont()
        {
            Font localFont = null;
            bool loaded = true;
            //
            try
            {
                localFont = new Font("Tahoma", 8.0f, FontStyle.Regular);
                loaded = true;
            }
            catch (Exception) { loaded = false; }
            //
            if (!loaded)
            {
                try
                {
                    localFont = new Font("Times New Roman", 8.0f, FontStyle.Regular);
                    loaded = true;
                }
                catch (Exception) { loaded = false; }
            }
            //
            if (!loaded)
            {
                try
                {
                    localFont = new Font("Microsoft Sans Serif", 8.0f, FontStyle.Regular);
                    loaded = true;
                }
                catch (Exception) { loaded = false; }
            }
            //
            if (!loaded)
            {
                try
                {
                    localFont = new Font("Segoe UI", 8.0f, FontStyle.Regular);
                    loaded = true;
                }
                catch (Exception) { loaded = false; }
            }
            //
            if (!loaded)
            {
                return null;
            }
            else
            {
                return localFont;
            }
        }

        public Color ColBack
        {
            get { return backColor; }
            set { backColor = value; }
        }
        /// <summary>
        /// A new SolarIncidence is built from latitude, longitude and time zone only when a
        /// different site object is assigned, and assigning null removes the sun paths from the
        /// chart; the picture is repainted in every case.
        /// </summary>
        public Site LocSite
        {
            get { return site; }
            set
            {
                if (site != value)
                {
                    site = value;
                    if (site != null)
                    {
                        sun = new SolarIncidence(site.Latitude, site.Longitude, site.TimeZone);
                    }
                    else
                    {
                        sun = null;
                    }
                }
                picture.Refresh();
            }
        }
        /// <summary>
        /// Assigning null keeps whatever data shadeCntrl already holds; only a non-null value is
        /// passed on.
        /// </summary>
        public PanoramicShades Panoramic
        {
            get { return lPanoramic; }
            set
            {
                lPanoramic = value;
                if (lPanoramic != null)
                {
                    shadeCntrl.PSData = lPanoramic;
                }
            }
        }
        public HorizonLine Horizon
        {
            get { return horizon; }
            set
            {
                horizon = value;
                picture.Refresh();
            }
        }
        /// <summary>
        /// Returns the live list, so changes made through it appear at the next repaint and are
        /// used by EndEdit.
        /// </summary>
        public ArrayList EditPoints
        {
            get { return editPoints; }
        }

        /// <summary>
        /// With a panel the control fills it and becomes visible; with null it is hidden before
        /// being detached.
        /// </summary>
        public void SetParentPanel(Panel panel)
        {
            if (panel != null)
            {
                this.Parent = panel;
                this.Dock = DockStyle.Fill;
                this.Visible = true;
            }
            else
            {
                this.Visible = false;
                this.Parent = null;
            }
        }

        /// <summary>
        /// Shows or hides the four readout labels together and uses a cross cursor while they show;
        /// the getter reads only the azimuth label.
        /// </summary>
        private bool VisibleEco
        {
            get { return labelControlAzimuth.Visible; }
            set
            {
                labelControlAzimuth.Visible = value;
                labelControlAzimutValue.Visible = value;
                labelControlElevation.Visible = value;
                labelControlElevationValue.Visible = value;
                picture.Cursor = value ? Cursors.Cross : Cursors.Arrow;
            }
        }

        /// <summary>
        /// Every assignment empties editPoints, even when the value is unchanged, and shows or
        /// hides the readout to match.
        /// </summary>
        private bool EditHorizon 
        {
            get { return editHorizon; }
            set 
            { 
                editHorizon = value;
                VisibleEco = editHorizon;
                editPoints.Clear();
            }
        }
        #endregion

        #region Public methods

        /// <summary>
        /// The panoramic object writes into the existing horizon line; nothing happens when no
        /// horizon is set.
        /// </summary>
        public void MakeLineFromPanoramic(PanoramicShades panoramic)
        {
            if (horizon != null)
            {
                panoramic.MakeHorizonLine(horizon);
                picture.Refresh();
            }
        }
        public bool SaveToFile(string fName)
        {
            return HorizonLine.SaveToFile(horizon, fName);
        }
        /// <summary>
        /// The horizon is passed by reference so the loader can replace the field; the picture is
        /// repainted whether or not loading succeeded.
        /// </summary>
        public bool LoadFromFile(string fName)
        {
            bool result = HorizonLine.LoadFromFile(ref horizon, fName);
            picture.Refresh();
            return result;
        }
        /// <summary>
        /// Renders with white backgrounds: the control is resized to the bitmap, drawn, the legend
        /// drawn again at its own bounds on top, then both colours restored; the control keeps the
        /// bitmap's size afterwards.
        /// </summary>
        public void BitmapDraw(Bitmap bmp)
        {
            Color localCol = ColBack;
            ColBack = Color.White;
            Color localColLegend = panelControlLegend.BackColor;
            panelControlLegend.BackColor = Color.White;
            // La larghezza ed altezza del bmp parametro viene fissata al momento.
            this.Width = bmp.Width;
            this.Height = bmp.Height;
            this.DrawToBitmap(bmp, this.Bounds);
            panelControlLegend.DrawToBitmap(bmp, panelControlLegend.Bounds);
            ColBack = localCol;
            panelControlLegend.BackColor = localColLegend;
        }

        /// <summary>
        /// ResetEdit first discards points from any earlier edit; setting EditHorizon then starts
        /// an empty list with the readout shown.
        /// </summary>
        public void Edit(HorizonShadeEditMode mode)
        {
            ResetEdit();
            editMode = mode;
            EditHorizon = true;
        }
        /// <summary>
        /// Add and Cut act on each consecutive pair, so three points give two segments; Delete uses
        /// only the first and last azimuth; Clear needs no points. The int casts truncate azimuths,
        /// so 12.75 becomes 12. With fewer than two points, Add, Cut and Delete change nothing.
        /// </summary>
        public void EndEdit()
        {
            if (EditHorizon)
            {
                switch (editMode)
                {
                    case HorizonShadeEditMode.Add:
                        // Aggiungo segmenti nei punti con la stessa elevazione
                        if (editPoints.Count >= 2)
                        {
                            for (int i = 0; i < editPoints.Count - 1; i++)
                            {
                                horizon.InsertLine((int)((EditPoint)editPoints[i]).Azimuth, ((EditPoint)editPoints[i]).Elevation,
                                                   (int)((EditPoint)editPoints[i + 1]).Azimuth, ((EditPoint)editPoints[i + 1]).Elevation);
                            }
                        }
                        break;
                    case HorizonShadeEditMode.Cut:
                        // Levo segmenti dai punti con la stessa elevazione
                        if (editPoints.Count >= 2)
                        {
                            for (int i = 0; i < editPoints.Count - 1; i++)
                            {
                                horizon.CutLine((int)((EditPoint)editPoints[i]).Azimuth, ((EditPoint)editPoints[i]).Elevation,
                                                (int)((EditPoint)editPoints[i + 1]).Azimuth, ((EditPoint)editPoints[i + 1]).Elevation);
                            }
                        }
                        break;
                    case HorizonShadeEditMode.Delete:
                        // Elimino tutti i segmenti del tratto
                        if (editPoints.Count >= 2)
                        {
                            horizon.DelSpace((int)((EditPoint)editPoints[0]).Azimuth, 
                                             (int)((EditPoint)editPoints[editPoints.Count - 1]).Azimuth);
                        }
                        break;
                    case HorizonShadeEditMode.Clear:
                        // Azzero la linea sull'orizzontale
                        horizon.Reset();
                        break;
                }
                ResetEdit();
            }
        }
        /// <summary>
        /// Leaves edit mode, which hides the readout and empties the points, then repaints to
        /// remove the edit polyline.
        /// </summary>
        public void ResetEdit()
        {
            EditHorizon = false;
            picture.Refresh();
        }
        /// <summary>
        /// Removes the last point but never the first, so right clicks can shrink the polyline to
        /// one point and no further.
        /// </summary>
        public void EditOneStepBehind()
        {
            // Prendo in prsenza l'ultimo punto
            if (editPoints.Count > 1)
            {
                editPoints.RemoveAt(editPoints.Count - 1);
                picture.Refresh();
            }
        }
        #endregion

        #region Grafics
        //
        // Disegna la griglia del grafico
        //
        private int ptX(double x)
        {
            // Degrees per pixel across the plot width: with a 420-pixel picture p = 360 / 360 = 1,
            // so azimuth 0 maps to 30 + 180 = 210; the cast truncates the offset.
            double p = (MAX_X - MIN_X) / (picture.Width - 2 * BORDER_X);
            int xx = BORDER_X + (int)((x - MIN_X) / p);
            return xx;
        }
        private double valX(int x)
        {
            // Inverse of ptX without rounding: with the same 420-pixel width, pixel 210 gives 1 ×
            // (210 - 30) - 180 = 0°.
            double p = (MAX_X - MIN_X) / (picture.Width - 2 * BORDER_X);
            double xx = p * ((double)x - BORDER_X) + MIN_X; ;
            return xx;
        }
        private int ptY(double y)
        {
            // Screen y grows downward, so elevation is measured up from the bottom margin: with a
            // 230-pixel picture p = 90 / 180 = 0.5 and 45° maps to 230 - (30 + 90) = 110.
            double p = (double)MAX_Y / (picture.Height - BORDER_Y_DOWN - BORDER_Y_UP);
            int yy = picture.Height - (int)(BORDER_Y_DOWN + y / p);
            return yy;
        }
        private double valY(int y)
        {
            double p = (double)MAX_Y / (picture.Height - BORDER_Y_DOWN - BORDER_Y_UP);
            // Inverse of ptY: with the same height, pixel 110 gives 0.5 × (230 - 110 - 30) = 45°.
            double yy = p * (double)(picture.Height - (int)y - BORDER_Y_DOWN);
            return yy;
        }
        private void DrwGrid(Graphics g)
        {
            if (fnt != null)
            {
                SizeF szf = new SizeF();
                //
                for (double x = MIN_X; x <= MAX_X; x = x + STEP_X)
                {
                    // Each vertical line gets its label centred under it, 4 pixels below the plot
                    // bottom.
                    g.DrawLine(Pens.LightGray, ptX(x), ptY(MIN_Y), ptX(x), ptY(MAX_Y));
                    string str = x.ToString() + "°";
                    szf = g.MeasureString(str, fnt);
                    g.DrawString(str, fnt, Brushes.Black, ptX(x) - (int)(szf.Width / 2), picture.Height - BORDER_Y_DOWN + 4);
                }
                // Disegno le linee orizzontali
                for (double y = MIN_Y; y <= MAX_Y; y = y + STEP_Y)
                {
                    // Elevation labels sit at x = 5, vertically centred on their line.
                    g.DrawLine(Pens.LightGray, ptX(MIN_X), ptY(y), ptX(MAX_X), ptY(y));
                    string str = y.ToString() + "°";
                    szf = g.MeasureString(str, fnt);
                    g.DrawString(str, fnt, Brushes.Black, 5, ptY(y) - (int)(fnt.Height / 2));
                }
            }
        }
        //
        // Disegna i due assi miniello e Sud
        // 
        private void DrwAxis(Graphics g)
        {
            // Vertical line at azimuth 0 and horizontal line at elevation 0, drawn in black over
            // the grey grid.
            g.DrawLine(Pens.Black, ptX(0), ptY(MIN_Y), ptX(0), ptY(MAX_Y));
            g.DrawLine(Pens.Black, ptX(MIN_X), ptY(0), ptX(MAX_X), ptY(0));
        }

        private void DrwSunPosition(Graphics g, Pen p, int day, int month)
        {
            if (sun != null)
            {
                // The path is sampled in 18 equal time steps from sunrise to sunset, 19 points
                // with both ends: sunrise 6 and sunset 18 give dt = 12 / 18 ≈ 0.667 in the same
                // units. DrawCurve then draws a smooth line through them.
                double alba = sun.SunriseTime(day, month);
                double tramonto = sun.SunsetTime(day, month);
                const int n = 18;
                double dt = (tramonto - alba) / n;
                for (int i = 0; i <= n; i++)
                {
                    orbitPoints[i].X = ptX(sun.AzimutAngle(day, month, alba + i * dt));
                    orbitPoints[i].Y = ptY(sun.ElevationAngle(day, month, alba + i * dt));
                }
                g.DrawCurve(p, orbitPoints);
            }
        }

        private void DrwHorizonLine(Graphics g, HorizonLine hLine)
        {
            if (hLine != null)
            {
                // Holds 360 points for azimuths -180 to 179 (index az + 180), one at +180 reusing
                // the -180 elevation so the line meets across the seam, and two bottom corners so
                // the polygon encloses the area under the horizon.
                Point[] hLinePoints = new Point[363];
                for (int az = -180; az < 180; az++)
                {
                    hLinePoints[(int)(az - MIN_X)].X = ptX(az);
                    hLinePoints[(int)(az - MIN_X)].Y = ptY((double)hLine[az]);
                }
                int i = 360;
                hLinePoints[i].X = ptX(MAX_X);
                hLinePoints[i].Y = hLinePoints[0].Y;
                hLinePoints[i + 1].X = hLinePoints[i].X;
                hLinePoints[i + 1].Y = picture.Height - BORDER_Y_DOWN;
                hLinePoints[i + 2].X = hLinePoints[0].X;
                hLinePoints[i + 2].Y = picture.Height - BORDER_Y_DOWN;
                // The fill is skipped when the panoramic image is shown, so the image underneath
                // stays visible; the outline is drawn either way.
                if (!ShowPanoramicImage)
                {
                    g.FillPolygon(Brushes.LightCoral, hLinePoints);
                }
                g.DrawPolygon(Pens.Black, hLinePoints);
            }
        }

        private void DrwEditLines(Graphics g)
        {
            if (editPoints.Count >= 1)
            {
                Point[] hLinePoints = new Point[editPoints.Count];
                int i = 0;
                foreach (EditPoint ep in editPoints)
                {
                    hLinePoints[i].X = ptX(ep.Azimuth);
                    hLinePoints[i].Y = ptY(ep.Elevation);
                    g.DrawRectangle(Pens.DarkBlue, hLinePoints[i].X - 2, hLinePoints[i].Y - 2, 5, 5);
                    i++;
                }
                // The last point gets a larger filled green marker to show where the next segment
                // starts; the connecting line needs at least two points.
                g.FillRectangle(Brushes.Green, hLinePoints[editPoints.Count - 1].X - 3, hLinePoints[editPoints.Count - 1].Y - 3, 7, 7);
                if (editPoints.Count >= 2)
                {
                    g.DrawLines(Pens.DarkBlue, hLinePoints);
                }
            }
        }

        /// <summary>
        /// Returns false, so DrwPanoramic draws nothing and DrwHorizonLine fills the horizon area.
        /// </summary>
        private bool ShowPanoramicImage
        {
            get
            {
                return false;			// Momentaneamente lo tolgo
            }
        }
        private void DrwPanoramic(Graphics g)
        {
            if (ShowPanoramicImage)
            {
                // The image spans the plot area, sized with the same mapping as the grid.
                shadeCntrl.GraphicsDraw(g, BORDER_X, BORDER_Y_UP, (ptX(MAX_X) - ptX(MIN_X)), (ptY(MIN_Y) - ptY(MAX_Y)));
            }
        }
        #endregion

        #region Picture event
        private void picture_Paint(object sender, PaintEventArgs e)
        {
            // Layers are drawn back to front: background, panoramic image, grid, axes, horizon
            // polygon, sun paths, then the edit polyline on top.
            e.Graphics.Clear(backColor);

            DrwPanoramic(e.Graphics);
            DrwGrid(e.Graphics);
            DrwAxis(e.Graphics);
            DrwHorizonLine(e.Graphics, horizon);

            // Disegno l'orbita solare
            DrwSunPosition(e.Graphics, Pens.Red, 21, 6);
            // Arguments are day then month; these two add the 21 December and 20 March paths to
            // the 21 June one.
            DrwSunPosition(e.Graphics, Pens.Blue, 21, 12);
            DrwSunPosition(e.Graphics, Pens.Green, 20, 3);
            // Disegno la linea di editing se trovasi in edit mode.
            if (EditHorizon)
            {
                DrwEditLines(e.Graphics);
            }
        }

        private void picture_MouseMove(object sender, MouseEventArgs e)
        {
            if (EditHorizon)
            {
                // The readout shows only while the pointer is inside the chart range; outside, the
                // labels hide and the cursor returns to an arrow.
                double az = valX(e.X);
                double el = valY(e.Y);
                if (az >= MIN_X && az <= MAX_X && el >= MIN_Y && el <= MAX_Y)
                {
                    if (!VisibleEco)
                    {
                        VisibleEco = true;
                    }
                    labelControlAzimutValue.Text = az.ToString("#.#");
                    labelControlElevationValue.Text = el.ToString("#.#");
                }
                else
                {
                    VisibleEco = false;
                }
            }
        }
        
        private void picture_MouseClick(object sender, MouseEventArgs e)
        {
            // Aggiunge un punto nel margine di editing
            if (EditHorizon)
            {
                // A left click inside the range appends a point and repaints, a right click
                // removes the last point, and clicks outside the range are ignored.
                double az = valX(e.X);
                double el = valY(e.Y);
                if (az >= MIN_X && az <= MAX_X && el >= MIN_Y && el <= MAX_Y)
                {
                    if (e.Button == MouseButtons.Left)
                    {
                        EditPoint ep = new EditPoint();
                        ep.Azimuth = Math.Round(valX(e.X), 2);
                        ep.Elevation = Math.Round(valY(e.Y), 2);
                        editPoints.Add(ep);
                        picture.Refresh();
                    }
                    if (e.Button == MouseButtons.Right)
                    {
                        EditOneStepBehind();
                    }
                }
            }
        }

        private void picture_Resize(object sender, EventArgs e)
        {
            // Repaints the whole control because every pixel position depends on the picture size.
            this.Refresh();
        }
        #endregion
    }
}
