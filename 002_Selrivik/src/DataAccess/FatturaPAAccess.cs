/*
 * Reads fiscal receipts and their detail lines from TRicevuteFisc joined with TDettRicFisc,
 * updates their send status, and turns the joined rows into a FatturaPA. The query methods return
 * one row per detail line, which is the shape DataRowToFattura expects: header fields from one
 * row, details from every row. Each database method closes the Db helper in finally and, on error,
 * logs and returns null or 0. DataRowToFattura instead logs and rethrows. Customer data comes
 * through ClienteCtrl, and company data comes from Cache.Azienda.
 */
using System;
using System.Data;

using DbManager;
using Selrivik.Entity;
using Selrivik.Utility;
using Selrivik.Logica;

namespace Selrivik.DataAccess
{
    public class FatturaPAAccess
    {
         /// <summary>
         /// One static logger for the class. In a field initializer GetCurrentMethod is the type's
         /// constructor, so the logger is named FatturaPAAccess.
         /// </summary>
         private static Logger logger = Logger.GetLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);

        /// <summary>
        /// Because of the INNER JOIN, a receipt with three detail lines gives three rows, and a
        /// receipt with no lines gives an empty table; null means the query failed.
        /// </summary>
        public DataTable GetFatturaById(int IdRicevuta)
        {
            try
            {
                DbParametroLista lista = new DbParametroLista();
                lista.Add(new DbParametro("@IdRicevuta", IdRicevuta));

                DataTable fatture = Db.Instance.HelperDb().ExecuteDataTable(@"Select * From TRicevuteFisc  INNER JOIN TDettRicFisc ON TRicevuteFisc.IdRicevuta=TDettRicFisc.IdRicevuta WHERE TRicevuteFisc.IdRicevuta=@IdRicevuta", "fatture", lista, CommandType.Text);

                return fatture;
            }
            catch (Exception ex)
            {
                logger.Error("GetFatturaById", ex, "GetFatturaById");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Restituisce le fatture non inviate degli ultimi 60 giorni
        /// </summary>
        /// <returns></returns>
        public DataTable GetFattureAll()
        {
            try
            {
                DbParametroLista lista = new DbParametroLista();
                // The cutoff keeps the time of day. Run at 15:00, it is 15:00 sixty days earlier,
                // so a receipt stored with a midnight DataRicevuta on that day is excluded.
                lista.Add(new DbParametro("@DataRicevuta", DateTime.Now.AddDays(-60)));

                // Rows are per detail line and may belong to many receipts. Since DataRowToFattura
                // reads details from every row of the table it receives, callers need to split
                // this table by IdRicevuta first.
                DataTable trattamenti = Db.Instance.HelperDb().ExecuteDataTable(@"Select * From TRicevuteFisc  INNER JOIN TDettRicFisc ON TRicevuteFisc.IdRicevuta=TDettRicFisc.IdRicevuta WHERE TRicevuteFisc.DataRicevuta>=@DataRicevuta AND TRicevuteFisc.StatoInvioPA=0", "fatture", lista, CommandType.Text);

                return trattamenti;
            }
            catch (Exception ex)
            {
                logger.Error("GetFattureAll", ex, "GetFattureAll");
                return null;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Writes fattura.statoInvioPA into TRicevuteFisc and returns the number of rows updated: 0
        /// when no row has that id, and also 0 after a database error. The error path additionally
        /// logs and sends an anomaly email through EmailCtrl.
        /// </summary>
        public int AggiornaEsitoFattura(FatturaPA fattura)
        {
            try
            {
                DbParametroLista lista = new DbParametroLista();
                lista.Add(new DbParametro("@StatoInvioPA", fattura.statoInvioPA));
                lista.Add(new DbParametro("@idRicevuta", fattura.IdRicevuta));

                int aggiornato = Db.Instance.HelperDb().ComandoNonQuery("Update TRicevuteFisc set StatoInvioPA =@StatoInvioPA where idRicevuta=@idRicevuta", lista, CommandType.Text);

                logger.Debug("FatturaPAAccess.AggiornaEsitoFattura (idRicevuta: " + fattura.IdRicevuta + ")|esito: "+fattura.statoInvioPA +"|"+aggiornato, "AggiornaEsitoFattura");

                return aggiornato;
            }
            catch (Exception ex)
            {
                logger.Error("AggiornaEsitoFattura", ex);

                EmailCtrl.invioEmailAnomaliaDot("FatturaPAAccess.AggiornaEsitoFattura: " + fattura.IdRicevuta, "Errore : "+ex.Message );

                return 0;
            }
            finally
            {
                Db.Instance.CloseHelperDbDefault();
            }
        }

        /// <summary>
        /// Builds one FatturaPA from a table shaped like GetFatturaById's result. A null fattura is
        /// replaced by a new one, and an existing dettaglio array is kept. dt needs at least one
        /// row, because Rows[0] is read before the try block and would throw there unlogged.
        /// </summary>
        public static FatturaPA DataRowToFattura(FatturaPA fattura, DataTable dt, DataRow item)
        {
            DataRow dr = dt.Rows[0];
            // Header fields below are read from item. Any row of the join works, since header
            // columns repeat on every row.
            dr = item;
            int numfatture = dt.Rows.Count;
            try
            {


                if (fattura == null) { fattura = new FatturaPA(); }

                // One slot per row; for example, a 3-row table gives dettaglio[0] to dettaglio[2].
                if (fattura.dettaglio == null) { fattura.dettaglio = new DettaglioRicevutaFiscale[dt.Rows.Count]; }

                // Columns present in both tables are read by table-qualified name, as here and in
                // TDettRicFisc.IdRicevuta below. Casts unbox, so the stored type must match
                // exactly: an Int16 cast to int throws InvalidCastException, which the outer catch
                // logs and rethrows.
                if (dr["TRicevuteFisc.IdRicevuta"] != System.DBNull.Value) { fattura.IdRicevuta = (int)dr["TRicevuteFisc.IdRicevuta"]; }
                if (dr["NumFatturaPA"] != System.DBNull.Value) { fattura.numFatturaPA = (int)dr["NumFatturaPA"]; }
                if (dr["TRicevuteFisc.NumRicevuta"] != System.DBNull.Value) { fattura.NumRicevuta = (int)dr["TRicevuteFisc.NumRicevuta"]; }
                if (dr["DataRicevuta"] != System.DBNull.Value) { fattura.DataRicevuta = (DateTime)dr["DataRicevuta"]; }
                if (dr["IdCliente"] != System.DBNull.Value) { fattura.IdCliente = (int)dr["IdCliente"]; }
                if (dr["IdVenBanco"] != System.DBNull.Value) { fattura.IdVenBanco = (int)dr["IdVenBanco"]; }
                if (dr["IdEffettuati"] != System.DBNull.Value) { fattura.IdEffettuati = (int)dr["IdEffettuati"]; }

                if (dr["Totale"] != System.DBNull.Value) { fattura.Totale = (decimal)dr["Totale"]; }
                if (dr["CorrPagato"] != System.DBNull.Value) { fattura.CorrPagato = (decimal)dr["CorrPagato"]; }
                if (dr["CorrNonPagato"] != System.DBNull.Value) { fattura.CorrNonPagato = (decimal)dr["CorrNonPagato"]; }
                if (dr["Imponibile"] != System.DBNull.Value) { fattura.Imponibile = (decimal)dr["Imponibile"]; }

                if (dr["PercImposta"] != System.DBNull.Value) { fattura.PercImposta = (string)dr["PercImposta"]; }
                if (dr["TipoDocumento"] != System.DBNull.Value) { fattura.TipoDocumento = (string)dr["TipoDocumento"]; }
                if (dr["Pagamento"] != System.DBNull.Value) { fattura.Pagamento = (string)dr["Pagamento"]; }
                if (dr["NoteRicevuta"] != System.DBNull.Value) { fattura.NoteRicevuta = (string)dr["NoteRicevuta"]; }
                // Sconto is read as double from the header and as decimal from the detail table.
                if (dr["TRicevuteFisc.Sconto"] != System.DBNull.Value) { fattura.Sconto = (double)dr["TRicevuteFisc.Sconto"]; }

                if (dr["TotaleVendita"] != System.DBNull.Value) { fattura.TotaleVendita = (double)dr["TotaleVendita"]; }
                if (dr["Ora"] != System.DBNull.Value) { fattura.Ora = (DateTime)dr["Ora"]; }
                if (dr["Punti"] != System.DBNull.Value) { fattura.Punti = (int)dr["Punti"]; }
                if (dr["MessaggioRicevuta"] != System.DBNull.Value) { fattura.MessaggioRicevuta = (string)dr["MessaggioRicevuta"]; }
                if (dr["Annullata"] != System.DBNull.Value) { fattura.Annullata = (bool)dr["Annullata"]; }

                if (dr["TRicevuteFisc.NumFattura"] != System.DBNull.Value) { fattura.NumFattura = (int)dr["TRicevuteFisc.NumFattura"]; }
                if (dr["CreditoFidelity"] != System.DBNull.Value) { fattura.CreditoFidelity = (double)dr["CreditoFidelity"]; }
                if (dr["ProssimoAppuntamento"] != System.DBNull.Value) { fattura.ProssimoAppuntamento = (string)dr["ProssimoAppuntamento"]; }
                if (dr["Colli"] != System.DBNull.Value) { fattura.Colli = (int)dr["Colli"]; }
                if (dr["DataRitiro"] != System.DBNull.Value) { fattura.DataRitiro = (DateTime)dr["DataRitiro"]; }
                if (dr["AspettoBeni"] != System.DBNull.Value) { fattura.AspettoBeni = (string)dr["AspettoBeni"]; }
                if (dr["IdAspettoBeni"] != System.DBNull.Value) { fattura.IdAspettoBeni = (int)dr["IdAspettoBeni"]; }
                if (dr["CausaleFattura"] != System.DBNull.Value) { fattura.CausaleFattura = (string)dr["CausaleFattura"]; }
                if (dr["IdCausale"] != System.DBNull.Value) { fattura.idCausale = (int)dr["IdCausale"]; }
                if (dr["PortoFattura"] != System.DBNull.Value) { fattura.PortoFattura = (string)dr["PortoFattura"]; }
                if (dr["IdPorto"] != System.DBNull.Value) { fattura.idPorto = (int)dr["IdPorto"]; }
                if (dr["Trasporto"] != System.DBNull.Value) { fattura.Trasporto = (string)dr["Trasporto"]; }
                if (dr["IBAN"] != System.DBNull.Value) { fattura.IBAN = (string)dr["IBAN"]; }
                if (dr["Vettore"] != System.DBNull.Value) { fattura.Vettore = (string)dr["Vettore"]; }
                if (dr["idIntervento"] != System.DBNull.Value) { fattura.idIntervento = (int)dr["idIntervento"]; }
                if (dr["TotaleEffettivo"] != System.DBNull.Value) { fattura.TotaleEffettivo = (double)dr["TotaleEffettivo"]; }
                if (dr["idTipoPag"] != System.DBNull.Value) { fattura.idTipoPag = (int)dr["idTipoPag"]; }
                if (dr["Pagamento"] != System.DBNull.Value) { fattura.Pagamento = (string)dr["Pagamento"]; }

                // AggiornaEsitoFattura writes statoInvioPA back to this same column.
                if (dr["StatoInvioPA"] != System.DBNull.Value) { fattura.statoInvioPA = (int)dr["StatoInvioPA"]; }

            

            
                

                // Each row has its own try, so a bad row is logged and the loop goes on. The
                // failed slot keeps the object created for it, with whatever fields were set
                // before the error.
                for (int i = 0; i < numfatture; i++)
                {
                    try
                    {
                        DataRow dr1 = dt.Rows[i];
                        fattura.dettaglio[i] = new DettaglioRicevutaFiscale();

                        if (dr1["DescTrattamento"] != System.DBNull.Value) { fattura.dettaglio[i].DescTrattamento = ((string)dr1["DescTrattamento"]); }
                        if (dr1["CodArticolo"] != System.DBNull.Value) { fattura.dettaglio[i].CodArticolo = ((string)dr1["CodArticolo"]); }
                        if (dr1["DescArticolo"] != System.DBNull.Value) { fattura.dettaglio[i].DescArticolo = ((string)dr1["DescArticolo"]); }
                        if (dr1["IdDettRicFisc"] != System.DBNull.Value) { fattura.dettaglio[i].IdDettRicFisc = ((int)dr1["IdDettRicFisc"]); }
                        if (dr1["IdProdotto"] != System.DBNull.Value) { fattura.dettaglio[i].IdProdotto = ((int)dr1["IdProdotto"]); }
                        if (dr1["TDettRicFisc.IdRicevuta"] != System.DBNull.Value) { fattura.dettaglio[i].IdRicevuta = ((int)dr1["TDettRicFisc.IdRicevuta"]); }
                        if (dr1["Importo"] != System.DBNull.Value) { fattura.dettaglio[i].Importo = ((decimal)dr1["Importo"]); }
                        if (dr1["TDettRicFisc.NumFattura"] != System.DBNull.Value) { fattura.dettaglio[i].NumFattura = ((int)dr1["TDettRicFisc.NumFattura"]); }
                        if (dr1["TDettRicFisc.NumRicevuta"] != System.DBNull.Value) { fattura.dettaglio[i].NumRicevuta = ((int)dr1["TDettRicFisc.NumRicevuta"]); }
                        if (dr1["TDettRicFisc.Sconto"] != System.DBNull.Value) { fattura.dettaglio[i].Sconto = ((decimal)dr1["TDettRicFisc.Sconto"]); }
                        // ToString plus decimal.Parse accepts any numeric column type. Both steps
                        // use the current culture, so 12.5 written as 12,5 under an Italian
                        // culture parses back correctly.
                        if (dr1["PrezzoListino"] != System.DBNull.Value) { fattura.dettaglio[i].PrezzoListino = decimal.Parse((dr1["PrezzoListino"].ToString())); }
                        if (dr1["valIVA"] != System.DBNull.Value) { fattura.dettaglio[i].valIVA = ((int)dr1["valIVA"]); }
                        if (dr1["SiglaDip"] != System.DBNull.Value) { fattura.dettaglio[i].SiglaDip = ((string)dr1["SiglaDip"]); }
                        if (dr1["Qnt"] != System.DBNull.Value) { fattura.dettaglio[i].Qnt = ((int)dr1["Qnt"]); }


                        if (dr1["PrezzoVenditaImponibile"] != System.DBNull.Value) { fattura.dettaglio[i].PrezzoVenditaImponibile = ((double)dr1["PrezzoVenditaImponibile"]); }
                        if (dr1["PrezzoDiBaseScontato"] != System.DBNull.Value) { fattura.dettaglio[i].PrezzoDiBaseScontato = decimal.Parse((dr1["PrezzoDiBaseScontato"].ToString())); }
                    }
                    catch (Exception ex2)
                    {
                        logger.Error("Errore DataRowFattura"+fattura.dettaglio[i].IdDettRicFisc,ex2, true );
                    }
                }

                // Se  non è una vendita banco carico il cliente
                if (fattura.IdCliente != 0)
                {
                    // A null IdCliente column leaves the field unchanged, which is 0 on a new
                    // FatturaPA, so no customer is loaded.
                    ClienteCtrl clientebll = new Logica.ClienteCtrl();
                    Cliente cliente = clientebll.GetById(fattura.IdCliente);

                    fattura.dettagliocliente = cliente;
                }

                //Azienda.
                if (Cache.Azienda != null)
                {
                    AziendaCtrl aziendabll = new Logica.AziendaCtrl();

                    // Company data is not queried here. When Cache.Azienda is null,
                    // dettaglioazienda is left unchanged.
                    fattura.dettaglioazienda = Cache.Azienda;
                    
                }

                
                 

                return fattura;
            }
            catch (Exception ex)
            {
                logger.Error("FatturaPAAccess.DataRowToFattura ("+fattura.IdRicevuta+")", ex, false);
                // The caller receives the original exception, not a null result.
                throw;
            }
        }
    }
}
