/*
 * Shows tracked data either as a chart or as a month calendar, with a companion key form (frmCK)
 * holding scope and legend panels. Chart building runs on bgwChart: InitChart shows a wait panel
 * and starts the worker, bgwChart_DoWork asks ChartController for a ChartBuilderArg, and the
 * completion handler loads its series, areas or calendar events and rescales the axes. For single
 * and calendar charts the navigation buttons move the scope panel's date and press Update to
 * rebuild; otherwise they move the pan/zoom window in cvh.pz and re-apply it with
 * PositionChartView. Hover and legend highlighting saves original colors in cvh's holders, which
 * ClearTbxValue restores before each new highlight.
 */
using Calendar.NET;
using Ixlano.ST.Charting;
using Ixlano.ST.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using HitTestResult = System.Windows.Forms.DataVisualization.Charting.HitTestResult;

namespace Ixlano.ST
{
    public partial class frmChartViewer : FormHelper
    {
        #region Variables

        /// <summary>
        /// Form to re-activate when this viewer closes.
        /// </summary>
        private Form parentFrm;
        /// <summary>
        /// Shared viewer state: pan/zoom window (pz), hold-button timing (timer) and the holders
        /// that remember the original colors of highlighted points, series, legend labels and
        /// calendar events.
        /// </summary>
        public ChartViewer cvh = new ChartViewer();
        /// <summary>
        /// Starts as Year in the constructor and changes only through SetChartScope when a scope
        /// item is committed.
        /// </summary>
        public ChartScopeType ChartScope;
        /// <summary>
        /// Year, month, day-of-week and day used by the next build; stays null until a single or
        /// calendar chart is requested or the first build completes, which then fills it from
        /// ccd.FirstDate.
        /// </summary>
        private ChartScopeDate chartScopeDate;
        /// <summary>
        /// Captured right after InitializeComponent, so these hold the designer sizes, not any
        /// later resized ones.
        /// </summary>
        private readonly Size chartSize;
        private readonly Size clientSize;
        /// <summary>
        /// Key form with pnlScope and pnlLegend; created in SetupKeyForm during construction and
        /// closed and disposed when this form closes.
        /// </summary>
        private frmChartKey frmCK;
        public bool IsKeyShown;
        /// <summary>
        /// Set by legend clicks that hide series and cleared by a middle click; ResetLegendPanel
        /// only re-enables series while it is true.
        /// </summary>
        private bool isPanelFiltered;
        /// <summary>
        /// Chooses which key panel is shown again after a calendar rebuild; starts as Scope.
        /// </summary>
        private KeyPanelType currentKeyShowing;
        /// <summary>
        /// Builds the chart data on the worker thread and recomputes the X-axis totals after legend
        /// filtering.
        /// </summary>
        private ChartController cc = new ChartController();
        /// <summary>
        /// Describes the chart kind (single, calendar, total-separated or plain), its first and
        /// last dates and its details.
        /// </summary>
        public ChartControllerData ccd;

        #endregion Variables

        #region Constructor / Loader

        /// <summary>
        /// Order matters: ccd is stored before anything reads it, the sizes are captured after
        /// InitializeComponent creates the controls, and SetupDataSources fills the scope combo
        /// before SetupChartViewer starts the first build and creates the key form.
        /// </summary>
        public frmChartViewer(ChartControllerData ChartControlData, Form ParentForm)
        {
            ccd = ChartControlData;

            InitializeComponent();

            parentFrm = ParentForm; //parent form
            chartSize = chrtTracker.Size; //original chart size
            clientSize = this.ClientSize; //original form size
            ChartScope = ChartScopeType.Year; //set default zoom type

            SetControlsText();
            SetToolTips();
            SetupDataSources();
            SetupChartViewer();
        }

        #endregion Constructor / Loader

        #region Control Events

        #region Form Events

        /// <summary>
        /// Closes the key form and re-activates the parent before disposing the key form; frmCK is
        /// always created by the constructor, so it exists here.
        /// </summary>
        private void frmChartViewer_FormClosing(object sender, FormClosingEventArgs e)
        {
            frmCK.Close();
            parentFrm.Activate();
            frmCK.Dispose();
        }

        private void frmChartViewer_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            frmHelpRequested(sender, hlpevent);
        }

        private void frmChartViewer_KeyPress(object sender, KeyPressEventArgs e)
        {
            frmHelper_KeyPress(sender, e);
        }

        private void frmChartViewer_Move(object sender, EventArgs e)
        {
        }

        private void frmChartViewer_Resize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The chart takes the form's back color once the form is shown, and the key form is shown
        /// together with the viewer.
        /// </summary>
        private void frmChartViewer_Shown(object sender, EventArgs e)
        {
            chrtTracker.BackColor = this.BackColor; //set chart backcolor to form backcolor
            ShowKeyForm();
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so ChartScope
            // keeps its current value here.
            cbxScope.SelectedIndex = 0;
            this.Focus();
        }

        #endregion Form Events

        #region Chart Navigation Buttons

        private void btnChartScrollEnd_Click(object sender, EventArgs e)
        {
            // Single and calendar charts are paged through the scope panel and rebuilt; other
            // charts only move the visible window.
            if (ccd.IsCalendarChart || ccd.IsSingleChart) //paginate single chart
            {
                // Send last value to the scope
                frmCK.pnlScope.SetDateDTP(ccd.FirstDate);
                // LastDate is passed after FirstDate, then the Update click rebuilds the chart
                // from whatever the scope panel now reports.
                frmCK.pnlScope.SetDateDTP(ccd.LastDate);
                btnUpdate.PerformClick();
            }
            else
            {
                // End moves the pan/zoom window to its last position; PositionChartView applies it
                // to the first chart area's X axis.
                cvh.pz.End();
                PositionChartView();
            }
        }

        private void btnChartScrollHome_Click(object sender, EventArgs e)
        {
            if (ccd.IsCalendarChart || ccd.IsSingleChart)//paginate single chart
            {
                // Send first value to the scope
                frmCK.pnlScope.SetDateDTP(ccd.LastDate);
                // FirstDate is passed after LastDate, then the Update click rebuilds from the
                // scope panel's values.
                frmCK.pnlScope.SetDateDTP(ccd.FirstDate);
                btnUpdate.PerformClick();
            }
            else
            {
                cvh.pz.Home();
                PositionChartView();
            }
        }

        private void btnChartZoomIn_Click(object sender, EventArgs e)
        {
            // One step per click; holding the right button repeats this through the timer with a
            // larger step.
            cvh.pz.ZoomIn(1);
            PositionChartView();
        }

        private void btnChartZoomOut_Click(object sender, EventArgs e)
        {
            cvh.pz.ZoomOut(1);
            PositionChartView();
        }

        private void btnChartZoomReset_Click(object sender, EventArgs e)
        {
            // Reset restores the pan/zoom window to its start; a middle click on the chart reaches
            // this through PerformClick.
            cvh.pz.Reset();
            PositionChartView();
        }

        #endregion Chart Navigation Buttons

        #region Other Buttons

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnExportImage_Click(object sender, EventArgs e)
        {
            ExportToJpg();
        }

