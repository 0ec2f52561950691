/*
 * Computes the yearly energy balance, costs, taxes, loan schedule and investment indicators of a
 * photovoltaic system from one shared EconomicData instance. Year-indexed methods begin at year 1
 * and return 0 for year 0 or less. Energy figures (production, self-consumption, exchange with the
 * grid) feed the revenue methods. Those feed GrossProfit, NetProfit and CashFlow, and these in
 * turn feed VAN, CashFlowIncrease and ReturnPeriod. Every result is recomputed on each call from
 * the current Data, so changing a field of Data changes all later results. SetTaxParameters writes
 * tax flags into Data that the tax methods then read, so it must run before them.
 */
namespace TalsaFen.Solar.Application
{
    public class EconomicCalculation
    {
        /// <summary>
        /// Shared input for every calculation. Nothing is cached, so each method reads its current
        /// values on every call.
        /// </summary>
        private EconomicData ecoData;

        public EconomicCalculation(EconomicData data) { Data = data; }

        public EconomicData Data
        {
            get { return ecoData; }
            set { ecoData = value; }
        }

        /// <summary>
        /// Yearly production falls by EnergyRiduction percent per year, compounded from year 1. For
        /// example, 1000 with 1% gives 1000 in year 1 and 1000 × 0.99² = 980.1 in year 3.
        /// </summary>
        public double EnergyProduction(int year)
        {
            double val = 0.0;
            if (year > 0)
            {
                val = ecoData.EnergyProduction * System.Math.Pow(1 - (ecoData.EnergyRiduction / 100.0), year - 1);
            }
            return val;
        }

        /// <summary>
        /// The self-consumed share is EnergySelfConsuming percent of that year's production. It
        /// grows by EnergyWearOutInc percent per year and is capped at production, so EnergyToNet
        /// never goes below zero.
        /// </summary>
        public double EnergySelfConsuming(int years)
        {
            double val = 0.0;
            if (years > 0)
            {
                double prod = EnergyProduction(years);
                val = prod * ecoData.EnergySelfConsuming / 100.0 * System.Math.Pow(1 + (ecoData.EnergyWearOutInc / 100.0), years - 1);
                if (val > prod) { val = prod; }
            }
            return val;
        }

        /// <summary>
        /// Site consumption starts at EnergyWearOut and compounds by EnergyWearOutInc percent per
        /// year. It uses the same growth rate as the self-consumed share.
        /// </summary>
        public double EnergyWearOut(int years)
        {
            double val = 0.0;
            if (years > 0)
            {
                val = ecoData.EnergyWearOut * System.Math.Pow(1 + ecoData.EnergyWearOutInc / 100.0, years - 1);
            }
            return val;
        }
        /// <summary>
        /// Energy fed into the grid is whatever was produced but not consumed on site.
        /// </summary>
        public double EnergyToNet(int years)
        {
            return EnergyProduction(years) - EnergySelfConsuming(years);
        }
        /// <summary>
        /// Energy drawn from the grid is site consumption not covered by self-consumption.
        /// </summary>
        public double EnergyFromNet(int years)
        {
            return EnergyWearOut(years) - EnergySelfConsuming(years);
        }

        /// <summary>
        /// Grid connection cost is a fixed technical fee chosen by power band plus a
        /// power-dependent part. That part takes the cheaper of two formulas, one driven by
        /// CabDistanceMB and one by CabDistanceAM. It is 0 unless the power and distance conditions
        /// all hold.
        /// </summary>
        public double NetLinkCost
        {
            get
            {
                double value = 0.0;
                if ((ecoData.Power > 0) && (ecoData.CabDistanceMB > 0) && ((ecoData.NetLinkCostRate)) && (ecoData.CabDistanceAM > 0))
                {
                    double coefTecn = 0.0;
                    // Bands are upper-inclusive. For example, power 50 still gets 100 and power
                    // 50.1 gets 200.
                    if (ecoData.Power <= 50) { coefTecn = 100.0; }
                    else if (ecoData.Power <= 100) { coefTecn = 200.0; }
                    else if (ecoData.Power <= 500) { coefTecn = 500.0; }
                    else if (ecoData.Power <= 1000) { coefTecn = 1500.0; }
                    else { coefTecn = 2500.0; }

                    double costPot = 0.0;
                    // Only the power above PowerSupply is charged, and it is clamped at zero.
                    double potFuori = System.Math.Max(ecoData.Power - ecoData.PowerSupply, 0.0); ;
                    // Example: surplus power 20, CabDistanceMB 2 and CabDistanceAM 3. The first
                    // formula gives 35×20 + 90×20×2 + 100 = 4400 and the second gives 4×20 +
                    // 7.5×20×3 + 6000 = 6530. The cost is 4400, plus 100 for the band, which makes
                    // 4500.
                    costPot = System.Math.Min((35 * potFuori) + ((90 * potFuori) * (double)ecoData.CabDistanceMB) + 100, ((4 * potFuori) + ((7.5 * potFuori) * (double)ecoData.CabDistanceAM)) + 6000);

                    value = coefTecn + costPot;
                }
                return value;
            }
        }

