/*
 * Provides one helper object over the program's shared in-memory DataSet, reached through
 * Program.dbh, covering the board, fin/foil, kite/sail/wing, location, rider, image, session and
 * tracker configuration tables. Most getters call GetTableValueStr, GetTableValueInt or
 * GetTableValueDec, which find a row by primary key and return an empty string, 0 or zero when no
 * row has that key. Higher-level methods chain these lookups, for example session to board to
 * board type to category to name, and build multi-line detail text with FormatMeasureUnit. Other
 * members check text input, test and set bits in status and notify integers, map column names to
 * grid column indexes, filter or dispose bound WinForms controls, and decrypt tracker
 * configuration values with TDES. Setters edit the first configuration row in the DataSet, and
 * UpdateSTI is the member that then calls Program.dbh.UpdateDBSTC; the nested ControlState class
 * snapshots control values so they can be put back later.
 */
using System;
using System.Collections.Generic;
using System.Data;

using System.Windows.Forms;

using Ixlano.cipherTDES;

namespace Ixlano.ST
{
    /// <summary>
    /// Holds no instance state; each call reads Program.dbh afresh, so results reflect whatever the
    /// shared DataSet holds at that moment, including unsaved edits and rows still marked deleted.
    /// </summary>
    public class STHelper
    {
        /// <summary>
        /// Shared upper limits exposed as public constants; no code in this class compares anything
        /// against these four values.
        /// </summary>
        public const int MAXBOARDFINFOILBOXES = 5;
        public const int MAXSAILBATTENS = 9;
        public const int MAXUNREGUSAGE = 100;
        public const int MAXSESSIONRATINGS = 6;
        /// <summary>
        /// Marker text inside an image's stored filename; GetImageFullFilename removes it and uses
        /// the rest as the whole path instead of prefixing the image folder, and IsLinkedImage only
        /// tests for its presence.
        /// </summary>
        public const String LINKEDIMAGE = "@LNK@";

        /// <summary>
        /// Separate bits of the configuration Notify integer, so both pages can be flagged at once:
        /// a stored value of 3 has NOTIFY_WELCOME and NOTIFY_UPDATE both set, 2 has only the update
        /// bit.
        /// </summary>
        public const int NOTIFY_WELCOME = 1;
        public const int NOTIFY_UPDATE = 2;

        /// <summary>
        /// Another bit value in the same style as the notify and status flags; nothing in this
        /// class tests or sets it.
        /// </summary>
        public const int ISDEBUG = 4096;   // 1 shl 12

        // status flags
        public const int STATUSARCHIVED = 1;// 1 shl 0;

        // helpers for row deletion
        //********************************************************************
        public int GetNextPrimaryID(String TableName)
        // finds highest primary key value and adds 1
        {
            // The scan covers every entry of Rows, including rows marked deleted but not yet
            // accepted, so a key that a pending delete freed is not handed out a second time.
            System.Data.DataSet myds = Program.dbh.GetDS;

            int maxID = 0;

            foreach (System.Data.DataRow dr in myds.Tables[TableName].Rows)
            {
                // Reading a column of a deleted row in its current version throws, so the key of
                // such a row is read from its Original version instead.
                if (dr.RowState == System.Data.DataRowState.Deleted)
                {
                    if ((int)dr[0, System.Data.DataRowVersion.Original] > maxID)
                        maxID = (int)dr[0, System.Data.DataRowVersion.Original];
                }
                else
                {
                    // Column 0 is taken as the primary key and must hold a boxed Int32, otherwise
                    // the cast throws.
                    if ((int)dr[0] > maxID)
                        maxID = (int)dr[0];
                }
            }

            // Example: rows with keys 3 and 7, where 7 is marked deleted, give 7 + 1 = 8; an empty
            // table leaves maxID at 0 and gives 1.
            return maxID + 1;
        }
        //********************************************************************
        protected void RemoveID(int IDtoRemove, String TableName, String ColumnName, Int32 ResetTo = 1)
        {
            // Called on row delete to ensure valid ID after deletion
            System.Data.DataSet myds = Program.dbh.GetDS;

            // Select() returns an array of the current rows, which leaves out rows already deleted
            // and lets Delete run inside the loop; deleting a newly added row removes it from
            // Rows, so a foreach over Rows itself would break.
            foreach (System.Data.DataRow dr in myds.Tables[TableName].Select())
            {
                // Every row whose column matches is deleted, not only the first one; the column
                // must hold a boxed Int32 for the comparison cast.
                if ((int)dr[ColumnName] == IDtoRemove)
                { dr.Delete(); }
            }
        }
        //********************************************************************
        protected void ResetID(int IDtoReset, String TableName, String ColumnName, Int32 ResetTo = 1)
        {
            // Called on row delete to ensure valid ID after deletion
            System.Data.DataSet myds = Program.dbh.GetDS;

            // Rows already marked deleted are skipped here, since reading a column of such a row
            // throws.
            foreach (System.Data.DataRow dr in myds.Tables[TableName].Select())
            {
                // Every row referencing IDtoReset in the named column is repointed to ResetTo,
                // which defaults to 1, so rows keep a key value instead of pointing at the removed
                // one.
                if ((int)dr[ColumnName] == IDtoReset)
                { dr[ColumnName] = ResetTo; }
            }
        }
        //********************************************************************
        public Int32 Get150ColumnWidth()
        {
            // Fixed grid column widths returned as plain numbers; each of these five getters has
            // no input and no other behaviour.
            return 150;
        }
        //********************************************************************
        public Int32 Get60ColumnWidth()
        {
            return 60;
        }
        //********************************************************************
        public Int32 Get400ColumnWidth()
        {
            return 400;
        }
        //********************************************************************
        public Int32 Get200ColumnWidth()
        {
            return 200;
        }
        //********************************************************************
        public Int32 Get300ColumnWidth()
        {
            return 300;
        }
        //********************************************************************
        public STHelper() { }
        //********************************************************************
        public String GetBoardIDColumn()
        {
            // Column-name getters delegate to static getters on the table classes, so a column
            // renamed there changes every caller of these methods at once.
            return DBABoard.getBoardID();
        }
        //********************************************************************
        public String GetBoardTypeIDColumn()
        {
            return DBABoardType.getBoardTypeID();
        }
        //********************************************************************
        public String GetBoardSortColumn()
        {
            // Board, image, kite/sail/wing, location, rider and rating sort columns all resolve to
            // GetNameColumn, so those lists sort by their display name.
            return GetNameColumn();
        }
        //********************************************************************
        public String GetFinFoilBoxTypeIDColumn()
        {
            return DBAFinFoilBoxType.getFinFoilBoxTypeID();
        }
        //********************************************************************
        public String GetFinFoilIDColumn()
        {
            return DBAFinFoil.getFinFoilID();
        }
        //********************************************************************
        public String GetFinFrontIDColumn()
        {
            // The fin and foil ID column names come from the session table class, the names those
            // foreign keys carry in session rows.
            return DBASession.getFinFrontID();
        }
        //********************************************************************
        public String GetFinRearCenterIDColumn()
        {
            return DBASession.getFinRearCenterID();
        }
        //********************************************************************
        public String GetFinRearSideIDColumn()
        {
            return DBASession.getFinRearSideID();
        }
        //********************************************************************
        public String GetFoilIDColumn()
        {
            return DBASession.getFoilID();
        }
        //********************************************************************
        public String GetImageIDColumn()
        {
            return DBAImage.getImageID();
        }
        //********************************************************************
        public String GetImageSortColumn()
        {
            return GetNameColumn();
        }
        //********************************************************************
        public String GetKiteSailWingIDColumn()
        {
            return DBAKiteSailWing.getKiteSailWingID();
        }
        //********************************************************************
        public String GetKiteSailWingTypeIDColumn()
        {
            return DBAKiteSailWingType.getKiteSailWingTypeID();
        }
        //********************************************************************
        public String GetKiteSailWingSortColumn()
        {
            return GetNameColumn();
        }
        //********************************************************************
        public String GetLocationIDColumn()
        {
            return DBALocation.getLocationID();
        }
        //********************************************************************
        public String GetLocationSortColumn()
        {
            return GetNameColumn();
        }
        //********************************************************************
        public String GetNameColumn()
        {
            // The name column is taken from the string resources, so the column name in the tables
            // and this resource must agree for lookups by name to work.
            return Properties.Resources.Str_Name;
        }
        //********************************************************************
        public String GetRiderIDColumn()
        {
            return DBARider.getRiderID();
        }
        //********************************************************************
        public String GetRiderSortColumn()
        {
            return GetNameColumn();
        }
        //********************************************************************
        public String GetSessionBoardIDColumn()
        {
            return DBABoard.getBoardID();
        }
        //********************************************************************
        public String GetSessionCategoryIDColumn()
        {
            return DBASessionCategory.getSessionCategoryID();
        }
        //********************************************************************
        public String GetSessionSessionCategoryName(Int32 SessionID)
        {
            // Two lookups: the session row gives the category ID, then that ID finds the name in
            // the category table; a missing session gives ID 0, so the result is the name of a row
            // keyed 0 if one exists, else an empty string.
            return GetTableValueStr(Program.dbh.dbaSC.TableName, DBASessionCategory.getName(), GetSessionCategoryID(SessionID));
        }
        //********************************************************************
        public String GetSessionSessionRatingName(Int32 SessionID)
        {
            // Same two-step pattern for the rating, resolving the session's rating ID to the
            // rating table's name.
            return GetTableValueStr(Program.dbh.dbaSR.TableName, DBASessionRating.getName(), GetSessionRatingID(SessionID));
        }
        //********************************************************************
        public String GetSessionBoardName(Int32 SessionID)
        {
            // Board name via the board ID stored on the session row.
            return GetTableValueStr(Program.dbh.dbaB.TableName, DBABoard.getName(), GetSessionBoardID(SessionID));
        }
        //********************************************************************
        public String GetSessionKiteSailWingName(Int32 SessionID)
        {
            return GetTableValueStr(Program.dbh.dbaKSW.TableName, DBAKiteSailWing.getName(), GetSessionKiteSailWingID(SessionID));
        }
        //********************************************************************
        public String GetSessionLocationName(Int32 SessionID)
        {
            return GetTableValueStr(Program.dbh.dbaL.TableName, DBALocation.getName(), GetSessionLocationID(SessionID));
        }
        //********************************************************************
        public String GetSessionDateColumn()
        {
            return DBASession.getDate();
        }
        //********************************************************************
        public String GetSessionDateFormat()
        {
            return DBASession.getDateFormat();
        }
        //********************************************************************
        public String GetSessionDistanceColumn()
        {
            return DBASession.getDistance();
        }
        //********************************************************************
        public String GetSessionDurationColumn()
        {
            return DBASession.getDuration();
        }
        //********************************************************************
        public String GetSessionFinFrontIDColumn()
        {
            return DBASession.getFinFrontID();
        }
        //********************************************************************
        public String GetSessionFinRearCenterIDColumn()
        {
            return DBASession.getFinRearCenterID();
        }
        //********************************************************************
        public String GetSessionFinRearSideIDColumn()
        {
            return DBASession.getFinRearSideID();
        }
        //********************************************************************
        public String GetSessionFoilIDColumn()
        {
            return DBASession.getFoilID();
        }
        //********************************************************************
        public String GetSessionGPS100Column()
        {
            return DBASession.getGPS100();
        }
        //********************************************************************
        public String GetSessionGPS1hrColumn()
        {
            return DBASession.getGPS1Hr();
        }
        //********************************************************************
        public String GetSessionGPS2sColumn()
        {
            return DBASession.getGPS2Sec();
        }
        //********************************************************************
        public String GetSessionGPS250Column()
        {
            return DBASession.getGPS250();
        }
        //********************************************************************
        public String GetSessionGPS500Column()
        {
            return DBASession.getGPS500();
        }
        //********************************************************************
        public String GetSessionGPS5x10Column()
        {
            return DBASession.getGPS5x10();
        }
        //********************************************************************
        public String GetSessionGPSNMColumn()
        {
            return DBASession.getGPSNM();
        }
        //********************************************************************
        public String GetSessionGPSAlphaColumn()
        {
            return DBASession.getGPSAlpha();
        }
        //********************************************************************
        public String GetSessionKiteSailWingIDColumn()
        {
            return DBAKiteSailWing.getKiteSailWingID();
        }
        //********************************************************************
        public String GetSessionLocationIDColumn()
        {
            return DBALocation.getLocationID();
        }
        //********************************************************************
        public String GetSessionRatingIDColumn()
        {
            return DBASessionRating.getSessionRatingID();
        }
        //********************************************************************
        public String GetSessionRatingNameColumn()
        {
            return DBASessionRating.getName();
        }
        //********************************************************************
        public String GetSessionRatingSortColumn()
        {
            return GetNameColumn();
        }
        //********************************************************************
        public String GetSessionIDColumn()
        {
            return DBASession.getSessionID();
        }
        //********************************************************************
        public String GetSessionSortColumn()
        {
            // Sessions sort by their date column rather than by a name.
            return GetSessionDateColumn();
        }
        //********************************************************************
        public String GetSessionSwellHeightHiColumn()
        {
            return DBASession.getSwellHeightHi();
        }
        //********************************************************************
        public String GetSessionSwellHeightLoColumn()
        {
            return DBASession.getSwellHeightLo();
        }
        //********************************************************************
        public String GetSessionWindDirectionIDColumn()
        {
            return DBAWindDirection.getWindDirectionID();
        }
        //********************************************************************
        public String GetSessionWindSpeedHiColumn()
        {
            return DBASession.getWindSpeedHi();
        }
        //********************************************************************
        public String GetSessionWindSpeedLoColumn()
        {
            return DBASession.getWindSpeedLo();
        }
        //********************************************************************
        public String GetSTNowRunColumn()
        {
            // The configuration table class names these columns E0 to E4; each getter here ties
            // one of those names to a single use in this class, e.g. UpdateUsage writes the
            // encrypted current run time through GetSTNowRunColumn and reads the count through
            // GetSTRunCountColumn.
            return DBASessionTrackerCfg.getE0();
        }
        //********************************************************************
        public String GetSTTrackerColCfgColumn()
        {
            return DBASessionTrackerCfg.getE1();
        }
        //********************************************************************
        public String GetSTLastRunColumn()
        {
            return DBASessionTrackerCfg.getE4();
        }
        //********************************************************************
        public String GetSTRunCountColumn()
        {
            return DBASessionTrackerCfg.getE2();
        }
        //********************************************************************
        public String GetSTRColumn()
        {
            return DBASessionTrackerCfg.getE3();
        }
        //********************************************************************
        public String GetSTVersionColumn()
        {
            return DBASessionTrackerCfg.getVersion();
        }
        //********************************************************************
        public String GetStatusColumn()
        {
            // Status column name also comes from the resources; HideArchivedItems builds its row
            // filter from the same resource string.
            return Properties.Resources.Str_Status;
        }
        //********************************************************************
        public String GetTableValueStr(String TableName, String ColumnName, Int32 PrimaryKeyID)
        // access to method that does not throw exception
        {
            System.Data.DataSet myds = Program.dbh.GetDS;
            // Rows.Find matches PrimaryKeyID against the table's defined primary key and returns
            // null when no row has that key.
            System.Data.DataRow dr = myds.Tables[TableName].Rows.Find(PrimaryKeyID);

            // A missing row gives an empty string; a present row whose cell is DBNull also gives
            // an empty string, since DBNull converts to empty text.
            if (dr == null)
                return String.Empty;

            return dr[ColumnName].ToString();
        }
        //********************************************************************
        public Int32 GetTableValueInt(String TableName, String ColumnName, Int32 PrimaryKeyID)
        // access to method that does not throw exception
        {
            System.Data.DataSet myds = Program.dbh.GetDS;
            System.Data.DataRow dr = myds.Tables[TableName].Rows.Find(PrimaryKeyID);

            // A missing row gives 0, which callers such as the chained category lookups then pass
            // on as the next key.
            if (dr == null)
                return 0;

            // The cell must hold a boxed Int32; DBNull or another numeric type makes this cast
            // throw.
            return (Int32)dr[ColumnName];
        }
        //********************************************************************
        public Decimal GetTableValueDec(String TableName, String ColumnName, Int32 PrimaryKeyID)
        // access to method that does not throw exception
        {
            System.Data.DataSet myds = Program.dbh.GetDS;
            System.Data.DataRow dr = myds.Tables[TableName].Rows.Find(PrimaryKeyID);

            // A missing row gives Decimal.Zero.
            if (dr == null)
                return Decimal.Zero;

            // The cell is turned into text and parsed in the current culture; a DBNull cell
            // becomes empty text, which Decimal.Parse rejects with FormatException.
            return Decimal.Parse(dr[ColumnName].ToString());
        }

