using System;
using System.Collections;
using System.Data.OleDb;
using System.IO;
using System.Data;

namespace TalsaFen.Utilities
{
	/// <summary>
	/// DbBase di base per ogni archivio di dati Ms.Access
	/// </summary>
	public class DbBase
	{
		/// <summary>
		/// Archivio di accesso per il database
		/// </summary>
		protected OleDbConnection			dbConn			=null;

        /// <summary>
        /// password di apertura del database
        /// </summary>
        private string          dbPassword = "";

        /// <summary>
        /// costruttore simple
        /// </summary>
        public DbBase(string dbFileName, string password)
        {
            dbPassword = password;
            Connect(dbFileName);
        }

		/// <summary>
		/// distruttore
		/// </summary>
		~DbBase()
		{
			this.Close();
		}

		/// <summary>
		/// Effettua la connessione al database e gestisce le eccezioni...
		/// </summary>
		private void Connect(string dbFileName)
		{
			string connString		="Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";
			connString				+=dbFileName;
            connString              +=";Persist Security Info=False";

            if (dbPassword.Length > 0)
            {
                connString          += ";Jet OLEDB:Database Password=";
                connString          += dbPassword;
            }

			try
			{
				dbConn				= new OleDbConnection(connString);
				dbConn.Open();
			}
			catch(Exception) 
			{
			}
		}

		/// <summary>
		/// Apre l'archivio se è chiuso
		/// </summary>
		public void Open()
		{
			//se apro l'archivio si per la prima volta
			if(dbConn!=null) 
			{
				if(dbConn.State == ConnectionState.Closed) dbConn.Open();
			}
		}

		/// <summary>
		/// Chiude l'archivio dati se aperto
		/// </summary>
		public void Close()
		{
			//se è un archivio chiudo la connessione
			if(dbConn!=null) 
			{
				if(dbConn.State == ConnectionState.Open) dbConn.Close();
			}
		}

		/// <summary>
		/// Verifica se l'archivio dati è aperto
		/// </summary>
		public bool IsOpen()
		{
			bool res		=false;
			//se apro l'archivio si per la prima volta
			if(dbConn!=null) 
			{
				if(dbConn.State == ConnectionState.Open) res=true;
			}
			return res;
		}

        /// <summary>
        /// ottiene un valore double dal database, valore che può mancare
        /// </summary>
        public static double GetSecureDouble(OleDbDataReader reader, string fieldName)
        {
            double v = 0;

            if (reader != null && !reader.IsClosed && !reader.IsDBNull(reader.GetOrdinal(fieldName)))
            {
                string vs = reader.GetValue(reader.GetOrdinal(fieldName)).ToString().Trim();
                Double.TryParse(vs,out v);
            }
            return v;
        }

        /// <summary>
        /// ottiene un valore int dal database, valore che può mancare
        /// </summary>
        public static int GetSecureInt(OleDbDataReader reader, string fieldName)
        {
            int v = 0;

            if (reader != null && !reader.IsClosed && !reader.IsDBNull(reader.GetOrdinal(fieldName)))
            {
                string vs = reader.GetValue(reader.GetOrdinal(fieldName)).ToString().Trim();
                Int32.TryParse(vs, out v);
            }
            return v;
        }

        /// <summary>
        /// ottiene un valore bool dal database, valore che può mancare
        /// </summary>
        public static bool GetSecureBool(OleDbDataReader reader, string fieldName)
        {
            bool v = false;

            if (reader != null && !reader.IsClosed && !reader.IsDBNull(reader.GetOrdinal(fieldName)))
            {
                string vs = reader.GetValue(reader.GetOrdinal(fieldName)).ToString().Trim();
                Boolean.TryParse(vs, out v);
            }
            return v;
        }

        /// <summary>
        /// ottiene un valore byte dal database, valore che può mancare
        /// </summary>
        public static byte GetSecureByte(OleDbDataReader reader, string fieldName)
        {
            byte v = 0;

            if (reader != null && !reader.IsClosed && !reader.IsDBNull(reader.GetOrdinal(fieldName)))
            {
                string vs = reader.GetValue(reader.GetOrdinal(fieldName)).ToString().Trim();
                Byte.TryParse(vs, out v);
            }
            return v;
        }

