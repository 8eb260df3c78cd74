/*
 * Reads counter-sale records (TVenBanco) and their detail lines (TDettVenditaBanco) through the
 * shared Db.Instance helper, either as DataTables or as summed decimals, and turns rows into Ver
 * and VerDet objects. The filtered queries build a WHERE string and a matching parameter list and
 * hand both to GetDatTableByWhere, which runs the joined select and renames the duplicated join
 * columns to the names the two converters read. Every public query closes the default helper
 * connection in its finally block. The decimal totals and GetTotPromozioni log and rethrow on
 * failure, while the other DataTable queries log and return null.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using DbManager;
using Selrivik.Entity;
using Selrivik.Utility;
using Ver = Selrivik.Entity.VenditaBanco;
using VerDet = Selrivik.Entity.VenditaBancoDettaglio;

namespace Selrivik.DataAccess
{
    public class VenditeBancoAccess

        
    {

        /// <summary>
        /// Shared by all instances and by the static converters. GetCurrentMethod runs inside the
        /// type initializer here, whose DeclaringType is this class, so the log is named after it.
        /// </summary>
        static Logger logger = Logger.GetLog(MethodInfo.GetCurrentMethod().DeclaringType.Name);

        /// <summary>
        /// Returns every sale of one client, newest first, with one row per detail line. Because of
        /// the LEFT JOIN, a sale without detail lines still appears once, with its detail columns
        /// null. Returns null if the query or a rename fails.
        /// </summary>
        public DataTable GetVenditaCompletaByIdCliente(int idCliente)
        {
            try
            {
                DbParametroLista paramCollection = new DbParametroLista();
                paramCollection.Add(new DbParametro("@ID", idCliente));

                DataTable dtTemp = Db.Instance.HelperDb().ExecuteDataTable(
                    @"
                    Select *
                     FROM TVenBanco LEFT JOIN TDettVenditaBanco ON TVenBanco.IdVendita = TDettVenditaBanco.IdVendita
                     where TVenBanco.IdCliente=@ID order by TVenBanco.DataOraVendita Desc
                    ",
                    "venditaAlBanco",
                    paramCollection);

                // The join returns IdVendita from both tables under table-qualified names. These
                // renames give the columns the names DataRowToObj and DataRowToVenditaDettaglio
                // read. If a named column is absent, the indexer returns null and the assignment
                // throws, which the catch turns into a null result.
                dtTemp.Columns["TVenBanco.IdVendita"].ColumnName = "IdVendita";
                dtTemp.Columns["Prezzo"].ColumnName = "DettVB_Prezzo";
                dtTemp.Columns["IdProdotto"].ColumnName = "DettVB_IdProdotto"; 
                dtTemp.Columns["TDettVenditaBanco.IdVendita"].ColumnName = "DettVB_IdVendita";

                return dtTemp;
            }
            catch (OleDbException oleDbEx)
            {
                logger.Error("VenditeBancoAccess OleDbException", oleDbEx, MethodInfo.GetCurrentMethod().Name);
                return null;
            }
            catch (Exception ex)
            {
                logger.Error("GetPacchettiCompletiByIdCliente", ex, MethodInfo.GetCurrentMethod().Name);
                return null;
            }
            finally
            {
                // Runs on success and on both failure paths, so the helper connection is released
                // even when null is returned.
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Fetches one sale with its detail rows through GetDatTableByWhere; an id with no sale
        /// yields no rows.
        /// </summary>
        public DataTable GetVenditaCompletaById(int idVendita)
        {
            try
            {
                DbParametroLista paramCollection = new DbParametroLista();
                paramCollection.Add(new DbParametro("@IdVendita", idVendita));
                
                    string where = @" Where TvenBanco.IdVendita = @IdVendita";

                    // GetDatTableByWhere lets its exceptions escape, so failures inside it are
                    // logged and turned into null by the catches here.
                    return GetDatTableByWhere(paramCollection, where);
            }
            catch (OleDbException oleDbEx)
            {
                logger.Error(oleDbEx, MethodInfo.GetCurrentMethod().Name);
                return null;
            }
            catch (Exception ex)
            {
                logger.Error("GetVenditaCompletaById", ex, MethodInfo.GetCurrentMethod().Name);
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Selects sales by DataUltimaModifica. A null or DateTime.MinValue bound is ignored, and
        /// the given instants are compared as passed, without cutting them to the day. With neither
        /// bound the WHERE is empty and every sale is returned.
        /// </summary>
        public DataTable GetVenditaCompletaByDataModifica(DateTime? dataInizio, DateTime? dataFine)
        {
            try
            {
                DbParametroLista paramCollection = new DbParametroLista();


                string where = "";
                if (dataInizio != null && dataInizio != DateTime.MinValue)
                {

                    paramCollection.Add(new DbParametro("@da", dataInizio.Value, System.Data.DbType.DateTime));


                    if (where.Length > 0)
                        where += " and ";

                    where += " DataUltimaModifica >= @da";

                }
                if (dataFine != null && dataFine != DateTime.MinValue)
                {
                    paramCollection.Add(new DbParametro("@a", dataFine.Value, System.Data.DbType.DateTime));

                    if (where.Length > 0)
                        where += " and ";

                    where += " DataUltimaModifica <= @a";
                }

                // Example: with only dataFine set, where becomes " Where  DataUltimaModifica <=
                // @a" and the list holds just @a.
                if (where.Length > 0)
                    where = " Where " + where;

                return GetDatTableByWhere(paramCollection, where);
            }
            catch (OleDbException oleDbEx)
            {
                logger.Error(oleDbEx, MethodInfo.GetCurrentMethod().Name);
                return null;
            }
            catch (Exception ex)
            {
                logger.Error("GetVenditaCompletaByDataModifica", ex, MethodInfo.GetCurrentMethod().Name);
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Restituisce le vendite comprese tra le date indicate
        /// </summary>
        /// <param name="dataInizio">Data minima di vendita</param>
        /// <param name="dataFine">Data massima di vendita</param>
        /// <returns></returns>
        public DataTable GetVenditaCompletaByData(DateTime? dataInizio, DateTime? dataFine)
        {
            try
            {
                DbParametroLista paramCollection = new DbParametroLista();

                // A sale row is dropped only when every amount and payment field is zero and it
                // has no detail line; the date bounds are then appended to this base filter.
                string where = "not( importototale = 0 and ImportoVersato =0 and pag1=0 and TipoPag1 = 0 and pag2=0 and TipoPag2 = 0 and pag3=0 and TipoPag3 = 0   and TotScontato = 0 and isNull(TDettVenditaBanco.IdDettVen) )";

                if (dataInizio != null && dataInizio != DateTime.MinValue)
                {

                    // "@a" is the last instant of the end day, so every sale of that day is included.
                    paramCollection.Add(new DbParametro("@da", dataInizio.Value.Date, System.Data.DbType.Date));


                    // where already holds the base filter, so this check is always true and each
                    // date bound is appended with " and ".
                    if (where.Length > 0)
                        where += " and ";

                    where += " DataOraVendita >= @da";
                   
                }
                if (dataFine != null && dataFine != DateTime.MinValue)
                {


                    // Example: a dataFine at any time of a day becomes 23:59:59.999 of that day,
                    // so DataOraVendita values later that day still satisfy <= @a. The start bound
                    // is instead cut to midnight and sent as DbType.Date.
                    paramCollection.Add(new DbParametro("@a", dataFine.Value.Date.Add(new TimeSpan(0, 23, 59, 59, 999)), System.Data.DbType.DateTime));

                    if (where.Length > 0)
                        where += " and ";

                    where += " DataOraVendita <= @a";
                }

                if (where.Length > 0)
                    where = " Where " + where;
                
                return GetDatTableByWhere(paramCollection, where);
            }
            catch (OleDbException oleDbEx)
            {
                logger.Error(oleDbEx, MethodInfo.GetCurrentMethod().Name);
                return null;
            }
            catch (Exception ex)
            {
                logger.Error("GetPacchettiCompletiByIdCliente", ex, MethodInfo.GetCurrentMethod().Name);
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Runs the sale/detail LEFT JOIN, newest first, with the caller's WHERE and parameters;
        /// where must be empty or begin with " Where ". It renames the columns the same way
        /// GetVenditaCompletaByIdCliente does. It has no catch and does not close the connection;
        /// its public callers do both.
        /// </summary>
        static private DataTable GetDatTableByWhere(DbParametroLista paramCollection, string where)
        {
            DataTable dtTemp = Db.Instance.HelperDb().ExecuteDataTable(
                    @"
                    Select *
                     FROM TVenBanco LEFT JOIN TDettVenditaBanco ON TVenBanco.IdVendita = TDettVenditaBanco.IdVendita " + where + " order by TVenBanco.DataOraVendita Desc",
                    "venditaAlBanco",
                    paramCollection);

            //(Se vi è stato un problema in un atto di vendita, potrebbe non avere dettaglio)
            dtTemp.Columns["TVenBanco.IdVendita"].ColumnName = "IdVendita";
            dtTemp.Columns["Prezzo"].ColumnName = "DettVB_Prezzo";
            dtTemp.Columns["IdProdotto"].ColumnName = "DettVB_IdProdotto"; 
            dtTemp.Columns["TDettVenditaBanco.IdVendita"].ColumnName = "DettVB_IdVendita";

            return dtTemp;
        }

       // Metodi più specifici

        public DataTable GetVenditaDettagli(int idCliente = 0, DateTime? dataMinima=null, DateTime? dataMassima=null, int idTrattamento = 0)
        {
            // Returns one row per detail line with product fields joined in. The INNER JOIN leaves
            // out sales without detail, and a line whose product is missing keeps null product
            // columns. Each filter applies only when its argument is above 0 or a real date, so
            // with all defaults no WHERE is added.
            try
            {
                string sqlString = @"
                        SELECT TVenBanco.*, TDettVenditaBanco.*, TProdotti.*
                        FROM (TVenBanco INNER JOIN TDettVenditaBanco ON TVenBanco.IdVendita = TDettVenditaBanco.IdVendita)
                        LEFT JOIN TProdotti ON TDettVenditaBanco.idProdotto = TProdotti.IdProdotto
                    ";

                string where = "";

                // Created only when a filter is used; with no filter active it is still null when
                // passed to ExecuteDataTable.
                DbParametroLista paramCollection = null;

                if (idCliente > 0)
                {
                    if (!string.IsNullOrEmpty(where))
                    { 
                        where += " and "; 
                    }

                    if (paramCollection == null) paramCollection = new DbParametroLista();
                    // Parameters are added in the same order their placeholders appear in the
                    // WHERE text (client, treatment, then the two dates), which keeps them aligned
                    // if the provider binds by position.
                    paramCollection.Add(new DbParametro("@idCliente", idCliente));

                    where += " idCliente = @idCliente";
                }

                if (idTrattamento  > 0)
                {
                    if (!string.IsNullOrEmpty(where))
                    {
                        where += " and ";
                    }

                    if (paramCollection == null) paramCollection = new DbParametroLista();
                    paramCollection.Add(new DbParametro("@idTrattamento", idTrattamento));

                    where += " idTrattamento = @idTrattamento";
                }

                // Only dataMinima decides whether the range filter is added; both bounds are then
                // read, and dataMassima is never used on its own.
                if (dataMinima != DateTime.MinValue && dataMinima != null)
                {
                    if (paramCollection == null) paramCollection = new DbParametroLista();

                    // From midnight of dataMinima to the last instant of the dataMassima day.
                    paramCollection.Add(new DbParametro("@dataMin", dataMinima.Value.Date, DbType.DateTime));
                    paramCollection.Add(new DbParametro("@dataMax", dataMassima.Value.Date.Add(new TimeSpan(0, 23, 59, 59, 999)), DbType.DateTime));

                    if (!string.IsNullOrEmpty(where))
                    {
                        where += " and ";
                    }

                    where += @"
                        TVenBanco.DataOraVendita>=@dataMin and TVenBanco.DataOraVendita<=@dataMax
                    ";
                }

               

                // Example: idCliente 5 and idTrattamento 3 give " where  idCliente = @idCliente
                // and  idTrattamento = @idTrattamento".
                if (!string.IsNullOrEmpty(where))
                {
                    sqlString += " where " + where;
                }

                DataTable dtTemp = Db.Instance.HelperDb().ExecuteDataTable(
                    sqlString,
                    "venditaAlBanco",
                    paramCollection,
                    CommandType.Text
                );
               

                // In this three-table select, IdVendita, IdProdotto, Prezzo and PuntiDecurtati
                // come back table-qualified. They get VB_, Prod_ and DettVB_ names, so
                // DataRowToVenditaDettaglio can read DettVB_IdProdotto and DettVB_Prezzo from this
                // table too.
                dtTemp.Columns["TVenBanco.IdVendita"].ColumnName = "IdVendita";
                dtTemp.Columns["TVenBanco.PuntiDecurtati"].ColumnName = "VB_PuntiDecurtati";

                dtTemp.Columns["TProdotti.IdProdotto"].ColumnName = "IdProdotto";
                dtTemp.Columns["TProdotti.Prezzo"].ColumnName = "Prod_Prezzo";
                dtTemp.Columns["IdCategoria"].ColumnName = "Prod_IdCategoria"; 
                dtTemp.Columns["Descrizione"].ColumnName = "Prod_Descrizione";

                dtTemp.Columns["TDettVenditaBanco.IdVendita"].ColumnName = "DettVB_IdVendita";
                dtTemp.Columns["TDettVenditaBanco.IdProdotto"].ColumnName = "DettVB_IdProdotto";
                dtTemp.Columns["TDettVenditaBanco.Prezzo"].ColumnName = "DettVB_Prezzo";
                dtTemp.Columns["TDettVenditaBanco.PuntiDecurtati"].ColumnName = "DettVB_PuntiDecurtati";
                return dtTemp;

            }
            catch (OleDbException oleDbEx)
            {
                logger.Error(oleDbEx, MethodInfo.GetCurrentMethod().Name);
                return null;
            }
            catch (Exception ex)
            {
                logger.Error("GetPacchettiCompletiByIdCliente", ex, MethodInfo.GetCurrentMethod().Name);
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Sums ImportoVersato over one client's sales from daData (sent as DbType.Date) through
        /// the last millisecond of aData's day, optionally leaving out one payment type. Unlike the
        /// DataTable queries, errors are logged and rethrown.
        /// </summary>
        public decimal GetTotaleVersatoInData(int idCliente, DateTime daData, DateTime aData, int idPagDaEscludere)
        {
            try
            {
                DbParametroLista paramCollection = new DbParametroLista();
                paramCollection.Add(new DbParametro("@ID", idCliente));
                paramCollection.Add(new DbParametro("@DATAINIZIO", daData, DbType.Date));
                paramCollection.Add(new DbParametro("@DATAFINE", aData.Date.Add(new TimeSpan(0, 23, 59, 59, 999)), DbType.DateTime));

                string sqlString = @"Select Sum(ImportoVersato) from TVenBanco
                    where IdCliente=@ID and DataOraVendita>=@DATAINIZIO and DataOraVendita<=@DATAFINE";

                if (idPagDaEscludere > 0)
                {
                    paramCollection.Add(new DbParametro("@IDPAG", idPagDaEscludere));
                    // The IS NULL branch keeps sales with no IdPagamento, because a plain <>
                    // against NULL is not true and would drop them. Example: idPagDaEscludere 2
                    // keeps rows with IdPagamento 1 or null and drops those with 2.
                    sqlString += " and (IdPagamento<> @IDPAG or IdPagamento is null)";
                }

                object
                    result = Db.Instance.HelperDb().ExecuteScalar(sqlString, "tvenbanc", paramCollection);

                // SUM over no matching rows gives DBNull; that and a null result both map to zero.
                if (result != null && result.GetType() != typeof (DBNull))
                {
                    return decimal.Parse(result.ToString());
                }
                else
                {
                    return decimal.Zero;
                }
            }
            catch (OleDbException oleDbEx)
            {
                logger.Error(oleDbEx, MethodInfo.GetCurrentMethod().Name);
                throw;
            }
            catch (Exception ex)
            {
                logger.Error("GetTotaleVersatoInData", ex, MethodInfo.GetCurrentMethod().Name);
                throw;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Returns a client's outstanding balance as total discounted amount minus total paid over
        /// all their sales. Example: TotScontato summing to 150 and ImportoVersato to 100 gives 50.
        /// A client with no sales gets NULL and so 0.
        /// </summary>
        public decimal GetSospesi(int idCliente)
        {
             try
             {
                 DbParametroLista paramCollection = new DbParametroLista();
                 paramCollection.Add(new DbParametro("@ID", idCliente));

                 object
                     result =  Db.Instance.HelperDb().ExecuteScalar("Select Sum(TotScontato)-Sum(ImportoVersato) from TVenBanco  where idCliente=@ID ",
                         "tvenbanc",
                         paramCollection);

                 if (result != null && result.GetType() != typeof (DBNull))
                 {
                     return decimal.Parse(result.ToString());
                 }
                 else
                 {
                     return decimal.Zero;
                 }
             }
             catch (OleDbException oleDbEx)
             {
                 logger.Error(oleDbEx, MethodInfo.GetCurrentMethod().Name);
                 throw;
             }
            catch (Exception ex)
            {
                logger.Error("GetSospesi", ex, MethodInfo.GetCurrentMethod().Name);
                throw;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Returns one row per distinct CodPromo of the client, with the sum of ImportoTotale as
        /// Tot; sales with a null CodPromo share one group. Its only catch logs and rethrows.
        /// </summary>
        public DataTable GetTotPromozioni(int idCliente)
        {
            try
            {
                DbParametroLista paramCollection = new DbParametroLista();
                paramCollection.Add(new DbParametro("@ID", idCliente));

                DataTable result = Db.Instance.HelperDb().ExecuteDataTable(
                    "Select CodPromo, Sum(ImportoTotale) as Tot from TVenBanco  Where idCliente = @ID  Group By CodPromo ",
                    "tvenbancPromo",
                    paramCollection);

                return result;
            }
            catch (Exception ex)
            {
                logger.Error("GetTotPromozioni", ex, MethodInfo.GetCurrentMethod().Name);
                throw;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        #region Convert DataRow to object

        /// <summary>
        /// Converte un DataRow in un oggetto Ver
        /// </summary>
        /// <param name="obj">Oggetto da aggiornare, se null viene creato</param>
        /// <param name="dr">Riga da convertire</param>
        /// <returns>Obj</returns>
        public static Ver DataRowToObj(Ver obj, DataRow dr)
        {
            // The row must hold the TVenBanco columns read below, with IdVendita already renamed,
            // as in tables from the queries above. A missing column makes the DataRow indexer
            // throw, which is logged and rethrown.
            try
            {
                if (obj == null) obj = new Ver();

                if (dr["IdVendita"] != DBNull.Value) obj.id = (int)dr["IdVendita"];
                // A row without a sale id yields null, even when an obj was passed in. If obj
                // already had a non-zero id and the row's IdVendita is DBNull, the old id is kept
                // and conversion goes on.
                if (obj.id == 0) return null;

                // Each field is set only when its column is non-null, so a reused obj keeps
                // earlier values for null columns. The direct casts unbox, so the stored type must
                // match exactly: an integer column for (int), a decimal one for (decimal).
                if (dr["IdPagamento"] != DBNull.Value) obj.idTipoPag = (int)dr["IdPagamento"];
                if (dr["idCliente"] != DBNull.Value) obj.idCliente = (int)dr["idCliente"];
                if (dr["NumeroVendita"] != DBNull.Value) obj.Numero = (int)dr["NumeroVendita"];

                if (dr["ImportoTotale"] != DBNull.Value) obj.Totale = (decimal)dr["ImportoTotale"];
                if (dr["ImportoVersato"] != DBNull.Value) obj.ImportoVersato = (decimal)dr["ImportoVersato"];
                
                if (dr["DataOraVendita"] != DBNull.Value) obj.Data = (DateTime)dr["DataOraVendita"];

                if (dr["Pag1"] != DBNull.Value) obj.Pagamento1 = (decimal)dr["Pag1"];
                if (dr["Pag2"] != DBNull.Value) obj.Pagamento2 = (decimal)dr["Pag2"];
                if (dr["Pag3"] != DBNull.Value) obj.Pagamento3 = (decimal)dr["Pag3"];
                if (dr["TipoPag1"] != DBNull.Value) obj.idTipoPag1 = (int)dr["TipoPag1"];
                if (dr["TipoPag2"] != DBNull.Value) obj.idTipoPag2 = (int)dr["TipoPag2"];
                if (dr["TipoPag3"] != DBNull.Value) obj.idTipoPag3 = (int)dr["TipoPag3"];

                if (dr["MessaggioRicevuta"] != DBNull.Value) obj.MessaggioRicevuta = (string)dr["MessaggioRicevuta"];

                if (dr["CodPromo"] != DBNull.Value) obj.CodPromo = (string)dr["CodPromo"];
                // PercSconto is parsed from its text, so any numeric column type is accepted, and
                // unparsable text gives a discount of 0.
                if (dr["PercSconto"] != DBNull.Value) { double p = 0; double.TryParse(dr["PercSconto"].ToString(), out p); obj.Sconto = p; }
                if (dr["TotScontato"] != DBNull.Value) obj.TotaleScontato = (decimal)dr["TotScontato"];

                if (dr["DataUltimaModifica"] != DBNull.Value) obj.DataUltimaModifica = (DateTime)dr["DataUltimaModifica"];

                return obj;
            }
            catch (Exception e)
            {
                logger.Error(e, MethodInfo.GetCurrentMethod().Name);
                throw;
            }


        }

        /// <summary>
        /// Builds a detail object from a sale/detail join row. A null IdDettVen marks a sale with
        /// no detail line, and null is returned for it. It reads DettVB_IdProdotto and
        /// DettVB_Prezzo, so it needs tables renamed by the queries above.
        /// </summary>
        public static VerDet DataRowToVenditaDettaglio(VerDet objDett, DataRow dr)
        {
            try
            {
                if (objDett == null) objDett = new VerDet();
                if (dr["IdDettVen"] != DBNull.Value) objDett.id = (int)dr["IdDettVen"];
                else return null;

                if (dr["IdVendita"] != DBNull.Value) objDett.idVendita = (int)dr["IdVendita"];
                if (dr["DettVB_IdProdotto"] != DBNull.Value) objDett.idProdotto = (int)dr["DettVB_IdProdotto"];
                if (dr["idTrattamento"] != DBNull.Value) objDett.idTrattamento = (int)dr["idTrattamento"];
                if (dr["IdDipendente"] != DBNull.Value) objDett.idOperatore = (int)dr["IdDipendente"];

                if (dr["DettVB_Prezzo"] != DBNull.Value) objDett.Prezzo = (decimal)dr["DettVB_Prezzo"];
                // Qnt and Sconto are parsed from text. A blank value leaves the field unchanged,
                // and non-numeric text throws, which is logged and rethrown.
                if (dr["Qnt"] != DBNull.Value && ! string.IsNullOrWhiteSpace(dr["Qnt"].ToString())) objDett.Quantita = double.Parse(dr["Qnt"].ToString());
                if (dr["Totale"] != DBNull.Value) objDett.Totale = (decimal)dr["Totale"];
                if (dr["Sconto"] != DBNull.Value && ! string.IsNullOrWhiteSpace(dr["Sconto"].ToString())) objDett.Sconto = double.Parse(dr["Sconto"].ToString());
                if (dr["Data"] != DBNull.Value) objDett.Data = (DateTime)dr["Data"];
                if (dr["NumVendita"] != DBNull.Value) objDett.NumeroVendita = (int)dr["NumVendita"];
                // Unlike Qnt, a non-numeric PrezzoDiBase does not throw: it is stored as -1, while
                // a blank value leaves the field as it was. PrezzoDiBaseScontato below follows the
                // same rule.
                if (dr["PrezzoDiBase"] != DBNull.Value && ! string.IsNullOrWhiteSpace(dr["PrezzoDiBase"].ToString()))
                { 
                    decimal val;
                    if(decimal.TryParse(dr["PrezzoDiBase"].ToString(), out val)){
                        objDett.PrezzoDiBase = val;
                    }
                    else
                    {
                        objDett.PrezzoDiBase = -1;
                    }
                }
                if (dr["PrezzoDiBaseScontato"] != DBNull.Value && ! string.IsNullOrWhiteSpace(dr["PrezzoDiBaseScontato"].ToString()))
                {
                    decimal val;
                    if (decimal.TryParse(dr["PrezzoDiBaseScontato"].ToString(), out val))
                    {
                        objDett.PrezzoDiBaseScontato = val;
                    }
                    else
                    {
                        objDett.PrezzoDiBaseScontato = -1;
                    }
                }

                return objDett;
            }
            catch(Exception e)
            {
                logger.Error(e, MethodInfo.GetCurrentMethod().Name);
                throw;
            }
        }
        #endregion
    }
}
