namespace TalsaFen.SolarApplication.Forms
{
    using System;
    using System.Windows.Forms;
    using TalsaFen.Solar.FTVElements;
    using TalsaFen.SolarApplication.Application;
    using TalsaFen.SolarApplication.Controls;
    using TalsaFen.Windows;

    /// <summary>
    /// Creates or edits an inverter entry and stores it in the inverter catalogue only when its
    /// data is complete (twin of DialogModuleEdit).
    /// </summary>
    public partial class DialogInverterEdit : BaseDialog
    {
        private ShowInverterControl showInverter;

        private PVApplication App;

        private PVInverterFeature curInverter;
        private bool modify;

        public DialogInverterEdit(PVApplication app, PVInverterFeature inverter, bool mdf)
        {
            App = app;
            InitializeComponent();
            modify = mdf;
            // In modify mode the given inverter is edited in place. Otherwise a passed inverter
            // seeds the new entry and null starts a blank one, and that object is edited in place
            // too.
            if (modify) {
                curInverter = inverter;
                Text = Messages.TEXT_ModifyInverter;
            } else {
                if (inverter == null) {
                    curInverter = new PVInverterFeature();
                } else {
                    curInverter = inverter;
                }
                Text = Messages.TEXT_NewInverter;
            }
            // Built after curInverter is chosen, because the OK handler validates and stores this
            // same object.
            showInverter = new ShowInverterControl(App, curInverter, true);
            showInverter.Parent = panelShowInverter;
            showInverter.Dock = DockStyle.Fill;
        }

        public PVInverterFeature CurInverter
        {
            get { return curInverter; }
        }

        /// <summary>
        /// The OK button carries DialogResult.OK, so each failing path sets None to keep the dialog
        /// open with the entered data.
        /// </summary>
        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            if (curInverter.IsCompleteVerify()) {
                if (modify) {
                    if (!App.InvertersDB.ModifyInverter(curInverter)) {
                        MessageWin.Error(Messages.MSG_CannotStoreProduct, curInverter.Label.ToString());
                        DialogResult = DialogResult.None;
                    }
                } else {
                    // Only new entries are checked for a clashing label; a modification is stored
                    // without this check.
                    if (!App.InvertersDB.Find(curInverter.Label)) {
                        if (!App.InvertersDB.NewInverter(curInverter)) {
                            MessageWin.Error(Messages.MSG_CannotStoreProduct, curInverter.Label.ToString());
                            DialogResult = DialogResult.None;
                        }
                    } else {
                        MessageWin.Warning(Messages.MSG_InverterExistsInDb, curInverter.Label.ToString());
                        DialogResult = DialogResult.None;
                    }
                }
            } else {
                MessageWin.Warning(Messages.MSG_InverterIncompleteData);
                DialogResult = DialogResult.None;
            }
        }
    }
}
