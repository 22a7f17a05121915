/*
 * Chart kinds; None is 0 and the others count up from 1.
 */
namespace Ixlano.ST.Charting
{
    public enum ChartTypeType
    {
        None = 0,
        Column,
        Radar,
        StackedColumn,
        Doughnut,
        CalendarMonth
    }
}
