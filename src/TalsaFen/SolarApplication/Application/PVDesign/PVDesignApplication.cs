/*
 * Specializes the photovoltaic application host for the design edition by filling in missing
 * registry paths at startup, gating start-up on a USB hardware key when the stored serial looks
 * like one, and building project and system objects for the design and smart project kinds. Both
 * USB-key members, Start and ApplicationKey, read the serial from the current user's registry
 * through KeySerial. In Start, only a successful key check starts the background lock thread and
 * lets base.Start run. Project creation and opening both choose grid or standalone systems through
 * NewSystemInstance. Change detection adds unsaved CAD drawing edits to the base project's own
 * flag.
 */
using TalsaFen.SolarApplication.Application.PVSmart;
using TalsaFen.SolarApplication.Forms;
using TalsaFen.SolarApplication.Verifications;
using TalsaFen.Solar;
using TalsaFen.Solar.FTVElements;
using TalsaFen.Solar.PVSolvers;
using TalsaFen.Solar.Electric;
using TalsaFen.Utilities;
using TalsaFen.Utilities.Hasp;
using static TalsaFen.Utilities.RegistryAccess;
using System;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;

namespace TalsaFen.SolarApplication.Application.PVDesign
{
    /// <summary>
    /// Application object for the design edition; it overrides the host's start-up, project
    /// factories and modification check.
    /// </summary>
    public class PVDesignApplication : PVApplication
    {
        #region [ Constant ]

        public static string PVAPPLICATIONNAME = "BlueSol Design 2012";
        public static string PVAPPLICATIONREGISTRY = @"Software\TalsaFen\BlueSol\PVDesign\2012";
        /// <summary>
        /// Current-user key whose value named by LOCKPVDESIGN holds the serial, also used by
        /// ExpDateLock.
        /// </summary>
        public static string PVLOCKREGISTRY = @"Software\TalsaFen\Install Paths\BlueSol";
        public static string LOCKPVDESIGN = "BlueSol Design 2012 - SerialNumber";
        public static string CODEUPDATE = "BSOLDES2012";
        
        private static string DB_NORMCABLEDATA = "NormCables.db";

        #endregion

        #region [ Field ]

        private string FILE_DOCTAGS = "DocTags.xml";

        /// <summary>
        /// Replaced on every Start and every ApplicationKey read while the key is present, so it
        /// holds the most recent lock object.
        /// </summary>
        private PVDesignControlLock lockControl = null;
        private HaspLockControlThread lockThread = null;

        #endregion

        #region [ Constructor ]

        public PVDesignApplication(ApplicationInit init) :
            base(init)
        {
        }

        #endregion

        #region [ Override Method ]

        /// <summary>
        /// Runs only when the registry has no install directory, so values already stored are never
        /// overwritten here.
        /// </summary>
        protected override void InitializeApplication()
        {
            Registry mainRegistry = new Registry(this);

            if (!mainRegistry.ExistInstallDir())
            {
                string prgmDir = Path.GetDirectoryName(global::System.Windows.Forms.Application.ExecutablePath);
                // Cuts the executable folder just before the "Prgm" segment and appends a
                // separator, e.g. ...\BlueSol\Prgm becomes ...\BlueSol\; if the path has no
                // "Prgm", IndexOf returns -1 and Substring throws.
                string dir = prgmDir.Substring(0, prgmDir.IndexOf("Prgm") - 1) + Path.DirectorySeparatorChar;
                string appUserFolder = "BlueSol Design 2012";
                string dbDir = dir + Path.DirectorySeparatorChar + "Database" + Path.DirectorySeparatorChar;
                string docsDir = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
                string projectsDir = docsDir + Path.DirectorySeparatorChar + appUserFolder + Path.DirectorySeparatorChar + "Progetti";
                string repDir = dir + "Template";
                string solver = "PVSolver";

                mainRegistry.PrgmDirectory = prgmDir;
                mainRegistry.InstallDir = dir;
                mainRegistry.ApplicationUserFolder = appUserFolder;
                mainRegistry.DbDirectory = dbDir;

                mainRegistry.ProjectsDir = projectsDir;
                // Creates the projects folder under the user's Documents folder up front;
                // CreateDirectory also builds the missing parent folder.
                if (!Directory.Exists(projectsDir))
                    Directory.CreateDirectory(projectsDir);

                mainRegistry.ReportTemplateDir = repDir;
                mainRegistry.Solver = solver;
            }
        }

