/*
 * Builds one chart series per call whose points are wind directions: the X value is the
 * direction's name and the Y value is either a summed duration or an occurrence count, for a day,
 * day-of-week, month or year scope. Every method resolves a lookup key and a label the same way
 * from the shared fields ccd, chartScopeID and scopeDate, fills a direction-to-value dictionary
 * from InitWindDirDictionary, and then turns that dictionary into identically styled points. The
 * duration methods sum per-date value maps returned for a single key. The Combined count methods
 * loop over every year from ccd.FirstDate to ccd.LastDate, apply the date filters, and write
 * scopeDate.Year as they go. The remaining count methods count from one lookup and leave scopeDate
 * unchanged.
 */
using Ixlano.ST.Properties;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms.DataVisualization.Charting;
using static Ixlano.ST.Charting.ChartControllerHelper;

namespace Ixlano.ST.Charting
{
    public partial class ChartController
    {
        #region One Series - Wind Direction - Duration - 1 Stack Bar
        #region Data - Day
        /// <summary>
        /// Sums the duration of each wind direction for the day scope. It resolves a key and a
        /// label, reads one direction-to-value map per date, and adds each non-None value into a
        /// running total per direction. For example, dates holding {N: 1.5, E: 2} and {N: 0.5} give
        /// the points N=2.0 and E=2.
        /// </summary>
        private Series FillSeriesByDayWindDirSumDurationSeperated()
        {
            int id;
            string baseName = string.Empty;

            // An empty IDColumn means the data is not split by ID, so the scope year becomes the
            // lookup key and the label is the shared total text. The test compares with
            // string.Empty, so a null IDColumn takes the else branch.
            if (ccd.ChartDetails.IDColumn == string.Empty)
            {
                // ID Column is not existant
                id = scopeDate.Year;
                baseName = Resources.Str_Total;
            }
            else
            {
                // A chartScopeID of -1 means no ID is selected, so the first ID in the chart
                // details' list is used instead.
                if (chartScopeID == -1)
                {
                    id = ChartControllerHelper.GetFirstIDFromIDList(ccd.ChartDetails);
                }
                else
                {
                    id = chartScopeID;
                }

                // The label is looked up from the resolved ID, so the series name matches the data
                // actually read.
                baseName = ccd.ChartDetails.NameFromID(id);
            }

            Dictionary<WindDirections, decimal> windDirNumbers = InitWindDirDictionary();

            // The result of SeriesByDay is cast to a map from date to a direction-to-value map,
            // and any other shape throws InvalidCastException. Every date feeds the same totals,
            // so the dates themselves are not kept.
            foreach (KeyValuePair<DateTime, Dictionary<WindDirections, decimal>> seriesOfYearPair in (Dictionary<DateTime, Dictionary<WindDirections, decimal>>)ccd.ChartDetails.SeriesByDay(id))
            {
                foreach (KeyValuePair<WindDirections, decimal> windDir in seriesOfYearPair.Value)
                {
                    // None entries never enter the totals, so they never become a bar.
                    if (windDir.Key != WindDirections.None)
                    {
                        // A direction missing from the initial dictionary is added at zero the
                        // first time it appears, so the += below cannot throw
                        // KeyNotFoundException.
                        if (!windDirNumbers.ContainsKey(windDir.Key))
                        {
                            windDirNumbers.Add(windDir.Key, 0);
                        }

                        windDirNumbers[windDir.Key] += windDir.Value;
                    }
                }
            }

            // The name is built from the scope day, month and year, not from the dates found in
            // the data.
            Series series = InitSeries(ChartControllerHelper.GetSeriesDayOfYearName(baseName, scopeDate.Day, scopeDate.Month, scopeDate.Year));

            // Points follow the dictionary's enumeration order, one per direction. Any direction
            // present in the dictionary gets a point, even if its total is still zero.
            foreach (KeyValuePair<WindDirections, decimal> windDir in windDirNumbers)
            {
                // None is checked again because the initial dictionary may contain it, and it must
                // not be drawn.
                if (windDir.Key != WindDirections.None)
                {
                    DataPoint point = new DataPoint();
                    // The X value is the enum member's name as a string, so the axis is
                    // categorical; the Y value is the total.
                    point.SetValueXY(Enum.GetName(typeof(WindDirections), windDir.Key), windDir.Value);
                    point.ToolTip = string.Empty;
                    // The total is also kept on the point through InitTag, alongside its Y value.
                    point.Tag = InitTag(windDir.Value);
                    point.MarkerSize = 4;
                    point.MarkerStyle = MarkerStyle.Circle;
                    point.BorderWidth = 2;
                    series.Points.Add(point);
                }
            }

            // The series itself has no tag and an empty tooltip, and it is enabled so it draws as
            // soon as it is added to a chart.
            series.Tag = null;
            series.ToolTip = string.Empty;
            series.Enabled = true;

            return series;
        }
        #endregion

