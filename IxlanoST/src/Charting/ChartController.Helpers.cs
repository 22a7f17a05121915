/*
 * Helper methods of ChartController that build ID and year lists from the DataTable cdt, test rows
 * against a filter, create zeroed per-key accumulators and format labels. GetUniqueIDs and
 * GetUniqueFinFoilIDs read distinct ID values from cdt columns whose names come from sth.
 * GetYearIDs spans the years between ccd.FirstDate and ccd.LastDate. GetFirstDate and GetLastDate
 * read the date column of cdt's first and last rows, so they only give the range when cdt is
 * sorted by that date. FilterComparison decides whether a row matches a year or an ID, and the two
 * comparers order Series by name or by session-rating level.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;
using System.Data;
using System.Drawing;
using Ixlano.ST.Properties;

namespace Ixlano.ST.Charting
{
    public partial class ChartController
    {
        /// <summary>
        /// Returns each distinct value of the named column, in first-seen row order.
        /// </summary>
        private List<int> GetUniqueIDs(string ColumnName)
        {
            // Distinct runs on boxed objects, and boxed Int32 values compare by value, so two rows
            // holding 5 give one entry.
            var distinctIDs = cdt.AsEnumerable().Select(row => row[ColumnName]).Distinct();
            List<int> IDs = new List<int>();
            // The foreach casts each object to int, so every value in the column must be a boxed
            // Int32; a DBNull or a long throws InvalidCastException here.
            foreach (int item in distinctIDs)
                 IDs.Add(item);
            return IDs;
        }

        /// <summary>
        /// Collects every ID used in any of the four fin and foil columns into one duplicate-free
        /// list.
        /// </summary>
        private List<int> GetUniqueFinFoilIDs()
        {
            List<int> IDs = new List<int>();

            var distinctFrontFinIDs = cdt.AsEnumerable().Select(row => row[sth.GetFinFrontIDColumn()]).Distinct();
            var distinctCenterFinIDs = cdt.AsEnumerable().Select(row => row[sth.GetFinRearCenterIDColumn()]).Distinct();
            var distinctRearFinIDs = cdt.AsEnumerable().Select(row => row[sth.GetFinRearSideIDColumn()]).Distinct();
            var distinctFoilIDs = cdt.AsEnumerable().Select(row => row[sth.GetFoilIDColumn()]).Distinct();

            // Union removes duplicates across the sources and keeps first-seen order. With front
            // {3,4}, center {4}, rear {7} and foil {3,9}, the result is 3, 4, 7, 9.
            var mergedList = distinctFrontFinIDs.Union(distinctCenterFinIDs).Union(distinctRearFinIDs).Union(distinctFoilIDs);

            // As in GetUniqueIDs, every merged value must be a boxed Int32 or the cast throws.
            foreach (int item in mergedList)
                IDs.Add(item);

            return IDs;
        }

        /// <summary>
        /// Expects ordered datatable.
        /// </summary>
        private List<int> GetYearIDs()
        {
            DateTime endDate = ccd.LastDate;
            DateTime beginDate = ccd.FirstDate;

            List<int> YearIDs = new List<int>();

            // Compares only the Year parts, so the range is inclusive at both ends. FirstDate
            // 2019-03-10 and LastDate 2021-01-05 give 2019, 2020, 2021. If FirstDate's year is
            // later than LastDate's, the list is empty.
            for (DateTime dt = beginDate; dt.Year <= endDate.Year; dt = dt.AddYears(1))
                YearIDs.Add(dt.Year);

            return YearIDs;
        }

        /// <summary>
        /// Reads a boxed Int32 or decimal as a decimal and turns any other type, such as DBNull,
        /// double or long, into zero. A null Value throws because GetType is called on it.
        /// </summary>
        private decimal IntToDecType(object Value)
        {
            if (Type.GetTypeCode(Value.GetType()) == TypeCode.Int32)
                return Convert.ToDecimal(Value);
            else if (Type.GetTypeCode(Value.GetType()) == TypeCode.Decimal)
                return (decimal)Value;
            else
                return decimal.Zero;
        }

        /// <summary>
        /// Each call builds a new dictionary with 17 keys, None plus the 16 compass points, all set
        /// to zero. Callers can add to any direction without first checking that the key exists.
        /// </summary>
        private Dictionary<WindDirections, decimal> InitWindDirDictionary()
        {
            return new Dictionary<WindDirections, decimal>()
            {
                {WindDirections.None, decimal.Zero},
                {WindDirections.N, decimal.Zero},
                {WindDirections.NNE, decimal.Zero},
                {WindDirections.NE, decimal.Zero},
                {WindDirections.ENE, decimal.Zero},
                {WindDirections.E, decimal.Zero},
                {WindDirections.ESE, decimal.Zero},
                {WindDirections.SE, decimal.Zero},
                {WindDirections.SSE, decimal.Zero},
                {WindDirections.S, decimal.Zero},
                {WindDirections.SSW, decimal.Zero},
                {WindDirections.SW, decimal.Zero},
                {WindDirections.WSW, decimal.Zero},
                {WindDirections.W, decimal.Zero},
                {WindDirections.WNW, decimal.Zero},
                {WindDirections.NW, decimal.Zero},
                {WindDirections.NNW, decimal.Zero}
            };
        }

        /// <summary>
        /// Same 17 keys as InitWindDirDictionary, each mapped to its own AvgObj instance, so totals
        /// for one direction never touch another.
        /// </summary>
        private Dictionary<WindDirections, AvgObj> InitWindDirAvgDictionary()
        {
            return new Dictionary<WindDirections, AvgObj>()
            {
                {WindDirections.None, new AvgObj(0, decimal.Zero, -1, decimal.Zero) },
                {WindDirections.N, new AvgObj(0, decimal.Zero, -1, decimal.Zero) },
                {WindDirections.NNE, new AvgObj(0, decimal.Zero, -1, decimal.Zero) },
                {WindDirections.NE, new AvgObj(0, decimal.Zero, -1, decimal.Zero) },
                {WindDirections.ENE, new AvgObj(0, decimal.Zero, -1, decimal.Zero) },
                {WindDirections.E, new AvgObj(0, decimal.Zero, -1, decimal.Zero) },
                {WindDirections.ESE, new AvgObj(0, decimal.Zero, -1, decimal.Zero) },
                {WindDirections.SE, new AvgObj(0, decimal.Zero, -1, decimal.Zero) },
                {WindDirections.SSE, new AvgObj(0, decimal.Zero, -1, decimal.Zero) },
                {WindDirections.S, new AvgObj(0, decimal.Zero, -1, decimal.Zero) },
                {WindDirections.SSW, new AvgObj(0, decimal.Zero, -1, decimal.Zero) },
                {WindDirections.SW, new AvgObj(0, decimal.Zero, -1, decimal.Zero) },
                {WindDirections.WSW, new AvgObj(0, decimal.Zero, -1, decimal.Zero) },
                {WindDirections.W, new AvgObj(0, decimal.Zero, -1, decimal.Zero) },
                {WindDirections.WNW, new AvgObj(0, decimal.Zero, -1, decimal.Zero) },
                {WindDirections.NW, new AvgObj(0, decimal.Zero, -1, decimal.Zero) },
                {WindDirections.NNW, new AvgObj(0, decimal.Zero, -1, decimal.Zero) }
            };
        }

        /// <summary>
        /// Eleven keys, None plus CatRat1 through CatRat10, all starting at zero.
        /// </summary>
        private Dictionary<SessionCatRats, decimal> InitCatRatDictionary()
        {
            return new Dictionary<SessionCatRats, decimal>()
            {
                {SessionCatRats.None, decimal.Zero},
                {SessionCatRats.CatRat1, decimal.Zero},
                {SessionCatRats.CatRat2, decimal.Zero},
                {SessionCatRats.CatRat3, decimal.Zero},
                {SessionCatRats.CatRat4, decimal.Zero},
                {SessionCatRats.CatRat5, decimal.Zero},
                {SessionCatRats.CatRat6, decimal.Zero},
                {SessionCatRats.CatRat7, decimal.Zero},
                {SessionCatRats.CatRat8, decimal.Zero},
                {SessionCatRats.CatRat9, decimal.Zero},
                {SessionCatRats.CatRat10, decimal.Zero}
            };
        }

        /// <summary>
        /// Appends a literal "s" unless Num equals one, so 1 gives "1 Day" and both 0 and 2 take
        /// the plural form.
        /// </summary>
        private string PluralFormat(decimal Num, string SrcStr)
        {
            if (Num == decimal.One)
                return string.Format("{0} {1}", Num, SrcStr);
            else
                return string.Format("{0} {1}s", Num, SrcStr);
        }

        public static Color DPSELECTEDCOLOR = Color.Gray;

        /// <summary>
        /// Orders Series by Name with string.CompareTo, which is a culture-sensitive comparison. It
        /// fits List&lt;Series&gt;.Sort as a Comparison delegate.
        /// </summary>
        private int SeriesComparer(Series Series1, Series Series2)
        {
            return Series1.Name.CompareTo(Series2.Name);
        }

        /// <summary>
        /// Orders Series by the level of the session-rating row whose name equals the series name,
        /// lowest level first. A name with no matching row counts as level 0, and if several rows
        /// share a name the last one wins. Each call scans the whole rating table.
        /// </summary>
        private int SeriesRatingComparer(Series Series1, Series Series2)
        {
            int Series1Level = 0;
            int Series2Level = 0;

            foreach (DataRow row in Program.dbh.GetDS.Tables[Program.dbh.dbaSR.TableName].Rows)
            {
                if (row[DBASessionRating.getName()].ToString().CompareTo(Series1.Name) == 0)
                    Series1Level = ((int)row[DBASessionRating.getLevel()]);

                if (row[DBASessionRating.getName()].ToString().CompareTo(Series2.Name) == 0)
                    Series2Level = ((int)row[DBASessionRating.getLevel()]);
            }

            // A positive difference puts Series1 after Series2: levels 3 and 1 give 2.
            return (Series1Level - Series2Level);
        }

        /// <summary>
        /// Filters based on year or ID column.  Expects row[FilterColumn] to exist.
        /// </summary>
        private bool FilterComparison(DataRow row, string FilterColumn, int FilterID)
        {
            // Year
            if (FilterColumn == string.Empty)
            {
                // An empty FilterColumn means year mode, so the session date column must hold a
                // DateTime. FilterID 2020 matches any row dated in 2020.
                if (FilterID == ((DateTime)row[sth.GetSessionDateColumn()]).Year)
                    return true;
                else
                    return false;
            }
            // Contains search
            else if (FilterColumn == sth.GetFinFoilIDColumn())
            {
                // The combined fin/foil column name acts as a marker: a row matches when any one
                // of the four ID columns equals FilterID. Each of those cells must be a boxed
                // Int32.
                if ((Int32)row[sth.GetFinFrontIDColumn()] == FilterID ||
                    (Int32)row[sth.GetFinRearCenterIDColumn()] == FilterID ||
                    (Int32)row[sth.GetFinRearSideIDColumn()] == FilterID ||
                    (Int32)row[sth.GetFoilIDColumn()] == FilterID)
                    return true;
                else
                    return false;
            }
            // Else straight search
            else
            {
                // Any other column is compared directly and must hold a boxed Int32.
                if ((Int32)row[FilterColumn] == FilterID)
                    return true;
                else
                    return false;
            }
        }

        private string GetDHM(int Mins)
        {
            return GetDHM((decimal)Mins);
        }

        /// <summary>
        /// The (int) cast drops the fraction of Mins, so 1505.7 becomes 1505 minutes. That is 1
        /// day, 1 hour and 5 minutes, and each part goes through PluralFormat. Days are not capped,
        /// while hours stay within 0–23 and minutes within 0–59.
        /// </summary>
        private string GetDHM(decimal Mins)
        {
            TimeSpan ts = TimeSpan.FromMinutes((int)Mins);
            return string.Format("{0} - {1} - {2}",
                PluralFormat(ts.Days, Properties.Resources.Str_Day),
                PluralFormat(ts.Hours, Properties.Resources.Str_Hr),
                PluralFormat(ts.Minutes, Properties.Resources.Str_Min));
        }

        private DateTime GetFirstDate()
        {
            // The date cell goes through ToString and DateTime.Parse, so both use the current
            // culture. An empty cdt throws on Rows[0].
            return DateTime.Parse(cdt.Rows[0][sth.GetSessionDateColumn()].ToString());
        }

        private DateTime GetLastDate()
        {
            // Uses the last row, so it is only the latest date when cdt is sorted ascending by
            // session date.
            return DateTime.Parse(cdt.Rows[cdt.Rows.Count - 1][sth.GetSessionDateColumn()].ToString());
        }

        private string GetAxisXTitleFromScope()
        {
            // Any scope other than the four listed falls back to the Undefined title.
            switch (scopeType)
            {
                case ChartScopeType.Year:
                    return Properties.Resources.Str_Year;
                case ChartScopeType.Month:
                    return Properties.Resources.Str_MonthsOfYear;
                case ChartScopeType.DayOfWeek:
                    return Properties.Resources.Str_DaysOfWeek;
                case ChartScopeType.Day:
                    return Properties.Resources.Str_DaysOfYear;
                default:
                    return Properties.Resources.Str_Undefined;
            }
        }
    }
}
