namespace Selrivik.Entity
{
    using System;

    /// <summary>
    /// The master licence of a product (TKey). ScadenzaCrypt holds the expiry as stored, encrypted.
    /// </summary>
    public class Key
    {
        public int id { get; set; }
        public serviceIxveren.Prodotto TipoProdotto { get; set; }
        public string ChiaveAttivazione { get; set; }
        public string ScadenzaCrypt { get; set; }
        public DateTime Scadenza { get; set; }
        public DateTime DataAttivazione { get; set; }
        public DateTime DataRichiesta { get; set; }
        public DateTime DataUltimoAccesso { get; set; }
        public int NumeroClient { get; set; }
        public bool BetaTester { get; set; }
        public bool Abilitata { get; set; }
    }
}
