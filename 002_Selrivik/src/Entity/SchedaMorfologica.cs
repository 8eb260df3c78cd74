/*
 * Holds one body-measurement sheet: ten numbered heights, ten numbered descriptions, a display
 * flag, the date and the measurement sets taken on it. It only holds data.
 */
namespace Selrivik.Entity
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Body-measurement sheet of a client's treatment (TAltezze): reference heights of the ten
    /// measuring points and the measurements taken.
    /// </summary>
    public class SchedaMorfologica
    {
        public int id { get; set; }
        public int idCliente { get; set; }
        public int idPacchetto { get; set; }
        public bool IsVisualizza { get; set; }
        public DateTime Data { get; set; }
        public double Altezza1 { get; set; }
        public double Altezza2 { get; set; }
        public double Altezza3 { get; set; }
        public double Altezza4 { get; set; }
        public double Altezza5 { get; set; }
        public double Altezza6 { get; set; }
        public double Altezza7 { get; set; }
        public double Altezza8 { get; set; }
        public double Altezza9 { get; set; }
        public double Altezza10 { get; set; }
        public string Desc1 { get; set; }
        public string Desc2 { get; set; }
        public string Desc3 { get; set; }
        public string Desc4 { get; set; }
        public string Desc5 { get; set; }
        public string Desc6 { get; set; }
        public string Desc7 { get; set; }
        public string Desc8 { get; set; }
        public string Desc9 { get; set; }
        public string Desc10 { get; set; }
        /// <summary>
        /// Null until the measurement sets are loaded or assigned. Each set also has a
        /// SchedaMorfologica property that points back to its sheet.
        /// </summary>
        public List<SchedaMorfologicaMisura> Dettagli { get; set; }
    }
}
