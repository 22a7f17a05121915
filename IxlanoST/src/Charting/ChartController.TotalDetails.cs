/*
 * Builds the ChartDetailsData descriptors for the "total" family of charts that ChartController
 * offers, one factory method per chart. Each descriptor sets a display name from resources, an
 * enum identity, a flag combination of measurement kinds, a column or stacked-column type and a Y
 * axis label. It also sets four delegates that compute the series for grouping by day, day of
 * week, month and year, a setup delegate, and the list of IDs to chart. The factories compute no
 * chart values: they bind the controller's calculation methods and the sth helpers, and whoever
 * receives the descriptor calls those delegates later. Three patterns repeat, each with its own
 * setup delegate: per-category or per-rating sums drawn stacked, single totals over year IDs, and
 * averages or highs that also carry hi and lo column getters.
 */
using System;
using Ixlano.ST;

namespace Ixlano.ST.Charting
{
    public partial class ChartController
    {
        // Sum Charts
        private ChartDetailsData TotalDistanceByCategory()
        {
            // Distance summed per session category and drawn as stacked columns. The axis label
            // takes Str_DistanceU and replaces its "@UN" token with the abbreviation sth gives for
            // the unit from GetSTDefSessionDistanceUnit(1). That lookup runs when this method
            // builds the descriptor, so a descriptor built earlier keeps the old label. IDList
            // comes from GetUniqueIDs over the same category ID column that is stored as IDColumn,
            // which keeps the listed IDs matched to the column they are read from. NameFromID maps
            // each ID to a display name through GetSessionCategoryName.
            return new ChartDetailsData { Name = Properties.Resources.Str_Chart_TotalDistanceByCategory, ChartName = ChartNameEnum.TotalDistanceByCategory, ChartMeasurement = ChartMeasurementType.Distance | ChartMeasurementType.Category, ChartType = ChartTypeType.StackedColumn, AxisYName = Properties.Resources.Str_DistanceU.Replace("@UN", sth.GetMeasureAbbrev(sth.GetSTDefSessionDistanceUnit(1))), SeriesByDay = new SumChartDataD(CalcDistanceForDay), SeriesByDayOfWeek = new SumChartDataD(CalcDistanceForDayOfWeek), SeriesByMonth = new SumChartDataD(CalcDistanceForMonth), SeriesByYear = new SumChartDataD(CalcDistanceForYear), SetupChart = new SetupChartsFunc(SetupSumCharts), IDColumn = sth.GetSessionCategoryIDColumn(), IDList = GetUniqueIDs(sth.GetSessionCategoryIDColumn()), NameFromID = new GetNameFromID(sth.GetSessionCategoryName) };
        }
        private ChartDetailsData TotalDurationByCategory()
        {
            // Same category pattern as the distance-by-category descriptor, with the four
            // CalcDurationFor* delegates in place of the distance ones. The axis label is the
            // fixed Str_DurationHM resource with no "@UN" replacement, so no unit lookup happens
            // here.
            return new ChartDetailsData { Name = Properties.Resources.Str_Chart_TotalDurationByCategory, ChartName = ChartNameEnum.TotalDurationByCategory, ChartMeasurement = ChartMeasurementType.Duration | ChartMeasurementType.Category, ChartType = ChartTypeType.StackedColumn, AxisYName = Properties.Resources.Str_DurationHM, SeriesByDay = new SumChartDataD(CalcDurationForDay), SeriesByDayOfWeek = new SumChartDataD(CalcDurationForDayOfWeek), SeriesByMonth = new SumChartDataD(CalcDurationForMonth), SeriesByYear = new SumChartDataD(CalcDurationForYear), SetupChart = new SetupChartsFunc(SetupSumCharts), IDColumn = sth.GetSessionCategoryIDColumn(), IDList = GetUniqueIDs(sth.GetSessionCategoryIDColumn()), NameFromID = new GetNameFromID(sth.GetSessionCategoryName) };
        }
        private ChartDetailsData TotalDurationByRating()
        {
            // Duration split by rating instead of category. IDColumn comes from
            // GetSessionRatingIDColumn and NameFromID from GetSessionRatingName. IDList comes from
            // GetRatingIDs instead of GetUniqueIDs over the column, unlike the category charts.
            // When editing, keep IDColumn, IDList and NameFromID all on ratings, because mixing a
            // category column with rating IDs would pair values from different ID sets.
            return new ChartDetailsData { Name = Properties.Resources.Str_Chart_TotalDurationByRating, ChartName = ChartNameEnum.TotalDurationByRating, ChartMeasurement = ChartMeasurementType.Duration | ChartMeasurementType.Rating, ChartType = ChartTypeType.StackedColumn, AxisYName = Properties.Resources.Str_DurationHM, SeriesByDay = new SumChartDataD(CalcDurationForDay), SeriesByDayOfWeek = new SumChartDataD(CalcDurationForDayOfWeek), SeriesByMonth = new SumChartDataD(CalcDurationForMonth), SeriesByYear = new SumChartDataD(CalcDurationForYear), SetupChart = new SetupChartsFunc(SetupSumCharts), IDColumn = sth.GetSessionRatingIDColumn(), IDList = GetRatingIDs(), NameFromID = new GetNameFromID(sth.GetSessionRatingName) };
        }
        private ChartDetailsData TotalSessionsByCategory()
        {
            // Session counts per category: the CalcSessionsFor* delegates replace the distance or
            // duration calculators. The category ID column, unique-ID list, name lookup and
            // SetupSumCharts match the other category descriptors, so a change to the category
            // pattern must be made in all three.
            return new ChartDetailsData { Name = Properties.Resources.Str_Chart_TotalSessionsByCategory, ChartName = ChartNameEnum.TotalSessionsByCategory, ChartMeasurement = ChartMeasurementType.Session | ChartMeasurementType.Category, ChartType = ChartTypeType.StackedColumn, AxisYName = Properties.Resources.Str_Sessions, SeriesByDay = new SumChartDataD(CalcSessionsForDay), SeriesByDayOfWeek = new SumChartDataD(CalcSessionsForDayOfWeek), SeriesByMonth = new SumChartDataD(CalcSessionsForMonth), SeriesByYear = new SumChartDataD(CalcSessionsForYear), SetupChart = new SetupChartsFunc(SetupSumCharts), IDColumn = sth.GetSessionCategoryIDColumn(), IDList = GetUniqueIDs(sth.GetSessionCategoryIDColumn()), NameFromID = new GetNameFromID(sth.GetSessionCategoryName) };
        }
        private ChartDetailsData TotalSessionsByRating()
        {
            // Session counts per rating, built with the rating pattern: the rating ID column,
            // GetRatingIDs and GetSessionRatingName, with Session | Rating as the measurement
            // flags.
            return new ChartDetailsData { Name = Properties.Resources.Str_Chart_TotalSessionsByRating, ChartName = ChartNameEnum.TotalSessionsByRating, ChartMeasurement = ChartMeasurementType.Session | ChartMeasurementType.Rating, ChartType = ChartTypeType.StackedColumn, AxisYName = Properties.Resources.Str_Sessions, SeriesByDay = new SumChartDataD(CalcSessionsForDay), SeriesByDayOfWeek = new SumChartDataD(CalcSessionsForDayOfWeek), SeriesByMonth = new SumChartDataD(CalcSessionsForMonth), SeriesByYear = new SumChartDataD(CalcSessionsForYear), SetupChart = new SetupChartsFunc(SetupSumCharts), IDColumn = sth.GetSessionRatingIDColumn(), IDList = GetRatingIDs(), NameFromID = new GetNameFromID(sth.GetSessionRatingName) };
        }

