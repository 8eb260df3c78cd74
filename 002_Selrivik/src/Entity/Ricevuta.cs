/*
 * Like Fattura, a DocumentoContabile subtype with no members of its own.
 */
namespace Selrivik.Entity
{
    public class Ricevuta:DocumentoContabile
    {
    }
}
