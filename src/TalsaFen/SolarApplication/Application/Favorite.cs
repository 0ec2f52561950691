using System;
using System.Collections;

using TalsaFen.Solar;
using TalsaFen.Solar.FTVElements;

namespace TalsaFen.SolarApplication.Application
{
    /// <summary>
    /// Classi di base per la gestione del database dei componenti preferiti
    /// </summary>
	public class Favorite : TalsaFen.Solar.DataBase.DbUser
    {
        protected PVApplication Application;
        public TalsaFen.Solar.DataBase.NotifyScanProgress ScanProgress;
        private string TableName = "";

		public Favorite(PVApplication app, string tabName) : base(app.DbUserDataPath)
		{
            Application = app;
            TableName = tabName;
        }

        /// <summary>
        /// Aggiunge un componente ai favoriti
        /// </summary>
        public bool Add(string producer, string model)
        {
            bool ret = false;
            try
            {
                // Single quotes are doubled so the values can sit inside SQL string literals. For
                // example, A'B becomes A''B.
                string fields = "Manufacturer='" + producer.Replace("'", "''") + "' AND Model='" + model.Replace("'", "''") + "'";
                // Add does nothing and returns false when the pair is already stored, so the table
                // never gets a duplicate pair through this method.
                if (!Find(TableName, fields))
                {
                    string keys = "Manufacturer, Model";
                    string sqlcmd = "'" + producer.Replace("'", "''") + "','" + model.Replace("'", "''") + "'";

                    ret = Insert(TableName, keys, sqlcmd);
                }
            }
            catch (Exception)
            {
                // Any database error is reported only as false.
                ret = false;
            }

            return ret;
        }

        public bool Add(ProductLabel product)
        {
            return Add(product.Producer, product.Model);
        }

        /// <summary>
        /// Rimuove un componente dal database dei favoriti
        /// </summary>
        public bool Del(string producer, string model)
        {
            string fields = "Manufacturer='" + producer.Replace("'", "''") + "' AND Model='" + model.Replace("'", "''") + "'";
            return Remove(TableName, fields);
        }

        public bool Del(ProductLabel product)
        {
            return Del(product.Producer, product.Model);
        }

        /// <summary>
        /// Lettura della lista delle tipologie dei componenti preferiti
        /// </summary>
        public ArrayList Manufacturers()
        {
            return QueryList(TableName, "Manufacturer", null, null, true);
        }

        /// <summary>
        /// Lettura dei modelli dei componenti preferiti per un determinato produttore
        /// </summary>
        public ArrayList Models(string producer)
        {
            // Quotes are doubled here for the same reason as in Add.
            string strDistinct = "Manufacturer = '" + producer.Replace("'", "''") + "'";
            return QueryList(TableName, "Model", strDistinct, null, false);
        }

        /// <summary>
        /// Lettura dei prodotti dei componenti preferiti per un determinato produttore
        /// </summary>
        protected ArrayList Products(string producer)
        {
            System.Data.OleDb.OleDbDataReader qryret = null;
            ArrayList data = new ArrayList();

            try
            {
                // When the connection is closed, an empty list is returned.
                if (IsOpen())
                {
                    string sqlcmd = "SELECT Manufacturer,Model FROM " + TableName;

                    // A null, empty or whitespace-only producer reads every favourite with no
                    // filter.
                    bool byProducer = (producer != null) && (producer.Trim().Length > 0);
                    if (byProducer)
                    {
                        sqlcmd += " WHERE (Manufacturer=?)";
                    }

                    System.Data.OleDb.OleDbCommand cmd = new System.Data.OleDb.OleDbCommand(sqlcmd, this.dbConn);
                    if (byProducer)
                    {
                        // OLE DB binds parameters by position, not by name, so this must stay in
                        // step with the single ? in the query.
                        cmd.Parameters.AddWithValue("@Manufacturer", producer);
                    }

                    qryret = cmd.ExecuteReader();
                    // The first Read is done before the loop so an empty result adds nothing.
                    if ((qryret != null) && (qryret.Read()))
                    {
                        do
                        {
                            // Legge e compone una label
                            ProductLabel label = new ProductLabel();

                            label.Producer = qryret.GetString(qryret.GetOrdinal("Manufacturer"));
                            label.Model = qryret.GetString(qryret.GetOrdinal("Model"));
                            data.Add(label);

                        } while (qryret.Read());
                    }
                }
            }
            catch (Exception)
            {
                // Se errore cancella tutti
				data.Clear();
            }
            finally
            {
                if (qryret != null)
                {
                    qryret.Close();
                }
            }

            return data;
        }
    }


    /// <summary>
    /// Lista dei moduli preferiti
    /// </summary>
    public class ModulesFavorite : Favorite
    {
         
        /// <summary>
        /// Constructor of the class
        /// </summary>
        public ModulesFavorite(PVApplication app) : base(app, "FavoriteModules") 
        {
        }

    }

    /// <summary>
    /// Lista dei inverters preferiti
    /// </summary>
    public class InvertersFavorite : Favorite
    {
        private PVApplication App;
        private PVProject Project;

        /// <summary>
        /// Constructor of the class
        /// </summary>
        public InvertersFavorite(PVApplication app, PVProject prj) : base(app,"FavoriteInverters") 
        {
            App = app;
            Project = prj;
        }

        /// <summary>
        /// Lettura della lista dei inverter preferiti compatibili con l'inverter e
        /// con un determinato range di compatibilità
        /// </summary>
        public ArrayList Compatible(PVInverter inv, string producer, InverterPowerDimensioningRange dimRange)
        {
            ArrayList result = new ArrayList();

            // Mostra le risorse occupate
            TalsaFen.Windows.HourGlass.Enabled = true;

            // Only favourites are examined. A null or blank producer takes all of them.
            ArrayList invs = Products(producer);

            SystemDimensioning sysDim = new SystemDimensioning();
            // One feature object is reused and overwritten by AssignInverter for each product, so
            // it must not be kept past the loop.
            PVInverterFeature inver = new PVInverterFeature();

            for (int i = 0; i < invs.Count; i++)
            {
                Application.InvertersDB.AssignInverter((ProductLabel)invs[i], inver);
                // The compatibility test uses the power ratio range from the project properties.
                if (sysDim.IsInverterOk(inv, inver, Project.Properties.InverterPRatio))
                {
                    result.Add(invs[i]);
                }
            }

            TalsaFen.Windows.HourGlass.Enabled = false;

            return result;
        }

        /// <summary>
        /// Lettura della lista dei inverter preferiti compatibili con una potenza e
        /// con un determinato range di compatibilità
        /// </summary>
        public ArrayList Compatible(double power, string producer, InverterPowerDimensioningRange dimRange)
        {
            ArrayList result = new ArrayList();

            // Mostra le risorse occupate
            TalsaFen.Windows.HourGlass.Enabled = true;

            ArrayList invs = Products(producer);

            PVInverterFeature inver = new PVInverterFeature();

            for (int i = 0; i < invs.Count; i++)
            {
                Application.InvertersDB.AssignInverter((ProductLabel)invs[i], inver);
                // Only the Maxpowerout outcome is rejected. Every other dimensioning result counts
                // as compatible.
                if (SystemDimensioning.GetInverterDimensioning(power, inver, Project.Properties.InverterPRatio) != InverterDimensioning.Error)
                {
                    result.Add(invs[i]);
                }
            }

            TalsaFen.Windows.HourGlass.Enabled = false;

            return result;
        }
    }

}
