// Stand-in for DevExpress XtraCharts (not available here): only the types and members PVDesign uses.
// The series, views, titles, diagram axes and legend are a model that is drawn with ZedGraph (NuGet), since the
// System.Windows.Forms.DataVisualization that Mono ships throws NotImplementedException. ChartControl is a
// Zed.ZedGraphControl; XRChart (reports) draws the same model into the page.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using DevExpress.XtraCharts.Native;
using Zed = ZedGraph;

namespace DevExpress.XtraCharts.Native {
	public interface IChartContainer {
		Chart Chart { get; }
	}

	// The chart model shared by ChartControl and XRChart.
	public class Chart {
		/// <summary>
		/// Series colours cycle through this fixed list in the order of the visible series.
		/// DevExpress takes them from the chart's palette instead.
		/// </summary>
		static readonly Color[] Palette = { Color.RoyalBlue, Color.OrangeRed, Color.ForestGreen, Color.Goldenrod, Color.MediumOrchid, Color.Teal, Color.Crimson, Color.SaddleBrown, Color.SlateGray, Color.DeepPink };
		readonly Action invalidate;
		Diagram diagram;
		internal bool Dirty = true;

		internal Chart(Action invalidate) {
			this.invalidate = invalidate;
			Series = new SeriesCollection(Changed);
			Titles = new ChartTitleCollection(Changed);
			Legend = new Legend { changed = Changed };
		}
		public SeriesCollection Series { get; }
		public ChartTitleCollection Titles { get; }
		public Legend Legend { get; }
		public Diagram Diagram {
			get { if (diagram == null) Diagram = new XYDiagram(); return diagram; }
			set { diagram = value; if (value != null) value.changed = Changed; Changed(); }
		}
		internal void Changed() { Dirty = true; invalidate?.Invoke(); }

