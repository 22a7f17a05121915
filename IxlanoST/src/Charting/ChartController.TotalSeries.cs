/*
 * Builds chart series from per-year aggregates in ccd.ChartDetails, in three families: monthly or
 * yearly averages, sums by day, weekday, month or year, and wind-direction roses. Each method
 * walks the years in ccd.ChartDetails.IDList, or for the roses the years from ccd.FirstDate to
 * ccd.LastDate. It skips any year, month, day or weekday that the ChartControllerHelper filters
 * reject against ccd.FilteredDates, and turns each period that remains into a DataPoint whose Tag
 * comes from InitTag. The Combined methods return one Series per year over shared labels. The
 * Separated methods put every year into one Series, set ccd.IsTotalSeperatedChart and include the
 * year in each label. The shared scopeDate field is written before every ChartDetails lookup,
 * which is passed only a year or an ID, so those writes must stay ahead of the lookups.
 */
using Ixlano.ST.Properties;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms.DataVisualization.Charting;

namespace Ixlano.ST.Charting {
    public partial class ChartController {

        /// <summary>
        /// Builds one Series of monthly averages across all unfiltered years. For each year
        /// dateItem starts at 1 January and moves one month per pass until the year changes. Each
        /// kept month sums ItemTotal and ItemCount over the dictionary entries dated in that month,
        /// and its point shows either the average or the combined high.
        /// </summary>
        private Series FillSeriesByMonthTotalAvgSeparated() {
            // Set before any point is built; every Separated method in this class sets the same
            // flag.
            ccd.IsTotalSeperatedChart = true;
            Series series1 = InitSeries(string.Empty);
            // A year rejected by the filter adds no points at all; the year is tested through its
            // 1 January date.
            foreach (int yearID in ccd.ChartDetails.IDList) {
                if (ChartControllerHelper.IsYearFiltered(new DateTime(yearID, 1, 1), ccd.FilteredDates)) {
                    string legendText = yearID.ToString();
                    DateTime dateItem = new DateTime(yearID, 1, 1);
                    while (dateItem.Year == yearID) {
                        // scopeDate is rewritten on every pass, before the lookup below and before
                        // the month-skip loop, which compares against scopeDate.Month to know when
                        // the month has ended.
                        scopeDate.Year = dateItem.Year;
                        scopeDate.Month = dateItem.Month;
                        if (ChartControllerHelper.IsYearFiltered(dateItem, ccd.FilteredDates) && ChartControllerHelper.IsMonthFiltered(dateItem, ccd.FilteredDates)) {
                            // The lookup is passed only the year, and the loop below keeps only
                            // entries whose key has dateItem's year and month, so every entry of
                            // the returned dictionary is scanned for each month point.
                            Dictionary<DateTime, AvgObj> avgByDay = (Dictionary<DateTime, AvgObj>)ccd.ChartDetails.SeriesByMonth(yearID);
                            DataPoint dataPoint1 = new DataPoint();
                            decimal itemTotal = 0.0M;
                            int itemCount = 0;
                            // itemHigh starts at 0 and folds each matching entry in through
                            // STHelper.HighValue; a month with no matching entries keeps 0 for the
                            // total, the count and the high.
                            decimal itemHigh = 0;
                            foreach (KeyValuePair<DateTime, AvgObj> item in avgByDay) {
                                if (item.Key.Year == dateItem.Year) {
                                    if (item.Key.Month == dateItem.Month) {
                                        itemTotal += item.Value.ItemTotal;
                                        itemCount += item.Value.ItemCount;
                                        itemHigh = STHelper.HighValue(itemHigh, item.Value.ItemHigh);
                                    }
                                }
                            }

                            // The custom properties take the raw sum, the count and the high
                            // before the division below turns itemTotal into an average; a total
                            // of 12 over 3 readings is stored as "12" and "3", while the plotted
                            // average becomes 4.
                            dataPoint1[AVGVAL] = itemTotal.ToString();
                            dataPoint1[AVGVALCOUNT] = itemCount.ToString();
                            dataPoint1[HIGHVAL] = itemHigh.ToString();
                            // The division runs only when there are readings, so a month with no
                            // readings keeps 0 instead of dividing by a zero count. With a total
                            // of 25.5 over 4 readings the average is 6.375, rounded to one place
                            // by RoundZ.
                            if (itemCount > 0) {
                                itemTotal /= itemCount;
                                itemTotal = MathHelper.RoundZ(itemTotal, 1);
                            }

                            dataPoint1.LegendText = legendText;
                            dataPoint1.ToolTip = dataPoint1.AxisLabel;
                            // With IsHigh the Y value is the high and the Tag also carries the
                            // average; otherwise the Y value is the average and the Tag's second
                            // value is 0. The "Y" format gives a year-and-month label, so months
                            // of different years stay distinct in the one series.
                            if (ccd.IsHigh) {
                                dataPoint1.SetValueXY(dateItem.ToString("Y"), itemHigh);
                                dataPoint1.Tag = InitTag(itemHigh, itemTotal);
                            } else {
                                dataPoint1.SetValueXY(dateItem.ToString("Y"), itemTotal);
                                dataPoint1.Tag = InitTag(itemTotal, 0);
                            }

                            series1.Points.Add(dataPoint1);
                        }

                        // Steps a day at a time to the first of the next month, whether or not
                        // this month was kept; from 1 March it takes 31 steps to reach 1 April,
                        // and from 1 December it lands on 1 January of the next year, which ends
                        // the loop over the year.
                        while (scopeDate.Month == dateItem.Month) {
                            dateItem = dateItem.AddDays(1.0);
                        }
                    }
                }
            }

            // don't show trendline
            series1.Tag = "";
            return series1;
        }

