/*
 * Builds the chart descriptions that group sessions by kite/sail/wing or by location, one factory
 * method per chart, each returning a new ChartDetailsData. Every description pairs a resource
 * name, a ChartNameEnum value and combined ChartMeasurementType flags with SumChartDataD delegates
 * that fill series by day, day of week, month and year, plus a SetupChart routine. The grouping is
 * set through IDColumn, IDList and NameFromID, all taken from sth, and average or high charts also
 * carry HiColumn and LoColumn getters. IDList and the axis labels are evaluated inside each call,
 * so a description reflects the data and unit settings present when its method runs.
 */
using System;
using System.Drawing.Text;
using System.Globalization;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Ixlano.ST.Charting
{
    public partial class ChartController
    {
        /// <summary>
        /// High GPS speed chart over the 1hr column, grouped by kite/sail/wing. HiColumn and
        /// LoColumn hold the same getter, so code reading through either one reaches the same
        /// column. The series delegates and SetupAvgHighCharts are the same ones the Avg charts
        /// use, so what marks this as a high chart is the High flag in ChartMeasurement and the
        /// Str_SpeedHiU axis text.
        /// </summary>
        private ChartDetailsData KiteSailWingByGPS1hrHi()
        {
            // Each call allocates a fresh description. sth.GetKiteSailWingIDColumn() is invoked
            // twice, once for IDColumn and once as the input to GetUniqueIDs, so both values are
            // built from the same grouping column. HiColumn, LoColumn and NameFromID are assigned
            // as method groups, so they are stored as delegates and not called here, while
            // IDColumn and IDList are computed at once.
            return new ChartDetailsData()
            {
                Name = global::Ixlano.ST.Properties.Resources.Str_Chart_KiteSailWingByGPS1hrHi,
                ChartName = ChartNameEnum.KiteSailWingByGPS1hrHi,
                ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
                ChartType = ChartTypeType.Column,
                AxisYName = global::Ixlano.ST.Properties.Resources.Str_SpeedHiU,

                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = SetupAvgHighCharts,
                IDColumn = sth.GetKiteSailWingIDColumn(),
                IDList = GetUniqueIDs(sth.GetKiteSailWingIDColumn()),
                NameFromID = sth.GetKiteSailWingName,
                HiColumn = sth.GetSessionGPS1hrColumn,
                LoColumn = sth.GetSessionGPS1hrColumn
            };
        }

        /// <summary>
        /// Average GPS speed over the 250 column, per kite/sail/wing. Compared with
        /// KiteSailWingByGPS250Hi, only Name, ChartName, ChartMeasurement (Average in place of
        /// High) and AxisYName differ. The delegates, setup routine, ID fields and Hi/Lo getters
        /// are identical. The flags are combined with bitwise OR, so writing Average | GPS or GPS |
        /// High in either order gives the same value.
        /// </summary>
        private ChartDetailsData KiteSailWingByGPS250Avg()
        {
            return new ChartDetailsData()
            {
                Name = global::Ixlano.ST.Properties.Resources.Str_Chart_KiteSailWingByGPS250Avg,
                ChartName = ChartNameEnum.KiteSailWingByGPS250Avg,
                ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS,
                ChartType = ChartTypeType.Column,
                AxisYName = global::Ixlano.ST.Properties.Resources.Str_SpeedAvgU,

                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = SetupAvgHighCharts,
                IDColumn = sth.GetKiteSailWingIDColumn(),
                IDList = GetUniqueIDs(sth.GetKiteSailWingIDColumn()),
                NameFromID = sth.GetKiteSailWingName,
                HiColumn = sth.GetSessionGPS250Column,
                LoColumn = sth.GetSessionGPS250Column
            };
        }
        /// <summary>
        /// High GPS speed over the 250 column, the partner of KiteSailWingByGPS250Avg. Both read
        /// the same column getter, so changing it in only one of them would make the pair describe
        /// different measurements under matching titles.
        /// </summary>
        private ChartDetailsData KiteSailWingByGPS250Hi()
        {
            return new ChartDetailsData()
            {
                Name = global::Ixlano.ST.Properties.Resources.Str_Chart_KiteSailWingByGPS250Hi,
                ChartName = ChartNameEnum.KiteSailWingByGPS250Hi,
                ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
                ChartType = ChartTypeType.Column,
                AxisYName = global::Ixlano.ST.Properties.Resources.Str_SpeedHiU,

                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = SetupAvgHighCharts,
                IDColumn = sth.GetKiteSailWingIDColumn(),
                IDList = GetUniqueIDs(sth.GetKiteSailWingIDColumn()),
                NameFromID = sth.GetKiteSailWingName,
                HiColumn = sth.GetSessionGPS250Column,
                LoColumn = sth.GetSessionGPS250Column
            };
        }
        /// <summary>
        /// Average GPS speed over the 2s column. As in every GPS chart here, HiColumn and LoColumn
        /// point at one getter, so no separate low column is supplied for this measurement.
        /// </summary>
        private ChartDetailsData KiteSailWingByGPS2sAvg()
        {
            return new ChartDetailsData()
            {
                Name = global::Ixlano.ST.Properties.Resources.Str_Chart_KiteSailWingByGPS2sAvg,
                ChartName = ChartNameEnum.KiteSailWingByGPS2sAvg,
                ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS,
                ChartType = ChartTypeType.Column,
                AxisYName = global::Ixlano.ST.Properties.Resources.Str_SpeedAvgU,

                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = SetupAvgHighCharts,
                IDColumn = sth.GetKiteSailWingIDColumn(),
                IDList = GetUniqueIDs(sth.GetKiteSailWingIDColumn()),
                NameFromID = sth.GetKiteSailWingName,
                HiColumn = sth.GetSessionGPS2sColumn,
                LoColumn = sth.GetSessionGPS2sColumn
            };
        }
        /// <summary>
        /// High GPS speed over the 2s column. The wiring matches KiteSailWingByGPS2sAvg except for
        /// the High flag, the chart name and the Str_SpeedHiU axis label.
        /// </summary>
        private ChartDetailsData KiteSailWingByGPS2sHi()
        {
            // Name and AxisYName are read from the generated Resources class each time this runs.
            // The text is copied into the returned object and is not refreshed afterwards.
            return new ChartDetailsData()
            {
                Name = global::Ixlano.ST.Properties.Resources.Str_Chart_KiteSailWingByGPS2sHi,
                ChartName = ChartNameEnum.KiteSailWingByGPS2sHi,
                ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
                ChartType = ChartTypeType.Column,
                AxisYName = global::Ixlano.ST.Properties.Resources.Str_SpeedHiU,

                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = SetupAvgHighCharts,
                IDColumn = sth.GetKiteSailWingIDColumn(),
                IDList = GetUniqueIDs(sth.GetKiteSailWingIDColumn()),
                NameFromID = sth.GetKiteSailWingName,
                HiColumn = sth.GetSessionGPS2sColumn,
                LoColumn = sth.GetSessionGPS2sColumn
            };
        }
        /// <summary>
        /// Average GPS speed over the 500 column. It uses the CalcAveragesFor* delegates for all
        /// four groupings, so it can be viewed by day, day of week, month or year.
        /// </summary>
        private ChartDetailsData KiteSailWingByGPS500Avg()
        {
            return new ChartDetailsData()
            {
                Name = global::Ixlano.ST.Properties.Resources.Str_Chart_KiteSailWingByGPS500Avg,
                ChartName = ChartNameEnum.KiteSailWingByGPS500Avg,
                ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS,
                ChartType = ChartTypeType.Column,
                AxisYName = global::Ixlano.ST.Properties.Resources.Str_SpeedAvgU,

                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = SetupAvgHighCharts,
                IDColumn = sth.GetKiteSailWingIDColumn(),
                IDList = GetUniqueIDs(sth.GetKiteSailWingIDColumn()),
                NameFromID = sth.GetKiteSailWingName,
                HiColumn = sth.GetSessionGPS500Column,
                LoColumn = sth.GetSessionGPS500Column
            };
        }
        /// <summary>
        /// High GPS speed over the 500 column. Its only differences from KiteSailWingByGPS500Avg
        /// are the High flag, the Str_SpeedHiU label, and the name and enum value.
        /// </summary>
        private ChartDetailsData KiteSailWingByGPS500Hi()
        {
            return new ChartDetailsData()
            {
                Name = global::Ixlano.ST.Properties.Resources.Str_Chart_KiteSailWingByGPS500Hi,
                ChartName = ChartNameEnum.KiteSailWingByGPS500Hi,
                ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
                ChartType = ChartTypeType.Column,
                AxisYName = global::Ixlano.ST.Properties.Resources.Str_SpeedHiU,

                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = SetupAvgHighCharts,
                IDColumn = sth.GetKiteSailWingIDColumn(),
                IDList = GetUniqueIDs(sth.GetKiteSailWingIDColumn()),
                NameFromID = sth.GetKiteSailWingName,
                HiColumn = sth.GetSessionGPS500Column,
                LoColumn = sth.GetSessionGPS500Column
            };
        }
        /// <summary>
        /// Average GPS speed over the 5x10 column, wired like the other GPS average charts with the
        /// 5x10 getter in both the Hi and Lo slots.
        /// </summary>
        private ChartDetailsData KiteSailWingByGPS5x10Avg()
        {
            return new ChartDetailsData()
            {
                Name = global::Ixlano.ST.Properties.Resources.Str_Chart_KiteSailWingByGPS5x10Avg,
                ChartName = ChartNameEnum.KiteSailWingByGPS5x10Avg,
                ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS,
                ChartType = ChartTypeType.Column,
                AxisYName = global::Ixlano.ST.Properties.Resources.Str_SpeedAvgU,

                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = SetupAvgHighCharts,
                IDColumn = sth.GetKiteSailWingIDColumn(),
                IDList = GetUniqueIDs(sth.GetKiteSailWingIDColumn()),
                NameFromID = sth.GetKiteSailWingName,
                HiColumn = sth.GetSessionGPS5x10Column,
                LoColumn = sth.GetSessionGPS5x10Column
            };
        }
        /// <summary>
        /// High GPS speed over the 5x10 column, the partner of KiteSailWingByGPS5x10Avg with the
        /// same getter in both column slots.
        /// </summary>
        private ChartDetailsData KiteSailWingByGPS5x10Hi()
        {
            return new ChartDetailsData()
            {
                Name = global::Ixlano.ST.Properties.Resources.Str_Chart_KiteSailWingByGPS5x10Hi,
                ChartName = ChartNameEnum.KiteSailWingByGPS5x10Hi,
                ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
                ChartType = ChartTypeType.Column,
                AxisYName = global::Ixlano.ST.Properties.Resources.Str_SpeedHiU,

                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = SetupAvgHighCharts,
                IDColumn = sth.GetKiteSailWingIDColumn(),
                IDList = GetUniqueIDs(sth.GetKiteSailWingIDColumn()),
                NameFromID = sth.GetKiteSailWingName,
                HiColumn = sth.GetSessionGPS5x10Column,
                LoColumn = sth.GetSessionGPS5x10Column
            };
        }
        /// <summary>
        /// Average GPS speed over the NM column. The ChartType is Column, as for every
        /// non-calendar, non-radar chart in this file.
        /// </summary>
        private ChartDetailsData KiteSailWingByGPSNMAvg()
        {
            return new ChartDetailsData()
            {
                Name = global::Ixlano.ST.Properties.Resources.Str_Chart_KiteSailWingByGPSNMAvg,
                ChartName = ChartNameEnum.KiteSailWingByGPSNMAvg,
                ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS,
                ChartType = ChartTypeType.Column,
                AxisYName = global::Ixlano.ST.Properties.Resources.Str_SpeedAvgU,

                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = SetupAvgHighCharts,
                IDColumn = sth.GetKiteSailWingIDColumn(),
                IDList = GetUniqueIDs(sth.GetKiteSailWingIDColumn()),
                NameFromID = sth.GetKiteSailWingName,
                HiColumn = sth.GetSessionGPSNMColumn,
                LoColumn = sth.GetSessionGPSNMColumn
            };
        }
        /// <summary>
        /// High GPS speed over the NM column, built the same way as KiteSailWingByGPSNMAvg apart
        /// from the High flag, name and axis text.
        /// </summary>
        private ChartDetailsData KiteSailWingByGPSNMHi()
        {
            return new ChartDetailsData()
            {
                Name = global::Ixlano.ST.Properties.Resources.Str_Chart_KiteSailWingByGPSNMHi,
                ChartName = ChartNameEnum.KiteSailWingByGPSNMHi,
                ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
                ChartType = ChartTypeType.Column,
                AxisYName = global::Ixlano.ST.Properties.Resources.Str_SpeedHiU,

                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = SetupAvgHighCharts,
                IDColumn = sth.GetKiteSailWingIDColumn(),
                IDList = GetUniqueIDs(sth.GetKiteSailWingIDColumn()),
                NameFromID = sth.GetKiteSailWingName,
                HiColumn = sth.GetSessionGPSNMColumn,
                LoColumn = sth.GetSessionGPSNMColumn
            };
        }
        /// <summary>
        /// Average GPS speed over the Alpha column, per kite/sail/wing, with the Alpha getter in
        /// both the Hi and Lo slots.
        /// </summary>
        private ChartDetailsData KiteSailWingByGPSAlphaAvg()
        {
            return new ChartDetailsData()
            {
                Name = global::Ixlano.ST.Properties.Resources.Str_Chart_KiteSailWingByGPSAlphaAvg,
                ChartName = ChartNameEnum.KiteSailWingByGPSAlphaAvg,
                ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS,
                ChartType = ChartTypeType.Column,
                AxisYName = global::Ixlano.ST.Properties.Resources.Str_SpeedAvgU,

                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = SetupAvgHighCharts,
                IDColumn = sth.GetKiteSailWingIDColumn(),
                IDList = GetUniqueIDs(sth.GetKiteSailWingIDColumn()),
                NameFromID = sth.GetKiteSailWingName,
                HiColumn = sth.GetSessionGPSAlphaColumn,
                LoColumn = sth.GetSessionGPSAlphaColumn
            };
        }
        /// <summary>
        /// High GPS speed over the Alpha column. This is the last of the GPS pairs, and each pair
        /// shares one column getter between its Avg and Hi forms.
        /// </summary>
        private ChartDetailsData KiteSailWingByGPSAlphaHi()
        {
            return new ChartDetailsData()
            {
                Name = global::Ixlano.ST.Properties.Resources.Str_Chart_KiteSailWingByGPSAlphaHi,
                ChartName = ChartNameEnum.KiteSailWingByGPSAlphaHi,
                ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
                ChartType = ChartTypeType.Column,
                AxisYName = global::Ixlano.ST.Properties.Resources.Str_SpeedHiU,

                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = SetupAvgHighCharts,
                IDColumn = sth.GetKiteSailWingIDColumn(),
                IDList = GetUniqueIDs(sth.GetKiteSailWingIDColumn()),
                NameFromID = sth.GetKiteSailWingName,
                HiColumn = sth.GetSessionGPSAlphaColumn,
                LoColumn = sth.GetSessionGPSAlphaColumn
            };
        }

        /// <summary>
        /// Calendar chart of time spent per kite/sail/wing. Only SeriesByDay is supplied, and the
        /// day-of-week, month and year slots are set to null, so a caller asking this chart for
        /// those groupings gets null. HiColumn and LoColumn are not assigned and keep whatever
        /// default ChartDetailsData gives them. The CalendarMonth type and SetupSumCalendarCharts
        /// go with this single daily series.
        /// </summary>
        private ChartDetailsData KiteSailWingByDurationCalendar()
        {
            // The Duration and Calendar flags are combined with OR. CalcDurationForDay is the same
            // day delegate that LocationByDuration uses, so here the same daily duration feeds a
            // calendar keyed by kite/sail/wing.
            return new ChartDetailsData()
            {
                Name = global::Ixlano.ST.Properties.Resources.Str_Chart_KiteSailWingByDurationCalendar,
                ChartName = ChartNameEnum.KiteSailWingByDurationCalendar,
                ChartMeasurement = ChartMeasurementType.Duration | ChartMeasurementType.Calendar,
                ChartType = ChartTypeType.CalendarMonth,
                AxisYName = global::Ixlano.ST.Properties.Resources.Str_DurationHM,
                SeriesByDay = new SumChartDataD(CalcDurationForDay),
                SeriesByDayOfWeek = null,
                SeriesByMonth = null,
                SeriesByYear = null,
                SetupChart =  SetupSumCalendarCharts,
                IDColumn = sth.GetKiteSailWingIDColumn(),
                IDList = GetUniqueIDs(sth.GetKiteSailWingIDColumn()),
                NameFromID = sth.GetKiteSailWingName
            };
        }
        
        /// <summary>
        /// Calendar of session counts per kite/sail/wing. It mirrors KiteSailWingByDurationCalendar
        /// except for the Session flag, the Str_Sessions axis text and CalcSessionsForDay as its
        /// only series. That delegate is also the day series of LocationBySessions, so the same
        /// daily count is reused with a different grouping column.
        /// </summary>
        private ChartDetailsData KiteSailWingBySessionsCalendar()
        {
            return new ChartDetailsData()
            {
                Name = global::Ixlano.ST.Properties.Resources.Str_Chart_KiteSailWingBySessionsCalendar,
                ChartName = ChartNameEnum.KiteSailWingBySessionsCalendar,
                ChartMeasurement = ChartMeasurementType.Session | ChartMeasurementType.Calendar,
                ChartType = ChartTypeType.CalendarMonth,
                AxisYName = global::Ixlano.ST.Properties.Resources.Str_Sessions,

                SeriesByDay = new SumChartDataD(CalcSessionsForDay),
                SeriesByDayOfWeek = null,
                SeriesByMonth = null,
                SeriesByYear = null,
                SetupChart = SetupSumCalendarCharts,
                IDColumn = sth.GetKiteSailWingIDColumn(),
                IDList = GetUniqueIDs(sth.GetKiteSailWingIDColumn()),
                NameFromID = sth.GetKiteSailWingName
            };
        }

        /// <summary>
        /// Column chart of days per location, filled by the CalcDaysFor* delegates. SetupSumCharts
        /// is the same setup the distance, duration and session location charts use, so only the
        /// flag, axis label and delegates tell them apart.
        /// </summary>
        private ChartDetailsData LocationByDays()
        {
            // From here on the grouping comes from sth.GetLocationIDColumn() and names from
            // sth.GetLocationName, replacing the kite/sail/wing column used above.
            return new ChartDetailsData()
            {
                Name = global::Ixlano.ST.Properties.Resources.Str_Chart_LocationByDays,
                ChartName = ChartNameEnum.LocationByDays,
                ChartMeasurement = ChartMeasurementType.Day,
                ChartType = ChartTypeType.Column,
                AxisYName = global::Ixlano.ST.Properties.Resources.Str_Days,
                SeriesByDay = new SumChartDataD(CalcDaysForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcDaysForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcDaysForMonth),
                SeriesByYear = new SumChartDataD(CalcDaysForYear),
                SetupChart = SetupSumCharts,
                IDColumn = sth.GetLocationIDColumn(),
                IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
                NameFromID = sth.GetLocationName
            };
        }
        private ChartDetailsData LocationByDistance()
        {
            // String.Replace matches "@UN" exactly and case-sensitively, and it returns the text
            // unchanged if the token is absent. The abbreviation is fixed into the label when this
            // call runs.
            return new ChartDetailsData()
            {
                Name = global::Ixlano.ST.Properties.Resources.Str_Chart_LocationByDistance,
                ChartName = ChartNameEnum.LocationByDistance,
                ChartMeasurement = ChartMeasurementType.Distance,
                ChartType = ChartTypeType.Column,
                AxisYName = global::Ixlano.ST.Properties.Resources.Str_DistanceU.Replace("@UN", sth.GetMeasureAbbrev(sth.GetSTDefSessionDistanceUnit(1))),
                SeriesByDay = new SumChartDataD(CalcDistanceForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcDistanceForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcDistanceForMonth),
                SeriesByYear = new SumChartDataD(CalcDistanceForYear),
                SetupChart = SetupSumCharts,
                IDColumn = sth.GetLocationIDColumn(),
                IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
                NameFromID = sth.GetLocationName
            };
        }
        /// <summary>
        /// Duration per location, using the CalcDurationFor* family across all four groupings. The
        /// Str_DurationHM label is used as is, with no unit substitution, unlike the distance,
        /// swell and wind labels.
        /// </summary>
        private ChartDetailsData LocationByDuration()
        {
            return new ChartDetailsData()
            {
                Name = global::Ixlano.ST.Properties.Resources.Str_Chart_LocationByDuration,
                ChartName = ChartNameEnum.LocationByDuration,
                ChartMeasurement = ChartMeasurementType.Duration,
                ChartType = ChartTypeType.Column,
                AxisYName = global::Ixlano.ST.Properties.Resources.Str_DurationHM,
                SeriesByDay = new SumChartDataD(CalcDurationForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcDurationForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcDurationForMonth),
                SeriesByYear = new SumChartDataD(CalcDurationForYear),
                SetupChart = SetupSumCharts,
                IDColumn = sth.GetLocationIDColumn(),
                IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
                NameFromID = sth.GetLocationName
            };
        }
        /// <summary>
        /// Session counts per location with CalcSessionsFor* for every grouping and SetupSumCharts.
        /// It differs from LocationByDays only in its delegates, flag, name and axis text.
        /// </summary>
        private ChartDetailsData LocationBySessions()
        {
            return new ChartDetailsData()
            {
                Name = global::Ixlano.ST.Properties.Resources.Str_Chart_LocationBySessions,
                ChartName = ChartNameEnum.LocationBySessions,
                ChartMeasurement = ChartMeasurementType.Session,
                ChartType = ChartTypeType.Column,
                AxisYName = global::Ixlano.ST.Properties.Resources.Str_Sessions,

                SeriesByDay = new SumChartDataD(CalcSessionsForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcSessionsForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcSessionsForMonth),
                SeriesByYear = new SumChartDataD(CalcSessionsForYear),
                SetupChart = SetupSumCharts,
                IDColumn = sth.GetLocationIDColumn(),
                IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
                NameFromID = sth.GetLocationName
            };
        }

        private ChartDetailsData LocationBySwellAvg()
        {
            // ChartName is ChartNameEnum.LocationBySwellHeightAvg, while the method and resource
            // key say SwellAvg. Code that looks up this chart by enum must use the SwellHeight
            // member name.
            return new ChartDetailsData()
            {
                Name = global::Ixlano.ST.Properties.Resources.Str_Chart_LocationBySwellAvg,
                ChartName = ChartNameEnum.LocationBySwellHeightAvg,
                ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.SwellHeight,
                ChartType = ChartTypeType.Column,
                AxisYName = global::Ixlano.ST.Properties.Resources.Str_SwellHeightAvgU.Replace("@UN", sth.GetMeasureAbbrev(sth.GetSTDefSessionSwellHeightUnit(1))),
                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = SetupAvgHighCharts,
                IDColumn = sth.GetLocationIDColumn(),
                IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
                NameFromID = sth.GetLocationName,
                HiColumn = sth.GetSessionSwellHeightHiColumn,
                LoColumn = sth.GetSessionSwellHeightLoColumn
            };
        }
        /// <summary>
        /// High swell height per location, with the same Hi/Lo getters and delegates as
        /// LocationBySwellAvg. It is set apart by the High flag,
        /// ChartNameEnum.LocationBySwellHeightHi and the Str_SwellHeightHiU label.
        /// </summary>
        private ChartDetailsData LocationBySwellHi()
        {
            return new ChartDetailsData()
            {
                Name = global::Ixlano.ST.Properties.Resources.Str_Chart_LocationBySwellHi,
                ChartName = ChartNameEnum.LocationBySwellHeightHi,
                ChartMeasurement = ChartMeasurementType.SwellHeight | ChartMeasurementType.High,
                ChartType = ChartTypeType.Column,
                AxisYName = global::Ixlano.ST.Properties.Resources.Str_SwellHeightHiU.Replace("@UN", sth.GetMeasureAbbrev(sth.GetSTDefSessionSwellHeightUnit(1))),

                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = SetupAvgHighCharts,
                IDColumn = sth.GetLocationIDColumn(),
                IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
                NameFromID = sth.GetLocationName,
                HiColumn = sth.GetSessionSwellHeightHiColumn,
                LoColumn = sth.GetSessionSwellHeightLoColumn
            };
        }

        private ChartDetailsData LocationByWindAvg()
        {
            return new ChartDetailsData()
            {
                Name = global::Ixlano.ST.Properties.Resources.Str_Chart_LocationByWindAvg,
                ChartName = ChartNameEnum.LocationByWindSpeedAvg,
                ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.WindSpeed,
                ChartType = ChartTypeType.Column,
                AxisYName = global::Ixlano.ST.Properties.Resources.Str_WindSpeedAvgU.Replace("@UN", sth.GetMeasureAbbrev(sth.GetSTDefSessionWindSpeedUnit(1))),

                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = SetupAvgHighCharts,
                IDColumn = sth.GetLocationIDColumn(),
                IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
                NameFromID = sth.GetLocationName,
                HiColumn = sth.GetSessionWindSpeedHiColumn,
                LoColumn = sth.GetSessionWindSpeedLoColumn
            };
        }
        /// <summary>
        /// High wind speed per location. It shares its columns, delegates and unit lookup with
        /// LocationByWindAvg, and its enum value is LocationByWindSpeedHi.
        /// </summary>
        private ChartDetailsData LocationByWindHi()
        {
            return new ChartDetailsData()
            {
                Name = global::Ixlano.ST.Properties.Resources.Str_Chart_LocationByWindHi,
                ChartName = ChartNameEnum.LocationByWindSpeedHi,
                ChartMeasurement = ChartMeasurementType.WindSpeed | ChartMeasurementType.High,
                ChartType = ChartTypeType.Column,
                AxisYName = global::Ixlano.ST.Properties.Resources.Str_WindSpeedHiU.Replace("@UN", sth.GetMeasureAbbrev(sth.GetSTDefSessionWindSpeedUnit(1))),

                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = SetupAvgHighCharts,
                IDColumn = sth.GetLocationIDColumn(),
                IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
                NameFromID = sth.GetLocationName,
                HiColumn = sth.GetSessionWindSpeedHiColumn,
                LoColumn = sth.GetSessionWindSpeedLoColumn
            };
        }

        /// <summary>
        /// Radar chart of days by wind direction per location. No AxisYName is assigned, so the
        /// property keeps ChartDetailsData's default. It uses the CalcSumWindDirsFor* delegates and
        /// SetupWindDirSumCharts exactly as LocationWindDirBySessions does, and the two differ only
        /// in Name, ChartName and the Day versus Session flag.
        /// </summary>
        private ChartDetailsData LocationWindDirByDays()
        {
            // Day | WindDir is the only thing in ChartMeasurement that separates this chart from
            // the sessions radar. Code that must tell these two charts apart has to test this flag
            // or the ChartName, not the delegates.
            return new ChartDetailsData()
            {
                Name = global::Ixlano.ST.Properties.Resources.Str_Chart_LocationWindDirByDays,
                ChartName = ChartNameEnum.LocationWindDirByDays,
                ChartMeasurement = ChartMeasurementType.Day | ChartMeasurementType.WindDir,
                ChartType = ChartTypeType.Radar,

                SeriesByDay = new SumChartDataD(CalcSumWindDirsForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcSumWindDirsForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcSumWindDirsForMonth),
                SeriesByYear = new SumChartDataD(CalcSumWindDirsForYear),
                SetupChart = SetupWindDirSumCharts,
                IDColumn = sth.GetLocationIDColumn(),
                IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
                NameFromID = sth.GetLocationName
            };
        }
        /// <summary>
        /// Radar of duration by wind direction. It has its own CalcDurationWindDirsFor* delegates
        /// and its own setup, SetupWindDirSumDurationCharts, whereas the days and sessions radars
        /// share one setup routine.
        /// </summary>
        private ChartDetailsData LocationWindDirByDuration()
        {
            return new ChartDetailsData()
            {
                Name = global::Ixlano.ST.Properties.Resources.Str_Chart_LocationWindDirByDuration,
                ChartName = ChartNameEnum.LocationWindDirByDuration,
                ChartMeasurement = ChartMeasurementType.Duration | ChartMeasurementType.WindDir,
                ChartType = ChartTypeType.Radar,

                SeriesByDay = new SumChartDataD(CalcDurationWindDirsForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcDurationWindDirsForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcDurationWindDirsForMonth),
                SeriesByYear = new SumChartDataD(CalcDurationWindDirsForYear),
                SetupChart = SetupWindDirSumDurationCharts,
                IDColumn = sth.GetLocationIDColumn(),
                IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
                NameFromID = sth.GetLocationName
            };
        }
        /// <summary>
        /// Radar of session counts by wind direction per location, built from the same delegates
        /// and setup as LocationWindDirByDays, with Session | WindDir as its flags.
        /// </summary>
        private ChartDetailsData LocationWindDirBySessions()
        {
            return new ChartDetailsData()
            {
                Name = global::Ixlano.ST.Properties.Resources.Str_Chart_LocationWindDirBySessions,
                ChartName = ChartNameEnum.LocationWindDirBySessions,
                ChartMeasurement = ChartMeasurementType.Session | ChartMeasurementType.WindDir,
                ChartType = ChartTypeType.Radar,

                SeriesByDay = new SumChartDataD(CalcSumWindDirsForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcSumWindDirsForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcSumWindDirsForMonth),
                SeriesByYear = new SumChartDataD(CalcSumWindDirsForYear),
                SetupChart = SetupWindDirSumCharts,
                IDColumn = sth.GetLocationIDColumn(),
                IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
                NameFromID = sth.GetLocationName
            };
        }
        /// <summary>
        /// Radar of average wind speed by direction per location. It is the only radar here that
        /// sets HiColumn and LoColumn, reusing the wind speed getters of LocationByWindAvg and
        /// LocationByWindHi. It pairs the CalcAverageWindDirsFor* delegates with
        /// SetupWindDirWindSpeedAvgHighCharts and sets no axis label.
        /// </summary>
        private ChartDetailsData LocationWindDirByWindSpeedAvg()
        {
            return new ChartDetailsData()
            {
                Name = global::Ixlano.ST.Properties.Resources.Str_Chart_LocationWindDirByWindSpeedAvg,
                ChartName = ChartNameEnum.LocationWindDirByWindSpeedAvg,
                ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.WindDir,
                ChartType = ChartTypeType.Radar,

                SeriesByDay = new SumChartDataD(CalcAverageWindDirsForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcAverageWindDirsForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAverageWindDirsForMonth),
                SeriesByYear = new SumChartDataD(CalcAverageWindDirsForYear),
                SetupChart = SetupWindDirWindSpeedAvgHighCharts,
                IDColumn = sth.GetLocationIDColumn(),
                IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
                NameFromID = sth.GetLocationName,
                HiColumn = sth.GetSessionWindSpeedHiColumn,
                LoColumn = sth.GetSessionWindSpeedLoColumn
            };
        }
    }
}
