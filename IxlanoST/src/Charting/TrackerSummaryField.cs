/*
 * Pairs a display name with a SummaryFields value for use as a list item.
 */
using System.Windows.Forms.DataVisualization.Charting;

namespace Ixlano.ST.Charting
{
    public class TrackerSummaryField
    {
        public string FieldName { get; set; }
        public SummaryFields FieldType { get; set; }

        public TrackerSummaryField(string Name, SummaryFields Field)
        {
            FieldName = Name;
            FieldType = Field;
        }

        /// <summary>
        /// Return the two property names as strings, for use as display and value member names.
        /// </summary>
        public static string DisplayMember { get { return "FieldName"; } }
        public static string ValueMember { get { return "FieldType"; } }
    }
}
