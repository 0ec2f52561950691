// Stand-in for DevExpress (not available here): only the types and members PVDesign uses, on System.Windows.Forms.
namespace DevExpress.XtraCharts {
  public class ChartControl : global::System.Windows.Forms.Control { }
  public class ChartTitle { }
  public class Series { }
  public class SeriesPoint { }
  public class SeriesViewBase { }
  public class LineSeriesView : global::DevExpress.XtraCharts.SeriesViewBase { }
  public class SplineSeriesView : global::DevExpress.XtraCharts.LineSeriesView { }
  public class SideBySideBarSeriesView : global::DevExpress.XtraCharts.SeriesViewBase { }
  public class SeriesLabelBase { }
  public class PointSeriesLabel : global::DevExpress.XtraCharts.SeriesLabelBase { }
  public class SideBySideBarSeriesLabel : global::DevExpress.XtraCharts.SeriesLabelBase { }
  public class Diagram { }
  public class XYDiagram : global::DevExpress.XtraCharts.Diagram { }
  public enum ScaleType { Numerical }
  public enum ViewType { Bar, Line, Point, Spline, StackedBar }
  public class PointSeriesView : global::DevExpress.XtraCharts.SeriesViewBase { }
  public class StackedBarSeriesView : global::DevExpress.XtraCharts.SeriesViewBase { }
  public class AxisBase { }
  public class AxisX : global::DevExpress.XtraCharts.AxisBase { }
  public class AxisY : global::DevExpress.XtraCharts.AxisBase { }
  public class AxisRange { }
  public class AxisTitle { }
  public class GridLines { }
  public class Legend { }
  public class Marker { }
  public class Shadow { }
  public class SeriesBase { }
  public class SeriesCollection { }
  public class SeriesPointCollection { }
  public class ChartTitleCollection { }
}
namespace DevExpress.XtraCharts.Native {
  public class Chart { }
  public interface IChartContainer { }
}
