/*
 * Builds provider-neutral ADO.NET commands. The constructor resolves a DbProviderFactory once from
 * a provider invariant name, and every command and parameter is then created through that factory
 * so they match the provider. A DbParametroLista, when given, is turned into provider parameters
 * and attached.
 */
using System.Data;
using System.Data.Common;
using System.Collections.Generic;

namespace DbManager
{
    class CommandBuilder
    {
        private DbProviderFactory factory = null;
        private string providerName = string.Empty;

        public CommandBuilder(string providerName)
        {
            this.providerName = providerName;

            // GetFactory throws when the invariant name is not registered, so a bad provider name
            // fails here rather than at first use.
            factory = DbProviderFactories.GetFactory(this.providerName);
        }

        #region Internal Methods
        /// <summary>
        /// Converts the list first, then builds the bare command and appends the parameters in list
        /// order. The list must not be null, because its Parametri property is read without a
        /// check.
        /// </summary>
        internal IDbCommand GetCommand(string commandText, IDbConnection connection, DbParametroLista parameterCollection, CommandType commandType)
        {
            List<DbParameter> parameters = GetParameterCollection(parameterCollection);

            IDbCommand command = GetCommand(commandText, connection, commandType);

            foreach (IDataParameter p in parameters)
                command.Parameters.Add(p);

            return command;
        }

        internal IDbCommand GetCommand(string commandText, IDbConnection connection, CommandType commandType)
        {
            IDbCommand command = GetCommand();

            command.CommandText = commandText;
            command.Connection = connection;
            command.CommandType = commandType;

            return command;
        }
        #endregion

        #region Private Methods
        private IDbCommand GetCommand()
        {
            IDbCommand command = factory.CreateCommand();

            return command;
        }

        /// <summary>
        /// Copies name, value, direction and DbType from each DbParametro. A DbParametro left at
        /// its default type is therefore sent as DbType.String even when its value is a number.
        /// </summary>
        private List<DbParameter> GetParameterCollection(DbParametroLista listaParametri)
        {
            List<DbParameter> parameterCollection = new List<DbParameter>();
            DbParameter dataParameter = null;

            foreach (DbParametro par in listaParametri.Parametri)
            {
                dataParameter = factory.CreateParameter();
                dataParameter.ParameterName = par.Nome;
                dataParameter.Value = par.Valore;
                dataParameter.Direction = par.Direzione;
                dataParameter.DbType = par.Tipo;

                parameterCollection.Add(dataParameter);
            }

            return parameterCollection;
        }
        #endregion
    }
}
