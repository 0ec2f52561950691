// Stand-in for DevExpress XtraTreeList (not available here): only the types and members PVDesign uses.
// TreeList is a System.Windows.Forms.TreeView: every TreeListNode keeps its column values and mirrors a TreeNode;
// the multi-selection, hidden nodes, data binding (ID/ParentID fields) and node dragging are kept here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList {
	public class TreeList : TreeView, ISupportInitialize {
		object dataSource;
		int loads;
		internal bool Updating;

		public TreeList() {
			Columns = new TreeListColumnCollection(this);
			Nodes = new TreeListNodes(this, null);
			Selection = new TreeListMultiSelection(this);
			OptionsBehavior = new TreeListOptionsBehavior(this);
			DrawMode = TreeViewDrawMode.OwnerDrawText;
			HideSelection = false;
			FullRowSelect = true;
		}

		public new TreeListNodes Nodes { get; }
		public TreeListColumnCollection Columns { get; }
		public TreeListMultiSelection Selection { get; }
		public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
		public TreeListOptionsSelection OptionsSelection { get; } = new TreeListOptionsSelection();
		public TreeListOptionsBehavior OptionsBehavior { get; }
		/// <summary>
		/// Fixed to ID and ParentID in this stub; in DevExpress KeyFieldName and ParentFieldName
		/// are settable properties with these defaults.
		/// </summary>
		internal const string KeyFieldName = "ID", ParentFieldName = "ParentID";
		public object SelectImageList { get { return ImageList; } set { ImageList = value as ImageList; } }

		public event FocusedNodeChangedEventHandler FocusedNodeChanged;
		public event EventHandler SelectionChanged;
		public event BeforeDragNodeEventHandler BeforeDragNode;
		public event CalcNodeDragImageIndexEventHandler CalcNodeDragImageIndex;

		public void BeginInit() { }
		public void EndInit() { }
		public void BeginUnboundLoad() { loads++; BeginUpdate(); }
		public void EndUnboundLoad() { if (loads > 0) { loads--; EndUpdate(); } }

		public TreeListNode AppendNode(object nodeData, TreeListNode parentNode) {
			var node = new TreeListNode(this, parentNode, nodeData as object[] ?? new[] { nodeData }, null);
			(parentNode == null ? Nodes : parentNode.Nodes).Add(node);
			return node;
		}

		public void ClearNodes() {
			TreeListNode old = FocusedNode;
			Updating = true;
			try { Nodes.Clear(); base.Nodes.Clear(); Selection.Clear(); }
			finally { Updating = false; }
			if (old != null) FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(null));
		}

		// ---- focus and selection ----
		public TreeListNode FocusedNode {
			get { return SelectedNode?.Tag as TreeListNode; }
			set { SetFocusedNode(value); }
		}
		public void SetFocusedNode(TreeListNode node) {
			if (node != null && node.TreeNode.TreeView != this) node = null;
			if (node == FocusedNode) return;
			SelectedNode = node?.TreeNode;
			if (node == null) OnAfterSelect(new TreeViewEventArgs(null));
		}

		TreeListNode lastFocused;
		protected override void OnAfterSelect(TreeViewEventArgs e) {
			base.OnAfterSelect(e);
			TreeListNode node = FocusedNode, old = lastFocused;
			lastFocused = node;
			if (Updating || node == old) return;
			bool ctrl = OptionsSelection.MultiSelect && (ModifierKeys & (Keys.Control | Keys.Shift)) != 0 && MouseButtons != MouseButtons.None;
			if (!ctrl) {
				Selection.Replace(node == null ? new TreeListNode[0] : new[] { node });
			}
			FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(node));
		}

		protected override void OnNodeMouseClick(TreeNodeMouseClickEventArgs e) {
			base.OnNodeMouseClick(e);
			var node = e.Node?.Tag as TreeListNode;
			if (node == null || e.Button != MouseButtons.Left || !OptionsSelection.MultiSelect) return;
			if ((ModifierKeys & Keys.Control) != 0) {
				if (Selection.Contains(node)) Selection.Remove(node); else Selection.Add(node);
			}
			else if ((ModifierKeys & Keys.Shift) != 0 && Selection.Count > 0) {
				List<TreeListNode> visible = VisibleNodes();
				int a = visible.IndexOf(Selection[0]), b = visible.IndexOf(node);
				if (a >= 0 && b >= 0) Selection.Replace(visible.Skip(Math.Min(a, b)).Take(Math.Abs(a - b) + 1).ToList());
			}
			else if (Selection.Count != 1 || Selection[0] != node) Selection.Replace(new[] { node });
		}

		internal void OnSelectionChanged() {
			Invalidate();
			if (!Updating) SelectionChanged?.Invoke(this, EventArgs.Empty);
		}

		// ---- visible rows ----
		internal List<TreeListNode> VisibleNodes() {
			var list = new List<TreeListNode>();
			for (TreeNode n = base.Nodes.Count > 0 ? base.Nodes[0] : null; n != null; n = n.NextVisibleNode) list.Add((TreeListNode)n.Tag);
			return list;
		}
		public int GetVisibleIndexByNode(TreeListNode node) { return VisibleNodes().IndexOf(node); }
		public int TopVisibleNodeIndex {
			get { return TopNode == null ? -1 : GetVisibleIndexByNode((TreeListNode)TopNode.Tag); }
			set { List<TreeListNode> v = VisibleNodes(); if (v.Count > 0) TopNode = v[Math.Max(0, Math.Min(value, v.Count - 1))].TreeNode; }
		}
		public TreeListHitInfo CalcHitInfo(Point pt) {
			TreeNode n = ClientRectangle.Contains(pt) ? GetNodeAt(pt) : null;
			return new TreeListHitInfo(n != null && pt.Y >= n.Bounds.Top && pt.Y < n.Bounds.Bottom ? n.Tag as TreeListNode : null);
		}

		// ---- columns ----
		internal List<TreeListColumn> VisibleColumns() { return Columns.Where(c => c.VisibleIndex >= 0).OrderBy(c => c.VisibleIndex).ToList(); }

		internal void ColumnsChanged() {
			if (Columns == null || Nodes == null) return;
			BeginUpdate();
			foreach (TreeListNode n in Nodes.All()) n.UpdateText();
			EndUpdate();
			Invalidate();
		}

		public void BestFitColumns() {
			foreach (TreeListColumn c in Columns) {
				int w = TextRenderer.MeasureText(c.Caption ?? "", Font).Width + 16;
				foreach (TreeListNode n in Nodes.All()) w = Math.Max(w, TextRenderer.MeasureText(n.DisplayText(c), Font).Width + 16);
				c.Width = w;
			}
			Invalidate();
		}

		// ---- data binding ----
		public object DataSource {
			get { return dataSource; }
			set { dataSource = value; if (Columns.Count == 0) PopulateColumns(); else BuildFromData(); }
		}

		DataTable Table { get { return dataSource as DataTable ?? (dataSource as DataView)?.Table ?? (dataSource as DataSet)?.Tables.Cast<DataTable>().FirstOrDefault(); } }

		// One column per data field, except the key and parent fields.
		public void PopulateColumns() {
			DataTable t = Table;
			Columns.Clear();
			if (t != null)
				foreach (DataColumn dc in t.Columns)
					if (dc.ColumnName != KeyFieldName && dc.ColumnName != ParentFieldName)
						Columns.Add(new TreeListColumn { FieldName = dc.ColumnName, Caption = dc.Caption, Name = "col" + dc.ColumnName, VisibleIndex = Columns.Count });
			BuildFromData();
		}

		// Rows whose parent key is found become its children; the others are roots.
		void BuildFromData() {
			DataTable t = Table;
			BeginUpdate();
			Updating = true;
			try {
				Nodes.Clear(); base.Nodes.Clear(); Selection.Clear();
				if (t != null && t.Columns.Contains(KeyFieldName) && t.Columns.Contains(ParentFieldName)) {
					var byKey = new Dictionary<object, TreeListNode>();
					var nodes = t.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted).Select(r => new TreeListNode(this, null, null, r)).ToList();
					foreach (TreeListNode n in nodes) if (!(n.Row[KeyFieldName] is DBNull)) byKey[n.Row[KeyFieldName]] = n;
					foreach (TreeListNode n in nodes) {
						TreeListNode parent;
						byKey.TryGetValue(n.Row[ParentFieldName], out parent);
						(parent == null || parent == n ? Nodes : parent.Nodes).Add(n);
					}
				}
				else if (t != null)
					foreach (DataRow r in t.Rows) if (r.RowState != DataRowState.Deleted) Nodes.Add(new TreeListNode(this, null, null, r));
			}
			finally { Updating = false; EndUpdate(); }
			lastFocused = null;
			if (base.Nodes.Count > 0) SelectedNode = base.Nodes[0];
		}

		// ---- drawing: the node text, the values of the other visible columns and the selection ----
		protected override void OnDrawNode(DrawTreeNodeEventArgs e) {
			var node = e.Node.Tag as TreeListNode;
			if (node == null || e.Bounds.IsEmpty) { e.DrawDefault = true; base.OnDrawNode(e); return; }
			bool selected = Selection.Contains(node);
			Rectangle r = e.Bounds;
			Font font = e.Node.NodeFont ?? Font;
			List<TreeListColumn> cols = VisibleColumns();
			string text = node.DisplayText(cols.FirstOrDefault());
			int w = TextRenderer.MeasureText(text, font).Width + 4;
			int total = w + cols.Skip(1).Sum(c => Math.Max(c.Width, 40) + 8);
			var back = new Rectangle(r.X, r.Y, Math.Max(r.Width, total), r.Height);
			using (var b = new SolidBrush(selected ? SystemColors.Highlight : BackColor)) e.Graphics.FillRectangle(b, back);
			Color fore = selected ? SystemColors.HighlightText : ForeColor;
			TextRenderer.DrawText(e.Graphics, text, font, new Point(r.X, r.Y + (r.Height - font.Height) / 2), fore);
			int x = r.X + Math.Max(w, cols.Count > 0 ? Math.Max(cols[0].Width - r.X, 0) : 0) + 8;
			foreach (TreeListColumn c in cols.Skip(1)) {
				TextRenderer.DrawText(e.Graphics, node.DisplayText(c), font, new Rectangle(x, r.Y, Math.Max(c.Width, 40), r.Height), fore, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
				x += Math.Max(c.Width, 40) + 8;
			}
			if (FocusedNode == node && Focused) ControlPaint.DrawFocusRectangle(e.Graphics, back);
			base.OnDrawNode(e);
		}

		// ---- dragging ----
		protected override void OnItemDrag(ItemDragEventArgs e) {
			base.OnItemDrag(e);
			var node = (e.Item as TreeNode)?.Tag as TreeListNode;
			if (node == null || !OptionsBehavior.DragNodes) return;
			var args = new BeforeDragNodeEventArgs(node);
			BeforeDragNode?.Invoke(this, args);
			if (args.CanDrag) DoDragDrop(new DataObject(node), DragDropEffects.All);
		}
		/// <summary>
		/// No drop is handled in this stub, so a dragged node never moves; DevExpress moves it when
		/// DragNodes is on.
		/// </summary>
		protected override void OnDragOver(DragEventArgs e) {
			CalcNodeDragImageIndex?.Invoke(this, new CalcNodeDragImageIndexEventArgs());
			base.OnDragOver(e);
		}
	}

	public class TreeListMultiSelection : IEnumerable {
		readonly TreeList tree;
		readonly List<TreeListNode> nodes = new List<TreeListNode>();
		public TreeListMultiSelection(TreeList tree) { this.tree = tree; }
		bool Own { get { return tree != null && tree.Selection == this; } }
		public int Count { get { return nodes.Count; } }
		public TreeListNode this[int index] { get { return index >= 0 && index < nodes.Count ? nodes[index] : null; } }
		internal bool Contains(TreeListNode node) { return nodes.Contains(node); }
		public void Add(TreeListNode node) { if (node != null && !nodes.Contains(node)) { nodes.Add(node); Changed(); } }
		internal void Remove(TreeListNode node) { if (nodes.Remove(node)) Changed(); }
		public void Clear() { if (nodes.Count > 0) { nodes.Clear(); Changed(); } }
		internal void Replace(IList<TreeListNode> list) {
			if (nodes.SequenceEqual(list)) return;
			nodes.Clear(); nodes.AddRange(list.Distinct()); Changed();
		}
		void Changed() { if (Own) tree.OnSelectionChanged(); }
		public IEnumerator GetEnumerator() { return nodes.ToList().GetEnumerator(); }
	}

	public class TreeListHitInfo {
		internal TreeListHitInfo(TreeListNode node) { Node = node; }
		public TreeListNode Node { get; }
	}

	public class TreeListOptionsBehavior {
		readonly TreeList tree;
		bool dragNodes;
		internal TreeListOptionsBehavior(TreeList tree) { this.tree = tree; }
		public bool DragNodes { get { return dragNodes; } set { dragNodes = value; tree.AllowDrop = value; } }
	}
	/// <summary>
	/// EnableAppearanceFocusedCell and InvertSelection are only stored in this stub; in DevExpress
	/// they change how the focused cell and the selection are painted.
	/// </summary>
	public class TreeListOptionsSelection {
		public bool EnableAppearanceFocusedCell { get; set; } = true;
		public bool InvertSelection { get; set; }
		public bool MultiSelect { get; set; }
	}
	/// <summary>
	/// These view options are only stored in this stub and change nothing that is drawn; in
	/// DevExpress they show or hide the indicator, preview, grid lines, column headers and focus
	/// frame, and tint odd rows.
	/// </summary>
	public class TreeListOptionsView {
		public bool ShowIndicator { get; set; } = true;
		public bool ShowPreview { get; set; }
		public bool ShowHorzLines { get; set; } = true;
		public bool ShowVertLines { get; set; } = true;
		public bool ShowColumns { get; set; } = true;
		public bool ShowFocusedFrame { get; set; } = true;
		public bool EnableAppearanceOddRow { get; set; }
	}

	public class FocusedNodeChangedEventArgs : EventArgs {
		public FocusedNodeChangedEventArgs(TreeListNode node) { Node = node; }
		public TreeListNode Node { get; }
	}
	public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
	public class BeforeDragNodeEventArgs : EventArgs {
		public BeforeDragNodeEventArgs(TreeListNode node) { Node = node; }
		public TreeListNode Node { get; }
		public bool CanDrag { get; set; } = true;
	}
	public delegate void BeforeDragNodeEventHandler(object sender, BeforeDragNodeEventArgs e);
	/// <summary>
	/// Carries no members in this stub; the DevExpress arguments let a handler set the drag image
	/// index.
	/// </summary>
	public class CalcNodeDragImageIndexEventArgs : EventArgs { }
	public delegate void CalcNodeDragImageIndexEventHandler(object sender, CalcNodeDragImageIndexEventArgs e);
}

