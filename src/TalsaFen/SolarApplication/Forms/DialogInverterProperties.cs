using TalsaFen.Solar.FTVElements;
using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Controls;

namespace TalsaFen.SolarApplication.Forms
{
    /// <summary>
    /// Scheda dell'inverter in sola lettura.
    /// </summary>
    public partial class DialogInverterProperties : BaseDialog
    {
        private ShowInverterControl showInverter;

        public DialogInverterProperties(PVApplication app, PVInverterFeature inverter)
        {
            InitializeComponent();
            this.Text = Messages.TEXT_Inverter + " " + inverter.Label.ToString();

            showInverter = new ShowInverterControl(app, inverter, false);
            showInverter.Parent = panelBack;
            showInverter.Dock = System.Windows.Forms.DockStyle.Fill;
            // Nothing is edited here, so Close is the only button.
            simpleButtonOk.Visible = false;
        }
    }
}
