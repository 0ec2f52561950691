/*
 * Estimates the radiation reaching a tilted, oriented plane at one site from the site's monthly
 * global and diffuse values. CalculateDayFromRadiaction splits horizontal values into direct,
 * diffuse and reflected parts on the plane. When a horizon line is set, CalculateDay instead walks
 * the day in hour-angle slices and drops the direct part while the sun is below the horizon.
 * CalculateMonth, FastCalculateMonth and CalculateYear leave averages in calcR, which
 * RadiactionsPlane returns converted, so one of them must run first. The optimum searches and
 * RadiactionEfficiency call these repeatedly and read RadiactionsPlane between calls.
 */
using System;
using System.Collections;


namespace TalsaFen.Solar.Radiaction
{
	public class SiteRadiaction
	{
		#region radiction_structure
		/// <summary>
		/// Mutable value type holding the three radiation parts; Global is their sum.
		/// </summary>
		public struct Radiaction
		{
			private double lDirect;
			private double lDiffuse;
			private double lReflect;

			#region constructor
			
			public Radiaction(double dr,double df,double rf)
			{
				lDirect = dr;
				lDiffuse = df;
				lReflect = rf;
			}
			#endregion
			#region public methods
		
			public void Zero()
			{
				lDirect = 0.0d;
				lDiffuse = 0.0d;
				lReflect = 0.0d;
			}
			public void Assign(Radiaction arg)
			{
				lDirect = arg.Direct;
				lDiffuse = arg.Diffuse;
				lReflect = arg.Reflect;
			}
			#endregion
			#region public properties
		
			public double Direct 
			{
				get
				{
					return lDirect;
				}
				set 
				{
					this.lDirect = value;
				}
			}
		
			public double Diffuse 
			{
				get
				{
					return lDiffuse;
				}
				set 
				{
					lDiffuse = value;
				}
			}
			public double Reflect 
			{
				get
				{
					return lReflect;
				}
				set 
				{
					lReflect = value;
				}
			}
			public double Global
			{
				get 
				{
					return (Direct + Diffuse + Reflect);
				}
			}

			#endregion
		}
		#endregion	
		#region constants

		/// <summary>
		/// Irradiance outside the atmosphere, used to build h0 in LiuJordanDiffuseFromGlobal.
		/// </summary>
		private const int SolarConst = 1367;

		#endregion

		private Site.MeasurementUnit calcUnit;
		private Site	 currentSite;
		private HorizonLine currentHorizon;
		private SolarIncidence	 solarGeo;
		/// <summary>
		/// Average daily plane radiation from the last CalculateMonth, FastCalculateMonth or
		/// CalculateYear call, held before unit conversion.
		/// </summary>
		protected 	Radiaction calcR = new Radiaction();

		#region constructors

		public SiteRadiaction( Site aSite )
		{ 
			Site = aSite;
			Horizon = null;
		}

		public SiteRadiaction( Site aSite, HorizonLine aHorizon )
		{ 
			this.Site = aSite;
			Horizon = aHorizon;
		}
		#endregion
		#region public properties
		public Site Site 
		{
			get 
			{
				return this.currentSite;
			}
			set
			{
				currentSite = value;
				// A null site also leaves the sun-geometry helper null. A non-null site has its
				// own Unit set to Kwh.
				solarGeo = (Site!=null?new SolarIncidence(Site.Latitude, Site.Longitude, Site.TimeZone):null);
				if (Site!=null) 
				{
					this.currentSite.Unit = Site.MeasurementUnit.Kwh;
				}
			}
		}

		public HorizonLine Horizon 
		{
			get 
			{
				return currentHorizon;
			}
			set 
			{
				currentHorizon = value;
			}
		}

		public Site.MeasurementUnit Unit 
		{
			get 
			{
				return calcUnit;
			}
			set 
			{
				this.calcUnit = value;
			}
		}
		#endregion
		#region private methods

