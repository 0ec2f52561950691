/*
 * Builds a per-year economic table as a grid of formatted strings, with one record per year of the
 * evaluation period and one row per value id. New picks a maker class from the project's current
 * incentive regime, and that class's InsertRecords decides which rows exist and in what order.
 * MakeTable creates empty year records and the parallel label and id lists, and UpdateTable
 * refreshes the project's economic data and fills every cell through CalcRecord, which asks
 * PVEconomicCalculation for the figure. Callers then read cells by 0-based year index and by row
 * index or id. The order MakeTable, then UpdateTable, then the readers is required, because before
 * MakeTable there are no years or rows and before UpdateTable the records hold no values.
 */
using System;
using System.Collections;

using TalsaFen.Solar.Application;

namespace TalsaFen.SolarApplication.Application
{
    /// <summary>
    /// Builds the per-year economic table. Subclasses choose which rows appear by overriding
    /// InsertRecords. Rows are identified by the TABROW ids, which also key the values in each
    /// RecordEconomicTable.
    /// </summary>
    public class EconomicTableMaker
    {
        #region Constants
        
        /// <summary>
        /// Each id is both the row identifier and the key under which a RecordEconomicTable stores
        /// that row's value, and ids are matched with string equality, so changing a value here
        /// changes the stored key for every maker.
        /// </summary>
        public const String TABROW_Year                = "Year";
        public const String TABROW_YearProduction      = "YearProduction";
        public const String TABROW_YearToNet           = "YearToNet";
        public const String TABROW_YearWearOut         = "YearWearOut";
        public const String TABROW_YearSelfConsuming   = "YearSelfConsuming";
        public const String TABROW_YearFromNet         = "YearFromNet";
        public const String TABROW_GlobalProfit        = "YearGlobalProfit";
        public const String TABROW_ProductionProfit        = "YearIncentiveProductionProfit";
        public const String TABROW_ToNetProfit 	   = "YearIncentiveToNetProfit";
        public const String TABROW_SelfConsumingProfit = "YearIncentiveSelfConsumingProfit";
        public const String TABROW_ExchangeProfit      = "YearExchangeProfit";
        public const String TABROW_ExchangeSurplus     = "YearExchangeSurplus";
        public const String TABROW_Incentive           = "YearIncentive";

        /// <summary>
        /// Cost, depreciation, financing, tax and cash-flow ids follow the energy and revenue ids,
        /// and the subclasses add them in this same order at the bottom of the table.
        /// </summary>
        public const String TABROW_EnergySaleTotal     = "YearEnergySaleTotal";
        public const String TABROW_EnergyCTRProfit     = "YearEnergyCTRProfit";
        public const String TABROW_EnergyCost          = "YearEnergyCost";
        public const String TABROW_EnergyCostSave      = "YearEnergySaveCost";
        public const String TABROW_MaintenanceCost     = "YearMaintenance";
        public const String TABROW_PickupCost          = "YearPickUpCost";
        public const String TABROW_Sinking             = "YearSinking";
        public const String TABROW_Financing           = "YearFinancing";
        public const String TABROW_FinancingCapital    = "YearFinancingCapital";
        public const String TABROW_FinancingInterest   = "YearFinancingInterest";
        public const String TABROW_GrossProfit         = "YearGrossProfit";
        public const String TABROW_TaxTotal            = "YearTaxTotal";
        public const String TABROW_TaxableIRPEF_IRES   = "YearTaxableIRPEF_IRES";
        public const String TABROW_TaxIRPEF_IRES       = "YearTaxIRPEF_IRES";
        public const String TABROW_TaxableIRAP         = "YearTaxableIRAP";
        public const String TABROW_TaxIRAP             = "YearTaxIRAP";
        public const String TABROW_NetProfit           = "YearNetProfit";
        public const String TABROW_CashFlow            = "YearCashFlow";
        public const String TABROW_CashFlowCum         = "YearCashFlowCum";
        public const String TABROW_VAN                 = "YearVAN";
       
        #endregion Constants

        /// <summary>
        /// Project is read again each time a label is requested, for the credit-management flag and
        /// the current incentive regime, so labels follow the project's state at call time.
        /// </summary>
        private   PVProject               Project;
        /// <summary>
        /// Data is taken from project.Economic once in the constructor, and it is protected so that
        /// subclasses can read the sale contract while choosing rows.
        /// </summary>
        protected EconomicData            Data;
        /// <summary>
        /// One calculation object per maker, built from the same project, and every numeric cell
        /// goes through it.
        /// </summary>
        private   PVEconomicCalculation   calc;
    
