/*
 * Binds Windows Forms combo boxes to tables of the shared dataset in Program.dbh, sorted by name,
 * so each box shows names and yields the matching ID as its SelectedValue. The board table and the
 * fin/foil table are read through the handler's table names, and each call wraps its table in a
 * new DataView. The four fin/foil fillers bind the same table, so each also gets its own
 * BindingContext to keep the boxes' selections apart. The archived check reuses the status lookup
 * inherited from STHelper.
 */
using System.Windows.Forms;

namespace Ixlano.ST
{
    public class BoardSelector : STHelper
    {

        public BoardSelector()
            : base()
        {
        }

        public void FillBoardNameCB(ref ComboBox cbx)
        {
            System.Data.DataTable dataTable = Program.dbh.GetDS.Tables[Program.dbh.dbaB.TableName];
            System.Data.DataView dataView = new System.Data.DataView(dataTable);
            // This also sorts the shared table's default view, so anything bound straight to the
            // board table sees name order as well.
            dataTable.DefaultView.Sort = DBABoard.getName();
            // The box binds to this separate view, so its own Sort decides the order shown in the
            // list.
            dataView.Sort = DBABoard.getName();
            cbx.DisplayMember = DBABoard.getName();
            // SelectedValue then returns the board ID of the chosen row, not its name.
            cbx.ValueMember = DBABoard.getBoardID();
            // DataSource is set after both members, so the list is filled with names and IDs
            // already mapped.
            cbx.DataSource = dataView;
        }

        public void FillFinFrontCB(ref ComboBox cbx)
        {
            System.Data.DataTable dataTable = Program.dbh.GetDS.Tables[Program.dbh.dbaFF.TableName];
            System.Data.DataView dataView = new System.Data.DataView(dataTable);
            dataTable.DefaultView.Sort = DBAFinFoil.getName();
            dataView.Sort = DBAFinFoil.getName();
            // With a fresh BindingContext the box gets its own currency manager, so choosing a
            // front fin does not move the rear or foil boxes bound to the same table.
            cbx.BindingContext = new System.Windows.Forms.BindingContext();
            cbx.DisplayMember = DBAFinFoil.getName();
            cbx.ValueMember = DBAFinFoil.getFinFoilID();
            cbx.DataSource = dataView;
        }

        /// <summary>
        /// Same binding as the front fin box; each call builds a separate view and context for its
        /// box.
        /// </summary>
        public void FillFinRearCenterCB(ref ComboBox cbx)
        {
            System.Data.DataTable dataTable = Program.dbh.GetDS.Tables[Program.dbh.dbaFF.TableName];
            System.Data.DataView dataView = new System.Data.DataView(dataTable);
            dataTable.DefaultView.Sort = DBAFinFoil.getName();
            dataView.Sort = DBAFinFoil.getName();
            cbx.BindingContext = new System.Windows.Forms.BindingContext();
            cbx.DisplayMember = DBAFinFoil.getName();
            cbx.ValueMember = DBAFinFoil.getFinFoilID();
            cbx.DataSource = dataView;
        }

        /// <summary>
        /// Same binding as the front fin box, with its own view and context.
        /// </summary>
        public void FillFinRearSideCB(ref ComboBox cbx)
        {
            System.Data.DataTable dataTable = Program.dbh.GetDS.Tables[Program.dbh.dbaFF.TableName];
            System.Data.DataView dataView = new System.Data.DataView(dataTable);
            dataTable.DefaultView.Sort = DBAFinFoil.getName();
            dataView.Sort = DBAFinFoil.getName();
            cbx.BindingContext = new System.Windows.Forms.BindingContext();
            cbx.DisplayMember = DBAFinFoil.getName();
            cbx.ValueMember = DBAFinFoil.getFinFoilID();
            cbx.DataSource = dataView;
        }

        /// <summary>
        /// Same binding as the front fin box, with its own view and context.
        /// </summary>
        public void FillFoilCB(ref ComboBox cbx)
        {
            System.Data.DataTable dataTable = Program.dbh.GetDS.Tables[Program.dbh.dbaFF.TableName];
            System.Data.DataView dataView = new System.Data.DataView(dataTable);
            dataTable.DefaultView.Sort = DBAFinFoil.getName();
            dataView.Sort = DBAFinFoil.getName();
            cbx.BindingContext = new System.Windows.Forms.BindingContext();
            cbx.DisplayMember = DBAFinFoil.getName();
            cbx.ValueMember = DBAFinFoil.getFinFoilID();
            cbx.DataSource = dataView;
        }

        public bool IsArchivedFinFoil(int FinFoilID)
        {
            // True only when the inherited status lookup equals STATUSARCHIVED for this ID.
            return (GetFinFoilStatus(FinFoilID) == STATUSARCHIVED);
        }

    }
}
