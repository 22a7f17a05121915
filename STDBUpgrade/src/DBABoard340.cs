/*
 * Describes the SQLite board table for code built on DBA, with columns for fin and foil boxes and
 * a default foil. The constructor fills the inherited members: the column list, the SQL text for
 * create, select, insert, update and delete, the connection string, the key and the table name.
 * InitAdapter ties named parameters on an adapter's commands to DataTable source columns, so row
 * changes flow through those statements. SetInitialValues turns the one seed row into a literal
 * INSERT statement by rewriting the insert text's placeholders. The static getters return the
 * column names for callers.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace Ixlano.ST
{
    /// <summary>
    /// Data base adapter class for the board table
    /// </summary>
    public class DBABoard340 : DBA
    {
        /// <summary>
        /// Initial values for the table.
        /// </summary>
        private string[,] initialValues = { {"'1'","'---'","'---'","'---'","'0'","'0'","'0'",
        "'0'","'0'","'1'","'1'","'1'","'1'","'1'","'0'","''","'1'","'1'","'0'","'0'","'0'"} };

        /// <summary>
        /// Init the database object
        /// </summary>
        /// <param name="ConnectionString">The connection string to the database</param>
        public DBABoard340(string ConnectionString)
        {
            // Twenty-one columns, in the same order as the SELECT list and the columns of
            // initialValues. DefaultFoilID sits at index 13, so every later column sits one place
            // further on; any new column must be placed consistently in all three.
            ColumnHeaders = new string[] { 
                "BoardID", 
                "Name", 
                "Make", 
                "Model", 
                "Year", 
                "Volume",
                "Length", 
                "Thick", 
                "Width",
                "FinFoilBoxes", 
                "DefaultFinFrontID", 
                "DefaultFinRearCenterID", 
                "DefaultFinRearSideID",
                "DefaultFoilID",
                "Status",
                "Comment",
                "BoardTypeID", 
                "ImageID",
                "LengthUnit",
                "ThickUnit",
                "WidthUnit"                
            };
                        
            // All columns are NOT NULL, and the text lengths come from the inherited
            // BYTE_CHAR_STRING and MAX_CHAR_STRING values. All four default fin and foil IDs
            // reference tblFinFoil(FinFoilID), alongside tblBoardType and tblImage. Where SQLite
            // foreign key checks are on, those tables must exist and hold the referenced rows
            // before any board row is inserted. The dimension and volume values are stored as
            // text, and their unit columns as integers.
            CreateString =
                @"CREATE TABLE tblBoard (" +
                @"BoardID INT NOT NULL PRIMARY KEY, " +
                @"Name VARCHAR(" + BYTE_CHAR_STRING.ToString() + @") NOT NULL, " +
                @"Make VARCHAR(" + BYTE_CHAR_STRING.ToString() + @") NOT NULL, " +
                @"Model VARCHAR(" + BYTE_CHAR_STRING.ToString() + @") NOT NULL, " +
                @"Year INT NOT NULL, " +
                @"Volume VARCHAR(" + BYTE_CHAR_STRING.ToString() + @") NOT NULL, " +
                @"Length VARCHAR(" + BYTE_CHAR_STRING.ToString() + @") NOT NULL, " +
                @"Thick VARCHAR(" + BYTE_CHAR_STRING.ToString() + @") NOT NULL, " +
                @"Width VARCHAR(" + BYTE_CHAR_STRING.ToString() + @") NOT NULL, " +
                @"FinFoilBoxes INT NOT NULL, " +
                @"DefaultFinFrontID INT NOT NULL, " +
                @"DefaultFinRearCenterID INT NOT NULL, " +
                @"DefaultFinRearSideID INT NOT NULL, " +
                @"DefaultFoilID INT NOT NULL, " +
                @"Status INT NOT NULL, " +
                @"Comment VARCHAR(" + MAX_CHAR_STRING.ToString() + @") NOT NULL, " +
                @"BoardTypeID INT NOT NULL, " +
                @"ImageID INT NOT NULL, " +
                @"LengthUnit INT NOT NULL, " +
                @"ThickUnit INT NOT NULL, " +
                @"WidthUnit INT NOT NULL, " +
                @"FOREIGN KEY(DefaultFinFrontID) REFERENCES tblFinFoil(FinFoilID), " +
                @"FOREIGN KEY(DefaultFinRearCenterID) REFERENCES tblFinFoil(FinFoilID), " +
                @"FOREIGN KEY(DefaultFinRearSideID) REFERENCES tblFinFoil(FinFoilID), " +
                @"FOREIGN KEY(DefaultFoilID) REFERENCES tblFinFoil(FinFoilID), " +
                @"FOREIGN KEY(BoardTypeID) REFERENCES tblBoardType(BoardTypeID), " +
                @"FOREIGN KEY(ImageID) REFERENCES tblImage(ImageID));";

            // Returns every row and all twenty-one columns in ColumnHeaders order; it has no
            // filter and no placeholders.
            SelectString =
                @"SELECT " +
                @"BoardID, " +
                @"Name, " +
                @"Make, " +
                @"Model, " +
                @"Year, " +
                @"Volume, " +
                @"Length, " +
                @"Thick, " +
                @"Width, " +
                @"FinFoilBoxes, " +
                @"DefaultFinFrontID, " +
                @"DefaultFinRearCenterID, " +
                @"DefaultFinRearSideID, " +
                @"DefaultFoilID, " +
                @"Status, " +
                @"Comment, " +
                @"BoardTypeID, " +
                @"ImageID, " +
                @"LengthUnit, " +
                @"ThickUnit, " +
                @"WidthUnit " +
                @"FROM tblBoard;";
            
            // Column and placeholder lists are in the same order, and the three unit columns take
            // the short @LUnit, @TUnit and @WUnit names; InitAdapter and SetInitialValues must use
            // these exact placeholder names.
            InsertString =
                @"INSERT INTO tblBoard (" +
                @"BoardID, " +
                @"Name, " +
                @"Make, " +
                @"Model, " +
                @"Year, " +
                @"Volume, " +
                @"Length, " +
                @"Thick, " +
                @"Width, " +
                @"FinFoilBoxes, " +
                @"DefaultFinFrontID, " +
                @"DefaultFinRearCenterID, " +
                @"DefaultFinRearSideID, " +
                @"DefaultFoilID, " +
                @"Status, " +
                @"Comment, " +
                @"BoardTypeID, " +
                @"ImageID, " +
                @"LengthUnit, " +
                @"ThickUnit, " +
                @"WidthUnit" + 
                @") VALUES (" +
                @"@BoardID, " +
                @"@Name, " +
                @"@Make, " +
                @"@Model, " +
                @"@Year, " +
                @"@Volume, " +
                @"@Length, " +
                @"@Thick, " +
                @"@Width, " +
                @"@FinFoilBoxes, " +
                @"@DefaultFinFrontID, " +
                @"@DefaultFinRearCenterID, " +
                @"@DefaultFinRearSideID, " +
                @"@DefaultFoilID, " +
                @"@Status, " +
                @"@Comment, " +
                @"@BoardTypeID, " +
                @"@ImageID, " +
                @"@LUnit, " +
                @"@TUnit, " +
                @"@WUnit);";

            // The one @BoardID placeholder serves both the SET and the WHERE clause, so the stored
            // key is never changed by this statement, and the row is found using the DataRow's
            // current BoardID value.
            UpdateString =
                @"UPDATE tblBoard SET " +
                @"BoardID = @BoardID, " +
                @"Name = @Name, " +
                @"Make = @Make, " +
                @"Model = @Model, " +
                @"Year = @Year, " +
                @"Volume = @Volume, " +
                @"Length = @Length, " +
                @"Thick = @Thick, " +
                @"Width = @Width, " +
                @"FinFoilBoxes = @FinFoilBoxes, " +
                @"DefaultFinFrontID = @DefaultFinFrontID, " +
                @"DefaultFinRearCenterID = @DefaultFinRearCenterID, " +
                @"DefaultFinRearSideID = @DefaultFinRearSideID, " +
                @"DefaultFoilID = @DefaultFoilID, " +
                @"Status = @Status, " +
                @"Comment = @Comment, " +
                @"BoardTypeID = @BoardTypeID, " +
                @"ImageID = @ImageID, " +
                @"LengthUnit = @LUnit, " +
                @"ThickUnit = @TUnit, " +
                @"WidthUnit = @WUnit " +
                @"WHERE BoardID = @BoardID;";

            // Only the key is needed to delete a board row.
            DeleteString =
                @"DELETE FROM tblBoard WHERE BoardID = @BoardID;";

            // The key and table name stored here must match the PRIMARY KEY and table named in
            // CreateString.
            this.ConnectionString = ConnectionString;
            this.PrimaryKey = @"BoardID";
            this.TableName = @"tblBoard";
        }

        /// <summary>
        /// Initlialise the adapter
        /// </summary>
        /// <param name="Adapter">An instance of the database adapter</param>
        public void InitAdapter(SQLiteDataAdapter Adapter)
        {
            // The adapter's select, insert, delete and update commands must already be assigned
            // before this call, because their Parameters collections are used without checks; only
            // a null adapter is caught, and it raises a bare SystemException.
            if (Adapter == null)
            {
                throw new System.SystemException();
            }

            // Each Add gives a placeholder name, a DbType, a size (4 bytes for Int32) and the
            // DataTable source column from which the adapter reads the row value when it runs the
            // command.
            Adapter.SelectCommand.Parameters.Add("@BoardID", DbType.Int32, 4, @"BoardID");
            Adapter.SelectCommand.Parameters.Add("@Name", DbType.String, BYTE_CHAR_STRING, @"Name");
            Adapter.SelectCommand.Parameters.Add("@Make", DbType.String, BYTE_CHAR_STRING, @"Make");
            Adapter.SelectCommand.Parameters.Add("@Model", DbType.String, BYTE_CHAR_STRING, @"Model");
            Adapter.SelectCommand.Parameters.Add("@Year", DbType.Int32, 4, @"Year");
            Adapter.SelectCommand.Parameters.Add("@Volume", DbType.String, BYTE_CHAR_STRING, @"Volume");
            Adapter.SelectCommand.Parameters.Add("@Length", DbType.String, BYTE_CHAR_STRING, @"Length");
            Adapter.SelectCommand.Parameters.Add("@Thick", DbType.String, BYTE_CHAR_STRING, @"Thick");
            Adapter.SelectCommand.Parameters.Add("@Width", DbType.String, BYTE_CHAR_STRING, @"Width");
            Adapter.SelectCommand.Parameters.Add("@FinFoilBoxes", DbType.Int32, 4, @"FinFoilBoxes");
            Adapter.SelectCommand.Parameters.Add("@DefaultFinFrontID", DbType.Int32, 4, @"DefaultFinFrontID");
            Adapter.SelectCommand.Parameters.Add("@DefaultFinRearCenterID", DbType.Int32, 4, @"DefaultFinRearCenterID");
            Adapter.SelectCommand.Parameters.Add("@DefaultFinRearSideID", DbType.Int32, 4, @"DefaultFinRearSideID");
            // DefaultFoilID is bound like the three default fin IDs, as a 4-byte integer from its
            // own source column.
            Adapter.SelectCommand.Parameters.Add("@DefaultFoilID", DbType.Int32, 4, @"DefaultFoilID");
            Adapter.SelectCommand.Parameters.Add("@Status", DbType.Int32, 4, @"Status");
            Adapter.SelectCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, @"Comment");
            Adapter.SelectCommand.Parameters.Add("@BoardTypeID", DbType.Int32, 4, @"BoardTypeID");
            Adapter.SelectCommand.Parameters.Add("@ImageID", DbType.Int32, 4, @"ImageID");
            // The short unit placeholders are mapped here to the full unit column names, which is
            // how @LUnit reaches LengthUnit in a row.
            Adapter.SelectCommand.Parameters.Add("@LUnit", DbType.String, 4, @"LengthUnit");
            Adapter.SelectCommand.Parameters.Add("@TUnit", DbType.String, 4, @"ThickUnit");
            Adapter.SelectCommand.Parameters.Add("@WUnit", DbType.String, 4, @"WidthUnit");

            // Insert binds all twenty-one placeholders of InsertString, so a new DataRow must give
            // a value for every NOT NULL column.
            Adapter.InsertCommand.Parameters.Add("@BoardID", DbType.Int32, 4, @"BoardID");
            Adapter.InsertCommand.Parameters.Add("@Name", DbType.String, BYTE_CHAR_STRING, @"Name");
            Adapter.InsertCommand.Parameters.Add("@Make", DbType.String, BYTE_CHAR_STRING, @"Make");
            Adapter.InsertCommand.Parameters.Add("@Model", DbType.String, BYTE_CHAR_STRING, @"Model");
            Adapter.InsertCommand.Parameters.Add("@Year", DbType.Int32, 4, @"Year");
            Adapter.InsertCommand.Parameters.Add("@Volume", DbType.String, BYTE_CHAR_STRING, @"Volume");
            Adapter.InsertCommand.Parameters.Add("@Length", DbType.String, BYTE_CHAR_STRING, @"Length");
            Adapter.InsertCommand.Parameters.Add("@Thick", DbType.String, BYTE_CHAR_STRING, @"Thick");
            Adapter.InsertCommand.Parameters.Add("@Width", DbType.String, BYTE_CHAR_STRING, @"Width");
            Adapter.InsertCommand.Parameters.Add("@FinFoilBoxes", DbType.Int32, 4, @"FinFoilBoxes");
            Adapter.InsertCommand.Parameters.Add("@DefaultFinFrontID", DbType.Int32, 4, @"DefaultFinFrontID");
            Adapter.InsertCommand.Parameters.Add("@DefaultFinRearCenterID", DbType.Int32, 4, @"DefaultFinRearCenterID");
            Adapter.InsertCommand.Parameters.Add("@DefaultFinRearSideID", DbType.Int32, 4, @"DefaultFinRearSideID");
            Adapter.InsertCommand.Parameters.Add("@DefaultFoilID", DbType.Int32, 4, @"DefaultFoilID");
            Adapter.InsertCommand.Parameters.Add("@Status", DbType.Int32, 4, @"Status");
            Adapter.InsertCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, @"Comment");
            Adapter.InsertCommand.Parameters.Add("@BoardTypeID", DbType.Int32, 4, @"BoardTypeID");
            Adapter.InsertCommand.Parameters.Add("@ImageID", DbType.Int32, 4, @"ImageID");
            Adapter.InsertCommand.Parameters.Add("@LUnit", DbType.String, 4, @"LengthUnit");
            Adapter.InsertCommand.Parameters.Add("@TUnit", DbType.String, 4, @"ThickUnit");
            Adapter.InsertCommand.Parameters.Add("@WUnit", DbType.String, 4, @"WidthUnit");
     
            // Delete binds only the key, matching DeleteString's single placeholder.
            Adapter.DeleteCommand.Parameters.Add("@BoardID", DbType.Int32, 4, @"BoardID");

            // Update binds every placeholder in UpdateString. The Add order does not follow the
            // SQL order, which does not matter because SQLite binds named parameters by name.
            Adapter.UpdateCommand.Parameters.Add("@Name", DbType.String, BYTE_CHAR_STRING, @"Name");
            Adapter.UpdateCommand.Parameters.Add("@Make", DbType.String, BYTE_CHAR_STRING, @"Make");
            Adapter.UpdateCommand.Parameters.Add("@Model", DbType.String, BYTE_CHAR_STRING, @"Model");
            Adapter.UpdateCommand.Parameters.Add("@Year", DbType.Int32, 4, @"Year");
            Adapter.UpdateCommand.Parameters.Add("@Volume", DbType.String, BYTE_CHAR_STRING, @"Volume");
            Adapter.UpdateCommand.Parameters.Add("@Length", DbType.String, BYTE_CHAR_STRING, @"Length");
            Adapter.UpdateCommand.Parameters.Add("@Thick", DbType.String, BYTE_CHAR_STRING, @"Thick");
            Adapter.UpdateCommand.Parameters.Add("@Width", DbType.String, BYTE_CHAR_STRING, @"Width");
            Adapter.UpdateCommand.Parameters.Add("@FinFoilBoxes", DbType.Int32, 4, @"FinFoilBoxes");
            Adapter.UpdateCommand.Parameters.Add("@DefaultFinFrontID", DbType.Int32, 4, @"DefaultFinFrontID");
            Adapter.UpdateCommand.Parameters.Add("@DefaultFinRearCenterID", DbType.Int32, 4, @"DefaultFinRearCenterID");
            Adapter.UpdateCommand.Parameters.Add("@DefaultFinRearSideID", DbType.Int32, 4, @"DefaultFinRearSideID");
            Adapter.UpdateCommand.Parameters.Add("@DefaultFoilID", DbType.Int32, 4, @"DefaultFoilID");
            Adapter.UpdateCommand.Parameters.Add("@Status", DbType.Int32, 4, @"Status");
            Adapter.UpdateCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, @"Comment");
            Adapter.UpdateCommand.Parameters.Add("@BoardTypeID", DbType.Int32, 4, @"BoardTypeID");
            Adapter.UpdateCommand.Parameters.Add("@ImageID", DbType.Int32, 4, @"ImageID");
            // This one @BoardID parameter fills both the SET of BoardID and the WHERE filter.
            Adapter.UpdateCommand.Parameters.Add("@BoardID", DbType.Int32, 4, @"BoardID");
            Adapter.UpdateCommand.Parameters.Add("@LUnit", DbType.String, 4, @"LengthUnit");
            Adapter.UpdateCommand.Parameters.Add("@TUnit", DbType.String, 4, @"ThickUnit");
            Adapter.UpdateCommand.Parameters.Add("@WUnit", DbType.String, 4, @"WidthUnit");

        }
        /// <summary>
        /// Builds the insert commands for the initial values of the table
        /// </summary>
        /// <returns>A list of database commands to insert the initial  production values into the tble</returns>
        public override string[] SetInitialValues()
        {
            // The result has one slot per row of initialValues, which here is a single statement.
            string[] list = new string[initialValues.GetLength(0)];

            for (int i = 0; i < initialValues.GetLength(0); i++)
            {
                // The insert text is rewritten by chained string replacement, and each seed value
                // already holds its SQL quotes. Row 0 gives BoardID '1'; Name, Make and Model
                // '---'; Year, Volume, Length, Thick and Width '0'; FinFoilBoxes, the three fin
                // IDs and DefaultFoilID '1'; Status '0' at index 14; Comment '' at index 15;
                // BoardTypeID and ImageID '1'; and the three units '0'. No placeholder here begins
                // another's text, which keeps the chain correct; a new one that does must be
                // replaced after the longer name.
                list[i] =  
                    InsertString
                    .Replace("@BoardID", initialValues[i, 0])
                    .Replace("@Name", initialValues[i, 1])
                    .Replace("@Make", initialValues[i, 2])
                    .Replace("@Model", initialValues[i, 3])
                    .Replace("@Year", initialValues[i, 4])
                    .Replace("@Volume", initialValues[i, 5])
                    .Replace("@Length", initialValues[i, 6])
                    .Replace("@Thick", initialValues[i, 7])
                    .Replace("@Width", initialValues[i, 8])
                    .Replace("@FinFoilBoxes", initialValues[i, 9])
                    .Replace("@DefaultFinFrontID", initialValues[i, 10])
                    .Replace("@DefaultFinRearCenterID", initialValues[i, 11])
                    .Replace("@DefaultFinRearSideID", initialValues[i, 12])
                    .Replace("@DefaultFoilID", initialValues[i, 13])
                    .Replace("@Status", initialValues[i, 14])
                    .Replace("@Comment", initialValues[i, 15])
                    .Replace("@BoardTypeID", initialValues[i, 16])
                    .Replace("@ImageID", initialValues[i, 17])
                    .Replace("@LUnit", initialValues[i, 18])
                    .Replace("@TUnit", initialValues[i, 19])
                    .Replace("@WUnit", initialValues[i, 20])
                    ;
            }

            // Nothing is run here; the caller must execute the statements, after CreateString and
            // after the rows that the foreign keys point at.
            return list;
        }

        /// <summary>
        /// Static accessors give the column names used in the SQL and ColumnHeaders, so callers
        /// avoid repeating literals; they must change along with the SQL if a column is renamed.
        /// </summary>
        public static string getBoardID()
        {
            return @"BoardID";
        }
        public static string getName()
        {
            return @"Name";
        }
        public static string getMake()
        {
            return @"Make";
        }
        public static string getModel()
        {
            return @"Model";
        }
        public static string getYear()
        {
            return @"Year";
        }
        public static string getVolume()
        {
            return @"Volume";
        }
        public static string getLength()
        {
            return @"Length";
        }
        public static string getThick()
        {
            return @"Thick";
        }
        public static string getWidth()
        {
            return @"Width";
        }
        public static string getFinFoilBoxes()
        {
            return @"FinFoilBoxes";
        }
        public static string getDefaultFinFrontID()
        {
            return @"DefaultFinFrontID";
        }
        public static string getDefaultFinRearCenterID()
        {
            return @"DefaultFinRearCenterID";
        }
        public static string getDefaultFinRearSideID()
        {
            return @"DefaultFinRearSideID";
        }
        /// <summary>
        /// Returns the name of the default foil column, which references tblFinFoil like the fin
        /// defaults.
        /// </summary>
        public static string getDefaultFoilID()
        {
            return @"DefaultFoilID";
        }
        public static string getStatus()
        {
            return @"Status";
        }
        public static string getComment()
        {
            return @"Comment";
        }
        public static string getLengthUnit()
        {
            return @"LengthUnit";
        }
        public static string getThickUnit()
        {
            return @"ThickUnit";
        }
        public static string getWidthUnit()
        {
            return @"WidthUnit";
        }
    }
}