        /// <summary>
        /// recordTable holds one RecordEconomicTable per year, with index 0 holding year 1.
        /// rowsData holds display labels and rowsId the matching ids, and the two stay
        /// index-aligned because only AddRecord adds to them.
        /// </summary>
        private ArrayList                 recordTable = new ArrayList();
        private ArrayList                 rowsData    = new ArrayList();
        private ArrayList                 rowsId      = new ArrayList();

        /// <summary>
        /// The constructor dereferences project straight away, so a null project throws here
        /// instead of later.
        /// </summary>
        public EconomicTableMaker(PVProject project)
        {
            Project = project;
            Data    = project.Economic;
            calc    = new PVEconomicCalculation(Project);
        }
        /// <summary>
        /// Chooses the row set from the current incentive regime. Any other regime gets the base
        /// maker, whose InsertRecords adds no rows, so the table has years but no fields.
        /// </summary>
        public static EconomicTableMaker New(PVProject p)
        {
            EconomicTableMaker maker;
            // The regime is read only once, here. A maker keeps the row set it was built for, so a
            // new maker from New is needed after the regime changes.
            if (p.Incentives.CurIncDM == IncentivesDM.DM_2011)
            {
                maker = new EconomicTableMaker_DM2011(p);
            }
            else if (p.Incentives.CurIncDM == IncentivesDM.DM_2012)
            {
                maker = new EconomicTableMaker_DM2012(p);
            }
            else if (p.Incentives.CurIncDM == IncentivesDM.NONE)
            {
                maker = new EconomicTableMaker_NONE(p);
            }
            else
            {
                
                // Any regime value other than the three handled above lands here, giving a table
                // with year records but NFields equal to 0.
                maker = new EconomicTableMaker(p);
            }
            return maker;
        }

