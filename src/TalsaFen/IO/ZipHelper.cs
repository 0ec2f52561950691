using System;
using System.IO;
using Ionic.Zip;

namespace TalsaFen.IO
{
    /// <summary>
    /// Password protected zip archives (DotNetZip), used for the project files.
    /// </summary>
    public class ZipHelper
    {
        // Extracts every file of zipFile into dir; false if the archive can't be read or the password is wrong.
        public bool ExtractFilesFromZip(string zipFile, string dir, string pswd)
        {
            bool ret = false;
            try
            {
                using (ZipFile zip = ZipFile.Read(zipFile))
                {
                    if (!string.IsNullOrEmpty(pswd))
                        zip.Password = pswd;
                    zip.ExtractAll(dir, ExtractExistingFileAction.OverwriteSilently);
                }
                ret = true;
            }
            catch (Exception)
            {
                ret = false;
            }
            return ret;
        }

        // Puts the files of dir matching mask (and of its subfolders if recurse) into zipFile.
        public bool AddFilesToZip(string zipFile, string dir, string mask, bool recurse, string pswd)
        {
            bool ret = false;
            try
            {
                string root = Path.GetFullPath(dir).TrimEnd(Path.DirectorySeparatorChar);
                using (ZipFile zip = new ZipFile())
                {
                    if (!string.IsNullOrEmpty(pswd))
                        zip.Password = pswd;
                    foreach (string file in Directory.GetFiles(root, mask, recurse ? SearchOption.AllDirectories : SearchOption.TopDirectoryOnly))
                    {
                        string folder = Path.GetDirectoryName(file).Substring(root.Length).TrimStart(Path.DirectorySeparatorChar);
                        zip.AddFile(file, folder);
                    }
                    zip.Save(zipFile);
                }
                ret = true;
            }
            catch (Exception)
            {
                ret = false;
            }
            return ret;
        }
    }
}