        /// <summary>
        /// Builds one Series holding a single average point per unfiltered year, summing ItemTotal
        /// and ItemCount over every dictionary entry dated in that year.
        /// </summary>
        private Series FillSeriesByYearTotalAvgSeparated() {
            ccd.IsTotalSeperatedChart = true;
            Series series = InitSeries(string.Empty);
            foreach (int yearID in ccd.ChartDetails.IDList) {
                if (ChartControllerHelper.IsYearFiltered(new DateTime(yearID, 1, 1), ccd.FilteredDates)) {
                    string legendText = yearID.ToString();
                    // Only the Year part of scopeDate is written here, before the SeriesByYear
                    // lookup.
                    scopeDate.Year = yearID;
                    Dictionary<DateTime, AvgObj> avgByDate = (Dictionary<DateTime, AvgObj>)ccd.ChartDetails.SeriesByYear(yearID);
                    DataPoint point = new DataPoint();
                    decimal itemTotal = 0.0M;
                    int itemCount = 0;
                    decimal itemHigh = 0;
                    foreach (KeyValuePair<DateTime, AvgObj> entry in avgByDate) {
                        // Entries dated in other years are skipped, so only keys matching
                        // scopeDate.Year add to the total, count and high.
                        if (entry.Key.Year == scopeDate.Year) {
                            itemTotal += entry.Value.ItemTotal;
                            itemCount += entry.Value.ItemCount;
                            itemHigh = STHelper.HighValue(itemHigh, entry.Value.ItemHigh);
                        }
                    }

                    // As in the monthly method, the raw sum and count are stored before the
                    // division, so these properties never hold the average.
                    point[AVGVAL] = itemTotal.ToString();
                    point[AVGVALCOUNT] = itemCount.ToString();
                    point[HIGHVAL] = itemHigh.ToString();
                    // As in the monthly case, a zero count skips the division so a year with no
                    // readings does not divide by a zero count.
                    if (itemCount > 0) {
                        itemTotal /= itemCount;
                        itemTotal = MathHelper.RoundZ(itemTotal, 1);
                    }

                    point.ToolTip = point.AxisLabel;
                    point.LegendText = legendText;
                    if (ccd.IsHigh) {
                        // The X label is the year string, so each year is its own category; the
                        // Tag pairing follows the same IsHigh rule as the monthly method.
                        point.SetValueXY(yearID.ToString(), itemHigh);
                        point.Tag = InitTag(itemHigh, itemTotal);
                    } else {
                        point.SetValueXY(yearID.ToString(), itemTotal);
                        point.Tag = InitTag(itemTotal, 0);
                    }

                    series.Points.Add(point);
                }
            }

            // An empty Tag is what every Separated method leaves on its series, where the Combined
            // methods store InitTag(grandTotal, 0).
            series.Tag = "";
            return series;
        }

