/*
 * Per-series tag holding an amount and its text. ToString returns the text, and calendarDOWTotals
 * stays null until something sets it.
 */
namespace Ixlano.ST.Charting
{
    public class SeriesTagData
    {
        public decimal seriesAmount;
        public string seriesAmountTag;
        public decimal[] calendarDOWTotals;

        public SeriesTagData(decimal SeriesAmount, string SeriesAmountTag)
        {
            seriesAmount = SeriesAmount;
            seriesAmountTag = SeriesAmountTag;
        }

        override public string ToString()
        {
            return seriesAmountTag;
        }
    }
}
