/*
 * Defines the SQLite table tblSessionTrackerCfg for the DBA base class and gives the SQL used to
 * work with it. The constructor sets the column names and builds the CREATE, SELECT, INSERT and
 * UPDATE statements, all in one 22-column order. InitAdapter binds named parameters on a data
 * adapter's select, insert and update commands, so a DataTable row maps onto those statements by
 * column name. SelectTableVersion opens its own connection, reads only the Version column, and
 * passes the adapter to a caller-supplied setup delegate before filling. SetInitialValues turns
 * each initialValues row into a literal INSERT statement and fills E0 to E4 at call time through
 * TDES.
 */
using System;
using System.Data;
using System.Data.SQLite;
using Ixlano.cipherTDES;

namespace Ixlano.ST
{
    public class DBASessionTrackerCfg : DBA
    {
        /// <summary>
        /// Query that reads only the Version column from every row of the table. SelectTableVersion
        /// runs it, so the returned DataTable has one column and as many rows as the table holds,
        /// which is none for an empty table.
        /// </summary>
        public String SelectVersionString;
        /// <summary>
        /// Seed data with one row per record and 22 entries per row, in ColumnHeaders order: index
        /// 0 is STID, 1 is Version, 20 is Comment and 21 is Notify. Each entry is already a quoted
        /// SQL literal, because SetInitialValues pastes it into the INSERT text as it stands.
        /// Adding a column means adding an entry at the matching index in every row.
        /// </summary>
        protected string[,]
            initialValues =
            {
            {"'1'",
            "'" + Ixlano.ST.Properties.Resources.App_Version + "'",
            "'1'",
            "'0'",
            "'0'",
            "'0'",
            "'11'",
            "'0'",
            "'13'",
            "'13'",
            "'11'",
            "'13'",
            "'4'",
            "'2'",
            "'6'",
            "''",
            "''",
            "''",
            "''",
            "''",
            "'Push loop Edition'",
            "'3'"},
            };

