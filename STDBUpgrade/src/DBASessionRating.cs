/*
 * Describes the same tblSessionRating table five times, once in each of DBASessionRating100, 210,
 * 200, 340 and 330: an INT key, an INT Level and a Name text column sized by MAX_CHAR_STRING. Each
 * constructor fills the inherited SQL text fields, connection string, key and table name.
 * InitAdapter then binds the named placeholders in that SQL to DataTable columns. SetInitialValues
 * turns six default rows into literal INSERT statements for a new database, and the static getters
 * return the literal column names used in the SQL. Only the 340 and 330 classes also fill
 * ColumnHeaders.
 */
namespace Ixlano.ST {
	/// <summary>
	/// Contains code to create and initialize session rating table for database version 1.0.0
	/// </summary>
	public class DBASessionRating100 : DBA {
		/// <summary>
		/// Only assigns inherited fields and opens no connection. The four SQL strings, InitAdapter
		/// and the static getters each spell the column names separately, so renaming a column
		/// means editing all of them.
		/// </summary>
		public DBASessionRating100(string ConnectionString) {
			// The VARCHAR width comes from the inherited MAX_CHAR_STRING, the same figure
			// InitAdapter gives as the @Name parameter size, so the column limit and the parameter
			// limit stay equal.
			CreateString = "CREATE TABLE tblSessionRating (" +
                "SessionRatingID INT NOT NULL PRIMARY KEY, " +
				"Level INT NOT NULL, " +
				"Name VARCHAR(" + MAX_CHAR_STRING.ToString() + ") NOT NULL" +
                ");";
            // Columns come back in key, Level, Name order, and with no WHERE clause every row of
            // the table is read.
            SelectString = "SELECT SessionRatingID, Level, Name FROM tblSessionRating;";
			// The @-names serve two consumers: InitAdapter binds them as adapter parameters, and
			// SetInitialValues overwrites them as raw text with quoted literals, so a renamed
			// placeholder must change in both places.
			InsertString = "INSERT INTO tblSessionRating (" +
                "SessionRatingID, " +
				"Level, " +
				"Name" +
                ") VALUES (" +
                    "@SessionRatingID, " +
					"@Level, " +
					"@Name" +
                ");";
			// Only Name is written back, and the row is matched by SessionRatingID; a Level
			// changed in a DataRow is not saved by this statement.
			UpdateString = "UPDATE tblSessionRating " +
			               "SET " +
							"Name = @Name " +
							"WHERE " +
							"SessionRatingID = @SessionRatingID";
            // PrimaryKey and TableName must agree with the names in the SQL above;
            // SelectTableVersion in the config class shows TableName also naming the in-memory
            // DataTable.
            this.ConnectionString = ConnectionString;
            PrimaryKey = "SessionRatingID";
            TableName = "tblSessionRating";
		}
		/// <summary>
		/// Set inital values and types of columns
		/// </summary>
		/// <param name="Adapter"></param>
		public void InitAdapter(System.Data.SQLite.SQLiteDataAdapter Adapter) {
			// A null adapter is rejected with a bare SystemException. The adapter's Select,
			// Insert, Delete and Update commands must already be assigned, since each Parameters
			// collection is reached through them without a check.
			if (Adapter == null) {throw new System.SystemException();}

			// Each Add call gives the placeholder, its DbType, a size (4 bytes for Int32,
			// MAX_CHAR_STRING characters for text) and the source column, which tells the adapter
			// which DataRow field to copy into the parameter.
			Adapter.SelectCommand.Parameters.Add("@SessionRatingID", System.Data.DbType.Int32, 4, "SessionRatingID");
			Adapter.SelectCommand.Parameters.Add("@Level", System.Data.DbType.Int32, 4, "Level");
			Adapter.SelectCommand.Parameters.Add("@Name", System.Data.DbType.String, MAX_CHAR_STRING, "Name");

			// All three columns are bound for inserts, so the key of a new row is taken from its
			// own SessionRatingID field.
			Adapter.InsertCommand.Parameters.Add("@SessionRatingID", System.Data.DbType.Int32, 4, "SessionRatingID");
			Adapter.InsertCommand.Parameters.Add("@Level", System.Data.DbType.Int32, 4, "Level");
			Adapter.InsertCommand.Parameters.Add("@Name", System.Data.DbType.String, MAX_CHAR_STRING, "Name");

			// Deletes are bound to the key alone, so the delete command's text can refer only to
			// @SessionRatingID.
			Adapter.DeleteCommand.Parameters.Add("@SessionRatingID", System.Data.DbType.Int32, 4, "SessionRatingID");

			// The two parameters are added as @Name then @SessionRatingID, the same order in which
			// they appear in UpdateString.
			Adapter.UpdateCommand.Parameters.Add("@Name", System.Data.DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.UpdateCommand.Parameters.Add("@SessionRatingID", System.Data.DbType.Int32, 4, "SessionRatingID");
		}

		/// <summary>
		/// Array to save default rows for new databases
		/// </summary>
		protected string[,] initialValues = { { "'1'", "'0'", "'---'" 
		                                      }, 
								              { "'2'", "'1'", "'Shite'" 
								              }, 
								              { "'3'", "'2'", "'Mediocre'"
								              }, 
						                      { "'4'", "'3'", "'Good'"
								              }, 
						                      { "'5'", "'4'", "'Awesome'"
						                      }, 
						                      { "'6'", "'5'", "'Epic'" 
						                      } };

		/// <summary>
		/// Write default rows for new databases
		/// </summary>
		/// <returns></returns>
		public override string[] SetInitialValues() {
			// GetLength(0) is the row count of initialValues, 6 here, so one statement is made per
			// default row; dimension 1 holds the ID, Level and Name literals in that order.
			string[] InitialStrings = new string[initialValues.GetLength(0)];

			for (int RowNo = 0; RowNo < initialValues.GetLength(0); RowNo++) {
				// Each array value already carries its own single quotes, so plain text
				// replacement gives a complete statement; the first row yields INSERT INTO
				// tblSessionRating (SessionRatingID, Level, Name) VALUES ('1', '0', '---');. The
				// replace order does not matter because no placeholder name contains another.
				InitialStrings[RowNo] = InsertString
				.Replace("@SessionRatingID", initialValues[RowNo, 0])
					.Replace("@Name", initialValues[RowNo, 2])
					.Replace("@Level", initialValues[RowNo, 1]);
			}
			// The returned strings hold no parameters and can run as they are, but only once the
			// table from CreateString exists.
			return InitialStrings;
		}

		/// <summary>
		/// Returns name of SessionRatingID column
		/// </summary>
		/// <returns></returns>
		public static string getSessionRatingID() {return "SessionRatingID";}
		/// <summary>
		/// Returns name of Level column
		/// </summary>
		/// <returns></returns>
		public static string getLevel() {return "Level";}
		/// <summary>
		/// Returns name of Name column
		/// </summary>
		/// <returns></returns>
		public static string getName() {return "Name";}
	}

