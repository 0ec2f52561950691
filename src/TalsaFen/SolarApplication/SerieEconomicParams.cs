/*
 * Plots one yearly economic quantity of a PV project as bars over years 1 to the evaluation
 * period, the quantity picked by an EconomicChartParam flag value. A PVEconomicCalculation built
 * from the project supplies every figure. Setting Project rebuilds that calculation and the x
 * range, then calls Update.
 */
using System;
using DevExpress.XtraCharts;
using TalsaFen.Solar.Application;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Solar.Load;
using TalsaFen.SolarApplication.Application;
using DevExpress.XtraCharts.Native;

namespace TalsaFen.SolarApplication
{
	using ChartAlias = DevExpress.XtraCharts;
	public class SerieEconomicParams<Chart> : GraphFunctionBase<Chart>
	where Chart : IChartContainer
	{
		EconomicData Data;
		PVEconomicCalculation Calc;
		PVProject project;
		EconomicChartParam economicParam;
		int aIndex;

		public SerieEconomicParams(PVProject p, EconomicChartParam tParam, GraphMaker<Chart> m)
			:base(m)
		{
			project = p;
			economicParam = tParam;
			if (project != null)
			{
				Data = project.Economic;
				Calc = new PVEconomicCalculation(project);
			}
			MinX = 1;
			// Without economic data the range collapses to the single year 1.
			if (Data != null)
				MaxX = Data.EvaluationPeriod;
			else
				MaxX = 1;
			Step = 1;
			Type = GraphType.Bars;
		}

		public PVProject Project
		{
			set
			{
				project = value;
				// A null project leaves the previous Data, Calc and range in place, but Update is
				// still called.
				if (project != null)
				{
					Data = project.Economic;
					Calc = new PVEconomicCalculation(project);
					MaxX = Data.EvaluationPeriod;
				}
				Update();
			}
		}

		public int Index
		{
			get { return aIndex; }
			set { aIndex = value; }
		}


		public override double Function(double x)
		{
			// The year is x truncated toward zero, so 4.0 becomes year 4.
			int i = (int)x;
			double value = 0;

			if (Calc != null)
			{
				// Flags are tested in a fixed order, and the first one whose bits are all set in
				// economicParam wins. A combined value such as CashFlow | VAN therefore plots only
				// CashFlow. If Calc is null or no flag matches, the year's value stays 0.
				if ((economicParam & EconomicChartParam.CashFlow) == EconomicChartParam.CashFlow)
					value = Calc.CashFlow(i);
                else if ((economicParam & EconomicChartParam.EnergySaleTotal) == EconomicChartParam.EnergySaleTotal)
                {
                    // The sale figure depends on the contract: Sales plots EnergySaleProfit, and
                    // any other contract plots ExchangeProfit.
                    if(Data.SaleContract == NetContract.Sales)
                        value = Calc.EnergySaleProfit(i);
                    else
                        value = Calc.ExchangeProfit(i);
                }
				else if ((economicParam & EconomicChartParam.Financing) == EconomicChartParam.Financing)
					value = Calc.FinancingInstallmentYear(i);
				else if ((economicParam & EconomicChartParam.FinancingCapital) == EconomicChartParam.FinancingCapital)
					value = Calc.FinancingCapitalYear(i);
				else if ((economicParam & EconomicChartParam.FinancingInterest) == EconomicChartParam.FinancingInterest)
					value = Calc.FinancingInterestYear(i);
				else if ((economicParam & EconomicChartParam.GlobalProfit) == EconomicChartParam.GlobalProfit)
					value = Calc.GlobalReturn(i);
				else if ((economicParam & EconomicChartParam.Incentive) == EconomicChartParam.Incentive)
					value = Calc.EnergyIncentiveSales(i);
				else if ((economicParam & EconomicChartParam.Maintenance) == EconomicChartParam.Maintenance)
					value = Calc.MaintenanceCost(i);
				else if ((economicParam & EconomicChartParam.NetProfit) == EconomicChartParam.NetProfit)
					value = Calc.NetProfit(i);
				else if ((economicParam & EconomicChartParam.SaveCost) == EconomicChartParam.SaveCost)
					value = Calc.SaveEnergyCost(i);
				else if ((economicParam & EconomicChartParam.Sinking) == EconomicChartParam.Sinking)
					value = Calc.Sinking(i);
				else if ((economicParam & EconomicChartParam.VAN) == EconomicChartParam.VAN)
					value = Calc.VAN(i);
				else if ((economicParam & EconomicChartParam.CashFlowInc) == EconomicChartParam.CashFlowInc)
					value = Calc.CashFlowIncrease(i);
                else if ((economicParam & EconomicChartParam.Tax) == EconomicChartParam.Tax)
                    value = Calc.GlobalTax(i);
			}
			return value;
		}

		/// <summary>
		/// Function reads this field on every evaluation, but this setter does not call Update
		/// itself.
		/// </summary>
		public EconomicChartParam EconomicParam 
		{ 
			get { return economicParam; } 
			set{ economicParam = value;} 
		}

		/// <summary>
		/// The argument is the year number itself, so year 5 is drawn at x = 5.
		/// </summary>
		public override double Argument(double x)
		{
			return x;
		}
	}
}
