// Stand-in for DevExpress (not available here): DevExpress.XtraBars and XtraBars.Ribbon on System.Windows.Forms tool
// strips; only the types and members PVDesign uses. Every place that shows a bar item (ribbon group, quick access
// toolbar, menu, status bar, tool bar) gets its own ToolStripItem, kept in step with the item's Caption, Glyph, Hint,
// Enabled and Visibility; a click raises the item's ItemClick. The ribbon is a TabControl of tool strips, one tab per
// visible page; selecting a page (user or code) raises SelectedPageChanging.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars {
  public enum BarButtonStyle { Default, Check, DropDown }
  public enum BarDockStyle { Top }
  public enum BarItemLinkAlignment { Default, Right }
  public enum BarItemPaintStyle { CaptionGlyph }
  public enum BarItemVisibility { Always, Never, OnlyInCustomizing }
  public enum BarLinkUserDefines { PaintStyle }
  public enum MenuDrawMode { LargeImagesText }

  public class BarShortcut : KeyShortcut { public BarShortcut(Keys key) : base(key) { } }

  [Serializable]
  public class BarManagerCategory {
    public BarManagerCategory(string name, Guid guid) { Name = name; Guid = guid; }
    internal string Name { get; }
    internal Guid Guid { get; }
  }

  public class ItemClickEventArgs : EventArgs {
    public ItemClickEventArgs(BarItem item) { Item = item; }
    public BarItem Item { get; }
  }
  public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

  /// <summary>A command; each place showing it holds a ToolStripItem (view) kept in step with it.</summary>
  public class BarItem : Component {
    string caption, hint;
    Image glyph, largeGlyph;
    SuperToolTip superTip;
    bool enabled = true;
    BarItemVisibility visibility;
    internal readonly Dictionary<ToolStripItem, bool> Views = new Dictionary<ToolStripItem, bool>();   // view, large

    public BarItem() { Appearance.Changed += (s, e) => Update(); }
    public int Id { get; set; }
    public string Name { get; set; }
    public object Tag { get; set; }
    public Guid CategoryGuid { get; set; }
    public BarShortcut ItemShortcut { get; set; }
    public AppearanceObject Appearance { get; } = new AppearanceObject();
    public string Caption { get => caption; set { caption = value; Update(); } }
    public Image Glyph { get => glyph; set { glyph = value; Update(); } }
    public Image LargeGlyph { get => largeGlyph; set { largeGlyph = value; Update(); } }
    public string Hint { get => hint; set { hint = value; Update(); } }
    public SuperToolTip SuperTip { get => superTip; set { superTip = value; Update(); } }
    public bool Enabled { get => enabled; set { enabled = value; Update(); } }
    public BarItemVisibility Visibility { get => visibility; set { visibility = value; Update(); } }
    public event ItemClickEventHandler ItemClick;

    internal void PerformClick() { if (enabled) ItemClick?.Invoke(this, new ItemClickEventArgs(this)); }

    internal ToolStripItem CreateView(bool menu, bool large) {
      var v = NewView(menu);
      Views[v] = large;
      v.Disposed += (s, e) => Views.Remove(v);
      Apply(v, large);
      return v;
    }
    internal virtual ToolStripItem NewView(bool menu) {
      ToolStripItem v = menu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
      v.Click += (s, e) => PerformClick();
      return v;
    }
    internal void Update() { foreach (var v in Views) Apply(v.Key, v.Value); }
    internal virtual void Apply(ToolStripItem v, bool large) {
      v.Text = caption;
      v.Image = large ? largeGlyph ?? glyph : glyph ?? largeGlyph;
      v.Enabled = enabled;
      v.Available = visibility == BarItemVisibility.Always;
      v.ToolTipText = !string.IsNullOrEmpty(hint) ? hint : superTip?.ToText() ?? caption;
      if (!Appearance.ForeColor.IsEmpty) v.ForeColor = Appearance.ForeColor;
      if (large) { v.TextImageRelation = TextImageRelation.ImageAboveText; v.ImageScaling = ToolStripItemImageScaling.None; }
    }
    internal void RemoveViews() { foreach (var v in new List<ToolStripItem>(Views.Keys)) { v.Owner?.Items.Remove(v); v.Dispose(); } }
  }

  public class BarButtonItem : BarItem {
    public BarButtonStyle ButtonStyle { get; set; }
    public PopupMenu DropDownControl { get; set; }
    public RibbonItemStyles RibbonStyle { get; set; }
    public int LargeWidth { get; set; }
    public bool CausesValidation { get; set; }
    internal override ToolStripItem NewView(bool menu) {
      if (ButtonStyle == BarButtonStyle.DropDown && DropDownControl != null) {
        if (menu) { var m = (ToolStripMenuItem)base.NewView(true); DropDownControl.ItemLinks.AddViewsTo(m.DropDownItems, true, false); return m; }
        var split = new ToolStripSplitButton { DropDown = DropDownControl.CreateDropDown() };
        split.ButtonClick += (s, e) => PerformClick();
        return split;
      }
      var v = base.NewView(menu);
      if (ButtonStyle == BarButtonStyle.Check) { if (v is ToolStripButton b) b.CheckOnClick = true; else ((ToolStripMenuItem)v).CheckOnClick = true; }
      return v;
    }
    internal override void Apply(ToolStripItem v, bool large) {
      base.Apply(v, large);
      if (RibbonStyle == RibbonItemStyles.SmallWithoutText && v.Image != null && !(v is ToolStripMenuItem)) v.DisplayStyle = ToolStripItemDisplayStyle.Image;
    }
  }

  /// <summary>Buttons shown side by side (its links are shown in place of it).</summary>
  public class BarButtonGroup : BarItem {
    public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
  }

  public class BarSubItem : BarItem {
    public int LargeWidth { get; set; }
    internal override ToolStripItem NewView(bool menu) => menu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripDropDownButton();
  }

  /// <summary>Text (status texts); Caption and Appearance.ForeColor apply live.</summary>
  public class BarStaticItem : BarItem {
    public StringAlignment TextAlignment { get; set; }
    internal override ToolStripItem NewView(bool menu) => new ToolStripStatusLabel();
    internal override void Apply(ToolStripItem v, bool large) {
      base.Apply(v, false);
      v.TextAlign = TextAlignment == StringAlignment.Far ? ContentAlignment.MiddleRight : TextAlignment == StringAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
    }
  }

  /// <summary>An editor in a bar: Edit's editor (or a progress bar for RepositoryItemProgressBar) after the caption.</summary>
  public class BarEditItem : BarItem {
    object editValue;
    readonly List<Control> editors = new List<Control>();
    public RepositoryItem Edit { get; set; }
    public int Width { get; set; } = 100;
    public BarItemLinkAlignment Alignment { get; set; }
    public object EditValue {
      get => editors.Count > 0 && editors[0] is XtraEditors.BaseEdit be ? be.EditValue : editValue;
      set {
        editValue = value;
        foreach (var c in editors)
          if (c is ProgressBar pb) pb.Value = Math.Max(pb.Minimum, Math.Min(pb.Maximum, value == null ? 0 : (int)Convert.ToDouble(value)));
          else ((XtraEditors.BaseEdit)c).InitValue(value);
      }
    }
    internal override ToolStripItem NewView(bool menu) {
      var panel = new Panel { Height = 22, BackColor = Color.Transparent };
      Control editor = Edit is RepositoryItemProgressBar || Edit == null ? new ProgressBar() : (Control)Edit.CreateEditor();
      editor.Dock = DockStyle.Fill;
      panel.Controls.Add(editor);
      panel.Controls.Add(new Label { Dock = DockStyle.Left, AutoSize = true, TextAlign = ContentAlignment.MiddleLeft });
      editors.Add(editor);
      var host = new ToolStripControlHost(panel) { AutoSize = false };
      host.Disposed += (s, e) => editors.Remove(editor);
      EditValue = editValue;
      return host;
    }
    internal override void Apply(ToolStripItem v, bool large) {
      base.Apply(v, false);
      v.Text = "";
      var panel = (Panel)((ToolStripControlHost)v).Control;
      var label = (Label)panel.Controls[1];
      label.Text = Caption;
      v.Width = Width + (string.IsNullOrEmpty(Caption) ? 0 : label.PreferredWidth);
      v.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
    }
  }

  /// <summary>Links to items; Add(item, true) starts a group (separator before it).</summary>
  public class BarItemLinkCollection : Collection<BarItem> {
    readonly HashSet<BarItem> groupStarts = new HashSet<BarItem>();
    public void Add(BarItem item, bool beginGroup) { Add(item); if (beginGroup) groupStarts.Add(item); }
    internal void AddViewsTo(ToolStripItemCollection target, bool menu, bool large) {
      foreach (var item in this) {
        if (groupStarts.Contains(item) && target.Count > 0) target.Add(new ToolStripSeparator());
        if (item is BarButtonGroup g) foreach (var sub in g.ItemLinks) target.Add(sub.CreateView(menu, false));
        else target.Add(item.CreateView(menu, large && item.LargeGlyph != null && !(item is BarButtonItem b && b.RibbonStyle != RibbonItemStyles.Default)));
      }
    }
  }

  public class PopupMenu : Component, ISupportInitialize {
    public PopupMenu() { }
    public PopupMenu(IContainer container) { container?.Add(this); }
    public string Name { get; set; }
    public RibbonControl Ribbon { get; set; }
    public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    internal ContextMenuStrip CreateDropDown() { var m = new ContextMenuStrip(); ItemLinks.AddViewsTo(m.Items, true, false); return m; }
    public void BeginInit() { }
    public void EndInit() { }
  }

  public class LinkPersistInfo {
    public LinkPersistInfo(BarItem item) { Item = item; }
    public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
    public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) { Item = item; }
    /// <summary>
    /// Caption, visible, width, key tip and paint style are ignored here, while DevExpress applies
    /// to the link those that userDefine names.
    /// </summary>
    public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, string keyTip, BarItemPaintStyle paintStyle) { Item = item; BeginGroup = beginGroup; }
    internal BarItem Item { get; }
    internal bool BeginGroup { get; }
  }
  public class LinksInfo : Collection<LinkPersistInfo> { public void AddRange(LinkPersistInfo[] links) { foreach (var l in links) Add(l); } }
  public class BarOptions { public bool AllowQuickCustomization { get; set; } }

  public class Bar {
    public string BarName { get; set; }
    public string Text { get; set; }
    public int DockCol { get; set; }
    public int DockRow { get; set; }
    public BarDockStyle DockStyle { get; set; }
    public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
    public BarOptions OptionsBar { get; } = new BarOptions();
  }
  public class Bars : Collection<Bar> { public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); } }
  public class BarItems : Collection<BarItem> { public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); } }
  public class BarDockControl : Control { }
  public class BarDockControls : Collection<BarDockControl> { }

  /// <summary>Tool bars of a form or control: on EndInit each Bar becomes a ToolStrip in the top dock control.</summary>
  public class BarManager : Component, ISupportInitialize {
    public BarManager(IContainer container) { container?.Add(this); }
    public Bars Bars { get; } = new Bars();
    public BarItems Items { get; } = new BarItems();
    public BarDockControls DockControls { get; } = new BarDockControls();
    public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
    public Control Form { get; set; }
    public int MaxItemId { get; set; }
    public void BeginInit() { }
    public void EndInit() {
      Control dock = null;
      foreach (var d in DockControls) if (d.Dock == DockStyle.Top) dock = d;
      foreach (var bar in Bars) {
        var strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, Text = bar.Text };
        foreach (var link in bar.LinksPersistInfo) {
          if (link.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
          var v = link.Item.CreateView(false, false);
          if (link.Item is BarButtonItem && v.Image != null) v.DisplayStyle = ToolStripItemDisplayStyle.Image;
          strip.Items.Add(v);
        }
        if (dock != null) dock.Controls.Add(strip);
        else if (Form != null) { strip.Dock = DockStyle.Top; Form.Controls.Add(strip); }
      }
    }
  }
}