		/// <summary>
		/// Units other than Kwh and Mj give 0. For example, 5000 becomes 5 in Kwh or 18 in Mj.
		/// </summary>
		private double ConvertToUnit(double val )
		{
			double result = 0.0d;
			if ( Unit == Site.MeasurementUnit.Kwh )
			{
				result = val/1000.0d;
			}
			else 
				if ( Unit == Site.MeasurementUnit.Mj )
			{
				result = 3.6d*val/1000.0d;
			}
			return result;
		}
		#endregion
		#region public methods

		public Radiaction ConvertToUnit(Radiaction rad)
		{
			return new Radiaction(
				ConvertToUnit(rad.Direct),
				ConvertToUnit(rad.Diffuse),
				ConvertToUnit(rad.Reflect));
		}

		#endregion

		/// <summary>
		/// Estimates daily horizontal diffuse radiation from the month's global value. h0 is the
		/// day's radiation outside the atmosphere, built from SolarConst, k, latitude, declination
		/// and the sunset angle. kt = h/h0, and the diffuse share is a cubic in kt. For kt = 0.5
		/// the share is 1.39 - 2.0135 + 1.38275 - 0.3885 ≈ 0.371 of h.
		/// </summary>
		public static double LiuJordanDiffuseFromGlobal(Site site, int day)
		{
			SolarIncidence	geo;
			
			double			omegaR, omegaS;
			double			latR;
			double			k;
			double			kt, h0, h;
			double			result = 0.0d;
			
			geo = new SolarIncidence(site.Latitude, site.Longitude, site.TimeZone);
			omegaR = Math.PI * geo.Declension(day) / 180.0d;
			// The sunrise angle negated gives the sunset hour angle, in radians, used in h0.
			omegaS = - Math.PI * geo.SunriseAngle(day) / 180.0d;
			// On day 172, cos(2π·172/365) ≈ -0.983, so k ≈ 0.968.
			k = 1.0d + 0.033 * Math.Cos(2.0d*Math.PI * day/ 365.0d);
			latR = Math.PI*site.Latitude/180.0d;
			h0 = SolarConst*k*
				(Math.Cos(latR)*Math.Cos(omegaR)*Math.Sin(omegaS)+omegaS*Math.Sin(latR)*Math.Sin(omegaR))*24.0d/Math.PI;
			h = site.MonthGlobalRadiaction(SolarIncidence.MonthFromDay(day))*1000.0d;
			kt = h/h0;
			result = h*(1.39 - 4.027*kt + 5.531*Math.Pow(kt, 2.0d) - 3.108*Math.Pow(kt, 3.0d));
			return result;
		}

		private double DiffuseGround(int day)
		{
			double	result = 0.0d;
			// A stored monthly diffuse of exactly zero is replaced by the estimate; nonzero values
			// are scaled by 1000 like the global ones.
			if ( Site.MonthDiffuseRadiaction(SolarIncidence.MonthFromDay(day)) == 0.0d )
			{
				result=LiuJordanDiffuseFromGlobal(Site, day);
			}
			else
			{
				result=Site.MonthDiffuseRadiaction(SolarIncidence.MonthFromDay(day))*1000.0d;
			}
			return result;
		}

		private double GlobalDayTimeDistribution(int day, double omegaHour, double omegaLen)
		{
			// The monthly global, scaled by 1000, times SolarIncidence's share of the day for the
			// slice of width omegaLen centred on omegaHour.
			return 1000.0d*Site.MonthGlobalRadiaction(SolarIncidence.MonthFromDay(day))*
				solarGeo.GlobalDistribution( day, omegaHour, omegaLen  );
		}

		public double DiffuseDayTimeDistribution(int day, double omegaHour, double omegaLen)
		{
			return DiffuseGround(day)*solarGeo.DiffuseDistribution(day, omegaHour, omegaLen);
		}
		
		public double DirectDayTimeDistribution(int day, double omegaHour, double omegaLen)
		{
			// The direct part of a slice is whatever share of the global is not diffuse.
			return (GlobalDayTimeDistribution(day, omegaHour, omegaLen) - 
				DiffuseDayTimeDistribution( day, omegaHour, omegaLen));
		}

