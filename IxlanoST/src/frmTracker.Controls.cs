/*
 * Sets up and refreshes the tracker form's controls: tooltip texts, the grid's data source, which
 * panel and button set is on top, default filter values, the category and rating picture toggles,
 * and a centred "Working" overlay. SetupForm resets the year range, shows stats panel 1, loads the
 * summary images and stores seventeen rectangles laid out on the 200×200 compass picture.
 * SetFilterDefaults clears the selections, fills the range boxes and then calls
 * SetSessionCategoryControls and SetSessionRatingControls. Those two redraw each picture from its
 * flag and recompute flag 0, which is true only when no other flag is set. ShowWorking and
 * HideWorking form a pair: one disables the panels and grid and shows the overlay, the other
 * re-enables them and hides it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Ixlano.ST.Properties;

namespace Ixlano.ST
{
    public partial class frmTracker : FormHelper
    {
        #region Support Methods

        /// <summary>
        /// Tooltip delays are in milliseconds: a tip stays up for 15 s, appears 100 ms after the
        /// pointer rests on a control, and takes 250 ms to appear when the pointer moves to another
        /// control.
        /// </summary>
        private void SetToolTips()
        {
            ttTracker.AutoPopDelay = 15000;
            ttTracker.InitialDelay = 100;
            ttTracker.ReshowDelay = 250;

            ttTracker.SetToolTip(this.btnArchivedBoards, Resources.Str_TT_FilterArchivedBoards);
            ttTracker.SetToolTip(this.btnArchivedKiteSailWings, Resources.Str_TT_FilterArchivedKiteSailWings);
            ttTracker.SetToolTip(this.btnArchivedFinFoils, Resources.Str_TT_FilterArchivedFinFoils);

            ttTracker.SetToolTip(this.tbxSessionComments, Resources.Str_TT_SearchComments);

            ttTracker.SetToolTip(this.cbtnBoard, Resources.Str_TT_EnableFilter);
            ttTracker.SetToolTip(this.cbtnDate, Resources.Str_TT_EnableFilter);
            ttTracker.SetToolTip(this.cbtnDistanceFrom, Resources.Str_TT_EnableFilter);
            ttTracker.SetToolTip(this.cbtnDurationFrom, Resources.Str_TT_EnableFilter);
            ttTracker.SetToolTip(this.cbtnFinFoil, Resources.Str_TT_EnableFilter);
            ttTracker.SetToolTip(this.cbtnKiteSailWing, Resources.Str_TT_EnableFilter);
            ttTracker.SetToolTip(this.cbtnLocation, Resources.Str_TT_EnableFilter);
            ttTracker.SetToolTip(this.cbtnRider, Resources.Str_TT_EnableFilter);
            ttTracker.SetToolTip(this.cbtnSessionCategory, Resources.Str_TT_EnableFilter);
            ttTracker.SetToolTip(this.cbtnSessionRating, Resources.Str_TT_EnableFilter);
            ttTracker.SetToolTip(this.cbtnSwellHeightFrom, Resources.Str_TT_EnableFilter);
            ttTracker.SetToolTip(this.cbtnWindDirection, Resources.Str_TT_EnableFilter);
            ttTracker.SetToolTip(this.cbtnWindSpeedFrom, Resources.Str_TT_EnableFilter);

            // The picture boxes are numbered one lower than the category id they name, so
            // pbCategory1 shows the name for id 2 and pbCategory10 the name for id 11.
            ttTracker.SetToolTip(this.pbCategory1, tdb.GetSessionCategoryName(2));
            ttTracker.SetToolTip(this.pbCategory2, tdb.GetSessionCategoryName(3));
            ttTracker.SetToolTip(this.pbCategory3, tdb.GetSessionCategoryName(4));
            ttTracker.SetToolTip(this.pbCategory4, tdb.GetSessionCategoryName(5));
            ttTracker.SetToolTip(this.pbCategory5, tdb.GetSessionCategoryName(6));
            ttTracker.SetToolTip(this.pbCategory6, tdb.GetSessionCategoryName(7));
            ttTracker.SetToolTip(this.pbCategory7, tdb.GetSessionCategoryName(8));
            ttTracker.SetToolTip(this.pbCategory8, tdb.GetSessionCategoryName(9));
            ttTracker.SetToolTip(this.pbCategory9, tdb.GetSessionCategoryName(10));
            ttTracker.SetToolTip(this.pbCategory10, tdb.GetSessionCategoryName(11));

            // Same offset as the category pictures: pbRating1 shows the name for rating id 2, up
            // to pbRating5 for id 6.
            ttTracker.SetToolTip(this.pbRating1, tdb.GetSessionRatingName(2));
            ttTracker.SetToolTip(this.pbRating2, tdb.GetSessionRatingName(3));
            ttTracker.SetToolTip(this.pbRating3, tdb.GetSessionRatingName(4));
            ttTracker.SetToolTip(this.pbRating4, tdb.GetSessionRatingName(5));
            ttTracker.SetToolTip(this.pbRating5, tdb.GetSessionRatingName(6));

            // Summary box 0 has no rating id and gets the fixed "not specified" text; boxes 1 to 5
            // take ids 2 to 6, one higher than their number.
            ttTracker.SetToolTip(this.tbxRatingSum0, Resources.Str_NotSpecified);
            ttTracker.SetToolTip(this.tbxRatingSum1, tdb.GetSessionRatingName(2));
            ttTracker.SetToolTip(this.tbxRatingSum2, tdb.GetSessionRatingName(3));
            ttTracker.SetToolTip(this.tbxRatingSum3, tdb.GetSessionRatingName(4));
            ttTracker.SetToolTip(this.tbxRatingSum4, tdb.GetSessionRatingName(5));
            ttTracker.SetToolTip(this.tbxRatingSum5, tdb.GetSessionRatingName(6));

            // Unlike the category pictures, the category summary boxes take the id equal to their
            // own number: box 1 is "not specified", box 2 takes id 2, and box 11 takes id 11.
            ttTracker.SetToolTip(this.tbxCategorySum1, Resources.Str_NotSpecified);
            ttTracker.SetToolTip(this.tbxCategorySum2, tdb.GetSessionCategoryName(2));
            ttTracker.SetToolTip(this.tbxCategorySum3, tdb.GetSessionCategoryName(3));
            ttTracker.SetToolTip(this.tbxCategorySum4, tdb.GetSessionCategoryName(4));
            ttTracker.SetToolTip(this.tbxCategorySum5, tdb.GetSessionCategoryName(5));
            ttTracker.SetToolTip(this.tbxCategorySum6, tdb.GetSessionCategoryName(6));
            ttTracker.SetToolTip(this.tbxCategorySum7, tdb.GetSessionCategoryName(7));
            ttTracker.SetToolTip(this.tbxCategorySum8, tdb.GetSessionCategoryName(8));
            ttTracker.SetToolTip(this.tbxCategorySum9, tdb.GetSessionCategoryName(9));
            ttTracker.SetToolTip(this.tbxCategorySum10, tdb.GetSessionCategoryName(10));
            ttTracker.SetToolTip(this.tbxCategorySum11, tdb.GetSessionCategoryName(11));

            // Each stats tooltip joins a qualifier and a measure name with one space, so the three
            // swell boxes read Average, High and Low followed by the swell height text.
            ttTracker.SetToolTip(this.tbxSwellHeightAvg, Resources.Str_Average + " " + Resources.Str_SwellHeight);
            ttTracker.SetToolTip(this.tbxSwellHeightHigh, Resources.Str_High + " " + Resources.Str_SwellHeight);
            ttTracker.SetToolTip(this.tbxSwellHeightLow, Resources.Str_Low + " " + Resources.Str_SwellHeight);

            ttTracker.SetToolTip(this.tbxWindSpeedAvg, Resources.Str_Average + " " + Resources.Str_WindSpeed);
            ttTracker.SetToolTip(this.tbxWindSpeedHigh, Resources.Str_High + " " + Resources.Str_WindSpeed);
            ttTracker.SetToolTip(this.tbxWindSpeedLow, Resources.Str_Low + " " + Resources.Str_WindSpeed);

            ttTracker.SetToolTip(this.tbxDistanceAvg, Resources.Str_Average + " " + Resources.Str_Distance);
            ttTracker.SetToolTip(this.tbxDistanceTotal, Resources.Str_Total + " " + Resources.Str_Distance);
            ttTracker.SetToolTip(this.tbxDistanceHigh, Resources.Str_High + " " + Resources.Str_Distance);
            ttTracker.SetToolTip(this.tbxDistanceLow, Resources.Str_Low + " " + Resources.Str_Distance);

            // The total duration tooltip comes from GetDurationTotalTT rather than from a fixed
            // resource string, and UpdateDurationTT is the one place it is set; the average, high
            // and low boxes below keep static texts.
            UpdateDurationTT();
            ttTracker.SetToolTip(this.tbxDurationAvg, Resources.Str_Average + " " + Resources.Str_Duration);
            ttTracker.SetToolTip(this.tbxDurationHigh, Resources.Str_High + " " + Resources.Str_Duration);
            ttTracker.SetToolTip(this.tbxDurationLow, Resources.Str_Low + " " + Resources.Str_Duration);

            // Each GPS measure has three boxes whose tooltips read Average, High and Low, and the
            // same pattern repeats for every measure down to the end of the method.
            ttTracker.SetToolTip(this.tbxGPS2sAA, Resources.Str_Average + " " + Resources.Str_GPS2Sec);
            ttTracker.SetToolTip(this.tbxGPS2sAH, Resources.Str_High + " " + Resources.Str_GPS2Sec);
            ttTracker.SetToolTip(this.tbxGPS2sAL, Resources.Str_Low + " " + Resources.Str_GPS2Sec);

            ttTracker.SetToolTip(this.tbxGPS5x10AA, Resources.Str_Average + " " + Resources.Str_GPS5x10);
            ttTracker.SetToolTip(this.tbxGPS5x10AH, Resources.Str_High + " " + Resources.Str_GPS5x10);
            ttTracker.SetToolTip(this.tbxGPS5x10AL, Resources.Str_Low + " " + Resources.Str_GPS5x10);

            ttTracker.SetToolTip(this.tbxGPS1HrAA, Resources.Str_Average + " " + Resources.Str_GPS1Hr);
            ttTracker.SetToolTip(this.tbxGPS1HrAH, Resources.Str_High + " " + Resources.Str_GPS1Hr);
            ttTracker.SetToolTip(this.tbxGPS1HrAL, Resources.Str_Low + " " + Resources.Str_GPS1Hr);

            ttTracker.SetToolTip(this.tbxGPS100AA, Resources.Str_Average + " " + Resources.Str_GPS100);
            ttTracker.SetToolTip(this.tbxGPS100AH, Resources.Str_High + " " + Resources.Str_GPS100);
            ttTracker.SetToolTip(this.tbxGPS100AL, Resources.Str_Low + " " + Resources.Str_GPS100);

            ttTracker.SetToolTip(this.tbxGPS250AA, Resources.Str_Average + " " + Resources.Str_GPS250);
            ttTracker.SetToolTip(this.tbxGPS250AH, Resources.Str_High + " " + Resources.Str_GPS250);
            ttTracker.SetToolTip(this.tbxGPS250AL, Resources.Str_Low + " " + Resources.Str_GPS250);

            ttTracker.SetToolTip(this.tbxGPS500AA, Resources.Str_Average + " " + Resources.Str_GPS500);
            ttTracker.SetToolTip(this.tbxGPS500AH, Resources.Str_High + " " + Resources.Str_GPS500);
            ttTracker.SetToolTip(this.tbxGPS500AL, Resources.Str_Low + " " + Resources.Str_GPS500);

            ttTracker.SetToolTip(this.tbxGPSNMAA, Resources.Str_Average + " " + Resources.Str_GPSNM);
            ttTracker.SetToolTip(this.tbxGPSNMAH, Resources.Str_High + " " + Resources.Str_GPSNM);
            ttTracker.SetToolTip(this.tbxGPSNMAL, Resources.Str_Low + " " + Resources.Str_GPSNM);

            ttTracker.SetToolTip(this.tbxGPSAlphaAA, Resources.Str_Average + " " + Resources.Str_GPSAlpha);
            ttTracker.SetToolTip(this.tbxGPSAlphaAH, Resources.Str_High + " " + Resources.Str_GPSAlpha);
            ttTracker.SetToolTip(this.tbxGPSAlphaAL, Resources.Str_Low + " " + Resources.Str_GPSAlpha);
        }

        // Set up the data sources
        private void SetupDataSources()
        {
            // Any exception while binding the grid is treated as fatal: the form has nothing to
            // show without this data source.
            try
            {
                // dgvTracker is passed by ref, so the call can replace the grid reference the form
                // holds, not only change its properties.
                tdb.ResetTrackerDGVDataSource(ref dgvTracker);
            }
            // If there are any problems, just error and quit
            catch (Exception)
            {
                // The "@FN" token in the error text is replaced with Program.DBPathFile, so the
                // message names the database file that could not be read.
                MessageBox.Show(Resources.Str_Err_CannotReadDB.Replace("@FN", Program.DBPathFile), Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                // Environment.Exit ends the whole process with exit code -1 right away; no code
                // after the catch runs and the form never finishes setting up.
                Environment.Exit(-1);
            }
        }

        // Perform any initialization needed for the form
        override protected void SetupForm()
        {
            // Both years start at 0 until sessions are loaded.
            SessionsFirstYear = 0;
            SessionsLastYear = 0;

            // activeStatsPanel is set to 1 before btnStats_Click is called directly with null
            // sender and args, so the handler runs with panel 1 marked active. ShowMainButtons
            // then puts the main buttons on top.
            pnlFilters.Visible = false;
            pnlStats1.Visible = true;
            pnlStats2.Visible = false;
            pnlStats3.Visible = false;
            activeStatsPanel = 1;
            btnStats_Click(null, null);
            ShowMainButtons();

            // Load up the images
            pbCategorySum1.Image = Resources.sc_none32;
            // Summary pictures are loaded only for category boxes 1 to 7; box 1 gets the "none"
            // image and boxes 2 to 7 get one image each.
            pbCategorySum2.Image = Resources.sc_sup32;
            pbCategorySum3.Image = Resources.sc_surf32;
            pbCategorySum4.Image = Resources.sc_windsup32;
            pbCategorySum5.Image = Resources.sc_windsurf32;
            pbCategorySum6.Image = Resources.sc_kitesurf32;
            pbCategorySum7.Image = Resources.sc_wingsurf32;

            // Rating summary 0 gets the grey star, and 1 to 5 use the same colours
            // SetSessionRatingControls uses for a selected rating.
            pbRatingSum0.Image = Resources.star_grey32;
            pbRatingSum1.Image = Resources.star_red32;
            pbRatingSum2.Image = Resources.star_orange32;
            pbRatingSum3.Image = Resources.star_yellow32;
            pbRatingSum4.Image = Resources.star_green32;
            pbRatingSum5.Image = Resources.star_blue32;

            // The picture is forced to 200×200 because the compass rectangles below use that
            // coordinate space.
            pbWindDirections.Image = Resources.compass406;
            pbWindDirections.Size = new Size(200, 200);

            // Save the rectangles for the various wind directions
            rectCompass = new Rectangle[17];
            // Index 0 is a 23×23 square spanning 89 to 111, around the centre point 100,100.
            // Indices 1 to 16 are 20×20 squares going clockwise from the top: 1 is top centre
            // (90,0), 5 is right (180,90), 9 is bottom (90,180) and 13 is left (0,90). Odd indices
            // sit on the outer ring. Even ones sit further in, for example 2 at (112,36). Each
            // square's right or bottom edge stays at or inside 200.
            rectCompass[0] = new Rectangle(89, 89, 23, 23);
            rectCompass[1] = new Rectangle(90, 0, 20, 20);
            rectCompass[2] = new Rectangle(112, 36, 20, 20);
            rectCompass[3] = new Rectangle(153, 28, 20, 20);
            rectCompass[4] = new Rectangle(146, 69, 20, 20);
            rectCompass[5] = new Rectangle(180, 90, 20, 20);
            rectCompass[6] = new Rectangle(146, 111, 20, 20);
            rectCompass[7] = new Rectangle(153, 153, 20, 20);
            rectCompass[8] = new Rectangle(112, 146, 20, 20);
            rectCompass[9] = new Rectangle(90, 180, 20, 20);
            rectCompass[10] = new Rectangle(69, 146, 20, 20);
            rectCompass[11] = new Rectangle(28, 153, 20, 20);
            rectCompass[12] = new Rectangle(36, 111, 20, 20);
            rectCompass[13] = new Rectangle(0, 90, 20, 20);
            rectCompass[14] = new Rectangle(36, 69, 20, 20);
            rectCompass[15] = new Rectangle(28, 28, 20, 20);
            rectCompass[16] = new Rectangle(69, 36, 20, 20);
        }

        // Set filters to their defaults
        private void SetFilterDefaults()
        {
            // Every list selection is reset to null, and the range boxes get fixed bounds as text.
            SelectedBoards = null;
            SelectedDates = null;
            SelectedFinFoils = null;
            SelectedKiteSailWings = null;
            SelectedLocations = null;
            SelectedRiders = null;

            // 1440 minutes is 24 × 60, one full day, so a single session's duration range covers a
            // whole day by default.
            tbxDurationMinsFrom.Text = "0";
            tbxDurationMinsTo.Text = "1440";
            tbxDistanceFrom.Text = "0";
            tbxDistanceTo.Text = "1000";
            tbxSwellHeightFrom.Text = "0";
            tbxSwellHeightTo.Text = "100";
            tbxWindSpeedFrom.Text = "0";
            tbxWindSpeedTo.Text = "100";

            // After each Clear, the matching Set…Controls call redraws the pictures from the flags
            // and sets flag 0, the "none" entry, from whether any other flag is still set.
            sessionCategories.Clear();
            SetSessionCategoryControls();
            sessionRatings.Clear();
            SetSessionRatingControls();

            // An empty comment search box is part of the defaults.
            tbxSessionComments.Text = "";
        }

        // Show the main menu
        private void ShowMainButtons()
        {
            // Only the z-order changes and nothing is hidden, so where the main and stats buttons
            // overlap, the set brought forward last is the one on top.
            btnStats.BringToFront();
            btnFilters.BringToFront();
            btnChartSelector.BringToFront();
            btnExit.BringToFront();
        }

        // Show the stats menu
        private void ShowStatsButtons()
        {
            btnStats1.BringToFront();
            btnStats2.BringToFront();
            btnStats3.BringToFront();
        }

        // Show the proper stats panel
        private void ShowStatsPanel()
        {
            // Only 1 and 2 are tested; any other value of activeStatsPanel, 3 or not, shows panel
            // 3. The button for the panel already shown is disabled and the other two are enabled.
            if (activeStatsPanel == 1)
            {
                pnlStats1.Visible = true;
                pnlStats2.Visible = false;
                pnlStats3.Visible = false;

                btnStats1.Enabled = false;
                btnStats2.Enabled = true;
                btnStats3.Enabled = true;
            }
            else if (activeStatsPanel == 2)
            {
                pnlStats1.Visible = false;
                pnlStats2.Visible = true;
                pnlStats3.Visible = false;

                btnStats1.Enabled = true;
                btnStats2.Enabled = false;
                btnStats3.Enabled = true;
            }
            else
            {
                pnlStats1.Visible = false;
                pnlStats2.Visible = false;
                pnlStats3.Visible = true;

                btnStats1.Enabled = true;
                btnStats2.Enabled = true;
                btnStats3.Enabled = false;
            }

            // The stats buttons are raised first and the main buttons last, so the main set ends
            // on top where the two overlap.
            ShowStatsButtons();
            ShowMainButtons();

            // Focus goes to btnFilters after the button of the active panel has just been
            // disabled.
            btnFilters.Focus();
        }

        // Sets the default unit names for the display strings
        private void SetDefaultProgramSettings()
        {
            // Each text replaces the "@UN" token with the abbreviation of a default unit that tdb
            // returns for argument 1; the filter captions and the stats labels below use the same
            // three lookups.
            cbtnDistanceFrom.Text = Resources.Str_DistanceU.Replace("@UN", tdb.GetMeasureAbbrev(tdb.GetSTDefSessionDistanceUnit(1)));
            cbtnSwellHeightFrom.Text = Resources.Str_SwellHeightU.Replace("@UN", tdb.GetMeasureAbbrev(tdb.GetSTDefSessionSwellHeightUnit(1)));
            cbtnWindSpeedFrom.Text = Resources.Str_WindSpeedU.Replace("@UN", tdb.GetMeasureAbbrev(tdb.GetSTDefSessionWindSpeedUnit(1)));

            lblDistanceTotal.Text = Resources.Str_DistanceAvgTotalU.Replace("@UN", tdb.GetMeasureAbbrev(tdb.GetSTDefSessionDistanceUnit(1)));
            lblSwellHeightAvgHigh.Text = Resources.Str_SwellHeightAvgHighU.Replace("@UN", tdb.GetMeasureAbbrev(tdb.GetSTDefSessionSwellHeightUnit(1)));
            lblWindSpeedAvgHigh.Text = Resources.Str_WindSpeedAvgHighU.Replace("@UN", tdb.GetMeasureAbbrev(tdb.GetSTDefSessionWindSpeedUnit(1)));

            // Create items for the column context menu
            ToolStripMenuItem mnu = new ToolStripMenuItem(Resources.Str_Msg_HideColumn, null, new EventHandler(cmTracker_Click));
            // All three menu items share the cmTracker_Click handler, and each item's Tag holds
            // the ColumnContextMenuItems value that tells them apart. Each call to this method
            // appends three more items and removes none.
            mnu.Tag = TrackerDB.ColumnContextMenuItems.Hide;
            cmTracker.Items.Add(mnu);
            mnu = new ToolStripMenuItem(Resources.Str_Msg_SaveColumns, null, new EventHandler(cmTracker_Click));
            mnu.Tag = TrackerDB.ColumnContextMenuItems.Save;
            cmTracker.Items.Add(mnu);
            mnu = new ToolStripMenuItem(Resources.Str_Msg_ResetColumns, null, new EventHandler(cmTracker_Click));
            mnu.Tag = TrackerDB.ColumnContextMenuItems.Reset;
            cmTracker.Items.Add(mnu);
        }

        // Update the picture boxes for session categories
        public void SetSessionCategoryControls()
        {
            // The foil picture is always set to its normal image, whatever the flags hold. For
            // flags 1 to 10, a true flag shows the normal image and a false flag shows the "_off"
            // image in pbCategory1 to 10. Flags 7 to 10 reuse the sup, surf, windsurf and kitesurf
            // images.
            pbCategoryFoil.Image = Resources.sc_foil32;
            // Supping
            if (sessionCategories.Value[1])
            {
                pbCategory1.Image = Resources.sc_sup32;
            }
            else
            {
                pbCategory1.Image = Resources.sc_sup32_off;
            }

            // Surfing
            if (sessionCategories.Value[2])
            {
                pbCategory2.Image = Resources.sc_surf32;
            }
            else
            {
                pbCategory2.Image = Resources.sc_surf32_off;
            }

            // WindSupping
            if (sessionCategories.Value[3])
            {
                pbCategory3.Image = Resources.sc_windsup32;
            }
            else
            {
                pbCategory3.Image = Resources.sc_windsup32_off;
            }

            // WindSurfing
            if (sessionCategories.Value[4])
            {
                pbCategory4.Image = Resources.sc_windsurf32;
            }
            else
            {
                pbCategory4.Image = Resources.sc_windsurf32_off;
            }

            // Kiting
            if (sessionCategories.Value[5])
            {
                pbCategory5.Image = Resources.sc_kitesurf32;
            }
            else
            {
                pbCategory5.Image = Resources.sc_kitesurf32_off;
            }

            // Winging
            if (sessionCategories.Value[6])
            {
                pbCategory6.Image = Resources.sc_wingsurf32;
            }
            else
            {
                pbCategory6.Image = Resources.sc_wingsurf32_off;
            }

            // Supfoiling
            if (sessionCategories.Value[7])
            {
                pbCategory7.Image = Resources.sc_sup32;
            }
            else
            {
                pbCategory7.Image = Resources.sc_sup32_off;
            }

            // Surffoiling
            if (sessionCategories.Value[8])
            {
                pbCategory8.Image = Resources.sc_surf32;
            }
            else
            {
                pbCategory8.Image = Resources.sc_surf32_off;
            }

            // WindSupfoiling
            if (sessionCategories.Value[9])
            {
                pbCategory9.Image = Resources.sc_windsurf32;
            }
            else
            {
                pbCategory9.Image = Resources.sc_windsurf32_off;
            }

            // Windfoiling
            if (sessionCategories.Value[10])
            {
                pbCategory10.Image = Resources.sc_kitesurf32;
            }
            else
            {
                pbCategory10.Image = Resources.sc_kitesurf32_off;
            }

            // Set/Unset the "None" category
            bool notSet = true;

            // The scan starts at 1 because index 0 is the derived "none" flag. For example, if
            // flag 3 is true, the loop stops there and flag 0 becomes false; if flags 1 to the end
            // are all false, flag 0 becomes true. The loop runs to Value.Length, so it also covers
            // any flags beyond 10 that have no picture.
            for (int i = 1; i < sessionCategories.Value.Length; i++)
            {
                if (sessionCategories.Value[i])
                {
                    notSet = false;
                    break;
                }
            }
            sessionCategories.Value[0] = notSet;
        }

        // Update the picture boxes for session ratings
        public void SetSessionRatingControls()
        {
            // Shitty
            if (sessionRatings.Value[1])
            {
                // Selected ratings 1 to 5 show red, orange, yellow, green and blue stars; any
                // unselected rating shows the grey star.
                pbRating1.Image = Resources.star_red32;
            }
            else
            {
                pbRating1.Image = Resources.star_grey32;
            }

            // Crap
            if (sessionRatings.Value[2])
            {
                pbRating2.Image = Resources.star_orange32;
            }
            else
            {
                pbRating2.Image = Resources.star_grey32;
            }

            // Decent
            if (sessionRatings.Value[3])
            {
                pbRating3.Image = Resources.star_yellow32;
            }
            else
            {
                pbRating3.Image = Resources.star_grey32;
            }

            // Good
            if (sessionRatings.Value[4])
            {
                pbRating4.Image = Resources.star_green32;
            }
            else
            {
                pbRating4.Image = Resources.star_grey32;
            }

            // Radical
            if (sessionRatings.Value[5])
            {
                pbRating5.Image = Resources.star_blue32;
            }
            else
            {
                pbRating5.Image = Resources.star_grey32;
            }

            // Set/Unset the "None" rating
            bool notSet = true;

            // Same rule as for categories: rating flag 0 ends up true only when every flag from 1
            // to the end is false.
            for (int i = 1; i < sessionRatings.Value.Length; i++)
            {
                if (sessionRatings.Value[i])
                {
                    notSet = false;
                    break;
                }
            }
            sessionRatings.Value[0] = notSet;
        }

        // Simple method that handles showing the "Working" notification
        private void ShowWorking(string Msg)
        {
            // Grey out the controls
            pnlFilters.Enabled = false;
            // The filter panel, two stats panels and the grid are disabled so they take no input
            // while the overlay is up.
            pnlStats1.Enabled = false;
            pnlStats2.Enabled = false;
            dgvTracker.Enabled = false;

            // ...and display the Working panel
            lblWorking.Text = Msg;
            // Centres the overlay using integer division on the form's outer size. For a 1000×700
            // form and a 300×100 panel, the location is (500 − 150, 350 − 50) = (350, 300).
            pnlWorking.Location = new Point(Width / 2 - pnlWorking.Width / 2, Height / 2 - pnlWorking.Height / 2);
            pnlWorking.Visible = true;
            pnlWorking.Enabled = true;
            lblWorking.Enabled = true;
            // BringToFront draws the overlay above any panel or grid it overlaps.
            pnlWorking.BringToFront();

            // Refresh the panel, in case the operation locks up the form
            pnlWorking.Refresh();
        }

        // Hide the "Working" notification and re-enable the controls
        private void HideWorking()
        {
            // The same controls that ShowWorking disabled are set back to enabled unconditionally,
            // so a control that was disabled before ShowWorking comes back enabled.
            pnlFilters.Enabled = true;
            pnlStats1.Enabled = true;
            pnlStats2.Enabled = true;
            dgvTracker.Enabled = true;

            // Only Visible is cleared; the overlay's Enabled flags stay as they are, and
            // ShowWorking sets them again next time.
            pnlWorking.Visible = false;
        }

        // Enable/Disable the filter controls
        private void ToggleFilterControls(bool state)
        {
            // One flag drives every listed filter button, "to" label, category and rating picture,
            // and range text box: true enables them all and false disables them all. The cbtn
            // controls are not changed here.
            btnBoardFilter.Enabled = state;
            btnDateFilter.Enabled = state;
            btnFinFoilFilter.Enabled = state;
            btnKiteSailWingFilter.Enabled = state;
            btnLocationFilter.Enabled = state;
            btnRiderFilter.Enabled = state;
            btnWindDirectionFilter.Enabled = state;

            lblDistanceTo.Enabled = state;
            lblDurationTo.Enabled = state;
            lblSwellHeightTo.Enabled = state;
            lblWindSpeedTo.Enabled = state;

            pbCategory1.Enabled = state;
            pbCategory2.Enabled = state;
            pbCategory3.Enabled = state;
            pbCategory4.Enabled = state;
            pbCategory5.Enabled = state;
            pbCategory6.Enabled = state;

            pbRating1.Enabled = state;
            pbRating2.Enabled = state;
            pbRating3.Enabled = state;
            pbRating4.Enabled = state;
            pbRating5.Enabled = state;

            tbxDistanceFrom.Enabled = state;
            tbxDistanceTo.Enabled = state;
            tbxDurationMinsFrom.Enabled = state;
            tbxDurationMinsTo.Enabled = state;
            tbxSwellHeightFrom.Enabled = state;
            tbxSwellHeightTo.Enabled = state;
            tbxWindSpeedFrom.Enabled = state;
            tbxWindSpeedTo.Enabled = state;
        }

        #region Tool-tips

        /// <summary>
        /// Called once from SetToolTips; calling it again recomputes the total duration tooltip
        /// from GetDurationTotalTT.
        /// </summary>
        private void UpdateDurationTT()
        {
            ttTracker.SetToolTip(this.tbxDurationTotal, GetDurationTotalTT());
        }

        #endregion

        #endregion

    }
}
