/*
 * Holds the climate data of one location: its name, coordinates, height, temperatures and twelve
 * monthly albedo values. Monthly global and diffuse radiation sit in two 13-slot arrays, with
 * slots 0 to 11 for the months and slot 12 for the year. The radiation arrays are kept in the unit
 * held in radUnit, and setting Unit rescales all 26 values by 3.6 through ConvertUnit before the
 * new unit is stored. Assign copies another Site by reflection over the public properties and then
 * copies the albedo array directly. CheckData validates the record, and ToString lists the main
 * values through PVDataFormatter.
 */
using System;
using TalsaFen.IO;
using TalsaFen.Windows;  
using System.Reflection; 

namespace TalsaFen.Solar.Radiaction
{
    [Serializable]
    public class Site : Serializer
    {
        

        #region enum

        /// <summary>
        /// The radiation arrays hold values in one of these two units; 1 kWh equals 3.6 MJ, the
        /// factor ConvertUnit uses.
        /// </summary>
        public enum MeasurementUnit
        {
            Kwh = 0,
            Mj = 1
        }

        #endregion

        #region private declaretion

        private bool siteModify = false;
        private string siteName = "";
        private string siteCountry = "";
        private string siteProv = "";
        private string siteSourceData = "";
        private string siteTableName = "";
        private int siteMeasure = 1;
        /// <summary>
        /// This is the starting unit, so radiation entered before any unit change is taken as MJ.
        /// </summary>
        private MeasurementUnit radUnit = MeasurementUnit.Mj;

        private double siteLatitude;
        private double siteLongitude;
        private int siteHeight;
        private double siteTMax;
        private double siteTMin;

        /// <summary>
        /// Thirteen slots: indices 0 to 11 for January to December, and index 12 for the yearly
        /// total read by YearGlobal and YearDiffuse.
        /// </summary>
        private double[] arrRadiactionsGlobal = new double[13];
        private double[] arrRadiactionsDiffuse = new double[13];

        private int siteTimeZone = 1;

        private bool siteIsFromDifferentSites = false;
        private string siteFirstDifferentSite = "";
        private string siteSecondDifferentSite = "";

        /// <summary>
        /// One albedo per month, each starting at 0.2, so a new Site reports IsOneValueAlbedo as
        /// true.
        /// </summary>
        private double[] arrAlbedo = new double[] { 0.2, 0.2, 0.2, 0.2, 0.2, 0.2, 0.2, 0.2, 0.2, 0.2, 0.2, 0.2 };

        #endregion

        #region constructor

        public Site()
        {
        }

        public Site(Site s)
        {
            Assign(s);
        }

        /// <summary>
        /// Copies s into this instance and does nothing when s is null. Values pass through the
        /// property getters, so radiation reaches the copy already rounded to two decimals; for
        /// example, 5.678 becomes 5.68.
        /// </summary>
        public void Assign(Site s)
        {
            if (s != null)
            {
                // The unit is copied from the field first. MeasurementUnit is a nested type, so
                // its Type.IsPublic is false and the reflection loop below skips the Unit
                // property. The radiation values then arrive in the source's unit with no
                // conversion.
                radUnit = s.radUnit;
                System.Reflection.PropertyInfo[] pis = this.GetType().GetProperties();
                foreach (System.Reflection.PropertyInfo pi in pis)
                {
                    if (pi.PropertyType.IsPublic)
                    {
                        string name = pi.Name;
                        // Read-only properties such as YearDirect, AlbedoPerc and IsOneValueAlbedo
                        // make SetValue throw. The empty catch skips them and any other property
                        // that cannot be copied.
                        try
                        {
                            object val = s.GetType().GetProperty(pi.Name).GetValue(s, null);
                            // A null value leaves the target's existing value in place.
                            if (val != null)
                                pi.SetValue(this, val, null);
                        }
                        catch (System.Exception)
                        {
                        }
                    }
                }
                // This copy must come after the loop. Copying the Albedo property sets all twelve
                // months to the source's average: January 0.8 with the rest at 0.2 gives 0.25 in
                // every month. Copying the array here restores the per-month values.
                Array.Copy(s.arrAlbedo, arrAlbedo, 12);
            }
        }

