/*
 * Turns session data into Windows Forms chart series, chart areas and tooltip tag text for
 * ChartController's category, rating and calendar views, and computes per-ID day counts and
 * distance sums from the session table cdt. The fill methods take IDs from ccd.ChartDetails, ask
 * it for per-period values, and wrap each value in a DataPoint whose Tag text comes from InitTag,
 * inside a series built by InitSeries. scopeDate is shared state: its Year, Month and Day pick the
 * period, and the calendar fills write scopeDate.Day for each day they visit before calling
 * SeriesByDay, which takes only an ID. The Calc methods read those same scopeDate fields to filter
 * rows, and they return either a boxed decimal or a decimal[7] indexed by DayOfWeek.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using Ixlano.ST.Properties;

namespace Ixlano.ST.Charting
{
    public partial class ChartController
    {
        #region Series

        #region Category and Rating

        /// <summary>
        /// Builds one series that counts how often each category or rating occurs across the
        /// day-of-week data for a single ID. Only nonzero counts become points, with the display
        /// name as X and the count as Y, so unused categories or ratings leave no bar or slice. For
        /// example, day lists [A, B] and [A] give the points A=2 and B=1.
        /// </summary>
        private Series FillSeriesByCatRatForDayOfWeekSumSeperated()
        {
            int Chartid;
            string ChartName = string.Empty;

            // A chartScopeID of -1 means no single item is in focus, so the first ID from
            // ChartDetails is used; any other value is used as the ID directly.
            if (chartScopeID == -1)
            {
                Chartid = ChartControllerHelper.GetFirstIDFromIDList(ccd.ChartDetails);
            }
            else
            {
                Chartid = chartScopeID;
            }

            ChartName = ccd.ChartDetails.NameFromID(Chartid); //Get the name of the item we are focused on
            var catrats = InitCatRatDictionary(); //Init blank dictionary of relative items

            //Count catRats by dayofweek
            foreach (var item in (Dictionary<DateTime, List<SessionCatRats>>)ccd.ChartDetails.SeriesByDayOfWeek(Chartid))
            {
                foreach (var catrat in item.Value)
                {
                    // Counts are added up over every date key of the returned dictionary, so each
                    // point is a total for the whole scope, not a per-date figure.
                    catrats[catrat]++;
                }
            }

            // The series name combines the item name with scopeDate's day of week and year.
            var series = InitSeries(ChartControllerHelper.GetSeriesDayOfWeekName(ChartName, scopeDate.DayOfWeek, scopeDate.Year));

            //Iterate over each entry in catrats dictionary and check if it was worked.
            //if worked, create a datapoint for it and add to series.
            foreach (var item in catrats)
            {
                // Zero entries are skipped, so the series can end up with no points when nothing
                // was recorded.
                if (item.Value != 0)
                {
                    // The key's integer value picks the label: category names when IsCategoryChart
                    // is set, rating names otherwise.
                    var name = ccd.IsCategoryChart ? sth.GetSessionCategoryName((int)item.Key) : sth.GetSessionRatingName((int)item.Key);
                    var dp = new DataPoint();

                    dp.SetValueXY(name, item.Value);
                    dp.ToolTip = string.Empty;
                    dp.Tag = InitTag(item.Value);
                    // On rating charts the numeric rating is stored in the RATING custom property,
                    // next to its display name, which serves as X.
                    if (ccd.IsRatingChart)
                        dp[RATING] = ((int)item.Key).ToString();

                    series.Points.Add(dp);
                }
            }

            // The series-level Tag stays null here, while the calendar series carry SeriesTagData.
            series.Tag = null;
            series.ToolTip = string.Empty;
            series.Enabled = true;
            return series;
        }

        /// <summary>
        /// Does the same count-and-filter steps as the day-of-week version, but over
        /// ChartDetails.SeriesByMonth, and names the series from scopeDate's month and year.
        /// </summary>
        private Series FillSeriesByCatRatForMonthSumSeperated()
        {
            int chartID;
            string title = string.Empty;

            if (chartScopeID == -1)
            {
                chartID = ChartControllerHelper.GetFirstIDFromIDList(ccd.ChartDetails);
            }
            else
            {
                chartID = chartScopeID;
            }

            title = ccd.ChartDetails.NameFromID(chartID); //Get the name of the item we are focused on
            var catrats = InitCatRatDictionary(); //Init blank dictionary of relative items

            //Count catRats by month
            foreach (var item in (Dictionary<DateTime, List<SessionCatRats>>)ccd.ChartDetails.SeriesByMonth(chartID))
            {
                foreach (var catrat in item.Value)
                {
                    catrats[catrat]++;
                }
            }

            // The month name comes from scopeDate.Month and scopeDate.Year, not from the dates of
            // the counted data.
            var series = InitSeries(ChartControllerHelper.GetSeriesMonthName(title, scopeDate.Month, scopeDate.Year));

            //Iterate over each entry in catrats dictionary and check if it was worked.
            //if worked, create a datapoint for it and add to series.
            foreach (var item in catrats)
            {
                if (item.Value != 0)
                {
                    var name = ccd.IsCategoryChart ? sth.GetSessionCategoryName((int)item.Key) : sth.GetSessionRatingName((int)item.Key);
                    DataPoint dp = new DataPoint();

                    dp.SetValueXY(name, item.Value);
                    dp.ToolTip = string.Empty;
                    dp.Tag = InitTag(item.Value);
                    if (ccd.IsRatingChart)
                        dp[RATING] = ((int)item.Key).ToString();

                    series.Points.Add(dp);
                }
            }

            series.Tag = null;
            series.ToolTip = string.Empty;
            series.Enabled = true;
            return series;
        }

        /// <summary>
        /// Does the same count-and-filter steps as the day-of-week version, but over
        /// ChartDetails.SeriesByYear, and names the series from scopeDate's year only.
        /// </summary>
        private Series FillSeriesByCatRatForYearSumSeperated()
        {
            int Chartid;
            string ChartName = string.Empty;

            if (chartScopeID == -1)
            {
                Chartid = ChartControllerHelper.GetFirstIDFromIDList(ccd.ChartDetails);
            }
            else
            {
                Chartid = chartScopeID;
            }

            ChartName = ccd.ChartDetails.NameFromID(Chartid); //Get the name of the item we are focused on
            var catrats = InitCatRatDictionary(); //Init blank dictionary of relative items

            //Count catRats by year
            foreach (var item in (Dictionary<DateTime, List<SessionCatRats>>)ccd.ChartDetails.SeriesByYear(Chartid))
            {
                foreach (var catrat in item.Value)
                {
                    catrats[catrat]++;
                }
            }

            var series = InitSeries(ChartControllerHelper.GetSeriesYearName(ChartName, scopeDate.Year));

            //Iterate over each entry in catrats dictionary and check if it was worked.
            //if worked, create a datapoint for it and add to series.
            foreach (var item in catrats)
            {
                if (item.Value != 0)
                {
                    var name = ccd.IsCategoryChart ? sth.GetSessionCategoryName((int)item.Key) : sth.GetSessionRatingName((int)item.Key);
                    var dp = new DataPoint();

                    dp.SetValueXY(name, item.Value);
                    dp.ToolTip = string.Empty;
                    dp.Tag = InitTag(item.Value);
                    if (ccd.IsRatingChart)
                        dp[RATING] = ((int)item.Key).ToString();

                    series.Points.Add(dp);
                }
            }

            series.Tag = null;
            series.ToolTip = string.Empty;
            series.Enabled = true;
            return series;
        }

        #endregion Category and Rating

        #region Calendar

        /// <summary>
        /// Builds one series per ID in IDList, with one point for each filtered day of scopeDate's
        /// month that falls within FirstDate to LastDate. Each series Tag holds a SeriesTagData
        /// with the grand total and the per-weekday totals.
        /// </summary>
        private List<Series> FillSeriesByCalendarSum()
        {
            var series = new List<Series>();

            foreach (var item in ccd.ChartDetails.IDList)
            {
                Series s;
                decimal total = 0;
                // The totals are indexed by (int)DayOfWeek, from Sunday = 0 to Saturday = 6.
                decimal[] totals = new decimal[7];
                string name = ccd.ChartDetails.NameFromID(item);

                s = InitSeries(name);
                DateTime dt = ccd.FirstDate;
                // The walk is inclusive and compares dates only, so a time of day on FirstDate or
                // LastDate does not cut off the last day.
                while (dt.Date <= ccd.LastDate.Date)
                {
                    // Years before the scope year are skipped in one step. For example, with
                    // FirstDate 2023-11-20 and a scope of March 2024, dt becomes 2024-01-01.
                    // Hitting a later year ends the walk, because no later date can be in scope.
                    if (dt.Year < scopeDate.Year)
                    {
                        dt = new DateTime(dt.Year + 1, 1, 1);
                        continue;
                    }
                    else if (dt.Year > scopeDate.Year)
                        break;

                    // Month skipping resets the day to 1, so no days of the scope month are lost.
                    // Continuing the example, 2024-01-01 moves to 02-01 and then to 03-01, and
                    // days 1 to 31 are visited until 2024-04-01 breaks the loop. Without the
                    // reset, a start on Jan 15 would land on Feb 15 and miss the first 14 days.
                    if (dt.Month < scopeDate.Month)
                    {
                        dt = dt.AddMonths(1);
                        dt = new DateTime(dt.Year, dt.Month, 1);
                        continue;
                    }
                    else if (dt.Month > scopeDate.Month)
                        break;

                    // SeriesByDay receives only the ID, so the current day is passed through
                    // scopeDate. The Calc...ForDay methods below filter on scopeDate.Day.
                    scopeDate.Day = dt.Day;

                    // A day counts only when both the year filter and the day-of-year filter pass.
                    // Filtered-out days still advance dt, but they add no point and no total.
                    if (ChartControllerHelper.IsYearFiltered(dt, ccd.FilteredDates) && ChartControllerHelper.IsDayOfYearFiltered(dt, ccd.FilteredDates))
                    {
                        // The object result is unboxed as decimal, so the value behind SeriesByDay
                        // has to be a boxed decimal. A boxed int would throw InvalidCastException.
                        decimal val = (decimal)ccd.ChartDetails.SeriesByDay(item);
                        totals[(int)dt.DayOfWeek] += val;
                        total += val;

                        var dp = new DataPoint();

                        // The X value is the culture-dependent short date string, so the axis
                        // shows one text label per day.
                        dp.SetValueXY(dt.ToShortDateString(), val);
                        dp.LegendText = name;
                        dp.ToolTip = name;
                        dp.Tag = InitTag(val);
                        s.Points.Add(dp);
                    }

                    dt = dt.AddDays(1.0);
                }

                // The grand total is formatted by InitTag and stored together with the weekday
                // totals on the series Tag.
                var data = new SeriesTagData(total, InitTag(total));
                data.calendarDOWTotals = totals;
                s.Tag = data;
                series.Add(s);
            }
            return series;
        }

        /// <summary>
        /// Builds per-ID calendar series by the same day walk, filters and tags as
        /// FillSeriesByCalendarSum.
        /// </summary>
        private List<Series> FillSeriesByCalendarTotalSum()
        {
            var series = new List<Series>();

            foreach (var item in ccd.ChartDetails.IDList)
            {
                Series s;
                decimal total = 0;
                decimal[] totals = new decimal[7];
                string name = ccd.ChartDetails.NameFromID(item);

                s = InitSeries(name);
                DateTime dt = ccd.FirstDate;
                while (dt.Date <= ccd.LastDate.Date)
                {
                    if (dt.Year < scopeDate.Year)
                    {
                        dt = new DateTime(dt.Year + 1, 1, 1);
                        continue;
                    }
                    else if (dt.Year > scopeDate.Year)
                        break;

                    if (dt.Month < scopeDate.Month)
                    {
                        dt = dt.AddMonths(1);
                        dt = new DateTime(dt.Year, dt.Month, 1);
                        continue;
                    }
                    else if (dt.Month > scopeDate.Month)
                        break;

                    // Like the method above, this sets scopeDate.Day before the SeriesByDay call
                    // that depends on it.
                    scopeDate.Day = dt.Day;

                    if (ChartControllerHelper.IsYearFiltered(dt, ccd.FilteredDates) && ChartControllerHelper.IsDayOfYearFiltered(dt, ccd.FilteredDates))
                    {
                        decimal val = (decimal)ccd.ChartDetails.SeriesByDay(item);
                        totals[(int)dt.DayOfWeek] += val;
                        total += val;

                        var dp = new DataPoint();

                        dp.SetValueXY(dt.ToShortDateString(), val);
                        dp.LegendText = name;
                        dp.ToolTip = name;
                        dp.Tag = InitTag(val);
                        s.Points.Add(dp);
                    }

                    dt = dt.AddDays(1.0);
                }

                var data = new SeriesTagData(total, InitTag(total));
                data.calendarDOWTotals = totals;
                s.Tag = data;
                series.Add(s);
            }
            return series;
        }

        #endregion Calendar

        #endregion Series

        #region Charts

        /// <summary>
        /// Creates a 3D chart area named after the chart, with day-based X-axis labelling and a
        /// unit-step Y axis. When ChartType is Radar it turns off the axis decorations and 3D and
        /// uses a centre gradient instead. Callers must pass Radar explicitly, because the default
        /// is Column.
        /// </summary>
        private ChartArea InitChartArea(ChartTypeType ChartType = ChartTypeType.Column)
        {
            ChartArea area = new ChartArea(ccd.ChartDetails.ChartName.ToString());

            area.Area3DStyle.Enable3D = true;
            area.Area3DStyle.Inclination = 45;
            area.Area3DStyle.PointDepth = 45;
            area.Area3DStyle.PointGapDepth = 30;
            area.Area3DStyle.WallWidth = 0;
            area.Area3DStyle.IsClustered = true;
            area.BackSecondaryColor = Color.Transparent;
            area.BorderColor = Color.Transparent;
            area.BorderWidth = 0;
            area.IsSameFontSizeForAllAxes = true;

            // In the chart control a Crossing of double.MinValue puts the X axis at the minimum of
            // the Y axis.
            area.AxisX.Crossing = double.MinValue;
            area.AxisX.IsLabelAutoFit = true;
            area.AxisX.IsMarginVisible = true;
            area.AxisX.IntervalType = DateTimeIntervalType.Days;
            area.AxisX.LabelAutoFitStyle = LabelAutoFitStyles.LabelsAngleStep30;
            area.AxisX.LabelStyle.Enabled = true;
            area.AxisX.LabelStyle.Angle = 90;
            area.AxisX.LabelStyle.ForeColor = Color.Black;
            area.AxisX.LabelStyle.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            // A label interval of 1 with untruncated, end-visible labels shows every day's label,
            // turned to 90 degrees so that they fit.
            area.AxisX.LabelStyle.Interval = 1.0;
            area.AxisX.LabelStyle.IsEndLabelVisible = true;
            area.AxisX.LabelStyle.TruncatedLabels = false;
            area.AxisX.LineWidth = 0;
            area.AxisX.MajorGrid.Enabled = false;
            area.AxisX.MajorTickMark.Enabled = false;
            area.AxisX.MajorTickMark.Interval = 1.0;
            area.AxisX.MinorTickMark.Enabled = true;
            area.AxisX.MinorTickMark.Interval = 1.0;
            area.AxisX.MinorTickMark.IntervalType = DateTimeIntervalType.Days;
            // Minor ticks one day apart and offset by half a day fall between the labels, marking
            // the edges of each day's column.
            area.AxisX.MinorTickMark.IntervalOffset = 0.5;
            area.AxisX.MinorTickMark.IntervalOffsetType = DateTimeIntervalType.Days;
            area.AxisX.MinorTickMark.LineDashStyle = ChartDashStyle.Solid;
            area.AxisX.MinorTickMark.TickMarkStyle = TickMarkStyle.AcrossAxis;
            area.AxisX.ScaleBreakStyle.Spacing = 0.0;
            area.AxisX.TitleAlignment = StringAlignment.Center;
            area.AxisX.Title = GetAxisXTitleFromScope();
            area.AxisX.TitleFont = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);

            // The Y-axis labels are not auto-fitted and use a step of 1, which suits whole-number
            // counts such as days or sessions.
            area.AxisY.IsLabelAutoFit = false;
            area.AxisY.IsMarginVisible = true;
            area.AxisY.IsMarksNextToAxis = true;
            area.AxisY.LabelAutoFitStyle = LabelAutoFitStyles.LabelsAngleStep30;
            area.AxisY.LabelStyle.Enabled = true;
            area.AxisY.LabelStyle.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            area.AxisY.LabelStyle.Interval = 1.0;
            area.AxisY.LineWidth = 0;
            area.AxisY.MajorTickMark.Enabled = true;
            area.AxisY.MajorGrid.Enabled = false;
            area.AxisY.MajorGrid.LineWidth = 0;
            area.AxisY.MajorTickMark.Interval = 1.0;
            area.AxisY.MajorTickMark.IntervalType = DateTimeIntervalType.Number;
            area.AxisY.MajorTickMark.Size = 0.5f;
            area.AxisY.TextOrientation = TextOrientation.Rotated270;
            area.AxisY.TitleAlignment = StringAlignment.Center;
            area.AxisY.Title = ccd.ChartDetails.AxisYName;
            area.AxisY.TitleFont = new Font("Tahoma", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 0);

            // Radar charts have no meaningful X title, labels or 3D depth, so these are removed
            // here.
            if (ChartType == ChartTypeType.Radar)
            {
                area.AxisX.Title = "";
                area.AxisY.LabelStyle.Enabled = false;
                area.AxisY.MajorTickMark.Enabled = false;

                //Configure Background
                area.BackGradientStyle = GradientStyle.Center;
                // This replaces the Transparent secondary colour set above, so the Center gradient
                // shades from BackColor to light grey.
                area.BackSecondaryColor = Color.LightGray;
                area.Area3DStyle.Enable3D = false;
            }

            return area;
        }

        /// <summary>
        /// Creates a series of the chart type that ccd reports and sets the custom properties that
        /// the range column, radar and doughnut types need; other types get no extra settings.
        /// </summary>
        private Series InitSeries(string SeriesName = "")
        {
            Series s = new Series(SeriesName);

            s.ChartType = ccd.GetChartType();
            if (s.ChartType == SeriesChartType.RangeColumn)
            {
                s["DrawSideBySide"] = "True";
                // Range columns take two Y values per point, a low and a high, so each point here
                // needs two.
                s.YValuesPerPoint = 2;
            }
            else if (s.ChartType == SeriesChartType.Radar)
            {
                // Draws the radar series as a filled polygon instead of circular gridlines with
                // lines.
                s["AreaDrawingStyle"] = "Polygon";
                s["RadarDrawingStyle"] = "Area";
            }
            else if (s.ChartType == SeriesChartType.Doughnut)
                s["DoughnutLabelStyle"] = "Inside";
            return s;
        }

        #endregion Charts

        #region Tags
        /// <summary>
        /// Widens the value to decimal and calls the decimal overload, so value2 stays 0.
        /// </summary>
        private string InitTag(int value)
        {
            return InitTag((decimal)value);
        }
        /// <summary>
        /// Builds tooltip tag text from the ChartMeasurement flags. Average is checked before High,
        /// and within each group the order is wind, swell, GPS, distance, then duration, so the
        /// first matching flag decides the text. If no branch matches, the result is an empty
        /// string.
        /// </summary>
        private string InitTag(decimal value1, decimal value2 = 0)
        {
            string result = string.Empty;

            if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.Average))
            {
                if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.WindSpeed) || ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.WindDir))
                {
                    // WindSpeed and WindDir share the wind speed unit abbreviation.
                    result = string.Format("{0} {1}", value1, sth.GetMeasureAbbrev(sth.GetSTDefSessionWindSpeedUnit(1)));
                }
                else if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.SwellHeight))
                {
                    result = string.Format("{0} {1}", value1, sth.GetMeasureAbbrev(sth.GetSTDefSessionSwellHeightUnit(1)));
                }
                else if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.GPS))
                {
                    result = string.Format("{0} {1}", value1, Resources.Str_Unit_Knts_Name);
                }
                else if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.Distance))
                {
                    result = string.Format("{0} {1}", value1, sth.GetMeasureAbbrev(sth.GetSTDefSessionDistanceUnit(1)));
                }
                else if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.Duration))
                {
                    // Duration values are divided by 60 and labelled with the hour string. For
                    // example, 90 gives 1.5 before RoundZ(…, 1), so the text is 90 followed by the
                    // pluralised hours.
                    result = string.Format("{0} {1}", value1, PluralFormat(MathHelper.RoundZ(value1 / 60, 1), Resources.Str_Hr), GetDHM(value1));
                }
            }
            else if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.High))
            {
                if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.WindSpeed) || ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.WindDir))
                {
                    // Gives "High: v1, Average: v2 (unit)" with two decimals. Callers that pass
                    // one value leave value2 at 0, so the Average part then reads 0.00.
                    result = string.Format("{0}: {1:0.00}, {2}: {3:0.00} ({4})", Resources.Str_High, value1, Resources.Str_Average, value2, sth.GetMeasureAbbrev(sth.GetSTDefSessionWindSpeedUnit(1)));
                }
                else if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.SwellHeight))
                {
                    result = string.Format("{0}: {1:0.00}, {2}: {3:0.00} ({4})", Resources.Str_High, value1, Resources.Str_Average, value2, sth.GetMeasureAbbrev(sth.GetSTDefSessionSwellHeightUnit(1)));
                }
                else if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.GPS))
                {
                    result = string.Format("{0}: {1:0.00}, {2}: {3:0.00} ({4})", Resources.Str_High, value1, Resources.Str_Average, value2, Resources.Str_Unit_Knts_Name);
                }
                else if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.Distance))
                {
                    result = string.Format("{0}: {1:0.00}, {2}: {3:0.00} ({4})", Resources.Str_High, value1, Resources.Str_Average, value2, sth.GetMeasureAbbrev(sth.GetSTDefSessionDistanceUnit(1)));
                }
                else if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.Duration))
                {
                    // The High duration text converts both values to hours, and it adds no unit in
                    // brackets.
                    result = string.Format("{0}: {1}, {2}: {3}", Resources.Str_High, PluralFormat(MathHelper.RoundZ(value1 / 60, 1), Resources.Str_Hr), Resources.Str_Average, PluralFormat(MathHelper.RoundZ(value2 / 60, 1), Resources.Str_Hr));
                }
            }
            else
            {
                // When neither Average nor High is set, the value is shown as a plain total, with
                // the unit word pluralised by PluralFormat.
                if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.Duration))
                {
                    // Plain durations show the hours and then GetDHM's text, separated by " | ".
                    result = string.Format("{0} | {1}", PluralFormat(MathHelper.RoundZ(value1 / 60, 1), Resources.Str_Hr), GetDHM(value1));
                }
                else if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.Day))
                {
                    result = string.Format("{0}", PluralFormat(value1, Resources.Str_Day));
                }
                else if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.Session))
                {
                    result = string.Format("{0}", PluralFormat(value1, Resources.Str_Session));
                }
                else if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.Distance))
                {
                    result = string.Format("{0}", PluralFormat(value1, sth.GetMeasureAbbrev(sth.GetSTDefSessionDistanceUnit(1))));
                }
            }

            return result;
        }
        #endregion Tags

        #region Calcs

        /// <summary>
        /// Counts distinct date-column values on scopeDate's year, month and day for one ID. The
        /// count is cast to decimal before it is boxed, because unboxing a boxed int as decimal
        /// throws InvalidCastException.
        /// </summary>
        private object CalcDaysForDay(int FilterID)
        {
            // filter cdt based on user settings and selected values
            return (decimal)cdt.AsEnumerable().Where(row => ((DateTime)row[sth.GetSessionDateColumn()]).Year == scopeDate.Year &&
                                                        ((DateTime)row[sth.GetSessionDateColumn()]).Month == scopeDate.Month &&
                                                        ((DateTime)row[sth.GetSessionDateColumn()]).Day == scopeDate.Day &&
                                                        FilterComparison(row, ccd.ChartDetails.IDColumn, FilterID))
                                        .Select(row => row[sth.GetSessionDateColumn()]).Distinct().Count();
        }

        /// <summary>
        /// Returns a decimal[7] per-weekday count of distinct session dates in scopeDate's year for
        /// one ID. Month and day are not used.
        /// </summary>
        private object CalcDaysForDayOfWeek(int FilterID)
        {
            decimal[] dayOfWeekTotals = new decimal[7];  // [sunday, monday, ... , saturday]

            // Count each distinct date of the scope year once, on its day of week.
            foreach (var item in cdt.AsEnumerable().Where(row => ((DateTime)row[sth.GetSessionDateColumn()]).Year == scopeDate.Year && FilterComparison(row, ccd.ChartDetails.IDColumn, FilterID)).Select(row => DateTime.Parse(row[sth.GetSessionDateColumn()].ToString())).Distinct().AsEnumerable())
            {
                // DayOfWeek maps Sunday to 0 and Saturday to 6. For example, two rows with the
                // same date value 2024-03-04, a Monday, add 1 once to index 1.
                dayOfWeekTotals[(int)item.DayOfWeek]++;
            }

            return dayOfWeekTotals;
        }

        /// <summary>
        /// Counts the distinct day-of-month numbers in scopeDate's month and year. For example,
        /// sessions on the 3rd, the 3rd and the 17th give 2.
        /// </summary>
        private object CalcDaysForMonth(int FilterID)
        {
            return (decimal)cdt.AsEnumerable().Where(row => ((DateTime)row[sth.GetSessionDateColumn()]).Month == scopeDate.Month &&
                                                        ((DateTime)row[sth.GetSessionDateColumn()]).Year == scopeDate.Year &&
                                                        FilterComparison(row, ccd.ChartDetails.IDColumn, FilterID))
                                        .Select(row => ((DateTime)row[sth.GetSessionDateColumn()]).Day).Distinct().Count();
        }

        /// <summary>
        /// Counts the distinct calendar dates (.Date) in scopeDate's year for one ID. Boxed as
        /// decimal, like the other day counts.
        /// </summary>
        private object CalcDaysForYear(int FilterID)
        {
            // filter cdt based on user settings and selected values
            return (decimal)cdt.AsEnumerable().Where(row => ((DateTime)row[sth.GetSessionDateColumn()]).Year == scopeDate.Year && FilterComparison(row, ccd.ChartDetails.IDColumn, FilterID))
                                        .Select(row => ((DateTime)row[sth.GetSessionDateColumn()]).Date).Distinct().Count();
        }

        /// <summary>
        /// Sums the distance column for scopeDate's exact day and one ID. Sum gives 0 when no row
        /// matches, and each cell must hold a decimal, because a DBNull or other type fails the
        /// unbox.
        /// </summary>
        private object CalcDistanceForDay(int FilterID)
        {
            // filter cdt based on user settings and selected values
            return cdt.AsEnumerable().Where(row => ((DateTime)row[sth.GetSessionDateColumn()]).Day == scopeDate.Day &&
                                                        ((DateTime)row[sth.GetSessionDateColumn()]).Month == scopeDate.Month &&
                                                        ((DateTime)row[sth.GetSessionDateColumn()]).Year == scopeDate.Year &&
                                                        FilterComparison(row, ccd.ChartDetails.IDColumn, FilterID))
                                        .Select(row => (decimal)row[sth.GetSessionDistanceColumn()]).Sum();
        }

        /// <summary>
        /// Adds up distance per weekday across scopeDate's year for one ID, using every row of cdt
        /// rather than a LINQ query.
        /// </summary>
        private object CalcDistanceForDayOfWeek(int FilterID)
        {
            decimal[] dayOfWeekTotals = new decimal[7]; // [sunday, monday, ... , saturday]

            // filter cdt based on user settings and selected values
            DateTime sessionDate;

            foreach (DataRow row in cdt.Rows)
            {
                // The date is parsed from the cell's string form, so it depends on the current
                // culture both when it is turned into text and when it is parsed back.
                sessionDate = DateTime.Parse(row[sth.GetSessionDateColumn()].ToString());

                if (scopeDate.Year == sessionDate.Year && FilterComparison(row, ccd.ChartDetails.IDColumn, FilterID))
                {
                    // Each matching row's distance goes into the bucket for its weekday, with
                    // Sunday at index 0.
                    dayOfWeekTotals[(int)sessionDate.DayOfWeek] += (decimal)row[sth.GetSessionDistanceColumn()];
                }
            }

            return dayOfWeekTotals;
        }

        /// <summary>
        /// Sums the distance column over scopeDate's month and year for one ID; it gives 0 when no
        /// row matches.
        /// </summary>
        private object CalcDistanceForMonth(int FilterID)
        {
            // filter cdt based on user settings and selected values
            return cdt.AsEnumerable().Where(row => ((DateTime)row[sth.GetSessionDateColumn()]).Month == scopeDate.Month &&
                                                            ((DateTime)row[sth.GetSessionDateColumn()]).Year == scopeDate.Year &&
                                                            FilterComparison(row, ccd.ChartDetails.IDColumn, FilterID))
                                            .Select(row => (decimal)row[sth.GetSessionDistanceColumn()]).Sum();
        }

        /// <summary>
        /// Sums the distance column over scopeDate's year for one ID; it gives 0 when no row
        /// matches.
        /// </summary>
        private object CalcDistanceForYear(int FilterID)
        {
            // filter cdt based on user settings and selected values
            return cdt.AsEnumerable().Where(row => ((DateTime)row[sth.GetSessionDateColumn()]).Year == scopeDate.Year &&
                                                        FilterComparison(row, ccd.ChartDetails.IDColumn, FilterID))
                                        .Select(row => (decimal)row[sth.GetSessionDistanceColumn()]).Sum();
        }

        #endregion Calcs
    }
}
