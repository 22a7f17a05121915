/*
 * Builds chart series for the items chart from the data in ccd. The Sum methods make one series
 * per ID in ccd.ChartDetails.IDList and add up values by day, day of week, month or year. The
 * average methods use each ID as a calendar year and turn stored totals and entry counts into
 * averages, or into highs when ccd.IsHigh is set. Each method walks through dates and writes the
 * current period into the shared scopeDate field. It then calls a ccd.ChartDetails.SeriesBy...
 * method that receives only the ID, and checks the period against ccd.FilteredDates. Combined
 * methods merge like periods or one year's calendar into a series per ID, while the separated
 * average methods put all years into one unnamed series and set ccd.IsTotalSeperatedChart.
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

        /// <summary> Combined, ItemsChart, By Month</summary>
        private List<Series> FillSeriesByMonthSumCombined()
        {
            List<Series> rtn = new List<Series>();
            // Builds one series per ID, with the display name from NameFromID as its legend, so an
            // ID list of three entries gives three series.
            foreach (int id in ccd.ChartDetails.IDList)
            {
                Series s;
                decimal grandTotal = decimal.Zero;
                decimal highVal = decimal.Zero;
                string seriesLegend = ccd.ChartDetails.NameFromID(id);
                s = InitSeries(seriesLegend);

                DateTime cur = ccd.FirstDate;
                // Twelve slots, indexed by month minus one. Every year in the range adds into the
                // same slot, so January 2011 and January 2012 both end up in sums[0].
                decimal[] sums = new decimal[12];
                // Moves one month at a time from FirstDate up to LastDate, inclusive, comparing
                // dates only.
                while (cur.Date <= ccd.LastDate.Date)
                {
                    // The period is placed in scopeDate before SeriesByMonth is called, because
                    // that call receives only the ID.
                    scopeDate.Year = cur.Year;
                    scopeDate.Month = cur.Month;
                    if (ChartControllerHelper.IsYearFiltered(cur, ccd.FilteredDates)
                        && ChartControllerHelper.IsMonthFiltered(cur, ccd.FilteredDates))
                    {
                        sums[cur.Month - 1] += (decimal)ccd.ChartDetails.SeriesByMonth(id);
                        // highVal is compared with the slot's running total after each addition,
                        // not with the single month's value.
                        highVal = STHelper.HighValue(highVal, sums[cur.Month - 1]);
                    }

                    // Steps day by day until the month changes, so cur lands on the first of the
                    // next month. A FirstDate of 15 March moves to 1 April. scopeDate.Month was
                    // set to cur's month at the top of the loop.
                    while (scopeDate.Month == cur.Month)
                        cur = cur.AddDays(1);
                }

                //X = Month, Y = sums(Month)
                for (int month = 0; month < 12; month++)
                {
                    // Year 1 serves only to build a date for the month filter and the month name;
                    // the year filter was already applied while summing.
                    cur = new DateTime(1, month + 1, 1);
                    if (ChartControllerHelper.IsMonthFiltered(cur, ccd.FilteredDates))
                    {
                        DataPoint dp = new DataPoint();
                        // X is the full month name in the current culture, and Y is the summed
                        // value for that month across all years.
                        dp.SetValueXY(cur.ToString("MMMM"), sums[month]);
                        dp.ToolTip = seriesLegend;
                        dp.LegendText = seriesLegend;
                        // The second tag slot holds an average in the high-mode views; the sum
                        // views leave it zero.
                        dp.Tag = InitTag(sums[month], decimal.Zero);

                        // cur.Month - 1 equals month here, so this adds the slot just plotted.
                        // Months removed by the filter are left out of the series total.
                        grandTotal += sums[cur.Month - 1];
                        s.Points.Add(dp);
                    }
                }

                // The series tag carries the total of the plotted months, and the series stores
                // its high value as text under HIGHVAL.
                s.Tag = InitTag(grandTotal, decimal.Zero);
                s[HIGHVAL] = highVal.ToString();
                rtn.Add(s);
            }
            return rtn;
        }
        /// <summary> Combined, ItemsChart, By Year</summary>
        private List<Series> FillSeriesByYearSumCombined()
        {
            List<Series> rtn = new List<Series>();
            foreach (int id in ccd.ChartDetails.IDList)
            {
                Series s;
                decimal grandTotal = decimal.Zero;
                decimal highVal = decimal.Zero;
                string seriesLegend = ccd.ChartDetails.NameFromID(id);
                s = InitSeries(seriesLegend);

                DateTime cur = ccd.FirstDate;
                // A single running sum across all filtered years, shown as one point labelled with
                // the Total resource string.
                decimal sum = decimal.Zero;
                // AddYears keeps the month and day, but only the year is compared. A range from
                // mid 2010 to early 2012 therefore visits 2010, 2011 and 2012.
                for (; cur.Year <= ccd.LastDate.Year; cur = cur.AddYears(1))
                {
                    scopeDate.Year = cur.Year;
                    if (ChartControllerHelper.IsYearFiltered(cur, ccd.FilteredDates))
                    {
                        sum += (decimal)ccd.ChartDetails.SeriesByYear(id);
                        // highVal follows the running sum after each year rather than any single
                        // year's value.
                        highVal = STHelper.HighValue(highVal, sum);
                    }
                }
                // The series total is the same as the single point's value.
                grandTotal = sum;
                DataPoint dp = new DataPoint();
                dp.SetValueXY(Resources.Str_Total, sum);
                dp.LegendText = seriesLegend;
                dp.ToolTip = seriesLegend;
                dp.Tag = InitTag(sum, decimal.Zero);
                s.Points.Add(dp);
                s.Tag = InitTag(grandTotal, decimal.Zero);
                s[HIGHVAL] = highVal.ToString();
                rtn.Add(s);
            }
            return rtn;
        }
        #endregion Sum, combined period

        #region Sum, separated period

        /// <summary> Separated, ItemsChart, By&nbsp;Day</summary>
        private List<Series> FillSeriesByDaySumSeparated()
        {
            List<Series> rtn = new List<Series>();
            foreach (int id in ccd.ChartDetails.IDList)
            {
                Series s;
                decimal grandTotal = decimal.Zero;
                decimal highVal = decimal.Zero;
                string seriesLegend = ccd.ChartDetails.NameFromID(id);
                s = InitSeries(seriesLegend);

                DateTime cur = ccd.FirstDate;
                // Visits every calendar day from FirstDate through LastDate, inclusive.
                while (cur.Date <= ccd.LastDate.Date)
                {
                    // All three parts of scopeDate are set before SeriesByDay, which receives only
                    // the ID.
                    scopeDate.Year = cur.Year;
                    scopeDate.Month = cur.Month;
                    scopeDate.Day = cur.Day;

                    // A day is plotted only if both its year and its day of year pass the filters.
                    // A filtered day adds no point, so the axis can skip days.
                    if (ChartControllerHelper.IsYearFiltered(cur, ccd.FilteredDates)
                        && ChartControllerHelper.IsDayOfYearFiltered(cur, ccd.FilteredDates))
                    {
                        decimal value = (decimal)ccd.ChartDetails.SeriesByDay(id);
                        grandTotal += value;
                        highVal = STHelper.HighValue(highVal, value);
                        DataPoint dp = new DataPoint();
                        // X is the short date string of the current culture, so each day is its
                        // own category.
                        dp.SetValueXY(cur.ToShortDateString(), value);
                        dp.LegendText = seriesLegend;
                        dp.ToolTip = seriesLegend;
                        dp.Tag = InitTag(value, decimal.Zero);
                        s.Points.Add(dp);
                    }
                    cur = cur.AddDays(1);
                }
                s.Tag = InitTag(grandTotal, decimal.Zero);
                s[HIGHVAL] = highVal.ToString();
                rtn.Add(s);
            }
            return rtn;
        }
        /// <summary> Separated, ItemsChart, By&nbsp;DayOfWeek</summary>
        private List<Series> FillSeriesByDayOfWeekSumSeparated()
        {
            List<Series> rtn = new List<Series>();
            foreach (int id in ccd.ChartDetails.IDList)
            {
                Series s;
                decimal grandTotal = decimal.Zero;
                decimal highVal = decimal.Zero;
                string seriesLegend = ccd.ChartDetails.NameFromID(id);
                s = InitSeries(seriesLegend);

                DateTime cur = ccd.FirstDate;
                decimal[] sums;
                // A new DateTimeFormatInfo is culture-independent, so DayNames gives invariant
                // names. Index 0 is Sunday, which matches the DayOfWeek numbering used for the
                // loop index.
                DateTimeFormatInfo dtf = new DateTimeFormatInfo();
                // Steps by year, and only the year is set in scopeDate before SeriesByDayOfWeek is
                // called.
                for (; cur.Year <= ccd.LastDate.Year; cur = cur.AddYears(1))
                {
                    scopeDate.Year = cur.Year;
                    if (ChartControllerHelper.IsYearFiltered(cur, ccd.FilteredDates))
                    {
                        // Here the returned object is cast to a decimal array and read at indexes
                        // 0 to 6, one value per weekday for the year in scopeDate.
                        sums = (decimal[])ccd.ChartDetails.SeriesByDayOfWeek(id);
                        for (int dayOfWeek = 0; dayOfWeek < 7; dayOfWeek++)
                        {
                            if (ChartControllerHelper.IsDayOfWeekFiltered(dayOfWeek, ccd.FilteredDates))
                            {
                                DataPoint dp = new DataPoint();
                                grandTotal += sums[dayOfWeek];
                                highVal = STHelper.HighValue(highVal, sums[dayOfWeek]);
                                // The label joins the weekday name and the year, for example
                                // "Monday 2011", so each weekday of each year is a separate point.
                                dp.SetValueXY(dtf.DayNames[dayOfWeek] + " " + cur.Year.ToString(), sums[dayOfWeek]);
                                dp.LegendText = seriesLegend;
                                dp.ToolTip = seriesLegend;
                                dp.Tag = InitTag(sums[dayOfWeek], decimal.Zero);
                                s.Points.Add(dp);
                            }
                        }
                    }
                }
                s.Tag = InitTag(grandTotal, decimal.Zero);
                s[HIGHVAL] = highVal.ToString();
                rtn.Add(s);
            }
            return rtn;
        }
        /// <summary> Separated, ItemsChart, By&nbsp;Month</summary>
        private List<Series> FillSeriesByMonthSumSeparated()
        {
            List<Series> rtn = new List<Series>();
            foreach (int id in ccd.ChartDetails.IDList)
            {
                Series s;
                decimal grandTotal = decimal.Zero;
                decimal highVal = decimal.Zero;
                string seriesLegend = ccd.ChartDetails.NameFromID(id);
                s = InitSeries(seriesLegend);

                DateTime cur = ccd.FirstDate;
                // Same month stepping as the combined monthly view, but each month of each year is
                // plotted separately instead of being merged.
                while (cur.Date <= ccd.LastDate.Date)
                {
                    scopeDate.Year = cur.Year;
                    scopeDate.Month = cur.Month;

                    if (ChartControllerHelper.IsYearFiltered(cur, ccd.FilteredDates)
                        && ChartControllerHelper.IsMonthFiltered(cur, ccd.FilteredDates))
                    {
                        DataPoint dp = new DataPoint();
                        decimal value = (decimal)ccd.ChartDetails.SeriesByMonth(id);
                        grandTotal += value;
                        highVal = STHelper.HighValue(highVal, value);
                        // The "Y" pattern gives the current culture's year-month form, so March
                        // 2011 and March 2012 are different categories.
                        dp.SetValueXY(cur.ToString("Y"), value);
                        dp.ToolTip = seriesLegend;
                        dp.LegendText = seriesLegend;
                        dp.Tag = InitTag(value, decimal.Zero);
                        s.Points.Add(dp);
                    }
                    // Moves cur to the first day of the following month.
                    while (scopeDate.Month == cur.Month)
                        cur = cur.AddDays(1);
                }
                s.Tag = InitTag(grandTotal, decimal.Zero);
                s[HIGHVAL] = highVal.ToString();
                rtn.Add(s);
            }
            return rtn;
        }
        /// <summary> Separated, ItemsChart, By Year</summary>
        private List<Series> FillSeriesByYearSumSeparated()
        {
            List<Series> rtn = new List<Series>();
            foreach (int id in ccd.ChartDetails.IDList)
            {
                Series s;
                decimal grandTotal = decimal.Zero;
                decimal highVal = decimal.Zero;
                string seriesLegend = ccd.ChartDetails.NameFromID(id);
                s = InitSeries(seriesLegend);

                // cur keeps FirstDate's month and day; only its year drives the loop, the filter
                // and the label.
                for (DateTime cur = ccd.FirstDate; cur.Year <= ccd.LastDate.Year; cur = cur.AddYears(1))
                {
                    scopeDate.Year = cur.Year;
                    if (ChartControllerHelper.IsYearFiltered(cur, ccd.FilteredDates))
                    {
                        DataPoint dp = new DataPoint();
                        decimal value = (decimal)ccd.ChartDetails.SeriesByYear(id);
                        grandTotal += value;
                        highVal = STHelper.HighValue(highVal, value);
                        dp.SetValueXY(cur.Year.ToString(), value);
                        dp.LegendText = seriesLegend;
                        dp.ToolTip = seriesLegend;
                        dp.Tag = InitTag(value, decimal.Zero);
                        s.Points.Add(dp);
                    }
                }
                s.Tag = InitTag(grandTotal, decimal.Zero);
                s[HIGHVAL] = highVal.ToString();
                rtn.Add(s);
            }
            return rtn;
        }
        #endregion Sum, seprated period

        #region Average, combined period

        /// <summary> Combined, ItemsChart, By Day</summary>
        private List<Series> FillSeriesByDayTotalAvgCombined()
        {
            List<Series> rtn = new List<Series>();
            foreach (int id in ccd.ChartDetails.IDList)
            {
                // In the average methods each ID is used as a year to build the date, the legend
                // and scopeDate.Year. An ID outside 1 to 9999 makes the DateTime constructor
                // throw. Years rejected by the year filter get no series.
                if (ChartControllerHelper.IsYearFiltered(new DateTime(id, 1, 1), ccd.FilteredDates))
                {
                    Series s;
                    decimal grandTotal = decimal.Zero;
                    // grandTotal and entryCount collect raw totals and counts, so the series
                    // average is weighted by entries.
                    int entryCount = 0;
                    decimal highVal = decimal.Zero;
                    string seriesLegend = id.ToString();
                    scopeDate.Year = id;
                    scopeDate.Month = 1;
                    scopeDate.Day = 1;
                    s = InitSeries(seriesLegend);

                    // Walks every day of year id, which is 365 or 366 days, before the 29 Feb
                    // point added below.
                    for (DateTime cur = new DateTime(scopeDate.Year, 1, 1); cur.Year == scopeDate.Year; cur = cur.AddDays(1))
                    {
                        scopeDate.Month = cur.Month;
                        scopeDate.Day = cur.Day;

                        if (ChartControllerHelper.IsYearFiltered(cur, ccd.FilteredDates))
                        {
                            // The dictionary is fetched again for each day after scopeDate is
                            // updated, and is looked up with cur, whose time of day is midnight.
                            Dictionary<DateTime, AvgObj> dic = (Dictionary<DateTime, AvgObj>)ccd.ChartDetails.SeriesByDay(id);
                            DataPoint dp = new DataPoint();
                            // These zero defaults mean that a day which passes the year filter but
                            // fails the day filter, or is missing from the dictionary, still
                            // appears as a zero point.
                            decimal itemTotal = decimal.Zero;
                            int itemCount = 0;
                            decimal itemHigh = decimal.Zero;
                            if (ChartControllerHelper.IsDayOfYearFiltered(cur, ccd.FilteredDates)
                                && dic.ContainsKey(cur))
                            {
                                AvgObj current = dic[cur];
                                itemTotal = current.ItemTotal;
                                itemCount = current.ItemCount;
                                itemHigh = current.ItemHigh;
                            }
                            // The raw total, the count and the high are stored as text on the
                            // point before the total is turned into an average.
                            dp[AVGVAL] = itemTotal.ToString();
                            dp[AVGVALCOUNT] = itemCount.ToString();
                            dp[HIGHVAL] = itemHigh.ToString();
                            // Only a positive total is averaged and added to the series figures,
                            // so a day with no entries is never divided. Example: a total of 9
                            // over 3 entries gives 3, rounded to one decimal by MathHelper.RoundZ.
                            // A zero or negative total is shown as it is.
                            if (itemTotal > decimal.Zero)
                            {
                                grandTotal += itemTotal;
                                entryCount += itemCount;
                                itemTotal /= itemCount;
                                itemTotal = MathHelper.RoundZ(itemTotal, 1);
                            }
                            highVal = STHelper.HighValue(highVal, itemHigh);

                            dp.LegendText = seriesLegend;
                            dp.ToolTip = dp.AxisLabel;
                            // In high mode Y is the day's high and the tag pairs that high with
                            // the average. Otherwise Y is the average and the second tag slot is
                            // zero.
                            if (ccd.IsHigh)
                            {
                                // The "d MMM" label, such as "5 Mar", has no year, so series for
                                // different years share the same X categories.
                                dp.SetValueXY(cur.ToString("d MMM"), itemHigh);
                                dp.Tag = InitTag(itemHigh, itemTotal);
                            }
                            else
                            {
                                dp.SetValueXY(cur.ToString("d MMM"), itemTotal);
                                dp.Tag = InitTag(itemTotal, decimal.Zero);
                            }
                            s.Points.Add(dp);
                        }
                    }
                    //Leap year
                    if (!DateTime.IsLeapYear(id)
                        && ChartControllerHelper.IsDayOfMonthFiltered(new DateTime(2012, 2, 29), ccd.FilteredDates))
                    {
                        // A year without 29 February still gets a zero point labelled "29 Feb",
                        // inserted at position FEB29INDEX. The filter check builds its date in
                        // 2012, a leap year, because that date cannot exist in year id.
                        DataPoint dp = new DataPoint();
                        dp[AVGVAL] = 0.ToString();
                        dp[AVGVALCOUNT] = 0.ToString();
                        dp[HIGHVAL] = 0.ToString();
                        dp.LegendText = seriesLegend;
                        dp.ToolTip = dp.AxisLabel;
                        if (ccd.IsHigh)
                        {
                            // In high mode the point gets two Y values, both zero, and a two-part
                            // tag; otherwise it gets one Y value and the one-argument InitTag.
                            dp.SetValueXY("29 Feb", 0, 0);
                            dp.Tag = InitTag(decimal.Zero, decimal.Zero);
                        }
                        else
                        {
                            dp.SetValueXY("29 Feb", 0);
                            dp.Tag = InitTag(0);
                        }

                        s.Points.Insert(FEB29INDEX, dp);
                    }
                    // The series average divides all positive totals by all their entries.
                    // Example: days with 10 over 4 entries and 5 over 1 give 15 / 5 = 3. The mean
                    // of the daily averages 2.5 and 5 would instead be 3.75.
                    if (grandTotal > decimal.Zero)
                    {
                        grandTotal /= entryCount;
                        grandTotal = MathHelper.RoundZ(grandTotal, 1);
                    }

                    // The series tag mirrors the point layout: the high first and the average
                    // second in high mode, the average alone otherwise.
                    if (ccd.IsHigh)
                    {
                        s.Tag = InitTag(highVal, grandTotal);
                    }
                    else
                    {
                        s.Tag = InitTag(grandTotal, decimal.Zero);
                    }
                    s[HIGHVAL] = highVal.ToString();
                    rtn.Add(s);
                }
            }
            return rtn;
        }
        /// <summary> Combined, ItemsChart, By&nbsp;DayOfWeek</summary>
        private List<Series> FillSeriesByDayOfWeekTotalAvgCombined()
        {
            List<Series> rtn = new List<Series>();
            foreach (int id in ccd.ChartDetails.IDList)
            {
                if (ChartControllerHelper.IsYearFiltered(new DateTime(id, 1, 1), ccd.FilteredDates))
                {
                    Series s;
                    decimal grandTotal = decimal.Zero;
                    int entryCount = 0;
                    decimal highVal = decimal.Zero;
                    string seriesLegend = id.ToString();
                    scopeDate.Year = id;
                    s = InitSeries(seriesLegend);

                    // Buckets are indexed by (int)DayOfWeek, from 0 for Sunday to 6 for Saturday,
                    // which matches the DayNames order used for the labels.
                    decimal[] sums = new decimal[7];
                    int[] counts = new int[7];
                    decimal[] highs = new decimal[7];
                    DateTimeFormatInfo dtf = new DateTimeFormatInfo();

                    // The dictionary can hold dates from other years, and only entries dated in
                    // year id are added. highs keeps the largest ItemHigh seen for each weekday.
                    foreach (KeyValuePair<DateTime, AvgObj> pair in (Dictionary<DateTime, AvgObj>)ccd.ChartDetails.SeriesByDayOfWeek(id))
                    {
                        if (pair.Key.Year == scopeDate.Year)
                        {
                            sums[(int)pair.Key.DayOfWeek] += pair.Value.ItemTotal;
                            counts[(int)pair.Key.DayOfWeek] += pair.Value.ItemCount;
                            highs[(int)pair.Key.DayOfWeek] = STHelper.HighValue(highs[(int)pair.Key.DayOfWeek], pair.Value.ItemHigh);
                        }
                    }
                    // Only the weekday filter applies to this view; the day-of-year and month
                    // filters are not checked.
                    for (int dow = 0; dow < 7; dow++)
                    {
                        if (ChartControllerHelper.IsDayOfWeekFiltered(dow, ccd.FilteredDates))
                        {
                            DataPoint dp = new DataPoint();
                            dp[AVGVAL] = sums[dow].ToString();
                            dp[AVGVALCOUNT] = counts[dow].ToString();
                            dp[HIGHVAL] = highs[dow].ToString();
                            // Same rule as the daily view: a weekday with a positive total joins
                            // the series average and shows its total divided by its count, rounded
                            // to one decimal.
                            if (sums[dow] > decimal.Zero)
                            {
                                grandTotal += sums[dow];
                                entryCount += counts[dow];
                                sums[dow] = sums[dow] / counts[dow];
                                sums[dow] = MathHelper.RoundZ(sums[dow], 1);
                            }
                            highVal = STHelper.HighValue(highVal, highs[dow]);

                            dp.LegendText = seriesLegend;
                            dp.ToolTip = dp.AxisLabel;
                            if (ccd.IsHigh)
                            {
                                dp.SetValueXY(dtf.DayNames[dow], highs[dow]);
                                dp.Tag = InitTag(highs[dow], sums[dow]);
                            }
                            else
                            {
                                dp.SetValueXY(dtf.DayNames[dow], sums[dow]);
                                dp.Tag = InitTag(sums[dow], decimal.Zero);
                            }
                            s.Points.Add(dp);
                        }
                    }
                    if (grandTotal > decimal.Zero)
                    {
                        // Weighted average over all plotted weekdays with positive totals. For
                        // example, 20 over 8 entries gives 2.5.
                        grandTotal = MathHelper.RoundZ(grandTotal / entryCount, 1);
                    }
                    if (ccd.IsHigh)
                    {
                        s.Tag = InitTag(highVal, grandTotal);
                    }
                    else
                    {
                        s.Tag = InitTag(grandTotal, decimal.Zero);
                    }
                    s[HIGHVAL] = highVal.ToString();
                    rtn.Add(s);
                }
            }
            return rtn;
        }
        /// <summary> Combined, ItemsChart, By Month</summary>
        private List<Series> FillSeriesByMonthTotalAvgCombined()
        {
            List<Series> rtn = new List<Series>();
            foreach (int id in ccd.ChartDetails.IDList)
            {
                if (ChartControllerHelper.IsYearFiltered(new DateTime(id, 1, 1), ccd.FilteredDates))
                {
                    Series s;
                    decimal grandTotal = decimal.Zero;
                    int entryCount = 0;
                    decimal highVal = decimal.Zero;
                    string seriesLegend = id.ToString();
                    scopeDate.Year = id;
                    scopeDate.Month = 1;
                    s = InitSeries(seriesLegend);

                    // Starts on 1 January, so each pass of the loop covers exactly one month, and
                    // the loop ends after December when cur reaches the next year.
                    DateTime cur = new DateTime(scopeDate.Year, scopeDate.Month, 1);
                    while (cur.Year == scopeDate.Year)
                    {
                        // The filter is tested with scopeDate, which matches cur here because both
                        // start in January and advance together.
                        if (ChartControllerHelper.IsMonthFiltered(new DateTime(scopeDate.Year, scopeDate.Month, 1), ccd.FilteredDates))
                        {
                            // The whole dictionary is scanned each month, keeping entries whose
                            // year and month equal cur's. Several entries in one month therefore
                            // add up into one point.
                            Dictionary<DateTime, AvgObj> dic = (Dictionary<DateTime, AvgObj>)ccd.ChartDetails.SeriesByMonth(id);
                            DataPoint dp = new DataPoint();
                            decimal itemTotal = decimal.Zero;
                            int itemCount = 0;
                            decimal itemHigh = decimal.Zero;
                            foreach (KeyValuePair<DateTime, AvgObj> val in dic)
                            {
                                if (val.Key.Year == cur.Year)
                                {
                                    if (val.Key.Month == cur.Month)
                                    {
                                        itemTotal += val.Value.ItemTotal;
                                        itemCount += val.Value.ItemCount;
                                        itemHigh = STHelper.HighValue(itemHigh, val.Value.ItemHigh);
                                    }
                                }
                            }
                            dp[AVGVAL] = itemTotal.ToString();
                            dp[AVGVALCOUNT] = itemCount.ToString();
                            dp[HIGHVAL] = itemHigh.ToString();
                            if (itemTotal > decimal.Zero)
                            {
                                grandTotal += itemTotal;
                                entryCount += itemCount;
                                itemTotal /= itemCount;
                                itemTotal = MathHelper.RoundZ(itemTotal, 1);
                            }
                            highVal = STHelper.HighValue(highVal, itemHigh);

                            dp.LegendText = seriesLegend;
                            dp.ToolTip = dp.AxisLabel;
                            if (ccd.IsHigh)
                            {
                                // X is the full month name in the current culture, without the
                                // year, so year series share the twelve categories.
                                dp.SetValueXY(cur.ToString("MMMM"), itemHigh);
                                dp.Tag = InitTag(itemHigh, itemTotal);
                            }
                            else
                            {
                                dp.SetValueXY(cur.ToString("MMMM"), itemTotal);
                                dp.Tag = InitTag(itemTotal, decimal.Zero);
                            }
                            s.Points.Add(dp);
                        }
                        // Moves cur to the first of the next month. scopeDate.Month is then synced
                        // so the next filter test and the next step use the new month.
                        while (scopeDate.Month == cur.Month)
                            cur = cur.AddDays(1);
                        scopeDate.Month = cur.Month;
                    }
                    if (grandTotal > decimal.Zero)
                    {
                        grandTotal /= entryCount;
                        grandTotal = MathHelper.RoundZ(grandTotal, 1);
                    }

                    if (ccd.IsHigh)
                    {
                        s.Tag = InitTag(highVal, grandTotal);
                    }
                    else
                    {
                        s.Tag = InitTag(grandTotal, decimal.Zero);
                    }
                    s[HIGHVAL] = highVal.ToString();
                    rtn.Add(s);
                }
            }
            return rtn;
        }
        /// <summary> Combined, ItemsChart, By Year</summary>
        private List<Series> FillSeriesByYearTotalAvgCombined()
        {
            List<Series> rtn = new List<Series>();
            foreach (int id in ccd.ChartDetails.IDList)
            {
                if (ChartControllerHelper.IsYearFiltered(new DateTime(id, 1, 1), ccd.FilteredDates))
                {
                    Series s;
                    decimal grandTotal = decimal.Zero;
                    int entryCount = 0;
                    decimal highVal = decimal.Zero;
                    string seriesLegend = id.ToString();
                    scopeDate.Year = id;
                    s = InitSeries(seriesLegend);

                    // One point for the whole year, built from every dictionary entry dated in
                    // year id.
                    DataPoint dp = new DataPoint();
                    decimal itemTotal = decimal.Zero;
                    int itemCount = 0;
                    decimal itemHigh = decimal.Zero;
                    foreach (KeyValuePair<DateTime, AvgObj> val in (Dictionary<DateTime, AvgObj>)ccd.ChartDetails.SeriesByYear(id))
                    {
                        if (val.Key.Year == scopeDate.Year)
                        {
                            itemTotal += val.Value.ItemTotal;
                            itemCount += val.Value.ItemCount;
                            itemHigh = STHelper.HighValue(itemHigh, val.Value.ItemHigh);
                        }
                    }
                    dp[AVGVAL] = itemTotal.ToString();
                    dp[AVGVALCOUNT] = itemCount.ToString();
                    dp[HIGHVAL] = itemHigh.ToString();
                    if (itemTotal > decimal.Zero)
                    {
                        grandTotal += itemTotal;
                        entryCount += itemCount;
                        itemTotal /= itemCount;
                        itemTotal = MathHelper.RoundZ(itemTotal, 1);
                    }
                    highVal = STHelper.HighValue(highVal, itemHigh);

                    dp.LegendText = seriesLegend;
                    dp.ToolTip = dp.AxisLabel;
                    if (ccd.IsHigh)
                    {
                        dp.SetValueXY(Resources.Str_Total, itemHigh);
                        dp.Tag = InitTag(itemHigh, itemTotal);
                    }
                    else
                    {
                        dp.SetValueXY(Resources.Str_Total, itemTotal);
                        dp.Tag = InitTag(itemTotal, decimal.Zero);
                    }
                    s.Points.Add(dp);

                    // Only when the year's total is positive does the series carry the raw total
                    // under the "AvgValue" key and the entry count under AVGVALCOUNT. Both are set
                    // before grandTotal is replaced by its rounded average.
                    if (grandTotal > decimal.Zero)
                    {
                        s["AvgValue"] = grandTotal.ToString();
                        s[AVGVALCOUNT] = entryCount.ToString();
                        grandTotal = MathHelper.RoundZ(grandTotal / entryCount, 1);
                    }

                    if (ccd.IsHigh)
                    {
                        s.Tag = InitTag(highVal, grandTotal);
                    }
                    else
                    {
                        s.Tag = InitTag(grandTotal, decimal.Zero);
                    }
                    s[HIGHVAL] = highVal.ToString();
                    rtn.Add(s);
                }
            }
            return rtn;
        }
        #endregion Average, combined period

        #region Average, separated period

        /// <summary> Separated, ItemsChart, By Day</summary>
        private Series FillSeriesByDayTotalAvgSeparated()
        {
            // Sets ccd.IsTotalSeperatedChart as a side effect and returns one series holding the
            // points of every filtered year, not a list.
            ccd.IsTotalSeperatedChart = true;
            // The series has an empty name; each point's LegendText carries its year instead.
            Series rtn = InitSeries("");

            foreach (int id in ccd.ChartDetails.IDList)
            {
                if (ChartControllerHelper.IsYearFiltered(new DateTime(id, 1, 1), ccd.FilteredDates))
                {
                    string seriesLegend = id.ToString();
                    // Each day of year id becomes a point, with zeros where the day fails the day
                    // filter or is missing from the dictionary.
                    for (DateTime cur = new DateTime(id, 1, 1); cur.Year == id; cur = cur.AddDays(1))
                    {
                        scopeDate.Year = cur.Year;
                        scopeDate.Month = cur.Month;
                        scopeDate.Day = cur.Day;

                        if (ChartControllerHelper.IsYearFiltered(cur, ccd.FilteredDates))
                        {
                            Dictionary<DateTime, AvgObj> dic = (Dictionary<DateTime, AvgObj>)ccd.ChartDetails.SeriesByDay(id);
                            DataPoint dp = new DataPoint();
                            decimal itemTotal = decimal.Zero;
                            int itemCount = 0;
                            decimal itemHigh = decimal.Zero;
                            if (ChartControllerHelper.IsDayOfYearFiltered(cur, ccd.FilteredDates)
                                && dic.ContainsKey(cur))
                            {
                                AvgObj current = dic[cur];
                                itemTotal = current.ItemTotal;
                                itemCount = current.ItemCount;
                                itemHigh = current.ItemHigh;
                            }
                            dp[AVGVAL] = itemTotal.ToString();
                            dp[AVGVALCOUNT] = itemCount.ToString();
                            dp[HIGHVAL] = itemHigh.ToString();
                            // The day shows its total divided by its count. Unlike the combined
                            // view, no series-wide average or high is kept.
                            if (itemTotal > decimal.Zero)
                            {
                                itemTotal /= itemCount;
                                itemTotal = MathHelper.RoundZ(itemTotal, 1);
                            }

                            dp.LegendText = seriesLegend;
                            dp.ToolTip = dp.AxisLabel;
                            if (ccd.IsHigh)
                            {
                                // Short date labels include the year, so days from different years
                                // stay distinct on the one shared axis.
                                dp.SetValueXY(cur.ToShortDateString(), itemHigh);
                                dp.Tag = InitTag(itemHigh, itemTotal);
                            }
                            else
                            {
                                dp.SetValueXY(cur.ToShortDateString(), itemTotal);
                                dp.Tag = InitTag(itemTotal, decimal.Zero);
                            }
                            rtn.Points.Add(dp);
                        }
                    }
                }
            }
            // The tag is an empty string rather than an InitTag value, and no HIGHVAL is set on
            // this series.
            rtn.Tag = "";
            return rtn;
        }
        /// <summary> Separated, ItemsChart, By&nbsp;DayOfWeek</summary>
        private Series FillSeriesByDayOfWeekTotalAvgSeparated()
        {
            // Uses the same single-series layout as the separated daily view: the weekday points
            // of every filtered year go into one series.
            ccd.IsTotalSeperatedChart = true;
            Series rtn = InitSeries("");

            foreach (int id in ccd.ChartDetails.IDList)
            {
                if (ChartControllerHelper.IsYearFiltered(new DateTime(id, 1, 1), ccd.FilteredDates))
                {
                    string seriesLegend = id.ToString();
                    // cur is only 1 January of year id; it is used for the year filter and the
                    // label.
                    DateTime cur = new DateTime(id, 1, 1);
                    DateTimeFormatInfo dtf = new DateTimeFormatInfo();
                    scopeDate.Year = cur.Year;
                    if (ChartControllerHelper.IsYearFiltered(cur, ccd.FilteredDates))
                    {
                        Dictionary<DateTime, AvgObj> dic = (Dictionary<DateTime, AvgObj>)ccd.ChartDetails.SeriesByDayOfWeek(id);
                        decimal[] sums = new decimal[7];
                        int[] counts = new int[7];
                        decimal[] highs = new decimal[7];
                        // Weekday buckets are built as in the combined view, from entries dated in
                        // year id only.
                        foreach (KeyValuePair<DateTime, AvgObj> pair in dic)
                        {
                            if (pair.Key.Year == scopeDate.Year)
                            {
                                sums[(int)pair.Key.DayOfWeek] += pair.Value.ItemTotal;
                                counts[(int)pair.Key.DayOfWeek] += pair.Value.ItemCount;
                                highs[(int)pair.Key.DayOfWeek] = STHelper.HighValue(highs[(int)pair.Key.DayOfWeek], pair.Value.ItemHigh);
                            }
                        }
                        for (int dow = 0; dow < 7; dow++)
                        {
                            if (ChartControllerHelper.IsDayOfWeekFiltered(dow, ccd.FilteredDates))
                            {
                                DataPoint dp = new DataPoint();
                                dp[AVGVAL] = sums[dow].ToString();
                                dp[AVGVALCOUNT] = counts[dow].ToString();
                                dp[HIGHVAL] = highs[dow].ToString();
                                // A positive total becomes the total divided by the count, rounded
                                // to one decimal; other weekdays show their raw total.
                                if (sums[dow] > decimal.Zero)
                                {
                                    sums[dow] = sums[dow] / counts[dow];
                                    sums[dow] = MathHelper.RoundZ(sums[dow], 1);
                                }

                                dp.LegendText = seriesLegend;
                                dp.ToolTip = dp.AxisLabel;
                                if (ccd.IsHigh)
                                {
                                    // A label such as "Friday 2012" keeps each year's weekdays
                                    // separate within the one series.
                                    dp.SetValueXY(dtf.DayNames[dow] + " " + cur.Year.ToString(), highs[dow]);
                                    dp.Tag = InitTag(highs[dow], sums[dow]);
                                }
                                else
                                {
                                    dp.SetValueXY(dtf.DayNames[dow] + " " + cur.Year.ToString(), sums[dow]);
                                    dp.Tag = InitTag(sums[dow], decimal.Zero);
                                }
                                rtn.Points.Add(dp);
                            }
                        }
                    }
                }
            }
            // The tag is an empty string, as in the separated daily view.
            rtn.Tag = "";
            return rtn;
        }
        #endregion Average, seprated period
    }
}
