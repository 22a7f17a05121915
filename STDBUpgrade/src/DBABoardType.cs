/*
 * Defines five variants of the tblBoardType table description, each supplying the table's CREATE,
 * SELECT, INSERT, UPDATE and DELETE text, its key and table name, and a fixed list of seed rows. A
 * caller constructs one variant with a connection string, may pass a SQLiteDataAdapter whose four
 * commands already exist to InitAdapter to bind named parameters to DataTable columns, and calls
 * SetInitialValues to get one literal INSERT statement per seed row. The variants differ in their
 * seed rows, in which size constant they give the Name parameter, and in whether they set
 * ColumnHeaders.
 */
using System;
using System.Data.SQLite;

namespace Ixlano.ST
{
	/// <summary>
	/// Table description whose seed list holds board types 1 to 24 and whose Name parameters use
	/// MAX_CHAR_STRING as their size.
	/// </summary>
	public class DBABoardType100 : DBA
	{
		/// <summary>
		/// Each row holds three ready-made SQL literals, already wrapped in single quotes:
		/// BoardTypeID, Name and SessionCategoryID. They are pasted verbatim into the INSERT text,
		/// so a new row must keep the quotes and a unique ID. The third value must match a
		/// SessionCategoryID in tblSessionCategory when SQLite foreign key enforcement is on.
		/// </summary>
		protected string[,] initialValues =
		{
			{ "'1'", "'---'", "'1'" },
			{ "'2'", "'Free Ride'", "'5'" },
			{ "'3'", "'Free Style'", "'5'" },
			{ "'4'", "'Free Style Wave'", "'5'" },
			{ "'5'", "'Slalom'", "'5'" },
			{ "'6'", "'Formula'", "'5'" },
			{ "'7'", "'Wave'", "'5'" },
			{ "'8'", "'Speed'", "'5'" },
			{ "'9'", "'Retro / Long Board'", "'5'" },
			{ "'10'", "'Short Board'", "'3'" },
			{ "'11'", "'Fun Board / Mini Mal'", "'3'" },
			{ "'12'", "'Long Board / Mal'", "'3'" },
			{ "'13'", "'Fish'", "'3'" },
			{ "'14'", "'Gun'", "'3'" },
			{ "'15'", "'All Arounder'", "'2'" },
			{ "'16'", "'Race'", "'2'" },
			{ "'17'", "'Touring'", "'2'" },
			{ "'18'", "'Downwinder'", "'2'" },
			{ "'19'", "'Surf Style'", "'2'" },
			{ "'20'", "'Free Ride'", "'6'" },
			{ "'21'", "'Free Style'", "'6'" },
			{ "'22'", "'Wave'", "'6'" },
			{ "'23'", "'Race'", "'6'" },
			{ "'24'", "'Speed'", "'6'" }
		};

		/// <summary>
		/// The base constructor takes no arguments, so the connection string is stored only by the
		/// assignment further down.
		/// </summary>
		public DBABoardType100(string ConnectionString)
			: base()
		{
			// Create statement for this table
			CreateString = "CREATE TABLE tblBoardType (BoardTypeID INT NOT NULL PRIMARY KEY, Name VARCHAR(255) NOT NULL, SessionCategoryID INT NOT NULL, FOREIGN KEY (SessionCategoryID) REFERENCES tblSessionCategory(SessionCategoryID));";

			// Column order here (ID, Name, category) matches the seed row layout and the CREATE
			// statement.
			SelectString = "SELECT BoardTypeID, Name, SessionCategoryID FROM tblBoardType;";

			InsertString = "INSERT INTO tblBoardType (BoardTypeID, Name, SessionCategoryID) " +
						   "VALUES (@BoardTypeID, @Name, @SessionCategoryID);";

			// The same @BoardTypeID value feeds both the SET and the WHERE clause, so this
			// statement rewrites the key to the value it already has and cannot change a row's ID.
			UpdateString = "UPDATE tblBoardType SET " +
						   "BoardTypeID = @BoardTypeID, " +
						   "Name = @Name, " +
						   "SessionCategoryID = @SessionCategoryID " +
						   "WHERE BoardTypeID = @BoardTypeID;";

			DeleteString = "DELETE FROM tblBoardType " +
						   "WHERE BoardTypeID = @BoardTypeID;";

			// The parameter shadows the property of the same name, so this. is needed to reach the
			// property.
			this.ConnectionString = ConnectionString;

			// PrimaryKey and TableName repeat the names used in the SQL text above, so renaming
			// the table or key means changing both places.
			PrimaryKey = "BoardTypeID";
			TableName = "tblBoardType";
		}

