/*
 * One treatment line of an appointment: its ids, its duration and an optional colour, with links
 * back to the appointment and the treatment, and a one-line text form.
 */
namespace Selrivik.Entity
{
    /// <summary>
    /// One treatment line of an appointment (CMtappuntamentiDETT).
    /// </summary>
    public class AppuntamentoDettaglio
    {
        public int id { get; set; }
        public int idAppuntamento { get; set; }
        public int idTrattamento { get; set; }
        public int Durata { get; set; }
        /// <summary>
        /// Nullable, so null means the line stores no colour value.
        /// </summary>
        public byte? Colore { get; set; }
        public Appuntamento Appuntamento { get; set; }
        public Trattamento Trattamento { get; set; }

        public override string ToString()
        {
            return "dettaglio id:" + id + ", idAppuntamento:" + idAppuntamento + ", idTrattamento:" + idTrattamento + ", Durata:" + Durata;
        }
    }
}
