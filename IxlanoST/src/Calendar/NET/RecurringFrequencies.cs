/*
 * Recurrence options numbered 0 to 8, from None to EveryWeekend, with Custom set apart at 99.
 */
namespace Calendar.NET
{
    public enum RecurringFrequencies
    {
        None = 0,
        Daily = 1,
        EveryWeekday = 2,
        EveryMonWedFri = 3,
        EveryTueThurs = 4,
        Weekly = 5,
        Monthly = 6,
        Yearly = 7,
        EveryWeekend = 8,
        Custom = 99
    }
}