    /// <summary>
	/// Contains code to create and initialize session rating table for database version 2.1.0
	/// </summary>
	public class DBASessionRating210 : DBA {
		/// <summary>
		/// Assigns SQL text identical to DBASessionRating100's and, like it, leaves ColumnHeaders
		/// unset.
		/// </summary>
		public DBASessionRating210(string ConnectionString) {
			// SessionRatingID is the PRIMARY KEY, so an insert whose ID is already present is
			// refused by the database.
			CreateString = "CREATE TABLE tblSessionRating (" +
                "SessionRatingID INT NOT NULL PRIMARY KEY, " +
				"Level INT NOT NULL, " +
				"Name VARCHAR(" + MAX_CHAR_STRING.ToString() + ") NOT NULL" +
                ");";
			SelectString = "SELECT SessionRatingID, Level, Name FROM tblSessionRating;";
			InsertString = "INSERT INTO tblSessionRating (" +
                "SessionRatingID, " +
				"Level, " +
				"Name" +
                ") VALUES (" +
                    "@SessionRatingID, " +
					"@Level, " +
					"@Name" +
                ");";
			// The WHERE clause uses the key and SET covers Name alone, matching the two update
			// parameters InitAdapter adds.
			UpdateString = "UPDATE tblSessionRating " +
			               "SET " +
							"Name = @Name " +
							"WHERE " +
							"SessionRatingID = @SessionRatingID";
			this.ConnectionString = ConnectionString;
			PrimaryKey = "SessionRatingID";
			TableName = "tblSessionRating";
		}
		/// <summary>
		/// Set inital values and types of columns
		/// </summary>
		/// <param name="Adapter"></param>
		public void InitAdapter(System.Data.SQLite.SQLiteDataAdapter Adapter) {
			// Follows the same contract as the other classes: null throws SystemException, and all
			// four adapter commands must be non-null first.
			if (Adapter == null) {throw new System.SystemException();}

			Adapter.SelectCommand.Parameters.Add("@SessionRatingID", System.Data.DbType.Int32, 4, "SessionRatingID");
			Adapter.SelectCommand.Parameters.Add("@Level", System.Data.DbType.Int32, 4, "Level");
			Adapter.SelectCommand.Parameters.Add("@Name", System.Data.DbType.String, MAX_CHAR_STRING, "Name");

			// The insert binding mirrors the column list of InsertString one for one.
			Adapter.InsertCommand.Parameters.Add("@SessionRatingID", System.Data.DbType.Int32, 4, "SessionRatingID");
			Adapter.InsertCommand.Parameters.Add("@Level", System.Data.DbType.Int32, 4, "Level");
			Adapter.InsertCommand.Parameters.Add("@Name", System.Data.DbType.String, MAX_CHAR_STRING, "Name");

			Adapter.DeleteCommand.Parameters.Add("@SessionRatingID", System.Data.DbType.Int32, 4, "SessionRatingID");

			Adapter.UpdateCommand.Parameters.Add("@Name", System.Data.DbType.String, MAX_CHAR_STRING, "Name");
			Adapter.UpdateCommand.Parameters.Add("@SessionRatingID", System.Data.DbType.Int32, 4, "SessionRatingID");
		}

