/*
 * Records one entry linking a client, a treatment or product, an operator, a package line and a
 * sale, with price, quantity, discounts and total. SetCliente and SetTrattamento fill the
 * navigation properties from the ids through the ClienteCtrl and TrattamentoCtrl lookups, so the
 * ids must be set before calling them. ParseToEffSgServ flattens the entry into a
 * serviceGen.EffettuatiEVend that carries ids and values only.
 */
namespace Selrivik.Entity
{
    using System;
    using Selrivik.Logica;

    public class Effettuato
    {
        public string BarCode { get; set; }
        public Cliente Cliente { get; set; }
        public string Codice { get; set; }
        public DateTime DataEffettuato { get; set; }
        public string DescrizioneProdotto { get; set; }
        public string DescrizioneTrattamento { get; set; }
        public bool EscludiDaOmaggi { get; set; }
        public bool EscludiDaPunti { get; set; }
        public int id { get; set; }
        public int idCliente { get; set; }
        public int idOperatore { get; set; }
        public int idPacchetto { get; set; }
        public int idPacchettoDettaglio { get; set; }
        public int idProdotto { get; set; }
        public int idTrattamento { get; set; }
        public int idVendita { get; set; }
        public string PercorsoFirma { get; set; }
        public decimal Prezzo { get; set; }
        public double Quantita { get; set; }
        public double Sconto { get; set; }
        public double ScontoTestata { get; set; }
        public decimal Totale { get; set; }
        public Selrivik.Entity.Trattamento Trattamento { get; set; }
        public Prodotto Prodotto { get; set; }
        public Pacchetto Pacchetto { get; set; }
        public PacchettoDettaglio PacchettoDettaglio { get; set; }
        public Operatore Operatore { get; set; }
        public void SetCliente()
        {
            // Only a positive idCliente triggers the lookup; with 0 or a negative id the current
            // Cliente is kept, not cleared.
            if (idCliente > 0)
            {
                ClienteCtrl ctrl = new ClienteCtrl();
                this.Cliente = ctrl.GetByCacheOrDbId(idCliente);
            }
        }

        public void SetTrattamento()
        {
            // Unlike SetCliente there is no id check: the static lookup runs even when
            // idTrattamento is 0, and its result replaces Trattamento.
            this.Trattamento = TrattamentoCtrl.GetByCacheOrDbId(idTrattamento);
        }

        internal Selrivik.serviceGen.EffettuatiEVend ParseToEffSgServ()
        {
            // id goes out as idEffettuato; ScontoTestata, EscludiDaOmaggi, EscludiDaPunti,
            // PercorsoFirma and the navigation objects are not sent.
            return new serviceGen.EffettuatiEVend()
            {
                BarCode = this.BarCode,
                Codice = this.Codice,
                DataEffettuato = this.DataEffettuato,
                DescrizioneProdotto = this.DescrizioneProdotto,
                DescrizioneTrattamento = this.DescrizioneTrattamento,
                idCliente = this.idCliente,
                idEffettuato = this.id,
                idOperatore = this.idOperatore,
                idPacchetto = this.idPacchetto,
                idPacchettoDettaglio = this.idPacchettoDettaglio,
                idProdotto = this.idProdotto,
                idTrattamento = this.idTrattamento,
                idVendita = this.idVendita,
                Prezzo = this.Prezzo,
                Quantita = this.Quantita,
                Totale = this.Totale,
                Sconto = this.Sconto,
            };
        }
    }
}
