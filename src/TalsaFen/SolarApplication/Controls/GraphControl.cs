using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using DevExpress.XtraCharts;

namespace TalsaFen.SolarApplication.Controls
{
    /// <summary>
    /// Controllo che ospita un grafico con il suo GraphMaker.
    /// </summary>
    public partial class GraphControl : UserControl
    {
        /// <summary>
        /// Costruisce il grafico senza contenitore (disegno su bitmap).
        /// </summary>
        public GraphControl()
        {
            InitializeComponent();
            Maker = new GraphMaker<ChartControl>(chartControl);
        }

        /// <summary>
        /// Costruisce il grafico e lo inserisce nel contenitore.
        /// </summary>
        public GraphControl(Control parent) : this()
        {
            this.Dock = DockStyle.Fill;
            parent.Controls.Add(this);
        }

        /// <summary>
        /// Gestore delle funzioni del grafico.
        /// </summary>
        public GraphMaker<ChartControl> Maker { get; private set; }

        /// <summary>
        /// Ridisegna il grafico.
        /// </summary>
        public new void Update()
        {
            chartControl.Invalidate();
            base.Update();
        }

        /// <summary>
        /// Disegna il grafico sulla bitmap, alla sua dimensione.
        /// </summary>
        public void BitmapDraw(Bitmap bmp)
        {
            this.Width = bmp.Width;
            this.Height = bmp.Height;
            chartControl.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
        }

        /// <summary>
        /// Chiede un nome di file e vi salva l'immagine del grafico.
        /// </summary>
        public bool SaveImageToFileDlg(string title)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Title = title;
            dlg.Filter = "PNG (*.png)|*.png|JPEG (*.jpg)|*.jpg|BMP (*.bmp)|*.bmp";
            dlg.OverwritePrompt = true;
            if (dlg.ShowDialog() != DialogResult.OK)
                return false;

            ImageFormat[] formats = { ImageFormat.Png, ImageFormat.Jpeg, ImageFormat.Bmp };
            using (Bitmap bmp = new Bitmap(Math.Max(Width, 1), Math.Max(Height, 1)))
            {
                chartControl.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
                bmp.Save(dlg.FileName, formats[Math.Max(dlg.FilterIndex, 1) - 1]);
            }
            return true;
        }
    }
}