        //####################################################################
        // set id methods
        //####################################################################
        public Int32 GetBoardBoardID(DataGridViewRow Row)
        {
            // The ID is read from the grid row's cell of the same column name and looked up again
            // in the table, so the result is that ID when such a row exists in the DataSet and 0
            // when it does not; the cell value must unbox to Int32.
            return GetTableValueInt(Program.dbh.dbaB.TableName, DBABoard.getBoardID(), (Int32)Row.Cells[DBABoard.getBoardID()].Value);
        }
        public Int32 GetBoardDefaultFinFrontID(Int32 BoardID)
        {
            // Default fin and foil IDs are stored on the board row itself; each of these four
            // getters returns 0 for a board that is not found.
            return GetTableValueInt(Program.dbh.dbaB.TableName, DBABoard.getDefaultFinFrontID(), BoardID);
        }

        public Int32 GetBoardDefaultFinRearCenterID(Int32 BoardID)
        {
            return GetTableValueInt(Program.dbh.dbaB.TableName, DBABoard.getDefaultFinRearCenterID(), BoardID);
        }

        public Int32 GetBoardDefaultFinRearSideID(Int32 BoardID)
        {
            return GetTableValueInt(Program.dbh.dbaB.TableName, DBABoard.getDefaultFinRearSideID(), BoardID);
        }

        public Int32 GetBoardDefaultFoilID(Int32 BoardID)
        {
            return GetTableValueInt(Program.dbh.dbaB.TableName, DBABoard.getDefaultFoilID(), BoardID);
        }

        public String GetBoardComment(Int32 BoardID)
        {
            return GetTableValueStr(Program.dbh.dbaB.TableName, DBABoard.getComment(), BoardID);
        }

        public Int32 GetBoardFinFoilBoxes(Int32 BoardID)
        {
            // Number of fin/foil boxes stored on the board row, read as an integer.
            return GetTableValueInt(Program.dbh.dbaB.TableName, DBABoard.getFinFoilBoxes(), BoardID);
        }

        public Int32 GetBoardImageID(Int32 BoardID)
        {
            // Uses the generic GetImageID with the board table, so the board's own key selects the
            // row and its ImageID column is returned.
            return GetImageID(Program.dbh.dbaB.TableName, BoardID);
        }

        public String GetBoardLength(Int32 BoardID)
        {
            // Measurements are returned as the stored text; the matching Unit getter returns the
            // unit as an integer that FormatMeasureUnit and GetMeasureAbbrev interpret through
            // MeasureUnit.UnitType.
            return GetTableValueStr(Program.dbh.dbaB.TableName, DBABoard.getLength(), BoardID);
        }

        public Int32 GetBoardLengthUnit(Int32 BoardID)
        {
            return GetTableValueInt(Program.dbh.dbaB.TableName, DBABoard.getLengthUnit(), BoardID);
        }

        public String GetBoardMake(Int32 BoardID)
        {
            return GetTableValueStr(Program.dbh.dbaB.TableName, DBABoard.getMake(), BoardID);
        }

        public String GetBoardModel(Int32 BoardID)
        {
            return GetTableValueStr(Program.dbh.dbaB.TableName, DBABoard.getModel(), BoardID);
        }

        public String GetBoardName(Int32 BoardID)
        {
            return GetTableValueStr(Program.dbh.dbaB.TableName, DBABoard.getName(), BoardID);
        }

        public Int32 GetBoardStatus(Int32 BoardID)
        {
            // Status is a bit field; IsBoardArchived tests only the STATUSARCHIVED bit of this
            // value.
            return GetTableValueInt(Program.dbh.dbaB.TableName, DBABoard.getStatus(), BoardID);
        }

        public Int32 GetBoardTypeID(Int32 BoardID)
        {
            // Reads the board type foreign key from the board row, unlike the DataGridViewRow
            // overload below, which looks the ID up in the board type table.
            return GetTableValueInt(Program.dbh.dbaB.TableName, DBABoardType.getBoardTypeID(), BoardID);
        }

        public Int32 GetBoardTypeID(DataGridViewRow Row)
        {
            // Overload for a grid row of the board type list; the ID cell is checked against the
            // board type table and 0 comes back when it is absent there.
            return GetTableValueInt(Program.dbh.dbaBT.TableName, DBABoardType.getBoardTypeID(), (Int32)Row.Cells[DBABoardType.getBoardTypeID()].Value);
        }

        public String GetBoardTypeName(Int32 BoardTypeID)
        {
            return GetTableValueStr(Program.dbh.dbaBT.TableName, DBABoard.getName(), BoardTypeID);
        }

        public Int32 GetBoardTypeSessionCategoryID(Int32 BoardTypeID)
        {
            // Each board type row carries a session category ID, used to derive a board's
            // category.
            return GetTableValueInt(Program.dbh.dbaBT.TableName, DBASessionCategory.getSessionCategoryID(), BoardTypeID);
        }

        public String GetBoardVolume(Int32 BoardID)
        {
            return GetTableValueStr(Program.dbh.dbaB.TableName, DBABoard.getVolume(), BoardID);
        }

        public String GetBoardWidth(Int32 BoardID)
        {
            return GetTableValueStr(Program.dbh.dbaB.TableName, DBABoard.getWidth(), BoardID);
        }

        public Int32 GetBoardWidthUnit(Int32 BoardID)
        {
            return GetTableValueInt(Program.dbh.dbaB.TableName, DBABoard.getWidthUnit(), BoardID);
        }

        public String GetBoardThick(Int32 BoardID)
        {
            return GetTableValueStr(Program.dbh.dbaB.TableName, DBABoard.getThick(), BoardID);
        }

        public Int32 GetBoardThickUnit(Int32 BoardID)
        {
            return GetTableValueInt(Program.dbh.dbaB.TableName, DBABoard.getThickUnit(), BoardID);
        }

        public String GetBoardYear(Int32 BoardID)
        {
            return GetTableValueStr(Program.dbh.dbaB.TableName, DBABoard.getYear(), BoardID);
        }

        public String GetFinFoilComment(Int32 FinFoilID)
        {
            return GetTableValueStr(Program.dbh.dbaFF.TableName, DBAFinFoil.getComment(), FinFoilID);
        }

        public String GetFinArea(Int32 FinFoilID)
        {
            // Fin area as stored text; GetFinAreaUnit gives its unit and GetFinAreaAbbrev its
            // abbreviation.
            return GetTableValueStr(Program.dbh.dbaFF.TableName, DBAFinFoil.getFinArea(), FinFoilID);
        }

        public Int32 GetFinAreaUnit(Int32 FinFoilID)
        {
            return GetTableValueInt(Program.dbh.dbaFF.TableName, DBAFinFoil.getFinAreaUnit(), FinFoilID);
        }

        public String GetFinLength(Int32 FinFoilID)
        {
            return GetTableValueStr(Program.dbh.dbaFF.TableName, DBAFinFoil.getFinLength(), FinFoilID);
        }

        public Int32 GetFinLengthUnit(Int32 FinFoilID)
        {
            return GetTableValueInt(Program.dbh.dbaFF.TableName, DBAFinFoil.getFinLengthUnit(), FinFoilID);
        }

        public String GetMastLength(Int32 FinFoilID)
        {
            // Foil measurements (mast, fuselage, front and tail wing) live in the same fin/foil
            // table as fin measurements, each with its own unit column.
            return GetTableValueStr(Program.dbh.dbaFF.TableName, DBAFinFoil.getMastLength(), FinFoilID);
        }

        public Int32 GetMastLengthUnit(Int32 FinFoilID)
        {
            return GetTableValueInt(Program.dbh.dbaFF.TableName, DBAFinFoil.getMastLengthUnit(), FinFoilID);
        }

        public String GetFuselageLength(Int32 FinFoilID)
        {
            return GetTableValueStr(Program.dbh.dbaFF.TableName, DBAFinFoil.getFuselageLength(), FinFoilID);
        }

        public Int32 GetFuselageLengthUnit(Int32 FinFoilID)
        {
            return GetTableValueInt(Program.dbh.dbaFF.TableName, DBAFinFoil.getFuselageLengthUnit(), FinFoilID);
        }

        public String GetFrontWingArea(Int32 FinFoilID)
        {
            return GetTableValueStr(Program.dbh.dbaFF.TableName, DBAFinFoil.getFrontWingArea(), FinFoilID);
        }

        public Int32 GetFrontWingAreaUnit(Int32 FinFoilID)
        {
            return GetTableValueInt(Program.dbh.dbaFF.TableName, DBAFinFoil.getFrontWingAreaUnit(), FinFoilID);
        }

        public String GetFrontWingSpan(Int32 FinFoilID)
        {
            return GetTableValueStr(Program.dbh.dbaFF.TableName, DBAFinFoil.getFrontWingSpan(), FinFoilID);
        }

        public Int32 GetFrontWingSpanUnit(Int32 FinFoilID)
        {
            return GetTableValueInt(Program.dbh.dbaFF.TableName, DBAFinFoil.getFrontWingSpanUnit(), FinFoilID);
        }

        public String GetTailWingArea(Int32 FinFoilID)
        {
            return GetTableValueStr(Program.dbh.dbaFF.TableName, DBAFinFoil.getTailWingArea(), FinFoilID);
        }

        public Int32 GetTailWingAreaUnit(Int32 FinFoilID)
        {
            return GetTableValueInt(Program.dbh.dbaFF.TableName, DBAFinFoil.getTailWingAreaUnit(), FinFoilID);
        }

        public String GetTailWingSpan(Int32 FinFoilID)
        {
            return GetTableValueStr(Program.dbh.dbaFF.TableName, DBAFinFoil.getTailWingSpan(), FinFoilID);
        }

        public Int32 GetTailWingSpanUnit(Int32 FinFoilID)
        {
            return GetTableValueInt(Program.dbh.dbaFF.TableName, DBAFinFoil.getTailWingSpanUnit(), FinFoilID);
        }

        public Int32 GetFinFoilFinFoilID(DataGridViewRow Row)
        {
            return GetTableValueInt(Program.dbh.dbaFF.TableName, DBAFinFoil.getFinFoilID(), (Int32)Row.Cells[DBAFinFoil.getFinFoilID()].Value);
        }

        public Int32 GetFinFoilBoxTypeID(Int32 FinFoilID)
        {
            // Box type foreign key read from the fin/foil row; the grid-row overload below checks
            // an ID against the box type table instead.
            return GetTableValueInt(Program.dbh.dbaFF.TableName, DBAFinFoilBoxType.getFinFoilBoxTypeID(), FinFoilID);
        }

        public Int32 GetFinFoilBoxTypeID(DataGridViewRow Row)
        {
            return GetTableValueInt(Program.dbh.dbaFFBT.TableName, DBAFinFoilBoxType.getFinFoilBoxTypeID(), (Int32)Row.Cells[DBAFinFoilBoxType.getFinFoilBoxTypeID()].Value);
        }

        public Int32 GetFinFoilImageID(Int32 FinFoilID)
        {
            return GetImageID(Program.dbh.dbaFF.TableName, FinFoilID);
        }

