// Stand-in for the Jet OLE DB command and parameters (OleDbCommand/OleDbParameter): runs translated Jet SQL on SQLite.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace JetOleDb
{
    public sealed class JetCommand : DbCommand
    {
        readonly JetParameterCollection parametri = new JetParameterCollection();
        readonly List<SqliteCommand> eseguiti = new List<SqliteCommand>();

        public JetCommand() { }
        public JetCommand(string commandText, JetConnection connection) { CommandText = commandText; Connection = connection; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbTransaction DbTransaction { get; set; }
        protected override DbParameterCollection DbParameterCollection => parametri;

        /// <summary>
        /// Both do nothing here, where OleDbCommand's Cancel tries to stop a running command and
        /// Prepare makes a prepared version of it on the data source.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => new JetParameter();

        SqliteCommand Sqlite(out Type[] tipi)
        {
            var conn = (JetConnection)Connection;
            string sql = JetSql.Traduci(CommandText, conn.Colonne, out tipi);
            if (Regex.IsMatch(sql, @"^\s*(CREATE|ALTER|DROP)\b", RegexOptions.IgnoreCase))
                conn.SchemaCambiato();
            var cmd = conn.Sqlite.CreateCommand();
            eseguiti.Add(cmd);
            cmd.CommandText = sql;
            cmd.CommandTimeout = CommandTimeout;
            cmd.Transaction = (Transaction as JetTransaction)?.Sqlite;
            // OLE DB binds by position: the n-th parameter goes to the n-th distinct placeholder, whatever its name
            var nomi = JetSql.Segnaposti(sql);
            // Surplus parameters are dropped and placeholders with no parameter are left unbound,
            // where OleDbCommand fails when a placeholder has no value.
            for (int i = 0; i < nomi.Count && i < parametri.Count; i++)
                cmd.Parameters.Add(new SqliteParameter(nomi[i], Valore(parametri[i])));
            return cmd;
        }

        /// <summary>The value bound as its CLR type says (not as DbType.String says); DbType.Date drops the time; booleans are stored as Jet's -1/0.</summary>
        static object Valore(DbParameter p)
        {
            object v = p.Value ?? DBNull.Value;
            if (v is DateTime d && p.DbType == DbType.Date) return d.Date;
            if (v is bool b) return b ? -1 : 0;
            if (v is Enum) return Convert.ToInt32(v);
            return v;
        }

        public override int ExecuteNonQuery() => Sqlite(out _).ExecuteNonQuery();

        public override object ExecuteScalar()
        {
            using (var r = ExecuteDbDataReader(CommandBehavior.Default))
                return r.Read() ? r.GetValue(0) : null;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            var cmd = Sqlite(out Type[] tipi);
            return new JetDataReader(cmd.ExecuteReader(behavior), tipi);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) eseguiti.ForEach(c => c.Dispose());
            base.Dispose(disposing);
        }
    }

    public sealed class JetParameter : DbParameter
    {
        DbType? dbType;
        /// <summary>
        /// An unset DbType reads as String whatever Value holds, where OleDbParameter infers it
        /// from Value (Int32 for an int).
        /// </summary>
        public override DbType DbType { get => dbType ?? DbType.String; set => dbType = value; }
        public override void ResetDbType() => dbType = null;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; } = true;
        public override string ParameterName { get; set; } = "";
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
    }

    public sealed class JetParameterCollection : DbParameterCollection
    {
        readonly List<DbParameter> lista = new List<DbParameter>();

        public override int Count => lista.Count;
        public override object SyncRoot => lista;
        public override int Add(object value) { lista.Add((DbParameter)value); return lista.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() => lista.Clear();
        public override bool Contains(object value) => lista.Contains((DbParameter)value);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((ICollection)lista).CopyTo(array, index);
        public override IEnumerator GetEnumerator() => lista.GetEnumerator();
        protected override DbParameter GetParameter(int index) => lista[index];
        /// <summary>
        /// A missing name gives index -1 and so ArgumentOutOfRangeException from List, where
        /// OleDbParameterCollection throws IndexOutOfRangeException; RemoveAt and SetParameter by
        /// name behave the same way.
        /// </summary>
        protected override DbParameter GetParameter(string parameterName) => lista[IndexOf(parameterName)];
        public override int IndexOf(object value) => lista.IndexOf((DbParameter)value);
        public override int IndexOf(string parameterName) => lista.FindIndex(p => p.ParameterName == parameterName);
        public override void Insert(int index, object value) => lista.Insert(index, (DbParameter)value);
        public override void Remove(object value) => lista.Remove((DbParameter)value);
        public override void RemoveAt(int index) => lista.RemoveAt(index);
        public override void RemoveAt(string parameterName) => lista.RemoveAt(IndexOf(parameterName));
        protected override void SetParameter(int index, DbParameter value) => lista[index] = value;
        protected override void SetParameter(string parameterName, DbParameter value) => lista[IndexOf(parameterName)] = value;
    }
}
