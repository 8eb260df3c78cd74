// Stand-in for the Jet OLE DB provider (System.Data.OleDb with Microsoft.Jet.OLEDB.4.0): a DbProviderFactory over Mono.Data.Sqlite.
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Reflection;

namespace JetOleDb
{
    public sealed class JetOleDbFactory : DbProviderFactory
    {
        public static readonly JetOleDbFactory Instance = new JetOleDbFactory();

        public override DbConnection CreateConnection() => new JetConnection();
        public override DbCommand CreateCommand() => new JetCommand();
        public override DbParameter CreateParameter() => new JetParameter();
        public override DbDataAdapter CreateDataAdapter() => new JetDataAdapter();

        /// <summary>
        /// Puts this factory in place of Mono's "System.Data.OleDb" entry, so that
        /// DbProviderFactories.GetFactory("System.Data.OleDb") returns it (an app.config cannot replace that entry under Mono).
        /// </summary>
        public static void Install()
        {
            DbProviderFactories.GetFactoryClasses();
            var tabella = (DataTable)typeof(DbProviderFactories).GetField("_providerTable", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            tabella.Columns["AssemblyQualifiedName"].ReadOnly = false;
            var riga = tabella.Rows.Cast<DataRow>().FirstOrDefault(r => (string)r["InvariantName"] == "System.Data.OleDb");
            if (riga == null)
                tabella.Rows.Add("OleDb Data Provider", "Jet OLE DB", "System.Data.OleDb", typeof(JetOleDbFactory).AssemblyQualifiedName);
            else
                riga["AssemblyQualifiedName"] = typeof(JetOleDbFactory).AssemblyQualifiedName;
        }
    }

    public sealed class JetDataAdapter : DbDataAdapter
    {
        public JetDataAdapter() { }
        public JetDataAdapter(JetCommand selectCommand) { SelectCommand = selectCommand; }
    }
}
