using TalsaFen.Solar.FTVElements;
using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Controls;

namespace TalsaFen.SolarApplication.Forms
{
    /// <summary>
    /// Scheda del modulo in sola lettura, con i grafici I-V e P-V.
    /// </summary>
    public partial class DialogModuleProperties : BaseDialog
    {
        private ShowModuleControl showModule;

        public DialogModuleProperties(PVApplication app, PVModuleFeature module)
        {
            InitializeComponent();
            this.Text = module.Label.ToString();

            showModule = new ShowModuleControl(app, module, false);
            showModule.Parent = panelBack;
            showModule.Dock = System.Windows.Forms.DockStyle.Fill;
            // Nothing is edited here, so Close is the only button.
            simpleButtonOk.Visible = false;
        }
    }
}