        /// <summary>
        /// The yearly maintenance base is a percentage of GlobalCost, so it includes the connection
        /// cost. Fixed items are added only in their exact Year, and periodic items only while
        /// years is within their Duration. The total is then compounded by ISTATIndex from year 1.
        /// </summary>
        public double MaintenanceCost(int years)
        {
            double value = 0.0;
            if (years > 0)
            {
                value = GlobalCost * ecoData.MaintenanceSystemPerc / 100.0;
                foreach (FixCost fc in ecoData.MaintenanceFix)
                {
                    if (fc.Year == years) { value += fc.Amount; }
                }
                foreach (PeriodicCost pc in ecoData.MaintenancePeriodic)
                {
                    if (pc.Duration >= years)
                    {
                        if (System.Math.Truncate((double)(years / pc.Period)) == (years / pc.Period)) { value += pc.Amount; }
                    }
                }
                value *= System.Math.Pow((1.0 + (ecoData.ISTATIndex / 100.0)), years - 1);
            }
            return value;
        }

        /// <summary>
        /// The component costs below are charged only when this returns them, which happens under
        /// Sales only.
        /// </summary>
        public double PickupCost(int year)
        {
            // Pickup costs apply only under Sales, and are 0 under Metering.
            if (ecoData.SaleContract == NetContract.Sales)
            { return MeasurementCost(year) + TransmissionCost(year) + AdminCost(year); }
            return 0.0;
        }
        /// <summary>
        /// Applies only from 50 of power upward. NetTypeBt chooses between the two measurement
        /// components.
        /// </summary>
        public double MeasurementCost(int year)
        {
            double cost = 0.0;
            if (ecoData.Power >= 50.0)
            {
                if (ecoData.NetTypeBt) { cost = ecoData.MeasureComponentBT; }
                else { cost = ecoData.MeasureComponentMT; }
            }
            return cost;
        }
        public double TransmissionCost(int year)
        {
            return EnergyToNet(year) * ecoData.TransComponent;
        }
        /// <summary>
        /// The percentage charge on sale revenue is capped at MaxAdminCost.
        /// </summary>
        public double AdminCost(int year)
        {
            return System.Math.Min(EnergySaleProfit(year) * ecoData.AdminCost / 100.0, ecoData.MaxAdminCost);
        }

