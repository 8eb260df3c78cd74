namespace Selrivik.Entity
{
    /// <summary>
    /// A product category.
    /// </summary>
    public class CategoriaProdotti
    {
        public int id { get; set; }
        public string Descrizione { get; set; }
    }
}
