/*
 * Plots the load profile's global wear for each month 1 to 12 as labelled bars, read through
 * GetMonthWearGlobal. Assigning LoadProfile stores the profile and calls Update.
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

	public class SerieWearOutMonth<Chart> : GraphFunctionBase<Chart>
	where Chart : IChartContainer
	{
		ElectricLoadManager lLoadProfile;

		public SerieWearOutMonth(ElectricLoadManager p, GraphMaker<Chart> m)
			: base(m)
		{
			MinX = 1;
			MaxX = 12;
			Step = 1;
			Type = GraphType.Bars;
			functionSerie.Label.Visible = true;
			LoadProfile = p;
		}

		public ElectricLoadManager LoadProfile
		{
			set 
			{ 
				lLoadProfile = value;
				Update();
			}
		}

		public override double Function(double x)
		{
			double wear = 0;
			// Without a load profile every month plots 0. Otherwise x is truncated to the month
			// number, so 12.0 asks for month 12.
			if (lLoadProfile != null)
				wear = lLoadProfile.GetMonthWearGlobal((int)x);
			return wear;
		}

	}
}
