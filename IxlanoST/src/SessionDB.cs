/*
 * Binds a caller-supplied DataGridView and several combo boxes to tables in the shared DataSet
 * held by Program.dbh, and edits session rows in that DataSet in memory. SetDGV must run first,
 * because every grid method dereferences the stored dgv field. FillSessionDGV then binds the grid
 * to the session table, and only after that can SetupSessionDGV and HideColumns find columns by
 * the names the DBA* getters return. AddUpdateRow and DeleteRow change in-memory rows only;
 * CommitTableChanges hands the changes to Program.dbh, and RevertTableChanges asks it to restore.
 * Name lookups, GetNextPrimaryID, the width helpers and STATUSARCHIVED come from the STHelper
 * base.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Ixlano.ST
{
    // one for Editing rows

    public class SessionDB : STHelper
    {
        /// <summary>
        /// The grid every DGV method works on. It is null until SetDGV runs and null again after
        /// ClearDGV; calling a grid method in either state throws NullReferenceException.
        /// </summary>
        private DataGridView dgv;

        /// <summary>
        /// Detaches the data source, disposes the control itself (not just its binding) and clears
        /// the field. The caller's grid can't be used afterwards, and SetDGV must be given a grid
        /// again before any other grid method is called.
        /// </summary>
        public void ClearDGV()
        {
            dgv.DataSource = null;
            dgv.Dispose();
            dgv = null;
        }

        // Fill the DataGridView with Sessions
        public void FillSessionDGV()
        {
            // read any new changes in the main database,
            // primarily for when another instance of ST is running.
            Program.dbh.ReadDB(false);

            // The DataSet is refreshed by ReadDB first, so the grid binds to current data.
            // DataMember picks the session table out of the DataSet, so the grid shows only that
            // one table.
            dgv.DataSource = Program.dbh.GetDS;
            dgv.DataMember = Program.dbh.dbaSesh.TableName;
        }

        /// <summary>
        /// this cb will be populated with the current Main database lookup values...
        /// </summary>
        /// <param name="cbx"></param>
        public void FillWindDirectionCB(ref ComboBox cbx)
        {
            // A table has one shared DefaultView, so this sort by ID also reorders every other
            // control bound to the wind-direction table's default view.
            DataTable _dt = Program.dbh.GetDS.Tables[Program.dbh.dbaWD.TableName];
            _dt.DefaultView.Sort = DBAWindDirection.getWindDirectionID();

            // Items display the name column, while SelectedValue yields the ID column that
            // AddUpdateRow expects.
            cbx.DisplayMember = DBAWindDirection.getName();
            cbx.ValueMember = DBAWindDirection.getWindDirectionID();
            cbx.DataSource = _dt.DefaultView;
        }

        /// <summary>
        /// Same pattern as the wind-direction box: it binds to the rider table's shared
        /// DefaultView, sorted by rider ID rather than by name.
        /// </summary>
        public void FillRiderCB(ref ComboBox cbx)
        {
            DataTable _dt = Program.dbh.GetDS.Tables[Program.dbh.dbaR.TableName];
            _dt.DefaultView.Sort = DBARider.getRiderID();

            cbx.DisplayMember = DBARider.getName();
            cbx.ValueMember = DBARider.getRiderID();
            cbx.DataSource = _dt.DefaultView;
        }

        /// <summary>
        /// Binds to a DataView of its own, so this box's position is independent of other controls
        /// on the board table. The table's shared DefaultView is still re-sorted by name, which
        /// affects anything bound to it.
        /// </summary>
        public void FillBoardCB(ref ComboBox cbx)
        {
            DataTable _dt = Program.dbh.GetDS.Tables[Program.dbh.dbaB.TableName];
            DataView _dv = new DataView(_dt);
            _dt.DefaultView.Sort = DBABoard.getName();
            _dv.Sort = DBABoard.getName();

            cbx.DisplayMember = DBABoard.getName();
            cbx.ValueMember = DBABoard.getBoardID();
            cbx.DataSource = _dv;
        }

        /// <summary>
        /// Same as FillBoardCB, applied to the kite/sail/wing table: a private DataView sorted by
        /// name, plus the shared DefaultView sorted the same way.
        /// </summary>
        public void FillKiteSailWingCB(ref ComboBox cbx)
        {
            DataTable _dt = Program.dbh.GetDS.Tables[Program.dbh.dbaKSW.TableName];
            DataView _dv = new DataView(_dt);
            _dt.DefaultView.Sort = DBAKiteSailWing.getName();
            _dv.Sort = DBAKiteSailWing.getName();

            cbx.DisplayMember = DBAKiteSailWing.getName();
            cbx.ValueMember = DBAKiteSailWing.getKiteSailWingID();
            cbx.DataSource = _dv;
        }

        /// <summary>
        /// Binds the DataTable itself; a DataTable used as a list source exposes its DefaultView,
        /// so the name sort set on the next line still governs the item order.
        /// </summary>
        public void FillLocationCB(ref ComboBox cbx)
        {
            DataTable _dt = Program.dbh.GetDS.Tables[Program.dbh.dbaL.TableName];
            _dt.DefaultView.Sort = DBALocation.getName();

            cbx.DisplayMember = DBALocation.getName();
            cbx.ValueMember = DBALocation.getLocationID();
            cbx.DataSource = _dt;
        }

        // set the name of the columns in this DataGridView
        public void SetupSessionDGV()
        {
            // setup the columns more readable...
            dgv.AllowUserToOrderColumns = true;

            // Display columns are named as the ID column name followed by Str_Name, matching the
            // names AddUpdateRow writes. If a name isn't in the grid, the column indexer returns
            // null and setting HeaderText throws, so the schema, these names and AddUpdateRow must
            // change together.
            dgv.Columns[DBASession.getDate()].HeaderText = Properties.Resources.Str_Date;
            dgv.Columns[DBASession.getDuration()].HeaderText = Properties.Resources.Str_Duration;
            dgv.Columns[DBASessionRating.getSessionRatingID() + Properties.Resources.Str_Name].HeaderText = Properties.Resources.Str_Session + " " + Properties.Resources.Str_Rating;
            dgv.Columns[DBASessionCategory.getSessionCategoryID() + Properties.Resources.Str_Name].HeaderText = Properties.Resources.Str_Session + " " + Properties.Resources.Str_Category;
            dgv.Columns[DBALocation.getLocationID() + Properties.Resources.Str_Name].HeaderText = Properties.Resources.Str_Location;
            dgv.Columns[DBABoard.getBoardID() + Properties.Resources.Str_Name].HeaderText = Properties.Resources.Str_Board;
            dgv.Columns[DBASession.getFinFrontID() + Properties.Resources.Str_Name].HeaderText = Properties.Resources.Str_FinsFront + " " + Properties.Resources.Str_Fins;
            dgv.Columns[DBASession.getFinRearCenterID() + Properties.Resources.Str_Name].HeaderText = Properties.Resources.Str_FinsRearCenter + " " + Properties.Resources.Str_Fin;
            dgv.Columns[DBASession.getFinRearSideID() + Properties.Resources.Str_Name].HeaderText = Properties.Resources.Str_FinsRearSide + " " + Properties.Resources.Str_Fins;
            dgv.Columns[DBASession.getFoilID() + Properties.Resources.Str_Name].HeaderText = Properties.Resources.Str_Foil;
            dgv.Columns[DBAKiteSailWing.getKiteSailWingID() + Properties.Resources.Str_Name].HeaderText = Properties.Resources.Str_KiteSailWing;
            // The embedded line break puts the Low or High qualifier after the main label, so the
            // paired Lo and Hi columns share one label and differ only in that qualifier.
            dgv.Columns[DBASession.getSwellHeightLo()].HeaderText = Properties.Resources.Str_SwellHeight + "\n\r" + Properties.Resources.Str_Low;
            dgv.Columns[DBASession.getSwellHeightHi()].HeaderText = Properties.Resources.Str_SwellHeight + "\n\r" + Properties.Resources.Str_High;
            dgv.Columns[DBAWindDirection.getWindDirectionID() + Properties.Resources.Str_Name].HeaderText = Properties.Resources.Str_WindDirection;
            dgv.Columns[DBASession.getWindSpeedLo()].HeaderText = Properties.Resources.Str_WindSpeed + "\n\r" + Properties.Resources.Str_Low;
            dgv.Columns[DBASession.getWindSpeedHi()].HeaderText = Properties.Resources.Str_WindSpeed + "\n\r" + Properties.Resources.Str_High;
            dgv.Columns[DBASession.getDistance()].HeaderText = Properties.Resources.Str_Distance;
            dgv.Columns[DBASession.getGPS2Sec()].HeaderText = Properties.Resources.Str_GPS + "\n\r" + Properties.Resources.Str_GPS2Sec;
            dgv.Columns[DBASession.getGPS5x10()].HeaderText = Properties.Resources.Str_GPS + "\n\r" + Properties.Resources.Str_GPS5x10;
            dgv.Columns[DBASession.getGPS100()].HeaderText = Properties.Resources.Str_GPS + "\n\r" + Properties.Resources.Str_GPS100;
            dgv.Columns[DBASession.getGPS250()].HeaderText = Properties.Resources.Str_GPS + "\n\r" + Properties.Resources.Str_GPS250;
            dgv.Columns[DBASession.getGPS500()].HeaderText = Properties.Resources.Str_GPS + "\n\r" + Properties.Resources.Str_GPS500;
            dgv.Columns[DBASession.getGPS1Hr()].HeaderText = Properties.Resources.Str_GPS + "\n\r" + Properties.Resources.Str_GPS1Hr;
            dgv.Columns[DBASession.getGPSNM()].HeaderText = Properties.Resources.Str_GPS + "\n\r" + Properties.Resources.Str_GPSNM;
            dgv.Columns[DBASession.getGPSAlpha()].HeaderText = Properties.Resources.Str_GPS + "\n\r" + Properties.Resources.Str_GPSAlpha;
            dgv.Columns[DBASession.getComment()].HeaderText = Properties.Resources.Str_Comment;
            dgv.Columns[DBARider.getRiderID() + Properties.Resources.Str_Name].HeaderText = Properties.Resources.Str_Rider;

            // Automatic mode lets a header click sort the bound view. It is set on both the raw ID
            // columns (hidden later by HideColumns) and their name columns.
            dgv.Columns[DBASession.getSessionID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getDate()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getDuration()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASessionCategory.getSessionCategoryID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBALocation.getLocationID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBABoard.getBoardID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getFinFrontID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getFinRearCenterID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getFinRearSideID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getFoilID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAKiteSailWing.getKiteSailWingID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getSwellHeightLo()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getSwellHeightHi()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAWindDirection.getWindDirectionID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getWindSpeedLo()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getWindSpeedHi()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASessionRating.getSessionRatingID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getDistance()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getGPS2Sec()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getGPS5x10()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getGPS100()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getGPS250()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getGPS500()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getGPS1Hr()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getGPSNM()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getGPSAlpha()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getComment()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBARider.getRiderID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAImage.getImageID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASessionCategory.getSessionCategoryID() + Properties.Resources.Str_Name].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBALocation.getLocationID() + Properties.Resources.Str_Name].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBABoard.getBoardID() + Properties.Resources.Str_Name].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getFinFrontID() + Properties.Resources.Str_Name].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getFinRearCenterID() + Properties.Resources.Str_Name].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getFinRearSideID() + Properties.Resources.Str_Name].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASession.getFoilID() + Properties.Resources.Str_Name].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAKiteSailWing.getKiteSailWingID() + Properties.Resources.Str_Name].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAWindDirection.getWindDirectionID() + Properties.Resources.Str_Name].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBASessionRating.getSessionRatingID() + Properties.Resources.Str_Name].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBARider.getRiderID() + Properties.Resources.Str_Name].SortMode = DataGridViewColumnSortMode.Automatic;
            // The initial order is applied only after all sort modes are set: the date column,
            // ascending.
            SortDGV();

            // Widths come from the base-class helpers. Date and rating names use the 150 helper,
            // category names the 200 helper, equipment, location and rider names the 300 helper,
            // and short numeric values the 60 helper.
            dgv.Columns[DBASession.getDate()].Width = Get150ColumnWidth();
            dgv.Columns[DBASession.getDuration()].Width = Get60ColumnWidth();
            dgv.Columns[DBASessionCategory.getSessionCategoryID() + Properties.Resources.Str_Name].Width = Get200ColumnWidth();
            dgv.Columns[DBALocation.getLocationID() + Properties.Resources.Str_Name].Width = Get300ColumnWidth();
            dgv.Columns[DBABoard.getBoardID() + Properties.Resources.Str_Name].Width = Get300ColumnWidth();
            dgv.Columns[DBASession.getFinFrontID() + Properties.Resources.Str_Name].Width = Get300ColumnWidth();
            dgv.Columns[DBASession.getFinRearCenterID() + Properties.Resources.Str_Name].Width = Get300ColumnWidth();
            dgv.Columns[DBASession.getFinRearSideID() + Properties.Resources.Str_Name].Width = Get300ColumnWidth();
            dgv.Columns[DBASession.getFoilID() + Properties.Resources.Str_Name].Width = Get300ColumnWidth();
            dgv.Columns[DBAKiteSailWing.getKiteSailWingID() + Properties.Resources.Str_Name].Width = Get300ColumnWidth();
            dgv.Columns[DBASession.getSwellHeightLo()].Width = Get60ColumnWidth();
            dgv.Columns[DBASession.getSwellHeightHi()].Width = Get60ColumnWidth();
            dgv.Columns[DBAWindDirection.getWindDirectionID() + Properties.Resources.Str_Name].Width = Get60ColumnWidth();
            dgv.Columns[DBASession.getWindSpeedLo()].Width = Get60ColumnWidth();
            dgv.Columns[DBASession.getWindSpeedHi()].Width = Get60ColumnWidth();
            dgv.Columns[DBASessionRating.getSessionRatingID() + Properties.Resources.Str_Name].Width = Get150ColumnWidth();
            dgv.Columns[DBASession.getDistance()].Width = Get60ColumnWidth();
            dgv.Columns[DBASession.getGPS2Sec()].Width = Get60ColumnWidth();
            dgv.Columns[DBASession.getGPS5x10()].Width = Get60ColumnWidth();
            dgv.Columns[DBASession.getGPS100()].Width = Get60ColumnWidth();
            dgv.Columns[DBASession.getGPS250()].Width = Get60ColumnWidth();
            dgv.Columns[DBASession.getGPS500()].Width = Get60ColumnWidth();
            dgv.Columns[DBASession.getGPS1Hr()].Width = Get60ColumnWidth();
            dgv.Columns[DBASession.getGPSNM()].Width = Get60ColumnWidth();
            dgv.Columns[DBASession.getGPSAlpha()].Width = Get60ColumnWidth();
            dgv.Columns[DBARider.getRiderID() + Properties.Resources.Str_Name].Width = Get300ColumnWidth();
        }

        /// <summary>
        /// Hides the raw ID columns, the comment and the image ID, leaving their Str_Name display
        /// columns visible. The hidden columns stay bound and still hold the values AddUpdateRow
        /// writes.
        /// </summary>
        public void HideColumns()
        {
            dgv.Columns[DBASession.getSessionID()].Visible = false;
            dgv.Columns[DBASessionCategory.getSessionCategoryID()].Visible = false;
            dgv.Columns[DBALocation.getLocationID()].Visible = false;
            dgv.Columns[DBABoard.getBoardID()].Visible = false;
            dgv.Columns[DBASession.getFinFrontID()].Visible = false;
            dgv.Columns[DBASession.getFinRearCenterID()].Visible = false;
            dgv.Columns[DBASession.getFinRearSideID()].Visible = false;
            dgv.Columns[DBASession.getFoilID()].Visible = false;
            dgv.Columns[DBAKiteSailWing.getKiteSailWingID()].Visible = false;
            dgv.Columns[DBAWindDirection.getWindDirectionID()].Visible = false;
            dgv.Columns[DBASessionRating.getSessionRatingID()].Visible = false;
            dgv.Columns[DBASession.getComment()].Visible = false;
            dgv.Columns[DBAImage.getImageID()].Visible = false;
            dgv.Columns[DBARider.getRiderID()].Visible = false;
        }

        // Setup the session datagridview
        public void SetDGV(ref DataGridView DataGridViewName)
        {
            // Only keeps the reference; no binding or layout happens until FillSessionDGV and
            // SetupSessionDGV are called.
            dgv = DataGridViewName;
        }

        // sort the Session DataGridView
        public void SortDGV()
        {
            // Sorting a bound grid sorts its underlying view by the date column, oldest first.
            // SetupSessionDGV calls this after the sort modes are set.
            dgv.Sort(dgv.Columns[DBASession.getDate()], System.ComponentModel.ListSortDirection.Ascending);
        }

        /// <summary>
        /// this function updates the data in the local DataSet, not the database.  Database is only updtated at program exit
        /// </summary>
        /// <param name="IsNewRow"></param>
        /// <param name="RowID"></param>
        /// <param name="Date"></param>
        /// <param name="Duration"></param>
        /// <param name="Distance"></param>
        /// <param name="SessionCategoryID"></param>
        /// <param name="LocationID"></param>
        /// <param name="BoardID"></param>
        /// <param name="FinFrontID"></param>
        /// <param name="FinRearCenterID"></param>
        /// <param name="FinRearSideID"></param>
        /// <param name="FoilID"></param>
        /// <param name="KiteSailWingID"></param>
        /// <param name="SwellHeightLo"></param>
        /// <param name="SwellHeightHi"></param>
        /// <param name="WindDirectionID"></param>
        /// <param name="WindSpeedLo"></param>
        /// <param name="WindSpeedHi"></param>
        /// <param name="SessionRatingID"></param>
        ///  <param name="GPS2Sec"></param>
        ///  <param name="GPS5x10"></param>
        ///  <param name="GPS100"></param>
        ///  <param name="GPS250"></param>
        ///  <param name="GPS500"></param>
        ///  <param name="GPS1Hr"></param>
        ///  <param name="GPSNM"></param>
        ///  <param name="GPSAlpha"></param>
        /// <param name="Comment"></param>
        /// <param name="RiderID"></param>
        /// <param name="ImageID"></param>
        /// <returns>int</returns>
        public int AddUpdateRow(bool IsNewRow, int RowID, DateTime Date, int Duration, string Distance, int SessionCategoryID, int LocationID, int BoardID, int FinFrontID, int FinRearCenterID, int FinRearSideID, int FoilID, int KiteSailWingID, string SwellHeightLo, string SwellHeightHi, int WindDirectionID, string WindSpeedLo, string WindSpeedHi, int SessionRatingID, string GPS2Sec, string GPS5x10, string GPS100, string GPS250, string GPS500, string GPS1Hr, string GPSNM, string GPSAlpha, string Comment, int RiderID, int ImageID)
        {
            // Works on the shared DataSet, so a change shows at once in every control bound to the
            // session table, but it reaches the database only through CommitTableChanges.
            DataSet _ds = Program.dbh.GetDS;
            DataRow _dr;

            // Each ID is resolved to a display name before the row is touched, so both the numeric
            // ID and a readable copy of it can be stored. The front, rear-centre and rear-side
            // fins and the foil all resolve through GetFinFoilName.
            string _sessionCategoryName = GetSessionCategoryName(SessionCategoryID);
            string _locationName = GetLocationName(LocationID);
            string _boardName = GetBoardName(BoardID);
            string _kiteSailWingName = GetKiteSailWingName(KiteSailWingID);
            string _finfrontName = GetFinFoilName(FinFrontID);
            string _finRearCenterName = GetFinFoilName(FinRearCenterID);
            string _finRearSideName = GetFinFoilName(FinRearSideID);
            string _foilName = GetFinFoilName(FoilID);
            string _sessionRatingName = GetSessionRatingName(SessionRatingID);
            string _sessionWindDirectionName = GetSessionWindDirectionName(WindDirectionID);
            string _riderName = GetRiderName(RiderID);

            try
            {
                // A new row ignores the RowID argument. It takes the next ID from GetNextPrimaryID
                // and builds a detached row with NewRow. An existing row is looked up by primary
                // key with Rows.Find; if no row has that key, Find returns null and the first
                // field assignment throws.
                if (IsNewRow == true)
                {
                    // get and increment the next PrimaryID before creating a new row
                    RowID = GetNextPrimaryID(Program.dbh.dbaSesh.TableName);
                    _dr = _ds.Tables[Program.dbh.dbaSesh.TableName].NewRow();
                    _dr[DBASession.getSessionID()] = RowID;
                }
                else
                {
                    // get a refrence to the correct row
                    _dr = _ds.Tables[Program.dbh.dbaSesh.TableName].Rows.Find(RowID);
                }

                // now update the values from the form
                _dr[DBASession.getDate()] = Date;
                // For a new row, a failure while setting these fields leaves the table unchanged,
                // because the row is still detached. For an existing row, fields assigned before
                // the failure stay changed.
                _dr[DBASession.getDuration()] = Duration;
                _dr[DBASession.getDistance()] = Distance;
                _dr[DBASessionCategory.getSessionCategoryID()] = SessionCategoryID;
                _dr[DBALocation.getLocationID()] = LocationID;
                _dr[DBABoard.getBoardID()] = BoardID;
                _dr[DBASession.getFinFrontID()] = FinFrontID;
                _dr[DBASession.getFinRearCenterID()] = FinRearCenterID;
                _dr[DBASession.getFinRearSideID()] = FinRearSideID;
                _dr[DBASession.getFoilID()] = FoilID;
                _dr[DBAKiteSailWing.getKiteSailWingID()] = KiteSailWingID;
                _dr[DBASession.getSwellHeightLo()] = SwellHeightLo;
                _dr[DBASession.getSwellHeightHi()] = SwellHeightHi;
                _dr[DBAWindDirection.getWindDirectionID()] = WindDirectionID;
                _dr[DBASession.getWindSpeedLo()] = WindSpeedLo;
                _dr[DBASession.getWindSpeedHi()] = WindSpeedHi;
                _dr[DBASessionRating.getSessionRatingID()] = SessionRatingID;

                _dr[DBASession.getGPS2Sec()] =GPS2Sec;
                _dr[DBASession.getGPS5x10()] = GPS5x10;
                _dr[DBASession.getGPS100()] = GPS100;
                _dr[DBASession.getGPS250()] = GPS250;
                _dr[DBASession.getGPS500()] = GPS500;
                _dr[DBASession.getGPS1Hr()] = GPS1Hr;
                _dr[DBASession.getGPSNM()] = GPSNM;
                _dr[DBASession.getGPSAlpha()] = GPSAlpha;

                _dr[DBASession.getComment()] = Comment;
                _dr[DBARider.getRiderID()] = RiderID;
                _dr[DBAImage.getImageID()] = ImageID;
                // These display-name columns use the ID column name plus Str_Name, the same names
                // SetupSessionDGV and HideColumns expect.
                _dr[DBASessionCategory.getSessionCategoryID() + Properties.Resources.Str_Name] = _sessionCategoryName;
                _dr[DBALocation.getLocationID() + Properties.Resources.Str_Name] = _locationName;
                _dr[DBABoard.getBoardID() + Properties.Resources.Str_Name] = _boardName;
                _dr[DBASession.getFinFrontID() + Properties.Resources.Str_Name] = _finfrontName;
                _dr[DBASession.getFinRearCenterID() + Properties.Resources.Str_Name] = _finRearCenterName;
                _dr[DBASession.getFinRearSideID() + Properties.Resources.Str_Name] = _finRearSideName;
                _dr[DBASession.getFoilID() + Properties.Resources.Str_Name] = _foilName;
                _dr[DBAKiteSailWing.getKiteSailWingID() + Properties.Resources.Str_Name] = _kiteSailWingName;
                _dr[DBAWindDirection.getWindDirectionID() + Properties.Resources.Str_Name] = _sessionWindDirectionName;
                _dr[DBASessionRating.getSessionRatingID() + Properties.Resources.Str_Name] = _sessionRatingName;
                _dr[DBARider.getRiderID() + Properties.Resources.Str_Name] = _riderName;

                // if this is a new Row, add it to the table...
                if (IsNewRow == true)
                {
                    // The row is added only after every field is set. It enters the Added state,
                    // while an edited existing row becomes Modified; these states are what
                    // CommitTableChanges later sends to the database.
                    _ds.Tables[Program.dbh.dbaSesh.TableName].Rows.Add(_dr);
                }

                dgv.CurrentCell = null;

                // Returns the freshly generated ID for a new row, or the passed-in ID for an
                // existing one.
                return RowID;
            }
            catch (Exception ex)
            {
                // Any failure is passed to the caller, including the null-row case from an unknown
                // RowID.
                throw ex;
            }
        }

        /// <summary>
        /// Delete marks a loaded row as Deleted rather than removing it, so the removal reaches the
        /// database only on commit. A row added since the last accept is removed outright. An
        /// unknown RowID makes Find return null, and the resulting exception goes to the caller.
        /// </summary>
        public void DeleteRow(int RowID)
        {
            try
            {
                DataRow _dr = Program.dbh.GetDS.Tables[Program.dbh.dbaSesh.TableName].Rows.Find(RowID);
                _dr.Delete();
                dgv.CurrentCell = null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// True only when the board's status equals STATUSARCHIVED; every other status returns
        /// false.
        /// </summary>
        public bool IsArchivedBoard(int BoardID)
        {
            if (GetBoardStatus(BoardID) == STATUSARCHIVED) return true;
            return false;
        }

        /// <summary>
        /// Same test as IsArchivedBoard, applied to the kite/sail/wing status.
        /// </summary>
        public bool IsArchivedKiteSailWing(int KiteSailWingID)
        {
            if (GetKiteSailWingStatus(KiteSailWingID) == STATUSARCHIVED) return true;
            return false;
        }

        // Update all the changes in the DataSet into the database...
        public void CommitTableChanges()
        {
            // The in-memory session edits go to the database only through this call.
            Program.dbh.UpdateDBSession();
        }

        // Revert back to the original file backup read at beginning...
        public void RevertTableChanges()
        {
            // Restoration is left entirely to DBHelper.RevertDB; any rows shown by the grid come
            // from whatever state that leaves in the DataSet.
            Program.dbh.RevertDB();
        }
    }
}
