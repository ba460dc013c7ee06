/*
 * Defines six result values, numbered from Yes at zero to OK at five.
 */
namespace Cyvolor
{
    public enum cyvolorResult
    {
        Yes,
        YesAll,
        No,
        NoAll,
        Abort,
        OK
    }
}