        #region Data - DayOfWeek
        /// <summary>
        /// Duration totals for the day-of-week scope. The steps match the day variant, but
        /// SeriesByDayOfWeek supplies the per-date maps and the name uses the scope weekday and
        /// day.
        /// </summary>
        private Series FillSeriesByDayOfWeekWindDirSumDurationSeperated()
        {
            int id;
            string baseName = string.Empty;

            if (ccd.ChartDetails.IDColumn == string.Empty)
            {
                // ID Column is not existant
                id = scopeDate.Year;
                baseName = Resources.Str_Total;
            }
            else
            {
                if (chartScopeID == -1)
                {
                    // With no ID chosen, the first ID in the list stands in for it.
                    id = ChartControllerHelper.GetFirstIDFromIDList(ccd.ChartDetails);
                }
                else
                {
                    id = chartScopeID;
                }

                baseName = ccd.ChartDetails.NameFromID(id);
            }

            Dictionary<WindDirections, decimal> windDirNumbers = InitWindDirDictionary();

            // This cast expects the duration shape, meaning a map from date to a
            // direction-to-value map; a list-based result throws InvalidCastException.
            foreach (KeyValuePair<DateTime, Dictionary<WindDirections, decimal>> seriesOfYearPair in (Dictionary<DateTime, Dictionary<WindDirections, decimal>>)ccd.ChartDetails.SeriesByDayOfWeek(id))
            {
                foreach (KeyValuePair<WindDirections, decimal> windDir in seriesOfYearPair.Value)
                {
                    if (windDir.Key != WindDirections.None)
                    {
                        // Adding a key at zero first keeps the accumulation below from failing for
                        // a direction the initial dictionary lacks.
                        if (!windDirNumbers.ContainsKey(windDir.Key))
                        {
                            windDirNumbers.Add(windDir.Key, 0);
                        }

                        windDirNumbers[windDir.Key] += windDir.Value;
                    }
                }
            }

            // The name carries only the scope weekday and day; no month or year appears in it.
            Series series = InitSeries(ChartControllerHelper.GetSeriesDayOfWeekName(baseName, scopeDate.DayOfWeek, scopeDate.Day));

            foreach (KeyValuePair<WindDirections, decimal> windDir in windDirNumbers)
            {
                if (windDir.Key != WindDirections.None)
                {
                    DataPoint point = new DataPoint();
                    // The name of the direction becomes the category, and its summed duration
                    // becomes the bar height.
                    point.SetValueXY(Enum.GetName(typeof(WindDirections), windDir.Key), windDir.Value);
                    point.ToolTip = string.Empty;
                    point.Tag = InitTag(windDir.Value);
                    point.MarkerSize = 4;
                    point.MarkerStyle = MarkerStyle.Circle;
                    point.BorderWidth = 2;
                    series.Points.Add(point);
                }
            }

            // These series-level settings are the same in every method here, so all series look
            // and behave alike.
            series.Tag = null;
            series.ToolTip = string.Empty;
            series.Enabled = true;

            return series;
        }
        #endregion

        #region Data - Month
        /// <summary>
        /// Duration totals for the month scope. Per-date maps come from SeriesByMonth and are
        /// summed per direction exactly as in the day variant.
        /// </summary>
        private Series FillSeriesByMonthWindDirSumDurationSeperated()
        {
            int id;
            string baseName = string.Empty;

            if (ccd.ChartDetails.IDColumn == string.Empty)
            {
                // ID Column is not existant
                id = scopeDate.Year;
                baseName = Resources.Str_Total;
            }
            else
            {
                if (chartScopeID == -1)
                {
                    id = ChartControllerHelper.GetFirstIDFromIDList(ccd.ChartDetails);
                }
                else
                {
                    id = chartScopeID;
                }

                baseName = ccd.ChartDetails.NameFromID(id);
            }

            Dictionary<WindDirections, decimal> windDirNumbers = InitWindDirDictionary();

            // Each date's map adds into the same totals, so a direction seen on several dates in
            // the month ends up as one summed value.
            foreach (KeyValuePair<DateTime, Dictionary<WindDirections, decimal>> seriesOfYearPair in (Dictionary<DateTime, Dictionary<WindDirections, decimal>>)ccd.ChartDetails.SeriesByMonth(id))
            {
                foreach (KeyValuePair<WindDirections, decimal> windDir in seriesOfYearPair.Value)
                {
                    if (windDir.Key != WindDirections.None)
                    {
                        // This guard adds a direction missing from the initial dictionary before
                        // the += runs.
                        if (!windDirNumbers.ContainsKey(windDir.Key))
                        {
                            windDirNumbers.Add(windDir.Key, 0);
                        }

                        windDirNumbers[windDir.Key] += windDir.Value;
                    }
                }
            }

            // The series name uses the scope month and year.
            Series series = InitSeries(ChartControllerHelper.GetSeriesMonthName(baseName, scopeDate.Month, scopeDate.Year));

            foreach (KeyValuePair<WindDirections, decimal> windDir in windDirNumbers)
            {
                if (windDir.Key != WindDirections.None)
                {
                    DataPoint point = new DataPoint();
                    point.SetValueXY(Enum.GetName(typeof(WindDirections), windDir.Key), windDir.Value);
                    point.ToolTip = string.Empty;
                    // The tag holds the same total that is plotted.
                    point.Tag = InitTag(windDir.Value);
                    point.MarkerSize = 4;
                    point.MarkerStyle = MarkerStyle.Circle;
                    point.BorderWidth = 2;
                    series.Points.Add(point);
                }
            }

            series.Tag = null;
            series.ToolTip = string.Empty;
            series.Enabled = true;

            return series;
        }
        #endregion