        private ChartDetailsData TotalDays()
        {
            // Single-series totals differ from the stacked descriptors in four ways. ChartType is
            // plain Column, SetupChart is SetupTotalSumCharts, IDList comes from GetYearIDs, and
            // IDColumn and NameFromID are not assigned, so they keep whatever default
            // ChartDetailsData gives them. The Total flag takes the place of Category or Rating in
            // ChartMeasurement. Day counts come from the CalcDaysFor* delegates.
            return new ChartDetailsData { Name = Properties.Resources.Str_Chart_TotalDays, ChartName = ChartNameEnum.TotalDays, ChartMeasurement = ChartMeasurementType.Day | ChartMeasurementType.Total, ChartType = ChartTypeType.Column, AxisYName = Properties.Resources.Str_Days, SeriesByDay = new SumChartDataD(CalcDaysForDay), SeriesByDayOfWeek = new SumChartDataD(CalcDaysForDayOfWeek), SeriesByMonth = new SumChartDataD(CalcDaysForMonth), SeriesByYear = new SumChartDataD(CalcDaysForYear), SetupChart = new SetupChartsFunc(SetupTotalSumCharts), IDList = GetYearIDs() };
        }
        private ChartDetailsData TotalDistance()
        {
            // Total distance reuses the same CalcDistanceFor* delegates as the category chart, so
            // both charts change together if those calculators change. The label gets the same
            // "@UN" unit substitution, taken when the descriptor is built.
            return new ChartDetailsData { Name = Properties.Resources.Str_Chart_TotalDistance, ChartName = ChartNameEnum.TotalDistance, ChartMeasurement = ChartMeasurementType.Distance | ChartMeasurementType.Total, ChartType = ChartTypeType.Column, AxisYName = Properties.Resources.Str_DistanceU.Replace("@UN", sth.GetMeasureAbbrev(sth.GetSTDefSessionDistanceUnit(1))), SeriesByDay = new SumChartDataD(CalcDistanceForDay), SeriesByDayOfWeek = new SumChartDataD(CalcDistanceForDayOfWeek), SeriesByMonth = new SumChartDataD(CalcDistanceForMonth), SeriesByYear = new SumChartDataD(CalcDistanceForYear), SetupChart = new SetupChartsFunc(SetupTotalSumCharts), IDList = GetYearIDs() };
        }
        private ChartDetailsData TotalDuration()
        {
            // Total duration with the fixed Str_DurationHM label and the CalcDurationFor*
            // delegates. The year ID list and SetupTotalSumCharts are the same as in the other
            // single totals.
            return new ChartDetailsData { Name = Properties.Resources.Str_Chart_TotalDuration, ChartName = ChartNameEnum.TotalDuration, ChartMeasurement = ChartMeasurementType.Duration | ChartMeasurementType.Total, ChartType = ChartTypeType.Column, AxisYName = Properties.Resources.Str_DurationHM, SeriesByDay = new SumChartDataD(CalcDurationForDay), SeriesByDayOfWeek = new SumChartDataD(CalcDurationForDayOfWeek), SeriesByMonth = new SumChartDataD(CalcDurationForMonth), SeriesByYear = new SumChartDataD(CalcDurationForYear), SetupChart = new SetupChartsFunc(SetupTotalSumCharts), IDList = GetYearIDs() };
        }

