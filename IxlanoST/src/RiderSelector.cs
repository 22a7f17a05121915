/*
 * Binds a combo box to the rider table in Program.dbh's dataset, showing rider names in name order
 * and yielding the rider ID as SelectedValue.
 */
using System.Windows.Forms;

namespace Ixlano.ST
{
    public class RiderSelector : STHelper
    {

        public RiderSelector() : base()
        {
        }

        public void FillRiderNameCB(ref ComboBox cbx)
        {
            System.Data.DataTable dataTable = Program.dbh.GetDS.Tables[Program.dbh.dbaR.TableName];
            dataTable.DefaultView.Sort = DBARider.getName();
            cbx.DisplayMember = DBARider.getName();
            cbx.ValueMember = DBARider.getRiderID();
            // Bound to the table itself, so the order comes from its default view sorted above.
            cbx.DataSource = dataTable;
        }
    }
}
