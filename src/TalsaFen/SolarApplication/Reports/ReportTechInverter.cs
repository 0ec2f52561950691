/*
 * Builds a printable one-page technical sheet for a single photovoltaic inverter with DevExpress
 * XtraReports. Each constructor stores an inverter or leaves it null, then Init builds the
 * designer layout and attaches a GraphMaker and an efficiency series to the chart. Nothing is read
 * from the inverter until printing. At that point Detail_BeforePrint either binds the inverter to
 * the series or cancels the band. Each value label's BeforePrint runs the shared
 * xrLabel_BeforePrint, which fills its text from the property named in its Tag. Both handlers read
 * the same inverter field, and neither handler changes it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraCharts;
using TalsaFen.Solar;
using TalsaFen.Solar.FTVElements;
using TalsaFen.SolarApplication.Reports;

namespace TalsaFen.SolarApplication.Reports
{
	/// <summary>
	/// Technical data sheet for one inverter. Every value label is filled at print time from the
	/// inverter by the property name stored in its Tag, and the efficiency chart is drawn by
	/// SerieEfficency.
	/// </summary>
	public class ReportTechInverter : DevExpress.XtraReports.UI.XtraReport
	{
		/// <summary>
		/// Holds every panel and the chart, so cancelling this band in Detail_BeforePrint removes
		/// the whole sheet body.
		/// </summary>
		private DevExpress.XtraReports.UI.DetailBand Detail;
		/// <summary>
		/// Stays empty; it only reserves 47 units at the top of each page.
		/// </summary>
		private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        /// <summary>
        /// Stays empty; it only reserves 275 units at the bottom of each page.
        /// </summary>
        private DevExpress.XtraReports.UI.PageFooterBand PageFooter;
        /// <summary>
        /// Stays null when no inverter is given or found. Printing then shows an error and is
        /// cancelled instead of producing a sheet of design-time text.
        /// </summary>
        private PVInverterFeature inverter = null;
        /// <summary>
        /// InitializeComponent gives it one design series, "SeriesBase", hidden from the legend.
        /// Init then hands this chart to GraphMaker.
        /// </summary>
        private DevExpress.XtraReports.UI.XRChart xrChartEfficency;
        private DevExpress.XtraReports.UI.XRPanel xrPanelTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLabel40;
        private DevExpress.XtraReports.UI.XRLabel xrLabelManufacturerWeb;
        private DevExpress.XtraReports.UI.XRLabel xrLabel24;
        private DevExpress.XtraReports.UI.XRLabel xrLabel23;
        private DevExpress.XtraReports.UI.XRLabel xrLabelModel;
        private DevExpress.XtraReports.UI.XRLabel xrLabelManufacturer;
        private DevExpress.XtraReports.UI.XRPanel xrPanelElectric;
        private DevExpress.XtraReports.UI.XRLine xrLine10;
        private DevExpress.XtraReports.UI.XRLine xrLine9;
        private DevExpress.XtraReports.UI.XRLine xrLine8;
        private DevExpress.XtraReports.UI.XRLine xrLine7;
        private DevExpress.XtraReports.UI.XRLine xrLine6;
        private DevExpress.XtraReports.UI.XRLine xrLine5;
        private DevExpress.XtraReports.UI.XRLine xrLine4;
        private DevExpress.XtraReports.UI.XRLine xrLine3;
        /// <summary>
        /// Has no design-time text, so it prints blank unless an inverter fills it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabelBheaviourAtMaxDCPower;
        private DevExpress.XtraReports.UI.XRLabel xrLabelBheaviourOutMPPWindow;
        /// <summary>
        /// Its design text is a single space, so it prints blank until the formatter supplies the
        /// operating mode.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabelInputOpModeDC;
        private DevExpress.XtraReports.UI.XRLabel xrLabel28;
        private DevExpress.XtraReports.UI.XRLabel xrLabel27;
        private DevExpress.XtraReports.UI.XRLabel xrLabel26;
        private DevExpress.XtraReports.UI.XRLabel xrLabel25;
        private DevExpress.XtraReports.UI.XRLabel xrLabelMaxMPPVoltDC;
        private DevExpress.XtraReports.UI.XRLabel xrLabelMinMPPVoltDC;
        private DevExpress.XtraReports.UI.XRLabel xrLabelMaxVoltageDC;
        private DevExpress.XtraReports.UI.XRLabel xrLabelPowerThresholdDC;
        private DevExpress.XtraReports.UI.XRLabel xrLabel20;
        private DevExpress.XtraReports.UI.XRLabel xrLabelMaxPowerDC;
        private DevExpress.XtraReports.UI.XRLine xrLine2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel18;
        private DevExpress.XtraReports.UI.XRLabel xrLabelPowerDC;
        private DevExpress.XtraReports.UI.XRLabel xrLabel14;
        private DevExpress.XtraReports.UI.XRLabel xrLabel8;
        private DevExpress.XtraReports.UI.XRLabel xrLabel7;
        private DevExpress.XtraReports.UI.XRLabel xrLabel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel5;
        private DevExpress.XtraReports.UI.XRLabel xrLabel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel3;
        private DevExpress.XtraReports.UI.XRPanel xrPanelElectricTitle;
        private DevExpress.XtraReports.UI.XRLabel xrLabel1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel15;
        private DevExpress.XtraReports.UI.XRLabel xrLabel16;
        private DevExpress.XtraReports.UI.XRPanel xrPanel1;
        private DevExpress.XtraReports.UI.XRLine xrLine13;
        private DevExpress.XtraReports.UI.XRLine xrLine14;
        private DevExpress.XtraReports.UI.XRLine xrLine15;
        private DevExpress.XtraReports.UI.XRLine xrLine16;
        private DevExpress.XtraReports.UI.XRLine xrLine17;
        private DevExpress.XtraReports.UI.XRLine xrLine18;
        private DevExpress.XtraReports.UI.XRPanel xrPanel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel2;
        private DevExpress.XtraReports.UI.XRLabel xrLabel9;
        private DevExpress.XtraReports.UI.XRLabel xrLabel10;
        private DevExpress.XtraReports.UI.XRLabel xrLabel11;
        private DevExpress.XtraReports.UI.XRLabel xrLabel12;
        private DevExpress.XtraReports.UI.XRLabel xrLabel13;
        private DevExpress.XtraReports.UI.XRLabel xrLabel17;
        private DevExpress.XtraReports.UI.XRLabel xrLabel19;
        private DevExpress.XtraReports.UI.XRLabel xrLabelPowerAC;
        private DevExpress.XtraReports.UI.XRLabel xrLabel22;
        /// <summary>
        /// Despite its numbered name, this is a value label. Its Tag is "MaxPowerAC" and it shares
        /// the same BeforePrint handler as the named value labels.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabel29;
        private DevExpress.XtraReports.UI.XRLabel xrLabel30;
        private DevExpress.XtraReports.UI.XRLabel xrLabelOutputVoltageAC;
        private DevExpress.XtraReports.UI.XRLabel xrLabelCurrentAC;
        private DevExpress.XtraReports.UI.XRLabel xrLabelMaxCurrentAC;
        /// <summary>
        /// One of the value labels with no design text; it prints blank rather than "0.0" if it
        /// keeps its default.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabelTypeAC;
        private DevExpress.XtraReports.UI.XRLabel xrLabel35;
        private DevExpress.XtraReports.UI.XRLabel xrLabel36;
        private DevExpress.XtraReports.UI.XRLabel xrLabel37;
        private DevExpress.XtraReports.UI.XRLabel xrLabelFrequencyAC;
        private DevExpress.XtraReports.UI.XRPanel xrPanel3;
        private DevExpress.XtraReports.UI.XRLine xrLine12;
        private DevExpress.XtraReports.UI.XRLine xrLine19;
        private DevExpress.XtraReports.UI.XRLine xrLine20;
        private DevExpress.XtraReports.UI.XRLabel xrLabel33;
        private DevExpress.XtraReports.UI.XRLabel xrLabel34;
        private DevExpress.XtraReports.UI.XRLabel xrLabel21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel31;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDimHeight;
        private DevExpress.XtraReports.UI.XRLabel xrLabel39;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDimWidth;
        private DevExpress.XtraReports.UI.XRLabel xrLabel41;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDimDepth;
        private DevExpress.XtraReports.UI.XRLabel xrLabel43;
        private DevExpress.XtraReports.UI.XRLabel xrLabelDimWeight;
        private DevExpress.XtraReports.UI.XRLabel xrLabel45;
        private DevExpress.XtraReports.UI.XRPanel xrPanel4;
        private DevExpress.XtraReports.UI.XRLabel xrLabel38;
        private DevExpress.XtraReports.UI.XRLine xrLine11;
        private DevExpress.XtraReports.UI.XRPanel xrPanel5;
        private DevExpress.XtraReports.UI.XRPanel xrPanel6;
        private DevExpress.XtraReports.UI.XRLabel xrLabel32;
        private DevExpress.XtraReports.UI.XRLine xrLine21;
        private DevExpress.XtraReports.UI.XRLabel xrLabel49;
        /// <summary>
        /// The text comes from the formatter as a string, and the "%" beside it is a separate
        /// static label, so the formatter output should not add its own unit.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel xrLabelEuroEfficency;
        private DevExpress.XtraReports.UI.XRLabel xrLabel47;
        private DevExpress.XtraReports.UI.XRLine xrLine1;
        private DevExpress.XtraReports.UI.XRLabel xrLabel46;
        private DevExpress.XtraReports.UI.XRLabel xrLabelMaxEfficency;
        private DevExpress.XtraReports.UI.XRLabel xrLabel42;
        /// <summary>
        /// Built in Init around xrChartEfficency and kept so the series can draw onto the same
        /// chart.
        /// </summary>
        private GraphMaker<XRChart> GraphEfficency;
        /// <summary>
        /// Built with a null inverter. It gets a real one only in Detail_BeforePrint, so calling
        /// Update before printing would run without an inverter.
        /// </summary>
        private SerieInverterEfficency<XRChart> SerieEfficency;

        /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Picks the inverter at the given position in the project's inverter list. If the list is
        /// empty or index is past its end, inverter stays null and the failure only shows up when
        /// the report prints.
        /// </summary>
        public ReportTechInverter(int index, Application.PVProject prj)
		{
            // Each element is later cast to PVInverterFeature, so the list must hold only that
            // type.
            ArrayList elements = prj.System.GetInvertersFeature();
			// For example, with three inverters, index 2 selects the third one, and index 3 leaves
			// inverter null.
			if (elements.Count > 0 && index < elements.Count)
            {
				// An element of another type makes this cast throw InvalidCastException inside the
				// constructor.
				inverter = (PVInverterFeature)elements[index];
			}
            // Must run after inverter is chosen so both constructors leave the report in the same
            // state.
            Init();
		}
         
        /// <summary>
        /// A null inverter is accepted here and handled only at print time.
        /// </summary>
        public ReportTechInverter(PVInverterFeature i)
        {
            // The field is read only at print time, so no check happens here.
            inverter = i;
            // Init does not read inverter, so calling it after the assignment does not change the
            // layout.
            Init();
        }
		
		/// <summary>
		/// InitializeComponent has to come first: xrChartEfficency is null until it runs, and
		/// GraphMaker wraps that chart.
		/// </summary>
		private void Init()
		{
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            //
            // Create graph of efficency
            //
            GraphEfficency = new GraphMaker<XRChart>(xrChartEfficency);
            // The axis titles are in Italian, like the rest of the sheet. The X axis is in kW and
            // the Y axis in percent.
            GraphEfficency.AxisXTitle = "Potenza [kW]";
            // A percent scale matches the "%" unit printed beside the efficiency labels.
            GraphEfficency.AxisYTitle = "Efficienza [%]";                        
            // The design series has ShowInLegend set to false, so only series added through
            // GraphEfficency can appear in the legend.
            GraphEfficency.ShowLegend = true;
            // Created with no inverter. The inverter is bound in Detail_BeforePrint, so the series
            // always shows the inverter current at print time.
            SerieEfficency = new SerieInverterEfficency<XRChart>(null, GraphEfficency);
        }

        /// <summary>
        /// Runs before the detail band prints. It binds the inverter to the chart series, or
        /// reports the missing inverter and cancels the band.
        /// </summary>
        private void Detail_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // This test runs on every print or preview of the band, so the same report can be
            // shown again and rebound each time.
            if (inverter != null)
            {
                // The inverter is assigned before Update is called, so Update works from this
                // inverter rather than the null given at construction.
                SerieEfficency.Inverter = inverter;
                // Update is called here and nowhere in Init, so the chart has no inverter data
                // until printing starts.
                SerieEfficency.Update();
            }
            else
            {
                // Shown each time the band is about to print without an inverter, so every preview
                // attempt raises the message again.
                TalsaFen.Windows.MessageWin.Error(Messages.MSG_InvertersNotFound);
                // Cancelling suppresses the whole detail band, so the sheet prints without values
                // or chart.
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Shared by every value label. The label's Tag must be a string holding the property name
        /// to look up, or the cast fails.
        /// </summary>
        private void xrLabel_BeforePrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // The handler is wired only to XRLabel controls in InitializeComponent, so this cast
            // holds for every current subscriber.
            XRLabel lbl = (XRLabel)sender;
            // Without an inverter the label keeps its design-time text, for example "0.0" or its
            // own control name.
            if (inverter != null)
            {
                // The lookup gets the inverter's string form, not the object itself, plus the
                // property name from the Tag. For example, the Tag "PowerAC" yields the AC power
                // text.
                lbl.Text = PVDataFormatter.GetPropertiesValue(inverter.ToString(), (String)lbl.Tag);
            }
        }


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is released here. The chart helpers hold no disposal of
			// their own in this class.
			if( disposing && (components != null) )
			{               
				// This releases only the designer container; GraphEfficency and SerieEfficency are
				// not disposed here.
				components.Dispose();
			}
            // Runs whether or not disposing is true, so the base report always gets to release its
            // own resources.
            base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            DevExpress.XtraCharts.XYDiagram xyDiagram2 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series3 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.PointSeriesLabel pointSeriesLabel5 = new DevExpress.XtraCharts.PointSeriesLabel();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView3 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.SideBySideBarSeriesLabel sideBySideBarSeriesLabel2 = new DevExpress.XtraCharts.SideBySideBarSeriesLabel();
            DevExpress.XtraCharts.ChartTitle chartTitle2 = new DevExpress.XtraCharts.ChartTitle();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            this.xrPanel5 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLine21 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel49 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelEuroEfficency = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel47 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine1 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel46 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelMaxEfficency = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel42 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel6 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel32 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel3 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLine11 = new DevExpress.XtraReports.UI.XRLine();
            this.xrPanel4 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel38 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine12 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine19 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine20 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLabel33 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel34 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel21 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel31 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDimHeight = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel39 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDimWidth = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel41 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDimDepth = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel43 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelDimWeight = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel45 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanel1 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabelFrequencyAC = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLine13 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine14 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine15 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine16 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine17 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine18 = new DevExpress.XtraReports.UI.XRLine();
            this.xrPanel2 = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel2 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel9 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel10 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel11 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel12 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel13 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel17 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel19 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPowerAC = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel22 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel29 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel30 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelOutputVoltageAC = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelCurrentAC = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelMaxCurrentAC = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelTypeAC = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel35 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel36 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel37 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrChartEfficency = new DevExpress.XtraReports.UI.XRChart();
            this.xrPanelElectric = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLine9 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine10 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine8 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine7 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine6 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine5 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine4 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine3 = new DevExpress.XtraReports.UI.XRLine();
            this.xrLine2 = new DevExpress.XtraReports.UI.XRLine();
            this.xrPanelElectricTitle = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel1 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel3 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel4 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel5 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel6 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel7 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel8 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel14 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPowerDC = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel18 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelMaxPowerDC = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel20 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelPowerThresholdDC = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelMaxVoltageDC = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelMinMPPVoltDC = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelMaxMPPVoltDC = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel25 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel26 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel27 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel28 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelInputOpModeDC = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelBheaviourOutMPPWindow = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelBheaviourAtMaxDCPower = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel16 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel15 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrPanelTitle = new DevExpress.XtraReports.UI.XRPanel();
            this.xrLabel40 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelManufacturerWeb = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel24 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabel23 = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelModel = new DevExpress.XtraReports.UI.XRLabel();
            this.xrLabelManufacturer = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.PageFooter = new DevExpress.XtraReports.UI.PageFooterBand();
            ((System.ComponentModel.ISupportInitialize)(this.xrChartEfficency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.Detail.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrPanel5,
            this.xrPanel3,
            this.xrPanel1,
            this.xrChartEfficency,
            this.xrPanelElectric,
            this.xrPanelTitle});
            this.Detail.Height = 1153;
            this.Detail.Name = "Detail";
            this.Detail.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.Detail.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            this.Detail.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.Detail_BeforePrint);
            // 
            // xrPanel5
            // 
            this.xrPanel5.BackColor = System.Drawing.Color.LemonChiffon;
            this.xrPanel5.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine21,
            this.xrLabel49,
            this.xrLabelEuroEfficency,
            this.xrLabel47,
            this.xrLine1,
            this.xrLabel46,
            this.xrLabelMaxEfficency,
            this.xrLabel42,
            this.xrPanel6});
            this.xrPanel5.Location = new System.Drawing.Point(8, 433);
            this.xrPanel5.Name = "xrPanel5";
            this.xrPanel5.Size = new System.Drawing.Size(305, 100);
            this.xrPanel5.StylePriority.UseBackColor = false;
            // 
            // xrLine21
            // 
            this.xrLine21.ForeColor = System.Drawing.Color.Gold;
            this.xrLine21.Location = new System.Drawing.Point(0, 80);
            this.xrLine21.Name = "xrLine21";
            this.xrLine21.Size = new System.Drawing.Size(305, 8);
            this.xrLine21.StylePriority.UseForeColor = false;
            // 
            // xrLabel49
            // 
            this.xrLabel49.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel49.Location = new System.Drawing.Point(267, 63);
            this.xrLabel49.Name = "xrLabel49";
            this.xrLabel49.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel49.Size = new System.Drawing.Size(33, 29);
            this.xrLabel49.StylePriority.UseFont = false;
            this.xrLabel49.StylePriority.UseTextAlignment = false;
            this.xrLabel49.Text = "%";
            this.xrLabel49.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelEuroEfficency
            // 
            this.xrLabelEuroEfficency.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabelEuroEfficency.Location = new System.Drawing.Point(207, 63);
            this.xrLabelEuroEfficency.Name = "xrLabelEuroEfficency";
            this.xrLabelEuroEfficency.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelEuroEfficency.Size = new System.Drawing.Size(58, 25);
            this.xrLabelEuroEfficency.StylePriority.UseFont = false;
            this.xrLabelEuroEfficency.StylePriority.UseTextAlignment = false;
            this.xrLabelEuroEfficency.Tag = "EuroEfficency";
            this.xrLabelEuroEfficency.Text = "0.0";
            this.xrLabelEuroEfficency.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabelEuroEfficency.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabel_BeforePrint);
            // 
            // xrLabel47
            // 
            this.xrLabel47.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel47.Location = new System.Drawing.Point(7, 63);
            this.xrLabel47.Name = "xrLabel47";
            this.xrLabel47.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel47.Size = new System.Drawing.Size(194, 25);
            this.xrLabel47.StylePriority.UseFont = false;
            this.xrLabel47.Text = "Efficienza europea";
            // 
            // xrLine1
            // 
            this.xrLine1.ForeColor = System.Drawing.Color.Gold;
            this.xrLine1.Location = new System.Drawing.Point(0, 55);
            this.xrLine1.Name = "xrLine1";
            this.xrLine1.Size = new System.Drawing.Size(305, 8);
            this.xrLine1.StylePriority.UseForeColor = false;
            // 
            // xrLabel46
            // 
            this.xrLabel46.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel46.Location = new System.Drawing.Point(267, 38);
            this.xrLabel46.Name = "xrLabel46";
            this.xrLabel46.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel46.Size = new System.Drawing.Size(33, 21);
            this.xrLabel46.StylePriority.UseFont = false;
            this.xrLabel46.StylePriority.UseTextAlignment = false;
            this.xrLabel46.Text = "%";
            this.xrLabel46.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelMaxEfficency
            // 
            this.xrLabelMaxEfficency.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabelMaxEfficency.Location = new System.Drawing.Point(208, 38);
            this.xrLabelMaxEfficency.Name = "xrLabelMaxEfficency";
            this.xrLabelMaxEfficency.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelMaxEfficency.Size = new System.Drawing.Size(58, 25);
            this.xrLabelMaxEfficency.StylePriority.UseFont = false;
            this.xrLabelMaxEfficency.StylePriority.UseTextAlignment = false;
            this.xrLabelMaxEfficency.Tag = "MaxEfficency";
            this.xrLabelMaxEfficency.Text = "0.0";
            this.xrLabelMaxEfficency.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabelMaxEfficency.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabel_BeforePrint);
            // 
            // xrLabel42
            // 
            this.xrLabel42.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel42.Location = new System.Drawing.Point(8, 38);
            this.xrLabel42.Name = "xrLabel42";
            this.xrLabel42.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel42.Size = new System.Drawing.Size(193, 25);
            this.xrLabel42.StylePriority.UseFont = false;
            this.xrLabel42.Text = "Efficienza massima";
            // 
            // xrPanel6
            // 
            this.xrPanel6.BackColor = System.Drawing.Color.Gold;
            this.xrPanel6.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel32});
            this.xrPanel6.Location = new System.Drawing.Point(0, 0);
            this.xrPanel6.Name = "xrPanel6";
            this.xrPanel6.Size = new System.Drawing.Size(305, 33);
            this.xrPanel6.StylePriority.UseBackColor = false;
            // 
            // xrLabel32
            // 
            this.xrLabel32.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrLabel32.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel32.Location = new System.Drawing.Point(25, 9);
            this.xrLabel32.Name = "xrLabel32";
            this.xrLabel32.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel32.Size = new System.Drawing.Size(258, 17);
            this.xrLabel32.StylePriority.UseFont = false;
            this.xrLabel32.StylePriority.UseTextAlignment = false;
            this.xrLabel32.Text = "Efficienza";
            this.xrLabel32.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrPanel3
            // 
            this.xrPanel3.BackColor = System.Drawing.Color.LemonChiffon;
            this.xrPanel3.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine11,
            this.xrPanel4,
            this.xrLine12,
            this.xrLine19,
            this.xrLine20,
            this.xrLabel33,
            this.xrLabel34,
            this.xrLabel21,
            this.xrLabel31,
            this.xrLabelDimHeight,
            this.xrLabel39,
            this.xrLabelDimWidth,
            this.xrLabel41,
            this.xrLabelDimDepth,
            this.xrLabel43,
            this.xrLabelDimWeight,
            this.xrLabel45});
            this.xrPanel3.Location = new System.Drawing.Point(333, 375);
            this.xrPanel3.Name = "xrPanel3";
            this.xrPanel3.Size = new System.Drawing.Size(305, 158);
            this.xrPanel3.StylePriority.UseBackColor = false;
            // 
            // xrLine11
            // 
            this.xrLine11.ForeColor = System.Drawing.Color.Gold;
            this.xrLine11.Location = new System.Drawing.Point(0, 130);
            this.xrLine11.Name = "xrLine11";
            this.xrLine11.Size = new System.Drawing.Size(305, 8);
            this.xrLine11.StylePriority.UseForeColor = false;
            // 
            // xrPanel4
            // 
            this.xrPanel4.BackColor = System.Drawing.Color.Gold;
            this.xrPanel4.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel38});
            this.xrPanel4.Location = new System.Drawing.Point(0, 0);
            this.xrPanel4.Name = "xrPanel4";
            this.xrPanel4.Size = new System.Drawing.Size(305, 33);
            this.xrPanel4.StylePriority.UseBackColor = false;
            // 
            // xrLabel38
            // 
            this.xrLabel38.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrLabel38.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel38.Location = new System.Drawing.Point(25, 9);
            this.xrLabel38.Name = "xrLabel38";
            this.xrLabel38.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel38.Size = new System.Drawing.Size(258, 17);
            this.xrLabel38.StylePriority.UseFont = false;
            this.xrLabel38.StylePriority.UseTextAlignment = false;
            this.xrLabel38.Text = "Caratteristiche Meccaniche";
            this.xrLabel38.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLine12
            // 
            this.xrLine12.ForeColor = System.Drawing.Color.Gold;
            this.xrLine12.Location = new System.Drawing.Point(0, 105);
            this.xrLine12.Name = "xrLine12";
            this.xrLine12.Size = new System.Drawing.Size(305, 8);
            this.xrLine12.StylePriority.UseForeColor = false;
            // 
            // xrLine19
            // 
            this.xrLine19.ForeColor = System.Drawing.Color.Gold;
            this.xrLine19.Location = new System.Drawing.Point(0, 80);
            this.xrLine19.Name = "xrLine19";
            this.xrLine19.Size = new System.Drawing.Size(305, 8);
            this.xrLine19.StylePriority.UseForeColor = false;
            // 
            // xrLine20
            // 
            this.xrLine20.ForeColor = System.Drawing.Color.Gold;
            this.xrLine20.Location = new System.Drawing.Point(0, 55);
            this.xrLine20.Name = "xrLine20";
            this.xrLine20.Size = new System.Drawing.Size(305, 8);
            this.xrLine20.StylePriority.UseForeColor = false;
            // 
            // xrLabel33
            // 
            this.xrLabel33.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel33.Location = new System.Drawing.Point(8, 38);
            this.xrLabel33.Name = "xrLabel33";
            this.xrLabel33.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel33.Size = new System.Drawing.Size(100, 25);
            this.xrLabel33.StylePriority.UseFont = false;
            this.xrLabel33.Text = "Altezza";
            // 
            // xrLabel34
            // 
            this.xrLabel34.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel34.Location = new System.Drawing.Point(8, 63);
            this.xrLabel34.Name = "xrLabel34";
            this.xrLabel34.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel34.Size = new System.Drawing.Size(100, 25);
            this.xrLabel34.StylePriority.UseFont = false;
            this.xrLabel34.Text = "Larghezza";
            // 
            // xrLabel21
            // 
            this.xrLabel21.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel21.Location = new System.Drawing.Point(8, 88);
            this.xrLabel21.Name = "xrLabel21";
            this.xrLabel21.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel21.Size = new System.Drawing.Size(100, 25);
            this.xrLabel21.StylePriority.UseFont = false;
            this.xrLabel21.Text = "Spessore";
            // 
            // xrLabel31
            // 
            this.xrLabel31.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel31.Location = new System.Drawing.Point(8, 113);
            this.xrLabel31.Name = "xrLabel31";
            this.xrLabel31.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel31.Size = new System.Drawing.Size(100, 25);
            this.xrLabel31.StylePriority.UseFont = false;
            this.xrLabel31.Text = "Peso";
            // 
            // xrLabelDimHeight
            // 
            this.xrLabelDimHeight.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabelDimHeight.Location = new System.Drawing.Point(208, 38);
            this.xrLabelDimHeight.Name = "xrLabelDimHeight";
            this.xrLabelDimHeight.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelDimHeight.Size = new System.Drawing.Size(58, 25);
            this.xrLabelDimHeight.StylePriority.UseFont = false;
            this.xrLabelDimHeight.StylePriority.UseTextAlignment = false;
            this.xrLabelDimHeight.Tag = "DimHeight";
            this.xrLabelDimHeight.Text = "0.0";
            this.xrLabelDimHeight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabelDimHeight.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabel_BeforePrint);
            // 
            // xrLabel39
            // 
            this.xrLabel39.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel39.Location = new System.Drawing.Point(267, 38);
            this.xrLabel39.Name = "xrLabel39";
            this.xrLabel39.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel39.Size = new System.Drawing.Size(33, 21);
            this.xrLabel39.StylePriority.UseFont = false;
            this.xrLabel39.StylePriority.UseTextAlignment = false;
            this.xrLabel39.Text = "mm";
            this.xrLabel39.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelDimWidth
            // 
            this.xrLabelDimWidth.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabelDimWidth.Location = new System.Drawing.Point(208, 63);
            this.xrLabelDimWidth.Name = "xrLabelDimWidth";
            this.xrLabelDimWidth.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelDimWidth.Size = new System.Drawing.Size(58, 25);
            this.xrLabelDimWidth.StylePriority.UseFont = false;
            this.xrLabelDimWidth.StylePriority.UseTextAlignment = false;
            this.xrLabelDimWidth.Tag = "DimWidth";
            this.xrLabelDimWidth.Text = "0.0";
            this.xrLabelDimWidth.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabelDimWidth.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabel_BeforePrint);
            // 
            // xrLabel41
            // 
            this.xrLabel41.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel41.Location = new System.Drawing.Point(267, 62);
            this.xrLabel41.Name = "xrLabel41";
            this.xrLabel41.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel41.Size = new System.Drawing.Size(33, 29);
            this.xrLabel41.StylePriority.UseFont = false;
            this.xrLabel41.StylePriority.UseTextAlignment = false;
            this.xrLabel41.Text = "mm";
            this.xrLabel41.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelDimDepth
            // 
            this.xrLabelDimDepth.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabelDimDepth.Location = new System.Drawing.Point(208, 88);
            this.xrLabelDimDepth.Name = "xrLabelDimDepth";
            this.xrLabelDimDepth.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelDimDepth.Size = new System.Drawing.Size(58, 25);
            this.xrLabelDimDepth.StylePriority.UseFont = false;
            this.xrLabelDimDepth.StylePriority.UseTextAlignment = false;
            this.xrLabelDimDepth.Tag = "DimDepth";
            this.xrLabelDimDepth.Text = "0.0";
            this.xrLabelDimDepth.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabelDimDepth.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabel_BeforePrint);
            // 
            // xrLabel43
            // 
            this.xrLabel43.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel43.Location = new System.Drawing.Point(267, 88);
            this.xrLabel43.Name = "xrLabel43";
            this.xrLabel43.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel43.Size = new System.Drawing.Size(33, 21);
            this.xrLabel43.StylePriority.UseFont = false;
            this.xrLabel43.StylePriority.UseTextAlignment = false;
            this.xrLabel43.Text = "mm";
            this.xrLabel43.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelDimWeight
            // 
            this.xrLabelDimWeight.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrLabelDimWeight.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabelDimWeight.Location = new System.Drawing.Point(208, 113);
            this.xrLabelDimWeight.Name = "xrLabelDimWeight";
            this.xrLabelDimWeight.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelDimWeight.Size = new System.Drawing.Size(58, 25);
            this.xrLabelDimWeight.StylePriority.UseFont = false;
            this.xrLabelDimWeight.StylePriority.UseTextAlignment = false;
            this.xrLabelDimWeight.Tag = "DimWeight";
            this.xrLabelDimWeight.Text = "0.0";
            this.xrLabelDimWeight.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabelDimWeight.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabel_BeforePrint);
            // 
            // xrLabel45
            // 
            this.xrLabel45.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel45.Location = new System.Drawing.Point(267, 113);
            this.xrLabel45.Name = "xrLabel45";
            this.xrLabel45.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel45.Size = new System.Drawing.Size(33, 25);
            this.xrLabel45.StylePriority.UseFont = false;
            this.xrLabel45.StylePriority.UseTextAlignment = false;
            this.xrLabel45.Text = "Kg";
            this.xrLabel45.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrPanel1
            // 
            this.xrPanel1.BackColor = System.Drawing.Color.LemonChiffon;
            this.xrPanel1.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabelFrequencyAC,
            this.xrLine13,
            this.xrLine14,
            this.xrLine15,
            this.xrLine16,
            this.xrLine17,
            this.xrLine18,
            this.xrPanel2,
            this.xrLabel9,
            this.xrLabel10,
            this.xrLabel11,
            this.xrLabel12,
            this.xrLabel13,
            this.xrLabel17,
            this.xrLabel19,
            this.xrLabelPowerAC,
            this.xrLabel22,
            this.xrLabel29,
            this.xrLabel30,
            this.xrLabelOutputVoltageAC,
            this.xrLabelCurrentAC,
            this.xrLabelMaxCurrentAC,
            this.xrLabelTypeAC,
            this.xrLabel35,
            this.xrLabel36,
            this.xrLabel37});
            this.xrPanel1.Location = new System.Drawing.Point(333, 150);
            this.xrPanel1.Name = "xrPanel1";
            this.xrPanel1.Size = new System.Drawing.Size(305, 217);
            this.xrPanel1.StylePriority.UseBackColor = false;
            // 
            // xrLabelFrequencyAC
            // 
            this.xrLabelFrequencyAC.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrLabelFrequencyAC.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabelFrequencyAC.Location = new System.Drawing.Point(208, 188);
            this.xrLabelFrequencyAC.Name = "xrLabelFrequencyAC";
            this.xrLabelFrequencyAC.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelFrequencyAC.Size = new System.Drawing.Size(87, 25);
            this.xrLabelFrequencyAC.StylePriority.UseFont = false;
            this.xrLabelFrequencyAC.StylePriority.UseTextAlignment = false;
            this.xrLabelFrequencyAC.Tag = "FrequencyAC";
            this.xrLabelFrequencyAC.Text = "0.0";
            this.xrLabelFrequencyAC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabelFrequencyAC.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabel_BeforePrint);
            // 
            // xrLine13
            // 
            this.xrLine13.ForeColor = System.Drawing.Color.Gold;
            this.xrLine13.Location = new System.Drawing.Point(0, 180);
            this.xrLine13.Name = "xrLine13";
            this.xrLine13.Size = new System.Drawing.Size(304, 8);
            this.xrLine13.StylePriority.UseForeColor = false;
            // 
            // xrLine14
            // 
            this.xrLine14.ForeColor = System.Drawing.Color.Gold;
            this.xrLine14.Location = new System.Drawing.Point(0, 155);
            this.xrLine14.Name = "xrLine14";
            this.xrLine14.Size = new System.Drawing.Size(304, 8);
            this.xrLine14.StylePriority.UseForeColor = false;
            // 
            // xrLine15
            // 
            this.xrLine15.ForeColor = System.Drawing.Color.Gold;
            this.xrLine15.Location = new System.Drawing.Point(0, 130);
            this.xrLine15.Name = "xrLine15";
            this.xrLine15.Size = new System.Drawing.Size(304, 8);
            this.xrLine15.StylePriority.UseForeColor = false;
            // 
            // xrLine16
            // 
            this.xrLine16.ForeColor = System.Drawing.Color.Gold;
            this.xrLine16.Location = new System.Drawing.Point(0, 105);
            this.xrLine16.Name = "xrLine16";
            this.xrLine16.Size = new System.Drawing.Size(304, 8);
            this.xrLine16.StylePriority.UseForeColor = false;
            // 
            // xrLine17
            // 
            this.xrLine17.ForeColor = System.Drawing.Color.Gold;
            this.xrLine17.Location = new System.Drawing.Point(0, 80);
            this.xrLine17.Name = "xrLine17";
            this.xrLine17.Size = new System.Drawing.Size(304, 8);
            this.xrLine17.StylePriority.UseForeColor = false;
            // 
            // xrLine18
            // 
            this.xrLine18.ForeColor = System.Drawing.Color.Gold;
            this.xrLine18.Location = new System.Drawing.Point(0, 55);
            this.xrLine18.Name = "xrLine18";
            this.xrLine18.Size = new System.Drawing.Size(304, 8);
            this.xrLine18.StylePriority.UseForeColor = false;
            // 
            // xrPanel2
            // 
            this.xrPanel2.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrPanel2.BackColor = System.Drawing.Color.Gold;
            this.xrPanel2.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel2});
            this.xrPanel2.Location = new System.Drawing.Point(0, 0);
            this.xrPanel2.Name = "xrPanel2";
            this.xrPanel2.Size = new System.Drawing.Size(305, 33);
            this.xrPanel2.StylePriority.UseBackColor = false;
            // 
            // xrLabel2
            // 
            this.xrLabel2.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrLabel2.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel2.Location = new System.Drawing.Point(25, 8);
            this.xrLabel2.Name = "xrLabel2";
            this.xrLabel2.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel2.Size = new System.Drawing.Size(258, 17);
            this.xrLabel2.StylePriority.UseFont = false;
            this.xrLabel2.StylePriority.UseTextAlignment = false;
            this.xrLabel2.Text = "Uscita in corrente alternata";
            this.xrLabel2.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel9
            // 
            this.xrLabel9.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel9.Location = new System.Drawing.Point(8, 38);
            this.xrLabel9.Name = "xrLabel9";
            this.xrLabel9.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel9.Size = new System.Drawing.Size(118, 25);
            this.xrLabel9.StylePriority.UseFont = false;
            this.xrLabel9.Text = "Potenza";
            // 
            // xrLabel10
            // 
            this.xrLabel10.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel10.Location = new System.Drawing.Point(8, 63);
            this.xrLabel10.Name = "xrLabel10";
            this.xrLabel10.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel10.Size = new System.Drawing.Size(118, 25);
            this.xrLabel10.StylePriority.UseFont = false;
            this.xrLabel10.Text = "Potenza massima";
            // 
            // xrLabel11
            // 
            this.xrLabel11.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel11.Location = new System.Drawing.Point(8, 88);
            this.xrLabel11.Name = "xrLabel11";
            this.xrLabel11.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel11.Size = new System.Drawing.Size(118, 25);
            this.xrLabel11.StylePriority.UseFont = false;
            this.xrLabel11.Text = "Tensione";
            // 
            // xrLabel12
            // 
            this.xrLabel12.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel12.Location = new System.Drawing.Point(8, 113);
            this.xrLabel12.Name = "xrLabel12";
            this.xrLabel12.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel12.Size = new System.Drawing.Size(159, 25);
            this.xrLabel12.StylePriority.UseFont = false;
            this.xrLabel12.Text = "Corrente";
            // 
            // xrLabel13
            // 
            this.xrLabel13.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel13.Location = new System.Drawing.Point(8, 138);
            this.xrLabel13.Name = "xrLabel13";
            this.xrLabel13.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel13.Size = new System.Drawing.Size(159, 25);
            this.xrLabel13.StylePriority.UseFont = false;
            this.xrLabel13.Text = "Corrente massima";
            // 
            // xrLabel17
            // 
            this.xrLabel17.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel17.Location = new System.Drawing.Point(8, 163);
            this.xrLabel17.Name = "xrLabel17";
            this.xrLabel17.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel17.Size = new System.Drawing.Size(159, 25);
            this.xrLabel17.StylePriority.UseFont = false;
            this.xrLabel17.Text = "Connessione";
            // 
            // xrLabel19
            // 
            this.xrLabel19.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel19.Location = new System.Drawing.Point(8, 188);
            this.xrLabel19.Name = "xrLabel19";
            this.xrLabel19.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel19.Size = new System.Drawing.Size(201, 25);
            this.xrLabel19.StylePriority.UseFont = false;
            this.xrLabel19.Text = "Frequenza";
            // 
            // xrLabelPowerAC
            // 
            this.xrLabelPowerAC.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabelPowerAC.Location = new System.Drawing.Point(208, 38);
            this.xrLabelPowerAC.Name = "xrLabelPowerAC";
            this.xrLabelPowerAC.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelPowerAC.Size = new System.Drawing.Size(58, 25);
            this.xrLabelPowerAC.StylePriority.UseFont = false;
            this.xrLabelPowerAC.StylePriority.UseTextAlignment = false;
            this.xrLabelPowerAC.Tag = "PowerAC";
            this.xrLabelPowerAC.Text = "0.0";
            this.xrLabelPowerAC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabelPowerAC.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabel_BeforePrint);
            // 
            // xrLabel22
            // 
            this.xrLabel22.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel22.Location = new System.Drawing.Point(267, 38);
            this.xrLabel22.Name = "xrLabel22";
            this.xrLabel22.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel22.Size = new System.Drawing.Size(28, 29);
            this.xrLabel22.StylePriority.UseFont = false;
            this.xrLabel22.StylePriority.UseTextAlignment = false;
            this.xrLabel22.Text = "kW";
            this.xrLabel22.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel29
            // 
            this.xrLabel29.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrLabel29.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel29.Location = new System.Drawing.Point(208, 63);
            this.xrLabel29.Name = "xrLabel29";
            this.xrLabel29.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel29.Size = new System.Drawing.Size(58, 25);
            this.xrLabel29.StylePriority.UseFont = false;
            this.xrLabel29.StylePriority.UseTextAlignment = false;
            this.xrLabel29.Tag = "MaxPowerAC";
            this.xrLabel29.Text = "0.0";
            this.xrLabel29.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabel29.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabel_BeforePrint);
            // 
            // xrLabel30
            // 
            this.xrLabel30.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel30.Location = new System.Drawing.Point(267, 63);
            this.xrLabel30.Name = "xrLabel30";
            this.xrLabel30.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel30.Size = new System.Drawing.Size(28, 25);
            this.xrLabel30.StylePriority.UseFont = false;
            this.xrLabel30.StylePriority.UseTextAlignment = false;
            this.xrLabel30.Text = "kW";
            this.xrLabel30.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelOutputVoltageAC
            // 
            this.xrLabelOutputVoltageAC.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrLabelOutputVoltageAC.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabelOutputVoltageAC.Location = new System.Drawing.Point(208, 88);
            this.xrLabelOutputVoltageAC.Name = "xrLabelOutputVoltageAC";
            this.xrLabelOutputVoltageAC.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelOutputVoltageAC.Size = new System.Drawing.Size(58, 25);
            this.xrLabelOutputVoltageAC.StylePriority.UseFont = false;
            this.xrLabelOutputVoltageAC.StylePriority.UseTextAlignment = false;
            this.xrLabelOutputVoltageAC.Tag = "OutputVoltageAC";
            this.xrLabelOutputVoltageAC.Text = "0.0";
            this.xrLabelOutputVoltageAC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabelOutputVoltageAC.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabel_BeforePrint);
            // 
            // xrLabelCurrentAC
            // 
            this.xrLabelCurrentAC.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabelCurrentAC.Location = new System.Drawing.Point(208, 113);
            this.xrLabelCurrentAC.Name = "xrLabelCurrentAC";
            this.xrLabelCurrentAC.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelCurrentAC.Size = new System.Drawing.Size(58, 25);
            this.xrLabelCurrentAC.StylePriority.UseFont = false;
            this.xrLabelCurrentAC.StylePriority.UseTextAlignment = false;
            this.xrLabelCurrentAC.Tag = "CurrentAC";
            this.xrLabelCurrentAC.Text = "0.0";
            this.xrLabelCurrentAC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabelCurrentAC.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabel_BeforePrint);
            // 
            // xrLabelMaxCurrentAC
            // 
            this.xrLabelMaxCurrentAC.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabelMaxCurrentAC.Location = new System.Drawing.Point(208, 138);
            this.xrLabelMaxCurrentAC.Name = "xrLabelMaxCurrentAC";
            this.xrLabelMaxCurrentAC.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelMaxCurrentAC.Size = new System.Drawing.Size(58, 25);
            this.xrLabelMaxCurrentAC.StylePriority.UseFont = false;
            this.xrLabelMaxCurrentAC.StylePriority.UseTextAlignment = false;
            this.xrLabelMaxCurrentAC.Tag = "MaxCurrentAC";
            this.xrLabelMaxCurrentAC.Text = "0.0";
            this.xrLabelMaxCurrentAC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabelMaxCurrentAC.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabel_BeforePrint);
            // 
            // xrLabelTypeAC
            // 
            this.xrLabelTypeAC.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrLabelTypeAC.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabelTypeAC.Location = new System.Drawing.Point(208, 162);
            this.xrLabelTypeAC.Name = "xrLabelTypeAC";
            this.xrLabelTypeAC.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelTypeAC.Size = new System.Drawing.Size(59, 25);
            this.xrLabelTypeAC.StylePriority.UseFont = false;
            this.xrLabelTypeAC.StylePriority.UseTextAlignment = false;
            this.xrLabelTypeAC.Tag = "TypeAC";
            this.xrLabelTypeAC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabelTypeAC.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabel_BeforePrint);
            // 
            // xrLabel35
            // 
            this.xrLabel35.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel35.Location = new System.Drawing.Point(267, 88);
            this.xrLabel35.Name = "xrLabel35";
            this.xrLabel35.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel35.Size = new System.Drawing.Size(28, 25);
            this.xrLabel35.StylePriority.UseFont = false;
            this.xrLabel35.StylePriority.UseTextAlignment = false;
            this.xrLabel35.Text = "V";
            this.xrLabel35.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel36
            // 
            this.xrLabel36.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel36.Location = new System.Drawing.Point(267, 113);
            this.xrLabel36.Name = "xrLabel36";
            this.xrLabel36.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel36.Size = new System.Drawing.Size(28, 25);
            this.xrLabel36.StylePriority.UseFont = false;
            this.xrLabel36.StylePriority.UseTextAlignment = false;
            this.xrLabel36.Text = "A";
            this.xrLabel36.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel37
            // 
            this.xrLabel37.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel37.Location = new System.Drawing.Point(267, 138);
            this.xrLabel37.Name = "xrLabel37";
            this.xrLabel37.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel37.Size = new System.Drawing.Size(28, 25);
            this.xrLabel37.StylePriority.UseFont = false;
            this.xrLabel37.StylePriority.UseTextAlignment = false;
            this.xrLabel37.Text = "A";
            this.xrLabel37.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrChartEfficency
            // 
            this.xrChartEfficency.BorderColor = System.Drawing.SystemColors.ControlText;
            this.xrChartEfficency.Borders = ((DevExpress.XtraPrinting.BorderSide)((((DevExpress.XtraPrinting.BorderSide.Left | DevExpress.XtraPrinting.BorderSide.Top) 
            | DevExpress.XtraPrinting.BorderSide.Right) 
            | DevExpress.XtraPrinting.BorderSide.Bottom)));
            xyDiagram2.AxisX.GridLines.Visible = true;
            xyDiagram2.AxisX.Range.SideMarginsEnabled = true;
            xyDiagram2.AxisX.Title.Font = new System.Drawing.Font("Tahoma", 8.25F);
            xyDiagram2.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram2.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram2.AxisY.Title.Font = new System.Drawing.Font("Tahoma", 8.25F);
            xyDiagram2.AxisY.VisibleInPanesSerializable = "-1";
            this.xrChartEfficency.Diagram = xyDiagram2;
            this.xrChartEfficency.Location = new System.Drawing.Point(8, 550);
            this.xrChartEfficency.Name = "xrChartEfficency";
            series3.ArgumentScaleType = DevExpress.XtraCharts.ScaleType.Numerical;
            pointSeriesLabel5.LineVisible = true;
            series3.Label = pointSeriesLabel5;
            series3.Name = "SeriesBase";
            series3.ShowInLegend = false;
            series3.View = lineSeriesView3;
            this.xrChartEfficency.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series3};
            sideBySideBarSeriesLabel2.LineVisible = true;
            this.xrChartEfficency.SeriesTemplate.Label = sideBySideBarSeriesLabel2;
            this.xrChartEfficency.Size = new System.Drawing.Size(633, 275);
            this.xrChartEfficency.StylePriority.UseBorders = false;
            chartTitle2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            chartTitle2.Text = "Title";
            this.xrChartEfficency.Titles.AddRange(new DevExpress.XtraCharts.ChartTitle[] {
            chartTitle2});
            // 
            // xrPanelElectric
            // 
            this.xrPanelElectric.BackColor = System.Drawing.Color.LemonChiffon;
            this.xrPanelElectric.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLine9,
            this.xrLine10,
            this.xrLine8,
            this.xrLine7,
            this.xrLine6,
            this.xrLine5,
            this.xrLine4,
            this.xrLine3,
            this.xrLine2,
            this.xrPanelElectricTitle,
            this.xrLabel3,
            this.xrLabel4,
            this.xrLabel5,
            this.xrLabel6,
            this.xrLabel7,
            this.xrLabel8,
            this.xrLabel14,
            this.xrLabelPowerDC,
            this.xrLabel18,
            this.xrLabelMaxPowerDC,
            this.xrLabel20,
            this.xrLabelPowerThresholdDC,
            this.xrLabelMaxVoltageDC,
            this.xrLabelMinMPPVoltDC,
            this.xrLabelMaxMPPVoltDC,
            this.xrLabel25,
            this.xrLabel26,
            this.xrLabel27,
            this.xrLabel28,
            this.xrLabelInputOpModeDC,
            this.xrLabelBheaviourOutMPPWindow,
            this.xrLabelBheaviourAtMaxDCPower,
            this.xrLabel16,
            this.xrLabel15});
            this.xrPanelElectric.Location = new System.Drawing.Point(8, 150);
            this.xrPanelElectric.Name = "xrPanelElectric";
            this.xrPanelElectric.Size = new System.Drawing.Size(305, 275);
            this.xrPanelElectric.StylePriority.UseBackColor = false;
            // 
            // xrLine9
            // 
            this.xrLine9.ForeColor = System.Drawing.Color.Gold;
            this.xrLine9.Location = new System.Drawing.Point(0, 230);
            this.xrLine9.Name = "xrLine9";
            this.xrLine9.Size = new System.Drawing.Size(304, 8);
            this.xrLine9.StylePriority.UseForeColor = false;
            // 
            // xrLine10
            // 
            this.xrLine10.ForeColor = System.Drawing.Color.Gold;
            this.xrLine10.Location = new System.Drawing.Point(0, 255);
            this.xrLine10.Name = "xrLine10";
            this.xrLine10.Size = new System.Drawing.Size(304, 8);
            this.xrLine10.StylePriority.UseForeColor = false;
            // 
            // xrLine8
            // 
            this.xrLine8.ForeColor = System.Drawing.Color.Gold;
            this.xrLine8.Location = new System.Drawing.Point(0, 205);
            this.xrLine8.Name = "xrLine8";
            this.xrLine8.Size = new System.Drawing.Size(304, 8);
            this.xrLine8.StylePriority.UseForeColor = false;
            // 
            // xrLine7
            // 
            this.xrLine7.ForeColor = System.Drawing.Color.Gold;
            this.xrLine7.Location = new System.Drawing.Point(0, 180);
            this.xrLine7.Name = "xrLine7";
            this.xrLine7.Size = new System.Drawing.Size(304, 8);
            this.xrLine7.StylePriority.UseForeColor = false;
            // 
            // xrLine6
            // 
            this.xrLine6.ForeColor = System.Drawing.Color.Gold;
            this.xrLine6.Location = new System.Drawing.Point(0, 155);
            this.xrLine6.Name = "xrLine6";
            this.xrLine6.Size = new System.Drawing.Size(304, 8);
            this.xrLine6.StylePriority.UseForeColor = false;
            // 
            // xrLine5
            // 
            this.xrLine5.ForeColor = System.Drawing.Color.Gold;
            this.xrLine5.Location = new System.Drawing.Point(0, 130);
            this.xrLine5.Name = "xrLine5";
            this.xrLine5.Size = new System.Drawing.Size(304, 8);
            this.xrLine5.StylePriority.UseForeColor = false;
            // 
            // xrLine4
            // 
            this.xrLine4.ForeColor = System.Drawing.Color.Gold;
            this.xrLine4.Location = new System.Drawing.Point(0, 105);
            this.xrLine4.Name = "xrLine4";
            this.xrLine4.Size = new System.Drawing.Size(304, 8);
            this.xrLine4.StylePriority.UseForeColor = false;
            // 
            // xrLine3
            // 
            this.xrLine3.ForeColor = System.Drawing.Color.Gold;
            this.xrLine3.Location = new System.Drawing.Point(0, 80);
            this.xrLine3.Name = "xrLine3";
            this.xrLine3.Size = new System.Drawing.Size(304, 8);
            this.xrLine3.StylePriority.UseForeColor = false;
            // 
            // xrLine2
            // 
            this.xrLine2.ForeColor = System.Drawing.Color.Gold;
            this.xrLine2.Location = new System.Drawing.Point(0, 55);
            this.xrLine2.Name = "xrLine2";
            this.xrLine2.Size = new System.Drawing.Size(304, 8);
            this.xrLine2.StylePriority.UseForeColor = false;
            // 
            // xrPanelElectricTitle
            // 
            this.xrPanelElectricTitle.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrPanelElectricTitle.BackColor = System.Drawing.Color.Gold;
            this.xrPanelElectricTitle.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel1});
            this.xrPanelElectricTitle.Location = new System.Drawing.Point(0, 0);
            this.xrPanelElectricTitle.Name = "xrPanelElectricTitle";
            this.xrPanelElectricTitle.Size = new System.Drawing.Size(305, 33);
            this.xrPanelElectricTitle.StylePriority.UseBackColor = false;
            // 
            // xrLabel1
            // 
            this.xrLabel1.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrLabel1.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Bold);
            this.xrLabel1.Location = new System.Drawing.Point(50, 8);
            this.xrLabel1.Name = "xrLabel1";
            this.xrLabel1.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel1.Size = new System.Drawing.Size(208, 17);
            this.xrLabel1.StylePriority.UseFont = false;
            this.xrLabel1.StylePriority.UseTextAlignment = false;
            this.xrLabel1.Text = "Entrata Corrente Continua";
            this.xrLabel1.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabel3
            // 
            this.xrLabel3.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel3.Location = new System.Drawing.Point(8, 38);
            this.xrLabel3.Name = "xrLabel3";
            this.xrLabel3.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel3.Size = new System.Drawing.Size(118, 25);
            this.xrLabel3.StylePriority.UseFont = false;
            this.xrLabel3.Text = "Potenza";
            // 
            // xrLabel4
            // 
            this.xrLabel4.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel4.Location = new System.Drawing.Point(8, 63);
            this.xrLabel4.Name = "xrLabel4";
            this.xrLabel4.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel4.Size = new System.Drawing.Size(118, 25);
            this.xrLabel4.StylePriority.UseFont = false;
            this.xrLabel4.Text = "Potenza massima";
            // 
            // xrLabel5
            // 
            this.xrLabel5.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel5.Location = new System.Drawing.Point(8, 88);
            this.xrLabel5.Name = "xrLabel5";
            this.xrLabel5.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel5.Size = new System.Drawing.Size(118, 25);
            this.xrLabel5.StylePriority.UseFont = false;
            this.xrLabel5.Text = "Potenza di soglia";
            // 
            // xrLabel6
            // 
            this.xrLabel6.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel6.Location = new System.Drawing.Point(8, 113);
            this.xrLabel6.Name = "xrLabel6";
            this.xrLabel6.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel6.Size = new System.Drawing.Size(159, 25);
            this.xrLabel6.StylePriority.UseFont = false;
            this.xrLabel6.Text = "Massima tensione da PV";
            // 
            // xrLabel7
            // 
            this.xrLabel7.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel7.Location = new System.Drawing.Point(8, 138);
            this.xrLabel7.Name = "xrLabel7";
            this.xrLabel7.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel7.Size = new System.Drawing.Size(159, 25);
            this.xrLabel7.StylePriority.UseFont = false;
            this.xrLabel7.Text = "Minima tensione Mppt";
            // 
            // xrLabel8
            // 
            this.xrLabel8.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel8.Location = new System.Drawing.Point(8, 163);
            this.xrLabel8.Name = "xrLabel8";
            this.xrLabel8.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel8.Size = new System.Drawing.Size(159, 25);
            this.xrLabel8.StylePriority.UseFont = false;
            this.xrLabel8.Text = "Massima tensione Mppt";
            // 
            // xrLabel14
            // 
            this.xrLabel14.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel14.Location = new System.Drawing.Point(8, 188);
            this.xrLabel14.Name = "xrLabel14";
            this.xrLabel14.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel14.Size = new System.Drawing.Size(201, 25);
            this.xrLabel14.StylePriority.UseFont = false;
            this.xrLabel14.Text = "Operatività";
            // 
            // xrLabelPowerDC
            // 
            this.xrLabelPowerDC.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabelPowerDC.Location = new System.Drawing.Point(210, 38);
            this.xrLabelPowerDC.Name = "xrLabelPowerDC";
            this.xrLabelPowerDC.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelPowerDC.Size = new System.Drawing.Size(58, 25);
            this.xrLabelPowerDC.StylePriority.UseFont = false;
            this.xrLabelPowerDC.StylePriority.UseTextAlignment = false;
            this.xrLabelPowerDC.Tag = "PowerDC";
            this.xrLabelPowerDC.Text = "0.0";
            this.xrLabelPowerDC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabelPowerDC.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabel_BeforePrint);
            // 
            // xrLabel18
            // 
            this.xrLabel18.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel18.Location = new System.Drawing.Point(270, 38);
            this.xrLabel18.Name = "xrLabel18";
            this.xrLabel18.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel18.Size = new System.Drawing.Size(28, 25);
            this.xrLabel18.StylePriority.UseFont = false;
            this.xrLabel18.StylePriority.UseTextAlignment = false;
            this.xrLabel18.Text = "kW";
            this.xrLabel18.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelMaxPowerDC
            // 
            this.xrLabelMaxPowerDC.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrLabelMaxPowerDC.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabelMaxPowerDC.Location = new System.Drawing.Point(210, 63);
            this.xrLabelMaxPowerDC.Name = "xrLabelMaxPowerDC";
            this.xrLabelMaxPowerDC.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelMaxPowerDC.Size = new System.Drawing.Size(58, 25);
            this.xrLabelMaxPowerDC.StylePriority.UseFont = false;
            this.xrLabelMaxPowerDC.StylePriority.UseTextAlignment = false;
            this.xrLabelMaxPowerDC.Tag = "MaxPowerDC";
            this.xrLabelMaxPowerDC.Text = "0.0";
            this.xrLabelMaxPowerDC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabelMaxPowerDC.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabel_BeforePrint);
            // 
            // xrLabel20
            // 
            this.xrLabel20.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel20.Location = new System.Drawing.Point(270, 63);
            this.xrLabel20.Name = "xrLabel20";
            this.xrLabel20.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel20.Size = new System.Drawing.Size(28, 25);
            this.xrLabel20.StylePriority.UseFont = false;
            this.xrLabel20.StylePriority.UseTextAlignment = false;
            this.xrLabel20.Text = "kW";
            this.xrLabel20.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelPowerThresholdDC
            // 
            this.xrLabelPowerThresholdDC.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrLabelPowerThresholdDC.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabelPowerThresholdDC.Location = new System.Drawing.Point(210, 88);
            this.xrLabelPowerThresholdDC.Name = "xrLabelPowerThresholdDC";
            this.xrLabelPowerThresholdDC.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelPowerThresholdDC.Size = new System.Drawing.Size(58, 25);
            this.xrLabelPowerThresholdDC.StylePriority.UseFont = false;
            this.xrLabelPowerThresholdDC.StylePriority.UseTextAlignment = false;
            this.xrLabelPowerThresholdDC.Tag = "PowerThresholdDC";
            this.xrLabelPowerThresholdDC.Text = "0.0";
            this.xrLabelPowerThresholdDC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabelPowerThresholdDC.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabel_BeforePrint);
            // 
            // xrLabelMaxVoltageDC
            // 
            this.xrLabelMaxVoltageDC.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabelMaxVoltageDC.Location = new System.Drawing.Point(210, 113);
            this.xrLabelMaxVoltageDC.Name = "xrLabelMaxVoltageDC";
            this.xrLabelMaxVoltageDC.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelMaxVoltageDC.Size = new System.Drawing.Size(58, 25);
            this.xrLabelMaxVoltageDC.StylePriority.UseFont = false;
            this.xrLabelMaxVoltageDC.StylePriority.UseTextAlignment = false;
            this.xrLabelMaxVoltageDC.Tag = "MaxVoltageDC";
            this.xrLabelMaxVoltageDC.Text = "0.0";
            this.xrLabelMaxVoltageDC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabelMaxVoltageDC.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabel_BeforePrint);
            // 
            // xrLabelMinMPPVoltDC
            // 
            this.xrLabelMinMPPVoltDC.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabelMinMPPVoltDC.Location = new System.Drawing.Point(210, 138);
            this.xrLabelMinMPPVoltDC.Name = "xrLabelMinMPPVoltDC";
            this.xrLabelMinMPPVoltDC.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelMinMPPVoltDC.Size = new System.Drawing.Size(58, 25);
            this.xrLabelMinMPPVoltDC.StylePriority.UseFont = false;
            this.xrLabelMinMPPVoltDC.StylePriority.UseTextAlignment = false;
            this.xrLabelMinMPPVoltDC.Tag = "MinMPPVoltDC";
            this.xrLabelMinMPPVoltDC.Text = "0.0";
            this.xrLabelMinMPPVoltDC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabelMinMPPVoltDC.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabel_BeforePrint);
            // 
            // xrLabelMaxMPPVoltDC
            // 
            this.xrLabelMaxMPPVoltDC.AnchorVertical = DevExpress.XtraReports.UI.VerticalAnchorStyles.Top;
            this.xrLabelMaxMPPVoltDC.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabelMaxMPPVoltDC.Location = new System.Drawing.Point(210, 163);
            this.xrLabelMaxMPPVoltDC.Name = "xrLabelMaxMPPVoltDC";
            this.xrLabelMaxMPPVoltDC.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelMaxMPPVoltDC.Size = new System.Drawing.Size(58, 25);
            this.xrLabelMaxMPPVoltDC.StylePriority.UseFont = false;
            this.xrLabelMaxMPPVoltDC.StylePriority.UseTextAlignment = false;
            this.xrLabelMaxMPPVoltDC.Tag = "MaxMPPVoltDC";
            this.xrLabelMaxMPPVoltDC.Text = "0.0";
            this.xrLabelMaxMPPVoltDC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabelMaxMPPVoltDC.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabel_BeforePrint);
            // 
            // xrLabel25
            // 
            this.xrLabel25.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel25.Location = new System.Drawing.Point(270, 88);
            this.xrLabel25.Name = "xrLabel25";
            this.xrLabel25.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel25.Size = new System.Drawing.Size(28, 25);
            this.xrLabel25.StylePriority.UseFont = false;
            this.xrLabel25.StylePriority.UseTextAlignment = false;
            this.xrLabel25.Text = "kW";
            this.xrLabel25.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel26
            // 
            this.xrLabel26.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel26.Location = new System.Drawing.Point(270, 113);
            this.xrLabel26.Name = "xrLabel26";
            this.xrLabel26.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel26.Size = new System.Drawing.Size(28, 25);
            this.xrLabel26.StylePriority.UseFont = false;
            this.xrLabel26.StylePriority.UseTextAlignment = false;
            this.xrLabel26.Text = "V";
            this.xrLabel26.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel27
            // 
            this.xrLabel27.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel27.Location = new System.Drawing.Point(270, 138);
            this.xrLabel27.Name = "xrLabel27";
            this.xrLabel27.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel27.Size = new System.Drawing.Size(28, 25);
            this.xrLabel27.StylePriority.UseFont = false;
            this.xrLabel27.StylePriority.UseTextAlignment = false;
            this.xrLabel27.Text = "V";
            this.xrLabel27.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabel28
            // 
            this.xrLabel28.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel28.Location = new System.Drawing.Point(270, 163);
            this.xrLabel28.Name = "xrLabel28";
            this.xrLabel28.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel28.Size = new System.Drawing.Size(28, 25);
            this.xrLabel28.StylePriority.UseFont = false;
            this.xrLabel28.StylePriority.UseTextAlignment = false;
            this.xrLabel28.Text = "V";
            this.xrLabel28.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleRight;
            // 
            // xrLabelInputOpModeDC
            // 
            this.xrLabelInputOpModeDC.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabelInputOpModeDC.Location = new System.Drawing.Point(210, 188);
            this.xrLabelInputOpModeDC.Name = "xrLabelInputOpModeDC";
            this.xrLabelInputOpModeDC.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelInputOpModeDC.Size = new System.Drawing.Size(85, 25);
            this.xrLabelInputOpModeDC.StylePriority.UseFont = false;
            this.xrLabelInputOpModeDC.StylePriority.UseTextAlignment = false;
            this.xrLabelInputOpModeDC.Tag = "InputOpModeDC";
            this.xrLabelInputOpModeDC.Text = " ";
            this.xrLabelInputOpModeDC.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabelInputOpModeDC.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabel_BeforePrint);
            // 
            // xrLabelBheaviourOutMPPWindow
            // 
            this.xrLabelBheaviourOutMPPWindow.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabelBheaviourOutMPPWindow.Location = new System.Drawing.Point(210, 213);
            this.xrLabelBheaviourOutMPPWindow.Name = "xrLabelBheaviourOutMPPWindow";
            this.xrLabelBheaviourOutMPPWindow.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelBheaviourOutMPPWindow.Size = new System.Drawing.Size(85, 25);
            this.xrLabelBheaviourOutMPPWindow.StylePriority.UseFont = false;
            this.xrLabelBheaviourOutMPPWindow.StylePriority.UseTextAlignment = false;
            this.xrLabelBheaviourOutMPPWindow.Tag = "BheaviourOutMPPWindow";
            this.xrLabelBheaviourOutMPPWindow.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabelBheaviourOutMPPWindow.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabel_BeforePrint);
            // 
            // xrLabelBheaviourAtMaxDCPower
            // 
            this.xrLabelBheaviourAtMaxDCPower.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabelBheaviourAtMaxDCPower.Location = new System.Drawing.Point(210, 238);
            this.xrLabelBheaviourAtMaxDCPower.Name = "xrLabelBheaviourAtMaxDCPower";
            this.xrLabelBheaviourAtMaxDCPower.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelBheaviourAtMaxDCPower.Size = new System.Drawing.Size(85, 25);
            this.xrLabelBheaviourAtMaxDCPower.StylePriority.UseFont = false;
            this.xrLabelBheaviourAtMaxDCPower.StylePriority.UseTextAlignment = false;
            this.xrLabelBheaviourAtMaxDCPower.Tag = "BheaviourAtMaxDCPower";
            this.xrLabelBheaviourAtMaxDCPower.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopRight;
            this.xrLabelBheaviourAtMaxDCPower.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabel_BeforePrint);
            // 
            // xrLabel16
            // 
            this.xrLabel16.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel16.Location = new System.Drawing.Point(8, 238);
            this.xrLabel16.Name = "xrLabel16";
            this.xrLabel16.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel16.Size = new System.Drawing.Size(201, 25);
            this.xrLabel16.StylePriority.UseFont = false;
            this.xrLabel16.Text = "Comportamento a massima potenza";
            // 
            // xrLabel15
            // 
            this.xrLabel15.Font = new System.Drawing.Font("Verdana", 8.25F);
            this.xrLabel15.Location = new System.Drawing.Point(8, 212);
            this.xrLabel15.Name = "xrLabel15";
            this.xrLabel15.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel15.Size = new System.Drawing.Size(201, 25);
            this.xrLabel15.StylePriority.UseFont = false;
            this.xrLabel15.Text = "Comportamento fuori finestra Mppt";
            // 
            // xrPanelTitle
            // 
            this.xrPanelTitle.BackColor = System.Drawing.Color.WhiteSmoke;
            this.xrPanelTitle.Controls.AddRange(new DevExpress.XtraReports.UI.XRControl[] {
            this.xrLabel40,
            this.xrLabelManufacturerWeb,
            this.xrLabel24,
            this.xrLabel23,
            this.xrLabelModel,
            this.xrLabelManufacturer});
            this.xrPanelTitle.Location = new System.Drawing.Point(8, 8);
            this.xrPanelTitle.Name = "xrPanelTitle";
            this.xrPanelTitle.Size = new System.Drawing.Size(633, 125);
            this.xrPanelTitle.StylePriority.UseBackColor = false;
            // 
            // xrLabel40
            // 
            this.xrLabel40.Font = new System.Drawing.Font("Verdana", 14.25F);
            this.xrLabel40.Location = new System.Drawing.Point(192, 9);
            this.xrLabel40.Name = "xrLabel40";
            this.xrLabel40.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel40.Size = new System.Drawing.Size(242, 25);
            this.xrLabel40.StylePriority.UseFont = false;
            this.xrLabel40.StylePriority.UseTextAlignment = false;
            this.xrLabel40.Text = "Inverter";
            this.xrLabel40.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // xrLabelManufacturerWeb
            // 
            this.xrLabelManufacturerWeb.Font = new System.Drawing.Font("Verdana", 9.75F);
            this.xrLabelManufacturerWeb.ForeColor = System.Drawing.Color.Blue;
            this.xrLabelManufacturerWeb.Location = new System.Drawing.Point(8, 67);
            this.xrLabelManufacturerWeb.Name = "xrLabelManufacturerWeb";
            this.xrLabelManufacturerWeb.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelManufacturerWeb.Size = new System.Drawing.Size(618, 25);
            this.xrLabelManufacturerWeb.StylePriority.UseFont = false;
            this.xrLabelManufacturerWeb.StylePriority.UseForeColor = false;
            this.xrLabelManufacturerWeb.Tag = "ManufacturerWeb";
            this.xrLabelManufacturerWeb.Text = "xrLabelManufacturerWeb";
            this.xrLabelManufacturerWeb.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabel_BeforePrint);
            // 
            // xrLabel24
            // 
            this.xrLabel24.Font = new System.Drawing.Font("Verdana", 14.25F);
            this.xrLabel24.Location = new System.Drawing.Point(8, 92);
            this.xrLabel24.Name = "xrLabel24";
            this.xrLabel24.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel24.Size = new System.Drawing.Size(158, 25);
            this.xrLabel24.StylePriority.UseFont = false;
            this.xrLabel24.Text = "Modello:";
            // 
            // xrLabel23
            // 
            this.xrLabel23.Font = new System.Drawing.Font("Verdana", 14.25F);
            this.xrLabel23.Location = new System.Drawing.Point(8, 42);
            this.xrLabel23.Name = "xrLabel23";
            this.xrLabel23.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabel23.Size = new System.Drawing.Size(158, 25);
            this.xrLabel23.StylePriority.UseFont = false;
            this.xrLabel23.Text = "Produttore:";
            // 
            // xrLabelModel
            // 
            this.xrLabelModel.Font = new System.Drawing.Font("Verdana", 14.25F);
            this.xrLabelModel.Location = new System.Drawing.Point(175, 92);
            this.xrLabelModel.Name = "xrLabelModel";
            this.xrLabelModel.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelModel.Size = new System.Drawing.Size(450, 25);
            this.xrLabelModel.StylePriority.UseFont = false;
            this.xrLabelModel.Tag = "Model";
            this.xrLabelModel.Text = "xrLabelModel";
            this.xrLabelModel.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabel_BeforePrint);
            // 
            // xrLabelManufacturer
            // 
            this.xrLabelManufacturer.Font = new System.Drawing.Font("Verdana", 14.25F);
            this.xrLabelManufacturer.Location = new System.Drawing.Point(175, 42);
            this.xrLabelManufacturer.Name = "xrLabelManufacturer";
            this.xrLabelManufacturer.Padding = new DevExpress.XtraPrinting.PaddingInfo(2, 2, 0, 0, 100F);
            this.xrLabelManufacturer.Size = new System.Drawing.Size(450, 25);
            this.xrLabelManufacturer.StylePriority.UseFont = false;
            this.xrLabelManufacturer.Tag = "Manufacturer";
            this.xrLabelManufacturer.Text = "xrLabelManufacturer";
            this.xrLabelManufacturer.BeforePrint += new System.Drawing.Printing.PrintEventHandler(this.xrLabel_BeforePrint);
            // 
            // PageHeader
            // 
            this.PageHeader.Height = 47;
            this.PageHeader.Name = "PageHeader";
            this.PageHeader.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageHeader.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 275;
            this.PageFooter.Name = "PageFooter";
            this.PageFooter.Padding = new DevExpress.XtraPrinting.PaddingInfo(0, 0, 0, 0, 100F);
            this.PageFooter.TextAlignment = DevExpress.XtraPrinting.TextAlignment.TopCenter;
            // 
            // ReportTechInverter
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.Detail,
            this.PageHeader,
            this.PageFooter});
            this.Version = "8.1";
            ((System.ComponentModel.ISupportInitialize)(this.xrChartEfficency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pointSeriesLabel5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesLabel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
		#endregion
	}
}
