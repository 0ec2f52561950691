// Stand-in for DevExpress (not available here): DevExpress.XtraNavBar on System.Windows.Forms; only the types and
// members PVDesign uses. Groups are stacked with a header button each; an open group shows its control container or
// its item links (a click raises the item's LinkPressed). In the navigation-pane view only the active group is open.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar.ViewInfo;

namespace DevExpress.XtraNavBar {
  public enum NavBarDragDrop { None }
  public enum NavBarGroupStyle { Default, ControlContainer }

  public class NavBarLinkEventArgs : EventArgs { }
  public delegate void NavBarLinkEventHandler(object sender, NavBarLinkEventArgs e);

  public class NavBarGroupEventArgs : EventArgs {
    public NavBarGroupEventArgs(NavBarGroup group) { Group = group; }
    public NavBarGroup Group { get; }
  }
  public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);

  public class NavBarItem : Component {
    string caption;
    Image smallImage;
    bool visible = true;
    internal NavBarControl Owner;
    public string Name { get; set; }
    public object Tag { get; set; }
    public string Caption { get => caption; set { caption = value; Owner?.Rebuild(); } }
    public Image SmallImage { get => smallImage; set { smallImage = value; Owner?.Rebuild(); } }
    public bool Visible { get => visible; set { visible = value; Owner?.Rebuild(); } }
    public event NavBarLinkEventHandler LinkPressed;
    internal void RaiseLinkPressed() => LinkPressed?.Invoke(this, new NavBarLinkEventArgs());
  }

  public class NavBarItemLink {
    public NavBarItemLink(NavBarItem item) { Item = item; }
    internal NavBarItem Item { get; }
  }

  public class NavBarGroupControlContainer : Panel { }

  public class NavBarGroup : Component {
    string caption;
    bool expanded;
    internal NavBarControl Owner;
    internal readonly Button Header = new Button { FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, ImageAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText };
    internal readonly FlowLayoutPanel Links = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
    public string Name { get; set; }
    public string Caption { get => caption; set { caption = value; Header.Text = value; } }
    public Image SmallImage { get => Header.Image; set => Header.Image = value; }
    public bool Expanded { get => expanded; set { expanded = value; Owner?.PerformLayout(); } }
    public int GroupClientHeight { get; set; } = 100;
    public NavBarGroupStyle GroupStyle { get; set; }
    public NavBarGroupControlContainer ControlContainer { get; set; }
    public NavLinkCollection ItemLinks { get; } = new NavLinkCollection();
    internal Control Content => GroupStyle == NavBarGroupStyle.ControlContainer && ControlContainer != null ? (Control)ControlContainer : Links;
  }

  public class NavGroupCollection : Collection<NavBarGroup> {
    internal NavBarControl Owner;
    public void AddRange(NavBarGroup[] groups) { foreach (var g in groups) Add(g); }
    protected override void InsertItem(int index, NavBarGroup item) { item.Owner = Owner; base.InsertItem(index, item); Owner.Rebuild(); }
  }
  public class NavItemCollection : Collection<NavBarItem> {
    internal NavBarControl Owner;
    public void AddRange(NavBarItem[] items) { foreach (var i in items) Add(i); }
    protected override void InsertItem(int index, NavBarItem item) { item.Owner = Owner; base.InsertItem(index, item); }
  }
  public class NavLinkCollection : Collection<NavBarItemLink> { public void AddRange(NavBarItemLink[] links) { foreach (var l in links) Add(l); } }

  public class OptionsNavPane { public int ExpandedWidth { get; set; } }

  public class NavBarControl : Panel, ISupportInitialize {
    const int HeaderHeight = 26;
    NavBarGroup activeGroup;
    int initializing;
    public NavBarControl() {
      Groups = new NavGroupCollection { Owner = this };
      Items = new NavItemCollection { Owner = this };
    }
    public NavGroupCollection Groups { get; }
    public NavItemCollection Items { get; }
    public OptionsNavPane OptionsNavPane { get; } = new OptionsNavPane();
    public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    public BaseViewInfoRegistrator View { get; set; }
    public new BorderStyles BorderStyle { get; set; }
    public NavBarDragDrop DragDropFlags { get; set; }
    public string ContentButtonHint { get; set; }
    public event NavBarGroupEventHandler ActiveGroupChanged;

    public NavBarGroup ActiveGroup {
      get => activeGroup;
      set {
        if (value == activeGroup) return;
        activeGroup = value;
        PerformLayout();
        if (initializing == 0) ActiveGroupChanged?.Invoke(this, new NavBarGroupEventArgs(value));
      }
    }

    bool NavPane => View is SkinNavigationPaneViewInfoRegistrator;

    /// <summary>Recreates the link buttons of every group.</summary>
    internal void Rebuild() {
      foreach (var g in Groups) {
        if (!Controls.Contains(g.Header)) {
          var group = g;
          g.Header.Click += (s, e) => { if (!NavPane) group.Expanded = !group.Expanded; ActiveGroup = group; };
          Controls.Add(g.Header);
          Controls.Add(g.Links);
        }
        g.Links.Controls.Clear();
        foreach (var link in g.ItemLinks) {
          if (!link.Item.Visible) continue;
          var l = link;
          var b = new Button { Text = l.Item.Caption, Image = l.Item.SmallImage, AutoSize = true, FlatStyle = FlatStyle.Flat, TextAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText, Cursor = Cursors.Hand };
          b.FlatAppearance.BorderSize = 0;
          b.Click += (s, e) => l.Item.RaiseLinkPressed();
          g.Links.Controls.Add(b);
        }
      }
      PerformLayout();
    }

    protected override void OnLayout(LayoutEventArgs levent) {
      base.OnLayout(levent);
      if (Groups == null) return;
      int y = 0, w = ClientSize.Width;
      int paneHeight = Math.Max(0, ClientSize.Height - Groups.Count * HeaderHeight);
      foreach (var g in Groups) {
        g.Header.Bounds = new Rectangle(0, y, w, HeaderHeight);
        y += HeaderHeight;
        bool open = NavPane ? g == (activeGroup ?? Groups[0]) : g.Expanded;
        if (g.Content != g.Links) g.Links.Visible = false;
        var content = g.Content;
        content.Visible = open;
        if (!open) continue;
        int h = NavPane ? paneHeight : content == g.Links ? g.Links.PreferredSize.Height + 4 : g.GroupClientHeight;
        content.Bounds = new Rectangle(0, y, w, h);
        y += h;
      }
    }

    public void BeginInit() => initializing++;
    public void EndInit() { initializing--; Rebuild(); }
  }
}

namespace DevExpress.XtraNavBar.ViewInfo {
  public class BaseViewInfoRegistrator { }
  public class SkinNavigationPaneViewInfoRegistrator : BaseViewInfoRegistrator { }
  public class StandardSkinExplorerBarViewInfoRegistrator : BaseViewInfoRegistrator {
    public StandardSkinExplorerBarViewInfoRegistrator(string skinName) { }
  }
}