		/// <summary>
		/// Binds each @ placeholder in the adapter's four commands to a DataTable column of the
		/// same name, so the adapter can fill and save rows. The adapter's SelectCommand,
		/// InsertCommand, DeleteCommand and UpdateCommand must already be set, or dereferencing
		/// them throws. Calling this twice on the same adapter adds each parameter a second time.
		/// </summary>
		public void InitAdapter(SQLiteDataAdapter Adapter)
		{
			// A null adapter is rejected with a bare SystemException that carries no message.
			if (Adapter == null)
			{
				throw new System.SystemException();
			}

			// Size 4 matches the byte width of DbType.Int32. The last argument is the source
			// column used when the adapter reads values out of a DataRow.
			Adapter.SelectCommand.Parameters.Add("@BoardTypeID", System.Data.DbType.Int32, 4, "BoardTypeID");
			Adapter.SelectCommand.Parameters.Add("@Name", System.Data.DbType.String, MAX_CHAR_STRING, "Name");
			Adapter.SelectCommand.Parameters.Add("@SessionCategoryID", System.Data.DbType.Int32, 4, "SessionCategoryID");

			Adapter.InsertCommand.Parameters.Add("@BoardTypeID", System.Data.DbType.Int32, 4, "BoardTypeID");
			Adapter.InsertCommand.Parameters.Add("@Name", System.Data.DbType.String, MAX_CHAR_STRING, "Name");
			Adapter.InsertCommand.Parameters.Add("@SessionCategoryID", System.Data.DbType.Int32, 4, "SessionCategoryID");

			// DELETE needs only the key, because its WHERE clause is the only place a placeholder
			// appears.
			Adapter.DeleteCommand.Parameters.Add("@BoardTypeID", System.Data.DbType.Int32, 4, "BoardTypeID");

			// UPDATE gets all three parameters, and @BoardTypeID supplies both the SET and the
			// WHERE value.
			Adapter.UpdateCommand.Parameters.Add("@Name", System.Data.DbType.String, MAX_CHAR_STRING, "Name");
			Adapter.UpdateCommand.Parameters.Add("@SessionCategoryID", System.Data.DbType.Int32, 4, "SessionCategoryID");
			Adapter.UpdateCommand.Parameters.Add("@BoardTypeID", System.Data.DbType.Int32, 4, "BoardTypeID");
		}

		/// <summary>
		/// Builds the seed script by plain text substitution rather than bound parameters. Each
		/// row's three literals replace the matching placeholders in InsertString. For row {'2',
		/// 'Free Ride', '5'} the result is INSERT INTO tblBoardType (BoardTypeID, Name,
		/// SessionCategoryID) VALUES ('2', 'Free Ride', '5');.
		/// </summary>
		public override string[] SetInitialValues()
		{
			// One statement per seed row, so this array holds 24 entries.
			string[] SQL = new string[initialValues.GetLength(0)];

			for (int i = 0; i < initialValues.GetLength(0); i++)
			{
				// Replacements run in order on the growing string, so text inserted by an earlier
				// Replace is scanned by the later ones. Seed values must therefore not contain the
				// placeholder names.
				SQL[i] = InsertString.Replace("@BoardTypeID", initialValues[i, 0])
									 .Replace("@Name", initialValues[i, 1])
									 .Replace("@SessionCategoryID", initialValues[i, 2]);
			}

			return SQL;
		}

		/// <summary>
		/// Each returns the literal column name, letting callers refer to DataTable columns without
		/// repeating the text.
		/// </summary>
		public static string getBoardTypeID() { return "BoardTypeID"; }
		public static string getName() { return "Name"; }
		public static string getSessionCategoryID() { return "SessionCategoryID"; }
	}

