/*
 * Reads and writes appointments through the shared Db.Instance helper. Each appointment is a
 * header row in CMtappuntamentiX with detail lines in CMtappuntamentiDETT. The read methods build
 * parameter lists and optional where clauses, and join headers to details, clients and treatments.
 * They then rename clashing columns so the App_ names that DataRowToAppuntamento expects exist,
 * and return the DataTable; a failed read logs and returns null. Insert, Update and Delete each
 * run inside one transaction that commits at the end, or rolls back and returns -1. The query and
 * transaction methods close the helper in a finally block, while InsertDettaglio runs inside
 * whatever transaction its caller opened.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DbManager;
using System.Data.OleDb;
using System.Linq;
using System.Reflection;
using Selrivik.Entity;

namespace Selrivik.DataAccess
{
    /// <summary>
    /// Holds no instance state: every method goes through the Db.Instance singleton and the static
    /// logger, so instances carry nothing between calls.
    /// </summary>
    public class AppuntamentiAccess
    {
        /// <summary>
        /// Returns one row per detail line of the appointment with the given id. The RIGHT JOIN
        /// keeps the header even when it has no details, giving a single row whose detail and
        /// treatment columns are DBNull. The LEFT JOINs keep rows whose client or treatment is
        /// missing. An unknown id gives an empty table, and any failure gives null.
        /// </summary>
        public DataTable GetById(int id)
        {
            try
            {

                DbParametroLista _Parametri = new DbParametroLista();
                _Parametri.Add(new DbParametro("@ID", id));


                // The parentheses nest the joins as the Access SQL dialect requires when more than
                // two tables are joined. SELECT * brings back every column of all four tables, so
                // a name shared by two tables comes back qualified with its table name.
                String sqlStmt = @"
                    Select *
                    FROM ((CMtappuntamentiDETT RIGHT JOIN CMtappuntamentiX ON CMtappuntamentiDETT.IdAppuntamentoDETTX = CMtappuntamentiX.IdAppuntamentoX)
                    LEFT JOIN TClienti ON CMtappuntamentiX.IdClienteX = TClienti.IdCliente)
                    LEFT JOIN TArcTrattamenti ON CMtappuntamentiDETT.IdTrattamentoDETTX = TArcTrattamenti.IdTrattamento
                    where CMtappuntamentiX.IdAppuntamentoX=@ID";

                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(sqlStmt, "appuntamentoEdettagli", _Parametri, CommandType.Text);

	              // These two client columns are looked up by the table-qualified names the join
	              // returns and renamed to fixed Cli_ keys. DataColumnCollection lookups fall back
	              // to case-insensitive matching, so "Barcode" here and "BarCode" elsewhere find
	              // the same column. If a name is absent, the indexer returns null and the rename
	              // throws, which sends the method to its catch and returns null.
	              dt.Columns["TClienti.Barcode"].ColumnName = "Cli_Barcode";
                dt.Columns["TClienti.DataUltimaModifica"].ColumnName = "Cli_DataUltimaModifica";
                // Treatment columns are mapped first, then MapColonne gives the appointment-side
                // columns their App_ names. DataRowToAppuntamento reads those App_ names, so any
                // table handed to it must have gone through this call.
                TrattamentiAccess.MapColonne(dt);
                AppuntamentiAccess.MapColonne(dt);
                return dt;
            }
            catch (Exception ex)
            {
                // Returning null rather than rethrowing means callers have to test the result
                // before using it.
                logger.Error("GetById", ex, "GetById");
                return null;
            }
            finally
            {
                // Runs on success and on failure alike; the filled DataTable no longer needs the
                // connection, so it stays usable after the helper is closed.
                Db.Instance.CloseHelperDbDefault();
            }
        }

        internal DataTable GetAppuntamentoByProperty(int? IdAppuntamentoX, int? idDipendente, Guid? uid, DateTime? DataAppuntamento, int? idCliente)
        {
            try
            {
  
                DbParametroLista lista = new DbParametroLista();
                String where = "";
                if (IdAppuntamentoX != null)
                {
                    // Parameters are added in the same order as their placeholders appear in the
                    // text. This keeps them aligned for providers such as OleDb that bind by
                    // position rather than by name, so keep that order when adding a filter.
                    lista.Add(new DbParametro("@IdAppuntamentoX", IdAppuntamentoX, DbType.Int32));
                    // Only the first condition is written without a leading " and ", so the clause
                    // never starts with a dangling operator.
                    if (!string.IsNullOrWhiteSpace(where))
                    {
                        where += " and ";
                    }
                    where += "IdAppuntamentoX = @IdAppuntamentoX";
                }
                if (idDipendente != null)
                {
                    lista.Add(new DbParametro("@idDipendente", idDipendente, DbType.Int32));
                    if (!string.IsNullOrWhiteSpace(where))
                    {
                        where += " and ";
                    }
                    where += "IdDipendenteX = @idDipendente";
                }
                // Guid.Empty counts as no filter, like null; the value is compared as text against
                // the Uid column, matching how Insert and Update store it.
                if (uid != null && uid != Guid.Empty)
                {
                    lista.Add(new DbParametro("@uid", uid.ToString(), DbType.String));
                    if (!string.IsNullOrWhiteSpace(where))
                    {
                        where += " and ";
                    }
                    where += "Uid = @uid";
                }
                // The appointment start is stored split across three columns, so one DateTime
                // becomes three tests. Example: a value at 14:35 matches DataX equal to its day,
                // InizioHX 14 and InizioMX 35; seconds and milliseconds are ignored.
                if (DataAppuntamento != null)
                {
                    lista.Add(new DbParametro("@DataX", DataAppuntamento.Value.Date, DbType.Date));
                    if (!string.IsNullOrWhiteSpace(where))
                    {
                        where += " and ";
                    }
                    where += "DataX = @DataX";

                    lista.Add(new DbParametro("@InizioHX", DataAppuntamento.Value.Hour, DbType.Int32));
                    if (!string.IsNullOrWhiteSpace(where))
                    {
                        where += " and ";
                    }
                    where += "InizioHX = @InizioHX";
                    lista.Add(new DbParametro("@InizioMX", DataAppuntamento.Value.Minute, DbType.Int32));
                    if (!string.IsNullOrWhiteSpace(where))
                    {
                        where += " and ";
                    }
                    where += "InizioMX = @InizioMX";
                }
                if (idCliente != null)
                {
                    lista.Add(new DbParametro("@IdClienteX", idCliente, DbType.Int32));
                    if (!string.IsNullOrWhiteSpace(where))
                    {
                        where += " and ";
                    }
                    where += "IdClienteX = @IdClienteX";
                }
                // The keyword is added only when at least one condition exists, so an empty filter
                // leaves the statement without a where.
                if (where.Length > 0)
                {
                    where = " where " + where;
                }
                // Same join shape as GetById, kept without the select list so the where and order
                // by can be appended around it.
                String sqlStmt = @" FROM ((CMtappuntamentiDETT RIGHT JOIN CMtappuntamentiX ON CMtappuntamentiDETT.IdAppuntamentoDETTX = CMtappuntamentiX.IdAppuntamentoX)
                    LEFT JOIN TClienti ON CMtappuntamentiX.IdClienteX = TClienti.IdCliente)
                    LEFT JOIN TArcTrattamenti ON CMtappuntamentiDETT.IdTrattamentoDETTX = TArcTrattamenti.IdTrattamento ";

                // Sorts by DataX only, so appointments on the same day come back in no defined
                // order.
                DataTable _Dt = Db.Instance.HelperDb().ExecuteDataTable("Select * " + sqlStmt + " " + where + " order by DataX desc",
                    "appuntamentiWhere", lista, CommandType.Text);
                String query = Db.Instance.HelperDb().LastQuery;
                // Same client renames as GetById; the case-insensitive column lookup also finds
                // the column under this spelling.
                _Dt.Columns["TClienti.BarCode"].ColumnName = "Cli_BarCode";
                _Dt.Columns["TClienti.DataUltimaModifica"].ColumnName = "Cli_DataUltimaModifica";
                TrattamentiAccess.MapColonne(_Dt);
                AppuntamentiAccess.MapColonne(_Dt);
                return _Dt;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "GetAppuntamentoByProperty");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }
        /// <summary>
        /// Returns every appointment of one client with its detail lines and treatments, newest
        /// first, limited to DataX after the fixed cutoff written in the query. TClienti is not
        /// joined here, so no Cli_ renames are done. MapColonne still runs and falls back to the
        /// bare column name wherever a column is not qualified. A failure returns null.
        /// </summary>
        internal DataTable GetAppuntamentiCompletiByIdCliente(int idCliente)
        {
            try
            {

                DbParametroLista _Parametri = new DbParametroLista();
                _Parametri.Add(new DbParametro("@ID", idCliente));

                // The nested RIGHT JOINs keep every header row of the client; a header without
                // details yields one row with DBNull detail and treatment columns.
                String sqlStmt = @"SELECT * FROM TArcTrattamenti RIGHT JOIN
                    (CMtappuntamentiDETT RIGHT JOIN CMtappuntamentiX ON CMtappuntamentiDETT.IdAppuntamentoDETTX = CMtappuntamentiX.IdAppuntamentoX)
                    ON TArcTrattamenti.IdTrattamento = CMtappuntamentiDETT.IdTrattamentoDETTX
                     where IdClienteX=@ID and DataX>#01/01/1950#
                    order by DataX desc
                ";

                DataTable _Dt = Db.Instance.HelperDb().ExecuteDataTable(sqlStmt, "appuntamentiEdettagli", _Parametri, CommandType.Text);

                TrattamentiAccess.MapColonne(_Dt);
                AppuntamentiAccess.MapColonne(_Dt);
                return _Dt;
            }
            catch (Exception ex)
            {
                logger.Error("GetPacchettoDettagliById", ex, "GetAppuntamentiCompletiByIdCliente");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Delegates to GetAppuntamentoByProperty with only the uid filter. Because Guid.Empty adds
        /// no condition there, an empty uid returns the unfiltered table rather than an empty one.
        /// </summary>
        internal DataTable GetByUid(Guid uid)
        {
            return GetAppuntamentoByProperty(null, null, uid, null, null);
        }

        public DataTable GetAppuntamentiCompletiByData(DateTime? da, DateTime? a, String where = "" )
        {
            try
            {
                DbParametroLista _Parametri = new DbParametroLista();
                // A bound counts only when it has a value other than DateTime.MinValue; only its
                // date part is sent, so a time of day in da or a has no effect.
                if (da.HasValue && da != DateTime.MinValue)
                {
                    _Parametri.Add(new DbParametro("@da", da.Value.Date, DbType.Date));
                    if (where.Length > 0)
                    {
                        where += " and ";
                    }
                    where += " CMtappuntamentiX.dataX>= @da ";
                }
                if (a.HasValue && a != DateTime.MinValue)
                {
                    _Parametri.Add(new DbParametro("@a", a.Value.Date, DbType.Date));
                    if (where.Length > 0)
                    {
                        where += " and ";
                    }
                    where += " CMtappuntamentiX.dataX<= @a ";
                }
                // The where keyword is prepended after all conditions are joined, so it also
                // covers a caller fragment given with no bounds.
                if (where.Length > 0)
                {
                    where = " where " + where;
                }

                String sqlStmt = @"Select *
                    FROM ((CMtappuntamentiDETT RIGHT JOIN CMtappuntamentiX ON CMtappuntamentiDETT.IdAppuntamentoDETTX = CMtappuntamentiX.IdAppuntamentoX)
                    LEFT JOIN TClienti ON CMtappuntamentiX.IdClienteX = TClienti.IdCliente)
                    LEFT JOIN TArcTrattamenti ON CMtappuntamentiDETT.IdTrattamentoDETTX = TArcTrattamenti.IdTrattamento
                    " + where + @" order by CMtappuntamentiX.DataX asc";

                // Only @da and @a travel as parameters; anything inside the caller's fragment is
                // part of the statement text itself.
                DataTable dtResult = Db.Instance.HelperDb().ExecuteDataTable(sqlStmt, "appInData", _Parametri, CommandType.Text);
                String query = Db.Instance.HelperDb().LastQuery;
                dtResult.Columns["TClienti.BarCode"].ColumnName = "Cli_BarCode";
                dtResult.Columns["TClienti.DataUltimaModifica"].ColumnName = "Cli_DataUltimaModifica";
                TrattamentiAccess.MapColonne(dtResult);
                AppuntamentiAccess.MapColonne(dtResult);
                return dtResult;
            }
            catch (Exception ex)
            {
                logger.Error("GetAppuntamentiCompletiByData", ex, "GetAppuntamentiCompletiByData");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Keeps web-booked appointments (Web = -1 is the Access true value) whose start falls on
        /// or after the day of da. The start is rebuilt from DataX plus the text hour ':' minute;
        /// for example, InizioHX 9 and InizioMX 5 give the time text "9:5". The day is written into
        /// the SQL as a literal. da.Value is read before the call, so a null da throws
        /// InvalidOperationException here, outside any try.
        /// </summary>
        public DataTable GetWebAppuntamentiCompletiByData(DateTime? da)
        {
            return GetAppuntamentiCompletiByData(null, null, "Web = -1 and  cdate(DataX +TimeValue(InizioHX &':'& InizioMX) ) >=cdate('" + da.Value.ToString("yyyy-MM-dd") + "')");

        }

        /// <summary>
        /// Keeps web appointments entered on or after the start of da's day, and also passes da as
        /// the lower bound on DataX, so both tests must hold. A null da throws
        /// InvalidOperationException when da.Value is read. In a custom format string, "/" stands
        /// for the current culture's date separator, so the literal follows that culture.
        /// </summary>
        public DataTable GetPresiDaWebAppuntamentiCompletiByData(DateTime? da)
        {
            return GetAppuntamentiCompletiByData(da, null, "Web = -1 and  DataInserimentoWebX >=cdate('" + da.Value.ToString("yyyy/MM/dd") + " 00:00:00')");
        }

        /// <summary>
        /// Removes an appointment inside one transaction: its detail lines first, then the header,
        /// then the reminder rows in CMRepX that point to it. Returns 1 after commit whatever the
        /// number of rows deleted, so an unknown id also gives 1. Any failure logs, rolls back and
        /// returns -1.
        /// </summary>
        public int Delete(int id)
        {
            try
            {
                logger.Debug("Cancella appuntamento id: " + id, "Delete");
                Db.Instance.HelperDb().BeginTransaction();
                DbParametroLista _Parametri = new DbParametroLista();
                // One parameter list serves all three statements, each of which has the single
                // @idAppuntamento placeholder.
                _Parametri.Add(new DbParametro() { Nome = "idAppuntamento", Valore = id, Tipo = DbType.String });

                String sqlStmt = "DELETE FROM CMtappuntamentiX WHERE IdAppuntamentoX = @idAppuntamento";
                String sqlStmt2 = "DELETE FROM CMtappuntamentiDETT WHERE IdAppuntamentoDETTX = @idAppuntamento";
                String sqlStmtrep = "DELETE FROM CMRepX WHERE REP_IdAppuntamentoX = @idAppuntamento";
              

                Db.Instance.HelperDb().ComandoNonQuery(sqlStmt2, _Parametri, CommandType.Text); //prima quella dei dettagli
                Db.Instance.HelperDb().ComandoNonQuery(sqlStmt, _Parametri, CommandType.Text);

                //cancello il promemoria associato al appuntamento
                Db.Instance.HelperDb().ComandoNonQuery(sqlStmtrep, _Parametri, CommandType.Text);
                // Commit makes the three deletes visible together; the rollback in catch undoes
                // any of them that already ran.
                Db.Instance.HelperDb().CommitTransaction();
                return 1;
            }
            catch (Exception ex)
            {
                logger.Error(ex, "Delete");
                Db.Instance.HelperDb().RollbackTransaction();
                return -1;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Rewrites every column of the header row identified by obj.id, then replaces its detail
        /// lines by deleting them all and inserting obj.Dettagli again, within one transaction.
        /// Returns the number of header rows updated, so an id with no row gives 0. Any exception
        /// rolls everything back and returns -1. How the detail inserts turn out does not change
        /// the returned value.
        /// </summary>
        internal int Update(Appuntamento obj)
        {
            try
            {
                logger.Debug("Begin Transaction...", "Update");
                Db.Instance.HelperDb().BeginTransaction();
                DbParametroLista _Parametri = new DbParametroLista();
                // The list follows the order of the SET placeholders, with IdAppuntamentoX last
                // for the where, so positional binding lines up. A new column needs its parameter
                // inserted at the matching place.
                _Parametri.Add(new DbParametro() { Nome = "IdDipendenteX", Valore = obj.idOperatore, Tipo = DbType.Int32 });
                // The start is split into date, hour and minute columns, as the reads expect.
                // Example: a start at 14:35 stores its day in DataX, 14 in InizioHX and 35 in
                // InizioMX; seconds are dropped.
                _Parametri.Add(new DbParametro() { Nome = "DataX", Valore = obj.DataInizio.Date, Tipo = DbType.DateTime });
                _Parametri.Add(new DbParametro() { Nome = "InizioHX", Valore = obj.DataInizio.Hour, Tipo = DbType.Byte });
                _Parametri.Add(new DbParametro() { Nome = "InizioMX", Valore = obj.DataInizio.Minute, Tipo = DbType.Byte });
                _Parametri.Add(new DbParametro() { Nome = "TotalMinutosX", Valore = obj.DurataTotale, Tipo = DbType.Double });
                _Parametri.Add(new DbParametro() { Nome = "IdClienteX", Valore = obj.idCliente, Tipo = DbType.Int32 });
                _Parametri.Add(new DbParametro() { Nome = "IdCabinaX", Valore = obj.idCabina, Tipo = DbType.Int32 });
                _Parametri.Add(new DbParametro() { Nome = "EseguitoX", Valore = obj.IsEseguito, Tipo = DbType.Boolean });
                _Parametri.Add(new DbParametro() { Nome = "NoteX", Valore = obj.Note, Tipo = DbType.String });
                _Parametri.Add(new DbParametro() { Nome = "PromColorX", Valore = Db.SetParam(obj.Colore), Tipo = DbType.Double });
                _Parametri.Add(new DbParametro() { Nome = "SmsInviato", Valore = obj.IsSmsInviato, Tipo = DbType.Boolean });
                _Parametri.Add(new DbParametro() { Nome = "CellulareX", Valore = Db.SetParam(obj.NumCellulare), Tipo = DbType.String });
                _Parametri.Add(new DbParametro() { Nome = "ID_AppuntamentoPadre", Valore = obj.idAppuntamentoPadre, Tipo = DbType.Int32 });
                _Parametri.Add(new DbParametro() { Nome = "Web", Valore = obj.IsWeb, Tipo = DbType.Boolean });
                _Parametri.Add(new DbParametro() { Nome = "Bloccato", Valore = obj.IsBloccato, Tipo = DbType.Boolean });
                // Both insertion dates keep the values loaded with the appointment.
                _Parametri.Add(new DbParametro() { Nome = "DataInserimentoX", Valore = Db.SetParamDate(obj.DataInserimento, true), Tipo = DbType.Date });
               _Parametri.Add(new DbParametro() { Nome = "DataInserimentoWebX", Valore = Db.SetParamDate(obj.DataInserimentoWeb, true), Tipo = DbType.Date });
                _Parametri.Add(new DbParametro() { Nome = "DataPrenotazioneWeb", Valore = Db.SetParamDate(obj.DataPrenotazioneWeb, true), Tipo = DbType.Date });
                _Parametri.Add(new DbParametro() { Nome = "wait_paypal", Valore = obj.WaitPaypal, Tipo = DbType.Boolean });
                _Parametri.Add(new DbParametro() { Nome = "IdTransazione", Valore = Db.SetParam(obj.IdTransazionePagamento), Tipo = DbType.String });
                _Parametri.Add(new DbParametro() { Nome = "paga_obbligatorio", Valore = obj.IsPagamentoObbligatorio, Tipo = DbType.Boolean });
                _Parametri.Add(new DbParametro() { Nome = "prezzoPagato", Valore = Db.SetParam(obj.PrezzoPagato), Tipo = DbType.Double });
                // The source enum is stored as its description text, which DataRowToAppuntamento
                // hands back to SetFonteAppuntamento.
                _Parametri.Add(new DbParametro() { Nome = "fonteAppuntamento", Valore = Selrivik.Utility.utility.GetEnumDescription(obj.FonteAppuntamento), Tipo = DbType.String });
                // Guid.Empty is stored as NULL; the cast to object lets the conditional's two
                // branches, a string and DBNull, share one type.
                _Parametri.Add(new DbParametro() { Nome = "Uid", Valore = (obj.Uid != Guid.Empty) ? (object)obj.Uid.ToString() : DBNull.Value, Tipo = DbType.String });
                // The modification stamp is taken from the clock on every save, not from obj.
                _Parametri.Add(new DbParametro() { Nome = "DataUltimaModifica", Valore = Db.SetParamDate(DateTime.Now, true), Tipo = DbType.Date });
                _Parametri.Add(new DbParametro() { Nome = "IdAppuntamentoX", Valore = obj.id, Tipo = DbType.Int32 });

                String sqlStmt = @"Update CMTappuntamentiX set " +
                    @" IdDipendenteX=@IdDipendenteX " +
                    @" ,DataX=@DataX " +
                    @" ,InizioHX=@InizioHX " +
                    @" ,InizioMX=@InizioMX " +
                    @" ,TotalMinutosX=@TotalMinutosX " +
                    @" ,IdClienteX=@IdClienteX " +
                    @" ,IdCabinaX=@IdCabinaX " +
                    @" ,EseguitoX =@EseguitoX " +
                    @" ,NoteX =@NoteX " +
                    @" ,PromColorX =@PromColorX " +
                    @" ,SmsInviato =@SmsInviato " +
                    @" ,CellulareX =@CellulareX " +
                    @" ,ID_AppuntamentoPadre =@ID_AppuntamentoPadre " +
                    @" ,Web =@Web " +
                    @" ,Bloccato =@Bloccato " +
                     @" ,DataInserimentoX =@DataInserimentoX " +
                 @" ,DataInserimentoWebX =@DataInserimentoWebX " +
                    @" ,DataPrenotazioneWeb =@DataPrenotazioneWeb " +
                    @" ,wait_paypal =@wait_paypal " +
                    @" ,IdTransazione =@IdTransazione " +
                    @" ,paga_obbligatorio =@paga_obbligatorio " +
                    @" ,prezzoPagato =@prezzoPagato " +
                    @" ,fonteAppuntamento =@fonteAppuntamento " +
                    @" ,Uid =@Uid " +
                     @" ,DataUltimaModifica =@DataUltimaModifica " +
                    @" where IdAppuntamentoX=@IdAppuntamentoX";
                // Rows affected by the header update; this is the method's return value on
                // success.
                Int32 result = Db.Instance.HelperDb().ComandoNonQuery(sqlStmt, _Parametri, CommandType.Text);

                //cancello prima i dettagli e dopo reinserisco.
                _Parametri = new DbParametroLista();
                _Parametri.Add(new DbParametro() { Nome = "IdAppuntamentoX", Valore = obj.id, Tipo = DbType.Int32 });
                // Deleting first means details removed from obj.Dettagli disappear and kept ones
                // are written fresh. The delete and the inserts share the transaction, so an
                // insert that throws rolls the delete back too.
                var delCount = Db.Instance.HelperDb().ComandoNonQuery("delete from CMTappuntamentiDETT where IdAppuntamentoDETTX=@IdAppuntamentoX", _Parametri, CommandType.Text);
                logger.Debug("Cancellati tot dettagli: " + delCount, "Update");
                List<AppuntamentoDettaglio> listaDettaglioNonSalvati = new List<AppuntamentoDettaglio>();
                foreach (AppuntamentoDettaglio objDett in obj.Dettagli)
                {
                    // Each detail is stamped with the header id before insertion, overwriting
                    // whatever id it carried.
                    objDett.idAppuntamento = obj.id;
                    var resultInsert = InsertDettaglio(objDett);
                    if (resultInsert <= 0)
                        listaDettaglioNonSalvati.Add(objDett);
                }
                Db.Instance.HelperDb().CommitTransaction();
                return result;
            }
            catch (Exception ex)
            {
                Db.Instance.HelperDb().RollbackTransaction();
                return -1;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }


        /// <summary>
        /// Adds a header row and its detail lines in one transaction, and the detail rows receive
        /// the key generated for the header. Returns the affected row count of the header insert
        /// rather than the new key; callers can read the key from obj.Dettagli only when details
        /// exist. Any exception rolls back and returns -1.
        /// </summary>
        internal int Insert(Appuntamento obj)
        {
            try
            {
                logger.Debug("Begin Transaction...", "Insert");
                Db.Instance.HelperDb().BeginTransaction();
                DbParametroLista _Parametri = new DbParametroLista();
                // As in Update, parameters are listed in the exact order of the column list and
                // the VALUES placeholders.
                _Parametri.Add(new DbParametro() { Nome = "IdDipendenteX", Valore = obj.idOperatore, Tipo = DbType.Int32 });
                _Parametri.Add(new DbParametro() { Nome = "DataX", Valore = obj.DataInizio.Date, Tipo = DbType.DateTime });
                _Parametri.Add(new DbParametro() { Nome = "InizioHX", Valore = obj.DataInizio.Hour, Tipo = DbType.Byte });
                _Parametri.Add(new DbParametro() { Nome = "InizioMX", Valore = obj.DataInizio.Minute, Tipo = DbType.Byte });
                _Parametri.Add(new DbParametro() { Nome = "TotalMinutosX", Valore = obj.DurataTotale, Tipo = DbType.Double });
                _Parametri.Add(new DbParametro() { Nome = "IdClienteX", Valore = obj.idCliente, Tipo = DbType.Int32 });
                _Parametri.Add(new DbParametro() { Nome = "IdCabinaX", Valore = obj.idCabina, Tipo = DbType.Int32 });
                _Parametri.Add(new DbParametro() { Nome = "EseguitoX", Valore = obj.IsEseguito, Tipo = DbType.Boolean });
                _Parametri.Add(new DbParametro() { Nome = "NoteX", Valore = obj.Note, Tipo = DbType.String });
                _Parametri.Add(new DbParametro() { Nome = "PromColorX", Valore = Db.SetParam(obj.Colore), Tipo = DbType.Double });
                _Parametri.Add(new DbParametro() { Nome = "SmsInviato", Valore = obj.IsSmsInviato, Tipo = DbType.Boolean });
                _Parametri.Add(new DbParametro() { Nome = "CellulareX", Valore = Db.SetParam(obj.NumCellulare), Tipo = DbType.String });
                _Parametri.Add(new DbParametro() { Nome = "ID_AppuntamentoPadre", Valore = obj.idAppuntamentoPadre, Tipo = DbType.Int32 });
                _Parametri.Add(new DbParametro() { Nome = "Web", Valore = obj.IsWeb, Tipo = DbType.Boolean });
                _Parametri.Add(new DbParametro() { Nome = "Bloccato", Valore = obj.IsBloccato, Tipo = DbType.Boolean });
                _Parametri.Add(new DbParametro() { Nome = "wait_paypal", Valore = obj.WaitPaypal, Tipo = DbType.Boolean });
                _Parametri.Add(new DbParametro() { Nome = "IdTransazione", Valore = Db.SetParam(obj.IdTransazionePagamento), Tipo = DbType.String });
                _Parametri.Add(new DbParametro() { Nome = "paga_obbligatorio", Valore = obj.IsPagamentoObbligatorio, Tipo = DbType.Boolean });

                // The insertion and modification stamps of a new row both come from the clock at
                // save time.
                _Parametri.Add(new DbParametro() { Nome = "DataInserimentoX", Valore = Db.SetParamDate(DateTime.Now, true), Tipo = DbType.Date });
                _Parametri.Add(new DbParametro() { Nome = "DataInserimentoWebX", Valore = Db.SetParamDate(obj.DataInserimento, true), Tipo = DbType.Date });
                _Parametri.Add(new DbParametro() { Nome = "DataPrenotazioneWeb", Valore = Db.SetParamDate(obj.DataPrenotazioneWeb, true), Tipo = DbType.Date });
                _Parametri.Add(new DbParametro() { Nome = "DataUltimaModifica", Valore = Db.SetParamDate(DateTime.Now, true), Tipo = DbType.Date });
                _Parametri.Add(new DbParametro() { Nome = "fonteAppuntamento", Valore = Selrivik.Utility.utility.GetEnumDescription(obj.FonteAppuntamento), Tipo = DbType.String });
                _Parametri.Add(new DbParametro() { Nome = "prezzoPagato", Valore = Db.SetParam(obj.PrezzoPagato), Tipo = DbType.Double });
                _Parametri.Add(new DbParametro() { Nome = "Uid", Valore = (obj.Uid != Guid.Empty) ? (object)obj.Uid.ToString() : DBNull.Value, Tipo = DbType.String });

                String sqlStmt = "Insert into CMTappuntamentiX ( "+
                    " IdDipendenteX"+
                    ",DataX"+
                    ",InizioHX"+
                    ",InizioMX"+
                    ", TotalMinutosX"+
                    ", IdClienteX"+
                    ", IdCabinaX"+
                    ", EseguitoX"+
                    ", NoteX"+
                    ", PromColorX"+
                    ", SmsInviato"+
                    ", CellulareX "+
                    ", ID_AppuntamentoPadre"+
                    ", Web"+
                    ", Bloccato "+
                    ", wait_paypal"+
                    ", IdTransazione"+
                    ", paga_obbligatorio "+
                    ", DataInserimentoX "+
                    ", DataInserimentoWebX"+
                    ", DataPrenotazioneWeb "+
                  
                    ", DataUltimaModifica "+
                    ", fonteAppuntamento "+
                    ", prezzoPagato  "+
                    ",Uid "+
                ") Values ( @IdDipendenteX, @DataX, @InizioHX, @InizioMX, @TotalMinutosX, @IdClienteX, @IdCabinaX, @EseguitoX, "+
                "@NoteX, @PromColorX, @SmsInviato, @CellulareX , @ID_AppuntamentoPadre, @Web, @Bloccato"+
                "  , @wait_paypal, @IdTransazione, @paga_obbligatorio "+
                "  , @DataInserimentoX "+
                " , @DataInserimentoWebX"+
                ", @DataPrenotazioneWeb "+
              
                ", @DataUltimaModifica "+
                ", @fonteAppuntamento "+
                ", @prezzoPagato "+
                ", @Uid " +
                ") ";



                object idRecord;
                // The new key comes back in idRecord and is copied into the lines.
                int result = Db.Instance.HelperDb().ComandoNonQuery(sqlStmt, _Parametri, CommandType.Text, true, out idRecord);

                List<AppuntamentoDettaglio> listaDettaglioNonSalvati = new List<AppuntamentoDettaglio>();

                //inserimento dettagli
                foreach (AppuntamentoDettaglio objDett in obj.Dettagli)
                {
                    // Convert.ToInt32 accepts the boxed key whatever numeric type the helper
                    // returns it as.
                    objDett.idAppuntamento = Convert.ToInt32(idRecord);
                    var resultInsert = InsertDettaglio(objDett);
                    if (resultInsert <= 0)
                        listaDettaglioNonSalvati.Add(objDett);
                }
                // Commits only after every detail insert has run without throwing; an insert that
                // affects no rows does not stop the commit.
                Db.Instance.HelperDb().CommitTransaction();

                return result;
            }
            catch (Exception ex)
            {
                String query = Db.Instance.HelperDb().LastQuery;
                Db.Instance.HelperDb().RollbackTransaction();
                return -1;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        

        /// <summary>
        /// Inserts one detail line and returns the affected row count; objDett.idAppuntamento must
        /// already hold the header id. It opens no transaction and does not close the helper, so it
        /// relies on the caller's open helper and transaction. Its exceptions reach the caller's
        /// catch, which rolls back the whole appointment.
        /// </summary>
        internal int InsertDettaglio(AppuntamentoDettaglio objDett)
        {
            DbParametroLista _Parametri = new DbParametroLista();
            _Parametri.Add(new DbParametro() { Nome = "IdAppuntamentoDETTX", Valore = objDett.idAppuntamento, Tipo = DbType.Int32 });
            // Duration and colour are sent as Byte, so their values must fit the 0 to 255 range of
            // that type.
            _Parametri.Add(new DbParametro() { Nome = "MinutosDETTX", Valore = objDett.Durata, Tipo = DbType.Byte });
            _Parametri.Add(new DbParametro() { Nome = "IdTrattamentoDETTX", Valore = objDett.idTrattamento, Tipo = DbType.Int32 });
            _Parametri.Add(new DbParametro() { Nome = "ColoreX", Valore = Db.SetParam(objDett.Colore), Tipo = DbType.Byte });

            String sqlStmt = @"Insert into CMTappuntamentiDETT (IdAppuntamentoDETTX, MinutosDETTX, IdTrattamentoDETTX, ColoreX)" +
                "Values(@IdAppuntamentoDETTX, @MinutosDETTX, @IdTrattamentoDETTX, @ColoreX)";

            return Db.Instance.HelperDb().ComandoNonQuery(sqlStmt, _Parametri, CommandType.Text);
        }
        /// <summary>
        /// Gives five appointment columns fixed App_ names so DataRowToAppuntamento can read them
        /// from any query shape. For each column, the table-qualified name that a multi-table
        /// SELECT * produces is renamed when present, otherwise the bare name is. Example: GetById
        /// yields "CMtappuntamentiX.DataUltimaModifica", which becomes "App_DataUltimaModifica". If
        /// neither form exists, the indexer returns null and the rename throws
        /// NullReferenceException, so calling this twice on one table throws.
        /// </summary>
        public static void MapColonne(DataTable dt, bool interno = false)
        {

                if (dt.Columns.Contains("CMtappuntamentiX.DataInserimentoWebX"))
                {
                    dt.Columns["CMtappuntamentiX.DataInserimentoWebX"].ColumnName = "App_DataInserimentoWebX";
                }
                else
                {
                    dt.Columns["DataInserimentoWebX"].ColumnName = "App_DataInserimentoWebX";
                }
                if (dt.Columns.Contains("CMtappuntamentiX.DataInserimentoX"))
                {
                    dt.Columns["CMtappuntamentiX.DataInserimentoX"].ColumnName = "App_DataInserimentoX";
                }
                else
                {
                    dt.Columns["DataInserimentoX"].ColumnName = "App_DataInserimentoX";
                }
                if (dt.Columns.Contains("CMtappuntamentiX.DataUltimaModifica"))
                {
                    dt.Columns["CMtappuntamentiX.DataUltimaModifica"].ColumnName = "App_DataUltimaModifica";
                }
                else
                {
                    dt.Columns["DataUltimaModifica"].ColumnName = "App_DataUltimaModifica";
                }
                if (dt.Columns.Contains("CMtappuntamentiX.DataPrenotazioneWeb"))
                {
                    dt.Columns["CMtappuntamentiX.DataPrenotazioneWeb"].ColumnName = "App_DataPrenotazioneWeb";
                }
                else
                {
                    dt.Columns["DataPrenotazioneWeb"].ColumnName = "App_DataPrenotazioneWeb";
                }





                if (dt.Columns.Contains("CMtappuntamentiX.fonteAppuntamento"))
                {
                    dt.Columns["CMtappuntamentiX.fonteAppuntamento"].ColumnName = "App_fonteAppuntamento";
                }
                else
                {
                    dt.Columns["fonteAppuntamento"].ColumnName = "App_fonteAppuntamento";
                }

        }
        /// <summary>
        /// Copies one joined row into obj, or into a new Appuntamento when obj is null, and returns
        /// it. The row must have gone through MapColonne, because the date and source columns are
        /// read under their App_ names. Any conversion error is logged and rethrown.
        /// </summary>
        public static Appuntamento DataRowToAppuntamento(Appuntamento obj, DataRow dr)
        {
            try
            {
                if (obj == null)
                {
                    obj = new Appuntamento();
                }
                // When the id column is DBNull, obj keeps the id it already had, so a passed-in
                // object with a nonzero id is still filled.
                if (dr["IdAppuntamentoX"] != DBNull.Value)
                {
                    obj.id = (int)dr["IdAppuntamentoX"];
                }
                // A row that yields id 0 gives null instead of an object, so code building lists
                // from rows must test for null.
                if(obj.id == 0){
                    return null;
                }




                // Reading through ToString and int.Parse accepts whatever integer type the
                // provider returns, such as byte, short or int; text with a fractional part makes
                // int.Parse throw.
                if (dr["IdDipendenteX"] != DBNull.Value && !string.IsNullOrWhiteSpace(dr["IdDipendenteX"].ToString()))
                {
                    obj.idOperatore = int.Parse(dr["IdDipendenteX"].ToString());
                }
                // DataX holds the day and the two small columns hold the time, with a missing hour
                // or minute counted as 0. Example: InizioHX 14 and InizioMX 35 give that day at
                // 14:35, undoing the split done by Insert and Update.
                if (dr["DataX"] != DBNull.Value)
                {
                    obj.DataInizio = (DateTime)dr["DataX"];
                    int Minuti = 0;
                    int Ore = 0;

                    if (dr["InizioHX"] != DBNull.Value)
                    {
                        Ore = int.Parse(dr["InizioHX"].ToString());
                    }
                    if (dr["InizioMX"] != DBNull.Value)
                    {
                        Minuti = int.Parse(dr["InizioMX"].ToString());
                    }
                    TimeSpan ts = new TimeSpan(Ore, Minuti,0);
                    obj.DataInizio = obj.DataInizio.Date + ts;
                }
                if (dr["TotalMinutosX"] != DBNull.Value && !string.IsNullOrWhiteSpace(dr["TotalMinutosX"].ToString()))
                {
                    obj.DurataTotale = int.Parse(dr["TotalMinutosX"].ToString());
                }
                // A direct unboxing cast needs the stored value to be exactly Int32, unlike the
                // parsed columns above; any other type throws InvalidCastException.
                if (dr["IdClienteX"] != DBNull.Value)
                {
                    obj.idCliente = (int)dr["IdClienteX"];
                }
                if (dr["IdCabinaX"] != DBNull.Value && !string.IsNullOrWhiteSpace(dr["IdCabinaX"].ToString()))
                {
                    obj.idCabina = int.Parse(dr["IdCabinaX"].ToString());
                }
                if (dr["EseguitoX"] != DBNull.Value)
                {
                    obj.IsEseguito = (bool)dr["EseguitoX"];
                }
                if (dr["NoteX"] != DBNull.Value)
                {
                    obj.Note = (string)dr["NoteX"];
                }
                // PromColorX is unboxed as double, matching the Double type it is written with.
                if (dr["PromColorX"] != DBNull.Value)
                {
                    obj.Colore = (double)dr["PromColorX"];
                }
                if (dr["SmsInviato"] != DBNull.Value)
                {
                    obj.IsSmsInviato = (bool)dr["SmsInviato"];
                }
                if (dr["CellulareX"] != DBNull.Value)
                {
                    obj.NumCellulare = (string)dr["CellulareX"];
                }
                if (dr["ID_AppuntamentoPadre"] != DBNull.Value)
                {
                    obj.idAppuntamentoPadre = (int)dr["ID_AppuntamentoPadre"];
                }
                if (dr["Bloccato"] != DBNull.Value)
                {
                    obj.IsBloccato = (bool)dr["Bloccato"];
                }
                if (dr["Web"] != DBNull.Value)
                {
                    obj.IsWeb = (bool)dr["Web"];
                }
                if (dr["App_DataInserimentoX"] != DBNull.Value)
                {
                    obj.DataInserimento =(DateTime)dr["App_DataInserimentoX"];

                }
                if (dr["App_DataInserimentoWebX"] != DBNull.Value)
                {
                    obj.DataInserimentoWeb = (DateTime)dr["App_DataInserimentoWebX"];
                }
                if (dr["App_DataPrenotazioneWeb"] != DBNull.Value)
                {
                    obj.DataPrenotazioneWeb = (DateTime)dr["App_DataPrenotazioneWeb"];
                }
                if (dr["wait_paypal"] != DBNull.Value)
                {
                    obj.WaitPaypal = (bool)dr["wait_paypal"];
                }
                if (dr["IdTransazione"] != DBNull.Value)
                {
                    obj.IdTransazionePagamento = (string)dr["IdTransazione"];
                }
                if (dr["paga_obbligatorio"] != DBNull.Value)
                {
                    obj.IsPagamentoObbligatorio = (bool)dr["paga_obbligatorio"];
                }
                // TryParse leaves 0 when the text does not parse, so an unreadable price becomes 0
                // instead of an error.
                if (dr["prezzoPagato"] != DBNull.Value)
                {
                    decimal prezzo = 0;
                    decimal.TryParse(dr["prezzoPagato"].ToString(),out prezzo);
                    obj.PrezzoPagato =prezzo;
                }
                if (dr["App_fonteAppuntamento"] != DBNull.Value)
                {
                    obj.SetFonteAppuntamento((string)dr["App_fonteAppuntamento"]);
                }
                // Guid.Parse throws on malformed text, which the catch below logs and rethrows.
                if (dr["Uid"] != DBNull.Value)
                {
                    obj.Uid = Guid.Parse((string)dr["Uid"]);


                }
                if (dr["App_DataUltimaModifica"] != DBNull.Value)
                {
                    obj.DataUltimaModifica = (DateTime)dr["App_DataUltimaModifica"];
                }
                return obj;
            }
            catch (Exception ex)
            {
                // The bare throw rethrows with the original stack trace after logging.
                logger.Error(ex, "DataRowToAppuntamento");
                throw;
            }
        }

        /// <summary>
        /// Copies one joined row into a detail object, or a new one when objDett is null. It
        /// returns null when IDDettaglio is DBNull, which is what the RIGHT JOIN queries produce
        /// for a header with no details, so callers can skip that row. There is no try block here,
        /// so cast and parse errors reach the caller.
        /// </summary>
        public static AppuntamentoDettaglio DataRowToAppuntamentoDettaglio(AppuntamentoDettaglio objDett, DataRow dr)
        {

            if (objDett == null)
            {
                objDett = new AppuntamentoDettaglio();
            }
            if (dr["IDDettaglio"] != DBNull.Value)
            {
                objDett.id = (int)dr["IDDettaglio"];
            }
            else {
                return null;
            }

            if (dr["IdAppuntamentoDETTX"] != DBNull.Value)
            {
                objDett.idAppuntamento = (int)dr["IdAppuntamentoDETTX"];
            }
            // Same ToString and int.Parse route as the header reader, so any integer column type
            // is accepted.
            if (dr["MinutosDETTX"] != DBNull.Value && !string.IsNullOrWhiteSpace(dr["MinutosDETTX"].ToString()))
            {
                objDett.Durata = int.Parse(dr["MinutosDETTX"].ToString());
            }
            if (dr["IdTrattamentoDETTX"] != DBNull.Value && !string.IsNullOrWhiteSpace(dr["IdTrattamentoDETTX"].ToString()))
            {
                objDett.idTrattamento = int.Parse(dr["IdTrattamentoDETTX"].ToString());
            }
            return objDett;
        }
        /// <summary>
        /// Initialised once from the declaring type's name via reflection; every static and
        /// instance method here shares it.
        /// </summary>
        private static Selrivik.Utility.Logger logger = Selrivik.Utility.Logger.GetLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
    }

}
