using System.Windows.Forms;

namespace Ixlano.ST
{
    // BUILD PLACEHOLDER: to be replaced by the real form.
    public class frmImageViewer : FormHelper
    {
        public frmImageViewer(string Name, byte[] Blob) { }

    }
}