namespace DevExpress.XtraBars.Ribbon {
  [Flags]
  public enum RibbonItemStyles { Default = 0, SmallWithText = 2, SmallWithoutText = 4 }

  public class RibbonPageChangingEventArgs : CancelEventArgs {
    public RibbonPageChangingEventArgs(RibbonPage page) { Page = page; }
    public RibbonPage Page { get; }
  }
  public delegate void RibbonPageChangingEventHandler(object sender, RibbonPageChangingEventArgs e);

  public class RibbonPageGroupEventArgs : EventArgs {
    public RibbonPageGroupEventArgs(RibbonPageGroup group) { PageGroup = group; }
    public RibbonPageGroup PageGroup { get; }
  }
  public delegate void RibbonPageGroupEventHandler(object sender, RibbonPageGroupEventArgs e);

  public class RibbonPageGroup : Component {
    public string Name { get; set; }
    public string Text { get; set; }
    public object Tag { get; set; }
    public bool ShowCaptionButton { get; set; } = true;
    public bool AllowTextClipping { get; set; }
    public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    public event RibbonPageGroupEventHandler CaptionButtonClick;
    internal void RaiseCaptionButtonClick() => CaptionButtonClick?.Invoke(this, new RibbonPageGroupEventArgs(this));
  }
  public class RibbonPageGroupCollection : Collection<RibbonPageGroup> { public void AddRange(RibbonPageGroup[] groups) { foreach (var g in groups) Add(g); } }

