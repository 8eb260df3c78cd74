/*
 * Runs queries through provider data adapters. It either returns an adapter whose SelectCommand is
 * built by CommandBuilder, or fills a DataTable directly. GetDataTable also stores the query text,
 * with parameter values substituted, in LastQuery, which DbHelper copies after each call.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Reflection;

namespace DbManager
{
    class DataAdapter
    {
        public string LastQuery{get;set;}
        private string providerName = string.Empty;
        private DbProviderFactory factory = null;

        private CommandBuilder commandBuilder = null;

        public DataAdapter(string providerName)
        {
            this.providerName = providerName;

            factory = DbProviderFactories.GetFactory(this.providerName);
            commandBuilder = new CommandBuilder(this.providerName);
        }

        #region Private Methods
        private DbDataAdapter GetDataAdapter(IDbCommand command)
        {
            DbDataAdapter dataAdapter = factory.CreateDataAdapter();
            dataAdapter.SelectCommand = (DbCommand)command;

            return dataAdapter;
        }
        #endregion

        #region Internal Methods
        /// <summary>
        /// The parameter list must not be null, because CommandBuilder reads it without a check.
        /// The returned adapter uses the caller's connection as it is.
        /// </summary>
        internal DbDataAdapter GetDataAdapter(string sqlCommand, IDbConnection connection,  DbParametroLista paramCollection, CommandType commandType)
        {
            DbDataAdapter dataAdapter = null;

            //with parameters
            IDbCommand command = commandBuilder.GetCommand(sqlCommand, connection, paramCollection, commandType);
            dataAdapter = GetDataAdapter(command);
            return dataAdapter;
        }

        internal DataTable GetDataTable(string sqlCommand, DbParametroLista paramCollection, IDbConnection connection, string tableName, CommandType commandType)
        {
            DataTable tabella = null;

            if (tableName != string.Empty)
                tabella = new DataTable(tableName);
            else
                tabella = new DataTable();

            IDbCommand comando = null;
            // A null list and an empty list both select the overload that attaches no parameters.
            if (paramCollection != null)
            {
                if (paramCollection.Parametri.Count > 0)
                    comando = commandBuilder.GetCommand(sqlCommand, connection, paramCollection, commandType);
                else
                    comando = commandBuilder.GetCommand(sqlCommand, connection, commandType);
            }
            else
            {
                comando = commandBuilder.GetCommand(sqlCommand, connection, commandType);
            }

            LastQuery = GetGeneratedQuery(comando);

            DbDataAdapter dataAdapter = GetDataAdapter(comando);
            // Builds a second adapter by reflection, using the constructor of the adapter's
            // runtime type that takes exactly the command's runtime type. A provider without such
            // a constructor leaves info null.
            ConstructorInfo info = dataAdapter.GetType().GetConstructor(new Type[] { comando.GetType() });
            dataAdapter = (DbDataAdapter)info.Invoke(new Object[] { comando });
            // Fill is also called by reflection, so an exception raised inside it arrives wrapped
            // in TargetInvocationException and is rethrown in that form.
            MethodInfo metodo = dataAdapter.GetType().GetMethod("Fill", new Type[] { typeof(DataTable) });
            try
            {
                metodo.Invoke(dataAdapter, new object[] { tabella });
            }
            catch(Exception ex)
            {
                throw ex;
            }

            return tabella;
        }

        public static string GetGeneratedQuery(IDbCommand dbCommand)
        {
            string sqlComand = dbCommand.CommandText;

            foreach (IDataParameter par in dbCommand.Parameters)
            {
                sqlComand = sqlComand.Replace(par.ParameterName, Convert.ToString(par.Value));
            }

            return sqlComand;
        }
        #endregion
    }
}