        public String GetFinFoilMake(Int32 FinFoilID)
        {
            return GetTableValueStr(Program.dbh.dbaFF.TableName, DBAFinFoil.getMake(), FinFoilID);
        }

        public String GetFinFoilModel(Int32 FinFoilID)
        {
            return GetTableValueStr(Program.dbh.dbaFF.TableName, DBAFinFoil.getModel(), FinFoilID);
        }

        public String GetFinFoilName(Int32 FinFoilID)
        {
            return GetTableValueStr(Program.dbh.dbaFF.TableName, DBAFinFoil.getName(), FinFoilID);
        }

        public Int32 GetFinFoilStatus(Int32 FinFoilID)
        {
            // Fin/foil status bit field, tested by IsFinFoilArchived.
            return GetTableValueInt(Program.dbh.dbaFF.TableName, DBAFinFoil.getStatus(), FinFoilID);
        }

        public String GetFinFoilYear(Int32 FinFoilID)
        {
            return GetTableValueStr(Program.dbh.dbaFF.TableName, DBAFinFoil.getYear(), FinFoilID);
        }

        public String GetFinFoilBoxTypeName(Int32 FinFoilBoxTypeID)
        {
            return GetTableValueStr(Program.dbh.dbaFFBT.TableName, DBAFinFoilBoxType.getName(), FinFoilBoxTypeID);
        }

        public Int32 GetImageCategoryID(Int32 ImageID)
        {
            // Image category foreign key read from the image row.
            return GetTableValueInt(Program.dbh.dbaI.TableName, DBAImageCategory.getImageCategoryID(), ImageID);
        }

        public String GetImageCategoryName(Int32 ImageCategoryID)
        {
            return GetTableValueStr(Program.dbh.dbaIC.TableName, DBAImageCategory.getName(), ImageCategoryID);
        }

        public String GetImageComment(Int32 ImageID)
        {
            return GetTableValueStr(Program.dbh.dbaI.TableName, DBAImage.getComment(), ImageID);
        }

        public String GetImageFilename(Int32 ImageID)
        {
            return GetTableValueStr(Program.dbh.dbaI.TableName, DBAImage.getFilename(), ImageID);
        }

        public String GetImageFullFilename(Int32 ImageID)
        {
            // Missing image rows give an empty filename here, so the result is then just the image
            // folder path.
            String filename = GetTableValueStr(Program.dbh.dbaI.TableName, DBAImage.getFilename(), ImageID);

            // Example: a stored name made of the marker followed by a full path returns that path
            // with the marker removed; a plain stored name such as "a.jpg" returns
            // GetSTImagePath() followed by "a.jpg".
            if (filename.Contains(LINKEDIMAGE))
                return filename.Replace(LINKEDIMAGE, "");
            else
                return GetSTImagePath() + filename;
        }

        /// <summary>
        /// Reads the ImageID column from any table that has one, looking it up by that table's own
        /// primary key; the RowID parameter is that key, not an image ID.
        /// </summary>
        public Int32 GetImageID(String TableName, Int32 RowID)
        {
            // Returns 0 when the given table has no row with key RowID.
            return GetTableValueInt(TableName, DBAImage.getImageID(), RowID);
        }

        public Int32 GetImageImageID(DataGridViewRow Row)
        {
            // Grid-row variant for the image list itself; the cell value must unbox to Int32.
            return GetTableValueInt(Program.dbh.dbaI.TableName, DBAImage.getImageID(), (Int32)Row.Cells[DBAImage.getImageID()].Value);
        }

        public String GetImageName(Int32 ImageID)
        {
            return GetTableValueStr(Program.dbh.dbaI.TableName, DBAImage.getName(), ImageID);
        }

        public String GetKiteSailWingArea(Int32 KiteSailWingID)
        {
            return GetTableValueStr(Program.dbh.dbaKSW.TableName, DBAKiteSailWing.getArea(), KiteSailWingID);
        }

        public Int32 GetKiteSailWingBattens(Int32 KiteSailWingID)
        {
            // Batten count stored as an integer, printed without a unit in GetKiteSailWingDetails.
            return GetTableValueInt(Program.dbh.dbaKSW.TableName, DBAKiteSailWing.getBattens(), KiteSailWingID);
        }

        public String GetKiteSailWingClew(Int32 KiteSailWingID)
        {
            return GetTableValueStr(Program.dbh.dbaKSW.TableName, DBAKiteSailWing.getClew(), KiteSailWingID);
        }

        public String GetKiteSailWingComment(Int32 KiteSailWingID)
        {
            return GetTableValueStr(Program.dbh.dbaKSW.TableName, DBAKiteSailWing.getComment(), KiteSailWingID);
        }

        public Int32 GetKiteSailWingImageID(Int32 KiteSailWingID)
        {
            return GetImageID(Program.dbh.dbaKSW.TableName, KiteSailWingID);
        }

        public String GetKiteSailWingLuff(Int32 KiteSailWingID)
        {
            return GetTableValueStr(Program.dbh.dbaKSW.TableName, DBAKiteSailWing.getLuff(), KiteSailWingID);
        }

        public String GetKiteSailWingMake(Int32 KiteSailWingID)
        {
            return GetTableValueStr(Program.dbh.dbaKSW.TableName, DBAKiteSailWing.getMake(), KiteSailWingID);
        }

        public String GetKiteSailWingModel(Int32 KiteSailWingID)
        {
            return GetTableValueStr(Program.dbh.dbaKSW.TableName, DBAKiteSailWing.getModel(), KiteSailWingID);
        }

        public String GetKiteSailWingName(Int32 KiteSailWingID)
        {
            return GetTableValueStr(Program.dbh.dbaKSW.TableName, DBAKiteSailWing.getName(), KiteSailWingID);
        }

        public Int32 GetKiteSailWingStatus(Int32 KiteSailWingID)
        {
            // Kite/sail/wing status bit field, tested by IsKiteSailWingArchived.
            return GetTableValueInt(Program.dbh.dbaKSW.TableName, DBAKiteSailWing.getStatus(), KiteSailWingID);
        }

        public Int32 GetKiteSailWingKiteSailWingID(DataGridViewRow Row)
        {
            return GetTableValueInt(Program.dbh.dbaKSW.TableName, DBAKiteSailWing.getKiteSailWingID(), (Int32)Row.Cells[DBAKiteSailWing.getKiteSailWingID()].Value);
        }

        public Int32 GetKiteSailWingTypeID(Int32 KiteSailWingID)
        {
            // Type foreign key read from the kite/sail/wing row; the overload below takes a grid
            // row and checks the ID against the type table.
            return GetTableValueInt(Program.dbh.dbaKSW.TableName, DBAKiteSailWingType.getKiteSailWingTypeID(), KiteSailWingID);
        }

        public Int32 GetKiteSailWingTypeID(DataGridViewRow Row)
        {
            return GetTableValueInt(Program.dbh.dbaKSWT.TableName, DBAKiteSailWingType.getKiteSailWingTypeID(), (Int32)Row.Cells[DBAKiteSailWingType.getKiteSailWingTypeID()].Value);
        }

        public String GetKiteSailWingTypeName(Int32 KiteSailWingTypeID)
        {
            return GetTableValueStr(Program.dbh.dbaKSWT.TableName, DBAKiteSailWingType.getName(), KiteSailWingTypeID);
        }

        public Int32 GetKiteSailWingTypeSessionCategoryID(Int32 KiteSailWingTypeID)
        {
            // Each kite/sail/wing type row carries a session category ID, the second step of
            // GetSessionCategoryNameFromKiteSailWingID.
            return GetTableValueInt(Program.dbh.dbaKSWT.TableName, DBASessionCategory.getSessionCategoryID(), KiteSailWingTypeID);
        }

        public String GetKiteSailWingYear(Int32 KiteSailWingID)
        {
            return GetTableValueStr(Program.dbh.dbaKSW.TableName, DBAKiteSailWing.getYear(), KiteSailWingID);
        }

        public String GetLocationComment(Int32 LocationID)
        {
            return GetTableValueStr(Program.dbh.dbaL.TableName, DBALocation.getComment(), LocationID);
        }

        public String GetLocationCountry(Int32 LocationID)
        {
            return GetTableValueStr(Program.dbh.dbaL.TableName, DBALocation.getCountry(), LocationID);
        }

        public Int32 GetLocationImageID(Int32 LocationID)
        {
            // Location image via the generic GetImageID with the location table and key.
            return GetImageID(Program.dbh.dbaL.TableName, LocationID);
        }

        public Int32 GetLocationLocationID(DataGridViewRow Row)
        {
            return GetTableValueInt(Program.dbh.dbaL.TableName, DBALocation.getLocationID(), (Int32)Row.Cells[DBALocation.getLocationID()].Value);
        }

        public String GetLocationName(Int32 LocationID)
        {
            return GetTableValueStr(Program.dbh.dbaL.TableName, DBALocation.getName(), LocationID);
        }

        public String GetLocationState(Int32 LocationID)
        {
            return GetTableValueStr(Program.dbh.dbaL.TableName, DBALocation.getState(), LocationID);
        }

        public Int32 GetRiderImageID(Int32 RiderID)
        {
            // Rider image via the generic GetImageID with the rider table and key.
            return GetImageID(Program.dbh.dbaR.TableName, RiderID);
        }

        public Int32 GetRiderRiderID(DataGridViewRow Row)
        {
            return GetTableValueInt(Program.dbh.dbaR.TableName, DBARider.getRiderID(), (Int32)Row.Cells[DBARider.getRiderID()].Value);
        }

        public String GetRiderName(Int32 RiderID)
        {
            return GetTableValueStr(Program.dbh.dbaR.TableName, DBARider.getName(), RiderID);
        }

        public Int32 GetSessionBoardID(Int32 SessionID)
        {
            // The session row stores the board foreign key under the board table's ID column name.
            return GetTableValueInt(Program.dbh.dbaSesh.TableName, DBABoard.getBoardID(), SessionID);
        }

        public Int32 GetSessionBoardImageID(Int32 SessionID)
        {
            // Two lookups: session row to board ID, then board row to its image ID; a missing
            // session gives board key 0.
            return GetBoardImageID(GetTableValueInt(Program.dbh.dbaSesh.TableName, DBABoard.getBoardID(), SessionID));
        }

        public Int32 GetSessionCategoryID(Int32 SessionID)
        {
            return GetTableValueInt(Program.dbh.dbaSesh.TableName, DBASessionCategory.getSessionCategoryID(), SessionID);
        }

        public Int32 GetSessionCategoryIDFromName(String SessionCategoryName)
        {
            // Reads the category table's rows directly instead of using Find, because the match is
            // by name, not by key.
            System.Data.DataRowCollection drc = Program.dbh.GetDS.Tables[Program.dbh.dbaSC.TableName].Rows;
            Int32 retVal = -1;

            // Compares the literal "Name" column by exact, case-sensitive string equality; there
            // is no break, so if two categories share a name the last matching row's ID is
            // returned.
            foreach (DataRow dr in drc)
            {
                if (dr["Name"].ToString() == SessionCategoryName)
                    retVal = (Int32)dr[DBASessionCategory.getSessionCategoryID()];
            }

            // -1 means no category has that name; the GetSC helpers further down pass this value
            // straight through.
            return retVal;
        }

        public String GetSessionCategoryName(Int32 SessionCategoryID)
        {
            return GetTableValueStr(Program.dbh.dbaSC.TableName, DBASessionCategory.getName(), SessionCategoryID);
        }

        public String GetSessionCategoryNameFromBoardID(Int32 BoardID)
        {
            // Three steps: board row to board type ID, board type row to category ID, then
            // category ID to its name; a miss at any step becomes key 0 for the next step.
            Int32 typeID = GetTableValueInt(Program.dbh.dbaB.TableName, DBABoardType.getBoardTypeID(), BoardID);
            Int32 ctID = GetTableValueInt(Program.dbh.dbaBT.TableName, DBASessionCategory.getSessionCategoryID(), typeID);
            return GetSessionCategoryName(ctID);
        }

        public String GetSessionCategoryNameFromBoardTypeID(Int32 BoardTypeID)
        {
            // Two steps starting from a board type instead of a board.
            Int32 ctID = GetTableValueInt(Program.dbh.dbaBT.TableName, DBASessionCategory.getSessionCategoryID(), BoardTypeID);
            return GetSessionCategoryName(ctID);
        }

        public String GetSessionCategoryNameFromKiteSailWingID(Int32 KiteSailWingID)
        {
            // Same three-step chain as the board version, through the kite/sail/wing row and its
            // type row.
            Int32 typeID = GetTableValueInt(Program.dbh.dbaKSW.TableName, DBAKiteSailWingType.getKiteSailWingTypeID(), KiteSailWingID);
            Int32 ctID = GetTableValueInt(Program.dbh.dbaKSWT.TableName, DBASessionCategory.getSessionCategoryID(), typeID);
            return GetSessionCategoryName(ctID);
        }

        public String GetSessionCategoryNameFromKiteSailWingTypeID(Int32 KiteSailWingTypeID)
        {
            Int32 ctID = GetTableValueInt(Program.dbh.dbaKSWT.TableName, DBASessionCategory.getSessionCategoryID(), KiteSailWingTypeID);
            return GetSessionCategoryName(ctID);
        }

        public String GetSessionComment(Int32 SessionID)
        {
            return GetTableValueStr(Program.dbh.dbaSesh.TableName, DBASession.getComment(), SessionID);
        }

        public DateTime GetSessionDate(Int32 SessionID)
        {
            // The date is stored as text and parsed in the current culture; a missing session
            // gives empty text, and DateTime.Parse then throws FormatException instead of
            // returning a default date.
            return DateTime.Parse(GetTableValueStr(Program.dbh.dbaSesh.TableName, DBASession.getDate(), SessionID));
        }

