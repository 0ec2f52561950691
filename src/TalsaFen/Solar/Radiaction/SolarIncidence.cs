/*
 * Computes sun position and daylight quantities for one site from calendar day, month and clock
 * time, on a 365-day year with no leap day. The constructor stores latitude and longitude in
 * radians. Day-of-year helpers feed the declination and the equation of time, which, with the
 * longitude and time-zone correction, give the hour angle. Incidence, elevation, azimuth, sunrise
 * and sunset then build on these, and the two distribution methods return the share of a day's
 * radiation that falls in an hour-angle interval.
 */
using System;

namespace TalsaFen.Solar.Radiaction
{
    /// <summary>
    /// Summary description for SolarIncidence.
    /// </summary>
    public class SolarIncidence
    {
        //http://it.wikipedia.org/wiki/Angolo_zenitale_del_sole
        //AzimuthalAngle (o anche soltanto "azimut")

        //http://it.wikipedia.org/wiki/Altezza_del_sole
        //elevation
		private double latitude;
		private double longitude;

		private int timeZone = 1;

		/// <summary>
		/// Days before the first of each month in a non-leap year; the entry at index m-1 is added
		/// to a day of month m, so 15 March gives 59+15=74.
		/// </summary>
		private static int[] arrDays= {0,31,59,90,120,151,181,212,243,273,304,334};

        /// <summary>
        /// Site
        /// </summary>
        public SolarIncidence(double aLatitude, double aLongitude, int aTimeZone)
		{
			// Angles are kept in radians; methods that need degrees convert back with 180/PI.
			latitude = (Math.PI * aLatitude / 180); 
            longitude = (Math.PI * aLongitude / 180);
            timeZone = aTimeZone;
        }

		private static double GradiConvert(int gr, int mn, int sec )
		{
			double ret = gr;
			// Adds minutes and seconds as a fraction of a degree or hour: 14 min 12 s gives
			// (0.2+14)/60 ≈ 0.2367.
			ret += (float) ((sec / 60.0) + mn) / 60;

			return ret;
		}

		public static int MonthFromDay(int day)
        {
	        int iRet = 0;
	        if (day >= 1 && day <= 365)
            {
		        // Takes the first month whose cumulative end reaches the day: day 32 exceeds 31
		        // but not 59, so it is month 2. Days above 334 fall through to 12, and days
		        // outside 1–365 return 0.
		        for (int m = 1; m < 12; m++)
                {
			        if (day <= arrDays[m])
                    {
				        iRet = m;
				        break;
			        }
		        }
		        if (iRet == 0) 
					iRet = 12;
	        }

	        return iRet;
        }

		public static int DayOfYear(int day, int month) 
		{
			int dayYear = 0;
			if (month >= 1 && month <= 12)
            {
				dayYear = (arrDays[month-1] + day);
			}

			return dayYear;
		}

        public static void DayAndMonth(int yearDay, ref int day, ref int month)
        {
			// Out-of-range input leaves day and month as they were passed in.
			if (yearDay >= 1 && yearDay <= 365)
            {
                month = MonthFromDay(yearDay);
                day = yearDay - arrDays[month - 1];
            }
        }

		public static int MonthDays(int month) 
		{
			int monthDays = 0;

			if (month >= 1 && month <= 12) 
			{
				
				// December has no following entry in the table, so its length is fixed at 31.
				if(month == 12) {
					monthDays = 31;
				} else {
					monthDays = (arrDays[month] - arrDays[month-1]);
				}

			}

			return monthDays;
		}


		public static double TimeEquaction(int day, int month)
		{
			double E = 0.0;

			if (month >= 1 && month <= 12)
            {
				double B;

				int n = DayOfYear(day, month);

				// E is the equation of time in minutes; it is split into whole minutes and rounded
				// seconds and returned in hours, so 14.2 min becomes 14 min 12 s, about 0.2367 h.
				B = 2 * Math.PI * (n - 81) / 364;

				E= 9.87 * Math.Sin(2 * B) - 7.53 * Math.Cos(B) - 1.5 * Math.Sin(B);
				int i = (int)Math.Truncate(E);
				int s = (int)Math.Round((E - i) * 60);

				E = GradiConvert(0, i, s);
			}

			return E;
		}

		public double TimeFromHoursAngle(double angle, int day, int month)
		{
			// Inverse of HoursAngle: solves angle = 15 × (tC + longitude correction + E − 12) for
			// the clock time tC in hours. The correction is the longitude in degrees minus 15 per
			// time-zone hour, divided by 15.
			double a = angle / 15 + 12 - TimeEquaction(day, month) - ((180 * longitude / Math.PI - 15 * timeZone )/ 15);

			return a;
		}