        /// <summary>
        /// Rescales all 13 global and diffuse slots in place, yearly totals included; for example,
        /// 18 MJ becomes 5 kWh, and 5 kWh becomes 18 MJ. Any other pair, including the same unit
        /// twice, changes nothing, and albedo is never touched. It does not change radUnit; the
        /// Unit setter does that after calling it.
        /// </summary>
        public void ConvertUnit(MeasurementUnit fromUnit, MeasurementUnit toUnit)
        {
            if (fromUnit == MeasurementUnit.Mj &&
                toUnit == MeasurementUnit.Kwh)
            {
                for (int i = 0; i < 13; i++)
                {
                    arrRadiactionsGlobal[i] = arrRadiactionsGlobal[i] / 3.6;
                    arrRadiactionsDiffuse[i] = arrRadiactionsDiffuse[i] / 3.6;
                }
            }
            if (fromUnit == MeasurementUnit.Kwh &&
                toUnit == MeasurementUnit.Mj)
            {
                for (int i = 0; i < 13; i++)
                {
                    arrRadiactionsGlobal[i] = 3.6 * arrRadiactionsGlobal[i];
                    arrRadiactionsDiffuse[i] = 3.6 * arrRadiactionsDiffuse[i];
                }
            }
        }


        #endregion

        #region public properties

        public MeasurementUnit Unit
        {
            get { return radUnit; }
            set
            {
                // Assigning the current unit leaves the data untouched. A change from Mj to Kwh
                // divides every radiation value by 3.6 before radUnit is updated, so ConvertUnit
                // still receives the old unit as its source.
                if (value != radUnit)
                {
                    ConvertUnit(radUnit, value);
                    radUnit = value;
                }
            }
        }

        public bool IsFromDifferentSites
        {
            get { return siteIsFromDifferentSites; }
            set { siteIsFromDifferentSites = value; }
        }

        public string FirstDifferentSite
        {
            get { return siteFirstDifferentSite; }
            set { siteFirstDifferentSite = value; }
        }

        public string SecondDifferentSite
        {
            get { return siteSecondDifferentSite; }
            set { siteSecondDifferentSite = value; }
        }



        public string LocationName
        {
            get { return siteName; }
            set { siteName = value; }
        }

        public string LocationProv
        {
            get { return siteProv; }
            set { siteProv = value; }
        }

        public string LocationCountry
        {
            get { return siteCountry; }
            set { siteCountry = value; }
        }

        public string TableName
        {
            get { return siteTableName; }
            set { siteTableName = value; }
        }



        public string SourceData
        {
            get { return siteSourceData; }
            set { siteSourceData = value; }
        }

        public bool CanModify
        {
            get { return siteModify; }
            set { siteModify = value; }
        }

        public int Measure
        {
            get { return siteMeasure; }
            set { siteMeasure = value; }
        }



        /// <summary>
        /// Each month getter returns its slot rounded to two decimals, while the setter stores the
        /// value unrounded. The other month properties follow the same pattern with indices 1 to
        /// 11.
        /// </summary>
        public double JanuaryGlobal
        {
            get { return Math.Round(arrRadiactionsGlobal[0],2); }
            set { arrRadiactionsGlobal[0] = value; }
        }

        public double JanuaryDiffuse
        {
            get { return Math.Round( arrRadiactionsDiffuse[0], 2); }
            set { arrRadiactionsDiffuse[0] = value; }
        }

        public double FebruaryGlobal
        {
            get { return Math.Round(arrRadiactionsGlobal[1],2); }
            set { arrRadiactionsGlobal[1] = value; }
        }

        public double FebruaryDiffuse
        {
            get { return Math.Round(arrRadiactionsDiffuse[1],2); }
            set { arrRadiactionsDiffuse[1] = value; }
        }

