// Stand-in for DevExpress (not available here): only the types and members PVDesign uses, on System.Windows.Forms.
namespace DevExpress.XtraNavBar {
  public class NavBarControl : global::System.Windows.Forms.Control { }
  public class NavBarGroup : global::System.ComponentModel.Component { }
  public class NavBarItem : global::System.ComponentModel.Component { }
  public class NavBarItemLink { }
  public class NavBarGroupControlContainer : global::System.Windows.Forms.Panel { }
  public class NavBarLinkEventArgs : global::System.EventArgs { }
  public delegate void NavBarLinkEventHandler(object sender, global::DevExpress.XtraNavBar.NavBarLinkEventArgs e);
  public class NavBarGroupEventArgs : global::System.EventArgs { }
  public delegate void NavBarGroupEventHandler(object sender, global::DevExpress.XtraNavBar.NavBarGroupEventArgs e);
  public enum NavBarDragDrop { None }
  public enum NavBarGroupStyle { ControlContainer }
  public class NavGroupCollection { }
  public class NavItemCollection { }
  public class NavLinkCollection { }
  public class OptionsNavPane { }
}
namespace DevExpress.XtraNavBar.ViewInfo {
  public class BaseViewInfoRegistrator { }
  public class SkinNavigationPaneViewInfoRegistrator : global::DevExpress.XtraNavBar.ViewInfo.BaseViewInfoRegistrator { }
  public class StandardSkinExplorerBarViewInfoRegistrator : global::DevExpress.XtraNavBar.ViewInfo.BaseViewInfoRegistrator { }
}