	/// <summary>
	/// Same table and SQL as DBABoardType100, with one more seed row: 25, Wind SUP, in session
	/// category 4.
	/// </summary>
	public class DBABoardType210 : DBA
	{
		/// <summary>
		/// Rows 1 to 24 match the other variants; row 25 is the only addition, giving 25 INSERT
		/// statements.
		/// </summary>
		protected string[,] initialValues =
		{
			{ "'1'", "'---'", "'1'" },
			{ "'2'", "'Free Ride'", "'5'" },
			{ "'3'", "'Free Style'", "'5'" },
			{ "'4'", "'Free Style Wave'", "'5'" },
			{ "'5'", "'Slalom'", "'5'" },
			{ "'6'", "'Formula'", "'5'" },
			{ "'7'", "'Wave'", "'5'" },
			{ "'8'", "'Speed'", "'5'" },
			{ "'9'", "'Retro / Long Board'", "'5'" },
			{ "'10'", "'Short Board'", "'3'" },
			{ "'11'", "'Fun Board / Mini Mal'", "'3'" },
			{ "'12'", "'Long Board / Mal'", "'3'" },
			{ "'13'", "'Fish'", "'3'" },
			{ "'14'", "'Gun'", "'3'" },
			{ "'15'", "'All Arounder'", "'2'" },
			{ "'16'", "'Race'", "'2'" },
			{ "'17'", "'Touring'", "'2'" },
			{ "'18'", "'Downwinder'", "'2'" },
			{ "'19'", "'Surf Style'", "'2'" },
			{ "'20'", "'Free Ride'", "'6'" },
			{ "'21'", "'Free Style'", "'6'" },
			{ "'22'", "'Wave'", "'6'" },
			{ "'23'", "'Race'", "'6'" },
			{ "'24'", "'Speed'", "'6'" },
			{ "'25'", "'Wind SUP'", "'4'" }
		};

		/// <summary>
		/// Apart from the class name, the constructor body matches DBABoardType100's, so a schema
		/// change must be made in each variant.
		/// </summary>
		public DBABoardType210(string ConnectionString)
			: base()
		{
			// Create statement for this table
			CreateString = "CREATE TABLE tblBoardType (BoardTypeID INT NOT NULL PRIMARY KEY, Name VARCHAR(255) NOT NULL, SessionCategoryID INT NOT NULL, FOREIGN KEY (SessionCategoryID) REFERENCES tblSessionCategory(SessionCategoryID));";

			SelectString = "SELECT BoardTypeID, Name, SessionCategoryID FROM tblBoardType;";

			InsertString = "INSERT INTO tblBoardType (BoardTypeID, Name, SessionCategoryID) " +
						   "VALUES (@BoardTypeID, @Name, @SessionCategoryID);";

			UpdateString = "UPDATE tblBoardType SET " +
						   "BoardTypeID = @BoardTypeID, " +
						   "Name = @Name, " +
						   "SessionCategoryID = @SessionCategoryID " +
						   "WHERE BoardTypeID = @BoardTypeID;";

			DeleteString = "DELETE FROM tblBoardType " +
						   "WHERE BoardTypeID = @BoardTypeID;";

			this.ConnectionString = ConnectionString;

			PrimaryKey = "BoardTypeID";
			TableName = "tblBoardType";
		}

