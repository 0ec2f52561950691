/*
 * Copies an encrypted file embedded in an assembly to a temporary file, then decrypts it with a
 * password into a second temporary file. It returns that file's path, or null when the resource is
 * missing, the copy fails or decryption fails.
 */
using System.IO;
using System.Reflection;
using TalsaFen.IO;
using TalsaFen.Solar;

namespace TalsaFen.SolarApplication.Application
{
	public class ExtractCryptedDB
	{
		Assembly assembly;
		bool temporaryNames;

		public ExtractCryptedDB(Assembly a, bool t)
		{
			assembly = a;
			temporaryNames = t;
		}

		public string Extract(string srcFile, string pswd, string destDir)
		{
			string tf = null;

			if (destDir == null)
				destDir = System.IO.Path.GetTempPath();

			// check srcFile exists
			if (FileExt.ExistsFileInAssembly(assembly, srcFile))
			{
				// On success this temporary file is left for the caller to delete.
				string file = System.IO.Path.GetTempFileName();

				// EXTRACT file
				string tfile = System.IO.Path.GetTempFileName();

				if (FileExt.CopyFileFromAssembly(assembly, srcFile, tfile))
				{
					// DECRYPT file
					if (FileExt.DecryptFile(tfile, file, pswd))
					{
						tf = file;
					}
					else
						System.IO.File.Delete(file);

					System.IO.File.Delete(tfile);
				}
			}

			return tf;
		}
	}
}