        #region Data - Year
        /// <summary>
        /// Duration totals for the year scope, read from SeriesByYear for the resolved key and
        /// summed per direction.
        /// </summary>
        private Series FillSeriesByYearWindDirSumDurationSeparated()
        {
            int id;
            string baseName = string.Empty;

            if (ccd.ChartDetails.IDColumn == string.Empty)
            {
                // ID Column is not existant
                id = scopeDate.Year;
                baseName = Resources.Str_Total;
            }
            else
            {
                if (chartScopeID == -1)
                {
                    id = ChartControllerHelper.GetFirstIDFromIDList(ccd.ChartDetails);
                }
                else
                {
                    id = chartScopeID;
                }

                baseName = ccd.ChartDetails.NameFromID(id);
            }

            Dictionary<WindDirections, decimal> windDirNumbers = InitWindDirDictionary();

            // When there is no ID column, the key passed here is the scope year set above;
            // otherwise it is the resolved ID.
            foreach (KeyValuePair<DateTime, Dictionary<WindDirections, decimal>> seriesOfYearPair in (Dictionary<DateTime, Dictionary<WindDirections, decimal>>)ccd.ChartDetails.SeriesByYear(id))
            {
                foreach (KeyValuePair<WindDirections, decimal> windDir in seriesOfYearPair.Value)
                {
                    if (windDir.Key != WindDirections.None)
                    {
                        // Zero-initialising a new key keeps the += from throwing for a direction
                        // the initial dictionary lacks.
                        if (!windDirNumbers.ContainsKey(windDir.Key))
                        {
                            windDirNumbers.Add(windDir.Key, 0);
                        }

                        windDirNumbers[windDir.Key] += windDir.Value;
                    }
                }
            }

            // The series name uses only the scope year.
            Series series = InitSeries(ChartControllerHelper.GetSeriesYearName(baseName, scopeDate.Year));

            foreach (KeyValuePair<WindDirections, decimal> windDir in windDirNumbers)
            {
                if (windDir.Key != WindDirections.None)
                {
                    DataPoint point = new DataPoint();
                    point.SetValueXY(Enum.GetName(typeof(WindDirections), windDir.Key), windDir.Value);
                    point.ToolTip = string.Empty;
                    point.Tag = InitTag(windDir.Value);
                    point.MarkerSize = 4;
                    point.MarkerStyle = MarkerStyle.Circle;
                    point.BorderWidth = 2;
                    series.Points.Add(point);
                }
            }

            // No tooltip is set at series or point level, so hovering shows nothing specific.
            series.Tag = null;
            series.ToolTip = string.Empty;
            series.Enabled = true;

            return series;
        }
        #endregion
        #endregion

