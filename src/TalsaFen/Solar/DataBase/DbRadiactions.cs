using System;
using System.Data;
using System.Data.OleDb;
using System.Collections;
using TalsaFen.Utilities;
using TalsaFen.Solar.Radiaction;

namespace TalsaFen.Solar.DataBase
{
	/// <summary>
	/// Handler dei database della radiazione
	/// </summary>
	public class DbRadiactions : TalsaFen.Utilities.DbBase
	{
		private const string TAB_INDEXSTANDARD = "IndexStandard";
		private const string TAB_COUNTRIES = "Countries";
		private const string TAB_RADSOURCES = "SourcesList";
		private const string FIELD_INDEX_ID = "ID";			// Contatore
		private const string FIELD_INDEX_TABNAME = "TableName";		// Stringa
		private const string FIELD_INDEX_DESC = "Description";			// Stringa
		private const string FIELD_INDEX_TABCITIES = "TableCities";		// Stringa - Nome della tabella delle località

		public const string FIELD_RAD_CITY = "CityName";		// Stringa
		public const string FIELD_RAD_PROV = "ProvSig";			// Stringa
		public const string FIELD_RAD_COUNTRY = "Country";		// Stringa

		public const string FIELD_RAD_SOURCE = "SourceData";	// Stringa
		private const string FIELD_RAD_MEASURE = "SMeasure";		// Byte
		public const string FIELD_RAD_MODIFY = "CanModify";		// Logic
		private const string FIELD_RAD_JAN_G = "January";		// Decimal
		private const string FIELD_RAD_FEB_G = "February";		// Decimal
		private const string FIELD_RAD_MAR_G = "March";			// Decimal
		private const string FIELD_RAD_APR_G = "April";			// Decimal
		private const string FIELD_RAD_MAY_G = "May";			// Decimal
		private const string FIELD_RAD_JUN_G = "June";			// Decimal
		private const string FIELD_RAD_JUL_G = "July";			// Decimal
		private const string FIELD_RAD_AUG_G = "August";		// Decimal
		private const string FIELD_RAD_SEP_G = "September";		// Decimal
		private const string FIELD_RAD_OCT_G = "October";		// Decimal
		private const string FIELD_RAD_NOV_G = "November";		// Decimal
		private const string FIELD_RAD_DEC_G = "December";		// Decimal
		private const string FIELD_RAD_YEAR_G = "YearGlobal";		// Decimal
		private const string FIELD_RAD_JAN_D = "JanuaryDiffuse";		// Decimal
		private const string FIELD_RAD_FEB_D = "FebruaryDiffuse";		// Decimal
		private const string FIELD_RAD_MAR_D = "MarchDiffuse";		// Decimal
		private const string FIELD_RAD_APR_D = "AprilDiffuse";			// Decimal
		private const string FIELD_RAD_MAY_D = "MayDiffuse";		// Decimal
		private const string FIELD_RAD_JUN_D = "JuneDiffuse";		// Decimal
		private const string FIELD_RAD_JUL_D = "JulyDiffuse";		// Decimal
		private const string FIELD_RAD_AUG_D = "AugustDiffuse";		// Decimal
		private const string FIELD_RAD_SEP_D = "SeptemberDiffuse";		// Decimal
		private const string FIELD_RAD_OCT_D = "OctoberDiffuse";		// Decimal
		private const string FIELD_RAD_NOV_D = "NovemberDiffuse";		// Decimal
		private const string FIELD_RAD_DEC_D = "DecemberDiffuse";		// Decimal
		private const string FIELD_RAD_YEAR_D = "YearDiffuse";		// Decimal
		public const string FIELD_LATITUDE = "Latitude";	// Decimale Single
		public const string FIELD_LONGITUDE = "Longitude";	// Decimale Single
		public const string FIELD_HEIGHT = "Height";			// Intero
		private const string FIELD_TMAX = "TMax";		// Decimale
		private const string FIELD_TMIN = "TMin";		// Decimale
		private const string FIELD_TIMEZONE = "TimeZone";			// Intero

		private const string FIELD_CITY_INDEX_ID = "ID";	// Contatore
		private const string FIELD_CITY_PROV = "ProvSig";	// Stringa
		private const string FIELD_CITY = "CityName";		// Stringa
		private const string FIELD_CITY_COUNTRY = "Country";		// Stringa
		private const string FIELD_CITY_LATITUDE = "Latitude";		// Single
		private const string FIELD_CITY_LONGITUDE = "Longitude";		// Single
		private const string FIELD_CITY_HEIGHT = "Height";		// Intero

		private const string FIELD_SOURCE = "SourceName";	// Stringa
		private const string FIELD_COUNTRY = "Country";		// Stringa

		private const string DB_PASSWORD = "<DB_PASSWORD>";

