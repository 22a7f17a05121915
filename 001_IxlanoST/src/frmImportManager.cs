using System.Windows.Forms;

namespace Ixlano.ST
{
    // BUILD PLACEHOLDER: to be replaced by the real form.
    public class frmImportManager : FormHelper
    {
        public frmImportManager(ImportSTDB.ImportArguments Args) { }
        public ImportSTDB.ConflictType GetSelectedConflictType() { return ImportSTDB.ConflictType.Overwrite; }
    }
}
