using System;
using System.Collections;
using System.Data.OleDb;

namespace TalsaFen.Solar.DataBase
{
    /// <summary>
    /// base class for all database clases
    /// </summary>
    public class DbSolarBase
    {
        // accepted column names
        public const string FIELD_ID = "ID";
        public const string FIELD_MANUFACTURER = "Manufacturer";
        public const string FIELD_MODEL = "Model";

        /// <summary>
        /// database source types: standard or user
        /// </summary>
        public enum DbSource : int
        {
            Standard = 0,
            User = 1,
        }; //End of enum DbSource

        // database connection objects
        protected OleDbConnection dbConnStd; // standard database
        protected OleDbConnection dbConnUsr; // user database
        private bool UseUsr; // use user database flag

        /// <summary>
        /// constructor creats database objects
        /// </summary>
        /// <param name="dbStdFileName">standard database filename (null = do not open standard database)</param>
        /// <param name="passwordStd">standard database access password</param>
        /// <param name="dbUsrFileName">user database filename (null = do not open user database)</param>
        /// <param name="passwordUsr">user database access password</param>
        /// <param name="useUsr">usr, if false user database is not used</param>
        /// <param name="exclusive">if true the standard database is opened exclusively</param>
        public DbSolarBase(string dbStdFileName, string passwordStd,
                           string dbUsrFileName, string passwordUsr,
                           bool useUsr, bool exclusive)
        {
            UseUsr = useUsr; // remember flag

            // create standard database object if required
            if (dbStdFileName != null && dbStdFileName.Trim().Length > 0)
                dbConnStd = Connect(dbStdFileName, passwordStd, exclusive);

            // create user database object if required
            if ((UseUsr == true) && (dbUsrFileName != null) && (dbUsrFileName.Trim().Length > 0))
                dbConnUsr = Connect(dbUsrFileName, passwordUsr, false);
        } //End of constructor

        /// <summary>
        /// destructor makes sure all database objects are closed
        /// </summary>
        ~DbSolarBase()
        {
            Close();
        } //End of destructor

        /// <summary>
        /// connects to a database file
        /// </summary>
        /// <param name="dbFileName">dbFile, database file name</param>
        /// <param name="dbPassword">dbPassword, database password</param>
        /// <param name="exclusive">if true the database is opened exclusively</param>
        /// <returns>
        /// OleDbConnection, database connection object
        /// </returns>
        private OleDbConnection Connect(string dbFileName, string dbPassword, bool exclusive)
        {
            string sq;
            OleDbConnection dbConnection = null;

            // make the connection string to the database
            // provier "Microsoft Jet 4.0 OLE DB Provider"
            sq = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";
            sq = sq + dbFileName; // database file name
            sq = sq + ";Persist Security Info=False";
            if (exclusive == true)
                sq = sq + ";Mode=Share Deny Read|Share Deny Write";
            if (dbPassword.Length > 0)  // add password if given
            {
                sq = sq + ";Jet OLEDB:Database Password=";
                sq = sq + dbPassword; // database password
            } //End if

            // open the database
            try
            {
                dbConnection = new OleDbConnection(sq);
                dbConnection.Open();
            } catch (Exception)
            {
                dbConnection = null;
            } //try ...catch

            return dbConnection;
        } //End of method Connect

        /// <summary>
        /// opens all databases
        /// </summary>
        public void Open()
        {
            if ((dbConnStd != null) && (dbConnStd.State == System.Data.ConnectionState.Closed))
                dbConnStd.Open(); // open standard database

            if ((dbConnUsr != null) && (dbConnUsr.State == System.Data.ConnectionState.Closed))
                dbConnUsr.Open(); // open user database
        } //End of method Open

        /// <summary>
        /// closes all databases
        /// </summary>
        public void Close()
        {
            if (IsStdOpen() == true)
                dbConnStd.Close(); // close standard database
            if (IsUsrOpen() == true)
                dbConnUsr.Close(); // close user database
        } //End of method Close

        /// <summary>
        /// checks if the standard database is open
        /// </summary>
        /// <returns>
        /// return, true if the database is open
        /// </returns>
        public bool IsStdOpen()
        {
            bool retVal = false;

            if ((dbConnStd != null) && (dbConnStd.State == System.Data.ConnectionState.Open))
                retVal = true;
            return retVal;
        } //End of method IsStdOpen

        /// <summary>
        /// checks if the user database is open
        /// </summary>
        /// <returns>
        /// bool, true if the database is open
        /// </returns>
        public bool IsUsrOpen()
        {
            bool retVal = false;

            if ((dbConnUsr != null) && (dbConnUsr.State == System.Data.ConnectionState.Open))
                retVal = true;
            return retVal;
        } //End of method IsUsrOpen