        private void btnChartScrollLeft_Click(object sender, EventArgs e)
        {
            if (ccd.IsCalendarChart || ccd.IsSingleChart) //paginate single chart
            {
                // Paging starts from the date currently in the scope panel and steps by the scope
                // chosen in the combo, not by ChartScope.
                DateTime tempDateTime = frmCK.pnlScope.GetDTPDate();
                bool clampDate = true;

                // Day-of-week stepping is left to the scope panel and skips the date clamp below.
                if ((cbxScope.SelectedItem as ChartViewer.ChartScopeItem).Value == ChartScopeType.DayOfWeek)
                {
                    clampDate = false;
                    frmCK.pnlScope.DecDayOfWeek();
                }
                else if ((cbxScope.SelectedItem as ChartViewer.ChartScopeItem).Value == ChartScopeType.Day)
                    tempDateTime = tempDateTime.AddDays(-1);
                else if ((cbxScope.SelectedItem as ChartViewer.ChartScopeItem).Value == ChartScopeType.Month)
                    tempDateTime = tempDateTime.AddMonths(-1);
                else if ((cbxScope.SelectedItem as ChartViewer.ChartScopeItem).Value == ChartScopeType.Year)
                    tempDateTime = tempDateTime.AddYears(-1);

                // Clamp to the data's first date. Example: Month scope, panel date 15 Mar 2021,
                // FirstDate 1 Mar 2021; AddMonths(-1) gives 15 Feb 2021, which is earlier, so 1
                // Mar 2021 is sent instead.
                if (clampDate)
                {
                    if (tempDateTime < ccd.FirstDate) tempDateTime = ccd.FirstDate;
                    frmCK.pnlScope.SetDateDTP(tempDateTime);
                }
                btnUpdate.PerformClick();
            }
            else
            {
                // Outside paged modes one click scrolls by the smallest step.
                cvh.pz.ScrollLeft(ChartViewer.TimerMS.MinStep);
                PositionChartView();
            }
        }

        private void btnChartScrollRight_Click(object sender, EventArgs e)
        {
            if (ccd.IsCalendarChart || ccd.IsSingleChart) //paginate single chart
            {
                // Mirror of scroll-left: steps forward by the combo's scope and clamps to
                // ccd.LastDate. AddMonths keeps to a valid date, so 31 Jan plus one month gives
                // the last day of February before the clamp check.
                DateTime tempDateTime = frmCK.pnlScope.GetDTPDate();
                bool clampDate = true;

                if ((cbxScope.SelectedItem as ChartViewer.ChartScopeItem).Value == ChartScopeType.DayOfWeek)
                {
                    clampDate = false;
                    frmCK.pnlScope.IncDayOfWeek();
                }
                else if ((cbxScope.SelectedItem as ChartViewer.ChartScopeItem).Value == ChartScopeType.Day)
                    tempDateTime = tempDateTime.AddDays(1);
                else if ((cbxScope.SelectedItem as ChartViewer.ChartScopeItem).Value == ChartScopeType.Month)
                    tempDateTime = tempDateTime.AddMonths(1);
                else if ((cbxScope.SelectedItem as ChartViewer.ChartScopeItem).Value == ChartScopeType.Year)
                    tempDateTime = tempDateTime.AddYears(1);

                if (clampDate)
                {
                    if (tempDateTime > ccd.LastDate) tempDateTime = ccd.LastDate;
                    frmCK.pnlScope.SetDateDTP(tempDateTime);
                }
                btnUpdate.PerformClick();
            }
            else
            {
                cvh.pz.ScrollRight(ChartViewer.TimerMS.MinStep);
                PositionChartView();
            }
        }

