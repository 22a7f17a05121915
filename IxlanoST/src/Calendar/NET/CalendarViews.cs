/*
 * Calendar view modes, Month and Day, numbered from one.
 */
namespace Calendar.NET
{
    public enum CalendarViews
    {
        Month = 1,
        Day = 2,
    }
}
