/*
 * Drives the tracker form's session grid and its filter panel. Filter check buttons flip flags on
 * TrackerDB.SessionFilters, and ApplyFilters then rebinds dgvTracker to a filtered source or to
 * the reset source before refreshing stats and totals. Grid events format cells in the configured
 * units, build per-cell tooltips and fill the shared session and image ID fields. A double-click
 * reads those fields, so it acts on whichever row the pointer last entered. The rest builds a
 * padded plain-text summary of the bound rows, stores the column layout as compressed XML and
 * fills the category and rating total boxes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Text;
using System.Xml.Serialization;
using Ixlano.ST.Charting;

namespace Ixlano.ST
{
    public partial class frmTracker : FormHelper
    {
        /// <summary>
        /// Flips the matching flag instead of reading cbtn.Checked, so a flag stays in step with
        /// its button only while each real change of Checked raises exactly one event. Setting
        /// Checked in code, as ClearFilters does, raises CheckedChanged too, but only when the
        /// value actually changes.
        /// </summary>
        private void cbtn_CheckedChanged(object sender, EventArgs e)
        {
            // Toggle the filter setting that belongs to the clicked filter check button

            CheckBox cbtn = (CheckBox)sender;
            // Matching is by control reference, so a sender that is none of these buttons leaves
            // every filter flag as it was.
            if (cbtn == cbtnBoard)
            {
                TrackerDB.SessionFilters.BoardFilter = !TrackerDB.SessionFilters.BoardFilter;
            }
            else if (cbtn == cbtnDate)
            {
                TrackerDB.SessionFilters.DateFilter = !TrackerDB.SessionFilters.DateFilter;
            }
            else if (cbtn == cbtnDistanceFrom)
            {
                TrackerDB.SessionFilters.DistanceFilter = !TrackerDB.SessionFilters.DistanceFilter;
            }
            else if (cbtn == cbtnDurationFrom)
            {
                TrackerDB.SessionFilters.DurationFilter = !TrackerDB.SessionFilters.DurationFilter;
            }
            else if (cbtn == cbtnFinFoil)
            {
                TrackerDB.SessionFilters.FinFoilFilter = !TrackerDB.SessionFilters.FinFoilFilter;
            }
            else if (cbtn == cbtnLocation)
            {
                TrackerDB.SessionFilters.LocationFilter = !TrackerDB.SessionFilters.LocationFilter;
            }
            else if (cbtn == cbtnKiteSailWing)
            {
                TrackerDB.SessionFilters.KiteSailWingFilter = !TrackerDB.SessionFilters.KiteSailWingFilter;
            }
            else if (cbtn == cbtnSessionCategory)
            {
                TrackerDB.SessionFilters.SessionCategoryFilter = !TrackerDB.SessionFilters.SessionCategoryFilter;
                // Called after the flag has flipped, so anything it reads from SessionFilters sees
                // the new state.
                SetSessionCategoryControls();
            }
            else if (cbtn == cbtnSessionRating)
            {
                TrackerDB.SessionFilters.SessionRatingFilter = !TrackerDB.SessionFilters.SessionRatingFilter;
                // Same ordering as the category branch: the flag changes first, then the rating
                // controls are updated.
                SetSessionRatingControls();
            }
            else if (cbtn == cbtnSwellHeightFrom)
            {
                TrackerDB.SessionFilters.SwellHeightFilter = !TrackerDB.SessionFilters.SwellHeightFilter;
            }
            else if (cbtn == cbtnRider)
            {
                TrackerDB.SessionFilters.RiderFilter = !TrackerDB.SessionFilters.RiderFilter;
            }
            else if (cbtn == cbtnWindDirection)
            {
                TrackerDB.SessionFilters.WindDirFilter = !TrackerDB.SessionFilters.WindDirFilter;
            }
            else if (cbtn == cbtnWindSpeedFrom)
            {
                TrackerDB.SessionFilters.WindSpeedFilter = !TrackerDB.SessionFilters.WindSpeedFilter;
            }
            else if (cbtn == cbtnSessionComments)
            {
                TrackerDB.SessionFilters.CommentFilter = !TrackerDB.SessionFilters.CommentFilter;
            }
        }

        /// <summary>
        /// Only e.Value is replaced, and only for display; the bound data keeps its raw values.
        /// Each call asks tdb for the column indexes again, so a cell in a late branch goes through
        /// every earlier lookup first.
        /// </summary>
        private void dgvTracker_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Custom formatting methods are needed to produce a consistent data displaying U.S. or Standard units of measure
            if (e.Value == null)
            {
                // Null cells keep their default display, and the ToString calls below cannot meet
                // a null.
                return;
            }
            else if (e.ColumnIndex == tdb.GetSessionDateColumn(ref dgvTracker))
            {
                // The value goes through its string form and is parsed with the current culture;
                // text that does not parse throws FormatException. The result is the culture's
                // short date.
                DateTime date = DateTime.Parse(e.Value.ToString());
                e.Value = date.ToShortDateString();
            }
            else if (e.ColumnIndex == tdb.GetSessionDurationColumn(ref dgvTracker))
            {
                // The cell must hold a boxed int of minutes, or the cast throws. For example, 135
                // minutes gives Hours 2 and Minutes 15.
                TimeSpan duration = new TimeSpan(0, (int)e.Value, 0);
                string tmp = duration.Hours.ToString() + "h:";
                // Pads minutes to two digits, so 65 minutes shows as "1h:05m" and 135 minutes as
                // "2h:15m".
                if (duration.Minutes < 10)
                {
                    tmp += "0";
                }
                tmp = tmp + duration.Minutes.ToString() + "m";
                e.Value = tmp;
            }
            else if (e.ColumnIndex == tdb.GetSessionDistanceColumn(ref dgvTracker))
            {
                // The unit comes from the stored default read with argument 1, so the grid changes
                // along with that setting without being reloaded.
                e.Value = tdb.FormatMeasureUnit(e.Value.ToString(), tdb.GetSTDefSessionDistanceUnit(1), true, false, false);
            }
            else if (e.ColumnIndex == tdb.GetSessionWindSpeedLoColumn(ref dgvTracker))
            {
                e.Value = tdb.FormatMeasureUnit(e.Value.ToString(), tdb.GetSTDefSessionWindSpeedUnit(1), true, false, false);
            }
            else if (e.ColumnIndex == tdb.GetSessionWindSpeedHiColumn(ref dgvTracker))
            {
                e.Value = tdb.FormatMeasureUnit(e.Value.ToString(), tdb.GetSTDefSessionWindSpeedUnit(1), true, false, false);
            }
            else if (e.ColumnIndex == tdb.GetSessionSwellHeightLoColumn(ref dgvTracker))
            {
                // Swell height columns pass true as the second flag, where distance and wind speed
                // pass false.
                e.Value = tdb.FormatMeasureUnit(e.Value.ToString(), tdb.GetSTDefSessionSwellHeightUnit(1), true, true, false);
            }
            else if (e.ColumnIndex == tdb.GetSessionSwellHeightHiColumn(ref dgvTracker))
            {
                e.Value = tdb.FormatMeasureUnit(e.Value.ToString(), tdb.GetSTDefSessionSwellHeightUnit(1), true, true, false);
            }
            else if
                (
                    e.ColumnIndex == tdb.GetSessionGPS100Column(ref dgvTracker) ||
                    e.ColumnIndex == tdb.GetSessionGPS250Column(ref dgvTracker) ||
                    e.ColumnIndex == tdb.GetSessionGPS500Column(ref dgvTracker) ||
                    e.ColumnIndex == tdb.GetSessionGPS1HrColumn(ref dgvTracker) ||
                    e.ColumnIndex == tdb.GetSessionGPS2SecColumn(ref dgvTracker) ||
                    e.ColumnIndex == tdb.GetSessionGPS5x10Column(ref dgvTracker) ||
                    e.ColumnIndex == tdb.GetSessionGPSNMColumn(ref dgvTracker) ||
                    e.ColumnIndex == tdb.GetSessionGPSAlphaColumn(ref dgvTracker)
                )
            {
                // The eight GPS columns share one fixed unit argument instead of a stored default,
                // so all of them format in the same way.
                e.Value = tdb.FormatMeasureUnit(e.Value.ToString(), 6, true, false, false);
            }
        }
        /// <summary>
        /// Resets every shared ID and the image flag first, so an early return leaves them at zero
        /// and false. That in turn makes a later double-click do nothing.
        /// </summary>
        private void dgvTracker_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            sessionID = 0;                              //Clearing sessionID reused later
            boardImageID = 0;                           //Clearing imageIDs reused later
            finFrontImageID = 0;
            finRearCenterImageID = 0;
            finRearSideImageID = 0;
            foilImageID = 0;
            locationImageID = 0;
            kiteSailWingImageID = 0;
            sessionImageID = 0;
            riderImageID = 0;
            // Read by dgvTracker_MouseDoubleClick to decide whether to open the image viewer.
            imagesforSession = false;                   // Clear the flag prior to checks for session images

            // Check that row index is not out of range
            if (e.RowIndex < 0 || e.RowIndex > dgvTracker.Rows.Count) { return; }

            // The cell is taken before the tooltip text is chosen, because every branch below
            // writes to its ToolTipText.
            DataGridViewCell cell = dgvTracker.Rows[e.RowIndex].Cells[e.ColumnIndex];
            // Tooltip timings are set again on every cell entry: 5 s visible, with 0.5 s before
            // the first show and between shows.
            ttTracker.AutoPopDelay = 5000;              // Values in milliseconds
            ttTracker.InitialDelay = 500;
            ttTracker.ReshowDelay = 500;
            // The session ID comes from the ID column, which must hold an int or the cast throws.
            // Every lookup below is keyed on it.
            sessionID = (int)dgvTracker.Rows[e.RowIndex].Cells[tdb.GetSessionIDColumn()].Value;
            boardImageID = tdb.GetSessionBoardImageID(sessionID);
            finFrontImageID = tdb.GetSessionFinFrontImageID(sessionID);
            finRearCenterImageID = tdb.GetSessionFinRearCenterImageID(sessionID);
            finRearSideImageID = tdb.GetSessionFinRearSideImageID(sessionID);
            foilImageID = tdb.GetSessionFoilImageID(sessionID);
            locationImageID = tdb.GetSessionLocationImageID(sessionID);
            kiteSailWingImageID = tdb.GetSessionKiteSailWingImageID(sessionID);
            sessionImageID = tdb.GetSessionImageID(sessionID);
            riderImageID = tdb.GetSessionRiderImageID(sessionID);

            // The OR chain stops at the first image ID with a stored blob, so a session with only
            // a rider image still calls every earlier check.
            if (tdb.ImageBlobExists(boardImageID)
                || tdb.ImageBlobExists(finFrontImageID)
                || tdb.ImageBlobExists(finRearCenterImageID)
                || tdb.ImageBlobExists(finRearSideImageID)
                || tdb.ImageBlobExists(foilImageID)
                || tdb.ImageBlobExists(locationImageID)
                || tdb.ImageBlobExists(kiteSailWingImageID)
                || tdb.ImageBlobExists(sessionImageID)
                || tdb.ImageBlobExists(riderImageID)
            )
            {
                cell.ToolTipText = Properties.Resources.Str_TT_ViewImages;
                // Set only when at least one of the nine image IDs has a blob.
                imagesforSession = true;
            }

            // The if/else chain always ends with a tooltip assignment, so the text chosen here
            // replaces any text set above.
            if (e.ColumnIndex == tdb.GetSessionBoardColumn(ref dgvTracker))
            {
                //Default view option hides the board ID, Fin Front ID, Fin Rear ID and Foil ID columns
                //here they are used to display information in the new tooltip.
                int boardId = (int)dgvTracker.Rows[e.RowIndex].Cells[tdb.GetSessionBoardIDColumn()].Value;
                // The board tooltip needs the fin and foil IDs as well, read from ID columns that
                // the default view hides, so the combined setup shows in one tooltip.
                int finFrontId = (int)dgvTracker.Rows[e.RowIndex].Cells[tdb.GetSessionFinFrontIDColumn()].Value;
                int finRearCenterId = (int)dgvTracker.Rows[e.RowIndex].Cells[tdb.GetSessionFinRearCenterIDColumn()].Value;
                int finRearSideId = (int)dgvTracker.Rows[e.RowIndex].Cells[tdb.GetSessionFinRearSideIDColumn()].Value;
                int foilId = (int)dgvTracker.Rows[e.RowIndex].Cells[tdb.GetSessionFoilIDColumn()].Value;
                cell.ToolTipText = tdb.GetBoardDetails(boardId, finFrontId, finRearCenterId, finRearSideId, foilId);
            }
            else if (e.ColumnIndex == tdb.GetSessionFinFrontColumn(ref dgvTracker))
            {
                int finFrontId = (int)dgvTracker.Rows[e.RowIndex].Cells[tdb.GetSessionFinFrontIDColumn()].Value;
                // Each fin tooltip reads its own ID column and uses the same GetFinDetails lookup.
                cell.ToolTipText = tdb.GetFinDetails(finFrontId);
            }
            else if (e.ColumnIndex == tdb.GetSessionFinRearCenterColumn(ref dgvTracker))
            {
                int finRearCenterId = (int)dgvTracker.Rows[e.RowIndex].Cells[tdb.GetSessionFinRearCenterIDColumn()].Value;
                cell.ToolTipText = tdb.GetFinDetails(finRearCenterId);
            }
            else if (e.ColumnIndex == tdb.GetSessionFinRearSideColumn(ref dgvTracker))
            {
                int finRearSideId = (int)dgvTracker.Rows[e.RowIndex].Cells[tdb.GetSessionFinRearSideIDColumn()].Value;
                cell.ToolTipText = tdb.GetFinDetails(finRearSideId);
            }
            else if (e.ColumnIndex == tdb.GetSessionFoilColumn(ref dgvTracker))
            {
                int foilId = (int)dgvTracker.Rows[e.RowIndex].Cells[tdb.GetSessionFoilIDColumn()].Value;
                // The foil tooltip has its own lookup and does not combine with the board details.
                cell.ToolTipText = tdb.GetFoilDetails(foilId);
            }
            else if (e.ColumnIndex == tdb.GetSessionLocationColumn(ref dgvTracker))
            {
                int locationId = (int)dgvTracker.Rows[e.RowIndex].Cells[tdb.GetSessionLocationIDColumn()].Value;
                // The location and kite-sail-wing tooltips follow the same pattern: an ID from a
                // companion column, then a details lookup.
                cell.ToolTipText = tdb.GetLocationDetails(locationId);
            }
            else if (e.ColumnIndex == tdb.GetSessionKiteSailWingColumn(ref dgvTracker))
            {
                int kiteSailWingId = (int)dgvTracker.Rows[e.RowIndex].Cells[tdb.GetSessionKiteSailWingIDColumn()].Value;
                cell.ToolTipText = tdb.GetKiteSailWingDetails(kiteSailWingId);
            }
            else if (e.ColumnIndex == tdb.GetSessionCommentColumn(ref dgvTracker))
            {
                // The comment tooltip reuses the sessionID already read above instead of reading a
                // separate ID column.
                cell.ToolTipText = tdb.GetSessionComment(sessionID);
            }
            else
            {
                // Any other column, including the GPS and measurement columns, gets the generic
                // session-details text.
                cell.ToolTipText = Properties.Resources.Str_TT_SessionDetails;
            }
        }
        /// <summary>
        /// Left clicks are ignored, so a right or middle click over a data row opens the modal
        /// details box for that row.
        /// </summary>
        private void dgvTracker_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                return;
            }
            DataGridView grid = (DataGridView)sender;
            // HitTest takes coordinates relative to the grid, which MouseEventArgs supplies.
            // Headers and empty space report row -1, and the next check stops on that.
            var hitinfo = grid.HitTest(e.X, e.Y);

            var rowIndex = hitinfo.RowIndex;
            if (rowIndex < 0) { return; }

            // Also overwrites the shared sessionID field, which a later double-click passes on to
            // the image viewer.
            sessionID = (int)grid.Rows[rowIndex].Cells[tdb.GetSessionIDColumn()].Value;
            // The box opens modally, so the grid gets no input until it is closed.
            frmMessageBox msgbox = new frmMessageBox(false, 30);
            msgbox.MessageText(tdb.GetSessionDetails(sessionID), true);
            msgbox.TitleText(Properties.Resources.Str_Session + " " + Properties.Resources.Str_Details);
            msgbox.SetOKButton();
            msgbox.ShowDialog();
        }
        /// <summary>
        /// Only right clicks on a header open the column context menu. Left clicks fall through to
        /// the grid's own header handling.
        /// </summary>
        private void dgvTracker_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Stores the index before the menu shows, because the menu handlers run later and
                // have no other link to the header that was clicked.
                clickedColumnIndex = e.ColumnIndex;                 // Store the column of interest as it will be needed later in the LayoutColumns() method.
                // Cursor.Position is in screen coordinates, which is what
                // ContextMenuStrip.Show(Point) expects.
                cmTracker.Show(Cursor.Position);
            }
        }
        /// <summary>
        /// No hit test happens here: the viewer gets the IDs stored by the last CellMouseEnter, and
        /// nothing opens when that cell had no images or the hover returned early.
        /// </summary>
        private void dgvTracker_MouseDoubleClick(object sender, MouseEventArgs e) 
        {
            if (imagesforSession)
            {
                // All nine image IDs go to the viewer, including those without a stored blob.
                frmImageTracker imgTracker = new frmImageTracker(sessionID, boardImageID, finFrontImageID, finRearCenterImageID, finRearSideImageID, foilImageID, locationImageID, kiteSailWingImageID, sessionImageID, riderImageID);
                imgTracker.ShowDialog();
            }
        }
        private void AddHiddenColumnNameContextMenu(string DisplayName, string ColumnName)
        {
            // The item's Name is the column name, so cmTracker_Click can tell which column the
            // item belongs to. The Tag marks the item as a Show action, as opposed to other
            // actions from ColumnContextMenuItems.
            ToolStripMenuItem item = new ToolStripMenuItem(
                                        Properties.Resources.Str_Show + " " + DisplayName,
                                        null,
                                        new EventHandler(cmTracker_Click),
                                        ColumnName)
            { Tag = TrackerDB.ColumnContextMenuItems.Show };
            // Each call appends an item, so calling it twice for the same column adds a duplicate
            // entry.
            cmTracker.Items.Add(item);
        }
        /// <summary>
        /// With any filter on, the raw text box values and the current selections go to
        /// BuildFilter, and its result becomes the new data source. With no filter on, the grid
        /// goes back to the unfiltered source.
        /// </summary>
        public void ApplyFilters()
        {
            if (TrackerDB.SessionFilters.IsFiltersOn)
            {
                if (!ValidateControls())
                {
                    // A failed validation leaves the grid and the totals as they were, because it
                    // returns before GetStats and FillTotals.
                    return;
                }
                // Text box contents are passed as strings with no parsing here, so empty or
                // malformed text is handled only by ValidateControls and BuildFilter.
                dgvTracker.DataSource = tdb.BuildFilter(
                                                    SelectedRiders,
                                                    SelectedDates,
                                                    sessionCategories.Value,
                                                    SelectedLocations,
                                                    SelectedBoards,
                                                    SelectedFinFoils,
                                                    SelectedKiteSailWings,
                                                    tbxDurationMinsFrom.Text,
                                                    tbxDurationMinsTo.Text,
                                                    tbxDistanceFrom.Text,
                                                    tbxDistanceTo.Text,
                                                    tbxSwellHeightFrom.Text,
                                                    tbxSwellHeightTo.Text,
                                                    tbxWindSpeedFrom.Text,
                                                    tbxWindSpeedTo.Text,
                                                    SelectedWindDirections,
                                                    sessionRatings.Value,
                                                    tbxSessionComments.Text
                                                    );
            }
            else
            {
                // No filters selected so reset the data source
                tdb.ResetTrackerDGVDataSource(ref dgvTracker);
            }
            // Update for any changes to the filter
            GetStats();
            // Stats and totals are refreshed after rebinding, so they describe the rows now shown.
            FillTotals();
        }
        /// <summary>
        /// Only disables the controls: a non-empty grid returns false and leaves every control as
        /// it is, so enabling them again happens elsewhere.
        /// </summary>
        private bool CheckIfEmptyDGV()
        {
            // Check to see if the data grid is empty; if empty disable all
            // filtering controls and the clear button and return true
            if (dgvTracker.Rows.Count == 0)
            {
                cbtnRider.Enabled = false;
                cbtnDate.Enabled = false;
                cbtnSessionCategory.Enabled = false;
                cbtnLocation.Enabled = false;
                cbtnBoard.Enabled = false;
                cbtnFinFoil.Enabled = false;
                cbtnKiteSailWing.Enabled = false;
                cbtnDurationFrom.Enabled = false;
                cbtnDistanceFrom.Enabled = false;
                cbtnSwellHeightFrom.Enabled = false;
                cbtnWindSpeedFrom.Enabled = false;
                cbtnWindDirection.Enabled = false;
                cbtnSessionRating.Enabled = false;
                // The clear button is disabled together with the filter buttons, because with no
                // rows there is nothing to filter or clear.
                btnClearFilters.Enabled = false;
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Unchecking a checked button raises CheckedChanged, which flips its flag.
        /// SessionFilters.ClearFilters therefore runs last, so the flags end reset whatever those
        /// flips did.
        /// </summary>
        private void ClearFilters()
        {
            // Clear Default selections
            cbtnRider.Checked = false;
            cbtnDate.Checked = false;
            cbtnSessionCategory.Checked = false;
            cbtnLocation.Checked = false;
            cbtnBoard.Checked = false;
            cbtnFinFoil.Checked = false;
            cbtnKiteSailWing.Checked = false;
            cbtnDurationFrom.Checked = false;
            cbtnDistanceFrom.Checked = false;
            cbtnSwellHeightFrom.Checked = false;
            cbtnWindSpeedFrom.Checked = false;
            cbtnWindDirection.Checked = false;
            cbtnSessionRating.Checked = false;
            cbtnSessionComments.Checked = false;

            // The grid is rebound to the unfiltered source before its view is reset, so the reset
            // applies to the full row set.
            tdb.ResetTrackerDGVDataSource(ref dgvTracker);

            // Set the selection index back to index position zero
            tdb.ResetTrackerDGVView(ref dgvTracker);

            // Reset the filter settings
            TrackerDB.SessionFilters.ClearFilters();
        }
        /// <summary>
        /// The order matters: filters are cleared, the defaults are restored, and only then are
        /// stats and totals recomputed from the full grid.
        /// </summary>
        private void ClearAll()
        {
            ClearFilters();
            SetFilterDefaults();
            GetStats();
            FillTotals();
        }
        /// <summary>
        /// Builds the text in three parts: overall totals, a header joined with " | " and
        /// underlined, then one line per grid row, each column padded to its widest value plus two
        /// spaces.
        /// </summary>
        private string CreateTrackerSummary(List<TrackerSummaryField> fields)
        {
            // Holds one width per field, indexed like fields and grown in the data pass.
            List<int> fieldIndexPadding = new List<int>();
            List<List<string>> tableData = new List<List<string>>();
            StringBuilder strSummary = new StringBuilder();
            StringBuilder strHeader = new StringBuilder();

            // The total minutes become a TimeSpan. For example, 1530 minutes prints as "25.5"
            // hours with a breakdown of 1 day, 1 hour and 30 minutes.
            TimeSpan duration = new TimeSpan(0, tdb.GetDurationTotal(), 0);

            strSummary.AppendLine(Properties.Resources.Str_Summary_Head);
            strSummary.AppendLine();
            strSummary.AppendLine(Properties.Resources.Str_Chart_TotalSessions + ": " + tdb.GetSessionsTotal());
            strSummary.AppendLine(Properties.Resources.Str_Chart_TotalDays + ": " + tdb.GetDaysTotal());
            strSummary.AppendLine(Properties.Resources.Str_Chart_TotalDuration + ": " + Math.Round(duration.TotalHours, 1) + " " + Properties.Resources.Str_Hrs + " ("
                + duration.Days + " " + Properties.Resources.Str_Ddays + ", " + duration.Hours + " " + Properties.Resources.Str_Hrs + ", " + duration.Minutes + " " + Properties.Resources.Str_Mins + ")");
            // The unit abbreviation follows the number with no space, and the unit comes from the
            // same stored default that the grid uses.
            strSummary.AppendLine(Properties.Resources.Str_Chart_TotalDistance + ": " + tdb.GetDistanceTotal() + MeasureUnit.GetMeasureAbbrev((MeasureUnit.UnitType)tdb.GetSTDefSessionDistanceUnit(1)));
            strSummary.AppendLine(Properties.Resources.Str_Average + " " + Properties.Resources.Str_Duration + ": " + tdb.GetDurationAvg() + " " + Properties.Resources.Str_Mins);
            strSummary.AppendLine(Properties.Resources.Str_Average + " " + Properties.Resources.Str_Distance + ": " + tdb.GetDistanceAvg() + MeasureUnit.GetMeasureAbbrev((MeasureUnit.UnitType)tdb.GetSTDefSessionDistanceUnit(1)));
            strSummary.AppendLine(Properties.Resources.Str_Average + " " + Properties.Resources.Str_SwellHeight + ": " + tdb.GetSwellHeightAvg() + MeasureUnit.GetMeasureAbbrev((MeasureUnit.UnitType)tdb.GetSTDefSessionSwellHeightUnit(1)));
            strSummary.AppendLine(Properties.Resources.Str_Average + " " + Properties.Resources.Str_WindSpeed + ": " + tdb.GetWindSpeedAvg() + MeasureUnit.GetMeasureAbbrev((MeasureUnit.UnitType)tdb.GetSTDefSessionWindSpeedUnit(1)));
            strSummary.AppendLine();

            // Size the fields and create the header
            for (int i = 0; i < fields.Count; i++)
            {
                // Widths start at zero and come only from data values, so a field name longer than
                // its values is not counted.
                fieldIndexPadding.Add(0);

                if (i == 0)
                {
                    strHeader.Append(fields[i].FieldName);
                }
                else
                {
                    strHeader.Append(" | " + fields[i].FieldName);
                }
            }
            strSummary.AppendLine(strHeader.ToString());

            // Add a marker row
            for (int i = 0; i < strHeader.Length; i++)
            {
                strSummary.Append("=");
            }
            strSummary.AppendLine();

            // Get the summary data
            foreach (DataGridViewRow dr in dgvTracker.Rows)
            {
                List<string> rowData = new List<string>();
                for (int i = 0; i < fields.Count; i++)
                {
                    // Every value is gathered before any row is written, because a column's width
                    // is known only after all rows have been seen.
                    string str = GetSummaryFieldString(dr, fields[i].FieldType);
                    rowData.Add(str);

                    // Keeps the longest string. Values "7.5" and "12" give width 3, so every cell
                    // in that column is padded to 5 characters.
                    if (fieldIndexPadding[i] < str.Length)
                    {
                        fieldIndexPadding[i] = str.Length;
                    }
                }
                // Add the row for next iteration of processing
                tableData.Add(rowData);
            }

            // Add all the data rows
            foreach (List<string> row in tableData)
            {
                for (int i = 0; i < row.Count; i++)
                {
                    // The last column is padded as well, so each data line ends in trailing
                    // spaces. Data lines use no " | " separator.
                    string s = row[i].PadRight(fieldIndexPadding[i] + 2);
                    strSummary.Append(s);
                }
                strSummary.AppendLine();
            }

            return strSummary.ToString();
        }
        /// <summary>
        /// Reverses EncodeColumnCfg: the stored string is decompressed, encoded as UTF-8 and
        /// deserialized from XML. Any exception on the way, such as a missing or corrupt setting,
        /// returns null, which the caller must handle.
        /// </summary>
        private TrackerDB.DataGridViewSettings DecodeColumnCfg()
        {
            try
            {
                XmlSerializer deserializer = new XmlSerializer(typeof(TrackerDB.DataGridViewSettings));

                // The argument 1 is the same one passed to the other stored-setting getters in
                // this file.
                string colCfgXML = STExtensionMethods.Decompress(tdb.GetSTTrackerColCfg(1));
                byte[] byteArray = Encoding.UTF8.GetBytes(colCfgXML);

                MemoryStream memoryStream = new MemoryStream(byteArray);

                return (TrackerDB.DataGridViewSettings)deserializer.Deserialize(memoryStream);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Serializes dgvViewSettings to XML in memory, turns the bytes into a UTF-8 string and
        /// compresses it. The result is in the form DecodeColumnCfg reads back.
        /// </summary>
        private string EncodeColumnCfg()
        {
            XmlSerializer serializer = new XmlSerializer(typeof(TrackerDB.DataGridViewSettings));
            MemoryStream memoryStream = new MemoryStream();

            serializer.Serialize(memoryStream, dgvViewSettings);

            // ToArray copies only the bytes written, not the stream's whole buffer, so the string
            // holds exactly the serialized XML.
            byte[] byteArray = memoryStream.ToArray();
            return STExtensionMethods.Compress(Encoding.UTF8.GetString(byteArray, 0, byteArray.Length));
        }
        /// <summary>
        /// The eleven category boxes map to indexes 0 through 10 in order, and categoryTypeToggle
        /// picks which metric fills them. A toggle value with no case leaves the boxes unchanged.
        /// </summary>
        private void FillTotalCategories()
        {
            switch (categoryTypeToggle)
            {
                case TrackerDB.ByCategoryType.Days:
                    tbxCategorySum1.Text = tdb.GetDayCategoryTotals(0).ToString();
                    tbxCategorySum2.Text = tdb.GetDayCategoryTotals(1).ToString();
                    tbxCategorySum3.Text = tdb.GetDayCategoryTotals(2).ToString();
                    tbxCategorySum4.Text = tdb.GetDayCategoryTotals(3).ToString();
                    tbxCategorySum5.Text = tdb.GetDayCategoryTotals(4).ToString();
                    tbxCategorySum6.Text = tdb.GetDayCategoryTotals(5).ToString();
                    tbxCategorySum7.Text = tdb.GetDayCategoryTotals(6).ToString();
                    tbxCategorySum8.Text = tdb.GetDayCategoryTotals(7).ToString();
                    tbxCategorySum9.Text = tdb.GetDayCategoryTotals(8).ToString();
                    tbxCategorySum10.Text = tdb.GetDayCategoryTotals(9).ToString();
                    tbxCategorySum11.Text = tdb.GetDayCategoryTotals(10).ToString();
                    break;

                case TrackerDB.ByCategoryType.Distance:
                    tbxCategorySum1.Text = tdb.GetDistanceCategoryTotals(0).ToString();
                    tbxCategorySum2.Text = tdb.GetDistanceCategoryTotals(1).ToString();
                    tbxCategorySum3.Text = tdb.GetDistanceCategoryTotals(2).ToString();
                    tbxCategorySum4.Text = tdb.GetDistanceCategoryTotals(3).ToString();
                    tbxCategorySum5.Text = tdb.GetDistanceCategoryTotals(4).ToString();
                    tbxCategorySum6.Text = tdb.GetDistanceCategoryTotals(5).ToString();
                    tbxCategorySum7.Text = tdb.GetDistanceCategoryTotals(6).ToString();
                    tbxCategorySum8.Text = tdb.GetDistanceCategoryTotals(7).ToString();
                    tbxCategorySum9.Text = tdb.GetDistanceCategoryTotals(8).ToString();
                    tbxCategorySum10.Text = tdb.GetDistanceCategoryTotals(9).ToString();
                    tbxCategorySum11.Text = tdb.GetDistanceCategoryTotals(10).ToString();
                    break;

                case TrackerDB.ByCategoryType.Duration:
                    // Durations show as total hours and minutes instead of days: 1530 minutes
                    // gives 1 × 24 + 1 = 25 hours, shown as "25:30", and 65 minutes gives "1:05".
                    TimeSpan stDur = new TimeSpan(0, tdb.GetDurationCategoryTotals(0), 0);
                    tbxCategorySum1.Text = $"{(stDur.Days * 24 + stDur.Hours)}:{string.Format("{0:00}", stDur.Minutes)}";

                    stDur = new TimeSpan(0, tdb.GetDurationCategoryTotals(1), 0);
                    tbxCategorySum2.Text = $"{(stDur.Days * 24 + stDur.Hours)}:{string.Format("{0:00}", stDur.Minutes)}";

                    stDur = new TimeSpan(0, tdb.GetDurationCategoryTotals(2), 0);
                    tbxCategorySum3.Text = $"{(stDur.Days * 24 + stDur.Hours)}:{string.Format("{0:00}", stDur.Minutes)}";

                    stDur = new TimeSpan(0, tdb.GetDurationCategoryTotals(3), 0);
                    tbxCategorySum4.Text = $"{(stDur.Days * 24 + stDur.Hours)}:{string.Format("{0:00}", stDur.Minutes)}";

                    stDur = new TimeSpan(0, tdb.GetDurationCategoryTotals(4), 0);
                    tbxCategorySum5.Text = $"{(stDur.Days * 24 + stDur.Hours)}:{string.Format("{0:00}", stDur.Minutes)}";

                    stDur = new TimeSpan(0, tdb.GetDurationCategoryTotals(5), 0);
                    tbxCategorySum6.Text = $"{(stDur.Days * 24 + stDur.Hours)}:{string.Format("{0:00}", stDur.Minutes)}";

                    stDur = new TimeSpan(0, tdb.GetDurationCategoryTotals(6), 0);
                    tbxCategorySum7.Text = $"{(stDur.Days * 24 + stDur.Hours)}:{string.Format("{0:00}", stDur.Minutes)}";

                    stDur = new TimeSpan(0, tdb.GetDurationCategoryTotals(7), 0);
                    tbxCategorySum8.Text = $"{(stDur.Days * 24 + stDur.Hours)}:{string.Format("{0:00}", stDur.Minutes)}";

                    stDur = new TimeSpan(0, tdb.GetDurationCategoryTotals(8), 0);
                    tbxCategorySum9.Text = $"{(stDur.Days * 24 + stDur.Hours)}:{string.Format("{0:00}", stDur.Minutes)}";

                    stDur = new TimeSpan(0, tdb.GetDurationCategoryTotals(9), 0);
                    tbxCategorySum10.Text = $"{(stDur.Days * 24 + stDur.Hours)}:{string.Format("{0:00}", stDur.Minutes)}";

                    stDur = new TimeSpan(0, tdb.GetDurationCategoryTotals(10), 0);
                    tbxCategorySum11.Text = $"{(stDur.Days * 24 + stDur.Hours)}:{string.Format("{0:00}", stDur.Minutes)}";
                    break;

                // Session counts use the same index order, so box n always shows category n-1
                // whatever the metric.
                case TrackerDB.ByCategoryType.Sessions:
                    tbxCategorySum1.Text = tdb.GetSessionCategoryTotals(0).ToString();
                    tbxCategorySum2.Text = tdb.GetSessionCategoryTotals(1).ToString();
                    tbxCategorySum3.Text = tdb.GetSessionCategoryTotals(2).ToString();
                    tbxCategorySum4.Text = tdb.GetSessionCategoryTotals(3).ToString();
                    tbxCategorySum5.Text = tdb.GetSessionCategoryTotals(4).ToString();
                    tbxCategorySum6.Text = tdb.GetSessionCategoryTotals(5).ToString();
                    tbxCategorySum7.Text = tdb.GetSessionCategoryTotals(6).ToString();
                    tbxCategorySum8.Text = tdb.GetSessionCategoryTotals(7).ToString();
                    tbxCategorySum9.Text = tdb.GetSessionCategoryTotals(8).ToString();
                    tbxCategorySum10.Text = tdb.GetSessionCategoryTotals(9).ToString();
                    tbxCategorySum11.Text = tdb.GetSessionCategoryTotals(10).ToString();
                    break;
            }
        }
        /// <summary>
        /// The six rating boxes are numbered from 0, so tbxRatingSum0 holds rating index 0.
        /// ratingTypeToggle picks the metric, and a value with no case leaves the boxes as they
        /// were.
        /// </summary>
        private void FillTotalRatings()
        {
            switch (ratingTypeToggle)
            {
                case TrackerDB.ByRatingType.Days:
                    tbxRatingSum0.Text = tdb.GetDayRatingTotals(0).ToString();
                    tbxRatingSum1.Text = tdb.GetDayRatingTotals(1).ToString();
                    tbxRatingSum2.Text = tdb.GetDayRatingTotals(2).ToString();
                    tbxRatingSum3.Text = tdb.GetDayRatingTotals(3).ToString();
                    tbxRatingSum4.Text = tdb.GetDayRatingTotals(4).ToString();
                    tbxRatingSum5.Text = tdb.GetDayRatingTotals(5).ToString();
                    break;

                case TrackerDB.ByRatingType.Duration:
                    // Uses the same hours:minutes format as the category durations, so 90 minutes
                    // shows as "1:30".
                    TimeSpan stDur = new TimeSpan(0, tdb.GetDurationRatingTotals(0), 0);
                    tbxRatingSum0.Text = $"{(stDur.Days * 24 + stDur.Hours)}:{string.Format("{0:00}", stDur.Minutes)}";

                    stDur = new TimeSpan(0, tdb.GetDurationRatingTotals(1), 0);
                    tbxRatingSum1.Text = $"{(stDur.Days * 24 + stDur.Hours)}:{string.Format("{0:00}", stDur.Minutes)}";

                    stDur = new TimeSpan(0, tdb.GetDurationRatingTotals(2), 0);
                    tbxRatingSum2.Text = $"{(stDur.Days * 24 + stDur.Hours)}:{string.Format("{0:00}", stDur.Minutes)}";

                    stDur = new TimeSpan(0, tdb.GetDurationRatingTotals(3), 0);
                    tbxRatingSum3.Text = $"{(stDur.Days * 24 + stDur.Hours)}:{string.Format("{0:00}", stDur.Minutes)}";

                    stDur = new TimeSpan(0, tdb.GetDurationRatingTotals(4), 0);
                    tbxRatingSum4.Text = $"{(stDur.Days * 24 + stDur.Hours)}:{string.Format("{0:00}", stDur.Minutes)}";

                    stDur = new TimeSpan(0, tdb.GetDurationRatingTotals(5), 0);
                    tbxRatingSum5.Text = $"{(stDur.Days * 24 + stDur.Hours)}:{string.Format("{0:00}", stDur.Minutes)}";
                    break;

                case TrackerDB.ByRatingType.Sessions:
                    tbxRatingSum0.Text = tdb.GetSessionRatingTotals(0).ToString();
                    tbxRatingSum1.Text = tdb.GetSessionRatingTotals(1).ToString();
                    tbxRatingSum2.Text = tdb.GetSessionRatingTotals(2).ToString();
                    tbxRatingSum3.Text = tdb.GetSessionRatingTotals(3).ToString();
                    tbxRatingSum4.Text = tdb.GetSessionRatingTotals(4).ToString();
                    tbxRatingSum5.Text = tdb.GetSessionRatingTotals(5).ToString();
                    break;
            }
        }
    }
}
