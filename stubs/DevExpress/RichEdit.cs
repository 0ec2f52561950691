// Stand-in for DevExpress (not available here): only the types and members PVDesign uses, on System.Windows.Forms.
namespace DevExpress.XtraRichEdit {
  public class RichEditControl : global::System.Windows.Forms.Control { }
  public class RichEditCustomMarkDrawEventArgs : global::System.EventArgs { }
  public interface IRichEditControl { }
  public class PopupMenuShowingEventArgs : global::System.EventArgs { }
  public enum DocumentFormat { Rtf }
  public class DocumentSaveOptions { }
  public class RichEditControlOptions { }
}
namespace DevExpress.XtraRichEdit.API.Native {
  public class SubDocument { }
  public class Document : global::DevExpress.XtraRichEdit.API.Native.SubDocument { }
  public class DocumentRange { }
  public class DocumentPosition { }
  public class CustomMark { }
  public class Section { }
  public class SectionCollection { }
  public class SectionPage { }
}
namespace DevExpress.XtraRichEdit.Commands {
  public class RichEditCommand { }
  public class SaveDocumentCommand : global::DevExpress.XtraRichEdit.Commands.RichEditCommand { }
  public class RichEditCommandId { }
}
namespace DevExpress.XtraRichEdit.Layout.Export {
  public class CustomMarkVisualInfo { }
}
namespace DevExpress.XtraRichEdit.Services {
  public interface IRichEditCommandFactoryService { }
}
