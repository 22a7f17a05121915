/*
 * Describes tblLocation to the DBA base class: the constructor sets the table name, the primary
 * key, the six columns and the SQL strings. InitAdapter binds a SQLiteDataAdapter's command
 * parameters to DataTable columns of the same name. SetInitialValues renders the single seed row
 * as a literal INSERT statement. Text column widths come from MAX_STRING and MAX_CHAR_STRING, and
 * the parameter sizes in InitAdapter use those same values, so the declared widths and the bound
 * sizes stay in step.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace Ixlano.ST
{
    public class DBALocation : DBA
    {
        /// <summary>
        /// Holds one seed row of LocationID, Name, State, Country, Comment and ImageID, each value
        /// quoted for pasting into SQL. Its ImageID of 1 needs a matching tblImage row when foreign
        /// keys are enforced.
        /// </summary>
        protected string[,] initialValues = { { "'1'", "'---'", "'---'", "'---'", "''", "'1'" } };

        public DBALocation(string ConnectionString)
        {

            this.ColumnHeaders = new string[] { "LocationID", "Name", "State", "Country", "Comment", "ImageID" };
            // Name, State and Country take width MAX_STRING and Comment takes MAX_CHAR_STRING. The
            // widths are concatenated in when the object is built.
            this.CreateString = "CREATE TABLE tblLocation (LocationID INT NOT NULL PRIMARY KEY, Name VARCHAR(" + MAX_STRING.ToString() + ") NOT NULL, State VARCHAR(" + MAX_STRING.ToString() + ") NOT NULL, Country VARCHAR(" + MAX_STRING.ToString() + ") NOT NULL, Comment VARCHAR(" + MAX_CHAR_STRING.ToString() + ") NOT NULL, ImageID INT NOT NULL, FOREIGN KEY (ImageID) REFERENCES tblImage(ImageID));";
            this.SelectString = "SELECT LocationID, Name, State, Country, Comment, ImageID FROM tblLocation;";
            this.InsertString = "INSERT INTO tblLocation (LocationID, Name, State, Country, Comment, ImageID) VALUES (@LocationID, @Name, @State, @Country, @Comment, @ImageID);";
            // LocationID is left out of SET, so the key only locates the row and is never
            // rewritten by an update.
            this.UpdateString = "UPDATE tblLocation SET Name = @Name, State = @State, Country = @Country, Comment = @Comment, ImageID = @ImageID WHERE LocationID = @LocationID;";
            this.DeleteString = "DELETE FROM tblLocation WHERE LocationID = @LocationID;";
            this.ConnectionString = ConnectionString;
            this.PrimaryKey = "LocationID";
            this.TableName = "tblLocation";
        }

        /// <summary>
        /// Throws on a null adapter and then adds parameters to the four existing commands, each
        /// mapped to its source column.
        /// </summary>
        public void InitAdapter(SQLiteDataAdapter Adapter)
        {
            if (Adapter == null) throw new SystemException();
            Adapter.SelectCommand.Parameters.Add("@LocationID", DbType.Int32, 4, "LocationID");
            // Each text parameter uses the same size constant as its column in CreateString, for
            // example MAX_STRING for Name.
            Adapter.SelectCommand.Parameters.Add("@Name", DbType.String, MAX_STRING, "Name");
            Adapter.SelectCommand.Parameters.Add("@State", DbType.String, MAX_STRING, "State");
            Adapter.SelectCommand.Parameters.Add("@Country", DbType.String, MAX_STRING, "Country");
            Adapter.SelectCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.SelectCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            Adapter.InsertCommand.Parameters.Add("@LocationID", DbType.Int32, 4, "LocationID");
            Adapter.InsertCommand.Parameters.Add("@Name", DbType.String, MAX_STRING, "Name");
            Adapter.InsertCommand.Parameters.Add("@State", DbType.String, MAX_STRING, "State");
            Adapter.InsertCommand.Parameters.Add("@Country", DbType.String, MAX_STRING, "Country");
            Adapter.InsertCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.InsertCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            // Delete binds just the key. Update binds the five SET columns plus LocationID for the
            // WHERE clause.
            Adapter.DeleteCommand.Parameters.Add("@LocationID", DbType.Int32, 4, "LocationID");
            Adapter.UpdateCommand.Parameters.Add("@Name", DbType.String, MAX_STRING, "Name");
            Adapter.UpdateCommand.Parameters.Add("@State", DbType.String, MAX_STRING, "State");
            Adapter.UpdateCommand.Parameters.Add("@Country", DbType.String, MAX_STRING, "Country");
            Adapter.UpdateCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.UpdateCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            Adapter.UpdateCommand.Parameters.Add("@LocationID", DbType.Int32, 4, "LocationID");

        }

        /// <summary>
        /// Builds one INSERT string per seed row through plain text substitution.
        /// </summary>
        public override string[] SetInitialValues()
        {
            string[] Strings = new string[this.initialValues.GetLength(0)];

            for (int i = 0; i < this.initialValues.GetLength(0); i++)
            {
                // No placeholder here is a prefix of another, so each Replace changes only its own
                // placeholder. @LocationID becomes '1' and @Name becomes '---'.
                Strings[i] = this.InsertString.Replace("@LocationID", this.initialValues[i, 0]).Replace("@Name", this.initialValues[i, 1]).Replace("@State", this.initialValues[i, 2]).Replace("@Country", this.initialValues[i, 3]).Replace("@Comment", this.initialValues[i, 4]).Replace("@ImageID", this.initialValues[i, 5]);
            }

            return Strings;
        }

        public static string getLocationID()
        {
            return "LocationID";
        }

        public static string getName()
        {
            return "Name";
        }

        public static string getState()
        {
            return "State";
        }

        public static string getCountry()
        {
            return "Country";
        }

        public static string getComment()
        {
            return "Comment";
        }
    }
}
