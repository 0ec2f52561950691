/*
 * Runs a solar radiation simulation for a site, either over a whole year or for a single day. Each
 * day is split into a per-month number of equal hour-angle steps. For each step, radiation is
 * computed through SiteRadiaction and written into one shared SimulatorArgs. It is then passed to
 * the handler given to Run or, without one, to the overridable DayTimeRadiation. Without a PV
 * system a single plane set by Tilt and Azimuth is used; with a system, every shading observation,
 * orientation and group of like strings gets its own result. A false from the progress callback or
 * the handler stops the run.
 */
#region using directives

using System;
using System.Collections;
using TalsaFen.Solar.FTVElements;

#endregion

namespace TalsaFen.Solar.Radiaction
{
    #region class DaySimulatorBase
    public class DaySimulatorBase
    {
        #region Variables
        public static int DAYS_YEAR = 365;
        /// <summary>
        /// Steps per day in sunrise-to-sunset mode, indexed by month minus one: 8 for months 1 and
        /// 12, rising to 13 for months 6 and 7.
        /// </summary>
        private static int[] SetToRiseSteps= new int[] { 8, 9, 10, 11, 12, 13, 13, 12, 11, 10, 9, 8 };
        /// <summary>
        /// Steps per day for each month, filled by the SimulationTime setter or by SetMonthDayStep.
        /// </summary>
        private int[] MonthDayStep = new int[12];
        /// <summary>
        /// One instance is reused for every step and handler call, so a handler that keeps the
        /// reference sees it overwritten by the next step.
        /// </summary>
        private SimulatorArgs sArgs = new SimulatorArgs();
        #region Events
        private event NotifySimulatorProgressCallback progressEvent;
        /// <summary>
        /// Handler stored by Run; when it is null, the virtual DayTimeRadiation receives each step
        /// instead.
        /// </summary>
        private event NotifyDayTimeRadiationCallBack dayTimeRadiation;
        #endregion
        private bool isValid = true;
        private TimeSimulation simulationTime;
        private SiteRadiaction Rad;
        /// <summary>
        /// When set, Run uses the per-string system loop instead of the single-plane loop.
        /// </summary>
        protected PVSystem system;
        private Site locationSite;
        private HorizonLine horizon;
        private SolarIncidence solInc;
        private double tilt;
        private double azimuth;
        private StringLoop loopOnStrings = StringLoop.Different;
        #region Nested Classes
        public enum TimeSimulation
        {
            FromSunriseToSunset,
            AllDay
        }
        public enum StringLoop
        {
            All,
            Different
        }
        #endregion
        #endregion
        #region Constructors