        /// <summary>
        /// Builds one Series per unfiltered year with a point for each kept calendar day, labelled
        /// "d MMM" without the year so that every year's series uses the same day labels.
        /// grandTotal and highVal gather the kept values and end on the series Tag and the HIGHVAL
        /// property.
        /// </summary>
        private List<Series> FillSeriesByDayTotalSumCombined() {
            List<Series> list = new List<Series>();
            foreach (int yearID in ccd.ChartDetails.IDList) {
                if (ChartControllerHelper.IsYearFiltered(new DateTime(yearID, 1, 1), ccd.FilteredDates)) {
                    Series series1;
                    decimal grandTotal = 0.0M;
                    decimal highVal = 0.0M;
                    // Counts the points kept in January and February, which is where the 29
                    // February placeholder is inserted further down.
                    int feb29Index = 0;
                    string legendText = yearID.ToString();
                    // scopeDate starts at 1 January of the year and is advanced with dateItem at
                    // the bottom of the loop, so it holds dateItem's month and day whenever the
                    // lookup runs.
                    scopeDate.Year = yearID;
                    scopeDate.Month = 1;
                    scopeDate.Day = 1;
                    series1 = InitSeries(legendText);
                    DateTime dateItem = new DateTime(yearID, 1, 1);
                    while (dateItem.Year == yearID) {
                        if (ChartControllerHelper.IsYearFiltered(dateItem, ccd.FilteredDates) && ChartControllerHelper.IsDayOfMonthFiltered(dateItem, ccd.FilteredDates)) {
                            DataPoint dataPoint1 = new DataPoint();
                            // The lookup is passed only the year; scopeDate already holds
                            // dateItem's month and day at this point.
                            decimal value = (decimal)ccd.ChartDetails.SeriesByDay(yearID);
                            grandTotal += value;
                            highVal = STHelper.HighValue(highVal, value);
                            dataPoint1.SetValueXY(dateItem.ToString("d MMM"), value);
                            dataPoint1.LegendText = legendText;
                            dataPoint1.ToolTip = legendText;
                            dataPoint1.Tag = InitTag(value, 0);
                            series1.Points.Add(dataPoint1);
                            // Only kept points before March move the index, so each January or
                            // February day the filter removes also moves the placeholder one place
                            // earlier.
                            if (dateItem.Month < 3) feb29Index++;
                        }
                        // scopeDate follows dateItem after each step; after 31 December it holds
                        // month 1 and day 1 while its Year stays on yearID.
                        dateItem = dateItem.AddDays(1.0);
                        scopeDate.Month = dateItem.Month;
                        scopeDate.Day = dateItem.Day;
                    } // while ( dateItem.Year == yearID )

                    // A non-leap year gets a zero-valued "29 Feb" point when that day passes the
                    // filter, so its labels line up with a leap year's. With no filter, 59 points
                    // (31 + 28) are kept before March and the placeholder goes in at index 59,
                    // just ahead of 1 March.
                    if (!DateTime.IsLeapYear(yearID) && ChartControllerHelper.IsDayOfMonthFiltered(new DateTime(2012, 2, 29), ccd.FilteredDates)) {
                        // year 2012 is a leap year
                        DataPoint dataPoint2 = new DataPoint();
                        dataPoint2.SetValueXY("29 Feb", 0);
                        dataPoint2.LegendText = legendText;
                        dataPoint2.ToolTip = legendText;
                        dataPoint2.Tag = InitTag(0);
                        // The placeholder goes right after the points kept for January and
                        // February, which is 29 February's position whatever days were filtered out.
                        series1.Points.Insert(feb29Index, dataPoint2);
                    }
                    // The series Tag carries the sum of the kept days; the placeholder adds 0, so
                    // it leaves grandTotal and highVal unchanged.
                    series1.Tag = InitTag(grandTotal, 0);
                    series1[HIGHVAL] = highVal.ToString();
                    list.Add(series1);
                }
            }

            return list;
        }

        /// <summary>
        /// Builds one Series per unfiltered year with up to seven weekday points read from that
        /// year's sums array, labelled by weekday name alone so the years share categories.
        /// </summary>
        private List<Series> FillSeriesByDayOfWeekTotalSumCombined() {
            List<Series> list = new List<Series>();
            foreach (int yearID in ccd.ChartDetails.IDList) {
                if (ChartControllerHelper.IsYearFiltered(new DateTime(yearID, 1, 1), ccd.FilteredDates)) {
                    Series series;
                    decimal grandTotal = 0.0M;
                    decimal highVal = 0.0M;
                    string legendText = yearID.ToString();
                    scopeDate.Year = yearID;
                    series = InitSeries(legendText);
                    DateTime date = new DateTime(yearID, 1, 1);
                    // A new DateTimeFormatInfo is culture-independent, so DayNames are the
                    // invariant English names with Sunday at index 0; sums is read with the same
                    // index, so it must have at least seven entries.
                    DateTimeFormatInfo dateTimeFormatInfo = new DateTimeFormatInfo();
                    decimal[] sums = (decimal[])ccd.ChartDetails.SeriesByDayOfWeek(yearID);
                    for (byte index = 0; index < 7; ++index) {
                        // A weekday the filter rejects gets no point and adds nothing to
                        // grandTotal or highVal.
                        if (ChartControllerHelper.IsDayOfWeekFiltered(index, ccd.FilteredDates)) {
                            DataPoint dataPoint = new DataPoint();
                            grandTotal += sums[index];
                            highVal = STHelper.HighValue(highVal, sums[index]);
                            dataPoint.SetValueXY(dateTimeFormatInfo.DayNames[index], sums[index]);
                            dataPoint.LegendText = legendText;
                            dataPoint.ToolTip = legendText;
                            dataPoint.Tag = InitTag(sums[index], 0);
                            series.Points.Add(dataPoint);
                        }
                    }

                    // As in the day method, the series Tag holds the sum of the kept points and
                    // HIGHVAL holds their high as a string.
                    series.Tag = InitTag(grandTotal, 0);
                    series[HIGHVAL] = highVal.ToString();
                    list.Add(series);
                }
            }

            return list;
        }

