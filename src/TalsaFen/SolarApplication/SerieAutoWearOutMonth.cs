/*
 * Plots a monthly wear-out figure for months 1 to 12 as labelled stacked bars. Each value comes
 * from the load manager's GetMonthAutoWearOut, driven by a WearOutSimulator built from the PV
 * system and the load profile. Both setters rebuild that simulator when both inputs are present,
 * clear it otherwise, and then call Update.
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

	public class SerieAutoWearOutMonth<Chart> : GraphFunctionBase<Chart>
	where Chart : IChartContainer
	{
		ElectricLoadManager lLoadProfile;
		WearOutSimulator simulator;
		PVSystem system;

		public SerieAutoWearOutMonth(ElectricLoadManager p, PVSystem s, GraphMaker<Chart> m)
			: base(m)
		{
			MinX = 1;
			MaxX = 12;
			Step = 1;
			Type = GraphType.BarsStacked;
			functionSerie.Label.Visible = true;
			// The system has to be stored before LoadProfile is assigned, because that setter only
			// builds a simulator when system is already non-null.
			system = s;
			LoadProfile = p;
		}

		public ElectricLoadManager LoadProfile
		{
			set
			{
				lLoadProfile = value;
				if (lLoadProfile != null && system != null)
					simulator = new WearOutSimulator(system, lLoadProfile);
				else
					simulator = null;
				Update();
			}
		}

		public PVSystem System
		{
			set
			{
				// Setting the system rebuilds the simulator when a load profile is present.
				system = value;
				if (lLoadProfile != null && system != null)
					simulator = new WearOutSimulator(system, lLoadProfile);
				else
					simulator = null;
				Update();
			}
		}

		public override double Function(double x)
		{
			double wear = 0;
			if (lLoadProfile != null && simulator != null)
			{
				// A simulator that reports itself not valid is replaced only when the system has a
				// location site; otherwise the old one is used. The month is x truncated to an
				// int, so x = 3.0 asks for month 3, and 0 is returned when there is no profile or
				// simulator.
				if (!simulator.IsValid && system.LocationSite != null)
					simulator = new WearOutSimulator(system, lLoadProfile);
				wear = lLoadProfile.GetMonthAutoWearOut((int)x, simulator);
			}
			return wear;
		}
	}
}
