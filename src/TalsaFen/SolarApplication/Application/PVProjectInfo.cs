/*
 * Holds a project file's identifying header: version strings, class names for the application,
 * project, solver and system, and the project name, code, customer and designer. It compares
 * version strings against that header. A preview class opens a project file only to load the
 * header. Its constructor attaches its open handler, calls Open, folds the result into one status
 * code and closes the file again, so Info, Status and the Is* flags are fixed at construction and
 * only read afterwards.
 */
using System;

namespace TalsaFen.SolarApplication.Application {
    public class PVProjectInfo : IO.Serializer {

        /// <summary>
        /// Every text field starts as an empty string, not null. An empty FileVersion makes
        /// int.Parse throw inside the version checks, which then return false.
        /// </summary>
        private string lFileVersion = "";
        
        public string FileVersion {
            get{return lFileVersion;}
            set{ lFileVersion = value;}
		}
            
        private string lApplicationVersion = "";
        
        public string ApplicationVersion {
            get{return lApplicationVersion;}
            set{ lApplicationVersion = value;}
		}
        
        private string lApplicationClass = "";
        
        public string ApplicationClass {
            get{return lApplicationClass;}
            set{ lApplicationClass = value;}
		}
        
        private string lProjectClass = "";
        
        public string ProjectClass {
            get{return lProjectClass;}
            set{ lProjectClass = value;}
		}
        
        private string lSolverClss = "";
        
        public string SolverClss {
            get{return lSolverClss;}
            set{ lSolverClss = value;}
		}
        
        private string lSystemClass = "";
        
        public string SystemClass {
            get{return lSystemClass;}
            set{ lSystemClass = value;}
		}

        private string lProjectName = "";
        
        public string ProjectName {
            get{return lProjectName;}
            set{ lProjectName = value;}
		}
            
        private string lProjectCode = "";
        
        public string ProjectCode {
            get{return lProjectCode;}
            set{ lProjectCode = value;}
		}
            
        private string lCustomerName = "";
        
        public string CustomerName {
            get{return lCustomerName;}
            set{ lCustomerName = value;}
		}
            
        private string lDesigner = "";
        
        public string Designer {
            get{return lDesigner;}
            set{ lDesigner = value;}
		}
            

        /// <summary>
        /// Returns true when redaderVersion is at least FileVersion, using only the first two
        /// dot-separated numbers: a higher major wins outright, and an equal major falls to the
        /// minor. Reader "2.3" against file "2.1" gives 3 &gt;= 1, true; "1.9" against "2.0" gives
        /// false; "3" against "2.1" gives true without reading a minor. A bad number, a missing
        /// minor when the majors match, or a null argument is caught and yields false. A third
        /// part, as in "2.1.5", is ignored.
        /// </summary>
        public bool CheckVersion(string redaderVersion) {
            bool ret = false;
            try {
                string[] redVersion = redaderVersion.Split(new char[] { '.' });
                string[] projVersion = FileVersion.Split(new char[] { '.' });
                // Gestisce la a major come forza maggiore
                if (int.Parse(redVersion[0]) > int.Parse(projVersion[0]))
                    ret = true;
                else if (int.Parse(redVersion[0]) == int.Parse(projVersion[0]))
                    ret = int.Parse(redVersion[1]) >= int.Parse(projVersion[1]);
            }
            catch (Exception) {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// Same comparison as CheckVersion, but strict on the minor, so it is true only when the
        /// reader version is newer: "2.2" against "2.1" is true, while "2.1" against "2.1" is
        /// false. Malformed input is caught and returns false.
        /// </summary>
        public static bool IsPreviousVersion(string redaderVersion, string projectVersion) {
            bool ret = false;
            try {
                string[] redVersion = redaderVersion.Split(new char[] { '.' });
                string[] projVersion = projectVersion.Split(new char[] { '.' });
                // Gestisce la a major come forza maggiore
                if (int.Parse(redVersion[0]) > int.Parse(projVersion[0]))
                    ret = true;
                else if (int.Parse(redVersion[0]) == int.Parse(projVersion[0]))
                    ret = int.Parse(redVersion[1]) > int.Parse(projVersion[1]);
            }
            catch (Exception) {
                ret = false;
            }
            return ret;
        }

        public bool IsPreviousVersion(string redaderVersion) { return IsPreviousVersion(redaderVersion, FileVersion); }

        /// <summary>
        /// Exact string match: only the literal values "1.0" and "1.1" are rejected. "1.00" or an
        /// empty FileVersion counts as supported.
        /// </summary>
        public bool IsSupportedVersion() { return (FileVersion != "1.0" && FileVersion != "1.1"); }

    }


    public class PVProjectInfoPreview : IO.FileProject {
        
        #region Properties
        private int lStatus;
        private bool solarWorkFormat;
        private PVProjectInfo lInfo = new PVProjectInfo();

        #endregion


        public PVProjectInfoPreview(string fileName) : base(PVProject.FILEPSWD) {
            // The handler is attached before Open is called, so ExecuteOpen can take part in this
            // one Open call and fill lInfo.
            base.OnOpenFile += new IO.FileProject.CustomExecuteCallback(this.ExecuteOpen);

            lStatus = Open(fileName);
            // A wrong password is reported as a plain invalid file, so readers of Status see a
            // single failure code for both cases.
            if (lStatus == PVProject.OPEN_EXEC_INVALID_PSWD)
                lStatus = PVProject.OPEN_EXEC_INVALID;
            // Only a successful open marks the file as this format, and every Is*Project and
            // IsSystem* flag below depends on it.
            solarWorkFormat = (lStatus == PVProject.OPEN_EXEC_SUCCESS ? true : false);
            // Close runs whatever the status, so the preview keeps no file open once construction
            // ends.
            Close();
        }

        public PVProjectInfo Info { get { return lInfo; } }

        public int Status { get { return lStatus; } }

        public bool IsSolarWorkFormat { get { return solarWorkFormat; } }

        /// <summary>
        /// Class names are compared as exact, case-sensitive strings. A header naming any other
        /// class leaves the matching flag false even after a successful open.
        /// </summary>
        public bool IsDesignProject { get { return (IsSolarWorkFormat && Info.ProjectClass == "PVDesignProject"); } }

        public bool IsSmartProject { get { return (IsSolarWorkFormat && Info.ProjectClass == "PVSmartProject"); } }

        public bool IsSystemGrid { get { return (IsSolarWorkFormat && Info.SystemClass == "PVSystemGrid"); } }

        public bool IsSystemStandalone { get { return (IsSolarWorkFormat && Info.SystemClass == "PVSystemStandalone"); } }

        public string FileVersion { get { return Info.FileVersion; } }

        //------------------------------------------------------
        // Apertura dal file.
        //------------------------------------------------------
        protected virtual void ExecuteOpen(string fileName, string workDirectory, ref int status) {
            try {
                // The header path is a plain concatenation of workDirectory and the constant name,
                // with no separator added. lInfo is passed by ref, so LoadInfo may replace the
                // instance that Info returns. A false result is reported as a format error; an
                // exception is reported as an invalid file.
                if (PVProject.LoadInfo(workDirectory + PVProject.FILE_PRJINFO, ref lInfo))
                    status = PVProject.OPEN_EXEC_SUCCESS;
                else
                    status = PVProject.OPEN_EXEC_FORMAT;
            }
            catch (Exception) {
                status = PVProject.OPEN_EXEC_INVALID;
            }
        }

    }
}