        /// <summary>
        /// Builds one Series per unfiltered year with a point for each kept month, labelled by the
        /// month name alone so the years share categories.
        /// </summary>
        private List<Series> FillSeriesByMonthTotalSumCombined() {
            List<Series> list = new List<Series>();
            foreach (int yearID in ccd.ChartDetails.IDList) {
                if (ChartControllerHelper.IsYearFiltered(new DateTime(yearID, 1, 1), ccd.FilteredDates)) {
                    Series series;
                    decimal grandTotal = 0.0M;
                    decimal highVal = 0.0M;
                    string legendText = yearID.ToString();
                    // scopeDate.Month starts at 1 and dateItem is built from scopeDate, so both
                    // begin on 1 January of the year.
                    scopeDate.Year = yearID;
                    scopeDate.Month = 1;
                    series = InitSeries(legendText);
                    DateTime dateItem = new DateTime(scopeDate.Year, scopeDate.Month, 1);
                    while (dateItem.Year == yearID) {
                        // The month filter is tested on a date built from scopeDate, which equals
                        // dateItem's month at this point.
                        if (ChartControllerHelper.IsMonthFiltered(new DateTime(scopeDate.Year, scopeDate.Month, 1), ccd.FilteredDates)) {
                            decimal value = (decimal)ccd.ChartDetails.SeriesByMonth(yearID);
                            grandTotal += value;
                            highVal = STHelper.HighValue(highVal, value);
                            DataPoint dataPoint = new DataPoint();
                            dataPoint.SetValueXY(dateItem.ToString("MMMM"), value);
                            dataPoint.ToolTip = legendText;
                            dataPoint.LegendText = legendText;
                            dataPoint.Tag = InitTag(value, 0);
                            series.Points.Add(dataPoint);
                        }
                        // Re-syncing scopeDate.Month with dateItem lets the skip loop stop at the
                        // next month. The assignment after it moves scopeDate to the new month,
                        // which becomes 1 after December as dateItem rolls into the next year and
                        // the loop ends.
                        scopeDate.Month = dateItem.Month;
                        while (scopeDate.Month == dateItem.Month) {
                            dateItem = dateItem.AddDays(1.0);
                        }
                        scopeDate.Month = dateItem.Month;
                    }
                    series.Tag = InitTag(grandTotal, 0);
                    series[HIGHVAL] = highVal.ToString();
                    list.Add(series);
                }
            }
            return list;
        }

        /// <summary>
        /// Builds one Series per unfiltered year holding a single point labelled with the Str_Total
        /// resource, so grandTotal and highVal both equal that year's value.
        /// </summary>
        private List<Series> FillSeriesByYearTotalSumCombined( ) {
            List<Series> list = new List<Series>();
            foreach (int yearID in ccd.ChartDetails.IDList) {
                if (ChartControllerHelper.IsYearFiltered(new DateTime(yearID, 1, 1), ccd.FilteredDates)) {
                    decimal grandTotal = 0.0M;
                    decimal highVal = 0.0M;
                    string legendText = yearID.ToString();
                    scopeDate.Year = yearID;
                    Series series = InitSeries(legendText);
                    DataPoint dataPoint = new DataPoint();
                    decimal value = (decimal)ccd.ChartDetails.SeriesByYear(yearID);
                    grandTotal += value;
                    highVal = STHelper.HighValue(highVal, value);
                    dataPoint.SetValueXY(Properties.Resources.Str_Total, value);
                    dataPoint.LegendText = legendText;
                    dataPoint.ToolTip = legendText;
                    dataPoint.Tag = InitTag(value, 0);
                    series.Points.Add(dataPoint);
                    series.Tag = InitTag(grandTotal, 0);
                    series[HIGHVAL] = highVal.ToString();
                    list.Add(series);
                }
            }
            return list;
        }

        /// <summary>
        /// Builds one Series of daily values across all unfiltered years. Each point is labelled
        /// with the full short date, following the current culture's pattern, so days of different
        /// years stay distinct.
        /// </summary>
        private Series FillSeriesByDayTotalSumSeparated() {
            ccd.IsTotalSeperatedChart = true;
            Series series1 = InitSeries(string.Empty);
            foreach (int yearID in ccd.ChartDetails.IDList) {
                if (ChartControllerHelper.IsYearFiltered(new DateTime(yearID, 1, 1), ccd.FilteredDates)) {
                    string legendText = yearID.ToString();
                    DateTime date = new DateTime(yearID, 1, 1);
                    while (date.Year == yearID) {
                        // All three parts of scopeDate are set from date on each pass, ahead of
                        // the lookup.
                        scopeDate.Year = date.Year;
                        scopeDate.Month = date.Month;
                        scopeDate.Day = date.Day;
                        // Days are tested here with IsDayOfYearFiltered, while the Combined day
                        // method tests them with IsDayOfMonthFiltered.
                        if (ChartControllerHelper.IsYearFiltered(date, ccd.FilteredDates) && ChartControllerHelper.IsDayOfYearFiltered(date, ccd.FilteredDates)) {
                            DataPoint dataPoint = new DataPoint();
                            decimal dayValue = (decimal)ccd.ChartDetails.SeriesByDay(yearID);
                            dataPoint.SetValueXY(date.ToShortDateString(), dayValue);
                            dataPoint.LegendText = legendText;
                            dataPoint.ToolTip = legendText;
                            dataPoint.Tag = InitTag(dayValue, 0);
                            series1.Points.Add(dataPoint);
                        }
                        date = date.AddDays(1.0);
                    } // while ( dateItem.Year == yearID )
                }
            }
            series1.Tag = "";
            return series1;
        }

