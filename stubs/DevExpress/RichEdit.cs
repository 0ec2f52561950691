// Stand-in for DevExpress XtraRichEdit (not available here): only the types and members PVDesign uses.
// RichEditControl hosts a System.Windows.Forms.RichTextBox; document positions are character indexes, with the
// final paragraph mark counted at the end as DevExpress does. Ctrl+S runs the FileSave command of the command
// factory service, and the context menu is built through PopupMenuShowing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Layout.Export;
using DevExpress.XtraRichEdit.Services;

namespace DevExpress.XtraRichEdit {
	public enum DocumentFormat { Undefined, PlainText, Rtf }

	public interface IRichEditControl { }

	public class DocumentSaveOptions {
		public string CurrentFileName { get; set; }
		public DocumentFormat DefaultFormat { get; set; } = DocumentFormat.Rtf;
	}
	public class RichEditControlOptions {
		public DocumentSaveOptions DocumentSaveOptions { get; } = new DocumentSaveOptions();
	}

	public class RichEditControl : UserControl, IRichEditControl {
		internal readonly RichTextBox Box = new RichTextBox { Dock = DockStyle.Fill, AcceptsTab = true, HideSelection = false };
		readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

		public RichEditControl() {
			Document = new Document(this);
			Controls.Add(Box);
			services[typeof(IRichEditCommandFactoryService)] = new CommandFactory(this);
			Box.KeyDown += (s, e) => {
				if (e.Control && e.KeyCode == Keys.S) { e.SuppressKeyPress = true; GetService<IRichEditCommandFactoryService>()?.CreateCommand(RichEditCommandId.FileSave)?.Execute(); }
			};
			Box.MouseUp += (s, e) => { if (e.Button == MouseButtons.Right) ShowMenu(e.Location); };
		}

		public Document Document { get; }
		public RichEditControlOptions Options { get; } = new RichEditControlOptions();
		public bool Modified { get { return Box.Modified; } set { Box.Modified = value; } }

		public event EventHandler DocumentLoaded;
		public event CancelEventHandler DocumentClosing;
		/// <summary>
		/// This stub never raises CustomMarkDraw, unlike DevExpress, which raises it while painting
		/// so that custom marks can be drawn.
		/// </summary>
		public event RichEditCustomMarkDrawEventHandler CustomMarkDraw;
		public event PopupMenuShowingEventHandler PopupMenuShowing;

		// A modified document may keep its place (DocumentClosing cancelled).
		public void LoadDocument(string fileName, DocumentFormat format) {
			var closing = new CancelEventArgs();
			if (Modified) DocumentClosing?.Invoke(this, closing);
			if (closing.Cancel) return;
			Box.LoadFile(fileName, format == DocumentFormat.PlainText ? RichTextBoxStreamType.PlainText : RichTextBoxStreamType.RichText);
			Options.DocumentSaveOptions.CurrentFileName = fileName;
			Modified = false;
			DocumentLoaded?.Invoke(this, EventArgs.Empty);
		}

		public void SaveDocumentAs() {
			using (var dlg = new SaveFileDialog { Filter = "Rich Text Format (*.rtf)|*.rtf|Text (*.txt)|*.txt", OverwritePrompt = true }) {
				string current = Options.DocumentSaveOptions.CurrentFileName;
				if (!string.IsNullOrEmpty(current)) { dlg.FileName = Path.GetFileName(current); dlg.InitialDirectory = Path.GetDirectoryName(current); }
				if (dlg.ShowDialog(this) == DialogResult.OK) SaveDocument(dlg.FileName, dlg.FilterIndex == 2 ? DocumentFormat.PlainText : DocumentFormat.Rtf);
			}
		}
		internal void SaveDocument(string fileName, DocumentFormat format) {
			Box.SaveFile(fileName, format == DocumentFormat.PlainText ? RichTextBoxStreamType.PlainText : RichTextBoxStreamType.RichText);
			Options.DocumentSaveOptions.CurrentFileName = fileName;
			Modified = false;
		}

