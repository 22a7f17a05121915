/*
 * Builds the chart series for item charts that sum or average values over a date range, one Series
 * per ID in ccd.ChartDetails.IDList. Each fill walks from ccd.FirstDate to ccd.LastDate, moves the
 * shared scopeDate fields before asking ChartDetails for data, skips dates the
 * ChartControllerHelper filters reject, and adds entries into slots. Combined fills fold the same
 * month, weekday or calendar day of every year into one slot, while separated fills give each
 * year, month or date its own point. The average fills share NewAvgSlots, AddAvg, InitAvgPoint and
 * InitAvgSeriesTag, which turn slots into points and build the series tag and HIGHVAL from a
 * running AvgObj total.
 */
using Ixlano.ST.Properties;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms.DataVisualization.Charting;

namespace Ixlano.ST.Charting
{
    public partial class ChartController
    {
        #region Sum, combined period

        /// <summary> Combined, ItemsChart, By&nbsp;DayOfWeek</summary>
        private List<Series> FillSeriesByDayOfWeekSumCombined()
        {
            List<Series> rtn = new List<Series>();
            foreach (int id in ccd.ChartDetails.IDList)
            {
                Series s;
                decimal grandTotal = decimal.Zero;
                decimal highVal = decimal.Zero;
                string seriesLegend = ccd.ChartDetails.NameFromID(id);
                s = InitSeries(seriesLegend);

                // Slot 0 is Sunday, as in the arrays SeriesByDayOfWeek returns.
                decimal[] sums = new decimal[7];
                // new DateTimeFormatInfo() is culture-independent, so DayNames gives the invariant
                // day names with Sunday at index 0, the same order as the slots.
                DateTimeFormatInfo dtf = new DateTimeFormatInfo();
                // Steps one year at a time from FirstDate and tests only the year, so a FirstDate
                // of 10 June 2019 and a LastDate of 2 February 2021 visit 2019, 2020 and 2021.
                for (DateTime cur = ccd.FirstDate; cur.Year <= ccd.LastDate.Year; cur = cur.AddYears(1))
                {
                    scopeDate.Year = cur.Year;
                    if (ChartControllerHelper.IsYearFiltered(cur, ccd.FilteredDates))
                    {
                        // Every year adds into the same seven weekday slots.
                        decimal[] yearSums = (decimal[])ccd.ChartDetails.SeriesByDayOfWeek(id);
                        for (int dayOfWeek = 0; dayOfWeek < 7; dayOfWeek++)
                            sums[dayOfWeek] += yearSums[dayOfWeek];
                    }
                }

                // Weekdays the filter rejects get no point and add nothing to grandTotal or
                // highVal, even though their sums were gathered above.
                for (int dayOfWeek = 0; dayOfWeek < 7; dayOfWeek++)
                {
                    if (ChartControllerHelper.IsDayOfWeekFiltered(dayOfWeek, ccd.FilteredDates))
                    {
                        DataPoint dp = new DataPoint();
                        dp.SetValueXY(dtf.DayNames[dayOfWeek], sums[dayOfWeek]);
                        dp.LegendText = seriesLegend;
                        dp.ToolTip = seriesLegend;
                        dp.Tag = InitTag(sums[dayOfWeek], decimal.Zero);
                        grandTotal += sums[dayOfWeek];
                        highVal = STHelper.HighValue(highVal, sums[dayOfWeek]);
                        s.Points.Add(dp);
                    }
                }

                // The series tag carries the total of the points shown, and HIGHVAL the value left
                // after every shown point has passed through STHelper.HighValue.
                s.Tag = InitTag(grandTotal, decimal.Zero);
                s[HIGHVAL] = highVal.ToString();
                rtn.Add(s);
            }
            return rtn;
        }
        /// <summary> Combined, ItemsChart, By&nbsp;Day</summary>
        private List<Series> FillSeriesByDaySumCombined()
        {
            List<Series> rtn = new List<Series>();
            foreach (int id in ccd.ChartDetails.IDList)
            {
                Series s;
                decimal grandTotal = decimal.Zero;
                decimal highVal = decimal.Zero;
                string seriesLegend = ccd.ChartDetails.NameFromID(id);
                s = InitSeries(seriesLegend);

                // One slot for each day of a leap year, so 29 February has its own slot and the
                // same day of every year adds into one slot.
                decimal[] sums = new decimal[366];
                DateTime cur = ccd.FirstDate;
                // Walks day by day comparing dates only, so a time of day on FirstDate or LastDate
                // does not drop the last day.
                while (cur.Date <= ccd.LastDate.Date)
                {
                    // SeriesByDay reads the day to sum from scopeDate.
                    scopeDate.Year = cur.Year;
                    scopeDate.Month = cur.Month;
                    scopeDate.Day = cur.Day;
                    if (ChartControllerHelper.IsYearFiltered(cur, ccd.FilteredDates)
                        && ChartControllerHelper.IsDayOfMonthFiltered(cur, ccd.FilteredDates))
                    {
                        // Example: 1 March is day 61 of 2012, so 1 March of any year goes to slot
                        // 60; 29 February goes to slot 59, which only leap years fill.
                        sums[new DateTime(2012, cur.Month, cur.Day).DayOfYear - 1] += (decimal)ccd.ChartDetails.SeriesByDay(id);
                    }
                    cur = cur.AddDays(1);
                }

                // year 2012 is a leap year
                for (DateTime day = new DateTime(2012, 1, 1); day.Year == 2012; day = day.AddDays(1))
                {
                    // The 2012 loop lists all 366 days in calendar order, so a 29 February point
                    // is still added when the filter passes it, with value 0 if no leap year fell
                    // in range.
                    if (ChartControllerHelper.IsDayOfMonthFiltered(day, ccd.FilteredDates))
                    {
                        decimal value = sums[day.DayOfYear - 1];
                        DataPoint dp = new DataPoint();
                        // "d MMM" gives the day and short month name without a year, such as "1
                        // Mar", in the current culture.
                        dp.SetValueXY(day.ToString("d MMM"), value);
                        dp.LegendText = seriesLegend;
                        dp.ToolTip = seriesLegend;
                        dp.Tag = InitTag(value, decimal.Zero);
                        grandTotal += value;
                        highVal = STHelper.HighValue(highVal, value);
                        s.Points.Add(dp);
                    }
                }

                s.Tag = InitTag(grandTotal, decimal.Zero);
                s[HIGHVAL] = highVal.ToString();
                rtn.Add(s);
            }
            return rtn;
        }
        #endregion Sum, combined period

