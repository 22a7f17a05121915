using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Calendar.NET
{
    // BUILD PLACEHOLDER: replaced by the calendar work.
    public class Calendar : UserControl
    {
        public bool ShowArrowControls { get; set; }
        public bool ShowTodayButton { get; set; }
        public bool ShowDateInHeader { get; set; }
        public DateTime CalendarDate { get; set; }
        public List<IEvent> MonthEvents { get; } = new List<IEvent>();
        public HitTestResult HitTest(int x, int y) { return new HitTestResult(); }
        public void ClearAllEvents() { MonthEvents.Clear(); }
        public void AddEventsForMonth(DateTime month, List<Series> series) { CalendarDate = month; }
        public void SaveImage(string fileName, System.Drawing.Imaging.ImageFormat format) { }
    }
}
