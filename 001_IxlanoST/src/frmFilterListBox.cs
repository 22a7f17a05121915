using System.Windows.Forms;

namespace Ixlano.ST
{
    // BUILD PLACEHOLDER: to be replaced by the real form.
    public class frmFilterListBox : FormHelper
    {
        public frmFilterListBox() { }
        public ListBox lbxSelect = new ListBox();
        public void SetSelectedItems(int[] Items) { }
        public int[] GetSelectedItems() { return null; }
    }
}
