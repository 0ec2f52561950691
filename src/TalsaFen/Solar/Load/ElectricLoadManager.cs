using System;
using System.Collections;
using TalsaFen.Memory;
using TalsaFen.Solar.Radiaction;

namespace TalsaFen.Solar.Load
{
	/// <summary>
	/// Classe gestione per la lista delle ElectricLoad
	/// </summary>
	[Serializable]
    public class ElectricLoadManager : NamedObjectManager
	{
		string lName = "";

		public ElectricLoadManager() {}

		//PROPERTIES
		public string Name {get {return lName;} set {lName=value;}}
		/// <summary>
		/// The live underlying list, not a copy.
		/// </summary>
		public ArrayList Loads {get {return listObjects;}}

		//consumo Jolly (in unità di tempo) relativo a un dato giorno dell'anno
		public double GetDayHourWearGlobal(int day, int hour)
		{
			double wear = 0.0;
			foreach(ElectricLoad load in listObjects)
			{
				if (load.IsWearOutDay(day))
				{
					wear += load.GetHourWearKWh(hour) * load.NDevices;
				}
			}
			return wear;
		}

		//consumo energia (in unità di tempo) relativo a un dato giorno dell'anno
		public double GetDayWearGlobal(int day)
		{
			double wear = 0.0;
			foreach(ElectricLoad load in listObjects)
			{
				wear += load.GetDayWear(day);
			}
			return wear;
		}

		//consumo energia (in unità di tempo) relativo a un dato mese dell'anno
		public double GetMonthWearGlobal(int month)
		{
			double wear = 0.0;
			foreach (ElectricLoad load in listObjects)
			{
				wear += load.GetMonthWearOut(month);
			}
			return wear;		
		}

		//consumo energia (in unità di tempo) annuo		
		public double YearGlobalWearOut 
		{
			get 
			{
				double y = 0.0;
				for (int i=1;i<=12;i++)
				{
					y+=GetMonthWearGlobal(i);
				}
				return Math.Round(y,2);
			}
		}

		//energia generata in un'ora del giorno (in unità di tempo) dipendente dal simulatore di gestione dell'autoconsumo
		public double GetHourEnergyYield(int day, int hour, WearOutSimulator simulator)
		{	
			return simulator.DayHourAutoWearOut(day,hour);
		}

		//energia generata durante le ore diurne di un dato giorno dell'anno (in unità di tempo) dipendente dal simulatore di gestione dell'autoconsumo
		public double GetDayAutoWearOut(int day, WearOutSimulator simulator) 
		{
			// Each day is rounded to 3 decimals before summing, so month and year totals are sums
			// of rounded days.
			return Math.Round(simulator.DayAutoWearOut(day),3);
		}

		//energia generata durante le ore diurne di un dato mese dell'anno (in unità di tempo) dipendente dal simulatore di gestione dell'autoconsumo
		public double GetMonthAutoWearOut(int month, WearOutSimulator simulator) 
		{
			double e = 0.0;
			for (int i=1;i<=SolarIncidence.MonthDays(month);i++) 
			{
				// Day of month i is converted to the day of the year, the index the simulator
				// expects.
				e += GetDayAutoWearOut(SolarIncidence.DayOfYear(i,month),simulator);
			}
			return e;
		}

		//energia generata durante le ore diurne di un dato anno (in unità di tempo) dipendente dal simulatore di gestione dell'autoconsumo
		public double GetYearAutoWearOut(WearOutSimulator simulator) 
		{
			double e = 0.0;
			for (int i=1;i<=12;i++)
			{
				e+=GetMonthAutoWearOut(i,simulator);
			}
			return e;
		}
	}
}
