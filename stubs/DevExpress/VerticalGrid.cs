// Stand-in for DevExpress (not available here): only the types and members PVDesign uses, on System.Windows.Forms.
namespace DevExpress.XtraVerticalGrid {
  public class VGridControl : global::System.Windows.Forms.Control { }
  public class PropertyGridControl : global::DevExpress.XtraVerticalGrid.VGridControl { }
  public class DefaultEditorCollection { }
  public class VGridOptionsBehavior { }
  public class VGridOptionsView { }
}
namespace DevExpress.XtraVerticalGrid.Events {
  public class CellValueChangedEventArgs : global::System.EventArgs { }
  public delegate void CellValueChangedEventHandler(object sender, global::DevExpress.XtraVerticalGrid.Events.CellValueChangedEventArgs e);
}
namespace DevExpress.XtraVerticalGrid.Rows {
  public class BaseRow { }
  public class EditorRow : global::DevExpress.XtraVerticalGrid.Rows.BaseRow { }
  public class CategoryRow : global::DevExpress.XtraVerticalGrid.Rows.BaseRow { }
  public class VGridRows { }
  public class RowProperties { }
}
