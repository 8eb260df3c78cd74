/*
 * Holds a sale header with client, date, number, discount, totals, up to three payment amounts
 * with their type ids, and detail lines. SetCliente loads the Cliente object from idCliente
 * through ClienteCtrl, and ParseToVcServ flattens the header into a serviceGen.VenditaBanco.
 */
namespace Selrivik.Entity
{
    using System;
    using System.Collections.Generic;
    using Selrivik.serviceGen;
    using Selrivik.Logica;

    public class VenditaBanco
    {
        public string CodPromo { get; set; }
        public Cliente Cliente { get; set; }
        public DateTime Data { get; set; }
        public DateTime DataUltimaModifica { get; set; }
        /// <summary>
        /// Null until assigned; nothing here creates the list.
        /// </summary>
        public List<VenditaBancoDettaglio> Dettagli { get; set; }
        public decimal Pagamento1 { get; set; }
        public decimal Pagamento2 { get; set; }
        public decimal Pagamento3 { get; set; }
        public int id { get; set; }
        public decimal ImportoVersato { get; set; }
        public int Numero { get; set; }
        public double Sconto { get; set; }
        public decimal Totale { get; set; }
        public decimal TotaleScontato { get; set; }
        public int idCliente { get; set; }
        public int idTipoPag { get; set; }
        public int idTipoPag1 { get; set; }
        public int idTipoPag2 { get; set; }
        public int idTipoPag3 { get; set; }
        public string MessaggioRicevuta { get; set; }
        public TipoPagamento TipoPagamento { get; set; }

        public void SetCliente()
        {
            // The lookup runs only for a positive idCliente; otherwise Cliente keeps whatever it
            // held.
            if (idCliente > 0)
            {
                ClienteCtrl ctrl = new ClienteCtrl();
                this.Cliente = ctrl.GetByCacheOrDbId(idCliente);
            }
        }

        internal Selrivik.serviceGen.VenditaBanco ParseToVcServ()
        {
            // id goes out as idVendita, Numero as NumeroVendita, Data as DataOraVendita and
            // idTipoPag as idPagamento; ImportoTotale and TotaleScontato both take TotaleScontato,
            // while Totale, CodPromo, Dettagli and DataUltimaModifica are not sent.
            return new serviceGen.VenditaBanco()
            {
                DataOraVendita = this.Data,
                idCliente = this.idCliente,
                idPagamento = this.idTipoPag,
                idTipoPag1 = this.idTipoPag1,
                idTipoPag2 = this.idTipoPag2,
                idTipoPag3 = this.idTipoPag3,
                idVendita = this.id,
                ImportoTotale = this.TotaleScontato,
                ImportoVersato = this.ImportoVersato,
                MessaggioRicevuta = this.MessaggioRicevuta,
                NumeroVendita = this.Numero,
                Pagamento1 = this.Pagamento1,
                Pagamento2 = this.Pagamento2,
                Pagamento3 = this.Pagamento3,
                Sconto = this.Sconto,
                TotaleScontato = this.TotaleScontato,

            };
        }
    }
}
