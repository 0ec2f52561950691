/*
 * Estimates radiation figures for a location without its own record by interpolating on latitude
 * between two reference sites. The first constructor scans a radiation table for the two nearest
 * cities. If the location lies between their latitudes they become the references; otherwise the
 * ten nearest are taken and the bracketing pair with the least summed distance is chosen. The
 * second constructor takes the two reference localities by name. Monthly and yearly values, and
 * Assign which fills a Site with them, all read nearSite1, nearSite2 and city as a constructor
 * left them.
 */
using System;
using System.Collections;
using System.Data.OleDb;
using TalsaFen.Utilities;
using TalsaFen.Solar.DataBase;

namespace TalsaFen.Solar.Radiaction
{
#region UnknownSite
	public class UnknownSite
	{
        #region Data
		private string siteName;
		private string siteTabName;
		private DbRadiactions dbRad;
		private City city = new City();
		private City nearCity1 = new City();
		private Site nearSite1 = new Site();
		/// <summary>
		/// dist1 and dist2 are the distances of nearCity1 and nearCity2 from city. MaxValue means
		/// no record has been seen yet, and the scan keeps dist1 no greater than dist2.
		/// </summary>
		private double dist1 = double.MaxValue;
		private City nearCity2 = new City();
		private Site nearSite2 = new Site();
		private double dist2 = double.MaxValue;
		private string country = "Italia";
   
        #endregion

        #region Costructors
		/// <summary>
		/// Looks up the location, then searches for reference sites. The result of the search is
		/// not checked, so the references may remain freshly constructed Sites.
		/// </summary>
		public UnknownSite(string sName, string tName, DbRadiactions db)
		{
			siteName = sName;
			siteTabName = tName;
			dbRad = db;
			dbRad.AssignCity(siteName, city);
			FindNearSite();
		}
		
		/// <summary>
		/// Uses the two named localities as references with no bracketing check or distance scan,
		/// so dist1 and dist2 stay at MaxValue.
		/// </summary>
		public UnknownSite(string sName, string tName, DbRadiactions db, string locRif1, string locRif2)
		{
			siteName = sName;
			siteTabName = tName;
			dbRad = db;
			dbRad.AssignCity(siteName, city);
			dbRad.AssignCity(locRif1, nearCity1);
			dbRad.AssignRadiaction(nearCity1.CityName, nearCity1.Country, nearSite1);
			dbRad.AssignCity(locRif2, nearCity2);
			dbRad.AssignRadiaction(nearCity2.CityName, nearCity2.Country, nearSite2);
		}
        #endregion
        
        #region Public methods
        /// <summary>
        /// Location
        /// </summary>
        /// <returns>return City</returns>
		public City Location
		{ 
			get{return city;}
		}
        /// <summary>
        /// FirstNearSite
        /// </summary>
        /// <returns>return Site</returns>
		public Site FirstNearSite
		{ 
			get{return nearSite1;}
		}
        /// <summary>
        /// SecondNearSite
        /// </summary>
        /// <returns>return Site</returns>
		public Site SecondNearSite
		{ 
			get{return nearSite2;}
		}

        #endregion

        #region Private methods, static methods

        /// <summary>
        /// One slot of the nearest-cities list filled by NotifyDBNearCitesScan; Dinstance -1 marks
        /// an unused slot.
        /// </summary>
        private struct DinstanceFrom
        {
            public string City;
            public double Dinstance;
        }
        
