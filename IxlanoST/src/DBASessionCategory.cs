/*
 * Defines the SQLite lookup table of session categories, with an integer key, a name and eleven
 * fixed rows to seed it. The constructor builds the create, select and insert texts, and
 * InitAdapter binds adapter parameters to the two columns. SetInitialValues turns each seed row
 * into a complete INSERT statement by text substitution. DBASession borrows getSessionCategoryID
 * for its own foreign key column.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace Ixlano.ST
{
    /// <summary>
    /// DBA for the SessionCategory Table
    /// </summary>
    public class DBASessionCategory : DBA
    {

        /// <summary>
        /// Each value carries its own single quotes because it is pasted straight into InsertString
        /// as an SQL literal. Column 0 is the key and column 1 the name, and a name containing a
        /// quote would need it doubled.
        /// </summary>
        protected string[,] initialValues = new string[,]
        {
            {"'1'", "'---'" },
            {"'2'", "'SUP'" },
            {"'3'", "'Surf'" },
            {"'4'", "'Wind SUP'" },
            {"'5'", "'Windsurf'" },
            {"'6'", "'Kitesurf'" },
            {"'7'", "'Wingsurf'" },
            {"'8'", "'SUP Foil'" },
            {"'9'", "'Surf Foil'" },
            {"'10'", "'Wind Foil'" },
            {"'11'", "'Kite Foil'" }
        };

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ConnectionString">Database connection string</param>
        public DBASessionCategory(string ConnectionString)
        {
            this.ColumnHeaders = new string[] { "SessionCategoryID", "Name" };

            // The key is declared INT rather than INTEGER, so it is not a rowid alias and each
            // seed row supplies it.
            this.CreateString =
                "" +
                "CREATE TABLE tblSessionCategory (" +
                "SessionCategoryID INT NOT NULL PRIMARY KEY, " +
                "Name VARCHAR(" + MAX_CHAR_STRING.ToString() + ") NOT NULL" +
                ");";

            this.SelectString =
                "" +
                "SELECT " +
                "SessionCategoryID, " +
                "Name " +
                "FROM tblSessionCategory;";

            this.InsertString =
                "" +
                "INSERT INTO tblSessionCategory (" +
                "SessionCategoryID, " +
                "Name" +
                ") VALUES (" +
                "@SessionCategoryID, " +
                "@Name" +
                ");";

            this.ConnectionString = ConnectionString;

            this.PrimaryKey = DBASessionCategory.getSessionCategoryID();
            this.TableName = "tblSessionCategory";
        }

        /// <summary>
        /// Initializes the adapter by filling in the necessary parameters.
        /// </summary>
        /// <param name="Adapter">Adapter.</param>
        public void InitAdapter(SQLiteDataAdapter Adapter)
        {
            if (Adapter == null)
            {
                throw new SystemException();
            }

            // Both columns are bound by source column name on the select and insert commands. The
            // update binds @Name before the key.
            Adapter.SelectCommand.Parameters.Add("@SessionCategoryID", DbType.Int32, 4, getSessionCategoryID()); Adapter.SelectCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, getName());

            Adapter.InsertCommand.Parameters.Add("@SessionCategoryID", DbType.Int32, 4, getSessionCategoryID()); Adapter.InsertCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, getName());

            Adapter.DeleteCommand.Parameters.Add("@SessionCategoryID", DbType.Int32, 4, getSessionCategoryID());

            Adapter.UpdateCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, getName()); Adapter.UpdateCommand.Parameters.Add("@SessionCategoryID", DbType.Int32, 4, getSessionCategoryID());
        }

        /// <summary>
        /// Returns the initial values of the table to initialized it when first created.
        /// </summary>
        /// <returns>The array of "initial values".</returns>
        public override string[] SetInitialValues()
        {
            // There is one output slot per row of initialValues, which is 11 here.
            string[] output = new string[initialValues.GetLength(0)];

            for (int i = 0; i < initialValues.GetLength(0); i++)
            {
                // For the row {'2', 'SUP'}, the two Replace calls turn the insert text into INSERT
                // INTO tblSessionCategory (SessionCategoryID, Name) VALUES ('2', 'SUP');, and
                // SQLite's integer affinity stores '2' as the number 2. The column list holds no
                // @, so only the VALUES placeholders change.
                output[i] = this.InsertString.Replace("@SessionCategoryID", initialValues[i, 0]).Replace("@Name", initialValues[i, 1]);
            }

            return output;
        }

        public static string getSessionCategoryID()
        {
            return "SessionCategoryID";
        }

        public static string getName()
        {
            return "Name";
        }
    }
}
