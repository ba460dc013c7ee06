/*
 * Defines four search kinds, valued zero to three in declaration order.
 */
namespace Cyvolor
{
    public enum RevSuche
    {
        Loesung, Kontakt, DateiLsg, DateiKontakt
    }
}