        /// <summary>
        /// Maps a row id to its display label, and an unknown id gives an empty label. Two labels
        /// depend on project state. The residual-exchange label follows CreditManagement, and the
        /// to-net and self-consuming labels differ when there is no incentive regime.
        /// </summary>
        public virtual String GetRowIndicatorText(String id)
        {
            // The empty default is what an unknown id or a different string value returns.
            String text = "";

            if (id == TABROW_Year)
            {
                text = Messages.TEXT_Year;
            }
            else if (id == TABROW_YearProduction)
            {
                text = Messages.TEXT_YearProduction;
            }
            else if (id == TABROW_YearToNet)
            {
                text = Messages.TEXT_EnergyToNet;
            }
            else if (id == TABROW_YearWearOut)
            {
                text = Messages.TEXT_YearWearOut;
            }
            else if (id == TABROW_YearSelfConsuming)
            {
                text = Messages.TEXT_SelfConsuming;
            }
            else if (id == TABROW_YearFromNet)
            {
                text = Messages.TEXT_EnergyFromNet;
            }
            else if (id == TABROW_GlobalProfit)
            {
                text = Messages.TEXT_GlobalProfit;
            }
            else if (id == TABROW_EnergyCTRProfit)
            {
                text = Messages.TEXT_EnergyCTRProfit;
            }
            else if (id == TABROW_ExchangeSurplus)
            {
                // When CreditManagement is true the surplus row reads as a residual paid off,
                // otherwise as a residual credit.
                if (Project.Economic.CreditManagement)
                    text = Messages.TEXT_ResidualPaidOff;
                else
                    text = Messages.TEXT_ResidualCredit;
            }
            else if (id == TABROW_Incentive)
            {
                text = Messages.TEXT_Incentive;
            }
            else if (id == TABROW_ToNetProfit)
            {
                // This checks the regime at call time, so under DM_2011 or DM_2012 the same id is
                // labelled with the plain profit text, and only under NONE with the incentive
                // text.
                if (Project.Incentives.CurIncDM == IncentivesDM.NONE)
                    text = Messages.TEXT_IncentiveToNetProfit;
                else
                    text = Messages.TEXT_OmniProfit;
            }
            else if (id == TABROW_SelfConsumingProfit)
            {
                if (Project.Incentives.CurIncDM == IncentivesDM.NONE)
                    text = Messages.TEXT_IncentiveSelfConsuming;
                else
                    text = Messages.TEXT_SelfConsumingProfit;
            }
            else if (id == TABROW_ProductionProfit)
            {
                text = Messages.TEXT_IncentiveProductionProfit;
            }
            else if (id == TABROW_EnergySaleTotal)
            {
                text = Messages.TEXT_EnergySaleTotal;
            }
            else if (id == TABROW_ExchangeProfit)
            {
                text = Messages.TEXT_ExchangeProfit;
            }
            else if (id == TABROW_EnergyCost)
            {
                text = Messages.TEXT_EnergyCost;
            }
            else if (id == TABROW_EnergyCostSave)
            {
                text = Messages.TEXT_EnergyCostSave;
            }
            else if (id == TABROW_MaintenanceCost)
            {
                text = Messages.TEXT_MaintenanceCost;
            }
            else if (id == TABROW_PickupCost)
            {
                text = Messages.TEXT_PickUpCost;
            }
            else if (id == TABROW_Financing)
            {
                text = Messages.TEXT_Financing;
            }
            else if (id == TABROW_FinancingCapital)
            {
                text = Messages.TEXT_FinancingCapital;
            }
            else if (id == TABROW_FinancingInterest)
            {
                text = Messages.TEXT_FinancingInterest;
            }
            else if (id == TABROW_NetProfit)
            {
                text = Messages.TEXT_NetProfit;
            }
            else if (id == TABROW_CashFlow)
            {
                text = Messages.TEXT_CashFlow;
            }
            else if (id == TABROW_VAN)
            {
                text = Messages.TEXT_VAN;
            }
            else if (id == TABROW_Sinking)
            {
                text = Messages.TEXT_Sinking;
            }
            else if (id == TABROW_GrossProfit)
            {
                text = Messages.TEXT_GrossProfit;
            }
            else if (id == TABROW_TaxTotal)
            {
                text = Messages.TEXT_TaxTotal;
            }
            else if (id == TABROW_TaxableIRPEF_IRES)
            {
                text = Messages.TEXT_TaxableIRPEF_IRES;
            }
            else if (id == TABROW_TaxIRPEF_IRES)
            {
                text = Messages.TEXT_TaxIRPEF_IRES;
            }
            else if (id == TABROW_TaxableIRAP)
            {
                text = Messages.TEXT_TaxableIRAP;
            }
            else if (id == TABROW_TaxIRAP)
            {
                text = Messages.TEXT_TaxIRAP;
            }
            else if (id == TABROW_CashFlowCum)
            {
                text = Messages.TEXT_CashFlowCum;
            }
            return text;
        }
        
