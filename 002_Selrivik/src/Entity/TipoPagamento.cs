/*
 * Holds a payment type: a TipoPagCod code, a description and an id.
 */
namespace Selrivik.Entity
{
    using Selrivik.serviceGen;

    public class TipoPagamento
    {
        public TipoPagCod CodPag { get; set; }
        public string Descrizione { get; set; }
        public int id { get; set; }

        internal serviceGen.TipologiaPagamento ParseToTipoPagServ()
        {
            // CodPag leaves as its underlying integer value and id as idTipoPag.
            return new serviceGen.TipologiaPagamento()
            {
                CodPag = (int)CodPag,
                Descrizione = Descrizione,
                idTipoPag = id
            };
        }
    }
}