        /// <summary>
        /// Calculate distance between to point
        /// </summary>
        /// <returns>return double</returns>
		private double DistanceBetweenPoints(double lt1, double lg1, double lt2, double lg2)
		{
			const double dtr = Math.PI/180;
			double lgr1 = dtr * -lg1;
			double ltr1 = dtr * lt1;
			double lgr2 = dtr * -lg2;
			double ltr2 = dtr * lt2;

			// Haversine formula: d1 is the central angle in radians, dividing by dtr gives
			// degrees, and each degree is 60 arc minutes of 1852 m. Example: two points one degree
			// of latitude apart on one meridian give 60 × 1852 = 111120 m. Negating both
			// longitudes leaves the squared sine of their difference unchanged.
			double d1 = 2*Math.Asin(Math.Sqrt(Math.Pow(Math.Sin((ltr1-ltr2)/2), 2) + Math.Cos(ltr1)*Math.Cos(ltr2)*Math.Pow(Math.Sin((lgr1-lgr2)/2), 2)));
			// The cast to float trims the result to single precision before it returns as double.
			return ((float)(60.0d * 1852d * d1/dtr)); // metri
		}

        /// <summary>
        /// Calculate distance between to point
        /// </summary>
        /// <returns>return double</returns>
		private double DistanceBetweenPoints(City ct1, City ct2)
		{
			return DistanceBetweenPoints(ct1.Latitude, ct1.Longitude, ct2.Latitude, ct2.Longitude);
		}
        /// <summary>
        /// Check if city is between two city whit different latitude
        /// </summary>
        /// <returns>return true if city is between, off otherwise</returns>
		private bool CityBetweenLatitudeReferences(City vcity, City ref1, City ref2)
		{
			// Strict on both sides: a location exactly at a reference's latitude, or references
			// sharing one latitude, do not count as between. Example: references at 40 and 42 give
			// true for 41 and false for 42.
			bool ret = ((ref1.Latitude<vcity.Latitude) && (ref2.Latitude>vcity.Latitude)) || 
				((ref2.Latitude<vcity.Latitude) && (ref1.Latitude>vcity.Latitude));
			
			return ret;			
		}

        /// <summary>
        /// Find the two nearest cities from current city
        /// </summary>
        /// <returns>return bool</returns>
		private bool FindNearSiteFromList(City c, ArrayList citiesList)
		{
			bool ret = false;
            int cnt = citiesList.Count;
            double dmin = -1, d = 0;
            string s1 = "";
            string s2 = "";

            City ct1 = new City();
            City ct2 = new City();
            // Tries each unordered pair once, since j starts at i and i==j is skipped. Among pairs
            // whose latitudes bracket c, it keeps the pair with the least summed distance from c;
            // dmin -1 means none found yet.
            for(int i=0; i<cnt; i++)
            {
                dbRad.AssignCity((string)citiesList[i], ct1);
                for(int j=i; j<cnt; j++)
                {
                    if(i!=j)
                    {
                        dbRad.AssignCity((string)citiesList[j], ct2);
                       if(CityBetweenLatitudeReferences(c, ct1, ct2))
                        {
                            d = DistanceBetweenPoints(c, ct1) + DistanceBetweenPoints(c, ct2);
                            if((d<dmin)||(dmin==-1))
                            {
                                dmin = d;
                                s1 = ct1.CityName;
                                s2 = ct2.CityName;
                            }
                        }
                    }
                }
            }
            // Reference sites change only when a bracketing pair was recorded; otherwise nearSite1
            // and nearSite2 keep what they held. The names are looked up again because ct1 and ct2
            // hold the last pair tried, not the best.
            if((d>0) && (s1.Length>0) & (s2.Length>0))
            {
                dbRad.AssignCity(s1, ct1);
                dbRad.AssignCity(s2, ct2);
                dbRad.AssignRadiaction(ct1.CityName, ct1.Country, nearSite1);
                dbRad.AssignRadiaction(ct2.CityName, ct2.Country, nearSite2);
            }
			return ret;
		}

