/*
 * Flags enum of chart measurement kinds, each its own bit, so values combine with | and test with
 * HasFlag.
 */
using System;

namespace Ixlano.ST.Charting
{
    [Flags]
    public enum ChartMeasurementType
    {
        None = 0,
        Session = 1 << 0,
        Day = 1 << 1,
        Duration = 1 << 2,
        Distance = 1 << 3,
        Average = 1 << 4,
        Total = 1 << 5,
        WindSpeed = 1 << 6,
        SwellHeight = 1 << 7,
        WindDir = 1 << 8,
        GPS = 1 << 9,
        High = 1 << 10,
        Rating = 1 << 11,
        Category = 1 << 12,
        Calendar = 1 << 13
    }
}