        /// <summary>
        /// The investment base used for maintenance, depreciation, VAN and payback is the system
        /// cost plus the grid connection cost.
        /// </summary>
        public double GlobalCost { get { return ecoData.SystemCost + NetLinkCost; } }
        /// <summary>
        /// Yearly revenue is incentives plus energy income. Under Sales that income is sale revenue
        /// plus the CTR component. Under Metering it is the exchange value plus the credited
        /// surplus.
        /// </summary>
        public double GlobalReturn(int years)
        {
            double val = 0.0;
            if (years > 0)
            {
                double Shortage = 0.0;
                if (ecoData.SaleContract == NetContract.Sales)
                {
                    Shortage = EnergySaleProfit(years) + EnergyCTRProfit(years);
                }
                else
                {
                    Shortage = ExchangeProfit(years);
                    // With CreditManagement the surplus is credited in the year it arises.
                    // Otherwise last year's surplus is credited, so year 1 gets none.
                    if (ecoData.CreditManagement)
                    {
                        Shortage += ExchangeSurplus(years);
                    }
                    else if (years > 1)
                    {
                        Shortage += ExchangeSurplus(years - 1);
                    }
                }

                val = EnergyIncentiveSales(years) + Shortage;
            }
            return val;
        }
        /// <summary>
        /// Sale revenue prices energy fed to the grid. Under Sales, when OptionSalesRate is 0, the
        /// price is tiered through SalesRate bands and any energy beyond the last band is paid at
        /// ZonalPrice. Other options pay everything at the inflated ZonalPrice. The BT or MT uplift
        /// is applied at the end.
        /// </summary>
        public double EnergySaleProfit(int year)
        {
            double val = 0.0;
            if (year > 0)
            {
                if (ecoData.SaleContract == NetContract.Sales)
                {
                    double pEne = EnergyToNet(year);
                    double pPrc = 0.0;
                    if (ecoData.OptionSalesRate == 0)
                    {
                        double pEneRes = pEne;
                        // Bands are consumed in list order, each covering its width. Example:
                        // bands 0–100 at 0.1 and 100–300 at 0.08, year 1, 250 kWh: 100×0.1 +
                        // 150×0.08 = 22. At 400 kWh it is 10 + 16, and the last 100 kWh go at
                        // ZonalPrice.
                        foreach (EnergySalesRateBand esr in ecoData.SalesRate)
                        {
                            // Band rates are inflated yearly by DevaluationEnergyIndex. The
                            // leftover energy at ZonalPrice is not inflated in this branch.
                            double pEneFin = esr.Rate * System.Math.Pow(1.0 + ecoData.DevaluationEnergyIndex / 100.0, year - 1);
                            if (pEneRes > (esr.EnergyYeldTo - esr.EnergyYeldFrom))
                            {
                                pPrc += (esr.EnergyYeldTo - esr.EnergyYeldFrom) * pEneFin;
                                pEneRes -= (esr.EnergyYeldTo - esr.EnergyYeldFrom);
                            }
                            else
                            {
                                pPrc += pEneRes * pEneFin;
                                pEneRes = 0.0;
                                break;
                            }
                        }
                        if (pEneRes > 0)
                        {
                            pPrc += pEneRes * ecoData.ZonalPrice;
                        }
                    }
                    else
                    {
                        pPrc = pEne * ecoData.ZonalPrice * (System.Math.Pow(1.0 + ecoData.DevaluationEnergyIndex / 100.0, year - 1));
                    }
                    if (ecoData.NetTypeBt) { pPrc *= (1.0 + ecoData.EnergyIncreaseBT / 100.0); }
                    else { pPrc *= (1.0 + ecoData.EnergyIncreaseMT / 100.0); }
                    val = pPrc;
                }
            }
            return val;
        }
        /// <summary>
        /// Computes the exchange under Metering. CEI values energy fed to the grid at the inflated
        /// zonal price, and OE values energy drawn from the grid at the purchase price. The
        /// returned value is the smaller of the two, the surplus is how far CEI exceeds OE, and ex
        /// is the smaller energy quantity. In any other case, all outputs and the result are 0.
        /// </summary>
        private double CalcExchangeProfit(int year, out double cei, out double oe, out double ex, out double surplus)
        {
            double surplusAmbito = 0;
            cei = 0;
            oe = 0;
            ex = 0;
            surplus = 0;
            if ((year > 0) && (ecoData.SaleContract == NetContract.Metering))
            {
                double val = 0.0;
                double EneToNet = EnergyToNet(year);
                double EneFromNet = EnergyFromNet(year);
                ex = System.Math.Min(EneToNet, EneFromNet);
                double CEI = EneToNet * ecoData.ZonalPrice * (System.Math.Pow(1.0 + ecoData.DevaluationEnergyIndex / 100.0, year - 1));
                double OE = EneFromNet * EnergyPurchaseCost(year);
                surplus = System.Math.Max(CEI - OE, 0);
                val = System.Math.Min(CEI, OE);
                cei = CEI;
                oe = OE;
                return val;
            }
            return surplusAmbito;
        }
        /// <summary>
        /// The exchange value is the smaller of the two money amounts plus a service value per unit
        /// of exchanged energy.
        /// </summary>
        public double ExchangeProfit(int year)
        {
            double val = 0.0;
            if ((year > 0) && (ecoData.SaleContract == NetContract.Metering))
            {
                double cei, oe, ex, surplus;
                double surplusAmbito = CalcExchangeProfit(year, out cei, out oe, out ex, out surplus);
                double surplusResidual = ecoData.ValueServiceExchange * ex;
                val = surplusAmbito + surplusResidual;
            }
            return val;
        }
        /// <summary>
        /// Only the surplus output is kept. The other outputs share one discarded variable.
        /// </summary>
        public double ExchangeSurplus(int year)
        {
            double surplus, dummie;
            CalcExchangeProfit(year, out dummie, out dummie, out dummie, out surplus);
            return surplus;
        }

        /// <summary>
        /// The CTR component is paid on all energy fed to the grid and raised by the BT or MT
        /// percentage. Callers add it only under Sales.
        /// </summary>
        public double EnergyCTRProfit(int year)
        {
            double value = 0.0;
            if (year > 0)
            {
                double encre = 0.0;
                if (ecoData.NetTypeBt) { encre = ecoData.CTRIncreaseBT / 100.0; }
                else { encre = ecoData.CTRIncreaseMT / 100.0; }

                value = EnergyToNet(year) * ecoData.CTRComponent * (1.0 + encre);
            }
            return value;
        }
        /// <summary>
        /// Incentives are paid only for years 1 through IncentivePeriod. They are the sum of the
        /// production, grid-feed and self-consumption incentives, and each part is skipped when its
        /// rate is 0.
        /// </summary>
        public double EnergyIncentiveSales(int years)
        {
            double val = 0.0;
            if ((years > 0) && (years <= ecoData.IncentivePeriod))
            {
                val = EnergyProductionIncentiveSales(years) + EnergyToNetIncentiveSales(years) + EnergySelfConsumingIncentiveSales(years);
            }
            return val;
        }
        public double EnergyProductionIncentiveSales(int years)
        {
            double val = 0.0;
            if ((ecoData.EnergyIncentive != 0.0) && (years > 0) && (years <= ecoData.IncentivePeriod))
            {
                val = ecoData.EnergyIncentive * EnergyProduction(years);
            }
            return val;
        }
        public double EnergyToNetIncentiveSales(int years)
        {
            double val = 0.0;
            if ((ecoData.EnergyIncentiveToNet != 0.0) && (years > 0) && (years <= ecoData.IncentivePeriod))
            {
                val = ecoData.EnergyIncentiveToNet * EnergyToNet(years);
            }
            return val;
        }
        public double EnergySelfConsumingIncentiveSales(int years)
        {
            double val = 0.0;
            if ((ecoData.EnergyIncentiveSelfConsuming != 0.0) && (years > 0) && (years <= ecoData.IncentivePeriod))
            {
                val = ecoData.EnergyIncentiveSelfConsuming * EnergySelfConsuming(years);
            }
            return val;
        }

