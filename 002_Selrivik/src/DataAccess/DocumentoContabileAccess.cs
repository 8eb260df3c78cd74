/*
 * Reads a customer's fiscal documents: each header from TRicevuteFisc is left-joined to its
 * TDettRicFisc detail lines, newest first by DataRicevuta. The three public queries differ only in
 * the TipoDocumento filter: none, '2' or '1'. Each one passes its result through RinominaColonne,
 * so callers see the same RF_ and DettRF_ column names. Every query runs on the shared Db.Instance
 * helper and closes it in a finally block, so it is released on success and on failure. On any
 * exception a method logs and returns null instead of throwing.
 */
using System;
using System.Data;
using Selrivik.Entity;

namespace Selrivik.DataAccess
{
    public class DocumentoContabileAccess
    {
        /// <summary>
        /// A static field initializer runs during the type's static initialization, so
        /// GetCurrentMethod's DeclaringType is this class and the logger is named after it.
        /// </summary>
        static Utility.Logger logger = Utility.Logger.GetLog((System.Reflection.MethodInfo.GetCurrentMethod()).DeclaringType.Name);

        #region Get




        /// <summary>
        /// Returns every document of the customer whatever its type. A header with n detail lines
        /// yields n rows that repeat the header values, and a header with no lines yields one row
        /// whose DettRF_ columns are DBNull.
        /// </summary>
        public DataTable GetDocCompletaByIdCliente(int idCliente)
        {

            try
            {
                DbManager.DbParametroLista listaParam = new DbManager.DbParametroLista();
                listaParam.Add(new DbManager.DbParametro("@ID", idCliente));
                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(@"
                    Select *
                     FROM TRicevuteFisc LEFT JOIN TDettRicFisc ON TRicevuteFisc.IdRicevuta = TDettRicFisc.IdRicevuta
                     where TRicevuteFisc.IdCliente=@ID ORDER BY TRicevuteFisc.DataRicevuta DESC
                    ", "venditaAlBanco", listaParam, System.Data.CommandType.Text);

                // Renaming happens inside the try, so a missing expected column makes the whole
                // call log and return null rather than return partly renamed data.
                RinominaColonne(dt);

                return dt;
            }
            catch (Exception ex)
            {
                logger.Error("GetRicevutaCompletaByIdCliente", ex, "GetDocCompletaByIdCliente");


                // Null is the only failure signal here, so callers must check for it before
                // reading rows.
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Same join and ordering as GetDocCompletaByIdCliente, limited to headers whose
        /// TipoDocumento is '2'.
        /// </summary>
        public DataTable GetRicevutaCompletaByIdCliente(int idCliente)
        {

            try
            {
                DbManager.DbParametroLista listaParam = new DbManager.DbParametroLista();
                listaParam.Add(new DbManager.DbParametro("@ID", idCliente));
                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(@"
                    Select *
                     FROM TRicevuteFisc LEFT JOIN TDettRicFisc ON TRicevuteFisc.IdRicevuta = TDettRicFisc.IdRicevuta
                     where TRicevuteFisc.IdCliente=@ID and TRicevuteFisc.TipoDocumento = '2' ORDER BY TRicevuteFisc.DataRicevuta DESC
                    ", "venditaAlBanco", listaParam, System.Data.CommandType.Text);

                RinominaColonne(dt);

                return dt;
            }
            catch (Exception ex)
            {
                logger.Error("GetRicevutaCompletaByIdCliente", ex, "GetRicevutaCompletaByIdCliente");


                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }
        /// <summary>
        /// Same join and ordering again, limited to headers whose TipoDocumento is '1'.
        /// </summary>
        public DataTable GetFattureCompletaByIdCliente(int idCliente)
        {

            try
            {
                DbManager.DbParametroLista listaParam = new DbManager.DbParametroLista();
                listaParam.Add(new DbManager.DbParametro("@ID", idCliente));
                DataTable dt = Db.Instance.HelperDb().ExecuteDataTable(@"
                    Select *
                     FROM TRicevuteFisc LEFT JOIN TDettRicFisc ON TRicevuteFisc.IdRicevuta = TDettRicFisc.IdRicevuta
                     where TRicevuteFisc.IdCliente=@ID and TRicevuteFisc.TipoDocumento = '1' ORDER BY TRicevuteFisc.DataRicevuta DESC
                    ", "venditaAlBanco", listaParam, System.Data.CommandType.Text);

                RinominaColonne(dt);

                return dt;
            }
            catch (Exception ex)
            {
                logger.Error("GetFattureCompletaByIdCliente", ex, "GetFattureCompletaByIdCliente");


                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Renames the joined columns in place: header fields get RF_ and detail fields get
        /// DettRF_, so the two IdRicevuta columns become RF_IdDoc and DettRF_IdDoc and stay apart.
        /// Each lookup key must equal the result's column name exactly, table-qualified where
        /// written so. A name not present makes the DataColumnCollection indexer return null, and
        /// the assignment then throws NullReferenceException.
        /// </summary>
        private static void RinominaColonne(DataTable dt)
        {
            //TRicevuteFisc.IdRicevuta, NumRicevuta, DataRicevuta, IdCliente, IdVenBanco, IdEffettuati, Totale, CorrPagato, CorrNonPagato, 
            dt.Columns["TRicevuteFisc.IdRicevuta"].ColumnName = "RF_IdDoc";
            dt.Columns["TRicevuteFisc.NumRicevuta"].ColumnName = "RF_NumRicevuta";
            dt.Columns["DataRicevuta"].ColumnName = "RF_DataRicevuta";
            dt.Columns["IdCliente"].ColumnName = "RF_IdCliente";
            dt.Columns["IdVenBanco"].ColumnName = "RF_IdVenBanco";
            dt.Columns["IdEffettuati"].ColumnName = "RF_IdEffettuati";
            dt.Columns["Totale"].ColumnName = "RF_Totale";
            dt.Columns["CorrPagato"].ColumnName = "RF_CorrPagato";
            dt.Columns["CorrNonPagato"].ColumnName = "RF_CorrNonPagato";
            //TipoDocumento, Pagamento, NoteRicevuta, Sconto, TotaleVendita, Ora, MessaggioRicevuta, Annullata, idTipoPag, CreditoFidelity, NumFattura
            dt.Columns["TipoDocumento"].ColumnName = "RF_TipoDocumento";
            dt.Columns["Pagamento"].ColumnName = "RF_Pagamento";
            dt.Columns["NoteRicevuta"].ColumnName = "RF_NoteRicevuta";
            dt.Columns["TRicevuteFisc.Sconto"].ColumnName = "RF_Sconto";
            dt.Columns["TotaleVendita"].ColumnName = "RF_TotaleVendita";
            dt.Columns["Ora"].ColumnName = "RF_Ora";
            dt.Columns["MessaggioRicevuta"].ColumnName = "RF_MessaggioRicevuta";
            dt.Columns["Annullata"].ColumnName = "RF_Annullata";
            dt.Columns["idTipoPag"].ColumnName = "RF_idTipoPag";
            dt.Columns["CreditoFidelity"].ColumnName = "RF_CreditoFidelity";
            dt.Columns["TRicevuteFisc.NumFattura"].ColumnName = "RF_NumFattura";
            //IdDettRicFisc, TDettRicFisc.IdRicevuta, Qnt, CodArticolo, DescArticolo, Prezzo, Importo, TDettRicFisc.NumRicevuta, 
            //IdProdotto, DescTrattamento, TDettRicFisc.Sconto, PrezzoListino, valIVA, SiglaDip, PrezzoVenditaImponibile
            dt.Columns["IdDettRicFisc"].ColumnName = "DettRF_IdDettRicFisc";
            dt.Columns["TDettRicFisc.IdRicevuta"].ColumnName = "DettRF_IdDoc";
            dt.Columns["Qnt"].ColumnName = "DettRF_Qnt";
            dt.Columns["CodArticolo"].ColumnName = "DettRF_CodArticolo";
            dt.Columns["DescArticolo"].ColumnName = "DettRF_DescArticolo";
            dt.Columns["Prezzo"].ColumnName = "DettRF_Prezzo";
            dt.Columns["Importo"].ColumnName = "DettRF_Importo";
            // NumRicevuta is also present on both sides, so each copy is renamed from its
            // qualified name: RF_NumRicevuta for the header and DettRF_NumRicevuta for the line.
            dt.Columns["TDettRicFisc.NumRicevuta"].ColumnName = "DettRF_NumRicevuta";
            dt.Columns["IdProdotto"].ColumnName = "DettRF_IdProdotto";
            dt.Columns["DescTrattamento"].ColumnName = "DettRF_DescTrattamento";
            // Sconto likewise has one copy per table, giving RF_Sconto for the header discount and
            // DettRF_Sconto for the line discount.
            dt.Columns["TDettRicFisc.Sconto"].ColumnName = "DettRF_Sconto";
            dt.Columns["PrezzoListino"].ColumnName = "DettRF_PrezzoListino";
            dt.Columns["valIVA"].ColumnName = "DettRF_valIVA";
            dt.Columns["SiglaDip"].ColumnName = "DettRF_SiglaDip";
            dt.Columns["PrezzoVenditaImponibile"].ColumnName = "DettRF_PrezzoVenditaImponibile";
        }


        #endregion


    }
}
