/*
 * Maps a DataProvider value to the invariant provider name that DbProviderFactories expects.
 */
using System;

namespace DbManager
{
    public enum DataProvider
    {
        SqlServer,
        LocalDb,
        Mysql,
        SqlCE,
        Oracle,
        Access,
        Odbc
    };

    public class DbFactory
    {
        /// <summary>
        /// Only SqlServer, Mysql, SqlCE, Oracle and Access have a case. LocalDb, Odbc and any
        /// undefined enum value reach the default and throw ArgumentException.
        /// </summary>
        public static string GetNomeProvider(DataProvider dataProvider)
        {
            switch (dataProvider)
            {
                case DataProvider.SqlServer:
                    return "System.Data.SqlClient";
                case DataProvider.Mysql:
                    return "MySql.Data.MySqlClient";
                case DataProvider.SqlCE:
                    return "System.Data.SqlServerCe";
                case DataProvider.Oracle:
                    return "System.Data.OracleClient";
                case DataProvider.Access:
                    return "System.Data.OleDb";
                default:
                    throw new System.ArgumentException("Provider non configurato in DBFactory");
            }
        }
    }
}