        public double HoursAngle(double tC, int day, int month)
        {
            double w;
            double E = TimeEquaction(day, month);

            w = tC + ((180 * longitude / Math.PI - 15 * timeZone) / 15) + E;

            // Hour angle in degrees, negative before solar noon and 15 degrees for each hour away
            // from it.
            return 15 * (w - 12);
        }

        public double Declension(int day, int month)
        {
            int dayYear;
            double ret = 0;

            if (month >= 1 && month <= 12)
            {
                dayYear = arrDays[month - 1] + day;
                ret = Declension(dayYear);
            }

            return ret;
        }

        public double Declension(int dayYear)
        {
            int dy;
            double ret = 0;

            if (dayYear >= 1 && dayYear <= 365)
            {
            
                dy = dayYear;

				// Example: day 172 gives 360×456/365 = 449 in integer arithmetic, and sin(449°) ≈
				// 1, so the result is about 23.5 degrees.
				ret = 23.5 * Math.Sin( Math.PI * (((360*(284+dy))/365)) / 180);
            }

            return ret;
        }

        /// <summary>
        /// http://it.wikipedia.org/wiki/Angolo_di_incidenza
        /// </summary>
		public double IncidenceAngle(double alfa, double beta, int day, int month, double tC)
		{			
			double gamma = Math.PI * (Declension(day, month) / 180);
			double omega = Math.PI * (HoursAngle(tC, day, month) / 180);

			alfa = Math.PI * (alfa / 180); // Superficie / Suolo = 0, Verticale = Math.Pi/2, Rovesciata = Math.PI
			beta = Math.PI * (beta / 180); // 0=Nord, Math.Pi/2 = East, -Math.Pi/2 = West, 180 = South, PI==-PI

			// Cosine of the incidence angle on a surface with tilt alfa and orientation beta. With
			// both set to zero, only the first and third terms remain, which is the cosine of the
			// zenith angle.
			double i = Math.Sin(gamma) * Math.Sin(latitude) * Math.Cos(beta) - Math.Sin(gamma) * Math.Cos(latitude) * Math.Sin(beta) * Math.Cos(alfa) +
				Math.Cos(gamma) * Math.Cos(latitude) * Math.Cos(beta) * Math.Cos(omega) + Math.Cos(gamma) * Math.Sin(latitude) * Math.Sin(beta) * Math.Cos(alfa) * Math.Cos(omega) +
				Math.Cos(gamma) * Math.Sin(beta) * Math.Sin(alfa) * Math.Sin(omega);
            
			double angle = 180 * Math.Acos(i) / Math.PI;

			return angle;
		}

		public double ElevationAngle(int day, int month, double tC)
        {
			// A horizontal surface makes the incidence angle equal to the zenith angle, so
			// elevation is its complement.
			double Z = IncidenceAngle(0, 0, day, month, tC);

			return 90 - Z;
		}

        /// <summary>
        /// http://www.nrc-cnrc.gc.ca/eng/publications/full-text/s1.html
        /// </summary>
		public double AzimutAngle(int day, int month, double tC)
		{
            double azimuth = 0;
			double gamma = Math.PI * (Declension(day, month) / 180);
			double elev = Math.PI * (ElevationAngle(day, month, tC) / 180);

            azimuth = (Math.Sin(elev) * Math.Sin(latitude) - Math.Sin(gamma)) / (Math.Cos(elev) * Math.Cos(latitude));
            
            //la funzione Math.acos(...) richiede l'argomento compreso fra -1 e +1;
            //I valori al di fuori di questo range ci sono talvolta restituiti dai calcoli (a causa delle imprecisioni) e ci provocavano dei crash.
            //Per evitare ciò, aggiungo questi controlli:
            if (double.IsNaN(azimuth))
            {
                azimuth = 0;
            }
            else if (azimuth >= 1.0)
            {
                azimuth = 0;
            }
            else if (azimuth <= -1.0)
            {
                azimuth = 180;
            }
            else
            {
                azimuth = (180.0 * Math.Acos(azimuth) / Math.PI);
            }

            if (double.IsNaN(azimuth))
            {
                return 0;
            }

            // A clock time before 12 makes the azimuth negative; otherwise it stays positive.
            return (tC < 12 ? -azimuth : azimuth);
        }