        /// <summary>
        /// The saving from self-consumption is the self-consumed energy valued at that year's
        /// purchase price.
        /// </summary>
        public double SaveEnergyCost(int years)
        {
            double val = 0.0;
            if (years > 0)
            {
                val = EnergyPurchaseCost(years) * EnergySelfConsuming(years);
            }
            return val;
        }

        /// <summary>
        /// A blank subject, or a Metering contract, is always compatible. Under Sales only the
        /// codes 9.2, 9.3 and 9.6 pass.
        /// </summary>
        public static bool CompatibilitySubject(string subject, double power, NetContract contract)
        {
            bool val = true;
            if (subject.Trim() != "")
            {
                if (contract == NetContract.Metering)
                {
                    val = true;
                }
                else
                {
                    val = ((subject == "9.2") || ((subject == "9.3") || (subject == "9.6")));
                }
            }
            return val;
        }
        /// <summary>
        /// Overwrites the tax flags in Data according to TaxResponsibleSubject, so it must run
        /// before Taxable and the tax methods. An unlisted code changes nothing. Branches that do
        /// not set TaxIncentiveOnEnergyPut or TaxDepreciationSystem leave their earlier values in
        /// place.
        /// </summary>
        public void SetTaxParameters()
        {
            if (ecoData.TaxResponsibleSubject == "9.1")
            {
                ecoData.TaxOnIncentive = false;
                ecoData.TaxOnSale = false;
                ecoData.TaxDepreciationCheck = false;
                ecoData.TaxIrapSubject = false;
                ecoData.TaxType = TypeTax.None;
            }
            else if (ecoData.TaxResponsibleSubject == "9.2")
            {
                // Under code 9.2 the outcome depends on power up to 20, TaxSeparateSite and the
                // contract type.
                if (ecoData.Power <= 20)
                {
                    if (!ecoData.TaxSeparateSite)
                    {
                        if (ecoData.SaleContract == NetContract.Metering)
                        {
                            ecoData.TaxOnIncentive = false;
                            ecoData.TaxOnSale = false;
                            ecoData.TaxDepreciationCheck = false;
                            ecoData.TaxIrapSubject = false;
                            ecoData.TaxType = TypeTax.None;
                        }
                        else
                        {
                            ecoData.TaxOnIncentive = false;
                            ecoData.TaxOnSale = true;
                            ecoData.TaxDepreciationCheck = false;
                            ecoData.TaxIrapSubject = false;
                            ecoData.TaxType = TypeTax.IRPEF;
                        }
                    }
                    else
                    {
                        ecoData.TaxOnIncentive = true;
                        ecoData.TaxIncentiveOnEnergyPut = true;
                        ecoData.TaxOnSale = true;
                        ecoData.TaxDepreciationCheck = true;
                        ecoData.TaxIrapSubject = false;
                        ecoData.TaxType = TypeTax.IRPEF;
                    }
                }
                else
                {
                    ecoData.TaxOnIncentive = true;
                    ecoData.TaxIncentiveOnEnergyPut = true;
                    ecoData.TaxOnSale = true;
                    ecoData.TaxDepreciationCheck = true;
                    ecoData.TaxIrapSubject = true;
                    ecoData.TaxType = TypeTax.IRPEF;
                }
            }
            else if (ecoData.TaxResponsibleSubject == "9.3")
            {
                ecoData.TaxOnIncentive = true;
                ecoData.TaxIncentiveOnEnergyPut = false;
                ecoData.TaxOnSale = true;
                ecoData.TaxDepreciationCheck = true;
                ecoData.TaxDepreciationSystem = 100.0;
                ecoData.TaxIrapSubject = true;
                ecoData.TaxType = TypeTax.IRPEF;
            }
            else if (ecoData.TaxResponsibleSubject == "9.4")
            {
                ecoData.TaxOnIncentive = false;
                ecoData.TaxOnSale = false;
                ecoData.TaxDepreciationCheck = true;
                ecoData.TaxIrapSubject = true;
                ecoData.TaxType = TypeTax.None;
            }
            else if (ecoData.TaxResponsibleSubject == "9.5")
            {
                ecoData.TaxOnIncentive = false;
                ecoData.TaxOnSale = false;
                ecoData.TaxDepreciationCheck = true;
                ecoData.TaxDepreciationSystem = 50.0;
                ecoData.TaxIrapSubject = true;
                ecoData.TaxType = TypeTax.None;
            }
            else if (ecoData.TaxResponsibleSubject == "9.6")
            {
                ecoData.TaxOnIncentive = true;
                ecoData.TaxIncentiveOnEnergyPut = true;
                ecoData.TaxOnSale = true;
                ecoData.TaxDepreciationCheck = true;
                ecoData.TaxDepreciationSystem = 50.0;
                ecoData.TaxIrapSubject = true;
                ecoData.TaxType = TypeTax.IRPEF;
            }
        }
        public double GlobalTax(int year)
        {
            return TaxIRPEF_IRES(year) + TaxIRAP(year);
        }
        /// <summary>
        /// The income-tax base is taxed revenue (sale or exchange only when TaxOnSale, incentives
        /// only when TaxOnIncentive) plus the energy saving, minus maintenance, depreciation and
        /// loan interest within FinancingPeriod. It can be negative. The clamp is applied to the
        /// final tax.
        /// </summary>
        public double Taxable(int year)
        {
            double value = 0.0;
            if (year > 0)
            {
                double Shortage = 0.0;
                if (ecoData.TaxOnSale)
                {
                    if (ecoData.SaleContract == NetContract.Sales)
                    {
                        Shortage = EnergySaleProfit(year) + EnergyCTRProfit(year);
                    }
                    else
                    {
                        Shortage = ExchangeProfit(year);
                    }
                }
                if (ecoData.TaxOnIncentive)
                {
                    // With TaxIncentiveOnEnergyPut, only the production incentive rate applied to
                    // grid-fed energy is taxed, and the period limit is not applied.
                    if (ecoData.TaxIncentiveOnEnergyPut) { value = ecoData.EnergyIncentive * EnergyToNet(year); }
                    else { value = EnergyIncentiveSales(year); }
                    value += Shortage;
                }
                else
                {
                    value = Shortage;
                }
                value += SaveEnergyCost(year);
                value -= MaintenanceCost(year);
                value -= Sinking(year);
                if (year <= ecoData.FinancingPeriod)
                {
                    value -= FinancingInterestYear(year);
                }
            }
            return value;
        }
        /// <summary>
        /// No tax is charged unless incentives or sales are taxable. The rate comes from TaxType,
        /// and a negative result becomes 0.
        /// </summary>
        public double TaxIRPEF_IRES(int year)
        {
            double value = 0.0;
            if (ecoData.TaxOnIncentive || ecoData.TaxOnSale)
            {
                if (ecoData.TaxType == TypeTax.IRPEF) { value = Taxable(year) * ecoData.TaxIRPEF / 100.0; }
                else { value = Taxable(year) * ecoData.TaxIRES / 100.0; }
            }
            return System.Math.Max(value, 0);
        }
        /// <summary>
        /// The IRAP base follows Taxable except that loan interest is not deducted and incentives
        /// are always taken in full. The base is clamped at 0.
        /// </summary>
        public double TaxableIRAP(int year)
        {
            double value = 0.0;
            if (ecoData.TaxIrapSubject && (year > 0))
            {
                double Shortage = 0.0;
                if (ecoData.TaxOnSale)
                {
                    if (ecoData.SaleContract == NetContract.Sales)
                    {
                        Shortage = EnergySaleProfit(year) + EnergyCTRProfit(year);
                    }
                    else
                    {
                        Shortage = ExchangeProfit(year);
                    }
                }
                if (ecoData.TaxOnIncentive) { value = EnergyIncentiveSales(year) + Shortage; }
                else { value = Shortage; }
                value += SaveEnergyCost(year);
                value -= MaintenanceCost(year);
                value -= Sinking(year);
            }
            return System.Math.Max(value, 0);
        }
        public double TaxIRAP(int year)
        {
            double value = 0.0;
            if (ecoData.TaxIrapSubject)
            {
                value = TaxableIRAP(year) * ecoData.TaxIRAP / 100.0;
            }
            return value;
        }
        public double TaxUTF(int year)
        {
            // The fixed part depends only on whether the subject is 9.3. The variable part scales
            // with the self-consumed energy.
            double fisso = ecoData.TaxResponsibleSubject == "9.3" ? 77.47 : 23.24;
            return fisso + 0.01136 * this.EnergySelfConsuming(year); ;
        }