        /// <summary>
        /// Computes one cell for a 1-based year. Years outside 1..NYears, or ids not listed here,
        /// give an empty string. Because NYears counts the rows built by MakeTable, this returns
        /// empty until MakeTable has run. All values use two decimals except energy cost, which
        /// uses three.
        /// </summary>
        public virtual String CalcRecord(String id, int year)
        {
            String record = "";
            // Years are 1-based here, so for a 20-year table year 0 and year 21 both give an empty
            // string. While recordTable is empty every year fails this test.
            if (year >= 1 && year <= NYears)
            {
                if (id == TABROW_Year)
                {
                    record = year.ToString();
                }
                else if (id == TABROW_YearProduction)
                {
                    // The n2 format uses the current culture, so under en-US 1234.5 becomes
                    // "1,234.50", with group separators and two decimals.
                    record = string.Format("{0:n2}", calc.EnergyProduction(year));
                }
                else if (id == TABROW_YearToNet)
                {
                    record = string.Format("{0:n2}", calc.EnergyToNet(year));
                }
                else if (id == TABROW_YearWearOut)
                {
                    record = string.Format("{0:n2}", calc.EnergyWearOut(year));
                }
                else if (id == TABROW_YearSelfConsuming)
                {
                    record = string.Format("{0:n2}", calc.EnergySelfConsuming(year));
                }
                else if (id == TABROW_YearFromNet)
                {
                    record = string.Format("{0:n2}", calc.EnergyFromNet(year));
                }
                else if (id == TABROW_GlobalProfit)
                {
                    record = string.Format("{0:n2}", calc.GlobalReturn(year));
                }
                else if (id == TABROW_ExchangeProfit)
                {
                    record = string.Format("{0:n2}", calc.ExchangeProfit(year));
                }
                else if (id == TABROW_ExchangeSurplus)
                {
                    record = string.Format("{0:n2}", calc.ExchangeSurplus(year));
                }
                else if (id == TABROW_Incentive)
                {
                    record = string.Format("{0:n2}", calc.EnergyIncentiveSales(year));
                }
                else if (id == TABROW_EnergySaleTotal)
                {
                    record = string.Format("{0:n2}", calc.EnergySaleProfit(year));
                }
                else if (id == TABROW_EnergyCTRProfit)
                {
                    record = string.Format("{0:n2}", calc.EnergyCTRProfit(year));
                }
                else if (id == TABROW_EnergyCost)
                {
                    // Energy cost is the only cell formatted with three decimals, so 0.2 is shown
                    // as "0.200".
                    record = string.Format("{0:n3}", calc.EnergyPurchaseCost(year));
                }
                else if (id == TABROW_EnergyCostSave)
                {
                    record = string.Format("{0:n2}", calc.SaveEnergyCost(year));
                }
                else if (id == TABROW_MaintenanceCost)
                {
                    record = string.Format("{0:n2}", calc.MaintenanceCost(year));
                }
                else if (id == TABROW_PickupCost)
                {
                    record = string.Format("{0:n2}", calc.PickupCost(year));
                }
                else if (id == TABROW_Sinking)
                {
                    record = string.Format("{0:n2}", calc.Sinking(year));
                }
                else if (id == TABROW_GrossProfit)
                {
                    record = string.Format("{0:n2}", calc.GrossProfit(year));
                }
                else if (id == TABROW_Financing)
                {
                    // unico valore calcolato assieme a capital e interest
                    if ( year <= Data.FinancingPeriod &&
                         Data.FinancingAmount > 0 && Data.InterestYear > 0)
                    {
                        // Unlike the other rows this value does not take the year, so every year
                        // inside the period shows the same installment.
                        record = string.Format("{0:n2}", calc.YearFinancing);
                    }
                }
                else if (id == TABROW_FinancingCapital)
                {
                    // Capital and interest use the same three conditions as the installment row.
                    // For example, with a FinancingPeriod of 10, year 11 gives an empty cell, and
                    // a zero amount or zero interest rate leaves every year empty.
                    if (year <= Data.FinancingPeriod &&
                         Data.FinancingAmount > 0 && Data.InterestYear > 0)
                    {
                        // The installment count is read from Project.Economic and not from Data,
                        // and the year is passed so the capital share can vary by year.
                        record = string.Format("{0:n2}", calc.FinancingCapitalYear(year, Project.Economic.FinancingNInstallment));
                    }
                }
                else if (id == TABROW_FinancingInterest)
                {
                    if (year <= Data.FinancingPeriod &&
                         Data.FinancingAmount > 0 && Data.InterestYear > 0)
                    {
                        record = string.Format("{0:n2}", calc.FinancingInterestYear(year,Project.Economic.FinancingNInstallment));
                    }
                }
                else if (id == TABROW_TaxTotal)
                {
                    // The total tax row comes from GlobalTax, while the separate IRPEF/IRES and
                    // IRAP rows below come from their own calculations.
                    record = string.Format("{0:n2}", calc.GlobalTax(year));
                }
                else if (id == TABROW_ProductionProfit)
                {
                    record = string.Format("{0:n2}", calc.EnergyProductionIncentiveSales(year));
                }
                else if (id == TABROW_ToNetProfit)
                {
                    record = string.Format("{0:n2}", calc.EnergyToNetIncentiveSales(year));
                }
                else if (id == TABROW_SelfConsumingProfit)
                {
                    record = string.Format("{0:n2}", calc.EnergySelfConsumingIncentiveSales(year));
                }
                else if (id == TABROW_TaxableIRPEF_IRES)
                {
                    record = string.Format("{0:n2}", calc.Taxable(year));
                }
                else if (id == TABROW_TaxIRPEF_IRES)
                {
                    record = string.Format("{0:n2}", calc.TaxIRPEF_IRES(year));
                }
                else if (id == TABROW_TaxableIRAP)
                {
                    record = string.Format("{0:n2}", calc.TaxableIRAP(year));
                }
                else if (id == TABROW_TaxIRAP)
                {
                    record = string.Format("{0:n2}", calc.TaxIRAP(year));
                }
                else if (id == TABROW_NetProfit)
                {
                    record = string.Format("{0:n2}", calc.NetProfit(year));
                }
                else if (id == TABROW_CashFlow)
                {
                    record = string.Format("{0:n2}", calc.CashFlow(year));
                }
                else if (id == TABROW_CashFlowCum)
                {
                    // The cumulative cash-flow row is filled from CashFlowIncrease, not from
                    // CashFlow.
                    record = string.Format("{0:n2}", calc.CashFlowIncrease(year));
                }
                else if (id == TABROW_VAN)
                {
                    record = string.Format("{0:n2}", calc.VAN(year));
                }
            }
            return record;
        }

