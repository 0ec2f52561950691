// Stand-in for DevExpress XtraGrid and XtraExport (not available here): only the types and members PVDesign uses.
// GridControl hosts a System.Windows.Forms.DataGridView in virtual mode; GridView keeps the rows, columns, focus,
// selection and sort, and raises the DevExpress events. XLS export is written with NPOI's HSSF.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraExport {
	public interface IExportProvider : IDisposable { }

	public class ExportXlsProvider : IExportProvider {
		readonly string fileName;
		public ExportXlsProvider(string fileName) { this.fileName = fileName; }
		public void Dispose() { }

		// One sheet: a header row with the captions, then one row per grid row.
		internal void Write(IList<string> header, IEnumerable<object[]> rows, bool asText) {
			var book = new NPOI.HSSF.UserModel.HSSFWorkbook();
			var sheet = book.CreateSheet("Sheet1");
			var r = sheet.CreateRow(0);
			for (int i = 0; i < header.Count; i++) r.CreateCell(i).SetCellValue(header[i]);
			int n = 1;
			foreach (object[] values in rows) {
				r = sheet.CreateRow(n++);
				for (int i = 0; i < values.Length; i++) {
					object v = values[i];
					if (v == null || v is DBNull) continue;
					var cell = r.CreateCell(i);
					if (!asText && (v is double || v is float || v is decimal || v is int || v is long || v is short || v is byte))
						cell.SetCellValue(Convert.ToDouble(v));
					else if (!asText && v is DateTime d) cell.SetCellValue(d);
					else if (!asText && v is bool b) cell.SetCellValue(b);
					else cell.SetCellValue(v.ToString());
				}
			}
			using (var fs = new FileStream(fileName, FileMode.Create, FileAccess.Write)) book.Write(fs);
		}
	}
}

namespace DevExpress.XtraGrid {
	public class GridControl : UserControl, ISupportInitialize {
		internal readonly GridDataView Grid;
		BaseView mainView;
		object dataSource;
		string dataMember = "";

		public GridControl() {
			Grid = new GridDataView(this) { Dock = DockStyle.Fill };
			Controls.Add(Grid);
		}

		internal GridView View { get { if (mainView == null) MainView = new GridView(); return (GridView)mainView; } }

		public BaseView MainView {
			get { return mainView; }
			set { mainView = value; if (value != null) { value.control = this; ((GridView)value).DataChanged(); } }
		}
		public object DataSource { get { return dataSource; } set { dataSource = value; View.DataChanged(); } }
		public string DataMember { get { return dataMember; } set { dataMember = value ?? ""; View.DataChanged(); } }
		public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
		public GridControlNavigator EmbeddedNavigator { get; } = new GridControlNavigator();
		public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
		/// <summary>
		/// The level tree is only held in this stub, so no detail views are shown. DevExpress opens
		/// detail views for the relations named here.
		/// </summary>
		public GridLevelTree LevelTree { get; } = new GridLevelTree();

		public void RefreshDataSource() { View.RefreshData(); }
		public void ForceInitialize() { if (View.Columns.Count == 0) View.DataChanged(); }
		public void ExportToXls(string fileName) { View.Export(new XtraExport.ExportXlsProvider(fileName), false); }
		public void BeginInit() { }
		public void EndInit() { View.DataChanged(); }

		// The list the grid shows: DataTable/DataSet (+DataMember) through their views, or any IList.
		internal IList ResolveList() {
			object ds = dataSource;
			if (ds is DataSet set && dataMember != "") return set.Tables.Contains(dataMember) ? set.Tables[dataMember].DefaultView : null;
			if (ds is DataSet set0) return set0.Tables.Count > 0 ? set0.Tables[0].DefaultView : null;
			if (ds is IListSource ls) return ls.GetList();
			if (ds is IList l) return l;
			if (ds is IEnumerable e) return e.Cast<object>().ToList();
			return null;
		}
	}

	// The DataGridView that draws the main view; all state lives in the GridView.
	internal class GridDataView : DataGridView {
		internal readonly GridControl Owner;
		internal bool Syncing;
		internal GridDataView(GridControl owner) {
			Owner = owner;
			VirtualMode = true;
			AllowUserToAddRows = false;
			AllowUserToDeleteRows = false;
			AllowUserToResizeRows = false;
			AllowUserToOrderColumns = false;
			SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			BackgroundColor = SystemColors.Window;
			RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
		}
		GridView V { get { return Owner.View; } }
		protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e) { base.OnCellValueNeeded(e); e.Value = V.CellValue(e.RowIndex, e.ColumnIndex); }
		protected override void OnCellValuePushed(DataGridViewCellValueEventArgs e) { base.OnCellValuePushed(e); V.PushValue(e.RowIndex, e.ColumnIndex, e.Value); }
		protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e) { base.OnCellPainting(e); if (!e.Handled) V.PaintCell(e); }
		protected override void OnCurrentCellChanged(EventArgs e) { base.OnCurrentCellChanged(e); if (!Syncing) V.GridFocusChanged(); }
		protected override void OnSelectionChanged(EventArgs e) { base.OnSelectionChanged(e); if (!Syncing) V.GridSelectionChanged(); }
		protected override void OnCellMouseClick(DataGridViewCellMouseEventArgs e) {
			base.OnCellMouseClick(e);
			V.GridClick(e, e.Clicks);
			if (e.Button == MouseButtons.Left && e.RowIndex >= 0 && e.ColumnIndex >= 0 && CurrentCell != null && CurrentCell.RowIndex == e.RowIndex && CurrentCell.ColumnIndex == e.ColumnIndex && !CurrentCell.ReadOnly) BeginEdit(true);
		}
		protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e) { base.OnCellBeginEdit(e); if (!e.Cancel && V.ShowEditor(e.RowIndex, e.ColumnIndex)) e.Cancel = true; }
		protected override void OnScroll(ScrollEventArgs e) { V.HideEditor(true); base.OnScroll(e); }
		protected override void OnCellMouseDoubleClick(DataGridViewCellMouseEventArgs e) { base.OnCellMouseDoubleClick(e); V.GridClick(e, 2); }
		protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); V.RaiseDoubleClick(); }
		protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e) { base.OnColumnHeaderMouseClick(e); V.HeaderClick(e.ColumnIndex); }
		// Mono raises no RowValidating: the row is ended where the current row changes and where the focus leaves the grid.
		protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick) {
			if (Syncing || CurrentCell == null || rowIndex == CurrentCell.RowIndex || V.EndRow()) return base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
			Syncing = true;   // the selection a refused click makes is not the view's: it is undone
			BeginInvoke(new Action(() => { Syncing = false; V.SyncGrid(); }));
			return false;
		}
		protected override void OnValidating(CancelEventArgs e) { base.OnValidating(e); e.Cancel |= !V.EndRow(); }
		protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); (Owner.MainView as GridView)?.FitColumns(); }
		protected override void OnDataError(bool displayErrorDialogIfNoHandler, DataGridViewDataErrorEventArgs e) { e.ThrowException = false; }
	}

	public class GridControlNavigator : XtraEditors.ControlNavigator { }

	public class GridLevelNode {
		public string RelationName { get; set; }
		public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
	}
	public class GridLevelTree : GridLevelNode { }
	public class GridLevelNodeCollection : List<GridLevelNode> {
		public void AddRange(GridLevelNode[] nodes) { base.AddRange(nodes); }
	}
	public class ViewRepositoryCollection : List<BaseView> {
		public void AddRange(BaseView[] views) { base.AddRange(views); }
	}
}

