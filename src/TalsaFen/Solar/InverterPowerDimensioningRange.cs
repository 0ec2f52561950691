/*
 * Holds the allowed inverter sizing band as percentages around 100, with Min never above 100 and
 * Max never below 100. The default band is 90–120.
 */
using System;

namespace TalsaFen.Solar
{
	[Serializable]
	public class InverterPowerDimensioningRange
	{
        private double lMin = 90;
        private double lMax = 120;

        public InverterPowerDimensioningRange()
        {
        }
        public InverterPowerDimensioningRange(double min, double max)
        {
            Min = min;
            Max = max;
        }

        /// <summary>
        /// Copies through the setters, so the clamps apply.
        /// </summary>
        public void Assign(InverterPowerDimensioningRange a) { Min = a.Min; Max = a.Max; }

        public double Min
        {
            get { return lMin; }
            set { lMin = Math.Min(value, 100.0); }
        }
        public double Max
        {
            get { return lMax; }
            set { lMax = Math.Max(value, 100.0); }
        }
        /// <summary>
        /// OptMin and OptMax move a third of the way from each limit toward 100, giving about 96.67
        /// and 106.67 for the defaults.
        /// </summary>
        public double OptMin { get { return 100.0 - (100.0 - Min) / 3.0; } }
        public double OptMax { get { return 100.0 + (Max - 100.0) / 3.0; } }
	}
}
