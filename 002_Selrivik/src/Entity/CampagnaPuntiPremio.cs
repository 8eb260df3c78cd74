namespace Selrivik.Entity
{
    /// <summary>
    /// A prize of a loyalty-points campaign (TCampPuntiPremi).
    /// </summary>
    public class CampagnaPuntiPremio
    {
        public int Id { get; set; }
        public int IdCampagna { get; set; }
        public string Premio { get; set; }
        public string Testo { get; set; }
        public bool IsProdotto { get; set; }
        public bool IsTrattamento { get; set; }
        public int ValorePremio { get; set; }
    }
}
