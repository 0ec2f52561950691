/*
 * Exports selected tables of a user database to XML files in a work directory and imports them
 * back, driven by the FileProject base class's open and save callbacks. Each table has a boolean
 * flag and a fixed file name. ExecuteSave writes a table when its own flag or AllDb is set, while
 * ExecuteOpen imports a table only when its own flag is set. GetIncluded runs Open in a probe mode
 * that only sets each flag to whether its file exists, so a caller can see which tables a package
 * holds before importing. Before importing, the database file is copied to a temporary snapshot,
 * which is restored if any step fails.
 */
using System;
using TalsaFen.IO;
using TalsaFen.Utilities;
using System.IO;

namespace TalsaFen.Solar.DataBase
{
	/// <summary>
	/// Keeps one flag per table plus three behaviour options; every table flag and AllDb default to
	/// true, so a fresh instance exports and imports every table.
	/// </summary>
	public class DbUserImportExport:FileProject 
	{
		/// <summary>
		/// File names inside the work directory, one per table; each is appended directly to
		/// workDirectory, so that string must already end with a path separator.
		/// </summary>
		public static string  FILE_PVMODULES = "PVModules.xml";
		public static string  FILE_INVERTERS = "Inverters.xml";
		public static string  FILE_DIODES = "Diodes.xml";
		public static string  FILE_FUSES = "Fuses.xml";
		public static string  FILE_SWITCHS = "Switchs.xml";
		public static string  FILE_BREAKERS = "Breakers.xml";
		public static string  FILE_DISCHARGERS = "Dischargers.xml";
		public static string  FILE_CABLES = "Cables.xml";
		public static string  FILE_INVERTERS_FAVORITE = "FavoriteInverters.xml";
		public static string  FILE_MODULES_FAVORITE = "FavoriteModules.xml";
        public static string FILE_RADIACTIONS = "FavoriteRadiactions.xml";
        public static string FILE_INTERFACEGROUP = "InterfaceGroup.xml";
        public static string FILE_TRANSFORMERS = "Transformers.xml";
        public static string FILE_USERPROPERTIES = "UserProperties.xml";
        public static string FILE_WEARPROFILES = "WearProfiles.xml";
        public static string FILE_LOADS = "Loads.xml";
        public static string FILE_PANELSCHEMES = "PanelSchemes.xml";

		/// <summary>
		/// Passed to the base constructor; the database itself is opened with a separate literal in
		/// both execute methods.
		/// </summary>
		const string Pswd = "impexp";
        /// <summary>
        /// Holds only the file name, without directory, of the table whose import returned false;
        /// cleared at the start of each real import run.
        /// </summary>
        private string errImportFile = "";
        public string ErrImportFile
        {
            get { return errImportFile; }
            set { errImportFile = value; }
        }
		/// <summary>
		/// Forwarded as the modify argument to every ImportXML call, together with that table's key
		/// field list.
		/// </summary>
		private bool modifyRecord = true;
		public bool ModifyRecord 
		{
			get { return modifyRecord; }
			set { modifyRecord = value; }
		}
		/// <summary>
		/// When true, each selected table is emptied just before its own import, so the file
		/// contents replace the existing rows instead of joining them.
		/// </summary>
		private bool clearDb = false;
		public bool ClearDb 
		{
			get { return clearDb; }
			set { clearDb = value; }
		}

