/*
 * Holds a package record: client, treatment and operator ids, creation, acceptance, expiry and
 * last-change dates, accepted and closed states, a set of Is* flags, the TotaleReale, Prezzo,
 * ScontoPacchetto and TotaleScontato amounts, paid total and planned versus done counts. Its
 * detail lines, payments and work-plan entries sit in three lists.
 */
using System;
using System.Collections.Generic;

namespace Selrivik.Entity
{
    public class Pacchetto
    {
        public int id { get; set; }
        public int idCliente { get; set; }
        public int idTrattamento { get; set; }
        public int IdPacchettoSelrivik { get; set; }
        public int IdPreventivoSelrivik { get; set; }
        public DateTime Data { get; set; }
        public string Nome { get; set; }
        public DateTime DataAccettato { get; set; }
        public DateTime DataScadenza { get; set; }
        public bool IsAccettato { get; set; }
        public bool IsChiuso { get; set; }
        /// <summary>
        /// Dettagli, like Pagamenti and PianoDiLavoro, is null until assigned.
        /// </summary>
        public List<PacchettoDettaglio> Dettagli { get; set; }
        public bool IsMisure { get; set; }
        public bool IsCheckUp { get; set; }
        public bool IsTrattViso { get; set; }
        public bool IsTrattCorpo { get; set; }
        public bool IsTrattEffettuati { get; set; }
        public bool IsPagamenti { get; set; }
        public bool IsProdotti { get; set; }
        public bool IsFidelity { get; set; }
        public int idTotale { get; set; }
        public decimal TotaleReale { get; set; }
        public decimal Prezzo { get; set; }
        public double ScontoPacchetto { get; set; }
        public decimal TotaleScontato { get; set; }
        public int idOperatore { get; set; }
        public string Note { get; set; }
        public string Email { get; set; }
        public List<Pagamento> Pagamenti { get; set; }
        public decimal TotalePagato { get; set; }
        public DateTime DataUltimaModifica { get; set; }
        /// <summary>
        /// Whole-number counts here, while PacchettoDettaglio keeps its quantities as double.
        /// </summary>
        public int QuantitaPreviste { get; set; }
        public int QuantitaEffettuate { get; set; }


        public List<PianoDiLavoro> PianoDiLavoro { get; set; }

    }
}
