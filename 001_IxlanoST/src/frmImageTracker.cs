using System.Windows.Forms;

namespace Ixlano.ST
{
    // BUILD PLACEHOLDER: to be replaced by the real form.
    public class frmImageTracker : FormHelper
    {
        public frmImageTracker(int SessionID, int BoardImageID, int FinFrontImageID, int FinRearCenterImageID, int FinRearSideImageID, int FoilImageID, int LocationImageID, int KiteSailWingImageID, int SessionImageID, int RiderImageID) { }

    }
}