		public Radiaction CalculateDayPeriod(int day, double omegaHour, double omegaLen, double angleInclination, double angleOrientation)
		{
			double	D0r;
			double	G0r;
			
			D0r = this.DiffuseDayTimeDistribution(day, omegaHour, omegaLen);
			G0r = this.GlobalDayTimeDistribution(day, omegaHour, omegaLen);
			Radiaction result = CalculateDayFromRadiaction(day, angleInclination,angleOrientation, D0r, G0r);
			
			return (result);
		}

		public Radiaction CalculateDay(int day, double angleInclination, double angleOrientation, HorizonLine horizon)
		{
			Radiaction result;
			result = new Radiaction();
			
			if (Site!=null) 
			{
				double angleSunriseH, angleStepH;
				double step;
				int steps;
				Radiaction r;
				angleSunriseH = Math.PI * solarGeo.SunriseAngle( day ) / 180.0d;
				angleStepH = -angleSunriseH;
				step	 = 5.0d*Math.PI/180.0d;
				// The span from sunrise to its mirror is cut into whole 5° slices, and the width
				// is then stretched to fill it exactly. A -97° sunrise gives 194°, so 38 slices of
				// about 5.105°.
				steps = (int) ((angleStepH - angleSunriseH)/step);
				step = (angleStepH - angleSunriseH)/steps;
				Radiaction	p = new Radiaction ();

				int	h = 0;
				int	m = 0;
				SolarIncidence.DayAndMonth(day, ref h, ref m);
			
				double time;
				for ( int i = 0; i < steps; i++ )
				{
					time = angleSunriseH + i*step+0.5d*step;
					r = this.CalculateDayPeriod(day, time, step, angleInclination, angleOrientation);
					double t = solarGeo.TimeFromHoursAngle(180.0*time/Math.PI,h,m);
					double al = solarGeo.ElevationAngle(h,m,t);
					// Direct radiation counts only while the sun's elevation is above the horizon
					// value at this slice's whole-degree hour angle; diffuse and reflected
					// radiation always count.
					if ( al > horizon[(int)(180.0*time/Math.PI)] )
					{
						p.Direct += r.Direct;
					}
					p.Diffuse += r.Diffuse;
					p.Reflect += r.Reflect;
				}
				result.Assign( p );
			}
			else
			{ 
				result.Zero();
			}
			return result;
		}

		private Radiaction CalculateDayFromRadiaction(
			int day, 
			double angleInclination, double angleOrientation, 
			double d0r, double g0r)
		{
			double alfa, g;
			double latR;
			double omega;
			double incidence_azi, incidence_0;
			double rateo;
			double omegaNoon;
			int hour = 0, month = 0;
			
			Radiaction radResult;
			radResult = new Radiaction();
			
			alfa = Math.PI * angleInclination/180.0d;
			g = Math.PI * angleOrientation/180.0d;
			omega = Math.PI * solarGeo.Declension( day )/180.0d;
			latR = Math.PI * Site.Latitude/180.0d;
			SolarIncidence.DayAndMonth( day, ref hour, ref month );
			omegaNoon = solarGeo.ZenithTime(hour, month);
			incidence_azi = solarGeo.IncidenceAngle(angleOrientation, angleInclination, hour, month, omegaNoon);
			incidence_0 = solarGeo.IncidenceAngle(0.0, 0.0, hour, month, omegaNoon);
			// The ratio compares the plane's incidence angle with the horizontal one at the time
			// from ZenithTime. An incidence outside ±90° puts the sun behind the plane, so no
			// direct part is kept.
			if ( incidence_azi > -90.0d && incidence_azi < 90.0d )
			{
				rateo = Math.Cos(incidence_azi*Math.PI/180.0d) / Math.Cos(incidence_0*Math.PI/180.0d);
			}
			else
			{ 
				rateo = 0.0d;
			}

			radResult.Direct = (g0r- d0r)*rateo;
			// If the ratio yields NaN, the horizontal direct value is used unscaled.
			if (double.IsNaN(radResult.Direct)) 
			{
				radResult.Direct = g0r-d0r;
			}

			// Sky diffuse is scaled by (1+cos tilt)/2 and ground reflection by albedo·(1−cos
			// tilt)/2. At a 30° tilt these factors are about 0.933 and 0.067.
			radResult.Diffuse = d0r*((1.0d+Math.Cos(alfa)) / 2.0d);
			radResult.Reflect = g0r*Site.GetAlbedoForMonth(SolarIncidence.MonthFromDay(day))*((1.0d - Math.Cos(alfa)) / 2.0d);
			return (radResult);
		}

