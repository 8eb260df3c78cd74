/*
 * Holds a treatment card's id, client, date and fidelity flag, and leaves its conversion to the
 * service type to SchedaCtrl.
 */
namespace Selrivik.Entity
{
    using System;

    /// <summary>
    /// A client's treatment card (TInterventi).
    /// </summary>
    public class Scheda
    {
        public int id { get; set; }
        public int idCliente { get; set; }
        public DateTime DataScheda { get; set; }
        public bool IsFidelity { get; set; }

        public serviceGen.Scheda ParseToSgServ()
        {
            return Logica.SchedaCtrl.ParseToSgServ(this);
        }
    }
}
