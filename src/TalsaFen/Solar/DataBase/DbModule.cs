/*
 * Reads, lists, inserts, updates and deletes PV module rows in the PVModules table, working over
 * the standard and user databases whose connections the base class DbSolarBase holds. AssignModule
 * searches the user database first and falls back to the standard one. It copies the found row
 * into a PVModuleFeature and records in DbSrc which database it came from. ModifyModule reads that
 * DbSrc to choose between updating the user row by Id and inserting a new row through NewModule,
 * so a module read from the standard database is never updated in place here. RemoveModule deletes
 * only from the user database. Text values go into SQL literals after their single quotes are
 * doubled.
 */
using System;
using System.Collections;
using System.Data.OleDb;
using System.Text;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Solar.ElectricNormative;

namespace TalsaFen.Solar.DataBase
{
	/// <summary>
	/// Adds the PVModules columns and queries on top of the base class, calling its Find,
	/// QueryList, Update, Insert and Remove.
	/// </summary>
	public class DbModule : DbSolarBase
	{
		
		/// <summary>
		/// Passes both file names to the base class with a fixed password for each, and lets the
		/// caller choose userDb and exclusive.
		/// </summary>
		public DbModule(string dbStdFileName, string dbUsrFileName, bool userDb, bool exclusive) : base(dbStdFileName, DB_STD_PASSWORD, dbUsrFileName, "<user-db-password>", userDb, exclusive)
		{
		}
		
		/// <summary>
		/// Puts the single file in the user-database slot with the standard password, passes null
		/// and an empty password for the standard slot, and sets userDb true and exclusive false.
		/// </summary>
		public DbModule(string dbStdFileName) : base(null,"",dbStdFileName,DB_STD_PASSWORD,true,false)
		{
		}

