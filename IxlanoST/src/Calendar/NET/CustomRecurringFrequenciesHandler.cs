/*
 * Delegate from an event and a day to bool, held by IEvent.CustomRecurringFunction.
 */
using System;

namespace Calendar.NET
{
    public delegate bool CustomRecurringFrequenciesHandler(IEvent evnt, DateTime day);
}