        /// <summary>
        /// Builds one Series of weekday sums across all unfiltered years. Each label joins the
        /// invariant weekday name, a space and the year, so the same weekday from different years
        /// stays a separate category.
        /// </summary>
        private Series FillSeriesByDayOfWeekTotalSumSeparated() {
            ccd.IsTotalSeperatedChart = true;
            Series series = InitSeries(string.Empty);
            foreach (int yearID in ccd.ChartDetails.IDList) {
                if (ChartControllerHelper.IsYearFiltered(new DateTime(yearID, 1, 1), ccd.FilteredDates)) {
                    string legendText = yearID.ToString();
                    DateTime date = new DateTime(yearID, 1, 1);
                    DateTimeFormatInfo dateTimeFormatInfo = new DateTimeFormatInfo();
                    scopeDate.Year = date.Year;
                    if (ChartControllerHelper.IsYearFiltered(date, ccd.FilteredDates)) {
                        decimal[] sums = (decimal[])ccd.ChartDetails.SeriesByDayOfWeek(yearID);
                        for (byte dayOfWeek = 0; dayOfWeek < 7; ++dayOfWeek) {
                            if (ChartControllerHelper.IsDayOfWeekFiltered(dayOfWeek, ccd.FilteredDates)) {
                                DataPoint dataPoint = new DataPoint();
                                // sums is indexed by the same 0–6 value as DayNames, so Sunday's
                                // sum pairs with the Sunday label.
                                dataPoint.SetValueXY(dateTimeFormatInfo.DayNames[dayOfWeek] + " " + date.Year.ToString(), sums[dayOfWeek]);
                                dataPoint.LegendText = legendText;
                                dataPoint.ToolTip = legendText;
                                dataPoint.Tag = InitTag(sums[dayOfWeek], 0);
                                series.Points.Add(dataPoint);
                            }
                        }
                    }
                }
            }

            // don't show trendline
            series.Tag = "";
            return series;
        }

        /// <summary>
        /// Builds one Series of monthly sums across all unfiltered years, labelled with the
        /// year-and-month pattern so months of different years stay distinct.
        /// </summary>
        private Series FillSeriesByMonthTotalSumSeparated() {
            ccd.IsTotalSeperatedChart = true;
            Series series1 = InitSeries(string.Empty);
            foreach (int yearID in ccd.ChartDetails.IDList) {
                if (ChartControllerHelper.IsYearFiltered(new DateTime(yearID, 1, 1), ccd.FilteredDates)) {
                    string legendText = yearID.ToString();
                    DateTime dateItem = new DateTime(yearID, 1, 1);
                    while (dateItem.Year == yearID) {
                        scopeDate.Year = dateItem.Year;
                        // scopeDate is set before the lookup, and its Month is also what the skip
                        // loop below compares against.
                        scopeDate.Month = dateItem.Month;
                        if (ChartControllerHelper.IsYearFiltered(dateItem, ccd.FilteredDates) && ChartControllerHelper.IsMonthFiltered(dateItem, ccd.FilteredDates)) {
                            decimal monthValue = (decimal)ccd.ChartDetails.SeriesByMonth(yearID);
                            DataPoint dataPoint = new DataPoint();
                            dataPoint.SetValueXY(dateItem.ToString("Y"), monthValue);
                            dataPoint.ToolTip = legendText;
                            dataPoint.LegendText = legendText;
                            dataPoint.Tag = InitTag(monthValue, 0);
                            series1.Points.Add(dataPoint);
                        }

                        // Advances to the first of the next month whether or not this month was
                        // kept; after December the year changes and the loop over the year ends.
                        while (scopeDate.Month == dateItem.Month) {
                            dateItem = dateItem.AddDays(1.0);
                        }
                    }
                }
            }

            series1.Tag = "";
            return series1;
        }

        /// <summary>
        /// Builds one Series with one point per unfiltered year, labelled by the year.
        /// </summary>
        private Series FillSeriesByYearTotalSumSeparated() {
            ccd.IsTotalSeperatedChart = true;
            Series series1 = InitSeries(string.Empty);
            foreach (int yearID in ccd.ChartDetails.IDList) {
                if (ChartControllerHelper.IsYearFiltered(new DateTime(yearID, 1, 1), ccd.FilteredDates)) {
                    string legendText = yearID.ToString();
                    scopeDate.Year = yearID;
                    decimal yearValue = (decimal)ccd.ChartDetails.SeriesByYear(yearID);
                    DataPoint dataPoint = new DataPoint();
                    dataPoint.SetValueXY(yearID.ToString(), yearValue);
                    dataPoint.LegendText = legendText;
                    dataPoint.ToolTip = legendText;
                    dataPoint.Tag = InitTag(yearValue, 0);
                    series1.Points.Add(dataPoint);
                }
            }
            series1.Tag = "";
            return series1;
        }

