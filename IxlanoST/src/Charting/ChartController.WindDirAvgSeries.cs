/*
 * Builds the chart series for wind-direction data, with one point per direction. The four Combined
 * methods walk the years from ccd.FirstDate to ccd.LastDate, and for each year that passes the
 * filters they fetch a per-period dictionary of AvgObj values. The four Seperated/Separated
 * methods fetch one dictionary for a single id, with no year walk and no filters. Both kinds add
 * the counts and totals, and merge the highs, into one AvgObj per direction. Each direction except
 * None then becomes a DataPoint that plots either the high or the rounded mean. The methods share
 * the fields ccd, scopeDate and chartScopeID, and the Combined methods overwrite scopeDate.Year as
 * they walk.
 */
using Ixlano.ST.Properties;
using System;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;

namespace Ixlano.ST.Charting
{
    public partial class ChartController
    {
        /// <summary>
        ///     WinDirAvg graph controlling methods.
        /// </summary>
        #region WinDirAvg graph controlling methods

        /// <summary>
        ///     Creates the WinDirAvg graph series based on daily WinDirAvg averages according ScopeDate.
        ///     The amount of WinDirAvg is calculated by accumulating WinDirAvg of all weather data of the same direction.
        /// </summary>
        /// <returns>The graph series that display daily WinDirAvg averages of the specific direction.</returns>
        private Series FillSeriesByDayWindDirHighAvgCombined()
        {
            int id;
            string name = string.Empty;
            // With an empty IDColumn the key for the series lookups is a year and the label is the
            // total string. Otherwise the key is an ID, and its display name comes from
            // ChartDetails.NameFromID.
            if (ccd.ChartDetails.IDColumn == string.Empty)
            {
                id = scopeDate.Year;
                name = Resources.Str_Total;
            }
            else
            {
                // A chartScopeID of -1 makes the method take the first ID from the details' ID
                // list; any other value is used as the ID directly.
                if (chartScopeID == -1) id = ChartControllerHelper.GetFirstIDFromIDList(ccd.ChartDetails);
                else id = chartScopeID;
                name = ccd.ChartDetails.NameFromID(id);
            }

            // Holds the running count, total and high per direction across everything fetched
            // below. The loops write to members of winDirAvgDict[key] in place, which compiles
            // only if AvgObj is a class, so the updates change the objects stored in this
            // dictionary.
            Dictionary<WindDirections, AvgObj> winDirAvgDict = InitWindDirAvgDictionary();

            //by day series of with whole value of years
            DateTime currentDay = new DateTime(ccd.FirstDate.Year, scopeDate.Month, Math.Min(scopeDate.Day, DateTime.DaysInMonth(ccd.FirstDate.Year, scopeDate.Month)));
            // The walk covers every year from FirstDate to LastDate, inclusive. Every pass uses
            // the scope day and month in that year. The filters
            // decide whether a year's data is counted at all.
            while (currentDay.Year <= ccd.LastDate.Year)
            {
                // The year of this pass is written into the shared scopeDate. When at least one
                // pass runs, the loop leaves it at ccd.LastDate.Year, and the series name below is
                // built from that value, not from the year scopeDate held on entry.
                scopeDate.Year = currentDay.Year;
                // A year's records are added only when both the year filter and the day-of-year
                // filter accept the pass date; failing either skips the whole year.
                if (ChartControllerHelper.IsYearFiltered(currentDay, ccd.FilteredDates) && ChartControllerHelper.IsDayOfYearFiltered(currentDay, ccd.FilteredDates))
                {
                    Dictionary<DateTime, Dictionary<WindDirections, AvgObj>> windAvgDictSeries;
                    // With no ID column the lookup key is the year of this pass. The cast throws
                    // InvalidCastException if SeriesByDay returns any other type than this nested
                    // dictionary.
                    if (ccd.ChartDetails.IDColumn == string.Empty) windAvgDictSeries = (Dictionary<DateTime, Dictionary<WindDirections, AvgObj>>)ccd.ChartDetails.SeriesByDay(currentDay.Year);
                    else windAvgDictSeries = (Dictionary<DateTime, Dictionary<WindDirections, AvgObj>>)ccd.ChartDetails.SeriesByDay(id);
                    foreach (KeyValuePair<DateTime, Dictionary<WindDirections, AvgObj>> kvp1 in windAvgDictSeries)
                        foreach (KeyValuePair<WindDirections, AvgObj> kvp2 in kvp1.Value)
                        {
                            // The indexer throws KeyNotFoundException for a direction that
                            // InitWindDirAvgDictionary did not add, so each direction the source
                            // can hold must be seeded there. Counts and totals are plain sums,
                            // e.g. records with counts 2 and 3 give 5.
                            winDirAvgDict[kvp2.Key].ItemCount += kvp2.Value.ItemCount;
                            winDirAvgDict[kvp2.Key].ItemTotal += kvp2.Value.ItemTotal;
                            // The high is merged pairwise through STHelper.HighValue, with the
                            // running value first and the record's value second.
                            winDirAvgDict[kvp2.Key].ItemHigh = STHelper.HighValue(winDirAvgDict[kvp2.Key].ItemHigh, kvp2.Value.ItemHigh);
                        }
                }
                // This jumps to the scope day of the next year, so the loop runs once per calendar
                // year.
                currentDay = new DateTime(currentDay.Year + 1, scopeDate.Month, Math.Min(scopeDate.Day, DateTime.DaysInMonth(currentDay.Year + 1, scopeDate.Month)));
            }

            // The name carries scopeDate.Day, scopeDate.Month and the year left in scopeDate by
            // the walk.
            Series series = InitSeries(ChartControllerHelper.GetSeriesDayOfYearName(name, scopeDate.Day, scopeDate.Month, scopeDate.Year));
            foreach (KeyValuePair<WindDirections, AvgObj> kvp in winDirAvgDict)
            {
                // None gets no point even if records were added under it.
                if (kvp.Key == WindDirections.None) continue;

                DataPoint dataPoint = new DataPoint();

                // Stays 0 when neither branch assigns, that is, without the High flag and with a
                // total of zero or less.
                decimal dataValue = default;
                // With the High flag the plotted value is the high. Otherwise it is total divided
                // by count, passed to MathHelper.RoundZ with 1, e.g. a total of 24 over a count of
                // 3 gives 8. The ItemTotal > 0 test means no division is tried for a direction
                // whose total is not positive.
                if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.High)) dataValue = kvp.Value.ItemHigh;
                else if (kvp.Value.ItemTotal > 0) dataValue = MathHelper.RoundZ(kvp.Value.ItemTotal / kvp.Value.ItemCount, 1);