  public class RibbonPage : Component {
    bool visible = true;
    internal RibbonControl Owner;
    internal readonly TabPage Tab = new TabPage();
    public string Name { get; set; }
    public string Text { get => Tab.Text; set => Tab.Text = value; }
    public bool Visible { get => visible; set { visible = value; Owner?.SyncPages(); } }
    public RibbonPageGroupCollection Groups { get; } = new RibbonPageGroupCollection();
  }
  public class RibbonPageCollection : Collection<RibbonPage> {
    internal RibbonControl Owner;
    public void AddRange(RibbonPage[] pages) { foreach (var p in pages) Add(p); }
    /// <summary>
    /// Only insertion syncs the tabs here. A page removed from Pages keeps its tab, unlike
    /// DevExpress, where the page leaves the ribbon.
    /// </summary>
    protected override void InsertItem(int index, RibbonPage item) { item.Owner = Owner; base.InsertItem(index, item); Owner.SyncPages(); }
  }
  public class RibbonPageCategoryCollection : Collection<BarManagerCategory> { public void AddRange(BarManagerCategory[] c) { foreach (var i in c) Add(i); } }

  public class RibbonBarItems : Collection<BarItem> {
    public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
    protected override void RemoveItem(int index) { this[index].RemoveViews(); base.RemoveItem(index); }
  }