        /// <summary>
        /// Fills the statement and name fields the DBA base works with. All the column lists below
        /// must keep the same names, count and order. Renaming a column in one list but not the
        /// others breaks the parameter binding in InitAdapter or the text substitution in
        /// SetInitialValues.
        /// </summary>
        public DBASessionTrackerCfg(String ConnectionString)
        {
            // Column names in table order, 22 in all. The numbered markers match the markers in
            // CreateString and InsertString, and the positions match the column index of
            // initialValues.
            ColumnHeaders =
            new String[]
            {
            //1
            "STID",
            //2
            "Version",
            //3
            "StartupRiderID",
            //4
            "DefaultBoardLengthUnit",
            //5
            "DefaultBoardThickUnit",
            //6
            "DefaultBoardWidthUnit",
            //7
            "DefaultFinAreaUnit",
            //8
            "DefaultFinLengthUnit",
            //9
            "DefaultMastLengthUnit",
            //10
            "DefaultFuselageLengthUnit",
            //11
            "DefaultWingAreaUnit",
            //12
            "DefaultWingSpanUnit",
            //13
            "DefaultSessionDistanceUnit",
            //14
            "DefaultSessionSwellHeightUnit",
            //15
            "DefaultSessionWindSpeedUnit",
            //16
            "E0",
            //17
            "E1",
            //18
            "E2",
            //19
            "E3",
            //20
            "E4",
            //21
            "Comment",
            //22
            "Notify"
            };

            // Every column is NOT NULL, so an insert or update that leaves any value null fails.
            // STID is the primary key, so inserting a second row with an STID already present, for
            // example running the seed INSERT twice, is rejected. SQLite gives DECIMAL columns
            // numeric affinity, so a quoted version text is stored as a number when it parses as
            // one.
            CreateString =
            "CREATE TABLE "
            + "tblSessionTrackerCfg"
            + " ("
            //1
            + "STID"
            + " INT NOT NULL PRIMARY KEY"
            //2
            + ", "
            + "Version"
            + " DECIMAL(5, 2) NOT NULL"
            //3
            + ", "
            + "StartupRiderID"
            + " INT NOT NULL"
            //4
            + ", "
            + "DefaultBoardLengthUnit"
            + " INT NOT NULL"
            //5
            + ", "
            + "DefaultBoardThickUnit"
            + " INT NOT NULL"
            //6
            + ", "
            + "DefaultBoardWidthUnit"
            + " INT NOT NULL"
            //7
            + ", "
            + "DefaultFinAreaUnit"
            + " INT NOT NULL"
            //8
            + ", "
            + "DefaultFinLengthUnit"
            + " INT NOT NULL"
            //9
            + ", "
            + "DefaultMastLengthUnit"
            + " INT NOT NULL"
            //10
            + ", "
            + "DefaultFuselageLengthUnit"
            + " INT NOT NULL"
            //11
            + ", "
            + "DefaultWingAreaUnit"
            + " INT NOT NULL"
            //12
            + ", "
            + "DefaultWingSpanUnit"
            + " INT NOT NULL"
            //13
            + ", "
            + "DefaultSessionDistanceUnit"
            + " INT NOT NULL"
            //14
            + ", "
            + "DefaultSessionSwellHeightUnit"
            + " INT NOT NULL"
            //15
            + ", "
            + "DefaultSessionWindSpeedUnit"
            + " INT NOT NULL"
            //16
            + ", "
            + "E0"
            + " VARCHAR(" + MAX_CHAR_STRING.ToString() + ") NOT NULL"
            //17
            + ", "
            + "E1"
            + " VARCHAR(" + MAX_CHAR_STRING.ToString() + ") NOT NULL"
            //18
            + ", "
            + "E2"
            + " VARCHAR(" + MAX_CHAR_STRING.ToString() + ") NOT NULL"
            //19
            + ", "
            + "E3"
            + " VARCHAR(" + MAX_CHAR_STRING.ToString() + ") NOT NULL"
            //20
            + ", "
            + "E4"
            + " VARCHAR(" + MAX_CHAR_STRING.ToString() + ") NOT NULL"
            //21
            + ", "
            + "Comment"
            + " VARCHAR(" + MAX_CHAR_STRING.ToString() + ") NOT NULL"
            //22
            + ", "
            + "Notify"
            + " INT NOT NULL"
            + ");";

            // Reads all 22 columns in ColumnHeaders order and has no WHERE clause, so every row in
            // the table is returned.
            SelectString =
                "SELECT "
                   + "STID, "
                   + "Version, "
                   + "StartupRiderID, "
                   + "DefaultBoardLengthUnit, "
                   + "DefaultBoardThickUnit, "
                   + "DefaultBoardWidthUnit, "
                   + "DefaultFinAreaUnit, "
                   + "DefaultFinLengthUnit, "
                   + "DefaultMastLengthUnit, "
                   + "DefaultFuselageLengthUnit, "
                   + "DefaultWingAreaUnit, "
                   + "DefaultWingSpanUnit, "
                   + "DefaultSessionDistanceUnit, "
                   + "DefaultSessionSwellHeightUnit, "
                   + "DefaultSessionWindSpeedUnit, "
                   + "E0, "
                   + "E1, "
                   + "E2, "
                   + "E3, "
                   + "E4, "
                   + "Comment, "
                   + "Notify " +
                   "FROM " + "tblSessionTrackerCfg" +
                   ";";

            // Built the same way as SelectString but with the single Version column, which keeps
            // the version read independent of the other columns.
            SelectVersionString =
                "SELECT " +
                   "Version " +
                   "FROM " + "tblSessionTrackerCfg" +
                   ";";

            // Column list followed by one @-prefixed placeholder per column, in the same order.
            // The placeholders do two jobs: InitAdapter binds parameters to them by name, and
            // SetInitialValues replaces them as plain text. For that reason no placeholder may be
            // a prefix of another one.
            InsertString =
                "INSERT INTO "
                + "tblSessionTrackerCfg"
                + " ("
                //1
                + "STID"
                //2
                + ", "
                + "Version"
                //3
                + ", "
                + "StartupRiderID"
                //4
                + ", "
                + "DefaultBoardLengthUnit"
                //5
                + ", "
                + "DefaultBoardThickUnit"
                //6
                + ", "
                + "DefaultBoardWidthUnit"
                //7
                + ", "
                + "DefaultFinAreaUnit"
                //8
                + ", "
                + "DefaultFinLengthUnit"
                //9
                + ", "
                + "DefaultMastLengthUnit"
                //10
                + ", "
                + "DefaultFuselageLengthUnit"
                //11
                + ", "
                + "DefaultWingAreaUnit"
                //12
                + ", "
                + "DefaultWingSpanUnit"
                //13
                + ", "
                + "DefaultSessionDistanceUnit"
                //14
                + ", "
                + "DefaultSessionSwellHeightUnit"
                //15
                + ", "
                + "DefaultSessionWindSpeedUnit"
                //16
                + ", "
                + "E0"
                //17
                + ", "
                + "E1"
                //18
                + ", "
                + "E2"
                //19
                + ", "
                + "E3"
                //20
                + ", "
                + "E4"
                //21
                + ", "
                + "Comment"
                //22
                + ", "
                + "Notify"
                + ") VALUES ("
                //1
                + "@STID"
                //2
                + ", "
                + "@Version"
                //3
                + ", "
                + "@StartupRiderID"
                //4
                + ", "
                + "@DefaultBoardLengthUnit"
                //5
                + ", "
                + "@DefaultBoardThickUnit"
                //6
                + ", "
                + "@DefaultBoardWidthUnit"
                //7
                + ", "
                + "@DefaultFinAreaUnit"
                //8
                + ", "
                + "@DefaultFinLengthUnit"
                //9
                + ", "
                + "@DefaultMastLengthUnit"
                //10
                + ", "
                + "@DefaultFuselageLengthUnit"
                //11
                + ", "
                + "@DefaultWingAreaUnit"
                //12
                + ", "
                + "@DefaultWingSpanUnit"
                //13
                + ", "
                + "@DefaultSessionDistanceUnit"
                //14
                + ", "
                + "@DefaultSessionSwellHeightUnit"
                //15
                + ", "
                + "@DefaultSessionWindSpeedUnit"
                //16
                + ", "
                + "@E0"
                //17
                + ", "
                + "@E1"
                //18
                + ", "
                + "@E2"
                //19
                + ", "
                + "@E3"
                //20
                + ", "
                + "@E4"
                //21
                + ", "
                + "@Comment"
                //22
                + ", "
                + "@Notify"
                + ");";

            // Overwrites every column except STID in the row whose STID equals @STID. STID only
            // appears in the WHERE clause, so the key itself can't change. If no row matches,
            // nothing is updated.
            UpdateString =
                "UPDATE " + "tblSessionTrackerCfg" + " SET "
                + "Version" + " = @Version"
                + ", " + "StartupRiderID" + " = @StartupRiderID"
                + ", " + "DefaultBoardLengthUnit" + " = @DefaultBoardLengthUnit"
                + ", " + "DefaultBoardThickUnit" + " = @DefaultBoardThickUnit"
                + ", " + "DefaultBoardWidthUnit" + " = @DefaultBoardWidthUnit"
                + ", " + "DefaultFinAreaUnit" + " = @DefaultFinAreaUnit"
                + ", " + "DefaultFinLengthUnit" + " = @DefaultFinLengthUnit"
                + ", " + "DefaultMastLengthUnit" + " = @DefaultMastLengthUnit"
                + ", " + "DefaultFuselageLengthUnit" + " = @DefaultFuselageLengthUnit"
                + ", " + "DefaultWingAreaUnit" + " = @DefaultWingAreaUnit"
                + ", " + "DefaultWingSpanUnit" + " = @DefaultWingSpanUnit"
                + ", " + "DefaultSessionDistanceUnit" + " = @DefaultSessionDistanceUnit"
                + ", " + "DefaultSessionSwellHeightUnit" + " = @DefaultSessionSwellHeightUnit"
                + ", " + "DefaultSessionWindSpeedUnit" + " = @DefaultSessionWindSpeedUnit"
                + ", " + "E0" + " = @E0"
                + ", " + "E1" + " = @E1"
                + ", " + "E2" + " = @E2"
                + ", " + "E3" + " = @E3"
                + ", " + "E4" + " = @E4"
                + ", " + "Comment" + " = @Comment"
                + ", " + "Notify" + " = @Notify"
                + " WHERE "
                + "STID" + " = @STID";

            //Set connection string
            this.ConnectionString = ConnectionString;

            //Set name of primary key
            PrimaryKey = "STID";

            //Set name of table
            TableName = "tblSessionTrackerCfg";

        }

