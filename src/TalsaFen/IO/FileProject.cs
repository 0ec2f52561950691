/*
 * Keeps a project as a password-protected zip archive: opening extracts it into a fresh hidden
 * temporary working directory, and saving zips that directory back into a file. The project path,
 * the working directory and the loaded flag are state shared by every method, and New or Open must
 * succeed before SaveAs or Save can write anything. Callers hook events to work on the extracted
 * files after opening or before zipping, and to confirm overwriting an existing file. Most
 * outcomes are reported as integer status codes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using TalsaFen.Utilities;

// Class for project files management
namespace TalsaFen.IO
{
    [Serializable]
    public class FileProject
    {
        /// <summary>
        /// goOn starts false in SaveAs, so a handler must set it true to allow overwriting; with no
        /// handler attached, saving over an existing file is aborted.
        /// </summary>
        public delegate void NotifyFileCallback(string fileName, ref bool goOn);
        /// <summary>
        /// status starts as STATUS_OK; a handler that sets another value makes Open return it and
        /// leave the project unloaded, or makes SaveAs return it without zipping.
        /// </summary>
        public delegate void CustomExecuteCallback(string fileName, string workDir, ref int status);
        public event NotifyFileCallback OnSaveFileExist;
        public event CustomExecuteCallback OnOpenFile;
        public event CustomExecuteCallback OnSaveFile;

        /// <summary>
        /// Codes returned by New, Open, SaveAs and Save; only STATUS_OK means success.
        /// </summary>
        public const int STATUS_OK = 0;
        public const int STATUS_FILE_NOT_FOUND = 1;
        public const int STATUS_DECOMPRESSION_ERROR = 2;
        public const int STATUS_INITIALIZATION_ERROR = 3;
        public const int STATUS_ABORTED = 4;
        public const int STATUS_NO_PROJECT_OPENED = 5;
        public const int STATUS_COMPRESSION_ERROR = 6;
        public const int STATUS_EMPTY_PROJECT_NAME = 7;
        public const int STATUS_SAVE_ERROR = 8;
        public const int STATUS_OPEN_ERROR = 9;
        public const int STATUS_UNKNOW_FORMAT = 10;
        public const int STATUS_BADVERSION_ERROR = 11;
        private const String BASETMPDIR = "_CDWPRJ_";
        private const String EXTTMPDIR = ".DIR";
        private const String BACKUPEXT = ".~bck";

        /// <summary>
        /// Passed to ZipHelper both when extracting and when compressing, so a project must be
        /// reopened with the password it was saved with.
        /// </summary>
        private String Password = "";
        protected String ProjectFileName = "";
        /// <summary>
        /// An empty string means no working directory exists; otherwise the path ends with a
        /// directory separator.
        /// </summary>
        private String FBaseDirectory = "";
        private bool FUseBackup = false;
        protected bool projectLoaded = false;
        
        public FileProject(String pswd)
        {
            Init(pswd);
        }
        
        void Init(String pswd)
        {
            Password = pswd;
        }

        /// <summary>
        /// Deletes the working directory if the object is collected while a project is still
        /// loaded.
        /// </summary>
        ~FileProject()
        {
            if (projectLoaded)
                Close();
        }

        /// <summary>
        /// Tries numbered names under the system temp path and takes the first that does not exist;
        /// for example, if _CDWPRJ_0.DIR and _CDWPRJ_1.DIR exist, it creates _CDWPRJ_2.DIR.
        /// </summary>
        private String GetTempDirectory()
        {
            String ret = "";
            String tmpDir = "";

            try
            {
                tmpDir = System.IO.Path.GetTempPath();
            }
            catch (Exception)
            {
                // Falls back to a directory under the current directory if the temp path cannot be
                // read.
                tmpDir = "." + Path.DirectorySeparatorChar;
            }

            int i = 0;
            do
            {
                ret = tmpDir;
                ret += BASETMPDIR;
                ret += i.ToString() + EXTTMPDIR;
                i++;
            }
            while (Directory.Exists(ret));

            // The trailing separator lets callers append file names directly to the returned path.
            ret += Path.DirectorySeparatorChar;
            Directory.CreateDirectory(ret);
            File.SetAttributes(ret, FileAttributes.Hidden);
            return ret;
        }


        // Reset the project state and create a new working directory
        private bool Reset()
        {
            bool ret = false;
            // Clearing the name and the loaded flag first means any later failure leaves no
            // project loaded.
            ProjectFileName = "";
            projectLoaded = false;

            // Removes the previous working directory with all of its contents before a new one is
            // made.
            if (FBaseDirectory != "")
                Directory.Delete(FBaseDirectory, true);

            try
            {
                FBaseDirectory = GetTempDirectory();
                ret = true;
            }
            catch (Exception)
            {
                ret = false;
            }

            return ret;
        }
        
        // Close actual project freeing all resources used
        public virtual void Close()
        {
            if (FBaseDirectory != "")
            {
                try
                {
                    // If deletion throws, the fields are left as they were, so Loaded still
                    // reports true.
                    Directory.Delete(FBaseDirectory, true);
                    FBaseDirectory = "";
                    projectLoaded = false;
                }
                catch (Exception)
                {

                }
            }
        }

        //Do a backup before save if UseBackup is true
        public bool UseBackup
        {
            get
            {
                return FUseBackup;
            }
            set
            {
                FUseBackup = value;
            }
        }
        // Get project name
        public String Name
        {
            get
            {
                return ProjectFileName;
            }
        }
        // Get backup name
        public String BackupName
        {
            get
            {
                String ret = "";
                // For example, project.prj gives project.~bck in the same folder.
                if (ProjectFileName != "")
                    ret = Path.ChangeExtension(ProjectFileName, BACKUPEXT);

                return ret;
            }
        }
        // get the working directory
        public String WorkDirectory
        {
            get
            {
                return FBaseDirectory;
            }
        }
        // To create a new project
        public virtual int New()
        {
            int ret;

            // Starts with an empty working directory and no file name, so Save returns
            // STATUS_EMPTY_PROJECT_NAME until SaveAs has succeeded once.
            if (Reset())
            {
                {
                    ret = STATUS_OK;
                    projectLoaded = true;
                }
            }
            else
                ret = STATUS_INITIALIZATION_ERROR;

            return ret;
        }

        // To open a project file, returns a status code
        public virtual int Open(String FileName)
        {
            int ret;
            ZipHelper z = new ZipHelper();

            if (Reset())
            {
                {
                    if (File.Exists(FileName))
                    {
                        // The name is recorded before extraction, so Name still holds it if
                        // extraction fails.
                        ProjectFileName = FileName;
                        if (z.ExtractFilesFromZip(ProjectFileName, FBaseDirectory, Password))
                        {
                            int status = STATUS_OK;
                            if (OnOpenFile != null)
                            {
                                OnOpenFile(ProjectFileName, FBaseDirectory, ref status);
                            }
                            ret = status;
                            // The project counts as loaded only if the handler left the status at
                            // STATUS_OK.
                            projectLoaded = (status == STATUS_OK);
                        }
                        else
                            ret = STATUS_DECOMPRESSION_ERROR;
                    }
                    else
                        ret = STATUS_FILE_NOT_FOUND;
                }
            }
            else
                ret = STATUS_INITIALIZATION_ERROR;

            return ret;
        }


        // Save project to a compressed file with crypto
        public virtual int SaveAs(String FileName, bool checkOverwrite)
        {
            int ret = STATUS_OK;
            int status = STATUS_OK;
            ZipHelper z = new ZipHelper();
            bool goOn = false;

            if (projectLoaded)
            {

                // When checkOverwrite is false, no confirmation is asked and an existing file is
                // overwritten.
                if (File.Exists(FileName) && checkOverwrite)
                {
                    if (OnSaveFileExist != null)
                        OnSaveFileExist(FileName, ref goOn);
                }
                else
                    goOn = true;

                if (goOn)
                {
                    if (OnSaveFile != null)
                        OnSaveFile(FileName, FBaseDirectory, ref status);

                    if (status == STATUS_OK)
                    {
                        if (File.Exists(FileName))
                        {
                            try
                            {
                                // The old file is removed before zipping; if it cannot be removed,
                                // STATUS_SAVE_ERROR is returned and nothing is written.
                                File.Delete(FileName);
                            }
                            catch (Exception)
                            {
                                ret = STATUS_SAVE_ERROR;
                            }
                        }

                        if (ret == STATUS_OK)
                        {
                            if (z.AddFilesToZip(FileName, FBaseDirectory, "*.*", true, Password))
                            {
                                // The name changes only after compression succeeds, so later Save
                                // calls write to this file.
                                ProjectFileName = FileName;
                                ret = STATUS_OK;
                            }
                            else
                                ret = STATUS_COMPRESSION_ERROR;
                        }
                    }
                    else
                        ret = status;
                }
                else
                    ret = STATUS_ABORTED;
            }
            else
                ret = STATUS_NO_PROJECT_OPENED;

            return ret;
        }

        public virtual int SaveAs(String FileName)
        {
            // This overload always asks for confirmation before overwriting.
            return SaveAs(FileName, true);
        }

        // Save project
        public virtual int Save()
        {
            int ret;
            if (ProjectFileName != "")
            {
                // The copy is made before SaveAs deletes the file, and it replaces any earlier
                // backup.
                if (File.Exists(ProjectFileName) && UseBackup)
                {
                    String backupName = BackupName;
                    File.Copy(ProjectFileName, backupName, true);
                }

                // Overwrite confirmation is skipped because the target is the project's own file.
                ret = SaveAs(ProjectFileName, false);
            }
            else
                ret = STATUS_EMPTY_PROJECT_NAME;

            return ret;
        }
        // returns whether the project is loaded
        public bool Loaded { get { return projectLoaded; } }
    }
}