		public Radiaction CalculateDay(int day, double angleInclination, double angleOrientation)
		{
			Radiaction result;

			// Without a horizon the whole day is handled in one step from daily totals; with a
			// horizon the sliced path is taken.
			if ( Horizon == null )
			{
				double	D0r;
				double	G0r;
			
				D0r = this.DiffuseGround(day);
				G0r = Site.MonthGlobalRadiaction(SolarIncidence.MonthFromDay(day))*1000.0d;
				result = CalculateDayFromRadiaction(day, angleInclination, angleOrientation, D0r, G0r);
			}
			else
			{
				result = CalculateDay(day, angleInclination, angleOrientation, Horizon);
			}
			return result;
		}

		public virtual bool CalculateMonth(int month, double angleInclination, double angleOrientation)
		{
			double direct, diffuse, reflect;
			
			direct = 0.0d;
			diffuse = 0.0d;
			reflect = 0.0d;
			
			int days = SolarIncidence.MonthDays(month);
			bool result = true;

			for ( int i = 1; i <= days; i++ )
			{
				Radiaction r;

				r = this.CalculateDay(SolarIncidence.DayOfYear(i,month), angleInclination, angleOrientation);
				direct+=r.Direct;
				diffuse+=r.Diffuse;
				reflect+=r.Reflect;
			}
			calcR.Direct=direct/(days);
			calcR.Diffuse=diffuse/(days);
			calcR.Reflect=reflect/(days);
			return result;
		}

		public bool CalculateMonth(ArrayList listMonths, double angleInclination, double angleOrientation)
		{
			double direct;
			double diffuse;
			double reflect;
			
			direct = 0.0d;
			diffuse = 0.0d;
			reflect = 0.0d;
			
			bool result = true;
			for ( int i = 0; i < listMonths.Count; i++ )
			{
				int month = (int) listMonths[i];
				
				CalculateMonth(month, angleInclination, angleOrientation);
				direct+=calcR.Direct;
				diffuse+=calcR.Diffuse;
				reflect+=calcR.Reflect;
			}
			// Each month counts equally, whatever its day count. An empty list divides by zero and
			// leaves NaN components.
			calcR.Direct=direct/listMonths.Count;
			calcR.Diffuse=diffuse/listMonths.Count;
			calcR.Reflect=reflect/listMonths.Count;
			return result;
		}

		public bool FastCalculateMonth(ArrayList listMonths, double angleInclination, double angleOrientation)
		{
			double		direct;
			double		diffuse;
			double		reflect;
			
			direct = 0.0d;
			diffuse = 0.0d;
			reflect = 0.0d;
			
			bool	result = true;
			for ( int i = 0; i < listMonths.Count; i++ )
			{
				int month = (int) listMonths[i];
				// Only the 15th of each month is computed, one day per month instead of every day.
				int day = SolarIncidence.DayOfYear(15, month);
				Radiaction r;
				r = CalculateDay(day,angleInclination,angleOrientation);
				direct+=r.Direct;
				diffuse+=r.Diffuse;
				reflect+=r.Reflect;
			}
			calcR.Direct=direct/listMonths.Count;
			calcR.Diffuse=diffuse/listMonths.Count;
			calcR.Reflect=reflect/listMonths.Count;
			return result;
		}
	
		public virtual bool CalculateYear(double angleInclination, double angleOrientation)
		{
			double direct;
			double diffuse;
			double reflect;
			
			direct = 0.0d;
			diffuse = 0.0d;
			reflect = 0.0d;
			
			int days = 365;
			bool result = true;

			for ( int i = 1; i <= days; i++ )
			{
				Radiaction r;
				r = CalculateDay(i, angleInclination, angleOrientation);
				direct+=r.Direct;
				diffuse+=r.Diffuse;
				reflect+=r.Reflect;
			}
			calcR.Direct=direct/days;
			calcR.Diffuse=diffuse/days;
			calcR.Reflect=reflect/days;
			return result;
		}