        /// <summary>
        /// Binds each placeholder to its DataTable source column, so the adapter copies row values
        /// into the commands when it updates. The caller must have set SelectCommand, InsertCommand
        /// and UpdateCommand before calling, because each one is dereferenced here. The sizes are 4
        /// for Int32 columns, 16 for the decimal Version, and MAX_CHAR_STRING for text, which
        /// matches the VARCHAR width in CreateString.
        /// </summary>
        public void InitAdapter(SQLiteDataAdapter Adapter)
        {
            // A null adapter is rejected at once, before any of the commands are touched.
            if (Adapter == null)
            {
                throw new SystemException();
            }

            //Select parameters
            Adapter.SelectCommand.Parameters.Add("@STID", DbType.Int32, 4, "STID");
            // Version is bound as Decimal to match the DECIMAL(5, 2) column type. The remaining
            // parameters follow ColumnHeaders order.
            Adapter.SelectCommand.Parameters.Add("@Version", DbType.Decimal, 16, "Version");
            Adapter.SelectCommand.Parameters.Add("@StartupRiderID", DbType.Int32, 4, "StartupRiderID");
            Adapter.SelectCommand.Parameters.Add("@DefaultBoardLengthUnit", DbType.Int32, 4, "DefaultBoardLengthUnit");
            Adapter.SelectCommand.Parameters.Add("@DefaultBoardThickUnit", DbType.Int32, 4, "DefaultBoardThickUnit");
            Adapter.SelectCommand.Parameters.Add("@DefaultBoardWidthUnit", DbType.Int32, 4, "DefaultBoardWidthUnit");
            Adapter.SelectCommand.Parameters.Add("@DefaultFinAreaUnit", DbType.Int32, 4, "DefaultFinAreaUnit");
            Adapter.SelectCommand.Parameters.Add("@DefaultFinLengthUnit", DbType.Int32, 4, "DefaultFinLengthUnit");
            Adapter.SelectCommand.Parameters.Add("@DefaultMastLengthUnit", DbType.Int32, 4, "DefaultMastLengthUnit");
            Adapter.SelectCommand.Parameters.Add("@DefaultFuselageLengthUnit", DbType.Int32, 4, "DefaultFuselageLengthUnit");
            Adapter.SelectCommand.Parameters.Add("@DefaultWingAreaUnit", DbType.Int32, 4, "DefaultWingAreaUnit");
            Adapter.SelectCommand.Parameters.Add("@DefaultWingSpanUnit", DbType.Int32, 4, "DefaultWingSpanUnit");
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

            //Insert parameters
            Adapter.InsertCommand.Parameters.Add("@STID", DbType.Int32, 4, "STID");
            // Same name, type, size and source column for each parameter as in the select set, so
            // that the INSERT placeholders in InsertString all get values.
            Adapter.InsertCommand.Parameters.Add("@Version", DbType.Decimal, 16, "Version");
            Adapter.InsertCommand.Parameters.Add("@StartupRiderID", DbType.Int32, 4, "StartupRiderID");
            Adapter.InsertCommand.Parameters.Add("@DefaultBoardLengthUnit", DbType.Int32, 4, "DefaultBoardLengthUnit");
            Adapter.InsertCommand.Parameters.Add("@DefaultBoardThickUnit", DbType.Int32, 4, "DefaultBoardThickUnit");
            Adapter.InsertCommand.Parameters.Add("@DefaultBoardWidthUnit", DbType.Int32, 4, "DefaultBoardWidthUnit");
            Adapter.InsertCommand.Parameters.Add("@DefaultFinAreaUnit", DbType.Int32, 4, "DefaultFinAreaUnit");
            Adapter.InsertCommand.Parameters.Add("@DefaultFinLengthUnit", DbType.Int32, 4, "DefaultFinLengthUnit");
            Adapter.InsertCommand.Parameters.Add("@DefaultMastLengthUnit", DbType.Int32, 4, "DefaultMastLengthUnit");
            Adapter.InsertCommand.Parameters.Add("@DefaultFuselageLengthUnit", DbType.Int32, 4, "DefaultFuselageLengthUnit");
            Adapter.InsertCommand.Parameters.Add("@DefaultWingAreaUnit", DbType.Int32, 4, "DefaultWingAreaUnit");
            Adapter.InsertCommand.Parameters.Add("@DefaultWingSpanUnit", DbType.Int32, 4, "DefaultWingSpanUnit");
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

            //Update parameters
            Adapter.UpdateCommand.Parameters.Add("@Version", DbType.Decimal, 16, "Version");
            // Update parameters start at Version because the SET clause doesn't include STID.
            Adapter.UpdateCommand.Parameters.Add("@StartupRiderID", DbType.Int32, 4, "StartupRiderID");
            Adapter.UpdateCommand.Parameters.Add("@DefaultBoardLengthUnit", DbType.Int32, 4, "DefaultBoardLengthUnit");
            Adapter.UpdateCommand.Parameters.Add("@DefaultBoardThickUnit", DbType.Int32, 4, "DefaultBoardThickUnit");
            Adapter.UpdateCommand.Parameters.Add("@DefaultBoardWidthUnit", DbType.Int32, 4, "DefaultBoardWidthUnit");
            Adapter.UpdateCommand.Parameters.Add("@DefaultFinAreaUnit", DbType.Int32, 4, "DefaultFinAreaUnit");
            Adapter.UpdateCommand.Parameters.Add("@DefaultFinLengthUnit", DbType.Int32, 4, "DefaultFinLengthUnit");
            Adapter.UpdateCommand.Parameters.Add("@DefaultMastLengthUnit", DbType.Int32, 4, "DefaultMastLengthUnit");
            Adapter.UpdateCommand.Parameters.Add("@DefaultFuselageLengthUnit", DbType.Int32, 4, "DefaultFuselageLengthUnit");
            Adapter.UpdateCommand.Parameters.Add("@DefaultWingAreaUnit", DbType.Int32, 4, "DefaultWingAreaUnit");
            Adapter.UpdateCommand.Parameters.Add("@DefaultWingSpanUnit", DbType.Int32, 4, "DefaultWingSpanUnit");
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

            // STID is added last because it only feeds the WHERE clause of UpdateString and picks
            // out the row to overwrite.
            Adapter.UpdateCommand.Parameters.Add("@STID", DbType.Int32, 4, "STID");
        }

