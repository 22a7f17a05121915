/*
 * None is 1 and CatRat1 to CatRat10 are 2 to 11, so 0 has no name.
 */
namespace Ixlano.ST.Charting
{
    public enum SessionCatRats
    {
        None = 1,
        CatRat1 = 2,
        CatRat2 = 3,
        CatRat3 = 4,
        CatRat4 = 5,
        CatRat5 = 6,
        CatRat6 = 7,
        CatRat7 = 8,
        CatRat8 = 9,
        CatRat9 = 10,
        CatRat10 = 11
    }
}
