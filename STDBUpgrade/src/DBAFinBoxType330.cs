/*
 * Defines the fin box type lookup table for a SQLite database. The constructor fills the inherited
 * SQL texts, column headers, primary key and table name. InitAdapter binds the same column names
 * to a data adapter's commands. SetInitialValues fills InsertString's placeholders from the seed
 * rows to produce literal INSERT statements, so the constructor must run first.
 */
namespace Ixlano.ST
{
    public class DBAFinBoxType330 : DBA
    {
        /// <summary>
        /// Rows are ID then Name, each pre-quoted because the values are pasted into SQL text as
        /// literals. An apostrophe in a name would have to be doubled.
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
            {"'11'", "'FCS II'"},
            {"'12'", "'Star'"}
        };

        public DBAFinBoxType330(string ConnectionString)
            : base()
        {
            // Lists the columns in the same order as the SELECT below.
            ColumnHeaders = new string[] { "FinBoxTypeID", "Name" };

            // The Name width comes from the inherited BYTE_CHAR_STRING, which also sizes the @Name
            // parameters in InitAdapter, so the two stay in step.
            CreateString
                = "CREATE TABLE tblFinBoxType (" +
                    "FinBoxTypeID INT NOT NULL PRIMARY KEY, " +
                    "Name VARCHAR(" + BYTE_CHAR_STRING + ") NOT NULL" +
                ");";

            SelectString = "SELECT FinBoxTypeID, " +
                                   "Name ";

            InsertString = "INSERT INTO tblFinBoxType (FinBoxTypeID, Name) VALUES (@FinBoxTypeID, @Name);";
            // The key is set to the same value the WHERE clause matches, so in effect only Name
            // changes.
            UpdateString = "UPDATE tblFinBoxType SET FinBoxTypeID = @FinBoxTypeID, Name = @Name WHERE FinBoxTypeID = @FinBoxTypeID;";
            DeleteString = "DELETE FROM tblFinBoxType WHERE FinBoxTypeID = @FinBoxTypeID;";

            SelectString
                += "FROM tblFinBoxType;";

            // this. is needed because the parameter has the same name as the inherited member.
            this.ConnectionString = ConnectionString;

            this.PrimaryKey = "FinBoxTypeID";

            this.TableName = "tblFinBoxType";
        }

        /// <summary>
        /// Adds parameters, mapped to source columns, to the adapter's four existing commands. All
        /// four must be non-null. Each call appends another set rather than replacing them.
        /// </summary>
        public void InitAdapter(System.Data.SQLite.SQLiteDataAdapter Adapter)
        {
            if (Adapter == null)
            {
                throw new System.SystemException();
            }

            #region SelectCommand
            Adapter.SelectCommand.Parameters.Add
                ("@FinBoxTypeID", System.Data.DbType.Int32, 4, "FinBoxTypeID");
            Adapter.SelectCommand.Parameters.Add
                ("@Name", System.Data.DbType.String, BYTE_CHAR_STRING, "Name");
            #endregion

            #region InsertCommand
            Adapter.InsertCommand.Parameters.Add
                ("@FinBoxTypeID", System.Data.DbType.Int32, 4, "FinBoxTypeID");
            Adapter.InsertCommand.Parameters.Add
                ("@Name", System.Data.DbType.String, BYTE_CHAR_STRING, "Name");
            #endregion

            #region DeleteCommand
            Adapter.DeleteCommand.Parameters.Add
                ("@FinBoxTypeID", System.Data.DbType.Int32, 4, "FinBoxTypeID");
            #endregion

            #region UpdateCommand
            Adapter.UpdateCommand.Parameters.Add
                ("@Name", System.Data.DbType.String, BYTE_CHAR_STRING, "Name");
            Adapter.UpdateCommand.Parameters.Add
                ("@FinBoxTypeID", System.Data.DbType.Int32, 4, "FinBoxTypeID");
            #endregion
        }

        /// <summary>
        /// For the row {'12','Star'} the result is INSERT INTO tblFinBoxType (FinBoxTypeID, Name)
        /// VALUES ('12', 'Star');. One statement is returned per seed row, 12 here, in table order.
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
