/*
 * Describes the board table of a SQLite store. The constructor stores on the DBA base the column
 * list, the create, select, insert, update and delete SQL, the connection string, the key and the
 * table name. InitAdapter then maps the named placeholders in those statements to DataTable source
 * columns on a caller's SQLiteDataAdapter. SetInitialValues turns the seed rows into literal
 * INSERT statements by text substitution. The placeholder spellings are shared by InsertString,
 * UpdateString, InitAdapter and SetInitialValues, including the shortened @LUnit, @TUnit and
 * @WUnit. The static getters return column names as plain strings for code outside the class.
 */
using System;

namespace Ixlano.ST
{
    /// <summary>
    /// Will be available to data source configuration wizard
    /// Referenced by Session_Tracker partial class SessionDS in SessionDS.Designer.cs 
    /// Reference this class in the Session_Tracker.csproj file.
    /// Must manually notify which tables are present in main program at Form1
    /// Change database schema from the Session_Tracker program, new schema will be deployed at next program start.
    /// 
    /// ConnectionString is defaulted to VS data table description.
    /// </summary>
    public class DBABoard : DBA
    {
        /// <summary> Changes from initial are quoted.</summary>
        private string[,] initialValues = { { "'1'", "'---'", "'---'", "'---'", "'0'", "'0'", "'0'", "'0'", "'0'", "'1'", "'1'", "'1'", "'1'", "'1'", "'0'", "''", "'1'", "'1'", "'0'", "'0'", "'0'"}};

