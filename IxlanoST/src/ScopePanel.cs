using Ixlano.ST.Charting;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Ixlano.ST
{
    /// <summary>
    /// Holds the user controls and layout for related object, such as the dropdown and selectors used for deciding the scope of filter to be applied to a chart
    /// </summary>
    public class ScopePanel : FlowLayoutPanel
    {
        private Label lblChart;
        private ComboBox cbxChartID;
        private Label lblYear;
        private ComboBox cbxYear;
        private ComboBox cbxMonth;
        private Label lblMonth;
        private ComboBox cbxDayOfWeek;
        private Label lblDayOfWeek;
        private Label lblDayOfYear;
        private DateTimePicker dtpDayOfYear;
        private Panel pnlControl1;
        private Panel pnlControl2;
        private Panel pnlControl3;
        private Panel pnlControl4;
        private Panel pnlControl5;

        private List<Day> DayNames;
        private List<Month> MonthNames;
        private List<Year> YearNames;

        private DateTime minDate, maxDate;

        /// <summary>
        /// Constructs the ScopePanel, sets custom text, adds events occuring when day is altered in the CBDayOfWeek
        /// </summary>
        public ScopePanel()
            : base()
        {
            // Initialise has to run first, because every later call in this constructor works on
            // the controls it creates.
            Initialise();
            SetControlsText();
            SetToolTips();
            // Only the chart and year selectors start enabled. The day, weekday and month
            // selectors stay disabled until a caller enables them.
            ToggleDayOfYearDTP(false);
            ToggleDayOfWeekCB(false);
            ToggleMonthCB(false);
        }

        private void dtpDayOfYear_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the year and month dropdowns in step with the picker. Setting SelectedValue or
            // SelectedIndex from code does not raise SelectionChangeCommitted, so this never loops
            // back into CheckDTPDate.
            cbxYear.SelectedValue = dtpDayOfYear.Value.Year;
            cbxMonth.SelectedValue = dtpDayOfYear.Value.Month;
            // The weekday list is empty until FillDayOfWeekCB has run. The index matches because
            // that list holds Sunday to Saturday in DayOfWeek order, so a Wednesday gives 3.
            if (cbxDayOfWeek.Items.Count == 7)
            {
                cbxDayOfWeek.SelectedIndex = (int)dtpDayOfYear.Value.DayOfWeek;
            }
        }

        private void cbxChart_SelectionChangeCommitted(Object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Ensures that if the year is changed and the selected month does not possess the current day then it will update to the last day of that month.
        /// E.g. If February 29th 2012 is shown and the user switches from 2012 to 2013 it will show February 28th 2013
        /// </summary>
        /// <param name="sender">Event sender</param>
        /// <param name="e">Event arguements</param>
        private void cbxYear_SelectionChangeCommitted(Object sender, EventArgs e)
        {
            CheckDTPDate();
        }

        private void cbxMonth_SelectionChangeCommitted(Object sender, EventArgs e)
        {
            CheckDTPDate();
        }

        private void cbxDayOfWeek_SelectionChangeCommitted(Object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Public entry to the same check the year and month handlers run.
        /// </summary>
        public void CheckDateCBs()
        {
            CheckDTPDate();
        }

        /// <summary>
        /// Rebuilds the picker date from the chosen year and month, keeping the day of month, then
        /// clamps it into minDate..maxDate. Both dropdowns must have a selection, since their
        /// SelectedValue is cast to int. Expects SetMinDate and SetMaxDate to have been called,
        /// because until then both bounds hold DateTime.MinValue.
        /// </summary>
        private void CheckDTPDate()
        {
            try
            {
                // This only tests the date. The constructor throws when the day does not exist in
                // that month, which sends control to the catch.
                DateTime dt = new DateTime((int)cbxYear.SelectedValue, (int)cbxMonth.SelectedValue, dtpDayOfYear.Value.Day);
            }
            catch
            {
                // Falls back to the month's last day. For example, 31 March switched to April
                // gives DaysInMonth = 30, so 30 April.
                int day = DateTime.DaysInMonth((int)cbxYear.SelectedValue, (int)cbxMonth.SelectedValue);
                DateTime last = new DateTime((int)cbxYear.SelectedValue, (int)cbxMonth.SelectedValue, day);
                if (last < minDate) last = minDate;
                else if (last > maxDate) last = maxDate;
                dtpDayOfYear.Value = last;
                dtpDayOfYear_ValueChanged(dtpDayOfYear, EventArgs.Empty);
            }

            // An assignment to the picker below raises dtpDayOfYear_ValueChanged only when the date
            // changes, so the dropdowns are then moved to the clamped date by hand as well, for
            // example to minDate's year and month when the choice was earlier.
            if (new DateTime((int)cbxYear.SelectedValue, (int)cbxMonth.SelectedValue, dtpDayOfYear.Value.Day) < minDate)
            {
                dtpDayOfYear.Value = minDate;
            }
            else if (new DateTime((int)cbxYear.SelectedValue, (int)cbxMonth.SelectedValue, dtpDayOfYear.Value.Day) > maxDate)
            {
                dtpDayOfYear.Value = maxDate;
            }
            else
                dtpDayOfYear.Value = new DateTime((int)cbxYear.SelectedValue, (int)cbxMonth.SelectedValue, dtpDayOfYear.Value.Day);
            dtpDayOfYear_ValueChanged(dtpDayOfYear, EventArgs.Empty);

            
        }


        /// <summary>
        /// Sets the individual values to be displayed in the dropdown of charts, each value contains a String fiel to be displayee, and an integer value which can be treated as reference
        /// </summary>
        public void FillChartCB(List<ChartIDItem> ChartNames)
        {
            // GetScopeID casts the selected item to ChartIDItem, so this list must hold only
            // ChartIDItem objects. They are sorted by name here, since a bound combo box is not
            // sorted.
            ChartNames.Sort();
            cbxChartID.DataSource = ChartNames;
            // "IDName" and "IDValue" are looked up by name on ChartIDItem at binding time.
            // Renaming those properties breaks the dropdown without a compile error.
            cbxChartID.DisplayMember = "IDName";
            cbxChartID.ValueMember = "IDValue";
        }

        /// <summary>
        /// Sets the individual values to be displayed in the dropdown of days starting from Sunday until Saturday, each value contains a String fiel to be displayee, and an integer value which can be treated as reference
        /// </summary>
        public void FillDayOfWeekCB()
        {
            // A new DateTimeFormatInfo is culture-independent, so the names are the invariant
            // English ones whatever the user's culture.
            DateTimeFormatInfo dtf = new DateTimeFormatInfo();
            DayNames = new List<Day>();
            for (int i = 0; i < 7; i++)
            {
                // Casting i to DayOfWeek gives Sunday at 0 through Saturday at 6. Each item's
                // Value therefore equals both its list index and its DayOfWeek number.
                DayNames.Add(new Day(dtf.GetDayName((DayOfWeek)i), i));
            }
            cbxDayOfWeek.DataSource = DayNames;
            // "Value" and "Name" must match the property names of Day. They are resolved by
            // reflection, not checked by the compiler.
            cbxDayOfWeek.ValueMember = "Value";
            cbxDayOfWeek.DisplayMember = "Name";
            // Starts on Sunday.
            cbxDayOfWeek.SelectedIndex = 0;
        }

        /// <summary>
        /// Sets the individual values to be displayed in the dropdown of months, each value contains a String fiel to be displayee, and an integer value which can be treated as reference
        /// </summary>
        public void FillMonthCB()
        {
            // Month values run 1 to 12, the same numbering DateTime uses, so SelectedValue can go
            // straight into the DateTime constructor. GetMonthName is also 1-based.
            int Start = 1;
            int End = 12;
            DateTimeFormatInfo dtf = new DateTimeFormatInfo();
            MonthNames = new List<Month>();
            for (int i = Start; i <= End; i++)
            {
                MonthNames.Add(new Month(dtf.GetMonthName(i), i));
            }
            cbxMonth.DataSource = MonthNames;
            cbxMonth.ValueMember = "Value";
            cbxMonth.DisplayMember = "Name";
        }

        /// <summary>
        /// Sets the individual values to be displayed in the dropdown of years, each value contains a String fiel to be displayee, and an integer value which can be treated as reference
        /// </summary>
        public void FillYearCB(List<int> Years)
        {
            // Items keep the order of Years. With an empty list no year is selected, and the int
            // casts on cbxYear.SelectedValue fail.
            YearNames = new List<Year>();
            foreach (int year in Years)
            {
                YearNames.Add(new Year(year.ToString(), year));
            }
            cbxYear.DataSource = YearNames;
            cbxYear.ValueMember = "Value";
            cbxYear.DisplayMember = "Name";
        }

        /// <summary>
        /// Gets the currently displayed value of the chart dropdown
        /// </summary>
        public String GetChartName()
        {
            // Returns the displayed name, not the ID. GetScopeID returns the ID.
            return cbxChartID.Text;
        }

        /// <summary>
        /// Gets the currently selected value of the DOW dropdown
        /// </summary>
        public int GetDayOfWeek()
        {
            return (int)cbxDayOfWeek.SelectedValue;
        }

        /// <summary>
        /// Gets the day of month being currently displayed in dtpDayOfYear
        /// </summary>
        public int GetDayOfYear()
        {
            // Day of month, from 1 to 31.
            return dtpDayOfYear.Value.Day;
        }

        /// <summary>
        /// Gets the currently selected value of the month dropdown
        /// </summary>
        public int GetMonth()
        {
            return (int)cbxMonth.SelectedValue;
        }

        /// <summary>
        /// Gets the ID of the currently selected chart
        /// </summary>
        public int GetScopeID()
        {
            // A chart must be selected. With none, the as-cast gives null and dereferencing it
            // throws.
            return (cbxChartID.SelectedItem as ChartIDItem).IDValue;
        }

        /// <summary>
        /// Gets the currently selected value of the year dropdown
        /// </summary>
        public int GetYear()
        {
            return (int)cbxYear.SelectedValue;
        }

        public DateTime GetDTPDate()
        {
            // Drops any time of day the picker carries, so 15:03 on a given day becomes midnight
            // of that day.
            return new DateTime(dtpDayOfYear.Value.Year, dtpDayOfYear.Value.Month, dtpDayOfYear.Value.Day);
        }

        /// <summary>
        /// Increments the day of week based on the DOW dropdown and adds based on the weekly rules
        /// </summary>
        public void IncDayOfWeek()
        {
            // Day.Value doubles as the list index (see FillDayOfWeekCB), so it can be written back
            // to SelectedIndex. Saturday (6) wraps to Sunday (0).
            int selectedValue = (cbxDayOfWeek.SelectedItem as Day).Value;
            selectedValue++;
            if (selectedValue > 6) // Weeks are 0-6
            {
                selectedValue = 0;
            }
            cbxDayOfWeek.SelectedIndex = selectedValue;
        }

        /// <summary>
        /// Decrements the day of week based on the DOW dropdown and adds based on the weekly rules
        /// </summary>
        public void DecDayOfWeek()
        {
            // Sunday (0) wraps back to Saturday (6).
            int selectedValue = (cbxDayOfWeek.SelectedItem as Day).Value;
            selectedValue--;
            if (selectedValue < 0) // Weeks are 0-6
            {
                selectedValue = 6;
            }
            cbxDayOfWeek.SelectedIndex = selectedValue;
        }

        /// <summary>
        /// Initialisation method for components of the user control
        /// </summary>
        private void Initialise()
        {
            this.lblChart = new System.Windows.Forms.Label();
            this.cbxChartID = new System.Windows.Forms.ComboBox();
            this.lblYear = new System.Windows.Forms.Label();
            this.cbxYear = new System.Windows.Forms.ComboBox();
            this.cbxMonth = new System.Windows.Forms.ComboBox();
            this.lblMonth = new System.Windows.Forms.Label();
            this.cbxDayOfWeek = new System.Windows.Forms.ComboBox();
            this.lblDayOfWeek = new System.Windows.Forms.Label();
            this.lblDayOfYear = new System.Windows.Forms.Label();
            this.dtpDayOfYear = new System.Windows.Forms.DateTimePicker();
            this.pnlControl1 = new System.Windows.Forms.Panel();
            this.pnlControl2 = new System.Windows.Forms.Panel();
            this.pnlControl3 = new System.Windows.Forms.Panel();
            this.pnlControl4 = new System.Windows.Forms.Panel();
            this.pnlControl5 = new System.Windows.Forms.Panel();


            // lblChart
            // 
            this.lblChart.AutoSize = true;
            // Inside each small panel the label sits at y 0 and its control at y 16, below it.
            this.lblChart.Location = new System.Drawing.Point(0, 0);
            this.lblChart.Name = "lblChart";
            this.lblChart.TabIndex = 0;
            // These label texts are replaced by resource strings in SetControlsText.
            this.lblChart.Text = "Chart";
            // 
            // cbxChartID
            // 
            this.cbxChartID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxChartID.FormattingEnabled = true;
            this.cbxChartID.Location = new System.Drawing.Point(0, 16);
            this.cbxChartID.Name = "cbxChart";
            this.cbxChartID.Size = new System.Drawing.Size(208, 21);
            this.cbxChartID.Sorted = false;
            this.cbxChartID.TabIndex = 1;

            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Location = new System.Drawing.Point(0, 0);
            this.lblYear.Name = "lblYear";
            this.lblYear.TabIndex = 2;
            this.lblYear.Text = "Year";
            // 
            // cbxYear
            // 
            this.cbxYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxYear.FormattingEnabled = true;
            this.cbxYear.Location = new System.Drawing.Point(0, 16);
            this.cbxYear.Name = "cbxYear";
            this.cbxYear.Size = new System.Drawing.Size(115, 21);
            this.cbxYear.TabIndex = 3;
            // 
            // cbxMonth
            // 
            this.cbxMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxMonth.FormattingEnabled = true;
            this.cbxMonth.Location = new System.Drawing.Point(0, 16);
            this.cbxMonth.Name = "cbxMonth";
            this.cbxMonth.Size = new System.Drawing.Size(115, 21);
            this.cbxMonth.TabIndex = 5;
            // 
            // lblMonth
            // 
            this.lblMonth.AutoSize = true;
            this.lblMonth.Location = new System.Drawing.Point(0, 0);
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.TabIndex = 4;
            this.lblMonth.Text = "Month";
            // 
            // cbxDayOfWeek
            // 
            this.cbxDayOfWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDayOfWeek.FormattingEnabled = true;
            this.cbxDayOfWeek.Location = new System.Drawing.Point(0, 16);
            this.cbxDayOfWeek.Name = "cbxDayOfWeek";
            this.cbxDayOfWeek.Size = new System.Drawing.Size(115, 21);
            this.cbxDayOfWeek.TabIndex = 8;
            // 
            // lblDayOfWeek
            // 
            this.lblDayOfWeek.AutoSize = true;
            this.lblDayOfWeek.Location = new System.Drawing.Point(0, 0);
            this.lblDayOfWeek.Name = "lblDayOfWeek";
            this.lblDayOfWeek.TabIndex = 7;
            this.lblDayOfWeek.Text = "Days Of Week";
            // 
            // lblDayOfYear
            // 
            this.lblDayOfYear.AutoSize = true;
            this.lblDayOfYear.Location = new System.Drawing.Point(0, 0);
            this.lblDayOfYear.Name = "lblDayOfYear";
            this.lblDayOfYear.TabIndex = 9;
            this.lblDayOfYear.Text = "Day";
            // 
            // dtpDayOfYear
            // 
            this.dtpDayOfYear.CustomFormat = "dddd dd";
            this.dtpDayOfYear.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpDayOfYear.Location = new System.Drawing.Point(0, 16);
            this.dtpDayOfYear.Name = "dtpDayOfYear";
            this.dtpDayOfYear.Size = new System.Drawing.Size(115, 21);
            this.dtpDayOfYear.TabIndex = 10;
            // No ValueChanged handler is attached yet when this is assigned, because the handlers
            // are wired at the end of this method. Wiring them earlier would run
            // dtpDayOfYear_ValueChanged against dropdowns with no data.
            this.dtpDayOfYear.Value = new System.DateTime(2016, 6, 22, 15, 3, 0, 0);

            // pnlControl1
            this.pnlControl1.Controls.Add(cbxChartID);
            this.pnlControl1.Controls.Add(lblChart);
            this.pnlControl1.Location = new System.Drawing.Point(0, 0);
            // Each panel is as wide as its control, and the 20 pixel right margin is the gap to
            // its neighbour in the flow.
            this.pnlControl1.Margin = new Padding(0, 0, 20, 0);
            this.pnlControl1.Name = "pnlControl1";
            this.pnlControl1.Size = new System.Drawing.Size(cbxChartID.Size.Width, 65);
            this.pnlControl1.TabIndex = 12;

            // pnlControl2
            this.pnlControl2.Controls.Add(lblYear);
            this.pnlControl2.Controls.Add(cbxYear);
            this.pnlControl2.Location = new System.Drawing.Point(0, 0);
            this.pnlControl2.Margin = new Padding(0, 0, 20, 0);
            this.pnlControl2.Name = "pnlControl2";
            this.pnlControl2.Size = new System.Drawing.Size(cbxYear.Size.Width, 65);
            this.pnlControl2.TabIndex = 13;

            // pnlControl3
            this.pnlControl3.Controls.Add(lblMonth);
            this.pnlControl3.Controls.Add(cbxMonth);
            this.pnlControl3.Location = new System.Drawing.Point(0, 0);
            this.pnlControl3.Margin = new Padding(0, 0, 20, 0);
            this.pnlControl3.Name = "pnlControl3";
            this.pnlControl3.Size = new System.Drawing.Size(cbxMonth.Size.Width, 65);
            this.pnlControl3.TabIndex = 14;

            // pnlControl4
            this.pnlControl4.Controls.Add(lblDayOfWeek);
            this.pnlControl4.Controls.Add(cbxDayOfWeek);
            this.pnlControl4.Location = new System.Drawing.Point(0, 0);
            this.pnlControl4.Margin = new Padding(0, 0, 20, 0);
            this.pnlControl4.Name = "pnlControl4";
            this.pnlControl4.Size = new System.Drawing.Size(cbxDayOfWeek.Size.Width, 65);
            this.pnlControl4.TabIndex = 15;

            // pnlControl5
            this.pnlControl5.Controls.Add(lblDayOfYear);
            this.pnlControl5.Controls.Add(dtpDayOfYear);
            this.pnlControl5.Location = new System.Drawing.Point(0, 0);
            this.pnlControl5.Margin = new Padding(0, 0, 20, 0);
            this.pnlControl5.Name = "pnlControl5";
            this.pnlControl5.Size = new System.Drawing.Size(dtpDayOfYear.Size.Width, 65);
            this.pnlControl5.TabIndex = 16;


            // ScopePanel
            this.AutoScroll = true;
            // Child controls without a font of their own inherit this one.
            this.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            // The add order fixes the flow order: chart, year, month, weekday, day.
            this.Controls.Add(pnlControl1);
            this.Controls.Add(pnlControl2);
            this.Controls.Add(pnlControl3);
            this.Controls.Add(pnlControl4);
            this.Controls.Add(pnlControl5);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "ScopePanel";
            this.Size = new System.Drawing.Size(214, 397);

            this.Anchor = (AnchorStyles.Left | AnchorStyles.Top);
            this.FlowDirection = FlowDirection.LeftToRight;
            // At the initial width of 214 pixels each panel takes its own row, for example 208 +
            // 20 for the chart, or 115 + 20 + 115 for any two of the others.
            this.WrapContents = true;

            // Events
            this.cbxYear.SelectionChangeCommitted += cbxYear_SelectionChangeCommitted;
            this.cbxMonth.SelectionChangeCommitted += cbxMonth_SelectionChangeCommitted;
            this.cbxDayOfWeek.SelectionChangeCommitted += cbxDayOfWeek_SelectionChangeCommitted;
            this.cbxChartID.SelectionChangeCommitted += cbxChart_SelectionChangeCommitted;
            this.dtpDayOfYear.ValueChanged += dtpDayOfYear_ValueChanged;
        }

        public void Redraw(Size ParentSize)
        {
        }

        /// <summary>
        /// Gets the text used to oversee the viewer as to what each user control is used for
        /// </summary>
        private void SetControlsText()
        {
            this.lblChart.Text = Properties.Resources.Str_Chart;
            this.lblDayOfYear.Text = Properties.Resources.Str_Day;
            this.lblDayOfWeek.Text = Properties.Resources.Str_DaysOfWeek;
            this.lblMonth.Text = Properties.Resources.Str_Month;
            this.lblYear.Text = Properties.Resources.Str_Year;
        }

        public void SetMinDate(DateTime MinDate, bool SetAsInitialDate = true)
        {
            // minDate is kept in a field because CheckDTPDate compares against it before assigning
            // to the picker.
            minDate = MinDate;
            // DateTimePicker rejects a MinDate later than its current MaxDate. When both bounds
            // move later, SetMaxDate has to come first.
            this.dtpDayOfYear.MinDate = MinDate;
            // Assigning a different Value raises ValueChanged, which moves the dropdowns to
            // MinDate.
            if (SetAsInitialDate) this.dtpDayOfYear.Value = MinDate;
        }

        public void SetMaxDate(DateTime MaxDate)
        {
            maxDate = MaxDate;
            this.dtpDayOfYear.MaxDate = MaxDate;
        }


        public void SetDateDTP(DateTime Date)
        {
            // An equal Value raises no ValueChanged, so the weekday dropdown is synced here by
            // hand. Otherwise the handler does it. The equality also compares the time of day.
            if (dtpDayOfYear.Value == Date)
            {
                if (cbxDayOfWeek.Items.Count == 7)
                {
                    cbxDayOfWeek.SelectedIndex = (int)Date.DayOfWeek;
                }
            }
            else
            {
                dtpDayOfYear.Value = Date;
            }
        }

        private void SetToolTips()
        {
        }

        public void SetupDataSources()
        {
        }

        /// <summary>
        /// Sets whether the DOW dropdown is usable
        /// </summary>
        /// <param name="IsEnabled">Usable (true)/ Not Usable (false)</param>
        public void ToggleDayOfWeekCB(bool IsEnabled)
        {
            this.cbxDayOfWeek.Enabled = IsEnabled ? true : false;
        }

        /// <summary>
        /// Sets whether the DayOfYear Datetimepicker is usable
        /// </summary>
        /// <param name="IsEnabled">Usable (true)/ Not Usable (false)</param>
        public void ToggleDayOfYearDTP(bool IsEnabled)
        {
            this.dtpDayOfYear.Enabled = IsEnabled ? true : false;
        }

        /// <summary>
        /// Sets whether the month dropdown is usable
        /// </summary>
        /// <param name="IsEnabled">Usable (true)/ Not Usable (false)</param>
        public void ToggleMonthCB(bool IsEnabled)
        {
            this.cbxMonth.Enabled = IsEnabled ? true : false;
        }

        /// <summary>
        /// Sets whether the year dropdown is usable
        /// </summary>
        /// <param name="IsEnabled">Usable (true)/ Not Usable (false)</param>
        public void ToggleYearCB(bool IsEnabled)
        {
            this.cbxYear.Enabled = IsEnabled ? true : false;
        }

        /// <summary>
        /// Sets whether the scope dropdown is usable
        /// </summary>
        /// <param name="IsEnabled">Usable (true)/ Not Usable (false)</param>
        public void ToggleChartScopeCB(bool IsEnabled)
        {
            this.cbxChartID.Enabled = IsEnabled ? true : false;
        }

        /// <summary>
        /// Used for representing individual days for seamless use of User Controls
        /// </summary>
        public class Day
        {
            /// <summary>
            /// An integer used to wrap within the Combobox to be used as reference
            /// </summary>
            public int Value { get; set; }

            /// <summary>
            /// The name to represent within the Combobox
            /// </summary>
            public string Name { get; set; }

            /// <summary>
            /// Ctor used to define the name and value of this data structure
            /// </summary>
            /// <param name="Name">The name to represent within the Combobox</param>
            /// <param name="Value">An integer wrapped within the Combobox to be used as reference</param>
            public Day(string Name, int Value)
            {
                this.Name = Name;
                this.Value = Value;
            }
        }

        /// <summary>
        /// Used for representing individual months for seamless use of User Controls
        /// </summary>
        public class Month
        {
            /// <summary>
            /// An integer used to wrap within the Combobox to be used as reference
            /// </summary>
            public int Value { get; set; }

            /// <summary>
            /// The name to represent within the Combobox
            /// </summary>
            public string Name { get; set; }

            /// <summary>
            /// Ctor used to define the name and value of this data structure
            /// </summary>
            /// <param name="Name">The name to represent within the Combobox</param>
            /// <param name="Value">An integer wrapped within the Combobox to be used as reference</param>
            public Month(string Name, int Value)
            {
                this.Name = Name;
                this.Value = Value;
            }
        }

        /// <summary>
        /// Used for representing individual Year for seamless use of User Controls
        /// </summary>
        public class Year
        {
            /// <summary>
            /// An integer used to wrap within the Combobox to be used as reference
            /// </summary>
            public int Value { get; set; }

            /// <summary>
            /// The name to represent within the Combobox
            /// </summary>
            public string Name { get; set; }

            /// <summary>
            /// Ctor used to define the name and value of this data structure
            /// </summary>
            /// <param name="Name">The name to represent within the Combobox</param>
            /// <param name="Value">An integer wrapped within the Combobox to be used as reference</param>
            public Year(string Name, int Value)
            {
                this.Name = Name;
                this.Value = Value;
            }
        }
    }
}
