namespace TalsaFen.SolarApplication.Forms
{
    using TalsaFen.Solar.Radiaction.Shades;
    using TalsaFen.SolarApplication.Controls;

    /// <summary>
    /// Panoramic photo shading: hosts a BitmapShadeControl on the given panoramic, where the
    /// photos are placed and the skyline traced.
    /// </summary>
    public partial class DialogImageShade : BaseDialog
    {
        public DialogImageShade(PanoramicShades ps)
        {
            InitializeComponent();
            Text = Messages.TEXT_SelectShading;
            bitmapShadeControl.PSData = ps;
        }

        /// <summary>
        /// The panoramic being edited (a new one when none was given).
        /// </summary>
        public PanoramicShades Panoramic
        {
            get { return bitmapShadeControl.PSData; }
        }
    }
}
