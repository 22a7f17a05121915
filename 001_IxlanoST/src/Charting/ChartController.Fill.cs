using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;

namespace Ixlano.ST.Charting
{
    // BUILD PLACEHOLDER: to be replaced by the real fill methods.
    public partial class ChartController
    {
        private List<Series> FillSeriesByYearAvgCombined() { return new List<Series>(); }
        private List<Series> FillSeriesByYearAvgSeparated() { return new List<Series>(); }
        private List<Series> FillSeriesByMonthAvgCombined() { return new List<Series>(); }
        private List<Series> FillSeriesByMonthAvgSeparated() { return new List<Series>(); }
        private List<Series> FillSeriesByDayOfWeekAvgCombined() { return new List<Series>(); }
        private List<Series> FillSeriesByDayOfWeekAvgSeparated() { return new List<Series>(); }
        private List<Series> FillSeriesByDayAvgCombined() { return new List<Series>(); }
        private List<Series> FillSeriesByDayAvgSeparated() { return new List<Series>(); }
        private List<Series> FillSeriesByDayOfWeekSumCombined() { return new List<Series>(); }
        private List<Series> FillSeriesByDaySumCombined() { return new List<Series>(); }
    }
}