        /// <summary>
        /// Builds a wind rose for one day of the year. Across each filtered year from ccd.FirstDate
        /// to ccd.LastDate, it sums the per-direction values from that year's day lookup, then adds
        /// one point per direction. The day and month come from scopeDate as it stands on entry;
        /// the loop changes only scopeDate.Year.
        /// </summary>
        private Series FillSeriesByDayWindDirSumDurationCombined( ) {
            int id;
            string baseName = string.Empty;
            // With no ID column, each lookup goes by the calendar year and the name base is
            // Str_Total; id takes scopeDate.Year on entry but is not used by the lookups.
            // Otherwise id is chartScopeID, or the first ID in the list when chartScopeID is -1,
            // and every year's lookup uses that same id.
            if (ccd.ChartDetails.IDColumn == string.Empty) {
                id = scopeDate.Year;
                baseName = Resources.Str_Total;
            } else {
                if (chartScopeID == -1)
                    id = ChartControllerHelper.GetFirstIDFromIDList(ccd.ChartDetails);
                else
                    id = chartScopeID;

                baseName = ccd.ChartDetails.NameFromID(id);
            }

            // dirSummary starts from InitWindDirDictionary; any direction missing from it is added
            // at 0 the first time it is met below.
            Dictionary<WindDirections, decimal> dirSummary = InitWindDirDictionary();

            // The first pass starts at ccd.FirstDate itself and later passes at 1 January of the
            // next year; only the year ends the loop, so each year from FirstDate.Year to
            // LastDate.Year is visited once.
            DateTime date = new DateTime(ccd.FirstDate.Year, ccd.FirstDate.Month, ccd.FirstDate.Day);
            while (date.Year <= ccd.LastDate.Year) {
                scopeDate.Year = date.Year;
                // The day test clamps scopeDate.Day to the month's length in the year being
                // visited, so a scope of 29 February is tested as 28 February in a non-leap year,
                // where building day 29 would throw.
                if (ChartControllerHelper.IsYearFiltered(date, ccd.FilteredDates) && 
                    ChartControllerHelper.IsDayOfYearFiltered(new DateTime(date.Year, scopeDate.Month, Math.Min(scopeDate.Day, DateTime.DaysInMonth(date.Year, scopeDate.Month))), ccd.FilteredDates)) {
                        Dictionary<DateTime, Dictionary<WindDirections, decimal>> series;
                    
                        if (ccd.ChartDetails.IDColumn == string.Empty)
                            series = (Dictionary<DateTime, Dictionary<WindDirections, decimal>>)ccd.ChartDetails.SeriesByDay(date.Year);
                        else
                            series = (Dictionary<DateTime, Dictionary<WindDirections, decimal>>)ccd.ChartDetails.SeriesByDay(id);

                    // iterate through FY
                    foreach ( KeyValuePair<DateTime, Dictionary<WindDirections, decimal>> winddir in series ) {
                        // Every dated entry adds into one running total per direction, and
                        // WindDirections.None is left out here and again when the points are
                        // built.
                        foreach ( KeyValuePair<WindDirections, decimal> wd in winddir.Value ) {
                            if ( wd.Key != WindDirections.None ) {
                                if ( !dirSummary.ContainsKey( wd.Key ) )
                                    dirSummary.Add( wd.Key, 0 );
                                dirSummary[wd.Key] += wd.Value;
                            }
                        }
                    }
                }

                // Moving to 1 January of the next year makes the loop run once per year, whatever
                // month and day the first pass began on.
                date = new DateTime(date.Year + 1, 1, 1);
            } // while series per FY

            // prepare the rses
            Series rose = InitSeries(ChartControllerHelper.GetSeriesDayOfYearName(baseName, scopeDate.Day, scopeDate.Month, scopeDate.Year));

            // One point per direction, with the enum member name as X and the summed value as Y.
            // The series name above is built from scopeDate, whose Year by now holds the last year
            // the loop visited.
            foreach ( KeyValuePair<WindDirections, decimal> item in dirSummary ) {
                if(item.Key != WindDirections.None ) {
                    DataPoint point = new DataPoint();
                    point.SetValueXY(Enum.GetName(typeof(WindDirections), item.Key), new object[] { item.Value });
                    point.ToolTip = string.Empty;
                    point.Tag = InitTag(item.Value, 0);
                    point.MarkerSize = 4;
                    point.MarkerStyle = MarkerStyle.Circle;
                    point.BorderWidth = 2;
                    rose.Points.Add(point);
                }
            }
            // don't show trendline
            rose.Tag = null;
            // The rose ends with a null Tag, an empty tooltip and Enabled set, which the Combined
            // sum series do not get.
            rose.ToolTip = string.Empty;
            rose.Enabled = true;
            
            return rose;
        }

