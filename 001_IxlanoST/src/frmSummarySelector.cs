using System.Windows.Forms;

namespace Ixlano.ST
{
    // BUILD PLACEHOLDER: to be replaced by the real form.
    public class frmSummarySelector : FormHelper
    {
        public frmSummarySelector() { }
        public System.Collections.Generic.List<Charting.TrackerSummaryField> GetChosenFields() { return null; }
    }
}
