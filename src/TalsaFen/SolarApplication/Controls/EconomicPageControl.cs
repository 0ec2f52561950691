/*
 * Holds the state of an economics page built as a WinForms UserControl with DevExpress editors.
 * One group of fields is model state: the project, the output results, the yearly economic table,
 * and four chart controls, three of them paired with a typed series. The rest are the page's tabs,
 * group boxes, labels, text and spin editors, grids with their columns and in-place editors,
 * buttons, and two error providers. Apart from three integer constants, all fields are instance
 * fields with no initializers, so each starts as null until it is assigned.
 */
using TalsaFen.SolarApplication.Application;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using System.ComponentModel;
using System.Windows.Forms;

namespace TalsaFen.SolarApplication.Controls
{
    public partial class EconomicPageControl : UserControl
    {
        #region Private Fields

        /// <summary>
        /// Three private compile-time codes with distinct values 0, 1 and 2. Being const, each use
        /// is replaced by the literal value, so a change here reaches every comparison in this
        /// class. Any new code must not reuse one of these three numbers, or two cases would become
        /// indistinguishable.
        /// </summary>
        private const int INCENTIVE_NOTAX = 0;
        private const int INCENTIVE_TAXPRODUCTION = 1;
        private const int INCENTIVE_TAXPUT = 2;

        /// <summary>
        /// Plain reference to the project the page works on. It is not readonly and starts null, so
        /// a read before it is assigned gets null.
        /// </summary>
        private PVProject Project;
        /// <summary>
        /// Output results held alongside the project. Like Project, it is null until assigned, and
        /// nothing here ties the two together, so they can refer to different runs if they are set
        /// separately.
        /// </summary>
        private OutputResults result;
        /// <summary>
        /// Year-by-year economic table kept as a field, so one instance can outlive a single
        /// calculation and be reused.
        /// </summary>
        private EconomicTable TableYears;
        /// <summary>
        /// Chart holder for the investment return. The name is fully qualified, but it resolves to
        /// the same GraphControl type as GraphUserEconomic below, because inside this namespace the
        /// unqualified name finds the namespace member before any using directive.
        /// </summary>
        private TalsaFen.SolarApplication.Controls.GraphControl GraphInvestmentReturn;
        /// <summary>
        /// Series typed over DevExpress ChartControl, kept beside GraphInvestmentReturn. Graph and
        /// series are separate fields, so replacing one does not replace the other.
        /// </summary>
        private SerieInvestmentReturn<ChartControl> SerieReturn;
        private TalsaFen.SolarApplication.Controls.GraphControl GraphVAN;
        /// <summary>
        /// The field name matches its type's name, SerieVAN. Inside this class, a bare SerieVAN in
        /// an expression such as a member access can bind to the field rather than the type, so
        /// type uses may need qualifying.
        /// </summary>
        private SerieVAN<ChartControl> SerieVAN;
        private TalsaFen.SolarApplication.Controls.GraphControl GraphNetProfit;
        /// <summary>
        /// Same pairing as above: SerieNetProfit is a field whose name matches its type, and it
        /// goes with GraphNetProfit.
        /// </summary>
        private SerieNetProfit<ChartControl> SerieNetProfit;
        /// <summary>
        /// Fourth chart holder. Unlike the other three graph fields, it has no series field beside
        /// it.
        /// </summary>
        private GraphControl GraphUserEconomic;

