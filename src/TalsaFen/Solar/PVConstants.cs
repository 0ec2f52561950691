namespace TalsaFen.Solar
{
    /// <summary>
    /// Shared physical constants. They are mutable static fields, so any caller can change them for
    /// everyone.
    /// </summary>
    public  class PVConstants
    {
        public static double eCharge = 1.602176E-19; /* charge on an electron in coulombs */

        public static double kBolzman = 1.3806505E-23; /* J/K - Boltzmann constant */

        /// <summary>
        /// Copper resistivity at 20 °C in ohm mm2/m.
        /// </summary>
        public static double rCu = 0.0172; /* OHM mm2/m  Valore Resistività a 20° Cu*/

        public static double rAl = 0.0282;  /* OHM mm2/m Valore Resistività a 20° Al*/

        /// <summary>
        /// Temperature coefficients of resistance, paired with rCu and rAl.
        /// </summary>
        public static double alfaRCu = 0.0039;

        public static double alfaRAl = 0.0037;

        public PVConstants()
        {
        }
    }
}
