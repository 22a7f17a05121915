using System;
using System.Data;
using System.Data.SQLite;

namespace Ixlano.ST
{
    /// <summary>
    /// Class for the database table WindDir
    /// </summary>
    public class DBAWindDirection100 : DBA
    {
        /// <summary>
        /// The initial values for the table WindDir
        /// </summary>
        protected string[,] initialValues=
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
        public DBAWindDirection100(string ConnectionString)
        {
            // The version 1.00 schema uses the table tblWindDir with the key WindDirID. Later
            // versions rename both.
            CreateString = "CREATE TABLE tblWindDir (WindDirID INT NOT NULL PRIMARY KEY, Name VARCHAR(255) NOT NULL);";
            SelectString = "SELECT WindDirID, Name FROM tblWindDir;";

            // The placeholders are replaced as plain text by SetInitialValues. They are also
            // registered as adapter parameters in InitAdapter.
            InsertString = "INSERT INTO tblWindDir (WindDirID, Name)VALUES (@WindDirID, @Name);";

            this.ConnectionString = ConnectionString;
            PrimaryKey = "WindDirID";
            TableName = "tblWindDir";
        }

        /// <summary>
        /// Initializes <paramref name="Adapter"/>
        /// </summary>
        /// <param name="Adapter"><see cref="SQLiteDataAdapter"/> that should be initialized</param>
        public void InitAdapter(SQLiteDataAdapter Adapter)
        {
            if (Adapter == null)
                throw new SystemException();
            // The parameters are mapped to DataTable columns of the same name. Only select and
            // insert are set up, because this table has no update statement.
            Adapter.SelectCommand.Parameters.Add("@WindDirID", DbType.Int32, 4, "WindDirID");
            Adapter.SelectCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");

            Adapter.InsertCommand.Parameters.Add("@WindDirID", DbType.Int32, 4, "WindDirID");
            Adapter.InsertCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");
        }
        
        /// <summary>
        /// Sets the <see cref="initialValues"/> to the database table
        /// </summary>
        /// <returns>string array containing the queries for the initial values</returns>
        public override string[] SetInitialValues()
        {
            // ID 1 holds '---', meaning no direction. IDs 2 to 17 are the sixteen compass points
            // clockwise from N, so the IDs must stay in this order.
            string[] retString = new string[initialValues.GetLength(0)];
            for (int i = 0; i < initialValues.GetLength(0); i++)
            {
                // The values already include their quotes and are spliced in directly as SQL
                // literals.
                retString[i] = InsertString.Replace("@WindDirID", initialValues[i, 0]).Replace("@Name", initialValues[i, 1]);
            } // for
            return retString;
        }

        /// <summary>
        /// Gets the <see cref="ColumnHeaders"/> name
        /// </summary>
        /// <returns>WindDirID</returns>
        public static string getWindDirID()
        {
            return "WindDirID";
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
