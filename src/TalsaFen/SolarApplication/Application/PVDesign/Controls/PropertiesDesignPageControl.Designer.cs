namespace TalsaFen.SolarApplication.Application.PVDesign.Controls
{
    partial class PropertiesDesignPageControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertiesDesignPageControl));
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            this.xtraTabControlProperties = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageGeneric = new DevExpress.XtraTab.XtraTabPage();
            this.comboBoxEditIntervention = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.textPropPrjCode = new DevExpress.XtraEditors.TextEdit();
            this.labelPropPrjCode = new DevExpress.XtraEditors.LabelControl();
            this.dateEditExhibitProjectDate = new DevExpress.XtraEditors.DateEdit();
            this.labelExhibitProjectDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEditStartExertionDate = new DevExpress.XtraEditors.DateEdit();
            this.labelStartExertionDate = new DevExpress.XtraEditors.LabelControl();
            this.dateEditStartProjectDate = new DevExpress.XtraEditors.DateEdit();
            this.labelPropStartProjectDate = new DevExpress.XtraEditors.LabelControl();
            this.labelPropPrjName = new DevExpress.XtraEditors.LabelControl();
            this.textPropPrjName = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPageDesigner = new DevExpress.XtraTab.XtraTabPage();
            this.labelDesignerProfOrderCode = new DevExpress.XtraEditors.LabelControl();
            this.textEditProfOrderCode = new DevExpress.XtraEditors.TextEdit();
            this.labelDesignerProfOrder = new DevExpress.XtraEditors.LabelControl();
            this.textEditProfOrder = new DevExpress.XtraEditors.TextEdit();
            this.labelDesignerTitle = new DevExpress.XtraEditors.LabelControl();
            this.textDesignerTitle = new DevExpress.XtraEditors.TextEdit();
            this.labelBirthDate = new DevExpress.XtraEditors.LabelControl();
            this.labelBirthCity = new DevExpress.XtraEditors.LabelControl();
            this.textBirthCity = new DevExpress.XtraEditors.TextEdit();
            this.dateEditBirthDate = new DevExpress.XtraEditors.DateEdit();
            this.labelDesignerPIVA = new DevExpress.XtraEditors.LabelControl();
            this.textDesignerPIVA = new DevExpress.XtraEditors.TextEdit();
            this.labelDesignerCF = new DevExpress.XtraEditors.LabelControl();
            this.textDesignerCF = new DevExpress.XtraEditors.TextEdit();
            this.labelDesignerCompany = new DevExpress.XtraEditors.LabelControl();
            this.textDesignerCompany = new DevExpress.XtraEditors.TextEdit();
            this.labelDesignerSurname = new DevExpress.XtraEditors.LabelControl();
            this.textDesignerSurname = new DevExpress.XtraEditors.TextEdit();
            this.labelDesignerProv = new DevExpress.XtraEditors.LabelControl();
            this.textDesignerProv = new DevExpress.XtraEditors.TextEdit();
            this.labelDesignerEMail = new DevExpress.XtraEditors.LabelControl();
            this.textDesignerEMail = new DevExpress.XtraEditors.TextEdit();
            this.labelDesignerFax = new DevExpress.XtraEditors.LabelControl();
            this.textDesignerFax = new DevExpress.XtraEditors.TextEdit();
            this.labelDesignerPhone = new DevExpress.XtraEditors.LabelControl();
            this.textDesignerPhone = new DevExpress.XtraEditors.TextEdit();
            this.labelDesignerCAP = new DevExpress.XtraEditors.LabelControl();
            this.textDesignerZipCode = new DevExpress.XtraEditors.TextEdit();
            this.labelDesignerCity = new DevExpress.XtraEditors.LabelControl();
            this.textDesignerCity = new DevExpress.XtraEditors.TextEdit();
            this.labelDesignerAddr = new DevExpress.XtraEditors.LabelControl();
            this.textDesignerStreet = new DevExpress.XtraEditors.TextEdit();
            this.labelDesignerName = new DevExpress.XtraEditors.LabelControl();
            this.textDesignerName = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPageCustomer = new DevExpress.XtraTab.XtraTabPage();
            this.labelCustomBirthDate = new DevExpress.XtraEditors.LabelControl();
            this.labelCustomBirthCity = new DevExpress.XtraEditors.LabelControl();
            this.textCustomBirthCity = new DevExpress.XtraEditors.TextEdit();
            this.dateEditCustomBirthDate = new DevExpress.XtraEditors.DateEdit();
            this.labelCustomMobile = new DevExpress.XtraEditors.LabelControl();
            this.textCustomMobile = new DevExpress.XtraEditors.TextEdit();
            this.labelCustomPIVA = new DevExpress.XtraEditors.LabelControl();
            this.textCustomPIVA = new DevExpress.XtraEditors.TextEdit();
            this.labelCustomCF = new DevExpress.XtraEditors.LabelControl();
            this.textCustomCF = new DevExpress.XtraEditors.TextEdit();
            this.labelCustomCompany = new DevExpress.XtraEditors.LabelControl();
            this.textCustomCompany = new DevExpress.XtraEditors.TextEdit();
            this.labelCustomSurname = new DevExpress.XtraEditors.LabelControl();
            this.textCustomSurname = new DevExpress.XtraEditors.TextEdit();
            this.labelCustomProv = new DevExpress.XtraEditors.LabelControl();
            this.textCustomProv = new DevExpress.XtraEditors.TextEdit();
            this.labelCustomNotes = new DevExpress.XtraEditors.LabelControl();
            this.memoCustomNotes = new DevExpress.XtraEditors.MemoEdit();
            this.labelCustomEMail = new DevExpress.XtraEditors.LabelControl();
            this.textCustomEMail = new DevExpress.XtraEditors.TextEdit();
            this.labelCustomFax = new DevExpress.XtraEditors.LabelControl();
            this.textCustomFax = new DevExpress.XtraEditors.TextEdit();
            this.labelCustomPhone = new DevExpress.XtraEditors.LabelControl();
            this.textCustomPhone = new DevExpress.XtraEditors.TextEdit();
            this.labelCustomCAP = new DevExpress.XtraEditors.LabelControl();
            this.textCustomZipCode = new DevExpress.XtraEditors.TextEdit();
            this.labelCustomCity = new DevExpress.XtraEditors.LabelControl();
            this.textCustomCity = new DevExpress.XtraEditors.TextEdit();
            this.labelCustomAddr = new DevExpress.XtraEditors.LabelControl();
            this.textCustomStreet = new DevExpress.XtraEditors.TextEdit();
            this.labelCustomName = new DevExpress.XtraEditors.LabelControl();
            this.textCustomName = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPageSystem = new DevExpress.XtraTab.XtraTabPage();
            this.groupControlEnergyDelivery = new DevExpress.XtraEditors.GroupControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.labelPropVoltageSupply = new DevExpress.XtraEditors.LabelControl();
            this.spinEditCabDistanceAM = new DevExpress.XtraEditors.SpinEdit();
            this.textPropVoltageSupply = new DevExpress.XtraEditors.TextEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.labelPropVoltageType = new DevExpress.XtraEditors.LabelControl();
            this.spinEditCabDistanceMB = new DevExpress.XtraEditors.SpinEdit();
            this.comboBoxPropVoltageType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxConnectionType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelConnectionType = new DevExpress.XtraEditors.LabelControl();
            this.groupControlNet = new DevExpress.XtraEditors.GroupControl();
            this.checkEditSystemMeasurementFromManager = new DevExpress.XtraEditors.CheckEdit();
            this.labelSystemElectricManager = new DevExpress.XtraEditors.LabelControl();
            this.labelPropPowerSupply = new DevExpress.XtraEditors.LabelControl();
            this.textSystemElectricManager = new DevExpress.XtraEditors.TextEdit();
            this.textPropPowerSupply = new DevExpress.XtraEditors.TextEdit();
            this.textSystemElectricPOD = new DevExpress.XtraEditors.TextEdit();
            this.labelSystemElectricClientCode = new DevExpress.XtraEditors.LabelControl();
            this.labelSystemElectricPOD = new DevExpress.XtraEditors.LabelControl();
            this.textSystemElectricClientCode = new DevExpress.XtraEditors.TextEdit();
            this.groupControlDescription = new DevExpress.XtraEditors.GroupControl();
            this.textSystemLandRegisterPage = new DevExpress.XtraEditors.TextEdit();
            this.labelControlSystemLandRegisterPage = new DevExpress.XtraEditors.LabelControl();
            this.textSystemLandRegisterSection = new DevExpress.XtraEditors.TextEdit();
            this.labelControlSystemLandRegisterSection = new DevExpress.XtraEditors.LabelControl();
            this.checkEditIsObligate = new DevExpress.XtraEditors.CheckEdit();
            this.labelSystemDescription = new DevExpress.XtraEditors.LabelControl();
            this.textEditObligate = new DevExpress.XtraEditors.TextEdit();
            this.textSystemAddress = new DevExpress.XtraEditors.TextEdit();
            this.comboBoxEditInstallationStructure = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControlSystemAddress = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.textSystemCity = new DevExpress.XtraEditors.TextEdit();
            this.textSystemDescription = new DevExpress.XtraEditors.TextEdit();
            this.labelControlSystemCity = new DevExpress.XtraEditors.LabelControl();
            this.textSystemProv = new DevExpress.XtraEditors.TextEdit();
            this.labelControlSystemCAP = new DevExpress.XtraEditors.LabelControl();
            this.labelControlSystemProv = new DevExpress.XtraEditors.LabelControl();
            this.textSystemCAP = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPageUserProperties = new DevExpress.XtraTab.XtraTabPage();
            this.userPropertiesControl = new TalsaFen.SolarApplication.Controls.UserPropertiesControl();
            this.xtraTabPageSettings = new DevExpress.XtraTab.XtraTabPage();
            this.groupControlTVerify = new DevExpress.XtraEditors.GroupControl();
            this.spinEditTMax = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditTMin = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlTmin = new DevExpress.XtraEditors.LabelControl();
            this.labelControlTMax = new DevExpress.XtraEditors.LabelControl();
            this.checkEditUseSysTemperature = new DevExpress.XtraEditors.CheckEdit();
            this.groupControlLoss = new DevExpress.XtraEditors.GroupControl();
            this.checkEditCalcLossShade = new DevExpress.XtraEditors.CheckEdit();
            this.spinEditLossShade = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlLossShade = new DevExpress.XtraEditors.LabelControl();
            this.spinEditLossOther = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlLossTemperature = new DevExpress.XtraEditors.LabelControl();
            this.spinEditLossResistivity = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlLossMismatch = new DevExpress.XtraEditors.LabelControl();
            this.spinEditLossMismatch = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlLossResistivity = new DevExpress.XtraEditors.LabelControl();
            this.spinEditLossTemperature = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlLossOther = new DevExpress.XtraEditors.LabelControl();
            this.groupControlPRatio = new DevExpress.XtraEditors.GroupControl();
            this.spinEditPRatioMax = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlPRatioMin = new DevExpress.XtraEditors.LabelControl();
            this.labelControlPRatioMax = new DevExpress.XtraEditors.LabelControl();
            this.spinEditPRatioMin = new DevExpress.XtraEditors.SpinEdit();
            this.spinEditEnergyRiduction = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlEnergyRiduction = new DevExpress.XtraEditors.LabelControl();
            this.spinEditCableMaxDownVoltage = new DevExpress.XtraEditors.SpinEdit();
            this.labelControlCableMaxDownVoltage = new DevExpress.XtraEditors.LabelControl();
            this.ContractErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.BonusTypeErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.spinEdit2 = new DevExpress.XtraEditors.SpinEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit1 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit2 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.dateEdit3 = new DevExpress.XtraEditors.DateEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlProperties)).BeginInit();
            this.xtraTabControlProperties.SuspendLayout();
            this.xtraTabPageGeneric.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditIntervention.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPropPrjCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExhibitProjectDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExhibitProjectDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartExertionDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartExertionDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartProjectDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartProjectDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPropPrjName.Properties)).BeginInit();
            this.xtraTabPageDesigner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProfOrderCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProfOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBirthCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBirthDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBirthDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerPIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerCF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerSurname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerProv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerEMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerZipCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerStreet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerName.Properties)).BeginInit();
            this.xtraTabPageCustomer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomBirthCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCustomBirthDate.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCustomBirthDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomPIVA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomCF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomSurname.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomProv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoCustomNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomEMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomZipCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomStreet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomName.Properties)).BeginInit();
            this.xtraTabPageSystem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlEnergyDelivery)).BeginInit();
            this.groupControlEnergyDelivery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCabDistanceAM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPropVoltageSupply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCabDistanceMB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxPropVoltageType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxConnectionType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlNet)).BeginInit();
            this.groupControlNet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSystemMeasurementFromManager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSystemElectricManager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPropPowerSupply.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSystemElectricPOD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSystemElectricClientCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDescription)).BeginInit();
            this.groupControlDescription.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textSystemLandRegisterPage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSystemLandRegisterSection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsObligate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditObligate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSystemAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditInstallationStructure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSystemCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSystemDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSystemProv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSystemCAP.Properties)).BeginInit();
            this.xtraTabPageUserProperties.SuspendLayout();
            this.xtraTabPageSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTVerify)).BeginInit();
            this.groupControlTVerify.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseSysTemperature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLoss)).BeginInit();
            this.groupControlLoss.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCalcLossShade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLossShade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLossOther.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLossResistivity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLossMismatch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLossTemperature.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPRatio)).BeginInit();
            this.groupControlPRatio.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPRatioMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPRatioMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditEnergyRiduction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCableMaxDownVoltage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractErrorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BonusTypeErrorProvider)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit3.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControlProperties
            // 
            resources.ApplyResources(this.xtraTabControlProperties, "xtraTabControlProperties");
            this.xtraTabControlProperties.Name = "xtraTabControlProperties";
            this.xtraTabControlProperties.SelectedTabPage = this.xtraTabPageGeneric;
            this.xtraTabControlProperties.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageGeneric,
            this.xtraTabPageDesigner,
            this.xtraTabPageCustomer,
            this.xtraTabPageSystem,
            this.xtraTabPageUserProperties,
            this.xtraTabPageSettings});
            // 
            // xtraTabPageGeneric
            // 
            resources.ApplyResources(this.xtraTabPageGeneric, "xtraTabPageGeneric");
            this.xtraTabPageGeneric.Controls.Add(this.comboBoxEditIntervention);
            this.xtraTabPageGeneric.Controls.Add(this.labelControl14);
            this.xtraTabPageGeneric.Controls.Add(this.textPropPrjCode);
            this.xtraTabPageGeneric.Controls.Add(this.labelPropPrjCode);
            this.xtraTabPageGeneric.Controls.Add(this.dateEditExhibitProjectDate);
            this.xtraTabPageGeneric.Controls.Add(this.labelExhibitProjectDate);
            this.xtraTabPageGeneric.Controls.Add(this.dateEditStartExertionDate);
            this.xtraTabPageGeneric.Controls.Add(this.labelStartExertionDate);
            this.xtraTabPageGeneric.Controls.Add(this.dateEditStartProjectDate);
            this.xtraTabPageGeneric.Controls.Add(this.labelPropStartProjectDate);
            this.xtraTabPageGeneric.Controls.Add(this.labelPropPrjName);
            this.xtraTabPageGeneric.Controls.Add(this.textPropPrjName);
            this.xtraTabPageGeneric.Name = "xtraTabPageGeneric";
            // 
            // comboBoxEditIntervention
            // 
            resources.ApplyResources(this.comboBoxEditIntervention, "comboBoxEditIntervention");
            this.comboBoxEditIntervention.Name = "comboBoxEditIntervention";
            this.comboBoxEditIntervention.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("comboBoxEditIntervention.Properties.Appearance.ForeColor")));
            this.comboBoxEditIntervention.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditIntervention.Properties.Appearance.Options.UseTextOptions = true;
            this.comboBoxEditIntervention.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comboBoxEditIntervention.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditIntervention.Properties.Buttons"))))});
            this.comboBoxEditIntervention.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditIntervention.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditIntervention_SelectedIndexChanged);
            // 
            // labelControl14
            // 
            resources.ApplyResources(this.labelControl14, "labelControl14");
            this.labelControl14.Name = "labelControl14";
            // 
            // textPropPrjCode
            // 
            this.textPropPrjCode.EnterMoveNextControl = true;
            resources.ApplyResources(this.textPropPrjCode, "textPropPrjCode");
            this.textPropPrjCode.Name = "textPropPrjCode";
            this.textPropPrjCode.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textPropPrjCode.Properties.Appearance.ForeColor")));
            this.textPropPrjCode.Properties.Appearance.Options.UseForeColor = true;
            this.textPropPrjCode.Properties.Appearance.Options.UseTextOptions = true;
            this.textPropPrjCode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textPropPrjCode.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textPropPrjCode.Properties.MaxLength = 20;
            // 
            // labelPropPrjCode
            // 
            resources.ApplyResources(this.labelPropPrjCode, "labelPropPrjCode");
            this.labelPropPrjCode.Name = "labelPropPrjCode";
            // 
            // dateEditExhibitProjectDate
            // 
            resources.ApplyResources(this.dateEditExhibitProjectDate, "dateEditExhibitProjectDate");
            this.dateEditExhibitProjectDate.Name = "dateEditExhibitProjectDate";
            this.dateEditExhibitProjectDate.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("dateEditExhibitProjectDate.Properties.Appearance.ForeColor")));
            this.dateEditExhibitProjectDate.Properties.Appearance.Options.UseForeColor = true;
            this.dateEditExhibitProjectDate.Properties.Appearance.Options.UseTextOptions = true;
            this.dateEditExhibitProjectDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateEditExhibitProjectDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditExhibitProjectDate.Properties.Buttons"))))});
            this.dateEditExhibitProjectDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // labelExhibitProjectDate
            // 
            resources.ApplyResources(this.labelExhibitProjectDate, "labelExhibitProjectDate");
            this.labelExhibitProjectDate.Name = "labelExhibitProjectDate";
            // 
            // dateEditStartExertionDate
            // 
            resources.ApplyResources(this.dateEditStartExertionDate, "dateEditStartExertionDate");
            this.dateEditStartExertionDate.Name = "dateEditStartExertionDate";
            this.dateEditStartExertionDate.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("dateEditStartExertionDate.Properties.Appearance.ForeColor")));
            this.dateEditStartExertionDate.Properties.Appearance.Options.UseForeColor = true;
            this.dateEditStartExertionDate.Properties.Appearance.Options.UseTextOptions = true;
            this.dateEditStartExertionDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateEditStartExertionDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditStartExertionDate.Properties.Buttons"))))});
            this.dateEditStartExertionDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // labelStartExertionDate
            // 
            resources.ApplyResources(this.labelStartExertionDate, "labelStartExertionDate");
            this.labelStartExertionDate.Name = "labelStartExertionDate";
            // 
            // dateEditStartProjectDate
            // 
            resources.ApplyResources(this.dateEditStartProjectDate, "dateEditStartProjectDate");
            this.dateEditStartProjectDate.Name = "dateEditStartProjectDate";
            this.dateEditStartProjectDate.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("dateEditStartProjectDate.Properties.Appearance.ForeColor")));
            this.dateEditStartProjectDate.Properties.Appearance.Options.UseForeColor = true;
            this.dateEditStartProjectDate.Properties.Appearance.Options.UseTextOptions = true;
            this.dateEditStartProjectDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateEditStartProjectDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditStartProjectDate.Properties.Buttons"))))});
            this.dateEditStartProjectDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // labelPropStartProjectDate
            // 
            resources.ApplyResources(this.labelPropStartProjectDate, "labelPropStartProjectDate");
            this.labelPropStartProjectDate.Name = "labelPropStartProjectDate";
            // 
            // labelPropPrjName
            // 
            resources.ApplyResources(this.labelPropPrjName, "labelPropPrjName");
            this.labelPropPrjName.Name = "labelPropPrjName";
            // 
            // textPropPrjName
            // 
            this.textPropPrjName.EnterMoveNextControl = true;
            resources.ApplyResources(this.textPropPrjName, "textPropPrjName");
            this.textPropPrjName.Name = "textPropPrjName";
            this.textPropPrjName.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textPropPrjName.Properties.Appearance.ForeColor")));
            this.textPropPrjName.Properties.Appearance.Options.UseForeColor = true;
            this.textPropPrjName.Properties.Appearance.Options.UseTextOptions = true;
            this.textPropPrjName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textPropPrjName.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // xtraTabPageDesigner
            // 
            resources.ApplyResources(this.xtraTabPageDesigner, "xtraTabPageDesigner");
            this.xtraTabPageDesigner.Controls.Add(this.labelDesignerProfOrderCode);
            this.xtraTabPageDesigner.Controls.Add(this.textEditProfOrderCode);
            this.xtraTabPageDesigner.Controls.Add(this.labelDesignerProfOrder);
            this.xtraTabPageDesigner.Controls.Add(this.textEditProfOrder);
            this.xtraTabPageDesigner.Controls.Add(this.labelDesignerTitle);
            this.xtraTabPageDesigner.Controls.Add(this.textDesignerTitle);
            this.xtraTabPageDesigner.Controls.Add(this.labelBirthDate);
            this.xtraTabPageDesigner.Controls.Add(this.labelBirthCity);
            this.xtraTabPageDesigner.Controls.Add(this.textBirthCity);
            this.xtraTabPageDesigner.Controls.Add(this.dateEditBirthDate);
            this.xtraTabPageDesigner.Controls.Add(this.labelDesignerPIVA);
            this.xtraTabPageDesigner.Controls.Add(this.textDesignerPIVA);
            this.xtraTabPageDesigner.Controls.Add(this.labelDesignerCF);
            this.xtraTabPageDesigner.Controls.Add(this.textDesignerCF);
            this.xtraTabPageDesigner.Controls.Add(this.labelDesignerCompany);
            this.xtraTabPageDesigner.Controls.Add(this.textDesignerCompany);
            this.xtraTabPageDesigner.Controls.Add(this.labelDesignerSurname);
            this.xtraTabPageDesigner.Controls.Add(this.textDesignerSurname);
            this.xtraTabPageDesigner.Controls.Add(this.labelDesignerProv);
            this.xtraTabPageDesigner.Controls.Add(this.textDesignerProv);
            this.xtraTabPageDesigner.Controls.Add(this.labelDesignerEMail);
            this.xtraTabPageDesigner.Controls.Add(this.textDesignerEMail);
            this.xtraTabPageDesigner.Controls.Add(this.labelDesignerFax);
            this.xtraTabPageDesigner.Controls.Add(this.textDesignerFax);
            this.xtraTabPageDesigner.Controls.Add(this.labelDesignerPhone);
            this.xtraTabPageDesigner.Controls.Add(this.textDesignerPhone);
            this.xtraTabPageDesigner.Controls.Add(this.labelDesignerCAP);
            this.xtraTabPageDesigner.Controls.Add(this.textDesignerZipCode);
            this.xtraTabPageDesigner.Controls.Add(this.labelDesignerCity);
            this.xtraTabPageDesigner.Controls.Add(this.textDesignerCity);
            this.xtraTabPageDesigner.Controls.Add(this.labelDesignerAddr);
            this.xtraTabPageDesigner.Controls.Add(this.textDesignerStreet);
            this.xtraTabPageDesigner.Controls.Add(this.labelDesignerName);
            this.xtraTabPageDesigner.Controls.Add(this.textDesignerName);
            this.xtraTabPageDesigner.Name = "xtraTabPageDesigner";
            // 
            // labelDesignerProfOrderCode
            // 
            resources.ApplyResources(this.labelDesignerProfOrderCode, "labelDesignerProfOrderCode");
            this.labelDesignerProfOrderCode.Name = "labelDesignerProfOrderCode";
            // 
            // textEditProfOrderCode
            // 
            this.textEditProfOrderCode.EnterMoveNextControl = true;
            resources.ApplyResources(this.textEditProfOrderCode, "textEditProfOrderCode");
            this.textEditProfOrderCode.Name = "textEditProfOrderCode";
            this.textEditProfOrderCode.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditProfOrderCode.Properties.Appearance.ForeColor")));
            this.textEditProfOrderCode.Properties.Appearance.Options.UseForeColor = true;
            this.textEditProfOrderCode.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditProfOrderCode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditProfOrderCode.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelDesignerProfOrder
            // 
            resources.ApplyResources(this.labelDesignerProfOrder, "labelDesignerProfOrder");
            this.labelDesignerProfOrder.Name = "labelDesignerProfOrder";
            // 
            // textEditProfOrder
            // 
            this.textEditProfOrder.EnterMoveNextControl = true;
            resources.ApplyResources(this.textEditProfOrder, "textEditProfOrder");
            this.textEditProfOrder.Name = "textEditProfOrder";
            this.textEditProfOrder.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditProfOrder.Properties.Appearance.ForeColor")));
            this.textEditProfOrder.Properties.Appearance.Options.UseForeColor = true;
            this.textEditProfOrder.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditProfOrder.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditProfOrder.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelDesignerTitle
            // 
            resources.ApplyResources(this.labelDesignerTitle, "labelDesignerTitle");
            this.labelDesignerTitle.Name = "labelDesignerTitle";
            // 
            // textDesignerTitle
            // 
            this.textDesignerTitle.EnterMoveNextControl = true;
            resources.ApplyResources(this.textDesignerTitle, "textDesignerTitle");
            this.textDesignerTitle.Name = "textDesignerTitle";
            this.textDesignerTitle.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textDesignerTitle.Properties.Appearance.ForeColor")));
            this.textDesignerTitle.Properties.Appearance.Options.UseForeColor = true;
            this.textDesignerTitle.Properties.Appearance.Options.UseTextOptions = true;
            this.textDesignerTitle.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textDesignerTitle.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelBirthDate
            // 
            resources.ApplyResources(this.labelBirthDate, "labelBirthDate");
            this.labelBirthDate.Name = "labelBirthDate";
            // 
            // labelBirthCity
            // 
            resources.ApplyResources(this.labelBirthCity, "labelBirthCity");
            this.labelBirthCity.Name = "labelBirthCity";
            // 
            // textBirthCity
            // 
            this.textBirthCity.EnterMoveNextControl = true;
            resources.ApplyResources(this.textBirthCity, "textBirthCity");
            this.textBirthCity.Name = "textBirthCity";
            this.textBirthCity.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textBirthCity.Properties.Appearance.ForeColor")));
            this.textBirthCity.Properties.Appearance.Options.UseForeColor = true;
            this.textBirthCity.Properties.Appearance.Options.UseTextOptions = true;
            this.textBirthCity.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textBirthCity.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // dateEditBirthDate
            // 
            resources.ApplyResources(this.dateEditBirthDate, "dateEditBirthDate");
            this.dateEditBirthDate.Name = "dateEditBirthDate";
            this.dateEditBirthDate.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("dateEditBirthDate.Properties.Appearance.ForeColor")));
            this.dateEditBirthDate.Properties.Appearance.Options.UseForeColor = true;
            this.dateEditBirthDate.Properties.Appearance.Options.UseTextOptions = true;
            this.dateEditBirthDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateEditBirthDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditBirthDate.Properties.Buttons"))))});
            this.dateEditBirthDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // labelDesignerPIVA
            // 
            resources.ApplyResources(this.labelDesignerPIVA, "labelDesignerPIVA");
            this.labelDesignerPIVA.Name = "labelDesignerPIVA";
            // 
            // textDesignerPIVA
            // 
            this.textDesignerPIVA.EnterMoveNextControl = true;
            resources.ApplyResources(this.textDesignerPIVA, "textDesignerPIVA");
            this.textDesignerPIVA.Name = "textDesignerPIVA";
            this.textDesignerPIVA.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textDesignerPIVA.Properties.Appearance.ForeColor")));
            this.textDesignerPIVA.Properties.Appearance.Options.UseForeColor = true;
            this.textDesignerPIVA.Properties.Appearance.Options.UseTextOptions = true;
            this.textDesignerPIVA.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textDesignerPIVA.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelDesignerCF
            // 
            resources.ApplyResources(this.labelDesignerCF, "labelDesignerCF");
            this.labelDesignerCF.Name = "labelDesignerCF";
            // 
            // textDesignerCF
            // 
            this.textDesignerCF.EnterMoveNextControl = true;
            resources.ApplyResources(this.textDesignerCF, "textDesignerCF");
            this.textDesignerCF.Name = "textDesignerCF";
            this.textDesignerCF.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textDesignerCF.Properties.Appearance.ForeColor")));
            this.textDesignerCF.Properties.Appearance.Options.UseForeColor = true;
            this.textDesignerCF.Properties.Appearance.Options.UseTextOptions = true;
            this.textDesignerCF.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textDesignerCF.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelDesignerCompany
            // 
            resources.ApplyResources(this.labelDesignerCompany, "labelDesignerCompany");
            this.labelDesignerCompany.Name = "labelDesignerCompany";
            // 
            // textDesignerCompany
            // 
            this.textDesignerCompany.AllowDrop = true;
            this.textDesignerCompany.EnterMoveNextControl = true;
            resources.ApplyResources(this.textDesignerCompany, "textDesignerCompany");
            this.textDesignerCompany.Name = "textDesignerCompany";
            this.textDesignerCompany.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textDesignerCompany.Properties.Appearance.ForeColor")));
            this.textDesignerCompany.Properties.Appearance.Options.UseForeColor = true;
            this.textDesignerCompany.Properties.Appearance.Options.UseTextOptions = true;
            this.textDesignerCompany.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textDesignerCompany.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelDesignerSurname
            // 
            resources.ApplyResources(this.labelDesignerSurname, "labelDesignerSurname");
            this.labelDesignerSurname.Name = "labelDesignerSurname";
            // 
            // textDesignerSurname
            // 
            this.textDesignerSurname.EnterMoveNextControl = true;
            resources.ApplyResources(this.textDesignerSurname, "textDesignerSurname");
            this.textDesignerSurname.Name = "textDesignerSurname";
            this.textDesignerSurname.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textDesignerSurname.Properties.Appearance.ForeColor")));
            this.textDesignerSurname.Properties.Appearance.Options.UseForeColor = true;
            this.textDesignerSurname.Properties.Appearance.Options.UseTextOptions = true;
            this.textDesignerSurname.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textDesignerSurname.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelDesignerProv
            // 
            resources.ApplyResources(this.labelDesignerProv, "labelDesignerProv");
            this.labelDesignerProv.Name = "labelDesignerProv";
            // 
            // textDesignerProv
            // 
            this.textDesignerProv.EnterMoveNextControl = true;
            resources.ApplyResources(this.textDesignerProv, "textDesignerProv");
            this.textDesignerProv.Name = "textDesignerProv";
            this.textDesignerProv.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textDesignerProv.Properties.Appearance.ForeColor")));
            this.textDesignerProv.Properties.Appearance.Options.UseForeColor = true;
            this.textDesignerProv.Properties.Appearance.Options.UseTextOptions = true;
            this.textDesignerProv.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textDesignerProv.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelDesignerEMail
            // 
            resources.ApplyResources(this.labelDesignerEMail, "labelDesignerEMail");
            this.labelDesignerEMail.Name = "labelDesignerEMail";
            // 
            // textDesignerEMail
            // 
            this.textDesignerEMail.EnterMoveNextControl = true;
            resources.ApplyResources(this.textDesignerEMail, "textDesignerEMail");
            this.textDesignerEMail.Name = "textDesignerEMail";
            this.textDesignerEMail.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textDesignerEMail.Properties.Appearance.ForeColor")));
            this.textDesignerEMail.Properties.Appearance.Options.UseForeColor = true;
            this.textDesignerEMail.Properties.Appearance.Options.UseTextOptions = true;
            this.textDesignerEMail.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textDesignerEMail.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelDesignerFax
            // 
            resources.ApplyResources(this.labelDesignerFax, "labelDesignerFax");
            this.labelDesignerFax.Name = "labelDesignerFax";
            // 
            // textDesignerFax
            // 
            this.textDesignerFax.EnterMoveNextControl = true;
            resources.ApplyResources(this.textDesignerFax, "textDesignerFax");
            this.textDesignerFax.Name = "textDesignerFax";
            this.textDesignerFax.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textDesignerFax.Properties.Appearance.ForeColor")));
            this.textDesignerFax.Properties.Appearance.Options.UseForeColor = true;
            this.textDesignerFax.Properties.Appearance.Options.UseTextOptions = true;
            this.textDesignerFax.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textDesignerFax.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelDesignerPhone
            // 
            resources.ApplyResources(this.labelDesignerPhone, "labelDesignerPhone");
            this.labelDesignerPhone.Name = "labelDesignerPhone";
            // 
            // textDesignerPhone
            // 
            this.textDesignerPhone.EnterMoveNextControl = true;
            resources.ApplyResources(this.textDesignerPhone, "textDesignerPhone");
            this.textDesignerPhone.Name = "textDesignerPhone";
            this.textDesignerPhone.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textDesignerPhone.Properties.Appearance.ForeColor")));
            this.textDesignerPhone.Properties.Appearance.Options.UseForeColor = true;
            this.textDesignerPhone.Properties.Appearance.Options.UseTextOptions = true;
            this.textDesignerPhone.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textDesignerPhone.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelDesignerCAP
            // 
            resources.ApplyResources(this.labelDesignerCAP, "labelDesignerCAP");
            this.labelDesignerCAP.Name = "labelDesignerCAP";
            // 
            // textDesignerZipCode
            // 
            this.textDesignerZipCode.EnterMoveNextControl = true;
            resources.ApplyResources(this.textDesignerZipCode, "textDesignerZipCode");
            this.textDesignerZipCode.Name = "textDesignerZipCode";
            this.textDesignerZipCode.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textDesignerZipCode.Properties.Appearance.ForeColor")));
            this.textDesignerZipCode.Properties.Appearance.Options.UseForeColor = true;
            this.textDesignerZipCode.Properties.Appearance.Options.UseTextOptions = true;
            this.textDesignerZipCode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textDesignerZipCode.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelDesignerCity
            // 
            resources.ApplyResources(this.labelDesignerCity, "labelDesignerCity");
            this.labelDesignerCity.Name = "labelDesignerCity";
            // 
            // textDesignerCity
            // 
            this.textDesignerCity.EnterMoveNextControl = true;
            resources.ApplyResources(this.textDesignerCity, "textDesignerCity");
            this.textDesignerCity.Name = "textDesignerCity";
            this.textDesignerCity.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textDesignerCity.Properties.Appearance.ForeColor")));
            this.textDesignerCity.Properties.Appearance.Options.UseForeColor = true;
            this.textDesignerCity.Properties.Appearance.Options.UseTextOptions = true;
            this.textDesignerCity.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textDesignerCity.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelDesignerAddr
            // 
            resources.ApplyResources(this.labelDesignerAddr, "labelDesignerAddr");
            this.labelDesignerAddr.Name = "labelDesignerAddr";
            // 
            // textDesignerStreet
            // 
            this.textDesignerStreet.EnterMoveNextControl = true;
            resources.ApplyResources(this.textDesignerStreet, "textDesignerStreet");
            this.textDesignerStreet.Name = "textDesignerStreet";
            this.textDesignerStreet.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textDesignerStreet.Properties.Appearance.ForeColor")));
            this.textDesignerStreet.Properties.Appearance.Options.UseForeColor = true;
            this.textDesignerStreet.Properties.Appearance.Options.UseTextOptions = true;
            this.textDesignerStreet.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textDesignerStreet.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelDesignerName
            // 
            resources.ApplyResources(this.labelDesignerName, "labelDesignerName");
            this.labelDesignerName.Name = "labelDesignerName";
            // 
            // textDesignerName
            // 
            this.textDesignerName.EnterMoveNextControl = true;
            resources.ApplyResources(this.textDesignerName, "textDesignerName");
            this.textDesignerName.Name = "textDesignerName";
            this.textDesignerName.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textDesignerName.Properties.Appearance.ForeColor")));
            this.textDesignerName.Properties.Appearance.Options.UseForeColor = true;
            this.textDesignerName.Properties.Appearance.Options.UseTextOptions = true;
            this.textDesignerName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textDesignerName.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // xtraTabPageCustomer
            // 
            resources.ApplyResources(this.xtraTabPageCustomer, "xtraTabPageCustomer");
            this.xtraTabPageCustomer.Controls.Add(this.labelCustomBirthDate);
            this.xtraTabPageCustomer.Controls.Add(this.labelCustomBirthCity);
            this.xtraTabPageCustomer.Controls.Add(this.textCustomBirthCity);
            this.xtraTabPageCustomer.Controls.Add(this.dateEditCustomBirthDate);
            this.xtraTabPageCustomer.Controls.Add(this.labelCustomMobile);
            this.xtraTabPageCustomer.Controls.Add(this.textCustomMobile);
            this.xtraTabPageCustomer.Controls.Add(this.labelCustomPIVA);
            this.xtraTabPageCustomer.Controls.Add(this.textCustomPIVA);
            this.xtraTabPageCustomer.Controls.Add(this.labelCustomCF);
            this.xtraTabPageCustomer.Controls.Add(this.textCustomCF);
            this.xtraTabPageCustomer.Controls.Add(this.labelCustomCompany);
            this.xtraTabPageCustomer.Controls.Add(this.textCustomCompany);
            this.xtraTabPageCustomer.Controls.Add(this.labelCustomSurname);
            this.xtraTabPageCustomer.Controls.Add(this.textCustomSurname);
            this.xtraTabPageCustomer.Controls.Add(this.labelCustomProv);
            this.xtraTabPageCustomer.Controls.Add(this.textCustomProv);
            this.xtraTabPageCustomer.Controls.Add(this.labelCustomNotes);
            this.xtraTabPageCustomer.Controls.Add(this.memoCustomNotes);
            this.xtraTabPageCustomer.Controls.Add(this.labelCustomEMail);
            this.xtraTabPageCustomer.Controls.Add(this.textCustomEMail);
            this.xtraTabPageCustomer.Controls.Add(this.labelCustomFax);
            this.xtraTabPageCustomer.Controls.Add(this.textCustomFax);
            this.xtraTabPageCustomer.Controls.Add(this.labelCustomPhone);
            this.xtraTabPageCustomer.Controls.Add(this.textCustomPhone);
            this.xtraTabPageCustomer.Controls.Add(this.labelCustomCAP);
            this.xtraTabPageCustomer.Controls.Add(this.textCustomZipCode);
            this.xtraTabPageCustomer.Controls.Add(this.labelCustomCity);
            this.xtraTabPageCustomer.Controls.Add(this.textCustomCity);
            this.xtraTabPageCustomer.Controls.Add(this.labelCustomAddr);
            this.xtraTabPageCustomer.Controls.Add(this.textCustomStreet);
            this.xtraTabPageCustomer.Controls.Add(this.labelCustomName);
            this.xtraTabPageCustomer.Controls.Add(this.textCustomName);
            this.xtraTabPageCustomer.Name = "xtraTabPageCustomer";
            // 
            // labelCustomBirthDate
            // 
            resources.ApplyResources(this.labelCustomBirthDate, "labelCustomBirthDate");
            this.labelCustomBirthDate.Name = "labelCustomBirthDate";
            // 
            // labelCustomBirthCity
            // 
            resources.ApplyResources(this.labelCustomBirthCity, "labelCustomBirthCity");
            this.labelCustomBirthCity.Name = "labelCustomBirthCity";
            // 
            // textCustomBirthCity
            // 
            this.textCustomBirthCity.EnterMoveNextControl = true;
            resources.ApplyResources(this.textCustomBirthCity, "textCustomBirthCity");
            this.textCustomBirthCity.Name = "textCustomBirthCity";
            this.textCustomBirthCity.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textCustomBirthCity.Properties.Appearance.ForeColor")));
            this.textCustomBirthCity.Properties.Appearance.Options.UseForeColor = true;
            this.textCustomBirthCity.Properties.Appearance.Options.UseTextOptions = true;
            this.textCustomBirthCity.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textCustomBirthCity.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // dateEditCustomBirthDate
            // 
            resources.ApplyResources(this.dateEditCustomBirthDate, "dateEditCustomBirthDate");
            this.dateEditCustomBirthDate.Name = "dateEditCustomBirthDate";
            this.dateEditCustomBirthDate.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("dateEditCustomBirthDate.Properties.Appearance.ForeColor")));
            this.dateEditCustomBirthDate.Properties.Appearance.Options.UseForeColor = true;
            this.dateEditCustomBirthDate.Properties.Appearance.Options.UseTextOptions = true;
            this.dateEditCustomBirthDate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateEditCustomBirthDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEditCustomBirthDate.Properties.Buttons"))))});
            this.dateEditCustomBirthDate.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // labelCustomMobile
            // 
            resources.ApplyResources(this.labelCustomMobile, "labelCustomMobile");
            this.labelCustomMobile.Name = "labelCustomMobile";
            // 
            // textCustomMobile
            // 
            this.textCustomMobile.EnterMoveNextControl = true;
            resources.ApplyResources(this.textCustomMobile, "textCustomMobile");
            this.textCustomMobile.Name = "textCustomMobile";
            this.textCustomMobile.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textCustomMobile.Properties.Appearance.ForeColor")));
            this.textCustomMobile.Properties.Appearance.Options.UseForeColor = true;
            this.textCustomMobile.Properties.Appearance.Options.UseTextOptions = true;
            this.textCustomMobile.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textCustomMobile.Properties.Mask.EditMask = resources.GetString("textCustomMobile.Properties.Mask.EditMask");
            // 
            // labelCustomPIVA
            // 
            resources.ApplyResources(this.labelCustomPIVA, "labelCustomPIVA");
            this.labelCustomPIVA.Name = "labelCustomPIVA";
            // 
            // textCustomPIVA
            // 
            this.textCustomPIVA.EnterMoveNextControl = true;
            resources.ApplyResources(this.textCustomPIVA, "textCustomPIVA");
            this.textCustomPIVA.Name = "textCustomPIVA";
            this.textCustomPIVA.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textCustomPIVA.Properties.Appearance.ForeColor")));
            this.textCustomPIVA.Properties.Appearance.Options.UseForeColor = true;
            this.textCustomPIVA.Properties.Appearance.Options.UseTextOptions = true;
            this.textCustomPIVA.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textCustomPIVA.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelCustomCF
            // 
            resources.ApplyResources(this.labelCustomCF, "labelCustomCF");
            this.labelCustomCF.Name = "labelCustomCF";
            // 
            // textCustomCF
            // 
            this.textCustomCF.EnterMoveNextControl = true;
            resources.ApplyResources(this.textCustomCF, "textCustomCF");
            this.textCustomCF.Name = "textCustomCF";
            this.textCustomCF.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textCustomCF.Properties.Appearance.ForeColor")));
            this.textCustomCF.Properties.Appearance.Options.UseForeColor = true;
            this.textCustomCF.Properties.Appearance.Options.UseTextOptions = true;
            this.textCustomCF.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textCustomCF.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelCustomCompany
            // 
            resources.ApplyResources(this.labelCustomCompany, "labelCustomCompany");
            this.labelCustomCompany.Name = "labelCustomCompany";
            // 
            // textCustomCompany
            // 
            this.textCustomCompany.EnterMoveNextControl = true;
            resources.ApplyResources(this.textCustomCompany, "textCustomCompany");
            this.textCustomCompany.Name = "textCustomCompany";
            this.textCustomCompany.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textCustomCompany.Properties.Appearance.ForeColor")));
            this.textCustomCompany.Properties.Appearance.Options.UseForeColor = true;
            this.textCustomCompany.Properties.Appearance.Options.UseTextOptions = true;
            this.textCustomCompany.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textCustomCompany.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelCustomSurname
            // 
            resources.ApplyResources(this.labelCustomSurname, "labelCustomSurname");
            this.labelCustomSurname.Name = "labelCustomSurname";
            // 
            // textCustomSurname
            // 
            this.textCustomSurname.EnterMoveNextControl = true;
            resources.ApplyResources(this.textCustomSurname, "textCustomSurname");
            this.textCustomSurname.Name = "textCustomSurname";
            this.textCustomSurname.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textCustomSurname.Properties.Appearance.ForeColor")));
            this.textCustomSurname.Properties.Appearance.Options.UseForeColor = true;
            this.textCustomSurname.Properties.Appearance.Options.UseTextOptions = true;
            this.textCustomSurname.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textCustomSurname.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelCustomProv
            // 
            resources.ApplyResources(this.labelCustomProv, "labelCustomProv");
            this.labelCustomProv.Name = "labelCustomProv";
            // 
            // textCustomProv
            // 
            this.textCustomProv.EnterMoveNextControl = true;
            resources.ApplyResources(this.textCustomProv, "textCustomProv");
            this.textCustomProv.Name = "textCustomProv";
            this.textCustomProv.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textCustomProv.Properties.Appearance.ForeColor")));
            this.textCustomProv.Properties.Appearance.Options.UseForeColor = true;
            this.textCustomProv.Properties.Appearance.Options.UseTextOptions = true;
            this.textCustomProv.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textCustomProv.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelCustomNotes
            // 
            resources.ApplyResources(this.labelCustomNotes, "labelCustomNotes");
            this.labelCustomNotes.Name = "labelCustomNotes";
            // 
            // memoCustomNotes
            // 
            resources.ApplyResources(this.memoCustomNotes, "memoCustomNotes");
            this.memoCustomNotes.Name = "memoCustomNotes";
            this.memoCustomNotes.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("memoCustomNotes.Properties.Appearance.ForeColor")));
            this.memoCustomNotes.Properties.Appearance.Options.UseForeColor = true;
            // 
            // labelCustomEMail
            // 
            resources.ApplyResources(this.labelCustomEMail, "labelCustomEMail");
            this.labelCustomEMail.Name = "labelCustomEMail";
            // 
            // textCustomEMail
            // 
            this.textCustomEMail.EnterMoveNextControl = true;
            resources.ApplyResources(this.textCustomEMail, "textCustomEMail");
            this.textCustomEMail.Name = "textCustomEMail";
            this.textCustomEMail.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textCustomEMail.Properties.Appearance.ForeColor")));
            this.textCustomEMail.Properties.Appearance.Options.UseForeColor = true;
            this.textCustomEMail.Properties.Appearance.Options.UseTextOptions = true;
            this.textCustomEMail.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            // 
            // labelCustomFax
            // 
            resources.ApplyResources(this.labelCustomFax, "labelCustomFax");
            this.labelCustomFax.Name = "labelCustomFax";
            // 
            // textCustomFax
            // 
            this.textCustomFax.EnterMoveNextControl = true;
            resources.ApplyResources(this.textCustomFax, "textCustomFax");
            this.textCustomFax.Name = "textCustomFax";
            this.textCustomFax.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textCustomFax.Properties.Appearance.ForeColor")));
            this.textCustomFax.Properties.Appearance.Options.UseForeColor = true;
            this.textCustomFax.Properties.Appearance.Options.UseTextOptions = true;
            this.textCustomFax.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textCustomFax.Properties.Mask.EditMask = resources.GetString("textCustomFax.Properties.Mask.EditMask");
            // 
            // labelCustomPhone
            // 
            resources.ApplyResources(this.labelCustomPhone, "labelCustomPhone");
            this.labelCustomPhone.Name = "labelCustomPhone";
            // 
            // textCustomPhone
            // 
            this.textCustomPhone.EnterMoveNextControl = true;
            resources.ApplyResources(this.textCustomPhone, "textCustomPhone");
            this.textCustomPhone.Name = "textCustomPhone";
            this.textCustomPhone.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textCustomPhone.Properties.Appearance.ForeColor")));
            this.textCustomPhone.Properties.Appearance.Options.UseForeColor = true;
            this.textCustomPhone.Properties.Appearance.Options.UseTextOptions = true;
            this.textCustomPhone.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textCustomPhone.Properties.Mask.EditMask = resources.GetString("textCustomPhone.Properties.Mask.EditMask");
            // 
            // labelCustomCAP
            // 
            resources.ApplyResources(this.labelCustomCAP, "labelCustomCAP");
            this.labelCustomCAP.Name = "labelCustomCAP";
            // 
            // textCustomZipCode
            // 
            this.textCustomZipCode.EnterMoveNextControl = true;
            resources.ApplyResources(this.textCustomZipCode, "textCustomZipCode");
            this.textCustomZipCode.Name = "textCustomZipCode";
            this.textCustomZipCode.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textCustomZipCode.Properties.Appearance.ForeColor")));
            this.textCustomZipCode.Properties.Appearance.Options.UseForeColor = true;
            this.textCustomZipCode.Properties.Appearance.Options.UseTextOptions = true;
            this.textCustomZipCode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textCustomZipCode.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelCustomCity
            // 
            resources.ApplyResources(this.labelCustomCity, "labelCustomCity");
            this.labelCustomCity.Name = "labelCustomCity";
            // 
            // textCustomCity
            // 
            this.textCustomCity.EnterMoveNextControl = true;
            resources.ApplyResources(this.textCustomCity, "textCustomCity");
            this.textCustomCity.Name = "textCustomCity";
            this.textCustomCity.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textCustomCity.Properties.Appearance.ForeColor")));
            this.textCustomCity.Properties.Appearance.Options.UseForeColor = true;
            this.textCustomCity.Properties.Appearance.Options.UseTextOptions = true;
            this.textCustomCity.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textCustomCity.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelCustomAddr
            // 
            resources.ApplyResources(this.labelCustomAddr, "labelCustomAddr");
            this.labelCustomAddr.Name = "labelCustomAddr";
            // 
            // textCustomStreet
            // 
            this.textCustomStreet.EnterMoveNextControl = true;
            resources.ApplyResources(this.textCustomStreet, "textCustomStreet");
            this.textCustomStreet.Name = "textCustomStreet";
            this.textCustomStreet.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textCustomStreet.Properties.Appearance.ForeColor")));
            this.textCustomStreet.Properties.Appearance.Options.UseForeColor = true;
            this.textCustomStreet.Properties.Appearance.Options.UseTextOptions = true;
            this.textCustomStreet.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textCustomStreet.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelCustomName
            // 
            resources.ApplyResources(this.labelCustomName, "labelCustomName");
            this.labelCustomName.Name = "labelCustomName";
            // 
            // textCustomName
            // 
            this.textCustomName.EnterMoveNextControl = true;
            resources.ApplyResources(this.textCustomName, "textCustomName");
            this.textCustomName.Name = "textCustomName";
            this.textCustomName.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textCustomName.Properties.Appearance.ForeColor")));
            this.textCustomName.Properties.Appearance.Options.UseForeColor = true;
            this.textCustomName.Properties.Appearance.Options.UseTextOptions = true;
            this.textCustomName.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textCustomName.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // xtraTabPageSystem
            // 
            resources.ApplyResources(this.xtraTabPageSystem, "xtraTabPageSystem");
            this.xtraTabPageSystem.Controls.Add(this.groupControlEnergyDelivery);
            this.xtraTabPageSystem.Controls.Add(this.groupControlNet);
            this.xtraTabPageSystem.Controls.Add(this.groupControlDescription);
            this.xtraTabPageSystem.Name = "xtraTabPageSystem";
            // 
            // groupControlEnergyDelivery
            // 
            this.groupControlEnergyDelivery.Controls.Add(this.labelControl16);
            this.groupControlEnergyDelivery.Controls.Add(this.labelPropVoltageSupply);
            this.groupControlEnergyDelivery.Controls.Add(this.spinEditCabDistanceAM);
            this.groupControlEnergyDelivery.Controls.Add(this.textPropVoltageSupply);
            this.groupControlEnergyDelivery.Controls.Add(this.labelControl15);
            this.groupControlEnergyDelivery.Controls.Add(this.labelPropVoltageType);
            this.groupControlEnergyDelivery.Controls.Add(this.spinEditCabDistanceMB);
            this.groupControlEnergyDelivery.Controls.Add(this.comboBoxPropVoltageType);
            this.groupControlEnergyDelivery.Controls.Add(this.comboBoxConnectionType);
            this.groupControlEnergyDelivery.Controls.Add(this.labelConnectionType);
            resources.ApplyResources(this.groupControlEnergyDelivery, "groupControlEnergyDelivery");
            this.groupControlEnergyDelivery.Name = "groupControlEnergyDelivery";
            // 
            // labelControl16
            // 
            resources.ApplyResources(this.labelControl16, "labelControl16");
            this.labelControl16.Name = "labelControl16";
            // 
            // labelPropVoltageSupply
            // 
            resources.ApplyResources(this.labelPropVoltageSupply, "labelPropVoltageSupply");
            this.labelPropVoltageSupply.Name = "labelPropVoltageSupply";
            // 
            // spinEditCabDistanceAM
            // 
            resources.ApplyResources(this.spinEditCabDistanceAM, "spinEditCabDistanceAM");
            this.spinEditCabDistanceAM.Name = "spinEditCabDistanceAM";
            this.spinEditCabDistanceAM.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("spinEditCabDistanceAM.Properties.Appearance.ForeColor")));
            this.spinEditCabDistanceAM.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditCabDistanceAM.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditCabDistanceAM.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditCabDistanceAM.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditCabDistanceAM.Properties.Mask.EditMask = resources.GetString("spinEditCabDistanceAM.Properties.Mask.EditMask");
            this.spinEditCabDistanceAM.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditCabDistanceAM.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // textPropVoltageSupply
            // 
            this.textPropVoltageSupply.EnterMoveNextControl = true;
            resources.ApplyResources(this.textPropVoltageSupply, "textPropVoltageSupply");
            this.textPropVoltageSupply.Name = "textPropVoltageSupply";
            this.textPropVoltageSupply.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textPropVoltageSupply.Properties.Appearance.ForeColor")));
            this.textPropVoltageSupply.Properties.Appearance.Options.UseForeColor = true;
            this.textPropVoltageSupply.Properties.Appearance.Options.UseTextOptions = true;
            this.textPropVoltageSupply.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textPropVoltageSupply.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textPropVoltageSupply.Properties.Mask.EditMask = resources.GetString("textPropVoltageSupply.Properties.Mask.EditMask");
            this.textPropVoltageSupply.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textPropVoltageSupply.Properties.Mask.MaskType")));
            this.textPropVoltageSupply.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textPropVoltageSupply.Properties.Mask.UseMaskAsDisplayFormat")));
            this.textPropVoltageSupply.EditValueChanged += new System.EventHandler(this.textPropVoltageSupply_EditValueChanged);
            // 
            // labelControl15
            // 
            resources.ApplyResources(this.labelControl15, "labelControl15");
            this.labelControl15.Name = "labelControl15";
            // 
            // labelPropVoltageType
            // 
            resources.ApplyResources(this.labelPropVoltageType, "labelPropVoltageType");
            this.labelPropVoltageType.Name = "labelPropVoltageType";
            // 
            // spinEditCabDistanceMB
            // 
            resources.ApplyResources(this.spinEditCabDistanceMB, "spinEditCabDistanceMB");
            this.spinEditCabDistanceMB.Name = "spinEditCabDistanceMB";
            this.spinEditCabDistanceMB.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("spinEditCabDistanceMB.Properties.Appearance.ForeColor")));
            this.spinEditCabDistanceMB.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditCabDistanceMB.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditCabDistanceMB.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditCabDistanceMB.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditCabDistanceMB.Properties.Mask.EditMask = resources.GetString("spinEditCabDistanceMB.Properties.Mask.EditMask");
            this.spinEditCabDistanceMB.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditCabDistanceMB.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // comboBoxPropVoltageType
            // 
            resources.ApplyResources(this.comboBoxPropVoltageType, "comboBoxPropVoltageType");
            this.comboBoxPropVoltageType.Name = "comboBoxPropVoltageType";
            this.comboBoxPropVoltageType.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("comboBoxPropVoltageType.Properties.Appearance.ForeColor")));
            this.comboBoxPropVoltageType.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxPropVoltageType.Properties.Appearance.Options.UseTextOptions = true;
            this.comboBoxPropVoltageType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comboBoxPropVoltageType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxPropVoltageType.Properties.Buttons"))))});
            this.comboBoxPropVoltageType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxPropVoltageType.SelectedIndexChanged += new System.EventHandler(this.comboBoxPropVoltageType_SelectedIndexChanged);
            // 
            // comboBoxConnectionType
            // 
            resources.ApplyResources(this.comboBoxConnectionType, "comboBoxConnectionType");
            this.comboBoxConnectionType.Name = "comboBoxConnectionType";
            this.comboBoxConnectionType.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("comboBoxConnectionType.Properties.Appearance.ForeColor")));
            this.comboBoxConnectionType.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxConnectionType.Properties.Appearance.Options.UseTextOptions = true;
            this.comboBoxConnectionType.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.comboBoxConnectionType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxConnectionType.Properties.Buttons"))))});
            this.comboBoxConnectionType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxConnectionType.SelectedIndexChanged += new System.EventHandler(this.comboBoxConnectionType_SelectedIndexChanged);
            // 
            // labelConnectionType
            // 
            resources.ApplyResources(this.labelConnectionType, "labelConnectionType");
            this.labelConnectionType.Name = "labelConnectionType";
            // 
            // groupControlNet
            // 
            this.groupControlNet.Controls.Add(this.checkEditSystemMeasurementFromManager);
            this.groupControlNet.Controls.Add(this.labelSystemElectricManager);
            this.groupControlNet.Controls.Add(this.labelPropPowerSupply);
            this.groupControlNet.Controls.Add(this.textSystemElectricManager);
            this.groupControlNet.Controls.Add(this.textPropPowerSupply);
            this.groupControlNet.Controls.Add(this.textSystemElectricPOD);
            this.groupControlNet.Controls.Add(this.labelSystemElectricClientCode);
            this.groupControlNet.Controls.Add(this.labelSystemElectricPOD);
            this.groupControlNet.Controls.Add(this.textSystemElectricClientCode);
            resources.ApplyResources(this.groupControlNet, "groupControlNet");
            this.groupControlNet.Name = "groupControlNet";
            // 
            // checkEditSystemMeasurementFromManager
            // 
            resources.ApplyResources(this.checkEditSystemMeasurementFromManager, "checkEditSystemMeasurementFromManager");
            this.checkEditSystemMeasurementFromManager.Name = "checkEditSystemMeasurementFromManager";
            this.checkEditSystemMeasurementFromManager.Properties.Caption = resources.GetString("checkEditSystemMeasurementFromManager.Properties.Caption");
            resources.ApplyResources(toolTipItem9, "toolTipItem1");
            superToolTip9.Items.Add(toolTipItem9);
            this.checkEditSystemMeasurementFromManager.SuperTip = superToolTip9;
            // 
            // labelSystemElectricManager
            // 
            resources.ApplyResources(this.labelSystemElectricManager, "labelSystemElectricManager");
            this.labelSystemElectricManager.Name = "labelSystemElectricManager";
            // 
            // labelPropPowerSupply
            // 
            resources.ApplyResources(this.labelPropPowerSupply, "labelPropPowerSupply");
            this.labelPropPowerSupply.Name = "labelPropPowerSupply";
            // 
            // textSystemElectricManager
            // 
            this.textSystemElectricManager.EnterMoveNextControl = true;
            resources.ApplyResources(this.textSystemElectricManager, "textSystemElectricManager");
            this.textSystemElectricManager.Name = "textSystemElectricManager";
            this.textSystemElectricManager.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textSystemElectricManager.Properties.Appearance.ForeColor")));
            this.textSystemElectricManager.Properties.Appearance.Options.UseForeColor = true;
            this.textSystemElectricManager.Properties.Appearance.Options.UseTextOptions = true;
            this.textSystemElectricManager.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textSystemElectricManager.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // textPropPowerSupply
            // 
            this.textPropPowerSupply.EnterMoveNextControl = true;
            resources.ApplyResources(this.textPropPowerSupply, "textPropPowerSupply");
            this.textPropPowerSupply.Name = "textPropPowerSupply";
            this.textPropPowerSupply.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textPropPowerSupply.Properties.Appearance.ForeColor")));
            this.textPropPowerSupply.Properties.Appearance.Options.UseForeColor = true;
            this.textPropPowerSupply.Properties.Appearance.Options.UseTextOptions = true;
            this.textPropPowerSupply.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.textPropPowerSupply.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textPropPowerSupply.Properties.Mask.EditMask = resources.GetString("textPropPowerSupply.Properties.Mask.EditMask");
            this.textPropPowerSupply.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("textPropPowerSupply.Properties.Mask.MaskType")));
            this.textPropPowerSupply.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("textPropPowerSupply.Properties.Mask.UseMaskAsDisplayFormat")));
            // 
            // textSystemElectricPOD
            // 
            this.textSystemElectricPOD.EnterMoveNextControl = true;
            resources.ApplyResources(this.textSystemElectricPOD, "textSystemElectricPOD");
            this.textSystemElectricPOD.Name = "textSystemElectricPOD";
            this.textSystemElectricPOD.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textSystemElectricPOD.Properties.Appearance.ForeColor")));
            this.textSystemElectricPOD.Properties.Appearance.Options.UseForeColor = true;
            this.textSystemElectricPOD.Properties.Appearance.Options.UseTextOptions = true;
            this.textSystemElectricPOD.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textSystemElectricPOD.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelSystemElectricClientCode
            // 
            resources.ApplyResources(this.labelSystemElectricClientCode, "labelSystemElectricClientCode");
            this.labelSystemElectricClientCode.Name = "labelSystemElectricClientCode";
            // 
            // labelSystemElectricPOD
            // 
            resources.ApplyResources(this.labelSystemElectricPOD, "labelSystemElectricPOD");
            this.labelSystemElectricPOD.Name = "labelSystemElectricPOD";
            // 
            // textSystemElectricClientCode
            // 
            this.textSystemElectricClientCode.EnterMoveNextControl = true;
            resources.ApplyResources(this.textSystemElectricClientCode, "textSystemElectricClientCode");
            this.textSystemElectricClientCode.Name = "textSystemElectricClientCode";
            this.textSystemElectricClientCode.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textSystemElectricClientCode.Properties.Appearance.ForeColor")));
            this.textSystemElectricClientCode.Properties.Appearance.Options.UseForeColor = true;
            this.textSystemElectricClientCode.Properties.Appearance.Options.UseTextOptions = true;
            this.textSystemElectricClientCode.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textSystemElectricClientCode.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // groupControlDescription
            // 
            this.groupControlDescription.Controls.Add(this.textSystemLandRegisterPage);
            this.groupControlDescription.Controls.Add(this.labelControlSystemLandRegisterPage);
            this.groupControlDescription.Controls.Add(this.textSystemLandRegisterSection);
            this.groupControlDescription.Controls.Add(this.labelControlSystemLandRegisterSection);
            this.groupControlDescription.Controls.Add(this.checkEditIsObligate);
            this.groupControlDescription.Controls.Add(this.labelSystemDescription);
            this.groupControlDescription.Controls.Add(this.textEditObligate);
            this.groupControlDescription.Controls.Add(this.textSystemAddress);
            this.groupControlDescription.Controls.Add(this.comboBoxEditInstallationStructure);
            this.groupControlDescription.Controls.Add(this.labelControlSystemAddress);
            this.groupControlDescription.Controls.Add(this.labelControl13);
            this.groupControlDescription.Controls.Add(this.textSystemCity);
            this.groupControlDescription.Controls.Add(this.textSystemDescription);
            this.groupControlDescription.Controls.Add(this.labelControlSystemCity);
            this.groupControlDescription.Controls.Add(this.textSystemProv);
            this.groupControlDescription.Controls.Add(this.labelControlSystemCAP);
            this.groupControlDescription.Controls.Add(this.labelControlSystemProv);
            this.groupControlDescription.Controls.Add(this.textSystemCAP);
            resources.ApplyResources(this.groupControlDescription, "groupControlDescription");
            this.groupControlDescription.Name = "groupControlDescription";
            // 
            // textSystemLandRegisterPage
            // 
            this.textSystemLandRegisterPage.EnterMoveNextControl = true;
            resources.ApplyResources(this.textSystemLandRegisterPage, "textSystemLandRegisterPage");
            this.textSystemLandRegisterPage.Name = "textSystemLandRegisterPage";
            this.textSystemLandRegisterPage.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textSystemLandRegisterPage.Properties.Appearance.ForeColor")));
            this.textSystemLandRegisterPage.Properties.Appearance.Options.UseForeColor = true;
            this.textSystemLandRegisterPage.Properties.Appearance.Options.UseTextOptions = true;
            this.textSystemLandRegisterPage.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textSystemLandRegisterPage.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelControlSystemLandRegisterPage
            // 
            resources.ApplyResources(this.labelControlSystemLandRegisterPage, "labelControlSystemLandRegisterPage");
            this.labelControlSystemLandRegisterPage.Name = "labelControlSystemLandRegisterPage";
            // 
            // textSystemLandRegisterSection
            // 
            this.textSystemLandRegisterSection.EnterMoveNextControl = true;
            resources.ApplyResources(this.textSystemLandRegisterSection, "textSystemLandRegisterSection");
            this.textSystemLandRegisterSection.Name = "textSystemLandRegisterSection";
            this.textSystemLandRegisterSection.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textSystemLandRegisterSection.Properties.Appearance.ForeColor")));
            this.textSystemLandRegisterSection.Properties.Appearance.Options.UseForeColor = true;
            this.textSystemLandRegisterSection.Properties.Appearance.Options.UseTextOptions = true;
            this.textSystemLandRegisterSection.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textSystemLandRegisterSection.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelControlSystemLandRegisterSection
            // 
            resources.ApplyResources(this.labelControlSystemLandRegisterSection, "labelControlSystemLandRegisterSection");
            this.labelControlSystemLandRegisterSection.Name = "labelControlSystemLandRegisterSection";
            // 
            // checkEditIsObligate
            // 
            resources.ApplyResources(this.checkEditIsObligate, "checkEditIsObligate");
            this.checkEditIsObligate.Name = "checkEditIsObligate";
            this.checkEditIsObligate.Properties.Caption = resources.GetString("checkEditIsObligate.Properties.Caption");
            this.checkEditIsObligate.CheckedChanged += new System.EventHandler(this.checkEditIsObligate_CheckedChanged);
            // 
            // labelSystemDescription
            // 
            resources.ApplyResources(this.labelSystemDescription, "labelSystemDescription");
            this.labelSystemDescription.Name = "labelSystemDescription";
            // 
            // textEditObligate
            // 
            resources.ApplyResources(this.textEditObligate, "textEditObligate");
            this.textEditObligate.EnterMoveNextControl = true;
            this.textEditObligate.Name = "textEditObligate";
            this.textEditObligate.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEditObligate.Properties.Appearance.ForeColor")));
            this.textEditObligate.Properties.Appearance.Options.UseForeColor = true;
            this.textEditObligate.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditObligate.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditObligate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // textSystemAddress
            // 
            this.textSystemAddress.EnterMoveNextControl = true;
            resources.ApplyResources(this.textSystemAddress, "textSystemAddress");
            this.textSystemAddress.Name = "textSystemAddress";
            this.textSystemAddress.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textSystemAddress.Properties.Appearance.ForeColor")));
            this.textSystemAddress.Properties.Appearance.Options.UseForeColor = true;
            this.textSystemAddress.Properties.Appearance.Options.UseTextOptions = true;
            this.textSystemAddress.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textSystemAddress.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // comboBoxEditInstallationStructure
            // 
            resources.ApplyResources(this.comboBoxEditInstallationStructure, "comboBoxEditInstallationStructure");
            this.comboBoxEditInstallationStructure.Name = "comboBoxEditInstallationStructure";
            this.comboBoxEditInstallationStructure.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("comboBoxEditInstallationStructure.Properties.Appearance.ForeColor")));
            this.comboBoxEditInstallationStructure.Properties.Appearance.Options.UseForeColor = true;
            this.comboBoxEditInstallationStructure.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEditInstallationStructure.Properties.Buttons"))))});
            // 
            // labelControlSystemAddress
            // 
            resources.ApplyResources(this.labelControlSystemAddress, "labelControlSystemAddress");
            this.labelControlSystemAddress.Name = "labelControlSystemAddress";
            // 
            // labelControl13
            // 
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Name = "labelControl13";
            // 
            // textSystemCity
            // 
            this.textSystemCity.EnterMoveNextControl = true;
            resources.ApplyResources(this.textSystemCity, "textSystemCity");
            this.textSystemCity.Name = "textSystemCity";
            this.textSystemCity.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textSystemCity.Properties.Appearance.ForeColor")));
            this.textSystemCity.Properties.Appearance.Options.UseForeColor = true;
            this.textSystemCity.Properties.Appearance.Options.UseTextOptions = true;
            this.textSystemCity.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textSystemCity.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // textSystemDescription
            // 
            this.textSystemDescription.EnterMoveNextControl = true;
            resources.ApplyResources(this.textSystemDescription, "textSystemDescription");
            this.textSystemDescription.Name = "textSystemDescription";
            this.textSystemDescription.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textSystemDescription.Properties.Appearance.ForeColor")));
            this.textSystemDescription.Properties.Appearance.Options.UseForeColor = true;
            this.textSystemDescription.Properties.Appearance.Options.UseTextOptions = true;
            this.textSystemDescription.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textSystemDescription.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelControlSystemCity
            // 
            resources.ApplyResources(this.labelControlSystemCity, "labelControlSystemCity");
            this.labelControlSystemCity.Name = "labelControlSystemCity";
            // 
            // textSystemProv
            // 
            this.textSystemProv.EnterMoveNextControl = true;
            resources.ApplyResources(this.textSystemProv, "textSystemProv");
            this.textSystemProv.Name = "textSystemProv";
            this.textSystemProv.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textSystemProv.Properties.Appearance.ForeColor")));
            this.textSystemProv.Properties.Appearance.Options.UseForeColor = true;
            this.textSystemProv.Properties.Appearance.Options.UseTextOptions = true;
            this.textSystemProv.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textSystemProv.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // labelControlSystemCAP
            // 
            resources.ApplyResources(this.labelControlSystemCAP, "labelControlSystemCAP");
            this.labelControlSystemCAP.Name = "labelControlSystemCAP";
            // 
            // labelControlSystemProv
            // 
            resources.ApplyResources(this.labelControlSystemProv, "labelControlSystemProv");
            this.labelControlSystemProv.Name = "labelControlSystemProv";
            // 
            // textSystemCAP
            // 
            this.textSystemCAP.EnterMoveNextControl = true;
            resources.ApplyResources(this.textSystemCAP, "textSystemCAP");
            this.textSystemCAP.Name = "textSystemCAP";
            this.textSystemCAP.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textSystemCAP.Properties.Appearance.ForeColor")));
            this.textSystemCAP.Properties.Appearance.Options.UseForeColor = true;
            this.textSystemCAP.Properties.Appearance.Options.UseTextOptions = true;
            this.textSystemCAP.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textSystemCAP.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // xtraTabPageUserProperties
            // 
            this.xtraTabPageUserProperties.Controls.Add(this.userPropertiesControl);
            this.xtraTabPageUserProperties.Name = "xtraTabPageUserProperties";
            resources.ApplyResources(this.xtraTabPageUserProperties, "xtraTabPageUserProperties");
            this.userPropertiesControl.DbPath = null;
            resources.ApplyResources(this.userPropertiesControl, "userPropertiesControl");
            this.userPropertiesControl.Name = "userPropertiesControl";
            this.userPropertiesControl.Project = null;
            // 
            // xtraTabPageSettings
            // 
            resources.ApplyResources(this.xtraTabPageSettings, "xtraTabPageSettings");
            this.xtraTabPageSettings.Controls.Add(this.groupControlTVerify);
            this.xtraTabPageSettings.Controls.Add(this.checkEditUseSysTemperature);
            this.xtraTabPageSettings.Controls.Add(this.groupControlLoss);
            this.xtraTabPageSettings.Controls.Add(this.groupControlPRatio);
            this.xtraTabPageSettings.Controls.Add(this.spinEditEnergyRiduction);
            this.xtraTabPageSettings.Controls.Add(this.labelControlEnergyRiduction);
            this.xtraTabPageSettings.Controls.Add(this.spinEditCableMaxDownVoltage);
            this.xtraTabPageSettings.Controls.Add(this.labelControlCableMaxDownVoltage);
            this.xtraTabPageSettings.Name = "xtraTabPageSettings";
            // 
            // groupControlTVerify
            // 
            this.groupControlTVerify.Controls.Add(this.spinEditTMax);
            this.groupControlTVerify.Controls.Add(this.spinEditTMin);
            this.groupControlTVerify.Controls.Add(this.labelControlTmin);
            this.groupControlTVerify.Controls.Add(this.labelControlTMax);
            resources.ApplyResources(this.groupControlTVerify, "groupControlTVerify");
            this.groupControlTVerify.Name = "groupControlTVerify";
            // 
            // spinEditTMax
            // 
            resources.ApplyResources(this.spinEditTMax, "spinEditTMax");
            this.spinEditTMax.Name = "spinEditTMax";
            this.spinEditTMax.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("spinEditTMax.Properties.Appearance.ForeColor")));
            this.spinEditTMax.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditTMax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditTMax.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditTMax.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditTMax.Properties.Mask.EditMask = resources.GetString("spinEditTMax.Properties.Mask.EditMask");
            this.spinEditTMax.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditTMax.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditTMax.Properties.MaxValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // spinEditTMin
            // 
            resources.ApplyResources(this.spinEditTMin, "spinEditTMin");
            this.spinEditTMin.Name = "spinEditTMin";
            this.spinEditTMin.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("spinEditTMin.Properties.Appearance.ForeColor")));
            this.spinEditTMin.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditTMin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditTMin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditTMin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditTMin.Properties.Mask.EditMask = resources.GetString("spinEditTMin.Properties.Mask.EditMask");
            this.spinEditTMin.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditTMin.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditTMin.Properties.MaxValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.spinEditTMin.Properties.MinValue = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            // 
            // labelControlTmin
            // 
            resources.ApplyResources(this.labelControlTmin, "labelControlTmin");
            this.labelControlTmin.Name = "labelControlTmin";
            // 
            // labelControlTMax
            // 
            resources.ApplyResources(this.labelControlTMax, "labelControlTMax");
            this.labelControlTMax.Name = "labelControlTMax";
            // 
            // checkEditUseSysTemperature
            // 
            resources.ApplyResources(this.checkEditUseSysTemperature, "checkEditUseSysTemperature");
            this.checkEditUseSysTemperature.Name = "checkEditUseSysTemperature";
            this.checkEditUseSysTemperature.Properties.Caption = resources.GetString("checkEditUseSysTemperature.Properties.Caption");
            toolTipTitleItem5.Appearance.Image = global::TalsaFen.SolarApplication.Properties.Resources.Info_small;
            toolTipTitleItem5.Appearance.Options.UseImage = true;
            toolTipTitleItem5.Image = global::TalsaFen.SolarApplication.Properties.Resources.Info_small;
            resources.ApplyResources(toolTipTitleItem5, "toolTipTitleItem1");
            superToolTip10.Items.Add(toolTipTitleItem5);
            toolTipItem11.LeftIndent = 6;
            resources.ApplyResources(toolTipItem11, "toolTipItem2");
            superToolTip10.Items.Add(toolTipItem11);
            this.checkEditUseSysTemperature.SuperTip = superToolTip10;
            this.checkEditUseSysTemperature.CheckedChanged += new System.EventHandler(this.checkEditUseSysTemperature_CheckedChanged);
            // 
            // groupControlLoss
            // 
            this.groupControlLoss.Controls.Add(this.checkEditCalcLossShade);
            this.groupControlLoss.Controls.Add(this.spinEditLossShade);
            this.groupControlLoss.Controls.Add(this.labelControlLossShade);
            this.groupControlLoss.Controls.Add(this.spinEditLossOther);
            this.groupControlLoss.Controls.Add(this.labelControlLossTemperature);
            this.groupControlLoss.Controls.Add(this.spinEditLossResistivity);
            this.groupControlLoss.Controls.Add(this.labelControlLossMismatch);
            this.groupControlLoss.Controls.Add(this.spinEditLossMismatch);
            this.groupControlLoss.Controls.Add(this.labelControlLossResistivity);
            this.groupControlLoss.Controls.Add(this.spinEditLossTemperature);
            this.groupControlLoss.Controls.Add(this.labelControlLossOther);
            resources.ApplyResources(this.groupControlLoss, "groupControlLoss");
            this.groupControlLoss.Name = "groupControlLoss";
            // 
            // checkEditCalcLossShade
            // 
            resources.ApplyResources(this.checkEditCalcLossShade, "checkEditCalcLossShade");
            this.checkEditCalcLossShade.Name = "checkEditCalcLossShade";
            this.checkEditCalcLossShade.Properties.Caption = resources.GetString("checkEditCalcLossShade.Properties.Caption");
            this.checkEditCalcLossShade.CheckedChanged += new System.EventHandler(this.checkEditCalcLossShade_CheckedChanged);
            // 
            // spinEditLossShade
            // 
            resources.ApplyResources(this.spinEditLossShade, "spinEditLossShade");
            this.spinEditLossShade.Name = "spinEditLossShade";
            this.spinEditLossShade.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("spinEditLossShade.Properties.Appearance.ForeColor")));
            this.spinEditLossShade.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditLossShade.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditLossShade.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditLossShade.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditLossShade.Properties.Mask.EditMask = resources.GetString("spinEditLossShade.Properties.Mask.EditMask");
            this.spinEditLossShade.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditLossShade.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditLossShade.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditLossShade.EditValueChanged += new System.EventHandler(this.spinEditLoss_EditValueChanged);
            // 
            // labelControlLossShade
            // 
            resources.ApplyResources(this.labelControlLossShade, "labelControlLossShade");
            this.labelControlLossShade.Name = "labelControlLossShade";
            // 
            // spinEditLossOther
            // 
            resources.ApplyResources(this.spinEditLossOther, "spinEditLossOther");
            this.spinEditLossOther.Name = "spinEditLossOther";
            this.spinEditLossOther.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("spinEditLossOther.Properties.Appearance.ForeColor")));
            this.spinEditLossOther.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditLossOther.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditLossOther.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditLossOther.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditLossOther.Properties.Mask.EditMask = resources.GetString("spinEditLossOther.Properties.Mask.EditMask");
            this.spinEditLossOther.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditLossOther.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditLossOther.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditLossOther.EditValueChanged += new System.EventHandler(this.spinEditLoss_EditValueChanged);
            // 
            // labelControlLossTemperature
            // 
            resources.ApplyResources(this.labelControlLossTemperature, "labelControlLossTemperature");
            this.labelControlLossTemperature.Name = "labelControlLossTemperature";
            // 
            // spinEditLossResistivity
            // 
            resources.ApplyResources(this.spinEditLossResistivity, "spinEditLossResistivity");
            this.spinEditLossResistivity.Name = "spinEditLossResistivity";
            this.spinEditLossResistivity.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("spinEditLossResistivity.Properties.Appearance.ForeColor")));
            this.spinEditLossResistivity.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditLossResistivity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditLossResistivity.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditLossResistivity.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditLossResistivity.Properties.Mask.EditMask = resources.GetString("spinEditLossResistivity.Properties.Mask.EditMask");
            this.spinEditLossResistivity.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditLossResistivity.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditLossResistivity.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditLossResistivity.EditValueChanged += new System.EventHandler(this.spinEditLoss_EditValueChanged);
            // 
            // labelControlLossMismatch
            // 
            resources.ApplyResources(this.labelControlLossMismatch, "labelControlLossMismatch");
            this.labelControlLossMismatch.Name = "labelControlLossMismatch";
            // 
            // spinEditLossMismatch
            // 
            resources.ApplyResources(this.spinEditLossMismatch, "spinEditLossMismatch");
            this.spinEditLossMismatch.Name = "spinEditLossMismatch";
            this.spinEditLossMismatch.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("spinEditLossMismatch.Properties.Appearance.ForeColor")));
            this.spinEditLossMismatch.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditLossMismatch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditLossMismatch.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditLossMismatch.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditLossMismatch.Properties.Mask.EditMask = resources.GetString("spinEditLossMismatch.Properties.Mask.EditMask");
            this.spinEditLossMismatch.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditLossMismatch.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditLossMismatch.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditLossMismatch.EditValueChanged += new System.EventHandler(this.spinEditLoss_EditValueChanged);
            // 
            // labelControlLossResistivity
            // 
            resources.ApplyResources(this.labelControlLossResistivity, "labelControlLossResistivity");
            this.labelControlLossResistivity.Name = "labelControlLossResistivity";
            // 
            // spinEditLossTemperature
            // 
            resources.ApplyResources(this.spinEditLossTemperature, "spinEditLossTemperature");
            this.spinEditLossTemperature.Name = "spinEditLossTemperature";
            this.spinEditLossTemperature.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("spinEditLossTemperature.Properties.Appearance.ForeColor")));
            this.spinEditLossTemperature.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditLossTemperature.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditLossTemperature.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditLossTemperature.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditLossTemperature.Properties.Mask.EditMask = resources.GetString("spinEditLossTemperature.Properties.Mask.EditMask");
            this.spinEditLossTemperature.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditLossTemperature.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditLossTemperature.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.spinEditLossTemperature.EditValueChanged += new System.EventHandler(this.spinEditLoss_EditValueChanged);
            // 
            // labelControlLossOther
            // 
            resources.ApplyResources(this.labelControlLossOther, "labelControlLossOther");
            this.labelControlLossOther.Name = "labelControlLossOther";
            // 
            // groupControlPRatio
            // 
            this.groupControlPRatio.Controls.Add(this.spinEditPRatioMax);
            this.groupControlPRatio.Controls.Add(this.labelControlPRatioMin);
            this.groupControlPRatio.Controls.Add(this.labelControlPRatioMax);
            this.groupControlPRatio.Controls.Add(this.spinEditPRatioMin);
            resources.ApplyResources(this.groupControlPRatio, "groupControlPRatio");
            this.groupControlPRatio.Name = "groupControlPRatio";
            // 
            // spinEditPRatioMax
            // 
            resources.ApplyResources(this.spinEditPRatioMax, "spinEditPRatioMax");
            this.spinEditPRatioMax.Name = "spinEditPRatioMax";
            this.spinEditPRatioMax.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("spinEditPRatioMax.Properties.Appearance.ForeColor")));
            this.spinEditPRatioMax.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditPRatioMax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPRatioMax.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditPRatioMax.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditPRatioMax.Properties.Mask.EditMask = resources.GetString("spinEditPRatioMax.Properties.Mask.EditMask");
            this.spinEditPRatioMax.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditPRatioMax.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditPRatioMax.Properties.MaxValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.spinEditPRatioMax.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spinEditPRatioMax_EditValueChanging);
            // 
            // labelControlPRatioMin
            // 
            resources.ApplyResources(this.labelControlPRatioMin, "labelControlPRatioMin");
            this.labelControlPRatioMin.Name = "labelControlPRatioMin";
            // 
            // labelControlPRatioMax
            // 
            resources.ApplyResources(this.labelControlPRatioMax, "labelControlPRatioMax");
            this.labelControlPRatioMax.Name = "labelControlPRatioMax";
            // 
            // spinEditPRatioMin
            // 
            resources.ApplyResources(this.spinEditPRatioMin, "spinEditPRatioMin");
            this.spinEditPRatioMin.Name = "spinEditPRatioMin";
            this.spinEditPRatioMin.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("spinEditPRatioMin.Properties.Appearance.ForeColor")));
            this.spinEditPRatioMin.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditPRatioMin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditPRatioMin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditPRatioMin.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditPRatioMin.Properties.Mask.EditMask = resources.GetString("spinEditPRatioMin.Properties.Mask.EditMask");
            this.spinEditPRatioMin.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditPRatioMin.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditPRatioMin.Properties.MaxValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.spinEditPRatioMin.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.spinEditPRatioMin_EditValueChanging);
            // 
            // spinEditEnergyRiduction
            // 
            resources.ApplyResources(this.spinEditEnergyRiduction, "spinEditEnergyRiduction");
            this.spinEditEnergyRiduction.Name = "spinEditEnergyRiduction";
            this.spinEditEnergyRiduction.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("spinEditEnergyRiduction.Properties.Appearance.ForeColor")));
            this.spinEditEnergyRiduction.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditEnergyRiduction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditEnergyRiduction.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditEnergyRiduction.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditEnergyRiduction.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditEnergyRiduction.Properties.Mask.EditMask = resources.GetString("spinEditEnergyRiduction.Properties.Mask.EditMask");
            this.spinEditEnergyRiduction.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditEnergyRiduction.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditEnergyRiduction.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // labelControlEnergyRiduction
            // 
            resources.ApplyResources(this.labelControlEnergyRiduction, "labelControlEnergyRiduction");
            this.labelControlEnergyRiduction.Name = "labelControlEnergyRiduction";
            // 
            // spinEditCableMaxDownVoltage
            // 
            resources.ApplyResources(this.spinEditCableMaxDownVoltage, "spinEditCableMaxDownVoltage");
            this.spinEditCableMaxDownVoltage.Name = "spinEditCableMaxDownVoltage";
            this.spinEditCableMaxDownVoltage.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("spinEditCableMaxDownVoltage.Properties.Appearance.ForeColor")));
            this.spinEditCableMaxDownVoltage.Properties.Appearance.Options.UseForeColor = true;
            this.spinEditCableMaxDownVoltage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEditCableMaxDownVoltage.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditCableMaxDownVoltage.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEditCableMaxDownVoltage.Properties.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.spinEditCableMaxDownVoltage.Properties.Mask.EditMask = resources.GetString("spinEditCableMaxDownVoltage.Properties.Mask.EditMask");
            this.spinEditCableMaxDownVoltage.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("spinEditCableMaxDownVoltage.Properties.Mask.UseMaskAsDisplayFormat")));
            this.spinEditCableMaxDownVoltage.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // labelControlCableMaxDownVoltage
            // 
            resources.ApplyResources(this.labelControlCableMaxDownVoltage, "labelControlCableMaxDownVoltage");
            this.labelControlCableMaxDownVoltage.Name = "labelControlCableMaxDownVoltage";
            // 
            // ContractErrorProvider
            // 
            this.ContractErrorProvider.ContainerControl = this;
            // 
            // BonusTypeErrorProvider
            // 
            this.BonusTypeErrorProvider.ContainerControl = this;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.spinEdit1);
            this.groupBox3.Controls.Add(this.labelControl6);
            this.groupBox3.Controls.Add(this.spinEdit2);
            this.groupBox3.Controls.Add(this.labelControl7);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // spinEdit1
            // 
            resources.ApplyResources(this.spinEdit1, "spinEdit1");
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit1.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit1.Properties.MaxValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // spinEdit2
            // 
            resources.ApplyResources(this.spinEdit2, "spinEdit2");
            this.spinEdit2.Name = "spinEdit2";
            this.spinEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinEdit2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.spinEdit2.Properties.MaxValue = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // dateEdit1
            // 
            resources.ApplyResources(this.dateEdit1, "dateEdit1");
            this.dateEdit1.Name = "dateEdit1";
            this.dateEdit1.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("dateEdit1.Properties.Appearance.ForeColor")));
            this.dateEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.dateEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.dateEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEdit1.Properties.Buttons"))))});
            this.dateEdit1.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // dateEdit2
            // 
            resources.ApplyResources(this.dateEdit2, "dateEdit2");
            this.dateEdit2.Name = "dateEdit2";
            this.dateEdit2.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("dateEdit2.Properties.Appearance.ForeColor")));
            this.dateEdit2.Properties.Appearance.Options.UseForeColor = true;
            this.dateEdit2.Properties.Appearance.Options.UseTextOptions = true;
            this.dateEdit2.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEdit2.Properties.Buttons"))))});
            this.dateEdit2.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // dateEdit3
            // 
            resources.ApplyResources(this.dateEdit3, "dateEdit3");
            this.dateEdit3.Name = "dateEdit3";
            this.dateEdit3.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("dateEdit3.Properties.Appearance.ForeColor")));
            this.dateEdit3.Properties.Appearance.Options.UseForeColor = true;
            this.dateEdit3.Properties.Appearance.Options.UseTextOptions = true;
            this.dateEdit3.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dateEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dateEdit3.Properties.Buttons"))))});
            this.dateEdit3.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // labelControl11
            // 
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // textEdit1
            // 
            this.textEdit1.EnterMoveNextControl = true;
            resources.ApplyResources(this.textEdit1, "textEdit1");
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("textEdit1.Properties.Appearance.ForeColor")));
            this.textEdit1.Properties.Appearance.Options.UseForeColor = true;
            this.textEdit1.Properties.Appearance.Options.UseTextOptions = true;
            this.textEdit1.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEdit1.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // PropertiesDesignPageControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControlProperties);
            this.Name = "PropertiesDesignPageControl";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlProperties)).EndInit();
            this.xtraTabControlProperties.ResumeLayout(false);
            this.xtraTabPageGeneric.ResumeLayout(false);
            this.xtraTabPageGeneric.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditIntervention.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPropPrjCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExhibitProjectDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditExhibitProjectDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartExertionDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartExertionDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartProjectDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditStartProjectDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPropPrjName.Properties)).EndInit();
            this.xtraTabPageDesigner.ResumeLayout(false);
            this.xtraTabPageDesigner.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProfOrderCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditProfOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBirthCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBirthDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditBirthDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerPIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerCF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerSurname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerProv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerEMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerZipCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerStreet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textDesignerName.Properties)).EndInit();
            this.xtraTabPageCustomer.ResumeLayout(false);
            this.xtraTabPageCustomer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomBirthCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCustomBirthDate.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditCustomBirthDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomPIVA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomCF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomSurname.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomProv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoCustomNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomEMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomZipCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomStreet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textCustomName.Properties)).EndInit();
            this.xtraTabPageSystem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlEnergyDelivery)).EndInit();
            this.groupControlEnergyDelivery.ResumeLayout(false);
            this.groupControlEnergyDelivery.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCabDistanceAM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPropVoltageSupply.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCabDistanceMB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxPropVoltageType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxConnectionType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlNet)).EndInit();
            this.groupControlNet.ResumeLayout(false);
            this.groupControlNet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSystemMeasurementFromManager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSystemElectricManager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textPropPowerSupply.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSystemElectricPOD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSystemElectricClientCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlDescription)).EndInit();
            this.groupControlDescription.ResumeLayout(false);
            this.groupControlDescription.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textSystemLandRegisterPage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSystemLandRegisterSection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditIsObligate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditObligate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSystemAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditInstallationStructure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSystemCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSystemDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSystemProv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textSystemCAP.Properties)).EndInit();
            this.xtraTabPageUserProperties.ResumeLayout(false);
            this.xtraTabPageSettings.ResumeLayout(false);
            this.xtraTabPageSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlTVerify)).EndInit();
            this.groupControlTVerify.ResumeLayout(false);
            this.groupControlTVerify.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditTMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseSysTemperature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlLoss)).EndInit();
            this.groupControlLoss.ResumeLayout(false);
            this.groupControlLoss.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditCalcLossShade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLossShade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLossOther.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLossResistivity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLossMismatch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditLossTemperature.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlPRatio)).EndInit();
            this.groupControlPRatio.ResumeLayout(false);
            this.groupControlPRatio.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPRatioMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditPRatioMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditEnergyRiduction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEditCableMaxDownVoltage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractErrorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BonusTypeErrorProvider)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit3.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlProperties;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageGeneric;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditIntervention;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.TextEdit textPropPrjCode;
        private DevExpress.XtraEditors.LabelControl labelPropPrjCode;
        private DevExpress.XtraEditors.DateEdit dateEditExhibitProjectDate;
        private DevExpress.XtraEditors.LabelControl labelExhibitProjectDate;
        private DevExpress.XtraEditors.DateEdit dateEditStartExertionDate;
        private DevExpress.XtraEditors.LabelControl labelStartExertionDate;
        private DevExpress.XtraEditors.DateEdit dateEditStartProjectDate;
        private DevExpress.XtraEditors.LabelControl labelPropStartProjectDate;
        private DevExpress.XtraEditors.LabelControl labelPropPrjName;
        private DevExpress.XtraEditors.TextEdit textPropPrjName;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageDesigner;
        private DevExpress.XtraEditors.LabelControl labelDesignerProfOrderCode;
        private DevExpress.XtraEditors.TextEdit textEditProfOrderCode;
        private DevExpress.XtraEditors.LabelControl labelDesignerProfOrder;
        private DevExpress.XtraEditors.TextEdit textEditProfOrder;
        private DevExpress.XtraEditors.LabelControl labelDesignerTitle;
        private DevExpress.XtraEditors.TextEdit textDesignerTitle;
        private DevExpress.XtraEditors.LabelControl labelBirthDate;
        private DevExpress.XtraEditors.LabelControl labelBirthCity;
        private DevExpress.XtraEditors.TextEdit textBirthCity;
        private DevExpress.XtraEditors.DateEdit dateEditBirthDate;
        private DevExpress.XtraEditors.LabelControl labelDesignerPIVA;
        private DevExpress.XtraEditors.TextEdit textDesignerPIVA;
        private DevExpress.XtraEditors.LabelControl labelDesignerCF;
        private DevExpress.XtraEditors.TextEdit textDesignerCF;
        private DevExpress.XtraEditors.LabelControl labelDesignerCompany;
        private DevExpress.XtraEditors.TextEdit textDesignerCompany;
        private DevExpress.XtraEditors.LabelControl labelDesignerSurname;
        private DevExpress.XtraEditors.TextEdit textDesignerSurname;
        private DevExpress.XtraEditors.LabelControl labelDesignerProv;
        private DevExpress.XtraEditors.TextEdit textDesignerProv;
        private DevExpress.XtraEditors.LabelControl labelDesignerEMail;
        private DevExpress.XtraEditors.TextEdit textDesignerEMail;
        private DevExpress.XtraEditors.LabelControl labelDesignerFax;
        private DevExpress.XtraEditors.TextEdit textDesignerFax;
        private DevExpress.XtraEditors.LabelControl labelDesignerPhone;
        private DevExpress.XtraEditors.TextEdit textDesignerPhone;
        private DevExpress.XtraEditors.LabelControl labelDesignerCAP;
        private DevExpress.XtraEditors.TextEdit textDesignerZipCode;
        private DevExpress.XtraEditors.LabelControl labelDesignerCity;
        private DevExpress.XtraEditors.TextEdit textDesignerCity;
        private DevExpress.XtraEditors.LabelControl labelDesignerAddr;
        private DevExpress.XtraEditors.TextEdit textDesignerStreet;
        private DevExpress.XtraEditors.LabelControl labelDesignerName;
        private DevExpress.XtraEditors.TextEdit textDesignerName;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageCustomer;
        private DevExpress.XtraEditors.LabelControl labelCustomBirthDate;
        private DevExpress.XtraEditors.LabelControl labelCustomBirthCity;
        private DevExpress.XtraEditors.TextEdit textCustomBirthCity;
        private DevExpress.XtraEditors.DateEdit dateEditCustomBirthDate;
        private DevExpress.XtraEditors.LabelControl labelCustomMobile;
        private DevExpress.XtraEditors.TextEdit textCustomMobile;
        private DevExpress.XtraEditors.LabelControl labelCustomPIVA;
        private DevExpress.XtraEditors.TextEdit textCustomPIVA;
        private DevExpress.XtraEditors.LabelControl labelCustomCF;
        private DevExpress.XtraEditors.TextEdit textCustomCF;
        private DevExpress.XtraEditors.LabelControl labelCustomCompany;
        private DevExpress.XtraEditors.TextEdit textCustomCompany;
        private DevExpress.XtraEditors.LabelControl labelCustomSurname;
        private DevExpress.XtraEditors.TextEdit textCustomSurname;
        private DevExpress.XtraEditors.LabelControl labelCustomProv;
        private DevExpress.XtraEditors.TextEdit textCustomProv;
        private DevExpress.XtraEditors.LabelControl labelCustomNotes;
        private DevExpress.XtraEditors.MemoEdit memoCustomNotes;
        private DevExpress.XtraEditors.LabelControl labelCustomEMail;
        private DevExpress.XtraEditors.TextEdit textCustomEMail;
        private DevExpress.XtraEditors.LabelControl labelCustomFax;
        private DevExpress.XtraEditors.TextEdit textCustomFax;
        private DevExpress.XtraEditors.LabelControl labelCustomPhone;
        private DevExpress.XtraEditors.TextEdit textCustomPhone;
        private DevExpress.XtraEditors.LabelControl labelCustomCAP;
        private DevExpress.XtraEditors.TextEdit textCustomZipCode;
        private DevExpress.XtraEditors.LabelControl labelCustomCity;
        private DevExpress.XtraEditors.TextEdit textCustomCity;
        private DevExpress.XtraEditors.LabelControl labelCustomAddr;
        private DevExpress.XtraEditors.TextEdit textCustomStreet;
        private DevExpress.XtraEditors.LabelControl labelCustomName;
        private DevExpress.XtraEditors.TextEdit textCustomName;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSystem;
        private DevExpress.XtraEditors.GroupControl groupControlEnergyDelivery;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelPropVoltageSupply;
        private DevExpress.XtraEditors.SpinEdit spinEditCabDistanceAM;
        private DevExpress.XtraEditors.TextEdit textPropVoltageSupply;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelPropVoltageType;
        private DevExpress.XtraEditors.SpinEdit spinEditCabDistanceMB;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxPropVoltageType;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxConnectionType;
        private DevExpress.XtraEditors.LabelControl labelConnectionType;
        private DevExpress.XtraEditors.GroupControl groupControlNet;
        private DevExpress.XtraEditors.CheckEdit checkEditSystemMeasurementFromManager;
        private DevExpress.XtraEditors.LabelControl labelSystemElectricManager;
        private DevExpress.XtraEditors.LabelControl labelPropPowerSupply;
        private DevExpress.XtraEditors.TextEdit textSystemElectricManager;
        private DevExpress.XtraEditors.TextEdit textPropPowerSupply;
        private DevExpress.XtraEditors.TextEdit textSystemElectricPOD;
        private DevExpress.XtraEditors.LabelControl labelSystemElectricClientCode;
        private DevExpress.XtraEditors.LabelControl labelSystemElectricPOD;
        private DevExpress.XtraEditors.TextEdit textSystemElectricClientCode;
        private DevExpress.XtraEditors.GroupControl groupControlDescription;
        private DevExpress.XtraEditors.TextEdit textSystemLandRegisterPage;
        private DevExpress.XtraEditors.LabelControl labelControlSystemLandRegisterPage;
        private DevExpress.XtraEditors.TextEdit textSystemLandRegisterSection;
        private DevExpress.XtraEditors.LabelControl labelControlSystemLandRegisterSection;
        private DevExpress.XtraEditors.CheckEdit checkEditIsObligate;
        private DevExpress.XtraEditors.LabelControl labelSystemDescription;
        private DevExpress.XtraEditors.TextEdit textEditObligate;
        private DevExpress.XtraEditors.TextEdit textSystemAddress;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditInstallationStructure;
        private DevExpress.XtraEditors.LabelControl labelControlSystemAddress;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.TextEdit textSystemCity;
        private DevExpress.XtraEditors.TextEdit textSystemDescription;
        private DevExpress.XtraEditors.LabelControl labelControlSystemCity;
        private DevExpress.XtraEditors.TextEdit textSystemProv;
        private DevExpress.XtraEditors.LabelControl labelControlSystemCAP;
        private DevExpress.XtraEditors.LabelControl labelControlSystemProv;
        private DevExpress.XtraEditors.TextEdit textSystemCAP;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageUserProperties;
        private TalsaFen.SolarApplication.Controls.UserPropertiesControl userPropertiesControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageSettings;
        private DevExpress.XtraEditors.GroupControl groupControlTVerify;
        private DevExpress.XtraEditors.SpinEdit spinEditTMax;
        private DevExpress.XtraEditors.SpinEdit spinEditTMin;
        private DevExpress.XtraEditors.LabelControl labelControlTmin;
        private DevExpress.XtraEditors.LabelControl labelControlTMax;
        private DevExpress.XtraEditors.CheckEdit checkEditUseSysTemperature;
        private DevExpress.XtraEditors.GroupControl groupControlLoss;
        private DevExpress.XtraEditors.CheckEdit checkEditCalcLossShade;
        private DevExpress.XtraEditors.SpinEdit spinEditLossShade;
        private DevExpress.XtraEditors.LabelControl labelControlLossShade;
        private DevExpress.XtraEditors.SpinEdit spinEditLossOther;
        private DevExpress.XtraEditors.LabelControl labelControlLossTemperature;
        private DevExpress.XtraEditors.SpinEdit spinEditLossResistivity;
        private DevExpress.XtraEditors.LabelControl labelControlLossMismatch;
        private DevExpress.XtraEditors.SpinEdit spinEditLossMismatch;
        private DevExpress.XtraEditors.LabelControl labelControlLossResistivity;
        private DevExpress.XtraEditors.SpinEdit spinEditLossTemperature;
        private DevExpress.XtraEditors.LabelControl labelControlLossOther;
        private DevExpress.XtraEditors.GroupControl groupControlPRatio;
        private DevExpress.XtraEditors.SpinEdit spinEditPRatioMax;
        private DevExpress.XtraEditors.LabelControl labelControlPRatioMin;
        private DevExpress.XtraEditors.LabelControl labelControlPRatioMax;
        private DevExpress.XtraEditors.SpinEdit spinEditPRatioMin;
        private DevExpress.XtraEditors.SpinEdit spinEditEnergyRiduction;
        private DevExpress.XtraEditors.LabelControl labelControlEnergyRiduction;
        private DevExpress.XtraEditors.SpinEdit spinEditCableMaxDownVoltage;
        private DevExpress.XtraEditors.LabelControl labelControlCableMaxDownVoltage;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider ContractErrorProvider;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider BonusTypeErrorProvider;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SpinEdit spinEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.DateEdit dateEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit dateEdit2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.DateEdit dateEdit3;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.TextEdit textEdit1;
    }
}
