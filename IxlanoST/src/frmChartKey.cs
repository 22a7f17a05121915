/*
 * Shows a chart's key in a window placed flush to the right of the chart viewer, inside the
 * scrolling panel pnlKey. SetupKeyPanel fills pnlKey with a ScopePanel of date and chart pickers
 * for single and calendar charts and a LegendPanel of labels for non-single and calendar charts,
 * reading chart flags from frmCV.ccd and legend items from the tag of frmCV.chrtTracker. Label
 * clicks, hovers and exits are passed back to the viewer, and CheckKeyControls and the Show
 * methods switch which pickers and which panel are visible. The window hides rather than closes,
 * so both panels persist between showings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Ixlano.ST.Charting;
using Ixlano.ST.Properties;

namespace Ixlano.ST
{
    public partial class frmChartKey : Form
    {
        /// <summary>
        /// The viewer this key belongs to; every handler and setup method reads its chart data, so
        /// it must be set before any of them run.
        /// </summary>
        private frmChartViewer frmCV;
        /// <summary>
        /// Both panels stay null until SetupKeyPanel creates them.
        /// </summary>
        public LegendPanel pnlLegend;
        public ScopePanel pnlScope;

        /// <summary>
        /// Leaves frmCV unset, so everything below that reads frmCV needs the two-argument
        /// constructor.
        /// </summary>
        public frmChartKey()
        {
            InitializeComponent();
        }

        public frmChartKey(frmChartViewer ChartForm, ChartTagData ChartData)
        {
            // frmCV is assigned first: pnlKey_SizeChanged reads it when the layout scales.
            frmCV = ChartForm;
            InitializeComponent();
            SetToolTips();
        }

        private void frmChartKey_FormClosing(object sender, FormClosingEventArgs e)
        {
            // When the user closes the window, the viewer's key button handler is called to hide
            // it, and the close is cancelled, so the form and the panels it built stay alive for
            // the next time it is shown.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                frmCV.btnChartKey_Click(null, null);
                e.Cancel = true;
            }
        }

        private void frmChartKey_Load(object sender, EventArgs e)
        {
            // Matches the viewer's height and places the key at the viewer's right edge with the
            // same top; a viewer at (100, 50) that is 800 wide puts the key at (900, 50).
            this.Size = new Size(this.Size.Width, frmCV.Size.Height);
            this.Location = new Point(frmCV.Location.X + frmCV.Width, frmCV.Location.Y);
            this.Text = Ixlano.ST.Properties.Resources.Str_Chart + " " + Ixlano.ST.Properties.Resources.Str_Key;
        }

        private void frmChartKey_Move(object sender, EventArgs e)
        {

        }

        private void frmChartKey_SizeChanged(object sender, EventArgs e)
        {

        }

        private void llblLegendItem_MouseClick(object sender, MouseEventArgs e)
        {
            // Moving focus to pnlKey lets its MouseWheel handler scroll the key after a click.
            pnlKey.Focus();
            // Legend clicks do nothing for total-separated and calendar charts.
            if (frmCV.ccd.IsTotalSeperatedChart || frmCV.ccd.IsCalendarChart)
            {
                return;
            }
            LegendLabel llbl = sender as LegendLabel;
            // Finds the legend among pnlKey's direct children by name; First throws if it is not
            // there.
            LegendPanel pnlKeyLegend = (LegendPanel)pnlKey.Controls.Find(pnlLegend.Name, false).First();
            frmCV.MouseClickLegendLabel(llbl, pnlKeyLegend, e.Button);
        }

        private void pnlKey_MouseClick(object sender, MouseEventArgs e)
        {
            pnlKey.Focus();
        }

        private void llblLegendItem_MouseEnter(object sender, EventArgs e)
        {
            frmCV.MouseEnterLegendLabel(sender as LegendLabel);
        }

        private void llblLegendItem_MouseLeave(object sender, EventArgs e)
        {
            frmCV.ClearTbxValue();
        }

        private void pnlKey_MouseWheel(object sender, MouseEventArgs e)
        {
            // Each wheel event moves the scroll value one step and stops at the bounds: Value 5
            // with Delta -120 becomes 4. A Delta of zero takes the second branch.
            if (e.Delta < 0)
            {
                if (pnlKey.VerticalScroll.Value > pnlKey.VerticalScroll.Minimum)
                {
                    pnlKey.VerticalScroll.Value -= 1;
                }
            }
            else if (pnlKey.VerticalScroll.Value < pnlKey.VerticalScroll.Maximum)
            {
                pnlKey.VerticalScroll.Value += 1;
            }
        }

        private void pnlKey_SizeChanged(object sender, EventArgs e)
        {
            // The scope panel is redrawn only for single and calendar charts, and only after the
            // viewer has chart data.
            if (frmCV.ccd != null && pnlScope != null)
            {
                if (frmCV.ccd.IsSingleChart || frmCV.ccd.IsCalendarChart)
                {
                    pnlScope.Redraw(pnlKey.ClientSize);
                }
            }
            if (pnlLegend != null)
            {
                // ClientSize is passed so the legend lays out inside the panel's border and scroll
                // bars.
                pnlLegend.Redraw(pnlKey.ClientSize);
            }
        }

        /// <summary>
        /// Returns the text before the first SEP; with at most two parts,
        /// "A&lt;SEP&gt;B&lt;SEP&gt;C" gives "A", and a name without SEP comes back whole.
        /// </summary>
        public string GetChartNameFromSeries(string SeriesName)
        {
            string[] Result = SeriesName.Split(new string[] { Ixlano.ST.Properties.Resources.SEP },
                2, StringSplitOptions.None);
            return Result[0];
        }

        public void SetupKeyPanel()
        {
            if (frmCV.ccd.IsSingleChart || frmCV.ccd.IsCalendarChart)
            {
                // The scope panel is built once; later calls keep its filled boxes.
                if (pnlScope == null)
                {
                    ChartTagData ctd = (ChartTagData)frmCV.chrtTracker.Tag;
                    pnlScope = new ScopePanel();
                    pnlScope.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                    pnlScope.Size = this.pnlKey.Size;
                    this.pnlKey.Controls.Add(pnlScope);

                    ICollection<int> YearList = new HashSet<int>();
                    ICollection<ChartIDItem> ChartsList = new HashSet<ChartIDItem>();
                    ChartsList.Clear();

                    if (frmCV.ccd.IsSingleChart)
                    {
                        // With no ID column there is a single chart, named from the first legend
                        // series with id -1, and the IDs are used as the years. First throws on an
                        // empty legend.
                        if (frmCV.ccd.ChartDetails.IDColumn == string.Empty)
                        {
                            string chartIDName = GetChartNameFromSeries(ctd.ChartCustomLegend.First().Name);
                            ChartsList.Add(new ChartIDItem(chartIDName, -1));
                            YearList = frmCV.ccd.ChartDetails.IDList.ToList();
                        }
                        else
                        {
                            // With an ID column each ID becomes a chart entry, and the years run
                            // from the first to the last date in the tracker table.
                            foreach (int id in frmCV.ccd.ChartDetails.IDList)
                            {
                                ChartsList.Add(new ChartIDItem(frmCV.ccd.ChartDetails.NameFromID(id), id));
                            }
                            YearList = ChartControllerHelper.GetYearIDs(
                            ChartControllerHelper.GetFirstDate(frmCV.ccd.TrackerDataTable).Year,
                                ChartControllerHelper.GetLastDate(frmCV.ccd.TrackerDataTable).Year);
                        }
                    }
                    else
                    {
                        // Calendar charts offer no chart choice, so ChartsList stays empty and the
                        // chart box is turned off.
                        pnlScope.ToggleChartScopeCB(false);
                        YearList = ChartControllerHelper.GetYearIDs(
                            ChartControllerHelper.GetFirstDate(frmCV.ccd.TrackerDataTable).Year,
                            ChartControllerHelper.GetLastDate(frmCV.ccd.TrackerDataTable).Year);
                    }
                    pnlScope.FillDayOfWeekCB();
                    pnlScope.FillChartCB(ChartsList.ToList());
                    pnlScope.FillYearCB(YearList.ToList());
                    pnlScope.FillMonthCB();
                    // The dates come after the boxes are filled, so that the picker moves the
                    // year and month boxes to the first date.
                    pnlScope.SetMinDate(ctd.FirstDate, true);
                    pnlScope.SetMaxDate(ctd.LastDate);
                }
            }
            // Single charts get no legend; calendar charts get both a scope panel and a legend.
            if (!frmCV.ccd.IsSingleChart || frmCV.ccd.IsCalendarChart)
            {
                // A calendar chart's legend is discarded and rebuilt on every call, so its labels
                // follow the current tag data; other legends are built once.
                if (frmCV.ccd.IsCalendarChart && pnlLegend != null)
                {
                    this.pnlKey.Controls.Remove(pnlLegend);
                    pnlLegend.Controls.Clear();
                    pnlLegend = null;
                }
                if (pnlLegend == null)
                {
                    ChartTagData ctd = (ChartTagData)frmCV.chrtTracker.Tag;
                    pnlLegend = new LegendPanel(Ixlano.ST.Properties.Resources.Str_LegendName);
                    pnlLegend.Controls.Clear();
                    pnlLegend.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                    this.pnlKey.Controls.Add(pnlLegend);
                    LegendLabel llbl = new LegendLabel(Color.White, Color.White);
                    Size MaxSize = new Size(0, 0);

                    // First pass finds the widest label so every label can share one size; widths
                    // 40, 75 and 60 give all labels width 75. Height comes from the last label
                    // measured. An empty legend leaves the size 0 by 0 and adds no labels.
                    foreach (ChartCustomLegendItem LegendItem in ctd.ChartCustomLegend)
                    {
                        Size LabelSize = llbl.MeasureLegendLabel(LegendItem.Name);
                        MaxSize.Width = MaxSize.Width < LabelSize.Width ? LabelSize.Width : MaxSize.Width;
                        MaxSize.Height = LabelSize.Height;
                    }

                    foreach (ChartCustomLegendItem LegendItem in ctd.ChartCustomLegend)
                    {
                        llbl = new LegendLabel(
                        LegendItem.MarkerSelectedColor, LegendItem.BorderColor);
                        llbl.MouseLabelClick += llblLegendItem_MouseClick;
                        llbl.MouseEnter += llblLegendItem_MouseEnter;
                        llbl.MouseLeave += llblLegendItem_MouseLeave;
                        llbl.MarkerBorderColor = LegendItem.BorderColor;
                        llbl.MarkerColor = LegendItem.MarkerColor;
                        llbl.Name = LegendItem.Name;
                        llbl.Text = LegendItem.Name;
                        llbl.Size = new Size(MaxSize.Width, MaxSize.Height);
                        if (frmCV.ccd.IsCalendarChart)
                        {
                            // Calendar labels store their tag as a string.
                            llbl.Tag = LegendItem.Tag.ToString();
                        }
                        else
                        {
                            llbl.Tag = LegendItem.Tag;
                        }
                        llbl.ToolTip = LegendItem.ToolTip;
                        // The click tooltip is left off for total-separated charts, whose label
                        // clicks are ignored.
                        if (!frmCV.ccd.IsTotalSeperatedChart)
                        {
                            ttChartKey.SetToolTip(llbl, Ixlano.ST.Properties.Resources.Str_TT_LegendLabel);
                        }
                        pnlLegend.Add(llbl);
                    }
                }
                // Runs on every call, including when the legend was kept from an earlier call.
                pnlLegend.Redraw(pnlKey.Size);
            }
        }

        private void SetToolTips()
        {
        }

        public void CheckKeyControls(bool IsCombined)
        {
            // Needs pnlScope, which SetupKeyPanel creates for these chart types.
            if (frmCV.ccd.IsSingleChart || frmCV.ccd.IsCalendarChart)
            {
                // Every date control is hidden first, so only the ones the scope turns back on end
                // up enabled; a scope not in the switch leaves all of them off.
                pnlScope.ToggleDayOfYearDTP(false);
                pnlScope.ToggleDayOfWeekCB(false);
                pnlScope.ToggleMonthCB(false);
                pnlScope.ToggleYearCB(false);

                switch (frmCV.ChartScope)
                {
                    case ChartScopeType.DayOfWeek:
                        // A combined chart spans all years, so the year box (and for Day the month
                        // box) is left off.
                        if (!IsCombined) pnlScope.ToggleYearCB(true);
                        pnlScope.ToggleDayOfWeekCB(true);
                        break;
                    case ChartScopeType.Day:
                        if (!IsCombined) { pnlScope.ToggleYearCB(true); pnlScope.ToggleMonthCB(true); }
                        pnlScope.ToggleDayOfYearDTP(true);
                        break;
                    case ChartScopeType.Month:
                        if (!IsCombined) pnlScope.ToggleYearCB(true);
                        pnlScope.ToggleMonthCB(true);
                        break;
                    case ChartScopeType.Year:
                        if (!IsCombined) pnlScope.ToggleYearCB(true);
                        break;
                }
                // Runs after the toggles so the date boxes are checked against the final set of
                // enabled controls.
                pnlScope.CheckDateCBs();
            }
        }

        public void ShowScopePanel()
        {
            // Both panels must exist; SetupKeyPanel creates both only for calendar charts.
            pnlLegend.Visible = false;
            pnlScope.Visible = true;
        }

        public void ShowLegendPanel()
        {
            pnlScope.Visible = false;
            pnlLegend.Visible = true;
        }

    }
}
