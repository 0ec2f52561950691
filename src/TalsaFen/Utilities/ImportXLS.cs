namespace TalsaFen.Utilities
{
    using System;
    using System.Data;
    using System.Data.OleDb;

    /// <summary>
    /// Classe generica di of import file excel
    /// </summary>
    public class ImportXLS
    {
        //========= CLASS =========
        //------------------------
        //========= CLASS =========
        /// <summary>
        /// Costruttore di istanza
        /// </summary>
        public ImportXLS()
        {
        }

        //========= FUNCTION =========
        //----------------------------
        //========= FUNCTION =========
        /// <summary>
        /// Importazione sheet
        /// </summary>
        /// <param name="fileName">nome file</param>
        /// <param name="sheetName">nome sheet</param>
        /// <param name="data">dataset su cui aggiungere i dati (opzionale)</param>
        /// <returns>dati letti, null se operazione non eseguita</returns>
        static public DataSet Import(string fileName, string sheetName, DataSet data)
        {
            // When a DataSet is passed in, the sheet is added to that same instance and it is
            // returned.
            DataSet ds = data == null ? new DataSet() : data;
            string strConnessione = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=";
            strConnessione += fileName;
            strConnessione += ";Extended Properties=Excel 8.0";
            OleDbConnection dbConn = null;
            try
            {
                // connessione
                dbConn = new OleDbConnection(strConnessione);
                dbConn.Open();

                // The Jet provider addresses a worksheet as "Name$". A null sheetName throws here
                // and ends in the catch.
                OleDbCommand selectCommand = new OleDbCommand("SELECT * FROM [" + sheetName.Trim() + "$]", dbConn);
                OleDbDataAdapter oleda = new OleDbDataAdapter();
                oleda.SelectCommand = selectCommand;
                // Fill without a table name writes into the default "Table", so reusing a DataSet
                // adds rows to it.
                oleda.Fill(ds);

            }
            catch (Exception)
            {
                // Any failure yields null, but a caller's DataSet may already have been changed.
                ds = null;
            }
            finally
            {
                dbConn.Close();
            }
            return ds;
        }
    } // class
} // namespace TalsaFen.Utilities
