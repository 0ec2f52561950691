// Stand-in for DevExpress (not available here): DevExpress.XtraEditors.Repository (editor settings, also used as grid,
// vertical-grid and bar cell editors), .Controls (items, buttons, event args), .Mask and .DXErrorProvider, on
// System.Windows.Forms; only the types and members PVDesign uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Controls {
  public enum BorderStyles { Default, NoBorder, Simple, Office2003, UltraFlat }
  public enum ButtonPredefines { Ellipsis, Glyph, Combo, Down, Minus }
  public enum CheckStyles { Standard }
  public enum PictureSizeMode { Clip, Stretch, StretchVertical }
  public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

  public class ChangingEventArgs : CancelEventArgs {
    public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
    public object OldValue { get; }
    public object NewValue { get; set; }
  }
  public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

  public class ButtonPressedEventArgs : EventArgs {
    public ButtonPressedEventArgs(EditorButton button) { Button = button; }
    public EditorButton Button { get; }
  }
  public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

  public class ItemCheckEventArgs : EventArgs {
    public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; }
    public int Index { get; }
    public CheckState State { get; }
  }
  public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

  /// <summary>A button of a button editor; Visible/Enabled changes reach the editor showing it.</summary>
  public class EditorButton {
    bool visible = true, enabled = true;
    internal event EventHandler Changed;
    public EditorButton() { }
    public EditorButton(ButtonPredefines kind) { Kind = kind; }
    /// <summary>
    /// Width, isLeft, imageLocation, shortcut, appearance and enableImageTransparency are dropped
    /// here. DevExpress applies them to the button.
    /// </summary>
    public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, ImageLocation imageLocation,
        Image image, KeyShortcut shortcut, SerializableAppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency) {
      Kind = kind; Caption = caption; this.enabled = enabled; this.visible = visible; Image = image; ToolTip = toolTip; Tag = tag; SuperTip = superTip;
    }
    internal ButtonPredefines Kind { get; }
    internal string Caption { get; }
    internal Image Image { get; }
    internal string ToolTip { get; }
    internal object Tag { get; }
    internal SuperToolTip SuperTip { get; }
    public bool Visible { get => visible; set { visible = value; Changed?.Invoke(this, EventArgs.Empty); } }
    public bool Enabled { get => enabled; set { enabled = value; Changed?.Invoke(this, EventArgs.Empty); } }
  }
  public class EditorButtonCollection : ObservableCollection<EditorButton> {
    public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
  }

  /// <summary>Items of a combo box; BeginUpdate/EndUpdate hold the change notice back.</summary>
  public class ComboBoxItemCollection : ObservableCollection<object> {
    int updating;
    internal int Version;
    public void AddRange(ICollection items) { BeginUpdate(); foreach (var o in items) Add(o); EndUpdate(); }
    public void BeginUpdate() => updating++;
    public void EndUpdate() { if (--updating == 0) OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset)); }
    protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e) { Version++; if (updating == 0) base.OnCollectionChanged(e); }
  }

  public class ImageComboBoxItem {
    public object Value { get; set; }
    public string Description { get; set; }
    public int ImageIndex { get; set; } = -1;
    public override string ToString() => Description ?? Convert.ToString(Value);
  }
  public class ImageComboBoxItemCollection : ComboBoxItemCollection { }

  public class RadioGroupItem {
    bool enabled = true;
    internal event EventHandler Changed;
    public RadioGroupItem(object value, string description) { Value = value; Description = description; }
    public object Value { get; }
    internal string Description { get; }
    public bool Enabled { get => enabled; set { enabled = value; Changed?.Invoke(this, EventArgs.Empty); } }
  }
  public class RadioGroupItemCollection : ObservableCollection<RadioGroupItem> {
    public void AddRange(RadioGroupItem[] items) { foreach (var i in items) Add(i); }
  }

  public class ListBoxItem {
    public ListBoxItem(object value) { Value = value; }
    public object Value { get; }
    public override string ToString() => Convert.ToString(Value);
  }
  public class CheckedListBoxItem : ListBoxItem {
    CheckState checkState;
    string description;
    internal CheckedListBoxItemCollection Owner;
    public CheckedListBoxItem(object value, CheckState checkState) : base(value) { this.checkState = checkState; }
    internal CheckedListBoxItem(object value, string description, CheckState checkState, bool enabled) : this(value, checkState) { this.description = description; Enabled = enabled; }
    internal bool Enabled { get; } = true;
    public string Description { get => description; set { description = value; Owner?.ItemChanged(this, false); } }
    public CheckState CheckState { get => checkState; set { if (checkState == value) return; checkState = value; Owner?.ItemChanged(this, true); } }
    internal void SetState(CheckState state) => checkState = state;
    public override string ToString() => description ?? base.ToString();
  }
  /// <summary>Items of a checked list box; the owner shows them and hears of their check changes.</summary>
  public class CheckedListBoxItemCollection : Collection<CheckedListBoxItem> {
    internal event Action<CheckedListBoxItem, bool> Changed;   // item (null = all), check state changed
    public int Add(object value) => value is CheckedListBoxItem i ? AddItem(i) : Add(value, false);
    public int Add(object value, bool isChecked) => AddItem(new CheckedListBoxItem(value, isChecked ? CheckState.Checked : CheckState.Unchecked));
    public int Add(object value, string description, CheckState checkState, bool enabled) => AddItem(new CheckedListBoxItem(value, description, checkState, enabled));
    int AddItem(CheckedListBoxItem item) { base.Add(item); return Count - 1; }
    public void AddRange(CheckedListBoxItem[] items) { foreach (var i in items) base.Add(i); }
    internal void ItemChanged(CheckedListBoxItem item, bool check) => Changed?.Invoke(item, check);
    protected override void InsertItem(int index, CheckedListBoxItem item) { item.Owner = this; base.InsertItem(index, item); ItemChanged(null, false); }
    protected override void SetItem(int index, CheckedListBoxItem item) { item.Owner = this; base.SetItem(index, item); ItemChanged(null, false); }
    protected override void RemoveItem(int index) { this[index].Owner = null; base.RemoveItem(index); ItemChanged(null, false); }
    protected override void ClearItems() { foreach (var i in this) i.Owner = null; base.ClearItems(); ItemChanged(null, false); }
  }
}

