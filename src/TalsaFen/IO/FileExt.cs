using System;
using System.Collections;
using System.IO;
using System.Reflection;

namespace TalsaFen.IO
{
    /// <summary>
    /// File helpers: folder names, text files and files embedded in an assembly.
    /// </summary>
    public static class FileExt
    {
        // Folder name ending with the separator, ready to have a file name appended.
        public static string CDirectory(this string dir)
        {
            if (dir.Length > 0 && dir[dir.Length - 1] != Path.DirectorySeparatorChar && dir[dir.Length - 1] != '\\')
                dir += Path.DirectorySeparatorChar;
            return dir;
        }

        // Reads the lines of a text file into list.
        public static bool LoadFromTxtFile(string fName, ArrayList list)
        {
            bool ret = false;
            try
            {
                list.AddRange(File.ReadAllLines(fName));
                ret = true;
            }
            catch (Exception)
            {
                ret = false;
            }
            return ret;
        }

        private static string ResourceName(Assembly assembly, string fileName)
        {
            foreach (string name in assembly.GetManifestResourceNames())
            {
                if (name.Equals(fileName, StringComparison.OrdinalIgnoreCase) ||
                    name.EndsWith("." + fileName, StringComparison.OrdinalIgnoreCase))
                    return name;
            }
            return null;
        }

        public static bool ExistsFileInAssembly(Assembly assembly, string fileName)
        {
            return ResourceName(assembly, fileName) != null;
        }

        // Writes the embedded file fileName of assembly to destFile.
        public static bool CopyFileFromAssembly(Assembly assembly, string fileName, string destFile)
        {
            bool ret = false;
            string name = ResourceName(assembly, fileName);
            if (name != null)
            {
                try
                {
                    using (Stream src = assembly.GetManifestResourceStream(name))
                    using (FileStream dst = new FileStream(destFile, FileMode.Create, FileAccess.Write))
                    {
                        src.CopyTo(dst);
                    }
                    ret = true;
                }
                catch (Exception)
                {
                    ret = false;
                }
            }
            return ret;
        }

        // The data hidden by the program are not decoded here: the decryption always fails.
        public static bool DecryptFile(string srcFile, string destFile, string pswd)
        {
            return false;
        }
    }
}