		private bool FindNearSite()
		{
			bool ret = false;
			
			// The scan passes each record to NotifyDBRadiactionScan, leaving the two nearest
			// cities in nearCity1 and nearCity2. Fewer than two records leave a distance at
			// MaxValue, and then no reference is set.
			if(dbRad.Scan(siteTabName, "*", null, null, false, new NotifyDBScanCallback(NotifyDBRadiactionScan), null))
			{
				if((dist1 < double.MaxValue) && (dist2 < double.MaxValue))
				{
					if(CityBetweenLatitudeReferences(city, nearCity1, nearCity2))
					{
						dbRad.AssignRadiaction(nearCity1.CityName, nearCity1.Country, nearSite1);
						dbRad.AssignRadiaction(nearCity2.CityName, nearCity2.Country, nearSite2);
						ret = true;
					}
					else
					{
						// The two nearest cities do not bracket the location, so the search widens
						// to the ten nearest and picks a bracketing pair from them.
						int nSites = 10;
						ArrayList list = NearSites(nSites);
						ret = FindNearSiteFromList(city, list);
					}
				}
			}
			return ret;
		}

        /// <summary>
        /// Called when DbBase visit a record of table radiaction
        /// </summary>
        private void NotifyDBRadiactionScan(OleDbDataReader reader, object data)
		{
			string cName = DbBase.GetSecureString(reader, "CityName");
			string pName = DbBase.GetSecureString(reader, "ProvSig");
			string country = DbBase.GetSecureString(reader, "Country");
			double ltd = DbBase.GetSecureDouble(reader, "Latitude");
			double lgd = DbBase.GetSecureDouble(reader, "Longitude");
			int height = DbBase.GetSecureInt(reader, "Height");
			
			double d = DistanceBetweenPoints(city.Latitude, city.Longitude, ltd, lgd);
			if(d < dist2)
			{
				// Example with distances 5, 3, 4 arriving in turn: after 5, slot 1 holds 5; after
				// 3, the 5 moves to slot 2 and 3 takes slot 1; after 4, slot 2 becomes 4. A
				// distance equal to dist1 goes to slot 2.
				if(d < dist1)
				{
					// The old nearest must be copied into slot 2 before slot 1 is overwritten.
					nearCity2.Assign(nearCity1);
					dist2 = dist1;
					
					nearCity1.CityName = cName;
					nearCity1.Country = country;
					nearCity1.ProvSig = pName;
					nearCity1.Latitude = ltd;
					nearCity1.Longitude = lgd;
					nearCity1.Height = height;
					
					dist1 = d;
				}
				else
				{
					nearCity2.CityName = cName;
					nearCity2.Country = country;
					nearCity2.ProvSig = pName;
					nearCity2.Latitude = ltd;
					nearCity2.Longitude = lgd;
					nearCity2.Height = height;
			
					dist2 = d;
				}
			}
		}

		private double Radiaction(double rad1, double rad2, double lat1, double lat2, double latLoc)
		{
			double ret;
			// Linear interpolation on latitude, e.g. rad1=10 at lat 40 and rad2=12 at lat 42 give
			// 11 at lat 41. Outside the two latitudes it extrapolates.
			// With both references at the same latitude there is no slope, so their mean is used.
			ret = (lat2 == lat1) ? (rad1 + rad2) / 2 : (rad1 + (rad2-rad1)/(lat2-lat1)*(latLoc-lat1));
			return ret;
		}
        #endregion

        #region Public methods
        /// <summary>
        /// MonthGlobalRadiaction
        /// </summary>
        /// <returns>return double</returns>
        public double MonthGlobalRadiaction(int month)
		{
			double ret = 0;
			// Months outside 1 to 12 give 0. The two references' values are interpolated on
			// latitude and then rounded to 2 decimals.
			if((month>=1) && (month<=12))
			{
				ret = Radiaction(nearSite1.MonthGlobalRadiaction(month), nearSite2.MonthGlobalRadiaction(month),
					nearSite1.Latitude, nearSite2.Latitude, city.Latitude);
			}
			return Math.Round(ret, 2);
		}

