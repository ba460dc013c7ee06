/*
 * Declares three change kinds, valued zero to two, DelInfo first.
 */
namespace Cyvolor
{
    public enum ChangeInfo
    {
        DelInfo,
        ChangeLog,
        Change
    }
}