		/// <summary>
		/// Climbs from minInclination in 0.2 steps. Each time the plane global fails to rise, the
		/// step flips sign and shrinks fivefold (0.2, -0.04, 0.008, …). The search stops when two
		/// successive globals differ by less than 1e-7 or the inclination passes maxInclination,
		/// and returns the inclination current at that point.
		/// </summary>
		public double OptimalInclination(double angleOrientation,ArrayList listMonths, double minInclination, double maxInclination)
		{
			double step;
			double lastGlobal;
			double global;
			double inclination;
			bool reverse;
			
			step = 0.2;
			lastGlobal = 0.0d;
			inclination = minInclination;
			reverse = true;
			
			while ( inclination <= maxInclination )
			{
				CalculateMonth(listMonths, inclination, angleOrientation);
				global = RadiactionsPlane.Global;
				// The first evaluation only sets lastGlobal.
				if ( lastGlobal != 0.0d )
				{
					if ( reverse )
					{
						if ( global <= lastGlobal )
						{
							step = -step/5.0d;
							reverse = false;
						}
					}
					else
					{
						if ( global <= lastGlobal)
						{
							step = -step/5.0d;
							reverse = true;
						}
					}
					if ( Math.Abs(lastGlobal - global) < 0.0000001 )
					{
						break;
					}
				}
				lastGlobal = global;
				inclination+=step;
			}
			return inclination;
		}

		/// <summary>
		/// The same search as OptimalInclination, varying orientation while inclination stays
		/// fixed.
		/// </summary>
		public  double OptimalOrientation(double angleInclination,ArrayList listMonths, double minOrientation, double maxOrientation)
		{
			double step;
			double lastGlobal;
			double global;
			double orientation;
			bool reverse;
			
			step = 0.2;
			lastGlobal = 0.0d;
			orientation = minOrientation;
			reverse = true;
			
			while ( orientation <= maxOrientation )
			{
				CalculateMonth(listMonths, angleInclination, orientation);
				global = RadiactionsPlane.Global;
				if ( lastGlobal != 0.0d )
				{
					if ( reverse )
					{
						if ( global <= lastGlobal )
						{
							step = -step/5.0d;
							reverse = false;
						}
					}
					else
					{
						if ( global <= lastGlobal)
						{
							step = -step/5.0d;
							reverse = true;
						}
					}
					if ( Math.Abs(lastGlobal - global) < 0.0000001 )
					{
						break;
					}
				}
				lastGlobal = global;
				orientation+=step;
			}
			return (orientation);
		}

		public double RadiactionEfficiency( double angleInclination, double angleOrientation )
		{
			double efficiency = 1.0d;
			HorizonLine horizon;

			horizon = Horizon;
			// The clear reference uses a default HorizonLine when a horizon is set, and null
			// otherwise, so both yearly runs go through the same calculation. The caller's horizon
			// is restored before the second run, which leaves calcR holding the shaded result.
			this.Horizon = (horizon != null ? new HorizonLine() : null);
			CalculateYear(angleInclination, angleOrientation);
			double global;
			Radiaction r;
			
			r = this.RadiactionsPlane;
			double clear = r.Global;
			Horizon = horizon;
			CalculateYear( angleInclination, angleOrientation );
			global = RadiactionsPlane.Global;
			// A zero clear-sky total leaves efficiency at 1.
			if ( clear	 != 0.0d )
			{
				efficiency = global/clear;
			}
			return efficiency;
		}

		public double RadiactionLoss( double angleInclination, double angleOrientation )
		{
			// An efficiency of 0.92, for example, gives a loss of 0.08.
			return (1.0d - this.RadiactionEfficiency( angleInclination, angleOrientation ));
		}

		#region radiction_properties

		public Radiaction RadiactionsPlane 
		{
			get 
			{
				// Returns a converted copy, so changes to the result do not reach calcR.
				return this.ConvertToUnit(calcR);
			}
		}

		#endregion
	}
}
