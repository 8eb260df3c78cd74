namespace Selrivik.Entity
{
    /// <summary>
    /// A client category, as written in the client's record.
    /// </summary>
    public class CategoriaCliente
    {
        public string Descrizione { get; set; }
    }
}
