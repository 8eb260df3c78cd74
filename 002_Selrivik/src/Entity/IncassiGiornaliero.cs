/*
 * Holds one day's takings for one payment type and copies them into the service's IncassiGG shape
 * through ParseToServ.
 */
namespace Selrivik.Entity
{
    using System;

    /// <summary>
    /// Takings of one day for one payment type, from payments ("P") or counter sales ("V").
    /// </summary>
    public class IncassiGiornaliero
    {
        public int IdTipoPagamento { get; set; }
        public string DescrizioneTipoPagamento { get; set; }
        public decimal Importo { get; set; }
        public DateTime DataIncasso { get; set; }
        public string SorgenteIncasso { get; set; }
        public int TipoIncasso { get; set; }
        public DateTime DataModifica { get; set; }

        public serviceGen.IncassiGG ParseToServ()
        {
            // Only IdTipoPagamento, DescrizioneTipoPagamento, Importo, DataIncasso and TipoIncasso
            // are copied; SorgenteIncasso and DataModifica are not carried into the IncassiGG.
            return new serviceGen.IncassiGG
            {
                IdTipoPagamento = IdTipoPagamento,
                DescrizioneTipoPagamento = DescrizioneTipoPagamento,
                Importo = Importo,
                DataIncasso = DataIncasso,
                TipoIncasso = TipoIncasso
            };
        }
    }
}