		public T GetService<T>() where T : class { return GetService(typeof(T)) as T; }
		protected override object GetService(Type service) { object s; return services.TryGetValue(service, out s) ? s : base.GetService(service); }
		public void AddService(Type serviceType, object service) { services[serviceType] = service; }
		public void RemoveService(Type serviceType) { services.Remove(serviceType); }

		void ShowMenu(Point at) {
			var menu = new DXSubMenuItem("");
			menu.Items.Add(new DXMenuItem("Cut", (s, e) => Box.Cut()));
			menu.Items.Add(new DXMenuItem("Copy", (s, e) => Box.Copy()));
			menu.Items.Add(new DXMenuItem("Paste", (s, e) => Box.Paste()));
			PopupMenuShowing?.Invoke(this, new PopupMenuShowingEventArgs(menu));
			var strip = new ContextMenuStrip();
			foreach (DXMenuItem item in menu.Items) {
				if (item.BeginGroup && strip.Items.Count > 0) strip.Items.Add(new ToolStripSeparator());
				EventHandler click = item.Click;
				strip.Items.Add(new ToolStripMenuItem(item.Caption, item.Image, (s, e) => click?.Invoke(item, e)));
			}
			strip.Closed += (s, e) => BeginInvoke(new Action(strip.Dispose));
			strip.Show(Box, at);
		}

		// The commands the control runs itself; FileSave writes to the current file or asks for one.
		class CommandFactory : IRichEditCommandFactoryService {
			readonly RichEditControl control;
			public CommandFactory(RichEditControl control) { this.control = control; }
			/// <summary>
			/// Only FileSave gives a command in this stub and any other id gives null, whereas the
			/// DevExpress service creates a command for each defined id.
			/// </summary>
			public RichEditCommand CreateCommand(RichEditCommandId id) { return id == RichEditCommandId.FileSave ? new SaveDocumentCommand(control) : null; }
		}
	}

	public class RichEditCustomMarkDrawEventArgs : EventArgs {
		public RichEditCustomMarkDrawEventArgs(Graphics graphics, IList<CustomMarkVisualInfo> infos) { Graphics = graphics; VisualInfoCollection = infos; }
		public Graphics Graphics { get; }
		public IList<CustomMarkVisualInfo> VisualInfoCollection { get; }
	}
	public delegate void RichEditCustomMarkDrawEventHandler(object sender, RichEditCustomMarkDrawEventArgs e);

	public class PopupMenuShowingEventArgs : EventArgs {
		public PopupMenuShowingEventArgs(DXSubMenuItem menu) { Menu = menu; }
		public DXSubMenuItem Menu { get; }
	}
	public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);
}

namespace DevExpress.XtraRichEdit.API.Native {
	public class DocumentPosition {
		readonly int pos;
		internal DocumentPosition(int pos) { this.pos = pos; }
		public int ToInt() { return pos; }
		public static bool operator <(DocumentPosition a, DocumentPosition b) { return a.pos < b.pos; }
		public static bool operator >(DocumentPosition a, DocumentPosition b) { return a.pos > b.pos; }
	}

	public class DocumentRange {
		readonly SubDocument document;
		internal DocumentRange(SubDocument document, int start, int length) { this.document = document; Start = new DocumentPosition(start); End = new DocumentPosition(start + length); }
		public DocumentPosition Start { get; }
		public DocumentPosition End { get; }
		internal int Length { get { return End.ToInt() - Start.ToInt(); } }
		public SubDocument BeginUpdateDocument() { return document; }
		/// <summary>
		/// An empty body in this stub; in DevExpress it ends the update begun by
		/// BeginUpdateDocument on the same sub-document.
		/// </summary>
		public void EndUpdateDocument(SubDocument document) { }
	}

