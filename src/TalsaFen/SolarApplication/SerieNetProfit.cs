/*
 * Plots a PV project's net profit per year as bars over years 1 to the economic evaluation period,
 * using PVEconomicCalculation.NetProfit. Setting Project rebuilds the calculation and the range,
 * then calls Update.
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

	public class SerieNetProfit<Chart> : GraphFunctionBase<Chart>
	where Chart : IChartContainer
	{
		EconomicData Data;
		PVEconomicCalculation Calc;
		PVProject project;

		public SerieNetProfit(PVProject p, GraphMaker<Chart> m)
			: base(m)
		{
			project = p;
			// With no project, Calc stays null, so every year plots 0 and MaxX falls back to 1.
			if (project != null)
			{
				Data = project.Economic;
				Calc = new PVEconomicCalculation(project);
			}
			MinX = 1;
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
				// A null project keeps the previous calculation and range, but the chart is still
				// updated.
				if (project != null)
				{
					Data = project.Economic;
					Calc = new PVEconomicCalculation(project);
					MaxX = Data.EvaluationPeriod;
				}
				Update();
			}
		}

		public override double Function(double x)
		{
			// The year is x truncated toward zero, so 7.0 becomes year 7.
			int i = (int)x;
			double Np = 0;

			if (Calc != null)
				Np = Calc.NetProfit(i);
			return Np;
		}

		public override double Argument(double x)
		{
			return x;
		}

	}
}
