namespace Selrivik.Entity
{
    /// <summary>
    /// A treatment category.
    /// </summary>
    public class CategoriaTrattamenti
    {
        public int id { get; set; }
        public string Descrizione { get; set; }
    }
}
