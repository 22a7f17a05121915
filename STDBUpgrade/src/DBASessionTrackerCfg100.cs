/*
 * Describes tblSessionJournalInfo, an 18-column table holding a Version, a StartupRiderID, nine
 * Default...Unit integers, five E text columns, a Comment and a WelcomePage value, seeded with one
 * row. The constructor fills the inherited SQL text fields plus SelectVersionString. InitAdapter
 * binds every placeholder for full-row reads, inserts and updates. InitAdapterVersion and
 * SelectTableVersion read only the Version column, through a connection that is opened and closed
 * within the call. SetInitialValues builds the seed INSERT in two passes: first literals from
 * initialValues, then E0 to E4 filled from TDES.Encrypt applied to the current time, a random
 * number and fixed texts.
 */
using System;

using System.Data;
using System.Data.SQLite;

namespace Ixlano.ST {
	/// <summary>
	/// Contains code to create and initialize session journal info table for database version 1.0.0
	/// </summary>
	public class DBASessionTrackerCfg100 : DBA {
		/// <summary>
		/// SQL command to read the database version
		/// </summary>
		public string SelectVersionString;

		/// <summary>
		/// Only assigns inherited fields and SelectVersionString; no connection is opened here.
		/// </summary>
		public DBASessionTrackerCfg100(string ConnectionString) {
		    // Version is DECIMAL(5, 2), while the unit columns, StartupRiderID and WelcomePage are
		    // INT. The E columns and Comment are text capped at MAX_CHAR_STRING, and all 18
		    // columns are NOT NULL, so an insert must supply every one.
		    CreateString = "CREATE TABLE tblSessionJournalInfo (" +
                "SJID INT NOT NULL PRIMARY KEY, " +
                "Version DECIMAL(5, 2) NOT NULL, " +
				"StartupRiderID INT NOT NULL, " +
				"DefaultBoardLengthUnit INT NOT NULL, " +
				"DefaultBoardThickUnit INT NOT NULL, " +
				"DefaultBoardWidthUnit INT NOT NULL, " +
				"DefaultFinAreaUnit INT NOT NULL, " +
				"DefaultFinLengthUnit INT NOT NULL, " +
				"DefaultSessionDistanceUnit INT NOT NULL, " +
				"DefaultSessionSwellHeightUnit INT NOT NULL, " +
				"DefaultSessionWindSpeedUnit INT NOT NULL, " +
				"E0 VARCHAR(" + MAX_CHAR_STRING.ToString() + ") NOT NULL, " +
				"E1 VARCHAR(" + MAX_CHAR_STRING.ToString() + ") NOT NULL, " +
				"E2 VARCHAR(" + MAX_CHAR_STRING.ToString() + ") NOT NULL, " +
				"E3 VARCHAR(" + MAX_CHAR_STRING.ToString() + ") NOT NULL, " +
				"E4 VARCHAR(" + MAX_CHAR_STRING.ToString() + ") NOT NULL, " +
				"Comment VARCHAR(" + MAX_CHAR_STRING.ToString() + ") NOT NULL, " +
				"WelcomePage INT NOT NULL" +
                ");";

            // Reads all 18 columns with no WHERE clause, in the same order as CreateString and
            // InsertString.
            SelectString = "SELECT SJID, Version, StartupRiderID, DefaultBoardLengthUnit, DefaultBoardThickUnit, DefaultBoardWidthUnit, DefaultFinAreaUnit, DefaultFinLengthUnit, DefaultSessionDistanceUnit, DefaultSessionSwellHeightUnit, DefaultSessionWindSpeedUnit, E0, E1, E2, E3, E4, Comment, WelcomePage FROM tblSessionJournalInfo;";
            
            // Reads only Version from every row; SelectTableVersion runs this text instead of
            // SelectString.
            SelectVersionString = "SELECT Version FROM tblSessionJournalInfo;";

            // Each @-placeholder is both an adapter parameter bound in InitAdapter and a text
            // target replaced in SetInitialValues, where E0 to E4 are left for a second
            // replacement pass.
            InsertString = "INSERT INTO tblSessionJournalInfo (" +
                "SJID, " +
                "Version, " +
				"StartupRiderID, " +
				"DefaultBoardLengthUnit, " +
				"DefaultBoardThickUnit, " +
				"DefaultBoardWidthUnit, " +
				"DefaultFinAreaUnit, " +
				"DefaultFinLengthUnit, " +
				"DefaultSessionDistanceUnit, " +
				"DefaultSessionSwellHeightUnit, " +
				"DefaultSessionWindSpeedUnit, " +
				"E0, " +
				"E1, " +
				"E2, " +
				"E3, " +
				"E4, " +
				"Comment, " +
				"WelcomePage" +
				") VALUES (" +
                    "@SJID, " +
                    "@Version, " +
					"@StartupRiderID, " +
					"@DefaultBoardLengthUnit, " +
					"@DefaultBoardThickUnit, " +
					"@DefaultBoardWidthUnit, " +
					"@DefaultFinAreaUnit, " +
					"@DefaultFinLengthUnit, " +
					"@DefaultSessionDistanceUnit, " +
					"@DefaultSessionSwellHeightUnit, " +
					"@DefaultSessionWindSpeedUnit, " +
					"@E0, " +
					"@E1, " +
					"@E2, " +
					"@E3, " +
					"@E4, " +
					"@Comment, " +
					"@WelcomePage" +
				");";

			// Sets all 17 non-key columns, Version included, and finds the row by SJID, which this
			// statement never changes.
			UpdateString = "UPDATE tblSessionJournalInfo " +
			               "SET " +
                            "Version = @Version, " +
							"StartupRiderID = @StartupRiderID, " +
							"DefaultBoardLengthUnit = @DefaultBoardLengthUnit, " +
							"DefaultBoardThickUnit = @DefaultBoardThickUnit, " +
							"DefaultBoardWidthUnit = @DefaultBoardWidthUnit, " +
							"DefaultFinAreaUnit = @DefaultFinAreaUnit, " +
							"DefaultFinLengthUnit = @DefaultFinLengthUnit, " +
							"DefaultSessionDistanceUnit = @DefaultSessionDistanceUnit, " +
							"DefaultSessionSwellHeightUnit = @DefaultSessionSwellHeightUnit, " +
							"DefaultSessionWindSpeedUnit = @DefaultSessionWindSpeedUnit, " +
							"E0 = @E0, " +
							"E1 = @E1, " +
							"E2 = @E2, " +
							"E3 = @E3, " +
							"E4 = @E4, " +
							"Comment = @Comment, " +
							"WelcomePage = @WelcomePage " +
							"WHERE " +
                            "SJID = @SJID";

            // PrimaryKey is SJID, and TableName also becomes the name of the DataTable built in
            // SelectTableVersion.
            this.ConnectionString = ConnectionString;
            PrimaryKey = "SJID";
            TableName = "tblSessionJournalInfo";
		}
		/// <summary>
		/// Set inital values and types of columns
		/// </summary>
		/// <param name="Adapter"></param>
		public void InitAdapter(System.Data.SQLite.SQLiteDataAdapter Adapter) {
			// A null adapter throws SystemException. The Select, Insert and Update commands must
			// already exist, while DeleteCommand is left untouched here.
			if (Adapter == null) {throw new System.SystemException();}

			Adapter.SelectCommand.Parameters.Add("@SJID", System.Data.DbType.Int32, 4, "SJID");
			// Version binds as Decimal with size 16, unlike the Int32 columns, to match its
			// DECIMAL(5, 2) declaration.
			Adapter.SelectCommand.Parameters.Add("@Version", System.Data.DbType.Decimal, 16, "Version");
			Adapter.SelectCommand.Parameters.Add("@StartupRiderID", System.Data.DbType.Int32, 4, "StartupRiderID");
			Adapter.SelectCommand.Parameters.Add("@DefaultBoardLengthUnit", System.Data.DbType.Int32, 4, "DefaultBoardLengthUnit");
			Adapter.SelectCommand.Parameters.Add("@DefaultBoardThickUnit", System.Data.DbType.Int32, 4, "DefaultBoardThickUnit");
			Adapter.SelectCommand.Parameters.Add("@DefaultBoardWidthUnit", System.Data.DbType.Int32, 4, "DefaultBoardWidthUnit");
			Adapter.SelectCommand.Parameters.Add("@DefaultFinAreaUnit", System.Data.DbType.Int32, 4, "DefaultFinAreaUnit");
			Adapter.SelectCommand.Parameters.Add("@DefaultFinLengthUnit", System.Data.DbType.Int32, 4, "DefaultFinLengthUnit");
			Adapter.SelectCommand.Parameters.Add("@DefaultSessionDistanceUnit", System.Data.DbType.Int32, 4, "DefaultSessionDistanceUnit");
			Adapter.SelectCommand.Parameters.Add("@DefaultSessionSwellHeightUnit", System.Data.DbType.Int32, 4, "DefaultSessionSwellHeightUnit");
			Adapter.SelectCommand.Parameters.Add("@DefaultSessionWindSpeedUnit", System.Data.DbType.Int32, 4, "DefaultSessionWindSpeedUnit");
			// The five E columns and Comment bind as strings sized MAX_CHAR_STRING, the same width
			// the table declares.
			Adapter.SelectCommand.Parameters.Add("@E0", System.Data.DbType.String, MAX_CHAR_STRING, "E0");
			Adapter.SelectCommand.Parameters.Add("@E1", System.Data.DbType.String, MAX_CHAR_STRING, "E1");
			Adapter.SelectCommand.Parameters.Add("@E2", System.Data.DbType.String, MAX_CHAR_STRING, "E2");
			Adapter.SelectCommand.Parameters.Add("@E3", System.Data.DbType.String, MAX_CHAR_STRING, "E3");
			Adapter.SelectCommand.Parameters.Add("@E4", System.Data.DbType.String, MAX_CHAR_STRING, "E4");
			Adapter.SelectCommand.Parameters.Add("@Comment", System.Data.DbType.String, MAX_CHAR_STRING, "Comment");
			Adapter.SelectCommand.Parameters.Add("@WelcomePage", System.Data.DbType.Int32, 4, "WelcomePage");

			// The insert binding mirrors the 18 placeholders of InsertString one for one.
			Adapter.InsertCommand.Parameters.Add("@SJID", System.Data.DbType.Int32, 4, "SJID");
			Adapter.InsertCommand.Parameters.Add("@Version", System.Data.DbType.Decimal, 16, "Version");
			Adapter.InsertCommand.Parameters.Add("@StartupRiderID", System.Data.DbType.Int32, 4, "StartupRiderID");
			Adapter.InsertCommand.Parameters.Add("@DefaultBoardLengthUnit", System.Data.DbType.Int32, 4, "DefaultBoardLengthUnit");
			Adapter.InsertCommand.Parameters.Add("@DefaultBoardThickUnit", System.Data.DbType.Int32, 4, "DefaultBoardThickUnit");
			Adapter.InsertCommand.Parameters.Add("@DefaultBoardWidthUnit", System.Data.DbType.Int32, 4, "DefaultBoardWidthUnit");
			Adapter.InsertCommand.Parameters.Add("@DefaultFinAreaUnit", System.Data.DbType.Int32, 4, "DefaultFinAreaUnit");
			Adapter.InsertCommand.Parameters.Add("@DefaultFinLengthUnit", System.Data.DbType.Int32, 4, "DefaultFinLengthUnit");
			Adapter.InsertCommand.Parameters.Add("@DefaultSessionDistanceUnit", System.Data.DbType.Int32, 4, "DefaultSessionDistanceUnit");
			Adapter.InsertCommand.Parameters.Add("@DefaultSessionSwellHeightUnit", System.Data.DbType.Int32, 4, "DefaultSessionSwellHeightUnit");
			Adapter.InsertCommand.Parameters.Add("@DefaultSessionWindSpeedUnit", System.Data.DbType.Int32, 4, "DefaultSessionWindSpeedUnit");
			Adapter.InsertCommand.Parameters.Add("@E0", System.Data.DbType.String, MAX_CHAR_STRING, "E0");
			Adapter.InsertCommand.Parameters.Add("@E1", System.Data.DbType.String, MAX_CHAR_STRING, "E1");
			Adapter.InsertCommand.Parameters.Add("@E2", System.Data.DbType.String, MAX_CHAR_STRING, "E2");
			Adapter.InsertCommand.Parameters.Add("@E3", System.Data.DbType.String, MAX_CHAR_STRING, "E3");
			Adapter.InsertCommand.Parameters.Add("@E4", System.Data.DbType.String, MAX_CHAR_STRING, "E4");
			Adapter.InsertCommand.Parameters.Add("@Comment", System.Data.DbType.String, MAX_CHAR_STRING, "Comment");
			Adapter.InsertCommand.Parameters.Add("@WelcomePage", System.Data.DbType.Int32, 4, "WelcomePage");

			// Update parameters follow the SET clause order, with @SJID last to match the WHERE
			// clause.
			Adapter.UpdateCommand.Parameters.Add("@Version", System.Data.DbType.Decimal, 16, "Version");
			Adapter.UpdateCommand.Parameters.Add("@StartupRiderID", System.Data.DbType.Int32, 4, "StartupRiderID");
			Adapter.UpdateCommand.Parameters.Add("@DefaultBoardLengthUnit", System.Data.DbType.Int32, 4, "DefaultBoardLengthUnit");
			Adapter.UpdateCommand.Parameters.Add("@DefaultBoardThickUnit", System.Data.DbType.Int32, 4, "DefaultBoardThickUnit");
			Adapter.UpdateCommand.Parameters.Add("@DefaultBoardWidthUnit", System.Data.DbType.Int32, 4, "DefaultBoardWidthUnit");
			Adapter.UpdateCommand.Parameters.Add("@DefaultFinAreaUnit", System.Data.DbType.Int32, 4, "DefaultFinAreaUnit");
			Adapter.UpdateCommand.Parameters.Add("@DefaultFinLengthUnit", System.Data.DbType.Int32, 4, "DefaultFinLengthUnit");
			Adapter.UpdateCommand.Parameters.Add("@DefaultSessionDistanceUnit", System.Data.DbType.Int32, 4, "DefaultSessionDistanceUnit");
			Adapter.UpdateCommand.Parameters.Add("@DefaultSessionSwellHeightUnit", System.Data.DbType.Int32, 4, "DefaultSessionSwellHeightUnit");
			Adapter.UpdateCommand.Parameters.Add("@DefaultSessionWindSpeedUnit", System.Data.DbType.Int32, 4, "DefaultSessionWindSpeedUnit");
			Adapter.UpdateCommand.Parameters.Add("@E0", System.Data.DbType.String, MAX_CHAR_STRING, "E0");
			Adapter.UpdateCommand.Parameters.Add("@E1", System.Data.DbType.String, MAX_CHAR_STRING, "E1");
			Adapter.UpdateCommand.Parameters.Add("@E2", System.Data.DbType.String, MAX_CHAR_STRING, "E2");
			Adapter.UpdateCommand.Parameters.Add("@E3", System.Data.DbType.String, MAX_CHAR_STRING, "E3");
			Adapter.UpdateCommand.Parameters.Add("@E4", System.Data.DbType.String, MAX_CHAR_STRING, "E4");
			Adapter.UpdateCommand.Parameters.Add("@Comment", System.Data.DbType.String, MAX_CHAR_STRING, "Comment");
			Adapter.UpdateCommand.Parameters.Add("@WelcomePage", System.Data.DbType.Int32, 4, "WelcomePage");
            Adapter.UpdateCommand.Parameters.Add("@SJID", System.Data.DbType.Int32, 4, "SJID");
        }