        #region One Series - Wind Direction - Count - 1 Stack Bar
        #region Data - Day
        /// <summary>
        /// Counts the occurrences of each wind direction on the scope day in every year from the
        /// first to the last data year. Each year that passes the year filter and the day-of-year
        /// filter adds its counts. Because the loop writes scopeDate.Year, that field ends at the
        /// last year visited; with FirstDate in 2019 and LastDate in 2021, the passes run for 2019,
        /// 2020 and 2021, and scopeDate.Year is left at 2021.
        /// </summary>
        private Series FillSeriesByDayWindDirSumCombined()
        {
            int id;
            string baseName = string.Empty;

            if (ccd.ChartDetails.IDColumn == string.Empty)
            {
                // ID Column is not existant
                id = scopeDate.Year;
                baseName = Resources.Str_Total;
            }
            else
            {
                if (chartScopeID == -1)
                {
                    // This is the same helper, called through the static using, so the choice of
                    // the first ID matches the other methods.
                    id = GetFirstIDFromIDList(ccd.ChartDetails);
                }
                else
                {
                    id = chartScopeID;
                }

                baseName = ccd.ChartDetails.NameFromID(id);
            }

            Dictionary<WindDirections, decimal> windDirNumbers = InitWindDirDictionary();

            // Every pass uses the scope day and month, so the day filter always tests the scope
            // day. A day past the month's end, such as 29 February, falls back to the last day.
            DateTime date = new DateTime(ccd.FirstDate.Year, scopeDate.Month, Math.Min(scopeDate.Day, DateTime.DaysInMonth(ccd.FirstDate.Year, scopeDate.Month)));

            // One pass runs per calendar year, including LastDate's year. If FirstDate's year is
            // later than LastDate's, no pass runs and the counts stay as initialised.
            while (date.Year <= ccd.LastDate.Year)
            {
                // This writes to the shared scopeDate, and the change remains after the method
                // returns.
                scopeDate.Year = date.Year;

                // Both filters must accept the date. Because && short-circuits, the day filter is
                // not called for a year the year filter rejects.
                if (IsYearFiltered(date, ccd.FilteredDates) && IsDayOfYearFiltered(date, ccd.FilteredDates))
                {
                    Dictionary<DateTime, List<WindDirections>> series;

                    // With no ID column, the loop year is the key, so each pass reads that year's
                    // data. With an ID column, the resolved id is the key on every pass.
                    if (ccd.ChartDetails.IDColumn == string.Empty)
                    {
                        series = (Dictionary<DateTime, List<WindDirections>>)ccd.ChartDetails.SeriesByDay(date.Year);
                    }
                    else
                    {
                        series = (Dictionary<DateTime, List<WindDirections>>)ccd.ChartDetails.SeriesByDay(id);
                    }

                    // Each value here is a list of directions, one entry per occurrence. This
                    // shape differs from the duration maps, and the cast above throws
                    // InvalidCastException if the data has the other shape.
                    foreach (KeyValuePair<DateTime, List<WindDirections>> day in series)
                    {
                        foreach (WindDirections windDir in day.Value)
                        {
                            if (windDir != WindDirections.None)
                            {
                                // Each listed occurrence adds one, so a day listing N, N, None and
                                // E adds 2 to N and 1 to E. Nothing adds a missing key here, so a
                                // direction absent from the initial dictionary throws
                                // KeyNotFoundException.
                                windDirNumbers[windDir]++;
                            }
                        }
                    }
                }

                // This keeps the scope day and month while moving to the next year. For example,
                // 14 June 2019 is followed by 14 June 2020.
                date = new DateTime(date.Year + 1, scopeDate.Month, Math.Min(scopeDate.Day, DateTime.DaysInMonth(date.Year + 1, scopeDate.Month)));
            }

            // The name reads scopeDate after the loop, so its year is the last year visited, not
            // the year at entry.
            Series result = InitSeries(GetSeriesDayOfYearName(baseName, scopeDate.Day, scopeDate.Month, scopeDate.Year));

            foreach (KeyValuePair<WindDirections, decimal> windDir in windDirNumbers)
            {
                if (windDir.Key != WindDirections.None)
                {
                    DataPoint datapoint = new DataPoint();
                    datapoint.SetValueXY(Enum.GetName(typeof(WindDirections), windDir.Key), windDir.Value);
                    datapoint.ToolTip = string.Empty;
                    datapoint.Tag = InitTag(windDir.Value);
                    datapoint.MarkerSize = 4;
                    datapoint.MarkerStyle = MarkerStyle.Circle;
                    datapoint.BorderWidth = 2;
                    result.Points.Add(datapoint);
                }
            }

            result.Tag = null;
            result.ToolTip = string.Empty;
            result.Enabled = true;

            return result;
        }
        #endregion

