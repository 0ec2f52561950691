namespace TalsaFen.SolarApplication.Forms
{
    using System.Windows.Forms;
    using TalsaFen.Solar.FTVElements;
    using TalsaFen.SolarApplication.Controls;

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
