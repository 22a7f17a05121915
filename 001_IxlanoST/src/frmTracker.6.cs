using System.Windows.Forms;

namespace Ixlano.ST
{
    public partial class frmTracker : FormHelper
    {
    }
}
