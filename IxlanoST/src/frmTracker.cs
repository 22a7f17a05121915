/*
 * Runs the session tracker window: a grid of recorded sessions with a filter panel, three
 * statistics panels and buttons that open charts, summaries and pick lists. Filter handlers only
 * store the user's choices in the Selected* fields and the category and rating flag objects;
 * nothing is requeried until Apply Filters calls ApplyFilters. The apply and clear paths both save
 * the grid's view settings first and restore them afterwards. Stats panels are switched by an
 * index that ShowStatsPanel reads. Database access goes through the single TrackerDB instance made
 * first in the constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace Ixlano.ST
{
    public partial class frmTracker : FormHelper
    {
        /// <summary>
        /// Single data-access object for the form, created before InitializeComponent so every
        /// later setup call and handler can use it.
        /// </summary>
        private TrackerDB tdb;
        /// <summary>
        /// Grid view-settings helper; its Save is called before and its Restore after each
        /// operation that rebuilds the grid rows.
        /// </summary>
        private TrackerDB.DataGridViewSettings dgvViewSettings;
        /// <summary>
        /// Hit areas over pbWindDirections; the array index of the area under the mouse is the
        /// number passed to FillWindDirectionStats.
        /// </summary>
        private Rectangle[] rectCompass;
        /// <summary>
        /// Which of the three stats panels ShowStatsPanel should show; the btnStats1, btnStats2 and
        /// btnStats3 handlers set it to 1, 2 or 3.
        /// </summary>
        private int activeStatsPanel;
        /// <summary>
        /// Column the Hide context-menu item acts on; cmTracker_Click reads it as an index into
        /// dgvTracker.Columns.
        /// </summary>
        private int clickedColumnIndex;
        /// <summary>
        /// Ids chosen in the filter pick lists. Each one is replaced only when its dialog returns
        /// OK, and its current value is passed back to the dialog to preselect items.
        /// </summary>
        private int[] SelectedBoards;
        /// <summary>
        /// Dates from frmDateSelector; the chart dialog receives them only while the date filter
        /// checkbox is ticked.
        /// </summary>
        private List<long> SelectedDates;
        private int[] SelectedFinFoils;
        private int[] SelectedLocations;
        private int[] SelectedKiteSailWings;
        private int[] SelectedRiders;
        private int[] SelectedWindDirections;
        /// <summary>
        /// Year bounds handed to frmDateSelector, refreshed by GetSessionYearRange just before the
        /// dialog opens.
        /// </summary>
        private int SessionsFirstYear;
        private int SessionsLastYear;
        private bool imagesforSession;
        private int sessionID;
        private int boardImageID;
        private int finFrontImageID;
        private int finRearCenterImageID;
        private int finRearSideImageID;
        private int foilImageID;
        private int locationImageID;
        private int kiteSailWingImageID;
        private int sessionImageID;
        private int riderImageID;
        /// <summary>
        /// Per-category on/off flags, indexed 1 to 10 by the category picture boxes; each click
        /// flips one entry.
        /// </summary>
        private TrackerDB.SessionCategories sessionCategories;
        /// <summary>
        /// Per-rating on/off flags, indexed 1 to 5 by the rating picture boxes.
        /// </summary>
        private TrackerDB.SessionRatings sessionRatings;
        /// <summary>
        /// What the category totals are counted by; the By Categories button cycles it Sessions,
        /// Days, Distance, Duration, then back to Sessions.
        /// </summary>
        private TrackerDB.ByCategoryType categoryTypeToggle;
        /// <summary>
        /// What the rating totals are counted by; cycles Sessions, Days, Duration, then back to
        /// Sessions, with no Distance step.
        /// </summary>
        private TrackerDB.ByRatingType ratingTypeToggle;

        private IContainer components;
        private Panel pnlFilters;
        private DataGridView dgvTracker;
        private Button btnClearFilters;
        private ToolTip ttTracker;
        private CheckBox cbtnRider;
        private CheckBox cbtnDate;
        private CheckBox cbtnSessionCategory;
        private CheckBox cbtnLocation;
        private CheckBox cbtnKiteSailWing;
        private CheckBox cbtnBoard;
        private CheckBox cbtnDurationFrom;
        private TextBox tbxDurationMinsTo;
        private Label lblDurationTo;
        private TextBox tbxDurationMinsFrom;
        private TextBox tbxDistanceTo;
        private Label lblDistanceTo;
        private TextBox tbxDistanceFrom;
        private CheckBox cbtnDistanceFrom;
        private TextBox tbxSwellHeightTo;
        private Label lblSwellHeightTo;
        private TextBox tbxSwellHeightFrom;
        private CheckBox cbtnSwellHeightFrom;
        private CheckBox cbtnWindDirection;
        private TextBox tbxWindSpeedTo;
        private Label lblWindSpeedTo;
        private TextBox tbxWindSpeedFrom;
        private CheckBox cbtnWindSpeedFrom;
        private PictureBox pbRating5;
        private PictureBox pbRating4;
        private PictureBox pbRating3;
        private PictureBox pbRating2;
        private PictureBox pbRating1;
        private CheckBox cbtnSessionRating;
        private CheckBox cbtnFinFoil;
        private Button btnLocationFilter;
        private Button btnRiderFilter;
        private Button btnBoardFilter;
        private Button btnWindDirectionFilter;
        private Button btnKiteSailWingFilter;
        private Button btnFinFoilFilter;
        private Button btnChartSelector;
        private Button btnExit;
        private Button btnDateFilter;
        private Button btnStats;
        private Panel pnlStats1;
        private Panel pnlStats2;
        private Panel pnlStats3;
        private TextBox tbxSwellHeightAvg;
        private Label lblSwellHeightAvgHigh;
        private Label lblDurationTotal;
        private TextBox tbxWindSpeedAvg;
        private Label lblWindSpeedAvgHigh;
        private Label lblDistanceTotal;
        private TextBox tbxDistanceTotal;
        private Label lblSessionsTotal;
        private TextBox tbxSessionsTotal;
        private Label lblDaysTotal;
        private TextBox tbxDaysTotal;
        private Button btnFilters;
        private Button btnSummary;
        private TextBox tbxDurationAvg;
        private Label lblDurationHighSep;
        private TextBox tbxDistanceAvg;
        private Label lblDistanceSep2;
        private TextBox tbxSwellHeightHigh;
        private Label lblWindSpeedSep;
        private Label lblSwellHeightSep;
        private TextBox tbxWindSpeedHigh;
        private Label lblGPS125AvgHigh;
        private Label lblGPS1HrAvgHigh;
        private Label lblGPS2sAvgHigh;
        private Label lblGPS5x10AvgHigh;
        private Label lblGPSAlphaAvgHigh;
        private Label lblGPSNauticalAvgHigh;
        private TextBox tbxGPS500AH;
        private Label lblGPS500Sep;
        private TextBox tbxGPS500AA;
        private Label lblGPS1252Sep;
        private TextBox tbxGPS250AH;
        private Label lblGPS250Sep;
        private TextBox tbxGPS250AA;
        private Label lblGPS1251Sep;
        private TextBox tbxGPS100AH;
        private Label lblGPS100Sep;
        private TextBox tbxGPS100AA;
        private TextBox tbxGPSNMAH;
        private Label lblGPSNMSep;
        private TextBox tbxGPSNMAA;
        private TextBox tbxGPS5x10AH;
        private Label lblGPS5x10Sep;
        private TextBox tbxGPS5x10AA;
        private TextBox tbxGPS2sAH;
        private Label lblGPS2sSep;
        private TextBox tbxGPS2sAA;
        private TextBox tbxGPSAlphaAH;
        private Label lblGPSAlphaSep;
        private TextBox tbxGPSAlphaAA;
        private TextBox tbxGPS1HrAH;
        private Label lblGPS1hrSep;
        private TextBox tbxGPS1HrAA;
        private TextBox tbxDurationTotal;
        private Button btnStats1;
        private Button btnStats2;
        private Button btnStats3;
        private TextBox tbxCategorySum2;
        private PictureBox pbCategorySum2;
        private TextBox tbxCategorySum1;
        private PictureBox pbCategorySum1;
        private Button btnByCategories;
        private TextBox tbxCategorySum4;
        private PictureBox pbCategorySum4;
        private TextBox tbxCategorySum3;
        private PictureBox pbCategorySum3;
        private TextBox tbxCategorySum6;
        private PictureBox pbCategorySum6;
        private TextBox tbxCategorySum5;
        private PictureBox pbCategorySum5;
        private TextBox tbxRatingSum5;
        private PictureBox pbRatingSum5;
        private TextBox tbxRatingSum4;
        private PictureBox pbRatingSum4;
        private TextBox tbxRatingSum3;
        private PictureBox pbRatingSum3;
        private TextBox tbxRatingSum2;
        private PictureBox pbRatingSum2;
        private TextBox tbxRatingSum1;
        private PictureBox pbRatingSum1;
        private TextBox tbxRatingSum0;
        private PictureBox pbRatingSum0;
        private Button btnByRatings;
        private TextBox tbxBoardMost;
        private Label lblBoardMost;
        private TextBox tbxLocationMost;
        private Label lblLocationMost;
        private TextBox tbxKiteSailWingMost;
        private Label lblKiteSailWingMost;
        private PictureBox pbWindDirections;
        private Label lblWindDirectionSessions;
        private TextBox tbxWindDirection;
        private Panel pnlWorking;
        private Label lblWorking;
        private Label lblDistanceSep1;
        private TextBox tbxDistanceHigh;
        private TextBox tbxDurationHigh;
        private Label lblDurationAvgSep;
        private TextBox tbxLocationHighSwell;
        private Label lblLocationHighWind;
        private Label lblLocationHighSwell;
        private TextBox tbxWDTotalSessions;
        private Label lblWDSessionsWindSwell;
        private TextBox tbxLocationHighWind;
        private TextBox tbxWDHighWind;
        private TextBox tbxWDHighSwell;
        private Label lblWDSep2;
        private Label lblWDSep1;
        private PictureBox pbCategory5;
        private PictureBox pbCategory4;
        private PictureBox pbCategory3;
        private PictureBox pbCategory2;
        private PictureBox pbCategory1;
        private TextBox tbxSwellHeightLow;
        private Label lblSwellHeightSep2;
        private TextBox tbxDurationLow;
        private Label lblDurationLowSep;
        private TextBox tbxWindSpeedLow;
        private Label lblWindSpeedSep2;
        private TextBox tbxGPS5x10AL;
        private Label lblGPS5x10Sep2;
        private TextBox tbxGPS2sAL;
        private Label lblGPS2sSep2;
        private TextBox tbxDistanceLow;
        private Label lblDistanceSep3;
        private TextBox tbxGPS100AL;
        private Label lblGPS100Sep2;
        private TextBox tbxGPS250AL;
        private Label lblGPS250Sep2;
        private TextBox tbxGPS500AL;
        private Label lblGPS500Sep2;
        private TextBox tbxGPS1HrAL;
        private Label lblGPS1hrSep2;
        private TextBox tbxGPSAlphaAL;
        private Label lblGPSAlphaSep2;
        private TextBox tbxGPSNMAL;
        private Label lblGPSNMSep2;
        private Button btnArchivedBoards;
        private Button btnArchivedFinFoils;
        private Button btnArchivedKiteSailWings;
        private TextBox tbxSessionComments;
        private ContextMenuStrip cmTracker;
        private PictureBox pbCategory6;
        private TextBox tbxCategorySum7;
        private PictureBox pbCategorySum7;
        private CheckBox cbtnSessionComments;
        private Button btnApplyFilters;
        private TextBox tbxCategorySum11;
        private TextBox tbxCategorySum10;
        private TextBox tbxCategorySum9;
        private TextBox tbxCategorySum8;
        private PictureBox pbCategory10;
        private PictureBox pbCategory9;
        private PictureBox pbCategory8;
        private PictureBox pbCategory7;
        private PictureBox pbCategoryFoil;

        public frmTracker()
        {
            // Created ahead of InitializeComponent and all setup calls below, since those calls
            // and any early events may use tdb.
            tdb = new TrackerDB();

            InitializeComponent();

            sessionCategories = new TrackerDB.SessionCategories(); // must before SetControlsText
            sessionRatings = new TrackerDB.SessionRatings();       // must before SetControlsText

            // Both totals start out counted by sessions; the two toggle buttons move on from here.
            categoryTypeToggle = TrackerDB.ByCategoryType.Sessions;
            ratingTypeToggle = TrackerDB.ByRatingType.Sessions;

            // Setup order: control texts, form layout, grid data sources, program defaults, the
            // empty-grid check, a full filter reset, tooltips and finally the saved grid view.
            SetControlsText();      

            SetupForm();            
            SetupDataSources();     
            SetDefaultProgramSettings();
            CheckIfEmptyDGV();      
            ClearAll();             
            SetToolTips();
            RestoreViewSettings();
        }
        private void frmTracker_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            frmHelpRequested(sender, hlpevent);
        }
        private void frmTracker_KeyPress(object sender, KeyPressEventArgs e)
        {
            frmHelper_KeyPress(sender, e);
        }
        private void btnApplyFilters_Click(object sender, EventArgs e)
        {
            // The number passed to IsReg differs per action: 10 here and 30 for the chart button.
            IsReg(10);

            // The working panel stays shown across save, filter and restore, and is hidden only at
            // the end of this handler.
            ShowWorking(Properties.Resources.Str_Msg_ApplyingFilters);

            // Saving the view before ApplyFilters and restoring it after means the rebuilt grid
            // gets back the view the settings object captured.
            dgvViewSettings.Save();

            ApplyFilters();

            dgvViewSettings.Restore();

            // The chart button is only usable while at least one row passes the filters; clearing
            // filters makes the same check.
            if (dgvTracker.Rows.Count == 0)
            {
                btnChartSelector.Enabled = false;
            }
            else
            {
                btnChartSelector.Enabled = true;
            }
            
            HideWorking();
        }
        private void btnChartSelector_Click(object sender, EventArgs e)
        {
            IsReg(30);

            // A second guard for the case where the button is enabled but the grid has since
            // become empty; it warns the user and opens no chart.
            if (dgvTracker.Rows.Count == 0)
            {
                MessageBox.Show(Properties.Resources.Str_Msg_NoChartData, Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            List<long> dates;

            // Dates go to the chart only when the date filter is active; otherwise an empty list
            // is passed, not the stored selection.
            if (cbtnDate.Checked)
            {
                dates = SelectedDates;
            }
            else
            {
                dates = new List<long>();
            }

            // The chart works on a table extracted from the grid's current rows, so it reflects
            // the filters last applied, not unapplied choices.
            frmChartSelector chart = new frmChartSelector(tdb.ExtractToTable(dgvTracker, true), dates);
            chart.ShowDialog();
            chart.Dispose();
        }
        private void btnClearFilters_Click(object sender, EventArgs e)
        {
            // Same save, rebuild and restore sequence as Apply Filters, with ClearAll in place of
            // ApplyFilters.
            dgvViewSettings.Save();

            ClearAll();

            dgvViewSettings.Restore();

            if (dgvTracker.Rows.Count == 0)
            {
                btnChartSelector.Enabled = false;
            }
            else
            {
                btnChartSelector.Enabled = true;
            }
        }
        /// <summary>
        /// Reverses btnStats_Click: hides all three stats panels and their selector buttons, shows
        /// the filter panel and swaps the Filters and Stats buttons.
        /// </summary>
        private void btnFilters_Click(object sender, EventArgs e)
        {
            pnlStats1.Visible = false;
            pnlStats2.Visible = false;
            pnlStats3.Visible = false;

            pnlFilters.Visible = true;

            btnStats1.Visible = false;
            btnStats2.Visible = false;
            btnStats3.Visible = false;

            btnFilters.Visible = false;
            btnStats.Visible = true;
            btnStats.Focus();

            ShowMainButtons();
        }
        private void btnSelectDateFilter_Click(object sender, EventArgs e)
        {
            // The year range must be current before it is passed to the dialog's constructor.
            GetSessionYearRange();
            frmDateSelector dateSelector = new frmDateSelector(SessionsFirstYear, SessionsLastYear);

            // Existing selections are preselected only when the list is non-null and non-empty;
            // otherwise the dialog opens with its own defaults.
            if (SelectedDates != null && SelectedDates.Count > 0)
            {
                dateSelector.SetSelectedDates(SelectedDates);
            }

            dateSelector.ShowDialog();

            // Cancelling keeps the previous SelectedDates untouched.
            if (dateSelector.DialogResult == DialogResult.OK)
            {
                SelectedDates = dateSelector.GetSelectedDates();
            }
            
            dateSelector.Dispose();
        }
        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void btnSelectBoardFilter_Click(object sender, EventArgs e)
        {
            frmFilterListBox form = new frmFilterListBox();

            // For example, if Str_SelectFilter holds "Select @ITEM", the title is that text with
            // "@ITEM" replaced by the board resource string.
            form.Text = Properties.Resources.Str_SelectFilter.Replace("@ITEM", Properties.Resources.Str_Board);  

            tdb.FillBoardLB(form.lbxSelect);

            form.SetSelectedItems(SelectedBoards);

            if (form.ShowDialog() == DialogResult.OK)
            {
                SelectedBoards = form.GetSelectedItems();
            }

            form.Dispose();
        }
        private void btnSelectFinFoilFilter_Click(object sender, EventArgs e)
        {
            frmFilterListBox form = new frmFilterListBox();

            form.Text = Properties.Resources.Str_SelectFilter.Replace("@ITEM", Properties.Resources.Str_FinFoil);  

            tdb.FillFinFoilLB(form.lbxSelect);

            form.SetSelectedItems(SelectedFinFoils);

            if (form.ShowDialog() == DialogResult.OK)
            {
                SelectedFinFoils = form.GetSelectedItems();
            }

            form.Dispose();
        }
        private void btnSelectLocationFilter_Click(object sender, EventArgs e)
        {
            frmFilterListBox form = new frmFilterListBox();

            form.Text = Properties.Resources.Str_SelectFilter.Replace("@ITEM", Properties.Resources.Str_Location);

            tdb.FillLocationLB(form.lbxSelect);

            form.SetSelectedItems(SelectedLocations);

            if (form.ShowDialog() == DialogResult.OK)
            {
                SelectedLocations = form.GetSelectedItems();
            }

            form.Dispose();
        }
        private void btnSelectKiteSailWingFilter_Click(object sender, EventArgs e)
        {
            frmFilterListBox form = new frmFilterListBox();

            form.Text = Properties.Resources.Str_SelectFilter.Replace("@ITEM", Properties.Resources.Str_KiteSailWing);  

            tdb.FillKiteSailWingLB(form.lbxSelect);

            form.SetSelectedItems(SelectedKiteSailWings);

            if (form.ShowDialog() == DialogResult.OK)
            {
                SelectedKiteSailWings = form.GetSelectedItems();
            }

            form.Dispose();
        }
        private void btnSelectWindDirectionsFilter_Click(object sender, EventArgs e)
        {
            frmFilterListBox form = new frmFilterListBox();

            form.Text = Properties.Resources.Str_SelectFilter.Replace("@ITEM", Properties.Resources.Str_WindDirection);

            tdb.FillWindDirLB(form.lbxSelect);

            form.SetSelectedItems(SelectedWindDirections);

            if (form.ShowDialog() == DialogResult.OK)
            {
                SelectedWindDirections = form.GetSelectedItems();
            }

            form.Dispose();
        }
        private void btnSelectRiderFilter_Click(object sender, EventArgs e)
        {
            frmFilterListBox form = new frmFilterListBox();

            form.Text = Properties.Resources.Str_SelectFilter.Replace("@ITEM", Properties.Resources.Str_Rider);

            tdb.FillRiderLB(form.lbxSelect);

            form.SetSelectedItems(SelectedRiders);

            if (form.ShowDialog() == DialogResult.OK)
            {
                SelectedRiders = form.GetSelectedItems();
            }

            form.Dispose();
        }
        /// <summary>
        /// Hides the filter panel, shows the three panel selectors and swaps Stats for Filters;
        /// ShowStatsPanel then picks the panel from activeStatsPanel, so the panel last chosen
        /// comes back.
        /// </summary>
        private void btnStats_Click(object sender, EventArgs e)
        {
            pnlFilters.Visible = false;

            btnStats1.Visible = true;
            btnStats2.Visible = true;
            btnStats3.Visible = true;

            btnStats.Visible = false;
            btnFilters.Visible = true;
            btnFilters.Focus();

            ShowStatsPanel();
        }
        private void btnStats1_Click(object sender, EventArgs e)
        {
            activeStatsPanel = 1;
            ShowStatsPanel();
        }
        private void btnStats2_Click(object sender, EventArgs e)
        {
            activeStatsPanel = 2;
            ShowStatsPanel();
        }
        private void btnStats3_Click(object sender, EventArgs e)
        {
            activeStatsPanel = 3;
            ShowStatsPanel();
        }
        /// <summary>
        /// The summary is built only after the selector returns something other than Cancel; the
        /// chosen fields go to CreateTrackerSummary, and its result feeds frmSummary.
        /// </summary>
        private void btnSummary_Click(object sender, EventArgs e)
        {
            frmSummarySelector f1 = new frmSummarySelector();
            f1.ShowDialog();
            if (f1.DialogResult == DialogResult.Cancel)
            {
                return;
            }
            frmSummary f2 = new frmSummary(CreateTrackerSummary(f1.GetChosenFields()));
            f2.ShowDialog();
            f2.Dispose();
            f1.Dispose();
        }
        private void btnByCategories_Click(object sender, EventArgs e)
        {
            // Each click moves to the next count type, then the button text and the category
            // totals are refreshed for it.
            switch (categoryTypeToggle)
            {
                case TrackerDB.ByCategoryType.Days:
                    categoryTypeToggle = TrackerDB.ByCategoryType.Distance;
                    break;
                case TrackerDB.ByCategoryType.Distance:
                    categoryTypeToggle = TrackerDB.ByCategoryType.Duration;
                    break;
                case TrackerDB.ByCategoryType.Duration:
                    categoryTypeToggle = TrackerDB.ByCategoryType.Sessions;
                    break;
                case TrackerDB.ByCategoryType.Sessions:
                    categoryTypeToggle = TrackerDB.ByCategoryType.Days;
                    break;
            }

            SetByCategoryButtonText();
            FillTotalCategories();
        }
        private void btnByRatings_Click(object sender, EventArgs e)
        {
            // Rating totals cycle through three types only; a value outside these cases stays
            // unchanged but still triggers the text and totals refresh.
            switch (ratingTypeToggle)
            {
                case TrackerDB.ByRatingType.Days:
                    ratingTypeToggle = TrackerDB.ByRatingType.Duration;
                    break;
                case TrackerDB.ByRatingType.Duration:
                    ratingTypeToggle = TrackerDB.ByRatingType.Sessions;
                    break;
                case TrackerDB.ByRatingType.Sessions:
                    ratingTypeToggle = TrackerDB.ByRatingType.Days;
                    break;
            }

            SetByRatingButtonText();
            FillTotalRatings();
        }
        private void btnArchivedBoards_Click(object sender, EventArgs e)
        {
            SetArchivedBoardsToFiltered();
        }
        private void btnArchivedKiteSailWings_Click(object sender, EventArgs e)
        {
            SetArchivedKiteSailWingsToFiltered();
        }
        private void btnArchivedFinFoils_Click(object sender, EventArgs e)
        {
            SetArchivedFinFoilsToFiltered();
        }
        private void cmTracker_Click(object sender, EventArgs e)
        {
            // Every context-menu item shares this handler; the item's Tag holds its
            // ColumnContextMenuItems kind.
            ToolStripMenuItem item = sender as ToolStripMenuItem;

            TrackerDB.ColumnContextMenuItems itemType = (TrackerDB.ColumnContextMenuItems)item.Tag;
            if (itemType == TrackerDB.ColumnContextMenuItems.Hide)
            {
                // Counts visible columns so the last visible one cannot be hidden; for example,
                // with only one column showing, the Hide request is refused with a message.
                int visCols = 0;
                foreach (DataGridViewColumn col in dgvTracker.Columns)
                {
                    if (col.Visible) { visCols++; }
                }
                if (visCols == 1) 
                {
                    MessageBox.Show(Properties.Resources.Str_Msg_MinColumns, Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return; 
                }

                dgvTracker.Columns[clickedColumnIndex].Visible = false;
                // Hiding adds a menu entry carrying the column's header text and Name, which the
                // Show branch uses to bring the column back.
                AddHiddenColumnNameContextMenu(dgvTracker.Columns[clickedColumnIndex].HeaderText, dgvTracker.Columns[clickedColumnIndex].Name);
            }
            else if (itemType == TrackerDB.ColumnContextMenuItems.Show)
            {
                // Looks the column up by the clicked item's Name, so that Name must equal the
                // hidden column's Name; the item is then removed because the column is visible
                // again.
                dgvTracker.Columns[item.Name].Visible = true;
                cmTracker.Items.Remove(item);
            }
            else if (itemType == TrackerDB.ColumnContextMenuItems.Save)
            {
                // The view is saved first, then the encoded column configuration is written to the
                // database.
                dgvViewSettings.Save();   
                tdb.UpdateTrackerColCfg(EncodeColumnCfg());
            }
            else if (itemType == TrackerDB.ColumnContextMenuItems.Reset)
            {
                // The grid is passed by ref, so TrackerDB may assign a different grid object to
                // the field.
                tdb.ResetTrackerDGVDataSource(ref dgvTracker);
            }
        }
        /// <summary>
        /// Each "most" and "high" text box shows a tooltip with extra detail at that box when
        /// clicked, with text from the matching Get...TT method.
        /// </summary>
        private void tbxBoardMost_Click(object sender, EventArgs e)
        {
            ttTracker.Show(GetBoardMostTT(), tbxBoardMost);
        }
        private void tbxKiteSailWingMost_Click(object sender, EventArgs e)
        {
            ttTracker.Show(GetKiteSailWingMostTT(), tbxKiteSailWingMost);
        }
        private void tbxLocationMost_Click(object sender, EventArgs e)
        {
            ttTracker.Show(GetLocationMostTT(), tbxLocationMost);
        }
        private void tbxLocationHighSwell_Click(object sender, EventArgs e)
        {
            ttTracker.Show(GetLocationHighSwellTT(), tbxLocationHighSwell);
        }
        private void tbxLocationHighWind_Click(object sender, EventArgs e)
        {
            ttTracker.Show(GetLocationHighWindTT(), tbxLocationHighWind);
        }
        private void pbCategory_Click(object sender, EventArgs e)
        {
            // One handler serves all category boxes; the sender is matched by reference to pick
            // the flag index, for example pbCategory3 flips Value[3].
            PictureBox pictb = (PictureBox)sender;

            if      (pictb == pbCategory1) { sessionCategories.Value[1]  = !sessionCategories.Value[1]; }
            else if (pictb == pbCategory2) { sessionCategories.Value[2]  = !sessionCategories.Value[2]; }
            else if (pictb == pbCategory3) { sessionCategories.Value[3]  = !sessionCategories.Value[3]; }
            else if (pictb == pbCategory4) { sessionCategories.Value[4]  = !sessionCategories.Value[4]; }
            else if (pictb == pbCategory5) { sessionCategories.Value[5]  = !sessionCategories.Value[5]; }
            else if (pictb == pbCategory6) { sessionCategories.Value[6]  = !sessionCategories.Value[6]; }
            else if (pictb == pbCategory7) { sessionCategories.Value[7]  = !sessionCategories.Value[7]; }
            else if (pictb == pbCategory8) { sessionCategories.Value[8]  = !sessionCategories.Value[8]; }
            else if (pictb == pbCategory9) { sessionCategories.Value[9]  = !sessionCategories.Value[9]; }
            else if (pictb == pbCategory10) { sessionCategories.Value[10] = !sessionCategories.Value[10]; }

            // Runs for any sender, even one not matched above, in which case no flag changes and
            // the controls are only refreshed.
            SetSessionCategoryControls();
        }
        private void pbRating_Click(object sender, EventArgs e)
        {
            // Same scheme as the categories: pbRating1 to pbRating5 flip Value[1] to Value[5] in
            // sessionRatings.
            PictureBox pictb = (PictureBox)sender;

            if (pictb == pbRating1)      { sessionRatings.Value[1] = !sessionRatings.Value[1]; }
            else if (pictb == pbRating2) { sessionRatings.Value[2] = !sessionRatings.Value[2]; }
            else if (pictb == pbRating3) { sessionRatings.Value[3] = !sessionRatings.Value[3]; }
            else if (pictb == pbRating4) { sessionRatings.Value[4] = !sessionRatings.Value[4]; }
            else if (pictb == pbRating5) { sessionRatings.Value[5] = !sessionRatings.Value[5]; }

            SetSessionRatingControls();
        }
        private void pbWindDirections_MouseMove(object sender, MouseEventArgs e)
        {
            // Finds the first compass area containing the pointer; if the pointer is in none, the
            // wind-direction stats keep their last values.
            Point point = new Point(e.X, e.Y);
            var rList = from r in rectCompass where r.Contains(point) select r;

            if (rList.Count() == 0)
            {
                return;
            }
            
            Rectangle rect = rList.ElementAt(0);

            // Rectangle holds no index, so the match is found again by comparing X, Y, Width and
            // Height; for example, a pointer inside rectCompass[3] leads to
            // FillWindDirectionStats(3). If two areas are equal, the lower index wins.
            for (int i = 0; i < rectCompass.Count(); i++)
            {
                if (rectCompass[i].X == rect.X && rectCompass[i].Y == rect.Y && rectCompass[i].Width == rect.Width && rectCompass[i].Height == rect.Height)
                {
                    FillWindDirectionStats(i);
                    return;
                }
            }
        }
        private void pbWindDirections_Paint(object sender, PaintEventArgs e)
        {
        }
    }
}
