using System;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;

namespace Ixlano.ST
{
    /// <summary>
    /// This class specific for tblBoard and defines the data to be retrieved
    /// </summary>
    public class DBABoard210 : DBA
    {

        /// <summary>
        /// Holds one default row for a clean install, with one string per column in the same order
        /// as the INSERT column list. Index 0 is BoardID and index 19 is WidthUnit, so 20 entries
        /// per row. Each entry is an SQL literal with its quotes already in place, because
        /// SetInitialValues pastes it straight into the statement text. Adding a second inner array
        /// adds a second default row.
        /// </summary>
        private string[,] initialValues = new string[,]{{"'1'","'---'","'---'","'---'","'0'","'0'","'0'","'0'","'0'","'1'","'1'","'1'","'1'","'0'","''","'1'","'1'","'0'","'0'","'0'" }};

    /* 
     * This is the initial data for a clean install
     * */

        public DBABoard210(String ConnectionString)
        {
            // The three DefaultFin columns refer to tblFin, BoardTypeID to tblBoardType and
            // ImageID to tblImage. When SQLite enforces foreign keys, those tables must exist, and
            // must hold the rows the default row points at, before a board is inserted. The
            // length, thickness and width values are stored as VARCHAR, while their unit columns
            // are INT.
            CreateString = "CREATE TABLE tblBoard (" +
                "BoardID INT NOT NULL PRIMARY KEY," +
                " Name VARCHAR(255) NOT NULL," +
                " Make VARCHAR(255) NOT NULL," +
                " Model VARCHAR(255) NOT NULL," +
                " Year INT NOT NULL," +
                " Volume VARCHAR(255) NOT NULL," +
                " Length VARCHAR(255) NOT NULL," +
                " Thick VARCHAR(255) NOT NULL," +
                " Width VARCHAR(255) NOT NULL," +
                " FinBoxes INT NOT NULL," +
                " DefaultFinFrontID INT NOT NULL," +
                " DefaultFinRearCenterID INT NOT NULL," +
                " DefaultFinRearSideID INT NOT NULL," +
                " Status INT NOT NULL," +
                " Comment VARCHAR(255) NOT NULL," +
                " BoardTypeID INT NOT NULL," +
                " ImageID INT NOT NULL," +
                " LengthUnit INT NOT NULL," +
                " ThickUnit INT NOT NULL," +
                " WidthUnit INT NOT NULL," +
                " FOREIGN KEY(DefaultFinFrontID)" +
                " REFERENCES tblFin(FinID)," +
                " FOREIGN KEY(DefaultFinRearCenterID)" +
                " REFERENCES tblFin(FinID)," +
                " FOREIGN KEY(DefaultFinRearSideID)" +
                " REFERENCES tblFin(FinID)," +
                " FOREIGN KEY(BoardTypeID)" +
                " REFERENCES tblBoardType(BoardTypeID)," +
                " FOREIGN KEY(ImageID)" +
                " REFERENCES tblImage(ImageID));";
            /* This is the creation string
             * 
             * */


            SelectString = "SELECT BoardID, Name, Make, Model, Year, Volume, Length, Thick, Width, FinBoxes, DefaultFinFrontID, DefaultFinRearCenterID, DefaultFinRearSideID, " +
                    "Status, Comment, BoardTypeID, ImageID, LengthUnit, ThickUnit, WidthUnit FROM tblBoard;";
            /* 
             * This string defines what will retrieve from the table, this string will be what we get and nothing else
             * Layout is select, fields, from table. can have multiple fields from different tables
             * */


            InsertString = "INSERT INTO tblBoard (BoardID, Name, Make, Model, Year, Volume, Length, Thick, Width, FinBoxes, DefaultFinFrontID, DefaultFinRearCenterID, " +
                    "DefaultFinRearSideID, Status, Comment, BoardTypeID, ImageID, LengthUnit, ThickUnit, WidthUnit) " +
                    "VALUES (@BoardID, @Name, @Make, @Model, @Year, @Volume, @Length, @Thick, @Width, @FinBoxes, @DefaultFinFrontID, @DefaultFinRearCenterID, " +
                    "@DefaultFinRearSideID, @Status, @Comment, @BoardTypeID, @ImageID, @LUnit, @TUnit, @WUnit);";
            /* 
             * This one defines how the inserting will look
             * */

            UpdateString = "UPDATE tblBoard SET BoardID = @BoardID, Name = @Name, Make = @Make, Model = @Model, Year = @Year, Volume = @Volume, Length = @Length, Thick = @Thick, Width = @Width, FinBoxes = @FinBoxes, " +
                    "DefaultFinFrontID = @DefaultFinFrontID, DefaultFinRearCenterID = @DefaultFinRearCenterID, DefaultFinRearSideID = @DefaultFinRearSideID, Status = @Status, Comment = @Comment, BoardTypeID = @BoardTypeID, ImageID = @ImageID, LengthUnit = @LUnit, ThickUnit = @TUnit, WidthUnit = @WUnit WHERE BoardID = @BoardID;";
            /* 
             * This one defines how the updating will look
             * */

            DeleteString = "DELETE FROM tblBoard WHERE BoardID = @BoardID;";

            // PrimaryKey and TableName must agree with the CREATE statement above, since
            // DeleteString and the WHERE clause of UpdateString both match on BoardID.
            this.ConnectionString = ConnectionString;
            PrimaryKey = "BoardID";
            TableName = "tblBoard";


        }