        public double SunriseAngle(int day, int month)
        {
            double gamma = Math.PI * (Declension(day, month) / 180);
            // Sunrise hour angle in degrees, returned with a negative sign. At latitude 0 the
            // product is 0, so the angle is -90.
            double a = -180 * Math.Acos((-Math.Tan(latitude)) * Math.Tan(gamma)) / Math.PI;

			return a;
        }

        public double SunriseAngle(int dayYear)
        {
            double gamma = Math.PI * (Declension(dayYear) / 180);
            double a = -180 * Math.Acos((-Math.Tan(latitude)) * Math.Tan(gamma)) / Math.PI;

			return a;
        }

        /// <summary>
        /// Sunrise time
        /// </summary>
        public double SunriseTime(int day, int month )
        {
			double tC = TimeFromHoursAngle(SunriseAngle(day, month), day, month);
			return (tC);
		}
        
		/// <summary>
		/// Sunset time
		/// </summary>
        public double SunsetTime(int day, int month)
		{
			// Sunset uses the sunrise hour angle mirrored about solar noon.
			double tC = TimeFromHoursAngle(-SunriseAngle( day, month ), day, month);
			return (tC);
		}

		public double DayLight(int day, int month) 
		{
			double asun = Math.Abs(SunriseAngle(day, month));
			// Day length is twice the sunrise angle at 15 degrees per hour: -90 gives 48×90/360 =
			// 12 hours.
			double tlight = 48 * asun / 360;

			return tlight;
		}

        public double ZenithTime(int day, int month)
        {
			// The clock time of solar noon is the midpoint of sunrise and sunset.
			double t = (SunsetTime(day, month) + SunriseTime(day, month)) / 2;
			return t;		
		}

        public double MaxElevationOfDay(int day, int month)
        {
            double iMax;
            double fi0 = 180 * latitude / Math.PI;

            // Noon elevation in degrees: latitude 45 with declination 23.5 gives 68.5.
            iMax = 90 - fi0 + Declension(day, month);

            return iMax;
        }

        public double DiffuseDistribution(int day, double omegaHour, double omegaLen)
        {
            //http://it.wikipedia.org/wiki/Distribuzioni_delle_ore_solari
            double omega0, omega1, omega2;
            double ret;

            // omega0 is the sunset hour angle in radians, and day is a day of the year. The
            // interval centred on omegaHour with width omegaLen is clipped to the daylight span
            // from -omega0 to omega0 before the hourly share is taken.
            omega0 = -Math.PI * SunriseAngle(day) / 180;
            omega1 = Math.Max(-omega0, omegaHour - 0.5 * omegaLen);
            omega2 = Math.Min(omega0, omegaHour + 0.5 * omegaLen);

            ret =
            0.5 * (Math.Sin(omega2) - Math.Sin(omega1) - (omega2 - omega1) * Math.Cos(omega0)) / (Math.Sin(omega0) - omega0 * Math.Cos(omega0));

            return ret;
        }

        public double GlobalDistribution(int day, double omegaHour, double omegaLen)
        {

            //http://it.wikipedia.org/wiki/Distribuzioni_delle_ore_solari
            double omega0 = -Math.PI * SunriseAngle(day) / 180;
            double omega1, omega2;
            // a and b weight the sunset-dependent shape of the global-radiation share; the result
            // divides the integral over the clipped interval by the integral over the whole day.
            double a = 0.409 + 0.5016 * Math.Sin(omega0 - (Math.PI / 3));
            double b = 0.6609 - 0.4767 * Math.Sin(omega0 - (Math.PI / 3));
            double ret;
            omega1 = Math.Max(-omega0, omegaHour - 0.5 * omegaLen);
            omega2 = Math.Min(omega0, omegaHour + 0.5 * omegaLen);

            ret = 0.5 * (a * (Math.Sin(omega2) - Math.Sin(omega1) - (omega2 - omega1) * Math.Cos(omega0)) + b * (0.5 * (omega2 - omega1) + 0.25 * (Math.Sin(2.0 * omega2) - Math.Sin(2.0 * omega1)) - (Math.Sin(omega2) - Math.Sin(omega1)) * Math.Cos(omega0))) / (a * (Math.Sin(omega0) - omega0 * Math.Cos(omega0)) + b * (0.5 * omega0 + 0.25 * Math.Sin(2.0 * omega0) - Math.Sin(omega0) * Math.Cos(omega0)));

            return ret;
        }
    }
}
