using System;
using System.Windows.Forms;
using TalsaFen.Solar.Radiaction.Shades;
using TalsaFen.Windows;

namespace TalsaFen.SolarApplication.Forms.Shades
{
    /// <summary>
    /// Rinomina un ombreggiamento di osservazione della lista.
    /// </summary>
    public partial class DialogRenObservationShade : TalsaFen.SolarApplication.Forms.BaseDialog
    {
        private ObservationShadesList shades;
        private string oldName;

        public DialogRenObservationShade(string name, ObservationShadesList list)
        {
            InitializeComponent();
            shades = list;
            oldName = name;
            // The title and label are rebuilt from Messages, replacing whatever text the designer
            // set.
            this.Text = Messages.TEXT_Rename + " " + Messages.TEXT_Horizon;
            labelControlName.Text = Messages.TEXT_Name + ":";
            textEditName.Text = name;
        }

        /// <summary>
        /// New name of the shading.
        /// </summary>
        public string ShadeName
        {
            // Surrounding spaces are dropped, so " A " is checked and saved as "A".
            get { return textEditName.Text.Trim(); }
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            // An empty name, or the name of another shading, keeps the dialog open.
            if (ShadeName == "")
            {
                MessageWin.Warning(this, Messages.MSG_EmptyNameNotAllowed);
                // Setting None cancels the OK result the button assigned, so the dialog stays open
                // for another try.
                DialogResult = DialogResult.None;
            }
            else if (ShadeName != oldName && shades.Get(ShadeName) != null)
            {
                MessageWin.Warning(this, Messages.MSG_ObservationShadeExiste, ShadeName);
                DialogResult = DialogResult.None;
            }
            else
            {
                // Renames the entry in the list itself, so Cancel leaves the list untouched. The
                // name passed to the constructor must be in the list, or Get returns null here.
                shades.Get(oldName).Name = ShadeName;
            }
        }
    }
}