        /// <summary>
        /// Row indexes are 0-based positions in the order InsertRecords added them. An index out of
        /// range gives an empty label.
        /// </summary>
        public String GetRowIndicatorText(int row)
        {
            String label = "";

            // NFields counts rowsData, and AddRecord keeps rowsId the same length, so this bound
            // also covers the rowsId lookup.
            if (row >= 0 && row < NFields)
            {
                // rowsId is an untyped ArrayList, so each entry has to be cast back to String.
                string id = (String)rowsId[row];
                label = GetRowIndicatorText(id);
            }

            return label;
        }

        /// <summary>
        /// Unlike CalcRecord, the year here is a 0-based index into the built table, so index 0
        /// holds year 1.
        /// </summary>
        public String GetData(int year, String idRecord)
        {
            String record = "";

            // Here the check is 0-based. For a 20-year table indexes 0 to 19 are valid, and index
            // 19 is year 20.
            if (year >= 0 && year < NYears)
            {
                RecordEconomicTable data = (RecordEconomicTable)recordTable[year];
                record = data.GetData(idRecord);
            }

            return record;
        }

        /// <summary>
        /// Combines both lookups. The row index is checked here and the year index inside the id
        /// overload, and either one out of range gives an empty string.
        /// </summary>
        public String GetData(int year, int row)
        {
            String record = "";

            if (row >= 0 && row < NFields)
            {
                string id = (String)rowsId[row];
                record = GetData(year, id);
            }

            return record;
        }

        /// <summary>
        /// Returns the id that sits at the same index as the label in rowsData, or an empty string
        /// when the row is out of range.
        /// </summary>
        public String GetIdByRow(int row)
        {
            String id = "";
            if (row >= 0 && row < NFields)
            {
                id = (String)rowsId[row];
            }
            return id;
        }

        /// <summary>
        /// Rebuilds one record per year of the evaluation period and the row list. The records hold
        /// no values until UpdateTable runs. A zero or negative evaluation period gives no years.
        /// The returned list holds the row labels, not the ids.
        /// </summary>
        public ArrayList MakeTable()
        {
            // Rebuilding drops all records and their values, so UpdateTable has to run again after
            // every MakeTable.
            recordTable.Clear();
            // An EvaluationPeriod of 20 gives records for years 1 through 20, each created with
            // its year number as text.
            for (int i = 1; i <= Data.EvaluationPeriod; i++)
            {
                recordTable.Add(new RecordEconomicTable(i.ToString()));
            }

            // Both lists are cleared before InsertRecords so that a rebuild does not append a
            // second copy of every row.
            rowsId.Clear();
            rowsData.Clear();
            InsertRecords();

            // The returned list is the same one the maker keeps, so it is the list NFields counts
            // and GetRowIndicatorText(int) indexes.
            return rowsData;
        }

        public int NFields
        {
            // This is the row count, taken from the label list.
            get { return rowsData.Count; }
        }
        
        public int NYears 
        {
            // This is the year count, which is 0 until MakeTable runs and then equals the
            // evaluation period used at that time.
            get {return recordTable.Count;}
        }

        public ArrayList TabYears
        {
            // Exposes the maker's own year records, and their contents are replaced by MakeTable
            // and filled by UpdateTable.
            get { return recordTable; }
        }

        #region Protected Methods

        /// <summary>
        /// Labels and ids are added together so that a row index means the same row in both lists.
        /// The euro symbol is replaced by its text form in the stored label.
        /// </summary>
        protected void AddRecord(String id)
        {
            String Txt;

            // Because GetRowIndicatorText is virtual and reads project state, the stored label
            // reflects the regime and credit setting at the moment MakeTable ran, not later.
            Txt = this.GetRowIndicatorText(id).Replace(Messages.TEXT_Euro, Messages.TEXT_EuroTxt);

            rowsData.Add(Txt);
            rowsId.Add(id);
        }

