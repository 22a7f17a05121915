using System;
using System.Data;
using System.Data.SQLite;

namespace Ixlano.ST
{
    /// <summary>
    /// Class for the database table WindDirection
    /// </summary>
    public class DBAWindDirection200 : DBA
    {
        /// <summary>
        /// The initial values for the table WindDirection
        /// </summary>
        protected string[,] initialValues =
        {
            {"'1'", "'---'"},
            {"'2'", "'N'"},
            {"'3'", "'NNE'"},
            {"'4'", "'NE'"},
            {"'5'", "'ENE'"},
            {"'6'", "'E'"},
            {"'7'", "'ESE'"},
            {"'8'", "'SE'"},
            {"'9'", "'SSE'"},
            {"'10'", "'S'"},
            {"'11'", "'SSW'"},
            {"'12'", "'SW'"},
            {"'13'", "'WSW'"},
            {"'14'", "'W'"},
            {"'15'", "'WNW'"},
            {"'16'", "'NW'"},
            {"'17'", "'NNW'"}
        };

        /// <summary>
        /// Constructor for DBAWindDirection
        /// </summary>
        /// <param name="ConnectionString"></param>
        public DBAWindDirection200(string ConnectionString)
        {
            // Version 2.00 already uses tblWindDirection and WindDirectionID, the same schema as
            // 2.10.
            CreateString = "CREATE TABLE tblWindDirection (WindDirectionID INT NOT NULL PRIMARY KEY, Name VARCHAR(255) NOT NULL);";
            SelectString = "SELECT WindDirectionID, Name FROM tblWindDirection;";

            // The placeholders are replaced as text in SetInitialValues and are also bound as
            // adapter parameters.
            InsertString = "INSERT INTO tblWindDirection (WindDirectionID, Name)VALUES (@WindDirectionID, @Name);";

            this.ConnectionString = ConnectionString;
            PrimaryKey = "WindDirectionID";
            TableName = "tblWindDirection";
        }

        /// <summary>
        /// Initializes <paramref name="Adapter"/>
        /// </summary>
        /// <param name="Adapter"><see cref="SQLiteDataAdapter"/> that should be initialized</param>
        public void InitAdapter(SQLiteDataAdapter Adapter)
        {
            if (Adapter == null)
                throw new SystemException();
            // Only the select and insert commands are configured. This table has no update
            // statement.
            Adapter.SelectCommand.Parameters.Add("@WindDirectionID", DbType.Int32, 4, "WindDirectionID");
            Adapter.SelectCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");

            Adapter.InsertCommand.Parameters.Add("@WindDirectionID", DbType.Int32, 4, "WindDirectionID");
            Adapter.InsertCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");
        }

        /// <summary>
        /// Sets the <see cref="initialValues"/> to the database table
        /// </summary>
        /// <returns>string array containing the queries for the initial values</returns>
        public override string[] SetInitialValues()
        {
            // ID 1 is '---', meaning no direction. IDs 2 to 17 are the compass points clockwise
            // from N.
            string[] retString = new string[initialValues.GetLength(0)];
            for (int i = 0; i < initialValues.GetLength(0); i++)
            {
                // The values already carry their quotes and are inserted as SQL literals.
                retString[i] = InsertString.Replace("@WindDirectionID", initialValues[i, 0]).Replace("@Name", initialValues[i, 1]);
            } // for
            return retString;
        }

        /// <summary>
        /// Gets the <see cref="ColumnHeaders"/> name
        /// </summary>
        /// <returns>WindDirectionID</returns>
        public static string getWindDirectionID()
        {
            return "WindDirectionID";
        }

        /// <summary>
        /// Gets the <see cref="ColumnHeaders"/> name
        /// </summary>
        /// <returns>Name</returns>
        public static string getName()
        {
            return "Name";
        }
    }
}
