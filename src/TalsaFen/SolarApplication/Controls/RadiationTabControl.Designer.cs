namespace TalsaFen.SolarApplication.Controls
{
    partial class RadiationTabControl
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlRad;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageData;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageGraph;
        private System.Windows.Forms.Panel panelGraph;
        private System.Windows.Forms.GroupBox groupBoxUnit;
        private System.Windows.Forms.RadioButton radioButtonKWhMonth;
        private System.Windows.Forms.RadioButton radioButtonKWhDay;
        private System.Windows.Forms.GroupBox groupBoxYear;
        private DevExpress.XtraEditors.TextEdit textEditGlobal;
        private DevExpress.XtraEditors.TextEdit textEditDiffuse;
        private DevExpress.XtraEditors.TextEdit textEditDirect;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit textEditHeight;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEditLongitude;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEditLatitude;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelLocation;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSunPos;
        private System.Windows.Forms.Panel panelSunPos;
        private DevExpress.XtraEditors.TextEdit textEditTableSource;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.GroupControl groupControlRadiationGraph;
		private DevExpress.XtraGrid.GridControl gridControlRadiations;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewRadiation;
		private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView2;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private System.Windows.Forms.GroupBox groupBoxRefLocation;
        private DevExpress.XtraEditors.SpinEdit spinEditTmax;
        private DevExpress.XtraEditors.PictureEdit pictureEditTempWarning;
        private DevExpress.XtraEditors.SpinEdit spinEditTmin;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxFirstNearLocation;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxSecondNearLocation;
        private DevExpress.XtraEditors.PictureEdit pictureEditLocRefWarning;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RadiationTabControl));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.xtraTabControlRad = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageData = new DevExpress.XtraTab.XtraTabPage();
            this.spinEditTmin = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditTmax = new DevExpress.XtraEditors.SpinEdit();
            this.pictureEditTempWarning = new DevExpress.XtraEditors.PictureEdit();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.groupBoxRefLocation = new System.Windows.Forms.GroupBox();
            this.pictureEditLocRefWarning = new DevExpress.XtraEditors.PictureEdit();
            this.comboBoxSecondNearLocation = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxFirstNearLocation = new DevExpress.XtraEditors.ComboBoxEdit();
            this.groupControlRadiationGraph = new DevExpress.XtraEditors.GroupControl();
            this.gridControlRadiations = new DevExpress.XtraGrid.GridControl();
            this.gridViewRadiation = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.advBandedGridView2 = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.textEditTableSource = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelLocation = new DevExpress.XtraEditors.LabelControl();
            this.groupBoxUnit = new System.Windows.Forms.GroupBox();
            this.radioButtonKWhMonth = new System.Windows.Forms.RadioButton();
            this.radioButtonKWhDay = new System.Windows.Forms.RadioButton();
            this.groupBoxYear = new System.Windows.Forms.GroupBox();
            this.textEditGlobal = new DevExpress.XtraEditors.TextEdit();
            this.textEditDiffuse = new DevExpress.XtraEditors.TextEdit();
            this.textEditDirect = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEditHeight = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEditLongitude = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditLatitude = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageGraph = new DevExpress.XtraTab.XtraTabPage();
            this.panelGraph = new System.Windows.Forms.Panel();
            this.xtraTabPageSunPos = new DevExpress.XtraTab.XtraTabPage();
            this.panelSunPos = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlRad)).BeginInit();
            this.xtraTabControlRad.SuspendLayout();
            this.xtraTabPageData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTmin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTmax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditTempWarning.Properties)).BeginInit();
            this.groupBoxRefLocation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditLocRefWarning.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxSecondNearLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxFirstNearLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRadiationGraph)).BeginInit();
            this.groupControlRadiationGraph.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRadiations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRadiation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTableSource.Properties)).BeginInit();
            this.groupBoxUnit.SuspendLayout();
            this.groupBoxYear.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGlobal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDiffuse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDirect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLongitude.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLatitude.Properties)).BeginInit();
            this.xtraTabPageGraph.SuspendLayout();
            this.xtraTabPageSunPos.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControlRad
            // 
            resources.ApplyResources(this.xtraTabControlRad, "xtraTabControlRad");
            this.xtraTabControlRad.Name = "xtraTabControlRad";
            this.xtraTabControlRad.SelectedTabPage = this.xtraTabPageData;
            this.xtraTabControlRad.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageData,
            this.xtraTabPageGraph,
            this.xtraTabPageSunPos});
            // 
            // xtraTabPageData
            // 
            this.xtraTabPageData.Controls.Add(this.spinEditTmin);
            this.xtraTabPageData.Controls.Add(this.spinEditTmax);
            this.xtraTabPageData.Controls.Add(this.pictureEditTempWarning);
            this.xtraTabPageData.Controls.Add(this.groupBoxRefLocation);
            this.xtraTabPageData.Controls.Add(this.groupControlRadiationGraph);
            this.xtraTabPageData.Controls.Add(this.textEditTableSource);
            this.xtraTabPageData.Controls.Add(this.labelControl9);
            this.xtraTabPageData.Controls.Add(this.labelLocation);
            this.xtraTabPageData.Controls.Add(this.groupBoxUnit);
            this.xtraTabPageData.Controls.Add(this.groupBoxYear);
            this.xtraTabPageData.Controls.Add(this.labelControl5);
            this.xtraTabPageData.Controls.Add(this.labelControl4);
            this.xtraTabPageData.Controls.Add(this.textEditHeight);
            this.xtraTabPageData.Controls.Add(this.labelControl3);
            this.xtraTabPageData.Controls.Add(this.textEditLongitude);
            this.xtraTabPageData.Controls.Add(this.labelControl2);
            this.xtraTabPageData.Controls.Add(this.textEditLatitude);
            this.xtraTabPageData.Controls.Add(this.labelControl1);
            resources.ApplyResources(this.xtraTabPageData, "xtraTabPageData");
            this.xtraTabPageData.Name = "xtraTabPageData";
            // 
            // spinEditTmin
            // 
            resources.ApplyResources(this.spinEditTmin, "spinEditTmin");
            this.spinEditTmin.Name = "spinEditTmin";
            this.spinEditTmin.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("spinEditTmin.Properties.Appearance.ForeColor")));
            this.spinEditTmin.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditTmin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditTmin.Properties.Mask.EditMask = resources.GetString("spinEditTmin.Properties.Mask.EditMask");
            this.spinEditTmin.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditTmin.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // spinEditTmax
            // 
            resources.ApplyResources(this.spinEditTmax, "spinEditTmax");
            this.spinEditTmax.Name = "spinEditTmax";
            this.spinEditTmax.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("spinEditTmax.Properties.Appearance.BackColor")));
            this.spinEditTmax.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("spinEditTmax.Properties.Appearance.ForeColor")));
            this.spinEditTmax.Properties.Appearance.Options.UseBackColor = true;
            this.spinEditTmax.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditTmax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditTmax.Properties.Mask.EditMask = resources.GetString("spinEditTmax.Properties.Mask.EditMask");
            this.spinEditTmax.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditTmax.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // pictureEditTempWarning
            // 
            this.pictureEditTempWarning.EditValue = global::TalsaFen.SolarApplication.Properties.Resources.Question;
            resources.ApplyResources(this.pictureEditTempWarning, "pictureEditTempWarning");
            this.pictureEditTempWarning.Name = "pictureEditTempWarning";
            this.pictureEditTempWarning.Properties.AllowFocused = false;
            this.pictureEditTempWarning.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEditTempWarning.Properties.Appearance.BackColor")));
            this.pictureEditTempWarning.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditTempWarning.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            toolTipTitleItem1.Appearance.Image = global::TalsaFen.SolarApplication.Properties.Resources.Info_small;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::TalsaFen.SolarApplication.Properties.Resources.Info_small;
            resources.ApplyResources(toolTipTitleItem1, "toolTipTitleItem1");
            toolTipItem1.LeftIndent = 6;
            resources.ApplyResources(toolTipItem1, "toolTipItem1");
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.pictureEditTempWarning.SuperTip = superToolTip1;
            this.pictureEditTempWarning.ToolTipController = this.toolTipController;
            this.toolTipController.AutoPopDelay = 20000;
            // 
            // groupBoxRefLocation
            // 
            this.groupBoxRefLocation.Controls.Add(this.pictureEditLocRefWarning);
            this.groupBoxRefLocation.Controls.Add(this.comboBoxSecondNearLocation);
            this.groupBoxRefLocation.Controls.Add(this.comboBoxFirstNearLocation);
            resources.ApplyResources(this.groupBoxRefLocation, "groupBoxRefLocation");
            this.groupBoxRefLocation.Name = "groupBoxRefLocation";
            this.groupBoxRefLocation.TabStop = false;
            // 
            // pictureEditLocRefWarning
            // 
            this.pictureEditLocRefWarning.EditValue = global::TalsaFen.SolarApplication.Properties.Resources.Question;
            resources.ApplyResources(this.pictureEditLocRefWarning, "pictureEditLocRefWarning");
            this.pictureEditLocRefWarning.Name = "pictureEditLocRefWarning";
            this.pictureEditLocRefWarning.Properties.AllowFocused = false;
            this.pictureEditLocRefWarning.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("pictureEditLocRefWarning.Properties.Appearance.BackColor")));
            this.pictureEditLocRefWarning.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditLocRefWarning.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            toolTipTitleItem2.Appearance.Image = global::TalsaFen.SolarApplication.Properties.Resources.Info_small;
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = global::TalsaFen.SolarApplication.Properties.Resources.Info_small;
            resources.ApplyResources(toolTipTitleItem2, "toolTipTitleItem2");
            toolTipItem2.LeftIndent = 6;
            resources.ApplyResources(toolTipItem2, "toolTipItem2");
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.pictureEditLocRefWarning.SuperTip = superToolTip2;
            this.pictureEditLocRefWarning.ToolTipController = this.toolTipController;
            // 
            // comboBoxSecondNearLocation
            // 
            resources.ApplyResources(this.comboBoxSecondNearLocation, "comboBoxSecondNearLocation");
            this.comboBoxSecondNearLocation.Name = "comboBoxSecondNearLocation";
            this.comboBoxSecondNearLocation.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("comboBoxSecondNearLocation.Properties.Appearance.ForeColor")));
            this.comboBoxSecondNearLocation.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxSecondNearLocation.Properties.Appearance.Options.UseTextOptions = true;
            this.comboBoxSecondNearLocation.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.comboBoxSecondNearLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxSecondNearLocation.Properties.Buttons"))))});
            this.comboBoxSecondNearLocation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxSecondNearLocation.SelectedIndexChanged += new System.EventHandler(this.comboBoxSecondNearLocation_SelectedIndexChanged);
            this.comboBoxSecondNearLocation.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.comboBoxNearLocation_EditValueChanging);
            // 
            // comboBoxFirstNearLocation
            // 
            resources.ApplyResources(this.comboBoxFirstNearLocation, "comboBoxFirstNearLocation");
            this.comboBoxFirstNearLocation.Name = "comboBoxFirstNearLocation";
            this.comboBoxFirstNearLocation.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("comboBoxFirstNearLocation.Properties.Appearance.ForeColor")));
            this.comboBoxFirstNearLocation.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxFirstNearLocation.Properties.Appearance.Options.UseTextOptions = true;
            this.comboBoxFirstNearLocation.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.comboBoxFirstNearLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxFirstNearLocation.Properties.Buttons"))))});
            this.comboBoxFirstNearLocation.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxFirstNearLocation.SelectedIndexChanged += new System.EventHandler(this.comboBoxFirstNearLocation_SelectedIndexChanged);
            this.comboBoxFirstNearLocation.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.comboBoxNearLocation_EditValueChanging);
            // 
            // groupControlRadiationGraph
            // 
            this.groupControlRadiationGraph.Controls.Add(this.gridControlRadiations);
            resources.ApplyResources(this.groupControlRadiationGraph, "groupControlRadiationGraph");
            this.groupControlRadiationGraph.Name = "groupControlRadiationGraph";
            // 
            // gridControlRadiations
            // 
            resources.ApplyResources(this.gridControlRadiations, "gridControlRadiations");
            this.gridControlRadiations.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlRadiations.EmbeddedNavigator.Margin")));
            this.gridControlRadiations.MainView = this.gridViewRadiation;
            this.gridControlRadiations.Name = "gridControlRadiations";
            this.gridControlRadiations.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRadiation,
            this.advBandedGridView2});
            // 
            // gridViewRadiation
            // 
            this.gridViewRadiation.GridControl = this.gridControlRadiations;
            this.gridViewRadiation.Name = "gridViewRadiation";
            this.gridViewRadiation.OptionsBehavior.Editable = false;
            this.gridViewRadiation.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewRadiation.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewRadiation.OptionsCustomization.AllowFilter = false;
            this.gridViewRadiation.OptionsCustomization.AllowGroup = false;
            this.gridViewRadiation.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridViewRadiation.OptionsCustomization.AllowSort = false;
            this.gridViewRadiation.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewRadiation.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewRadiation.OptionsFilter.AllowFilterEditor = false;
            this.gridViewRadiation.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewRadiation.OptionsMenu.EnableColumnMenu = false;
            this.gridViewRadiation.OptionsMenu.EnableFooterMenu = false;
            this.gridViewRadiation.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewRadiation.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridViewRadiation.OptionsNavigation.UseTabKey = false;
            this.gridViewRadiation.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewRadiation.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewRadiation.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewRadiation.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewRadiation.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewRadiation.OptionsView.ShowGroupPanel = false;
            this.gridViewRadiation.OptionsView.ShowIndicator = false;
            // 
            // advBandedGridView2
            // 
            this.advBandedGridView2.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand2});
            this.advBandedGridView2.GridControl = this.gridControlRadiations;
            this.advBandedGridView2.Name = "advBandedGridView2";
            // 
            // gridBand2
            // 
            resources.ApplyResources(this.gridBand2, "gridBand2");
            // 
            // textEditTableSource
            // 
            this.textEditTableSource.AllowDrop = true;
            resources.ApplyResources(this.textEditTableSource, "textEditTableSource");
            this.textEditTableSource.Name = "textEditTableSource";
            this.textEditTableSource.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditTableSource.Properties.Appearance.BackColor")));
            this.textEditTableSource.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditTableSource.Properties.Appearance.ForeColor")));
            this.textEditTableSource.Properties.Appearance.Options.UseBackColor = true;
            this.textEditTableSource.Properties.Appearance.Options.UseForeColor = true;
            this.textEditTableSource.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditTableSource.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditTableSource.Properties.ReadOnly = true;
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // labelLocation
            // 
            this.labelLocation.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelLocation.Appearance.Font")));
            this.labelLocation.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("labelLocation.Appearance.ForeColor")));
            resources.ApplyResources(this.labelLocation, "labelLocation");
            this.labelLocation.Name = "labelLocation";
            // 
            // groupBoxUnit
            // 
            this.groupBoxUnit.Controls.Add(this.radioButtonKWhMonth);
            this.groupBoxUnit.Controls.Add(this.radioButtonKWhDay);
            resources.ApplyResources(this.groupBoxUnit, "groupBoxUnit");
            this.groupBoxUnit.Name = "groupBoxUnit";
            this.groupBoxUnit.TabStop = false;
            // 
            // radioButtonKWhMonth
            // 
            resources.ApplyResources(this.radioButtonKWhMonth, "radioButtonKWhMonth");
            this.radioButtonKWhMonth.Name = "radioButtonKWhMonth";
            this.radioButtonKWhMonth.UseVisualStyleBackColor = true;
            this.radioButtonKWhMonth.CheckedChanged += new System.EventHandler(this.radioButtonUnit_CheckedChanged);
            // 
            // radioButtonKWhDay
            // 
            resources.ApplyResources(this.radioButtonKWhDay, "radioButtonKWhDay");
            this.radioButtonKWhDay.Checked = true;
            this.radioButtonKWhDay.Name = "radioButtonKWhDay";
            this.radioButtonKWhDay.TabStop = true;
            this.radioButtonKWhDay.UseVisualStyleBackColor = true;
            this.radioButtonKWhDay.CheckedChanged += new System.EventHandler(this.radioButtonUnit_CheckedChanged);
            // 
            // groupBoxYear
            // 
            this.groupBoxYear.Controls.Add(this.textEditGlobal);
            this.groupBoxYear.Controls.Add(this.textEditDiffuse);
            this.groupBoxYear.Controls.Add(this.textEditDirect);
            this.groupBoxYear.Controls.Add(this.labelControl8);
            this.groupBoxYear.Controls.Add(this.labelControl7);
            this.groupBoxYear.Controls.Add(this.labelControl6);
            resources.ApplyResources(this.groupBoxYear, "groupBoxYear");
            this.groupBoxYear.Name = "groupBoxYear";
            this.groupBoxYear.TabStop = false;
            // 
            // textEditGlobal
            // 
            resources.ApplyResources(this.textEditGlobal, "textEditGlobal");
            this.textEditGlobal.Name = "textEditGlobal";
            this.textEditGlobal.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditGlobal.Properties.Appearance.BackColor")));
            this.textEditGlobal.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditGlobal.Properties.Appearance.ForeColor")));
            this.textEditGlobal.Properties.Appearance.Options.UseBackColor = true;
            this.textEditGlobal.Properties.Appearance.Options.UseFont = true;
            this.textEditGlobal.Properties.Appearance.Options.UseForeColor = true;
            this.textEditGlobal.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditGlobal.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditGlobal.Properties.Mask.EditMask = resources.GetString("textEditGlobal.Properties.Mask.EditMask");
            this.textEditGlobal.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditGlobal.Properties.Mask.MaskType")));
            this.textEditGlobal.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditGlobal.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditGlobal.Properties.ReadOnly = true;
            // 
            // textEditDiffuse
            // 
            resources.ApplyResources(this.textEditDiffuse, "textEditDiffuse");
            this.textEditDiffuse.Name = "textEditDiffuse";
            this.textEditDiffuse.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditDiffuse.Properties.Appearance.BackColor")));
            this.textEditDiffuse.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditDiffuse.Properties.Appearance.ForeColor")));
            this.textEditDiffuse.Properties.Appearance.Options.UseBackColor = true;
            this.textEditDiffuse.Properties.Appearance.Options.UseFont = true;
            this.textEditDiffuse.Properties.Appearance.Options.UseForeColor = true;
            this.textEditDiffuse.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditDiffuse.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditDiffuse.Properties.Mask.EditMask = resources.GetString("textEditDiffuse.Properties.Mask.EditMask");
            this.textEditDiffuse.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditDiffuse.Properties.Mask.MaskType")));
            this.textEditDiffuse.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditDiffuse.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditDiffuse.Properties.ReadOnly = true;
            // 
            // textEditDirect
            // 
            resources.ApplyResources(this.textEditDirect, "textEditDirect");
            this.textEditDirect.Name = "textEditDirect";
            this.textEditDirect.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditDirect.Properties.Appearance.BackColor")));
            this.textEditDirect.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditDirect.Properties.Appearance.ForeColor")));
            this.textEditDirect.Properties.Appearance.Options.UseBackColor = true;
            this.textEditDirect.Properties.Appearance.Options.UseFont = true;
            this.textEditDirect.Properties.Appearance.Options.UseForeColor = true;
            this.textEditDirect.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditDirect.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditDirect.Properties.Mask.EditMask = resources.GetString("textEditDirect.Properties.Mask.EditMask");
            this.textEditDirect.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditDirect.Properties.Mask.MaskType")));
            this.textEditDirect.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditDirect.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditDirect.Properties.ReadOnly = true;
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // textEditHeight
            // 
            resources.ApplyResources(this.textEditHeight, "textEditHeight");
            this.textEditHeight.Name = "textEditHeight";
            this.textEditHeight.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditHeight.Properties.Appearance.BackColor")));
            this.textEditHeight.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditHeight.Properties.Appearance.ForeColor")));
            this.textEditHeight.Properties.Appearance.Options.UseBackColor = true;
            this.textEditHeight.Properties.Appearance.Options.UseForeColor = true;
            this.textEditHeight.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditHeight.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditHeight.Properties.Mask.EditMask = resources.GetString("textEditHeight.Properties.Mask.EditMask");
            this.textEditHeight.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditHeight.Properties.Mask.MaskType")));
            this.textEditHeight.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditHeight.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditHeight.Properties.ReadOnly = true;
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // textEditLongitude
            // 
            resources.ApplyResources(this.textEditLongitude, "textEditLongitude");
            this.textEditLongitude.Name = "textEditLongitude";
            this.textEditLongitude.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditLongitude.Properties.Appearance.BackColor")));
            this.textEditLongitude.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditLongitude.Properties.Appearance.ForeColor")));
            this.textEditLongitude.Properties.Appearance.Options.UseBackColor = true;
            this.textEditLongitude.Properties.Appearance.Options.UseForeColor = true;
            this.textEditLongitude.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditLongitude.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditLongitude.Properties.Mask.EditMask = resources.GetString("textEditLongitude.Properties.Mask.EditMask");
            this.textEditLongitude.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditLongitude.Properties.Mask.MaskType")));
            this.textEditLongitude.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditLongitude.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditLongitude.Properties.ReadOnly = true;
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // textEditLatitude
            // 
            resources.ApplyResources(this.textEditLatitude, "textEditLatitude");
            this.textEditLatitude.Name = "textEditLatitude";
            this.textEditLatitude.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditLatitude.Properties.Appearance.BackColor")));
            this.textEditLatitude.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditLatitude.Properties.Appearance.ForeColor")));
            this.textEditLatitude.Properties.Appearance.Options.UseBackColor = true;
            this.textEditLatitude.Properties.Appearance.Options.UseForeColor = true;
            this.textEditLatitude.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditLatitude.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditLatitude.Properties.Mask.EditMask = resources.GetString("textEditLatitude.Properties.Mask.EditMask");
            this.textEditLatitude.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditLatitude.Properties.Mask.MaskType")));
            this.textEditLatitude.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditLatitude.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditLatitude.Properties.ReadOnly = true;
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // xtraTabPageGraph
            // 
            this.xtraTabPageGraph.Controls.Add(this.panelGraph);
            resources.ApplyResources(this.xtraTabPageGraph, "xtraTabPageGraph");
            this.xtraTabPageGraph.Name = "xtraTabPageGraph";
            // 
            // panelGraph
            // 
            resources.ApplyResources(this.panelGraph, "panelGraph");
            this.panelGraph.Name = "panelGraph";
            // 
            // xtraTabPageSunPos
            // 
            this.xtraTabPageSunPos.Controls.Add(this.panelSunPos);
            resources.ApplyResources(this.xtraTabPageSunPos, "xtraTabPageSunPos");
            this.xtraTabPageSunPos.Name = "xtraTabPageSunPos";
            // 
            // panelSunPos
            // 
            resources.ApplyResources(this.panelSunPos, "panelSunPos");
            this.panelSunPos.Name = "panelSunPos";
            // 
            // RadiationTabControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControlRad);
            this.Name = "RadiationTabControl";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlRad)).EndInit();
            this.xtraTabControlRad.ResumeLayout(false);
            this.xtraTabPageData.ResumeLayout(false);
            this.xtraTabPageData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTmin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTmax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditTempWarning.Properties)).EndInit();
            this.groupBoxRefLocation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditLocRefWarning.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxSecondNearLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxFirstNearLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlRadiationGraph)).EndInit();
            this.groupControlRadiationGraph.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRadiations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRadiation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTableSource.Properties)).EndInit();
            this.groupBoxUnit.ResumeLayout(false);
            this.groupBoxUnit.PerformLayout();
            this.groupBoxYear.ResumeLayout(false);
            this.groupBoxYear.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditGlobal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDiffuse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditDirect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditHeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLongitude.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLatitude.Properties)).EndInit();
            this.xtraTabPageGraph.ResumeLayout(false);
            this.xtraTabPageSunPos.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