namespace DevExpress.XtraTreeList.Columns {
	public class TreeListColumn {
		internal TreeList Tree;
		string caption, fieldName = "";
		int visibleIndex = -1;
		public string Name { get; set; } = "";
		public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Tree?.ColumnsChanged(); } }
		public string Caption { get { return caption ?? fieldName; } set { caption = value; Tree?.Invalidate(); } }
		public int VisibleIndex { get { return visibleIndex; } set { visibleIndex = value; Tree?.ColumnsChanged(); } }
		public bool Visible {
			get { return visibleIndex >= 0; }
			set { if (value == Visible) return; VisibleIndex = value ? (Tree == null ? 0 : Tree.Columns.Max(c => c.VisibleIndex) + 1) : -1; }
		}
		public int Width { get; set; } = 75;
		/// <summary>
		/// MinWidth is only stored in this stub; DevExpress keeps a column from being sized below
		/// it.
		/// </summary>
		public int MinWidth { get; set; }
		public int AbsoluteIndex { get { return Tree == null ? -1 : Tree.Columns.IndexOf(this); } }
		public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
		public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
	}

	public class TreeListColumnCollection : CollectionBase, IEnumerable<TreeListColumn> {
		readonly TreeList tree;
		internal TreeListColumnCollection(TreeList tree) { this.tree = tree; }
		public TreeListColumn this[int index] { get { return (TreeListColumn)List[index]; } }
		public int IndexOf(TreeListColumn column) { return List.IndexOf(column); }
		public TreeListColumn Add(TreeListColumn column) { List.Add(column); return column; }
		public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) List.Add(c); }
		protected override void OnInsertComplete(int index, object value) { ((TreeListColumn)value).Tree = tree; tree.ColumnsChanged(); }
		protected override void OnRemoveComplete(int index, object value) { ((TreeListColumn)value).Tree = null; tree.ColumnsChanged(); }
		protected override void OnClear() { foreach (TreeListColumn c in List) c.Tree = null; }
		IEnumerator<TreeListColumn> IEnumerable<TreeListColumn>.GetEnumerator() { return InnerList.Cast<TreeListColumn>().GetEnumerator(); }
	}

	/// <summary>
	/// These options are only stored in this stub, which has no editor, column moving or sorting;
	/// in DevExpress they allow or block those actions.
	/// </summary>
	public class TreeListOptionsColumn {
		public bool AllowEdit { get; set; } = true;
		public bool AllowMove { get; set; } = true;
		public bool AllowMoveToCustomizationForm { get; set; } = true;
		public bool AllowSort { get; set; } = true;
		public bool ReadOnly { get; set; }
		public bool AllowFocus { get; set; } = true;
		public bool ShowInCustomizationForm { get; set; } = true;
	}
}

