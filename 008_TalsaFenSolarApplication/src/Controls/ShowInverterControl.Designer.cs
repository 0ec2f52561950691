namespace TalsaFen.SolarApplication.Controls
{
    partial class ShowInverterControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupControlData = new DevExpress.XtraEditors.GroupControl();
            this.MainTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageDC = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageAC = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageMech = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageCurve = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageGraph = new DevExpress.XtraTab.XtraTabPage();
            this.panelEfficency = new System.Windows.Forms.Panel();
            this.hyperLinkEditWeb = new DevExpress.XtraEditors.HyperLinkEdit();
            this.comboBoxEditTypeAC = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditFrequencyAC = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditInputOpModeDC = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditBheaviourAtMaxDCPower = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditBheaviourOutMPPWindow = new DevExpress.XtraEditors.ComboBoxEdit();
            this.SuspendLayout();
            // 
            // groupControlData
            // 
            this.groupControlData.Controls.Add(this.MainTabControl);
            this.groupControlData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlData.Name = "groupControlData";
            // 
            // MainTabControl
            // 
            this.MainTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MainTabControl.Name = "MainTabControl";
            this.MainTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageGeneral,
            this.xtraTabPageDC,
            this.xtraTabPageAC,
            this.xtraTabPageMech,
            this.xtraTabPageCurve,
            this.xtraTabPageGraph});
            this.MainTabControl.SelectedTabPage = this.xtraTabPageGeneral;
            this.xtraTabPageGeneral.Text = "General";
            this.xtraTabPageDC.Text = "DC input";
            this.xtraTabPageAC.Text = "AC output";
            this.xtraTabPageMech.Text = "Mechanical";
            this.xtraTabPageCurve.Text = "Efficiency curve";
            this.xtraTabPageGraph.Text = "Graph";
            // 
            // fields, each editor tagged with the inverter property it shows
            // 
            int y = 10;
            AddRow(this.xtraTabPageGeneral, ref y, "Manufacturer", new DevExpress.XtraEditors.TextEdit(), "Manufacturer");
            AddRow(this.xtraTabPageGeneral, ref y, "Model", new DevExpress.XtraEditors.TextEdit(), "Model");
            AddRow(this.xtraTabPageGeneral, ref y, "Web", this.hyperLinkEditWeb, "ManufacturerWeb");
            AddRow(this.xtraTabPageGeneral, ref y, "Country", new DevExpress.XtraEditors.TextEdit(), "Country");
            AddRow(this.xtraTabPageGeneral, ref y, "Data source", new DevExpress.XtraEditors.TextEdit(), "DataSource");
            AddRow(this.xtraTabPageGeneral, ref y, "Market in", new DevExpress.XtraEditors.TextEdit(), "MarketIn");
            AddRow(this.xtraTabPageGeneral, ref y, "Market out", new DevExpress.XtraEditors.TextEdit(), "MarketOut");
            y = 10;
            AddRow(this.xtraTabPageDC, ref y, "Rated power [kW]", new DevExpress.XtraEditors.TextEdit(), "PowerDC");
            AddRow(this.xtraTabPageDC, ref y, "Max power [kW]", new DevExpress.XtraEditors.TextEdit(), "MaxPowerDC");
            AddRow(this.xtraTabPageDC, ref y, "Threshold power [W]", new DevExpress.XtraEditors.TextEdit(), "PowerThresholdDC");
            AddRow(this.xtraTabPageDC, ref y, "Min MPP voltage [V]", new DevExpress.XtraEditors.TextEdit(), "MinMPPVoltDC");
            AddRow(this.xtraTabPageDC, ref y, "Max MPP voltage [V]", new DevExpress.XtraEditors.TextEdit(), "MaxMPPVoltDC");
            AddRow(this.xtraTabPageDC, ref y, "Max voltage [V]", new DevExpress.XtraEditors.TextEdit(), "MaxVoltageDC");
            AddRow(this.xtraTabPageDC, ref y, "Max current [A]", new DevExpress.XtraEditors.TextEdit(), "MaxCurrentDC");
            AddRow(this.xtraTabPageDC, ref y, "Min voltage for power [V]", new DevExpress.XtraEditors.TextEdit(), "MinVoltageForPowerDC");
            AddRow(this.xtraTabPageDC, ref y, "Inputs", new DevExpress.XtraEditors.TextEdit(), "NInputDC");
            AddRow(this.xtraTabPageDC, ref y, "MPPT", new DevExpress.XtraEditors.TextEdit(), "NMppt");
            AddRow(this.xtraTabPageDC, ref y, "MPPT on any input", new DevExpress.XtraEditors.CheckEdit(), "MpptInAnyInputDC");
            AddRow(this.xtraTabPageDC, ref y, "Operating mode", this.comboBoxEditInputOpModeDC, "InputOpModeDC");
            AddRow(this.xtraTabPageDC, ref y, "At max DC power", this.comboBoxEditBheaviourAtMaxDCPower, "BheaviourAtMaxDCPower");
            AddRow(this.xtraTabPageDC, ref y, "Out of MPP window", this.comboBoxEditBheaviourOutMPPWindow, "BheaviourOutMPPWindow");
            y = 10;
            AddRow(this.xtraTabPageAC, ref y, "Rated power [kW]", new DevExpress.XtraEditors.TextEdit(), "PowerAC");
            AddRow(this.xtraTabPageAC, ref y, "Max power [kW]", new DevExpress.XtraEditors.TextEdit(), "MaxPowerAC");
            AddRow(this.xtraTabPageAC, ref y, "Rated current [A]", new DevExpress.XtraEditors.TextEdit(), "CurrentAC");
            AddRow(this.xtraTabPageAC, ref y, "Max current [A]", new DevExpress.XtraEditors.TextEdit(), "MaxCurrentAC");
            AddRow(this.xtraTabPageAC, ref y, "Output voltage [V]", new DevExpress.XtraEditors.TextEdit(), "OutputVoltageAC");
            AddRow(this.xtraTabPageAC, ref y, "Phases", this.comboBoxEditTypeAC, "TypeAC");
            AddRow(this.xtraTabPageAC, ref y, "Frequency", this.comboBoxEditFrequencyAC, "FrequencyAC");
            AddRow(this.xtraTabPageAC, ref y, "Max efficiency [%]", new DevExpress.XtraEditors.TextEdit(), "MaxEfficency");
            AddRow(this.xtraTabPageAC, ref y, "Euro efficiency [%]", new DevExpress.XtraEditors.TextEdit(), "EuroEfficency");
            AddRow(this.xtraTabPageAC, ref y, "Insulation transformer", new DevExpress.XtraEditors.CheckEdit(), "InsulationTransformer");
            y = 10;
            AddRow(this.xtraTabPageMech, ref y, "Height [mm]", new DevExpress.XtraEditors.TextEdit(), "DimHeight");
            AddRow(this.xtraTabPageMech, ref y, "Width [mm]", new DevExpress.XtraEditors.TextEdit(), "DimWidth");
            AddRow(this.xtraTabPageMech, ref y, "Depth [mm]", new DevExpress.XtraEditors.TextEdit(), "DimDepth");
            AddRow(this.xtraTabPageMech, ref y, "Weight [kg]", new DevExpress.XtraEditors.TextEdit(), "DimWeight");
            AddRow(this.xtraTabPageMech, ref y, "Unit price", new DevExpress.XtraEditors.TextEdit(), "PriceUnit");
            AddRow(this.xtraTabPageMech, ref y, "Information", new DevExpress.XtraEditors.TextEdit(), "TechInfo");
            AddRow(this.xtraTabPageMech, ref y, "Protections", new DevExpress.XtraEditors.TextEdit(), "TechProtection");
            AddRow(this.xtraTabPageMech, ref y, "Display", new DevExpress.XtraEditors.TextEdit(), "TechDisplay");
            // 
            // efficiency curve points: power [kW] and efficiency [%]
            // 
            for (int i = 0; i < textEditCurveX.Length; i++)
            {
                textEditCurveX[i] = new DevExpress.XtraEditors.TextEdit();
                textEditCurveY[i] = new DevExpress.XtraEditors.TextEdit();
                textEditCurveX[i].Tag = i;
                textEditCurveY[i].Tag = i;
                textEditCurveX[i].SetBounds(10, 10 + 26 * i, 90, 20);
                textEditCurveY[i].SetBounds(110, 10 + 26 * i, 90, 20);
                textEditCurveX[i].EditValueChanged += new System.EventHandler(this.textEditCurve_EditValueChanged);
                textEditCurveY[i].EditValueChanged += new System.EventHandler(this.textEditCurve_EditValueChanged);
                this.xtraTabPageCurve.Controls.Add(textEditCurveX[i]);
                this.xtraTabPageCurve.Controls.Add(textEditCurveY[i]);
            }
            // 
            // panelEfficency
            // 
            this.panelEfficency.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEfficency.Name = "panelEfficency";
            this.xtraTabPageGraph.Controls.Add(this.panelEfficency);
            // 
            // ShowInverterControl
            // 
            this.Controls.Add(this.groupControlData);
            this.Name = "ShowInverterControl";
            this.Size = new System.Drawing.Size(460, 420);
            this.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ResumeLayout(false);
        }

        private void AddRow(System.Windows.Forms.Control page, ref int y, string caption, DevExpress.XtraEditors.BaseEdit edit, string property)
        {
            DevExpress.XtraEditors.LabelControl label = new DevExpress.XtraEditors.LabelControl();
            label.Text = caption;
            label.SetBounds(10, y + 3, 170, 16);
            edit.Tag = property;
            edit.SetBounds(190, y, 230, 20);
            page.Controls.Add(label);
            page.Controls.Add(edit);
            boundEdits.Add(edit);
            y += 26;
        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControlData;
        private DevExpress.XtraTab.XtraTabControl MainTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageGeneral;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDC;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageAC;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageMech;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCurve;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageGraph;
        private System.Windows.Forms.Panel panelEfficency;
        private DevExpress.XtraEditors.HyperLinkEdit hyperLinkEditWeb;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditTypeAC;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditFrequencyAC;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditInputOpModeDC;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBheaviourAtMaxDCPower;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditBheaviourOutMPPWindow;
        private DevExpress.XtraEditors.TextEdit[] textEditCurveX = new DevExpress.XtraEditors.TextEdit[TalsaFen.Solar.FTVElements.PVInverterFeature.MaxEfficiencyPoints];
        private DevExpress.XtraEditors.TextEdit[] textEditCurveY = new DevExpress.XtraEditors.TextEdit[TalsaFen.Solar.FTVElements.PVInverterFeature.MaxEfficiencyPoints];
        private System.Collections.Generic.List<DevExpress.XtraEditors.BaseEdit> boundEdits = new System.Collections.Generic.List<DevExpress.XtraEditors.BaseEdit>();
    }
}
