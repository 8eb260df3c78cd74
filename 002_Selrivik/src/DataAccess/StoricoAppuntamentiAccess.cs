/*
 * Returns all TStoricoAppuntamenti rows for one customer id as a DataTable, or null after logging
 * if anything fails. The default Db helper is closed in the finally block after every call.
 */
using System;
using System.Data;
using Selrivik.Utility;
using DbManager;

namespace Selrivik.DataAccess
{
    public class StoricoAppuntamentiAccess
    {
        private Logger log = Logger.GetLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);

        public  DataTable GetStoricoAppuntamentiByIdCliente(int idCliente)
        {
            try
            {
                DbParametroLista parList = new DbParametroLista();
                parList.Add(new DbParametro("@ID", idCliente));

               // Select * returns whatever columns the table has, with no ORDER BY, so callers
               // depend on the table layout and must not assume any row order.
               DataTable dt= Db.Instance.HelperDb().ExecuteDataTable("Select * From TStoricoAppuntamenti  where IdCliente=@ID", "storicoAppuntamento", parList, CommandType.Text);
                       
                return dt;

            }
            catch (Exception ex)
            {
                log.Error("GetPagamentoById", ex, "GetStoricoAppuntamentiByIdCliente");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }
    }
}
