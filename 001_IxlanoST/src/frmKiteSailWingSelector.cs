using System.Windows.Forms;

namespace Ixlano.ST
{
    // BUILD PLACEHOLDER: to be replaced by the real form.
    public class frmKiteSailWingSelector : FormHelper
    {
        public frmKiteSailWingSelector(int KiteSailWingID) { }
        public int SelectedKiteSailWingID { get; set; }
    }
}