        /// <summary>
        /// Builds a wind rose for the weekday held in scopeDate.DayOfWeek, summing the
        /// SeriesByDayOfWeek directions of each filtered year from ccd.FirstDate.Year to
        /// ccd.LastDate.Year in the same way as the day-of-year rose.
        /// </summary>
        private Series FillSeriesByDayOfWeekWindDirSumDurationCombined( ) {
            int id;
            string baseName = string.Empty;
            if(ccd.ChartDetails.IDColumn == string.Empty) {
                id = scopeDate.Year;
                baseName = Resources.Str_Total;
            } else {
                if(chartScopeID == -1)
                    id = ChartControllerHelper.GetFirstIDFromIDList(ccd.ChartDetails);
                else
                    id = chartScopeID;

                baseName = ccd.ChartDetails.NameFromID(id);
            }

            Dictionary<WindDirections, decimal> dirSummary = InitWindDirDictionary();

            // Every pass starts on 1 January. The weekday filter is tested with
            // scopeDate.DayOfWeek, which this loop never changes, so across years only the year
            // filter can differ.
            DateTime date = new DateTime(ccd.FirstDate.Year, 1, 1);
            while(date.Year <= ccd.LastDate.Year) {
                scopeDate.Year = date.Year;
                if ( ChartControllerHelper.IsYearFiltered(date, ccd.FilteredDates) && 
                    ChartControllerHelper.IsDayOfWeekFiltered(scopeDate.DayOfWeek, ccd.FilteredDates)) {
                        Dictionary<DateTime, Dictionary<WindDirections, decimal>> series;

                        if (ccd.ChartDetails.IDColumn == string.Empty)
                            series = (Dictionary<DateTime, Dictionary<WindDirections, decimal>>)ccd.ChartDetails.SeriesByDayOfWeek(date.Year);
                        else
                            series = (Dictionary<DateTime, Dictionary<WindDirections, decimal>>)ccd.ChartDetails.SeriesByDayOfWeek(id);

                    // iterate through FY
                    foreach ( KeyValuePair<DateTime, Dictionary<WindDirections, decimal>> winddir in series ) {
                        foreach ( KeyValuePair<WindDirections, decimal> wd in winddir.Value ) {
                            if ( wd.Key != WindDirections.None ) {
                                if ( !dirSummary.ContainsKey( wd.Key ) )
                                    dirSummary.Add( wd.Key, 0 );
                                dirSummary[wd.Key] += wd.Value;
                            }
                        }
                    }
                }

                date = new DateTime(date.Year + 1, 1, 1);
            } // while series per FY

            // prepare the rses
            Series rose = InitSeries(ChartControllerHelper.GetSeriesDayOfWeekName(baseName, scopeDate.DayOfWeek, scopeDate.Day));

            // The name passed to InitSeries above uses scopeDate.DayOfWeek and scopeDate.Day as
            // they were on entry; points are built as in the day-of-year rose.
            foreach ( KeyValuePair<WindDirections, decimal> item in dirSummary ) {
                if ( item.Key != WindDirections.None ) {
                    DataPoint point = new DataPoint();
                    point.SetValueXY(Enum.GetName(typeof(WindDirections), item.Key), new object[] { item.Value });
                    point.ToolTip = string.Empty;
                    point.Tag = InitTag(item.Value, 0);
                    point.MarkerSize = 4;
                    point.MarkerStyle = MarkerStyle.Circle;
                    point.BorderWidth = 2;
                    rose.Points.Add(point);
                }
            }

            // don't show trendline
            rose.Tag = null;
            rose.ToolTip = string.Empty;
            rose.Enabled = true;
            return rose;
        }

        /// <summary>
        /// Builds a wind rose for the month held in scopeDate.Month, summing the SeriesByMonth
        /// directions of each filtered year from ccd.FirstDate.Year to ccd.LastDate.Year.
        /// </summary>
        private Series FillSeriesByMonthWindDirSumDurationCombined() {
            int id;
            string baseName = string.Empty;
            if(ccd.ChartDetails.IDColumn == string.Empty) {
                id = scopeDate.Year;
                baseName = Resources.Str_Total;
            } else {
                if(chartScopeID == -1)
                    id = ChartControllerHelper.GetFirstIDFromIDList(ccd.ChartDetails);
                else
                    id = chartScopeID;

                baseName = ccd.ChartDetails.NameFromID(id);
            }

            Dictionary<WindDirections, decimal> dirSummary = InitWindDirDictionary();

            // date stays on day 1 of scopeDate.Month in every year visited, so each pass tests and
            // looks up the same month of a different year.
            DateTime date = new DateTime(ccd.FirstDate.Year, scopeDate.Month, 1);
            while (date.Year <= ccd.LastDate.Year) {
                scopeDate.Year = date.Year;
                if (ChartControllerHelper.IsYearFiltered(date, ccd.FilteredDates) && 
                    ChartControllerHelper.IsMonthFiltered(date, ccd.FilteredDates)) {
                    Dictionary<DateTime, Dictionary<WindDirections, decimal>> series;
                    if (ccd.ChartDetails.IDColumn == string.Empty)
                        series = (Dictionary<DateTime, Dictionary<WindDirections, decimal>>)ccd.ChartDetails.SeriesByMonth(date.Year);
                    else
                        series = (Dictionary<DateTime, Dictionary<WindDirections, decimal>>)ccd.ChartDetails.SeriesByMonth(id);

                    // iterate through FY
                    foreach ( KeyValuePair<DateTime, Dictionary<WindDirections, decimal>> winddir in series ) {
                        foreach ( KeyValuePair<WindDirections, decimal> wd in winddir.Value ) {
                            if ( wd.Key != WindDirections.None ) {
                                if ( !dirSummary.ContainsKey( wd.Key ) )
                                    dirSummary.Add( wd.Key, 0 );
                                dirSummary[wd.Key] += wd.Value;
                            }
                        }
                    }
                }

                // scopeDate.Month is not changed inside the loop, so the next year keeps the same
                // month.
                date = new DateTime(date.Year + 1, scopeDate.Month, 1);
            } // while series per FY

            // prepare the rses
            Series rose = InitSeries(ChartControllerHelper.GetSeriesMonthName(baseName, scopeDate.Month, scopeDate.Year));

            // The series name above combines scopeDate.Month with scopeDate.Year, which by now is
            // the last year the loop visited, although the values span every filtered year.
            foreach ( KeyValuePair<WindDirections, decimal> item in dirSummary ) {
                if ( item.Key != WindDirections.None ) {
                    DataPoint point = new DataPoint();
                    point.SetValueXY(Enum.GetName(typeof(WindDirections), item.Key), new object[] { item.Value });
                    point.ToolTip = string.Empty;
                    point.Tag = InitTag(item.Value, 0);
                    point.MarkerSize = 4;
                    point.MarkerStyle = MarkerStyle.Circle;
                    point.BorderWidth = 2;
                    rose.Points.Add(point);
                }
            }

            // don't show trendline
            rose.Tag = null;
            rose.ToolTip = string.Empty;
            rose.Enabled = true;

            return rose;
        }

