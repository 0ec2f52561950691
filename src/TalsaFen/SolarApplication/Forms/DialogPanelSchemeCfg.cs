/*
 * Lists the stored AC or DC panel schemes and lets the user rename and erase them. Edits are first
 * recorded in memory, and the store is changed only when OK is pressed. Each scheme is tracked in
 * schemeList as "original§current§flag", where flag "1" means live and "0" means erased. Store
 * lookups use the original name, because the store still holds the old names until OK. On OK,
 * erased schemes are removed first, then renames are applied in an order that avoids taking a name
 * another scheme still holds.
 */
namespace TalsaFen.SolarApplication.Forms
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using TalsaFen.Solar.FTVElements;
    using TalsaFen.SolarApplication.Application;
    using TalsaFen.Windows;

    public class DialogPanelSchemeCfg : BaseDialog
    {
        private IContainer components = null;

        private PanelControl panelControlButtons;
        private SimpleButton simpleButtonCancel;
        private SimpleButton simpleButtonOk;
        /// <summary>
        /// Decides whether each PanelScheme built here is a PanelSchemeAC or a PanelSchemeDC.
        /// </summary>
        private bool isDc = true;
	    /// <summary>
	    /// Entries are split on this character, so a name containing it would break the three-field
	    /// layout.
	    /// </summary>
	    private static char S_Separator = '§';
        /// <summary>
        /// Erased entries stay here with flag "0", so positions in this list do not match positions
        /// in the list box after an erase.
        /// </summary>
        private ArrayList schemeList = new ArrayList();

        private TalsaFen.SolarApplication.Application.PVApplication App;
        private DevExpress.XtraEditors.ListBoxControl listBoxControlSchemes;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRename;
        private DevExpress.XtraEditors.SimpleButton simpleButtonErase;
        private TalsaFen.SolarApplication.Controls.PanelSchemeViewControl panelSchemeViewControl;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(DialogPanelSchemeCfg));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.listBoxControlSchemes = new DevExpress.XtraEditors.ListBoxControl();
            this.simpleButtonRename = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonErase = new DevExpress.XtraEditors.SimpleButton();
            this.panelSchemeViewControl = new TalsaFen.SolarApplication.Controls.PanelSchemeViewControl();
            ((ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            ((ISupportInitialize)(this.listBoxControlSchemes)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.Controls.Add(this.simpleButtonCancel);
            this.panelControlButtons.Controls.Add(this.simpleButtonOk);
            resources.ApplyResources(this.panelControlButtons, "panelControlButtons");
            this.panelControlButtons.Name = "panelControlButtons";
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            // 
            // simpleButtonOk
            // 
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.DialogResult = DialogResult.OK;
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Click += new EventHandler(this.simpleButtonOk_Click);
            // 
            // listBoxControlSchemes
            // 
            resources.ApplyResources(this.listBoxControlSchemes, "listBoxControlSchemes");
            this.listBoxControlSchemes.Name = "listBoxControlSchemes";
            this.listBoxControlSchemes.SelectedIndexChanged += new EventHandler(this.listBoxControlSchemes_SelectedIndexChanged);
            // 
            // simpleButtonRename
            // 
            this.simpleButtonRename.Image = TalsaFen.SolarApplication.Properties.Resources.Rename;
            resources.ApplyResources(this.simpleButtonRename, "simpleButtonRename");
            this.simpleButtonRename.Name = "simpleButtonRename";
            resources.ApplyResources(toolTipItem1, "toolTipItem1");
            superToolTip1.Items.Add(toolTipItem1);
            this.simpleButtonRename.SuperTip = superToolTip1;
            this.simpleButtonRename.Click += new EventHandler(this.simpleButtonRename_Click);
            // 
            // simpleButtonErase
            // 
            this.simpleButtonErase.Image = TalsaFen.SolarApplication.Properties.Resources.Erase;
            resources.ApplyResources(this.simpleButtonErase, "simpleButtonErase");
            this.simpleButtonErase.Name = "simpleButtonErase";
            resources.ApplyResources(toolTipItem2, "toolTipItem2");
            superToolTip2.Items.Add(toolTipItem2);
            this.simpleButtonErase.SuperTip = superToolTip2;
            this.simpleButtonErase.Click += new EventHandler(this.simpleButtonErase_Click);
            // 
            // panelSchemeViewControl
            // 
            resources.ApplyResources(this.panelSchemeViewControl, "panelSchemeViewControl");
            this.panelSchemeViewControl.Name = "panelSchemeViewControl";
            // 
            // DialogPanelSchemeCfg
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.panelSchemeViewControl);
            this.Controls.Add(this.simpleButtonRename);
            this.Controls.Add(this.simpleButtonErase);
            this.Controls.Add(this.listBoxControlSchemes);
            this.Controls.Add(this.panelControlButtons);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogPanelSchemeCfg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            ((ISupportInitialize)(this.listBoxControlSchemes)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Each description s becomes "s§s§1"; for example "Roof" is stored as "Roof§Roof§1",
        /// meaning unchanged and live.
        /// </summary>
        public DialogPanelSchemeCfg(PVApplication app, bool dc)
        {
            App = app;
            isDc = dc;
            PanelScheme scheme;
            if (!isDc) {
                scheme = new PanelSchemeAC(App.DbUserDataPath);
            } else  {
                scheme = new PanelSchemeDC(App.DbUserDataPath);
            }
            ArrayList list = scheme.Descriptions();
            foreach (string s in list) {
                schemeList.Add(s + S_Separator + s + S_Separator + "1");
            }
            InitializeComponent();
            foreach (string s in list) {
                listBoxControlSchemes.Items.Add(s);
            }
            EnableControls();
        }

        /// <summary>
        /// With an empty list the erase and rename buttons are disabled and the preview is hidden.
        /// </summary>
        private void EnableControls()
        {
            simpleButtonErase.Enabled = listBoxControlSchemes.Items.Count > 0;
            simpleButtonRename.Enabled = listBoxControlSchemes.Items.Count > 0;
            panelSchemeViewControl.Visible = listBoxControlSchemes.Items.Count > 0;
        }

        /// <summary>
        /// Maps a displayed name back to the name held in the store. For example, after renaming
        /// "A" to "B" the entry is "A§B§1", so "B" returns "A". Returns "" when no live entry
        /// matches.
        /// </summary>
        private string GetOriginalName(string newName)
        {
            string res = "";
            foreach (string s in schemeList) {
                string[] names = s.Split(S_Separator);
                if (newName == names[1] && names[2] == "1") {
                    res = names[0];
                    break;
                }
            }
            return res;
        }

        /// <summary>
        /// Changes only the current name of the first live entry named oldName and keeps the
        /// original, so OK can still find the old name in the store.
        /// </summary>
        private void Rename(string oldName, string newName)
        {
            for (int i = 0; i < schemeList.Count; i++) {
                string[] names = ((string)schemeList[i]).Split(S_Separator);
                if (oldName == names[1] && names[2] == "1") {
                    names[1] = newName;
                    schemeList[i] = names[0] + S_Separator + names[1] + S_Separator + names[2];
                    return;
                }
            }
        }

        /// <summary>
        /// True while an entry not yet renamed still holds name in the store and is itself due to
        /// be renamed away from it.
        /// </summary>
        private bool NameStillHeld(string name, bool[] done)
        {
            for (int i = 0; i < schemeList.Count; i++) {
                string[] names = ((string)schemeList[i]).Split(S_Separator);
                if (!done[i] && names[0] == name && names[0] != names[1] && names[2] == "1") {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Marks the entry as erased instead of deleting it, so OK still knows which original name
        /// to remove from the store.
        /// </summary>
        private void Remove(string name)
        {
            for (int i = 0; i < schemeList.Count; i++) {
                string[] names = ((string)schemeList[i]).Split(S_Separator);
                if (name == names[1] && names[2] == "1") {
                    names[2] = "0";
                    schemeList[i] = names[0] + S_Separator + names[1] + S_Separator + names[2];
                    return;
                }
            }
        }


        private void simpleButtonErase_Click(object sender, EventArgs e)
        {
            if (listBoxControlSchemes.SelectedIndex >= 0) {
                // Runs before RemoveAt because it needs the selected item's text.
                Remove((string)listBoxControlSchemes.SelectedItem);
                listBoxControlSchemes.Items.RemoveAt(listBoxControlSchemes.SelectedIndex);
                EnableControls();
            }
        }

        private void simpleButtonRename_Click(object sender, EventArgs e)
        {
            if (listBoxControlSchemes.SelectedIndex >= 0) {
                DialogGetText dlg = new DialogGetText();
                dlg.Text = Messages.TEXT_Rename;
                dlg.StartPosition = FormStartPosition.CenterParent;
                if (dlg.ShowDialog() == DialogResult.OK) {
                    // Checks only the names shown in the list, so the name of an erased scheme can
                    // be reused.
                    if (listBoxControlSchemes.Items.IndexOf(dlg.GetText()) == -1) {
                        Rename((string)listBoxControlSchemes.SelectedItem, dlg.GetText());
                        listBoxControlSchemes.Items[listBoxControlSchemes.SelectedIndex] = dlg.GetText();
                    } else {
                        MessageWin.Error(this, Messages.MSG_PanelSchemeExist, dlg.GetText());
                    }
                }
            }
        }

        private void listBoxControlSchemes_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listBoxControlSchemes.SelectedIndex >= 0) {
                PanelScheme scheme;
                if (!isDc) {
                    scheme = new PanelSchemeAC(App.DbUserDataPath);
                } else  {
                    scheme = new PanelSchemeDC(App.DbUserDataPath);
                }
                // Loads by the original name; if the load fails, the preview is cleared.
                if (scheme.LoadFromDb(GetOriginalName((string)listBoxControlSchemes.SelectedItem))) {
                    panelSchemeViewControl.Scheme = scheme;
                } else {
                    panelSchemeViewControl.Scheme = null;
                }
            }
        }

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            PanelScheme scheme;
            if (!isDc) {
                scheme = new PanelSchemeAC(App.DbUserDataPath);
            } else  {
                scheme = new PanelSchemeDC(App.DbUserDataPath);
            }
            // Despite its name, the flag stays true only while every Remove and Rename returns
            // true.
            bool error = true;
            // Removals run first, so the names they free are available to the renames that follow.
            for (int i = 0; i < schemeList.Count; i++) {
                string[] names = ((string)schemeList[i]).Split(S_Separator);
                if (names[2] == "0") {
                    error = scheme.Remove(names[0]) && error;
                }
            }
            bool[] done = new bool[schemeList.Count];
            bool progress = true;
            // Repeats passes until a pass renames nothing. For example, with A→B and C→A, A→B runs
            // first; C→A then sees A is no longer held and runs in the same pass.
            while (progress) {
                progress = false;
                for (int i = 0; i < schemeList.Count; i++) {
                    string[] names = ((string)schemeList[i]).Split(S_Separator);
                    // Entries with an unchanged name need no rename, and erased ones are already gone.
                    // A rename waits until no pending rename still holds its target name.
                    if (!done[i] && names[0] != names[1] && names[2] == "1" && !NameStillHeld(names[1], done)) {
                        error = scheme.Rename(names[0], names[1]) && error;
                        done[i] = true;
                        progress = true;
                    }
                }
            }
            // Renames still pending here form cycles, such as a swap of A and B, and are applied
            // in list order without further checks.
            for (int i = 0; i < schemeList.Count; i++) {
                string[] names = ((string)schemeList[i]).Split(S_Separator);
                if (!done[i] && names[0] != names[1] && names[2] == "1") {
                    error = scheme.Rename(names[0], names[1]) && error;
                }
            }
            // A single message covers any failed store call; the dialog still closes with OK.
            if (!error) {
                MessageWin.Error(Messages.MSG_ErrorPanelSchemeDbUpdate);
            }

        }
    }
}
