using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Calendar.NET
{
    /// <summary>
    /// A month view: a header with the month, a row of weekday names starting on Sunday, and one
    /// row of day cells per week, each listing its day's events as coloured bars. Events come from
    /// chart series through AddEventsForMonth; HitTest and SaveImage work from the same layout that
    /// is drawn.
    /// </summary>
    public class Calendar : UserControl
    {
        private const int CELLPADDING = 2;

        private DateTime calendarDate = DateTime.Today;
        private bool showDateInHeader = true;
        private readonly CoolButton btnPrevMonth;
        private readonly CoolButton btnNextMonth;
        private readonly TodayButton btnToday;

        // Layout of the last LayoutMonth call.
        private Rectangle headerRect;
        private readonly Rectangle[] dowRects = new Rectangle[7];
        private readonly List<KeyValuePair<Rectangle, DateTime>> dayCells = new List<KeyValuePair<Rectangle, DateTime>>();
        private readonly List<KeyValuePair<Rectangle, IEvent>> eventBars = new List<KeyValuePair<Rectangle, IEvent>>();

        public Calendar()
        {
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
            MonthEvents = new List<IEvent>();

            btnPrevMonth = new CoolButton { ButtonText = "<", Size = new Size(29, 29), Location = new Point(4, 4), Visible = false };
            btnPrevMonth.Click += (s, e) => CalendarDate = CalendarDate.AddMonths(-1);
            btnNextMonth = new CoolButton { ButtonText = ">", Size = new Size(29, 29), Visible = false, Anchor = AnchorStyles.Top | AnchorStyles.Right };
            btnNextMonth.Location = new Point(this.Width - btnNextMonth.Width - 4, 4);
            btnNextMonth.Click += (s, e) => CalendarDate = CalendarDate.AddMonths(1);
            btnToday = new TodayButton { Visible = false, Anchor = AnchorStyles.Top | AnchorStyles.Right };
            btnToday.Location = new Point(btnNextMonth.Left - btnToday.Width - 4, 4);
            btnToday.Click += (s, e) => CalendarDate = DateTime.Today;
            this.Controls.Add(btnPrevMonth);
            this.Controls.Add(btnNextMonth);
            this.Controls.Add(btnToday);
        }

        #region Properties

        public bool ShowArrowControls
        {
            get { return btnPrevMonth.Visible; }
            set
            {
                btnPrevMonth.Visible = value;
                btnNextMonth.Visible = value;
            }
        }

        public bool ShowTodayButton
        {
            get { return btnToday.Visible; }
            set { btnToday.Visible = value; }
        }

        /// <summary>
        /// Shows the month and year in the header.
        /// </summary>
        public bool ShowDateInHeader
        {
            get { return showDateInHeader; }
            set
            {
                showDateInHeader = value;
                Invalidate();
            }
        }

        /// <summary>
        /// Any day of the month shown.
        /// </summary>
        public DateTime CalendarDate
        {
            get { return calendarDate; }
            set
            {
                calendarDate = value;
                Invalidate();
            }
        }

        /// <summary>
        /// The events of the month shown. Their colours may be changed from outside; Refresh shows
        /// the change.
        /// </summary>
        public List<IEvent> MonthEvents { get; private set; }

        #endregion Properties

        #region Methods

        public void ClearAllEvents()
        {
            MonthEvents.Clear();
            Invalidate();
        }

        /// <summary>
        /// Shows the month of Month and makes each data point of each series an event on the date
        /// of its axis label (the chart code writes it with ToShortDateString), named after its
        /// series and carrying the point's value, tag text and the series colour.
        /// </summary>
        public void AddEventsForMonth(DateTime Month, List<Series> SeriesList)
        {
            calendarDate = Month;
            for (int rank = 0; rank < SeriesList.Count; rank++)
            {
                Series series = SeriesList[rank];
                foreach (DataPoint dp in series.Points)
                {
                    CalendarEvent calEvent = new CalendarEvent();
                    calEvent.Date = DateTime.Parse(dp.AxisLabel, CultureInfo.CurrentCulture);
                    calEvent.EventName = series.Name;
                    calEvent.EventValue = (decimal)dp.YValues[0];
                    calEvent.EventTag = dp.Tag == null ? string.Empty : dp.Tag.ToString();
                    calEvent.EventText = calEvent.EventTag;
                    calEvent.EventColor = series.Color;
                    calEvent.EventFont = this.Font;
                    calEvent.Enabled = series.Enabled;
                    calEvent.Rank = rank;
                    MonthEvents.Add(calEvent);
                }
            }
            Invalidate();
        }

        /// <summary>
        /// Tells whether the point lies on the header, on a weekday name (DOWIndex 0 is Sunday) or on
        /// an event bar as drawn now.
        /// </summary>
        public HitTestResult HitTest(int x, int y)
        {
            HitTestResult result = new HitTestResult();
            LayoutMonth();

            if (headerRect.Contains(x, y))
            {
                result.IsHeaderElement = true;
                return result;
            }
            for (int i = 0; i < 7; i++)
            {
                if (dowRects[i].Contains(x, y))
                {
                    result.IsDOWElement = true;
                    result.DOWIndex = i;
                    return result;
                }
            }
            foreach (var bar in eventBars)
            {
                if (bar.Key.Contains(x, y))
                {
                    result.IsEventElement = true;
                    result.MonthEvent = bar.Value;
                    return result;
                }
            }
            return result;
        }

        /// <summary>
        /// Writes the month view, as drawn at the control's present size, to FileName.
        /// </summary>
        public void SaveImage(string FileName, ImageFormat Format)
        {
            using (Bitmap bmp = new Bitmap(Math.Max(1, this.ClientSize.Width), Math.Max(1, this.ClientSize.Height)))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(this.BackColor);
                    DrawMonth(g);
                }
                bmp.Save(FileName, Format);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            DrawMonth(e.Graphics);
        }

        /// <summary>
        /// Places the header, the weekday row, the day cells of the weeks the month touches, and in
        /// each cell below its day number one bar per enabled event with a value, by Rank, as many
        /// as fit.
        /// </summary>
        private void LayoutMonth()
        {
            int headerHeight = this.Font.Height * 2 + 8;
            int dowHeight = this.Font.Height + 6;
            int barHeight = this.Font.Height + 2;
            DateTime firstDay = new DateTime(calendarDate.Year, calendarDate.Month, 1);
            int firstCell = (int)firstDay.DayOfWeek;
            int weeks = (firstCell + DateTime.DaysInMonth(firstDay.Year, firstDay.Month) + 6) / 7;
            float cellWidth = (this.ClientSize.Width - 1) / 7f;
            float cellHeight = (this.ClientSize.Height - headerHeight - dowHeight - 1) / (float)weeks;

            headerRect = new Rectangle(0, 0, this.ClientSize.Width, headerHeight);
            for (int i = 0; i < 7; i++)
                dowRects[i] = Rectangle.FromLTRB((int)(i * cellWidth), headerHeight, (int)((i + 1) * cellWidth), headerHeight + dowHeight);

            dayCells.Clear();
            eventBars.Clear();
            for (int cell = 0; cell < weeks * 7; cell++)
            {
                Rectangle cellRect = Rectangle.FromLTRB((int)(cell % 7 * cellWidth), (int)(headerHeight + dowHeight + cell / 7 * cellHeight),
                    (int)((cell % 7 + 1) * cellWidth), (int)(headerHeight + dowHeight + (cell / 7 + 1) * cellHeight));
                DateTime day = firstDay.AddDays(cell - firstCell);
                dayCells.Add(new KeyValuePair<Rectangle, DateTime>(cellRect, day));
                if (day.Month != firstDay.Month)
                    continue;

                int top = cellRect.Top + this.Font.Height + CELLPADDING;
                foreach (IEvent calEvent in MonthEvents.Where(ev => ev.Enabled && ev.EventValue != 0 && ev.Date.Date == day).OrderBy(ev => ev.Rank))
                {
                    Rectangle bar = new Rectangle(cellRect.Left + CELLPADDING, top, cellRect.Width - CELLPADDING * 2, barHeight);
                    if (bar.Bottom > cellRect.Bottom)
                        break;
                    eventBars.Add(new KeyValuePair<Rectangle, IEvent>(bar, calEvent));
                    top = bar.Bottom + 1;
                }
            }
        }

        private void DrawMonth(Graphics g)
        {
            LayoutMonth();
            string[] dayNames = CultureInfo.CurrentCulture.DateTimeFormat.DayNames;

            using (StringFormat centred = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
            using (StringFormat left = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
            using (Brush textBrush = new SolidBrush(this.ForeColor))
            {
                if (showDateInHeader)
                {
                    using (Font headerFont = new Font(this.Font.FontFamily, this.Font.Size * 1.5f, FontStyle.Bold))
                        g.DrawString(calendarDate.ToString("MMMM yyyy", CultureInfo.CurrentCulture), headerFont, textBrush, headerRect, centred);
                }

                for (int i = 0; i < 7; i++)
                    g.DrawString(dayNames[i], this.Font, textBrush, dowRects[i], centred);

                foreach (var cell in dayCells)
                {
                    bool inMonth = cell.Value.Month == calendarDate.Month;
                    g.FillRectangle(inMonth ? Brushes.White : SystemBrushes.ControlLight, cell.Key);
                    g.DrawRectangle(SystemPens.ControlDark, cell.Key);
                    if (inMonth)
                        g.DrawString(cell.Value.Day.ToString(), this.Font, textBrush, cell.Key.Left + CELLPADDING, cell.Key.Top + CELLPADDING);
                }

                foreach (var bar in eventBars)
                {
                    using (Brush barBrush = new SolidBrush(bar.Value.EventColor))
                        g.FillRectangle(barBrush, bar.Key);
                    using (Brush eventTextBrush = new SolidBrush(bar.Value.EventTextColor))
                        g.DrawString(bar.Value.EventText, bar.Value.EventFont ?? this.Font, eventTextBrush, bar.Key, left);
                }
            }
        }

        #endregion Methods
    }
}
