/*
 * Shows a bool array as a one-row DevExpress grid, with one column per value and each cell painted
 * sea-green for true or crimson for false. Setting BoolVector also saves a copy of the values for
 * Reset. Setting either BoolVector or ColumnCaption rebuilds the columns when both arrays are set
 * with equal lengths, and hides the grid otherwise. With Edit on, clicking a cell flips the
 * matching value and raises ValueChanged with its index.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace TalsaFen.SolarApplication.Controls.Base
{
    public class BoolShowControl : UserControl
    {
        public delegate void NotifyValueChanged(object sender, int id);
        /// <summary>
        /// Invoked after a click toggles a value, with the column index of that value.
        /// </summary>
        public NotifyValueChanged ValueChanged;

        private bool[] boolData;
        /// <summary>
        /// Snapshot of the values as they were at the last BoolVector set; Reset restores from it.
        /// </summary>
        private bool[] backupData;
        private string[] captionsData;

        private bool edit = false;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.GridControl gridControlBool;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBool;

        public BoolShowControl()
        {
            InitializeComponent();

            // Runs after InitializeComponent, so 22 and 32 replace the designer's 25 and 35.
            gridViewBool.ColumnPanelRowHeight = 22;

            gridViewBool.RowHeight = 32;
        }

        public bool[] BoolVector
        {
            get
            {
                return boolData;
            }
            set
            {
                // Only the reference is kept, so toggles from clicks change the caller's own
                // array.
                boolData = value;
                if (boolData != null)
                {
                    // The backup is reallocated only when it is missing or its length differs: a
                    // 4-value set followed by a 6-value set allocates a new 6-slot array.
                    if (backupData == null)
                    {
                        backupData = new bool[boolData.Length];
                    }
                    else if (backupData.Length != boolData.Length)
                    {
                        backupData = new bool[boolData.Length];
                    }
                    for (int i = 0; i < boolData.Length; i++)
                    {
                        backupData[i] = boolData[i];
                    }
                }
                RegenGrid();
            }
        }

        public string[] ColumnCaption
        {
            set
            {
                captionsData = value;
                RegenGrid();
            }
        }

        public bool Edit
        {
            get
            {
                return edit;
            }
            set
            {
                edit = value;
            }
        }

        public void Reset()
        {
            // Reset does not repaint the grid, so call RefreshGrid afterwards to show the restored
            // colours.
            if (boolData != null && backupData != null)
            {
                for (int i = 0; i < boolData.Length; i++)
                {
                    boolData[i] = backupData[i];
                }
            }
        }

        public void RefreshGrid()
        {
            gridViewBool.RefreshData();
        }

        private void RegenGrid()
        {
            if (boolData != null && captionsData != null && boolData.Length == captionsData.Length)
            {
                gridControlBool.Visible = true;
                // A single placeholder item gives the view exactly one row; the cells show nothing
                // from this list because CustomDrawCell paints them.
                System.Collections.ArrayList template = new System.Collections.ArrayList();
                template.Add("");
                gridControlBool.DataSource = template;

                gridViewBool.Columns.Clear();

                for (int i = 0; i < boolData.Length; ++i)
                {
                    // Columns are added in array order, so a column's AbsoluteIndex equals its
                    // position in boolData.
                    DevExpress.XtraGrid.Columns.GridColumn devGridColumn = gridViewBool.Columns.AddField(captionsData[i]);
                    devGridColumn.VisibleIndex = gridViewBool.Columns.Count;
                    devGridColumn.AppearanceCell.BackColor = Color.White;
                    devGridColumn.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                }
            }
            else
            {
                gridControlBool.Visible = false;
            }

        }

        private void gridViewBool_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
        {
            // выключить -> включить
            // включить -> выключить
            if (edit)
            {
                // Index 2 means the third column, which toggles boolData[2].
                int index = e.Column.AbsoluteIndex;
                boolData[index] = !boolData[index];

                gridViewBool.RefreshData();
                if (ValueChanged != null)
                {
                    ValueChanged(this, index);
                }
            }
        }

        private void gridViewBool_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            Rectangle bounds = e.Bounds;
            int index = e.Column.AbsoluteIndex;
            bool value = boolData[index];

            // The one-pixel inset leaves the cell border visible around the filled rectangle.
            e.Graphics.FillRectangle(value ? Brushes.LightSeaGreen : Brushes.Crimson,
                bounds.X + 1, bounds.Y + 1, bounds.Width - 2, bounds.Height - 2);

            // Setting Handled skips the default cell drawing, so only the coloured rectangle
            // appears.
            e.Handled = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BoolShowControl));
            this.gridControlBool = new DevExpress.XtraGrid.GridControl();
            this.gridViewBool = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBool)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlBool
            // 
            resources.ApplyResources(this.gridControlBool, "gridControlBool");
            this.gridControlBool.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlBool.EmbeddedNavigator.Margin")));
            this.gridControlBool.MainView = this.gridViewBool;
            this.gridControlBool.Name = "gridControlBool";
            this.gridControlBool.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBool});
            // 
            // gridViewBool
            // 
            this.gridViewBool.ColumnPanelRowHeight = 25;
            this.gridViewBool.GridControl = this.gridControlBool;
            this.gridViewBool.Name = "gridViewBool";
            this.gridViewBool.OptionsBehavior.Editable = false;
            this.gridViewBool.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewBool.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewBool.OptionsCustomization.AllowFilter = false;
            this.gridViewBool.OptionsCustomization.AllowGroup = false;
            this.gridViewBool.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewBool.OptionsCustomization.AllowSort = false;
            this.gridViewBool.OptionsMenu.EnableColumnMenu = false;
            this.gridViewBool.OptionsMenu.EnableFooterMenu = false;
            this.gridViewBool.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewBool.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewBool.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewBool.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewBool.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewBool.OptionsSelection.InvertSelection = true;
            this.gridViewBool.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewBool.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewBool.OptionsView.ShowDetailButtons = false;
            this.gridViewBool.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gridViewBool.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewBool.OptionsView.ShowGroupPanel = false;
            this.gridViewBool.OptionsView.ShowIndicator = false;
            this.gridViewBool.RowHeight = 35;
            this.gridViewBool.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewBool_RowCellClick);
            this.gridViewBool.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewBool_CustomDrawCell);
            // 
            // BoolShowControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.gridControlBool);
            this.Name = "BoolShowControl";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this.gridControlBool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBool)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
