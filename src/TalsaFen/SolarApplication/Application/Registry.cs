namespace TalsaFen.SolarApplication.Application
{
	using System;
	using TalsaFen.IO;
	using TalsaFen.Solar;
	using TalsaFen.Solar.Radiaction;
	using TalsaFen.Solar.FTVElements;
	using TalsaFen.Utilities;
	using System.Windows.Forms;

	/// <summary>
	/// This class reads the registry with access to some variable of application.
	/// </summary>
	public class Registry
	{
		/// <summary>Access to registry.</summary>
		protected RegistryAccess regApp;
		#region Variables of registry
		/// <summary>Name registry value.</summary>
		static private string INSTALLDIR = "InstallDir";
		/// <summary>Name registry value.</summary>
		static private string PROGRAMSDIR = "PrgmDir";
		/// <summary>Name registry value.</summary>
		static private string REVISION = "Revision";
		/// <summary>Name registry value.</summary>
		static private string DATABASEDIR = "DbDirectory";
		/// <summary>Name registry value.</summary>
		static private string MODULESACTIVEGROUP = "ModulesActiveGroup";
		/// <summary>Name registry value.</summary>
		static private string INVERTERSACTIVEGROUP = "InvertersActiveGroup";
		/// <summary>Name registry value.</summary>
		static private string RADIACTIONDESCNAME = "RadiactionDescriptionName";
		/// <summary>Name registry value.</summary>
		static private string RADIACTIONCOUNTRY = "RadiactionCountry";
		/// <summary>Name registry value.</summary>
		static private string POSMAINWINDOW = "PosMainWindow";
		/// <summary>Name registry value.</summary>
		static private string PROJECTSDIR = "ProjectsDir";
		/// <summary>Name registry value.</summary>
		static private string PRJOPENFILTERINDEX = "PrjOpenFilterIndex";
		/// <summary>Name registry value.</summary>
		static private string PRJSAVEFILTERINDEX = "PrjSaveFilterIndex";
		/// <summary>Name registry value.</summary>
		static private string TREEVIEWSYSTEMWIDTH = "TreeViewSystemWidth";
		/// <summary>Name registry value.</summary>
		static private string COMPATIBLEINVERTERPRODUCER = "CompatibleInverterProducer";
		/// <summary>Name registry value.</summary>
		static private string COMPATIBLEINVERTERPREFERITE = "CompatibleInverterPreferite";
		/// <summary>Name registry value.</summary>
		static private string DOCTEMPLATEDIR = "ReportTemplateDir";
		/// <summary>Name registry value.</summary>
		static private string CHECKUPDATE = "CheckUpdate";
		/// <summary>Name registry value.</summary>
		static private string CHECKCURUPDATE = "CheckCurrentUpdate";
		/// <summary>Name registry value.</summary>
		static private string LASTUPDATEADVISED = "LastAdvisedUpdate";
		/// <summary>Name registry value.</summary>
		static private string UPDATESERVER = "UpdateServer";
		/// <summary>Name registry value.</summary>
		static private string UPDATEUSER = "UpdateUser";
		/// <summary>Name registry value.</summary>
		static private string UPDATEPASSWORD = "UpdatePassword";
		/// <summary>Name registry value.</summary>
		static private string UPDATEFILE = "UpdateFile";
		/// <summary>Name registry value.</summary>
		static private string APPUSERFOLDER = "AppUserFolder";
		/// <summary>Name registry value.</summary>
		static private string SOLVER = "Solver";
		/// <summary>Name registry value.</summary>
		static private string SHOWSTARTNEW = "ShowStartNew";
		/// <summary>Name registry value.</summary>
		static private string VOCTVARIATIONPERC = "VOCTVariation";
		/// <summary>Name registry value.</summary>
		static private string ISCTVARIATIONPERC = "ISCTVariation";
		/// <summary>Name registry value.</summary>
		static private string TMINSYSTEM = "TMinSys";
		/// <summary>Name registry value.</summary>
		static private string TMAXSYSTEM = "TMaxSys";
		/// <summary>Name registry value.</summary>
		static private string SYSTEMPERATURE = "SysTemperature";
		/// <summary>Name registry value.</summary>
		static private string IMPORTEXPORTDBDIR = "ImportExportDbDir";
		/// <summary>Name registry value.</summary>
		static private string CURRENTCULTURE = "CurrentCulture";
		/// <summary>Name registry value.</summary>
		static private string CURRENTUICULTURE = "CurrentUICulture";
		/// <summary>Name registry value.</summary>
		static private string ELECTRICELEMSLIST = "ElectricElemList";
		/// <summary>Name registry value.</summary>
		static private string ELECTRICELEMSLISTTYPE = "ElectricElemListType";
		/// <summary>Name registry value.</summary>
		static private string ELECTRICFILTERVERIFY = "ElectricFilterVerify";
		/// <summary>Name registry value.</summary>
		static private string RENAMEBASENAMEINVERTER = "RenameBaseNameInverter";
		/// <summary>Name registry value.</summary>
		static private string RENAMEBASENAMEPANELDC = "RenameBaseNamePanelDC";
		/// <summary>Name registry value.</summary>
		static private string RENAMEBASENAMEPANELAC = "RenameBaseNamePanelAC";
		/// <summary>Name registry value.</summary>
		static private string RENAMEBASENAMESTRING = "RenameBaseNameString";
		/// <summary>Name registry value.</summary>
		static private string RENAMEBASENUMBERINVERTER = "RenameBaseNumberInverter";
		/// <summary>Name registry value.</summary>
		static private string RENAMEBASENUMBERPANELDC = "RenameBaseNumberPanelDC";
		/// <summary>Name registry value.</summary>
		static private string RENAMEBASENUMBERPANELAC = "RenameBaseNumberPanelAC";
		/// <summary>Name registry value.</summary>
		static private string RENAMEBASENUMBERSTRING = "RenameBaseNumberString";
		/// <summary>Name registry value.</summary>
		static private string ELECTRICDIMSETTINGS = "ElectricDimSettings";
		#endregion

		/// <summary>Constructor.</summary>
		/// <param name="app">Reference to application.</param>
		public Registry( PVApplication app )
		{
			// The registry path and the hive are both taken from the application, so the start
			// parameters decide which hive holds the settings.
			regApp = new RegistryAccess( app.RegistryPath, app.ParamStart.RegistryHKey );
		}
		/// <summary>Constructor.</summary>
		/// <param name="regPath">Path of registry.</param>
		/// <param name="hkey">Registry key.</param>
		public Registry( string regPath, RegistryAccess.HKey hkey )
		{
			// This overload lets a caller reach settings under any path and hive without an
			// application instance.
			regApp = new RegistryAccess( regPath, hkey );
		}

		/// <summary>Return and set installation directory path.</summary>
		public string InstallDir
		{
			get
			{
				// Each read falls back to "." when the value is absent, so a missing key yields
				// the working directory. Trimming happens after CDirectory here but before it in
				// the other directory getters.
				string s = regApp.Read( INSTALLDIR, "." ).CDirectory().Trim();
				return s;
			}
			set
			{
				regApp.Write( INSTALLDIR, value );
			}
		}
		
		/// <summary>Return if installation directory exists.</summary>
		public bool ExistInstallDir()
		{
			// This tests only whether the value exists, not whether the folder it names is present
			// on disk.
			return regApp.Read( INSTALLDIR, "" ) != "";
		}
		
		/// <summary>Return and set database directory.</summary>
		public string DbDirectory
		{
			get
			{
				// Surrounding spaces are trimmed before CDirectory is applied, so stray blanks
				// stored in the value do not reach the path.
				string s = regApp.Read( DATABASEDIR, "." ).Trim().CDirectory();
				return s;
			}
			set
			{
				regApp.Write( DATABASEDIR, value );
			}
		}
		
		/// <summary>Return and set programs libraries directory.</summary>
		public string PrgmDirectory
		{
			get
			{
				string s = regApp.Read( PROGRAMSDIR, "." ).Trim().CDirectory();
				return s;
			}
			set
			{
				regApp.Write( PROGRAMSDIR, value );
			}
		}
		
		/// <summary>Return and set report template directory.</summary>
		public string ReportTemplateDir
		{
			get
			{
				string s = regApp.Read( DOCTEMPLATEDIR, "." ).Trim().CDirectory();
				return s;
			}
			set
			{
				regApp.Write( DOCTEMPLATEDIR, value );
			}
		}
		
		/// <summary>Return and set active group modules.</summary>
		public int ModulesActiveGroup
		{
			get
			{
				// A missing value gives 0, so group 0 is the active group until one is written.
				int o = regApp.Read( MODULESACTIVEGROUP, 0 );
				return o;
			}
			set
			{
				regApp.Write( MODULESACTIVEGROUP, value );
			}
		}
		
		/// <summary>Return and set active group inverters.</summary>
		public int InvertersActiveGroup
		{
			get
			{
				int o = regApp.Read( INVERTERSACTIVEGROUP, 0 );
				return o;
			}
			set
			{
				regApp.Write( INVERTERSACTIVEGROUP, value );
			}
		}

		/// <summary>Return and set name of radiaction description.</summary>
		public string RadiactionDescriptionName
		{
			get
			{
				// A missing value falls back to this fixed description name, and RadiactionCountry
				// falls back to its own fixed country, so both stay consistent on a fresh install.
				return regApp.Read( RADIACTIONDESCNAME, "UNI 10349" );
			}
			set
			{
				regApp.Write( RADIACTIONDESCNAME, value );
			}
		}
		
		/// <summary>Return and set name of country of radiaction description.</summary>
		public string RadiactionCountry
		{
			get
			{
				return regApp.Read( RADIACTIONCOUNTRY, "Italia" );
			}
			set
			{
				regApp.Write( RADIACTIONCOUNTRY, value );
			}
		}
		
		/// <summary>Return and set directory of projects.</summary>
		public string ProjectsDir
		{
			get
			{
				// Unlike the directory getters above, this value is returned as stored, with no
				// trimming and no CDirectory step.
				return regApp.Read( PROJECTSDIR, "." );
			}
			set
			{
				regApp.Write( PROJECTSDIR, value );
			}
		}
		
		/// <summary>Return and set directory of import/export database of software.</summary>
		public string ImportExportDbDir
		{
			get
			{
				return regApp.Read( IMPORTEXPORTDBDIR, ".");
			}
			set
			{
				regApp.Write( IMPORTEXPORTDBDIR, value);
			}
		}
		
		/// <summary>Return and set code index of open type filter.</summary>
		public int PrjOpenFilterIndex
		{
			get
			{
				// The fallback index is 1, not 0, for both the open and the save filter.
				return regApp.Read( PRJOPENFILTERINDEX, 1 );
			}
			set
			{
				regApp.Write( PRJOPENFILTERINDEX, value );
			}
		}
		
		/// <summary>Return and set code index of save type filter.</summary>
		public int PrjSaveFilterIndex
		{
			get
			{
				return regApp.Read( PRJSAVEFILTERINDEX, 1 );
			}
			set
			{
				regApp.Write( PRJSAVEFILTERINDEX, value );
			}
		}
		
		/// <summary>Return and set dimension of tree view.</summary>
		public int TreeViewSystemWidth
		{
			get
			{
				// A missing value gives a tree view width of 250.
				return regApp.Read( TREEVIEWSYSTEMWIDTH, 250 );
			}
			set
			{
				regApp.Write( TREEVIEWSYSTEMWIDTH, value );
			}
		}
		
		/// <summary>Return and set last name of producer for compatible inverter.</summary>
		public string CompatibleInverterProducer
		{
			get
			{
				// A missing value gives an empty string, so callers must handle a producer with no
				// name.
				return regApp.Read( COMPATIBLEINVERTERPRODUCER, "" );
			}
			set
			{
				regApp.Write( COMPATIBLEINVERTERPRODUCER, value );
			}
		}
		
		/// <summary>Return and set application user folder.</summary>
		public string ApplicationUserFolder
		{
			get
			{
				return regApp.Read( APPUSERFOLDER, "" );
			}
			set
			{
				regApp.Write( APPUSERFOLDER, value );
			}
		}
		
		/// <summary>Return and set flag for preferite compatible inverter.</summary>
		public bool CompatibleInverterPreferite
		{
			get
			{
				return regApp.Read( COMPATIBLEINVERTERPREFERITE, false );
			}
			set
			{
				regApp.Write( COMPATIBLEINVERTERPREFERITE, value );
			}
		}
		
		/// <summary>Return and set value of flag for check application update.</summary>
		public bool CheckUpdate
		{
			get
			{
				// Update checks stay enabled until the user turns them off, because a missing
				// value reads as true.
				return regApp.Read( CHECKUPDATE, true );
			}
			set
			{
				regApp.Write( CHECKUPDATE, value );
			}
		}
		
		/// <summary>Return and set value of flag for check application current version update.</summary>
		public bool CheckCurrentUpdate
		{
			get
			{
				return regApp.Read( CHECKCURUPDATE, true );
			}
			set
			{
				regApp.Write( CHECKCURUPDATE, value );
			}
		}
		
		/// <summary>Return and set last advised update value.</summary>
		public string LastAdvisedUpdate
		{
			get
			{
				return regApp.Read( LASTUPDATEADVISED, "" );
			}
			set
			{
				regApp.Write( LASTUPDATEADVISED, value );
			}
		}
		
		/// <summary>Return and set the server asked for updates (none when empty).</summary>
		public string UpdateServer
		{
			get { return regApp.Read( UPDATESERVER, "" ); }
			set { regApp.Write( UPDATESERVER, value ); }
		}

		/// <summary>Return and set the user name on the update server.</summary>
		public string UpdateUser
		{
			get { return regApp.Read( UPDATEUSER, "" ); }
			set { regApp.Write( UPDATEUSER, value ); }
		}

		/// <summary>Return and set the password on the update server.</summary>
		public string UpdatePassword
		{
			get { return regApp.Read( UPDATEPASSWORD, "" ); }
			set { regApp.Write( UPDATEPASSWORD, value ); }
		}

		/// <summary>Return and set the file on the update server listing the last versions.</summary>
		public string UpdateFile
		{
			get { return regApp.Read( UPDATEFILE, "" ); }
			set { regApp.Write( UPDATEFILE, value ); }
		}

		/// <summary>Return and set last type of solver calculator.</summary>
		public string Solver
		{
			get
			{
				// The fallback is the short type name of PVSolver, so the stored text is matched
				// against type names, not full names.
				return regApp.Read( SOLVER, typeof( TalsaFen.Solar.PVSolvers.PVSolver ).Name );
			}
			set
			{
				regApp.Write( SOLVER, value );
			}
		}
		
		/// <summary>Return and set current application culture.</summary>
		public string CurrentCulture
		{
			get
			{
				// The fallbacks come from Language, so a missing culture matches whatever Language
				// treats as the default.
				return regApp.Read( CURRENTCULTURE, Language.DefaultCulture );
			}
			set
			{
				regApp.Write( CURRENTCULTURE, value );
			}
		}

		/// <summary>Return and set current application culture UI.</summary>
		public string CurrentUICulture
		{
			get
			{
				return regApp.Read( CURRENTUICULTURE, Language.DefaultCultureUI );
			}
			set
			{
				regApp.Write( CURRENTUICULTURE, value );
			}
		}

		/// <summary>Return and set if show start dialog box is visible.</summary>
		public bool ShowStartNew
		{
            get
            {
                return regApp.Read(SHOWSTARTNEW, true);
            }
			set
			{
				regApp.Write( SHOWSTARTNEW, value );
			}
		}
		
		/// <summary>Return and set flag for VOltage OpenCircuit Temperature variations.</summary>
		public bool VOCTVariationPerc
		{
			get
			{
				return regApp.Read( VOCTVARIATIONPERC, false );
			}
			set
			{
				regApp.Write( VOCTVARIATIONPERC, value );
			}
		}
		
		/// <summary>Return and set flag for Is Short Circuit Temperature variations.</summary>
		public bool ISCTVariationPerc
		{
			get
			{
				return regApp.Read( ISCTVARIATIONPERC, false );
			}
			set
			{
				regApp.Write( ISCTVARIATIONPERC, value );
			}
		}
		
		/// <summary>Return and set flag for system temperature.</summary>
		public bool SysTemperature
		{
			get
			{
				return regApp.Read( SYSTEMPERATURE, false );
			}
			set
			{
				regApp.Write( SYSTEMPERATURE, value );
			}
		}
		
		/// <summary>Return and set min temperature system.</summary>
		public double TMinSys
		{
			get
			{
				// The temperature limits fall back to the PVSystem defaults, so both places agree
				// when nothing has been stored.
				return regApp.Read( TMINSYSTEM, PVSystem.TMINSYS_DEFAULT );
			}
			set
			{
				regApp.Write( TMINSYSTEM, value );
			}
		}
		
		/// <summary>Return and set max temperature system.</summary>
		public double TMaxSys
		{
			get
			{
				return regApp.Read( TMAXSYSTEM, PVSystem.TMAXSYS_DEFAULT );
			}
			set
			{
				regApp.Write( TMAXSYSTEM, value );
			}
		}
		
		/// <summary>Return and set current electric elements list.</summary>
		public int ElectricElemList
		{
			get
			{
				return regApp.Read( ELECTRICELEMSLIST, 0 );
			}
			set
			{
				regApp.Write( ELECTRICELEMSLIST, value );
			}
		}
		
		/// <summary>Return and set current electric elements list selection type standard/with filter verify.</summary>
		public bool ElectricElemListType
		{
			get
			{
				return regApp.Read(ELECTRICELEMSLISTTYPE, true);
			}
			set
			{
				regApp.Write(ELECTRICELEMSLISTTYPE, value);
			}
		}
		
		/// <summary>Return and set current electric elements list selection filter verification.</summary>
		public bool ElectricFilterVerify
		{
			get
			{
				return regApp.Read( ELECTRICFILTERVERIFY, true );
			}
			set
			{
				regApp.Write( ELECTRICFILTERVERIFY, value );
			}
		}
		
		/// <summary>Return and set current base name for renaming electric inverter.</summary>
		public string RenameBaseNameInverter
		{
			get
			{
				// The base names fall back to the RenamePVElement defaults, and each matching base
				// number falls back to 1.
				return regApp.Read( RENAMEBASENAMEINVERTER, RenamePVElement.DEFAULT_BASEINVERTERNAME );
			}
			set
			{
				regApp.Write( RENAMEBASENAMEINVERTER, value );
			}
		}
		
		/// <summary>Return and set current base name for renaming electric module.</summary>
		public string RenameBaseNamePanelDC
		{
			get
			{
				return regApp.Read( RENAMEBASENAMEPANELDC, RenamePVElement.DEFAULT_BASEPANELDCNAME );
			}
			set
			{
				regApp.Write( RENAMEBASENAMEPANELDC, value );
			}
		}
		
		/// <summary>Return and set current base name for renaming electric panel.</summary>
		public string RenameBaseNamePanelAC
		{
			get
			{
				return regApp.Read( RENAMEBASENAMEPANELAC, RenamePVElement.DEFAULT_BASEPANELACNAME );
			}
			set
			{
				regApp.Write( RENAMEBASENAMEPANELAC, value );
			}
		}
		
		/// <summary>Return and set current base name for renaming electric string.</summary>
		public string RenameBaseNameString
		{
			get
			{
				return regApp.Read( RENAMEBASENAMESTRING, RenamePVElement.DEFAULT_BASESTRINGNAME );
			}
			set
			{
				regApp.Write( RENAMEBASENAMESTRING, value );
			}
		}
		
		/// <summary>Return and set current base number for renaming electric inverter.</summary>
		public int RenameBaseNumberInverter		
		{
			get
			{
				return regApp.Read( RENAMEBASENUMBERINVERTER, 1 );
			}
			set
			{
				regApp.Write( RENAMEBASENUMBERINVERTER, value );
			}
		}
		
		/// <summary>Return and set current base number for renaming electric module.</summary>
		public int RenameBaseNumberPanelDC
		{
			get
			{
				return regApp.Read( RENAMEBASENUMBERPANELDC, 1 );
			}
			set
			{
				regApp.Write( RENAMEBASENUMBERPANELDC, value );
			}
		}
		
		/// <summary>Return and set current base number for renaming electric panel.</summary>
		public int RenameBaseNumberPanelAC
		{
			get
			{
				return regApp.Read( RENAMEBASENUMBERPANELAC, 1 );
			}
			set
			{
				regApp.Write( RENAMEBASENUMBERPANELAC, value );
			}
		}
		
		/// <summary>Return and set current base number for renaming electric string.</summary>
		public int RenameBaseNumberString
		{
			get
			{
				return regApp.Read( RENAMEBASENUMBERSTRING, 1 );
			}
			set
			{
				regApp.Write( RENAMEBASENUMBERSTRING, value );
			}
		}
		
		/// <summary>Return and set current string of electrical dimension settings.</summary>
		public string ElectricDimSettings
		{
			get
			{
				// A missing value gives an empty string, so a parser of these settings must accept
				// empty input.
				return regApp.Read( ELECTRICDIMSETTINGS, "" );
			}
			set
			{
				regApp.Write( ELECTRICDIMSETTINGS, value );
			}
		}
		
		/// <summary>Method that save state and position of main window.</summary>
		/// <param name="win">Reference to main window.</param>
		public void SaveMainWindowPos( Form win )
		{
			// The same value name is used for saving and loading, so the two calls must stay
			// paired.
			regApp.SaveFormState( POSMAINWINDOW, win );
		}
		
		/// <summary>Method that load state and position of main window.</summary> 
		/// <param name="win">Reference to main window.</param>
		public void LoadMainWindowPos( Form win )
		{
			regApp.LoadFormState( POSMAINWINDOW, win );
		}
	}
}