		private DbUser dbUser;
		private string currentRadiactionTable = "";		// Tabella Access della sorgente corrente
		private string currentCitiesList = "";			// Tabella Access delle città della sorgente corrente
		private string currentSource = "";				// Sorgente corrente
		private DbFindCriterion currentDescFind = DbFindCriterion.None;
		/// <summary>
		/// This is created once with no site and reused for every diffuse calculation; its site is
		/// replaced on each use.
		/// </summary>
		private SiteRadiaction Calc = new SiteRadiaction((Site) null);


		public DbRadiactions(string dbFileName) : base (dbFileName, DB_PASSWORD)
		{
		}
		public DbRadiactions(string dbFileName, string dbUsrFileName) : base (dbFileName, DB_PASSWORD)
		{
			MakeDbUser(dbUsrFileName);
		}
		/// <summary>
		/// The source is set before dbUser exists, so the user database is not searched and the
		/// criterion can only be Current or None.
		/// </summary>
		public DbRadiactions (string dbFileName, string dbUsrFileName, string Description) : base (dbFileName, DB_PASSWORD)
		{
			SetRadiactionTable(Description);
			MakeDbUser(dbUsrFileName);
		}

		/// <summary>
		/// A null or blank file name leaves dbUser null, and every user-database operation then
		/// does nothing or returns false.
		/// </summary>
		private void MakeDbUser(string dbUsrFileName)
		{
			if (dbUsrFileName != null && dbUsrFileName.Trim() != "")
				dbUser = new DbUser(dbUsrFileName);
			else
				dbUser = null;
		}
		public override void Close ()
		{
			// The user database is closed before the main connection.
			if (dbUser != null)
				dbUser.Close();

			base.Close ();
		}

		// Raddoppia gli apici per l'uso in un letterale SQL
		private static string SqlText (string s)
		{
			return s == null ? s : s.Replace("'", "''");
		}


		/// <summary>
		/// Indica il criterio di ricerca sulla sorgente corrente: <c>Current</c>, <c>User</c>, <c>Both</c>, <c>None</c>.
		/// </summary>
		public DbFindCriterion CurrentDescFind
		{
			get {return currentDescFind;}
		}

		/// <summary>
		/// Setta le tabelle di radiazione e la tabella delle località
		/// </summary>
		/// <param name="Description"></param>
		/// <returns>true se la tabella delle località esiste</returns>
		public bool SetRadiactionTable (string Description)
		{
			// This is never set to false, so the method always returns true whatever was found.
			bool ret = true;
			currentRadiactionTable = "";
			currentCitiesList = "";
			
			// Controllo riferimento
			ArrayList TabsRads = TabRadiactionsList ();
			bool bFindCurr = false;
			bool bFindUser = false;

			// The first reference table listing this source wins, and its cities table is taken
			// from IndexStandard. Indexing [0] throws if no row has this Description.
			foreach (string s in TabsRads)
				if (RadiactionsSourceList(s).IndexOf(Description) >= 0)
				{
					bFindCurr = true;
					currentRadiactionTable = s;
					currentCitiesList = (string) QueryList(TAB_INDEXSTANDARD, FIELD_INDEX_TABCITIES,
						"Description='" + SqlText(Description) + "'",
						null, true)[0];
					currentCitiesList = currentCitiesList.Trim();
					break;
				}

			// Controllo utente
			if (RadiactionsSourceList(null).IndexOf(Description) >= 0)
				bFindUser = true;

			// The criterion records where the source was found, and AssignRadiaction,
			// RadiactionCityList and RadiactionsCountriesList depend on it.
			if (bFindCurr && !bFindUser)
				currentDescFind = DbFindCriterion.Current;
			else if (!bFindCurr && bFindUser)
				currentDescFind = DbFindCriterion.User;
			else if (bFindCurr && bFindUser)
				currentDescFind = DbFindCriterion.Both;
			else
				currentDescFind = DbFindCriterion.None;

			currentSource = Description;

			return ret;
		}

		/// <summary>
		/// Restituisce la tabella del database delle radiazioni della descrizione corrente.
		/// </summary>
		/// <returns></returns>
		public string GetCurrentRadiactionTable ()
		{
			return currentRadiactionTable;
		}

