using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Collections;
using System.Reflection;
using System.Data;
using System.Globalization;
using TalsaFen.Utilities;
using TalsaFen.Solar.Electric;
using TalsaFen.Solar.Electric.Cables;

namespace TalsaFen.Solar.DataBase
{
    /// <summary>
    /// Rappresenta il database di un componente elettrico.
    /// </summary>
    public class DbElectricComponent : DataBase.DbUser
    {
        /// <summary>
        /// Nome del campo identificativo del record nel database.
        /// </summary>
        public const string FIELD_ID = "ID";

        /// <summary>
        /// Nome del campo codice del record nel database.
        /// </summary>
        public const string FIELD_DBCODE = "DBCode";

        /// <summary>
        /// Nome del campo corrente del record nel database.
        /// </summary>
        public const string FIELD_CURRENT = "Current";

        /// <summary>
        /// Nome della tabella contenente il database.
        /// </summary>
        protected string TableName;

        /// <summary>
        /// Stringa SQL aggiuntiva per filtrare i record non utilizzati. Questo può essere utile, ad esempio,
        /// per non utilizzare alcuni componenti impostati a zero nel campo soglia.
        /// </summary>
        protected string filterView = "";

        /// <summary>
        /// Costruttore della classe di accesso al database utente
        /// </summary>
        /// <param name="dbUsrFileName">Nome `path` completo del database utente.
        /// Vedi costruttore DbBase per i dettagli.</param>
        /// <param name="tabName">Nome della tabella del database utente.</param>
        public DbElectricComponent(string dbUsrFileName, string tabName)
            : base(dbUsrFileName)
        {
            // The table name is fixed here for the life of the object and is pasted as is into
            // every query this class builds.
            TableName = tabName;
        }

        /// <summary>
        /// Connessione con il database. Se è null allora il database non è aperto.
        /// </summary>
        public OleDbConnection Connection
        {
            // Null means the database is not open; callers test for that before they use the
            // connection.
            get { return dbConn; }
        }

        /// <summary>
        /// Nome della tabella contenente il database.
        /// </summary>
        public string Table
        {
            // Read-only view of the table name set in the constructor.
            get { return TableName; }
        }

        /// <summary>
        /// Stringa SQL aggiuntiva per filtrare i record non utilizzati.
        /// </summary>
        public string FilterView
        {
            // Returned trimmed, while the stored filter keeps any surrounding spaces.
            get { return filterView.Trim(); }
        }

        /// <summary>
        /// Aggiunge una o più clausole SQL alla stringa di Filtro automatico dei Record, anteponendo
        /// l'operatore "AND" se il filtro contiene già altre clausole.
        /// </summary>
        /// <param name="filterSql"></param>
        public void AddFilterView(string filterSql)
        {
            // A null or empty clause is ignored. Clauses are joined with AND in the order they
            // arrive, so "A=1" followed by "B=2" gives "A=1 AND B=2".
            if (filterSql != null && filterSql.Length != 0)
                this.filterView = (this.filterView.Length == 0 ? filterSql : this.filterView + " AND " + filterSql);
        }

        /// <summary>
        /// Restituisce true se tramite la reflection il campo può essere assegnato in proprio.
        /// </summary>
        /// <param name="name">Nome del campo.</param>
        /// <returns>True se il campo può essere assegnato.</returns>
        protected virtual bool CanAssign(string name)
        {
            // The base class lets reflection fill every public property. Subclasses override this
            // to keep chosen properties out of AssignElectric.
            return true;
        }

