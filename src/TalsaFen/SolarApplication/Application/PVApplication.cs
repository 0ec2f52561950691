using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using TalsaFen.IO;
using TalsaFen.Utilities;
using TalsaFen.Windows;
using TalsaFen.Solar;
using TalsaFen.Solar.DataBase;
using TalsaFen.Solar.Electric;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Solar.PVSolvers;
using TalsaFen.SolarApplication.Controls;
using TalsaFen.SolarApplication.Forms;
using TalsaFen.SolarApplication.Verifications;

namespace TalsaFen.SolarApplication.Application
{
	/// <summary>
	/// Base of the solar applications: holds the current project and the component databases,
	/// and tells the main window what happens to the project through appEvent.
	/// </summary>
	public class PVApplication : TalsaFen.Utilities.Application
	{
		#region Constant

		/// <summary>File name of the recovery copy of a project (never listed among the most recent).</summary>
		public static string RECOVERYFILE = "_Recovery_.bsp";
		/// <summary>File of the user database, in the database directory.</summary>
		public static string DB_USERDATA = "UserData.db";
		/// <summary>WParam of the WM_COPYDATA that tells the main window an update is available.</summary>
		public const int MSG_UPDATECHECK = 12345;

		#endregion

		#region Field

		protected bool checkStart = false;

		private PVAppParams paramStart = new PVAppParams();
		private PVProject project = null;
		private string projectSaved = null;		// project text when last new, opened or saved

		private DbModule modulesDB = null;
		private DbInverter invertersDB = null;
		private DbRadiactions radiactionsDB = null;
		private string[] dbTempFiles = new string[3];	// decrypted copies of the databases

		private DialogModule moduleDialog = null;
		private DialogInverter inverterDialog = null;

		private UpdateCheck updateCheck = null;

		public event NotifyPVApplicationCallback appEvent;

		#endregion

		#region Constructor

		public PVApplication(ApplicationInit init) : base(init)
		{
		}

		#endregion

		#region Start / Close

		/// <summary>
		/// Sets the paths of the installation (first run), then opens the module, inverter and
		/// radiation databases of the database directory.
		/// </summary>
		public override bool Start(object param)
		{
			if (param != null)
				paramStart = (PVAppParams)param;

			InitializeApplication();

			Registry reg = new Registry(this);
			string dbDir = reg.DbDirectory;

			modulesDB = new DbModule(DbFile(0, dbDir, ParamStart.DbModules, ParamStart.AssemblyDbModuleCripto),
				DbUserDataPath, ParamStart.UserDbModules, ParamStart.DbExclusiveShareModules);
			invertersDB = new DbInverter(DbFile(1, dbDir, ParamStart.DbInverters, ParamStart.AssemblyDbInverterCripto),
				DbUserDataPath, ParamStart.UserDbInverters, ParamStart.DbExclusiveShareInverters);
			radiactionsDB = new DbRadiactions(DbFile(2, dbDir, ParamStart.DbRadiactions, ParamStart.AssemblyDbRadiactionCripto),
				DbUserDataPath);

			checkStart = base.Start(param);

			if (checkStart)
				StartUpdateCheck(reg);

			return checkStart;
		}

		/// <summary>
		/// A database crypted in an assembly is decrypted to a temporary file; otherwise the file
		/// of the database directory is used.
		/// </summary>
		private string DbFile(int n, string dbDir, string name, Assembly cripto)
		{
			if (cripto == null)
				return dbDir + name;

			dbTempFiles[n] = new ExtractCryptedDB(cripto, ParamStart.UseTemporaryNames).Extract(name, ParamStart.CriptoKey, null);
			return dbTempFiles[n];
		}

		protected virtual void InitializeApplication()
		{
		}

		/// <summary>
		/// Closes the project without asking, then the databases.
		/// </summary>
		public override void Close()
		{
			CloseCurrentProject();

			if (modulesDB != null) modulesDB.Close();
			if (invertersDB != null) invertersDB.Close();
			if (radiactionsDB != null) radiactionsDB.Close();

			bool[] del = { ParamStart.DelDbModulesWhenClose, ParamStart.DelDbInvertersWhenClose, ParamStart.DelDbRadiactionsWhenClose };
			for (int i = 0; i < dbTempFiles.Length; i++)
			{
				if (del[i] && dbTempFiles[i] != null && File.Exists(dbTempFiles[i]))
					File.Delete(dbTempFiles[i]);
			}

			base.Close();
		}

		public bool CheckStart
		{
			get { return checkStart; }
		}

		public PVAppParams ParamStart
		{
			get { return paramStart; }
		}

		#endregion

		#region Update check