        public void InitAdapterVersion(System.Data.SQLite.SQLiteDataAdapter Adapter) {
            if (Adapter == null) { throw new System.SystemException(); }

            Adapter.SelectCommand.Parameters.Add("@Version", System.Data.DbType.Decimal, 16, "Version");
        }

		/// <summary>
		/// Fill table but use adapter speciic version of SQL Select command
		/// </summary>
		/// <param name="InitAdapterD">Callback to InitAdapter procedure for this type of database Adapter</param>
		/// <returns></returns>
        public System.Data.DataTable SelectTableVersion(InitAdapterDelegate InitAdapterD) {
            // The table is named after TableName, so the result is a tblSessionJournalInfo table
            // holding only a Version column.
            System.Data.DataTable Table = new System.Data.DataTable(TableName);

            // The connection lives just for this call; the using blocks dispose it and the adapter
            // even if Fill throws.
            using (SQLiteConnection conn = new SQLiteConnection(ConnectionString)) {
                conn.Open();

                using (SQLiteDataAdapter Adapter = new SQLiteDataAdapter()) {
                    // Only SelectCommand is assigned, and it runs the version query on the already
                    // open connection.
                    Adapter.SelectCommand = new SQLiteCommand(SelectVersionString, conn);
                    // The callback runs after SelectCommand is set and before Fill, and it may
                    // only touch SelectCommand.
                    InitAdapterD(Adapter);
                    // Fill adds one DataRow per stored row, which with the seed data is a single
                    // row.
                    Adapter.Fill(Table);
                    // ResetAdapter runs while the connection is still open and before the adapter
                    // is disposed.
                    ResetAdapter(Adapter);
                }

                conn.Close();
                conn.Dispose();
            }
            // The returned table holds its rows in memory, so it stays usable after the connection
            // is closed.
            return Table;
        }

