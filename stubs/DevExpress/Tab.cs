// Stand-in for DevExpress (not available here): DevExpress.XtraTab on System.Windows.Forms.TabControl/TabPage; only the
// types and members PVDesign uses. Hidden pages (PageVisible = false) leave the tab control and come back at their
// place; ShowTabHeader = False hides the headers; SelectedPageChanging (cancellable) and SelectedPageChanged are raised
// for user and code changes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab {
  public enum TabHeaderLocation { Top, Bottom, Left, Right }
  public enum TabOrientation { Horizontal }

  public class TabPageChangedEventArgs : EventArgs {
    public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
    public XtraTabPage PrevPage { get; }
    public XtraTabPage Page { get; }
  }
  public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

  public class TabPageChangingEventArgs : CancelEventArgs {
    public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
    public XtraTabPage PrevPage { get; }
    public XtraTabPage Page { get; }
  }
  public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

  public class XtraTabPage : TabPage {
    bool pageVisible = true;
    internal XtraTabControl Owner;
    public bool PageVisible {
      get => pageVisible;
      set { if (pageVisible == value) return; pageVisible = value; Owner?.ShowPage(this, value); }
    }
    public bool PageEnabled { get => Enabled; set => Enabled = value; }
    /// <summary>
    /// Only stored in this stub; DevExpress shows the page image in the tab header.
    /// </summary>
    public Image Image { get; set; }
  }

  public class XtraTabControl : TabControl, ISupportInitialize {
    readonly List<XtraTabPage> order = new List<XtraTabPage>();   // every page ever added, in order (hidden ones too)
    XtraTabPage current;
    int initializing;
    bool moving;
    DefaultBoolean showTabHeader = DefaultBoolean.True;
    TabHeaderLocation headerLocation;
    readonly Size headerSize;
    public XtraTabControl() { headerSize = ItemSize; }

    // Mono's SelectedTab throws while SelectedIndex still points past a removed page.
    TabPage Selected => SelectedIndex >= 0 && SelectedIndex < TabPages.Count ? TabPages[SelectedIndex] : null;
    public XtraTabPage SelectedTabPage { get => Selected as XtraTabPage; set { if (value == null || TabPages.Contains(value)) SelectedTab = value; } }
    public int SelectedTabPageIndex { get => SelectedIndex; set => SelectedIndex = value; }
    /// <summary>
    /// HeaderOrientation, BorderStyle and BorderStylePage are only stored in this stub; in
    /// DevExpress they change how the headers and page borders are drawn.
    /// </summary>
    public TabOrientation HeaderOrientation { get; set; }
    public BorderStyles BorderStyle { get; set; }
    public BorderStyles BorderStylePage { get; set; }
    public TabHeaderLocation HeaderLocation {
      get => headerLocation;
      set { headerLocation = value; Alignment = value == TabHeaderLocation.Bottom ? TabAlignment.Bottom : value == TabHeaderLocation.Left ? TabAlignment.Left : value == TabHeaderLocation.Right ? TabAlignment.Right : TabAlignment.Top; }
    }
    public DefaultBoolean ShowTabHeader {
      get => showTabHeader;
      set {
        showTabHeader = value;
        bool show = value != DefaultBoolean.False;
        Appearance = show ? TabAppearance.Normal : TabAppearance.FlatButtons;
        SizeMode = show ? TabSizeMode.Normal : TabSizeMode.Fixed;
        ItemSize = show ? headerSize : new Size(0, 1);
      }
    }

    public event TabPageChangedEventHandler SelectedPageChanged;
    public event TabPageChangingEventHandler SelectedPageChanging;

    internal void ShowPage(XtraTabPage page, bool show) {
      var keep = Selected;
      moving = true;
      try {
        if (!show) TabPages.Remove(page);
        else if (!TabPages.Contains(page)) {
          int index = 0;
          foreach (var p in order) { if (p == page) break; if (TabPages.Contains(p)) index++; }
          TabPages.Insert(index, page);
        }
        if (keep != null && keep != Selected && TabPages.Contains(keep)) SelectedTab = keep;   // Insert/Remove may move the selection
      } finally { moving = false; }
      RaiseChanged();
    }

    protected override void OnControlAdded(ControlEventArgs e) {
      base.OnControlAdded(e);
      if (!(e.Control is XtraTabPage page) || moving) return;
      page.Owner = this;
      if (!order.Contains(page)) order.Add(page);
      if (!page.PageVisible) ShowPage(page, false);
    }
    protected override void OnControlRemoved(ControlEventArgs e) {
      base.OnControlRemoved(e);
      if (e.Control is XtraTabPage page && !moving) { order.Remove(page); page.Owner = null; }
    }

    // Mono keeps SelectedIndex past the pages that a Dispose takes and paints that tab: it throws, and with no
    // ThreadException handler Mono ends the application. The index comes back within the pages before the paint.
    static readonly System.Reflection.FieldInfo SelectedIndexField = typeof(TabControl).GetField("selected_index", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
    protected override void WndProc(ref Message m) {
      if (m.Msg == 0x000F && SelectedIndex >= TabPages.Count) SelectedIndexField.SetValue(this, TabPages.Count - 1);
      base.WndProc(ref m);
    }

    protected override void OnSelecting(TabControlCancelEventArgs e) {
      base.OnSelecting(e);
      if (e.Cancel || initializing > 0 || moving || e.TabPage == current) return;
      var args = new TabPageChangingEventArgs(current, e.TabPage as XtraTabPage);
      SelectedPageChanging?.Invoke(this, args);
      e.Cancel = args.Cancel;
    }
    protected override void OnSelectedIndexChanged(EventArgs e) { base.OnSelectedIndexChanged(e); if (!moving) RaiseChanged(); }
    void RaiseChanged() {
      var page = SelectedTabPage;
      if (page == current) return;
      var prev = current;
      current = page;
      if (initializing == 0 && prev != null && page != null) SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(prev, page));
    }

    public void BeginInit() => initializing++;
    public void EndInit() { initializing--; current = SelectedTabPage; }
  }
}
