// Stand-in for DevExpress (not available here): DevExpress.XtraEditors controls on System.Windows.Forms; only the
// types and members PVDesign uses. Editors host one WinForms control and keep EditValue, Text and their typed values
// (Value, Checked, SelectedIndex, DateTime) in step, raising EditValueChanging (cancellable), EditValueChanged and
// the typed *Changed events whether the user or the code changes the value (data bindings rely on them).
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors {
  public enum ImageLocation { Default, MiddleCenter }

  /// <summary>Base of the editors: one hosted WinForms control (Inner) shows EditValue; Properties holds settings and events.</summary>
  public class BaseEdit : Control {
    RepositoryItem properties;
    object editValue;
    string toolTip;
    SuperToolTip superTip;
    internal readonly Control Inner;
    internal bool Syncing;   // the display is being set from EditValue, not by the user

    public BaseEdit() {
      SetStyle(ControlStyles.Selectable, false);
      Inner = CreateInner();
      Inner.Dock = DockStyle.Fill;
      Inner.Click += (s, e) => OnClick(e);
      Inner.KeyDown += (s, e) => OnKeyDown(e);
      Controls.Add(Inner);
      SetProperties(CreateProperties());
    }
    internal virtual RepositoryItem CreateProperties() => new RepositoryItem();
    internal virtual Control CreateInner() => new Control();

    internal void SetProperties(RepositoryItem item) {
      if (properties != null) properties.Changed -= PropertiesChanged;
      properties = item;
      item.Changed += PropertiesChanged;
      PropertiesChanged(item, EventArgs.Empty);
    }
    void PropertiesChanged(object sender, EventArgs e) { properties.Appearance.ApplyTo(Inner); UpdateDisplay(); }
    protected override void Dispose(bool disposing) { if (disposing) properties.Changed -= PropertiesChanged; base.Dispose(disposing); }

    public RepositoryItem Properties => properties;

    public virtual object EditValue { get => editValue; set => ChangeValue(value, false); }
    internal void InitValue(object value) { editValue = value; UpdateDisplay(); }

    /// <summary>Sets EditValue through EditValueChanging (which may cancel or alter it); false when cancelled.</summary>
    internal bool ChangeValue(object value, bool byUser) {
      if (Equals(editValue, value)) return true;
      var e = new ChangingEventArgs(editValue, value);
      properties.RaiseEditValueChanging(this, e);
      if (e.Cancel) { UpdateDisplay(); return false; }
      editValue = e.NewValue;
      if (!byUser || !Equals(value, e.NewValue)) UpdateDisplay();
      OnEditValueChanged();
      return true;
    }
    internal virtual void OnEditValueChanged() { properties.RaiseEditValueChanged(this); OnTextChanged(EventArgs.Empty); }
    internal virtual void UpdateDisplay() { }

    public event EventHandler EditValueChanged { add => properties.EditValueChanged += value; remove => properties.EditValueChanged -= value; }
    public event ChangingEventHandler EditValueChanging { add => properties.EditValueChanging += value; remove => properties.EditValueChanging -= value; }

    public override string Text { get => Inner?.Text ?? base.Text; set { if (Inner == null) base.Text = value; else SetText(value); } }
    internal virtual void SetText(string text) => ChangeValue(text, false);

    public new bool Focus() => Inner.Focus();
    protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Inner.Focus(); }
    public new bool TabStop { get => Inner.TabStop; set => Inner.TabStop = value; }
    protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); Inner.BackColor = BackColor; }

    public string ToolTip { get => toolTip; set { toolTip = value; ToolTips.Set(this, toolTip, superTip); } }
    public SuperToolTip SuperTip { get => superTip; set { superTip = value; ToolTips.Set(this, toolTip, superTip); } }
  }

  /// <summary>Text editor on a TextBox; with a numeric mask (or a numeric item) EditValue is a number ("" for an empty text).</summary>
  public class TextEdit : BaseEdit {
    public TextEdit() {
      Inner.TextChanged += (s, e) => { if (!Syncing) OnUserText(Inner.Text); };
      Inner.KeyPress += (s, e) => { if (Properties.IsNumeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && "-,.".IndexOf(e.KeyChar) < 0) e.Handled = true; };
      Inner.Leave += (s, e) => LeaveEdit();
      Inner.KeyDown += (s, e) => {
        if (e.KeyCode != Keys.Enter) return;
        if (Properties.ValidateOnEnterKey) { var c = new CancelEventArgs(); OnValidating(c); if (!c.Cancel) OnValidated(EventArgs.Empty); }
        if (EnterMoveNextControl) Parent?.SelectNextControl(this, true, true, true, true);
      };
    }
    internal override RepositoryItem CreateProperties() => new RepositoryItemTextEdit();
    internal override Control CreateInner() => new TextBox();
    public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
    public bool EnterMoveNextControl { get; set; }

    internal virtual void OnUserText(string text) { ChangeValue(Properties.IsNumeric && text != "" ? ParseNumber(text) : text, true); OnTextChanged(EventArgs.Empty); }
    internal virtual void LeaveEdit() => UpdateDisplay();
    internal override void SetText(string text) => ChangeValue(Properties.IsNumeric && text != "" ? ParseNumber(text) : text, false);

    internal override void UpdateDisplay() {
      if (Inner is TextBox tb) {
        tb.ReadOnly = Properties.ReadOnly;
        // A MaxLength of 0 means no limit in DevExpress; here it falls back to the TextBox's own
        // 32767 characters.
        tb.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
        tb.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.Fixed3D;
      }
      SetDisplayText(FormatValue(EditValue));
    }
    internal void SetDisplayText(string text) {
      if (Inner.Text == text) return;
      Syncing = true;
      try { Inner.Text = text; } finally { Syncing = false; }
      OnTextChanged(EventArgs.Empty);
    }

    /// <summary>Text of a value: numbers through the numeric edit mask (e.g. "n2", "##0.0 kWh"); "P" shows the value as it is, in percent.</summary>
    internal string FormatValue(object value) {
      // Only numeric masks shape the text in this stub, and only on display. DevExpress also
      // enforces date, regular-expression and other mask types while the user types.
      var m = Properties.Mask;
      if (value is IFormattable f && !(value is string) && m.MaskType == MaskType.Numeric && !string.IsNullOrEmpty(m.EditMask))
        try {
          if (m.EditMask[0] == 'P') return f.ToString("N" + m.EditMask.Substring(1), CultureInfo.CurrentCulture) + " " + CultureInfo.CurrentCulture.NumberFormat.PercentSymbol;
          return f.ToString(m.EditMask, CultureInfo.CurrentCulture);
        } catch (FormatException) { }
      return Convert.ToString(value, CultureInfo.CurrentCulture) ?? "";
    }

    /// <summary>The number in a text (mask literals and group separators dropped), of the type EditValue had; null when empty.</summary>
    internal object ParseNumber(string text) {
      var nf = CultureInfo.CurrentCulture.NumberFormat;
      var sb = new StringBuilder();
      foreach (char ch in text ?? "")
        if (char.IsDigit(ch) || ch == '-') sb.Append(ch);
        else if (nf.NumberDecimalSeparator.IndexOf(ch) >= 0 || (ch == '.' && nf.NumberGroupSeparator != ".")) sb.Append(nf.NumberDecimalSeparator);
      if (sb.Length == 0) return null;
      if (!decimal.TryParse(sb.ToString(), NumberStyles.Number, nf, out decimal d)) return EditValue;
      return ToTypeOf(d, EditValue);
    }
    internal static object ToTypeOf(decimal d, object like) {
      switch (like) {
        case double _: return (double)d;
        case float _: return (float)d;
        case int _: return (int)Math.Round(d);
        case long _: return (long)Math.Round(d);
        case short _: return (short)Math.Round(d);
        default: return d;
      }
    }
  }

  /// <summary>Numeric editor with spin buttons (Value decimal, clamped to MinValue..MaxValue unless both are 0).</summary>
  public class SpinEdit : TextEdit {
    public SpinEdit() {
      var spin = new VScrollBar { Dock = DockStyle.Right, Width = 16, Minimum = 0, Maximum = 2, LargeChange = 1, SmallChange = 1, Value = 1 };
      spin.Scroll += (s, e) => {
        if (e.Type == ScrollEventType.SmallDecrement || e.Type == ScrollEventType.SmallIncrement) Spin(e.Type == ScrollEventType.SmallDecrement ? 1 : -1);
        e.NewValue = 1;
      };
      Inner.KeyDown += (s, e) => { if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) { Spin(e.KeyCode == Keys.Up ? 1 : -1); e.Handled = true; } };
      Controls.Add(spin);
      InitValue(0m);
    }
    internal override RepositoryItem CreateProperties() => new RepositoryItemSpinEdit();
    public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;
    public decimal Value { get => ToDecimal(EditValue); set => EditValue = Properties.Clamp(value); }
    public event EventHandler ValueChanged;
    internal override void OnEditValueChanged() { base.OnEditValueChanged(); ValueChanged?.Invoke(this, EventArgs.Empty); }
    static decimal ToDecimal(object v) { try { return v == null || v is string s && s.Length == 0 ? 0m : Convert.ToDecimal(v, CultureInfo.CurrentCulture); } catch (FormatException) { return 0m; } }
    void Spin(int direction) {
      if (Properties.ReadOnly || !Enabled) return;
      ChangeValue(ToTypeOf(Properties.Clamp(Value + direction * Properties.Increment), EditValue), false);
    }
    internal override void OnUserText(string text) {
      object v = ParseNumber(text);
      if (v != null && !Properties.IsFloatValue) v = ToTypeOf(Math.Round(ToDecimal(v)), v);
      ChangeValue(v, true); OnTextChanged(EventArgs.Empty);
    }
    internal override void LeaveEdit() {
      decimal c = Properties.Clamp(Value);
      if (c != Value) ChangeValue(ToTypeOf(c, EditValue), false); else UpdateDisplay();
    }
  }

  /// <summary>Multi-line text editor.</summary>
  public class MemoEdit : TextEdit {
    internal override RepositoryItem CreateProperties() => new RepositoryItemMemoEdit();
    internal override Control CreateInner() => new TextBox { Multiline = true, AutoSize = false };
    public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
    internal override void UpdateDisplay() {
      var tb = (TextBox)Inner;
      tb.ScrollBars = Properties.ScrollBars;
      tb.AcceptsReturn = Properties.AcceptsReturn;
      base.UpdateDisplay();
    }
  }

  /// <summary>Text editor showing a link; a click opens it.</summary>
  public class HyperLinkEdit : TextEdit {
    public HyperLinkEdit() {
      Inner.ForeColor = Color.Blue;
      Inner.Font = new Font(Inner.Font, FontStyle.Underline);
      Inner.Click += (s, e) => { if (!string.IsNullOrEmpty(Text)) try { System.Diagnostics.Process.Start(Text); } catch (Exception) { } };
    }
    internal override RepositoryItem CreateProperties() => new RepositoryItemHyperLinkEdit();
    public new RepositoryItemHyperLinkEdit Properties => (RepositoryItemHyperLinkEdit)base.Properties;
    public BorderStyles BorderStyle { get => Properties.BorderStyle; set => Properties.BorderStyle = value; }
  }

  /// <summary>
  /// In this stub it is a plain text editor with no drop-down. DevExpress opens a
  /// PopupContainerControl from it.
  /// </summary>
  public class PopupContainerEdit : TextEdit { }

  /// <summary>
  /// Combo box editor: EditValue is the chosen item (or typed text); SelectedIndex follows it. The box always shows
  /// EditValue; unless TextEditStyle is Standard the user can only pick from the list.
  /// </summary>
  public class ComboBoxEdit : TextEdit {
    int itemsVersion = -1, lastIndex = -1;
    readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty };
    public ComboBoxEdit() {
      var cb = (ComboBox)Inner;
      cb.SelectedIndexChanged += (s, e) => {
        if (Syncing || cb.SelectedIndex < 0) return;
        if (!ChangeValue(Properties.ItemValue(Properties.Items[cb.SelectedIndex]), true)) return;
        OnTextChanged(EventArgs.Empty);
      };
      cb.KeyPress += (s, e) => e.Handled |= !Editable;
      cb.KeyDown += (s, e) => { if (!Editable && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back)) e.SuppressKeyPress = true; };
      Controls.Add(buttons);
      UpdateDisplay();
    }
    bool Editable => Properties.TextEditStyle == TextEditStyles.Standard;
    internal override RepositoryItem CreateProperties() => new RepositoryItemComboBox();
    internal override Control CreateInner() => new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
    public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

    public int SelectedIndex {
      get { var items = Properties.Items; for (int i = 0; i < items.Count; i++) if (Equals(Properties.ItemValue(items[i]), EditValue)) return i; return -1; }
      set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.ItemValue(Properties.Items[value]) : null;
    }
    public object SelectedItem { get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i] : null; } set => EditValue = Properties.ItemValue(value); }
    public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }

    internal override void OnEditValueChanged() {
      base.OnEditValueChanged();
      int i = SelectedIndex;
      if (i != lastIndex) { lastIndex = i; Properties.RaiseSelectedIndexChanged(this); }
    }
    internal override void OnUserText(string text) {
      if (Editable && ((ComboBox)Inner).SelectedIndex < 0) base.OnUserText(text);
    }
    internal override void SetText(string text) => EditValue = text;
    protected override void OnValidating(CancelEventArgs e) { base.OnValidating(e); Properties.RaiseValidating(this, e); }

    internal override void UpdateDisplay() {
      if (!(Inner is ComboBox cb) || buttons == null) return;
      Syncing = true;
      try {
        var items = Properties.Items;
        if (itemsVersion != items.Version) {
          itemsVersion = items.Version;
          cb.BeginUpdate(); cb.Items.Clear(); foreach (var o in items) cb.Items.Add(o); cb.EndUpdate();
          lastIndex = SelectedIndex;
        }
        cb.Enabled = !Properties.ReadOnly;
        int i = SelectedIndex;
        cb.SelectedIndex = i;
        if (i < 0) cb.Text = FormatValue(EditValue);
      } finally { Syncing = false; }
      UpdateButtons();
    }

    /// <summary>The editor's own buttons (kinds other than the combo arrow) right of the box; a click raises ButtonClick.</summary>
    void UpdateButtons() {
      buttons.Controls.Clear();
      foreach (var b in Properties.Buttons) {
        if (b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.Down || !b.Visible) continue;
        var btn = new Button { Text = b.Image == null ? (string.IsNullOrEmpty(b.Caption) ? "..." : b.Caption) : "", Image = b.Image, Enabled = b.Enabled, Width = 24, Height = Inner.Height, Margin = Padding.Empty, Tag = b };
        btn.Click += (s, e) => Properties.RaiseButtonClick(this, (EditorButton)((Control)s).Tag);
        ToolTips.Set(btn, b.ToolTip, b.SuperTip);
        buttons.Controls.Add(btn);
      }
    }
  }

  /// <summary>Combo box of ImageComboBoxItems: shows Description, EditValue is the item's Value.</summary>
  public class ImageComboBoxEdit : ComboBoxEdit {
    internal override RepositoryItem CreateProperties() => new RepositoryItemImageComboBox();
    public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;
  }

  /// <summary>Combo box with command buttons (ButtonClick); SelectedText is the chosen entry.</summary>
  public class MRUEdit : ComboBoxEdit {
    internal override RepositoryItem CreateProperties() => new RepositoryItemMRUEdit();
    public new RepositoryItemMRUEdit Properties => (RepositoryItemMRUEdit)base.Properties;
    public string SelectedText => Text;
    public event ButtonPressedEventHandler ButtonClick { add => Properties.ButtonClick += value; remove => Properties.ButtonClick -= value; }
  }

  /// <summary>Date editor on a DateTimePicker; DateTime mirrors EditValue.</summary>
  public class DateEdit : TextEdit {
    public DateEdit() {
      var p = (DateTimePicker)Inner;
      p.ValueChanged += (s, e) => { if (!Syncing) ChangeValue(p.Value, true); };
    }
    internal override RepositoryItem CreateProperties() => new RepositoryItemDateEdit();
    internal override Control CreateInner() => new DateTimePicker { Format = DateTimePickerFormat.Short };
    public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;
    public DateTime DateTime {
      get { try { return EditValue == null ? DateTime.MinValue : Convert.ToDateTime(EditValue, CultureInfo.CurrentCulture); } catch (Exception) { return DateTime.MinValue; } }
      set => EditValue = value;
    }
    internal override void OnUserText(string text) { }
    internal override void LeaveEdit() { }
    internal override void SetText(string text) => EditValue = text;
    internal override void UpdateDisplay() {
      if (!(Inner is DateTimePicker p)) return;
      p.Enabled = !Properties.ReadOnly;
      DateTime d = DateTime;
      Syncing = true;
      try { p.Value = d < p.MinDate ? p.MinDate : d > p.MaxDate ? p.MaxDate : d; } finally { Syncing = false; }
    }
  }

  /// <summary>Check box editor: EditValue is a bool; Checked and CheckedChanged follow it; Text is the caption.</summary>
  public class CheckEdit : BaseEdit {
    public CheckEdit() {
      var cb = (CheckBox)Inner;
      cb.CheckedChanged += (s, e) => { if (!Syncing && !ChangeValue(cb.Checked, true)) UpdateDisplay(); };
      InitValue(false);
    }
    internal override RepositoryItem CreateProperties() => new RepositoryItemCheckEdit();
    internal override Control CreateInner() => new CheckBox();
    public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
    public DefaultBoolean AllowHtmlTextInToolTip { get; set; }
    public bool Checked { get => EditValue is bool b && b; set => EditValue = value; }
    public event EventHandler CheckedChanged;
    internal override void OnEditValueChanged() { base.OnEditValueChanged(); CheckedChanged?.Invoke(this, EventArgs.Empty); }
    public override string Text { get => Properties?.Caption ?? ""; set { if (Properties != null) Properties.Caption = value; } }
    internal override void UpdateDisplay() {
      if (!(Inner is CheckBox cb)) return;
      Syncing = true;
      try { cb.Text = Properties.Caption; cb.Checked = Checked; cb.AutoCheck = !Properties.ReadOnly; } finally { Syncing = false; }
    }
  }

  /// <summary>Image editor: EditValue is an Image (or image bytes), shown in a PictureBox.</summary>
  public class PictureEdit : BaseEdit {
    internal override RepositoryItem CreateProperties() => new RepositoryItemPictureEdit();
    internal override Control CreateInner() => new PictureBox();
    public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
    public Utils.ToolTipController ToolTipController { get; set; }
    public XtraBars.Ribbon.RibbonControl MenuManager { get; set; }
    public Image Image { get => ((PictureBox)Inner).Image; set => EditValue = value; }
    internal override void UpdateDisplay() {
      if (!(Inner is PictureBox pb)) return;
      var m = Properties.SizeMode;
      // Any mode other than Stretch and StretchVertical shows the image centered at its own size.
      // In DevExpress, Zoom and Squeeze scale the image to the editor.
      pb.SizeMode = m == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : m == PictureSizeMode.StretchVertical ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.CenterImage;
      pb.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? BorderStyle.None : BorderStyle.Fixed3D;
      pb.Image = EditValue is byte[] bytes && bytes.Length > 0 ? Image.FromStream(new System.IO.MemoryStream(bytes)) : EditValue as Image;
    }
  }

  /// <summary>Radio buttons built from Properties.Items; SelectedIndex is kept apart from EditValue (item values may repeat).</summary>
  public class RadioGroup : BaseEdit {
    int selectedIndex = -1;
    internal override RepositoryItem CreateProperties() => new RepositoryItemRadioGroup();
    internal override Control CreateInner() => new Panel();
    public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
    public event EventHandler SelectedIndexChanged;

    public int SelectedIndex {
      get => selectedIndex;
      set {
        var items = Properties.Items;
        if (value < -1 || value >= items.Count || value == selectedIndex) return;
        int old = selectedIndex;
        selectedIndex = value;
        if (!ChangeValue(value < 0 ? null : items[value].Value, false)) { selectedIndex = old; UpdateDisplay(); return; }
        UpdateDisplay();
        SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
      }
    }
    public override object EditValue {
      get => base.EditValue;
      set {
        var items = Properties.Items;
        int i = selectedIndex >= 0 && selectedIndex < items.Count && Equals(items[selectedIndex].Value, value) ? selectedIndex : -1;
        for (int k = 0; i < 0 && k < items.Count; k++) if (Equals(items[k].Value, value)) i = k;
        if (i >= 0 && i != selectedIndex) SelectedIndex = i; else base.EditValue = value;
      }
    }
    protected override void OnResize(EventArgs e) { base.OnResize(e); UpdateDisplay(); }

    internal override void UpdateDisplay() {
      if (!(Inner is Panel panel)) return;
      var items = Properties.Items;
      Syncing = true;
      try {
        if (panel.Controls.Count != items.Count) {   // new items: the index follows EditValue
          selectedIndex = -1;
          for (int k = 0; selectedIndex < 0 && k < items.Count; k++) if (Equals(items[k].Value, EditValue)) selectedIndex = k;
          panel.Controls.Clear();
          for (int i = 0; i < items.Count; i++) {
            var rb = new RadioButton { Tag = i, AutoCheck = false };
            rb.Click += (s, e) => { if (!Properties.ReadOnly) SelectedIndex = (int)((Control)s).Tag; };
            panel.Controls.Add(rb);
          }
        }
        int n = Math.Max(items.Count, 1);
        bool vertical = panel.Height >= n * 20;
        for (int i = 0; i < items.Count; i++) {
          var rb = (RadioButton)panel.Controls[i];
          rb.Text = items[i].Description; rb.Enabled = items[i].Enabled; rb.Checked = i == selectedIndex;
          rb.Bounds = vertical ? new Rectangle(4, i * panel.Height / n, panel.Width - 8, panel.Height / n)
                               : new Rectangle(4 + i * (panel.Width - 8) / n, 0, (panel.Width - 8) / n, panel.Height);
        }
      } finally { Syncing = false; }
    }
  }

  /// <summary>Label; Appearance colors/font/alignment apply when set.</summary>
  public class LabelControl : Label {
    string toolTip;
    public LabelControl() { AutoSize = true; Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
    public AppearanceObject Appearance { get; } = new AppearanceObject();
    public string ToolTip { get => toolTip; set { toolTip = value; ToolTips.Set(this, value, null); } }
  }

  public class SimpleButton : Button {
    // Mono's form closes in its DialogResult setter, before the button's Click handlers run; on Windows the form takes
    // the button's result, the handlers run and it closes after them with the result they left (None keeps it open).
    static readonly System.Reflection.FieldInfo FormResult = typeof(Form).GetField("dialog_result", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
    string toolTip;
    SuperToolTip superTip;
    public SimpleButton() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
    public AppearanceObject Appearance { get; } = new AppearanceObject();
    public string ToolTip { get => toolTip; set { toolTip = value; ToolTips.Set(this, toolTip, superTip); } }
    public SuperToolTip SuperTip { get => superTip; set { superTip = value; ToolTips.Set(this, toolTip, superTip); } }
    public BorderStyles ButtonStyle { get; set; }
    public bool AllowFocus { get => GetStyle(ControlStyles.Selectable); set => SetStyle(ControlStyles.Selectable, value); }
    public ImageLocation ImageLocation { get; set; }
    protected override void OnClick(EventArgs e) {
      Form form = FindForm();
      DialogResult result = DialogResult;
      if (result == DialogResult.None || form == null || !form.Modal) { base.OnClick(e); return; }
      FormResult.SetValue(form, result);
      DialogResult = DialogResult.None;
      try { base.OnClick(e); } finally { DialogResult = result; }
      if (form.DialogResult != DialogResult.None) form.DialogResult = form.DialogResult;   // Mono closes it now
    }
    protected override void OnCreateControl() {
      base.OnCreateControl();
      if (Image != null) {
        ImageAlign = ImageLocation == ImageLocation.MiddleCenter ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
        TextImageRelation = ImageLocation == ImageLocation.MiddleCenter || string.IsNullOrEmpty(Text) ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText;
      }
    }
  }

  public class PanelControl : Panel, ISupportInitialize {
    public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
    public AppearanceObject Appearance { get; } = new AppearanceObject();
    public new BorderStyles BorderStyle {
      get => base.BorderStyle == System.Windows.Forms.BorderStyle.None ? BorderStyles.NoBorder : BorderStyles.Default;
      set => base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
    }
    /// <summary>
    /// This does nothing here. DevExpress controls use BeginInit and EndInit to hold back layout
    /// and updates until initialization ends.
    /// </summary>
    public void BeginInit() { }
    public void EndInit() { }
  }

  /// <summary>Panel with a caption (Text).</summary>
  public class GroupControl : GroupBox, ISupportInitialize {
    public GroupControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
    public AppearanceObject Appearance { get; } = new AppearanceObject();
    /// <summary>
    /// This stub never applies AppearanceCaption, so the caption keeps the GroupBox's look.
    /// DevExpress draws the caption with it.
    /// </summary>
    public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
    public void BeginInit() { }
    public void EndInit() { }
  }

  public class XtraForm : Form {
    public XtraForm() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
    public AppearanceObject Appearance { get; } = new AppearanceObject();
  }

  public class XtraUserControl : UserControl {
    public XtraUserControl() { Appearance.Changed += (s, e) => Appearance.ApplyTo(this); }
    public AppearanceObject Appearance { get; } = new AppearanceObject();
  }

  public class XtraScrollableControl : Panel {
    public XtraScrollableControl() { AutoScroll = true; }
  }

  public class SplitterControl : Splitter { }

  /// <summary>List box; Items is the WinForms list (its items may be ListBoxItems).</summary>
  public class ListBoxControl : ListBox, ISupportInitialize {
    public void BeginInit() { }
    public void EndInit() { }
  }

  /// <summary>Checked list box over CheckedListBoxItems; ItemCheck is raised after an item's check state changed.</summary>
  public class CheckedListBoxControl : CheckedListBox, ISupportInitialize {
    readonly CheckedListBoxItemCollection items = new CheckedListBoxItemCollection();
    bool syncing;
    public CheckedListBoxControl() {
      CheckOnClick = true;
      items.Changed += ItemsChanged;
      base.ItemCheck += (s, e) => {
        if (syncing || e.Index < 0 || e.Index >= items.Count) return;
        var item = items[e.Index];
        if (!item.Enabled) { e.NewValue = e.CurrentValue; return; }
        item.SetState(e.NewValue);
        ItemCheck?.Invoke(this, new Controls.ItemCheckEventArgs(e.Index, e.NewValue));
      };
    }
    public AppearanceObject Appearance { get; } = new AppearanceObject();
    public new CheckedListBoxItemCollection Items => items;
    public int ItemCount => items.Count;
    public new event Controls.ItemCheckEventHandler ItemCheck;

    void ItemsChanged(CheckedListBoxItem item, bool checkChanged) {
      int index = item == null ? -1 : items.IndexOf(item);
      syncing = true;
      try {
        if (item == null) {
          BeginUpdate(); base.Items.Clear();
          foreach (var i in items) base.Items.Add(i, i.CheckState);
          EndUpdate();
        } else if (index >= 0 && checkChanged) SetItemCheckState(index, item.CheckState);
        else if (index >= 0) base.Items[index] = item;
      } finally { syncing = false; }
      if (item != null && checkChanged && index >= 0) ItemCheck?.Invoke(this, new Controls.ItemCheckEventArgs(index, item.CheckState));
    }
    public void BeginInit() { }
    public void EndInit() { }
  }

  public class NavigatorButton {
    bool visible = true;
    internal event EventHandler Changed;
    public bool Visible { get => visible; set { visible = value; Changed?.Invoke(this, EventArgs.Empty); } }
    public string Hint { get; set; }
    public int ImageIndex { get; set; } = -1;
  }
  public class NavigatorButtons {
    public NavigatorButton First { get; } = new NavigatorButton();
    public NavigatorButton PrevPage { get; } = new NavigatorButton();
    public NavigatorButton Prev { get; } = new NavigatorButton();
    public NavigatorButton Next { get; } = new NavigatorButton();
    public NavigatorButton NextPage { get; } = new NavigatorButton();
    public NavigatorButton Last { get; } = new NavigatorButton();
    public NavigatorButton Append { get; } = new NavigatorButton();
    public NavigatorButton Remove { get; } = new NavigatorButton();
    public NavigatorButton Edit { get; } = new NavigatorButton();
    public NavigatorButton EndEdit { get; } = new NavigatorButton();
    public NavigatorButton CancelEdit { get; } = new NavigatorButton();
    public ImageList ImageList { get; set; }
  }

  /// <summary>Record buttons (append, remove, edit, end/cancel edit, moves) acting on the navigated grid's main view; they take no focus from the grid.</summary>
  public class ControlNavigator : Control {
    public ControlNavigator() {
      foreach (var b in All) b.Changed += (s, e) => Rebuild();
      Height = 24;
    }
    public NavigatorButtons Buttons { get; } = new NavigatorButtons();
    public AppearanceObject Appearance { get; } = new AppearanceObject();
    public bool ShowToolTips { get; set; }
    public XtraGrid.GridControl NavigatableControl { get; set; }
    NavigatorButton[] All => new[] { Buttons.First, Buttons.PrevPage, Buttons.Prev, Buttons.Next, Buttons.NextPage, Buttons.Last, Buttons.Append, Buttons.Remove, Buttons.Edit, Buttons.EndEdit, Buttons.CancelEdit };
    protected override void OnCreateControl() { base.OnCreateControl(); Appearance.ApplyTo(this); Rebuild(); }

    void Rebuild() {
      if (!Created) return;
      Controls.Clear();
      int x = 0;
      string[] marks = { "|<", "<<", "<", ">", ">>", ">|", "+", "-", "...", "ok", "x" };
      var all = All;
      for (int i = 0; i < all.Length; i++) {
        var nb = all[i];
        if (!nb.Visible) continue;
        var images = Buttons.ImageList;
        var b = new SimpleButton { Bounds = new Rectangle(x, 0, 28, Math.Max(Height, 22)), Tag = i, AllowFocus = false, ImageLocation = ImageLocation.MiddleCenter };
        if (images != null && nb.ImageIndex >= 0 && nb.ImageIndex < images.Images.Count) b.Image = images.Images[nb.ImageIndex]; else b.Text = marks[i];
        if (ShowToolTips) ToolTips.Set(b, nb.Hint, null);
        b.Click += (s, e) => Act((int)((Control)s).Tag);
        Controls.Add(b);
        x += 30;
      }
    }

    void Act(int button) {
      var grid = NavigatableControl;
      if (!(grid?.MainView is XtraGrid.Views.Grid.GridView view)) return;
      switch (button) {
        case 0: view.MoveFirst(); break;
        // PrevPage moves one row here, the same as Prev. In DevExpress it moves back a page of
        // rows.
        case 1: case 2: if (view.FocusedRowHandle > 0) view.FocusedRowHandle--; break;
        // NextPage moves one row here, the same as Next. In DevExpress it moves forward a page of
        // rows.
        case 3: case 4: view.MoveNext(); break;
        case 5: view.FocusedRowHandle = view.RowCount - 1; break;
        case 6: view.AddNewRow(); break;
        case 7: view.DeleteRow(view.FocusedRowHandle); break;
        case 8: grid.Grid.Focus(); grid.Grid.BeginEdit(true); break;
        case 9: grid.Grid.EndEdit(); break;
        case 10: grid.Grid.CancelEdit(); break;
      }
    }
  }
}
