/*
 * Computes the values behind each chart from the session rows in cdt. There is one method per
 * measure (total duration, session count, lo/hi accumulators, wind-direction breakdowns) and per
 * scope (day, weekday, month, year). Every method reads the shared fields cdt, sth, ccd and
 * scopeDate, so these must be set before any of them runs. Each one narrows the rows by parts of
 * scopeDate and by FilterComparison against ccd.ChartDetails.IDColumn and the given FilterID.
 * Results come back as object: a boxed decimal, a seven-slot decimal array, or a dictionary keyed
 * by the whole session DateTime, so the caller must unbox to the matching type.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Ixlano.ST.Charting
{
    public partial class ChartController
    {
        #region calculation
        /// <summary>
        /// Sums the duration column over the rows whose session date matches the day, month and
        /// year of scopeDate and which also pass FilterComparison; a scope day with no matching
        /// rows yields 0.
        /// </summary>
        private object CalcDurationForDay( int FilterID )
        {
            // The duration cell is unboxed with (int), so the column must hold Int32 values or the
            // cast throws InvalidCastException; Enumerable.Sum over int is checked and throws
            // OverflowException if the total exceeds int.MaxValue.
            int result = cdt.AsEnumerable().Where(
                row =>
                {
                    // A row must match day, then month, then year, and FilterComparison is reached
                    // only for rows that match all three; a DBNull date cell makes the (DateTime)
                    // cast throw rather than skip the row.
                    if ( (DateTime) row[ sth.GetSessionDateColumn() ] != null
                            && ( (DateTime) row[ sth.GetSessionDateColumn() ] ).Day == scopeDate.Day )
                    {
                        if ( (DateTime)row[ sth.GetSessionDateColumn() ]  != null
                            && ( (DateTime) row[ sth.GetSessionDateColumn() ] ).Month == scopeDate.Month )
                        {
                            if ( (DateTime) row[ sth.GetSessionDateColumn() ] != null
                            && ( (DateTime) row[ sth.GetSessionDateColumn() ] ).Year == scopeDate.Year)
                            {
                                // The filter result decides whether a date-matching row counts, so
                                // two rows on the scope day with different IDs can give different
                                // totals for different FilterID values.
                                return FilterComparison( row, ccd.ChartDetails.IDColumn, FilterID);

                            }
                            
                        }
                    }

                    return false;
                    
                }).Select(row => (int)row[sth.GetSessionDurationColumn()]).Sum();

            // The int total is widened to decimal and boxed, so the caller must unbox it as
            // decimal, not int.
            return (decimal)result;
        }

        /// <summary>
        /// Totals duration per weekday across the whole scope year, with day and month ignored, and
        /// returns the totals as a boxed decimal array.
        /// </summary>
        private object CalcDurationForDayOfWeek( int FilterID )
        {
            DateTime sessionDate;
            // Seven slots indexed by DayOfWeek, from Sunday at 0 to Saturday at 6.
            decimal[] result = new decimal[] { 0, 0, 0, 0, 0, 0, 0 };
            foreach( DataRow row in cdt.Rows)
            {
                // The date goes through its string form and back through DateTime.Parse, which
                // uses the current culture, instead of the direct cast used by the other methods.
                sessionDate = DateTime.Parse(row[sth.GetSessionDateColumn()].ToString());
                if ( scopeDate.Year == sessionDate.Year && FilterComparison( row, ccd.ChartDetails.IDColumn, FilterID ) )
                {
                    // For example, a row dated on a Wednesday with duration 45 adds 45 to
                    // result[3], because DayOfWeek.Wednesday is 3.
                    result[ (int)sessionDate.DayOfWeek] += (int)row[ sth.GetSessionDurationColumn() ];
                }
            }
            // Weekdays with no matching rows stay at 0, so the array always has seven entries.
            return result;
        }

        /// <summary>
        /// Same as the per-day total, but any day of the scope month and year matches.
        /// </summary>
        private object CalcDurationForMonth( int FilterID )
        {
            // Duration cells are unboxed as int here too, so a non-Int32 column throws.
            int result = cdt.AsEnumerable().Where(
                row =>
                {

                    if ((DateTime)row[sth.GetSessionDateColumn()] != null
                                && ((DateTime)row[sth.GetSessionDateColumn()]).Month == scopeDate.Month)
                    {
                        if ((DateTime)row[sth.GetSessionDateColumn()] != null
                            && ((DateTime)row[sth.GetSessionDateColumn()]).Year == scopeDate.Year)
                        {
                            return FilterComparison(row,
                                ccd.ChartDetails.IDColumn, FilterID);
                        }

                    }

                    return false;

                }).Select(row => (int)row[sth.GetSessionDurationColumn()]).Sum();

            return (decimal)result;
        }

        /// <summary>
        /// Year scope: only the year of scopeDate and the filter decide whether a row counts.
        /// </summary>
        private object CalcDurationForYear( int FilterID )
        {
            int result = cdt.AsEnumerable().Where(
                row =>
                {

                    // There is no guard before the cast, so a DBNull date in any row throws while
                    // the Where is evaluated.
                    return ((DateTime) row[ sth.GetSessionDateColumn() ]).Year == scopeDate.Year
                        && FilterComparison(row, ccd.ChartDetails.IDColumn, FilterID);

                }).Select(row => (int)row[sth.GetSessionDurationColumn()]).Sum();

            return (decimal)result;
        }

        /// <summary>
        /// Counts the matching rows for the scope day instead of summing durations; the matching
        /// rules are those of CalcDurationForDay.
        /// </summary>
        private object CalcSessionsForDay( int FilterID )
        {
            // The Select of the ID column does not change the count: three matching rows that
            // share one session ID still count 3, and a DBNull ID is counted too.
            int result = cdt.AsEnumerable().Where(
                row =>
                {
                    if ((DateTime)row[sth.GetSessionDateColumn()] != null
                            && ((DateTime)row[sth.GetSessionDateColumn()]).Day == scopeDate.Day)
                    {
                        if ((DateTime)row[sth.GetSessionDateColumn()] != null
                            && ((DateTime)row[sth.GetSessionDateColumn()]).Month == scopeDate.Month)
                        {
                            if ((DateTime)row[sth.GetSessionDateColumn()] != null
                            && ((DateTime)row[sth.GetSessionDateColumn()]).Year == scopeDate.Year)
                            {
                                return FilterComparison(row,
                                    ccd.ChartDetails.IDColumn, FilterID);
                            }

                        }
                    }

                    return false;

                }).Select(row => row[sth.GetSessionIDColumn()]).Count();

            // Boxed as decimal, like the duration totals, so callers can treat both measures
            // alike.
            return (decimal)result;
        }

        /// <summary>
        /// Same scan as CalcDurationForDayOfWeek, but each matching row adds 1 to its weekday slot
        /// instead of its duration.
        /// </summary>
        private object CalcSessionsForDayOfWeek( int FilterID )
        {
            DateTime sessionDate;
            decimal[] result = new decimal[] { 0, 0, 0, 0, 0, 0, 0 };
            foreach (DataRow row in cdt.Rows)
            {
                sessionDate = DateTime.Parse(row[sth.GetSessionDateColumn()].ToString());
                if (scopeDate.Year == sessionDate.Year && FilterComparison(row, ccd.ChartDetails.IDColumn, FilterID))
                {
                    // For example, two sessions on Mondays of the scope year leave result[1] at 2.
                    result[(int)sessionDate.DayOfWeek] += 1;
                }
            }
            return result;
        }

        /// <summary>
        /// Checks the year before the month, the reverse of the duration version; the rows matched
        /// are the same.
        /// </summary>
        private object CalcSessionsForMonth( int FilterID )
        {
            int result = cdt.AsEnumerable().Where(
                row =>
                {
                    if ((DateTime)row[sth.GetSessionDateColumn()] != null
                            && ((DateTime)row[sth.GetSessionDateColumn()]).Year == scopeDate.Year)
                    {
                        if ((DateTime)row[sth.GetSessionDateColumn()] != null
                            && ((DateTime)row[sth.GetSessionDateColumn()]).Month == scopeDate.Month)
                        {
                            return FilterComparison(row,
                                ccd.ChartDetails.IDColumn, FilterID);
                        }
                    }

                    return false;

                }).Select(row => row[sth.GetSessionIDColumn()]).Count();

            return (decimal)result;
        }

        /// <summary>
        /// Counts every filtered row in the scope year.
        /// </summary>
        private object CalcSessionsForYear( int FilterID )
        {
            int result = cdt.AsEnumerable().Where(
                row =>
                {

                    // A DBNull date throws here as in CalcDurationForYear.
                    return ((DateTime)row[sth.GetSessionDateColumn()]).Year == scopeDate.Year
                        && FilterComparison(row, ccd.ChartDetails.IDColumn, FilterID);

                }).Select(row => row[sth.GetSessionIDColumn()]).Count();

            return (decimal)result;
        }

        /// <summary>
        /// Builds per-date lo/hi accumulators for the scope year. The first pass seeds a zeroed
        /// AvgObj for every date in the year, even for rows the filter later drops. This lets the
        /// second pass index averages[sessionDate] without a key check, and it leaves unfiltered dates
        /// with ItemCount 0.
        /// </summary>
        private object CalcAveragesForDay( int FilterID)
        {
            Dictionary<DateTime, AvgObj> averages = new Dictionary<DateTime, AvgObj>();
            string loColumn = ccd.ChartDetails.LoColumn.Invoke();
            string hiColumn = ccd.ChartDetails.HiColumn.Invoke();
            // The seeding pass looks only at the year, not at scopeDate's day or month, so the
            // dictionary holds an entry for every date of the scope year.
            foreach (DataRow row in cdt.AsEnumerable())
            {
                var sessionDate = (DateTime)row[ sth.GetSessionDateColumn() ];
                if ( sessionDate.Year == scopeDate.Year)
                {

                    if ( !averages.ContainsKey( sessionDate ) )
                    {
                        averages.Add( sessionDate, new AvgObj( 0, 0, -1, 0 ) ); // 0 for ItemTotal, 0 For ItemCount, -1 for ItemHigh, 0 for Average
                    }
                }
            }
            // A FilterID of -1 lets every row through without calling FilterComparison.
            foreach ( DataRow row in cdt.AsEnumerable().Where( row =>
            {
                if (FilterID == -1 || FilterComparison(row, ccd.ChartDetails.IDColumn, FilterID))
                {
                    return true;
                }
                return false;
            } ) )
            {
                // Both values are converted before the year check, so every row that passes the
                // filter, even one outside the scope year, must hold convertible lo and hi values.
                decimal valuelo = Convert.ToDecimal( row[loColumn]);
                decimal valuehi = Convert.ToDecimal( row[hiColumn]);
                var sessionDate = (DateTime)row[ sth.GetSessionDateColumn() ];
                // This year check must match the seeding pass, or averages[sessionDate] throws
                // KeyNotFoundException for a date that was never seeded.
                if ( sessionDate.Year == scopeDate.Year)
                {
                    // Example: lo 10 and hi 18 add 28 to ItemTotal; two such rows on one date give
                    // ItemTotal 56 and ItemCount 4, so ItemTotal divided by ItemCount would give
                    // 14.
                    averages[ sessionDate ].ItemTotal += ( valuelo + valuehi );
                    // Each row adds two values, lo and hi, so the count goes up by two per row.
                    averages[ sessionDate ].ItemCount += 2;
                    // ItemHigh is fed only from the hi column; lo values never reach it.
                    averages[ sessionDate ].ItemHigh = STHelper.HighValue( averages[ sessionDate ].ItemHigh, valuehi);
                }
            }
            return averages;
        }

        /// <summary>
        /// The body matches CalcAveragesForDay step for step: the entries are per date for the
        /// whole scope year, and no grouping by weekday happens here.
        /// </summary>
        private object CalcAveragesForDayOfWeek( int FilterID )
        {
            // The keys are the whole session DateTime values, so sessions at different times on
            // one day get separate entries.
            Dictionary<DateTime, AvgObj> averages = new Dictionary<DateTime, AvgObj>();
            string loColumn = ccd.ChartDetails.LoColumn.Invoke();
            string hiColumn = ccd.ChartDetails.HiColumn.Invoke();
            foreach (DataRow row in cdt.AsEnumerable())
            {
                DateTime sessionDate = (DateTime)row[ sth.GetSessionDateColumn() ];
                if (sessionDate.Year == scopeDate.Year)
                {

                    if (!averages.ContainsKey(sessionDate))
                    {
                        averages.Add(sessionDate, new AvgObj(0, 0, -1, 0)); // 0 for ItemTotal, 0 For ItemCount, -1 for ItemHigh, 0 for Average
                    }
                }
            }
            // As in the per-day version, a FilterID of -1 skips FilterComparison.
            foreach (DataRow row in cdt.AsEnumerable().Where(row =>
            {
                if (FilterID == -1 || FilterComparison(row, ccd.ChartDetails.IDColumn, FilterID))
                {
                    return true;
                }
                return false;
            }))
            {
                decimal valuelo = Convert.ToDecimal(row[loColumn]);
                decimal valuehi = Convert.ToDecimal(row[hiColumn]);
                DateTime sessionDate = (DateTime)row[ sth.GetSessionDateColumn() ];
                // This year check must match the seeding condition or the lookup below throws
                // KeyNotFoundException.
                if (sessionDate.Year == scopeDate.Year)
                {
                    averages[sessionDate].ItemTotal += (valuelo + valuehi);
                    averages[sessionDate].ItemCount += 2;
                    averages[sessionDate].ItemHigh = STHelper.HighValue(averages[sessionDate].ItemHigh, valuehi);
                }
            }
            return averages;
        }

        /// <summary>
        /// Seeds and accumulates only the dates that fall in both the year and the month of
        /// scopeDate.
        /// </summary>
        private object CalcAveragesForMonth( int FilterID )
        {
            Dictionary<DateTime, AvgObj> averages = new Dictionary<DateTime, AvgObj>();
            string loColumn = ccd.ChartDetails.LoColumn.Invoke();
            string hiColumn = ccd.ChartDetails.HiColumn.Invoke();
            foreach (DataRow row in cdt.AsEnumerable())
            {
                DateTime sessionDate = (DateTime)row[ sth.GetSessionDateColumn() ];
                // The accumulation pass below repeats this exact year-and-month test, which keeps
                // every averages[sessionDate] lookup on a seeded key.
                if ( sessionDate.Year == scopeDate.Year && sessionDate.Month == scopeDate.Month)
                {

                    if ( !averages.ContainsKey( sessionDate ) )
                    {
                        averages.Add( sessionDate, new AvgObj( 0, 0, -1, 0 ) ); // 0 for ItemTotal, 0 For ItemCount, -1 for ItemHigh, 0 for Average
                    }
                }
            }
            // The filtering is done by FilterComparison here, without the -1 shortcut of the
            // per-day and per-weekday versions.
            foreach ( DataRow row in cdt.AsEnumerable().Where( row => FilterComparison( row, ccd.ChartDetails.IDColumn, FilterID ) ) )
            {
                decimal valuelo = Convert.ToDecimal( row[loColumn]);
                decimal valuehi = Convert.ToDecimal( row[hiColumn]);
                DateTime sessionDate = (DateTime)row[ sth.GetSessionDateColumn() ];
                if ( sessionDate.Year == scopeDate.Year && sessionDate.Month == scopeDate.Month)
                {
                    averages[ sessionDate ].ItemTotal += ( valuelo + valuehi );
                    averages[ sessionDate ].ItemCount += 2;
                    averages[ sessionDate ].ItemHigh = STHelper.HighValue( averages[ sessionDate ].ItemHigh, valuehi  );
                }
            }
            return averages;
        }

        /// <summary>
        /// Year scope, like CalcAveragesForDay, except that the filter always goes through
        /// FilterComparison.
        /// </summary>
        private object CalcAveragesForYear( int FilterID )
        {
            Dictionary<DateTime, AvgObj> averages = new Dictionary<DateTime, AvgObj>();
            string loColumn = ccd.ChartDetails.LoColumn.Invoke();
            string hiColumn = ccd.ChartDetails.HiColumn.Invoke();
            foreach (DataRow row in cdt.AsEnumerable())
            {
                DateTime sessionDate = (DateTime)row[ sth.GetSessionDateColumn() ];
                if ( sessionDate.Year == scopeDate.Year)
                {

                    if ( !averages.ContainsKey( sessionDate ) )
                    {
                        averages.Add( sessionDate, new AvgObj( 0, 0, -1, 0 ) ); // 0 for ItemTotal, 0 For ItemCount, -1 for ItemHigh, 0 for Average
                    }
                }
            }
            // FilterComparison is called for every row, including when FilterID is -1.
            foreach ( DataRow row in cdt.AsEnumerable().Where( row => FilterComparison( row, ccd.ChartDetails.IDColumn, FilterID ) ) )
            {
                decimal valuelo = Convert.ToDecimal( row[loColumn]);
                decimal valuehi = Convert.ToDecimal( row[hiColumn]);
                DateTime sessionDate = (DateTime)row[ sth.GetSessionDateColumn() ];
                if ( sessionDate.Year == scopeDate.Year)
                {
                    averages[ sessionDate ].ItemTotal += ( valuelo + valuehi );
                    averages[ sessionDate ].ItemCount += 2;
                    averages[ sessionDate ].ItemHigh = STHelper.HighValue( averages[ sessionDate ].ItemHigh, valuehi  );
                }
            }
            return averages;
        }


        /// <summary>
        /// Duration per date per wind direction for the filtered rows on the scope day. Rows are
        /// sorted by date so the dictionary is filled in date order, and the chart series depend on
        /// that order.
        /// </summary>
        private object CalcDurationWindDirsForDay( int FilterID )
        {
            Dictionary<DateTime, Dictionary<WindDirections, decimal>> directions = new Dictionary<DateTime, Dictionary<WindDirections, decimal>>();
            // OrderBy sorts every row of cdt before the Where runs, so the sort costs the same
            // however few rows fall on the scope day.
            foreach ( DataRow row in cdt.AsEnumerable().OrderBy( row => (DateTime)row[ sth.GetSessionDateColumn() ] ).Where( row => FilterComparison( row, ccd.ChartDetails.IDColumn, FilterID )
                        && ( (DateTime)row[ sth.GetSessionDateColumn() ] ).Year == scopeDate.Year && ( (DateTime)row[ sth.GetSessionDateColumn() ] ).Month == scopeDate.Month && ( (DateTime)row[ sth.GetSessionDateColumn() ] ).Day == scopeDate.Day ) )
            {
                DateTime sessionDate = (DateTime)row[ sth.GetSessionDateColumn() ];
                // Unboxing the cell straight to the enum needs the stored value to be of the
                // enum's underlying type, or the cast throws.
                WindDirections direction = (WindDirections)row[ sth.GetSessionWindDirectionIDColumn() ];
                // The inner dictionary is made on the first row of each date, and each direction
                // starts at 0 before the duration is added.
                if ( !directions.ContainsKey( sessionDate ) )
                {
                    directions.Add( sessionDate, new Dictionary<WindDirections, decimal>() );
                }
                if ( !directions[ sessionDate ].ContainsKey( direction ) )
                {
                    directions[ sessionDate ].Add( direction, 0 );
                }
                // Repeats add up: two rows on one date with the same direction and durations 30
                // and 20 leave that entry at 50.
                directions[ sessionDate ][ direction ] += (int)row[sth.GetSessionDurationColumn()];
            }
            return directions;
        }

        /// <summary>
        /// Same as the per-day version, for the scope weekday in the scope year.
        /// </summary>
        private object CalcDurationWindDirsForDayOfWeek( int FilterID )
        {
            Dictionary<DateTime, Dictionary<WindDirections, decimal>> directions = new Dictionary<DateTime, Dictionary<WindDirections, decimal>>();
            // The row's DayOfWeek is cast to int and compared with scopeDate.DayOfWeek, so Sunday
            // matches 0 and Saturday matches 6.
            foreach ( DataRow row in cdt.AsEnumerable().OrderBy( row => (DateTime)row[ sth.GetSessionDateColumn() ] ).Where( row => FilterComparison( row, ccd.ChartDetails.IDColumn, FilterID )
                        && ( (DateTime)row[ sth.GetSessionDateColumn() ] ).Year == scopeDate.Year && (int)( (DateTime)row[ sth.GetSessionDateColumn() ] ).DayOfWeek == scopeDate.DayOfWeek ) )
            {
                DateTime sessionDate = (DateTime)row[ sth.GetSessionDateColumn() ];
                WindDirections direction = (WindDirections)row[ sth.GetSessionWindDirectionIDColumn() ];
                if ( !directions.ContainsKey( sessionDate ) )
                {
                    directions.Add( sessionDate, new Dictionary<WindDirections, decimal>() );
                }
                if ( !directions[ sessionDate ].ContainsKey( direction ) )
                {
                    directions[ sessionDate ].Add( direction, 0 );
                }
                directions[ sessionDate ][ direction ] += (int)row[sth.GetSessionDurationColumn()];
            }
            return directions;
        }

        /// <summary>
        /// Month scope: rows from any day of the scope month and year, sorted by date and summed
        /// per date and direction.
        /// </summary>
        private object CalcDurationWindDirsForMonth( int FilterID )
        {
            Dictionary<DateTime, Dictionary<WindDirections, decimal>> directions = new Dictionary<DateTime, Dictionary<WindDirections, decimal>>();
            foreach ( DataRow row in cdt.AsEnumerable().OrderBy( row => (DateTime)row[ sth.GetSessionDateColumn() ] ).Where( row => FilterComparison( row, ccd.ChartDetails.IDColumn, FilterID )
                        && ( (DateTime)row[ sth.GetSessionDateColumn() ] ).Year == scopeDate.Year && ( (DateTime)row[ sth.GetSessionDateColumn() ] ).Month == scopeDate.Month ) )
            {
                DateTime sessionDate = (DateTime)row[ sth.GetSessionDateColumn() ];
                WindDirections direction = (WindDirections)row[ sth.GetSessionWindDirectionIDColumn() ];
                if ( !directions.ContainsKey( sessionDate ) )
                {
                    directions.Add( sessionDate, new Dictionary<WindDirections, decimal>() );
                }
                if ( !directions[ sessionDate ].ContainsKey( direction ) )
                {
                    directions[ sessionDate ].Add( direction, 0 );
                }
                directions[ sessionDate ][ direction ] += (int)row[sth.GetSessionDurationColumn()];
            }
            return directions;
        }

        /// <summary>
        /// Year scope: every filtered row of the scope year contributes its duration to its date
        /// and direction.
        /// </summary>
        private object CalcDurationWindDirsForYear( int FilterID )
        {
            Dictionary<DateTime, Dictionary<WindDirections, decimal>> directions = new Dictionary<DateTime, Dictionary<WindDirections, decimal>>();
            foreach ( DataRow row in cdt.AsEnumerable().OrderBy( row => (DateTime)row[ sth.GetSessionDateColumn() ] ).Where( row => FilterComparison( row, ccd.ChartDetails.IDColumn, FilterID )
                        && ( (DateTime)row[ sth.GetSessionDateColumn() ] ).Year == scopeDate.Year ) )
            {
                DateTime sessionDate = (DateTime)row[ sth.GetSessionDateColumn() ];
                WindDirections direction = (WindDirections)row[ sth.GetSessionWindDirectionIDColumn() ];
                if ( !directions.ContainsKey( sessionDate ) )
                {
                    directions.Add( sessionDate, new Dictionary<WindDirections, decimal>() );
                }
                if ( !directions[ sessionDate ].ContainsKey( direction ) )
                {
                    directions[ sessionDate ].Add( direction, 0 );
                }
                directions[ sessionDate ][ direction ] += (int)row[sth.GetSessionDurationColumn()];
            }
            return directions;
        }

        /// <summary>
        /// Collects the wind direction of each matching row on the scope day into a list per date;
        /// rows are sorted by date first.
        /// </summary>
        private object CalcSumWindDirsForDay( int FilterID )
        {
            Dictionary<DateTime, List<WindDirections>> directions = new Dictionary<DateTime, List<WindDirections>>();
            // With the Day flag set, each direction is listed once per date: rows with N, N and S
            // on one date give [N, S] with the flag and [N, N, S] without it.
            bool AcceptOnlyOnce = ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.Day);
            foreach ( DataRow row in cdt.AsEnumerable().OrderBy( row => (DateTime)row[ sth.GetSessionDateColumn() ] ).Where( row => FilterComparison( row, ccd.ChartDetails.IDColumn, FilterID )
                        && ( (DateTime)row[ sth.GetSessionDateColumn() ] ).Year == scopeDate.Year && ( (DateTime)row[ sth.GetSessionDateColumn() ] ).Month == scopeDate.Month && ( (DateTime)row[ sth.GetSessionDateColumn() ] ).Day == scopeDate.Day ) )
            {
                DateTime sessionDate = (DateTime)row[ sth.GetSessionDateColumn() ];
                WindDirections direction = (WindDirections)row[ sth.GetSessionWindDirectionIDColumn() ];
                if ( !directions.ContainsKey( sessionDate ) )
                {
                    directions.Add( sessionDate, new List<WindDirections>() );
                }
                // Without the flag the list length equals the number of matching rows on that
                // date.
                if ( !AcceptOnlyOnce || !directions[sessionDate].Contains(direction))
                {
                    directions[sessionDate].Add(direction);
                }
            }
            return directions;
        }

        /// <summary>
        /// This has the same logic as the per-day version, for the scope weekday in the scope year.
        /// </summary>
        private object CalcSumWindDirsForDayOfWeek( int FilterID )
        {
            // Uses the weekday test of the other weekday methods, so every matching date of the
            // scope year gets its own list.
            Dictionary<DateTime, List<WindDirections>> directions = new Dictionary<DateTime, List<WindDirections>>();
            bool AcceptOnlyOnce = ccd.ChartDetails.ChartMeasurement.HasFlag( ChartMeasurementType.Day );
            foreach ( DataRow row in cdt.AsEnumerable().OrderBy( row => (DateTime)row[ sth.GetSessionDateColumn() ] ).Where( row => FilterComparison( row, ccd.ChartDetails.IDColumn, FilterID )
                        && ( (DateTime)row[ sth.GetSessionDateColumn() ] ).Year == scopeDate.Year && (int)( (DateTime)row[ sth.GetSessionDateColumn() ] ).DayOfWeek == scopeDate.DayOfWeek ) )
            {
                DateTime sessionDate = (DateTime)row[ sth.GetSessionDateColumn() ];
                WindDirections direction = (WindDirections)row[ sth.GetSessionWindDirectionIDColumn() ];
                if ( !directions.ContainsKey( sessionDate ) )
                {
                    directions.Add( sessionDate, new List<WindDirections>() );
                }
                if ( !AcceptOnlyOnce || !directions[sessionDate].Contains(direction))
                {
                    directions[sessionDate].Add(direction);
                }
            }
            return directions;

        }

        /// <summary>
        /// Month scope, with the same once-per-date rule driven by the Day flag.
        /// </summary>
        private object CalcSumWindDirsForMonth( int FilterID )
        {
            Dictionary<DateTime, List<WindDirections>> directions = new Dictionary<DateTime, List<WindDirections>>();
            bool AcceptOnlyOnce = ccd.ChartDetails.ChartMeasurement.HasFlag( ChartMeasurementType.Day );
            foreach ( DataRow row in cdt.AsEnumerable().OrderBy( row => (DateTime)row[ sth.GetSessionDateColumn() ] ).Where( row => FilterComparison( row, ccd.ChartDetails.IDColumn, FilterID )
                        && ( (DateTime)row[ sth.GetSessionDateColumn() ] ).Year == scopeDate.Year && ( (DateTime)row[ sth.GetSessionDateColumn() ] ).Month == scopeDate.Month ) )
            {
                DateTime sessionDate = (DateTime)row[ sth.GetSessionDateColumn() ];
                WindDirections direction = (WindDirections)row[ sth.GetSessionWindDirectionIDColumn() ];
                if ( !directions.ContainsKey( sessionDate ) )
                {
                    directions.Add( sessionDate, new List<WindDirections>() );
                }
                if ( !AcceptOnlyOnce || !directions[sessionDate].Contains(direction))
                {
                    directions[sessionDate].Add(direction);
                }
            }
            return directions;

        }

        /// <summary>
        /// Year scope, with the same once-per-date rule driven by the Day flag.
        /// </summary>
        private object CalcSumWindDirsForYear( int FilterID )
        {
            Dictionary<DateTime, List<WindDirections>> directions = new Dictionary<DateTime, List<WindDirections>>();
            bool AcceptOnlyOnce = ccd.ChartDetails.ChartMeasurement.HasFlag( ChartMeasurementType.Day );
            foreach ( DataRow row in cdt.AsEnumerable().OrderBy( row => (DateTime)row[ sth.GetSessionDateColumn() ] ).Where( row => FilterComparison( row, ccd.ChartDetails.IDColumn, FilterID )
                        && ( (DateTime)row[ sth.GetSessionDateColumn() ] ).Year == scopeDate.Year ) )
            {
                DateTime sessionDate = (DateTime)row[ sth.GetSessionDateColumn() ];
                WindDirections direction = (WindDirections)row[ sth.GetSessionWindDirectionIDColumn() ];
                if ( !directions.ContainsKey( sessionDate ) )
                {
                    directions.Add( sessionDate, new List<WindDirections>() );
                }
                if ( !AcceptOnlyOnce || !directions[sessionDate].Contains(direction))
                {
                    directions[sessionDate].Add(direction);
                }
            }
            return directions;
        }

        /// <summary>
        /// Per-date, per-direction lo/hi accumulators for the filtered rows on the scope day.
        /// Each inner AvgObj begins with the same 0, 0, -1, 0 seed as in the plain averages.
        /// </summary>
        private object CalcAverageWindDirsForDay( int FilterID )
        {
            Dictionary<DateTime, Dictionary<WindDirections, AvgObj>> directions = new Dictionary<DateTime, Dictionary<WindDirections, AvgObj>>();
            string loColumn = ccd.ChartDetails.LoColumn.Invoke();
            string hiColumn = ccd.ChartDetails.HiColumn.Invoke();
            // Only filtered rows on the scope day create entries, so unlike the plain averages, no
            // date or direction is seeded without data.
            foreach ( DataRow row in cdt.AsEnumerable().OrderBy( row => (DateTime)row[ sth.GetSessionDateColumn() ] ).Where( row => FilterComparison( row, ccd.ChartDetails.IDColumn, FilterID )
                        && ( (DateTime)row[ sth.GetSessionDateColumn() ] ).Year == scopeDate.Year && ( (DateTime)row[ sth.GetSessionDateColumn() ] ).Month == scopeDate.Month && ( (DateTime)row[ sth.GetSessionDateColumn() ] ).Day == scopeDate.Day ) )
            {
                DateTime sessionDate = (DateTime)row[ sth.GetSessionDateColumn() ];
                WindDirections direction = (WindDirections)row[ sth.GetSessionWindDirectionIDColumn() ];
                // The lo and hi values are converted before any dictionary work, so a
                // non-convertible value throws before an entry is added.
                decimal valuelo = Convert.ToDecimal( row[loColumn]);
                decimal valuehi = Convert.ToDecimal( row[hiColumn]);
                if ( !directions.ContainsKey( sessionDate ) )
                {
                    directions.Add( sessionDate, new Dictionary<WindDirections, AvgObj>() );
                }
                if ( !directions[ sessionDate ].ContainsKey( direction ) )
                {
                    // The AvgObj for a direction is made on the first row with that direction on
                    // that date.
                    directions[ sessionDate ].Add( direction, new AvgObj( 0, 0, -1, 0 ) );
                }

                // Example: two rows on one date, both with the same direction and lo 4, hi 6,
                // leave ItemTotal 20 and ItemCount 4 for that entry.
                directions[ sessionDate ][ direction ].ItemTotal += valuelo + valuehi;
                directions[ sessionDate ][ direction ].ItemCount += 2;
                directions[ sessionDate ][ direction ].ItemHigh = STHelper.HighValue( directions[ sessionDate ][ direction ].ItemHigh, valuehi );
            }
            return directions;
        }

        /// <summary>
        /// Same as the per-day version, for the scope weekday in the scope year; it returns raw
        /// per-date entries.
        /// </summary>
        private object CalcAverageWindDirsForDayOfWeek( int FilterID )
        {
            Dictionary<DateTime, Dictionary<WindDirections, AvgObj>> directions = new Dictionary<DateTime, Dictionary<WindDirections, AvgObj>>();
            string loColumn = ccd.ChartDetails.LoColumn.Invoke();
            string hiColumn = ccd.ChartDetails.HiColumn.Invoke();
            // The row must match the year and the weekday of scopeDate and pass FilterComparison;
            // rows are sorted by date before this test.
            foreach ( DataRow row in cdt.AsEnumerable().OrderBy( row => (DateTime)row[ sth.GetSessionDateColumn() ] ).Where( row => FilterComparison( row, ccd.ChartDetails.IDColumn, FilterID )
                        && ( (DateTime)row[ sth.GetSessionDateColumn() ] ).Year == scopeDate.Year && (int)( (DateTime)row[ sth.GetSessionDateColumn() ] ).DayOfWeek == scopeDate.DayOfWeek ) )
            {
                DateTime sessionDate = (DateTime)row[ sth.GetSessionDateColumn() ];
                WindDirections direction = (WindDirections)row[ sth.GetSessionWindDirectionIDColumn() ];
                decimal valuelo = Convert.ToDecimal( row[loColumn]);
                decimal valuehi = Convert.ToDecimal( row[hiColumn]);
                if ( !directions.ContainsKey( sessionDate ) )
                {
                    directions.Add( sessionDate, new Dictionary<WindDirections, AvgObj>() );
                }
                if ( !directions[ sessionDate ].ContainsKey( direction ) )
                {
                    directions[ sessionDate ].Add( direction, new AvgObj( 0, 0, -1, 0 ) );
                }

                // Each row adds its lo and hi values to the total and two to the count, and its hi
                // value goes to ItemHigh, as in the per-day version.
                directions[ sessionDate ][ direction ].ItemTotal += valuelo + valuehi;
                directions[ sessionDate ][ direction ].ItemCount += 2;
                directions[ sessionDate ][ direction ].ItemHigh = STHelper.HighValue( directions[ sessionDate ][ direction ].ItemHigh, valuehi );

            }
            return directions;
        }

        #endregion        
    }
}
