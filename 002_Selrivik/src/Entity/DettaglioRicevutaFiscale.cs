/*
 * One line of a receipt or invoice, with its product, quantity, list and discounted prices,
 * discount and VAT value.
 */
namespace Selrivik.Entity
{
    /// <summary>
    /// One line of a receipt/invoice (TDettRicFisc).
    /// </summary>
    public class DettaglioRicevutaFiscale
    {
        public int IdDettRicFisc { get; set; }
        public int IdRicevuta { get; set; }
        public int IdProdotto { get; set; }
        public int NumFattura { get; set; }
        public int NumRicevuta { get; set; }
        public int Qnt { get; set; }
        public string DescTrattamento { get; set; }
        public string CodArticolo { get; set; }
        public string DescArticolo { get; set; }
        public string SiglaDip { get; set; }
        public decimal Importo { get; set; }
        public decimal Sconto { get; set; }
        public decimal PrezzoListino { get; set; }
        public decimal PrezzoDiBaseScontato { get; set; }
        public decimal valIVA { get; set; }
        /// <summary>
        /// This is the only double among decimal amounts, so using it together with them needs an
        /// explicit cast such as (decimal)PrezzoVenditaImponibile.
        /// </summary>
        public double PrezzoVenditaImponibile { get; set; }
    }
}