        /// <summary>
        /// Doubles each single quote so the text can sit inside a '...' SQL literal, e.g. Cell's
        /// becomes Cell''s. Null is returned as null, which string concatenation then turns into
        /// nothing, giving ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Fills module from the first PVModules row whose manufacturer and model equal the given
        /// names and returns true. Returns false when no row is found or any step throws.
        /// </summary>
        public bool AssignModule(string manufacturerName, string modelName, PVModuleFeature module)
        {
            string sql;
            OleDbDataReader dbRead = null;
            Boolean found = false;
            Boolean Ret = false;
            DbSource DBSource = DbSource.Standard;
            try
            {
                // One query text serves both databases; manufacturer and model must match exactly,
                // with no trimming of the arguments.
                sql = "SELECT * FROM " + TAB_PVMODULES + " WHERE (" + FIELD_MANUFACTURER + "='" + SqlText(manufacturerName) + "' AND " +
                           FIELD_MODEL + "='" + SqlText(modelName) + "')";

                // The user database is searched first, so a user row shadows a standard row with
                // the same manufacturer and model.
                if (IsUsrOpen())
                {
                    dbCmd.Connection = dbConnUsr;
                    dbCmd.CommandText = sql;
                    dbRead = dbCmd.ExecuteReader();
                    found = dbRead.Read();
                    // Closed only when empty: a found row must stay readable for the field copy
                    // below, and otherwise dbRead is replaced by the standard query's reader.
                    if (!found)
                        dbRead.Close();
                    // Set even when nothing was found. The standard branch overwrites it, and when
                    // that branch is skipped, found stays false, so the value is never used.
                    DBSource = DbSource.User;
                }
                if ((IsStdOpen()) && (!found))
                {
                    dbCmd.Connection = dbConnStd;
                    dbCmd.CommandText = sql;
                    dbRead = dbCmd.ExecuteReader();
                    found = dbRead.Read();
                    DBSource = DbSource.Standard;
                }
                if (found)
                {
                    // ModifyModule reads DbSrc later to choose between updating the user row and
                    // inserting a new one.
                    module.DbSrc = DBSource;
                    module.Id = GetSecureInt(dbRead, FIELD_ID);
                    // GetString, GetDouble and GetInt16 throw on a NULL column, which ends in the
                    // catch with false. Columns read through GetValue().ToString() turn NULL into
                    // an empty string instead.
                    module.Manufacturer = dbRead.GetString(dbRead.GetOrdinal(FIELD_MANUFACTURER)).Trim();
                    module.Model = dbRead.GetString(dbRead.GetOrdinal(FIELD_MODEL)).Trim();
                    module.ManufacturerWeb = dbRead.GetValue(dbRead.GetOrdinal(FIELD_MANUFACTURERWEB)).ToString().Trim();
                    module.Country = GetSecureString(dbRead, FIELD_COUNTRY).Trim();
                    module.DataSource = dbRead.GetValue(dbRead.GetOrdinal(FIELD_DATASOURCE)).ToString().Trim();
                    module.MarketIn = dbRead.GetValue(dbRead.GetOrdinal(FIELD_MARKETIN)).ToString().Trim();
                    module.MarketOut = dbRead.GetValue(dbRead.GetOrdinal(FIELD_MARKETOUT)).ToString().Trim();
                    module.PowerMax = dbRead.GetDouble(dbRead.GetOrdinal(FIELD_POWERMAX));
                    module.PowerTollerance = dbRead.GetDouble(dbRead.GetOrdinal(FIELD_POWERTOLLERANCE));
                    module.Tecnology = dbRead.GetString(dbRead.GetOrdinal(FIELD_TECNOLOGY)).Trim();
                    module.NCellsInSerie = dbRead.GetInt16(dbRead.GetOrdinal(FIELD_NCELLSINSERIE));
                    module.NCellsInParallel = dbRead.GetInt16(dbRead.GetOrdinal(FIELD_NCELLSINPARALL));
                    module.GRadSTC = dbRead.GetDouble(dbRead.GetOrdinal(FIELD_GRADSTC));
                    module.TempSTC = dbRead.GetDouble(dbRead.GetOrdinal(FIELD_TEMPSTC));
                    module.VMpower = dbRead.GetDouble(dbRead.GetOrdinal(FIELD_VMPOWER));
                    module.IMpower = dbRead.GetDouble(dbRead.GetOrdinal(FIELD_IMPOWER));
                    module.VOpenCirc = dbRead.GetDouble(dbRead.GetOrdinal(FIELD_VOPENCIRC));
                    module.IShortCirc = dbRead.GetDouble(dbRead.GetOrdinal(FIELD_ISHORTCIRC));
                    module.IShortCircTVariation = dbRead.GetDouble(dbRead.GetOrdinal(FIELD_ISHORTCIRCTVARIATION));
                    module.VOpenCircTVariation = dbRead.GetDouble(dbRead.GetOrdinal(FIELD_VOPENCIRCTVARIATION));
                    module.PowerMaxTVariation = dbRead.GetDouble(dbRead.GetOrdinal(FIELD_POWERMAXTVARIATION));
                    module.Length = dbRead.GetDouble(dbRead.GetOrdinal(FIELD_LENGTH));
                    module.Width = dbRead.GetDouble(dbRead.GetOrdinal(FIELD_WIDTH));
                    module.Depth = dbRead.GetDouble(dbRead.GetOrdinal(FIELD_DEPTH));
                    module.Weight = dbRead.GetDouble(dbRead.GetOrdinal(FIELD_WEIGHT));
                    module.AreaModule = dbRead.GetDouble(dbRead.GetOrdinal(FIELD_AREAMODULE));
                    module.PriceUnit = dbRead.GetDouble(dbRead.GetOrdinal(FIELD_PRICEUNIT));
                    module.FrameMaterial = dbRead.GetValue(dbRead.GetOrdinal(FIELD_FRAMEMATERIAL)).ToString().Trim();
                    module.CoverMaterial = dbRead.GetValue(dbRead.GetOrdinal(FIELD_COVERMATERIAL)).ToString().Trim();
                    module.Connections = dbRead.GetValue(dbRead.GetOrdinal(FIELD_CONNECTIONS)).ToString().Trim();
                    Ret = true;
                }
            }
            catch (Exception)
            {
                // Any exception, including a failed read of a single column, gives false, but the
                // properties assigned before it keep their new values.
                Ret = false;
            }
            finally
            {
                // Runs on every path, including after an exception, so no reader is left open on
                // the shared command.
                if (dbRead != null)
                    dbRead.Close();
            }
            return Ret;
        }

