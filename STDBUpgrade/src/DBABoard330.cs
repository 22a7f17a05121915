/*
 * Describes the SQLite board table for code built on DBA. The constructor fills the inherited
 * members: the column list, the SQL text for create, select, insert, update and delete, the
 * connection string, the key and the table name. InitAdapter binds named parameters on an
 * adapter's commands to DataTable columns, so the adapter can push row changes through the insert,
 * update and delete statements. SetInitialValues reuses the insert text and splices literal values
 * into its placeholders to make seed statements for a new table. The static getters return the
 * column names, so callers need not repeat the literals.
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
    public class DBABoard330 : DBA
    {
        /// <summary>
        /// Initial values for the table.
        /// </summary>
        private string[,] initialValues = { {"'1'","'---'","'---'","'---'","'0'","'0'","'0'",
        "'0'","'0'","'1'","'1'","'1'","'1'","'0'","''","'1'","'1'","'0'","'0'","'0'"} };

        /// <summary>
        /// Init the database object
        /// </summary>
        /// <param name="ConnectionString">The connection string to the database</param>
        public DBABoard330(string ConnectionString)
        {
            // Column order here matches the SELECT list and the column order of initialValues, so
            // index i in a seed row and position i in this array name the same column; keep all
            // three in step when adding or moving a column.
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
                "FinBoxes", 
                "DefaultFinFrontID", 
                "DefaultFinRearCenterID", 
                "DefaultFinRearSideID",
                "Status",
                "Comment",
                "BoardTypeID", 
                "ImageID",
                "LengthUnit",
                "ThickUnit",
                "WidthUnit"                
            };
                        
            // VARCHAR lengths come from the inherited BYTE_CHAR_STRING and MAX_CHAR_STRING values,
            // with the larger-named one used only for Comment. Every column is NOT NULL, so every
            // insert, the seed row included, must supply all twenty values. Where SQLite foreign
            // key checks are switched on, tblFin, tblBoardType and tblImage and the referenced
            // rows must exist before board rows are written. Volume and the three dimensions are
            // stored as text, while their unit columns are integers.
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
                @"FinBoxes INT NOT NULL, " +
                @"DefaultFinFrontID INT NOT NULL, " +
                @"DefaultFinRearCenterID INT NOT NULL, " +
                @"DefaultFinRearSideID INT NOT NULL, " +
                @"Status INT NOT NULL, " +
                @"Comment VARCHAR(" + MAX_CHAR_STRING.ToString() + @") NOT NULL, " +
                @"BoardTypeID INT NOT NULL, " +
                @"ImageID INT NOT NULL, " +
                @"LengthUnit INT NOT NULL, " +
                @"ThickUnit INT NOT NULL, " +
                @"WidthUnit INT NOT NULL, " +
                @"FOREIGN KEY(DefaultFinFrontID) REFERENCES tblFin(FinID), " +
                @"FOREIGN KEY(DefaultFinRearCenterID) REFERENCES tblFin(FinID), " +
                @"FOREIGN KEY(DefaultFinRearSideID) REFERENCES tblFin(FinID), " +
                @"FOREIGN KEY(BoardTypeID) REFERENCES tblBoardType(BoardTypeID), " +
                @"FOREIGN KEY(ImageID) REFERENCES tblImage(ImageID));";

            // Selects all twenty columns in ColumnHeaders order, with no filter and no
            // placeholders, so it returns every board row.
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
                @"FinBoxes, " +
                @"DefaultFinFrontID, " +
                @"DefaultFinRearCenterID, " +
                @"DefaultFinRearSideID, " +
                @"Status, " +
                @"Comment, " +
                @"BoardTypeID, " +
                @"ImageID, " +
                @"LengthUnit, " +
                @"ThickUnit, " +
                @"WidthUnit " +
                @"FROM tblBoard;";
            
            // Most placeholders repeat their column name, but the three unit columns use the
            // shorter @LUnit, @TUnit and @WUnit; InitAdapter and SetInitialValues depend on
            // exactly these names, so a rename here must be made in both places.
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
                @"FinBoxes, " +
                @"DefaultFinFrontID, " +
                @"DefaultFinRearCenterID, " +
                @"DefaultFinRearSideID, " +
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
                @"@FinBoxes, " +
                @"@DefaultFinFrontID, " +
                @"@DefaultFinRearCenterID, " +
                @"@DefaultFinRearSideID, " +
                @"@Status, " +
                @"@Comment, " +
                @"@BoardTypeID, " +
                @"@ImageID, " +
                @"@LUnit, " +
                @"@TUnit, " +
                @"@WUnit);";

            // Both the SET of BoardID and the WHERE clause use the one @BoardID placeholder, so
            // the statement finds the row by the same value it writes back and never changes a
            // stored key; the adapter fills it from the row's current value.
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
                @"FinBoxes = @FinBoxes, " +
                @"DefaultFinFrontID = @DefaultFinFrontID, " +
                @"DefaultFinRearCenterID = @DefaultFinRearCenterID, " +
                @"DefaultFinRearSideID = @DefaultFinRearSideID, " +
                @"Status = @Status, " +
                @"Comment = @Comment, " +
                @"BoardTypeID = @BoardTypeID, " +
                @"ImageID = @ImageID, " +
                @"LengthUnit = @LUnit, " +
                @"ThickUnit = @TUnit, " +
                @"WidthUnit = @WUnit " +
                @"WHERE BoardID = @BoardID;";

            // Removes a single row by its primary key, so only @BoardID needs binding.
            DeleteString =
                @"DELETE FROM tblBoard WHERE BoardID = @BoardID;";

            // The key and table name must agree with the PRIMARY KEY and table name in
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
            // All four commands must already be assigned on the adapter before this call, because
            // each Parameters collection is used directly; only the adapter itself is checked for
            // null, and that case raises a bare SystemException.
            if (Adapter == null)
            {
                throw new System.SystemException();
            }

            // Each Add takes the placeholder name, the DbType, a size and the DataTable source
            // column; the source column is what lets the adapter copy a row's value into the
            // parameter when it runs the command, and Int32 parameters use a size of 4 bytes.
            Adapter.SelectCommand.Parameters.Add("@BoardID", DbType.Int32, 4, @"BoardID");
            Adapter.SelectCommand.Parameters.Add("@Name", DbType.String, BYTE_CHAR_STRING, @"Name");
            Adapter.SelectCommand.Parameters.Add("@Make", DbType.String, BYTE_CHAR_STRING, @"Make");
            Adapter.SelectCommand.Parameters.Add("@Model", DbType.String, BYTE_CHAR_STRING, @"Model");
            Adapter.SelectCommand.Parameters.Add("@Year", DbType.Int32, 4, @"Year");
            Adapter.SelectCommand.Parameters.Add("@Volume", DbType.String, BYTE_CHAR_STRING, @"Volume");
            Adapter.SelectCommand.Parameters.Add("@Length", DbType.String, BYTE_CHAR_STRING, @"Length");
            Adapter.SelectCommand.Parameters.Add("@Thick", DbType.String, BYTE_CHAR_STRING, @"Thick");
            Adapter.SelectCommand.Parameters.Add("@Width", DbType.String, BYTE_CHAR_STRING, @"Width");
            Adapter.SelectCommand.Parameters.Add("@FinBoxes", DbType.Int32, 4, @"FinBoxes");
            Adapter.SelectCommand.Parameters.Add("@DefaultFinFrontID", DbType.Int32, 4, @"DefaultFinFrontID");
            Adapter.SelectCommand.Parameters.Add("@DefaultFinRearCenterID", DbType.Int32, 4, @"DefaultFinRearCenterID");
            Adapter.SelectCommand.Parameters.Add("@DefaultFinRearSideID", DbType.Int32, 4, @"DefaultFinRearSideID");
            Adapter.SelectCommand.Parameters.Add("@Status", DbType.Int32, 4, @"Status");
            Adapter.SelectCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, @"Comment");
            Adapter.SelectCommand.Parameters.Add("@BoardTypeID", DbType.Int32, 4, @"BoardTypeID");
            Adapter.SelectCommand.Parameters.Add("@ImageID", DbType.Int32, 4, @"ImageID");
            // The short unit placeholders are tied here to the full LengthUnit, ThickUnit and
            // WidthUnit source columns, which is how @LUnit in the SQL reaches the LengthUnit
            // field of a row.
            Adapter.SelectCommand.Parameters.Add("@LUnit", DbType.String, 4, @"LengthUnit");
            Adapter.SelectCommand.Parameters.Add("@TUnit", DbType.String, 4, @"ThickUnit");
            Adapter.SelectCommand.Parameters.Add("@WUnit", DbType.String, 4, @"WidthUnit");

            // Insert binds all twenty placeholders of InsertString, one per NOT NULL column, so a
            // new DataRow supplies every value.
            Adapter.InsertCommand.Parameters.Add("@BoardID", DbType.Int32, 4, @"BoardID");
            Adapter.InsertCommand.Parameters.Add("@Name", DbType.String, BYTE_CHAR_STRING, @"Name");
            Adapter.InsertCommand.Parameters.Add("@Make", DbType.String, BYTE_CHAR_STRING, @"Make");
            Adapter.InsertCommand.Parameters.Add("@Model", DbType.String, BYTE_CHAR_STRING, @"Model");
            Adapter.InsertCommand.Parameters.Add("@Year", DbType.Int32, 4, @"Year");
            Adapter.InsertCommand.Parameters.Add("@Volume", DbType.String, BYTE_CHAR_STRING, @"Volume");
            Adapter.InsertCommand.Parameters.Add("@Length", DbType.String, BYTE_CHAR_STRING, @"Length");
            Adapter.InsertCommand.Parameters.Add("@Thick", DbType.String, BYTE_CHAR_STRING, @"Thick");
            Adapter.InsertCommand.Parameters.Add("@Width", DbType.String, BYTE_CHAR_STRING, @"Width");
            Adapter.InsertCommand.Parameters.Add("@FinBoxes", DbType.Int32, 4, @"FinBoxes");
            Adapter.InsertCommand.Parameters.Add("@DefaultFinFrontID", DbType.Int32, 4, @"DefaultFinFrontID");
            Adapter.InsertCommand.Parameters.Add("@DefaultFinRearCenterID", DbType.Int32, 4, @"DefaultFinRearCenterID");
            Adapter.InsertCommand.Parameters.Add("@DefaultFinRearSideID", DbType.Int32, 4, @"DefaultFinRearSideID");
            Adapter.InsertCommand.Parameters.Add("@Status", DbType.Int32, 4, @"Status");
            Adapter.InsertCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, @"Comment");
            Adapter.InsertCommand.Parameters.Add("@BoardTypeID", DbType.Int32, 4, @"BoardTypeID");
            Adapter.InsertCommand.Parameters.Add("@ImageID", DbType.Int32, 4, @"ImageID");
            Adapter.InsertCommand.Parameters.Add("@LUnit", DbType.String, 4, @"LengthUnit");
            Adapter.InsertCommand.Parameters.Add("@TUnit", DbType.String, 4, @"ThickUnit");
            Adapter.InsertCommand.Parameters.Add("@WUnit", DbType.String, 4, @"WidthUnit");
     
            // Delete needs only the key, matching the single placeholder in DeleteString.
            Adapter.DeleteCommand.Parameters.Add("@BoardID", DbType.Int32, 4, @"BoardID");

            // Update binds every placeholder used in UpdateString. The order of the Add calls
            // differs from insert, which does not matter because SQLite matches named parameters
            // by name.
            Adapter.UpdateCommand.Parameters.Add("@Name", DbType.String, BYTE_CHAR_STRING, @"Name");
            Adapter.UpdateCommand.Parameters.Add("@Make", DbType.String, BYTE_CHAR_STRING, @"Make");
            Adapter.UpdateCommand.Parameters.Add("@Model", DbType.String, BYTE_CHAR_STRING, @"Model");
            Adapter.UpdateCommand.Parameters.Add("@Year", DbType.Int32, 4, @"Year");
            Adapter.UpdateCommand.Parameters.Add("@Volume", DbType.String, BYTE_CHAR_STRING, @"Volume");
            Adapter.UpdateCommand.Parameters.Add("@Length", DbType.String, BYTE_CHAR_STRING, @"Length");
            Adapter.UpdateCommand.Parameters.Add("@Thick", DbType.String, BYTE_CHAR_STRING, @"Thick");
            Adapter.UpdateCommand.Parameters.Add("@Width", DbType.String, BYTE_CHAR_STRING, @"Width");
            Adapter.UpdateCommand.Parameters.Add("@FinBoxes", DbType.Int32, 4, @"FinBoxes");
            Adapter.UpdateCommand.Parameters.Add("@DefaultFinFrontID", DbType.Int32, 4, @"DefaultFinFrontID");
            Adapter.UpdateCommand.Parameters.Add("@DefaultFinRearCenterID", DbType.Int32, 4, @"DefaultFinRearCenterID");
            Adapter.UpdateCommand.Parameters.Add("@DefaultFinRearSideID", DbType.Int32, 4, @"DefaultFinRearSideID");
            Adapter.UpdateCommand.Parameters.Add("@Status", DbType.Int32, 4, @"Status");
            Adapter.UpdateCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, @"Comment");
            Adapter.UpdateCommand.Parameters.Add("@BoardTypeID", DbType.Int32, 4, @"BoardTypeID");
            Adapter.UpdateCommand.Parameters.Add("@ImageID", DbType.Int32, 4, @"ImageID");
            // This single @BoardID parameter fills both the SET of BoardID and the WHERE filter.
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
            // Makes one insert statement per row of initialValues, so with the single seed row the
            // result holds exactly one string.
            string[] list = new string[initialValues.GetLength(0)];

            for (int i = 0; i < initialValues.GetLength(0); i++)
            {
                // Placeholders are swapped by plain text replacement, so the seed values carry
                // their own SQL quotes. Row 0 gives BoardID '1'; Name, Make and Model '---'; Year,
                // Volume and the three dimensions '0'; FinBoxes and the three default fin IDs '1';
                // Status '0'; Comment the empty literal ''; BoardTypeID and ImageID '1'; and the
                // three units '0'. Chained Replace stays correct only while no placeholder begins
                // another's text, and none does here. A new placeholder that does must be replaced
                // after the longer one it begins.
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
                    .Replace("@FinBoxes", initialValues[i, 9])
                    .Replace("@DefaultFinFrontID", initialValues[i, 10])
                    .Replace("@DefaultFinRearCenterID", initialValues[i, 11])
                    .Replace("@DefaultFinRearSideID", initialValues[i, 12])
                    .Replace("@Status", initialValues[i, 13])
                    .Replace("@Comment", initialValues[i, 14])
                    .Replace("@BoardTypeID", initialValues[i, 15])
                    .Replace("@ImageID", initialValues[i, 16])
                    .Replace("@LUnit", initialValues[i, 17])
                    .Replace("@TUnit", initialValues[i, 18])
                    .Replace("@WUnit", initialValues[i, 19])
                    ;
            }

            // Nothing is executed here; the caller runs these statements, after CreateString and
            // after any rows the foreign keys refer to.
            return list;
        }

        /// <summary>
        /// Static accessors return the column names used in the SQL and in ColumnHeaders, so
        /// callers can name a column without repeating the literal; a renamed column must be
        /// changed here as well.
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
        public static string getFinBoxes()
        {
            return @"FinBoxes";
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
        public static string getStatus()
        {
            return @"Status";
        }
        public static string getComment()
        {
            return @"Comment";
        }
        /// <summary>
        /// The unit accessors return the full column names, not the shorter placeholder names that
        /// the SQL text binds them with.
        /// </summary>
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
