/*
 * Reads company data from the database: the whole TAzienda table, and the Codice value from
 * TUpVersion. Both methods close the Db helper in finally. On error they log and return a sentinel
 * instead of throwing.
 */
using DbManager;
using System;
using System.Data;
using Selrivik.Utility;
using Selrivik.Entity;
using Selrivik.Logica;

namespace Selrivik.DataAccess
{
    public class AziendaAccess
    {
        private Logger log = Logger.GetLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);

        public DataTable GetAzienda()
        {
            try
            {
                DataTable prenotazioni = Db.Instance.HelperDb().ExecuteDataTable(@"Select * From TAzienda ", "Azienda", null, CommandType.Text);

                return prenotazioni;
            }
            catch (Exception ex)
            {
                log.Error("GetAzienda", ex, "GetAzienda");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        public int GetCodiceUtente()
        {
            try
            {
                // The scalar result is unboxed to int. A null result or a non-Int32 column throws
                // here, and the method then returns -1.
                int codice = (int)Db.Instance.HelperDb().ExecuteScalar(@"Select Codice From TUpVersion ", "CodiceUtente", null, CommandType.Text);

                return codice;
            }
            catch (Exception ex)
            {
                log.Error("GetCodiceUtente", ex, "GetCodiceUtente");
                return -1;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }
    }
}
