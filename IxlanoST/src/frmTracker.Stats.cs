/*
 * Fills the tracker form's statistics boxes, summary strings, multi-line name lists and localised
 * captions from the tdb object, and restores the grid's saved column layout. GetStats passes the
 * grid rows to tdb.CalcStats. FillTotals and FillWindDirectionStats read aggregate getters on tdb
 * and write formatted text into text boxes. GetSummaryFieldString turns one grid row into display
 * text for a chosen Charting.SummaryFields value. The remaining methods set filter selections,
 * button and label captions and a run count prompt, and keep the first and last session years in
 * form fields.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace Ixlano.ST
{
    public partial class frmTracker : FormHelper
    {
        #region FillTotals()
        /// <summary>
        /// Copies tdb's aggregate values onto the stats text boxes with one getter call per box and
        /// no local caching, so each box reflects tdb's state at the moment of its own call.
        /// </summary>
        private void FillTotals()
        {
            // LESSON: .Text fields can contain anything, including delimited strings. The field doesn't have to be a plain number.

            tbxDaysTotal.Text = tdb.GetDaysTotal().ToString();

            // LESSON: Apparently you have to fall back to double to use formatting codes.

            tbxDistanceTotal.Text = tdb.GetDistanceTotal().ToString("F2");
            // The F2 format keeps exactly two decimals, so 12.346 shows as 12.35 and 7 as 7.00;
            // the GPS boxes further down use the same format, while the swell and wind boxes use
            // the default ToString.
            tbxDistanceAvg.Text = tdb.GetDistanceAvg().ToString("F2");
            tbxDistanceHigh.Text = tdb.GetDistanceHigh().ToString("F2");
            tbxDistanceLow.Text = tdb.GetDistanceLow().ToString("F2");

            // The duration getters return whole minutes, which go into the minutes slot of a
            // TimeSpan so that it splits them into days, hours and minutes.
            TimeSpan ts = new TimeSpan(0, tdb.GetDurationTotal(), 0);

            // Days are folded back into hours so a total longer than a day still reads as
            // hours:minutes; 1500 minutes is 1 day, 1 hour and 0 minutes, giving 25:00. The {0:00}
            // format pads minutes to two digits, so 5 becomes 05.
            tbxDurationTotal.Text = (ts.Days * 24 + ts.Hours).ToString() + ":" + String.Format("{0:00}", ts.Minutes);

            ts = new TimeSpan(0, tdb.GetDurationAvg(), 0);
            // The average, high and low boxes build h:mm from the Hours and Minutes parts only; 95
            // minutes gives 1:35.
            tbxDurationAvg.Text = (ts.Hours).ToString() + ":" + String.Format("{0:00}", ts.Minutes);

            ts = new TimeSpan(0, tdb.GetDurationHigh(), 0);
            tbxDurationHigh.Text = (ts.Hours).ToString() + ":" + String.Format("{0:00}", ts.Minutes);

            ts = new TimeSpan(0, tdb.GetDurationLow(), 0);
            tbxDurationLow.Text = (ts.Hours).ToString() + ":" + String.Format("{0:00}", ts.Minutes);

            UpdateDurationTT();

            tbxSessionsTotal.Text = tdb.GetSessionsTotal().ToString();

            tbxSwellHeightLow.Text = tdb.GetSwellHeightLow().ToString();
            tbxSwellHeightHigh.Text = tdb.GetSwellHeightHigh().ToString();
            tbxSwellHeightAvg.Text = tdb.GetSwellHeightAvg().ToString();

            tbxWindSpeedLow.Text = tdb.GetWindSpeedLow().ToString();
            tbxWindSpeedHigh.Text = tdb.GetWindSpeedHigh().ToString();
            tbxWindSpeedAvg.Text = tdb.GetWindSpeedAvg().ToString();

            tbxGPS2sAA.Text = tdb.GetGPS2sAvg().ToString("F2");
            tbxGPS2sAH.Text = tdb.GetGPS2sHigh().ToString("F2");
            tbxGPS2sAL.Text = tdb.GetGPS2sLow().ToString("F2");

            tbxGPS5x10AA.Text = tdb.GetGPS5x10Avg().ToString("F2");
            tbxGPS5x10AH.Text = tdb.GetGPS5x10High().ToString("F2");
            tbxGPS5x10AL.Text = tdb.GetGPS5x10Low().ToString("F2");

            tbxGPS100AA.Text = tdb.GetGPS100Avg().ToString("F2");
            tbxGPS100AH.Text = tdb.GetGPS100High().ToString("F2");
            tbxGPS100AL.Text = tdb.GetGPS100Low().ToString("F2");

            tbxGPS250AA.Text = tdb.GetGPS250Avg().ToString("F2");
            tbxGPS250AH.Text = tdb.GetGPS250High().ToString("F2");
            tbxGPS250AL.Text = tdb.GetGPS250Low().ToString("F2");

            tbxGPS500AA.Text = tdb.GetGPS500Avg().ToString("F2");
            tbxGPS500AH.Text = tdb.GetGPS500High().ToString("F2");
            tbxGPS500AL.Text = tdb.GetGPS500Low().ToString("F2");

            tbxGPS1HrAA.Text = tdb.GetGPS1HrAvg().ToString("F2");
            tbxGPS1HrAH.Text = tdb.GetGPS1HrHigh().ToString("F2");
            tbxGPS1HrAL.Text = tdb.GetGPS1HrLow().ToString("F2");

            tbxGPSNMAA.Text = tdb.GetGPSNMAvg().ToString("F2");
            tbxGPSNMAH.Text = tdb.GetGPSNMHigh().ToString("F2");
            tbxGPSNMAL.Text = tdb.GetGPSNMLow().ToString("F2");

            tbxGPSAlphaAA.Text = tdb.GetGPSAlphaAvg().ToString("F2");
            tbxGPSAlphaAH.Text = tdb.GetGPSAlphaHigh().ToString("F2");
            tbxGPSAlphaAL.Text = tdb.GetGPSAlphaLow().ToString("F2");

            // Category and rating breakdowns are filled by their own methods, between the numeric
            // aggregates and the most-used names.
            FillTotalCategories();

            FillTotalRatings();


            // These boxes receive the name strings tdb returns, not numbers; the multi-line lists
            // of names are built separately by the methods ending in TT below.
            tbxBoardMost.Text = tdb.GetBoardMostName();

            tbxKiteSailWingMost.Text = tdb.GetKiteSailWingMostName();

            tbxLocationMost.Text = tdb.GetLocationMostName();

            tbxLocationHighSwell.Text = tdb.GetLocationHighSwellName();

            tbxLocationHighWind.Text = tdb.GetLocationHighWindName();
        }
        #endregion FillTotals()

        #region FillWindDirectionStats()
        /// <summary>
        /// Shows session count, highest swell and highest wind for one wind direction. Index 0 is
        /// shown as "???" with no name lookup; any other index goes to GetSessionWindDirectionName
        /// shifted up by one, so index 3 looks up ID 4, while GetWindDirectionTotals receives the
        /// unshifted index.
        /// </summary>
        private void FillWindDirectionStats(int index)
        {
            //** index = 0 is wind direction unknown wind variable
            //   index = 1-8 correlate with the STDefSessionWindDirection.SessionWindDirectionID series not the table itself.

            string WindDir = string.Empty;

            if (index == 0)
            {
                WindDir = "???";
            }
            else
            {
                WindDir = tdb.GetSessionWindDirectionName(index + 1);
            }

            // GetWindDirectionTotals is called once per box with the same index, so the three
            // values come from three separate calls.
            tbxWDTotalSessions.Text = tdb.GetWindDirectionTotals(index).Sessions.ToString();
            tbxWindDirection.Text = WindDir;
            tbxWDHighSwell.Text = tdb.GetWindDirectionTotals(index).SwellHeight.ToString();
            tbxWDHighWind.Text = tdb.GetWindDirectionTotals(index).WindSpeed.ToString();
        }
        #endregion FillWindDirectionStats()

        #region GetSummaryFieldString()
        /// <summary>
        /// Each case reads one cell by the column index tdb reports and unboxes it to the type that
        /// case expects, DateTime, int or decimal; a cell holding DBNull or another type makes the
        /// cast throw InvalidCastException. Fields with no case fall to the default and yield an
        /// empty string.
        /// </summary>
        private string GetSummaryFieldString(DataGridViewRow row, Charting.SummaryFields sf)
        {
            // Convert integer values to strings for easier display and save processing later.

            switch (sf)
            {
                case Charting.SummaryFields.DateDMY:
                    // dd/MM/yy gives a two-digit day, month and year, and DateMDY below swaps day
                    // and month; the / in a custom format is replaced by the current culture's
                    // date separator, so the output can show dots or dashes.
                    return ((DateTime)row.Cells[tdb.GetDateColumn()].Value).ToString("dd/MM/yy");

                case Charting.SummaryFields.DateMDY:
                    return ((DateTime)row.Cells[tdb.GetDateColumn()].Value).ToString("MM/dd/yy");

                case Charting.SummaryFields.BoardName:
                    // The row stores only the board ID; the name is looked up on tdb by that ID,
                    // as are the volume, length, area and location cases below.
                    int boardID = (int)row.Cells[tdb.GetBoardIDColumn()].Value;
                    return tdb.GetBoardName(boardID);

                case Charting.SummaryFields.BoardVolume:
                    int volumeBoardID = (int)row.Cells[tdb.GetBoardIDColumn()].Value;
                    // Volume and area pass a fixed unit argument to FormatMeasureUnit, whereas
                    // board length below passes the unit stored for that board.
                    return tdb.FormatMeasureUnit(tdb.GetBoardVolume(volumeBoardID).ToString(), 10, true, false, false);

                case Charting.SummaryFields.KiteSailWingName:
                    int kitesailwingID = (int)row.Cells[tdb.GetKiteSailWingIDColumn()].Value;
                    return tdb.GetKiteSailWingName(kitesailwingID);

                case Charting.SummaryFields.KiteSailWingArea:
                    int areaKiteSailWingID = (int)row.Cells[tdb.GetKiteSailWingIDColumn()].Value;
                    return tdb.FormatMeasureUnit(tdb.GetKiteSailWingArea(areaKiteSailWingID).ToString(), 3, true, false, false);

                case Charting.SummaryFields.LocationName:
                    int locid = (int)row.Cells[tdb.GetLocationIDColumn()].Value;
                    return tdb.GetLocationName(locid);

                case Charting.SummaryFields.Duration:
                    // Duration is the raw cell value, a space and the localised minutes word, so
                    // 90 gives "90 " followed by Str_Mins.
                    return row.Cells[tdb.GetSessionDurationColumn()].Value.ToString() + " " + Properties.Resources.Str_Mins;

                case Charting.SummaryFields.BoardLength:
                    int lengthBoardID = (int)row.Cells[tdb.GetBoardIDColumn()].Value;
                    return tdb.FormatMeasureUnit(tdb.GetBoardLength(lengthBoardID).ToString(), tdb.GetBoardLengthUnit(lengthBoardID), true, false, false);

                case Charting.SummaryFields.Distance:
                    // The unit abbreviation comes from GetSTDefSessionDistanceUnit(1) cast to
                    // MeasureUnit.UnitType and is appended with no space after the number.
                    return row.Cells[tdb.GetSessionDistanceColumn()].Value.ToString() + MeasureUnit.GetMeasureAbbrev((MeasureUnit.UnitType)tdb.GetSTDefSessionDistanceUnit(1));

                case Charting.SummaryFields.SwellHeight:
                    decimal swell_lo = (decimal)row.Cells[tdb.GetSessionSwellHeightLoColumn()].Value;
                    decimal swell_hi = (decimal)row.Cells[tdb.GetSessionSwellHeightHiColumn()].Value;
                    // Low and high swell are joined with " - " and followed by the swell unit, so
                    // 1.5 and 2.5 give "1.5 - 2.5" plus the abbreviation; decimal ToString keeps
                    // any trailing zeros held in the value, such as 2.50.
                    return swell_lo.ToString() + " - " + swell_hi.ToString() + MeasureUnit.GetMeasureAbbrev((MeasureUnit.UnitType)tdb.GetSTDefSessionSwellHeightUnit(1));

                case Charting.SummaryFields.WindSpeed:
                    int wind_lo = (int)row.Cells[tdb.GetSessionWindSpeedLoColumn()].Value;
                    int wind_hi = (int)row.Cells[tdb.GetSessionWindSpeedHiColumn()].Value;
                    // Wind speed uses the same low - high pattern, but its cells are unboxed as
                    // int, so a cell of any other type makes the cast throw.
                    return wind_lo.ToString() + " - " + wind_hi.ToString() + MeasureUnit.GetMeasureAbbrev((MeasureUnit.UnitType)tdb.GetSTDefSessionWindSpeedUnit(1));

                    // These are table integer values that reference the tables for their respective names.
                    // You need to convert them back to table names for their range strings to be correctly displayed on the report.
                    //
                case Charting.SummaryFields.WindDirection:
                    // The stored direction ID from the row is passed to
                    // GetSessionWindDirectionName as it is, with no offset.
                    return tdb.GetSessionWindDirectionName((int)row.Cells[tdb.GetSessionWindDirectionIDColumn()].Value);
                default:
                    // Returning an empty string instead of throwing lets callers pass any
                    // SummaryFields value without checking it first.
                    return "";
            }
        }
        #endregion GetSummaryFieldString()

        #region GetStats()
        private void GetStats()
        {
            // tdb.CalcStats receives dgvTracker's row collection, so the figures depend on which
            // rows the grid holds when this runs.
            tdb.CalcStats(dgvTracker.Rows);
        }
        #endregion GetStats()

        #region GetSessionYearRange()
        /// <summary>
        /// Finds the earliest and latest session years and stores them in the SessionsFirstYear and
        /// SessionsLastYear fields.
        /// </summary>
        private void GetSessionYearRange()
        {
            // Reads the session DataTable from the shared dataset, not the grid, so the range
            // covers every row in that table regardless of what the grid shows.
            DataTable dt = Program.dbh.GetDS.Tables[Program.dbh.dbaSesh.TableName];

            // Only run once when the there's a new tracker file.
            //
            if (SessionsFirstYear == 0 || SessionsLastYear == 0)
            {
                // Both years start at the current year and only widen, so an empty table leaves
                // both equal to the current year; once both are nonzero, later calls skip the scan
                // entirely.
                SessionsFirstYear = DateTime.Now.Year;
                SessionsLastYear = SessionsFirstYear;

                foreach (DataRow row in dt.Rows)
                {
                    DateTime RecDateTime = new DateTime();

                    DataColumn column;
                    DataColumnCollection columns = dt.Columns;

                    // The date column is looked up by name on each pass of the loop, although its
                    // ordinal does not change between rows.
                    column = columns[DBASession.getDate()];
                    // The value goes through ToString and DateTime.Parse, which follows the
                    // current culture and throws FormatException on text it cannot read, for
                    // example from a DBNull cell.
                    RecDateTime = DateTime.Parse(row[column.Ordinal].ToString());
                    // A year below the current minimum updates the first year, and only otherwise
                    // is it compared with the maximum; since the minimum never exceeds the
                    // maximum, no year can be both below one and above the other.
                    if (RecDateTime.Year < SessionsFirstYear)
                    {
                        SessionsFirstYear = RecDateTime.Year;
                    }
                    else
                    {
                        if (RecDateTime.Year > SessionsLastYear)
                        {
                            SessionsLastYear = RecDateTime.Year;
                        }
                    }
                }
            }
        }
        #endregion GetSessionYearRange()

        #region IsReg()
        /// <summary>
        /// Shows a reminder dialog only when tdb.CheckReg returns false and the run count is
        /// greater than 69, that is from a count of 70 upward; otherwise it returns without any UI.
        /// </summary>
        private void IsReg(int waitSecs = 30)
        {
            if (tdb.CheckReg() == false)
            {
                // Check run count.
                //
                int num; num = System.Int32.Parse(tdb.GetRunCount());
                // GetRunCount returns text parsed with Int32.Parse, which throws on empty or
                // non-numeric text instead of skipping the check.
                if (num > 69)
                {
                    // The using block disposes the dialog once the modal ShowDialog returns;
                    // waitSecs, 30 unless the caller passes another value, goes to the
                    // frmMessageBox constructor together with true.
                    using (frmMessageBox fmb = new frmMessageBox(true, waitSecs))
                    {
                        // The @NUM placeholder in the resource text is replaced with the run
                        // count, so a count of 75 puts 75 into the message.
                        fmb.MessageText(Properties.Resources.Str_Msg_RegRem.Replace("@NUM", num.ToString()), false);
                        fmb.ShowDialog();
                    }
                }
            }
        }
        #endregion IsReg()

        #region GetBoardMostTT()
        /// <summary>
        /// Builds multi-line text of board names, one line per entry in GetBoardMost, then a blank
        /// line and a session count line; an empty list yields String.Empty, so callers get no text
        /// at all.
        /// </summary>
        private string GetBoardMostTT()
        {
            // GetBoardMost is called twice, once for the count check and once for the loop, and
            // the text assumes both calls return the same entries.
            if (tdb.GetBoardMost().Count > 0)
            {
                System.Text.StringBuilder ttb = new System.Text.StringBuilder();
                foreach (TrackerDB.IDCountTotal<int> item in tdb.GetBoardMost())
                {
                    ttb.AppendLine(tdb.GetBoardName(item.ID));
                }
                ttb.AppendLine();
                // A single total from GetBoardMostTotal follows all the names, rather than one
                // count per board.
                ttb.AppendLine(Properties.Resources.Str_Sessions + ": " + tdb.GetBoardMostTotal());

                return ttb.ToString();
            }
            else
            {
                return String.Empty;
            }
        }
        #endregion GetBoardMostTT()

        #region GetLocationMostTT()
        /// <summary>
        /// Same layout as GetBoardMostTT, using KiteSailWing names from GetKiteSailWingMost and
        /// GetKiteSailWingMostTotal.
        /// </summary>
        private string GetKiteSailWingMostTT()
        {
            if (tdb.GetKiteSailWingMost().Count > 0)
            {
                System.Text.StringBuilder ttb = new System.Text.StringBuilder();
                foreach (TrackerDB.IDCountTotal<int> item in tdb.GetKiteSailWingMost())
                {
                    ttb.AppendLine(tdb.GetKiteSailWingName(item.ID));
                }
                ttb.AppendLine();
                ttb.AppendLine(Properties.Resources.Str_Sessions + ": " + tdb.GetKiteSailWingMostTotal());

                return ttb.ToString();
            }
            else
            {
                return String.Empty;
            }
        }

        /// <summary>
        /// Lists the location names from GetLocationMost, then a blank line and
        /// GetLocationMostTotal, or returns String.Empty when that list is empty.
        /// </summary>
        private string GetLocationMostTT()
        {
            if (tdb.GetLocationMost().Count > 0)
            {
                System.Text.StringBuilder ttb = new System.Text.StringBuilder();
                foreach (TrackerDB.IDCountTotal<int> item in tdb.GetLocationMost())
                {
                    ttb.AppendLine(tdb.GetLocationName(item.ID));
                }
                ttb.AppendLine();
                ttb.AppendLine(Properties.Resources.Str_Sessions + ": " + tdb.GetLocationMostTotal());

                return ttb.ToString();
            }
            else
            {
                return String.Empty;
            }
        }
        #endregion GetLocationMostTT()

        #region GetLocationHighSwellTT()
        /// <summary>
        /// Returns String.Empty when GetLocationMost is empty; otherwise lists each location in
        /// GetLocationHighSwell, whose items are IDCountTotal&lt;decimal&gt;, then a blank line and
        /// the swell total.
        /// </summary>
        private string GetLocationHighSwellTT()
        {
            if (tdb.GetLocationMost().Count > 0)
            {
                System.Text.StringBuilder ttb = new System.Text.StringBuilder();
                foreach (TrackerDB.IDCountTotal<decimal> item in tdb.GetLocationHighSwell())
                {
                    ttb.AppendLine(tdb.GetLocationName(item.ID));
                }
                ttb.AppendLine();
                // @UN in the caption becomes the abbreviation for
                // GetSTDefSessionSwellHeightUnit(1), followed by ": " and
                // GetLocationHighSwellTotal.
                ttb.AppendLine(Properties.Resources.Str_SwellHeightHiU.Replace("@UN", tdb.GetMeasureAbbrev(tdb.GetSTDefSessionSwellHeightUnit(1))) + ": " + tdb.GetLocationHighSwellTotal());

                return ttb.ToString();
            }
            else
            {
                return String.Empty;
            }
        }
        #endregion GetLocationHighSwellTT()

        #region GetLocationHighWindTT()
        /// <summary>
        /// Same layout as GetLocationHighSwellTT, but over GetLocationHighWind, whose items are
        /// IDCountTotal&lt;int&gt;, using the wind speed caption, unit and total.
        /// </summary>
        private string GetLocationHighWindTT()
        {
            if (tdb.GetLocationMost().Count > 0)
            {
                System.Text.StringBuilder ttb = new System.Text.StringBuilder();
                foreach (TrackerDB.IDCountTotal<int> item in tdb.GetLocationHighWind())
                {
                    ttb.AppendLine(tdb.GetLocationName(item.ID));
                }
                ttb.AppendLine();
                ttb.AppendLine(Properties.Resources.Str_WindSpeedHiU.Replace("@UN", tdb.GetMeasureAbbrev(tdb.GetSTDefSessionWindSpeedUnit(1))) + ": " + tdb.GetLocationHighWindTotal());

                return ttb.ToString();
            }
            else
            {
                return String.Empty;
            }
        }
        #endregion GetLocationHighWindTT()

        #region GetDurationTotalTT()
        /// <summary>
        /// Gives the total duration with days, hours and minutes kept separate, unlike the
        /// hours:minutes total box; 1500 minutes ends in "(1 days, 1 hrs, 0 mins)".
        /// </summary>
        private string GetDurationTotalTT()
        {
            TimeSpan ts = new TimeSpan(0, tdb.GetDurationTotal(), 0);

            return Properties.Resources.Str_Total + " " + Properties.Resources.Str_Duration + " (" + ts.Days.ToString() + " days, "
                   + ts.Hours.ToString() + " hrs, "
                   + ts.Minutes.ToString() + " mins)";
        }
        #endregion GetDurationTotalTT()

        #region RestoreViewSettings()
        /// <summary>
        /// Loads the saved column layout or builds one from the current grid, applies it, restores
        /// user preferences, then adds context menu entries for hidden columns. Only
        /// InvalidDataException is caught, so any other exception leaves the method before Restore
        /// runs.
        /// </summary>
        private void RestoreViewSettings()
        {
            // Restore the previous DataGridView column configuration if available

            try
            {
                // When DecodeColumnCfg returns null, a fresh settings object is built from
                // dgvTracker as it stands.
                dgvViewSettings = DecodeColumnCfg();

                if (dgvViewSettings == null)
                {
                    dgvViewSettings = new TrackerDB.DataGridViewSettings(ref dgvTracker);
                }

                // A decoded or freshly built settings object is attached to dgvTracker here,
                // before Restore runs further down.
                dgvViewSettings.SetDataGridView(ref dgvTracker);

            }
            #region catch (InvalidDataException idex)
            catch (InvalidDataException)
            {
                // Sometimes the binary de-serializer throws an InvalidDataException 
                // saying "group count exceeds number of bytes available."
                // This happens when adding new features in subsequent Session Trackers
                // which I think means new versions of TrackerDB.DataGridViewSettings,
                // have been added.

                if (dgvViewSettings == null)
                {
                    // If the exception left dgvViewSettings null, a fresh object is built; if a
                    // decoded object was already assigned, that object is kept and saved instead.
                    dgvViewSettings = new TrackerDB.DataGridViewSettings(ref dgvTracker);
                }
                // The settings are saved, re-encoded with EncodeColumnCfg and written through
                // UpdateTrackerColCfg, which replaces the stored column configuration with the
                // current one.
                dgvViewSettings.Save();
                tdb.UpdateTrackerColCfg(EncodeColumnCfg());

                // Update the Session Tracker with the new configuration.
                tdb.UpdateSTI();
            }
            #endregion catch (InvalidDataException idex)

            // Restore the user's preferences.
            dgvViewSettings.Restore();

            // Add context menu for unhiding previously hidden columns
            foreach (DataGridViewColumn col in dgvTracker.Columns)
            {
                // Only hidden columns whose Tag is null get a menu entry; a hidden column with any
                // Tag set stays hidden with no entry, and visible columns are skipped.
                if (col.Visible == false && col.Tag == null)
                {
                    // Called for each hidden column to construct the context menu.
                    AddHiddenColumnNameContextMenu(col.HeaderText, col.Name);
                }
            }
        }
        #endregion RestoreViewSettings()

        #region SetArchivedBoardsToFiltered()
        /// <summary>
        /// Turns the board filter on and replaces the board selection with the non-archived boards,
        /// so boards marked archived are left out of SelectedBoards.
        /// </summary>
        private void SetArchivedBoardsToFiltered()
        {
            cbtnBoard.Checked = true;

            // Note, having these set here at a global level in the class, will automatically save them 
            // between user activations of frmTracker.
            SelectedBoards = tdb.GetNonArchivedBoards();

            // Later when PassFilters() is executed, session board checks will be against this updated SelectedBoards global.
        }
        #endregion ShowArchivedBoards()

        #region SetArchivedFinFoilsToFiltered()
        /// <summary>
        /// Same pattern for fins and foils: the filter toggle is checked and SelectedFinFoils holds
        /// only the non-archived items.
        /// </summary>
        private void SetArchivedFinFoilsToFiltered()
        {
            cbtnFinFoil.Checked = true;

            // Note, having these set here at a global level in the class, will automatically save them 
            // between user activations of frmTracker.
            SelectedFinFoils = tdb.GetNonArchivedFinFoils();

            // Later when PassFilters() is executed, session FinFoil checks will be against this updated SelectedFinFoils global.
        }
        #endregion ShowArchivedFinFoils()

        #region SetArchivedKiteSailWingsToFiltered()
        /// <summary>
        /// Same pattern for KiteSailWings: the filter toggle is checked and SelectedKiteSailWings
        /// holds only the non-archived items.
        /// </summary>
        private void SetArchivedKiteSailWingsToFiltered()
        {
            cbtnKiteSailWing.Checked = true;

            // Note, having these set here at a global level in the class, will automatically save them 
            // between user activations of frmTracker.
            SelectedKiteSailWings = tdb.GetNonArchivedKiteSailWings();

            // Later when PassFilters() is executed, session kitesailwing checks will be against this updated SelectedKiteSailWings global.
        }
        #endregion ShowArchivedKiteSailWings()

        #region SetByCategoryButtonText()
        private void SetByCategoryButtonText()
        {
            string sb = string.Empty;

            switch (categoryTypeToggle)
            {
                case TrackerDB.ByCategoryType.Days:
                    sb = Properties.Resources.Str_Days;
                    break;
                case TrackerDB.ByCategoryType.Distance:
                    sb = Properties.Resources.Str_DistanceU.Replace("@UN", tdb.GetMeasureAbbrev(tdb.GetSTDefSessionDistanceUnit(1)));
                    break;
                case TrackerDB.ByCategoryType.Duration:
                    sb = Properties.Resources.Str_DurationHM;
                    break;
                case TrackerDB.ByCategoryType.Sessions:
                    sb = Properties.Resources.Str_Sessions;
                    break;
            }

            // The result has the form "<measure> <Str_By> <Str_Categories>", with single spaces
            // between the three parts.
            btnByCategories.Text = String.Format("{0} {1} {2}", sb, Properties.Resources.Str_By, Properties.Resources.Str_Categories);
        }
        #endregion SetByCategoryButtonText()

        #region SetByRatingButtonText()
        /// <summary>
        /// Same scheme as SetByCategoryButtonText, driven by ratingTypeToggle, with no Distance
        /// case.
        /// </summary>
        private void SetByRatingButtonText()
        {
            string sb = string.Empty;

            switch (ratingTypeToggle)
            {
                case TrackerDB.ByRatingType.Days:
                    sb = Properties.Resources.Str_Days;
                    break;
                case TrackerDB.ByRatingType.Duration:
                    sb = Properties.Resources.Str_DurationHM;
                    break;
                case TrackerDB.ByRatingType.Sessions:
                    sb = Properties.Resources.Str_Sessions;
                    break;
            }

            btnByRatings.Text = String.Format("{0} {1} {2}", sb, Properties.Resources.Str_By, Properties.Resources.Str_Ratings);
        }
        #endregion SetByRatingButtonText()

        #region SetControlsText()
        private void SetControlsText()
        {
            // Globalisation and Localisation

            this.Text = Properties.Resources.Str_Tracker;

            btnBoardFilter.Text = Properties.Resources.Str_Select;
            btnChartSelector.Text = Properties.Resources.Str_Charts;
            btnClearFilters.Text = Properties.Resources.Str_ClearFilters;
            btnDateFilter.Text = Properties.Resources.Str_Select;
            btnExit.Text = Properties.Resources.Str_Exit;
            btnArchivedBoards.Text = Properties.Resources.Str_FilterArchivedBoards;
            btnArchivedKiteSailWings.Text = Properties.Resources.Str_FilterArchivedKiteSailWings;
            btnArchivedFinFoils.Text = Properties.Resources.Str_FilterArchivedFinFoils;
            btnFilters.Text = Properties.Resources.Str_Filters;
            btnFinFoilFilter.Text = Properties.Resources.Str_Select;
            btnKiteSailWingFilter.Text = Properties.Resources.Str_Select;
            btnLocationFilter.Text = Properties.Resources.Str_Select;
            btnRiderFilter.Text = Properties.Resources.Str_Select;
            btnStats.Text = Properties.Resources.Str_Stats;
            btnWindDirectionFilter.Text = Properties.Resources.Str_Select;
            btnSummary.Text = Properties.Resources.Str_Summary;

            // These two button captions are built from the current toggle values, so they show the
            // right measure only if called again after categoryTypeToggle or ratingTypeToggle
            // changes.
            SetByCategoryButtonText();
            SetByRatingButtonText();

            cbtnBoard.Text = Properties.Resources.Str_Board;
            cbtnDate.Text = Properties.Resources.Str_Date;
            cbtnDistanceFrom.Text = Properties.Resources.Str_DistanceU.Replace("@UN", tdb.GetMeasureAbbrev(tdb.GetSTDefSessionDistanceUnit(1)));
            cbtnDurationFrom.Text = Properties.Resources.Str_DurationMins;
            cbtnFinFoil.Text = Properties.Resources.Str_FinFoil;
            cbtnKiteSailWing.Text = Properties.Resources.Str_KiteSailWing;
            cbtnLocation.Text = Properties.Resources.Str_Location;
            cbtnRider.Text = Properties.Resources.Str_Rider;
            cbtnSessionCategory.Text = Properties.Resources.Str_Categories;
            cbtnSessionRating.Text = Properties.Resources.Str_Ratings;
            cbtnSwellHeightFrom.Text = Properties.Resources.Str_SwellHeightU.Replace("@UN", tdb.GetMeasureAbbrev(tdb.GetSTDefSessionSwellHeightUnit(1)));
            cbtnWindDirection.Text = Properties.Resources.Str_WindDirection;
            cbtnWindSpeedFrom.Text = Properties.Resources.Str_WindSpeedU.Replace("@UN", tdb.GetMeasureAbbrev(tdb.GetSTDefSessionWindSpeedUnit(1)));
            cbtnSessionComments.Text = Properties.Resources.Str_SearchComments;

            pnlFilters.Text = Properties.Resources.Str_SessionFilters;

            lblDaysTotal.Text = Properties.Resources.Str_Total_Days;
            lblDistanceTo.Text = Properties.Resources.Str_To;
            lblDistanceTotal.Text = Properties.Resources.Str_DistanceAvgTotalU;
            lblDurationTo.Text = Properties.Resources.Str_To;
            lblDurationTotal.Text = Properties.Resources.Str_DurationAvgTotalHM;
            lblGPS2sAvgHigh.Text = Properties.Resources.Str_GPS2SecAvgHighU;
            lblGPS5x10AvgHigh.Text = Properties.Resources.Str_GPS5x10AvgHighU;
            lblGPS125AvgHigh.Text = Properties.Resources.Str_GPS125AvgHighU;
            lblGPS1HrAvgHigh.Text = Properties.Resources.Str_GPS1HrAvgHighU;
            lblGPSNauticalAvgHigh.Text = Properties.Resources.Str_GPSNMAvgHighU;
            lblGPSAlphaAvgHigh.Text = Properties.Resources.Str_GPSAlphaAvgHighU;
            lblSessionsTotal.Text = Properties.Resources.Str_TotalSessions;
            lblSwellHeightAvgHigh.Text = Properties.Resources.Str_SwellHeightAvgHighU.Replace("@UN", tdb.GetMeasureAbbrev(tdb.GetSTDefSessionSwellHeightUnit(1)));
            lblSwellHeightTo.Text = Properties.Resources.Str_To;
            lblWindSpeedAvgHigh.Text = Properties.Resources.Str_WindSpeedAvgHighU.Replace("@UN", tdb.GetMeasureAbbrev(tdb.GetSTDefSessionWindSpeedUnit(1)));
            lblWindSpeedTo.Text = Properties.Resources.Str_To;
            // This caption has two placeholders, replaced one after the other: @UN1 takes the
            // swell unit and @UN2 the wind unit.
            lblWDSessionsWindSwell.Text = Properties.Resources.Str_WD_SessionsWindSwell.Replace("@UN1", tdb.GetMeasureAbbrev(tdb.GetSTDefSessionSwellHeightUnit(1))).Replace("@UN2", tdb.GetMeasureAbbrev(tdb.GetSTDefSessionWindSpeedUnit(1)));

            // These labels join separate resource words with spaces, so the word order is fixed in
            // code rather than in the resource strings.
            lblBoardMost.Text = Properties.Resources.Str_Most + " " + Properties.Resources.Str_Sessions + " " + Properties.Resources.Str_Board;
            lblKiteSailWingMost.Text = Properties.Resources.Str_Most + " " + Properties.Resources.Str_Sessions + " " + Properties.Resources.Str_KiteSailWing;
            lblLocationMost.Text = Properties.Resources.Str_Most + " " + Properties.Resources.Str_Sessions + " " + Properties.Resources.Str_Location;
            lblLocationHighSwell.Text = Properties.Resources.Str_High + " " + Properties.Resources.Str_SwellHeight + " " + Properties.Resources.Str_Location;
            lblLocationHighWind.Text = Properties.Resources.Str_High + " " + Properties.Resources.Str_WindSpeed + " " + Properties.Resources.Str_Location;
        }
        #endregion SetControlsText()
    }
}
