using System.Windows.Forms;

namespace Ixlano.ST
{
    // BUILD PLACEHOLDER: to be replaced by the real form.
    public class frmImageManager : FormHelper
    {
        public frmImageManager() { }

    }
}
