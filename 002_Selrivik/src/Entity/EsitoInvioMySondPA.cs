namespace Selrivik.Entity
{
    /// <summary>
    /// Outcome code returned by the e-invoice service for one sent invoice.
    /// </summary>
    public class EsitoInvioMySondPA
    {
        public int esitoInvioMySond { get; set; }
    }
}