        /// <summary>
        /// ottiene un valore enumerato dal database, valore che può mancare
        /// </summary>
        public static object GetSecureEnum(OleDbDataReader reader, string fieldName, Type enumType)
        {
            object v = null;

            if (reader != null && !reader.IsClosed && !reader.IsDBNull(reader.GetOrdinal(fieldName)))
            {
                string vs = reader.GetValue(reader.GetOrdinal(fieldName)).ToString().Trim();
                try
                {
                    v = Enum.Parse(enumType, vs);
                }
                catch (Exception)
                {

                }
            }
            return v;
        }

        /// <summary>
        /// ottiene un valore DateTime dal database, valore che può mancare
        /// </summary>
        public static DateTime GetSecureDateTime(OleDbDataReader reader, string fieldName)
        {
            DateTime v = DateTime.Now;

            if (reader != null && !reader.IsClosed && !reader.IsDBNull(reader.GetOrdinal(fieldName)))
            {
                v = reader.GetDateTime(reader.GetOrdinal(fieldName));
            }
            return v;
        }

        /// <summary>
        /// ottiene un valore string dal database, valore che può mancare
        /// </summary>
        public static string GetSecureString(OleDbDataReader reader, string fieldName)
        {
            string v = "";

            if (reader != null && !reader.IsClosed && !reader.IsDBNull(reader.GetOrdinal(fieldName)))
            {
                v = reader.GetString(reader.GetOrdinal(fieldName)).Trim();
            }
            return v;
        }

		/// <summary>
		/// Esegue la scansione di una tabella
        /// </summary>
        /// <param name="tableName">nome della tabella</param>
        /// <param name="fieldName">nome di 1 campo della tabella</param>
        /// <param name="filterSQL">filtro SQL nel formato (codice=valore), se =null tutti i record</param>
        /// <param name="fieldOrder">campo di sorting dei record, se =null nessun ordinamento</param>
        /// <param name="onScan">delgate com parametro il campo letto e i dati dell'utente</param>
        /// <param name="data">dati utente</param>
        public bool Scan(string tableName, string fieldName, string filterSQL, string fieldOrder, bool distinct, NotifyDBScanCallback onScan, object data)
		{
			OleDbDataReader reader			=null;
			string query;
			bool res						=false;

			try
			{
				if(this.IsOpen())
				{
                    string fieldNameBrack = fieldName.IndexOf(" ")>=0 ? "[" + fieldName + "]" : fieldName;
                    string fieldOrderBrack = fieldOrder!=null && fieldOrder.IndexOf(" ")>=0 ? "[" + fieldOrder + "]" : fieldOrder;
                    query = distinct ? "SELECT DISTINCT " : "SELECT ";
                    query += fieldNameBrack + " FROM " + tableName;
					if(filterSQL!=null && filterSQL.Trim().Length>0) query+=" WHERE (" + filterSQL + ")";
                    if (fieldOrder != null && fieldOrder.Trim().Length > 0) query += " ORDER BY (" + fieldOrderBrack + ")";
                    OleDbCommand dbCommand	=new OleDbCommand(query, dbConn);
					reader					=dbCommand.ExecuteReader();
                    if (reader != null && reader.Read())
                    {
						do
						{
                            // effettuo la callBack
                            if (onScan != null) onScan(reader,data);
						}
						while(reader.Read());
					}
					res=true;
				}
			}
			finally
			{
				if(reader!=null) reader.Close();
			}
			return res;
		}

