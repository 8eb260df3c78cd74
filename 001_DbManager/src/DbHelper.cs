/*
 * Public entry point that combines a ConnectionManager for opening connections, a CommandBuilder
 * for commands and a DataAdapter for fills, and offers reader, scalar, non-query, DataSet and
 * DataTable calls. Each constructor opens one connection at once and keeps it in a field;
 * CloseConnection releases it. Scalar and non-query calls run on the active transaction's
 * connection and leave it open until commit or rollback. Without a transaction, and in the
 * DataSet, DataTable and ComandoNonQuery calls, they open their own connection and close it in
 * finally. The execute calls store the last query text in lastQuery.
 */
using System;
using System.Data;

namespace DbManager
{
    public class DbHelper
    {
        /// <summary>
        /// Public field set by callers. PathDirDb returns its directory part, and GetDirectoryName
        /// gives null when pathDb is null.
        /// </summary>
        public string pathDb;
        public string PathDirDb
        {
            get
            {
                return System.IO.Path.GetDirectoryName(pathDb);
            }
        }

        /// <summary>
        /// Set before the command runs by the reader, scalar and non-query methods, so it still
        /// holds the query text when execution throws.
        /// </summary>
        private string lastQuery;

        public string LastQuery
        {
            get { return lastQuery; }
        }

        #region Private Class Variables
        private ConnectionManager connectionManager = null;
        private CommandBuilder commandBuilder = null;
        private IDbTransaction transaction = null;
        private IDbConnection connection = null;
        private DataAdapter dbAdapterManager = null;
        private string providerName = string.Empty;
        #endregion

        #region constructors
        /// <summary>
        /// Opens the helper's own connection immediately, so construction fails after
        /// ConnectionManager's retries if the database cannot be reached.
        /// </summary>
        public DbHelper(string connectionName)
        {
            connectionManager = new ConnectionManager(connectionName);
            providerName = connectionManager.ProviderName;
            commandBuilder = new CommandBuilder(providerName);
            connection = connectionManager.GetConnection();
            dbAdapterManager = new DataAdapter(providerName);
        }

        public DbHelper(string connectionString, string providerName)
        {
            connectionManager = new ConnectionManager(connectionString, providerName);
            this.providerName = connectionManager.ProviderName;
            commandBuilder = new CommandBuilder(providerName);
            connection = connectionManager.GetConnection();
            dbAdapterManager = new DataAdapter(this.providerName);
        }

        /// <summary>
        /// Resolves the provider name from the enum first, so an unmapped DataProvider throws
        /// before any connection is attempted.
        /// </summary>
        public DbHelper(string connectionString, DataProvider tipoProvider)
        {
            providerName = DbFactory.GetNomeProvider(tipoProvider);
            connectionManager = new ConnectionManager(connectionString, providerName);
            commandBuilder = new CommandBuilder(providerName);

            connection = connectionManager.GetConnection();

            dbAdapterManager = new DataAdapter(providerName);
        }
        #endregion

        /// <summary>
        /// Returns a new open connection on each call. It is not the field kept by the
        /// constructors, and the caller must close it.
        /// </summary>
        public IDbConnection GetConnObject()
        {
            return connectionManager.GetConnection();
        }

        /// <summary>
        /// Closes only the connection opened by the constructor. Connections from GetConnObject or
        /// GetCommand, and those held by a transaction, are unaffected.
        /// </summary>
        public void CloseConnection()
        {
            if (connection != null)
            {
                connection.Close();
                connection.Dispose();
            }
        }

        public static string GetGeneratedQuery(IDbCommand dbCommand)
        {
            string sqlComand = dbCommand.CommandText;

            foreach (IDataParameter par in dbCommand.Parameters)
            {
                sqlComand = sqlComand.Replace("@" + par.ParameterName, Convert.ToString(par.Value));
            }

            return sqlComand;
        }

        /// <summary>
        /// Starts the transaction on a fresh connection from GetConnObject and keeps only the
        /// transaction. Its Connection property is how later calls, and the commit or rollback,
        /// reach that connection.
        /// </summary>
        public void BeginTransaction()
        {
            transaction = this.GetConnObject().BeginTransaction();
        }

