/*
 * Reads rows of TPagamenti through the shared Db.Instance helper: by intervention, by IdAcconto,
 * by client, by payment date or by last-modification date. It also sums Importo for one client
 * over a date range. Each table reader renames DataUltimaModifica to PAG_DataUltimaModifica, logs
 * and returns null on failure, and calls CloseHelperDbDefault in finally. The date-filtered
 * readers build their WHERE clause piece by piece and treat null, DateTime.MinValue and
 * Db.ACCESS_MIN_DATE as an absent bound.
 */
using System;
using System.Linq;
using System.Data;
using System.Reflection;
using DbManager;
using Selrivik.serviceGen;
using Selrivik.Entity;

using Selrivik.Utility;

namespace Selrivik.DataAccess
{
    public class PagamentiAccess
    {
        Logger log = Selrivik.Utility.Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);

        /// <summary>
        /// Recupera i pagamenti associati ad un IdIntervento (idpacchetto)
        /// </summary>
        /// <returns></returns>
        public DataTable GetPagamentiByIdPacchetto(int idPacchetto)
        {
            try
            {
                DbParametroLista paramCollection = new DbParametroLista();
                paramCollection.Add(new DbParametro("@ID", idPacchetto));

                // Payments of one intervention, newest Data first. An unknown id gives an empty
                // table.
                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable("Select * From TPagamenti "
                    + " where IdIntervento=@ID order by Data desc"
                    , "pagamenti", paramCollection, CommandType.Text);
                // The payment's modification date gets the same PAG_ name in every table this
                // class returns.
                dt.Columns["DataUltimaModifica"].ColumnName = "PAG_DataUltimaModifica";
                return dt;
            }
            catch (Exception ex)
            {
                log.Error("GetPagamentiByIdPacchetto", ex, "GetPagamentiByIdPacchetto");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        public DataTable GetPagamentiById(int id)
        {
            try
            {
                DbParametroLista paramCollection = new DbParametroLista();
                paramCollection.Add(new DbParametro("@ID", id));

                // Matches on IdAcconto with no ORDER BY.
                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable("Select * From TPagamenti "
                    + " where IdAcconto=@ID "
                    , "pagamento", paramCollection, CommandType.Text);
                dt.Columns["DataUltimaModifica"].ColumnName = "PAG_DataUltimaModifica";
                return dt;
            }
            catch (Exception ex)
            {
                log.Error("GetPagamentiByIdPacchetto", ex, "GetPagamentiById");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Recupera i pagamenti associati ad un IdCliente
        /// </summary>
        /// <returns></returns>
        public DataTable GetPagamentiByIdCliente(int idCliente)
        {
            // Delegates with both bounds null, so no date filter applies.
            return GetPagamentiByIdCliente(idCliente, null, null);
        }
        public DataTable GetPagamentiByIdCliente(int idCliente, DateTime? da, DateTime? a)
        {
            try
            {
                DbParametroLista paramCollection = new DbParametroLista();
                paramCollection.Add(new DbParametro("@ID", idCliente));

                // The client filter is always present, so each date condition is joined to it with
                // and.
                string where = " where IdCliente=@ID ";

                // A bound is skipped when it is null, DateTime.MinValue or Db.ACCESS_MIN_DATE.
                // Only the date part is passed, so the upper bound compares against midnight of
                // the end day.
                if (da.HasValue && da.Value != DateTime.MinValue && da.Value != Db.ACCESS_MIN_DATE)
                {
                    paramCollection.Add(new DbParametro("@da", da.Value.Date, DbType.Date));
                    if (where.Length > 0) { where += " and "; }
                    where += " data>= @da";
                }

                if (a.HasValue && a.Value != DateTime.MinValue && a.Value != Db.ACCESS_MIN_DATE)
                {
                    paramCollection.Add(new DbParametro("@a", a.Value.Date, DbType.Date));
                    if (where.Length > 0) { where += " and "; }
                    where += " data<= @a";
                }

                // Example: idCliente 4 with only a given gives Select * From TPagamenti  where
                // IdCliente=@ID  and  data<= @a order by Data desc.
                string sql = "Select * From TPagamenti " + where + " order by Data desc";



                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(sql, "pagamenti", paramCollection, CommandType.Text);
                dt.Columns["DataUltimaModifica"].ColumnName = "PAG_DataUltimaModifica";
                return dt;
            }
            catch (Exception ex)
            {
                log.Error("GetPagamentiByIdCliente", ex, "GetPagamentiByIdCliente");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Recupera il totale dei pagamenti di un cliente in un intervallo di date, escluso un tipo di pagamento
        /// </summary>
        /// <param name="idCliente">Cliente dei pagamenti</param>
        /// <param name="daData">Data dalla quale controllare i pagamenti</param>
        /// <param name="aData">Data alla quale controllare i pagamenti</param>
        /// <param name="idPagDaEscludere">Tipo di pagamento da escludere</param>
        /// <returns>Decimal</returns>
        public decimal GetTotalePagamentiInData(int idCliente, DateTime daData, DateTime aData, int idPagDaEscludere)
        {
            try
            {
                DbParametroLista paramCollection = new DbParametroLista();
                paramCollection.Add(new DbParametro("@ID", idCliente));
                // Here both bounds are required and are passed as given, without dropping their
                // time part, each typed as DbType.Date.
                paramCollection.Add(new DbParametro("@DATAINIZIO", daData, DbType.Date));
                paramCollection.Add(new DbParametro("@DATAFINE", aData, DbType.Date));

                string sql = "Select Sum(Importo) from TPagamenti where IdCliente=@ID"
                    + " and Data>=@DATAINIZIO and Data<=@DATAFINE ";
                // A positive idPagDaEscludere leaves that payment type out of the sum. Zero or
                // less sums all types.
                if (idPagDaEscludere > 0)
                {
                    paramCollection.Add(new DbParametro("@IDTIPOPAG", idPagDaEscludere));
                    // Rows with a NULL IdTipoPag fail the <> test in SQL, so they are kept in the
                    // sum by an explicit IS NULL test.
                    sql += " and (IdTipoPag<>@IDTIPOPAG or IdTipoPag is null)";
                }

                Object result = Db.Instance.HelperDb().ExecuteScalar(sql, "tpag", paramCollection, CommandType.Text);

                decimal impo = decimal.Zero;
                // When no payment matches, Sum returns DBNull, which is reported as zero.
                if (result != null && result.GetType() != typeof(DBNull))
                {
                    impo = decimal.Parse(result.ToString());
                }

                return impo;
            }
            catch (Exception ex)
            {
                log.Error("GetTotalePagamentiInData", ex, "GetTotalePagamentiInData");
                // Errors are logged and rethrown rather than turned into a value.
                throw;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        public DataTable GetPagamentiByDate(DateTime? da, DateTime? a)
        {
            try
            {
                DbParametroLista paramCollection = new DbParametroLista();

                // Starts empty, so with no usable bound the query has no WHERE and returns every
                // payment, newest first.
                string where = "";

                if (da.HasValue && da.Value != DateTime.MinValue && da.Value != Db.ACCESS_MIN_DATE)
                {
                    paramCollection.Add(new DbParametro("@da", da.Value.Date, DbType.Date));
                    if (where.Length > 0) { where += " and "; }
                    where += " data>= @da";
                }

                if (a.HasValue && a.Value != DateTime.MinValue && a.Value != Db.ACCESS_MIN_DATE)
                {
                    paramCollection.Add(new DbParametro("@a", a.Value.Date, DbType.Date));
                    if (where.Length > 0) { where += " and "; }
                    where += " data<= @a";
                }

                if (where.Length > 0)
                {
                    where = " Where " + where;
                }

                string sql = "Select * From TPagamenti " + where + " order by Data desc";

                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(sql, "pagamenti", paramCollection, CommandType.Text);
                dt.Columns["DataUltimaModifica"].ColumnName = "PAG_DataUltimaModifica";
                return dt;
            }
            catch (Exception ex)
            {
                log.Error("GetPagamentiByDate", ex, "GetPagamentiByDate");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        public DataTable GetPagamentiByDateMod(DateTime? da, DateTime? a)
        {
            try
            {
                DbParametroLista paramCollection = new DbParametroLista();

                string where = "";

                // Filters on DataUltimaModifica with the full DateTime, time included. Example: a
                // lower bound at 14:00 excludes a row modified at 09:00 the same day.
                if (da.HasValue && da.Value != DateTime.MinValue && da.Value != Db.ACCESS_MIN_DATE)
                {
                    paramCollection.Add(new DbParametro("@da", da.Value, DbType.DateTime));
                    if (where.Length > 0) { where += " and "; }
                    where += " DataUltimaModifica>= @da";
                }

                if (a.HasValue && a.Value != DateTime.MinValue && a.Value != Db.ACCESS_MIN_DATE)
                {
                    paramCollection.Add(new DbParametro("@a", a.Value, DbType.DateTime));
                    if (where.Length > 0) { where += " and "; }
                    where += " DataUltimaModifica<= @a";
                }

                if (where.Length > 0)
                {
                    where = " Where " + where;
                }

                string sql = "Select * From TPagamenti " + where + " order by DataUltimaModifica desc";

                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(sql, "pagamenti", paramCollection, CommandType.Text);
                dt.Columns["DataUltimaModifica"].ColumnName = "PAG_DataUltimaModifica";
                return dt;
            }
            catch (Exception ex)
            {
                log.Error("GetPagamentiByDate", ex, "GetPagamentiByDateMod");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }
    }


}
