/*
 * Describes the single-row settings table tblSessionTrackerCfg and gives the SQL and adapter
 * wiring to create, read, insert and update it. The constructor fills the inherited SQL strings
 * and table metadata, and every later method reads them. InitAdapter binds named parameters to an
 * adapter whose select, insert and update commands are already built. SelectTableVersion reads
 * only the Version column through a caller-supplied binding delegate such as InitAdapterVersion.
 * SetInitialValues turns the initialValues rows into literal INSERT statements, filling E0–E4 with
 * TDES-encrypted text built from the current time, a random seed and fixed flags.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SQLite;
using System.Security.Cryptography;
using Ixlano.cipherTDES;
using Ixlano.ST.STKeyGen;
using Ixlano.ST.Properties;

namespace Ixlano.ST
{
    /// <summary>
    /// Holds the SQL text for one table in the fields inherited from DBA and adds a version-only
    /// query and the seed-row builder.
    /// </summary>
    public class DBASessionTrackerCfg210 : DBA
    {
        /// <summary>
        /// Set by the constructor and read only by SelectTableVersion, which fetches the Version
        /// column alone instead of the full row.
        /// </summary>
        public string SelectVersionString;

        /// <summary>
        /// One row of 18 values in the same column order as InsertString. Each entry is already a
        /// quoted SQL literal because SetInitialValues pastes it straight into SQL text. Entries
        /// 11–15 are never read, because E0–E4 get encrypted values instead. A second row would
        /// yield a second INSERT, which needs its own STID since STID is the primary key.
        /// </summary>
        protected string[,] initialValues = new string[,] {{"'1'","'" + Resources.App_Version + "'", "'1'", "'0'", "'0'", 
                                                            "'0'", "'0'", "'0'", "'4'", "'2'",
                                                            "'6'", "''", "''", "''", "''", 
                                                            "''", "'Duck Tack Edition'", "'7'"}};

        /// <summary>
        /// Only stores text and the connection string. Nothing touches the database until a select
        /// or insert runs.
        /// </summary>
        public DBASessionTrackerCfg210(String ConnectionString)
        {
            // Every column is NOT NULL, so any insert has to supply all 18 values, including the
            // five E columns and Comment.
            this.CreateString = "CREATE TABLE tblSessionTrackerCfg (STID INT NOT NULL PRIMARY KEY, Version DECIMAL(5, 2) NOT NULL, StartupRiderID INT NOT NULL, DefaultBoardLengthUnit INT NOT NULL, DefaultBoardThickUnit INT NOT NULL, DefaultBoardWidthUnit INT NOT NULL, DefaultFinAreaUnit INT NOT NULL, DefaultFinLengthUnit INT NOT NULL, DefaultSessionDistanceUnit INT NOT NULL, DefaultSessionSwellHeightUnit INT NOT NULL, DefaultSessionWindSpeedUnit INT NOT NULL, E0 VARCHAR(255) NOT NULL, E1 VARCHAR(255) NOT NULL, E2 VARCHAR(255) NOT NULL, E3 VARCHAR(255) NOT NULL, E4 VARCHAR(255) NOT NULL, Comment VARCHAR(255) NOT NULL, Notify INT NOT NULL);";
            this.SelectString = "SELECT STID, Version, StartupRiderID, DefaultBoardLengthUnit, DefaultBoardThickUnit, DefaultBoardWidthUnit, DefaultFinAreaUnit, DefaultFinLengthUnit, DefaultSessionDistanceUnit, DefaultSessionSwellHeightUnit, DefaultSessionWindSpeedUnit, E0, E1, E2, E3, E4, Comment, Notify FROM tblSessionTrackerCfg;";
            this.SelectVersionString = "SELECT Version FROM tblSessionTrackerCfg;";
            this.InsertString = "INSERT INTO tblSessionTrackerCfg (STID, Version, StartupRiderID, DefaultBoardLengthUnit, DefaultBoardThickUnit, DefaultBoardWidthUnit, DefaultFinAreaUnit, DefaultFinLengthUnit, DefaultSessionDistanceUnit, DefaultSessionSwellHeightUnit, DefaultSessionWindSpeedUnit, E0, E1, E2, E3, E4, Comment, Notify) VALUES (@STID, @Version, @StartupRiderID, @DefaultBoardLengthUnit, @DefaultBoardThickUnit, @DefaultBoardWidthUnit, @DefaultFinAreaUnit, @DefaultFinLengthUnit, @DefaultSessionDistanceUnit, @DefaultSessionSwellHeightUnit, @DefaultSessionWindSpeedUnit, @E0, @E1, @E2, @E3, @E4, @Comment, @Notify);";
            // STID appears only in the WHERE clause and is never in SET, so an update cannot
            // change a row's key.
            this.UpdateString = "UPDATE tblSessionTrackerCfg SET Version = @Version, StartupRiderID = @StartupRiderID, DefaultBoardLengthUnit = @DefaultBoardLengthUnit, DefaultBoardThickUnit = @DefaultBoardThickUnit, DefaultBoardWidthUnit = @DefaultBoardWidthUnit, DefaultFinAreaUnit = @DefaultFinAreaUnit, DefaultFinLengthUnit = @DefaultFinLengthUnit, DefaultSessionDistanceUnit = @DefaultSessionDistanceUnit, DefaultSessionSwellHeightUnit = @DefaultSessionSwellHeightUnit, DefaultSessionWindSpeedUnit = @DefaultSessionWindSpeedUnit, E0 = @E0, E1 = @E1, E2 = @E2, E3 = @E3, E4 = @E4, Comment = @Comment, Notify = @Notify WHERE STID = @STID";
            this.ConnectionString = ConnectionString;
            // PrimaryKey and TableName are inherited fields. SelectTableVersion names its result
            // DataTable after TableName.
            this.PrimaryKey = "STID";
            this.TableName = "tblSessionTrackerCfg";
        }

        /// <summary>
        /// Adds named parameters whose names match the placeholders in the SQL strings. The last
        /// argument of each Add names the source column that fills the parameter from a DataRow
        /// when the adapter saves changes. A null adapter throws SystemException. The adapter's
        /// SelectCommand, InsertCommand and UpdateCommand must already be set, or the first Add on
        /// a missing command throws NullReferenceException.
        /// </summary>
        public void InitAdapter(SQLiteDataAdapter Adapter)
        {
            if (Adapter == null)
                throw new System.SystemException();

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
            // MAX_CHAR_STRING comes from DBA and sets the size of each text parameter. The
            // VARCHAR(255) columns are declared in CreateString.
            Adapter.SelectCommand.Parameters.Add("@E0", DbType.String, MAX_CHAR_STRING, "E0");
            Adapter.SelectCommand.Parameters.Add("@E1", DbType.String, MAX_CHAR_STRING, "E1");
            Adapter.SelectCommand.Parameters.Add("@E2", DbType.String, MAX_CHAR_STRING, "E2");
            Adapter.SelectCommand.Parameters.Add("@E3", DbType.String, MAX_CHAR_STRING, "E3");
            Adapter.SelectCommand.Parameters.Add("@E4", DbType.String, MAX_CHAR_STRING, "E4");
            Adapter.SelectCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.SelectCommand.Parameters.Add("@Notify", DbType.Int32, 4, "Notify");

            // Mirrors the 18 placeholders of InsertString one for one. A column added to the table
            // needs a matching Add here, in the SQL strings and in initialValues.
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

            // SET columns come first and @STID comes last, because STID is used only to pick the
            // row in the WHERE clause.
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
            Adapter.UpdateCommand.Parameters.Add("@STID", DbType.Int32, 4, "STID");
        }

        /// <summary>
        /// Binds only the Version parameter on SelectCommand. SelectTableVersion builds an adapter
        /// with just a SelectCommand, so only a binder like this one fits there. InitAdapter would
        /// fail on the null InsertCommand.
        /// </summary>
        public void InitAdapterVersion(SQLiteDataAdapter Adapter)
        {
            if (Adapter == null)
                throw new System.SystemException();
            Adapter.SelectCommand.Parameters.Add("@Version", DbType.Decimal, 16, "Version");
        }

        /// <summary>
        /// Opens its own connection and runs SelectVersionString. It returns a DataTable named
        /// after TableName, with one row per stored row and no rows when the table is empty. The
        /// caller picks the binding through InitAdapterD, usually InitAdapterVersion.
        /// </summary>
        public DataTable SelectTableVersion(DBA.InitAdapterDelegate InitAdapterD)
        {
            DataTable Table = new DataTable(TableName);
            using (SQLiteConnection Connection = new SQLiteConnection(ConnectionString))
            {
                Connection.Open();
                using (SQLiteDataAdapter Adapter = new SQLiteDataAdapter())
                {
                    Adapter.SelectCommand = new SQLiteCommand(this.SelectVersionString, Connection);
                    // Runs after SelectCommand is assigned, so the delegate finds a command to add
                    // parameters to.
                    InitAdapterD(Adapter);
                    Adapter.Fill(Table);
                    // ResetAdapter is inherited from DBA and runs before the adapter is disposed.
                    ResetAdapter(Adapter);
                }
                Connection.Close();
                Connection.Dispose();
            }
            return Table;
        }
        
        /// <summary>
        /// Builds one full INSERT statement for each row of initialValues by plain text
        /// substitution instead of bound parameters. The result is a string array for the caller to
        /// run. An empty initialValues gives an empty array.
        /// </summary>
        public override String[] SetInitialValues()
        {
            String[] Commands = new String[this.initialValues.GetLength(0)];
            for (int i = 0; i < this.initialValues.GetLength(0); i++)
            {
                // Plain Replace works here only because no placeholder is a prefix of another. A
                // new @E10 would be hit by the earlier "@E1" replace and left with a stray "0"
                // after the literal. E0–E4 are skipped here and filled in the second pass below.
                Commands[i] = this.InsertString.Replace("@STID", this.initialValues[i, 0]).
                                                Replace("@Version", this.initialValues[i, 1]).
                                                Replace("@StartupRiderID", this.initialValues[i, 2]).
                                                Replace("@DefaultBoardLengthUnit", this.initialValues[i, 3]).
                                                Replace("@DefaultBoardThickUnit", this.initialValues[i, 4]).
                                                Replace("@DefaultBoardWidthUnit", this.initialValues[i, 5]).
                                                Replace("@DefaultFinAreaUnit", this.initialValues[i, 6]).
                                                Replace("@DefaultFinLengthUnit", this.initialValues[i, 7]).
                                                Replace("@DefaultSessionDistanceUnit", this.initialValues[i, 8]).
                                                Replace("@DefaultSessionSwellHeightUnit", this.initialValues[i, 9]).
                                                Replace("@DefaultSessionWindSpeedUnit", this.initialValues[i, 10]).
                                                Replace("@Comment", this.initialValues[i, 16]).
                                                Replace("@Notify", this.initialValues[i, 17]);
                // Captures one local time, so E0 and E4 hold the same moment in the same
                // "yyyy-MM-dd HH:mm:ss" text.
                DateTime LastSession = DateTime.Now;
                // Four random bytes from the cryptographic generator, enough for one 32-bit seed.
                byte[] SeedBytes = new byte[4];
                using (RNGCryptoServiceProvider Rng = new RNGCryptoServiceProvider())
                    Rng.GetBytes(SeedBytes);
                // The mask clears the sign bit, so Seed falls in 0..2147483647. For example, bytes
                // that read as -5 (0xFFFFFFFB) become 0x7FFFFFFB, which is 2147483643.
                int Seed = BitConverter.ToInt32(SeedBytes, 0) & int.MaxValue;
                
                STSerialNum Num = new STSerialNum();              
                // A new TDES object is made for each row and encrypts all five E values for that
                // row.
                TDES Cipher = new TDES();
                // Each ciphertext is wrapped in single quotes to form a SQL string literal. E0 and
                // E4 get the timestamp, E1 the seed, and E2 and E3 the fixed strings "1" and "0".
                Commands[i] = Commands[i].Replace("@E0", "'" + Cipher.Encrypt(LastSession.ToString("yyyy-MM-dd HH:mm:ss")) + "'")
                                                    .Replace("@E1", "'" + Cipher.Encrypt(Seed.ToString()) + "'")
                                                    .Replace("@E2", "'" + Cipher.Encrypt("1") + "'")
                                                    .Replace("@E3", "'" + Cipher.Encrypt("0") + "'")
                                                    .Replace("@E4", "'" + Cipher.Encrypt(LastSession.ToString("yyyy-MM-dd HH:mm:ss")) + "'");    
            }
            // Holds one statement per initialValues row, in row order.
            return Commands;
        }

        /// <summary>
        /// The static getters return the exact column names used in CreateString. Callers can then
        /// index DataRow columns without spelling the names out; a renamed column needs its getter
        /// changed to match.
        /// </summary>
        public static String getSTID()
        {
            return "STID";
        }
        public static String getVersion()
        {
            return "Version";
        }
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
        /// E0–E4 get their own getters like the plain columns. Their stored values are the
        /// encrypted strings written by SetInitialValues, not readable text.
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
        public static String getComment()
        {
            return "Comment";
        }
        /// <summary>
        /// Notify starts as the last literal in initialValues and is the last column in every SQL
        /// string above.
        /// </summary>
        public static String getNotify()
        {
            return "Notify";
        }
        
    }
}
