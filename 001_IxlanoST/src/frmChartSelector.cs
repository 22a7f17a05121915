using System.Windows.Forms;

namespace Ixlano.ST
{
    // BUILD PLACEHOLDER: to be replaced by the real form.
    public class frmChartSelector : FormHelper
    {
        public frmChartSelector(System.Data.DataTable Sessions, System.Collections.Generic.List<long> Dates) { }

    }
}