        public double MarchGlobal
        {
            get { return Math.Round(arrRadiactionsGlobal[2],2); }
            set { arrRadiactionsGlobal[2] = value; }
        }

        public double MarchDiffuse
        {
            get { return Math.Round(arrRadiactionsDiffuse[2],2); }
            set { arrRadiactionsDiffuse[2] = value; }
        }

        public double AprilGlobal
        {
            get { return Math.Round(arrRadiactionsGlobal[3],2); }
            set { arrRadiactionsGlobal[3] = value; }
        }

        public double AprilDiffuse
        {
            get { return Math.Round(arrRadiactionsDiffuse[3],2); }
            set { arrRadiactionsDiffuse[3] = value; }
        }

        public double MayGlobal
        {
            get { return Math.Round(arrRadiactionsGlobal[4],2); }
            set { arrRadiactionsGlobal[4] = value; }
        }

        public double MayDiffuse
        {
            get { return Math.Round(arrRadiactionsDiffuse[4],2); }
            set { arrRadiactionsDiffuse[4] = value; }
        }

        public double JuneGlobal
        {
            get { return Math.Round(arrRadiactionsGlobal[5],2); }
            set { arrRadiactionsGlobal[5] = value; }
        }

        public double JuneDiffuse
        {
            get { return Math.Round(arrRadiactionsDiffuse[5],2); }
            set { arrRadiactionsDiffuse[5] = value; }
        }

        public double JulyGlobal
        {
            get { return Math.Round(arrRadiactionsGlobal[6],2); }
            set { arrRadiactionsGlobal[6] = value; }
        }

        public double JulyDiffuse
        {
            get { return Math.Round(arrRadiactionsDiffuse[6],2); }
            set { arrRadiactionsDiffuse[6] = value; }
        }

        public double AugustGlobal
        {
            get { return Math.Round(arrRadiactionsGlobal[7],2); }
            set { arrRadiactionsGlobal[7] = value; }
        }

        public double AugustDiffuse
        {
            get { return Math.Round(arrRadiactionsDiffuse[7],2); }
            set { arrRadiactionsDiffuse[7] = value; }
        }

        public double SeptemberGlobal
        {
            get { return Math.Round(arrRadiactionsGlobal[8],2); }
            set { arrRadiactionsGlobal[8] = value; }
        }

        public double SeptemberDiffuse
        {
            get { return Math.Round(arrRadiactionsDiffuse[8],2); }
            set { arrRadiactionsDiffuse[8] = value; }
        }

        public double OctoberGlobal
        {
            get { return Math.Round(arrRadiactionsGlobal[9],2); }
            set { arrRadiactionsGlobal[9] = value; }
        }

        public double OctoberDiffuse
        {
            get { return Math.Round(arrRadiactionsDiffuse[9],2); }
            set { arrRadiactionsDiffuse[9] = value; }
        }

        public double NovemberGlobal
        {
            get { return Math.Round(arrRadiactionsGlobal[10],2); }
            set { arrRadiactionsGlobal[10] = value; }
        }

        public double NovemberDiffuse
        {
            get { return Math.Round(arrRadiactionsDiffuse[10],2); }
            set { arrRadiactionsDiffuse[10] = value; }
        }

        public double DecemberGlobal
        {
            get { return Math.Round(arrRadiactionsGlobal[11],2); }
            set { arrRadiactionsGlobal[11] = value; }
        }

        public double DecemberDiffuse
        {
            get { return Math.Round(arrRadiactionsDiffuse[11],2); }
            set { arrRadiactionsDiffuse[11] = value; }
        }

        /// <summary>
        /// Slot 12 holds the yearly total exactly as a caller set it; it is not computed from the
        /// months.
        /// </summary>
        public double YearGlobal
        {
            get { return Math.Round(arrRadiactionsGlobal[12],2); }
            set { arrRadiactionsGlobal[12] = value; }
        }

        public double YearDiffuse
        {
            get { return Math.Round(arrRadiactionsDiffuse[12],2); }
            set { arrRadiactionsDiffuse[12] = value; }
        }

