/*
 * Shows two lists of electric loads, a user archive and a program archive, on separate tabs, and
 * in edit mode lets the user add, modify, copy and delete entries of the user archive. The same
 * ArrayList references given to the constructor are handed to the two list controls. Each edit is
 * written to the user database through DbElectricLoads, after which LoadsUserList is patched and
 * the user grid is regenerated. New, Copy and Modify all pass through ModifyLoad, which keeps
 * reshowing the edit dialog until the load is stored or the user cancels. After the dialog closes,
 * callers read SelectedLoads to get the rows chosen on the active tab.
 */
using System;
using System.Collections.Generic;

using TalsaFen.Windows;
using TalsaFen.Memory;
using TalsaFen.Utilities;

using TalsaFen.SolarApplication.Application;
using TalsaFen.SolarApplication.Properties;

using TalsaFen.Solar.Load;
using TalsaFen.Solar.DataBase;

namespace TalsaFen.SolarApplication.Forms {
    public partial class DialogElectricLoadDb : BaseDialog {
        private PVApplication App;
        private bool Edit;
        private System.Collections.ArrayList LoadsPrgmList;
        private System.Collections.ArrayList LoadsUserList;
        private bool ShowAllFields;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="pvapp">Application object</param>
        /// <param name="prgmlist">Archive (from program)</param>
        /// <param name="usrlist">User archive</param>
        /// <param name="edit">If the button panel to edit database is shown</param>
        public DialogElectricLoadDb(PVApplication pvapp, System.Collections.ArrayList prgmlist,
            System.Collections.ArrayList usrlist, bool edit, bool showAll) {
            this.App = pvapp;
            this.LoadsPrgmList = prgmlist;
            this.LoadsUserList = usrlist;
            this.Edit = edit;
            this.ShowAllFields = showAll;

            InitializeComponent();

            // In view-only mode the dialog shrinks to 2% wider than the tab control and hides the
            // edit panel; a tab width of 842 gives (int)858.84 = 858.
            if ( !edit ) {
                Width = (int) (xtraTabControl.Width * 1.02);
                panelControlEdit.Visible = false;
            }
            else {
                // In edit mode the buttons have already written every change to the database, so
                // only Ok is shown, moved into Cancel's position.
                simpleButtonOk.Left = simpleButtonCancel.Left;
                simpleButtonCancel.Visible = false;
            }

            UserElectricLoadsCntrl.Loads = usrlist;
            UserElectricLoadsCntrl.App = App;
            PrgmElectricLoadsCntrl.Loads = prgmlist;
            PrgmElectricLoadsCntrl.App = App;
        }

        public bool SelectMultiline {
            get { return UserElectricLoadsCntrl.SelectMultiline; }
            set {
                UserElectricLoadsCntrl.SelectMultiline = value;
                PrgmElectricLoadsCntrl.SelectMultiline = value;
            }
        }

        /// <summary>
        /// Selected loads
        /// </summary>
        public System.Collections.ArrayList SelectedLoads {
            // The selection comes from whichever tab is active, so the same call serves both
            // archives.
            get {
                if ( xtraTabControl.SelectedTabPage == xtraTabPageUser )
                    return UserElectricLoadsCntrl.SelectedLoads;
                else
                    return PrgmElectricLoadsCntrl.SelectedLoads;
            }
        }

        /// <summary>
        /// Names are compared upper-cased, so the match ignores case. The whole list is scanned and
        /// the last match wins: for "Frigo", "TV", "frigo" and the name "FRIGO" the result is 2.
        /// The result is -1 for an empty list or when no name matches.
        /// </summary>
        private int LoadPosition(System.Collections.ArrayList lst, string name) {
            int res = -1;

            for ( int i = 0; i < lst.Count; i++ ) {
                if ( ((ElectricLoad) lst[i]).Name.ToUpper() == name.ToUpper() )
                    res = i;
            }

            return res;
        }

        /// <summary>
        /// Only in edit mode: on the program tab, New, Modify and Delete are disabled, while Copy
        /// stays enabled so a program entry can be copied into the user archive.
        /// </summary>
        private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) {
            if ( e.Page == xtraTabPagePrgm && Edit ) {
                simpleButtonNew.Enabled = false;
                simpleButtonModify.Enabled = false;
                simpleButtonDelete.Enabled = false;
            }
            else if ( Edit ) {
                simpleButtonNew.Enabled = true;
                simpleButtonModify.Enabled = true;
                simpleButtonDelete.Enabled = true;
            }
        }

