/*
 * Sends one usage record to the general service on a thread-pool task, so the caller never waits
 * and never sees a failure. The record holds the date, the customer code, the function name,
 * optional extra info as text, the Windows user name and the computer name. Exceptions from
 * creating or calling the client are written to the log only.
 */
using System;
using System.Threading.Tasks;
using Selrivik.DataAccess;
using Selrivik.Utility;

namespace Selrivik.UI
{
    /// <summary>
    /// Reports to the service that a function was opened, in the background: a failure is only logged.
    /// </summary>
    public class StatisticaUsoSelrivik
    {
        private static Logger logger = Logger.GetLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);

        public void Segnala(DateTime data, string nomeFunzionalita)
        {
            Segnala(data, nomeFunzionalita, null);
        }

        public void Segnala(DateTime data, string nomeFunzionalita, object infoAggiuntive)
        {
            // Read on the caller's thread before the task starts. The code is 0 when no company is
            // loaded.
            int codiceCliente = Cache.Azienda == null ? 0 : Cache.Azienda.Codice;
            Task.Run(() =>
            {
                try
                {
                    var client = new serviceGen.ServiceGenClient();
                    // Extra info is sent as its ToString text, or as null when none is given.
                    client.SetStatisticheSelrivik(data, codiceCliente, nomeFunzionalita, infoAggiuntive?.ToString(), Environment.UserName, Cache.NomePc);
                    // Reached only when the call succeeds; after an exception the client is not
                    // closed.
                    client.Close();
                }
                catch (Exception ex)
                {
                    logger.Error(ex, "Segnala");
                }
            });
        }
    }
}