        /// <summary>
        /// checks if all databases are open
        /// </summary>
        /// <returns>
        /// return, true if both databases are open
        /// </returns>
        public bool IsOpen()
        {
            if (IsStdOpen() == true)
                if (UseUsr == false)
                    return true;
                else
                    return IsUsrOpen();
            else
                return false;
        } //End of method IsOpen

        /// <summary>
        /// gets a double value from database with error checking
        /// </summary>
        /// <param name="reader">database reader object</param>
        /// <param name="fieldName">database field name</param>
        /// <returns>
        /// double droped from database
        /// </returns>
        protected double GetSecureDouble(OleDbDataReader reader, string fieldName)
        {
            double retVal = 0;

            if ((reader != null) && (reader.IsClosed == false))
            {
                string str = reader.GetValue(reader.GetOrdinal(fieldName)).ToString().Trim();
                double.TryParse(str, out retVal);
            } //End of if
            return retVal;
        } //End of method GetSecureDouble

        /// <summary>
        /// gets an int value from database with error checking
        /// </summary>
        /// <param name="reader">database reader object</param>
        /// <param name="fieldName">database field name</param>
        /// <returns>
        /// int dropped from database
        /// </returns>
        protected int GetSecureInt(OleDbDataReader reader, string fieldName)
        {
            int retVal = 0;

            if ((reader != null) && (reader.IsClosed == false))
            {
                string str = reader.GetValue(reader.GetOrdinal(fieldName)).ToString().Trim();
                int.TryParse(str, out retVal);
            } //End of if
            return retVal;
        } //End of method GetSecureInt

        /// <summary>
        /// gets a string value from database with error checking
        /// </summary>
        /// <param name="reader">database reader object</param>
        /// <param name="fieldName">database field name</param>
        /// <returns>
        /// string string dropped from database
        /// </returns>
        protected string GetSecureString(OleDbDataReader reader, string fieldName)
        {
            string retVal = "";

            if ((reader != null) && (reader.IsClosed == false))
            {
                retVal = (String)reader.GetValue(reader.GetOrdinal(fieldName)).ToString().Trim();
            } //End of if
            return retVal;
        } //End of method GetSecureString

        /// <summary>
        /// creates an ArrayList with field contents 
        /// </summary>
        /// <param name="tableName">database table name</param>
        /// <param name="fieldName">database field name</param>
        /// <param name="filterSQL">filterSQL, selection SQL qury string</param>
        /// <param name="distinct">false = all products, true = excluding duplicates</param>
        /// <returns>
        /// ArrayList with the result of the query
        /// </returns>
        protected ArrayList QueryList(string tableName, string fieldName, string filterSQL, bool distinct)
        {
            ArrayList lst = new ArrayList();
            OleDbDataReader reader = null;
            string sq = null;

            try
            {
                bool rVal = false;

                // SQL qury string
                if (distinct == true)
                    sq = "SELECT DISTINCT ";
                else
                    sq = "SELECT ";
                sq = sq + fieldName + " FROM " + tableName;
                if ((filterSQL != null) && (filterSQL.Trim().Length > 0))
                    sq = sq + " WHERE (" + filterSQL + ")";

                if (distinct == false)
                    sq = sq + " ORDER BY (ID)";

                // query user database first
                if (IsUsrOpen() == true)
                {
                    OleDbCommand cm = new OleDbCommand(sq, dbConnUsr);
                    reader = cm.ExecuteReader();
                    rVal = reader.Read();
                    if (rVal == true)
                    {
                        do
                        {
                            lst.Add(reader.GetString(reader.GetOrdinal(fieldName)));
                        }
                        while (reader.Read());
                    }
                    reader.Close();
                } //End if

                // query the standard database
                if (IsStdOpen() == true)
                {
                    OleDbCommand cm = new OleDbCommand(sq, dbConnStd);
                    reader = cm.ExecuteReader();
                    rVal = reader.Read();
                    if (rVal == true)
                    {
                        do
                        {
                            lst.Add(reader.GetString(reader.GetOrdinal(fieldName)));
                        }
                        while (reader.Read());
                    }
                } //End if
            } //try
            catch (Exception)
            {
                lst.Clear();
            } // ... catch
            finally
            {
                if (reader != null)
                    reader.Close();
            } //End of try ... catch ... finally
            return lst;
        } //End of method QueryList

