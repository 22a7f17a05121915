/*
 * Manages a grid and several combo boxes for kite, sail and wing records held in the shared
 * dataset reached through Program.dbh. A grid must be attached with SetDGV before any method that
 * uses dgv. After that, FillKiteSailWingDGV reloads and binds the table, and SetupKiteSailWingDGV
 * and HideColumns then look up columns by name in that bound table. AddUpdateRow and DeleteRow
 * change rows in memory only. CommitTableChanges writes the equipment and session tables out, and
 * RevertTableChanges hands the discard of changes to dbh.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Ixlano.ST
{
    public class KiteSailWingDB : STHelper
    {
        /// <summary>
        /// The grid all grid methods act on. It is null until SetDGV runs and null again after
        /// ClearDGV, so any grid call in between throws.
        /// </summary>
        private DataGridView dgv;

        /// <summary>
        /// Clears the data source before disposing so the grid releases its binding to the shared
        /// dataset. A new SetDGV call is needed before the grid methods are used again.
        /// </summary>
        public void ClearDGV()
        {
            this.dgv.DataSource = null;
            this.dgv.Dispose();
            this.dgv = null;
        }

        public void FillKiteSailWingDGV()
        {
            Program.dbh.ReadDB(false);
            // DataSource is the whole dataset and DataMember picks the equipment table by name, so
            // the grid shows only that table.
            dgv.DataSource = Program.dbh.GetDS;
            dgv.DataMember = Program.dbh.dbaKSW.TableName;
        }

        public void FillSessionCategoryCB(ref ComboBox cbx)
        {
            // The view works over the session category table and leaves the table itself
            // unfiltered for other users.
            DataView sv = new DataView(Program.dbh.GetDS.Tables[Program.dbh.dbaSC.TableName]);
            sv.Sort = DBASessionCategory.getName();

            // Keeps the six category IDs returned by the STHelper getters plus ID 1, joined with
            // "or". ID 1 also gets special handling in FillKiteSailWingTypeCB.
            sv.RowFilter =
                DBASessionCategory.getSessionCategoryID() + " = '" + GetSCWindSUPID().ToString() + "' or " +
                DBASessionCategory.getSessionCategoryID() + " = '" + GetSCWindsurfID().ToString() + "' or " +
                DBASessionCategory.getSessionCategoryID() + " = '" + GetSCKitesurfID().ToString() + "' or " +
                DBASessionCategory.getSessionCategoryID() + " = '" + GetSCWingsurfID().ToString() + "' or " +
                DBASessionCategory.getSessionCategoryID() + " = '" + GetSCWindFoilID().ToString() + "' or " +
                DBASessionCategory.getSessionCategoryID() + " = '" + GetSCKiteFoilID().ToString() + "' or " +
                DBASessionCategory.getSessionCategoryID() + " = '1'"
                ;

            // Display and value members are set before DataSource, so the combo binds once with
            // the intended columns.
            cbx.DisplayMember = DBAKiteSailWing.getName();
            cbx.ValueMember = DBASessionCategory.getSessionCategoryID();
            cbx.DataSource = sv;
        }

        /// <summary>
        /// Returns how many types the combo will list. It returns 0 without touching cbx when no
        /// category is given, so the combo keeps whatever list it had before.
        /// </summary>
        public int FillKiteSailWingTypeCB(ref ComboBox cbx, int? SessionCategoryID)
        {
            if (!SessionCategoryID.HasValue)
            {
                return 0;
            }

            DataView sv = new DataView(Program.dbh.GetDS.Tables[Program.dbh.dbaKSWT.TableName]);
            sv.Sort = DBAKiteSailWing.getName();

            // For category 3, the filter keeps type rows whose category is 3 or 1. For category 1,
            // no filter is set and every type row is listed.
            if (SessionCategoryID != 1) {
                sv.RowFilter =
                    DBASessionCategory.getSessionCategoryID() + " = '" + SessionCategoryID.ToString() + "' or " +
                    DBASessionCategory.getSessionCategoryID() + " = '1'"
                    ;
            }
            // The count is read after the filter is applied, so it reflects only the rows the
            // combo will show.
            int count = sv.Count;

            cbx.DisplayMember = DBAKiteSailWing.getName();
            cbx.ValueMember = DBAKiteSailWingType.getKiteSailWingTypeID();
            cbx.DataSource = sv;

            return count;
        }

        public void FillBattensCB(ref ComboBox cbx)
        {
            // The bound is inclusive, so MAXSAILBATTENS + 1 entries are added, starting at "0".
            // Items are appended and never cleared, so calling this twice duplicates the list.
            for (int i = 0; i <= MAXSAILBATTENS; i++)
            {
                cbx.Items.Add(i.ToString());
            }
        }

        /// <summary>
        /// Needs the grid already bound by FillKiteSailWingDGV. A column name missing from the
        /// bound table makes the indexer return null, and setting a property on it then throws. The
        /// category and type display columns are named as the ID column name plus Str_Name, the
        /// same names AddUpdateRow writes.
        /// </summary>
        public void SetupKiteSailWingDGV()
        {
            dgv.AllowUserToOrderColumns = true;
            dgv.Columns[DBAKiteSailWing.getName()].HeaderText = Properties.Resources.Str_Name;
            dgv.Columns[DBAKiteSailWing.getMake()].HeaderText = Properties.Resources.Str_Make;
            dgv.Columns[DBAKiteSailWing.getModel()].HeaderText = Properties.Resources.Str_Model;
            dgv.Columns[DBASessionCategory.getSessionCategoryID() + Properties.Resources.Str_Name].HeaderText = Properties.Resources.Str_KiteSailWing + " " + Properties.Resources.Str_Category;
            dgv.Columns[DBAKiteSailWingType.getKiteSailWingTypeID() + Properties.Resources.Str_Name].HeaderText = Properties.Resources.Str_KiteSailWing + " " + Properties.Resources.Str_Type;
            dgv.Columns[DBAKiteSailWing.getYear()].HeaderText = Properties.Resources.Str_Year;
            dgv.Columns[DBAKiteSailWing.getArea()].HeaderText = Properties.Resources.Str_Area;
            dgv.Columns[DBAKiteSailWing.getClew()].HeaderText = Properties.Resources.Str_Clew;
            dgv.Columns[DBAKiteSailWing.getLuff()].HeaderText = Properties.Resources.Str_Luff;
            dgv.Columns[DBAKiteSailWing.getBattens()].HeaderText = Properties.Resources.Str_Battens;
            dgv.Columns[DBAKiteSailWing.getComment()].HeaderText = Properties.Resources.Str_Comment;
            dgv.Columns[DBAKiteSailWing.getStatus()].HeaderText = Properties.Resources.Str_Archived;

            dgv.Columns[DBAKiteSailWing.getKiteSailWingID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAKiteSailWing.getName()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAKiteSailWing.getMake()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAKiteSailWing.getModel()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAKiteSailWing.getYear()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAKiteSailWing.getArea()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAKiteSailWing.getClew()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAKiteSailWing.getLuff()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAKiteSailWing.getBattens()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAKiteSailWing.getComment()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAKiteSailWing.getStatus()].SortMode = DataGridViewColumnSortMode.Automatic;

            dgv.Columns[DBAKiteSailWingType.getKiteSailWingTypeID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASessionCategory.getSessionCategoryID() + Properties.Resources.Str_Name].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAKiteSailWingType.getKiteSailWingTypeID() + Properties.Resources.Str_Name].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAImage.getImageID()].SortMode = DataGridViewColumnSortMode.Automatic;

            // Sorting by name runs after the sort modes are set and before widths are applied.
            SortDGV();

            dgv.Columns[DBAKiteSailWing.getName()].Width = Get300ColumnWidth();
            dgv.Columns[DBAKiteSailWing.getMake()].Width = Get150ColumnWidth();
            dgv.Columns[DBAKiteSailWing.getModel()].Width = Get150ColumnWidth();
            dgv.Columns[DBAKiteSailWing.getYear()].Width = Get60ColumnWidth();
            dgv.Columns[DBAKiteSailWing.getArea()].Width = Get60ColumnWidth();
            dgv.Columns[DBAKiteSailWing.getClew()].Width = Get60ColumnWidth();
            dgv.Columns[DBAKiteSailWing.getLuff()].Width = Get60ColumnWidth();
            dgv.Columns[DBAKiteSailWing.getBattens()].Width = Get60ColumnWidth();
            dgv.Columns[DBAKiteSailWingType.getKiteSailWingTypeID() + Properties.Resources.Str_Name].Width = Get200ColumnWidth();
            dgv.Columns[DBASessionCategory.getSessionCategoryID() + Properties.Resources.Str_Name].Width = Get200ColumnWidth();
        }

        /// <summary>
        /// Hiding only removes these columns from view. Their cell values stay readable through the
        /// index getters below.
        /// </summary>
        public void HideColumns()
        {
            this.dgv.Columns[DBAKiteSailWing.getKiteSailWingID()].Visible = false; // hide ID
            this.dgv.Columns[DBAKiteSailWingType.getKiteSailWingTypeID()].Visible = false;
            this.dgv.Columns[DBAKiteSailWing.getStatus()].Visible = false;
            this.dgv.Columns[DBAKiteSailWing.getComment()].Visible = false;
            this.dgv.Columns[DBAImage.getImageID()].Visible = false;
        }

        public void SetDGV(ref DataGridView DataGridViewName)
        {
            this.dgv = DataGridViewName;
        }

        public void SortDGV()
        {
            //Sorting columns programmatically
            dgv.Sort(dgv.Columns[DBAKiteSailWing.getName()], System.ComponentModel.ListSortDirection.Ascending);
        }

        /// <summary>
        /// Creates or updates one equipment row and returns its ID. Both name lookups run before
        /// the try and use KiteSailWingTypeID, so the stored display names always match the type
        /// written to the row.
        /// </summary>
        public int AddUpdateRow(bool IsNewRow, int RowID, string Name, string Make, string Model, string Year, string Area, string Clew, string Luff, string Battens, int Status, string Comment, int KiteSailWingTypeID, int ImageID)
        {
            DataSet dsST = Program.dbh.GetDS;
            DataRow row;
            string SessionCategoryName = GetSessionCategoryNameFromKiteSailWingTypeID(KiteSailWingTypeID);
            string KiteSailWingTypeName = GetKiteSailWingTypeName(KiteSailWingTypeID);
            try
            {
                if (IsNewRow)
                {
                    // For a new row the RowID argument is ignored and replaced by the next primary
                    // key for the table.
                    RowID = GetNextPrimaryID(Program.dbh.dbaKSW.TableName);
                    row = dsST.Tables[Program.dbh.dbaKSW.TableName].NewRow();
                    row[DBAKiteSailWing.getKiteSailWingID()] = RowID;
                }
                else
                {
                    // Rows.Find searches by primary key. An unknown ID gives null, and the first
                    // field assignment then throws, which is rethrown to the caller.
                    row = dsST.Tables[Program.dbh.dbaKSW.TableName].Rows.Find(RowID);
                }
                row[DBAKiteSailWing.getName()] = Name;
                row[DBAKiteSailWing.getMake()] = Make;
                row[DBAKiteSailWing.getModel()] = Model;
                row[DBAKiteSailWing.getYear()] = Year;
                row[DBAKiteSailWing.getArea()] = Area;
                row[DBAKiteSailWing.getClew()] = Clew;
                row[DBAKiteSailWing.getLuff()] = Luff;
                row[DBAKiteSailWing.getBattens()] = Battens;
                row[DBAKiteSailWing.getStatus()] = Status;
                row[DBAKiteSailWing.getComment()] = Comment;
                row[DBAKiteSailWingType.getKiteSailWingTypeID()] = KiteSailWingTypeID;
                row[DBAImage.getImageID()] = ImageID;

                // The type and category names are copied onto the row, so the grid can show them
                // without a join. They must be rewritten whenever the type ID changes, as happens
                // here.
                row[DBAKiteSailWingType.getKiteSailWingTypeID() + Properties.Resources.Str_Name] = KiteSailWingTypeName;
                row[DBASessionCategory.getSessionCategoryID() + Properties.Resources.Str_Name] = SessionCategoryName;
                if (IsNewRow)
                {
                    // The row is added only after every field is set, so it enters the table
                    // complete.
                    dsST.Tables[Program.dbh.dbaKSW.TableName].Rows.Add(row);
                }
                // Clearing the current cell leaves the grid with no cell selected after the edit.
                dgv.CurrentCell = null;
                return RowID;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Sessions that point at this equipment are reset to 1 before the row is removed, so no
        /// session is left referring to a deleted ID.
        /// </summary>
        public void DeleteRow(int RowID)
        {
            try
            {
                DataRow row = Program.dbh.GetDS.Tables[Program.dbh.dbaKSW.TableName].Rows.Find(RowID);
                int id = (int)row[DBAKiteSailWing.getKiteSailWingID()];
                // reset all the ids of Sessions
                ResetID(id, Program.dbh.dbaSesh.TableName,
                    DBAKiteSailWing.getKiteSailWingID(),
                    1
                    );

                // Delete marks a row that was loaded from storage as deleted until commit, while a
                // row added since the load is removed at once.
                row.Delete();
                dgv.CurrentCell = null;
            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        public void CommitTableChanges()
        {
            // The session table is saved along with the equipment table because DeleteRow may have
            // changed session rows.
            Program.dbh.UpdateDBKiteSailWing();
            Program.dbh.UpdateDBSession();
        }

        /// <summary>
        /// This and the following index getters give column positions for reading cells by index.
        /// They are valid only while dgv is set and bound.
        /// </summary>
        public int getKiteSailWingTypeIDIndex()
        {
            return dgv.Columns[DBAKiteSailWingType.getKiteSailWingTypeID()].Index;
        }

        public int GetAreaIndex()
        {
            return dgv.Columns[DBAKiteSailWing.getArea()].Index;
        }

        public int GetClewIndex()
        {
            return dgv.Columns[DBAKiteSailWing.getClew()].Index;
        }

        public int GetImageIDIndex()
        {
            return dgv.Columns[DBAImage.getImageID()].Index;
        }

        public int GetLuffIndex()
        {
            return dgv.Columns[DBAKiteSailWing.getLuff()].Index;
        }

        /// <summary>
        /// Returns the column name itself, not an index, for callers that look up cells by name.
        /// </summary>
        public string GetMakeColumn()
        {
            return DBAKiteSailWing.getMake();
        }

        public string GetModelColumn()
        {
            return DBAKiteSailWing.getModel();
        }

        /// <summary>
        /// Builds a display name from its parts. For example, Year "2020", Make "A" and Model "B"
        /// give "2020 A B " followed by the formatted area.
        /// </summary>
        public string GenName(int SessionCategoryID, string Year, string Make, string Model, string Area)
        {
            int x = 1;
            // A Year that parses to 0 is dropped. A Year that does not parse is kept as typed.
            if (int.TryParse(Year, out x))
            {
                if (x == 0)
                {
                    Year = string.Empty;
                }
            }

            // Each non-empty part gets a trailing space, so empty parts leave no double spaces.
            if (Year != string.Empty)
            {
                Year += " ";
            }
            if (Make != string.Empty)
            {
                Make += " ";
            }
            if (Model != string.Empty)
            {
                Model += " ";
            }

            return string.Format("{0}{1}{2}{3}", Year, Make, Model, FormatMeasureUnit(Area, 3, true, false, false));
        }

        /// <summary>
        /// Hands the discard of pending changes to dbh.RevertDB.
        /// </summary>
        public void RevertTableChanges()
        {
            Program.dbh.RevertDB();
        }

    }
}
