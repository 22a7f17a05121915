/*
 * Delegate type that takes an int ID and returns a string.
 */
namespace Ixlano.ST.Charting
{
    public delegate string GetNameFromID(int ID);
}
