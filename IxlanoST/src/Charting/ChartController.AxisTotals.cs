/*
 * Builds per-period figures for the chart's axis and calendar tooltips from the session rows in
 * cdt. The Calc…For… methods keep the rows that fall in the year, month, day or weekday of
 * scopeDate and pass FilterComparison on the chart's ID column. They then return their result
 * boxed as object: dictionaries keyed by each row's date value (wind-direction AvgObj totals,
 * summed durations, or lists of category or rating values), the single highest hi value, or seven
 * weekday highs. SetupAxisTotals combines the enabled series in cba.seriesCollection point by
 * point, either as a sum, an average, or a high plus an average, and writes one tooltip string per
 * axis label into chartTagData.ChartDictionary. SetupCalendarTotals adds the SeriesTagData totals
 * of every series into one month tag and seven weekday tags and hands them to
 * chartTagData.SetCalTag. All methods read shared controller state (cdt, scopeDate, ccd, sth, cba,
 * chartTagData), so that state must be set before any of them runs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace Ixlano.ST.Charting
{
    public partial class ChartController
    {
        /// <summary>
        /// Returns a Dictionary&lt;DateTime, Dictionary&lt;WindDirections, AvgObj&gt;&gt; as object
        /// for the rows in scopeDate's year and month. Each row adds both its lo and hi value to
        /// ItemTotal and 2 to ItemCount, so ItemTotal / ItemCount is the mean of all readings.
        /// Example: lo 10 / hi 20 and lo 12 / hi 18 under one date and direction give ItemTotal 60,
        /// ItemCount 4 (mean 15), and ItemHigh is fed 20 and 18.
        /// </summary>
        private object CalcAverageWindDirsForMonth(int FilterID)
        {
            Dictionary<DateTime, Dictionary<WindDirections, AvgObj>> tmpDictAverageWindDirs = new Dictionary<DateTime, Dictionary<WindDirections, AvgObj>>();

            //Filter Details
            string loColumn = ccd.ChartDetails.LoColumn();
            string hiColumn = ccd.ChartDetails.HiColumn();

            // Ordering runs over every row of cdt before the Where, so every row, even one outside
            // the scope, needs a non-null date or Field<DateTime> throws. Entries are therefore
            // added to the dictionary in date order.
            foreach (DataRow row in cdt.AsEnumerable().OrderBy(r => r.Field<DateTime>(sth.GetSessionDateColumn())).
                        Where(row => ((DateTime)row[sth.GetSessionDateColumn()]).Year == scopeDate.Year 
                        && ((DateTime)row[sth.GetSessionDateColumn()]).Month == scopeDate.Month && FilterComparison(row, ccd.ChartDetails.IDColumn, FilterID)))
            {
                // The key is the full DateTime value, so two rows on the same day but with
                // different times of day land under separate keys.
                DateTime myDate = ((DateTime)row[sth.GetSessionDateColumn()]);
                // Unboxing to the enum only works when the column value is boxed as the enum's
                // underlying type; otherwise it throws InvalidCastException.
                WindDirections windDirection = ((WindDirections)row[sth.GetSessionWindDirectionIDColumn()]);
                // Convert.ToDecimal throws on a DBNull lo or hi value, so both columns must be
                // filled for every row in scope.
                decimal myLoValue = Convert.ToDecimal(row[loColumn]);
                decimal myHiValue = Convert.ToDecimal(row[hiColumn]);

                // The outer and inner entries are created on first sight, so the += below always
                // finds an existing AvgObj.
                if (!tmpDictAverageWindDirs.ContainsKey(myDate))
                {
                    tmpDictAverageWindDirs.Add(myDate, new Dictionary<WindDirections, AvgObj>());
                }
                if (!tmpDictAverageWindDirs[myDate].ContainsKey(windDirection))
                {
                    tmpDictAverageWindDirs[myDate].Add(windDirection, new AvgObj(0, 0, -1, 0));
                }

                tmpDictAverageWindDirs[myDate][windDirection].ItemTotal += myLoValue + myHiValue;
                tmpDictAverageWindDirs[myDate][windDirection].ItemCount += 2;
                // Only the hi value competes for ItemHigh; the lo value counts toward the average
                // alone.
                tmpDictAverageWindDirs[myDate][windDirection].ItemHigh =
                            STHelper.HighValue(tmpDictAverageWindDirs[myDate][windDirection].ItemHigh, myHiValue);
            }

            return tmpDictAverageWindDirs;
        }

        /// <summary>
        /// Same grouping as the month version, but the only date filter is scopeDate's year, so a
        /// whole year of dates becomes keys.
        /// </summary>
        private object CalcAverageWindDirsForYear(int FilterID)
        {
            Dictionary<DateTime, Dictionary<WindDirections, AvgObj>> tmpDictAverageWindDirs = new Dictionary<DateTime, Dictionary<WindDirections, AvgObj>>();

            //Filter Details
            string loColumn = ccd.ChartDetails.LoColumn();
            string hiColumn = ccd.ChartDetails.HiColumn();

            foreach (DataRow row in cdt.AsEnumerable().OrderBy(r => r.Field<DateTime>(sth.GetSessionDateColumn()))
                                                .Where(row => ((DateTime)row[sth.GetSessionDateColumn()]).Year == scopeDate.Year
                                                && FilterComparison(row, ccd.ChartDetails.IDColumn, FilterID)))
            {
                DateTime myDate = ((DateTime)row[sth.GetSessionDateColumn()]);
                WindDirections windDirection = ((WindDirections)row[sth.GetSessionWindDirectionIDColumn()]);
                decimal myLoValue = Convert.ToDecimal(row[loColumn]);
                decimal myHiValue = Convert.ToDecimal(row[hiColumn]);

                if (!tmpDictAverageWindDirs.ContainsKey(myDate))
                {
                    tmpDictAverageWindDirs.Add(myDate, new Dictionary<WindDirections, AvgObj>());
                }
                if (!tmpDictAverageWindDirs[myDate].ContainsKey(windDirection))
                {
                    tmpDictAverageWindDirs[myDate].Add(windDirection, new AvgObj(0, 0, -1, 0));
                }

                tmpDictAverageWindDirs[myDate][windDirection].ItemTotal += myLoValue + myHiValue;
                tmpDictAverageWindDirs[myDate][windDirection].ItemCount += 2;
                tmpDictAverageWindDirs[myDate][windDirection].ItemHigh =
                            STHelper.HighValue(tmpDictAverageWindDirs[myDate][windDirection].ItemHigh, myHiValue);
            }

            return tmpDictAverageWindDirs;
        }

        /// <summary>
        /// Sums session durations per date and per category or rating for rows on scopeDate's exact
        /// day, returned as Dictionary&lt;DateTime, Dictionary&lt;SessionCatRats, decimal&gt;&gt;.
        /// Example: two rows on one date with the same category and durations 30 and 45 yield 75
        /// under that category.
        /// </summary>
        private object CalcDurationCatRatsForDay(int FilterID)
        {
            Dictionary<DateTime, Dictionary<SessionCatRats, decimal>> tmpDictDurationCatRats = new Dictionary<DateTime, Dictionary<SessionCatRats, decimal>>();

            var mySelection = cdt.AsEnumerable().OrderBy(r => r.Field<DateTime>(sth.GetSessionDateColumn()))
                                                .Where(row => 
                                                ((DateTime)row[sth.GetSessionDateColumn()]).Year == scopeDate.Year
                                                && ((DateTime)row[sth.GetSessionDateColumn()]).Month == scopeDate.Month
                                                && ((DateTime)row[sth.GetSessionDateColumn()]).Day == scopeDate.Day
                                                && FilterComparison(row, ccd.ChartDetails.IDColumn, FilterID));

            // ccd.IsCategoryChart decides whether rows are grouped by the category column or the
            // rating column; the rest of the method is the same for both.
            string mySessionColumn;
            if (ccd.IsCategoryChart)
                mySessionColumn = sth.GetSessionCategoryIDColumn();
            else
                mySessionColumn = sth.GetSessionRatingIDColumn();

            foreach (DataRow row in mySelection)
            {
                DateTime myDate = ((DateTime)row[sth.GetSessionDateColumn()]);
                // The chosen ID column must be boxed as the enum's underlying type for this
                // unboxing cast to succeed.
                SessionCatRats myMainCatRat = ((SessionCatRats)row[mySessionColumn]);

                if (!tmpDictDurationCatRats.ContainsKey(myDate))
                {
                    tmpDictDurationCatRats.Add(myDate, new Dictionary<SessionCatRats, decimal>());
                }
                if (!tmpDictDurationCatRats[myDate].ContainsKey(myMainCatRat))
                {
                    tmpDictDurationCatRats[myDate].Add(myMainCatRat, 0);
                }

                // The duration must be boxed as int exactly; a value of another numeric type or
                // DBNull makes this unboxing throw.
                tmpDictDurationCatRats[myDate][myMainCatRat] += (int)row[sth.GetSessionDurationColumn()];
            }

            return tmpDictDurationCatRats;
        }

        /// <summary>
        /// Selects rows in scopeDate's year whose weekday number (Sunday 0 through Saturday 6)
        /// equals scopeDate.DayOfWeek. For example, 2 picks every Tuesday of the year, and their
        /// durations are summed per date and per category or rating.
        /// </summary>
        private object CalcDurationCatRatsForDayOfWeek(int FilterID)
        {
            Dictionary<DateTime, Dictionary<SessionCatRats, decimal>>
                    tmpDictDurationCatRats = new Dictionary<DateTime, Dictionary<SessionCatRats, decimal>>();

            var mySelection = cdt.AsEnumerable().OrderBy(r => r.Field<DateTime>(sth.GetSessionDateColumn()))
                                                .Where(row =>
                                                ((DateTime)row[sth.GetSessionDateColumn()]).Year == scopeDate.Year
                                                && (int)((DateTime)row[sth.GetSessionDateColumn()]).DayOfWeek == scopeDate.DayOfWeek
                                                && FilterComparison(row, ccd.ChartDetails.IDColumn, FilterID));

            string mySessionColumn;
            if (ccd.IsCategoryChart)
                mySessionColumn = sth.GetSessionCategoryIDColumn();
            else
                mySessionColumn = sth.GetSessionRatingIDColumn();

            foreach (DataRow row in mySelection)
            {
                DateTime myDate = ((DateTime)row[sth.GetSessionDateColumn()]);
                SessionCatRats myMainCatRat = ((SessionCatRats)row[mySessionColumn]);

                if (!tmpDictDurationCatRats.ContainsKey(myDate))
                {
                    tmpDictDurationCatRats.Add(myDate, new Dictionary<SessionCatRats, decimal>());
                }
                if (!tmpDictDurationCatRats[myDate].ContainsKey(myMainCatRat))
                {
                    tmpDictDurationCatRats[myDate].Add(myMainCatRat, 0);
                }

                tmpDictDurationCatRats[myDate][myMainCatRat] += (int)row[sth.GetSessionDurationColumn()];
            }

            return tmpDictDurationCatRats;
        }

        /// <summary>
        /// Month variant: rows of scopeDate's year and month, durations summed per date and per
        /// category or rating.
        /// </summary>
        private object CalcDurationCatRatsForMonth(int FilterID)
        {
            Dictionary<DateTime, Dictionary<SessionCatRats, decimal>> 
                    tmpDictDurationCatRats = new Dictionary<DateTime, Dictionary<SessionCatRats, decimal>>();

            var mySelection = cdt.AsEnumerable().OrderBy(r => r.Field<DateTime>(sth.GetSessionDateColumn()))
                                                .Where(row => 
                                                ((DateTime)row[sth.GetSessionDateColumn()]).Year == scopeDate.Year 
                                                && ((DateTime)row[sth.GetSessionDateColumn()]).Month == scopeDate.Month 
                                                && FilterComparison(row, ccd.ChartDetails.IDColumn, FilterID));

            string mySessionColumn;
            if (ccd.IsCategoryChart)
                mySessionColumn = sth.GetSessionCategoryIDColumn();
            else
                mySessionColumn = sth.GetSessionRatingIDColumn();

            foreach (DataRow row in mySelection)
            {
                DateTime myDate = ((DateTime)row[sth.GetSessionDateColumn()]);
                SessionCatRats myMainCatRat = ((SessionCatRats)row[mySessionColumn]);

                if (!tmpDictDurationCatRats.ContainsKey(myDate))
                {
                    tmpDictDurationCatRats.Add(myDate, new Dictionary<SessionCatRats, decimal>());
                }
                if (!tmpDictDurationCatRats[myDate].ContainsKey(myMainCatRat))
                {
                    tmpDictDurationCatRats[myDate].Add(myMainCatRat, 0);
                }

                tmpDictDurationCatRats[myDate][myMainCatRat] += (int)row[sth.GetSessionDurationColumn()];
            }

            return tmpDictDurationCatRats;
        }

        /// <summary>
        /// Year variant: every filtered row of scopeDate's year, durations summed per date and per
        /// category or rating.
        /// </summary>
        private object CalcDurationCatRatsForYear(int FilterID)
        {
            Dictionary<DateTime, Dictionary<SessionCatRats, decimal>> 
                    tmpDictDurationCatRats = new Dictionary<DateTime, Dictionary<SessionCatRats, decimal>>();

            var mySelection = cdt.AsEnumerable().OrderBy(r => r.Field<DateTime>(sth.GetSessionDateColumn()))
                                                .Where(row => 
                                                ((DateTime)row[sth.GetSessionDateColumn()]).Year == scopeDate.Year
                                                && FilterComparison(row, ccd.ChartDetails.IDColumn, FilterID));

            string mySessionColumn;
            if (ccd.IsCategoryChart)
                mySessionColumn = sth.GetSessionCategoryIDColumn();
            else
                mySessionColumn = sth.GetSessionRatingIDColumn();

            foreach (DataRow row in mySelection)
            {
                DateTime myDate = ((DateTime)row[sth.GetSessionDateColumn()]);
                SessionCatRats myMainCatRat = ((SessionCatRats)row[mySessionColumn]);

                if (!tmpDictDurationCatRats.ContainsKey(myDate))
                {
                    tmpDictDurationCatRats.Add(myDate, new Dictionary<SessionCatRats, decimal>());
                }
                if (!tmpDictDurationCatRats[myDate].ContainsKey(myMainCatRat))
                {
                    tmpDictDurationCatRats[myDate].Add(myMainCatRat, 0);
                }

                tmpDictDurationCatRats[myDate][myMainCatRat] += (int)row[sth.GetSessionDurationColumn()];
            }

            return tmpDictDurationCatRats;
        }

        /// <summary>
        /// Collects the category or rating of each session on scopeDate's day into a list per date,
        /// so a list's Count gives the number of sessions or, in Day mode, distinct values.
        /// Example: rows with A, A, B on one date give [A, A, B], or [A, B] when AcceptOnlyOnce is
        /// set.
        /// </summary>
        private object CalcSumCatRatsForDay(int FilterID)
        {
            Dictionary<DateTime, List<SessionCatRats>> tmpDictSumCatRats = new Dictionary<DateTime, List<SessionCatRats>>();

            // With the Day measurement flag, a value is recorded at most once per date key rather
            // than once per session.
            bool AcceptOnlyOnce = ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.Day);

            var mySelection = cdt.AsEnumerable().OrderBy(r => r.Field<DateTime>(sth.GetSessionDateColumn()))
                                                .Where(row =>
                                                ((DateTime)row[sth.GetSessionDateColumn()]).Year == scopeDate.Year
                                                && ((DateTime)row[sth.GetSessionDateColumn()]).Month == scopeDate.Month
                                                && ((DateTime)row[sth.GetSessionDateColumn()]).Day == scopeDate.Day
                                                && FilterComparison(row, ccd.ChartDetails.IDColumn, FilterID));

            string mySessionColumn;
            if (ccd.IsCategoryChart)
                mySessionColumn = sth.GetSessionCategoryIDColumn();
            else
                mySessionColumn = sth.GetSessionRatingIDColumn();

            foreach (DataRow row in mySelection)
            {
                DateTime myDate = ((DateTime)row[sth.GetSessionDateColumn()]);
                SessionCatRats myMainCatRat = ((SessionCatRats)row[mySessionColumn]);

                if (!tmpDictSumCatRats.ContainsKey(myDate))
                {
                    tmpDictSumCatRats.Add(myDate, new List<SessionCatRats>());
                }

                // Contains is a linear scan, which keeps duplicates out only within a single date
                // key, not across dates.
                if (!AcceptOnlyOnce || !tmpDictSumCatRats[myDate].Contains(myMainCatRat))
                    tmpDictSumCatRats[myDate].Add(myMainCatRat);
            }

            return tmpDictSumCatRats;
        }

        /// <summary>
        /// Weekday variant of the list collection: rows in scopeDate's year whose weekday number
        /// matches scopeDate.DayOfWeek.
        /// </summary>
        private object CalcSumCatRatsForDayOfWeek(int FilterID)
        {
            Dictionary<DateTime, List<SessionCatRats>> tmpDictSumCatRats = new Dictionary<DateTime, List<SessionCatRats>>();

            bool AcceptOnlyOnce = ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.Day);

            var mySelection = cdt.AsEnumerable().OrderBy(r => r.Field<DateTime>(sth.GetSessionDateColumn()))
                                                .Where(row =>
                                                ((DateTime)row[sth.GetSessionDateColumn()]).Year == scopeDate.Year
                                                && (int)((DateTime)row[sth.GetSessionDateColumn()]).DayOfWeek == scopeDate.DayOfWeek
                                                && FilterComparison(row, ccd.ChartDetails.IDColumn, FilterID));

            string mySessionColumn;
            if (ccd.IsCategoryChart)
                mySessionColumn = sth.GetSessionCategoryIDColumn();
            else
                mySessionColumn = sth.GetSessionRatingIDColumn();

            foreach (DataRow row in mySelection)
            {
                DateTime myDate = ((DateTime)row[sth.GetSessionDateColumn()]);
                SessionCatRats myMainCatRat = ((SessionCatRats)row[mySessionColumn]);

                if (!tmpDictSumCatRats.ContainsKey(myDate))
                {
                    tmpDictSumCatRats.Add(myDate, new List<SessionCatRats>());
                }

                if (!AcceptOnlyOnce || !tmpDictSumCatRats[myDate].Contains(myMainCatRat))
                    tmpDictSumCatRats[myDate].Add(myMainCatRat);
            }

            return tmpDictSumCatRats;
        }

        /// <summary>
        /// Month variant of the list collection over scopeDate's year and month.
        /// </summary>
        private object CalcSumCatRatsForMonth(int FilterID)
        {
            Dictionary<DateTime, List<SessionCatRats>> tmpDictSumCatRats = new Dictionary<DateTime, List<SessionCatRats>>();

            bool AcceptOnlyOnce = ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.Day);

            var mySelection = cdt.AsEnumerable().OrderBy(r => r.Field<DateTime>(sth.GetSessionDateColumn()))
                                                .Where(row =>
                                                ((DateTime)row[sth.GetSessionDateColumn()]).Year == scopeDate.Year
                                                && ((DateTime)row[sth.GetSessionDateColumn()]).Month == scopeDate.Month
                                                && FilterComparison(row, ccd.ChartDetails.IDColumn, FilterID));

            string mySessionColumn;
            if (ccd.IsCategoryChart)
                mySessionColumn = sth.GetSessionCategoryIDColumn();
            else
                mySessionColumn = sth.GetSessionRatingIDColumn();

            foreach (DataRow row in mySelection)
            {
                DateTime myDate = ((DateTime)row[sth.GetSessionDateColumn()]);
                SessionCatRats myMainCatRat = ((SessionCatRats)row[mySessionColumn]);

                if (!tmpDictSumCatRats.ContainsKey(myDate))
                {
                    tmpDictSumCatRats.Add(myDate, new List<SessionCatRats>());
                }

                if (!AcceptOnlyOnce || !tmpDictSumCatRats[myDate].Contains(myMainCatRat))
                    tmpDictSumCatRats[myDate].Add(myMainCatRat);
            }

            return tmpDictSumCatRats;
        }

        /// <summary>
        /// Year variant of the list collection over every filtered row of scopeDate's year.
        /// </summary>
        private object CalcSumCatRatsForYear(int FilterID)
        {
            Dictionary<DateTime, List<SessionCatRats>> tmpDictSumCatRats = new Dictionary<DateTime, List<SessionCatRats>>();

            bool AcceptOnlyOnce = ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.Day);

            var mySelection = cdt.AsEnumerable().OrderBy(r => r.Field<DateTime>(sth.GetSessionDateColumn()))
                                                .Where(row => 
                                                ((DateTime)row[sth.GetSessionDateColumn()]).Year == scopeDate.Year
                                                && FilterComparison(row, ccd.ChartDetails.IDColumn, FilterID));

            string mySessionColumn;
            if (ccd.IsCategoryChart)
                mySessionColumn = sth.GetSessionCategoryIDColumn();
            else
                mySessionColumn = sth.GetSessionRatingIDColumn();

            foreach (DataRow row in mySelection)
            {
                DateTime myDate = ((DateTime)row[sth.GetSessionDateColumn()]);
                SessionCatRats myMainCatRat = ((SessionCatRats)row[mySessionColumn]);

                if (!tmpDictSumCatRats.ContainsKey(myDate))
                {
                    tmpDictSumCatRats.Add(myDate, new List<SessionCatRats>());
                }

                if (!AcceptOnlyOnce || !tmpDictSumCatRats[myDate].Contains(myMainCatRat))
                    tmpDictSumCatRats[myDate].Add(myMainCatRat);
            }

            return tmpDictSumCatRats;
        }

        /// <summary>
        /// Finds the largest hi value among filtered rows on scopeDate's day by sorting the raw
        /// column objects in descending order and taking the first. The default comparer needs
        /// those objects to be mutually comparable, which holds when they share one type.
        /// </summary>
        private object CalcHiForDay(int FilterID)
        {
            object myHighest = cdt.AsEnumerable().Where(row => 
                                    ((DateTime)row[sth.GetSessionDateColumn()]).Year == scopeDate.Year
                                    && ((DateTime)row[sth.GetSessionDateColumn()]).Month == scopeDate.Month
                                    && ((DateTime)row[sth.GetSessionDateColumn()]).Day == scopeDate.Day
                                    && FilterComparison(row, ccd.ChartDetails.IDColumn, FilterID)).
                                    Select(row => row[ccd.ChartDetails.HiColumn()]).OrderByDescending(g => g).FirstOrDefault();

            // myHighest is null only when no row matched; that case returns a boxed int 0, while
            // the other path returns a boxed decimal.
            if (myHighest != null)
                return Convert.ToDecimal(myHighest);
            else
                return 0;
        }

        /// <summary>
        /// Returns seven highs indexed by weekday number (Sunday 0) for filtered rows in
        /// scopeDate's year, ignoring scopeDate's month and weekday. Example: Monday rows with hi
        /// 12 and 15 leave myDayHighs[1] = 15.
        /// </summary>
        private object CalcHiForDayOfWeek(int FilterID)
        {
            DateTime myDate;
            // Slots start at 0, so a weekday with no rows, or with only negative highs, reports 0.
            decimal[] myDayHighs = new decimal[7];

            foreach (DataRow row in cdt.Rows)
            {
                // The date goes through ToString and DateTime.Parse, so it must survive a round
                // trip in the current culture.
                myDate = DateTime.Parse(row[sth.GetSessionDateColumn()].ToString());

                if (scopeDate.Year == myDate.Year
                    && FilterComparison(row, ccd.ChartDetails.IDColumn, FilterID))
                {
                    // A strict less-than means equal values leave the slot unchanged; only a
                    // larger hi replaces it.
                    if (myDayHighs[(int)myDate.DayOfWeek] < Convert.ToDecimal(row[ccd.ChartDetails.HiColumn()]))
                        myDayHighs[(int)myDate.DayOfWeek] = Convert.ToDecimal(row[ccd.ChartDetails.HiColumn()]);
                }
            }

            return myDayHighs;
        }

        /// <summary>
        /// Same highest-value lookup as the day version, narrowed to scopeDate's year and month.
        /// </summary>
        private object CalcHiForMonth(int FilterID)
        {
            object myHighest = cdt.AsEnumerable().Where(row => 
                                ((DateTime)row[sth.GetSessionDateColumn()]).Year == scopeDate.Year
                                //takes the basic month
                                && ((DateTime)row[sth.GetSessionDateColumn()]).Month == scopeDate.Month
                                && FilterComparison(row, ccd.ChartDetails.IDColumn, FilterID)).
                                Select(row => row[ccd.ChartDetails.HiColumn()]).OrderByDescending(g => g).FirstOrDefault();

            if (myHighest != null)
                return Convert.ToDecimal(myHighest);
            else
                return 0;
        }

        /// <summary>
        /// Same highest-value lookup over all filtered rows of scopeDate's year; no match gives
        /// boxed int 0.
        /// </summary>
        private object CalcHiForYear(int FilterID)
        {
            object myHighest = cdt.AsEnumerable().
                                Where(row => ((DateTime)row[sth.GetSessionDateColumn()]).Year == scopeDate.Year && FilterComparison(row, ccd.ChartDetails.IDColumn, FilterID)).
                                Select(row => row[ccd.ChartDetails.HiColumn()]).OrderByDescending(g => g).FirstOrDefault();

            if (myHighest != null)
                return Convert.ToDecimal(myHighest);
            else
                return 0;
        }

        /// <summary>
        /// The High flag wins over Average, and Average wins over a plain sum. The same precedence
        /// picks the tooltip values below, so both checks must stay in step.
        /// </summary>
        public void SetupAxisTotals()
        {
            // Clearing first lets the method be called again without the Add below throwing on
            // labels left from an earlier run.
            chartTagData.ChartDictionary.Clear();

            decimal[,] myPointArray;
            if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.High))
                myPointArray = CalcAxisPointsAvg(cba.seriesCollection, true);
            else if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.Average))
                myPointArray = CalcAxisPointsAvg(cba.seriesCollection, false);
            else
                myPointArray = CalcAxisPoints(cba.seriesCollection);

            // Rows come from the longest series, while labels are read from the first series by
            // index. The first series therefore needs at least as many points as myPointArray has
            // rows.
            for (int i = 0; i < myPointArray.GetLength(0); i++)
            {
                string myKey = cba.seriesCollection.First().Points[i].AxisLabel;
                string myToolTip;
                // For High charts the tooltip carries the high and the average; for Average
                // charts, the average alone; otherwise, the summed value.
                if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.High))
                    myToolTip = InitTag(myPointArray[i, AXISHIGHVAL], myPointArray[i, AXISAVGVAL]);
                else if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.Average))
                    myToolTip = InitTag(myPointArray[i, AXISAVGVAL], 0);
                else
                    myToolTip = InitTag(myPointArray[i, AXISSUMVAL], 0);

                // Dictionary.Add throws on a repeated key, so axis labels must be unique across
                // points.
                chartTagData.ChartDictionary.Add(myKey, myToolTip);
            }
        }

        /// <summary>
        /// Adds up every series' SeriesTagData, whether or not the series is enabled, into a month
        /// total and seven weekday totals, turns each into a tag, and stores them together with one
        /// SetCalTag call.
        /// </summary>
        public void SetupCalendarTotals()
        {
            decimal seriesTotal = 0;
            string monthTotalTag;
            string[] calWeekDayTotalTags = new string[7];
            decimal[] calDOWTotalsLocal = new decimal[7];

            foreach (Series series in cba.seriesCollection)
            {
                try
                {
                    // If a Tag is missing or not SeriesTagData, the as-cast yields null and the
                    // catch resets the running total to 0, dropping earlier series too. Example:
                    // amounts 10, no tag, 5 end with 5.
                    seriesTotal = seriesTotal + (series.Tag as SeriesTagData).seriesAmount;
                }
                catch
                {
                    seriesTotal = 0;
                }

                for (int i = 0; i < 7; i++)
                {
                    try
                    {
                        // A failure for one weekday index, such as a shorter calendarDOWTotals
                        // array, resets only that day's running total to 0.
                        calDOWTotalsLocal[i] = calDOWTotalsLocal[i] + (series.Tag as SeriesTagData).calendarDOWTotals[i];
                    }
                    catch
                    {
                        calDOWTotalsLocal[i] = 0;
                    }
                }
            }

            for (int i = 0; i < 7; i++)
            {
                calWeekDayTotalTags[i] = InitTag(calDOWTotalsLocal[i], 0);
            }
            monthTotalTag = InitTag(seriesTotal, 0);

            chartTagData.SetCalTag(monthTotalTag, calWeekDayTotalTags);
        }

        /// <summary>
        /// Adds the first Y value of each enabled series' point j into row j of the sum column.
        /// Points are matched by position, not by label. Example: point 0 values 3 and 4 give 7.
        /// </summary>
        private decimal[,] CalcAxisPoints(List<Series> seriesCollection)
        {
            decimal[,] myArray = new decimal[ChartControllerHelper.GetMaxPointCount(seriesCollection), 3];
            // The row count comes from ChartControllerHelper.GetMaxPointCount, so a series with
            // fewer points adds to the leading rows only.
            for (int i = 0; i < myArray.GetLength(0); i++) { myArray[i, AXISSUMVAL] = 0; myArray[i, 1] = 0; myArray[i, 2] = 0; }
            for (int i = 0; i < seriesCollection.Count(); i++)
            {
                if (seriesCollection[i].Enabled == true)
                    for (int j = 0; j < seriesCollection[i].Points.Count(); j++)
                        myArray[j, AXISSUMVAL] += (decimal)seriesCollection[i].Points[j].YValues.First();
            }
            
            return myArray;
        }

        /// <summary>
        /// Averages across enabled series per point index by adding each point's AVGVAL and
        /// AVGVALCOUNT custom properties, then dividing the total by the combined count. Example:
        /// AVGVAL 30 and 20 with counts 2 and 2 give 50 / 4 = 12.5. With isHigh, the HIGHVAL
        /// properties are also merged per index through STHelper.HighValue.
        /// </summary>
        private decimal[,] CalcAxisPointsAvg(List<Series> seriesCollection, bool isHigh)
        {
            var pointCount = ChartControllerHelper.GetMaxPointCount(seriesCollection);

            decimal[,] myArray = new decimal[pointCount, 3];

            int[] tmpAvgCount = new int[pointCount];
            for (int i = 0; i < myArray.GetLength(0); i++)
            {
                // The low column starts at -1 and the high column at 0 before any series is read.
                myArray[i, AXISLOWVAL] = -1;
                myArray[i, AXISHIGHVAL] = 0;
                myArray[i, AXISAVGVAL] = 0;
                tmpAvgCount[i] = 0;
            }
            for (int i = 0; i < seriesCollection.Count(); i++)
            {
                if (seriesCollection[i].Enabled == true)
                {
                    for (int j = 0; j < seriesCollection[i].Points.Count(); j++)
                    {
                        // Custom property values are strings, so a missing property or one that
                        // doesn't parse in the current culture makes decimal.Parse or int.Parse
                        // throw.
                        myArray[j, AXISAVGVAL] += decimal.Parse(seriesCollection[i].Points[j][AVGVAL]);
                        tmpAvgCount[j] += int.Parse(seriesCollection[i].Points[j][AVGVALCOUNT]);
                        if (isHigh)
                        {
                            myArray[j, AXISHIGHVAL] =
                                STHelper.HighValue(myArray[j, AXISHIGHVAL],
                                decimal.Parse(seriesCollection[i].Points[j][HIGHVAL]));
                        }
                    }
                }
            }

            for (int i = 0; i < myArray.GetLength(0); i++)
            {
                // Only a positive total is divided, so a point no series reached (total 0, count
                // 0) never divides by zero and stays 0.
                if (myArray[i, AXISAVGVAL] > 0)
                {
                    myArray[i, AXISAVGVAL] = myArray[i, AXISAVGVAL] / tmpAvgCount[i];
                    // The mean is rounded with MathHelper.RoundZ and argument 1 after division, so
                    // the rounding applies to the final average and not to the parts.
                    myArray[i, AXISAVGVAL] = MathHelper.RoundZ(myArray[i, AXISAVGVAL], 1);
                }
                // Every row's low value passes through STHelper.LowValueZero before the array is
                // returned.
                myArray[i, AXISLOWVAL] = STHelper.LowValueZero(myArray[i, AXISLOWVAL]);
            }

            return myArray;
        }

        /// <summary>
        /// Lists the distinct values of the rating ID column from the session rating table in
        /// Program.dbh's data set, in the order they first appear.
        /// </summary>
        private List<int> GetRatingIDs()
        {
            List<int> ratingIDs = new List<int>();
            foreach (var ratingID in Program.dbh.GetDS.Tables[Program.dbh.dbaSR.TableName].AsEnumerable()
                                    .Select(row => row[DBASessionRating.getSessionRatingID()]).Distinct())
            {
                // Each distinct value must be a boxed int, or this unboxing cast throws.
                ratingIDs.Add(((int)ratingID));
            }
            return ratingIDs;
        }
    }
}
