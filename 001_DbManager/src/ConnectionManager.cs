/*
 * Holds a connection string and provider name, resolves the matching DbProviderFactory, and opens
 * connections with a bounded retry loop. Each GetConnection call creates and returns a new open
 * connection, so the caller owns it and must close and dispose it.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Threading;

namespace DbManager
{
    class ConnectionManager
    {
        private string connectionString;
        private string connectionName;
        private string providerName;
        private DbProviderFactory factory;

        /// <summary>
        /// Pause in milliseconds between failed Open attempts.
        /// </summary>
        private const int MAX_SLEEP_INTERVAL = 300;
        /// <summary>
        /// Total number of Open attempts, counting the first one, not extra retries after it.
        /// </summary>
        private const int MAX_RETRIES = 5;

        public DbProviderFactory Factory
        {
            get { return factory; }
        }

        public string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value; }
        }

        public string ProviderName
        {
            get { return providerName; }
        }

        #region Constructors
        /// <summary>
        /// The connectionName argument is only stored; the connection string and provider name come
        /// from the fixed values assigned below.
        /// </summary>
        internal ConnectionManager(string connectionName)
        {
            this.connectionName = connectionName;
            this.connectionString = @"D:\etc.ce";
            this.providerName = "System.Data.SqlCeClient";

            //get the factory
            factory = DbProviderFactories.GetFactory(providerName);
        }

        internal ConnectionManager(string connectionString, string providerName)
        {
            this.connectionName = string.Empty;
            this.connectionString = connectionString;
            this.providerName = providerName;

            //get the factory
            factory = DbProviderFactories.GetFactory(this.providerName);
        }
        #endregion

        #region Internal methods
        /// <summary>
        /// Trace with every Open failing: attempts 1 to 4 each raise the counter and sleep 300 ms.
        /// Attempt 5 makes the counter 5, which is not below MAX_RETRIES, so the exception is
        /// rethrown after about 1.2 seconds of sleeping. A DataException and any other exception
        /// are counted the same way.
        /// </summary>
        internal IDbConnection GetConnection()
        {
            //initialize the retry attempt number
            int retryAttempt = 0;
            //connection not established yet
            bool retry = true;

            IDbConnection conn = factory.CreateConnection();

            conn.ConnectionString = connectionString;

            string s = "";

            while (retry)
            {
                try
                {
                    conn.Open();
                    retry = false;
                }
                catch (DataException ex)
                {
                    retryAttempt++;

                    if (retryAttempt < MAX_RETRIES)
                        Thread.Sleep(MAX_SLEEP_INTERVAL);
                    else
                    {
                        retry = false;
                        throw ex;
                    }
                }
                catch (Exception ex)
                {
                    retryAttempt++;
                    s = "num errore " + retryAttempt;

                    if (retryAttempt < MAX_RETRIES)
                        Thread.Sleep(MAX_SLEEP_INTERVAL);
                    else
                    {
                        retry = false;
                        throw ex;
                    }
                }
            }

            return conn;
        }
        #endregion
    }
}