        /// <summary>
        /// Binds the application code to the database contained in this class.  
        /// </summary>
        public DBABoard(string ConnectionString)
        {
            // The 21 names follow the table's column order, and each row of initialValues must
            // list its values in this same order, because SetInitialValues reads them by index 0
            // to 20.
            ColumnHeaders = new string[] { "BoardID", "Name", "Make", "Model", "Year", "Volume", "Length", "Thick", "Width", "FinFoilBoxes", "DefaultFinFrontID", "DefaultFinRearCenterID", "DefaultFinRearSideID", "DefaultFoilID", "Status", "Comment", "BoardTypeID", "ImageID", "LengthUnit", "ThickUnit", "WidthUnit" };
            // Text measurements are sized by MAX_STRING, and only Comment uses MAX_CHAR_STRING;
            // both are DBA base constants. The six foreign keys point at tblFinFoil, tblBoardType
            // and tblImage. The seed row sets each of those IDs to 1, so those tables need a row
            // with ID 1 wherever SQLite enforces foreign keys.
            CreateString = "CREATE TABLE tblBoard (BoardID INT NOT NULL PRIMARY KEY, Name VARCHAR(" + MAX_STRING.ToString() + ") NOT NULL, Make VARCHAR(" + MAX_STRING.ToString() + ") NOT NULL, Model VARCHAR(" + MAX_STRING.ToString() + ") NOT NULL, Year INT NOT NULL, Volume VARCHAR(" + MAX_STRING.ToString() + ") NOT NULL, Length VARCHAR(" + MAX_STRING.ToString() + ") NOT NULL, Thick VARCHAR(" + MAX_STRING.ToString() + ") NOT NULL, Width VARCHAR(" + MAX_STRING.ToString() + ") NOT NULL, FinFoilBoxes INT NOT NULL, DefaultFinFrontID INT NOT NULL, DefaultFinRearCenterID INT NOT NULL, DefaultFinRearSideID INT NOT NULL, DefaultFoilID INT NOT NULL, Status INT NOT NULL, Comment VARCHAR(" + MAX_CHAR_STRING.ToString() + ") NOT NULL, BoardTypeID INT NOT NULL, ImageID INT NOT NULL, LengthUnit INT NOT NULL, ThickUnit INT NOT NULL, WidthUnit INT NOT NULL, FOREIGN KEY(DefaultFinFrontID) REFERENCES tblFinFoil(FinFoilID), FOREIGN KEY(DefaultFinRearCenterID) REFERENCES tblFinFoil(FinFoilID), FOREIGN KEY(DefaultFinRearSideID) REFERENCES tblFinFoil(FinFoilID), FOREIGN KEY(DefaultFoilID) REFERENCES tblFinFoil(FinFoilID), FOREIGN KEY(BoardTypeID) REFERENCES tblBoardType(BoardTypeID), FOREIGN KEY(ImageID) REFERENCES tblImage(ImageID));";
            // The select text carries no placeholders and lists the same 21 columns as
            // ColumnHeaders, in the same order.
            SelectString = "SELECT BoardID, Name, Make, Model, Year, Volume, Length, Thick, Width, FinFoilBoxes, DefaultFinFrontID, DefaultFinRearCenterID, DefaultFinRearSideID, DefaultFoilID, Status, Comment, BoardTypeID, ImageID, LengthUnit, ThickUnit, WidthUnit FROM tblBoard;";
            // The three unit columns take the short placeholders @LUnit, @TUnit and @WUnit instead
            // of their column names. InitAdapter binds and SetInitialValues substitutes exactly
            // these spellings, so renaming one here means renaming it in both places.
            InsertString = "INSERT INTO tblBoard (BoardID, Name, Make, Model, Year, Volume, Length, Thick, Width, FinFoilBoxes, DefaultFinFrontID, DefaultFinRearCenterID, DefaultFinRearSideID, DefaultFoilID, Status, Comment, BoardTypeID, ImageID, LengthUnit, ThickUnit, WidthUnit) VALUES (@BoardID, @Name, @Make, @Model, @Year, @Volume, @Length, @Thick, @Width, @FinFoilBoxes, @DefaultFinFrontID, @DefaultFinRearCenterID, @DefaultFinRearSideID, @DefaultFoilID, @Status, @Comment, @BoardTypeID, @ImageID, @LUnit, @TUnit, @WUnit);";
            // The WHERE clause matches on BoardID, so an update reaches only the row whose key
            // equals the bound value, and when no row matches nothing is changed.
            UpdateString = "UPDATE tblBoard SET BoardID = @BoardID, Name = @Name, Make = @Make, Model = @Model, Year = @Year, Volume = @Volume, Length = @Length, Thick = @Thick, Width = @Width, FinFoilBoxes = @FinFoilBoxes, DefaultFinFrontID = @DefaultFinFrontID, DefaultFinRearCenterID = @DefaultFinRearCenterID, DefaultFinRearSideID = @DefaultFinRearSideID, DefaultFoilID = @DefaultFoilID, Status = @Status, Comment = @Comment, BoardTypeID = @BoardTypeID, ImageID = @ImageID, LengthUnit = @LUnit, ThickUnit = @TUnit, WidthUnit = @WUnit WHERE BoardID = @BoardID;";
            DeleteString = "DELETE FROM tblBoard WHERE BoardID = @BoardID;";
            // The parameter shadows the inherited member, so this. is needed to store the value on
            // the base instead of assigning the argument to itself.
            this.ConnectionString = ConnectionString;
            // Key and table name are kept on the base beside the SQL strings, and both must agree
            // with the CREATE statement above.
            PrimaryKey = "BoardID";
            TableName = "tblBoard";
        }

