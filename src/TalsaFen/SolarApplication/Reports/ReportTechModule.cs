using System;
using System.Collections;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraCharts;
using TalsaFen.Solar;
using TalsaFen.Solar.FTVElements;

namespace TalsaFen.SolarApplication.Reports
{
	/// <summary>
	/// Technical data sheet for one module, the twin of ReportTechInverter. Every value label is
	/// filled at print time from the module by the property name stored in its Tag, and the I-V
	/// chart shows the module at four irradiance levels.
	/// </summary>
	public class ReportTechModule : DevExpress.XtraReports.UI.XtraReport
	{
		private DevExpress.XtraReports.UI.DetailBand Detail;
		private DevExpress.XtraReports.UI.XRChart xrChartIV;
		private PVModuleFeature module = null;
		private GraphMaker<XRChart> GraphIV;
		private ArrayList SeriesIV = new ArrayList();

		/// <summary>
		/// Picks the module at the given position in the project's module list; out of range
		/// leaves it null and the failure shows when the report prints.
		/// </summary>
		public ReportTechModule(int index, Application.PVProject prj)
		{
			ArrayList elements = prj.System.GetModulesFeature();
			if (elements.Count > 0 && index < elements.Count)
			{
				module = (PVModuleFeature)elements[index];
			}
			Init();
		}

		public ReportTechModule(PVModuleFeature m)
		{
			module = m;
			Init();
		}

		private void Init()
		{
			InitializeComponent();

			GraphIV = new GraphMaker<XRChart>(xrChartIV);
			GraphIV.AxisXTitle = Messages.TEXT_Voltage;
			GraphIV.AxisYTitle = Messages.TEXT_Current;
			GraphIV.ShowLegend = true;
			foreach (double irradiance in new double[] { 1000, 800, 600, 400 })
			{
				SerieModuleIV<XRChart> serie = new SerieModuleIV<XRChart>(null, GraphIV);
				serie.Irradiance = irradiance;
				SeriesIV.Add(serie);
			}
		}

		private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			if (module != null)
			{
				foreach (SerieModuleIV<XRChart> serie in SeriesIV)
				{
					serie.Module = module;
					serie.Update();
				}
			}
			else
			{
				TalsaFen.Windows.MessageWin.Error(Messages.MSG_ModulesNotFound);
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Shared by every value label: its Tag holds the module property to show.
		/// </summary>
		private void xrLabel_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
		{
			XRLabel lbl = (XRLabel)sender;
			if (module != null)
			{
				lbl.Text = PVDataFormatter.GetPropertiesValue(module.ToString(), (String)lbl.Tag);
			}
		}

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.Detail = new DevExpress.XtraReports.UI.DetailBand();
			this.xrChartIV = new DevExpress.XtraReports.UI.XRChart();
			((System.ComponentModel.ISupportInitialize)(this.xrChartIV)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// Detail: title, then one caption/value/unit row per property
			// 
			int y = 8;
			AddLabel(null, "Manufacturer", 8, y, 650, 25, 14.25F); y += 30;
			AddLabel(null, "Model", 8, y, 650, 25, 14.25F); y += 30;
			AddLabel(null, "ManufacturerWeb", 8, y, 650, 20, 8.25F); y += 35;
			string[,] rows = {
				{ "Pmax", "PowerMax", "W" }, { "Tolerance", "PowerTollerance", "%" },
				{ "Efficiency", "EfficencyPercentage", "%" }, { "Vmpp", "VMpower", "V" },
				{ "Impp", "IMpower", "A" }, { "Voc", "VOpenCirc", "V" }, { "Isc", "IShortCirc", "A" },
				{ "Fill factor", "FillFactor", "" }, { "Pmax T variation", "PowerMaxTVariation", "%/°C" },
				{ "Voc T variation", "VOpenCircTVariation", "mV/°C" }, { "Isc T variation", "IShortCircTVariation", "mA/°C" },
				{ "Technology", "Tecnology", "" }, { "Length", "Length", "mm" }, { "Width", "Width", "mm" },
				{ "Depth", "Depth", "mm" }, { "Weight", "Weight", "kg" }, { "Area", "AreaModule", "m²" } };
			for (int i = 0; i < rows.GetLength(0); i++, y += 22)
			{
				AddLabel(rows[i, 0], null, 8, y, 250, 20, 8.25F);
				AddLabel(null, rows[i, 1], 260, y, 200, 20, 8.25F);
				AddLabel(rows[i, 2], null, 460, y, 60, 20, 8.25F);
			}
			// 
			// xrChartIV
			// 
			this.xrChartIV.Diagram = new DevExpress.XtraCharts.XYDiagram();
			this.xrChartIV.Titles.Add(new DevExpress.XtraCharts.ChartTitle());
			this.xrChartIV.Location = new System.Drawing.Point(8, y + 10);
			this.xrChartIV.Name = "xrChartIV";
			this.xrChartIV.Size = new System.Drawing.Size(633, 275);
			this.Detail.Controls.Add(this.xrChartIV);
			this.Detail.Height = y + 300;
			this.Detail.Name = "Detail";
			this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
			// 
			// ReportTechModule
			// 
			this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] { this.Detail });
			((System.ComponentModel.ISupportInitialize)(this.xrChartIV)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
		}

		/// <summary>
		/// A fixed caption when text is given; otherwise a value label bound to the property tag.
		/// </summary>
		private void AddLabel(string text, string tag, int x, int y, int w, int h, float fontSize)
		{
			XRLabel lbl = new XRLabel();
			lbl.Font = new System.Drawing.Font("Verdana", fontSize);
			lbl.Location = new System.Drawing.Point(x, y);
			lbl.Size = new System.Drawing.Size(w, h);
			if (tag != null)
			{
				lbl.Tag = tag;
				lbl.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabel_BeforePrint);
			}
			else
			{
				lbl.Text = text;
			}
			this.Detail.Controls.Add(lbl);
		}
		#endregion
	}
}
