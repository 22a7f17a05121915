/*
 * Binds the board table of the shared dataset held by Program.dbh to a grid and to combo boxes,
 * and edits its rows in memory. SetDGV must be called first, because the fill, setup, sort, index
 * and row methods all go through the dgv field. FillBoardDGV binds the grid, after which
 * SetupBoardDGV and HideColumns shape its columns by name. AddUpdateRow and DeleteRow change
 * dataset rows, copying looked-up display names into each row. CommitTableChanges writes the board
 * and session tables, and RevertTableChanges hands the discard to Program.dbh.RevertDB.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Ixlano.ST
{
    /// <summary>
    /// GetNextPrimaryID, ResetID, the name and status lookups, the column width getters and the
    /// constants MAXBOARDFINFOILBOXES and STATUSARCHIVED are not declared here and are reached
    /// through the STHelper base.
    /// </summary>
    public class BoardDB : STHelper
    {
        /// <summary>
        /// Grid set by SetDGV; every method that reads dgv throws NullReferenceException before
        /// SetDGV is called or after ClearDGV.
        /// </summary>
        private DataGridView dgv;

        /// <summary>
        /// Unbinds the data source before disposing the grid, then nulls the field, so SetDGV must
        /// be called again before any other grid method.
        /// </summary>
        public void ClearDGV()
        {
            dgv.DataSource = null;
            dgv.Dispose();
            dgv = null;
        }

        /// <summary>
        /// Rereads the database, then binds the grid to the whole dataset, with DataMember picking
        /// the board table by name; the grid's columns exist only after this binding.
        /// </summary>
        public void FillBoardDGV()
        {
            Program.dbh.ReadDB(false);
            dgv.DataSource = Program.dbh.GetDS;
            dgv.DataMember = Program.dbh.dbaB.TableName;
        }

        /// <summary>
        /// Binds to the session category table's DefaultView rather than a new view, so the sort
        /// set here stays on that shared view for anything else bound to it; display is the column
        /// named by DBABoard.getName() and the value is the session category ID.
        /// </summary>
        public void FillSessionCategoryCB(ref ComboBox cbx)
        {
            DataTable dtSC = Program.dbh.GetDS.Tables[Program.dbh.dbaSC.TableName];
            dtSC.DefaultView.Sort = DBABoard.getName();
            cbx.DisplayMember = DBABoard.getName();
            cbx.ValueMember = DBASessionCategory.getSessionCategoryID();
            cbx.DataSource = dtSC.DefaultView;
        }
        /// <summary>
        /// Returns 0 without touching the combo box when no category is given; otherwise binds a
        /// new name-sorted view of the board type table and returns how many rows it shows.
        /// Category 1 lists every board type, while any other ID keeps the types of that ID plus
        /// those of ID 1, e.g. ID 3 gives the filter "&lt;ID column&gt; = '3' or &lt;ID column&gt;
        /// = '1'".
        /// </summary>
        public int FillBoardTypeCB(ref ComboBox cbx, int? SessionCategoryID)
        {
            if (SessionCategoryID == null) { return 0; }
            DataView dvBT = new DataView(Program.dbh.GetDS.Tables[Program.dbh.dbaBT.TableName]);
            dvBT.Sort = DBABoard.getName();
            if (SessionCategoryID != 1) {
                dvBT.RowFilter = DBASessionCategory.getSessionCategoryID() +
                    " = '" + SessionCategoryID + "' or " + DBASessionCategory.getSessionCategoryID() + " = '1'";
            }
            // Counted after RowFilter is set, so the returned number is that of the filtered rows
            // the combo box will list.
            int RecCount = dvBT.Count;
            cbx.DisplayMember = DBABoard.getName();
            cbx.ValueMember = DBABoardType.getBoardTypeID();
            cbx.DataSource = dvBT;
            return RecCount;
        }
        /// <summary>
        /// Adds the strings "0" through MAXBOARDFINFOILBOXES inclusive, so a limit of 4 gives five
        /// items; existing items are not cleared first, so a second call appends the same items
        /// again.
        /// </summary>
        public void FillFinFoilBoxesCB(ref ComboBox cbx)
        {
            for (int i = 0; i <= MAXBOARDFINFOILBOXES; i++)
            {
                cbx.Items.Add(i.ToString());
            }
        }

        /// <summary>
        /// Binds a new name-sorted view of the fin/foil table, so each combo box filled here gets a
        /// view of its own.
        /// </summary>
        public void FillDefaultFinFoilCB(ref ComboBox cbx)
        {
            DataTable dtFF = Program.dbh.GetDS.Tables[Program.dbh.dbaFF.TableName];
            DataView dvFF = new DataView(dtFF);
            dtFF.DefaultView.Sort = DBAFinFoil.getName();
            dvFF.Sort = DBAFinFoil.getName();
            cbx.DisplayMember = DBAFinFoil.getName();
            cbx.ValueMember = DBAFinFoil.getFinFoilID();
            // A separate BindingContext gives this combo box its own currency manager, so several
            // combo boxes bound to fin/foil views keep independent selections instead of moving
            // together.
            cbx.BindingContext = new BindingContext();
            cbx.DataSource = dvFF;
        }
        /// <summary>
        /// Must run after FillBoardDGV, since every column is looked up by name and a missing name
        /// throws. Sets resource-string headers, turns on click sorting for the board, lookup-name
        /// and hidden ID columns, applies the name sort, then sets the widths of the visible
        /// columns.
        /// </summary>
        public void SetupBoardDGV()
        {
            dgv.AllowUserToOrderColumns = true;
            dgv.Columns[DBABoard.getName()].HeaderText = Properties.Resources.Str_Name;
            dgv.Columns[DBABoard.getMake()].HeaderText = Properties.Resources.Str_Make;
            dgv.Columns[DBABoard.getModel()].HeaderText = Properties.Resources.Str_Model;
            // Lookup-name columns are keyed by the ID column name with Str_Name appended, the same
            // keys AddUpdateRow writes the looked-up names to.
            dgv.Columns[(DBASessionCategory.getSessionCategoryID() + Properties.Resources.Str_Name)].HeaderText = Properties.Resources.Str_Board + " " + Properties.Resources.Str_Category;
            dgv.Columns[(DBABoardType.getBoardTypeID() + Properties.Resources.Str_Name)].HeaderText = Properties.Resources.Str_Board + " " + Properties.Resources.Str_Type;
            dgv.Columns[DBABoard.getYear()].HeaderText = Properties.Resources.Str_Year;
            dgv.Columns[DBABoard.getVolume()].HeaderText = Properties.Resources.Str_Volume;
            dgv.Columns[DBABoard.getLength()].HeaderText = Properties.Resources.Str_Length;
            dgv.Columns[DBABoard.getThick()].HeaderText = Properties.Resources.Str_Thick;
            dgv.Columns[DBABoard.getWidth()].HeaderText = Properties.Resources.Str_Width;
            dgv.Columns[DBABoard.getFinFoilBoxes()].HeaderText = Properties.Resources.Str_FinFoilBoxes;
            dgv.Columns[(DBABoard.getDefaultFinFrontID() + Properties.Resources.Str_Name)].HeaderText = Properties.Resources.Str_DefaultFinsFront;
            dgv.Columns[(DBABoard.getDefaultFinRearCenterID() + Properties.Resources.Str_Name)].HeaderText = Properties.Resources.Str_DefaultFinsRearCenter;
            dgv.Columns[(DBABoard.getDefaultFinRearSideID() + Properties.Resources.Str_Name)].HeaderText = Properties.Resources.Str_DefaultFinsRearSide;
            dgv.Columns[(DBABoard.getDefaultFoilID() + Properties.Resources.Str_Name)].HeaderText = Properties.Resources.Str_DefaultFoil;
            dgv.Columns[DBABoard.getComment()].HeaderText = Properties.Resources.Str_Comment;
            dgv.Columns[DBABoard.getStatus()].HeaderText = Properties.Resources.Str_Archived;
            dgv.Columns[DBABoard.getBoardID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBABoard.getName()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBABoard.getMake()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBABoard.getModel()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBABoard.getYear()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBABoard.getVolume()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBABoard.getLength()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBABoard.getThick()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBABoard.getWidth()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBABoard.getFinFoilBoxes()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBABoard.getDefaultFinFrontID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBABoard.getDefaultFinRearCenterID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBABoard.getDefaultFinRearSideID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[(DBABoard.getDefaultFinFrontID() + Properties.Resources.Str_Name)].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[(DBABoard.getDefaultFinRearCenterID() + Properties.Resources.Str_Name)].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[(DBABoard.getDefaultFinRearSideID() + Properties.Resources.Str_Name)].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[(DBABoard.getDefaultFoilID() + Properties.Resources.Str_Name)].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBABoard.getComment()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBABoard.getStatus()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBABoardType.getBoardTypeID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[(DBABoardType.getBoardTypeID() + Properties.Resources.Str_Name)].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[(DBASessionCategory.getSessionCategoryID() + Properties.Resources.Str_Name)].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAImage.getImageID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBABoard.getLengthUnit()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBABoard.getThickUnit()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBABoard.getWidthUnit()].SortMode = DataGridViewColumnSortMode.Automatic;
            
            // Applies the initial ascending name order before widths are set; SortDGV is public so
            // callers can reapply it later.
            SortDGV();

            dgv.Columns[DBABoard.getName()].Width = Get300ColumnWidth();
            dgv.Columns[DBABoard.getMake()].Width = Get150ColumnWidth();
            dgv.Columns[DBABoard.getModel()].Width = Get150ColumnWidth();
            dgv.Columns[DBABoard.getYear()].Width = Get60ColumnWidth();
            dgv.Columns[DBABoard.getVolume()].Width = Get60ColumnWidth();
            dgv.Columns[DBABoard.getLength()].Width = Get60ColumnWidth();
            dgv.Columns[DBABoard.getThick()].Width = Get60ColumnWidth();
            dgv.Columns[DBABoard.getWidth()].Width = Get60ColumnWidth();
            dgv.Columns[DBABoard.getFinFoilBoxes()].Width = Get60ColumnWidth();
            dgv.Columns[(DBABoard.getDefaultFinFrontID() + Properties.Resources.Str_Name)].Width = Get300ColumnWidth();
            dgv.Columns[(DBABoard.getDefaultFinRearCenterID() + Properties.Resources.Str_Name)].Width = Get300ColumnWidth();
            dgv.Columns[(DBABoard.getDefaultFinRearSideID() + Properties.Resources.Str_Name)].Width = Get300ColumnWidth();
            dgv.Columns[(DBABoard.getDefaultFoilID() + Properties.Resources.Str_Name)].Width = Get300ColumnWidth();
            dgv.Columns[(DBASessionCategory.getSessionCategoryID() + Properties.Resources.Str_Name)].Width = Get200ColumnWidth();
            dgv.Columns[(DBABoardType.getBoardTypeID() + Properties.Resources.Str_Name)].Width = Get200ColumnWidth();
        }
        /// <summary>
        /// Hides the ID, unit, status, comment and image columns; they stay in the grid, so their
        /// cells can still be read by the positions the Get...Index methods return.
        /// </summary>
        public void HideColumns()
        {
            dgv.Columns[DBABoard.getBoardID()].Visible = false;
            dgv.Columns[DBABoardType.getBoardTypeID()].Visible = false;
            dgv.Columns[DBABoard.getStatus()].Visible = false;
            dgv.Columns[DBABoard.getDefaultFinFrontID()].Visible = false;
            dgv.Columns[DBABoard.getDefaultFinRearCenterID()].Visible = false;
            dgv.Columns[DBABoard.getDefaultFinRearSideID()].Visible = false;
            dgv.Columns[DBABoard.getDefaultFoilID()].Visible = false;
            dgv.Columns[DBABoard.getLengthUnit()].Visible = false;
            dgv.Columns[DBABoard.getThickUnit()].Visible = false;
            dgv.Columns[DBABoard.getWidthUnit()].Visible = false;
            dgv.Columns[DBABoard.getComment()].Visible = false;
            dgv.Columns[DBAImage.getImageID()].Visible = false;
        }
        /// <summary>
        /// Stores the caller's grid reference, which all other grid methods then share; must be
        /// called before any of them.
        /// </summary>
        public void SetDGV(ref DataGridView DataGridViewName)
        {
            dgv = DataGridViewName;
        }
        public void SortDGV()
        {
            // Sorts through the grid by the name column, ascending.
            dgv.Sort(dgv.Columns[DBABoard.getName()], System.ComponentModel.ListSortDirection.Ascending);
        }
        /// <summary>
        /// Creates or updates a board row and returns its ID. Names for the board type, its session
        /// category and the four default fin/foil IDs are looked up first and stored in the row's
        /// name columns, so the grid shows them without a join. For a new row the passed RowID is
        /// ignored and replaced by GetNextPrimaryID; otherwise it is the key for Rows.Find, which
        /// needs the table's primary key. Nothing reaches the database until CommitTableChanges.
        /// </summary>
        public int AddUpdateRow(
            bool IsNewRow,
            int RowID,
            string Name, string Make, string Model, string Year, string Volume, string Length, string Thick, string Width, string FinFoilBoxes,
            int DefaultFinFrontID, int DefaultFinRearCenterID, int DefaultFinRearSideID, int DefaultFoilID, int Status, string Comment,
            int BoardTypeID, int ImageID,
            int LengthUnit, int ThickUnit, int WidthUnit)
        {
            DataSet ds = Program.dbh.GetDS;
            DataRow dr;

            string SessionCategoryName = GetSessionCategoryNameFromBoardTypeID(BoardTypeID);
            string BoardTypeName = GetBoardTypeName(BoardTypeID);

            string DefaultFinFrontName = GetFinFoilName(DefaultFinFrontID);
            string DefaultFinRearCenterName = GetFinFoilName(DefaultFinRearCenterID);
            string DefaultFinRearSideName = GetFinFoilName(DefaultFinRearSideID);
            string DefaultFoilName = GetFinFoilName(DefaultFoilID);

            try
            {
                if (IsNewRow)
                {
                    RowID = GetNextPrimaryID(Program.dbh.dbaB.TableName);
                    dr = ds.Tables[Program.dbh.dbaB.TableName].NewRow();
                    dr[DBABoard.getBoardID()] = RowID;
                }
                else
                {
                    dr = ds.Tables[Program.dbh.dbaB.TableName].Rows.Find(RowID);
                }
                dr[DBABoard.getName()] = Name;
                dr[DBABoard.getMake()] = Make;
                dr[DBABoard.getModel()] = Model;
                dr[DBABoard.getYear()] = Year;
                dr[DBABoard.getVolume()] = Volume;
                dr[DBABoard.getLength()] = Length;
                dr[DBABoard.getThick()] = Thick;
                dr[DBABoard.getWidth()] = Width;
                dr[DBABoard.getFinFoilBoxes()] = FinFoilBoxes;
                dr[DBABoard.getDefaultFinFrontID()] = DefaultFinFrontID;
                dr[DBABoard.getDefaultFinRearCenterID()] = DefaultFinRearCenterID;
                dr[DBABoard.getDefaultFinRearSideID()] = DefaultFinRearSideID;
                dr[DBABoard.getDefaultFoilID()] = DefaultFoilID;
                dr[DBABoard.getStatus()] = Status;
                dr[DBABoard.getComment()] = Comment;
                dr[DBABoardType.getBoardTypeID()] = BoardTypeID;
                dr[DBAImage.getImageID()] = ImageID;
                dr[DBABoard.getLengthUnit()] = LengthUnit;
                dr[DBABoard.getThickUnit()] = ThickUnit;
                dr[DBABoard.getWidthUnit()] = WidthUnit;
                dr[DBABoard.getDefaultFinFrontID() + Properties.Resources.Str_Name] = DefaultFinFrontName;
                dr[DBABoard.getDefaultFinRearCenterID() + Properties.Resources.Str_Name] = DefaultFinRearCenterName;
                dr[DBABoard.getDefaultFinRearSideID() + Properties.Resources.Str_Name] = DefaultFinRearSideName;
                dr[DBABoard.getDefaultFoilID() + Properties.Resources.Str_Name] = DefaultFoilName;
                dr[DBABoardType.getBoardTypeID() + Properties.Resources.Str_Name] = BoardTypeName;
                dr[DBASessionCategory.getSessionCategoryID() + Properties.Resources.Str_Name] = SessionCategoryName;
                // A new row joins the table only after every column is filled, so the table and
                // the bound grid never hold a half-filled board row.
                if (IsNewRow)
                {
                    ds.Tables[Program.dbh.dbaB.TableName].Rows.Add(dr);
                }

                // Leaves the grid with no current cell after the table change.
                dgv.CurrentCell = null;
                return RowID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Calls ResetID on the session table for this board ID before deleting, so the session
        /// changes and the board deletion are pending together until CommitTableChanges.
        /// DataRow.Delete marks a stored row as deleted so the update can remove it, and drops a
        /// row added since the last accept at once.
        /// </summary>
        public void DeleteRow(int RowID)
        {
            try
            {
                DataRow dr = Program.dbh.GetDS.Tables[Program.dbh.dbaB.TableName].Rows.Find(RowID);

                int iBoardID = (int)dr[DBABoard.getBoardID()];
                ResetID(iBoardID, Program.dbh.dbaSesh.TableName, DBABoard.getBoardID(), 1);

                dr.Delete();

                dgv.CurrentCell = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Writes boards then sessions, the two tables that AddUpdateRow and DeleteRow can leave
        /// changed.
        /// </summary>
        public void CommitTableChanges()
        {
            Program.dbh.UpdateDBBoard();
            Program.dbh.UpdateDBSession();
        }
        /// <summary>
        /// Returns the column's place in the Columns collection, which callers use to read hidden
        /// IDs from grid cells; user column reordering alters DisplayIndex, not this value.
        /// </summary>
        public int GetBoardTypeIDIndex()
        {
            return dgv.Columns[DBABoardType.getBoardTypeID()].Index;
        }
        public int GetBoardDefaultFinFrontIDIndex()
        {
            return dgv.Columns[DBABoard.getDefaultFinFrontID()].Index;
        }

        public int GetBoardDefaultFinRearCenterIDIndex()
        {
            return dgv.Columns[DBABoard.getDefaultFinRearCenterID()].Index;
        }

        public int GetBoardDefaultFinRearSideIDIndex()
        {
            return dgv.Columns[DBABoard.getDefaultFinRearSideID()].Index;
        }

        public int GetBoardDefaultFoilIDIndex()
        {
            return dgv.Columns[DBABoard.getDefaultFoilID()].Index;
        }
        public int GetImageIDIndex()
        {
            return dgv.Columns[DBAImage.getImageID()].Index;
        }
        public int GetLengthIndex()
        {
            return dgv.Columns[DBABoard.getLength()].Index;
        }
        public int GetThickIndex()
        {
            return dgv.Columns[DBABoard.getThick()].Index;
        }
        public int GetVolumeIndex()
        {
            return dgv.Columns[DBABoard.getVolume()].Index;
        }
        public int GetWidthIndex()
        {
            return dgv.Columns[DBABoard.getWidth()].Index;
        }
        /// <summary>
        /// Returns the column name, not a value, for callers that need to address the make column.
        /// </summary>
        public string GetMakeColumn()
        {
            return DBABoard.getMake();
        }
        public string GetModelColumn()
        {
            return DBABoard.getModel();
        }
        /// <summary>
        /// Builds a display name of year, make, model and a formatted size. Each non-empty part
        /// gets a trailing space, and a year that parses as 0 is dropped, while a non-numeric year
        /// is kept as typed. The categories from GetSCWindSUPID and GetSCWindsurfID use Volume with
        /// unit 10; all others use Length with its own unit. E.g. Year "0", Make "X", Model ""
        /// gives "X " followed by the formatted size.
        /// </summary>
        public string GenName(int SessionCategoryID, string Year, string Make, string Model, string Length, int LengthUnit, string Volume)
        {
            int YearInt;
            if (int.TryParse(Year, out YearInt))
            {
                if (YearInt == 0)
                {
                    Year = string.Empty;
                }
            }
            if (Year != string.Empty)
            {
                Year = Year + " ";
            }
            if (Make != string.Empty)
            {
                Make = Make + " ";
            }
            if (Model != string.Empty)
            {
                Model = Model + " ";
            }
            if (SessionCategoryID == GetSCWindSUPID() || SessionCategoryID == GetSCWindsurfID())
            {
                return string.Format("{0}{1}{2}{3}", Year, Make, Model, FormatMeasureUnit(Volume, 10, true, false, false));
            }
            return string.Format("{0}{1}{2}{3}", Year, Make, Model, FormatMeasureUnit(Length, LengthUnit, true, false, false));
        }
        /// <summary>
        /// True only when the fin or foil's looked-up status equals STATUSARCHIVED.
        /// </summary>
        public bool IsArchivedFinFoil(int FinFoilID)
        {
            return (GetFinFoilStatus(FinFoilID) == STATUSARCHIVED);
        }

        /// <summary>
        /// Discarding pending changes is left to Program.dbh.RevertDB, as this class keeps no row
        /// state apart from the dataset.
        /// </summary>
        public void RevertTableChanges()
        {
            Program.dbh.RevertDB();
        }
    }
}
