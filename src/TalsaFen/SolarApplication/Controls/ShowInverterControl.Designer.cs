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
            this.xtraTabPageGeneral.Text = "Generale";
            this.xtraTabPageDC.Text = "Ingresso DC";
            this.xtraTabPageAC.Text = "Uscita AC";
            this.xtraTabPageMech.Text = "Dati meccanici";
            this.xtraTabPageCurve.Text = "Curva di efficienza";
            this.xtraTabPageGraph.Text = "Grafico";
            // 
            // fields, each editor tagged with the inverter property it shows
            // 
            int y = 10;
            AddRow(this.xtraTabPageGeneral, ref y, "Produttore", new DevExpress.XtraEditors.TextEdit(), "Manufacturer");
            AddRow(this.xtraTabPageGeneral, ref y, "Modello", new DevExpress.XtraEditors.TextEdit(), "Model");
            AddRow(this.xtraTabPageGeneral, ref y, "Sito web", this.hyperLinkEditWeb, "ManufacturerWeb");
            AddRow(this.xtraTabPageGeneral, ref y, "Paese", new DevExpress.XtraEditors.TextEdit(), "Country");
            AddRow(this.xtraTabPageGeneral, ref y, "Fonte dati", new DevExpress.XtraEditors.TextEdit(), "DataSource");
            AddRow(this.xtraTabPageGeneral, ref y, "Inizio commercializzazione", new DevExpress.XtraEditors.TextEdit(), "MarketIn");
            AddRow(this.xtraTabPageGeneral, ref y, "Fine commercializzazione", new DevExpress.XtraEditors.TextEdit(), "MarketOut");
            y = 10;
            AddRow(this.xtraTabPageDC, ref y, "Potenza nominale [kW]", new DevExpress.XtraEditors.TextEdit(), "PowerDC");
            AddRow(this.xtraTabPageDC, ref y, "Potenza massima [kW]", new DevExpress.XtraEditors.TextEdit(), "MaxPowerDC");
            AddRow(this.xtraTabPageDC, ref y, "Potenza di soglia [W]", new DevExpress.XtraEditors.TextEdit(), "PowerThresholdDC");
            AddRow(this.xtraTabPageDC, ref y, "Tensione MPP minima [V]", new DevExpress.XtraEditors.TextEdit(), "MinMPPVoltDC");
            AddRow(this.xtraTabPageDC, ref y, "Tensione MPP massima [V]", new DevExpress.XtraEditors.TextEdit(), "MaxMPPVoltDC");
            AddRow(this.xtraTabPageDC, ref y, "Tensione massima [V]", new DevExpress.XtraEditors.TextEdit(), "MaxVoltageDC");
            AddRow(this.xtraTabPageDC, ref y, "Corrente massima [A]", new DevExpress.XtraEditors.TextEdit(), "MaxCurrentDC");
            AddRow(this.xtraTabPageDC, ref y, "Tensione minima per la potenza [V]", new DevExpress.XtraEditors.TextEdit(), "MinVoltageForPowerDC");
            AddRow(this.xtraTabPageDC, ref y, "Ingressi", new DevExpress.XtraEditors.TextEdit(), "NInputDC");
            AddRow(this.xtraTabPageDC, ref y, "MPPT", new DevExpress.XtraEditors.TextEdit(), "NMppt");
            AddRow(this.xtraTabPageDC, ref y, "MPPT su ogni ingresso", new DevExpress.XtraEditors.CheckEdit(), "MpptInAnyInputDC");
            AddRow(this.xtraTabPageDC, ref y, "Modo di funzionamento", this.comboBoxEditInputOpModeDC, "InputOpModeDC");
            AddRow(this.xtraTabPageDC, ref y, "Alla potenza DC massima", this.comboBoxEditBheaviourAtMaxDCPower, "BheaviourAtMaxDCPower");
            AddRow(this.xtraTabPageDC, ref y, "Fuori dalla finestra MPP", this.comboBoxEditBheaviourOutMPPWindow, "BheaviourOutMPPWindow");
            y = 10;
            AddRow(this.xtraTabPageAC, ref y, "Potenza nominale [kW]", new DevExpress.XtraEditors.TextEdit(), "PowerAC");
            AddRow(this.xtraTabPageAC, ref y, "Potenza massima [kW]", new DevExpress.XtraEditors.TextEdit(), "MaxPowerAC");
            AddRow(this.xtraTabPageAC, ref y, "Corrente nominale [A]", new DevExpress.XtraEditors.TextEdit(), "CurrentAC");
            AddRow(this.xtraTabPageAC, ref y, "Corrente massima [A]", new DevExpress.XtraEditors.TextEdit(), "MaxCurrentAC");
            AddRow(this.xtraTabPageAC, ref y, "Tensione di uscita [V]", new DevExpress.XtraEditors.TextEdit(), "OutputVoltageAC");
            AddRow(this.xtraTabPageAC, ref y, "Fasi", this.comboBoxEditTypeAC, "TypeAC");
            AddRow(this.xtraTabPageAC, ref y, "Frequenza", this.comboBoxEditFrequencyAC, "FrequencyAC");
            AddRow(this.xtraTabPageAC, ref y, "Efficienza massima [%]", new DevExpress.XtraEditors.TextEdit(), "MaxEfficency");
            AddRow(this.xtraTabPageAC, ref y, "Efficienza europea [%]", new DevExpress.XtraEditors.TextEdit(), "EuroEfficency");
            AddRow(this.xtraTabPageAC, ref y, "Trasformatore di isolamento", new DevExpress.XtraEditors.CheckEdit(), "InsulationTransformer");
            y = 10;
            AddRow(this.xtraTabPageMech, ref y, "Altezza [mm]", new DevExpress.XtraEditors.TextEdit(), "DimHeight");
            AddRow(this.xtraTabPageMech, ref y, "Larghezza [mm]", new DevExpress.XtraEditors.TextEdit(), "DimWidth");
            AddRow(this.xtraTabPageMech, ref y, "Profondità [mm]", new DevExpress.XtraEditors.TextEdit(), "DimDepth");
            AddRow(this.xtraTabPageMech, ref y, "Peso [kg]", new DevExpress.XtraEditors.TextEdit(), "DimWeight");
            AddRow(this.xtraTabPageMech, ref y, "Prezzo unitario", new DevExpress.XtraEditors.TextEdit(), "PriceUnit");
            AddRow(this.xtraTabPageMech, ref y, "Informazioni", new DevExpress.XtraEditors.TextEdit(), "TechInfo");
            AddRow(this.xtraTabPageMech, ref y, "Protezioni", new DevExpress.XtraEditors.TextEdit(), "TechProtection");
            AddRow(this.xtraTabPageMech, ref y, "Display", new DevExpress.XtraEditors.TextEdit(), "TechDisplay");
            // 
            // efficiency curve points: power [kW] and efficiency [%] side by side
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
