/*
 * Shows the records of one electric component table from a database in a grid, either for editing
 * or for picking one record. The constructor prepares a working component and the database access
 * object, UpdateElectricTable loads the table through MakeTableDB and then sets up columns,
 * captions and edit mode, and the OK handler either writes all grid changes back through the
 * adapter or loads the chosen record into the working component, which SelectedComponent then
 * returns. When verification is on, each record gets a computed status column drawn as a coloured
 * box, and a radio group can hide some records by that status, with the choice stored in the
 * registry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using TalsaFen.Utilities;
using TalsaFen.SolarApplication;
using TalsaFen.SolarApplication.Application;
using TalsaFen.Solar.DataBase;
using TalsaFen.Windows;
using TalsaFen.SolarApplication.Properties;
using TalsaFen.Solar.Electric;
using System.Reflection;
using System.Data.OleDb;
using System.Drawing;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using System.Collections;
using System.ComponentModel;
using TalsaFen.Solar;
using TalsaFen.SolarApplication.Forms;

namespace TalsaFen.SolarApplication.Forms
{
    public partial class DialogElectricComponentDb : BaseDialog
    {
        /// <summary>
        /// Name of the computed status column that is added to the loaded table and is not a
        /// database field.
        /// </summary>
        private const string FIELD_VERIFY = "_E_Verify_";

        private PVApplication App;
        /// <summary>
        /// Kept after loading so that the OK handler can write inserts, updates and deletes with
        /// the commands generated in MakeTableDB.
        /// </summary>
        private OleDbDataAdapter Adapter;
        /// <summary>
        /// Captions of the columns returned by the query, used by UpdateElectricTable to show, hide
        /// and rename grid columns.
        /// </summary>
        private System.Collections.ArrayList FieldsList = new System.Collections.ArrayList();
        private bool Edit;
        private ElectricType EType;
        private DbElectricComponent DbComponent;
        private ElectricComponent EComponent;
        /// <summary>
        /// Set only after a record has been loaded into EComponent, so SelectedComponent returns
        /// null when the dialog was cancelled or the selection failed.
        /// </summary>
        private bool selected;
        private bool ShowAllFields;
        private bool FilterRecords;
        private bool VerifyRecords;
        
        
        /// <summary>
        /// filterRec drives both the status column (VerifyRecords) and the visibility of the filter
        /// radio group, while the filter choice itself comes from the registry and is used only
        /// when filterRec is true.
        /// </summary>
        public DialogElectricComponentDb(PVApplication pvapp, string dbDataPath,ElectricComponent ecomp,string filterSql, 
                                         bool edit,bool showAllFld, bool filterRec)
        {
            App = pvapp;
            EType = ecomp.Type();
            Edit = edit;
            ShowAllFields = showAllFld;
            VerifyRecords = filterRec;
            InitializeComponent();
            // The dialog works on a separate instance of the same type, filled from ecomp by
            // Assign, and this is the object that receives the selected record.
            EComponent = App.NewElectricComponentInstance(ecomp.GetType(), ecomp.GetOwner(),ecomp.GetInsertion());
            EComponent.Assign(ecomp);
            //
            DbComponent = App.NewDbElectricInstance(dbDataPath, ecomp.GetType());
            DbComponent.AddFilterView(filterSql);
            //
            panelControlContainerVerify.Visible = filterRec;
            if (filterRec) {
                FilterRecords = new Registry(App).ElectricFilterVerify;
                // Index 0 means hide the records filtered out by VerifyFilterRecords and index 1
                // means show all, matching the radio group handler.
                radioGroupFilterVerify.SelectedIndex = FilterRecords ? 0 : 1;
            } else FilterRecords = false;
        }

        public ElectricComponent SelectedComponent
        {
            get {
                if (!selected) return null;
                return EComponent;
            }

        }

        /// <summary>
        /// Returns null after showing the error message if the query or command generation throws,
        /// and callers then leave the grid unchanged.
        /// </summary>
        private DataTable MakeTableDB()
        {
            DataTable ret = null;
            DataSet dset = new DataSet();
            try {
                string sql = "SELECT * FROM " + DbComponent.Table;
                // The filter text set by AddFilterView is added as a WHERE clause only when it is
                // not empty, so an empty filter loads the whole table.
                if (DbComponent.FilterView.Length != 0) sql += " WHERE(" + DbComponent.FilterView + ")";
                Adapter = new OleDbDataAdapter(sql, DbComponent.Connection);
                // AddWithKey loads the primary key into the table, which the command builder needs
                // to generate the update and delete commands.
                Adapter.MissingSchemaAction = MissingSchemaAction.AddWithKey;
                dset.Clear();
                Adapter.Fill(dset, DbComponent.Table);
                ret = dset.Tables[0];
                foreach (DataColumn col in ret.Columns) FieldsList.Add(col.Caption);
                //
                OleDbCommandBuilder cmdb = new OleDbCommandBuilder(Adapter);
                // Square brackets quote table and column names in the generated commands, so names
                // with spaces or reserved words still work.
                cmdb.QuotePrefix = "[";
                cmdb.QuoteSuffix = "]";
                Adapter.InsertCommand = cmdb.GetInsertCommand();
                Adapter.UpdateCommand = cmdb.GetUpdateCommand();
                Adapter.DeleteCommand = cmdb.GetDeleteCommand();
            }
            catch (Exception e) { MessageWin.Error(e.Message); ret = null; }
            //
            if (VerifyRecords && ret != null) {
                // The status column is added after the commands were generated and is placed first
                // so it shows as the leftmost grid column.
                DataColumn dcol = ret.Columns.Add(FIELD_VERIFY, typeof(System.Int32));
                dcol.SetOrdinal(0);
                ElectricVerifyTable(ret);
                if(FilterRecords) VerifyFilterRecords(ret);
            }
            return ret;
        }
        
        void UpdateElectricTable()
        {
            DataTable table = MakeTableDB();
            if (table != null)
            {
                //
                // ricreo la griglia Elettrica
                //
                this.gridControlComponents.DataSource = table;
                // Column set-up must run after DataSource is assigned, because the grid creates
                // its columns from the table at that point.
                this.Text = EComponent.Description();
                DefineEditColumn(EComponent);
                //
                // set righe editabili
                //
                if (Edit) SettingEdit(); else SettingSelect();
                //
                // set colonne
                //
                if (!ShowAllFields)
                {
                    // Without ShowAllFields only fields that exist as properties of the component
                    // are shown; with it every field except ID is shown.
                    foreach (string str in FieldsList)
                    gridViewStd.Columns[str].Visible = EComponent.ExistProperty(str);
                }
                else gridViewStd.Columns["ID"].Visible = false;
                //
                GridColumn ncol = gridViewStd.Columns["Compatibility"];
                if(ncol != null) ncol.Visible = false;
                //
                // cambio della Caption
                //
                foreach (string str in FieldsList)
                {
                    // Fields the component does not mark as visible are hidden even when
                    // ShowAllFields is set, because this loop runs last.
                    if (EComponent.VisibleProperty(str))
                    {
                        ChangeCaption(EComponent, gridViewStd.Columns, str);
                    }
                    else gridViewStd.Columns[str].Visible = false;
                }
                if (VerifyRecords) gridViewStd.Columns[FIELD_VERIFY].Caption = Messages.TEXT_Verify;
                // 
                // recupera le larghezze
                // 
                gridViewStd.BestFitColumns();
            }
        }

        /// <summary>
        /// Loads each record into one scratch component by its ID and stores that component's
        /// ElectricVerify result in the status column; rows whose ID cannot be assigned keep an
        /// empty status.
        /// </summary>
        private void ElectricVerifyTable(DataTable table) 
        {
            if (DbComponent != null)
            {
                ElectricComponent ecomp = App.NewElectricComponentInstance(EComponent.GetType(), EComponent.GetOwner(), EComponent.GetInsertion());
                DataSet dSet = DbComponent.GetDataSet(null, null, null);
                int ID;
                foreach (DataRow row in table.Rows)
                {

                    ID = (int)row["ID"];
                    if (DbComponent.AssignElectric(dSet, ID, ecomp))
                    {
                        row[FIELD_VERIFY] = ecomp.ElectricVerify();
                    }
                }
                dSet.Clear();
            }
        }

        /// <summary>
        /// Runs only on a freshly loaded table, so AcceptChanges here has no user edits to commit.
        /// </summary>
        private void VerifyFilterRecords(DataTable table)
        {
            if (DbComponent != null)
            {
                ElectricComponent ecomp = App.NewElectricComponentInstance(EComponent.GetType(), EComponent.GetOwner(), EComponent.GetInsertion());
                DataSet dSet = DbComponent.GetDataSet(null, null, null);
                int ID;
                foreach (DataRow row in table.Rows)
                {

                    ID = (int)row["ID"];
                    if (DbComponent.AssignElectric(dSet, ID, ecomp))
                    {
                        // Delete marks the row as Deleted, which hides it, so only rows that do
                        // not verify as Valid stay in the grid; AcceptChanges below then drops
                        // them from the table, so saving the table does not delete them.
                        if (ecomp.ElectricVerify() == VerifyResults.ResultOkOptimal) row.Delete();
                    }
                }
                table.AcceptChanges();
                dSet.Clear();
            }
        }

        private void DialogElectricComponentDb_Load(object sender, EventArgs e)
        {
            // When the radio group reports it is visible, the table is not built here and loading
            // relies on the radio group's selection handler.
            if (!radioGroupFilterVerify.Visible)
            {
                UpdateElectricTable();
            }
        }

        /// <summary>
        /// Gives every enum-typed property of the component a drop-down editor in the grid column
        /// named "col" plus the property name, and skips properties with no such column.
        /// </summary>
        void DefineEditColumn(ElectricComponent e)
        {
            GridColumn gcol;
            Array values;
            RepositoryItemComboBox combo;
            foreach (PropertyInfo pinfo in e.GetType().GetProperties())
            {
                //
                // listbox
                //
                if (pinfo.PropertyType.BaseType.Name == typeof(Enum).Name)
                {
                    gcol = gridViewStd.Columns.ColumnByName("col" + pinfo.Name);
                    if (gcol != null)
                    {
                        values = Enum.GetValues(pinfo.PropertyType);
                        combo = new RepositoryItemComboBox();
                        combo.Items.AddRange(values);
                        // Disabling the text editor limits the cell to the listed enum values.
                        combo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                        gcol.ColumnEdit = combo;
                    }
                }
            }
        }

        void ChangeCaption(ElectricComponent eComponent, GridColumnCollection columns, string field)
        {
            GridColumn col = columns[field];
            if (col != null)
            {
                string cap = eComponent.Caption(field).Trim();
                // A blank or whitespace-only caption falls back to the raw field name, so no
                // column header is ever empty.
                col.Caption = cap != "" ? cap : field;
            }
        }

        void SettingEdit()
        {
            gridViewStd.OptionsBehavior.Editable = true;
            gridViewStd.OptionsView.ShowIndicator = true;
            // The navigator is attached only in edit mode, and in select mode its panel is hidden
            // instead.
            controlNavigatorDb.NavigatableControl = gridControlComponents;
        }
        void SettingSelect()
        {
            gridViewStd.OptionsBehavior.Editable = false;
            gridViewStd.OptionsView.ShowIndicator = false;
            panelControlContainerNavigator.Visible = false;
        }
        
        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            if (Edit)
            { // memorizza tabella componenti
                try
                {
                    DataTable table = (DataTable)this.gridControlComponents.DataSource;
                    // The adapter writes every added, changed and deleted row using the commands
                    // generated when the table was loaded.
                    Adapter.Update(table.DataSet, DbComponent.Table);
                }
                catch (Exception err)
                {
                    MessageWin.Error(Messages.MSG_DbUpdateError, err.Message);
                    // Resetting DialogResult keeps the dialog open after a failed save, so the
                    // user can correct the data.
                    DialogResult = DialogResult.None;
                }
            }
            else
            { // selezione
                try
                {
                    int[] rows = gridViewStd.GetSelectedRows();
                    // Only the first selected row is used; with no selection the index throws and
                    // the empty catch leaves selected false, so the dialog still closes with OK
                    // but SelectedComponent returns null.
                    DataRow row = gridViewStd.GetDataRow(rows[0]);
                    int ID = (int)row["ID"];
                    DbComponent.AssignElectric(ID, EComponent);
                    //
                    selected = true;
                }
                catch (Exception) { }
            }
        }

        private void DialogElectricComponentDb_FormClosed(object sender, FormClosedEventArgs e)
        {
            DbComponent.Close();
        }

        /// <summary>
        /// Rejects a row whose non-blank DBCode equals, ignoring case, the code of any other row in
        /// the view; for example "ab12" is refused when another row holds "AB12".
        /// </summary>
        private void gridViewStd_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            GridColumn gcol = gridViewStd.Columns["DBCode"];
            string code = ((System.Data.DataRowView)e.Row).Row["DBCode"].ToString();
            if (code.Trim() != "")
            {
                for (int i = 0; i < gridViewStd.RowCount; ++i)
                {
                    if (i != e.RowHandle)
                    {
                        object o = gridViewStd.GetRowCellValue(i, gcol);
                        // Cells holding DBNull or a non-string value are skipped in the
                        // comparison.
                        if (o != null && o.GetType() == typeof(string))
                        {
                            string c = (string)o;
                            if (c.ToUpper() == code.ToUpper())
                            {
                                e.Valid = false;
                                gridViewStd.SetColumnError(gcol, Messages.TEXT_CodeAlreadyUsed);
                                return;
                            }
                        }
                    }
                }
            }
        }

        private void radioGroupFilterVerify_SelectedIndexChanged(object sender, EventArgs e)
        {
            DevExpress.XtraEditors.RadioGroup group = sender as DevExpress.XtraEditors.RadioGroup;
            int index = group.SelectedIndex;
            if (index != -1)
            {
                // Index 0 turns the filter on and 1 turns it off; the choice is written to the
                // registry before the table is rebuilt so it is used next time the dialog opens.
                FilterRecords = (index == 0 ? true : false);
                new Registry(App).ElectricFilterVerify = FilterRecords;
                UpdateElectricTable();
            }

        }

        /// <summary>
        /// Draws status codes 0, 1 and 2 as red, green and orange boxes; any other value, or an
        /// empty cell, keeps the grid's default drawing.
        /// </summary>
        private void gridViewStd_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            if (e.Column.FieldName == FIELD_VERIFY && e.CellValue is int && e.Column.ColumnType == typeof(System.Int32))
            {
                int code = (int)e.CellValue;
                Bitmap bkg = null;
                if (code == 0) bkg = Resources.Box_Red;
                else if (code == 1) bkg = Resources.Box_Green;
                else if (code == 2) bkg = Resources.Box_Orange;
                if (bkg != null)
                {
                    // The box is centred horizontally: for a 60-pixel cell and a 16-pixel bitmap,
                    // x is the cell's left edge plus 22.
                    int x = e.Bounds.Location.X + (e.Bounds.Width - bkg.Width) / 2;
                    e.Graphics.DrawImage(bkg, x, e.Bounds.Location.Y-1);
                    // Marking the event handled stops the grid from also drawing the numeric value
                    // over the box.
                    e.Handled = true;
                }
                
            }
        }

    }
}
