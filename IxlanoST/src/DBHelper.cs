/*
 * Holds one in-memory DataSet of the database's tables and moves data between it and per-table DBA
 * objects. ReadDB drives loading: FillDataSet selects each table, SetPrimaryKeys keys them,
 * AddConvertedDisplayColumns adds a text column beside each referenced ID,
 * UpdatedConvertedDisplayColumns fills those with names from STHelper and accepts the changes, and
 * SetColumnOrder arranges the columns for display. Each step needs what the previous one built.
 * Edits to the shared DataSet are saved table by table through the UpdateDB methods or rolled back
 * by RevertDB. A static flag, shared by all instances, tells ReadDB whether to load, and several
 * methods reach tables through Program.dbh.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using Ixlano.ST.Properties;



namespace Ixlano.ST
{
    // object to Handle all DB stuff
    public class DBHelper
    {
        /// <summary>
        /// Working copy of every table. FillDataSet creates it and ClearDataSet sets it to null. It
        /// is null until the first load, so any method that indexes into it before ReadDB throws
        /// NullReferenceException.
        /// </summary>
        private DataSet STDS;

        //DBA for each DB item
        public DBASessionTrackerCfg dbaSTC;
        public DBAImageCategory dbaIC;
        public DBAImage dbaI;
        public DBARider dbaR;
        public DBALocation dbaL;
        public DBAFinFoil dbaFF;
        public DBAFinFoilBoxType dbaFFBT;
        public DBABoardType dbaBT;
        public DBABoard dbaB;
        public DBAKiteSailWingType dbaKSWT;
        public DBAKiteSailWing dbaKSW;
        public DBASessionCategory dbaSC;
        public DBASessionRating dbaSR;
        public DBAWindDirection dbaWD;
        public DBASession dbaSesh;

        /// <summary>
        /// Static, so every DBHelper instance shares it, while STDS belongs to a single instance.
        /// True means the current DataSet has been filled, and ReadDB then skips loading unless a
        /// reload is forced.
        /// </summary>
        static private bool IsDBLoaded;

        /// <summary>
        /// Builds one DBA per table, and every DBA gets the same connection string. No table is
        /// loaded here, so STDS stays null until ReadDB or FillDataSet runs.
        /// </summary>
        public DBHelper(string ConnectionString)
        {
            // setup all DBAs
            dbaSTC = new DBASessionTrackerCfg(ConnectionString);
            dbaIC = new DBAImageCategory(ConnectionString);
            dbaI = new DBAImage(ConnectionString);
            dbaR = new DBARider(ConnectionString);
            dbaL = new DBALocation(ConnectionString);
            dbaFF = new DBAFinFoil(ConnectionString);
            dbaFFBT = new DBAFinFoilBoxType(ConnectionString);
            dbaBT = new DBABoardType(ConnectionString);
            dbaB = new DBABoard(ConnectionString);
            dbaKSWT = new DBAKiteSailWingType(ConnectionString);
            dbaKSW = new DBAKiteSailWing(ConnectionString);
            dbaSC = new DBASessionCategory(ConnectionString);
            dbaSR = new DBASessionRating(ConnectionString);
            dbaWD = new DBAWindDirection(ConnectionString);
            dbaSesh = new DBASession(ConnectionString);

            // Because the flag is static, this also makes a helper that loaded earlier refill on
            // its next ReadDB.
            IsDBLoaded = false;
        }

        /// <summary>
        /// Appends one display column per referenced ID. Each is named as the ID column name
        /// followed by the Str_Name resource text, and a DataColumn built from a name alone holds
        /// strings. It must run after FillDataSet, because a missing table makes the indexer return
        /// null. It must run only once per freshly filled DataSet, because adding a name that
        /// already exists in a table throws DuplicateNameException. ReadDB meets both needs, since
        /// FillDataSet always builds a new DataSet.
        /// </summary>
        private void AddConvertedDisplayColumns()
        {
            DataColumn col;

            // Board Table
            col = new DataColumn(
                DBASessionCategory.getSessionCategoryID() + Ixlano.ST.Properties.Resources.Str_Name);
            STDS.Tables[dbaB.TableName].Columns.Add(col);

            col = new DataColumn(
                DBABoardType.getBoardTypeID() + Ixlano.ST.Properties.Resources.Str_Name);
            STDS.Tables[dbaB.TableName].Columns.Add(col);

            col = new DataColumn(
                DBABoard.getDefaultFinFrontID() + Ixlano.ST.Properties.Resources.Str_Name);
            STDS.Tables[dbaB.TableName].Columns.Add(col);

            col = new DataColumn(
                DBABoard.getDefaultFinRearCenterID() + Ixlano.ST.Properties.Resources.Str_Name);
            STDS.Tables[dbaB.TableName].Columns.Add(col);

            col = new DataColumn(
                DBABoard.getDefaultFinRearSideID() + Ixlano.ST.Properties.Resources.Str_Name);
            STDS.Tables[dbaB.TableName].Columns.Add(col);

            col = new DataColumn(
                DBABoard.getDefaultFoilID() + Ixlano.ST.Properties.Resources.Str_Name);
            STDS.Tables[dbaB.TableName].Columns.Add(col);

            // Board Type Table
            col = new DataColumn(
                DBASessionCategory.getSessionCategoryID() + Ixlano.ST.Properties.Resources.Str_Name);
            STDS.Tables[dbaBT.TableName].Columns.Add(col);

            // Fin Foil Table
            col = new DataColumn(
                DBAFinFoilBoxType.getFinFoilBoxTypeID() + Ixlano.ST.Properties.Resources.Str_Name);
            STDS.Tables[dbaFF.TableName].Columns.Add(col);


            // Image Table
            col = new DataColumn(
                DBAImageCategory.getImageCategoryID() + Ixlano.ST.Properties.Resources.Str_Name);
            STDS.Tables[dbaI.TableName].Columns.Add(col);


            // Kite Sail Wing Table
            col = new DataColumn(
                DBASessionCategory.getSessionCategoryID() + Ixlano.ST.Properties.Resources.Str_Name);
            STDS.Tables[dbaKSW.TableName].Columns.Add(col);
            col = new DataColumn(
                DBAKiteSailWingType.getKiteSailWingTypeID() + Ixlano.ST.Properties.Resources.Str_Name);
            STDS.Tables[dbaKSW.TableName].Columns.Add(col);


            // Kite Sail Wing Type Table
            col = new DataColumn(
                DBASessionCategory.getSessionCategoryID() + Ixlano.ST.Properties.Resources.Str_Name);
            STDS.Tables[dbaKSWT.TableName].Columns.Add(col);


            // Session Table
            col = new DataColumn(
                DBASessionCategory.getSessionCategoryID() + Ixlano.ST.Properties.Resources.Str_Name);
            // The session table gets eleven display columns, one for each ID it references. The
            // front, rear center, rear side and foil slots later all resolve through the same
            // fin/foil name lookup.
            STDS.Tables[dbaSesh.TableName].Columns.Add(col);

            col = new DataColumn(
                DBALocation.getLocationID() + Ixlano.ST.Properties.Resources.Str_Name);
            STDS.Tables[dbaSesh.TableName].Columns.Add(col);

            col = new DataColumn(
                DBABoard.getBoardID() + Ixlano.ST.Properties.Resources.Str_Name);
            STDS.Tables[dbaSesh.TableName].Columns.Add(col);

            col = new DataColumn(
                DBAKiteSailWing.getKiteSailWingID() + Ixlano.ST.Properties.Resources.Str_Name);
            STDS.Tables[dbaSesh.TableName].Columns.Add(col);

            col = new DataColumn(
                DBASession.getFinFrontID() + Ixlano.ST.Properties.Resources.Str_Name);
            STDS.Tables[dbaSesh.TableName].Columns.Add(col);

            col = new DataColumn(
                DBASession.getFinRearCenterID() + Ixlano.ST.Properties.Resources.Str_Name);
            STDS.Tables[dbaSesh.TableName].Columns.Add(col);

            col = new DataColumn(
                DBASession.getFinRearSideID() + Ixlano.ST.Properties.Resources.Str_Name);
            STDS.Tables[dbaSesh.TableName].Columns.Add(col);

            col = new DataColumn(
                DBASession.getFoilID() + Ixlano.ST.Properties.Resources.Str_Name);
            STDS.Tables[dbaSesh.TableName].Columns.Add(col);

            col = new DataColumn(
                DBAWindDirection.getWindDirectionID() + Ixlano.ST.Properties.Resources.Str_Name);
            STDS.Tables[dbaSesh.TableName].Columns.Add(col);

            col = new DataColumn(
                DBASessionRating.getSessionRatingID() + Ixlano.ST.Properties.Resources.Str_Name);
            STDS.Tables[dbaSesh.TableName].Columns.Add(col);

            col = new DataColumn(
                DBARider.getRiderID() + Ixlano.ST.Properties.Resources.Str_Name);
            STDS.Tables[dbaSesh.TableName].Columns.Add(col);
        }

        /// <summary>
        /// Refreshes every display-name column from the current ID values, then accepts changes on
        /// the whole DataSet so that the filled-in names do not leave rows marked Modified. The
        /// accept covers all tables and every pending edit. Calling this while user edits are
        /// unsaved makes those rows count as unchanged, and RevertDB can no longer undo them.
        /// </summary>
        public void UpdatedConvertedDisplayColumns()
        {
            UpdateConvertedDDisplayBoardColumns();
            UpdateConvertedDDisplayBoardTypeColumns();
            UpdateConvertedDDisplayFinFoilColumns();
            UpdateConvertedDDisplayImageColumns();
            UpdateConvertedDDisplayKiteSailWingColumns();
            UpdateConvertedDDisplayKiteSailWingTypeColumns();
            UpdateConvertedDDisplaySessionColumns();

            // Without this, RevertDB's RejectChanges would set the freshly filled name columns
            // back to their original null values.
            STDS.AcceptChanges();
        }
        /// <summary>
        /// Fills the board table's six name columns, creating a new STHelper for each call. Every
        /// lookup unboxes its ID with an int cast, so each row needs a non-null int in every ID
        /// column read here. Otherwise the cast throws InvalidCastException, and rows earlier in
        /// the loop keep their new names while later rows stay unfilled.
        /// </summary>
        public void UpdateConvertedDDisplayBoardColumns()
        {
            STHelper stt = new STHelper();
            int ID;
            foreach (DataRow row in STDS.Tables[dbaB.TableName].Rows)
            {
                // session category
                ID = (int)row[DBABoard.getBoardID()];
                // The board's own ID keys the session category lookup here, not a category column.
                // The ID variable is reused for each lookup below.
                row[DBASessionCategory.getSessionCategoryID()
                    + Ixlano.ST.Properties.Resources.Str_Name] = stt.GetSessionCategoryNameFromBoardID(ID);

                // board type
                ID = (int)row[DBABoardType.getBoardTypeID()];
                row[DBABoardType.getBoardTypeID()
                    + Ixlano.ST.Properties.Resources.Str_Name] = stt.GetBoardTypeName(ID);

                // fin foil
                ID = (int)row[DBABoard.getDefaultFinFrontID()];
                // All four fin and foil slots use GetFinFoilName and differ only in which ID
                // column they read.
                row[DBABoard.getDefaultFinFrontID()
                    + Ixlano.ST.Properties.Resources.Str_Name] = stt.GetFinFoilName(ID);

                ID = (int)row[DBABoard.getDefaultFinRearCenterID()];
                row[DBABoard.getDefaultFinRearCenterID()
                    + Ixlano.ST.Properties.Resources.Str_Name] = stt.GetFinFoilName(ID);

                ID = (int)row[DBABoard.getDefaultFinRearSideID()];
                row[DBABoard.getDefaultFinRearSideID()
                    + Ixlano.ST.Properties.Resources.Str_Name] = stt.GetFinFoilName(ID);

                ID = (int)row[DBABoard.getDefaultFoilID()];
                row[DBABoard.getDefaultFoilID()
                    + Ixlano.ST.Properties.Resources.Str_Name] = stt.GetFinFoilName(ID);
            }
        }
        /// <summary>
        /// The row's own board type ID is the key for the session category name, not the row's
        /// session category ID column.
        /// </summary>
        public void UpdateConvertedDDisplayBoardTypeColumns()
        {
            STHelper stt = new STHelper();
            int ID;
            foreach (DataRow row in STDS.Tables[dbaBT.TableName].Rows)
            {
                // session category
                ID = (int)row[DBABoardType.getBoardTypeID()];
                row[DBASessionCategory.getSessionCategoryID()
                    + Ixlano.ST.Properties.Resources.Str_Name] = stt.GetSessionCategoryNameFromBoardTypeID(ID);
            }
        }
        /// <summary>
        /// One name per fin or foil, looked up from its box type ID.
        /// </summary>
        public void UpdateConvertedDDisplayFinFoilColumns()
        {
            STHelper stt = new STHelper();
            int ID;
            foreach (DataRow row in STDS.Tables[dbaFF.TableName].Rows)
            {
                // fin foil box type
                ID = (int)row[DBAFinFoilBoxType.getFinFoilBoxTypeID()];
                row[DBAFinFoilBoxType.getFinFoilBoxTypeID()
                    + Ixlano.ST.Properties.Resources.Str_Name] = stt.GetFinFoilBoxTypeName(ID);
            }
        }

        /// <summary>
        /// Same pattern for images: the category ID is turned into a category name.
        /// </summary>
        public void UpdateConvertedDDisplayImageColumns()
        {
            STHelper stt = new STHelper();
            int ID;
            foreach (DataRow row in STDS.Tables[dbaI.TableName].Rows)
            {
                // image category
                ID = (int)row[DBAImageCategory.getImageCategoryID()];
                row[DBAImageCategory.getImageCategoryID()
                    + Ixlano.ST.Properties.Resources.Str_Name] = stt.GetImageCategoryName(ID);
            }

        }

        /// <summary>
        /// Two names per kite, sail or wing: the session category, keyed by the item's own ID, and
        /// the type name, keyed by its type ID column.
        /// </summary>
        public void UpdateConvertedDDisplayKiteSailWingColumns()
        {
            STHelper stt = new STHelper();
            int ID;
            foreach (DataRow row in STDS.Tables[dbaKSW.TableName].Rows)
            {
                // session category
                ID = (int)row[DBAKiteSailWing.getKiteSailWingID()];
                row[DBASessionCategory.getSessionCategoryID()
                    + Ixlano.ST.Properties.Resources.Str_Name] = stt.GetSessionCategoryNameFromKiteSailWingID(ID);

                // kite sail wing type
                ID = (int)row[DBAKiteSailWingType.getKiteSailWingTypeID()];
                row[DBAKiteSailWingType.getKiteSailWingTypeID()
                    + Ixlano.ST.Properties.Resources.Str_Name] = stt.GetKiteSailWingTypeName(ID);
            }
        }

        /// <summary>
        /// As with board types, the row's own type ID keys the session category name lookup.
        /// </summary>
        public void UpdateConvertedDDisplayKiteSailWingTypeColumns()
        {
            STHelper stt = new STHelper();
            int ID;
            foreach (DataRow row in STDS.Tables[dbaKSWT.TableName].Rows)
            {
                // session category
                ID = (int)row[DBAKiteSailWingType.getKiteSailWingTypeID()];
                row[DBASessionCategory.getSessionCategoryID()
                    + Ixlano.ST.Properties.Resources.Str_Name] = stt.GetSessionCategoryNameFromKiteSailWingTypeID(ID);
            }
        }

        /// <summary>
        /// Fills eleven name columns per session row. Each is keyed by the matching ID column in
        /// that same row, and the int-cast rule applies to all of them. A single null ID in any
        /// session stops the loop at that row.
        /// </summary>
        public void UpdateConvertedDDisplaySessionColumns()
        {
            STHelper stt = new STHelper();
            int ID;
            foreach (DataRow row in STDS.Tables[dbaSesh.TableName].Rows)
            {
                // session category
                ID = (int)row[DBASessionCategory.getSessionCategoryID()];
                row[DBASessionCategory.getSessionCategoryID()
                    + Ixlano.ST.Properties.Resources.Str_Name] = stt.GetSessionCategoryName(ID);

                // location
                ID = (int)row[DBALocation.getLocationID()];
                row[DBALocation.getLocationID()
                    + Ixlano.ST.Properties.Resources.Str_Name] = stt.GetLocationName(ID);

                // board 
                ID = (int)row[DBABoard.getBoardID()];
                row[DBABoard.getBoardID()
                    + Ixlano.ST.Properties.Resources.Str_Name] = stt.GetBoardName(ID);

                // fin foil 
                ID = (int)row[DBASession.getFinFrontID()];
                row[DBASession.getFinFrontID()
                    + Ixlano.ST.Properties.Resources.Str_Name] = stt.GetFinFoilName(ID);

                ID = (int)row[DBASession.getFinRearCenterID()];
                row[DBASession.getFinRearCenterID()
                    + Ixlano.ST.Properties.Resources.Str_Name] = stt.GetFinFoilName(ID);

                ID = (int)row[DBASession.getFinRearSideID()];
                row[DBASession.getFinRearSideID()
                    + Ixlano.ST.Properties.Resources.Str_Name] = stt.GetFinFoilName(ID);

                ID = (int)row[DBASession.getFoilID()];
                row[DBASession.getFoilID()
                    + Ixlano.ST.Properties.Resources.Str_Name] = stt.GetFinFoilName(ID);

                // kite sail wing 
                ID = (int)row[DBAKiteSailWing.getKiteSailWingID()];
                row[DBAKiteSailWing.getKiteSailWingID()
                    + Ixlano.ST.Properties.Resources.Str_Name] = stt.GetKiteSailWingName(ID);

                // wind direction 
                ID = (int)row[DBAWindDirection.getWindDirectionID()];
                row[DBAWindDirection.getWindDirectionID()
                    + Ixlano.ST.Properties.Resources.Str_Name] = stt.GetSessionWindDirectionName(ID);

                // session rating
                ID = (int)row[DBASessionRating.getSessionRatingID()];
                row[DBASessionRating.getSessionRatingID()
                    + Ixlano.ST.Properties.Resources.Str_Name] = stt.GetSessionRatingName(ID);

                // rider
                ID = (int)row[DBARider.getRiderID()];
                row[DBARider.getRiderID()
                    + Ixlano.ST.Properties.Resources.Str_Name] = stt.GetRiderName(ID);
            }
        }

        /// <summary>
        /// Moves columns into display order with SetOrdinal, one table after another. Assigning
        /// ordinals 0, 1, 2 and so on in sequence pins each listed column at the front in that
        /// order, and any column not listed ends up after them. Every name must exist, including
        /// the display columns, so this runs after AddConvertedDisplayColumns. A missing name makes
        /// the Columns indexer return null, and the call throws NullReferenceException.
        /// </summary>
        private void SetColumnOrder()
        {
            DataTable tbl;

            // BOARD table
            tbl = STDS.Tables[dbaB.TableName];
            tbl.Columns[DBABoard.getBoardID()].SetOrdinal(0);
            tbl.Columns[DBABoard.getName()].SetOrdinal(1);
            tbl.Columns[DBABoard.getMake()].SetOrdinal(2);
            tbl.Columns[DBABoard.getModel()].SetOrdinal(3);
            tbl.Columns[DBASessionCategory.getSessionCategoryID()
                + Ixlano.ST.Properties.Resources.Str_Name].SetOrdinal(4);
            // For example, the type ID lands at 5 and its name column at 6, so the grid shows each
            // ID directly followed by its readable name.
            tbl.Columns[DBABoardType.getBoardTypeID()].SetOrdinal(5);
            tbl.Columns[DBABoardType.getBoardTypeID()
                + Ixlano.ST.Properties.Resources.Str_Name].SetOrdinal(6);
            tbl.Columns[DBABoard.getYear()].SetOrdinal(7);
            tbl.Columns[DBABoard.getVolume()].SetOrdinal(8);
            tbl.Columns[DBABoard.getLength()].SetOrdinal(9);
            tbl.Columns[DBABoard.getThick()].SetOrdinal(10);
            tbl.Columns[DBABoard.getWidth()].SetOrdinal(11);
            tbl.Columns[DBABoard.getFinFoilBoxes()].SetOrdinal(12);
            tbl.Columns[DBABoard.getDefaultFinFrontID()].SetOrdinal(13);
            tbl.Columns[DBABoard.getDefaultFinFrontID()
                + Ixlano.ST.Properties.Resources.Str_Name].SetOrdinal(14);
            tbl.Columns[DBABoard.getDefaultFinRearCenterID()].SetOrdinal(15);
            tbl.Columns[DBABoard.getDefaultFinRearCenterID()
                + Ixlano.ST.Properties.Resources.Str_Name].SetOrdinal(16);
            tbl.Columns[DBABoard.getDefaultFinRearSideID()].SetOrdinal(17);
            tbl.Columns[DBABoard.getDefaultFinRearSideID()
                + Ixlano.ST.Properties.Resources.Str_Name].SetOrdinal(18);
            tbl.Columns[DBABoard.getDefaultFoilID()].SetOrdinal(19);
            tbl.Columns[DBABoard.getDefaultFoilID()
                + Ixlano.ST.Properties.Resources.Str_Name].SetOrdinal(20);
            tbl.Columns[DBABoard.getStatus()].SetOrdinal(21);
            tbl.Columns[DBABoard.getComment()].SetOrdinal(22);
            tbl.Columns[DBAImage.getImageID()].SetOrdinal(23);
            // The three unit columns go last, at 24 to 26, after the image ID.
            tbl.Columns[DBABoard.getLengthUnit()].SetOrdinal(24);
            tbl.Columns[DBABoard.getThickUnit()].SetOrdinal(25);
            tbl.Columns[DBABoard.getWidthUnit()].SetOrdinal(26);

            // BOARD TYPE table
            tbl = STDS.Tables[dbaBT.TableName];
            tbl.Columns[DBABoardType.getBoardTypeID()].SetOrdinal(0);
            tbl.Columns[DBABoardType.getName()].SetOrdinal(1);
            tbl.Columns[DBASessionCategory.getSessionCategoryID()].SetOrdinal(2);
            tbl.Columns[DBASessionCategory.getSessionCategoryID()
                + Ixlano.ST.Properties.Resources.Str_Name].SetOrdinal(3);

            // FIN FOIL table
            tbl = STDS.Tables[dbaFF.TableName];
            tbl.Columns[DBAFinFoil.getFinFoilID()].SetOrdinal(0);
            tbl.Columns[DBAFinFoil.getName()].SetOrdinal(1);
            tbl.Columns[DBAFinFoil.getMake()].SetOrdinal(2);
            tbl.Columns[DBAFinFoil.getModel()].SetOrdinal(3);
            tbl.Columns[DBAFinFoil.getYear()].SetOrdinal(4);
            tbl.Columns[DBAFinFoil.getFinArea()].SetOrdinal(5);
            tbl.Columns[DBAFinFoil.getFinLength()].SetOrdinal(6);
            tbl.Columns[DBAFinFoil.getMastLength()].SetOrdinal(7);
            tbl.Columns[DBAFinFoil.getFuselageLength()].SetOrdinal(8);
            tbl.Columns[DBAFinFoil.getFrontWingArea()].SetOrdinal(9);
            tbl.Columns[DBAFinFoil.getFrontWingSpan()].SetOrdinal(10);
            tbl.Columns[DBAFinFoil.getTailWingArea()].SetOrdinal(11);
            tbl.Columns[DBAFinFoil.getTailWingSpan()].SetOrdinal(12);
            tbl.Columns[DBAFinFoilBoxType.getFinFoilBoxTypeID()].SetOrdinal(13);
            tbl.Columns[DBAFinFoilBoxType.getFinFoilBoxTypeID()
                + Ixlano.ST.Properties.Resources.Str_Name].SetOrdinal(14);
            tbl.Columns[DBAFinFoil.getStatus()].SetOrdinal(15);
            tbl.Columns[DBAFinFoil.getComment()].SetOrdinal(16);
            tbl.Columns[DBAImage.getImageID()].SetOrdinal(17);
            tbl.Columns[DBAFinFoil.getFinAreaUnit()].SetOrdinal(18);
            tbl.Columns[DBAFinFoil.getFinLengthUnit()].SetOrdinal(19);

            // FIN FOIL Box table
            tbl = STDS.Tables[dbaFFBT.TableName];
            tbl.Columns[DBAFinFoilBoxType.getFinFoilBoxTypeID()].SetOrdinal(0);
            tbl.Columns[DBAFinFoilBoxType.getName()].SetOrdinal(1);

            // IMAGE table
            tbl = STDS.Tables[dbaI.TableName];
            tbl.Columns[DBAImage.getImageID()].SetOrdinal(0);
            tbl.Columns[DBAImage.getName()].SetOrdinal(1);
            tbl.Columns[DBAImage.getFilename()].SetOrdinal(2);
            tbl.Columns[DBAImage.getComment()].SetOrdinal(3);
            tbl.Columns[DBAImageCategory.getImageCategoryID()].SetOrdinal(4);
            tbl.Columns[DBAImageCategory.getImageCategoryID()
                + Ixlano.ST.Properties.Resources.Str_Name].SetOrdinal(5);

            // KITE SAIL WING table
            tbl = STDS.Tables[dbaKSW.TableName];
            tbl.Columns[DBAKiteSailWing.getKiteSailWingID()].SetOrdinal(0);
            tbl.Columns[DBAKiteSailWing.getName()].SetOrdinal(1);
            tbl.Columns[DBAKiteSailWing.getMake()].SetOrdinal(2);
            tbl.Columns[DBAKiteSailWing.getModel()].SetOrdinal(3);
            tbl.Columns[DBASessionCategory.getSessionCategoryID()
                + Ixlano.ST.Properties.Resources.Str_Name].SetOrdinal(4);
            tbl.Columns[DBAKiteSailWingType.getKiteSailWingTypeID()].SetOrdinal(5);
            tbl.Columns[DBAKiteSailWingType.getKiteSailWingTypeID()
                + Ixlano.ST.Properties.Resources.Str_Name].SetOrdinal(6);
            tbl.Columns[DBAKiteSailWing.getYear()].SetOrdinal(7);
            tbl.Columns[DBAKiteSailWing.getArea()].SetOrdinal(8);
            tbl.Columns[DBAKiteSailWing.getClew()].SetOrdinal(9);
            tbl.Columns[DBAKiteSailWing.getLuff()].SetOrdinal(10);
            tbl.Columns[DBAKiteSailWing.getBattens()].SetOrdinal(11);
            tbl.Columns[DBAKiteSailWing.getStatus()].SetOrdinal(12);
            tbl.Columns[DBAKiteSailWing.getComment()].SetOrdinal(13);
            tbl.Columns[DBAImage.getImageID()].SetOrdinal(14);

            // KITE SAIL WING TYPE table
            tbl = STDS.Tables[dbaKSWT.TableName];
            tbl.Columns[DBAKiteSailWingType.getKiteSailWingTypeID()].SetOrdinal(0);
            tbl.Columns[DBAKiteSailWingType.getName()].SetOrdinal(1);
            tbl.Columns[DBASessionCategory.getSessionCategoryID()].SetOrdinal(2);
            tbl.Columns[DBASessionCategory.getSessionCategoryID()
                + Ixlano.ST.Properties.Resources.Str_Name].SetOrdinal(3);

            // LOCATION table
            tbl = STDS.Tables[dbaL.TableName];
            tbl.Columns[DBALocation.getLocationID()].SetOrdinal(0);
            tbl.Columns[DBALocation.getName()].SetOrdinal(1);
            tbl.Columns[DBALocation.getState()].SetOrdinal(2);
            tbl.Columns[DBALocation.getCountry()].SetOrdinal(3);
            tbl.Columns[DBALocation.getComment()].SetOrdinal(4);
            tbl.Columns[DBAImage.getImageID()].SetOrdinal(5);

            // RIDER table
            tbl = STDS.Tables[dbaR.TableName];
            tbl.Columns[DBARider.getRiderID()].SetOrdinal(0);
            tbl.Columns[DBARider.getName()].SetOrdinal(1);
            tbl.Columns[DBAImage.getImageID()].SetOrdinal(2);

            // SESSION table
            tbl = STDS.Tables[dbaSesh.TableName];
            tbl.Columns[DBASession.getSessionID()].SetOrdinal(0);
            tbl.Columns[DBASession.getDate()].SetOrdinal(1);
            tbl.Columns[DBASession.getDuration()].SetOrdinal(2);
            tbl.Columns[DBASessionCategory.getSessionCategoryID()].SetOrdinal(3);
            tbl.Columns[DBASessionCategory.getSessionCategoryID()
                + Ixlano.ST.Properties.Resources.Str_Name].SetOrdinal(4);
            tbl.Columns[DBALocation.getLocationID()].SetOrdinal(5);
            tbl.Columns[DBALocation.getLocationID()
                + Ixlano.ST.Properties.Resources.Str_Name].SetOrdinal(6);
            tbl.Columns[DBABoard.getBoardID()].SetOrdinal(7);
            tbl.Columns[DBABoard.getBoardID()
                + Ixlano.ST.Properties.Resources.Str_Name].SetOrdinal(8);
            tbl.Columns[DBASession.getFinFrontID()].SetOrdinal(9);
            tbl.Columns[DBASession.getFinFrontID()
                + Ixlano.ST.Properties.Resources.Str_Name].SetOrdinal(10);
            tbl.Columns[DBASession.getFinRearCenterID()].SetOrdinal(11);
            tbl.Columns[DBASession.getFinRearCenterID()
                + Ixlano.ST.Properties.Resources.Str_Name].SetOrdinal(12);
            tbl.Columns[DBASession.getFinRearSideID()].SetOrdinal(13);
            tbl.Columns[DBASession.getFinRearSideID()
                + Ixlano.ST.Properties.Resources.Str_Name].SetOrdinal(14);
            tbl.Columns[DBASession.getFoilID()].SetOrdinal(15);
            tbl.Columns[DBASession.getFoilID()
                + Ixlano.ST.Properties.Resources.Str_Name].SetOrdinal(16);
            tbl.Columns[DBAKiteSailWing.getKiteSailWingID()].SetOrdinal(17);
            tbl.Columns[DBAKiteSailWing.getKiteSailWingID()
                + Ixlano.ST.Properties.Resources.Str_Name].SetOrdinal(18);
            tbl.Columns[DBASession.getSwellHeightLo()].SetOrdinal(19);
            tbl.Columns[DBASession.getSwellHeightHi()].SetOrdinal(20);
            tbl.Columns[DBAWindDirection.getWindDirectionID()].SetOrdinal(21);
            tbl.Columns[DBAWindDirection.getWindDirectionID()
                + Ixlano.ST.Properties.Resources.Str_Name].SetOrdinal(22);
            tbl.Columns[DBASession.getWindSpeedLo()].SetOrdinal(23);
            tbl.Columns[DBASession.getWindSpeedHi()].SetOrdinal(24);
            tbl.Columns[DBASessionRating.getSessionRatingID()].SetOrdinal(25);
            tbl.Columns[DBASessionRating.getSessionRatingID()
                + Ixlano.ST.Properties.Resources.Str_Name].SetOrdinal(26);
            tbl.Columns[DBASession.getDistance()].SetOrdinal(27);
            tbl.Columns[DBASession.getGPS2Sec()].SetOrdinal(28);
            tbl.Columns[DBASession.getGPS5x10()].SetOrdinal(29);
            tbl.Columns[DBASession.getGPS100()].SetOrdinal(30);
            tbl.Columns[DBASession.getGPS250()].SetOrdinal(31);
            tbl.Columns[DBASession.getGPS500()].SetOrdinal(32);
            tbl.Columns[DBASession.getGPS1Hr()].SetOrdinal(33);
            tbl.Columns[DBASession.getGPSNM()].SetOrdinal(34);
            tbl.Columns[DBASession.getGPSAlpha()].SetOrdinal(35);
            tbl.Columns[DBASession.getComment()].SetOrdinal(36);
            tbl.Columns[DBARider.getRiderID()].SetOrdinal(37);
            tbl.Columns[DBARider.getRiderID()
                + Ixlano.ST.Properties.Resources.Str_Name].SetOrdinal(38);
            tbl.Columns[DBAImage.getImageID()].SetOrdinal(39);
        }

        /// <summary>
        /// Empties all tables and drops the DataSet reference so that the next ReadDB refills. When
        /// STDS is already null it returns early and leaves IsDBLoaded as it is.
        /// </summary>
        public void ClearDataSet()
        {
            if (STDS == null)
            {
                return;
            }
            STDS.Clear();
            STDS = null;

            IsDBLoaded = false;
        }

        /// <summary>
        /// Makes sure the parent folder of the target path exists, then has SQLite create the
        /// database file at that path. CreateDirectory also creates any missing parent folders.
        /// Failures from either step reach the caller.
        /// </summary>
        public void CreateNewDBFile(string NewFilePath)
        {
            try
            {
                if (!Directory.Exists(Path.GetDirectoryName(NewFilePath)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(NewFilePath));
                }
                SQLiteConnection.CreateFile(NewFilePath);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Asks each DBA to create its table, the configuration table first and sessions last. All
        /// fifteen calls pass the same boolean argument.
        /// </summary>
        public void CreateNewDB()
        {
            dbaSTC.CreateTable(true);
            dbaIC.CreateTable(true);
            dbaI.CreateTable(true);
            dbaR.CreateTable(true);
            dbaL.CreateTable(true);
            dbaFF.CreateTable(true);
            dbaFFBT.CreateTable(true);
            dbaBT.CreateTable(true);
            dbaB.CreateTable(true);
            dbaKSWT.CreateTable(true);
            dbaKSW.CreateTable(true);
            dbaSC.CreateTable(true);
            dbaSR.CreateTable(true);
            dbaWD.CreateTable(true);
            dbaSesh.CreateTable(true);
        }

        /// <summary>
        /// Replaces STDS with a new DataSet named after the App_Name resource and adds one table
        /// per DBA, fifteen in all. Later code finds each table by its DBA's TableName, so the
        /// table returned by each SelectTable must carry that name. The load flag is set last, so a
        /// throw during any select returns before it becomes true.
        /// </summary>
        public void FillDataSet()
        {
            // create a new dataset
            STDS = new DataSet(Ixlano.ST.Properties.Resources.App_Name);

            // add datatables to dataset
            STDS.Tables.Add(dbaSTC.SelectTable(new DBA.InitAdapterDelegate(dbaSTC.InitAdapter)));
            STDS.Tables.Add(dbaIC.SelectTable(new DBA.InitAdapterDelegate(dbaIC.InitAdapter)));
            STDS.Tables.Add(dbaI.SelectTable(new DBA.InitAdapterDelegate(dbaI.InitAdapter)));
            STDS.Tables.Add(dbaR.SelectTable(new DBA.InitAdapterDelegate(dbaR.InitAdapter)));
            STDS.Tables.Add(dbaL.SelectTable(new DBA.InitAdapterDelegate(dbaL.InitAdapter)));
            STDS.Tables.Add(dbaFF.SelectTable(new DBA.InitAdapterDelegate(dbaFF.InitAdapter)));
            STDS.Tables.Add(dbaFFBT.SelectTable(new DBA.InitAdapterDelegate(dbaFFBT.InitAdapter)));
            STDS.Tables.Add(dbaBT.SelectTable(new DBA.InitAdapterDelegate(dbaBT.InitAdapter)));
            STDS.Tables.Add(dbaB.SelectTable(new DBA.InitAdapterDelegate(dbaB.InitAdapter)));
            STDS.Tables.Add(dbaKSWT.SelectTable(new DBA.InitAdapterDelegate(dbaKSWT.InitAdapter)));
            STDS.Tables.Add(dbaKSW.SelectTable(new DBA.InitAdapterDelegate(dbaKSW.InitAdapter)));
            STDS.Tables.Add(dbaSC.SelectTable(new DBA.InitAdapterDelegate(dbaSC.InitAdapter)));
            STDS.Tables.Add(dbaSR.SelectTable(new DBA.InitAdapterDelegate(dbaSR.InitAdapter)));
            STDS.Tables.Add(dbaWD.SelectTable(new DBA.InitAdapterDelegate(dbaWD.InitAdapter)));
            STDS.Tables.Add(dbaSesh.SelectTable(new DBA.InitAdapterDelegate(dbaSesh.InitAdapter)));

            IsDBLoaded = true;
        }

        /// <summary>
        /// Returns the live DataSet, not a copy. Edits made through it are the pending changes that
        /// the UpdateDB methods save and RevertDB discards. It is null before the first load and
        /// after ClearDataSet.
        /// </summary>
        public DataSet GetDS
        {
            get
            {
                return STDS;
            }
        }

        /// <summary>
        /// Returns names in current ordinal order, so after SetColumnOrder they match the display
        /// layout, with any unlisted columns at the end. Throws if STDS is null or the table name
        /// is not in it.
        /// </summary>
        public string[] GetColumnNames(string TableName)
        {
            string[] columnNames =
                new string[STDS.Tables[TableName].Columns.Count];

            for (int j = 0; j < STDS.Tables[TableName].Columns.Count; j++)
            {
                columnNames[j] = STDS.Tables[TableName].Columns[j].ColumnName;
            }
            return columnNames;
        }

        /// <summary>
        /// Reads the version through a separate version query on the configuration DBA instead of
        /// from STDS, so it does not depend on a loaded DataSet. The first row must exist and its
        /// value must be boxed as decimal. An empty result throws IndexOutOfRangeException, and
        /// another numeric type throws InvalidCastException.
        /// </summary>
        public decimal GetDBVersion()
        {
            decimal DBVersion;
            DataTable dt;

            dt = dbaSTC.SelectTableVersion(new DBA.InitAdapterDelegate(dbaSTC.InitAdapterVersion));
            DBVersion = (decimal)dt.Rows[0][DBASessionTrackerCfg.getVersion()];

            return DBVersion;
        }

        /// <summary>
        /// Loads only when needed. With ForceReload on a loaded helper, ClearDataSet sets the flag
        /// to false and FillDataSet sets it back to true, so the second test fails and the load
        /// runs once. Without ForceReload, a loaded flag makes the call do nothing.
        /// </summary>
        public void ReadDB(bool ForceReload = false)
        {
            if (ForceReload)
            {
                ClearDataSet();
                FillDataSet();
                // Keep these steps in this order. Keys and display columns need the filled tables,
                // names need the display columns, and ordering needs every column to exist.
                SetPrimaryKeys();
                AddConvertedDisplayColumns();
                UpdatedConvertedDisplayColumns();
                SetColumnOrder();
            }
            if (!IsDBLoaded)
            {
                FillDataSet();
                SetPrimaryKeys();
                AddConvertedDisplayColumns();
                UpdatedConvertedDisplayColumns();
                SetColumnOrder();
            }
        }

        /// <summary>
        /// Gives each of the fifteen tables a single-column primary key named by its DBA. Table and
        /// key names come from Program.dbh, while the tables come from this instance's STDS, so
        /// Program.dbh must be assigned before ReadDB runs.
        /// </summary>
        protected void SetPrimaryKeys()
        {
            SetTablePrimaryKey(Program.dbh.dbaSTC.TableName, Program.dbh.dbaSTC.PrimaryKey);
            SetTablePrimaryKey(Program.dbh.dbaIC.TableName, Program.dbh.dbaIC.PrimaryKey);
            SetTablePrimaryKey(Program.dbh.dbaI.TableName, Program.dbh.dbaI.PrimaryKey);
            SetTablePrimaryKey(Program.dbh.dbaR.TableName, Program.dbh.dbaR.PrimaryKey);
            SetTablePrimaryKey(Program.dbh.dbaL.TableName, Program.dbh.dbaL.PrimaryKey);
            SetTablePrimaryKey(Program.dbh.dbaFFBT.TableName, Program.dbh.dbaFFBT.PrimaryKey);
            SetTablePrimaryKey(Program.dbh.dbaFF.TableName, Program.dbh.dbaFF.PrimaryKey);
            SetTablePrimaryKey(Program.dbh.dbaBT.TableName, Program.dbh.dbaBT.PrimaryKey);
            SetTablePrimaryKey(Program.dbh.dbaB.TableName, Program.dbh.dbaB.PrimaryKey);
            SetTablePrimaryKey(Program.dbh.dbaKSWT.TableName, Program.dbh.dbaKSWT.PrimaryKey);
            SetTablePrimaryKey(Program.dbh.dbaKSW.TableName, Program.dbh.dbaKSW.PrimaryKey);
            SetTablePrimaryKey(Program.dbh.dbaSC.TableName, Program.dbh.dbaSC.PrimaryKey);
            SetTablePrimaryKey(Program.dbh.dbaSR.TableName, Program.dbh.dbaSR.PrimaryKey);
            SetTablePrimaryKey(Program.dbh.dbaWD.TableName, Program.dbh.dbaWD.PrimaryKey);
            SetTablePrimaryKey(Program.dbh.dbaSesh.TableName, Program.dbh.dbaSesh.PrimaryKey);

        }

        /// <summary>
        /// Assigning PrimaryKey makes the column unique and non-null and enables Rows.Find on it.
        /// If the loaded rows already hold a duplicate or a null in that column, the assignment
        /// throws.
        /// </summary>
        protected void SetTablePrimaryKey(string TableName, string ColumnName)
        {
            DataColumn[] pk1Columns;

            pk1Columns = new DataColumn[1];
            pk1Columns[0] = STDS.Tables[TableName].Columns[ColumnName];
            STDS.Tables[TableName].PrimaryKey = pk1Columns;
        }

        /// <summary>
        /// Each UpdateDB method passes one in-memory table, found by the Program.dbh DBA's table
        /// name, to its DBA's UpdateTable together with a delegate to that DBA's InitAdapter.
        /// Saving therefore happens one table at a time.
        /// </summary>
        public void UpdateDBImage()
        {
            dbaI.UpdateTable(new DBA.InitAdapterDelegate(dbaI.InitAdapter), STDS.Tables[Program.dbh.dbaI.TableName]);
        }

        public void UpdateDBRider()
        {
            dbaR.UpdateTable(new DBA.InitAdapterDelegate(dbaR.InitAdapter), STDS.Tables[Program.dbh.dbaR.TableName]);
        }
        public void UpdateDBLocation()
        {
            dbaL.UpdateTable(new DBA.InitAdapterDelegate(dbaL.InitAdapter), STDS.Tables[Program.dbh.dbaL.TableName]);
        }
        public void UpdateDBBoard()
        {
            dbaB.UpdateTable(new DBA.InitAdapterDelegate(dbaB.InitAdapter), STDS.Tables[Program.dbh.dbaB.TableName]);
        }
        public void UpdateDBFinFoil()
        {
            dbaFF.UpdateTable(new DBA.InitAdapterDelegate(dbaFF.InitAdapter), STDS.Tables[Program.dbh.dbaFF.TableName]);
        }
        public void UpdateDBKiteSailWing()
        {
            dbaKSW.UpdateTable(new DBA.InitAdapterDelegate(dbaKSW.InitAdapter), STDS.Tables[Program.dbh.dbaKSW.TableName]);
        }

        public void UpdateDBBoardType()
        {
            dbaBT.UpdateTable(new DBA.InitAdapterDelegate(dbaBT.InitAdapter), STDS.Tables[Program.dbh.dbaBT.TableName]);
        }
        public void UpdateDBKiteSailWingType()
        {
            dbaKSWT.UpdateTable(new DBA.InitAdapterDelegate(dbaKSWT.InitAdapter), STDS.Tables[Program.dbh.dbaKSWT.TableName]);
        }
        public void UpdateDBFinFoilBoxType()
        {
            dbaFFBT.UpdateTable(new DBA.InitAdapterDelegate(dbaFFBT.InitAdapter), STDS.Tables[Program.dbh.dbaFFBT.TableName]);
        }

        public void UpdateDBSession()
        {
            dbaSesh.UpdateTable(new DBA.InitAdapterDelegate(dbaSesh.InitAdapter), STDS.Tables[Program.dbh.dbaSesh.TableName]);
        }

        public void UpdateDBSTC()
        {
            dbaSTC.UpdateTable(new DBA.InitAdapterDelegate(dbaSTC.InitAdapter), STDS.Tables[Program.dbh.dbaSTC.TableName]);
        }
        public void UpdateDBSessionRating()
        {
            dbaSR.UpdateTable(new DBA.InitAdapterDelegate(dbaSR.InitAdapter), STDS.Tables[Program.dbh.dbaSR.TableName]);
        }

        /// <summary>
        /// Rolls every table back to its state at the last AcceptChanges, which
        /// UpdatedConvertedDisplayColumns performs after each load. Throws if STDS is null.
        /// </summary>
        public void RevertDB()
        {
            GetDS.RejectChanges();
        }

        /// <summary>
        /// Stores the version and the App_Edition resource text in the first configuration row of
        /// Program.dbh's DataSet. With WriteToDB false the change stays pending in memory, to be
        /// saved by a later UpdateDBSTC or undone by RevertDB. With true it is written at once. The
        /// table must hold at least one row, or Rows[0] throws IndexOutOfRangeException.
        /// </summary>
        public void UpdateDBSTCVersion(decimal VersionNumber, bool WriteToDB = false)
        {
            DataTable dt;

            dt = Program.dbh.GetDS.Tables[Program.dbh.dbaSTC.TableName];

            dt.Rows[0][DBASessionTrackerCfg.getVersion()] = VersionNumber;
            dt.Rows[0][DBASessionTrackerCfg.getComment()] = Ixlano.ST.Properties.Resources.App_Edition;

            if (WriteToDB)
            {
                UpdateDBSTC();
            }
        }


    }
}