        /// <summary>
        /// Setup for SelectVersionString, which needs only the Version parameter. It is suited to
        /// being passed as the delegate to SelectTableVersion. Only SelectCommand is touched, so
        /// insert and update commands need not exist.
        /// </summary>
        public void InitAdapterVersion(SQLiteDataAdapter Adapter)
        {
            // Same null guard as InitAdapter.
            if (Adapter == null) { throw new SystemException(); }

            //Select parameters
            Adapter.SelectCommand.Parameters.Add("@Version", DbType.Decimal, 16, "Version");
        }

        /// <summary>
        /// Reads the Version column into a fresh DataTable named after TableName. The connection
        /// and adapter are created and disposed inside this call, so nothing stays open afterwards.
        /// An empty table gives a DataTable with no rows, not null.
        /// </summary>
        public DataTable SelectTableVersion(InitAdapterDelegate InitAdapterD)
        {
            DataTable table = new DataTable(TableName);

            // The connection comes from the ConnectionString set in the constructor, and opening
            // it fails if that string can't be used.
            using (SQLiteConnection connection = new SQLiteConnection(ConnectionString))
            {
                connection.Open();
                using (SQLiteDataAdapter adapter = new SQLiteDataAdapter())
                {
                    // The select command must exist before the delegate runs, because a setup
                    // method such as InitAdapterVersion adds parameters to Adapter.SelectCommand.
                    adapter.SelectCommand = new SQLiteCommand(SelectVersionString, connection);
                    InitAdapterD(adapter);
                    // Fill runs the version query and loads its rows into the table.
                    adapter.Fill(table);
                    // The adapter is handed to the base class's ResetAdapter after Fill and before
                    // it is disposed by the using block.
                    ResetAdapter(adapter);
                }   // end using SQLiteDataAdapter           
                connection.Close();
                connection.Dispose();
            }   // end using SQLiteConnection

            return table;
        }