		/// <summary>
		/// Asks the update server named in the settings whether a newer version of this product
		/// exists; nothing is asked when no server is set.
		/// </summary>
		private void StartUpdateCheck(Registry reg)
		{
			if (ParamStart.CodeUpdate != "" && reg.CheckUpdate && reg.UpdateServer != "")
			{
				updateCheck = new UpdateCheck(new UpdateCheck.NotifyUpdateCheckCallback(UpdateCheckResult));
				updateCheck.Server = reg.UpdateServer;
				updateCheck.Username = reg.UpdateUser;
				updateCheck.Password = reg.UpdatePassword;
				updateCheck.FileUpdateInfo = reg.UpdateFile;
				updateCheck.Start(ParamStart.CodeUpdate, FullVersion);
			}
		}

		/// <summary>
		/// Runs on the check's thread: the news goes to the main window as a WM_COPYDATA message.
		/// </summary>
		private void UpdateCheckResult(UpdateCheck.UpdateCheckData data, ref bool endCheck)
		{
			if (data.UpdateProduct)
				Win32.SendMessageWithData(Handle, 0, data.ToString(), (IntPtr)MSG_UPDATECHECK);
		}

		#endregion

		#region Project

		public PVProject Project
		{
			get { return project; }
		}

		public PVProject CurrentProject
		{
			get { return project; }
		}

		/// <summary>
		/// The application's name, with the open project's file name (its default name while unsaved).
		/// </summary>
		public override string TitleApplication
		{
			get { return ApplicationName + (project != null ? " - " + Path.GetFileName(project.Name) : ""); }
		}

		protected bool Event(PVApplicationNotifications notify, object param1, object param2, object param3)
		{
			return (appEvent != null ? appEvent(notify, param1, param2, param3) : false);
		}

		private bool ProjectEvent(PVApplicationNotifications notify, object param1, object param2, object param3)
		{
			return Event(notify, param1, param2, param3);
		}

		private void SetProject(PVProject p)
		{
			project = p;
		}

		/// <summary>
		/// Closes the current project and makes a new one of the given type.
		/// </summary>
		public int NewProject(ProjectType type, PVSolver solver)
		{
			if (!CloseProject())
				return FileProject.STATUS_ABORTED;

			PVProject p = NewProjectInstance(type, solver);
			if (p == null)
				return FileProject.STATUS_INITIALIZATION_ERROR;

			p.ProjectEvents += new NotifyPVApplicationCallback(ProjectEvent);
			SetProject(p);

			if (type == ProjectType.Smart_GridConnected || type == ProjectType.Smart_Standalone)
				Event(PVApplicationNotifications.NewSmartProject, p.GetType().Name, 0, 0);
			else
				Event(PVApplicationNotifications.NewDesignProject, p.GetType().Name, 0, 0);
			projectSaved = p.ToString();	// once the pages are bound: building them writes into the project

			return FileProject.STATUS_OK;
		}

		/// <summary>
		/// Opens a project file (as a template: without customer, site and drawings, unnamed).
		/// Returns 0 when done, else the status of FileProject; a file that is not a project of
		/// this application is refused before the current project is closed.
		/// </summary>
		public int OpenProject(string fName, bool asTemplate)
		{
			PVProjectInfoPreview preview = new PVProjectInfoPreview(fName);
			if (preview.Status != FileProject.STATUS_OK)
				return preview.Status;

			PVProject p = openProjectInstance(preview);
			if (p == null)
				return FileProject.STATUS_UNKNOW_FORMAT;

			if (!CloseProject())
			{
				p.Close();
				return FileProject.STATUS_ABORTED;
			}

			p.ProjectEvents += new NotifyPVApplicationCallback(ProjectEvent);
			int status = asTemplate ? p.OpenAsTemplate(fName) : p.Open(fName);
			if (status == FileProject.STATUS_OK)
			{
				SetProject(p);
				Event(PVApplicationNotifications.OpenProject, p.GetType().Name, fName, asTemplate);
				projectSaved = p.ToString();
			}
			else
			{
				p.ProjectEvents -= new NotifyPVApplicationCallback(ProjectEvent);
				p.Close();
			}
			return status;
		}

		public int Save()
		{
			if (project == null)
				return FileProject.STATUS_NO_PROJECT_OPENED;

			int status = project.Save();
			if (status == FileProject.STATUS_OK)
			{
				projectSaved = project.ToString();
				Event(PVApplicationNotifications.SaveProject, project.Name, 0, 0);
			}
			return status;
		}

		public int SaveAs(string fName)
		{
			if (project == null)
				return FileProject.STATUS_NO_PROJECT_OPENED;

			int status = project.SaveAs(fName);
			if (status == FileProject.STATUS_OK)
			{
				projectSaved = project.ToString();
				Event(PVApplicationNotifications.SaveAsProject, project.Name, 0, 0);
			}
			return status;
		}

		/// <summary>
		/// Asks the main window (ClosingProject), then closes the project; false when the main
		/// window keeps it open.
		/// </summary>
		public bool CloseProject()
		{
			if (project == null)
				return true;

			if (appEvent != null && !Event(PVApplicationNotifications.ClosingProject, project, 0, 0))
				return false;

			CloseCurrentProject();
			return true;
		}

