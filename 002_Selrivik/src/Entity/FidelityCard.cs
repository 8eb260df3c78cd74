namespace Selrivik.Entity
{
    using System;
    using System.Collections.Generic;
    using Selrivik.Logica;
    using Selrivik.serviceGen;

    /// <summary>
    /// Loyalty card, including the credit split into gifted and paid amounts.
    /// </summary>
    public class FidelityCard
    {
        /// <summary>
        /// A date string that cannot be parsed leaves DataScadenza at its default, with no
        /// exception thrown.
        /// </summary>
        public FidelityCard(string numCard, string dataScadenzaStr)
        {
            this.NumeroCard = numCard;
            DateTime dataScadenza = DateTime.MinValue;
            DateTime.TryParse(dataScadenzaStr, out dataScadenza);
            if (dataScadenza != DateTime.MinValue)
                this.DataScadenza = dataScadenza;
        }

        public FidelityCard()
        {
        }


        /// <summary>
        /// Identificativo della carta
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// Numero tessera
        /// </summary>
        public string NumeroCard { get; set; }

        /// <summary>
        /// Data scadenza tessera
        /// </summary>
        public DateTime DataScadenza { get; set; }

        public int IdIntervento { get; set; }

        public Cliente cliente { get; set; }

        public List<Effettuato> TrattamentiEffettuati { get; set; }

        public decimal CreditoTotale { get; set; }
        public decimal CreditoOmaggio { get; set; }
        public decimal CreditoPagato { get; set; }



        /// <summary>
        /// Takes the card's IdIntervento from the client's Fidelity payments; left as it is when
        /// the lookup gives no card.
        /// </summary>
        internal void Impostaid()
        {
            var tmpid = FidelityCardCtrl.GetIdFidelityByCliente(cliente);
            if (tmpid != null) IdIntervento = tmpid.IdIntervento;
        }

        /// <summary>
        /// Delegates to FidelityCardCtrl using the client. Requires cliente to be set.
        /// </summary>
        internal void ImpostaCredito()
        {
            FidelityCardCtrl.ImpostaMovimentiFidelity(cliente);
        }

    }
}
