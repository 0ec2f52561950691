namespace TalsaFen.SolarApplication.Forms {
    public class DialogListElectric : BaseDialog {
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

        Application.PVApplication App;
        public DialogListElectric(Application.PVApplication app) {
            App = app;
            InitializeComponent();
            Init();
        }

        private void Init() {
            Application.Registry reg = new TalsaFen.SolarApplication.Application.Registry(App);
            IsViewList = reg.ElectricElemListType;
            xtraTabControl.SelectedTabPageIndex = reg.ElectricElemList;
            RegenGrid();
        }

        private bool IsViewList {
            get {
                return (radioGroupPartsList.SelectedIndex == 0);
            }
            set {
                radioGroupPartsList.SelectedIndex = (value) ? 0 : 1;
            }
        }

        private const int TAB_CABLES = 0;
        private const int TAB_SWITCH = 1;
        private const int TAB_BREAKER = 2;
        private const int TAB_DIODE = 3;
        private const int TAB_FUSE = 4;
        private const int TAB_DISCHARGER = 5;
        private const int TAB_TRANSFORMER = 6;

        private System.Data.DataTable GetTable(int idTab, bool isList) {
            Application.Tables Ts = new Application.Tables(App.Project);
            System.Data.DataTable table = null;
            switch(idTab) {
                case TAB_CABLES:
                    table = (isList) ? Ts.Cables("Cables") : Ts.PartsListCables("CablesList");
                    break;
                case TAB_SWITCH:
                    table = (isList) ? Ts.ElectricPanelComponents("Switch", typeof(TalsaFen.Solar.Electric.Switch)) : Ts.PartListElectricPanelComponents("SwitchPartList", typeof(TalsaFen.Solar.Electric.Switch));
                    break;
                case TAB_BREAKER:
                    table = (isList) ? Ts.ElectricPanelComponents("Breaker", typeof(TalsaFen.Solar.Electric.Breaker)) : Ts.PartListElectricPanelComponents("BreakerPartList", typeof(TalsaFen.Solar.Electric.Breaker));
                    break;
                case TAB_DIODE:
                    table = (isList) ? Ts.ElectricPanelComponents("Diode", typeof(TalsaFen.Solar.Electric.Diode)) : Ts.PartListElectricPanelComponents("DiodePartList", typeof(TalsaFen.Solar.Electric.Diode));
                    break;
                case TAB_FUSE:
                    table = (isList) ? Ts.ElectricPanelComponents("Fuse", typeof(TalsaFen.Solar.Electric.Fuse)) : Ts.PartListElectricPanelComponents("FusePartList", typeof(TalsaFen.Solar.Electric.Fuse));
                    break;
                case TAB_DISCHARGER:
                    table = (isList) ? Ts.ElectricPanelComponents("Discharger", typeof(TalsaFen.Solar.Electric.Discharger)) : Ts.PartListElectricPanelComponents("DischargerPartList", typeof(TalsaFen.Solar.Electric.Discharger));
                    break;
                case TAB_TRANSFORMER:
                    table = (isList) ? Ts.ElectricPanelComponents("Transformer", typeof(TalsaFen.Solar.Electric.Transformer)) : Ts.PartListElectricPanelComponents("TransformerPartList", typeof(TalsaFen.Solar.Electric.Transformer));
                    break;
            }
            return table;
        }

        private string AdditionalCaption(string field) {
            string result = field;
            if(field == "Len")
                result = Messages.TEXT_Lenght_m;
            else if(field == "Panel") {
                result = Messages.TEXT_Device;
            }
            else if(field == "Amount") {
                result = Messages.TEXT_Amount;
            }
            else if(field == "Length") {
                result = Messages.TEXT_Lenght_m;
            }
            else if(field == "LengthQuantity") {
                result = Messages.TEXT_QuantityLenght;
            }
            else if(field == "Material") {
                result = Messages.TEXT_Material;
            }
            else if(field == "NPhaseConductors") {
                result = Messages.TEXT_NPhaseConductors;
            }
            else if(field == "CableType") {
                result = Messages.TEXT_CableType;
            }
            else if(field == "CompleteCode") {
                result = Messages.TEXT_Mark;
            }
            else if(field == "Code") {
                result = Messages.TEXT_Mark;
            }
            else if(field == "DropVoltage") {
                result = Messages.TEXT_DropVoltage;
            }
            else if(field == "DissipatePower") {
                result = Messages.TEXT_DissipatePower;
            }
            else if(field == "Normative") {
                result = Messages.TEXT_Normative;
            }
            else if(field == "Installation") {
                result = Messages.TEXT_CableInstallation;
            }
            else if(field == "Arrangement") {
                result = Messages.TEXT_CableArrangement;
            }
            else if(field == "Insulation") {
                result = Messages.TEXT_Insulation;
            }
            else if(field == "NCircuit") {
                result = Messages.TEXT_NCircuitProxy;
            }
            else if(field == "NNeutralConductors") {
                result = Messages.TEXT_NNeutralConductors;
            }
            else if(field == "NPEConductors") {
                result = Messages.TEXT_NPEConductors;
            }
            else if(field == "SectionPE") {
                result = Messages.TEXT_SectionPE;
            }
            else if(field == "SectionNeutral") {
                result = Messages.TEXT_SectionNeutral;
            }
            else if(field == "CabDBCode") {
                result = Messages.TEXT_Code;
            }
            else if(field == "CabFormation") {
                result = Messages.TEXT_CabFormation;
            }
            else if(field == "CabDesignation") {
                result = Messages.TEXT_CabDesignation;
            }
            else if(field == "CabDescription") {
                result = Messages.TEXT_CabDescription;
            }
            return result;
        }

        private void ChangeCaption(DevExpress.XtraGrid.Columns.GridColumnCollection columns, string field, TalsaFen.Solar.Electric.ElectricComponent eComponent) {
            DevExpress.XtraGrid.Columns.GridColumn column = columns[field];
            if(column != null && eComponent != null) {
                string caption = eComponent.Caption(field).Trim();
                column.Caption = (caption != "") ? caption : AdditionalCaption(field);
            }
        }

        private void ColumnsSettings(int idTab, bool isList) {
            System.Data.DataTable table = gridControlComponents.DataSource as System.Data.DataTable;
            if(table != null) {
                TalsaFen.Solar.Electric.ElectricComponent eComponent = null;
                try {
                    switch(idTab) {
                        case TAB_CABLES:
                            eComponent = new TalsaFen.Solar.Electric.Cables.Cable(null, 0);
                            if(IsViewList) {
                                gridViewStd.Columns["LengthMinus"].Visible = false;
                                gridViewStd.Columns["LengthPlus"].Visible = false;
                                gridViewStd.Columns["MaxDropVoltage"].Visible = false;
                                gridViewStd.Columns["Temperature"].Visible = false;
                                gridViewStd.Columns["Task"].Visible = false;
                                gridViewStd.Columns["DescLink"].Visible = false;
                                gridViewStd.Columns["NConductor"].Visible = false;
                                gridViewStd.Columns["IsAc"].Visible = false;
                            }
                            else {
                                gridViewStd.Columns["Current"].Visible = false;
                                gridViewStd.Columns["Len"].VisibleIndex = 3;
                            }
                            break;
                        case TAB_SWITCH:
                            eComponent = new TalsaFen.Solar.Electric.Switch(null, 0);
                            gridViewStd.Columns[(IsViewList) ? "Panel" : "Amount"].VisibleIndex = 0;
                            gridViewStd.Columns["Differential"].Visible = false;
                            gridViewStd.Columns["MagnetoThermic"].Visible = false;
                            break;
                        case TAB_BREAKER:
                            eComponent = new TalsaFen.Solar.Electric.Breaker(null, 0);
                            gridViewStd.Columns[(IsViewList) ? "Panel" : "Amount"].VisibleIndex = 0;
                            break;
                        case TAB_DIODE:
                            eComponent = new TalsaFen.Solar.Electric.Diode(null, 0);
                            gridViewStd.Columns[(IsViewList) ? "Panel" : "Amount"].VisibleIndex = 0;
                            break;
                        case TAB_FUSE:
                            eComponent = new TalsaFen.Solar.Electric.Fuse(null, 0);
                            gridViewStd.Columns[(IsViewList) ? "Panel" : "Amount"].VisibleIndex = 0;
                            break;
                        case TAB_DISCHARGER:
                            eComponent = new TalsaFen.Solar.Electric.Discharger(null, 0);
                            gridViewStd.Columns[(IsViewList) ? "Panel" : "Amount"].VisibleIndex = 0;
                            break;
                        case TAB_TRANSFORMER:
                            eComponent = new TalsaFen.Solar.Electric.Transformer(null);
                            gridViewStd.Columns[(IsViewList) ? "Panel" : "Amount"].VisibleIndex = 0;
                            break;
                    }
                    gridViewStd.Columns["CompleteCode"].Visible = IsViewList;
                    gridViewStd.Columns["Code"].Visible = false;
                }
                catch(System.Exception) {
                }
                System.Collections.ArrayList colNamelist = new System.Collections.ArrayList();
                foreach(System.Data.DataColumn col in table.Columns) {
                    colNamelist.Add(col.Caption);
                }
                foreach(string fieldName in colNamelist) {
                    ChangeCaption(gridViewStd.Columns, fieldName, eComponent);
                }
            }
        }

        private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) {
            int index = xtraTabControl.SelectedTabPageIndex;
            RegenGrid(GetTable(index, IsViewList), index);
            gridViewStd.SelectRow(0);
            if(index >= 0) {
                Application.Registry reg = new TalsaFen.SolarApplication.Application.Registry(App);
                reg.ElectricElemList = xtraTabControl.SelectedTabPageIndex;
            }
        }

        private void RegenGrid(System.Data.DataTable table, int idpage) {
            gridViewStd.Columns.Clear();
            if(table != null && idpage >= 0) {
                gridControlComponents.DataSource = table;
                ColumnsSettings(idpage, IsViewList);
                gridViewStd.BestFitColumns();
                simpleButtonExportXLS.Enabled = true;
            }
            else {
                gridControlComponents.DataSource = null;
                simpleButtonExportXLS.Enabled = false;
            }
            gridViewStd.RefreshData();
        }

        private void RegenGrid() {
            int index = xtraTabControl.SelectedTabPageIndex;
            RegenGrid(GetTable(index, IsViewList), index);
        }

        private void radioGroupPartsList_SelectedIndexChanged(object sender, System.EventArgs e) {
            Application.Registry reg = new TalsaFen.SolarApplication.Application.Registry(App);
            reg.ElectricElemListType = IsViewList;
            RegenGrid();
        }

        private void simpleButtonExportXLS_Click(object sender, System.EventArgs e) {
            System.Data.DataTable table = gridControlComponents.DataSource as System.Data.DataTable;
            if(table != null) {
                System.Windows.Forms.SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog();
                Application.Registry reg = new TalsaFen.SolarApplication.Application.Registry(App);
                dlg.Filter = Messages.TEXT_FilterXLS;
                dlg.Title = Messages.TEXT_ExportXLS;
                dlg.CheckFileExists = false;
                dlg.OverwritePrompt = true;
                if(dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK) {
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    if(!TalsaFen.SolarApplication.Tools.ExportViewToXLS(gridViewStd, dlg.FileName)) {
                        TalsaFen.Windows.MessageWin.Error(Messages.MSG_ErrorOnExportXLS, dlg.FileName);
                    }
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                }
            }
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogListElectric));
            this.panelControlButtons = new DevExpress.XtraEditors.PanelControl();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlComponents = new DevExpress.XtraGrid.GridControl();
            this.gridViewStd = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageCables = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageSwitch = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageBreaker = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageDiodes = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageFuses = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageDischarger = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageTransformer = new DevExpress.XtraTab.XtraTabPage();
            this.radioGroupPartsList = new DevExpress.XtraEditors.RadioGroup();
            this.simpleButtonExportXLS = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).BeginInit();
            this.panelControlButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlComponents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPartsList.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlButtons
            // 
            this.panelControlButtons.Controls.Add(this.simpleButtonCancel);
            resources.ApplyResources(this.panelControlButtons, "panelControlButtons");
            this.panelControlButtons.Name = "panelControlButtons";
            // 
            // simpleButtonCancel
            // 
            resources.ApplyResources(this.simpleButtonCancel, "simpleButtonCancel");
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            // 
            // gridControlComponents
            // 
            resources.ApplyResources(this.gridControlComponents, "gridControlComponents");
            // 
            // gridControlComponents.EmbeddedNavigator
            // 
            this.gridControlComponents.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlComponents.EmbeddedNavigator.Margin")));
            this.gridControlComponents.MainView = this.gridViewStd;
            this.gridControlComponents.Name = "gridControlComponents";
            this.gridControlComponents.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewStd});
            // 
            // gridViewStd
            // 
            this.gridViewStd.Appearance.Row.Options.UseTextOptions = true;
            this.gridViewStd.Appearance.Row.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridViewStd.GridControl = this.gridControlComponents;
            this.gridViewStd.Name = "gridViewStd";
            this.gridViewStd.OptionsBehavior.Editable = false;
            this.gridViewStd.OptionsCustomization.AllowFilter = false;
            this.gridViewStd.OptionsMenu.EnableColumnMenu = false;
            this.gridViewStd.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewStd.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewStd.OptionsView.ColumnAutoWidth = false;
            this.gridViewStd.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewStd.OptionsView.ShowIndicator = false;
            // 
            // xtraTabControl
            // 
            resources.ApplyResources(this.xtraTabControl, "xtraTabControl");
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPageCables;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageCables,
            this.xtraTabPageSwitch,
            this.xtraTabPageBreaker,
            this.xtraTabPageDiodes,
            this.xtraTabPageFuses,
            this.xtraTabPageDischarger,
            this.xtraTabPageTransformer});
            this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            // 
            // xtraTabPageCables
            // 
            this.xtraTabPageCables.Image = global::TalsaFen.SolarApplication.Properties.Resources.Cable;
            this.xtraTabPageCables.Name = "xtraTabPageCables";
            resources.ApplyResources(this.xtraTabPageCables, "xtraTabPageCables");
            // 
            // xtraTabPageSwitch
            // 
            this.xtraTabPageSwitch.Image = global::TalsaFen.SolarApplication.Properties.Resources.Switch;
            this.xtraTabPageSwitch.Name = "xtraTabPageSwitch";
            resources.ApplyResources(this.xtraTabPageSwitch, "xtraTabPageSwitch");
            // 
            // xtraTabPageBreaker
            // 
            this.xtraTabPageBreaker.Image = global::TalsaFen.SolarApplication.Properties.Resources.Breaker;
            this.xtraTabPageBreaker.Name = "xtraTabPageBreaker";
            resources.ApplyResources(this.xtraTabPageBreaker, "xtraTabPageBreaker");
            // 
            // xtraTabPageDiodes
            // 
            this.xtraTabPageDiodes.Image = global::TalsaFen.SolarApplication.Properties.Resources.Diodo;
            this.xtraTabPageDiodes.Name = "xtraTabPageDiodes";
            resources.ApplyResources(this.xtraTabPageDiodes, "xtraTabPageDiodes");
            // 
            // xtraTabPageFuses
            // 
            this.xtraTabPageFuses.Image = global::TalsaFen.SolarApplication.Properties.Resources.Fusibile;
            this.xtraTabPageFuses.Name = "xtraTabPageFuses";
            resources.ApplyResources(this.xtraTabPageFuses, "xtraTabPageFuses");
            // 
            // xtraTabPageDischarger
            // 
            this.xtraTabPageDischarger.Image = global::TalsaFen.SolarApplication.Properties.Resources.Discharger;
            this.xtraTabPageDischarger.Name = "xtraTabPageDischarger";
            resources.ApplyResources(this.xtraTabPageDischarger, "xtraTabPageDischarger");
            // 
            // xtraTabPageTransformer
            // 
            this.xtraTabPageTransformer.Image = global::TalsaFen.SolarApplication.Properties.Resources.Transformer;
            this.xtraTabPageTransformer.Name = "xtraTabPageTransformer";
            resources.ApplyResources(this.xtraTabPageTransformer, "xtraTabPageTransformer");
            // 
            // radioGroupPartsList
            // 
            resources.ApplyResources(this.radioGroupPartsList, "radioGroupPartsList");
            this.radioGroupPartsList.Name = "radioGroupPartsList";
            this.radioGroupPartsList.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radioGroupPartsList.Properties.Appearance.BackColor")));
            this.radioGroupPartsList.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupPartsList.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupPartsList.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupPartsList.Properties.Items"))), resources.GetString("radioGroupPartsList.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("radioGroupPartsList.Properties.Items2"))), resources.GetString("radioGroupPartsList.Properties.Items3"))});
            this.radioGroupPartsList.SelectedIndexChanged += new System.EventHandler(this.radioGroupPartsList_SelectedIndexChanged);
            // 
            // simpleButtonExportXLS
            // 
            resources.ApplyResources(this.simpleButtonExportXLS, "simpleButtonExportXLS");
            this.simpleButtonExportXLS.Image = global::TalsaFen.SolarApplication.Properties.Resources.ExportXls;
            this.simpleButtonExportXLS.Name = "simpleButtonExportXLS";
            this.simpleButtonExportXLS.Click += new System.EventHandler(this.simpleButtonExportXLS_Click);
            // 
            // DialogListElectric
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.simpleButtonExportXLS);
            this.Controls.Add(this.radioGroupPartsList);
            this.Controls.Add(this.gridControlComponents);
            this.Controls.Add(this.xtraTabControl);
            this.Controls.Add(this.panelControlButtons);
            this.HelpButton = true;
            this.MinimizeBox = false;
            this.Name = "DialogListElectric";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.panelControlButtons)).EndInit();
            this.panelControlButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlComponents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPartsList.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControlButtons;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraGrid.GridControl gridControlComponents;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStd;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCables;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDiodes;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSwitch;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageBreaker;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageFuses;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDischarger;
        private DevExpress.XtraEditors.RadioGroup radioGroupPartsList;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExportXLS;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageTransformer;
    }
}