        /// <summary>
		/// Array to save default rows for new databases
		/// </summary>
		protected string[,] initialValues = { { "'1'", "'1.0'", "'1'", "'0'", "'0'", "'0'", "'0'", "'0'", "'4'", "'2'", "'6'", "''", "''", "''", "''", "''", "'Beta release'", "'7'" }  };

		/// <summary>
		/// Write default rows for new databases
		/// </summary>
		/// <returns></returns>
		public override string[] SetInitialValues() {
			// initialValues has one row of 18 literals, so this method returns one statement.
			string[] IntialStrings = new string[initialValues.GetLength(0)];
			
			for (int RowNo = 0; RowNo < initialValues.GetLength(0); RowNo++) {
				// The first pass maps array index k to the k-th placeholder and never reads
				// indexes 11 to 15. For example, @DefaultSessionDistanceUnit gets '4' from index 8
				// and @WelcomePage gets '7' from index 17.
				IntialStrings[RowNo] = InsertString
				.Replace("@SJID", initialValues[RowNo, 0])
				.Replace("@Version", initialValues[RowNo, 1])
				.Replace("@StartupRiderID", initialValues[RowNo, 2])
				.Replace("@DefaultBoardLengthUnit", initialValues[RowNo, 3])
				.Replace("@DefaultBoardThickUnit", initialValues[RowNo, 4])
				.Replace("@DefaultBoardWidthUnit", initialValues[RowNo, 5])
				.Replace("@DefaultFinAreaUnit", initialValues[RowNo, 6])
				.Replace("@DefaultFinLengthUnit", initialValues[RowNo, 7])
				.Replace("@DefaultSessionDistanceUnit", initialValues[RowNo, 8])
				.Replace("@DefaultSessionSwellHeightUnit", initialValues[RowNo, 9])
				.Replace("@DefaultSessionWindSpeedUnit", initialValues[RowNo, 10])
				.Replace("@Comment", initialValues[RowNo, 16])
				.Replace("@WelcomePage", initialValues[RowNo, 17])
					;

				// ThisDate is read once per row and reused, so E0 and E4 encrypt the same
				// timestamp text.
				DateTime ThisDate = System.DateTime.Now;
				// The seed adds the day of year and the second and subtracts the millisecond: day
				// 100, second 30, millisecond 250 gives 100 + 30 - 250 = -120. Across all inputs
				// it runs from 1 + 0 - 999 = -998 up to 366 + 59 - 0 = 425.
				Random RndGen = new Random((ThisDate.DayOfYear + ThisDate.Second - ThisDate.Millisecond));
				// Next returns a non-negative int below Int32.MaxValue, which is turned into
				// decimal text before encryption.
				int SerialNum = RndGen.Next();
				ST.STKeyGen.STSerialNum SerialLib = new ST.STKeyGen.STSerialNum();
				// A new TDES instance is created for each row and used for all five E values.
				Ixlano.cipherTDES.TDES TDESModule = new Ixlano.cipherTDES.TDES();

				// The second pass fills E0 to E4 with Encrypt output wrapped in single quotes as
				// SQL string literals. The timestamp uses the yyyy-MM-dd HH:mm:ss pattern, and E2
				// and E3 encrypt the fixed texts 1 and 0.
				IntialStrings[RowNo] = IntialStrings[RowNo]
					.Replace("@E0", "'" + TDESModule.Encrypt(ThisDate.ToString("yyyy-MM-dd HH:mm:ss")) + "'") // installation date
					.Replace("@E1", "'" + TDESModule.Encrypt(SerialNum.ToString()) + "'") // installation ID
					.Replace("@E2", "'" + TDESModule.Encrypt("1") + "'")
                    .Replace("@E3", "'" + TDESModule.Encrypt("0") + "'")
                    .Replace("@E4", "'" + TDESModule.Encrypt(ThisDate.ToString("yyyy-MM-dd HH:mm:ss")) + "'")
                    ;
			}
			// Returns the finished statements with no placeholders left, ready to run once the
			// table exists.
			return IntialStrings;
		}

