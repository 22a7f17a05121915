/*
 * Describes the tblKiteSail table for the SQLite database. The constructor fills the inherited DBA
 * fields with the CREATE, SELECT, INSERT, UPDATE and DELETE text, the key name and the table name.
 * InitAdapter binds the named parameters of a SQLiteDataAdapter's commands to DataTable columns.
 * SetInitialValues turns the initialValues rows into literal INSERT statements, and the static get
 * methods hand out column names as text. The constructor must run before SetInitialValues, because
 * that method reads InsertString.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace Ixlano.ST
{
    public class DBAKiteSail200 : DBA
    {
        /// <summary>
        /// One row per seed record, each holding 13 SQL literals already wrapped in single quotes.
        /// SetInitialValues picks them by index 0 to 12, so they must stay in the column order of
        /// InsertString. This row sets the ID to 1, puts dashes in Name, Make and Model, zeros in
        /// Year through Status, an empty Comment, and 1 in both foreign keys.
        /// </summary>
        protected string[,] initialValues = {
            {"'1'","'---'","'---'","'---'","'0'","'0'","'0'","'0'","'0'","'0'","''","'1'","'1'"}
		};

        public DBAKiteSail200(string ConnectionString)
        {
            // Column types here must stay in step with the DbType chosen for each parameter in
            // InitAdapter. Every column is NOT NULL, so each seed row must supply all 13 values.
            CreateString = "CREATE TABLE tblKiteSail (KiteSailID INT NOT NULL PRIMARY KEY, Name VARCHAR(255) NOT NULL, Make VARCHAR(255) NOT NULL, Model VARCHAR(255) NOT NULL, Year INT NOT NULL, Area VARCHAR(255) NOT NULL, Clew VARCHAR(255) NOT NULL, Luff VARCHAR(255) NOT NULL, Battens INT NOT NULL, Status INT NOT NULL, Comment VARCHAR(255) NOT NULL, KiteSailTypeID INT NOT NULL, ImageID INT NOT NULL, FOREIGN KEY (KiteSailTypeID) REFERENCES tblKiteSailType(KiteSailTypeID), FOREIGN KEY (ImageID) REFERENCES tblImage(ImageID));";
			SelectString = "SELECT KiteSailID, Name, Make, Model, Year, Area, Clew, Luff, Battens, Status, Comment, KiteSailTypeID, ImageID FROM tblKiteSail;";
			InsertString = "INSERT INTO tblKiteSail (KiteSailID, Name, Make, Model, Year, Area, Clew, Luff, Battens, Status, Comment, KiteSailTypeID, ImageID) VALUES (@KiteSailID, @Name, @Make, @Model, @Year, @Area, @Clew, @Luff, @Battens, @Status, @Comment, @KiteSailTypeID, @ImageID);";
			// The key appears in both SET and WHERE and takes one @KiteSailID value for both, so
			// this statement rewrites the row with that key and cannot change the key itself.
			UpdateString = "UPDATE tblKiteSail SET KiteSailID = @KiteSailID, Name = @Name, Make = @Make, Model = @Model, Year = @Year, Area = @Area, Clew = @Clew, Luff = @Luff, Battens = @Battens, Status = @Status, Comment = @Comment, KiteSailTypeID = @KiteSailTypeID, ImageID = @ImageID WHERE KiteSailID = @KiteSailID;";
			DeleteString = "DELETE FROM tblKiteSail WHERE KiteSailID = @KiteSailID;";

            this.ConnectionString = ConnectionString;
            // PrimaryKey and TableName are plain text and must match the names used in the SQL
            // strings above.
            PrimaryKey = "KiteSailID";
			TableName = "tblKiteSail";
        }

        /// <summary>
        /// Adds one parameter per column to the adapter's existing commands. Each parameter is tied
        /// by source column name to a DataTable column, so the adapter can take its value from each
        /// changed row when it saves. Int32 columns get size 4, which is the byte width of an
        /// Int32, and text columns get MAX_CHAR_STRING. The Select, Insert, Delete and Update
        /// commands must already be assigned, or the first access to a missing one throws.
        /// </summary>
        public void InitAdapter(SQLiteDataAdapter Adapter)
        {
            if (Adapter == null)
            {
                // A null adapter is rejected with a plain SystemException before any command is
                // touched.
                throw new SystemException();
            }

            Adapter.SelectCommand.Parameters.Add("@KiteSailID", DbType.Int32, 4, "KiteSailID");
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
            Adapter.SelectCommand.Parameters.Add("@KiteSailTypeID", DbType.Int32, 4, "KiteSailTypeID");
            Adapter.SelectCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
			Adapter.InsertCommand.Parameters.Add("@KiteSailID", DbType.Int32, 4, "KiteSailID");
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
			Adapter.InsertCommand.Parameters.Add("@KiteSailTypeID", DbType.Int32, 4, "KiteSailTypeID");
            Adapter.InsertCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            // Deleting needs only the key, which matches the single placeholder in DeleteString.
            Adapter.DeleteCommand.Parameters.Add("@KiteSailID", DbType.Int32, 4, "KiteSailID");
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
            Adapter.UpdateCommand.Parameters.Add("@KiteSailTypeID", DbType.Int32, 4, "KiteSailTypeID");
            Adapter.UpdateCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
			// This one key parameter feeds both the SET list and the WHERE clause of UpdateString.
			Adapter.UpdateCommand.Parameters.Add("@KiteSailID", DbType.Int32, 4, "KiteSailID");
        }

		/// <summary>
		/// Builds one complete INSERT per initialValues row by text replacement rather than bound
		/// parameters, which is why the literals carry their own quotes. The single row yields
		/// VALUES ('1', '---', '---', '---', '0', '0', '0', '0', '0', '0', '', '1', '1'). If
		/// foreign-key checks are on, row 1 must already exist in tblKiteSailType and in tblImage.
		/// No placeholder name is the start of another, so the order of the Replace calls does not
		/// change the result.
		/// </summary>
		public override string[] SetInitialValues()
		{
			// GetLength(0) is the row count, so a table with no rows gives an empty array.
			string[] initialValueStrings = new string[initialValues.GetLength(0)];

			for (int i = 0; i < initialValues.GetLength(0); i++)
			{
				initialValueStrings[i] = InsertString
					.Replace("@KiteSailID", initialValues[i, 0])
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
					.Replace("@KiteSailTypeID", initialValues[i, 11])
					.Replace("@ImageID", initialValues[i, 12])
				;
			}
			return initialValueStrings;
		}

		// following class methods return the string names of the table columns
		// in cases of long strings or tables with lots of columns, this allows
		// for programmer error in the naming of columns
		public static string getKiteSailID()
		{
			// Returns the exact column text used in CreateString and the other SQL strings, so
			// renaming a column means changing both places.
			return "KiteSailID";
		}

		/// <summary>
		/// Returns the foreign-key column name that the REFERENCES clause in CreateString links to
		/// tblKiteSailType.
		/// </summary>
		public static string getKiteSailTypeID()
		{
			return "KiteSailTypeID";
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
