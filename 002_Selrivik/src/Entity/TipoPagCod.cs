namespace Selrivik.Entity
{
    /// <summary>
    /// Special meaning of a payment type (TTipoPag.CodPag); 0 is an ordinary payment.
    /// </summary>
    public enum TipoPagCod
    {
        nessuno = 0,
        fidelityCard = 1,
        omaggio = 2
    }
}