        /// <summary>
        /// Subclasses add rows here in display order, and that order sets the row indexes.
        /// </summary>
        protected virtual void InsertRecords()
        {
        }
        #endregion Protected Methods

        /// <summary>
        /// The economic data is refreshed first so that every cell is computed from current values.
        /// Then each year and row is filled by its id. Call MakeTable first, because with no
        /// records or rows nothing is filled.
        /// </summary>
        public void UpdateTable()
        {
            // The refresh must come before the loop, because every CalcRecord below reads Data and
            // the calculation for its values.
            Project.UpdateEconomicData(Data);

            for (int i = 1; i <= recordTable.Count; i++)
            {
                // The loop counts years from 1 for CalcRecord, while the list index is 0-based.
                RecordEconomicTable recordData = (RecordEconomicTable)recordTable[i - 1];

                // Each cell is recomputed for every year, so the work grows as years times rows.
                for (int j = 0; j < NFields; j++)
                {
                    // Despite its name, this variable holds the row id, which serves both as the
                    // CalcRecord selector and as the storage key.
                    String label = GetIdByRow(j);
                    // The key is the id, not the display label, and that is why GetData looks
                    // values up by id.
                    recordData.SetData(label, CalcRecord(label, i));
                }
            }
        }
    }

    //////////////////////////////////////////////////////////////////////////

    public class EconomicTableMaker_DM2011 : EconomicTableMaker
    {
        /// <summary>
        /// Adds nothing to construction, and only the row choice differs from the base maker.
        /// </summary>
        public EconomicTableMaker_DM2011(PVProject project) : base(project)
        {}

        /// <summary>
        /// This produces 28 rows with a sale contract (the pickup-cost row included) and 27 with
        /// any other contract, always with the year first and VAN last.
        /// </summary>
        protected override void InsertRecords()
        {
            AddRecord(TABROW_Year);
            AddRecord(TABROW_YearProduction);
            AddRecord(TABROW_YearToNet);
            AddRecord(TABROW_YearWearOut);
            AddRecord(TABROW_YearSelfConsuming);
            AddRecord(TABROW_YearFromNet);
            AddRecord(TABROW_GlobalProfit);
            AddRecord(TABROW_Incentive);
            // With a net purchase contract the sale total, CTR profit and pickup cost rows are
            // shown. Otherwise the exchange profit and surplus rows take their place.
            if (Data.SaleContract == NetContract.Sales)
            {
                AddRecord(TABROW_EnergySaleTotal);
            }
            else
            {
                AddRecord(TABROW_ExchangeProfit);
            }
            // The contract is tested a second time so that the first contract-dependent row (sale
            // total or exchange profit) comes before the second (CTR profit or surplus) at fixed
            // positions.
            if (Data.SaleContract == NetContract.Sales)
            {
                AddRecord(TABROW_EnergyCTRProfit);	
            }
            else
            {
                AddRecord(TABROW_ExchangeSurplus);
            }
            AddRecord(TABROW_EnergyCost);
            AddRecord(TABROW_EnergyCostSave);
            AddRecord(TABROW_MaintenanceCost);
            // The pickup-cost row exists only with a sale contract, which is why the row count,
            // and with it the index of every later row, shifts by one between contracts.
            if (Data.SaleContract == NetContract.Sales)
            {
               AddRecord(TABROW_PickupCost);
            }
            AddRecord(TABROW_Sinking);
            // The installment row, then capital, then interest. All three stay empty for years
            // outside the financing period.
            AddRecord(TABROW_Financing); 	//unico valore calcolato per capital e interest
            AddRecord(TABROW_FinancingCapital);
            AddRecord(TABROW_FinancingInterest);
            AddRecord(TABROW_GrossProfit);
            AddRecord(TABROW_TaxTotal);
            AddRecord(TABROW_TaxableIRPEF_IRES);
            AddRecord(TABROW_TaxIRPEF_IRES);
            AddRecord(TABROW_TaxableIRAP);
            AddRecord(TABROW_TaxIRAP);
            AddRecord(TABROW_NetProfit);
            AddRecord(TABROW_CashFlow);
            AddRecord(TABROW_CashFlowCum);
            AddRecord(TABROW_VAN);
        }
    }
    public class EconomicTableMaker_DM2012 : EconomicTableMaker
    {
        /// <summary>
        /// Adds nothing to construction, and only the row choice differs.
        /// </summary>
        public EconomicTableMaker_DM2012(PVProject project)
            : base(project)
        { }

