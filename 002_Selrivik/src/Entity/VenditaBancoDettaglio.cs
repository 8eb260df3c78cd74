/*
 * Holds one sale line: operator, product, treatment and parent sale as ids and objects, with
 * quantity, discount, three price fields and total. ParseToSgServ copies the id and value fields
 * into a serviceGen.VenditaBancoDettaglio.
 */
namespace Selrivik.Entity
{
    using System;

    public class VenditaBancoDettaglio
    {
        public Operatore Operatore { get; set; }
        public DateTime Data { get; set; }
        public int id { get; set; }
        public int idOperatore { get; set; }
        public int idProdotto { get; set; }
        public int idTrattamento { get; set; }
        public int idVendita { get; set; }
        public int NumeroVendita { get; set; }
        public decimal Prezzo { get; set; }
        public decimal PrezzoDiBase { get; set; }
        public decimal PrezzoDiBaseScontato { get; set; }
        public Prodotto Prodotto { get; set; }
        public double Quantita { get; set; }
        public double Sconto { get; set; }
        public decimal Totale { get; set; }
        public Trattamento Trattamento { get; set; }
        public VenditaBanco VenditaBanco { get; set; }

        public Selrivik.serviceGen.VenditaBancoDettaglio ParseToSgServ()
        {
            // id goes out as idDettVen; Data, NumeroVendita and the four navigation objects are
            // left out, so the receiver sees only ids. The price fields and Totale are copied as
            // stored, not recomputed from Quantita and Sconto.
            return new serviceGen.VenditaBancoDettaglio()
            {
                idDettVen = this.id,
                idOperatore = this.idOperatore,
                idProdotto = this.idProdotto,
                idTrattamento = this.idTrattamento,
                idVendita = this.idVendita,
                Prezzo = this.Prezzo,
                PrezzoDiBase = this.PrezzoDiBase,
                PrezzoDiBaseScontato = this.PrezzoDiBaseScontato,
                Quantita = this.Quantita,
                Sconto = this.Sconto,
                Totale = this.Totale
            };
        }
    }
}
