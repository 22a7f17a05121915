/*
 * Delegate type taking an int FilterID and returning an untyped object.
 */
namespace Ixlano.ST.Charting
{
    public delegate object SumChartDataD(int FilterID);
}