		/// <summary>
		/// Returns name of SJID column
		/// </summary>
		/// <returns></returns>
		public static string getSJID() {return "SJID";}
		/// <summary>
		/// Returns name of Version column
		/// </summary>
		/// <returns></returns>
		public static string getVersion() {return "Version";}
		/// <summary>
		/// Returns name of StartupRiderID column
		/// </summary>
		/// <returns></returns>
		public static string getStartupRiderID() {return "StartupRiderID";}
		/// <summary>
		/// Returns name of DefaultBoardLengthUnit column
		/// </summary>
		/// <returns></returns>
		public static string getDefaultBoardLengthUnit() {return "DefaultBoardLengthUnit";}
		/// <summary>
		/// Returns name of DefaultBoardThickUnit column
		/// </summary>
		/// <returns></returns>
		public static string getDefaultBoardThickUnit() {return "DefaultBoardThickUnit";}
		/// <summary>
		/// Returns name of DefaultBoardWidthUnit column
		/// </summary>
		/// <returns></returns>
		public static string getDefaultBoardWidthUnit() {return "DefaultBoardWidthUnit";}
		/// <summary>
		/// Returns name of DefaultFinAreaUnit column
		/// </summary>
		/// <returns></returns>
		public static string getDefaultFinAreaUnit() {return "DefaultFinAreaUnit";}
		/// <summary>
		/// Returns name of DefaultFinLengthUnit column
		/// </summary>
		/// <returns></returns>
		public static string getDefaultFinLengthUnit() {return "DefaultFinLengthUnit";}
		/// <summary>
		/// Returns name of DefaultSessionDistanceUnit column
		/// </summary>
		/// <returns></returns>
		public static string getDefaultSessionDistanceUnit() {return "DefaultSessionDistanceUnit";}
		/// <summary>
		/// Returns name of DefaultSessionSwellHeightUnit column
		/// </summary>
		/// <returns></returns>
		public static string getDefaultSessionSwellHeightUnit() {return "DefaultSessionSwellHeightUnit";}
		/// <summary>
		/// Returns name of DefaultSessionWindSpeedUnit column
		/// </summary>
		/// <returns></returns>
		public static string getDefaultSessionWindSpeedUnit() {return "DefaultSessionWindSpeedUnit";}
		/// <summary>
		/// Returns name of E0 column
		/// </summary>
		/// <returns></returns>
		public static string getE0() {return "E0";}
		/// <summary>
		/// Returns name of E1 column
		/// </summary>
		/// <returns></returns>
		public static string getE1() {return "E1";}
		/// <summary>
		/// Returns name of E2 column
		/// </summary>
		/// <returns></returns>
		public static string getE2() {return "E2";}
		/// <summary>
		/// Returns name of E3 column
		/// </summary>
		/// <returns></returns>
		public static string getE3() {return "E3";}
		/// <summary>
		/// Returns name of E4 column
		/// </summary>
		/// <returns></returns>
		public static string getE4() {return "E4";}
		/// <summary>
		/// Returns name of Comment column
		/// </summary>
		/// <returns></returns>
		public static string getComment() {return "Comment";}
		/// <summary>
		/// Returns name of WelcomePage column
		/// </summary>
		/// <returns></returns>
		public static string getWelcomePage() {return "WelcomePage";}
	
	}
}
