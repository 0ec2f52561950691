/*
 * Shows a vector of 24 hourly values as two one-row grids, hours 0 to 11 in the first and 12 to 23
 * in the second. Neither grid binds to real fields: each cell is read from and written to the Data
 * array through CustomUnboundColumnData, so edits land straight in the caller's array. Setting
 * DataVector takes a backup copy that Reset writes back, and Edit switches editability and
 * rebuilds the columns. A single spin editor rejects negative values and values over MaxValue, and
 * ValueChanged reports each accepted write made while editing.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.Utils;
using DevExpress.XtraEditors.Mask;

namespace TalsaFen.SolarApplication.Controls.Base
{
    public partial class HourDayValueControl : UserControl
    {

		/// <summary>
		/// One repository item is shared by all 24 columns, so setting ReadOnly on any column
		/// applies it to every column.
		/// </summary>
		RepositoryItemSpinEdit editSpin;
        /// <summary>
        /// Holds the caller's array reference, not a copy, so cell edits change the caller's data.
        /// </summary>
        double[] Data;
        /// <summary>
        /// Snapshot taken when DataVector is set; it is reallocated only when the array length
        /// changes.
        /// </summary>
        double[] backupData;
        bool edit;
        /// <summary>
        /// Zero means no upper limit in spinEdit_EditValueChanging.
        /// </summary>
        double maxValue;

        public HourDayValueControl()
        {
            InitializeComponent();
            editSpin = new RepositoryItemSpinEdit();
            editSpin.Mask.EditMask = "n2";
            editSpin.Mask.UseMaskAsDisplayFormat = true;
            editSpin.Mask.MaskType = MaskType.Numeric;
            editSpin.EditValueChanging += new ChangingEventHandler(spinEdit_EditValueChanging);
        }

        public double[] DataVector
        {
            get { return Data; }
            // A null value hides both grids but leaves the old backup in place.
            set
            {
                Data = value;
                // Save Backup
                if (Data != null)
                {
                    if (backupData == null)
                        backupData = new double[Data.Length];
                    else if (backupData.Length != Data.Length)
                        backupData = new double[Data.Length];
                    for (int i = 0; i < Data.Length; i++)
                        backupData[i] = Data[i];
                }
                RegenGrid();
            }
        }

        public double MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; }
        }

        /// <summary>
        /// Copies the backup into Data in place without touching the grids, so call RefreshGrid
        /// afterwards to show the restored values.
        /// </summary>
        public void Reset()
        {
            if (Data != null && backupData != null)
            {
                for (int i = 0; i < Data.Length; i++)
                    Data[i] = backupData[i];
            }
        }

        public void RefreshGrid()
        {
            this.gridViewFirst.RefreshData();
            this.gridViewSecond.RefreshData();
        }

        public bool Edit
        {
            get {  return edit; }
            set 
            {
                edit = value;
                gridViewFirst.OptionsBehavior.Editable = edit;
                gridViewSecond.OptionsBehavior.Editable = edit;
                // Rebuilding the columns is what reapplies ReadOnly to the shared spin editor.
                RegenGrid(); 
            }
        }

        void RegenGrid()
        {
            if (Data != null)
            {
                gridControlFirst.Visible = true;
                gridControlSecond.Visible = true;

                // A list with one empty item gives each grid exactly one row; the item's content
                // is never used.
                ArrayList ar = new ArrayList();
                ar.Add("");
                gridControlFirst.DataSource = ar;
                gridControlSecond.DataSource = ar;

                // Grid First 
                gridViewFirst.Columns.Clear();
                // Creates the columns captioned 0:00 through 11:00 in creation order; the second
                // loop does the same for 12:00 through 23:00.
                for (int i = 0; i < 12; i++)
                {
                    GridColumn c = gridViewFirst.Columns.AddField(i.ToString() + ":00");
                    c.VisibleIndex = gridViewFirst.Columns.Count;
                    c.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
                    c.AppearanceCell.BackColor = System.Drawing.Color.White;
                    c.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    c.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                    c.ColumnEdit = editSpin;
                    c.ColumnEdit.ReadOnly = !edit;
                }

                // Grid Second 
                gridViewSecond.Columns.Clear();
                for (int i = 12; i < 24; i++)
                {
                    GridColumn c = gridViewSecond.Columns.AddField(i.ToString() + ":00");
                    c.VisibleIndex = gridViewSecond.Columns.Count;
                    c.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
                    c.AppearanceCell.BackColor = System.Drawing.Color.White;
                    c.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                    c.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;

                    c.ColumnEdit = editSpin;
                    c.ColumnEdit.ReadOnly = !edit;
                }
            }
            else
            {
                gridControlFirst.Visible = false;
                gridControlSecond.Visible = false;
            }
        }

        /// <summary>
        /// The array index is the column position, plus 12 in the second grid, so column 3 of the
        /// second grid maps to Data[15]. Data must therefore hold at least 24 values.
        /// </summary>
        private void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            int index = sender == gridViewFirst ? e.Column.AbsoluteIndex : e.Column.AbsoluteIndex + 12;
            if (Data != null && index >= 0)
            {
                if (e.IsGetData)
                    e.Value = Data[index];
                if (e.IsSetData)
                {
                    if (e.Value != null)
                    {
                        // The value is parsed from its string form using the current culture.
                        Data[index] = Double.Parse(e.Value.ToString());
                        // Only raised while Edit is true, and the sender is the shared spin
                        // editor, not the grid.
                        if (edit && (ValueChanged != null))
                            ValueChanged(editSpin, index, Data[index]);
                    }
                }
            }
        }

        /// <summary>
        /// Cancels a pending edit when the text parses to a negative number, exceeds a nonzero
        /// maxValue, or throws while parsing. For example, with maxValue 100, typing 120 is
        /// rejected. Empty text is allowed through.
        /// </summary>
        private void spinEdit_EditValueChanging(object sender, ChangingEventArgs e)
        {
            double d = 0;
            try
            {
                String s = e.NewValue.ToString();
                if (s.Length > 0)
                {
                    d = Tools.ToDouble(s, 0);
                    if (d < 0)
                        e.Cancel = true;

                    if (maxValue != 0 && d > maxValue)
                        e.Cancel = true;
                }
                else
                    d = 0;
            }
            catch (Exception)
            {
                d = 0;
                e.Cancel = true;
            }
       }

		#region Notify
		#region ValueChanged
		/// <summary>
		/// Delegate for event "ValueChanged" generated when the value of an item in the grid changes.
		/// </summary>
		/// <param name="sender">Repository Item Spin</param>
		/// <param name="id">Index of the item changed</param>
		/// <param name="val">New value</param>
		public delegate void NotifyValueChanged(object sender, int id, double val);
		/// <summary>
		/// This is a public delegate field, not an event, so assigning to it replaces any handler
		/// already attached.
		/// </summary>
		public NotifyValueChanged ValueChanged;
		#endregion
		#endregion


	}
}
