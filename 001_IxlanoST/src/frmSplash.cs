using System.Windows.Forms;

namespace Ixlano.ST
{
    // BUILD PLACEHOLDER: to be replaced by the real form.
    public class frmSplash : FormHelper
    {
        public frmSplash(int Millisecs, int Unused) { }

    }
}