        /// <summary>
        /// MonthDiffuseRadiaction
        /// </summary>
        /// <returns>return double</returns>
        public double MonthDiffuseRadiaction(int month)
		{
			double ret = 0;
			if((month>=1) && (month<=12))
			{
				ret = Radiaction(nearSite1.MonthDiffuseRadiaction(month), nearSite2.MonthDiffuseRadiaction(month),
					nearSite1.Latitude, nearSite2.Latitude, city.Latitude);
			}
			return Math.Round(ret, 2);
		}
        /// <summary>
        /// YearDiffuse
        /// </summary>
        /// <returns>return double</returns>
		public double YearDiffuse
		{ 
			get
			{
				double ret = 0;
				// Each month's rounded value is weighted by SolarIncidence.MonthDays, and the
				// total is rounded again.
				for(int month=1; month<=12; month++)
				{
					ret += MonthDiffuseRadiaction(month)*SolarIncidence.MonthDays(month);
				}
				return Math.Round(ret, 2);
			}
		}

        /// <summary>
        /// YearGlobal
        /// </summary>
        /// <returns>return double</returns>
        public double YearGlobal
		{
			get
			{
				double ret = 0;
				// Same weighting as YearDiffuse, applied to the global values.
				for(int month=1; month<=12; month++)
				{
					ret += MonthGlobalRadiaction(month)*SolarIncidence.MonthDays(month);
				}
				return Math.Round(ret, 2);
			}
		}

        /// <summary>
        /// AssignSite
        /// </summary>
        public void Assign(Site siteRad, string country, string description, int currentRadiactionMeasUnit)
		{
			// Writes the interpolated figures under this location's name and coordinates. Measure,
			// CanModify, SourceData and TimeZone come from the first reference, and TMax and TMin
			// are zeroed.
			siteRad.LocationName = siteName;
			siteRad.LocationCountry = country;
			siteRad.TableName = description;
			
			// Il siteRad.SiteMeasure deve rimanere a quello originario, per prendere i dati di irraggiamento
			// come mediati dal programma
			siteRad.Measure = nearSite1.Measure;
			
			siteRad.CanModify = nearSite1.CanModify;
			siteRad.SourceData = nearSite1.SourceData;

			// GLOBAL
			siteRad.JanuaryGlobal = MonthGlobalRadiaction(1);
			siteRad.FebruaryGlobal = MonthGlobalRadiaction(2);
			siteRad.MarchGlobal = MonthGlobalRadiaction(3);
			siteRad.AprilGlobal = MonthGlobalRadiaction(4);
			siteRad.MayGlobal = MonthGlobalRadiaction(5);
			siteRad.JuneGlobal = MonthGlobalRadiaction(6);
			siteRad.JulyGlobal = MonthGlobalRadiaction(7);
			siteRad.AugustGlobal = MonthGlobalRadiaction(8);
			siteRad.SeptemberGlobal = MonthGlobalRadiaction(9);
			siteRad.OctoberGlobal = MonthGlobalRadiaction(10);
			siteRad.NovemberGlobal = MonthGlobalRadiaction(11);
			siteRad.DecemberGlobal = MonthGlobalRadiaction(12);
			siteRad.YearGlobal = YearGlobal;
			
			// DIFFUSE
			siteRad.JanuaryDiffuse = MonthDiffuseRadiaction(1);
			siteRad.FebruaryDiffuse = MonthDiffuseRadiaction(2);
			siteRad.MarchDiffuse = MonthDiffuseRadiaction(3);
			siteRad.AprilDiffuse = MonthDiffuseRadiaction(4);
			siteRad.MayDiffuse = MonthDiffuseRadiaction(5);
			siteRad.JuneDiffuse = MonthDiffuseRadiaction(6);
			siteRad.JulyDiffuse = MonthDiffuseRadiaction(7);
			siteRad.AugustDiffuse = MonthDiffuseRadiaction(8);
			siteRad.SeptemberDiffuse = MonthDiffuseRadiaction(9);
			siteRad.OctoberDiffuse = MonthDiffuseRadiaction(10);
			siteRad.NovemberDiffuse = MonthDiffuseRadiaction(11);
			siteRad.DecemberDiffuse = MonthDiffuseRadiaction(12);
			siteRad.YearDiffuse = YearDiffuse;
			
			siteRad.Latitude = this.Location.Latitude;
			siteRad.Longitude = this.Location.Longitude;
			siteRad.Height = this.Location.Height;

			siteRad.TMax = 0;
			siteRad.TMin = 0;

			// setta il time-zone sulla base dei siti di riferimento
			siteRad.TimeZone = FirstNearSite.TimeZone;


            // Controlla unità di misura per irraggiamento
			if(currentRadiactionMeasUnit == 1)
			{
                // Unit code 1 converts a site held in Mj, code 2 one held in Kwh; any other code
                // leaves the values as they are.
                if (siteRad.Unit == Site.MeasurementUnit.Mj)
				    siteRad.ConvertUnit(Site.MeasurementUnit.Kwh, Site.MeasurementUnit.Mj);
			}
		    if(currentRadiactionMeasUnit == 2)
			{
			    if (siteRad.Unit == Site.MeasurementUnit.Kwh)
				    siteRad.ConvertUnit(Site.MeasurementUnit.Mj, Site.MeasurementUnit.Kwh);
            }
			// Marks the figures as derived from two other sites and records which ones.
			siteRad.IsFromDifferentSites = true;
			siteRad.FirstDifferentSite = FirstNearSite.LocationName;
			siteRad.SecondDifferentSite = SecondNearSite.LocationName;
		}