        // Average and High charts
        private ChartDetailsData TotalDistanceAvg()
        {
            // Every average and high descriptor in this file binds the same four CalcAveragesFor*
            // delegates and SetupTotalAvgHighCharts. Within this file, an average chart differs
            // from a high chart only in the Average or High flag of ChartMeasurement, plus its
            // name, enum and axis label. HiColumn and LoColumn are column-getter delegates. Here
            // both are bound to GetSessionDistanceColumn, since distance is read from a single
            // column. Only the swell charts supply two different getters.
            return new ChartDetailsData { Name = Properties.Resources.Str_Chart_TotalDistanceAvg, ChartName = ChartNameEnum.TotalDistanceAvg, ChartMeasurement = ChartMeasurementType.Distance | ChartMeasurementType.Average, ChartType = ChartTypeType.Column, AxisYName = Properties.Resources.Str_DistanceU.Replace("@UN", sth.GetMeasureAbbrev(sth.GetSTDefSessionDistanceUnit(1))), SeriesByDay = new SumChartDataD(CalcAveragesForDay), SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek), SeriesByMonth = new SumChartDataD(CalcAveragesForMonth), SeriesByYear = new SumChartDataD(CalcAveragesForYear), SetupChart = new SetupChartsFunc(SetupTotalAvgHighCharts), IDList = GetYearIDs(), HiColumn = new GetHiLoColumn(sth.GetSessionDistanceColumn), LoColumn = new GetHiLoColumn(sth.GetSessionDistanceColumn) };
        }
        private ChartDetailsData TotalDistanceHi()
        {
            // Differs from TotalDistanceAvg only in name, ChartName and the High flag in place of
            // Average. Any change to the CalcAveragesFor* calculators therefore affects the
            // average and the high distance charts alike.
            return new ChartDetailsData { Name = Properties.Resources.Str_Chart_TotalDistanceHi, ChartName = ChartNameEnum.TotalDistanceHi, ChartMeasurement = ChartMeasurementType.Distance | ChartMeasurementType.High, ChartType = ChartTypeType.Column, AxisYName = Properties.Resources.Str_DistanceU.Replace("@UN", sth.GetMeasureAbbrev(sth.GetSTDefSessionDistanceUnit(1))), SeriesByDay = new SumChartDataD(CalcAveragesForDay), SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek), SeriesByMonth = new SumChartDataD(CalcAveragesForMonth), SeriesByYear = new SumChartDataD(CalcAveragesForYear), SetupChart = new SetupChartsFunc(SetupTotalAvgHighCharts), IDList = GetYearIDs(), HiColumn = new GetHiLoColumn(sth.GetSessionDistanceColumn), LoColumn = new GetHiLoColumn(sth.GetSessionDistanceColumn) };
        }
        private ChartDetailsData TotalDurationAvg()
        {
            // Duration average: both hi and lo getters are GetSessionDurationColumn, the label is
            // the fixed Str_DurationHM, and the measurement flags are Duration | Average.
            return new ChartDetailsData { Name = Properties.Resources.Str_Chart_TotalDurationAvg, ChartName = ChartNameEnum.TotalDurationAvg, ChartMeasurement = ChartMeasurementType.Duration | ChartMeasurementType.Average, ChartType = ChartTypeType.Column, AxisYName = Properties.Resources.Str_DurationHM, SeriesByDay = new SumChartDataD(CalcAveragesForDay), SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek), SeriesByMonth = new SumChartDataD(CalcAveragesForMonth), SeriesByYear = new SumChartDataD(CalcAveragesForYear), SetupChart = new SetupChartsFunc(SetupTotalAvgHighCharts), IDList = GetYearIDs(), HiColumn = new GetHiLoColumn(sth.GetSessionDurationColumn), LoColumn = new GetHiLoColumn(sth.GetSessionDurationColumn) };
        }
        private ChartDetailsData TotalDurationHi()
        {
            // Duration high: same delegates and column getters as the duration average. Only
            // Duration | High in ChartMeasurement, the name and the enum set it apart.
            return new ChartDetailsData { Name = Properties.Resources.Str_Chart_TotalDurationHi, ChartName = ChartNameEnum.TotalDurationHi, ChartMeasurement = ChartMeasurementType.Duration | ChartMeasurementType.High, ChartType = ChartTypeType.Column, AxisYName = Properties.Resources.Str_DurationHM, SeriesByDay = new SumChartDataD(CalcAveragesForDay), SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek), SeriesByMonth = new SumChartDataD(CalcAveragesForMonth), SeriesByYear = new SumChartDataD(CalcAveragesForYear), SetupChart = new SetupChartsFunc(SetupTotalAvgHighCharts), IDList = GetYearIDs(), HiColumn = new GetHiLoColumn(sth.GetSessionDurationColumn), LoColumn = new GetHiLoColumn(sth.GetSessionDurationColumn) };
        }
        private ChartDetailsData TotalGPS100Avg()
        {
            // GPS average descriptors combine Average with GPS and use the Str_SpeedAvgU label as
            // it is, with no "@UN" replacement in this method. Each GPS variant differs from the
            // others only in the column getter bound to both HiColumn and LoColumn (here
            // GetSessionGPS100Column), plus its name and enum.
            return new ChartDetailsData { Name = Properties.Resources.Str_Chart_TotalGPS100Avg, ChartName = ChartNameEnum.TotalGPS100Avg, ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS, ChartType = ChartTypeType.Column, AxisYName = Properties.Resources.Str_SpeedAvgU, SeriesByDay = new SumChartDataD(CalcAveragesForDay), SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek), SeriesByMonth = new SumChartDataD(CalcAveragesForMonth), SeriesByYear = new SumChartDataD(CalcAveragesForYear), SetupChart = new SetupChartsFunc(SetupTotalAvgHighCharts), IDList = GetYearIDs(), HiColumn = new GetHiLoColumn(sth.GetSessionGPS100Column), LoColumn = new GetHiLoColumn(sth.GetSessionGPS100Column) };
        }
        private ChartDetailsData TotalGPS100Hi()
        {
            // GPS high descriptors use the Str_SpeedHiU label. Writing the flags as GPS | High
            // rather than High | GPS gives the same value, because bitwise OR does not depend on
            // order.
            return new ChartDetailsData { Name = Properties.Resources.Str_Chart_TotalGPS100Hi, ChartName = ChartNameEnum.TotalGPS100Hi, ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High, ChartType = ChartTypeType.Column, AxisYName = Properties.Resources.Str_SpeedHiU, SeriesByDay = new SumChartDataD(CalcAveragesForDay), SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek), SeriesByMonth = new SumChartDataD(CalcAveragesForMonth), SeriesByYear = new SumChartDataD(CalcAveragesForYear), SetupChart = new SetupChartsFunc(SetupTotalAvgHighCharts), IDList = GetYearIDs(), HiColumn = new GetHiLoColumn(sth.GetSessionGPS100Column), LoColumn = new GetHiLoColumn(sth.GetSessionGPS100Column) };
        }
        private ChartDetailsData TotalGPS1hrAvg()
        {
            // Same GPS average pattern, with GetSessionGPS1hrColumn bound to both the hi and lo
            // getters.
            return new ChartDetailsData { Name = Properties.Resources.Str_Chart_TotalGPS1hrAvg, ChartName = ChartNameEnum.TotalGPS1hrAvg, ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS, ChartType = ChartTypeType.Column, AxisYName = Properties.Resources.Str_SpeedAvgU, SeriesByDay = new SumChartDataD(CalcAveragesForDay), SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek), SeriesByMonth = new SumChartDataD(CalcAveragesForMonth), SeriesByYear = new SumChartDataD(CalcAveragesForYear), SetupChart = new SetupChartsFunc(SetupTotalAvgHighCharts), IDList = GetYearIDs(), HiColumn = new GetHiLoColumn(sth.GetSessionGPS1hrColumn), LoColumn = new GetHiLoColumn(sth.GetSessionGPS1hrColumn) };
        }
        private ChartDetailsData TotalGPS1hrHi()
        {
            // GPS high counterpart of the 1hr average: the same column getter, with High replacing
            // Average and Str_SpeedHiU replacing Str_SpeedAvgU.
            return new ChartDetailsData { Name = Properties.Resources.Str_Chart_TotalGPS1hrHi, ChartName = ChartNameEnum.TotalGPS1hrHi, ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High, ChartType = ChartTypeType.Column, AxisYName = Properties.Resources.Str_SpeedHiU, SeriesByDay = new SumChartDataD(CalcAveragesForDay), SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek), SeriesByMonth = new SumChartDataD(CalcAveragesForMonth), SeriesByYear = new SumChartDataD(CalcAveragesForYear), SetupChart = new SetupChartsFunc(SetupTotalAvgHighCharts), IDList = GetYearIDs(), HiColumn = new GetHiLoColumn(sth.GetSessionGPS1hrColumn), LoColumn = new GetHiLoColumn(sth.GetSessionGPS1hrColumn) };
        }
        private ChartDetailsData TotalGPS250Avg()
        {
            // GPS average over GetSessionGPS250Column. Everything except the name, enum and that
            // getter matches the other GPS averages.
            return new ChartDetailsData { Name = Properties.Resources.Str_Chart_TotalGPS250Avg, ChartName = ChartNameEnum.TotalGPS250Avg, ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS, ChartType = ChartTypeType.Column, AxisYName = Properties.Resources.Str_SpeedAvgU, SeriesByDay = new SumChartDataD(CalcAveragesForDay), SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek), SeriesByMonth = new SumChartDataD(CalcAveragesForMonth), SeriesByYear = new SumChartDataD(CalcAveragesForYear), SetupChart = new SetupChartsFunc(SetupTotalAvgHighCharts), IDList = GetYearIDs(), HiColumn = new GetHiLoColumn(sth.GetSessionGPS250Column), LoColumn = new GetHiLoColumn(sth.GetSessionGPS250Column) };
        }
        private ChartDetailsData TotalGPS250Hi()
        {
            // GPS high over GetSessionGPS250Column, paired with the 250 average above.
            return new ChartDetailsData { Name = Properties.Resources.Str_Chart_TotalGPS250Hi, ChartName = ChartNameEnum.TotalGPS250Hi, ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High, ChartType = ChartTypeType.Column, AxisYName = Properties.Resources.Str_SpeedHiU, SeriesByDay = new SumChartDataD(CalcAveragesForDay), SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek), SeriesByMonth = new SumChartDataD(CalcAveragesForMonth), SeriesByYear = new SumChartDataD(CalcAveragesForYear), SetupChart = new SetupChartsFunc(SetupTotalAvgHighCharts), IDList = GetYearIDs(), HiColumn = new GetHiLoColumn(sth.GetSessionGPS250Column), LoColumn = new GetHiLoColumn(sth.GetSessionGPS250Column) };
        }
        private ChartDetailsData TotalGPS2sAvg()
        {
            // GPS average over GetSessionGPS2sColumn, following the same average pattern.
            return new ChartDetailsData { Name = Properties.Resources.Str_Chart_TotalGPS2sAvg, ChartName = ChartNameEnum.TotalGPS2sAvg, ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS, ChartType = ChartTypeType.Column, AxisYName = Properties.Resources.Str_SpeedAvgU, SeriesByDay = new SumChartDataD(CalcAveragesForDay), SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek), SeriesByMonth = new SumChartDataD(CalcAveragesForMonth), SeriesByYear = new SumChartDataD(CalcAveragesForYear), SetupChart = new SetupChartsFunc(SetupTotalAvgHighCharts), IDList = GetYearIDs(), HiColumn = new GetHiLoColumn(sth.GetSessionGPS2sColumn), LoColumn = new GetHiLoColumn(sth.GetSessionGPS2sColumn) };
        }
        private ChartDetailsData TotalGPS2sHi()
        {
            // GPS high over GetSessionGPS2sColumn. As in the other GPS highs, the hi and lo
            // getters are the same delegate target.
            return new ChartDetailsData { Name = Properties.Resources.Str_Chart_TotalGPS2sHi, ChartName = ChartNameEnum.TotalGPS2sHi, ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High, ChartType = ChartTypeType.Column, AxisYName = Properties.Resources.Str_SpeedHiU, SeriesByDay = new SumChartDataD(CalcAveragesForDay), SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek), SeriesByMonth = new SumChartDataD(CalcAveragesForMonth), SeriesByYear = new SumChartDataD(CalcAveragesForYear), SetupChart = new SetupChartsFunc(SetupTotalAvgHighCharts), IDList = GetYearIDs(), HiColumn = new GetHiLoColumn(sth.GetSessionGPS2sColumn), LoColumn = new GetHiLoColumn(sth.GetSessionGPS2sColumn) };
        }
        private ChartDetailsData TotalGPS500Avg()
        {
            // GPS average over GetSessionGPS500Column.
            return new ChartDetailsData { Name = Properties.Resources.Str_Chart_TotalGPS500Avg, ChartName = ChartNameEnum.TotalGPS500Avg, ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS, ChartType = ChartTypeType.Column, AxisYName = Properties.Resources.Str_SpeedAvgU, SeriesByDay = new SumChartDataD(CalcAveragesForDay), SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek), SeriesByMonth = new SumChartDataD(CalcAveragesForMonth), SeriesByYear = new SumChartDataD(CalcAveragesForYear), SetupChart = new SetupChartsFunc(SetupTotalAvgHighCharts), IDList = GetYearIDs(), HiColumn = new GetHiLoColumn(sth.GetSessionGPS500Column), LoColumn = new GetHiLoColumn(sth.GetSessionGPS500Column) };
        }
        private ChartDetailsData TotalGPS500Hi()
        {
            // LoColumn is written before HiColumn here. Object initializer assignments run in the
            // order written, but both are bound to GetSessionGPS500Column, so the finished
            // descriptor holds the same values as in the other GPS highs.
            return new ChartDetailsData { Name = Properties.Resources.Str_Chart_TotalGPS500Hi, ChartName = ChartNameEnum.TotalGPS500Hi, ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High, ChartType = ChartTypeType.Column, AxisYName = Properties.Resources.Str_SpeedHiU, SeriesByDay = new SumChartDataD(CalcAveragesForDay), SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek), SeriesByMonth = new SumChartDataD(CalcAveragesForMonth), SeriesByYear = new SumChartDataD(CalcAveragesForYear), SetupChart = new SetupChartsFunc(SetupTotalAvgHighCharts), IDList = GetYearIDs(), LoColumn = new GetHiLoColumn(sth.GetSessionGPS500Column), HiColumn = new GetHiLoColumn(sth.GetSessionGPS500Column) };
        }
        private ChartDetailsData TotalGPS5x10Avg()
        {
            // GPS average over GetSessionGPS5x10Column, same pattern as the other GPS averages.
            return new ChartDetailsData { Name = Properties.Resources.Str_Chart_TotalGPS5x10Avg, ChartName = ChartNameEnum.TotalGPS5x10Avg, ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS, ChartType = ChartTypeType.Column, AxisYName = Properties.Resources.Str_SpeedAvgU, SeriesByDay = new SumChartDataD(CalcAveragesForDay), SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek), SeriesByMonth = new SumChartDataD(CalcAveragesForMonth), SeriesByYear = new SumChartDataD(CalcAveragesForYear), SetupChart = new SetupChartsFunc(SetupTotalAvgHighCharts), IDList = GetYearIDs(), HiColumn = new GetHiLoColumn(sth.GetSessionGPS5x10Column), LoColumn = new GetHiLoColumn(sth.GetSessionGPS5x10Column) };
        }
        private ChartDetailsData TotalGPS5x10Hi()
        {
            // GPS high over GetSessionGPS5x10Column, paired with the 5x10 average.
            return new ChartDetailsData { Name = Properties.Resources.Str_Chart_TotalGPS5x10Hi, ChartName = ChartNameEnum.TotalGPS5x10Hi, ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High, ChartType = ChartTypeType.Column, AxisYName = Properties.Resources.Str_SpeedHiU, SeriesByDay = new SumChartDataD(CalcAveragesForDay), SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek), SeriesByMonth = new SumChartDataD(CalcAveragesForMonth), SeriesByYear = new SumChartDataD(CalcAveragesForYear), SetupChart = new SetupChartsFunc(SetupTotalAvgHighCharts), IDList = GetYearIDs(), HiColumn = new GetHiLoColumn(sth.GetSessionGPS5x10Column), LoColumn = new GetHiLoColumn(sth.GetSessionGPS5x10Column) };
        }
        private ChartDetailsData TotalGPSNMAvg()
        {
            // GPS average over GetSessionGPSNMColumn.
            return new ChartDetailsData { Name = Properties.Resources.Str_Chart_TotalGPSNMAvg, ChartName = ChartNameEnum.TotalGPSNMAvg, ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS, ChartType = ChartTypeType.Column, AxisYName = Properties.Resources.Str_SpeedAvgU, SeriesByDay = new SumChartDataD(CalcAveragesForDay), SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek), SeriesByMonth = new SumChartDataD(CalcAveragesForMonth), SeriesByYear = new SumChartDataD(CalcAveragesForYear), SetupChart = new SetupChartsFunc(SetupTotalAvgHighCharts), IDList = GetYearIDs(), HiColumn = new GetHiLoColumn(sth.GetSessionGPSNMColumn), LoColumn = new GetHiLoColumn(sth.GetSessionGPSNMColumn) };
        }
        private ChartDetailsData TotalGPSNMHi()
        {
            // GPS high over GetSessionGPSNMColumn.
            return new ChartDetailsData { Name = Properties.Resources.Str_Chart_TotalGPSNMHi, ChartName = ChartNameEnum.TotalGPSNMHi, ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High, ChartType = ChartTypeType.Column, AxisYName = Properties.Resources.Str_SpeedHiU, SeriesByDay = new SumChartDataD(CalcAveragesForDay), SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek), SeriesByMonth = new SumChartDataD(CalcAveragesForMonth), SeriesByYear = new SumChartDataD(CalcAveragesForYear), SetupChart = new SetupChartsFunc(SetupTotalAvgHighCharts), IDList = GetYearIDs(), HiColumn = new GetHiLoColumn(sth.GetSessionGPSNMColumn), LoColumn = new GetHiLoColumn(sth.GetSessionGPSNMColumn) };
        }
        private ChartDetailsData TotalGPSAlphaAvg()
        {
            // GPS average over GetSessionGPSAlphaColumn.
            return new ChartDetailsData { Name = Properties.Resources.Str_Chart_TotalGPSAlphaAvg, ChartName = ChartNameEnum.TotalGPSAlphaAvg, ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS, ChartType = ChartTypeType.Column, AxisYName = Properties.Resources.Str_SpeedAvgU, SeriesByDay = new SumChartDataD(CalcAveragesForDay), SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek), SeriesByMonth = new SumChartDataD(CalcAveragesForMonth), SeriesByYear = new SumChartDataD(CalcAveragesForYear), SetupChart = new SetupChartsFunc(SetupTotalAvgHighCharts), IDList = GetYearIDs(), HiColumn = new GetHiLoColumn(sth.GetSessionGPSAlphaColumn), LoColumn = new GetHiLoColumn(sth.GetSessionGPSAlphaColumn) };
        }
        private ChartDetailsData TotalGPSAlphaHi()
        {
            // GPS high over GetSessionGPSAlphaColumn, the last of the GPS pairs. Adding another
            // GPS measure means adding a matching average and high method with its own column
            // getter and enum values.
            return new ChartDetailsData { Name = Properties.Resources.Str_Chart_TotalGPSAlphaHi, ChartName = ChartNameEnum.TotalGPSAlphaHi, ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High, ChartType = ChartTypeType.Column, AxisYName = Properties.Resources.Str_SpeedHiU, SeriesByDay = new SumChartDataD(CalcAveragesForDay), SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek), SeriesByMonth = new SumChartDataD(CalcAveragesForMonth), SeriesByYear = new SumChartDataD(CalcAveragesForYear), SetupChart = new SetupChartsFunc(SetupTotalAvgHighCharts), IDList = GetYearIDs(), HiColumn = new GetHiLoColumn(sth.GetSessionGPSAlphaColumn), LoColumn = new GetHiLoColumn(sth.GetSessionGPSAlphaColumn) };
        }
        private ChartDetailsData TotalSessions()
        {
            // Although it sits among the average and high methods, this is a single total. It uses
            // the CalcSessionsFor* delegates, SetupTotalSumCharts and year IDs, and carries no hi
            // or lo getters.
            return new ChartDetailsData { Name = Properties.Resources.Str_Chart_TotalSessions, ChartName = ChartNameEnum.TotalSessions, ChartMeasurement = ChartMeasurementType.Session | ChartMeasurementType.Total, ChartType = ChartTypeType.Column, AxisYName = Properties.Resources.Str_Sessions, SeriesByDay = new SumChartDataD(CalcSessionsForDay), SeriesByDayOfWeek = new SumChartDataD(CalcSessionsForDayOfWeek), SeriesByMonth = new SumChartDataD(CalcSessionsForMonth), SeriesByYear = new SumChartDataD(CalcSessionsForYear), SetupChart = new SetupChartsFunc(SetupTotalSumCharts), IDList = GetYearIDs() };
        }
        private ChartDetailsData TotalSwellAvg()
        {
            // The two swell descriptors are the only ones in this file whose HiColumn and LoColumn
            // getters differ: GetSessionSwellHeightHiColumn and GetSessionSwellHeightLoColumn. The
            // label replaces "@UN" in Str_SwellHeightAvgU with the abbreviation for
            // GetSTDefSessionSwellHeightUnit(1). ChartName is TotalSwellHeightAvg, not the
            // method's name, so any lookup by enum must use that value.
            return new ChartDetailsData { Name = Properties.Resources.Str_Chart_TotalSwellAvg, ChartName = ChartNameEnum.TotalSwellHeightAvg, ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.SwellHeight, ChartType = ChartTypeType.Column, AxisYName = Properties.Resources.Str_SwellHeightAvgU.Replace("@UN", sth.GetMeasureAbbrev(sth.GetSTDefSessionSwellHeightUnit(1))), SeriesByDay = new SumChartDataD(CalcAveragesForDay), SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek), SeriesByMonth = new SumChartDataD(CalcAveragesForMonth), SeriesByYear = new SumChartDataD(CalcAveragesForYear), SetupChart = new SetupChartsFunc(SetupTotalAvgHighCharts), IDList = GetYearIDs(), HiColumn = new GetHiLoColumn(sth.GetSessionSwellHeightHiColumn), LoColumn = new GetHiLoColumn(sth.GetSessionSwellHeightLoColumn) };
        }
        private ChartDetailsData TotalSwellHi()
        {
            // Swell high mirrors the swell average: the same separate hi and lo getters, the same
            // averages delegates and unit-substituted label source, with High in place of Average
            // and the enum TotalSwellHeightHi.
            return new ChartDetailsData { Name = Properties.Resources.Str_Chart_TotalSwellHi, ChartName = ChartNameEnum.TotalSwellHeightHi, ChartMeasurement = ChartMeasurementType.SwellHeight | ChartMeasurementType.High, ChartType = ChartTypeType.Column, AxisYName = Properties.Resources.Str_SwellHeightHiU.Replace("@UN", sth.GetMeasureAbbrev(sth.GetSTDefSessionSwellHeightUnit(1))), SeriesByDay = new SumChartDataD(CalcAveragesForDay), SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek), SeriesByMonth = new SumChartDataD(CalcAveragesForMonth), SeriesByYear = new SumChartDataD(CalcAveragesForYear), SetupChart = new SetupChartsFunc(SetupTotalAvgHighCharts), IDList = GetYearIDs(), HiColumn = new GetHiLoColumn(sth.GetSessionSwellHeightHiColumn), LoColumn = new GetHiLoColumn(sth.GetSessionSwellHeightLoColumn) };
        }
    }
}