namespace DevExpress.XtraTreeList.Nodes {
	public class TreeListNode {
		internal readonly TreeNode TreeNode;
		internal readonly DataRow Row;
		readonly object[] values;
		bool visible = true;

		internal TreeListNode(TreeList tree, TreeListNode parent, object[] values, DataRow row) {
			TreeList = tree; Parent = parent; Row = row;
			this.values = values ?? new object[0];
			Nodes = new TreeListNodes(tree, this);
			TreeNode = new TreeNode { Tag = this };
			UpdateText();
		}

		internal TreeListNode Parent;
		public TreeList TreeList { get; }
		public TreeListNodes Nodes { get; }
		public object Tag { get; set; }
		public TreeListNode ParentNode { get { return Parent; } }
		public TreeListNode FirstNode { get { return Nodes.FirstNode; } }
		public TreeListNode LastNode { get { return Nodes.Count > 0 ? Nodes[Nodes.Count - 1] : null; } }
		public TreeListNode NextNode { get { TreeListNodes s = Siblings; int i = s.IndexOf(this); return i >= 0 && i + 1 < s.Count ? s[i + 1] : null; } }
		public bool HasChildren { get { return Nodes.Count > 0; } }
		internal TreeListNodes Siblings { get { return Parent == null ? TreeList.Nodes : Parent.Nodes; } }