		/// <summary>
		/// Read only by ExecuteSave, where it forces every table to export whatever its own flag
		/// says; ExecuteOpen ignores it.
		/// </summary>
		private bool allDb = true;
		public bool AllDb 
		{
			get { return allDb; }
			set { allDb = value; }
		}
		private bool pvmodule = true;
		public bool Pvmodule 
		{
			get { return pvmodule; }
			set { pvmodule = value; }
		}
		private bool inverters = true;
		public bool Inverters 
		{
			get { return inverters; }
			set { inverters = value; }
		}
		private bool diodes = true;
		public bool Diodes 
		{
			get { return diodes; }
			set { diodes = value; }
		}
		private bool fuses = true;
		public bool Fuses 
		{
			get { return fuses; }
			set { fuses = value; }
		}
		private bool switchs = true;
		public bool Switchs
		{
			get { return switchs; }
			set { switchs = value; }
		}
		private bool breakers = true;
		public bool Breakers
		{
			get { return breakers; }
			set { breakers = value; }
		}
		private bool dischargers = true;
		public bool Dischargers
		{
			get { return dischargers; }
			set { dischargers = value; }
		}
		private bool cables = true;
		public bool Cables
		{
			get { return cables; }
			set { cables = value; }
		}
		private bool favoriteModule = true;
		public bool FavoriteModule
		{
			get { return favoriteModule; }
			set { favoriteModule = value; }
		}
		private bool favoriteInverter = true;
		public bool FavoriteInverter
		{
			get { return favoriteInverter; }
			set { favoriteInverter = value; }
		}
        /// <summary>
        /// Backing field for Radiactions; export and import both use the table name "Radiactions".
        /// </summary>
        private bool adiactions = true;
        public bool Radiactions
        {
            get { return adiactions; }
            set { adiactions = value; }
        }
        /// <summary>
        /// Mapped to the database table "GroupInterface", a name that does not match the file name.
        /// </summary>
        private bool interfaceGroups = true;
        public bool InterfaceGroups
        {
            get { return interfaceGroups; }
            set { interfaceGroups = value; }
        }
        private bool transformers = true;
        public bool Transformers
        {
            get { return transformers; }
            set { transformers = value; }
        }
        private bool userProperties = true;
        public bool UserProperties
        {
            get { return userProperties; }
            set { userProperties = value; }
        }
        /// <summary>
        /// Mapped to the database table "Profiles".
        /// </summary>
        private bool wearProfiles = true;
        public bool WearProfiles
        {
            get { return wearProfiles; }
            set { wearProfiles = value; }
        }
        private bool loads = true;
        public bool Loads
        {
            get { return loads; }
            set { loads = value; }
        }
        private bool panelSchemes = true;
        public bool PanelSchemes
        {
            get { return panelSchemes; }
            set { panelSchemes = value; }
        }

		/// <summary>
		/// Path of the database file; both execute methods open it, and ExecuteOpen also copies it
		/// to take the snapshot.
		/// </summary>
		string dbUserDataPath = "";
		/// <summary>
		/// Switches ExecuteOpen into probe mode; only GetIncluded sets it, and only while its Open
		/// call runs.
		/// </summary>
		bool verifyGetIncluded = false;