        /// <summary>
        /// Builds one ready-to-run INSERT statement per row of initialValues, with the values
        /// written into the SQL text and no parameters bound. With the single row now present, it
        /// returns a one-element array whose statement begins VALUES ('1', followed by the quoted
        /// application version, then '1', '0', '0', '0', '11'.
        /// </summary>
        public override String[] SetInitialValues()
        {
            // One output slot per seed row: GetLength(0) counts rows, not the 22 columns.
            String[] output = new String[initialValues.GetLength(0)];

            for (int Pos = 0; Pos < initialValues.GetLength(0); Pos++)
            {
                // Textual substitution of the pre-quoted literals. For example,
                // "@DefaultFinAreaUnit" becomes initialValues[0, 6], which is '11', and "@Notify"
                // becomes '3'. The column names in the first half of InsertString have no @
                // prefix, so only the placeholders in the VALUES list change.
                output[Pos] =
                    InsertString
                    .Replace("@STID", initialValues[Pos, 0])
                    .Replace("@Version", initialValues[Pos, 1])
                    .Replace("@StartupRiderID", initialValues[Pos, 2])
                    .Replace("@DefaultBoardLengthUnit", initialValues[Pos, 3])
                    .Replace("@DefaultBoardThickUnit", initialValues[Pos, 4])
                    .Replace("@DefaultBoardWidthUnit", initialValues[Pos, 5])
                    .Replace("@DefaultFinAreaUnit", initialValues[Pos, 6])
                    .Replace("@DefaultFinLengthUnit", initialValues[Pos, 7])
                    .Replace("@DefaultMastLengthUnit", initialValues[Pos, 8])
                    .Replace("@DefaultFuselageLengthUnit", initialValues[Pos, 9])
                    .Replace("@DefaultWingAreaUnit", initialValues[Pos, 10])
                    .Replace("@DefaultWingSpanUnit", initialValues[Pos, 11])
                    .Replace("@DefaultSessionDistanceUnit", initialValues[Pos, 12])
                    .Replace("@DefaultSessionSwellHeightUnit", initialValues[Pos, 13])
                    .Replace("@DefaultSessionWindSpeedUnit", initialValues[Pos, 14])
                    .Replace("@Comment", initialValues[Pos, 20])
                    .Replace("@Notify", initialValues[Pos, 21])
                    ;

                // The time is taken once per row, so E0 and E4 encrypt the same timestamp text,
                // formatted with the pattern DBASession.getDateFormat returns.
                DateTime dt_curr = DateTime.Now;
                // A new TDES instance per row. Its Encrypt output goes into the SQL with only
                // single quotes around it.
                TDES desEncryption = new TDES();

                // The second pass fills the E placeholders. E0 and E4 get the encrypted current
                // time, E2 the encrypted "1", E3 the encrypted "0", and E1 the plain literal '00'.
                // This must run on the already substituted text, so that every placeholder is gone
                // before the statement is executed.
                output[Pos] =
                    output[Pos]
                    .Replace("@E0", "'" + desEncryption.Encrypt(dt_curr.ToString(DBASession.getDateFormat())) + "'")
                    .Replace("@E1", "'" + "00" + "'")
                    .Replace("@E2", "'" + desEncryption.Encrypt("1") + "'")
                    .Replace("@E3", "'" + desEncryption.Encrypt("0") + "'")
                    .Replace("@E4", "'" + desEncryption.Encrypt(dt_curr.ToString(DBASession.getDateFormat())) + "'")
                    ;
            }

            // Each element is a complete statement, and running it on a table that already holds
            // STID 1 breaks the primary key constraint.
            return output;
        }