		/// <summary>
		/// Parameter bindings match DBABoardType100's, including MAX_CHAR_STRING as the Name size.
		/// </summary>
		public void InitAdapter(SQLiteDataAdapter Adapter)
		{
			if (Adapter == null)
			{
				throw new System.SystemException();
			}

			Adapter.SelectCommand.Parameters.Add("@BoardTypeID", System.Data.DbType.Int32, 4, "BoardTypeID");
			Adapter.SelectCommand.Parameters.Add("@Name", System.Data.DbType.String, MAX_CHAR_STRING, "Name");
			Adapter.SelectCommand.Parameters.Add("@SessionCategoryID", System.Data.DbType.Int32, 4, "SessionCategoryID");

			Adapter.InsertCommand.Parameters.Add("@BoardTypeID", System.Data.DbType.Int32, 4, "BoardTypeID");
			Adapter.InsertCommand.Parameters.Add("@Name", System.Data.DbType.String, MAX_CHAR_STRING, "Name");
			Adapter.InsertCommand.Parameters.Add("@SessionCategoryID", System.Data.DbType.Int32, 4, "SessionCategoryID");

			Adapter.DeleteCommand.Parameters.Add("@BoardTypeID", System.Data.DbType.Int32, 4, "BoardTypeID");

			Adapter.UpdateCommand.Parameters.Add("@Name", System.Data.DbType.String, MAX_CHAR_STRING, "Name");
			Adapter.UpdateCommand.Parameters.Add("@SessionCategoryID", System.Data.DbType.Int32, 4, "SessionCategoryID");
			Adapter.UpdateCommand.Parameters.Add("@BoardTypeID", System.Data.DbType.Int32, 4, "BoardTypeID");
		}

		/// <summary>
		/// Produces 25 literal INSERT statements, one per row of this class's own seed array.
		/// </summary>
		public override string[] SetInitialValues()
		{
			string[] SQL = new string[initialValues.GetLength(0)];

			for (int i = 0; i < initialValues.GetLength(0); i++)
			{
				SQL[i] = InsertString.Replace("@BoardTypeID", initialValues[i, 0])
									 .Replace("@Name", initialValues[i, 1])
									 .Replace("@SessionCategoryID", initialValues[i, 2]);
			}

			return SQL;
		}

		/// <summary>
		/// Column name accessors, identical in all three earlier variants.
		/// </summary>
		public static string getBoardTypeID() { return "BoardTypeID"; }
		public static string getName() { return "Name"; }
		public static string getSessionCategoryID() { return "SessionCategoryID"; }
	}

	/// <summary>
	/// Seed rows, SQL text and bindings here match DBABoardType100's row for row, so both produce
	/// the same 24 INSERT statements.
	/// </summary>
	public class DBABoardType200 : DBA
	{
		/// <summary>
		/// Same 24 rows as DBABoardType100, ending at ID 24 with category 6.
		/// </summary>
		protected string[,] initialValues =
		{
			{ "'1'", "'---'", "'1'" },
			{ "'2'", "'Free Ride'", "'5'" },
			{ "'3'", "'Free Style'", "'5'" },
			{ "'4'", "'Free Style Wave'", "'5'" },
			{ "'5'", "'Slalom'", "'5'" },
			{ "'6'", "'Formula'", "'5'" },
			{ "'7'", "'Wave'", "'5'" },
			{ "'8'", "'Speed'", "'5'" },
			{ "'9'", "'Retro / Long Board'", "'5'" },
			{ "'10'", "'Short Board'", "'3'" },
			{ "'11'", "'Fun Board / Mini Mal'", "'3'" },
			{ "'12'", "'Long Board / Mal'", "'3'" },
			{ "'13'", "'Fish'", "'3'" },
			{ "'14'", "'Gun'", "'3'" },
			{ "'15'", "'All Arounder'", "'2'" },
			{ "'16'", "'Race'", "'2'" },
			{ "'17'", "'Touring'", "'2'" },
			{ "'18'", "'Downwinder'", "'2'" },
			{ "'19'", "'Surf Style'", "'2'" },
			{ "'20'", "'Free Ride'", "'6'" },
			{ "'21'", "'Free Style'", "'6'" },
			{ "'22'", "'Wave'", "'6'" },
			{ "'23'", "'Race'", "'6'" },
			{ "'24'", "'Speed'", "'6'" }
		};

