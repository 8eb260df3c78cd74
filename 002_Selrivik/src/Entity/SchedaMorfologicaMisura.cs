/*
 * One set of measurements on a body-measurement sheet: ten numbered text values, weight, breast
 * measures, height and a free-text analysis. It is linked to its sheet both by ids and by
 * reference.
 */
namespace Selrivik.Entity
{
    using System;

    /// <summary>
    /// One set of measurements (TMisureCorpo*) of a body-measurement sheet.
    /// </summary>
    public class SchedaMorfologicaMisura
    {
        public int NumeroMisura { get; set; }
        public int idPacchetto { get; set; }
        public int idCliente { get; set; }
        public int idSchedaMorfologica { get; set; }
        public DateTime Data { get; set; }
        /// <summary>
        /// Misura1 to Misura10 are text while the sheet's heights are double, so they need parsing
        /// before any arithmetic.
        /// </summary>
        public string Misura1 { get; set; }
        public string Misura2 { get; set; }
        public string Misura3 { get; set; }
        public string Misura4 { get; set; }
        public string Misura5 { get; set; }
        public string Misura6 { get; set; }
        public string Misura7 { get; set; }
        public string Misura8 { get; set; }
        public string Misura9 { get; set; }
        public string Misura10 { get; set; }
        public double Peso { get; set; }
        public double SenoSx { get; set; }
        public double SenoDx { get; set; }
        public double DistanzaSeni { get; set; }
        public double Altezza { get; set; }
        public string Analisi { get; set; }
        public SchedaMorfologica SchedaMorfologica { get; set; }
    }
}
