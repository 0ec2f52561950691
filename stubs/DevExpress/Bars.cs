// Stand-in for DevExpress (not available here): only the types and members PVDesign uses, on System.Windows.Forms.
namespace DevExpress.XtraBars {
  public class BarManager : global::System.ComponentModel.Component { }
  public class Bar { }
  public class BarItem : global::System.ComponentModel.Component { }
  public class BarButtonItem : global::DevExpress.XtraBars.BarItem { }
  public class BarButtonGroup : global::DevExpress.XtraBars.BarItem { }
  public class BarEditItem : global::DevExpress.XtraBars.BarItem { }
  public class BarStaticItem : global::DevExpress.XtraBars.BarItem { }
  public class BarSubItem : global::DevExpress.XtraBars.BarItem { }
  public class BarDockControl : global::System.Windows.Forms.Control { }
  public class BarManagerCategory { }
  public class BarShortcut : global::DevExpress.Utils.KeyShortcut { }
  public class LinkPersistInfo { }
  public class PopupMenu : global::System.ComponentModel.Component { }
  public class ItemClickEventArgs : global::System.EventArgs { }
  public delegate void ItemClickEventHandler(object sender, global::DevExpress.XtraBars.ItemClickEventArgs e);
  public enum BarButtonStyle { Check, DropDown }
  public enum BarDockStyle { Top }
  public enum BarItemLinkAlignment { Right }
  public enum BarItemPaintStyle { CaptionGlyph }
  public enum BarItemVisibility { Always, Never, OnlyInCustomizing }
  public enum BarLinkUserDefines { PaintStyle }
  public enum MenuDrawMode { LargeImagesText }
  public class BarDockControls { }
  public class BarItemLinkCollection { }
  public class BarItems { }
  public class BarOptions { }
  public class Bars { }
  public class LinksInfo { }
}
namespace DevExpress.XtraBars.Ribbon {
  public class RibbonForm : global::DevExpress.XtraEditors.XtraForm { }
  public class RibbonControl : global::System.Windows.Forms.Control { }
  public class RibbonPage : global::System.ComponentModel.Component { }
  public class RibbonPageGroup : global::System.ComponentModel.Component { }
  public class RibbonStatusBar : global::System.Windows.Forms.Control { }
  public class ApplicationMenu : global::DevExpress.XtraBars.PopupMenu { }
  public class RibbonPageChangingEventArgs : global::System.ComponentModel.CancelEventArgs { }
  public delegate void RibbonPageChangingEventHandler(object sender, global::DevExpress.XtraBars.Ribbon.RibbonPageChangingEventArgs e);
  public class RibbonPageGroupEventArgs : global::System.EventArgs { }
  public delegate void RibbonPageGroupEventHandler(object sender, global::DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e);
  public enum RibbonItemStyles { SmallWithText, SmallWithoutText }
  public class RibbonBarItems { }
  public class RibbonExpandCollapseItem : global::DevExpress.XtraBars.BarButtonItem { }
  public class RibbonPageCategoryCollection { }
  public class RibbonPageCollection { }
  public class RibbonPageGroupCollection { }
  public class RibbonQuickAccessToolbar { }
}
