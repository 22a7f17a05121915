using System.Windows.Forms;

namespace Ixlano.ST
{
    // BUILD PLACEHOLDER: to be replaced by the real form.
    public class frmBoardTypeManager : FormHelper
    {
        public frmBoardTypeManager() { }

    }
}
