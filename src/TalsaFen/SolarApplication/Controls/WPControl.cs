/*
 * Hosts a DevExpress RichEditControl with a ribbon as an RTF word processor. Construction and
 * every document load set RTF as the default save format and A4 paper, and copy TitleWP into the
 * ribbon caption. SetSaveAsDefault optionally replaces the command factory so that FileSave always
 * opens Save As. Closing a document goes through SaveIfModified, which can cancel the close and
 * sets ClosedStatus. In template editing with an App set, the context menu can insert a tag chosen
 * in a dialog at the caret.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.Utils;
using DevExpress.Utils.Editors;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Commands;
using DevExpress.XtraRichEdit.Services;

using TalsaFen.SolarApplication.Forms;
using TalsaFen.SolarApplication.Properties;

using TalsaFen.Windows;

namespace TalsaFen.SolarApplication.Controls {
  public partial class WPControl : DevExpress.XtraEditors.XtraUserControl  {
    /// <summary>
    /// Runs SaveDocumentAs instead of the base save, so the user always picks a file even when a
    /// current file name exists.
    /// </summary>
    public class CustomSaveDocumentCommand : SaveDocumentCommand {
	    public CustomSaveDocumentCommand(IRichEditControl control)
			  : base(control) {
    }
	    protected override void ExecuteCore() {
		    ((RichEditControl)Control).SaveDocumentAs();
    }
  }
	/// <summary>
	/// Wraps the control's existing factory and changes only the FileSave id.
	/// </summary>
	public class CustomRichEditCommandFactoryService : IRichEditCommandFactoryService {
		readonly IRichEditCommandFactoryService service;
		readonly RichEditControl control;
		public CustomRichEditCommandFactoryService(RichEditControl control, IRichEditCommandFactoryService service) {
			Guard.ArgumentNotNull(control, "control");
			Guard.ArgumentNotNull(service, "service");
			this.control = control;
			this.service = service;
		}
		public RichEditCommand CreateCommand(RichEditCommandId id) {
			// For example, FileSave yields the Save As command, while any other id, such as Undo,
			// comes from the wrapped original service.
			if (id == RichEditCommandId.FileSave)
				return new CustomSaveDocumentCommand(control);
			else
				return service.CreateCommand(id);
		}
	}

    #region Private data

    /// <summary>
    /// Stays empty, and so does the ribbon caption, until TitleWP is assigned.
    /// </summary>
    string titleWP= "";
    #endregion

    #region  Constructor

    public WPControl()  {
      InitializeComponent();
      Init();
    }

    private void Init() {
      this.SetDefaultOptions();
      this.SetApplicationTitle();

      // Removing these ribbon items leaves no ribbon command to open or create documents.
      ribbonControlWP.Items.Remove(fileOpenItem1);
      ribbonControlWP.Items.Remove(fileNewItem1);
    }

    private void SetDefaultOptions() {
      // Document 
      richEditControl.Options.DocumentSaveOptions.DefaultFormat = DocumentFormat.Rtf;
      // Only the first section gets A4; any further sections of a loaded document keep their own
      // paper size.
      richEditControl.Document.Sections[0].Page.PaperKind = PaperKind.A4;
    }

    private void SetApplicationTitle() {
      ribbonControlWP.ApplicationCaption = this.TitleWP;
    }

    #endregion

    #region RTF Methods
    /// <summary>
    /// The original service is read first, because the wrapper delegates to it after it is
    /// unregistered. If none is registered, nothing changes.
    /// </summary>
    private void ReplaceRichEditCommandFactoryService(RichEditControl control) {
      IRichEditCommandFactoryService service = control.GetService<IRichEditCommandFactoryService>();
      if (service == null) return;
      control.RemoveService(typeof(IRichEditCommandFactoryService));
      control.AddService(typeof(IRichEditCommandFactoryService), new CustomRichEditCommandFactoryService(control, service));
    }
    public void SetSaveAsDefault() {
	    ReplaceRichEditCommandFactoryService(richEditControl);
    }
    /// <summary>
    /// Any load exception is caught and turned into false, so the hourglass is always switched off
    /// again.
    /// </summary>
    public bool  LoadDocumentRTF(string fname){
      bool result= true;
      HourGlass.Enabled= true;

      try {
        richEditControl.LoadDocument(fname, DocumentFormat.Rtf);
      }catch(Exception){
        result= false;
      }

      HourGlass.Enabled= false;
      return result;
    }
    /// <summary>
    /// This function helping with Undo / Redo problem.
    /// Because in software Undo become enabled only if new text insert into the document 
    /// (function other actions like - Delete, Move text, Autocorrect change do not switch on Undo)
    /// </summary>
    public void ForceModified() {
      // insert one symbol and delete it
      // this will enable Undo/Redo
	    this.richEditControl.Document.InsertText(this.richEditControl.Document.Range.End, " ");
      // The position is two before the end after the space is inserted. For example, an end of 10
      // gives position 8, and the one-character range starting there is deleted.
      DocumentPosition  pos= this.richEditControl.Document.CreatePosition(
          this.richEditControl.Document.Range.End.ToInt() - 2);

      DocumentRange range= this.richEditControl.Document.CreateRange(pos, 1);
      // The deletion runs between BeginUpdateDocument and EndUpdateDocument on the range's
      // subdocument.
      SubDocument subDoc = range.BeginUpdateDocument();
	    subDoc.GetText(range);
	    subDoc.Delete(range);
	    range.EndUpdateDocument(subDoc);
    }
    #endregion

    #region Properties
    public TalsaFen.SolarApplication.Application.PVApplication App {
      get { return app; }
      set { app = value; }
    }
    public bool EditTemplate {
      get { return editTemplate; }
      set { editTemplate = value; }
    }
    public string TitleWP {
      get { return titleWP; }
      // Setting the title updates the ribbon caption at once.
      set { titleWP = value; SetApplicationTitle(); }
    }
    public string  DefaultFileName{
	    // This name is the save target and is also passed to the save prompt in SaveIfModified.
	    get {return this.richEditControl.Options.DocumentSaveOptions.CurrentFileName;}
	    set{this.richEditControl.Options.DocumentSaveOptions.CurrentFileName = value;}
    }
    public bool ClosedStatus {
      get { return closedStatus; }
      set { closedStatus = value; }
    }
    #endregion

    #region Events processing

    /// <summary>
    /// A loaded document brings its own settings, so the defaults and the caption are applied
    /// again.
    /// </summary>
    private void richEditControl_DocumentLoaded(object sender, EventArgs e) {
      this.SetDefaultOptions();
      this.SetApplicationTitle();
    }

    private void richEditControl_DocumentClosing(object sender, System.ComponentModel.CancelEventArgs e) {
      // The close is cancelled whenever SaveIfModified returns false.
      e.Cancel= !this.SaveIfModified();
    }

    /// <summary>
    /// Draws each custom mark as a 3-pixel arrow from the left edge, at the mark's Y, to the mark's
    /// location. UserData must hold a Color for the cast. Marks before the selection start are
    /// drawn green.
    /// </summary>
    private void richEditControl_CustomMarkDraw(object sender, RichEditCustomMarkDrawEventArgs e) {
      foreach (DevExpress.XtraRichEdit.Layout.Export.CustomMarkVisualInfo markInfo in e.VisualInfoCollection) {

        Document document = this.richEditControl.Document;
        CustomMark mark = document.GetCustomMarkByVisualInfo(markInfo);
        e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
        Color col = (Color)markInfo.UserData;
        if (mark.Position < document.Selection.Start)
          col = Color.Green;

        using (Pen pen = new Pen(col, 3)) {
          pen.StartCap = LineCap.Flat;
          pen.EndCap =   LineCap.ArrowAnchor;
          e.Graphics.DrawLine(pen, new Point(0, markInfo.Bounds.Y), markInfo.Bounds.Location);
        }
      }
    }
    /// <summary>
    /// The context menu is assumed to be a DXSubMenuItem so the item can be appended.
    /// </summary>
    private void richEditControl_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
      if (this.EditTemplate && this.App!= null) {
        DXMenuItem itemLabel = new DXMenuItem(Messages.MENU_InsertTag, new EventHandler(MenuInsertTag_Click));
        itemLabel.BeginGroup = true;
        itemLabel.Image = Resources.Label;
        ((DXSubMenuItem)e.Menu).Items.Add(itemLabel);
      }
    }
    private void MenuInsertTag_Click(object sender, EventArgs e) {
      DialogTagChoice dlg = new DialogTagChoice(this.App);
      // A cancelled dialog or an empty tag inserts nothing.
      if (dlg.ShowDialog() == DialogResult.OK && dlg.SelectedTag.Length > 0) {
        richEditControl.Document.InsertText(
          richEditControl.Document.CaretPosition,
          dlg.SelectedTag);
      }
    }
    #endregion

    #region Others
    /// <summary>
    /// Returns false only on Cancel, or when Yes leads to a Save As that leaves the document
    /// modified. Answering No returns true without saving. A document that is unmodified or empty
    /// is never prompted.
    /// </summary>
    public bool SaveIfModified() {
      bool result = true;

      if (this.richEditControl.Modified && !this.richEditControl.Document.IsEmpty) {
        // if not empty, confirm saving
          DialogResult res= MessageWin.YesNoCancel(Messages.QUESTION_DocumentSave, DefaultFileName);
          {
            if (res == DialogResult.Yes){
      
              // Saving clears Modified. A cancelled Save As dialog leaves it set and stops the
              // close.
              this.richEditControl.SaveDocumentAs();
              if (this.richEditControl.Modified)
                result = false;
            }
            else if(res == DialogResult.Cancel)
              result = false;
          }
      }

      // ClosedStatus is true only for an unmodified, non-empty document. An empty document, or one
      // left modified after answering No, gives false.
      this.ClosedStatus= !this.richEditControl.Modified && !this.richEditControl.Document.IsEmpty;
      return result;
    }

    #endregion
  }
}
