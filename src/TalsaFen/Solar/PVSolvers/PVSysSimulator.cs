/*
 * Simulates a year of photovoltaic output for every string under a chosen element and totals its
 * energy. Init sizes a per-day table of step records. Run calls Reset to build the radiation and
 * sun-geometry helpers and each day's step lengths. StringSimulation then walks days and steps,
 * gets plane radiation from GetRadiaction and adds each string's maximum-power-point result into
 * the shared records. Because Reset runs once per Run, all strings add into the same records, and
 * EnergyYieldAnnual reads them only after a successful Run.
 */
using System;
using System.Collections;

using TalsaFen.Solar.Electric;
using TalsaFen.Solar.Electric.Cables;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Solar.Radiaction;

namespace TalsaFen.Solar.PVSolvers
{

	public class PVSysSimulator
	{
		private PVSystem				System;
		SolarIncidence					SolInc;
		SiteRadiaction					Radiaction;
		private static int				DAYS_YEAR = 365;
		/// <summary>
		/// Observation steps per day for each month, January first. Every day of a month is cut
		/// into that many equal slices of daylight, from 8 in January and December to 13 in June
		/// and July.
		/// </summary>
		private static int[]			MonthDayStep = new int[]{8,9,10,11,12,13,13,12,11,10,9,8};
		
		private struct	DayResultData
		{
			public double ObservationHourLen;
			public double ObservationRadLen;
			public ArrayList	TimeData;
		}

		private class ObservationStepResultData
		{
			public double Voltage;
			public double Current;
			public double Power;
			public double Energy;

			public void Reset()
			{
				Voltage = 0.0d;
				Current = 0.0d;
				Power = 0.0d;
				Energy = 0.0d;
			}
		}

		private DayResultData[]  SimulData = new DayResultData[DAYS_YEAR];

		private	bool simulOk;

		
		public PVSysSimulator(PVSystem sys, 
			NotifySimulatorProgressCallback progress)
		{
			this.System = sys;
			this.progressEvent = progress;
		
			this.Init();
		}

		private void Init()
		{
			for (int month=1; month<=12; month++)
			{
				for (int m=1; m<=SolarIncidence.MonthDays(month); m++)
				{
						int day = SolarIncidence.DayOfYear(m, month);
						// Both the capacity and the record count come from MonthDayStep, so each
						// day holds exactly as many records as its month has steps; Reset and
						// StringSimulation walk that count.
						SimulData[day-1].TimeData = new ArrayList(MonthDayStep[month-1]);
						for (int i=0; i<MonthDayStep[month-1]; i++)
						{
							SimulData[day-1].TimeData.Add(new ObservationStepResultData());
						}
				}
			}
		}

		
		public event NotifySimulatorProgressCallback progressEvent;

		private bool Reset()
		{
			bool result = false;
			
			// Cleared first, so a missing system or site leaves AvailableResults false.
			simulOk = false;
			if (System!=null && System.LocationSite!=null)
			{
				Radiaction =new SiteRadiaction(System.LocationSite);
				SolInc = new SolarIncidence(System.LocationSite.Latitude, System.LocationSite.Longitude, System.LocationSite.TimeZone);
				// daysYear counts days in calendar order and is used as the SimulData index. It
				// matches Init's DayOfYear(m, month)-1 index only while DayOfYear numbers the days
				// consecutively from 1.
				int daysYear=0;
				for (int month=1; month<=12; month++)
				{
					for (int i=1; i<=SolarIncidence.MonthDays(month); i++)
					{

						double	angleSunriseR, daylight;
						angleSunriseR = - Math.PI * SolInc.SunriseAngle(i, month) / 180.0d;
						daylight = SolInc.DayLight(i, month);
						// The sunrise angle is negated so the span runs from sunrise to its mirror
						// at sunset. A -110° sunrise over June's 13 steps gives 220°/13 ≈ 16.9°
						// per step, stored as about 0.295 rad.
						SimulData[daysYear].ObservationRadLen = 2.0d*angleSunriseR/MonthDayStep[month-1];
						SimulData[daysYear].ObservationHourLen = daylight/MonthDayStep[month-1];

						for (int h=0; h<SimulData[daysYear].TimeData.Count; h++)
						{
							((ObservationStepResultData) SimulData[daysYear].TimeData[h]).Reset();
						}
						
						daysYear++;
					}
				}

				result = true;
			}
			return result;
		}

		private void GetRadiaction( int day, int step, double tilt, double azimuth, 
									out double diffuse, 
									out double direct, 
									out double reflect )
		{
			double angleSunriseR, angle;
			double angleStep;

			//	DAY DATA

			angleStep = SimulData[day-1].ObservationRadLen;

			//	CALC
				
			angleSunriseR = Math.PI * SolInc.SunriseAngle(day) / 180.0d;
			// Centre of the given 1-based step: sunrise plus step-1 whole widths plus half a
			// width. Step 1 with a 0.295 rad width from -1.92 rad gives about -1.77 rad.
			angle = angleSunriseR + angleStep*(step-1) + 0.5*angleStep;				
			SiteRadiaction.Radiaction rad;
			rad = Radiaction.ConvertToUnit(Radiaction.CalculateDayPeriod( day, angle, angleStep, tilt, azimuth ));
			// Period totals are multiplied by 1000 and divided by the step's hours, giving a mean
			// rate over the step; their sum is what StringSimulation passes to MaxPowerPoint.
			diffuse = rad.Diffuse*1000d/((double) SimulData[day-1].ObservationHourLen);
			direct = rad.Direct*1000d/((double) SimulData[day-1].ObservationHourLen);
			reflect = rad.Reflect*1000d/((double) SimulData[day-1].ObservationHourLen);
		}
		

