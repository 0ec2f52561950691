// Stand-in for DevExpress (not available here): DevExpress.XtraWizard on System.Windows.Forms; only the types and
// members PVDesign uses. The wizard shows one page at a time under a header (page Text and DescriptionText) with
// Back / Next (Finish on the last page) / Cancel buttons. Next and Back raise NextClick / PrevClick (Handled keeps the
// page), then SelectedPageChanging (Cancel keeps it) and move to the next / previous page whose Visible is true.
// Finish raises FinishClick and, unless cancelled, closes the form with OK; Cancel closes it with Cancel.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWizard {
  /// <summary>
  /// Skip: Direction matches the DevExpress enum.
  /// </summary>
  public enum Direction { Forward, Backward }

  public class WizardPageEventArgs : EventArgs {
    public WizardPageEventArgs(BaseWizardPage page) { Page = page; }
    public BaseWizardPage Page { get; }
  }
  public class WizardCommandButtonClickEventArgs : WizardPageEventArgs {
    public WizardCommandButtonClickEventArgs(BaseWizardPage page) : base(page) { }
    public bool Handled { get; set; }
  }
  public delegate void WizardCommandButtonClickEventHandler(object sender, WizardCommandButtonClickEventArgs e);

  public class WizardPageChangingEventArgs : CancelEventArgs {
    public WizardPageChangingEventArgs(BaseWizardPage prevPage, BaseWizardPage page, Direction direction) { PrevPage = prevPage; Page = page; Direction = direction; }
    public BaseWizardPage PrevPage { get; }
    public BaseWizardPage Page { get; }
    public Direction Direction { get; }
  }
  public delegate void WizardPageChangingEventHandler(object sender, WizardPageChangingEventArgs e);

  /// <summary>A wizard page; Visible says whether the page takes part in the sequence (hidden pages are skipped; a shown page hidden gives way to the next).</summary>
  public class BaseWizardPage : Panel {
    bool inSequence = true;
    internal WizardControl Owner;
    public new bool Visible { get => inSequence; set { inSequence = value; if (!value && Owner?.SelectedPage == this) Owner.LeaveHiddenPage(); else Owner?.UpdateButtons(); } }
  }
  public class WizardPage : BaseWizardPage { public string DescriptionText { get; set; } }
  public class WelcomeWizardPage : BaseWizardPage { }
  public class CompletionWizardPage : BaseWizardPage { public string FinishText { get; set; } }

  public class WizardPageCollection : Collection<BaseWizardPage> {
    readonly WizardControl owner;
    internal WizardPageCollection(WizardControl owner) { this.owner = owner; }
    public void AddRange(BaseWizardPage[] pages) { foreach (var p in pages) Add(p); }
    protected override void InsertItem(int index, BaseWizardPage item) { base.InsertItem(index, item); owner.PageAdded(item); }
    protected override void RemoveItem(int index) { var p = this[index]; base.RemoveItem(index); owner.PageRemoved(p); }
  }

  public class WizardControl : Control, ISupportInitialize {
    readonly Panel header = new Panel { Dock = DockStyle.Top, Height = 56, BackColor = SystemColors.Window };
    readonly Label title = new Label { Location = new Point(12, 8), AutoSize = true };
    readonly Label description = new Label { Location = new Point(24, 30), AutoSize = true };
    readonly Panel footer = new Panel { Dock = DockStyle.Bottom, Height = 44 };
    readonly Button back = new Button(), next = new Button(), cancel = new Button();
    BaseWizardPage selected;
    int updating;
    string nextText = "Next >", finishText = "Finish";

    public WizardControl() {
      Pages = new WizardPageCollection(this);
      title.Font = new Font(Font, FontStyle.Bold);
      header.Controls.Add(title);
      header.Controls.Add(description);
      foreach (var b in new[] { cancel, next, back }) { b.Size = new Size(90, 26); b.Anchor = AnchorStyles.Top | AnchorStyles.Right; footer.Controls.Add(b); }
      back.Text = "< Back"; cancel.Text = "Cancel";
      footer.Resize += (s, e) => { cancel.Location = new Point(footer.Width - 100, 9); next.Location = new Point(footer.Width - 200, 9); back.Location = new Point(footer.Width - 295, 9); };
      back.Click += (s, e) => Go(false);
      next.Click += (s, e) => Go(true);
      cancel.Click += (s, e) => CloseForm(DialogResult.Cancel);
      Controls.Add(header);
      Controls.Add(footer);
    }

    public WizardPageCollection Pages { get; }
    public string NextText { get => nextText; set { nextText = value; UpdateButtons(); } }
    public string PreviousText { get => back.Text; set => back.Text = value; }
    public string CancelText { get => cancel.Text; set => cancel.Text = value; }
    public string FinishText { get => finishText; set { finishText = value; UpdateButtons(); } }
    /// <summary>
    /// Only stored here. Nothing reads ShowHeaderImage or UseAcceptButton, so the header never
    /// shows an image and Enter never presses Next, unlike DevExpress, which acts on both.
    /// </summary>
    public bool ShowHeaderImage { get; set; }
    public bool UseAcceptButton { get; set; }
    public event WizardCommandButtonClickEventHandler NextClick;
    public event WizardCommandButtonClickEventHandler PrevClick;
    public event WizardPageChangingEventHandler SelectedPageChanging;
    public event CancelEventHandler FinishClick;

    public BaseWizardPage SelectedPage {
      get => selected;
      set {
        if (value == null || value == selected) return;
        var dir = selected != null && Pages.IndexOf(value) < Pages.IndexOf(selected) ? Direction.Backward : Direction.Forward;
        var e = new WizardPageChangingEventArgs(selected, value, dir);
        if (selected != null && updating == 0) SelectedPageChanging?.Invoke(this, e);
        if (!e.Cancel) Show(value);
      }
    }

    public void BeginUpdate() => updating++;
    public void EndUpdate() { updating--; if (selected == null || !Pages.Contains(selected)) Show(Step(-1, 1)); UpdateButtons(); }

    internal void PageAdded(BaseWizardPage page) {
      page.Owner = this;
      if (!Controls.Contains(page)) Controls.Add(page);
      if (selected == null) Show(page); else { page.Hide(); UpdateButtons(); }
    }
    internal void PageRemoved(BaseWizardPage page) {
      if (updating > 0) return;
      if (page == selected) Show(Step(-1, 1));
      UpdateButtons();
    }
    protected override void OnControlAdded(ControlEventArgs e) {
      base.OnControlAdded(e);
      if (e.Control is BaseWizardPage page && page != selected) page.Hide();
    }

    /// <summary>Index of the next page in the sequence from index "from" in direction step (-1 = none).</summary>
    BaseWizardPage Step(int from, int step) {
      for (int i = from + step; i >= 0 && i < Pages.Count; i += step) if (Pages[i].Visible) return Pages[i];
      return null;
    }
    internal void LeaveHiddenPage() { int i = Pages.IndexOf(selected); Show(Step(i, 1) ?? Step(i, -1)); }
    bool IsLast => selected is CompletionWizardPage || Step(Pages.IndexOf(selected), 1) == null;

    void Show(BaseWizardPage page) {
      selected = page;
      foreach (Control c in Controls) if (c is BaseWizardPage p && p != page) p.Hide();
      if (page != null) {
        ((Control)page).Visible = true;
        title.Text = page.Text;
        description.Text = (page as WizardPage)?.DescriptionText;
        page.BringToFront();
      }
      PerformLayout();
      UpdateButtons();
    }

    internal void UpdateButtons() {
      int i = Pages.IndexOf(selected);
      back.Enabled = Step(i, -1) != null && !(selected is CompletionWizardPage);
      next.Text = IsLast ? finishText : nextText;
    }

    void Go(bool forward) {
      if (selected == null) return;
      if (forward && IsLast) {
        var c = new CancelEventArgs();
        FinishClick?.Invoke(this, c);
        if (!c.Cancel) CloseForm(DialogResult.OK);
        return;
      }
      var e = new WizardCommandButtonClickEventArgs(selected);
      (forward ? NextClick : PrevClick)?.Invoke(this, e);
      if (e.Handled) return;
      var target = Step(Pages.IndexOf(selected), forward ? 1 : -1);
      if (target == null) return;
      var args = new WizardPageChangingEventArgs(selected, target, forward ? Direction.Forward : Direction.Backward);
      SelectedPageChanging?.Invoke(this, args);
      if (!args.Cancel) Show(target);
    }

    void CloseForm(DialogResult result) {
      var form = FindForm();
      if (form == null) return;
      if (form.Modal) form.DialogResult = result; else form.Close();
    }

    protected override void OnLayout(LayoutEventArgs levent) {
      base.OnLayout(levent);
      if (selected != null) selected.Bounds = new Rectangle(0, header.Bottom, ClientSize.Width, Math.Max(0, footer.Top - header.Bottom));
    }

    public void BeginInit() { }
    public void EndInit() => Show(selected ?? Step(-1, 1));
  }
}
