/*
 * Hosts the economic evaluation page of a PV project. It binds the cost, financing, tax, energy
 * and incentive editors to the project's Economic, Properties and Incentives objects, and it
 * builds the yearly table and three result charts. PageUpdate is the main refresh path: it
 * recalculates the project's economic data, gives the chart series the project, writes the
 * results, then refreshes or rebuilds the table and the tab that is showing. The editor and grid
 * handlers write changes into the same project objects. They then redraw only the figures on the
 * affected page, through the shared result object, TableYears and the graph fields.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTabbedMdi;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Base;

using TalsaFen.Solar.Application;
using TalsaFen.Windows;
using TalsaFen.SolarApplication.Application;

namespace TalsaFen.SolarApplication.Controls
{
    public partial class EconomicPageControl : UserControl
    {
        #region Constructor
        /// <summary>
        /// Builds the page for one project. Nothing is calculated here, so the result fields stay
        /// empty until PageUpdate or an editor handler runs.
        /// </summary>
        public EconomicPageControl(PVProject p)
        {
            // Project is assigned first because the results object and every binding below read
            // from it.
            Project = p;
            result = new OutputResults(Project);
            
            // InitializeComponent creates the editors, so the item lists and bindings that follow
            // must come after it.
            InitializeComponent();
            /// Inizializzazione di eventuali dati contenenti incentivi
            if(Project.Incentives == null)
                xtraTabPageIncentive.PageVisible = false;
            else
                xtraTabControlDM.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            // These are only display strings; the contract combo is set later by text from
            // PVIncentives.StringContractTipology rather than by index.
            comboBoxEditContract.Properties.Items.Add(Messages.TEXT_NetEnergySales);
            comboBoxEditContract.Properties.Items.Add(Messages.TEXT_NetMeetering);

            // The order of these three items is the index mapping used below and in
            // UpdateTaxSettings: 0 means no tax on incentive, 1 means tax on production and 2
            // means tax on energy put.
            comboBoxEditOnIncentive.Properties.Items.Add(Messages.TEXT_NoTaxIncentive);
            comboBoxEditOnIncentive.Properties.Items.Add(Messages.TEXT_TaxIncentiveProduction);
            comboBoxEditOnIncentive.Properties.Items.Add(Messages.TEXT_TaxIncentiveEnergyPut);

            /// Bindings
            spinEditObservationPeriod.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", Project.Properties, "EvaluationPeriod"));

            // Each WinForms Binding links an editor property to a model property by name, so every
            // string must match a public property of the bound object or the Add call fails.
            // Changes are written back when the editor validates.
            textSystemCost.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", Project.Economic, "SystemCost"));
            textEditCapitalContribution.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", Project.Economic, "CapitalContribution"));
            // Bound to the maintenance percentage; UpdateCost reads the computed MaintenanceSystem
            // value separately.
            textMaintenanceSystemPerc.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", Project.Economic, "MaintenanceSystemPerc"));

            textInterestYear.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", Project.Economic, "InterestYear"));
            textFinancingAmount.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", Project.Economic, "FinancingAmount"));

            // These three spin editors bind EditValue, while the spin editors further down bind
            // Value.
            spinEditISTATIndex.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", Project.Economic, "ISTATIndex"));
            spinEditDevaluationEnergy.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", Project.Economic, "DevaluationEnergyIndex"));
            spinEditUpdateIndex.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", Project.Economic, "UpdateIndex"));

            textPurchaseEnergyCost.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", Project.Economic, "PurchaseEnergyCost"));

            textEditIRPEF.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", Project.Economic, "TaxIRPEF"));
            textEditIRES.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", Project.Economic, "TaxIRES"));
            textEditIRAP.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", Project.Economic, "TaxIRAP"));
            textEditDepreciation.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", Project.Economic, "TaxDepreciation"));
            textEditDepreciationSys.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", Project.Economic, "TaxDepreciationSystem"));

            // Check editors bind their Checked state to boolean model properties.
            checkEditDepreciationCheck.DataBindings.Add(new System.Windows.Forms.Binding("Checked", Project.Economic, "TaxDepreciationCheck"));

            checkEditNetLinkCostRate.DataBindings.Add(new System.Windows.Forms.Binding("Checked", Project.Economic, "NetLinkCostRate"));
            textPropEnergyWearOut.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", Project.Economic, "EnergyWearOut"));
            // Spin editors bound through Value rather than EditValue.
            spinEditEnergyWearOutInc.DataBindings.Add(new System.Windows.Forms.Binding("Value", Project.Economic, "EnergyWearOutInc"));
            textEditZonalPrice.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", Project.Economic, "ZonalPrice"));

            checkEditTaxSeparateSite.DataBindings.Add(new System.Windows.Forms.Binding("Checked", Project.Economic, "TaxSeparateSite"));

            textEditValueServiceExchange.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", Project.Economic, "ValueServiceExchange"));

            // This flag lives on Project.Properties, not Project.Economic, like the evaluation
            // period above.
            checkEditCalcSelfConsuming.DataBindings.Add(new System.Windows.Forms.Binding("Checked", Project.Properties, "SelfConsumingComputed"));
            spinEditEnergySelfConsuming.DataBindings.Add(new System.Windows.Forms.Binding("Value", Project.Economic, "EnergySelfConsuming"));

            spinEditEnergyIncreaseBT.DataBindings.Add(new System.Windows.Forms.Binding("Value", Project.Economic, "EnergyIncreaseBT"));
            spinEditEnergyIncreaseMT.DataBindings.Add(new System.Windows.Forms.Binding("Value", Project.Economic, "EnergyIncreaseMT"));

            textEditCTRComponent.DataBindings.Add(new System.Windows.Forms.Binding("EditValue" ,Project.Economic, "CTRComponent"));
            spinEditCTRIncreaseBT.DataBindings.Add(new System.Windows.Forms.Binding("Value", Project.Economic, "CTRIncreaseBT"));
            spinEditCTRIncreaseMT.DataBindings.Add(new System.Windows.Forms.Binding("Value", Project.Economic, "CTRIncreaseMT"));

            textEditMeasureComponentBT.DataBindings.Add(new System.Windows.Forms.Binding("EditValue" ,Project.Economic, "MeasureComponentBT"));
            textEditMeasureComponentMT.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", Project.Economic, "MeasureComponentMT"));

            textEditTransComponent.DataBindings.Add(new System.Windows.Forms.Binding("EditValue" ,Project.Economic, "TransComponent"));

            spinEditAdminCost.DataBindings.Add(new System.Windows.Forms.Binding("Value", Project.Economic, "AdminCost"));
            textEditMaxAdminCost.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", Project.Economic, "MaxAdminCost"));

            checkEditIrapSubject.DataBindings.Add(new System.Windows.Forms.Binding("Checked", Project.Economic, "TaxIrapSubject"));

            checkEditOnSale.DataBindings.Add(new System.Windows.Forms.Binding("Checked", Project.Economic, "TaxOnSale"));

            /// Combo box eccezioni secondo normativa IRAP
            if(!Project.Economic.TaxOnIncentive)
                comboBoxEditOnIncentive.SelectedIndex = 0;
            else
            {
                // TaxIncentiveOnEnergyPut is read only when TaxOnIncentive is true. Example:
                // TaxOnIncentive true and TaxIncentiveOnEnergyPut false selects index 1.
                if(Project.Economic.TaxIncentiveOnEnergyPut)
                    comboBoxEditOnIncentive.SelectedIndex = 2;
                else
                    comboBoxEditOnIncentive.SelectedIndex = 1;
            }

            // The five items stand for 1, 2, 3, 4 and 12 installments a year, at indices 0 to 4.
            // comboBoxInstallment_SelectedIndexChanged relies on this same order.
            comboBoxInstallment.Properties.Items.Add(Solar.Application.EconomicData.TextFinancingInstallment(1));
            comboBoxInstallment.Properties.Items.Add(Solar.Application.EconomicData.TextFinancingInstallment(2));
            comboBoxInstallment.Properties.Items.Add(Solar.Application.EconomicData.TextFinancingInstallment(3));
            comboBoxInstallment.Properties.Items.Add(Solar.Application.EconomicData.TextFinancingInstallment(4));
            comboBoxInstallment.Properties.Items.Add(Solar.Application.EconomicData.TextFinancingInstallment(12));

            // Translates the stored installment count into a combo index. Example: 12 selects
            // index 4. A count outside 1, 2, 3, 4 and 12 matches no case and leaves the combo as
            // it is.
            int nin = Project.Economic.FinancingNInstallment;
            switch(nin)
            {
                case 1:
                    comboBoxInstallment.SelectedIndex = 0;
                    break;
                case 2:
                    comboBoxInstallment.SelectedIndex = 1;
                    break;
                case 3:
                    comboBoxInstallment.SelectedIndex = 2;
                    break;
                case 4:
                    comboBoxInstallment.SelectedIndex = 3;
                    break;
                case 12:
                    comboBoxInstallment.SelectedIndex = 4;
                    break;
            }
            // Index 0 is credit management and index 1 is monetary payoff.
            comboBoxEditCreditManagement.Properties.Items.Add(Messages.TEXT_CreditManagement);
            comboBoxEditCreditManagement.Properties.Items.Add(Messages.TEXT_MonetaryPayoff);
            // A credit-management choice applies only to a metering contract. There,
            // CreditManagement true selects index 1 and false selects index 0.
            if(Project.Economic.SaleContract == NetContract.Metering)
                comboBoxEditCreditManagement.SelectedIndex = Project.Economic.CreditManagement ? 1 : 0;
            else
            {
                // Any other contract clears the selection so that neither option shows.
                comboBoxEditCreditManagement.SelectedIndex = -1;      // vuoto
            }
            // Every incentive editor is bound only when the project has incentives; without them
            // the incentive tab was hidden above.
            if(Project.Incentives != null)
            {
                // The start date is copied into both the date editor and the incentives object, so
                // both begin with the project's value.
                dateEditStartExertionDate.DateTime = Project.Properties.StartExertionDate;
                Project.Incentives.StartExertionDate = Project.Properties.StartExertionDate;
                // EnableCurDM is called with the project's current incentive decree before its
                // editors are bound.
                EnableCurDM(Project.Incentives.CurIncDM);
                textEditEfficiencyRate.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", Project.Incentives, "EfficiencyRate"));
                checkEditEfficiencyBonus.DataBindings.Add(new System.Windows.Forms.Binding("Checked", Project.Incentives, "EfficiencyBonus"));

                /// Check Special Uses
                checkEditSpecialUses_2011.DataBindings.Add(new System.Windows.Forms.Binding("Checked", Project.Incentives, "SpecialUses"));  
                // Both special-uses check boxes are bound to the same SpecialUses property, so
                // either one writes the same value.
                checkEditSpecialUses_2012.DataBindings.Add(new System.Windows.Forms.Binding("Checked", Project.Incentives, "SpecialUses"));  

                textEditRateProductionNone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", Project.Incentives, "NoneRate"));          
                textEditRateToNetNone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", Project.Incentives, "NoneRateToNet"));         
                textEditRateSelfConsumingNone.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", Project.Incentives, "NoneRateSelfConsuming"));
                checkEditRateProduction.DataBindings.Add(new System.Windows.Forms.Binding("Checked", Project.Incentives, "RateProduction"));
                checkEditRateToNet.DataBindings.Add(new System.Windows.Forms.Binding("Checked", Project.Incentives, "RateToNet"));
                checkEditRateSelfConsuming.DataBindings.Add(new System.Windows.Forms.Binding("Checked", Project.Incentives, "RateSelfConsuming"));

                // Both combos are selected by display text produced from the stored enum values.
                comboBoxEditSystemType.Text = PVIncentives.StringIntegrationTipology(Project.Incentives.IntegrationType);
                comboBoxEditContract.Text = PVIncentives.StringContractTipology(Project.Incentives.ContractType);

                // The DM_2011 bonus check box is set only when the current decree is DM_2011; for
                // any other decree it is left untouched.
                if(Project.Incentives.BonusType == BonusTypology.None)
                {
                    if(Project.Incentives.CurIncDM == IncentivesDM.DM_2011)
                        checkEditBonusDM2011.Checked = false;
                }
                else
                {
                    // For any bonus other than None, CheckBonus receives the stored bonus type,
                    // whatever the decree.
                    if(Project.Incentives.CurIncDM == IncentivesDM.DM_2011)
                        checkEditBonusDM2011.Checked = true;

                    // Called for every bonus type except None, after the DM_2011 check box has
                    // been set.
                    CheckBonus(Project.Incentives.BonusType);
                }
            }
            // The load-profile editor receives its application and system before the change
            // handler and the current profile are set. The handler is attached before CurProfile
            // is assigned.
            electricLoadsProfileEditControl.App = Project.OwnerApplication;
            electricLoadsProfileEditControl.Sys  = Project.System;
            electricLoadsProfileEditControl.ProfileChanged += new ElectricLoadsProfileEdit.NotifyElectricLoadsProfileChanged(electricLoadsProfileEditControl_ProfileChanged);
            // The cast requires the project to be a PVDesignProject; any other PVProject throws
            // InvalidCastException here.
            electricLoadsProfileEditControl.CurProfile = ((Application.PVDesign.PVDesignProject) Project).ElectricLoads;

            /// Abilita/disabilita i controlli sul dato calcoloAutoconsumo
            SetControlsSelfConsumingComputed(Project.Properties.SelfConsumingComputed);

            /// Lista soggetti fiscali
            radioGroupTaxSubject.SelectedIndex = GetIndexTaxSubject(Project.Economic.TaxResponsibleSubject);
            // OptionSalesRate is used directly as the radio group index, so its stored value must
            // be a valid item position.
            radioGroupOptionRate.SelectedIndex = Project.Economic.OptionSalesRate;

            /// Tabella di ritorno economico
            TableYears = new EconomicTable(Project);
            // The table fills the table tab; PageUpdate and UpdateEconomicTable later decide
            // whether to refresh or regenerate it.
            TableYears.Parent = xtraTabPageTable;
            TableYears.Dock = DockStyle.Fill;

            /// Grafico di ritorno l'investimento
            GraphInvestmentReturn = new GraphControl(xtraTabPageReturn);
            // Each chart gets a title, axis titles and no legend; the series is attached to the
            // chart's maker below.
            GraphInvestmentReturn.Maker.Title = Messages.TEXT_CashFlowCum;
            GraphInvestmentReturn.Maker.AxisXTitle = Messages.TEXT_Year;
            GraphInvestmentReturn.Maker.AxisYTitle = Messages.TEXT_CurValue;
            GraphInvestmentReturn.Maker.ShowLegend = false;

            // The series is created against this chart's maker; GraphUpdate passes it to
            // UpdateFunction.
            SerieReturn = new SerieInvestmentReturn<DevExpress.XtraCharts.ChartControl>(null, GraphInvestmentReturn.Maker);

            /// Grafico VAN
            GraphVAN = new GraphControl(xtraTabPageVAN);
            GraphVAN.Maker.Title = Messages.TEXT_VAN;
            GraphVAN.Maker.AxisXTitle = Messages.TEXT_Year;
            GraphVAN.Maker.AxisYTitle = Messages.TEXT_CurValue;
            GraphVAN.Maker.ShowLegend = false;

            SerieVAN = new SerieVAN<DevExpress.XtraCharts.ChartControl>(null, GraphVAN.Maker);

            /// Grafico Utile netto
            GraphNetProfit = new GraphControl(xtraTabPageNetProfit);
            GraphNetProfit.Maker.Title = Messages.TEXT_NetProfit;
            GraphNetProfit.Maker.AxisXTitle = Messages.TEXT_Year;
            GraphNetProfit.Maker.AxisYTitle = Messages.TEXT_CurValue;
            GraphNetProfit.Maker.ShowLegend = false;

            SerieNetProfit = new SerieNetProfit<DevExpress.XtraCharts.ChartControl>(null, GraphNetProfit.Maker);

            /// Grafico risparmi per le vendite
            InitSalesGraph();

            /// Inizializzazione periodo finanziamento
            spinEditFinancingPeriod.Text = Project.Economic.FinancingPeriod.ToString();     /// periodo finanziamento
 
            /// Grid Manutenzioni
            gridControlPeriodicCost.DataSource = Project.Economic.MaintenancePeriodic;
            // Both grids show the maintenance lists directly. The add and remove handlers change
            // these lists and then call RefreshDataSource so that the rows reappear.
            gridControlFixCost.DataSource = Project.Economic.MaintenanceFix;

            /// Pagina visibile di default nel grafico
            xtraTabControlEconomic.SelectedTabPage = xtraTabPageVAN;   

            /// Tutte le pagine sono abilitate
            this.Enabled = true;
            
            return;
        }
        #endregion

        /// <summary>
        /// Column 0 of the table view is shown only while exporting and is hidden again whether the
        /// export succeeds or fails. The return value is the result of Tools.ExportViewToXLS.
        /// </summary>
        public bool ExportToXls(string filename)
        {
            TableYears.TabView.Columns[0].Visible = true;
            if(Tools.ExportViewToXLS(TableYears.TabView, filename))
            {
                TableYears.TabView.Columns[0].Visible = false;
                return true;
            }
            TableYears.TabView.Columns[0].Visible = false;

            return false;
        }

        /// <summary>
        /// Salvataggio grafico di ritorno
        /// </summary>
        public void ExportChart()
        {
            // Passes the economic-chart message to GraphUserEconomic.SaveImageToFileDlg, which
            // handles the file choice and the saving.
            GraphUserEconomic.SaveImageToFileDlg(Messages.MSG_EconomicChart);
        }

        #region Funzioni Risultati
        /// <summary>
        /// Scrittura dei risultati.
        /// </summary>
        private void OutputEconomicResult()
        {
            // Copies the figures from the shared result object into the summary editors, then
            // redraws the charts.
            textGlobalProfit.EditValue = result.GlobalProfit;               /// ricavo complessivo
            textEditVANPeriod.EditValue = result.VANPeriod;                 /// Attualizzazione Utile Netto nel periodo di Osservazione
            textGlobalFinancing.EditValue = result.GlobalFinancing;         /// costo finanziamento
            textEditKWhCost.EditValue = result.KWhCost;                     /// costo attualizzato no meno del t.o.u.
            // Payback is a string. When it parses as a number in the current culture, the editor
            // is switched to numeric format and mask. Any other text, for example a message that
            // gives no number, is shown verbatim with formatting and masking turned off.
            string pbstr = result.Payback;
            double pbdbl = 0;
            if (double.TryParse(pbstr, out pbdbl))
            {
                textEditReturnPeriod.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                textEditReturnPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                // Assigned as the original string, not as the parsed pbdbl.
                textEditReturnPeriod.EditValue = result.Payback;
            }
            else
            {
                textEditReturnPeriod.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.None;
                textEditReturnPeriod.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
                textEditReturnPeriod.Text = pbstr;
            }
            textEditSystemCostRD.EditValue = result.GlobalCost;             /// Riepilogo costo globale del sistema

            /// Aggiornamento periodo valutazione in tutte le sezioni dei risultati economici
            labelControlGlobalProfit.Text = Messages.TEXT_EconomicReturn.Replace("%s", Project.Economic.EvaluationPeriod.ToString());
            // The %s placeholder in the label texts is replaced by
            // Project.Economic.EvaluationPeriod. Example: a period of 20 puts 20 where %s stood.
            labelControlVANPeriod.Text = Messages.TEXT_VANPeriod.Replace("%s", Project.Economic.EvaluationPeriod.ToString());

            // The charts are redrawn last, so they match the figures just written.
            GraphUpdate();
        }

        /// <summary>
        /// Aggiornamento grafici.
        /// </summary>
        private void GraphUpdate()
        {
            // Each graph is checked for null before its series is pushed to its maker, and each
            // chart is updated on its own.
            if (GraphInvestmentReturn != null)
                GraphInvestmentReturn.Maker.UpdateFunction(SerieReturn);
            
            if (GraphVAN != null)
                GraphVAN.Maker.UpdateFunction(SerieVAN);
            
            if (GraphNetProfit != null)
                GraphNetProfit.Maker.UpdateFunction(SerieNetProfit);
        }

        /// <summary>
        /// Aggiornamento della pagina economica.
        /// </summary>
        public void PageUpdate()
        {
            // When the project cannot be evaluated, every economic tab and both group boxes are
            // disabled and nothing is recalculated.
            bool eco = Project.CanMakeEconomicEvaluation;

            xtraTabPageResume.PageEnabled = eco;
            xtraTabPageQuotation.PageEnabled = eco;
            xtraTabPageFinancing.PageEnabled = eco;
            xtraTabPageWearEnergy.PageEnabled = eco;
            xtraTabPageTax.PageEnabled = eco;
            xtraTabPageTable.PageEnabled = eco;
            xtraTabPageSalesEnergy.PageEnabled = eco;
            xtraTabPageGraph.PageEnabled = eco;
            // The incentive tab ignores eco and depends only on DC power being above 1.
            xtraTabPageIncentive.PageEnabled = Project.System.PowerDC > 1;
            groupControlRate.Enabled = eco;
            groupControlResult.Enabled = eco;
            if (eco)
            {
                // Incentive rates are updated before the economic data is recalculated from
                // Project.Economic.
                UpdateIncentiveRates();
                Project.UpdateEconomicData(Project.Economic);
                // The series are given the project only after the data have been recalculated and
                // before the results and graphs are drawn. At construction they received null.
                SerieReturn.Project = Project;
                SerieVAN.Project = Project;
                SerieNetProfit.Project = Project;
                OutputEconomicResult();
                // The table is only refreshed when its year count and contract match the project,
                // and regenerated otherwise. Example: changing the period from 20 to 25 years
                // forces Regen. Unlike UpdateEconomicTable, this check does not compare the
                // incentive decree.
                if (TableYears.NYears == Project.Properties.EvaluationPeriod && 
                    TableYears.Contract == Project.Economic.SaleContract)
                    TableYears.RefreshTable();
                else
                    TableYears.Regen();
                /// Aggiorna la pagina in base a quella selezionata e contenente i dati cambiati
                UpdatePageByName(xtraTabControlEconomicMain.SelectedTabPage.Name);
                // ShowSelfConsumingComputed runs last, after the recalculation and the page
                // refresh.
                ShowSelfConsumingComputed();
            }
        }

        /// <summary>
        /// Shared validation handler. It redraws the table, charts, results, costs and tax controls
        /// from current data without calling Project.UpdateEconomicData as PageUpdate does.
        /// OutputEconomicResult calls GraphUpdate a second time.
        /// </summary>
        private void text_Validated(object sender, EventArgs e)
        {
            TableYears.RefreshTable();
            GraphUpdate();
            OutputEconomicResult();
            UpdateCost();
            UpdateTax();
        }

        /// <summary>
        /// Chooses which refresh to run from the designer name of a tab. A name not listed here,
        /// such as the wear-energy page, causes no update.
        /// </summary>
        private void UpdatePageByName(string pageName)
        {
            if (pageName == "xtraTabPageResume")
            {
                OutputEconomicResult();
                return;
            }
            if (pageName == "xtraTabPageFinancing")
            {
                UpdateFinancing();
                return;
            }
            if (pageName == "xtraTabPageTable")
            {
                UpdateEconomicTable();
                return;
            }
            if (pageName == "xtraTabPageQuotation")
            {
                UpdateCost();
                return;
            }
            if (pageName == "xtraTabPageTax")
            {
                UpdateTax();
                return;
            }
            if (pageName == "xtraTabPageSalesEnergy")
            {
                UpdateSalesEnergy();
                return;
            }
            if (pageName == "xtraTabPageGraph")
            {
                UpdateSalesGraph();
                return;
            }
        }

        /// <summary>
        /// The observation period changes the number of table years, so the full PageUpdate path
        /// runs instead of a partial refresh.
        /// </summary>
        private void spinEditObservationPeriod_Validated(object sender, EventArgs e)
        {
            PageUpdate();
        }

        /// <summary>
        /// e.Page is the page being switched to, so its figures are refreshed before it is shown.
        /// </summary>
        private void xtraTabControlEconomicMain_SelectedPageChanging(object sender,
            DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            UpdatePageByName(e.Page.Name);
        }
        #endregion

        #region Funzioni pagina Tabella
        /// <summary>
        /// Regenerates the table whenever its year count, contract or incentive decree differs from
        /// the project. When the project has no incentives, the decree is not compared.
        /// </summary>
        private void UpdateEconomicTable()
        {
            if (TableYears.NYears == Project.Properties.EvaluationPeriod && 
                TableYears.Contract == Project.Economic.SaleContract &&    
                (Project.Incentives == null || TableYears.IncDM == Project.Incentives.CurIncDM))
                TableYears.RefreshTable();
            else
                TableYears.Regen();
        }
        #endregion

        #region Funzioni pagina Finanziamento
        /// <summary>
        /// Refreshes the table and charts, then shows the total financing cost and the installment
        /// amount taken from the result object.
        /// </summary>
        private void UpdateFinancing()
        {
            if (TableYears != null)
                TableYears.RefreshTable();      /// Aggiornamento colonne delle rate del finanziamento

            GraphUpdate();
            textEditFinancingGlobal.EditValue = result.GlobalFinancing;       /// costo globale finanziamento
            textEditInstalment.EditValue = result.FinancingInstallment;       /// importo rata
        }

        private void spinEditFinancingPeriod_EditValueChanged(object sender, EventArgs e)
        {
            // Text that is not an integer, such as an empty field while editing, is ignored. The
            // value is written into the model before the financing figures are recomputed,
            // because UpdateFinancing reads it from the project.
            int period;
            if (!int.TryParse(spinEditFinancingPeriod.Text, out period))
                return;
            Project.Economic.FinancingPeriod = period;   /// periodo di finanziamento
            UpdateFinancing();
        }

        /// <summary>
        /// Reverses the constructor's mapping from index to installments a year. Example: index 4
        /// stores 12. Index -1 or any unlisted index stores 1 through the default.
        /// </summary>
        private void comboBoxInstallment_SelectedIndexChanged(object sender, EventArgs e)
        {
            int ninst = 1;
            switch (comboBoxInstallment.SelectedIndex)
            {
                case 0:
                    ninst = 1;
                    break;
                case 1:
                    ninst = 2;
                    break;
                case 2:
                    ninst = 3;
                    break;
                case 3:
                    ninst = 4;
                    break;
                case 4:
                    ninst = 12;
                    break;
            }
            // The count is written into the model before UpdateFinancing reads the new installment
            // figures.
            Project.Economic.FinancingNInstallment = ninst;      /// rate in un anni
            UpdateFinancing();
        }

        /// <summary>
        /// Validation handler for the financing editors; it redraws the financing page only.
        /// </summary>
        private void text_FinancingValidated(object sender, System.EventArgs e)
        {
            UpdateFinancing();
        }
        #endregion

        #region Funzioni pagina Preventivo
        /// Calcolo dei costi di manutenzione   ///
        /// Calcolo dei costi di connessione in rete ///
        private void UpdateCost()
        {
            /// Costi di manutenzione
            textMaintenanceSystem.EditValue = Project.Economic.MaintenanceSystem;
            textEditGlobalCost.EditValue = Tools.ToDouble(result.GlobalCost, 0);                    /// totale dei costi

            /// Connection cost
            string ccnet = result.NetLinkCost;
            double val = 0;
            // A numeric connection cost gets the euro text and a space in front. Example: 150 is
            // shown as the euro text followed by 150. Any other text is shown unchanged.
            if (double.TryParse(ccnet, out val))
                textEditNetLinkCost.Text = Messages.TEXT_Euro + " " + ccnet;
            else
                textEditNetLinkCost.Text = ccnet;
        }

        /// <summary>
        /// Besides the binding, this handler writes the flag into the model directly and shows or
        /// hides the cost editor before recomputing the costs.
        /// </summary>
        private void checkEditNetLinkCostRate_CheckedChanged(object sender, EventArgs e)
        {
            textEditNetLinkCost.Visible = checkEditNetLinkCostRate.Checked;
            Project.Economic.NetLinkCostRate = checkEditNetLinkCostRate.Checked;
            UpdateCost();
        }

        /// <summary>
        /// Supplies and stores the unbound periodic-cost columns. The row comes from
        /// ListSourceRowIndex, and column positions 0 to 3 map to Description, Period, Duration and
        /// Amount, so the designer's column order must follow this mapping.
        /// </summary>
        private void gridViewPeriodic_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            PeriodicCost pc = (PeriodicCost)Project.Economic.MaintenancePeriodic[e.ListSourceRowIndex];
            switch (e.Column.AbsoluteIndex)
            {
                case 0:
                    if (e.IsGetData) e.Value = pc.Description;
                    else pc.Description = (string)e.Value;
                    break;
                case 1:
                    if (e.IsGetData) e.Value = pc.Period;
                    else pc.Period = (int)e.Value;
                    break;
                case 2:
                    if (e.IsGetData) e.Value = pc.Duration;
                    else pc.Duration = (int)e.Value;
                    break;
                case 3:
                    if (e.IsGetData) e.Value = pc.Amount;
                    else pc.Amount = double.Parse(e.Value.ToString());
                    break;
            }
            // Results are redrawn only after a write, not when the grid reads a value.
            if (e.IsSetData) OutputEconomicResult();
        }

        private void simpleButtonAddPeriodic_Click(object sender, EventArgs e)
        {
            // Appends a cost with default values; adding a row does not recompute the results.
            Project.Economic.MaintenancePeriodic.Add(new PeriodicCost());
            gridControlPeriodicCost.RefreshDataSource();
        }

        private void simpleButtonRemovePeriodic_Click(object sender, EventArgs e)
        {
            // RowCount above 0 guards the removal.
            if (gridViewPeriodic.RowCount > 0)
            {
                int index = gridViewPeriodic.GetSelectedRows()[0];
                // The selected row handle is converted to a list index because the grid's row
                // order can differ from the list's. A negative index is ignored.
                index = gridViewPeriodic.GetDataSourceRowIndex(index);
                if (index >= 0)
                {
                    PeriodicCost pc = (PeriodicCost)Project.Economic.MaintenancePeriodic[index];
                    // The cost is removed only after the user confirms in a dialog that shows its
                    // description.
                    if (Windows.MessageWin.Confirm(Messages.QUESTION_RemoveCost, pc.Description))
                    {
                        Project.Economic.MaintenancePeriodic.RemoveAt(index);
                        gridControlPeriodicCost.RefreshDataSource();
                    }
                }
            }
        }

        /// <summary>
        /// Same scheme as the periodic grid, with positions 0 to 2 mapped to Description, Year and
        /// Amount of the fixed-cost list.
        /// </summary>
        private void gridViewFix_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            FixCost fc = (FixCost)Project.Economic.MaintenanceFix[e.ListSourceRowIndex];
            switch (e.Column.AbsoluteIndex)
            {
                case 0:
                    if (e.IsGetData) e.Value = fc.Description;
                    else fc.Description = (string)e.Value;
                    break;
                case 1:
                    if (e.IsGetData) e.Value = fc.Year;
                    else fc.Year = (int)e.Value;
                    break;
                case 2:
                    if (e.IsGetData) e.Value = fc.Amount;
                    else fc.Amount = double.Parse(e.Value.ToString());
                    break;
            }
            if (e.IsSetData) OutputEconomicResult();
        }

        private void simpleButtonAddFix_Click(object sender, EventArgs e)
        {
            // Appends a default fixed cost and reloads the grid; results are not recomputed here.
            Project.Economic.MaintenanceFix.Add(new FixCost());
            gridControlFixCost.RefreshDataSource();
        }

        /// <summary>
        /// Removal follows the periodic-cost handler: it converts the row handle to a list index,
        /// skips a negative index and removes only after confirmation.
        /// </summary>
        private void simpleButtonRemoveFix_Click(object sender, EventArgs e)
        {
            if (gridViewFix.RowCount > 0)
            {
                int index = gridViewFix.GetSelectedRows()[0];
                index = gridViewFix.GetDataSourceRowIndex(index);
                if (index >= 0)
                {
                    FixCost fc = (FixCost)Project.Economic.MaintenanceFix[index];
                    if (Windows.MessageWin.Confirm(Messages.QUESTION_RemoveCost, fc.Description))
                    {
                        Project.Economic.MaintenanceFix.RemoveAt(index);
                        gridControlFixCost.RefreshDataSource();
                    }
                }
            }
        }
        #endregion

        #region Funzioni pagina Tasse
        /// <summary>
        /// The sale check box label depends on the contract. Each tax-subject option is enabled
        /// according to EconomicCalculation.CompatibilitySubject, given the option's string value,
        /// the power and the contract.
        /// </summary>
        private void UpdateTax()
        {
            checkEditOnSale.Text = Project.Economic.SaleContract == NetContract.Sales ? Messages.TEXT_TaxOnSales : Messages.TEXT_TaxOnMeetering;
            /// Abilita o disabilita la selezione dei soggetti fiscali
            foreach (DevExpress.XtraEditors.Controls.RadioGroupItem rgit in radioGroupTaxSubject.Properties.Items)
                rgit.Enabled = EconomicCalculation.CompatibilitySubject((string)rgit.Value, Project.Economic.Power, Project.Economic.SaleContract);

            // The separate-site option is enabled only when the responsible subject value is
            // exactly "9.2".
            checkEditTaxSeparateSite.Enabled = Project.Economic.TaxResponsibleSubject == "9.2";

            // Passing false refreshes the control states and values without resetting the tax
            // parameters.
            UpdateTaxSettings(false);
        }

        /// <summary>
        /// Notifica il cambiamento dei parametri di tassazione
        /// a seguito del cambio del soggetto fiscale.
        /// </summary>
        /// <param name="setParams">se vero aggiorna anche i parametri, diversamente modifica solo lo stato dei controlli</param>
        private void UpdateTaxSettings(bool setParams)
        {
            // The calculation object is used only when setParams is true.
            PVEconomicCalculation calc = new PVEconomicCalculation(Project);

            /// Stati controlli aggiornati relativamente alla responsabilità fiscale
            bool st = Project.Economic.TaxResponsibleSubject.Trim() == "";
            comboBoxEditTypeTax.Properties.ReadOnly = !st;
            comboBoxEditOnIncentive.Properties.ReadOnly = !st;
            checkEditOnSale.Properties.ReadOnly = !st;
            checkEditDepreciationCheck.Properties.ReadOnly = !st;

            // Parameters are written before the editors are reloaded below, so the editors show
            // the new values.
            if (setParams)
                calc.SetTaxParameters();

            /// Combo box forma di soggetto d'imposta
            comboBoxEditTypeTax.Properties.Items.Clear();
            // Only the first two TypeTax values are offered.
            comboBoxEditTypeTax.Properties.Items.Add(Enum.GetValues(typeof(TypeTax)).GetValue(0));
            comboBoxEditTypeTax.Properties.Items.Add(Enum.GetValues(typeof(TypeTax)).GetValue(1));
            string str = Project.Economic.TaxType.ToString();
            int ind = -1;
            // Finds the stored tax type among those two values by name. Example: a stored type
            // equal to the second value gives index 1. A type outside the first two leaves -1, so
            // nothing is selected.
            for (int i = 0; i < 2; i++)
            {
                if (str == Enum.GetValues(typeof(TypeTax)).GetValue(i).ToString())
                    ind = i;
            }
            comboBoxEditTypeTax.SelectedIndex = ind;    // Forma di soggetto d'imposta
            if (!Project.Economic.TaxOnIncentive)
                comboBoxEditOnIncentive.SelectedIndex = 0;
            else
            {
                if (Project.Economic.TaxIncentiveOnEnergyPut)
                    comboBoxEditOnIncentive.SelectedIndex = 2;
                else
                    comboBoxEditOnIncentive.SelectedIndex = 1;
            }
            // These controls are set again from the model so that they reflect any values just
            // written by SetTaxParameters.
            checkEditOnSale.Checked = Project.Economic.TaxOnSale;
            checkEditIrapSubject.Checked = Project.Economic.TaxIrapSubject;
            checkEditDepreciationCheck.Checked = Project.Economic.TaxDepreciationCheck;

            textEditDepreciationSys.EditValue = Project.Economic.TaxDepreciationSystem;
            textEditDepreciation.EditValue = Project.Economic.TaxDepreciation;

        }
        #endregion
    }
}