namespace DevExpress.XtraEditors.Mask {
  public enum MaskType { None, Numeric }
  public class MaskProperties {
    MaskType maskType;
    string editMask;
    bool useMaskAsDisplayFormat;
    internal event EventHandler Changed;
    void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    public MaskType MaskType { get => maskType; set { maskType = value; OnChanged(); } }
    public string EditMask { get => editMask; set { editMask = value; OnChanged(); } }
    public bool UseMaskAsDisplayFormat { get => useMaskAsDisplayFormat; set { useMaskAsDisplayFormat = value; OnChanged(); } }
  }
}

namespace DevExpress.XtraEditors.DXErrorProvider {
  /// <summary>Error icons next to controls (WinForms ErrorProvider); ClearErrors clears every error set so far.</summary>
  public class DXErrorProvider : Component, ISupportInitialize {
    readonly ErrorProvider provider = new ErrorProvider();
    readonly List<Control> controls = new List<Control>();
    public DXErrorProvider() { }
    public DXErrorProvider(IContainer container) { container?.Add(this); }
    public DXErrorProvider(ContainerControl parentControl) { ContainerControl = parentControl; }
    public ContainerControl ContainerControl { get => provider.ContainerControl; set => provider.ContainerControl = value; }
    public void SetError(Control control, string errorText) {
      if (!controls.Contains(control)) controls.Add(control);
      provider.SetError(control, errorText ?? "");
    }
    public void ClearErrors() { foreach (var c in controls) provider.SetError(c, ""); controls.Clear(); }
    public void BeginInit() { }
    public void EndInit() { }
    protected override void Dispose(bool disposing) { if (disposing) provider.Dispose(); base.Dispose(disposing); }
  }
}

