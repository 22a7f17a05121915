/*
 * Defines the fin/foil box type lookup table for a SQLite database. The constructor fills the
 * inherited SQL texts, column headers, key and table name. InitAdapter binds those column names to
 * a data adapter's commands. SetInitialValues uses InsertString as a template to turn the seed
 * rows into literal INSERT statements, so it depends on the constructor having run.
 */
namespace Ixlano.ST
{
    public class DBAFinFoilBoxType340 : DBA
    {
        /// <summary>
        /// Rows are ID then Name, already single-quoted since they are pasted into SQL as literals.
        /// A name containing an apostrophe would need it doubled.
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
            {"'12'", "'Star'"},
            {"'13'", "'Track'"}
        };

        public DBAFinFoilBoxType340(string ConnectionString)
            : base()
        {
            // Matches the column order of the SELECT below.
            ColumnHeaders = new string[] { "FinFoilBoxTypeID", "Name" };

            // The Name width uses the inherited BYTE_CHAR_STRING, the same constant that sizes
            // @Name in InitAdapter.
            CreateString
                = "CREATE TABLE tblFinFoilBoxType (" +
                    "FinFoilBoxTypeID INT NOT NULL PRIMARY KEY, " +
                    "Name VARCHAR(" + BYTE_CHAR_STRING + ") NOT NULL" +
                ");";

            SelectString = "SELECT FinFoilBoxTypeID, " +
                                   "Name ";

            InsertString = "INSERT INTO tblFinFoilBoxType (FinFoilBoxTypeID, Name) VALUES (@FinFoilBoxTypeID, @Name);";
            // Writing the key back to the value it matches leaves it unchanged, so only Name is
            // effectively updated.
            UpdateString = "UPDATE tblFinFoilBoxType SET FinFoilBoxTypeID = @FinFoilBoxTypeID, Name = @Name WHERE FinFoilBoxTypeID = @FinFoilBoxTypeID;";
            DeleteString = "DELETE FROM tblFinFoilBoxType WHERE FinFoilBoxTypeID = @FinFoilBoxTypeID;";

            SelectString
                += "FROM tblFinFoilBoxType;";

            // this. separates the inherited member from the parameter of the same name.
            this.ConnectionString = ConnectionString;

            this.PrimaryKey = "FinFoilBoxTypeID";

            this.TableName = "tblFinFoilBoxType";
        }

        /// <summary>
        /// Adds parameters, each tied to a source column, to the adapter's Select, Insert, Delete
        /// and Update commands. All four must already exist. Calling it again appends a second set.
        /// </summary>
        public void InitAdapter(System.Data.SQLite.SQLiteDataAdapter Adapter)
        {
            if (Adapter == null)
            {
                throw new System.SystemException();
            }

            #region SelectCommand
            Adapter.SelectCommand.Parameters.Add
                ("@FinFoilBoxTypeID", System.Data.DbType.Int32, 4, "FinFoilBoxTypeID");
            Adapter.SelectCommand.Parameters.Add
                ("@Name", System.Data.DbType.String, BYTE_CHAR_STRING, "Name");
            #endregion

            #region InsertCommand
            Adapter.InsertCommand.Parameters.Add
                ("@FinFoilBoxTypeID", System.Data.DbType.Int32, 4, "FinFoilBoxTypeID");
            Adapter.InsertCommand.Parameters.Add
                ("@Name", System.Data.DbType.String, BYTE_CHAR_STRING, "Name");
            #endregion

            #region DeleteCommand
            Adapter.DeleteCommand.Parameters.Add
                ("@FinFoilBoxTypeID", System.Data.DbType.Int32, 4, "FinFoilBoxTypeID");
            #endregion

            #region UpdateCommand
            Adapter.UpdateCommand.Parameters.Add
                ("@Name", System.Data.DbType.String, BYTE_CHAR_STRING, "Name");
            Adapter.UpdateCommand.Parameters.Add
                ("@FinFoilBoxTypeID", System.Data.DbType.Int32, 4, "FinFoilBoxTypeID");
            #endregion
        }

        /// <summary>
        /// Fills both placeholders in InsertString per seed row. For {'13','Track'} the result is
        /// INSERT INTO tblFinFoilBoxType (FinFoilBoxTypeID, Name) VALUES ('13', 'Track');. The
        /// array holds 13 statements in table order.
        /// </summary>
        public override string[] SetInitialValues()
        {
            string[] returnValues = new string[initialValues.GetLength(0)];

            for (int i = 0; i < initialValues.GetLength(0); i++)
            {
                returnValues[i] =
                       InsertString.Replace("@FinFoilBoxTypeID", initialValues[i, 0])
                                   .Replace("@Name", initialValues[i, 1]);
            }

            return returnValues;
        }

        /* Static Methods */
        public static string getFinFoilBoxTypeID()
        {
            // Returns the column name so callers need not repeat the literal.
            return "FinFoilBoxTypeID";
        }

        /* Static Methods */
        public static string getName()
        {
            return "Name";
        }
    }
}