        /// <summary>
        /// Each static getter returns one column name exactly as spelled in ColumnHeaders and the
        /// SQL above, so callers can index DataTable columns without typing the names. A rename
        /// must be made here and in the constructor together.
        /// </summary>
        public static String getSTID()
        {
            return "STID";
        }

        /// <summary>
        /// Version is the column that SelectVersionString reads and InitAdapterVersion binds.
        /// </summary>
        public static String getVersion()
        {
            return "Version";
        }

        /// <summary>
        /// Returns the name of the third column, seeded with '1' in initialValues.
        /// </summary>
        public static String getStartupRiderID()
        {
            return "StartupRiderID";
        }

        public static String getDefaultBoardLengthUnit()
        {
            return "DefaultBoardLengthUnit";
        }

        public static String getDefaultBoardThickUnit()
        {
            return "DefaultBoardThickUnit";
        }

        public static String getDefaultBoardWidthUnit()
        {
            return "DefaultBoardWidthUnit";
        }

        public static String getDefaultFinAreaUnit()
        {
            return "DefaultFinAreaUnit";
        }

        public static String getDefaultFinLengthUnit()
        {
            return "DefaultFinLengthUnit";
        }

        public static String getDefaultMastLengthUnit()
        {
            return "DefaultMastLengthUnit";
        }

