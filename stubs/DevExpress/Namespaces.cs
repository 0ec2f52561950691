// Stand-in for DevExpress (not available here): namespaces PVDesign only imports with using. A namespace exists in
// an assembly only through a type in it, so each holds one internal marker type.
namespace DevExpress.Utils.Design { internal static class Namespace { } }
namespace DevExpress.Utils.Editors { internal static class Namespace { } }
namespace DevExpress.Utils.Frames { internal static class Namespace { } }
namespace DevExpress.Utils.Serializing { internal static class Namespace { } }
namespace DevExpress.Utils.Serializing.Helpers { internal static class Namespace { } }
namespace DevExpress.XtraBars.Docking { internal static class Namespace { } }
namespace DevExpress.XtraBars.Helpers { internal static class Namespace { } }
namespace DevExpress.XtraCharts.Printing { internal static class Namespace { } }
namespace DevExpress.XtraEditors.DXErrorProvider.Helpers { internal static class Namespace { } }
namespace DevExpress.XtraGrid.Frames { internal static class Namespace { } }
namespace DevExpress.XtraGrid.Localization { internal static class Namespace { } }
namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo { internal static class Namespace { } }
namespace DevExpress.XtraGrid.Views.Card { internal static class Namespace { } }
namespace DevExpress.XtraGrid.Views.Card.ViewInfo { internal static class Namespace { } }
namespace DevExpress.XtraGrid.Views.Grid.ViewInfo { internal static class Namespace { } }
namespace DevExpress.XtraGrid.Views.Layout { internal static class Namespace { } }
namespace DevExpress.XtraLayout { internal static class Namespace { } }
namespace DevExpress.XtraPrinting.Drawing { internal static class Namespace { } }
namespace DevExpress.XtraPrinting.Preview { internal static class Namespace { } }
namespace DevExpress.XtraPrintingLinks { internal static class Namespace { } }
namespace DevExpress.XtraRichEdit.Export.Html { internal static class Namespace { } }
namespace DevExpress.XtraRichEdit.Internal { internal static class Namespace { } }
namespace DevExpress.XtraTab.ButtonPanel { internal static class Namespace { } }
namespace DevExpress.XtraTabbedMdi { internal static class Namespace { } }
namespace DevExpress.XtraTreeList.ViewInfo { internal static class Namespace { } }