		/// <summary>
		/// Sets the same statements, key and table name as the other variants; ColumnHeaders is not
		/// set here.
		/// </summary>
		public DBABoardType200(string ConnectionString)
			: base()
		{
			// Create statement for this table
			CreateString = "CREATE TABLE tblBoardType (BoardTypeID INT NOT NULL PRIMARY KEY, Name VARCHAR(255) NOT NULL, SessionCategoryID INT NOT NULL, FOREIGN KEY (SessionCategoryID) REFERENCES tblSessionCategory(SessionCategoryID));";

			SelectString = "SELECT BoardTypeID, Name, SessionCategoryID FROM tblBoardType;";

			InsertString = "INSERT INTO tblBoardType (BoardTypeID, Name, SessionCategoryID) " +
						   "VALUES (@BoardTypeID, @Name, @SessionCategoryID);";

			UpdateString = "UPDATE tblBoardType SET " +
						   "BoardTypeID = @BoardTypeID, " +
						   "Name = @Name, " +
						   "SessionCategoryID = @SessionCategoryID " +
						   "WHERE BoardTypeID = @BoardTypeID;";

			DeleteString = "DELETE FROM tblBoardType " +
						   "WHERE BoardTypeID = @BoardTypeID;";

			this.ConnectionString = ConnectionString;

			PrimaryKey = "BoardTypeID";
			TableName = "tblBoardType";
		}

		/// <summary>
		/// Binds the same parameters as DBABoardType100, with MAX_CHAR_STRING as the Name size.
		/// </summary>
		public void InitAdapter(SQLiteDataAdapter Adapter)
		{
			if (Adapter == null)
			{
				throw new System.SystemException();
			}

			Adapter.SelectCommand.Parameters.Add("@BoardTypeID", System.Data.DbType.Int32, 4, "BoardTypeID");
			Adapter.SelectCommand.Parameters.Add("@Name", System.Data.DbType.String, MAX_CHAR_STRING, "Name");
			Adapter.SelectCommand.Parameters.Add("@SessionCategoryID", System.Data.DbType.Int32, 4, "SessionCategoryID");

			Adapter.InsertCommand.Parameters.Add("@BoardTypeID", System.Data.DbType.Int32, 4, "BoardTypeID");
			Adapter.InsertCommand.Parameters.Add("@Name", System.Data.DbType.String, MAX_CHAR_STRING, "Name");
			Adapter.InsertCommand.Parameters.Add("@SessionCategoryID", System.Data.DbType.Int32, 4, "SessionCategoryID");

			Adapter.DeleteCommand.Parameters.Add("@BoardTypeID", System.Data.DbType.Int32, 4, "BoardTypeID");

			Adapter.UpdateCommand.Parameters.Add("@Name", System.Data.DbType.String, MAX_CHAR_STRING, "Name");
			Adapter.UpdateCommand.Parameters.Add("@SessionCategoryID", System.Data.DbType.Int32, 4, "SessionCategoryID");
			Adapter.UpdateCommand.Parameters.Add("@BoardTypeID", System.Data.DbType.Int32, 4, "BoardTypeID");
		}

		/// <summary>
		/// Returns 24 INSERT statements built by the same placeholder substitution as the other
		/// variants.
		/// </summary>
		public override string[] SetInitialValues()
		{
			string[] SQL = new string[initialValues.GetLength(0)];

			for (int i = 0; i < initialValues.GetLength(0); i++)
			{
				SQL[i] = InsertString.Replace("@BoardTypeID", initialValues[i, 0])
									 .Replace("@Name", initialValues[i, 1])
									 .Replace("@SessionCategoryID", initialValues[i, 2]);
			}

			return SQL;
		}

		public static string getBoardTypeID() { return "BoardTypeID"; }
		public static string getName() { return "Name"; }
		public static string getSessionCategoryID() { return "SessionCategoryID"; }
	}