		public int ImageIndex { get { return imageIndex; } set { imageIndex = value; TreeNode.ImageIndex = value; } }
		public int SelectImageIndex { get { return selectImageIndex; } set { selectImageIndex = value; TreeNode.SelectedImageIndex = value; } }
		int imageIndex = -1, selectImageIndex = -1;

		public bool Expanded {
			get { return TreeNode.IsExpanded; }
			set { if (value) TreeNode.Expand(); else TreeNode.Collapse(); }
		}
		public bool Selected {
			get { return TreeList.Selection.Contains(this); }
			set { if (value) TreeList.Selection.Add(this); else TreeList.Selection.Remove(this); }
		}
		// A hidden node stays in Nodes but leaves the TreeView.
		public bool Visible {
			get { return visible; }
			set { if (visible == value) return; visible = value; if (value) Siblings.Show(this); else TreeNode.Remove(); }
		}

		// A value per column (by column index); bound nodes read the data row's field of the column.
		public object GetValue(int columnIndex) {
			if (Row != null) {
				string field = columnIndex >= 0 && columnIndex < TreeList.Columns.Count ? TreeList.Columns[columnIndex].FieldName : null;
				return field != null && Row.Table.Columns.Contains(field) ? Row[field] : null;
			}
			return columnIndex >= 0 && columnIndex < values.Length ? values[columnIndex] : null;
		}
		public void SetValue(int columnIndex, object value) {
			if (Row != null) {
				string field = columnIndex >= 0 && columnIndex < TreeList.Columns.Count ? TreeList.Columns[columnIndex].FieldName : null;
				if (field != null) Row[field] = value ?? DBNull.Value;
			}
			else if (columnIndex >= 0 && columnIndex < values.Length) values[columnIndex] = value;
			UpdateText();
			TreeList.Invalidate();
		}