		private bool StringSimulation(PVString pvStr, bool shade, bool temp)
		{
			bool result = true;
			OneDiodeBehavior oneDb;
			oneDb = new OneDiodeBehavior(pvStr.Module);

			double[] voltPV = new double[pvStr.NModules];
			double[] currPV = new double[pvStr.NModules];
			
			for (int d=1; d<=DAYS_YEAR; d++) // for each day
			{
				// A handler that returns false cancels the run, and Run then stores simulOk as
				// false.
				if ( progressEvent!= null )
				{
					if ( !progressEvent(pvStr.Name, d) )
					{
						return false;
					}
				}
				int observation= 1;
				foreach (ObservationStepResultData r in this.SimulData[d-1].TimeData)
				{
					double diffuse, direct, reflect;

					for (int i=0; i<pvStr.NModules; i++)
					{
						voltPV[i]=0.0d;
					}
					for (int i=0; i<pvStr.NModules; i++)
					{
						currPV[i]=0.0d;
					}
					
					this.GetRadiaction( d, observation, pvStr.Tilt, 
						pvStr.Orientation,
						out diffuse, out direct, out reflect );
					double temperature;
					// Every step uses the module's TempSTC as its temperature.
					temperature = (pvStr.Module).TempSTC;

					if (shade)
					{
						for (int i=0; i<pvStr.NModules; i++)
						{
							// each module we have to repeat all the steps..

							double radTot = diffuse+direct+reflect;
							double v, i1;
							oneDb.MaxPowerPoint(temperature, radTot, out v, out i1);
						}
					}
					else
					{
						// calcoli sul modulo
						double cV, cI, cP;
						cP = oneDb.MaxPowerPoint( temperature, diffuse+direct+reflect, out cV, out cI);
						// Strings add their current into the step record. The step voltage keeps
						// the lowest string voltage, starting from the first non-zero value.
						r.Current += cI;
						double volt = cV*pvStr.NModules;
						r.Voltage = (r.Voltage==0?volt:Math.Min(volt, r.Voltage));
					
						r.Power += cP*pvStr.NModules;
						double cE;
						// Energy uses string power (module power times NModules) and step hours, over 1000.
						cE=cP*pvStr.NModules*this.SimulData[d-1].ObservationHourLen/1000.0d;
						// For example, 200 W per module, 10 modules and 1.2-hour steps add 2.4 per
						// step.
						r.Energy += cE;
					}
					observation++;
				}
			}

			return result;
		}

		public bool Run( PVElement element, bool shade, bool temp )
		{
			bool result = true;
			if ( element != null && this.Reset() )
			{
				// Every PVString beneath element is gathered. An empty list leaves result true and
				// adds no energy.
				ArrayList strings = (new Navigator()).TreeList(element, null, PVElementType.String );
				foreach (PVString pvStr in strings)
				{
					result = result && this.StringSimulation(pvStr, shade, temp);
					if (result == false)
					{
						break;
					}
				}
			}
			else
			{
				result = false;
			}

			simulOk = result;
			return result;
		}

		public bool AvailableResults
		{
			get
			{
				return simulOk;
			}
		}

		public double EnergyYieldAnnual
		{
			get
			{
				double result = 0.0;
				// Sums every step of every day, which already holds all simulated strings
				// together; gives 0 unless the last Run succeeded.
				if ( simulOk )
				{
					for (int d=0; d<DAYS_YEAR; d++)
					{
						foreach (ObservationStepResultData res in this.SimulData[d].TimeData)
						{
							result +=res.Energy;
						}
					}
				}
				return result;
			}
		}
	}
}
namespace TalsaFen.Solar.FTVElements
{
	/// <summary>
	/// DC-side element whose electrical ratings return 0 here and are virtual so device types can
	/// supply real values. Setting LinkTo also prepares the DC cable leading from this element.
	/// </summary>
	[Serializable]
	public class PVElementDeviceDC:PVElement
	{

		protected PVInverter lLinkedInverter;

		public PVElementDeviceDC(PVElementType type, string name, PVSystem sys):
			base(type, sys)
		{ 
			lLabel.Model =name;
			Name = name;
		}

		public virtual double MaxCurrent 
		{
			get
			{
				return 0.0d;
			}
		}

		public virtual double MpptCurrent 
		{
			get
			{
				return 0.0d;
			}
		}

		public virtual double Voltage
		{
			get
			{
				return 0.0d;
			}
		}

		public virtual double Power
		{
			get
			{
				return 0.0d;
			}
		}

		public virtual double PowerMax
		{
			get
			{
				return 0.0d;
			}
		}

		public virtual double MaxVoltage
		{
			get
			{
				return 0.0d;
			}
		}

		public virtual double MaxVoltageSTC
		{
			get
			{
				return 0.0d;
			}
		}

		public virtual double MaxMpptVoltage
		{
			get
			{
				return 0.0d;
			}
		}

		public virtual double MinMpptVoltage
		{
			get
			{
				return 0.0d;
			}
		}
	
		public int NModulesIn
		{
			get
			{
				// Navigator recounts the child modules on each read.
				return (new Navigator()).GetNChildModules( this );
			}	
		}

		#region System properties
	
		
		public override PVElement LinkTo
		{
			get { return base.LinkTo; }
			set
			{ 
				base.LinkTo = value;
				// This means it is physical linking
				if (lCable==null) 
				{
					lCable = new PVCableDC();
				}
				// LinkFrom and the default properties are reapplied on every assignment, whether
				// the cable is new or reused.
				lCable.LinkFrom = this;
				CableProperties cp = lCable.DefaultProperties;
				if (cp!=null) 
				{
					// Properties are copied only when the cable supplies defaults; otherwise the
					// current ones stay.
					lCable.Properties.Assign(cp);
				}
			}
		}
		#endregion

	}
}
