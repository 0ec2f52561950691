// Stand-in for DevExpress XtraVerticalGrid (not available here): only the types and members PVDesign uses.
// PropertyGridControl hosts a System.Windows.Forms.PropertyGrid that shows the selected object through a type
// descriptor built from the rows (captions, categories, hidden rows, read-only state, combo values).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid {
	public class VGridControl : UserControl, ISupportInitialize {
		internal readonly PropertyGrid Grid = new PropertyGrid { Dock = DockStyle.Fill, HelpVisible = false, ToolbarVisible = false };
		int updates;
		public VGridControl() {
			Rows = new VGridRows(this);
			OptionsBehavior = new VGridOptionsBehavior(this);
			OptionsView = new VGridOptionsView(this);
			Controls.Add(Grid);
			Grid.PropertyValueChanged += (s, e) => OnValueChanged(e);
		}
		public VGridRows Rows { get; }
		public VGridOptionsBehavior OptionsBehavior { get; }
		public VGridOptionsView OptionsView { get; }
		public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
		public event CellValueChangedEventHandler CellValueChanged;

		public void BeginInit() { }
		public void EndInit() { RefreshGrid(); }
		public void BeginUpdate() { updates++; }
		public void EndUpdate() { if (updates > 0) updates--; RefreshGrid(); }
		public void BeginDataUpdate() { BeginUpdate(); }
		public void EndDataUpdate() { EndUpdate(); }

		/// <summary>
		/// A plain VGridControl never fills its PropertyGrid in this stub, because only
		/// PropertyGridControl overrides this; DevExpress shows the rows of either grid.
		/// </summary>
		internal virtual void RefreshGrid() { }

		void OnValueChanged(PropertyValueChangedEventArgs e) {
			string field = e.ChangedItem?.PropertyDescriptor?.Name;
			BaseRow row = field == null ? null : Rows.GetRowByFieldName(field);
			if (row != null) CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(row, e.ChangedItem.Value));
		}
		internal bool Updating { get { return updates > 0; } }
	}

	public class PropertyGridControl : VGridControl {
		object selected;
		bool autoRows;
		public DefaultEditorCollection DefaultEditors { get; } = new DefaultEditorCollection();

		// Without rows of its own the grid makes one per property, in a category row per property category.
		public object SelectedObject {
			get { return selected; }
			set {
				selected = value;
				if (autoRows || Rows.Count == 0) {
					BeginUpdate();
					Rows.Clear();
					if (value != null)
						foreach (var group in TypeDescriptor.GetProperties(value).Cast<PropertyDescriptor>().Where(p => p.IsBrowsable).GroupBy(p => p.Category)) {
							var cat = new CategoryRow { Name = "category" + group.Key };
							cat.Properties.Caption = group.Key;
							foreach (PropertyDescriptor p in group) {
								var row = new EditorRow { Name = "row" + p.Name };
								row.Properties.FieldName = p.Name;
								row.Properties.Caption = p.DisplayName;
								cat.ChildRows.Add(row);
							}
							Rows.Add(cat);
						}
					autoRows = true;
					EndUpdate();
				}
				else RefreshGrid();
			}
		}
		internal void DesignedRows() { autoRows = false; }

		internal override void RefreshGrid() {
			if (Updating) return;
			Grid.PropertySort = OptionsView.ShowRootCategories ? PropertySort.Categorized : PropertySort.NoSort;
			Grid.SelectedObject = selected == null ? null : new RowsDescriptor(this, selected);
		}

		// The properties of the object that have a visible row, as the rows show them.
		class RowsDescriptor : CustomTypeDescriptor {
			readonly PropertyGridControl owner;
			readonly object target;
			public RowsDescriptor(PropertyGridControl owner, object target) : base(TypeDescriptor.GetProvider(target).GetTypeDescriptor(target)) { this.owner = owner; this.target = target; }
			public override PropertyDescriptorCollection GetProperties() { return GetProperties(null); }
			public override PropertyDescriptorCollection GetProperties(Attribute[] attributes) {
				PropertyDescriptorCollection all = TypeDescriptor.GetProperties(target);
				var list = new List<PropertyDescriptor>();
				foreach (BaseRow row in owner.Rows) Collect(row, null, all, list);
				return new PropertyDescriptorCollection(list.ToArray());
			}
			void Collect(BaseRow row, string category, PropertyDescriptorCollection all, List<PropertyDescriptor> list) {
				if (!row.Visible) return;
				if (row is CategoryRow) category = row.Properties.Caption;
				PropertyDescriptor pd = string.IsNullOrEmpty(row.Properties.FieldName) ? null : all.Find(row.Properties.FieldName, false);
				if (pd != null) list.Add(new RowProperty(owner, pd, row, category ?? pd.Category, !owner.OptionsBehavior.Editable));
				foreach (BaseRow child in row.ChildRows) Collect(child, category, all, list);
			}
			public override object GetPropertyOwner(PropertyDescriptor pd) { return target; }
		}

		class RowProperty : PropertyDescriptor {
			readonly PropertyDescriptor inner;
			readonly BaseRow row;
			readonly string category;
			readonly bool readOnly;
			readonly RepositoryItem edit;
			readonly PropertyGridControl owner;
			public RowProperty(PropertyGridControl owner, PropertyDescriptor inner, BaseRow row, string category, bool readOnly) : base(inner) {
				this.owner = owner; this.inner = inner; this.row = row; this.category = category; this.readOnly = readOnly;
				edit = row.Properties.RowEdit ?? owner.DefaultEditors.For(inner.PropertyType);
			}
			// A plain button editor shows a "..." button that raises its ButtonClick.
			public override object GetEditor(Type editorBaseType) {
				var button = edit as RepositoryItemButtonEdit;
				return button != null && button.GetType() == typeof(RepositoryItemButtonEdit) && editorBaseType == typeof(UITypeEditor) ? new ButtonEditor(owner, button) : base.GetEditor(editorBaseType);
			}
			public override string DisplayName { get { return row.Properties.Caption ?? inner.DisplayName; } }
			public override string Category { get { return category ?? ""; } }
			public override Type ComponentType { get { return inner.ComponentType; } }
			public override bool IsReadOnly { get { return readOnly || inner.IsReadOnly || (edit != null && edit.ReadOnly); } }
			public override Type PropertyType { get { return inner.PropertyType; } }
			public override bool CanResetValue(object component) { return false; }
			public override object GetValue(object component) { return inner.GetValue(component); }
			public override void ResetValue(object component) { }
			public override void SetValue(object component, object value) { inner.SetValue(component, value); }
			public override bool ShouldSerializeValue(object component) { return false; }
			public override TypeConverter Converter {
				get { return edit is RepositoryItemComboBox combo && PropertyType == typeof(string) ? new ItemsConverter(((IEnumerable)combo.Items).Cast<object>().Select(o => o?.ToString()).ToArray()) : inner.Converter; }
			}
		}

		class ButtonEditor : UITypeEditor {
			readonly PropertyGridControl owner;
			readonly RepositoryItemButtonEdit edit;
			public ButtonEditor(PropertyGridControl owner, RepositoryItemButtonEdit edit) { this.owner = owner; this.edit = edit; }
			public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) { return UITypeEditorEditStyle.Modal; }
			public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
				edit.RaiseButtonClick(owner, edit.Buttons.FirstOrDefault());
				return context?.PropertyDescriptor != null && context.Instance != null ? context.PropertyDescriptor.GetValue(context.Instance) : value;
			}
		}

		class ItemsConverter : StringConverter {
			readonly string[] items;
			public ItemsConverter(string[] items) { this.items = items; }
			public override bool GetStandardValuesSupported(ITypeDescriptorContext context) { return true; }
			public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) { return new StandardValuesCollection(items); }
		}
	}

	public class DefaultEditorCollection {
		readonly Dictionary<Type, RepositoryItem> editors = new Dictionary<Type, RepositoryItem>();
		public void Add(Type type, RepositoryItem edit) { editors[type] = edit; }
		internal RepositoryItem For(Type type) { RepositoryItem e; return editors.TryGetValue(type, out e) ? e : null; }
	}

	public class VGridOptionsBehavior {
		readonly VGridControl grid;
		bool editable = true;
		internal VGridOptionsBehavior(VGridControl grid) { this.grid = grid; }
		public bool Editable { get { return editable; } set { editable = value; grid.RefreshGrid(); } }
	}
	public class VGridOptionsView {
		readonly VGridControl grid;
		bool showRootCategories = true;
		internal VGridOptionsView(VGridControl grid) { this.grid = grid; }
		public bool ShowRootCategories { get { return showRootCategories; } set { showRootCategories = value; grid.RefreshGrid(); } }
	}
}