        /// <summary>
        /// Single charts are rebuilt from the scope panel with arguments picked by ChartScope: Year
        /// passes month 1, day-of-week 0 and day 1; Month adds the panel month; DayOfWeek passes
        /// month 0 and day 0 with the panel weekday; Day passes the panel month and day of year.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (ccd.IsSingleChart)
            {
                if (ChartScope == ChartScopeType.Year)
                {
                    CreateSingleChart(frmCK.pnlScope.GetYear(), 1, 0, 1, frmCK.pnlScope.GetScopeID());
                }
                else if (ChartScope == ChartScopeType.Month)
                {
                    CreateSingleChart(frmCK.pnlScope.GetYear(), frmCK.pnlScope.GetMonth(), 0, 1, frmCK.pnlScope.GetScopeID());
                }
                else if (ChartScope == ChartScopeType.DayOfWeek)
                {
                    CreateSingleChart(frmCK.pnlScope.GetYear(), 0, frmCK.pnlScope.GetDayOfWeek(), 0, frmCK.pnlScope.GetScopeID());
                }
                else if (ChartScope == ChartScopeType.Day)
                {
                    CreateSingleChart(frmCK.pnlScope.GetYear(), frmCK.pnlScope.GetMonth(), 0, frmCK.pnlScope.GetDayOfYear(), frmCK.pnlScope.GetScopeID());
                }
            }
            else if (ccd.IsCalendarChart)
            {
                // Calendar charts need only the year and month; other charts are rebuilt with no
                // scope ID.
                CreateCalendarChart(frmCK.pnlScope.GetYear(), frmCK.pnlScope.GetMonth());
            }
            else
            {
                InitChart();
            }
        }

        private void chrtTracker_MouseClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Remembers the panel so a calendar rebuild can show the same one again.
        /// </summary>
        private void btnShowLegendPanel_Click(object sender, EventArgs e)
        {
            frmCK.ShowLegendPanel();
            currentKeyShowing = KeyPanelType.Legend;
        }

        private void btnShowScopePanel_Click(object sender, EventArgs e)
        {
            frmCK.ShowScopePanel();
            currentKeyShowing = KeyPanelType.Scope;
        }

        private void cbtnIsCombined_Click(object sender, EventArgs e)
        {
            // Only single charts change the key panel's controls when the combined box is toggled.
            if (ccd.IsSingleChart)
                frmCK.CheckKeyControls(cbtnIsCombined.Checked);
        }

        private void cbxScope_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Index -1 occurs when CheckChartType clears the selection and finds no Month item;
            // the handler then leaves ChartScope unchanged.
            if (cbxScope.SelectedIndex < 0) return;
            SetChartScope();
            frmCK.CheckKeyControls(cbtnIsCombined.Checked);
        }

        /// <summary>
        /// IsKeyShown is read before ToggleChartKey flips it, so a shown key form is hidden and a
        /// hidden one shown, with the button arrow changed to match.
        /// </summary>
        public void btnChartKey_Click(object sender, EventArgs e)
        {
            if (IsKeyShown)
            {
                ToggleChartKey();
                frmCK.Hide();
            }
            else
            {
                ToggleChartKey();
                frmCK.Show();
            }
        }

        #endregion Other Buttons

        #region Chart Mouse Events

        private void chrtTracker_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Middle)
                btnChartZoomReset.PerformClick();
        }

        private void chrtTracker_MouseUp(object sender, MouseEventArgs e)
        {
        }

        #endregion Chart Mouse Events

        #region Chart Navigation Buttons Mouse Events
        //--------------------------------------------------
        //Zoom In
        private void btnChartZoomIn_MouseDown(object sender, MouseEventArgs e)
        {
            // Holding the right button repeats zoom-in on every tmrChart tick (25 ms in the
            // designer); cvh.timer restarts with it and supplies the step size read by the tick
            // handler.
            if (e.Button == MouseButtons.Right)
            {
                this.tmrChart.Tick += new System.EventHandler(this.tmrChart_Tick_ZoomIn);
                this.tmrChart.Start();
                this.cvh.timer.Restart();
            }
        }

        private void btnChartZoomIn_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Removing a newly created delegate works because delegates with the same target
                // and method compare equal, so this detaches the handler added on mouse down.
                this.tmrChart.Tick -= new System.EventHandler(this.tmrChart_Tick_ZoomIn);
                this.tmrChart.Stop();
                this.cvh.timer.Stop();
            }
        }

        //--------------------------------------------------
        //Zoom Out
        private void btnChartZoomOut_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.tmrChart.Tick += new System.EventHandler(this.tmrChart_Tick_ZoomOut);
                this.tmrChart.Start();
                this.cvh.timer.Restart();
            }
        }

        private void btnChartZoomOut_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.tmrChart.Tick -= new System.EventHandler(this.tmrChart_Tick_ZoomOut);
                this.tmrChart.Stop();
                this.cvh.timer.Stop();
            }
        }

        //--------------------------------------------------
        //Scroll Left
        private void btnChartScrollLeft_MouseDown(object sender, MouseEventArgs e)
        {
            // Hold-to-scroll exists only for charts that are not paged; paged charts move through
            // the Click handler alone.
            if (!ccd.IsCalendarChart && !ccd.IsSingleChart)
            {
                if (e.Button == MouseButtons.Right)
                {
                    this.tmrChart.Tick += new System.EventHandler(this.tmrChart_RightBtn_Tick_ScrollLeft);
                    this.tmrChart.Start();
                    this.cvh.timer.Restart();
                }
                else if (e.Button == MouseButtons.Left)
                {
                    // The left button scrolls once at once, then the timer keeps scrolling by
                    // LeftButtonStep until the button is released.
                    this.btnChartScrollLeft.PerformClick();
                    this.tmrChart.Tick += new System.EventHandler(this.tmrChart_LeftBtn_Tick_ScrollLeft);
                    this.tmrChart.Start();
                    this.cvh.timer.Restart();
                }
            }
        }

        private void btnChartScrollLeft_MouseUp(object sender, MouseEventArgs e)
        {
            if (!ccd.IsCalendarChart && !ccd.IsSingleChart)
            {
                if (e.Button == MouseButtons.Right)
                {
                    this.tmrChart.Tick -= new System.EventHandler(this.tmrChart_RightBtn_Tick_ScrollLeft);
                }
                else if (e.Button == MouseButtons.Left)
                {
                    this.tmrChart.Tick -= new System.EventHandler(this.tmrChart_LeftBtn_Tick_ScrollLeft);
                }
                // Stops for either button; only the handler matching the released button is
                // detached.
                this.tmrChart.Stop();
                this.cvh.timer.Stop();
            }
        }

        //--------------------------------------------------
        //Scroll Right
        private void btnChartScrollRight_MouseDown(object sender, MouseEventArgs e)
        {
            if (!ccd.IsCalendarChart && !ccd.IsSingleChart)
            {
                if (e.Button == MouseButtons.Right)
                {
                    this.tmrChart.Tick += new System.EventHandler(this.tmrChart_RightBtn_Tick_ScrollRight);
                    this.tmrChart.Start();
                    this.cvh.timer.Restart();
                }
                else if (e.Button == MouseButtons.Left)
                {
                    // Same pattern as scroll-left: one immediate step on a left press, then timed
                    // steps until release.
                    this.btnChartScrollRight.PerformClick();
                    this.tmrChart.Tick += new System.EventHandler(this.tmrChart_LeftBtn_Tick_ScrollRight);
                    this.tmrChart.Start();
                    this.cvh.timer.Restart();
                }
            }
        }

        private void btnChartScrollRight_MouseUp(object sender, MouseEventArgs e)
        {
            if (!ccd.IsCalendarChart && !ccd.IsSingleChart)
            {
                if (e.Button == MouseButtons.Right)
                {
                    this.tmrChart.Tick -= new System.EventHandler(this.tmrChart_RightBtn_Tick_ScrollRight);
                }
                else if (e.Button == MouseButtons.Left)
                {
                    this.tmrChart.Tick -= new System.EventHandler(this.tmrChart_LeftBtn_Tick_ScrollRight);
                }
                this.tmrChart.Stop();
                this.cvh.timer.Stop();
            }
        }
        //--------------------------------------------------
        #endregion Chart Navigation Buttons Mouse Events

        #region Other Events

        private void chrtTracker_MouseMove(object sender, MouseEventArgs e)
        {
            // Axis labels show that label's value, data points show the point's value except on
            // radar charts, and anything else clears the hover display.
            HitTestResult result = ((Chart)sender).HitTest(e.X, e.Y);

            if (result.ChartElementType == ChartElementType.AxisLabels)
                ShowChartAxisValue(result);
            else if (result.ChartElementType == ChartElementType.DataPoint && !(ccd.ChartDetails.ChartType == ChartTypeType.Radar))
                ShowChartDataPointValue(result);
            else
                ClearTbxValue();
        }

        private void CalTracker_MouseMove(object sender, MouseEventArgs e)
        {
            // The calendar's own hit test reports whether the pointer is on the month header, an
            // event or a weekday header.
            Calendar.NET.HitTestResult result = (calTracker).HitTest(e.X, e.Y);

            if (result.IsHeaderElement)
            {
                // header container element
                ShowCalendarMonthValue();
            }
            else if (result.IsEventElement)
            {
                // month event element
                ShowCalendarEventValue(result);
            }
            else if (result.IsDOWElement)
            {
                // day of the week header
                ShowCalendarDOWValue(result);
            }
            else
            {
                // Clearing also restores any highlighted event color and repaints the calendar.
                ClearTbxValue();
            }
        }

        #endregion Other Events

        #region Other Keyboard / Mouse Shortcut Events

        /// <summary>
        /// ModifierKeys must equal Control alone, so Ctrl+Shift falls through to zoom. A zero Delta
        /// takes the zoom-out or scroll-right branch. Both paths go through PerformClick, so each
        /// wheel notch acts as one button click.
        /// </summary>
        private void frmChartViewer_MouseWheel(object sender, MouseEventArgs e)
        {
            if (ModifierKeys == Keys.Control)
            {
                if (e.Delta > 0) // Ctrl+wheel up
                    btnChartScrollLeft.PerformClick();
                else // Ctrl+wheel down
                    btnChartScrollRight.PerformClick();
            }
            else
            {
                if (e.Delta > 0)
                    btnChartZoomIn.PerformClick();
                else
                    btnChartZoomOut.PerformClick();
            }
        }

        /// <summary>
        /// Forwards the wheel to the form handler and marks the event handled so the combo's
        /// selection does not change.
        /// </summary>
        private void cbxScope_MouseWheel(object sender, MouseEventArgs e)
        {
            //scroll wheel in chart
            frmChartViewer_MouseWheel(sender, e);
            ((HandledMouseEventArgs)e).Handled = true;
        }

        private void tmrChart_Tick_ZoomIn(object sender, EventArgs e)
        {
            cvh.pz.ZoomIn(cvh.timer.RightButtonStep);
            PositionChartView();
        }

        private void tmrChart_Tick_ZoomOut(object sender, EventArgs e)
        {
            cvh.pz.ZoomOut(cvh.timer.RightButtonStep);
            PositionChartView();
        }

        private void tmrChart_RightBtn_Tick_ScrollLeft(object sender, EventArgs e)
        {
            cvh.pz.ScrollLeft(cvh.timer.RightButtonStep);
            PositionChartView();
        }

        private void tmrChart_RightBtn_Tick_ScrollRight(object sender, EventArgs e)
        {
            cvh.pz.ScrollRight(cvh.timer.RightButtonStep);
            PositionChartView();
        }

        private void tmrChart_LeftBtn_Tick_ScrollLeft(object sender, EventArgs e)
        {
            cvh.pz.ScrollLeft(cvh.timer.LeftButtonStep);
            PositionChartView();
        }

        private void tmrChart_LeftBtn_Tick_ScrollRight(object sender, EventArgs e)
        {
            cvh.pz.ScrollRight(cvh.timer.LeftButtonStep);
            PositionChartView();
        }

        #endregion Other Keyboard / Mouse Shortcut Events

        #endregion Control Events

        #region Chart Actions

        /// <summary>
        /// Runs on the worker thread; the argument is the scope ID passed by InitChart, which is -1
        /// unless CreateSingleChart supplied one. The result is handed unchanged to the completion
        /// handler.
        /// </summary>
        private void bgwChart_DoWork(object sender, DoWorkEventArgs e)
        {
            int ScopeID = (int)e.Argument;
            ChartBuilderArg args = cc.CreateChart(ccd, ChartScope, chartScopeDate, ScopeID, cbtnIsCombined.Checked);
            e.Result = args;
        }

        private void bgwChart_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Runs after the worker finishes; the title and chart tag come from the builder
            // result, and the tag is what the key form and the hover handlers read as
            // ChartTagData.
            ChartBuilderArg args = (ChartBuilderArg)e.Result;

            this.Text = args.text;
            chrtTracker.Tag = args.tag;

            // FirstDate supplies year, month, weekday number and day of month. Example: Wednesday
            // 5 May 2021 gives (2021, 5, 3, 5), since DayOfWeek.Wednesday is 3.
            if (chartScopeDate == null) //single chart
                chartScopeDate = new ChartScopeDate(ccd.FirstDate.Year, ccd.FirstDate.Month, (int)ccd.FirstDate.DayOfWeek, ccd.FirstDate.Day);

            if (ccd.IsCalendarChart) //calendar chart
            {
                // Calendar results replace every event and hide both the chart and the no-data
                // image before the key panel is rebuilt.
                calTracker.ClearAllEvents();
                chrtTracker.Visible = false;
                pbxTrackerNoData.Visible = false;
                frmCK.SetupKeyPanel();
                // Events are added for the month that starts on day 1 of the scope year and month.
                calTracker.AddEventsForMonth(new DateTime(chartScopeDate.Year, chartScopeDate.Month, 1), args.seriesCollection);
                calTracker.Visible = true;

                if (currentKeyShowing == KeyPanelType.Scope)
                    frmCK.ShowScopePanel();
                else
                    frmCK.ShowLegendPanel();

                HideWorking();
            }
            else
            {
                // Series and chart areas are cleared and replaced by the builder's collections, so
                // nothing from the previous build stays on the chart.
                chrtTracker.Series.Clear();
                calTracker.Visible = false;
                chrtTracker.ChartAreas.Clear();
                chrtTracker.Text = args.text;

                foreach (Series series in args.seriesCollection)
                    chrtTracker.Series.Add(series);
                foreach (ChartArea ca in args.chartAreasCollection)
                    chrtTracker.ChartAreas.Add(ca);

                // The key panel is rebuilt before the legend is reset, since ResetLegendPanel
                // walks the labels in pnlLegend.
                frmCK.SetupKeyPanel();

                // ResetLegendPanel re-enables, by name, every series listed in the legend when the
                // panel was filtered by earlier clicks.
                if (!ccd.IsSingleChart)
                    ResetLegendPanel();

                // X scaling depends on the first series' point count, and Y scaling on the
                // combined checkbox and the chart measurement.
                SetScaleAxisX();
                SetScaleAxisY();

                HideWorking();

                // When no data is found the no-data image replaces the chart and export and zoom
                // are turned off; non-single charts also lose scope, combine and update.
                if (this.NoChartData())
                {
                    chrtTracker.Visible = false;
                    pbxTrackerNoData.Visible = true;
                    btnExportImage.Enabled = false;
                    ToggleChartNavControls(false);
                    if (!ccd.IsSingleChart)
                    {
                        cbxScope.Enabled = false;
                        cbtnIsCombined.Enabled = false;
                        btnUpdate.Enabled = false;
                    }
                }
                else
                {
                    chrtTracker.Visible = true;
                    pbxTrackerNoData.Visible = false;
                }
            }
        }

        #endregion Chart Actions

        #region Methods
        #region Form

        #region Form Elements

        /// <summary>
        /// HideWorking calls this after each build, so these settings are reapplied every time.
        /// </summary>
        private void CheckChartType()
        {
            // Paged charts lose the zoom buttons only; the scroll buttons stay for paging.
            if (ccd.IsSingleChart || ccd.IsCalendarChart) // Limit scroll to FirstDate to LastDate
                ToggleChartNavControls(false);

            if (ccd.IsCalendarChart) // Hide the stuff not needed in Calendar View
            {
                cbtnIsCombined.Enabled = false;
                cbtnIsCombined.Checked = false;
                cbxScope.Enabled = false;
                // The selection is cleared first, then the loop picks the Month item; if none
                // exists the index stays -1.
                cbxScope.SelectedIndex = -1;
                //select chart scope based on calendar view
                for (int i = 0; i < cbxScope.Items.Count; i++)
                {
                    if ((cbxScope.Items[i] as ChartViewer.ChartScopeItem).Value == ChartScopeType.Month)
                    {
                        cbxScope.SelectedIndex = i;
                        break;
                    }
                }
                // Called directly because setting SelectedIndex in code does not raise
                // SelectionChangeCommitted; this makes ChartScope Month for calendars. The handler
                // does not read its EventArgs, so null is passed.
                cbxScope_SelectionChangeCommitted(cbxScope, null);
                cbtnIsCombined.Visible = false;
                cbxScope.Visible = false;
                lblScope.Visible = false;
            }
            else
            {
                // Only calendars keep the buttons that switch the key form between legend and
                // scope panels.
                btnShowLegendPanel.Visible = false;
                btnShowScopePanel.Visible = false;
            }
        }

        /// <summary>
        /// Clears the hover text and name, then puts back the saved color of whatever the holders
        /// still contain; each restore also empties its holder.
        /// </summary>
        public void ClearTbxValue()
        {
            tbxHoverValue.Text = string.Empty;
            lblHoverName.Text = string.Empty;

            if (cvh.DPHolder.ItemList.Count() > 0) RestoreDPcolor();
            if (cvh.LLHolder.ItemList.Count() > 0) RestoreLLcolor();
            if (cvh.SHolder.ItemList.Count() > 0) RestoreScolor();

            // The calendar is repainted only when event colors were restored.
            if (cvh.EHolder.ItemList.Count() > 0)
            {
                RestoreEColor();
                calTracker.Refresh();
            }
        }

        #endregion Form Elements

        #region Chart

        /// <summary>
        /// The scope date is stored before the build starts so bgwChart_DoWork reads the new one;
        /// the scope ID goes through as the worker argument.
        /// </summary>
        public void CreateSingleChart(int Year, int Month, int DayOfWeek, int DayOfYear, int ScopeID)
        {
            chartScopeDate = new ChartScopeDate(Year, Month, DayOfWeek, DayOfYear);
            InitChart(ScopeID);
            // This loop runs right after the worker is started, on the chart areas currently in
            // chrtTracker.
            foreach (var ca in chrtTracker.ChartAreas)
            {
                ca.BackColor = chrtTracker.BackColor;
            }
        }

        public void CreateCalendarChart(int Year, int Month)
        {
            // Day-of-week and day are fixed at 1; the calendar build uses only year and month.
            chartScopeDate = new ChartScopeDate(Year, Month, 1, 1);
            InitChart();
        }

        /// <summary>
        /// Saves the calendar or the chart as JPEG to a path picked from the desktop; the dialog
        /// title set here replaces the designer title.
        /// </summary>
        private void ExportToJpg()
        {
            this.sfdChartViewer.Title = Resources.Str_Msg_ExportJPG;
            this.sfdChartViewer.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            if (sfdChartViewer.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    if (ccd.IsCalendarChart)
                        calTracker.SaveImage(sfdChartViewer.FileName, ImageFormat.Jpeg);
                    else
                        chrtTracker.SaveImage(sfdChartViewer.FileName, ChartImageFormat.Jpeg);
                    MessageBox.Show(Resources.Str_Msg_SuccessExportJPG, Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                }
                catch (Exception)
                {
                    MessageBox.Show(Resources.Str_Err_CannotExportJPG, Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                }
            }
        }

        /// <summary>
        /// Undoes ShowWorking: controls are toggled back on, the panel hidden and the key form
        /// re-enabled when it exists.
        /// </summary>
        private void HideWorking()
        {
            ToggleFormControls(this, true);
            pnlWorking.Visible = false;
            if (frmCK != null) frmCK.Enabled = true;
            // Chart-type rules run after the controls are toggled back on so the zoom buttons and
            // calendar-only controls end up set for the current chart kind.
            CheckChartType();
        }
         
        /// <summary>
        /// The default scope ID -1 is used by every build except CreateSingleChart's.
        /// BackgroundWorker.RunWorkerAsync throws InvalidOperationException if the worker is still
        /// busy.
        /// </summary>
        private void InitChart(int ScopeID = -1)
        {
            ShowWorking(Properties.Resources.Str_Msg_PrepareChartWait);
            bgwChart.RunWorkerAsync(ScopeID);
        }

        /// <summary>
        /// Left click toggles one series, right click shows only the clicked series, middle click
        /// shows every series; total-separated and calendar charts ignore legend clicks.
        /// </summary>
        public void MouseClickLegendLabel(LegendLabel LegendLabelItem, LegendPanel LegendPanelItem, MouseButtons ButtonClicked)
        {
            if (ccd.IsTotalSeperatedChart || ccd.IsCalendarChart) return;

            // Handle Enabled and IsShown
            if (ButtonClicked == MouseButtons.Left)
            {
                // Series and legend labels are matched by name, so each label's Name must equal
                // its series name.
                chrtTracker.Series.FindByName(LegendLabelItem.Name).Enabled = !chrtTracker.Series.FindByName(LegendLabelItem.Name).Enabled;

                LegendLabelItem.IsShown = !LegendLabelItem.IsShown;
                LegendLabelItem.Refresh();
                isPanelFiltered = true;

                ReCalculateAxisXTotals();
            }
            else if (ButtonClicked == MouseButtons.Right)
            {
                // Hides every other series in the panel first, then enables the clicked one by
                // indexer.
                foreach (LegendLabel label in LegendPanelItem.Controls)
                {
                    if (label.Name != LegendLabelItem.Name)
                    {
                        chrtTracker.Series.FindByName(label.Name).Enabled = false;
                        label.IsShown = false;
                        label.Refresh();
                    }
                }
                chrtTracker.Series[LegendLabelItem.Name].Enabled = true;
                LegendLabelItem.IsShown = true;
                LegendLabelItem.Refresh();
                isPanelFiltered = true;

                ReCalculateAxisXTotals();
            }
            else if (ButtonClicked == MouseButtons.Middle)
            {
                foreach (LegendLabel label in LegendPanelItem.Controls)
                {
                    chrtTracker.Series.FindByName(label.Name).Enabled = true;
                    label.IsShown = true;
                    label.Refresh();
                }
                isPanelFiltered = false;
            }

            // The final call covers the middle-button case, which has no call of its own.
            ReCalculateAxisXTotals();
        }

        /// <summary>
        /// Clears earlier highlights, then highlights the label and whatever it stands for:
        /// matching points in a total-separated chart, the named series in other charts, or the
        /// named events in a calendar.
        /// </summary>
        public void MouseEnterLegendLabel(LegendLabel LegendLabelItem)
        {
            ClearTbxValue();

            if (LegendLabelItem != null)
            {
                // The holder keeps one color; each Add overwrites ItemColor, so a restore applies
                // the last saved color to every stored item.
                cvh.LLHolder.ItemList.Add(LegendLabelItem);
                cvh.LLHolder.ItemColor = LegendLabelItem.MarkerColor.ToArgb();
                LegendLabelItem.MarkerColor = LegendLabelItem.SetMarkerColor;
            }

            if (ccd.IsTotalSeperatedChart)
            {
                // In total-separated charts the label text names a year, matched against the first
                // series' points.
                List<DataPoint> dpl = cvh.FindDataPointsOfYear(chrtTracker.Series.First().Points, LegendLabelItem.Text);
                if (dpl != null)
                {
                    foreach (DataPoint dp in dpl)
                    {
                        cvh.DPHolder.ItemList.Add(dp);
                        cvh.DPHolder.ItemColor = dp.Color.ToArgb();
                        SetDataPointColor(dp, LegendLabelItem.SetMarkerColor);
                    }
                }
            }
            else if (!ccd.IsCalendarChart)
            {
                Series series = chrtTracker.Series.FindByName(LegendLabelItem.Name);
                if (series != null)
                {
                    cvh.SHolder.ItemList.Add(series);
                    cvh.SHolder.ItemColor = series.Color.ToArgb();
                    SetSeriesColor(series, LegendLabelItem.SetMarkerColor);
                }
            }
            else if (ccd.IsCalendarChart)
            {
                // Calendar events are matched by the label's Name and recolored; the calendar is
                // repainted once after all of them.
                List<IEvent> events = cvh.FindCalendarEvents(calTracker.MonthEvents, LegendLabelItem.Name);
                if (events != null)
                {
                    foreach (var calEvent in events)
                    {
                        cvh.EHolder.ItemList.Add(calEvent);
                        cvh.EHolder.ItemColor = calEvent.EventColor.ToArgb();
                        SetEventsColor(calEvent, LegendLabelItem.SetMarkerColor);
                    }
                    calTracker.Refresh();
                }
            }

            // A label's Tag, when set, is a string shown as the hover value.
            if (LegendLabelItem.Tag != null)
                SetHoverValue((string)LegendLabelItem.Tag);
            LegendLabelItem.Refresh();
        }

        /// <summary>
        /// Returns true when the first series has no points or no Y value in any series is above
        /// zero. Example: two series whose points are all 0 or negative count as no data.
        /// </summary>
        private bool NoChartData()
        {
            if (chrtTracker.Series.First().Points.Count == 0)
                return true;

            foreach (Series series in chrtTracker.Series)
            {
                foreach (DataPoint dp in series.Points)
                {
                    foreach (double dph in dp.YValues)
                    {
                        if (dph > 0)
                            return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Shows the window from Position to Position + Zoom on the first chart area's X axis;
        /// Position 10 and Zoom 20 shows 10 to 30.
        /// </summary>
        private void PositionChartView()
        {
            chrtTracker.ChartAreas.First().AxisX.ScaleView.Zoom(cvh.pz.Position, cvh.pz.Position + cvh.pz.Zoom);
        }

        public void ReCalculateAxisXTotals()
        {
            cc.SetupAxisTotals();
        }

        /// <summary>
        /// Walks pnlLegend, re-enables each named series and marks each label shown, but only when
        /// isPanelFiltered is set.
        /// </summary>
        public void ResetLegendPanel()
        {
            if (isPanelFiltered)
            {
                foreach (LegendLabel label in frmCK.pnlLegend.Controls)
                {
                    chrtTracker.Series.FindByName(label.Name).Enabled = true;
                    label.IsShown = true;
                    label.Refresh();
                }
            }
        }

        /// <summary>
        /// Each restore applies the single saved color to every stored item, then empties the
        /// holder so the next highlight starts fresh.
        /// </summary>
        private void RestoreLLcolor()
        {
            foreach (LegendLabel label in cvh.LLHolder.ItemList)
            {
                label.MarkerColor = Color.FromArgb(cvh.LLHolder.ItemColor);
                label.Refresh();
            }
            cvh.LLHolder.ItemList.Clear();
        }

        private void RestoreDPcolor()
        {
            foreach (DataPoint dataPoint in cvh.DPHolder.ItemList)
            {
                dataPoint.Color = Color.FromArgb(cvh.DPHolder.ItemColor);
            }
            cvh.DPHolder.ItemList.Clear();
        }

        /// <summary>
        /// Point colors are reset to the series color as well, matching SetSeriesColor, which
        /// recolors both.
        /// </summary>
        private void RestoreScolor()
        {
            foreach (Series series in cvh.SHolder.ItemList)
            {
                series.Color = Color.FromArgb(cvh.SHolder.ItemColor);
                foreach (DataPoint dataPoint in series.Points)
                {
                    dataPoint.Color = series.Color;
                }
            }
            cvh.SHolder.ItemList.Clear();
        }

        private void RestoreEColor()
        {
            foreach (var calEvent in cvh.EHolder.ItemList)
            {
                calEvent.EventColor = Color.FromArgb(cvh.EHolder.ItemColor);
            }
            cvh.EHolder.ItemList.Clear();
        }
        /// <summary>
        /// SelectedItem must be a ChartScopeItem; the caller returns early on index -1.
        /// </summary>
        private void SetChartScope()
        {
            ChartScope = (cbxScope.SelectedItem as ChartViewer.ChartScopeItem).Value;
        }

        private void SetControlsText()
        {
            // The title starts as the chart's text; each completed build replaces it with the
            // builder's text.
            this.Text = chrtTracker.Text;
            btnClose.Text = Resources.Str_Close;
            btnExportImage.Text = Resources.Str_ExportJPG;
            btnUpdate.Text = Resources.Str_Update;
            btnChartScrollLeft.Text = Resources.Str_ArrowLeft;
            btnChartScrollRight.Text = Resources.Str_ArrowRight;
            lblScope.Text = Resources.Str_Scope;
            pbxTrackerNoData.Image = Resources.exclamation_nodata;
            tbxHoverValue.Text = string.Empty;
        }

        public void SetDataPointColor(DataPoint dataPoint, Color color)
        {
            dataPoint.Color = color;
        }

        /// <summary>
        /// Recolors each point as well, since points carry their own color.
        /// </summary>
        public void SetSeriesColor(Series series, Color color)
        {
            series.Color = color;
            foreach (DataPoint dataPoint in series.Points)
                dataPoint.Color = color;
        }

        public void SetEventsColor(IEvent calEvent, Color color)
        {
            calEvent.EventColor = color;
        }

        /// <summary>
        /// Radar charts keep their own X scaling. Otherwise the pan/zoom limit is the first series'
        /// point count, the window is reset, and the scale view covers every point before the reset
        /// window is applied.
        /// </summary>
        private void SetScaleAxisX()
        {
            if (chrtTracker.Series.First().ChartType == SeriesChartType.Radar)
                return;

            cvh.pz.PosMax = chrtTracker.Series.First().Points.Count;
            cvh.pz.Reset();
            chrtTracker.ChartAreas.First().AxisX.ScaleView.Size = cvh.pz.PosMax;
            chrtTracker.ChartAreas.First().AxisX.ScaleView.Position = cvh.pz.Position;
            PositionChartView();
        }

        /// <summary>
        /// Sets each chart area's Y maximum, then its labels or ticks. The raw maximum comes from
        /// stacked totals or from the largest Y value, and duration charts then get ten custom hour
        /// labels.
        /// </summary>
        private void SetScaleAxisY()
        {
            foreach (var ca in chrtTracker.ChartAreas)
            {
                if (ccd.ChartDetails.ChartType == ChartTypeType.StackedColumn)
                {
                    // Combined stacked charts sum each series' HighValue custom property;
                    // Double.Parse reads it with the current culture.
                    if (cbtnIsCombined.Checked)
                    {
                        double temp = 0;
                        foreach (var s in chrtTracker.Series)
                        {
                            temp = temp + Double.Parse(s["HighValue"]);
                        }
                        ca.AxisY.Maximum = temp;
                    }
                    else
                    {
                        // Non-combined stacked charts add Y values index by index across the
                        // series, sized by the first series' point count, and fold the per-index
                        // totals through STHelper.HighValue.
                        double[] totals = new double[chrtTracker.Series.First().Points.Count];
                        for (int i = 0; i < chrtTracker.Series.First().Points.Count; i++)
                        {
                            totals[i] = 0;
                        }
                        foreach (var s in chrtTracker.Series)
                        {
                            for (int i = 0; i < s.Points.Count; i++)
                            {
                                totals[i] = totals[i] + s.Points[i].YValues[0];
                            }
                        }

                        double temp = 0;
                        foreach (var t in totals)
                        {
                            temp = STHelper.HighValue(temp, t);
                        }
                        ca.AxisY.Maximum = temp;
                    }
                }
                else
                {
                    // Other chart types take the largest Y value of any point in any series,
                    // starting from 0.
                    double highval = 0;
                    foreach (var s in chrtTracker.Series)
                    {
                        foreach (DataPoint dp in s.Points)
                        {
                            foreach (double dph in dp.YValues)
                            {
                                if (dph > highval) highval = dph;
                            }
                        }
                    }
                    ca.AxisY.Maximum = highval;
                }

                // Duration values are treated as minutes, and the axis gets eleven labels, 0
                // through 10 steps, with text from GetHoursFromMins.
                if (ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.Duration))
                {
                    double highval = ca.AxisY.Maximum;
                    double actInterval = 0;

                    // Example: a maximum of 120 is at most 150, so labels fall every 15 and the
                    // axis tops out at 150; a maximum of 200 gives steps of 30 and a top of 300.
                    if (highval <= 5 * 60) //300 mins
                    {
                        if (highval <= 2.5 * 60) // 150 mins
                            actInterval = 15; //put label every 15 mins
                        else
                            actInterval = 30; //put label every 30 mins
                        ca.AxisY.Maximum = 10 * actInterval;
                        for (int i = 0; i <= 10; i++)
                        {
                            CustomLabel cl = new CustomLabel(i * actInterval, i * actInterval, ChartControllerHelper.GetHoursFromMins(i * (int)actInterval), 0, LabelMarkStyle.None, GridTickTypes.TickMark);
                            ca.AxisY.CustomLabels.Add(cl);
                        }
                    }
                    else
                    {
                        // Example: a maximum of 437 gives Ceiling(437 / 60) = 8, a top of 480 and
                        // steps of 48. The top is a whole number of hours, so each step is 6 times
                        // that count and the int cast in the label drops nothing.
                        var addTotalInterval = Math.Ceiling(highval / (1 * 60));
                        ca.AxisY.Maximum = addTotalInterval * 60; // 1 = 1 hour
                        actInterval = ca.AxisY.Maximum / 10;
                        for (int i = 0; i <= 10; i++)
                        {
                            CustomLabel cl = new CustomLabel(i * actInterval, i * actInterval, ChartControllerHelper.GetHoursFromMins(i * (int)actInterval), 0, LabelMarkStyle.None, GridTickTypes.TickMark);
                            ca.AxisY.CustomLabels.Add(cl);
                        }
                    }
                }
                else
                {
                    // Single charts keep the raw maximum and tick every tenth of it.
                    if (ccd.IsSingleChart)
                    {
                        ca.AxisY.Maximum = ca.AxisY.Maximum;
                        ca.AxisY.MajorTickMark.Interval = ca.AxisY.Maximum / 10;
                        ca.AxisY.LabelStyle.Interval = ca.AxisY.MajorTickMark.Interval;
                    }
                    else
                    {
                        // Small maxima are fixed at 10 with a tick on every unit, so a largest
                        // value of 3 still shows ten ticks.
                        if (ca.AxisY.Maximum <= 10)
                        {
                            ca.AxisY.Maximum = 10;
                            ca.AxisY.MajorTickMark.Interval = 1;
                            ca.AxisY.LabelStyle.Interval = 1;
                        }
                        else
                        {
                            // Larger maxima go through RoundUpToNearestNum three times: the
                            // maximum with 10, a tenth of it with 1 for the interval, and the
                            // maximum again with the interval's integer part.
                            ca.AxisY.Maximum = ca.AxisY.Maximum.RoundUpToNearestNum(10);
                            ca.AxisY.MajorTickMark.Interval = (ca.AxisY.Maximum / 10).RoundUpToNearestNum(1);
                            ca.AxisY.LabelStyle.Interval = ca.AxisY.MajorTickMark.Interval;
                            ca.AxisY.Maximum = ca.AxisY.Maximum.RoundUpToNearestNum((int)ca.AxisY.MajorTickMark.Interval);
                        }
                    }
                }
            }
        }

        private void SetToolTips()
        {
            ttChartViewer.SetToolTip(btnChartKey, Resources.Str_TT_ChartLegendToggle);
            ttChartViewer.SetToolTip(btnChartZoomReset, Resources.Str_TT_ChartZoomReset);
            ttChartViewer.SetToolTip(btnChartZoomIn, Resources.Str_TT_HoldZoom);
            ttChartViewer.SetToolTip(btnChartZoomOut, Resources.Str_TT_HoldZoom);
            // Paged charts get tooltips for setting the scope date; other charts get
            // hold-to-scroll and home/end tooltips. These replace the tooltips set in the
            // designer.
            if (ccd.IsSingleChart || ccd.IsCalendarChart)
            {
                ttChartViewer.SetToolTip(btnChartScrollLeft, Resources.Str_TT_SetLeft);
                ttChartViewer.SetToolTip(btnChartScrollRight, Resources.Str_TT_SetRight);
                ttChartViewer.SetToolTip(btnScrollHome, Resources.Str_TT_SetHome);
                ttChartViewer.SetToolTip(btnScrollEnd, Resources.Str_TT_SetEnd);
            }
            else
            {
                ttChartViewer.SetToolTip(btnChartScrollLeft, Resources.Str_TT_HoldScroll);
                ttChartViewer.SetToolTip(btnChartScrollRight, Resources.Str_TT_HoldScroll);
                ttChartViewer.SetToolTip(btnScrollHome, Resources.Str_TT_ScrollHome);
                ttChartViewer.SetToolTip(btnScrollEnd, Resources.Str_TT_ScrollEnd);
            }
            ttChartViewer.SetToolTip(cbtnIsCombined, Resources.Str_TT_ChartIsCombined);
            ttChartViewer.SetToolTip(tbxHoverValue, Resources.Str_TT_DataPointValue);
        }

        private void SetupChartViewer()
        {
            currentKeyShowing = KeyPanelType.Scope;
            InitChart();
            SetupKeyForm();
        }

        /// <summary>
        /// The scope combo is filled before the first build; if that throws, an error naming
        /// Program.DBPathFile is shown and the process exits with code -1.
        /// </summary>
        private void SetupDataSources()
        {
            try
            {
                cvh.FillChartScopeCB(ref cbxScope);
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.Str_Err_CannotReadDB.Replace("@FN", Program.DBPathFile), Properties.Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                Environment.Exit(-1);
            }
        }

        public void SetHoverValue(string Text)
        {
            tbxHoverValue.Text = Text;
        }

        /// <summary>
        /// The key form gets this viewer and whatever is in the chart tag when it is created.
        /// </summary>
        private void SetupKeyForm()
        {
            IsKeyShown = true;
            frmCK = new frmChartKey(this, (ChartTagData)chrtTracker.Tag);
        }

        private void ShowKeyForm()
        {
            frmCK.Show();
        }

        /// <summary>
        /// A hit with no axis but an object is treated as a label in the first series and shows
        /// that point's Tag; an X-axis custom label is looked up in the tag's ChartDictionary.
        /// </summary>
        private void ShowChartAxisValue(HitTestResult hit)
        {
            Axis hitAxis = hit.Axis;
            ChartTagData tags;

            if (hitAxis == null && hit.Object != null)
            {
                tags = (ChartTagData)chrtTracker.Tag;
                ClearTbxValue();
                DataPoint dataPoint = cvh.FindDataPoint(chrtTracker.Series.First().Points, hit.Object.ToString());
                if (dataPoint != null)
                {
                    tbxHoverValue.Text = dataPoint.Tag.ToString();
                    lblHoverName.Text = hit.Object.ToString();
                }
            }
            else if (hitAxis.AxisName == AxisName.X && hit.Object != null)
            {
                string label = (hit.Object as CustomLabel).Text;
                tags = (ChartTagData)chrtTracker.Tag;
                ClearTbxValue();
                if (tags.ChartDictionary.ContainsKey(label))
                {
                    tbxHoverValue.Text = tags.ChartDictionary[label];
                    lblHoverName.Text = label;

                    //Takes the date and appends the rest of the string the DOW, number for day and month
                    if (ChartScope == ChartScopeType.Day)
                    {
                        DateTime lblHoverDate;
                        if (DateTime.TryParse(label, out lblHoverDate))
                        {
                            if (lblHoverName.Text.Contains('/'))
                            {
                                lblHoverName.Text = lblHoverName.Text + " - " + lblHoverDate.ToString("dddd") + " "
                                    + lblHoverDate.Day.ToString() + " " + lblHoverDate.ToString("MMMM") + " " + lblHoverDate.Year.ToString();
                            }
                            else
                            {
                                // 1904 is a leap year, so the month and day from any parsed label,
                                // 29 February included, form a valid date; only day and month name
                                // are shown.
                                lblHoverDate = new DateTime(1904, lblHoverDate.Month, lblHoverDate.Day);
                                lblHoverName.Text = lblHoverDate.Day.ToString() + " " + lblHoverDate.ToString("MMMM");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Doughnut points get the fixed selection color and the point's axis label as name; other
        /// points take the marker color of the legend label whose Name equals the point's
        /// LegendText.
        /// </summary>
        private void ShowChartDataPointValue(HitTestResult hit)
        {
            DataPoint dataPoint = chrtTracker.Series[hit.Series.Name].Points[hit.PointIndex];
            LegendLabel ll;
            ClearTbxValue();
            if (hit.Series.ChartType == SeriesChartType.Doughnut)
            {
                tbxHoverValue.Text = (string)dataPoint.Tag;
                lblHoverName.Text = ((DataPoint)hit.Object).AxisLabel.ToString();

                cvh.DPHolder.ItemList.Add(dataPoint);
                cvh.DPHolder.ItemColor = dataPoint.Color.ToArgb();

                dataPoint.Color = ChartController.DPSELECTEDCOLOR;
            }
            else
            {
                // Controls.Find with false searches only pnlLegend's direct children.
                ll = (LegendLabel)frmCK.pnlLegend.Controls.Find(dataPoint.LegendText, false).First();
                cvh.DPHolder.ItemList.Add(dataPoint);
                cvh.DPHolder.ItemColor = dataPoint.Color.ToArgb();

                dataPoint.Color = ll.SetMarkerColor;

                tbxHoverValue.Text = (string)dataPoint.Tag;

                if (ll != null)
                {
                    cvh.LLHolder.ItemList.Add(ll);
                    cvh.LLHolder.ItemColor = ll.MarkerColor.ToArgb();
                    ll.MarkerColor = ll.SetMarkerColor;
                    ll.Refresh();
                }
            }
        }

        /// <summary>
        /// Only events with a value above zero react. Hovering the event already first in the
        /// holder returns without change, so moving within one event keeps its highlight and hover
        /// text.
        /// </summary>
        private void ShowCalendarEventValue(Calendar.NET.HitTestResult hit)
        {
            if (hit.EventValue > 0m)
            {
                IEvent monthEvent = hit.MonthEvent;

                if (cvh.EHolder.ItemList.Count > 0)
                    if (hit.MonthEvent == cvh.EHolder.ItemList.First()) return;

                ClearTbxValue();

                tbxHoverValue.Text = hit.EventTag.ToString();
                lblHoverName.Text = hit.EventName;
                // The event and its legend label are found by the event name and both take the
                // label's highlight color.
                LegendLabel ll = (LegendLabel)frmCK.pnlLegend.Controls.Find(hit.EventName, false).First();

                cvh.EHolder.ItemList.Add(monthEvent);
                cvh.EHolder.ItemColor = monthEvent.EventColor.ToArgb();
                monthEvent.EventColor = ll.SetMarkerColor;
                calTracker.Refresh();


                if (ll != null)
                {
                    cvh.LLHolder.ItemList.Add(ll);
                    cvh.LLHolder.ItemColor = ll.MarkerColor.ToArgb();
                    ll.MarkerColor = ll.SetMarkerColor;
                    ll.Refresh();
                }
            }
        }

        /// <summary>
        /// Month header hover shows the tag's month value and the calendar month name in the
        /// current culture.
        /// </summary>
        private void ShowCalendarMonthValue()
        {
            tbxHoverValue.Text = (chrtTracker.Tag as ChartTagData).GetCalMonthTag();
            lblHoverName.Text = calTracker.CalendarDate.ToString("MMMM");
        }

        private void ShowCalendarDOWValue(Calendar.NET.HitTestResult hit)
        {
            // A new DateTimeFormatInfo is culture-invariant, so DayNames are English and index 0
            // is Sunday.
            System.Globalization.DateTimeFormatInfo usDtfi = new System.Globalization.DateTimeFormatInfo();
            tbxHoverValue.Text = (chrtTracker.Tag as ChartTagData).GetCalDOWTag(hit.DOWIndex);
            lblHoverName.Text = usDtfi.DayNames[hit.DOWIndex];
        }

        /// <summary>
        /// Turns off this form's controls and the key form while a build runs, then centers the
        /// wait panel on the outer form size. Example: a 950x690 form and the 263x36 panel put it
        /// at (343, 327).
        /// </summary>
        private void ShowWorking(string Msg)
        {
            ToggleFormControls(this, false);
            if (frmCK != null) frmCK.Enabled = false;
            lblWorking.Text = Msg;
            pnlWorking.Location = new Point((this.Width / 2) - (pnlWorking.Width / 2), (this.Height / 2) - (pnlWorking.Height / 2));
            pnlWorking.Visible = true;
            pnlWorking.Enabled = true;
            lblWorking.Enabled = true;
            pnlWorking.BringToFront();
            pnlWorking.Refresh();
        }

        /// <summary>
        /// Covers only the three zoom buttons; scroll, home and end buttons are unaffected.
        /// </summary>
        private void ToggleChartNavControls(bool IsEnabled)
        {
            btnChartZoomIn.Enabled = IsEnabled;
            btnChartZoomOut.Enabled = IsEnabled;
            btnChartZoomReset.Enabled = IsEnabled;
        }

        /// <summary>
        /// Flips IsKeyShown and sets the button arrow to match; callers show or hide frmCK
        /// themselves.
        /// </summary>
        public void ToggleChartKey()
        {
            if (IsKeyShown)
            {
                btnChartKey.Text = "<";
                IsKeyShown = false;
            }
            else
            {
                btnChartKey.Text = ">";
                IsKeyShown = true;
            }
        }

        #endregion Chart

        #endregion Form
        #endregion Methods
    }
}
