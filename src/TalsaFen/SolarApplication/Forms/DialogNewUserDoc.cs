namespace TalsaFen.SolarApplication.Forms
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    using TalsaFen.SolarApplication.Application;
    using TalsaFen.Windows;

    /// <summary>
    /// Starts a new user document: from a report template (ModeNew 0), from an existing RTF
    /// file (1) or empty (2).
    /// </summary>
    public partial class DialogNewUserDoc : BaseDialog
    {
        private PVApplication App;
        /// <summary>
        /// Set only on the template path, so read it only when ModeNew is 0.
        /// </summary>
        private DocsConfiguration.ReportDef importTemplate;

        public DialogNewUserDoc(PVApplication app)
        {
            App = app;
            InitializeComponent();
            Registry reg = new Registry(App);
            foreach (DocsConfiguration.ReportDef def in new DocsConfiguration(reg.PrgmDirectory).ReportsDefinition)
                comboBoxEditTemplate.Properties.Items.Add(def);
            radioGroupMode.SelectedIndex = 0;
        }

        public string Description
        {
            // Trimmed, so a description of only spaces counts as empty and duplicates are matched
            // without surrounding spaces.
            get { return textEditDescription.Text.Trim(); }
        }
        public string FileName
        {
            get { return textEditFile.Text.Trim(); }
        }
        public int ModeNew
        {
            get { return radioGroupMode.SelectedIndex; }
        }
        /// <summary>
        /// The chosen template, its File a full path in the report template folder.
        /// </summary>
        public DocsConfiguration.ReportDef ImportTemplate
        {
            get { return importTemplate; }
        }

        private void radioGroupMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxEditTemplate.Enabled = (ModeNew == 0);
            // Only the input for the chosen mode is editable; mode 2 disables both.
            textEditFile.Enabled = simpleButtonBrowse.Enabled = (ModeNew == 1);
        }

        private void simpleButtonBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "RTF (*.rtf)|*.rtf";
            if (dlg.ShowDialog() == DialogResult.OK)
                textEditFile.Text = dlg.FileName;
        }

        /// <summary>
        /// The OK button carries DialogResult.OK, so each failing path sets None to keep the dialog
        /// open.
        /// </summary>
        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.None;
            if (Description.Length == 0) {
                MessageWin.Warning(this, Messages.MSG_UserDocSpecifyDesc);
                return;
            }
            UserForms udbf = new UserForms(App.DbUserDataPath);
            bool exists = udbf.Exists(Description);
            // The store is closed before any warning, so no path out of this handler leaves it
            // open.
            udbf.Close();
            if (exists) {
                MessageWin.Warning(this, Messages.MSG_UserDocExists, Description);
                return;
            }
            if (ModeNew == 0) {
                DocsConfiguration.ReportDef def = (DocsConfiguration.ReportDef)comboBoxEditTemplate.SelectedItem;
                if (def == null) {
                    MessageWin.Warning(this, Messages.MSG_UserDocSpecifyTemplate);
                    return;
                }
                // A new ReportDef is built rather than changing the combo item, so the listed
                // entry keeps its relative File while ImportTemplate gets the full path.
                importTemplate = new DocsConfiguration.ReportDef();
                importTemplate.Desc = def.Desc;
                importTemplate.File = Path.Combine(new Registry(App).ReportTemplateDir, def.File);
                // A template that is listed but missing on disk keeps the dialog open, and the
                // warning names the relative file.
                if (!File.Exists(importTemplate.File)) {
                    MessageWin.Warning(this, Messages.MSG_UserDocTemplateNotFound, def.File);
                    return;
                }
            } else if (ModeNew == 1 && FileName.Length == 0) {
                MessageWin.Warning(this, Messages.MSG_UserDocSpecifyFileName);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
