using System.Windows.Forms;

namespace Ixlano.ST
{
    // BUILD PLACEHOLDER: to be replaced by the real form.
    public class frmLocationSelector : FormHelper
    {
        public frmLocationSelector(int LocationID) { }
        public int SelectedLocationID { get; set; }
    }
}
