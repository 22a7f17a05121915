/*
 * Time scopes for grouping a chart: year, month, weekday and day.
 */
namespace Ixlano.ST.Charting
{
    public enum ChartScopeType
    {
        Year,
        Month,
        DayOfWeek,
        Day
    }
}