		private void CloseCurrentProject()
		{
			PVProject p = project;
			if (p != null)
			{
				project = null;
				projectSaved = null;
				p.Close();
				p.ProjectEvents -= new NotifyPVApplicationCallback(ProjectEvent);
			}
		}

		/// <summary>
		/// True when the project differs from what it was when last new, opened or saved.
		/// </summary>
		public virtual bool IsProjectModified()
		{
			return (project != null && !project.CompareTo(projectSaved));
		}

		public string RecoveryFileName
		{
			get { return Path.Combine(Path.GetTempPath(), RECOVERYFILE); }
		}

		#endregion

		#region Notifications

		public void UpdateProjectSummary()
		{
			Event(PVApplicationNotifications.UpdateSysSummary, project, 0, 0);
		}

		public void ShowPVElemLayout(PVElement elem)
		{
			Event(PVApplicationNotifications.ShowPVElementLayout, elem, 0, 0);
		}

		public void ShowPVElemSettings(PVElementType type, ulong id)
		{
			Event(PVApplicationNotifications.ShowPVElementSettings, type, id, 0);
		}

		#endregion

		#region Instances

		public virtual PVSystem NewSystemInstance(Type classPVSystem, PVSolver solver)
		{
			return new PVSystem(solver);
		}

		public virtual PVProject NewProjectInstance(ProjectType type, PVSolver solver)
		{
			return null;
		}

		public virtual PVProject NewProjectInstance(ProjectType type, PVSolver solver, object data)
		{
			return NewProjectInstance(type, solver);
		}

		protected virtual PVProject openProjectInstance(PVProjectInfoPreview preview)
		{
			return null;
		}

		public virtual VrManager NewVerifyManager(PVProject p, VrOutput o)
		{
			return new VrManager(p, o);
		}

		/// <summary>
		/// The solver chosen in the settings (AppSettings.ParallelCalc).
		/// </summary>
		public PVSolver NewSolver()
		{
			if (new Registry(this).Solver == typeof(PVSolverMT).Name)
				return new PVSolverMT();
			return new PVSolver();
		}

		public ElectricComponent NewElectricComponentInstance(Type t)
		{
			return NewElectricComponentInstance(t, null, ElectricInsertion.Null);
		}

		public ElectricComponent NewElectricComponentInstance(Type t, PVElement owner, ElectricInsertion ins)
		{
			// Transformer and InterfaceGroup are made with their owner only
			if (t.GetConstructor(new Type[] { typeof(PVElement), typeof(ElectricInsertion) }) == null)
				return (ElectricComponent)Activator.CreateInstance(t, new object[] { owner });
			return (ElectricComponent)Activator.CreateInstance(t, new object[] { owner, ins });
		}

		/// <summary>
		/// The database table of a kind of electric component: component X is kept by DbX.
		/// </summary>
		public DbElectricComponent NewDbElectricInstance(string dbPath, Type componentType)
		{
			Type dbType = typeof(DbElectricComponent).Assembly.GetType(typeof(DbElectricComponent).Namespace + ".Db" + componentType.Name);
			if (dbType == null)
				return null;
			return (DbElectricComponent)Activator.CreateInstance(dbType, new object[] { dbPath });
		}

		public PVIncentives NewPVIncentives(string dirCfg)
		{
			return new PVIncentives(dirCfg);
		}

		public RtfMaker NewRtfMaker(PVProject p, bool useRef, RtfMaker.NotifyRtfAddTag userAdd)
		{
			return new RtfMaker(p, useRef, userAdd);
		}

		#endregion

		#region Key

		public virtual string ApplicationKey
		{
			get { return ""; }
		}

		public virtual string ApplicationSerial
		{
			get { return ""; }
		}

		#endregion

		#region Databases and dialogs

		public string DbUserDataPath
		{
			get { return new Registry(this).DbDirectory + DB_USERDATA; }
		}

		public string DbElectricLoadPath
		{
			get { return new Registry(this).DbDirectory + ParamStart.DbElectricLoads; }
		}

		public DbModule ModulesDB
		{
			get { return modulesDB; }
		}

		public DbInverter InvertersDB
		{
			get { return invertersDB; }
		}

		public DbRadiactions RadiactionsDB
		{
			get { return radiactionsDB; }
		}

		public DialogModule ModuleDialog
		{
			get
			{
				if (moduleDialog == null)
					moduleDialog = new DialogModule(this, new ModuleControl(this, true));
				return moduleDialog;
			}
		}

		public DialogInverter InverterDialog
		{
			get
			{
				if (inverterDialog == null)
					inverterDialog = new DialogInverter(this, new InverterControl(this, true));
				return inverterDialog;
			}
		}

		public bool WizardSystem()
		{
			DialogExtWizardSystem dlg = new DialogExtWizardSystem(CurrentProject, this);
			return (dlg.ShowDialog() == DialogResult.OK);
		}

		#endregion
	}
}
