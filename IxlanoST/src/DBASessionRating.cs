/*
 * Defines the SQLite lookup table of session ratings: a key, a numeric Level and a display name,
 * seeded with six fixed rows. The constructor builds the create, select, insert and update texts,
 * and InitAdapter binds adapter parameters to those columns. SetInitialValues builds one literal
 * INSERT per seed row by text substitution. DBASession uses getSessionRatingID as the source
 * column for its rating foreign key.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace Ixlano.ST
{
    /// <summary>
    /// DBA for the DBASessionRating Table
    /// </summary>
    public class DBASessionRating : DBA
    {

        /// <summary>
        /// Columns are key, Level and Name in that order, each already quoted for direct use in
        /// SQL. Level runs from 0 to 5 and is the key minus one in every row, so key 6 has level 5.
        /// </summary>
        protected string[,] initialValues = new string[,]
        {
            {"'1'", "'0'", "'---'"},
            {"'2'", "'1'", "'Shite'"},
            {"'3'", "'2'", "'Mediocre'"},
            {"'4'", "'3'", "'Good'"},
            {"'5'", "'4'", "'Awesome'"},
            {"'6'", "'5'", "'Epic'"}
        };

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ConnectionString">Database connection string</param>
        public DBASessionRating(string ConnectionString)
        {
            this.ColumnHeaders = new string[] { "SessionRatingID", "Level", "Name" };

            this.CreateString =
                "" +
                "CREATE TABLE tblSessionRating (" +
                "SessionRatingID INT NOT NULL PRIMARY KEY, " +
                "Level INT NOT NULL, " +
                "Name VARCHAR(" + MAX_CHAR_STRING.ToString() + ") NOT NULL" +
                ");";

            this.SelectString =
                ""+
                "SELECT " +
                "SessionRatingID, " +
                "Level, " +
                "Name " +
                "FROM tblSessionRating;";

            this.InsertString =
                "" +
                "INSERT INTO tblSessionRating (" +
                "SessionRatingID, " +
                "Level, " +
                "Name" +
                ") VALUES (" +
                "@SessionRatingID, " +
                "@Level, " +
                "@Name" +
                ");";

            // Only the name can be changed by this update. Level and the key stay as inserted, and
            // the row is chosen by @SessionRatingID.
            this.UpdateString =
                "" +
                "UPDATE tblSessionRating SET " +
                "Name = @Name " +
                "WHERE SessionRatingID = @SessionRatingID";

            this.ConnectionString = ConnectionString;

            this.PrimaryKey = DBASessionRating.getSessionRatingID();
            this.TableName = "tblSessionRating";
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

            // The select and insert commands bind key, Level and Name by source column, in the
            // order of InsertString.
            Adapter.SelectCommand.Parameters.Add("@SessionRatingID", DbType.Int32, 4, getSessionRatingID());
            Adapter.SelectCommand.Parameters.Add("@Level", DbType.Int32, 4, getLevel());
            Adapter.SelectCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, getName());

            Adapter.InsertCommand.Parameters.Add("@SessionRatingID", DbType.Int32, 4, getSessionRatingID());
            Adapter.InsertCommand.Parameters.Add("@Level", DbType.Int32, 4, getLevel());
            Adapter.InsertCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, getName());

            // This line binds the delete key and then the update's @Name. The next line finishes
            // the update with the key, matching the order in UpdateString.
            Adapter.DeleteCommand.Parameters.Add("@SessionRatingID", DbType.Int32, 4, getSessionRatingID()); Adapter.UpdateCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, getName());
            Adapter.UpdateCommand.Parameters.Add("@SessionRatingID", DbType.Int32, 4, getSessionRatingID());
        }

        /// <summary>
        /// Returns the initial values of the table to initialized it when first created.
        /// </summary>
        /// <returns>The array of "initial values".</returns>
        public override string[] SetInitialValues()
        {
            string[] output = new string[initialValues.GetLength(0)];

            for (int i = 0; i < initialValues.GetLength(0); i++)
            {
                // The indexes pick the key, then the name, then the level. For {'4', '3', 'Good'}
                // the result is INSERT INTO tblSessionRating (SessionRatingID, Level, Name) VALUES
                // ('4', '3', 'Good');. No placeholder name contains another and the values hold no
                // @, so the order of the three Replace calls does not change the result.
                output[i] = this.InsertString.Replace("@SessionRatingID", initialValues[i, 0]).Replace("@Name", initialValues[i, 2]).Replace("@Level", initialValues[i, 1]);
            }

            return output;
        }

        public static string getSessionRatingID()
        {
            return "SessionRatingID";
        }

        public static string getLevel()
        {
            return "Level";
        }

        public static string getName()
        {
            return "Name";
        }
    }
}