namespace DevExpress.XtraEditors.Repository {
  /// <summary>
  /// Settings and events of an editor. An editor (BaseEdit) owns one and raises its events on it with itself as sender;
  /// one item can also serve several in-place editors made by CreateEditor (grid columns, bar edit items).
  /// </summary>
  public class RepositoryItem : Component, ISupportInitialize {
    bool readOnly;
    BorderStyles borderStyle;
    internal event EventHandler Changed;
    public RepositoryItem() { Appearance.Changed += (s, e) => OnChanged(); }
    internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    public string Name { get; set; }
    public object Tag { get; set; }
    public bool AutoHeight { get; set; }
    public bool AllowFocused { get; set; } = true;
    public AppearanceObject Appearance { get; } = new AppearanceObject();
    public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
    public BorderStyles BorderStyle { get => borderStyle; set { borderStyle = value; OnChanged(); } }
    public bool ReadOnly { get => readOnly; set { readOnly = value; OnChanged(); } }
    public event EventHandler EditValueChanged;
    public event ChangingEventHandler EditValueChanging;
    internal void RaiseEditValueChanged(object sender) => EditValueChanged?.Invoke(sender, EventArgs.Empty);
    internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) => EditValueChanging?.Invoke(sender, e);
    public void BeginInit() { }
    public void EndInit() => OnChanged();
    /// <summary>A new editor that uses this item (its settings, items and events).</summary>
    public virtual BaseEdit CreateEditor() => null;
    internal T Attach<T>(T editor) where T : BaseEdit { editor.SetProperties(this); return editor; }
  }

  public class RepositoryItemTextEdit : RepositoryItem {
    int maxLength;
    public RepositoryItemTextEdit() { Mask.Changed += (s, e) => OnChanged(); }
    public MaskProperties Mask { get; } = new MaskProperties();
    public FormatInfo EditFormat { get; } = new FormatInfo();
    public FormatInfo DisplayFormat { get; } = new FormatInfo();
    public int MaxLength { get => maxLength; set { maxLength = value; OnChanged(); } }
    public bool ValidateOnEnterKey { get; set; }
    internal virtual bool IsNumeric => Mask.MaskType == MaskType.Numeric;
    public override BaseEdit CreateEditor() => Attach(new TextEdit());
  }

  /// <summary>
  /// This item has no CreateEditor of its own, so it makes the TextEdit of its base. DevExpress
  /// makes a ButtonEdit that shows the buttons.
  /// </summary>
  public class RepositoryItemButtonEdit : RepositoryItemTextEdit {
    TextEditStyles textEditStyle;
    public RepositoryItemButtonEdit() {
      Buttons.CollectionChanged += (s, e) => { foreach (var b in Buttons) { b.Changed -= ButtonChanged; b.Changed += ButtonChanged; } OnChanged(); };
    }
    void ButtonChanged(object sender, EventArgs e) => OnChanged();
    public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnChanged(); } }
    public event ButtonPressedEventHandler ButtonClick;
    internal void RaiseButtonClick(object sender, EditorButton button) => ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button));
  }

  public class RepositoryItemComboBox : RepositoryItemButtonEdit {
    public RepositoryItemComboBox() : this(new ComboBoxItemCollection()) { }
    internal RepositoryItemComboBox(ComboBoxItemCollection items) { Items = items; items.CollectionChanged += (s, e) => OnChanged(); }
    public ComboBoxItemCollection Items { get; }
    public RepositoryItemComboBox Properties => this;
    public event EventHandler SelectedIndexChanged;
    public event CancelEventHandler Validating;
    internal void RaiseSelectedIndexChanged(object sender) => SelectedIndexChanged?.Invoke(sender, EventArgs.Empty);
    internal void RaiseValidating(object sender, CancelEventArgs e) => Validating?.Invoke(sender, e);
    internal virtual object ItemValue(object item) => item;
    public override BaseEdit CreateEditor() => Attach(new ComboBoxEdit());
  }

  public class RepositoryItemImageComboBox : RepositoryItemComboBox {
    public RepositoryItemImageComboBox() : base(new ImageComboBoxItemCollection()) { }
    public new ImageComboBoxItemCollection Items => (ImageComboBoxItemCollection)base.Items;
    public ImageList LargeImages { get; set; }
    internal override object ItemValue(object item) => item is ImageComboBoxItem i ? i.Value : item;
    public override BaseEdit CreateEditor() => Attach(new ImageComboBoxEdit());
  }

  public class RepositoryItemMRUEdit : RepositoryItemComboBox {
    public override BaseEdit CreateEditor() => Attach(new MRUEdit());
  }

  public class RepositoryItemSpinEdit : RepositoryItemButtonEdit {
    public RepositoryItemSpinEdit() { Mask.MaskType = MaskType.Numeric; }
    public decimal MinValue { get; set; }
    public decimal MaxValue { get; set; }
    public decimal Increment { get; set; } = 1m;
    public bool IsFloatValue { get; set; } = true;
    internal override bool IsNumeric => true;
    internal decimal Clamp(decimal v) => MinValue == 0 && MaxValue == 0 ? v : Math.Max(MinValue, Math.Min(MaxValue, v));
    public override BaseEdit CreateEditor() => Attach(new SpinEdit());
  }

  /// <summary>Numeric cell editor (grid, vertical grid); its editor is a numeric text editor.</summary>
  public class RepositoryItemCalcEdit : RepositoryItemButtonEdit {
    internal override bool IsNumeric => true;
  }

  /// <summary>
  /// CreateEditor gives a plain TextEdit here, where the DevExpress item gives a TimeEdit.
  /// </summary>
  public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

  public class RepositoryItemDateEdit : RepositoryItemButtonEdit {
    public DateTime NullDate { get; set; } = DateTime.MinValue;
    public RepositoryItemTimeEdit VistaTimeProperties { get; } = new RepositoryItemTimeEdit();
    public override BaseEdit CreateEditor() => Attach(new DateEdit());
  }

  public class RepositoryItemMemoEdit : RepositoryItemTextEdit {
    ScrollBars scrollBars = ScrollBars.Vertical;
    bool acceptsReturn = true;
    public ScrollBars ScrollBars { get => scrollBars; set { scrollBars = value; OnChanged(); } }
    public bool AcceptsReturn { get => acceptsReturn; set { acceptsReturn = value; OnChanged(); } }
    public override BaseEdit CreateEditor() => Attach(new MemoEdit());
  }

  public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit {
    public override BaseEdit CreateEditor() => Attach(new HyperLinkEdit());
  }

  public class RepositoryItemCheckEdit : RepositoryItem {
    string caption;
    public string Caption { get => caption; set { caption = value; OnChanged(); } }
    public CheckStyles CheckStyle { get; set; }
    public override BaseEdit CreateEditor() => Attach(new CheckEdit());
  }

  public class RepositoryItemPictureEdit : RepositoryItem {
    PictureSizeMode sizeMode;
    public PictureSizeMode SizeMode { get => sizeMode; set { sizeMode = value; OnChanged(); } }
    public bool ShowMenu { get; set; } = true;
    public override BaseEdit CreateEditor() => Attach(new PictureEdit());
  }

  public class RepositoryItemRadioGroup : RepositoryItem {
    public RepositoryItemRadioGroup() {
      Items.CollectionChanged += (s, e) => { foreach (var i in Items) { i.Changed -= ItemChanged; i.Changed += ItemChanged; } OnChanged(); };
    }
    void ItemChanged(object sender, EventArgs e) => OnChanged();
    public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    public override BaseEdit CreateEditor() => Attach(new RadioGroup());
  }

  /// <summary>Progress bar settings (bar edit items show a progress bar for it).</summary>
  public class RepositoryItemProgressBar : RepositoryItem { }

  public class RepositoryItemCollection : Collection<RepositoryItem> {
    public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
  }
}