        /// <summary>
        /// Looks up by the label's Producer and Model. A null product throws here, before the try,
        /// so that exception is not turned into false.
        /// </summary>
        public bool AssignModule(ProductLabel product, PVModuleFeature module)
        {
            return AssignModule(product.Producer, product.Model, module);
        }

        /// <summary>
        /// Collects manufacturer names from PVModules with no filter, passes them through Distinct,
        /// and sorts them in place with the default comparer.
        /// </summary>
        public ArrayList Manufacturers()
		{
			ArrayList listManufacturers = QueryList(TAB_PVMODULES, FIELD_MANUFACTURER, "", true);
			Distinct(listManufacturers);
			listManufacturers.Sort();
			return listManufacturers;
		}
		
		/// <summary>
		/// Collects model names whose Manufacturer column equals producer. The filter is a bare
		/// condition, and unlike Manufacturers it passes false as QueryList's last argument.
		/// </summary>
		public ArrayList Models(string producer, bool sort)
		{
			string filter = "Manufacturer = '" + SqlText(producer) + "'";
            ArrayList listModels = QueryList(TAB_PVMODULES, FIELD_MODEL, filter, false);
			Distinct(listModels);
			if (sort)
				listModels.Sort();
			return listModels;
		}
		
		/// <summary>
		/// Same as Models(producer, true), so the result is always sorted.
		/// </summary>
		public ArrayList Models(string producer)
		{
			return Models(producer, true);
		}
		
