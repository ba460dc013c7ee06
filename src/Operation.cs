/*
 * Defines three operation kinds, valued zero to two in declaration order.
 */
namespace Cyvolor
{
    public enum Operation
    {
        DELETE, INSERT, EQUAL
    }
}