        public Decimal GetSessionDistance(Int32 SessionID)
        {
            // Distance is read as a decimal through GetTableValueDec, so an empty cell throws
            // rather than returning zero.
            return GetTableValueDec(Program.dbh.dbaSesh.TableName, DBASession.getDistance(), SessionID);
        }

        public Int32 GetSessionDuration(Int32 SessionID)
        {
            // Duration is an integer count of minutes, which GetSessionDetails splits into hours
            // and minutes.
            return GetTableValueInt(Program.dbh.dbaSesh.TableName, DBASession.getDuration(), SessionID);
        }

        public Int32 GetSessionFinRearCenterID(Int32 SessionID)
        {
            return GetTableValueInt(Program.dbh.dbaSesh.TableName, DBASession.getFinRearCenterID(), SessionID);
        }

        public Int32 GetSessionFinRearSideID(Int32 SessionID)
        {
            return GetTableValueInt(Program.dbh.dbaSesh.TableName, DBASession.getFinRearSideID(), SessionID);
        }

        public Int32 GetSessionFinFrontID(Int32 SessionID)
        {
            return GetTableValueInt(Program.dbh.dbaSesh.TableName, DBASession.getFinFrontID(), SessionID);
        }

        public Int32 GetSessionFoilID(Int32 SessionID)
        {
            return GetTableValueInt(Program.dbh.dbaSesh.TableName, DBASession.getFoilID(), SessionID);
        }

        public Int32 GetSessionFinRearCenterImageID(Int32 SessionID)
        {
            // The fin ID stored on the session row is looked up in the fin/foil table for its
            // image, so the image belongs to the fin, not to the session.
            Int32 finID = GetSessionFinRearCenterID(SessionID);
            return GetImageID(Program.dbh.dbaFF.TableName, finID);
        }

        public Int32 GetSessionFinRearSideImageID(Int32 SessionID)
        {
            Int32 finID = GetSessionFinRearSideID(SessionID);
            return GetImageID(Program.dbh.dbaFF.TableName, finID);
        }

        public Int32 GetSessionFinFrontImageID(Int32 SessionID)
        {
            Int32 finID = GetSessionFinFrontID(SessionID);
            return GetImageID(Program.dbh.dbaFF.TableName, finID);
        }

        public Int32 GetSessionFoilImageID(Int32 SessionID)
        {
            Int32 foilID = GetSessionFoilID(SessionID);
            // Foils share the fin/foil table, so the same table and GetImageID path serve them.
            return GetImageID(Program.dbh.dbaFF.TableName, foilID);
        }

        public Int32 GetSessionCategoryFromBoardType(Int32 BoardTypeID)
        {
            return GetTableValueInt(Program.dbh.dbaBT.TableName, DBASessionCategory.getSessionCategoryID(), BoardTypeID);
        }

        public Int32 GetSessionCategoryFromKiteSailWingType(Int32 KiteSailWingTypeID)
        {
            return GetTableValueInt(Program.dbh.dbaKSWT.TableName, DBASessionCategory.getSessionCategoryID(), KiteSailWingTypeID);
        }

        public Decimal GetSessionGPS100(Int32 SessionID)
        {
            // Each GPS figure is a decimal cell on the session row, read through GetTableValueDec.
            return GetTableValueDec(Program.dbh.dbaSesh.TableName, DBASession.getGPS100(), SessionID);
        }

        public Decimal GetSessionGPS1Hr(Int32 SessionID)
        {
            return GetTableValueDec(Program.dbh.dbaSesh.TableName, DBASession.getGPS1Hr(), SessionID);
        }

        public Decimal GetSessionGPS2Sec(Int32 SessionID)
        {
            return GetTableValueDec(Program.dbh.dbaSesh.TableName, DBASession.getGPS2Sec(), SessionID);
        }

        public Decimal GetSessionGPS250(Int32 SessionID)
        {
            return GetTableValueDec(Program.dbh.dbaSesh.TableName, DBASession.getGPS250(), SessionID);
        }

        public Decimal GetSessionGPS500(Int32 SessionID)
        {
            return GetTableValueDec(Program.dbh.dbaSesh.TableName, DBASession.getGPS500(), SessionID);
        }

        public Decimal GetSessionGPS5x10(Int32 SessionID)
        {
            return GetTableValueDec(Program.dbh.dbaSesh.TableName, DBASession.getGPS5x10(), SessionID);
        }

        public Decimal GetSessionGPSNM(Int32 SessionID)
        {
            return GetTableValueDec(Program.dbh.dbaSesh.TableName, DBASession.getGPSNM(), SessionID);
        }

        public Decimal GetSessionGPSAlpha(Int32 SessionID)
        {
            return GetTableValueDec(Program.dbh.dbaSesh.TableName, DBASession.getGPSAlpha(), SessionID);
        }

        public Int32 GetSessionImageID(Int32 SessionID)
        {
            // The session's own image, read from the session row rather than from any piece of
            // equipment.
            return GetImageID(Program.dbh.dbaSesh.TableName, SessionID);
        }

        public Int32 GetSessionKiteSailWingID(Int32 SessionID)
        {
            return GetTableValueInt(Program.dbh.dbaSesh.TableName, DBAKiteSailWing.getKiteSailWingID(), SessionID);
        }

        public Int32 GetSessionKiteSailWingImageID(Int32 SessionID)
        {
            // Two lookups: session row to kite/sail/wing ID, then that row's image ID.
            return GetKiteSailWingImageID(GetTableValueInt(Program.dbh.dbaSesh.TableName, DBAKiteSailWing.getKiteSailWingID(), SessionID));
        }

        public Int32 GetSessionLocationID(Int32 SessionID)
        {
            return GetTableValueInt(Program.dbh.dbaSesh.TableName, DBALocation.getLocationID(), SessionID);
        }

        public Int32 GetSessionLocationImageID(Int32 SessionID)
        {
            // Two lookups: session row to location ID, then the location row's image ID.
            return GetLocationImageID(GetTableValueInt(Program.dbh.dbaSesh.TableName, DBALocation.getLocationID(), SessionID));
        }

        public Int32 GetSessionRatingID(Int32 SessionID)
        {
            return GetTableValueInt(Program.dbh.dbaSesh.TableName, DBASessionRating.getSessionRatingID(), SessionID);
        }

        public Int32 GetSessionRatingLevel(Int32 SessionRatingID)
        {
            // Numeric level of a rating row; GetSessionRatingIDFromLevel searches in the opposite
            // direction.
            return GetTableValueInt(Program.dbh.dbaSR.TableName, DBASessionRating.getLevel(), SessionRatingID);
        }

        public String GetSessionRatingName(Int32 SessionRatingID)
        {
            return GetTableValueStr(Program.dbh.dbaSR.TableName, DBASessionRating.getName(), SessionRatingID);
        }

        public Int32 GetSessionSessionID(DataGridViewRow Row)
        {
            return GetTableValueInt(Program.dbh.dbaSesh.TableName, DBASession.getSessionID(), (Int32)Row.Cells[DBASession.getSessionID()].Value);
        }

        public Decimal GetSessionSwellHeightLo(Int32 SessionID)
        {
            // Swell heights are decimals while wind speeds further down are integers.
            return GetTableValueDec(Program.dbh.dbaSesh.TableName, DBASession.getSwellHeightLo(), SessionID);
        }

        public Decimal GetSessionSwellHeightHi(Int32 SessionID)
        {
            return GetTableValueDec(Program.dbh.dbaSesh.TableName, DBASession.getSwellHeightHi(), SessionID);
        }

        public Int32 GetSessionRiderID(Int32 SessionID)
        {
            return GetTableValueInt(Program.dbh.dbaSesh.TableName, DBARider.getRiderID(), SessionID);
        }

        public Int32 GetSessionRiderImageID(Int32 SessionID)
        {
            // Two lookups: session row to rider ID, then the rider row's image ID.
            return GetRiderImageID(GetTableValueInt(Program.dbh.dbaSesh.TableName, DBARider.getRiderID(), SessionID));
        }

        public Int32 GetSessionWindDirectionID(Int32 SessionID)
        {
            return GetTableValueInt(Program.dbh.dbaSesh.TableName, DBAWindDirection.getWindDirectionID(), SessionID);
        }

        public String GetSessionWindDirectionName(Int32 WindDirectionID)
        {
            // Takes a wind direction ID, not a session ID; GetSessionDetails first resolves the
            // session's direction ID and passes it here.
            return GetTableValueStr(Program.dbh.dbaWD.TableName, DBAWindDirection.getName(), WindDirectionID);
        }

        public Int32 GetSessionWindSpeedHi(Int32 SessionID)
        {
            return GetTableValueInt(Program.dbh.dbaSesh.TableName, DBASession.getWindSpeedHi(), SessionID);
        }

        public Int32 GetSessionWindSpeedLo(Int32 SessionID)
        {
            return GetTableValueInt(Program.dbh.dbaSesh.TableName, DBASession.getWindSpeedLo(), SessionID);
        }

        public String GetSTImagePath()
        {
            // The image folder is the database path, the folder name from the resources and a
            // trailing backslash, so a stored filename can be appended directly.
            return Program.DBPath + Properties.Resources.DB_DefaultImagePath + "\\";
        }

        public Int32 GetSTDefRider(Int32 STID = 1)
        {
            // STID defaults to 1, the key of the configuration row; every GetSTDef getter reads
            // its default unit or rider from that single row.
            return GetTableValueInt(Program.dbh.dbaSTC.TableName, DBASessionTrackerCfg.getStartupRiderID(), STID);
        }

        public Int32 GetSTDefBoardLengthUnit(Int32 STID = 1)
        {
            return GetTableValueInt(Program.dbh.dbaSTC.TableName, DBASessionTrackerCfg.getDefaultBoardLengthUnit(), STID);
        }

        public Int32 GetSTDefBoardThickUnit(Int32 STID = 1)
        {
            return GetTableValueInt(Program.dbh.dbaSTC.TableName, DBASessionTrackerCfg.getDefaultBoardThickUnit(), STID);
        }

        public Int32 GetSTDefBoardWidthUnit(Int32 STID = 1)
        {
            return GetTableValueInt(Program.dbh.dbaSTC.TableName, DBASessionTrackerCfg.getDefaultBoardWidthUnit(), STID);
        }

        public Int32 GetSTDefFinAreaUnit(Int32 STID = 1)
        {
            return GetTableValueInt(Program.dbh.dbaSTC.TableName, DBASessionTrackerCfg.getDefaultFinAreaUnit(), STID);
        }

        public Int32 GetSTDefFinLengthUnit(Int32 STID = 1)
        {
            return GetTableValueInt(Program.dbh.dbaSTC.TableName, DBASessionTrackerCfg.getDefaultFinLengthUnit(), STID);
        }

        public Int32 GetSTDefMastLengthUnit(Int32 STID = 1)
        {
            return GetTableValueInt(Program.dbh.dbaSTC.TableName, DBASessionTrackerCfg.getDefaultMastLengthUnit(), STID);
        }

        public Int32 GetSTDefFuselageLengthUnit(Int32 STID = 1)
        {
            return GetTableValueInt(Program.dbh.dbaSTC.TableName, DBASessionTrackerCfg.getDefaultFuselageLengthUnit(), STID);
        }

        public Int32 GetSTDefWingAreaUnit(Int32 STID = 1)
        {
            return GetTableValueInt(Program.dbh.dbaSTC.TableName, DBASessionTrackerCfg.getDefaultWingAreaUnit(), STID);
        }

        public Int32 GetSTDefWingSpanUnit(Int32 STID = 1)
        {
            return GetTableValueInt(Program.dbh.dbaSTC.TableName, DBASessionTrackerCfg.getDefaultWingSpanUnit(), STID);
        }

        public Int32 GetSTDefSessionDistanceUnit(Int32 STID = 1)
        {
            return GetTableValueInt(Program.dbh.dbaSTC.TableName, DBASessionTrackerCfg.getDefaultSessionDistanceUnit(), STID);
        }

        public Int32 GetSTDefSessionSwellHeightUnit(Int32 STID = 1)
        {
            return GetTableValueInt(Program.dbh.dbaSTC.TableName, DBASessionTrackerCfg.getDefaultSessionSwellHeightUnit(), STID);
        }

        public Int32 GetSTDefSessionWindSpeedUnit(Int32 STID = 1)
        {
            return GetTableValueInt(Program.dbh.dbaSTC.TableName, DBASessionTrackerCfg.getDefaultSessionWindSpeedUnit(), STID);
        }

        public String GetSTReg(Int32 STID = 1)
        {
            // Returns the registration column as stored, still encrypted; GetR decrypts it.
            return GetTableValueStr(Program.dbh.dbaSTC.TableName, GetSTRColumn(), STID);
        }

        public String GetSTTrackerColCfg(Int32 STID = 1)
        {
            return GetTableValueStr(Program.dbh.dbaSTC.TableName, GetSTTrackerColCfgColumn(), STID);
        }

        public String GetSTRunCount(Int32 STID = 1)
        {
            // The run count is stored encrypted; GetRunCount and UpdateUsage decrypt it.
            return GetTableValueStr(Program.dbh.dbaSTC.TableName, GetSTRunCountColumn(), STID);
        }

        public String GetSTLastRun(Int32 STID = 1)
        {
            return GetTableValueStr(Program.dbh.dbaSTC.TableName, GetSTLastRunColumn(), STID);
        }
        public String GetSTNowRun(Int32 STID = 1)
        {
            return GetTableValueStr(Program.dbh.dbaSTC.TableName, GetSTNowRunColumn(), STID);
        }

        public Decimal GetSTVersion(Int32 STID = 1)
        {
            // Configuration version read as a decimal through GetTableValueDec.
            return GetTableValueDec(Program.dbh.dbaSTC.TableName, DBASessionTrackerCfg.getVersion(), STID);
        }

        public Int32 GetSTNotifyPage(Int32 STID = 1)
        {
            // Notify bit field tested by IsShowWelcome and IsShowUpdate and changed by the two Set
            // methods.
            return GetTableValueInt(Program.dbh.dbaSTC.TableName, DBASessionTrackerCfg.getNotify(), STID);
        }

