/*
 * Lets the user browse electric load profiles from two databases in a tree: the program archive at
 * App.DbElectricLoadPath and the user archive at App.DbUserDataPath. Selecting a tree node loads
 * that profile into the embedded electricLoadsProfileEdit, whose CurProfile is what the public
 * CurProfile property and all toolbar actions read. When constructed with edit true, a toolbar
 * lets the user create, copy, modify and erase profiles, and every write goes to the user archive.
 * After each successful write the tree is rebuilt from both databases.
 */
using System;
using System.Collections;
using System.Windows.Forms;

using TalsaFen.Utilities;
using TalsaFen.Windows;
using TalsaFen.Solar.DataBase;
using TalsaFen.Solar.Load;

namespace TalsaFen.SolarApplication.Forms {
	/// <summary>Dialog to load/save electric loads profile 
	/// </summary>
    public partial class DialogElectricLoadsProfileDb : BaseDialog {
        /// <summary>
        /// Passed on to the embedded editor and to the edit dialog; supplies both database paths.
        /// </summary>
        private Application.PVApplication App;
        /// <summary>
        /// Kept because the toolbar's visibility is reset on every tree selection, not only in the
        /// constructor.
        /// </summary>
        private bool Edit;
        /// <summary>
        /// Designer-built category nodes; only their children are ever removed and rebuilt, so
        /// these references stay valid.
        /// </summary>
        private TreeNode rootNode;
        private TreeNode prgmNode;
        private TreeNode usrNode;

        /// <summary>Constructor
        /// </summary>
        /// <param name="pvapp">PV Application data</param>
        /// <param name="edit">True if External profile are editable</param>
        public DialogElectricLoadsProfileDb(Application.PVApplication pvapp, bool edit) {
            this.App = pvapp;
            this.Edit = edit;
            InitializeComponent();
            // Must follow InitializeComponent, which assigns null to the editor's App.
            electricLoadsProfileEdit.App = App;
            toolStripProfile.Visible = edit;
            // With the 25-pixel toolbar hidden, the editor moves to the top and the warning label
            // moves up by the same 25 pixels.
            if (!edit) {
                electricLoadsProfileEdit.Location = new System.Drawing.Point(0, 0);
                labelControlWarning.Location = new System.Drawing.Point(labelControlWarning.Location.X, labelControlWarning.Location.Y - 25);
            }
            // In edit mode changes are written to the database straight away, so only Ok is shown,
            // placed where Cancel was.
            if (edit) {
                simpleButtonOk.Left = simpleButtonCancel.Left;
                simpleButtonCancel.Visible = false;
            }
            // The designer tree has a single root with two children: the first is the program
            // archive and the last is the user archive.
            rootNode = treeViewProfiles.Nodes[0];
            prgmNode = treeViewProfiles.Nodes[0].FirstNode;
            usrNode = treeViewProfiles.Nodes[0].LastNode;
            RefreshTreeProfiles();
        }

        void DialogElectricLoadsProfileDb_Shown(object sender, EventArgs e) {
            treeViewProfiles.Focus();
            // Selects the first program profile, otherwise the first user profile, otherwise the
            // root. Setting SelectedNode raises AfterSelect, which loads the profile into the
            // editor.
            treeViewProfiles.SelectedNode = (prgmNode.FirstNode == null ? (usrNode.FirstNode == null ? rootNode : usrNode.FirstNode) : prgmNode.FirstNode);
        }

        /// <summary>Gets current profile in dialog
        /// </summary>
        public ElectricLoadManager CurProfile { get { return this.electricLoadsProfileEdit.CurProfile; } }

        /// <summary>
        /// Both name lists are read, and each database closed, before the tree is touched. The
        /// second constructor argument is true only for the user database.
        /// </summary>
        private void RefreshTreeProfiles() {
            DbElectricLoadsProfile prgmDb = new DbElectricLoadsProfile(App.DbElectricLoadPath, false);
            ArrayList prgmprofiles = prgmDb.ListProfiles();
            prgmDb.Close();
            DbElectricLoadsProfile usrDb = new DbElectricLoadsProfile(App.DbUserDataPath, true);
            ArrayList usrprofiles = usrDb.ListProfiles();
            usrDb.Close();

            TreeNode node = prgmNode.FirstNode;
            while (node != null) {
                TreeNode delNode = node;
                // NextNode is read before Remove, so the walk goes on past the node that is being
                // detached.
                node = node.NextNode;
                delNode.Remove();
            }
            node = usrNode.FirstNode;
            while (node != null) {
                TreeNode delNode = node;
                node = node.NextNode;
                delNode.Remove();
            }
            foreach (string name in prgmprofiles) {
                prgmNode.Nodes.Add(name);
            }
            foreach (string name in usrprofiles) {
                usrNode.Nodes.Add(name);
            }
            treeViewProfiles.ExpandAll();
        }

