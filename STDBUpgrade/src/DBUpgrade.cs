/*
 * Upgrades a tracker database file to the newest schema by passing it through the version steps
 * 1.0→2.0→2.1→3.3→3.4 in order. DoUpgrade first probes the file with the older schema readers to
 * learn its version and asks the user to confirm. It then runs one Do*Upgrade step for each
 * version the file still has to pass. Each step reads the old file into a DataSet, builds an empty
 * file of the next schema at tmpDBName, and copies rows across with the matching MigrateDataSet*
 * method. It then writes that file and swaps it into newDBName, where the next step reads it. The
 * STDB* reader fields and the old-file name fields are shared state that DoUpgrade and the steps
 * rewrite between calls.
 */
using System;
using System.Data;
using Ixlano.ST;
using System.Windows.Forms;
using System.IO;

namespace Ixlano.ST
{
    /// <summary>
    /// Keeps one reader field per schema version. Each MigrateDataSet method looks up table names
    /// through both the source and destination reader fields, so both fields must hold live readers
    /// whenever that method runs.
    /// </summary>
    public class DBUpgrade
    {
        /// <summary>
        /// Reader for the 1.0 schema. It is set while probing the file's version and again during
        /// the 1.0 step. The 2.0, 2.1 and 3.3 fields below are used the same way for their own
        /// versions.
        /// </summary>
        public TrackerDB100 STDB100;
        public TrackerDB200 STDB200;
        public TrackerDB210 STDB210;
        public TrackerDB330 STDB330;
        /// <summary>
        /// Reader for the newest schema. Unlike the others, it stays set after its step ends, so
        /// DoUpgrade can write it once more and then reopen the final file through a fresh one.
        /// </summary>
        public TrackerDB340 STDB340;
        /// <summary>
        /// Version of the file being upgraded. DoUpgrade advances it only after each step returns,
        /// so the Replace/Remove helpers still see the pre-step value when they name the backup
        /// file.
        /// </summary>
        decimal currDBVers;
        /// <summary>
        /// Version read back from the finished file after the last step; it is only used to report
        /// the result.
        /// </summary>
        decimal newDBVers;
        /// <summary>
        /// Bit OR-ed into the Notify setting at every step. With value 2 it sets bit 1, so a Notify
        /// of 1 becomes 3, while 2 or 3 stays unchanged.
        /// </summary>
        public const int UPDATEPAGE1 = 2;
        /// <summary>
        /// Scratch file that each step builds the next schema into. It is deleted before each step
        /// starts and again in DoUpgrade's finally, so it never outlives an upgrade run.
        /// </summary>
        private string tmpDBName;
        private string tmpConnectionString;
        /// <summary>
        /// File the next step reads. It starts as the constructor argument and is reset to the
        /// newDBName path after every step except the last, because each step leaves its output
        /// there.
        /// </summary>
        private string oldDBName;
        private string oldDBPath;
        /// <summary>
        /// Rebuilt from the same template every time oldDBName changes, so the two always name the
        /// same file.
        /// </summary>
        private string oldConnectionString;
        /// <summary>
        /// Final path of the upgraded file. After the first step this is also the path the
        /// following step reads from.
        /// </summary>
        private string newDBName;
        private string newConnectionString;

        /// <summary>
        /// Constructor to run database upgrade utility.
        /// </summary>
        /// <param name="oldDBName"></param>
        /// <param name="oldDBPath"></param>
        public DBUpgrade(string oldDBName, string oldDBPath)
        {
            this.oldDBPath = oldDBPath;
            this.oldDBName = oldDBName;
            // Each connection string comes from one resource template, with its @FN placeholder
            // replaced by a file path.
            oldConnectionString = Properties.Resources.DB_ConnectionString.Replace("@FN", oldDBName);

            // The temp name is the final name with the application version appended, so the
            // scratch file sits next to the final file in Program.DBPath.
            tmpDBName = Program.DBPath + "\\" + Properties.Resources.DB_DefaultDBName + Properties.Resources.App_Version;
            tmpConnectionString = Properties.Resources.DB_ConnectionString.Replace("@FN", tmpDBName);
            newDBName = Program.DBPath + "\\" + Properties.Resources.DB_DefaultDBName;
            newConnectionString = Properties.Resources.DB_ConnectionString.Replace("@FN", newDBName);
        }

        /// <summary>
        /// Copies a 1.0 DataSet into a freshly created, empty 2.0 DataSet in memory; nothing is
        /// written to disk here. The configuration row is edited in place at Rows[0], and most
        /// other tables get new rows appended. RiderID values are shifted up by one wherever they
        /// appear. Renamed columns are mapped by hand, and columns that exist only in 2.0 are
        /// filled with 0. Every source column copied by name must exist in the destination table,
        /// or the DataRow indexer throws.
        /// </summary>
        private void MigrateDataSet100to200(ref DataSet srcDS, ref DataSet destDS)
        {
            //SessionTrackerCfg
            destDS.Tables[STDB200.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg200.getSTID()] = srcDS.Tables[STDB100.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg100.getSJID()];
            // StartupRiderID is shifted by one to match the shifted RiderID values below; for
            // example, a stored 0 becomes 1. The (int) cast requires the stored value to be an
            // int, not DBNull.
            destDS.Tables[STDB200.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg200.getStartupRiderID()] = (int)srcDS.Tables[STDB100.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg100.getStartupRiderID()] + 1;
            destDS.Tables[STDB200.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg200.getDefaultBoardLengthUnit()] = srcDS.Tables[STDB100.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg100.getDefaultBoardLengthUnit()];
            destDS.Tables[STDB200.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg200.getDefaultBoardThickUnit()] = srcDS.Tables[STDB100.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg100.getDefaultBoardThickUnit()];
            destDS.Tables[STDB200.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg200.getDefaultBoardWidthUnit()] = srcDS.Tables[STDB100.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg100.getDefaultBoardWidthUnit()];
            destDS.Tables[STDB200.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg200.getDefaultFinAreaUnit()] = srcDS.Tables[STDB100.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg100.getDefaultFinAreaUnit()];
            destDS.Tables[STDB200.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg200.getDefaultFinLengthUnit()] = srcDS.Tables[STDB100.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg100.getDefaultFinLengthUnit()];
            destDS.Tables[STDB200.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg200.getDefaultSessionDistanceUnit()] = srcDS.Tables[STDB100.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg100.getDefaultSessionDistanceUnit()];
            destDS.Tables[STDB200.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg200.getDefaultSessionSwellHeightUnit()] = srcDS.Tables[STDB100.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg100.getDefaultSessionSwellHeightUnit()];
            destDS.Tables[STDB200.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg200.getDefaultSessionWindSpeedUnit()] = srcDS.Tables[STDB100.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg100.getDefaultSessionWindSpeedUnit()];
            // The E0 to E4 settings are carried over unchanged, one column at a time.
            destDS.Tables[STDB200.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg200.getE0()] = srcDS.Tables[STDB100.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg100.getE0()];
            destDS.Tables[STDB200.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg200.getE1()] = srcDS.Tables[STDB100.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg100.getE1()];
            destDS.Tables[STDB200.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg200.getE2()] = srcDS.Tables[STDB100.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg100.getE2()];
            destDS.Tables[STDB200.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg200.getE3()] = srcDS.Tables[STDB100.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg100.getE3()];
            destDS.Tables[STDB200.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg200.getE4()] = srcDS.Tables[STDB100.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg100.getE4()];

            // The comment field is not copied; it gets a fixed literal instead.
            destDS.Tables[STDB200.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg200.getComment()] = "Push Tack edition";

            // Notify is seeded from the 1.0 WelcomePage column. This first write is overwritten
            // just below by the same value with UPDATEPAGE1 set, so a WelcomePage of 0 ends up as
            // a Notify of 2.
            destDS.Tables[STDB200.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg200.getNotify()] = srcDS.Tables[STDB100.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg100.getWelcomePage()];
            // Unboxing with (int) requires WelcomePage to hold an int; a DBNull or any other type
            // throws InvalidCastException.
            int notify = (int)srcDS.Tables[STDB100.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg100.getWelcomePage()];
            notify |= UPDATEPAGE1;
            destDS.Tables[STDB200.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg200.getNotify()] = notify;

            //Rider
            for (int i = 0; i < srcDS.Tables[STDB100.dbaR.TableName].Rows.Count; i++)
            {
                // Rider rows are copied from index 0, so every 1.0 rider is carried over. The
                // other 1.0 entity tables below start at index 1.
                DataRow newRow = destDS.Tables[STDB200.dbaR.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB100.dbaR.TableName].Columns)
                {
                    if (dc.ColumnName == DBARider100.getRiderID())
                    {
                        // Adds one to every RiderID. Session rows and StartupRiderID get the same
                        // shift, so each still points at its rider.
                        newRow[dc.ColumnName] = (int)srcDS.Tables[STDB100.dbaR.TableName].Rows[i][dc.ColumnName] + 1;
                    }
                    else
                    {
                        // Every other rider column is copied under the same name, so the 2.0 Rider
                        // table must contain each 1.0 column name.
                        newRow[dc.ColumnName] = srcDS.Tables[STDB100.dbaR.TableName].Rows[i][dc.ColumnName];
                    }
                }
                destDS.Tables[STDB200.dbaR.TableName].Rows.Add(newRow);
            }

            //Location
            for (int i = 1; i < srcDS.Tables[STDB100.dbaL.TableName].Rows.Count; i++)
            {
                // The Location, Fin, Board, KiteSail and Image loops all start at index 1, so the
                // first source row of each of these tables is not carried over. A source table
                // with one row adds nothing.
                DataRow newRow = destDS.Tables[STDB200.dbaL.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB100.dbaL.TableName].Columns)
                {
                    if (dc.ColumnName == DBALocation100.getMapImageID())
                    {
                        // MapImageID is not copied, so the new row keeps whatever default the 2.0
                        // Location table gives that column.
                        continue;
                    }
                    else
                    {
                        newRow[dc.ColumnName] = srcDS.Tables[STDB100.dbaL.TableName].Rows[i][dc.ColumnName];
                    }
                }
                destDS.Tables[STDB200.dbaL.TableName].Rows.Add(newRow);
            }