		internal string DisplayText(TreeListColumn column) {
			object v = column != null ? GetValue(column.AbsoluteIndex) : Row != null ? Row.Table.Columns.Cast<DataColumn>().Where(c => c.ColumnName != TreeList.KeyFieldName && c.ColumnName != TreeList.ParentFieldName).Select(c => Row[c]).FirstOrDefault() : values.FirstOrDefault();
			return v == null || v is DBNull ? "" : v.ToString();
		}
		internal void UpdateText() { TreeNode.Text = DisplayText(TreeList.VisibleColumns().FirstOrDefault()); }
	}

	public class TreeListNodes : IEnumerable<TreeListNode> {
		readonly TreeList tree;
		readonly TreeListNode owner;
		readonly List<TreeListNode> list = new List<TreeListNode>();
		internal TreeListNodes(TreeList tree, TreeListNode owner) { this.tree = tree; this.owner = owner; }
		TreeNodeCollection View { get { return owner == null ? ((TreeView)tree).Nodes : owner.TreeNode.Nodes; } }

		public int Count { get { return list.Count; } }
		public TreeListNode this[int index] { get { return list[index]; } }
		public TreeListNode FirstNode { get { return list.Count > 0 ? list[0] : null; } }
		internal int IndexOf(TreeListNode node) { return list.IndexOf(node); }

		internal void Add(TreeListNode node) {
			node.Parent = owner;
			list.Add(node);
			if (node.Visible) View.Add(node.TreeNode);
		}
		internal void Show(TreeListNode node) {
			int at = list.Take(list.IndexOf(node)).Count(n => n.Visible);
			View.Insert(Math.Min(at, View.Count), node.TreeNode);
		}
		public void Remove(TreeListNode node) {
			if (!list.Remove(node)) return;
			TreeListNode focused = tree.FocusedNode;
			foreach (TreeListNode n in new[] { node }.Concat(node.Nodes.All())) tree.Selection.Remove(n);
			node.TreeNode.Remove();
			if (focused != null && tree.FocusedNode == null) tree.SetFocusedNode(null);
		}
		internal void Clear() { list.Clear(); }
		internal IEnumerable<TreeListNode> All() { foreach (TreeListNode n in list.ToList()) { yield return n; foreach (TreeListNode c in n.Nodes.All()) yield return c; } }

		public IEnumerator<TreeListNode> GetEnumerator() { return list.ToList().GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}
}
