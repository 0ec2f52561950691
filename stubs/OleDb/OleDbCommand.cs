// Stand-in for System.Data.OleDb over the Jet provider (Microsoft.Jet.OLEDB.4.0), which Linux lacks:
// the command runs on Mono.Data.Sqlite. The Jet SQL the code writes that SQLite lacks is translated here
// ("DELETE * FROM", "SELECT TOP n"), and the "?" placeholders are bound by position, as OLE DB does.
using System.Data.Common;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand : DbCommand
    {
        private static readonly Regex JetDeleteAll = new Regex(@"^\s*DELETE\s+\*\s+FROM\b", RegexOptions.IgnoreCase);
        private static readonly Regex JetTop = new Regex(@"^(\s*SELECT\s+(?:DISTINCT\s+)?)TOP\s+(\d+)\s+", RegexOptions.IgnoreCase);

        private string commandText = "";
        private OleDbConnection connection;
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
            CommandTimeout = 30;
            UpdatedRowSource = UpdateRowSource.Both;
        }

        public OleDbCommand(string cmdText) : this()
        {
            CommandText = cmdText;
        }

        public OleDbCommand(string cmdText, OleDbConnection connection) : this(cmdText)
        {
            this.connection = connection;
        }

        public override string CommandText
        {
            get { return commandText; }
            set { commandText = value ?? ""; }
        }

        public override int CommandTimeout { get; set; }

        public override CommandType CommandType { get; set; }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new OleDbConnection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (OleDbConnection)value; }
        }

        public new OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        protected override DbParameterCollection DbParameterCollection
        {
            get { return parameters; }
        }

        /// <summary>
        /// The transaction is only stored and never handed to the SQLite command.
        /// </summary>
        protected override DbTransaction DbTransaction { get; set; }

        public new OleDbDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        public new OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            SqliteCommand cmd = ToSqlite();
            return new OleDbDataReader(cmd.ExecuteReader(behavior), cmd);
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return ExecuteReader(behavior);
        }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = ToSqlite())
                return cmd.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            using (OleDbDataReader reader = ExecuteReader())
                return reader.Read() ? reader.GetValue(0) : null;
        }

        /// <summary>
        /// An empty body, so a running command is never stopped, unlike OleDbCommand.Cancel, which
        /// asks the provider to stop it.
        /// </summary>
        public override void Cancel()
        {
        }

        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new OleDbParameter();
        }

        /// <summary>
        /// The SQLite command for this Jet text and its parameters: each "?" outside quotes and brackets becomes
        /// "@pN", bound to the N-th parameter whatever its name.
        /// </summary>
        private SqliteCommand ToSqlite()
        {
            if (connection == null)
                throw new InvalidOperationException("ExecuteReader: Connection property has not been initialized.");
            string sql = JetDeleteAll.Replace(commandText, "DELETE FROM");
            Match top = JetTop.Match(sql);
            if (top.Success)
                sql = sql.Substring(0, top.Index) + top.Groups[1].Value + sql.Substring(top.Length).TrimEnd().TrimEnd(';') + " LIMIT " + top.Groups[2].Value;

            StringBuilder text = new StringBuilder(sql.Length + 16);
            int n = 0;
            char quote = '\0';
            foreach (char c in sql)
            {
                if (quote != '\0')
                {
                    if (c == quote)
                        quote = '\0';
                }
                else if (c == '\'' || c == '"')
                    quote = c;
                else if (c == '[')
                    quote = ']';
                else if (c == '?')
                {
                    text.Append("@p").Append(n++);
                    continue;
                }
                text.Append(c);
            }

            SqliteCommand cmd = new SqliteCommand(text.ToString(), connection.Sqlite);
            cmd.CommandTimeout = CommandTimeout;
            // Placeholders beyond the parameter count stay unbound and read as NULL in SQLite,
            // where Jet refuses the command for a missing value.
            for (int i = 0; i < parameters.Count && i < n; i++)
            {
                OleDbParameter p = parameters[i];
                SqliteParameter sp = new SqliteParameter("@p" + i, p.Value ?? DBNull.Value);
                if (p.OleDbType == OleDbType.VarBinary)
                    sp.DbType = DbType.Binary;
                cmd.Parameters.Add(sp);
            }
            return cmd;
        }
    }
}
