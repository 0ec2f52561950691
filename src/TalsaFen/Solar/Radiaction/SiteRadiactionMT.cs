/*
 * Computes the mean daily solar radiation on a surface with a given inclination and orientation,
 * for one month or for a whole year, by splitting the work across ParallelCalc workers.
 * CalculateMonth gives MonthRadiactionParallel one work item per day of the month. CalculateYear
 * gives YearRadiactionParallel one item per month, and each item loops over that month's days
 * itself. Every item calls the site's CalculateDay, and ThreadResult adds the direct, diffuse and
 * reflected parts into a running total. The total is then divided by the number of days and stored
 * in calcR.
 */
using TalsaFen.Utilities;

namespace TalsaFen.Solar.Radiaction
{
    public class SiteRadiactionMT : SiteRadiaction
    {
        public SiteRadiactionMT(Site aSite) : base(aSite)
        {
        }

        public SiteRadiactionMT(Site aSite, HorizonLine aHorizon) : base(aSite, aHorizon)
        {
        }

        /// <summary>
        /// Sums CalculateDay over the days of the month and divides by the month's length, so for a
        /// 31-day month each component becomes its monthly total divided by 31.
        /// </summary>
        public override bool CalculateMonth(int month, double angleInclination, double angleOrientation)
        {
            int monthdays = SolarIncidence.MonthDays(month);

            MonthRadiactionParallel calc = new MonthRadiactionParallel(month, angleInclination, angleOrientation);
            // Passing this as the data argument lets each worker call this site's CalculateDay.
            Radiaction calcResult = (Radiaction)calc.Calculate(monthdays, this);

            calcR.Direct = calcResult.Direct / monthdays;
            calcR.Diffuse = calcResult.Diffuse / monthdays;
            calcR.Reflect = calcResult.Reflect / monthdays;

            return true;
        }

        public override bool CalculateYear(double angleInclination, double angleOrientation)
        {
            int days = 365;

            YearRadiactionParallel calc = new YearRadiactionParallel(angleInclination, angleOrientation);
            // Twelve work items, one per month, so each worker handles a whole month rather than a
            // single day.
            Radiaction calcResult = (Radiaction)calc.Calculate(12, this);

            // Dividing the summed yearly totals by 365 turns them into a mean daily value.
            calcR.Direct = calcResult.Direct / days;
            calcR.Diffuse = calcResult.Diffuse / days;
            calcR.Reflect = calcResult.Reflect / days;

            return true;
        }

        class MonthRadiactionParallel : ParallelCalc
        {
            private int month;
            private double angleInclination;
            private double angleOrientation;
            /// <summary>
            /// Running total that ThreadResult adds to; Initialize zeroes it so a calculation
            /// starts from nothing.
            /// </summary>
            private Radiaction result = new Radiaction();

            public MonthRadiactionParallel(int m, double aI, double aO)
            {
                this.month = m;
                angleInclination = aI;
                angleOrientation = aO;
            }

            protected override void Initialize()
            {
                result.Zero();
            }

            protected override object ThreadCalc(object state, object data)
            {
                SiteRadiaction SR = (SiteRadiaction)data;
                // state is a zero-based item index, so adding one gives day numbers starting at 1
                // for DayOfYear.
                int day = (int)state + 1;

                int dayOfYear = SolarIncidence.DayOfYear(day, month);

                Radiaction d = SR.CalculateDay(dayOfYear, angleInclination, angleOrientation);
                return d;
            }

            protected override object ThreadResult(object val, object data)
            {
                // Adds one day's components into the shared total and returns that total.
                Radiaction V = (Radiaction)val;

                result.Direct += V.Direct;
                result.Diffuse += V.Diffuse;
                result.Reflect += V.Reflect;
                return result;
            }
        }

        class YearRadiactionParallel : ParallelCalc
        {
            private double angleInclination;
            private double angleOrientation;
            private Radiaction result = new Radiaction();

            public YearRadiactionParallel(double aI, double aO)
            {
                angleInclination = aI;
                angleOrientation = aO;
            }

            protected override void Initialize()
            {
                result.Zero();
            }

            protected override object ThreadCalc(object state, object data)
            {
                SiteRadiaction SR = (SiteRadiaction)data;
                // Local total for this month alone, so the day loop does not touch the shared
                // result.
                Radiaction res = new Radiaction();

                // Item index 0 to 11 becomes month 1 to 12.
                int month = (int)state + 1;
                int monthdays = SolarIncidence.MonthDays(month);
                for (int i = 1; i <= monthdays; i++)
                {
                    int dayOfYear = SolarIncidence.DayOfYear(i, month);

                    Radiaction d = SR.CalculateDay(dayOfYear, angleInclination, angleOrientation);
                    res.Direct += d.Direct;
                    res.Diffuse += d.Diffuse;
                    res.Reflect += d.Reflect;
                }

                return res;
            }

            protected override object ThreadResult(object val, object data)
            {
                // Folds one month's sum into the shared yearly total and returns it.
                Radiaction V = (Radiaction)val;

                result.Direct += V.Direct;
                result.Diffuse += V.Diffuse;
                result.Reflect += V.Reflect;
                return result;
            }
        }
    }
}