		/// <summary>
		/// Returns the names of the nSites closest cities, nearest first. After a successful scan
		/// the list always has nSites entries, with empty names for slots no record reached; a
		/// failed scan gives an empty list.
		/// </summary>
		public ArrayList NearSites(int nSites)
		{
			DinstanceFrom[] df = new DinstanceFrom[nSites];
			ArrayList list = new ArrayList();

            // Dinstance -1 marks each slot as free for NotifyDBNearCitesScan.
            for(int i=0; i<nSites; i++)
			{
                df[i].City = "";
                df[i].Dinstance = -1;
			}
			
            if(dbRad.Scan(siteTabName, "*", null, null, false, new NotifyDBScanCallback(NotifyDBNearCitesScan), df))
            {
                foreach(DinstanceFrom pd in df)
                {
                    list.Add(pd.City);
                }
			}
	
			return list;
		}

        private void NotifyDBNearCitesScan(OleDbDataReader reader, object data)
		{
			DinstanceFrom[] df = (DinstanceFrom[])data;
			
			string cName = DbBase.GetSecureString(reader, "CityName");
			string pName = DbBase.GetSecureString(reader, "ProvSig");
			double ltd = DbBase.GetSecureDouble(reader, "Latitude");
			double lgd = DbBase.GetSecureDouble(reader, "Longitude");
			int height = DbBase.GetSecureInt(reader, "Height");
			
			double d = DistanceBetweenPoints(city.Latitude, city.Longitude, ltd, lgd);
            // Keeps df sorted by distance. The record goes into the first free slot (Dinstance not
            // above zero) or ahead of the first farther entry, which shifts later entries down and
            // drops the last. Example: 2, 5, free with d 3 becomes 2, 3, 5. A record farther than
            // every entry of a full array is discarded.
            for (int i = 0; i < df.Length; i++)
            {
                if (df[i].Dinstance > 0)
                {
                    if (d < df[i].Dinstance)
				    {
					    for(int j=df.Length-1; j>i; j--)
					    {
						    df[j].City = df[j-1].City;
						    df[j].Dinstance = df[j-1].Dinstance;
					    }
					    df[i].City = cName;
					    df[i].Dinstance = d;
                        return;
				    }
			    }
                else // assegna tutto in caso primo valore
                {
                    df[i].City = cName;
                    df[i].Dinstance = d;
                    return;
                }
			}
		}
        #endregion
	}
	#endregion
}
