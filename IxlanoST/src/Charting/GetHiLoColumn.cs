/*
 * Delegate type with no parameters that returns a string.
 */
namespace Ixlano.ST.Charting
{
    public delegate string GetHiLoColumn();
}