        public Int32 GetWindDirectionsCount()
        {
            // Counts every entry in Rows, rows marked deleted included.
            return Program.dbh.GetDS.Tables[Program.dbh.dbaWD.TableName].Rows.Count;
        }

        public String GetBoardDetails(Int32 BoardID, Int32 FinFrontID, Int32 FinRearCenterID,
                                           Int32 FinRearSideID, Int32 FoilID)
        {
            // Each "label : value" line ends with a lone carriage return and each block is
            // followed by two more; the text contains no line feeds.
            String Details = String.Empty;

            // Board details
            Details = Properties.Resources.Str_Name + " : " + GetBoardName(BoardID) + '\r';
            Details += Properties.Resources.Str_Make + " : " + GetBoardMake(BoardID) + '\r';
            Details += Properties.Resources.Str_Model + " : " + GetBoardModel(BoardID) + '\r';
            Details += Properties.Resources.Str_Year + " : " + GetBoardYear(BoardID) + '\r';
            Details += Properties.Resources.Str_Category + " : " + GetSessionCategoryNameFromBoardID(BoardID) + '\r';
            // The type name is found through the board's own type ID, one lookup more than the
            // category line above it.
            Details += Properties.Resources.Str_Type + " : " + GetBoardTypeName(GetBoardTypeID(BoardID)) + '\r';
            // Volume gets the litre resource appended directly instead of going through
            // FormatMeasureUnit.
            Details += Properties.Resources.Str_Volume + " : " + GetBoardVolume(BoardID) + Properties.Resources.Str_Unit_Ltr + '\r';
            // Length, thickness and width pass the stored text and its unit to FormatMeasureUnit
            // with the abbreviation appended, so foot and fractional-inch values are rewritten and
            // the rest only get a suffix.
            Details += Properties.Resources.Str_Length + " : " + FormatMeasureUnit(GetBoardLength(BoardID).ToString(), GetBoardLengthUnit(BoardID), true) + '\r';
            Details += Properties.Resources.Str_Thick + " : " + FormatMeasureUnit(GetBoardThick(BoardID).ToString(), GetBoardThickUnit(BoardID), true) + '\r';
            Details += Properties.Resources.Str_Width + " : " + FormatMeasureUnit(GetBoardWidth(BoardID).ToString(), GetBoardWidthUnit(BoardID), true) + '\r';
            // The box count is an integer, printed as a plain number.
            Details += Properties.Resources.Str_FinFoilBoxes + " : " + GetBoardFinFoilBoxes(BoardID).ToString() + '\r';
            Details += "\r\r"; // space between boxes

            // Front Fin
            Int32 fin = FinFrontID;
            Details += Properties.Resources.Str_FinsFront + " " + Properties.Resources.Str_Fins + " : " + GetFinFoilName(fin) + '\r';
            Details += Properties.Resources.Str_Make + " : " + GetFinFoilMake(fin) + '\r';
            Details += Properties.Resources.Str_Model + " : " + GetFinFoilModel(fin) + '\r';
            Details += Properties.Resources.Str_Year + " : " + GetFinFoilYear(fin) + '\r';
            Details += Properties.Resources.Str_FinArea + " : " + FormatMeasureUnit(GetFinArea(fin).ToString(), GetFinAreaUnit(fin), true) + '\r';
            Details += Properties.Resources.Str_FinLength + " : " + FormatMeasureUnit(GetFinLength(fin).ToString(), GetFinLengthUnit(fin), true) + '\r';
            // Box type name comes from the fin's box type ID in a further lookup.
            Details += Properties.Resources.Str_Type + " : " + GetFinFoilBoxTypeName(GetFinFoilBoxTypeID(fin)) + '\r';
            Details += "\r\r"; // space between boxes

            // Rear Center Fin
            fin = FinRearCenterID;
            // This label uses the singular Str_Fin resource, while the front and side blocks use
            // Str_Fins.
            Details += Properties.Resources.Str_FinsRearCenter + " " + Properties.Resources.Str_Fin + " : " + GetFinFoilName(fin) + '\r';
            Details += Properties.Resources.Str_Make + " : " + GetFinFoilMake(fin) + '\r';
            Details += Properties.Resources.Str_Model + " : " + GetFinFoilModel(fin) + '\r';
            Details += Properties.Resources.Str_Year + " : " + GetFinFoilYear(fin) + '\r';
            Details += Properties.Resources.Str_FinArea + " : " + FormatMeasureUnit(GetFinArea(fin).ToString(), GetFinAreaUnit(fin), true) + '\r';
            Details += Properties.Resources.Str_FinLength + " : " + FormatMeasureUnit(GetFinLength(fin).ToString(), GetFinLengthUnit(fin), true) + '\r';
            Details += Properties.Resources.Str_Type + " : " + GetFinFoilBoxTypeName(GetFinFoilBoxTypeID(fin)) + '\r';
            Details += "\r\r"; // space between boxes

            // Rear Side Fin
            fin = FinRearSideID;
            Details += Properties.Resources.Str_FinsRearSide + " " + Properties.Resources.Str_Fins + " : " + GetFinFoilName(fin) + '\r';
            Details += Properties.Resources.Str_Make + " : " + GetFinFoilMake(fin) + '\r';
            Details += Properties.Resources.Str_Model + " : " + GetFinFoilModel(fin) + '\r';
            Details += Properties.Resources.Str_Year + " : " + GetFinFoilYear(fin) + '\r';
            Details += Properties.Resources.Str_FinArea + " : " + FormatMeasureUnit(GetFinArea(fin).ToString(), GetFinAreaUnit(fin), true) + '\r';
            Details += Properties.Resources.Str_FinLength + " : " + FormatMeasureUnit(GetFinLength(fin).ToString(), GetFinLengthUnit(fin), true) + '\r';
            Details += Properties.Resources.Str_Type + " : " + GetFinFoilBoxTypeName(GetFinFoilBoxTypeID(fin)) + '\r';
            Details += "\r\r"; // space between boxes

            // Foil
            fin = FoilID;
            // The foil block reads the same fin/foil table but prints mast, fuselage and wing
            // fields instead of fin area and length.
            Details += Properties.Resources.Str_Foil + " : " + GetFinFoilName(fin) + '\r';
            Details += Properties.Resources.Str_Make + " : " + GetFinFoilMake(fin) + '\r';
            Details += Properties.Resources.Str_Model + " : " + GetFinFoilModel(fin) + '\r';
            Details += Properties.Resources.Str_Year + " : " + GetFinFoilYear(fin) + '\r';
            Details += Properties.Resources.Str_MastLength + " : " + FormatMeasureUnit(GetMastLength(fin).ToString(), GetMastLengthUnit(fin), true) + '\r';
            Details += Properties.Resources.Str_FuselageLength + " : " + FormatMeasureUnit(GetFuselageLength(fin).ToString(), GetFuselageLengthUnit(fin), true) + '\r';
            Details += Properties.Resources.Str_FrontWingArea + " : " + FormatMeasureUnit(GetFrontWingArea(fin).ToString(), GetFrontWingAreaUnit(fin), true) + '\r';
            Details += Properties.Resources.Str_FrontWingSpan + " : " + FormatMeasureUnit(GetFrontWingSpan(fin).ToString(), GetFrontWingSpanUnit(fin), true) + '\r';
            Details += Properties.Resources.Str_TailWingArea + " : " + FormatMeasureUnit(GetTailWingArea(fin).ToString(), GetTailWingAreaUnit(fin), true) + '\r';
            Details += Properties.Resources.Str_TailWingSpan + " : " + FormatMeasureUnit(GetTailWingSpan(fin).ToString(), GetTailWingSpanUnit(fin), true) + '\r';
            // The last line of the text ends with a single carriage return and no block spacing.
            Details += Properties.Resources.Str_Type + " : " + GetFinFoilBoxTypeName(GetFinFoilBoxTypeID(fin)) + '\r';

            return Details;
        }

        public String GetFinDetails(Int32 finFoilID)
        {
            // Prints the same lines as a fin block of GetBoardDetails, without the box type line.
            String Details = String.Empty;

            // Fins details
            Details = Properties.Resources.Str_Name + " : " + GetFinFoilName(finFoilID) + '\r';
            Details += Properties.Resources.Str_Make + " : " + GetFinFoilMake(finFoilID) + '\r';
            Details += Properties.Resources.Str_Model + " : " + GetFinFoilModel(finFoilID) + '\r';
            Details += Properties.Resources.Str_Year + " : " + GetFinFoilYear(finFoilID) + '\r';
            Details += Properties.Resources.Str_FinArea + " : " + FormatMeasureUnit(GetFinArea(finFoilID).ToString(), GetFinAreaUnit(finFoilID), true) + '\r';
            Details += Properties.Resources.Str_FinLength + " : " + FormatMeasureUnit(GetFinLength(finFoilID).ToString(), GetFinLengthUnit(finFoilID), true) + '\r';

            return Details;
        }

        public String GetFoilDetails(Int32 finFoilID)
        {
            // Prints the same lines as the foil block of GetBoardDetails, without the box type
            // line.
            String Details = String.Empty;

            // Foil details
            Details = Properties.Resources.Str_Name + " : " + GetFinFoilName(finFoilID) + '\r';
            Details += Properties.Resources.Str_Make + " : " + GetFinFoilMake(finFoilID) + '\r';
            Details += Properties.Resources.Str_Model + " : " + GetFinFoilModel(finFoilID) + '\r';
            Details += Properties.Resources.Str_Year + " : " + GetFinFoilYear(finFoilID) + '\r';
            Details += Properties.Resources.Str_MastLength + " : " + FormatMeasureUnit(GetMastLength(finFoilID).ToString(), GetMastLengthUnit(finFoilID), true) + '\r';
            Details += Properties.Resources.Str_FuselageLength + " : " + FormatMeasureUnit(GetFuselageLength(finFoilID).ToString(), GetFuselageLengthUnit(finFoilID), true) + '\r';
            Details += Properties.Resources.Str_FrontWingArea + " : " + FormatMeasureUnit(GetFrontWingArea(finFoilID).ToString(), GetFrontWingAreaUnit(finFoilID), true) + '\r';
            Details += Properties.Resources.Str_FrontWingSpan + " : " + FormatMeasureUnit(GetFrontWingSpan(finFoilID).ToString(), GetFrontWingSpanUnit(finFoilID), true) + '\r';
            Details += Properties.Resources.Str_TailWingArea + " : " + FormatMeasureUnit(GetTailWingArea(finFoilID).ToString(), GetTailWingAreaUnit(finFoilID), true) + '\r';
            Details += Properties.Resources.Str_TailWingSpan + " : " + FormatMeasureUnit(GetTailWingSpan(finFoilID).ToString(), GetTailWingSpanUnit(finFoilID), true) + '\r';

            return Details;
        }

        public String GetKiteSailWingDetails(Int32 KiteSailWingID)
        {
            String Details = String.Empty;

            // Kite / sail / wing details
            Details = Properties.Resources.Str_Name + " : " + GetKiteSailWingName(KiteSailWingID) + '\r';
            Details += Properties.Resources.Str_Make + " : " + GetKiteSailWingMake(KiteSailWingID) + '\r';
            Details += Properties.Resources.Str_Model + " : " + GetKiteSailWingModel(KiteSailWingID) + '\r';
            Details += Properties.Resources.Str_Year + " : " + GetKiteSailWingYear(KiteSailWingID) + '\r';
            // The category is derived from the kite/sail/wing's type, not stored on its row.
            Details += Properties.Resources.Str_Category + " : " + GetSessionCategoryNameFromKiteSailWingID(KiteSailWingID) + '\r';
            Details += Properties.Resources.Str_Type + " : " + GetKiteSailWingTypeName(GetKiteSailWingTypeID(KiteSailWingID)) + '\r';
            // Area always shows at least one decimal place through FormatKiteSailWingArea,
            // followed by the square metre resource.
            Details += Properties.Resources.Str_Area + " : " + FormatKiteSailWingArea(GetKiteSailWingArea(KiteSailWingID)) + Properties.Resources.Str_Unit_MtrSq + '\r';
            // Clew and luff always get the centimetre abbreviation; no stored unit is consulted
            // for them.
            Details += Properties.Resources.Str_Clew + " : " + GetKiteSailWingClew(KiteSailWingID).ToString() + MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.cent) + '\r';
            Details += Properties.Resources.Str_Luff + " : " + GetKiteSailWingLuff(KiteSailWingID).ToString() + MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.cent) + '\r';
            Details += Properties.Resources.Str_Battens + " : " + GetKiteSailWingBattens(KiteSailWingID).ToString() + '\r';