		/// <summary>
		/// Array to save default rows for new databases
		/// </summary>
		protected string[,] initialValues = { { "'1'", "'0'", "'---'" 
		                                      }, 
								              { "'2'", "'1'", "'Shite'" 
								              }, 
								              { "'3'", "'2'", "'Mediocre'"
								              }, 
						                      { "'4'", "'3'", "'Good'"
								              }, 
						                      { "'5'", "'4'", "'Awesome'"
						                      }, 
						                      { "'6'", "'5'", "'Epic'" 
						                      } };

		/// <summary>
		/// Write default rows for new databases
		/// </summary>
		/// <returns></returns>
		public override string[] SetInitialValues() {
			string[] InitialStrings = new string[initialValues.GetLength(0)];

			// Six rows give IDs 1 to 6, and in every row Level is one below the ID, so ID 4 pairs
			// with Level 3.
			for (int RowNo = 0; RowNo < initialValues.GetLength(0); RowNo++) {
				InitialStrings[RowNo] = InsertString
				.Replace("@SessionRatingID", initialValues[RowNo, 0])
					.Replace("@Name", initialValues[RowNo, 2])
					.Replace("@Level", initialValues[RowNo, 1]);
			}
			// Row order from the array is kept, so the statements come out in ascending ID order.
			return InitialStrings;
		}

