namespace TalsaFen.SolarApplication.Application.PVDesign.Controls
{
    partial class SiteDesignPageControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraTab.XtraTabControl xtraTabControlSite;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageRadiaction;
        private System.Windows.Forms.GroupBox groupBoxReflect;
        private DevExpress.XtraEditors.LabelControl labelControAlbedolMonth;
        private DevExpress.XtraEditors.CheckEdit checkEditAlbedoYear;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditAlbedoYear;
        private DevExpress.XtraGrid.GridControl gridControlAlbedo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAlbedo;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private System.Windows.Forms.Panel panelRadiaction;
        private System.Windows.Forms.ToolStrip toolStripShade;
        private System.Windows.Forms.ToolStripComboBox toolStripComboBoxShadings;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolStripLabelShade;
        private System.Windows.Forms.ToolStripButton toolStripButtonAddShade;
        private System.Windows.Forms.ToolStripButton toolStripButtonDelShade;
        private System.Windows.Forms.ToolStripButton toolStripButtonRename;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlShading;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageHorizon;
        private System.Windows.Forms.Panel panelShade;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageShading;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageRadShadow;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.TextEdit textEditRadiactionYear;
        private DevExpress.XtraEditors.TextEdit textEditRadiactionNetYear;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit textEditRadiactionLoss;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Panel panelGraph;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditOrientations;
        private DevExpress.XtraEditors.LabelControl labelControl4;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraTabControlSite = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageRadiaction = new DevExpress.XtraTab.XtraTabPage();
            this.groupBoxReflect = new System.Windows.Forms.GroupBox();
            this.labelControAlbedolMonth = new DevExpress.XtraEditors.LabelControl();
            this.checkEditAlbedoYear = new DevExpress.XtraEditors.CheckEdit();
            this.comboBoxEditAlbedoYear = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridControlAlbedo = new DevExpress.XtraGrid.GridControl();
            this.gridViewAlbedo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.advBandedGridView2 = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.panelRadiaction = new System.Windows.Forms.Panel();
            this.xtraTabPageShading = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditOrientations = new DevExpress.XtraEditors.ComboBoxEdit();
            this.textEditRadiactionNetYear = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.textEditRadiactionLoss = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEditRadiactionYear = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControlShading = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageHorizon = new DevExpress.XtraTab.XtraTabPage();
            this.panelShade = new System.Windows.Forms.Panel();
            this.xtraTabPageRadShadow = new DevExpress.XtraTab.XtraTabPage();
            this.panelGraph = new System.Windows.Forms.Panel();
            this.toolStripShade = new System.Windows.Forms.ToolStrip();
            this.toolStripLabelShade = new System.Windows.Forms.ToolStripLabel();
            this.toolStripComboBoxShadings = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonAddShade = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRename = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonDelShade = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlSite)).BeginInit();
            this.xtraTabControlSite.SuspendLayout();
            this.xtraTabPageRadiaction.SuspendLayout();
            this.groupBoxReflect.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAlbedoYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAlbedoYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAlbedo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAlbedo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView2)).BeginInit();
            this.xtraTabPageShading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditOrientations.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRadiactionNetYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRadiactionLoss.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRadiactionYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlShading)).BeginInit();
            this.xtraTabControlShading.SuspendLayout();
            this.xtraTabPageHorizon.SuspendLayout();
            this.xtraTabPageRadShadow.SuspendLayout();
            this.toolStripShade.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControlSite
            // 
            this.xtraTabControlSite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlSite.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.xtraTabControlSite.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControlSite.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlSite.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabControlSite.Name = "xtraTabControlSite";
            this.xtraTabControlSite.SelectedTabPage = this.xtraTabPageRadiaction;
            this.xtraTabControlSite.Size = new System.Drawing.Size(1125, 576);
            this.xtraTabControlSite.TabIndex = 2;
            this.xtraTabControlSite.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageRadiaction,
            this.xtraTabPageShading});
            // 
            // xtraTabPageRadiaction
            // 
            this.xtraTabPageRadiaction.AutoScroll = true;
            this.xtraTabPageRadiaction.Controls.Add(this.groupBoxReflect);
            this.xtraTabPageRadiaction.Controls.Add(this.panelRadiaction);
            this.xtraTabPageRadiaction.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPageRadiaction.Name = "xtraTabPageRadiaction";
            this.xtraTabPageRadiaction.Size = new System.Drawing.Size(984, 572);
            this.xtraTabPageRadiaction.Text = "Irraggiamento località";
            // 
            // groupBoxReflect
            // 
            this.groupBoxReflect.Controls.Add(this.labelControAlbedolMonth);
            this.groupBoxReflect.Controls.Add(this.checkEditAlbedoYear);
            this.groupBoxReflect.Controls.Add(this.comboBoxEditAlbedoYear);
            this.groupBoxReflect.Controls.Add(this.gridControlAlbedo);
            this.groupBoxReflect.Location = new System.Drawing.Point(949, 7);
            this.groupBoxReflect.Margin = new System.Windows.Forms.Padding(4);
            this.groupBoxReflect.Name = "groupBoxReflect";
            this.groupBoxReflect.Padding = new System.Windows.Forms.Padding(4);
            this.groupBoxReflect.Size = new System.Drawing.Size(183, 501);
            this.groupBoxReflect.TabIndex = 3;
            this.groupBoxReflect.TabStop = false;
            this.groupBoxReflect.Text = "Albedo";
            // 
            // labelControAlbedolMonth
            // 
            this.labelControAlbedolMonth.Location = new System.Drawing.Point(16, 25);
            this.labelControAlbedolMonth.Margin = new System.Windows.Forms.Padding(4);
            this.labelControAlbedolMonth.Name = "labelControAlbedolMonth";
            this.labelControAlbedolMonth.Size = new System.Drawing.Size(48, 16);
            this.labelControAlbedolMonth.TabIndex = 26;
            this.labelControAlbedolMonth.Text = "Mensile:";
            // 
            // checkEditAlbedoYear
            // 
            this.checkEditAlbedoYear.Location = new System.Drawing.Point(8, 400);
            this.checkEditAlbedoYear.Margin = new System.Windows.Forms.Padding(4);
            this.checkEditAlbedoYear.Name = "checkEditAlbedoYear";
            this.checkEditAlbedoYear.Properties.Caption = "Valore costante:";
            this.checkEditAlbedoYear.Size = new System.Drawing.Size(167, 21);
            this.checkEditAlbedoYear.TabIndex = 25;
            this.checkEditAlbedoYear.ToolTip = "Permette di specificare un solo valore di albedo costante per tutto l\'anno";
            this.checkEditAlbedoYear.CheckedChanged += new System.EventHandler(this.checkEditAlbedoYear_CheckedChanged);
            // 
            // comboBoxEditAlbedoYear
            // 
            this.comboBoxEditAlbedoYear.Enabled = false;
            this.comboBoxEditAlbedoYear.Location = new System.Drawing.Point(8, 430);
            this.comboBoxEditAlbedoYear.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxEditAlbedoYear.Name = "comboBoxEditAlbedoYear";
            this.comboBoxEditAlbedoYear.Properties.Appearance.Options.UseTextOptions = true;
            this.comboBoxEditAlbedoYear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.comboBoxEditAlbedoYear.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditAlbedoYear.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.comboBoxEditAlbedoYear.Properties.ValidateOnEnterKey = true;
            this.comboBoxEditAlbedoYear.Size = new System.Drawing.Size(167, 22);
            this.comboBoxEditAlbedoYear.TabIndex = 24;
            this.comboBoxEditAlbedoYear.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditValueAlbedo_SelectedIndexChanged);
            this.comboBoxEditAlbedoYear.Validating += new System.ComponentModel.CancelEventHandler(this.comboBoxEditAlbedoYear_Validating);
            // 
            // gridControlAlbedo
            // 
            this.gridControlAlbedo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControlAlbedo.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlAlbedo.Location = new System.Drawing.Point(8, 52);
            this.gridControlAlbedo.MainView = this.gridViewAlbedo;
            this.gridControlAlbedo.Margin = new System.Windows.Forms.Padding(4);
            this.gridControlAlbedo.Name = "gridControlAlbedo";
            this.gridControlAlbedo.Size = new System.Drawing.Size(167, 330);
            this.gridControlAlbedo.TabIndex = 23;
            this.gridControlAlbedo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAlbedo,
            this.advBandedGridView2});
            // 
            // gridViewAlbedo
            // 
            this.gridViewAlbedo.GridControl = this.gridControlAlbedo;
            this.gridViewAlbedo.Name = "gridViewAlbedo";
            this.gridViewAlbedo.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewAlbedo.OptionsCustomization.AllowColumnResizing = false;
            this.gridViewAlbedo.OptionsCustomization.AllowFilter = false;
            this.gridViewAlbedo.OptionsCustomization.AllowGroup = false;
            this.gridViewAlbedo.OptionsCustomization.AllowSort = false;
            this.gridViewAlbedo.OptionsFilter.AllowColumnMRUFilterList = false;
            this.gridViewAlbedo.OptionsFilter.AllowFilterEditor = false;
            this.gridViewAlbedo.OptionsFilter.AllowMRUFilterList = false;
            this.gridViewAlbedo.OptionsNavigation.UseTabKey = false;
            this.gridViewAlbedo.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewAlbedo.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridViewAlbedo.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewAlbedo.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewAlbedo.OptionsView.ShowGroupPanel = false;
            this.gridViewAlbedo.OptionsView.ShowIndicator = false;
            // 
            // advBandedGridView2
            // 
            this.advBandedGridView2.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand2});
            this.advBandedGridView2.GridControl = this.gridControlAlbedo;
            this.advBandedGridView2.Name = "advBandedGridView2";
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "gridBand1";
            this.gridBand2.MinWidth = 20;
            this.gridBand2.Name = "gridBand2";
            // 
            // panelRadiaction
            // 
            this.panelRadiaction.AutoSize = true;
            this.panelRadiaction.Location = new System.Drawing.Point(-3, 7);
            this.panelRadiaction.Margin = new System.Windows.Forms.Padding(4);
            this.panelRadiaction.Name = "panelRadiaction";
            this.panelRadiaction.Size = new System.Drawing.Size(939, 524);
            this.panelRadiaction.TabIndex = 2;
            // 
            // xtraTabPageShading
            // 
            this.xtraTabPageShading.Controls.Add(this.labelControl4);
            this.xtraTabPageShading.Controls.Add(this.comboBoxEditOrientations);
            this.xtraTabPageShading.Controls.Add(this.textEditRadiactionNetYear);
            this.xtraTabPageShading.Controls.Add(this.labelControl3);
            this.xtraTabPageShading.Controls.Add(this.textEditRadiactionLoss);
            this.xtraTabPageShading.Controls.Add(this.labelControl2);
            this.xtraTabPageShading.Controls.Add(this.textEditRadiactionYear);
            this.xtraTabPageShading.Controls.Add(this.labelControl1);
            this.xtraTabPageShading.Controls.Add(this.xtraTabControlShading);
            this.xtraTabPageShading.Controls.Add(this.toolStripShade);
            this.xtraTabPageShading.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPageShading.Name = "xtraTabPageShading";
            this.xtraTabPageShading.Size = new System.Drawing.Size(984, 572);
            this.xtraTabPageShading.Text = "Ombreggiamenti";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(596, 46);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(135, 16);
            this.labelControl4.TabIndex = 10;
            this.labelControl4.Text = "Orientazione dei moduli";
            // 
            // comboBoxEditOrientations
            // 
            this.comboBoxEditOrientations.Location = new System.Drawing.Point(596, 69);
            this.comboBoxEditOrientations.Margin = new System.Windows.Forms.Padding(4);
            this.comboBoxEditOrientations.Name = "comboBoxEditOrientations";
            this.comboBoxEditOrientations.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.comboBoxEditOrientations.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditOrientations.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditOrientations.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditOrientations.Size = new System.Drawing.Size(283, 22);
            this.comboBoxEditOrientations.TabIndex = 9;
            this.comboBoxEditOrientations.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditOrientations_SelectedIndexChanged);
            // 
            // textEditRadiactionNetYear
            // 
            this.textEditRadiactionNetYear.EditValue = "";
            this.textEditRadiactionNetYear.Location = new System.Drawing.Point(283, 69);
            this.textEditRadiactionNetYear.Margin = new System.Windows.Forms.Padding(4);
            this.textEditRadiactionNetYear.Name = "textEditRadiactionNetYear";
            this.textEditRadiactionNetYear.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditRadiactionNetYear.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textEditRadiactionNetYear.Properties.Appearance.Options.UseBackColor = true;
            this.textEditRadiactionNetYear.Properties.Appearance.Options.UseForeColor = true;
            this.textEditRadiactionNetYear.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditRadiactionNetYear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditRadiactionNetYear.Properties.Mask.EditMask = "#######0.0# kWh/m²a";
            this.textEditRadiactionNetYear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditRadiactionNetYear.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditRadiactionNetYear.Properties.ReadOnly = true;
            this.textEditRadiactionNetYear.Size = new System.Drawing.Size(181, 22);
            this.textEditRadiactionNetYear.TabIndex = 8;
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(283, 46);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(157, 16);
            this.labelControl3.TabIndex = 7;
            this.labelControl3.Text = "Irraggiamento annuo netto ";
            // 
            // textEditRadiactionLoss
            // 
            this.textEditRadiactionLoss.EditValue = "";
            this.textEditRadiactionLoss.Location = new System.Drawing.Point(8, 122);
            this.textEditRadiactionLoss.Margin = new System.Windows.Forms.Padding(4);
            this.textEditRadiactionLoss.Name = "textEditRadiactionLoss";
            this.textEditRadiactionLoss.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditRadiactionLoss.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textEditRadiactionLoss.Properties.Appearance.Options.UseBackColor = true;
            this.textEditRadiactionLoss.Properties.Appearance.Options.UseForeColor = true;
            this.textEditRadiactionLoss.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditRadiactionLoss.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditRadiactionLoss.Properties.Mask.EditMask = "P1";
            this.textEditRadiactionLoss.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditRadiactionLoss.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditRadiactionLoss.Properties.ReadOnly = true;
            this.textEditRadiactionLoss.Size = new System.Drawing.Size(104, 22);
            this.textEditRadiactionLoss.TabIndex = 6;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(8, 101);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(164, 16);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = "Perdita per ombreggiamento";
            // 
            // textEditRadiactionYear
            // 
            this.textEditRadiactionYear.EditValue = "";
            this.textEditRadiactionYear.Location = new System.Drawing.Point(8, 69);
            this.textEditRadiactionYear.Margin = new System.Windows.Forms.Padding(4);
            this.textEditRadiactionYear.Name = "textEditRadiactionYear";
            this.textEditRadiactionYear.Properties.Appearance.BackColor = System.Drawing.Color.White;
            this.textEditRadiactionYear.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.textEditRadiactionYear.Properties.Appearance.Options.UseBackColor = true;
            this.textEditRadiactionYear.Properties.Appearance.Options.UseForeColor = true;
            this.textEditRadiactionYear.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditRadiactionYear.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditRadiactionYear.Properties.Mask.EditMask = "#######0.0# kWh/m²a";
            this.textEditRadiactionYear.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditRadiactionYear.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditRadiactionYear.Properties.ReadOnly = true;
            this.textEditRadiactionYear.Size = new System.Drawing.Size(181, 22);
            this.textEditRadiactionYear.TabIndex = 4;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(8, 46);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(4);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(120, 16);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Irraggiamento annuo";
            // 
            // xtraTabControlShading
            // 
            this.xtraTabControlShading.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControlShading.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.xtraTabControlShading.Location = new System.Drawing.Point(0, 158);
            this.xtraTabControlShading.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabControlShading.Name = "xtraTabControlShading";
            this.xtraTabControlShading.SelectedTabPage = this.xtraTabPageHorizon;
            this.xtraTabControlShading.Size = new System.Drawing.Size(964, 407);
            this.xtraTabControlShading.TabIndex = 2;
            this.xtraTabControlShading.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageHorizon,
            this.xtraTabPageRadShadow});
            // 
            // xtraTabPageHorizon
            // 
            this.xtraTabPageHorizon.Controls.Add(this.panelShade);
            this.xtraTabPageHorizon.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPageHorizon.Name = "xtraTabPageHorizon";
            this.xtraTabPageHorizon.Size = new System.Drawing.Size(960, 380);
            this.xtraTabPageHorizon.Text = "Diagramma di ombreggiamento";
            // 
            // panelShade
            // 
            this.panelShade.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panelShade.Location = new System.Drawing.Point(4, 4);
            this.panelShade.Margin = new System.Windows.Forms.Padding(4);
            this.panelShade.Name = "panelShade";
            this.panelShade.Size = new System.Drawing.Size(949, 369);
            this.panelShade.TabIndex = 1;
            // 
            // xtraTabPageRadShadow
            // 
            this.xtraTabPageRadShadow.Controls.Add(this.panelGraph);
            this.xtraTabPageRadShadow.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPageRadShadow.Name = "xtraTabPageRadShadow";
            this.xtraTabPageRadShadow.Size = new System.Drawing.Size(960, 380);
            this.xtraTabPageRadShadow.Text = "Irraggiamento";
            // 
            // panelGraph
            // 
            this.panelGraph.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelGraph.Location = new System.Drawing.Point(0, 0);
            this.panelGraph.Margin = new System.Windows.Forms.Padding(4);
            this.panelGraph.Name = "panelGraph";
            this.panelGraph.Size = new System.Drawing.Size(960, 380);
            this.panelGraph.TabIndex = 26;
            // 
            // toolStripShade
            // 
            this.toolStripShade.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.toolStripShade.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripShade.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabelShade,
            this.toolStripComboBoxShadings,
            this.toolStripSeparator1,
            this.toolStripButtonAddShade,
            this.toolStripButtonRename,
            this.toolStripSeparator2,
            this.toolStripButtonDelShade});
            this.toolStripShade.Location = new System.Drawing.Point(0, 0);
            this.toolStripShade.Name = "toolStripShade";
            this.toolStripShade.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStripShade.Size = new System.Drawing.Size(984, 25);
            this.toolStripShade.TabIndex = 1;
            this.toolStripShade.Text = "toolStrip1";
            // 
            // toolStripLabelShade
            // 
            this.toolStripLabelShade.Margin = new System.Windows.Forms.Padding(4, 1, 0, 2);
            this.toolStripLabelShade.Name = "toolStripLabelShade";
            this.toolStripLabelShade.Size = new System.Drawing.Size(120, 22);
            this.toolStripLabelShade.Text = "Ombreggiamento:";
            // 
            // toolStripComboBoxShadings
            // 
            this.toolStripComboBoxShadings.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.toolStripComboBoxShadings.Font = new System.Drawing.Font("Tahoma", 7.8F);
            this.toolStripComboBoxShadings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.toolStripComboBoxShadings.Margin = new System.Windows.Forms.Padding(6, 0, 1, 0);
            this.toolStripComboBoxShadings.Name = "toolStripComboBoxShadings";
            this.toolStripComboBoxShadings.Size = new System.Drawing.Size(265, 25);
            this.toolStripComboBoxShadings.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxShadings_SelectedIndexChanged);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonAddShade
            // 
            this.toolStripButtonAddShade.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonAddShade.Image = global::TalsaFen.SolarApplication.Properties.Resources.Add;
            this.toolStripButtonAddShade.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonAddShade.Name = "toolStripButtonAddShade";
            this.toolStripButtonAddShade.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonAddShade.Text = "toolStripButton1";
            this.toolStripButtonAddShade.ToolTipText = "Aggiunge un ombreggiamento";
            this.toolStripButtonAddShade.Click += new System.EventHandler(this.toolStripButtonAddShade_Click);
            // 
            // toolStripButtonRename
            // 
            this.toolStripButtonRename.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonRename.Image = global::TalsaFen.SolarApplication.Properties.Resources.Rename;
            this.toolStripButtonRename.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonRename.Name = "toolStripButtonRename";
            this.toolStripButtonRename.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonRename.Text = "toolStripButton1";
            this.toolStripButtonRename.ToolTipText = "Rinomina l\'ombreggiamento corrente";
            this.toolStripButtonRename.Click += new System.EventHandler(this.toolStripButtonRename_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonDelShade
            // 
            this.toolStripButtonDelShade.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButtonDelShade.Image = global::TalsaFen.SolarApplication.Properties.Resources.Erase;
            this.toolStripButtonDelShade.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButtonDelShade.Name = "toolStripButtonDelShade";
            this.toolStripButtonDelShade.Size = new System.Drawing.Size(23, 22);
            this.toolStripButtonDelShade.Text = "toolStripButton2";
            this.toolStripButtonDelShade.ToolTipText = "Elimina l\'ombreggiamento corrente";
            this.toolStripButtonDelShade.Click += new System.EventHandler(this.toolStripButtonDelShade_Click);
            // 
            // SiteDesignPageControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.xtraTabControlSite);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "SiteDesignPageControl";
            this.Size = new System.Drawing.Size(1125, 576);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlSite)).EndInit();
            this.xtraTabControlSite.ResumeLayout(false);
            this.xtraTabPageRadiaction.ResumeLayout(false);
            this.xtraTabPageRadiaction.PerformLayout();
            this.groupBoxReflect.ResumeLayout(false);
            this.groupBoxReflect.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAlbedoYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditAlbedoYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAlbedo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAlbedo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView2)).EndInit();
            this.xtraTabPageShading.ResumeLayout(false);
            this.xtraTabPageShading.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditOrientations.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRadiactionNetYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRadiactionLoss.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditRadiactionYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlShading)).EndInit();
            this.xtraTabControlShading.ResumeLayout(false);
            this.xtraTabPageHorizon.ResumeLayout(false);
            this.xtraTabPageRadShadow.ResumeLayout(false);
            this.toolStripShade.ResumeLayout(false);
            this.toolStripShade.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