	/// <summary>
	/// The largest variant: 39 seed rows spanning session categories 1 to 11. It sets ColumnHeaders
	/// and sizes Name parameters with BYTE_CHAR_STRING.
	/// </summary>
	public class DBABoardType340 : DBA
	{
		/// <summary>
		/// Rows 1 to 25 match DBABoardType210. Rows 26 to 39 add board types for categories 7 to
		/// 11. Row 26 here is Free Ride, while DBABoardType330 uses ID 26 for Wingsurf, so the same
		/// ID names different board types in these two variants.
		/// </summary>
		protected string[,] initialValues =
		{
			{ "'1'", "'---'", "'1'" },
			{ "'2'", "'Free Ride'", "'5'" },
			{ "'3'", "'Free Style'", "'5'" },
			{ "'4'", "'Free Style Wave'", "'5'" },
			{ "'5'", "'Slalom'", "'5'" },
			{ "'6'", "'Formula'", "'5'" },
			{ "'7'", "'Wave'", "'5'" },
			{ "'8'", "'Speed'", "'5'" },
			{ "'9'", "'Retro / Long Board'", "'5'" },
			{ "'10'", "'Short Board'", "'3'" },
			{ "'11'", "'Fun Board / Mini Mal'", "'3'" },
			{ "'12'", "'Long Board / Mal'", "'3'" },
			{ "'13'", "'Fish'", "'3'" },
			{ "'14'", "'Gun'", "'3'" },
			{ "'15'", "'All Arounder'", "'2'" },
			{ "'16'", "'Race'", "'2'" },
			{ "'17'", "'Touring'", "'2'" },
			{ "'18'", "'Downwinder'", "'2'" },
			{ "'19'", "'Surf Style'", "'2'" },
			{ "'20'", "'Free Ride'", "'6'" },
			{ "'21'", "'Free Style'", "'6'" },
			{ "'22'", "'Wave'", "'6'" },
			{ "'23'", "'Race'", "'6'" },
			{ "'24'", "'Speed'", "'6'" },
			{ "'25'", "'Wind SUP'", "'4'" },
			{ "'26'", "'Free Ride'", "'7'" },
			{ "'27'", "'Free Style'", "'7'" },
			{ "'28'", "'Race'", "'7'" },
			{ "'29'", "'Wave'", "'7'" },
			{ "'30'", "'Downwinder'", "'8'" },
			{ "'31'", "'Surf'", "'8'" },
			{ "'32'", "'Surf'", "'9'" },
			{ "'33'", "'Free Ride'", "'10'" },
			{ "'34'", "'Free Style'", "'10'" },
			{ "'35'", "'Race'", "'10'" },
			{ "'36'", "'Free Ride'", "'11'" },
			{ "'37'", "'Free Style'", "'11'" },
			{ "'38'", "'Race'", "'11'" },
			{ "'39'", "'Wave'", "'11'" }
		};


		/// <summary>
		/// Unlike the first three variants, this constructor also fills ColumnHeaders.
		/// </summary>
		public DBABoardType340(string ConnectionString)
			: base()
		{
			// The header names and their order match the SELECT column list and the seed row
			// layout.
			ColumnHeaders = new string[] { "BoardTypeID", "Name", "SessionCategoryID" };

			// Create statement for this table
			CreateString = "CREATE TABLE tblBoardType (BoardTypeID INT NOT NULL PRIMARY KEY, Name VARCHAR(255) NOT NULL, SessionCategoryID INT NOT NULL, FOREIGN KEY (SessionCategoryID) REFERENCES tblSessionCategory(SessionCategoryID));";

			SelectString = "SELECT BoardTypeID, Name, SessionCategoryID FROM tblBoardType;";

			InsertString = "INSERT INTO tblBoardType (BoardTypeID, Name, SessionCategoryID) " +
						   "VALUES (@BoardTypeID, @Name, @SessionCategoryID);";

			UpdateString = "UPDATE tblBoardType SET " +
						   "BoardTypeID = @BoardTypeID, " +
						   "Name = @Name, " +
						   "SessionCategoryID = @SessionCategoryID " +
						   "WHERE BoardTypeID = @BoardTypeID;";

			DeleteString = "DELETE FROM tblBoardType " +
						   "WHERE BoardTypeID = @BoardTypeID;";

			this.ConnectionString = ConnectionString;

			PrimaryKey = "BoardTypeID";
			TableName = "tblBoardType";
		}


