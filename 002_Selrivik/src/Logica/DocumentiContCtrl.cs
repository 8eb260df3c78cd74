/*
 * Builds a customer's accounting documents from a joined result set. Each row carries one
 * document's columns (RF_*) and at most one of its detail lines (DettRF_*). GetByCliente walks the
 * rows and creates each document once per RF_IdDoc through DataRowToRicevuta. On every row it also
 * appends the detail from DataRowToRicevutaDettaglio, so a document spread over several rows ends
 * up with all its details. Both converters log and rethrow any conversion error, so one bad row
 * stops the whole load. The data adapter is created on first use and kept in a static field shared
 * by all callers.
 */
using DbManager;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Selrivik.DataAccess;
using Selrivik.Entity;
using Selrivik.Utility;

namespace Selrivik.Logica
{
    public class DocumentiContCtrl
    {
        static Logger logger = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);

        /// <summary>
        /// Shared by every call into the class and filled lazily by the Adapter property.
        /// </summary>
        static DocumentoContabileAccess ricevutaAccess = null;

        /// <summary>
        /// Ritorna un DocumentiContabiliAccess Adapter
        /// </summary>
        protected static DocumentoContabileAccess Adapter
        {
            get { if (ricevutaAccess == null) ricevutaAccess = new DocumentoContabileAccess(); return ricevutaAccess; }
        }