		/// <summary>
		/// Acquisisce la radiazione da database
		/// </summary>
		/// <param name="siteName">Nome del sito</param>
		/// <param name="country">Nazione</param>
		/// <param name="siteRad">Parametri di radiazione</param>
		/// <returns></returns>
		public bool AssignRadiaction (string siteName, string country, Site siteRad)
		{
			bool exist = false;
			DataAssignSite dSite;
			dSite = new DataAssignSite();

			if (currentDescFind != DbFindCriterion.None)
			{
				// The same filter is used for the search and for the read, so the row that is read
				// is the one found by Find.
				string parameters = "CityName='" + siteName.Replace("'", "''") + "' AND " +
					"Country='" + country.Replace("'", "''") + "' AND " +
					"SourceData='" + currentSource.Replace("'", "''") + "'";
				dSite.locName = siteName;
				dSite.siteRad = siteRad;
				// The reference table is searched before the user database, so a site found in
				// both is read from the reference table.
				if (Find (siteName, country, currentSource, DbFindCriterion.Current))
				{
					Scan(currentRadiactionTable, "*", parameters, null, false,
						new NotifyDBScanCallback(NotifySiteAssign), dSite);
					exist = true;
				}
				else if (currentDescFind == DbFindCriterion.Current)
				{
					UnknownSite siteUnk;
					siteUnk = new UnknownSite (siteName, currentRadiactionTable, this);
					siteUnk.Assign (siteRad, siteRad.LocationCountry, currentSource, siteUnk.FirstNearSite.Measure);
					exist = true;
				}
				else if (Find (siteName, country, currentSource, DbFindCriterion.User))
				{
					dbUser.Scan("Radiactions", "*", parameters, null, false,
						new NotifyDBScanCallback(NotifySiteAssign), dSite);
					exist = true;
				}
			}

			return exist;
		}

		// Struttura di servizio per passare parametri aggiuntivi a SiteAssign
		private struct DataAssignSite {
			public Site siteRad;
			public string locName;
		}