        #region Data - DayOfWeek
        /// <summary>
        /// Counts the occurrences per wind direction for the day-of-week scope across every year
        /// from FirstDate to LastDate. The weekday tested on each pass comes from scopeDate, and
        /// scopeDate.Year ends at the last year visited.
        /// </summary>
        private Series FillSeriesByDayOfWeekWindDirSumCombined()
        {
            int id;
            string baseName = string.Empty;

            if (ccd.ChartDetails.IDColumn == string.Empty)
            {
                // ID Column is not existant
                id = scopeDate.Year;
                baseName = Resources.Str_Total;
            }
            else
            {
                if (chartScopeID == -1)
                {
                    id = GetFirstIDFromIDList(ccd.ChartDetails);
                }
                else
                {
                    id = chartScopeID;
                }

                baseName = ccd.ChartDetails.NameFromID(id);
            }

            Dictionary<WindDirections, decimal> windDirNumbers = InitWindDirDictionary();

            // Starting on 1 January means the loop date only marks the year; the weekday is not
            // taken from it.
            DateTime date = new DateTime(ccd.FirstDate.Year, 1, 1);

            while (date.Year <= ccd.LastDate.Year)
            {
                scopeDate.Year = date.Year;

                // The weekday filter is given scopeDate.DayOfWeek rather than a weekday taken from
                // the loop date, while the year filter is given the loop date.
                if (IsYearFiltered(date, ccd.FilteredDates) && IsDayOfWeekFiltered(scopeDate.DayOfWeek, ccd.FilteredDates))
                {
                    Dictionary<DateTime, List<WindDirections>> series;

                    if (ccd.ChartDetails.IDColumn == string.Empty)
                    {
                        // Without an ID column, each year's data is read by that year.
                        series = (Dictionary<DateTime, List<WindDirections>>)ccd.ChartDetails.SeriesByDayOfWeek(date.Year);
                    }
                    else
                    {
                        series = (Dictionary<DateTime, List<WindDirections>>)ccd.ChartDetails.SeriesByDayOfWeek(id);
                    }

                    foreach (KeyValuePair<DateTime, List<WindDirections>> day in series)
                    {
                        foreach (WindDirections windDir in day.Value)
                        {
                            if (windDir != WindDirections.None)
                            {
                                // The dictionary must already hold the direction, because a
                                // missing key throws here.
                                windDirNumbers[windDir]++;
                            }
                        }
                    }
                }

                // The next pass starts on 1 January of the following year, so the date is valid in
                // any year.
                date = new DateTime(date.Year + 1, 1, 1);
            }

            // After the loop, scopeDate holds the last year visited, and the name is built from
            // its weekday and day.
            Series result = InitSeries(GetSeriesDayOfWeekName(baseName, scopeDate.DayOfWeek, scopeDate.Day));

            foreach (KeyValuePair<WindDirections, decimal> windDir in windDirNumbers)
            {
                if (windDir.Key != WindDirections.None)
                {
                    DataPoint datapoint = new DataPoint();
                    datapoint.SetValueXY(Enum.GetName(typeof(WindDirections), windDir.Key), windDir.Value);
                    datapoint.ToolTip = string.Empty;
                    datapoint.Tag = InitTag(windDir.Value);
                    datapoint.MarkerSize = 4;
                    datapoint.MarkerStyle = MarkerStyle.Circle;
                    datapoint.BorderWidth = 2;
                    result.Points.Add(datapoint);
                }
            }

            result.Tag = null;
            result.ToolTip = string.Empty;
            result.Enabled = true;

            return result;
        }
        #endregion

        #region Data - Month
        /// <summary>
        /// Counts the occurrences per wind direction for the scope month in each year from
        /// FirstDate to LastDate. The year filter and the month filter must both accept the first
        /// of that month.
        /// </summary>
        private Series FillSeriesByMonthWindDirSumCombined()
        {
            int id;
            string baseName = string.Empty;

            if (ccd.ChartDetails.IDColumn == string.Empty)
            {
                // ID Column is not existant
                id = scopeDate.Year;
                baseName = Resources.Str_Total;
            }
            else
            {
                if (chartScopeID == -1)
                {
                    id = GetFirstIDFromIDList(ccd.ChartDetails);
                }
                else
                {
                    id = chartScopeID;
                }

                baseName = ccd.ChartDetails.NameFromID(id);
            }

            Dictionary<WindDirections, decimal> windDirNumbers = InitWindDirDictionary();

            // Day 1 exists in every month, so this date is valid for any valid scope month,
            // whatever the year.
            DateTime date = new DateTime(ccd.FirstDate.Year, scopeDate.Month, 1);

            while (date.Year <= ccd.LastDate.Year)
            {
                scopeDate.Year = date.Year;

                // The month filter sees the same month on every pass; only the year changes.
                if (IsYearFiltered(date, ccd.FilteredDates) && IsMonthFiltered(date, ccd.FilteredDates))
                {
                    Dictionary<DateTime, List<WindDirections>> series;

                    if (ccd.ChartDetails.IDColumn == string.Empty)
                    {
                        // With no ID column, the month data of the current loop year is read.
                        series = (Dictionary<DateTime, List<WindDirections>>)ccd.ChartDetails.SeriesByMonth(date.Year);
                    }
                    else
                    {
                        series = (Dictionary<DateTime, List<WindDirections>>)ccd.ChartDetails.SeriesByMonth(id);
                    }

                    foreach (KeyValuePair<DateTime, List<WindDirections>> day in series)
                    {
                        foreach (WindDirections windDir in day.Value)
                        {
                            if (windDir != WindDirections.None)
                            {
                                // Every non-None occurrence adds one, and it needs the key to be
                                // present in advance.
                                windDirNumbers[windDir]++;
                            }
                        }
                    }
                }

                // This keeps the scope month while stepping to the next year; for example, 1 March
                // 2019 is followed by 1 March 2020.
                date = new DateTime(date.Year + 1, scopeDate.Month, 1);
            }

            // The name uses the scope month and the year left in scopeDate by the last pass.
            Series result = InitSeries(GetSeriesMonthName(baseName, scopeDate.Month, scopeDate.Year));

            foreach (KeyValuePair<WindDirections, decimal> windDir in windDirNumbers)
            {
                if (windDir.Key != WindDirections.None)
                {
                    DataPoint datapoint = new DataPoint();
                    datapoint.SetValueXY(Enum.GetName(typeof(WindDirections), windDir.Key), windDir.Value);
                    datapoint.ToolTip = string.Empty;
                    datapoint.Tag = InitTag(windDir.Value);
                    datapoint.MarkerSize = 4;
                    datapoint.MarkerStyle = MarkerStyle.Circle;
                    datapoint.BorderWidth = 2;
                    result.Points.Add(datapoint);
                }
            }

            result.Tag = null;
            result.ToolTip = string.Empty;
            result.Enabled = true;

            return result;
        }
        #endregion