        /// <summary>
        /// Binds main program code to the database
        /// Must call this function before using the DB, for example at Form1 constructor.
        /// </summary>
        public void InitAdapter(System.Data.SQLite.SQLiteDataAdapter Adapter)
        {
            // A null adapter is refused before any parameter is added. The adapter's Select,
            // Insert, Delete and Update commands must already exist, because each Add dereferences
            // them, and a missing one throws NullReferenceException after the earlier commands
            // have already received their parameters.
            if (Adapter == null)
            {
                throw new System.SystemException();
            }
            // Each Add maps a placeholder to a DataTable source column, so when the adapter writes
            // a row it fills @BoardID from that row's BoardID field. Int32 parameters use size 4,
            // and text parameters use the same sizes as CreateString. Every call appends a full
            // set again, so an adapter should be bound once.
            Adapter.SelectCommand.Parameters.Add("@BoardID", System.Data.DbType.Int32, 4, "BoardID");
            Adapter.SelectCommand.Parameters.Add("@Name", System.Data.DbType.String, MAX_STRING, "Name");
            Adapter.SelectCommand.Parameters.Add("@Make", System.Data.DbType.String, MAX_STRING, "Make");
            Adapter.SelectCommand.Parameters.Add("@Model", System.Data.DbType.String, MAX_STRING, "Model");
            // Year is bound as Int32 to match its INT column, while Volume, Length, Thick and
            // Width are text, mirroring their VARCHAR columns.
            Adapter.SelectCommand.Parameters.Add("@Year", System.Data.DbType.Int32, 4, "Year");
            Adapter.SelectCommand.Parameters.Add("@Volume", System.Data.DbType.String, MAX_STRING, "Volume");
            Adapter.SelectCommand.Parameters.Add("@Length", System.Data.DbType.String, MAX_STRING, "Length");
            Adapter.SelectCommand.Parameters.Add("@Thick", System.Data.DbType.String, MAX_STRING, "Thick");
            Adapter.SelectCommand.Parameters.Add("@Width", System.Data.DbType.String, MAX_STRING, "Width");
            Adapter.SelectCommand.Parameters.Add("@FinFoilBoxes", System.Data.DbType.Int32, 4, "FinFoilBoxes");
            Adapter.SelectCommand.Parameters.Add("@DefaultFinFrontID", System.Data.DbType.Int32, 4, "DefaultFinFrontID");
            Adapter.SelectCommand.Parameters.Add("@DefaultFinRearCenterID", System.Data.DbType.Int32, 4, "DefaultFinRearCenterID");
            Adapter.SelectCommand.Parameters.Add("@DefaultFinRearSideID", System.Data.DbType.Int32, 4, "DefaultFinRearSideID");
            Adapter.SelectCommand.Parameters.Add("@DefaultFoilID", System.Data.DbType.Int32, 4, "DefaultFoilID");
            Adapter.SelectCommand.Parameters.Add("@Status", System.Data.DbType.Int32, 4, "Status");
            // Comment is the one text parameter sized by MAX_CHAR_STRING, matching its wider
            // VARCHAR in CreateString.
            Adapter.SelectCommand.Parameters.Add("@Comment", System.Data.DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.SelectCommand.Parameters.Add("@BoardTypeID", System.Data.DbType.Int32, 4, "BoardTypeID");
            Adapter.SelectCommand.Parameters.Add("@ImageID", System.Data.DbType.Int32, 4, "ImageID");
            // Parameter name and source column differ here: the name must match @LUnit in the SQL,
            // and the source column LengthUnit must match the DataTable column.
            Adapter.SelectCommand.Parameters.Add("@LUnit", System.Data.DbType.String, 4, "LengthUnit");
            Adapter.SelectCommand.Parameters.Add("@TUnit", System.Data.DbType.String, 4, "ThickUnit");
            Adapter.SelectCommand.Parameters.Add("@WUnit", System.Data.DbType.String, 4, "WidthUnit");
            // Insert gets one parameter for each of the 21 placeholders in InsertString, so every
            // column of a new row is written.
            Adapter.InsertCommand.Parameters.Add("@BoardID", System.Data.DbType.Int32, 4, "BoardID");
            Adapter.InsertCommand.Parameters.Add("@Name", System.Data.DbType.String, MAX_STRING, "Name");
            Adapter.InsertCommand.Parameters.Add("@Make", System.Data.DbType.String, MAX_STRING, "Make");
            Adapter.InsertCommand.Parameters.Add("@Model", System.Data.DbType.String, MAX_STRING, "Model");
            Adapter.InsertCommand.Parameters.Add("@Year", System.Data.DbType.Int32, 4, "Year");
            Adapter.InsertCommand.Parameters.Add("@Volume", System.Data.DbType.String, MAX_STRING, "Volume");
            Adapter.InsertCommand.Parameters.Add("@Length", System.Data.DbType.String, MAX_STRING, "Length");
            Adapter.InsertCommand.Parameters.Add("@Thick", System.Data.DbType.String, MAX_STRING, "Thick");
            Adapter.InsertCommand.Parameters.Add("@Width", System.Data.DbType.String, MAX_STRING, "Width");
            Adapter.InsertCommand.Parameters.Add("@FinFoilBoxes", System.Data.DbType.Int32, 4, "FinFoilBoxes");
            Adapter.InsertCommand.Parameters.Add("@DefaultFinFrontID", System.Data.DbType.Int32, 4, "DefaultFinFrontID");
            Adapter.InsertCommand.Parameters.Add("@DefaultFinRearCenterID", System.Data.DbType.Int32, 4, "DefaultFinRearCenterID");
            Adapter.InsertCommand.Parameters.Add("@DefaultFinRearSideID", System.Data.DbType.Int32, 4, "DefaultFinRearSideID");
            Adapter.InsertCommand.Parameters.Add("@DefaultFoilID", System.Data.DbType.Int32, 4, "DefaultFoilID");
            Adapter.InsertCommand.Parameters.Add("@Status", System.Data.DbType.Int32, 4, "Status");
            Adapter.InsertCommand.Parameters.Add("@Comment", System.Data.DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.InsertCommand.Parameters.Add("@BoardTypeID", System.Data.DbType.Int32, 4, "BoardTypeID");
            Adapter.InsertCommand.Parameters.Add("@ImageID", System.Data.DbType.Int32, 4, "ImageID");
            Adapter.InsertCommand.Parameters.Add("@LUnit", System.Data.DbType.String, 4, "LengthUnit");
            Adapter.InsertCommand.Parameters.Add("@TUnit", System.Data.DbType.String, 4, "ThickUnit");
            Adapter.InsertCommand.Parameters.Add("@WUnit", System.Data.DbType.String, 4, "WidthUnit");
            // Delete binds only the key, matching the single placeholder in DeleteString.
            Adapter.DeleteCommand.Parameters.Add("@BoardID", System.Data.DbType.Int32, 4, "BoardID");

            // Update gets the same 21 parameters as insert, with @BoardID added after ImageID
            // instead of first.
            Adapter.UpdateCommand.Parameters.Add("@Name", System.Data.DbType.String, MAX_STRING, "Name");
            Adapter.UpdateCommand.Parameters.Add("@Make", System.Data.DbType.String, MAX_STRING, "Make");
            Adapter.UpdateCommand.Parameters.Add("@Model", System.Data.DbType.String, MAX_STRING, "Model");
            Adapter.UpdateCommand.Parameters.Add("@Year", System.Data.DbType.Int32, 4, "Year");
            Adapter.UpdateCommand.Parameters.Add("@Volume", System.Data.DbType.String, MAX_STRING, "Volume");
            Adapter.UpdateCommand.Parameters.Add("@Length", System.Data.DbType.String, MAX_STRING, "Length");
            Adapter.UpdateCommand.Parameters.Add("@Thick", System.Data.DbType.String, MAX_STRING, "Thick");
            Adapter.UpdateCommand.Parameters.Add("@Width", System.Data.DbType.String, MAX_STRING, "Width");
            Adapter.UpdateCommand.Parameters.Add("@FinFoilBoxes", System.Data.DbType.Int32, 4, "FinFoilBoxes");
            Adapter.UpdateCommand.Parameters.Add("@DefaultFinFrontID", System.Data.DbType.Int32, 4, "DefaultFinFrontID");
            Adapter.UpdateCommand.Parameters.Add("@DefaultFinRearCenterID", System.Data.DbType.Int32, 4, "DefaultFinRearCenterID");
            Adapter.UpdateCommand.Parameters.Add("@DefaultFinRearSideID", System.Data.DbType.Int32, 4, "DefaultFinRearSideID");
            Adapter.UpdateCommand.Parameters.Add("@DefaultFoilID", System.Data.DbType.Int32, 4, "DefaultFoilID");
            Adapter.UpdateCommand.Parameters.Add("@Status", System.Data.DbType.Int32, 4, "Status");
            Adapter.UpdateCommand.Parameters.Add("@Comment", System.Data.DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.UpdateCommand.Parameters.Add("@BoardTypeID", System.Data.DbType.Int32, 4, "BoardTypeID");
            Adapter.UpdateCommand.Parameters.Add("@ImageID", System.Data.DbType.Int32, 4, "ImageID");
            // This one @BoardID parameter fills both the SET occurrence and the WHERE occurrence
            // of @BoardID in UpdateString.
            Adapter.UpdateCommand.Parameters.Add("@BoardID", System.Data.DbType.Int32, 4, "BoardID");
            Adapter.UpdateCommand.Parameters.Add("@LUnit", System.Data.DbType.String, 4, "LengthUnit");
            Adapter.UpdateCommand.Parameters.Add("@TUnit", System.Data.DbType.String, 4, "ThickUnit");
            Adapter.UpdateCommand.Parameters.Add("@WUnit", System.Data.DbType.String, 4, "WidthUnit");
        }

        /// <summary>
        /// Provides initial values for database since they are sql statements they need to be strings.
        /// Returns a string array that can be iterated through to populate 
        /// intial values in the database.
        /// </summary>
        public override string[] SetInitialValues()
        {
            // Add some data.
            string[] returnvalues = new string[initialValues.GetLength(0)];
            // initialValues has one row, so this loop yields one statement. Each Replace is a
            // plain text substitution, so no placeholder may be the start of another (the current
            // names keep to this), and no seed value may contain a later placeholder's text. Row 0
            // becomes INSERT ... VALUES ('1', '---', '---', '---', '0', '0', '0', '0', '0', '1',
            // '1', '1', '1', '1', '0', '', '1', '1', '0', '0', '0'); with the quotes kept as SQL
            // literals.
            for (int ii = 0; ii < initialValues.GetLength(0); ii++)
            {
                // form the appropriate sql command
                returnvalues[ii] = InsertString.Replace("@BoardID", initialValues[ii, 0]).Replace("@Name", initialValues[ii, 1]).Replace("@Make", initialValues[ii, 2]).Replace("@Model", initialValues[ii, 3]).Replace("@Year", initialValues[ii, 4]).Replace("@Volume", initialValues[ii, 5]).Replace("@Length", initialValues[ii, 6]).Replace("@Thick", initialValues[ii, 7]).Replace("@Width", initialValues[ii, 8]).Replace("@FinFoilBoxes", initialValues[ii, 9]).Replace("@DefaultFinFrontID", initialValues[ii, 10]).Replace("@DefaultFinRearCenterID", initialValues[ii, 11]).Replace("@DefaultFinRearSideID", initialValues[ii, 12]).Replace("@DefaultFoilID", initialValues[ii, 13]).Replace("@Status", initialValues[ii, 14]).Replace("@Comment", initialValues[ii, 15]).Replace("@BoardTypeID", initialValues[ii, 16]).Replace("@ImageID", initialValues[ii, 17]).Replace("@LUnit", initialValues[ii, 18]).Replace("@TUnit", initialValues[ii, 19]).Replace("@WUnit", initialValues[ii, 20]);
            }
            // The array holds one statement per initialValues row, in row order, and the
            // statements are only built here, not executed.
            return returnvalues;
        }


        /// <summary>List of static getter functions for simple access outside the class.</summary>
        public static string getBoardID() { return "BoardID"; }

        /// <summary>getter for attribute Name</summary>
        public static string getName() { return "Name"; }

        /// <summary>getter for attribute Make</summary>
        public static string getMake() { return "Make"; }

        /// <summary>getter for attribute Model</summary>
        public static string getModel() { return "Model"; }

        /// <summary>getter for attribute Year</summary>
        public static string getYear() { return "Year"; }

        /// <summary>getter for attribute Volume</summary>
        public static string getVolume() { return "Volume"; }

        /// <summary>getter for attribute Length</summary>
        public static string getLength() { return "Length"; }

        /// <summary>getter for attribute Thick</summary>
        public static string getThick() { return "Thick"; }

        /// <summary>getter for attribute Width</summary>
        public static string getWidth() { return "Width"; }

        /// <summary>getter for attribute FinFoilBoxes</summary>
        public static string getFinFoilBoxes() { return "FinFoilBoxes"; }

        /// <summary>getter for attribute DefaultFinFrontID</summary>
        public static string getDefaultFinFrontID() { return "DefaultFinFrontID"; }

        /// <summary>getter for attribute DefaultFinRearCenterID</summary>
        public static string getDefaultFinRearCenterID() { return "DefaultFinRearCenterID"; }

        /// <summary>getter for attribute DefaultFinRearSideID</summary>
        public static string getDefaultFinRearSideID() { return "DefaultFinRearSideID"; }

        /// <summary>getter for attribute DefaultFoilID</summary>
        public static string getDefaultFoilID() { return "DefaultFoilID"; }

        /// <summary>getter for attribute Status</summary>
        public static string getStatus() { return "Status"; }

        /// <summary>getter for attribute Comment</summary>
        public static string getComment() { return "Comment"; }

        /// <summary>getter for attribute LengthUnit</summary>
        public static string getLengthUnit() { return "LengthUnit"; }

        /// <summary>getter for attribute ThickUnit</summary>
        public static string getThickUnit() { return "ThickUnit"; }
        /// <summary>getter for attribute WidthUnit</summary>
        public static string getWidthUnit() { return "WidthUnit"; }
    }
}