		// Fills a ZedGraph pane from the model.
		internal void Render(Graphics g, Zed.GraphPane pane) {
			Dirty = false;
			pane.CurveList.Clear();
			pane.GraphObjList.Clear();
			List<ChartTitle> titles = Titles.Where(t => t.Visible && !string.IsNullOrEmpty(t.Text)).ToList();
			pane.Title.Text = string.Join(Environment.NewLine, titles.Select(t => t.Text));
			pane.Title.IsVisible = titles.Count > 0;
			// Only the font family of the first shown title reaches the pane. The size, the style
			// and the fonts of later titles are ignored, whereas DevExpress draws each title in
			// its own font.
			if (titles.Count > 0 && titles[0].Font != null) pane.Title.FontSpec.Family = titles[0].Font.FontFamily.Name;
			pane.Legend.IsVisible = Legend.Visible;
			pane.Legend.Position = Zed.LegendPos.Right;
			pane.Legend.Border.IsVisible = Legend.Shadow.Visible;
			var xy = Diagram as XYDiagram;
			if (xy != null) { Apply(pane.XAxis, xy.AxisX); Apply(pane.YAxis, xy.AxisY); }

			List<Series> shown = Series.Where(s => s.Visible).ToList();
			// Only Numerical gives a linear X axis. DateTime and Auto arguments become text
			// categories in the order they first appear, where DevExpress would put DateTime
			// arguments on a time scale.
			bool numeric = shown.Count > 0 && shown.All(s => s.ArgumentScaleType == ScaleType.Numerical);
			var labels = new List<string>();
			if (!numeric) foreach (Series s in shown) foreach (SeriesPoint p in s.Points) if (!labels.Contains(p.Argument ?? "")) labels.Add(p.Argument ?? "");
			pane.XAxis.Type = numeric ? Zed.AxisType.Linear : Zed.AxisType.Text;
			pane.XAxis.Scale.TextLabels = numeric ? null : labels.ToArray();
			pane.BarSettings.Type = shown.Any(s => s.View is StackedBarSeriesView) ? Zed.BarType.Stack : Zed.BarType.Cluster;

			int index = 0;
			foreach (Series s in shown) {
				Color color = Palette[index++ % Palette.Length];
				var list = new Zed.PointPairList();
				foreach (SeriesPoint p in s.Points) {
					double y = p.Values != null && p.Values.Length > 0 ? p.Values[0] : double.NaN;
					double x;
					if (numeric) { if (!double.TryParse(p.Argument, NumberStyles.Float, CultureInfo.CurrentCulture, out x)) double.TryParse(p.Argument, NumberStyles.Float, CultureInfo.InvariantCulture, out x); }
					else x = labels.IndexOf(p.Argument ?? "") + 1;
					list.Add(x, y);
				}
				Zed.CurveItem item;
				if (s.View is SideBySideBarSeriesView || s.View is StackedBarSeriesView) {
					item = pane.AddBar(s.Name, list, color);
					((Zed.BarItem)item).Bar.Fill = new Zed.Fill(color);
				}
				else {
					Marker m = (s.View as LineSeriesView)?.LineMarkerOptions;
					bool points = s.View is PointSeriesView;
					var line = pane.AddCurve(s.Name, list, color, points || m == null || m.Visible ? Zed.SymbolType.Circle : Zed.SymbolType.None);
					line.Line.IsVisible = !points;
					line.Line.IsSmooth = s.View is SplineSeriesView;
					line.Line.Width = 2;
					line.Symbol.Size = 5;
					line.Symbol.Fill = new Zed.Fill(m != null && !m.Color.IsEmpty ? m.Color : color);
					line.Symbol.Border.Color = m != null && !m.BorderColor.IsEmpty ? m.BorderColor : color;
					item = line;
				}
				item.Label.IsVisible = s.ShowInLegend && !string.IsNullOrEmpty(s.Name);
				if (s.Label.Visible)
					foreach (Zed.PointPair p in list)
						if (!double.IsNaN(p.Y)) {
							// Labels always show the first value with at most two decimals,
							// centred above the point. DevExpress formats and places them from the
							// series' label settings.
							var text = new Zed.TextObj(p.Y.ToString("0.##"), p.X, p.Y, Zed.CoordType.AxisXYScale, Zed.AlignH.Center, Zed.AlignV.Bottom);
							text.FontSpec.Border.IsVisible = false;
							text.FontSpec.Fill.IsVisible = false;
							text.FontSpec.Size = 9;
							pane.GraphObjList.Add(text);
						}
			}
			pane.AxisChange(g);
		}

		static void Apply(Zed.Axis axis, AxisBase a) {
			axis.Title.Text = a.Title.Text ?? "";
			axis.Title.IsVisible = a.Title.Visible && !string.IsNullOrEmpty(a.Title.Text);
			if (a.Title.Font != null) axis.Title.FontSpec.Family = a.Title.Font.FontFamily.Name;
			axis.MajorGrid.IsVisible = a.GridLines.Visible;
			axis.Scale.MinAuto = a.Range.Auto || a.Range.MinValue == null;
			axis.Scale.MaxAuto = a.Range.Auto || a.Range.MaxValue == null;
			if (!axis.Scale.MinAuto) axis.Scale.Min = Convert.ToDouble(a.Range.MinValue, CultureInfo.InvariantCulture);
			if (!axis.Scale.MaxAuto) axis.Scale.Max = Convert.ToDouble(a.Range.MaxValue, CultureInfo.InvariantCulture);
		}
	}
}