        public DaySimulatorBase(Site s, NotifySimulatorProgressCallback p)
        {
            locationSite = s;
            progressEvent = p;
            Init();
        }
        public DaySimulatorBase(Site s, NotifySimulatorProgressCallback p, double t, double a)
        {
            locationSite = s;
            progressEvent = p;
            tilt = t;
            azimuth = a;
            Init();
        }
        /// <summary>
        /// Costruttore con Orologio di sito,
        /// inclinazione, orientamento
        /// e orizzonte di sito
        /// </summary>
        public DaySimulatorBase(Site s, NotifySimulatorProgressCallback p, 
            double t, double a, HorizonLine h)
        {
            locationSite = s;
            progressEvent = p;
            tilt = t;
            azimuth = a;
            // The horizon is assigned before Init so Init can copy it onto Rad; setting the
            // Horizon property later changes only this field.
            horizon = h;
            Init();
        }
        /// <summary>
        /// Takes the site from the system. Tilt and azimuth stay 0, because the system loop uses
        /// each string's own tilt and orientation.
        /// </summary>
        public DaySimulatorBase(PVSystem sys, NotifySimulatorProgressCallback p)
        {
            system = sys;
            locationSite = sys.LocationSite;
            progressEvent = p;
            Init();
        }
        /// <summary>
        /// Without a site, no radiation or incidence objects are built and IsValid becomes false.
        /// With a site, step counts default to sunrise-to-sunset.
        /// </summary>
        private void Init()
        {
            if (locationSite != null)
            {
                Rad = new SiteRadiaction(LocationSite);
                if (horizon != null)
                {
                    Rad.Horizon = horizon;
                }
                solInc = new SolarIncidence(locationSite.Latitude, locationSite.Longitude,locationSite.TimeZone);
                SimulationTime = TimeSimulation.FromSunriseToSunset;
            }
            else
            {
                isValid = false;
            }
        }
        #endregion
        #region Properties
        public TimeSimulation SimulationTime
        {
            get
            {
                return simulationTime;
            }
            set
            {
                simulationTime = value;
                // Either mode rewrites all twelve months, replacing values set earlier through
                // SetMonthDayStep.
                if (simulationTime == TimeSimulation.AllDay)
                {
                    for (int i = 1; i <= 12; i++)
                    {
                        SetMonthDayStep(i, 24);
                    }
                }
                else
                {
                    if (simulationTime == TimeSimulation.FromSunriseToSunset)
                    {
                        for (int i = 1; i <= 12; i++)
                        {
                            SetMonthDayStep(i, SetToRiseSteps[i - 1]);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Months outside 1 to 12 are ignored. To take effect, call this after setting
        /// SimulationTime, which overwrites every month.
        /// </summary>
        public void SetMonthDayStep(int month, int step)
        {
            if (month >= 1 && month <= 12)
            {
                MonthDayStep[month - 1] = step;
            }
        }
        public bool IsValid
        {
            get
            {
                return isValid;
            }
        }
        public Site LocationSite
        {
            get
            {
                return locationSite;
            }
            set
            {
                locationSite = value;
            }
        }
        public HorizonLine Horizon
        {
            get
            {
                return horizon;
            }
            set
            {
                horizon = value;
            }
        }
        public SolarIncidence SolInc
        {
            get
            {
                return solInc;
            }
        }
        public double Tilt
        {
            get
            {
                return tilt;
            }
            set
            {
                tilt = value;
            }
        }
        public double Azimuth
        {
            get
            {
                return azimuth;
            }
            set
            {
                azimuth = value;
            }
        }
        public StringLoop LoopOnStrings
        {
            get
            {
                return loopOnStrings;
            }
            set
            {
                loopOnStrings = value;
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Evaluates the midpoint of a 1-based step of length len after the sunrise angle,
        /// converted from degrees to radians. For example, a start of -1.5 rad with len 0.25 at
        /// step 2 gives a midpoint of -1.125. Results are scaled by 1000.
        /// </summary>
        private void GetRadiaction(int day, int step, double len, double tilt, double azimuth, out double diffuse, out double direct, out double reflect)
        {
            double SunriseAngle = Math.PI * SolInc.SunriseAngle(day) / 180.0;
            double TimeRad = SunriseAngle + len * (step - 1) + len / 2.0;
            SiteRadiaction.Radiaction rad = Rad.ConvertToUnit(Rad.CalculateDayPeriod(day,TimeRad,len,tilt,azimuth));
            diffuse = rad.Diffuse * 1000.0;
            direct = rad.Direct * 1000.0;
            reflect = rad.Reflect * 1000.0;
        }
        /// <summary>
        /// Visits every day of every month in calendar order and stops at the first day that
        /// returns false.
        /// </summary>
        private bool SimulatorLoop()
        {
            for (int i = 1; i <= 12; i++)
            {
                for (int j = 1; j <= SolarIncidence.MonthDays(i); j++)
                {
                    if (!SimulatorDay(i, j)) 
					{
						return false;
					}
                }
            }
            return true;
        }
        private bool SimulatorDay(int m, int d)
        {
            double diffuse, direct, reflect;
            // Alba
            double Sunrise = -Math.PI * SolInc.SunriseAngle(d, m) / 180.0;
            // Hour angles are in radians. The code treats Sunset as the lower bound of the lit
            // window and Sunrise as the upper bound, so sunrise-to-sunset mode steps from Sunset
            // up to Sunrise.
            int day = SolarIncidence.DayOfYear(d, m);
            // Tramonto
            double Sunset = -Sunrise;
            // Inizio e fine della giornata in radianti
            double strTime = 0;
            double endTime = 0;
            // Alba - Tramonto
            if (simulationTime == TimeSimulation.FromSunriseToSunset)
            {
                strTime = Sunset;
                endTime = Sunrise;
            }
            else
            // Tutto il giorno
            {
                if (simulationTime == TimeSimulation.AllDay)
                {
                    // All-day mode spans the hour angles of hour 0 and hour 24, converted from
                    // degrees to radians.
                    strTime = Math.PI * SolInc.HoursAngle(0, d, m) / 180.0;
                    endTime = Math.PI * SolInc.HoursAngle(24, d, m) / 180.0;
                }
            }
            // Every step has the same hour-angle length; steps are numbered from 1.
            double len = (endTime - strTime)/MonthDayStep[m-1];
            // Passo per il giorno m,d
            for (int i = 1; i <= MonthDayStep[m - 1]; i++)
            {
                double len1 = strTime + len * (i - 1);
                double len2 = strTime + len * i;
                double TimeRad = len1 + 0.5 * len;
                if (progressEvent != null)
                {
                    // The progress callback gets the converted step midpoint and can cancel the
                    // run by returning false.
                    if (!progressEvent(m,d,SolInc.TimeFromHoursAngle(TimeRad,d,m))) return false;
                }
                // A step lying wholly outside the lit window gets zero radiation without calling
                // SiteRadiaction.
                if ((len1 < Sunset && len2 < Sunset) || (len1 > Sunrise && len2 > Sunrise))
                {
                    diffuse = 0.0;
                    direct = 0.0;
                    reflect = 0.0;
                }
                else
                {

                    double Time;
                    double Len;
                    // A step crossing a bound is clipped to its lit part and evaluated at that
                    // part's midpoint. With Sunset -1.8, a step from -2.0 to -1.6 uses Len 0.2 at
                    // Time -1.7.
                    if (len1 < Sunset && len2 > Sunset)
                    {
                        Len = len2 - Sunset;
                        Time = Sunset + 0.5 * Len;
                    }
                    else
                    {
                        if (len1 < Sunrise && len2 > Sunrise)
                        {
                            Len = Sunrise - len1;
                            Time = Sunrise - 0.5 * Len;
                        }
                        else
                        {
                            Len = len;
                            Time = TimeRad;
                        }
                    }
                    SiteRadiaction.Radiaction rad = Rad.ConvertToUnit(Rad.CalculateDayPeriod(day,Time,Len,Tilt,Azimuth));
                    diffuse = rad.Diffuse * 1000.0;
                    direct = rad.Direct * 1000.0;
                    reflect = rad.Reflect * 1000.0;
                }
                sArgs.Str = null;
                sArgs.NStr = 0;
                sArgs.Day = day;
                // sArgs.Sunrise receives the value of Sunset. Time and LenTime describe the full
                // step even when the radiation came from a clipped part.
                sArgs.Sunrise = Sunset;
                sArgs.Time = TimeRad;
                sArgs.LenTime = len;
                sArgs.Diffuse = diffuse;
                sArgs.Direct = direct;
                sArgs.Reflect = reflect;
                // A handler passed to Run takes precedence over the virtual method; only one of
                // them sees each step.
                if (dayTimeRadiation != null)
                {
                    if (!dayTimeRadiation(sArgs))
					{
						return false;
					}
                }
                else
                {
                    if (!DayTimeRadiation(sArgs))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Override to consume each step's results; returning false stops the simulation. The base
        /// version accepts every step.
        /// </summary>
        protected virtual bool DayTimeRadiation(SimulatorArgs sargs)
        {
            return true;
        }
        #region Scansione sistema fotovoltaico
        private bool SimulatorLoopOnSystem()
        {
            for (int i = 1; i <= 12; i++)
            {
                for (int j = 1; j <= SolarIncidence.MonthDays(i); j++)
                {
                    if (!SimulatorDayOnSystem(i, j)) 
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        private bool SimulatorDayOnSystem(int m, int d)
        {
            double diffuse, direct, reflect;
            // Alba
            double Sunrise = -Math.PI * SolInc.SunriseAngle(d, m) / 180.0;
            int day = SolarIncidence.DayOfYear(d, m);
            // Tramonto
            double Sunset = -Sunrise;
            // Inizio e fine della giornata in radianti
            double strTime = 0;
            double endTime = 0;
            // Alba - Tramonto
            if (simulationTime == TimeSimulation.FromSunriseToSunset)
            {
                strTime = Sunset;
                endTime = Sunrise;
            }
            else
            // Tutto il giorno
            {
                if (simulationTime == TimeSimulation.AllDay)
                {
                    strTime = Math.PI * SolInc.HoursAngle(0, d, m) / 180.0;
                    endTime = Math.PI * SolInc.HoursAngle(24, d, m) / 180.0;
                }
            }
            double len = (endTime - strTime) / MonthDayStep[m - 1];
            // Passo per il giorno m,d
            for (int i = 1; i <= MonthDayStep[m - 1]; i++)
            {
                double len1 = strTime + len * (i - 1);
                double len2 = strTime + len * i;
                double TimeRad = len1 + 0.5 * len;
                if (progressEvent != null)
                {
                    if (!progressEvent(m, d, SolInc.TimeFromHoursAngle(TimeRad, d, m))) return false;
                }
                // Each shading observation sets Rad's horizon before its orientations are
                // evaluated, so afterwards Rad keeps the horizon of the last observation visited.
                foreach (TalsaFen.Solar.Radiaction.Shades.ObservationShades obsSha in system.ListObservationShades)
                {
                    Rad.Horizon = obsSha.Horizon;
                    ArrayList orientationList = system.ListOrientations(obsSha);
                    foreach (PVSystem.StringOrientations orientation in orientationList)
                    {
                        // Raggruppa le strighe per tipologia omogenea
                        // la tipologia omogenea e' definita inoltre
                        // nell'abstract elemento stringa PVString
                        // GROUP BY Tilt, Orientation
                        ArrayList diffStrings = system.GetDifferentStrings(orientation.Strings);
                        foreach (PVString diffStr in diffStrings)
                        {
                            // The lit-window test and clipping match SimulatorDay; they depend
                            // only on the step, not on the string.
                            if ((len1 < Sunset && len2 < Sunset) || (len1 > Sunrise && len2 > Sunrise))
                            {
                                diffuse = 0.0;
                                direct = 0.0;
                                reflect = 0.0;
                            }
                            else
                            {

                                double Time;
                                double Len;
                                if (len1 < Sunset && len2 > Sunset)
                                {
                                    Len = len2 - Sunset;
                                    Time = Sunset + 0.5 * Len;
                                }
                                else
                                {
                                    if (len1 < Sunrise && len2 > Sunrise)
                                    {
                                        Len = Sunrise - len1;
                                        Time = Sunrise - 0.5 * Len;
                                    }
                                    else
                                    {
                                        Len = len;
                                        Time = TimeRad;
                                    }
                                }
                                SiteRadiaction.Radiaction rad = Rad.ConvertToUnit(Rad.CalculateDayPeriod(day, Time, Len, diffStr.Tilt, diffStr.Orientation));
                                diffuse = rad.Diffuse * 1000.0;
                                direct = rad.Direct * 1000.0;
                                reflect = rad.Reflect * 1000.0;
                            }
                            // Str is the group's representative, and NStr counts the strings in
                            // this orientation that are like it. WearOutSimulator, for example,
                            // multiplies its per-string result by NStr.
                            sArgs.Str = diffStr;
                            sArgs.NStr = system.CountLikeStrings(diffStr, orientation.Strings);
                            sArgs.Day = day;
                            sArgs.Sunrise = Sunset;
                            sArgs.Time = TimeRad;
                            sArgs.LenTime = len;
                            sArgs.Diffuse = diffuse;
                            sArgs.Direct = direct;
                            sArgs.Reflect = reflect;
                            if (dayTimeRadiation != null)
                            {
                                if (!dayTimeRadiation(sArgs)) return false;
                            }
                            else
                            {
                                if (!DayTimeRadiation(sArgs)) return false;
                            }
                        }
                    }
                }
            }
            return true;
        }
        #endregion
        public virtual bool Run()
        {
            return Run(null);
        }
        public virtual bool Run(NotifyDayTimeRadiationCallBack dtFunc)
        {
            // Stores the handler for the whole run, replacing any earlier one. The parameterless
            // overload passes null, which restores the virtual method.
            dayTimeRadiation = dtFunc;
            if (system == null)
            {
                return SimulatorLoop();
            }
            else
            {
                return SimulatorLoopOnSystem();
            }
        }
        public virtual bool Run(int month, int day)
        {
            return Run(month,day,null);
        }
        /// <summary>
        /// Simulates a single day, given month then day, choosing between the single-plane and
        /// system loops the same way as the full run.
        /// </summary>
        public virtual bool Run(int month, int day,NotifyDayTimeRadiationCallBack dtFunc)
        {
            dayTimeRadiation = dtFunc;
            if (system == null)
            {
                return SimulatorDay( month,  day);
            }
            else
            {
                return SimulatorDayOnSystem( month, day);
            }
        }
        #endregion
    }
    #endregion
}
