namespace TalsaFen.SolarApplication.Controls
{
    partial class CompatibilitySchemaControl
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompatibilitySchemaControl));
            this.gridControlCompatibility = new DevExpress.XtraGrid.GridControl();
            this.gridViewCompatibility = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.panelPVFieldResult = new System.Windows.Forms.Panel();
            this.labelControlMaxCurrent = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMaxVoltage = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPower = new DevExpress.XtraEditors.LabelControl();
            this.labelControlModArea = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNTotMod = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNMod = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNStr = new DevExpress.XtraEditors.LabelControl();
            this.labelControlResNTotModules = new DevExpress.XtraEditors.LabelControl();
            this.labelControlResModules = new DevExpress.XtraEditors.LabelControl();
            this.labelControlResStrings = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMaxCurrentDC = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMaxVoltageDC = new DevExpress.XtraEditors.LabelControl();
            this.labelResAreaModules = new DevExpress.XtraEditors.LabelControl();
            this.labelControlResMaxPower = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCompatibility)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCompatibility)).BeginInit();
            this.panelPVFieldResult.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControlCompatibility
            // 
            resources.ApplyResources(this.gridControlCompatibility, "gridControlCompatibility");
            this.gridControlCompatibility.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlCompatibility.EmbeddedNavigator.Margin")));
            this.gridControlCompatibility.MainView = this.gridViewCompatibility;
            this.gridControlCompatibility.Name = "gridControlCompatibility";
            this.gridControlCompatibility.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCompatibility});
            // 
            // gridViewCompatibility
            // 
            this.gridViewCompatibility.GridControl = this.gridControlCompatibility;
            this.gridViewCompatibility.Name = "gridViewCompatibility";
            this.gridViewCompatibility.OptionsBehavior.Editable = false;
            this.gridViewCompatibility.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewCompatibility.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewCompatibility.OptionsCustomization.AllowFilter = false;
            this.gridViewCompatibility.OptionsCustomization.AllowGroup = false;
            this.gridViewCompatibility.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewCompatibility.OptionsCustomization.AllowSort = false;
            this.gridViewCompatibility.OptionsMenu.EnableColumnMenu = false;
            this.gridViewCompatibility.OptionsMenu.EnableFooterMenu = false;
            this.gridViewCompatibility.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewCompatibility.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewCompatibility.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewCompatibility.OptionsSelection.InvertSelection = true;
            this.gridViewCompatibility.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CellSelect;
            this.gridViewCompatibility.OptionsView.ColumnAutoWidth = false;
            this.gridViewCompatibility.OptionsView.ShowColumnHeaders = false;
            this.gridViewCompatibility.OptionsView.ShowGroupPanel = false;
            this.gridViewCompatibility.OptionsView.ShowHorzLines = false;
            this.gridViewCompatibility.OptionsView.ShowIndicator = false;
            this.gridViewCompatibility.OptionsView.ShowVertLines = false;
            this.gridViewCompatibility.RowHeight = 30;
            this.gridViewCompatibility.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewCompatibility_RowCellClick);
            this.gridViewCompatibility.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gridViewCompatibility_CustomDrawCell);
            this.gridViewCompatibility.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewCompatibility_CustomUnboundColumnData);
            // 
            // panelPVFieldResult
            // 
            resources.ApplyResources(this.panelPVFieldResult, "panelPVFieldResult");
            this.panelPVFieldResult.Controls.Add(this.labelControlMaxCurrent);
            this.panelPVFieldResult.Controls.Add(this.labelControlMaxVoltage);
            this.panelPVFieldResult.Controls.Add(this.labelControlPower);
            this.panelPVFieldResult.Controls.Add(this.labelControlModArea);
            this.panelPVFieldResult.Controls.Add(this.labelControlNTotMod);
            this.panelPVFieldResult.Controls.Add(this.labelControlNMod);
            this.panelPVFieldResult.Controls.Add(this.labelControlNStr);
            this.panelPVFieldResult.Controls.Add(this.labelControlResNTotModules);
            this.panelPVFieldResult.Controls.Add(this.labelControlResModules);
            this.panelPVFieldResult.Controls.Add(this.labelControlResStrings);
            this.panelPVFieldResult.Controls.Add(this.labelControlMaxCurrentDC);
            this.panelPVFieldResult.Controls.Add(this.labelControlMaxVoltageDC);
            this.panelPVFieldResult.Controls.Add(this.labelResAreaModules);
            this.panelPVFieldResult.Controls.Add(this.labelControlResMaxPower);
            this.panelPVFieldResult.Name = "panelPVFieldResult";
            // 
            // labelControlMaxCurrent
            // 
            this.labelControlMaxCurrent.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlMaxCurrent.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControlMaxCurrent, "labelControlMaxCurrent");
            this.labelControlMaxCurrent.Name = "labelControlMaxCurrent";
            // 
            // labelControlMaxVoltage
            // 
            this.labelControlMaxVoltage.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlMaxVoltage.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControlMaxVoltage, "labelControlMaxVoltage");
            this.labelControlMaxVoltage.Name = "labelControlMaxVoltage";
            // 
            // labelControlPower
            // 
            this.labelControlPower.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlPower.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControlPower, "labelControlPower");
            this.labelControlPower.Name = "labelControlPower";
            // 
            // labelControlModArea
            // 
            this.labelControlModArea.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlModArea.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControlModArea, "labelControlModArea");
            this.labelControlModArea.Name = "labelControlModArea";
            // 
            // labelControlNTotMod
            // 
            this.labelControlNTotMod.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlNTotMod.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControlNTotMod, "labelControlNTotMod");
            this.labelControlNTotMod.Name = "labelControlNTotMod";
            // 
            // labelControlNMod
            // 
            this.labelControlNMod.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlNMod.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControlNMod, "labelControlNMod");
            this.labelControlNMod.Name = "labelControlNMod";
            // 
            // labelControlNStr
            // 
            this.labelControlNStr.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelControlNStr.Appearance.ForeColor")));
            resources.ApplyResources(this.labelControlNStr, "labelControlNStr");
            this.labelControlNStr.Name = "labelControlNStr";
            // 
            // labelControlResNTotModules
            // 
            resources.ApplyResources(this.labelControlResNTotModules, "labelControlResNTotModules");
            this.labelControlResNTotModules.Name = "labelControlResNTotModules";
            // 
            // labelControlResModules
            // 
            this.labelControlResModules.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlResModules.Appearance.Font")));
            resources.ApplyResources(this.labelControlResModules, "labelControlResModules");
            this.labelControlResModules.Name = "labelControlResModules";
            // 
            // labelControlResStrings
            // 
            this.labelControlResStrings.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControlResStrings.Appearance.Font")));
            resources.ApplyResources(this.labelControlResStrings, "labelControlResStrings");
            this.labelControlResStrings.Name = "labelControlResStrings";
            // 
            // labelControlMaxCurrentDC
            // 
            resources.ApplyResources(this.labelControlMaxCurrentDC, "labelControlMaxCurrentDC");
            this.labelControlMaxCurrentDC.Name = "labelControlMaxCurrentDC";
            // 
            // labelControlMaxVoltageDC
            // 
            resources.ApplyResources(this.labelControlMaxVoltageDC, "labelControlMaxVoltageDC");
            this.labelControlMaxVoltageDC.Name = "labelControlMaxVoltageDC";
            // 
            // labelResAreaModules
            // 
            resources.ApplyResources(this.labelResAreaModules, "labelResAreaModules");
            this.labelResAreaModules.Name = "labelResAreaModules";
            // 
            // labelControlResMaxPower
            // 
            resources.ApplyResources(this.labelControlResMaxPower, "labelControlResMaxPower");
            this.labelControlResMaxPower.Name = "labelControlResMaxPower";
            // 
            // CompatibilitySchemaControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.gridControlCompatibility);
            this.Controls.Add(this.panelPVFieldResult);
            this.MinimumSize = new System.Drawing.Size(863, 322);
            this.Name = "CompatibilitySchemaControl";
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCompatibility)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCompatibility)).EndInit();
            this.panelPVFieldResult.ResumeLayout(false);
            this.panelPVFieldResult.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlCompatibility;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCompatibility;
        private System.Windows.Forms.Panel panelPVFieldResult;
        private DevExpress.XtraEditors.LabelControl labelControlResNTotModules;
        private DevExpress.XtraEditors.LabelControl labelControlResModules;
        private DevExpress.XtraEditors.LabelControl labelControlResStrings;
        private DevExpress.XtraEditors.LabelControl labelControlMaxCurrentDC;
        private DevExpress.XtraEditors.LabelControl labelControlMaxVoltageDC;
        private DevExpress.XtraEditors.LabelControl labelResAreaModules;
        private DevExpress.XtraEditors.LabelControl labelControlResMaxPower;
        private DevExpress.XtraEditors.LabelControl labelControlNMod;
        private DevExpress.XtraEditors.LabelControl labelControlNStr;
        private DevExpress.XtraEditors.LabelControl labelControlNTotMod;
        private DevExpress.XtraEditors.LabelControl labelControlModArea;
        private DevExpress.XtraEditors.LabelControl labelControlPower;
        private DevExpress.XtraEditors.LabelControl labelControlMaxCurrent;
        private DevExpress.XtraEditors.LabelControl labelControlMaxVoltage;
    }
}
