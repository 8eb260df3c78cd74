namespace Selrivik.Entity
{
    /// <summary>
    /// A planning colour with its description (the colour code as stored).
    /// </summary>
    public class ColoreX
    {
        public int id { get; set; }
        public string Descrizione { get; set; }
        public string Codice { get; set; }
    }
}
