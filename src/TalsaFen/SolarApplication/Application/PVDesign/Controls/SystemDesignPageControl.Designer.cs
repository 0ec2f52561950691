using TalsaFen.SolarApplication.Controls;

namespace TalsaFen.SolarApplication.Application.PVDesign.Controls
{
    partial class SystemDesignPageControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SystemDesignPageControl));
            this.panelBack = new System.Windows.Forms.Panel();
            this.groupControlCable = new DevExpress.XtraEditors.GroupControl();
            this.showCableControlLink = new TalsaFen.SolarApplication.Controls.ShowCableControl();
            this.simpleButtonModifyCable = new DevExpress.XtraEditors.SimpleButton();
            this.groupControlElements = new DevExpress.XtraEditors.GroupControl();
            this.xtraTabControlElements = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageNet = new DevExpress.XtraTab.XtraTabPage();
            this.textEditNetName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlNetName = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControlNet = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageNetGeneral = new DevExpress.XtraTab.XtraTabPage();
            this.groupControlEnergyDelivery = new DevExpress.XtraEditors.GroupControl();
            this.radioButtonNetMt = new System.Windows.Forms.RadioButton();
            this.radioButtonNetBt = new System.Windows.Forms.RadioButton();
            this.xtraTabPageNetPanelParallel = new DevExpress.XtraTab.XtraTabPage();
            this.groupControlParallelNet_NET = new DevExpress.XtraEditors.GroupControl();
            this.editElectricSwitchOnParallelNet_NET = new TalsaFen.SolarApplication.Controls.EditElectricComponentControl();
            this.radioButtonUseBreakerOnParallelNet_NET = new System.Windows.Forms.RadioButton();
            this.editElectricBreakerOnParallelNet_NET = new TalsaFen.SolarApplication.Controls.EditElectricComponentControl();
            this.radioButtonUseSwitchOnParallelNet_NET = new System.Windows.Forms.RadioButton();
            this.groupControlParallelNet_USR = new DevExpress.XtraEditors.GroupControl();
            this.editElectricSwitchOnParallelNet_USR = new TalsaFen.SolarApplication.Controls.EditElectricComponentControl();
            this.radioButtonUseBreakerOnParallelNet_USR = new System.Windows.Forms.RadioButton();
            this.editElectricBreakerOnParallelNet_USR = new TalsaFen.SolarApplication.Controls.EditElectricComponentControl();
            this.radioButtonUseSwitchOnParallelNet_USR = new System.Windows.Forms.RadioButton();
            this.groupControlParallelNet_PV = new DevExpress.XtraEditors.GroupControl();
            this.editElectricDischargerOnParallelNet = new TalsaFen.SolarApplication.Controls.EditElectricComponentControl();
            this.radioButtonUseBreakerOnParallelNet_PV = new System.Windows.Forms.RadioButton();
            this.editElectricSwitchOnParallelNet_PV = new TalsaFen.SolarApplication.Controls.EditElectricComponentControl();
            this.radioButtonUseSwitchOnParallelNet_PV = new System.Windows.Forms.RadioButton();
            this.editElectricBreakerOnParallelNet_PV = new TalsaFen.SolarApplication.Controls.EditElectricComponentControl();
            this.checkEditUseDischargerOnParallelNet = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditParallelNetPanel = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPageNetBreakoffPanel = new DevExpress.XtraTab.XtraTabPage();
            this.editElectricSwitchOnBreakoffNet = new TalsaFen.SolarApplication.Controls.EditElectricComponentControl();
            this.editElectricBreakerOnBreakoffNet = new TalsaFen.SolarApplication.Controls.EditElectricComponentControl();
            this.checkEditBreakoffNetPanel = new DevExpress.XtraEditors.CheckEdit();
            this.radioButtonUseSwitchOnBreakoffNet = new System.Windows.Forms.RadioButton();
            this.radioButtonUseBreakerOnBreakoffNet = new System.Windows.Forms.RadioButton();
            this.xtraTabPageNetInterfaceProtection = new DevExpress.XtraTab.XtraTabPage();
            this.groupControlExtPI = new DevExpress.XtraEditors.GroupControl();
            this.groupControlDdiPlacing = new DevExpress.XtraEditors.GroupControl();
            this.radioButtonDdiMt = new System.Windows.Forms.RadioButton();
            this.radioButtonDdiBt = new System.Windows.Forms.RadioButton();
            this.groupControlPIPlacing = new DevExpress.XtraEditors.GroupControl();
            this.radioButtonPiMt = new System.Windows.Forms.RadioButton();
            this.radioButtonPiBt = new System.Windows.Forms.RadioButton();
            this.editElectricComponentControlInterfaceGroup = new TalsaFen.SolarApplication.Controls.EditElectricComponentControl();
            this.checkEditPIInside = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditInterfaceProtection = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPageNetTransformer = new DevExpress.XtraTab.XtraTabPage();
            this.groupControlTransformer = new DevExpress.XtraEditors.GroupControl();
            this.editElectricTransformerGroup = new TalsaFen.SolarApplication.Controls.EditElectricComponentControl();
            this.textEditVoltageUserConverter = new DevExpress.XtraEditors.TextEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.textEditVoltageNetConverter = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPowerConverter = new DevExpress.XtraEditors.TextEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.checkEditConversionGroup = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPageMeasureCounter = new DevExpress.XtraTab.XtraTabPage();
            this.radioGroupCounterMeasureLink = new DevExpress.XtraEditors.RadioGroup();
            this.xtraTabPagePanelAC = new DevExpress.XtraTab.XtraTabPage();
            this.labelControlSchemeProtectionAC = new DevExpress.XtraEditors.LabelControl();
            this.panelSchemeSelectControlAC = new TalsaFen.SolarApplication.Controls.PanelSchemeSelectControl();
            this.xtraTabControlPanelAC = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPagePanelACElectric = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.panelPhase = new System.Windows.Forms.Panel();
            this.textEditPhasePwL3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl29 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPhasePwL2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl28 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPhasePwL1 = new DevExpress.XtraEditors.TextEdit();
            this.textEditPhaseCrL3 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl27 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPhaseCrL2 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl26 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPhaseCrL1 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPanelACVoltage = new DevExpress.XtraEditors.TextEdit();
            this.textEditPanelACCurrent = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPagePanelACProtection = new DevExpress.XtraTab.XtraTabPage();
            this.groupControlPanelACProtectionOUT = new DevExpress.XtraEditors.GroupControl();
            this.radioButtonUseACOutputNone = new System.Windows.Forms.RadioButton();
            this.editElectricDischargerPanelAC = new TalsaFen.SolarApplication.Controls.EditElectricComponentControl();
            this.checkEditUseDischargerPanelAC = new DevExpress.XtraEditors.CheckEdit();
            this.editElectricSwitchACOutput = new TalsaFen.SolarApplication.Controls.EditElectricComponentControl();
            this.radioButtonUseBreakerACOutput = new System.Windows.Forms.RadioButton();
            this.editElectricBreakerACOutput = new TalsaFen.SolarApplication.Controls.EditElectricComponentControl();
            this.radioButtonUseSwitchACOutput = new System.Windows.Forms.RadioButton();
            this.groupControlPanelACProtectionIN = new DevExpress.XtraEditors.GroupControl();
            this.labelControlInFromName = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditInFromName = new DevExpress.XtraEditors.ComboBoxEdit();
            this.radioButtonUseBreakerACInput = new System.Windows.Forms.RadioButton();
            this.radioButtonUseSwitchACInput = new System.Windows.Forms.RadioButton();
            this.radioButtonUseACInputNone = new System.Windows.Forms.RadioButton();
            this.checkEditAllIdenticInput = new DevExpress.XtraEditors.CheckEdit();
            this.editElectricSwitchACInput = new TalsaFen.SolarApplication.Controls.EditElectricComponentControl();
            this.editElectricBreakerACInput = new TalsaFen.SolarApplication.Controls.EditElectricComponentControl();
            this.xtraTabPagePanelACInsulation = new DevExpress.XtraTab.XtraTabPage();
            this.groupBoxInsulation = new System.Windows.Forms.GroupBox();
            this.editElectricInsulationTransformer = new TalsaFen.SolarApplication.Controls.EditElectricComponentControl();
            this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
            this.textEditVoltageInsulation = new DevExpress.XtraEditors.TextEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPowerInsulation = new DevExpress.XtraEditors.TextEdit();
            this.checkEditInsulationGroup = new DevExpress.XtraEditors.CheckEdit();
            this.textEditPanelACName = new DevExpress.XtraEditors.TextEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageInverter = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControlInverter = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageInverterFeatures = new DevExpress.XtraTab.XtraTabPage();
            this.checkEditTrafo = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl31 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.textEditNMppt = new DevExpress.XtraEditors.TextEdit();
            this.textEditInverterProducer = new DevExpress.XtraEditors.TextEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.textEditInverterModel = new DevExpress.XtraEditors.TextEdit();
            this.spinEditNInputDC = new DevExpress.XtraEditors.SpinEdit();
            this.textEditInverterPower = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonPropertiesInverter = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonInverterModify = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPageInverterElectric = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl32 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.textEditCurrentInDC = new DevExpress.XtraEditors.TextEdit();
            this.textEditPowerRatio = new DevExpress.XtraEditors.TextEdit();
            this.labelControlPhase = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditInvPhase = new DevExpress.XtraEditors.ComboBoxEdit();
            this.pictureEditPowerRate = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl23 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPowerInDC = new DevExpress.XtraEditors.TextEdit();
            this.textEditCurrentOutAC = new DevExpress.XtraEditors.TextEdit();
            this.textEditMaxVoltageInDC = new DevExpress.XtraEditors.TextEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEditMaxCurrentInDC = new DevExpress.XtraEditors.TextEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.textEditVoltageInDC = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPageInverterMppt = new DevExpress.XtraTab.XtraTabPage();
            this.checkEditOneInputForAllMppt = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditExternForOneInputForAllMppt = new DevExpress.XtraEditors.CheckEdit();
            this.gridControlMppt = new DevExpress.XtraGrid.GridControl();
            this.gridViewMppt = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.advBandedGridView2 = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.simpleButtonMppt = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlWarning = new DevExpress.XtraEditors.LabelControl();
            this.pictureEditWarning = new DevExpress.XtraEditors.PictureEdit();
            this.textEditInverterName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlInverterName = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPagePanel = new DevExpress.XtraTab.XtraTabPage();
            this.labelControlSchemeProtectionDC = new DevExpress.XtraEditors.LabelControl();
            this.panelSchemeSelectControlDC = new TalsaFen.SolarApplication.Controls.PanelSchemeSelectControl();
            this.xtraTabControlPanelDC = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPagePanelDCElectric = new DevExpress.XtraTab.XtraTabPage();
            this.labelControlPanelNModulesIn = new DevExpress.XtraEditors.LabelControl();
            this.textEditPanelNModulesIn = new DevExpress.XtraEditors.TextEdit();
            this.labelControlPanelPower = new DevExpress.XtraEditors.LabelControl();
            this.textEditPanelPower = new DevExpress.XtraEditors.TextEdit();
            this.labelControlPanelVoltage = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPanelCurrent = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPanelMaxVoltage = new DevExpress.XtraEditors.LabelControl();
            this.textEditPanelCurrent = new DevExpress.XtraEditors.TextEdit();
            this.textEditPanelMaxVoltage = new DevExpress.XtraEditors.TextEdit();
            this.labelControlPanelMaxCurrent = new DevExpress.XtraEditors.LabelControl();
            this.textEditPanelVoltage = new DevExpress.XtraEditors.TextEdit();
            this.textEditPanelMaxCurrent = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPagePanelDCComponents = new DevExpress.XtraTab.XtraTabPage();
            this.groupControlPanelDCOutput = new DevExpress.XtraEditors.GroupControl();
            this.radioButtonUseBreakerOutput = new System.Windows.Forms.RadioButton();
            this.radioButtonUseSwitchOutput = new System.Windows.Forms.RadioButton();
            this.editElectricDischargerPanel = new TalsaFen.SolarApplication.Controls.EditElectricComponentControl();
            this.radioButtonUseOutputNone = new System.Windows.Forms.RadioButton();
            this.editElectricFuseOnDischarger = new TalsaFen.SolarApplication.Controls.EditElectricComponentControl();
            this.editElectricSwitchOutput = new TalsaFen.SolarApplication.Controls.EditElectricComponentControl();
            this.checkEditUseFuseOnDischarger = new DevExpress.XtraEditors.CheckEdit();
            this.editElectricBreakerOutput = new TalsaFen.SolarApplication.Controls.EditElectricComponentControl();
            this.checkEditUseDischargerPanel = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlPanelDCInput = new DevExpress.XtraEditors.GroupControl();
            this.panelControlOnInput = new DevExpress.XtraEditors.PanelControl();
            this.radioButtonUseSwitchString = new System.Windows.Forms.RadioButton();
            this.radioButtonUseBreakerString = new System.Windows.Forms.RadioButton();
            this.radioButtonUseStringNone = new System.Windows.Forms.RadioButton();
            this.editElectricDiodeString = new TalsaFen.SolarApplication.Controls.EditElectricComponentControl();
            this.checkEditUseFuseString = new DevExpress.XtraEditors.CheckEdit();
            this.editElectricFuseString = new TalsaFen.SolarApplication.Controls.EditElectricComponentControl();
            this.checkEditUseDiodeString = new DevExpress.XtraEditors.CheckEdit();
            this.editElectricBreakerString = new TalsaFen.SolarApplication.Controls.EditElectricComponentControl();
            this.editElectricSwitchString = new TalsaFen.SolarApplication.Controls.EditElectricComponentControl();
            this.textEditPanelName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlPanelName = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPageString = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControlString = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageStringModule = new DevExpress.XtraTab.XtraTabPage();
            this.simpleButtonPropertiesModule = new DevExpress.XtraEditors.SimpleButton();
            this.labelControlModuleProducer = new DevExpress.XtraEditors.LabelControl();
            this.labelControlModuleArea = new DevExpress.XtraEditors.LabelControl();
            this.textEditModuleProducer = new DevExpress.XtraEditors.TextEdit();
            this.textEditModuleArea = new DevExpress.XtraEditors.TextEdit();
            this.labelControlModuleModel = new DevExpress.XtraEditors.LabelControl();
            this.labelControlModulePower = new DevExpress.XtraEditors.LabelControl();
            this.textEditModuleModel = new DevExpress.XtraEditors.TextEdit();
            this.textEditModulePower = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonSelectModule = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPageStringElectric = new DevExpress.XtraTab.XtraTabPage();
            this.textEditStringMaxCurrent = new DevExpress.XtraEditors.TextEdit();
            this.labelControlStringMaxCurrent = new DevExpress.XtraEditors.LabelControl();
            this.labelControlStringPower = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNModules = new DevExpress.XtraEditors.LabelControl();
            this.textEditStringCurrent = new DevExpress.XtraEditors.TextEdit();
            this.spinEditNModules = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlStringCurrent = new DevExpress.XtraEditors.LabelControl();
            this.textEditStringPower = new DevExpress.XtraEditors.TextEdit();
            this.labelControlMaxVoltage = new DevExpress.XtraEditors.LabelControl();
            this.textEditStringArea = new DevExpress.XtraEditors.TextEdit();
            this.textEditMaxVoltage = new DevExpress.XtraEditors.TextEdit();
            this.labelControlStringArea = new DevExpress.XtraEditors.LabelControl();
            this.labelControlStringVoltage = new DevExpress.XtraEditors.LabelControl();
            this.textEditStringVoltage = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPageStringOrientation = new DevExpress.XtraTab.XtraTabPage();
            this.pictureBoxAzimuth = new System.Windows.Forms.PictureBox();
            this.labelControlTilt = new DevExpress.XtraEditors.LabelControl();
            this.textEditStringTilt = new DevExpress.XtraEditors.TextEdit();
            this.pictureBoxTilt = new System.Windows.Forms.PictureBox();
            this.textEditStringAzimuth = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAzimuth = new DevExpress.XtraEditors.LabelControl();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonOptTilt = new DevExpress.XtraEditors.SimpleButton();
            this.comboBoxEditShadings = new DevExpress.XtraEditors.ComboBoxEdit();
            this.simpleButtonOptAzimuth = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPageStringCable = new DevExpress.XtraTab.XtraTabPage();
            this.simpleButtonModifyStringCable = new DevExpress.XtraEditors.SimpleButton();
            this.showCableControlString = new TalsaFen.SolarApplication.Controls.ShowCableControl();
            this.textEditStringName = new DevExpress.XtraEditors.TextEdit();
            this.labelControlStringName = new DevExpress.XtraEditors.LabelControl();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.treeListSystem = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.contextMenuStripTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItemAddInverter = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemAddPanelDC = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemInsPanelDC = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemAddStrings = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemAddGeneralPanel = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemAddPanelAC = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemInsPanelAC = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemCut = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparatorDim = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemPVDim = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItemSelect = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSelectStrings = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSelectPanels = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSelectInverters = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSelectPanelsAC = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSelectParallelStrings = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemSelectStringsIN = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItemViewInLayout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripComboBoxShades = new System.Windows.Forms.ToolStripComboBox();
            this.splitterControl = new DevExpress.XtraEditors.SplitterControl();
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.contextMenuStripDrag = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.copytreeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cancelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelBack.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlCable)).BeginInit();
            this.groupControlCable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlElements)).BeginInit();
            this.groupControlElements.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlElements)).BeginInit();
            this.xtraTabControlElements.SuspendLayout();
            this.xtraTabPageNet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNetName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlNet)).BeginInit();
            this.xtraTabControlNet.SuspendLayout();
            this.xtraTabPageNetGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlEnergyDelivery)).BeginInit();
            this.groupControlEnergyDelivery.SuspendLayout();
            this.xtraTabPageNetPanelParallel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlParallelNet_NET)).BeginInit();
            this.groupControlParallelNet_NET.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlParallelNet_USR)).BeginInit();
            this.groupControlParallelNet_USR.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlParallelNet_PV)).BeginInit();
            this.groupControlParallelNet_PV.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseDischargerOnParallelNet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditParallelNetPanel.Properties)).BeginInit();
            this.xtraTabPageNetBreakoffPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBreakoffNetPanel.Properties)).BeginInit();
            this.xtraTabPageNetInterfaceProtection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlExtPI)).BeginInit();
            this.groupControlExtPI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDdiPlacing)).BeginInit();
            this.groupControlDdiPlacing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPIPlacing)).BeginInit();
            this.groupControlPIPlacing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPIInside.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInterfaceProtection.Properties)).BeginInit();
            this.xtraTabPageNetTransformer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTransformer)).BeginInit();
            this.groupControlTransformer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVoltageUserConverter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVoltageNetConverter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPowerConverter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConversionGroup.Properties)).BeginInit();
            this.xtraTabPageMeasureCounter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupCounterMeasureLink.Properties)).BeginInit();
            this.xtraTabPagePanelAC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlPanelAC)).BeginInit();
            this.xtraTabControlPanelAC.SuspendLayout();
            this.xtraTabPagePanelACElectric.SuspendLayout();
            this.panelPhase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPhasePwL3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPhasePwL2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPhasePwL1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPhaseCrL3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPhaseCrL2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPhaseCrL1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPanelACVoltage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPanelACCurrent.Properties)).BeginInit();
            this.xtraTabPagePanelACProtection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPanelACProtectionOUT)).BeginInit();
            this.groupControlPanelACProtectionOUT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseDischargerPanelAC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPanelACProtectionIN)).BeginInit();
            this.groupControlPanelACProtectionIN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditInFromName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditAllIdenticInput.Properties)).BeginInit();
            this.xtraTabPagePanelACInsulation.SuspendLayout();
            this.groupBoxInsulation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVoltageInsulation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPowerInsulation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInsulationGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPanelACName.Properties)).BeginInit();
            this.xtraTabPageInverter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlInverter)).BeginInit();
            this.xtraTabControlInverter.SuspendLayout();
            this.xtraTabPageInverterFeatures.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditTrafo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNMppt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInverterProducer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInverterModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNInputDC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInverterPower.Properties)).BeginInit();
            this.xtraTabPageInverterElectric.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCurrentInDC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPowerRatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditInvPhase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditPowerRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPowerInDC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditCurrentOutAC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaxVoltageInDC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaxCurrentInDC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditVoltageInDC.Properties)).BeginInit();
            this.xtraTabPageInverterMppt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditOneInputForAllMppt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditExternForOneInputForAllMppt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMppt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMppt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditWarning.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInverterName.Properties)).BeginInit();
            this.xtraTabPagePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlPanelDC)).BeginInit();
            this.xtraTabControlPanelDC.SuspendLayout();
            this.xtraTabPagePanelDCElectric.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPanelNModulesIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPanelPower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPanelCurrent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPanelMaxVoltage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPanelVoltage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPanelMaxCurrent.Properties)).BeginInit();
            this.xtraTabPagePanelDCComponents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPanelDCOutput)).BeginInit();
            this.groupControlPanelDCOutput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseFuseOnDischarger.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseDischargerPanel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPanelDCInput)).BeginInit();
            this.groupControlPanelDCInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlOnInput)).BeginInit();
            this.panelControlOnInput.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseFuseString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseDiodeString.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPanelName.Properties)).BeginInit();
            this.xtraTabPageString.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlString)).BeginInit();
            this.xtraTabControlString.SuspendLayout();
            this.xtraTabPageStringModule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditModuleProducer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditModuleArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditModuleModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditModulePower.Properties)).BeginInit();
            this.xtraTabPageStringElectric.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStringMaxCurrent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStringCurrent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNModules.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStringPower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStringArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMaxVoltage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStringVoltage.Properties)).BeginInit();
            this.xtraTabPageStringOrientation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAzimuth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStringTilt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTilt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStringAzimuth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditShadings.Properties)).BeginInit();
            this.xtraTabPageStringCable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditStringName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListSystem)).BeginInit();
            this.contextMenuStripTree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            this.contextMenuStripDrag.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBack
            // 
            this.panelBack.Controls.Add(this.groupControlCable);
            this.panelBack.Controls.Add(this.groupControlElements);
            resources.ApplyResources(this.panelBack, "panelBack");
            this.panelBack.Name = "panelBack";
            // 
            // groupControlCable
            // 
            this.groupControlCable.Controls.Add(this.showCableControlLink);
            this.groupControlCable.Controls.Add(this.simpleButtonModifyCable);
            resources.ApplyResources(this.groupControlCable, "groupControlCable");
            this.groupControlCable.Name = "groupControlCable";
            // 
            // showCableControlLink
            // 
            resources.ApplyResources(this.showCableControlLink, "showCableControlLink");
            this.showCableControlLink.Name = "showCableControlLink";
            this.showCableControlLink.Project = null;
            // 
            // simpleButtonModifyCable
            // 
            resources.ApplyResources(this.simpleButtonModifyCable, "simpleButtonModifyCable");
            this.simpleButtonModifyCable.Name = "simpleButtonModifyCable";
            this.simpleButtonModifyCable.Click += new System.EventHandler(this.simpleButtonModifyCable_Click);
            // 
            // groupControlElements
            // 
            this.groupControlElements.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("groupControlElements.Appearance.BackColor")));
            this.groupControlElements.Appearance.Options.UseBackColor = true;
            this.groupControlElements.Controls.Add(this.xtraTabControlElements);
            resources.ApplyResources(this.groupControlElements, "groupControlElements");
            this.groupControlElements.Name = "groupControlElements";
            // 
            // xtraTabControlElements
            // 
            resources.ApplyResources(this.xtraTabControlElements, "xtraTabControlElements");
            this.xtraTabControlElements.Name = "xtraTabControlElements";
            this.xtraTabControlElements.SelectedTabPage = this.xtraTabPageNet;
            this.xtraTabControlElements.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageNet,
            this.xtraTabPagePanelAC,
            this.xtraTabPageInverter,
            this.xtraTabPagePanel,
            this.xtraTabPageString});
            // 
            // xtraTabPageNet
            // 
            resources.ApplyResources(this.xtraTabPageNet, "xtraTabPageNet");
            this.xtraTabPageNet.Controls.Add(this.textEditNetName);
            this.xtraTabPageNet.Controls.Add(this.labelControlNetName);
            this.xtraTabPageNet.Controls.Add(this.xtraTabControlNet);
            this.xtraTabPageNet.Name = "xtraTabPageNet";
            // 
            // textEditNetName
            // 
            resources.ApplyResources(this.textEditNetName, "textEditNetName");
            this.textEditNetName.EnterMoveNextControl = true;
            this.textEditNetName.Name = "textEditNetName";
            this.textEditNetName.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditNetName.Properties.Appearance.BackColor")));
            this.textEditNetName.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditNetName.Properties.Appearance.ForeColor")));
            this.textEditNetName.Properties.Appearance.Options.UseBackColor = true;
            this.textEditNetName.Properties.Appearance.Options.UseForeColor = true;
            this.textEditNetName.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditNetName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.textEditNetName.EditValueChanged += new System.EventHandler(this.ElementName_EditValueChanged);
            // 
            // labelControlNetName
            // 
            resources.ApplyResources(this.labelControlNetName, "labelControlNetName");
            this.labelControlNetName.Name = "labelControlNetName";
            // 
            // xtraTabControlNet
            // 
            resources.ApplyResources(this.xtraTabControlNet, "xtraTabControlNet");
            this.xtraTabControlNet.Name = "xtraTabControlNet";
            this.xtraTabControlNet.SelectedTabPage = this.xtraTabPageNetGeneral;
            this.xtraTabControlNet.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageNetGeneral,
            this.xtraTabPageNetPanelParallel,
            this.xtraTabPageNetBreakoffPanel,
            this.xtraTabPageNetInterfaceProtection,
            this.xtraTabPageNetTransformer,
            this.xtraTabPageMeasureCounter});
            // 
            // xtraTabPageNetGeneral
            // 
            resources.ApplyResources(this.xtraTabPageNetGeneral, "xtraTabPageNetGeneral");
            this.xtraTabPageNetGeneral.Controls.Add(this.groupControlEnergyDelivery);
            this.xtraTabPageNetGeneral.Name = "xtraTabPageNetGeneral";
            // 
            // groupControlEnergyDelivery
            // 
            this.groupControlEnergyDelivery.Controls.Add(this.radioButtonNetMt);
            this.groupControlEnergyDelivery.Controls.Add(this.radioButtonNetBt);
            resources.ApplyResources(this.groupControlEnergyDelivery, "groupControlEnergyDelivery");
            this.groupControlEnergyDelivery.Name = "groupControlEnergyDelivery";
            // 
            // radioButtonNetMt
            // 
            resources.ApplyResources(this.radioButtonNetMt, "radioButtonNetMt");
            this.radioButtonNetMt.Name = "radioButtonNetMt";
            this.radioButtonNetMt.TabStop = true;
            this.radioButtonNetMt.UseVisualStyleBackColor = true;
            // 
            // radioButtonNetBt
            // 
            resources.ApplyResources(this.radioButtonNetBt, "radioButtonNetBt");
            this.radioButtonNetBt.Name = "radioButtonNetBt";
            this.radioButtonNetBt.TabStop = true;
            this.radioButtonNetBt.UseVisualStyleBackColor = true;
            // 
            // xtraTabPageNetPanelParallel
            // 
            resources.ApplyResources(this.xtraTabPageNetPanelParallel, "xtraTabPageNetPanelParallel");
            this.xtraTabPageNetPanelParallel.Controls.Add(this.groupControlParallelNet_NET);
            this.xtraTabPageNetPanelParallel.Controls.Add(this.groupControlParallelNet_USR);
            this.xtraTabPageNetPanelParallel.Controls.Add(this.groupControlParallelNet_PV);
            this.xtraTabPageNetPanelParallel.Controls.Add(this.checkEditParallelNetPanel);
            this.xtraTabPageNetPanelParallel.Name = "xtraTabPageNetPanelParallel";
            // 
            // groupControlParallelNet_NET
            // 
            this.groupControlParallelNet_NET.Controls.Add(this.editElectricSwitchOnParallelNet_NET);
            this.groupControlParallelNet_NET.Controls.Add(this.radioButtonUseBreakerOnParallelNet_NET);
            this.groupControlParallelNet_NET.Controls.Add(this.editElectricBreakerOnParallelNet_NET);
            this.groupControlParallelNet_NET.Controls.Add(this.radioButtonUseSwitchOnParallelNet_NET);
            resources.ApplyResources(this.groupControlParallelNet_NET, "groupControlParallelNet_NET");
            this.groupControlParallelNet_NET.Name = "groupControlParallelNet_NET";
            // 
            // editElectricSwitchOnParallelNet_NET
            // 
            resources.ApplyResources(this.editElectricSwitchOnParallelNet_NET, "editElectricSwitchOnParallelNet_NET");
            this.editElectricSwitchOnParallelNet_NET.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("editElectricSwitchOnParallelNet_NET.Appearance.BackColor")));
            this.editElectricSwitchOnParallelNet_NET.Appearance.Options.UseBackColor = true;
            this.editElectricSwitchOnParallelNet_NET.EComponent = null;
            this.editElectricSwitchOnParallelNet_NET.Name = "editElectricSwitchOnParallelNet_NET";
            this.editElectricSwitchOnParallelNet_NET.ShowCode = true;
            this.editElectricSwitchOnParallelNet_NET.ShowModify = true;
            this.editElectricSwitchOnParallelNet_NET.ShowVerify = true;
            this.editElectricSwitchOnParallelNet_NET.ModifyElectricComponent += new TalsaFen.SolarApplication.Controls.NotifyEditElectricComponentControl(this.editElectricSwitchOnParallelNet_NET_ModifyElectricComponent);
            // 
            // radioButtonUseBreakerOnParallelNet_NET
            // 
            resources.ApplyResources(this.radioButtonUseBreakerOnParallelNet_NET, "radioButtonUseBreakerOnParallelNet_NET");
            this.radioButtonUseBreakerOnParallelNet_NET.Name = "radioButtonUseBreakerOnParallelNet_NET";
            this.radioButtonUseBreakerOnParallelNet_NET.UseVisualStyleBackColor = true;
            this.radioButtonUseBreakerOnParallelNet_NET.CheckedChanged += new System.EventHandler(this.radioButtonUseBreakerOnParallelNet_NET_CheckedChanged);
            // 
            // editElectricBreakerOnParallelNet_NET
            // 
            resources.ApplyResources(this.editElectricBreakerOnParallelNet_NET, "editElectricBreakerOnParallelNet_NET");
            this.editElectricBreakerOnParallelNet_NET.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("editElectricBreakerOnParallelNet_NET.Appearance.BackColor")));
            this.editElectricBreakerOnParallelNet_NET.Appearance.Options.UseBackColor = true;
            this.editElectricBreakerOnParallelNet_NET.EComponent = null;
            this.editElectricBreakerOnParallelNet_NET.Name = "editElectricBreakerOnParallelNet_NET";
            this.editElectricBreakerOnParallelNet_NET.ShowCode = true;
            this.editElectricBreakerOnParallelNet_NET.ShowModify = true;
            this.editElectricBreakerOnParallelNet_NET.ShowVerify = true;
            this.editElectricBreakerOnParallelNet_NET.ModifyElectricComponent += new TalsaFen.SolarApplication.Controls.NotifyEditElectricComponentControl(this.editElectricBreakerOnParallelNet_NET_ModifyElectricComponent);
            // 
            // radioButtonUseSwitchOnParallelNet_NET
            // 
            resources.ApplyResources(this.radioButtonUseSwitchOnParallelNet_NET, "radioButtonUseSwitchOnParallelNet_NET");
            this.radioButtonUseSwitchOnParallelNet_NET.Name = "radioButtonUseSwitchOnParallelNet_NET";
            this.radioButtonUseSwitchOnParallelNet_NET.UseVisualStyleBackColor = true;
            this.radioButtonUseSwitchOnParallelNet_NET.CheckedChanged += new System.EventHandler(this.radioButtonUseSwitchOnParallelNet_NET_CheckedChanged);
            // 
            // groupControlParallelNet_USR
            // 
            this.groupControlParallelNet_USR.Controls.Add(this.editElectricSwitchOnParallelNet_USR);
            this.groupControlParallelNet_USR.Controls.Add(this.radioButtonUseBreakerOnParallelNet_USR);
            this.groupControlParallelNet_USR.Controls.Add(this.editElectricBreakerOnParallelNet_USR);
            this.groupControlParallelNet_USR.Controls.Add(this.radioButtonUseSwitchOnParallelNet_USR);
            resources.ApplyResources(this.groupControlParallelNet_USR, "groupControlParallelNet_USR");
            this.groupControlParallelNet_USR.Name = "groupControlParallelNet_USR";
            // 
            // editElectricSwitchOnParallelNet_USR
            // 
            resources.ApplyResources(this.editElectricSwitchOnParallelNet_USR, "editElectricSwitchOnParallelNet_USR");
            this.editElectricSwitchOnParallelNet_USR.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("editElectricSwitchOnParallelNet_USR.Appearance.BackColor")));
            this.editElectricSwitchOnParallelNet_USR.Appearance.Options.UseBackColor = true;
            this.editElectricSwitchOnParallelNet_USR.EComponent = null;
            this.editElectricSwitchOnParallelNet_USR.Name = "editElectricSwitchOnParallelNet_USR";
            this.editElectricSwitchOnParallelNet_USR.ShowCode = true;
            this.editElectricSwitchOnParallelNet_USR.ShowModify = true;
            this.editElectricSwitchOnParallelNet_USR.ShowVerify = true;
            this.editElectricSwitchOnParallelNet_USR.ModifyElectricComponent += new TalsaFen.SolarApplication.Controls.NotifyEditElectricComponentControl(this.editElectricSwitchOnParallelNet_USR_ModifyElectricComponent);
            // 
            // radioButtonUseBreakerOnParallelNet_USR
            // 
            resources.ApplyResources(this.radioButtonUseBreakerOnParallelNet_USR, "radioButtonUseBreakerOnParallelNet_USR");
            this.radioButtonUseBreakerOnParallelNet_USR.Name = "radioButtonUseBreakerOnParallelNet_USR";
            this.radioButtonUseBreakerOnParallelNet_USR.UseVisualStyleBackColor = true;
            this.radioButtonUseBreakerOnParallelNet_USR.CheckedChanged += new System.EventHandler(this.radioButtonUseBreakerOnParallelNet_USR_CheckedChanged);
            // 
            // editElectricBreakerOnParallelNet_USR
            // 
            resources.ApplyResources(this.editElectricBreakerOnParallelNet_USR, "editElectricBreakerOnParallelNet_USR");
            this.editElectricBreakerOnParallelNet_USR.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("editElectricBreakerOnParallelNet_USR.Appearance.BackColor")));
            this.editElectricBreakerOnParallelNet_USR.Appearance.Options.UseBackColor = true;
            this.editElectricBreakerOnParallelNet_USR.EComponent = null;
            this.editElectricBreakerOnParallelNet_USR.Name = "editElectricBreakerOnParallelNet_USR";
            this.editElectricBreakerOnParallelNet_USR.ShowCode = true;
            this.editElectricBreakerOnParallelNet_USR.ShowModify = true;
            this.editElectricBreakerOnParallelNet_USR.ShowVerify = true;
            this.editElectricBreakerOnParallelNet_USR.ModifyElectricComponent += new TalsaFen.SolarApplication.Controls.NotifyEditElectricComponentControl(this.editElectricBreakerOnParallelNet_USR_ModifyElectricComponent);
            // 
            // radioButtonUseSwitchOnParallelNet_USR
            // 
            resources.ApplyResources(this.radioButtonUseSwitchOnParallelNet_USR, "radioButtonUseSwitchOnParallelNet_USR");
            this.radioButtonUseSwitchOnParallelNet_USR.Name = "radioButtonUseSwitchOnParallelNet_USR";
            this.radioButtonUseSwitchOnParallelNet_USR.UseVisualStyleBackColor = true;
            this.radioButtonUseSwitchOnParallelNet_USR.CheckedChanged += new System.EventHandler(this.radioButtonUseSwitchOnParallelNet_USR_CheckedChanged);
            // 
            // groupControlParallelNet_PV
            // 
            this.groupControlParallelNet_PV.Controls.Add(this.editElectricDischargerOnParallelNet);
            this.groupControlParallelNet_PV.Controls.Add(this.radioButtonUseBreakerOnParallelNet_PV);
            this.groupControlParallelNet_PV.Controls.Add(this.editElectricSwitchOnParallelNet_PV);
            this.groupControlParallelNet_PV.Controls.Add(this.radioButtonUseSwitchOnParallelNet_PV);
            this.groupControlParallelNet_PV.Controls.Add(this.editElectricBreakerOnParallelNet_PV);
            this.groupControlParallelNet_PV.Controls.Add(this.checkEditUseDischargerOnParallelNet);
            resources.ApplyResources(this.groupControlParallelNet_PV, "groupControlParallelNet_PV");
            this.groupControlParallelNet_PV.Name = "groupControlParallelNet_PV";
            // 
            // editElectricDischargerOnParallelNet
            // 
            resources.ApplyResources(this.editElectricDischargerOnParallelNet, "editElectricDischargerOnParallelNet");
            this.editElectricDischargerOnParallelNet.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("editElectricDischargerOnParallelNet.Appearance.BackColor")));
            this.editElectricDischargerOnParallelNet.Appearance.Options.UseBackColor = true;
            this.editElectricDischargerOnParallelNet.EComponent = null;
            this.editElectricDischargerOnParallelNet.Name = "editElectricDischargerOnParallelNet";
            this.editElectricDischargerOnParallelNet.ShowCode = true;
            this.editElectricDischargerOnParallelNet.ShowModify = true;
            this.editElectricDischargerOnParallelNet.ShowVerify = true;
            this.editElectricDischargerOnParallelNet.ModifyElectricComponent += new TalsaFen.SolarApplication.Controls.NotifyEditElectricComponentControl(this.editElectricDischargerOnParallelNet_ModifyElectricComponent);
            // 
            // radioButtonUseBreakerOnParallelNet_PV
            // 
            resources.ApplyResources(this.radioButtonUseBreakerOnParallelNet_PV, "radioButtonUseBreakerOnParallelNet_PV");
            this.radioButtonUseBreakerOnParallelNet_PV.Name = "radioButtonUseBreakerOnParallelNet_PV";
            this.radioButtonUseBreakerOnParallelNet_PV.UseVisualStyleBackColor = true;
            this.radioButtonUseBreakerOnParallelNet_PV.CheckedChanged += new System.EventHandler(this.radioButtonUseBreakerOnParallelNet_PV_CheckedChanged);
            // 
            // editElectricSwitchOnParallelNet_PV
            // 
            resources.ApplyResources(this.editElectricSwitchOnParallelNet_PV, "editElectricSwitchOnParallelNet_PV");
            this.editElectricSwitchOnParallelNet_PV.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("editElectricSwitchOnParallelNet_PV.Appearance.BackColor")));
            this.editElectricSwitchOnParallelNet_PV.Appearance.Options.UseBackColor = true;
            this.editElectricSwitchOnParallelNet_PV.EComponent = null;
            this.editElectricSwitchOnParallelNet_PV.Name = "editElectricSwitchOnParallelNet_PV";
            this.editElectricSwitchOnParallelNet_PV.ShowCode = true;
            this.editElectricSwitchOnParallelNet_PV.ShowModify = true;
            this.editElectricSwitchOnParallelNet_PV.ShowVerify = true;
            this.editElectricSwitchOnParallelNet_PV.ModifyElectricComponent += new TalsaFen.SolarApplication.Controls.NotifyEditElectricComponentControl(this.editElectricSwitchOnParallelNet_PV_ModifyElectricComponent);
            // 
            // radioButtonUseSwitchOnParallelNet_PV
            // 
            resources.ApplyResources(this.radioButtonUseSwitchOnParallelNet_PV, "radioButtonUseSwitchOnParallelNet_PV");
            this.radioButtonUseSwitchOnParallelNet_PV.Name = "radioButtonUseSwitchOnParallelNet_PV";
            this.radioButtonUseSwitchOnParallelNet_PV.UseVisualStyleBackColor = true;
            this.radioButtonUseSwitchOnParallelNet_PV.CheckedChanged += new System.EventHandler(this.radioButtonUseSwitchOnParallelNet_PV_CheckedChanged);
            // 
            // editElectricBreakerOnParallelNet_PV
            // 
            resources.ApplyResources(this.editElectricBreakerOnParallelNet_PV, "editElectricBreakerOnParallelNet_PV");
            this.editElectricBreakerOnParallelNet_PV.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("editElectricBreakerOnParallelNet_PV.Appearance.BackColor")));
            this.editElectricBreakerOnParallelNet_PV.Appearance.Options.UseBackColor = true;
            this.editElectricBreakerOnParallelNet_PV.EComponent = null;
            this.editElectricBreakerOnParallelNet_PV.Name = "editElectricBreakerOnParallelNet_PV";
            this.editElectricBreakerOnParallelNet_PV.ShowCode = true;
            this.editElectricBreakerOnParallelNet_PV.ShowModify = true;
            this.editElectricBreakerOnParallelNet_PV.ShowVerify = true;
            this.editElectricBreakerOnParallelNet_PV.ModifyElectricComponent += new TalsaFen.SolarApplication.Controls.NotifyEditElectricComponentControl(this.editElectricBreakerOnParallelNet_PV_ModifyElectricComponent);
            // 
            // checkEditUseDischargerOnParallelNet
            // 
            this.checkEditUseDischargerOnParallelNet.AllowDrop = true;
            resources.ApplyResources(this.checkEditUseDischargerOnParallelNet, "checkEditUseDischargerOnParallelNet");
            this.checkEditUseDischargerOnParallelNet.Name = "checkEditUseDischargerOnParallelNet";
            this.checkEditUseDischargerOnParallelNet.Properties.Caption = resources.GetString("checkEditUseDischargerOnParallelNet.Properties.Caption");
            this.checkEditUseDischargerOnParallelNet.CheckedChanged += new System.EventHandler(this.checkEditUseDischargerOnParallelNet_CheckedChanged);
            // 
            // checkEditParallelNetPanel
            // 
            resources.ApplyResources(this.checkEditParallelNetPanel, "checkEditParallelNetPanel");
            this.checkEditParallelNetPanel.Name = "checkEditParallelNetPanel";
            this.checkEditParallelNetPanel.Properties.Caption = resources.GetString("checkEditParallelNetPanel.Properties.Caption");
            this.checkEditParallelNetPanel.CheckedChanged += new System.EventHandler(this.checkEditParallelNetPanel_CheckedChanged);
            this.checkEditParallelNetPanel.EditValueChanged += new System.EventHandler(this.Control_EditValueChanged);
            // 
            // xtraTabPageNetBreakoffPanel
            // 
            resources.ApplyResources(this.xtraTabPageNetBreakoffPanel, "xtraTabPageNetBreakoffPanel");
            this.xtraTabPageNetBreakoffPanel.Controls.Add(this.editElectricSwitchOnBreakoffNet);
            this.xtraTabPageNetBreakoffPanel.Controls.Add(this.editElectricBreakerOnBreakoffNet);
            this.xtraTabPageNetBreakoffPanel.Controls.Add(this.checkEditBreakoffNetPanel);
            this.xtraTabPageNetBreakoffPanel.Controls.Add(this.radioButtonUseSwitchOnBreakoffNet);
            this.xtraTabPageNetBreakoffPanel.Controls.Add(this.radioButtonUseBreakerOnBreakoffNet);
            this.xtraTabPageNetBreakoffPanel.Name = "xtraTabPageNetBreakoffPanel";
            // 
            // editElectricSwitchOnBreakoffNet
            // 
            resources.ApplyResources(this.editElectricSwitchOnBreakoffNet, "editElectricSwitchOnBreakoffNet");
            this.editElectricSwitchOnBreakoffNet.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("editElectricSwitchOnBreakoffNet.Appearance.BackColor")));
            this.editElectricSwitchOnBreakoffNet.Appearance.Options.UseBackColor = true;
            this.editElectricSwitchOnBreakoffNet.EComponent = null;
            this.editElectricSwitchOnBreakoffNet.Name = "editElectricSwitchOnBreakoffNet";
            this.editElectricSwitchOnBreakoffNet.ShowCode = true;
            this.editElectricSwitchOnBreakoffNet.ShowModify = true;
            this.editElectricSwitchOnBreakoffNet.ShowVerify = true;
            this.editElectricSwitchOnBreakoffNet.ModifyElectricComponent += new TalsaFen.SolarApplication.Controls.NotifyEditElectricComponentControl(this.editElectricSwitchOnBreakoffNet_ModifyElectricComponent);
            // 
            // editElectricBreakerOnBreakoffNet
            // 
            resources.ApplyResources(this.editElectricBreakerOnBreakoffNet, "editElectricBreakerOnBreakoffNet");
            this.editElectricBreakerOnBreakoffNet.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("editElectricBreakerOnBreakoffNet.Appearance.BackColor")));
            this.editElectricBreakerOnBreakoffNet.Appearance.Options.UseBackColor = true;
            this.editElectricBreakerOnBreakoffNet.EComponent = null;
            this.editElectricBreakerOnBreakoffNet.Name = "editElectricBreakerOnBreakoffNet";
            this.editElectricBreakerOnBreakoffNet.ShowCode = true;
            this.editElectricBreakerOnBreakoffNet.ShowModify = true;
            this.editElectricBreakerOnBreakoffNet.ShowVerify = true;
            this.editElectricBreakerOnBreakoffNet.ModifyElectricComponent += new TalsaFen.SolarApplication.Controls.NotifyEditElectricComponentControl(this.editElectricBreakerOnBreakoffNet_ModifyElectricComponent);
            // 
            // checkEditBreakoffNetPanel
            // 
            resources.ApplyResources(this.checkEditBreakoffNetPanel, "checkEditBreakoffNetPanel");
            this.checkEditBreakoffNetPanel.Name = "checkEditBreakoffNetPanel";
            this.checkEditBreakoffNetPanel.Properties.Caption = resources.GetString("checkEditBreakoffNetPanel.Properties.Caption");
            this.checkEditBreakoffNetPanel.CheckedChanged += new System.EventHandler(this.checkEditBreakoffNetPanel_CheckedChanged);
            this.checkEditBreakoffNetPanel.EditValueChanged += new System.EventHandler(this.Control_EditValueChanged);
            // 
            // radioButtonUseSwitchOnBreakoffNet
            // 
            resources.ApplyResources(this.radioButtonUseSwitchOnBreakoffNet, "radioButtonUseSwitchOnBreakoffNet");
            this.radioButtonUseSwitchOnBreakoffNet.Name = "radioButtonUseSwitchOnBreakoffNet";
            this.radioButtonUseSwitchOnBreakoffNet.UseVisualStyleBackColor = true;
            this.radioButtonUseSwitchOnBreakoffNet.CheckedChanged += new System.EventHandler(this.radioButtonUseSwitchOnBreakoffNet_CheckedChanged);
            // 
            // radioButtonUseBreakerOnBreakoffNet
            // 
            resources.ApplyResources(this.radioButtonUseBreakerOnBreakoffNet, "radioButtonUseBreakerOnBreakoffNet");
            this.radioButtonUseBreakerOnBreakoffNet.Name = "radioButtonUseBreakerOnBreakoffNet";
            this.radioButtonUseBreakerOnBreakoffNet.UseVisualStyleBackColor = true;
            this.radioButtonUseBreakerOnBreakoffNet.CheckedChanged += new System.EventHandler(this.radioButtonUseBreakerOnBreakoffNet_CheckedChanged);
            // 
            // xtraTabPageNetInterfaceProtection
            // 
            resources.ApplyResources(this.xtraTabPageNetInterfaceProtection, "xtraTabPageNetInterfaceProtection");
            this.xtraTabPageNetInterfaceProtection.Controls.Add(this.groupControlExtPI);
            this.xtraTabPageNetInterfaceProtection.Controls.Add(this.checkEditPIInside);
            this.xtraTabPageNetInterfaceProtection.Controls.Add(this.checkEditInterfaceProtection);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