            return Details;
        }

        public String GetLocationDetails(Int32 LocationID)
        {
            // Location details
            String Details = Properties.Resources.Str_Name + " : " + GetLocationName(LocationID) + '\r';
            // State and country are plain text from the location row.
            Details += Properties.Resources.Str_State + " : " + GetLocationState(LocationID) + '\r';
            Details += Properties.Resources.Str_Country + " : " + GetLocationCountry(LocationID) + '\r';

            return Details;
        }

        public String GetSessionDetails(Int32 SessionID)
        {
            String Details = String.Empty;

            // Duration is stored in whole minutes, and TimeSpan splits it: 135 minutes gives Hours
            // 2 and Minutes 15, printed as "2:15".
            TimeSpan ts = new TimeSpan(0, GetSessionDuration(SessionID), 0);

            // Session details
            Details = Properties.Resources.Str_Rider + " : " + GetRiderName(GetSessionRiderID(SessionID)) + '\r';
            // ToLongDateString formats with the current culture.
            Details += Properties.Resources.Str_Date + " : " + GetSessionDate(SessionID).ToLongDateString() + '\r';
            Details += Properties.Resources.Str_DurationHM + " : " + ts.Hours.ToString() + ":" + ts.Minutes.ToString() + '\r';
            Details += Properties.Resources.Str_Category + " : " + GetSessionSessionCategoryName(SessionID) + '\r';
            Details += Properties.Resources.Str_Location + " : " + GetSessionLocationName(SessionID) + '\r';
            Details += Properties.Resources.Str_Board + " : " + GetSessionBoardName(SessionID) + '\r';
            Details += Properties.Resources.Str_KiteSailWing + " : " + GetSessionKiteSailWingName(SessionID) + '\r';
            // The label resource holds an "@UN" placeholder that is replaced with the abbreviation
            // of the configured default swell height unit; the unit comes from the configuration
            // row, not from the session.
            Details += Properties.Resources.Str_SwellHeightU.Replace("@UN", GetMeasureAbbrev(GetSTDefSessionSwellHeightUnit())) + " : " + GetSessionSwellHeightLo(SessionID).ToString() + " " + Properties.Resources.Str_To + " " + GetSessionSwellHeightHi(SessionID).ToString() + '\r';
            Details += Properties.Resources.Str_WindDirection + " : " + GetSessionWindDirectionName(GetSessionWindDirectionID(SessionID)) + '\r';
            // Wind speed label gets its unit the same way, from the default wind speed unit in the
            // configuration row.
            Details += Properties.Resources.Str_WindSpeedU.Replace("@UN", GetMeasureAbbrev(GetSTDefSessionWindSpeedUnit())) + " : " + GetSessionWindSpeedLo(SessionID).ToString() + " " + Properties.Resources.Str_To + " " + GetSessionWindSpeedHi(SessionID).ToString() + '\r';
            Details += Properties.Resources.Str_Rating + " : " + GetSessionSessionRatingName(SessionID) + '\r';
            // Distance label uses the default distance unit from the configuration row.
            Details += Properties.Resources.Str_DistanceU.Replace("@UN", GetMeasureAbbrev(GetSTDefSessionDistanceUnit())) + " : " + GetSessionDistance(SessionID).ToString() + '\r';
            // GPS figures are printed as stored decimals with no unit conversion; their labels
            // come from resources ending in U.
            Details += Properties.Resources.Str_GPS2SecU + " : " + GetSessionGPS2Sec(SessionID).ToString() + '\r';
            Details += Properties.Resources.Str_GPS5x10U + " : " + GetSessionGPS5x10(SessionID).ToString() + '\r';
            Details += Properties.Resources.Str_GPS1HrU + " : " + GetSessionGPS1Hr(SessionID).ToString() + '\r';
            Details += Properties.Resources.Str_GPS100mU + " : " + GetSessionGPS100(SessionID).ToString() + '\r';
            Details += Properties.Resources.Str_GPS250mU + " : " + GetSessionGPS250(SessionID).ToString() + '\r';
            Details += Properties.Resources.Str_GPS500mU + " : " + GetSessionGPS500(SessionID).ToString() + '\r';
            Details += Properties.Resources.Str_GPSNMU + " : " + GetSessionGPSNM(SessionID).ToString() + '\r';
            Details += Properties.Resources.Str_GPSAlphaU + " : " + GetSessionGPSAlpha(SessionID).ToString() + '\r';

            return Details;
        }

        public Int32 GetSCDefaultID()
        {
            // Each GetSC helper looks up a fixed English category name by exact match and returns
            // -1 when the category table has no row with that name.
            return GetSessionCategoryIDFromName("---");
        }

        public Int32 GetSCKitesurfID()
        {
            return GetSessionCategoryIDFromName("Kitesurf");
        }

        public Int32 GetSCWindsurfID()
        {
            return GetSessionCategoryIDFromName("Windsurf");
        }

        public Int32 GetSCWindSUPID()
        {
            return GetSessionCategoryIDFromName("Wind SUP");
        }

        public Int32 GetSCWingsurfID()
        {
            return GetSessionCategoryIDFromName("Wingsurf");
        }

        public Int32 GetSCSUPID()
        {
            return GetSessionCategoryIDFromName("SUP");
        }

        public Int32 GetSCSurfID()
        {
            return GetSessionCategoryIDFromName("Surf");
        }

        public Int32 GetSCSUPFoilID()
        {
            return GetSessionCategoryIDFromName("SUP Foil");
        }

        public Int32 GetSCSurfFoilID()
        {
            return GetSessionCategoryIDFromName("Surf Foil");
        }

        public Int32 GetSCWindFoilID()
        {
            return GetSessionCategoryIDFromName("Wind Foil");
        }

        public Int32 GetSCKiteFoilID()
        {
            return GetSessionCategoryIDFromName("Kite Foil");
        }

        public byte[] GetImageBlob(Int32 ImageID)
        {
            // Reads the whole file into memory; a missing or unreadable file throws here, unlike
            // GetImageFileSize.
            return System.IO.File.ReadAllBytes(GetImageFullFilename(ImageID));
        }

        public Int64 GetImageFileSize(Int32 ImageID)
        {
            try
            {
                // FileInfo.Length throws for a missing file, and an empty path throws in the
                // constructor; both land in the catch below.
                System.IO.FileInfo fi = new System.IO.FileInfo(GetImageFullFilename(ImageID));
                return fi.Length;
            }
            catch (Exception)
            {
                // Any failure gives 0, so a missing file and an empty file look the same to the
                // caller.
                return 0;
            }
        }

        public Boolean ImageBlobExists(Int32 ImageID)
        {
            // File.Exists returns false instead of throwing for missing files or malformed paths.
            return System.IO.File.Exists(GetImageFullFilename(ImageID));
        }

        public Boolean IsLinkedImage(Int32 ImageID)
        {
            // Tests the raw stored filename for the marker; a missing image row gives empty text
            // and so false.
            if (GetImageFilename(ImageID).Contains(LINKEDIMAGE))
                return true;
            else
                return false;
        }

        public Boolean CheckDecimalInput(String TextValue)
        {
            Decimal dec;
            try
            {
                // Parses in the current culture; non-numeric text throws and the catch returns
                // false.
                dec = Decimal.Parse(TextValue);
                // 10E2 is 1000, so values from 0 up to but not including 1000 pass: "999.9" is
                // accepted, while "1000" and "-0.1" are rejected.
                if (dec >= (Decimal)(10E2) || dec < Decimal.Zero)
                    return false;
            }
            catch
            {
                return false;
            }

            dec = Decimal.Parse(TextValue);
            dec = Math.Round(dec, 1);
            TextValue = dec.ToString();
            return true;
        }

        public Boolean CheckIntInput(String TextValue)
        {
            Int32 testVal;
            try
            {
                // Int32.Parse rejects decimal text such as "1.5" and the catch turns that into
                // false.
                testVal = Int32.Parse(TextValue);
                // Accepts whole numbers 0 through 999; 1000 and any negative number fail.
                if (testVal >= 10E2 || testVal < 0)
                    return false;
            }
            catch
            {
                return false;
            }

            testVal = Int32.Parse(TextValue);
            TextValue = testVal.ToString();
            return true;
        }

        public Boolean CheckYearInput(String TextValue)
        {
            Int32 testVal;
            try
            {
                // Accepts four-digit years 1000 through 9999; "999" and "10000" both fail.
                testVal = Int32.Parse(TextValue);
                if (testVal < 10E2 || testVal > 9999)
                    return false;
            }
            catch
            {
                return false;
            }

            testVal = Int32.Parse(TextValue);
            TextValue = testVal.ToString();
            return true;
        }

        public Boolean CheckRangeInput(String FromValue, String ToValue)
        {
            // There is no try here: non-numeric text throws FormatException to the caller instead
            // of returning false.
            Decimal vFrom = Decimal.Parse(FromValue);
            Decimal vTo = Decimal.Parse(ToValue);

            // Only a reversed range fails; equal ends such as "5" to "5" pass.
            if (vFrom > vTo)
                return false;
            else
                return true;
        }

        public Boolean CheckBoardLengthUnit(Int32 MU)
        {
            // Board lengths may be centimetres, feet, decimal inches or fractional inches; any
            // other unit value returns false.
            switch (MU)
            {
                case (Int32)MeasureUnit.UnitType.cent: return true;
                case (Int32)MeasureUnit.UnitType.foot: return true;
                case (Int32)MeasureUnit.UnitType.inchD: return true;
                case (Int32)MeasureUnit.UnitType.inchF: return true;
            }
            return false;
        }

        public Boolean CheckBoardWidthThickUnit(Int32 MU)
        {
            // Width and thickness allow the same units as length except feet.
            switch (MU)
            {
                case (Int32)MeasureUnit.UnitType.cent: return true;
                case (Int32)MeasureUnit.UnitType.inchD: return true;
                case (Int32)MeasureUnit.UnitType.inchF: return true;
            }
            return false;
        }

        public Boolean CheckFinAreaUnit(Int32 MU)
        {
            // Area units are square centimetres or square decimal inches only.
            if ((MU == (Int32)MeasureUnit.UnitType.centSq) ||
                MU == (Int32)MeasureUnit.UnitType.inchDSq)
                return true;
            return false;
        }

        public Boolean CheckFinLengthUnit(Int32 MU)
        {
            switch (MU)
            {
                // Fin lengths allow centimetres, decimal inches and fractional inches.
                case (Int32)MeasureUnit.UnitType.cent: return true;
                case (Int32)MeasureUnit.UnitType.inchD: return true;
                case (Int32)MeasureUnit.UnitType.inchF: return true;
            }
            return false;
        }

        public Boolean CheckMastFuselageLengthUnit(Int32 MU)
        {
            // Mast and fuselage lengths allow centimetres, decimal inches and millimetres, with no
            // fractional inches.
            switch (MU)
            {
                case (Int32)MeasureUnit.UnitType.cent: return true;
                case (Int32)MeasureUnit.UnitType.inchD: return true;
                case (Int32)MeasureUnit.UnitType.millm: return true;
            }
            return false;
        }

        public Boolean CheckWingAreaUnit(Int32 MU)
        {
            // Wing area uses the same two square units as fin area.
            if ((MU == (Int32)MeasureUnit.UnitType.centSq) ||
                MU == (Int32)MeasureUnit.UnitType.inchDSq)
                return true;
            return false;
        }

        public Boolean CheckWingSpanUnit(Int32 MU)
        {
            // Wing span allows the same three units as mast and fuselage length.
            switch (MU)
            {
                case (Int32)MeasureUnit.UnitType.cent: return true;
                case (Int32)MeasureUnit.UnitType.inchD: return true;
                case (Int32)MeasureUnit.UnitType.millm: return true;
            }
            return false;
        }

        public String FormatMeasureUnit(String Value, Int32 ValueUnit, Boolean AppendAbbrv = false, Boolean AsDecimal = false, Boolean AbbrvSpace = false)
        {
            // The spacer goes between number and abbreviation only when AbbrvSpace is true; by
            // default the abbreviation is attached directly.
            String spacer = "";

            if (AbbrvSpace)
                spacer = " ";

            // Foot and fractional-inch values are the only ones whose number text is rewritten;
            // every other unit keeps Value as given and may only gain a suffix.
            if (ValueUnit == (Int32)MeasureUnit.UnitType.foot ||
                ValueUnit == (Int32)MeasureUnit.UnitType.inchF)
            {
                String valF = String.Empty;
                // In decimal form a foot value just gets the foot abbreviation, and a
                // fractional-inch value is returned unchanged with no abbreviation.
                if (AsDecimal)
                {
                    if (ValueUnit == (Int32)MeasureUnit.UnitType.foot)
                    {
                        if (AppendAbbrv)
                            Value += spacer + MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.foot);
                    }
                }
                else if (!AsDecimal)
                {
                    // FeetInches parses the stored text into feet, whole inches and a fraction
                    // numerator and denominator.
                    FeetInches fi = new FeetInches(Value);
                    // Feet are printed only for the foot unit and only when above zero, so
                    // fractional-inch values and foot values under one foot start with the inches.
                    if (ValueUnit == (Int32)MeasureUnit.UnitType.foot)
                        if (fi.Feet > 0)
                            valF = fi.Feet.ToString() + MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.foot);

                    String valI = fi.Inches.ToString();
                    String valIF1 = fi.InchFrac1.ToString();
                    String valIF2 = fi.InchFrac2.ToString();

                    // The spacer here is placed before the whole text; example, if FeetInches
                    // yields 7 feet, 2 inches and 1/2, the result is 7, the foot abbreviation, 2,
                    // " 1/2" and then the inch suffix.
                    Value = spacer + valF + valI;

                    // The fraction is added after a space only when either of its parts is
                    // non-zero, so whole inches print alone.
                    if (fi.InchFrac1 > 0 || fi.InchFrac2 > 0)
                        Value += " " + valIF1 + '/' + valIF2;

                    // The suffix is the decimal inch abbreviation even for a foot value, since the
                    // text ends with inches.
                    if (AppendAbbrv)
                        Value += spacer + MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.inchD);
                }
            }
            else if (ValueUnit == (Int32)MeasureUnit.UnitType.inchD)
            {
                if (AppendAbbrv)
                    Value += spacer + MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.inchD);
            }
            else if (ValueUnit == (Int32)MeasureUnit.UnitType.inchDSq)
            {
                if (AppendAbbrv)
                    Value += spacer + MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.inchDSq);
            }
            else if (ValueUnit == (Int32)MeasureUnit.UnitType.cent)
            {
                // Centimetre example: Value "30" with AppendAbbrv and AbbrvSpace gives "30", a
                // space, then the centimetre abbreviation.
                if (AppendAbbrv)
                    Value += spacer + MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.cent);
            }
            if (ValueUnit == (Int32)MeasureUnit.UnitType.centSq)
            {
                if (AppendAbbrv)
                    Value += spacer + MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.centSq);
            }
            else if (ValueUnit == (Int32)MeasureUnit.UnitType.millm)
            {
                if (AppendAbbrv)
                    Value += spacer + MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.millm);
            }
            if (ValueUnit == (Int32)MeasureUnit.UnitType.millmSq)
            {
                if (AppendAbbrv)
                    Value += spacer + MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.millmSq);
            }
            else if (ValueUnit == (Int32)MeasureUnit.UnitType.mtr)
            {
                if (AppendAbbrv)
                    Value += spacer + MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.mtr);
            }
            else if (ValueUnit == (Int32)MeasureUnit.UnitType.mtrSq)
            {
                if (AppendAbbrv)
                    Value += spacer + MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.mtrSq);
            }
            else if (ValueUnit == (Int32)MeasureUnit.UnitType.kilom)
            {
                if (AppendAbbrv)
                    Value += spacer + MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.kilom);
            }
            else if (ValueUnit == (Int32)MeasureUnit.UnitType.mile)
            {
                if (AppendAbbrv)
                    Value += spacer + MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.mile);
            }
            else if (ValueUnit == (Int32)MeasureUnit.UnitType.knt)
            {
                if (AppendAbbrv)
                    Value += spacer + MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.knt);
            }
            else if (ValueUnit == (Int32)MeasureUnit.UnitType.kph)
            {
                if (AppendAbbrv)
                    Value += spacer + MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.kph);
            }
            else if (ValueUnit == (Int32)MeasureUnit.UnitType.mph)
            {
                if (AppendAbbrv)
                    Value += spacer + MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.mph);
            }
            else if (ValueUnit == (Int32)MeasureUnit.UnitType.ltr)
            {
                if (AppendAbbrv)
                    Value += spacer + MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.ltr);
            }

            // A unit matching none of the branches comes back as the unchanged Value.
            return Value;
        }

        public String FormatKiteSailWingArea(String Area)
        {
            // Guarantees a decimal part for display: "12" becomes "12.0", while "12.5" stays as it
            // is.
            if (!Area.Contains("."))
                Area += ".0";
            return Area;
        }

        public String GetBoardLengthAbbrev(Int32 BoardID)
        {
            // Abbreviation of the unit stored on the board row; a missing board gives unit 0 cast
            // to the enum.
            return GetMeasureAbbrev(GetTableValueInt(Program.dbh.dbaB.TableName, DBABoard.getLengthUnit(), BoardID));
        }

        public String GetBoardThickAbbrev(Int32 BoardID)
        {
            return GetMeasureAbbrev(GetTableValueInt(Program.dbh.dbaB.TableName, DBABoard.getThickUnit(), BoardID));
        }

        public String GetBoardWidthAbbrev(Int32 BoardID)
        {
            return GetMeasureAbbrev(GetTableValueInt(Program.dbh.dbaB.TableName, "WidthUnit", BoardID));
        }

        public String GetFinAreaAbbrev(Int32 FinFoilID)
        {
            // Each of these fin/foil abbreviation getters reads one unit column from the fin/foil
            // row and maps it through GetMeasureAbbrev.
            return GetMeasureAbbrev(GetTableValueInt(Program.dbh.dbaFF.TableName, DBAFinFoil.getFinAreaUnit(), FinFoilID));
        }

        public String GetFinLengthAbbrev(Int32 FinFoilID)
        {
            return GetMeasureAbbrev(GetTableValueInt(Program.dbh.dbaFF.TableName, DBAFinFoil.getFinLengthUnit(), FinFoilID));
        }

        public String GetMastLengthAbbrev(Int32 FinFoilID)
        {
            return GetMeasureAbbrev(GetTableValueInt(Program.dbh.dbaFF.TableName, DBAFinFoil.getMastLengthUnit(), FinFoilID));
        }

        public String GetFuselageLengthAbbrev(Int32 FinFoilID)
        {
            return GetMeasureAbbrev(GetTableValueInt(Program.dbh.dbaFF.TableName, DBAFinFoil.getFuselageLengthUnit(), FinFoilID));
        }

        public String GetFrontWingAreaAbbrev(Int32 FinFoilID)
        {
            return GetMeasureAbbrev(GetTableValueInt(Program.dbh.dbaFF.TableName, DBAFinFoil.getFrontWingAreaUnit(), FinFoilID));
        }

        public String GetFrontWingSpanAbbrev(Int32 FinFoilID)
        {
            return GetMeasureAbbrev(GetTableValueInt(Program.dbh.dbaFF.TableName, DBAFinFoil.getFrontWingSpanUnit(), FinFoilID));
        }

        public String GetTailWingAreaAbbrev(Int32 FinFoilID)
        {
            return GetMeasureAbbrev(GetTableValueInt(Program.dbh.dbaFF.TableName, DBAFinFoil.getTailWingAreaUnit(), FinFoilID));
        }

        public String GetTailWingSpanAbbrev(Int32 FinFoilID)
        {
            return GetMeasureAbbrev(GetTableValueInt(Program.dbh.dbaFF.TableName, DBAFinFoil.getTailWingSpanUnit(), FinFoilID));
        }

        public String GetMeasureAbbrev(Int32 MU)
        {
            // The integer is cast to MeasureUnit.UnitType without a range check; its meaning is
            // fixed by that enum's values.
            return MeasureUnit.GetMeasureAbbrev((MeasureUnit.UnitType)MU);
        }

        public void ImageViewer(Int32 PrimaryKeyID)
        {
            // The whole image file is read through GetImageBlob before the viewer opens, so a
            // missing file throws before any window appears.
            frmImageViewer vi = new frmImageViewer(GetImageName(PrimaryKeyID), GetImageBlob(PrimaryKeyID));
            // ShowDialog blocks until the viewer closes; a form shown modally is not disposed on
            // close, hence the explicit Dispose after it.
            vi.ShowDialog();
            vi.Dispose();
        }

        public Boolean IsBoardArchived(Int32 BoardID)
        {
            // Tests bit 0 only and ignores the other status bits: status 1 and 3 count as
            // archived, 2 does not.
            return (GetBoardStatus(BoardID) & STATUSARCHIVED) > 0;
        }

        public Boolean IsFinFoilArchived(Int32 FinFoilID)
        {
            return (GetFinFoilStatus(FinFoilID) & STATUSARCHIVED) > 0;
        }

        public Boolean IsKiteSailWingArchived(Int32 KiteSailWingID)
        {
            return (GetKiteSailWingStatus(KiteSailWingID) & STATUSARCHIVED) > 0;
        }

        public Boolean IsShowWelcome()
        {
            // Reads the configuration row keyed 1; with Notify 3 both this and IsShowUpdate return
            // true, with 2 only IsShowUpdate does.
            if ((GetSTNotifyPage(1) & NOTIFY_WELCOME) == NOTIFY_WELCOME)
                return true;
            else
                return false;
        }

        public Boolean IsShowUpdate()
        {
            if ((GetSTNotifyPage(1) & NOTIFY_UPDATE) == NOTIFY_UPDATE)
                return true;
            else
                return false;
        }

        public static Decimal LowValue(Decimal dstVal, Decimal newVal)
        {
            // -1 in dstVal means no minimum yet, so the first non-negative newVal is taken:
            // LowValue(-1, 5) gives 5 and LowValue(-1, -3) gives 0.
            if (dstVal == Decimal.MinusOne)
            {
                if (newVal >= Decimal.Zero)
                    return newVal;
                else
                    return Decimal.Zero;
            }
            else
            {
                // With a minimum already set, a negative newVal still gives 0: LowValue(4, -1)
                // gives 0, LowValue(4, 2) gives 2 and LowValue(4, 6) keeps 4.
                if (newVal < Decimal.Zero)
                    return Decimal.Zero;
                else if (newVal < dstVal)
                    return newVal;
            }

            return dstVal;
        }

        public static Decimal HighValue(Decimal dstVal, Decimal newVal)
        {
            // Returns the larger of the two: HighValue(3, 5) gives 5, and HighValue(5, 5) keeps 5.
            if (newVal > dstVal)
                return newVal;

            return dstVal;
        }

        public static Double HighValue(Double dstVal, Double newVal)
        {
            // Same rule as the decimal overload, for double values.
            if (newVal > dstVal)
                return newVal;

            return dstVal;
        }

        public static Decimal LowValueZero(Decimal val)
        {
            // Clamps negatives to zero: -2 gives 0, 2.5 stays 2.5.
            if (val < Decimal.Zero)
                return Decimal.Zero;

            return val;
        }

        public void ReadDB()
        {
            // Delegates to the database handler, passing false as its flag.
            Program.dbh.ReadDB(false);
        }

        public Decimal GetDBVersion()
        {
            // Version as reported by the database handler; UpdateSTI compares it with the
            // application version.
            return Program.dbh.GetDBVersion();
        }

        public Int32 ClearArchived(Int32 Status)
        {
            return Status ^ STATUSARCHIVED;
        }

        public Int32 SetArchived(Int32 Status)
        {
            // OR sets bit 0 and leaves the other bits alone: 4 gives 5, and 5 stays 5.
            return Status | STATUSARCHIVED;
        }

        public void SetUpdateNotifyPage(Boolean ShowPage)
        {
            // Writes go to Rows[0], while IsShowUpdate reads the row keyed 1 through Find, so the
            // first row of the configuration table has to be that key-1 row.
            DataRow dr = Program.dbh.GetDS.Tables[Program.dbh.dbaSTC.TableName].Rows[0];
            Int32 notify = (Int32)dr[DBASessionTrackerCfg.getNotify()];

            if (ShowPage)
            {
                // The guards make each bit change only when the bit is in the other state, since
                // ^= on a clear bit would set it; example: Notify 3 with ShowPage false gives 3 ^
                // 2 = 1.
                if (!IsShowUpdate())
                    notify |= NOTIFY_UPDATE; // Show page
            }
            else
            {
                if (IsShowUpdate())
                    notify ^= NOTIFY_UPDATE; // dont show page
            }
            // Only the DataSet row changes here; this method makes no call to the database
            // handler.
            dr[DBASessionTrackerCfg.getNotify()] = notify;
        }

        public void SetWelcomeNotify(Boolean ShowPage)
        {
            DataRow dr = Program.dbh.GetDS.Tables[Program.dbh.dbaSTC.TableName].Rows[0];
            Int32 notify = (Int32)dr[DBASessionTrackerCfg.getNotify()];

            if (ShowPage)
            {
                // Same guarded set and clear as SetUpdateNotifyPage, applied to the welcome bit:
                // Notify 2 with ShowPage true gives 2 | 1 = 3.
                if (!IsShowWelcome())
                    notify |= NOTIFY_WELCOME; // Show page
            }
            else
            {
                if (IsShowWelcome())
                    notify ^= NOTIFY_WELCOME; // dont show page
            }
            dr[DBASessionTrackerCfg.getNotify()] = notify;
        }

        public void UpdateUsage(Boolean resetToOne = false)
        {
            // The run count and both run timestamps are stored encrypted with TDES, so the count
            // is decrypted, parsed, changed and encrypted again.
            TDES tripdes = new TDES();
            DateTime dte = DateTime.Now;
            // The current time is formatted with the session date format before encryption.
            String nowRun = dte.ToString(GetSessionDateFormat());
            Int32 nowCnt = 0;

            // Int32.Parse throws if the decrypted text is not a whole number, before any column is
            // changed.
            nowCnt = Int32.Parse(tripdes.Decrypt(GetSTRunCount()));
            nowCnt++;

            // With resetToOne the stored count becomes 0, not 1.
            if (resetToOne)
                nowCnt = 0;

            // The current now-run value is copied into last-run before now-run is overwritten, so
            // last-run keeps the previous start; it is copied still encrypted, which is why
            // GetLastRun decrypts it.
            Program.dbh.GetDS.Tables[Program.dbh.dbaSTC.TableName].Rows[0][GetSTLastRunColumn()] = Program.dbh.GetDS.Tables[Program.dbh.dbaSTC.TableName].Rows[0][GetSTNowRunColumn()];
            Program.dbh.GetDS.Tables[Program.dbh.dbaSTC.TableName].Rows[0][GetSTNowRunColumn()] = tripdes.Encrypt(nowRun);
            // All three writes go to Rows[0] of the configuration table in the DataSet only.
            Program.dbh.GetDS.Tables[Program.dbh.dbaSTC.TableName].Rows[0][GetSTRunCountColumn()] = tripdes.Encrypt(nowCnt.ToString());
        }

        public void UpdateSTI()
        {
            // The version resource must parse as a decimal in the invariant culture, otherwise this
            // throws before anything is saved.
            Decimal stVersion = Decimal.Parse(Properties.Resources.App_Version, System.Globalization.CultureInfo.InvariantCulture);
            Decimal dbVersion = GetDBVersion();

            // The version is raised only when the application is newer; equal or older leaves it,
            // and UpdateDBSTC is called in every case.
            if (stVersion > dbVersion)
                Program.dbh.UpdateDBSTCVersion(stVersion, false);
            Program.dbh.UpdateDBSTC();
        }

        public void UpdateTrackerColCfg(String ColumnOrderUnicode)
        {
            // Stores the column order text in the configuration row, then goes through UpdateSTI
            // so the same handler calls follow.
            Program.dbh.GetDS.Tables[Program.dbh.dbaSTC.TableName].Rows[0][GetSTTrackerColCfgColumn()] = ColumnOrderUnicode;
            UpdateSTI();
        }

        public Int32 GetSessionBoardColumn(ref DataGridView dgv)
        {
            // Foreign-key columns in the session grid are named by the ID column name followed by
            // the Str_Name resource, while plain session columns use the session column names
            // unchanged.
            return dgv.Columns[GetSessionBoardIDColumn() + Properties.Resources.Str_Name].Index;
        }

        public Int32 GetSessionCategoryIDColumn(ref DataGridView dgv)
        {
            // The named column has to exist in the grid before Index is read on it.
            return dgv.Columns[DBASessionCategory.getSessionCategoryID()].Index;
        }

        public Int32 GetSessionCommentColumn(ref DataGridView dgv)
        {
            return dgv.Columns[DBASession.getComment()].Index;
        }

        public Int32 GetSessionDateColumn(ref DataGridView dgv)
        {
            return dgv.Columns[DBASession.getDate()].Index;
        }

        public Int32 GetSessionDurationColumn(ref DataGridView dgv)
        {
            return dgv.Columns[DBASession.getDuration()].Index;
        }

        public Int32 GetSessionDistanceColumn(ref DataGridView dgv)
        {
            return dgv.Columns[DBASession.getDistance()].Index;
        }

        public Int32 GetSessionFinRearCenterColumn(ref DataGridView dgv)
        {
            return dgv.Columns[GetSessionFinRearCenterIDColumn() + Properties.Resources.Str_Name].Index;
        }

        public Int32 GetSessionFinRearSideColumn(ref DataGridView dgv)
        {
            return dgv.Columns[GetSessionFinRearSideIDColumn() + Properties.Resources.Str_Name].Index;
        }

        public Int32 GetSessionFinFrontColumn(ref DataGridView dgv)
        {
            return dgv.Columns[GetSessionFinFrontIDColumn() + Properties.Resources.Str_Name].Index;
        }

        public Int32 GetSessionFoilColumn(ref DataGridView dgv)
        {
            return dgv.Columns[GetSessionFoilIDColumn() + Properties.Resources.Str_Name].Index;
        }

        public Int32 GetSessionGPS2SecColumn(ref DataGridView dgv)
        {
            return dgv.Columns[DBASession.getGPS2Sec()].Index;
        }

        public Int32 GetSessionGPS5x10Column(ref DataGridView dgv)
        {
            return dgv.Columns[DBASession.getGPS5x10()].Index;
        }

        public Int32 GetSessionGPS1HrColumn(ref DataGridView dgv)
        {
            return dgv.Columns[DBASession.getGPS1Hr()].Index;
        }

        public Int32 GetSessionGPS100Column(ref DataGridView dgv)
        {
            return dgv.Columns[DBASession.getGPS100()].Index;
        }

        public Int32 GetSessionGPS250Column(ref DataGridView dgv)
        {
            return dgv.Columns[DBASession.getGPS250()].Index;
        }

        public Int32 GetSessionGPS500Column(ref DataGridView dgv)
        {
            return dgv.Columns[DBASession.getGPS500()].Index;
        }

        public Int32 GetSessionGPSNMColumn(ref DataGridView dgv)
        {
            return dgv.Columns[DBASession.getGPSNM()].Index;
        }

        public Int32 GetSessionGPSAlphaColumn(ref DataGridView dgv)
        {
            return dgv.Columns[DBASession.getGPSAlpha()].Index;
        }

        public Int32 GetSessionIDColumn(ref DataGridView dgv)
        {
            return dgv.Columns[DBASession.getSessionID()].Index;
        }

        public Int32 GetSessionImageIDColumn(ref DataGridView dgv)
        {
            // The image column in the session grid uses the image table's ID column name.
            return dgv.Columns[DBAImage.getImageID()].Index;
        }

        public Int32 GetSessionLocationColumn(ref DataGridView dgv)
        {
            return dgv.Columns[GetSessionLocationIDColumn() + Properties.Resources.Str_Name].Index;
        }

        public Int32 GetSessionRatingIDColumn(ref DataGridView dgv)
        {
            return dgv.Columns[DBASessionRating.getSessionRatingID()].Index;
        }

        public Int32 GetSessionRatingIDFromLevel(Int32 Level)
        {
            // Returns the key of the first rating row whose level equals Level, and 0 when no row
            // has that level; the level cell must hold a boxed Int32.
            foreach (System.Data.DataRow dr in Program.dbh.GetDS.Tables[Program.dbh.dbaSR.TableName].Rows)
            {
                if ((Int32)dr[DBASessionRating.getLevel()] == Level)
                    return (Int32)dr[DBASessionRating.getSessionRatingID()];
            }

            return 0;
        }

        public Int32 GetSessionKiteSailWingColumn(ref DataGridView dgv)
        {
            return dgv.Columns[GetSessionKiteSailWingIDColumn() + Properties.Resources.Str_Name].Index;
        }

        public Int32 GetSessionSwellHeightLoColumn(ref DataGridView dgv)
        {
            return dgv.Columns[DBASession.getSwellHeightLo()].Index;
        }

        public Int32 GetSessionSwellHeightHiColumn(ref DataGridView dgv)
        {
            return dgv.Columns[DBASession.getSwellHeightHi()].Index;
        }

        public Int32 GetSessionRiderIDColumn(ref DataGridView dgv)
        {
            return dgv.Columns[DBARider.getRiderID()].Index;
        }

        public Int32 GetSessionWindDirectionIDColumn(ref DataGridView dgv)
        {
            return dgv.Columns[DBAWindDirection.getWindDirectionID()].Index;
        }

        public Int32 GetSessionWindSpeedLoColumn(ref DataGridView dgv)
        {
            return dgv.Columns[DBASession.getWindSpeedLo()].Index;
        }

        public Int32 GetSessionWindSpeedHiColumn(ref DataGridView dgv)
        {
            return dgv.Columns[DBASession.getWindSpeedHi()].Index;
        }

        public Int32 FindRowIndexFromID(ref DataGridView dgv, String IDColumn, Int32 ID)
        {
            // Returns 0 when no row matches, the same result as a match in the first row; the
            // first matching row wins.
            Int32 RowIndex = 0;

            foreach (DataGridViewRow dr in dgv.Rows)
            {
                // The cell value must unbox to Int32 for the comparison.
                if ((Int32)dr.Cells[IDColumn].Value == ID)
                {
                    RowIndex = dr.Index;
                    break;
                }
            }

            return RowIndex;
        }

        public void SetViewToSpecifiedRow(ref DataGridView dgv, Int32 RowIndex)
        {
            // Setting CurrentCell selects that row and scrolls it into view; an empty grid is left
            // alone, and RowIndex must be below the row count.
            if (dgv.Rows.Count > 0)
                dgv.CurrentCell = dgv.Rows[RowIndex].Cells[1];

            // column 1 is the archive toggle which is locked
            // sort column is 1
        }

        public void HideArchivedItems(ref ComboBox cbx)
        {
            // Board Session only
            if (cbx.SelectedValue == null)
                return;

            // DataSource must be a DataView; its filter also affects any other control bound to
            // the same view.
            DataView dv = (DataView)cbx.DataSource;
            Int32 curID = ((Int32)cbx.SelectedValue);

            // Keeps only rows whose Status column equals 0, so a row with any status bit set is
            // hidden, not only archived ones.
            dv.RowFilter = "(" + Properties.Resources.Str_Status + " = '0')";

            // The selection is set again by value after the filter change, so the same item stays
            // selected if it is still in the view.
            cbx.SelectedValue = curID;
        }

        public void ShowArchivedItems(ref ComboBox cbx)
        {
            if (cbx.SelectedValue == null)
                return;

            DataView dv = (DataView)cbx.DataSource;
            Int32 curID = ((Int32)cbx.SelectedValue);

            // An empty filter shows every row again, archived ones included.
            dv.RowFilter = String.Empty;

            cbx.SelectedValue = curID;
        }

        public void ClearCB(ref ComboBox cbx)
        {
            if (cbx == null)
                return;

            // Bindings are cleared before Dispose; the ref parameter then sets the caller's own
            // variable to null, so a second call returns early.
            cbx.DisplayMember = null;
            cbx.ValueMember = null;
            cbx.DataSource = null;
            cbx.Dispose();
            cbx = null;
        }

        public void ClearDGV(ref DataGridView dgv)
        {
            if (dgv == null)
                return;

            // Same pattern for a grid: unbind, dispose, then null the caller's variable through
            // ref.
            dgv.DataSource = null;
            dgv.Dispose();
            dgv = null;
        }

        public String GetLastRun()
        {
            TDES tripdes = new TDES();
            // Last-run is stored encrypted, so it is decrypted before being returned.
            return tripdes.Decrypt(GetSTLastRun());
        }

        public String GetRunCount()
        {
            TDES tripdes = new TDES();
            // Returns the decrypted count as text; UpdateUsage parses the same value as an
            // integer.
            return tripdes.Decrypt(GetSTRunCount());
        }

        private String GetR()
        {
            TDES tripdes = new TDES();
            // Decrypts the stored registration text; private, it feeds the three name and date
            // getters and CheckReg.
            return tripdes.Decrypt(GetSTReg());
        }

        public String GetRFName()
        {
            Ixlano.ST.STKeyGen.STSerialNum tmpsn = new Ixlano.ST.STKeyGen.STSerialNum();
            // The first name is returned only when DecodeString succeeds on the decrypted text;
            // otherwise the result is empty.
            if (tmpsn.DecodeString(GetR()))
                return tmpsn.FirstName;
            else
                return String.Empty;
        }

        public String GetRLName()
        {
            Ixlano.ST.STKeyGen.STSerialNum tmpsn = new Ixlano.ST.STKeyGen.STSerialNum();
            // Same decode step, returning the last name field on success.
            if (tmpsn.DecodeString(GetR()))
                return tmpsn.LastName;
            else
                return String.Empty;
        }

        public String GetRDate()
        {
            Ixlano.ST.STKeyGen.STSerialNum tmpsn = new Ixlano.ST.STKeyGen.STSerialNum();
            // Same decode step, returning the registration date field as text on success.
            if (tmpsn.DecodeString(GetR()))
                return tmpsn.DateRegistered;
            else
                return String.Empty;
        }

        public Boolean CheckReg()
        {
            // Any exception, from decryption or decoding, is caught and reported as false.
            try
            {
                Ixlano.ST.STKeyGen.STSerialNum tmpsn = new Ixlano.ST.STKeyGen.STSerialNum();

                if (tmpsn.DecodeString(GetR()))
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Snapshot of control values: objects are wrapped at construction, SaveState records their
        /// current values and RestoreState writes those values back.
        /// </summary>
        public class ControlState
        {
            /// <summary>
            /// Holds ControlPair objects typed as Object; both loops cast each entry back to
            /// ControlPair.
            /// </summary>
            private List<Object> controls;

            public ControlState(Object[] Controls)
            {
                controls = new List<Object>();

                // Each pair starts with a null value, filled in only by SaveState.
                foreach (Object o in Controls)
                    controls.Add(new ControlPair(o, null));
            }

            public void SaveState()
            {
                // The tests run in order: a DropDown combo keeps its Text, a bound combo its
                // SelectedValue and any other combo its SelectedIndex; an object of a type not
                // listed throws NotSupportedException.
                foreach (ControlPair cp in controls)
                {
                    if ((cp.name is System.Windows.Forms.ComboBox) && ((cp.name as System.Windows.Forms.ComboBox).DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDown))
                        cp.value = (cp.name as System.Windows.Forms.ComboBox).Text;
                    else if ((cp.name is System.Windows.Forms.ComboBox) && (cp.name as System.Windows.Forms.ComboBox).DataSource != null)
                        cp.value = (cp.name as System.Windows.Forms.ComboBox).SelectedValue;
                    else if (cp.name is System.Windows.Forms.ComboBox)
                        cp.value = (cp.name as System.Windows.Forms.ComboBox).SelectedIndex;
                    else if (cp.name is System.Windows.Forms.TextBox)
                        cp.value = (cp.name as System.Windows.Forms.TextBox).Text;
                    else if (cp.name is System.Windows.Forms.CheckBox)
                        cp.value = (cp.name as System.Windows.Forms.CheckBox).Checked;
                    else if (cp.name is Int32)
                        cp.value = cp.name;
                    else if (cp.name is MeasureUnit)
                        cp.value = (cp.name as MeasureUnit).Unit;
                    else if (cp.name is System.Windows.Forms.Button)
                        cp.value = (cp.name as System.Windows.Forms.Button).Text;
                    else
                        throw new NotSupportedException();
                }
            }

            public void RestoreState()
            {
                // RestoreState needs a prior SaveState: with values still null the Int32, Boolean
                // and enum casts throw; the branch order and the NotSupportedException rule are
                // the same as in SaveState.
                foreach (ControlPair cp in controls)
                {
                    if ((cp.name is System.Windows.Forms.ComboBox) && (cp.name as System.Windows.Forms.ComboBox).DropDownStyle == System.Windows.Forms.ComboBoxStyle.DropDown)
                        (cp.name as System.Windows.Forms.ComboBox).Text = (String)cp.value;
                    else if ((cp.name is System.Windows.Forms.ComboBox) && (cp.name as System.Windows.Forms.ComboBox).DataSource != null)
                        (cp.name as System.Windows.Forms.ComboBox).SelectedValue = cp.value;
                    else if (cp.name is System.Windows.Forms.ComboBox)
                        (cp.name as System.Windows.Forms.ComboBox).SelectedIndex = (Int32)cp.value;
                    else if (cp.name is System.Windows.Forms.TextBox)
                        (cp.name as System.Windows.Forms.TextBox).Text = (String)cp.value;
                    else if (cp.name is System.Windows.Forms.CheckBox)
                        (cp.name as System.Windows.Forms.CheckBox).Checked = (Boolean)cp.value;
                    else if (cp.name is Int32)
                        cp.name = cp.value;
                    else if (cp.name is MeasureUnit)
                        (cp.name as MeasureUnit).Unit = (MeasureUnit.UnitType)cp.value;
                    else if (cp.name is System.Windows.Forms.Button)
                        (cp.name as System.Windows.Forms.Button).Text = (String)cp.value;
                    else
                        throw new NotSupportedException();
                }
            }

            /// <summary>
            /// Pairs an object, stored in name, with its saved state, stored in value.
            /// </summary>
            public class ControlPair
            {
                /// <summary>
                /// Holds the control or value itself, not a name string, whatever the field name
                /// suggests.
                /// </summary>
                public Object name;
                public Object value;

                public ControlPair(Object Name, Object Value)
                { name = Name; value = Value; }
            }
        }
    }
}