        /// <summary>
        /// The tax saved on loan interest is the interest multiplied by the IRPEF or IRES rate. It
        /// is 0 whenever FinancingAmount is not positive, which CashFlowVAM relies on.
        /// </summary>
        public double TaxBenefit(int year)
        {
            double value = 0.0;
            if ((year > 0) && (ecoData.FinancingAmount > 0))
            {
                double Pr = ecoData.TaxType == TypeTax.IRPEF ? ecoData.TaxIRPEF / 100.0 : ecoData.TaxIRES / 100.0;
                value = Pr * FinancingInterestYear(year);
            }
            return value;
        }

        /// <summary>
        /// The purchase price is inflated yearly by DevaluationEnergyIndex, the same index used for
        /// sale prices.
        /// </summary>
        public double EnergyPurchaseCost(int years)
        {
            double val = 0.0;
            if (years > 0)
            {
                val = ecoData.PurchaseEnergyCost * System.Math.Pow(1 + (ecoData.DevaluationEnergyIndex / 100.0), years - 1);
            }
            return val;
        }
        public double EnergyPurchase(int years, bool equalToProduction)
        {
            double val = 0.0;
            if (years > 0)
            {
                if (equalToProduction)
                {
                    val = EnergyProduction(years) * EnergyPurchaseCost(years);
                }
                else
                {
                    val = EnergyWearOut(years) * EnergyPurchaseCost(years);
                }
            }
            return val;
        }
        /// <summary>
        /// A constant installment for an amortizing loan, with nInstallmentForYear payments per
        /// year over FinancingPeriod years. Example: 10000 at 12% with 12 payments over 1 year
        /// gives i/n = 0.01 and ptr = 1.01¹² ≈ 1.1268, so about 888.49. A zero rate or zero period
        /// makes the division invalid, and the result is then forced to 0.
        /// </summary>
        public double FinancingLoan(int nInstallmentForYear)
        {
            double value = 0.0;
            if (nInstallmentForYear > 0)
            {
                double i = ecoData.InterestYear / 100.0;
                double ptr = System.Math.Pow(1.0 + i / nInstallmentForYear, nInstallmentForYear * ecoData.FinancingPeriod);
                value = ecoData.FinancingAmount * ptr * (i / nInstallmentForYear) / (ptr - 1.0);
            }
            if (double.IsNaN(value) || double.IsInfinity(value)) { value = 0.0; }
            return value;
        }
        /// <summary>
        /// The principal share of a given installment is the constant installment discounted back
        /// over the remaining payments. In the example above, installment 12 holds 888.49/1.01 ≈
        /// 879.69 of principal. Installments outside 1..n×period give 0.
        /// </summary>
        public double FinancingCapital(int installment, int nInstallmentForYear)
        {
            double val = 0.0;
            if (nInstallmentForYear > 0 && installment > 0 && installment <= (nInstallmentForYear * ecoData.FinancingPeriod))
            {
                double total = FinancingLoan(nInstallmentForYear);
                if (total > 0.0)
                {
                    double i = (ecoData.InterestYear / nInstallmentForYear) / 100.0;
                    int nrata = ecoData.FinancingPeriod * nInstallmentForYear;
                    val = total / System.Math.Pow(1.0 + i, (nrata - installment + 1));
                }
            }
            if (double.IsNaN(val) || double.IsInfinity(val)) { val = 0.0; }
            return val;
        }
        /// <summary>
        /// Interest is the installment minus its principal. In the example, installment 12 has
        /// about 8.80 of interest.
        /// </summary>
        public double FinancingInterest(int installment, int nInstallmentForYear)
        {
            return FinancingLoan(nInstallmentForYear) - FinancingCapital(installment, nInstallmentForYear);
        }
        /// <summary>
        /// Sums the principal of the installments falling in the given year. For example, year 2
        /// with 12 per year covers installments 13–24.
        /// </summary>
        public double FinancingCapitalYear(int year, int nInstallmentForYear)
        {
            double val = 0.0;
            if (year > 0 && nInstallmentForYear > 0 && year <= ecoData.FinancingPeriod)
            {
                for (int i = 1; i <= nInstallmentForYear; i++)
                {
                    val += FinancingCapital(i + ((year - 1) * nInstallmentForYear), nInstallmentForYear);
                }
            }
            return val;
        }
        public double FinancingCapitalYear(int year) { return FinancingCapitalYear(year, ecoData.FinancingNInstallment); }
        /// <summary>
        /// Sums the interest of the year's installments in the same way. It is 0 after
        /// FinancingPeriod.
        /// </summary>
        public double FinancingInterestYear(int year, int nInstallmentForYear)
        {
            double val = 0.0;
            if (year > 0 && nInstallmentForYear > 0 && year <= ecoData.FinancingPeriod)
            {
                for (int i = 1; i <= nInstallmentForYear; i++)
                {
                    val += FinancingInterest(i + ((year - 1) * nInstallmentForYear), nInstallmentForYear);
                }
            }
            return val;
        }
        public double FinancingInterestYear(int year) { return FinancingInterestYear(year, ecoData.FinancingNInstallment); }

