/*
 * Describes the wind direction table for a SQLite data layer. The constructor builds the create,
 * select and insert SQL text and names the table and its key. InitAdapter adds the parameters that
 * an adapter's select and insert commands bind to columns. SetInitialValues turns the seed pairs
 * into literal insert statements. The static getters give other code the column names.
 */
using System;
using System.Data.Common;
using System.Data.SQLite;

namespace Ixlano.ST
{
    public class DBAWindDirection : DBA
    {
        /// <summary>
        /// Each pair is an ID and a name already wrapped in single quotes, so SetInitialValues can
        /// splice them straight into SQL text.
        /// </summary>
        protected string[,] initialValues = { { "'1'", "'---'" }, { "'2'", "'N'" }, { "'3'", "'NNE'" }, { "'4'", "'NE'" }, {"'5'", "'ENE'"}, {"'6'", "'E'"}, {"'7'", "'ESE'"}, {"'8'", "'SE'"}, {"'9'", "'SSE'"}, {"'10'", "'S'"}, {"'11'", "'SSW'"}, {"'12'", "'SW'"}, {"'13'", "'WSW'"}, {"'14'", "'W'"}, {"'15'", "'WNW'"}, {"'16'", "'NW'"}, {"'17'", "'NNW'"} };

        public DBAWindDirection(string ConnectionString)
        {
            this.ColumnHeaders = new string[] { "WindDirectionID", "Name" };
            // The name column is capped at MAX_STRING, the same size InitAdapter gives the @Name
            // parameters.
            this.CreateString = "CREATE TABLE " + "tblWindDirection" + " (" + "WindDirectionID" + " INT NOT NULL PRIMARY KEY, " + "Name" + " VARCHAR(" + MAX_STRING + ") NOT NULL" + ");";
            this.SelectString = "SELECT " + "WindDirectionID" + ", " + "Name" + " FROM " + "tblWindDirection" + ";";
            this.InsertString = "INSERT INTO " + "tblWindDirection" + " (" + "WindDirectionID" + ", " + "Name" + ")VALUES (" + "@WindDirectionID" + ", " + "@Name" + ");";

            this.ConnectionString = ConnectionString;
            this.PrimaryKey = "WindDirectionID";
            this.TableName = "tblWindDirection";
        }

        public void InitAdapter(SQLiteDataAdapter Adapter)
        {
            // The adapter must already have SelectCommand and InsertCommand set, since parameters
            // are added to both directly.
            if (Adapter == null)
            {
                throw new SystemException();
            }
            else
            {
                // Set Select Parameters
                Adapter.SelectCommand.Parameters.Add("@WindDirectionID", System.Data.DbType.Int32, 4, "WindDirectionID");
                Adapter.SelectCommand.Parameters.Add("@Name", System.Data.DbType.String, MAX_STRING, "Name");

                // Set Insert Parameters
                Adapter.InsertCommand.Parameters.Add("@WindDirectionID", System.Data.DbType.Int32, 4, "WindDirectionID");
                Adapter.InsertCommand.Parameters.Add("@Name", System.Data.DbType.String, MAX_STRING, "Name");
            }
        }

        public override string[] SetInitialValues()
        {
            // GetLength(0) counts the pairs, so there is one statement per ID and name pair.
            string[] strings = new string[initialValues.GetLength(0)];
            for (int i = 0; i < initialValues.GetLength(0); i++)
            {
                // The search strings keep their '@', so the bare column names stay intact; for
                // example, row two gives "... VALUES ('2', 'N');".
                strings[i] = this.InsertString.Replace("@WindDirectionID", initialValues[i, 0]).Replace("@Name", initialValues[i, 1]);
            }
            return strings;
        }

        /// <summary>
        /// Returns the same literal used in the SQL text and parameter mappings above, so renaming
        /// the column means changing all of them together.
        /// </summary>
        public static string getWindDirectionID()
        {
            return "WindDirectionID";
        }

        public static string getName()
        {
            return "Name";
        }
    }
}