        /// <summary>
        /// Builds a wind rose by summing the SeriesByYear directions of each filtered year from
        /// ccd.FirstDate.Year to ccd.LastDate.Year, with the same id and name-base choice as the
        /// other roses.
        /// </summary>
        private Series FillSeriesByYearWindDirSumDurationCombined() {
            int id = 0;
            string baseName;
            if ( ccd.ChartDetails.IDColumn == string.Empty ) {
                id = scopeDate.Year;
                baseName = Resources.Str_Total;
            } else {
                if ( chartScopeID == -1 )
                    id = ChartControllerHelper.GetFirstIDFromIDList( ccd.ChartDetails );
                else
                    id = chartScopeID;
                
                baseName = ccd.ChartDetails.NameFromID(id);
            }

            // The first pass uses ccd.FirstDate as it stands and later passes use 1 January of
            // each following year; only the year decides when the loop stops.
            DateTime date = ccd.FirstDate;

            Dictionary<WindDirections, decimal> dirSummary = InitWindDirDictionary();

            while ( date.Year <= ccd.LastDate.Year ) {
                scopeDate.Year = date.Year;
                // Only the year filter applies here, since the whole year is the period being
                // summed.
                if ( ChartControllerHelper.IsYearFiltered( date, ccd.FilteredDates ) ) {
                    Dictionary<DateTime, Dictionary<WindDirections, decimal>> series;

                    if ( ccd.ChartDetails.IDColumn == string.Empty )
                        series = (Dictionary<DateTime, Dictionary<WindDirections, decimal>>)ccd.ChartDetails.SeriesByYear( date.Year );
                    else
                        series = (Dictionary<DateTime, Dictionary<WindDirections, decimal>>)ccd.ChartDetails.SeriesByYear( id );

                    // iterate through FY
                    foreach ( KeyValuePair<DateTime, Dictionary<WindDirections, decimal>> winddir in series ) {
                        foreach ( KeyValuePair<WindDirections, decimal> wd in winddir.Value ) {
                            if ( wd.Key != WindDirections.None ) {
                                if ( !dirSummary.ContainsKey( wd.Key ) )
                                    dirSummary.Add( wd.Key, 0 );
                                dirSummary[wd.Key] += wd.Value;
                            }
                        }
                    }
                }

                date = new DateTime(date.Year + 1, 1, 1);
            } // while series per FY

            // prepare the rses
            Series rose = InitSeries(ChartControllerHelper.GetSeriesYearName(baseName, scopeDate.Year));

            // The name from GetSeriesYearName above uses scopeDate.Year, which after the loop is
            // the last year visited, even though the summed values cover every filtered year.
            foreach ( KeyValuePair<WindDirections, decimal> item in dirSummary ) {
                if ( item.Key != WindDirections.None ) {
                    DataPoint point = new DataPoint();
                    point.SetValueXY(Enum.GetName(typeof(WindDirections), item.Key), new object[] { item.Value });
                    point.ToolTip = string.Empty;
                    point.Tag = InitTag(item.Value, 0);
                    point.MarkerSize = 4;
                    point.MarkerStyle = MarkerStyle.Circle;
                    point.BorderWidth = 2;
                    rose.Points.Add(point);
                }
            }
            // don't show trendline
            rose.Tag = null;
            rose.ToolTip = string.Empty;
            rose.Enabled = true;

            return rose;
        }
    }
}
