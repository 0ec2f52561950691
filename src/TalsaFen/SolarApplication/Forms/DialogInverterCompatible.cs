using TalsaFen.Solar.FTVElements;
using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Controls;
using System.Windows.Forms;

namespace TalsaFen.SolarApplication.Forms
{
    /// <summary>
    /// Scelta di un inverter compatibile con l'inverter dato o con la potenza data.
    /// </summary>
    public partial class DialogInverterCompatible : BaseDialog
    {
        #region Atributos privados
        private CompatibleInverterControl compatibleInverter;
        private PVInverterFeature selectedInverter;
        #endregion

        #region Constructor
        public DialogInverterCompatible(PVProject project, PVInverter inverter, double power)
        {
            InitializeComponent();
            this.Text = Messages.TEXT_ChoiceInverter;

            compatibleInverter = new CompatibleInverterControl(project, inverter, power);
            compatibleInverter.Parent = panelBack;
            compatibleInverter.Dock = DockStyle.Fill;
            compatibleInverter.SelectInverter = new CompatibleInverterControl.NotifySelectInverter(compatibleInverter_SelectInverter);
            // Ok is offered only once an inverter has been chosen.
            simpleButtonOk.Enabled = false;
        }
        #endregion

        #region Public Properties
        /// <summary>
        /// The inverter chosen last, or null when none has been chosen.
        /// </summary>
        public PVInverterFeature SelectedInverter
        {
            get { return selectedInverter; }
        }
        #endregion

        #region Thread Invoked Callbacks
        private void compatibleInverter_SelectInverter(object sender, PVInverterFeature feature)
        {
            selectedInverter = feature;
            simpleButtonOk.Enabled = (feature != null);
        }
        #endregion
    }
}
