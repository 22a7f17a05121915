using System.Windows.Forms;

namespace Ixlano.ST
{
    // BUILD PLACEHOLDER: to be replaced by the real form.
    public class frmImageSelector : FormHelper
    {
        public frmImageSelector(int ImageID) { }
        public int SelectedImageID { get; set; }
    }
}
