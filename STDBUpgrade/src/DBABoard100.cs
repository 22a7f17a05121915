/*
 * Defines the tblBoard table for the DBA base class. The constructor fills the SQL strings that
 * CreateTable, SelectTable, UpdateTable and ExecCmd read, and stores the connection string each of
 * those methods opens. InitAdapter is passed as the InitAdapterDelegate to SelectTable or
 * UpdateTable, which build the four commands and then let it bind each placeholder to a DataTable
 * column. When CreateTable is asked to populate defaults, it runs each INSERT that
 * SetInitialValues builds by pasting the initialValues literals into InsertString. The static
 * getters return the column names used in that SQL.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace Ixlano.ST
{
	public class DBABoard100 :
DBA
	{
		/// <summary>
		/// Each first-index row is one seed record. Its 19 entries are ready-made SQL literals,
		/// quotes included, in the order of InsertString's placeholders. Index 13 is the empty
		/// Comment, and indexes 10, 11, 14 and 15 point the row at ID 1 in tblFin, tblBoardType and
		/// tblImage. SetInitialValues counts rows with GetLength(0), so adding a row adds one seed
		/// INSERT.
		/// </summary>
		private string[,] initialValues = {
            { "'1'", "'---'", "'---'", "'---'", "'0'", "'0'", "'0'", "'0'", "'0'", "'1'", "'1'", "'1'", "'0'", "''", "'1'", "'1'", "'0'", "'0'", "'0'" }
        };

		/// <summary>
		/// The base constructor runs Clear first, so every string assigned here replaces an empty
		/// value. The connection string is only stored; each base method opens its own connection
		/// from it.
		/// </summary>
		public DBABoard100(string ConnectionString)
		{
			// CreateTable executes this once. SQLite gives VARCHAR(255) text affinity without
			// enforcing the length, so Volume, Length, Thick and Width are stored as text while
			// the three unit columns are integers. When SQLite enforces foreign keys, tblFin,
			// tblBoardType and tblImage must already hold the referenced IDs before a board row is
			// inserted.
			CreateString =
					"CREATE TABLE tblBoard (" +
					"BoardID INT NOT NULL PRIMARY KEY, " +
					"Name VARCHAR(255) NOT NULL, " +
					"Make VARCHAR(255) NOT NULL, " +
					"Model VARCHAR(255) NOT NULL, " +
					"Year INT NOT NULL, " +
					"Volume VARCHAR(255) NOT NULL, " +
					"Length VARCHAR(255) NOT NULL, " +
					"Thick VARCHAR(255) NOT NULL, " +
					"Width VARCHAR(255) NOT NULL, " +
					"FinSlots INT NOT NULL, " +
					"DefaultFinFrontID INT NOT NULL, " +
					"DefaultFinRearID INT NOT NULL, " +
					"Status INT NOT NULL, " +
					"Comment VARCHAR(255) NOT NULL, " +
					"BoardTypeID INT NOT NULL, " +
					"ImageID INT NOT NULL, " +
					"LengthUnit INT NOT NULL, " +
					"ThickUnit INT NOT NULL, " +
					"WidthUnit INT NOT NULL, " +
					"FOREIGN KEY(DefaultFinFrontID) REFERENCES tblFin(FinID), " +
					"FOREIGN KEY(DefaultFinRearID) REFERENCES tblFin(FinID), " +
					"FOREIGN KEY(BoardTypeID) REFERENCES tblBoardType(BoardTypeID), " +
					"FOREIGN KEY(ImageID) REFERENCES tblImage(ImageID)" +
					");";

			// There is no WHERE clause, so Fill in SelectTable loads every board row into a
			// DataTable named after TableName.
			SelectString =
					"SELECT " +
					"BoardID, " +
					"Name, " +
					"Make, " +
					"Model, " +
			   		"Year, " +
			   		"Volume, " +
					"Length, " +
					"Thick, " +
					"Width, " +
			   		"FinSlots, " +
			   		"DefaultFinFrontID, " +
			   		"DefaultFinRearID, " +
					"Status, " +
                    "Comment, " +
                    "BoardTypeID, " +
                    "ImageID, " +
					"LengthUnit, " +
					"ThickUnit, " +
					"WidthUnit FROM tblBoard;";

			// The unit columns use the shorter placeholders @LUnit, @TUnit and @WUnit. InitAdapter
			// maps them back to LengthUnit, ThickUnit and WidthUnit through each parameter's
			// source column, and SetInitialValues substitutes them by the same names.
			InsertString =
					"INSERT INTO tblBoard (" +
				    "BoardID, " +
					"Name, " +
					"Make, " +
					"Model, " +
					"Year, " +
					"Volume, " +
					"Length, " +
					"Thick, " +
					"Width, " +
					"FinSlots, " +
					"DefaultFinFrontID, " +
					"DefaultFinRearID, " +
					"Status, " +
					"Comment, " +
					"BoardTypeID, " +
					"ImageID, " +
					"LengthUnit, " +
					"ThickUnit, " +
					"WidthUnit" +
					") " +
					"VALUES (" +
					"@BoardID, " +
					"@Name, " +
					"@Make, " +
					"@Model, " +
					"@Year, " +
					"@Volume, " +
					"@Length, " +
					"@Thick, " +
					"@Width, " +
					"@FinSlots, " +
					"@DefaultFinFrontID, " +
					"@DefaultFinRearID, " +
					"@Status, " +
					"@Comment, " +
					"@BoardTypeID, " +
					"@ImageID, " +
					"@LUnit, " +
					"@TUnit, " +
					"@WUnit);";

			// One @BoardID placeholder fills both the SET list and the WHERE clause, so each
			// modified row is matched on the BoardID value its DataRow currently holds.
			UpdateString =
					"UPDATE tblBoard " +
					"SET " +
					"BoardID = @BoardID, " +
					"Name = @Name, " +
					"Make = @Make, " +
					"Model = @Model, " +
					"Year = @Year, " +
					"Volume = @Volume, " +
					"Length = @Length, " +
					"Thick = @Thick, " +
					"Width = @Width, " +
					"FinSlots = @FinSlots, " +
					"DefaultFinFrontID = @DefaultFinFrontID, " +
					"DefaultFinRearID = @DefaultFinRearID, " +
					"Status = @Status, " +
					"Comment = @Comment, " +
					"BoardTypeID = @BoardTypeID, " +
					"ImageID = @ImageID, " +
					"LengthUnit = @LUnit, " +
					"ThickUnit = @TUnit, " +
					"WidthUnit = @WUnit " +
					"WHERE BoardID = @BoardID;";

			// Rows marked deleted in the DataTable are removed by key alone, which is why
			// InitAdapter binds only @BoardID on this command.
			DeleteString =
				"DELETE FROM tblBoard WHERE BoardID = @BoardID;";

			this.ConnectionString = ConnectionString;
			this.PrimaryKey = "BoardID";
			this.TableName  = "tblBoard";
		}

		/// <summary>
		/// This matches InitAdapterDelegate, and the base methods call it only after creating all
		/// four commands, so the commands it dereferences exist. Each Add gives the placeholder,
		/// its DbType, a size, and the DataTable column the adapter reads for each row during
		/// Update.
		/// </summary>
		public void InitAdapter(SQLiteDataAdapter Adapter)
		{
			// A null adapter fails at once with SystemException instead of a null reference on the
			// first Add.
			if (Adapter == null) throw new System.SystemException();

			Adapter.SelectCommand.Parameters.Add("@BoardID", DbType.Int32, 4, "BoardID");
			Adapter.SelectCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");
			Adapter.SelectCommand.Parameters.Add("@Make", DbType.String, MAX_CHAR_STRING, "Make");
			Adapter.SelectCommand.Parameters.Add("@Model", DbType.String, MAX_CHAR_STRING, "Model");
			Adapter.SelectCommand.Parameters.Add("@Year", DbType.Int32, 4, "Year");
			Adapter.SelectCommand.Parameters.Add("@Volume", DbType.String, MAX_CHAR_STRING, "Volume");
			Adapter.SelectCommand.Parameters.Add("@Length", DbType.String, MAX_CHAR_STRING, "Length");
			Adapter.SelectCommand.Parameters.Add("@Thick", DbType.String, MAX_CHAR_STRING, "Thick");
			Adapter.SelectCommand.Parameters.Add("@Width", DbType.String, MAX_CHAR_STRING, "Width");
			Adapter.SelectCommand.Parameters.Add("@FinSlots", DbType.Int32, 4, "FinSlots");
			Adapter.SelectCommand.Parameters.Add("@DefaultFinFrontID", DbType.Int32, 4, "DefaultFinFrontID");
			Adapter.SelectCommand.Parameters.Add("@DefaultFinRearID", DbType.Int32, 4, "DefaultFinRearID");
			Adapter.SelectCommand.Parameters.Add("@Status", DbType.Int32, 4, "Status");
			Adapter.SelectCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.SelectCommand.Parameters.Add("@BoardTypeID", DbType.Int32, 4, "BoardTypeID");
            Adapter.SelectCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
			Adapter.SelectCommand.Parameters.Add("@LUnit", DbType.String, 4, "LengthUnit");
			Adapter.SelectCommand.Parameters.Add("@TUnit", DbType.String, 4, "ThickUnit");
			Adapter.SelectCommand.Parameters.Add("@WUnit", DbType.String, 4, "WidthUnit");

			Adapter.InsertCommand.Parameters.Add("@BoardID", DbType.Int32, 4, "BoardID");
			Adapter.InsertCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");
			Adapter.InsertCommand.Parameters.Add("@Make", DbType.String, MAX_CHAR_STRING, "Make");
			Adapter.InsertCommand.Parameters.Add("@Model", DbType.String, MAX_CHAR_STRING, "Model");
			Adapter.InsertCommand.Parameters.Add("@Year", DbType.Int32, 4, "Year");
			Adapter.InsertCommand.Parameters.Add("@Volume", DbType.String, MAX_CHAR_STRING, "Volume");
			Adapter.InsertCommand.Parameters.Add("@Length", DbType.String, MAX_CHAR_STRING, "Length");
			Adapter.InsertCommand.Parameters.Add("@Thick", DbType.String, MAX_CHAR_STRING, "Thick");
			Adapter.InsertCommand.Parameters.Add("@Width", DbType.String, MAX_CHAR_STRING, "Width");
			Adapter.InsertCommand.Parameters.Add("@FinSlots", DbType.Int32, 4, "FinSlots");
			Adapter.InsertCommand.Parameters.Add("@DefaultFinFrontID", DbType.Int32, 4, "DefaultFinFrontID");
			Adapter.InsertCommand.Parameters.Add("@DefaultFinRearID", DbType.Int32, 4, "DefaultFinRearID");
			Adapter.InsertCommand.Parameters.Add("@Status", DbType.Int32, 4, "Status");
			Adapter.InsertCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.InsertCommand.Parameters.Add("@BoardTypeID", DbType.Int32, 4, "BoardTypeID");
            Adapter.InsertCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
			Adapter.InsertCommand.Parameters.Add("@LUnit", DbType.String, 4, "LengthUnit");
			Adapter.InsertCommand.Parameters.Add("@TUnit", DbType.String, 4, "ThickUnit");
			Adapter.InsertCommand.Parameters.Add("@WUnit", DbType.String, 4, "WidthUnit");

			Adapter.DeleteCommand.Parameters.Add("@BoardID", DbType.Int32, 4, "BoardID");

			Adapter.UpdateCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");
			Adapter.UpdateCommand.Parameters.Add("@Make", DbType.String, MAX_CHAR_STRING, "Make");
			Adapter.UpdateCommand.Parameters.Add("@Model", DbType.String, MAX_CHAR_STRING, "Model");
			Adapter.UpdateCommand.Parameters.Add("@Year", DbType.Int32, 4, "Year");
			Adapter.UpdateCommand.Parameters.Add("@Volume", DbType.String, MAX_CHAR_STRING, "Volume");
			Adapter.UpdateCommand.Parameters.Add("@Length", DbType.String, MAX_CHAR_STRING, "Length");
			Adapter.UpdateCommand.Parameters.Add("@Thick", DbType.String, MAX_CHAR_STRING, "Thick");
			Adapter.UpdateCommand.Parameters.Add("@Width", DbType.String, MAX_CHAR_STRING, "Width");
			Adapter.UpdateCommand.Parameters.Add("@FinSlots", DbType.Int32, 4, "FinSlots");
			Adapter.UpdateCommand.Parameters.Add("@DefaultFinFrontID", DbType.Int32, 4, "DefaultFinFrontID");
			Adapter.UpdateCommand.Parameters.Add("@DefaultFinRearID", DbType.Int32, 4, "DefaultFinRearID");
			Adapter.UpdateCommand.Parameters.Add("@Status", DbType.Int32, 4, "Status");
			Adapter.UpdateCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.UpdateCommand.Parameters.Add("@BoardTypeID", DbType.Int32, 4, "BoardTypeID");
            Adapter.UpdateCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
			// The position of @BoardID among the Add calls does not matter, because
			// System.Data.SQLite binds named parameters by name rather than by order.
			Adapter.UpdateCommand.Parameters.Add("@BoardID", DbType.Int32, 4, "BoardID");
			Adapter.UpdateCommand.Parameters.Add("@LUnit", DbType.String, 4, "LengthUnit");
			Adapter.UpdateCommand.Parameters.Add("@TUnit", DbType.String, 4, "ThickUnit");
			Adapter.UpdateCommand.Parameters.Add("@WUnit", DbType.String, 4, "WidthUnit");
		}

		public override string[] SetInitialValues()
		{
			string[] myinitialValues = new string[initialValues.GetLength(0)];

            for (int i = 0; i < initialValues.GetLength(0); i++)
            {
                // Each Replace acts on the whole string, so a value containing a later placeholder
                // name such as "@Name" would itself be rewritten. For the same reason, no
                // placeholder name may be a prefix of another one replaced after it.
                myinitialValues[i] = InsertString.Replace("@BoardID", initialValues[i, 0]).
                        Replace("@Name", initialValues[i, 1]).
                        Replace("@Make", initialValues[i, 2]).
                        Replace("@Model", initialValues[i, 3]).
                        Replace("@Year", initialValues[i, 4]).
                        Replace("@Volume", initialValues[i, 5]).
                        Replace("@Length", initialValues[i, 6]).
                        Replace("@Thick", initialValues[i, 7]).
                        Replace("@Width", initialValues[i, 8]).
                        Replace("@FinSlots", initialValues[i, 9]).
                        Replace("@DefaultFinFrontID", initialValues[i, 10]).
                        Replace("@DefaultFinRearID", initialValues[i, 11]).
                        Replace("@Status", initialValues[i, 12]).
                        Replace("@Comment", initialValues[i, 13]).
                        Replace("@BoardTypeID", initialValues[i, 14]).
                        Replace("@ImageID", initialValues[i, 15]).
                        Replace("@LUnit", initialValues[i, 16]).
                        Replace("@TUnit", initialValues[i, 17]).
                        Replace("@WUnit", initialValues[i, 18]);
            }

            return myinitialValues;
        }

        /// <summary>
        /// Each getter returns the literal column name used in the SQL above, so callers can index
        /// the filled DataTable's columns without repeating the strings.
        /// </summary>
        public static string getBoardID() { return "BoardID"; }
        public static string getBoardTypeID() { return "BoardTypeID"; }
        public static string getName() { return "Name"; }
        public static string getMake() { return "Make"; }
        public static string getModel() { return "Model"; }
        public static string getYear() { return "Year"; }
        public static string getVolume() { return "Volume"; }
        public static string getLength() { return "Length"; }
        public static string getThick() { return "Thick"; }
        public static string getWidth() { return "Width"; }
        public static string getFinSlots() { return "FinSlots"; }
        public static string getDefaultFinFrontID() { return "DefaultFinFrontID"; }
        public static string getDefaultFinRearID() { return "DefaultFinRearID"; }
        public static string getStatus() { return "Status"; }
        public static string getComment() { return "Comment"; }
        public static string getLengthUnit() { return "LengthUnit";  }
        public static string getThickUnit() { return "ThickUnit"; }
        public static string getWidthUnit() { return "WidthUnit"; }
    }
}
