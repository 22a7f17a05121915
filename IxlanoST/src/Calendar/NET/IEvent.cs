/*
 * Defines the contract for a calendar event. It covers the event's date, its recurrence setting,
 * its name, text, tag, value and length in hours, its colours and font, and a rank. It also
 * carries several on/off flags and a Clone method that returns another IEvent.
 */
using System;
using System.Drawing;

namespace Calendar.NET
{
    public interface IEvent
    {
        DateTime Date
        {
            get;
            set;
        }

        bool Enabled
        {
            get;
            set;
        }

        RecurringFrequencies RecurringFrequency
        {
            get;
            set;
        }

        string EventName
        {
            get;
            set;
        }

        string EventText
        {
            get;
            set;
        }

        string EventTag
        {
            get;
            set;
        }

        decimal EventValue
        {
            get;
            set;
        }

        float EventLengthInHours
        {
            get;
            set;
        }

        System.Drawing.Color EventColor
        {
            get;
            set;
        }

        Font EventFont
        {
            get;
            set;
        }

        Color EventTextColor
        {
            get;
            set;
        }

        int Rank
        {
            get;
            set;
        }

        bool IgnoreTimeComponent
        {
            get;
            set;
        }

        bool ReadOnlyEvent
        {
            get;
            set;
        }

        bool TooltipEnabled
        {
            get;
            set;
        }

        bool ThisDayForwardOnly
        {
            get;
            set;
        }

        /// <summary>
        /// Holds a CustomRecurringFrequenciesHandler, a delegate that takes this event and a
        /// DateTime and returns a bool.
        /// </summary>
        CustomRecurringFrequenciesHandler CustomRecurringFunction
        {
            get;
            set;
        }

        /// <summary>
        /// Clones the current event
        /// </summary>
        IEvent Clone();
    }
}