		/// <summary>
		/// Same bindings as the earlier variants except that the Name size comes from
		/// BYTE_CHAR_STRING instead of MAX_CHAR_STRING.
		/// </summary>
		public void InitAdapter(SQLiteDataAdapter Adapter)
		{
			if (Adapter == null)
			{
				throw new System.SystemException();
			}

			Adapter.SelectCommand.Parameters.Add("@BoardTypeID", System.Data.DbType.Int32, 4, "BoardTypeID");
			// The Name size changes here and in the Insert and Update bindings below; the Int32
			// parameters keep size 4.
			Adapter.SelectCommand.Parameters.Add("@Name", System.Data.DbType.String, BYTE_CHAR_STRING, "Name");
			Adapter.SelectCommand.Parameters.Add("@SessionCategoryID", System.Data.DbType.Int32, 4, "SessionCategoryID");

			Adapter.InsertCommand.Parameters.Add("@BoardTypeID", System.Data.DbType.Int32, 4, "BoardTypeID");
			Adapter.InsertCommand.Parameters.Add("@Name", System.Data.DbType.String, BYTE_CHAR_STRING, "Name");
			Adapter.InsertCommand.Parameters.Add("@SessionCategoryID", System.Data.DbType.Int32, 4, "SessionCategoryID");

			Adapter.DeleteCommand.Parameters.Add("@BoardTypeID", System.Data.DbType.Int32, 4, "BoardTypeID");

			Adapter.UpdateCommand.Parameters.Add("@Name", System.Data.DbType.String, BYTE_CHAR_STRING, "Name");
			Adapter.UpdateCommand.Parameters.Add("@SessionCategoryID", System.Data.DbType.Int32, 4, "SessionCategoryID");
			Adapter.UpdateCommand.Parameters.Add("@BoardTypeID", System.Data.DbType.Int32, 4, "BoardTypeID");
		}


		/// <summary>
		/// Produces 39 INSERT statements, one per seed row, by the same substitution as the other
		/// variants.
		/// </summary>
		public override string[] SetInitialValues()
		{
			string[] SQL = new string[initialValues.GetLength(0)];

			for (int i = 0; i < initialValues.GetLength(0); i++)
			{
				SQL[i] = InsertString.Replace("@BoardTypeID", initialValues[i, 0])
									 .Replace("@Name", initialValues[i, 1])
									 .Replace("@SessionCategoryID", initialValues[i, 2]);
			}

			return SQL;
		}


		/// <summary>
		/// Only the ID and Name accessors are declared in this class.
		/// </summary>
		public static string getBoardTypeID() { return "BoardTypeID"; }
		public static string getName() { return "Name"; }
	}


	/// <summary>
	/// Seed list of 26 rows, ending with Wingsurf in category 7. Like DBABoardType340, it sets
	/// ColumnHeaders and sizes Name with BYTE_CHAR_STRING.
	/// </summary>
	public class DBABoardType330 : DBA
	{
		/// <summary>
		/// Rows 1 to 25 match DBABoardType210; row 26 is Wingsurf in category 7, which differs from
		/// row 26 in DBABoardType340.
		/// </summary>
		protected string[,] initialValues =
		{
			{ "'1'", "'---'", "'1'" },
			{ "'2'", "'Free Ride'", "'5'" },
			{ "'3'", "'Free Style'", "'5'" },
			{ "'4'", "'Free Style Wave'", "'5'" },
			{ "'5'", "'Slalom'", "'5'" },
			{ "'6'", "'Formula'", "'5'" },
			{ "'7'", "'Wave'", "'5'" },
			{ "'8'", "'Speed'", "'5'" },
			{ "'9'", "'Retro / Long Board'", "'5'" },
			{ "'10'", "'Short Board'", "'3'" },
			{ "'11'", "'Fun Board / Mini Mal'", "'3'" },
			{ "'12'", "'Long Board / Mal'", "'3'" },
			{ "'13'", "'Fish'", "'3'" },
			{ "'14'", "'Gun'", "'3'" },
			{ "'15'", "'All Arounder'", "'2'" },
			{ "'16'", "'Race'", "'2'" },
			{ "'17'", "'Touring'", "'2'" },
			{ "'18'", "'Downwinder'", "'2'" },
			{ "'19'", "'Surf Style'", "'2'" },
			{ "'20'", "'Free Ride'", "'6'" },
			{ "'21'", "'Free Style'", "'6'" },
			{ "'22'", "'Wave'", "'6'" },
			{ "'23'", "'Race'", "'6'" },
			{ "'24'", "'Speed'", "'6'" },
			{ "'25'", "'Wind SUP'", "'4'" },
			{ "'26'", "'Wingsurf'", "'7'" }
		};