        public static String getDefaultFuselageLengthUnit()
        {
            return "DefaultFuselageLengthUnit";
        }

        public static String getDefaultWingAreaUnit()
        {
            return "DefaultWingAreaUnit";
        }

        public static String getDefaultWingSpanUnit()
        {
            return "DefaultWingSpanUnit";
        }

        /// <summary>
        /// The last three unit columns, DefaultSessionDistanceUnit, DefaultSessionSwellHeightUnit
        /// and DefaultSessionWindSpeedUnit, are seeded with '4', '2' and '6'.
        /// </summary>
        public static String getDefaultSessionDistanceUnit()
        {
            return "DefaultSessionDistanceUnit";
        }

        public static String getDefaultSessionSwellHeightUnit()
        {
            return "DefaultSessionSwellHeightUnit";
        }

        public static String getDefaultSessionWindSpeedUnit()
        {
            return "DefaultSessionWindSpeedUnit";
        }

        /// <summary>
        /// E0 to E4 hold the values SetInitialValues writes on seeding: the TDES output for E0, E2,
        /// E3 and E4, and the literal '00' for E1. They are VARCHAR(MAX_CHAR_STRING) columns.
        /// </summary>
        public static String getE0()
        {
            return "E0";
        }

        public static String getE1()
        {
            return "E1";
        }

        public static String getE2()
        {
            return "E2";
        }

        public static String getE3()
        {
            return "E3";
        }

        public static String getE4()
        {
            return "E4";
        }

        /// <summary>
        /// Comment is a VARCHAR column seeded from initialValues index 20.
        /// </summary>
        public static String getComment()
        {
            return "Comment";
        }

        /// <summary>
        /// Notify is the last column, index 21, an INT seeded with '3'.
        /// </summary>
        public static String getNotify()
        {
            return "Notify";
        }

    }   //end class DBASessionTrackerCfg
}   //end namespace Ixlano.ST