        /// <summary>
        /// Container for non-visual components. It starts null, so any code that disposes or adds
        /// to it must handle that case.
        /// </summary>
        private IContainer components;
        private GroupControl groupControlRate;
        private LabelControl labelControlISTATIndex;
        private XtraTabControl xtraTabControlEconomic;
        private XtraTabPage xtraTabPageReturn;
        private GroupControl groupControlResult;
        private LabelControl labelControlGlobalProfit;
        private TextEdit textGlobalProfit;
        private TextEdit textGlobalFinancing;
        private LabelControl labelControlGlobalFinancing;
        private TextEdit textEditKWhCost;
        private LabelControl labelControlKWhCost;
        private TextEdit textEditReturnPeriod;
        private LabelControl labelControObservationlPeriod;
        private SpinEdit spinEditObservationPeriod;
        private LabelControl labelControlReturnPeriod;
        /// <summary>
        /// A second tab control kept apart from xtraTabControlEconomic, so each has its own
        /// selected page.
        /// </summary>
        private XtraTabControl xtraTabControlEconomicMain;
        private XtraTabPage xtraTabPageResume;
        private XtraTabPage xtraTabPageTable;
        private XtraTabPage xtraTabPageFinancing;
        private XtraTabPage xtraTabPageQuotation;
        private SpinEdit spinEditFinancingPeriod;
        private LabelControl labelControlFinPeriod;
        private LabelControl labelControlInterestYear;
        private TextEdit textInterestYear;
        private LabelControl labelControlFinancingAmount;
        private TextEdit textFinancingAmount;
        private LabelControl labelControl3;
        private TextEdit textEditInstalment;
        private TextEdit textEditFinancingGlobal;
        private LabelControl labelControl5;
        private TextEdit textEditSystemCostRD;
        private LabelControl labelControlSystemCostRD;
        private LabelControl labelControlMaintenanceSystem;
        private TextEdit textMaintenanceSystem;
        private LabelControl labelControlMaintenanceSystemPerc;
        private TextEdit textMaintenanceSystemPerc;
        private LabelControl labelControlSystemCost;
        private TextEdit textSystemCost;
        /// <summary>
        /// Grid of periodic costs. Its editing is carried by gridViewPeriodic, its columns, and the
        /// add and remove buttons declared with it.
        /// </summary>
        private GridControl gridControlPeriodicCost;
        private GridView gridViewPeriodic;
        private SimpleButton simpleButtonRemovePeriodic;
        private SimpleButton simpleButtonAddPeriodic;
        private GridColumn gridColumnDescP;
        /// <summary>
        /// DevExpress repository items define the in-place editors that grid columns use for
        /// editing. The text, spin and calc items in this group supply those editors for the
        /// periodic and fixed cost grids.
        /// </summary>
        private RepositoryItemTextEdit repositoryItemTextEditDescP;
        private GridColumn gridColumnPeriod;
        private GridColumn gridColumnDuration;
        private GridColumn gridColumnAmountP;
        private RepositoryItemSpinEdit repositoryItemSpinEdit1;
        private RepositoryItemSpinEdit repositoryItemSpinEdit2;
        private RepositoryItemCalcEdit repositoryItemCalcEdit1;
        private SimpleButton simpleButtonRemoveFix;
        private SimpleButton simpleButtonAddFix;
        /// <summary>
        /// Second cost grid with its own view and columns, separate from the periodic one, so
        /// selection and editing in one grid do not affect the other.
        /// </summary>
        private GridControl gridControlFixCost;
        private GridView gridViewFix;
        private GridColumn gridColumnDescF;
        private RepositoryItemTextEdit repositoryItemTextEdit1;
        private RepositoryItemSpinEdit repositoryItemSpinEdit3;
        private GridColumn gridColumnYear;
        private RepositoryItemSpinEdit repositoryItemSpinEdit4;
        private GridColumn gridColumnAmountF;
        private RepositoryItemCalcEdit repositoryItemCalcEdit2;
        private SimpleButton simpleButtonEstimate;
        private LabelControl labelControlInstallment;
        /// <summary>
        /// Combo box editors keep an item list and a selected value, and both have to be filled
        /// before a selection can be read.
        /// </summary>
        private ComboBoxEdit comboBoxInstallment;
        private LabelControl labelControlUpdateIndex;
        private LabelControl labelControlDevaluationEnergy;
        private XtraTabPage xtraTabPageTax;
        private TextEdit textEditDepreciationSys;
        private LabelControl labelControlDepreciation;
        private TextEdit textEditDepreciation;
        private LabelControl labelControlIRAP;
        private TextEdit textEditIRAP;
        private LabelControl labelControlIRES;
        private TextEdit textEditIRES;
        private LabelControl labelControlIRPEF;
        private TextEdit textEditIRPEF;
        private XtraTabPage xtraTabPageVAN;
        private XtraTabPage xtraTabPageNetProfit;
        private CheckEdit checkEditDepreciationCheck;
        private TextEdit textEditNetLinkCost;
        private CheckEdit checkEditNetLinkCostRate;
        private LabelControl labelControl1;
        private TextEdit textEditGlobalCost;
        private XtraTabPage xtraTabPageIncentive;
        private LabelControl labelControlRateTotal;
        private TextEdit textEditRateTotal;
        /// <summary>
        /// Plain WinForms GroupBox used among DevExpress group controls. It is fully qualified even
        /// though System.Windows.Forms is already imported.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBoxEfficiencyBonus;
        private LabelControl labelControlEnergyRate;
        private LabelControl labelControlIncrease2;
        private TextEdit textEditRateBonusEnergy;
        private TextEdit textEditPercentageRateBonusEnergy;
        private TextEdit textEditEfficiencyRate;
        private LabelControl labelControlReduction;
        private SimpleButton simpleButtonRates;
        private LabelControl labelControlRate;
        private TextEdit textEditRate;
        private LabelControl labelControlSystemPower;
        private TextEdit textEditSystemPower;
        private ComboBoxEdit comboBoxEditSystemType;
        private LabelControl labelControlSystemType;
        private ComboBoxEdit comboBoxEditContract;
        private LabelControl labelControlContract;
        /// <summary>
        /// Each DXErrorProvider keeps its own set of error markers, so the contract and bonus type
        /// errors can be set and cleared independently.
        /// </summary>
        private DXErrorProvider ContractErrorProvider;
        private DXErrorProvider BonusTypeErrorProvider;
        private XtraTabPage xtraTabPageSalesEnergy;
        private GridControl gridControlSalesRate;
        private GridView gridViewSalesRate;
        /// <summary>
        /// Banded view type from DevExpress. Its columns are arranged under GridBand objects such
        /// as gridBand2, unlike the plain GridView declared just above.
        /// </summary>
        private AdvBandedGridView advBandedGridView2;
        private GridBand gridBand2;
        private TextEdit textEditZonalPrice;
        /// <summary>
        /// RadioGroup editors return the value of the chosen item, so code reading them relies on
        /// how their items were defined.
        /// </summary>
        private RadioGroup radioGroupOptionRate;
        private LabelControl labelControl6;
        private GroupControl groupControlSalesRate;
        private SpinEdit spinEditCTRIncreaseBT;
        private LabelControl labelControl7;
        private LabelControl labelControl8;
        private SpinEdit spinEditCTRIncreaseMT;
        private LabelControl labelControl9;
        private TextEdit textEditCTRComponent;
        private LabelControl labelControl10;
        private SpinEdit spinEditEnergyIncreaseMT;
        private LabelControl labelControl11;
        private SpinEdit spinEditEnergyIncreaseBT;
        private LabelControl labelControl13;
        private TextEdit textEditMeasureComponentBT;
        private LabelControl labelControl14;
        private TextEdit textEditMeasureComponentMT;
        private LabelControl labelControl15;
        private TextEdit textEditTransComponent;
        private LabelControl labelControl16;
        private SpinEdit spinEditAdminCost;
        private LabelControl labelControl17;
        private TextEdit textEditMaxAdminCost;
        private GroupControl groupControlTaxSubject;
        private RadioGroup radioGroupTaxSubject;
        /// <summary>
        /// Six numbered memo editors plus memoEdit7. They hold multi-line text, and the numbers in
        /// their names carry no ordering.
        /// </summary>
        private MemoEdit memoEdit1;
        private MemoEdit memoEdit4;
        private MemoEdit memoEdit3;
        private MemoEdit memoEdit2;
        private MemoEdit memoEdit6;
        private MemoEdit memoEdit5;
        private GroupControl groupControlTaxRate;
        private CheckEdit checkEditIrapSubject;
        private ComboBoxEdit comboBoxEditTypeTax;
        private LabelControl labelControlTypeTax;
        private CheckEdit checkEditOnSale;
        private CheckEdit checkEditTaxSeparateSite;
        private GroupControl groupControlTax;
        private MemoEdit memoEdit7;
        private GroupControl groupControlSale;
        private LabelControl labelControl19;
        private LabelControl labelControl18;
        private GroupControl groupControlFixCost;
        private GroupControl groupControlPeriodicCost;
        private SpinEdit spinEditUpdateIndex;
        private SpinEdit spinEditDevaluationEnergy;
        /// <summary>
        /// Spin editors hold numeric values. The update, devaluation and ISTAT fields are spin
        /// editors, while several related amounts here are plain text editors.
        /// </summary>
        private SpinEdit spinEditISTATIndex;
        private XtraTabPage xtraTabPageGraph;
        /// <summary>
        /// List with a check box per item. Each item's checked state can be read on its own, unlike
        /// a single selection.
        /// </summary>
        private CheckedListBoxControl checkedListBoxCharts;
        /// <summary>
        /// Plain WinForms Panel next to the chart fields. It can host chart controls as child
        /// controls.
        /// </summary>
        private System.Windows.Forms.Panel panelGraph;
        private HyperLinkEdit hyperLinkEditGME;
        private LabelControl labelControl20;
        private TextEdit textEditCapitalContribution;
        private ComboBoxEdit comboBoxEditOnIncentive;
        private LabelControl labelControl21;
        private LabelControl labelControl22;
        private TextEdit textEditValueServiceExchange;
        private GroupControl groupControlExchange;
        private LabelControl labelControlCreditManagement;
        private ComboBoxEdit comboBoxEditCreditManagement;
        private LabelControl labelControlDM;
        private RadioGroup radioGroupDM;
        private XtraTabControl xtraTabControlDM;
        /// <summary>
        /// Date editor. Its value can be empty, so readers must handle the case where no date is
        /// present.
        /// </summary>
        private DateEdit dateEditStartExertionDate;
        private LabelControl labelStartExertionDate;
        private PictureEdit pictureEditDMWarning;
        private TextEdit textEditVANPeriod;
        private LabelControl labelControlVANPeriod;
        private XtraTabPage xtraTabPageDM_2011;
        private CheckEdit checkEditBonusDM2011;
        private CheckEdit checkEditSpecialUses_2011;
        private System.Windows.Forms.GroupBox groupBoxBonus2011;
        private RadioGroup radioGroupBonusDM2011;
        private LabelControl labelControl24;
        private XtraTabPage xtraTabPageWearEnergy;
        /// <summary>
        /// Editor control for electric load profiles, held as a field like the other editors.
        /// </summary>
        private ElectricLoadsProfileEdit electricLoadsProfileEditControl;
        private GroupControl groupControlWear;
        private SpinEdit spinEditEnergyWearOutInc;
        private LabelControl labelControl12;
        private TextEdit textPurchaseEnergyCost;
        private LabelControl labelControlPurchaseEnergyCost;
        private TextEdit textPropEnergyWearOut;
        private LabelControl labelPropEnergyWearOut;
        private SpinEdit spinEditEnergySelfConsuming;
        private LabelControl labelControl4;
        /// <summary>
        /// Check editor declared next to the self-consumption spin and text editors. The three are
        /// separate controls, so setting one does not change the others.
        /// </summary>
        private CheckEdit checkEditCalcSelfConsuming;
        private TextEdit textEditAbsoluteSelfConsuming;
        private LabelControl labelControlAbsoluteSelfConsuming;
        private CheckEdit checkEditEfficiencyBonus;
        private TextEdit textEditRateBonusDM2011;
        /// <summary>
        /// Two PictureEdit fields are declared, one here and pictureEditDMWarning, each separate
        /// from the editors near it.
        /// </summary>
        private PictureEdit pictureEditSelfConsumingError;
        private XtraTabPage xtraTabPageDM_2012;
        private XtraTabPage xtraTabPageNONE;
        private CheckEdit checkEditReplaceEternit;
        private CheckEdit checkEditComponentsUE;
        private CheckEdit checkEditSpecialUses_2012;
        private SimpleButton simpleButtonSelfConsuming;
        private LabelControl labelControlSelfConsuming;
        private TextEdit textEditRateSelfConsuming;
        private CheckEdit checkEditEnableSalesContract;
        private TextEdit textEditRateSelfConsumingTotal;
        private LabelControl labelControlRateSelfConsumingTotal;
        private TextEdit textEditRateOmniTotal;
        private LabelControl labelControlRateOmniTotal;
        private ComboBoxEdit comboBoxEditSemester;
        private LabelControl labelControlSemester;
        private TextEdit textEditRateToNetNone;
        /// <summary>
        /// Each of the three check editors here is declared next to a text editor with a matching
        /// name ending in None. The pairs are separate controls, and nothing in these declarations
        /// links their states.
        /// </summary>
        private CheckEdit checkEditRateToNet;
        private TextEdit textEditRateProductionNone;
        private CheckEdit checkEditRateProduction;
        private TextEdit textEditRateSelfConsumingNone;
        private CheckEdit checkEditRateSelfConsuming;
        private CheckEdit checkEditReduction;

        #endregion Private Fields
    }
}
