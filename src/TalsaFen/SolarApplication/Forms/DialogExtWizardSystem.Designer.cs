namespace TalsaFen.SolarApplication.Forms
{
    public partial class DialogExtWizardSystem : BaseDialog
    {
        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DialogExtWizardSystem));
            this.groupControlNet = new DevExpress.XtraEditors.GroupControl();
            this.checkEditParallelNetPanel = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPIInside = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditBreakoffNetPanel = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditInterfaceProtection = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditConversionGroup = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlEnergyDelivery = new DevExpress.XtraEditors.GroupControl();
            this.comboBoxPropVoltageSupply = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelPropVoltageSupply = new DevExpress.XtraEditors.LabelControl();
            this.labelConnectionType = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxConnectionType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelPropVoltageType = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxPropVoltageType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.wizardControl = new DevExpress.XtraWizard.WizardControl();
            this.welcomeWizardPage = new DevExpress.XtraWizard.WelcomeWizardPage();
            this.wizardPageLocation = new DevExpress.XtraWizard.WizardPage();
            this.groupControlLocation = new DevExpress.XtraEditors.GroupControl();
            this.panelGraph = new System.Windows.Forms.Panel();
            this.textEditSiteLocation = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonSiteChoice = new DevExpress.XtraEditors.SimpleButton();
            this.textEditTableSource = new DevExpress.XtraEditors.TextEdit();
            this.labelControlLatitude = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTableSource = new DevExpress.XtraEditors.LabelControl();
            this.textEditLatitude = new DevExpress.XtraEditors.TextEdit();
            this.textEditLongitude = new DevExpress.XtraEditors.TextEdit();
            this.labelControlLongitude = new DevExpress.XtraEditors.LabelControl();
            this.pictureEditWizard = new DevExpress.XtraEditors.PictureEdit();
            this.completionWizardPage = new DevExpress.XtraWizard.CompletionWizardPage();
            this.wizardPageDispose = new DevExpress.XtraWizard.WizardPage();
            this.groupControlStrOrinetation = new DevExpress.XtraEditors.GroupControl();
            this.labelControlTilt = new DevExpress.XtraEditors.LabelControl();
            this.labelControlAzimuth = new DevExpress.XtraEditors.LabelControl();
            this.spinEditStringAzimuth = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButtonOptTilt = new DevExpress.XtraEditors.SimpleButton();
            this.spinEditStringTilt = new DevExpress.XtraEditors.SpinEdit();
            this.simpleButtonOptAzimuth = new DevExpress.XtraEditors.SimpleButton();
            this.pictureBoxAzimuth = new System.Windows.Forms.PictureBox();
            this.pictureBoxTilt = new System.Windows.Forms.PictureBox();
            this.groupControlPosition = new DevExpress.XtraEditors.GroupControl();
            this.radioButtonRoofTilt = new System.Windows.Forms.RadioButton();
            this.radioButtonPlane = new System.Windows.Forms.RadioButton();
            this.wizardPagePower = new DevExpress.XtraWizard.WizardPage();
            this.spinEditArea = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditEnergyYeld = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditPowerPeak = new DevExpress.XtraEditors.SpinEdit();
            this.textEditPowerByArea = new DevExpress.XtraEditors.TextEdit();
            this.labelControlPowerByArea = new DevExpress.XtraEditors.LabelControl();
            this.labelControlArea = new DevExpress.XtraEditors.LabelControl();
            this.labelControlEnergyYeld = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPowerPeak = new DevExpress.XtraEditors.LabelControl();
            this.radioButtonSpecArea = new System.Windows.Forms.RadioButton();
            this.radioButtonSpecAnnualYeld = new System.Windows.Forms.RadioButton();
            this.radioButtonSpecPower = new System.Windows.Forms.RadioButton();
            this.wizardPageChoiceSequence = new DevExpress.XtraWizard.WizardPage();
            this.radioButtonChoiceInverter = new System.Windows.Forms.RadioButton();
            this.radioButtonChoiceModule = new System.Windows.Forms.RadioButton();
            this.wizardPageChoiceInverter = new DevExpress.XtraWizard.WizardPage();
            this.panelInverter = new System.Windows.Forms.Panel();
            this.simpleButtonSelectInverter = new DevExpress.XtraEditors.SimpleButton();
            this.textEditInverterModel = new DevExpress.XtraEditors.TextEdit();
            this.labelControlInverter = new DevExpress.XtraEditors.LabelControl();
            this.spinEditNIverter = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlNInverter = new DevExpress.XtraEditors.LabelControl();
            this.wizardPageChoiceModule = new DevExpress.XtraWizard.WizardPage();
            this.labelControlNoModuleComposition = new DevExpress.XtraEditors.LabelControl();
            this.panelGrid = new System.Windows.Forms.Panel();
            this.gridControlGrid = new DevExpress.XtraGrid.GridControl();
            this.gridViewGrid = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.spinEditNIverterFirstM = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlNInverterFirstM = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonPVField = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.spinEditNStrngs = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditNModules = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditMaxVoltage = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlMaxVoltage = new DevExpress.XtraEditors.LabelControl();
            this.labelControlModule = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonSelectModule = new DevExpress.XtraEditors.SimpleButton();
            this.textEditModuleSelected = new DevExpress.XtraEditors.TextEdit();
            this.wizardPageResults = new DevExpress.XtraWizard.WizardPage();
            this.groupControlResultToNet = new DevExpress.XtraEditors.GroupControl();
            this.textEditResConnection = new DevExpress.XtraEditors.TextEdit();
            this.textEditResVoltageSupply = new DevExpress.XtraEditors.TextEdit();
            this.labelControlResConnection = new DevExpress.XtraEditors.LabelControl();
            this.labelControlResVoltageSupply = new DevExpress.XtraEditors.LabelControl();
            this.groupControlResultEnergyProduction = new DevExpress.XtraEditors.GroupControl();
            this.labelControlProducibility = new DevExpress.XtraEditors.LabelControl();
            this.textEditResProducibility = new DevExpress.XtraEditors.TextEdit();
            this.textEditResAnnualEnergy = new DevExpress.XtraEditors.TextEdit();
            this.labelControlAnnualEnergy = new DevExpress.XtraEditors.LabelControl();
            this.groupControlResultElectricParams = new DevExpress.XtraEditors.GroupControl();
            this.labelControlMinVoltageMppt = new DevExpress.XtraEditors.LabelControl();
            this.textEditResMinVoltageMppt = new DevExpress.XtraEditors.TextEdit();
            this.labelControlMaxVoltageMppt = new DevExpress.XtraEditors.LabelControl();
            this.textEditResMaxVoltageMppt = new DevExpress.XtraEditors.TextEdit();
            this.textEditResMaxVoltageDC = new DevExpress.XtraEditors.TextEdit();
            this.textEditResMaxCurrentDC = new DevExpress.XtraEditors.TextEdit();
            this.textEditResMaxPower = new DevExpress.XtraEditors.TextEdit();
            this.labelControlMaxVoltageDC = new DevExpress.XtraEditors.LabelControl();
            this.labelControlMaxCurrentDC = new DevExpress.XtraEditors.LabelControl();
            this.labelControlResMaxPower = new DevExpress.XtraEditors.LabelControl();
            this.groupControlResultSysComposition = new DevExpress.XtraEditors.GroupControl();
            this.textEditNPanelDC = new DevExpress.XtraEditors.TextEdit();
            this.labelControlResNPanelsDC = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNStrings = new DevExpress.XtraEditors.LabelControl();
            this.labelControlNInverters = new DevExpress.XtraEditors.LabelControl();
            this.textEditResAreaModules = new DevExpress.XtraEditors.TextEdit();
            this.textEditResNInverter = new DevExpress.XtraEditors.TextEdit();
            this.textEditResNTotModules = new DevExpress.XtraEditors.TextEdit();
            this.labelResAreaModules = new DevExpress.XtraEditors.LabelControl();
            this.labelControlResNTotModules = new DevExpress.XtraEditors.LabelControl();
            this.labelControlResModules = new DevExpress.XtraEditors.LabelControl();
            this.labelControlResInverter = new DevExpress.XtraEditors.LabelControl();
            this.textEditResModuleSelected = new DevExpress.XtraEditors.TextEdit();
            this.textEditResInverterSelected = new DevExpress.XtraEditors.TextEdit();
            this.textEditResNStrModules = new DevExpress.XtraEditors.TextEdit();
            this.labelControlResNModulesPerString = new DevExpress.XtraEditors.LabelControl();
            this.textEditResNStrings = new DevExpress.XtraEditors.TextEdit();
            this.wizardPagePanelsSection = new DevExpress.XtraWizard.WizardPage();
            this.groupControlDCPanels = new DevExpress.XtraEditors.GroupControl();
            this.panelSchemeViewDC = new TalsaFen.SolarApplication.Controls.PanelSchemeViewControl();
            this.labelControlPanelSchemeDC = new DevExpress.XtraEditors.LabelControl();
            this.panelSchemeSelectControlDC = new TalsaFen.SolarApplication.Controls.PanelSchemeSelectControl();
            this.radioGroupInsPanelDC = new DevExpress.XtraEditors.RadioGroup();
            this.spinEditMaxInputPanelDC = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlMaxInputPanelDC = new DevExpress.XtraEditors.LabelControl();
            this.checkEditMaxInputPanelDC = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlACPanels = new DevExpress.XtraEditors.GroupControl();
            this.panelSchemeViewAC = new TalsaFen.SolarApplication.Controls.PanelSchemeViewControl();
            this.labelControlPanelSchemeAC = new DevExpress.XtraEditors.LabelControl();
            this.panelSchemeSelectControlAC = new TalsaFen.SolarApplication.Controls.PanelSchemeSelectControl();
            this.checkEditGeneralPanel = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditInsulationGroup = new DevExpress.XtraEditors.CheckEdit();
            this.wizardPageElectricComponents = new DevExpress.XtraWizard.WizardPage();
            this.panelControlCfgEComponents = new DevExpress.XtraEditors.PanelControl();
            this.electricDimensioningControl = new TalsaFen.SolarApplication.Controls.ElectricDimensioningControl();
            this.checkEditCfgEComponents = new DevExpress.XtraEditors.CheckEdit();
            this.wizardPageSystemPreview = new DevExpress.XtraWizard.WizardPage();
            this.treeListSystem = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.dxErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.wizardPageNetSection = new DevExpress.XtraWizard.WizardPage();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlNet)).BeginInit();
            this.groupControlNet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditParallelNetPanel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPIInside.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBreakoffNetPanel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInterfaceProtection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConversionGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlEnergyDelivery)).BeginInit();
            this.groupControlEnergyDelivery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxPropVoltageSupply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxConnectionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxPropVoltageType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).BeginInit();
            this.wizardControl.SuspendLayout();
            this.wizardPageLocation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLocation)).BeginInit();
            this.groupControlLocation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSiteLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTableSource.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLatitude.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLongitude.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditWizard.Properties)).BeginInit();
            this.wizardPageDispose.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlStrOrinetation)).BeginInit();
            this.groupControlStrOrinetation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStringAzimuth.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStringTilt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAzimuth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTilt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPosition)).BeginInit();
            this.groupControlPosition.SuspendLayout();
            this.wizardPagePower.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditEnergyYeld.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPowerPeak.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPowerByArea.Properties)).BeginInit();
            this.wizardPageChoiceSequence.SuspendLayout();
            this.wizardPageChoiceInverter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInverterModel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNIverter.Properties)).BeginInit();
            this.wizardPageChoiceModule.SuspendLayout();
            this.panelGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNIverterFirstM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNStrngs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNModules.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaxVoltage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditModuleSelected.Properties)).BeginInit();
            this.wizardPageResults.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlResultToNet)).BeginInit();
            this.groupControlResultToNet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResConnection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResVoltageSupply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlResultEnergyProduction)).BeginInit();
            this.groupControlResultEnergyProduction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResProducibility.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResAnnualEnergy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlResultElectricParams)).BeginInit();
            this.groupControlResultElectricParams.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResMinVoltageMppt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResMaxVoltageMppt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResMaxVoltageDC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResMaxCurrentDC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResMaxPower.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlResultSysComposition)).BeginInit();
            this.groupControlResultSysComposition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNPanelDC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResAreaModules.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResNInverter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResNTotModules.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResModuleSelected.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResInverterSelected.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResNStrModules.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResNStrings.Properties)).BeginInit();
            this.wizardPageNetSection.SuspendLayout();
            this.wizardPagePanelsSection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDCPanels)).BeginInit();
            this.groupControlDCPanels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupInsPanelDC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaxInputPanelDC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaxInputPanelDC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlACPanels)).BeginInit();
            this.groupControlACPanels.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGeneralPanel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInsulationGroup.Properties)).BeginInit();
            this.wizardPageElectricComponents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlCfgEComponents)).BeginInit();
            this.panelControlCfgEComponents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCfgEComponents.Properties)).BeginInit();
            this.wizardPageSystemPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListSystem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControlNet
            // 
            this.groupControlNet.Controls.Add(this.checkEditParallelNetPanel);
            this.groupControlNet.Controls.Add(this.checkEditPIInside);
            this.groupControlNet.Controls.Add(this.checkEditBreakoffNetPanel);
            this.groupControlNet.Controls.Add(this.checkEditInterfaceProtection);
            this.groupControlNet.Controls.Add(this.checkEditConversionGroup);
            resources.ApplyResources(this.groupControlNet, "groupControlNet");
            this.groupControlNet.Name = "groupControlNet";
            // 
            // checkEditParallelNetPanel
            // 
            resources.ApplyResources(this.checkEditParallelNetPanel, "checkEditParallelNetPanel");
            this.checkEditParallelNetPanel.Name = "checkEditParallelNetPanel";
            this.checkEditParallelNetPanel.Properties.Caption = resources.GetString("checkEditParallelNetPanel.Properties.Caption");
            // 
            // checkEditPIInside
            // 
            resources.ApplyResources(this.checkEditPIInside, "checkEditPIInside");
            this.checkEditPIInside.Name = "checkEditPIInside";
            this.checkEditPIInside.Properties.Caption = resources.GetString("checkEditPIInside.Properties.Caption");
            // 
            // checkEditBreakoffNetPanel
            // 
            resources.ApplyResources(this.checkEditBreakoffNetPanel, "checkEditBreakoffNetPanel");
            this.checkEditBreakoffNetPanel.Name = "checkEditBreakoffNetPanel";
            this.checkEditBreakoffNetPanel.Properties.Caption = resources.GetString("checkEditBreakoffNetPanel.Properties.Caption");
            // 
            // checkEditInterfaceProtection
            // 
            resources.ApplyResources(this.checkEditInterfaceProtection, "checkEditInterfaceProtection");
            this.checkEditInterfaceProtection.Name = "checkEditInterfaceProtection";
            this.checkEditInterfaceProtection.Properties.Caption = resources.GetString("checkEditInterfaceProtection.Properties.Caption");
            // 
            // checkEditConversionGroup
            // 
            resources.ApplyResources(this.checkEditConversionGroup, "checkEditConversionGroup");
            this.checkEditConversionGroup.Name = "checkEditConversionGroup";
            this.checkEditConversionGroup.Properties.Caption = resources.GetString("checkEditConversionGroup.Properties.Caption");
            // 
            // groupControlEnergyDelivery
            // 
            this.groupControlEnergyDelivery.Controls.Add(this.comboBoxPropVoltageSupply);
            this.groupControlEnergyDelivery.Controls.Add(this.labelPropVoltageSupply);
            this.groupControlEnergyDelivery.Controls.Add(this.labelConnectionType);
            this.groupControlEnergyDelivery.Controls.Add(this.comboBoxConnectionType);
            this.groupControlEnergyDelivery.Controls.Add(this.labelPropVoltageType);
            this.groupControlEnergyDelivery.Controls.Add(this.comboBoxPropVoltageType);
            resources.ApplyResources(this.groupControlEnergyDelivery, "groupControlEnergyDelivery");
            this.groupControlEnergyDelivery.Name = "groupControlEnergyDelivery";
            // 
            // comboBoxPropVoltageSupply
            // 
            resources.ApplyResources(this.comboBoxPropVoltageSupply, "comboBoxPropVoltageSupply");
            this.comboBoxPropVoltageSupply.Name = "comboBoxPropVoltageSupply";
            this.comboBoxPropVoltageSupply.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("comboBoxPropVoltageSupply.Properties.Appearance.ForeColor")));
            this.comboBoxPropVoltageSupply.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxPropVoltageSupply.Properties.Appearance.Options.UseTextOptions = true;
            this.comboBoxPropVoltageSupply.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.comboBoxPropVoltageSupply.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxPropVoltageSupply.Properties.Buttons"))))});
            this.comboBoxPropVoltageSupply.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // labelPropVoltageSupply
            // 
            resources.ApplyResources(this.labelPropVoltageSupply, "labelPropVoltageSupply");
            this.labelPropVoltageSupply.Name = "labelPropVoltageSupply";
            // 
            // labelConnectionType
            // 
            resources.ApplyResources(this.labelConnectionType, "labelConnectionType");
            this.labelConnectionType.Name = "labelConnectionType";
            // 
            // comboBoxConnectionType
            // 
            resources.ApplyResources(this.comboBoxConnectionType, "comboBoxConnectionType");
            this.comboBoxConnectionType.Name = "comboBoxConnectionType";
            this.comboBoxConnectionType.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("comboBoxConnectionType.Properties.Appearance.ForeColor")));
            this.comboBoxConnectionType.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxConnectionType.Properties.Appearance.Options.UseTextOptions = true;
            this.comboBoxConnectionType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.comboBoxConnectionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxConnectionType.Properties.Buttons"))))});
            this.comboBoxConnectionType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // labelPropVoltageType
            // 
            resources.ApplyResources(this.labelPropVoltageType, "labelPropVoltageType");
            this.labelPropVoltageType.Name = "labelPropVoltageType";
            // 
            // comboBoxPropVoltageType
            // 
            resources.ApplyResources(this.comboBoxPropVoltageType, "comboBoxPropVoltageType");
            this.comboBoxPropVoltageType.Name = "comboBoxPropVoltageType";
            this.comboBoxPropVoltageType.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("comboBoxPropVoltageType.Properties.Appearance.ForeColor")));
            this.comboBoxPropVoltageType.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxPropVoltageType.Properties.Appearance.Options.UseTextOptions = true;
            this.comboBoxPropVoltageType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.comboBoxPropVoltageType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxPropVoltageType.Properties.Buttons"))))});
            this.comboBoxPropVoltageType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxPropVoltageType.SelectedIndexChanged += new System.EventHandler(this.comboBoxPropVoltageType_SelectedIndexChanged);
            // 
            // wizardControl
            // 
            resources.ApplyResources(this.wizardControl, "wizardControl");
            this.wizardControl.Controls.Add(this.welcomeWizardPage);
            this.wizardControl.Controls.Add(this.wizardPageLocation);
            this.wizardControl.Controls.Add(this.completionWizardPage);
            this.wizardControl.Controls.Add(this.wizardPageDispose);
            this.wizardControl.Controls.Add(this.wizardPagePower);
            this.wizardControl.Controls.Add(this.wizardPageChoiceSequence);
            this.wizardControl.Controls.Add(this.wizardPageChoiceInverter);
            this.wizardControl.Controls.Add(this.wizardPageChoiceModule);
            this.wizardControl.Controls.Add(this.wizardPageResults);
            this.wizardControl.Controls.Add(this.wizardPageNetSection);
            this.wizardControl.Controls.Add(this.wizardPagePanelsSection);
            this.wizardControl.Controls.Add(this.wizardPageElectricComponents);
            this.wizardControl.Controls.Add(this.wizardPageSystemPreview);
            this.wizardControl.Name = "wizardControl";
            this.wizardControl.Pages.AddRange(new DevExpress.XtraWizard.BaseWizardPage[] {
            this.welcomeWizardPage,
            this.wizardPageLocation,
            this.wizardPageDispose,
            this.wizardPagePower,
            this.wizardPageChoiceSequence,
            this.wizardPageChoiceInverter,
            this.wizardPageChoiceModule,
            this.wizardPageNetSection,
            this.wizardPagePanelsSection,
            this.wizardPageElectricComponents,
            this.wizardPageResults,
            this.wizardPageSystemPreview,
            this.completionWizardPage});
            this.wizardControl.SelectedPageChanging += new DevExpress.XtraWizard.WizardPageChangingEventHandler(this.wizardControl_SelectedPageChanging);
            this.wizardControl.PrevClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.wizardControl_PrevClick);
            this.wizardControl.NextClick += new DevExpress.XtraWizard.WizardCommandButtonClickEventHandler(this.wizardControl_NextClick);
            this.wizardControl.FinishClick += new System.ComponentModel.CancelEventHandler(this.wizardControl_FinishClick);
            // 
            // welcomeWizardPage
            // 
            this.welcomeWizardPage.Name = "welcomeWizardPage";
            resources.ApplyResources(this.welcomeWizardPage, "welcomeWizardPage");
            // 
            // wizardPageLocation
            // 
            this.wizardPageLocation.Controls.Add(this.groupControlLocation);
            this.wizardPageLocation.Controls.Add(this.pictureEditWizard);
            resources.ApplyResources(this.wizardPageLocation, "wizardPageLocation");
            this.wizardPageLocation.Name = "wizardPageLocation";
            // 
            // groupControlLocation
            // 
            this.groupControlLocation.Controls.Add(this.panelGraph);
            this.groupControlLocation.Controls.Add(this.textEditSiteLocation);
            this.groupControlLocation.Controls.Add(this.simpleButtonSiteChoice);
            this.groupControlLocation.Controls.Add(this.textEditTableSource);
            this.groupControlLocation.Controls.Add(this.labelControlLatitude);
            this.groupControlLocation.Controls.Add(this.labelControlTableSource);
            this.groupControlLocation.Controls.Add(this.textEditLatitude);
            this.groupControlLocation.Controls.Add(this.textEditLongitude);
            this.groupControlLocation.Controls.Add(this.labelControlLongitude);
            resources.ApplyResources(this.groupControlLocation, "groupControlLocation");
            this.groupControlLocation.Name = "groupControlLocation";
            // 
            // panelGraph
            // 
            resources.ApplyResources(this.panelGraph, "panelGraph");
            this.panelGraph.Name = "panelGraph";
            // 
            // textEditSiteLocation
            // 
            this.textEditSiteLocation.EnterMoveNextControl = true;
            resources.ApplyResources(this.textEditSiteLocation, "textEditSiteLocation");
            this.textEditSiteLocation.Name = "textEditSiteLocation";
            this.textEditSiteLocation.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditSiteLocation.Properties.Appearance.BackColor")));
            this.textEditSiteLocation.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditSiteLocation.Properties.Appearance.ForeColor")));
            this.textEditSiteLocation.Properties.Appearance.Options.UseBackColor = true;
            this.textEditSiteLocation.Properties.Appearance.Options.UseForeColor = true;
            this.textEditSiteLocation.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditSiteLocation.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textEditSiteLocation.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditSiteLocation.Properties.ReadOnly = true;
            // 
            // simpleButtonSiteChoice
            // 
            resources.ApplyResources(this.simpleButtonSiteChoice, "simpleButtonSiteChoice");
            this.simpleButtonSiteChoice.Name = "simpleButtonSiteChoice";
            this.simpleButtonSiteChoice.Click += new System.EventHandler(this.simpleButtonSiteChoice_Click);
            // 
            // textEditTableSource
            // 
            resources.ApplyResources(this.textEditTableSource, "textEditTableSource");
            this.textEditTableSource.Name = "textEditTableSource";
            this.textEditTableSource.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("textEditTableSource.Properties.Appearance.BackColor")));
            this.textEditTableSource.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditTableSource.Properties.Appearance.ForeColor")));
            this.textEditTableSource.Properties.Appearance.Options.UseBackColor = true;
            this.textEditTableSource.Properties.Appearance.Options.UseForeColor = true;
            this.textEditTableSource.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditTableSource.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditTableSource.Properties.ReadOnly = true;
            // 
            // labelControlLatitude
            // 
            resources.ApplyResources(this.labelControlLatitude, "labelControlLatitude");
            this.labelControlLatitude.Name = "labelControlLatitude";
            // 
            // labelControlTableSource
            // 
            resources.ApplyResources(this.labelControlTableSource, "labelControlTableSource");
            this.labelControlTableSource.Name = "labelControlTableSource";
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
            // labelControlLongitude
            // 
            resources.ApplyResources(this.labelControlLongitude, "labelControlLongitude");
            this.labelControlLongitude.Name = "labelControlLongitude";
            // 
            // pictureEditWizard
            // 
            this.pictureEditWizard.EditValue = global::TalsaFen.SolarApplication.Properties.Resources.ImageWizard;
            resources.ApplyResources(this.pictureEditWizard, "pictureEditWizard");
            this.pictureEditWizard.Name = "pictureEditWizard";
            this.pictureEditWizard.Properties.AllowFocused = false;
            this.pictureEditWizard.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            // 
            // completionWizardPage
            // 
            this.completionWizardPage.Name = "completionWizardPage";
            resources.ApplyResources(this.completionWizardPage, "completionWizardPage");
            // 
            // wizardPageDispose
            // 
            this.wizardPageDispose.Controls.Add(this.groupControlStrOrinetation);
            this.wizardPageDispose.Controls.Add(this.groupControlPosition);
            resources.ApplyResources(this.wizardPageDispose, "wizardPageDispose");
            this.wizardPageDispose.Name = "wizardPageDispose";
            // 
            // groupControlStrOrinetation
            // 
            this.groupControlStrOrinetation.Controls.Add(this.labelControlTilt);
            this.groupControlStrOrinetation.Controls.Add(this.labelControlAzimuth);
            this.groupControlStrOrinetation.Controls.Add(this.spinEditStringAzimuth);
            this.groupControlStrOrinetation.Controls.Add(this.simpleButtonOptTilt);
            this.groupControlStrOrinetation.Controls.Add(this.spinEditStringTilt);
            this.groupControlStrOrinetation.Controls.Add(this.simpleButtonOptAzimuth);
            this.groupControlStrOrinetation.Controls.Add(this.pictureBoxAzimuth);
            this.groupControlStrOrinetation.Controls.Add(this.pictureBoxTilt);
            resources.ApplyResources(this.groupControlStrOrinetation, "groupControlStrOrinetation");
            this.groupControlStrOrinetation.Name = "groupControlStrOrinetation";
            // 
            // labelControlTilt
            // 
            resources.ApplyResources(this.labelControlTilt, "labelControlTilt");
            this.labelControlTilt.Name = "labelControlTilt";
            // 
            // labelControlAzimuth
            // 
            resources.ApplyResources(this.labelControlAzimuth, "labelControlAzimuth");
            this.labelControlAzimuth.Name = "labelControlAzimuth";
            // 
            // spinEditStringAzimuth
            // 
            resources.ApplyResources(this.spinEditStringAzimuth, "spinEditStringAzimuth");
            this.spinEditStringAzimuth.Name = "spinEditStringAzimuth";
            this.spinEditStringAzimuth.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("spinEditStringAzimuth.Properties.Appearance.ForeColor")));
            this.spinEditStringAzimuth.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditStringAzimuth.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditStringAzimuth.Properties.Mask.EditMask = resources.GetString("spinEditStringAzimuth.Properties.Mask.EditMask");
            this.spinEditStringAzimuth.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditStringAzimuth.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditStringAzimuth.EditValueChanged += new System.EventHandler(this.spinEditStringAzimuth_EditValueChanged);
            // 
            // simpleButtonOptTilt
            // 
            resources.ApplyResources(this.simpleButtonOptTilt, "simpleButtonOptTilt");
            this.simpleButtonOptTilt.Name = "simpleButtonOptTilt";
            this.simpleButtonOptTilt.Click += new System.EventHandler(this.simpleButtonOptTilt_Click);
            // 
            // spinEditStringTilt
            // 
            resources.ApplyResources(this.spinEditStringTilt, "spinEditStringTilt");
            this.spinEditStringTilt.Name = "spinEditStringTilt";
            this.spinEditStringTilt.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("spinEditStringTilt.Properties.Appearance.ForeColor")));
            this.spinEditStringTilt.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditStringTilt.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditStringTilt.Properties.Mask.EditMask = resources.GetString("spinEditStringTilt.Properties.Mask.EditMask");
            this.spinEditStringTilt.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditStringTilt.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditStringTilt.EditValueChanged += new System.EventHandler(this.spinEditStringTilt_EditValueChanged);
            // 
            // simpleButtonOptAzimuth
            // 
            resources.ApplyResources(this.simpleButtonOptAzimuth, "simpleButtonOptAzimuth");
            this.simpleButtonOptAzimuth.Name = "simpleButtonOptAzimuth";
            this.simpleButtonOptAzimuth.Click += new System.EventHandler(this.simpleButtonOptAzimuth_Click);
            // 
            // pictureBoxAzimuth
            // 
            this.pictureBoxAzimuth.Image = global::TalsaFen.SolarApplication.Properties.Resources.Azimuth;
            resources.ApplyResources(this.pictureBoxAzimuth, "pictureBoxAzimuth");
            this.pictureBoxAzimuth.Name = "pictureBoxAzimuth";
            this.pictureBoxAzimuth.TabStop = false;
            // 
            // pictureBoxTilt
            // 
            this.pictureBoxTilt.Image = global::TalsaFen.SolarApplication.Properties.Resources.Tilt;
            resources.ApplyResources(this.pictureBoxTilt, "pictureBoxTilt");
            this.pictureBoxTilt.Name = "pictureBoxTilt";
            this.pictureBoxTilt.TabStop = false;
            // 
            // groupControlPosition
            // 
            this.groupControlPosition.Controls.Add(this.radioButtonRoofTilt);
            this.groupControlPosition.Controls.Add(this.radioButtonPlane);
            resources.ApplyResources(this.groupControlPosition, "groupControlPosition");
            this.groupControlPosition.Name = "groupControlPosition";
            // 
            // radioButtonRoofTilt
            // 
            resources.ApplyResources(this.radioButtonRoofTilt, "radioButtonRoofTilt");
            this.radioButtonRoofTilt.Checked = true;
            this.radioButtonRoofTilt.Name = "radioButtonRoofTilt";
            this.radioButtonRoofTilt.TabStop = true;
            this.radioButtonRoofTilt.UseVisualStyleBackColor = true;
            // 
            // radioButtonPlane
            // 
            resources.ApplyResources(this.radioButtonPlane, "radioButtonPlane");
            this.radioButtonPlane.Name = "radioButtonPlane";
            this.radioButtonPlane.UseVisualStyleBackColor = true;
            // 
            // wizardPagePower
            // 
            this.wizardPagePower.Controls.Add(this.spinEditArea);
            this.wizardPagePower.Controls.Add(this.spinEditEnergyYeld);
            this.wizardPagePower.Controls.Add(this.spinEditPowerPeak);
            this.wizardPagePower.Controls.Add(this.textEditPowerByArea);
            this.wizardPagePower.Controls.Add(this.labelControlPowerByArea);
            this.wizardPagePower.Controls.Add(this.labelControlArea);
            this.wizardPagePower.Controls.Add(this.labelControlEnergyYeld);
            this.wizardPagePower.Controls.Add(this.labelControlPowerPeak);
            this.wizardPagePower.Controls.Add(this.radioButtonSpecArea);
            this.wizardPagePower.Controls.Add(this.radioButtonSpecAnnualYeld);
            this.wizardPagePower.Controls.Add(this.radioButtonSpecPower);
            resources.ApplyResources(this.wizardPagePower, "wizardPagePower");
            this.wizardPagePower.Name = "wizardPagePower";
            // 
            // spinEditArea
            // 
            resources.ApplyResources(this.spinEditArea, "spinEditArea");
            this.spinEditArea.Name = "spinEditArea";
            this.spinEditArea.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("spinEditArea.Properties.Appearance.ForeColor")));
            this.spinEditArea.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditArea.Properties.Mask.EditMask = resources.GetString("spinEditArea.Properties.Mask.EditMask");
            this.spinEditArea.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditArea.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditArea.Properties.MaxValue = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.spinEditArea.EditValueChanged += new System.EventHandler(this.spinEditArea_EditValueChanged);
            // 
            // spinEditEnergyYeld
            // 
            resources.ApplyResources(this.spinEditEnergyYeld, "spinEditEnergyYeld");
            this.spinEditEnergyYeld.Name = "spinEditEnergyYeld";
            this.spinEditEnergyYeld.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("spinEditEnergyYeld.Properties.Appearance.ForeColor")));
            this.spinEditEnergyYeld.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditEnergyYeld.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditEnergyYeld.Properties.Mask.EditMask = resources.GetString("spinEditEnergyYeld.Properties.Mask.EditMask");
            this.spinEditEnergyYeld.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditEnergyYeld.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditEnergyYeld.Properties.MaxValue = new decimal(new int[] {
            1215752191,
            23,
            0,
            0});
            this.spinEditEnergyYeld.EditValueChanged += new System.EventHandler(this.spinEditEnergyYeld_EditValueChanged);
            // 
            // spinEditPowerPeak
            // 
            resources.ApplyResources(this.spinEditPowerPeak, "spinEditPowerPeak");
            this.spinEditPowerPeak.Name = "spinEditPowerPeak";
            this.spinEditPowerPeak.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("spinEditPowerPeak.Properties.Appearance.ForeColor")));
            this.spinEditPowerPeak.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditPowerPeak.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPowerPeak.Properties.Mask.EditMask = resources.GetString("spinEditPowerPeak.Properties.Mask.EditMask");
            this.spinEditPowerPeak.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditPowerPeak.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditPowerPeak.Properties.MaxValue = new decimal(new int[] {
            99999999,
            0,
            0,
            0});
            this.spinEditPowerPeak.EditValueChanged += new System.EventHandler(this.spinEditPowerPeak_EditValueChanged);
            // 
            // textEditPowerByArea
            // 
            this.textEditPowerByArea.EnterMoveNextControl = true;
            resources.ApplyResources(this.textEditPowerByArea, "textEditPowerByArea");
            this.textEditPowerByArea.Name = "textEditPowerByArea";
            this.textEditPowerByArea.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditPowerByArea.Properties.Appearance.ForeColor")));
            this.textEditPowerByArea.Properties.Appearance.Options.UseForeColor = true;
            this.textEditPowerByArea.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditPowerByArea.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditPowerByArea.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditPowerByArea.Properties.Mask.EditMask = resources.GetString("textEditPowerByArea.Properties.Mask.EditMask");
            this.textEditPowerByArea.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditPowerByArea.Properties.Mask.MaskType")));
            this.textEditPowerByArea.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditPowerByArea.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditPowerByArea.Properties.ReadOnly = true;
            // 
            // labelControlPowerByArea
            // 
            resources.ApplyResources(this.labelControlPowerByArea, "labelControlPowerByArea");
            this.labelControlPowerByArea.Name = "labelControlPowerByArea";
            // 
            // labelControlArea
            // 
            resources.ApplyResources(this.labelControlArea, "labelControlArea");
            this.labelControlArea.Name = "labelControlArea";
            // 
            // labelControlEnergyYeld
            // 
            resources.ApplyResources(this.labelControlEnergyYeld, "labelControlEnergyYeld");
            this.labelControlEnergyYeld.Name = "labelControlEnergyYeld";
            // 
            // labelControlPowerPeak
            // 
            this.labelControlPowerPeak.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("labelControlPowerPeak.Appearance.BackColor")));
            resources.ApplyResources(this.labelControlPowerPeak, "labelControlPowerPeak");
            this.labelControlPowerPeak.Name = "labelControlPowerPeak";
            // 
            // radioButtonSpecArea
            // 
            resources.ApplyResources(this.radioButtonSpecArea, "radioButtonSpecArea");
            this.radioButtonSpecArea.Name = "radioButtonSpecArea";
            this.radioButtonSpecArea.UseVisualStyleBackColor = true;
            this.radioButtonSpecArea.CheckedChanged += new System.EventHandler(this.radioButtonSpecArea_CheckedChanged);
            // 
            // radioButtonSpecAnnualYeld
            // 
            resources.ApplyResources(this.radioButtonSpecAnnualYeld, "radioButtonSpecAnnualYeld");
            this.radioButtonSpecAnnualYeld.Name = "radioButtonSpecAnnualYeld";
            this.radioButtonSpecAnnualYeld.UseVisualStyleBackColor = true;
            this.radioButtonSpecAnnualYeld.CheckedChanged += new System.EventHandler(this.radioButtonSpecAnnualYeld_CheckedChanged);
            // 
            // radioButtonSpecPower
            // 
            resources.ApplyResources(this.radioButtonSpecPower, "radioButtonSpecPower");
            this.radioButtonSpecPower.BackColor = System.Drawing.Color.Transparent;
            this.radioButtonSpecPower.Checked = true;
            this.radioButtonSpecPower.Name = "radioButtonSpecPower";
            this.radioButtonSpecPower.TabStop = true;
            this.radioButtonSpecPower.UseVisualStyleBackColor = false;
            this.radioButtonSpecPower.CheckedChanged += new System.EventHandler(this.radioButtonSpecPower_CheckedChanged);
            // 
            // wizardPageChoiceSequence
            // 
            this.wizardPageChoiceSequence.Controls.Add(this.radioButtonChoiceInverter);
            this.wizardPageChoiceSequence.Controls.Add(this.radioButtonChoiceModule);
            resources.ApplyResources(this.wizardPageChoiceSequence, "wizardPageChoiceSequence");
            this.wizardPageChoiceSequence.Name = "wizardPageChoiceSequence";
            // 
            // radioButtonChoiceInverter
            // 
            resources.ApplyResources(this.radioButtonChoiceInverter, "radioButtonChoiceInverter");
            this.radioButtonChoiceInverter.Checked = true;
            this.radioButtonChoiceInverter.Name = "radioButtonChoiceInverter";
            this.radioButtonChoiceInverter.TabStop = true;
            this.radioButtonChoiceInverter.UseVisualStyleBackColor = true;
            this.radioButtonChoiceInverter.CheckedChanged += new System.EventHandler(this.radioButtonChoiceInverter_CheckedChanged);
            // 
            // radioButtonChoiceModule
            // 
            resources.ApplyResources(this.radioButtonChoiceModule, "radioButtonChoiceModule");
            this.radioButtonChoiceModule.Name = "radioButtonChoiceModule";
            this.radioButtonChoiceModule.UseVisualStyleBackColor = true;
            this.radioButtonChoiceModule.CheckedChanged += new System.EventHandler(this.radioButtonChoiceModule_CheckedChanged);
            // 
            // wizardPageChoiceInverter
            // 
            this.wizardPageChoiceInverter.Controls.Add(this.panelInverter);
            this.wizardPageChoiceInverter.Controls.Add(this.simpleButtonSelectInverter);
            this.wizardPageChoiceInverter.Controls.Add(this.textEditInverterModel);
            this.wizardPageChoiceInverter.Controls.Add(this.labelControlInverter);
            this.wizardPageChoiceInverter.Controls.Add(this.spinEditNIverter);
            this.wizardPageChoiceInverter.Controls.Add(this.labelControlNInverter);
            resources.ApplyResources(this.wizardPageChoiceInverter, "wizardPageChoiceInverter");
            this.wizardPageChoiceInverter.Name = "wizardPageChoiceInverter";
            // 
            // panelInverter
            // 
            resources.ApplyResources(this.panelInverter, "panelInverter");
            this.panelInverter.Name = "panelInverter";
            // 
            // simpleButtonSelectInverter
            // 
            resources.ApplyResources(this.simpleButtonSelectInverter, "simpleButtonSelectInverter");
            this.simpleButtonSelectInverter.Name = "simpleButtonSelectInverter";
            this.simpleButtonSelectInverter.Click += new System.EventHandler(this.simpleButtonSelectInverter_Click);
            // 
            // textEditInverterModel
            // 
            resources.ApplyResources(this.textEditInverterModel, "textEditInverterModel");
            this.textEditInverterModel.EnterMoveNextControl = true;
            this.textEditInverterModel.Name = "textEditInverterModel";
            this.textEditInverterModel.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditInverterModel.Properties.Appearance.ForeColor")));
            this.textEditInverterModel.Properties.Appearance.Options.UseForeColor = true;
            this.textEditInverterModel.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditInverterModel.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditInverterModel.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelControlInverter
            // 
            resources.ApplyResources(this.labelControlInverter, "labelControlInverter");
            this.labelControlInverter.Name = "labelControlInverter";
            // 
            // spinEditNIverter
            // 
            resources.ApplyResources(this.spinEditNIverter, "spinEditNIverter");
            this.spinEditNIverter.Name = "spinEditNIverter";
            this.spinEditNIverter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditNIverter.Properties.IsFloatValue = false;
            this.spinEditNIverter.Properties.Mask.EditMask = resources.GetString("spinEditNIverter.Properties.Mask.EditMask");
            this.spinEditNIverter.Properties.MaxValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spinEditNIverter.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditNIverter.EditValueChanged += new System.EventHandler(this.spinEditNIverter_EditValueChanged);
            // 
            // labelControlNInverter
            // 
            resources.ApplyResources(this.labelControlNInverter, "labelControlNInverter");
            this.labelControlNInverter.Name = "labelControlNInverter";
            // 
            // wizardPageChoiceModule
            // 
            this.wizardPageChoiceModule.Controls.Add(this.labelControlNoModuleComposition);
            this.wizardPageChoiceModule.Controls.Add(this.panelGrid);
            this.wizardPageChoiceModule.Controls.Add(this.spinEditNIverterFirstM);
            this.wizardPageChoiceModule.Controls.Add(this.labelControlNInverterFirstM);
            this.wizardPageChoiceModule.Controls.Add(this.simpleButtonPVField);
            this.wizardPageChoiceModule.Controls.Add(this.labelControl5);
            this.wizardPageChoiceModule.Controls.Add(this.labelControl4);
            this.wizardPageChoiceModule.Controls.Add(this.spinEditNStrngs);
            this.wizardPageChoiceModule.Controls.Add(this.spinEditNModules);
            this.wizardPageChoiceModule.Controls.Add(this.spinEditMaxVoltage);
            this.wizardPageChoiceModule.Controls.Add(this.labelControlMaxVoltage);
            this.wizardPageChoiceModule.Controls.Add(this.labelControlModule);
            this.wizardPageChoiceModule.Controls.Add(this.labelControl3);
            this.wizardPageChoiceModule.Controls.Add(this.simpleButtonSelectModule);
            this.wizardPageChoiceModule.Controls.Add(this.textEditModuleSelected);
            resources.ApplyResources(this.wizardPageChoiceModule, "wizardPageChoiceModule");
            this.wizardPageChoiceModule.Name = "wizardPageChoiceModule";
            // 
            // labelControlNoModuleComposition
            // 
            resources.ApplyResources(this.labelControlNoModuleComposition, "labelControlNoModuleComposition");
            this.labelControlNoModuleComposition.Name = "labelControlNoModuleComposition";
            // 
            // panelGrid
            // 
            this.panelGrid.Controls.Add(this.gridControlGrid);
            resources.ApplyResources(this.panelGrid, "panelGrid");
            this.panelGrid.Name = "panelGrid";
            // 
            // gridControlGrid
            // 
            resources.ApplyResources(this.gridControlGrid, "gridControlGrid");
            // 
            // gridControlGrid.EmbeddedNavigator
            // 
            this.gridControlGrid.EmbeddedNavigator.Margin = ((System.Windows.Forms.Padding)(resources.GetObject("gridControlGrid.EmbeddedNavigator.Margin")));
            this.gridControlGrid.MainView = this.gridViewGrid;
            this.gridControlGrid.Name = "gridControlGrid";
            this.gridControlGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGrid});
            // 
            // gridViewGrid
            // 
            this.gridViewGrid.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewGrid.GridControl = this.gridControlGrid;
            this.gridViewGrid.Name = "gridViewGrid";
            this.gridViewGrid.OptionsBehavior.Editable = false;
            this.gridViewGrid.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewGrid.OptionsCustomization.AllowFilter = false;
            this.gridViewGrid.OptionsMenu.EnableColumnMenu = false;
            this.gridViewGrid.OptionsMenu.EnableFooterMenu = false;
            this.gridViewGrid.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewGrid.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewGrid.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridViewGrid.OptionsSelection.UseIndicatorForSelection = false;
            this.gridViewGrid.OptionsView.EnableAppearanceOddRow = true;
            this.gridViewGrid.OptionsView.ShowGroupPanel = false;
            this.gridViewGrid.OptionsView.ShowIndicator = false;
            this.gridViewGrid.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewGrid_FocusedRowChanged);
            // 
            // spinEditNIverterFirstM
            // 
            resources.ApplyResources(this.spinEditNIverterFirstM, "spinEditNIverterFirstM");
            this.spinEditNIverterFirstM.Name = "spinEditNIverterFirstM";
            this.spinEditNIverterFirstM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditNIverterFirstM.Properties.IsFloatValue = false;
            this.spinEditNIverterFirstM.Properties.Mask.EditMask = resources.GetString("spinEditNIverterFirstM.Properties.Mask.EditMask");
            this.spinEditNIverterFirstM.Properties.MaxValue = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.spinEditNIverterFirstM.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEditNIverterFirstM.EditValueChanged += new System.EventHandler(this.spinEditNIverterFirstM_EditValueChanged);
            // 
            // labelControlNInverterFirstM
            // 
            resources.ApplyResources(this.labelControlNInverterFirstM, "labelControlNInverterFirstM");
            this.labelControlNInverterFirstM.Name = "labelControlNInverterFirstM";
            // 
            // simpleButtonPVField
            // 
            resources.ApplyResources(this.simpleButtonPVField, "simpleButtonPVField");
            this.simpleButtonPVField.Name = "simpleButtonPVField";
            this.simpleButtonPVField.Click += new System.EventHandler(this.simpleButtonPVField_Click);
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
            // spinEditNStrngs
            // 
            resources.ApplyResources(this.spinEditNStrngs, "spinEditNStrngs");
            this.spinEditNStrngs.Name = "spinEditNStrngs";
            this.spinEditNStrngs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditNStrngs.Properties.IsFloatValue = false;
            this.spinEditNStrngs.Properties.Mask.EditMask = resources.GetString("spinEditNStrngs.Properties.Mask.EditMask");
            this.spinEditNStrngs.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditNStrngs.EditValueChanged += new System.EventHandler(this.spinEditNModNStr_EditValueChanged);
            // 
            // spinEditNModules
            // 
            resources.ApplyResources(this.spinEditNModules, "spinEditNModules");
            this.spinEditNModules.Name = "spinEditNModules";
            this.spinEditNModules.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditNModules.Properties.IsFloatValue = false;
            this.spinEditNModules.Properties.Mask.EditMask = resources.GetString("spinEditNModules.Properties.Mask.EditMask");
            this.spinEditNModules.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditNModules.EditValueChanged += new System.EventHandler(this.spinEditNModNStr_EditValueChanged);
            // 
            // spinEditMaxVoltage
            // 
            resources.ApplyResources(this.spinEditMaxVoltage, "spinEditMaxVoltage");
            this.spinEditMaxVoltage.Name = "spinEditMaxVoltage";
            this.spinEditMaxVoltage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMaxVoltage.Properties.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditMaxVoltage.Properties.MaxValue = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.spinEditMaxVoltage.EditValueChanged += new System.EventHandler(this.spinEditMaxVoltage_EditValueChanged);
            // 
            // labelControlMaxVoltage
            // 
            resources.ApplyResources(this.labelControlMaxVoltage, "labelControlMaxVoltage");
            this.labelControlMaxVoltage.Name = "labelControlMaxVoltage";
            // 
            // labelControlModule
            // 
            resources.ApplyResources(this.labelControlModule, "labelControlModule");
            this.labelControlModule.Name = "labelControlModule";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // simpleButtonSelectModule
            // 
            resources.ApplyResources(this.simpleButtonSelectModule, "simpleButtonSelectModule");
            this.simpleButtonSelectModule.Name = "simpleButtonSelectModule";
            this.simpleButtonSelectModule.Click += new System.EventHandler(this.simpleButtonSelectModule_Click);
            // 
            // textEditModuleSelected
            // 
            resources.ApplyResources(this.textEditModuleSelected, "textEditModuleSelected");
            this.textEditModuleSelected.EnterMoveNextControl = true;
            this.textEditModuleSelected.Name = "textEditModuleSelected";
            this.textEditModuleSelected.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditModuleSelected.Properties.Appearance.ForeColor")));
            this.textEditModuleSelected.Properties.Appearance.Options.UseForeColor = true;
            this.textEditModuleSelected.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditModuleSelected.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditModuleSelected.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // wizardPageResults
            // 
            this.wizardPageResults.Controls.Add(this.groupControlResultToNet);
            this.wizardPageResults.Controls.Add(this.groupControlResultEnergyProduction);
            this.wizardPageResults.Controls.Add(this.groupControlResultElectricParams);
            this.wizardPageResults.Controls.Add(this.groupControlResultSysComposition);
            resources.ApplyResources(this.wizardPageResults, "wizardPageResults");
            this.wizardPageResults.Name = "wizardPageResults";
            // 
            // groupControlResultToNet
            // 
            this.groupControlResultToNet.Controls.Add(this.textEditResConnection);
            this.groupControlResultToNet.Controls.Add(this.textEditResVoltageSupply);
            this.groupControlResultToNet.Controls.Add(this.labelControlResConnection);
            this.groupControlResultToNet.Controls.Add(this.labelControlResVoltageSupply);
            resources.ApplyResources(this.groupControlResultToNet, "groupControlResultToNet");
            this.groupControlResultToNet.Name = "groupControlResultToNet";
            this.groupControlResultToNet.TabStop = true;
            // 
            // textEditResConnection
            // 
            this.textEditResConnection.EnterMoveNextControl = true;
            resources.ApplyResources(this.textEditResConnection, "textEditResConnection");
            this.textEditResConnection.Name = "textEditResConnection";
            this.textEditResConnection.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditResConnection.Properties.Appearance.ForeColor")));
            this.textEditResConnection.Properties.Appearance.Options.UseForeColor = true;
            this.textEditResConnection.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditResConnection.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditResConnection.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditResConnection.Properties.ReadOnly = true;
            // 
            // textEditResVoltageSupply
            // 
            resources.ApplyResources(this.textEditResVoltageSupply, "textEditResVoltageSupply");
            this.textEditResVoltageSupply.Name = "textEditResVoltageSupply";
            this.textEditResVoltageSupply.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditResVoltageSupply.Properties.Appearance.ForeColor")));
            this.textEditResVoltageSupply.Properties.Appearance.Options.UseForeColor = true;
            this.textEditResVoltageSupply.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditResVoltageSupply.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditResVoltageSupply.Properties.Mask.EditMask = resources.GetString("textEditResVoltageSupply.Properties.Mask.EditMask");
            this.textEditResVoltageSupply.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditResVoltageSupply.Properties.Mask.MaskType")));
            this.textEditResVoltageSupply.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditResVoltageSupply.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditResVoltageSupply.Properties.ReadOnly = true;
            // 
            // labelControlResConnection
            // 
            resources.ApplyResources(this.labelControlResConnection, "labelControlResConnection");
            this.labelControlResConnection.Name = "labelControlResConnection";
            // 
            // labelControlResVoltageSupply
            // 
            resources.ApplyResources(this.labelControlResVoltageSupply, "labelControlResVoltageSupply");
            this.labelControlResVoltageSupply.Name = "labelControlResVoltageSupply";
            // 
            // groupControlResultEnergyProduction
            // 
            this.groupControlResultEnergyProduction.Controls.Add(this.labelControlProducibility);
            this.groupControlResultEnergyProduction.Controls.Add(this.textEditResProducibility);
            this.groupControlResultEnergyProduction.Controls.Add(this.textEditResAnnualEnergy);
            this.groupControlResultEnergyProduction.Controls.Add(this.labelControlAnnualEnergy);
            resources.ApplyResources(this.groupControlResultEnergyProduction, "groupControlResultEnergyProduction");
            this.groupControlResultEnergyProduction.Name = "groupControlResultEnergyProduction";
            // 
            // labelControlProducibility
            // 
            resources.ApplyResources(this.labelControlProducibility, "labelControlProducibility");
            this.labelControlProducibility.Name = "labelControlProducibility";
            // 
            // textEditResProducibility
            // 
            resources.ApplyResources(this.textEditResProducibility, "textEditResProducibility");
            this.textEditResProducibility.Name = "textEditResProducibility";
            this.textEditResProducibility.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditResProducibility.Properties.Appearance.ForeColor")));
            this.textEditResProducibility.Properties.Appearance.Options.UseForeColor = true;
            this.textEditResProducibility.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditResProducibility.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditResProducibility.Properties.Mask.EditMask = resources.GetString("textEditResProducibility.Properties.Mask.EditMask");
            this.textEditResProducibility.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditResProducibility.Properties.Mask.MaskType")));
            this.textEditResProducibility.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditResProducibility.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditResProducibility.Properties.ReadOnly = true;
            // 
            // textEditResAnnualEnergy
            // 
            resources.ApplyResources(this.textEditResAnnualEnergy, "textEditResAnnualEnergy");
            this.textEditResAnnualEnergy.Name = "textEditResAnnualEnergy";
            this.textEditResAnnualEnergy.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditResAnnualEnergy.Properties.Appearance.ForeColor")));
            this.textEditResAnnualEnergy.Properties.Appearance.Options.UseForeColor = true;
            this.textEditResAnnualEnergy.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditResAnnualEnergy.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditResAnnualEnergy.Properties.Mask.EditMask = resources.GetString("textEditResAnnualEnergy.Properties.Mask.EditMask");
            this.textEditResAnnualEnergy.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditResAnnualEnergy.Properties.Mask.MaskType")));
            this.textEditResAnnualEnergy.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditResAnnualEnergy.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditResAnnualEnergy.Properties.ReadOnly = true;
            // 
            // labelControlAnnualEnergy
            // 
            resources.ApplyResources(this.labelControlAnnualEnergy, "labelControlAnnualEnergy");
            this.labelControlAnnualEnergy.Name = "labelControlAnnualEnergy";
            // 
            // groupControlResultElectricParams
            // 
            this.groupControlResultElectricParams.Controls.Add(this.labelControlMinVoltageMppt);
            this.groupControlResultElectricParams.Controls.Add(this.textEditResMinVoltageMppt);
            this.groupControlResultElectricParams.Controls.Add(this.labelControlMaxVoltageMppt);
            this.groupControlResultElectricParams.Controls.Add(this.textEditResMaxVoltageMppt);
            this.groupControlResultElectricParams.Controls.Add(this.textEditResMaxVoltageDC);
            this.groupControlResultElectricParams.Controls.Add(this.textEditResMaxCurrentDC);
            this.groupControlResultElectricParams.Controls.Add(this.textEditResMaxPower);
            this.groupControlResultElectricParams.Controls.Add(this.labelControlMaxVoltageDC);
            this.groupControlResultElectricParams.Controls.Add(this.labelControlMaxCurrentDC);
            this.groupControlResultElectricParams.Controls.Add(this.labelControlResMaxPower);
            resources.ApplyResources(this.groupControlResultElectricParams, "groupControlResultElectricParams");
            this.groupControlResultElectricParams.Name = "groupControlResultElectricParams";
            // 
            // labelControlMinVoltageMppt
            // 
            resources.ApplyResources(this.labelControlMinVoltageMppt, "labelControlMinVoltageMppt");
            this.labelControlMinVoltageMppt.Name = "labelControlMinVoltageMppt";
            // 
            // textEditResMinVoltageMppt
            // 
            resources.ApplyResources(this.textEditResMinVoltageMppt, "textEditResMinVoltageMppt");
            this.textEditResMinVoltageMppt.Name = "textEditResMinVoltageMppt";
            this.textEditResMinVoltageMppt.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditResMinVoltageMppt.Properties.Appearance.ForeColor")));
            this.textEditResMinVoltageMppt.Properties.Appearance.Options.UseForeColor = true;
            this.textEditResMinVoltageMppt.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditResMinVoltageMppt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditResMinVoltageMppt.Properties.Mask.EditMask = resources.GetString("textEditResMinVoltageMppt.Properties.Mask.EditMask");
            this.textEditResMinVoltageMppt.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditResMinVoltageMppt.Properties.Mask.MaskType")));
            this.textEditResMinVoltageMppt.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditResMinVoltageMppt.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditResMinVoltageMppt.Properties.ReadOnly = true;
            // 
            // labelControlMaxVoltageMppt
            // 
            resources.ApplyResources(this.labelControlMaxVoltageMppt, "labelControlMaxVoltageMppt");
            this.labelControlMaxVoltageMppt.Name = "labelControlMaxVoltageMppt";
            // 
            // textEditResMaxVoltageMppt
            // 
            resources.ApplyResources(this.textEditResMaxVoltageMppt, "textEditResMaxVoltageMppt");
            this.textEditResMaxVoltageMppt.Name = "textEditResMaxVoltageMppt";
            this.textEditResMaxVoltageMppt.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditResMaxVoltageMppt.Properties.Appearance.ForeColor")));
            this.textEditResMaxVoltageMppt.Properties.Appearance.Options.UseForeColor = true;
            this.textEditResMaxVoltageMppt.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditResMaxVoltageMppt.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditResMaxVoltageMppt.Properties.Mask.EditMask = resources.GetString("textEditResMaxVoltageMppt.Properties.Mask.EditMask");
            this.textEditResMaxVoltageMppt.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditResMaxVoltageMppt.Properties.Mask.MaskType")));
            this.textEditResMaxVoltageMppt.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditResMaxVoltageMppt.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditResMaxVoltageMppt.Properties.ReadOnly = true;
            // 
            // textEditResMaxVoltageDC
            // 
            resources.ApplyResources(this.textEditResMaxVoltageDC, "textEditResMaxVoltageDC");
            this.textEditResMaxVoltageDC.Name = "textEditResMaxVoltageDC";
            this.textEditResMaxVoltageDC.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditResMaxVoltageDC.Properties.Appearance.ForeColor")));
            this.textEditResMaxVoltageDC.Properties.Appearance.Options.UseForeColor = true;
            this.textEditResMaxVoltageDC.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditResMaxVoltageDC.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditResMaxVoltageDC.Properties.Mask.EditMask = resources.GetString("textEditResMaxVoltageDC.Properties.Mask.EditMask");
            this.textEditResMaxVoltageDC.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditResMaxVoltageDC.Properties.Mask.MaskType")));
            this.textEditResMaxVoltageDC.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditResMaxVoltageDC.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditResMaxVoltageDC.Properties.ReadOnly = true;
            // 
            // textEditResMaxCurrentDC
            // 
            resources.ApplyResources(this.textEditResMaxCurrentDC, "textEditResMaxCurrentDC");
            this.textEditResMaxCurrentDC.Name = "textEditResMaxCurrentDC";
            this.textEditResMaxCurrentDC.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditResMaxCurrentDC.Properties.Appearance.ForeColor")));
            this.textEditResMaxCurrentDC.Properties.Appearance.Options.UseForeColor = true;
            this.textEditResMaxCurrentDC.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditResMaxCurrentDC.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditResMaxCurrentDC.Properties.Mask.EditMask = resources.GetString("textEditResMaxCurrentDC.Properties.Mask.EditMask");
            this.textEditResMaxCurrentDC.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditResMaxCurrentDC.Properties.Mask.MaskType")));
            this.textEditResMaxCurrentDC.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditResMaxCurrentDC.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditResMaxCurrentDC.Properties.ReadOnly = true;
            // 
            // textEditResMaxPower
            // 
            resources.ApplyResources(this.textEditResMaxPower, "textEditResMaxPower");
            this.textEditResMaxPower.Name = "textEditResMaxPower";
            this.textEditResMaxPower.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditResMaxPower.Properties.Appearance.ForeColor")));
            this.textEditResMaxPower.Properties.Appearance.Options.UseForeColor = true;
            this.textEditResMaxPower.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditResMaxPower.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditResMaxPower.Properties.Mask.EditMask = resources.GetString("textEditResMaxPower.Properties.Mask.EditMask");
            this.textEditResMaxPower.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditResMaxPower.Properties.Mask.MaskType")));
            this.textEditResMaxPower.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditResMaxPower.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditResMaxPower.Properties.ReadOnly = true;
            // 
            // labelControlMaxVoltageDC
            // 
            resources.ApplyResources(this.labelControlMaxVoltageDC, "labelControlMaxVoltageDC");
            this.labelControlMaxVoltageDC.Name = "labelControlMaxVoltageDC";
            // 
            // labelControlMaxCurrentDC
            // 
            resources.ApplyResources(this.labelControlMaxCurrentDC, "labelControlMaxCurrentDC");
            this.labelControlMaxCurrentDC.Name = "labelControlMaxCurrentDC";
            // 
            // labelControlResMaxPower
            // 
            resources.ApplyResources(this.labelControlResMaxPower, "labelControlResMaxPower");
            this.labelControlResMaxPower.Name = "labelControlResMaxPower";
            // 
            // groupControlResultSysComposition
            // 
            this.groupControlResultSysComposition.Controls.Add(this.textEditNPanelDC);
            this.groupControlResultSysComposition.Controls.Add(this.labelControlResNPanelsDC);
            this.groupControlResultSysComposition.Controls.Add(this.labelControlNStrings);
            this.groupControlResultSysComposition.Controls.Add(this.labelControlNInverters);
            this.groupControlResultSysComposition.Controls.Add(this.textEditResAreaModules);
            this.groupControlResultSysComposition.Controls.Add(this.textEditResNInverter);
            this.groupControlResultSysComposition.Controls.Add(this.textEditResNTotModules);
            this.groupControlResultSysComposition.Controls.Add(this.labelResAreaModules);
            this.groupControlResultSysComposition.Controls.Add(this.labelControlResNTotModules);
            this.groupControlResultSysComposition.Controls.Add(this.labelControlResModules);
            this.groupControlResultSysComposition.Controls.Add(this.labelControlResInverter);
            this.groupControlResultSysComposition.Controls.Add(this.textEditResModuleSelected);
            this.groupControlResultSysComposition.Controls.Add(this.textEditResInverterSelected);
            this.groupControlResultSysComposition.Controls.Add(this.textEditResNStrModules);
            this.groupControlResultSysComposition.Controls.Add(this.labelControlResNModulesPerString);
            this.groupControlResultSysComposition.Controls.Add(this.textEditResNStrings);
            resources.ApplyResources(this.groupControlResultSysComposition, "groupControlResultSysComposition");
            this.groupControlResultSysComposition.Name = "groupControlResultSysComposition";
            // 
            // textEditNPanelDC
            // 
            resources.ApplyResources(this.textEditNPanelDC, "textEditNPanelDC");
            this.textEditNPanelDC.Name = "textEditNPanelDC";
            this.textEditNPanelDC.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditNPanelDC.Properties.Appearance.ForeColor")));
            this.textEditNPanelDC.Properties.Appearance.Options.UseForeColor = true;
            this.textEditNPanelDC.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditNPanelDC.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditNPanelDC.Properties.ReadOnly = true;
            // 
            // labelControlResNPanelsDC
            // 
            resources.ApplyResources(this.labelControlResNPanelsDC, "labelControlResNPanelsDC");
            this.labelControlResNPanelsDC.Name = "labelControlResNPanelsDC";
            // 
            // labelControlNStrings
            // 
            resources.ApplyResources(this.labelControlNStrings, "labelControlNStrings");
            this.labelControlNStrings.Name = "labelControlNStrings";
            // 
            // labelControlNInverters
            // 
            resources.ApplyResources(this.labelControlNInverters, "labelControlNInverters");
            this.labelControlNInverters.Name = "labelControlNInverters";
            // 
            // textEditResAreaModules
            // 
            resources.ApplyResources(this.textEditResAreaModules, "textEditResAreaModules");
            this.textEditResAreaModules.Name = "textEditResAreaModules";
            this.textEditResAreaModules.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditResAreaModules.Properties.Appearance.ForeColor")));
            this.textEditResAreaModules.Properties.Appearance.Options.UseForeColor = true;
            this.textEditResAreaModules.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditResAreaModules.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditResAreaModules.Properties.Mask.EditMask = resources.GetString("textEditResAreaModules.Properties.Mask.EditMask");
            this.textEditResAreaModules.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textEditResAreaModules.Properties.Mask.MaskType")));
            this.textEditResAreaModules.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textEditResAreaModules.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textEditResAreaModules.Properties.ReadOnly = true;
            // 
            // textEditResNInverter
            // 
            resources.ApplyResources(this.textEditResNInverter, "textEditResNInverter");
            this.textEditResNInverter.Name = "textEditResNInverter";
            this.textEditResNInverter.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditResNInverter.Properties.Appearance.ForeColor")));
            this.textEditResNInverter.Properties.Appearance.Options.UseForeColor = true;
            this.textEditResNInverter.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditResNInverter.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditResNInverter.Properties.ReadOnly = true;
            // 
            // textEditResNTotModules
            // 
            resources.ApplyResources(this.textEditResNTotModules, "textEditResNTotModules");
            this.textEditResNTotModules.Name = "textEditResNTotModules";
            this.textEditResNTotModules.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditResNTotModules.Properties.Appearance.ForeColor")));
            this.textEditResNTotModules.Properties.Appearance.Options.UseForeColor = true;
            this.textEditResNTotModules.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditResNTotModules.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditResNTotModules.Properties.ReadOnly = true;
            // 
            // labelResAreaModules
            // 
            resources.ApplyResources(this.labelResAreaModules, "labelResAreaModules");
            this.labelResAreaModules.Name = "labelResAreaModules";
            // 
            // labelControlResNTotModules
            // 
            resources.ApplyResources(this.labelControlResNTotModules, "labelControlResNTotModules");
            this.labelControlResNTotModules.Name = "labelControlResNTotModules";
            // 
            // labelControlResModules
            // 
            resources.ApplyResources(this.labelControlResModules, "labelControlResModules");
            this.labelControlResModules.Name = "labelControlResModules";
            // 
            // labelControlResInverter
            // 
            resources.ApplyResources(this.labelControlResInverter, "labelControlResInverter");
            this.labelControlResInverter.Name = "labelControlResInverter";
            // 
            // textEditResModuleSelected
            // 
            this.textEditResModuleSelected.EnterMoveNextControl = true;
            resources.ApplyResources(this.textEditResModuleSelected, "textEditResModuleSelected");
            this.textEditResModuleSelected.Name = "textEditResModuleSelected";
            this.textEditResModuleSelected.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditResModuleSelected.Properties.Appearance.ForeColor")));
            this.textEditResModuleSelected.Properties.Appearance.Options.UseForeColor = true;
            this.textEditResModuleSelected.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditResModuleSelected.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditResModuleSelected.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditResModuleSelected.Properties.ReadOnly = true;
            // 
            // textEditResInverterSelected
            // 
            this.textEditResInverterSelected.EnterMoveNextControl = true;
            resources.ApplyResources(this.textEditResInverterSelected, "textEditResInverterSelected");
            this.textEditResInverterSelected.Name = "textEditResInverterSelected";
            this.textEditResInverterSelected.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditResInverterSelected.Properties.Appearance.ForeColor")));
            this.textEditResInverterSelected.Properties.Appearance.Options.UseForeColor = true;
            this.textEditResInverterSelected.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditResInverterSelected.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditResInverterSelected.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEditResInverterSelected.Properties.ReadOnly = true;
            // 
            // textEditResNStrModules
            // 
            resources.ApplyResources(this.textEditResNStrModules, "textEditResNStrModules");
            this.textEditResNStrModules.Name = "textEditResNStrModules";
            this.textEditResNStrModules.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditResNStrModules.Properties.Appearance.ForeColor")));
            this.textEditResNStrModules.Properties.Appearance.Options.UseForeColor = true;
            this.textEditResNStrModules.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditResNStrModules.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditResNStrModules.Properties.ReadOnly = true;
            // 
            // labelControlResNModulesPerString
            // 
            resources.ApplyResources(this.labelControlResNModulesPerString, "labelControlResNModulesPerString");
            this.labelControlResNModulesPerString.Name = "labelControlResNModulesPerString";
            // 
            // textEditResNStrings
            // 
            resources.ApplyResources(this.textEditResNStrings, "textEditResNStrings");
            this.textEditResNStrings.Name = "textEditResNStrings";
            this.textEditResNStrings.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditResNStrings.Properties.Appearance.ForeColor")));
            this.textEditResNStrings.Properties.Appearance.Options.UseForeColor = true;
            this.textEditResNStrings.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditResNStrings.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditResNStrings.Properties.ReadOnly = true;
            // 
            // wizardPagePanelsSection
            // 
            this.wizardPagePanelsSection.Controls.Add(this.groupControlDCPanels);
            this.wizardPagePanelsSection.Controls.Add(this.groupControlACPanels);
            resources.ApplyResources(this.wizardPagePanelsSection, "wizardPagePanelsSection");
            this.wizardPagePanelsSection.Name = "wizardPagePanelsSection";
            // 
            // groupControlDCPanels
            // 
            this.groupControlDCPanels.Controls.Add(this.panelSchemeViewDC);
            this.groupControlDCPanels.Controls.Add(this.labelControlPanelSchemeDC);
            this.groupControlDCPanels.Controls.Add(this.panelSchemeSelectControlDC);
            this.groupControlDCPanels.Controls.Add(this.radioGroupInsPanelDC);
            this.groupControlDCPanels.Controls.Add(this.spinEditMaxInputPanelDC);
            this.groupControlDCPanels.Controls.Add(this.labelControlMaxInputPanelDC);
            this.groupControlDCPanels.Controls.Add(this.checkEditMaxInputPanelDC);
            resources.ApplyResources(this.groupControlDCPanels, "groupControlDCPanels");
            this.groupControlDCPanels.Name = "groupControlDCPanels";
            // 
            // panelSchemeViewDC
            // 
            resources.ApplyResources(this.panelSchemeViewDC, "panelSchemeViewDC");
            this.panelSchemeViewDC.Name = "panelSchemeViewDC";
            // 
            // labelControlPanelSchemeDC
            // 
            resources.ApplyResources(this.labelControlPanelSchemeDC, "labelControlPanelSchemeDC");
            this.labelControlPanelSchemeDC.Name = "labelControlPanelSchemeDC";
            // 
            // panelSchemeSelectControlDC
            // 
            this.panelSchemeSelectControlDC.AddScheme = false;
            this.panelSchemeSelectControlDC.App = null;
            this.panelSchemeSelectControlDC.AssignScheme = false;
            resources.ApplyResources(this.panelSchemeSelectControlDC, "panelSchemeSelectControlDC");
            this.panelSchemeSelectControlDC.ConfigScheme = true;
            this.panelSchemeSelectControlDC.EnableAdd = true;
            this.panelSchemeSelectControlDC.MaximumSize = new System.Drawing.Size(500, 22);
            this.panelSchemeSelectControlDC.MinimumSize = new System.Drawing.Size(100, 22);
            this.panelSchemeSelectControlDC.Name = "panelSchemeSelectControlDC";
            this.panelSchemeSelectControlDC.PanelDC = true;
            this.panelSchemeSelectControlDC.ShowHelp = false;
            this.panelSchemeSelectControlDC.ClickButton += new TalsaFen.SolarApplication.Controls.PanelSchemeSelectControl.NotifyPanelSchemeSelectControl(this.panelSchemeSelectControlDC_ClickButton);
            // 
            // radioGroupInsPanelDC
            // 
            resources.ApplyResources(this.radioGroupInsPanelDC, "radioGroupInsPanelDC");
            this.radioGroupInsPanelDC.Name = "radioGroupInsPanelDC";
            this.radioGroupInsPanelDC.Properties.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("radioGroupInsPanelDC.Properties.Appearance.BackColor")));
            this.radioGroupInsPanelDC.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroupInsPanelDC.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroupInsPanelDC.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupInsPanelDC.Properties.Items"), resources.GetString("radioGroupInsPanelDC.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupInsPanelDC.Properties.Items2"), resources.GetString("radioGroupInsPanelDC.Properties.Items3")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("radioGroupInsPanelDC.Properties.Items4"), resources.GetString("radioGroupInsPanelDC.Properties.Items5"))});
            // 
            // spinEditMaxInputPanelDC
            // 
            resources.ApplyResources(this.spinEditMaxInputPanelDC, "spinEditMaxInputPanelDC");
            this.spinEditMaxInputPanelDC.Name = "spinEditMaxInputPanelDC";
            this.spinEditMaxInputPanelDC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditMaxInputPanelDC.Properties.IsFloatValue = false;
            this.spinEditMaxInputPanelDC.Properties.Mask.EditMask = resources.GetString("spinEditMaxInputPanelDC.Properties.Mask.EditMask");
            this.spinEditMaxInputPanelDC.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spinEditMaxInputPanelDC.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // labelControlMaxInputPanelDC
            // 
            resources.ApplyResources(this.labelControlMaxInputPanelDC, "labelControlMaxInputPanelDC");
            this.labelControlMaxInputPanelDC.Name = "labelControlMaxInputPanelDC";
            // 
            // checkEditMaxInputPanelDC
            // 
            resources.ApplyResources(this.checkEditMaxInputPanelDC, "checkEditMaxInputPanelDC");
            this.checkEditMaxInputPanelDC.Name = "checkEditMaxInputPanelDC";
            this.checkEditMaxInputPanelDC.Properties.Caption = resources.GetString("checkEditMaxInputPanelDC.Properties.Caption");
            this.checkEditMaxInputPanelDC.CheckedChanged += new System.EventHandler(this.checkEditMaxInputPanelDC_CheckedChanged);
            // 
            // groupControlACPanels
            // 
            this.groupControlACPanels.Controls.Add(this.panelSchemeViewAC);
            this.groupControlACPanels.Controls.Add(this.labelControlPanelSchemeAC);
            this.groupControlACPanels.Controls.Add(this.panelSchemeSelectControlAC);
            this.groupControlACPanels.Controls.Add(this.checkEditGeneralPanel);
            this.groupControlACPanels.Controls.Add(this.checkEditInsulationGroup);
            resources.ApplyResources(this.groupControlACPanels, "groupControlACPanels");
            this.groupControlACPanels.Name = "groupControlACPanels";
            // 
            // panelSchemeViewAC
            // 
            resources.ApplyResources(this.panelSchemeViewAC, "panelSchemeViewAC");
            this.panelSchemeViewAC.Name = "panelSchemeViewAC";
            // 
            // labelControlPanelSchemeAC
            // 
            resources.ApplyResources(this.labelControlPanelSchemeAC, "labelControlPanelSchemeAC");
            this.labelControlPanelSchemeAC.Name = "labelControlPanelSchemeAC";
            // 
            // panelSchemeSelectControlAC
            // 
            this.panelSchemeSelectControlAC.AddScheme = false;
            this.panelSchemeSelectControlAC.App = null;
            this.panelSchemeSelectControlAC.AssignScheme = false;
            resources.ApplyResources(this.panelSchemeSelectControlAC, "panelSchemeSelectControlAC");
            this.panelSchemeSelectControlAC.ConfigScheme = true;
            this.panelSchemeSelectControlAC.EnableAdd = true;
            this.panelSchemeSelectControlAC.MaximumSize = new System.Drawing.Size(500, 22);
            this.panelSchemeSelectControlAC.MinimumSize = new System.Drawing.Size(100, 22);
            this.panelSchemeSelectControlAC.Name = "panelSchemeSelectControlAC";
            this.panelSchemeSelectControlAC.PanelDC = false;
            this.panelSchemeSelectControlAC.ShowHelp = false;
            this.panelSchemeSelectControlAC.ClickButton += new TalsaFen.SolarApplication.Controls.PanelSchemeSelectControl.NotifyPanelSchemeSelectControl(this.panelSchemeSelectControlAC_ClickButton);
            // 
            // checkEditGeneralPanel
            // 
            resources.ApplyResources(this.checkEditGeneralPanel, "checkEditGeneralPanel");
            this.checkEditGeneralPanel.Name = "checkEditGeneralPanel";
            this.checkEditGeneralPanel.Properties.Caption = resources.GetString("checkEditGeneralPanel.Properties.Caption");
            // 
            // checkEditInsulationGroup
            // 
            resources.ApplyResources(this.checkEditInsulationGroup, "checkEditInsulationGroup");
            this.checkEditInsulationGroup.Name = "checkEditInsulationGroup";
            this.checkEditInsulationGroup.Properties.Caption = resources.GetString("checkEditInsulationGroup.Properties.Caption");
            // 
            // wizardPageElectricComponents
            // 
            this.wizardPageElectricComponents.Controls.Add(this.panelControlCfgEComponents);
            this.wizardPageElectricComponents.Controls.Add(this.checkEditCfgEComponents);
            resources.ApplyResources(this.wizardPageElectricComponents, "wizardPageElectricComponents");
            this.wizardPageElectricComponents.Name = "wizardPageElectricComponents";
            // 
            // panelControlCfgEComponents
            // 
            this.panelControlCfgEComponents.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("panelControlCfgEComponents.Appearance.BackColor")));
            this.panelControlCfgEComponents.Appearance.Options.UseBackColor = true;
            this.panelControlCfgEComponents.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlCfgEComponents.Controls.Add(this.electricDimensioningControl);
            resources.ApplyResources(this.panelControlCfgEComponents, "panelControlCfgEComponents");
            this.panelControlCfgEComponents.Name = "panelControlCfgEComponents";
            // 
            // electricDimensioningControl
            // 
            this.electricDimensioningControl.App = null;
            this.electricDimensioningControl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.electricDimensioningControl.ElectricDim = null;
            resources.ApplyResources(this.electricDimensioningControl, "electricDimensioningControl");
            this.electricDimensioningControl.Name = "electricDimensioningControl";
            this.electricDimensioningControl.OptionOptManufacturer = false;
            this.electricDimensioningControl.OptionOptVerify = true;
            this.electricDimensioningControl.ShowPanelScheme = false;
            // 
            // checkEditCfgEComponents
            // 
            resources.ApplyResources(this.checkEditCfgEComponents, "checkEditCfgEComponents");
            this.checkEditCfgEComponents.Name = "checkEditCfgEComponents";
            this.checkEditCfgEComponents.Properties.Caption = resources.GetString("checkEditCfgEComponents.Properties.Caption");
            this.checkEditCfgEComponents.CheckedChanged += new System.EventHandler(this.checkEditCfgEComponents_CheckedChanged);
            // 
            // wizardPageSystemPreview
            // 
            this.wizardPageSystemPreview.Controls.Add(this.treeListSystem);
            resources.ApplyResources(this.wizardPageSystemPreview, "wizardPageSystemPreview");
            this.wizardPageSystemPreview.Name = "wizardPageSystemPreview";
            // 
            // treeListSystem
            // 
            this.treeListSystem.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1});
            resources.ApplyResources(this.treeListSystem, "treeListSystem");
            this.treeListSystem.Name = "treeListSystem";
            this.treeListSystem.OptionsView.ShowHorzLines = false;
            this.treeListSystem.OptionsView.ShowIndicator = false;
            this.treeListSystem.SelectImageList = this.imageList;
            // 
            // treeListColumn1
            // 
            resources.ApplyResources(this.treeListColumn1, "treeListColumn1");
            this.treeListColumn1.FieldName = "treeListColumnText";
            this.treeListColumn1.Name = "treeListColumn1";
            this.treeListColumn1.OptionsColumn.AllowEdit = false;
            this.treeListColumn1.OptionsColumn.AllowMove = false;
            this.treeListColumn1.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumn1.OptionsColumn.AllowSort = false;
            this.treeListColumn1.OptionsColumn.ReadOnly = true;
            // 
            // imageList
            // 
            this.imageList.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.imageList, "imageList");
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // dxErrorProvider
            // 
            this.dxErrorProvider.ContainerControl = this;
            // 
            // wizardPageNetSection
            // 
            this.wizardPageNetSection.Controls.Add(this.groupControlNet);
            this.wizardPageNetSection.Controls.Add(this.groupControlEnergyDelivery);
            resources.ApplyResources(this.wizardPageNetSection, "wizardPageNetSection");
            this.wizardPageNetSection.Name = "wizardPageNetSection";
            // 
            // DialogExtWizardSystem
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.wizardControl);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DialogExtWizardSystem";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.groupControlNet)).EndInit();
            this.groupControlNet.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditParallelNetPanel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPIInside.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditBreakoffNetPanel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInterfaceProtection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditConversionGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlEnergyDelivery)).EndInit();
            this.groupControlEnergyDelivery.ResumeLayout(false);
            this.groupControlEnergyDelivery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxPropVoltageSupply.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxConnectionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxPropVoltageType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wizardControl)).EndInit();
            this.wizardControl.ResumeLayout(false);
            this.wizardPageLocation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLocation)).EndInit();
            this.groupControlLocation.ResumeLayout(false);
            this.groupControlLocation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditSiteLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditTableSource.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLatitude.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditLongitude.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditWizard.Properties)).EndInit();
            this.wizardPageDispose.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlStrOrinetation)).EndInit();
            this.groupControlStrOrinetation.ResumeLayout(false);
            this.groupControlStrOrinetation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStringAzimuth.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditStringTilt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxAzimuth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTilt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPosition)).EndInit();
            this.groupControlPosition.ResumeLayout(false);
            this.groupControlPosition.PerformLayout();
            this.wizardPagePower.ResumeLayout(false);
            this.wizardPagePower.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditEnergyYeld.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPowerPeak.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPowerByArea.Properties)).EndInit();
            this.wizardPageChoiceSequence.ResumeLayout(false);
            this.wizardPageChoiceSequence.PerformLayout();
            this.wizardPageChoiceInverter.ResumeLayout(false);
            this.wizardPageChoiceInverter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditInverterModel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNIverter.Properties)).EndInit();
            this.wizardPageChoiceModule.ResumeLayout(false);
            this.wizardPageChoiceModule.PerformLayout();
            this.panelGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNIverterFirstM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNStrngs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditNModules.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaxVoltage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditModuleSelected.Properties)).EndInit();
            this.wizardPageResults.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlResultToNet)).EndInit();
            this.groupControlResultToNet.ResumeLayout(false);
            this.groupControlResultToNet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResConnection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResVoltageSupply.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlResultEnergyProduction)).EndInit();
            this.groupControlResultEnergyProduction.ResumeLayout(false);
            this.groupControlResultEnergyProduction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResProducibility.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResAnnualEnergy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlResultElectricParams)).EndInit();
            this.groupControlResultElectricParams.ResumeLayout(false);
            this.groupControlResultElectricParams.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResMinVoltageMppt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResMaxVoltageMppt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResMaxVoltageDC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResMaxCurrentDC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResMaxPower.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlResultSysComposition)).EndInit();
            this.groupControlResultSysComposition.ResumeLayout(false);
            this.groupControlResultSysComposition.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNPanelDC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResAreaModules.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResNInverter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResNTotModules.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResModuleSelected.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResInverterSelected.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResNStrModules.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditResNStrings.Properties)).EndInit();
            this.wizardPageNetSection.ResumeLayout(false);
            this.wizardPagePanelsSection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDCPanels)).EndInit();
            this.groupControlDCPanels.ResumeLayout(false);
            this.groupControlDCPanels.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupInsPanelDC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditMaxInputPanelDC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditMaxInputPanelDC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlACPanels)).EndInit();
            this.groupControlACPanels.ResumeLayout(false);
            this.groupControlACPanels.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditGeneralPanel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditInsulationGroup.Properties)).EndInit();
            this.wizardPageElectricComponents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlCfgEComponents)).EndInit();
            this.panelControlCfgEComponents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCfgEComponents.Properties)).EndInit();
            this.wizardPageSystemPreview.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListSystem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxErrorProvider)).EndInit();
            this.ResumeLayout(false);
		}
	}
}