namespace DevExpress.XtraVerticalGrid.Events {
	public class CellValueChangedEventArgs : EventArgs {
		public CellValueChangedEventArgs(BaseRow row, object value) { Row = row; Value = value; }
		public BaseRow Row { get; }
		public object Value { get; }
	}
	public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
}

namespace DevExpress.XtraVerticalGrid.Rows {
	public class BaseRow {
		internal VGridControl Grid;
		bool visible = true;
		public BaseRow() { ChildRows = new VGridRows(this); }
		public string Name { get; set; } = "";
		public bool Visible { get { return visible; } set { visible = value; Grid?.RefreshGrid(); } }
		public RowProperties Properties { get; } = new RowProperties();
		public VGridRows ChildRows { get; }
		/// <summary>
		/// Row appearance is never read in this stub, while DevExpress paints the row with it.
		/// </summary>
		public AppearanceObject Appearance { get; } = new AppearanceObject();
	}
	public class CategoryRow : BaseRow { }
	public class EditorRow : BaseRow { }

	public class RowProperties {
		public string Caption { get; set; }
		public string FieldName { get; set; }
		/// <summary>
		/// In this stub a RowEdit only marks the row read-only, shows combo items or adds a "..."
		/// button, while DevExpress edits the cell with the repository item itself.
		/// </summary>
		public RepositoryItem RowEdit { get; set; }
	}

	public class VGridRows : Collection<BaseRow> {
		readonly VGridControl grid;
		readonly BaseRow parent;
		internal VGridRows(VGridControl grid) { this.grid = grid; }
		internal VGridRows(BaseRow parent) { this.parent = parent; }
		VGridControl Grid { get { return grid ?? parent?.Grid; } }

		public BaseRow this[string name] { get { return this.FirstOrDefault(r => r.Name == name); } }
		public void AddRange(BaseRow[] rows) { foreach (BaseRow r in rows) Add(r); (grid as PropertyGridControl)?.DesignedRows(); }
		public BaseRow GetRowByFieldName(string fieldName) {
			foreach (BaseRow r in this) {
				if (r.Properties.FieldName == fieldName) return r;
				BaseRow c = r.ChildRows.GetRowByFieldName(fieldName);
				if (c != null) return c;
			}
			return null;
		}
		protected override void InsertItem(int index, BaseRow item) { base.InsertItem(index, item); SetGrid(item, Grid); Grid?.RefreshGrid(); }
		protected override void ClearItems() { base.ClearItems(); Grid?.RefreshGrid(); }
		internal static void SetGrid(BaseRow row, VGridControl g) { row.Grid = g; foreach (BaseRow c in row.ChildRows) SetGrid(c, g); }
	}
}
