/*
 * Defines the fin box type lookup table for a SQLite database. The constructor fills the inherited
 * SQL texts, primary key and table name. InitAdapter binds the column names to a data adapter's
 * commands. SetInitialValues turns the seed rows into literal INSERT statements by filling in
 * InsertString, so it needs the constructor to have run first.
 */
namespace Ixlano.ST
{
    public class DBAFinBoxType200 : DBA
    {
        /// <summary>
        /// Each row is ID then Name, both already wrapped in single quotes because SetInitialValues
        /// pastes them into SQL as literals. An apostrophe inside a name would have to be doubled.
        /// </summary>
        protected string[,] initialValues =
        {
                {"'1'", "'---'"},
                {"'2'", "'US'"},
                {"'3'", "'Power'"},
                {"'4'", "'Tuttle'"},
                {"'5'", "'Mini Tuttle'"},
                {"'6'", "'Deep Tuttle'"},
                {"'7'", "'Slot'"},
                {"'8'", "'FCS'"},
                {"'9'", "'Futures'"},
                {"'10'", "'Other'"},
                {"'11'", "'FCS II'"}
        };

        public DBAFinBoxType200(string ConnectionString)
            : base()
        {
            CreateString
                = "CREATE TABLE tblFinBoxType (" +
                    "FinBoxTypeID INT NOT NULL PRIMARY KEY, " +
                    "Name VARCHAR(255) NOT NULL" +
                ");";

            // The SELECT has no FROM clause until the append further down, so it is only valid SQL
            // once the constructor finishes.
            SelectString
                = "SELECT FinBoxTypeID, " +
                         "Name ";

            InsertString
                = "INSERT INTO tblFinBoxType (FinBoxTypeID, Name) " +
                        "VALUES (@FinBoxTypeID, @Name);";

            // UPDATE                                       NOT SUPPORTED IN THIS DATABASE

            // DELETE                                       NOT SUPPORTED IN THIS DATABASE

            SelectString
                += "FROM tblFinBoxType;";

            // The parameter has the same name as the inherited member, so this. is what makes the
            // assignment reach the member.
            this.ConnectionString = ConnectionString;

            this.PrimaryKey = "FinBoxTypeID";

            this.TableName = "tblFinBoxType";
        }

        /// <summary>
        /// Adds parameters to the adapter's existing Select, Insert, Delete and Update commands,
        /// each mapped to a source column so the adapter can fill it from a DataRow. All four
        /// commands must already exist or the call fails. Each call appends another set of
        /// parameters. This class sets no DeleteString or UpdateString, so those parameters go to
        /// whatever commands the adapter already holds.
        /// </summary>
        public void InitAdapter(System.Data.SQLite.SQLiteDataAdapter Adapter)
        {
            if (Adapter == null)
            {
                throw new System.SystemException();
            }

            /* SelectCommand */
            Adapter.SelectCommand.Parameters.Add
                ("@FinBoxTypeID", System.Data.DbType.Int32, 4, "FinBoxTypeID");
            Adapter.SelectCommand.Parameters.Add
                ("@Name", System.Data.DbType.String, MAX_CHAR_STRING, "Name");

            /* InsertCommand */
            Adapter.InsertCommand.Parameters.Add
                ("@FinBoxTypeID", System.Data.DbType.Int32, 4, "FinBoxTypeID");
            Adapter.InsertCommand.Parameters.Add
                ("@Name", System.Data.DbType.String, MAX_CHAR_STRING, "Name");

            /* DeleteCommand */
            Adapter.DeleteCommand.Parameters.Add
                ("@FinBoxTypeID", System.Data.DbType.Int32, 4, "FinBoxTypeID");

            /* UpdateCommand */
            Adapter.UpdateCommand.Parameters.Add
                ("@Name", System.Data.DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.UpdateCommand.Parameters.Add
                ("@FinBoxTypeID", System.Data.DbType.Int32, 4, "FinBoxTypeID");
        }

        /// <summary>
        /// Replaces both placeholders in InsertString with each seed row's quoted values. For the
        /// row {'2','US'} the result is INSERT INTO tblFinBoxType (FinBoxTypeID, Name) VALUES ('2',
        /// 'US');. The array holds one statement per seed row, 11 here, in table order.
        /// </summary>
        public override string[] SetInitialValues()
        {
            string[] returnValues = new string[initialValues.GetLength(0)];

            for (int i = 0; i < initialValues.GetLength(0); i++)
            {
                returnValues[i] =
                       InsertString.Replace("@FinBoxTypeID", initialValues[i, 0])
                                   .Replace("@Name", initialValues[i, 1]);
            }

            return returnValues;
        }

        /* Static Methods */
        public static string getFinBoxTypeID()
        {
            // Returns the column name so callers need not repeat the literal.
            return "FinBoxTypeID";
        }

        /* Static Methods */
        public static string getName()
        {
            return "Name";
        }
    }
}