        /// <summary>
        /// This regime shows to-net and self-consuming profit rows instead of a single incentive
        /// row, and no rows that depend on the sale contract.
        /// </summary>
        protected override void InsertRecords()
        {
            // This regime always gives 26 rows, whatever the contract.
            AddRecord(TABROW_Year);
            AddRecord(TABROW_YearProduction);
            AddRecord(TABROW_YearToNet);
            AddRecord(TABROW_YearWearOut);
            AddRecord(TABROW_YearSelfConsuming);
            AddRecord(TABROW_YearFromNet);
            AddRecord(TABROW_GlobalProfit);
            // Since the regime here is not NONE, this row is labelled with the plain profit text
            // and not the incentive text.
            AddRecord(TABROW_ToNetProfit);
            AddRecord(TABROW_SelfConsumingProfit);
            AddRecord(TABROW_EnergyCost);
            AddRecord(TABROW_EnergyCostSave);
            AddRecord(TABROW_MaintenanceCost);
            AddRecord(TABROW_Sinking);
            AddRecord(TABROW_Financing); 	//unico valore calcolato per capital e interest
            AddRecord(TABROW_FinancingCapital);
            AddRecord(TABROW_FinancingInterest);
            AddRecord(TABROW_GrossProfit);
            AddRecord(TABROW_TaxTotal);
            AddRecord(TABROW_TaxableIRPEF_IRES);
            AddRecord(TABROW_TaxIRPEF_IRES);
            AddRecord(TABROW_TaxableIRAP);
            AddRecord(TABROW_TaxIRAP);
            AddRecord(TABROW_NetProfit);
            AddRecord(TABROW_CashFlow);
            AddRecord(TABROW_CashFlowCum);
            AddRecord(TABROW_VAN);
        }
    }

    public class EconomicTableMaker_NONE : EconomicTableMaker
    {
        /// <summary>
        /// Adds nothing to construction, and only the row choice differs.
        /// </summary>
        public EconomicTableMaker_NONE(PVProject project) : base(project)
        { }

        protected override void InsertRecords()
        {
            // Both contract cases give 28 rows here, because exactly one contract-dependent row is
            // added and there is no pickup-cost row.
            AddRecord(TABROW_Year);
            AddRecord(TABROW_YearProduction);
            AddRecord(TABROW_YearToNet);
            AddRecord(TABROW_YearWearOut);
            AddRecord(TABROW_YearSelfConsuming);
            AddRecord(TABROW_YearFromNet);
            AddRecord(TABROW_GlobalProfit);
            // With no incentive regime, production, to-net and self-consuming incentive rows all
            // appear. Only the sale total or exchange profit row depends on the contract.
            AddRecord(TABROW_ProductionProfit);
            // Under this regime the to-net and self-consuming ids take their incentive labels from
            // GetRowIndicatorText.
            AddRecord(TABROW_ToNetProfit);
            AddRecord(TABROW_SelfConsumingProfit);
            // Unlike the DM_2011 maker, there is no second contract test here, so neither the CTR
            // profit row nor the surplus row ever appears.
            if (Data.SaleContract == NetContract.Sales)
            {
                AddRecord(TABROW_EnergySaleTotal);
            }
            else
            {
                AddRecord(TABROW_ExchangeProfit);
            }
            AddRecord(TABROW_EnergyCost);
            AddRecord(TABROW_EnergyCostSave);
            AddRecord(TABROW_MaintenanceCost);
            // From depreciation to VAN the rows match the other two makers one for one, in the
            // same order.
            AddRecord(TABROW_Sinking);
            AddRecord(TABROW_Financing); 	//unico valore calcolato per capital e interest
            AddRecord(TABROW_FinancingCapital);
            AddRecord(TABROW_FinancingInterest);
            AddRecord(TABROW_GrossProfit);
            AddRecord(TABROW_TaxTotal);
            AddRecord(TABROW_TaxableIRPEF_IRES);
            AddRecord(TABROW_TaxIRPEF_IRES);
            AddRecord(TABROW_TaxableIRAP);
            AddRecord(TABROW_TaxIRAP);
            AddRecord(TABROW_NetProfit);
            AddRecord(TABROW_CashFlow);
            AddRecord(TABROW_CashFlowCum);
            AddRecord(TABROW_VAN);
        }
    }
}
