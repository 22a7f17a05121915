using System.Windows.Forms;

namespace Ixlano.ST
{
    // BUILD PLACEHOLDER: to be replaced by the real form.
    public class frmRiderSelector : FormHelper
    {
        public frmRiderSelector(int RiderID) { }
        public int SelectedRiderID { get; set; }
    }
}