        #region Data - Year
        /// <summary>
        /// Counts the occurrences per wind direction per year from FirstDate to LastDate, applying
        /// only the year filter. Years whose data is read add to one shared set of counts.
        /// </summary>
        private Series FillSeriesByYearWindDirSumCombined()
        {
            int id = 0;
            string baseName;

            if (ccd.ChartDetails.IDColumn == string.Empty)
            {
                // ID Column is not existant
                id = scopeDate.Year;
                baseName = Resources.Str_Total;
            }
            else
            {
                if (chartScopeID == -1)
                {
                    id = GetFirstIDFromIDList(ccd.ChartDetails);
                }
                else
                {
                    id = chartScopeID;
                }

                baseName = ccd.ChartDetails.NameFromID(id);
            }

            // The first pass uses FirstDate exactly as stored, month and day included, when it
            // calls the year filter.
            DateTime date = ccd.FirstDate;

            Dictionary<WindDirections, decimal> windDirNumbers = InitWindDirDictionary();

            while (date.Year <= ccd.LastDate.Year)
            {
                scopeDate.Year = date.Year;

                // Only the year filter applies here; day, weekday and month filters are not
                // consulted.
                if (IsYearFiltered(date, ccd.FilteredDates))
                {
                    Dictionary<DateTime, List<WindDirections>> series;

                    if (ccd.ChartDetails.IDColumn == string.Empty)
                    {
                        // Without an ID column, the loop year picks the data for that pass.
                        series = (Dictionary<DateTime, List<WindDirections>>)ccd.ChartDetails.SeriesByYear(date.Year);
                    }
                    else
                    {
                        series = (Dictionary<DateTime, List<WindDirections>>)ccd.ChartDetails.SeriesByYear(id);
                    }

                    foreach (KeyValuePair<DateTime, List<WindDirections>> day in series)
                    {
                        foreach (WindDirections windDir in day.Value)
                        {
                            if (windDir != WindDirections.None)
                            {
                                // The key must already exist in the dictionary, or the increment
                                // throws KeyNotFoundException.
                                windDirNumbers[windDir]++;
                            }
                        }
                    }
                }

                // Later passes move to 1 January of the next year, so the loop ends after
                // LastDate's year.
                date = new DateTime(date.Year + 1, 1, 1);
            }

            // The name's year is the last one the loop wrote into scopeDate.
            Series result = InitSeries(GetSeriesYearName(baseName, scopeDate.Year));

            foreach (KeyValuePair<WindDirections, decimal> windDir in windDirNumbers)
            {
                if (windDir.Key != WindDirections.None)
                {
                    DataPoint datapoint = new DataPoint();
                    datapoint.SetValueXY(Enum.GetName(typeof(WindDirections), windDir.Key), windDir.Value);
                    datapoint.ToolTip = string.Empty;
                    datapoint.Tag = InitTag(windDir.Value);
                    datapoint.MarkerSize = 4;
                    datapoint.MarkerStyle = MarkerStyle.Circle;
                    datapoint.BorderWidth = 2;
                    result.Points.Add(datapoint);
                }
            }

            result.Tag = null;
            result.ToolTip = string.Empty;
            result.Enabled = true;

            return result;
        }
        #endregion
        #endregion