		/// <summary>
		/// Esegue una query SQL se l'archivio è aperto
        /// </summary>
        /// <param name="tableName">nome della tabella</param>
        /// <param name="fieldName">nome di 1 campo della tabella</param>
        /// <param name="filterSQL">filtro SQL nel formato (codice=valore), se =null tutti i record</param>
        /// <param name="fieldOrder">campo di sorting dei record, se =null nessun ordinamento</param>
		/// <returns>ArrayList dei Campi letti</returns>
        protected ArrayList QueryList(string tableName, string fieldName, string filterSQL, string fieldOrder, bool distinct)
		{
			OleDbDataReader reader			=null;
			string query;
			ArrayList recordSet				=new ArrayList();

			try
			{
				if(this.IsOpen())
				{
                    string fieldNameBrack = fieldName.IndexOf(" ")>=0 ? "[" + fieldName + "]" : fieldName;
                    string fieldOrderBrack = fieldOrder!=null && fieldOrder.IndexOf(" ")>=0 ? "[" + fieldOrder + "]" : fieldOrder;
                    query = distinct ? "SELECT DISTINCT " : "SELECT ";
                    query += fieldNameBrack + " FROM " + tableName;
					if(filterSQL!=null && filterSQL.Trim().Length>0) query+=" WHERE (" + filterSQL + ")";
                    if (fieldOrder != null && fieldOrder.Trim().Length > 0) query += " ORDER BY (" + fieldOrderBrack  + ")";
                    OleDbCommand dbCommand	=new OleDbCommand(query, dbConn);
					reader					=dbCommand.ExecuteReader();
					reader.Read();
					if(reader!=null)
					{
						do
						{
                            int i = reader.GetOrdinal(fieldName);
                            Type type = reader.GetFieldType(i);
                            if (!reader.IsDBNull(i))
                            {
                                if (type.Name.ToUpper() == "STRING") recordSet.Add(reader.GetString(i).Trim());
                                else if (type.Name.ToUpper() == "DATETIME") recordSet.Add(reader.GetDateTime(i));
                                else if (type.Name.ToUpper() == "DOUBLE") recordSet.Add(reader.GetDouble(i));
                                else if (type.Name.ToUpper() == "INT32") recordSet.Add(reader.GetInt32(i));
                                else if (type.Name.ToUpper() == "BYTE[]")
                                {
                                    object ob =reader[fieldName];
                                    if (ob.Equals(System.DBNull.Value))
                                        recordSet.Add(null);
                                    else
                                        recordSet.Add((byte[])ob);
                                    
                                }
                            }
                            else recordSet.Add("");
						}
						while(reader.Read());
					}
				}
			}
			catch(Exception) 
			{
				recordSet.Clear();
			}        
			finally
			{
				if(reader!=null) reader.Close();
			}
			return recordSet;
		}

        /// <summary>
        /// Esegue una query SQL se l'archivio è aperto restituendo un DataSet
        /// </summary>
        /// <param name="tableName">nome della tabella</param>
        /// <param name="fieldName">nome di 1 campo della tabella</param>
        /// <param name="filterSQL">filtro SQL nel formato (codice=valore), se =null tutti i record</param>
        /// <returns>DataSet dei record letti</returns>
        protected DataSet QueryData(string tableName, string fieldName, string filterSQL, bool distinct)
        {
            string query;
            DataSet recordSet = new DataSet();
            OleDbDataAdapter dbAdapter = new OleDbDataAdapter();

            try
            {
                if (this.IsOpen())
                {
                    string fieldNameBrack = fieldName.IndexOf(" ") >= 0 ? "[" + fieldName + "]" : fieldName;
                    query = distinct ? "SELECT DISTINCT " : "SELECT ";
                    query += fieldNameBrack + " FROM " + tableName;
                    if (filterSQL != null && filterSQL.Trim().Length > 0) query += " WHERE (" + filterSQL + ")";
                    
                    OleDbCommand dbCommand = new OleDbCommand(query, dbConn);
                    dbAdapter.SelectCommand=dbCommand;
                    dbAdapter.Fill(recordSet);
                }
            }
            catch (Exception)
            {
                recordSet.Clear();
            }
            return recordSet;
        }

        /// <summary>
        /// esegue un comando SQL di insert di una riga nella tabella
        /// la tabella non dovrà avere un campo di autoincremento altrimenti ritorna false
        /// </summary>
        protected bool Insert(string tableName, string fieldName, string values)
		{
            OleDbCommand dbCommand = null;
			string query;
			bool ret						=false;
			try
			{
				query						="INSERT INTO " + tableName + " (" + fieldName + ") VALUES (" + values + ")";
				dbCommand					=new OleDbCommand(query, dbConn);
                int nRet                    =dbCommand.ExecuteNonQuery();
                if (nRet == 1) ret=true;
			}

			catch(Exception) 
			{
				ret=false;
			}
			return ret;
		}

