/*
 * Binds a DataGridView to the fin foil box type table in the shared DataSet reached through
 * Program.dbh, and adds, edits and deletes its rows in memory. SetDGV must run first, since every
 * other member works on the grid it stores. Then FillFinFoilBoxTypeDGV binds the data and
 * SetupFinFoilBoxTypeDGV styles the columns that binding creates. Edits stay in the DataSet until
 * CommitTableChanges writes them out or RevertTableChanges discards them.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Ixlano.ST
{
    public class FinFoilBoxTypeDB : STHelper
    {
        /// <summary>
        /// Grid set by SetDGV; null before that call and after ClearDGV, so the other members throw
        /// a NullReferenceException then.
        /// </summary>
        DataGridView dgv;

        public void ClearDGV()
        {
            dgv.DataSource = null;
            // Disposes the caller's own grid control, not a copy, so that control can't be used
            // afterwards.
            dgv.Dispose();
            dgv = null;
        }

        public void FillFinFoilBoxTypeDGV()
        {
            // The table is read before binding so the grid shows the data as it now stands in the
            // database.
            Program.dbh.ReadDB(true);
            dgv.DataSource = Program.dbh.GetDS;
            dgv.DataMember = Program.dbh.dbaFFBT.TableName;
        }

        public void SetupFinFoilBoxTypeDGV()
        {
            dgv.AllowUserToOrderColumns = true;
            // Needs FillFinFoilBoxTypeDGV first, since the columns indexed here exist only once
            // the grid is bound.
            dgv.Columns[DBAFinFoilBoxType.getName()].HeaderText = Properties.Resources.Str_Name;
            dgv.Columns[DBAFinFoilBoxType.getFinFoilBoxTypeID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAFinFoilBoxType.getName()].SortMode = DataGridViewColumnSortMode.Automatic;
            SortDGV();
            dgv.Columns[DBAFinFoilBoxType.getName()].Width = Get300ColumnWidth();
        }

        public void HideColumns()
        {
            dgv.Columns[DBAFinFoilBoxType.getFinFoilBoxTypeID()].Visible = false;
        }

        public void SortDGV()
        {
            dgv.Sort(dgv.Columns[DBAFinFoilBoxType.getName()], System.ComponentModel.ListSortDirection.Ascending);
        }

        public void SetDGV(ref DataGridView DataGridViewName)
        {
            dgv = DataGridViewName;
        }

        public int AddUpdateRow(bool IsNewRow, int RowID, string Name)
        {
            DataSet ds = Program.dbh.GetDS;

            try
            {
                DataRow dr;

                if (IsNewRow)
                {
                    // A new row takes its key from GetNextPrimaryID, and the row is added to the
                    // table only after Name is set.
                    RowID = GetNextPrimaryID(Program.dbh.dbaFFBT.TableName);
                    dr = ds.Tables[Program.dbh.dbaFFBT.TableName].NewRow();
                    dr[DBAFinFoilBoxType.getFinFoilBoxTypeID()] = RowID;
                }
                else
                {
                    // Find looks up the table's primary key; if no row has RowID it returns null,
                    // and the next line throws.
                    dr = ds.Tables[Program.dbh.dbaFFBT.TableName].Rows.Find(RowID);
                }

                dr[DBAFinFoilBoxType.getName()] = Name;

                if (IsNewRow)
                    ds.Tables[Program.dbh.dbaFFBT.TableName].Rows.Add(dr);

                dgv.CurrentCell = null;

                return RowID;
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteRow(int FinFoilBoxTypeID)
        {
            try
            {
                DataRow dr = Program.dbh.GetDS.Tables[Program.dbh.dbaFFBT.TableName].Rows.Find(FinFoilBoxTypeID);

                // ResetID gets the doomed ID, the fin foil table, this type's ID column name and
                // 1, before the row is marked deleted.
                ResetID(FinFoilBoxTypeID, Program.dbh.dbaFF.TableName, DBAFinFoilBoxType.getFinFoilBoxTypeID(), 1);
                dr.Delete();

                dgv.CurrentCell = null;
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void CommitTableChanges()
        {
            // Writes the fin foil table as well, since DeleteRow hands that table to ResetID.
            Program.dbh.UpdateDBFinFoilBoxType();
            Program.dbh.UpdateDBFinFoil();
        }

        public void RevertTableChanges()
        {
            Program.dbh.RevertDB();
        }
    }
}