        /// <summary>
        /// generates a list of producer and product pairs
        /// </summary>
        /// <param name="producer">produccer name</param>
        /// <param name="tableName">database table name</param>
        /// <param name="FIELD_MANUFACTURER">manufacturer field name</param>
        /// <param name="FIELD_MODEL">model field name</param>
        /// <param name="addFields">comma separated additional sql retrieve list</param>
        /// <param name="filterSQL">sql search string expression</param>
        /// <returns>
        /// ArrayList of producer-label objects
        /// </returns>
        protected ArrayList Products(string producer, string tableName,
                                     string FIELD_MANUFACTURER, string FIELD_MODEL,
                                     string addFields, string filterSQL)
        {
            ArrayList lst = new ArrayList();
            OleDbDataReader reader = null;
            string sq = null;

            try
            {
                bool rVal = false;
                string extraFilter =
                    ((filterSQL != null) && (filterSQL.Trim().Length > 0)) ?
                    " AND (" + filterSQL + ")" : "";
                bool byProducer = (producer != null) && (producer.Trim().Length > 0);

                sq = "SELECT " + FIELD_MANUFACTURER + "," + FIELD_MODEL;
                if (addFields != null && addFields.Trim().Length > 0)
                    sq += "," + addFields;

                sq = sq + " FROM " + tableName;
                if (byProducer)
                    sq = sq + " WHERE (" + FIELD_MANUFACTURER + "=?" + extraFilter + ")";
                else if (extraFilter.Length > 0)
                    sq = sq + " WHERE (" + filterSQL + ")";

                // query user database first
                if (IsUsrOpen() == true)
                {
                    OleDbCommand cm = new OleDbCommand(sq, dbConnUsr);
                    if (byProducer)
                        cm.Parameters.AddWithValue("?", producer);
                    reader = cm.ExecuteReader();
                    rVal = reader.Read();
                    if (rVal == true)
                    {
                        do
                        {
                            ProductLabel pd = new ProductLabel();
                            pd.Producer = reader.GetString(reader.GetOrdinal(FIELD_MANUFACTURER));
                            pd.Model = reader.GetString(reader.GetOrdinal(FIELD_MODEL));
                            lst.Add(pd);
                        }
                        while (reader.Read());
                    }
                    reader.Close();
                } //End if

                // query the standard database
                if (IsStdOpen() == true)
                {
                    OleDbCommand cm = new OleDbCommand(sq, dbConnStd);
                    if (byProducer)
                        cm.Parameters.AddWithValue("?", producer);
                    reader = cm.ExecuteReader();
                    rVal = reader.Read();
                    if (rVal == true)
                    {
                        do
                        {
                            ProductLabel pd = new ProductLabel();
                            pd.Producer = reader.GetString(reader.GetOrdinal(FIELD_MANUFACTURER));
                            pd.Model = reader.GetString(reader.GetOrdinal(FIELD_MODEL));
                            lst.Add(pd);
                        }
                        while (reader.Read());
                    }
                } //End if
            } //try
            catch (Exception)
            {
                lst.Clear();
            } // ... catch
            finally
            {
                if (reader != null)
                    reader.Close();
            } //End of try ... catch ... finally
            return lst;
        } //End of method Products

        /// <summary>
        /// generates a list of producer and product pairs
        /// </summary>
        /// <param name="producer">produccer name</param>
        /// <returns>
        /// ArrayLis of producer-label objects
        /// </returns>
        public virtual ArrayList Products(string producer, string addFields, string filterSQL)
        {
            ArrayList lst = new ArrayList();            

            return lst;
        } //End of method Products
        public virtual ArrayList Products(string producer)
        {
            return Products(producer, null, null);
        } //End of method Products

        /// <summary>
        /// removes duplicates from a string list
        /// </summary>
        /// <param name="lst"></param>
        protected void Distinct(ArrayList lst)
        {
            try
            {
                for (int n = 0; n < lst.Count; n++)
                {
                    for (int m = n + 1; m < lst.Count; m++)
                    {
                        if (((string)lst[n]).Equals((string)lst[m], StringComparison.CurrentCultureIgnoreCase))
                        {
                            lst.RemoveAt(m);
                            m--;
                        } //End if
                    } //End for
                } //End for
            } //try
            catch (Exception)
            {
            } //try ... catch
        } //End of method Distinct

