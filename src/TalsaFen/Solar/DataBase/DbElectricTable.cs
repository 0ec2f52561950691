using System;
using System.Collections.Generic;
using System.Text;
using System.Data.OleDb;
using System.Collections;
using System.Data;
using TalsaFen.Utilities;

namespace TalsaFen.Solar.DataBase
{
    /// <summary>
    /// Gestione accesso Database utente
    /// </summary>
    public class DbUser
        : DbBase
    {
        /// <summary>
        /// Nome tabella
        /// </summary>
        public const String TAB_MOSTRECENT = "MostRecentProject";

        /// <summary>
        /// Tabella di Inverter preferiti
        /// </summary>
        public const String TAB_INVERTERS_FAVORITE = "FavoriteInverters";

        /// <summary>
        /// Tabella di Moduli preferiti
        /// </summary>
        public const String TAB_MODULES_FAVORITE = "FavoriteModules";

        /// <summary>
        /// Applicazione impostazioni
        /// </summary>
        public const String TAB_APPLICATION_SETTINGS = "AppSettings";

        /// <summary>
        /// Tabella Diodi
        /// </summary>
        public const String TAB_DIODES = "Diodes";

        /// <summary>
        /// Tabella Fusibili
        /// </summary>
        public const String TAB_FUSES = "Fuses";

        /// <summary>
        /// Tabella Sezionatori
        /// </summary>
        public const String TAB_SWITCHS = "Switchs";

        /// <summary>
        /// Tabella Interruttori
        /// </summary>
        public const String TAB_BREAKERS = "Breakers";

        /// <summary>
        /// Tabella Scaricatori
        /// </summary>
        public const String TAB_DISCHARGERS = "Dischargers";

        /// <summary>
        /// Tabella Cavi
        /// </summary>
        public const String TAB_CABLES = "Cables";

        /// <summary>
        /// Tabella come appare nella griglia utente delle informazioni
        /// </summary>
        public const String TAB_USERFORM = "UserForms";

        /// <summary>
        /// Tabella Irradiazioni
        /// </summary>
        public const String TAB_RADIACTIONS = "Radiactions";

        /// <summary>
        /// Tabella Panelli predefiniti
        /// </summary>
        public const String TAB_PANELS = "PredefinedPanels";

        /// <summary>
        /// Tabella del monitor insulation (resistenza di terra)
        /// </summary>
        public const String TAB_INSMONITOR = "InsulationMonitor";

        /// <summary>
        /// Tabella gruppi di interfaccia
        /// </summary>
        public const String TAB_INTERFACEGROUP = "GroupInterface";

        /// <summary>
        /// Tabella Trasformatori di isolamento
        /// </summary>
        public const String TAB_TRANSFORMER = "Transformers";

        /// <summary>
        /// Tabella utente oggetti proprietari
        /// </summary>
        public const String TAB_USERPROPERTIES = "UserProperties";

        /// <summary>
        /// Profili di usura
        /// </summary>
        public const String TAB_WEARPROFILES = "Profiles";

        /// <summary>
        /// Carchi
        /// </summary>
        public const String TAB_LOADS = "Loads";

        /// <summary>
        /// Tabella quadri elettrici predefiniti
        /// </summary>
        public const String TAB_PANELSCHEMES = "PanelSchemes";

        // !!! ATTENTION !!! keep the same name
        /// <summary>
        /// Field name "Manufacturer"
        /// </summary>
        public const String FIELD_MANUFACTURER = "Manufacturer";

        /// <summary>
        /// Campo di comparizione
        /// </summary>
        public const String FIELD_MODEL = "Model";

        /// <summary>
        /// Password per l'accesso del database utente
        /// </summary>
        public const String DB_USR_PASSWORD = "<user-db-password>";

        /// <summary>
        /// Apre un database utente
        /// </summary>
        /// <param name="dbUsrFileName">File del database</param>
        public DbUser(String dbUsrFileName)
            : base(dbUsrFileName, DB_USR_PASSWORD)
        {
        }
    }

