/*
 * Records one payment by a customer and keeps mostly foreign-key ids for the payment type,
 * operator, package and the product, treatment or quote it refers to. ParseToSgServ copies those
 * ids and the amount data into a serviceGen.Pagamento.
 */
using System;

namespace Selrivik.Entity
{
    public class Pagamento
    {
        public int id { get; set; }
        public int idCliente { get; set; }

        public int idPacchetto { get; set; }

        public int idTipoPag { get; set; }
        public int idOperatore { get; set; }
        public int idRifProdotto { get; set; }
        public int idRifTrattamento { get; set; }
        public int idRifPreventivo { get; set; }
        public bool IsFidelity { get; set; }
        public DateTime Data { get; set; }
        public decimal Importo { get; set; }
        public TipoPagamento TipoPagamento { get; set; }
        public string RiferimentoPagamento { get; set; }
        public Operatore Operatore { get; set; }
        public Cliente Cliente { get; set; }

        /// <summary>
        /// Builds a new object on each call. id goes to idPagamento, and the other fields keep the
        /// same names. The TipoPagamento, Operatore and Cliente objects and DataUltimaModifica are
        /// not copied, so only their ids reach the service object.
        /// </summary>
        public Selrivik.serviceGen.Pagamento ParseToSgServ()
        {
            return new serviceGen.Pagamento()
            {
                idPagamento = this.id,
                idCliente = this.idCliente,
                idPacchetto = this.idPacchetto,
                idOperatore = this.idOperatore,
                idTipoPag = this.idTipoPag,
                idRifProdotto = this.idRifProdotto,
                idRifTrattamento = this.idRifTrattamento,
                idRifPreventivo = this.idRifPreventivo,
                Data = this.Data,
                Importo = this.Importo,
                RiferimentoPagamento = this.RiferimentoPagamento,
                IsFidelity = this.IsFidelity
            };
        }
        public DateTime DataUltimaModifica { get; set; }

    }
}
