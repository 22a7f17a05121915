/*
 * Describes the tblKiteSailWing table for the SQLite database. The constructor sets the inherited
 * DBA fields: the column headers, the CREATE, SELECT, INSERT, UPDATE and DELETE text, the key name
 * and the table name. InitAdapter attaches named parameters to a SQLiteDataAdapter's commands,
 * each mapped to a DataTable column. SetInitialValues fills InsertString's placeholders from
 * initialValues to give literal INSERT statements, and the static get methods return column names.
 * SetInitialValues depends on the constructor having set InsertString.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace Ixlano.ST
{
    public class DBAKiteSailWing340 : DBA
    {
        /// <summary>
        /// Each row holds 13 literals with their own single quotes, taken by index 0 to 12 in
        /// SetInitialValues, so their order must match the column order of InsertString. This row
        /// sets the ID to 1, dashes for Name, Make and Model, zeros through Status, an empty
        /// Comment, and 1 for both foreign keys.
        /// </summary>
        protected string[,] initialValues = {
            {"'1'","'---'","'---'","'---'","'0'","'0'","'0'","'0'","'0'","'0'","''","'1'","'1'"}
		};

        public DBAKiteSailWing340(string ConnectionString)
        {
			// Same order as the columns in SelectString, so position i of this array names field i
			// of a selected row.
			ColumnHeaders = new string[] { "KiteSailWingID", "Name", "Make", "Model", "Year", "Area", "Clew", "Luff", "Battens", "Status", "Comment", "KiteSailWingTypeID", "ImageID" };

			// Column types and NOT NULL rules must stay in line with InitAdapter's DbType choices
			// and with the seed literals. The foreign keys reference tblKiteSailWingType and
			// tblImage.
			CreateString = "CREATE TABLE tblKiteSailWing (KiteSailWingID INT NOT NULL PRIMARY KEY, Name VARCHAR(255) NOT NULL, Make VARCHAR(255) NOT NULL, Model VARCHAR(255) NOT NULL, Year INT NOT NULL, Area VARCHAR(255) NOT NULL, Clew VARCHAR(255) NOT NULL, Luff VARCHAR(255) NOT NULL, Battens INT NOT NULL, Status INT NOT NULL, Comment VARCHAR(255) NOT NULL, KiteSailWingTypeID INT NOT NULL, ImageID INT NOT NULL, FOREIGN KEY (KiteSailWingTypeID) REFERENCES tblKiteSailWingType(KiteSailWingTypeID), FOREIGN KEY (ImageID) REFERENCES tblImage(ImageID));";
			SelectString = "SELECT KiteSailWingID, Name, Make, Model, Year, Area, Clew, Luff, Battens, Status, Comment, KiteSailWingTypeID, ImageID FROM tblKiteSailWing;";
			InsertString = "INSERT INTO tblKiteSailWing (KiteSailWingID, Name, Make, Model, Year, Area, Clew, Luff, Battens, Status, Comment, KiteSailWingTypeID, ImageID) VALUES (@KiteSailWingID, @Name, @Make, @Model, @Year, @Area, @Clew, @Luff, @Battens, @Status, @Comment, @KiteSailWingTypeID, @ImageID);";
			// One @KiteSailWingID value is used in both SET and WHERE, so the key stays fixed
			// while the other twelve columns are rewritten.
			UpdateString = "UPDATE tblKiteSailWing SET KiteSailWingID = @KiteSailWingID, Name = @Name, Make = @Make, Model = @Model, Year = @Year, Area = @Area, Clew = @Clew, Luff = @Luff, Battens = @Battens, Status = @Status, Comment = @Comment, KiteSailWingTypeID = @KiteSailWingTypeID, ImageID = @ImageID WHERE KiteSailWingID = @KiteSailWingID;";
			DeleteString = "DELETE FROM tblKiteSailWing WHERE KiteSailWingID = @KiteSailWingID;";

            this.ConnectionString = ConnectionString;
            // PrimaryKey and TableName are plain text and must match the names in the SQL strings.
            PrimaryKey = "KiteSailWingID";
			TableName = "tblKiteSailWing";
        }

        /// <summary>
        /// Adds one parameter per column to each of the adapter's existing commands. Each parameter
        /// is linked by source column name to a DataTable column, so when the adapter saves it
        /// copies every changed row's values in. Integer columns get size 4, the width of an Int32,
        /// and strings get MAX_CHAR_STRING. The Select, Insert, Delete and Update commands must
        /// already be assigned, or touching a missing one throws.
        /// </summary>
        public void InitAdapter(SQLiteDataAdapter Adapter)
        {
            if (Adapter == null)
            {
                // A null adapter ends the call with a plain SystemException before anything is
                // added.
                throw new SystemException();
            }

            Adapter.SelectCommand.Parameters.Add("@KiteSailWingID", DbType.Int32, 4, "KiteSailWingID");
            Adapter.SelectCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.SelectCommand.Parameters.Add("@Make", DbType.String, MAX_CHAR_STRING, "Make");
            Adapter.SelectCommand.Parameters.Add("@Model", DbType.String, MAX_CHAR_STRING, "Model");
            Adapter.SelectCommand.Parameters.Add("@Year", DbType.Int32, 4, "Year");
            Adapter.SelectCommand.Parameters.Add("@Area", DbType.String, MAX_CHAR_STRING, "Area");
            Adapter.SelectCommand.Parameters.Add("@Clew", DbType.String, MAX_CHAR_STRING, "Clew");
            Adapter.SelectCommand.Parameters.Add("@Luff", DbType.String, MAX_CHAR_STRING, "Luff");
            Adapter.SelectCommand.Parameters.Add("@Battens", DbType.Int32, 4, "Battens");
            Adapter.SelectCommand.Parameters.Add("@Status", DbType.Int32, 4, "Status");
            Adapter.SelectCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.SelectCommand.Parameters.Add("@KiteSailWingTypeID", DbType.Int32, 4, "KiteSailWingTypeID");
            Adapter.SelectCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
			Adapter.InsertCommand.Parameters.Add("@KiteSailWingID", DbType.Int32, 4, "KiteSailWingID");
            Adapter.InsertCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.InsertCommand.Parameters.Add("@Make", DbType.String, MAX_CHAR_STRING, "Make");
            Adapter.InsertCommand.Parameters.Add("@Model", DbType.String, MAX_CHAR_STRING, "Model");
            Adapter.InsertCommand.Parameters.Add("@Year", DbType.Int32, 4, "Year");
            Adapter.InsertCommand.Parameters.Add("@Area", DbType.String, MAX_CHAR_STRING, "Area");
            Adapter.InsertCommand.Parameters.Add("@Clew", DbType.String, MAX_CHAR_STRING, "Clew");
            Adapter.InsertCommand.Parameters.Add("@Luff", DbType.String, MAX_CHAR_STRING, "Luff");
            Adapter.InsertCommand.Parameters.Add("@Battens", DbType.Int32, 4, "Battens");
            Adapter.InsertCommand.Parameters.Add("@Status", DbType.Int32, 4, "Status");
            Adapter.InsertCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
			Adapter.InsertCommand.Parameters.Add("@KiteSailWingTypeID", DbType.Int32, 4, "KiteSailWingTypeID");
            Adapter.InsertCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            // DeleteString only needs the key, so a single parameter is added.
            Adapter.DeleteCommand.Parameters.Add("@KiteSailWingID", DbType.Int32, 4, "KiteSailWingID");
			Adapter.UpdateCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.UpdateCommand.Parameters.Add("@Make", DbType.String, MAX_CHAR_STRING, "Make");
            Adapter.UpdateCommand.Parameters.Add("@Model", DbType.String, MAX_CHAR_STRING, "Model");
            Adapter.UpdateCommand.Parameters.Add("@Year", DbType.Int32, 4, "Year");
            Adapter.UpdateCommand.Parameters.Add("@Area", DbType.String, MAX_CHAR_STRING, "Area");
            Adapter.UpdateCommand.Parameters.Add("@Clew", DbType.String, MAX_CHAR_STRING, "Clew");
            Adapter.UpdateCommand.Parameters.Add("@Luff", DbType.String, MAX_CHAR_STRING, "Luff");
            Adapter.UpdateCommand.Parameters.Add("@Battens", DbType.Int32, 4, "Battens");
            Adapter.UpdateCommand.Parameters.Add("@Status", DbType.Int32, 4, "Status");
            Adapter.UpdateCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.UpdateCommand.Parameters.Add("@KiteSailWingTypeID", DbType.Int32, 4, "KiteSailWingTypeID");
            Adapter.UpdateCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
			// This single key parameter is used both in the SET list and in the WHERE clause of
			// UpdateString.
			Adapter.UpdateCommand.Parameters.Add("@KiteSailWingID", DbType.Int32, 4, "KiteSailWingID");
        }

		/// <summary>
		/// Turns each initialValues row into a complete INSERT by text replacement instead of bound
		/// parameters, which is why the literals are pre-quoted. The single row yields VALUES ('1',
		/// '---', '---', '---', '0', '0', '0', '0', '0', '0', '', '1', '1'). If foreign-key checks
		/// are on, row 1 must already exist in tblKiteSailWingType and tblImage. Because no
		/// placeholder is a prefix of another, the order of the Replace calls has no effect.
		/// </summary>
		public override string[] SetInitialValues()
		{
			// GetLength(0) counts rows, so an empty seed table gives an empty array.
			string[] initialValueStrings = new string[initialValues.GetLength(0)];

			for (int i = 0; i < initialValues.GetLength(0); i++)
			{
				initialValueStrings[i] = InsertString
					.Replace("@KiteSailWingID", initialValues[i, 0])
					.Replace("@Name", initialValues[i, 1])
					.Replace("@Make", initialValues[i, 2])
					.Replace("@Model", initialValues[i, 3])
					.Replace("@Year", initialValues[i, 4])
					.Replace("@Area", initialValues[i, 5])
					.Replace("@Clew", initialValues[i, 6])
					.Replace("@Luff", initialValues[i, 7])
					.Replace("@Battens", initialValues[i, 8])
					.Replace("@Status", initialValues[i, 9])
					.Replace("@Comment", initialValues[i, 10])
					.Replace("@KiteSailWingTypeID", initialValues[i, 11])
					.Replace("@ImageID", initialValues[i, 12])
				;
			}
			return initialValueStrings;
		}

		// following class methods return the string names of the table columns
		// in cases of long strings or tables with lots of columns, this allows
		// for programmer error in the naming of columns
		public static string getKiteSailWingID()
		{
			// Returns the column text shared with the SQL strings and ColumnHeaders, so a renamed
			// column must change in all of them.
			return "KiteSailWingID";
		}

		/// <summary>
		/// Returns the foreign-key column that CreateString links to tblKiteSailWingType.
		/// </summary>
		public static string getKiteSailWingTypeID()
		{
			return "KiteSailWingTypeID";
		}

		public static string getName()
		{
			return "Name";
		}

		public static string getMake()
		{
			return "Make";
		}

		public static string getModel()
		{
			return "Model";
		}

		public static string getYear()
		{
			return "Year";
		}

		public static string getArea()
		{
			return "Area";
		}

		public static string getClew()
		{
			return "Clew";
		}

		public static string getLuff()
		{
			return "Luff";
		}

		public static string getBattens()
		{
			return "Battens";
		}

		public static string getStatus()
		{
			return "Status";
		}

		public static string getComment()
		{
			return "Comment";
		}
	}
}
