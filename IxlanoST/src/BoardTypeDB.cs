using System.Data;
using System.Windows.Forms;
using System.ComponentModel;
using System;

namespace Ixlano.ST
{
    /// <summary>
    /// A class for controlling a BoardType datagridview
    /// </summary>
    public class BoardTypeDB : STHelper
    {
        private DataGridView dgv;

        /// <summary>
        /// Disposes the current BoardType datagridview
        /// </summary>
        public void ClearDGV()
        {
            // The grid is unbound before Dispose and the field is cleared, so SetDGV must be
            // called again before any other method here.
            dgv.DataSource = null;
            dgv.Dispose();
            dgv = null;
        }

        /// <summary>
        /// Fills the BoardType datagridview with the BoardType data
        /// </summary>
        public void FillBoardTypeDGV()
        {
            Program.dbh.ReadDB(true);

            dgv.DataSource = Program.dbh.GetDS;
            // DataMember picks the board-type table out of the DataSet bound on the line above.
            dgv.DataMember = Program.dbh.dbaBT.TableName; // Set the target table
        }


        public void FillSessionCategoryCB(ref ComboBox cbx)
        {
            DataTable dt = Program.dbh.GetDS.Tables[Program.dbh.dbaSC.TableName];
            // The view is sorted before binding, so categories are listed by name. DisplayMember
            // and ValueMember are set before DataSource so the binding uses them from the start.
            dt.DefaultView.Sort = DBASessionCategory.getName();
            cbx.DisplayMember = DBASessionCategory.getName();
            cbx.ValueMember = DBASessionCategory.getSessionCategoryID();
            cbx.DataSource = dt.DefaultView;
        }

        /// <summary>
        /// Expects FillBoardTypeDGV to have bound the grid, since every column is looked up by
        /// name. The category name column's key is SessionCategoryID plus the Str_Name resource
        /// text, so changing that resource changes which column is looked up.
        /// </summary>
        public void SetupBoardTypeDGV()
        {
            //Set Data Properties
            this.dgv.AllowUserToOrderColumns = true;

            // Set Header Text
            this.dgv.Columns[DBABoardType.getName()].HeaderText = Properties.Resources.Str_Name;
            this.dgv.Columns[DBASessionCategory.getSessionCategoryID() + Properties.Resources.Str_Name].HeaderText = Properties.Resources.Str_Category;

            // Set Sort Mode
            this.dgv.Columns[DBABoardType.getBoardTypeID()].SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgv.Columns[DBABoardType.getName()].SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgv.Columns[DBASessionCategory.getSessionCategoryID()].SortMode = DataGridViewColumnSortMode.Automatic;
            this.dgv.Columns[DBASessionCategory.getSessionCategoryID() + Properties.Resources.Str_Name].SortMode = DataGridViewColumnSortMode.Automatic;

            //Sort initial DGV
            SortDGV();

            //Set Width
            this.dgv.Columns[DBABoardType.getName()].Width = Get200ColumnWidth();
            this.dgv.Columns[DBASessionCategory.getSessionCategoryID() + Properties.Resources.Str_Name].Width = Get200ColumnWidth();
        }

        /// <summary>
        /// Hides the non-essential columns from the user
        /// </summary>
        public void HideColumns()
        {
            dgv.Columns[DBABoardType.getBoardTypeID()].Visible = false;
            dgv.Columns[DBASessionCategory.getSessionCategoryID()].Visible = false;
        }

        /// <summary>
        /// Sorts the BoardType datagridview ascending by the session category name
        /// </summary>
        public void SortDGV()
        {
            dgv.Sort(dgv.Columns[DBASessionCategory.getSessionCategoryID() + Properties.Resources.Str_Name], ListSortDirection.Ascending);
        }

        /// <summary>
        /// Sets the datagridview to be used by this class
        /// </summary>
        /// <param name="DataGridViewName">The datagridview to use</param>
        public void SetDGV(ref DataGridView DataGridViewName)
        {
            dgv = DataGridViewName;
        }

        /// <summary>
        /// Adds or updates a BoardType row within the BoardType datagridview
        /// </summary>
        /// <param name="IsNewRow">Whether the input row is a new row to add to the datagridview or to update</param>
        /// <param name="RowID">The BoardTypeID of the row to update</param>
        /// <param name="Name">The name of the BoardType</param>
        /// <param name="SessionCategoryID">The SessionCategoryID</param>
        public int AddUpdateRow(Boolean IsNewRow, int RowID, String Name, int SessionCategoryID)
        {
            // Desired Table
            DataSet ds = Program.dbh.GetDS;
            DataRow dr;
            // The category name is read once and copied into the row, so the grid shows it without
            // a lookup.
            String SessionCategoryName = GetSessionCategoryName(SessionCategoryID);

            try
            {
                
                // For an update, RowID must already be in the table. Rows.Find returns null for an
                // unknown key, and the field assignments below then throw.
                if (IsNewRow)
                {
                    // Create Row
                    RowID = GetNextPrimaryID(Program.dbh.dbaBT.TableName);
                    // NewRow gives a detached row. It joins the table only at Rows.Add below,
                    // after every field is set, so constraints see a complete row.
                    dr = ds.Tables[Program.dbh.dbaBT.TableName].NewRow();
                    dr[DBABoardType.getBoardTypeID()] = RowID;
                }
                else
                {
                    // Get Row
                    dr = ds.Tables[Program.dbh.dbaBT.TableName].Rows.Find(RowID);
                }
                // Set Values
                dr[DBABoardType.getName()] = Name;
                dr[DBASessionCategory.getSessionCategoryID()] = SessionCategoryID;
                dr[DBASessionCategory.getSessionCategoryID() + Properties.Resources.Str_Name] = SessionCategoryName;

                // Add Row To Table if Row is New
                if (IsNewRow)
                {
                    ds.Tables[Program.dbh.dbaBT.TableName].Rows.Add(dr);
                }

                // Commit New Row
                dgv.CurrentCell = null;

                // Returns the new ID for an added row, or the unchanged RowID for an update.
                return RowID;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// A method for deleting a BoardType based on the input BoardTypeID
        /// </summary>
        /// <param name="BoardTypeID">The BoardTypeID to use in the deletion process</param>
        public void DeleteRow(int BoardTypeID)
        {
            // ResetID runs while the row is still present. dr.Delete() then removes a row still in
            // the Added state outright, and only marks any other row as Deleted until changes are
            // accepted.
            try
            {
                // Get Row
                DataRow dr = Program.dbh.GetDS.Tables[Program.dbh.dbaBT.TableName].Rows.Find(BoardTypeID);

                // Modify Other Row
                ResetID(BoardTypeID, Program.dbh.dbaB.TableName, DBABoardType.getBoardTypeID(), 1);

                // Remove Row
                dr.Delete();

                // Revert
                dgv.CurrentCell = null;

            }
            catch (Exception e)
            {
                throw e;
            }
        }

        public void CommitTableChanges()
        {
            Program.dbh.UpdateDBBoardType();
            Program.dbh.UpdateDBBoard();
        }

        public void RevertTableChanges()
        {
            Program.dbh.RevertDB();
        }
    }
}