        #region One Series - Wind Direction - Count -  Multiple Stack Bars
        #region Data - Day
        /// <summary>
        /// Counts the occurrences per wind direction for the day scope from a single SeriesByDay
        /// lookup, with no year loop and no filters. scopeDate is only read here, never written.
        /// </summary>
        private Series FillSeriesByDayWindDirSumSeperated()
        {
            int id;
            string baseName = string.Empty;

            if (ccd.ChartDetails.IDColumn == string.Empty)
            {
                // ID Column is not existant
                id = scopeDate.Year;
                baseName = Resources.Str_Total;
            }
            else
            {
                if (chartScopeID == -1)
                {
                    id = ChartControllerHelper.GetFirstIDFromIDList(ccd.ChartDetails);
                }
                else
                {
                    id = chartScopeID;
                }

                baseName = ccd.ChartDetails.NameFromID(id);
            }

            Dictionary<WindDirections, decimal> windDirNumbers = InitWindDirDictionary();

            // This cast expects lists of directions per date; the duration shape would throw
            // InvalidCastException.
            foreach (KeyValuePair<DateTime, List<WindDirections>> day in (Dictionary<DateTime, List<WindDirections>>)ccd.ChartDetails.SeriesByDay(id))
            {
                foreach (WindDirections windDir in day.Value)
                {
                    if (windDir != WindDirections.None)
                    {
                        // A direction missing from the initial dictionary throws
                        // KeyNotFoundException, because no key is added here.
                        windDirNumbers[windDir]++;
                    }
                }
            }

            // The name uses the scope day, month and year unchanged.
            Series series = InitSeries(ChartControllerHelper.GetSeriesDayOfYearName(baseName, scopeDate.Day, scopeDate.Month, scopeDate.Year));

            foreach (KeyValuePair<WindDirections, decimal> windDir in windDirNumbers)
            {
                if (windDir.Key != WindDirections.None)
                {
                    DataPoint point = new DataPoint();
                    point.SetValueXY(Enum.GetName(typeof(WindDirections), windDir.Key), windDir.Value);
                    point.ToolTip = string.Empty;
                    point.Tag = InitTag(windDir.Value);
                    point.MarkerSize = 4;
                    point.MarkerStyle = MarkerStyle.Circle;
                    point.BorderWidth = 2;
                    series.Points.Add(point);
                }
            }

            series.Tag = null;
            series.ToolTip = string.Empty;
            series.Enabled = true;

            return series;
        }
        #endregion

        #region Data - DayOfWeek
        /// <summary>
        /// Counts the occurrences per wind direction for the day-of-week scope from one
        /// SeriesByDayOfWeek lookup, without filtering.
        /// </summary>
        private Series FillSeriesByDayOfWeekWindDirSumSeperated()
        {
            int id;
            string baseName = string.Empty;

            if (ccd.ChartDetails.IDColumn == string.Empty)
            {
                // ID Column is not existant
                id = scopeDate.Year;
                baseName = Resources.Str_Total;
            }
            else
            {
                if (chartScopeID == -1)
                {
                    id = ChartControllerHelper.GetFirstIDFromIDList(ccd.ChartDetails);
                }
                else
                {
                    id = chartScopeID;
                }

                baseName = ccd.ChartDetails.NameFromID(id);
            }

            Dictionary<WindDirections, decimal> windDirNumbers = InitWindDirDictionary();

            // With no ID column, the key is the scope year resolved above; otherwise it is the
            // chosen or first ID.
            foreach (KeyValuePair<DateTime, List<WindDirections>> day in (Dictionary<DateTime, List<WindDirections>>)ccd.ChartDetails.SeriesByDayOfWeek(id))
            {
                foreach (WindDirections windDir in day.Value)
                {
                    if (windDir != WindDirections.None)
                    {
                        windDirNumbers[windDir]++;
                    }
                }
            }

            // The name uses the scope weekday and day as they stood on entry.
            Series series = InitSeries(ChartControllerHelper.GetSeriesDayOfWeekName(baseName, scopeDate.DayOfWeek, scopeDate.Day));

            foreach (KeyValuePair<WindDirections, decimal> windDir in windDirNumbers)
            {
                if (windDir.Key != WindDirections.None)
                {
                    DataPoint point = new DataPoint();
                    point.SetValueXY(Enum.GetName(typeof(WindDirections), windDir.Key), windDir.Value);
                    point.ToolTip = string.Empty;
                    point.Tag = InitTag(windDir.Value);
                    point.MarkerSize = 4;
                    point.MarkerStyle = MarkerStyle.Circle;
                    point.BorderWidth = 2;
                    series.Points.Add(point);
                }
            }

            series.Tag = null;
            series.ToolTip = string.Empty;
            series.Enabled = true;

            return series;
        }
        #endregion

