/*
 * Sex of a person. The first member, Donna, is the default value 0.
 */
namespace Selrivik.Entity
{
    public enum Sesso
    {
        Donna,
        Uomo,
        Altro
    }
}