        /// <summary>
        /// Checks the hardware key before calling base.Start, so a failed check returns false
        /// without ever running the host's start-up.
        /// </summary>
        public override bool Start(Object param)
        {
            checkStart = true;
            
            if (IsUSBProtected())
            {
                lockControl = new PVDesignControlLock(1, 1);
                lockControl.SerialNumber = ApplicationSerial;
                if (lockControl.Check(false,null))
                {
                    // The param cast to PVAppParams happens only on this path, so without a key
                    // param may be of any type; the thread receives the main form to act on while
                    // running.
                    lockThread = new HaspLockControlThread(lockControl, false, ((PVAppParams)param).MainForm);
                    lockThread.Start();
                }
                else
                    checkStart = false;
            }
            if (checkStart)
                checkStart = base.Start(param);
            
            return checkStart;
        }

        /// <summary>
        /// Reads a tick count stored under NCSerial, defaulting to a fixed fallback. When both the
        /// current time and the stored value lie inside a fixed window, it stores the current time
        /// plus one day and returns true. Otherwise it deletes the value. A non-numeric value makes
        /// Int64.Parse throw, and any exception returns false.
        /// </summary>
        private bool ExpDateLock()
        {
            string nameReg = "NCSerial";
            bool result = false;
            string sData = "";
            try
            {
                RegistryCurrent regCurrent = new RegistryCurrent(PVLOCKREGISTRY);
                DateTime currDate = DateTime.Now;
                DateTime validDate = new DateTime(2010, 12, 15);
                DateTime year2017 = new DateTime(2011, 1, 30);
                DateTime defval = new DateTime(2000, 1, 1);
                sData = regCurrent.Read(nameReg, defval.Ticks.ToString());
                long data = Int64.Parse(sData);
                DateTime chk = new DateTime(data, DateTimeKind.Utc);
                if (currDate < year2017 && chk < year2017 && currDate > validDate && chk > validDate)
                {
                    chk = currDate.AddDays(1);
                    regCurrent.Write(nameReg, chk.Ticks.ToString());
                    result = true;
                }
                else
                    regCurrent.DeleteValue(nameReg);
            }
            catch (Exception)
            {
                result = false;
            }
            return result;
        }

        public override void Close()
        {
            base.Close();
        }

        /// <summary>
        /// Builds the path by plain concatenation, so it depends on DbDirectory ending with a
        /// separator, as set in InitializeApplication.
        /// </summary>
        public string DbNormCableDataPath
        {
            get
            {
                Registry mainRegistry = new Registry(this);
                return mainRegistry.DbDirectory + DB_NORMCABLEDATA;
            }
        }

        public string FileDocTags
        {
            get
            {
                Registry mainRegistry = new Registry(this);
                return mainRegistry.PrgmDirectory + FILE_DOCTAGS;
            }
        }

        /// <summary>
        /// Returns the key number from a freshly built lock object when a USB serial is stored,
        /// otherwise an empty string.
        /// </summary>
        public override string ApplicationKey
        {
            get
            {
                if (IsUSBProtected())
                {
                    lockControl = new PVDesignControlLock(1, 1);
                    lockControl.SerialNumber = ApplicationSerial;
                    return lockControl.KeyNumber;
                }
                return "";
            }
        }

        public override string ApplicationSerial
        {
            get
            {
                return KeySerial().Trim();
            }
        }

        public static string KeySerial()
        {
            RegistryCurrent regCurrent = new RegistryCurrent(PVLOCKREGISTRY);
            return regCurrent.Read(LOCKPVDESIGN, "");
        }

        /// <summary>
        /// Treats any stored serial of exactly 32 characters after trimming as a USB key; an absent
        /// value reads as "" and gives false.
        /// </summary>
        public static bool IsUSBProtected()
        {
            string appSerial = KeySerial().Trim();
            return (appSerial.Length == 32);
        }

        /// <summary>
        /// Returns true only when the cable wizard closes with OK; any other result leaves the
        /// project as it was.
        /// </summary>
        public bool WizardCables()
        {
            bool result = false;

            DialogWizardCables dlB = new DialogWizardCables(CurrentProject);

            if (dlB.ShowDialog() == DialogResult.OK)
                result = true;

            return result;
        }

        public override VrManager NewVerifyManager(PVProject p, VrOutput o)
        {
            return new VrManagerDesigner(p, o);
        }

        /// <summary>
        /// Exact type match only: a subclass of PVSystemGrid or any unknown type falls through to a
        /// plain PVSystem.
        /// </summary>
        public override PVSystem NewSystemInstance(Type classPVSystem, PVSolver solver)
        {
            if (classPVSystem == typeof(PVSystemGrid))
                return new PVSystemGrid(solver);
            else if (classPVSystem == typeof(PVSystemStandalone))
                return new PVSystemStandalone(solver);
            else
                return new PVSystem(solver);
        }

