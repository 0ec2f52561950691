using TalsaFen.Solar.Radiaction.Shades;

namespace TalsaFen.SolarApplication.Forms.Shades
{
    /// <summary>
    /// Sceglie l'ombreggiamento che prende le stringhe di quello che si elimina.
    /// </summary>
    public partial class DialogDelObservationShade : TalsaFen.SolarApplication.Forms.BaseDialog
    {
        public DialogDelObservationShade(ObservationShadesList list, string name)
        {
            InitializeComponent();
            this.Text = Messages.TEXT_Horizon + " " + name;
            // Every shading except the one being deleted can take its strings.
            foreach (ObservationShades s in list)
            {
                if (s.Name != name)
                    comboBoxEditShades.Properties.Items.Add(s.Name);
            }
            comboBoxEditShades.SelectedIndex = 0;
        }

        /// <summary>
        /// Name of the shading chosen.
        /// </summary>
        public string ShadeName
        {
            get { return (string)comboBoxEditShades.EditValue; }
        }
    }
}