		/// <summary>
		/// Scansiona i recordset accettati da Scan e reperisce i dati di radiazione
		/// da imputare in un oggetto Site
		/// </summary>
		/// <param name="reader">OleDbDataReader del recordset</param>
		/// <param name="data">Dati da passare alla risincronizzazione</param>
		private void NotifySiteAssign (OleDbDataReader reader, object data)
		{
			DataAssignSite dSite = (DataAssignSite) data;
			Site siteRad = dSite.siteRad;

			// I dati della radiazione non vengono inizializzati se inesistenti
			siteRad.LocationName = dSite.locName;
			// Text, Boolean, byte, short and float fields are read with typed getters, so a NULL
			// or a different column type throws.
			siteRad.LocationCountry = reader.GetString(reader.GetOrdinal("Country"));
			siteRad.LocationProv = reader.GetString(reader.GetOrdinal("ProvSig"));
			siteRad.TableName = currentSource;
			siteRad.CanModify = reader.GetBoolean(reader.GetOrdinal(FIELD_RAD_MODIFY));
			siteRad.SourceData = reader.GetString(reader.GetOrdinal(FIELD_RAD_SOURCE));
			siteRad.Measure = reader.GetByte(reader.GetOrdinal(FIELD_RAD_MEASURE));
			siteRad.JanuaryGlobal = reader.GetDouble(reader.GetOrdinal(FIELD_RAD_JAN_G));
			siteRad.FebruaryGlobal = reader.GetDouble(reader.GetOrdinal(FIELD_RAD_FEB_G));
			siteRad.MarchGlobal = reader.GetDouble(reader.GetOrdinal(FIELD_RAD_MAR_G));
			siteRad.AprilGlobal = reader.GetDouble(reader.GetOrdinal(FIELD_RAD_APR_G));
			siteRad.MayGlobal = reader.GetDouble(reader.GetOrdinal(FIELD_RAD_MAY_G));
			siteRad.JuneGlobal = reader.GetDouble(reader.GetOrdinal(FIELD_RAD_JUN_G));
			siteRad.JulyGlobal = reader.GetDouble(reader.GetOrdinal(FIELD_RAD_JUL_G));
			siteRad.AugustGlobal = reader.GetDouble(reader.GetOrdinal(FIELD_RAD_AUG_G));
			siteRad.SeptemberGlobal = reader.GetDouble(reader.GetOrdinal(FIELD_RAD_SEP_G));
			siteRad.OctoberGlobal = reader.GetDouble(reader.GetOrdinal(FIELD_RAD_OCT_G));
			siteRad.NovemberGlobal = reader.GetDouble(reader.GetOrdinal(FIELD_RAD_NOV_G));
			siteRad.DecemberGlobal = reader.GetDouble(reader.GetOrdinal(FIELD_RAD_DEC_G));
			siteRad.YearGlobal = reader.GetDouble(reader.GetOrdinal(FIELD_RAD_YEAR_G));
			siteRad.JanuaryDiffuse = reader.GetDouble(reader.GetOrdinal(FIELD_RAD_JAN_D));
			siteRad.FebruaryDiffuse = reader.GetDouble(reader.GetOrdinal(FIELD_RAD_FEB_D));
			siteRad.MarchDiffuse = reader.GetDouble(reader.GetOrdinal(FIELD_RAD_MAR_D));
			siteRad.AprilDiffuse = reader.GetDouble(reader.GetOrdinal(FIELD_RAD_APR_D));
			siteRad.MayDiffuse = reader.GetDouble(reader.GetOrdinal(FIELD_RAD_MAY_D));
			siteRad.JuneDiffuse = reader.GetDouble(reader.GetOrdinal(FIELD_RAD_JUN_D));
			siteRad.JulyDiffuse = reader.GetDouble(reader.GetOrdinal(FIELD_RAD_JUL_D));
			siteRad.AugustDiffuse = reader.GetDouble(reader.GetOrdinal(FIELD_RAD_AUG_D));
			siteRad.SeptemberDiffuse = reader.GetDouble(reader.GetOrdinal(FIELD_RAD_SEP_D));
			siteRad.OctoberDiffuse = reader.GetDouble(reader.GetOrdinal(FIELD_RAD_OCT_D));
			siteRad.NovemberDiffuse = reader.GetDouble(reader.GetOrdinal(FIELD_RAD_NOV_D));
			siteRad.DecemberDiffuse = reader.GetDouble(reader.GetOrdinal(FIELD_RAD_DEC_D));
			siteRad.YearDiffuse = reader.GetDouble(reader.GetOrdinal(FIELD_RAD_YEAR_D));
			siteRad.Latitude = reader.GetFloat(reader.GetOrdinal(FIELD_LATITUDE));
			siteRad.Longitude = reader.GetFloat(reader.GetOrdinal(FIELD_LONGITUDE));
			siteRad.Height = reader.GetInt16(reader.GetOrdinal(FIELD_HEIGHT));
			siteRad.TMax = reader.GetDouble(reader.GetOrdinal(FIELD_TMAX));
			siteRad.TMin = reader.GetDouble(reader.GetOrdinal(FIELD_TMIN));
			siteRad.TimeZone = reader.GetInt16(reader.GetOrdinal(FIELD_TIMEZONE));

			// Se esistono solo i valori di radiazione solare globale mensile kWh/m² si ricava la globale giornaliero Mj/m²
			if (siteRad.Measure == 1 && siteRad.Unit == Site.MeasurementUnit.Mj)
				siteRad.ConvertUnit (Site.MeasurementUnit.Kwh, Site.MeasurementUnit.Mj);

			// Se esistono solo i valori di radiazione solare globale giornaliero Mj/m² si ricava la globale mensile kWh/m²
			if (siteRad.Measure == 2 && siteRad.Unit == Site.MeasurementUnit.Kwh)
				siteRad.ConvertUnit (Site.MeasurementUnit.Mj, Site.MeasurementUnit.Kwh);

			// Se non esistono valori di radiazione del diffuso mensile, o il valore inserito è zero (non valido per
			// gli scopi di calcolo dei pannelli solari), la componente diffusa viene calcolata
			// Eseguendo l'operazione se il diffuso è nullo la globale viene spezzata in maniera standard
			try
			{
				// The diffuse part is rebuilt only when all twelve months are zero; a single
				// non-zero month keeps the stored values, zeros included.
				bool noDiffuse;
				noDiffuse = true;
				for (int m = 1; m <= 12; m ++)
					noDiffuse = noDiffuse && siteRad.MonthDiffuseRadiaction(m) == 0;

				if (noDiffuse)
				{
					// The unit is saved here because the calculation may leave the site in another
					// unit, and it is restored at the end.
					Site.MeasurementUnit unit;
					unit = siteRad.Unit;

					// Calc is one shared instance, so each call replaces its site; this handler
					// must not run at the same time on two sites.
					Calc.Site = siteRad;
					double yearDiff = 0;
					for (int m = 1; m <= 12; m ++)
					{
						// Each month is calculated with both arguments set to zero, and its
						// diffuse value is taken from the result.
						Calc.CalculateMonth(m, 0, 0);
						double diff = Calc.RadiactionsPlane.Diffuse;
						siteRad.SetMonthDiffuseRadiaction (m, diff);
						yearDiff = yearDiff + diff;
					}
					// Index 13 holds the year total, set to 365 times the average of the twelve
					// values. For example, monthly values adding up to 24 give 365 * 24 / 12 =
					// 730.
					siteRad.SetMonthDiffuseRadiaction (13, 365 * yearDiff / 12);

					siteRad.Unit = unit;
				}
			}
			catch (Exception)
			{
				// If any calculation step throws, all twelve months and the year total (index 13)
				// are set to zero, so no partial diffuse data is left behind.
				for (int m = 1; m <= 13; m ++)
					siteRad.SetMonthDiffuseRadiaction (m, 0);
			}

			// Data read here always comes from one site, so any earlier blend of two sites is
			// cleared.
			siteRad.IsFromDifferentSites = false;
			siteRad.FirstDifferentSite = "";
			siteRad.SecondDifferentSite = "";
		}