                // Custom properties keep the raw total, count and high beside the plotted value,
                // as strings that ToString() formats with the current culture.
                dataPoint[AVGVAL] = kvp.Value.ItemTotal.ToString();
                dataPoint[AVGVALCOUNT] = kvp.Value.ItemCount.ToString();
                dataPoint[HIGHVAL] = kvp.Value.ItemHigh.ToString();
                // X is the direction's enum name, so the points are placed by direction in the
                // dictionary's enumeration order.
                dataPoint.SetValueXY(Enum.GetName(typeof(WindDirections), kvp.Key), dataValue);
                dataPoint.ToolTip = string.Empty;
                dataPoint.MarkerSize = 4;
                dataPoint.MarkerStyle = MarkerStyle.Circle;
                dataPoint.BorderWidth = 2;

                // In High mode the tag pairs the high with AvgObj.Avg; otherwise it pairs the
                // plotted mean with 0.
                if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.High)) dataPoint.Tag = InitTag(kvp.Value.ItemHigh, kvp.Value.Avg);
                else dataPoint.Tag = InitTag(dataValue, 0);

                series.Points.Add(dataPoint);
            }
            // These three settings overwrite whatever InitSeries set: no tag, an empty tooltip,
            // and the series enabled.
            series.Tag = null;
            series.ToolTip = string.Empty;
            series.Enabled = true;

            return series;
        }

        /// <summary>
        ///     Creates the WinDirAvg graph series based on WinDirAvgs of days belonging to a specific day of the week according ScopeDate.
        ///     The number of WinDirAvg is calculated by accumulating all WinDirAvg of all weather data of the same direction and day of the week.
        /// </summary>
        /// <returns>The graph series that display WinDirAvg of a specific direction and day of the week.</returns>
        private Series FillSeriesByDayOfWeekWindDirHighAvgCombined()
        {
            int id;
            string name = string.Empty;
            // Same key and label choice as the other methods: a year with the total label when
            // there is no ID column, otherwise an ID and its name.
            if (ccd.ChartDetails.IDColumn == string.Empty)
            {
                id = scopeDate.Year;
                name = Resources.Str_Total;
            }
            else
            {
                if (chartScopeID == -1) id = ChartControllerHelper.GetFirstIDFromIDList(ccd.ChartDetails);
                else id = chartScopeID;
                name = ccd.ChartDetails.NameFromID(id);
            }

            // Starts the per-direction accumulators that the year walk below fills.
            Dictionary<WindDirections, AvgObj> winDirAvgDict = InitWindDirAvgDictionary();

            //by day series of with whole value of years
            DateTime currentDay = new DateTime(ccd.FirstDate.Year, 1, 1);
            // The walk starts on January 1 of FirstDate's year and steps one year at a time to
            // LastDate's year. Only the year of currentDay matters, because the day test reads
            // scopeDate.DayOfWeek.
            while (currentDay.Year <= ccd.LastDate.Year)
            {
                // scopeDate.Year is set before the filter test, so IsDayOfWeekFiltered sees
                // scopeDate.DayOfWeek with this pass's year in place.
                scopeDate.Year = currentDay.Year;
                // A year counts when the year filter accepts January 1 of that year and the
                // day-of-week filter accepts the scope day of week.
                if (ChartControllerHelper.IsYearFiltered(currentDay, ccd.FilteredDates) && ChartControllerHelper.IsDayOfWeekFiltered(scopeDate.DayOfWeek, ccd.FilteredDates))
                {
                    Dictionary<DateTime, Dictionary<WindDirections, AvgObj>> windAvgDictSeries;
                    // Without an ID column the key is the pass year; the cast throws
                    // InvalidCastException if SeriesByDayOfWeek returns another type.
                    if (ccd.ChartDetails.IDColumn == string.Empty) windAvgDictSeries = (Dictionary<DateTime, Dictionary<WindDirections, AvgObj>>)ccd.ChartDetails.SeriesByDayOfWeek(currentDay.Year);
                    else windAvgDictSeries = (Dictionary<DateTime, Dictionary<WindDirections, AvgObj>>)ccd.ChartDetails.SeriesByDayOfWeek(id);
                    foreach (KeyValuePair<DateTime, Dictionary<WindDirections, AvgObj>> kvp1 in windAvgDictSeries)
                        foreach (KeyValuePair<WindDirections, AvgObj> kvp2 in kvp1.Value)
                        {
                            // Sums counts and totals per direction over all records of all
                            // accepted years; a direction that was not seeded throws
                            // KeyNotFoundException.
                            winDirAvgDict[kvp2.Key].ItemCount += kvp2.Value.ItemCount;
                            winDirAvgDict[kvp2.Key].ItemTotal += kvp2.Value.ItemTotal;
                            winDirAvgDict[kvp2.Key].ItemHigh = STHelper.HighValue(winDirAvgDict[kvp2.Key].ItemHigh, kvp2.Value.ItemHigh);
                        }
                }
                // The next date is January 1, which exists in every year, so no day clamping is
                // needed as in the day-of-year walk.
                currentDay = new DateTime(currentDay.Year + 1, 1, 1);
            }

            // The name is built from the day of week and scopeDate.Day, so no year appears in it.
            Series series = InitSeries(ChartControllerHelper.GetSeriesDayOfWeekName(name, scopeDate.DayOfWeek, scopeDate.Day));
            foreach (KeyValuePair<WindDirections, AvgObj> kvp in winDirAvgDict)
            {
                // None is left out of the plotted directions.
                if (kvp.Key == WindDirections.None) continue;

                DataPoint dataPoint = new DataPoint();

                decimal dataValue = default;
                // High mode plots the merged high. Otherwise the mean is plotted, e.g. a total of
                // 24 over 3 records gives 8, and a total of zero or less leaves 0.
                if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.High)) dataValue = kvp.Value.ItemHigh;
                else if (kvp.Value.ItemTotal > 0) dataValue = MathHelper.RoundZ(kvp.Value.ItemTotal / kvp.Value.ItemCount, 1);

                // Raw figures are stored as custom properties so the point carries its sum, count
                // and high next to the plotted value.
                dataPoint[AVGVAL] = kvp.Value.ItemTotal.ToString();
                dataPoint[AVGVALCOUNT] = kvp.Value.ItemCount.ToString();
                dataPoint[HIGHVAL] = kvp.Value.ItemHigh.ToString();
                dataPoint.SetValueXY(Enum.GetName(typeof(WindDirections), kvp.Key), dataValue);
                dataPoint.ToolTip = string.Empty;
                dataPoint.MarkerSize = 4;
                dataPoint.MarkerStyle = MarkerStyle.Circle;
                dataPoint.BorderWidth = 2;

                // The tag holds the high and AvgObj.Avg in High mode, otherwise the plotted mean
                // and 0.
                if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.High)) dataPoint.Tag = InitTag(kvp.Value.ItemHigh, kvp.Value.Avg);
                else dataPoint.Tag = InitTag(dataValue, 0);

                series.Points.Add(dataPoint);
            }
            // Resets tag and tooltip and enables the series after InitSeries.
            series.Tag = null;
            series.ToolTip = string.Empty;
            series.Enabled = true;

            return series;
        }

        /// <summary>
        ///     Creates the WinDirAvg graph series based on monthly WinDirAvg averages according ScopeDate.
        ///     The amount of WinDirAvg is calculated by accumulating WinDirAvg of all weather data of the same direction.
        /// </summary>
        /// <returns>The graph series that display monthly WinDirAvg averages of the specific direction.</returns>
        private Series FillSeriesByMonthWindDirHighAvgCombined()
        {
            int id;
            string name = string.Empty;
            // No ID column: key by year, total label. ID column: chartScopeID, or the first listed
            // ID when it is -1.
            if (ccd.ChartDetails.IDColumn == string.Empty)
            {
                id = scopeDate.Year;
                name = Resources.Str_Total;
            }
            else
            {
                if (chartScopeID == -1) id = ChartControllerHelper.GetFirstIDFromIDList(ccd.ChartDetails);
                else id = chartScopeID;
                name = ccd.ChartDetails.NameFromID(id);
            }

            // Per-direction accumulators for the month walk.
            Dictionary<WindDirections, AvgObj> winDirAvgDict = InitWindDirAvgDictionary();

            //by month series of with whole value of years
            DateTime currentMonth = new DateTime(ccd.FirstDate.Year, scopeDate.Month, 1);
            // Starting on day 1 of the scope month avoids any month-length problem. Each pass
            // keeps the month and moves on one year, up to LastDate's year.
            while (currentMonth.Year <= ccd.LastDate.Year)
            {
                // The shared scopeDate.Year follows the walk and ends at LastDate.Year, which the
                // month series name uses.
                scopeDate.Year = currentMonth.Year;
                // Both the year filter and the month filter must accept the first of the scope
                // month in that year.
                if (ChartControllerHelper.IsYearFiltered(currentMonth, ccd.FilteredDates) && ChartControllerHelper.IsMonthFiltered(currentMonth, ccd.FilteredDates))
                {
                    Dictionary<DateTime, Dictionary<WindDirections, AvgObj>> windAvgDictSeries;
                    // Without an ID column SeriesByMonth is keyed by the pass year, and the result
                    // must be the nested dictionary type, or the cast throws.
                    if (ccd.ChartDetails.IDColumn == string.Empty) windAvgDictSeries = (Dictionary<DateTime, Dictionary<WindDirections, AvgObj>>)ccd.ChartDetails.SeriesByMonth(currentMonth.Year);
                    else windAvgDictSeries = (Dictionary<DateTime, Dictionary<WindDirections, AvgObj>>)ccd.ChartDetails.SeriesByMonth(id);
                    foreach (KeyValuePair<DateTime, Dictionary<WindDirections, AvgObj>> kvp1 in windAvgDictSeries)
                        foreach (KeyValuePair<WindDirections, AvgObj> kvp2 in kvp1.Value)
                        {
                            // Counts and totals add up over every accepted year, so a direction
                            // seen in two years with counts 4 and 6 ends with 10.
                            winDirAvgDict[kvp2.Key].ItemCount += kvp2.Value.ItemCount;
                            winDirAvgDict[kvp2.Key].ItemTotal += kvp2.Value.ItemTotal;
                            winDirAvgDict[kvp2.Key].ItemHigh = STHelper.HighValue(winDirAvgDict[kvp2.Key].ItemHigh, kvp2.Value.ItemHigh);
                        }
                }
                // Day 1 exists in every month, so building the next year's date cannot throw.
                currentMonth = new DateTime(currentMonth.Year + 1, scopeDate.Month, 1);
            }

            // The label combines the name with the scope month and the year left in scopeDate by
            // the walk.
            Series series = InitSeries(ChartControllerHelper.GetSeriesMonthName(name, scopeDate.Month, scopeDate.Year));
            foreach (KeyValuePair<WindDirections, AvgObj> kvp in winDirAvgDict)
            {
                if (kvp.Key == WindDirections.None) continue;

                DataPoint dataPoint = new DataPoint();

                decimal dataValue = default;
                // Chooses the high in High mode; otherwise it takes the rounded mean, guarded so
                // that a non-positive total plots 0.
                if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.High)) dataValue = kvp.Value.ItemHigh;
                else if (kvp.Value.ItemTotal > 0) dataValue = MathHelper.RoundZ(kvp.Value.ItemTotal / kvp.Value.ItemCount, 1);

                dataPoint[AVGVAL] = kvp.Value.ItemTotal.ToString();
                dataPoint[AVGVALCOUNT] = kvp.Value.ItemCount.ToString();
                dataPoint[HIGHVAL] = kvp.Value.ItemHigh.ToString();
                dataPoint.SetValueXY(Enum.GetName(typeof(WindDirections), kvp.Key), dataValue);
                dataPoint.ToolTip = string.Empty;
                dataPoint.MarkerSize = 4;
                dataPoint.MarkerStyle = MarkerStyle.Circle;
                dataPoint.BorderWidth = 2;

                // High mode tags the high with AvgObj.Avg; otherwise the tag holds the mean and 0.
                if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.High)) dataPoint.Tag = InitTag(kvp.Value.ItemHigh, kvp.Value.Avg);
                else dataPoint.Tag = InitTag(dataValue, 0);

                series.Points.Add(dataPoint);
            }
            series.Tag = null;
            series.ToolTip = string.Empty;
            series.Enabled = true;

            return series;
        }

        /// <summary>
        ///     Creates the WinDirAvg graph series based on yearly WinDirAvg averages according ScopeDate.
        ///     The amount of WinDirAvg is calculated by accumulating WinDirAvg of all weather data of the same direction.
        /// </summary>
        /// <returns>The graph series that display yearly WinDirAvg averages of the specific direction.</returns>
        private Series FillSeriesByYearWindDirHighAvgCombined()
        {
            // Both branches below assign id, so the initial 0 is never used.
            int id = 0;
            string name;
            if (ccd.ChartDetails.IDColumn == string.Empty)
            {
                id = scopeDate.Year;
                name = Resources.Str_Total;
            }
            else
            {
                if (chartScopeID == -1) id = ChartControllerHelper.GetFirstIDFromIDList(ccd.ChartDetails);
                else id = chartScopeID;
                name = ccd.ChartDetails.NameFromID(id);
            }

            Dictionary<WindDirections, AvgObj> winDirAvgDict = InitWindDirAvgDictionary();

            // Unlike the other walks, the first pass uses FirstDate itself, with its own month and
            // day. Later passes use January 1.
            DateTime currentYear = ccd.FirstDate;
            while (currentYear.Year <= ccd.LastDate.Year)
            {
                scopeDate.Year = currentYear.Year;
                // Only the year filter applies here, with no day, week-day or month test.
                if (ChartControllerHelper.IsYearFiltered(currentYear, ccd.FilteredDates))
                {
                    Dictionary<DateTime, Dictionary<WindDirections, AvgObj>> windAvgDictSeries;
                    // Without an ID column SeriesByYear is keyed by the pass year; the cast throws
                    // InvalidCastException on any other return type.
                    if (ccd.ChartDetails.IDColumn == string.Empty) windAvgDictSeries = (Dictionary<DateTime, Dictionary<WindDirections, AvgObj>>)ccd.ChartDetails.SeriesByYear(currentYear.Year);
                    else windAvgDictSeries = (Dictionary<DateTime, Dictionary<WindDirections, AvgObj>>)ccd.ChartDetails.SeriesByYear(id);
                    foreach (KeyValuePair<DateTime, Dictionary<WindDirections, AvgObj>> kvp1 in windAvgDictSeries)
                        foreach (KeyValuePair<WindDirections, AvgObj> kvp2 in kvp1.Value)
                        {
                            // A direction missing from the seeded dictionary throws
                            // KeyNotFoundException here.
                            winDirAvgDict[kvp2.Key].ItemCount += kvp2.Value.ItemCount;
                            winDirAvgDict[kvp2.Key].ItemTotal += kvp2.Value.ItemTotal;
                            winDirAvgDict[kvp2.Key].ItemHigh = STHelper.HighValue(winDirAvgDict[kvp2.Key].ItemHigh, kvp2.Value.ItemHigh);
                        }
                }
                // Moves to January 1 of the next year, so the loop ends after LastDate's year.
                currentYear = new DateTime(currentYear.Year + 1, 1, 1);
            }

            // The name uses the year left in scopeDate, which is LastDate.Year when the loop ran.
            Series series = InitSeries(ChartControllerHelper.GetSeriesYearName(name, scopeDate.Year));
            foreach (KeyValuePair<WindDirections, AvgObj> kvp in winDirAvgDict)
            {
                if (kvp.Key == WindDirections.None) continue;

                DataPoint dataPoint = new DataPoint();
                
                decimal dataValue = default;
                // High mode plots the merged high; otherwise the mean, e.g. a total of 24 over a
                // count of 3 gives 8 before rounding.
                if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.High)) dataValue = kvp.Value.ItemHigh;
                else if (kvp.Value.ItemTotal > 0) dataValue = MathHelper.RoundZ(kvp.Value.ItemTotal / kvp.Value.ItemCount, 1);

                dataPoint[AVGVAL] = kvp.Value.ItemTotal.ToString();
                dataPoint[AVGVALCOUNT] = kvp.Value.ItemCount.ToString();
                dataPoint[HIGHVAL] = kvp.Value.ItemHigh.ToString();
                dataPoint.SetValueXY(Enum.GetName(typeof(WindDirections), kvp.Key), dataValue);
                dataPoint.ToolTip = string.Empty;
                dataPoint.MarkerSize = 4;
                dataPoint.MarkerStyle = MarkerStyle.Circle;
                dataPoint.BorderWidth = 2;

                // Same tag rule as the other methods: the high with Avg in High mode, the mean
                // with 0 otherwise.
                if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.High)) dataPoint.Tag = InitTag(kvp.Value.ItemHigh, kvp.Value.Avg);
                else dataPoint.Tag = InitTag(dataValue, 0);

                series.Points.Add(dataPoint);
            }
            // Clears tag and tooltip and enables the series before returning it.
            series.Tag = null;
            series.ToolTip = string.Empty;
            series.Enabled = true;

            return series;
        }

        /// <summary>
        ///     Creates the WinDirAvg graph series based on daily WinDirAvg averages according ScopeDate.
        ///     The amount of WinDirAvg is handled independently whenever the value is found.
        /// </summary>
        /// <returns>The graph series that display daily WinDirAvg averages of the specific direction.</returns>
        private Series FillSeriesByDayWindDirHighAvgSeperated()
        {
            int id;
            string name = string.Empty;
            // The key and label are chosen as in the Combined methods.
            if (ccd.ChartDetails.IDColumn == string.Empty)
            {
                id = scopeDate.Year;
                name = Resources.Str_Total;
            }
            else
            {
                if (chartScopeID == -1) id = ChartControllerHelper.GetFirstIDFromIDList(ccd.ChartDetails);
                else id = chartScopeID;
                name = ccd.ChartDetails.NameFromID(id);
            }

            // Accumulators for the single fetch below.
            Dictionary<WindDirections, AvgObj> winDirAvgDict = InitWindDirAvgDictionary();

            //by day series of with whole value of years
            foreach (KeyValuePair<DateTime, Dictionary<WindDirections, AvgObj>> kvp1 in (Dictionary<DateTime, Dictionary<WindDirections, AvgObj>>)ccd.ChartDetails.SeriesByDay(id))
                foreach (KeyValuePair<WindDirections, AvgObj> kvp2 in kvp1.Value)
                {
                    // Only the records SeriesByDay returns for id are summed here: there is no
                    // year walk and no filter, and scopeDate is left unchanged. Without an ID
                    // column id is scopeDate.Year, so only the scope year is read.
                    winDirAvgDict[kvp2.Key].ItemCount += kvp2.Value.ItemCount;
                    winDirAvgDict[kvp2.Key].ItemTotal += kvp2.Value.ItemTotal;
                    winDirAvgDict[kvp2.Key].ItemHigh = STHelper.HighValue(winDirAvgDict[kvp2.Key].ItemHigh, kvp2.Value.ItemHigh);
                }

            // scopeDate is untouched in this method, so the name shows the scope year as it was on
            // entry.
            Series series = InitSeries(ChartControllerHelper.GetSeriesDayOfYearName(name, scopeDate.Day, scopeDate.Month, scopeDate.Year));
            foreach (KeyValuePair<WindDirections, AvgObj> kvp in winDirAvgDict)
            {
                if (kvp.Key == WindDirections.None) continue;

                DataPoint dataPoint = new DataPoint();

                decimal dataValue = default;
                // High mode plots the merged high; otherwise the mean, or 0 when the total is zero
                // or less.
                if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.High)) dataValue = kvp.Value.ItemHigh;
                else if (kvp.Value.ItemTotal > 0) dataValue = MathHelper.RoundZ(kvp.Value.ItemTotal / kvp.Value.ItemCount, 1);

                dataPoint[AVGVAL] = kvp.Value.ItemTotal.ToString();
                dataPoint[AVGVALCOUNT] = kvp.Value.ItemCount.ToString();
                dataPoint[HIGHVAL] = kvp.Value.ItemHigh.ToString();

                // Here the tag is set before SetValueXY, using the same values as in the other
                // methods.
                if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.High)) dataPoint.Tag = InitTag(kvp.Value.ItemHigh, kvp.Value.Avg);
                else dataPoint.Tag = InitTag(dataValue, 0);

                dataPoint.SetValueXY(Enum.GetName(typeof(WindDirections), kvp.Key), dataValue);
                dataPoint.ToolTip = string.Empty;
                dataPoint.MarkerSize = 4;
                dataPoint.MarkerStyle = MarkerStyle.Circle;
                dataPoint.BorderWidth = 2;

                series.Points.Add(dataPoint);
            }
            // Clears tag and tooltip and enables the series after InitSeries.
            series.Tag = null;
            series.ToolTip = string.Empty;
            series.Enabled = true;

            return series;
        }

        /// <summary>
        ///     Creates the WinDirAvg graph series based on WinDirAvgs of days belonging to a specific day of the week according ScopeDate.
        ///     The number of WinDirAvg is handled independently whenever the value is found.
        /// </summary>
        /// <returns>The graph series that display WinDirAvgs of a specific direction and day of the week.</returns>
        private Series FillSeriesByDayOfWeekWindDirHighAvgSeperated()
        {
            int id;
            string name = string.Empty;
            // No ID column means the key is scopeDate.Year; otherwise it is chartScopeID, or the
            // first ID when that is -1.
            if (ccd.ChartDetails.IDColumn == string.Empty)
            {
                id = scopeDate.Year;
                name = Resources.Str_Total;
            }
            else
            {
                if (chartScopeID == -1) id = ChartControllerHelper.GetFirstIDFromIDList(ccd.ChartDetails);
                else id = chartScopeID;
                name = ccd.ChartDetails.NameFromID(id);
            }

            // Accumulators for the one SeriesByDayOfWeek result.
            Dictionary<WindDirections, AvgObj> winDirAvgDict = InitWindDirAvgDictionary();

            //by day series of with whole value of years
            foreach (KeyValuePair<DateTime, Dictionary<WindDirections, AvgObj>> kvp1 in (Dictionary<DateTime, Dictionary<WindDirections, AvgObj>>)ccd.ChartDetails.SeriesByDayOfWeek(id))
                foreach (KeyValuePair<WindDirections, AvgObj> kvp2 in kvp1.Value)
                {
                    // Only one SeriesByDayOfWeek call is made for the id, with no filter test.
                    winDirAvgDict[kvp2.Key].ItemCount += kvp2.Value.ItemCount;
                    // Totals add up over every record the call returned, so two records with
                    // totals 10 and 14 give 24.
                    winDirAvgDict[kvp2.Key].ItemTotal += kvp2.Value.ItemTotal;
                    winDirAvgDict[kvp2.Key].ItemHigh = STHelper.HighValue(winDirAvgDict[kvp2.Key].ItemHigh, kvp2.Value.ItemHigh);
                }

            // Named with the day of week and scopeDate.Day, as in the Combined day-of-week method.
            Series series = InitSeries(ChartControllerHelper.GetSeriesDayOfWeekName(name, scopeDate.DayOfWeek, scopeDate.Day));
            foreach (KeyValuePair<WindDirections, AvgObj> kvp in winDirAvgDict)
            {
                if (kvp.Key == WindDirections.None) continue;

                DataPoint dataPoint = new DataPoint();

                decimal dataValue = default;
                // High mode plots the high; otherwise the total over the count, skipped when the
                // total is not positive.
                if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.High)) dataValue = kvp.Value.ItemHigh;
                else if (kvp.Value.ItemTotal > 0) dataValue = MathHelper.RoundZ(kvp.Value.ItemTotal / kvp.Value.ItemCount, 1);

                dataPoint[AVGVAL] = kvp.Value.ItemTotal.ToString();
                dataPoint[AVGVALCOUNT] = kvp.Value.ItemCount.ToString();
                dataPoint[HIGHVAL] = kvp.Value.ItemHigh.ToString();
                dataPoint.SetValueXY(Enum.GetName(typeof(WindDirections), kvp.Key), dataValue);
                dataPoint.ToolTip = string.Empty;
                dataPoint.MarkerSize = 4;
                dataPoint.MarkerStyle = MarkerStyle.Circle;
                dataPoint.BorderWidth = 2;

                if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.High)) dataPoint.Tag = InitTag(kvp.Value.ItemHigh, kvp.Value.Avg);
                else dataPoint.Tag = InitTag(dataValue, 0);

                series.Points.Add(dataPoint);
            }
            // The series is returned with no tag, an empty tooltip and Enabled set.
            series.Tag = null;
            series.ToolTip = string.Empty;
            series.Enabled = true;

            return series;
        }

        /// <summary>
        ///     Creates the WinDirAvg graph series based on monthly WinDirAvg averages according ScopeDate.
        ///     The amount of WinDirAvg is handled independently whenever the value is found.
        /// </summary>
        /// <returns>The graph series that display monthly WinDirAvg averages of the specific direction.</returns>
        private Series FillSeriesByMonthWindDirHighAvgSeperated()
        {
            int id;
            string name = string.Empty;
            // Key and label selection as in the methods above.
            if (ccd.ChartDetails.IDColumn == string.Empty)
            {
                id = scopeDate.Year;
                name = Resources.Str_Total;
            }
            else
            {
                if (chartScopeID == -1) id = ChartControllerHelper.GetFirstIDFromIDList(ccd.ChartDetails);
                else id = chartScopeID;
                name = ccd.ChartDetails.NameFromID(id);
            }

            // Accumulators for the single SeriesByMonth result.
            Dictionary<WindDirections, AvgObj> winDirAvgDict = InitWindDirAvgDictionary();

            //by month series of with whole value of years
            foreach (KeyValuePair<DateTime, Dictionary<WindDirections, AvgObj>> kvp1 in (Dictionary<DateTime, Dictionary<WindDirections, AvgObj>>)ccd.ChartDetails.SeriesByMonth(id))
                foreach (KeyValuePair<WindDirections, AvgObj> kvp2 in kvp1.Value)
                {
                    // Only one SeriesByMonth call is made for the id, with no filter test.
                    winDirAvgDict[kvp2.Key].ItemCount += kvp2.Value.ItemCount;
                    winDirAvgDict[kvp2.Key].ItemTotal += kvp2.Value.ItemTotal;
                    // The high is merged through STHelper.HighValue, with the running value first.
                    winDirAvgDict[kvp2.Key].ItemHigh = STHelper.HighValue(winDirAvgDict[kvp2.Key].ItemHigh, kvp2.Value.ItemHigh);
                }

            // scopeDate is not changed here, so the name shows the scope month and year as they
            // were on entry.
            Series series = InitSeries(ChartControllerHelper.GetSeriesMonthName(name, scopeDate.Month, scopeDate.Year));
            foreach (KeyValuePair<WindDirections, AvgObj> kvp in winDirAvgDict)
            {
                if (kvp.Key == WindDirections.None) continue;

                DataPoint dataPoint = new DataPoint();

                decimal dataValue = default;
                // High mode plots the high; otherwise the mean of total over count, passed to
                // RoundZ with 1.
                if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.High)) dataValue = kvp.Value.ItemHigh;
                else if (kvp.Value.ItemTotal > 0) dataValue = MathHelper.RoundZ(kvp.Value.ItemTotal / kvp.Value.ItemCount, 1);


                // The raw total, count and high travel with the point as custom property strings.
                dataPoint[AVGVAL] = kvp.Value.ItemTotal.ToString();
                dataPoint[AVGVALCOUNT] = kvp.Value.ItemCount.ToString();
                dataPoint[HIGHVAL] = kvp.Value.ItemHigh.ToString();
                dataPoint.SetValueXY(Enum.GetName(typeof(WindDirections), kvp.Key), dataValue);
                dataPoint.ToolTip = string.Empty;
                dataPoint.MarkerSize = 4;
                dataPoint.MarkerStyle = MarkerStyle.Circle;
                dataPoint.BorderWidth = 2;

                if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.High)) dataPoint.Tag = InitTag(kvp.Value.ItemHigh, kvp.Value.Avg);
                else dataPoint.Tag = InitTag(dataValue, 0);

                series.Points.Add(dataPoint);
            }
            // Final series settings replace those from InitSeries.
            series.Tag = null;
            series.ToolTip = string.Empty;
            series.Enabled = true;

            return series;
        }

        /// <summary>
        ///     Creates the WinDirAvg graph series based on yearly WinDirAvg averages according ScopeDate.
        ///     The amount of WinDirAvg is handled independently whenever the value is found.
        /// </summary>
        /// <returns>The graph series that display yearly WinDirAvg averages of the specific direction.</returns>
        private Series FillSeriesByYearWindDirHighAvgSeparated()
        {
            int id;
            string name = string.Empty;
            // Key and label selection as above: a year without an ID column, otherwise an ID.
            if (ccd.ChartDetails.IDColumn == string.Empty)
            {
                id = scopeDate.Year;
                name = Resources.Str_Total;
            }
            else
            {
                if (chartScopeID == -1) id = ChartControllerHelper.GetFirstIDFromIDList(ccd.ChartDetails);
                else id = chartScopeID;
                name = ccd.ChartDetails.NameFromID(id);
            }

            // Accumulators for the single SeriesByYear result.
            Dictionary<WindDirections, AvgObj> winDirAvgDict = InitWindDirAvgDictionary();

            //by year series of with whole value of years
            foreach (KeyValuePair<DateTime, Dictionary<WindDirections, AvgObj>> kvp1 in (Dictionary<DateTime, Dictionary<WindDirections, AvgObj>>)ccd.ChartDetails.SeriesByYear(id))
                foreach (KeyValuePair<WindDirections, AvgObj> kvp2 in kvp1.Value)
                {
                    // Only one SeriesByYear call is made for the id, with no filter test.
                    winDirAvgDict[kvp2.Key].ItemCount += kvp2.Value.ItemCount;
                    // Totals and counts add up over all returned records; a direction that was not
                    // seeded throws KeyNotFoundException.
                    winDirAvgDict[kvp2.Key].ItemTotal += kvp2.Value.ItemTotal;
                    winDirAvgDict[kvp2.Key].ItemHigh = STHelper.HighValue(winDirAvgDict[kvp2.Key].ItemHigh, kvp2.Value.ItemHigh);
                }

            // The name uses scopeDate.Year unchanged, because this method does not walk the years.
            Series series = InitSeries(ChartControllerHelper.GetSeriesYearName(name, scopeDate.Year));
            foreach (KeyValuePair<WindDirections, AvgObj> kvp in winDirAvgDict)
            {
                if (kvp.Key == WindDirections.None) continue;

                DataPoint dataPoint = new DataPoint();

                decimal dataValue = default;
                // High mode plots the high; otherwise the rounded mean, e.g. 24 over 3 gives 8,
                // with 0 for a non-positive total.
                if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.High)) dataValue = kvp.Value.ItemHigh;
                else if (kvp.Value.ItemTotal > 0) dataValue = MathHelper.RoundZ(kvp.Value.ItemTotal / kvp.Value.ItemCount, 1);

                dataPoint[AVGVAL] = kvp.Value.ItemTotal.ToString();
                dataPoint[AVGVALCOUNT] = kvp.Value.ItemCount.ToString();
                dataPoint[HIGHVAL] = kvp.Value.ItemHigh.ToString();
                dataPoint.SetValueXY(Enum.GetName(typeof(WindDirections), kvp.Key), dataValue);
                dataPoint.ToolTip = string.Empty;
                dataPoint.MarkerSize = 4;
                dataPoint.MarkerStyle = MarkerStyle.Circle;
                dataPoint.BorderWidth = 2;

                // The tag pairs the high with Avg in High mode, otherwise the mean with 0.
                if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.High)) dataPoint.Tag = InitTag(kvp.Value.ItemHigh, kvp.Value.Avg);
                else dataPoint.Tag = InitTag(dataValue, 0);

                series.Points.Add(dataPoint);
            }
            // Clears tag and tooltip and enables the series before it is returned.
            series.Tag = null;
            series.ToolTip = string.Empty;
            series.Enabled = true;

            return series;
        }

        #endregion
    }
}
