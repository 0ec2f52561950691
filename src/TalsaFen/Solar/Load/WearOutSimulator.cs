/*
 * Estimates, one day at a time, the photovoltaic output of each clock hour and how much of it a
 * load can use directly. DayHourAutoWearOut reruns the inherited single-day simulation whenever a
 * different day is requested. The overridden DayTimeRadiation fills a 24-slot hourly array that
 * later calls for the same day read back. DayAutoWearOut then sums, hour by hour, the smaller of
 * that output and the load.
 */
using System;
using System.Reflection;
using TalsaFen.Solar.Radiaction;
using TalsaFen.Solar.FTVElements;


namespace TalsaFen.Solar.Load
{
    [Serializable]
    public class WearOutSimulator : DaySimulatorBase
    {
        private PVSystem System;
        private ElectricLoadManager ElectricLoads;
        /// <summary>
        /// Day whose results lHourWearOut holds; it is 0 until a step has run, so the first valid
        /// request always triggers a simulation.
        /// </summary>
        private int curDay = 0;
        private double[] lHourWearOut = new double[24];

        public WearOutSimulator(PVSystem sys, ElectricLoadManager loads)
            : base(sys, null)
        {
            System = sys;
            ElectricLoads = loads;
            // AllDay gives 24 steps per day in every month.
            SimulationTime = TimeSimulation.AllDay;
            for (int i = 0; i < lHourWearOut.Length; i++)
            {
                lHourWearOut[i] = 0.0;
            }
        }

       protected override bool DayTimeRadiation(SimulatorArgs sArgs)
        {
            if (System != null && System.LocationSite != null)
            {
                curDay = (sArgs.Day != curDay) ? sArgs.Day : curDay;
                int m = 1, d = 1;
                TalsaFen.Solar.Radiaction.SolarIncidence.DayAndMonth(sArgs.Day,ref m,ref d);
                double time = SolInc.TimeFromHoursAngle(180.0 * sArgs.Time / Math.PI, m, d);
                int timeInt = (int)Math.Truncate(time);
                // The base scales radiation by 1000, and this undoes it. For example, diffuse 100,
                // direct 500 and reflect 20 give 0.62. With area 10, 2 strings, efficiency 0.15
                // and global efficiency 0.8, the hour slot gains 1.488.
                double sumDDR = (sArgs.Diffuse + sArgs.Direct + sArgs.Reflect)/1000d;
                lHourWearOut[timeInt] += sumDDR * sArgs.Str.Area * sArgs.NStr *
                    sArgs.Str.Module.Efficency * System.GlobalEfficiency;
                return true;
            }
            else
            {
                return false;
            }
        }
        public double DayHourAutoWearOut(int day, int hour)
        {
            double sumWear = 0.0;
            if (day >= 1 && day <=365 && hour>=0 && hour<24 && System != null && System.LocationSite != null)
            {
                // On a new day the array is cleared before Run, so that day's steps accumulate
                // from zero rather than onto the previous day.
                if (day != curDay)
                {
                    for (int i = 0; i < lHourWearOut.Length; i++)
                    {
                        lHourWearOut[i] = 0.0;
                    }
                    int m=1,d=1;
                    TalsaFen.Solar.Radiaction.SolarIncidence.DayAndMonth(day,ref m,ref d);
                    Run(d,m);
                }
                sumWear = lHourWearOut[hour];
            }
            return sumWear;
        }
        public double DayAutoWearOut(int day)
        {
            double dayWear = 0.0;
            if (day >= 1 && day <= 365 && System != null && System.LocationSite != null)
            {
                for (int i = 0; i < 24; i++)
                {
                    double pv = DayHourAutoWearOut(day, i);
                    double home = ElectricLoads.GetDayHourWearGlobal(day,i);
                    // Only output the load can absorb counts: output 2.0 against load 1.5 adds
                    // 1.5.
                    dayWear += Math.Min(pv,home);
                }
            }
            return dayWear;
        }
    }

}