        /// <summary>
        /// adds new row into table
        /// </summary>
        /// <param name="tableName">database table name</param>
        /// <param name="fieldName">database field name</param>
        /// <param name="values">table values separated by coma</param>
        /// <returns>
        /// true, if succeeds, false otherwise
        /// </returns>
        protected bool Insert(string tableName, string fieldName, string values)
        {
            OleDbCommand cm = null;
            string sq;
            bool retVal = false;

            try
            {
                int n;

                // SQL query string
                sq = "INSERT INTO " + tableName + " (" + fieldName + ") VALUES (" + values + ")";

                // update data
                cm = new OleDbCommand(sq, dbConnUsr);
                n = cm.ExecuteNonQuery();
                if (n == 1)
                    retVal = true;
            }
            catch (Exception)
            {
                retVal = false;
            }
            return retVal;
        } //End of method Insert

        /// <summary>
        /// changes row data in the dabase
        /// </summary>
        /// <param name="tableName">database table name</param>
        /// <param name="filterSQL">filterSQL, sql id query filter expression</param>
        /// <param name="assignList">ArrayList of assignment expressions as string</param>
        /// <param name="src">database source type</param>
        /// <returns>
        /// true, if succeeds, false otherwise
        /// </returns>
        protected bool Update(string tableName, string filterSQL,
                              ArrayList assignList, DbSource src)
        {
            OleDbCommand cm = null;
            string sq;
            bool retVal = false;

            try
            {
                if (assignList.Count > 0)
                {
                    int n;

                    // SQL query string
                    sq = "UPDATE " + tableName + " SET ";
                    for (n = 0; n < assignList.Count - 1; n++)
                        sq = sq + (string)assignList[n] + ",";
                    sq = sq + (string)assignList[n];
                    sq = sq + " WHERE (" + filterSQL + ")";

                    // update data
                    cm = new OleDbCommand(sq,
                                            (src == DbSource.Standard) ? dbConnStd : dbConnUsr);

                    n = cm.ExecuteNonQuery();
                    if (n == 1)
                        retVal = true;
                }
            }
            catch (Exception)
            {
                retVal = false;
            }
            return retVal;
        } //End of method Update

        /// <summary>
        /// checks if a row with the given ID exists
        /// </summary>
        /// <param name="ID">index of the table row</param>
        /// <param name="tableName">database table name</param>
        /// <param name="src">database source type</param>
        /// <returns>
        /// true if found, false otherwise
        /// </returns>
        protected bool Find(int ID, string tableName, DbSource src)
        {
            string sq;
            OleDbDataReader reader = null;
            bool retVal = false;

            try
            {
                sq = "SELECT * FROM " + tableName +
                     " WHERE (ID=" + ID + ")";
                OleDbCommand cm = new OleDbCommand(sq,
                                            (src == DbSource.Standard) ? dbConnStd : dbConnUsr);
                reader = cm.ExecuteReader();
                retVal = reader.Read();
            } //try
            catch (Exception)
            {
                retVal = false;
            } //... catch
            finally
            {
                if (reader != null)
                    reader.Close();
            } //End of try ... ctach ... finally

            return retVal;
        } //End of method Find

        /// <summary>
        /// Tries to locate a record with the given manufacturer and model
        /// </summary>
        /// <param name="product">equipment manufacturer and model</param>
        /// <param name="tableName">database table name</param>
        /// <returns>true if found, false otherwise</returns>
        protected bool Find(ProductLabel product, string tableName)
        {
            string filterSQL =
                FIELD_MANUFACTURER + " = '" +
                product.Producer.Replace("'", "''") + "' AND " +
                FIELD_MODEL + " = '" +
                product.Model.Replace("'", "''") + "'";

            // execute query and retrieve data
            ArrayList q = QueryList(tableName, FIELD_MANUFACTURER, filterSQL, true);

            return (q.Count == 0) ? false : true;
        } //End of method Find

        /// <summary>
        /// removes row from the dabase
        /// </summary>
        /// <param name="tableName">database table name</param>
        /// <param name="filterSQL">filterSQL, sql id query filter expression</param>
        /// <param name="src">database source type</param>
        /// <returns>
        /// true if succeeds, false otherwise
        /// </returns>
        protected bool Remove(string tableName, string filterSQL, DbSource src)
        {
            string sq;
            bool retVal = false;

            try
            {
                // SQL query string
                sq = "DELETE * FROM " + tableName +
                    " WHERE (" + filterSQL + ")";

                OleDbCommand cm = new OleDbCommand(sq,
                                      (src == DbSource.Standard) ? dbConnStd : dbConnUsr);

                retVal = (cm.ExecuteNonQuery() > 0) ? true : false;
            }
            catch (Exception)
            {
                retVal = false;
            }

            return retVal;
        } //End of method Remove
    } //End of class DbSolarBase
} //End of namespce TalsaFen.Solar.Database