        /// <summary>
        /// Forwards true as the data flag, which only the grid-connected design case uses.
        /// </summary>
        public override PVProject NewProjectInstance(ProjectType type, TalsaFen.Solar.PVSolvers.PVSolver solver)
        {
            return NewProjectInstance(type, solver, true);
        }

        public override PVProject NewProjectInstance(ProjectType type, TalsaFen.Solar.PVSolvers.PVSolver solver, object data)
        {
            PVProject proj = null;
            // data must be a boxed bool; null or another type throws here before any project is
            // built.
            bool b = (bool)data;

            // A type not listed in the switch leaves proj null and returns null.
            switch (type)
            {
                case ProjectType.Design_GridConnected:
                    {
                        proj = new PVDesignProject(this, NewSystemInstance(typeof(PVSystemGrid), solver), b);
                        break;
                    }
                case ProjectType.Design_Standalone:
                    {
                        proj = new PVDesignProject(this, NewSystemInstance(typeof(PVSystemStandalone), solver));
                        break;
                    }
                case ProjectType.Smart_GridConnected:
                    {
                        proj = new PVSmartProject(this, NewSystemInstance(typeof(PVSystemGrid), solver));
                        break;
                    }
                case ProjectType.Smart_Standalone:
                    {
                        proj = new PVSmartProject(this, NewSystemInstance(typeof(PVSystemStandalone), solver));
                        break;
                    }
            }

            return proj;
        }

        /// <summary>
        /// Builds an empty project shell with a null solver from preview flags. If both system
        /// flags are set, the standalone check runs second and wins; with neither set, null is
        /// returned.
        /// </summary>
        protected override PVProject openProjectInstance(PVProjectInfoPreview preview)
        {
            PVProject proj = null;

            if (preview.IsDesignProject)
            {
                if (preview.IsSystemGrid)
                    proj = new PVDesignProject(this, NewSystemInstance(typeof(TalsaFen.Solar.FTVElements.PVSystemGrid), null));
                if (preview.IsSystemStandalone)
                    proj = new PVDesignProject(this, NewSystemInstance(typeof(TalsaFen.Solar.FTVElements.PVSystemStandalone), null));
            }
            else if (preview.IsSmartProject)
            {
                if (preview.IsSystemGrid)
                    proj = new PVSmartProject(this, NewSystemInstance(typeof(TalsaFen.Solar.FTVElements.PVSystemGrid), null));
                if (preview.IsSystemStandalone)
                    proj = new PVSmartProject(this, NewSystemInstance(typeof(TalsaFen.Solar.FTVElements.PVSystemStandalone), null));
            }
            return proj;
        }

        /// <summary>
        /// For design projects, ORs in unsaved edits from the layout and electric drawings; once
        /// result is true, the || skips the remaining IsDrawingModified calls.
        /// </summary>
        public override bool IsProjectModified()
        {
            bool result = base.IsProjectModified();

            if (CurrentProject != null)
            {
                if (CurrentProject.TypeProject == ProjectType.Design_GridConnected ||
                    CurrentProject.TypeProject == ProjectType.Design_Standalone)
                {
                    // The cast is reached only for the two design project types, which are assumed
                    // to be PVDesignProject instances.
                    if (((PVDesignProject)CurrentProject).SystemLayout != null &&
                        ((PVDesignProject)CurrentProject).SystemLayout.Broadcast != null)
                        result = result || ((PVDesignProject)CurrentProject).SystemLayout.Broadcast.IsDrawingModified();
                    if (((PVDesignProject)CurrentProject).SystemElectric != null &&
                        ((PVDesignProject)CurrentProject).SystemElectric.Broadcast != null)
                        result = result || ((PVDesignProject)CurrentProject).SystemElectric.Broadcast.IsDrawingModified();
                }
            }

            return result;
        }

        #endregion

        #region [ Method ]

        /// <summary>
        /// Opens the electric component database dialog on the user database for a new component of
        /// the given type; the call blocks until the dialog closes.
        /// </summary>
        public void DialogElectricDB(Type eType)
        {
            DialogElectricComponentDb dlg = new DialogElectricComponentDb(this, DbUserDataPath, NewElectricComponentInstance(eType),
                    null, true, true, false);
            dlg.ShowDialog();
        }

        /// <summary>
        /// Ends the layout CAD process first, then the electric one. Any exception, such as a null
        /// layout or a project that is not a PVDesignProject, is discarded and skips the remaining
        /// step, so callers never see a failure.
        /// </summary>
        public void KillCADApps()
        {
            try
            {
                if (Project != null)
                {
                    ((PVDesignProject)Project).SystemLayout.KillProcess();
                    ((PVDesignProject)Project).SystemElectric.KillProcess();
                }
            }
            catch (Exception)
            {
            }
        }

        #endregion
    }
}