        #region Average, combined period

        /// <summary> Combined, ItemsChart, By Year</summary>
        private List<Series> FillSeriesByYearAvgCombined()
        {
            List<Series> rtn = new List<Series>();
            foreach (int id in ccd.ChartDetails.IDList)
            {
                string seriesLegend = ccd.ChartDetails.NameFromID(id);
                Series s = InitSeries(seriesLegend);
                // seriesTotal is filled by each InitAvgPoint call and read by InitAvgSeriesTag for
                // the series tag.
                AvgObj seriesTotal = new AvgObj();

                // One AvgObj gathers the entries of every filtered year, so the series gets a
                // single point labelled Str_Total.
                AvgObj item = new AvgObj();
                for (DateTime cur = ccd.FirstDate; cur.Year <= ccd.LastDate.Year; cur = cur.AddYears(1))
                {
                    scopeDate.Year = cur.Year;
                    if (ChartControllerHelper.IsYearFiltered(cur, ccd.FilteredDates))
                    {
                        // Only the AvgObj values are used; the date keys play no part in this
                        // fill.
                        foreach (KeyValuePair<DateTime, AvgObj> val in (Dictionary<DateTime, AvgObj>)ccd.ChartDetails.SeriesByYear(id))
                            AddAvg(item, val.Value);
                    }
                }
                s.Points.Add(InitAvgPoint(Resources.Str_Total, seriesLegend, item, seriesTotal));

                InitAvgSeriesTag(s, seriesTotal);
                rtn.Add(s);
            }
            return rtn;
        }
        /// <summary> Combined, ItemsChart, By Month</summary>
        private List<Series> FillSeriesByMonthAvgCombined()
        {
            List<Series> rtn = new List<Series>();
            foreach (int id in ccd.ChartDetails.IDList)
            {
                string seriesLegend = ccd.ChartDetails.NameFromID(id);
                Series s = InitSeries(seriesLegend);
                AvgObj seriesTotal = new AvgObj();

                // Twelve slots with January at index 0; NewAvgSlots gives each its own AvgObj for
                // AddAvg to write into.
                AvgObj[] months = NewAvgSlots(12);
                DateTime cur = ccd.FirstDate;
                while (cur.Date <= ccd.LastDate.Date)
                {
                    // SeriesByMonth returns the entries of the month scopeDate points to, and the
                    // month-step loop below reads scopeDate.Month too.
                    scopeDate.Year = cur.Year;
                    scopeDate.Month = cur.Month;
                    if (ChartControllerHelper.IsYearFiltered(cur, ccd.FilteredDates)
                        && ChartControllerHelper.IsMonthFiltered(cur, ccd.FilteredDates))
                    {
                        // The same month of every year adds into one slot.
                        foreach (KeyValuePair<DateTime, AvgObj> val in (Dictionary<DateTime, AvgObj>)ccd.ChartDetails.SeriesByMonth(id))
                            AddAvg(months[cur.Month - 1], val.Value);
                    }
                    // Moves cur to the first day of the next month from whatever day it started
                    // on: from a FirstDate of 15 March it stops at 1 April, then 1 May and so on.
                    // A LastDate of 10 June still lets June in, as 1 June is on or before it.
                    while (scopeDate.Month == cur.Month)
                        cur = cur.AddDays(1);
                }

                // Filtered-out months get no point, so their slots never reach seriesTotal.
                for (int month = 0; month < 12; month++)
                {
                    // Year 1 is only a carrier for the month name and the month filter.
                    cur = new DateTime(1, month + 1, 1);
                    if (ChartControllerHelper.IsMonthFiltered(cur, ccd.FilteredDates))
                        s.Points.Add(InitAvgPoint(cur.ToString("MMMM"), seriesLegend, months[month], seriesTotal));
                }

                InitAvgSeriesTag(s, seriesTotal);
                rtn.Add(s);
            }
            return rtn;
        }
        /// <summary> Combined, ItemsChart, By&nbsp;DayOfWeek</summary>
        private List<Series> FillSeriesByDayOfWeekAvgCombined()
        {
            List<Series> rtn = new List<Series>();
            foreach (int id in ccd.ChartDetails.IDList)
            {
                string seriesLegend = ccd.ChartDetails.NameFromID(id);
                Series s = InitSeries(seriesLegend);
                AvgObj seriesTotal = new AvgObj();
                DateTimeFormatInfo dtf = new DateTimeFormatInfo();

                AvgObj[] days = NewAvgSlots(7);
                for (DateTime cur = ccd.FirstDate; cur.Year <= ccd.LastDate.Year; cur = cur.AddYears(1))
                {
                    scopeDate.Year = cur.Year;
                    if (ChartControllerHelper.IsYearFiltered(cur, ccd.FilteredDates))
                    {
                        // The entries of the scope year are grouped by the weekday of their date.
                        foreach (KeyValuePair<DateTime, AvgObj> val in (Dictionary<DateTime, AvgObj>)ccd.ChartDetails.SeriesByDayOfWeek(id))
                            AddAvg(days[(int)val.Key.DayOfWeek], val.Value);
                    }
                }

                for (int dayOfWeek = 0; dayOfWeek < 7; dayOfWeek++)
                {
                    if (ChartControllerHelper.IsDayOfWeekFiltered(dayOfWeek, ccd.FilteredDates))
                        s.Points.Add(InitAvgPoint(dtf.DayNames[dayOfWeek], seriesLegend, days[dayOfWeek], seriesTotal));
                }

                InitAvgSeriesTag(s, seriesTotal);
                rtn.Add(s);
            }
            return rtn;
        }
        /// <summary> Combined, ItemsChart, By Day</summary>
        private List<Series> FillSeriesByDayAvgCombined()
        {
            List<Series> rtn = new List<Series>();
            foreach (int id in ccd.ChartDetails.IDList)
            {
                string seriesLegend = ccd.ChartDetails.NameFromID(id);
                Series s = InitSeries(seriesLegend);
                AvgObj seriesTotal = new AvgObj();

                // One slot for each day of a leap year, as in FillSeriesByDaySumCombined.
                AvgObj[] days = NewAvgSlots(366);
                for (DateTime cur = ccd.FirstDate; cur.Year <= ccd.LastDate.Year; cur = cur.AddYears(1))
                {
                    scopeDate.Year = cur.Year;
                    if (ChartControllerHelper.IsYearFiltered(cur, ccd.FilteredDates))
                    {
                        foreach (KeyValuePair<DateTime, AvgObj> val in (Dictionary<DateTime, AvgObj>)ccd.ChartDetails.SeriesByDay(id))
                            AddAvg(days[new DateTime(2012, val.Key.Month, val.Key.Day).DayOfYear - 1], val.Value);
                    }
                }

                // year 2012 is a leap year
                for (DateTime day = new DateTime(2012, 1, 1); day.Year == 2012; day = day.AddDays(1))
                {
                    // Only the day-of-month filter is checked here; the year filter was applied
                    // while entries were gathered.
                    if (ChartControllerHelper.IsDayOfMonthFiltered(day, ccd.FilteredDates))
                        s.Points.Add(InitAvgPoint(day.ToString("d MMM"), seriesLegend, days[day.DayOfYear - 1], seriesTotal));
                }

                InitAvgSeriesTag(s, seriesTotal);
                rtn.Add(s);
            }
            return rtn;
        }
        #endregion Average, combined period

