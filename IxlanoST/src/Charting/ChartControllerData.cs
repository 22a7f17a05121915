/*
 * Holds what one chart request needs: the selected chart, the tracker data table, the filtered
 * dates and the chart details, plus a date range and a total-separated flag that callers set
 * directly. Some classification properties read flags from ChartDetails, while others switch on
 * the selected chart value. GetChartType maps the details' chart type onto a Windows Forms chart
 * series type. The constructor never sets ChartDetails, so callers must assign it before reading
 * IsCategoryChart, IsHigh, IsRatingChart or GetChartType.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms.DataVisualization.Charting;

namespace Ixlano.ST.Charting
{
    public class ChartControllerData
    {
        /// <summary>
        /// Public field with no default; stays null until a caller assigns it.
        /// </summary>
        public ChartDetailsData ChartDetails;
        public DateTime FirstDate;
        public DateTime LastDate;
        public bool IsTotalSeperatedChart;

        public ChartNameEnum SelectedChart { get; set; }
        public DataTable TrackerDataTable { get; private set; }
        public List<string> FilteredDates { get; private set; }

        public ChartControllerData(ChartNameEnum SelectedChart, DataTable TrackerData, List<long> SelectedDates)
        {
            this.SelectedChart = SelectedChart;
            TrackerDataTable = TrackerData;
            // Selected dates arrive as longs and are turned into a string list by
            // ChartControllerHelper.GetFilteredDates; the private setter leaves that list fixed
            // after construction.
            FilteredDates = ChartControllerHelper.GetFilteredDates(SelectedDates);
        }

        /// <summary>
        /// HasFlag means a measurement can carry several flags at once, so a chart can be, for
        /// example, both a category and a high chart.
        /// </summary>
        public bool IsCategoryChart => ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.Category);
        public bool IsHigh { get => ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.High); private set { } }
        public bool IsRatingChart => ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.Rating);
        /// <summary>
        /// True only for the location and total wind-direction charts and the location charts by
        /// category or rating; every other chart yields false.
        /// </summary>
        public bool IsSingleChart
        {
            get
            {
                switch (SelectedChart)
                {
                    case ChartNameEnum.LocationWindDirByDays:
                    case ChartNameEnum.LocationWindDirByDuration:
                    case ChartNameEnum.LocationWindDirBySessions:
                    case ChartNameEnum.LocationWindDirByWindSpeedAvg:
                    case ChartNameEnum.LocationWindDirByWindSpeedHi:
                    case ChartNameEnum.TotalWindDirByDays:
                    case ChartNameEnum.TotalWindDirByDuration:
                    case ChartNameEnum.TotalWindDirBySessions:
                    case ChartNameEnum.TotalWindDirByWindSpeedAvg:
                    case ChartNameEnum.TotalWindDirByWindSpeedHi:
                    case ChartNameEnum.LocationDaysByCategory:
                    case ChartNameEnum.LocationDaysByRating:
                    case ChartNameEnum.LocationDurationByCategory:
                    case ChartNameEnum.LocationDurationByRating:
                    case ChartNameEnum.LocationSessionsByCategory:
                    case ChartNameEnum.LocationSessionsByRating:
                        return true;
                    default:
                        return false;
                }
            }
        }
        /// <summary>
        /// True only for the ten chart values ending in Calendar that are listed; every other chart
        /// yields false.
        /// </summary>
        public bool IsCalendarChart
        {
            get
            {
                switch (SelectedChart)
                {
                    case ChartNameEnum.TotalSessionsByCategoryCalendar:
                    case ChartNameEnum.TotalDurationByCategoryCalendar:
                    case ChartNameEnum.BoardBySessionsCalendar:
                    case ChartNameEnum.KiteSailWingBySessionsCalendar:
                    case ChartNameEnum.LocationBySessionsCalendar:
                    case ChartNameEnum.RiderBySessionsCalendar:
                    case ChartNameEnum.BoardByDurationCalendar:
                    case ChartNameEnum.KiteSailWingByDurationCalendar:
                    case ChartNameEnum.LocationByDurationCalendar:
                    case ChartNameEnum.RiderByDurationCalendar:
                        return true;
                    default:
                        return false;
                }
            }
        }

        /// <summary>
        /// Unlisted chart types fall back to a column series.
        /// </summary>
        public SeriesChartType GetChartType()
        {
            switch (ChartDetails.ChartType)
            {
                case ChartTypeType.Column:
                    return SeriesChartType.Column;
                case ChartTypeType.Radar:
                    return SeriesChartType.Radar;
                case ChartTypeType.StackedColumn:
                    return SeriesChartType.StackedColumn;
                case ChartTypeType.Doughnut:
                    return SeriesChartType.Doughnut;
                // A calendar month chart is drawn as a stock series.
                case ChartTypeType.CalendarMonth:
                    return SeriesChartType.Stock;
                default:
                    return SeriesChartType.Column;
            }
        }
    }
}
