/*
 * None is 1, then sixteen compass points, N to NNW, take 2 to 17.
 */
namespace Ixlano.ST.Charting
{
    public enum WindDirections
    {
        None = 1,
        N,
        NNE,
        NE,
        ENE,
        E,
        ESE,
        SE,
        SSE,
        S,
        SSW,
        SW,
        WSW,
        W,
        WNW,
        NW,
        NNW
    }
}
