/*
 * Fills a Windows Forms ListBox with one ChartItem per selectable chart, pairing each
 * ChartNameEnum value with its caption from the Resources string table. It then tells the box
 * which ChartItem members to show as text and to use as the value. The caller passes in its own
 * ListBox, and the single method appends 185 entries in six blocks: Board, FinFoil, KiteSailWing,
 * Location, Rider and Total. The order of the Add calls is the order the user sees, unless the box
 * itself sorts. The class has no fields, so no state is kept between calls and any instance gives
 * the same result.
 */
using System.Windows.Forms;
using Ixlano.ST.Charting;
using Ixlano.ST.Properties;

namespace Ixlano.ST
{
    /// <summary>
    /// Holds no fields and only one fill method, so a fresh instance for each fill works as well as
    /// a shared one. The chart catalogue lives entirely in the Add calls below, so a new chart
    /// appears in the picker only once a line for it is added here.
    /// </summary>
    public class ChartSelector
    {
        /// <summary>
        /// Appends to whatever the box already holds, because nothing is cleared first. A second
        /// call on the same box lists every chart twice, and any design-time items stay ahead of
        /// these. The box arrives by ref, but lbx itself is never reassigned, so the caller's
        /// variable still points at the same control afterwards. A null box throws on the first
        /// Items access, before anything is added.
        /// </summary>
        public void FillChartSelectorLB(ref ListBox lbx)
        {
            // Each entry pairs the enum value that identifies the chart with a caption read from
            // Resources at this moment. Generated resource properties look text up for the current
            // UI culture, so the captions follow the culture active when this runs, not one set
            // later. The Board block has 26 entries and starts with ten non-GPS charts: days,
            // distance, duration, the Avg and Hi forms of distance and duration, sessions, and two
            // Calendar views.
            lbx.Items.Add(new ChartItem(ChartNameEnum.BoardByDays, Resources.Str_Chart_BoardByDays));
            lbx.Items.Add(new ChartItem(ChartNameEnum.BoardByDistance, Resources.Str_Chart_BoardByDistance));
            lbx.Items.Add(new ChartItem(ChartNameEnum.BoardByDuration, Resources.Str_Chart_BoardByDuration));
            lbx.Items.Add(new ChartItem(ChartNameEnum.BoardByDistanceAvg, Resources.Str_Chart_BoardByDistanceAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.BoardByDistanceHi, Resources.Str_Chart_BoardByDistanceHi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.BoardByDurationAvg, Resources.Str_Chart_BoardByDurationAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.BoardByDurationHi, Resources.Str_Chart_BoardByDurationHi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.BoardBySessions, Resources.Str_Chart_BoardBySessions));
            // The two Calendar variants appear in the Board, KiteSailWing, Location and Rider
            // blocks. The Total block has its category forms, TotalSessionsByCategoryCalendar and
            // TotalDurationByCategoryCalendar, and the FinFoil block has none.
            lbx.Items.Add(new ChartItem(ChartNameEnum.BoardBySessionsCalendar, Resources.Str_Chart_BoardBySessionsCalendar));
            lbx.Items.Add(new ChartItem(ChartNameEnum.BoardByDurationCalendar, Resources.Str_Chart_BoardByDurationCalendar));
            // Every block shares one GPS pattern: eight keys in the order 2s, 100, 1hr, 250, 500,
            // 5x10, NM, Alpha, first all as Avg and then the same eight as Hi. A new GPS key keeps
            // the list regular only if it is inserted at the same place in both halves of all six
            // blocks.
            lbx.Items.Add(new ChartItem(ChartNameEnum.BoardByGPS2sAvg, Resources.Str_Chart_BoardByGPS2sAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.BoardByGPS100Avg, Resources.Str_Chart_BoardByGPS100Avg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.BoardByGPS1hrAvg, Resources.Str_Chart_BoardByGPS1hrAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.BoardByGPS250Avg, Resources.Str_Chart_BoardByGPS250Avg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.BoardByGPS500Avg, Resources.Str_Chart_BoardByGPS500Avg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.BoardByGPS5x10Avg, Resources.Str_Chart_BoardByGPS5x10Avg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.BoardByGPSNMAvg, Resources.Str_Chart_BoardByGPSNMAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.BoardByGPSAlphaAvg, Resources.Str_Chart_BoardByGPSAlphaAvg));
            // Hi half of the Board GPS set, mirroring the Avg half above entry for entry.
            lbx.Items.Add(new ChartItem(ChartNameEnum.BoardByGPS2sHi, Resources.Str_Chart_BoardByGPS2sHi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.BoardByGPS100Hi, Resources.Str_Chart_BoardByGPS100Hi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.BoardByGPS1hrHi, Resources.Str_Chart_BoardByGPS1hrHi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.BoardByGPS250Hi, Resources.Str_Chart_BoardByGPS250Hi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.BoardByGPS500Hi, Resources.Str_Chart_BoardByGPS500Hi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.BoardByGPS5x10Hi, Resources.Str_Chart_BoardByGPS5x10Hi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.BoardByGPSNMHi, Resources.Str_Chart_BoardByGPSNMHi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.BoardByGPSAlphaHi, Resources.Str_Chart_BoardByGPSAlphaHi));

            // The FinFoil block has 24 entries: the Board layout minus the two Calendar charts.
            // Its GPS run therefore starts right after FinFoilBySessions.
            lbx.Items.Add(new ChartItem(ChartNameEnum.FinFoilByDays, Resources.Str_Chart_FinFoilByDays));
            lbx.Items.Add(new ChartItem(ChartNameEnum.FinFoilByDistance, Resources.Str_Chart_FinFoilByDistance));
            lbx.Items.Add(new ChartItem(ChartNameEnum.FinFoilByDuration, Resources.Str_Chart_FinFoilByDuration));
            lbx.Items.Add(new ChartItem(ChartNameEnum.FinFoilByDistanceAvg, Resources.Str_Chart_FinFoilByDistanceAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.FinFoilByDistanceHi, Resources.Str_Chart_FinFoilByDistanceHi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.FinFoilByDurationAvg, Resources.Str_Chart_FinFoilByDurationAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.FinFoilByDurationHi, Resources.Str_Chart_FinFoilByDurationHi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.FinFoilBySessions, Resources.Str_Chart_FinFoilBySessions));
            lbx.Items.Add(new ChartItem(ChartNameEnum.FinFoilByGPS2sAvg, Resources.Str_Chart_FinFoilByGPS2sAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.FinFoilByGPS100Avg, Resources.Str_Chart_FinFoilByGPS100Avg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.FinFoilByGPS1hrAvg, Resources.Str_Chart_FinFoilByGPS1hrAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.FinFoilByGPS250Avg, Resources.Str_Chart_FinFoilByGPS250Avg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.FinFoilByGPS500Avg, Resources.Str_Chart_FinFoilByGPS500Avg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.FinFoilByGPS5x10Avg, Resources.Str_Chart_FinFoilByGPS5x10Avg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.FinFoilByGPSNMAvg, Resources.Str_Chart_FinFoilByGPSNMAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.FinFoilByGPSAlphaAvg, Resources.Str_Chart_FinFoilByGPSAlphaAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.FinFoilByGPS2sHi, Resources.Str_Chart_FinFoilByGPS2sHi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.FinFoilByGPS100Hi, Resources.Str_Chart_FinFoilByGPS100Hi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.FinFoilByGPS1hrHi, Resources.Str_Chart_FinFoilByGPS1hrHi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.FinFoilByGPS250Hi, Resources.Str_Chart_FinFoilByGPS250Hi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.FinFoilByGPS500Hi, Resources.Str_Chart_FinFoilByGPS500Hi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.FinFoilByGPS5x10Hi, Resources.Str_Chart_FinFoilByGPS5x10Hi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.FinFoilByGPSNMHi, Resources.Str_Chart_FinFoilByGPSNMHi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.FinFoilByGPSAlphaHi, Resources.Str_Chart_FinFoilByGPSAlphaHi));

            // The KiteSailWing block has 26 entries in exactly the Board layout, Calendar charts
            // included.
            lbx.Items.Add(new ChartItem(ChartNameEnum.KiteSailWingByDays, Resources.Str_Chart_KiteSailWingByDays));
            lbx.Items.Add(new ChartItem(ChartNameEnum.KiteSailWingByDistance, Resources.Str_Chart_KiteSailWingByDistance));
            lbx.Items.Add(new ChartItem(ChartNameEnum.KiteSailWingByDuration, Resources.Str_Chart_KiteSailWingByDuration));
            lbx.Items.Add(new ChartItem(ChartNameEnum.KiteSailWingByDistanceAvg, Resources.Str_Chart_KiteSailWingByDistanceAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.KiteSailWingByDistanceHi, Resources.Str_Chart_KiteSailWingByDistanceHi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.KiteSailWingByDurationAvg, Resources.Str_Chart_KiteSailWingByDurationAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.KiteSailWingByDurationHi, Resources.Str_Chart_KiteSailWingByDurationHi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.KiteSailWingBySessions, Resources.Str_Chart_KiteSailWingBySessions));
            lbx.Items.Add(new ChartItem(ChartNameEnum.KiteSailWingBySessionsCalendar, Resources.Str_Chart_KiteSailWingBySessionsCalendar));
            lbx.Items.Add(new ChartItem(ChartNameEnum.KiteSailWingByDurationCalendar, Resources.Str_Chart_KiteSailWingByDurationCalendar));
            lbx.Items.Add(new ChartItem(ChartNameEnum.KiteSailWingByGPS2sAvg, Resources.Str_Chart_KiteSailWingByGPS2sAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.KiteSailWingByGPS100Avg, Resources.Str_Chart_KiteSailWingByGPS100Avg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.KiteSailWingByGPS1hrAvg, Resources.Str_Chart_KiteSailWingByGPS1hrAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.KiteSailWingByGPS250Avg, Resources.Str_Chart_KiteSailWingByGPS250Avg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.KiteSailWingByGPS500Avg, Resources.Str_Chart_KiteSailWingByGPS500Avg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.KiteSailWingByGPS5x10Avg, Resources.Str_Chart_KiteSailWingByGPS5x10Avg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.KiteSailWingByGPSNMAvg, Resources.Str_Chart_KiteSailWingByGPSNMAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.KiteSailWingByGPSAlphaAvg, Resources.Str_Chart_KiteSailWingByGPSAlphaAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.KiteSailWingByGPS2sHi, Resources.Str_Chart_KiteSailWingByGPS2sHi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.KiteSailWingByGPS100Hi, Resources.Str_Chart_KiteSailWingByGPS100Hi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.KiteSailWingByGPS1hrHi, Resources.Str_Chart_KiteSailWingByGPS1hrHi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.KiteSailWingByGPS250Hi, Resources.Str_Chart_KiteSailWingByGPS250Hi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.KiteSailWingByGPS500Hi, Resources.Str_Chart_KiteSailWingByGPS500Hi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.KiteSailWingByGPS5x10Hi, Resources.Str_Chart_KiteSailWingByGPS5x10Hi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.KiteSailWingByGPSNMHi, Resources.Str_Chart_KiteSailWingByGPSNMHi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.KiteSailWingByGPSAlphaHi, Resources.Str_Chart_KiteSailWingByGPSAlphaHi));

            // The Location block has 41 entries, more than any block except Total. It opens with
            // the same ten charts as Board, then adds four swell and wind charts, five
            // wind-direction charts and six category and rating charts before the usual sixteen
            // GPS entries.
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationByDays, Resources.Str_Chart_LocationByDays));
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationByDistance, Resources.Str_Chart_LocationByDistance));
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationByDuration, Resources.Str_Chart_LocationByDuration));
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationByDistanceAvg, Resources.Str_Chart_LocationByDistanceAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationByDistanceHi, Resources.Str_Chart_LocationByDistanceHi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationByDurationAvg, Resources.Str_Chart_LocationByDurationAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationByDurationHi, Resources.Str_Chart_LocationByDurationHi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationBySessions, Resources.Str_Chart_LocationBySessions));
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationBySessionsCalendar, Resources.Str_Chart_LocationBySessionsCalendar));
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationByDurationCalendar, Resources.Str_Chart_LocationByDurationCalendar));
            // Enum and resource names part ways here: the enum says SwellHeight and WindSpeed
            // while the resource keys say Swell and Wind. When adding a similar line, look up each
            // name on its own rather than deriving one from the other.
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationBySwellHeightAvg, Resources.Str_Chart_LocationBySwellAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationBySwellHeightHi, Resources.Str_Chart_LocationBySwellHi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationByWindSpeedAvg, Resources.Str_Chart_LocationByWindAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationByWindSpeedHi, Resources.Str_Chart_LocationByWindHi));
            // Five wind-direction charts in the order Days, Duration, Sessions, WindSpeedAvg,
            // WindSpeedHi. The Total block lists its own five with Duration before Days.
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationWindDirByDays, Resources.Str_Chart_LocationWindDirByDays));
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationWindDirByDuration, Resources.Str_Chart_LocationWindDirByDuration));
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationWindDirBySessions, Resources.Str_Chart_LocationWindDirBySessions));
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationWindDirByWindSpeedAvg, Resources.Str_Chart_LocationWindDirByWindSpeedAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationWindDirByWindSpeedHi, Resources.Str_Chart_LocationWindDirByWindSpeedHi));
            // Six category and rating charts, alternating Category then Rating for days, duration
            // and sessions.
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationDaysByCategory, Resources.Str_Chart_LocationDaysByCategory));
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationDaysByRating, Resources.Str_Chart_LocationDaysByRating));
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationDurationByCategory, Resources.Str_Chart_LocationDurationByCategory));
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationDurationByRating, Resources.Str_Chart_LocationDurationByRating));
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationSessionsByCategory, Resources.Str_Chart_LocationSessionsByCategory));
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationSessionsByRating, Resources.Str_Chart_LocationSessionsByRating));
            // GPS run for Location, with the same sixteen keys in the same order as every other
            // block.
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationByGPS2sAvg, Resources.Str_Chart_LocationByGPS2sAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationByGPS100Avg, Resources.Str_Chart_LocationByGPS100Avg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationByGPS1hrAvg, Resources.Str_Chart_LocationByGPS1hrAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationByGPS250Avg, Resources.Str_Chart_LocationByGPS250Avg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationByGPS500Avg, Resources.Str_Chart_LocationByGPS500Avg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationByGPS5x10Avg, Resources.Str_Chart_LocationByGPS5x10Avg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationByGPSNMAvg, Resources.Str_Chart_LocationByGPSNMAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationByGPSAlphaAvg, Resources.Str_Chart_LocationByGPSAlphaAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationByGPS2sHi, Resources.Str_Chart_LocationByGPS2sHi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationByGPS100Hi, Resources.Str_Chart_LocationByGPS100Hi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationByGPS1hrHi, Resources.Str_Chart_LocationByGPS1hrHi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationByGPS250Hi, Resources.Str_Chart_LocationByGPS250Hi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationByGPS500Hi, Resources.Str_Chart_LocationByGPS500Hi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationByGPS5x10Hi, Resources.Str_Chart_LocationByGPS5x10Hi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationByGPSNMHi, Resources.Str_Chart_LocationByGPSNMHi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.LocationByGPSAlphaHi, Resources.Str_Chart_LocationByGPSAlphaHi));

            // The Rider block has 26 entries in the Board layout, Calendar charts included. It is
            // the last of the per-owner blocks; everything after it belongs to the Total block.
            lbx.Items.Add(new ChartItem(ChartNameEnum.RiderByDays, Resources.Str_Chart_RiderByDays));
            lbx.Items.Add(new ChartItem(ChartNameEnum.RiderByDistance, Resources.Str_Chart_RiderByDistance));
            lbx.Items.Add(new ChartItem(ChartNameEnum.RiderByDuration, Resources.Str_Chart_RiderByDuration));
            lbx.Items.Add(new ChartItem(ChartNameEnum.RiderByDistanceAvg, Resources.Str_Chart_RiderByDistanceAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.RiderByDistanceHi, Resources.Str_Chart_RiderByDistanceHi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.RiderByDurationAvg, Resources.Str_Chart_RiderByDurationAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.RiderByDurationHi, Resources.Str_Chart_RiderByDurationHi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.RiderBySessions, Resources.Str_Chart_RiderBySessions));
            lbx.Items.Add(new ChartItem(ChartNameEnum.RiderBySessionsCalendar, Resources.Str_Chart_RiderBySessionsCalendar));
            lbx.Items.Add(new ChartItem(ChartNameEnum.RiderByDurationCalendar, Resources.Str_Chart_RiderByDurationCalendar));
            lbx.Items.Add(new ChartItem(ChartNameEnum.RiderByGPS2sAvg, Resources.Str_Chart_RiderByGPS2sAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.RiderByGPS100Avg, Resources.Str_Chart_RiderByGPS100Avg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.RiderByGPS1hrAvg, Resources.Str_Chart_RiderByGPS1hrAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.RiderByGPS250Avg, Resources.Str_Chart_RiderByGPS250Avg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.RiderByGPS500Avg, Resources.Str_Chart_RiderByGPS500Avg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.RiderByGPS5x10Avg, Resources.Str_Chart_RiderByGPS5x10Avg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.RiderByGPSNMAvg, Resources.Str_Chart_RiderByGPSNMAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.RiderByGPSAlphaAvg, Resources.Str_Chart_RiderByGPSAlphaAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.RiderByGPS2sHi, Resources.Str_Chart_RiderByGPS2sHi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.RiderByGPS100Hi, Resources.Str_Chart_RiderByGPS100Hi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.RiderByGPS1hrHi, Resources.Str_Chart_RiderByGPS1hrHi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.RiderByGPS250Hi, Resources.Str_Chart_RiderByGPS250Hi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.RiderByGPS500Hi, Resources.Str_Chart_RiderByGPS500Hi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.RiderByGPS5x10Hi, Resources.Str_Chart_RiderByGPS5x10Hi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.RiderByGPSNMHi, Resources.Str_Chart_RiderByGPSNMHi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.RiderByGPSAlphaHi, Resources.Str_Chart_RiderByGPSAlphaHi));

            // The Total block has 42 entries, the most of any block. Its enum names start with
            // Total instead of an owner prefix. It opens with nine category and rating breakdowns,
            // including the two category Calendar charts, before the plain totals.
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalDaysByCategory, Resources.Str_Chart_TotalDaysByCategory));
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalDistanceByCategory, Resources.Str_Chart_TotalDistanceByCategory));
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalDurationByCategory, Resources.Str_Chart_TotalDurationByCategory));
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalSessionsByCategory, Resources.Str_Chart_TotalSessionsByCategory));
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalSessionsByCategoryCalendar, Resources.Str_Chart_TotalSessionsByCategoryCalendar));
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalDurationByCategoryCalendar, Resources.Str_Chart_TotalDurationByCategoryCalendar));
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalDaysByRating, Resources.Str_Chart_TotalDaysByRating));
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalDurationByRating, Resources.Str_Chart_TotalDurationByRating));
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalSessionsByRating, Resources.Str_Chart_TotalSessionsByRating));
            // Eight plain totals in the same order as the first eight Board charts: days,
            // distance, duration, distance Avg and Hi, duration Avg and Hi, then sessions.
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalDays, Resources.Str_Chart_TotalDays));
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalDistance, Resources.Str_Chart_TotalDistance));
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalDuration, Resources.Str_Chart_TotalDuration));
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalDistanceAvg, Resources.Str_Chart_TotalDistanceAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalDistanceHi, Resources.Str_Chart_TotalDistanceHi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalDurationAvg, Resources.Str_Chart_TotalDurationAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalDurationHi, Resources.Str_Chart_TotalDurationHi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalSessions, Resources.Str_Chart_TotalSessions));
            // Same naming split as in the Location block: the enum uses SwellHeight and WindSpeed,
            // while the resource keys use Swell and Wind.
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalSwellHeightAvg, Resources.Str_Chart_TotalSwellAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalSwellHeightHi, Resources.Str_Chart_TotalSwellHi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalWindSpeedAvg, Resources.Str_Chart_TotalWindAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalWindSpeedHi, Resources.Str_Chart_TotalWindHi));
            // These wind-direction charts put Duration before Days, unlike the Location set. The
            // resource keys drop the By (TotalWindDirDuration, for example), and the last key ends
            // in High where its enum ends in Hi.
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalWindDirByDuration, Resources.Str_Chart_TotalWindDirDuration));
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalWindDirByDays, Resources.Str_Chart_TotalWindDirDays));
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalWindDirBySessions, Resources.Str_Chart_TotalWindDirSessions));
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalWindDirByWindSpeedAvg, Resources.Str_Chart_TotalWindDirWindSpeedAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalWindDirByWindSpeedHi, Resources.Str_Chart_TotalWindDirWindSpeedHigh));
            // Total GPS names carry no By (TotalGPS2sAvg, for example). The sixteen keys still
            // follow the shared order, Avg half first, then Hi.
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalGPS2sAvg, Resources.Str_Chart_TotalGPS2sAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalGPS100Avg, Resources.Str_Chart_TotalGPS100Avg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalGPS1hrAvg, Resources.Str_Chart_TotalGPS1hrAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalGPS250Avg, Resources.Str_Chart_TotalGPS250Avg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalGPS500Avg, Resources.Str_Chart_TotalGPS500Avg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalGPS5x10Avg, Resources.Str_Chart_TotalGPS5x10Avg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalGPSNMAvg, Resources.Str_Chart_TotalGPSNMAvg));
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalGPSAlphaAvg, Resources.Str_Chart_TotalGPSAlphaAvg));
            // Hi half of the Total GPS set and the last group added, so these are the final
            // entries in the list.
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalGPS2sHi, Resources.Str_Chart_TotalGPS2sHi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalGPS100Hi, Resources.Str_Chart_TotalGPS100Hi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalGPS1hrHi, Resources.Str_Chart_TotalGPS1hrHi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalGPS250Hi, Resources.Str_Chart_TotalGPS250Hi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalGPS500Hi, Resources.Str_Chart_TotalGPS500Hi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalGPS5x10Hi, Resources.Str_Chart_TotalGPS5x10Hi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalGPSNMHi, Resources.Str_Chart_TotalGPSNMHi));
            lbx.Items.Add(new ChartItem(ChartNameEnum.TotalGPSAlphaHi, Resources.Str_Chart_TotalGPSAlphaHi));

            // Set once all items are in. This tells the box which ChartItem member supplies the
            // text shown for each entry, and the name comes from ChartItem rather than a literal
            // string here. Without a DisplayMember, the box would fall back to each item's
            // ToString for its text.
            lbx.DisplayMember = ChartItem.DisplayMember;
            // Names the ChartItem member that counts as each entry's value. Whatever this is set
            // to, SelectedItem still returns the ChartItem object that was added above.
            lbx.ValueMember = ChartItem.ValueMember;
        }
    }
}