        /// <summary>
        /// This is used to supply parameters that are common to this object for updating the 
        /// database.
        /// </summary>
        /// <param Name="Adapter">The adapter sent needs to be a SQLiteDataAdapter</param>
		public void InitAdapter(SQLiteDataAdapter Adapter)
        {
            // Checked before any parameter is added, so a null adapter is rejected without any
            // command being changed. Callers get a SystemException here rather than an
            // ArgumentNullException.
            if (Adapter == null)
            {
                throw new SystemException();
            }
            /* 
             * This checks if the Adapter is empty, if so it crashes
             * */


            /* 
             * add parameters to select. this is to have names to them and poke them
             * (name, type, size, column)
             * */
            Adapter.SelectCommand.Parameters.Add("@BoardID", System.Data.DbType.Int32, 4, "BoardID");
            // Each Add call maps a parameter name to a DataTable source column, with the type and
            // size used when the value is sent. The parameter names must match the @ placeholders
            // in the SQL strings exactly, including the short names @LUnit, @TUnit and @WUnit for
            // the three unit columns.
            Adapter.SelectCommand.Parameters.Add("@Name", System.Data.DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.SelectCommand.Parameters.Add("@Make", System.Data.DbType.String, MAX_CHAR_STRING, "Make");
            Adapter.SelectCommand.Parameters.Add("@Model", System.Data.DbType.String, MAX_CHAR_STRING, "Model");
            Adapter.SelectCommand.Parameters.Add("@Year", System.Data.DbType.Int32, 4, "Year");
            Adapter.SelectCommand.Parameters.Add("@Volume", System.Data.DbType.String, MAX_CHAR_STRING, "Volume");
            Adapter.SelectCommand.Parameters.Add("@Length", System.Data.DbType.String, MAX_CHAR_STRING, "Length");
            Adapter.SelectCommand.Parameters.Add("@Thick", System.Data.DbType.String, MAX_CHAR_STRING, "Thick");
            Adapter.SelectCommand.Parameters.Add("@Width", System.Data.DbType.String, MAX_CHAR_STRING, "Width");
            Adapter.SelectCommand.Parameters.Add("@FinBoxes", System.Data.DbType.Int32, 4, "FinBoxes");
            Adapter.SelectCommand.Parameters.Add("@DefaultFinFrontID", System.Data.DbType.Int32, 4, "DefaultFinFrontID");
            Adapter.SelectCommand.Parameters.Add("@DefaultFinRearCenterID", System.Data.DbType.Int32, 4, "DefaultFinRearCenterID");
            Adapter.SelectCommand.Parameters.Add("@DefaultFinRearSideID", System.Data.DbType.Int32, 4, "DefaultFinRearSideID");
            Adapter.SelectCommand.Parameters.Add("@Status", System.Data.DbType.Int32, 4, "Status");
            Adapter.SelectCommand.Parameters.Add("@Comment", System.Data.DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.SelectCommand.Parameters.Add("@BoardTypeID", System.Data.DbType.Int32, 4, "BoardTypeID");
            Adapter.SelectCommand.Parameters.Add("@ImageID", System.Data.DbType.Int32, 4, "ImageID");
            // The unit parameters are declared as String with size 4, although the table stores
            // the unit columns as INT.
            Adapter.SelectCommand.Parameters.Add("@LUnit", System.Data.DbType.String, 4, "LengthUnit");
            Adapter.SelectCommand.Parameters.Add("@TUnit", System.Data.DbType.String, 4, "ThickUnit");
            Adapter.SelectCommand.Parameters.Add("@WUnit", System.Data.DbType.String, 4, "WidthUnit");

            // The insert needs every one of the 20 columns, because each one is NOT NULL and none
            // has a default value. A missing binding makes the insert fail for that row.
            Adapter.InsertCommand.Parameters.Add("@BoardID", System.Data.DbType.Int32, 4, "BoardID");
            Adapter.InsertCommand.Parameters.Add("@Name", System.Data.DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.InsertCommand.Parameters.Add("@Make", System.Data.DbType.String, MAX_CHAR_STRING, "Make");
            Adapter.InsertCommand.Parameters.Add("@Model", System.Data.DbType.String, MAX_CHAR_STRING, "Model");
            Adapter.InsertCommand.Parameters.Add("@Year", System.Data.DbType.Int32, 4, "Year");
            Adapter.InsertCommand.Parameters.Add("@Volume", System.Data.DbType.String, MAX_CHAR_STRING, "Volume");
            Adapter.InsertCommand.Parameters.Add("@Length", System.Data.DbType.String, MAX_CHAR_STRING, "Length");
            Adapter.InsertCommand.Parameters.Add("@Thick", System.Data.DbType.String, MAX_CHAR_STRING, "Thick");
            Adapter.InsertCommand.Parameters.Add("@Width", System.Data.DbType.String, MAX_CHAR_STRING, "Width");
            Adapter.InsertCommand.Parameters.Add("@FinBoxes", System.Data.DbType.Int32, 4, "FinBoxes");
            Adapter.InsertCommand.Parameters.Add("@DefaultFinFrontID", System.Data.DbType.Int32, 4, "DefaultFinFrontID");
            Adapter.InsertCommand.Parameters.Add("@DefaultFinRearCenterID", System.Data.DbType.Int32, 4, "DefaultFinRearCenterID");
            Adapter.InsertCommand.Parameters.Add("@DefaultFinRearSideID", System.Data.DbType.Int32, 4, "DefaultFinRearSideID");
            Adapter.InsertCommand.Parameters.Add("@Status", System.Data.DbType.Int32, 4, "Status");
            Adapter.InsertCommand.Parameters.Add("@Comment", System.Data.DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.InsertCommand.Parameters.Add("@BoardTypeID", System.Data.DbType.Int32, 4, "BoardTypeID");
            Adapter.InsertCommand.Parameters.Add("@ImageID", System.Data.DbType.Int32, 4, "ImageID");
            Adapter.InsertCommand.Parameters.Add("@LUnit", System.Data.DbType.String, 4, "LengthUnit");
            Adapter.InsertCommand.Parameters.Add("@TUnit", System.Data.DbType.String, 4, "ThickUnit");
            Adapter.InsertCommand.Parameters.Add("@WUnit", System.Data.DbType.String, 4, "WidthUnit");

            //The Primary Key is all that is needed for the delete function
            Adapter.DeleteCommand.Parameters.Add("@BoardID", System.Data.DbType.Int32, 4, "BoardID");

            // UpdateString uses @BoardID twice, once in SET and once in WHERE. The single named
            // parameter added below serves both places, so binding order does not matter.
            // Parameters are only ever added here and never cleared, so this method should run
            // once per adapter. It also expects the Select, Insert, Update and Delete commands to
            // be set beforehand.
            Adapter.UpdateCommand.Parameters.Add("@Name", System.Data.DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.UpdateCommand.Parameters.Add("@Make", System.Data.DbType.String, MAX_CHAR_STRING, "Make");
            Adapter.UpdateCommand.Parameters.Add("@Model", System.Data.DbType.String, MAX_CHAR_STRING, "Model");
            Adapter.UpdateCommand.Parameters.Add("@Year", System.Data.DbType.Int32, 4, "Year");
            Adapter.UpdateCommand.Parameters.Add("@Volume", System.Data.DbType.String, MAX_CHAR_STRING, "Volume");
            Adapter.UpdateCommand.Parameters.Add("@Length", System.Data.DbType.String, MAX_CHAR_STRING, "Length");
            Adapter.UpdateCommand.Parameters.Add("@Thick", System.Data.DbType.String, MAX_CHAR_STRING, "Thick");
            Adapter.UpdateCommand.Parameters.Add("@Width", System.Data.DbType.String, MAX_CHAR_STRING, "Width");
            Adapter.UpdateCommand.Parameters.Add("@FinBoxes", System.Data.DbType.Int32, 4, "FinBoxes");
            Adapter.UpdateCommand.Parameters.Add("@DefaultFinFrontID", System.Data.DbType.Int32, 4, "DefaultFinFrontID");
            Adapter.UpdateCommand.Parameters.Add("@DefaultFinRearCenterID", System.Data.DbType.Int32, 4, "DefaultFinRearCenterID");
            Adapter.UpdateCommand.Parameters.Add("@DefaultFinRearSideID", System.Data.DbType.Int32, 4, "DefaultFinRearSideID");
            Adapter.UpdateCommand.Parameters.Add("@Status", System.Data.DbType.Int32, 4, "Status");
            Adapter.UpdateCommand.Parameters.Add("@Comment", System.Data.DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.UpdateCommand.Parameters.Add("@BoardTypeID", System.Data.DbType.Int32, 4, "BoardTypeID");
            Adapter.UpdateCommand.Parameters.Add("@ImageID", System.Data.DbType.Int32, 4, "ImageID");
            // BoardID is bound from the row's current value. If the key itself is edited, SET and
            // WHERE both receive the new value.
            Adapter.UpdateCommand.Parameters.Add("@BoardID", System.Data.DbType.Int32, 4, "BoardID");
            Adapter.UpdateCommand.Parameters.Add("@LUnit", System.Data.DbType.String, 4, "LengthUnit");
            Adapter.UpdateCommand.Parameters.Add("@TUnit", System.Data.DbType.String, 4, "ThickUnit");
            Adapter.UpdateCommand.Parameters.Add("@WUnit", System.Data.DbType.String, 4, "WidthUnit");

        }
        public override string[] SetInitialValues()
        {
            // One statement per row of initialValues. With the single row defined above, the array
            // has length 1.
            string[] insertStringWithValues = new string[initialValues.GetLength(0)];

            for (int i = 0; i < initialValues.GetLength(0); i++)
            {
                // The column indexes follow the INSERT column order. For the default row, @BoardID
                // becomes '1' and @FinBoxes becomes '1', so the result reads VALUES ('1', '---',
                // …). SQLite then converts the quoted numbers to the INT columns through type
                // affinity.
                insertStringWithValues[i] = InsertString.Replace("@BoardID", initialValues[i, 0]).Replace
                ("@Name", initialValues[i, 1]).Replace("@Make", initialValues[i, 2]).Replace("@Model", initialValues[i, 3]).Replace
                ("@Year", initialValues[i, 4]).Replace("@Volume", initialValues[i, 5]).Replace("@Length", initialValues[i, 6]).Replace
                ("@Thick", initialValues[i, 7]).Replace("@Width", initialValues[i, 8]).Replace("@FinBoxes", initialValues[i, 9]).Replace
                ("@DefaultFinFrontID", initialValues[i, 10]).Replace("@DefaultFinRearCenterID", initialValues[i, 11]).Replace
                ("@DefaultFinRearSideID", initialValues[i, 12]).Replace("@Status", initialValues[i, 13]).Replace("@Comment", initialValues[i, 14])
                .Replace("@BoardTypeID", initialValues[i, 15]).Replace("@ImageID", initialValues[i, 16]).Replace
                ("@LUnit", initialValues[i, 17]).Replace("@TUnit", initialValues[i, 18]).Replace("@WUnit", initialValues[i, 19]);

            }
            // The caller runs these statements as they are. A value placed in initialValues that
            // contains a single quote would need its own escaping.
            return insertStringWithValues;
        }
        /// <summary>
        /// Retrieves the Primary Key Column Name.
        /// </summary>
        /// <returns>Primary Key Column Name.</returns>
		public static String getBoardID()
        {
            // Column name helpers let callers index DataRow fields without repeating literals.
            // Each returned name must stay identical to the matching column in CreateString.
            return "BoardID";
        }
        /// <summary>
        /// Retrieves the Board Type Id Column Name.
        /// </summary>
        /// <returns>Board Type Id Column Name.</returns>
		public static String getBoardTypeID()
        {
            return "BoardTypeID";
        }
        /// <summary>
        /// Retrieves the Name Column Name.
        /// </summary>
        /// <returns>Name Column Name.</returns>
		public static String getName()
        {
            return "Name";
        }
        /// <summary>
        /// Retrieves the Make Column Name.
        /// </summary>
        /// <returns>Make Column Name.</returns>
		public static String getMake()
        {
            return "Make";
        }
        /// <summary>
        /// Retrieves the Model Column Name.
        /// </summary>
        /// <returns>Model Column Name.</returns>
		public static String getModel()
        {
            return "Model";
        }
        /// <summary>
        /// Retrieves the Year Column Name.
        /// </summary>
        /// <returns>Year Column Name.</returns>
		public static String getYear()
        {
            return "Year";
        }
        /// <summary>
        /// Retrieves the Volume Column Name.
        /// </summary>
        /// <returns>Volume Column Name.</returns>
		public static String getVolume()
        {
            return "Volume";
        }
        /// <summary>
        /// Retrieves the Length Column Name.
        /// </summary>
        /// <returns>Length Column Name.</returns>
		public static String getLength()
        {
            return "Length";
        }
        /// <summary>
        /// Retrieves the Thick Column Name.
        /// </summary>
        /// <returns>Thick Column Name.</returns>
		public static String getThick()
        {
            return "Thick";
        }
        /// <summary>
        /// Retrieves the Width Column Name.
        /// </summary>
        /// <returns>Width Column Name.</returns>
		public static String getWidth()
        {
            return "Width";
        }
        /// <summary>
        /// Retrieves the Fin Boxes Column Name.
        /// </summary>
        /// <returns>Fin Boxes Column Name.</returns>
		public static String getFinBoxes()
        {
            return "FinBoxes";
        }
        /// <summary>
        /// Retrieves the Default Fin Front Id Column Name.
        /// </summary>
        /// <returns>Default Fin Front Id Column Name.</returns>
		public static String getDefaultFinFrontID()
        {
            return "DefaultFinFrontID";
        }
        /// <summary>
        /// Retrieves the Default Fin Rear Center Id Column Name.
        /// </summary>
        /// <returns>Default Fin Rear Center Id Column Name.</returns>
		public static String getDefaultFinRearCenterID()
        {
            return "DefaultFinRearCenterID";
        }
        /// <summary>
        /// Retrieves the Default Fin Rear Side Id Column Name.
        /// </summary>
        /// <returns>Default Fin Rear Side Id Column Name.</returns>
		public static String getDefaultFinRearSideID()
        {
            return "DefaultFinRearSideID";
        }
        /// <summary>
        /// Retrieves the Status Column Name.
        /// </summary>
        /// <returns>Status Column Name.</returns>
		public static String getStatus()
        {
            return "Status";
        }
        /// <summary>
        /// Retrieves the Comment Column Name.
        /// </summary>
        /// <returns>Comment Column Name.</returns>
		public static String getComment()
        {
            return "Comment";
        }
        /// <summary>
        /// Retrieves the Length Unit Column Name.
        /// </summary>
        /// <returns>Length Unit Column Name.</returns>
		public static String getLengthUnit()
        {
            return "LengthUnit";
        }
        /// <summary>
        /// Retrieves the Thick Unit Column Name.
        /// </summary>
        /// <returns>Thick Unit Column Name.</returns>
		public static String getThickUnit()
        {
            return "ThickUnit";
        }
        /// <summary>
        /// Retrieves the Width Unit Column Name.
        /// </summary>
        /// <returns>Width Unit Column Name.</returns>
		public static String getWidthUnit()
        {
            return "WidthUnit";
        }

    }
}
