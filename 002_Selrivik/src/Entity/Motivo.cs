/*
 * Data record: Motivazione text, numeric code, Modificabile flag and a SysMotiviCancellazione
 * value.
 */
namespace Selrivik.Entity
{
    public class Motivo
    {
        public int Id { get; set; }
        public string Motivazione { get; set; }
        public bool Modificabile { get; set; }
        public int Codice { get; set; }
        public SysMotiviCancellazione MotivoCancellazione { get; set; }
    }
}