namespace DevExpress.XtraGrid.Columns {
	public enum FixedStyle { None, Left, Right }

	public class OptionsColumn {
		internal GridColumn Column;
		bool allowEdit = true, readOnly;
		public bool AllowEdit { get { return allowEdit; } set { allowEdit = value; Column?.Changed(); } }
		public bool ReadOnly { get { return readOnly; } set { readOnly = value; Column?.Changed(); } }
		public DefaultBoolean AllowSort { get { return allowSort ?? default(DefaultBoolean); } set { allowSort = value; } }
		internal DefaultBoolean? allowSort;
		public bool AllowFocus { get; set; } = true;
		public bool AllowMove { get; set; } = true;
	}

	public class GridColumn {
		internal GridView View;
		internal int visibleIndex = -1;
		internal int SortDir;
		internal UnboundColumnType? unbound;
		string fieldName = "", caption;
		int width = 75;
		RepositoryItem edit;
		FixedStyle fixedStyle;
		ColumnSortOrder sortOrder;

		public GridColumn() { OptionsColumn = new OptionsColumn { Column = this }; }

		public string Name { get; set; } = "";
		public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Changed(); } }
		public string Caption { get { return caption ?? fieldName; } set { caption = value; Changed(); } }
		public OptionsColumn OptionsColumn { get; }
		/// <summary>
		/// Of AppearanceCell, only BackColor reaches the grid in this stub. DevExpress also applies
		/// the font, the fore color and the alignment.
		/// </summary>
		public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
		public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
		/// <summary>
		/// DisplayFormat is never read in this stub, so cells show the raw value's text. DevExpress
		/// formats the cell text with it.
		/// </summary>
		public FormatInfo DisplayFormat { get; } = new FormatInfo();
		public RepositoryItem ColumnEdit { get { return edit; } set { edit = value; Changed(); } }
		public int Width { get { return width; } set { width = value; Changed(); } }
		public FixedStyle Fixed { get { return fixedStyle; } set { fixedStyle = value; Changed(); } }
		public int AbsoluteIndex { get { return View == null ? -1 : View.Columns.IndexOf(this); } }
		public UnboundColumnType UnboundType { get { return unbound ?? default(UnboundColumnType); } set { unbound = value.ToString() == "Bound" ? (UnboundColumnType?)null : value; View?.RefreshData(); } }
		public ColumnSortOrder SortOrder {
			get { return sortOrder; }
			set { sortOrder = value; SortDir = value.ToString() == "Ascending" ? 1 : value.ToString() == "Descending" ? -1 : 0; View?.SortBy(this); }
		}

		public bool Visible { get { return VisibleIndex >= 0; } set { if (value != Visible) VisibleIndex = value ? int.MaxValue : -1; } }
		public int VisibleIndex {
			get { return View == null ? visibleIndex : View.VisibleColumns.IndexOf(this); }
			set { if (View == null) visibleIndex = value; else View.MoveVisible(this, value); }
		}

		// Type of the values: the bound property's type, or the unbound type.
		public Type ColumnType {
			get {
				if (unbound.HasValue) {
					string u = unbound.Value.ToString();
					return u == "Decimal" ? typeof(decimal) : u == "Integer" ? typeof(int) : u == "String" ? typeof(string) : u == "Boolean" ? typeof(bool) : typeof(object);
				}
				PropertyDescriptor pd = View?.Property(this);
				return pd != null ? pd.PropertyType : View != null && View.IsPrimitive && fieldName == "Column" ? View.ItemType : typeof(object);
			}
		}

		public int GetBestWidth() {
			int w = TextRenderer.MeasureText(Caption ?? "", Control.DefaultFont).Width + 16;
			if (View != null)
				for (int r = 0; r < View.RowCount && r < 1000; r++)
					w = Math.Max(w, TextRenderer.MeasureText(Convert.ToString(View.GetRowCellValue(r, this)) ?? "", Control.DefaultFont).Width + 12);
			return w;
		}

		internal void Changed() { View?.LayoutChanged(); }
	}

	public class GridColumnCollection : CollectionBase, IEnumerable<GridColumn> {
		readonly GridView view;
		internal GridColumnCollection(GridView view) { this.view = view; }
		public GridColumn this[int index] { get { return (GridColumn)List[index]; } }
		public GridColumn this[string fieldName] { get { return ColumnByFieldName(fieldName); } }
		public GridColumn ColumnByFieldName(string fieldName) { return this.FirstOrDefault(c => c.FieldName == fieldName); }
		public GridColumn ColumnByName(string name) { return this.FirstOrDefault(c => c.Name == name); }
		public int IndexOf(GridColumn column) { return List.IndexOf(column); }
		public GridColumn Add(GridColumn column) { List.Add(column); return column; }
		public void AddRange(GridColumn[] columns) { view.BeginUpdate(); foreach (var c in columns) List.Add(c); view.EndUpdate(); }
		// The new column is bound to the field and hidden until it gets a VisibleIndex.
		public GridColumn AddField(string fieldName) { return Add(new GridColumn { FieldName = fieldName }); }
		protected override void OnInsertComplete(int index, object value) { view.Attach((GridColumn)value); }
		protected override void OnRemoveComplete(int index, object value) { view.Detach((GridColumn)value); }
		protected override void OnClearComplete() { view.ClearedColumns(); }
		IEnumerator<GridColumn> IEnumerable<GridColumn>.GetEnumerator() { return InnerList.Cast<GridColumn>().GetEnumerator(); }
	}
}

