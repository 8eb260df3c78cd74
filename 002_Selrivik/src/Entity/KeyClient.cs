/*
 * Licence record of one device for one product: its serial numbers, its enabled, forced-update and
 * beta flags, and its insertion and expiry dates.
 */
namespace Selrivik.Entity
{
    using System;

    /// <summary>
    /// The licence of one device for a product (TKeyClient).
    /// </summary>
    public class KeyClient
    {
        public int id { get; set; }
        public serviceIxveren.Prodotto TipoProdotto { get; set; }
        public string NomeDispositivo { get; set; }
        public string Seriale { get; set; }
        public string HWSerial { get; set; }
        public bool Abilitata { get; set; }
        public bool ForzaAggiornamento { get; set; }
        public bool BetaTester { get; set; }
        public DateTime DataInserimento { get; set; }
        /// <summary>
        /// An unset DateTime is DateTime.MinValue, so an expiry that was never set reads as long
        /// past.
        /// </summary>
        public DateTime DataScadenza { get; set; }
    }
}
