using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace Ixlano.ST
{
    public class RiderDB : STHelper
    {
        private DataGridView dgv;

        /// <summary>
        /// Clears the contents of the DataGridView. <br></br>
        /// Ensures that it is properly destroyed.
        /// </summary>
        public void ClearDGV()
        {
            dgv.DataSource = null;
            
            // Once disposed, the grid cannot be used again. SetDGV must be called before any other
            // method here.
            dgv.Dispose();
            dgv = null;
        }

        /// <summary>
        /// Sets up the contents of the DataGridView
        /// </summary>
        public void FillRiderDGV()
        {
            Program.dbh.ReadDB(false);
            // ReadDB has to run before the DataSource is set, so the grid binds to data that has
            // just been loaded.
            dgv.DataSource = Program.dbh.GetDS;

            // DataMember picks the riders table out of the DataSet so the grid shows only that
            // table.
            dgv.DataMember = Program.dbh.dbaR.TableName;
        }

        /// <summary>
        /// Layouts the DGV's columns for easier/shorter access. <br></br><br></br>
        /// Sets the appearance for the columns.<br></br><br></br>
        /// Also sets the column sort modes, and sorts the datagridview.
        /// </summary>
        public void SetupRiderDGV()
        {
            dgv.AllowUserToOrderColumns = true;
            

            dgv.Columns[DBARider.getName()].HeaderText = Properties.Resources.Str_Name;

            dgv.Columns[DBARider.getRiderID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBARider.getName()].SortMode = DataGridViewColumnSortMode.Automatic; //If want to filter by name
            dgv.Columns[DBAImage.getImageID()].SortMode = DataGridViewColumnSortMode.Automatic;
            // Sorting by name requires the name column to exist, so this runs only after the grid
            // is bound.
            SortDGV();

            dgv.Columns[DBARider.getName()].Width = Get300ColumnWidth();
        }

        /// <summary>
        /// Hides the Rider ID and Image ID columns
        /// </summary>
        public void HideColumns()
        {
            dgv.Columns[DBARider.getRiderID()].Visible = false;
            dgv.Columns[DBAImage.getImageID()].Visible = false;
        }

        /// <summary>
        /// Sets the dgv variable
        /// </summary>
        /// <param name="DataGridViewName">The dgv to be set</param>
        public void SetDGV(ref DataGridView DataGridViewName)
        {
            dgv = DataGridViewName;
        }

        /// <summary>
        /// Sorts the dgv alphabetically by rider names
        /// </summary>
        public void SortDGV()
        {
            dgv.Sort(dgv.Columns[DBARider.getName()], ListSortDirection.Ascending);
        }

        /// <summary>
        /// Can either create a new rider with the given data, or modify a riders existing data to the given data. <br></br>
        /// </summary>
        /// <param name="IsNewRow">Tells the function to add a new rider to the riders table.</param>
        /// <param name="RowID">The ID of the selected rider. </param>
        /// <param name="Name">The rider's name.</param>
        /// <param name="ImageID">The rider's image ID.</param>
        /// <returns><c>AddUpdateRow</c> returns the riderID of the row.</returns> 
        public int AddUpdateRow(bool IsNewRow, int RowID, string Name, int ImageID)
        {
            // This is the shared DataSet that the grid is bound to, so the edits show in the grid
            // right away.
            DataSet ds = Program.dbh.GetDS;
            

            try
            {
                DataRow ModifiedRow;

                if (IsNewRow) /*Prepares Data for adding information to the Table. */
                {
                    // For a new rider, the ID comes from GetNextPrimaryID, so the caller's RowID
                    // is ignored and replaced by the returned value.
                    RowID = GetNextPrimaryID(Program.dbh.dbaR.TableName);
                    ModifiedRow = ds.Tables[Program.dbh.dbaR.TableName].NewRow();
                    ModifiedRow[DBARider.getRiderID()] = RowID;
                }
                else
                {
                    // If RowID is not found, ModifiedRow is null and the assignments below throw.
                    ModifiedRow = ds.Tables[Program.dbh.dbaR.TableName].Rows.Find(RowID);
                }

                ModifiedRow[DBARider.getName()] = Name;
                ModifiedRow[DBAImage.getImageID()] = ImageID;


                if (IsNewRow)
                {
                    // Only a new row has to be attached to the table. An existing row found
                    // through Find is already part of it and is edited in place.
                    ds.Tables[Program.dbh.dbaR.TableName].Rows.Add(ModifiedRow);
                }

                // Clearing the current cell leaves the grid with no selection after the bound
                // table has changed.
                dgv.CurrentCell = null;

                return RowID;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Finds a rider entry based on the provided riderID, and deletes the entry from the DB copy.
        /// </summary>
        /// <param name="RiderID">The ID of the selected rider.</param>
        public void DeleteRow(int RiderID)
        {
            try
            {

                // Rows.Find searches by the table's primary key. If no rider has this ID, it
                // returns null, and the Delete call below throws.
                DataRow RowToBeDeleted = Program.dbh.GetDS.Tables[Program.dbh.dbaR.TableName].Rows.Find(RiderID);
                
                // Sessions and the startup setting are reset before the rider row is deleted, so
                // no reference to the removed ID is left behind. ResetID is given the value 1 as
                // its last argument.
                ResetID(RiderID, Program.dbh.dbaSesh.TableName, DBARider.getRiderID(), 1);
                ResetID(RiderID, Program.dbh.dbaSTC.TableName, DBASessionTrackerCfg.getStartupRiderID(), 1);

                // Delete only marks the row as deleted in the DataSet. It is removed from the
                // database, with the sessions and setting reset above, when CommitTableChanges
                // runs, and RevertTableChanges can still restore it.
                RowToBeDeleted.Delete();

                dgv.CurrentCell = null;
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Commits changes the work DB's riders table and writes it to the original table. <br></br> <br></br>
        /// If changes are done, and then discarded, but not committed, it can cause issues with future functionality. <br></br>
        /// (IDs being one-off etc.)
        /// </summary>
        public void CommitTableChanges()
        {
            Program.dbh.UpdateDBRider();
            Program.dbh.UpdateDBSession();
            Program.dbh.UpdateDBSTC();
        }

        /// <summary>
        /// Gets the index of the image ID column.
        /// </summary>
        public int GetImageIDIndex()
        {
            return dgv.Columns[DBAImage.getImageID()].Index;
        }

        /// <summary>
        /// Discards the changes done to the work DB's riders table.
        /// </summary>
        public void RevertTableChanges()
        {
            Program.dbh.RevertDB();
        }
    }
}
