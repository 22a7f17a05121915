/*
 * Describes the lookup table tblWindDirection as SQL text with seventeen fixed rows: id 1 holds
 * the placeholder '---' and ids 2 to 17 the sixteen compass points from N clockwise to NNW. The
 * constructor fills the SQL strings in inherited fields, InitAdapter binds both columns to an
 * adapter's select and insert commands, and SetInitialValues turns each fixed row into a literal
 * INSERT statement.
 */
using System.Data;
using System.Data.SQLite;

namespace Ixlano.ST
{
    public class DBAWindDirection340 : DBA
    {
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
        public DBAWindDirection340(string ConnectionString)
        {
            // The Name width comes from the inherited BYTE_CHAR_STRING constant, used both in
            // CreateString and in the adapter parameters, so the two always agree.
            ColumnHeaders = new string[] {"WindDirectionID", "Name"};

            CreateString = "CREATE TABLE tblWindDirection (WindDirectionID INT NOT NULL PRIMARY KEY, Name VARCHAR(" + BYTE_CHAR_STRING.ToString() + ") NOT NULL);";
            SelectString = "SELECT WindDirectionID, Name FROM tblWindDirection;";

            InsertString = "INSERT INTO tblWindDirection (WindDirectionID, Name)VALUES (@WindDirectionID, @Name);";

            this.ConnectionString = ConnectionString;
            PrimaryKey = "WindDirectionID";
            TableName = "tblWindDirection";
        }

        public void InitAdapter(SQLiteDataAdapter Adapter)
        {
            // A null adapter throws SystemException; SelectCommand and InsertCommand must already
            // be set, since both are dereferenced below.
            if (Adapter == null)
            {
                throw new System.SystemException();
            } // if

            Adapter.SelectCommand.Parameters.Add("@WindDirectionID", DbType.Int32, 4, "WindDirectionID");
            Adapter.SelectCommand.Parameters.Add("@Name", DbType.String, BYTE_CHAR_STRING, "Name");

            Adapter.InsertCommand.Parameters.Add("@WindDirectionID", DbType.Int32, 4, "WindDirectionID");
            Adapter.InsertCommand.Parameters.Add("@Name", DbType.String, BYTE_CHAR_STRING, "Name");
        }

        public override string[] SetInitialValues()
        {
            string[] retString = new string[initialValues.GetLength(0)];
            for (int i = 0; i < initialValues.GetLength(0); i++)
            {
                // The values carry their own quotes, so row 0 yields INSERT INTO tblWindDirection
                // (WindDirectionID, Name)VALUES ('1', '---');.
                retString[i] = InsertString.Replace("@WindDirectionID", initialValues[i, 0]).Replace("@Name", initialValues[i, 1]);
            } // for
            // Seventeen statements, one per row, returned for the caller to execute; running them
            // twice would violate the WindDirectionID primary key.
            return retString;
        }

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
