// Stand-in for DevExpress (not available here): DevExpress.Utils (appearance, tooltips, formats), Utils.Drawing,
// Utils.Menu, LookAndFeel and Data, on System.Windows.Forms; only the types and members PVDesign uses.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Data {
  public enum ColumnSortOrder { None, Ascending }
  public enum UnboundColumnType { Bound, Integer, Decimal, String }
  public class SelectionChangedEventArgs : EventArgs { }
  public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
}

namespace DevExpress.LookAndFeel {
  /// <summary>
  /// SkinName is only stored in this stub, while DevExpress applies the named skin.
  /// </summary>
  public class UserLookAndFeel { public string SkinName { get; set; } }
  public class DefaultLookAndFeel : Component {
    public DefaultLookAndFeel() { }
    public DefaultLookAndFeel(IContainer container) { container?.Add(this); }
    public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
  }
}

namespace DevExpress.Utils {
  /// <summary>
  /// DevExpress also has a DefaultBoolean.Default value, which this stub lacks.
  /// </summary>
  public enum DefaultBoolean { True, False }
  public enum FormatType { None, Numeric }
  public enum HorzAlignment { Default, Near, Center, Far }
  public enum ToolTipType { SuperTip }

  public class AppearanceOptions {
    public bool UseForeColor { get; set; }
    public bool UseBackColor { get; set; }
    public bool UseFont { get; set; }
    public bool UseImage { get; set; }
    public bool UseTextOptions { get; set; }
  }

  public class TextOptions {
    readonly AppearanceObject owner;
    HorzAlignment hAlignment;
    internal bool HasHAlignment;
    internal TextOptions(AppearanceObject owner) { this.owner = owner; }
    public HorzAlignment HAlignment { get => hAlignment; set { hAlignment = value; HasHAlignment = true; owner.OnChanged(); } }
  }

  /// <summary>Colors, font, image and alignment of a part of a control; owners apply what was set (Changed).</summary>
  public class AppearanceObject {
    Color foreColor = Color.Empty, backColor = Color.Empty;
    Font font;
    Image image;
    public AppearanceObject() { TextOptions = new TextOptions(this); }
    internal event EventHandler Changed;
    internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
    /// <summary>
    /// Setting a color, font or image leaves the matching Options flag false in this stub, unlike
    /// DevExpress, which sets it; ApplyTo never reads these flags.
    /// </summary>
    public AppearanceOptions Options { get; } = new AppearanceOptions();
    public TextOptions TextOptions { get; }
    public Color ForeColor { get => foreColor; set { foreColor = value; OnChanged(); } }
    public Color BackColor { get => backColor; set { backColor = value; OnChanged(); } }
    public Font Font { get => font ?? Control.DefaultFont; set { font = value; OnChanged(); } }
    public Image Image { get => image; set { image = value; OnChanged(); } }
    internal bool HasFont => font != null;

    public Brush GetForeBrush(Drawing.GraphicsCache cache) => cache.GetSolidBrush(foreColor.IsEmpty ? SystemColors.ControlText : foreColor);

    public void DrawString(Drawing.GraphicsCache cache, string text, Rectangle bounds) {
      using (var sf = new StringFormat { LineAlignment = StringAlignment.Center, Alignment = ToStringAlignment(TextOptions.HAlignment) })
        cache.Graphics.DrawString(text, Font, GetForeBrush(cache), bounds, sf);
    }

    internal static StringAlignment ToStringAlignment(HorzAlignment h) =>
      h == HorzAlignment.Far ? StringAlignment.Far : h == HorzAlignment.Center ? StringAlignment.Center : StringAlignment.Near;

    /// <summary>Applies the values set here to a control (colors, font, text alignment of labels and text boxes).</summary>
    internal void ApplyTo(Control c) {
      if (!foreColor.IsEmpty) c.ForeColor = foreColor;
      if (!backColor.IsEmpty) try { c.BackColor = backColor; } catch (ArgumentException) { }   // transparent, where the control has no such support
      if (font != null) c.Font = font;
      if (!TextOptions.HasHAlignment) return;
      var h = TextOptions.HAlignment;
      if (c is TextBox tb) tb.TextAlign = h == HorzAlignment.Far ? HorizontalAlignment.Right : h == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
      else if (c is Label l) l.TextAlign = h == HorzAlignment.Far ? ContentAlignment.MiddleRight : h == HorzAlignment.Center ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
    }
  }