        #region Average, separated period

        /// <summary> Separated, ItemsChart, By Year</summary>
        private List<Series> FillSeriesByYearAvgSeparated()
        {
            List<Series> rtn = new List<Series>();
            foreach (int id in ccd.ChartDetails.IDList)
            {
                string seriesLegend = ccd.ChartDetails.NameFromID(id);
                Series s = InitSeries(seriesLegend);
                AvgObj seriesTotal = new AvgObj();

                for (DateTime cur = ccd.FirstDate; cur.Year <= ccd.LastDate.Year; cur = cur.AddYears(1))
                {
                    scopeDate.Year = cur.Year;
                    if (ChartControllerHelper.IsYearFiltered(cur, ccd.FilteredDates))
                    {
                        // A fresh AvgObj for each filtered year gives one point per year, labelled
                        // with the year number.
                        AvgObj item = new AvgObj();
                        foreach (KeyValuePair<DateTime, AvgObj> val in (Dictionary<DateTime, AvgObj>)ccd.ChartDetails.SeriesByYear(id))
                            AddAvg(item, val.Value);
                        s.Points.Add(InitAvgPoint(cur.Year.ToString(), seriesLegend, item, seriesTotal));
                    }
                }

                InitAvgSeriesTag(s, seriesTotal);
                rtn.Add(s);
            }
            return rtn;
        }
        /// <summary> Separated, ItemsChart, By Month</summary>
        private List<Series> FillSeriesByMonthAvgSeparated()
        {
            List<Series> rtn = new List<Series>();
            foreach (int id in ccd.ChartDetails.IDList)
            {
                string seriesLegend = ccd.ChartDetails.NameFromID(id);
                Series s = InitSeries(seriesLegend);
                AvgObj seriesTotal = new AvgObj();

                DateTime cur = ccd.FirstDate;
                while (cur.Date <= ccd.LastDate.Date)
                {
                    scopeDate.Year = cur.Year;
                    scopeDate.Month = cur.Month;
                    if (ChartControllerHelper.IsYearFiltered(cur, ccd.FilteredDates)
                        && ChartControllerHelper.IsMonthFiltered(cur, ccd.FilteredDates))
                    {
                        AvgObj item = new AvgObj();
                        foreach (KeyValuePair<DateTime, AvgObj> val in (Dictionary<DateTime, AvgObj>)ccd.ChartDetails.SeriesByMonth(id))
                            AddAvg(item, val.Value);
                        // "Y" is the current culture's year-month pattern, such as "March 2021" in
                        // English cultures.
                        s.Points.Add(InitAvgPoint(cur.ToString("Y"), seriesLegend, item, seriesTotal));
                    }
                    // Same month step as in FillSeriesByMonthAvgCombined, so each month yields at
                    // most one point.
                    while (scopeDate.Month == cur.Month)
                        cur = cur.AddDays(1);
                }

                InitAvgSeriesTag(s, seriesTotal);
                rtn.Add(s);
            }
            return rtn;
        }
        /// <summary> Separated, ItemsChart, By&nbsp;DayOfWeek</summary>
        private List<Series> FillSeriesByDayOfWeekAvgSeparated()
        {
            List<Series> rtn = new List<Series>();
            foreach (int id in ccd.ChartDetails.IDList)
            {
                string seriesLegend = ccd.ChartDetails.NameFromID(id);
                Series s = InitSeries(seriesLegend);
                AvgObj seriesTotal = new AvgObj();
                DateTimeFormatInfo dtf = new DateTimeFormatInfo();

                for (DateTime cur = ccd.FirstDate; cur.Year <= ccd.LastDate.Year; cur = cur.AddYears(1))
                {
                    scopeDate.Year = cur.Year;
                    if (ChartControllerHelper.IsYearFiltered(cur, ccd.FilteredDates))
                    {
                        // Slots are renewed for each year, so each filtered year gives up to seven
                        // points, labelled with the day name and the year, such as "Monday 2021".
                        AvgObj[] days = NewAvgSlots(7);
                        foreach (KeyValuePair<DateTime, AvgObj> val in (Dictionary<DateTime, AvgObj>)ccd.ChartDetails.SeriesByDayOfWeek(id))
                            AddAvg(days[(int)val.Key.DayOfWeek], val.Value);
                        for (int dayOfWeek = 0; dayOfWeek < 7; dayOfWeek++)
                        {
                            if (ChartControllerHelper.IsDayOfWeekFiltered(dayOfWeek, ccd.FilteredDates))
                                s.Points.Add(InitAvgPoint(dtf.DayNames[dayOfWeek] + " " + cur.Year.ToString(), seriesLegend, days[dayOfWeek], seriesTotal));
                        }
                    }
                }

                InitAvgSeriesTag(s, seriesTotal);
                rtn.Add(s);
            }
            return rtn;
        }
        /// <summary> Separated, ItemsChart, By&nbsp;Day</summary>
        private List<Series> FillSeriesByDayAvgSeparated()
        {
            List<Series> rtn = new List<Series>();
            foreach (int id in ccd.ChartDetails.IDList)
            {
                string seriesLegend = ccd.ChartDetails.NameFromID(id);
                Series s = InitSeries(seriesLegend);
                AvgObj seriesTotal = new AvgObj();

                // SeriesByDay returns the whole scope year, so it is read again only when the
                // year changes.
                Dictionary<DateTime, AvgObj> dic = null;
                DateTime cur = ccd.FirstDate;
                while (cur.Date <= ccd.LastDate.Date)
                {
                    // Reloads on the first pass and whenever cur crosses into a new year;
                    // scopeDate.Year is set first so the new year is in scope when SeriesByDay
                    // runs.
                    if (dic == null || scopeDate.Year != cur.Year)
                    {
                        scopeDate.Year = cur.Year;
                        dic = (Dictionary<DateTime, AvgObj>)ccd.ChartDetails.SeriesByDay(id);
                    }
                    scopeDate.Month = cur.Month;
                    scopeDate.Day = cur.Day;
                    // This fill checks IsDayOfYearFiltered, where the combined day fills use
                    // IsDayOfMonthFiltered.
                    if (ChartControllerHelper.IsYearFiltered(cur, ccd.FilteredDates)
                        && ChartControllerHelper.IsDayOfYearFiltered(cur, ccd.FilteredDates))
                    {
                        AvgObj item = new AvgObj();
                        // Dates with no entry in dic still get a point from an empty AvgObj, which
                        // plots as 0 and adds nothing to seriesTotal's total or count.
                        if (dic.ContainsKey(cur))
                            AddAvg(item, dic[cur]);
                        // ToShortDateString follows the current culture's short date pattern, so
                        // each label carries the year.
                        s.Points.Add(InitAvgPoint(cur.ToShortDateString(), seriesLegend, item, seriesTotal));
                    }
                    cur = cur.AddDays(1);
                }

                InitAvgSeriesTag(s, seriesTotal);
                rtn.Add(s);
            }
            return rtn;
        }
        #endregion Average, separated period