	public class SubDocument {
		internal readonly RichEditControl Control;
		internal SubDocument(RichEditControl control) { Control = control; }
		RichTextBox Box { get { return Control.Box; } }
		int Clamp(int pos) { return Math.Max(0, Math.Min(pos, Box.TextLength)); }

		// The final paragraph mark is the last position.
		public DocumentRange Range { get { return new DocumentRange(this, 0, Box.TextLength + 1); } }
		public DocumentPosition CreatePosition(int start) { return new DocumentPosition(start); }
		public DocumentRange CreateRange(DocumentPosition start, int length) { return new DocumentRange(this, start.ToInt(), length); }
		public void InsertText(DocumentPosition pos, string text) {
			int keep = Box.SelectionStart, at = Clamp(pos.ToInt());
			Box.Select(at, 0);
			Box.SelectedText = text ?? "";
			Box.Select(keep <= at ? keep : keep + (text ?? "").Length, 0);
			Box.Modified = true;
		}
		public string GetText(DocumentRange range) {
			int a = Clamp(range.Start.ToInt()), b = Clamp(range.End.ToInt());
			return Box.Text.Substring(a, Math.Max(0, b - a));
		}
		public void Delete(DocumentRange range) {
			int a = Clamp(range.Start.ToInt()), b = Clamp(range.End.ToInt());
			if (b <= a) return;
			Box.Select(a, b - a);
			Box.SelectedText = "";
			Box.Modified = true;
		}
	}

	public class Document : SubDocument {
		internal Document(RichEditControl control) : base(control) { Sections = new SectionCollection(); }
		public DocumentRange Selection { get { return new DocumentRange(this, Control.Box.SelectionStart, Control.Box.SelectionLength); } }
		public DocumentPosition CaretPosition { get { return new DocumentPosition(Control.Box.SelectionStart); } }
		public bool IsEmpty { get { return Control.Box.TextLength == 0; } }
		public SectionCollection Sections { get; }
		public CustomMark GetCustomMarkByVisualInfo(CustomMarkVisualInfo info) { return info.Mark; }
	}

	public class CustomMark {
		internal CustomMark(DocumentPosition position, object userData) { Position = position; UserData = userData; }
		public DocumentPosition Position { get; }
		public object UserData { get; }
	}

	public class SectionPage { public PaperKind PaperKind { get; set; } = PaperKind.A4; }
	public class Section { public SectionPage Page { get; } = new SectionPage(); }
	public class SectionCollection : List<Section> { internal SectionCollection() { Add(new Section()); } }
}

namespace DevExpress.XtraRichEdit.Commands {
	public class RichEditCommandId {
		RichEditCommandId() { }
		public static RichEditCommandId FileSave { get; } = new RichEditCommandId();
	}

	public abstract class RichEditCommand {
		protected RichEditCommand(IRichEditControl control) { Control = control; }
		public IRichEditControl Control { get; }
		public void Execute() { ExecuteCore(); }
		protected abstract void ExecuteCore();
	}

	// Writes to the current file, or asks for one.
	public class SaveDocumentCommand : RichEditCommand {
		public SaveDocumentCommand(IRichEditControl control) : base(control) { }
		protected override void ExecuteCore() {
			var c = (RichEditControl)Control;
			string file = c.Options.DocumentSaveOptions.CurrentFileName;
			if (string.IsNullOrEmpty(file)) c.SaveDocumentAs();
			else c.SaveDocument(file, c.Options.DocumentSaveOptions.DefaultFormat);
		}
	}
}

namespace DevExpress.XtraRichEdit.Layout.Export {
	public class CustomMarkVisualInfo {
		internal CustomMarkVisualInfo(CustomMark mark, Rectangle bounds) { Mark = mark; Bounds = bounds; }
		internal CustomMark Mark { get; }
		public Rectangle Bounds { get; }
		public object UserData { get { return Mark.UserData; } }
	}
}

namespace DevExpress.XtraRichEdit.Services {
	public interface IRichEditCommandFactoryService {
		RichEditCommand CreateCommand(RichEditCommandId id);
	}
}
