namespace Ixlano.ST.Charting
{
    /// <summary>
    /// The year, month, day of week and day of month a chart is scoped to; the series fill loops
    /// move it as they walk through the data.
    /// </summary>
    public class ChartScopeDate
    {
        public int Year;
        public int Month;
        public int DayOfWeek;
        public int Day;

        public ChartScopeDate(int Year, int Month, int DayOfWeek, int Day)
        {
            this.Year = Year;
            this.Month = Month;
            this.DayOfWeek = DayOfWeek;
            this.Day = Day;
        }
    }
}
