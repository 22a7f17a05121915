/*
 * Static helpers for filtering and naming charts. GetFilteredDates turns selected tick values into
 * a list of date strings in six formats, with no duplicates. Each Is...Filtered check formats a
 * date the same way and looks it up, and an empty list means no filter. Other helpers build series
 * names joined by the SEP resource string, list a range of years, pick the first ID after sorting
 * by name, and read the first and last session dates from a DataTable. ChartCustomLegendItem is a
 * plain holder for a legend entry's colours, name, tag and tooltip.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace Ixlano.ST.Charting
{
    public class ChartCustomLegendItem
    {
        public System.Drawing.Color BorderColor { get; set; }
        public System.Drawing.Color MarkerColor { get; set; }
        public System.Drawing.Color MarkerSelectedColor { get; set; }
        public string Name { get; set; }
        public object Tag { get; set; }
        public string ToolTip { get; set; }
    }

    static public class ChartControllerHelper
    {
        /// <summary>
        /// Each tick count becomes a DateTime, and six strings are added for it unless already
        /// present, so the list never holds duplicates. A null list gives an empty result. For
        /// example, 5 March 2024 under an en-GB culture adds "2024", "Tue", "Mar", "Mar 2024", "05
        /// Mar" and "05/03/2024". All formats follow the current culture, so the Is...Filtered
        /// checks match only under the same culture.
        /// </summary>
        static public List<string> GetFilteredDates(List<long> selectedDates)
        {
            List<string> FilteredDatesOut = new List<string>();
            if (selectedDates != null)
            {
                DateTime dt;
                foreach (long ticks in selectedDates)
                {
                    dt = new DateTime(ticks);
                    if (!FilteredDatesOut.Contains(dt.Year.ToString()))
                        FilteredDatesOut.Add(dt.Year.ToString()); //yyyy
                    if (!FilteredDatesOut.Contains(dt.ToString("ddd")))
                        FilteredDatesOut.Add(dt.ToString("ddd")); //ddd 
                    if (!FilteredDatesOut.Contains(dt.ToString("MMM")))
                        FilteredDatesOut.Add(dt.ToString("MMM")); //MMM
                    if (!FilteredDatesOut.Contains(dt.ToString("MMM yyyy")))
                        FilteredDatesOut.Add(dt.ToString("MMM yyyy")); //MMM yyyy 
                    if (!FilteredDatesOut.Contains(dt.ToString("dd MMM")))
                        FilteredDatesOut.Add(dt.ToString("dd MMM")); //dd MMM
                    if (!FilteredDatesOut.Contains(dt.ToShortDateString()))
                        FilteredDatesOut.Add(dt.ToShortDateString()); //dd/MM/yyyy
                }
            }
            return FilteredDatesOut;
        }

        // Year
        static public bool IsYearFiltered(DateTime date, List<string> FilteredDates) //yyyy
        {
            // An empty list passes every date; otherwise the date's year, formatted as "yyyy",
            // must be in the list.
            return (FilteredDates.Count == 0 || FilteredDates.Contains(date.ToString("yyyy")));
        }

        // Month
        static public bool IsMonthFiltered(DateTime date, List<string> FilteredDates) //MMM
        {
            // Matches the abbreviated month name alone, so March of any year passes when "Mar" is
            // listed.
            return (FilteredDates.Count == 0 || FilteredDates.Contains(date.ToString("MMM")));
        }

        static public bool IsMonthOfYearFiltered(DateTime date, List<string> FilteredDates) //MMM yyyy
        {
            return (FilteredDates.Count == 0 || FilteredDates.Contains(date.ToString("MMM yyyy")));
        }

        // Day Of Week
        static public bool IsDayOfWeekFiltered(int dayOfWeek, List<string> FilteredDates) //ddd
        {
            DateTimeFormatInfo d = DateTimeFormatInfo.CurrentInfo;
            // dayOfWeek is cast straight to DayOfWeek, where 0 is Sunday, and compared with the
            // current culture's abbreviated day name, the same text that format "ddd" gives in
            // GetFilteredDates.
            return (FilteredDates.Count == 0 || FilteredDates.Contains(d.GetAbbreviatedDayName((DayOfWeek)dayOfWeek)));
        }

        // Day Of Month
        static public bool IsDayOfMonthFiltered(DateTime date, List<string> FilteredDates) //dd MMM
        {
            // Day and month without a year, e.g. "05 Mar", so that date passes in every year.
            return (FilteredDates.Count == 0 || FilteredDates.Contains(date.ToString("dd MMM")));
        }

        static public bool IsDayOfYearFiltered(DateTime date, List<string> FilteredDates) //dd/mm/yyyy
        {
            // Uses the current culture's short date pattern, the same text GetFilteredDates adds,
            // so the exact layout depends on culture settings.
            return (FilteredDates.Count == 0 || FilteredDates.Contains(date.ToShortDateString()));
        }

        /// <summary>
        /// Pairs each ID with the name from ChartDetails.NameFromID and sorts with ChartIDItem's
        /// own comparison. It returns the ID now at the front. An empty IDList makes First throw
        /// InvalidOperationException.
        /// </summary>
        static public int GetFirstIDFromIDList(ChartDetailsData ChartDetails)
        {
            List<ChartIDItem> dItems = new List<ChartIDItem>();
            foreach (int ID in ChartDetails.IDList)
                dItems.Add(new ChartIDItem(ChartDetails.NameFromID(ID), ID));
            dItems.Sort();
            return dItems.First().IDValue;
        }

        static public string GetHoursFromMins(int Mins)
        {
            // Integer division splits minutes into hours and zero-padded minutes, e.g. 135 gives
            // "2:15" and 60 gives "1:00"; hours are not capped at 24.
            return string.Format("{0}:{1:00}", (Mins / 60), (Mins % 60));
        }

        static public int GetMaxPointCount(List<Series> sc)
        {
            // Starts at 0, so an empty list gives 0.
            int MaxPointCount = 0;
            foreach (Series s in sc)
                MaxPointCount = s.Points.Count > MaxPointCount ? s.Points.Count : MaxPointCount;
            return MaxPointCount;
        }

        // DayOfYear, Month, Year
        static public string GetSeriesDayOfYearName(string ChartName, int DayOfYear, int Month, int Year)
        {
            // Joins ChartName, SEP, "D:" with a two-digit day, SEP, "M:" with a two-digit month,
            // SEP, and "Y:" with the year. For example, chart C, 5, 3, 2024 gives C, SEP, D:05,
            // SEP, M:03, SEP, Y:2024 run together.
            return string.Format("{0}{1}D:{2:00}{3}M:{4:00}{5}Y:{6}", ChartName, Properties.Resources.SEP, DayOfYear, Ixlano.ST.Properties.Resources.SEP, Month, Ixlano.ST.Properties.Resources.SEP, Year);
        }

        // Day, Year
        static public string GetSeriesDayOfWeekName(string ChartName, int DayOfWeek, int Year)
        {
            // Same pattern with "W:" and a two-digit day-of-week number, then the year, and no
            // month.
            return string.Format("{0}{1}W:{2:00}{3}Y:{4}", ChartName, Ixlano.ST.Properties.Resources.SEP, DayOfWeek, Ixlano.ST.Properties.Resources.SEP, Year);
        }

        // Month, Year
        static public string GetSeriesMonthName(string ChartName, int Month, int Year)
        {
            // Same pattern with a two-digit "M:" month and the year.
            return string.Format("{0}{1}M:{2:00}{3}Y:{4}", ChartName, Ixlano.ST.Properties.Resources.SEP, Month, Ixlano.ST.Properties.Resources.SEP, Year);
        }

        // Year
        static public string GetSeriesYearName(string ChartName, int Year)
        {
            // Shortest form: chart name, SEP, then "Y:" and the year.
            return string.Format("{0}{1}Y:{2}", ChartName, Ixlano.ST.Properties.Resources.SEP, Year);
        }

        static public List<int> GetYearIDs(int FirstYear, int LastYear)
        {
            int first = FirstYear;
            List<int> IDs = new List<int>();

            // Inclusive at both ends, so 2020 to 2022 gives 2020, 2021, 2022; a LastYear below
            // FirstYear gives an empty list.
            while (first <= LastYear)
            {
                IDs.Add(first);
                first++;
            }

            return IDs;
        }

        static public DateTime GetLastDate(System.Data.DataTable ChartDataTable)
        {
            // Reads the column named by STHelper.GetSessionDateColumn from the last row and parses
            // its text with the current culture. An empty table makes the row index -1, which
            // throws. The result is the latest date only if the rows are sorted by date.
            return DateTime.Parse(ChartDataTable.Rows[ChartDataTable.Rows.Count - 1][new STHelper().GetSessionDateColumn()].ToString());
        }

        static public DateTime GetFirstDate(System.Data.DataTable ChartDataTable)
        {
            // Row-0 counterpart of GetLastDate, with the same parsing and ordering rules.
            return DateTime.Parse(ChartDataTable.Rows[0][new STHelper().GetSessionDateColumn()].ToString());
        }
    }
}
