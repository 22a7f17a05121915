/*
 * Summary field choices numbered 0 to 12, with the DMY and MDY date orders as separate entries.
 */
namespace Ixlano.ST.Charting
{
    public enum SummaryFields
    {
        DateDMY = 0,
        DateMDY = 1,
        KiteSailWingArea = 2,
        BoardVolume = 3,
        BoardLength = 4,
        LocationName = 5,
        BoardName = 6,
        KiteSailWingName = 7,
        Duration = 8,
        Distance = 9,
        SwellHeight = 10,
        WindSpeed = 11,
        WindDirection = 12
    }
}
