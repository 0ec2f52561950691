/*
 * Plots numeric functions on a DevExpress chart by sampling a callback over a range of x values
 * and turning the samples into a chart series. AddFunction builds a series, fills it with points
 * through UpdateDataSerie, adds it to the chart and returns its position in the chart's series
 * collection. GraphFunctionBase objects keep that position in IndexSerie, and UpdateFunction,
 * ShowFunction and NameFunction use it to reach the same series again. An IndexSerie of -1 makes
 * those three methods do nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;

namespace TalsaFen
{
    namespace SolarApplication
    {


        /// <summary>
        /// Базовый класс для рисования функции на графике. Является оберткой
        /// для встроенных графических классов DevExpress.XtraCharts.
        /// </summary>
        public class GraphMaker<Chart> where Chart : IChartContainer
        {
            /// <summary>
            /// Returns the y value plotted for a given x. UpdateDataSerie replaces a NaN or
            /// infinite result with 0.
            /// </summary>
            public delegate double NotifyFunctionCallback(double x);

            private Chart chartControl;

            /// <summary>
            /// The chart object taken from the control's Chart property. Every property and series
            /// operation works through it.
            /// </summary>
            private DevExpress.XtraCharts.Native.Chart dxChart;

            public GraphMaker(Chart control)
            {
                chartControl = control;
                dxChart = control.Chart;
                // Init uses the property setters, so at construction the chart's diagram must
                // already be an XYDiagram or the axis-title casts throw.
                Init();
            }

            private void Init()
            {
                // Empty strings hide the title and axis titles instead of showing blank text, so a
                // new chart starts with no titles and no legend.
                Title = "";
                AxisXTitle = "";
                AxisYTitle = "";
                ShowLegend = false;
            }

            private ViewType GraphTypeToViewtype(GraphType type)
            {
                // Any GraphType value not listed below falls back to a line view.
                ViewType result = ViewType.Line; // by default
                switch (type)
                {
                    case GraphType.Line:
                        result = ViewType.Line;
                        break;

                    case GraphType.Points:
                        result = ViewType.Point;
                        break;

                    case GraphType.Bars:
                        result = ViewType.Bar;
                        break;

                    case GraphType.BarsStacked:
                        result = ViewType.StackedBar;
                        break;

                    case GraphType.Spline:
                        result = ViewType.Spline;
                        break;
                }
                return result;
            }

            private void UpdateDataSerie(Series s, NotifyFunctionCallback fX, NotifyArgumentCallback argX, double minX, double maxX, double step)
            {
                s.Points.Clear();
                // Starting one step before minX makes the first pass plot minX itself. For minX =
                // 0, maxX = 1 and step = 0.4, the plotted x values are 0, 0.4, 0.8 and 1, because
                // 1.2 is clamped.
                double x = (minX - step);

                while (x < maxX)
                {
                    x += step;
                    // The clamp makes the last point land exactly on maxX even when the range is
                    // not a whole number of steps. When minX equals maxX, this gives a single
                    // point at maxX.
                    if (x >= maxX)
                        x = maxX;
                    double[] values = new double[1];
                    double value = fX(x);
                    values[0] = (double.IsNaN(value) || double.IsInfinity(value)) ? 0 : value;

                    SeriesPoint p = new SeriesPoint();
                    if (argX != null)
                        p.Argument = argX(x).ToString();
                    else
                        p.Argument = x.ToString();
                    p.Values = values;

                    s.Points.Add(p);
                }
            }

            #region Properties
            public Chart Control
            {
                get
                {
                    return chartControl;
                }
            }

            public XYDiagram XYDiagram
            {
                get
                {
                    // The cast throws if the chart's diagram is not an XY diagram.
                    return (XYDiagram)dxChart.Diagram;
                }
            }

            public string Title
            {
                set
                {
                    // A title is shown or hidden only when the chart already has at least one
                    // title. Otherwise the value is ignored. The first title is the one changed.
                    if (dxChart.Titles.Count > 0)
                    {
                        ChartTitle ct = dxChart.Titles[0];
                        if (value == "")
                        {
                            ct.Visible = false;
                        }
                        else
                        {
                            ct.Text = value;
                            ct.Visible = true;
                        }
                    }
                }
            }

            public string AxisXTitle
            {
                set
                {
                    XYDiagram d = (XYDiagram)dxChart.Diagram;
                    if (value == "")
                    {
                        d.AxisX.Title.Visible = false;
                    }
                    else
                    {
                        d.AxisX.Title.Text = value;
                        d.AxisX.Title.Visible = true;
                    }
                }
            }

            public string AxisYTitle
            {
                set
                {
                    XYDiagram d = (XYDiagram)dxChart.Diagram;
                    if (value == "")
                    {
                        d.AxisY.Title.Visible = false;
                    }
                    else
                    {
                        d.AxisY.Title.Text = value;
                        d.AxisY.Title.Visible = true;
                    }
                }
            }

            public bool ShowLegend
            {
                get
                {
                    return dxChart.Legend.Visible;
                }
                set
                {
                    // Antialiasing and shadow are switched on whenever the property is set,
                    // including when the legend is being hidden.
                    dxChart.Legend.Antialiasing = true;
                    dxChart.Legend.Shadow.Visible = true;

                    dxChart.Legend.Visible = value;
                }
            }

            #endregion

            /// <summary>
            /// Sets the view of the serie for the given graph type.
            /// </summary>
            public void SetType(GraphType type, Series s)
            {
                // A null series is ignored. A GraphType with no case below keeps the series'
                // current view but still gets the numerical scale.
                if (s != null)
                {
                    switch (type)
                    {
                        case GraphType.Bars:
                            // Each call creates a new view, so settings made on the previous view
                            // are lost.
                            s.View = new SideBySideBarSeriesView();
                            break;

                        case GraphType.BarsStacked:
                            s.View = new StackedBarSeriesView();
                            break;

                        case GraphType.Line:
                            s.View = new LineSeriesView();
                            ((LineSeriesView)s.View).LineMarkerOptions.Visible = false;
                            break;

                        case GraphType.Spline:
                            s.View = new SplineSeriesView();
                            ((DevExpress.XtraCharts.SplineSeriesView)s.View).LineMarkerOptions.Visible = false;
                            break;

                        case GraphType.Points:
                            s.View = new PointSeriesView();
                            break;
                    }

                    // The numerical scale makes the string arguments from UpdateDataSerie be
                    // placed by their numeric value.
                    s.ArgumentScaleType = ScaleType.Numerical;
                }
            }

            public int AddFunction(string name, GraphType type, NotifyFunctionCallback fX, NotifyArgumentCallback argX,
                double minX, double maxX, double step)
            {
                int retIndex = 0;

                Series s = new Series(name, GraphTypeToViewtype(type));

                // The constructor has already chosen a view type, and SetType replaces that view
                // so markers and bar style follow GraphType.
                SetType(type, s);

                s.Label.Visible = false;

                // The series is filled before it is added to the chart.
                UpdateDataSerie(s, fX, argX, minX, maxX, step);

                // The returned index is the only link to this series that GraphFunctionBase keeps.
                // If series are removed from the chart elsewhere, stored indices can point at
                // other series.
                retIndex = dxChart.Series.Add(s);

                return retIndex;
            }

            /// <summary>
            /// Adds function to the Chart and returns the index of the new serie.
            /// </summary>
            public int AddFunction(string name, GraphFunctionBase<Chart> function)
            {
                // Stores the new series index on the function object so that later update, show
                // and rename calls can find the series.
                function.IndexSerie = AddFunction(name, function.Type,
                    function.Function, function.Argument,
                    function.MinX, function.MaxX, function.Step);
                return function.IndexSerie;
            }

            /// <summary>
            /// Обновляет данные для функции.
            /// </summary>
            public bool UpdateFunction(GraphFunctionBase<Chart> function)
            {
                bool retVal = false;
                // Returns false without touching the chart when the function was never added.
                // Otherwise all points are cleared and sampled again from the function's current
                // range and step.
                if (function.IndexSerie != -1)
                {
                    Series s = dxChart.Series[function.IndexSerie];
                    UpdateDataSerie(s, function.Function, function.Argument, 
                        function.MinX, function.MaxX, function.Step);
                    retVal = true;
                }
                return retVal;
            }

            /// <summary>
            /// Показать/скрыть функцию.
            /// </summary>
            public void ShowFunction(GraphFunctionBase<Chart> function, bool visible)
            {
                if (function.IndexSerie != -1)
                {
                    Series s = dxChart.Series[function.IndexSerie];
                    s.Visible = visible;
                    // Data is recomputed only when the series is being shown, so a hidden series
                    // keeps its old points until it is made visible again.
                    if (visible)
                    {
                        UpdateFunction(function);
                    }
                }
            }

            public void NameFunction(GraphFunctionBase<Chart> function, string str)
            {
                if (function.IndexSerie != -1)
                {
                    Series s = dxChart.Series[function.IndexSerie];
                    // Renames only the chart series. The function object itself is not changed.
                    s.Name = str;
                }
            }
        }
    }
}
