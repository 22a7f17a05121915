using System;
using System.Drawing;

namespace Calendar.NET
{
    /// <summary>
    /// Holds the outcome of a hit test: three flags plus an event reference and a day-of-week
    /// index.
    /// </summary>
    public class HitTestResult
    {
        /// <summary>
        /// All three flags start false, so a new result matches no element until a caller sets one.
        /// </summary>
        public HitTestResult() {
            IsEventElement = false;
            IsHeaderElement = false;
            IsDOWElement = false;
        }
        
        public IEvent MonthEvent { get; set; }

        /// <summary>
        /// These read through MonthEvent on each call, so reading any of them while MonthEvent is
        /// null throws NullReferenceException.
        /// </summary>
        public String EventText { get { return MonthEvent.EventText; } }
        public String EventName { get { return MonthEvent.EventName; } }
        public DateTime EventDate { get { return MonthEvent.Date; } }
        public Object EventTag { get { return MonthEvent.EventTag; } }
        public Decimal EventValue { get { return MonthEvent.EventValue; } }
        public Color EventColor { get { return MonthEvent.EventColor; } }
        
        public int DOWIndex { get; set; }

        public Boolean IsEventElement { get; set; }
        public Boolean IsHeaderElement { get; set; }
        public Boolean IsDOWElement { get; set; }
    }
}