        public double FinancingInstallmentYear(int year)
        {
            if (year > ecoData.FinancingPeriod) { return 0.0; }
            else { return YearFinancing; }
        }

        /// <summary>
        /// Net profit is gross profit minus income tax and IRAP.
        /// </summary>
        public double NetProfit(int year)
        {
            return GrossProfit(year) - GlobalTax(year);
        }
        /// <summary>
        /// Gross profit is revenue plus the energy saving, minus maintenance, the Sales pickup
        /// costs, depreciation and loan interest. Interest is deducted only within FinancingPeriod.
        /// </summary>
        public double GrossProfit(int year)
        {
            double val = 0.0;
            if (year > 0)
            {
                val = GlobalReturn(year);
                val += SaveEnergyCost(year);
                val -= MaintenanceCost(year);
                val -= PickupCost(year);
                val -= Sinking(year);
                if (year <= ecoData.FinancingPeriod)
                {
                    val -= FinancingInterestYear(year);
                }
            }
            return val;
        }
        /// <summary>
        /// Depreciation for one year. It runs only when TaxDepreciationCheck is set. The base is
        /// the TaxDepreciationSystem share of GlobalCost, and the yearly amount is TaxDepreciation
        /// percent of it, halved in year 1. The loop accumulates up to the requested year so that
        /// the year reaching the base gets only the remainder and later years get 0. Example: base
        /// 10000 at 20%: 1000 in year 1, 2000 in years 2–5, 1000 in year 6, then 0.
        /// </summary>
        public double Sinking(int year)
        {
            double val = 0.0;
            if ((year > 0) && (ecoData.TaxDepreciationCheck))
            {
                double amm1 = GlobalCost * (ecoData.TaxDepreciationSystem / 100.0) * ecoData.TaxDepreciation / 100.0;
                double ty = GlobalCost * (ecoData.TaxDepreciationSystem / 100.0);
                double tot = 0.0;
                double val2 = 0.0;
                for (int i = 1; i <= year; i++)
                {
                    if (i == 1) { val2 = amm1 * 0.5; }
                    else { val2 = amm1; }
                    tot += val2;
                    if (tot >= ty)
                    {
                        if (i == year)
                        {
                            val2 = ty - tot + val2;
                            break;
                        }
                        else
                        {
                            val2 = 0.0;
                            break;
                        }
                    }
                }
                val = val2;
            }
            return val;
        }
        /// <summary>
        /// Cash flow adds depreciation back, since it is not paid out, and subtracts the principal
        /// repaid during the financing years.
        /// </summary>
        public double CashFlow(int year)
        {
            double val = NetProfit(year) + Sinking(year);
            val -= year <= ecoData.FinancingPeriod ? FinancingCapitalYear(year) : 0.0;
            return val;
        }
        /// <summary>
        /// Cash flow as if there were no loan. FinancingAmount is zeroed temporarily, so interest,
        /// principal and TaxBenefit all read 0. It is then restored so that later calls see the
        /// real loan.
        /// </summary>
        private double CashFlowVAM(int year)
        {
            double finAux = ecoData.FinancingAmount;
            ecoData.FinancingAmount = 0.0;
            double val = CashFlow(year) + TaxBenefit(year);
            ecoData.FinancingAmount = finAux;
            return val;
        }

