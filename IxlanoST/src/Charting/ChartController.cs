/*
 * Turns the chart chosen in a ChartControllerData into a ChartDetailsData that describes how to
 * build that chart. FillChartDetails switches on the selected chart enum, calls the matching
 * builder method, and stores the result in that same object's ChartDetails. Each builder shown
 * here fills in the display names, a measurement kind, a column chart type and a Y-axis label. It
 * also supplies four series functions for day, day of week, month and year, a setup function, and
 * the board ID column, ID list and name lookup. The builders call the sth helper while they run,
 * so sth must be assigned before FillChartDetails is called. The other fields hold state that the
 * members of this partial class share.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using Ixlano.ST.Properties;

namespace Ixlano.ST.Charting
{
    /// <summary>
    /// This is the heart of the charting class
    /// Once it is called with a specific chart it will call a setup function and chart creation function
    /// These will in turn call a tag setup and tag data function to setup and fill in the chart
    /// 
    /// It all depends on creating a valid data table, then using that for listboxes and charts data
    /// </summary>
    public partial class ChartController
    {
        /// <summary>
        /// Public string constants that the charting code refers to by name. Because they are
        /// const, their values are compiled into every assembly that uses them, so changing one
        /// means rebuilding those callers as well.
        /// </summary>
        public const string TOTALVAL = "AvgValue";
        public const string AVGVAL = "AvgValue";
        public const string AVGVALCOUNT = "AvgValueCount";
        public const string HIGHVAL = "HighValue";
        public const string RATING = "Rating";

        /// <summary>
        /// Integer index constants. Low, high and average take the distinct values 0, 1 and 2,
        /// while AXISSUMVAL also equals 0, so code that indexes by AXISSUMVAL and code that indexes
        /// by AXISLOWVAL reach the same position.
        /// </summary>
        private const int AXISLOWVAL = 0;
        private const int AXISHIGHVAL = 1;
        private const int AXISAVGVAL = 2;
        private const int AXISSUMVAL = 0;
        /// <summary>
        /// 59 is January's 31 days plus February's 28, so as a zero-based day-of-year index it
        /// lands on 29 February in a leap year. In a non-leap year the same index is 1 March.
        /// </summary>
        private const int FEB29INDEX = 59;

        // Commonly used functions across charts
        private ChartControllerData ccd;
        /// <summary>
        /// These fields are shared by the methods of the partial class rather than passed between
        /// them as arguments, so what a method sees depends on which method last assigned them. The
        /// ccd field is hidden inside FillChartDetails by a parameter of the same name.
        /// </summary>
        private ChartBuilderArg cba;
        /// <summary>
        /// Data table held as instance state, so it stays alive between calls and is seen by every
        /// method of the class that reads it.
        /// </summary>
        private DataTable cdt;
        /// <summary>
        /// Tag data kept alongside the chart data so the tag setup and tag data steps described in
        /// the class summary can share it.
        /// </summary>
        private ChartTagData chartTagData;

        // Scoping data
        private ChartScopeType scopeType;
        /// <summary>
        /// Scope settings, together with chartScopeID and chartScopeCombined below, are instance
        /// state. None of the builder methods shown here read them directly.
        /// </summary>
        private ChartScopeDate scopeDate;
        /// <summary>
        /// Numeric ID for the scope. It is a plain int, so 0 is its value until something assigns
        /// it.
        /// </summary>
        private int chartScopeID;
        /// <summary>
        /// A bool field, so it is false until something sets it.
        /// </summary>
        private bool chartScopeCombined;

        // Database
        private STHelper sth;

        /// <summary>
        /// This function links a chart with its chart details to be used by the chart controller
        /// </summary>
        private void FillChartDetails(ChartControllerData ccd)
        {
            // The parameter ccd hides the field of the same name, so every assignment in this
            // switch writes to the object the caller passed in, not necessarily the one stored in
            // the field. There is no default case. A SelectedChart value with no matching case
            // leaves ChartDetails exactly as it was, which can be null or details left from an
            // earlier chart, and raises no error.
            switch (ccd.SelectedChart)
            {
                // Each case calls a builder and stores its result. The shown builders construct a
                // new ChartDetailsData and run their helper queries every time, so selecting the
                // same chart again repeats that work.
                case ChartNameEnum.TotalDays: ccd.ChartDetails = TotalDays(); break;
                case ChartNameEnum.TotalDistance: ccd.ChartDetails = TotalDistance(); break;
                case ChartNameEnum.TotalDistanceAvg: ccd.ChartDetails = TotalDistanceAvg(); break;
                case ChartNameEnum.TotalDistanceHi: ccd.ChartDetails = TotalDistanceHi(); break;
                case ChartNameEnum.TotalDuration: ccd.ChartDetails = TotalDuration(); break;
                case ChartNameEnum.TotalDurationAvg: ccd.ChartDetails = TotalDurationAvg(); break;
                case ChartNameEnum.TotalDurationHi: ccd.ChartDetails = TotalDurationHi(); break;
                case ChartNameEnum.TotalSessions: ccd.ChartDetails = TotalSessions(); break;
                // Some enum names differ from their builder names: SwellHeight maps to a Swell
                // method and WindSpeed maps to a Wind method. A search by the enum name alone will
                // therefore not find these builders.
                case ChartNameEnum.TotalSwellHeightAvg: ccd.ChartDetails = TotalSwellAvg(); break;
                case ChartNameEnum.TotalWindSpeedAvg: ccd.ChartDetails = TotalWindAvg(); break;
                case ChartNameEnum.TotalSwellHeightHi: ccd.ChartDetails = TotalSwellHi(); break;
                case ChartNameEnum.TotalWindSpeedHi: ccd.ChartDetails = TotalWindHi(); break;
                // The wind-direction charts come in five variants: by days, duration, sessions,
                // average wind speed and highest wind speed. Each variant has its own builder.
                case ChartNameEnum.TotalWindDirByDays: ccd.ChartDetails = TotalWindDirByDays(); break;
                case ChartNameEnum.TotalWindDirByDuration: ccd.ChartDetails = TotalWindDirByDuration(); break;
                case ChartNameEnum.TotalWindDirBySessions: ccd.ChartDetails = TotalWindDirBySessions(); break;
                case ChartNameEnum.TotalWindDirByWindSpeedAvg: ccd.ChartDetails = TotalWindDirByWindSpeedAvg(); break;
                case ChartNameEnum.TotalWindDirByWindSpeedHi: ccd.ChartDetails = TotalWindDirByWindSpeedHi(); break;
                // GPS charts are split into a high group and an average group, each covering the
                // same eight measures. Adding a GPS measure means adding a case and a builder to
                // both groups.
                case ChartNameEnum.TotalGPS100Hi: ccd.ChartDetails = TotalGPS100Hi(); break;
                case ChartNameEnum.TotalGPS250Hi: ccd.ChartDetails = TotalGPS250Hi(); break;
                case ChartNameEnum.TotalGPS2sHi: ccd.ChartDetails = TotalGPS2sHi(); break;
                case ChartNameEnum.TotalGPS500Hi: ccd.ChartDetails = TotalGPS500Hi(); break;
                case ChartNameEnum.TotalGPS1hrHi: ccd.ChartDetails = TotalGPS1hrHi(); break;
                case ChartNameEnum.TotalGPS5x10Hi: ccd.ChartDetails = TotalGPS5x10Hi(); break;
                case ChartNameEnum.TotalGPSNMHi: ccd.ChartDetails = TotalGPSNMHi(); break;
                case ChartNameEnum.TotalGPSAlphaHi: ccd.ChartDetails = TotalGPSAlphaHi(); break;
                case ChartNameEnum.TotalGPS100Avg: ccd.ChartDetails = TotalGPS100Avg(); break;
                case ChartNameEnum.TotalGPS250Avg: ccd.ChartDetails = TotalGPS250Avg(); break;
                case ChartNameEnum.TotalGPS2sAvg: ccd.ChartDetails = TotalGPS2sAvg(); break;
                case ChartNameEnum.TotalGPS500Avg: ccd.ChartDetails = TotalGPS500Avg(); break;
                case ChartNameEnum.TotalGPS1hrAvg: ccd.ChartDetails = TotalGPS1hrAvg(); break;
                case ChartNameEnum.TotalGPS5x10Avg: ccd.ChartDetails = TotalGPS5x10Avg(); break;
                case ChartNameEnum.TotalGPSNMAvg: ccd.ChartDetails = TotalGPSNMAvg(); break;
                case ChartNameEnum.TotalGPSAlphaAvg: ccd.ChartDetails = TotalGPSAlphaAvg(); break;
                // Calendar, rating and category breakdowns of the totals are handled by their own
                // enum values and builders, not by a flag on the basic total charts.
                case ChartNameEnum.TotalSessionsByCategoryCalendar: ccd.ChartDetails = TotalSessionsByCategoryCalendar(); break;
                case ChartNameEnum.TotalDurationByCategoryCalendar: ccd.ChartDetails = TotalDurationByCategoryCalendar(); break;
                case ChartNameEnum.TotalDaysByRating: ccd.ChartDetails = TotalDaysByRating(); break;
                case ChartNameEnum.TotalDurationByRating: ccd.ChartDetails = TotalDurationByRating(); break;
                case ChartNameEnum.TotalSessionsByRating: ccd.ChartDetails = TotalSessionsByRating(); break;
                case ChartNameEnum.TotalDaysByCategory: ccd.ChartDetails = TotalDaysByCategory(); break;
                case ChartNameEnum.TotalDistanceByCategory: ccd.ChartDetails = TotalDistanceByCategory(); break;
                case ChartNameEnum.TotalDurationByCategory: ccd.ChartDetails = TotalDurationByCategory(); break;
                case ChartNameEnum.TotalSessionsByCategory: ccd.ChartDetails = TotalSessionsByCategory(); break;

                // Board charts start here. This group has no FinFoil-style gaps: it includes
                // calendar variants for duration and sessions, and the full GPS high and average
                // sets.
                case ChartNameEnum.BoardByDays: ccd.ChartDetails = BoardByDays(); break;
                case ChartNameEnum.BoardByDistance: ccd.ChartDetails = BoardByDistance(); break;
                case ChartNameEnum.BoardByDistanceAvg: ccd.ChartDetails = BoardByDistanceAvg(); break;
                case ChartNameEnum.BoardByDistanceHi: ccd.ChartDetails = BoardByDistanceHi(); break;
                case ChartNameEnum.BoardByDuration: ccd.ChartDetails = BoardByDuration(); break;
                // The calendar variants are separate enum values placed among the plain board
                // charts. Each has its own builder rather than a switch on the plain builder.
                case ChartNameEnum.BoardByDurationCalendar: ccd.ChartDetails = BoardByDurationCalendar(); break;
                case ChartNameEnum.BoardByDurationAvg: ccd.ChartDetails = BoardByDurationAvg(); break;
                case ChartNameEnum.BoardByDurationHi: ccd.ChartDetails = BoardByDurationHi(); break;
                case ChartNameEnum.BoardBySessions: ccd.ChartDetails = BoardBySessions(); break;
                case ChartNameEnum.BoardBySessionsCalendar: ccd.ChartDetails = BoardBySessionsCalendar(); break;
                // Board GPS averages come before the GPS highs here, the reverse of the order used
                // in the total group. Within a switch, case order has no effect on which case
                // runs.
                case ChartNameEnum.BoardByGPS2sAvg: ccd.ChartDetails = BoardByGPS2sAvg(); break;
                case ChartNameEnum.BoardByGPS100Avg: ccd.ChartDetails = BoardByGPS100Avg(); break;
                case ChartNameEnum.BoardByGPS250Avg: ccd.ChartDetails = BoardByGPS250Avg(); break;
                case ChartNameEnum.BoardByGPS500Avg: ccd.ChartDetails = BoardByGPS500Avg(); break;
                case ChartNameEnum.BoardByGPS1hrAvg: ccd.ChartDetails = BoardByGPS1hrAvg(); break;
                case ChartNameEnum.BoardByGPS5x10Avg: ccd.ChartDetails = BoardByGPS5x10Avg(); break;
                case ChartNameEnum.BoardByGPSNMAvg: ccd.ChartDetails = BoardByGPSNMAvg(); break;
                case ChartNameEnum.BoardByGPSAlphaAvg: ccd.ChartDetails = BoardByGPSAlphaAvg(); break;
                case ChartNameEnum.BoardByGPS2sHi: ccd.ChartDetails = BoardByGPS2sHi(); break;
                case ChartNameEnum.BoardByGPS100Hi: ccd.ChartDetails = BoardByGPS100Hi(); break;
                case ChartNameEnum.BoardByGPS250Hi: ccd.ChartDetails = BoardByGPS250Hi(); break;
                case ChartNameEnum.BoardByGPS500Hi: ccd.ChartDetails = BoardByGPS500Hi(); break;
                case ChartNameEnum.BoardByGPS1hrHi: ccd.ChartDetails = BoardByGPS1hrHi(); break;
                case ChartNameEnum.BoardByGPS5x10Hi: ccd.ChartDetails = BoardByGPS5x10Hi(); break;
                case ChartNameEnum.BoardByGPSNMHi: ccd.ChartDetails = BoardByGPSNMHi(); break;
                case ChartNameEnum.BoardByGPSAlphaHi: ccd.ChartDetails = BoardByGPSAlphaHi(); break;

                // The fin and foil group has no calendar variants, so selecting a calendar view
                // for this item kind cannot reach a case here.
                case ChartNameEnum.FinFoilByDays: ccd.ChartDetails = FinFoilByDays(); break;
                case ChartNameEnum.FinFoilByDistance: ccd.ChartDetails = FinFoilByDistance(); break;
                case ChartNameEnum.FinFoilByDuration: ccd.ChartDetails = FinFoilByDuration(); break;
                case ChartNameEnum.FinFoilByDistanceAvg: ccd.ChartDetails = FinFoilByDistanceAvg(); break;
                case ChartNameEnum.FinFoilByDistanceHi: ccd.ChartDetails = FinFoilByDistanceHi(); break;
                case ChartNameEnum.FinFoilByDurationAvg: ccd.ChartDetails = FinFoilByDurationAvg(); break;
                case ChartNameEnum.FinFoilByDurationHi: ccd.ChartDetails = FinFoilByDurationHi(); break;
                case ChartNameEnum.FinFoilBySessions: ccd.ChartDetails = FinFoilBySessions(); break;
                case ChartNameEnum.FinFoilByGPS2sAvg: ccd.ChartDetails = FinFoilByGPS2sAvg(); break;
                case ChartNameEnum.FinFoilByGPS100Avg: ccd.ChartDetails = FinFoilByGPS100Avg(); break;
                case ChartNameEnum.FinFoilByGPS250Avg: ccd.ChartDetails = FinFoilByGPS250Avg(); break;
                case ChartNameEnum.FinFoilByGPS500Avg: ccd.ChartDetails = FinFoilByGPS500Avg(); break;
                case ChartNameEnum.FinFoilByGPS1hrAvg: ccd.ChartDetails = FinFoilByGPS1hrAvg(); break;
                case ChartNameEnum.FinFoilByGPS5x10Avg: ccd.ChartDetails = FinFoilByGPS5x10Avg(); break;
                case ChartNameEnum.FinFoilByGPSNMAvg: ccd.ChartDetails = FinFoilByGPSNMAvg(); break;
                case ChartNameEnum.FinFoilByGPSAlphaAvg: ccd.ChartDetails = FinFoilByGPSAlphaAvg(); break;
                case ChartNameEnum.FinFoilByGPS2sHi: ccd.ChartDetails = FinFoilByGPS2sHi(); break;
                case ChartNameEnum.FinFoilByGPS100Hi: ccd.ChartDetails = FinFoilByGPS100Hi(); break;
                case ChartNameEnum.FinFoilByGPS250Hi: ccd.ChartDetails = FinFoilByGPS250Hi(); break;
                case ChartNameEnum.FinFoilByGPS500Hi: ccd.ChartDetails = FinFoilByGPS500Hi(); break;
                case ChartNameEnum.FinFoilByGPS1hrHi: ccd.ChartDetails = FinFoilByGPS1hrHi(); break;
                case ChartNameEnum.FinFoilByGPS5x10Hi: ccd.ChartDetails = FinFoilByGPS5x10Hi(); break;
                case ChartNameEnum.FinFoilByGPSNMHi: ccd.ChartDetails = FinFoilByGPSNMHi(); break;
                case ChartNameEnum.FinFoilByGPSAlphaHi: ccd.ChartDetails = FinFoilByGPSAlphaHi(); break;

                // The kite, sail and wing group includes calendar variants for duration and
                // sessions, just as the board group does.
                case ChartNameEnum.KiteSailWingByDays: ccd.ChartDetails = KiteSailWingByDays(); break;
                case ChartNameEnum.KiteSailWingByDistance: ccd.ChartDetails = KiteSailWingByDistance(); break;
                case ChartNameEnum.KiteSailWingByDuration: ccd.ChartDetails = KiteSailWingByDuration(); break;
                case ChartNameEnum.KiteSailWingByDurationCalendar: ccd.ChartDetails = KiteSailWingByDurationCalendar(); break;
                case ChartNameEnum.KiteSailWingByDistanceAvg: ccd.ChartDetails = KiteSailWingByDistanceAvg(); break;
                case ChartNameEnum.KiteSailWingByDistanceHi: ccd.ChartDetails = KiteSailWingByDistanceHi(); break;
                case ChartNameEnum.KiteSailWingByDurationAvg: ccd.ChartDetails = KiteSailWingByDurationAvg(); break;
                case ChartNameEnum.KiteSailWingByDurationHi: ccd.ChartDetails = KiteSailWingByDurationHi(); break;
                case ChartNameEnum.KiteSailWingBySessions: ccd.ChartDetails = KiteSailWingBySessions(); break;
                case ChartNameEnum.KiteSailWingBySessionsCalendar: ccd.ChartDetails = KiteSailWingBySessionsCalendar(); break;
                case ChartNameEnum.KiteSailWingByGPS2sAvg: ccd.ChartDetails = KiteSailWingByGPS2sAvg(); break;
                case ChartNameEnum.KiteSailWingByGPS100Avg: ccd.ChartDetails = KiteSailWingByGPS100Avg(); break;
                case ChartNameEnum.KiteSailWingByGPS250Avg: ccd.ChartDetails = KiteSailWingByGPS250Avg(); break;
                case ChartNameEnum.KiteSailWingByGPS500Avg: ccd.ChartDetails = KiteSailWingByGPS500Avg(); break;
                case ChartNameEnum.KiteSailWingByGPS1hrAvg: ccd.ChartDetails = KiteSailWingByGPS1hrAvg(); break;
                case ChartNameEnum.KiteSailWingByGPS5x10Avg: ccd.ChartDetails = KiteSailWingByGPS5x10Avg(); break;
                case ChartNameEnum.KiteSailWingByGPSNMAvg: ccd.ChartDetails = KiteSailWingByGPSNMAvg(); break;
                case ChartNameEnum.KiteSailWingByGPSAlphaAvg: ccd.ChartDetails = KiteSailWingByGPSAlphaAvg(); break;
                case ChartNameEnum.KiteSailWingByGPS2sHi: ccd.ChartDetails = KiteSailWingByGPS2sHi(); break;
                case ChartNameEnum.KiteSailWingByGPS100Hi: ccd.ChartDetails = KiteSailWingByGPS100Hi(); break;
                case ChartNameEnum.KiteSailWingByGPS250Hi: ccd.ChartDetails = KiteSailWingByGPS250Hi(); break;
                case ChartNameEnum.KiteSailWingByGPS500Hi: ccd.ChartDetails = KiteSailWingByGPS500Hi(); break;
                case ChartNameEnum.KiteSailWingByGPS1hrHi: ccd.ChartDetails = KiteSailWingByGPS1hrHi(); break;
                case ChartNameEnum.KiteSailWingByGPS5x10Hi: ccd.ChartDetails = KiteSailWingByGPS5x10Hi(); break;
                case ChartNameEnum.KiteSailWingByGPSNMHi: ccd.ChartDetails = KiteSailWingByGPSNMHi(); break;
                case ChartNameEnum.KiteSailWingByGPSAlphaHi: ccd.ChartDetails = KiteSailWingByGPSAlphaHi(); break;

                // The location group adds swell and wind measures, wind-direction variants, and
                // category and rating breakdowns. These are absent from the item groups for
                // boards, fins and foils, and kites, sails and wings.
                case ChartNameEnum.LocationByDays: ccd.ChartDetails = LocationByDays(); break;
                case ChartNameEnum.LocationByDistance: ccd.ChartDetails = LocationByDistance(); break;
                case ChartNameEnum.LocationByDuration: ccd.ChartDetails = LocationByDuration(); break;
                case ChartNameEnum.LocationByDistanceAvg: ccd.ChartDetails = LocationByDistanceAvg(); break;
                case ChartNameEnum.LocationByDistanceHi: ccd.ChartDetails = LocationByDistanceHi(); break;
                case ChartNameEnum.LocationByDurationAvg: ccd.ChartDetails = LocationByDurationAvg(); break;
                case ChartNameEnum.LocationByDurationHi: ccd.ChartDetails = LocationByDurationHi(); break;
                case ChartNameEnum.LocationBySessions: ccd.ChartDetails = LocationBySessions(); break;
                case ChartNameEnum.LocationBySessionsCalendar: ccd.ChartDetails = LocationBySessionsCalendar(); break;
                case ChartNameEnum.LocationByDurationCalendar: ccd.ChartDetails = LocationByDurationCalendar(); break;
                // These cases map SwellHeight to Swell and WindSpeed to Wind, following the same
                // naming mismatch as the total group.
                case ChartNameEnum.LocationBySwellHeightAvg: ccd.ChartDetails = LocationBySwellAvg(); break;
                case ChartNameEnum.LocationBySwellHeightHi: ccd.ChartDetails = LocationBySwellHi(); break;
                case ChartNameEnum.LocationByWindSpeedAvg: ccd.ChartDetails = LocationByWindAvg(); break;
                case ChartNameEnum.LocationByWindSpeedHi: ccd.ChartDetails = LocationByWindHi(); break;
                case ChartNameEnum.LocationWindDirByDays: ccd.ChartDetails = LocationWindDirByDays(); break;
                case ChartNameEnum.LocationWindDirByDuration: ccd.ChartDetails = LocationWindDirByDuration(); break;
                case ChartNameEnum.LocationWindDirBySessions: ccd.ChartDetails = LocationWindDirBySessions(); break;
                case ChartNameEnum.LocationWindDirByWindSpeedAvg: ccd.ChartDetails = LocationWindDirByWindSpeedAvg(); break;
                case ChartNameEnum.LocationWindDirByWindSpeedHi: ccd.ChartDetails = LocationWindDirByWindSpeedHi(); break;
                case ChartNameEnum.LocationByGPS2sHi: ccd.ChartDetails = LocationByGPS2sHi(); break;
                case ChartNameEnum.LocationByGPS100Hi: ccd.ChartDetails = LocationByGPS100Hi(); break;
                case ChartNameEnum.LocationByGPS250Hi: ccd.ChartDetails = LocationByGPS250Hi(); break;
                case ChartNameEnum.LocationByGPS500Hi: ccd.ChartDetails = LocationByGPS500Hi(); break;
                case ChartNameEnum.LocationByGPS1hrHi: ccd.ChartDetails = LocationByGPS1hrHi(); break;
                case ChartNameEnum.LocationByGPS5x10Hi: ccd.ChartDetails = LocationByGPS5x10Hi(); break;
                case ChartNameEnum.LocationByGPSNMHi: ccd.ChartDetails = LocationByGPSNMHi(); break;
                case ChartNameEnum.LocationByGPSAlphaHi: ccd.ChartDetails = LocationByGPSAlphaHi(); break;
                case ChartNameEnum.LocationByGPS2sAvg: ccd.ChartDetails = LocationByGPS2sAvg(); break;
                case ChartNameEnum.LocationByGPS100Avg: ccd.ChartDetails = LocationByGPS100Avg(); break;
                case ChartNameEnum.LocationByGPS250Avg: ccd.ChartDetails = LocationByGPS250Avg(); break;
                case ChartNameEnum.LocationByGPS500Avg: ccd.ChartDetails = LocationByGPS500Avg(); break;
                case ChartNameEnum.LocationByGPS1hrAvg: ccd.ChartDetails = LocationByGPS1hrAvg(); break;
                case ChartNameEnum.LocationByGPS5x10Avg: ccd.ChartDetails = LocationByGPS5x10Avg(); break;
                case ChartNameEnum.LocationByGPSNMAvg: ccd.ChartDetails = LocationByGPSNMAvg(); break;
                case ChartNameEnum.LocationByGPSAlphaAvg: ccd.ChartDetails = LocationByGPSAlphaAvg(); break;
                // Location category and rating cases are listed in pairs, by days, duration and
                // sessions, and each pair maps to two separate builders.
                case ChartNameEnum.LocationDaysByCategory: ccd.ChartDetails = LocationDaysByCategory(); break;
                case ChartNameEnum.LocationDaysByRating: ccd.ChartDetails = LocationDaysByRating(); break;
                case ChartNameEnum.LocationDurationByCategory: ccd.ChartDetails = LocationDurationByCategory(); break;
                case ChartNameEnum.LocationDurationByRating: ccd.ChartDetails = LocationDurationByRating(); break;
                case ChartNameEnum.LocationSessionsByCategory: ccd.ChartDetails = LocationSessionsByCategory(); break;
                case ChartNameEnum.LocationSessionsByRating: ccd.ChartDetails = LocationSessionsByRating(); break;

                // The rider group follows the board group's layout: counts and sums, calendar
                // variants, distance and duration averages and highs, then GPS averages and highs.
                case ChartNameEnum.RiderByDays: ccd.ChartDetails = RiderByDays(); break;
                case ChartNameEnum.RiderByDistance: ccd.ChartDetails = RiderByDistance(); break;
                case ChartNameEnum.RiderByDuration: ccd.ChartDetails = RiderByDuration(); break;
                case ChartNameEnum.RiderByDurationCalendar: ccd.ChartDetails = RiderByDurationCalendar(); break;
                case ChartNameEnum.RiderByDistanceAvg: ccd.ChartDetails = RiderByDistanceAvg(); break;
                case ChartNameEnum.RiderByDistanceHi: ccd.ChartDetails = RiderByDistanceHi(); break;
                case ChartNameEnum.RiderByDurationAvg: ccd.ChartDetails = RiderByDurationAvg(); break;
                case ChartNameEnum.RiderByDurationHi: ccd.ChartDetails = RiderByDurationHi(); break;
                case ChartNameEnum.RiderBySessions: ccd.ChartDetails = RiderBySessions(); break;
                case ChartNameEnum.RiderBySessionsCalendar: ccd.ChartDetails = RiderBySessionsCalendar(); break;
                case ChartNameEnum.RiderByGPS2sAvg: ccd.ChartDetails = RiderByGPS2sAvg(); break;
                case ChartNameEnum.RiderByGPS100Avg: ccd.ChartDetails = RiderByGPS100Avg(); break;
                case ChartNameEnum.RiderByGPS250Avg: ccd.ChartDetails = RiderByGPS250Avg(); break;
                case ChartNameEnum.RiderByGPS500Avg: ccd.ChartDetails = RiderByGPS500Avg(); break;
                case ChartNameEnum.RiderByGPS1hrAvg: ccd.ChartDetails = RiderByGPS1hrAvg(); break;
                case ChartNameEnum.RiderByGPS5x10Avg: ccd.ChartDetails = RiderByGPS5x10Avg(); break;
                case ChartNameEnum.RiderByGPSNMAvg: ccd.ChartDetails = RiderByGPSNMAvg(); break;
                case ChartNameEnum.RiderByGPSAlphaAvg: ccd.ChartDetails = RiderByGPSAlphaAvg(); break;
                case ChartNameEnum.RiderByGPS2sHi: ccd.ChartDetails = RiderByGPS2sHi(); break;
                case ChartNameEnum.RiderByGPS100Hi: ccd.ChartDetails = RiderByGPS100Hi(); break;
                case ChartNameEnum.RiderByGPS250Hi: ccd.ChartDetails = RiderByGPS250Hi(); break;
                case ChartNameEnum.RiderByGPS500Hi: ccd.ChartDetails = RiderByGPS500Hi(); break;
                case ChartNameEnum.RiderByGPS1hrHi: ccd.ChartDetails = RiderByGPS1hrHi(); break;
                case ChartNameEnum.RiderByGPS5x10Hi: ccd.ChartDetails = RiderByGPS5x10Hi(); break;
                case ChartNameEnum.RiderByGPSNMHi: ccd.ChartDetails = RiderByGPSNMHi(); break;
                // This is the last case. Any enum value added after it has no mapping until a case
                // is added here too.
                case ChartNameEnum.RiderByGPSAlphaHi: ccd.ChartDetails = RiderByGPSAlphaHi(); break;
            }
        }

        /// <summary>
        /// Builds the details for a board chart that counts days. Each of the four series slots
        /// gets its own CalcDaysFor function for its period, and SetupSumCharts prepares the chart
        /// as a sum chart. The boards to plot come from GetUniqueIDs on the board ID column, and
        /// each board's label comes from sth.GetBoardName.
        /// </summary>
        private ChartDetailsData BoardByDays()
        {
            // The initializer calls sth.GetBoardIDColumn twice: once for IDColumn and once as the
            // argument to GetUniqueIDs. The delegate built from sth.GetBoardName is bound to the
            // sth instance current at this moment, so replacing sth later does not change the
            // lookup this object uses.
            return new ChartDetailsData()
            {
                Name = Resources.Str_Chart_BoardByDays,
                ChartName = ChartNameEnum.BoardByDays,
                ChartMeasurement = ChartMeasurementType.Day,
                ChartType = ChartTypeType.Column,
                AxisYName = Resources.Str_Days,
                SeriesByDay = new SumChartDataD(CalcDaysForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcDaysForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcDaysForMonth),
                SeriesByYear = new SumChartDataD(CalcDaysForYear),
                SetupChart = new SetupChartsFunc(SetupSumCharts),
                IDColumn = sth.GetBoardIDColumn(),
                IDList = GetUniqueIDs(sth.GetBoardIDColumn()),
                NameFromID = new GetNameFromID(sth.GetBoardName)
            };
        }

        /// <summary>
        /// Same layout as BoardByDays, except that it uses the distance measurement, the
        /// CalcDistanceFor series functions and a Y-axis label that includes the unit.
        /// </summary>
        private ChartDetailsData BoardByDistance()
        {
            // AxisYName replaces every "@UN" in the resource template with the abbreviation of the
            // default session distance unit, which sth looks up with the argument 1. For example,
            // a template "Distance (@UN)" with the abbreviation "km" becomes "Distance (km)". A
            // template without the token is left unchanged, and a null abbreviation makes Replace
            // remove the token.
            return new ChartDetailsData()
            {
                Name = Resources.Str_Chart_BoardByDistance,
                ChartName = ChartNameEnum.BoardByDistance,
                ChartMeasurement = ChartMeasurementType.Distance,
                ChartType = ChartTypeType.Column,
                AxisYName = Resources.Str_DistanceU.Replace("@UN", sth.GetMeasureAbbrev(sth.GetSTDefSessionDistanceUnit(1))),
                SeriesByDay = new SumChartDataD(CalcDistanceForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcDistanceForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcDistanceForMonth),
                SeriesByYear = new SumChartDataD(CalcDistanceForYear),
                SetupChart = new SetupChartsFunc(SetupSumCharts),
                IDColumn = sth.GetBoardIDColumn(),
                IDList = GetUniqueIDs(sth.GetBoardIDColumn()),
                NameFromID = new GetNameFromID(sth.GetBoardName)
            };
        }

        /// <summary>
        /// Same layout as BoardByDays, except that it uses the CalcDurationFor series functions and
        /// the hours-and-minutes axis label. Its axis label needs no unit lookup, so the only sth
        /// calls here are for board IDs and names.
        /// </summary>
        private ChartDetailsData BoardByDuration()
        {
            // Duration uses a fixed resource label rather than the "@UN" substitution, so changing
            // the session distance unit does not affect this chart's axis text.
            return new ChartDetailsData()
            {
                Name = Resources.Str_Chart_BoardByDuration,
                ChartName = ChartNameEnum.BoardByDuration,
                ChartMeasurement = ChartMeasurementType.Duration,
                ChartType = ChartTypeType.Column,
                AxisYName = Resources.Str_DurationHM,
                SeriesByDay = new SumChartDataD(CalcDurationForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcDurationForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcDurationForMonth),
                SeriesByYear = new SumChartDataD(CalcDurationForYear),
                SetupChart = new SetupChartsFunc(SetupSumCharts),
                IDColumn = sth.GetBoardIDColumn(),
                IDList = GetUniqueIDs(sth.GetBoardIDColumn()),
                NameFromID = new GetNameFromID(sth.GetBoardName)
            };
        }

        /// <summary>
        /// Same layout as BoardByDays, except that it uses the session measurement and the
        /// CalcSessionsFor series functions. It is still a sum chart set up by SetupSumCharts.
        /// </summary>
        private ChartDetailsData BoardBySessions()
        {
            // Only the names, measurement, axis label and series functions differ from the other
            // sum builders. IDColumn, IDList and NameFromID are built the same way in every board
            // builder shown here.
            return new ChartDetailsData()
            {
                Name = Resources.Str_Chart_BoardBySessions,
                ChartName = ChartNameEnum.BoardBySessions,
                ChartMeasurement = ChartMeasurementType.Session,
                ChartType = ChartTypeType.Column,
                AxisYName = Resources.Str_Sessions,
                SeriesByDay = new SumChartDataD(CalcSessionsForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcSessionsForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcSessionsForMonth),
                SeriesByYear = new SumChartDataD(CalcSessionsForYear),
                SetupChart = new SetupChartsFunc(SetupSumCharts),
                IDColumn = sth.GetBoardIDColumn(),
                IDList = GetUniqueIDs(sth.GetBoardIDColumn()),
                NameFromID = new GetNameFromID(sth.GetBoardName)
            };
        }

        /// <summary>
        /// Builds the details for a chart of average board distance. ChartMeasurement combines the
        /// Distance and Average flags with a bitwise OR. Unlike the sum builders, this one uses the
        /// CalcAveragesFor series functions and SetupAvgHighCharts, and it also sets HiColumn and
        /// LoColumn.
        /// </summary>
        private ChartDetailsData BoardByDistanceAvg()
        {
            // HiColumn and LoColumn are both bound to sth.GetSessionDistanceColumn, so the high
            // and low lookups read the same column. The unit label is built with the same "@UN"
            // substitution used in BoardByDistance.
            return new ChartDetailsData()
            {
                Name = Resources.Str_Chart_BoardByDistanceAvg,
                ChartName = ChartNameEnum.BoardByDistanceAvg,
                ChartMeasurement = ChartMeasurementType.Distance | ChartMeasurementType.Average,
                ChartType = ChartTypeType.Column,
                AxisYName = Resources.Str_DistanceU.Replace("@UN", sth.GetMeasureAbbrev(sth.GetSTDefSessionDistanceUnit(1))),
                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetBoardIDColumn(),
                IDList = GetUniqueIDs(sth.GetBoardIDColumn()),
                NameFromID = new GetNameFromID(sth.GetBoardName),
                HiColumn = new GetHiLoColumn(sth.GetSessionDistanceColumn),
                LoColumn = new GetHiLoColumn(sth.GetSessionDistanceColumn)
            };
        }

        /// <summary>
        /// Builds the details for a chart of the highest board distance. Apart from the names, it
        /// differs from BoardByDistanceAvg only in using the High flag instead of Average.
        /// </summary>
        private ChartDetailsData BoardByDistanceHi()
        {
            // The series functions, setup function and high and low columns are the same as in
            // BoardByDistanceAvg. Within this object, only ChartMeasurement and the names
            // distinguish a high chart from an average one, so the code reading these details must
            // check them to tell the two apart.
            return new ChartDetailsData()
            {
                Name = Resources.Str_Chart_BoardByDistanceHi,
                ChartName = ChartNameEnum.BoardByDistanceHi,
                ChartMeasurement = ChartMeasurementType.Distance | ChartMeasurementType.High,
                ChartType = ChartTypeType.Column,
                AxisYName = Resources.Str_DistanceU.Replace("@UN", sth.GetMeasureAbbrev(sth.GetSTDefSessionDistanceUnit(1))),
                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetBoardIDColumn(),
                IDList = GetUniqueIDs(sth.GetBoardIDColumn()),
                NameFromID = new GetNameFromID(sth.GetBoardName),
                HiColumn = new GetHiLoColumn(sth.GetSessionDistanceColumn),
                LoColumn = new GetHiLoColumn(sth.GetSessionDistanceColumn)
            };
        }

    }
}
