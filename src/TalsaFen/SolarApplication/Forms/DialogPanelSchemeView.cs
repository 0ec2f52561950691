namespace TalsaFen.SolarApplication.Forms
{
    using TalsaFen.Solar.FTVElements;

    /// <summary>
    /// Shows one saved panel scheme, titled with its name.
    /// </summary>
    public partial class DialogPanelSchemeView : BaseDialog
    {
        public DialogPanelSchemeView(PanelScheme scheme, string name)
        {
            InitializeComponent();
            Text = name;
            panelSchemeViewControl.Scheme = scheme;
        }
    }
}