        /// <summary>
        /// After OK there are three cases. If the name is not in the user database, the load is
        /// inserted; it replaces the list entry at oldName's position when renaming, otherwise it
        /// is appended. If the name matches oldName ignoring case, the record is updated. Otherwise
        /// a warning is shown and the same dialog object is shown again so another name can be
        /// chosen.
        /// </summary>
        private void ModifyLoad(ElectricLoad load, bool canModify, string oldName) {
            DialogElectricLoadEdit dlg;
            DbElectricLoads LoadsDb;
            bool again;

            dlg = new DialogElectricLoadEdit(App, load, true, false);
            again = true;

            while ( again ) {
                if ( dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK ) {
                    // The database is opened on each OK and closed at the end of that pass,
                    // whichever branch ran.
                    LoadsDb = new DbElectricLoads(App.DbUserDataPath, true);

                    if ( !LoadsDb.FindLoad(load.Name) ) {
                        if ( LoadsDb.NewLoad(load) ) {
                            // When renaming, the new record is inserted before the old one is
                            // removed, so a failed insert keeps the old record.
                            if ( canModify && oldName != null ) {
                                LoadsDb.Remove(oldName);
                                int pos = LoadPosition(LoadsUserList, oldName);

                                if ( pos >= 0 )
                                    LoadsUserList[pos] = load;
                            }
                            else
                                LoadsUserList.Add(load);

                            MessageWin.Simple(Messages.MSG_DbInsertOk);
                            UserElectricLoadsCntrl.RegenGrid();
                        }
                        else
                            MessageWin.Error(Messages.MSG_CannotStoreLoad, load.Name);

                        again = false;
                    }
                    else if ( canModify && oldName != null && load.Name.ToUpper() == oldName.ToUpper() ) {
                        if ( LoadsDb.ModifyLoad(load) ) {
                            MessageWin.Simple(Messages.MSG_DbUpdateOk);
                            int pos = LoadPosition(LoadsUserList, load.Name);

                            if ( pos >= 0 ) {
                                LoadsUserList[pos] = load;
                                UserElectricLoadsCntrl.RegenGrid();
                            }
                        }
                        else
                            MessageWin.Error(Messages.MSG_CannotStoreLoad, load.Name);

                        again = false;
                    }
                    else
                        MessageWin.Warning(Messages.MSG_LoadExistsModify, load.Name);

                    LoadsDb.Close();
                }
                else
                    again = false;
            }
        }

        private void simpleButtonNew_Click(object sender, EventArgs e) {
            ElectricLoad load = new ElectricLoad();
            ModifyLoad(load, false, null);
        }

        private void simpleButtonModify_Click(object sender, EventArgs e) {
            if ( SelectedLoads.Count == 1 ) {
                // A fresh copy is read from the user database and edited, so the list only changes
                // when ModifyLoad stores the result.
                ElectricLoad load = new ElectricLoad();
                string name = ((ElectricLoad) SelectedLoads[0]).Name;
                DbElectricLoads LoadsDb = new DbElectricLoads(App.DbUserDataPath, true);

                if ( LoadsDb.AssignLoad(name, load) )
                    ModifyLoad(load, true, name);

                LoadsDb.Close();
            }
        }


        private void simpleButtonCopy_Click(object sender, EventArgs e) {
            if ( SelectedLoads.Count == 1 ) {
                ElectricLoad load = new ElectricLoad();
                string name = ((ElectricLoad) SelectedLoads[0]).Name;
                bool use = xtraTabControl.SelectedTabPage == xtraTabPageUser;
                // The source database follows the active tab, and the second argument follows the
                // same flag.
                DbElectricLoads LoadsDb = new DbElectricLoads(use ? App.DbUserDataPath : App.DbElectricLoadPath, use);

                if ( LoadsDb.AssignLoad(name, load) ) {
                    // The blank name makes the user give the copy a new name, and it is then
                    // stored as a new user entry.
                    load.Name = "";
                    ModifyLoad(load, false, null);
                    // The switch to the user tab happens even if the edit dialog was cancelled.
                    xtraTabControl.SelectedTabPage = xtraTabPageUser;
                }

                LoadsDb.Close();
            }
        }

        private void simpleButtonDelete_Click(object sender, EventArgs e) {
            if ( SelectedLoads.Count == 1 ) {
                string name = ((ElectricLoad) SelectedLoads[0]).Name;

                if ( MessageWin.Confirm(Messages.QUESTION_DeleteLoad, name) ) {
                    DbElectricLoads LoadsDb = new DbElectricLoads(App.DbUserDataPath, true);

                    // The list entry is removed only after the database removal succeeds.
                    if ( LoadsDb.Remove(name) ) {
                        int pos = LoadPosition(LoadsUserList, name);
                        LoadsUserList.RemoveAt(pos);
                        UserElectricLoadsCntrl.RegenGrid();
                    }

                    LoadsDb.Close();
                }
            }
        }
    }
}