namespace DevExpress.XtraGrid.Export {
	public abstract class BaseExportLink {
		public abstract bool ExportTo(bool throwException);
	}

	public class GridViewExportLink : BaseExportLink {
		readonly GridView view;
		readonly XtraExport.IExportProvider provider;
		internal GridViewExportLink(GridView view, XtraExport.IExportProvider provider) { this.view = view; this.provider = provider; }
		/// <summary>
		/// ExportDetails and ExpandAll are stored but never read in this stub. DevExpress reads
		/// them during export.
		/// </summary>
		public bool ExportDetails { get; set; }
		public bool ExpandAll { get; set; }
		public bool ExportCellsAsDisplayText { get; set; }
		public override bool ExportTo(bool throwException) {
			try { view.Export(provider, ExportCellsAsDisplayText); return true; }
			catch (Exception) { if (throwException) throw; return false; }
		}
	}
}

namespace DevExpress.XtraGrid.Views.BandedGrid {
	public class BandedGridView : GridView {
		/// <summary>
		/// Bands are kept but no band headers are drawn, and columns are laid out as in a plain
		/// GridView. DevExpress draws the bands above their columns.
		/// </summary>
		public GridBandCollection Bands { get; } = new GridBandCollection();
	}
	public class AdvBandedGridView : BandedGridView { }
	public class GridBand {
		public string Caption { get; set; }
		public int MinWidth { get; set; }
		public string Name { get; set; }
	}
	public class GridBandCollection : List<GridBand> {
		public void AddRange(GridBand[] bands) { base.AddRange(bands); }
	}
}

namespace DevExpress.XtraGrid.Views.Base {
	public abstract class BaseView : Component, ISupportInitialize {
		internal GridControl control;
		public GridControl GridControl {
			get { return control; }
			set { control = value; if (value != null && value.MainView == null) value.MainView = this; }
		}
		public string Name { get; set; }
		public void BeginInit() { }
		public void EndInit() { if (control != null && control.MainView == this) ((GridView)this).DataChanged(); }
	}
	public class ColumnView : BaseView { }

	public enum ShowFilterPanelMode { Default, ShowAlways, Never, ActiveFilterString }