        /// <summary>
        /// Reads the connection before committing, because a completed transaction may no longer
        /// report it. With no active transaction it only resets the field. If Commit throws, the
        /// field and the connection are left as they were.
        /// </summary>
        public void CommitTransaction()
        {
            try
            {
                IDbConnection conn = (transaction != null) ? transaction.Connection : null;
                if (transaction != null)
                    transaction.Commit();
                transaction = null;
                if (conn != null)
                {
                    conn.Close();
                    conn.Dispose();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same sequence as CommitTransaction but with Rollback, so afterwards later calls open
        /// their own connections again.
        /// </summary>
        public void RollbackTransaction()
        {
            try
            {
                IDbConnection conn = (transaction != null) ? transaction.Connection : null;
                if (transaction != null)
                    transaction.Rollback();
                transaction = null;
                if (conn != null)
                {
                    conn.Close();
                    conn.Dispose();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public string ConnectionString
        {
            get
            {
                return connectionManager.ConnectionString;
            }
        }

        /// <summary>
        /// Creates an unopened connection only to let the provider read the database name from the
        /// connection string.
        /// </summary>
        public string Database
        {
            get
            {
                IDbConnection conn = connectionManager.Factory.CreateConnection();
                conn.ConnectionString = ConnectionString;
                return conn.Database;
            }
        }

        public string Provider
        {
            get { return providerName; }
        }

        /// <summary>
        /// Each command gets its own newly opened connection, so release it with DisposeCommand,
        /// which closes that connection as well as the command.
        /// </summary>
        public IDbCommand GetCommand(string commandText, CommandType commandType)
        {
            IDbConnection connection = connectionManager.GetConnection();
            IDbCommand command = commandBuilder.GetCommand(commandText, connection, commandType);

            return command;
        }

        public void DisposeCommand(IDbCommand command)
        {
            if (command == null)
                return;

            if (command.Connection != null)
            {
                command.Connection.Close();
                command.Connection.Dispose();
            }

            command.Dispose();
        }

        #region ExecuteReader
        public IDataReader ExecuteDataReader(string commandText, IDbConnection connection)
        {
            return ExecuteDataReader(commandText, connection, CommandType.Text);
        }
        public IDataReader ExecuteDataReader(string commandText, IDbConnection connection, CommandType commandType)
        {
            return ExecuteDataReader(commandText, connection, new DbParametroLista(), commandType);
        }
        /// <summary>
        /// The shorter overloads forward here with an empty or one-item list. The reader is
        /// returned while the command is disposed and the connection stays open, so the caller must
        /// close both the reader and the connection it passed in.
        /// </summary>
        public IDataReader ExecuteDataReader(string commandText, IDbConnection connection, DbParametroLista paramCollection, CommandType commandType)
        {
            IDataReader dbDataReader = null;

            //with parameters
            IDbCommand command = commandBuilder.GetCommand(commandText, connection, paramCollection, commandType);

            lastQuery = DbHelper.GetGeneratedQuery(command);

            dbDataReader = command.ExecuteReader();

            command.Dispose();

            return dbDataReader;
        }
        public IDataReader ExecuteDataReader(string commandText, IDbConnection connection, DbParametro param, CommandType commandType)
        {
            DbParametroLista paramCollection = new DbParametroLista();
            paramCollection.Add(param);

            return ExecuteDataReader(commandText, connection, paramCollection, commandType);
        }
        /// <summary>
        /// Uses the connection opened by the constructor instead of a fresh one, and does not
        /// enlist the command in a transaction started with BeginTransaction.
        /// </summary>
        public IDataReader ExecuteDataReader(string commandText, DbParametroLista paramCollection, CommandType commandType)
        {
            IDataReader dbDataReader = null;

            //with parameters
            IDbCommand command = commandBuilder.GetCommand(commandText, connection, paramCollection, commandType);

            lastQuery = DbHelper.GetGeneratedQuery(command);

            dbDataReader = command.ExecuteReader();
            command.Dispose();

            return dbDataReader;
        }
        /// <summary>
        /// The transaction must not be null, since its Connection is read directly. The command is
        /// enlisted in it, and the connection stays open for the later commit or rollback.
        /// </summary>
        public IDataReader ExecuteDataReader(string commandText, DbParametroLista paramCollection, IDbTransaction transaction, CommandType commandType)
        {
            IDataReader dbDataReader = null;

            IDbConnection conn = transaction.Connection;
            //with parameters
            IDbCommand command = commandBuilder.GetCommand(commandText, conn, paramCollection, commandType);

            lastQuery = DbHelper.GetGeneratedQuery(command);

            command.Transaction = transaction;
            dbDataReader = command.ExecuteReader();
            command.Dispose();

            return dbDataReader;
        }
        #endregion

        #region ExecuteScalar
        /// <summary>
        /// The transaction argument, not the field set by BeginTransaction, picks the connection.
        /// When it is null, a new connection is opened and then closed in finally; otherwise the
        /// transaction's connection is used and left open. paramCollection must not be null here.
        /// </summary>
        public object ExecuteScalar(string commandText, DbParametroLista paramCollection, IDbTransaction transaction, CommandType commandType)
        {
            object valore = null;

            IDbConnection conn = (transaction != null) ? transaction.Connection : connectionManager.GetConnection();
            IDbCommand command = commandBuilder.GetCommand(commandText, conn, paramCollection, commandType);
            command.Transaction = transaction;

            lastQuery = DbHelper.GetGeneratedQuery(command);

            try
            {
                valore = command.ExecuteScalar();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (transaction == null)
                {
                    if (conn != null)
                    {
                        conn.Close();
                        conn.Dispose();
                    }
                }

                if (command != null)
                    command.Dispose();
            }
            return valore;

        }
        /// <summary>
        /// Same flow as the overload above, but driven by the transaction field from
        /// BeginTransaction. A null paramCollection is allowed and gives a command without
        /// parameters.
        /// </summary>
        public object ExecuteScalar(string commandText, string tableName, DbParametroLista paramCollection, CommandType commandType = CommandType.Text)
        {
            object valore = null;

            IDbConnection conn = (transaction != null) ? transaction.Connection : connectionManager.GetConnection();

            IDbCommand command;
            if (paramCollection != null)
                command = commandBuilder.GetCommand(commandText, conn, paramCollection, commandType);
            else
                command = commandBuilder.GetCommand(commandText, conn, commandType);

            command.Transaction = transaction;

            lastQuery = DbHelper.GetGeneratedQuery(command);

            try
            {
                valore = command.ExecuteScalar();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (transaction == null)
                {
                    if (conn != null)
                    {
                        conn.Close();
                        conn.Dispose();
                    }
                }

                if (command != null)
                    command.Dispose();
            }
            return valore;

        }
        #endregion

        #region Execute NonQuery
        /// <summary>
        /// Uses the transaction field, so statements between BeginTransaction and CommitTransaction
        /// or RollbackTransaction share one connection that is not closed here. Outside a
        /// transaction, each call opens and closes its own connection. Returns the provider's
        /// affected-row count.
        /// </summary>
        public int ExecuteNonQuery(string commandText, DbParametroLista paramCollection, CommandType commandType)
        {
            int rowsAffected = 0;

            IDbConnection conn = (transaction != null) ? transaction.Connection : connectionManager.GetConnection();
            IDbCommand command;
            if (paramCollection != null)
                command = commandBuilder.GetCommand(commandText, conn, paramCollection, commandType);
            else
                command = commandBuilder.GetCommand(commandText, conn, commandType);

            command.Transaction = transaction;

            lastQuery = DbHelper.GetGeneratedQuery(command);

            try
            {
                rowsAffected = command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (transaction == null)
                {
                    if (conn != null)
                    {
                        conn.Close();
                        conn.Dispose();
                    }
                }

                if (command != null)
                    command.Dispose();
            }
            return rowsAffected;
        }

        /// <summary>
        /// Like the overload above, but an explicit transaction overrides the field.
        /// paramCollection must not be null because it goes straight to CommandBuilder.
        /// </summary>
        public int ExecuteNonQuery(string commandText, DbParametroLista paramCollection, IDbTransaction transaction, CommandType commandType)
        {
            int rowsAffected = 0;

            IDbConnection conn = (transaction != null) ? transaction.Connection : connectionManager.GetConnection();

            IDbCommand command = commandBuilder.GetCommand(commandText, conn, paramCollection, commandType);

            lastQuery = DbHelper.GetGeneratedQuery(command);

            command.Transaction = transaction;

            try
            {
                rowsAffected = command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (transaction == null)
                {
                    if (conn != null)
                    {
                        conn.Close();
                        conn.Dispose();
                    }
                }

                if (command != null)
                    command.Dispose();
            }

            return rowsAffected;
        }

        /// <summary>
        /// Builds parameters through the connection's own command instead of CommandBuilder and
        /// copies only name and value, so Tipo and Direzione are not applied; null values go in as
        /// DBNull. Always opens and closes its own connection and ignores any transaction.
        /// paramCollection must not be null.
        /// </summary>
        public int ComandoNonQuery(string query, DbParametroLista paramCollection, CommandType commandType)
        {
            int rowsAffected = -1;

            IDbConnection conn = connectionManager.GetConnection();
            IDbCommand command = conn.CreateCommand();

            command.CommandType = commandType;

            command.CommandText = query;
            foreach (DbParametro par in paramCollection.Parametri)
            {
                IDataParameter param = command.CreateParameter();
                param.ParameterName = par.Nome;
                param.Value = SetParam(par.Valore);
                command.Parameters.Add(param);
            }

            lastQuery = DbHelper.GetGeneratedQuery(command);

            try
            {
                rowsAffected = command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                    conn.Dispose();
                }

                if (command != null)
                    command.Dispose();
            }

            return rowsAffected;
        }

        public int ComandoNonQuery(string query, DbParametroLista paramCollection, CommandType commandType, bool returnlastId, out object lastId)
        {
            lastId = null;
            int rowsAffected = -1;

            IDbConnection conn = connectionManager.GetConnection();
            IDbCommand command = conn.CreateCommand();

            command.CommandType = commandType;

            command.CommandText = query;
            foreach (DbParametro par in paramCollection.Parametri)
            {
                IDataParameter param = command.CreateParameter();
                param.ParameterName = par.Nome;
                param.Value = SetParam(par.Valore);
                command.Parameters.Add(param);
            }

            lastQuery = DbHelper.GetGeneratedQuery(command);

            try
            {
                rowsAffected = command.ExecuteNonQuery();

                if (returnlastId)
                {
                    command.CommandText = "SELECT @@IDENTITY";
                    lastId = command.ExecuteScalar();
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                    conn.Dispose();
                }

                if (command != null)
                    command.Dispose();
            }

            return rowsAffected;
        }

        /// <summary>
        /// Turns null into DBNull.Value, the value ADO.NET parameters use for SQL NULL; any other
        /// value passes through unchanged.
        /// </summary>
        private object SetParam(object obj)
        {
            if (obj != null)
                return obj;
            else
                return DBNull.Value;
        }

        private object SetParamDate(object obj)
        {
            if (obj != null && (DateTime)obj != DateTime.MinValue)
                return obj;
            else
                return DBNull.Value;
        }
        #endregion

        #region Execute Dataset Methods
        /// <summary>
        /// The adapter is filled on a connection that is already open. Fill leaves an open
        /// connection open, so the finally block has to close it.
        /// </summary>
        public DataSet ExecuteDataSet(string commandText, DbParametroLista paramCollection, CommandType commandType)
        {
            DataSet dataset = new DataSet();
            IDbConnection conn = connectionManager.GetConnection();

            IDataAdapter dbDataAdapter = dbAdapterManager.GetDataAdapter(commandText, conn, paramCollection, commandType);

            lastQuery = dbAdapterManager.LastQuery;

            try
            {
                dbDataAdapter.Fill(dataset);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                    conn.Dispose();
                }
            }
            return dataset;
        }
        #endregion

        #region Execute Datatable Methods
        /// <summary>
        /// The table created here is replaced by the one GetDataTable returns. LastQuery is also
        /// copied in the catch, because GetDataTable stores it before filling, so it shows the
        /// query that failed.
        /// </summary>
        public DataTable ExecuteDataTable(string commandText, string tableName, DbParametroLista paramCollection, CommandType commandType = CommandType.Text)
        {
            DataTable table = new DataTable();
            IDbConnection conn = null;
            try
            {
                conn = connectionManager.GetConnection();
                table = dbAdapterManager.GetDataTable(commandText, paramCollection, conn, tableName, commandType);
                lastQuery = dbAdapterManager.LastQuery;
            }
            catch (Exception ex)
            {
                lastQuery = dbAdapterManager.LastQuery;
                throw ex;
            }
            finally
            {
                if (conn != null)
                {
                    conn.Close();
                    conn.Dispose();
                }
            }

            return table;
        }
        #endregion
    }
}
