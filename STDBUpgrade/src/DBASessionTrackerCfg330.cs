/*
 * Describes the configuration table tblSessionTrackerCfg as SQL text and adapter parameter
 * mappings, all built in the constructor and kept in fields inherited from DBA. SetInitialValues
 * turns the single row of initialValues into a literal INSERT statement by textual placeholder
 * replacement, filling E0 to E4 at call time from the current time and TDES encryption.
 * InitAdapter binds every column to an adapter's select, insert and update commands, which must
 * already be assigned before the call. SelectTableVersion opens its own connection, runs only the
 * Version query with a caller-supplied initializer such as InitAdapterVersion, and returns the
 * filled table.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;

using Ixlano.cipherTDES;

namespace Ixlano.ST
{
    /// <summary>
    /// Class for the database table SessionTrackerCfg
    /// </summary>
    public class DBASessionTrackerCfg330 : DBA
    {
        /// <summary>
        /// Query string to query only the version
        /// </summary>
        public string SelectVersionString;

        /// <summary>
        /// The initial values for the table SessionTrackerCfg
        /// </summary>
        protected string[,] initialValues =
        {
            {
                "'1'", 
                "'" + Properties.Resources.App_Version + "'",
                "'1'", 
                "'0'", // LengthUnit
                "'0'", // ThickUnit
                "'0'", // WidthUnit
                "'0'", // FinAreaUnit
                "'0'", // FinLengthUnit
                "'4'", // DistanceUnit
                "'2'", // SwellHeightUnit
                "'6'", // WindSpeedUnit
                "''", // E0
                "''", // E1
                "''", // E2
                "''", // E3
                "''", // E4
                "'Push loop Edition'", // Comment
                "'3'" // Notify
            }
        };

        /// <summary>
        /// Constructor for DBASessionTrackerCfg
        /// </summary>
        /// <param name="ConnectionString"></param>
        public DBASessionTrackerCfg330(string ConnectionString)
        {
            // Column order here matches CreateString, SelectString and the eighteen slots of the
            // initialValues row, so index 3 is DefaultBoardLengthUnit and index 17 is Notify in
            // all of them.
            ColumnHeaders = new[] { "STID", "Version", "StartupRiderID", "DefaultBoardLengthUnit", "DefaultBoardThickUnit", "DefaultBoardWidthUnit", 
                                    "DefaultFinAreaUnit", "DefaultFinLengthUnit", "DefaultSessionDistanceUnit", "DefaultSessionSwellHeightUnit", 
                                    "DefaultSessionWindSpeedUnit", "E0", "E1", "E2", "E3", "E4", "Comment", "Notify" };

            // Every column is NOT NULL, so any insert must supply all eighteen values; Version is
            // DECIMAL(5, 2) and the six text columns are sized by the inherited MAX_CHAR_STRING
            // constant. STID is the primary key, so SQLite rejects a second row with the same
            // STID.
            CreateString = "CREATE TABLE tblSessionTrackerCfg (STID INT NOT NULL PRIMARY KEY, Version DECIMAL(5, 2) NOT NULL, StartupRiderID INT NOT NULL, " +
                "DefaultBoardLengthUnit INT NOT NULL, DefaultBoardThickUnit INT NOT NULL, DefaultBoardWidthUnit INT NOT NULL, " +
                "DefaultFinAreaUnit INT NOT NULL, DefaultFinLengthUnit INT NOT NULL, DefaultSessionDistanceUnit INT NOT NULL, " +
                "DefaultSessionSwellHeightUnit INT NOT NULL, DefaultSessionWindSpeedUnit INT NOT NULL, " +
                "E0 VARCHAR(" + MAX_CHAR_STRING.ToString() + ") NOT NULL, E1 VARCHAR(" + MAX_CHAR_STRING.ToString() + ") NOT NULL, E2 VARCHAR(" + MAX_CHAR_STRING.ToString() + ") NOT NULL, E3 VARCHAR(" + MAX_CHAR_STRING.ToString() + ") NOT NULL, E4 VARCHAR(" + MAX_CHAR_STRING.ToString() + ") NOT NULL, " +
                "Comment VARCHAR(" + MAX_CHAR_STRING.ToString() + ") NOT NULL, Notify INT NOT NULL);";
            // Reads every column in ColumnHeaders order with no WHERE clause, so all rows of the
            // table come back.
            SelectString = "SELECT STID, Version, StartupRiderID, DefaultBoardLengthUnit, DefaultBoardThickUnit, DefaultBoardWidthUnit, DefaultFinAreaUnit, DefaultFinLengthUnit, " +
                "DefaultSessionDistanceUnit, DefaultSessionSwellHeightUnit, DefaultSessionWindSpeedUnit, " +
                "E0, E1, E2, E3, E4, Comment, Notify FROM tblSessionTrackerCfg;";

            // Narrow query used by SelectTableVersion; it returns the Version of every row, which
            // is a single value while the table holds only the initial row.
            SelectVersionString = "SELECT Version FROM tblSessionTrackerCfg;";

            // The @ placeholders serve two paths: InitAdapter binds them as command parameters,
            // while SetInitialValues replaces them with literal text, so renaming one means
            // changing it here, in InitAdapter and in the Replace chain.
            InsertString = "INSERT INTO tblSessionTrackerCfg (STID, Version, StartupRiderID, DefaultBoardLengthUnit, DefaultBoardThickUnit, DefaultBoardWidthUnit, DefaultFinAreaUnit, DefaultFinLengthUnit, " +
                "DefaultSessionDistanceUnit, DefaultSessionSwellHeightUnit, DefaultSessionWindSpeedUnit, E0, E1, E2, E3, E4, Comment, Notify) VALUES (@STID, @Version, @StartupRiderID, @DefaultBoardLengthUnit, @DefaultBoardThickUnit, @DefaultBoardWidthUnit, @DefaultFinAreaUnit, @DefaultFinLengthUnit, " +
                "@DefaultSessionDistanceUnit, @DefaultSessionSwellHeightUnit, @DefaultSessionWindSpeedUnit, @E0, @E1, @E2, @E3, @E4, @Comment, @Notify);";

            // STID appears only in the WHERE clause, so an update rewrites the other seventeen
            // columns of the row with the matching key and never changes the key itself.
            UpdateString = "UPDATE tblSessionTrackerCfg SET Version = @Version, StartupRiderID = @StartupRiderID, DefaultBoardLengthUnit = @DefaultBoardLengthUnit, DefaultBoardThickUnit = @DefaultBoardThickUnit, DefaultBoardWidthUnit = @DefaultBoardWidthUnit, " +
                "DefaultFinAreaUnit = @DefaultFinAreaUnit, DefaultFinLengthUnit = @DefaultFinLengthUnit, DefaultSessionDistanceUnit = @DefaultSessionDistanceUnit, DefaultSessionSwellHeightUnit = @DefaultSessionSwellHeightUnit, " +
                "DefaultSessionWindSpeedUnit = @DefaultSessionWindSpeedUnit, E0 = @E0, E1 = @E1, E2 = @E2, E3 = @E3, E4 = @E4, Comment = @Comment, Notify = @Notify WHERE STID = @STID";

            // SelectTableVersion reads ConnectionString to open its connection and TableName to
            // name the DataTable it returns.
            this.ConnectionString = ConnectionString;
            PrimaryKey = "STID";
            TableName = "tblSessionTrackerCfg";
        }

        /// <summary>
        /// Initializes <paramref name="Adapter"/>
        /// </summary>
        /// <param name="Adapter"><see cref="SQLiteDataAdapter"/> that should be initialized</param>
        public void InitAdapter(SQLiteDataAdapter Adapter)
        {
            // A null adapter raises a plain SystemException; SelectCommand, InsertCommand and
            // UpdateCommand must already be assigned, since each Parameters.Add below dereferences
            // them and a missing command fails with a NullReferenceException.
            if (Adapter == null)
                throw new SystemException();
            // Each parameter maps to the DataTable source column of the same name; integer columns
            // use size 4, Version a decimal of size 16, and text columns MAX_CHAR_STRING, matching
            // the VARCHAR width in CreateString.
            Adapter.SelectCommand.Parameters.Add("@STID", DbType.Int32, 4, "STID");
            Adapter.SelectCommand.Parameters.Add("@Version", DbType.Decimal, 16, "Version");
            Adapter.SelectCommand.Parameters.Add("@StartupRiderID", DbType.Int32, 4, "StartupRiderID");

            Adapter.SelectCommand.Parameters.Add("@DefaultBoardLengthUnit", DbType.Int32, 4, "DefaultBoardLengthUnit");
            Adapter.SelectCommand.Parameters.Add("@DefaultBoardThickUnit", DbType.Int32, 4, "DefaultBoardThickUnit");
            Adapter.SelectCommand.Parameters.Add("@DefaultBoardWidthUnit", DbType.Int32, 4, "DefaultBoardWidthUnit");
            Adapter.SelectCommand.Parameters.Add("@DefaultFinAreaUnit", DbType.Int32, 4, "DefaultFinAreaUnit");
            Adapter.SelectCommand.Parameters.Add("@DefaultFinLengthUnit", DbType.Int32, 4, "DefaultFinLengthUnit");
            Adapter.SelectCommand.Parameters.Add("@DefaultSessionDistanceUnit", DbType.Int32, 4, "DefaultSessionDistanceUnit");
            Adapter.SelectCommand.Parameters.Add("@DefaultSessionSwellHeightUnit", DbType.Int32, 4, "DefaultSessionSwellHeightUnit");
            Adapter.SelectCommand.Parameters.Add("@DefaultSessionWindSpeedUnit", DbType.Int32, 4, "DefaultSessionWindSpeedUnit");

            Adapter.SelectCommand.Parameters.Add("@E0", DbType.String, MAX_CHAR_STRING, "E0");
            Adapter.SelectCommand.Parameters.Add("@E1", DbType.String, MAX_CHAR_STRING, "E1");
            Adapter.SelectCommand.Parameters.Add("@E2", DbType.String, MAX_CHAR_STRING, "E2");
            Adapter.SelectCommand.Parameters.Add("@E3", DbType.String, MAX_CHAR_STRING, "E3");
            Adapter.SelectCommand.Parameters.Add("@E4", DbType.String, MAX_CHAR_STRING, "E4");
            Adapter.SelectCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.SelectCommand.Parameters.Add("@Notify", DbType.Int32, 4, "Notify");

            // The insert set repeats the select set so that when the adapter writes added
            // DataRows, each placeholder in InsertString takes its value from the row's column of
            // the same name.
            Adapter.InsertCommand.Parameters.Add("@STID", DbType.Int32, 4, "STID");
            Adapter.InsertCommand.Parameters.Add("@Version", DbType.Decimal, 16, "Version");
            Adapter.InsertCommand.Parameters.Add("@StartupRiderID", DbType.Int32, 4, "StartupRiderID");

            Adapter.InsertCommand.Parameters.Add("@DefaultBoardLengthUnit", DbType.Int32, 4, "DefaultBoardLengthUnit");
            Adapter.InsertCommand.Parameters.Add("@DefaultBoardThickUnit", DbType.Int32, 4, "DefaultBoardThickUnit");
            Adapter.InsertCommand.Parameters.Add("@DefaultBoardWidthUnit", DbType.Int32, 4, "DefaultBoardWidthUnit");
            Adapter.InsertCommand.Parameters.Add("@DefaultFinAreaUnit", DbType.Int32, 4, "DefaultFinAreaUnit");
            Adapter.InsertCommand.Parameters.Add("@DefaultFinLengthUnit", DbType.Int32, 4, "DefaultFinLengthUnit");
            Adapter.InsertCommand.Parameters.Add("@DefaultSessionDistanceUnit", DbType.Int32, 4, "DefaultSessionDistanceUnit");
            Adapter.InsertCommand.Parameters.Add("@DefaultSessionSwellHeightUnit", DbType.Int32, 4, "DefaultSessionSwellHeightUnit");
            Adapter.InsertCommand.Parameters.Add("@DefaultSessionWindSpeedUnit", DbType.Int32, 4, "DefaultSessionWindSpeedUnit");

            Adapter.InsertCommand.Parameters.Add("@E0", DbType.String, MAX_CHAR_STRING, "E0");
            Adapter.InsertCommand.Parameters.Add("@E1", DbType.String, MAX_CHAR_STRING, "E1");
            Adapter.InsertCommand.Parameters.Add("@E2", DbType.String, MAX_CHAR_STRING, "E2");
            Adapter.InsertCommand.Parameters.Add("@E3", DbType.String, MAX_CHAR_STRING, "E3");
            Adapter.InsertCommand.Parameters.Add("@E4", DbType.String, MAX_CHAR_STRING, "E4");
            Adapter.InsertCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.InsertCommand.Parameters.Add("@Notify", DbType.Int32, 4, "Notify");

            // Update parameters cover the seventeen SET columns first, in the order UpdateString
            // lists them.
            Adapter.UpdateCommand.Parameters.Add("@Version", DbType.Decimal, 16, "Version");
            Adapter.UpdateCommand.Parameters.Add("@StartupRiderID", DbType.Int32, 4, "StartupRiderID");

            Adapter.UpdateCommand.Parameters.Add("@DefaultBoardLengthUnit", DbType.Int32, 4, "DefaultBoardLengthUnit");
            Adapter.UpdateCommand.Parameters.Add("@DefaultBoardThickUnit", DbType.Int32, 4, "DefaultBoardThickUnit");
            Adapter.UpdateCommand.Parameters.Add("@DefaultBoardWidthUnit", DbType.Int32, 4, "DefaultBoardWidthUnit");
            Adapter.UpdateCommand.Parameters.Add("@DefaultFinAreaUnit", DbType.Int32, 4, "DefaultFinAreaUnit");
            Adapter.UpdateCommand.Parameters.Add("@DefaultFinLengthUnit", DbType.Int32, 4, "DefaultFinLengthUnit");
            Adapter.UpdateCommand.Parameters.Add("@DefaultSessionDistanceUnit", DbType.Int32, 4, "DefaultSessionDistanceUnit");
            Adapter.UpdateCommand.Parameters.Add("@DefaultSessionSwellHeightUnit", DbType.Int32, 4, "DefaultSessionSwellHeightUnit");
            Adapter.UpdateCommand.Parameters.Add("@DefaultSessionWindSpeedUnit", DbType.Int32, 4, "DefaultSessionWindSpeedUnit");

            Adapter.UpdateCommand.Parameters.Add("@E0", DbType.String, MAX_CHAR_STRING, "E0");
            Adapter.UpdateCommand.Parameters.Add("@E1", DbType.String, MAX_CHAR_STRING, "E1");
            Adapter.UpdateCommand.Parameters.Add("@E2", DbType.String, MAX_CHAR_STRING, "E2");
            Adapter.UpdateCommand.Parameters.Add("@E3", DbType.String, MAX_CHAR_STRING, "E3");
            Adapter.UpdateCommand.Parameters.Add("@E4", DbType.String, MAX_CHAR_STRING, "E4");
            Adapter.UpdateCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.UpdateCommand.Parameters.Add("@Notify", DbType.Int32, 4, "Notify");

            // @STID is added last, after the SET columns, mirroring its place in the WHERE clause
            // of UpdateString; its value picks the row to change.
            Adapter.UpdateCommand.Parameters.Add("@STID", DbType.Int32, 4, "STID");
        }

        /// <summary>
        /// Initializes <paramref name="Adapter"/> for executing <see cref="SelectVersionString"/>
        /// </summary>
        /// <param name="Adapter"><see cref="SQLiteDataAdapter"/> that should be initialized</param>
        public void InitAdapterVersion(SQLiteDataAdapter Adapter)
        {
            // Same null rule as InitAdapter; only SelectCommand is touched, so it alone must be
            // assigned before this call.
            if (Adapter == null)
                throw new SystemException();
            // Version is the only column SelectVersionString returns, so one mapping covers it.
            Adapter.SelectCommand.Parameters.Add("@Version", DbType.Decimal, 16, "Version");
        }

        /// <summary>
        /// Selects <see cref="SelectVersionString"/> from database
        /// </summary>
        /// <param name="InitAdapterD">Delegate to initialize the <see cref="SQLiteDataAdapter"/></param>
        /// <returns><see cref="DataTable"/></returns>
        public DataTable SelectTableVersion(DBA.InitAdapterDelegate InitAdapterD)
        {
            // The table takes its name from TableName and stays without rows if the query returns
            // none.
            DataTable dt = new DataTable(TableName);
            // A fresh connection per call; the using blocks dispose the connection and adapter
            // even when Fill throws.
            using (SQLiteConnection dbConnection = new SQLiteConnection(ConnectionString))
            {
                dbConnection.Open();

                using (SQLiteDataAdapter Adapter = new SQLiteDataAdapter())
                {
                    //Select
                    Adapter.SelectCommand = new SQLiteCommand(SelectVersionString, dbConnection);
                    // The delegate may only use SelectCommand, because InsertCommand and
                    // UpdateCommand are never assigned here; InitAdapterVersion fits, whereas
                    // InitAdapter would throw on the null InsertCommand.
                    InitAdapterD(Adapter);
                    // Fill runs SelectVersionString, creates the Version column from the result
                    // schema and appends one row per table row.
                    Adapter.Fill(dt);
                    ResetAdapter(Adapter);
                } // using

                // Closes explicitly on the normal path; the enclosing using still disposes the
                // connection when an exception leaves early.
                dbConnection.Close();
                dbConnection.Dispose();
            } // using

            // The returned table no longer depends on the connection, which is closed by now.
            return dt;
        }

        /// <summary>
        /// Sets the <see cref="initialValues"/> to the database table
        /// </summary>
        /// <returns>string array containing the queries for the initial values</returns>
        public override string[] SetInitialValues()
        {
            // GetLength(0) is the number of rows in initialValues, one here, so the result holds
            // one INSERT statement.
            string[] retString = new string[initialValues.GetLength(0)];
            for (int i = 0; i < initialValues.GetLength(0); i++)
            {
                // Plain text substitution for the columns that need no encryption; the values
                // already carry their SQL quotes, so the row yields VALUES ('1', App_Version in
                // quotes, '1', '0', '0', '0', '0', '0', '4', '2', '6', @E0, @E1, @E2, @E3, @E4,
                // 'Push loop Edition', '3'). No placeholder is a prefix of another, so the chained
                // Replace calls do not clash, and slots 11 to 15 of initialValues are never read.
                retString[i] = InsertString.Replace("@STID", initialValues[i, 0]).Replace("@Version", initialValues[i, 1]).Replace("@StartupRiderID", initialValues[i, 2])
                        .Replace("@DefaultBoardLengthUnit", initialValues[i, 3]).Replace("@DefaultBoardThickUnit", initialValues[i, 4]).Replace("@DefaultBoardWidthUnit", initialValues[i, 5])
                        .Replace("@DefaultFinAreaUnit", initialValues[i, 6]).Replace("@DefaultFinLengthUnit", initialValues[i, 7]).Replace("@DefaultSessionDistanceUnit", initialValues[i, 8])
                        .Replace("@DefaultSessionSwellHeightUnit", initialValues[i, 9]).Replace("@DefaultSessionWindSpeedUnit", initialValues[i, 10])
                        .Replace("@Comment", initialValues[i, 16]).Replace("@Notify", initialValues[i, 17]);

                // The time is captured once per row, so E0 and E4 both encrypt the same formatted
                // timestamp string.
                DateTime date = DateTime.Now;
                Random rand = new Random(date.DayOfYear + date.Second-date.Millisecond);
                rand.Next();
                // A new TDES instance is created for every row, and each encrypted E value of that
                // row comes from it.
                TDES cipher = new TDES();

                // E0 and E4 receive the encrypted timestamp text formatted with
                // DBASession330.getDateFormat, E1 the unencrypted literal 00, E2 the encrypted
                // string 1 and E3 the encrypted string 0, each wrapped in single quotes so it
                // becomes a SQL string literal.
                retString[i] = retString[i].Replace("@E0", "'" + cipher.Encrypt(date.ToString(DBASession330.getDateFormat())) + "'").Replace("@E1", "'00'")
                    .Replace("@E2", "'" + cipher.Encrypt("1") + "'").Replace("@E3", "'" + cipher.Encrypt("0") + "'").Replace("@E4", "'" + cipher.Encrypt(date.ToString(DBASession330.getDateFormat())) + "'");
            } // for

            // The statements are returned, not executed; the caller must run them against a table
            // created from CreateString.
            return retString;
        }

        /// <summary>
        /// Gets the <see cref="ColumnHeaders"/> name
        /// </summary>
        /// <returns>STID</returns>
        public static string getSTID()
        {
            // STID is the primary key and the WHERE key of UpdateString; SetInitialValues seeds it
            // with 1.
            return "STID";
        }

        /// <summary>
        /// Gets the <see cref="ColumnHeaders"/> name
        /// </summary>
        /// <returns>Version</returns>
        public static string getVersion()
        {
            // Version is DECIMAL(5, 2) and the only column SelectVersionString reads;
            // SetInitialValues seeds it from the App_Version resource.
            return "Version";
        }

        /// <summary>
        /// Gets the <see cref="ColumnHeaders"/> name
        /// </summary>
        /// <returns>StartupRiderID</returns>
        public static string getStartupRiderID()
        {
            // SetInitialValues seeds this column with 1 from slot 2 of initialValues.
            return "StartupRiderID";
        }

        /// <summary>
        /// Gets the <see cref="ColumnHeaders"/> name
        /// </summary>
        /// <returns>DefaultBoardLengthUnit</returns>
        public static string getDefaultBoardLengthUnit()
        {
            // Seeded with 0 from slot 3 of initialValues, like the other board unit columns.
            return "DefaultBoardLengthUnit";
        }

        /// <summary>
        /// Gets the <see cref="ColumnHeaders"/> name
        /// </summary>
        /// <returns>DefaultBoardThickUnit</returns>
        public static string getDefaultBoardThickUnit()
        {
            // Seeded with 0 from slot 4 of initialValues.
            return "DefaultBoardThickUnit";
        }

        /// <summary>
        /// Gets the <see cref="ColumnHeaders"/> name
        /// </summary>
        /// <returns>DefaultBoardWidthUnit</returns>
        public static string getDefaultBoardWidthUnit()
        {
            // Seeded with 0 from slot 5 of initialValues.
            return "DefaultBoardWidthUnit";
        }

        /// <summary>
        /// Gets the <see cref="ColumnHeaders"/> name
        /// </summary>
        /// <returns>DefaultFinAreaUnit</returns>
        public static string getDefaultFinAreaUnit()
        {
            // Seeded with 0 from slot 6 of initialValues.
            return "DefaultFinAreaUnit";
        }

        /// <summary>
        /// Gets the <see cref="ColumnHeaders"/> name
        /// </summary>
        /// <returns>DefaultFinLengthUnit</returns>
        public static string getDefaultFinLengthUnit()
        {
            // Seeded with 0 from slot 7 of initialValues.
            return "DefaultFinLengthUnit";
        }

        /// <summary>
        /// Gets the <see cref="ColumnHeaders"/> name
        /// </summary>
        /// <returns>DefaultSessionDistanceUnit</returns>
        public static string getDefaultSessionDistanceUnit()
        {
            // Seeded with 4 from slot 8 of initialValues.
            return "DefaultSessionDistanceUnit";
        }

        /// <summary>
        /// Gets the <see cref="ColumnHeaders"/> name
        /// </summary>
        /// <returns>DefaultSessionSwellHeightUnit</returns>
        public static string getDefaultSessionSwellHeightUnit()
        {
            // Seeded with 2 from slot 9 of initialValues.
            return "DefaultSessionSwellHeightUnit";
        }

        /// <summary>
        /// Gets the <see cref="ColumnHeaders"/> name
        /// </summary>
        /// <returns>DefaultSessionWindSpeedUnit</returns>
        public static string getDefaultSessionWindSpeedUnit()
        {
            // Seeded with 6 from slot 10 of initialValues.
            return "DefaultSessionWindSpeedUnit";
        }

        /// <summary>
        /// Gets the <see cref="ColumnHeaders"/> name
        /// </summary>
        /// <returns>E0</returns>
        public static string getE0()
        {
            // E0 starts as the encrypted timestamp written by SetInitialValues, the same text that
            // E4 encrypts.
            return "E0";
        }

        /// <summary>
        /// Gets the <see cref="ColumnHeaders"/> name
        /// </summary>
        /// <returns>E1</returns>
        public static string getE1()
        {
            // E1 is the only E column seeded without encryption, with the literal 00.
            return "E1";
        }

        /// <summary>
        /// Gets the <see cref="ColumnHeaders"/> name
        /// </summary>
        /// <returns>E2</returns>
        public static string getE2()
        {
            // E2 starts as the encrypted form of the string 1.
            return "E2";
        }

        /// <summary>
        /// Gets the <see cref="ColumnHeaders"/> name
        /// </summary>
        /// <returns>E3</returns>
        public static string getE3()
        {
            // E3 starts as the encrypted form of the string 0.
            return "E3";
        }

        /// <summary>
        /// Gets the <see cref="ColumnHeaders"/> name
        /// </summary>
        /// <returns>E4</returns>
        public static string getE4()
        {
            // E4 starts as the encrypted timestamp, formatted from the same captured time as E0.
            return "E4";
        }

        /// <summary>
        /// Gets the <see cref="ColumnHeaders"/> name
        /// </summary>
        /// <returns>Comment</returns>
        public static string getComment()
        {
            // Seeded with the text Push loop Edition from slot 16 of initialValues; the column is
            // sized by MAX_CHAR_STRING.
            return "Comment";
        }

        /// <summary>
        /// Gets the <see cref="ColumnHeaders"/> name
        /// </summary>
        /// <returns>Notify</returns>
        public static string getNotify()
        {
            // Notify is the last column in every column list and is seeded with 3 from slot 17 of
            // initialValues.
            return "Notify";
        }
    }
}
