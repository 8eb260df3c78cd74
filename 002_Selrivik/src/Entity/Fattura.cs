/*
 * Subtype of DocumentoContabile that adds no members and inherits every field.
 */
namespace Selrivik.Entity
{
    public class Fattura : DocumentoContabile
    {
    }
}
