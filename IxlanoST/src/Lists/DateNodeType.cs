/*
 * Date node levels, Day at 0 up to Year, with None last at 4.
 */
using System;

namespace Ixlano.ST.Lists
{
    public enum DateNodeType
    {
        Day = 0,
        DayOfWeek,
        Month,
        Year,
        None
    }
}