	public class CustomColumnDataEventArgs : EventArgs {
		internal CustomColumnDataEventArgs(GridColumn column, int rowHandle, int listIndex, object value, bool isGet) {
			Column = column; RowHandle = rowHandle; ListSourceRowIndex = listIndex; Value = value; IsGetData = isGet;
		}
		public GridColumn Column { get; }
		public int RowHandle { get; }
		public int ListSourceRowIndex { get; }
		public bool IsGetData { get; }
		public bool IsSetData { get { return !IsGetData; } }
		public object Value { get; set; }
	}
	public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);

	public class FocusedRowChangedEventArgs : EventArgs {
		public FocusedRowChangedEventArgs(int focusedRowHandle) { FocusedRowHandle = focusedRowHandle; }
		public int FocusedRowHandle { get; }
	}
	public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

	public class RowCellCustomDrawEventArgs : EventArgs {
		internal RowCellCustomDrawEventArgs(Graphics g, Rectangle bounds, int rowHandle, GridColumn column, object value, string text, AppearanceObject appearance) {
			Graphics = g; Bounds = bounds; RowHandle = rowHandle; Column = column; CellValue = value; DisplayText = text; Appearance = appearance;
			Cache = new Utils.Drawing.GraphicsCache(g);
		}
		public Graphics Graphics { get; }
		public Rectangle Bounds { get; }
		public int RowHandle { get; }
		public GridColumn Column { get; }
		public object CellValue { get; }
		public string DisplayText { get; }
		public AppearanceObject Appearance { get; }
		public Utils.Drawing.GraphicsCache Cache { get; }
		public bool Handled { get; set; }
	}
	public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

	public class ValidateRowEventArgs : EventArgs {
		public ValidateRowEventArgs(int rowHandle, object row) { RowHandle = rowHandle; Row = row; }
		public int RowHandle { get; }
		public object Row { get; }
		public bool Valid { get; set; } = true;
		public string ErrorText { get; set; }
	}
	public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid {
	public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
	public enum GridMultiSelectMode { RowSelect, CellSelect }

	public class GridViewOptions { internal GridView View; protected void Changed() { View?.LayoutChanged(); } }
	public class GridOptionsBehavior : GridViewOptions {
		bool editable = true;
		public bool Editable { get { return editable; } set { editable = value; Changed(); } }
	}
	public class GridOptionsCustomization : GridViewOptions {
		/// <summary>
		/// Of these options, only AllowSort is read in this stub (on header clicks). In DevExpress
		/// they govern filtering, grouping, moving, resizing and hiding columns.
		/// </summary>
		public bool AllowFilter { get; set; } = true;
		public bool AllowColumnMoving { get; set; } = true;
		public bool AllowGroup { get; set; } = true;
		public bool AllowSort { get; set; } = true;
		public bool AllowColumnResizing { get; set; } = true;
		public bool AllowQuickHideColumns { get; set; } = true;
	}
	public class GridOptionsDetail : GridViewOptions { public bool EnableMasterViewMode { get; set; } = true; }
	public class GridOptionsFilter : GridViewOptions {
		public bool AllowColumnMRUFilterList { get; set; } = true;
		public bool AllowFilterEditor { get; set; } = true;
		public bool AllowMRUFilterList { get; set; } = true;
	}
	public class GridOptionsMenu : GridViewOptions {
		public bool EnableColumnMenu { get; set; } = true;
		public bool EnableFooterMenu { get; set; } = true;
		public bool EnableGroupPanelMenu { get; set; } = true;
		public bool ShowGroupSortSummaryItems { get; set; } = true;
		public bool ShowAutoFilterRowItem { get; set; } = true;
		public bool ShowDateTimeGroupIntervalItems { get; set; } = true;
	}
	public class GridOptionsNavigation : GridViewOptions { public bool UseTabKey { get; set; } = true; }
	public class GridOptionsSelection : GridViewOptions {
		bool multiSelect;
		public bool MultiSelect { get { return multiSelect; } set { multiSelect = value; Changed(); } }
		/// <summary>
		/// MultiSelectMode is stored but ignored here: the grid always selects whole rows. In
		/// DevExpress, CellSelect selects single cells.
		/// </summary>
		public GridMultiSelectMode MultiSelectMode { get; set; }
		public bool EnableAppearanceFocusedCell { get; set; } = true;
		public bool EnableAppearanceFocusedRow { get; set; } = true;
		public bool EnableAppearanceHideSelection { get; set; } = true;
		public bool UseIndicatorForSelection { get; set; } = true;
		public bool InvertSelection { get; set; }
	}
	public class GridOptionsView : GridViewOptions {
		bool showIndicator = true, showColumnHeaders = true, columnAutoWidth = true;
		public bool ShowIndicator { get { return showIndicator; } set { showIndicator = value; Changed(); } }
		public bool ShowColumnHeaders { get { return showColumnHeaders; } set { showColumnHeaders = value; Changed(); } }
		public bool ColumnAutoWidth { get { return columnAutoWidth; } set { columnAutoWidth = value; Changed(); } }
		public bool EnableAppearanceOddRow { get; set; }
		/// <summary>
		/// ShowGroupPanel, the line options and ShowFilterPanelMode are stored but never read in
		/// this stub, and there is no grouping. DevExpress draws the group panel and the grid lines
		/// by them.
		/// </summary>
		public bool ShowGroupPanel { get; set; } = true;
		public bool ShowDetailButtons { get; set; } = true;
		public bool ShowGroupExpandCollapseButtons { get; set; } = true;
		public bool ShowHorzLines { get; set; } = true;
		public bool ShowVertLines { get; set; } = true;
		public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
	}
	public class GridViewAppearances { public AppearanceObject Row { get; } = new AppearanceObject(); }

	public class RowCellClickEventArgs : MouseEventArgs {
		public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; Column = column; }
		public int RowHandle { get; }
		public GridColumn Column { get; }
	}
	public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
	public class RowClickEventArgs : MouseEventArgs {
		public RowClickEventArgs(MouseEventArgs e, int rowHandle) : base(e.Button, e.Clicks, e.X, e.Y, e.Delta) { RowHandle = rowHandle; }
		public int RowHandle { get; }
	}
	public delegate void RowClickEventHandler(object sender, RowClickEventArgs e);
	public class RowIndicatorCustomDrawEventArgs : EventArgs {
		internal RowIndicatorCustomDrawEventArgs(Graphics g, Rectangle bounds, int rowHandle, Utils.Drawing.IndicatorObjectInfoArgs info) { Graphics = g; Bounds = bounds; RowHandle = rowHandle; Info = info; }
		public Graphics Graphics { get; }
		public Rectangle Bounds { get; }
		public int RowHandle { get; }
		public Utils.Drawing.IndicatorObjectInfoArgs Info { get; }
		public bool Handled { get; set; }
	}
	public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);

	public class GridView : ColumnView {
		public const int InvalidRowHandle = -2147483648;
		internal readonly List<GridColumn> VisibleColumns = new List<GridColumn>();
		IList list;
		PropertyDescriptorCollection props;
		internal bool IsPrimitive;
		internal Type ItemType;
		int[] order = new int[0];
		int focused = InvalidRowHandle;
		bool noFocus;
		readonly SortedSet<int> selection = new SortedSet<int>();
		int updates, rowHeight = -1, panelHeight = -1, indicatorWidth = -1;
		GridColumn sortColumn;
		object pending;   // the row AddNewRow began, committed when the user leaves it
		bool edited;      // the user changed a cell of the focused row

		public GridView() {
			Columns = new GridColumnCollection(this);
			OptionsBehavior = new GridOptionsBehavior { View = this };
			OptionsSelection = new GridOptionsSelection { View = this };
			OptionsView = new GridOptionsView { View = this };
		}

		public GridColumnCollection Columns { get; }
		public GridOptionsBehavior OptionsBehavior { get; }
		public GridOptionsSelection OptionsSelection { get; }
		public GridOptionsView OptionsView { get; }
		public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
		public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
		public GridOptionsFilter OptionsFilter { get; } = new GridOptionsFilter();
		public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
		public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
		public GridViewAppearances Appearance { get; } = new GridViewAppearances();
		public DrawFocusRectStyle FocusRectStyle { get; set; }
		public int RowHeight { get { return rowHeight; } set { rowHeight = value; LayoutChanged(); } }
		public int ColumnPanelRowHeight { get { return panelHeight; } set { panelHeight = value; LayoutChanged(); } }
		public int IndicatorWidth { get { return indicatorWidth; } set { indicatorWidth = value; LayoutChanged(); } }

		public event CustomColumnDataEventHandler CustomUnboundColumnData;
		public event RowCellCustomDrawEventHandler CustomDrawCell;
		public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;
		public event FocusedRowChangedEventHandler FocusedRowChanged;
		public event SelectionChangedEventHandler SelectionChanged;
		public event RowCellClickEventHandler RowCellClick;
		public event RowClickEventHandler RowClick;
		public event EventHandler DoubleClick;
		public event ValidateRowEventHandler ValidateRow;

		GridDataView Grid { get { return control?.Grid; } }

		// ---- rows ----
		public int RowCount { get { return order.Length; } }
		public int GetDataSourceRowIndex(int rowHandle) { return rowHandle >= 0 && rowHandle < order.Length ? order[rowHandle] : -1; }
		public int GetRowHandle(int dataSourceIndex) { return Array.IndexOf(order, dataSourceIndex) is int h && h >= 0 ? h : InvalidRowHandle; }
		object Row(int rowHandle) { int i = GetDataSourceRowIndex(rowHandle); return list != null && i >= 0 && i < list.Count ? list[i] : null; }
		public DataRow GetDataRow(int rowHandle) { return (Row(rowHandle) as DataRowView)?.Row; }

		internal PropertyDescriptor Property(GridColumn column) { return props?.Find(column.FieldName, false); }

		public object GetRowCellValue(int rowHandle, GridColumn column) { return Value(Row(rowHandle), GetDataSourceRowIndex(rowHandle), rowHandle, column); }

		object Value(object row, int listIndex, int rowHandle, GridColumn column) {
			if (row == null || column == null) return null;
			if (column.unbound.HasValue) {
				var e = new CustomColumnDataEventArgs(column, rowHandle, listIndex, null, true);
				CustomUnboundColumnData?.Invoke(this, e);
				return e.Value;
			}
			if (IsPrimitive) return column.FieldName == "Column" ? row : null;
			return Property(column)?.GetValue(row);
		}

		void SetRowCellValue(int rowHandle, GridColumn column, object value) {
			object row = Row(rowHandle);
			if (row == null) return;
			if (column.unbound.HasValue) {
				CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, rowHandle, GetDataSourceRowIndex(rowHandle), value, false));
				return;
			}
			PropertyDescriptor pd = Property(column);
			if (pd == null || pd.IsReadOnly) return;
			pd.SetValue(row, Convert(value, pd.PropertyType));
			edited = true;
			if (row != pending) (row as IEditableObject)?.EndEdit();
		}

		static object Convert(object value, Type type) {
			if (value == null || value is DBNull) return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : (type == typeof(object) ? value : null);
			Type t = Nullable.GetUnderlyingType(type) ?? type;
			if (t.IsInstanceOfType(value)) return value;
			if (t.IsEnum) return value is string s ? Enum.Parse(t, s) : Enum.ToObject(t, value);
			return System.Convert.ChangeType(value, t);
		}

		// ---- data binding ----
		internal void DataChanged() {
			list = control?.ResolveList();
			props = null; IsPrimitive = false; ItemType = null;
			if (list != null) {
				if (list is ITypedList tl) props = tl.GetItemProperties(null);
				else {
					Type gen = list.GetType().GetInterfaces().FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>))?.GetGenericArguments()[0];
					ItemType = list.GetType().IsArray ? list.GetType().GetElementType() : gen != null && gen != typeof(object) ? gen : list.Count > 0 && list[0] != null ? list[0].GetType() : null;
					if (ItemType != null) {
						IsPrimitive = ItemType.IsPrimitive || ItemType == typeof(string) || ItemType == typeof(decimal) || ItemType == typeof(DateTime);
						if (!IsPrimitive) props = TypeDescriptor.GetProperties(ItemType);
					}
				}
				if (Columns.Count == 0) PopulateColumns();
			}
			focused = InvalidRowHandle;
			noFocus = false;
			pending = null; edited = false;
			selection.Clear();
			RefreshData();
		}

		void PopulateColumns() {
			BeginUpdate();
			if (IsPrimitive) Columns.Add(new GridColumn { FieldName = "Column", Name = "colColumn", Visible = true });
			else if (props != null)
				foreach (PropertyDescriptor pd in props)
					if (pd.IsBrowsable) Columns.Add(new GridColumn { FieldName = pd.Name, Name = "col" + pd.Name, Caption = pd.DisplayName, Visible = true });
			EndUpdate();
		}

		public void RefreshData() {
			int count = list?.Count ?? 0;
			List<int> rows = Enumerable.Range(0, count).ToList();
			if (sortColumn != null && sortColumn.SortDir != 0 && list != null) {
				var keys = rows.Select(i => Value(list[i], i, InvalidRowHandle, sortColumn)).ToArray();
				rows.Sort((a, b) => { int c = CompareValues(keys[a], keys[b]); return c != 0 ? c * sortColumn.SortDir : a.CompareTo(b); });
			}
			int oldFocus = focused;
			order = rows.ToArray();
			selection.RemoveWhere(h => h >= order.Length);
			if (focused >= order.Length) focused = order.Length - 1;
			if (focused < 0) focused = order.Length > 0 && !noFocus ? 0 : InvalidRowHandle;
			if (focused >= 0 && !OptionsSelection.MultiSelect) { selection.Clear(); selection.Add(focused); }
			LayoutChanged();
			if (focused != oldFocus) OnFocusedRowChanged();
		}

		static int CompareValues(object a, object b) {
			if (a == null || a is DBNull) return b == null || b is DBNull ? 0 : -1;
			if (b == null || b is DBNull) return 1;
			if (a.GetType() == b.GetType() && a is IComparable ca) return ca.CompareTo(b);
			return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
		}

		// ---- columns ----
		internal void Attach(GridColumn c) {
			c.View = this;
			if (c.SortDir != 0) SortBy(c);
			if (c.visibleIndex >= 0) {
				int pos = VisibleColumns.FindIndex(v => v.visibleIndex > c.visibleIndex);
				VisibleColumns.Insert(pos < 0 ? VisibleColumns.Count : pos, c);
			}
			LayoutChanged();
		}
		internal void Detach(GridColumn c) { VisibleColumns.Remove(c); c.visibleIndex = -1; c.View = null; if (sortColumn == c) sortColumn = null; LayoutChanged(); }
		internal void ClearedColumns() {
			foreach (var c in VisibleColumns) c.visibleIndex = -1;
			VisibleColumns.Clear(); sortColumn = null; LayoutChanged();
		}
		internal void MoveVisible(GridColumn c, int index) {
			VisibleColumns.Remove(c);
			if (index >= 0) VisibleColumns.Insert(Math.Min(index, VisibleColumns.Count), c);
			else c.visibleIndex = -1;
			for (int i = 0; i < VisibleColumns.Count; i++) VisibleColumns[i].visibleIndex = i;
			LayoutChanged();
		}
		public void BestFitColumns() { BeginUpdate(); foreach (var c in VisibleColumns) c.Width = c.GetBestWidth(); EndUpdate(); }
		public GridColumn FocusedColumn {
			get { var g = Grid; return g?.CurrentCell != null && g.CurrentCell.ColumnIndex >= 0 ? g.Columns[g.CurrentCell.ColumnIndex].Tag as GridColumn : VisibleColumns.FirstOrDefault(); }
		}
		public void SetColumnError(GridColumn column, string errorText) {
			var g = Grid;
			int i = VisibleColumns.IndexOf(column);
			if (g != null && focused >= 0 && focused < g.RowCount && i >= 0 && i < g.ColumnCount) g.Rows[focused].Cells[i].ErrorText = errorText ?? "";
		}

		public void BeginUpdate() { updates++; }
		public void EndUpdate() { if (updates > 0) updates--; LayoutChanged(); }

		// Rebuilds the DataGridView's columns and rows from the view's state.
		internal void LayoutChanged() {
			var g = Grid;
			if (g == null || updates > 0 || control.MainView != this) return;
			HideEditor(false);
			g.Syncing = true;
			try {
				if (g.IsCurrentCellInEditMode) g.EndEdit();
				bool same = g.ColumnCount == VisibleColumns.Count && VisibleColumns.Select((c, i) => g.Columns[i].Tag == c).All(x => x);
				if (!same) {
					g.RowCount = 0;
					g.Columns.Clear();
					foreach (GridColumn c in VisibleColumns) {
						DataGridViewColumn dc = c.ColumnType == typeof(bool) && c.ColumnEdit == null ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
						dc.Tag = c;
						dc.SortMode = DataGridViewColumnSortMode.Programmatic;
						g.Columns.Add(dc);
					}
				}
				for (int i = 0; i < VisibleColumns.Count; i++) {
					GridColumn c = VisibleColumns[i];
					DataGridViewColumn dc = g.Columns[i];
					dc.HeaderText = c.Caption;
					dc.Width = Math.Max(c.Width, 5);
					dc.ReadOnly = !OptionsBehavior.Editable || !c.OptionsColumn.AllowEdit || c.OptionsColumn.ReadOnly || (c.ColumnEdit != null && c.ColumnEdit.ReadOnly);
					// Only a Left-fixed column that is also the first visible one is frozen in
					// this stub. DevExpress pins every column fixed Left or Right.
					dc.Frozen = c.Fixed == FixedStyle.Left && i == 0;
					dc.HeaderCell.SortGlyphDirection = c == sortColumn && c.SortDir != 0 ? (c.SortDir > 0 ? SortOrder.Ascending : SortOrder.Descending) : SortOrder.None;
					if (!c.AppearanceCell.BackColor.IsEmpty) dc.DefaultCellStyle.BackColor = c.AppearanceCell.BackColor;
				}
				g.ReadOnly = !OptionsBehavior.Editable;
				g.MultiSelect = OptionsSelection.MultiSelect;
				g.RowHeadersVisible = OptionsView.ShowIndicator;
				if (indicatorWidth > 0) g.RowHeadersWidth = indicatorWidth;
				g.ColumnHeadersVisible = OptionsView.ShowColumnHeaders;
				if (panelHeight > 0) g.ColumnHeadersHeight = panelHeight;
				bool heightChanged = rowHeight > 0 && g.RowTemplate.Height != rowHeight;
				if (heightChanged) g.RowTemplate.Height = rowHeight;
				int rows = g.ColumnCount > 0 ? order.Length : 0;
				if (g.RowCount != rows || heightChanged) { g.RowCount = 0; g.RowCount = rows; }
				SyncGrid();
				FitColumns();
				g.Invalidate();
			}
			finally { g.Syncing = false; }
		}

		// With ColumnAutoWidth the columns share the grid's width in proportion to their widths.
		internal void FitColumns() {
			var g = Grid;
			if (g == null || !OptionsView.ColumnAutoWidth || g.ColumnCount != VisibleColumns.Count || g.ColumnCount == 0) return;
			int avail = g.ClientSize.Width - (g.RowHeadersVisible ? g.RowHeadersWidth : 0) - (g.Controls.OfType<VScrollBar>().Any(b => b.Visible) ? SystemInformation.VerticalScrollBarWidth : 0) - 3;
			int total = VisibleColumns.Sum(c => Math.Max(c.Width, 5)), used = 0;
			if (avail < g.ColumnCount * 5) return;
			for (int i = 0; i < g.ColumnCount; i++) {
				int w = i == g.ColumnCount - 1 ? avail - used : avail * Math.Max(VisibleColumns[i].Width, 5) / total;
				g.Columns[i].Width = Math.Max(w, 5);
				used += w;
			}
		}

		// Shows the view's focus and selection in the DataGridView.
		internal void SyncGrid() {
			var g = Grid;
			if (g == null) return;
			bool old = g.Syncing;
			g.Syncing = true;
			try {
				if (focused >= 0 && focused < g.RowCount && g.ColumnCount > 0) {
					int col = g.CurrentCell != null ? Math.Max(g.CurrentCell.ColumnIndex, 0) : 0;
					if (g.CurrentCell == null || g.CurrentCell.RowIndex != focused) g.CurrentCell = g.Rows[focused].Cells[Math.Min(col, g.ColumnCount - 1)];
				}
				else if (focused < 0 && g.CurrentCell != null) g.CurrentCell = null;
				g.ClearSelection();
				foreach (int r in selection) if (r < g.RowCount) g.Rows[r].Selected = true;
			}
			catch (InvalidOperationException) { }
			finally { g.Syncing = old; }
		}

		// ---- focus and selection ----
		public int FocusedRowHandle {
			get { return focused; }
			set {
				int h = value >= 0 && value < order.Length ? value : (value < 0 ? InvalidRowHandle : order.Length - 1);
				noFocus = h < 0;
				if (h == focused || !EndRow()) return;
				focused = h;
				selection.Clear();
				if (h >= 0) selection.Add(h);
				SyncGrid();
				OnFocusedRowChanged();
				OnSelectionChanged();
			}
		}
		public void MoveFirst() { FocusedRowHandle = 0; }
		public void MoveNext() { if (focused + 1 < order.Length) FocusedRowHandle = focused + 1; }
		public int[] GetSelectedRows() { return OptionsSelection.MultiSelect ? selection.ToArray() : focused >= 0 ? new[] { focused } : new int[0]; }
		public int SelectedRowsCount { get { return GetSelectedRows().Length; } }
		public void SelectRow(int rowHandle) {
			if (rowHandle < 0 || rowHandle >= order.Length) return;
			if (!OptionsSelection.MultiSelect) { FocusedRowHandle = rowHandle; return; }
			if (selection.Add(rowHandle)) { SyncGrid(); OnSelectionChanged(); }
		}
		public void ClearSelection() { if (selection.Count == 0) return; selection.Clear(); SyncGrid(); OnSelectionChanged(); }

		void OnFocusedRowChanged() { FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(focused)); }
		void OnSelectionChanged() { SelectionChanged?.Invoke(this, new SelectionChangedEventArgs()); }

		internal void GridFocusChanged() {
			var g = Grid;
			int h = g.CurrentCell != null ? g.CurrentCell.RowIndex : InvalidRowHandle;
			if (h == focused) return;
			focused = h;
			if (!OptionsSelection.MultiSelect) { selection.Clear(); if (h >= 0) selection.Add(h); }
			OnFocusedRowChanged();
		}
		internal void GridSelectionChanged() {
			var g = Grid;
			var now = new SortedSet<int>(g.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).Concat(g.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex)).Where(i => i >= 0));
			if (now.SetEquals(selection)) return;
			selection.Clear(); selection.UnionWith(now);
			OnSelectionChanged();
		}

		// ---- editing ----
		public void AddNewRow() {
			if (list == null || !EndRow()) return;
			object item = null;
			if (list is IBindingList bl && bl.AllowNew) item = pending = bl.AddNew();
			else if (ItemType != null && !list.IsFixedSize && !IsPrimitive) { item = Activator.CreateInstance(ItemType); list.Add(item); }
			else return;
			RefreshData();
			int h = GetRowHandle(list.IndexOf(item));
			if (h >= 0) FocusedRowHandle = h;
		}
		public void DeleteRow(int rowHandle) {
			int i = GetDataSourceRowIndex(rowHandle);
			if (i < 0 || list == null || list.IsFixedSize) return;
			if (rowHandle == focused) { pending = null; edited = false; }
			list.RemoveAt(i);
			RefreshData();
		}

		// Leaving the focused row: after a change ValidateRow is raised and a new row is committed; a row refused keeps the
		// focus, with its ErrorText (or else its cells' errors) shown.
		internal bool EndRow() {
			Grid?.EndEdit();
			object row = Row(focused);
			if (row == null || !edited && row != pending) return true;
			foreach (GridColumn c in VisibleColumns) SetColumnError(c, null);
			var e = new ValidateRowEventArgs(focused, row);
			ValidateRow?.Invoke(this, e);
			if (e.Valid && row == pending)
				try { (row as IEditableObject)?.EndEdit(); } catch (Exception x) { e.Valid = false; e.ErrorText = x.Message; }
			if (e.Valid) { pending = null; edited = false; return true; }
			string errors = e.ErrorText ?? string.Join("\n", Grid.Rows[focused].Cells.Cast<DataGridViewCell>().Select(c => c.ErrorText).Where(t => t != ""));
			MessageBox.Show(errors, control.FindForm()?.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
			return false;
		}

		// ---- in-place editors: the column's repository item makes an editor shown over the cell ----
		XtraEditors.BaseEdit editor;
		int editRow;
		GridColumn editColumn;

		internal bool ShowEditor(int row, int col) {
			GridColumn c = GridColumnAt(col);
			XtraEditors.BaseEdit ed = c?.ColumnEdit?.CreateEditor();
			if (ed == null) return false;
			HideEditor(true);
			var g = Grid;
			editor = ed; editRow = row; editColumn = c;
			ed.InitValue(GetRowCellValue(row, c));
			ed.Bounds = g.GetCellDisplayRectangle(col, row, false);
			ed.Validated += (s, e) => { if (editor == ed) HideEditor(true); };
			ed.KeyDown += (s, e) => {
				if (e.KeyCode == Keys.Escape) HideEditor(false);
				else if (e.KeyCode == Keys.Enter) g.Focus();
			};
			g.Controls.Add(ed);
			ed.Focus();
			return true;
		}

		internal void HideEditor(bool commit) {
			XtraEditors.BaseEdit ed = editor;
			if (ed == null) return;
			editor = null;
			if (commit) { try { SetRowCellValue(editRow, editColumn, ed.EditValue); } catch (Exception) { } }
			var g = Grid;
			g?.Controls.Remove(ed);
			if (g != null && g.IsHandleCreated) g.BeginInvoke(new Action(ed.Dispose)); else ed.Dispose();
			g?.Invalidate();
		}

		// ---- DataGridView callbacks ----
		GridColumn GridColumnAt(int columnIndex) { return columnIndex >= 0 && columnIndex < VisibleColumns.Count ? VisibleColumns[columnIndex] : null; }
		internal object CellValue(int row, int col) { GridColumn c = GridColumnAt(col); return c == null ? null : GetRowCellValue(row, c); }
		internal void PushValue(int row, int col, object value) {
			GridColumn c = GridColumnAt(col);
			if (c == null) return;
			try { SetRowCellValue(row, c, value is string s && c.ColumnType != typeof(string) && s.Trim() == "" ? null : value); }
			catch (Exception) { }
		}

		internal void PaintCell(DataGridViewCellPaintingEventArgs e) {
			if (e.RowIndex < 0) return;
			if (e.ColumnIndex < 0) {
				if (CustomDrawRowIndicator == null) return;
				var info = new Utils.Drawing.IndicatorObjectInfoArgs(true);
				var ie = new RowIndicatorCustomDrawEventArgs(e.Graphics, e.CellBounds, e.RowIndex, info);
				CustomDrawRowIndicator(this, ie);
				if (ie.Handled) { e.Handled = true; return; }
				e.Paint(e.ClipBounds, e.PaintParts & ~DataGridViewPaintParts.ContentForeground);
				if (!string.IsNullOrEmpty(info.DisplayText)) {
					Rectangle r = Rectangle.Inflate(e.CellBounds, -4, 0);
					TextRenderer.DrawText(e.Graphics, info.DisplayText, info.Appearance.Font ?? e.CellStyle.Font, r, e.CellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
				}
				e.Handled = true;
				return;
			}
			if (CustomDrawCell == null) return;
			GridColumn c = GridColumnAt(e.ColumnIndex);
			if (c == null) return;
			var a = new AppearanceObject();
			a.Font = e.CellStyle.Font;
			a.ForeColor = (e.State & DataGridViewElementStates.Selected) != 0 ? e.CellStyle.SelectionForeColor : e.CellStyle.ForeColor;
			a.BackColor = (e.State & DataGridViewElementStates.Selected) != 0 ? e.CellStyle.SelectionBackColor : e.CellStyle.BackColor;
			var ce = new RowCellCustomDrawEventArgs(e.Graphics, e.CellBounds, e.RowIndex, c, e.Value, System.Convert.ToString(e.FormattedValue ?? e.Value), a);
			e.Graphics.SetClip(e.CellBounds);
			CustomDrawCell(this, ce);
			e.Graphics.ResetClip();
			if (ce.Handled) {
				using (var pen = new Pen(Grid.GridColor)) {
					e.Graphics.DrawLine(pen, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
					e.Graphics.DrawLine(pen, e.CellBounds.Right - 1, e.CellBounds.Top, e.CellBounds.Right - 1, e.CellBounds.Bottom - 1);
				}
				e.Handled = true;
			}
		}

		internal void GridClick(DataGridViewCellMouseEventArgs e, int clicks) {
			if (e.RowIndex < 0) return;
			var m = new MouseEventArgs(e.Button, clicks, e.X, e.Y, e.Delta);
			GridColumn c = GridColumnAt(e.ColumnIndex);
			if (c != null && clicks == 1) RowCellClick?.Invoke(this, new RowCellClickEventArgs(m, e.RowIndex, c));
			RowClick?.Invoke(this, new RowClickEventArgs(m, e.RowIndex));
		}
		internal void RaiseDoubleClick() { DoubleClick?.Invoke(this, EventArgs.Empty); }

		internal void HeaderClick(int columnIndex) {
			GridColumn c = GridColumnAt(columnIndex);
			string allow = c?.OptionsColumn.allowSort?.ToString();
			if (c == null || allow == "False" || allow != "True" && !OptionsCustomization.AllowSort) return;
			c.SortDir = sortColumn == c && c.SortDir == 1 ? -1 : 1;
			SortBy(c);
		}
		/// <summary>
		/// This stub sorts by one column only, and sorting by a new column clears the previous one.
		/// DevExpress keeps a multi-column sort.
		/// </summary>
		internal void SortBy(GridColumn c) { if (sortColumn != null && sortColumn != c) sortColumn.SortDir = 0; sortColumn = c; RefreshData(); }

		// ---- export ----
		public Export.BaseExportLink CreateExportLink(XtraExport.IExportProvider provider) { return new Export.GridViewExportLink(this, provider); }

		/// <summary>
		/// With asText each value is written through Convert.ToString and the column's
		/// DisplayFormat is not applied. DevExpress writes the cell's display text.
		/// </summary>
		internal void Export(XtraExport.IExportProvider provider, bool asText) {
			var xls = provider as XtraExport.ExportXlsProvider;
			// Any provider other than ExportXlsProvider throws here. DevExpress also exports
			// through its other providers, such as HTML and text.
			if (xls == null) throw new NotSupportedException("Only XLS export is available.");
			var cols = VisibleColumns.ToList();
			xls.Write(cols.Select(c => c.Caption).ToList(),
				Enumerable.Range(0, RowCount).Select(r => cols.Select(c => { object v = GetRowCellValue(r, c); return asText ? (object)System.Convert.ToString(v) : v; }).ToArray()), asText);
		}
	}
}