        /// <summary>
        /// Net present value over the given years at UpdateIndex. The outlay is GlobalCost less
        /// CapitalContribution. With a loan, the unfinanced flows are discounted and the discounted
        /// interest tax benefit is added. A negative FinancingAmount gives 0.
        /// </summary>
        public double VAN(int year)
        {
            double value = 0.0;
            if ((year > 0) && (ecoData != null))
            {
                if (ecoData.FinancingAmount == 0.0)
                {
                    value = -(GlobalCost - ecoData.CapitalContribution);
                    for (int i = 1; i <= year; i++)
                    {
                        value += CashFlow(i) / System.Math.Pow(1.0 + ecoData.UpdateIndex / 100.0, i);
                    }
                }
                else if (ecoData.FinancingAmount > 0.0)
                {
                    value = -(GlobalCost - ecoData.CapitalContribution);
                    for (int i1 = 1; i1 <= year; i1++)
                    {
                        value += CashFlowVAM(i1) / System.Math.Pow(1.0 + ecoData.UpdateIndex / 100.0, i1);
                    }
                    for (int i2 = 1; i2 <= year; i2++)
                    {
                        value += TaxBenefit(i2) / System.Math.Pow(1.0 + ecoData.UpdateIndex / 100.0, i2);
                    }
                }
            }
            return value;
        }
        /// <summary>
        /// Cumulative cash flow up to the given year. Year 1 subtracts only the part of GlobalCost
        /// not covered by the loan. It recurses once per year.
        /// </summary>
        public double CashFlowIncrease(int years)
        {
            double value = 0.0;
            if ((years > 0) && (ecoData != null))
            {
                if (years == 1)
                {
                    value = CashFlow(years) - (GlobalCost - ecoData.FinancingAmount);
                }
                else
                {
                    value = CashFlow(years) + CashFlowIncrease(years - 1);
                }
            }
            return value;
        }
        public double GlobalProfit
        {
            get
            {
                double value = 0.0;
                if (ecoData != null)
                    value = CashFlowIncrease(ecoData.EvaluationPeriod);
                return value;
            }
        }
        public double VANPeriod
        {
            get
            {
                double value = 0.0;
                if (ecoData != null)
                    value = VAN(ecoData.EvaluationPeriod);
                return value;
            }
        }
        public double GlobalFinancing
        {
            get
            {
                double value = 0.0;
                if (ecoData != null)
                    value = YearFinancing * ecoData.FinancingPeriod;
                return value;
            }
        }
        /// <summary>
        /// The yearly loan outlay is the installment times the number of payments per year.
        /// </summary>
        public double YearFinancing
        {
            get
            {
                double value = 0.0;
                if (ecoData != null) { value = Installment * ecoData.FinancingNInstallment; }
                return value;
            }
        }
        public double Installment
        {
            get
            {
                double value = 0.0;
                if (ecoData != null)
                    value = FinancingLoan(ecoData.FinancingNInstallment);
                return value;
            }
        }
        /// <summary>
        /// Equals YearFinancing when FinancingPeriod is positive. Otherwise it is 0.
        /// </summary>
        public double AnnualInstalments
        {
            get
            {
                double value = 0.0;
                if ((ecoData != null) && (ecoData.FinancingPeriod > 0))
                    value = GlobalFinancing / ecoData.FinancingPeriod;
                return value;
            }
        }
        /// <summary>
        /// The levelized cost per unit of energy annualizes GlobalCost with the capital recovery
        /// factor at ISTATIndex over EvaluationPeriod, adds year-1 maintenance and divides by the
        /// base production. Example: 2% over 20 years gives 0.02 / (1 − 1.02⁻²⁰) ≈ 0.0612 of
        /// GlobalCost per year.
        /// </summary>
        public double kWhCost
        {
            get
            {
                double value = 0.0;
                if ((ecoData.EnergyProduction != 0.0) && (ecoData.ISTATIndex != 0.0))
                {
                    try
                    {
                        double cost = ecoData.ISTATIndex / 100.0 / (1.0 - System.Math.Pow(1.0 + ecoData.ISTATIndex / 100.0, -ecoData.EvaluationPeriod));
                        value = ((cost * GlobalCost) + MaintenanceCost(1)) / ecoData.EnergyProduction;
                    }
                    catch (System.Exception) { value = 0.0; }
                }
                return value;
            }
        }