		/// <summary>
		/// Updates the user-database row with module.Id, or inserts a new row when that Id is not
		/// in the user database or the module was read from the standard database. Does nothing and
		/// returns false when the label is empty.
		/// </summary>
		public bool ModifyModule(PVModuleFeature module)
		{
			bool result = false;
			if (!module.Label.IsEmpty())
			{
				// Any source other than User, or a User Id that the user table no longer holds,
				// leads to an insert, so standard rows are never changed here. For example, a
				// module read from the standard database with Id 12 is added as a new row instead
				// of updating Id 12. Find runs only when DbSrc is User.
				if (module.DbSrc != DbSource.User || !Find(module.Id, TAB_PVMODULES, DbSource.User))
				{
					result = NewModule(module);
				}
				else
				{
					// The Id is matched as an unquoted number, and the update sets every column
					// except Id.
					string condition = FIELD_ID + "=" + module.Id;
					ArrayList fields = new ArrayList();
					fields.Add(FIELD_MANUFACTURER + "='" + SqlText(module.Manufacturer) + "'");
					fields.Add(FIELD_MODEL + "='" + SqlText(module.Model) + "'");
					fields.Add(FIELD_MANUFACTURERWEB + "='" + SqlText(module.ManufacturerWeb) + "'");
					fields.Add(FIELD_COUNTRY + "='" + SqlText(module.Country) + "'");
					fields.Add(FIELD_DATASOURCE + "='" + SqlText(module.DataSource) + "'");
					fields.Add(FIELD_MARKETIN + "='" + SqlText(module.MarketIn) + "'");
					fields.Add(FIELD_MARKETOUT + "='" + SqlText(module.MarketOut) + "'");
					// Numbers are turned into text with the current culture and placed in quotes,
					// leaving the conversion to the database. For example, 250.5 is written as
					// '250.5', or as '250,5' under a comma-decimal culture.
					fields.Add(FIELD_POWERMAX + "='" + module.PowerMax + "'");
					fields.Add(FIELD_POWERTOLLERANCE + "='" + module.PowerTollerance + "'");
					fields.Add(FIELD_TECNOLOGY + "='" + SqlText(module.Tecnology) + "'");
					fields.Add(FIELD_NCELLSINSERIE + "='" + module.NCellsInSerie + "'");
					fields.Add(FIELD_NCELLSINPARALL + "='" + module.NCellsInParallel + "'");
					fields.Add(FIELD_GRADSTC + "='" + module.GRadSTC + "'");
					fields.Add(FIELD_TEMPSTC + "='" + module.TempSTC + "'");
					fields.Add(FIELD_VMPOWER + "='" + module.VMpower + "'");
					fields.Add(FIELD_IMPOWER + "='" + module.IMpower + "'");
					fields.Add(FIELD_VOPENCIRC + "='" + module.VOpenCirc + "'");
					fields.Add(FIELD_ISHORTCIRC + "='" + module.IShortCirc + "'");
					fields.Add(FIELD_ISHORTCIRCTVARIATION + "='" + module.IShortCircTVariation + "'");
					fields.Add(FIELD_VOPENCIRCTVARIATION + "='" + module.VOpenCircTVariation + "'");
					fields.Add(FIELD_POWERMAXTVARIATION + "='" + module.PowerMaxTVariation + "'");
					fields.Add(FIELD_LENGTH + "='" + module.Length + "'");
					fields.Add(FIELD_WIDTH + "='" + module.Width + "'");
					fields.Add(FIELD_DEPTH + "='" + module.Depth + "'");
					fields.Add(FIELD_WEIGHT + "='" + module.Weight + "'");
					fields.Add(FIELD_AREAMODULE + "='" + module.AreaModule + "'");
					fields.Add(FIELD_PRICEUNIT + "='" + module.PriceUnit + "'");
					fields.Add(FIELD_FRAMEMATERIAL + "='" + SqlText(module.FrameMaterial) + "'");
					fields.Add(FIELD_COVERMATERIAL + "='" + SqlText(module.CoverMaterial) + "'");
					fields.Add(FIELD_CONNECTIONS + "='" + SqlText(module.Connections) + "'");
					// Only the user database is written on this path.
					result = Update(TAB_PVMODULES, condition, fields, DbSource.User);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Inserts one PVModules row built from module's properties and returns Insert's result.
		/// When the label is empty, it writes nothing and returns false.
		/// </summary>
		public bool NewModule(PVModuleFeature module)
		{
			bool result = false;
			if (!module.Label.IsEmpty())
			{
				// The column list holds no Id, so the new row's Id is not taken from module, and
				// module.Id is left unchanged.
				string names = FIELD_MANUFACTURER + ", " +
					FIELD_MODEL + ", " +
					FIELD_MANUFACTURERWEB + ", " +
					FIELD_COUNTRY + ", " +
					FIELD_DATASOURCE + ", " +
					FIELD_MARKETIN + ", " +
					FIELD_MARKETOUT + ", " +
					FIELD_POWERMAX + ", " +
					FIELD_POWERTOLLERANCE + ", " +
					FIELD_TECNOLOGY + ", " +
					FIELD_NCELLSINSERIE + ", " +
					FIELD_NCELLSINPARALL + ", " +
					FIELD_GRADSTC + ", " +
					FIELD_TEMPSTC + ", " +
					FIELD_VMPOWER + ", " +
					FIELD_IMPOWER + ", " +
					FIELD_VOPENCIRC + ", " +
					FIELD_ISHORTCIRC + ", " +
					FIELD_ISHORTCIRCTVARIATION + ", " +
					FIELD_VOPENCIRCTVARIATION + ", " +
					FIELD_POWERMAXTVARIATION + ", " +
					FIELD_LENGTH + ", " +
					FIELD_WIDTH + ", " +
					FIELD_DEPTH + ", " +
					FIELD_WEIGHT + ", " +
					FIELD_AREAMODULE + ", " +
					FIELD_PRICEUNIT + ", " +
					FIELD_FRAMEMATERIAL + ", " +
					FIELD_COVERMATERIAL + ", " +
					FIELD_CONNECTIONS;
				// Values must follow the column list above one for one. A null text property
				// throws NullReferenceException at its Replace call, whereas ModifyModule's update
				// path writes it as ''.
				string values = "'" +
					module.Manufacturer.Replace("'","''") + "','" +
					module.Model.Replace("'","''") + "','" +
					module.ManufacturerWeb.Replace("'","''") + "','" +
					module.Country.Replace("'","''") + "','" +
					module.DataSource.Replace("'","''") + "','" +
					module.MarketIn.Replace("'","''") + "','" +
					module.MarketOut.Replace("'","''") + "','" +
					module.PowerMax.ToString() + "','" +
					module.PowerTollerance.ToString() + "','" +
					module.Tecnology.Replace("'","''") + "','" +
					module.NCellsInSerie.ToString() + "','" +
					module.NCellsInParallel.ToString() + "','" +
					module.GRadSTC.ToString() + "','" +
					module.TempSTC.ToString() + "','" +
					module.VMpower.ToString() + "','" +
					module.IMpower.ToString() + "','" +
					module.VOpenCirc.ToString() + "','" +
					module.IShortCirc.ToString() + "','" +
					module.IShortCircTVariation.ToString() + "','" +
					module.VOpenCircTVariation.ToString() + "','" +
					module.PowerMaxTVariation.ToString() + "','" +
					module.Length.ToString() + "','" +
					module.Width.ToString() + "','" +
					module.Depth.ToString() + "','" +
					module.Weight.ToString() + "','" +
					module.AreaModule.ToString() + "','" +
					module.PriceUnit.ToString() + "','" +
					module.FrameMaterial.Replace("'","''") + "','" +
					module.CoverMaterial.Replace("'","''") + "','" +
					module.Connections.Replace("'","''") + "'";
				result = Insert(TAB_PVMODULES, names, values);
			}
			return result;
		}
		
		/// <summary>
		/// Looks for the label in PVModules through the base class Find.
		/// </summary>
		public bool Find(ProductLabel product)
		{
			return Find(product, TAB_PVMODULES);
		}

        /// <summary>
        /// Deletes from the user database only, so a standard row with the same manufacturer and
        /// model stays, and AssignModule then returns that row.
        /// </summary>
        public bool RemoveModule(ProductLabel product)
        {
            string condition = FIELD_MANUFACTURER + "='" + SqlText(product.Producer) + "' AND " + FIELD_MODEL + "='" + SqlText(product.Model) + "'";
            return Remove(TAB_PVMODULES, condition, DbSource.User);
        }

		public const string TAB_PVMODULES = "PVModules";
        /// <summary>
        /// FIELD_ID, FIELD_MANUFACTURER and FIELD_MODEL are not declared in this class and come
        /// from the base class.
        /// </summary>
        private const string FIELD_MANUFACTURERWEB = "ManufacturerWeb";
        private const string FIELD_COUNTRY = "Country";
		private const string FIELD_DATASOURCE = "DataSource";
		private const string FIELD_MARKETIN = "MarketIn";
		private const string FIELD_MARKETOUT = "MarketOut";
		private const string FIELD_POWERMAX = "PowerMax";
        private const string FIELD_POWERTOLLERANCE = "PowerTollerance";
        private const string FIELD_TECNOLOGY = "Tecnology";
        private const string FIELD_NCELLSINSERIE = "NCellsInSerie";
        private const string FIELD_NCELLSINPARALL = "NCellsInParall";
        private const string FIELD_GRADSTC = "GRadSTC";
        private const string FIELD_TEMPSTC = "TempSTC";
        private const string FIELD_VMPOWER = "VMpower";
        private const string FIELD_IMPOWER = "IMpower";
        private const string FIELD_VOPENCIRC = "VOpenCirc";
        private const string FIELD_ISHORTCIRC = "IShortCirc";
        private const string FIELD_ISHORTCIRCTVARIATION = "IShortCircTVariation";
        private const string FIELD_VOPENCIRCTVARIATION = "VOpenCircTVariation";
        private const string FIELD_POWERMAXTVARIATION = "PowerMaxTVariation";
        private const string FIELD_LENGTH = "Length";
        private const string FIELD_WIDTH = "Width";
        private const string FIELD_DEPTH = "Depth";
        private const string FIELD_WEIGHT = "Weight";
        private const string FIELD_AREAMODULE = "AreaModule";
        private const string FIELD_PRICEUNIT = "PriceUnit";
        private const string FIELD_FRAMEMATERIAL = "FrameMaterial";
        private const string FIELD_COVERMATERIAL = "CoverMaterial";
        private const string FIELD_CONNECTIONS = "Connections";

        const string DB_STD_PASSWORD = "<std-db-password>";

        /// <summary>
        /// A single command object that AssignModule uses for both connections; each call
        /// overwrites its Connection and CommandText.
        /// </summary>
        OleDbCommand dbCmd = new OleDbCommand();
	}
}
