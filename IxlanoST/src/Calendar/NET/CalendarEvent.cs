using System;
using System.Drawing;

namespace Calendar.NET
{
    /// <summary>
    /// One figure on one day of the month view. Calendar.AddEventsForMonth makes one for each data
    /// point: EventName is the series name, EventText and EventTag the point's tag text, and
    /// EventValue its value.
    /// </summary>
    public class CalendarEvent : IEvent
    {
        public CalendarEvent()
        {
            Enabled = true;
            IgnoreTimeComponent = true;
            ReadOnlyEvent = true;
            EventTextColor = Color.Black;
        }

        public DateTime Date { get; set; }
        public bool Enabled { get; set; }
        public RecurringFrequencies RecurringFrequency { get; set; }
        public string EventName { get; set; }
        public string EventText { get; set; }
        public string EventTag { get; set; }
        public decimal EventValue { get; set; }
        public float EventLengthInHours { get; set; }
        public Color EventColor { get; set; }
        public Font EventFont { get; set; }
        public Color EventTextColor { get; set; }
        public int Rank { get; set; }
        public bool IgnoreTimeComponent { get; set; }
        public bool ReadOnlyEvent { get; set; }
        public bool TooltipEnabled { get; set; }
        public bool ThisDayForwardOnly { get; set; }
        public CustomRecurringFrequenciesHandler CustomRecurringFunction { get; set; }

        public IEvent Clone()
        {
            return (IEvent)this.MemberwiseClone();
        }
    }
}