  public class RibbonQuickAccessToolbar {
    public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    public bool ShowCustomizeItem { get; set; }
  }

  public class RibbonExpandCollapseItem : BarButtonItem { }

  public class ApplicationMenu : PopupMenu {
    public ApplicationMenu(IContainer container) : base(container) { }
    public MenuDrawMode MenuDrawMode { get; set; }
    /// <summary>
    /// Neither pane container is ever shown here, while DevExpress shows both in the application
    /// menu.
    /// </summary>
    public Control BottomPaneControlContainer { get; set; }
    public Control RightPaneControlContainer { get; set; }
  }

  /// <summary>Status bar (StatusStrip) showing its item links.</summary>
  public class RibbonStatusBar : StatusStrip {
    public BarItemLinkCollection ItemLinks { get; } = new BarItemLinkCollection();
    public RibbonControl Ribbon { get; set; }
    protected override void OnCreateControl() {
      base.OnCreateControl();
      // Views are built once, on first creation and only if no items exist yet. Links added
      // afterwards are not shown here, unlike the DevExpress status bar.
      if (Items.Count == 0) ItemLinks.AddViewsTo(Items, false, false);
    }
  }

  /// <summary>
  /// Ribbon: a top strip (application menu, quick access items, caption, page header items) over a TabControl with one
  /// tab per visible page; each tab holds a tool strip of the page's groups (items, caption button, separator).
  /// </summary>
  public class RibbonControl : UserControl, ISupportInitialize {
    readonly TabControl tabs = new TabControl { Dock = DockStyle.Fill };
    readonly ToolStrip top = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
    readonly ToolStripLabel caption = new ToolStripLabel();
    RibbonPage selected;
    bool built, syncing;

    public RibbonControl() {
      Pages = new RibbonPageCollection { Owner = this };
      Dock = DockStyle.Top;
      Height = 140;
      Controls.Add(tabs);
      Controls.Add(top);
      tabs.Selecting += (s, e) => {
        if (syncing || e.TabPage == null) return;
        var page = PageOf(e.TabPage);
        if (page == null || page == selected) return;
        var args = new RibbonPageChangingEventArgs(page);
        SelectedPageChanging?.Invoke(this, args);
        e.Cancel = args.Cancel;
      };
      tabs.SelectedIndexChanged += (s, e) => { if (!syncing) selected = PageOf(tabs.SelectedTab); };
    }

    public RibbonBarItems Items { get; } = new RibbonBarItems();
    public RibbonPageCollection Pages { get; }
    public RibbonPageCategoryCollection Categories { get; } = new RibbonPageCategoryCollection();
    public RibbonQuickAccessToolbar Toolbar { get; } = new RibbonQuickAccessToolbar();
    public BarItemLinkCollection PageHeaderItemLinks { get; } = new BarItemLinkCollection();
    public RibbonExpandCollapseItem ExpandCollapseItem { get; } = new RibbonExpandCollapseItem();
    public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
    public ApplicationMenu ApplicationButtonDropDownControl { get; set; }
    public RibbonStatusBar StatusBar { get; set; }
    public Image ApplicationIcon { get; set; }
    public int MaxItemId { get; set; }
    public bool ShowToolbarCustomizeItem { get; set; }
    public string ApplicationCaption { get => caption.Text; set => caption.Text = value; }
    public event RibbonPageChangingEventHandler SelectedPageChanging;

