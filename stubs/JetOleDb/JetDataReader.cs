// Stand-in for the Jet OLE DB data reader (OleDbDataReader): SQLite rows with the .NET types Jet gives.
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace JetOleDb
{
    public sealed class JetDataReader : DbDataReader
    {
        readonly SqliteDataReader r;
        readonly Type[] tipi;

        internal JetDataReader(SqliteDataReader r, Type[] tipiAggregati)
        {
            this.r = r;
            tipi = new Type[r.FieldCount];
            for (int i = 0; i < tipi.Length; i++)
            {
                // Jet has no 64-bit integer: COUNTER, Long, Count(), Max() of a Long and @@IDENTITY are Int32
                Type t = tipiAggregati != null && tipiAggregati.Length == tipi.Length && tipiAggregati[i] != null ? tipiAggregati[i] : r.GetFieldType(i);
                tipi[i] = t == typeof(long) ? typeof(int) : t;
            }
        }

        public override Type GetFieldType(int i) => tipi[i];

        public override object GetValue(int i)
        {
            object v = r.GetValue(i);
            if (v is DBNull || v.GetType() == tipi[i] || tipi[i] == typeof(object)) return v;
            return tipi[i] == typeof(DateTime) && v is string s ? JetFunzioni.Data(s) : Convert.ChangeType(v, tipi[i], CultureInfo.InvariantCulture);
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }

        public override DataTable GetSchemaTable()
        {
            var t = r.GetSchemaTable();
            if (t == null) return null;
            t.Columns["DataType"].ReadOnly = false;
            for (int i = 0; i < t.Rows.Count && i < tipi.Length; i++) t.Rows[i]["DataType"] = tipi[i];
            return t;
        }

        public override object this[int i] => GetValue(i);
        public override object this[string name] => GetValue(GetOrdinal(name));
        public override int Depth => r.Depth;
        public override int FieldCount => r.FieldCount;
        public override bool HasRows => r.HasRows;
        public override bool IsClosed => r.IsClosed;
        public override int RecordsAffected => r.RecordsAffected;
        public override void Close() => r.Close();
        public override bool Read() => r.Read();
        public override bool NextResult() => r.NextResult();
        public override string GetName(int i) => r.GetName(i);
        public override int GetOrdinal(string name) => r.GetOrdinal(name);
        public override string GetDataTypeName(int i) => r.GetDataTypeName(i);
        public override bool IsDBNull(int i) => r.IsDBNull(i);
        public override IEnumerator GetEnumerator() => new DbEnumerator(this);
        /// <summary>
        /// These getters convert whatever value the column holds, so GetInt32 on a Double column
        /// succeeds and GetString on a null gives an empty string, where OleDbDataReader throws
        /// InvalidCastException for a type mismatch or a null.
        /// </summary>
        public override bool GetBoolean(int i) => Convert.ToBoolean(GetValue(i));
        public override byte GetByte(int i) => Convert.ToByte(GetValue(i));
        public override char GetChar(int i) => Convert.ToChar(GetValue(i));
        public override DateTime GetDateTime(int i) => Convert.ToDateTime(GetValue(i));
        public override decimal GetDecimal(int i) => Convert.ToDecimal(GetValue(i));
        public override double GetDouble(int i) => Convert.ToDouble(GetValue(i));
        public override float GetFloat(int i) => Convert.ToSingle(GetValue(i));
        public override Guid GetGuid(int i) => r.GetGuid(i);
        public override short GetInt16(int i) => Convert.ToInt16(GetValue(i));
        public override int GetInt32(int i) => Convert.ToInt32(GetValue(i));
        public override long GetInt64(int i) => Convert.ToInt64(GetValue(i));
        public override string GetString(int i) => Convert.ToString(GetValue(i));
        public override long GetBytes(int i, long dataOffset, byte[] buffer, int bufferOffset, int length) => r.GetBytes(i, dataOffset, buffer, bufferOffset, length);
        public override long GetChars(int i, long dataOffset, char[] buffer, int bufferOffset, int length) => r.GetChars(i, dataOffset, buffer, bufferOffset, length);

        protected override void Dispose(bool disposing)
        {
            if (disposing) r.Dispose();
            base.Dispose(disposing);
        }
    }
}