        #region Data - Month
        /// <summary>
        /// Counts the occurrences per wind direction for the month scope from one SeriesByMonth
        /// lookup, without filtering.
        /// </summary>
        private Series FillSeriesByMonthWindDirSumSeperated()
        {
            int id;
            string baseName = string.Empty;

            if (ccd.ChartDetails.IDColumn == string.Empty)
            {
                // ID Column is not existant
                id = scopeDate.Year;
                baseName = Resources.Str_Total;
            }
            else
            {
                if (chartScopeID == -1)
                {
                    id = ChartControllerHelper.GetFirstIDFromIDList(ccd.ChartDetails);
                }
                else
                {
                    id = chartScopeID;
                }

                baseName = ccd.ChartDetails.NameFromID(id);
            }

            Dictionary<WindDirections, decimal> windDirNumbers = InitWindDirDictionary();

            // Each occurrence in each date's list is counted once, and None entries are skipped.
            foreach (KeyValuePair<DateTime, List<WindDirections>> day in (Dictionary<DateTime, List<WindDirections>>)ccd.ChartDetails.SeriesByMonth(id))
            {
                foreach (WindDirections windDir in day.Value)
                {
                    if (windDir != WindDirections.None)
                    {
                        windDirNumbers[windDir]++;
                    }
                }
            }

            // The name uses the scope month and year.
            Series series = InitSeries(ChartControllerHelper.GetSeriesMonthName(baseName, scopeDate.Month, scopeDate.Year));

            foreach (KeyValuePair<WindDirections, decimal> windDir in windDirNumbers)
            {
                if (windDir.Key != WindDirections.None)
                {
                    DataPoint point = new DataPoint();
                    point.SetValueXY(Enum.GetName(typeof(WindDirections), windDir.Key), windDir.Value);
                    point.ToolTip = string.Empty;
                    point.Tag = InitTag(windDir.Value);
                    point.MarkerSize = 4;
                    point.MarkerStyle = MarkerStyle.Circle;
                    point.BorderWidth = 2;
                    series.Points.Add(point);
                }
            }

            series.Tag = null;
            series.ToolTip = string.Empty;
            series.Enabled = true;

            return series;
        }
        #endregion

        #region Data - Year
        /// <summary>
        /// Counts the occurrences per wind direction for the year scope from one SeriesByYear
        /// lookup, without filtering.
        /// </summary>
        private Series FillSeriesByYearWindDirSumSeparated()
        {
            int id;
            string baseName = string.Empty;

            if (ccd.ChartDetails.IDColumn == string.Empty)
            {
                // ID Column is not existant
                id = scopeDate.Year;
                baseName = Resources.Str_Total;
            }
            else
            {
                if (chartScopeID == -1)
                {
                    id = ChartControllerHelper.GetFirstIDFromIDList(ccd.ChartDetails);
                }
                else
                {
                    id = chartScopeID;
                }

                baseName = ccd.ChartDetails.NameFromID(id);
            }

            Dictionary<WindDirections, decimal> windDirNumbers = InitWindDirDictionary();

            // All dates returned for the key feed one set of counts, so the result is a
            // per-direction total for the whole lookup.
            foreach (KeyValuePair<DateTime, List<WindDirections>> day in (Dictionary<DateTime, List<WindDirections>>)ccd.ChartDetails.SeriesByYear(id))
            {
                foreach (WindDirections windDir in day.Value)
                {
                    if (windDir != WindDirections.None)
                    {
                        // This relies on the initial dictionary holding every direction that can
                        // occur.
                        windDirNumbers[windDir]++;
                    }
                }
            }

            // The name uses the scope year.
            Series series = InitSeries(ChartControllerHelper.GetSeriesYearName(baseName, scopeDate.Year));

            foreach (KeyValuePair<WindDirections, decimal> windDir in windDirNumbers)
            {
                if (windDir.Key != WindDirections.None)
                {
                    DataPoint point = new DataPoint();
                    point.SetValueXY(Enum.GetName(typeof(WindDirections), windDir.Key), windDir.Value);
                    point.ToolTip = string.Empty;
                    point.Tag = InitTag(windDir.Value);
                    point.MarkerSize = 4;
                    point.MarkerStyle = MarkerStyle.Circle;
                    point.BorderWidth = 2;
                    series.Points.Add(point);
                }
            }

            // The series settings here match every other method, so callers can treat all results
            // alike.
            series.Tag = null;
            series.ToolTip = string.Empty;
            series.Enabled = true;

            return series;
        }
        #endregion
        #endregion
    }
}
