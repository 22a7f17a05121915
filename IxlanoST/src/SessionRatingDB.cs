/*
 * Binds a grid to the session-rating table of the data set shared through Program.dbh, and lets
 * names be edited in it. SetDGV stores a grid that HideColumns and ClearDGV later act on, while
 * the fill and setup methods act on the grid passed to them. Call FillSessionRatingDGV before
 * SetupRatingDGV, since the columns exist only once the grid is bound. UpdateRow changes the data
 * set in memory, and CommitTableChanges or RevertTableChanges then saves or drops those changes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Ixlano.ST
{
    public class SessionRatingDB : STHelper
    {
        /// <summary>
        /// Null until SetDGV is called, and null again after ClearDGV.
        /// </summary>
        private DataGridView dgv;

        public void ClearDGV()
        {
            this.dgv.DataSource = null;
            // The grid is unbound before it is disposed; after this the field is null, so
            // HideColumns throws until SetDGV is called again.
            this.dgv.Dispose();
            this.dgv = null;
        }

        public void FillSessionRatingDGV(ref DataGridView dgv)
        {
            Program.dbh.ReadDB(false);
            dgv.DataSource = Program.dbh.GetDS;
            // DataMember picks the session-rating table out of the shared data set.
            dgv.DataMember = Program.dbh.dbaSR.TableName;
        }

        public void SetupRatingDGV(ref DataGridView dgv)
        {
            // Columns are looked up by the names DBASessionRating returns, which must match the
            // bound table's column names.
            dgv.Columns[DBASessionRating.getSessionRatingID()].HeaderText = DBASessionRating.getSessionRatingID();
            dgv.Columns[DBASessionRating.getLevel()].HeaderText = DBASessionRating.getLevel();
            dgv.Columns[DBASessionRating.getName()].HeaderText = DBASessionRating.getName();

            dgv.Columns[DBASessionRating.getSessionRatingID()].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgv.Columns[DBASessionRating.getLevel()].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgv.Columns[DBASessionRating.getName()].SortMode = DataGridViewColumnSortMode.NotSortable;

            dgv.Columns[DBASessionRating.getName()].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
        }

        public void HideColumns()
        {
            this.dgv.Columns[DBASessionRating.getSessionRatingID()].Visible = false;
        }

        public void SetDGV(ref DataGridView DataGridViewName)
        {
            this.dgv = DataGridViewName;
        }

        public void UpdateRow(int RowID, string Name)
        {
            DataSet dsST = Program.dbh.GetDS;
            try
            {
                // Rows.Find searches by primary key; an unknown RowID returns null, and the next
                // line then throws.
                DataRow row = dsST.Tables[Program.dbh.dbaSR.TableName].Rows.Find(RowID);
                row[DBASessionRating.getName()] = Name;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        public void CommitTableChanges()
        {
            Program.dbh.UpdateDBSessionRating();
        }

        public void RevertTableChanges()
        {
            Program.dbh.RevertDB();
        }

    }
}