		/// <summary>
		/// Returns name of SessionRatingID column
		/// </summary>
		/// <returns></returns>
		public static string getSessionRatingID() {return "SessionRatingID";}
		/// <summary>
		/// Returns name of Level column
		/// </summary>
		/// <returns></returns>
		public static string getLevel() {return "Level";}
		/// <summary>
		/// Returns name of Name column
		/// </summary>
		/// <returns></returns>
		public static string getName() {return "Name";}
	}

    /// <summary>
	/// Contains code to create and initialize session rating table for database version 2.0.0
	/// </summary>
	public class DBASessionRating200 : DBA {
		/// <summary>
		/// Takes only the connection string, which is stored as given; everything else is fixed
		/// text identical to the 100 and 210 classes.
		/// </summary>
		public DBASessionRating200(string ConnectionString) {
			// Both Level and Name are NOT NULL, so any inserted or updated row needs values for
			// them.
			CreateString = "CREATE TABLE tblSessionRating (" +
                "SessionRatingID INT NOT NULL PRIMARY KEY, " +
				"Level INT NOT NULL, " +
				"Name VARCHAR(" + MAX_CHAR_STRING.ToString() + ") NOT NULL" +
                ");";
			SelectString = "SELECT SessionRatingID, Level, Name FROM tblSessionRating;";
			// InitAdapter adds one insert parameter for each placeholder named here.
			InsertString = "INSERT INTO tblSessionRating (" +
                "SessionRatingID, " +
				"Level, " +
				"Name" +
                ") VALUES (" +
                    "@SessionRatingID, " +
					"@Level, " +
					"@Name" +
                ");";
			// In this class, Name is the only column the adapter's update command writes.
			UpdateString = "UPDATE tblSessionRating " +
			               "SET " +
							"Name = @Name " +
							"WHERE " +
							"SessionRatingID = @SessionRatingID";
			this.ConnectionString = ConnectionString;
			PrimaryKey = "SessionRatingID";
			TableName = "tblSessionRating";
		}
		/// <summary>
		/// Set inital values and types of columns
		/// </summary>
		/// <param name="Adapter"></param>
		public void InitAdapter(System.Data.SQLite.SQLiteDataAdapter Adapter) {
			// The adapter is checked before the first Parameters access, so a null argument throws
			// SystemException rather than NullReferenceException.
			if (Adapter == null) {throw new System.SystemException();}

			Adapter.SelectCommand.Parameters.Add("@SessionRatingID", System.Data.DbType.Int32, 4, "SessionRatingID");
			Adapter.SelectCommand.Parameters.Add("@Level", System.Data.DbType.Int32, 4, "Level");
			Adapter.SelectCommand.Parameters.Add("@Name", System.Data.DbType.String, MAX_CHAR_STRING, "Name");

			Adapter.InsertCommand.Parameters.Add("@SessionRatingID", System.Data.DbType.Int32, 4, "SessionRatingID");
			Adapter.InsertCommand.Parameters.Add("@Level", System.Data.DbType.Int32, 4, "Level");
			Adapter.InsertCommand.Parameters.Add("@Name", System.Data.DbType.String, MAX_CHAR_STRING, "Name");

			// No delete text is assigned in this constructor; whatever text the delete command
			// carries can use the @SessionRatingID bound here.
			Adapter.DeleteCommand.Parameters.Add("@SessionRatingID", System.Data.DbType.Int32, 4, "SessionRatingID");

			Adapter.UpdateCommand.Parameters.Add("@Name", System.Data.DbType.String, MAX_CHAR_STRING, "Name");
			Adapter.UpdateCommand.Parameters.Add("@SessionRatingID", System.Data.DbType.Int32, 4, "SessionRatingID");
		}

		/// <summary>
		/// Array to save default rows for new databases
		/// </summary>
		protected string[,] initialValues = { { "'1'", "'0'", "'---'" 
		                                      }, 
								              { "'2'", "'1'", "'Shite'" 
								              }, 
								              { "'3'", "'2'", "'Mediocre'"
								              }, 
						                      { "'4'", "'3'", "'Good'"
								              }, 
						                      { "'5'", "'4'", "'Awesome'"
						                      }, 
						                      { "'6'", "'5'", "'Epic'" 
						                      } };