    /// <summary>
    /// Gestione accesso database dei carichi elettrici
    /// </summary>
    public class DbElectricLoads
        : DbBase
    {
        /// <summary>
        /// Tabella carchi
        /// </summary>
        public const String TAB_LOADS = "Loads";

        /// <summary>
        /// Nome del carico
        /// </summary>
        public const String FIELD_LOADS_NAMEDESC = "NameDesc";

        /// <summary>
        /// Campo della potenza di consumo istantaneo del carico
        /// </summary>
        const String FIELD_LOADS_POWER = "Power";

        /// <summary>
        /// Numero dei dispositivi omogenei
        /// </summary>
        const String FIELD_LOADS_NDEVICES = "NDevices";

        /// <summary>
        /// Unità di misura del profilo orario
        /// </summary>
        const String FIELD_LOADS_UNIT = "Unit";

        /// <summary>
        /// Profilo orario
        /// </summary>
        const String FIELD_LOADS_ENERGYWEARHOUR = "EnergyWearHour_";

        /// <summary>
        /// Giorni si settimana di utilizzo
        /// </summary>
        const String FIELD_LOADS_WEARWEEK = "WearWeek";

        /// <summary>
        /// Mesi di utilizzo
        /// </summary>
        const String FIELD_LOADS_WEARMONTH = "WearMonth";

        /// <summary>
        /// Password
        /// </summary>
        public const String DB_PASSWORD = "<loads-db-password>";

        /// <summary>
        /// Se vero vuol dire che è un database utente
        /// </summary>
        bool userDb = false;

        /// <summary>
        /// Costruictione
        /// </summary>
        /// <param name="dbFileName">File del database</param>
        /// <param name="usrdb">True se è un database utente</param>
        public DbElectricLoads(String dbFileName, bool usrdb)
            : base(dbFileName, usrdb ? DbUser.DB_USR_PASSWORD : DB_PASSWORD)
        {
            // The flag picks which password opens the file in the base call above, and it sets
            // each loaded load's DbSrc to User or Production.
            userDb = usrdb;
        }

        /// <summary>
        /// Every query of this instance reuses one command object, so each use resets its
        /// connection, text and parameters.
        /// </summary>
        OleDbCommand dbCmd = new OleDbCommand();

        /// <summary>
        /// Fills load from the row the reader is currently on, so callers must have advanced it
        /// with Read first. A missing column, a DB null or a malformed field throws, and any fields
        /// assigned before the error stay changed.
        /// </summary>
        private void ReaderToElectricLoad(OleDbDataReader reader, Solar.Load.ElectricLoad load)
        {
            if (reader.HasRows)
            {
                char[] sep = new char[] { ';' };
                int i; int intWearUnit;
                String strWWeek; String[] strSplitted;
                String strWMonth; String[] strWMonth_Splitted;

                load.DbSrc = userDb ? DbSolarBase.DbSource.User : DbSolarBase.DbSource.Standard;
                load.Name = reader.GetString(reader.GetOrdinal(FIELD_LOADS_NAMEDESC)).Trim();
                load.Power = reader.GetDouble(reader.GetOrdinal(FIELD_LOADS_POWER));
                load.NDevices = reader.GetInt32(reader.GetOrdinal(FIELD_LOADS_NDEVICES));
                // The unit is forced to kWh before the 24 hourly values are set, because they are
                // stored in kWh (they are written through GetHourWearKWh). The stored unit is
                // applied only after the loop.
                load.Unit = TalsaFen.Solar.Load.LoadUnit.kWh;
                for (i = 0; i < 24; i++)
                {
                    load.SetHourWear(i, reader.GetDouble(reader.GetOrdinal(FIELD_LOADS_ENERGYWEARHOUR + i.ToString())));
                }
                intWearUnit = reader.GetInt32(reader.GetOrdinal(FIELD_LOADS_UNIT));
                load.Unit = (intWearUnit == 1) ? 
                    TalsaFen.Solar.Load.LoadUnit.kWh : TalsaFen.Solar.Load.LoadUnit.Min;// 0 = Q, 1 = ore
                strWWeek = reader.GetString(reader.GetOrdinal(FIELD_LOADS_WEARWEEK)).Trim();
                // Saved strings end with ';', so with a limit of 7 the last piece keeps the
                // separator. For example, "1;1;1;1;1;0;0;" gives a seventh item "0;", which is cut
                // to "0" below. A string with fewer than seven fields makes the index throw.
                strSplitted = strWWeek.Split(sep, 7);
                strSplitted[6] = strSplitted[6].Substring(0, 1);
                // Days are passed 1-based, 1..7. Any value other than 1 means off, and a
                // non-numeric value throws FormatException.
                for (i = 1; i <= strSplitted.Length; i++)
                {
                    load.SetDayWeek(i, (int.Parse(strSplitted[i - 1]) == 1) ? true : false);
                }
                strWMonth = reader.GetString(reader.GetOrdinal(FIELD_LOADS_WEARMONTH)).Trim();
                // Months use the same scheme: twelve fields, with the last one carrying the
                // trailing separator, and indices 1..12.
                strWMonth_Splitted = strWMonth.Split(sep, 12);
                strWMonth_Splitted[11] = strWMonth_Splitted[11].Substring(0, 1);
                for (i = 1; i <= strWMonth_Splitted.Length; i++)
                {
                    load.SetMonthYear(i, (int.Parse(strWMonth_Splitted[i - 1]) == 1) ?  true : false);
                }
            }
        }

        /// <summary>
        /// Recupero di un carico dalla tabella
        /// </summary>
        /// <param name="loadName">Nome del carico</param>
        /// <param name="load">Carico ritornato</param>
        /// <returns>True se il carico esiste nella tabella</returns>
        public bool AssignLoad(String loadName, TalsaFen.Solar.Load.ElectricLoad load)
        {
            String sqlCmd;
            OleDbDataReader reader = null;
            bool readerOpened = false;
            bool ret = false;

            try
            {
                sqlCmd = "SELECT * FROM Loads WHERE (NameDesc=?)";
                if (IsOpen())
                {
                    dbCmd.Connection = dbConn;
                    dbCmd.CommandText = sqlCmd;
                    // The parameters must be cleared because the command object is shared,
                    // otherwise old values would stay bound.
                    dbCmd.Parameters.Clear();
                    // A null name is bound as an empty string.
                    dbCmd.Parameters.AddWithValue("@NameDesc", loadName ?? "");
                    reader = dbCmd.ExecuteReader();
                    // Only the first matching row is read, so further rows with the same name are
                    // ignored.
                    if (reader.Read())
                    {
                        readerOpened = true;
                    }
                    else
                    {
                        reader.Close();
                    }
                }
                if (readerOpened)
                {
                    // The method returns true only after the row has been copied. If the copy
                    // throws, load may be partly filled and false is returned.
                    ReaderToElectricLoad(reader, load);
                    ret = true;
                }
            }
            catch (Exception exc)
            {
                // The exception is not passed on, so the caller sees only false, the same result
                // as for a missing name or a closed database.
                ret = false;
            }
            finally
            {
                if (reader != null)
                {
                    reader.Close();
                }
            }
            return ret;
        }

        /// <summary>
        /// Nuovo carico
        /// </summary>
        /// <param name="load">Carico</param>
        /// <returns>True se l'operazione ha successo</returns>
        public bool NewLoad(TalsaFen.Solar.Load.ElectricLoad load)
        {
            bool ret = false;

            // A blank name inserts nothing and returns false, while a null name throws on Trim.
            if (load.Name.Trim() != "")
            {
                String weekState = "";
                // Each flag is written as "1;" or "0;", so every string ends with ';'. For
                // example, Monday to Friday on gives "1;1;1;1;1;0;0;", which is the form
                // ReaderToElectricLoad expects.
                for (int i = 1; i <= 7; i++)
                {
                    weekState += load.WearWeek[i - 1] ? "1;" : "0;";
                }
                String yearState = "";
                for (int i = 1; i <= 12; i++)
                {
                    yearState += load.WearMonth[i - 1] ? "1;" : "0;";
                }
                // The column list and the values string below must stay in the same order.
                String fields = "NameDesc, Power, NDevices, Unit, ";
                for (int i = 0; i < 24; i++)
                {
                    fields += DbElectricLoads.FIELD_LOADS_ENERGYWEARHOUR + i.ToString() + ", ";
                }
                fields += "WearWeek, WearMonth";
                // Apostrophes in the name are doubled so the literal stays inside its quotes. Unit
                // is stored as the opposite of the enum's integer value: 1 is written as "0" and
                // anything else as "1".
                String values = "'" 
                    + load.Name.Replace("'", "''") + "','" 
                    + load.Power.ToString() + "','" 
                    + load.NDevices.ToString() + "','" 
                    + ((int)load.Unit == 1 ? "0" : "1") + "',";
                for (int i = 0; i < 24; i++)
                {
                    // Hourly values are always saved in kWh, whatever the load's unit.
                    values += "'" + load.GetHourWearKWh(i).ToString() + "',";
                }
                values += "'" + weekState + "','" + yearState + "'";
                ret = Insert(DbElectricLoads.TAB_LOADS, fields, values);
            }
            return ret;
        }

        /// <summary>
        /// Aggiornamento carico
        /// </summary>
        /// <param name="load">Carico</param>
        /// <returns>True se l'operazione ha successo</returns>
        public bool ModifyLoad(TalsaFen.Solar.Load.ElectricLoad load)
        {
            bool ret = false;

            if (load.Name.Trim() != "")
            {
                // The row is located by its name, so this update cannot change the name itself.
                String field = "NameDesc='" + load.Name.Replace("'", "''") + "'";
                // An unknown name falls back to an insert, so this method also creates loads.
                if (!FindLoad(load.Name))
                {
                    ret = NewLoad(load);
                }
                else
                {
                    ArrayList fields = new ArrayList();
                    String weekState = "";
                    String yearState = "";
                    for (int i = 1; i <= 7; i++)
                    {
                        weekState += load.WearWeek[i - 1] ? "1;" : "0;";
                    }
                    for (int i = 1; i <= 12; i++)
                    {
                        yearState += load.WearMonth[i - 1] ? "1;" : "0;";
                    }
                    fields.Add("NameDesc='" + load.Name.Replace("'", "''") + "'");
                    fields.Add("Power='" + load.Power.ToString() + "'");
                    fields.Add("NDevices='" + load.NDevices.ToString() + "'");
                    fields.Add("Unit='" + ((int)load.Unit == 1 ? "0" : "1") + "'");
                    for (int i = 0; i < 24; i++)
                    {
                        fields.Add(DbElectricLoads.FIELD_LOADS_ENERGYWEARHOUR + i.ToString() + "='" + load.GetHourWearKWh(i).ToString() + "'");
                    }
                    fields.Add("WearWeek='" + weekState + "'");
                    fields.Add("WearMonth='" + yearState + "'");
                    ret = Update(DbElectricLoads.TAB_LOADS, field, fields);
                }
            }
            return ret;
        }

        /// <summary>
        /// Ricerca se un carico è presente
        /// nel database
        /// </summary>
        /// <param name="loadName">Nome del carico</param>
        /// <returns>True se il carico è presente</returns>
        public bool FindLoad(String loadName)
        {
            // A null name throws here, unlike Remove, which treats null as empty.
            return Find(TAB_LOADS, "NameDesc='" + loadName.Replace("'", "''") + "'");
        }

        /// <summary>
        /// Creazione di una lista dei carchi
        /// </summary>
        /// <param name="lst">Lista popolata di carchi</param>
        /// <returns>Ritorna la lista</returns>
        public ArrayList ListLoads(ArrayList lst)
        {
            // A list passed in is appended to and not cleared, so calling twice with the same list
            // duplicates its entries.
            if (lst == null)
            {
                lst = new ArrayList();
            }
            Scan(TAB_LOADS, "*", null, null, false, new NotifyDBScanCallback(ScanListCallback), lst);
            return lst;
        }

        /// <summary>
        /// Scan callback
        /// </summary>
        /// <param name="reader">Reader</param>
        /// <param name="list">List parameter</param>
        private void ScanListCallback(OleDbDataReader reader, object list)
        {
            // Each row gets a fresh ElectricLoad; reusing one object would make every list entry
            // the same instance.
            TalsaFen.Solar.Load.ElectricLoad load = new TalsaFen.Solar.Load.ElectricLoad();

            ReaderToElectricLoad(reader, load);
            ((ArrayList)list).Add(load);
        }

        /// <summary>
        /// Rimozione di un carico dal database
        /// </summary>
        /// <param name="loadName">Nome del carico da rimuovere</param>
        /// <returns>True se rimosso</returns>
        public bool Remove(String loadName)
        {
            return Remove(TAB_LOADS, "NameDesc='" + (loadName ?? "").Replace("'", "''") + "'");
        }
    }
}
