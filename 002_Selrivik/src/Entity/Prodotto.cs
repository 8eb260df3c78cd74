/*
 * Holds a product's codes, description, category, Giacenza, Iva, prices, flags and file paths.
 * Both conversion methods hand this object to static ProdottoCtrl methods, which do the mapping,
 * so changes to outgoing fields belong there.
 */
namespace Selrivik.Entity
{
    using System;
    using Selrivik.Logica;
    using Selrivik.serviceGen;

    public class Prodotto
    {
        public string BarCode { get; set; }
        public CategoriaProdotti Categoria { get; set; }
        public string Casa { get; set; }
        public string Codice { get; set; }
        public string Colore { get; set; }
        public string CodColore { get; set; }
        public string Contenuto { get; set; }
        public DateTime DataInserimento { get; set; }
        public string Descrizione { get; set; }
        public double Giacenza { get; set; }
        public int id { get; set; }
        public double Iva { get; set; }
        public int idCategoria { get; set; }
        public bool IsAnnullato { get; set; }
        public bool Preferito { get; set; }
        public bool IsUsoInterno { get; set; }
        public string PathImmagine { get; set; }
        public string PercorsoScheda { get; set; }
        public decimal Prezzo { get; set; }
        public decimal PrezzoAcquisto { get; set; }
        public int SottoScorta { get; set; }
        public string Tipologia { get; set; }
        public string UnitaMisura { get; set; }


        public EffettuatiEVend ParseToEffVendSgServ(VenditaBancoDettaglio venDettaglio)
        {
            // The sale line is passed along so ProdottoCtrl can build one
            // serviceGen.EffettuatiEVend from product and sale data together.
            return ProdottoCtrl.ParseToEffVendSgServ(this, venDettaglio);
        }

        /// <summary>
        /// No field is set, so numbers start at zero, strings and Categoria at null, and
        /// DataInserimento at DateTime.MinValue.
        /// </summary>
        public Prodotto() { }

        internal Selrivik.serviceGen.Prodotto ParseToSgServ()
        {
            return ProdottoCtrl.ParseToSgServ(this);
        }
    }
}