            //BoardType
            for (int i = 0; i < srcDS.Tables[STDB100.dbaBT.TableName].Rows.Count; i++)
            {
                // The type tables are copied from index 0, so every source row, including the
                // first, is appended to the destination table.
                DataRow newRow = destDS.Tables[STDB200.dbaBT.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB100.dbaBT.TableName].Columns)
                {
                    newRow[dc.ColumnName] = srcDS.Tables[STDB100.dbaBT.TableName].Rows[i][dc.ColumnName];
                }
                destDS.Tables[STDB200.dbaBT.TableName].Rows.Add(newRow);
            }

            //KiteSailType
            for (int i = 0; i < srcDS.Tables[STDB100.dbaKST.TableName].Rows.Count; i++)
            {
                DataRow newRow = destDS.Tables[STDB200.dbaKST.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB100.dbaKST.TableName].Columns)
                {
                    newRow[dc.ColumnName] = srcDS.Tables[STDB100.dbaKST.TableName].Rows[i][dc.ColumnName];
                }
                destDS.Tables[STDB200.dbaKST.TableName].Rows.Add(newRow);
            }

             //Fin
            for (int i = 1; i < srcDS.Tables[STDB100.dbaF.TableName].Rows.Count; i++)
            {
                DataRow newRow = destDS.Tables[STDB200.dbaF.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB100.dbaF.TableName].Columns)
                {
                    newRow[dc.ColumnName] = srcDS.Tables[STDB100.dbaF.TableName].Rows[i][dc.ColumnName];
                }
                destDS.Tables[STDB200.dbaF.TableName].Rows.Add(newRow);
            }

            //Board
            for (int i = 1; i < srcDS.Tables[STDB100.dbaB.TableName].Rows.Count; i++)
            {
                // Board rows start at index 1 like the other entity tables. The columns are then
                // matched by name, with two renames handled by hand.
                DataRow newRow = destDS.Tables[STDB200.dbaB.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB100.dbaB.TableName].Columns)
                {
                    if (dc.ColumnName == DBABoard100.getDefaultFinRearID()) 
                    {
                        // The single 1.0 rear fin becomes the 2.0 rear-centre fin, and the new
                        // rear-side fin is set to 0. Session rows get the same split further down.
                        newRow[DBABoard200.getDefaultFinRearCenterID()] = srcDS.Tables[STDB100.dbaB.TableName].Rows[i][dc.ColumnName];
                        newRow[DBABoard200.getDefaultFinRearSideID()] = 0;
                    } else if (dc.ColumnName == DBABoard100.getFinSlots()) {
                        // FinSlots is stored under its 2.0 name FinBoxes with the value unchanged;
                        // the old name is not written.
                        newRow[DBABoard200.getFinBoxes()] = srcDS.Tables[STDB100.dbaB.TableName].Rows[i][dc.ColumnName];
                    }
                    else
                    {
                        newRow[dc.ColumnName] = srcDS.Tables[STDB100.dbaB.TableName].Rows[i][dc.ColumnName];
                    }
                }
                destDS.Tables[STDB200.dbaB.TableName].Rows.Add(newRow);
            }

            //KiteSail
            for (int i = 1; i < srcDS.Tables[STDB100.dbaKS.TableName].Rows.Count; i++)
            {
                DataRow newRow = destDS.Tables[STDB200.dbaKS.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB100.dbaKS.TableName].Columns)
                {
                    newRow[dc.ColumnName] = srcDS.Tables[STDB100.dbaKS.TableName].Rows[i][dc.ColumnName];
                }
                destDS.Tables[STDB200.dbaKS.TableName].Rows.Add(newRow);
            }

            //Image
            for (int i = 1; i < srcDS.Tables[STDB100.dbaI.TableName].Rows.Count; i++)
            {
                DataRow newRow = destDS.Tables[STDB200.dbaI.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB100.dbaI.TableName].Columns)
                {
                    newRow[dc.ColumnName] = srcDS.Tables[STDB100.dbaI.TableName].Rows[i][dc.ColumnName];
                }
                destDS.Tables[STDB200.dbaI.TableName].Rows.Add(newRow);
            }
      
            //SessionRating name
            for (int i = 0; i < srcDS.Tables[STDB100.dbaSR.TableName].Rows.Count; i++)
            {
                // SessionRating rows are not appended. The destination's existing rows are updated
                // by position, so the new 2.0 table must already hold at least as many rows as the
                // source, or the row indexer throws.
                foreach (DataColumn dc in srcDS.Tables[STDB100.dbaSR.TableName].Columns)
                {
                    // The test compares 1.0 column names with the 2.0 Name column name. A value is
                    // copied only when both schemas use that same name, and every other rating
                    // column keeps the destination's value.
                    if (dc.ColumnName == DBASessionRating200.getName())
                    {
                        destDS.Tables[STDB200.dbaSR.TableName].Rows[i][dc.ColumnName] = srcDS.Tables[STDB100.dbaSR.TableName].Rows[i][dc.ColumnName];
                    }
                }
            }

            //Session
            for (int i = 0; i < srcDS.Tables[STDB100.dbaSesh.TableName].Rows.Count; i++)
            {
                // Each session is appended from index 0 with three column changes. FinRearID
                // splits the way the board's does, WindDirID is renamed to WindDirectionID, and
                // RiderID is shifted by one.
                DataRow newRow = destDS.Tables[STDB200.dbaSesh.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB100.dbaSesh.TableName].Columns)
                {
                    if (dc.ColumnName == DBASession100.getFinRearID()) {
                        newRow[DBASession200.getFinRearCenterID()] = srcDS.Tables[STDB100.dbaSesh.TableName].Rows[i][dc.ColumnName];
                        newRow[DBASession200.getFinRearSideID()] = 0;
                    } else if (dc.ColumnName == DBASession100.getWindDirID()) {
                        newRow[DBASession200.getWindDirectionID()] = srcDS.Tables[STDB100.dbaSesh.TableName].Rows[i][dc.ColumnName];
                    } else if (dc.ColumnName == DBARider100.getRiderID()) {
                        // The value is written under the 1.0 RiderID column name, so the 2.0
                        // session table must use that same name. For example, rider 3 becomes 4,
                        // which matches the shifted Rider row.
                        newRow[DBARider100.getRiderID()] = (int)srcDS.Tables[STDB100.dbaSesh.TableName].Rows[i][dc.ColumnName] + 1;
                    }
                    else
                    {
                        newRow[dc.ColumnName] = srcDS.Tables[STDB100.dbaSesh.TableName].Rows[i][dc.ColumnName];
                    }
                }
                // GPSNM has no 1.0 source, so every migrated session gets 0. It is set after the
                // column loop so that no source column can overwrite it.
                newRow[DBASession200.getGPSNM()] = 0;
                destDS.Tables[STDB200.dbaSesh.TableName].Rows.Add(newRow);
            }
        }

        /// <summary>
        /// Copies a 2.0 DataSet into an empty 2.1 DataSet. The configuration is copied field by
        /// field, apart from the fixed comment and the Notify bit, and most tables are copied
        /// column by column under the same names. A FinBoxType table is carried over, and one board
        /// type is appended. No IDs are shifted in this step.
        /// </summary>
        private void MigrateDataSet200to210(ref DataSet srcDS, ref DataSet destDS)
        {
            // Holds the ID that GetNextPrimaryID picks for the appended board type.
            int newID = 0;

            //SessionTrackerCfg
            destDS.Tables[STDB210.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg210.getSTID()] = srcDS.Tables[STDB200.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg200.getSTID()];
            // StartupRiderID is copied unshifted, because the 1.0 step already moved every rider
            // ID up by one.
            destDS.Tables[STDB210.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg210.getStartupRiderID()] = srcDS.Tables[STDB200.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg200.getStartupRiderID()];
            destDS.Tables[STDB210.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg210.getDefaultBoardLengthUnit()] = srcDS.Tables[STDB200.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg200.getDefaultBoardLengthUnit()];
            destDS.Tables[STDB210.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg210.getDefaultBoardThickUnit()] = srcDS.Tables[STDB200.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg200.getDefaultBoardThickUnit()];
            destDS.Tables[STDB210.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg210.getDefaultBoardWidthUnit()] = srcDS.Tables[STDB200.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg200.getDefaultBoardWidthUnit()];
            destDS.Tables[STDB210.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg210.getDefaultFinAreaUnit()] = srcDS.Tables[STDB200.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg200.getDefaultFinAreaUnit()];
            destDS.Tables[STDB210.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg210.getDefaultFinLengthUnit()] = srcDS.Tables[STDB200.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg200.getDefaultFinLengthUnit()];
            destDS.Tables[STDB210.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg210.getDefaultSessionDistanceUnit()] = srcDS.Tables[STDB200.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg200.getDefaultSessionDistanceUnit()];
            destDS.Tables[STDB210.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg210.getDefaultSessionSwellHeightUnit()] = srcDS.Tables[STDB200.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg200.getDefaultSessionSwellHeightUnit()];
            destDS.Tables[STDB210.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg210.getDefaultSessionWindSpeedUnit()] = srcDS.Tables[STDB200.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg200.getDefaultSessionWindSpeedUnit()];
            destDS.Tables[STDB210.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg210.getE0()] = srcDS.Tables[STDB200.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg200.getE0()];
            destDS.Tables[STDB210.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg210.getE1()] = srcDS.Tables[STDB200.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg200.getE1()];
            destDS.Tables[STDB210.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg210.getE2()] = srcDS.Tables[STDB200.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg200.getE2()];
            destDS.Tables[STDB210.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg210.getE3()] = srcDS.Tables[STDB200.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg200.getE3()];
            destDS.Tables[STDB210.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg210.getE4()] = srcDS.Tables[STDB200.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg200.getE4()];

            // As in the other steps, the comment gets a fixed literal instead of the source value.
            destDS.Tables[STDB210.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg210.getComment()] = "Duck Tack edition";

            destDS.Tables[STDB210.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg210.getNotify()] = srcDS.Tables[STDB200.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg200.getNotify()];
            // Same Notify handling as the 1.0 step: the straight copy above is replaced by the
            // source value with bit UPDATEPAGE1 set.
            int notify = (int)srcDS.Tables[STDB200.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg200.getNotify()];
            notify |= UPDATEPAGE1;
            destDS.Tables[STDB210.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg210.getNotify()] = notify;

            //Rider
            for (int i = 1; i < srcDS.Tables[STDB200.dbaR.TableName].Rows.Count; i++)
            {
                // Rider rows now start at index 1, so the first 2.0 rider row is not copied into
                // 2.1.
                DataRow newRow = destDS.Tables[STDB210.dbaR.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB200.dbaR.TableName].Columns)
                {
                    newRow[dc.ColumnName] = srcDS.Tables[STDB200.dbaR.TableName].Rows[i][dc.ColumnName];
                }
                destDS.Tables[STDB210.dbaR.TableName].Rows.Add(newRow);
            }

            //Location
            for (int i = 1; i < srcDS.Tables[STDB200.dbaL.TableName].Rows.Count; i++)
            {
                DataRow newRow = destDS.Tables[STDB210.dbaL.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB200.dbaL.TableName].Columns)
                {
                    newRow[dc.ColumnName] = srcDS.Tables[STDB200.dbaL.TableName].Rows[i][dc.ColumnName];
                }
                destDS.Tables[STDB210.dbaL.TableName].Rows.Add(newRow);
            }

            //BoardType
            for (int i = 0; i < srcDS.Tables[STDB200.dbaBT.TableName].Rows.Count; i++)
            {
                // Board types are copied from index 0, so the appended row below is numbered after
                // every copied ID.
                DataRow newRow = destDS.Tables[STDB210.dbaBT.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB200.dbaBT.TableName].Columns)
                {
                    newRow[dc.ColumnName] = srcDS.Tables[STDB200.dbaBT.TableName].Rows[i][dc.ColumnName];
                }
                destDS.Tables[STDB210.dbaBT.TableName].Rows.Add(newRow);
            }

            // The new board type takes the next free ID, computed from the destination table after
            // the copied rows are in; copied IDs up to 20 give 21. Its category is stored in the
            // column named by the SessionCategory key accessor.
            DataRow boardTypeRow = destDS.Tables[STDB210.dbaBT.TableName].NewRow();
            newID = GetNextPrimaryID(destDS.Tables[STDB210.dbaBT.TableName]);
            boardTypeRow[DBABoardType210.getBoardTypeID()] = newID;
            boardTypeRow[DBABoardType210.getName()] = "Wind SUP";
            boardTypeRow[DBASessionCategory210.getSessionCategoryID()] = 4;
            destDS.Tables[STDB210.dbaBT.TableName].Rows.Add(boardTypeRow);

            //KiteSailType
            for (int i = 0; i < srcDS.Tables[STDB200.dbaKST.TableName].Rows.Count; i++)
            {
                DataRow newRow = destDS.Tables[STDB210.dbaKST.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB200.dbaKST.TableName].Columns)
                {
                    newRow[dc.ColumnName] = srcDS.Tables[STDB200.dbaKST.TableName].Rows[i][dc.ColumnName];
                }
                destDS.Tables[STDB210.dbaKST.TableName].Rows.Add(newRow);
            }

            //FinBoxType
            for (int i = 0; i < srcDS.Tables[STDB200.dbaFBT.TableName].Rows.Count; i++)
            {
                // FinBoxType rows are copied from index 0 under the same column names; a 2.0 file
                // already has this table.
                DataRow newRow = destDS.Tables[STDB210.dbaFBT.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB200.dbaFBT.TableName].Columns)
                {
                    newRow[dc.ColumnName] = srcDS.Tables[STDB200.dbaFBT.TableName].Rows[i][dc.ColumnName];
                }
                destDS.Tables[STDB210.dbaFBT.TableName].Rows.Add(newRow);
            }

            //Fin
            for (int i = 1; i < srcDS.Tables[STDB200.dbaF.TableName].Rows.Count; i++)
            {
                // Fin, Board, KiteSail and Image rows start at index 1 again, as in the 1.0 step.
                DataRow newRow = destDS.Tables[STDB210.dbaF.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB200.dbaF.TableName].Columns)
                {
                    newRow[dc.ColumnName] = srcDS.Tables[STDB200.dbaF.TableName].Rows[i][dc.ColumnName];
                }
                destDS.Tables[STDB210.dbaF.TableName].Rows.Add(newRow);
            }

            //Board
            for (int i = 1; i < srcDS.Tables[STDB200.dbaB.TableName].Rows.Count; i++)
            {
                DataRow newRow = destDS.Tables[STDB210.dbaB.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB200.dbaB.TableName].Columns)
                {
                    newRow[dc.ColumnName] = srcDS.Tables[STDB200.dbaB.TableName].Rows[i][dc.ColumnName];
                }
                destDS.Tables[STDB210.dbaB.TableName].Rows.Add(newRow);
            }

            //KiteSail
            for (int i = 1; i < srcDS.Tables[STDB200.dbaKS.TableName].Rows.Count; i++)
            {
                DataRow newRow = destDS.Tables[STDB210.dbaKS.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB200.dbaKS.TableName].Columns)
                {
                    newRow[dc.ColumnName] = srcDS.Tables[STDB200.dbaKS.TableName].Rows[i][dc.ColumnName];
                }
                destDS.Tables[STDB210.dbaKS.TableName].Rows.Add(newRow);
            }

            //Image
            for (int i = 1; i < srcDS.Tables[STDB200.dbaI.TableName].Rows.Count; i++)
            {
                DataRow newRow = destDS.Tables[STDB210.dbaI.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB200.dbaI.TableName].Columns)
                {
                    newRow[dc.ColumnName] = srcDS.Tables[STDB200.dbaI.TableName].Rows[i][dc.ColumnName];
                }
                destDS.Tables[STDB210.dbaI.TableName].Rows.Add(newRow);
            }
      
            //SessionRating name
            for (int i = 0; i < srcDS.Tables[STDB200.dbaSR.TableName].Rows.Count; i++)
            {
                // Every SessionRating column is now copied by position into the existing
                // destination rows, so the destination must again have at least as many rows as
                // the source.
                foreach (DataColumn dc in srcDS.Tables[STDB200.dbaSR.TableName].Columns)
                {
                    destDS.Tables[STDB210.dbaSR.TableName].Rows[i][dc.ColumnName] = srcDS.Tables[STDB200.dbaSR.TableName].Rows[i][dc.ColumnName];
               }
            }

            //Session
            for (int i = 0; i < srcDS.Tables[STDB200.dbaSesh.TableName].Rows.Count; i++)
            {
                // Sessions are copied unchanged by column name, from index 0.
                DataRow newRow = destDS.Tables[STDB210.dbaSesh.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB200.dbaSesh.TableName].Columns)
                {
                    newRow[dc.ColumnName] = srcDS.Tables[STDB200.dbaSesh.TableName].Rows[i][dc.ColumnName];
                }
                destDS.Tables[STDB210.dbaSesh.TableName].Rows.Add(newRow);
            }
        }

        /// <summary>
        /// Copies a 2.1 DataSet into an empty 3.3 DataSet. The kite/sail type and kite/sail tables
        /// move into the KiteSailWing tables, with their ID columns renamed, and sessions follow
        /// the same rename. The step appends one board type, one kite/sail/wing type and two image
        /// categories with the next free IDs. Everything else is copied under the same column
        /// names.
        /// </summary>
        private void MigrateDataSet210to330(ref DataSet srcDS, ref DataSet destDS)
        {
            // Reused for each appended row; it is reassigned before every use.
            int newID = 0;

            //SessionTrackerCfg
            destDS.Tables[STDB330.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg330.getSTID()] = srcDS.Tables[STDB210.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg210.getSTID()];
            destDS.Tables[STDB330.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg330.getStartupRiderID()] = srcDS.Tables[STDB210.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg210.getStartupRiderID()];
            destDS.Tables[STDB330.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg330.getDefaultBoardLengthUnit()] = srcDS.Tables[STDB210.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg210.getDefaultBoardLengthUnit()];
            destDS.Tables[STDB330.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg330.getDefaultBoardThickUnit()] = srcDS.Tables[STDB210.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg210.getDefaultBoardThickUnit()];
            destDS.Tables[STDB330.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg330.getDefaultBoardWidthUnit()] = srcDS.Tables[STDB210.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg210.getDefaultBoardWidthUnit()];
            destDS.Tables[STDB330.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg330.getDefaultFinAreaUnit()] = srcDS.Tables[STDB210.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg210.getDefaultFinAreaUnit()];
            destDS.Tables[STDB330.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg330.getDefaultFinLengthUnit()] = srcDS.Tables[STDB210.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg210.getDefaultFinLengthUnit()];
            destDS.Tables[STDB330.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg330.getDefaultSessionDistanceUnit()] = srcDS.Tables[STDB210.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg210.getDefaultSessionDistanceUnit()];
            destDS.Tables[STDB330.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg330.getDefaultSessionSwellHeightUnit()] = srcDS.Tables[STDB210.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg210.getDefaultSessionSwellHeightUnit()];
            destDS.Tables[STDB330.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg330.getDefaultSessionWindSpeedUnit()] = srcDS.Tables[STDB210.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg210.getDefaultSessionWindSpeedUnit()];
            destDS.Tables[STDB330.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg330.getE0()] = srcDS.Tables[STDB210.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg210.getE0()];
            destDS.Tables[STDB330.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg330.getE1()] = srcDS.Tables[STDB210.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg210.getE1()];
            destDS.Tables[STDB330.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg330.getE2()] = srcDS.Tables[STDB210.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg210.getE2()];
            destDS.Tables[STDB330.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg330.getE3()] = srcDS.Tables[STDB210.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg210.getE3()];
            destDS.Tables[STDB330.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg330.getE4()] = srcDS.Tables[STDB210.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg210.getE4()];

            // Comment is addressed through the unversioned DBASessionTrackerCfg column name, so
            // that name must match the 3.3 configuration column.
            destDS.Tables[STDB330.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg.getComment()] = "Push Loop Edition";

            destDS.Tables[STDB330.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg330.getNotify()] = srcDS.Tables[STDB210.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg210.getNotify()];
            int notify = (int)srcDS.Tables[STDB210.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg210.getNotify()];
            notify |= UPDATEPAGE1;
            destDS.Tables[STDB330.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg330.getNotify()] = notify;

            //Rider
            for (int i = 1; i < srcDS.Tables[STDB210.dbaR.TableName].Rows.Count; i++)
            {
                // Rider and Location again skip source row 0, as in the 2.0→2.1 step.
                DataRow newRow = destDS.Tables[STDB330.dbaR.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB210.dbaR.TableName].Columns)
                {
                    newRow[dc.ColumnName] = srcDS.Tables[STDB210.dbaR.TableName].Rows[i][dc.ColumnName];
                }
                destDS.Tables[STDB330.dbaR.TableName].Rows.Add(newRow);
            }

            //Location
            for (int i = 1; i < srcDS.Tables[STDB210.dbaL.TableName].Rows.Count; i++)
            {
                DataRow newRow = destDS.Tables[STDB330.dbaL.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB210.dbaL.TableName].Columns)
                {
                    newRow[dc.ColumnName] = srcDS.Tables[STDB210.dbaL.TableName].Rows[i][dc.ColumnName];
                }
                destDS.Tables[STDB330.dbaL.TableName].Rows.Add(newRow);
            }

            //BoardType
            for (int i = 0; i < srcDS.Tables[STDB210.dbaBT.TableName].Rows.Count; i++)
            {
                DataRow newRow = destDS.Tables[STDB330.dbaBT.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB210.dbaBT.TableName].Columns)
                {
                    newRow[dc.ColumnName] = srcDS.Tables[STDB210.dbaBT.TableName].Rows[i][dc.ColumnName];
                }
                destDS.Tables[STDB330.dbaBT.TableName].Rows.Add(newRow);
            }

            // Appends one board type after all copied rows, using the next free ID and session
            // category 7.
            DataRow boardTypeRow = destDS.Tables[STDB330.dbaBT.TableName].NewRow();
            newID = GetNextPrimaryID(destDS.Tables[STDB330.dbaBT.TableName]);
            boardTypeRow[DBABoardType330.getBoardTypeID()] = newID;
            boardTypeRow[DBABoardType330.getName()] = "Wingsurf";
            boardTypeRow[DBASessionCategory330.getSessionCategoryID()] = 7;
            destDS.Tables[STDB330.dbaBT.TableName].Rows.Add(boardTypeRow);

            //KiteSailType to KiteSailWingType
            for (int i = 0; i < srcDS.Tables[STDB210.dbaKST.TableName].Rows.Count; i++)
            {
                // Type rows move to the KiteSailWingType table. A column matching the 2.1
                // KiteSailID name goes to KiteSailWingID, KiteSailTypeID goes to
                // KiteSailWingTypeID, and all other columns keep their names.
                DataRow newRow = destDS.Tables[STDB330.dbaKSWT.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB210.dbaKST.TableName].Columns)
                {
                    if (dc.ColumnName == DBAKiteSail210.getKiteSailID())
                    {
                        newRow[DBAKiteSailWing330.getKiteSailWingID()] = srcDS.Tables[STDB210.dbaKST.TableName].Rows[i][dc.ColumnName];
                    }
                    else if (dc.ColumnName == DBAKiteSailType210.getKiteSailTypeID())
                    {
                        newRow[DBAKiteSailWingType330.getKiteSailWingTypeID()] = srcDS.Tables[STDB210.dbaKST.TableName].Rows[i][dc.ColumnName];
                    }
                    else
                    {
                        newRow[dc.ColumnName] = srcDS.Tables[STDB210.dbaKST.TableName].Rows[i][dc.ColumnName];
                    }
                }
                destDS.Tables[STDB330.dbaKSWT.TableName].Rows.Add(newRow);
            }

            // Appends one kite/sail/wing type in category 7. Its ID comes from the destination
            // table after the migrated types are in, so it cannot collide with them.
            DataRow kiteSailWingTypeRow = destDS.Tables[STDB330.dbaKSWT.TableName].NewRow();
            newID = GetNextPrimaryID(destDS.Tables[STDB330.dbaKSWT.TableName]);
            kiteSailWingTypeRow[DBAKiteSailWingType330.getKiteSailWingTypeID()] = newID;
            kiteSailWingTypeRow[DBAKiteSailWingType330.getName()] = "Wing";
            kiteSailWingTypeRow[DBASessionCategory330.getSessionCategoryID()] = 7;
            destDS.Tables[STDB330.dbaKSWT.TableName].Rows.Add(kiteSailWingTypeRow);

            //FinBoxType to FoilBoxType
            for (int i = 0; i < srcDS.Tables[STDB210.dbaFBT.TableName].Rows.Count; i++)
            {
                // FinBoxType rows are copied from index 0 into the 3.3 box-type table under the
                // same column names.
                DataRow newRow = destDS.Tables[STDB330.dbaFBT.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB210.dbaFBT.TableName].Columns)
                {
                    newRow[dc.ColumnName] = srcDS.Tables[STDB210.dbaFBT.TableName].Rows[i][dc.ColumnName];
                }
                destDS.Tables[STDB330.dbaFBT.TableName].Rows.Add(newRow);
            }

            //Fin to Foil
            for (int i = 1; i < srcDS.Tables[STDB210.dbaF.TableName].Rows.Count; i++)
            {
                // Fin rows from index 1 go into the 3.3 table held by dbaF, under unchanged column
                // names.
                DataRow newRow = destDS.Tables[STDB330.dbaF.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB210.dbaF.TableName].Columns)
                {
                    newRow[dc.ColumnName] = srcDS.Tables[STDB210.dbaF.TableName].Rows[i][dc.ColumnName];
                }
                destDS.Tables[STDB330.dbaF.TableName].Rows.Add(newRow);
            }

            //Board
            for (int i = 1; i < srcDS.Tables[STDB210.dbaB.TableName].Rows.Count; i++)
            {
                DataRow newRow = destDS.Tables[STDB330.dbaB.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB210.dbaB.TableName].Columns)
                {
                    newRow[dc.ColumnName] = srcDS.Tables[STDB210.dbaB.TableName].Rows[i][dc.ColumnName];
                }
                destDS.Tables[STDB330.dbaB.TableName].Rows.Add(newRow);
            }

            //KiteSail to KiteSailWing
            for (int i = 1; i < srcDS.Tables[STDB210.dbaKS.TableName].Rows.Count; i++)
            {
                // KiteSail rows from index 1 go into KiteSailWing with the same two ID renames as
                // the type rows above, so each row keeps its link to its type.
                DataRow newRow = destDS.Tables[STDB330.dbaKSW.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB210.dbaKS.TableName].Columns)
                {
                    if (dc.ColumnName == DBAKiteSail210.getKiteSailID())
                    {
                        newRow[DBAKiteSailWing330.getKiteSailWingID()] = srcDS.Tables[STDB210.dbaKS.TableName].Rows[i][dc.ColumnName];
                    }
                    else if (dc.ColumnName == DBAKiteSailType210.getKiteSailTypeID())
                    {
                        newRow[DBAKiteSailWingType330.getKiteSailWingTypeID()] = srcDS.Tables[STDB210.dbaKS.TableName].Rows[i][dc.ColumnName];
                    }
                    else
                    {
                        newRow[dc.ColumnName] = srcDS.Tables[STDB210.dbaKS.TableName].Rows[i][dc.ColumnName];
                    }
                }
                destDS.Tables[STDB330.dbaKSW.TableName].Rows.Add(newRow);
            }

            //Image
            for (int i = 1; i < srcDS.Tables[STDB210.dbaI.TableName].Rows.Count; i++)
            {
                DataRow newRow = destDS.Tables[STDB330.dbaI.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB210.dbaI.TableName].Columns)
                {
                    newRow[dc.ColumnName] = srcDS.Tables[STDB210.dbaI.TableName].Rows[i][dc.ColumnName];
                }
                destDS.Tables[STDB330.dbaI.TableName].Rows.Add(newRow);
            }

            //New Image Category
            DataRow imageCategoryRow;
            // GetNextPrimaryID is called again after the first Add, so the second category gets
            // the ID after the first; a maximum of 11 yields 12 and then 13.
            imageCategoryRow = destDS.Tables[STDB330.dbaIC.TableName].NewRow();
            newID = GetNextPrimaryID(destDS.Tables[STDB330.dbaIC.TableName]);
            imageCategoryRow[DBAImageCategory330.getImageCategoryID()] = newID;
            imageCategoryRow[DBAImageCategory330.getName()] = "Wingsurf Board Image";
            destDS.Tables[STDB330.dbaIC.TableName].Rows.Add(imageCategoryRow);

            imageCategoryRow = destDS.Tables[STDB330.dbaIC.TableName].NewRow();
            newID = GetNextPrimaryID(destDS.Tables[STDB330.dbaIC.TableName]);
            imageCategoryRow[DBAImageCategory330.getImageCategoryID()] = newID;
            imageCategoryRow[DBAImageCategory330.getName()] = "Wind Wing Image";
            destDS.Tables[STDB330.dbaIC.TableName].Rows.Add(imageCategoryRow);

            //SessionRating name
            for (int i = 0; i < srcDS.Tables[STDB210.dbaSR.TableName].Rows.Count; i++)
            {
                // SessionRating is copied by position into the existing destination rows, with the
                // same row-count precondition as before.
                foreach (DataColumn dc in srcDS.Tables[STDB210.dbaSR.TableName].Columns)
                {
                    destDS.Tables[STDB330.dbaSR.TableName].Rows[i][dc.ColumnName] = srcDS.Tables[STDB210.dbaSR.TableName].Rows[i][dc.ColumnName];
                }
            }

            //Session
            for (int i = 0; i < srcDS.Tables[STDB210.dbaSesh.TableName].Rows.Count; i++)
            {
                DataRow newRow = destDS.Tables[STDB330.dbaSesh.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB210.dbaSesh.TableName].Columns)
                {
                    // Sessions keep every column name except the kite/sail link, which moves to
                    // KiteSailWingID with its value unchanged.
                    if (dc.ColumnName == DBAKiteSail210.getKiteSailID())
                    {
                        newRow[DBAKiteSailWing330.getKiteSailWingID()] = srcDS.Tables[STDB210.dbaSesh.TableName].Rows[i][dc.ColumnName];

                    }
                    else
                    {
                        newRow[dc.ColumnName] = srcDS.Tables[STDB210.dbaSesh.TableName].Rows[i][dc.ColumnName];
                    }
                }
                destDS.Tables[STDB330.dbaSesh.TableName].Rows.Add(newRow);
            }
        }

        /// <summary>
        /// Copies a 3.3 DataSet into an empty 3.4 DataSet, where fins become fin/foils. Fin area
        /// units move from length codes to area codes, and the new foil sizes and units get fixed
        /// defaults. Some board, wing-type and image-category rows found at fixed row positions are
        /// renamed. A set of new type rows is appended for categories 7 to 11. Every migrated board
        /// and session gets the foil ID "1".
        /// </summary>
        private void MigrateDataSet330to340(ref DataSet srcDS, ref DataSet destDS)
        {
            // newTypeRow and newID are reused for each appended type row below, and each use
            // reassigns them before reading.
            DataRow newTypeRow = null;
            int newID = -1;

            //SessionTrackerCfg
            destDS.Tables[STDB340.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg.getSTID()] = srcDS.Tables[STDB330.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg330.getSTID()];
            destDS.Tables[STDB340.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg.getStartupRiderID()] = srcDS.Tables[STDB330.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg330.getStartupRiderID()];
            destDS.Tables[STDB340.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg.getDefaultBoardLengthUnit()] = srcDS.Tables[STDB330.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg330.getDefaultBoardLengthUnit()];
            destDS.Tables[STDB340.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg.getDefaultBoardThickUnit()] = srcDS.Tables[STDB330.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg330.getDefaultBoardThickUnit()];
            destDS.Tables[STDB340.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg.getDefaultBoardWidthUnit()] = srcDS.Tables[STDB330.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg330.getDefaultBoardWidthUnit()];

            destDS.Tables[STDB340.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg.getDefaultFinAreaUnit()] = srcDS.Tables[STDB330.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg330.getDefaultFinAreaUnit()];
            // The 3.3 fin area setting is treated as a length unit. cent maps to centSq, and every
            // other code, including inchF, maps to inchDSq. The (int) cast requires the stored
            // value to be an int.
            if ((int)destDS.Tables[STDB340.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg.getDefaultFinAreaUnit()] == (int)MeasureUnit.UnitType.cent)
            {
                destDS.Tables[STDB340.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg.getDefaultFinAreaUnit()] = (int)MeasureUnit.UnitType.centSq;
            }
            else
            {
                destDS.Tables[STDB340.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg.getDefaultFinAreaUnit()] = (int)MeasureUnit.UnitType.inchDSq;
            }
            destDS.Tables[STDB340.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg.getDefaultFinLengthUnit()] = srcDS.Tables[STDB330.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg330.getDefaultFinLengthUnit()];
            // The foil settings have no 3.3 source, so they get fixed defaults: millimetres for
            // lengths and spans, square centimetres for wing area.
            destDS.Tables[STDB340.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg.getDefaultMastLengthUnit()] = (int)MeasureUnit.UnitType.millm;
            destDS.Tables[STDB340.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg.getDefaultFuselageLengthUnit()] = (int)MeasureUnit.UnitType.millm;
            destDS.Tables[STDB340.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg.getDefaultWingAreaUnit()] = (int)MeasureUnit.UnitType.centSq;
            destDS.Tables[STDB340.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg.getDefaultWingSpanUnit()] = (int)MeasureUnit.UnitType.millm;
            destDS.Tables[STDB340.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg.getDefaultSessionDistanceUnit()] = srcDS.Tables[STDB330.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg330.getDefaultSessionDistanceUnit()];
            destDS.Tables[STDB340.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg.getDefaultSessionSwellHeightUnit()] = srcDS.Tables[STDB330.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg330.getDefaultSessionSwellHeightUnit()];
            destDS.Tables[STDB340.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg.getDefaultSessionWindSpeedUnit()] = srcDS.Tables[STDB330.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg330.getDefaultSessionWindSpeedUnit()];
            destDS.Tables[STDB340.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg.getE0()] = srcDS.Tables[STDB330.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg330.getE0()];
            // E1 is not copied; it is set to an empty string, while E0, E2, E3 and E4 are carried
            // over.
            destDS.Tables[STDB340.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg.getE1()] = "";
            destDS.Tables[STDB340.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg.getE2()] = srcDS.Tables[STDB330.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg330.getE2()];
            destDS.Tables[STDB340.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg.getE3()] = srcDS.Tables[STDB330.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg330.getE3()];
            destDS.Tables[STDB340.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg.getE4()] = srcDS.Tables[STDB330.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg330.getE4()];

            // The comment gets a fixed literal, as in every step.
            destDS.Tables[STDB340.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg.getComment()] = "Push loop Edition";

            destDS.Tables[STDB340.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg.getNotify()] = srcDS.Tables[STDB330.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg330.getNotify()];
            // Same Notify rule as the earlier steps: the source value with bit UPDATEPAGE1 set.
            int notify = (int)srcDS.Tables[STDB330.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg330.getNotify()];
            notify |= UPDATEPAGE1;
            destDS.Tables[STDB340.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg.getNotify()] = notify;

            //Rider
            for (int i = 1; i < srcDS.Tables[STDB330.dbaR.TableName].Rows.Count; i++)
            {
                // Rider and Location rows again skip source row 0 and are copied under unchanged
                // names.
                DataRow newRow = destDS.Tables[STDB340.dbaR.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB330.dbaR.TableName].Columns)
                {
                    newRow[dc.ColumnName] = srcDS.Tables[STDB330.dbaR.TableName].Rows[i][dc.ColumnName];
                }
                destDS.Tables[STDB340.dbaR.TableName].Rows.Add(newRow);
            }

            //Location
            for (int i = 1; i < srcDS.Tables[STDB330.dbaL.TableName].Rows.Count; i++)
            {
                DataRow newRow = destDS.Tables[STDB340.dbaL.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB330.dbaL.TableName].Columns)
                {
                    newRow[dc.ColumnName] = srcDS.Tables[STDB330.dbaL.TableName].Rows[i][dc.ColumnName];
                }
                destDS.Tables[STDB340.dbaL.TableName].Rows.Add(newRow);
            }

            //BoardType
            for (int i = 0; i < srcDS.Tables[STDB330.dbaBT.TableName].Rows.Count; i++)
            {
                // Board types are copied from index 0, so the fixed row positions used below refer
                // to positions in the copied table.
                DataRow newRow = destDS.Tables[STDB340.dbaBT.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB330.dbaBT.TableName].Columns)
                {
                    newRow[dc.ColumnName] = srcDS.Tables[STDB330.dbaBT.TableName].Rows[i][dc.ColumnName];
                }
                destDS.Tables[STDB340.dbaBT.TableName].Rows.Add(newRow);
            }

            // Row 25 is checked by position, not by ID. If it is named Wingsurf, the name the
            // 2.1→3.3 step gives its appended board type, it is renamed to Free Ride. Otherwise a
            // new Free Ride row is added in category 7. The table must have at least 26 rows, or
            // the indexer throws.
            if (destDS.Tables[STDB340.dbaBT.TableName].Rows[25][DBABoardType340.getName()].ToString() == "Wingsurf")
            {
                destDS.Tables[STDB340.dbaBT.TableName].Rows[25][DBABoardType340.getName()] = "Free Ride";
            }
            else
            {
                newTypeRow = destDS.Tables[STDB340.dbaBT.TableName].NewRow();
                newID = GetNextPrimaryID(destDS.Tables[STDB340.dbaBT.TableName]);
                newTypeRow[DBABoardType340.getBoardTypeID()] = newID;
                newTypeRow[DBABoardType340.getName()] = "Free Ride";
                newTypeRow[DBASessionCategory340.getSessionCategoryID()] = 7;
                destDS.Tables[STDB340.dbaBT.TableName].Rows.Add(newTypeRow);
            }

            // Each block below appends one board type with the next free ID, which grows by one
            // per block. After a maximum ID of 30, Free Style gets 31 and Race gets 32. Names
            // repeat across categories 7 to 11, so a name alone does not identify a row.
            newTypeRow = destDS.Tables[STDB340.dbaBT.TableName].NewRow();
            newID = GetNextPrimaryID(destDS.Tables[STDB340.dbaBT.TableName]);
            newTypeRow[DBABoardType340.getBoardTypeID()] = newID;
            newTypeRow[DBABoardType340.getName()] = "Free Style";
            newTypeRow[DBASessionCategory340.getSessionCategoryID()] = 7;
            destDS.Tables[STDB340.dbaBT.TableName].Rows.Add(newTypeRow);

            newTypeRow = destDS.Tables[STDB340.dbaBT.TableName].NewRow();
            newID = GetNextPrimaryID(destDS.Tables[STDB340.dbaBT.TableName]);
            newTypeRow[DBABoardType340.getBoardTypeID()] = newID;
            newTypeRow[DBABoardType340.getName()] = "Race";
            newTypeRow[DBASessionCategory340.getSessionCategoryID()] = 7;
            destDS.Tables[STDB340.dbaBT.TableName].Rows.Add(newTypeRow);

            newTypeRow = destDS.Tables[STDB340.dbaBT.TableName].NewRow();
            newID = GetNextPrimaryID(destDS.Tables[STDB340.dbaBT.TableName]);
            newTypeRow[DBABoardType340.getBoardTypeID()] = newID;
            newTypeRow[DBABoardType340.getName()] = "Wave";
            newTypeRow[DBASessionCategory340.getSessionCategoryID()] = 7;
            destDS.Tables[STDB340.dbaBT.TableName].Rows.Add(newTypeRow);

            // The Downwinder and Surf types are added in category 8.
            newTypeRow = destDS.Tables[STDB340.dbaBT.TableName].NewRow();
            newID = GetNextPrimaryID(destDS.Tables[STDB340.dbaBT.TableName]);
            newTypeRow[DBABoardType340.getBoardTypeID()] = newID;
            newTypeRow[DBABoardType340.getName()] = "Downwinder";
            newTypeRow[DBASessionCategory340.getSessionCategoryID()] = 8;
            destDS.Tables[STDB340.dbaBT.TableName].Rows.Add(newTypeRow);

            newTypeRow = destDS.Tables[STDB340.dbaBT.TableName].NewRow();
            newID = GetNextPrimaryID(destDS.Tables[STDB340.dbaBT.TableName]);
            newTypeRow[DBABoardType340.getBoardTypeID()] = newID;
            newTypeRow[DBABoardType340.getName()] = "Surf";
            newTypeRow[DBASessionCategory340.getSessionCategoryID()] = 8;
            destDS.Tables[STDB340.dbaBT.TableName].Rows.Add(newTypeRow);

            // A second Surf row is added, this one in category 9, as a separate type with its own
            // ID.
            newTypeRow = destDS.Tables[STDB340.dbaBT.TableName].NewRow();
            newID = GetNextPrimaryID(destDS.Tables[STDB340.dbaBT.TableName]);
            newTypeRow[DBABoardType340.getBoardTypeID()] = newID;
            newTypeRow[DBABoardType340.getName()] = "Surf";
            newTypeRow[DBASessionCategory340.getSessionCategoryID()] = 9;
            destDS.Tables[STDB340.dbaBT.TableName].Rows.Add(newTypeRow);

            // Category 10 gets Free Ride, Free Style and Race.
            newTypeRow = destDS.Tables[STDB340.dbaBT.TableName].NewRow();
            newID = GetNextPrimaryID(destDS.Tables[STDB340.dbaBT.TableName]);
            newTypeRow[DBABoardType340.getBoardTypeID()] = newID;
            newTypeRow[DBABoardType340.getName()] = "Free Ride";
            newTypeRow[DBASessionCategory340.getSessionCategoryID()] = 10;
            destDS.Tables[STDB340.dbaBT.TableName].Rows.Add(newTypeRow);

            newTypeRow = destDS.Tables[STDB340.dbaBT.TableName].NewRow();
            newID = GetNextPrimaryID(destDS.Tables[STDB340.dbaBT.TableName]);
            newTypeRow[DBABoardType340.getBoardTypeID()] = newID;
            newTypeRow[DBABoardType340.getName()] = "Free Style";
            newTypeRow[DBASessionCategory340.getSessionCategoryID()] = 10;
            destDS.Tables[STDB340.dbaBT.TableName].Rows.Add(newTypeRow);

            newTypeRow = destDS.Tables[STDB340.dbaBT.TableName].NewRow();
            newID = GetNextPrimaryID(destDS.Tables[STDB340.dbaBT.TableName]);
            newTypeRow[DBABoardType340.getBoardTypeID()] = newID;
            newTypeRow[DBABoardType340.getName()] = "Race";
            newTypeRow[DBASessionCategory340.getSessionCategoryID()] = 10;
            destDS.Tables[STDB340.dbaBT.TableName].Rows.Add(newTypeRow);

            // Category 11 gets Free Ride, Free Style, Race and Wave.
            newTypeRow = destDS.Tables[STDB340.dbaBT.TableName].NewRow();
            newID = GetNextPrimaryID(destDS.Tables[STDB340.dbaBT.TableName]);
            newTypeRow[DBABoardType340.getBoardTypeID()] = newID;
            newTypeRow[DBABoardType340.getName()] = "Free Ride";
            newTypeRow[DBASessionCategory340.getSessionCategoryID()] = 11;
            destDS.Tables[STDB340.dbaBT.TableName].Rows.Add(newTypeRow);

            newTypeRow = destDS.Tables[STDB340.dbaBT.TableName].NewRow();
            newID = GetNextPrimaryID(destDS.Tables[STDB340.dbaBT.TableName]);
            newTypeRow[DBABoardType340.getBoardTypeID()] = newID;
            newTypeRow[DBABoardType340.getName()] = "Free Style";
            newTypeRow[DBASessionCategory340.getSessionCategoryID()] = 11;
            destDS.Tables[STDB340.dbaBT.TableName].Rows.Add(newTypeRow);

            newTypeRow = destDS.Tables[STDB340.dbaBT.TableName].NewRow();
            newID = GetNextPrimaryID(destDS.Tables[STDB340.dbaBT.TableName]);
            newTypeRow[DBABoardType340.getBoardTypeID()] = newID;
            newTypeRow[DBABoardType340.getName()] = "Race";
            newTypeRow[DBASessionCategory340.getSessionCategoryID()] = 11;
            destDS.Tables[STDB340.dbaBT.TableName].Rows.Add(newTypeRow);

            newTypeRow = destDS.Tables[STDB340.dbaBT.TableName].NewRow();
            newID = GetNextPrimaryID(destDS.Tables[STDB340.dbaBT.TableName]);
            newTypeRow[DBABoardType340.getBoardTypeID()] = newID;
            newTypeRow[DBABoardType340.getName()] = "Wave";
            newTypeRow[DBASessionCategory340.getSessionCategoryID()] = 11;
            destDS.Tables[STDB340.dbaBT.TableName].Rows.Add(newTypeRow);

            //KiteSailWingType
            for (int i = 0; i < srcDS.Tables[STDB330.dbaKSWT.TableName].Rows.Count; i++)
            {
                DataRow newRow = destDS.Tables[STDB340.dbaKSWT.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB330.dbaKSWT.TableName].Columns)
                {
                    // The type ID column is stored under the 3.4 accessor's name; other columns
                    // keep their 3.3 names.
                    if (dc.ColumnName == DBAKiteSailWingType330.getKiteSailWingTypeID())
                    {
                        newRow[DBAKiteSailWingType340.getKiteSailWingTypeID()] = srcDS.Tables[STDB330.dbaKSWT.TableName].Rows[i][dc.ColumnName];
                    }
                    else
                    {
                        newRow[dc.ColumnName] = srcDS.Tables[STDB330.dbaKSWT.TableName].Rows[i][dc.ColumnName];
                    }
                }
                destDS.Tables[STDB340.dbaKSWT.TableName].Rows.Add(newRow);
            }

            // Row 8 is checked by position: a row named SUP is renamed Wind SUP, and nothing is
            // added otherwise. The table needs at least 9 rows.
            if (destDS.Tables[STDB340.dbaKSWT.TableName].Rows[8][DBAKiteSailWingType340.getName()].ToString() == "SUP")
            {
                destDS.Tables[STDB340.dbaKSWT.TableName].Rows[8][DBAKiteSailWingType340.getName()] = "Wind SUP";
            }

            // Row 13 is checked by position. If it is named Wing, the type the 2.1→3.3 step
            // appends, it becomes Free Ride; otherwise a Free Ride type is added in category 7.
            // The table needs at least 14 rows.
            if (destDS.Tables[STDB340.dbaKSWT.TableName].Rows[13][DBAKiteSailWingType340.getName()].ToString() == "Wing")
            {
                destDS.Tables[STDB340.dbaKSWT.TableName].Rows[13][DBAKiteSailWingType340.getName()] = "Free Ride";
            }
            else
            {
                newTypeRow = destDS.Tables[STDB340.dbaKSWT.TableName].NewRow();
                newID = GetNextPrimaryID(destDS.Tables[STDB340.dbaKSWT.TableName]);
                newTypeRow[DBAKiteSailWingType340.getKiteSailWingTypeID()] = newID;
                newTypeRow[DBAKiteSailWingType340.getName()] = "Free Ride";
                newTypeRow[DBASessionCategory340.getSessionCategoryID()] = 7;
                destDS.Tables[STDB340.dbaKSWT.TableName].Rows.Add(newTypeRow);
            }

            // Free Style and Wave are appended in category 7 in every case, after the Free Ride
            // handling above.
            newTypeRow = destDS.Tables[STDB340.dbaKSWT.TableName].NewRow();
            newID = GetNextPrimaryID(destDS.Tables[STDB340.dbaKSWT.TableName]);
            newTypeRow[DBAKiteSailWingType340.getKiteSailWingTypeID()] = newID;
            newTypeRow[DBAKiteSailWingType340.getName()] = "Free Style";
            newTypeRow[DBASessionCategory340.getSessionCategoryID()] = 7;
            destDS.Tables[STDB340.dbaKSWT.TableName].Rows.Add(newTypeRow);

            newTypeRow = destDS.Tables[STDB340.dbaKSWT.TableName].NewRow();
            newID = GetNextPrimaryID(destDS.Tables[STDB340.dbaKSWT.TableName]);
            newTypeRow[DBAKiteSailWingType340.getKiteSailWingTypeID()] = newID;
            newTypeRow[DBAKiteSailWingType340.getName()] = "Wave";
            newTypeRow[DBASessionCategory340.getSessionCategoryID()] = 7;
            destDS.Tables[STDB340.dbaKSWT.TableName].Rows.Add(newTypeRow);

            //FinBoxType
            for (int i = 0; i < srcDS.Tables[STDB330.dbaFBT.TableName].Rows.Count; i++)
            {
                // Box types move to the fin/foil box table; only the ID column is renamed.
                DataRow newRow = destDS.Tables[STDB340.dbaFFBT.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB330.dbaFBT.TableName].Columns)
                {
                    if (dc.ColumnName == DBAFinBoxType330.getFinBoxTypeID())
                    {
                        newRow[DBAFinFoilBoxType340.getFinFoilBoxTypeID()] = srcDS.Tables[STDB330.dbaFBT.TableName].Rows[i][dc.ColumnName];
                    }
                    else
                    {
                        newRow[dc.ColumnName] = srcDS.Tables[STDB330.dbaFBT.TableName].Rows[i][dc.ColumnName];
                    }
                }
                destDS.Tables[STDB340.dbaFFBT.TableName].Rows.Add(newRow);
            }

            // A Track box type is appended with the next free ID. Only the ID and Name columns are
            // set, so any other column keeps the table's default.
            newTypeRow = destDS.Tables[STDB340.dbaFFBT.TableName].NewRow();
            newID = GetNextPrimaryID(destDS.Tables[STDB340.dbaFFBT.TableName]);
            newTypeRow[DBAFinFoilBoxType340.getFinFoilBoxTypeID()] = newID;
            newTypeRow[DBAFinFoilBoxType340.getName()] = "Track";
            destDS.Tables[STDB340.dbaFFBT.TableName].Rows.Add(newTypeRow);

            //Fin
            for (int i = 1; i < srcDS.Tables[STDB330.dbaF.TableName].Rows.Count; i++)
            {
                // Each fin row from index 1 becomes a fin/foil row. The ID, box type, area, area
                // unit, length and length unit columns are renamed, and the area unit is
                // converted.
                DataRow newRow = destDS.Tables[STDB340.dbaFF.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB330.dbaF.TableName].Columns)
                {
                    if (dc.ColumnName == DBAFin330.getFinID()) {
                        newRow[DBAFinFoil340.getFinFoilID()] = srcDS.Tables[STDB330.dbaF.TableName].Rows[i][dc.ColumnName];
                    } else if (dc.ColumnName == DBAFinBoxType330.getFinBoxTypeID()) {
                        newRow[DBAFinFoilBoxType340.getFinFoilBoxTypeID()] = srcDS.Tables[STDB330.dbaF.TableName].Rows[i][dc.ColumnName];
                    } else if (dc.ColumnName == DBAFin330.getArea()) {
                        newRow[DBAFinFoil340.getFinArea()] = srcDS.Tables[STDB330.dbaF.TableName].Rows[i][dc.ColumnName];
                    } else if (dc.ColumnName == DBAFin330.getAreaUnit()) {
                        newRow[DBAFinFoil340.getFinAreaUnit()] = srcDS.Tables[STDB330.dbaF.TableName].Rows[i][dc.ColumnName];

                        // The unit is converted after copying. cent becomes centSq with the area
                        // unchanged, inchF has its stored text reduced to a decimal value, and any
                        // other code becomes inchDSq with the area unchanged.
                        if ((int)newRow[DBAFinFoil340.getFinAreaUnit()] == (int)MeasureUnit.UnitType.cent) {
                            newRow[DBAFinFoil340.getFinAreaUnit()] = (int)MeasureUnit.UnitType.centSq;
                        } else if ((int)newRow[DBAFinFoil340.getFinAreaUnit()] == (int)MeasureUnit.UnitType.inchF) {
                            // The area text is parsed as feet and inches, and only the Inches part
                            // and the fraction are used afterwards. A zero numerator or
                            // denominator leaves the fraction at 0, which also avoids dividing by
                            // zero.
                            FeetInches areaParts = new FeetInches(newRow[DBAFinFoil340.getFinArea()].ToString());
                            decimal finarea = 0;
                            if (areaParts.InchFrac1 != 0 && areaParts.InchFrac2 != 0) {
                                finarea = (decimal)areaParts.InchFrac1 / areaParts.InchFrac2;
                            }
                            // Only the fractional part of the fraction is kept, then rounded to
                            // two places. 5/4 gives 1.25 and keeps 0.25, while 1/3 gives 0.33.
                            finarea = finarea - Math.Truncate(finarea);
                            finarea = Math.Round(finarea, 2);
                            // Adds the whole inches back and stores the result as text. With
                            // Inches 3, InchFrac1 1 and InchFrac2 4, the stored area becomes
                            // "3.25".
                            newRow[DBAFinFoil340.getFinArea()] = (finarea + (decimal)areaParts.Inches).ToString();
                            newRow[DBAFinFoil340.getFinAreaUnit()] = (int)MeasureUnit.UnitType.inchDSq;
                        } else {
                            newRow[DBAFinFoil340.getFinAreaUnit()] = (int)MeasureUnit.UnitType.inchDSq;
                        }
                    } else if (dc.ColumnName == DBAFin330.getLength()) {
                        newRow[DBAFinFoil340.getFinLength()] = srcDS.Tables[STDB330.dbaF.TableName].Rows[i][dc.ColumnName];
                    } else if (dc.ColumnName == DBAFin330.getLengthUnit()) {
                        newRow[DBAFinFoil340.getFinLengthUnit()] = srcDS.Tables[STDB330.dbaF.TableName].Rows[i][dc.ColumnName];
                    }
                    else
                    {
                        newRow[dc.ColumnName] = srcDS.Tables[STDB330.dbaF.TableName].Rows[i][dc.ColumnName];
                    }
                }
                // Fins have no foil sizes, so each size is stored as the text "0". These are
                // written after the column loop, so no source column overwrites them.
                newRow[DBAFinFoil340.getMastLength()] = "0";
                newRow[DBAFinFoil340.getFuselageLength()] = "0";
                newRow[DBAFinFoil340.getFrontWingArea()] = "0";
                newRow[DBAFinFoil340.getFrontWingSpan()] = "0";
                newRow[DBAFinFoil340.getTailWingArea()] = "0";
                newRow[DBAFinFoil340.getTailWingSpan()] = "0";

                // Foil units are fixed per row: millimetres for mast and fuselage, square
                // centimetres for wing area, and centimetres for wing span.
                newRow[DBAFinFoil340.getMastLengthUnit()] = (int)MeasureUnit.UnitType.millm;
                newRow[DBAFinFoil340.getFuselageLengthUnit()] = (int)MeasureUnit.UnitType.millm;
                newRow[DBAFinFoil340.getWingAreaUnit()] = (int)MeasureUnit.UnitType.centSq;
                newRow[DBAFinFoil340.getWingSpanUnit()] = (int)MeasureUnit.UnitType.cent;
                destDS.Tables[STDB340.dbaFF.TableName].Rows.Add(newRow);
            }

            //Board
            for (int i = 1; i < srcDS.Tables[STDB330.dbaB.TableName].Rows.Count; i++)
            {
                DataRow newRow = destDS.Tables[STDB340.dbaB.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB330.dbaB.TableName].Columns)
                {
                    // FinBoxes is stored under its 3.4 name FinFoilBoxes; all other board columns
                    // keep their names.
                    if (dc.ColumnName == DBABoard330.getFinBoxes())
                    {
                        newRow[DBABoard340.getFinFoilBoxes()] = srcDS.Tables[STDB330.dbaB.TableName].Rows[i][dc.ColumnName];
                    }
                    else
                    {
                        newRow[dc.ColumnName] = srcDS.Tables[STDB330.dbaB.TableName].Rows[i][dc.ColumnName];
                    }
                    // This is set inside the column loop, so it is rewritten once per column with
                    // the same value. Every board ends with DefaultFoilID "1".
                    newRow[DBABoard340.getDefaultFoilID()] = "1";
                }
                destDS.Tables[STDB340.dbaB.TableName].Rows.Add(newRow);
            }

            //KiteSail to KiteSailWing
            for (int i = 1; i < srcDS.Tables[STDB330.dbaKSW.TableName].Rows.Count; i++)
            {
                DataRow newRow = destDS.Tables[STDB340.dbaKSW.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB330.dbaKSW.TableName].Columns)
                {
                    // KiteSailWing rows from index 1 keep their values; only the two ID columns
                    // are stored under the 3.4 accessor names.
                    if (dc.ColumnName == DBAKiteSailWing330.getKiteSailWingID())
                    {
                        newRow[DBAKiteSailWing340.getKiteSailWingID()] = srcDS.Tables[STDB330.dbaKSW.TableName].Rows[i][dc.ColumnName];
                    }
                    else if (dc.ColumnName == DBAKiteSailWingType330.getKiteSailWingTypeID())
                    {
                        newRow[DBAKiteSailWingType340.getKiteSailWingTypeID()] = srcDS.Tables[STDB330.dbaKSW.TableName].Rows[i][dc.ColumnName];
                    }
                    else
                    {
                        newRow[dc.ColumnName] = srcDS.Tables[STDB330.dbaKSW.TableName].Rows[i][dc.ColumnName];
                    }
                }
                destDS.Tables[STDB340.dbaKSW.TableName].Rows.Add(newRow);
            }

            //Image
            for (int i = 1; i < srcDS.Tables[STDB330.dbaI.TableName].Rows.Count; i++)
            {
                // Image rows are copied from index 1 under unchanged names.
                DataRow newRow = destDS.Tables[STDB340.dbaI.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB330.dbaI.TableName].Columns)
                {
                    newRow[dc.ColumnName] = srcDS.Tables[STDB330.dbaI.TableName].Rows[i][dc.ColumnName];
                }
                destDS.Tables[STDB340.dbaI.TableName].Rows.Add(newRow);
            }

            //New Image Category
            destDS.Tables[STDB340.dbaIC.TableName].Rows[13][DBAImageCategory340.getName()] = "Wing Image";

            // The category at row position 13 is renamed to Wing Image just above, with no check
            // of its current name. Then a Foil Image category is appended with the next free ID.
            newTypeRow = destDS.Tables[STDB340.dbaIC.TableName].NewRow();
            newID = GetNextPrimaryID(destDS.Tables[STDB340.dbaIC.TableName]);
            newTypeRow[DBAImageCategory340.getImageCategoryID()] = newID;
            newTypeRow[DBAImageCategory340.getName()] = "Foil Image";
            destDS.Tables[STDB340.dbaIC.TableName].Rows.Add(newTypeRow);

            //SessionRating name
            for (int i = 0; i < srcDS.Tables[STDB330.dbaSR.TableName].Rows.Count; i++)
            {
                // SessionRating is copied by position into the existing destination rows, so the
                // destination needs at least as many rows as the source.
                foreach (DataColumn dc in srcDS.Tables[STDB330.dbaSR.TableName].Columns)
                {
                    destDS.Tables[STDB340.dbaSR.TableName].Rows[i][dc.ColumnName] = srcDS.Tables[STDB330.dbaSR.TableName].Rows[i][dc.ColumnName];
                }
            }

            //Session
            for (int i = 0; i < srcDS.Tables[STDB330.dbaSesh.TableName].Rows.Count; i++)
            {
                DataRow newRow = destDS.Tables[STDB340.dbaSesh.TableName].NewRow();
                foreach (DataColumn dc in srcDS.Tables[STDB330.dbaSesh.TableName].Columns)
                {
                    newRow[dc.ColumnName] = srcDS.Tables[STDB330.dbaSesh.TableName].Rows[i][dc.ColumnName];
                }
                // Every migrated session is linked to foil ID "1", matching the default foil given
                // to every board above.
                newRow[DBASession.getFoilID()] = "1";
                destDS.Tables[STDB340.dbaSesh.TableName].Rows.Add(newRow);
            }
        }

        /// <summary>
        /// Instruction: To do upgrade of the database by the following steps.
        /// 1. Validate the format and version of the database.
        /// 2. Export all the records into a temporary file with an extention of the current version. The temporary file does not contain any records.
        /// 3. Import all the records except for the Version and database file path from the old file of the old version to the temporary database file. 
        /// 4. Update the database file path and database version in the temporary file in the temporary database file.
        /// 5. Delete the old file and the old copy of the old version if exists. Rename the temporary file with new file name. If the database version is old, there is an old database file.
        /// 
        /// This function does the upgrade step by step from old to newer version.  After done, the database is upgraded to the new version.  However, if there is a failure due to some unforseen event, you will see 
        /// an exception with a message telling you what happened. Check your hard disk memory, remove unused files, or move your database to another disk that has room for it.   If you do not have 
        /// enough memory, you may not be able to upgrade the program.
        /// </summary>
        /// <param name="tbx"></param>
        /// <param name="btn"></param>
        public void DoUpgrade(ref TextBox tbx, ref Button btn)
        {
            // Filled by whichever probe reader first reads the version. It is cleared once the
            // version has been taken from it.
            DataTable versionTable = null;

            // Every failure in probing, version reading or the steps reaches the outer catch. That
            // catch shows only the outermost message; the inner exceptions are kept as
            // InnerException but not displayed.
            try
            {
                //check the db first
                try
                {
                    // Opens the file with each schema reader in turn, oldest first. The first
                    // reader whose GetDBVersion succeeds fills versionTable. If all four fail, the
                    // error from the last one is kept as the inner exception.
                    try
                    {
                        // The probes all open the original file through oldConnectionString. A
                        // reader whose schema does not match is expected to throw, which moves the
                        // probe on to the next reader.
                        STDB100 = new TrackerDB100(oldConnectionString);
                        STDB100.GetDBVersion(ref versionTable);
                    }
                    catch (Exception)
                    {
                        try
                        {
                            STDB200 = new TrackerDB200(oldConnectionString);
                            STDB200.GetDBVersion(ref versionTable);
                        }
                        catch (Exception)
                        {
                            try
                            {
                                STDB210 = new TrackerDB210(oldConnectionString);
                                STDB210.GetDBVersion(ref versionTable);
                            }
                            catch (Exception)
                            {
                                try
                                {
                                    STDB330 = new TrackerDB330(oldConnectionString);
                                    STDB330.GetDBVersion(ref versionTable);
                                }
                                catch (Exception ex)
                                {
                                    throw new Exception(Properties.Resources.Str_Err_CannotReadDB.Replace("@FN", ""), ex);
                                }
                            }
                        }
                    }
                }
                finally
                {
                    // Only the probing readers are released here. versionTable keeps the version
                    // row for the line that follows.
                    STDB100 = null;
                    STDB200 = null;
                    STDB210 = null;
                    STDB330 = null;
                }

                // The version cell must hold a decimal for this unboxing cast. If every probe
                // failed, control has already left for the outer catch, so this line does not run.
                currDBVers = (decimal)versionTable.Rows[0][DBASessionTrackerCfg.getVersion()];
                // F2 prints two decimals, so version 2.1 shows as "2.10", using the current
                // culture's separator.
                tbx.AppendText(Properties.Resources.Str_Current + " " + Properties.Resources.Str_Msg_DBVers.Replace("@VER", currDBVers.ToString("F2")) + "\n\r\n\r\n\r");
                versionTable = null;

                // The resource is parsed with the invariant culture, so "3.40" reads the same on
                // any system. Decimal equality ignores trailing zeros, so 3.40 equals 3.4.
                if (currDBVers == decimal.Parse(Properties.Resources.App_Version, System.Globalization.CultureInfo.InvariantCulture))
                {
                    tbx.AppendText(Properties.Resources.Str_Msg_AlreadyCurrent);
                    btn.Enabled = true;
                    return;
                }

                // Button2 makes No the default answer, so pressing Enter cancels the upgrade.
                if (MessageBox.Show(Properties.Resources.Str_Msg_OKToUpg,
                    Properties.Resources.Str_Cap_ActionRequired, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                {
                    tbx.AppendText(Properties.Resources.Str_Msg_UpgCancelled);
                    btn.Enabled = true;
                    return;
                }


                tbx.AppendText(Properties.Resources.Str_Msg_PleaseWaitUpgDB + "\n\r\n\r\n\r");

                //Upgrade db
                try
                {
                    // The chained ifs each test the value left by the step before, so one call can
                    // run several steps. A 1.0 file goes 1.0→2.0→2.1→3.3→3.4, and a 2.0 file
                    // starts at the 2.0 step.
                    if (currDBVers == (decimal)1.0)
                    {
                        Do100Upgrade();
                        currDBVers = (decimal)2.0;
                        // The step left its result at newDBName, so the next step must read from
                        // there. Replace later moves this file to its backup name.
                        oldDBName = Program.DBPath + "\\" + Properties.Resources.DB_DefaultDBName;
                        oldConnectionString = Properties.Resources.DB_ConnectionString.Replace("@FN", oldDBName);
                    }
                    if (currDBVers == (decimal)2.0)
                    {
                        Do200Upgrade();
                        currDBVers = (decimal)2.1;
                        // As after the 1.0 step, the next step reads the file now under newDBName.
                        oldDBName = Program.DBPath + "\\" + Properties.Resources.DB_DefaultDBName;
                        oldConnectionString = Properties.Resources.DB_ConnectionString.Replace("@FN", oldDBName);
                    }
                    // This uses <= rather than ==, so every version up to 3.2 that reaches this
                    // point, such as 2.1 from the step above, runs the 2.1 step.
                    if (currDBVers <= (decimal)3.2)
                    {
                        Do210Upgrade();
                        currDBVers = (decimal)3.3;
                        oldDBName = Program.DBPath + "\\" + Properties.Resources.DB_DefaultDBName;
                        oldConnectionString = Properties.Resources.DB_ConnectionString.Replace("@FN", oldDBName);
                    }
                    // After the 3.3 step no further step reads the file, so oldDBName is not
                    // reset.
                    if (currDBVers == (decimal)3.3)
                    {
                        Do330Upgrade();
                        currDBVers = (decimal)3.4;
                    }

                    // STDB340 is still the reader left by the 3.3 step. It is written once more,
                    // then cleared, so the final version can be read from a fresh reader.
                    STDB340.UpdateSTC();
                    STDB340.UpdateDB();
                    STDB340.ClearDataSet();
                    STDB340 = null;
                    // A new reader on newConnectionString reads the finished file back, and the
                    // version it finds is what the user sees as the new version.
                    STDB340 = new TrackerDB340(newConnectionString);
                    STDB340.ReadDB(true);
                    newDBVers = (decimal)STDB340.GetDS.Tables[STDB340.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg.getVersion()];

                }
                catch (Exception ex)
                {
                    // Wraps any step failure with the last version reached. Because currDBVers
                    // advances only after a step returns, this is the version of the step that
                    // failed.
                    throw new Exception(Properties.Resources.Str_Err_CannotReadDB.Replace("@FN", currDBVers.ToString("F2")), ex);
                }

                tbx.AppendText(Properties.Resources.Str_New + " " + Properties.Resources.Str_Msg_DBVers.Replace("@VER", newDBVers.ToString("F2")) + "\n\r\n\r\n\r");
                tbx.AppendText(Properties.Resources.Str_Msg_SuccessUpgrade + "\n\r\n\r\n\r");
            }
            catch (Exception ex)
            {
                // Only the outer message is shown, followed by the generic upgrade-failure text.
                tbx.AppendText(ex.Message);
                tbx.AppendText("\r\n\r\n" + Properties.Resources.Str_Err_CannotUpgradeDB);
            }
            finally
            {
                // Clears any reader still set. The 1.0 step nulls its own readers, but the later
                // steps leave theirs set for this block.
                if (STDB100 != null)
                {
                    STDB100.ClearDataSet();
                    STDB100 = null;
                }
                if (STDB200 != null)
                {
                    STDB200.ClearDataSet();
                    STDB200 = null;
                }
                if (STDB210 != null)
                {
                    STDB210.ClearDataSet();
                    STDB210 = null;
                }
                if (STDB330 != null)
                {
                    STDB330.ClearDataSet();
                    STDB330 = null;
                }
                if (STDB340 != null)
                {
                    STDB340.ClearDataSet();
                    STDB340 = null;
                }
                versionTable = null;
                // The scratch file is removed on success and on failure alike, so a half-built
                // file never remains.
                if (File.Exists(tmpDBName))
                    File.Delete(tmpDBName);
                // The button is re-enabled on every path through this method, including failures.
                btn.Enabled = true;
            }
        }

        private void Do100Upgrade()
        {
            // The old file is read before the try, so a read failure here is not wrapped with the
            // file-creation message; it goes straight to DoUpgrade's handler.
            STDB100 = new TrackerDB100(oldConnectionString);
            STDB100.ReadDB(true);

            try
            {
                // A leftover scratch file from an earlier run is deleted, because the new schema
                // has to be created in an empty file.
                if (File.Exists(tmpDBName))
                    File.Delete(tmpDBName);

                // create a new file for transfer
                STDB200 = new TrackerDB200(tmpConnectionString);
                // Creates the file, builds the 2.0 schema in it, and reads it back so that STDB200
                // holds empty tables ready to receive rows.
                STDB200.CreateNewDBFile(tmpDBName);
                STDB200.CreateNewDB(tmpConnectionString);
                STDB200.ReadDB(true);

                // MigrateDataSet100to200 looks up table names through STDB100 and STDB200, so both
                // readers must stay set until it returns.
                DataSet src = STDB100.GetDS;
                DataSet dest = STDB200.GetDS;

                //Migrate old data tables to new tables.
                MigrateDataSet100to200(ref src, ref dest);

                // write these new tables to flash and create a new db file
                STDB200.UpdateSTC();
                STDB200.UpdateDB();  // Do not Update init, it overrites the database path to the current one.

                // Replace runs before Remove. The old file moves to its backup name, the scratch
                // file moves to newDBName, and then the backup is deleted.
                Replace100DB();
                Remove100DB();
            }
            catch (Exception ex)
            {
                // Any failure while building, writing or swapping the files is reported with the
                // scratch file's name; the cause is kept as InnerException.
                throw new Exception(Properties.Resources.Str_Err_CannotCreateFile.Replace("@FN", tmpDBName), ex);
            }
            finally
            {
                // Both readers are dropped without ClearDataSet, so DoUpgrade's finally finds
                // nothing to clear for this step.
                STDB100 = null;
                STDB200 = null;
            }
        }

        private void Do200Upgrade()
        {
            // Same sequence as the 1.0 step for 2.0→2.1, but the readers stay set afterwards and
            // are cleared by DoUpgrade's finally.
            STDB200 = new TrackerDB200(oldConnectionString);

            STDB200.ReadDB(true);

            try
            {
                if (File.Exists(tmpDBName))
                    File.Delete(tmpDBName);

                // create a new file for transfer
                STDB210 = new TrackerDB210(tmpConnectionString);
                // Creates an empty 2.1 file at the scratch path and loads its empty tables into
                // STDB210.
                STDB210.CreateNewDBFile(tmpDBName);
                STDB210.CreateNewDB(tmpConnectionString);
                STDB210.ReadDB(true);

                DataSet src = STDB200.GetDS;
                DataSet dest = STDB210.GetDS;

                //Migrate old data tables to new tables.
                MigrateDataSet200to210(ref src, ref dest);

                // write these new tables to flash and create a new db file
                STDB210.UpdateSTC();
                STDB210.UpdateDB();  // Do not Update init, it overrites the database path to the current one.

                // Moves the 2.0 file aside and puts the 2.1 file at newDBName, then deletes the
                // backup.
                Replace200DB();
                Remove200DB();
            }
            catch (Exception ex)
            {
                throw new Exception(Properties.Resources.Str_Err_CannotCreateFile.Replace("@FN", tmpDBName), ex);
            }
        }

        private void Do210Upgrade()
        {
            // Same sequence for 2.1→3.3. For a file that started at 1.0 or 2.0,
            // oldConnectionString now points at newDBName.
            STDB210 = new TrackerDB210(oldConnectionString);

            STDB210.ReadDB(true);

            try
            {
                if (File.Exists(tmpDBName))
                    File.Delete(tmpDBName);

                // create a new file for transfer
                STDB330 = new TrackerDB330(tmpConnectionString);
                // Creates an empty 3.3 file at the scratch path and loads its empty tables into
                // STDB330.
                STDB330.CreateNewDBFile(tmpDBName);
                STDB330.CreateNewDB(tmpConnectionString);
                STDB330.ReadDB(true);

                DataSet src = STDB210.GetDS;
                DataSet dest = STDB330.GetDS;

                //Migrate old data tables to new tables.
                MigrateDataSet210to330(ref src, ref dest);

                // write these new tables to flash and create a new db file
                STDB330.UpdateSTC();
                STDB330.UpdateDB();  // Do not Update init, it overrites the database path to the current one.

                // Moves the 2.1 file aside and puts the 3.3 file at newDBName, then deletes the
                // backup.
                Replace210DB();
                Remove210DB();
            }
            catch (Exception ex)
            {
                throw new Exception(Properties.Resources.Str_Err_CannotCreateFile.Replace("@FN", tmpDBName), ex);
            }
        }

        private void Do330Upgrade()
        {
            // Same sequence for 3.3→3.4. STDB340 is left set after this step because DoUpgrade
            // writes it once more.
            STDB330 = new TrackerDB330(oldConnectionString);

            STDB330.ReadDB(true);

            try
            {
                if (File.Exists(tmpDBName))
                    File.Delete(tmpDBName);

                // create a new file for transfer
                STDB340 = new TrackerDB340(tmpConnectionString);
                // Creates an empty 3.4 file at the scratch path and loads its empty tables into
                // STDB340.
                STDB340.CreateNewDBFile(tmpDBName);
                STDB340.CreateNewDB(tmpConnectionString);
                STDB340.ReadDB(true);

                DataSet src = STDB330.GetDS;
                DataSet dest = STDB340.GetDS;

                //Migrate old data tables to new tables.
                MigrateDataSet330to340(ref src, ref dest);

                // write these new tables to flash and create a new db file
                STDB340.UpdateSTC();
                STDB340.UpdateDB();  // Do not Update init, it overrites the database path to the current one.

                // Moves the 3.3 file aside and puts the 3.4 file at newDBName, then deletes the
                // backup.
                Replace330DB();
                Remove330DB();
            }
            catch (Exception ex)
            {
                throw new Exception(Properties.Resources.Str_Err_CannotCreateFile.Replace("@FN", tmpDBName), ex);
            }
        }

        /// <summary>
        /// Deletes the backup that Replace100DB made. Errors are swallowed, so a missing or locked
        /// backup does not fail the step after the new file is already in place.
        /// </summary>
        private void Remove100DB()
        {
            try {
                // currDBVers still holds the pre-step version here, so the name matches the one
                // Replace used, such as the old name followed by "1.00".
                File.Delete(oldDBName + currDBVers.ToString("F2"));
            } catch { };
        }

        /// <summary>
        /// The old file must move first. File.Move throws when the target exists, and after the
        /// first step newDBName is the same path as oldDBName.
        /// </summary>
        private void Replace100DB()
        {
            // Starting from 2.0, the old file is renamed to its path followed by "2.00", formatted
            // with the current culture.
            File.Move(oldDBName, oldDBName + currDBVers.ToString("F2"));
            // If this second move throws, the old file stays under its backup name, and the
            // scratch file is then removed by DoUpgrade's finally.
            File.Move(tmpDBName, newDBName);
        }

        /// <summary>
        /// Same file swap as Replace100DB, run for the 2.0 step.
        /// </summary>
        private void Replace200DB()
        {
            File.Move(oldDBName, oldDBName + currDBVers.ToString("F2"));
            File.Move(tmpDBName, newDBName);
        }

        /// <summary>
        /// Same backup delete as Remove100DB, run for the 2.0 step.
        /// </summary>
        private void Remove200DB()
        {
            try {
                File.Delete(oldDBName + currDBVers.ToString("F2"));
            } catch { };
        }

        /// <summary>
        /// Same file swap as Replace100DB, run for the 2.1 step.
        /// </summary>
        private void Replace210DB()
        {
            File.Move(oldDBName, oldDBName + currDBVers.ToString("F2"));
            File.Move(tmpDBName, newDBName);
        }

        /// <summary>
        /// Same backup delete as Remove100DB, run for the 2.1 step.
        /// </summary>
        private void Remove210DB()
        {
            try {
                File.Delete(oldDBName + currDBVers.ToString("F2"));
            } catch { };
        }

        /// <summary>
        /// Same file swap as Replace100DB, run for the 3.3 step.
        /// </summary>
        private void Replace330DB()
        {
            File.Move(oldDBName, oldDBName + currDBVers.ToString("F2"));
            File.Move(tmpDBName, newDBName);
        }

        /// <summary>
        /// Same backup delete as Remove100DB, run for the 3.3 step.
        /// </summary>
        private void Remove330DB()
        {
            try {
                File.Delete(oldDBName + currDBVers.ToString("F2"));
            } catch { };
        }

        /// <summary>
        /// Finds the configuration row whose primary key is 1 and parses the named column as a
        /// decimal. It returns 0 when no such row exists. Rows.Find requires the table to have a
        /// primary key.
        /// </summary>
        private decimal GetSTVersion(DBA dba, DataSet ds, string colName)
        {
            DataRow drSTC = ds.Tables[dba.TableName].Rows.Find(1);
            if (drSTC == null)
                return (decimal)0.0;
            // The cell is parsed through its text with the current culture, so a stored "3.3" can
            // be misread where the comma is the decimal separator.
            return decimal.Parse(drSTC[colName].ToString());
        }

        /// <summary>
        /// Returns one more than the largest integer in column 0, which is taken as the table's ID.
        /// Deleted rows count too, through their original values, so an ID freed in memory is not
        /// reused. IDs 3 and 7 with a deleted 9 give 10.
        /// </summary>
        public int GetNextPrimaryID(DataTable table)
        {
            int maxID = 0;
            foreach (DataRow dr in table.Rows)
            {
                // A deleted row's current values cannot be read, so its original version is used
                // instead.
                if (dr.RowState == DataRowState.Deleted)
                {
                    if ((int)dr[0, DataRowVersion.Original] > maxID)
                        maxID = (int)dr[0, DataRowVersion.Original];
                }
                else
                {
                    // The (int) cast requires column 0 to hold int values; a DBNull ID throws
                    // InvalidCastException.
                    if ((int)dr[0] > maxID)
                        maxID = (int)dr[0];
                }
            }
            // maxID starts at 0, so the smallest value this can return is 1.
            return maxID + 1;
        }
    }
}
