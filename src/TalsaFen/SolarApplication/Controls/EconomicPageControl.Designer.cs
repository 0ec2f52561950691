#region Using directives

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraNavBar;
using DevExpress.Utils;

#endregion

namespace TalsaFen.SolarApplication.Controls
{
	public partial class EconomicPageControl : UserControl
	{
		#region InitializeComponent

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupControlRate = new DevExpress.XtraEditors.GroupControl();
			this.spinEditISTATIndex = new DevExpress.XtraEditors.SpinEdit();
			this.spinEditDevaluationEnergy = new DevExpress.XtraEditors.SpinEdit();
			this.spinEditUpdateIndex = new DevExpress.XtraEditors.SpinEdit();
			this.labelControlUpdateIndex = new DevExpress.XtraEditors.LabelControl();
			this.labelControlDevaluationEnergy = new DevExpress.XtraEditors.LabelControl();
			this.labelControlISTATIndex = new DevExpress.XtraEditors.LabelControl();
			this.xtraTabControlEconomic = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPageReturn = new DevExpress.XtraTab.XtraTabPage();
			this.xtraTabPageVAN = new DevExpress.XtraTab.XtraTabPage();
			this.xtraTabPageNetProfit = new DevExpress.XtraTab.XtraTabPage();
			this.groupControlResult = new DevExpress.XtraEditors.GroupControl();
			this.textEditVANPeriod = new DevExpress.XtraEditors.TextEdit();
			this.labelControlVANPeriod = new DevExpress.XtraEditors.LabelControl();
			this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
			this.textEditSystemCostRD = new DevExpress.XtraEditors.TextEdit();
			this.textEditCapitalContribution = new DevExpress.XtraEditors.TextEdit();
			this.labelControlSystemCostRD = new DevExpress.XtraEditors.LabelControl();
			this.labelControlReturnPeriod = new DevExpress.XtraEditors.LabelControl();
			this.spinEditObservationPeriod = new DevExpress.XtraEditors.SpinEdit();
			this.labelControObservationlPeriod = new DevExpress.XtraEditors.LabelControl();
			this.textEditReturnPeriod = new DevExpress.XtraEditors.TextEdit();
			this.textEditKWhCost = new DevExpress.XtraEditors.TextEdit();
			this.labelControlKWhCost = new DevExpress.XtraEditors.LabelControl();
			this.textGlobalFinancing = new DevExpress.XtraEditors.TextEdit();
			this.labelControlGlobalFinancing = new DevExpress.XtraEditors.LabelControl();
			this.textGlobalProfit = new DevExpress.XtraEditors.TextEdit();
			this.labelControlGlobalProfit = new DevExpress.XtraEditors.LabelControl();
			this.xtraTabControlEconomicMain = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPageResume = new DevExpress.XtraTab.XtraTabPage();
			this.xtraTabPageIncentive = new DevExpress.XtraTab.XtraTabPage();
			this.comboBoxEditSemester = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControlSemester = new DevExpress.XtraEditors.LabelControl();
			this.simpleButtonSelfConsuming = new DevExpress.XtraEditors.SimpleButton();
			this.labelControlSelfConsuming = new DevExpress.XtraEditors.LabelControl();
			this.textEditRateSelfConsuming = new DevExpress.XtraEditors.TextEdit();
			this.pictureEditDMWarning = new DevExpress.XtraEditors.PictureEdit();
			this.dateEditStartExertionDate = new DevExpress.XtraEditors.DateEdit();
			this.labelStartExertionDate = new DevExpress.XtraEditors.LabelControl();
			this.xtraTabControlDM = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPageDM_2011 = new DevExpress.XtraTab.XtraTabPage();
			this.textEditRateTotal = new DevExpress.XtraEditors.TextEdit();
			this.labelControlRateTotal = new DevExpress.XtraEditors.LabelControl();
			this.checkEditEfficiencyBonus = new DevExpress.XtraEditors.CheckEdit();
			this.groupBoxBonus2011 = new System.Windows.Forms.GroupBox();
			this.textEditRateBonusDM2011 = new DevExpress.XtraEditors.TextEdit();
			this.radioGroupBonusDM2011 = new DevExpress.XtraEditors.RadioGroup();
			this.labelControl24 = new DevExpress.XtraEditors.LabelControl();
			this.checkEditBonusDM2011 = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditSpecialUses_2011 = new DevExpress.XtraEditors.CheckEdit();
			this.groupBoxEfficiencyBonus = new System.Windows.Forms.GroupBox();
			this.labelControlEnergyRate = new DevExpress.XtraEditors.LabelControl();
			this.labelControlIncrease2 = new DevExpress.XtraEditors.LabelControl();
			this.textEditRateBonusEnergy = new DevExpress.XtraEditors.TextEdit();
			this.textEditPercentageRateBonusEnergy = new DevExpress.XtraEditors.TextEdit();
			this.textEditEfficiencyRate = new DevExpress.XtraEditors.TextEdit();
			this.labelControlReduction = new DevExpress.XtraEditors.LabelControl();
			this.xtraTabPageDM_2012 = new DevExpress.XtraTab.XtraTabPage();
			this.checkEditReduction = new DevExpress.XtraEditors.CheckEdit();
			this.textEditRateSelfConsumingTotal = new DevExpress.XtraEditors.TextEdit();
			this.labelControlRateSelfConsumingTotal = new DevExpress.XtraEditors.LabelControl();
			this.textEditRateOmniTotal = new DevExpress.XtraEditors.TextEdit();
			this.labelControlRateOmniTotal = new DevExpress.XtraEditors.LabelControl();
			this.checkEditReplaceEternit = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditComponentsUE = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditSpecialUses_2012 = new DevExpress.XtraEditors.CheckEdit();
			this.xtraTabPageNONE = new DevExpress.XtraTab.XtraTabPage();
			this.textEditRateSelfConsumingNone = new DevExpress.XtraEditors.TextEdit();
			this.checkEditRateSelfConsuming = new DevExpress.XtraEditors.CheckEdit();
			this.textEditRateToNetNone = new DevExpress.XtraEditors.TextEdit();
			this.checkEditRateToNet = new DevExpress.XtraEditors.CheckEdit();
			this.textEditRateProductionNone = new DevExpress.XtraEditors.TextEdit();
			this.checkEditRateProduction = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditEnableSalesContract = new DevExpress.XtraEditors.CheckEdit();
			this.labelControlDM = new DevExpress.XtraEditors.LabelControl();
			this.radioGroupDM = new DevExpress.XtraEditors.RadioGroup();
			this.simpleButtonRates = new DevExpress.XtraEditors.SimpleButton();
			this.labelControlRate = new DevExpress.XtraEditors.LabelControl();
			this.textEditRate = new DevExpress.XtraEditors.TextEdit();
			this.labelControlSystemPower = new DevExpress.XtraEditors.LabelControl();
			this.textEditSystemPower = new DevExpress.XtraEditors.TextEdit();
			this.comboBoxEditSystemType = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControlSystemType = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxEditContract = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControlContract = new DevExpress.XtraEditors.LabelControl();
			this.xtraTabPageQuotation = new DevExpress.XtraTab.XtraTabPage();
			this.groupControlPeriodicCost = new DevExpress.XtraEditors.GroupControl();
			this.gridControlPeriodicCost = new DevExpress.XtraGrid.GridControl();
			this.gridViewPeriodic = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnDescP = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemTextEditDescP = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.gridColumnPeriod = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemSpinEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.gridColumnDuration = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemSpinEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.gridColumnAmountP = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCalcEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.simpleButtonAddPeriodic = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonRemovePeriodic = new DevExpress.XtraEditors.SimpleButton();
			this.groupControlFixCost = new DevExpress.XtraEditors.GroupControl();
			this.simpleButtonAddFix = new DevExpress.XtraEditors.SimpleButton();
			this.simpleButtonRemoveFix = new DevExpress.XtraEditors.SimpleButton();
			this.gridControlFixCost = new DevExpress.XtraGrid.GridControl();
			this.gridViewFix = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumnDescF = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.gridColumnYear = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemSpinEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.gridColumnAmountF = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemCalcEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
			this.repositoryItemSpinEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.textEditGlobalCost = new DevExpress.XtraEditors.TextEdit();
			this.checkEditNetLinkCostRate = new DevExpress.XtraEditors.CheckEdit();
			this.textEditNetLinkCost = new DevExpress.XtraEditors.TextEdit();
			this.simpleButtonEstimate = new DevExpress.XtraEditors.SimpleButton();
			this.labelControlMaintenanceSystem = new DevExpress.XtraEditors.LabelControl();
			this.textMaintenanceSystem = new DevExpress.XtraEditors.TextEdit();
			this.labelControlMaintenanceSystemPerc = new DevExpress.XtraEditors.LabelControl();
			this.textMaintenanceSystemPerc = new DevExpress.XtraEditors.TextEdit();
			this.labelControlSystemCost = new DevExpress.XtraEditors.LabelControl();
			this.textSystemCost = new DevExpress.XtraEditors.TextEdit();
			this.xtraTabPageFinancing = new DevExpress.XtraTab.XtraTabPage();
			this.labelControlInstallment = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxInstallment = new DevExpress.XtraEditors.ComboBoxEdit();
			this.textEditInstalment = new DevExpress.XtraEditors.TextEdit();
			this.textEditFinancingGlobal = new DevExpress.XtraEditors.TextEdit();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.spinEditFinancingPeriod = new DevExpress.XtraEditors.SpinEdit();
			this.labelControlFinPeriod = new DevExpress.XtraEditors.LabelControl();
			this.labelControlInterestYear = new DevExpress.XtraEditors.LabelControl();
			this.textInterestYear = new DevExpress.XtraEditors.TextEdit();
			this.labelControlFinancingAmount = new DevExpress.XtraEditors.LabelControl();
			this.textFinancingAmount = new DevExpress.XtraEditors.TextEdit();
			this.xtraTabPageWearEnergy = new DevExpress.XtraTab.XtraTabPage();
			this.checkEditCalcSelfConsuming = new DevExpress.XtraEditors.CheckEdit();
			this.electricLoadsProfileEditControl = new ElectricLoadsProfileEdit();
			this.groupControlWear = new DevExpress.XtraEditors.GroupControl();
			this.pictureEditSelfConsumingError = new DevExpress.XtraEditors.PictureEdit();
			this.textEditAbsoluteSelfConsuming = new DevExpress.XtraEditors.TextEdit();
			this.labelControlAbsoluteSelfConsuming = new DevExpress.XtraEditors.LabelControl();
			this.spinEditEnergyWearOutInc = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.textPurchaseEnergyCost = new DevExpress.XtraEditors.TextEdit();
			this.labelControlPurchaseEnergyCost = new DevExpress.XtraEditors.LabelControl();
			this.textPropEnergyWearOut = new DevExpress.XtraEditors.TextEdit();
			this.labelPropEnergyWearOut = new DevExpress.XtraEditors.LabelControl();
			this.spinEditEnergySelfConsuming = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.xtraTabPageSalesEnergy = new DevExpress.XtraTab.XtraTabPage();
			this.groupControlExchange = new DevExpress.XtraEditors.GroupControl();
			this.comboBoxEditCreditManagement = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControlCreditManagement = new DevExpress.XtraEditors.LabelControl();
			this.labelControl22 = new DevExpress.XtraEditors.LabelControl();
			this.textEditValueServiceExchange = new DevExpress.XtraEditors.TextEdit();
			this.groupControlSale = new DevExpress.XtraEditors.GroupControl();
			this.textEditCTRComponent = new DevExpress.XtraEditors.TextEdit();
			this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.textEditMaxAdminCost = new DevExpress.XtraEditors.TextEdit();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
			this.spinEditCTRIncreaseBT = new DevExpress.XtraEditors.SpinEdit();
			this.spinEditAdminCost = new DevExpress.XtraEditors.SpinEdit();
			this.spinEditCTRIncreaseMT = new DevExpress.XtraEditors.SpinEdit();
			this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.textEditTransComponent = new DevExpress.XtraEditors.TextEdit();
			this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
			this.textEditMeasureComponentBT = new DevExpress.XtraEditors.TextEdit();
			this.textEditMeasureComponentMT = new DevExpress.XtraEditors.TextEdit();
			this.groupControlSalesRate = new DevExpress.XtraEditors.GroupControl();
			this.hyperLinkEditGME = new DevExpress.XtraEditors.HyperLinkEdit();
			this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
			this.radioGroupOptionRate = new DevExpress.XtraEditors.RadioGroup();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.gridControlSalesRate = new DevExpress.XtraGrid.GridControl();
			this.gridViewSalesRate = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.advBandedGridView2 = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
			this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.spinEditEnergyIncreaseMT = new DevExpress.XtraEditors.SpinEdit();
			this.textEditZonalPrice = new DevExpress.XtraEditors.TextEdit();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.spinEditEnergyIncreaseBT = new DevExpress.XtraEditors.SpinEdit();
			this.xtraTabPageTax = new DevExpress.XtraTab.XtraTabPage();
			this.groupControlTax = new DevExpress.XtraEditors.GroupControl();
			this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
			this.comboBoxEditOnIncentive = new DevExpress.XtraEditors.ComboBoxEdit();
			this.labelControlTypeTax = new DevExpress.XtraEditors.LabelControl();
			this.checkEditTaxSeparateSite = new DevExpress.XtraEditors.CheckEdit();
			this.comboBoxEditTypeTax = new DevExpress.XtraEditors.ComboBoxEdit();
			this.checkEditOnSale = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditIrapSubject = new DevExpress.XtraEditors.CheckEdit();
			this.checkEditDepreciationCheck = new DevExpress.XtraEditors.CheckEdit();
			this.textEditDepreciationSys = new DevExpress.XtraEditors.TextEdit();
			this.groupControlTaxRate = new DevExpress.XtraEditors.GroupControl();
			this.textEditIRPEF = new DevExpress.XtraEditors.TextEdit();
			this.labelControlIRPEF = new DevExpress.XtraEditors.LabelControl();
			this.textEditIRES = new DevExpress.XtraEditors.TextEdit();
			this.labelControlDepreciation = new DevExpress.XtraEditors.LabelControl();
			this.textEditDepreciation = new DevExpress.XtraEditors.TextEdit();
			this.labelControlIRES = new DevExpress.XtraEditors.LabelControl();
			this.textEditIRAP = new DevExpress.XtraEditors.TextEdit();
			this.labelControlIRAP = new DevExpress.XtraEditors.LabelControl();
			this.groupControlTaxSubject = new DevExpress.XtraEditors.GroupControl();
			this.memoEdit7 = new DevExpress.XtraEditors.MemoEdit();
			this.memoEdit6 = new DevExpress.XtraEditors.MemoEdit();
			this.memoEdit5 = new DevExpress.XtraEditors.MemoEdit();
			this.memoEdit4 = new DevExpress.XtraEditors.MemoEdit();
			this.memoEdit3 = new DevExpress.XtraEditors.MemoEdit();
			this.memoEdit2 = new DevExpress.XtraEditors.MemoEdit();
			this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
			this.radioGroupTaxSubject = new DevExpress.XtraEditors.RadioGroup();
			this.xtraTabPageTable = new DevExpress.XtraTab.XtraTabPage();
			this.xtraTabPageGraph = new DevExpress.XtraTab.XtraTabPage();
			this.checkedListBoxCharts = new DevExpress.XtraEditors.CheckedListBoxControl();
			this.panelGraph = new System.Windows.Forms.Panel();
			this.ContractErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
			this.BonusTypeErrorProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();
			((System.ComponentModel.ISupportInitialize)(this.groupControlRate)).BeginInit();
			this.groupControlRate.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.spinEditISTATIndex.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditDevaluationEnergy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditUpdateIndex.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControlEconomic)).BeginInit();
			this.xtraTabControlEconomic.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControlResult)).BeginInit();
			this.groupControlResult.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditVANPeriod.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditSystemCostRD.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditCapitalContribution.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditObservationPeriod.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditReturnPeriod.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditKWhCost.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textGlobalFinancing.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textGlobalProfit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControlEconomicMain)).BeginInit();
			this.xtraTabControlEconomicMain.SuspendLayout();
			this.xtraTabPageResume.SuspendLayout();
			this.xtraTabPageIncentive.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSemester.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditRateSelfConsuming.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEditDMWarning.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditStartExertionDate.Properties.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dateEditStartExertionDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControlDM)).BeginInit();
			this.xtraTabControlDM.SuspendLayout();
			this.xtraTabPageDM_2011.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditRateTotal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditEfficiencyBonus.Properties)).BeginInit();
			this.groupBoxBonus2011.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditRateBonusDM2011.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupBonusDM2011.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditBonusDM2011.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditSpecialUses_2011.Properties)).BeginInit();
			this.groupBoxEfficiencyBonus.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditRateBonusEnergy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditPercentageRateBonusEnergy.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditEfficiencyRate.Properties)).BeginInit();
			this.xtraTabPageDM_2012.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditReduction.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditRateSelfConsumingTotal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditRateOmniTotal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditReplaceEternit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditComponentsUE.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditSpecialUses_2012.Properties)).BeginInit();
			this.xtraTabPageNONE.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditRateSelfConsumingNone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditRateSelfConsuming.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditRateToNetNone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditRateToNet.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditRateProductionNone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditRateProduction.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditEnableSalesContract.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupDM.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditRate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditSystemPower.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSystemType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditContract.Properties)).BeginInit();
			this.xtraTabPageQuotation.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControlPeriodicCost)).BeginInit();
			this.groupControlPeriodicCost.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControlPeriodicCost)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewPeriodic)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditDescP)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlFixCost)).BeginInit();
			this.groupControlFixCost.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControlFixCost)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewFix)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCalcEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEdit3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditGlobalCost.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditNetLinkCostRate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditNetLinkCost.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textMaintenanceSystem.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textMaintenanceSystemPerc.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textSystemCost.Properties)).BeginInit();
			this.xtraTabPageFinancing.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxInstallment.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditInstalment.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditFinancingGlobal.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditFinancingPeriod.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textInterestYear.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textFinancingAmount.Properties)).BeginInit();
			this.xtraTabPageWearEnergy.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEditCalcSelfConsuming.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlWear)).BeginInit();
			this.groupControlWear.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureEditSelfConsumingError.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditAbsoluteSelfConsuming.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditEnergyWearOutInc.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textPurchaseEnergyCost.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textPropEnergyWearOut.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditEnergySelfConsuming.Properties)).BeginInit();
			this.xtraTabPageSalesEnergy.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControlExchange)).BeginInit();
			this.groupControlExchange.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditCreditManagement.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditValueServiceExchange.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlSale)).BeginInit();
			this.groupControlSale.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditCTRComponent.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditMaxAdminCost.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditCTRIncreaseBT.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditAdminCost.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditCTRIncreaseMT.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditTransComponent.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditMeasureComponentBT.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditMeasureComponentMT.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlSalesRate)).BeginInit();
			this.groupControlSalesRate.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditGME.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupOptionRate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridControlSalesRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewSalesRate)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.advBandedGridView2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditEnergyIncreaseMT.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditZonalPrice.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spinEditEnergyIncreaseBT.Properties)).BeginInit();
			this.xtraTabPageTax.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControlTax)).BeginInit();
			this.groupControlTax.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditOnIncentive.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditTaxSeparateSite.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.comboBoxEditTypeTax.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditOnSale.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditIrapSubject.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.checkEditDepreciationCheck.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditDepreciationSys.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlTaxRate)).BeginInit();
			this.groupControlTaxRate.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.textEditIRPEF.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditIRES.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditDepreciation.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEditIRAP.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupControlTaxSubject)).BeginInit();
			this.groupControlTaxSubject.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit7.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit6.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit5.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit4.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit3.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit2.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.radioGroupTaxSubject.Properties)).BeginInit();
			this.xtraTabPageGraph.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkedListBoxCharts)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ContractErrorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.BonusTypeErrorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// groupControlRate
			// 
			this.groupControlRate.Controls.Add(this.spinEditISTATIndex);
			this.groupControlRate.Controls.Add(this.spinEditDevaluationEnergy);
			this.groupControlRate.Controls.Add(this.spinEditUpdateIndex);
			this.groupControlRate.Controls.Add(this.labelControlUpdateIndex);
			this.groupControlRate.Controls.Add(this.labelControlDevaluationEnergy);
			this.groupControlRate.Controls.Add(this.labelControlISTATIndex);
			this.groupControlRate.Location = new System.Drawing.Point(17, 306);
			this.groupControlRate.Margin = new System.Windows.Forms.Padding(4);
			this.groupControlRate.Name = "groupControlRate";
			this.groupControlRate.Size = new System.Drawing.Size(380, 122);
			this.groupControlRate.TabIndex = 86;
			this.groupControlRate.Text = "Tassi";
			// 
			// spinEditISTATIndex
			// 
			this.spinEditISTATIndex.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.spinEditISTATIndex.Location = new System.Drawing.Point(236, 29);
			this.spinEditISTATIndex.Margin = new System.Windows.Forms.Padding(4);
			this.spinEditISTATIndex.Name = "spinEditISTATIndex";
			this.spinEditISTATIndex.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.spinEditISTATIndex.Properties.Appearance.Options.UseForeColor = true;
			this.spinEditISTATIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditISTATIndex.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinEditISTATIndex.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinEditISTATIndex.Properties.Mask.EditMask = "P";
			this.spinEditISTATIndex.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.spinEditISTATIndex.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
			this.spinEditISTATIndex.Properties.ValidateOnEnterKey = true;
			this.spinEditISTATIndex.Size = new System.Drawing.Size(133, 20);
			this.spinEditISTATIndex.TabIndex = 113;
			this.spinEditISTATIndex.Validated += new System.EventHandler(this.text_Validated);
			// 
			// spinEditDevaluationEnergy
			// 
			this.spinEditDevaluationEnergy.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.spinEditDevaluationEnergy.Location = new System.Drawing.Point(236, 59);
			this.spinEditDevaluationEnergy.Margin = new System.Windows.Forms.Padding(4);
			this.spinEditDevaluationEnergy.Name = "spinEditDevaluationEnergy";
			this.spinEditDevaluationEnergy.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.spinEditDevaluationEnergy.Properties.Appearance.Options.UseForeColor = true;
			this.spinEditDevaluationEnergy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditDevaluationEnergy.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinEditDevaluationEnergy.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinEditDevaluationEnergy.Properties.Mask.EditMask = "P";
			this.spinEditDevaluationEnergy.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.spinEditDevaluationEnergy.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
			this.spinEditDevaluationEnergy.Properties.ValidateOnEnterKey = true;
			this.spinEditDevaluationEnergy.Size = new System.Drawing.Size(133, 20);
			this.spinEditDevaluationEnergy.TabIndex = 112;
			this.spinEditDevaluationEnergy.Validated += new System.EventHandler(this.text_Validated);
			// 
			// spinEditUpdateIndex
			// 
			this.spinEditUpdateIndex.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.spinEditUpdateIndex.Location = new System.Drawing.Point(236, 89);
			this.spinEditUpdateIndex.Margin = new System.Windows.Forms.Padding(4);
			this.spinEditUpdateIndex.Name = "spinEditUpdateIndex";
			this.spinEditUpdateIndex.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.spinEditUpdateIndex.Properties.Appearance.Options.UseForeColor = true;
			this.spinEditUpdateIndex.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditUpdateIndex.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinEditUpdateIndex.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinEditUpdateIndex.Properties.Mask.EditMask = "P";
			this.spinEditUpdateIndex.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.spinEditUpdateIndex.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
			this.spinEditUpdateIndex.Properties.ValidateOnEnterKey = true;
			this.spinEditUpdateIndex.Size = new System.Drawing.Size(133, 20);
			this.spinEditUpdateIndex.TabIndex = 111;
			this.spinEditUpdateIndex.Validated += new System.EventHandler(this.text_Validated);
			// 
			// labelControlUpdateIndex
			// 
			this.labelControlUpdateIndex.Location = new System.Drawing.Point(9, 92);
			this.labelControlUpdateIndex.Margin = new System.Windows.Forms.Padding(4);
			this.labelControlUpdateIndex.Name = "labelControlUpdateIndex";
			this.labelControlUpdateIndex.Size = new System.Drawing.Size(75, 13);
			this.labelControlUpdateIndex.TabIndex = 94;
			this.labelControlUpdateIndex.Text = "Attualizzazione ";
			// 
			// labelControlDevaluationEnergy
			// 
			this.labelControlDevaluationEnergy.Location = new System.Drawing.Point(9, 62);
			this.labelControlDevaluationEnergy.Margin = new System.Windows.Forms.Padding(4);
			this.labelControlDevaluationEnergy.Name = "labelControlDevaluationEnergy";
			this.labelControlDevaluationEnergy.Size = new System.Drawing.Size(89, 13);
			this.labelControlDevaluationEnergy.TabIndex = 92;
			this.labelControlDevaluationEnergy.Text = "Inflazione energia ";
			// 
			// labelControlISTATIndex
			// 
			this.labelControlISTATIndex.Location = new System.Drawing.Point(9, 32);
			this.labelControlISTATIndex.Margin = new System.Windows.Forms.Padding(4);
			this.labelControlISTATIndex.Name = "labelControlISTATIndex";
			this.labelControlISTATIndex.Size = new System.Drawing.Size(50, 13);
			this.labelControlISTATIndex.TabIndex = 85;
			this.labelControlISTATIndex.Text = "Inflazione ";
			// 
			// xtraTabControlEconomic
			// 
			this.xtraTabControlEconomic.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
			this.xtraTabControlEconomic.Location = new System.Drawing.Point(405, 13);
			this.xtraTabControlEconomic.Margin = new System.Windows.Forms.Padding(4);
			this.xtraTabControlEconomic.Name = "xtraTabControlEconomic";
			this.xtraTabControlEconomic.SelectedTabPage = this.xtraTabPageReturn;
			this.xtraTabControlEconomic.Size = new System.Drawing.Size(939, 569);
			this.xtraTabControlEconomic.TabIndex = 87;
			this.xtraTabControlEconomic.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageVAN,
            this.xtraTabPageNetProfit,
            this.xtraTabPageReturn});
			// 
			// xtraTabPageReturn
			// 
			this.xtraTabPageReturn.Margin = new System.Windows.Forms.Padding(4);
			this.xtraTabPageReturn.Name = "xtraTabPageReturn";
			this.xtraTabPageReturn.Size = new System.Drawing.Size(933, 543);
			this.xtraTabPageReturn.Text = "Flusso di cassa cumulato";
			// 
			// xtraTabPageVAN
			// 
			this.xtraTabPageVAN.Margin = new System.Windows.Forms.Padding(4);
			this.xtraTabPageVAN.Name = "xtraTabPageVAN";
			this.xtraTabPageVAN.Size = new System.Drawing.Size(933, 543);
			this.xtraTabPageVAN.Text = "VAN";
			// 
			// xtraTabPageNetProfit
			// 
			this.xtraTabPageNetProfit.Margin = new System.Windows.Forms.Padding(4);
			this.xtraTabPageNetProfit.Name = "xtraTabPageNetProfit";
			this.xtraTabPageNetProfit.Size = new System.Drawing.Size(933, 543);
			this.xtraTabPageNetProfit.Text = "Utile netto";
			// 
			// groupControlResult
			// 
			this.groupControlResult.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.groupControlResult.Appearance.Options.UseBackColor = true;
			this.groupControlResult.Controls.Add(this.textEditVANPeriod);
			this.groupControlResult.Controls.Add(this.labelControlVANPeriod);
			this.groupControlResult.Controls.Add(this.labelControl20);
			this.groupControlResult.Controls.Add(this.textEditSystemCostRD);
			this.groupControlResult.Controls.Add(this.textEditCapitalContribution);
			this.groupControlResult.Controls.Add(this.labelControlSystemCostRD);
			this.groupControlResult.Controls.Add(this.labelControlReturnPeriod);
			this.groupControlResult.Controls.Add(this.spinEditObservationPeriod);
			this.groupControlResult.Controls.Add(this.labelControObservationlPeriod);
			this.groupControlResult.Controls.Add(this.textEditReturnPeriod);
			this.groupControlResult.Controls.Add(this.textEditKWhCost);
			this.groupControlResult.Controls.Add(this.labelControlKWhCost);
			this.groupControlResult.Controls.Add(this.textGlobalFinancing);
			this.groupControlResult.Controls.Add(this.labelControlGlobalFinancing);
			this.groupControlResult.Controls.Add(this.textGlobalProfit);
			this.groupControlResult.Controls.Add(this.labelControlGlobalProfit);
			this.groupControlResult.Location = new System.Drawing.Point(17, 13);
			this.groupControlResult.Margin = new System.Windows.Forms.Padding(4);
			this.groupControlResult.Name = "groupControlResult";
			this.groupControlResult.Size = new System.Drawing.Size(380, 285);
			this.groupControlResult.TabIndex = 88;
			this.groupControlResult.Text = "Valutazione economica";
			// 
			// textEditVANPeriod
			// 
			this.textEditVANPeriod.EnterMoveNextControl = true;
			this.textEditVANPeriod.Location = new System.Drawing.Point(235, 179);
			this.textEditVANPeriod.Margin = new System.Windows.Forms.Padding(4);
			this.textEditVANPeriod.Name = "textEditVANPeriod";
			this.textEditVANPeriod.Properties.Appearance.ForeColor = System.Drawing.Color.Green;
			this.textEditVANPeriod.Properties.Appearance.Options.UseForeColor = true;
			this.textEditVANPeriod.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditVANPeriod.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.textEditVANPeriod.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEditVANPeriod.Properties.Mask.EditMask = "c2";
			this.textEditVANPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.textEditVANPeriod.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.textEditVANPeriod.Properties.ReadOnly = true;
			this.textEditVANPeriod.Size = new System.Drawing.Size(133, 20);
			this.textEditVANPeriod.TabIndex = 132;
			// 
			// labelControlVANPeriod
			// 
			this.labelControlVANPeriod.Location = new System.Drawing.Point(9, 182);
			this.labelControlVANPeriod.Margin = new System.Windows.Forms.Padding(4);
			this.labelControlVANPeriod.Name = "labelControlVANPeriod";
			this.labelControlVANPeriod.Size = new System.Drawing.Size(20, 13);
			this.labelControlVANPeriod.TabIndex = 131;
			this.labelControlVANPeriod.Text = "VAN";
			// 
			// labelControl20
			// 
			this.labelControl20.Location = new System.Drawing.Point(9, 62);
			this.labelControl20.Margin = new System.Windows.Forms.Padding(4);
			this.labelControl20.Name = "labelControl20";
			this.labelControl20.Size = new System.Drawing.Size(132, 13);
			this.labelControl20.TabIndex = 130;
			this.labelControl20.Text = "Contributo in conto capitale";
			// 
			// textEditSystemCostRD
			// 
			this.textEditSystemCostRD.EnterMoveNextControl = true;
			this.textEditSystemCostRD.Location = new System.Drawing.Point(236, 29);
			this.textEditSystemCostRD.Margin = new System.Windows.Forms.Padding(4);
			this.textEditSystemCostRD.Name = "textEditSystemCostRD";
			this.textEditSystemCostRD.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.textEditSystemCostRD.Properties.Appearance.Options.UseForeColor = true;
			this.textEditSystemCostRD.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditSystemCostRD.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.textEditSystemCostRD.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEditSystemCostRD.Properties.Mask.EditMask = "c2";
			this.textEditSystemCostRD.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.textEditSystemCostRD.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.textEditSystemCostRD.Properties.ReadOnly = true;
			this.textEditSystemCostRD.Size = new System.Drawing.Size(133, 20);
			this.textEditSystemCostRD.TabIndex = 95;
			// 
			// textEditCapitalContribution
			// 
			this.textEditCapitalContribution.Location = new System.Drawing.Point(236, 59);
			this.textEditCapitalContribution.Margin = new System.Windows.Forms.Padding(4);
			this.textEditCapitalContribution.Name = "textEditCapitalContribution";
			this.textEditCapitalContribution.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.textEditCapitalContribution.Properties.Appearance.Options.UseForeColor = true;
			this.textEditCapitalContribution.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditCapitalContribution.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.textEditCapitalContribution.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEditCapitalContribution.Properties.Mask.EditMask = "c2";
			this.textEditCapitalContribution.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.textEditCapitalContribution.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.textEditCapitalContribution.Size = new System.Drawing.Size(132, 20);
			this.textEditCapitalContribution.TabIndex = 129;
			this.textEditCapitalContribution.Validated += new System.EventHandler(this.text_Validated);
			// 
			// labelControlSystemCostRD
			// 
			this.labelControlSystemCostRD.Location = new System.Drawing.Point(9, 32);
			this.labelControlSystemCostRD.Margin = new System.Windows.Forms.Padding(4);
			this.labelControlSystemCostRD.Name = "labelControlSystemCostRD";
			this.labelControlSystemCostRD.Size = new System.Drawing.Size(71, 13);
			this.labelControlSystemCostRD.TabIndex = 94;
			this.labelControlSystemCostRD.Text = "Costo impianto";
			// 
			// labelControlReturnPeriod
			// 
			this.labelControlReturnPeriod.Location = new System.Drawing.Point(8, 122);
			this.labelControlReturnPeriod.Margin = new System.Windows.Forms.Padding(4);
			this.labelControlReturnPeriod.Name = "labelControlReturnPeriod";
			this.labelControlReturnPeriod.Size = new System.Drawing.Size(91, 13);
			this.labelControlReturnPeriod.TabIndex = 93;
			this.labelControlReturnPeriod.Text = "Periodo di rimborso";
			// 
			// spinEditObservationPeriod
			// 
			this.spinEditObservationPeriod.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.spinEditObservationPeriod.Location = new System.Drawing.Point(235, 252);
			this.spinEditObservationPeriod.Margin = new System.Windows.Forms.Padding(4);
			this.spinEditObservationPeriod.Name = "spinEditObservationPeriod";
			this.spinEditObservationPeriod.Properties.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.spinEditObservationPeriod.Properties.Appearance.Options.UseForeColor = true;
			this.spinEditObservationPeriod.Properties.Appearance.Options.UseTextOptions = true;
			this.spinEditObservationPeriod.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.spinEditObservationPeriod.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spinEditObservationPeriod.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.spinEditObservationPeriod.Properties.IsFloatValue = false;
			this.spinEditObservationPeriod.Properties.Mask.EditMask = "###0 anni";
			this.spinEditObservationPeriod.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.spinEditObservationPeriod.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
			this.spinEditObservationPeriod.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
			this.spinEditObservationPeriod.Properties.ValidateOnEnterKey = true;
			this.spinEditObservationPeriod.Size = new System.Drawing.Size(133, 20);
			this.spinEditObservationPeriod.TabIndex = 92;
			this.spinEditObservationPeriod.Validated += new System.EventHandler(this.spinEditObservationPeriod_Validated);
			// 
			// labelControObservationlPeriod
			// 
			this.labelControObservationlPeriod.Location = new System.Drawing.Point(8, 255);
			this.labelControObservationlPeriod.Margin = new System.Windows.Forms.Padding(4);
			this.labelControObservationlPeriod.Name = "labelControObservationlPeriod";
			this.labelControObservationlPeriod.Size = new System.Drawing.Size(110, 13);
			this.labelControObservationlPeriod.TabIndex = 91;
			this.labelControObservationlPeriod.Text = "Periodo d\'osservazione";
			// 
			// textEditReturnPeriod
			// 
			this.textEditReturnPeriod.EnterMoveNextControl = true;
			this.textEditReturnPeriod.Location = new System.Drawing.Point(235, 119);
			this.textEditReturnPeriod.Margin = new System.Windows.Forms.Padding(4);
			this.textEditReturnPeriod.Name = "textEditReturnPeriod";
			this.textEditReturnPeriod.Properties.Appearance.ForeColor = System.Drawing.Color.Green;
			this.textEditReturnPeriod.Properties.Appearance.Options.UseForeColor = true;
			this.textEditReturnPeriod.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditReturnPeriod.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.textEditReturnPeriod.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEditReturnPeriod.Properties.Mask.EditMask = "########0.0## anni";
			this.textEditReturnPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.textEditReturnPeriod.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.textEditReturnPeriod.Properties.ReadOnly = true;
			this.textEditReturnPeriod.Size = new System.Drawing.Size(133, 20);
			this.textEditReturnPeriod.TabIndex = 90;
			// 
			// textEditKWhCost
			// 
			this.textEditKWhCost.EnterMoveNextControl = true;
			this.textEditKWhCost.Location = new System.Drawing.Point(235, 209);
			this.textEditKWhCost.Margin = new System.Windows.Forms.Padding(4);
			this.textEditKWhCost.Name = "textEditKWhCost";
			this.textEditKWhCost.Properties.Appearance.ForeColor = System.Drawing.Color.Green;
			this.textEditKWhCost.Properties.Appearance.Options.UseForeColor = true;
			this.textEditKWhCost.Properties.Appearance.Options.UseTextOptions = true;
			this.textEditKWhCost.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.textEditKWhCost.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.textEditKWhCost.Properties.Mask.EditMask = "########0.0## €/ kWh";
			this.textEditKWhCost.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.textEditKWhCost.Properties.Mask.UseMaskAsDisplayFormat = true;
			this.textEditKWhCost.Properties.ReadOnly = true;
			this.textEditKWhCost.Size = new System.Drawing.Size(133, 20);
			this.InitializeComponentPart2();
			this.InitializeComponentPart3();
			this.InitializeComponentPart4();
			this.InitializeComponentPart5();
			this.InitializeComponentPart6();
		}
				
		#endregion
	}
}