        /// <summary>
        /// esegue un comando SQL di update di una riga nella tabella
        /// l'ArrayList deve contenere le assegnazioni del tipo nomeCampo=valore
        /// </summary>
        protected bool Update(string tableName, string filterSQL, ArrayList assignList)
        {
            OleDbCommand dbCommand = null;
            string query;
            bool ret = false;
            try
            {
                if (assignList.Count > 0)
                {
                    query = "UPDATE " + tableName + " SET ";
                    int i;
                    for (i = 0; i < assignList.Count - 1; i++)
                    {
                        query += (string)assignList[i] + ",";
                    }
                    query += (string)assignList[i];
                    if (filterSQL != null && filterSQL.Trim().Length > 0) query += " WHERE (" + filterSQL + ")";
                    dbCommand = new OleDbCommand(query, dbConn);
                    int nRet = dbCommand.ExecuteNonQuery();
                    if (nRet > 0) ret = true;
                }
            }

            catch (Exception)
            {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// esegue un comando SQL di update di una riga nella tabella
        /// </summary>
        /// <param name="tableName">nome della tabella</param>
        /// <param name="filterSQL">filtro nel formato "codice=valore"</param>
        /// <param name="fieldName">campo da modificare</param>
        /// <param name="val">valore da assegnare</param>
        /// <returns></returns>
        protected bool Update(string tableName, string filterSQL, string fieldName, string val)
        {
            ArrayList assignList = new ArrayList();
            assignList.Add(fieldName + "=" + val);
            return Update(tableName, filterSQL, assignList);
        }

        /// <summary>
        /// Ritorna true se esiste il codice in anagrafica
        /// </summary>
        /// <param name="tableName">nome della tabella</param>
        /// <param name="filterSQL">filtro nel formato "codice=valore"</param>
        /// <returns></returns>
        protected bool Find(string tableName,string filterSQL)
		{
			bool isFind					=false;
			OleDbDataReader dbReader	=null;
			string query;
			try
			{
				if(this.IsOpen())
				{
					query					="SELECT * FROM "+tableName+" WHERE (" + filterSQL + ")";
					OleDbCommand dbCommand	=new OleDbCommand(query, dbConn);
					dbReader				=dbCommand.ExecuteReader();
					isFind					=dbReader.Read();
				}
			}
			catch(Exception) 
			{
				isFind=false;
			}
			finally
			{
				if(dbReader!=null) dbReader.Close();
			}
			return isFind;
		}

		/// <summary>
		/// Rimuove una riga di record
        /// </summary>
        /// <param name="tableName">nome della tabella</param>
        /// <param name="filterSQL">filtro nel formato "codice=valore"</param>
        /// <returns></returns>
        protected bool Remove(string tableName, string filterSQL)
		{
			string query;
			bool ret					=false;
			try
			{
				if(this.IsOpen())
				{
                    query = "DELETE * FROM " + tableName;
                    if (filterSQL != null && filterSQL.Trim().Length > 0) query += " WHERE (" + filterSQL + ")";
					OleDbCommand dbCommand	=new OleDbCommand(query, dbConn);
					ret						=(dbCommand.ExecuteNonQuery()>0);
				}
			}
			catch(Exception) 
			{
				ret=false;
			}
			return ret;
		}

        /// <summary>
        /// Verifica se esiste il campo nella tabella
        /// </summary>
        public bool ExistsField(string tableName, string fieldName)
        {
            string query;
            bool ret = false;

            try
            {
                if (this.IsOpen())
                {
                    query = "SELECT TOP 1 * FROM " + tableName;
                    OleDbDataAdapter adp = new OleDbDataAdapter(query, dbConn);
                    DataTable dt = new DataTable();
                    adp.Fill(dt);
                    ret = (dt.Columns.IndexOf(fieldName) == -1 ? false : true);
                }            
            }
            catch (Exception)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Verifica se esiste la tabella
        /// </summary>
        public bool ExistsTable(string tableName)
        {
            string query;
            bool ret = false;

            try
            {
                if (this.IsOpen())
                {
                    query = "SELECT TOP 1 * FROM " + tableName;
                    OleDbDataAdapter adp = new OleDbDataAdapter(query,dbConn);
                    DataTable dt = new DataTable();
                    adp.Fill(dt);
                    ret = true;
                }
            }
            catch (Exception)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Elimina la tabella
        /// </summary>
        public bool DropTable(string tableName)
        {
            string query;
            bool ret = false;

            try
            {
                if (this.IsOpen())
                {
                    query = "DROP TABLE " + tableName;
                    OleDbCommand cmd = new OleDbCommand(query,dbConn);
                    cmd.ExecuteNonQuery();
                    ret = true;
                }
            }
            catch (Exception)
            {
                ret = false;
            }
      
            return ret;
        }

        /// <summary>
        /// Svuota una tabella
        /// </summary>
        public bool ClearTable(string tableName)
        {
            return this.Remove(tableName,null);
        }
        /// <summary>
        /// Aggiunge un campo ad una tabella
        /// </summary>
        public bool AddField(string tableName, string fieldName, string typeField)
        {
            string query;
            bool ret = false;

            try
            {
                if (this.IsOpen())
                {
                    query = "ALTER TABLE " + tableName + " ADD COLUMN " + fieldName + " " + typeField;
                    OleDbCommand cmd = new OleDbCommand(query, dbConn);
                    cmd.ExecuteNonQuery();
                    ret = true;
                }
            }
            catch (Exception)
            {
                ret = false;
            }
      
            return ret;
        }

        /// <summary>
        /// Aggiunge una colonna ad una tabella (permette di specificare il valore di default per le righe preesistenti)
        /// </summary>
        public bool AddField(string tableName, string fieldName, Type typeField, object defValue)
        {
            string query;
            bool ret = false;

            try
            {
                if (this.IsOpen())
                {
                    query = "SELECT * FROM " + tableName;
                    OleDbDataAdapter adp = new OleDbDataAdapter(query, dbConn);
                    DataSet dsTable = new DataSet();
                    adp.Fill(dsTable, tableName);
                    DataTable dt = dsTable.Tables[tableName];
                    DataColumn column = dt.Columns.Add(fieldName, typeField);
                    column.DefaultValue = defValue;
                    int res = adp.Update(dsTable,tableName);
                    ret = true;
                }
            }
            catch (Exception)
            {
                ret = false;
            }

            return ret;
        }

        /// <summary>
        /// Esporta i dati di una tabella o di una query o di un sottoinsieme dei dati di una tabella in formato XML
        /// </summary>
        public bool ExportXML(string tableName, string filterSQL, string fileName)
        {
            bool ret = false;

            if (this.IsOpen())
            {
                DataSet dset = this.QueryData(tableName, "*", filterSQL, false);
                StreamWriter writer = new StreamWriter(fileName,false);
                try
                {
                    dset.WriteXml(writer);
                    ret = true;
                }
                finally
                {
                    writer.Close();
                }
            }
       
            return ret;
        }

        /// <summary>
        /// Importa i dati in formato XML in una tabella del database (esegue le opportune insert/update)
        /// l'XML dovrà essere stato generato da un export di tabella e non da una query o dal sottoinsieme dei dati di una tabella
        /// tableName = nome della tabella di destinazione
        /// modify = se vero va in update dei record (basato sul campo sameFields), altrimenti ad ogni import effettua un insert
        /// sameFields = lista di campi da utilizzare per gli update (chiave), valida solo se modify==true altrimenti == null
        /// excludeFields = lista di campi da non importare
        /// fileName = file XML di importazione
        /// </summary> 
        public bool ImportXML(string tableName, bool modify, string sameFields, string excludeFields, string fileName)
        {
            ArrayList updFields = new ArrayList();
            string filtro = "";
            string insFields = "";
            string insValues = "";
            bool ret = true;

            if (this.IsOpen())
            {
                try
                {
                    //apre il file XML
                    System.Xml.XmlDocument xmldoc = new System.Xml.XmlDocument();
                    System.Xml.XmlTextReader reader = new System.Xml.XmlTextReader(fileName);
                    xmldoc.Load(reader);
                    reader.Close();
                    System.Xml.XmlNamespaceManager nsmgr = new System.Xml.XmlNamespaceManager(xmldoc.NameTable);

                    //verifica se sono forniti i campi su cui sviluppare l'update
                    char[] separators = new char[] { ',' };
                    string[] sets = (sameFields != null && sameFields.Trim().Length > 0 ? sameFields.Split(separators) : null);
                    string[] exclude = (excludeFields != null && excludeFields.Trim().Length > 0 ? excludeFields.Split(separators) : null);

                    //ottiene la struttura della tabella di destinazione
                    string query = "SELECT * FROM " + tableName;
                    OleDbDataAdapter dbAdapter = new OleDbDataAdapter(query, dbConn);
                    DataSet dset = new DataSet();
                    dbAdapter.Fill(dset, tableName);
                    DataTable dt = dset.Tables[tableName];

                    foreach (System.Xml.XmlNode xnode in xmldoc.DocumentElement.SelectNodes("Table", nsmgr))
                    {
                        updFields.Clear();
                        insFields = "";
                        insValues = "";
                        bool doUpdate = false;
                        bool isExists = false;

                        if (sets != null)
                        {
                            filtro = sets[0] + "='" + xnode[System.Xml.XmlConvert.EncodeLocalName(sets[0].Trim())].InnerText.Replace("'", "''") + "'";
                            for (int keys = 1; keys < sets.Length; keys++)
                            {
                                filtro += " AND " + sets[keys] + "='" +
                                          xnode[System.Xml.XmlConvert.EncodeLocalName(sets[keys].Trim())].InnerText.Replace("'", "''") + "'";
                            }
                            isExists = this.Find(tableName, filtro);
                            doUpdate = (isExists ? modify : false);
                        }

                        //per ogni nodo del record
                        foreach (System.Xml.XmlNode xchild in xnode.ChildNodes)
                        {
                            //filtra i campi non voluti
                            DataColumn dc = dt.Columns[xchild.Name];
                            bool goon = true;
                            if (exclude != null)
                            {
                                foreach (string campo in exclude) goon = goon && campo.Trim() != xchild.Name;
                            }

                            if (goon && dc != null)
                            {
                                //analizzo solo i campi del nodo
                                string valst = xchild.InnerText;

                                //verifica se il campo è un campo numerico
                                if (dc.DataType == typeof(double)) valst = double.Parse(valst, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture).ToString();

                                //i campi booleani vengono riportati al letterale true/false
                                if (dc.DataType == typeof(bool)) valst = ToSqlBool(valst);

                                if (doUpdate)
                                {
                                    if (dc.DataType == typeof(bool))
                                        updFields.Add("[" + xchild.Name + "]=" + valst);
                                    else
                                        updFields.Add("[" + xchild.Name + "]='" + valst.Replace("'", "''") + "'");
                                }
                                else
                                {
                                    insFields += "[" + xchild.Name + "],";
                                    if (dc.DataType == typeof(string)) insValues += "'" + valst.Replace("'", "''") + "',";
                                    else if (dc.DataType == typeof(bool)) insValues += valst + ",";
                                    else insValues += "'" + valst.Replace("'", "''") + "',";
                                }
                            }
                        }

                        // effettua l'insert o l'update
                        if (isExists)
                        {
                            // esegue l'update
                            if (doUpdate) ret = this.Update(tableName, filtro, updFields) && ret;
                        }

                        else
                        {
                            // esegue l'insert
                            insFields = insFields.Substring(0, insFields.Length - 1);
                            insValues = insValues.Substring(0, insValues.Length - 1);

                            ret = this.Insert(tableName, insFields, insValues) && ret;
                        }
                    }
                }
                catch (Exception)
                {
                    ret = false;
                }
                finally
                {

                }
            }

            return ret;
        }

        /// <summary>
        /// converte il valore testuale di un campo booleano nel letterale SQL true/false
        /// </summary>
        private static string ToSqlBool(string value)
        {
            bool b;
            long n;
            string v = value.Trim();
            if (Boolean.TryParse(v, out b)) return b ? "true" : "false";
            if (Int64.TryParse(v, out n)) return n != 0 ? "true" : "false";
            throw new FormatException();
        }
    }
}
