/*
 * Defines the schema, SQL text and seed row for tblSessionTrackerCfg, a configuration table whose
 * seed row stores version 2.0, default unit codes, a comment, a notify value and five columns E0
 * to E4 filled with TDES-encrypted text. The constructor stores the CREATE, SELECT, INSERT and
 * UPDATE statements in members inherited from DBA. The static getters supply the column names from
 * which each '@' placeholder and adapter source column is built. InitAdapter binds those
 * placeholders on an adapter's select, insert and update commands, while InitAdapterVersion and
 * SelectTableVersion together read only the Version column. SetInitialValues turns the seed row
 * into finished INSERT statements with literal values, so it needs no adapter at all.
 */
using Ixlano.ST.STKeyGen;
using Ixlano.cipherTDES;
using System;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace Ixlano.ST
{
    // configuration of the Session Tracker DB

    public class DBASessionTrackerCfg200 : DBA
    {
        // SelectVersionCmd,
        public string SelectVersionString;

        // initial values for SetInitialValues()
        protected string[,] initialValues = {
            { 
            //  STID
               "'1'"
                
            //  Version
               , "'2.0'"

            //  StartupRiderID
               , "'1'"
            //  DefaultBoardLengthUnit
               , "'0'"
               
            //  DefaultBoardThickUnit
               , "'0'"

            //  DefaultBoardWidthUnit
               , "'0'"

            //  DefaultFinAreaUnit
               , "'0'"

            //  DefaultFinLengthUnit
               , "'0'"

            //  DefaultSessionDistanceUnit
               , "'4'"

            //  DefaultSessionSwellHeightUnit
            , "'2'"

            //  DefaultSessionWindSpeedUnit
               , "'6'"

            //  E0
               , "''"

            //  E1
               , "''"

            //  E2
               , "''"

            //  E3
               , "''"

            //  E4
               , "''"

            //  Comment
               , "'Beta release'"
            //  Notify
               , "'7'"
            }
        };

        // constructor
        public DBASessionTrackerCfg200(string ConnectionString)
        {
            // the sql strings for CREATE, SELECT, INSERT, UPDATE
            // E0-E4 for encryption
            // Comment is a comment

            CreateString = "CREATE TABLE tblSessionTrackerCfg (STID INT NOT NULL PRIMARY KEY"
                                                         + ", Version DECIMAL(5, 2) NOT NULL"
                                                         + ", StartupRiderID INT NOT NULL"
                                                         + ", DefaultBoardLengthUnit INT NOT NULL"
                                                         + ", DefaultBoardThickUnit INT NOT NULL"
                                                         + ", DefaultBoardWidthUnit INT NOT NULL"
                                                         + ", DefaultFinAreaUnit INT NOT NULL"
                                                         + ", DefaultFinLengthUnit INT NOT NULL"
                                                         + ", DefaultSessionDistanceUnit INT NOT NULL"
                                                         + ", DefaultSessionSwellHeightUnit INT NOT NULL"
                                                         + ", DefaultSessionWindSpeedUnit INT NOT NULL"
                                                         + ", E0 VARCHAR(" + MAX_CHAR_STRING + ") NOT NULL"
                                                         + ", E1 VARCHAR(" + MAX_CHAR_STRING + ") NOT NULL"
                                                         + ", E2 VARCHAR(" + MAX_CHAR_STRING + ") NOT NULL"
                                                         + ", E3 VARCHAR(" + MAX_CHAR_STRING + ") NOT NULL"
                                                         + ", E4 VARCHAR(" + MAX_CHAR_STRING + ") NOT NULL"
                                                         + ", Comment VARCHAR(" + MAX_CHAR_STRING + ") NOT NULL"
                                                         + ", Notify INT NOT NULL"
          
                                                         + ");";

            // Reads all eighteen columns in the same order as CreateString and has no WHERE
            // clause, so every row stored in the table comes back.
            SelectString = "SELECT STID, Version, StartupRiderID, DefaultBoardLengthUnit, DefaultBoardThickUnit, DefaultBoardWidthUnit, DefaultFinAreaUnit, DefaultFinLengthUnit, DefaultSessionDistanceUnit, DefaultSessionSwellHeightUnit, DefaultSessionWindSpeedUnit, E0, E1, E2, E3, E4, Comment, Notify FROM tblSessionTrackerCfg;";

            // This narrower query is what SelectTableVersion runs, so a caller can read the stored
            // version without binding the full set of parameters that InitAdapter adds.
            SelectVersionString = "SELECT Version FROM tblSessionTrackerCfg;";

            // Each value is a named placeholder made of '@' plus the column name. InitAdapter
            // binds these placeholders for adapter inserts, while SetInitialValues replaces them
            // with literal text, so their spelling must stay equal to the getter results.
            InsertString = "INSERT INTO tblSessionTrackerCfg (STID, Version, StartupRiderID, DefaultBoardLengthUnit, DefaultBoardThickUnit, DefaultBoardWidthUnit, DefaultFinAreaUnit, DefaultFinLengthUnit, DefaultSessionDistanceUnit, DefaultSessionSwellHeightUnit, DefaultSessionWindSpeedUnit, E0, E1, E2, E3, E4, Comment, Notify) VALUES (@STID, @Version, @StartupRiderID, @DefaultBoardLengthUnit, @DefaultBoardThickUnit, @DefaultBoardWidthUnit, @DefaultFinAreaUnit, @DefaultFinLengthUnit, @DefaultSessionDistanceUnit, @DefaultSessionSwellHeightUnit, @DefaultSessionWindSpeedUnit, @E0, @E1, @E2, @E3, @E4, @Comment, @Notify);";

            // STID is the one column left out of SET and is used as the key in WHERE, so an update
            // changes an existing row and never adds one; a row whose STID matches nothing in the
            // table updates zero rows.
            UpdateString = "UPDATE tblSessionTrackerCfg SET Version = @Version, StartupRiderID = @StartupRiderID, DefaultBoardLengthUnit = @DefaultBoardLengthUnit, DefaultBoardThickUnit = @DefaultBoardThickUnit, DefaultBoardWidthUnit = @DefaultBoardWidthUnit, DefaultFinAreaUnit = @DefaultFinAreaUnit, DefaultFinLengthUnit = @DefaultFinLengthUnit, DefaultSessionDistanceUnit = @DefaultSessionDistanceUnit, DefaultSessionSwellHeightUnit = @DefaultSessionSwellHeightUnit, DefaultSessionWindSpeedUnit = @DefaultSessionWindSpeedUnit, E0 = @E0, E1 = @E1, E2 = @E2, E3 = @E3, E4 = @E4, Comment = @Comment, Notify = @Notify WHERE STID = @STID";

            // Establish the connect and set the table name
            this.ConnectionString = ConnectionString;
            // tblSessionTrackerCfg primary key STID
            PrimaryKey = getSTID();
            // tblSessionTrackerCfg table name
            TableName = "tblSessionTrackerCfg";
        }

        // setup the sql adapter
        public void InitAdapter(SQLiteDataAdapter Adapter)
        {
            // Every command of the adapter is dereferenced below, so SelectCommand, InsertCommand
            // and UpdateCommand must all be assigned before this call; a null adapter is refused
            // before any of them is touched.
            if (Adapter == null)
            {
                // The exception is raised without a message, so a caller can only tell this case
                // apart by where it was thrown.
                throw new System.SystemException();
            }

            // for SELECT
            Adapter.SelectCommand.Parameters.Add("@"
                                                 + getSTID(), DbType.Int32, 4, getSTID());
            // Version is bound as DbType.Decimal with size 16 for the DECIMAL(5, 2) column. As in
            // every Add here, the fourth argument names the DataTable column whose value fills the
            // parameter for each row the adapter processes.
            Adapter.SelectCommand.Parameters.Add("@"
                                                 + getVersion(), DbType.Decimal, 16, getVersion());
            Adapter.SelectCommand.Parameters.Add("@"
                                                 + getStartupRiderID(), DbType.Int32, 4, getStartupRiderID());
            Adapter.SelectCommand.Parameters.Add("@"
                                                 + getDefaultBoardLengthUnit(), DbType.Int32, 4, getDefaultBoardLengthUnit());
            Adapter.SelectCommand.Parameters.Add("@"
                                                 + getDefaultBoardThickUnit(), DbType.Int32, 4, getDefaultBoardThickUnit());
            Adapter.SelectCommand.Parameters.Add("@"
                                                 + getDefaultBoardWidthUnit(), DbType.Int32, 4, getDefaultBoardWidthUnit());
            Adapter.SelectCommand.Parameters.Add("@"
                                                 + getDefaultFinAreaUnit(), DbType.Int32, 4, getDefaultFinAreaUnit());
            Adapter.SelectCommand.Parameters.Add("@"
                                                 + getDefaultFinLengthUnit(), DbType.Int32, 4, getDefaultFinLengthUnit());
           Adapter.SelectCommand.Parameters.Add("@"
                                                 + getDefaultSessionDistanceUnit(), DbType.Int32, 4, getDefaultSessionDistanceUnit());
            Adapter.SelectCommand.Parameters.Add("@"
                                                 + getDefaultSessionSwellHeightUnit() , DbType.Int32, 4, getDefaultSessionSwellHeightUnit());
            Adapter.SelectCommand.Parameters.Add("@"
                                                 + getDefaultSessionWindSpeedUnit(), DbType.Int32, 4, getDefaultSessionWindSpeedUnit());

            // Text columns take MAX_CHAR_STRING as their parameter size, the same limit written
            // into the VARCHAR definitions of CreateString.
            Adapter.SelectCommand.Parameters.Add("@"
                                                 + getE0(), DbType.String, MAX_CHAR_STRING, getE0());
            Adapter.SelectCommand.Parameters.Add("@"
                                                 + getE1(), DbType.String, MAX_CHAR_STRING, getE1());
            Adapter.SelectCommand.Parameters.Add("@"
                                                 + getE2(), DbType.String, MAX_CHAR_STRING, getE2());
            Adapter.SelectCommand.Parameters.Add("@"
                                                 + getE3(), DbType.String, MAX_CHAR_STRING, getE3());
            Adapter.SelectCommand.Parameters.Add("@"
                                                 + getE4(), DbType.String, MAX_CHAR_STRING, getE4());
            Adapter.SelectCommand.Parameters.Add("@"
                                                 + getComment(), DbType.String, MAX_CHAR_STRING, getComment());

            Adapter.SelectCommand.Parameters.Add("@"
                                                 + getNotify(), DbType.Int32, 4, getNotify());

            // for INSERT
            Adapter.InsertCommand.Parameters.Add("@"
                                                 + getSTID(), DbType.Int32, 4, getSTID());
            // The INSERT set covers the same eighteen placeholders as InsertString, STID included,
            // because a new row has to supply its own primary key value.
            Adapter.InsertCommand.Parameters.Add("@"
                                                 + getVersion(), DbType.Decimal, 16, getVersion());
            Adapter.InsertCommand.Parameters.Add("@"
                                                 + getStartupRiderID(), DbType.Int32, 4, getStartupRiderID());
            Adapter.InsertCommand.Parameters.Add("@"
                                                 + getDefaultBoardLengthUnit(), DbType.Int32, 4, getDefaultBoardLengthUnit());
            Adapter.InsertCommand.Parameters.Add("@"
                                                 + getDefaultBoardThickUnit(), DbType.Int32, 4, getDefaultBoardThickUnit());
            Adapter.InsertCommand.Parameters.Add("@"
                                                 + getDefaultBoardWidthUnit(), DbType.Int32, 4, getDefaultBoardWidthUnit());
            Adapter.InsertCommand.Parameters.Add("@"
                                                 + getDefaultFinAreaUnit(), DbType.Int32, 4, getDefaultFinAreaUnit());
            Adapter.InsertCommand.Parameters.Add("@"
                                                 + getDefaultFinLengthUnit(), DbType.Int32, 4, getDefaultFinLengthUnit());
            Adapter.InsertCommand.Parameters.Add("@"
                                                 + getDefaultSessionDistanceUnit(), DbType.Int32, 4, getDefaultSessionDistanceUnit());
            Adapter.InsertCommand.Parameters.Add("@"
                                                 + getDefaultSessionSwellHeightUnit(), DbType.Int32, 4, getDefaultSessionSwellHeightUnit());
            Adapter.InsertCommand.Parameters.Add("@"
                                                 + getDefaultSessionWindSpeedUnit(), DbType.Int32, 4, getDefaultSessionWindSpeedUnit());

            // No encryption happens in this binding: the adapter writes whatever text the DataRow
            // holds in E0 to E4.
            Adapter.InsertCommand.Parameters.Add("@"
                                                 + getE0(), DbType.String, MAX_CHAR_STRING, getE0());
            Adapter.InsertCommand.Parameters.Add("@"
                                                 + getE1(), DbType.String, MAX_CHAR_STRING, getE1());
            Adapter.InsertCommand.Parameters.Add("@"
                                                 + getE2(), DbType.String, MAX_CHAR_STRING, getE2());
            Adapter.InsertCommand.Parameters.Add("@"
                                                 + getE3(), DbType.String, MAX_CHAR_STRING, getE3());
            Adapter.InsertCommand.Parameters.Add("@"
                                                 + getE4(), DbType.String, MAX_CHAR_STRING, getE4());

            Adapter.InsertCommand.Parameters.Add("@"
                                                 + getComment(), DbType.String, MAX_CHAR_STRING, getComment());

            Adapter.InsertCommand.Parameters.Add("@"
                                                 + getNotify(), DbType.Int32, 4, getNotify());

            // for UPDATE
            Adapter.UpdateCommand.Parameters.Add("@"
                                                 + getVersion(), DbType.Decimal, 16, getVersion());
            // UPDATE binds the seventeen SET values here and STID at the end for the WHERE clause.
            // Because the placeholders are named, it is the names, not the order of these Add
            // calls, that tie each parameter to its place in UpdateString.
            Adapter.UpdateCommand.Parameters.Add("@"
                                                 + getStartupRiderID(), DbType.Int32, 4, getStartupRiderID());
            Adapter.UpdateCommand.Parameters.Add("@"
                                                 + getDefaultBoardLengthUnit(), DbType.Int32, 4, getDefaultBoardLengthUnit());
            Adapter.UpdateCommand.Parameters.Add("@"
                                                 + getDefaultBoardThickUnit(), DbType.Int32, 4, getDefaultBoardThickUnit());
            Adapter.UpdateCommand.Parameters.Add("@"
                                                 + getDefaultBoardWidthUnit(), DbType.Int32, 4, getDefaultBoardWidthUnit());
            Adapter.UpdateCommand.Parameters.Add("@"
                                                 + getDefaultFinAreaUnit(), DbType.Int32, 4, getDefaultFinAreaUnit());
            Adapter.UpdateCommand.Parameters.Add("@"
                                                 + getDefaultFinLengthUnit(), DbType.Int32, 4, getDefaultFinLengthUnit());

            Adapter.UpdateCommand.Parameters.Add("@"
                                                 + getDefaultSessionDistanceUnit(), DbType.Int32, 4, getDefaultSessionDistanceUnit());
            Adapter.UpdateCommand.Parameters.Add("@"
                                                 + getDefaultSessionSwellHeightUnit(), DbType.Int32, 4, getDefaultSessionSwellHeightUnit());
            Adapter.UpdateCommand.Parameters.Add("@"
                                                 + getDefaultSessionWindSpeedUnit(), DbType.Int32, 4, getDefaultSessionWindSpeedUnit());

            Adapter.UpdateCommand.Parameters.Add("@"
                                                 + getE0(), DbType.String, MAX_CHAR_STRING, getE0());
            Adapter.UpdateCommand.Parameters.Add("@"
                                                 + getE1(), DbType.String, MAX_CHAR_STRING, getE1());
            Adapter.UpdateCommand.Parameters.Add("@"
                                                 + getE2(), DbType.String, MAX_CHAR_STRING, getE2());
            Adapter.UpdateCommand.Parameters.Add("@"
                                                 + getE3(), DbType.String, MAX_CHAR_STRING, getE3());
            Adapter.UpdateCommand.Parameters.Add("@"
                                                 + getE4(), DbType.String, MAX_CHAR_STRING, getE4());

            Adapter.UpdateCommand.Parameters.Add("@"
                                                 + getComment(), DbType.String, MAX_CHAR_STRING, getComment());

            Adapter.UpdateCommand.Parameters.Add("@"
                                                 + getNotify(), DbType.Int32, 4, getNotify());

            // This value only feeds WHERE STID = @STID, so its source column must hold the key of
            // the row being changed.
            Adapter.UpdateCommand.Parameters.Add("@"
                                                 + getSTID(), DbType.Int32, 4, getSTID());
        }

        // setup the minimal sql adapter for reading the Version only from the DB
        public void InitAdapterVersion(SQLiteDataAdapter Adapter)
        {
            // Only SelectCommand is touched, so this setup fits the adapter that
            // SelectTableVersion builds, which has no insert or update command.
            if (Adapter == null)
            {
                // Same refusal as in InitAdapter: a null adapter stops the call before any
                // parameter is added.
                throw new System.SystemException();
            }

            // for SELECT
            Adapter.SelectCommand.Parameters.Add("@"
                                                 + getVersion(), DbType.Decimal, 16, getVersion());
        }

        // read the version number from the DB
        public DataTable SelectTableVersion(DBA.InitAdapterDelegate InitAdapterD)
        {
            {
                // setup the memory table
                DataTable Table = new DataTable(this.TableName);
                // establish the connect
                using (var Connect = new SQLiteConnection(this.ConnectionString))
                {
                    // The connection is opened before the command is created on it, so the Fill
                    // call below reads through this open connection.
                    Connect.Open();

                    // SELECT Command
                    using (var Adapter = new SQLiteDataAdapter())
                    {
                        // The select command must exist before the delegate runs, because a setup
                        // such as InitAdapterVersion adds parameters to Adapter.SelectCommand. A
                        // delegate like InitAdapter, which also touches InsertCommand and
                        // UpdateCommand, needs commands that this adapter never receives.
                        Adapter.SelectCommand = new SQLiteCommand(SelectVersionString, Connect);

                        // setup the parameters
                        InitAdapterD(Adapter);

                        // read into memory
                        Adapter.Fill(Table);

                        // ResetAdapter is called after Fill has copied the rows into Table and
                        // before the using block disposes the adapter.
                        ResetAdapter(Adapter);
                    }

                    // Fill leaves a connection that was already open still open, so it is closed
                    // here once the adapter work is done.
                    Connect.Close();
                    Connect.Dispose();
                }

                // The table is returned after the connection is gone. It holds zero rows when
                // tblSessionTrackerCfg is empty, so callers need to check Rows.Count before they
                // read a version.
                return Table;
            }
        }

        // setup values for all columns in the table
        public override string[] SetInitialValues()
        {
            // create an array for the INSERT strings
            string[] InsertStrings = new string[this.initialValues.GetLength(0)];

            // initialValues has a single row, so one statement is produced. Each seed value
            // already carries its SQL quotes, for example "'2.0'", because Replace pastes it
            // straight into the text and gives VALUES ('1', '2.0', '1', ...). Any further row
            // would need its own STID to meet the primary key.
            for (int i = 0; i < this.initialValues.GetLength(0); i++)
            {
                // format the string for single insertion
                InsertStrings[i] = this.InsertString
                                                         .Replace("@"
                                                                  + getSTID(), initialValues[i, 0])
                                                         .Replace("@"
                                                                  + getVersion(), initialValues[i, 1])
                                                         .Replace("@"
                                                                  + getStartupRiderID(), initialValues[i, 2])
                                                         .Replace("@"
                                                                  + getDefaultBoardLengthUnit(), initialValues[i, 3])
                                                         .Replace("@"
                                                                  + getDefaultBoardThickUnit(), initialValues[i, 4])
                                                         .Replace("@"
                                                                  + getDefaultBoardWidthUnit(), initialValues[i, 5])
                                                         .Replace("@"
                                                                  + getDefaultFinAreaUnit(), initialValues[i, 6])
                                                         .Replace("@"
                                                                  + getDefaultFinLengthUnit(), initialValues[i, 7])
                                                         .Replace("@"
                                                                  + getDefaultSessionDistanceUnit(), initialValues[i, 8])
                                                         .Replace("@"
                                                                  + getDefaultSessionSwellHeightUnit(), initialValues[i, 9])
                                                         .Replace("@"
                                                                  + getDefaultSessionWindSpeedUnit(), initialValues[i, 10])
                                                         .Replace("@"
                                                                  + getComment(), initialValues[i, 16])
                                                         .Replace("@"
                                                                  + getNotify(), initialValues[i, 17]);

                // work on the encrypted strings
                DateTime dt_now = DateTime.Now;
                // dt_now and this number are created once per statement, so each statement gets
                // its own pair of values.
                int rnd_number;
                // The cryptographic generator fills four bytes, which BitConverter reads as one
                // Int32.
                using (var rng = new RNGCryptoServiceProvider())
                {
                    byte[] rnd_bytes = new byte[4];
                    rng.GetBytes(rnd_bytes);
                    // Masking with int.MaxValue clears the sign bit, so the number is never
                    // negative. For example, bytes read as -5 (0xFFFFFFFB) become 0x7FFFFFFB,
                    // which is 2147483643.
                    rnd_number = BitConverter.ToInt32(rnd_bytes, 0) & int.MaxValue;
                }
                STSerialNum stSerialNumberClass = new STSerialNum();

                // now do the standard encrypt way ---------->
                TDES enc = new TDES();
                // Entries 11 to 15 of initialValues, the empty strings meant for E0 to E4, are not
                // read. Each E placeholder instead receives quoted TDES output: the local time as
                // yyyy-MM-dd HH:mm:ss in both E0 and E4 (the same dt_now, so the two match), the
                // random number in E1, and the texts "1" and "0" in E2 and E3. The first Replace
                // chain left '@E0' to '@E4' intact because no placeholder replaced earlier is a
                // prefix of them.
                InsertStrings[i] = InsertStrings[i]
                                                  .Replace("@E0", "'" + enc.Encrypt(dt_now.ToString("yyyy-MM-dd HH:mm:ss")) + "'")
                                                  .Replace("@E1", "'" + enc.Encrypt(rnd_number.ToString()) + "'")
                                                  .Replace("@E2", "'" + enc.Encrypt("1") + "'")
                                                  .Replace("@E3", "'" + enc.Encrypt("0") + "'")
                                                  .Replace("@E4", "'" + enc.Encrypt(dt_now.ToString("yyyy-MM-dd HH:mm:ss")) + "'");
            }
            // The statements are complete SQL with no placeholder left, so they can be executed
            // without binding any parameter.
            return InsertStrings;
        }

        // lists of column names in case of later changes
        public static string getSTID()
        {
            // STID is the primary key. The constructor copies this name into PrimaryKey, and WHERE
            // STID = @STID in UpdateString relies on it.
            return "STID";
        }

        /// <summary>
        /// Every getter returns a fixed column name that the adapter code turns into '@' plus the
        /// name. CreateString, SelectString, InsertString and UpdateString spell the same names as
        /// literal text, so changing a getter alone would put those statements out of step with the
        /// bindings.
        /// </summary>
        public static string getVersion()
        {
            // This name is the single parameter that InitAdapterVersion binds and the single
            // column that SelectVersionString reads.
            return "Version";
        }

        public static string getStartupRiderID()
        {
            return "StartupRiderID";
        }

        public static string getDefaultBoardLengthUnit()
        {
            return "DefaultBoardLengthUnit";
        }

        public static string getDefaultBoardThickUnit()
        {
            return "DefaultBoardThickUnit";
        }

        public static string getDefaultBoardWidthUnit()
        {
            return "DefaultBoardWidthUnit";
        }

        public static string getDefaultFinAreaUnit()
        {
            return "DefaultFinAreaUnit";
        }

        public static string getDefaultFinLengthUnit()
        {
            return "DefaultFinLengthUnit";
        }

        public static string getDefaultSessionDistanceUnit()
        {
            return "DefaultSessionDistanceUnit";
        }

        public static string getDefaultSessionSwellHeightUnit()
        {
            return "DefaultSessionSwellHeightUnit";
        }

        public static string getDefaultSessionWindSpeedUnit()
        {
            return "DefaultSessionWindSpeedUnit";
        }

        public static string getE0()
        {
            return "E0";
        }

        public static string getE1()
        {
            return "E1";
        }

        public static string getE2()
        {
            return "E2";
        }

        public static string getE3()
        {
            return "E3";
        }

        public static string getE4()
        {
            return "E4";
        }

        /// <summary>
        /// Unlike E0 to E4, Comment is seeded with a plain literal from initialValues and stored
        /// without encryption.
        /// </summary>
        public static string getComment()
        {
            return "Comment";
        }

        /// <summary>
        /// Notify is the last of the eighteen columns. It is also the last Add in each command
        /// setup and the last placeholder replaced from initialValues (index 17) before the E
        /// columns are filled.
        /// </summary>
        public static string getNotify()
        {
            return "Notify";
        }
    }
}