		/// <summary>
		/// Cerca un sito in database
		/// </summary>
		/// <param name="location">Nome della località</param>
		/// <param name="country">Stato</param>
		/// <param name="src">Descrizione sorgente</param>
		/// <param name="findMode">Indica il database nella quale cercare; i database User e Ref possono
		/// contenere lo stesso sito, ma non è lo stesso dato</param>
		/// <returns></returns>
		private bool Find (string location, string country, string src, DbFindCriterion findMode)
		{
			bool exist = false;

			string parameters = "CityName='" + location.Replace("'", "''") + "' AND " +
				"Country='" + country.Replace("'", "''") + "' AND " +
				"SourceData='" + SqlText(src) + "'";

			// Verifica della sorgente anche in database dell'utente
			if (dbUser != null)
			{
				if (findMode == DbFindCriterion.User || findMode == DbFindCriterion.Both || findMode == DbFindCriterion.All)
					exist = dbUser.Find("Radiactions", parameters);
			}

			if (!exist)
				if (findMode == DbFindCriterion.Current || (!exist && findMode == DbFindCriterion.Both))
					exist = Find(currentRadiactionTable, parameters);

			if (!exist)
			{
				// All then goes through every reference table listed in IndexStandard and stops at
				// the first match.
				if (findMode == DbFindCriterion.All)
				{
				ArrayList TabRad = TabRadiactionsList ();
				foreach (string s in TabRad)
					if (Find(s, parameters))
					{
						exist = true;
						break;
					}
				}
			}
				

			return exist;
		}
		private bool Find (Site siteRad, DbFindCriterion findMode)
		{
			return Find (siteRad.LocationName, siteRad.LocationCountry, siteRad.SourceData, findMode);
		}

		public bool ExistSite (Site siteRad)
		{
			return Find (siteRad.LocationName, siteRad.LocationCountry, siteRad.SourceData, DbFindCriterion.All);
		}

		/// <summary>
		/// Crea un nuovo record nella tabella del database delle radiazioni e assegna i valori
		/// come indicato da siteRad.<br></br>
		/// E' necessario prima controllare se il sito esiste mediante Find.
		/// </summary>
		/// <param name="siteRad">Sito di riferimento</param>
		/// <returns></returns>
		public bool NewRadiaction (Site siteRad)
		{
			bool ret = false;

			// Writes go only to the user database, and with no user file the method returns false.
			if (dbUser != null)
			{
				string parameters ;
				string values;
				parameters = "CityName, " +
					"ProvSig, " +
					"Country, " +
					"SourceData, " +
					"SMeasure, " +
					"CanModify, " +
					"January, " +
					"February, " +
					"March, " +
					"April, " +
					"May, " +
					"June, " +
					"July, " +
					"August, " +
					"September, " +
					"October, " +
					"November, " +
					"December, " +
					"YearGlobal, " +
					"JanuaryDiffuse, " +
					"FebruaryDiffuse, " +
					"MarchDiffuse, " +
					"AprilDiffuse, " +
					"MayDiffuse, " +
					"JuneDiffuse, " +
					"JulyDiffuse, " +
					"AugustDiffuse, " +
					"SeptemberDiffuse, " +
					"OctoberDiffuse, " +
					"NovemberDiffuse, " +
					"DecemberDiffuse, " +
					"YearDiffuse, " +
					"Latitude, " +
					"Longitude, " +
					"Height, " +
					"TMax, " +
					"TMin, " +
					"TimeZone";
				// Values are added in the order of the column list above, and the two lists must
				// stay in the same order.
				values = "'" + siteRad.LocationName.Replace("'", "''") + "'," +
					"'" + siteRad.LocationProv.Replace("'", "''") + "'," +
					"'" + siteRad.LocationCountry.Replace("'", "''") + "'," +
					"'" + siteRad.SourceData.Replace("'", "''") + "'," +
					"'" + siteRad.Measure.ToString() + "'," +
					siteRad.CanModify.ToString() + "," +
					"'" + siteRad.JanuaryGlobal.ToString() + "'," +
					"'" + siteRad.FebruaryGlobal.ToString() + "'," +
					"'" + siteRad.MarchGlobal.ToString() + "'," +
					"'" + siteRad.AprilGlobal.ToString() + "'," +
					"'" + siteRad.MayGlobal.ToString() + "'," +
					"'" + siteRad.JuneGlobal.ToString() + "'," +
					"'" + siteRad.JulyGlobal.ToString() + "'," +
					"'" + siteRad.AugustGlobal.ToString() + "'," +
					"'" + siteRad.SeptemberGlobal.ToString() + "'," +
					"'" + siteRad.OctoberGlobal.ToString() + "'," +
					"'" + siteRad.NovemberGlobal.ToString() + "'," +
					"'" + siteRad.DecemberGlobal.ToString() + "'," +
					"'" + siteRad.YearGlobal.ToString() + "'," +
					"'" + siteRad.JanuaryDiffuse.ToString() + "'," +
					"'" + siteRad.FebruaryDiffuse.ToString() + "'," +
					"'" + siteRad.MarchDiffuse.ToString() + "'," +
					"'" + siteRad.AprilDiffuse.ToString() + "'," +
					"'" + siteRad.MayDiffuse.ToString() + "'," +
					"'" + siteRad.JuneDiffuse.ToString() + "'," +
					"'" + siteRad.JulyDiffuse.ToString() + "'," +
					"'" + siteRad.AugustDiffuse.ToString() + "'," +
					"'" + siteRad.SeptemberDiffuse.ToString() + "'," +
					"'" + siteRad.OctoberDiffuse.ToString() + "'," +
					"'" + siteRad.NovemberDiffuse.ToString() + "'," +
					"'" + siteRad.DecemberDiffuse.ToString() + "'," +
					"'" + siteRad.YearDiffuse.ToString() + "'," +
					"'" + siteRad.Latitude.ToString() + "'," +
					"'" + siteRad.Longitude.ToString() + "'," +
					"'" + siteRad.Height.ToString() + "'," +
					"'" + siteRad.TMax.ToString() + "'," +
					"'" + siteRad.TMin.ToString() + "'," +
					"'" + siteRad.TimeZone.ToString() + "'";
				ret = dbUser.Insert ("Radiactions", parameters, values);
			}
			return ret;
		}