		/// <summary>
		/// Write default rows for new databases
		/// </summary>
		/// <returns></returns>
		public override string[] SetInitialValues() {
			string[] InitialStrings = new string[initialValues.GetLength(0)];

			for (int RowNo = 0; RowNo < initialValues.GetLength(0); RowNo++) {
				// Substitutes @SessionRatingID, then @Name, then @Level for each row; for the last
				// row the values are '6', '5' and 'Epic', quotes included.
				InitialStrings[RowNo] = InsertString
				.Replace("@SessionRatingID", initialValues[RowNo, 0])
					.Replace("@Name", initialValues[RowNo, 2])
					.Replace("@Level", initialValues[RowNo, 1]);
			}
			// The result has exactly as many entries as initialValues has rows, and none are null
			// because the loop fills every index.
			return InitialStrings;
		}

		/// <summary>
		/// Returns name of SessionRatingID column
		/// </summary>
		/// <returns></returns>
		public static string getSessionRatingID() {return "SessionRatingID";}
		/// <summary>
		/// Returns name of Level column
		/// </summary>
		/// <returns></returns>
		public static string getLevel() {return "Level";}
		/// <summary>
		/// Returns name of Name column
		/// </summary>
		/// <returns></returns>
		public static string getName() {return "Name";}
	}


    /// <summary>
	/// Contains code to create and initialize session rating table for database version 3.4.0
	/// </summary>
	public class DBASessionRating340 : DBA {
		/// <summary>
		/// Differs from the 100, 200 and 210 constructors only by filling ColumnHeaders before the
		/// SQL text.
		/// </summary>
		public DBASessionRating340(string ConnectionString) {
			// ColumnHeaders lists the columns in the order used by CreateString and SelectString,
			// so index i names result column i.
			ColumnHeaders = new string[] {"SessionRatingID", "Level", "Name"
		                 		              };

			// The table definition matches the other classes here, so a table created by any of
			// them has this shape.
			CreateString = "CREATE TABLE tblSessionRating (" +
                "SessionRatingID INT NOT NULL PRIMARY KEY, " +
				"Level INT NOT NULL, " +
				"Name VARCHAR(" + MAX_CHAR_STRING.ToString() + ") NOT NULL" +
                ");";
			SelectString = "SELECT SessionRatingID, Level, Name FROM tblSessionRating;";
			InsertString = "INSERT INTO tblSessionRating (" +
                "SessionRatingID, " +
				"Level, " +
				"Name" +
                ") VALUES (" +
                    "@SessionRatingID, " +
					"@Level, " +
					"@Name" +
                ");";
			// The UPDATE covers Name only; changing Level or the key needs SQL other than this
			// statement.
			UpdateString = "UPDATE tblSessionRating " +
			               "SET " +
							"Name = @Name " +
							"WHERE " +
							"SessionRatingID = @SessionRatingID";
			this.ConnectionString = ConnectionString;
			PrimaryKey = "SessionRatingID";
			TableName = "tblSessionRating";
		}
		/// <summary>
		/// Set inital values and types of columns
		/// </summary>
		/// <param name="Adapter"></param>
		public void InitAdapter(System.Data.SQLite.SQLiteDataAdapter Adapter) {
			// A null adapter throws SystemException; a non-null one must have all four commands
			// set.
			if (Adapter == null) {throw new System.SystemException();}

			Adapter.SelectCommand.Parameters.Add("@SessionRatingID", System.Data.DbType.Int32, 4, "SessionRatingID");
			Adapter.SelectCommand.Parameters.Add("@Level", System.Data.DbType.Int32, 4, "Level");
			Adapter.SelectCommand.Parameters.Add("@Name", System.Data.DbType.String, MAX_CHAR_STRING, "Name");

			Adapter.InsertCommand.Parameters.Add("@SessionRatingID", System.Data.DbType.Int32, 4, "SessionRatingID");
			Adapter.InsertCommand.Parameters.Add("@Level", System.Data.DbType.Int32, 4, "Level");
			Adapter.InsertCommand.Parameters.Add("@Name", System.Data.DbType.String, MAX_CHAR_STRING, "Name");

			// The delete command carries only the key parameter, sized 4 bytes as Int32.
			Adapter.DeleteCommand.Parameters.Add("@SessionRatingID", System.Data.DbType.Int32, 4, "SessionRatingID");

			Adapter.UpdateCommand.Parameters.Add("@Name", System.Data.DbType.String, MAX_CHAR_STRING, "Name");
			Adapter.UpdateCommand.Parameters.Add("@SessionRatingID", System.Data.DbType.Int32, 4, "SessionRatingID");
		}

