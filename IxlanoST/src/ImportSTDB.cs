/*
 * Reads CSV files into the tables of Program.dbh.GetDS, one entity kind per import. ReadCSV parses
 * a file using the matching adapter's column headers, then runs the matching CheckImported...Data
 * pass. That pass throws on malformed numbers and rewrites reference IDs whose lookup throws to 1.
 * GetImportMethod picks a per-type delegate for the chosen ConflictType; the delegate merges the
 * checked rows into the target table and returns counts. UpdateDB and UpdateTableDisplayColumns
 * give the follow-up step for the same ImportType. Each of the three merge cores calls
 * Program.dbh.ReadDB(false) before it fetches its target table.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static Ixlano.ST.ImportSTDB;

namespace Ixlano.ST
{
    /// <summary>
    /// The lookup helpers (GetBoardName and the like), the Check...Unit predicates and the MAX...
    /// limits are called unqualified and are not declared in this class, so they come from
    /// STHelper.
    /// </summary>
    public class ImportSTDB : STHelper
    {                
        /// <summary>
        /// Shared signature of every ImportAppend..., ImportOverwrite... and ImportSkip... per-type
        /// method, so that one delegate type can carry whichever one GetImportMethod selects. Each
        /// takes the checked table and returns the counts of what happened to its rows.
        /// </summary>
        public delegate ImportCount CSVImportMethodDelegate(DataTable importedDT);
        /// <summary>
        /// Parameterless shape matching the Program.dbh.UpdateDB... methods that UpdateDB returns
        /// as method groups.
        /// </summary>
        public delegate void UpdateDBDelegate();

        /// <summary>
        /// How a CSV row is merged. Overwrite replaces the non-key fields of a row with the same
        /// key. Skip leaves an existing row untouched. Append always adds a new row under a freshly
        /// generated key and ignores the file's ID.
        /// </summary>
        public enum ConflictType { Overwrite = 0, Skip, Append };
        /// <summary>
        /// None and AllInOne have no case in any switch in this class. For them, ReadCSV,
        /// GetImportMethod, GetMergedDataTable and UpdateDB return null, and
        /// UpdateTableDisplayColumns does nothing.
        /// </summary>
        public enum ImportType { None = 0, AllInOne, Board, BoardType, FinFoil, FinFoilBoxType, Image, Location,
            KiteSailWing, KiteSailWingType, Session, Rider };

        /// <summary>
        /// Bundles the inputs of one import (file, kind, conflict rule, chosen merge delegate) with
        /// the result object that receives its outcome.
        /// </summary>
        public class ImportArguments
        {
            public string Filename;
            public ImportType ImportType;
            public ConflictType ConflictType;
            public CSVImportMethodDelegate ImportMethod;
            public ImportResult ImportResult;

            /// <summary>
            /// ConflictType is not assigned here, so it keeps the enum default 0, which is
            /// Overwrite.
            /// </summary>
            public ImportArguments()
            {
                Filename = string.Empty;
                ImportType = ImportType.None;
                ImportMethod = null;
                // The result object starts as an empty instance rather than null, while
                // ImportMethod stays null until something assigns it.
                ImportResult = new ImportResult();
            }
        }

        /// <summary>
        /// Outcome of an import: a message, a table and the counts. The table and the counts start
        /// as null.
        /// </summary>
        public class ImportResult
        {
            public string ResultMsg;
            public DataTable ResultDT;
            public ImportCount ImportCount;

            public ImportResult()
            {
                ResultMsg = string.Empty;
                ResultDT = null;
                ImportCount = null;
            }
        }

        /// <summary>
        /// Tallies filled by the merge cores. AppendCount is raised only by ImportAppend, and
        /// OverwriteCount only by ImportOverwrite. AddedCount is raised by ImportOverwrite and
        /// ImportSkip when a key is new. SkipCount is raised by all three for rows with ID 1, and
        /// by ImportSkip for keys that already exist.
        /// </summary>
        public class ImportCount
        {
            public int AddedCount;
            public int AppendCount;
            public int OverwriteCount;
            public int SkipCount;
        }                        

        /// <summary>
        /// Parser shared by every Import&lt;Type&gt; reader below.
        /// </summary>
        CSVHelper csv;

        /// <summary>
        /// ReadDB(false) runs once on construction. ImportAppend, ImportOverwrite and ImportSkip
        /// each call it again before touching their target table.
        /// </summary>
        public ImportSTDB()
        {            
            Program.dbh.ReadDB(false);
            csv = new CSVHelper();
        }

        /// <summary>
        /// Parses the value's text with int.Parse and then applies a lower bound. With ZeroAllowed
        /// true, only negatives throw; with false, anything below 1 throws. For example, "0" passes
        /// with the default but throws for an ID column, and "-3" throws either way. DBNull gives
        /// an empty string, which int.Parse rejects. Text beyond the int range throws
        /// OverflowException. Callers in this class ignore the returned value and use the method
        /// only for its exception.
        /// </summary>
        private int CheckIntValue(object value, bool ZeroAllowed = true)
        {
            int inputValue = int.Parse(value.ToString());                        

            if (ZeroAllowed)
            {
                if (inputValue < 0)
                {
                    throw new Exception();
                }
            }
            else
                if (inputValue < 1)
                {
                throw new Exception();
            }

            return inputValue;
        }

        /// <summary>
        /// decimal.Parse uses the current culture, so the decimal separator in the file must match
        /// it. Zero passes; any negative value throws.
        /// </summary>
        private void CheckDecValue(object value)
        {
            if (decimal.Parse(value.ToString()) < 0)
            {
                throw new Exception();
            }
        }

        /// <summary>
        /// Checks and normalises board rows in place and returns the same table. The first block
        /// throws on any malformed or out-of-range number. The second block overwrites reference
        /// and unit columns with their validated values. Because the catch rethrows the caught
        /// exception itself, the specific message from a unit validator reaches the caller.
        /// </summary>
        public DataTable CheckImportedBoardData(DataTable ImportedDT)
        {
            try
            {
                foreach (DataRow dr in ImportedDT.Rows)
                {                    
                    // The board ID and the type and image IDs must be 1 or more. Year, box count,
                    // default fin and foil IDs, and the unit codes may be 0. The bare ToString
                    // lines throw only if the named column is absent from the table, so they
                    // confirm that the column exists.
                    CheckIntValue(dr[DBABoard.getBoardID()], false);
                    dr[DBABoard.getName()].ToString();
                    dr[DBABoard.getMake()].ToString();
                    dr[DBABoard.getModel()].ToString();
                    CheckIntValue(dr[DBABoard.getYear()]);
                    dr[DBABoard.getVolume()].ToString();
                    dr[DBABoard.getLength()].ToString();
                    dr[DBABoard.getThick()].ToString();
                    dr[DBABoard.getWidth()].ToString();
                    CheckIntValue(dr[DBABoard.getFinFoilBoxes()]);
                    CheckIntValue(dr[DBABoard.getDefaultFinFrontID()]);
                    CheckIntValue(dr[DBABoard.getDefaultFinRearCenterID()]);
                    CheckIntValue(dr[DBABoard.getDefaultFinRearSideID()]);
                    CheckIntValue(dr[DBABoard.getDefaultFoilID()]);                    
                    dr[DBABoard.getComment()].ToString();                    
                    // BoardTypeID and ImageID are range-checked here, before their lookups below.
                    // This means an unparsable or zero ID throws rather than falling back to 1.
                    CheckIntValue(dr[DBABoardType.getBoardTypeID()], false);
                    CheckIntValue(dr[DBAImage.getImageID()], false);
                    CheckIntValue(dr[DBABoard.getLengthUnit()]);
                    CheckIntValue(dr[DBABoard.getThickUnit()]);
                    CheckIntValue(dr[DBABoard.getWidthUnit()]);

                    // The ID validators cannot fail to parse at this point, because the first
                    // block already parsed the same cells. The fallback to 1 therefore happens
                    // only when the lookup call inside the validator throws.
                    dr[DBABoardType.getBoardTypeID()] = ValidateBoardTypeID(dr[DBABoardType.getBoardTypeID()]);
                    // A box count above MAXBOARDFINFOILBOXES is replaced by 1, not by the maximum.
                    dr[DBABoard.getFinFoilBoxes()] = ValidateBoardFinFoilBoxes(dr[DBABoard.getFinFoilBoxes()]);                    
                    // The default fin and foil IDs were allowed to be 0 above. A 0 therefore
                    // reaches ValidateFinFoilID and is kept or turned into 1, depending on whether
                    // the fin and foil lookup throws for it.
                    dr[DBABoard.getDefaultFinFrontID()] = ValidateFinFoilID(dr[DBABoard.getDefaultFinFrontID()]);
                    dr[DBABoard.getDefaultFinRearCenterID()] = ValidateFinFoilID(dr[DBABoard.getDefaultFinRearCenterID()]);
                    dr[DBABoard.getDefaultFinRearSideID()] = ValidateFinFoilID(dr[DBABoard.getDefaultFinRearSideID()]);
                    dr[DBABoard.getDefaultFoilID()] = ValidateFinFoilID(dr[DBABoard.getDefaultFoilID()]);                       
                    dr[DBAImage.getImageID()] = ValidateImageID(dr[DBAImage.getImageID()]);
                    // The unit validators have no fallback. An unaccepted unit code throws a
                    // DataException carrying its own resource message, and that ends the whole
                    // check.
                    dr[DBABoard.getLengthUnit()] = ValidateBoardLengthUnit(dr[DBABoard.getLengthUnit()]);
                    dr[DBABoard.getThickUnit()] = ValidateBoardThickUnit(dr[DBABoard.getThickUnit()]);
                    dr[DBABoard.getWidthUnit()] = ValidateBoardWidthUnit(dr[DBABoard.getWidthUnit()]);
                }
            }
            catch (Exception ex)
            {
                // Rethrowing the caught object keeps the unit validators' specific messages. Most
                // other Check methods replace any failure with a bare DataException.
                throw ex;
            }

            return ImportedDT;
        }

        /// <summary>
        /// The row's own BoardTypeID goes through ValidateBoardTypeID. If the lookup throws for an
        /// ID that is not yet stored, the key becomes 1, and the merge cores then count that row as
        /// skipped.
        /// </summary>
        public DataTable CheckImportedBoardTypeData(DataTable ImportedDT)
        {
            try
            {
                foreach (DataRow dr in ImportedDT.Rows)
                {
                    CheckIntValue(dr[DBABoardType.getBoardTypeID()], false);                    
                    dr[DBABoardType.getName()].ToString();
                    CheckIntValue(dr[DBASessionCategory.getSessionCategoryID()], false);                   

                    dr[DBABoardType.getBoardTypeID()] = ValidateBoardTypeID(dr[DBABoardType.getBoardTypeID()]);
                    dr[DBASessionCategory.getSessionCategoryID()] = ValidateSessionCategoryID(dr[DBASessionCategory.getSessionCategoryID()]);
                }
            }
            catch
            {
                // Any parse or range failure is reported as a DataException with no message, so
                // the caller cannot tell which column failed.
                throw new DataException();
            }

            return ImportedDT;
        }

        /// <summary>
        /// Fin and foil rows are checked the same way as boards. The eight measurement columns are
        /// only required to exist; any text passes.
        /// </summary>
        public DataTable CheckImportedFinFoilData(DataTable ImportedDT)
        {
            try
            {
                foreach (DataRow dr in ImportedDT.Rows)
                {
                    CheckIntValue(dr[DBAFinFoil.getFinFoilID()], false);                    
                    dr[DBAFinFoil.getName()].ToString();
                    dr[DBAFinFoil.getMake()].ToString();
                    dr[DBAFinFoil.getModel()].ToString();
                    CheckIntValue(dr[DBAFinFoil.getYear()]);
                    dr[DBAFinFoil.getFinArea()].ToString();
                    dr[DBAFinFoil.getFinLength()].ToString();
                    dr[DBAFinFoil.getMastLength()].ToString();
                    dr[DBAFinFoil.getFuselageLength()].ToString();
                    dr[DBAFinFoil.getFrontWingArea()].ToString();
                    dr[DBAFinFoil.getFrontWingSpan()].ToString();
                    dr[DBAFinFoil.getTailWingArea()].ToString();
                    dr[DBAFinFoil.getTailWingSpan()].ToString();                    
                    dr[DBAFinFoil.getComment()].ToString();                    
                    CheckIntValue(dr[DBAImage.getImageID()], false);

                    dr[DBAImage.getImageID()] = ValidateImageID(dr[DBAImage.getImageID()]);
                    // The unit columns get no CheckIntValue pre-check. Their validators do the
                    // parsing, and they throw DataExceptions with specific messages that the
                    // rethrowing catch passes through.
                    dr[DBAFinFoil.getFinAreaUnit()] = ValidateFinAreaUnit(dr[DBAFinFoil.getFinAreaUnit()]);                    
                    dr[DBAFinFoil.getFinLengthUnit()] = ValidateFinLengthUnit(dr[DBAFinFoil.getFinLengthUnit()]);
                    dr[DBAFinFoil.getMastLengthUnit()] = ValidateMastLengthUnit(dr[DBAFinFoil.getMastLengthUnit()]);
                    dr[DBAFinFoil.getFuselageLengthUnit()] = ValidateFuselageLengthUnit(dr[DBAFinFoil.getFuselageLengthUnit()]);
                    // The front and tail wings share the same area and span validators, so both
                    // accept the same set of unit codes.
                    dr[DBAFinFoil.getFrontWingAreaUnit()] = ValidateWingAreaUnit(dr[DBAFinFoil.getFrontWingAreaUnit()]);
                    dr[DBAFinFoil.getFrontWingSpanUnit()] = ValidateWingSpanUnit(dr[DBAFinFoil.getFrontWingSpanUnit()]);
                    dr[DBAFinFoil.getTailWingAreaUnit()] = ValidateWingAreaUnit(dr[DBAFinFoil.getTailWingAreaUnit()]);
                    dr[DBAFinFoil.getTailWingSpanUnit()] = ValidateWingSpanUnit(dr[DBAFinFoil.getTailWingSpanUnit()]);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return ImportedDT;
        }

        /// <summary>
        /// The box type's own key is passed through its lookup. If that lookup throws, the key
        /// becomes 1, like the board type key above.
        /// </summary>
        public DataTable CheckImportedFinFoilBoxTypeData(DataTable ImportedDT)
        {
            try
            {
                foreach (DataRow dr in ImportedDT.Rows)
                {
                    CheckIntValue(dr[DBAFinFoilBoxType.getFinFoilBoxTypeID()], false);                    
                    dr[DBAFinFoilBoxType.getName()].ToString();

                    dr[DBAFinFoilBoxType.getFinFoilBoxTypeID()] = ValidateFinFoilBoxTypeID(dr[DBAFinFoilBoxType.getFinFoilBoxTypeID()]);
                }
            }
            catch
            {
                throw new DataException();
            }
            return ImportedDT;
        }

        /// <summary>
        /// An image's category ID must be 1 or more, and falls back to 1 if its lookup throws.
        /// Name, file name and comment are only required to exist.
        /// </summary>
        public DataTable CheckImportedImageData(DataTable ImportedDT)
        {
            try
            {
                foreach (DataRow dr in ImportedDT.Rows)
                {
                    CheckIntValue(dr[DBAImage.getImageID()], false);                    
                    dr[DBAImage.getName()].ToString();
                    dr[DBAImage.getFilename()].ToString();
                    dr[DBAImage.getComment()].ToString();
                    CheckIntValue(dr[DBAImageCategory.getImageCategoryID()], false);

                    dr[DBAImageCategory.getImageCategoryID()] = ValidateImageCategoryID(dr[DBAImageCategory.getImageCategoryID()]);
                }
            }
            catch
            {
                throw new DataException();
            }
            return ImportedDT;
        }

        /// <summary>
        /// For a location, only the ID and the image reference are numeric. State, country and
        /// comment accept any text.
        /// </summary>
        public DataTable CheckImportedLocationData(DataTable ImportedDT)
        {
            try
            {
                foreach (DataRow dr in ImportedDT.Rows)
                {
                    CheckIntValue(dr[DBALocation.getLocationID()], false);                    
                    dr[DBALocation.getName()].ToString();
                    dr[DBALocation.getState()].ToString();
                    dr[DBALocation.getCountry()].ToString();
                    dr[DBALocation.getComment()].ToString();                    
                    CheckIntValue(dr[DBAImage.getImageID()], false);

                    dr[DBAImage.getImageID()] = ValidateImageID(dr[DBAImage.getImageID()]);
                }
            }
            catch
            {
                throw new DataException();
            }

            return ImportedDT;
        }

        /// <summary>
        /// Battens may be 0 in the range check. Year and the type and image IDs follow the same
        /// rules as for boards.
        /// </summary>
        public DataTable CheckImportedKiteSailWingData(DataTable ImportedDT)
        {
            try
            {
                foreach (DataRow dr in ImportedDT.Rows)
                {
                    CheckIntValue(dr[DBAKiteSailWing.getKiteSailWingID()], false);                    
                    dr[DBAKiteSailWing.getName()].ToString();
                    dr[DBAKiteSailWing.getMake()].ToString();
                    dr[DBAKiteSailWing.getModel()].ToString();
                    CheckIntValue(dr[DBAKiteSailWing.getYear()]);
                    dr[DBAKiteSailWing.getArea()].ToString();
                    dr[DBAKiteSailWing.getClew()].ToString();
                    dr[DBAKiteSailWing.getLuff()].ToString();
                    CheckIntValue(dr[DBAKiteSailWing.getBattens()]);
                    dr[DBAKiteSailWing.getComment()].ToString();                    
                    CheckIntValue(dr[DBAKiteSailWingType.getKiteSailWingTypeID()], false);
                    CheckIntValue(dr[DBAImage.getImageID()], false);

                    dr[DBAKiteSailWingType.getKiteSailWingTypeID()] = ValidateKiteSailWingTypeID(dr[DBAKiteSailWingType.getKiteSailWingTypeID()]);
                    // A batten count above MAXSAILBATTENS becomes 0, unlike the fin box count,
                    // which falls back to 1.
                    dr[DBAKiteSailWing.getBattens()] = ValidateKiteSailWingBattens(dr[DBAKiteSailWing.getBattens()]);
                    dr[DBAImage.getImageID()] = ValidateImageID(dr[DBAImage.getImageID()]);
                }
            }
            catch
            {
                throw new DataException();
            }

            return ImportedDT;
        }

        /// <summary>
        /// The type's own key and its session category both go through lookups with a fallback to
        /// 1. An unknown key can therefore turn into 1 and be skipped at merge time.
        /// </summary>
        public DataTable CheckImportedKiteSailWingTypeData(DataTable ImportedDT)
        {
            try
            {
                foreach (DataRow dr in ImportedDT.Rows)
                {
                    CheckIntValue(dr[DBAKiteSailWingType.getKiteSailWingTypeID()], false);                    
                    dr[DBAKiteSailWingType.getName()].ToString();
                    CheckIntValue(dr[DBASessionCategory.getSessionCategoryID()], false);   

                    dr[DBAKiteSailWingType.getKiteSailWingTypeID()] = ValidateKiteSailWingTypeID(dr[DBAKiteSailWingType.getKiteSailWingTypeID()]);
                    dr[DBASessionCategory.getSessionCategoryID()] = ValidateSessionCategoryID(dr[DBASessionCategory.getSessionCategoryID()]);                    
                }
            }
            catch
            {
                throw new DataException();
            }

            return ImportedDT;
        }

        /// <summary>
        /// Session rows get the most checks of any type. SessionID is range-checked but never
        /// passed through a lookup, so it is never rewritten.
        /// </summary>
        public DataTable CheckImportedSessionData(DataTable ImportedDT)
        {
            try
            {
                foreach (DataRow dr in ImportedDT.Rows)
                {
                    CheckIntValue(dr[DBASession.getSessionID()], false);
                    // DateTime.Parse uses the current culture, so a date written in another
                    // culture's order can fail or be read differently.
                    DateTime.Parse(dr[DBASession.getDate()].ToString());
                    // Duration and both wind speeds may be 0. The swell heights, distance and GPS
                    // figures go through CheckDecValue, so any non-negative decimal is accepted.
                    CheckIntValue(dr[DBASession.getDuration()]);
                    CheckDecValue(dr[DBASession.getDistance()]);
                    CheckIntValue(dr[DBASessionCategory.getSessionCategoryID()], false);
                    CheckIntValue(dr[DBALocation.getLocationID()], false);
                    CheckIntValue(dr[DBABoard.getBoardID()], false);
                    // Fin and foil IDs here must be 1 or more, whereas the default fin IDs on a
                    // board may be 0.
                    CheckIntValue(dr[DBASession.getFinFrontID()], false);
                    CheckIntValue(dr[DBASession.getFinRearCenterID()], false);
                    CheckIntValue(dr[DBASession.getFinRearSideID()], false);
                    CheckIntValue(dr[DBASession.getFoilID()], false);
                    CheckIntValue(dr[DBAKiteSailWing.getKiteSailWingID()], false);
                    CheckDecValue(dr[DBASession.getSwellHeightLo()]);
                    CheckDecValue(dr[DBASession.getSwellHeightHi()]);
                    CheckIntValue(dr[DBAWindDirection.getWindDirectionID()], false);
                    CheckIntValue(dr[DBASession.getWindSpeedLo()]);
                    CheckIntValue(dr[DBASession.getWindSpeedHi()]);
                    CheckIntValue(dr[DBASessionRating.getSessionRatingID()], false);
                    CheckDecValue(dr[DBASession.getGPS2Sec()]);
                    CheckDecValue(dr[DBASession.getGPS5x10()]);
                    CheckDecValue(dr[DBASession.getGPS100()]);
                    CheckDecValue(dr[DBASession.getGPS250()]);
                    CheckDecValue(dr[DBASession.getGPS500()]);
                    CheckDecValue(dr[DBASession.getGPS1Hr()]);
                    CheckDecValue(dr[DBASession.getGPSNM()]);
                    CheckDecValue(dr[DBASession.getGPSAlpha()]);
                    dr[DBASession.getComment()].ToString();
                    CheckIntValue(dr[DBARider.getRiderID()], false);
                    CheckIntValue(dr[DBAImage.getImageID()], false);
                    
                    // Every reference column is rewritten to its looked-up value, or to 1 when its
                    // lookup throws. For example, a BoardID of 42 whose lookup throws is stored as
                    // 1.
                    dr[DBABoard.getBoardID()] = ValidateBoardID(dr[DBABoard.getBoardID()]);
                    dr[DBASession.getFinFrontID()] = ValidateFinFoilID(dr[DBASession.getFinFrontID()]);
                    dr[DBASession.getFinRearCenterID()] = ValidateFinFoilID(dr[DBASession.getFinRearCenterID()]);
                    dr[DBASession.getFinRearSideID()] = ValidateFinFoilID(dr[DBASession.getFinRearSideID()]);
                    dr[DBASession.getFoilID()] = ValidateFinFoilID(dr[DBASession.getFoilID()]);
                    dr[DBAImage.getImageID()] = ValidateImageID(dr[DBAImage.getImageID()]);
                    dr[DBALocation.getLocationID()] = ValidateLocationID(dr[DBALocation.getLocationID()]);
                    dr[DBAKiteSailWing.getKiteSailWingID()] = ValidateKiteSailWingID(dr[DBAKiteSailWing.getKiteSailWingID()]);
                    dr[DBASessionCategory.getSessionCategoryID()] = ValidateSessionCategoryID(dr[DBASessionCategory.getSessionCategoryID()]);
                    dr[DBASessionRating.getSessionRatingID()] = ValidateSessionRatingID(dr[DBASessionRating.getSessionRatingID()]);
                    dr[DBARider.getRiderID()] = ValidateRiderID(dr[DBARider.getRiderID()]);
                    dr[DBAWindDirection.getWindDirectionID()] = ValidateWindDirectionID(dr[DBAWindDirection.getWindDirectionID()]);
                }
            }
            catch
            {
                throw new DataException();
            }
            return ImportedDT;
        }

        /// <summary>
        /// Rider rows need a rider ID of 1 or more and an image ID that falls back to 1.
        /// </summary>
        public DataTable CheckImportedRiderData(DataTable ImportedDT)
        {
            try
            {
                foreach (DataRow dr in ImportedDT.Rows)
                {
                    CheckIntValue(dr[DBARider.getRiderID()], false);                    
                    dr[DBARider.getName()].ToString();
                    CheckIntValue(dr[DBAImage.getImageID()], false);

                    dr[DBAImage.getImageID()] = ValidateImageID(dr[DBAImage.getImageID()]);
                }
            }
            catch
            {
                throw new DataException();
            }
            return ImportedDT;
        }

        /// <summary>
        /// Two-level dispatch: the conflict rule chooses the family and the import type chooses the
        /// member. For example, (Skip, Rider) yields ImportSkipRiders. The result is null when the
        /// conflict value is outside the three named ones, or when the type is None or AllInOne.
        /// </summary>
        public CSVImportMethodDelegate GetImportMethod(ConflictType conflictType, ImportType importType)
        {
            CSVImportMethodDelegate method = null;

            switch (conflictType)
            {
                case ConflictType.Append:
                    method = ImportAppend(importType);
                    break;
                case ConflictType.Overwrite:
                    method = ImportOverwrite(importType);
                    break;
                case ConflictType.Skip:
                    method = ImportSkip(importType);
                    break;
            }

            return method;
        }

        /// <summary>
        /// Returns the table object in GetDS that the merge delegate for the same type writes into.
        /// Each case uses the same adapter as that type's merge method.
        /// </summary>
        public DataTable GetMergedDataTable(ImportType importType)
        {
            switch (importType)
            {
                case ImportType.Image:
                    return Program.dbh.GetDS.Tables[Program.dbh.dbaI.TableName];                   

                case ImportType.Rider:
                    return Program.dbh.GetDS.Tables[Program.dbh.dbaR.TableName];                    

                case ImportType.Location:
                    return Program.dbh.GetDS.Tables[Program.dbh.dbaL.TableName];                    

                case ImportType.FinFoilBoxType:
                    return Program.dbh.GetDS.Tables[Program.dbh.dbaFFBT.TableName];                    

                case ImportType.FinFoil:
                    return Program.dbh.GetDS.Tables[Program.dbh.dbaFF.TableName];                    

                case ImportType.BoardType:
                    return Program.dbh.GetDS.Tables[Program.dbh.dbaBT.TableName];                    

                case ImportType.Board:
                    return Program.dbh.GetDS.Tables[Program.dbh.dbaB.TableName];                    

                case ImportType.KiteSailWingType:
                    return Program.dbh.GetDS.Tables[Program.dbh.dbaKSWT.TableName];                   

                case ImportType.KiteSailWing:
                    return Program.dbh.GetDS.Tables[Program.dbh.dbaKSW.TableName];                    

                case ImportType.Session:
                    return Program.dbh.GetDS.Tables[Program.dbh.dbaSesh.TableName];

                default:
                    return null;
            }
        }

        /// <summary>
        /// This overload takes only an ImportType, so it does not clash with the three-argument
        /// ImportAppend core. Each returned method group is converted to the delegate type.
        /// </summary>
        private CSVImportMethodDelegate ImportAppend(ImportType importType)
        {
            switch (importType)
            {
                case ImportType.Board:
                    return ImportAppendBoards;                    

                case ImportType.BoardType:
                    return ImportAppendBoardTypes;                    

                case ImportType.FinFoil:
                    return ImportAppendFinFoils;                    

                case ImportType.FinFoilBoxType:
                    return ImportAppendFinFoilBoxTypes;                    

                case ImportType.Image:
                    return ImportAppendImages;                    

                case ImportType.Location:
                    return ImportAppendLocations;                    

                case ImportType.KiteSailWing:
                    return ImportAppendKiteSailWings;                    

                case ImportType.KiteSailWingType:
                    return ImportAppendKiteSailWingTypes;                    

                case ImportType.Session:
                    return ImportAppendSessions;                    

                case ImportType.Rider:
                    return ImportAppendRiders;                    

                default:
                    return null;
            }
        }

        /// <summary>
        /// Same mapping as ImportAppend(ImportType), but onto the overwrite wrappers that supply
        /// each type's key column name.
        /// </summary>
        private CSVImportMethodDelegate ImportOverwrite(ImportType importType)
        {
            switch (importType)
            {
                case ImportType.Board:
                    return ImportOverwriteBoards;                    

                case ImportType.BoardType:
                    return ImportOverwriteBoardTypes;                    

                case ImportType.FinFoil:
                    return ImportOverwriteFinFoils;                    

                case ImportType.FinFoilBoxType:
                    return ImportOverwriteFinFoilBoxTypes;                    

                case ImportType.Image:
                    return ImportOverwriteImages;                    

                case ImportType.Location:
                    return ImportOverwriteLocations;                    

                case ImportType.KiteSailWing:
                    return ImportOverwriteKiteSailWings;                    

                case ImportType.KiteSailWingType:
                    return ImportOverwriteKiteSailWingTypes;                    

                case ImportType.Session:
                    return ImportOverwriteSessions;                    

                case ImportType.Rider:
                    return ImportOverwriteRiders;                    

                default:
                    return null;
            }
        }

        /// <summary>
        /// Same mapping onto the skip wrappers, which leave rows whose key already exists
        /// untouched.
        /// </summary>
        private CSVImportMethodDelegate ImportSkip (ImportType importType)
        {
            switch (importType)
            {
                case ImportType.Board:
                    return ImportSkipBoards;                    

                case ImportType.BoardType:
                    return ImportSkipBoardTypes;                    

                case ImportType.FinFoil:
                    return ImportSkipFinFoils;                    

                case ImportType.FinFoilBoxType:
                    return ImportSkipFinFoilBoxTypes;                    

                case ImportType.Image:
                    return ImportSkipImages;                    

                case ImportType.Location:
                    return ImportSkipLocations;                    

                case ImportType.KiteSailWing:
                    return ImportSkipKiteSailWings;                    

                case ImportType.KiteSailWingType:
                    return ImportSkipKiteSailWingTypes;                    

                case ImportType.Session:
                    return ImportSkipSessions;                    

                case ImportType.Rider:
                    return ImportSkipRiders;                    

                default:
                    return null;
            }
        }

        /// <summary>
        /// The header list and its count both come from the board adapter, so they always agree.
        /// The Check methods and the merge cores later index the parsed table by these column
        /// names.
        /// </summary>
        public DataTable ImportBoards(string Filename)
        {
            CSVHelper.CSVColumnHeaders csvCH = new CSVHelper.CSVColumnHeaders();
            csvCH.Header = Program.dbh.dbaB.ColumnHeaders;
            csvCH.HeaderCount = Program.dbh.dbaB.ColumnHeaders.Length;

            return csv.Importer(Filename, csvCH, ',', true);
        }

        /// <summary>
        /// The remaining Import&lt;Type&gt; readers differ only in the adapter whose headers they
        /// pass to the parser.
        /// </summary>
        public DataTable ImportBoardTypes(string Filename)
        {
            CSVHelper.CSVColumnHeaders csvCH = new CSVHelper.CSVColumnHeaders();
            csvCH.Header = Program.dbh.dbaBT.ColumnHeaders;
            csvCH.HeaderCount = Program.dbh.dbaBT.ColumnHeaders.Length;
            return csv.Importer(Filename, csvCH, ',', true);
        }

        public DataTable ImportFinFoils(string Filename)
        {
            CSVHelper.CSVColumnHeaders csvCH = new CSVHelper.CSVColumnHeaders();
            csvCH.Header = Program.dbh.dbaFF.ColumnHeaders;
            csvCH.HeaderCount = Program.dbh.dbaFF.ColumnHeaders.Length;
            return csv.Importer(Filename, csvCH, ',', true);
        }

        public DataTable ImportFinFoilBoxTypes(string Filename)
        {
            CSVHelper.CSVColumnHeaders csvCH = new CSVHelper.CSVColumnHeaders();
            csvCH.Header = Program.dbh.dbaFFBT.ColumnHeaders;
            csvCH.HeaderCount = Program.dbh.dbaFFBT.ColumnHeaders.Length;
            return csv.Importer(Filename, csvCH, ',', true);
        }

        public DataTable ImportImages(string Filename)
        {
            CSVHelper.CSVColumnHeaders csvCH = new CSVHelper.CSVColumnHeaders();
            csvCH.Header = Program.dbh.dbaI.ColumnHeaders;
            csvCH.HeaderCount = Program.dbh.dbaI.ColumnHeaders.Length;
            return csv.Importer(Filename, csvCH, ',', true);
        }

        public DataTable ImportLocations(string Filename)
        {
            CSVHelper.CSVColumnHeaders csvCH = new CSVHelper.CSVColumnHeaders();
            csvCH.Header = Program.dbh.dbaL.ColumnHeaders;
            csvCH.HeaderCount = Program.dbh.dbaL.ColumnHeaders.Length;
            return csv.Importer(Filename, csvCH, ',', true);
        }

        public DataTable ImportKiteSailWings(string Filename)
        {
            CSVHelper.CSVColumnHeaders csvCH = new CSVHelper.CSVColumnHeaders();
            csvCH.Header = Program.dbh.dbaKSW.ColumnHeaders;
            csvCH.HeaderCount = Program.dbh.dbaKSW.ColumnHeaders.Length;
            return csv.Importer(Filename, csvCH, ',', true);
        }

        public DataTable ImportKiteSailWingTypes(string Filename)
        {
            CSVHelper.CSVColumnHeaders csvCH = new CSVHelper.CSVColumnHeaders();
            csvCH.Header = Program.dbh.dbaKSWT.ColumnHeaders;
            csvCH.HeaderCount = Program.dbh.dbaKSWT.ColumnHeaders.Length;
            return csv.Importer(Filename, csvCH, ',', true);
        }

        public DataTable ImportSessions(string Filename)
        {
            CSVHelper.CSVColumnHeaders csvCH = new CSVHelper.CSVColumnHeaders();
            csvCH.Header = Program.dbh.dbaSesh.ColumnHeaders;
            csvCH.HeaderCount = Program.dbh.dbaSesh.ColumnHeaders.Length;
            return csv.Importer(Filename, csvCH, ',', true);
        }

        public DataTable ImportRiders(string Filename)
        {
            CSVHelper.CSVColumnHeaders csvCH = new CSVHelper.CSVColumnHeaders();
            csvCH.Header = Program.dbh.dbaR.ColumnHeaders;
            csvCH.HeaderCount = Program.dbh.dbaR.ColumnHeaders.Length;
            return csv.Importer(Filename, csvCH, ',', true);
        }        

        /// <summary>
        /// Adds every eligible file row as a new row, whatever its ID. The target table is fetched
        /// after ReadDB(false), and rows are written into it directly. A non-integer in column 0
        /// makes int.Parse throw out of this method, because nothing here catches it.
        /// </summary>
        private ImportCount ImportAppend(DataTable ImportDT, DBA DBAdapter, bool AllowIDOneUpdate = false)
        {
            Program.dbh.ReadDB(false);
            ImportCount importCount = new ImportCount();
            DataTable targetTable = Program.dbh.GetDS.Tables[DBAdapter.TableName];

            foreach (DataRow dr in ImportDT.Rows)
            {
                if (!AllowIDOneUpdate)
                {
                    // Unless AllowIDOneUpdate is set, a row whose first column is 1 is counted as
                    // skipped and not merged. This also catches rows whose key a lookup rewrote to
                    // 1 during the check pass.
                    if (int.Parse(dr[0].ToString()) == 1)
                    {
                        importCount.SkipCount++;
                        continue;
                    }
                }

                importCount.AppendCount++;
                DataRow newRow = targetTable.NewRow();
                // The file's own ID is discarded. Column 0 receives GetNextPrimaryID for the table
                // before the row is added, so the row enters the table with that key.
                newRow[0] = GetNextPrimaryID(DBAdapter.TableName);
                targetTable.Rows.Add(newRow);

                // Starting at 1 keeps the generated key in column 0. Position i picks the adapter
                // header, and the value is then copied by that name. For headers [ID, Name,
                // ImageID], i=1 copies Name and i=2 copies ImageID. The file row must not have
                // more items than the adapter has headers, or the header index runs past the end.
                for (int i = 1; i < dr.ItemArray.Count(); i++)
                {
                    string colName = DBAdapter.ColumnHeaders[i];
                    newRow[colName] = dr[colName];
                }
            }

            return importCount;
        }

        /// <summary>
        /// Matches each file row to an existing row by the named key column. A match has every
        /// non-key field replaced (OverwriteCount); a miss is inserted under the file's own ID
        /// (AddedCount). For example, with stored keys 3 and 7, file IDs 7 and 12 give one
        /// overwrite and one add.
        /// </summary>
        private ImportCount ImportOverwrite(DataTable ImportDT, DBA DBAdapter, string primaryKey, bool AllowIDOneUpdate = false)
        {
            Program.dbh.ReadDB(false);
            ImportCount importCount = new ImportCount();
            DataTable targetTable = Program.dbh.GetDS.Tables[DBAdapter.TableName];

            foreach (DataRow dr in ImportDT.Rows)
            {
                if (!AllowIDOneUpdate)
                {
                    if (int.Parse(dr[0].ToString()) == 1)
                    {
                        importCount.SkipCount++;
                        continue;
                    }
                }

                // DataRowCollection.Find needs the target table's PrimaryKey to be set, and throws
                // MissingPrimaryKeyException otherwise.
                DataRow existingRow = targetTable.Rows.Find(dr[primaryKey]);

                if (existingRow == null)
                {
                    importCount.AddedCount++;
                    existingRow = targetTable.NewRow();
                    // The key is copied by position (column 0), while Find used the named
                    // primaryKey column. The two refer to the same column only when the key is the
                    // first column.
                    existingRow[0] = dr[0];
                    targetTable.Rows.Add(existingRow);
                }
                else
                {
                    importCount.OverwriteCount++;
                }

                // The same position-to-name copy as in ImportAppend. It runs for both new and
                // matched rows, so a matched row keeps only its key and takes all other values
                // from the file.
                for (int i = 1; i < dr.ItemArray.Count(); i++)
                {
                    string colName = DBAdapter.ColumnHeaders[i];
                    existingRow[colName] = dr[colName];
                }
            }

            return importCount;
        }

        /// <summary>
        /// Inserts only rows whose key is not already stored, and leaves existing rows unchanged.
        /// New rows keep the file's ID rather than a generated one.
        /// </summary>
        private ImportCount ImportSkip(DataTable ImportDT, DBA DBAdapter, string primaryKey, bool AllowIDOneUpdate = false)
        {
            Program.dbh.ReadDB(false);
            ImportCount importCount = new ImportCount();
            DataTable targetTable = Program.dbh.GetDS.Tables[DBAdapter.TableName];

            foreach (DataRow dr in ImportDT.Rows)
            {
                if (!AllowIDOneUpdate)
                {
                    if (int.Parse(dr[0].ToString()) == 1)
                    {
                        importCount.SkipCount++;
                        continue;
                    }
                }

                // As in ImportOverwrite, this lookup needs a primary key on the target table.
                DataRow existingRow = targetTable.Rows.Find(dr[primaryKey]);

                if (existingRow == null)
                {
                    importCount.AddedCount++;
                    existingRow = targetTable.NewRow();
                    targetTable.Rows.Add(existingRow);
                    existingRow[0] = dr[0];

                    for (int i = 1; i < dr.ItemArray.Count(); i++)
                    {
                        string colName = DBAdapter.ColumnHeaders[i];
                        existingRow[colName] = dr[colName];
                    }
                }
                else
                {
                    // An existing key counts as skipped, just like an ID-1 row. SkipCount alone
                    // does not say which of the two reasons applied.
                    importCount.SkipCount++;
                    continue;
                }
            }

            return importCount;
        }

        /// <summary>
        /// The append wrappers bind each table's adapter and keep rows with ID 1 out of the merge.
        /// </summary>
        public ImportCount ImportAppendBoards(DataTable ImportDT)
        {            
            return ImportAppend(ImportDT, Program.dbh.dbaB, AllowIDOneUpdate: false);
        }

        public ImportCount ImportAppendBoardTypes(DataTable ImportDT)
        {            
            return ImportAppend(ImportDT, Program.dbh.dbaBT, AllowIDOneUpdate: false);
        }

        public ImportCount ImportAppendFinFoils(DataTable ImportDT)
        {            
            return ImportAppend(ImportDT, Program.dbh.dbaFF, AllowIDOneUpdate: false);
        }

        public ImportCount ImportAppendFinFoilBoxTypes(DataTable ImportDT)
        {            
            return ImportAppend(ImportDT, Program.dbh.dbaFFBT, AllowIDOneUpdate: false);
        }

        public ImportCount ImportAppendImages(DataTable ImportDT)
        {            
            return ImportAppend(ImportDT, Program.dbh.dbaI, AllowIDOneUpdate: false);
        }

        public ImportCount ImportAppendLocations(DataTable ImportDT)
        {            
            return ImportAppend(ImportDT, Program.dbh.dbaL, AllowIDOneUpdate: false);
        }

        public ImportCount ImportAppendKiteSailWings(DataTable ImportDT)
        {            
            return ImportAppend(ImportDT, Program.dbh.dbaKSW, AllowIDOneUpdate: false);
        }

        public ImportCount ImportAppendKiteSailWingTypes(DataTable ImportDT)
        {            
            return ImportAppend(ImportDT, Program.dbh.dbaKSWT, AllowIDOneUpdate: false);
        }

        /// <summary>
        /// Sessions are the only type that merges rows with ID 1. After the merge, the time of day
        /// is cleared on every stored session, not just the imported ones.
        /// </summary>
        public ImportCount ImportAppendSessions(DataTable ImportDT)
        {
            ImportCount importCount = ImportAppend(ImportDT, Program.dbh.dbaSesh, AllowIDOneUpdate: true);
            UpdateSessionTimeStamp();
            return importCount; 
        }

        public ImportCount ImportAppendRiders(DataTable ImportDT)
        {            
            return ImportAppend(ImportDT, Program.dbh.dbaR, AllowIDOneUpdate: false);
        }

        /// <summary>
        /// The overwrite wrappers pass the key column name that Find matches on, together with the
        /// adapter for the same table.
        /// </summary>
        public ImportCount ImportOverwriteBoards(DataTable ImportDT)
        {            
            return ImportOverwrite(ImportDT, Program.dbh.dbaB, DBABoard.getBoardID(), AllowIDOneUpdate: false);
        }

        public ImportCount ImportOverwriteBoardTypes(DataTable ImportDT)
        {                        
            return ImportOverwrite(ImportDT, Program.dbh.dbaBT, DBABoardType.getBoardTypeID(), AllowIDOneUpdate: false);
        }

        public ImportCount ImportOverwriteFinFoils(DataTable ImportDT)
        {            
            return ImportOverwrite(ImportDT, Program.dbh.dbaFF, DBAFinFoil.getFinFoilID(), AllowIDOneUpdate: false);
        }

        public ImportCount ImportOverwriteFinFoilBoxTypes(DataTable ImportDT)
        {            
            return ImportOverwrite(ImportDT, Program.dbh.dbaFFBT, DBAFinFoilBoxType.getFinFoilBoxTypeID(), AllowIDOneUpdate: false);
        }

        public ImportCount ImportOverwriteImages(DataTable ImportDT)
        {            
            return ImportOverwrite(ImportDT, Program.dbh.dbaI, DBAImage.getImageID(), AllowIDOneUpdate: false);
        }

        public ImportCount ImportOverwriteLocations(DataTable ImportDT)
        {            
            return ImportOverwrite(ImportDT, Program.dbh.dbaL, DBALocation.getLocationID(), AllowIDOneUpdate: false);
        }
        
        public ImportCount ImportOverwriteKiteSailWings(DataTable ImportDT)
        {            
            return ImportOverwrite(ImportDT, Program.dbh.dbaKSW, DBAKiteSailWing.getKiteSailWingID(), AllowIDOneUpdate: false);
        }

        public ImportCount ImportOverwriteKiteSailWingTypes(DataTable ImportDT)
        {            
            return ImportOverwrite(ImportDT, Program.dbh.dbaKSWT, DBAKiteSailWingType.getKiteSailWingTypeID(), AllowIDOneUpdate: false);
        }

        /// <summary>
        /// As with append, session rows with ID 1 are merged, and the session dates are then cut
        /// back to midnight.
        /// </summary>
        public ImportCount ImportOverwriteSessions(DataTable ImportDT)
        {
            ImportCount importCount = ImportOverwrite(ImportDT, Program.dbh.dbaSesh, DBASession.getSessionID(), AllowIDOneUpdate: true);
            UpdateSessionTimeStamp();
            return importCount;
            
        }

        public ImportCount ImportOverwriteRiders(DataTable ImportDT)
        {            
            return ImportOverwrite(ImportDT, Program.dbh.dbaR, DBARider.getRiderID(), AllowIDOneUpdate: false);
        }

        /// <summary>
        /// The skip wrappers mirror the overwrite ones, with the same key columns and the same ID-1
        /// rule.
        /// </summary>
        public ImportCount ImportSkipBoards(DataTable ImportDT)
        {            
            return ImportSkip(ImportDT, Program.dbh.dbaB, DBABoard.getBoardID(), AllowIDOneUpdate: false);
        }

        public ImportCount ImportSkipBoardTypes(DataTable ImportDT)
        {            
            return ImportSkip(ImportDT, Program.dbh.dbaBT, DBABoardType.getBoardTypeID(), AllowIDOneUpdate: false);
        }

        public ImportCount ImportSkipFinFoils(DataTable ImportDT)
        {            
            return ImportSkip(ImportDT, Program.dbh.dbaFF, DBAFinFoil.getFinFoilID(), AllowIDOneUpdate: false);
        }

        public ImportCount ImportSkipFinFoilBoxTypes(DataTable ImportDT)
        {            
            return ImportSkip(ImportDT, Program.dbh.dbaFFBT, DBAFinFoilBoxType.getFinFoilBoxTypeID(), AllowIDOneUpdate: false);
        }

        public ImportCount ImportSkipImages(DataTable ImportDT)
        {            
            return ImportSkip(ImportDT, Program.dbh.dbaI, DBAImage.getImageID(), AllowIDOneUpdate: false);
        }

        public ImportCount ImportSkipLocations(DataTable ImportDT)
        {            
            return ImportSkip(ImportDT, Program.dbh.dbaL, DBALocation.getLocationID(), AllowIDOneUpdate: false);
        }

        public ImportCount ImportSkipKiteSailWings(DataTable ImportDT)
        {            
            return ImportSkip(ImportDT, Program.dbh.dbaKSW, DBAKiteSailWing.getKiteSailWingID(), AllowIDOneUpdate: false);
        }

        public ImportCount ImportSkipKiteSailWingTypes(DataTable ImportDT)
        {            
            return ImportSkip(ImportDT, Program.dbh.dbaKSWT, DBAKiteSailWingType.getKiteSailWingTypeID(), AllowIDOneUpdate: false);
        }

        /// <summary>
        /// The timestamp pass also runs after a skip import, even when every session row was
        /// skipped.
        /// </summary>
        public ImportCount ImportSkipSessions(DataTable ImportDT)
        {
            ImportCount importCount = ImportSkip(ImportDT, Program.dbh.dbaSesh, DBASession.getSessionID(), AllowIDOneUpdate: true);
            UpdateSessionTimeStamp();
            return importCount;            
        }

        public ImportCount ImportSkipRiders(DataTable ImportDT)
        {            
            return ImportSkip(ImportDT, Program.dbh.dbaR, DBARider.getRiderID(), AllowIDOneUpdate: false);
        }

        /// <summary>
        /// Parses the file, then runs the type's check over the parsed table and returns that same
        /// table, modified in place. A check failure propagates as an exception instead of
        /// returning a partial table. None and AllInOne return null.
        /// </summary>
        public DataTable ReadCSV(string importFilename, ImportType importType)
        {
            DataTable returnDT = null;

            switch (importType)
            {
                case ImportType.Board:
                    returnDT = CheckImportedBoardData(ImportBoards(importFilename));
                    break;

                case ImportType.BoardType:
                    returnDT = CheckImportedBoardTypeData(ImportBoardTypes(importFilename));
                    break;

                case ImportType.FinFoil:
                    returnDT = CheckImportedFinFoilData(ImportFinFoils(importFilename));
                    break;

                case ImportType.FinFoilBoxType:
                    returnDT = CheckImportedFinFoilBoxTypeData(ImportFinFoilBoxTypes(importFilename));
                    break;

                case ImportType.Image:
                    returnDT = CheckImportedImageData(ImportImages(importFilename));
                    break;

                case ImportType.Location:
                    returnDT = CheckImportedLocationData(ImportLocations(importFilename));
                    break;

                case ImportType.KiteSailWing:
                    returnDT = CheckImportedKiteSailWingData(ImportKiteSailWings(importFilename));
                    break;

                case ImportType.KiteSailWingType:
                    returnDT = CheckImportedKiteSailWingTypeData(ImportKiteSailWingTypes(importFilename));
                    break;

                case ImportType.Session:
                    returnDT = CheckImportedSessionData(ImportSessions(importFilename));
                    break;

                case ImportType.Rider:
                    returnDT = CheckImportedRiderData(ImportRiders(importFilename));
                    break;

                default:
                    break;
            }

            return returnDT;
        }

        /// <summary>
        /// Walks every row of the session table, re-reads its date from text and stores a DateTime
        /// with the time part dropped. For example, 14:35 on a given day becomes 00:00 on the same
        /// day. The round trip through ToString and DateTime.Parse uses the current culture. An
        /// empty date cell gives an empty string, which DateTime.Parse rejects with an exception.
        /// </summary>
        public void UpdateSessionTimeStamp()
        {
            foreach (DataRow dr in Program.dbh.GetDS.Tables[Program.dbh.dbaSesh.TableName].Rows)
            {
                DateTime currDate = DateTime.Parse(dr[DBASession.getDate()].ToString());
                DateTime newDate = new DateTime(currDate.Year, currDate.Month, currDate.Day);
                dr[DBASession.getDate()] = newDate;
            }
        }

        /// <summary>
        /// Returns the matching Program.dbh update method without calling it; the caller decides
        /// when to invoke it. None and AllInOne return null.
        /// </summary>
        public UpdateDBDelegate UpdateDB(ImportType importType)
        {
            switch (importType)
            {
                case ImportType.Board:
                    return Program.dbh.UpdateDBBoard;                    

                case ImportType.BoardType:
                    return Program.dbh.UpdateDBBoardType;                    

                case ImportType.FinFoil:
                    return Program.dbh.UpdateDBFinFoil;                    

                case ImportType.FinFoilBoxType:
                    return Program.dbh.UpdateDBFinFoilBoxType;                    

                case ImportType.Image:
                    return Program.dbh.UpdateDBImage;                    

                case ImportType.Location:
                    return Program.dbh.UpdateDBLocation;                    

                case ImportType.KiteSailWing:
                    return Program.dbh.UpdateDBKiteSailWing;                    

                case ImportType.KiteSailWingType:
                    return Program.dbh.UpdateDBKiteSailWingType;                    

                case ImportType.Session:
                    return Program.dbh.UpdateDBSession;                    

                case ImportType.Rider:
                    return Program.dbh.UpdateDBRider;                   

                default:
                    return null;
            }
        }

        /// <summary>
        /// Unlike UpdateDB, this runs the refresh immediately. FinFoilBoxType, Location, Rider,
        /// None and AllInOne fall through to the default and trigger no refresh.
        /// </summary>
        public void UpdateTableDisplayColumns(ImportType importType)
        {
            switch (importType)
            {
                case ImportType.Board:
                    Program.dbh.UpdateConvertedDDisplayBoardColumns();
                    break;

                case ImportType.BoardType:
                    Program.dbh.UpdateConvertedDDisplayBoardTypeColumns();
                    break;

                case ImportType.FinFoil:
                    Program.dbh.UpdateConvertedDDisplayFinFoilColumns();
                    break;

                case ImportType.Image:
                    Program.dbh.UpdateConvertedDDisplayImageColumns();
                    break;

                case ImportType.KiteSailWing:
                    Program.dbh.UpdateConvertedDDisplayKiteSailWingColumns();
                    break;

                case ImportType.KiteSailWingType:
                    Program.dbh.UpdateConvertedDDisplayKiteSailWingTypeColumns();
                    break;

                case ImportType.Session:
                    Program.dbh.UpdateConvertedDDisplaySessionColumns();
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// The unit validators have no fallback value. A parse failure or a code that the predicate
        /// rejects both end in a DataException carrying this column's resource message, because the
        /// catch replaces whatever was thrown inside the try.
        /// </summary>
        private int ValidateBoardLengthUnit(object boardLengthUnit)
        {
            try
            {
                int value = int.Parse(boardLengthUnit.ToString());
                if (CheckBoardLengthUnit(value))
                {
                    return value;
                }
                else
                {
                    throw new DataException();
                }                
            }
            catch
            {
                throw new DataException(Properties.Resources.Str_Err_Import_BoardLengthUnit);                
            }            
        }

        /// <summary>
        /// Thickness is tested with the same predicate as width, so both accept the same unit
        /// codes.
        /// </summary>
        private int ValidateBoardThickUnit(object boardThickUnit)
        {
            try
            {
                int value = int.Parse(boardThickUnit.ToString());
                if (CheckBoardWidthThickUnit(value))
                {
                    return value;
                }
                else
                {
                    throw new DataException();
                }                
            }
            catch
            {
                throw new DataException(Properties.Resources.Str_Err_Import_BoardThickUnit);
            }            
        }

        private int ValidateBoardWidthUnit(object boardWidthUnit)
        {
            try
            {
                int value = int.Parse(boardWidthUnit.ToString());
                if (CheckBoardWidthThickUnit(value))
                {
                    return value;
                }
                else
                {
                    throw new DataException();
                }
                
            }
            catch
            {
                throw new DataException(Properties.Resources.Str_Err_Import_BoardWidthUnit);
            }            
        }

        /// <summary>
        /// Parse failures and counts above MAXBOARDFINFOILBOXES both give 1. Negative counts would
        /// pass here unchanged, but CheckIntValue has already rejected them for boards.
        /// </summary>
        private int ValidateBoardFinFoilBoxes(object boardFinFoilBoxes)
        {
            int value;
            try
            {
                value = int.Parse(boardFinFoilBoxes.ToString());
                return value <= MAXBOARDFINFOILBOXES ? value : 1;
                                
            }
            catch
            {
                return 1;
            }           
        }

        /// <summary>
        /// The looked-up name is discarded; only whether the call throws matters. If it throws, the
        /// ID becomes 1.
        /// </summary>
        private int ValidateBoardID(object boardID)
        {
            int value;
            try
            {
                value = int.Parse(boardID.ToString());
                GetBoardName(value);
                return value;
            }
            catch
            {
                return 1;
            }            
        }

        /// <summary>
        /// Same pattern as ValidateBoardID, applied to both a board's type reference and a board
        /// type's own key.
        /// </summary>
        private int ValidateBoardTypeID(object boardTypeID)
        {
            int value;

            try
            {
                value = int.Parse(boardTypeID.ToString());
                GetBoardTypeName(value);
                return value;
            }
            catch
            {
                return 1;
            }
            
        }        

        /// <summary>
        /// Shared by the board default fins and foil and by the session fins and foil, so all six
        /// columns fall back to 1 alike.
        /// </summary>
        private int ValidateFinFoilID(object finID)
        {
            int value;

            try
            {
                value = int.Parse(finID.ToString());
                GetFinFoilName(value);
                return value;
            }
            catch
            {
                return 1;
            }
            
        }

        /// <summary>
        /// A box type key whose lookup throws becomes 1.
        /// </summary>
        private int ValidateFinFoilBoxTypeID(object finFoilBoxTypeID)
        {
            int value;

            try
            {
                value = int.Parse(finFoilBoxTypeID.ToString());
                GetFinFoilBoxTypeName(value);
                return value;
            }
            catch
            {
                return 1;
            }
            
        }

        /// <summary>
        /// The plain Exception thrown for a rejected code is caught just below and replaced, so
        /// callers always see a DataException with the fin area message.
        /// </summary>
        private int ValidateFinAreaUnit(object finAreaUnit)
        {
            try
            {
                int value = int.Parse(finAreaUnit.ToString());

                if (CheckFinAreaUnit(value))
                {
                    return value;
                }
                else
                {
                    throw new Exception();
                }                
            }
            catch
            {
                throw new DataException(Properties.Resources.Str_Err_Import_FinAreaUnit);
            }            
        }

        /// <summary>
        /// Same pattern as ValidateFinAreaUnit, using the fin length predicate and message.
        /// </summary>
        private int ValidateFinLengthUnit(object finLengthUnit)
        {
            try
            {
                int value = int.Parse(finLengthUnit.ToString());
                if (CheckFinLengthUnit(value))
                {
                    return value;
                }
                else
                {
                    throw new Exception();
                }                
            }
            catch
            {
                throw new DataException(Properties.Resources.Str_Err_Import_FinLengthUnit);
            }            
        }

        /// <summary>
        /// The mast and fuselage share one predicate but report different messages.
        /// </summary>
        private int ValidateMastLengthUnit(object mastLengthUnit)
        {
            try
            {
                int value = int.Parse(mastLengthUnit.ToString());
                if (CheckMastFuselageLengthUnit(value))
                {
                    return value;
                }
                else
                {
                    throw new Exception();
                }                
            }
            catch
            {
                throw new DataException(Properties.Resources.Str_Err_Import_MastLengthUnit);
            }            
        }

        /// <summary>
        /// Same check as the mast, with the fuselage message, so the caller can tell which column
        /// failed.
        /// </summary>
        private int ValidateFuselageLengthUnit(object fuselageLengthUnit)
        {
            try
            {
                int value = int.Parse(fuselageLengthUnit.ToString());
                if (CheckMastFuselageLengthUnit(value))
                {
                    return value;
                }
                else
                {
                    throw new Exception();
                }                
            }
            catch
            {
                throw new DataException(Properties.Resources.Str_Err_Import_FuselageLengthUnit);
            }
           
        }

        /// <summary>
        /// Used for both the front and the tail wing area columns, so a failure in either reports
        /// the same message.
        /// </summary>
        private int ValidateWingAreaUnit(object wingAreaUnit)
        {
            try
            {
                int value = int.Parse(wingAreaUnit.ToString());
                if (CheckWingAreaUnit(value))
                {
                    return value;
                }
                else
                {
                    throw new Exception();
                }                
            }
            catch
            {
                throw new DataException(Properties.Resources.Str_Err_Import_WingAreaUnit);
            }            
        }

        /// <summary>
        /// Used for both the front and the tail wing span columns, with one shared message.
        /// </summary>
        private int ValidateWingSpanUnit(object wingSpanUnit)
        {
            try
            {
                int value = int.Parse(wingSpanUnit.ToString());
                if (CheckWingSpanUnit(value))
                {
                    return value;
                }
                else
                {
                    throw new Exception();
                }                
            }
            catch
            {
                throw new DataException(Properties.Resources.Str_Err_Import_WingSpanUnit);
            }            
        }

        /// <summary>
        /// The image lookup decides the result: an ID it throws on becomes 1. This validator serves
        /// boards, fins and foils, locations, kites, sails and wings, sessions and riders.
        /// </summary>
        private int ValidateImageID(object imageID)
        {
            int value;

            try
            {
                value = int.Parse(imageID.ToString());
                GetImageName(value);
                return value;
            }
            catch
            {
                return 1;
            }
            
        }

        /// <summary>
        /// An image category that fails its lookup becomes 1.
        /// </summary>
        private int ValidateImageCategoryID(object imageCategoryID)
        {
            int value;
            try
            {
                value = int.Parse(imageCategoryID.ToString());
                GetImageCategoryName(value);
                return value;
            }
            catch
            {
                return 1;
            }            
        }

        /// <summary>
        /// A location ID that fails its lookup becomes 1.
        /// </summary>
        private int ValidateLocationID(object locationID)
        {
            int value;

            try
            {
                value = int.Parse(locationID.ToString());
                GetLocationName(value);
                return value;
            }
            catch
            {
                return 1;
            }
            
        }
        
        /// <summary>
        /// Counts up to MAXSAILBATTENS pass unchanged. Larger counts and unparsable text give 0,
        /// not 1.
        /// </summary>
        private int ValidateKiteSailWingBattens(object sailBattens)
        {            
            int value;

            try
            {
                value = int.Parse(sailBattens.ToString());
                return value <= MAXSAILBATTENS ? value : 0;
            }
            catch
            {
                return 0;
            }            
        }

        /// <summary>
        /// A kite, sail or wing reference on a session that fails its lookup becomes 1.
        /// </summary>
        private int ValidateKiteSailWingID(object kiteSailWingID)
        {
            int value;

            try
            {
                value = int.Parse(kiteSailWingID.ToString());
                GetKiteSailWingName(value);
                return value;
            }
            catch
            {
                return 1;
            }
            
        }

        /// <summary>
        /// Serves both a kite, sail or wing's type reference and a type row's own key.
        /// </summary>
        private int ValidateKiteSailWingTypeID(object kiteSailWingTypeID)
        {
            int value;

            try
            {
                value = int.Parse(kiteSailWingTypeID.ToString());
                GetKiteSailWingTypeName(value);
                return value;
            }
            catch
            {
                return 1;
            }
            
        }

        /// <summary>
        /// Used for board types, kite, sail and wing types, and sessions; any of these falls back
        /// to 1.
        /// </summary>
        private int ValidateSessionCategoryID(object sessionCategoryID)
        {
            int value;
            try
            {
                value = int.Parse(sessionCategoryID.ToString());
                GetSessionCategoryName(value);
                return value;
            }
            catch
            {
                return 1;
            }            
        }

        /// <summary>
        /// A session rating that fails its lookup becomes 1.
        /// </summary>
        private int ValidateSessionRatingID(object sessionRatingID)
        {
            int value;
            try
            {
                value = int.Parse(sessionRatingID.ToString());
                GetSessionRatingName(value);
                return value;
            }
            catch
            {
                return 1;
            }
            
        }

        /// <summary>
        /// A session's rider reference that fails its lookup becomes 1.
        /// </summary>
        private int ValidateRiderID(object riderID)
        {
            int value;
            try
            {
                value = int.Parse(riderID.ToString());
                GetRiderName(value);
                return value;
            }
            catch
            {
                return 1;
            }
            
        }

        /// <summary>
        /// The check goes through GetSessionWindDirectionName, and a direction that makes it throw
        /// becomes 1.
        /// </summary>
        private int ValidateWindDirectionID(object windDirectionID)
        {
            int value;

            try
            {
                value = int.Parse(windDirectionID.ToString());
                GetSessionWindDirectionName(value);
                return value;
            }
            catch
            {
                return 1;
            }
            
        }
    }
}