		/// <summary>
		/// Builds the same statements, key and table name as DBABoardType340, and fills
		/// ColumnHeaders the same way.
		/// </summary>
		public DBABoardType330(string ConnectionString)
			: base()
		{
			// Header order must match the SELECT column list and the seed row layout.
			ColumnHeaders = new string[] { "BoardTypeID", "Name", "SessionCategoryID" };

			// Create statement for this table
			CreateString = "CREATE TABLE tblBoardType (BoardTypeID INT NOT NULL PRIMARY KEY, Name VARCHAR(255) NOT NULL, SessionCategoryID INT NOT NULL, FOREIGN KEY (SessionCategoryID) REFERENCES tblSessionCategory(SessionCategoryID));";

			SelectString = "SELECT BoardTypeID, Name, SessionCategoryID FROM tblBoardType;";

			InsertString = "INSERT INTO tblBoardType (BoardTypeID, Name, SessionCategoryID) " +
						   "VALUES (@BoardTypeID, @Name, @SessionCategoryID);";

			UpdateString = "UPDATE tblBoardType SET " +
						   "BoardTypeID = @BoardTypeID, " +
						   "Name = @Name, " +
						   "SessionCategoryID = @SessionCategoryID " +
						   "WHERE BoardTypeID = @BoardTypeID;";

			DeleteString = "DELETE FROM tblBoardType " +
						   "WHERE BoardTypeID = @BoardTypeID;";

			this.ConnectionString = ConnectionString;

			PrimaryKey = "BoardTypeID";
			TableName = "tblBoardType";
		}


		/// <summary>
		/// Name bindings use BYTE_CHAR_STRING, as in DBABoardType340; ID and category bindings keep
		/// size 4.
		/// </summary>
		public void InitAdapter(SQLiteDataAdapter Adapter)
		{
			if (Adapter == null)
			{
				throw new System.SystemException();
			}

			Adapter.SelectCommand.Parameters.Add("@BoardTypeID", System.Data.DbType.Int32, 4, "BoardTypeID");
			// This size constant is what separates these bindings from the first three variants.
			Adapter.SelectCommand.Parameters.Add("@Name", System.Data.DbType.String, BYTE_CHAR_STRING, "Name");
			Adapter.SelectCommand.Parameters.Add("@SessionCategoryID", System.Data.DbType.Int32, 4, "SessionCategoryID");

			Adapter.InsertCommand.Parameters.Add("@BoardTypeID", System.Data.DbType.Int32, 4, "BoardTypeID");
			Adapter.InsertCommand.Parameters.Add("@Name", System.Data.DbType.String, BYTE_CHAR_STRING, "Name");
			Adapter.InsertCommand.Parameters.Add("@SessionCategoryID", System.Data.DbType.Int32, 4, "SessionCategoryID");

			Adapter.DeleteCommand.Parameters.Add("@BoardTypeID", System.Data.DbType.Int32, 4, "BoardTypeID");

			Adapter.UpdateCommand.Parameters.Add("@Name", System.Data.DbType.String, BYTE_CHAR_STRING, "Name");
			Adapter.UpdateCommand.Parameters.Add("@SessionCategoryID", System.Data.DbType.Int32, 4, "SessionCategoryID");
			Adapter.UpdateCommand.Parameters.Add("@BoardTypeID", System.Data.DbType.Int32, 4, "BoardTypeID");
		}


		/// <summary>
		/// Returns 26 INSERT statements, the last one inserting ID 26 with category 7.
		/// </summary>
		public override string[] SetInitialValues()
		{
			string[] SQL = new string[initialValues.GetLength(0)];

			for (int i = 0; i < initialValues.GetLength(0); i++)
			{
				SQL[i] = InsertString.Replace("@BoardTypeID", initialValues[i, 0])
									 .Replace("@Name", initialValues[i, 1])
									 .Replace("@SessionCategoryID", initialValues[i, 2]);
			}

			return SQL;
		}


		/// <summary>
		/// Like DBABoardType340, this class declares only the ID and Name accessors.
		/// </summary>
		public static string getBoardTypeID() { return "BoardTypeID"; }
		public static string getName() { return "Name"; }
	}
}
