/*
 * Reads TEffettuati rows, each left-joined to its TPreventivi row, as DataTables filtered by id,
 * client, intervention, treatment or date range, and turns one such row into an Effettuato. Every
 * query method builds a DbParametroLista, runs its SQL through Db.Instance.HelperDb(), renames the
 * seven TEffettuati columns that come back with a table prefix to EFF_ names, and closes the
 * default helper connection in its finally block. DataRowToEffettuato reads those EFF_ names, so
 * it expects a row from one of these queries. Most readers log and return null on failure, while
 * GetFidelityCardTrattEffettuati logs and rethrows.
 */
using System;
using System.Data;
using DbManager;
using Selrivik.Entity;

namespace Selrivik.DataAccess
{
    /// <summary>
    /// Holds no instance state, and each query closes the default helper connection when it ends,
    /// so a new instance can be made for each call, as FidelityCardAccess does.
    /// </summary>
    public class EffettuatiAccess
    {
        /// <summary>
        /// Recupera il record in TEffettuati
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public DataTable GetById(int id)
        {
            DataTable dt = null;
            try
            {
                // The parameter name must match the @IdEffettuato placeholder in the SQL text.
                DbParametroLista dbpl = new DbParametroLista();
                dbpl.Add(new DbParametro("@IdEffettuato", id));
                // The LEFT JOIN keeps a TEffettuati row even when no TPreventivi row matches, and
                // leaves the TPreventivi columns DBNull for that row.
                dt = Db.Instance.HelperDb().ExecuteDataTable(@"Select * FROM TEffettuati 
                        LEFT JOIN TPreventivi 
                            ON TEffettuati.IdPreventivo = TPreventivi.IdPreventivo 
                        where IdEffettuato=@IdEffettuato ", "effettuato", dbpl, CommandType.Text);
                //Rinominiamo le colonne, per chiarezza
                //se si cambiano bisogna verificare tutte le implementazioni dove sono usate,
                //si spera siano poche
                MapColumn(dt);
                return dt;
            }
            catch (Exception ex)
            {
                // Any failure, including a column that MapColumn cannot find, is logged and gives
                // null, so callers must check the result for null.
                log.Error("GetPagamentiByIdPacchetto", ex, "GetById");
                return null;
            }
            finally
            {
                // Runs on both the return path and the error path, so the default helper
                // connection is closed after every call.
                Db.Instance.CloseHelperDbDefault();
            }
        }
        /// <summary>
        /// Effettuati per idCliente
        /// </summary>
        /// <param name="idCliente"></param>
        /// <returns></returns>
        public DataTable GetByIdCliente(int idCliente)
        {
            DataTable dt = null;
            try
            {
                DbParametroLista dbpl = new DbParametroLista();
                dbpl.Add(new DbParametro("@ID", idCliente));
                // Rows come back newest first; the ORDER BY qualifies Data with TEffettuati
                // because TPreventivi also has a Data column.
                dt = Db.Instance.HelperDb().ExecuteDataTable(@"Select * FROM TEffettuati 
                        LEFT JOIN TPreventivi 
                            ON TEffettuati.IdPreventivo = TPreventivi.IdPreventivo 
                        where TEffettuati.IdCliente=@ID order by TEffettuati.Data desc", "effettuati", dbpl, CommandType.Text);
                //Rinominiamo le colonne, per chiarezza
                //se si cambiano bisogna verificare tutte le implementazioni dove sono usate,
                //si spera siano poche
                MapColumn(dt);
                return dt;
            }
            catch (Exception ex)
            {
                // Same contract as GetById: the error is logged and the caller gets null.
                log.Error("GetEffettuatiByIdCliente", ex, "GetByIdCliente");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }
        /// <summary>
        /// Renames the columns in place on the given table. The string indexer of
        /// DataColumnCollection returns null for a name it cannot find, so a result without one of
        /// these prefixed columns throws a NullReferenceException here, which each caller catches.
        /// </summary>
        private static void MapColumn(DataTable dt,bool join=false)
        {
            //Rinominiamo le colonne, per chiarezza
            //se si cambiano bisogna verificare tutte le implementazioni dove sono usate,
            //si spera siano poche
            dt.Columns["TEffettuati.IdTrattamento"].ColumnName = "EFF_IdTrattamento";
            dt.Columns["TEffettuati.IdProdotto"].ColumnName = "EFF_IdProdotto";
            dt.Columns["TEffettuati.Prezzo"].ColumnName = "EFF_Prezzo";
            dt.Columns["TEffettuati.Data"].ColumnName = "EFF_Data";
            dt.Columns["TEffettuati.IdPreventivo"].ColumnName = "EFF_IdPreventivo";
            dt.Columns["TEffettuati.IdCliente"].ColumnName = "EFF_IdCliente";
            dt.Columns["TEffettuati.IdIntervento"].ColumnName = "EFF_IdIntervento";
        }

        /// <summary>
        /// Passing 0 for both ids and null for both dates makes GetEffettuati add no WHERE clause,
        /// so every row is returned, newest first.
        /// </summary>
        public DataTable GetEffettuatiAll()
        {
            return GetEffettuati(0, null, null, 0);
        }


        /// <summary>
        /// Filters only by date. A null or DateTime.MinValue bound leaves that end open, and both
        /// bounds cover whole days, as GetEffettuati applies them.
        /// </summary>
        public DataTable GetEffettuatiInData(DateTime? da, DateTime? a)
        {
            return GetEffettuati(0, da, a, 0);
        }

        /// <summary>
        /// Returns the treatments recorded under one intervention id, newest first. It repeats the
        /// renaming of MapColumn inline, so a change to those names must be made here too.
        /// </summary>
        public DataTable GetFidelityCardTrattEffettuati(int idIntervento)
        {
            try
            {
                DbParametroLista dbpl = new DbParametroLista();
                dbpl.Add(new DbParametro("@INTERVENTO", idIntervento));
                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(@"
                        select *
                        FROM TEffettuati LEFT JOIN TPreventivi ON TEffettuati.IdPreventivo = TPreventivi.IdPreventivo
                        where TEffettuati.IdIntervento=@INTERVENTO order by TEffettuati.Data desc
                    ", "interventiFD", dbpl, CommandType.Text);
                //Rinominiamo le colonne, per chiarezza
                //se si cambiano bisogna verificare tutte le implementazioni dove sono usate,
                //si spera siano poche
                dt.Columns["TEffettuati.IdTrattamento"].ColumnName = "EFF_IdTrattamento";
                dt.Columns["TEffettuati.IdProdotto"].ColumnName = "EFF_IdProdotto";
                dt.Columns["TEffettuati.Prezzo"].ColumnName = "EFF_Prezzo";
                dt.Columns["TEffettuati.Data"].ColumnName = "EFF_Data";
                dt.Columns["TEffettuati.IdPreventivo"].ColumnName = "EFF_IdPreventivo";
                dt.Columns["TEffettuati.IdCliente"].ColumnName = "EFF_IdCliente";
                dt.Columns["TEffettuati.IdIntervento"].ColumnName = "EFF_IdIntervento";
                return dt;
            }
            catch (Exception ex)
            {
                // Unlike the other readers, the error is rethrown after logging, so callers get an
                // exception instead of null; the finally block still closes the connection.
                log.Error(ex, "GetFidelityCardTrattEffettuati");
                throw;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Effettuati in data (Data-mod)
        /// </summary>
        /// <param name="da"></param>
        /// <param name="a"></param>
        /// <returns></returns>
        public DataTable GetByDateMod(DateTime? da, DateTime? a)
        {
            try
            {
                DbParametroLista dbpl = new DbParametroLista();
                string sql = @"Select * 
                            FROM TEffettuati 
                            LEFT JOIN TPreventivi 
                                    ON TEffettuati.IdPreventivo = TPreventivi.IdPreventivo ";
                string where = "";
                // A bound is used only when it is set and is neither DateTime.MinValue nor
                // Db.ACCESS_MIN_DATE, so either value means an open end. The bounds keep their
                // time of day and both are inclusive, unlike GetEffettuati, which works on whole
                // days.
                if (da != null && da.Value != DateTime.MinValue && da.Value != Db.ACCESS_MIN_DATE)
                {
                    // Parameters are added in the same order as their placeholders appear in the
                    // WHERE text, which OleDb needs because it binds parameters by position, not
                    // by name.
                    dbpl.Add(new DbParametro("@da", da.Value, DbType.DateTime));
                    // The ' and ' joiner goes in only after an earlier condition; with both bounds
                    // set the clause reads 'TEffettuati.DataUltimaModifica >= @da and
                    // TEffettuati.DataUltimaModifica <= @a'.
                    if (!string.IsNullOrWhiteSpace(where))
                    {
                        where += " and ";
                    }
                    where += " TEffettuati.DataUltimaModifica >= @da";
                }
                if (a != null && a.Value != DateTime.MinValue && a.Value != Db.ACCESS_MIN_DATE)
                {
                    dbpl.Add(new DbParametro("@a", a.Value, DbType.DateTime));
                    if (!string.IsNullOrWhiteSpace(where))
                    {
                        where += " and ";
                    }
                    where += " TEffettuati.DataUltimaModifica <= @a";
                }

                // With no usable bound the WHERE keyword is left out and the whole joined table is
                // returned.
                if (!string.IsNullOrEmpty(where))
                {
                    sql += " Where " + where;
                }
                // Sorts by last modification, newest first, not by the treatment date the other
                // readers use.
                sql += " order by DataUltimaModifica desc";

                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(sql, "effettuati", dbpl, CommandType.Text);
                //Rinominiamo le colonne, per chiarezza
                //se si cambiano bisogna verificare tutte le implementazioni dove sono usate,
                //si spera siano poche
                dt.Columns["TEffettuati.IdTrattamento"].ColumnName = "EFF_IdTrattamento";
                dt.Columns["TEffettuati.IdProdotto"].ColumnName = "EFF_IdProdotto";
                dt.Columns["TEffettuati.Prezzo"].ColumnName = "EFF_Prezzo";
                dt.Columns["TEffettuati.Data"].ColumnName = "EFF_Data";
                dt.Columns["TEffettuati.IdPreventivo"].ColumnName = "EFF_IdPreventivo";
                dt.Columns["TEffettuati.IdCliente"].ColumnName = "EFF_IdCliente";
                dt.Columns["TEffettuati.IdIntervento"].ColumnName = "EFF_IdIntervento";

                return dt;
            }
            catch (System.Data.OleDb.OleDbException eOLE)
            {
                // OleDb errors and other errors are logged apart, but both give null to the
                // caller.
                log.Error(eOLE, "GetByDateMod");
                return null;
            }
            catch (Exception ex)
            {
                log.Error("GetEffettuati", ex, "GetByDateMod");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }

        }

        /// <summary>
        /// Effettuati
        /// </summary>
        /// <param name="idCliente"></param>
        /// <param name="da"></param>
        /// <param name="a"></param>
        /// <param name="idTrattamento"></param>
        /// <returns></returns>
        public DataTable GetEffettuati(int idCliente, DateTime? da, DateTime? a, int idTrattamento = 0)
        {
            try
            {
                DbParametroLista dbpl = new DbParametroLista();
                string sql = @"Select * 
                            FROM TEffettuati 
                            LEFT JOIN TPreventivi 
                                ON TEffettuati.IdPreventivo = TPreventivi.IdPreventivo ";
                string where = "";
                // Each filter is applied only when its value is meaningful: ids above zero, and
                // dates that are neither null nor DateTime.MinValue. For example idCliente = 5,
                // idTrattamento = 0, da = null and a set gives 'TEffettuati.idCliente = @IDCLIENTE
                // and TEffettuati.data < @a'.
                if (idCliente > 0)
                {
                    // As in GetByDateMod, parameters are appended in clause order so that their
                    // positions match the placeholders.
                    dbpl.Add(new DbParametro("@IDCLIENTE", idCliente));
                    if (!string.IsNullOrWhiteSpace(where))
                    {
                        where += " and ";
                    }
                    where += " TEffettuati.idCliente = @IDCLIENTE ";
                }
                if (idTrattamento > 0)
                {
                    dbpl.Add(new DbParametro("@IDTRATTAMENTO", idTrattamento));
                    if (!string.IsNullOrWhiteSpace(where))
                    {
                        where += " and ";
                    }
                    where += " TEffettuati.IdTrattamento = @IDTRATTAMENTO ";
                }
                if (da != null && da.Value != DateTime.MinValue)
                {
                    // Both bounds are cut to midnight, and the upper one moves to the next day. For
                    // example, a = 10 March 15:30 becomes 11 March 00:00, so "data < @a" keeps
                    // every row of 10 March.
                    dbpl.Add(new DbParametro("@da", da.Value.Date, DbType.DateTime));
                    if (!string.IsNullOrWhiteSpace(where))
                    {
                        where += " and ";
                    }
                    where += " TEffettuati.data >= @da";
                }
                // Here Db.ACCESS_MIN_DATE is not treated as an open bound, unlike in GetByDateMod;
                // only null and DateTime.MinValue are.
                if (a != null && a.Value != DateTime.MinValue)
                {
                    dbpl.Add(new DbParametro("@a", a.Value.Date.AddDays(1), DbType.DateTime));
                    if (!string.IsNullOrWhiteSpace(where))
                    {
                        where += " and ";
                    }
                    where += " TEffettuati.data < @a";
                }
                if (!string.IsNullOrEmpty(where))
                {
                    sql += " Where " + where;
                }

                // The ORDER BY is appended after the optional WHERE, so it stays last in the
                // statement.
                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(sql + " order by TEffettuati.Data desc", "effettuati", dbpl, CommandType.Text);
                //Rinominiamo le colonne, per chiarezza
                //se si cambiano bisogna verificare tutte le implementazioni dove sono usate,
                //si spera siano poche
                dt.Columns["TEffettuati.IdTrattamento"].ColumnName = "EFF_IdTrattamento";
                dt.Columns["TEffettuati.IdProdotto"].ColumnName = "EFF_IdProdotto";
                dt.Columns["TEffettuati.Prezzo"].ColumnName = "EFF_Prezzo";
                dt.Columns["TEffettuati.Data"].ColumnName = "EFF_Data";
                dt.Columns["TEffettuati.IdPreventivo"].ColumnName = "EFF_IdPreventivo";
                dt.Columns["TEffettuati.IdCliente"].ColumnName = "EFF_IdCliente";
                dt.Columns["TEffettuati.IdIntervento"].ColumnName = "EFF_IdIntervento";
                return dt;
            }
            catch (System.Data.OleDb.OleDbException eOLE)
            {
                log.Error(eOLE, "GetEffettuati");
                return null;
            }
            catch (Exception ex)
            {
                log.Error("GetEffettuati", ex, "GetEffettuati");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }

        }
        /// <summary>
        /// Costruisce l'oggetto Effettuato partendo dalla riga del DataTable
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="dr"></param>
        /// <returns></returns>
        public static Effettuato DataRowToEffettuato(Effettuato obj, DataRow dr)
        {
            // When obj is passed in it is filled in place, and a field whose column is DBNull
            // keeps its earlier value, so reusing one object across rows can carry values over.
            // Every column named below must exist in the row, or the indexer throws; the error is
            // then logged and rethrown.
            try
            {
                if (obj == null)
                {
                    obj = new Effettuato();
                }
                // A row without IdEffettuato gives null even when obj was supplied, and no other
                // column is read.
                if (dr["IdEffettuato"] != DBNull.Value)
                {
                    obj.id = (int)dr["IdEffettuato"];
                }
                else
                {
                    return null;
                }
                if (dr["EFF_IdTrattamento"] != DBNull.Value)
                {
                    obj.idTrattamento = (int)dr["EFF_IdTrattamento"];
                }
                if (dr["Descrizione"] != DBNull.Value)
                {
                    obj.DescrizioneTrattamento = (string)dr["Descrizione"];
                }
                if (dr["EFF_IdProdotto"] != DBNull.Value)
                {
                    obj.idProdotto = (int)dr["EFF_IdProdotto"];
                }
                if (dr["Codice"] != DBNull.Value)
                {
                    obj.Codice = (string)dr["Codice"];
                }
                if (dr["BarCode"] != DBNull.Value)
                {
                    obj.BarCode = (string)dr["BarCode"];
                }
                if (dr["DescrizioneProd"] != DBNull.Value)
                {
                    obj.DescrizioneProdotto = (string)dr["DescrizioneProd"];
                }
                if (dr["EFF_IdPreventivo"] != DBNull.Value)
                {
                    // EFF_IdPreventivo is stored as idPacchettoDettaglio, and EFF_IdIntervento
                    // further down is stored as idPacchetto.
                    obj.idPacchettoDettaglio = (int)dr["EFF_IdPreventivo"];
                }
                // A row linked to a preventivo takes its unit price from the joined TPreventivi
                // columns, not from EFF_Prezzo: TotalePrezzo 120 and QuantitaPreviste 4 give
                // Prezzo 30. With QuantitaPreviste 0 Prezzo keeps its earlier value.
                if (obj.idPacchettoDettaglio > 0)
                {
                    //Prezzo PrevDettagli/QuantitaPreviste
                    decimal Prezzo = 0;
                    decimal QuantitaPreviste = 0;
                    // DBNull.ToString() gives an empty string, which fails to parse, so a null or
                    // unparseable value leaves the out value at 0; parsing uses the current
                    // culture.
                    decimal.TryParse(dr["TotalePrezzo"].ToString(), out Prezzo);
                    decimal.TryParse(dr["QuantitaPreviste"].ToString(), out QuantitaPreviste);
                    if (QuantitaPreviste > 0)
                    {
                        obj.Prezzo = Prezzo / QuantitaPreviste;
                    }
                }
                else if (dr["EFF_Prezzo"] != DBNull.Value)
                {
                    decimal p;
                    // EFF_Prezzo is used only when there is no linked preventivo; a value that
                    // fails to parse leaves Prezzo unchanged.
                    if (decimal.TryParse(dr["EFF_Prezzo"].ToString(), out p))
                    {
                        obj.Prezzo = p;
                    }
                }
                // Quantita, Sconto and ScontoTestata go through double.Parse with the current
                // culture, so a non-numeric text throws and stops the whole conversion.
                if (dr["Quantita"] != DBNull.Value && !string.IsNullOrWhiteSpace(dr["Quantita"].ToString()))
                {
                    obj.Quantita = double.Parse(dr["Quantita"].ToString());
                }
                if (dr["Totale"] != DBNull.Value)
                {
                    decimal p;
                    if (decimal.TryParse(dr["Totale"].ToString(), out p))
                    {
                        obj.Totale = p;
                    }

                }
                // The employee id in IdDipendente is stored as idOperatore.
                if (dr["IdDipendente"] != DBNull.Value)
                {
                    obj.idOperatore = (int)dr["IdDipendente"];
                }
                if (dr["EFF_Data"] != DBNull.Value)
                {
                    obj.DataEffettuato = (DateTime)dr["EFF_Data"];
                }
                if (dr["EFF_IdCliente"] != DBNull.Value)
                {
                    obj.idCliente = (int)dr["EFF_IdCliente"];
                }
                if (dr["EFF_IdIntervento"] != DBNull.Value)
                {
                    obj.idPacchetto = (int)dr["EFF_IdIntervento"];
                }
                if (dr["Sconto"] != DBNull.Value && !string.IsNullOrWhiteSpace(dr["Sconto"].ToString()))
                {
                    obj.Sconto = double.Parse(dr["Sconto"].ToString());
                }
                if (dr["ScontoTestata"] != DBNull.Value && !string.IsNullOrWhiteSpace(dr["ScontoTestata"].ToString()))
                {
                    obj.ScontoTestata = double.Parse(dr["ScontoTestata"].ToString());
                }
                // The direct casts to bool, int, string and DateTime need the column to hold
                // exactly that type; any other stored type throws InvalidCastException.
                if (dr["EscludiDaOmaggi"] != DBNull.Value)
                {
                    obj.EscludiDaOmaggi = (bool)dr["EscludiDaOmaggi"];
                }
                if (dr["EscludiDaPunti"] != DBNull.Value)
                {
                    obj.EscludiDaPunti = (bool)dr["EscludiDaPunti"];
                }
                if (dr["PercorsoFirma"] != DBNull.Value)
                {
                    obj.PercorsoFirma = (string)dr["PercorsoFirma"];
                }
                if (dr["idVendita"] != DBNull.Value)
                {
                    obj.idVendita = (int)dr["idVendita"];
                }
                return obj;
            }
            catch (Exception ex)
            {
                log.Error(ex, "DataRowToEffettuato");
                throw;
            }
        }
        /// <summary>
        /// Because the field is static, its initializer runs in the type's static constructor, so
        /// GetCurrentMethod().DeclaringType is EffettuatiAccess and the logger takes the class
        /// name.
        /// </summary>
        private static Utility.Logger log = Utility.Logger.GetLog(System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.Name);
    }
}