        /// <summary>
        /// Cumulative cash flow with principal repayments added back, against the full GlobalCost
        /// in year 1. This treats the investment as if it were unfinanced. It recurses once per
        /// year.
        /// </summary>
        private double FlowReturn(int year)
        {
            double val = 0;
            if ((year > 0) && (ecoData != null))
            {
                double valCurrent = CashFlow(year);
                valCurrent += year <= ecoData.FinancingPeriod ? FinancingCapitalYear(year) : 0.0;
                if (year == 1)
                {
                    val = valCurrent - GlobalCost;
                }
                else
                {
                    val = valCurrent + FlowReturn(year - 1);
                }
            }
            return val;
        }
        /// <summary>
        /// The payback year is the first year in which the cumulative flow changes sign. It is
        /// interpolated linearly inside that year and rounded to one decimal. Example: −200 after
        /// year 3 and 300 after year 4 gives 3 + 200/500 = 3.4. If there is no sign change, or a
        /// flow is exactly 0, the result stays 0.
        /// </summary>
        public double ReturnPeriod
        {
            get
            {
                double valReturn = 0.0;
                if ((ecoData.IncentivePeriod > 0) && (ecoData.EvaluationPeriod > 0))
                {
                    try
                    {
                        double flowImm = FlowReturn(1);
                        double flowSucc = flowImm;
                        int i = 2;
                        for (; i <= ecoData.EvaluationPeriod; i++)
                        {
                            flowSucc = FlowReturn(i);
                            if (System.Math.Sign(flowImm * flowSucc) == -1) { break; }
                            flowImm = flowSucc;
                        }
                        if (i <= ecoData.EvaluationPeriod)
                        {
                            valReturn = System.Math.Round((i - 1) + System.Math.Abs(flowImm / (flowSucc - flowImm)), 1);
                        }
                    }
                    catch (System.Exception)
                    {
                    }
                }
                return valReturn;
            }
        }
    }
}