        /// <summary>
        /// Matches names exactly and stops at the first match. If no name matches, the selection is
        /// left as it was. A match raises AfterSelect.
        /// </summary>
        private void SelectProfile(string name, bool usrdb) {
            TreeNode node = usrdb ? usrNode : prgmNode;
            foreach (TreeNode item in node.Nodes) {
                if (item.Text == name) {
                    treeViewProfiles.SelectedNode = item;
                    break;
                }
            }
        }

        private void treeViewProfiles_AfterSelect(object sender, TreeViewEventArgs e) {
            if (e.Node != null) {
                labelControlWarning.Visible = false;
                // Category nodes hide the editor and clear CurProfile. On the user category only
                // New is enabled, because Copy, Modify and Erase all need a selected profile.
                if (e.Node == rootNode || e.Node == prgmNode || e.Node == usrNode) {
                    if (e.Node == usrNode) {
                        toolStripProfile.Enabled = true;
                        toolStripProfile.Visible = Edit;
                        toolStripButtonNew.Enabled = true;
                        toolStripButtonNewCopy.Enabled = false;
                        toolStripButtonModify.Enabled = false;
                        toolStripButtonErase.Enabled = false;
                    }
                    else {
                        toolStripProfile.Visible = false;
                    }
                    electricLoadsProfileEdit.Visible = false;
                    electricLoadsProfileEdit.CurProfile = null;
                    return;
                }

                // Program-archive profiles show the warning, and the whole toolbar is disabled for
                // them, so only user profiles can be changed.
                bool usrdb = e.Node.Parent == usrNode;
                labelControlWarning.Visible = !usrdb;
                electricLoadsProfileEdit.Visible = true;
                toolStripButtonNew.Enabled = true;
                toolStripButtonNewCopy.Enabled = true;
                toolStripButtonModify.Enabled = true;
                toolStripButtonErase.Enabled = true;
                toolStripProfile.Visible = Edit;
                toolStripProfile.Enabled = usrdb;
                
                DbElectricLoadsProfile db = new DbElectricLoadsProfile(usrdb ? App.DbUserDataPath : App.DbElectricLoadPath, usrdb);
                if (db.FindProfile(e.Node.Text)) {
                    ElectricLoadManager profile = new ElectricLoadManager();
                    db.AssignProfile(e.Node.Text, ref profile);
                    electricLoadsProfileEdit.CurProfile = profile;
                }
                db.Close();
            }
        }

        private void EditAndInsertProfile(ElectricLoadManager profile, bool edit) {
            DialogElectricLoadsProfileEdit dlg = new DialogElectricLoadsProfileEdit(App, profile, edit);
            bool insert = false;
            if (dlg.ShowDialog() == DialogResult.OK) {
                DbElectricLoadsProfile db = new DbElectricLoadsProfile(App.DbUserDataPath, true);
                // When inserting, a name that already exists in the user archive causes a warning
                // and reopens the dialog on the edited profile. This repeats until the name is
                // unique or the user cancels.
                if (!edit) {
                    if (db.FindProfile(dlg.CurProfile.Name)) {
                        MessageWin.Warning(this, Messages.MSG_ProfileExists, dlg.CurProfile.Name);
                        EditAndInsertProfile(dlg.CurProfile, edit);
                    }
                    else {
                        if (db.NewProfile(dlg.CurProfile)) {
                            insert = true;
                        }
                        else {
                            MessageWin.Error(this, Messages.MSG_ProfileSaveError, dlg.CurProfile.Name);
                        }
                    }
                }
                else {
                    if (db.ModifyProfile(dlg.CurProfile)) {
                        insert = true;
                    }
                    else {
                        MessageWin.Error(this, Messages.MSG_ProfileSaveError, dlg.CurProfile.Name);
                    }
                }
                db.Close();

                // The tree is rebuilt and the saved profile reselected by name under the user
                // archive node, which reloads it into the editor.
                if (insert) {
                    RefreshTreeProfiles();
                    SelectProfile(dlg.CurProfile.Name, true);
                }
            }
        }

        private void toolStripButtonNew_Click(object sender, EventArgs e) {
            EditAndInsertProfile(new ElectricLoadManager(), false);
        }

        private void toolStripButtonNewCopy_Click(object sender, EventArgs e) {
            // Goes through the insert path, so the copy must be given a name that is not already
            // in the user archive.
            EditAndInsertProfile(this.CurProfile, false);
        }

        private void toolStripButtonModify_Click(object sender, EventArgs e) {
            EditAndInsertProfile(CurProfile, true);
        }

        private void toolStripButtonErase_Click(object sender, EventArgs e) {
            // The profile is deleted by name from the user archive only. The tree is rebuilt only
            // if the removal reports success.
            if (MessageWin.Confirm(this, Messages.QUESTION_DeleteProfile, CurProfile.Name)) {
                DbElectricLoadsProfile db = new DbElectricLoadsProfile(App.DbUserDataPath, true);
                bool delete = false;
                if (db.RemoveProfile(CurProfile.Name)) {
                    delete = true;
                }
                db.Close();

                if (delete) {
                    RefreshTreeProfiles();
                }
            }
        }
    }
}
