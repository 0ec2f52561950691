using System;
using System.Data;

using TalsaFen.Solar;
using TalsaFen.Solar.DataBase;

namespace TalsaFen.SolarApplication.Application
{
    /// <summary>
    /// Properties the user defines for a project (description, print tag, value), kept in the
    /// project file.
    /// </summary>
    public class UserProperties : DataSet
    {
        public const string FIELD_PROPTAG = "PropTag";
        public const string FIELD_PROPVALUE = "PropValue";

        public bool SaveToFile(string fileName)
        {
            try
            {
                WriteXml(fileName, XmlWriteMode.WriteSchema);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public bool LoadFromFile(string fileName)
        {
            try
            {
                Reset();
                ReadXml(fileName, XmlReadMode.ReadSchema);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The values by print tag, for the reports.
        /// </summary>
        public override string ToString()
        {
            PVDataFormatter formatter = new PVDataFormatter(this);
            if (Tables.Count > 0 && Tables[0].Columns.Contains(FIELD_PROPTAG) && Tables[0].Columns.Contains(FIELD_PROPVALUE))
            {
                foreach (DataRow row in Tables[0].Rows)
                {
                    if (row.RowState != DataRowState.Deleted)
                        formatter.Add(row[FIELD_PROPTAG].ToString(), row[FIELD_PROPVALUE].ToString());
                }
            }
            formatter.End();
            return formatter.ToString();
        }
    }

    /// <summary>
    /// The user properties of new projects, in the user database.
    /// </summary>
    public class UserPropertiesDB : DbUser
    {
        public UserPropertiesDB(string dbUsrFileName) : base(dbUsrFileName)
        {
        }

        /// <summary>
        /// Fills the data set with the table of user properties.
        /// </summary>
        public DataSet GetUserProperties(DataSet ds)
        {
            return QueryData(TAB_USERPROPERTIES, "*", null, "ID", false, ds);
        }

        /// <summary>
        /// Writes the table back in place of the stored one.
        /// </summary>
        public void UpdateUserProperties(DataTable tab)
        {
            DataTable rows = tab.Copy();
            rows.AcceptChanges();
            System.Collections.ArrayList notCopied = new System.Collections.ArrayList();
            notCopied.Add("ID");
            ClearTable(TAB_USERPROPERTIES);
            CopyTable(TAB_USERPROPERTIES, rows, notCopied);
        }
    }
}
