// Stand-in for System.Data.OleDb over the Jet provider (Microsoft.Jet.OLEDB.4.0), which Linux lacks:
// the reader hands on to a Mono.Data.Sqlite reader and gives the values as Jet does: integer columns
// (Jet Long Integer, e.g. the IDs) as Int32 where SQLite gives Int64, and dates and decimal numbers that the
// code wrote as quoted text in the current culture (which Jet converted on writing) as DateTime and numbers.
using System.Collections;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbDataReader : DbDataReader
    {
        private readonly SqliteDataReader reader;
        private readonly SqliteCommand command;

        internal OleDbDataReader(SqliteDataReader reader, SqliteCommand command)
        {
            this.reader = reader;
            this.command = command;
        }

        public override int Depth
        {
            get { return reader.Depth; }
        }

        public override int FieldCount
        {
            get { return reader.FieldCount; }
        }

        public override bool HasRows
        {
            get { return reader.HasRows; }
        }

        public override bool IsClosed
        {
            get { return reader.IsClosed; }
        }

        public override int RecordsAffected
        {
            get { return reader.RecordsAffected; }
        }

        public override object this[int ordinal]
        {
            get { return GetValue(ordinal); }
        }

        public override object this[string name]
        {
            get { return GetValue(GetOrdinal(name)); }
        }

        public override bool Read()
        {
            return reader.Read();
        }

        public override bool NextResult()
        {
            return reader.NextResult();
        }

        public override void Close()
        {
            reader.Close();
            command.Dispose();
        }

        public override string GetName(int ordinal)
        {
            return reader.GetName(ordinal);
        }

        public override int GetOrdinal(string name)
        {
            return reader.GetOrdinal(name);
        }

        public override string GetDataTypeName(int ordinal)
        {
            return reader.GetDataTypeName(ordinal);
        }

        public override Type GetFieldType(int ordinal)
        {
            Type t = reader.GetFieldType(ordinal);
            return t == typeof(long) ? typeof(int) : t;
        }

        public override DataTable GetSchemaTable()
        {
            DataTable schema = reader.GetSchemaTable();
            foreach (DataRow row in schema.Rows)
                if ((Type)row["DataType"] == typeof(long))
                    row["DataType"] = typeof(int);
            return schema;
        }

        public override bool IsDBNull(int ordinal)
        {
            return reader.IsDBNull(ordinal);
        }

        public override object GetValue(int ordinal)
        {
            object value;
            try
            {
                value = reader.GetValue(ordinal);
            }
            catch (FormatException)
            {
                // a date column holding the text of DateTime.ToString(): Jet took it in the current culture
                string text = reader.GetString(ordinal);
                DateTime date;
                if (!DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
                    date = DateTime.Parse(text, CultureInfo.InvariantCulture);
                value = date;
            }
            if ((value is double || value is float || value is decimal)
                && CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator != ".")
            {
                // a number column holding quoted text such as '1,5' (SQLite keeps it as text and reads 1):
                // Jet took it in the current culture
                string text = null;
                try { text = reader.GetString(ordinal); } catch (InvalidCastException) { }
                double number;
                if (text != null && double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out number))
                    value = Convert.ChangeType(number, value.GetType(), CultureInfo.InvariantCulture);
            }
            // Every Int64 becomes Int32, and a value beyond the Int32 range throws
            // OverflowException.
            return value is long ? (object)Convert.ToInt32((long)value) : value;
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++)
                values[i] = GetValue(i);
            return n;
        }

        public override bool GetBoolean(int ordinal)
        {
            return (bool)GetValue(ordinal);
        }

        public override byte GetByte(int ordinal)
        {
            return (byte)GetValue(ordinal);
        }

        public override short GetInt16(int ordinal)
        {
            return (short)GetValue(ordinal);
        }

        public override int GetInt32(int ordinal)
        {
            return (int)GetValue(ordinal);
        }

        public override long GetInt64(int ordinal)
        {
            // Widens any numeric value. The real reader throws InvalidCastException when GetInt64
            // is called on an Int32 column.
            return Convert.ToInt64(GetValue(ordinal));
        }

        public override float GetFloat(int ordinal)
        {
            return (float)GetValue(ordinal);
        }

        public override double GetDouble(int ordinal)
        {
            return (double)GetValue(ordinal);
        }

        public override decimal GetDecimal(int ordinal)
        {
            return (decimal)GetValue(ordinal);
        }

        public override DateTime GetDateTime(int ordinal)
        {
            return (DateTime)GetValue(ordinal);
        }

        public override string GetString(int ordinal)
        {
            return (string)GetValue(ordinal);
        }

        public override char GetChar(int ordinal)
        {
            return GetString(ordinal)[0];
        }

        public override Guid GetGuid(int ordinal)
        {
            return (Guid)GetValue(ordinal);
        }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            return reader.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            return reader.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        }

        public override IEnumerator GetEnumerator()
        {
            return new DbEnumerator(this);
        }
    }
}