		/// <summary>
		/// Modifica l'entry di lavoro se esiste; se non esiste la crea come nuovo record.
		/// </summary>
		/// <param name="siteRad"></param>
		/// <returns></returns>
		public bool ModifyRadiaction (Site siteRad)
		{
			bool exit = false;

			if (dbUser != null)
			{
				// The search covers only the user database, so a site found only in the reference
				// tables gets a new user row instead of being changed there.
				if (Find(siteRad, DbFindCriterion.User) == false)
				{
					exit = NewRadiaction(siteRad);
				}
				else
				{
					string parameters;
					// The row is matched on city, country and source, so changing any of these
					// through the same site updates no row.
					parameters = "CityName='" + SqlText(siteRad.LocationName) +
						"' AND Country='" + SqlText(siteRad.LocationCountry) + 
						"' AND SourceData='" + SqlText(siteRad.SourceData) + "'";

					ArrayList values;
					values = new ArrayList ();
					values.Add ("CityName='" + SqlText(siteRad.LocationName) + "'");
					values.Add ("ProvSig='" + SqlText(siteRad.LocationProv) + "'");
					values.Add ("Country='" + SqlText(siteRad.LocationCountry) + "'");
					values.Add ("SourceData='" + SqlText(siteRad.SourceData) + "'");
					values.Add ("SMeasure='" + siteRad.Measure + "'");
					values.Add ("CanModify=" + siteRad.CanModify.ToString());
					values.Add ("January='" + siteRad.JanuaryGlobal + "'");
					values.Add ("February='" + siteRad.FebruaryGlobal + "'");
					values.Add ("March='" + siteRad.MarchGlobal + "'");
					values.Add ("April='" + siteRad.AprilGlobal + "'");
					values.Add ("May='" + siteRad.MayGlobal + "'");
					values.Add ("June='" + siteRad.JuneGlobal + "'");
					values.Add ("July='" + siteRad.JulyGlobal + "'");
					values.Add ("August='" + siteRad.AugustGlobal + "'");
					values.Add ("September='" + siteRad.SeptemberGlobal + "'");
					values.Add ("October='" + siteRad.OctoberGlobal + "'");
					values.Add ("November='" + siteRad.NovemberGlobal + "'");
					values.Add ("December='" + siteRad.DecemberGlobal + "'");
					values.Add ("YearGlobal='" + siteRad.YearGlobal + "'");
					values.Add ("JanuaryDiffuse='" + siteRad.JanuaryDiffuse + "'");
					values.Add ("FebruaryDiffuse='" + siteRad.FebruaryDiffuse + "'");
					values.Add ("MarchDiffuse='" + siteRad.MarchDiffuse + "'");
					values.Add ("AprilDiffuse='" + siteRad.AprilDiffuse + "'");
					values.Add ("MayDiffuse='" + siteRad.MayDiffuse + "'");
					values.Add ("JuneDiffuse='" + siteRad.JuneDiffuse + "'");
					values.Add ("JulyDiffuse='" + siteRad.JulyDiffuse + "'");
					values.Add ("AugustDiffuse='" + siteRad.AugustDiffuse + "'");
					values.Add ("SeptemberDiffuse='" + siteRad.SeptemberDiffuse + "'");
					values.Add ("OctoberDiffuse='" + siteRad.OctoberDiffuse + "'");
					values.Add ("NovemberDiffuse='" + siteRad.NovemberDiffuse + "'");
					values.Add ("DecemberDiffuse='" + siteRad.DecemberDiffuse + "'");
					values.Add ("YearDiffuse='" + siteRad.YearDiffuse + "'");
					values.Add ("Latitude='" + siteRad.Latitude + "'");
					values.Add ("Longitude='" + siteRad.Longitude + "'");
					values.Add ("Height='" + siteRad.Height + "'");
					values.Add ("TMax='" + siteRad.TMax + "'");
					values.Add ("TMin='" + siteRad.TMin + "'");
					values.Add ("TimeZone='" + siteRad.TimeZone + "'");

					exit = dbUser.Update("Radiactions", parameters, values);
				}
			}

			return exit;
		}

