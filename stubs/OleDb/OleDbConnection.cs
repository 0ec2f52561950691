// Stand-in for System.Data.OleDb over the Jet provider (Microsoft.Jet.OLEDB.4.0), which Linux lacks:
// the connection hands on to Mono.Data.Sqlite. It takes the Jet connection string as written: the file is the
// "Data Source"; provider, password and share-mode parts are dropped; a missing file fails to open, as under Jet.
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : DbConnection
    {
        private string connectionString = "";
        private SqliteConnection sqlite;

        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>The SQLite connection the commands run on (made at the first Open).</summary>
        internal SqliteConnection Sqlite
        {
            get { return sqlite; }
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? ""; }
        }

        /// <summary>The database file, from the Jet string's "Data Source".</summary>
        public override string DataSource
        {
            get
            {
                DbConnectionStringBuilder jet = new DbConnectionStringBuilder();
                jet.ConnectionString = connectionString;
                object file;
                return jet.TryGetValue("Data Source", out file) ? (string)file : "";
            }
        }

        public override string Database
        {
            get { return ""; }
        }

        public override string ServerVersion
        {
            get { return sqlite != null ? sqlite.ServerVersion : ""; }
        }

        public override ConnectionState State
        {
            get { return sqlite != null ? sqlite.State : ConnectionState.Closed; }
        }

        public override void Open()
        {
            if (sqlite == null)
            {
                SqliteConnectionStringBuilder cs = new SqliteConnectionStringBuilder();
                cs.DataSource = DataSource;
                cs.FailIfMissing = true;   // Jet does not create a missing file
                sqlite = new SqliteConnection(cs.ConnectionString);
            }
            sqlite.Open();
        }

        public override void Close()
        {
            if (sqlite != null)
                sqlite.Close();
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            throw new NotSupportedException();
        }

        protected override DbCommand CreateDbCommand()
        {
            return new OleDbCommand(null, this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && sqlite != null)
                sqlite.Dispose();
            base.Dispose(disposing);
        }
    }
}
