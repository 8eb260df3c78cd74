namespace Selrivik.Entity
{
    using System;

    /// <summary>
    /// Activity of one client in a period: first activity, days since the last visit, actions and totals.
    /// </summary>
    public class StatisticaCliente
    {
        public int idCliente { get; set; }
        public Cliente Cliente { get; set; }
        public DateTime DataPrimaAttivita { get; set; }
        public DateTime DataRegistrazione { get; set; }
        public int NumeroAzioni { get; set; }
        public int GiorniUltimaVisita { get; set; }
        public decimal TotaleVendite { get; set; }
        public decimal TotalePagamenti { get; set; }
    }
}
