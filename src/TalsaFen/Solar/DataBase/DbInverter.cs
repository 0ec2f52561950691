/*
 * Reads, lists, filters and writes inverter rows of the Inverters table, which lives in a standard
 * database and a user database opened through DbSolarBase. AssignInverter finds a row by
 * manufacturer and model, tries the user database before the standard one, copies the row into a
 * PVInverterFeature and records which database supplied it. ModifyInverter depends on that
 * recorded source to choose between updating a user row and inserting a new one through
 * NewInverter. Compatible first narrows the candidates to a DC power band, then loads each one
 * through AssignInverter so SystemDimensioning can test it against the reference inverter.
 */
using System;
using System.Collections;
using System.Data.OleDb;
using System.Data;

using TalsaFen.Windows;
using TalsaFen.Solar.FTVElements;

namespace TalsaFen.Solar.DataBase
{
    public class DbInverter : DbSolarBase
    {
        public const string TAB_INVERTERS = "Inverters";
        /// <summary>
        /// Column names used to build the SQL below. The CurvePX1..CurvePX7 and CurvePY1..CurvePY7
        /// pairs map to efficiency-curve indices 0..6 in both AssignInverter and the two save
        /// methods.
        /// </summary>
        private const string FIELD_MANUFACTURERWEB = "ManufacturerWeb";
        private const string FIELD_COUNTRY = "Country";
        private const string FIELD_DATASOURCE = "DataSource";
        private const string FIELD_MARKETIN = "MarketIn";
        private const string FIELD_MARKETOUT = "MarketOut";
        private const string FIELD_POWERAC = "PowerAC";
        private const string FIELD_MAXPOWERAC = "MaxPowerAC";
        private const string FIELD_CURRENTAC = "CurrentAC";
        private const string FIELD_MAXCURRENTAC = "MaxCurrentAC";
        private const string FIELD_OUTVOLTAGEAC = "OutputVoltageAC";
        private const string FIELD_TYPEAC = "TypeAC";
        private const string FIELD_FREQUENCYAC = "FrequencyAC";
        public const string FIELD_POWERDC = "PowerDC";
        private const string FIELD_MAXPOWERDC = "MaxPowerDC";
        private const string FIELD_POWERTHRESHOLDDC = "PowerThresholdDC";
        private const string FIELD_MINMPPVOTDC = "MinMPPVoltDC";
        private const string FIELD_MAXMPPVOTDC = "MaxMPPVoltDC";
        private const string FIELD_MAXVOLTAGEDC = "MaxVoltageDC";
        private const string FIELD_MAXCURRENTDC = "MaxCurrentDC";
        private const string FIELD_MINVOLTAGEFORPOWERDC = "MinVoltageForPowerDC";
        private const string FIELD_INPUTOPMODELDC = "InputOpModeDC";
        private const string FIELD_BHEAVATMAXDCPOWER = "BheaviourAtMaxDCPower";
        private const string FIELD_BHEAVOUTMPPWINDOW = "BheaviourOutMPPWindow";
        public const string FIELD_NINPUTDC = "NInputDC";
        public const string FIELD_NMPPT = "NMppt";
        private const string FIELD_MPPTINANYINPUTDC = "MpptInAnyInputDC";
        private const string FIELD_INSULATIONTRANSFORMER = "InsulationTransformer";
        private const string FIELD_MAXEFFICENCY = "MaxEfficency";
        private const string FIELD_EUROEFFICENCY = "EuroEfficency";
        private const string FIELD_CURVEPX1 = "CurvePX1";
        private const string FIELD_CURVEPY1 = "CurvePY1";
        private const string FIELD_CURVEPX2 = "CurvePX2";
        private const string FIELD_CURVEPY2 = "CurvePY2";
        private const string FIELD_CURVEPX3 = "CurvePX3";
        private const string FIELD_CURVEPY3 = "CurvePY3";
        private const string FIELD_CURVEPX4 = "CurvePX4";
        private const string FIELD_CURVEPY4 = "CurvePY4";
        private const string FIELD_CURVEPX5 = "CurvePX5";
        private const string FIELD_CURVEPY5 = "CurvePY5";
        private const string FIELD_CURVEPX6 = "CurvePX6";
        private const string FIELD_CURVEPY6 = "CurvePY6";
        private const string FIELD_CURVEPX7 = "CurvePX7";
        private const string FIELD_CURVEPY7 = "CurvePY7";
        private const string FIELD_DIMHEIGHT = "DimHeight";
        private const string FIELD_DIMWIDTH = "DimWidth";
        private const string FIELD_DIMDEPTH = "DimDepth";
        private const string FIELD_DIMWEIGHT = "DimWeight";
        private const string FIELD_PRICEUNIT = "PriceUnit";
        private const string FIELD_TECHINFO = "TechInfo";
        private const string FIELD_TECHPROTECTION = "TechProtection";
        private const string FIELD_TECHDISPLAY = "TechDisplay";