		public bool Remove (Site siteRad)
		{
			bool exit = false;

			if (dbUser != null)
			{
				string parameters;
				parameters = "CityName='" + SqlText(siteRad.LocationName) +
					"' AND Country='" + SqlText(siteRad.LocationCountry) + 
					"' AND SourceData='" + SqlText(siteRad.SourceData) + "'";
				// Only rows in the user database are deleted; reference data cannot be removed
				// here.
				exit = dbUser.Remove ("Radiactions", parameters);
			}
			return exit;
		}

		/// <summary>
		/// Restituisce l'ArrayList delle descrizioni disponibili nella tabella dei tipi
		/// </summary>
		/// <returns></returns>
		public ArrayList DescriptionsType ()
		{
			return QueryList (TAB_INDEXSTANDARD, FIELD_INDEX_DESC, null, null, false);
		}
		/// <summary>
		/// Restituisce il nome della tabella del database della descrizione richiesta.
		/// </summary>
		/// <param name="desc">Descrizione.</param>
		/// <returns></returns>
		private string TabRadiaction (string desc)
		{
			string param;
			string retTab = "";

			// If no row has this description, the error is swallowed and an empty table name is
			// returned.
			try
			{
				param = "Description = '" + SqlText(desc) + "'";
				retTab = (string) QueryList (TAB_INDEXSTANDARD, FIELD_INDEX_TABNAME, param, null, false)[0];
			}
			catch (Exception)
			{
			}

			return retTab;
		}

		/// <summary>
		/// Restituisce la lista delle località in cui la radiazione è nota
		/// </summary>
		/// <param name="desc">Descrizione della sorgente dei dati</param>
		/// <param name="country">Nazione della città a cui ci si vuole rifierire, ma può
		/// anche essere null o stringa vuota.</param>
		/// <returns>DataSet della lista</returns>
		public DataSet RadiactionCityList (string desc, string country)
		{
			DataSet cList = null;
			string tab = TabRadiaction (desc);
			// With a null or blank country, only the source is used as the filter.
			string param = (country == null || country.Trim() == "") ?
				"" : "Country = '" + SqlText(country) + "' AND ";
			param = param + "SourceData = '" + SqlText(desc) + "'";
			string fields = "ProvSig,CityName";

			if (currentDescFind == DbFindCriterion.Current)
				cList = QueryData (tab, fields, param, null, false);
			else if (currentDescFind == DbFindCriterion.User)
				cList = dbUser.QueryData ("Radiactions", fields, param, null, false);
			else if (currentDescFind == DbFindCriterion.Both)
				cList = dbUser.QueryData ("Radiactions", fields, param, null, false, QueryData (tab, fields, param, null, false));
			else
				cList = new DataSet();

			return cList;
		}

		/// <summary>
		/// Acquisisce la latitudine e la longitudine della località passata.
		/// </summary>
		/// <param name="cityname">Nome della città.</param>
		/// <param name="city">Oggetto <c>City</c> da riempire con i dati del sito.</param>
		/// <returns>True se il sito viene trovato.</returns>
		public bool AssignCity (string cityname, City city)
		{
			string strParam;
			OleDbDataReader reader = null;
			bool founded = false;
			try
			{
				if (IsOpen() == true)
				{
					OleDbCommand comm;
					// The table name comes from SetRadiactionTable and is used without quotes;
					// only the city name is escaped.
					strParam = "SELECT * FROM " + currentCitiesList + " WHERE (CityName='" + cityname.Replace("'", "''") + "')";

					comm = new OleDbCommand (strParam, dbConn);
					reader = comm.ExecuteReader ();

					// Only the first matching row is read, so if a name appears in more than one
					// country, the first one returned is used.
					if (reader != null && reader.Read())
					{
						city.ProvSig = reader.GetString (reader.GetOrdinal("ProvSig"));
						city.CityName = reader.GetString(reader.GetOrdinal("CityName"));
						city.Country = reader.GetString(reader.GetOrdinal("Country"));
						city.Latitude = GetSecureDouble (reader, "Latitude");
						city.Longitude = GetSecureDouble(reader, "Longitude");
						city.Height = GetSecureInt(reader, "Height");
						founded = true;
					}
				}
			}
			catch (Exception)
			{
				founded = false;
			}
			finally
			{
				if (reader != null)
					reader.Close ();
			}

			return founded;
		}

