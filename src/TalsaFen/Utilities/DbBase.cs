namespace TalsaFen.Utilities
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.OleDb;
    using System.IO;
    using System.Text;
    using System.Xml;

    /// <summary>
    /// Classe generica di controllo accessi tabelle (master)
    /// </summary>
    public class DbBase
    {
        //========= CLASS =========
        //------------------------
        //========= CLASS =========

        protected OleDbConnection dbConn;
        private string dbPassword = "";

        /// <summary>
        /// Costruttore di istanza
        /// </summary>
        /// <param name="dbFileName">file db</param>
        /// <param name="password">password db</param>
        public DbBase(string dbFileName, string password)
        {
            this.dbPassword = password;
            this.Connect(dbFileName);
        }

        /// <summary>
        /// Distruttore di istanza
        /// </summary>
        ~DbBase()
        {
            Close();
        }

        public OleDbConnection DbConnection
        {
            
            get
            {
                return this.dbConn;
            }
        }

        //========= FUNCTION =========
        //----------------------------
        //========= FUNCTION =========
        /// <summary>
        /// Connessione file
        /// </summary>
        /// <param name="dbFileName">nome file</param>
        private void Connect(string dbFileName)
        {
            // costruzione stringa di connessione
            string strConnessione = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";
            strConnessione += dbFileName;
            strConnessione += ";Persist Security Info=False";
            if (this.dbPassword.Length > 0) // file protetto
            {
                strConnessione += ";Jet OLEDB:Database Password="; // parola chiave della protezione
                strConnessione += this.dbPassword;  // password del file
            }

            try
            {
                // connessione
                this.dbConn = new OleDbConnection(strConnessione);
                this.dbConn.Open();
            }
            catch (Exception)
            { }
        }


        public virtual void Open()
        {
            if (this.dbConn != null)
            {
                if (this.dbConn.State == System.Data.ConnectionState.Closed)
                {
                    // non ancora aperto
                    this.dbConn.Open();
                }
            }
        }


        public virtual void Close()
        {
            if (this.dbConn != null)
            {
                if (this.dbConn.State == System.Data.ConnectionState.Open)
                {
                    // connessione aperta 
                    this.dbConn.Close();
                }
            }
        }

        public bool IsOpen()
        {
            bool bResult = false;
            if (this.dbConn != null)
            {
                if (this.dbConn.State == System.Data.ConnectionState.Open)
                {
                    // connessione aperta 
                    bResult = true;
                }
            }
            return bResult;
        }

        /// <summary>
        /// lettura sicura campo double
        /// </summary>
        /// <param name="reader">istanza dati letti</param>
        /// <param name="fieldName">nome campo da leggere</param>
        /// <returns>valore del campo</returns>
        static public double GetSecureDouble(OleDbDataReader reader, string fieldName)
        {
            double result = 0;  // valore di default se lettura non andata a buon fine

            if (reader != null && !reader.IsClosed)
            {
                if (!reader.IsDBNull(reader.GetOrdinal(fieldName)))  // null non restituiva valore
                { // get del valore
                    string val = reader.GetValue(reader.GetOrdinal(fieldName)).ToString().Trim();   // lettura campo
                    double.TryParse(val, out result);  // parse
                }
            }
            return result;
        }

        /// <summary>
        /// lettura sicura campo int
        /// </summary>
        /// <param name="reader">istanza dati letti</param>
        /// <param name="fieldName">nome campo da leggere</param>
        /// <returns>valore del campo</returns>
        static public int GetSecureInt(OleDbDataReader reader, string fieldName)
        {
            int result = 0;  // valore di default se lettura non andata a buon fine

            if (reader != null && !reader.IsClosed)
            {
                if (!reader.IsDBNull(reader.GetOrdinal(fieldName)))  // null non restituiva valore
                { // get del valore
                    string val = reader.GetValue(reader.GetOrdinal(fieldName)).ToString().Trim();   // lettura campo
                    int.TryParse(val, out result);  // parse
                }
            }
            return result;
        }

        /// <summary>
        /// lettura sicura campo bool
        /// </summary>
        /// <param name="reader">istanza dati letti</param>
        /// <param name="fieldName">nome campo da leggere</param>
        /// <returns>valore del campo</returns>
        static public bool GetSecureBool(OleDbDataReader reader, string fieldName)
        {
            bool result = false;  // valore di default se lettura non andata a buon fine

            if (reader != null && !reader.IsClosed)
            {
                if (!reader.IsDBNull(reader.GetOrdinal(fieldName)))  // null non restituiva valore
                { // get del valore
                    string val = reader.GetValue(reader.GetOrdinal(fieldName)).ToString().Trim();   // lettura campo
                    bool.TryParse(val, out result);  // parse
                }
            }
            return result;
        }

        /// <summary>
        /// lettura sicura campo byte
        /// </summary>
        /// <param name="reader">istanza dati letti</param>
        /// <param name="fieldName">nome campo da leggere</param>
        /// <returns>valore del campo</returns>
        static public byte GetSecureByte(OleDbDataReader reader, string fieldName)
        {
            byte result = 0;  // valore di default se lettura non andata a buon fine

            if (reader != null && !reader.IsClosed)
            {
                if (!reader.IsDBNull(reader.GetOrdinal(fieldName)))  // null non restituiva valore
                { // get del valore
                    string val = reader.GetValue(reader.GetOrdinal(fieldName)).ToString().Trim();   // lettura campo
                    byte.TryParse(val, out result);  // parse
                }
            }
            return result;
        }

        /// <summary>
        /// lettura sicura campo enum
        /// </summary>
        /// <param name="reader">istanza dati letti</param>
        /// <param name="fieldName">nome campo da leggere</param>
        /// <param name="enumType">tipo enum</param>
        /// <returns>valore del campo</returns>
        static public object GetSecureEnum(OleDbDataReader reader, string fieldName, Type enumType)
        {
            object result = null;  // valore di default se lettura non andata a buon fine

            if (reader != null && !reader.IsClosed)
            {
                if (!reader.IsDBNull(reader.GetOrdinal(fieldName)))  // null non restituiva valore
                { // get del valore
                    string enumVal = reader.GetValue(reader.GetOrdinal(fieldName)).ToString().Trim();   // lettura campo
                    try
                    {
                        result = Enum.Parse(enumType, enumVal);
                    }
                    catch (Exception)
                    { }
                }
            }
            return result;
        }

        /// <summary>
        /// lettura sicura campo data
        /// </summary>
        /// <param name="reader">istanza dati letti</param>
        /// <param name="fieldName">nome campo da leggere</param>
        /// <returns>valore del campo</returns>
        static public DateTime GetSecureDateTime(OleDbDataReader reader, string fieldName)
        {
            DateTime result = DateTime.Now;  // valore di default se lettura non andata a buon fine

            if (reader != null && !reader.IsClosed)
            {
                if (!reader.IsDBNull(reader.GetOrdinal(fieldName)))  // null non restituiva valore
                { // get del valore
                    result = reader.GetDateTime(reader.GetOrdinal(fieldName));  // lettura campo
                }
            }
            return result;
        }

        /// <summary>
        /// lettura sicura campo stringa
        /// </summary>
        /// <param name="reader">istanza dati letti</param>
        /// <param name="fieldName">nome campo da leggere</param>
        /// <returns>valore del campo</returns>
        static public string GetSecureString(OleDbDataReader reader, string fieldName)
        {
            string result = "";  // valore di default se lettura non andata a buon fine

            if (reader != null && !reader.IsClosed)
            {
                if (!reader.IsDBNull(reader.GetOrdinal(fieldName)))  // null non restituiva valore
                {
                    result = reader.GetString(reader.GetOrdinal(fieldName)).Trim(); // get del valore
                }
            }
            return result;
        }


        /// <summary>
        /// Scansione file db
        /// </summary>
        /// <param name="tableName">nome tabella</param>
        /// <param name="fieldName">nome campo</param>
        /// <param name="filterSQL">filtro su tabella</param>
        /// <param name="fieldOrder">campo di ordinamento</param>
        /// <param name="distinct">con flag di distinzione</param>
        /// <param name="onScan">delegate di scansione</param>
        /// <param name="data">dati associati allo scan come params</param>
        /// <returns></returns>
        public bool Scan(string tableName, string fieldName, string filterSQL, string fieldOrder, bool distinct,
                         NotifyDBScanCallback onScan, Object data)
        {
            string strSQL;
            OleDbDataReader reader = null;
            bool bResult = false;

            try
            {
                if (this.IsOpen())  // se è aperta la connessione
                {   // prepara la query
                    if (!string.IsNullOrWhiteSpace(tableName))
                    {
                        string fields = fieldName.IndexOf(" ") >= 0 ? $"[{fieldName}]" : fieldName;
                        string orders = fieldOrder != null && fieldOrder.IndexOf(" ") >= 0 ? $"[{fieldOrder}]" : fieldOrder;

                        strSQL = distinct ? "SELECT DISTINCT " : "SELECT ";
                        strSQL += fields + " FROM " + tableName;

                        if (filterSQL != null && filterSQL.Trim().Length > 0)
                        {
                            strSQL = strSQL + " WHERE (" + filterSQL + ")";
                        }
                        if (fieldOrder != null && fieldOrder.Trim().Length > 0)
                        {
                            strSQL = strSQL + " ORDER BY (" + orders + ")";
                        }
                        // comando
                        OleDbCommand command = new OleDbCommand(strSQL, this.dbConn);
                        // esecuzione e lettura
                        reader = command.ExecuteReader();
                        reader.Read();
                        // lettura dei campi e per ogni lettura richiama il delegate
                        if (reader != null && reader.HasRows)
                        {
                            do
                            {
                                if (onScan != null)
                                {
                                    onScan(reader, data);
                                }
                            } while (reader.Read());
                        }
                        bResult = true;
                    }
                }
            }
            finally
            {
                if (reader != null) reader.Close();
            }
            return bResult;  // operazione corretta
        }

        /// <summary>
        /// query su tabella
        /// </summary>
        /// <param name="tableName">nome tabella</param>
        /// <param name="fieldName">nome campo</param>
        /// <param name="filterSQL">filtro su tabella</param>
        /// <param name="fieldOrder">campo di ordinamento</param>
        /// <param name="distinct">con flag di distinzione</param>
        /// <param name="lstToAdd">lista su cui aggiungere gli elementi</param>
        /// <returns>lista dei campi query</returns>
        public virtual ArrayList QueryList(string tableName, string fieldName, string filterSQL, string fieldOrder, bool distinct, ArrayList lstToAdd)
        {
            string strSQL;
            OleDbDataReader reader = null;
            ArrayList result = (lstToAdd == null ? new ArrayList() : lstToAdd);
            try
            {
                if (this.IsOpen())  // se è aperta la connessione
                {   // prepara la query
                    if (!string.IsNullOrWhiteSpace(tableName))
                    {
                        string fields = fieldName.IndexOf(" ") >= 0 ? $"[{fieldName}]" : fieldName;
                        string orders = fieldOrder != null && fieldOrder.IndexOf(" ") >= 0 ? $"[{fieldOrder}]" : fieldOrder;
                        strSQL = distinct ? "SELECT DISTINCT " : "SELECT ";
                        strSQL += fields + " FROM " + tableName;

                        if (filterSQL != null && filterSQL.Trim().Length > 0)
                        {
                            strSQL = strSQL + " WHERE (" + filterSQL + ")";
                        }
                        if (fieldOrder != null && fieldOrder.Trim().Length > 0)
                        {
                            strSQL = strSQL + " ORDER BY (" + orders + ")";
                        }
                        // comando
                        OleDbCommand command = new OleDbCommand(strSQL, this.dbConn);
                        // esecuzione e lettura
                        reader = command.ExecuteReader();
                        reader.Read();
                        // lettura dei campi e inserimento nella lista
                        if (reader != null && reader.HasRows)
                        {
                            do
                            {
                                int fNdx = reader.GetOrdinal(fieldName);
                                Type fType = reader.GetFieldType(reader.GetOrdinal(fieldName));
                                if (!reader.IsDBNull(fNdx))  // null non aggiunge elemento
                                {
                                    if (fType.Name == typeof(string).Name)
                                    {
                                        result.Add(reader.GetString(fNdx).Trim());
                                    }
                                    else
                                    {
                                        if (fType.Name == typeof(DateTime).Name)
                                        {
                                            result.Add(reader.GetDateTime(fNdx));
                                        }
                                        else
                                        {
                                            if (fType.Name == typeof(double).Name)
                                            {
                                                result.Add(reader.GetDouble(fNdx));
                                            }
                                            else
                                            {
                                                if (fType.Name == typeof(float).Name)
                                                {
                                                    result.Add(reader.GetFloat(fNdx));
                                                }
                                                else
                                                {
                                                    if (fType.Name == typeof(int).Name)
                                                    {
                                                        result.Add(reader.GetInt32(fNdx));
                                                    }
                                                    else
                                                    {
                                                        if (fType.Name == typeof(short).Name)
                                                        {
                                                            result.Add(reader.GetInt16(fNdx));
                                                        }
                                                        else
                                                        {
                                                            if (fType.Name == typeof(bool).Name)
                                                            {
                                                                result.Add(reader.GetBoolean(fNdx));
                                                            }
                                                            else
                                                            {
                                                                if (fType.Name == typeof(byte[]).Name)
                                                                {// BLOB di bit
                                                                    object valbit = reader[fieldName];

                                                                    if (valbit.Equals(DBNull.Value)) // empty string when value is DBNull
                                                                        result.Add(null);
                                                                    else
                                                                        result.Add(((byte[])valbit));
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    result.Add("");
                                }
                            } while (reader.Read());
                        }
                    }
                }
            }
            catch (Exception)
            {
                result.Clear();
            }
            finally
            {
                if (reader != null) reader.Close();
            }
            return result;  // operazione corretta
        }

        /// <summary>
        /// query su tabella
        /// </summary>
        /// <param name="tableName">nome tabella</param>
        /// <param name="fieldName">nome campo</param>
        /// <param name="filterSQL">filtro su tabella</param>
        /// <param name="fieldOrder">campo di ordinamento</param>
        /// <param name="distinct">con flag di distinzione</param>
        /// <returns>lista dei campi query</returns>
        public ArrayList QueryList(string tableName, string fieldName, string filterSQL, string fieldOrder,
                                   bool distinct)
        {
            return this.QueryList(tableName, fieldName, filterSQL, fieldOrder, distinct, null);
        }

        /// <summary>
        /// query su tabella
        /// </summary>
        /// <param name="tableName">nome tabella</param>
        /// <param name="fieldName">nome campo</param>
        /// <param name="filterSQL">filtro su tabella</param>
        /// <param name="fieldOrder">campo di ordinamento</param>
        /// <param name="distinct">con flag di distinzione</param>
        /// <param name="datasetToAdd">dataset su cui aggiungere gli elementi</param>
        /// <returns>dataset dei campi query</returns>
        public DataSet QueryData(string tableName, string fieldName, string filterSQL, string fieldOrder, bool distinct, DataSet datasetToAdd)
        {
            string strSQL;
            DataSet DSet = (datasetToAdd == null ? new DataSet() : datasetToAdd);
            OleDbDataAdapter DA = new OleDbDataAdapter();
            try
            {
                if (this.IsOpen())  // se è aperta la connessione
                {   // prepara la query
                    if (!string.IsNullOrWhiteSpace(tableName))
                    {
                        string fields = fieldName.IndexOf(" ") >= 0 ? $"[{fieldName}]" : fieldName;
                        string orders = fieldOrder != null && fieldOrder.IndexOf(" ") >= 0 ? $"[{fieldOrder}]" : fieldOrder;
                        fields = fieldName     ; // rollback a prima della modifica x evitare
                        orders = fieldOrder    ; // le parentesi quadre nella query al db
                        strSQL = distinct ? "SELECT DISTINCT " : "SELECT ";
                        strSQL += fields + " FROM " + tableName;

                        if (filterSQL != null && filterSQL.Trim().Length > 0)
                        {
                            strSQL = strSQL + " WHERE (" + filterSQL + ")";
                        }
                        if (fieldOrder != null && fieldOrder.Trim().Length > 0)
                        {
                            strSQL = strSQL + " ORDER BY (" + orders + ")";
                        }
                        // comando
                        OleDbCommand command = new OleDbCommand(strSQL, this.dbConn);
                        DA.SelectCommand = command;
                        DA.Fill(DSet);
                    }
                }
            }
            catch (Exception)
            {
                DSet.Clear();
            }
            return DSet;  // operazione corretta
        }

        /// <summary>
        /// query su tabella
        /// </summary>
        /// <param name="tableName">nome tabella</param>
        /// <param name="fieldName">nome campo</param>
        /// <param name="filterSQL">filtro su tabella</param>
        /// <param name="fieldOrder">campo di ordinamento</param>
        /// <param name="distinct">con flag di distinzione</param>
        /// <returns>lista dei campi query</returns>
        public DataSet QueryData(string tableName, string fieldName, string filterSQL, string fieldOrder,
                                   bool distinct)
        {
            return this.QueryData(tableName, fieldName, filterSQL, fieldOrder, distinct, null);
        }

        /// <summary>
        /// Inserimento campi in tabella
        /// </summary>
        /// <param name="tableName">nome tabella</param>
        /// <param name="fieldName">nome campo</param>
        /// <param name="values">valori</param>
        /// <returns>condiiton operazione corretta</returns>
        public bool Insert(string tableName, string fieldName, string values)
        {
            OleDbCommand command = null;
            string strSQL;
            bool bResult = false;

            try
            {
                strSQL = "INSERT INTO " + tableName + " (" + fieldName + ") VALUES (" + values + ")";
                command = new OleDbCommand(strSQL, this.dbConn);
                int val = command.ExecuteNonQuery();  //restituisce tutti f o t
                if (val == 1)  // liena inserita
                { bResult = true; }

            }
            catch (Exception)
            {
                bResult = false;
            }
            return bResult;  // operazione corretta
        }

        public bool InsertBlob(string tableName, string fieldName, string values, string blobName, byte[] blobData)
        {
            OleDbCommand command = null;
            string strSQL;
            bool bResult = false;

            try
            {
                strSQL = "INSERT INTO " + tableName + " (" + fieldName + ", " + blobName + ") VALUES (" + values + ", ? )";
                command = new OleDbCommand(strSQL, this.dbConn);
   
                OleDbParameter prmblob = new OleDbParameter(blobName, OleDbType.VarBinary, blobData.Length);

                prmblob.Value = blobData;
                command.Parameters.Add(prmblob);

                int val = command.ExecuteNonQuery();  //restituisce tutti f o t
                if (val == 1)  // liena inserita
                { bResult = true; }

            }
            catch (Exception)
            {
                bResult = false;
            }
            return bResult;  // operazione corretta
        }



        /// <summary>
        /// Update campi in tabella
        /// </summary>
        /// <param name="tableName">nome tabella</param>
        /// <param name="filterSQL">filtro su tabella</param>
        /// <param name="assignList">assegnazioni</param>
        /// <returns>condiiton operazione corretta</returns>
        public bool Update(string tableName, string filterSQL, System.Collections.ArrayList assignList)
        {
            OleDbCommand command = null;
            string strSQL;
            bool bResult = false;

            try
            {
                if (assignList.Count > 0)
                {
                    strSQL = "UPDATE " + tableName + " SET ";
                    int i = 0;
                    for (; i < assignList.Count - 1; i++)
                    { strSQL = strSQL + (string)assignList[i] + ","; }
                    strSQL = strSQL + (string)assignList[i];

                    if (filterSQL != null && filterSQL.Trim().Length > 0)
                    {
                        strSQL = strSQL + " WHERE (" + filterSQL + ")";
                    }

                    command = new OleDbCommand(strSQL, this.dbConn);
                    int val = command.ExecuteNonQuery();  //restituisce tutti f o t
                    if (val > 0) // liena inserita
                    { bResult = true; }
                }
            }
            catch (Exception)
            {
                bResult = false;
            }
            return bResult;  // operazione corretta
        }

        /// <summary>
        /// Update campi in tabella
        /// </summary>
        /// <param name="tableName">nome tabella</param>
        /// <param name="filterSQL">filtro su tabella</param>
        /// <param name="fieldName">nome campo</param>
        /// <param name="val">valore</param>
        /// <returns>condiiton operazione corretta</returns>
        protected bool Update(string tableName, string filterSQL, string fieldName, string val)
        {
            ArrayList AssList = new ArrayList();
            AssList.Add(fieldName + "=" + val);
            return this.Update(tableName, filterSQL, AssList);
        }

        /// <summary>
        /// Scansione file db
        /// </summary>
        /// <param name="tableName">nome tabella</param>
        /// <param name="filterSQL">filtro su tabella</param>
        /// <returns>trovato o meno</returns>
        public bool Find(string tableName, string filterSQL)
        {
            string strSQL;
            OleDbDataReader reader = null;
            bool bResult = false;

            try
            {
                if (this.IsOpen())  // se è aperta la connessione
                {   // prepara la query
                    if (!string.IsNullOrWhiteSpace(tableName))
                    {
                        strSQL = "SELECT * FROM " + tableName + " WHERE (" + filterSQL + ")";
                        // comando
                        OleDbCommand command = new OleDbCommand(strSQL, this.dbConn);
                        // esecuzione e lettura
                        reader = command.ExecuteReader();
                        bResult = reader.Read();  // primo di uno o più elementi trovati
                    }
                }
            }
            catch (Exception)
            {
                bResult = false;
            }
            finally
            {
                if (reader != null) reader.Close();
            }
            return bResult;  // operazione corretta
        }

        /// <summary>
        /// Rimozione da tabella
        /// </summary>
        /// <param name="tableName">nome tabella</param>
        /// <param name="filterSQL">filtro su tabella</param>
        /// <returns>condiiton operazione corretta</returns>
        public bool Remove(string tableName, string filterSQL)
        {
            string strSQL;

            bool bResult = false;

            try
            {
                if (this.IsOpen())  // se è aperta la connessione
                {   // prepara la query
                    if (!string.IsNullOrWhiteSpace(tableName))
                    {
                        strSQL = "DELETE * FROM " + tableName;

                        if (filterSQL != null && filterSQL.Trim().Length > 0)
                        {
                            strSQL = strSQL + " WHERE (" + filterSQL + ")";
                        }
                        // comando
                        OleDbCommand command = new OleDbCommand(strSQL, this.dbConn);
                        bResult = command.ExecuteNonQuery() > 0;  // esecuzione (restituisce tutti f o t)
                    }
                }
            }
            catch (Exception)
            {
                bResult = false;
            }
            return bResult;  // operazione corretta
        }

        /// <summary>
        /// Verifica esistenza di un campo in una tabella
        /// </summary>
        /// <param name="tableName">nome tabella</param>
        /// <param name="fieldName">nome campo</param>
        /// <returns>true se il campo esiste</returns>
        public bool ExistsField(string tableName, string fieldName)
        {
            string strSQL;
            bool bResult = false;

            try
            {
                if (this.IsOpen())  // se è aperta la connessione
                {   // prepara la query
                    if (!string.IsNullOrWhiteSpace(tableName))
                    {
                        strSQL = "SELECT TOP 1 * FROM " + tableName;
                        OleDbDataAdapter da = new OleDbDataAdapter(strSQL, this.dbConn);
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        bResult = dt.Columns.IndexOf(fieldName) != -1;  // trovata se diverso da -1
                    }
                }
            }
            catch (Exception)
            {
                bResult = false;
            }
            return bResult;  // operazione corretta
        }

        /// <summary>
        /// Verifica esistenza di una tabella
        /// </summary>
        /// <param name="tableName">nome tabella</param>
        /// <returns>true se la tabella esiste</returns>
        public bool ExistsTable(string tableName)
        {
            string strSQL;
            bool bResult = false;

            try
            {
                if (this.IsOpen())  // se è aperta la connessione
                {   // prepara la query
                    if (!string.IsNullOrWhiteSpace(tableName))
                    {
                        strSQL = "SELECT TOP 1 * FROM " + tableName;
                        OleDbDataAdapter da = new OleDbDataAdapter(strSQL, this.dbConn);
                        DataTable dt = new DataTable();
                        da.Fill(dt);
                        bResult = true;  // trovata se non genera errore
                    }
                }
            }
            catch (Exception)
            {
                bResult = false;
            }
            return bResult;  // operazione corretta
        }

        /// <summary>
        /// Crea una tabella
        /// </summary>
        /// <param name="tableName">nome tabella</param>
        /// <returns>false se non ha creato</returns>
        public bool CreateTable(string tableName)
        {
            string strSQL;
            bool bResult = false;

            try
            {
                if (this.IsOpen())  // se è aperta la connessione
                {   // prepara la query
                    if (!string.IsNullOrWhiteSpace(tableName))
                    {
                        strSQL = "CREATE TABLE " + tableName;   // la modalità col (...) campi non va
                        OleDbCommand command = new OleDbCommand(strSQL, this.dbConn);
                        command.ExecuteNonQuery();
                        bResult = true;  // creata se non generav errore
                    }
                }
            }
            catch (Exception)
            {
                bResult = false;
            }
            return bResult;  // operazione corretta
        }

        /// <summary>
        /// Clona una tabella specificando una tabella di riferimento per la clonazione, di cui si utilizza lo schema
        /// dei campi per creare quella della passata.
        /// </summary>
        /// <param name="db">db di riferimento</param>
        /// <param name="tabName">nome tabella da clonare</param>
        /// <param name="cloneTabName">nome tabella da creare</param>
        /// <param name="primaryKeyField">campo chiave ad autoincremento da inserire nella tabella (opzionale)</param>
        /// <returns>false se non ha creato</returns>
        public bool CloneTable(DbBase db, string tabName, string cloneTabName, string primaryKeyField)
        {
            bool bResult = true;
            if (!this.ExistsTable(cloneTabName))
            {   // la tabella non esiste
                bResult = this.CreateTable(cloneTabName); // crea la tabella
                if (bResult && !string.IsNullOrWhiteSpace(primaryKeyField))   // se ha valore la inserisce
                {
                    bResult = this.AddField(cloneTabName, primaryKeyField, "COUNTER PRIMARY KEY");
                }
            }
            if (bResult)
            {
                DataTable cusTab = db.SchemaTable(tabName);  // tabella schema come query ai campi del db
                string fieldName;
                Type fieldType;
                int fieldSize;
                string strType;
                foreach (DataRow dr in cusTab.Rows)
                {
                    fieldName = (string)dr["ColumnName"];
                    fieldType = (System.Type)dr["DataType"];
                    fieldSize = (int)dr["ColumnSize"];
                    if (!this.ExistsField(cloneTabName, fieldName))
                    {
                        strType = "";
                        if (fieldType == typeof(string) && fieldSize > 256)
                        { strType = "MEMO"; }
                        else if (fieldType == typeof(string))
                        { strType = "string(" + fieldSize.ToString() + ")"; }
                        else if (fieldType == typeof(int))
                        { strType = "int"; }
                        else if (fieldType == typeof(double))
                        { strType = "double"; }
                        else if (fieldType == typeof(bool))
                        { strType = "YESNO"; }
                        else if (fieldType == typeof(DateTime))
                        { strType = "DATETIME"; }
                        else if (fieldType == typeof(short))
                        { strType = "SHORT"; }
                        else if (fieldType == typeof(byte))
                        { strType = "BYTE"; }
                        else if (fieldType == typeof(float))
                        { strType = "SINGLE"; }
                        else if (fieldType == typeof(decimal))
                        { strType = "CURRENCY"; }
                        else if (fieldType == typeof(byte[]))
                        { strType = "LONGBINARY"; }
                        else if (fieldType == typeof(Guid))
                        { strType = "GUID"; }
                        bResult = (bResult && this.AddField(cloneTabName, fieldName, strType));
                    }
                }
            }
            return bResult;  // operazione corretta
        }

        /// <summary>
        /// Esegue la copia delle righe di una tabella dati nella tabella del db
        /// </summary>
        /// <param name="tableName">nome tabella di destinazione</param>
        /// <param name="tab">tabella dati da copiare</param>
        /// <param name="notCopied">campi da non copiare (opzionale)</param>
        /// <returns>false se la copia non è riuscita</returns>
        public bool CopyTable(string tableName, DataTable tab, ArrayList notCopied)
        {
            bool bResult = true;
            string fields;
            string values;
            string field;
            object val;
            foreach (DataRow dr in tab.Rows)
            {
                fields = "";
                values = "";
                foreach (DataColumn col in tab.Columns)
                {
                    field = col.ColumnName;
                    val = dr[field];
                    if (notCopied == null || notCopied.IndexOf(field) < 0)
                    {
                        fields = fields + col.ColumnName + ",";
                        if (col.DataType == typeof(string))
                        { values = values + "'" + val.ToString().Replace("'", "''") + "'" + ","; }
                        else if (col.DataType == typeof(bool))
                        { values = values + val.ToString() + ","; }
                        else
                        { values = values + "'" + val.ToString() + "'" + ","; }
                    }
                }
                fields = fields.Remove(fields.Length - 1);
                values = values.Remove(values.Length - 1);
                bResult = bResult && this.Insert(tableName, fields, values);
            }
            return bResult;  // operazione corretta
        }

        /// <summary>
        /// Rimuovi una tabella
        /// </summary>
        /// <param name="tableName">nome tabella</param>
        /// <returns>false se non ha rimosso</returns>
        public bool DropTable(string tableName)
        {
            string strSQL;
            bool bResult = false;

            try
            {
                if (this.IsOpen())  // se è aperta la connessione
                {   // prepara la query
                    if (!string.IsNullOrWhiteSpace(tableName))
                    {
                        strSQL = "DROP TABLE " + tableName;
                        OleDbCommand command = new OleDbCommand(strSQL, this.dbConn);
                        command.ExecuteNonQuery();
                        bResult = true;  // rimossa se non genera errore
                    }
                }
            }
            catch (Exception)
            {
                bResult = false;
            }
            return bResult;  // operazione corretta
        }

        /// <summary>
        /// Clear di una tabella (code delete)
        /// </summary>
        /// <param name="tableName">nome tabella</param>
        /// <returns>condition svuotata</returns>
        public bool ClearTable(string tableName)
        {
            return this.Remove(tableName, null);
        }


        /// <summary>
        /// Costruisce la struttura della tabella di query
        /// </summary>
        /// <param name="tableName">nome tabella</param>
        /// <returns>tbale dello schema</returns>
        public DataTable SchemaTable(string tableName)
        {
            string strSQL;
            OleDbDataReader reader = null;
            DataTable result = new DataTable();
            try
            {
                if (this.IsOpen())  // se è aperta la connessione
                {   // prepara la query
                    if (!string.IsNullOrWhiteSpace(tableName))
                    {
                        strSQL = "SELECT * FROM " + tableName + " where 1 = 0";
                        OleDbCommand command = new OleDbCommand(strSQL, this.dbConn);
                        // esecuzione e lettura
                        reader = command.ExecuteReader();
                        result = reader.GetSchemaTable();
                    }
                }
            }
            catch (Exception)
            {
                result = new DataTable();
            }
            finally
            {
                if (reader != null) reader.Close();
            }
            return result;  // operazione corretta
        }

        private static string XmlFieldFilter(System.Xml.XmlNode rNode, string field)
        {
            System.Xml.XmlNode fNode = rNode[field.Trim()];
            return fNode == null ? field + " IS NULL" : field + "='" + fNode.InnerText.Replace("'", "''") + "'";
        }

        /// <summary>
        /// Aggiunta campi in tabella
        /// </summary>
        /// <param name="tableName">nome tabella</param>
        /// <param name="fieldName">nome campo</param>
        /// <param name="typeField">tipo campo</param>
        /// <returns>false se operazione non eseguita</returns>
        public bool AddField(string tableName, string fieldName, string typeField)
        {
            string strSQL;
            bool bResult = false;

            try
            {
                if (this.IsOpen())  // se è aperta la connessione
                {   // prepara la query
                    if (!string.IsNullOrWhiteSpace(tableName))
                    {
                        strSQL = "ALTER TABLE " + tableName + " ADD COLUMN " + fieldName + " " + typeField;
                        OleDbCommand command = new OleDbCommand(strSQL, this.dbConn);
                        command.ExecuteNonQuery();
                        bResult = true;
                    }
                }
            }
            catch (Exception)
            {
                bResult = false;
            }
            return bResult;  // operazione corretta
        }

        /// <summary>
        /// Aggiunta campi in tabella
        /// </summary>
        /// <param name="tableName">nome tabella</param>
        /// <param name="fieldName">nome campo</param>
        /// <param name="typeField">tipo campo</param>
        /// <param name="defValue">valore di default</param>
        /// <returns>false se operazione non eseguita</returns>
        public bool AddField(string tableName, string fieldName, Type typeField, Object defValue)
        {
            string strSQL;
            bool bResult = false;

            try
            {
                if (this.IsOpen())  // se è aperta la connessione
                {   // prepara la query
                    if (!string.IsNullOrWhiteSpace(tableName))
                    {
                        strSQL = "SELECT * FROM " + tableName;
                        OleDbDataAdapter da = new OleDbDataAdapter(strSQL, this.dbConn);
                        DataSet dsCU = new DataSet();
                        da.Fill(dsCU, tableName);  // prepara adapter ai dati della tabella
                        DataTable custTable = dsCU.Tables[tableName];
                        DataColumn dclNome = custTable.Columns.Add(fieldName, typeField);  // aggiugne una colonna
                        dclNome.DefaultValue = defValue; // imposta il valore di default
                        da.Update(dsCU, tableName); // esegue l'aggiornamento
                        bResult = true;
                    }
                }
            }
            catch (Exception)
            {
                bResult = false;
            }
            return bResult;  // operazione corretta
        }

        /// <summary>
        /// Exporta un file .xml una tabella del file database specificando anche i risultati di un filtro da applicare
        /// </summary>
        /// <param name="tableName">Nome della tabella che viene exportata ad un file .xml</param>
        /// <param name="filterSQL">Filtro da applicare sui record da exportare</param>
        /// <param name="fileName">nome del file su cui viene fatto l'export</param>
        /// <returns></returns>
        public bool ExportXML(string tableName, string filterSQL, string fileName)
        {
            bool xmlCreated = false;
            if (this.IsOpen() && !string.IsNullOrWhiteSpace(tableName))
            {
                DataSet dsPartlist = this.QueryData(tableName, "*", filterSQL, null, false);
                System.IO.FileStream fs = new System.IO.FileStream(fileName, System.IO.FileMode.Create);
                System.Xml.XmlTextWriter xw = new System.Xml.XmlTextWriter(fs, null);
                xw.Formatting = System.Xml.Formatting.None;
                try
                {
                    dsPartlist.WriteXml(xw);
                    xmlCreated = true;
                }
                finally
                {
                    xw.Close();
                }
            }
            return xmlCreated;
        }

        /// <summary>
        /// Importa un file .xml exportato da questo oggetto
        /// </summary>
        /// <param name="tableName">tabella di destinazione dei dati</param>
        /// <param name="modify">specifica se eseguire una modifica della tabella, altrimenti l'operazione implica sempre un append</param>
        /// <param name="sameFields">specifica i campi comuni per verificare se si tratta di un append o di una modifica di record precedenti
        ///                          passando una stringa joinata per ',' (Opzionale)</param>
        /// <param name="excludeFields">campi da non importare, stringa joinata per ',' (Opzionale)</param>
        /// <param name="fileName">nome del file da importare</param>
        /// <returns></returns>
        public bool ImportXML(string tableName, Boolean modify, string sameFields, string excludeFields, string fileName)
        {
            ArrayList fieldValues = new ArrayList();
            string filterSQL = "";
            string fields = "";
            string values = "";
            bool done = true;

            if (this.IsOpen() && !string.IsNullOrWhiteSpace(tableName))
            {
                try
                {
                    System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                    System.Xml.XmlTextReader xmlReader = new System.Xml.XmlTextReader(fileName);
                    xmlReader.XmlResolver = null;
                    xmlDoc.Load(xmlReader);
                    System.Xml.XmlNamespaceManager man = new System.Xml.XmlNamespaceManager(xmlDoc.NameTable);
                    xmlReader.Close();
                    char[] separators = new char[] { ',' };
                    string[] eqFields = sameFields != null && sameFields.Trim().Length > 0 ? sameFields.Split(separators) : null;
                    string[] exFields = excludeFields != null && excludeFields.Trim().Length > 0 ? excludeFields.Split(separators) : null;
                    string strSQL = "SELECT * FROM " + tableName;
                    OleDbDataAdapter da = new OleDbDataAdapter(strSQL, this.dbConn);
                    DataSet dsCU = new DataSet();
                    da.Fill(dsCU, tableName);  // prepara adapter ai dati della tabella
                    DataTable custTable = dsCU.Tables[tableName];
                    foreach (System.Xml.XmlNode rNode in xmlDoc.DocumentElement.SelectNodes("Table", man))
                    {
                        fieldValues.Clear();
                        fields = "";
                        values = "";
                        bool val = false;
                        bool found = false;
                        if (eqFields != null)
                        {
                            filterSQL = XmlFieldFilter(rNode, eqFields[0]);
                            for (int i = 1; i < eqFields.Length; i++)
                            {
                                filterSQL += " AND " + XmlFieldFilter(rNode, eqFields[i]);
                            }
                            found = this.Find(tableName, filterSQL);
                            val = !found ? false : modify;
                        }
                        foreach (System.Xml.XmlNode vNode in rNode.ChildNodes)
                        {
                            DataColumn Col = custTable.Columns[vNode.Name];

                            bool canExport = true;
                            if (exFields != null)
                            {
                                foreach (string sValue in exFields)
                                {
                                    canExport = canExport && sValue.Trim() != vNode.Name;
                                }

                            }
                            if (canExport && Col != null)
                            {
                                string stringVal = vNode.InnerText;

                                if (Col.DataType == typeof(double))
                                {//il metodo di scrittura del dataset usa il '.', da converitre al decimal point corrente (che può essere ','
                                    stringVal = double.Parse(stringVal, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture).ToString();
                                }
                                else if (Col.DataType == typeof(bool))
                                {// valore booleano scritto dal dataset ("true"/"false")
                                    stringVal = System.Xml.XmlConvert.ToBoolean(stringVal.Trim()).ToString();
                                }
                                
                                if (val)
                                {
                                    if (Col.DataType == typeof(bool))
                                    {
                                        fieldValues.Add("[" + vNode.Name + "]=" + stringVal);
                                    }
                                    else
                                    {
                                        fieldValues.Add("[" + vNode.Name + "]='" + stringVal.Replace("'", "''") + "'");
                                    }
                                }
                                else
                                {
                                    fields = fields + "[" + vNode.Name + "]" + ",";
                                    if (Col.DataType == typeof(string))
                                    { values = values + "'" + stringVal.Replace("'", "''") + "'" + ","; }
                                    else if (Col.DataType == typeof(bool))
                                    { values = values + stringVal + ","; }
                                    else
                                    { values = values + "'" + stringVal.Replace("'", "''") + "'" + ","; }
                                }
                            }
                        }
                        if (found)
                        {
                            if (val)
                                done = this.Update(tableName, filterSQL, fieldValues) && done;
                        }
                        else
                        {
                            fields = fields.Substring(0, fields.Length - 1);
                            values = values.Substring(0, values.Length - 1);
                            done = this.Insert(tableName, fields, values) && done;

                        }
                    }
                }
                catch (Exception)
                {
                    done = false;
                }
            }
            return done;
        }

    } // class DbBase
}  // namespace TalsaFen.Utilities
