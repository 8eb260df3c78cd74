/*
 * Reads TAssocDip rows, which link an IdTrattamento to an idDipendente and optionally an
 * idDipAssoc, and converts single rows into the TrattamentoDipendente types of two service
 * namespaces. Each query passes its table through MapColonne before returning. On any error a
 * query logs and returns null, closing the Db helper in finally. The two conversion methods fill
 * the same three fields and rethrow after logging.
 */
using System;
using System.Data;
using Selrivik.Utility;
using Selrivik.Entity;
using DbManager;

namespace Selrivik.DataAccess
{
    public class TrattamentoDipendenteAssocia
    {
        private static Logger logger = Logger.GetLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);

        public DataTable GetTrattamentoDipendenteById(int idTrattamento)
        {
            try
            {
                DbParametroLista lista = new DbParametroLista();
                lista.Add(new DbParametro("@ID", idTrattamento));

                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(@"Select * From TAssocDip  where IdTrattamento=@ID", "trattamenti", lista, CommandType.Text);
                MapColonne(dt, true);

                return dt;
            }
            catch (Exception ex)
            {
                logger.Error("GetTrattamentoDipendenteById", ex, "GetTrattamentoDipendenteById");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Runs the same query and mapping as GetTrattamentoDipendenteById; the two differ only in
        /// the method name passed to the log.
        /// </summary>
        public DataTable GetTrattamentoDipendenteByIdSQL(int idTrattamento)
        {
            try
            {
                DbParametroLista lista = new DbParametroLista();
                lista.Add(new DbParametro("@ID", idTrattamento));

                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(@"Select * From TAssocDip  where IdTrattamento=@ID", "trattamenti", lista, CommandType.Text);
                MapColonne(dt, true);

                return dt;
            }
            catch (Exception ex)
            {
                logger.Error("GetTrattamentoDipendenteById", ex, "GetTrattamentoDipendenteByIdSQL");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        public DataTable GetTrattamentoDipendenteAll()
        {
            try
            {
                // Ordering by IdTrattamento keeps all rows of one treatment adjacent.
                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(@"Select * From TAssocDip order by IdTrattamento", "trattamentidipendenti", null, CommandType.Text);
                MapColonne(dt, true);

                return dt;
            }
            catch (Exception ex)
            {
                logger.Error("GetTrattamentoDipendenteAll", ex, "GetTrattamentoDipendenteAll");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }


        /// <summary>
        /// idDipAssoc is optional and checked with Columns.Contains. IdTrattamento and idDipendente
        /// are required: a missing column makes the indexer throw, which is logged and rethrown.
        /// Casts unbox, so these columns must hold Int32 values.
        /// </summary>
        public static vcalendarService.TrattamentoDipendente DataRowToTrattamento(vcalendarService.TrattamentoDipendente trattamentodipendente, DataRow dr)
        {
            try
            {
                serviceGen.TrattamentoDipendente d = new serviceGen.TrattamentoDipendente();
               
           
                if (trattamentodipendente == null) { trattamentodipendente = new vcalendarService.TrattamentoDipendente(); }

                if (dr["IdTrattamento"] != System.DBNull.Value) { trattamentodipendente.IdTrattamento = ((int)dr["IdTrattamento"]); }
                if (dr["idDipendente"] != System.DBNull.Value) { trattamentodipendente.idDipendente = (Int32)(dr["idDipendente"]); }
                if (dr.Table.Columns.Contains("idDipAssoc") && dr["idDipAssoc"] != System.DBNull.Value) { trattamentodipendente.idDipAssoc = (Int32)(dr["idDipAssoc"]); }
              
                return trattamentodipendente;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "DataRowToTrattamento");
                throw;
            }
        }

        /// <summary>
        /// Same mapping as DataRowToTrattamento, but into serviceGen.TrattamentoDipendente, the
        /// type held in Cache.cacheTrattamentiDipendenteSQL.
        /// </summary>
        public static serviceGen.TrattamentoDipendente DataRowToTrattamentoSQL(serviceGen.TrattamentoDipendente trattamentodipendente, DataRow dr)
        {
            try
            {
                if (trattamentodipendente == null) { trattamentodipendente = new serviceGen.TrattamentoDipendente(); }

                if (dr["IdTrattamento"] != System.DBNull.Value) { trattamentodipendente.IdTrattamento = ((int)dr["IdTrattamento"]); }
                if (dr["idDipendente"] != System.DBNull.Value) { trattamentodipendente.idDipendente = (Int32)(dr["idDipendente"]); }
                if (dr.Table.Columns.Contains("idDipAssoc") && dr["idDipAssoc"] != System.DBNull.Value) { trattamentodipendente.idDipAssoc = (Int32)(dr["idDipAssoc"]); }

                return trattamentodipendente;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "DataRowToTrattamentoSQL");
                throw;
            }
        }

        /// <summary>
        /// DataColumnCollection's string indexer falls back to a case-insensitive match, and the
        /// found column is then renamed to the exact spelling. For example, a column returned as
        /// IDDIPENDENTE becomes idDipendente. A missing column makes the indexer return null, so
        /// the assignment throws NullReferenceException; the query methods catch it and return
        /// null.
        /// </summary>
        public static void MapColonne(DataTable dt, bool interno = false)
        {
            dt.Columns["IdTrattamento"].ColumnName = "IdTrattamento";
            dt.Columns["idDipendente"].ColumnName = "idDipendente";
            dt.Columns["idDipAssoc"].ColumnName = "idDipAssoc";
          
        }
    }
}