		/// <summary>
		/// Attaches ExecuteOpen and ExecuteSave to the base open and save events, turns off base
		/// backups and calls New before returning.
		/// </summary>
		public DbUserImportExport(string dbUsrFileName):base(Pswd)
		{
			dbUserDataPath = dbUsrFileName;
			projectLoaded = true;
			base.OnOpenFile += new FileProject.CustomExecuteCallback(ExecuteOpen);
			base.OnSaveFile += new FileProject.CustomExecuteCallback(ExecuteSave);

			base.UseBackup = false;

			New();
		}
		/// <summary>
		/// Returns the Open status. In probe mode ExecuteOpen sets status 0 and overwrites all
		/// seventeen table flags with whether each file exists, so a later import touches only the
		/// tables present. Example: a package holding only PVModules.xml and Cables.xml leaves
		/// Pvmodule and Cables true and the other fifteen flags false.
		/// </summary>
		public int GetIncluded(string fileName)
		{
			// The flag is set before Open and cleared after it, because ExecuteOpen sees only this
			// field and not which public method started the open.
			verifyGetIncluded = true;
			int status =  Open(fileName);
			verifyGetIncluded = false;
			return status;
		}
		/// <summary>
		/// The exports are chained with &amp;&amp;, so once an ExportXML call returns false, the
		/// remaining tables are skipped. Status ends as 0 on full success and 8 on any false result
		/// or exception.
		/// </summary>
		private void ExecuteSave(string fileName, string workDirectory, ref int status)
		{
			bool success = true;
			DbBase db = null;
			try
			{
				// The finally block closes this connection whether the export succeeds or throws.
				db = new DbBase(dbUserDataPath, "pswdusrdata");
				if(Pvmodule || AllDb)
				{
					success = success && db.ExportXML("PVModules", null, workDirectory + FILE_PVMODULES);
				}
				if(Inverters || AllDb)
				{
					success = success && db.ExportXML("Inverters", null, workDirectory + FILE_INVERTERS);
				}
				if(Diodes || AllDb)
				{
					success = success && db.ExportXML("Diodes", null, workDirectory + FILE_DIODES);
				}
				if(Fuses || AllDb)
				{
					success = success && db.ExportXML("Fuses", null, workDirectory + FILE_FUSES);
				}
				if(Switchs || AllDb)
				{
					success = success && db.ExportXML("Switchs", null, workDirectory + FILE_SWITCHS);
				}
				if(Breakers || AllDb)
				{
					success = success && db.ExportXML("Breakers", null, workDirectory + FILE_BREAKERS);
				}
				if(Dischargers || AllDb)
				{
					success = success && db.ExportXML("Dischargers", null, workDirectory + FILE_DISCHARGERS);
				}
				if(Cables || AllDb)
				{
					success = success && db.ExportXML("Cables", null, workDirectory + FILE_CABLES);
				}
				if(FavoriteModule || AllDb)
				{
					success = success && db.ExportXML("FavoriteModules", null, workDirectory + FILE_MODULES_FAVORITE);
				}
				if(FavoriteInverter || AllDb)
				{
					success = success && db.ExportXML("FavoriteInverters", null, workDirectory + FILE_INVERTERS_FAVORITE);
				}
				if(Radiactions || AllDb)
				{
					success = success && db.ExportXML("Radiactions", null, workDirectory + FILE_RADIACTIONS);
				}
				if(InterfaceGroups || AllDb)
				{
					success = success && db.ExportXML("GroupInterface", null, workDirectory + FILE_INTERFACEGROUP);
				}
				if(Transformers || AllDb)
				{
					success = success && db.ExportXML("Transformers", null, workDirectory + FILE_TRANSFORMERS);
				}
				if(UserProperties || AllDb)
				{
					success = success && db.ExportXML("UserProperties", null, workDirectory + FILE_USERPROPERTIES);
				}
				if(WearProfiles || AllDb)
				{
					success = success && db.ExportXML("Profiles", null, workDirectory + FILE_WEARPROFILES);
				}
				if(Loads || AllDb)
				{
					success = success && db.ExportXML("Loads", null, workDirectory + FILE_LOADS);
				}
				if(PanelSchemes || AllDb)
				{
					success = success && db.ExportXML("PanelSchemes", null, workDirectory + FILE_PANELSCHEMES);
				}
				status = success?0:8;
			}
			catch(Exception)
			{
				status = 8;
			}
			finally
			{
                if(db != null)
                    db.Close();
 			}
		}
		/// <summary>
		/// Clears the table first when ClearDb is set, then imports it and records the file name on
		/// failure. Because callers chain calls with &amp;&amp;, at most one call per run returns
		/// false, so ErrImportFile names that single table. fielsdID and fieldsIgnore are passed
		/// unchanged to ImportXML; every caller passes a comma-separated field list and "ID".
		/// </summary>
		bool Import(DbBase db, string tab, bool modify, string fielsdID, string fieldsIgnore, string fname)
		{
			bool success = true;
			if(ClearDb)
				db.ClearTable(tab);
			success = db.ImportXML(tab, modify, fielsdID, fieldsIgnore, fname);
			if(!success)
				ErrImportFile = System.IO.Path.GetFileName(fname);
			return success;
		}
		private void ExecuteOpen(string fileName, string workDirectory, ref int status)
		{
			// In probe mode no database is opened and nothing is read; the method returns before
			// any snapshot is taken.
			if(verifyGetIncluded)
			{
				Pvmodule = File.Exists(workDirectory + FILE_PVMODULES);
				Inverters = File.Exists(workDirectory + FILE_INVERTERS);
				Diodes = File.Exists(workDirectory + FILE_DIODES);
				Fuses = File.Exists(workDirectory + FILE_FUSES);
				Switchs = File.Exists(workDirectory + FILE_SWITCHS);
				Breakers = File.Exists(workDirectory + FILE_BREAKERS);
				Dischargers = File.Exists(workDirectory + FILE_DISCHARGERS);
				Cables = File.Exists(workDirectory + FILE_CABLES);
				FavoriteModule = File.Exists(workDirectory + FILE_MODULES_FAVORITE);
				FavoriteInverter = File.Exists(workDirectory + FILE_INVERTERS_FAVORITE);
				Radiactions = File.Exists(workDirectory + FILE_RADIACTIONS);
				InterfaceGroups = File.Exists(workDirectory + FILE_INTERFACEGROUP);
                Transformers = File.Exists(workDirectory + FILE_TRANSFORMERS);
                UserProperties = File.Exists(workDirectory + FILE_USERPROPERTIES);
                WearProfiles = File.Exists(workDirectory + FILE_WEARPROFILES);
                Loads = File.Exists(workDirectory + FILE_LOADS);
                PanelSchemes = File.Exists(workDirectory + FILE_PANELSCHEMES);

				status = 0;
				return;
			}
			bool success = true;
			string tmpFile = "";
			bool snapshotTaken = false;
			DbBase db = null;
			// Reset here so that a name left over from an earlier run is not reported after a
			// successful import.
			ErrImportFile = "";
			try
			{
				// GetTempFileName creates the file, so the delete in finally finds it even if the
				// copy fails. snapshotTaken is set only after the copy completes, which keeps an
				// incomplete snapshot from being copied back.
				tmpFile = System.IO.Path.GetTempFileName();
				System.IO.File.Copy(dbUserDataPath, tmpFile, true);
				snapshotTaken = true;

				db = new DbBase(dbUserDataPath, "pswdusrdata");
				// Unlike export, each table here depends only on its own flag; after GetIncluded
				// these flags match the files present. A false import result skips every later
				// table through the && chain.
				if(Pvmodule)
				{
					success = success && Import(db, "PVModules", modifyRecord, "Manufacturer,Model", "ID", workDirectory + FILE_PVMODULES);
				}
				if(Inverters)
				{
					success = success && Import(db, "Inverters", modifyRecord, "Manufacturer,Model", "ID", workDirectory + FILE_INVERTERS);
				}
				if(Diodes)
				{
					success = success && Import(db,"Diodes", modifyRecord, "Manufacturer,Model", "ID", workDirectory + FILE_DIODES);
				}
				if(Fuses)
				{
					success = success && Import(db,"Fuses", modifyRecord, "Manufacturer,Model", "ID", workDirectory + FILE_FUSES);
				}
				if(Switchs)
				{
					success = success && Import(db,"Switchs", modifyRecord, "Manufacturer,Model", "ID", workDirectory + FILE_SWITCHS);
				}
				if(Breakers)
				{
					success = success && Import(db,"Breakers", modifyRecord, "Manufacturer,Model", "ID", workDirectory + FILE_BREAKERS);
				}
				if(Dischargers)
				{
					success = success && Import(db,"Dischargers", modifyRecord, "Manufacturer,Model", "ID", workDirectory + FILE_DISCHARGERS);
				}
				if(Cables)
				{
					success = success && Import(db,"Cables", modifyRecord, "Manufacturer,Model", "ID", workDirectory + FILE_CABLES);
				}
				if(FavoriteModule)
				{
					success = success && Import(db,"FavoriteModules", modifyRecord, "Manufacturer,Model", "ID", workDirectory + FILE_MODULES_FAVORITE);
				}
				if(FavoriteInverter)
				{
					success = success && Import(db,"FavoriteInverters", modifyRecord, "Manufacturer,Model", "ID", workDirectory + FILE_INVERTERS_FAVORITE);
				}
				if(Radiactions)
				{
					// Radiaction rows use a three-field key list instead of Manufacturer,Model.
					success = success && Import(db,"Radiactions", modifyRecord, "Country,CityName,SourceData", "ID", workDirectory + FILE_RADIACTIONS);
				}
				if(InterfaceGroups)
				{
					success = success && Import(db,"GroupInterface", modifyRecord, "Manufacturer,Model", "ID", workDirectory + FILE_INTERFACEGROUP);
				}
				if(Transformers)
				{
					success = success && Import(db,"Transformers", modifyRecord, "Manufacturer,Model", "ID", workDirectory + FILE_TRANSFORMERS);
				}
				if(UserProperties)
				{
					// UserProperties, Profiles, Loads and PanelSchemes each use a single key
					// field.
					success = success && Import(db, "UserProperties", modifyRecord, "PropDescription", "ID", workDirectory + FILE_USERPROPERTIES);
				}
				if(WearProfiles)
				{
					success = success && Import(db, "Profiles", modifyRecord, "NameDesc", "ID", workDirectory + FILE_WEARPROFILES);
				}
				if(Loads)
				{
					success = success && Import(db, "Loads", modifyRecord, "NameDesc", "ID", workDirectory + FILE_LOADS);
				}
				if(PanelSchemes)
				{
					success = success && Import(db, "PanelSchemes", modifyRecord, "Description", "ID", workDirectory + FILE_PANELSCHEMES);
				}


				status = success?0:8;
			}
			catch(Exception)
			{
				// Any exception, including a failed snapshot copy before the database is opened,
				// ends with status 8 and so triggers the restore when a snapshot exists.
				status = 8;
			}
			finally
			{
				if(db != null)
					db.Close();
				// The user database is copied back from the snapshot on any nonzero status once
				// the snapshot is complete, so a failed import leaves no partly cleared or partly
				// updated tables. The connection is closed first so the file is free to be
				// overwritten.
				if(status != 0 && snapshotTaken)
					System.IO.File.Copy(tmpFile, dbUserDataPath, true);
				// Runs after both success and failure, so no snapshot file is left in the
				// temporary folder.
				if(File.Exists(tmpFile))
					File.Delete(tmpFile);
			}
		}

	}
}
