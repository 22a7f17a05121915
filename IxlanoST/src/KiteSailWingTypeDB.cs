/*
 * Binds a DataGridView to the kite, sail and wing type table in the shared DataSet reached through
 * Program.dbh, and adds, edits and deletes its rows in memory. Each row holds a name, a session
 * category ID and a copy of that category's name, which is the column the grid is sorted on.
 * FillSessionCategoryCB gives a ComboBox a filtered, sorted view of the session categories so a
 * user can pick the ID that AddUpdateRow stores. SetDGV must run before the other grid members,
 * and SetupKiteSailWingTypeDGV needs FillKiteSailWingTypeDGV first so the columns exist.
 * CommitTableChanges writes the type table and then the table that DeleteRow passes to ResetID.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Ixlano.ST
{
    public class KiteSailWingTypeDB : STHelper
    {
        /// <summary>
        /// Grid set by SetDGV; null before that call and after ClearDGV.
        /// </summary>
        DataGridView dgv;

        public void ClearDGV()
        {
            dgv.DataSource = null;
            // Disposes the caller's own grid control, so that control can't be used afterwards.
            dgv.Dispose();
            dgv = null;
        }

        public void FillKiteSailWingTypeDGV()
        {
            Program.dbh.ReadDB(true);
            dgv.DataSource = Program.dbh.GetDS;
            dgv.DataMember = Program.dbh.dbaKSWT.TableName;
        }

        public void FillSessionCategoryCB(ref ComboBox cbx)
        {
            // The view wraps the shared table itself, so any later change to the session
            // categories also shows in the ComboBox.
            DataView dvSessionCat = new DataView(Program.dbh.GetDS.Tables[Program.dbh.dbaSC.TableName]);

            dvSessionCat.Sort = DBASessionCategory.getName();
            // Keeps only the seven category IDs the helper getters return, each compared as a
            // quoted string; if GetSCWindsurfID returned 3, the first clause reads "<ID column> =
            // '3' or".
            dvSessionCat.RowFilter = DBASessionCategory.getSessionCategoryID() + " = '" + GetSCWindsurfID().ToString() + "' or "
                                     + DBASessionCategory.getSessionCategoryID() + " = '" + GetSCKitesurfID().ToString() + "' or "
                                     + DBASessionCategory.getSessionCategoryID() + " = '" + GetSCWingsurfID().ToString() + "' or "
                                     + DBASessionCategory.getSessionCategoryID() + " = '" + GetSCWindSUPID().ToString() + "' or "
                                     + DBASessionCategory.getSessionCategoryID() + " = '" + GetSCWindFoilID().ToString() + "' or "
                                     + DBASessionCategory.getSessionCategoryID() + " = '" + GetSCKiteFoilID().ToString() + "' or "
                                     + DBASessionCategory.getSessionCategoryID() + " = '" + GetSCDefaultID().ToString() + "'";

            cbx.DisplayMember = DBASessionCategory.getName();
            cbx.ValueMember = DBASessionCategory.getSessionCategoryID();
            // DataSource is set last, after DisplayMember and ValueMember, so the binding uses
            // those two columns.
            cbx.DataSource = dvSessionCat;
        }

        public void SetupKiteSailWingTypeDGV()
        {
            dgv.AllowUserToOrderColumns = true;
            // Fixed order: type ID, name, category ID, then category name. The last column's name
            // is the category ID column name with Str_Name appended.
            dgv.Columns[DBAKiteSailWingType.getKiteSailWingTypeID()].DisplayIndex = 0;
            dgv.Columns[DBAKiteSailWingType.getName()].DisplayIndex = 1;
            dgv.Columns[DBASessionCategory.getSessionCategoryID()].DisplayIndex = 2;
            dgv.Columns[DBASessionCategory.getSessionCategoryID() + Properties.Resources.Str_Name].DisplayIndex = 3;
            dgv.Columns[DBAKiteSailWingType.getKiteSailWingTypeID()].HeaderText = DBAKiteSailWingType.getKiteSailWingTypeID();
            dgv.Columns[DBAKiteSailWingType.getName()].HeaderText = Properties.Resources.Str_Name;
            dgv.Columns[DBASessionCategory.getSessionCategoryID()].HeaderText = DBASessionCategory.getSessionCategoryID();
            dgv.Columns[DBASessionCategory.getSessionCategoryID() + Properties.Resources.Str_Name].HeaderText = Properties.Resources.Str_Category;
            dgv.Columns[DBAKiteSailWingType.getKiteSailWingTypeID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAKiteSailWingType.getName()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASessionCategory.getSessionCategoryID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASessionCategory.getSessionCategoryID() + Properties.Resources.Str_Name].SortMode = DataGridViewColumnSortMode.Automatic;
            // Sorts before widths are set; the sort key is the category name column, not the type
            // name.
            SortDGV();
            dgv.Columns[DBAKiteSailWingType.getName()].Width = Get300ColumnWidth();
            dgv.Columns[DBASessionCategory.getSessionCategoryID() + Properties.Resources.Str_Name].Width = Get200ColumnWidth();
        }

        public void HideColumns()
        {
            // Both ID columns stay in the table for lookups and writes but are hidden from the
            // user.
            dgv.Columns[DBAKiteSailWingType.getKiteSailWingTypeID()].Visible = false;
            dgv.Columns[DBASessionCategory.getSessionCategoryID()].Visible = false;
        }

        public void SortDGV()
        {
            dgv.Sort(dgv.Columns[DBASessionCategory.getSessionCategoryID() + Properties.Resources.Str_Name], System.ComponentModel.ListSortDirection.Ascending);
        }

        public void SetDGV(ref DataGridView DataGridViewName)
        {
            dgv = DataGridViewName;
        }

        public int AddUpdateRow(bool IsNewRow, int RowID, string Name, int SessionCategoryID)
        {
            DataSet ds = Program.dbh.GetDS;
            // The category name is looked up before any row is touched, and it is stored beside
            // the ID so the grid can show and sort by it.
            string lSessionCategoryName = GetSessionCategoryName(SessionCategoryID);

            try
            {
                DataRow dr;

                if (IsNewRow)
                {
                    RowID = GetNextPrimaryID(Program.dbh.dbaKSWT.TableName);
                    dr = ds.Tables[Program.dbh.dbaKSWT.TableName].NewRow();
                    dr[DBAKiteSailWingType.getKiteSailWingTypeID()] = RowID;
                }
                else
                {
                    // Find looks up the primary key; for an unknown RowID it returns null and the
                    // next assignment throws.
                    dr = ds.Tables[Program.dbh.dbaKSWT.TableName].Rows.Find(RowID);
                }

                dr[DBAKiteSailWingType.getName()] = Name;
                dr[DBASessionCategory.getSessionCategoryID()] = SessionCategoryID;
                // This copied name is only set here, so it changes only through this method.
                dr[DBASessionCategory.getSessionCategoryID() + Properties.Resources.Str_Name] = lSessionCategoryName;

                if (IsNewRow)
                    ds.Tables[Program.dbh.dbaKSWT.TableName].Rows.Add(dr);

                dgv.CurrentCell = null;

                return RowID;
            }

            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void DeleteRow(int KiteSailWingTypeID)
        {
            try
            {
                DataRow dr = Program.dbh.GetDS.Tables[Program.dbh.dbaKSWT.TableName].Rows.Find(KiteSailWingTypeID);

                // ResetID gets the doomed ID, the kite sail wing table, this type's ID column name
                // and 1, before the row is marked deleted.
                ResetID(KiteSailWingTypeID, Program.dbh.dbaKSW.TableName, DBAKiteSailWingType.getKiteSailWingTypeID(), 1);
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
            // The type table is written first, then the kite sail wing table that DeleteRow passes
            // to ResetID.
            Program.dbh.UpdateDBKiteSailWingType();
            Program.dbh.UpdateDBKiteSailWing();
        }

        public int GetKiteSailWingTypeIDColumn(ref DataGridView dgv)
        {
            // Reads the column from the grid passed in, which hides the field of the same name,
            // not from the grid stored by SetDGV.
            return dgv.Columns[DBAKiteSailWingType.getKiteSailWingTypeID()].Index;
        }

        public void RevertTableChanges()
        {
            // Discards every pending edit through Program.dbh, including edits made by ResetID in
            // DeleteRow.
            Program.dbh.RevertDB();
        }
    }
}
