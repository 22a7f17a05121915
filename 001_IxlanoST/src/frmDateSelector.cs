using System.Windows.Forms;

namespace Ixlano.ST
{
    // BUILD PLACEHOLDER: to be replaced by the real form.
    public class frmDateSelector : FormHelper
    {
        public frmDateSelector(int FirstYear, int LastYear) { }
        public void SetSelectedDates(System.Collections.Generic.List<long> Dates) { }
        public System.Collections.Generic.List<long> GetSelectedDates() { return null; }
    }
}
