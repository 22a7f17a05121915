/*
 * Displays location rows from the shared dataset held by Program.dbh in a grid, and edits those
 * rows in memory. SetDGV hands over the grid and must come first. FillLocationDGV binds the grid
 * to the location table, after which SetupLocationDGV and HideColumns can style columns by name.
 * AddUpdateRow and DeleteRow change only the dataset, while CommitTableChanges writes the location
 * and session tables through Program.dbh. ClearDGV disposes the grid, so SetDGV is needed again
 * before any other grid call.
 */
using System;
using System.Data;
using System.ComponentModel;
using System.Windows.Forms;
#nullable enable

namespace Ixlano.ST
{
    public class LocationDB : STHelper
    {
        /// <summary>
        /// Set only by SetDGV; every method uses it with the null-forgiving operator, so calling
        /// them before SetDGV or after ClearDGV throws NullReferenceException.
        /// </summary>
        private DataGridView? dgv;

        public void ClearDGV()
        {
            // The binding is dropped before the grid is disposed, and the field is then nulled so
            // later calls fail on null rather than touching a disposed control.
            dgv!.DataSource = null;
            dgv.Dispose();
            dgv = null;
        }

        public void FillLocationDGV()
        {
            Program.dbh.ReadDB(false);

            /* Bind data to data grid */
            dgv!.DataSource = Program.dbh.GetDS;
            // DataMember picks the location table out of the whole dataset; without it the grid
            // would not show the location rows.
            dgv.DataMember = Program.dbh.dbaL.TableName;
        }

        /// <summary>
        /// Columns are looked up by name, so FillLocationDGV must run first; a name with no
        /// matching column yields null and the property set throws.
        /// </summary>
        public void SetupLocationDGV()
        {
            dgv!.AllowUserToOrderColumns = true;

            /* Display friendly column names. */
            dgv.Columns[DBALocation.getName()].HeaderText = Properties.Resources.Str_Name;
            dgv.Columns[DBALocation.getState()].HeaderText = Properties.Resources.Str_State;
            dgv.Columns[DBALocation.getCountry()].HeaderText = Properties.Resources.Str_Country;
            dgv.Columns[DBALocation.getComment()].HeaderText = Properties.Resources.Str_Comment;

            /* Set automatic sorting for all columns. */
            dgv.Columns[DBALocation.getLocationID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBALocation.getName()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBALocation.getState()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBALocation.getCountry()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBALocation.getComment()].SortMode = DataGridViewColumnSortMode.Automatic;
            // The location table also carries an image ID column, named through DBAImage.
            dgv.Columns[DBAImage.getImageID()].SortMode = DataGridViewColumnSortMode.Automatic;

            /* Sort rows. Set column width. */
            SortDGV();
            dgv.Columns[DBALocation.getName()].Width = Get300ColumnWidth();
            dgv.Columns[DBALocation.getState()].Width = Get150ColumnWidth();
            dgv.Columns[DBALocation.getCountry()].Width = Get300ColumnWidth();
        }

        public void HideColumns()
        {
            dgv!.Columns[DBALocation.getLocationID()].Visible = false;
            dgv.Columns[DBALocation.getComment()].Visible = false;
            dgv.Columns[DBAImage.getImageID()].Visible = false;
        }

        public void SetDGV(ref DataGridView DataGridViewName)
        {
            dgv = DataGridViewName;
        }

        public void SortDGV()
        {
            dgv!.Sort(dgv.Columns[DBALocation.getName()], ListSortDirection.Ascending);
        }

        /// <summary>
        /// A new row gets its ID from GetNextPrimaryID, so if that returns 7 the row is stored with
        /// LocationID 7 and 7 is returned; for an existing row RowID comes back unchanged.
        /// Rows.Find needs the table's primary key, and an unknown ID leaves newRow null so the
        /// first field assignment throws.
        /// </summary>
        public int AddUpdateRow(bool IsNewRow, int RowID, string Name, string State, string Country,
            string Comment, int ImageID)
        {
            var oDS = Program.dbh.GetDS; // Dataset factory
            try
            {
                /* Create new row with next primary ID or grab row from ID */
                DataRow newRow;
                if (IsNewRow)
                {
                    RowID = GetNextPrimaryID(Program.dbh.dbaL.TableName);
                    newRow = oDS.Tables[Program.dbh.dbaL.TableName].NewRow();
                    newRow[DBALocation.getLocationID()] = RowID;
                }
                else
                {
                    newRow = oDS.Tables[Program.dbh.dbaL.TableName].Rows.Find(RowID);
                }

                newRow[DBALocation.getName()] = Name;
                newRow[DBALocation.getState()] = State;
                newRow[DBALocation.getCountry()] = Country;
                newRow[DBALocation.getComment()] = Comment;
                newRow[DBAImage.getImageID()] = ImageID;

                // The row is added only after every field is filled, so it enters the table
                // complete.
                if (IsNewRow)
                {
                    oDS.Tables[Program.dbh.dbaL.TableName].Rows.Add(newRow); // Add new data row to dataset
                }

                dgv!.CurrentCell = null;
                return RowID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteRow(int RowID)
        {
            try
            {
                /* Reset ids in dependents */
                var oDS = Program.dbh.GetDS; // Dataset factory
                var oRow = oDS.Tables[Program.dbh.dbaL.TableName].Rows.Find(RowID); // Find existing row to delete
                // The ID is read before Delete, because a deleted row's current values can no
                // longer be read.
                int ID = (int)oRow[DBALocation.getLocationID()];

                ResetID(ID, Program.dbh.dbaSesh.TableName, DBALocation.getLocationID(), 1);

                // Marks the row deleted in the dataset; nothing reaches storage until
                // CommitTableChanges runs.
                oRow.Delete(); // Delete data row in dataset
                dgv!.CurrentCell = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Both tables are written because DeleteRow changes session rows as well as the location
        /// row.
        /// </summary>
        public void CommitTableChanges()
        {
            Program.dbh.UpdateDBLocation();
            Program.dbh.UpdateDBSession();
        }
        public string GetCountryColumn() { return DBALocation.getCountry(); }
        public int GetImageIDIndex()
        {
            // Position of the image ID column in the grid's column collection, for reading cells
            // by index.
            return dgv!.Columns[DBAImage.getImageID()].Index;
        }

        public string GetStateColumn() { return DBALocation.getState(); }

        public void RevertTableChanges()
        {
            Program.dbh.RevertDB();
        }
    }
}
