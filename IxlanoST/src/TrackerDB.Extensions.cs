/*
 * Turns the user's filter choices into a DataView row filter over the sessions table, computes
 * summary statistics from the rows a DataGridView shows, and sets up the list boxes and the
 * session grid. BuildFilter reads the static SessionFilters flags to decide which clauses to add,
 * and joins them with the AddToFilterAnd and AddToFilterOr helpers. CalcStats first calls
 * InitStats to reset every shared stats field, then walks the grid rows; the many Get methods only
 * read those fields, so they reflect the latest CalcStats call. ResetTrackerDGVDataSource rebuilds
 * the grid's columns and binding, then calls SetupTrackerDGV and HideColumns, which both look
 * columns up by name.
 */
using Ixlano.ST.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Resources;
using System.Windows.Forms;

namespace Ixlano.ST
{
    public partial class TrackerDB
    {
        #region METHODS
        /// <summary>
        /// Appends an expression joined by " and ", but leaves the joiner out while the filter is
        /// still empty, so the first clause never starts with an operator. With an empty
        /// FilterExpression it only adds the joiner, and BuildFilter uses that before appending a
        /// group it built in a separate string.
        /// </summary>
        private void AddToFilterAnd(ref string DVFilter, string FilterExpression)
        {
            if (DVFilter != string.Empty)
            {
                DVFilter = DVFilter + " and ";
            }
            DVFilter = DVFilter + FilterExpression;
        }
        /// <summary>
        /// Always puts " or " in front of the expression, so call it only once the string already
        /// holds a first term. Every caller in BuildFilter does this by handling index 0, or the
        /// first set flag, differently.
        /// </summary>
        private void AddToFilterOr(ref string DVFilter, string FilterExpression)
        {
            DVFilter = DVFilter + " or ";
            DVFilter = DVFilter + FilterExpression;
        }
        // quote a value for use inside a row filter literal
        private string EscapeFilterValue(string value)
        {
            // Doubling each single quote keeps a typed apostrophe from ending the literal early,
            // so O'Neil becomes O''Neil. A null value passes through as null, and concatenating
            // that null adds nothing to the filter text.
            return value?.Replace("'", "''");
        }
        /// <summary>
        /// Each enabled filter that has data adds one parenthesised group, and the groups are ANDed
        /// together, so a session must pass all of them. Inside a group the listed IDs are ORed, so
        /// riders {2,5} plus board {7} give (rider = '2' or rider = '5') and (board = '7'). If no
        /// group is added, the empty RowFilter leaves every session visible.
        /// </summary>
        public DataView BuildFilter(
            int[] RiderID, List<long> SelectedDates, bool[] SessionCategoryID,
            int[] LocationID, int[] BoardID, int[] FinFoilID, int[] KiteSailWingID,
            string DurationFrom, string DurationTo, string DistanceFrom, string DistanceTo,
            string SwellHeightFrom, string SwellHeightTo, string WindSpeedFrom, string WindSpeedTo,
            int[] WindDirectionID, bool[] SessionRatingID, string SessionComment
        )
        {
            // A new DataView is created on each call, so the filter set on it does not change
            // other views over the same table.
            DataView dv = new DataView(Program.dbh.GetDS.Tables[Program.dbh.dbaSesh.TableName]); ;
            string DVFilter = string.Empty;

            #region RIDER
            // Rider is handled first, so DVFilter is still empty here and the group is appended
            // without a joiner. Index 0 opens the parenthesis and later IDs are ORed on. The
            // closing parenthesis is added only when something was opened, so an empty array adds
            // nothing.
            if (SessionFilters.RiderFilter && RiderID != null)
            {
                string RiderString = string.Empty;
                for (int x = 0; x < RiderID.GetLength(0); x++)
                {
                    if (x == 0) { RiderString += "(" + DBARider.getRiderID() + " = '" + RiderID[x] + "'"; }
                    else { AddToFilterOr(ref RiderString, DBARider.getRiderID() + " = '" + RiderID[x] + "'"); }
                }
                if (RiderString != string.Empty) { RiderString = RiderString + ")"; }
                DVFilter += RiderString;
            }
            #endregion
            #region DATE
            // Dates arrive as tick counts. Each one is turned back into a DateTime and written as
            // its short date string inside an IN list, so two chosen days give (date IN ('d1',
            // 'd2')).
            if (SessionFilters.DateFilter && SelectedDates != null && SelectedDates.Count > 0)
            {
                AddToFilterAnd(ref DVFilter, "(" + DBASession.getDate() + " IN (");
                foreach (var SelectedDate in SelectedDates)
                {
                    DVFilter += "'" + new DateTime(SelectedDate).ToShortDateString() + "', ";
                }
                /// remove trailing comma+space
                DVFilter = DVFilter.Remove(DVFilter.Length - 2, 2);
                // The Count > 0 check above means at least one trailing ", " was written and
                // stripped. These two parentheses close the IN list and then the group.
                DVFilter += "))";
            }
            #endregion
            #region SESSION CATEGORY
            // Categories arrive as a flag array, and index x stands for category ID x+1, so flags
            // set at 0 and 3 give (category = '1' or category = '4'). The first set flag opens the
            // group through AddToFilterAnd, later ones are ORed on, and one parenthesis closes it.
            // The array must hold at least MAXCATS entries, because the loop reads that many.
            if (SessionFilters.SessionCategoryFilter && SessionCategoryID != null)
            {
                int SessionCategoriesCount = 0;
                for (int x = 0; x < MAXCATS; x++)
                {
                    if (SessionCategoryID[x])
                    {
                        SessionCategoriesCount++;
                        if (SessionCategoriesCount == 1)
                        {
                            AddToFilterAnd(ref DVFilter, "(" + DBASessionCategory.getSessionCategoryID() + " = '" +
                                (x + 1) + "'");
                        }
                        else
                        {
                            AddToFilterOr(ref DVFilter, DBASessionCategory.getSessionCategoryID() + " = '" +
                                (x + 1) + "'");
                        }
                    }
                }
                DVFilter += ")";
            }
            #endregion
            #region LOCATION
            // The location group is built in its own string. At index 0 the call with an empty
            // expression only puts " and " onto DVFilter when an earlier group exists, and the
            // finished group is appended after the loop.
            if (SessionFilters.LocationFilter && LocationID != null)
            {
                string LocationString = string.Empty;
                for (int x = 0; x < LocationID.GetLength(0); x++)
                {
                    if (x == 0)
                    {
                        AddToFilterAnd(ref DVFilter, "");
                        LocationString += "(" + DBALocation.getLocationID() + " = '" + LocationID[x] + "'";
                    }
                    else
                    {
                        AddToFilterOr(ref LocationString, DBALocation.getLocationID() + " = '" + LocationID[x] + "'");
                    }
                }
                if (LocationString != string.Empty)
                {
                    LocationString = LocationString + ")";
                }
                DVFilter += LocationString;
            }
            #endregion
            #region BOARD
            // Boards follow the same shape as locations: the joiner is added first, then the ORed
            // IDs are built separately and closed once.
            if (SessionFilters.BoardFilter && BoardID != null)
            {
                string BoardString = String.Empty;
                for (int x = 0; x < BoardID.GetLength(0); x++)
                {
                    if (x == 0)
                    {
                        AddToFilterAnd(ref DVFilter, "");
                        BoardString += "(" + DBABoard.getBoardID() + " = '" + BoardID[x] + "'";
                    }
                    else
                    {
                        AddToFilterOr(ref BoardString, DBABoard.getBoardID() + " = '" + BoardID[x] + "'");
                    }
                }
                if (BoardString != string.Empty) { BoardString = BoardString + ")"; }
                DVFilter += BoardString;
            }
            #endregion
            #region FINFOIL
            // An ID matches when it appears in any of the FinFront, FinRearSide or Foil ID
            // columns. So ID 4 expands to three ORed comparisons, and each further ID adds three
            // more inside the same parenthesised group.
            if (SessionFilters.FinFoilFilter && FinFoilID != null)
            {
                string FinFoilString = String.Empty;
                for (int x = 0; x < FinFoilID.GetLength(0); x++)
                {
                    if (x == 0)
                    {
                        AddToFilterAnd(ref DVFilter, "");
                        FinFoilString +=
                            "(" + DBASession.getFinFrontID() + " = '" + FinFoilID[x] +
                            "' or " + DBASession.getFinRearSideID() + " = '" + FinFoilID[x] +
                            "' or " + DBASession.getFoilID() + " = '" + FinFoilID[x] + "'";
                    }
                    else
                    {
                        AddToFilterOr(ref FinFoilString,
                            DBASession.getFinFrontID() + " = '" + FinFoilID[x] +
                            "' or " + DBASession.getFinRearSideID() + " = '" + FinFoilID[x] +
                            "' or " + DBASession.getFoilID() + " = '" + FinFoilID[x] + "'");
                    }
                }
                if (FinFoilString != string.Empty) { FinFoilString = FinFoilString + ")"; }
                DVFilter += FinFoilString;
            }
            #endregion
            #region KITESAILWING
            // Same pattern as the board group, over the kite/sail/wing ID column.
            if (SessionFilters.KiteSailWingFilter && KiteSailWingID != null)
            {
                string KiteSailWingString = string.Empty;
                for (int x = 0; x < KiteSailWingID.GetLength(0); x++)
                {
                    if (x == 0)
                    {
                        AddToFilterAnd(ref DVFilter, "");
                        KiteSailWingString += "(" + DBAKiteSailWing.getKiteSailWingID() + 
                            " = '" + KiteSailWingID[x] + "'";
                    }
                    else
                    {
                        AddToFilterOr(ref KiteSailWingString, 
                            DBAKiteSailWing.getKiteSailWingID() + " = '" + KiteSailWingID[x] + "'");
                    }
                }
                if (KiteSailWingString != string.Empty) { KiteSailWingString += ")"; }
                DVFilter += KiteSailWingString;
            }
            #endregion
            #region DURATION
            // The From and To texts are escaped and quoted. The group keeps sessions whose
            // duration lies between them, both ends inclusive.
            if (SessionFilters.DurationFilter)
            {
                AddToFilterAnd(ref DVFilter,
                    "(" + DBASession.getDuration() + " >= '" + EscapeFilterValue(DurationFrom) + "'" +
                    " and " + DBASession.getDuration() + " <= '" + EscapeFilterValue(DurationTo) + "')");
            }
            #endregion
            #region DISTANCE
            // Same inclusive range test as duration, on the distance column.
            if (SessionFilters.DistanceFilter)
            {
                AddToFilterAnd(ref DVFilter,
                    "(" + DBASession.getDistance() + " >= '" + EscapeFilterValue(DistanceFrom) + "'" +
                    " and " + DBASession.getDistance() + " <= '" + EscapeFilterValue(DistanceTo) + "')");
            }
            #endregion
            #region SWELLHEIGHT
            // Swell uses both ends of the stored range. A session passes only when its low value
            // is at least From and its high value is at most To, so the whole range must fit
            // inside the window: with From 1 and To 3, a 1.5 to 2.5 session passes and a 0.5 to 2
            // session does not.
            if (SessionFilters.SwellHeightFilter)
            {
                AddToFilterAnd(ref DVFilter, 
                    "(" + DBASession.getSwellHeightLo() + " >= '" + EscapeFilterValue(SwellHeightFrom) + "'" + 
                    " and " + DBASession.getSwellHeightHi() + " <= '" + EscapeFilterValue(SwellHeightTo) + "')");
            }
            #endregion
            #region WINDSPEED
            // As with swell, the session's whole low-to-high wind range must sit inside From..To
            // for the row to pass.
            if (SessionFilters.WindSpeedFilter)
            {
                AddToFilterAnd(ref DVFilter, 
                    "(" + DBASession.getWindSpeedLo() + " >= '" + EscapeFilterValue(WindSpeedFrom) + "'" + 
                    " and " + DBASession.getWindSpeedHi() + " <= '" + EscapeFilterValue(WindSpeedTo) + "')");
            }
            #endregion
            #region WINDDIRECTION
            // Wind directions are ORed into one group like locations and boards, joined to the
            // earlier groups by " and " through the empty AddToFilterAnd call.
            if (SessionFilters.WindDirFilter && WindDirectionID != null)
            {
                string WindDirString = String.Empty;
                for (int x = 0; x < WindDirectionID.GetLength(0); x++)
                {
                    if (x == 0) 
                    { 
                        AddToFilterAnd(ref DVFilter, "");
                        WindDirString += "(" + DBAWindDirection.getWindDirectionID() + 
                            " = '"+ WindDirectionID[x] + "'"; 
                    }
                    else { 
                        AddToFilterOr(
                        ref WindDirString, DBAWindDirection.getWindDirectionID() + 
                        " = '" + WindDirectionID[x] + "'"); 
                    }
                }
                if (WindDirString != string.Empty) { WindDirString += ")"; }
                DVFilter += WindDirString;
            }
            #endregion
            #region SESSIONRATING
            // Ratings work like categories: flag x stands for rating ID x+1, the first set flag
            // opens the group, and later ones are ORed on. The loop reads MAXRATS entries, so the
            // array must be at least that long.
            if (SessionFilters.SessionRatingFilter)
            {
                int SessionRatingCount = 0;
                for (int x=0; x<MAXRATS; x++)
                {
                    if (SessionRatingID[x])
                    {
                        SessionRatingCount++;
                        if (SessionRatingCount == 1)
                        {
                            AddToFilterAnd(ref DVFilter, "(" + DBASessionRating.getSessionRatingID() + " = '" +
                                (x+1) + "'");
                        }
                        else
                        {
                            AddToFilterOr(ref DVFilter, DBASessionRating.getSessionRatingID() + " = '" +
                                (x+1) + "'");
                        }
                    }
                }
                DVFilter += ")";
            }
            #endregion
            #region COMMENT
            // LIKE with * on both sides matches the text anywhere in the comment. Quotes in the
            // search text are doubled by EscapeFilterValue.
            if (SessionFilters.CommentFilter)
            {
                AddToFilterAnd(ref DVFilter, "(" + DBASession.getComment() + " like '*" + EscapeFilterValue(SessionComment) + "*')");
            }
            #endregion

            // Setting RowFilter parses the whole built expression, so a malformed string throws
            // here rather than while it is built.
            dv.RowFilter = DVFilter;
            return dv;
        }
        /*
         * calculate primary stats
         * includes individual total values, and prep for summaries for Category and Rating
         * also calculates Board, KiteSail/Wing, Wind Direction, Session Category, Session Rating and Location stats
         */
        public void CalcStats(DataGridViewRowCollection rows)
        {
            // InitStats must run first. It resets totals to zero, highs to 0 and lows to -1, and
            // it rebuilds every bucket list and array, so nothing from an earlier call carries
            // into this one.
            InitStats();
            // Init Unique list
            HashSet<string> uniqueDates = new HashSet<string>();

            // Each cell is read by column name, and the code expects fixed cell contents.
            // Duration, distance, wind and swell are parsed from their text, but the GPS values
            // must already be boxed decimals and the ID cells boxed ints, or the casts throw.
            foreach (DataGridViewRow row in rows)
            {
                // Day Stats
                uniqueDates.Add(((DateTime)row.Cells[GetSessionDateColumn()].Value).ToShortDateString());

                /// individual row totaling
                //duration
                DataGridViewCell cell = row.Cells[GetDurationColumn()];
                // Duration must be a whole number in text form. The high keeps the larger value,
                // and the low goes through LowValue, starting from the -1 that InitStats sets.
                int duration = int.Parse(cell.Value.ToString());
                DurationTotal += duration;
                DurationHigh = (duration > DurationHigh) ? duration : DurationHigh;
                DurationLow = (int)LowValue(DurationLow, duration);
                //distance
                cell = row.Cells[GetDistanceColumn()];
                // Distance is parsed as decimal and tracked like duration: a running total, the
                // high by direct comparison, and the low through LowValue.
                decimal distance = decimal.Parse(cell.Value.ToString());
                DistanceTotal += distance;
                DistanceHigh = (distance > DistanceHigh) ? distance : DistanceHigh;
                DistanceLow = LowValue(DistanceLow, distance);
                //wind speed low-high
                decimal decimalCurrentLoValue = decimal.Parse(row.Cells[GetWindSpeedLoColumn()].Value.ToString());
                decimal decimalCurrentHiValue = decimal.Parse(row.Cells[GetWindSpeedHiColumn()].Value.ToString());
                // The wind average adds both ends of each row's range. After the loop the sum is
                // divided by twice the row count, so rows 10-20 and 14-16 give 60 / 4 = 15.0. The
                // high follows the upper values and the low the lower ones.
                WindSpeedAvg += decimalCurrentHiValue + decimalCurrentLoValue;
                WindSpeedHigh = (decimalCurrentHiValue > WindSpeedHigh) ? decimalCurrentHiValue : WindSpeedHigh;
                WindSpeedLow = LowValue(WindSpeedLow, decimalCurrentLoValue);
                // swell height low-high
                decimalCurrentLoValue = decimal.Parse(row.Cells[GetSwellHeightLoColumn()].Value.ToString());
                decimalCurrentHiValue = decimal.Parse(row.Cells[GetSwellHeightHiColumn()].Value.ToString());
                // Swell uses the same scheme as wind: both ends go into the sum, the high follows
                // upper values and the low follows lower values.
                SwellHeightAvg += decimalCurrentHiValue + decimalCurrentLoValue;
                SwellHeightHigh = (decimalCurrentHiValue > SwellHeightHigh) ? decimalCurrentHiValue : SwellHeightHigh;
                SwellHeightLow = LowValue(SwellHeightLow, decimalCurrentLoValue);
                // GPS 2 Second Samples
                cell = row.Cells[GetGPS2sColumn()];
                // Each GPS measure keeps a running sum in its Avg field, which is divided by the
                // row count after the loop, plus a high and a low updated per row.
                GPS2sAvg += (decimal)cell.Value;
                GPS2sHigh = ((decimal)cell.Value > GPS2sHigh) ? (decimal)cell.Value : GPS2sHigh;
                GPS2sLow = LowValue(GPS2sLow, (decimal)cell.Value);
                // GPS 5x10 Score
                cell = row.Cells[GetGPS5x10Column()];
                GPS5x10Avg += (decimal)cell.Value;
                GPS5x10High = ((decimal)cell.Value > GPS5x10High) ? (decimal)cell.Value : GPS5x10High;
                GPS5x10Low = LowValue(GPS5x10Low, (decimal)cell.Value);
                // GPS 100
                cell = row.Cells[GetGPS100Column()];
                GPS100Avg += (decimal)cell.Value;
                GPS100High = ((decimal)cell.Value > GPS100High) ? (decimal)cell.Value : GPS100High;
                GPS100Low = LowValue(GPS100Low, (decimal)cell.Value);
                // GPS 250
                cell = row.Cells[GetGPS250Column()];
                GPS250Avg += (decimal)cell.Value;
                GPS250High = ((decimal)cell.Value > GPS250High) ? (decimal)cell.Value : GPS250High;
                GPS250Low = LowValue(GPS250Low, (decimal)cell.Value);
                // GPS 500
                cell = row.Cells[GetGPS500Column()];
                GPS500Avg += (decimal)cell.Value;
                GPS500High = ((decimal)cell.Value > GPS500High) ? (decimal)cell.Value : GPS500High;
                GPS500Low = LowValue(GPS500Low, (decimal)cell.Value);
                // GPS 1Hr
                cell = row.Cells[GetGPS1HrColumn()];
                GPS1HrAvg += (decimal)cell.Value;
                GPS1HrHigh = ((decimal)cell.Value > GPS1HrHigh) ? (decimal)cell.Value : GPS1HrHigh;
                GPS1HrLow = LowValue(GPS1HrLow, (decimal)cell.Value);
                // GPS NM
                cell = row.Cells[GetGPSNMColumn()];
                GPSNMAvg += (decimal)cell.Value;
                GPSNMHigh = ((decimal)cell.Value > GPSNMHigh) ? (decimal)cell.Value : GPSNMHigh;
                GPSNMLow = LowValue(GPSNMLow, (decimal)cell.Value);
                // GPS Alpha
                cell = row.Cells[GetGPSAlphaColumn()];
                GPSAlphaAvg += (decimal)cell.Value;
                GPSAlphaHigh = ((decimal)cell.Value > GPSAlphaHigh) ? (decimal)cell.Value : GPSAlphaHigh;
                GPSAlphaLow = LowValue(GPSAlphaLow, (decimal)cell.Value);

                /// prep for calculating category + rating stats
                cell = row.Cells[GetSessionCategoryIDColumn()];
                // Category ID n lands in bucket n-1, so IDs must lie in 1..MAXCATS. Days per
                // category are counted by adding the short date string to a set, so two sessions
                // on the same date in one category count as one day.
                DayCategoryTotals[(int)cell.Value - 1].Add(((DateTime)row.Cells[GetSessionDateColumn()].Value).ToShortDateString());
                DistanceCategoryTotals[(int)cell.Value - 1] += (decimal)row.Cells[GetSessionDistanceColumn()].Value;
                DurationCategoryTotals[(int)cell.Value - 1] += (int)row.Cells[GetSessionDurationColumn()].Value;
                SessionCategoryTotals[(int)cell.Value - 1]++;

                // Rating Stats 
                cell = row.Cells[GetSessionIDColumn()];
                // The rating bucket comes from the session ID through GetSessionRatingID and
                // GetSessionRatingLevel. The result indexes the rating sets and arrays, so it must
                // lie in 0..MAXRATS-1. Distance is not totalled by rating.
                int index = GetSessionRatingLevel(GetSessionRatingID((int)cell.Value));
                DayRatingTotals[index].Add(((DateTime)row.Cells[GetSessionDateColumn()].Value).ToShortDateString());
                DurationRatingTotals[index] += (int)row.Cells[GetSessionDurationColumn()].Value;
                SessionRatingTotals[index]++;

                // Wind Directions Stats
                cell = row.Cells[GetSessionWindDirectionIDColumn()];
                // Direction ID n lands in entry n-1 of WindDirectionTotals, whose size InitStats
                // takes from GetWindDirectionsCount. Each entry counts sessions and keeps the
                // largest swell high and the largest wind high seen for that direction.
                WindDirectionTotals[(int)cell.Value - 1].Sessions += 1;
                decimalCurrentHiValue = (decimal)row.Cells[GetSessionSwellHeightHiColumn()].Value;
                WindDirectionTotals[(int)cell.Value - 1].SwellHeight =
                    WindDirectionTotals[(int)cell.Value - 1].SwellHeight > decimalCurrentHiValue
                    ? WindDirectionTotals[(int)cell.Value - 1].SwellHeight : decimalCurrentHiValue;
                int intCurrentHiValue = (int)row.Cells[GetSessionWindSpeedHiColumn()].Value;
                WindDirectionTotals[(int)cell.Value - 1].WindSpeed =
                    WindDirectionTotals[(int)cell.Value - 1].WindSpeed > intCurrentHiValue
                    ? WindDirectionTotals[(int)cell.Value - 1].WindSpeed : intCurrentHiValue;

                /// Board Most
                int existingBoard = (int)row.Cells[GetBoardIDColumn()].Value;
                // Each board ID gets one entry whose Val counts its sessions: an existing entry is
                // incremented, and a new ID starts at 1. Any and Find each scan the list, so the
                // cost per row grows with the number of distinct boards.
                if (BoardMost.Any(x => x.ID == existingBoard))
                {
                    BoardMost.Find(x => x.ID == existingBoard).Val += 1;
                }
                else
                {
                    BoardMost.Add(new IDCountTotal<int>(existingBoard, 1));
                }

                /// KiteSail/Wing Most
                existingBoard = (int)row.Cells[GetKiteSailWingIDColumn()].Value;
                // The existingBoard variable is reused here to hold the kite/sail/wing ID, and its
                // sessions are counted the same way as boards.
                if (KiteSailWingMost.Any(x => x.ID == existingBoard))
                {
                    KiteSailWingMost.Find(x => x.ID == existingBoard).Val += 1;
                }
                else
                {
                    KiteSailWingMost.Add(new IDCountTotal<int>(existingBoard, 1));
                }

                /// Location Stats
                int existingLocation = (int)row.Cells[GetLocationIDColumn()].Value;
                /// Location
                if (LocationMost.Any(x => x.ID == existingLocation))
                {
                    // Sessions per location are counted the same way as boards.
                    LocationMost.Find(x => x.ID == existingLocation).Val += 1;
                }
                else
                {
                    LocationMost.Add(new IDCountTotal<int>(existingLocation, 1));
                }
                /// Location Swell High
                if (LocationHighSwell.Any(x => x.ID == existingLocation))
                {
                    // For each location, Val keeps the highest swell high seen so far. An existing
                    // entry takes the larger of its value and this row's, and a new location
                    // starts at this row's value.
                    LocationHighSwell.Find(x => x.ID == existingLocation).Val =
                        (LocationHighSwell.Find(x => x.ID == existingLocation).Val >
                        (decimal)row.Cells[GetSwellHeightHiColumn()].Value
                        ? LocationHighSwell.Find(x => x.ID == existingLocation).Val
                        : (decimal)row.Cells[GetSwellHeightHiColumn()].Value);
                }
                else
                {
                    LocationHighSwell.Add(new IDCountTotal<decimal>(
                        existingLocation,
                        (decimal)row.Cells[GetSwellHeightHiColumn()].Value));
                }
                /// Location Wind High
                if (LocationHighWind.Any(x => x.ID == existingLocation))
                {
                    // Same running maximum per location for the wind high, read as int.
                    LocationHighWind.Find(x => x.ID == existingLocation).Val =
                        (LocationHighWind.Find(x => x.ID == existingLocation).Val >
                        (int)row.Cells[GetWindSpeedHiColumn()].Value
                        ? LocationHighWind.Find(x => x.ID == existingLocation).Val
                        : (int)row.Cells[GetWindSpeedHiColumn()].Value);
                }
                else
                {
                    LocationHighWind.Add(new IDCountTotal<int>(
                        existingLocation,
                        (int)row.Cells[GetWindSpeedHiColumn()].Value));
                }
            }

            // Init Primary
            if (DurationTotal > 0 && rows.Count > 0)
            {
                // This is integer division, so the average is truncated: 250 minutes over 3
                // sessions gives 83. The guard also keeps an empty grid from dividing by zero,
                // leaving the average at 0.
                DurationAvg = DurationTotal / rows.Count;
            }
            // After the loop each low passes through LowValueZero, including the -1 start value
            // when no row was read.
            DurationLow = (int)LowValueZero(DurationLow);
            // DaysTotal counts distinct short date strings, so several sessions on one date count
            // as one day, while SessionsTotal counts rows.
            DaysTotal = uniqueDates.Count();
            SessionsTotal = rows.Count;
            if (DistanceTotal > 0M && rows.Count > 0)
            {
                // Averages are rounded by MathHelper.RoundZ, to two places for distance and the
                // GPS measures and to one place for wind and swell.
                DistanceAvg = MathHelper.RoundZ(DistanceTotal / rows.Count, 2);
            }
            DistanceLow = LowValueZero(DistanceLow);
            if (WindSpeedAvg > 0M && rows.Count > 0)
            {
                // The divisor is twice the row count because each row added both its low and its
                // high value.
                WindSpeedAvg = MathHelper.RoundZ(WindSpeedAvg / (rows.Count * 2M), 1);
            }
            WindSpeedLow = LowValueZero(WindSpeedLow);
            if (SwellHeightAvg > 0M && rows.Count > 0)
            {
                SwellHeightAvg = MathHelper.RoundZ(SwellHeightAvg / (rows.Count * 2M), 1);
            }
            SwellHeightLow = LowValueZero(SwellHeightLow);
            if (GPS2sAvg > 0M && rows.Count > 0)
            {
                GPS2sAvg = MathHelper.RoundZ(GPS2sAvg / rows.Count, 2);
            }
            GPS2sLow = LowValueZero(GPS2sLow);
            if (GPS5x10Avg > 0M && rows.Count > 0)
            {
                GPS5x10Avg = MathHelper.RoundZ(GPS5x10Avg / rows.Count, 2);
            }
            GPS5x10Low = LowValueZero(GPS5x10Low);
            if (GPS100Avg > 0M && rows.Count > 0)
            {
                GPS100Avg = MathHelper.RoundZ(GPS100Avg / rows.Count, 2);
            }
            GPS100Low = LowValueZero(GPS100Low);
            if (GPS250Avg > 0M && rows.Count > 0)
            {
                GPS250Avg = MathHelper.RoundZ(GPS250Avg / rows.Count, 2);
            }
            GPS250Low = LowValueZero(GPS250Low);
            if (GPS500Avg > 0M && rows.Count > 0)
            {
                GPS500Avg = MathHelper.RoundZ(GPS500Avg / rows.Count, 2);
            }
            GPS500Low = LowValueZero(GPS500Low);
            if (GPS1HrAvg > 0M && rows.Count > 0)
            {
                GPS1HrAvg = MathHelper.RoundZ(GPS1HrAvg / rows.Count, 2);
            }
            GPS1HrLow = LowValueZero(GPS1HrLow);
            if (GPSNMAvg > 0M && rows.Count > 0)
            {
                GPSNMAvg = MathHelper.RoundZ(GPSNMAvg / rows.Count, 2);
            }
            GPSNMLow = LowValueZero(GPSNMLow);
            if (GPSAlphaAvg > 0M && rows.Count > 0)
            {
                GPSAlphaAvg = MathHelper.RoundZ(GPSAlphaAvg / rows.Count, 2);
            }
            GPSAlphaLow = LowValueZero(GPSAlphaLow);
            // Only the entries tied for the highest count are kept: counts {A:3, B:5, C:5} give
            // BoardMostTotal 5 and leave B and C, which GetBoardMostName reports as multiple.
            // FindAll returns a new list, so a reference taken earlier still holds every entry.
            if (BoardMost.Count > 0)
            {
                BoardMostTotal = BoardMost.Max(x => x.Val);
                BoardMost = BoardMost.FindAll(x => x.Val == BoardMostTotal);
            }
            if (KiteSailWingMost.Count > 0)
            {
                KiteSailWingMostTotal = KiteSailWingMost.Max(x => x.Val);
                KiteSailWingMost = KiteSailWingMost.FindAll(x => x.Val == KiteSailWingMostTotal);
            }
            if (LocationMost.Count > 0)
            {
                LocationMostTotal = LocationMost.Max(x => x.Val);
                LocationMost = LocationMost.FindAll(x => x.Val == LocationMostTotal);
            }
            // The same reduction on the per-location maxima keeps every location that shares the
            // highest swell, and below, the highest wind.
            if (LocationHighSwell.Count > 0)
            {
                LocationSwellHighTotal = LocationHighSwell.Max(x => x.Val);
                LocationHighSwell = LocationHighSwell.FindAll(x => x.Val == LocationSwellHighTotal);
            }
            if (LocationHighWind.Count > 0)
            {
                LocationWindHighTotal = LocationHighWind.Max(x => x.Val);
                LocationHighWind = LocationHighWind.FindAll(x => x.Val == LocationWindHighTotal);
            }

        }
        // extract DataGridView to datatable and sort if needed.
        public DataTable ExtractToTable(DataGridView dgv, bool Sorted = true)
        {
            // Builds a detached table from the grid. Each grid column becomes a table column named
            // by its DataPropertyName and typed by its ValueType, in grid column order.
            DataTable dataTable = new DataTable();
            foreach (DataGridViewColumn column in dgv.Columns)
            {
                dataTable.Columns.Add(column.DataPropertyName, column.ValueType);
            }
            foreach (DataGridViewRow row in dgv.Rows)
            {
                DataRow dataRow = dataTable.NewRow();
                for (int i = 0; i < dgv.Columns.Count; i++)
                {
                    // Cells are copied by position. This lines up with the table columns because
                    // both were taken from dgv.Columns in the same order.
                    dataRow[i] = row.Cells[i].Value;
                }
                dataTable.Rows.Add(dataRow);
            }
            if (Sorted)
            {
                // The sort goes through DefaultView, and ToTable then gives a new table in
                // ascending date order, which replaces the unsorted one. The date column name must
                // match a grid column's DataPropertyName.
                dataTable.DefaultView.Sort = GetDateColumn() + " ASC";
                dataTable = dataTable.DefaultView.ToTable();
            }
            return dataTable;
        }
        public void FillBoardLB(ListBox lb)  
        {
            // Binds the list box to the boards table's DefaultView sorted by name, showing the
            // name and giving the board ID as SelectedValue. DefaultView is the one view shared by
            // every binding to this table, so the name sort also applies to anything else bound to
            // it.
            DataTable b = Program.dbh.GetDS.Tables[Program.dbh.dbaB.TableName];
            b.DefaultView.Sort = DBABoard.getName();
            lb.DisplayMember = DBABoard.getName();
            lb.ValueMember = DBABoard.getBoardID();
            lb.DataSource = b.DefaultView;
        }
        public void FillFinFoilLB(ListBox lb)
        {
            // Same binding pattern for fins and foils: sorted and shown by name, with the fin/foil
            // ID as value.
            DataTable ff = Program.dbh.GetDS.Tables[Program.dbh.dbaFF.TableName];
            ff.DefaultView.Sort = DBAFinFoil.getName();
            lb.DisplayMember = DBAFinFoil.getName();
            lb.ValueMember = DBAFinFoil.getFinFoilID();
            lb.DataSource = ff.DefaultView;
        }
        public void FillLocationLB(ListBox lb)
        {
            // Same binding pattern for locations.
            DataTable l = Program.dbh.GetDS.Tables[Program.dbh.dbaL.TableName];
            l.DefaultView.Sort = DBALocation.getName();
            lb.DisplayMember = DBALocation.getName();
            lb.ValueMember = DBALocation.getLocationID();
            lb.DataSource = l.DefaultView;
        }
        public void FillKiteSailWingLB(ListBox lb)
        {
            // Same binding pattern for kites, sails and wings.
            DataTable ksw = Program.dbh.GetDS.Tables[Program.dbh.dbaKSW.TableName];
            ksw.DefaultView.Sort = DBAKiteSailWing.getName();
            lb.DisplayMember = DBAKiteSailWing.getName();
            lb.ValueMember = DBAKiteSailWing.getKiteSailWingID();
            lb.DataSource = ksw.DefaultView;
        }
        public void FillSessionCategoryLB(ListBox lb)
        {
            // Same binding pattern for session categories.
            DataTable sc = Program.dbh.GetDS.Tables[Program.dbh.dbaSC.TableName];
            sc.DefaultView.Sort = DBASessionCategory.getName();
            lb.DisplayMember = DBASessionCategory.getName();
            lb.ValueMember = DBASessionCategory.getSessionCategoryID();
            lb.DataSource = sc.DefaultView;
        }
        /// RIDER
        public void FillRiderLB(ListBox lb)
        {
            // Same binding pattern for riders.
            DataTable r = Program.dbh.GetDS.Tables[Program.dbh.dbaR.TableName];
            r.DefaultView.Sort = DBARider.getName();
            lb.DisplayMember = DBARider.getName();
            lb.ValueMember = DBARider.getRiderID();
            lb.DataSource = r.DefaultView;
        }
        public void FillWindDirLB(ListBox lb)
        {
            DataTable wd = Program.dbh.GetDS.Tables[Program.dbh.dbaWD.TableName];
            // Unlike the other lists, wind directions are sorted by ID rather than by name, so
            // they appear in ID order while still showing their names.
            wd.DefaultView.Sort = DBAWindDirection.getWindDirectionID();
            lb.DisplayMember = DBAWindDirection.getName();
            lb.ValueMember = DBAWindDirection.getWindDirectionID();
            lb.DataSource = wd.DefaultView;
        }
        public DataView FilterComments(ref DataGridView dgv, string filterStr)
        {
            // AsDataView gives a separate view over the sessions table. An empty string clears the
            // filter so every session shows; any other text keeps rows whose comment contains it
            // anywhere.
            DataView dv = Program.dbh.GetDS.Tables[Program.dbh.dbaSesh.TableName].AsDataView();
            if (filterStr == "")
            {
                dv.RowFilter = "";
            }
            else
            {
                string filterExpression =
                    DBASession.getComment() + " LIKE '*" + EscapeFilterValue(filterStr) + "*'";
                dv.RowFilter = filterExpression;
            }
            return dv;
        }
        public List<IDCountTotal<int>> GetBoardMost()
        {
            // Returns the list held by this object itself. InitStats and CalcStats replace it on
            // each run, so read it after CalcStats.
            return BoardMost;
        }
        public string GetBoardMostName()
        {
            if (BoardMost.Count > 1)
            {
                return Resources.Str_Multiple.Replace("@ITEM",
                    Resources.Str_Boards);
            }
            else if (BoardMost.Count == 1)
            {
                return GetBoardName(BoardMost.ElementAt(0).ID);
            }
            return string.Empty;
        }
        public int GetBoardMostTotal()
        {
            // Session count of the top board or boards, or 0 when no rows were counted.
            return BoardMostTotal;
        }
        public long GetDaysTotal()
        {
            // These getters return what the latest CalcStats stored. The lists stay null until
            // InitStats first builds them, so the list-based getters need CalcStats to have run.
            return DaysTotal;
        }
        public decimal GetDistanceTotal()
        {
            return DistanceTotal;
        }
        public decimal GetDistanceAvg()
        {
            return DistanceAvg;
        }
        public decimal GetDistanceHigh()
        {
            return DistanceHigh;
        }
        public decimal GetDistanceLow()
        {
            return DistanceLow;
        }
        public int GetDurationTotal()
        {
            return DurationTotal;
        }
        public int GetDurationAvg()
        {
            // Whole minutes, truncated by the integer division in CalcStats.
            return DurationAvg;
        }
        public int GetDurationHigh()
        {
            return DurationHigh;
        }
        public int GetDurationLow()
        {
            return DurationLow;
        }
        public string GetDateColumn()
        {
            // These column-name helpers forward to the DBASession name getters, so grid cells here
            // and elsewhere are indexed by the same names.
            return DBASession.getDate();
        }
        public string GetDistanceColumn()
        {
            return DBASession.getDistance();
        }
        public string GetDurationColumn()
        {
            return DBASession.getDuration();
        }
        public decimal GetGPS2sAvg()
        {
            // GPS averages are rounded to two places. Lows are the values LowValueZero returned
            // after the loop.
            return GPS2sAvg;
        }
        public decimal GetGPS2sHigh()
        {
            return GPS2sHigh;
        }
        public decimal GetGPS2sLow()
        {
            return GPS2sLow;
        }
        public decimal GetGPS5x10Avg()
        {
            return GPS5x10Avg;
        }
        public decimal GetGPS5x10High()
        {
            return GPS5x10High;
        }
        public decimal GetGPS5x10Low()
        {
            return GPS5x10Low;
        }
        public decimal GetGPS100Avg()
        {
            return GPS100Avg;
        }
        public decimal GetGPS100High()
        {
            return GPS100High;
        }
        public decimal GetGPS100Low()
        {
            return GPS100Low;
        }
        public decimal GetGPS250Avg()
        {
            return GPS250Avg;
        }
        public decimal GetGPS250High()
        {
            return GPS250High;
        }
        public decimal GetGPS250Low()
        {
            return GPS250Low;
        }
        public decimal GetGPS500Avg()
        {
            return GPS500Avg;
        }
        public decimal GetGPS500High()
        {
            return GPS500High;
        }
        public decimal GetGPS500Low()
        {
            return GPS500Low;
        }
        public decimal GetGPS1HrAvg()
        {
            return GPS1HrAvg;
        }
        public decimal GetGPS1HrHigh()
        {
            return GPS1HrHigh;
        }
        public decimal GetGPS1HrLow()
        {
            return GPS1HrLow;
        }
        public decimal GetGPSNMAvg()
        {
            return GPSNMAvg;
        }
        public decimal GetGPSNMHigh()
        {
            return GPSNMHigh;
        }
        public decimal GetGPSNMLow()
        {
            return GPSNMLow;
        }
        public decimal GetGPSAlphaAvg()
        {
            return GPSAlphaAvg;
        }
        public decimal GetGPSAlphaHigh()
        {
            return GPSAlphaHigh;
        }
        public decimal GetGPSAlphaLow()
        {
            return GPSAlphaLow;
        }
        public string GetGPS2sColumn()
        {
            // Column names for the GPS measures, used by CalcStats to read the matching cells.
            return DBASession.getGPS2Sec();
        }
        public string GetGPS5x10Column()
        {
            return DBASession.getGPS5x10();
        }
        public string GetGPS100Column()
        {
            return DBASession.getGPS100();
        }
        public string GetGPS250Column()
        {
            return DBASession.getGPS250();
        }
        public string GetGPS500Column()
        {
            return DBASession.getGPS500();
        }
        public string GetGPS1HrColumn()
        {
            return DBASession.getGPS1Hr();
        }
        public string GetGPSNMColumn()
        {
            return DBASession.getGPSNM();
        }
        public string GetGPSAlphaColumn()
        {
            return DBASession.getGPSAlpha();
        }
        public List<IDCountTotal<int>> GetKiteSailWingMost()
        {
            return KiteSailWingMost;
        }
        /// <summary>
        /// Same tie rule as GetBoardMostName, for kites, sails and wings.
        /// </summary>
        public string GetKiteSailWingMostName()
        {
            if (KiteSailWingMost.Count > 1)
            {
                return Resources.Str_Multiple.Replace("@ITEM",
                    Resources.Str_KiteSailWings);
            }
            else if (KiteSailWingMost.Count == 1)
            {
                return GetKiteSailWingName(KiteSailWingMost.ElementAt(0).ID);
            }
            return string.Empty;
        }
        public int GetKiteSailWingMostTotal()
        {
            return KiteSailWingMostTotal;
        }
        public List<IDCountTotal<int>> GetLocationMost()
        {
            return LocationMost;
        }
        public string GetLocationMostName()
        {
            // Same tie rule, over the locations with the most sessions.
            if (LocationMost.Count > 1)
            {
                return Resources.Str_Multiple.Replace("@ITEM",
                    Resources.Str_Locations);
            }
            else if (LocationMost.Count == 1)
            {
                return GetLocationName(LocationMost.ElementAt(0).ID);
            }
            return string.Empty;
        }
        public int GetLocationMostTotal()
        {
            return LocationMostTotal;
        }
        public List<IDCountTotal<decimal>> GetLocationHighSwell()
        {
            return LocationHighSwell;
        }
        public string GetLocationHighSwellName()
        {
            // Same tie rule, over the locations sharing the highest swell.
            if (LocationHighSwell.Count > 1)
            {
                return Resources.Str_Multiple.Replace("@ITEM",
                    Resources.Str_Locations);
            }
            else if (LocationHighSwell.Count == 1)
            {
                return GetLocationName(LocationHighSwell.ElementAt(0).ID);
            }
            return string.Empty;
        }
        public decimal GetLocationHighSwellTotal()
        {
            return LocationSwellHighTotal;
        }
        public List<IDCountTotal<int>> GetLocationHighWind()
        {
            return LocationHighWind;
        }
        public string GetLocationHighWindName()
        {
            // Same tie rule, over the locations sharing the highest wind.
            if (LocationHighWind.Count > 1)
            {
                return Resources.Str_Multiple.Replace("@ITEM",
                    Resources.Str_Locations);
            }
            else if (LocationHighWind.Count == 1)
            {
                return GetLocationName(LocationHighWind.ElementAt(0).ID);
            }
            return string.Empty;
        }
        public int GetLocationHighWindTotal()
        {
            return LocationWindHighTotal;
        }
        public int GetDayRatingTotals(int ratingIndex)
        {
            // Number of distinct dates in a rating bucket. The index is the 0-based bucket
            // CalcStats filled, in 0..MAXRATS-1.
            return DayRatingTotals[ratingIndex].Count;
        }
        public int GetDayCategoryTotals(int categoryIndex)
        {
            // The category index is the category ID minus one, as CalcStats fills it.
            return DayCategoryTotals[categoryIndex].Count;
        }
        public decimal GetDistanceCategoryTotals(int categoryIndex)
        {
            return DistanceCategoryTotals[categoryIndex];
        }
        public int GetDurationCategoryTotals(int categoryIndex)
        {
            return DurationCategoryTotals[categoryIndex];
        }
        public int GetDurationRatingTotals(int ratingIndex)
        {
            return DurationRatingTotals[ratingIndex];
        }
        public int GetSessionCategoryTotals(int categoryIndex)
        {
            return SessionCategoryTotals[categoryIndex];
        }
        public int GetSessionRatingTotals(int ratingIndex)
        {
            return SessionRatingTotals[ratingIndex];
        }
        public long GetSessionsTotal()
        {
            return SessionsTotal;
        }
        public decimal GetSwellHeightAvg()
        {
            // The swell average is rounded to one place and averages both ends of each session's
            // range.
            return SwellHeightAvg;
        }
        public decimal GetSwellHeightHigh()
        {
            return SwellHeightHigh;
        }
        public decimal GetSwellHeightLow()
        {
            return SwellHeightLow;
        }
        public string GetSwellHeightHiColumn()
        {
            return DBASession.getSwellHeightHi();
        }
        public string GetSwellHeightLoColumn()
        {
            return DBASession.getSwellHeightLo();
        }
        public WindDirectionSessionWindSwell GetWindDirectionTotals(int index)
        {
            // The entry index is the wind direction ID minus one.
            return WindDirectionTotals[index];
        }
        public decimal GetWindSpeedAvg()
        {
            // The wind average is rounded to one place and averages both ends of each session's
            // range.
            return WindSpeedAvg;
        }
        public decimal GetWindSpeedHigh()
        {
            return WindSpeedHigh;
        }
        public decimal GetWindSpeedLow()
        {
            return WindSpeedLow;
        }
        public string GetWindSpeedHiColumn()
        {
            return DBASession.getWindSpeedHi();
        }
        public string GetWindSpeedLoColumn()
        {
            return DBASession.getWindSpeedLo();
        }
        public int[] GetNonArchivedBoards()
        {
            // Walks every row of the boards table in table order and keeps the IDs for which
            // IsBoardArchived returns false.
            var boards = new List<int>();
            foreach (DataRow boardrow in Program.dbh.GetDS.Tables[Program.dbh.dbaB.TableName].Rows)
            {
                int boardID = (int)boardrow[DBABoard.getBoardID()];
                if (!IsBoardArchived(boardID))
                {
                    boards.Add(boardID);
                }
            }
            return boards.ToArray();
        }
        public int[] GetNonArchivedFinFoils()
        {
            // Same walk over the fins and foils table, keeping IDs for which IsFinFoilArchived is
            // false.
            var finfoils = new List<int>();
            foreach (DataRow finfoilrow in Program.dbh.GetDS.Tables[Program.dbh.dbaFF.TableName].Rows)
            {
                int finFoilID = (int)finfoilrow[DBAFinFoil.getFinFoilID()];
                if (!IsFinFoilArchived(finFoilID))
                {
                    finfoils.Add(finFoilID);
                }
            }
            return finfoils.ToArray();
        }
        public int[] GetNonArchivedKiteSailWings()
        {
            // Same walk over the kites, sails and wings table, keeping IDs for which
            // IsKiteSailWingArchived is false.
            var KiteSailWings = new List<int>();
            foreach (DataRow KiteSailWingrow in Program.dbh.GetDS.Tables[Program.dbh.dbaKSW.TableName].Rows)
            {
                int kiteSailWingID = (int)KiteSailWingrow[DBAKiteSailWing.getKiteSailWingID()];
                if (!IsKiteSailWingArchived(kiteSailWingID))
                {
                    KiteSailWings.Add(kiteSailWingID);
                }
            }
            return KiteSailWings.ToArray();
        }
        // zero stats
        private void InitStats()
        {
            // Init Secondary - Lists
            BoardMost = new List<IDCountTotal<int>>();
            BoardMostTotal = 0;
            DaysTotal = 0;
            DurationAvg = 0;
            DurationHigh = 0;
            // Lows start at -1 while highs start at 0. CalcStats passes these starting lows to
            // LowValue on the first row and to LowValueZero at the end.
            DurationLow = -1;
            DurationTotal = 0;
            DistanceAvg = 0;
            DistanceHigh = 0;
            DistanceLow = -1;
            DistanceTotal = 0;
            GPS2sAvg = 0;
            GPS2sHigh = 0;
            GPS2sLow = -1;
            GPS5x10Avg = 0;
            GPS5x10High = 0;
            GPS5x10Low = -1;
            GPS100Avg = 0;
            GPS100High = 0;
            GPS100Low = -1;
            GPS250Avg = 0;
            GPS250High = 0;
            GPS250Low = -1;
            GPS500Avg = 0;
            GPS500High = 0;
            GPS500Low = -1;
            GPS1HrAvg = 0;
            GPS1HrHigh = 0;
            GPS1HrLow = -1;
            GPSNMAvg = 0;
            GPSNMHigh = 0;
            GPSNMLow = -1;
            GPSAlphaAvg = 0;
            GPSAlphaHigh = 0;
            GPSAlphaLow = -1;
            KiteSailWingMost = new List<IDCountTotal<int>>();
            KiteSailWingMostTotal = 0;
            LocationMost = new List<IDCountTotal<int>>();
            LocationMostTotal = 0;
            LocationHighSwell = new List<IDCountTotal<decimal>>();
            LocationSwellHighTotal = decimal.Zero;
            LocationHighWind = new List<IDCountTotal<int>>();
            LocationWindHighTotal = 0;
            // Eleven day sets for categories, one per MAXCATS entry, and six for ratings, matching
            // MAXRATS. These literal counts must change with those constants, because CalcStats
            // indexes the sets by category and rating.
            DayCategoryTotals = new List<HashSet<string>>();
            //for session categories
            //sessions by category
            DayCategoryTotals.Add(new HashSet<string>());
            DayCategoryTotals.Add(new HashSet<string>());
            DayCategoryTotals.Add(new HashSet<string>());
            DayCategoryTotals.Add(new HashSet<string>());
            DayCategoryTotals.Add(new HashSet<string>());
            DayCategoryTotals.Add(new HashSet<string>());
            DayCategoryTotals.Add(new HashSet<string>());
            DayCategoryTotals.Add(new HashSet<string>());
            DayCategoryTotals.Add(new HashSet<string>());
            DayCategoryTotals.Add(new HashSet<string>());
            DayCategoryTotals.Add(new HashSet<string>());
            DayRatingTotals = new List<HashSet<string>>() {
                new HashSet<string>(),
                new HashSet<string>(),
                new HashSet<string>(),
                new HashSet<string>(),
                new HashSet<string>(),
                new HashSet<string>()  };
            // New arrays are zero-filled, so every per-category and per-rating total starts at 0.
            DistanceCategoryTotals = new decimal[MAXCATS];
            DurationCategoryTotals = new int[MAXCATS];
            //Duration by rating
            DurationRatingTotals = new int[MAXRATS];
            SessionCategoryTotals = new int[MAXCATS];
            //sessions by rating
            SessionRatingTotals = new int[MAXRATS];
            SessionsTotal = 0;
            SwellHeightAvg = 0;
            SwellHeightHigh = 0;
            SwellHeightLow = -1;
            WindDirectionTotals = new List<WindDirectionSessionWindSwell>();
            // One entry per wind direction lets CalcStats index by direction ID minus one. A
            // direction ID above GetWindDirectionsCount would fall outside the list.
            for (int i = 0; i < GetWindDirectionsCount(); i++)
            {
                WindDirectionTotals.Add(new WindDirectionSessionWindSwell(0, 0, decimal.Zero));
            }
            WindSpeedAvg = 0;
            WindSpeedHigh = 0;
            WindSpeedLow = -1;
        }
        public void ResetTrackerDGVDataSource(ref DataGridView dgv)
        {
            // prep the DGV
            dgv.DataSource = null;
            // Rows.Clear throws on a data-bound grid, so the data source is set to null first.
            dgv.Rows.Clear();
            dgv.Columns.Clear();
            dgv.Refresh();
            // The columns are made here instead of generated by the grid, so they are kept when
            // the grid is bound again (a filtered view, or Mono binding again once the handle
            // exists, which drops generated columns).
            dgv.AutoGenerateColumns = false;
            // One text box column per sessions table column, named and bound by the table's column
            // name and typed by its DataType, so SetupTrackerDGV and HideColumns can find columns
            // by those names.
            foreach (DataColumn dc in Program.dbh.GetDS.Tables[Program.dbh.dbaSesh.TableName].Columns)
            {
                dgv.Columns.Add(new DataGridViewTextBoxColumn() { Name = dc.ColumnName, DataPropertyName = dc.ColumnName, HeaderText = dc.ColumnName, ValueType = dc.DataType });
            }
            // The grid binds to the sessions table through the DataSet and DataMember.
            // SetupTrackerDGV and then HideColumns run only after the columns exist and binding is
            // set, since both index columns by name and the first also sorts the grid.
            dgv.DataSource = Program.dbh.GetDS;
            dgv.DataMember = Program.dbh.dbaSesh.TableName;
            SetupTrackerDGV(ref dgv);
            HideColumns(ref dgv);
        }
        public void ResetTrackerDGVView(ref DataGridView dgv)
        {
            // Sorts by date ascending, selects the first visible cell of the last row, selects
            // that row and scrolls to it, so the latest-dated session is in view. The grid must
            // hold at least one row, because RowCount - 1 is used as an index.
            dgv.Sort(dgv.Columns[DBASession.getDate()], ListSortDirection.Ascending);
            for (int x=0; x< dgv.Columns.Count; x++)
            {
                if (dgv.Columns[x].Visible)
                {
                    dgv.Rows[dgv.RowCount - 1].Cells[x].Selected = true;
                    break;
                }
            }
            dgv.Rows[dgv.RowCount - 1].Selected = true;
            dgv.FirstDisplayedScrollingRowIndex = dgv.RowCount - 1;
        }
        public void SearchComments(ref DataGridView dgv) { }
        public void SetupTrackerDGV(ref DataGridView dgv)
        {
            // Header texts replace the raw column names. The lookups built from an ID name plus
            // Str_Name need the sessions table to have columns with exactly those combined names.
            dgv.AllowUserToOrderColumns = true;
            // Column names
            dgv.Columns[DBASession.getDate()].HeaderText = Resources.Str_Date;
            dgv.Columns[DBASession.getDuration()].HeaderText = Resources.Str_Duration;
            dgv.Columns[DBASessionRating.getSessionRatingID() + Resources.Str_Name].HeaderText =
                Resources.Str_Session + " " + Resources.Str_Rating;
            dgv.Columns[DBASessionCategory.getSessionCategoryID() + Resources.Str_Name].HeaderText =
                Resources.Str_Session + " " + Resources.Str_Category;
            dgv.Columns[DBALocation.getLocationID() + Resources.Str_Name].HeaderText =
                Resources.Str_Location;
            dgv.Columns[DBABoard.getBoardID() + Resources.Str_Name].HeaderText =
                Resources.Str_Board;
            dgv.Columns[DBASession.getFinFrontID() + Resources.Str_Name].HeaderText =
                Resources.Str_FinsFront + " " + Resources.Str_Fins;
            dgv.Columns[DBASession.getFinRearCenterID() + Resources.Str_Name].HeaderText =
                Resources.Str_FinsRearCenter + " " + Resources.Str_Fin;
            dgv.Columns[DBASession.getFinRearSideID() + Resources.Str_Name].HeaderText =
                Resources.Str_FinsRearSide + " " + Resources.Str_Fins;
            dgv.Columns[DBASession.getFoilID() + Resources.Str_Name].HeaderText =
                Resources.Str_Foil;
            dgv.Columns[DBAKiteSailWing.getKiteSailWingID() + Resources.Str_Name].HeaderText =
                Resources.Str_KiteSailWing;
            // The "\n\r" puts the header text on two lines: the measure above, and Low or High
            // below.
            dgv.Columns[DBASession.getSwellHeightLo()].HeaderText =
                Resources.Str_SwellHeight + "\n\r" + Resources.Str_Low;
            dgv.Columns[DBASession.getSwellHeightHi()].HeaderText =
                Resources.Str_SwellHeight + "\n\r" + Resources.Str_High;
            dgv.Columns[DBAWindDirection.getWindDirectionID() + Resources.Str_Name].HeaderText =
                Resources.Str_WindDirection;
            dgv.Columns[DBASession.getWindSpeedLo()].HeaderText =
                Resources.Str_WindSpeed + "\n\r" + Resources.Str_Low;
            dgv.Columns[DBASession.getWindSpeedHi()].HeaderText =
                Resources.Str_WindSpeed + "\n\r" + Resources.Str_High;
            dgv.Columns[DBASession.getDistance()].HeaderText = Resources.Str_Distance;
            dgv.Columns[DBASession.getGPS2Sec()].HeaderText = Resources.Str_GPS + "\n\r" + Resources.Str_GPS2Sec;
            dgv.Columns[DBASession.getGPS5x10()].HeaderText = Resources.Str_GPS + "\n\r" + Resources.Str_GPS5x10;
            dgv.Columns[DBASession.getGPS100()].HeaderText = Resources.Str_GPS + "\n\r" + Resources.Str_GPS100;
            dgv.Columns[DBASession.getGPS250()].HeaderText = Resources.Str_GPS + "\n\r" + Resources.Str_GPS250;
            dgv.Columns[DBASession.getGPS500()].HeaderText = Resources.Str_GPS + "\n\r" + Resources.Str_GPS500;
            dgv.Columns[DBASession.getGPS1Hr()].HeaderText = Resources.Str_GPS + "\n\r" + Resources.Str_GPS1Hr;
            dgv.Columns[DBASession.getGPSNM()].HeaderText = Resources.Str_GPS + "\n\r" + Resources.Str_GPSNM;
            dgv.Columns[DBASession.getGPSAlpha()].HeaderText = Resources.Str_GPS + "\n\r" + Resources.Str_GPSAlpha;
            dgv.Columns[DBASession.getComment()].HeaderText = Resources.Str_Comment;
            dgv.Columns[DBARider.getRiderID() + Resources.Str_Name].HeaderText = Resources.Str_Rider;
            // Sortable
            dgv.Columns[DBASession.getSessionID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getDate()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getDuration()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASessionCategory.getSessionCategoryID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBALocation.getLocationID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBABoard.getBoardID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getFinFrontID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getFinRearCenterID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getFinRearSideID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getFoilID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAKiteSailWing.getKiteSailWingID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getSwellHeightLo()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getSwellHeightHi()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAWindDirection.getWindDirectionID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getWindSpeedLo()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getWindSpeedHi()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASessionRating.getSessionRatingID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getDistance()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getGPS2Sec()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getGPS5x10()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getGPS100()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getGPS250()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getGPS500()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getGPS1Hr()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getGPSNM()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getGPSAlpha()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getComment()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBARider.getRiderID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAImage.getImageID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASessionCategory.getSessionCategoryID() + Resources.Str_Name].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBALocation.getLocationID() + Resources.Str_Name].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBABoard.getBoardID() + Resources.Str_Name].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getFinFrontID() + Resources.Str_Name].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getFinRearCenterID() + Resources.Str_Name].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getFinRearSideID() + Resources.Str_Name].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getFoilID() + Resources.Str_Name].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAKiteSailWing.getKiteSailWingID() + Resources.Str_Name].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAWindDirection.getWindDirectionID() + Resources.Str_Name].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASessionRating.getSessionRatingID() + Resources.Str_Name].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBARider.getRiderID() + Resources.Str_Name].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getComment()].SortMode = DataGridViewColumnSortMode.Automatic;
            // sort by date
            SortDGV(ref dgv);
            // column widths
            dgv.Columns[DBASession.getDate()].Width = Get150ColumnWidth();
            // Widths come from the Get…ColumnWidth helpers in four sizes, with the widest used for
            // equipment, location and rider names.
            dgv.Columns[DBASession.getDuration()].Width = Get60ColumnWidth();
            dgv.Columns[DBASessionCategory.getSessionCategoryID() + Resources.Str_Name].Width = Get200ColumnWidth();
            dgv.Columns[DBALocation.getLocationID() + Resources.Str_Name].Width = Get300ColumnWidth();
            dgv.Columns[DBABoard.getBoardID() + Resources.Str_Name].Width = Get300ColumnWidth();
            dgv.Columns[DBASession.getFinFrontID() + Resources.Str_Name].Width = Get300ColumnWidth();
            dgv.Columns[DBASession.getFinRearCenterID() + Resources.Str_Name].Width = Get300ColumnWidth();
            dgv.Columns[DBASession.getFinRearSideID() + Resources.Str_Name].Width = Get300ColumnWidth();
            dgv.Columns[DBASession.getFoilID() + Resources.Str_Name].Width = Get300ColumnWidth();
            dgv.Columns[DBAKiteSailWing.getKiteSailWingID() + Resources.Str_Name].Width = Get300ColumnWidth();
            dgv.Columns[DBASession.getSwellHeightLo()].Width = Get60ColumnWidth();
            dgv.Columns[DBASession.getSwellHeightHi()].Width = Get60ColumnWidth();
            dgv.Columns[DBAWindDirection.getWindDirectionID() + Resources.Str_Name].Width = Get60ColumnWidth();
            dgv.Columns[DBASession.getWindSpeedLo()].Width = Get60ColumnWidth();
            dgv.Columns[DBASession.getWindSpeedHi()].Width = Get60ColumnWidth();
            dgv.Columns[DBASessionRating.getSessionRatingID() + Resources.Str_Name].Width = Get150ColumnWidth();
            dgv.Columns[DBASession.getDistance()].Width = Get60ColumnWidth();
            dgv.Columns[DBASession.getGPS2Sec()].Width = Get60ColumnWidth();
            dgv.Columns[DBASession.getGPS5x10()].Width = Get60ColumnWidth();
            dgv.Columns[DBASession.getGPS100()].Width = Get60ColumnWidth();
            dgv.Columns[DBASession.getGPS250()].Width = Get60ColumnWidth();
            dgv.Columns[DBASession.getGPS500()].Width = Get60ColumnWidth();
            dgv.Columns[DBASession.getGPS1Hr()].Width = Get60ColumnWidth();
            dgv.Columns[DBASession.getGPSNM()].Width = Get60ColumnWidth();
            dgv.Columns[DBASession.getGPSAlpha()].Width = Get60ColumnWidth();
            dgv.Columns[DBARider.getRiderID() + Resources.Str_Name].Width = Get300ColumnWidth();
            dgv.Columns[DBASession.getComment()].Width = Get200ColumnWidth();
        }
        public void HideColumns(ref DataGridView dgv)
        {
            // hide cols
            dgv.Columns[DBASession.getSessionID()].Visible = false;
            // The same thirteen raw ID columns are hidden here and given ISDEBUG as their Tag
            // below, so a column added to one list belongs in the other. Their visible name
            // columns stay shown.
            dgv.Columns[DBASessionCategory.getSessionCategoryID()].Visible = false;
            dgv.Columns[DBALocation.getLocationID()].Visible = false;
            dgv.Columns[DBABoard.getBoardID()].Visible = false;
            dgv.Columns[DBASession.getFinFrontID()].Visible = false;
            dgv.Columns[DBASession.getFinRearCenterID()].Visible = false;
            dgv.Columns[DBASession.getFinRearSideID()].Visible = false;
            dgv.Columns[DBASession.getFoilID()].Visible = false;
            dgv.Columns[DBAKiteSailWing.getKiteSailWingID()].Visible = false;
            dgv.Columns[DBAWindDirection.getWindDirectionID()].Visible = false;
            dgv.Columns[DBASessionRating.getSessionRatingID()].Visible = false;
            dgv.Columns[DBAImage.getImageID()].Visible = false;
            dgv.Columns[DBARider.getRiderID()].Visible = false;

            // tag hidden cols
            dgv.Columns[DBASession.getSessionID()].Tag = ISDEBUG;
            dgv.Columns[DBASessionCategory.getSessionCategoryID()].Tag = ISDEBUG;
            dgv.Columns[DBALocation.getLocationID()].Tag = ISDEBUG;
            dgv.Columns[DBABoard.getBoardID()].Tag = ISDEBUG;
            dgv.Columns[DBASession.getFinFrontID()].Tag = ISDEBUG;
            dgv.Columns[DBASession.getFinRearCenterID()].Tag = ISDEBUG;
            dgv.Columns[DBASession.getFinRearSideID()].Tag = ISDEBUG;
            dgv.Columns[DBASession.getFoilID()].Tag = ISDEBUG;
            dgv.Columns[DBAKiteSailWing.getKiteSailWingID()].Tag = ISDEBUG;
            dgv.Columns[DBAWindDirection.getWindDirectionID()].Tag = ISDEBUG;
            dgv.Columns[DBASessionRating.getSessionRatingID()].Tag = ISDEBUG;
            dgv.Columns[DBAImage.getImageID()].Tag = ISDEBUG;
            dgv.Columns[DBARider.getRiderID()].Tag = ISDEBUG;
        }
        public void SortDGV(ref DataGridView dgv)
        {
            // The same ascending date sort used by ResetTrackerDGVView, and called from
            // SetupTrackerDGV.
            dgv.Sort(dgv.Columns[DBASession.getDate()], ListSortDirection.Ascending);
        }
        #endregion
    }
}
