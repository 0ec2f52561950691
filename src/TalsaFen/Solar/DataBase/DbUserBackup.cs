/*
 * Puts a copy of the database file named by DbUserName into the project container that the
 * FileProject base manages. Saving copies it into the work directory as DbUserBackup.db; opening
 * copies it back over the live file and runs DBUserUpdate.AllUpdate on it. Results are returned
 * through the ref status argument.
 */
using System;
using TalsaFen.IO;

namespace TalsaFen.Solar.DataBase
{
	public class DbUserBackup : FileProject
	{
		const string Pswd = "<BACKUP_PASSWORD>";
		
		static string FILE_DBUSERBACKUP = "DbUserBackup.db";
		string DbUserName;

		public DbUserBackup(string dbUsrName) : base(Pswd)
		{
			DbUserName = dbUsrName;
			projectLoaded = true;

			base.OnOpenFile += new CustomExecuteCallback(ExecuteOpen);
			base.OnSaveFile += new CustomExecuteCallback(ExecuteSave);
			base.UseBackup = false;

			New();
		}

		private void ExecuteSave(string fileName, string workDirectory, ref int status)
		{
			if(System.IO.File.Exists(DbUserName))
			{
				try
				{
					// This copy does not overwrite, so a DbUserBackup.db already in the work
					// directory makes it throw and also yields 8.
					System.IO.File.Copy(DbUserName, 
						workDirectory + FILE_DBUSERBACKUP);
					status = 0; // OK
				}
				catch(Exception)
				{
					status = 8; // NO_FTZ_FILE
				}
			}
			else
			{
				status = 8; // NO_FTZ_FILE
			}
		}


		private void ExecuteOpen(string fileName, string workDirectory, ref int status)
		{
            DBUserUpdate d = null;
            try
			{
				// This copy overwrites the live file. A failure in the copy, in building the
				// updater or in AllUpdate gives 9, and the finally block closes the updater even
				// when AllUpdate throws.
				System.IO.File.Copy(workDirectory + FILE_DBUSERBACKUP, DbUserName, true);

                d = new DBUserUpdate(DbUserName);
                status = (d.AllUpdate()) ? 0 : 9;
			}
			catch(Exception)
			{
				status = 9; // GENERIC_ERROR
			}
            finally
            {
                if (d != null)
                {
                    d.Close();
                }
            }
		}
	}
}