    public RibbonPage SelectedPage {
      get => selected ?? FirstVisible();
      set {
        if (value == null || value == SelectedPage) return;
        if (built) { if (value.Visible) tabs.SelectedTab = value.Tab; return; }
        var args = new RibbonPageChangingEventArgs(value);
        SelectedPageChanging?.Invoke(this, args);
        if (!args.Cancel) selected = value;
      }
    }
    RibbonPage FirstVisible() { foreach (var p in Pages) if (p.Visible) return p; return null; }
    RibbonPage PageOf(TabPage tab) { foreach (var p in Pages) if (p.Tab == tab) return p; return null; }

    /// <summary>Shows the tabs of the visible pages in page order, keeping the selected one.</summary>
    internal void SyncPages() {
      if (!built) return;
      var keep = SelectedPage;
      syncing = true;
      try {
        int index = 0;
        foreach (var p in Pages) {
          bool shown = tabs.TabPages.Contains(p.Tab);
          if (!p.Visible) { if (shown) tabs.TabPages.Remove(p.Tab); continue; }
          if (!shown) tabs.TabPages.Insert(index, p.Tab);
          index++;
        }
        if (keep != null && keep.Visible) tabs.SelectedTab = keep.Tab;
      } finally { syncing = false; }
      selected = PageOf(tabs.SelectedTab);
    }

    internal bool ProcessShortcut(Keys keys) {
      foreach (var item in Items)
        if (item.ItemShortcut != null && item.ItemShortcut.Key == keys && keys != Keys.None && item.Enabled && item.Visibility == BarItemVisibility.Always) { item.PerformClick(); return true; }
      return false;
    }

    protected override void OnCreateControl() {
      base.OnCreateControl();
      // Page strips, quick access items and header items are built only once, on first creation. A
      // page added later shows an empty tab here, and links added later are never shown, while the
      // DevExpress ribbon shows both.
      if (built) return;
      built = true;
      if (ApplicationButtonDropDownControl != null)
        top.Items.Add(new ToolStripDropDownButton(ApplicationIcon == null ? "File" : "", ApplicationIcon) { DropDown = ApplicationButtonDropDownControl.CreateDropDown() });
      Toolbar.ItemLinks.AddViewsTo(top.Items, false, false);
      foreach (ToolStripItem v in top.Items) if (v.Image != null && !(v is ToolStripDropDownButton)) v.DisplayStyle = ToolStripItemDisplayStyle.Image;
      top.Items.Add(caption);
      int first = top.Items.Count;
      PageHeaderItemLinks.AddViewsTo(top.Items, false, false);
      for (int i = first; i < top.Items.Count; i++) top.Items[i].Alignment = ToolStripItemAlignment.Right;
      foreach (var page in Pages) {
        var strip = new ToolStrip { Dock = DockStyle.Fill, GripStyle = ToolStripGripStyle.Hidden, ImageScalingSize = new Size(32, 32) };
        foreach (var group in page.Groups) {
          group.ItemLinks.AddViewsTo(strip.Items, false, true);
          if (group.ShowCaptionButton) {
            var g = group;
            var b = new ToolStripButton("\u2198") { ToolTipText = group.Text };
            b.Click += (s, e) => g.RaiseCaptionButtonClick();
            strip.Items.Add(b);
          }
          strip.Items.Add(new ToolStripSeparator());
        }
        page.Tab.Controls.Add(strip);
      }
      var want = selected;
      SyncPages();
      if (want != null && want.Visible) { syncing = true; tabs.SelectedTab = want.Tab; syncing = false; selected = want; }
    }
    public void BeginInit() { }
    public void EndInit() { }
  }

  /// <summary>Form with a ribbon; the ribbon items' shortcuts work anywhere in it.</summary>
  public class RibbonForm : XtraEditors.XtraForm {
    public RibbonControl Ribbon { get; set; }
    public RibbonStatusBar StatusBar { get; set; }
    /// <summary>
    /// Only items in Ribbon.Items are matched here, so shortcuts of BarManager items never fire,
    /// while DevExpress handles those too.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message msg, Keys keyData) =>
      Ribbon != null && Ribbon.ProcessShortcut(keyData) || base.ProcessCmdKey(ref msg, keyData);
  }
}