        public NotifyScanProgress ScanProgress;

        /// <summary>
        /// Password handed to the base class for the standard database. The single-file constructor
        /// reuses it for the file it opens.
        /// </summary>
        private const string DB_STD_PASSWORD = "<std-db-password>";

        /// <summary>
        /// A single command object is shared by every AssignInverter call. Its Connection and
        /// CommandText are reassigned before each ExecuteReader, so a query never runs against the
        /// connection left over from an earlier call.
        /// </summary>
        private OleDbCommand dbCmd = new OleDbCommand();

        /// <summary>
        /// Opens both databases. userDb and exclusive are passed straight to the base class.
        /// </summary>
        public DbInverter(string dbStdFileName, string dbUsrFileName, bool userDb, bool exclusive)
            : base(dbStdFileName, DB_STD_PASSWORD, dbUsrFileName, "<user-db-password>", userDb, exclusive)
        {
        }

        /// <summary>
        /// Passes the one file in the user-database slot, with the standard password and userDb set
        /// to true. The standard slot gets null.
        /// </summary>
        public DbInverter(string dbStdFileName)
            : base(null, "", dbStdFileName, DB_STD_PASSWORD, true, false)
        {
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, so a'b
        /// becomes a''b. Null comes back as null.
        /// </summary>
        private static string SqlEscape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region AssignInverter
        /// <summary>
        /// Returns true only when a row was found and every column was read without an exception. A
        /// user-database row hides a standard row that has the same manufacturer and model.
        /// </summary>
        public bool AssignInverter(string manufacturerName, string modelName, PVInverterFeature inverter)
        {
            string query;
            OleDbDataReader dbReader = null;
            bool success = false;
            bool assigned = false;
            DbSource src = DbSource.Standard;

            try
            {
                query = "SELECT * FROM Inverters WHERE (Manufacturer='" +
                    SqlEscape(manufacturerName) + "' AND Model='" + SqlEscape(modelName) + "')";

                if (IsUsrOpen())
                {
                    dbCmd.Connection = dbConnUsr;
                    dbCmd.CommandText = query;
                    dbReader = dbCmd.ExecuteReader();
                    // Only the first matching row is read. Any further duplicates are ignored.
                    success = dbReader.Read();

                    // The reader is closed here when the user database has no match, so the
                    // dbReader variable can take the standard query's reader.
                    if (!success)
                        dbReader.Close();

                    // Set even when nothing matched. In that case the standard branch overwrites
                    // it, or success stays false and src is never used.
                    src = DbSource.User;
                }

                // The standard database is queried only if the user database is closed or had no
                // matching row.
                if (IsStdOpen() && !success)
                {
                    dbCmd.Connection = dbConnStd;
                    dbCmd.CommandText = query;
                    dbReader = dbCmd.ExecuteReader();
                    success = dbReader.Read();         
                    src = DbSource.Standard;
                }

                if (success)
                {
                    // ModifyInverter reads DbSrc later to decide between an update and an insert.
                    inverter.DbSrc = src;                    
                    inverter.Id = GetSecureInt(dbReader, FIELD_ID);
                    inverter.Manufacturer = dbReader.GetString(dbReader.GetOrdinal(FIELD_MANUFACTURER)).Trim();
                    inverter.Model = dbReader.GetString(dbReader.GetOrdinal(FIELD_MODEL)).Trim();
                    inverter.ManufacturerWeb = dbReader.GetValue(dbReader.GetOrdinal(FIELD_MANUFACTURERWEB)).ToString().Trim();
                    inverter.Country = GetSecureString(dbReader, FIELD_COUNTRY).Trim();
                    inverter.DataSource = dbReader.GetValue(dbReader.GetOrdinal(FIELD_DATASOURCE)).ToString().Trim();
                    inverter.MarketIn = dbReader.GetValue(dbReader.GetOrdinal(FIELD_MARKETIN)).ToString().Trim();
                    inverter.MarketOut = dbReader.GetValue(dbReader.GetOrdinal(FIELD_MARKETOUT)).ToString().Trim();

                    inverter.PowerAC = GetSecureDouble(dbReader, FIELD_POWERAC);
                    inverter.MaxPowerAC = GetSecureDouble(dbReader, FIELD_MAXPOWERAC) ;
                    inverter.CurrentAC = GetSecureDouble(dbReader, FIELD_CURRENTAC);
                    inverter.MaxCurrentAC = GetSecureDouble(dbReader, FIELD_MAXCURRENTAC);
                    inverter.OutputVoltageAC = GetSecureDouble(dbReader, FIELD_OUTVOLTAGEAC);
                    inverter.TypeAC = dbReader.GetValue(dbReader.GetOrdinal(FIELD_TYPEAC)).ToString().Trim();
                    inverter.FrequencyAC = dbReader.GetValue(dbReader.GetOrdinal(FIELD_FREQUENCYAC)).ToString().Trim();

                    inverter.PowerDC = GetSecureDouble(dbReader, FIELD_POWERDC);
                    inverter.MaxPowerDC = GetSecureDouble(dbReader, FIELD_MAXPOWERDC);
                    inverter.PowerThresholdDC = GetSecureDouble(dbReader, FIELD_POWERTHRESHOLDDC);
                    // This column is read with GetDouble directly, not GetSecureDouble. A DBNull
                    // value here throws, and the catch then makes the method return false.
                    inverter.MinMPPVoltDC = dbReader.GetDouble(dbReader.GetOrdinal(FIELD_MINMPPVOTDC));
                    inverter.MaxMPPVoltDC = GetSecureDouble(dbReader, FIELD_MAXMPPVOTDC);
                    inverter.MaxVoltageDC = GetSecureDouble(dbReader, FIELD_MAXVOLTAGEDC);
                    inverter.MaxCurrentDC = GetSecureDouble(dbReader, FIELD_MAXCURRENTDC);
                    inverter.MinVoltageForPowerDC = GetSecureDouble(dbReader, FIELD_MINVOLTAGEFORPOWERDC);
                    inverter.InputOpModeDC = dbReader.GetValue(dbReader.GetOrdinal(FIELD_INPUTOPMODELDC)).ToString().Trim();
                    inverter.BheaviourAtMaxDCPower = dbReader.GetValue(dbReader.GetOrdinal(FIELD_BHEAVATMAXDCPOWER)).ToString().Trim();
                    inverter.BheaviourOutMPPWindow = dbReader.GetValue(dbReader.GetOrdinal(FIELD_BHEAVOUTMPPWINDOW)).ToString().Trim();
                    inverter.NInputDC = GetSecureInt(dbReader, FIELD_NINPUTDC);
                    inverter.NMppt = GetSecureInt(dbReader, FIELD_NMPPT);
                    // A stored 0 is treated as one MPPT, so 0 becomes 1 and 2 stays 2.
                    inverter.NMppt = inverter.NMppt == 0 ? 1 : inverter.NMppt;
                    // GetBoolean throws on DBNull, which leads to the same false result through
                    // the catch.
                    inverter.MpptInAnyInputDC = dbReader.GetBoolean(dbReader.GetOrdinal(FIELD_MPPTINANYINPUTDC));
                    inverter.InsulationTransformer = dbReader.GetBoolean(dbReader.GetOrdinal(FIELD_INSULATIONTRANSFORMER));
                    inverter.MaxEfficency = GetSecureDouble(dbReader, FIELD_MAXEFFICENCY);
                    inverter.EuroEfficency = GetSecureDouble(dbReader, FIELD_EUROEFFICENCY);

                    inverter.DimHeight = GetSecureDouble(dbReader, FIELD_DIMHEIGHT);
                    inverter.DimWidth = GetSecureDouble(dbReader, FIELD_DIMWIDTH);
                    inverter.DimDepth = GetSecureDouble(dbReader, FIELD_DIMDEPTH);
                    inverter.DimWeight = GetSecureDouble(dbReader, FIELD_DIMWEIGHT);
                    inverter.PriceUnit = GetSecureDouble(dbReader, FIELD_PRICEUNIT);

                    inverter.TechInfo            = dbReader.GetValue(dbReader.GetOrdinal(FIELD_TECHINFO)).ToString().Trim();
                    inverter.TechProtection = dbReader.GetValue(dbReader.GetOrdinal(FIELD_TECHPROTECTION)).ToString().Trim();
                    inverter.TechDisplay = dbReader.GetValue(dbReader.GetOrdinal(FIELD_TECHDISPLAY)).ToString().Trim();

                    //Efficiency curve
                    inverter.SetEfficiencyPoint(0, GetSecureDouble(dbReader, FIELD_CURVEPX1), GetSecureDouble(dbReader, FIELD_CURVEPY1));
                    inverter.SetEfficiencyPoint(1, GetSecureDouble(dbReader, FIELD_CURVEPX2), GetSecureDouble(dbReader, FIELD_CURVEPY2));
                    inverter.SetEfficiencyPoint(2, GetSecureDouble(dbReader, FIELD_CURVEPX3), GetSecureDouble(dbReader, FIELD_CURVEPY3));
                    inverter.SetEfficiencyPoint(3, GetSecureDouble(dbReader, FIELD_CURVEPX4), GetSecureDouble(dbReader, FIELD_CURVEPY4));
                    inverter.SetEfficiencyPoint(4, GetSecureDouble(dbReader, FIELD_CURVEPX5), GetSecureDouble(dbReader, FIELD_CURVEPY5));
                    inverter.SetEfficiencyPoint(5, GetSecureDouble(dbReader, FIELD_CURVEPX6), GetSecureDouble(dbReader, FIELD_CURVEPY6));
                    inverter.SetEfficiencyPoint(6, GetSecureDouble(dbReader, FIELD_CURVEPX7), GetSecureDouble(dbReader, FIELD_CURVEPY7));

                    assigned = true;
                }
            }
            catch (Exception ) { assigned = false; }
            finally
            {
                // This closes whichever reader is still held, whether the method succeeded or
                // failed.
                if (dbReader != null)
                    dbReader.Close();
            }

            return assigned;     
        }
      
        /// <summary>
        /// Convenience overload that takes the Producer and Model from the label.
        /// </summary>
        public bool AssignInverter(ProductLabel product, PVInverterFeature inverter)
        {
            return AssignInverter(product.Producer, product.Model, inverter);
        }

        #endregion

        #region producers and model
        /// <summary>
        /// Returns the manufacturer names from the Inverters table, sorted. The list passes through
        /// Distinct before sorting.
        /// </summary>
        public ArrayList Manufacturers()
        {
            ArrayList producers = QueryList(TAB_INVERTERS, FIELD_MANUFACTURER, "", true);
            Distinct(producers);
            producers.Sort();
            return producers; 
        }

        /// <summary>
        /// The producer name is escaped and inlined into the filter. The sort flag only decides
        /// whether the list is sorted before it is returned.
        /// </summary>
        public ArrayList Models(string producer, bool sort )
        {
            string filterSQL = "Manufacturer = '" + SqlEscape(producer) + "'";
            ArrayList models = QueryList(TAB_INVERTERS, FIELD_MODEL, filterSQL, false);          
            Distinct(models);
            if (sort) models.Sort();
            return models;
        }

        /// <summary>
        /// Sorted by default.
        /// </summary>
        public ArrayList Models(string producer)
        {
            return Models(producer, true);
        }

        /// <summary>
        /// The producer is passed as given; the base binds it as a query parameter.
        /// </summary>
        public override ArrayList Products(string producer, string addFields, string filterSQL)
        {
            return Products(producer, TAB_INVERTERS, FIELD_MANUFACTURER, FIELD_MODEL, addFields, filterSQL);
        }

        /// <summary>
        /// Builds an inclusive band filter on PowerDC and asks Products for the producer's rows,
        /// with PowerDC added as an extra field.
        /// </summary>
        private ArrayList ProductsByPowerDC(string producer, double minPower, double maxPower)
        {
            string filterSQL = FIELD_POWERDC + ">=" +
                minPower.ToString() + " AND " +
                FIELD_POWERDC + "<=" + maxPower.ToString();

            // double.ToString follows the current culture, which may use a comma as the decimal
            // separator. This replacement turns PowerDC>=2,5 AND PowerDC<=4,2 into the SQL literal
            // form PowerDC>=2.5 AND PowerDC<=4.2.
            filterSQL = filterSQL.Replace(",", ".");

            return Products(producer, FIELD_POWERDC, filterSQL);
        }
	    
        /// <summary>
        /// Returns the product labels whose inverters pass SystemDimensioning.IsInverterOk for inv
        /// within dimRange. The power band query acts only as a prefilter.
        /// </summary>
        public ArrayList Compatible(PVInverter inv, string producer, InverterPowerDimensioningRange dimRange)
        {
            ArrayList branchInverters = new ArrayList();
             
            try
            {
                // The hourglass is switched off in the finally block, so it is reset even if a
                // lookup throws.
                HourGlass.Enabled = true;
                // Dimensioning percentages give the DC band, so the upper percentage sets the
                // lower bound. With PowerInDC 5000, Max 120 and Min 80, min = 5000 / 1.2 / 1000 ≈
                // 4.167 and max = 5000 / 0.8 / 1000 = 6.25.
                double minPowerDC = inv.PowerInDC / (dimRange.Max / 100.0) / 1000.0;
                double maxPowerDC = inv.PowerInDC / (dimRange.Min / 100.0) / 1000.0;
                ArrayList inventoryInverters = ProductsByPowerDC(producer, minPowerDC, maxPowerDC);
                SystemDimensioning dims = new SystemDimensioning();
                // One feature object is reused for every candidate, and each AssignInverter call
                // overwrites it before the check.
                PVInverterFeature inverterFeature = new PVInverterFeature();

                for (int i = 0; i < inventoryInverters.Count; ++i)
                {
                    AssignInverter((ProductLabel)inventoryInverters[i], inverterFeature);
                    if (dims.IsInverterOk(inv, inverterFeature, dimRange))
                        branchInverters.Add(inventoryInverters[i]);
                }
            }
            finally
            {
                HourGlass.Enabled = false;
            }

            return branchInverters;
        }
	
        /// <summary>
        /// Applies the same band formula as the overload above but skips the IsInverterOk check. It
        /// returns every product whose PowerDC falls inside the band.
        /// </summary>
        public ArrayList Compatible(double power, string producer, InverterPowerDimensioningRange dimRange)
        {
            double minPowerDC = power / (dimRange.Max / 100.0) / 1000.0;
            double maxPowerDC = power / (dimRange.Min / 100.0) / 1000.0;
            ArrayList inventoryInverters = ProductsByPowerDC(producer, minPowerDC, maxPowerDC);
            return inventoryInverters;
        }
	

        #endregion

        #region Manage Inverter
        /// <summary>
        /// Saves only to the user database. If the inverter came from the standard database or no
        /// user row with this Id exists, a new user row is inserted instead.
        /// </summary>
        public bool ModifyInverter(PVInverterFeature inverter)
        {
            // x and y are filled by reference for each curve point in turn.
            bool success = false;
            double x= 0.0, y = 0.0;

            // An inverter with an empty label is neither updated nor inserted, and the method
            // returns false.
            if (!inverter.Label.IsEmpty())
            {
                if ( inverter.DbSrc == DbSource.Standard || !Find(inverter.Id, TAB_INVERTERS, DbSource.User) )             
                    success = NewInverter(inverter);
                else
                {
                    // The row is matched by its Id in the user database.
                    string filterSQL = "ID=" + inverter.Id;
                    ArrayList record = new ArrayList();
                    record.Add("Manufacturer='" + SqlEscape(inverter.Manufacturer) + "'");
                    record.Add("Model='" + SqlEscape(inverter.Model) + "'");
                    record.Add("ManufacturerWeb='" + SqlEscape(inverter.ManufacturerWeb) + "'");
                    record.Add("Country='" + SqlEscape(inverter.Country) + "'");
                    record.Add("DataSource='" + SqlEscape(inverter.DataSource) + "'");
                    record.Add("MarketIn='" + SqlEscape(inverter.MarketIn) + "'");
                    record.Add("MarketOut='" + SqlEscape(inverter.MarketOut) + "'");

                    // Numeric values are written inside quotes and formatted with the current
                    // culture's double.ToString.
                    record.Add("PowerAC='" + inverter.PowerAC + "'");
                    record.Add("MaxPowerAC='" + inverter.MaxPowerAC + "'");
                    record.Add("CurrentAC='" + inverter.CurrentAC + "'");
                    record.Add("MaxCurrentAC='" + inverter.MaxCurrentAC + "'");
                    record.Add("OutputVoltageAC='" + inverter.OutputVoltageAC + "'");
                    record.Add("TypeAC='" + SqlEscape(inverter.TypeAC) + "'");
                    record.Add("FrequencyAC='" + SqlEscape(inverter.FrequencyAC) + "'");

                    record.Add("PowerDC='" + inverter.PowerDC + "'");
                    record.Add("MaxPowerDC='" + inverter.MaxPowerDC + "'");
                    record.Add("PowerThresholdDC='" + inverter.PowerThresholdDC + "'");
                    record.Add("MinMPPVoltDC='" + inverter.MinMPPVoltDC + "'");
                    record.Add("MaxMPPVoltDC='" + inverter.MaxMPPVoltDC + "'");
                    record.Add("MaxVoltageDC='" + inverter.MaxVoltageDC + "'");
                    record.Add("MaxCurrentDC='" + inverter.MaxCurrentDC + "'");
                    record.Add("MinVoltageForPowerDC='" + inverter.MinVoltageForPowerDC + "'");
                    record.Add("InputOpModeDC='" + SqlEscape(inverter.InputOpModeDC) + "'");
                    record.Add("BheaviourAtMaxDCPower='" + SqlEscape(inverter.BheaviourAtMaxDCPower) + "'");
                    record.Add("BheaviourOutMPPWindow='" + SqlEscape(inverter.BheaviourOutMPPWindow) + "'");
                    record.Add("NInputDC='" + inverter.NInputDC + "'");
                    record.Add("NMppt='" + inverter.NMppt + "'");

                    // Booleans go in unquoted, as the True or False text from bool.ToString.
                    record.Add("MpptInAnyInputDC=" + inverter.MpptInAnyInputDC.ToString());
                    record.Add("InsulationTransformer=" + inverter.InsulationTransformer.ToString());
                    record.Add("MaxEfficency='" + inverter.MaxEfficency + "'");
                    record.Add("EuroEfficency='" + inverter.EuroEfficency + "'");

                    record.Add("DimHeight='" + inverter.DimHeight + "'");
                    record.Add("DimWidth='" + inverter.DimWidth + "'");
                    record.Add("DimDepth='" + inverter.DimDepth + "'");
                    record.Add("DimWeight='" + inverter.DimWeight + "'");
                    record.Add("PriceUnit='" + inverter.PriceUnit + "'");

                    record.Add("TechInfo='" + SqlEscape(inverter.TechInfo) + "'");
                    record.Add("TechProtection='" + SqlEscape(inverter.TechProtection) + "'");
                    record.Add("TechDisplay='" + SqlEscape(inverter.TechDisplay) + "'");

                    //Efficiency curve
                    inverter.GetEfficiencyPoint(0, ref x, ref y);
                    record.Add("CurvePX1='" + x + "'");
                    record.Add("CurvePY1='" + y + "'");
                    inverter.GetEfficiencyPoint(1, ref x, ref y);
                    record.Add("CurvePX2='" + x + "'");
                    record.Add("CurvePY2='" + y + "'");
                    inverter.GetEfficiencyPoint(2, ref x, ref y);
                    record.Add("CurvePX3='" + x + "'");
                    record.Add("CurvePY3='" + y + "'");
                    inverter.GetEfficiencyPoint(3, ref x, ref y);
                    record.Add("CurvePX4='" + x + "'");
                    record.Add("CurvePY4='" + y + "'");
                    inverter.GetEfficiencyPoint(4, ref x, ref y);
                    record.Add("CurvePX5='" + x + "'");
                    record.Add("CurvePY5='" + y + "'");
                    inverter.GetEfficiencyPoint(5, ref x, ref y);
                    record.Add("CurvePX6='" + x + "'");
                    record.Add("CurvePY6='" + y + "'");
                    inverter.GetEfficiencyPoint(6, ref x, ref y);
                    record.Add("CurvePX7='" + x + "'");
                    record.Add("CurvePY7='" + y + "'");

                    // Returns the base Update result for the user database.
                    success = Update(TAB_INVERTERS, filterSQL, record, DbSource.User);  
                }
            }
         
            return success;     
        }

        /// <summary>
        /// Inserts one row built from every column of the feature, apart from the Id. Returns false
        /// without inserting when the label is empty.
        /// </summary>
        public bool NewInverter(PVInverterFeature inverter)
        {
            bool success = false;

            if ( !inverter.Label.IsEmpty() )
            { 
                //values
                string fields = "Manufacturer, Model, ManufacturerWeb, Country, DataSource, MarketIn, MarketOut, " +
                    "PowerAC, MaxPowerAC, CurrentAC, MaxCurrentAC, OutputVoltageAC, TypeAC, FrequencyAC, " +                    
                    "PowerDC, MaxPowerDC, PowerThresholdDC, MinMPPVoltDC, MaxMPPVoltDC, MaxVoltageDC, MaxCurrentDC, MinVoltageForPowerDC, InputOpModeDC, BheaviourAtMaxDCPower, BheaviourOutMPPWindow, " +
                    "NInputDC, NMppt, MpptInAnyInputDC, InsulationTransformer, MaxEfficency, EuroEfficency, " +
                    "DimHeight, DimWidth, DimDepth, DimWeight, PriceUnit, TechInfo, TechProtection, TechDisplay, " +
                    "CurvePX1, CurvePY1, CurvePX2, CurvePY2, CurvePX3, CurvePY3, CurvePX4, CurvePY4, CurvePX5, CurvePY5, CurvePX6, CurvePY6, CurvePX7, CurvePY7";

                //Efficiency curve
                double[] cx = new double[7];
                // Each curve point is copied into a slot that matches its CurvePXn and CurvePYn
                // position in fields.
                double[] cy = new double[7];
                int i;
                double x, y;
                for (i = 0; i < 7; ++i)
                {
                    // Resetting x and y before each call means a point that GetEfficiencyPoint
                    // leaves unset is stored as 0 instead of as the previous point's values.
                    x = 0.0; y = 0.0;
                    inverter.GetEfficiencyPoint(i, ref x, ref y);
                    cx[i] = x;
                    cy[i] = y;
                }

                // Values must follow the column order in fields exactly. The string properties
                // must be non-null, because Replace is called on them directly rather than through
                // SqlEscape.
                string values = "'" + inverter.Manufacturer.Replace("'", "''") + "','" + inverter.Model.Replace("'", "''") + "','" +
                    inverter.ManufacturerWeb.Replace("'", "''") + "','" + inverter.Country.Replace("'", "''") + "','" +
                    inverter.DataSource.Replace("'", "''") + "','" + inverter.MarketIn.Replace("'", "''") + "','" + inverter.MarketOut.Replace("'", "''") + "','" +           
                    inverter.PowerAC + "','" + inverter.MaxPowerAC + "','" + inverter.CurrentAC + "','" + inverter.MaxCurrentAC + "','" +
                    inverter.OutputVoltageAC + "','" + inverter.TypeAC.Replace("'", "''") + "','" + inverter.FrequencyAC.Replace("'", "''") + "'" +
                    ",'" + inverter.PowerDC + "','" + inverter.MaxPowerDC + "','" + inverter.PowerThresholdDC + "','" + inverter.MinMPPVoltDC + "','" +
                    inverter.MaxMPPVoltDC + "','" + inverter.MaxVoltageDC + "','" + inverter.MaxCurrentDC + "','" + inverter.MinVoltageForPowerDC + "','" 
                    + inverter.InputOpModeDC.Replace("'", "''") + "','" + inverter.BheaviourAtMaxDCPower.Replace("'", "''") + "','" + inverter.BheaviourOutMPPWindow.Replace("'", "''") + "','" +
                    inverter.NInputDC + "','" + inverter.NMppt + "'," +
                    inverter.MpptInAnyInputDC + "," + inverter.InsulationTransformer + ",'" + inverter.MaxEfficency + "','" + inverter.EuroEfficency + "'" +
                    ",'" + inverter.DimHeight + "','" + inverter.DimWidth + "','" + inverter.DimDepth + "','" + inverter.DimWeight + "','" + 
                    inverter.PriceUnit + "','" + inverter.TechInfo.Replace("'", "''") + "','" + inverter.TechProtection.Replace("'", "''") + "','" + inverter.TechDisplay.Replace("'", "''") + "'" +
                    ",'" + cx[0] + "','" + cy[0] + "','" + cx[1] + "','" + cy[1] + "','" + cx[2] + "','" + cy[2] + "','" + cx[3] + "','" + cy[3] + "','" +
                    cx[4] + "','" + cy[4] + "','" + cx[5] + "','" + cy[5] + "','" + cx[6] + "','" + cy[6] + "'";

                // Returns the base Insert result.
                success = Insert(TAB_INVERTERS, fields, values);
            }

            return success;     
        }
        /// <summary>
        /// Delegates to the base lookup on the Inverters table.
        /// </summary>
        public bool Find(ProductLabel product)
        {
            return Find(product, TAB_INVERTERS);
        }

        public bool RemoveInverter(ProductLabel product)
        {
            // Deletes by manufacturer and model, not by Id, and only in the user database.
            string filterSQL = "Manufacturer='" + SqlEscape(product.Producer) + "' AND Model='" + SqlEscape(product.Model) + "'";
            return Remove(TAB_INVERTERS, filterSQL, DbSource.User);
        }

         #endregion
    }
}