  public class SerializableAppearanceObject : AppearanceObject { }

  public class FormatInfo { public FormatType FormatType { get; set; } }

  public class KeyShortcut {
    public KeyShortcut(Keys key) { Key = key; }
    internal Keys Key { get; }
  }

  public class ToolTipItem {
    public string Text { get; set; }
    public int LeftIndent { get; set; }
    public Image Image { get; set; }
  }
  public class ToolTipTitleItem : ToolTipItem { public AppearanceObject Appearance { get; } = new AppearanceObject(); }
  public class ToolTipItemCollection : Collection<ToolTipItem> { }
  public class SuperToolTip {
    public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();
    internal string ToText() {
      var parts = new System.Collections.Generic.List<string>();
      foreach (var i in Items) if (!string.IsNullOrEmpty(i.Text)) parts.Add(i.Text);
      return string.Join(Environment.NewLine, parts);
    }
  }

  public class ToolTipController : Component {
    public ToolTipController(IContainer container) { container?.Add(this); }
    /// <summary>
    /// AutoPopDelay, Rounded and ToolTipType are only stored in this stub, while DevExpress uses
    /// them when it shows tips.
    /// </summary>
    public int AutoPopDelay { get; set; }
    public bool Rounded { get; set; }
    public ToolTipType ToolTipType { get; set; }
  }

  /// <summary>One WinForms ToolTip shows the ToolTip/SuperTip texts of every stand-in control.</summary>
  internal static class ToolTips {
    static readonly ToolTip tip = new ToolTip();
    internal static void Set(Control c, string text, SuperToolTip super) {
      string t = !string.IsNullOrEmpty(text) ? text : super?.ToText();
      tip.SetToolTip(c, t ?? "");
      foreach (Control child in c.Controls) tip.SetToolTip(child, t ?? "");
    }
  }

  public static class Guard {
    public static void ArgumentNotNull(object value, string name) {
      if (value == null) throw new ArgumentNullException(name);
    }
  }
}

namespace DevExpress.Utils.Drawing {
  /// <summary>The Graphics of a custom-draw event with cached brushes.</summary>
  public class GraphicsCache : IDisposable {
    readonly System.Collections.Generic.Dictionary<Color, SolidBrush> brushes = new System.Collections.Generic.Dictionary<Color, SolidBrush>();
    public GraphicsCache(Graphics g) { Graphics = g; }
    public Graphics Graphics { get; }
    internal Brush GetSolidBrush(Color c) {
      if (!brushes.TryGetValue(c, out var b)) brushes[c] = b = new SolidBrush(c);
      return b;
    }
    public void Dispose() { foreach (var b in brushes.Values) b.Dispose(); brushes.Clear(); }
  }

  public class IndicatorObjectInfoArgs {
    internal IndicatorObjectInfoArgs(bool isRowIndicator) { IsRowIndicator = isRowIndicator; }
    public bool IsRowIndicator { get; }
    public string DisplayText { get; set; }
    public int ImageIndex { get; set; }
    public AppearanceObject Appearance { get; } = new AppearanceObject();
  }
}

namespace DevExpress.Utils.Menu {
  public class DXMenuItem {
    public DXMenuItem(string caption, EventHandler click) { Caption = caption; Click = click; }
    internal string Caption { get; }
    internal EventHandler Click { get; }
    public bool BeginGroup { get; set; }
    public Image Image { get; set; }
  }
  public class DXMenuItemCollection : Collection<DXMenuItem> { }
  public class DXSubMenuItem : DXMenuItem {
    public DXSubMenuItem(string caption) : base(caption, null) { }
    public DXMenuItemCollection Items { get; } = new DXMenuItemCollection();
  }
}