		/// <summary>
		/// Array to save default rows for new databases
		/// </summary>
		protected string[,] initialValues = { { "'1'", "'0'", "'---'" 
		                                      }, 
								              { "'2'", "'1'", "'Shite'" 
								              }, 
								              { "'3'", "'2'", "'Mediocre'"
								              }, 
						                      { "'4'", "'3'", "'Good'"
								              }, 
						                      { "'5'", "'4'", "'Awesome'"
						                      }, 
						                      { "'6'", "'5'", "'Epic'" 
						                      } };

		/// <summary>
		/// Write default rows for new databases
		/// </summary>
		/// <returns></returns>
		public override string[] SetInitialValues() {
			string[] InitialStrings = new string[initialValues.GetLength(0)];

			// Builds one INSERT per initialValues row, six in all, each with quoted literals in
			// place of the three placeholders.
			for (int RowNo = 0; RowNo < initialValues.GetLength(0); RowNo++) {
				InitialStrings[RowNo] = InsertString
				.Replace("@SessionRatingID", initialValues[RowNo, 0])
					.Replace("@Name", initialValues[RowNo, 2])
					.Replace("@Level", initialValues[RowNo, 1]);
			}
			// The array is freshly allocated on each call, so a caller may keep or alter it
			// without affecting the class.
			return InitialStrings;
		}

		/// <summary>
		/// Returns name of SessionRatingID column
		/// </summary>
		/// <returns></returns>
		public static string getSessionRatingID() {return "SessionRatingID";}
		/// <summary>
		/// Returns name of Level column
		/// </summary>
		/// <returns></returns>
		public static string getLevel() {return "Level";}
		/// <summary>
		/// Returns name of Name column
		/// </summary>
		/// <returns></returns>
		public static string getName() {return "Name";}
	}