        /// <summary>
        /// Raddoppia gli apici di un valore da inserire in una stringa SQL.
        /// </summary>
        /// <param name="value">Valore da proteggere.</param>
        /// <returns></returns>
        private static string QuoteSql(string value)
        {
            // Doubling single quotes keeps a value inside its SQL string literal, so a'b becomes
            // a''b. Null becomes an empty string, so the filter compares against ''.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Restituisce il record completo dalla tanbella prefissata.
        /// </summary>
        /// <param name="Id">Id del record nel database.</param>
        /// <returns></returns>
        protected OleDbDataReader GetRecord(int Id)
        {
            string sql;
            OleDbDataReader rec = null;
            try
            {
                // Id is an int, so it goes into the WHERE clause as a plain number with no
                // quoting.
                sql = "SELECT * FROM " + TableName + " WHERE (" + FIELD_ID + "=" + Id.ToString() + ")";
                // When the database is not open no command runs and the method returns null, so
                // callers must test for null.
                if (IsOpen())
                {
                    OleDbCommand cmd = new OleDbCommand(sql, dbConn);
                    // The reader is returned open. The caller owns it and must close it, because
                    // it keeps the connection busy until then.
                    rec = cmd.ExecuteReader();
                }
            }
            catch (System.Exception)
            {
                // Any failure closes a partly opened reader and turns into a null result instead
                // of an exception.
                if (rec != null) rec.Close();
                rec = null;
            }
            return rec;
        }

        /// <summary>
        /// Restituisce l'Id del record a partire dal codice o -1 se non lo trova.
        /// </summary>
        /// <param name="code">Codice da cercare.</param>
        /// <returns></returns>
        public int GetIDByDBCode(string code)
        {
            // -1 is the result when the code is not found.
            int id = -1;
            string filter = FIELD_DBCODE + "='" + QuoteSql(code) + "'";
            ArrayList lst = QueryList(TableName, FIELD_ID, filter, null, false);
            // If several rows share the same code, the first ID in the returned list is used.
            if (lst.Count >= 1)
                id = (int)lst[0];
            return id;
        }

        /// <summary>
        /// Restituisce un elenco, di Record del database, corrispondenti alle verifiche elettriche
        /// relative al componente elettrico indicato. Essendo questa la funzione generica, NON
        /// possono essere usate clausole SQL di JOIN tra le tabelle del database.
        /// </summary>
        /// <param name="e">Componente elettrico per cui effettuare le veriche.</param>
        /// <param name="filterSQL">Stringa SQL per il filtro della query.</param>
        /// <returns></returns>
        public virtual ArrayList CheckedList(ElectricComponent e, string filterSQL)
        {
            // The caller's filter goes straight to GetDataSet. Only the first table of the result
            // is checked.
            DataSet data = GetDataSet((String)filterSQL);
            // With no table, the overload below returns an empty list.
            DataTable tab =  (data.Tables.Count > 0)? data.Tables[0] : null;
            return CheckedList(e, tab, false);
        }

        /// <summary>
        /// Restituisce un elenco, di Record del database, corrispondenti alle verifiche elettriche
        /// relative al componente elettrico indicato.
        /// </summary>
        /// <param name="e">Componente elettrico per cui effettuare le veriche.</param>
        /// <param name="tab">Tabella dei riferimenti disponibili nel database.</param>
        /// <param name="stopFirst">True se l'elenco deve fermarsi al primo rifermento trovato.</param>
        /// <returns></returns>
        public virtual ArrayList CheckedList(ElectricComponent e, DataTable tab, bool stopFirst)
        {
            ArrayList lst = new ArrayList();
            if (tab != null)
            {
                // One clone is reused for all rows. Each row overwrites only the properties whose
                // columns exist and are not DBNull, so other values carry over from earlier rows
                // or from e.
                ElectricComponent tmp = e.Clone();
                int id;
                foreach(DataRow row in tab.Rows) {
                    // The ID column must hold a 32-bit integer, or this cast throws.
                    id = (int)row[FIELD_ID];
                    AssignElectric(row, tmp as ElectricComponent);
                    // Any non-zero result of ElectricVerify counts as a match, and the row's ID is
                    // collected.
                    if ((int)tmp.ElectricVerify() != 0)
                        lst.Add(id);
                    // With stopFirst the list holds at most one ID: the first match in table
                    // order.
                    if (stopFirst && lst.Count == 1) break;
                }
            }
            return lst;
        }

        /// <summary>
        /// Restituisce la stringa SQL in formato ORDER_BY per l'ordinamento automatico di un dataset in 
        /// ordine crescente di corrente.
        /// </summary>
        /// <returns></returns>
        public virtual string GetCheckedListSortString()
        {
            // An empty string means no ordering. Diode, fuse and breaker tables return the Current
            // field so results come in ascending current.
            return "";
        }

        /// <summary>
        /// Verifica se esistono soluzioni per il componente elettrico indicato.
        /// </summary>
        /// <param name="e">Componente elettrico da cercare.</param>
        /// <returns>True se esiste almeno una soluzione.</returns>
        public virtual bool HasSolutions(ElectricComponent e)
        {
            // A null filter reads every row of the table, and each row is verified.
            return CheckedList(e, null).Count > 0;
        }

        /// <summary>
        /// Restituisce un DATASET completo, della tabella riferimenti del database, secondo
        /// la stringa SQL indicata.
        /// </summary>
        /// <param name="filterSQL">Stringa Sql per filtrare le tabelle.</param>
        /// <param name="fieldOrder">Campi di ordinamento del dataset.</param>
        /// <param name="datasetToAdd">
        /// Dataset a cui aggiungere eventuali colonne di interesse.
        /// </param>
        /// <returns></returns>
        public DataSet GetDataSet(string filterSQL, string fieldOrder, DataSet datasetToAdd)
        {
            // All columns are selected, so AssignElectric can match every property name to a
            // column.
            return this.QueryData(TableName, "*", filterSQL, fieldOrder, false, datasetToAdd);
        }

        /// <summary>
        /// Restituisce un DATASET completo, della tabella riferimenti del database, secondo
        /// la stringa SQL indicata.
        /// </summary>
        /// <param name="filterSQL">Stringa Sql per filtrare le tabelle.</param>
        /// <returns></returns>
        public DataSet GetDataSet(string filterSQL)
        {
            // Same query as the overload above, with no ordering and a new dataset.
            return this.QueryData(TableName, "*", filterSQL, null, false, null);
        }

        /// <summary>
        /// Assegna le caratteristiche del record al componente elettrico indicato.
        /// </summary>
        /// <param name="Id">Id del record nel database.</param>
        /// <param name="electric">Componente elettrico da riempire.</param>
        /// <returns>True se non ci sono stati errori.</returns>
        public virtual bool AssignElectric(int Id, ElectricComponent electric)
        {
            // The result stays true even when single properties fail to load. It is false only
            // when no record was read.
            bool b = true;
            OleDbDataReader rec = GetRecord(Id);
            // Also reached with Id -1 from GetIDByDBCode, or with the database closed, since
            // GetRecord then returns null.
            if (rec != null && rec.Read())
            {
                // Property types are matched by name. Enums are recognised through their base
                // type, and any other type is left untouched.
                foreach (PropertyInfo p in electric.GetType().GetProperties())
                {
                    try
                    {
                        // Each property is tried on its own. An exception skips only that
                        // property, and the rest of the loop continues.
                        if (p.PropertyType.IsPublic && CanAssign(p.Name))
                        {
                            // Impostazione dei principali componenti elettrici.
                            if (p.PropertyType.Name == typeof(Double).Name)
                                p.SetValue(electric, DbBase.GetSecureDouble(rec, p.Name), null);
                            else if (p.PropertyType.Name == typeof(String).Name)
                                p.SetValue(electric, DbBase.GetSecureString(rec, p.Name), null);
                            else if (p.PropertyType.Name == typeof(Int32).Name)
                                p.SetValue(electric, DbBase.GetSecureInt(rec, p.Name), null);
                            else if (p.PropertyType.Name == typeof(Boolean).Name)
                                p.SetValue(electric, DbBase.GetSecureBool(rec, p.Name), null);
                            else if (p.PropertyType.BaseType.Name == typeof(Enum).Name)
                                p.SetValue(electric, DbBase.GetSecureEnum(rec, p.Name, p.PropertyType), null);
                        }
                    }
                    catch (System.Exception)
                    { }
                }
            }
            else
                b = false;
            // The reader is closed on both paths, including when Read found no row.
            if (rec != null) rec.Close();
            return b;
        }

        public virtual bool AssignElectric(string code, ElectricComponent electric)
        {
            // An unknown code gives -1, so the call returns false and the component is left
            // unchanged.
            return AssignElectric(GetIDByDBCode(code), electric);
        }

        /// <summary>
        /// Assegna le caratteristiche della riga al componente elettrico indicato.
        /// </summary>
        /// <param name="row">Riga di un DataTable.</param>
        /// <param name="electric">Componente elettrico che deve essere riempito con i valori della DataRow.</param>
        /// <returns></returns>
        public virtual bool AssignElectric(DataRow row, ElectricComponent electric)
        {
            bool b = true;
            // A null row, as passed by the DataSet overload when the ID is missing, gives false
            // and changes nothing.
            if (row != null)
            {
                DataTable table = row.Table;
                foreach (PropertyInfo p in electric.GetType().GetProperties())
                {
                    try
                    {
                        // Only properties that have a column of the same name are assigned. Extra
                        // columns in the table are ignored.
                        if (p.PropertyType.IsPublic && CanAssign(p.Name) && table.Columns.IndexOf(p.Name) >= 0)
                        {
                            // A DBNull value leaves the property with its current value.
                            object val = row[p.Name];
                            // Enum columns are parsed from text, so they must hold the member
                            // name. A value of another type throws, is caught, and sets the result
                            // to false while the loop goes on.
                            if (!(val is DBNull))
                            {
                                // Impostazione dei principali componenti elettrici.
                                if (p.PropertyType.BaseType.Name == typeof(Enum).Name)
                                    p.SetValue(electric, Enum.Parse(p.PropertyType, (string)val), null);
                                else
                                    p.SetValue(electric, val, null);
                            }
                        }
                    }
                    catch (System.Exception)
                    { b = false; }
                }
            }
            else
                b = false;
            return b;
        }

        /// <summary>
        /// Assegna le caratteristiche del record al componente elettrico indicato.
        /// </summary>
        /// <param name="data">DataSet.</param>
        /// <param name="Id">Id del componente elettrico.</param>
        /// <param name="electric">Componente elettrico da riempire.</param>
        /// <returns>True se non ci sono stati errori.</returns>
        public virtual bool AssignElectric(DataSet data, int Id, ElectricComponent electric)
        {
            // Only the first table is scanned. If no row has the given ID, _row stays null.
            DataRow _row = null;
            foreach (DataRow row in data.Tables[0].Rows)
                if ((int)row[FIELD_ID] == Id)
                {
                    _row = row;
                    break;
                }
            return AssignElectric(_row, electric);
        }

        /// <summary>
        /// Inserisce nel database la tabella del componente indicato.
        /// </summary>
        /// <param name="electric">Componente elettrico da inserire.</param>
        /// <returns></returns>
        public virtual bool InsertElectric(ElectricComponent electric)
        {
            // Column list and value list are built side by side in the same property order, so the
            // Nth value goes to the Nth column.
            string lst_campi = "";
            string val_campi = "";
            //Parcourt les champs publics de plus haut niveau de la classe en cours ou son héritage
            foreach (PropertyInfo p in electric.GetType().GetProperties())
            {
                // Only sealed property types are written. These include string, the numeric types,
                // bool and enums, so properties of class types are skipped.
                if (p.PropertyType.IsSealed)
                {
                    // For cables the Current column is not written. The comment calls it
                    // automatic.
                    if (!(electric.GetType() == typeof(Cable) && p.Name == FIELD_CURRENT)) // Il campo Corrente nei Cavi è automatico
                    {
                        lst_campi += "[" + p.Name + "]" + ", ";
                        // Strings and enums are written as quoted literals with doubled quotes.
                        // Other values are written as their ToString text.
                        object o = p.GetValue(electric, null);
                        if (p.PropertyType.Name == typeof(String).Name || p.PropertyType.BaseType.Name == typeof(Enum).Name)
                            val_campi += "'" + o.ToString().Replace("'", "''") + "'" + ",";
                        else
                            val_campi += Convert.ToString(o, CultureInfo.InvariantCulture) + ",";
                    }
                }
            }
            if (lst_campi.Length >= 1)
                lst_campi = lst_campi.Remove(lst_campi.Length - 2, 1).Trim();   // Elimina l'ultima ','
            if (val_campi.Length >= 1)
                val_campi = val_campi.Remove(val_campi.Length - 1, 1).Trim();   // Elimina l'ultima ','
            return this.Insert(TableName, lst_campi, val_campi);
        }

        /// <summary>
        /// Aggiorna, nel database, le caratteristiche del componente indicato.
        /// </summary>
        /// <param name="electric">Componente elettrico da aggiornare.</param>
        /// <returns></returns>
        public virtual bool UpdateElectric(ElectricComponent electric)
        {
            // When no row has the same Manufacturer and Model, nothing is written and the result
            // is false.
            bool b = false;
            if (Exists(electric))
            {
                ArrayList lst = new ArrayList();
                // Manufacturer plus Model is the key. Every row that matches both is updated with
                // the same values.
                string filter = "Manufacturer='" + QuoteSql(electric.Manufacturer) + "' AND Model='" + QuoteSql(electric.Model) + "'";
                //Parcourt les champs publics de plus haut niveau de la classe en cours ou son héritage
                foreach (PropertyInfo p in electric.GetType().GetProperties())
                {
                    if (p.PropertyType.IsSealed)
                    {
                        if (!(electric.GetType() == typeof(Cable) && p.Name == FIELD_CURRENT)) // Il campo Corrente nei Cavi è automatico
                        {
                            // The same property filter and cable exception as InsertElectric, so
                            // insert and update touch the same columns.
                            object o = p.GetValue(electric, null);
                            string val = "[" + p.Name + "]=";
                            if (p.PropertyType.Name == typeof(String).Name || p.PropertyType.BaseType.Name == typeof(Enum).Name)
                                val += "'" + o.ToString().Replace("'", "''") + "'";
                            else
                                val += Convert.ToString(o, CultureInfo.InvariantCulture);
                            lst.Add(val);
                        }
                    }
                }
                // Each list entry has the form [Name]=value and is passed to Update for the row
                // selected by filter.
                b = this.Update(TableName, filter, lst);
            }
            return b;
        }

        public ArrayList Manufacturers()
        {
            // The list is sorted here, after the query returns.
            ArrayList lst = this.QueryList(TableName, FIELD_MANUFACTURER, null, null, true);
            lst.Sort();
            return lst;
        }

        public bool Exists(ElectricComponent electric)
        {
            // Existence is decided by Manufacturer and Model together, the same key UpdateElectric
            // uses.
            string filter = "Manufacturer='" + QuoteSql(electric.Manufacturer) + "' AND Model='" + QuoteSql(electric.Model) + "'";
            return Find(TableName, filter);
        }

        public bool ExistCode(string code, ElectricComponent electric)
        {
            // A blank or whitespace-only code always gives false.
            if (code.Trim() != "")
            {
                // A row counts only if it has the code and differs from the component in
                // Manufacturer or Model. A row that shares both of them is not counted.
                string  filter = FIELD_DBCODE + "='" + QuoteSql(code) + "'" + 
                    " AND (Manufacturer!='" + QuoteSql(electric.Manufacturer) + "'" +
                    " OR Model!='" + QuoteSql(electric.Model) + "'" + ")";
                return Find(TableName, filter);
            }
            return false;
        }

        public bool ExistCode(string code)
        {
            if (code.Trim() != "")
            {
                // Any row with this code counts, including the component's own row.
                string filter = FIELD_DBCODE + "='" + QuoteSql(code) + "'";
                return Find(TableName, filter);
            }
            return false;
        }
    }
}
