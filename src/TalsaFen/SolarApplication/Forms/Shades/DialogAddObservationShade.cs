using System;
using System.Windows.Forms;
using TalsaFen.Solar.Radiaction.Shades;
using TalsaFen.Windows;

namespace TalsaFen.SolarApplication.Forms.Shades
{
    /// <summary>
    /// Chiede il nome di un nuovo ombreggiamento di osservazione e lo aggiunge alla lista.
    /// </summary>
    public partial class DialogAddObservationShade : TalsaFen.SolarApplication.Forms.BaseDialog
    {
        private ObservationShadesList shades;

        public DialogAddObservationShade(ObservationShadesList list)
        {
            InitializeComponent();
            shades = list;
            this.Text = Messages.TEXT_Add + " " + Messages.TEXT_Horizon;
            labelControlName.Text = Messages.TEXT_Name + ":";
        }

        /// <summary>
        /// Name of the shading added.
        /// </summary>
        public string ShadeName
        {
            get { return textEditName.Text.Trim(); }
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            // An empty or already used name keeps the dialog open.
            if (ShadeName == "")
            {
                MessageWin.Warning(this, Messages.MSG_EmptyNameNotAllowed);
                DialogResult = DialogResult.None;
            }
            else if (shades.Get(ShadeName) != null)
            {
                MessageWin.Warning(this, Messages.MSG_ObservationShadeExiste, ShadeName);
                DialogResult = DialogResult.None;
            }
            else
            {
                shades.Add(ShadeName);
            }
        }
    }
}
