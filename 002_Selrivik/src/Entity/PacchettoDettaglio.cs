/*
 * Holds one package line with planned and done quantities, price, total and discount, plus a
 * derived per-unit value and links to its package, treatment, product and client.
 */
using System;
namespace Selrivik.Entity
{
    public class PacchettoDettaglio
    {
        public int id { get; set; }
        public int idCliente { get; set; }
        public int idPacchetto { get; set; }
        public int idTrattamento { get; set; }
        public int idProdotto { get; set; }
        public Pacchetto Pacchetto { get; set; }
        public double QuantitaPreviste { get; set; }
        public double QuantitaEffettuate { get; set; }
        public decimal Prezzo { get; set; }
        public decimal Totale { get; set; }
        public DateTime DataInserimento { get; set; }
        public int Sconto { get; set; }

        public decimal PrezzoSingoloTrattScontato
        {
            get
            {
                // Recomputed on each read as Totale spread over the planned quantity: 100 for 4
                // gives 25; a QuantitaPreviste of 0 makes the decimal division throw
                // DivideByZeroException.
                return Totale / (decimal)(this.QuantitaPreviste);
            }
        }
        public Trattamento Trattamento { get; set; }
        public Prodotto Prodotto { get; set; }
        public bool IsChiuso { get; set; }
        public bool IsAccettato { get; set; }
        public Cliente Cliente { get; set; }
    }
}
