namespace TalsaFen.SolarApplication.Forms
{
    using System;
    using System.Windows.Forms;
    using TalsaFen.SolarApplication.Application;
    using TalsaFen.Windows;

    /// <summary>
    /// Adds a user document (description and RTF file) to the UserForms table of the user
    /// database, or changes the one given.
    /// </summary>
    public partial class DialogModifyUserDoc : BaseDialog
    {
        private PVApplication App;
        private string oldDesc;
        private string oldFile;

        public DialogModifyUserDoc(PVApplication app)
            : this(app, null, null)
        {
        }

        public DialogModifyUserDoc(PVApplication app, string desc, string file)
        {
            App = app;
            oldDesc = desc;
            oldFile = file;
            InitializeComponent();
            // Null arguments show as empty fields, while oldDesc keeps the null that selects add
            // mode.
            textEditDescription.Text = desc ?? "";
            textEditFile.Text = file ?? "";
        }

        private void simpleButtonBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "RTF (*.rtf)|*.rtf";
            dlg.FileName = textEditFile.Text;
            if (dlg.ShowDialog() == DialogResult.OK)
                textEditFile.Text = dlg.FileName;
        }

        /// <summary>
        /// The OK button carries DialogResult.OK, so each failing path sets None to keep the dialog
        /// open.
        /// </summary>
        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            string desc = textEditDescription.Text.Trim();
            string file = textEditFile.Text.Trim();
            // Reset first so every early return keeps the dialog open; only a successful store
            // below sets OK.
            DialogResult = DialogResult.None;
            if (desc.Length == 0) {
                MessageWin.Warning(this, Messages.MSG_UserDocSpecifyDesc);
                return;
            }
            if (file.Length == 0) {
                MessageWin.Warning(this, Messages.MSG_UserDocSpecifyFileName);
                return;
            }
            UserForms udbf = new UserForms(App.DbUserDataPath);
            bool ok;
            // A null original description means add mode, as from the one-argument constructor.
            // Any other value, even empty, modifies that entry.
            if (oldDesc == null) {
                if (udbf.Exists(desc)) {
                    // Closed here as well, since this return skips the Close below.
                    udbf.Close();
                    MessageWin.Warning(this, Messages.MSG_UserDocExists, desc);
                    return;
                }
                ok = udbf.Add(desc, file);
            } else {
                // The old description and file identify the entry being replaced.
                ok = udbf.Modify(oldDesc, oldFile, desc, file);
            }
            udbf.Close();
            if (ok)
                DialogResult = DialogResult.OK;
            else
                MessageWin.Error(this, Messages.MSG_ErrorUserDoc, desc);
        }
    }
}
