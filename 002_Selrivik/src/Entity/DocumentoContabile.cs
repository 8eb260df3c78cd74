/*
 * Holds one accounting document header: number, date, client and sale links, totals split into
 * paid and unpaid amounts, taxable amount, payment data, discount, notes, a cancelled flag and
 * fidelity credit. Fattura and Ricevuta derive from it without adding members, and its lines are
 * DocumentoContabileDettaglio objects.
 */
using System;
using System.Collections.Generic;
namespace Selrivik.Entity
{
    public class DocumentoContabile
    {
        public int id { get; set; }
        public int Numero { get; set; }
        public DateTime Data { get; set; }

        public int idCliente { get; set; }
        public int idVenditaBanco { get; set; }

        public int idEffettuati { get; set; }

        public decimal Totale { get; set; }
        public decimal CorrPagato { get; set; }
        public decimal CorrNonPagato { get; set; }
        public decimal Imponibile { get; set; }
        public string pagamentoTesto { get; set; }
        public int idPagamento { get; set; }
        public Selrivik.Entity.TipoPagamento Pagamento { get; set; }
        public double Sconto { get; set; }
        public decimal TotaleVendita { get; set; }
        public string MessaggioRicevuta { get; set; }
        public string Note { get; set; }
        public bool IsAnnullata { get; set; }
        public decimal CreditoFidelity { get; set; }
        public TipoPagamento TipoPagamento { get; set; }
        /// <summary>
        /// Null until assigned; nothing here creates the list.
        /// </summary>
        public List<DocumentoContabileDettaglio> Dettagli { get; set; }
    }
}