	/// <summary>
	/// Contains code to create and initialize session rating table for database version 3.3.0
	/// </summary>
	public class DBASessionRating330 : DBA {
		/// <summary>
		/// Like DBASessionRating340, this constructor fills ColumnHeaders; the remaining SQL text
		/// matches every other class in this file.
		/// </summary>
		public DBASessionRating330(string ConnectionString) {
			ColumnHeaders = new string[] {"SessionRatingID", "Level", "Name"
		                 		              };
		
			// MAX_CHAR_STRING is turned into text with ToString and spliced in as the VARCHAR
			// width.
			CreateString = "CREATE TABLE tblSessionRating (" +
                "SessionRatingID INT NOT NULL PRIMARY KEY, " +
				"Level INT NOT NULL, " +
				"Name VARCHAR(" + MAX_CHAR_STRING.ToString() + ") NOT NULL" +
                ");";
			SelectString = "SELECT SessionRatingID, Level, Name FROM tblSessionRating;";
			InsertString = "INSERT INTO tblSessionRating (" +
                "SessionRatingID, " +
				"Level, " +
				"Name" +
                ") VALUES (" +
                    "@SessionRatingID, " +
					"@Level, " +
					"@Name" +
                ");";
			// SessionRatingID appears only in the WHERE clause, so this update never rewrites the
			// key itself.
			UpdateString = "UPDATE tblSessionRating " +
			               "SET " +
							"Name = @Name " +
							"WHERE " +
							"SessionRatingID = @SessionRatingID";
			this.ConnectionString = ConnectionString;
			PrimaryKey = "SessionRatingID";
			TableName = "tblSessionRating";
		}
		/// <summary>
		/// Set inital values and types of columns
		/// </summary>
		/// <param name="Adapter"></param>
		public void InitAdapter(System.Data.SQLite.SQLiteDataAdapter Adapter) {
			// Rejects null up front; the adapter passed in must already carry Select, Insert,
			// Delete and Update commands.
			if (Adapter == null) {throw new System.SystemException();}

			Adapter.SelectCommand.Parameters.Add("@SessionRatingID", System.Data.DbType.Int32, 4, "SessionRatingID");
			Adapter.SelectCommand.Parameters.Add("@Level", System.Data.DbType.Int32, 4, "Level");
			Adapter.SelectCommand.Parameters.Add("@Name", System.Data.DbType.String, MAX_CHAR_STRING, "Name");

			Adapter.InsertCommand.Parameters.Add("@SessionRatingID", System.Data.DbType.Int32, 4, "SessionRatingID");
			Adapter.InsertCommand.Parameters.Add("@Level", System.Data.DbType.Int32, 4, "Level");
			Adapter.InsertCommand.Parameters.Add("@Name", System.Data.DbType.String, MAX_CHAR_STRING, "Name");

			Adapter.DeleteCommand.Parameters.Add("@SessionRatingID", System.Data.DbType.Int32, 4, "SessionRatingID");

			// The update binding lists @Name first and @SessionRatingID last, following the
			// statement text.
			Adapter.UpdateCommand.Parameters.Add("@Name", System.Data.DbType.String, MAX_CHAR_STRING, "Name");
			Adapter.UpdateCommand.Parameters.Add("@SessionRatingID", System.Data.DbType.Int32, 4, "SessionRatingID");
		}

		/// <summary>
		/// Array to save default rows for new databases
		/// </summary>
		protected string[,] initialValues = { { "'1'", "'0'", "'---'" 
		                                      }, 
								              { "'2'", "'1'", "'Shite'" 
								              }, 
								              { "'3'", "'2'", "'Mediocre'"
								              }, 
						                      { "'4'", "'3'", "'Good'"
								              }, 
						                      { "'5'", "'4'", "'Awesome'"
						                      }, 
						                      { "'6'", "'5'", "'Epic'" 
						                      } };

		/// <summary>
		/// Write default rows for new databases
		/// </summary>
		/// <returns></returns>
		public override string[] SetInitialValues() {
			string[] InitialStrings = new string[initialValues.GetLength(0)];
		
			for (int RowNo = 0; RowNo < initialValues.GetLength(0); RowNo++) {
				// Row 0 becomes VALUES ('1', '0', '---') and row 5 becomes VALUES ('6', '5',
				// 'Epic'); the quotes come from the array, not from this code.
				InitialStrings[RowNo] = InsertString
				.Replace("@SessionRatingID", initialValues[RowNo, 0])
					.Replace("@Name", initialValues[RowNo, 2])
					.Replace("@Level", initialValues[RowNo, 1]);
			}
			// Returns six complete INSERT statements in array order.
			return InitialStrings;
		}
		
		/// <summary>
		/// Returns name of SessionRatingID column
		/// </summary>
		/// <returns></returns>
		public static string getSessionRatingID() {return "SessionRatingID";}
		/// <summary>
		/// Returns name of Level column
		/// </summary>
		/// <returns></returns>
		public static string getLevel() {return "Level";}
		/// <summary>
		/// Returns name of Name column
		/// </summary>
		/// <returns></returns>
		public static string getName() {return "Name";}
	}
}
