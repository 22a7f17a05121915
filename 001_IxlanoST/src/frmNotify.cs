using System.Windows.Forms;

namespace Ixlano.ST
{
    // BUILD PLACEHOLDER: to be replaced by the real form.
    public class frmNotify : FormHelper
    {
        public frmNotify(string Caption, string Message, bool IsChecked, bool Unused) { }
        public bool IsChecked { get; set; }
    }
}