        public double YearDirect
        {
            // Subtracts the already rounded yearly values and rounds again. For example, global
            // 1500.456 and diffuse 600.123 give 1500.46 - 600.12 = 900.34.
            get { return Math.Round(YearGlobal - YearDiffuse,2); } 
        }

        public double Latitude
        {
            get { return siteLatitude; }
            set { siteLatitude = value; }
        }

        public double Longitude
        {
            get { return siteLongitude; }
            set { siteLongitude = value; }
        }

        public int Height
        {
            get { return siteHeight; }
            set { siteHeight = value; }
        }

        public double TMax
        {
            get { return siteTMax; }
            set { siteTMax = value; }
        }

        public double TMin
        {
            get { return siteTMin; }
            set { siteTMin = value; }
        }

        public int TimeZone
        {
            get { return siteTimeZone;}
            set { siteTimeZone = value; }
        }

        /// <summary>
        /// Month is 1-based, and any value outside 1 to 12 returns 0, so the yearly slot cannot be
        /// read here.
        /// </summary>
        public double MonthGlobalRadiaction(int month)
        {
            double val = 0;
            if (month >= 1 && month <= 12)
            {
                val = arrRadiactionsGlobal[month - 1];
            }

            return Math.Round(val, 2);
        }

        public void SetMonthGlobalRadiaction(int month, double val)
        {
            // Accepts 1 to 13, where 13 writes the yearly slot 12; any other month is ignored
            // without notice.
            if (month >= 1 && month <= 13)
            {
                arrRadiactionsGlobal[month-1] = val;
            }
        }

        /// <summary>
        /// Uses the same 1 to 12 range and zero fallback as MonthGlobalRadiaction; its setter below
        /// likewise accepts 13 for the yearly diffuse slot.
        /// </summary>
        public double MonthDiffuseRadiaction(int month)
        {
           double val = 0;
            if (month >= 1 && month <= 12)
            {
                val = arrRadiactionsDiffuse[month - 1];
            }

            return Math.Round(val, 2);
       }

        public void SetMonthDiffuseRadiaction(int month, double val)
        {
            if (month >= 1 && month <= 13)
            {
                arrRadiactionsDiffuse[month - 1] = val;
            }
        }

        /// <summary>
        /// The getter averages the twelve monthly albedos: January 0.8 and eleven months at 0.2
        /// give 3.0 / 12 = 0.25. The setter overwrites every month with one value, losing any
        /// per-month differences.
        /// </summary>
        public double Albedo
        {
            get
            {
                double val = 0;
                for (int i = 0; i < 12; i++)
                    val += arrAlbedo[i];
                return (val / 12);
            }
            set
            {
                for (int i = 0; i < 12; i++)
                    arrAlbedo[i] = value;
            }
        }

        public int AlbedoPerc
        {
            get
            {
                // The cast truncates rather than rounds, so an average of 0.257 gives 25.
                return (int)(Albedo * 100);
            }
        }

        /// <summary>
        /// Returns false and changes nothing when month is outside 1 to 12.
        /// </summary>
        public bool SetAlbedoForMonth(int month, double val)
        {
            bool ok = false;
            if (month >= 1 && month <= 12 && arrAlbedo != null )
            {
                arrAlbedo[month - 1] = val;
                ok = true;
            }
            return ok;
        }

        /// <summary>
        /// Returns 0 for a month outside 1 to 12.
        /// </summary>
        public double GetAlbedoForMonth(int month)
        {
            double val = 0;
            if (month >= 1 && month <= 12 && arrAlbedo != null)
            {
                val = arrAlbedo[month - 1];
            }
            return val;
        }

        /// <summary>
        /// True only when every month exactly equals January. The comparison is exact, so values
        /// that differ only by floating-point noise count as different.
        /// </summary>
        public bool IsOneValueAlbedo
        {
            get 
            {
                bool ok = true;
                double val = arrAlbedo[0]; 
                for (int i = 0; i < 12; i++)
                {
                  ok &= val == this.arrAlbedo[i];
                }
                 
                return ok;
            }
        }
        #endregion

