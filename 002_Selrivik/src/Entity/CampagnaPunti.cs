/*
 * Describes one loyalty-points campaign: its start and end dates, the value of a point, two
 * exclusion flags and its prizes.
 */
namespace Selrivik.Entity
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// A loyalty-points campaign (TCampPunti) with its prizes.
    /// </summary>
    public class CampagnaPunti
    {
        public int Id { get; set; }
        public string Nome { get; set; }
        public DateTime DataInizio { get; set; }
        public DateTime DataFine { get; set; }
        public decimal ValorePunto { get; set; }
        public bool IsEscludiFidelity { get; set; }
        public bool IsEscludiPacchetti { get; set; }
        /// <summary>
        /// Null until the prizes are loaded or assigned.
        /// </summary>
        public List<CampagnaPuntiPremio> Premi { get; set; }
    }
}
