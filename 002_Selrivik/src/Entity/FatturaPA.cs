/*
 * Gathers everything an electronic invoice is built from: the receipt's numbers, dates, totals and
 * payment data, its lines, the client and the company, the name and path of the written file, and
 * the EsitoInvioMySondPA outcome. It only holds data.
 */
namespace Selrivik.Entity
{
    using System;

    /// <summary>
    /// A receipt/invoice (TRicevuteFisc with its TDettRicFisc lines) to send as an electronic invoice.
    /// </summary>
    public class FatturaPA
    {
        public int IdRicevuta { get; set; }
        public int numFatturaPA { get; set; }
        public int NumRicevuta { get; set; }
        public int NumFattura { get; set; }
        public int IdCliente { get; set; }
        public int IdVenBanco { get; set; }
        public int IdEffettuati { get; set; }
        public int Punti { get; set; }
        public int Colli { get; set; }
        public int IdAspettoBeni { get; set; }
        public int idCausale { get; set; }
        public int idPorto { get; set; }
        public int idIntervento { get; set; }
        public int idTipoPag { get; set; }
        public int statoInvioPA { get; set; }
        public DateTime DataRicevuta { get; set; }
        public DateTime Ora { get; set; }
        public DateTime DataRitiro { get; set; }
        public decimal Totale { get; set; }
        public decimal CorrPagato { get; set; }
        public decimal CorrNonPagato { get; set; }
        public decimal Imponibile { get; set; }
        /// <summary>
        /// Sconto and the three totals below it are double, unlike the decimal amounts above.
        /// Combining them needs a cast and can lose precision.
        /// </summary>
        public double Sconto { get; set; }
        public double TotaleVendita { get; set; }
        public double CreditoFidelity { get; set; }
        public double TotaleEffettivo { get; set; }
        public bool Annullata { get; set; }
        /// <summary>
        /// PercImposta is text, not a number, so it has to be parsed before it is used in any
        /// calculation.
        /// </summary>
        public string PercImposta { get; set; }
        public string TipoDocumento { get; set; }
        public string Pagamento { get; set; }
        public string NoteRicevuta { get; set; }
        public string MessaggioRicevuta { get; set; }
        public string ProssimoAppuntamento { get; set; }
        public string AspettoBeni { get; set; }
        public string CausaleFattura { get; set; }
        public string PortoFattura { get; set; }
        public string Trasporto { get; set; }
        public string IBAN { get; set; }
        public string Vettore { get; set; }
        /// <summary>
        /// Name and full path of the XML file written for the invoice.
        /// </summary>
        public string nomefile { get; set; }
        public string path { get; set; }
        /// <summary>
        /// Null unless it is set, because no array is created here.
        /// </summary>
        public DettaglioRicevutaFiscale[] dettaglio { get; set; }
        public Cliente dettagliocliente { get; set; }
        public Azienda dettaglioazienda { get; set; }
        /// <summary>
        /// Null until an outcome is attached.
        /// </summary>
        public EsitoInvioMySondPA esiti { get; set; }
    }
}