        /// <summary>
        /// All 13 slots, yearly total included, must be strictly positive. A zero or negative month
        /// fails, as does a year left at 0. A NaN also fails, because the comparison is false.
        /// </summary>
        private bool CheckRadiationGlobal()
        {
            bool ok = true;
            foreach (double dbl in arrRadiactionsGlobal)
            {
                ok &= dbl > 0; 
            }
            return ok;
        }

        /// <summary>
        /// Runs the checks in this order and stops at the first failure, so at most one warning is
        /// shown, and only when showMsg is true. It returns true only when every check passes.
        /// </summary>
        public bool CheckData(bool showMsg)
        {
            bool ok = false;
            if (this.LocationName.Trim() == "")
            {
                if (showMsg)MessageWin.Warning(Resource.Text_SiteDefineLocation);
            }
            else if (this.LocationCountry.Trim() == "")
            {
                if (showMsg)MessageWin.Warning(Resource.Text_SiteDefineCountry);
            }
            else if (this.SourceData.Trim() == "")
            {
                if (showMsg)MessageWin.Warning(Resource.Text_SiteDefineSource);
            }
            else if (this.Latitude == 0 && this.Longitude == 0)
            {
                // Reached only when both coordinates are exactly 0; a site at latitude 0 with a
                // nonzero longitude passes this check.
                if (showMsg)MessageWin.Warning(Resource.Text_SiteDefineGeoCoord);
            }
            else if (!this.CheckRadiationGlobal())
            {
                if (showMsg)MessageWin.Warning(Resource.Text_SiteDefineGlobalRad);
            }
            else
            {
                ok = true;
            }
            return ok;
        }

        /// <summary>
        /// Builds the text through PVDataFormatter in this fixed key order, calling End after the
        /// last entry. Monthly diffuse values are not listed, only YearDiffuse, and radiation is
        /// reported rounded and in the current Unit.
        /// </summary>
        public override string ToString()
        {
            PVDataFormatter formatter = new PVDataFormatter(this);

            formatter.Add("LocationName", LocationName);
            formatter.Add("LocationProv", LocationProv);
            formatter.Add("LocationCountry", LocationCountry);
            formatter.Add("TableName", TableName);

            formatter.Add("SourceData", SourceData);
            formatter.Add("Measure", Measure);

            formatter.Add("Latitude", Latitude);
            formatter.Add("Longitude", Longitude);
            formatter.Add("TimeZone", TimeZone);
            formatter.Add("Height", Height);

            formatter.Add("TMax", TMax);
            formatter.Add("TMin", TMin);

            formatter.Add("Albedo", Albedo);
            formatter.Add("AlbedoPerc", AlbedoPerc);
            formatter.Add("IsOneValueAlbedo", IsOneValueAlbedo);

            formatter.Add("Unit", Unit);

            formatter.Add("YearGlobal", YearGlobal);
            formatter.Add("YearDiffuse", YearDiffuse);
            formatter.Add("YearDirect", YearDirect);

            formatter.Add("JanuaryGlobal", JanuaryGlobal);
            formatter.Add("FebruaryGlobal", FebruaryGlobal);
            formatter.Add("MarchGlobal", MarchGlobal);
            formatter.Add("AprilGlobal", AprilGlobal);
            formatter.Add("MayGlobal", MayGlobal);
            formatter.Add("JuneGlobal", JuneGlobal);
            formatter.Add("JulyGlobal", JulyGlobal);
            formatter.Add("AugustGlobal", AugustGlobal);
            formatter.Add("SeptemberGlobal", SeptemberGlobal);
            formatter.Add("OctoberGlobal", OctoberGlobal);
            formatter.Add("NovemberGlobal", NovemberGlobal);
            formatter.Add("DecemberGlobal", DecemberGlobal);

            formatter.End();

            return formatter.ToString();
        }
    }
}