        #region Average helpers

        /// <summary>
        /// Returns Count separate AvgObj instances; a bare array would hold nulls, and AddAvg
        /// writes into the slot objects.
        /// </summary>
        private AvgObj[] NewAvgSlots(int Count)
        {
            AvgObj[] slots = new AvgObj[Count];
            for (int i = 0; i < Count; i++)
                slots[i] = new AvgObj();
            return slots;
        }

        /// <summary>
        /// Adds Value's total and count into Total and keeps the high through STHelper.HighValue;
        /// Total is changed in place and Value is left as it was.
        /// </summary>
        private void AddAvg(AvgObj Total, AvgObj Value)
        {
            Total.ItemTotal += Value.ItemTotal;
            Total.ItemCount += Value.ItemCount;
            Total.ItemHigh = STHelper.HighValue(Total.ItemHigh, Value.ItemHigh);
        }

        /// <summary>
        /// One point of an item average or high chart. The raw total, count and high are kept in
        /// the point's custom properties for CalcAxisPointsAvg. The point plots the average, or
        /// in a high chart the high with the average as the tag's second value. Items with a
        /// positive total add into SeriesTotal, as in the total-average fills.
        /// </summary>
        private DataPoint InitAvgPoint(string Label, string SeriesLegend, AvgObj Item, AvgObj SeriesTotal)
        {
            DataPoint dp = new DataPoint();
            dp[AVGVAL] = Item.ItemTotal.ToString();
            dp[AVGVALCOUNT] = Item.ItemCount.ToString();
            dp[HIGHVAL] = Item.ItemHigh.ToString();

            decimal itemAvg = decimal.Zero;
            // Only a positive total is averaged and added into SeriesTotal. Example: a total of 45
            // over 4 entries gives 11.25 before RoundZ to one place. A slot with total 0 plots 0
            // and its count stays out of SeriesTotal, so empty slots do not pull the series
            // average down; its high is still passed on below.
            if (Item.ItemTotal > decimal.Zero)
            {
                SeriesTotal.ItemTotal += Item.ItemTotal;
                SeriesTotal.ItemCount += Item.ItemCount;
                itemAvg = MathHelper.RoundZ(Item.ItemTotal / Item.ItemCount, 1);
            }
            SeriesTotal.ItemHigh = STHelper.HighValue(SeriesTotal.ItemHigh, Item.ItemHigh);

            dp.LegendText = SeriesLegend;
            dp.ToolTip = SeriesLegend;
            // ccd.IsHigh picks the plotted value; in high mode the average goes into the tag's
            // second value.
            if (ccd.IsHigh)
            {
                dp.SetValueXY(Label, Item.ItemHigh);
                dp.Tag = InitTag(Item.ItemHigh, itemAvg);
            }
            else
            {
                dp.SetValueXY(Label, itemAvg);
                dp.Tag = InitTag(itemAvg, decimal.Zero);
            }
            return dp;
        }

        /// <summary>
        /// Runs after every InitAvgPoint call for the series, when SeriesTotal is complete; the
        /// series average is total over count of positive slots only, so slots of 45/4 and 15/2
        /// give 60/6 = 10.
        /// </summary>
        private void InitAvgSeriesTag(Series s, AvgObj SeriesTotal)
        {
            decimal seriesAvg = decimal.Zero;
            if (SeriesTotal.ItemTotal > decimal.Zero)
                seriesAvg = MathHelper.RoundZ(SeriesTotal.ItemTotal / SeriesTotal.ItemCount, 1);

            if (ccd.IsHigh)
                s.Tag = InitTag(SeriesTotal.ItemHigh, seriesAvg);
            else
                s.Tag = InitTag(seriesAvg, decimal.Zero);
            // HIGHVAL is written in both modes.
            s[HIGHVAL] = SeriesTotal.ItemHigh.ToString();
        }

        #endregion Average helpers
    }
}
