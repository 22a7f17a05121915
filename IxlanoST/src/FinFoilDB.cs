/*
 * Binds a Windows Forms grid and combo box to the fin and foil data in the shared DataSet held by
 * Program.dbh, and stages adds, edits and deletes there until they are written out. A caller first
 * hands over the grid with SetDGV, then FillFinFoilDGV binds it, and only after that can
 * SetupFinFoilDGV, HideColumns and the index getters find columns by the names the DBA classes
 * return. AddUpdateRow and DeleteRow change in-memory rows only; CommitTableChanges writes the
 * fin/foil, session and board tables, and RevertTableChanges hands off to the handler's RevertDB.
 * GenName builds a display name from year, make, model and the first measurement that is set.
 * ClearDGV unbinds and disposes the grid, so SetDGV must run again before any other grid method.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace Ixlano.ST
{
    /// <summary>
    /// Calls helpers such as GetNextPrimaryID, ResetID, FormatMeasureUnit, GetFinFoilBoxTypeName
    /// and the column width getters unqualified, so they come from STHelper.
    /// </summary>
    public class FinFoilDB : STHelper
    {
        /// <summary>
        /// Grid supplied by the caller through SetDGV; every method that touches it dereferences
        /// it, so they throw NullReferenceException before SetDGV or after ClearDGV.
        /// </summary>
        DataGridView dgv;

        /// <summary>
        /// Detaches the data source before disposing so the grid drops its binding to the shared
        /// DataSet, then nulls the field so the disposed control is not reused.
        /// </summary>
        public void ClearDGV()
        {
            dgv.DataSource = null;
            dgv.Dispose();
            dgv = null;
        }
               
        /// <summary>
        /// ReadDB(false) refreshes the DataSet first, then the whole DataSet is bound with
        /// DataMember picking the fin/foil table; the grid's columns then carry the table's column
        /// names, which every later column lookup relies on.
        /// </summary>
        public void FillFinFoilDGV()
        {
            // update the dgv back and the datasource 
            Program.dbh.ReadDB(false);
            dgv.DataSource = Program.dbh.GetDS;
            dgv.DataMember = Program.dbh.dbaFF.TableName;
        }
        
        /// <summary>
        /// DisplayMember and ValueMember are set before DataSource so the combo box shows box-type
        /// names and returns IDs as soon as it binds. The sort is applied to the table's
        /// DefaultView, so any other control bound to that same view also sees it sorted by name.
        /// </summary>
        public void FillFinFoilBoxTypeCB(ref ComboBox cbx)
        {
            DataTable dt = Program.dbh.GetDS.Tables[Program.dbh.dbaFFBT.TableName];
            // Load the default view with all the box types sorted by name
            dt.DefaultView.Sort = DBAFinFoilBoxType.getName();
            // Setup combobox items
            cbx.DisplayMember = DBAFinFoilBoxType.getName();
            cbx.ValueMember = DBAFinFoilBoxType.getFinFoilBoxTypeID();
            cbx.DataSource = dt.DefaultView;
        }

        /// <summary>
        /// Must run after FillFinFoilDGV, since every column is looked up by its table column name
        /// and a missing name makes the lookup fail. Sets localized headers, automatic sorting and
        /// fixed widths.
        /// </summary>
        public void SetupFinFoilDGV()
        {
            dgv.AllowUserToOrderColumns = true;

            // Rename Columns
            dgv.Columns[DBAFinFoil.getName()].HeaderText = Ixlano.ST.Properties.Resources.Str_Name;
            dgv.Columns[DBAFinFoil.getMake()].HeaderText = Ixlano.ST.Properties.Resources.Str_Make;
            dgv.Columns[DBAFinFoil.getModel()].HeaderText = Ixlano.ST.Properties.Resources.Str_Model;
            // The box-type name column's key is the box-type ID column name joined with the
            // localized Str_Name resource text; AddUpdateRow writes through the same key, so both
            // must stay in step if either part changes.
            dgv.Columns[DBAFinFoilBoxType.getFinFoilBoxTypeID() + Ixlano.ST.Properties.Resources.Str_Name].HeaderText = 
                Ixlano.ST.Properties.Resources.Str_FinFoilBox + " " + Ixlano.ST.Properties.Resources.Str_Type;
            dgv.Columns[DBAFinFoil.getYear()].HeaderText = Ixlano.ST.Properties.Resources.Str_Year;
            dgv.Columns[DBAFinFoil.getFinArea()].HeaderText = Ixlano.ST.Properties.Resources.Str_FinArea;
            dgv.Columns[DBAFinFoil.getFinLength()].HeaderText = Ixlano.ST.Properties.Resources.Str_FinLength;
            dgv.Columns[DBAFinFoil.getMastLength()].HeaderText = Ixlano.ST.Properties.Resources.Str_MastLength;
            dgv.Columns[DBAFinFoil.getFuselageLength()].HeaderText = Ixlano.ST.Properties.Resources.Str_FuselageLength;
            dgv.Columns[DBAFinFoil.getFrontWingArea()].HeaderText = Ixlano.ST.Properties.Resources.Str_FrontWingArea;
            dgv.Columns[DBAFinFoil.getFrontWingSpan()].HeaderText = Ixlano.ST.Properties.Resources.Str_FrontWingSpan;
            dgv.Columns[DBAFinFoil.getTailWingArea()].HeaderText = Ixlano.ST.Properties.Resources.Str_TailWingArea;
            dgv.Columns[DBAFinFoil.getTailWingSpan()].HeaderText = Ixlano.ST.Properties.Resources.Str_TailWingSpan;
            dgv.Columns[DBAFinFoil.getComment()].HeaderText = Ixlano.ST.Properties.Resources.Str_Comment;
            dgv.Columns[DBAFinFoil.getStatus()].HeaderText = Ixlano.ST.Properties.Resources.Str_Archived;

            // Column sorting
            dgv.Columns[DBAFinFoil.getFinFoilID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAFinFoil.getName()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAFinFoil.getMake()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAFinFoil.getModel()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAFinFoil.getYear()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAFinFoil.getFinArea()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAFinFoil.getFinLength()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAFinFoil.getMastLength()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAFinFoil.getFuselageLength()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAFinFoil.getFrontWingArea()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAFinFoil.getFrontWingSpan()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAFinFoil.getTailWingArea()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAFinFoil.getTailWingSpan()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAFinFoilBoxType.getFinFoilBoxTypeID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAFinFoilBoxType.getFinFoilBoxTypeID() + Ixlano.ST.Properties.Resources.Str_Name].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAFinFoil.getComment()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAFinFoil.getStatus()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAImage.getImageID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAFinFoil.getFinAreaUnit()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAFinFoil.getFinLengthUnit()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAFinFoil.getMastLengthUnit()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAFinFoil.getFuselageLengthUnit()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAFinFoil.getFrontWingAreaUnit()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAFinFoil.getFrontWingSpanUnit()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAFinFoil.getTailWingAreaUnit()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAFinFoil.getTailWingSpanUnit()].SortMode = DataGridViewColumnSortMode.Automatic;

            // Runs after the sort modes are set, so the grid opens ordered by name ascending.
            SortDGV();
            
            // Size columns
            dgv.Columns[DBAFinFoil.getFinFoilID()].Width = Get60ColumnWidth();
            dgv.Columns[DBAFinFoil.getName()].Width = Get300ColumnWidth();
            dgv.Columns[DBAFinFoil.getMake()].Width = Get150ColumnWidth();
            dgv.Columns[DBAFinFoil.getModel()].Width = Get150ColumnWidth();
            dgv.Columns[DBAFinFoil.getYear()].Width = Get60ColumnWidth();
            dgv.Columns[DBAFinFoil.getFinArea()].Width = Get60ColumnWidth(); 
            dgv.Columns[DBAFinFoil.getFinLength()].Width = Get60ColumnWidth(); 
            dgv.Columns[DBAFinFoil.getMastLength()].Width = Get60ColumnWidth(); 
            dgv.Columns[DBAFinFoil.getFuselageLength()].Width = Get60ColumnWidth(); 
            dgv.Columns[DBAFinFoil.getFrontWingArea()].Width = Get60ColumnWidth(); 
            dgv.Columns[DBAFinFoil.getFrontWingSpan()].Width = Get60ColumnWidth(); 
            dgv.Columns[DBAFinFoil.getTailWingArea()].Width = Get60ColumnWidth(); 
            dgv.Columns[DBAFinFoil.getTailWingSpan()].Width = Get60ColumnWidth();
            dgv.Columns[DBAFinFoilBoxType.getFinFoilBoxTypeID()].Width = Get60ColumnWidth();
            dgv.Columns[DBAFinFoilBoxType.getFinFoilBoxTypeID() + Ixlano.ST.Properties.Resources.Str_Name].Width = Get200ColumnWidth();
            dgv.Columns[DBAImage.getImageID()].Width = Get60ColumnWidth();
        }

        /// <summary>
        /// Hidden columns stay in the grid and keep their Index and cell values, so the index
        /// getters below still work for them, for example reading the fin/foil ID of the selected
        /// row.
        /// </summary>
        public void HideColumns()
        {
            // Hide Columns
            dgv.Columns[DBAFinFoil.getFinFoilID()].Visible = false;
            dgv.Columns[DBAFinFoilBoxType.getFinFoilBoxTypeID()].Visible = false;
            dgv.Columns[DBAFinFoil.getStatus()].Visible = false;
            dgv.Columns[DBAFinFoil.getFinAreaUnit()].Visible = false;
            dgv.Columns[DBAFinFoil.getFinLengthUnit()].Visible = false;
            dgv.Columns[DBAFinFoil.getMastLengthUnit()].Visible = false;
            dgv.Columns[DBAFinFoil.getFuselageLengthUnit()].Visible = false;
            dgv.Columns[DBAFinFoil.getFrontWingAreaUnit()].Visible = false;
            dgv.Columns[DBAFinFoil.getFrontWingSpanUnit()].Visible = false;
            dgv.Columns[DBAFinFoil.getTailWingAreaUnit()].Visible = false;
            dgv.Columns[DBAFinFoil.getTailWingSpanUnit()].Visible = false;
            dgv.Columns[DBAImage.getImageID()].Visible = false;
        }

        /// <summary>
        /// Only stores the reference; it must be called before FillFinFoilDGV or any other grid
        /// method.
        /// </summary>
        public void SetDGV(ref DataGridView DataGridViewName)
        {
            dgv = DataGridViewName;
        }

        public void SortDGV()
        {
            // Sorting the bound grid sorts through the table's view, not the table's row order.
            dgv.Sort(dgv.Columns[DBAFinFoil.getName()], ListSortDirection.Ascending);
        }

        /// <summary>
        /// This function updates the table with the defined values
        /// </summary>
        /// <param name="IsNewRow">If true we are creating a new row</param>
        public int AddUpdateRow(
            bool IsNewRow,
            Int32 RowID,
            String Name,
            String Make,
            String Model,
            String Year,
            String FinArea,
            String FinLength,
            String MastLength,
            String FuselageLength,
            String FrontWingArea,
            String FrontWingSpan,
            String TailWingArea,
            String TailWingSpan,
            int FinFoilBoxTypeID,
            int Status,
            String Comment,
            int ImageID,
            int FinAreaUnit,
            int FinLengthUnit,
            int MastLengthUnit,
            int FuselageLengthUnit,
            int FrontWingAreaUnit,
            int FrontWingSpanUnit,
            int TailWingAreaUnit,
            int TailWingSpanUnit
            )
        {
            // The box-type name is looked up before the try block, so a failure there is not
            // caught by the rethrow below.
            DataSet ds = Program.dbh.GetDS;
            DataRow row;
            string FinFoilBoxTypeName = GetFinFoilBoxTypeName(FinFoilBoxTypeID);

            try
            {
                // For a new row, GetNextPrimaryID supplies the ID and the row is filled completely
                // before Rows.Add, so it enters the table with every column set.
                if (IsNewRow == true)
                {
                    // find an id for the new row
                    RowID = GetNextPrimaryID(Program.dbh.dbaFF.TableName);
                    row = ds.Tables[Program.dbh.dbaFF.TableName].NewRow();
                    row[DBAFinFoil.getFinFoilID()] = RowID;
                }
                else
                {
                    // Rows.Find uses the table's primary key; if no row has RowID it returns null
                    // and the first assignment below throws NullReferenceException.
                    row = ds.Tables[Program.dbh.dbaFF.TableName].Rows.Find(RowID);
                }

                // Measurements are stored as the strings passed in, with each unit kept in its own
                // integer column.
                row[DBAFinFoil.getName()] = Name;
                row[DBAFinFoil.getMake()] = Make;
                row[DBAFinFoil.getModel()] = Model;
                row[DBAFinFoil.getYear()] = Year;
                row[DBAFinFoil.getFinArea()] = FinArea;
                row[DBAFinFoil.getFinLength()] = FinLength;
                row[DBAFinFoil.getMastLength()] = MastLength;
                row[DBAFinFoil.getFuselageLength()] = FuselageLength;
                row[DBAFinFoil.getFrontWingArea()] = FrontWingArea;
                row[DBAFinFoil.getFrontWingSpan()] = FrontWingSpan;
                row[DBAFinFoil.getTailWingArea()] = TailWingArea;
                row[DBAFinFoil.getTailWingSpan()] = TailWingSpan;
                row[DBAFinFoilBoxType.getFinFoilBoxTypeID()] = FinFoilBoxTypeID;
                row[DBAFinFoil.getStatus()] = Status;
                row[DBAFinFoil.getComment()] = Comment;
                row[DBAImage.getImageID()] = ImageID;
                row[DBAFinFoil.getFinAreaUnit()] = FinAreaUnit;
                row[DBAFinFoil.getFinLengthUnit()] = FinLengthUnit;
                row[DBAFinFoil.getMastLengthUnit()] = MastLengthUnit;
                row[DBAFinFoil.getFuselageLengthUnit()] = FuselageLengthUnit;
                row[DBAFinFoil.getFrontWingAreaUnit()] = FrontWingAreaUnit;
                row[DBAFinFoil.getFrontWingSpanUnit()] = FrontWingSpanUnit;
                row[DBAFinFoil.getTailWingAreaUnit()] = TailWingAreaUnit;
                row[DBAFinFoil.getTailWingSpanUnit()] = TailWingSpanUnit;
                // The box-type name is copied into the row so the grid can show it without a join;
                // it must be refreshed whenever the box-type ID changes, as done here.
                row[DBAFinFoilBoxType.getFinFoilBoxTypeID() + Ixlano.ST.Properties.Resources.Str_Name] = FinFoilBoxTypeName;

                // add new row to datatable
                if (IsNewRow == true)
                {
                    ds.Tables[Program.dbh.dbaFF.TableName].Rows.Add(row);
                }

                // Clears the grid's current cell so no cell stays selected on the row that just
                // changed.
                dgv.CurrentCell = null;

                // Returns the generated ID for a new row, or the ID passed in for an edit.
                return RowID;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// This function deletes the finfoil and resets the primary id instances of finfrontid, finrearcenterid, finrearsideid, foilid 
        /// in session and board datatables.  This means they are now reset to 1 (default)
        /// </summary>
        public void DeleteRow(int RowID)
        {            
            try
            {
                // Throws NullReferenceException on the next line if no row has this primary key.
                DataRow row = Program.dbh.GetDS.Tables[Program.dbh.dbaFF.TableName].Rows.Find(RowID);

                // The ID is read before Delete, because a row marked Deleted no longer lets its
                // current values be read.
                Int32 PrimaryID = (Int32)row[DBAFinFoil.getFinFoilID()];

                // Each session column that can hold a fin or foil ID is reset through ResetID with
                // 1 as the replacement value, so sessions do not keep pointing at the removed row.
                ResetID(PrimaryID, Program.dbh.dbaSesh.TableName, DBASession.getFinFrontID(), 1);
                ResetID(PrimaryID, Program.dbh.dbaSesh.TableName, DBASession.getFinRearCenterID(), 1);
                ResetID(PrimaryID, Program.dbh.dbaSesh.TableName, DBASession.getFinRearSideID(), 1);
                ResetID(PrimaryID, Program.dbh.dbaSesh.TableName, DBASession.getFoilID(), 1);

                // The same reset is applied to the board default fin and foil columns.
                ResetID(PrimaryID, Program.dbh.dbaB.TableName, DBABoard.getDefaultFinFrontID(), 1);
                ResetID(PrimaryID, Program.dbh.dbaB.TableName, DBABoard.getDefaultFinRearCenterID(), 1);
                ResetID(PrimaryID, Program.dbh.dbaB.TableName, DBABoard.getDefaultFinRearSideID(), 1);
                ResetID(PrimaryID, Program.dbh.dbaB.TableName, DBABoard.getDefaultFoilID(), 1);

                // An already stored row is only marked Deleted and leaves the database at
                // CommitTableChanges; a row added since the last commit is removed from the table
                // at once.
                row.Delete();
                dgv.CurrentCell = null;
            }
            catch (Exception err)
            {
                throw err;
            }
        }

        /// <summary>
        /// Writes all pending adds, edits and deletes of the fin and foil table to the database.
        /// Sessions and boards are written too, since DeleteRow resets their fin/foil IDs.
        /// </summary>
        public void CommitTableChanges()
        {
            Program.dbh.UpdateDBFinFoil();
            Program.dbh.UpdateDBSession();
            Program.dbh.UpdateDBBoard();
        }
       
        /// <summary>
        /// Index is the column's place in the grid's column collection, which follows the bound
        /// table; user column reordering changes DisplayIndex, not Index, so these values stay
        /// valid for reading cells.
        /// </summary>
        public int GetFinFoilIDIndex()
        {
            return dgv.Columns[DBAFinFoil.getFinFoilID()].Index;
        }

        public int GetFinFoilBoxTypeIDIndex()
        {
            return dgv.Columns[DBAFinFoilBoxType.getFinFoilBoxTypeID()].Index;
        }

        public int GetFinAreaIndex()
        {
            return dgv.Columns[DBAFinFoil.getFinArea()].Index;
        }

        public int GetImageIDIndex()
        {
            return dgv.Columns[DBAImage.getImageID()].Index;
        }
        public int GetFinLengthIndex()
        {
            return dgv.Columns[DBAFinFoil.getFinLength()].Index;
        }

        public int GetMastLengthIndex()
        {
            return dgv.Columns[DBAFinFoil.getMastLength()].Index;
        }

        public int GetFuselageLengthIndex()
        {
            return dgv.Columns[DBAFinFoil.getFuselageLength()].Index;
        }

        public int GetFrontWingAreaIndex()
        {
            return dgv.Columns[DBAFinFoil.getFrontWingArea()].Index;
        }

        public int GetFrontWingSpanIndex()
        {
            return dgv.Columns[DBAFinFoil.getFrontWingSpan()].Index;
        }

        public int GetTailWingAreaIndex()
        {
            return dgv.Columns[DBAFinFoil.getTailWingArea()].Index;
        }

        public int GetTailWingSpanIndex()
        {
            return dgv.Columns[DBAFinFoil.getTailWingSpan()].Index;
        }

        /// <summary>
        /// Returns the column name itself, not a grid index, for callers that look up values by
        /// name.
        /// </summary>
        public String GetMakeColumn()
        {
            return DBAFinFoil.getMake();
        }

        public String GetModelColumn()
        {
            return DBAFinFoil.getModel();
        }

        /// <summary>
        /// This function generates the foil name from the information passed
        /// </summary>
        public String GenName(String Year,
            String Make,
            String Model,
            String FinArea,
            int FinAreaUnit,
            String FinLength,
            int FinLengthUnit,
            String FrontWingArea,
            int FrontWingAreaUnit,
            String FrontWingSpan,
            int FrontWingSpanUnit,
            String TailWingArea,
            int TailWingAreaUnit,
            String TailWingSpan,
            int TailWingSpanUnit)
        {
            // The initial 1 is overwritten by TryParse; only a Year that parses to 0, such as "0"
            // or "00", is blanked, while a non-numeric Year is kept as typed.
            int i = 1;
            if (int.TryParse(Year, out i) && i == 0)
            {
                Year = String.Empty;
            }

            // Each non-empty part gets a trailing space so the parts can be joined directly in the
            // format strings below.
            if (Year != String.Empty)
            {
                Year = Year + " ";
            }

            if (Make != String.Empty)
            {
                Make = Make + " ";
            }

            if (Model != String.Empty)
            {
                Model = Model + " ";
            }

            // Fin length takes priority over fin area, then wing areas, then wing spans; a value
            // whose unformatted form is "0" counts as unset, and the returned name uses the
            // unit-formatted form.
            if (FinLength != String.Empty && FormatMeasureUnit(FinLength, FinLengthUnit, false, false, false) != "0")
            {
                return String.Format("{0}{1}{2}{3}", Year, Make, Model, FormatMeasureUnit(FinLength, FinLengthUnit, true, false, false));
            }
            if (FinArea != String.Empty &&  FormatMeasureUnit(FinArea, FinAreaUnit, false, false, false) != "0")
            {
                return String.Format("{0}{1}{2}{3}", Year, Make, Model, FormatMeasureUnit(FinArea, FinAreaUnit, true, false, false));
            }
            // Wing values are compared as raw text with "0" and their units are not used. Example:
            // Year "0", Make "M", Model "Pro", empty fin values, front area "1200" and tail area
            // "250" give "M Pro 1200/250".
            if (FrontWingArea != "0" && TailWingArea != "0")
            {
                return String.Format("{0}{1}{2}{3}/{4}", Year, Make, Model, FrontWingArea, TailWingArea);
            }
            if (FrontWingArea != "0")
            {
                return String.Format("{0}{1}{2}{3}", Year, Make, Model, FrontWingArea);
            }
            if (FrontWingSpan != "0" && TailWingSpan != "0")
            {
                return String.Format("{0}{1}{2}{3}/{4}", Year, Make, Model, FrontWingSpan, TailWingSpan);
            }
            if (FrontWingSpan != "0")
            {
                return String.Format("{0}{1}{2}{3}", Year, Make, Model, FrontWingSpan);
            }

            // With no measurement set, the name is just the joined parts and keeps their trailing
            // space, so Year "2020", Make "M", Model "" gives "2020 M ".
            return String.Format("{0}{1}{2}", Year, Make, Model);
        }

        /// <summary>
        /// Delegates entirely to the handler's RevertDB, which acts on the shared DataSet rather
        /// than only on the fin/foil table.
        /// </summary>
        public void RevertTableChanges()
        {
            Program.dbh.RevertDB();
        }
    }
}