        /// <summary>
        /// Ritorna i documenti contabili del cliente
        /// </summary>
        public static List<DocumentoContabile> GetByCliente(Cliente cliente)
        {
            // The map finds a document already built for an id, while the list keeps documents in
            // the order their first row appears. For example, rows with ids 7, 7, 9 give two
            // documents, and document 7 gets two details.
            Dictionary<int, DocumentoContabile> mapRicevute = new Dictionary<int, DocumentoContabile>();
            List<DocumentoContabile> lstRicevute = new List<DocumentoContabile>();

            DataTable dt = Adapter.GetDocCompletaByIdCliente(cliente.id);

            if (dt != null)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    int idRicevuta = (int)dr["RF_IdDoc"];

                    if (!mapRicevute.ContainsKey(idRicevuta))
                    {
                        DocumentoContabile nuovaRic = DataRowToRicevuta(dr);
                        // A row whose document converts to null is skipped whole, detail included.
                        // A later row with the same id tries the conversion again, since nothing
                        // was stored for it.
                        if (nuovaRic == null)
                            continue;
                        mapRicevute.Add(idRicevuta, nuovaRic);
                        lstRicevute.Add(nuovaRic);
                    }
                    DocumentoContabile ric = mapRicevute[idRicevuta];

                    // The payment type is attached only when the id is positive and present in the
                    // cache. It is set again on each row of the same document, with the same
                    // value.
                    if (ric.idPagamento > 0 && Cache.cacheTipoPagamenti.ContainsKey(ric.idPagamento))
                    {

                        ric.TipoPagamento = Cache.cacheTipoPagamenti[ric.idPagamento];
                    }

                    DocumentoContabileDettaglio ricdet = new DocumentoContabileDettaglio();
                    // The returned detail may be null when the row has no detail id, and it is
                    // then not added.
                    ricdet = DataRowToRicevutaDettaglio(ric, dr);
                    // A document always gets a list, so one whose rows carry no detail has an
                    // empty list rather than null.
                    if (ric.Dettagli == null)
                        ric.Dettagli = new List<DocumentoContabileDettaglio>();
                    if (ricdet != null)
                        ric.Dettagli.Add(ricdet);
                }
            }


            return lstRicevute;
        }

        /// <summary>
        /// Converte un datarow in un oggetto Ricevuta
        /// </summary>
        public static DocumentoContabile DataRowToRicevuta(DataRow dr)
        {
            DocumentoContabile ric;
            // The type code picks the subclass: "2" gives a Ricevuta, "1" a Fattura, and any other
            // value the base type. The cast expects the column to hold a string.
            if ((string)dr["RF_TipoDocumento"] == "2")
            {
                ric = new Ricevuta();
            }
            else if ((string)dr["RF_TipoDocumento"] == "1")
            {
                ric = new Fattura();
            }
            else
            {
                ric = new DocumentoContabile();
            }

            try
            {

                // A missing or zero document id makes the method return null, which GetByCliente
                // treats as a row to skip.
                if (dr["RF_IdDoc"] != DBNull.Value)
                    ric.id = (int)dr["RF_IdDoc"];
                else
                    return null; // senza ID documento contabile non salvo nulla e passo al datarow successivo

                if (ric.id == 0)
                    return null;

                // The number column depends on the subclass: Fattura reads RF_NumFattura, while
                // Ricevuta and the base type read RF_NumRicevuta.
                if (ric is Ricevuta)
                {
                    if (dr["RF_NumRicevuta"] != DBNull.Value)
                        ric.Numero = (int)dr["RF_NumRicevuta"];
                }
                else if (ric is Fattura)
                {
                    if (dr["RF_NumFattura"] != DBNull.Value)
                        ric.Numero = (int)dr["RF_NumFattura"];
                }
                else if (dr["RF_NumRicevuta"] != DBNull.Value)
                    ric.Numero = (int)dr["RF_NumRicevuta"];


                if (dr["RF_IdCliente"] != DBNull.Value)
                    ric.idCliente = (int)dr["RF_IdCliente"];

                if (dr["RF_IdVenBanco"] != DBNull.Value)
                    ric.idVenditaBanco = (int)dr["RF_IdVenBanco"];

                if (dr["RF_IdEffettuati"] != DBNull.Value)
                    ric.idEffettuati = (int)dr["RF_IdEffettuati"];


                // I campi TOTALE li salvo come stringa perchè ho problemi con la virgola!

                if (dr["RF_Totale"] != DBNull.Value)
                {
                    decimal tot = 0;
                    // The text form is parsed with the current culture. If parsing fails, Totale
                    // keeps its previous value and no error is raised.
                    if (decimal.TryParse(dr["RF_Totale"].ToString(), out tot))
                        ric.Totale = tot;
                }
                // Unlike the totals, these amounts are cast directly, so the column must already
                // hold a decimal or the cast throws.
                if (dr["RF_CorrPagato"] != DBNull.Value)
                    ric.CorrPagato = (decimal)dr["RF_CorrPagato"];

                if (dr["RF_CorrNonPagato"] != DBNull.Value)
                    ric.CorrNonPagato = (decimal)dr["RF_CorrNonPagato"];

                if (dr["RF_Pagamento"] != DBNull.Value)
                    ric.pagamentoTesto = (string)dr["RF_Pagamento"];

                if (dr["RF_NoteRicevuta"] != DBNull.Value)
                    ric.Note = (string)dr["RF_NoteRicevuta"];

                if (dr["RF_Sconto"] != DBNull.Value)
                    ric.Sconto = (double)dr["RF_Sconto"];

                if (dr["RF_TotaleVendita"] != DBNull.Value)
                {
                    decimal tot = 0;
                    if (decimal.TryParse(dr["RF_TotaleVendita"].ToString(), out tot))
                        ric.TotaleVendita = tot;
                }

                // RF_Ora is applied only when the date itself is present, and it replaces the time
                // part of that date.
                if (dr["RF_DataRicevuta"] != DBNull.Value)
                {
                    ric.Data = (DateTime)dr["RF_DataRicevuta"];
                    if (dr["RF_Ora"] != DBNull.Value)
                    {
                        DateTime date;
                        TimeSpan time;
                        // RF_Ora is read first as a date-time, keeping only hours, minutes and
                        // seconds, and otherwise as a TimeSpan. If both fail, the time stays zero
                        // and Data falls at midnight. For example, "14:30:00" parses as a DateTime
                        // and puts 14:30:00 on the date.
                        if (DateTime.TryParse(dr["RF_Ora"] + "", out date))
                            time = new TimeSpan(date.Hour, date.Minute, date.Second);
                        else
                            TimeSpan.TryParse(dr["RF_Ora"] + "", out time);
                        ric.Data = ric.Data.Date + time;
                    }
                }

                if (dr["RF_MessaggioRicevuta"] != DBNull.Value)
                    ric.MessaggioRicevuta = (string)dr["RF_MessaggioRicevuta"];

                if (dr["RF_Annullata"] != DBNull.Value)
                    ric.IsAnnullata = (bool)dr["RF_Annullata"];

                if (dr["RF_idTipoPag"] != DBNull.Value)
                    ric.idPagamento = (int)dr["RF_idTipoPag"];

                if (dr["RF_CreditoFidelity"] != DBNull.Value)
                {
                    decimal tot = 0;
                    if (decimal.TryParse(dr["RF_CreditoFidelity"].ToString(), out tot))
                        ric.CreditoFidelity = tot;
                }

            }
            catch (Exception ex)
            {
                // The error is logged here and then rethrown, so the caller still receives the
                // original exception.
                logger.Error(ex, "DataRowToRicevuta");
                throw;
            }

            return ric;
        }

        /// <summary>
        /// DataRowToRicevutaDettaglio
        /// </summary>
        public static DocumentoContabileDettaglio DataRowToRicevutaDettaglio(DocumentoContabile ric, DataRow dr)
        {
            DocumentoContabileDettaglio ricdet = new DocumentoContabileDettaglio();

            try
            {
                // A missing detail id, or an id of 0, means the row carries a document without a
                // detail line. The null result tells GetByCliente to add nothing.
                if (dr["DettRF_IdDettRicFisc"] != DBNull.Value)
                    ricdet.id = (int)dr["DettRF_IdDettRicFisc"];
                else
                    return null;

                if (ricdet.id == 0)
                    return null;

                // Back-reference to the parent, the same instance that GetByCliente keeps in its
                // map.
                ricdet.Ricevuta = ric;

                if (dr["DettRF_IdDoc"] != DBNull.Value)
                    ricdet.idRicevuta = (int)dr["DettRF_IdDoc"];

                if (dr["DettRF_Qnt"] != DBNull.Value)
                {
                    double qta = 0;
                    // Quantity, discount, list price and VAT go through text parsing and stay
                    // unchanged when parsing fails; price and amount are cast directly.
                    if (double.TryParse(dr["DettRF_Qnt"].ToString(), out qta))
                        ricdet.Quantita = qta;
                }

                // prezzo
                if (dr["DettRF_Prezzo"] != DBNull.Value)
                    ricdet.Prezzo = (decimal)dr["DettRF_Prezzo"];

                // importo
                if (dr["DettRF_Importo"] != DBNull.Value)
                    ricdet.Importo = (decimal)dr["DettRF_Importo"];

                // sconto
                if (dr["DettRF_Sconto"] != DBNull.Value)
                {
                    double sc = 0;
                    if (double.TryParse(dr["DettRF_Sconto"].ToString(), out sc))
                        ricdet.Sconto = sc;
                }


                //  DescTrattamento
                //  DescArticolo

                if (dr["DettRF_DescTrattamento"] != DBNull.Value && dr["DettRF_DescArticolo"] == DBNull.Value)
                {
                    ricdet.idTrattamento = (int)dr["DettRF_IdProdotto"];
                    ricdet.DescrizioneArticolo = (string)dr["DettRF_DescTrattamento"];
                }
                else if (dr["DettRF_DescTrattamento"] == DBNull.Value && dr["DettRF_DescArticolo"] != DBNull.Value)
                {
                    ricdet.idProdotto = (int)dr["DettRF_IdProdotto"];
                    ricdet.DescrizioneArticolo = (string)dr["DettRF_DescArticolo"];
                    if (dr["DettRF_CodArticolo"] != DBNull.Value)
                        ricdet.CodiceArticolo = (string)dr["DettRF_CodArticolo"];
                }

                if (dr["DettRF_PrezzoListino"] != DBNull.Value)
                {
                    decimal prez = 0;
                    if (decimal.TryParse(dr["DettRF_PrezzoListino"].ToString(), out prez))
                        ricdet.PrezzoListino = prez;
                }

                // IVA
                if (dr["DettRF_valIVA"] != DBNull.Value)
                {
                    double iva = 0;
                    if (double.TryParse(dr["DettRF_valIVA"].ToString(), out iva))
                        ricdet.IvaValore = iva;
                }

                if (dr["DettRF_SiglaDip"] != DBNull.Value)
                    ricdet.SiglaDipendente = (string)dr["DettRF_SiglaDip"];

            }
            catch (Exception ex)
            {
                logger.Error(ex, "DataRowToRicevutaDettaglio");
                throw;
            }

            return ricdet;
        }

    }
}