		/// <summary>
		/// Indica se è possibile leggere una lista delle città dal database.
		/// </summary>
		public bool AllCitiesFromDb
		{
			get {
				bool ret = false;

				// Only the first row of IndexStandard is checked, not the row of the current
				// source.
				if (currentDescFind == DbFindCriterion.Current)
				{
					ArrayList al;
					al = QueryList(TAB_INDEXSTANDARD, FIELD_INDEX_TABCITIES, null, null, false);
					if (al.Count > 0)
						ret = !(((string) al[0]).Trim() == "");
				}

				return ret;
			}
		}

		/// <summary>
		/// Restituisce la lista delle città con la corrispondente provincia.
		/// </summary>
		/// <returns></returns>
		public DataSet CityList ()
		{
			string fields = "ProvSig,CityName";
			return QueryData (currentCitiesList, fields, null, null, false);
		}

		/// <summary>
		/// Ritorna la lista delle possibili tabelle di radiazione
		/// </summary>
		/// <returns></returns>
		public ArrayList TabRadiactionsList ()
		{
			string pTable = TAB_INDEXSTANDARD;
			string pFields = FIELD_INDEX_TABNAME;
			return QueryList (pTable, pFields, null, null, false);
		}

		/// <summary>
		/// Restituisce la lista delle città nella tabella corrente
		/// </summary>
		/// <returns>Lista delle città</returns>
		public ArrayList CityNameList ()
		{
			string pField = FIELD_RAD_CITY;
			return QueryList (currentCitiesList, pField, null, null, false);
		}

		/// <summary>
		/// Restituisce la lista di tutte le descrizioni delle fonti dei database di radiazione come stringhe.
		/// </summary>
		/// <returns></returns>
		public ArrayList AllRadSourceList ()
		{
			string pField = FIELD_SOURCE;
			return QueryList (TAB_RADSOURCES, pField, null, null, false);
		}
		/// <summary>
		/// Restituisce la lista di tutti i paesi nella lista reference.
		/// </summary>
		/// <returns></returns>
		public ArrayList AllCountriesList ()
		{
			string pField = FIELD_COUNTRY;
			return QueryList (TAB_COUNTRIES, pField, null, null, false);
		}
		/// <summary>
		/// Restituisce la lista dei paesi sotto forma di stringhe della tabella
		/// della descrizione desc.
		/// </summary>
		/// <param name="desc">Descrizione tabella</param>
		/// <returns>ArrayList di stringhe.</returns>
		public ArrayList RadiactionsCountriesList (string desc)
		{
			ArrayList acl = new ArrayList ();
			string pField = FIELD_COUNTRY;
			string param = "SourceData = '" + SqlText(desc) + "'";
			string tab = TabRadiaction (desc);
			if (currentDescFind == DbFindCriterion.Current)
				acl.AddRange (QueryList (tab, pField, param, null, true));
			else if (dbUser != null && currentDescFind == DbFindCriterion.User)
				acl.AddRange (dbUser.QueryList ("Radiactions", pField, param, null, true));
			else if (dbUser != null && currentDescFind == DbFindCriterion.Both)
			{
				acl.AddRange (QueryList (tab, pField, param, null, true));
				ArrayList acl2 = dbUser.QueryList ("Radiactions", pField, param, null, true);
				// Countries from the user database are added only when not already listed, so the
				// result has no duplicates.
				foreach (string s in acl2)
					if (acl.IndexOf(s) == -1)
						acl.Add (s);
			}

			return acl;
		}

		/// <summary>
		/// Restitusce la lista delle possibili fonti di radiazione.
		/// </summary>
		/// <returns></returns>
		public ArrayList RadiactionsSourceList ()
		{
			ArrayList al = new ArrayList();
			ArrayList atr = TabRadiactionsList ();	// Lista delle tab di lavoro
			string pField = FIELD_RAD_SOURCE;

			// Sources from all reference tables are appended without removing duplicates; only the
			// user sources are checked against the list.
			foreach (string tabR in atr)
				al.AddRange (QueryList (tabR, pField, null, null, true));
			
			if (dbUser != null)
			{
				ArrayList tmp;
				tmp = dbUser.QueryList ("Radiactions", pField, null, null, true);
				foreach (string s in tmp)
					if (al.IndexOf(s) == -1)
						al.Add (s);
			}
			
			return al;
		}

		/// <summary>
		/// Restituisce le sorgenti di dati per la tabella riferita.
		/// </summary>
		/// <param name="tabName">Nome della tabella delle sorgenti.</param>
		/// <returns></returns>
		public ArrayList RadiactionsSourceList (string tabName)
		{
			ArrayList al = new ArrayList();
			string pField = FIELD_RAD_SOURCE;

			// A null table name selects the user database, and an empty list is returned if there
			// is no user file.
			if (tabName != null)
				al.AddRange (QueryList (tabName, pField, null, null, true));
			else if (dbUser != null)
				al.AddRange (dbUser.QueryList ("Radiactions", pField, null, null, true));
			
			return al;
		}

		public enum DbFindCriterion {Current, User, Both, None, All};
	}
}
