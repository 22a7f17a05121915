using System.Windows.Forms;

namespace Ixlano.ST
{
    // BUILD PLACEHOLDER: to be replaced by the real form.
    public class frmMessageBox : FormHelper
    {
        public frmMessageBox(bool IsTimed, int WaitSecs) { }
        public void MessageText(string Text, bool IsDetails) { }
        public void TitleText(string Text) { }
        public void SetOKButton() { }
    }
}
