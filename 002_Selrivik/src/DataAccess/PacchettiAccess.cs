/*
 * Reads rows of TInterventi joined with their TPreventivi lines and TTotaliCorpo totals through
 * the shared Db.Instance helper, and returns them as DataTables or as scalar totals. Each method
 * builds a parameter list and runs one SQL statement. The table readers then rename the
 * table-qualified columns that the joins produce to fixed names such as idintervento, DataInt and
 * DataPrev. Every method calls CloseHelperDbDefault in a finally block. The table readers log and
 * return null on failure, CountAll returns -1, and GetTotaleInData logs and rethrows.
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
    public class PacchettiAccess
    {
        /// <summary>
        /// Logger named after the declaring type, which reflection finds from the field
        /// initializer, so every message carries the class name.
        /// </summary>
        Logger log = Selrivik.Utility.Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);


        /// <summary>
        /// Returns every TPreventivi line of one intervention, each with its TTotaliCorpo row,
        /// newest first by TInterventi.Data. With LEFT JOINs, an intervention with no preventivo
        /// still yields one row whose TPreventivi columns are DBNull. An unknown id yields an empty
        /// table, not null.
        /// </summary>
        public DataTable GetPacchettoById(int idPacchetto)
        {
            try
            {
                DbParametroLista paramCollection = new DbParametroLista();
                paramCollection.Add(new DbParametro("@ID", idPacchetto));

                // The joins bring in columns with the same name from several tables, and the
                // renames below look them up under table-qualified names such as TInterventi.Data
                // and TPreventivi.Data.
                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(@"
                    Select * FROM (TInterventi LEFT JOIN TPreventivi ON TInterventi.IdIntervento = TPreventivi.IdIntervento)
                     LEFT JOIN TTotaliCorpo ON TInterventi.IdIntervento = TTotaliCorpo.IdIntervento
                     where TInterventi.IdIntervento=@ID order by TInterventi.Data Desc
                    ", "pacchettoEdettagli", paramCollection, CommandType.Text);
                // A DataColumnCollection lookup by name falls back to a case-insensitive match,
                // which is why Tinterventi finds the TInterventi columns. A name that is not found
                // gives null and the rename throws, so the method ends in the catch with a null
                // result.
                dt.Columns["Tinterventi.idintervento"].ColumnName = "idintervento";
                dt.Columns["TPreventivi.IdIntervento"].ColumnName = "IdInterventoDPrev";
                dt.Columns["Tinterventi.IdCliente"].ColumnName = "IdCliente";
                // DataInt and DataPrev keep the intervention date apart from the preventivo date.
                // Every method here that returns these joins uses the same target names, so
                // callers read them the same way.
                dt.Columns["Tinterventi.Data"].ColumnName = "DataInt";
                dt.Columns["Tinterventi.DataScadenza"].ColumnName = "DataScadenza";
                dt.Columns["TPreventivi.Data"].ColumnName = "DataPrev";
                dt.Columns["TPreventivi.IDCliente"].ColumnName = "IDClienteDPrev";
                return dt;
            }
            catch (Exception ex)
            {
                // Any failure, including a missing column during renaming, is logged and turned
                // into null, so callers must check for null before using the table.
                log.Error("GetPacchettoById", ex, "GetPacchettoById");
                return null;
            }finally
            {
                // Runs after the return value is set and also after the catch, so
                // CloseHelperDbDefault is called on success and on error alike.
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Recupera il pacchetto associato ad un idPreventivo
        /// </summary>
        /// <param name="idPacchetto">id preventivo
        /// </param>
        /// <returns>Restituisce il pacchetto rappresentato dall'idPreventivo inserito</returns>
        public DataTable GetPacchettoByIdWeb(int idPacchetto)
        {
            try
            {
                DbParametroLista paramCollection = new DbParametroLista();
                paramCollection.Add(new DbParametro("@ID", idPacchetto));

                // Unlike GetPacchettoById, the filter is on TPreventivi.IdPreventivo, so the rows
                // are those of one preventivo line. TClienti is joined as well, which adds the
                // client's columns such as Mail.
                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(@"
                    Select *
                    FROM ((TInterventi
                    LEFT JOIN TPreventivi ON TInterventi.IdIntervento = TPreventivi.IdIntervento)
                    LEFT JOIN TTotaliCorpo ON TInterventi.IdIntervento = TTotaliCorpo.IdIntervento)
                    LEFT JOIN TClienti ON TInterventi.IdCliente=TClienti.idCliente
                     WHERE TPreventivi.IdPreventivo=@ID
                    order by TPreventivi.Data Desc
                    ", "pacchettoEdettagli", paramCollection, CommandType.Text);
                dt.Columns["Tinterventi.idintervento"].ColumnName = "idintervento";
                dt.Columns["TPreventivi.IdIntervento"].ColumnName = "IdInterventoDPrev";
                dt.Columns["Tinterventi.IdCliente"].ColumnName = "IdCliente";
                dt.Columns["Tinterventi.Data"].ColumnName = "DataInt";
                dt.Columns["Tinterventi.DataScadenza"].ColumnName = "DataScadenza";
                dt.Columns["TPreventivi.Data"].ColumnName = "DataPrev";
                // Renaming a column to its own name changes nothing, but it still requires the
                // column to exist: a missing column throws and the method returns null. The same
                // holds for IdPreventivo, TotaleReale and the Quantita columns below.
                dt.Columns["idTrattamento"].ColumnName = "idTrattamento";
                // The column renamed to idintervento above is renamed again here. The returned
                // table therefore exposes the intervention id as idPacchettoSelrivik and has no
                // idintervento column.
                dt.Columns["idintervento"].ColumnName = "idPacchettoSelrivik";
                dt.Columns["IdPreventivo"].ColumnName = "IdPreventivo";

                dt.Columns["TotaleReale"].ColumnName = "TotaleReale";
                // Mail comes from TClienti and is exposed as EMail.
                dt.Columns["Mail"].ColumnName = "EMail";
                dt.Columns["TPreventivi.IDCliente"].ColumnName = "IDClienteDPrev";
                dt.Columns["QuantitaPreviste"].ColumnName = "QuantitaPreviste";
                dt.Columns["QuantitaEffettuate"].ColumnName = "QuantitaEffettuate";
                return dt;
            }
            catch (Exception ex)
            {
                log.Error("GetPacchetti", ex, "GetPacchettoByIdWeb");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Recupera i dettagli del preventivo associati ad un idIntervento
        /// </summary>
        /// <param name="idPacchetto">id intervento</param>
        /// <returns>Restituisce i dettagli del preventivo dell'idIntervento inserito</returns>
        internal DataTable GetPacchettoDettagliById(int idPacchetto)
        {
            try
            {
                DbParametroLista paramCollection = new DbParametroLista();
                paramCollection.Add(new DbParametro("@ID", idPacchetto));

                // Reads TPreventivi alone, so no column is qualified. Only Data is renamed, to
                // DataPrev, the name the joined queries also give the preventivo date. There is no
                // ORDER BY, so rows come back in the database's order.
                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(@"Select * from TPreventivi where IdIntervento=@ID"
                    , "pacchettodettagli", paramCollection, CommandType.Text);

                dt.Columns["Data"].ColumnName = "DataPrev";

                return dt;
            }
            catch (Exception ex)
            {
                log.Error("GetPacchettoDettagliById", ex, "GetPacchettoDettagliById");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }



        /// <summary>
        /// Returns every preventivo line holding the given treatment, together with its client from
        /// tclienti, its intervention and that intervention's totals.
        /// </summary>
        public DataTable GetPacchettoDettagliByTrattamento(int idTrattamento)
        {
            try
            {
                DbParametroLista paramCollection = new DbParametroLista();
                paramCollection.Add(new DbParametro("@ID", idTrattamento));

                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(@"Select *  FROM ((TPreventivi LEFT JOIN tclienti ON TPreventivi.idcliente = tclienti.IdCliente) LEFT JOIN TInterventi ON TPreventivi.IdIntervento = TInterventi.IdIntervento) LEFT JOIN  TTotaliCorpo ON TInterventi.IdIntervento = TTotaliCorpo.IdIntervento  where IdTrattamento=@ID"
                   , "pacchettodettagli", paramCollection, CommandType.Text);

                dt.Columns["TPreventivi.Data"].ColumnName = "DataPrev";
                dt.Columns["TPreventivi.IdIntervento"].ColumnName = "IdInterventoDPrev";
                dt.Columns["TPreventivi.IDCliente"].ColumnName = "IDClienteDPrev";
                // The client's own IDCliente and DataUltimaModifica get names of their own,
                // Cli_DataUltimaModifica for the date, which keeps them apart from the same-named
                // TPreventivi and TInterventi columns.
                dt.Columns["tclienti.IDCliente"].ColumnName = "IDCliente";
                dt.Columns["tclienti.DataUltimaModifica"].ColumnName = "Cli_DataUltimaModifica";

                dt.Columns["Tinterventi.Data"].ColumnName = "DataInt";
                dt.Columns["Tinterventi.idintervento"].ColumnName = "idintervento";
                dt.Columns["TInterventi.IDCliente"].ColumnName = "IdCliente";
                dt.Columns["Tinterventi.DataScadenza"].ColumnName = "DataScadenza";
                return dt;
            }
            catch (System.Data.OleDb.OleDbException ex)
            {
                log.Error("GetPacchettoDettagliById", ex, "GetPacchettoDettagliByTrattamento");
                return null;
            }
            catch (Exception ex)
            {
                log.Error("GetPacchettoDettagliById", ex, "GetPacchettoDettagliByTrattamento");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Recupera i pacchetti associati ad un idCliente
        /// </summary>
        /// <param name="idCliente">id cliente
        /// </param>
        /// <returns>Restituisce i pacchetti del cliente inserito</returns>
        internal DataTable GetPacchettiCompletiByIdCliente(int idCliente)
        {
            try
            {
                DbParametroLista paramCollection = new DbParametroLista();
                paramCollection.Add(new DbParametro("@ID", idCliente));

                // Same joins and renames as GetPacchettoById, filtered on the intervention's
                // IdCliente. Every intervention of the client comes back, repeated once per
                // preventivo line, newest intervention first.
                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(@"
                    Select * FROM (TInterventi LEFT JOIN TPreventivi ON TInterventi.IdIntervento = TPreventivi.IdIntervento)
                     LEFT JOIN TTotaliCorpo ON TInterventi.IdIntervento = TTotaliCorpo.IdIntervento
                     where TInterventi.IdCliente=@ID order by TInterventi.Data Desc
                    ", "pacchettoEdettagli", paramCollection, CommandType.Text);

                dt.Columns["Tinterventi.idintervento"].ColumnName = "idintervento";
                dt.Columns["TPreventivi.IdIntervento"].ColumnName = "IdInterventoDPrev";
                dt.Columns["Tinterventi.IdCliente"].ColumnName = "IdCliente";
                dt.Columns["Tinterventi.Data"].ColumnName = "DataInt";
                dt.Columns["Tinterventi.DataScadenza"].ColumnName = "DataScadenza";
                dt.Columns["TPreventivi.Data"].ColumnName = "DataPrev";
                dt.Columns["TPreventivi.IDCliente"].ColumnName = "IDClienteDPrev";
                return dt;
            }
            catch (Exception ex)
            {
                log.Error("GetPacchettiCompletiByIdCliente", ex, "GetPacchettiCompletiByIdCliente");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Recupera i pacchetti associati ad un idTrattamento
        /// </summary>
        /// <param name="idTrattamento">id trattamento
        /// </param>
        /// <returns>Restituisce i pacchetti che contengono il trattamento inserito</returns>
        internal DataTable GetPacchettiCompletiByIdTrattamento(int idTrattamento)
        {
            try
            {
                DbParametroLista paramCollection = new DbParametroLista();
                paramCollection.Add(new DbParametro("@ID", idTrattamento));

                // The subquery finds the interventions that contain the treatment, and the outer
                // query then returns all lines of those interventions, not only the matching one.
                // Example: if intervention 10 has lines for treatments 3 and 8, asking for 3
                // returns both lines. Interventions with no preventivo drop out because their
                // TPreventivi.IdIntervento is NULL.
                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(@"
                    Select *
                    FROM (TInterventi
                    LEFT JOIN TPreventivi ON TInterventi.IdIntervento = TPreventivi.IdIntervento)
                    LEFT JOIN TTotaliCorpo ON TInterventi.IdIntervento = TTotaliCorpo.IdIntervento
                    where TPreventivi.IdIntervento in (
                        select TPreventivi.IdIntervento from TPreventivi
                        where TPreventivi.IdTrattamento=@ID
                    )
                    order by TInterventi.Data Desc
                    ", "pacchettoEdettagli", paramCollection, CommandType.Text);
                dt.Columns["Tinterventi.idintervento"].ColumnName = "idintervento";
                dt.Columns["TPreventivi.IdIntervento"].ColumnName = "IdInterventoDPrev";
                dt.Columns["Tinterventi.IdCliente"].ColumnName = "IdCliente";
                dt.Columns["Tinterventi.Data"].ColumnName = "DataInt";
                dt.Columns["Tinterventi.DataScadenza"].ColumnName = "DataScadenza";
                dt.Columns["TPreventivi.Data"].ColumnName = "DataPrev";
                dt.Columns["TPreventivi.IDCliente"].ColumnName = "IDClienteDPrev";
                return dt;
            }
            catch (Exception ex)
            {
                log.Error("GetPacchettiCompletiByIdCliente", ex, "GetPacchettiCompletiByIdTrattamento");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Counts the rows of TPreventivi. The scalar is unboxed straight to int, so it must come
        /// back as an Int32. Any error, including a different numeric type, returns -1, which
        /// callers must tell apart from a real count.
        /// </summary>
        internal int CountAll()
        {
            try
            {
                return (int)Db.Instance.HelperDb().ExecuteScalar("Select Count(*) From TPreventivi "
                    , "TPreventivi", null, CommandType.Text);
            }
            catch (Exception ex1)
            {
                string sqlErrato = Db.Instance.HelperDb().LastQuery;
                log.Error("CountPacchetti", ex1, "CountAll");
                return -1;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }
        /// <summary>
        /// Recupera tutti i pacchetti
        /// </summary>
        /// <returns>Restituisce tutti i pacchetti inseriti</returns>
        internal DataTable GetAllWeb()
        {
            try
            {
                DbParametroLista paramCollection = new DbParametroLista();

                // WHERE IdPreventivo>0 drops interventions with no preventivo line, because the
                // LEFT JOIN leaves IdPreventivo NULL and NULL>0 is not true. The columns and
                // renames match GetPacchettoByIdWeb.
                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(@"
                    Select *
                    FROM ((TInterventi
                    LEFT JOIN TPreventivi ON TInterventi.IdIntervento = TPreventivi.IdIntervento)
                    LEFT JOIN TTotaliCorpo ON TInterventi.IdIntervento = TTotaliCorpo.IdIntervento)
                    LEFT JOIN TClienti ON TInterventi.IdCliente=TClienti.idCliente
                    WHERE IdPreventivo>0
                    order by TInterventi.Data Desc
                    ", "pacchettoEdettagli", paramCollection, CommandType.Text);
                dt.Columns["Tinterventi.idintervento"].ColumnName = "idintervento";
                dt.Columns["TPreventivi.IdIntervento"].ColumnName = "IdInterventoDPrev";
                dt.Columns["Tinterventi.IdCliente"].ColumnName = "IdCliente";
                dt.Columns["Tinterventi.Data"].ColumnName = "DataInt";
                dt.Columns["Tinterventi.DataScadenza"].ColumnName = "DataScadenza";
                dt.Columns["TPreventivi.Data"].ColumnName = "DataPrev";
                dt.Columns["idTrattamento"].ColumnName = "idTrattamento";
                dt.Columns["idintervento"].ColumnName = "idPacchettoSelrivik";
                dt.Columns["IdPreventivo"].ColumnName = "IdPreventivo";

                dt.Columns["TotaleReale"].ColumnName = "TotaleReale";
                dt.Columns["Mail"].ColumnName = "EMail";
                dt.Columns["TPreventivi.IDCliente"].ColumnName = "IDClienteDPrev";
                dt.Columns["QuantitaPreviste"].ColumnName = "QuantitaPreviste";
                dt.Columns["QuantitaEffettuate"].ColumnName = "QuantitaEffettuate";
                return dt;
            }
            catch (Exception ex)
            {
                log.Error("GetPacchetti", ex, "GetAllWeb");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Same rows as GetAllWeb but without the TClienti join. The result has no client columns,
        /// and the intervention id keeps the name idintervento.
        /// </summary>
        internal DataTable GetAll()
        {
            try
            {
                DbParametroLista paramCollection = new DbParametroLista();

                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(@"
                    Select *
                    FROM (TInterventi
                    LEFT JOIN TPreventivi ON TInterventi.IdIntervento = TPreventivi.IdIntervento)
                    LEFT JOIN TTotaliCorpo ON TInterventi.IdIntervento = TTotaliCorpo.IdIntervento
                    WHERE IdPreventivo>0
                    order by TInterventi.Data Desc
                    ", "pacchettoEdettagli", paramCollection, CommandType.Text);
                dt.Columns["Tinterventi.idintervento"].ColumnName = "idintervento";
                dt.Columns["TPreventivi.IdIntervento"].ColumnName = "IdInterventoDPrev";
                dt.Columns["Tinterventi.IdCliente"].ColumnName = "IdCliente";
                dt.Columns["Tinterventi.Data"].ColumnName = "DataInt";
                dt.Columns["Tinterventi.DataScadenza"].ColumnName = "DataScadenza";
                dt.Columns["TPreventivi.Data"].ColumnName = "DataPrev";
                dt.Columns["TPreventivi.IDCliente"].ColumnName = "IDClienteDPrev";
                return dt;
            }
            catch (Exception ex)
            {
                log.Error("GetPacchetti", ex, "GetAll");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Recupera il totale di tutti i pacchetti vendibili in una determinata data
        /// </summary>
        internal decimal GetTotaleInData(int idCliente, DateTime? dataMinima, DateTime? dataMassima)
        {
            try
            {
                // Sums TotalePrezzo over TPreventivi, adding each filter only when it is given: a
                // positive idCliente, and a date range. The date range applies only when
                // dataMinima is set and is not DateTime.MinValue. dataMassima is read only inside
                // that branch, so a maximum with no minimum adds no filter.
                string sql = @"SELECT Sum(TotalePrezzo)
                        FROM TPreventivi
                    ";
                string where = "";

                // Stays null when no filter applies, and the query then runs without parameters.
                DbParametroLista paramCollection = null;

                //Filtro per IDCLiente
                if (idCliente > 0)
                {
                    paramCollection = new DbParametroLista();
                    paramCollection.Add(new DbParametro("@idCliente", idCliente));
                    if (!string.IsNullOrEmpty(where)) { where += " and "; }
                    where += " idCliente = @idCliente";
                }

                //Data Minima e Massima
                if (dataMinima.HasValue && dataMinima != DateTime.MinValue)
                {
                    if (paramCollection == null) { paramCollection = new DbParametroLista(); }
                    // Both bounds drop their time part. The parameters are added in the same order
                    // as their placeholders appear in the SQL: the client first, then the dates.
                    paramCollection.Add(new DbParametro("@dataMin", dataMinima.Value.Date, DbType.Date));
                    // The maximum date is optional. With no maximum, only the lower bound is
                    // applied.
                    if (dataMassima.HasValue) { paramCollection.Add(new DbParametro("@dataMax", dataMassima.Value.Date, DbType.Date)); }
                    if (!string.IsNullOrEmpty(where)) { where += " and "; }
                    where += dataMassima.HasValue ? @"
                        TPreventivi.Data>=@dataMin and TPreventivi.Data<=@dataMax
                    " : @"
                        TPreventivi.Data>=@dataMin
                    ";
                }

                if (!string.IsNullOrEmpty(where))
                {
                    // Example: idCliente 7 with only dataMinima set gives SELECT Sum(TotalePrezzo)
                    // FROM TPreventivi where idCliente = @idCliente and
                    // TPreventivi.Data>=@dataMin.
                    sql = sql + " where " + where;
                }

                var QueryResult = Db.Instance.HelperDb().ExecuteScalar(sql, "venditaAlBanco", paramCollection, CommandType.Text);
                decimal result = decimal.Zero;
                // Sum over no rows yields DBNull, which is reported as zero. Otherwise the value
                // goes through its string form and back with the current culture on both sides.
                if (QueryResult != null && QueryResult.GetType() != typeof(DBNull))
                {
                    result = decimal.Parse(QueryResult.ToString());
                }
                return result;

            }
            catch (Exception ex)
            {
                // Unlike the table readers, this method logs and rethrows, so a caller cannot
                // mistake a failure for a zero total.
                log.Error(ex, "GetTotaleInData");
                throw;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

    }
}
