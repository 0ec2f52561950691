/*
 * Keeps the list of recently opened project files in a table of the user database, using the Find,
 * Remove, Insert and QueryList helpers inherited from DbUser. Adding a project deletes any row
 * with the same file name before inserting a fresh one, so a reopened project gets a new ID. The
 * Recent methods each read one column, ordered by ID.
 */
using System;
using System.Collections;
using System.IO;
using TalsaFen.Windows;
using TalsaFen.Solar;
using TalsaFen.Solar.DataBase;

namespace TalsaFen.SolarApplication.Application
{
	/// <summary>
	/// MostRecent management class
	/// </summary>
	public class MostRecent : DbUser
	{
		const int MAX_LISTLEN = 50;
		const string DBTABLE_MOSTREC				= "MostRecentProject";
		// field name 
		const string FIELD_MOSTREC_ID				= "ID";
		const string FIELD_MOSTREC_PRJNAME			= "ProjectFileName";
		const string FIELD_MOSTREC_CREATIONDATE		= "CreationDate";
		const string FIELD_MOSTREC_LASTUPDATE		= "LastUpdate";
		const string FIELD_MOSTREC_DESCRIPTION		= "Description";
		const string FIELD_MOSTREC_CODE				= "Code";

        #region Init, Load, Save
        public MostRecent(string dbUsrFileName) : base(dbUsrFileName)
        {
        }
        #endregion

        #region MostRecent operation
        public bool AddMostRecent(PVProject project)
		{
			string fName = project.Name;
			DateTime dt = DateTime.Now;
			DateTime dt2 = DateTime.Now;
			bool ok = true;
			bool result = false;;

			// check that the file name is not the recover file
			if (System.IO.Path.GetFileName(fName) == PVApplication.RECOVERYFILE)
				return false;

			// find and remove mostrecent already present
			string where = FIELD_MOSTREC_PRJNAME + "='" + fName.Replace("'", "''") + "'";
			// Single quotes in the file name are doubled so the name stays one SQL string literal.
			// If the removal fails, nothing is inserted and the method returns false.
			if (Find(DBTABLE_MOSTREC, where))
				ok = Remove(DBTABLE_MOSTREC, where);
			// add new mostrecent
			if( ok)
			{
				// see if filename exists
				if( File.Exists(fName) ) {
					// When the project file is on disk its creation and last write times are
					// stored; otherwise both default to the current time.
					dt2 = File.GetCreationTime(fName);
					dt 	= File.GetLastWriteTime(fName);
				}
				// set insert fields and values
				string fields  = FIELD_MOSTREC_PRJNAME + ", " +
								 FIELD_MOSTREC_CREATIONDATE + ", " +
								 FIELD_MOSTREC_LASTUPDATE + ", " +
								 FIELD_MOSTREC_DESCRIPTION + ", " +
								 FIELD_MOSTREC_CODE;
				// Dates are stored as their ToString text in the current culture, and every text
				// value has its quotes doubled like the file name.
				string values  = "'" + 
					fName.Replace("'", "''") +	"','" +
					dt2.ToLocalTime().ToString() +	"','" +
					dt.ToLocalTime().ToString() +		"','" +
					project.Properties.ProjectName.Replace("'","''")   + "','" +
					project.Properties.ProjectCode.Replace("'","''")	+ "'";
				result = Insert(DBTABLE_MOSTREC, fields, values);
			}
			return result;
		}

		public bool RemoveMostRecent(string fName)
		{
			string where = FIELD_MOSTREC_PRJNAME + "='" + (fName ?? "").Replace("'", "''") + "'";
			return Remove(DBTABLE_MOSTREC, where);
		}
		
		/// <summary>
		/// Checks the last nLast entries of the file-name list, walking back from its end; with 10
		/// entries and nLast 3 it looks at indices 9, 8 and 7. A missing file is removed only after
		/// the user confirms, and the result is that of the last removal tried, or false if none
		/// was.
		/// </summary>
		public bool CheckMostRecent(int nLast)
		{
			bool ok = false;
			ArrayList mostRecList = RecentProjectFileName();
			int nUpTo = Math.Min(mostRecList.Count, nLast);
			if (nUpTo > 0) {
				for (int i = 0; i < nUpTo; i++) {
					string fName = (string)(mostRecList[mostRecList.Count - i - 1]);
					if (!File.Exists(fName))
						if (MessageWin.Confirm(Messages.QUESTION_MostRecentNotFound, fName)) {
							ok = RemoveMostRecent(fName);
						}
				}
			}
			return ok;
		}

		public ArrayList RecentProjectFileName()
		{
			return QueryList(DBTABLE_MOSTREC, 
							 FIELD_MOSTREC_PRJNAME, 
							 null, 
							 FIELD_MOSTREC_ID, 
							 false);
		}

		public ArrayList RecentDescription()
		{
			return QueryList(DBTABLE_MOSTREC, 
							 FIELD_MOSTREC_DESCRIPTION, 
							 null, 
							 FIELD_MOSTREC_ID, 
							 false);
		}

		public ArrayList RecentLastModified()
		{
			return QueryList(DBTABLE_MOSTREC, 
							 FIELD_MOSTREC_LASTUPDATE, 
							 null, 
							 FIELD_MOSTREC_ID, 
							 false);
		}
		#endregion
	}
}
