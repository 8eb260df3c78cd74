namespace Selrivik.Entity
{
    /// <summary>
    /// Fixed cancellation reason of a TMotivi row, by its Codice.
    /// </summary>
    public enum SysMotiviCancellazione
    {
    }
}