namespace DevExpress.XtraCharts {
	public class ChartControl : Zed.ZedGraphControl, IChartContainer {
		readonly Chart chart;
		public ChartControl() {
			chart = new Chart(Invalidate);
			IsShowContextMenu = false;
			IsEnableZoom = false;
			IsEnableHPan = false;
			IsEnableVPan = false;
			IsEnableWheelZoom = false;
			GraphPane.Title.Text = "";
			GraphPane.XAxis.Title.Text = "";
			GraphPane.YAxis.Title.Text = "";
		}
		Chart IChartContainer.Chart { get { return chart; } }
		public Diagram Diagram { get { return chart.Diagram; } set { chart.Diagram = value; } }
		public ChartTitleCollection Titles { get { return chart.Titles; } }

		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e) {
			if (chart.Dirty) chart.Render(e.Graphics, GraphPane);
			base.OnPaint(e);
		}
	}

	public enum ViewType { Bar, StackedBar, Line, Point, Spline }
	public enum ScaleType { Qualitative, Numerical, DateTime, Auto }

	public class SeriesViewBase : ISupportInitialize {
		internal Action changed;
		internal void Changed() { changed?.Invoke(); }
		public void BeginInit() { }
		public void EndInit() { }
	}
	public class LineSeriesView : SeriesViewBase {
		public LineSeriesView() { LineMarkerOptions = new Marker { changed = Changed }; }
		public Marker LineMarkerOptions { get; }
	}
	public class SplineSeriesView : LineSeriesView { }
	public class PointSeriesView : SeriesViewBase { }
	public class SideBySideBarSeriesView : SeriesViewBase { }
	public class StackedBarSeriesView : SeriesViewBase { }

	public class Marker {
		internal Action changed;
		bool visible = true;
		Color color, borderColor;
		public bool Visible { get { return visible; } set { visible = value; changed?.Invoke(); } }
		public Color Color { get { return color; } set { color = value; changed?.Invoke(); } }
		public Color BorderColor { get { return borderColor; } set { borderColor = value; changed?.Invoke(); } }
	}

	public class SeriesLabelBase : ISupportInitialize {
		internal Action changed;
		bool visible = true;
		public bool Visible { get { return visible; } set { visible = value; changed?.Invoke(); } }
		public bool LineVisible { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
	}
	public class PointSeriesLabel : SeriesLabelBase { }
	public class SideBySideBarSeriesLabel : SeriesLabelBase { }

	public class SeriesBase {
		internal Action changed;
		SeriesLabelBase label = new PointSeriesLabel();
		internal void Changed() { changed?.Invoke(); }
		public SeriesLabelBase Label { get { return label; } set { label = value ?? new PointSeriesLabel(); label.changed = Changed; Changed(); } }
	}

	public class Series : SeriesBase, ISupportInitialize {
		string name = "";
		bool visible = true, showInLegend = true;
		SeriesViewBase view;
		ScaleType scale = ScaleType.Auto;
		public Series() { Points = new SeriesPointCollection(Changed); View = new LineSeriesView(); Label = new PointSeriesLabel(); }
		public Series(string name, ViewType viewType) : this() { Name = name; View = Create(viewType); }
		static SeriesViewBase Create(ViewType t) {
			switch (t) {
				case ViewType.Bar: return new SideBySideBarSeriesView();
				case ViewType.StackedBar: return new StackedBarSeriesView();
				case ViewType.Point: return new PointSeriesView();
				case ViewType.Spline: return new SplineSeriesView();
				default: return new LineSeriesView();
			}
		}
		public string Name { get { return name; } set { name = value ?? ""; Changed(); } }
		public bool Visible { get { return visible; } set { visible = value; Changed(); } }
		public bool ShowInLegend { get { return showInLegend; } set { showInLegend = value; Changed(); } }
		public ScaleType ArgumentScaleType { get { return scale; } set { scale = value; Changed(); } }
		public SeriesViewBase View { get { return view; } set { view = value ?? new LineSeriesView(); view.changed = Changed; Changed(); } }
		public SeriesPointCollection Points { get; }
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class SeriesPoint {
		public SeriesPoint() { }
		public string Argument { get; set; }
		public double[] Values { get; set; }
	}

	public class SeriesPointCollection : IEnumerable<SeriesPoint> {
		readonly List<SeriesPoint> points = new List<SeriesPoint>();
		readonly Action changed;
		internal SeriesPointCollection(Action changed) { this.changed = changed; }
		public int Count { get { return points.Count; } }
		public int Add(SeriesPoint point) { points.Add(point); changed(); return points.Count - 1; }
		public void Clear() { points.Clear(); changed(); }
		public IEnumerator<SeriesPoint> GetEnumerator() { return points.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	public class SeriesCollection : IEnumerable<Series> {
		readonly List<Series> list = new List<Series>();
		readonly Action changed;
		internal SeriesCollection(Action changed) { this.changed = changed; }
		public int Count { get { return list.Count; } }
		public Series this[int index] { get { return list[index]; } }
		public int Add(Series series) { list.Add(series); series.changed = changed; changed(); return list.Count - 1; }
		public void AddRange(Series[] series) { foreach (Series s in series) Add(s); }
		internal void Clear() { list.Clear(); changed(); }
		public IEnumerator<Series> GetEnumerator() { return list.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	public class ChartTitle {
		internal Action changed;
		string text = "";
		bool visible = true;
		public string Text { get { return text; } set { text = value; changed?.Invoke(); } }
		public bool Visible { get { return visible; } set { visible = value; changed?.Invoke(); } }
		public Font Font { get; set; }
	}

	public class ChartTitleCollection : IEnumerable<ChartTitle> {
		readonly List<ChartTitle> list = new List<ChartTitle>();
		readonly Action changed;
		internal ChartTitleCollection(Action changed) { this.changed = changed; }
		public int Count { get { return list.Count; } }
		public ChartTitle this[int index] { get { return list[index]; } }
		public int Add(ChartTitle title) { list.Add(title); title.changed = changed; changed(); return list.Count - 1; }
		public void AddRange(ChartTitle[] titles) { foreach (ChartTitle t in titles) Add(t); }
		public IEnumerator<ChartTitle> GetEnumerator() { return list.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}

	public class Diagram { internal Action changed; }
	public class XYDiagram : Diagram, ISupportInitialize {
		public XYDiagram() { AxisX = new AxisX(() => changed?.Invoke()); AxisY = new AxisY(() => changed?.Invoke()); }
		public AxisX AxisX { get; }
		public AxisY AxisY { get; }
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class AxisBase {
		internal AxisBase(Action changed) { Range = new AxisRange(changed); Title = new AxisTitle(changed); GridLines = new GridLines(changed); }
		public AxisRange Range { get; }
		public AxisTitle Title { get; }
		public GridLines GridLines { get; }
		public string VisibleInPanesSerializable { get; set; }
	}
	public class AxisX : AxisBase { internal AxisX(Action changed) : base(changed) { GridLines.Visible = false; } }
	public class AxisY : AxisBase { internal AxisY(Action changed) : base(changed) { } }

	public class AxisRange {
		readonly Action changed;
		bool auto = true;
		object min, max;
		internal AxisRange(Action changed) { this.changed = changed; }
		public bool Auto { get { return auto; } set { auto = value; changed(); } }
		public object MinValue { get { return min; } set { min = value; changed(); } }
		public object MaxValue { get { return max; } set { max = value; changed(); } }
		public bool SideMarginsEnabled { get; set; } = true;
	}
	public class AxisTitle {
		readonly Action changed;
		string text = "";
		bool visible;
		internal AxisTitle(Action changed) { this.changed = changed; }
		public string Text { get { return text; } set { text = value; changed(); } }
		public bool Visible { get { return visible; } set { visible = value; changed(); } }
		public Font Font { get; set; }
	}
	public class GridLines {
		readonly Action changed;
		bool visible = true;
		internal GridLines(Action changed) { this.changed = changed; }
		public bool Visible { get { return visible; } set { visible = value; changed(); } }
	}

	public class Legend {
		internal Action changed;
		bool visible = true;
		public bool Visible { get { return visible; } set { visible = value; changed?.Invoke(); } }
		public bool Antialiasing { get; set; }
		public Shadow Shadow { get; } = new Shadow();
	}
	public class Shadow { public bool Visible { get; set; } }
}
