// Stand-in for the Jet OLE DB connection (OleDbConnection to Microsoft.Jet.OLEDB.4.0): opens the "Data Source" file with SQLite.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace JetOleDb
{
    public sealed class JetConnection : DbConnection
    {
        static JetConnection()
        {
            // SQLite functions must be registered before a connection opens
            JetFunzioni.Registra();
        }

        readonly Dictionary<string, List<KeyValuePair<string, string>>> colonne = new Dictionary<string, List<KeyValuePair<string, string>>>(StringComparer.OrdinalIgnoreCase);
        string connectionString = "";
        internal SqliteConnection Sqlite { get; private set; }

        public JetConnection() { }
        public JetConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString { get => connectionString; set => connectionString = value ?? ""; }
        public override string DataSource => new DbConnectionStringBuilder { ConnectionString = connectionString }.TryGetValue("Data Source", out object ds) ? (string)ds : "";
        public override string Database => "";
        /// <summary>
        /// Null while closed, where OleDbConnection throws InvalidOperationException.
        /// </summary>
        public override string ServerVersion => Sqlite?.ServerVersion;
        public override ConnectionState State => Sqlite?.State ?? ConnectionState.Closed;

        /// <summary>
        /// Opening again replaces the open connection with a new one, where OleDbConnection throws
        /// InvalidOperationException if it is already open.
        /// </summary>
        public override void Open()
        {
            // Provider, password and the other Jet keys have no meaning here
            Sqlite = new SqliteConnection("Data Source=" + DataSource + ";FailIfMissing=True");
            Sqlite.Open();
        }

        public override void Close()
        {
            Sqlite?.Close();
            colonne.Clear();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) { Sqlite?.Dispose(); Sqlite = null; }
            base.Dispose(disposing);
        }

        public override void ChangeDatabase(string databaseName) => throw new NotSupportedException();
        protected override DbCommand CreateDbCommand() => new JetCommand { Connection = this };

        // Deferred: a begun transaction takes no lock until it is used (Mono's default, BEGIN IMMEDIATE, would block other connections)
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
            => new JetTransaction(this, Sqlite.BeginTransaction(IsolationLevel.ReadCommitted));

        internal List<KeyValuePair<string, string>> Colonne(string tabella)
        {
            if (!colonne.TryGetValue(tabella, out var lista))
            {
                lista = new List<KeyValuePair<string, string>>();
                using (var cmd = Sqlite.CreateCommand())
                {
                    cmd.CommandText = "PRAGMA table_info([" + tabella.Replace("]", "") + "])";
                    using (var r = cmd.ExecuteReader())
                        while (r.Read())
                            lista.Add(new KeyValuePair<string, string>((string)r["name"], r["type"] as string ?? ""));
                }
                colonne[tabella] = lista;
            }
            return lista;
        }

        internal void SchemaCambiato() => colonne.Clear();
    }

    public sealed class JetTransaction : DbTransaction
    {
        readonly JetConnection connessione;
        internal SqliteTransaction Sqlite { get; }

        internal JetTransaction(JetConnection connessione, SqliteTransaction sqlite) { this.connessione = connessione; Sqlite = sqlite; }

        protected override DbConnection DbConnection => connessione;
        public override IsolationLevel IsolationLevel => Sqlite.IsolationLevel;
        public override void Commit() => Sqlite.Commit();
        public override void Rollback() => Sqlite.Rollback();
    }
}
