/*
 * Defines tblLocation for the upgrade code. Its seven columns include two image references,
 * MapImageID and ImageID, which both point at tblImage. The constructor fills the inherited SQL
 * strings, key and table name. InitAdapter maps a supplied SQLite adapter's command parameters
 * onto DataRow columns. SetInitialValues renders the single seed row as one literal INSERT
 * statement. With foreign keys enforced, tblImage must already contain ImageID 1 before that
 * insert runs.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace Ixlano.ST
{
    public class DBALocation100: DBA
    {
        /// <summary>
        /// One seed row with seven quoted values in InsertString's column order: LocationID, Name,
        /// State, Country, Comment, MapImageID, ImageID. Both image columns use ID 1.
        /// </summary>
        protected string[,] initialValues = new string[, ] {{"'1'", "'---'", "'---'", "'---'", "''", "'1'", "'1'"}};
        public DBALocation100 (string ConnectionString )
        {
            // Both foreign keys target tblImage(ImageID), so map and picture references share one
            // ID space. Every column is NOT NULL.
            CreateString = "CREATE TABLE tblLocation (LocationID INT NOT NULL PRIMARY KEY, Name VARCHAR(255) NOT NULL, State VARCHAR(255) NOT NULL, Country VARCHAR(255) NOT NULL, Comment VARCHAR(255) NOT NULL, MapImageID INT NOT NULL, ImageID INT NOT NULL, FOREIGN KEY (MapImageID) REFERENCES tblImage(ImageID), FOREIGN KEY (ImageID) REFERENCES tblImage(ImageID));";
            SelectString = "SELECT LocationID, Name, State, Country, Comment, MapImageID, ImageID FROM tblLocation;";
            InsertString = "INSERT INTO tblLocation (LocationID, Name, State, Country, Comment, MapImageID, ImageID) VALUES (@LocationID, @Name, @State, @Country, @Comment, @MapImageID, @ImageID);";
            // The key is left out of SET and used only in WHERE, so updates never change
            // LocationID.
            UpdateString = "UPDATE tblLocation SET Name = @Name, State = @State, Country = @Country, Comment = @Comment, MapImageID = @MapImageID, ImageID = @ImageID WHERE LocationID = @LocationID;";
            DeleteString = "DELETE FROM tblLocation WHERE LocationID = @LocationID;";
            this.ConnectionString = ConnectionString;
            PrimaryKey = "LocationID";
            TableName = "tblLocation";
        }



        /// <summary>
        /// Adds parameters to the adapter's four commands, which must already be assigned; a null
        /// command throws NullReferenceException. Text columns use DBA.MAX_CHAR_STRING as their
        /// size. Each Add's last argument is the DataRow column whose value fills the parameter per
        /// row.
        /// </summary>
        public void InitAdapter( SQLiteDataAdapter Adapter )
        {
            if (Adapter == null)
            {
                throw new System.SystemException();
            }
            Adapter.SelectCommand.Parameters.Add("@LocationID", System.Data.DbType.Int32, 4, "LocationID");
            Adapter.SelectCommand.Parameters.Add("@Name", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Name");
            Adapter.SelectCommand.Parameters.Add("@State", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "State");
            Adapter.SelectCommand.Parameters.Add("@Country", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Country");
            Adapter.SelectCommand.Parameters.Add("@Comment", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Comment");
            Adapter.SelectCommand.Parameters.Add("@MapImageID", System.Data.DbType.Int32, 4, "MapImageID");
            Adapter.SelectCommand.Parameters.Add("@ImageID", System.Data.DbType.Int32, 4, "ImageID");

            Adapter.InsertCommand.Parameters.Add("@LocationID", System.Data.DbType.Int32, 4, "LocationID");
            Adapter.InsertCommand.Parameters.Add("@Name", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Name");
            Adapter.InsertCommand.Parameters.Add("@State", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "State");
            Adapter.InsertCommand.Parameters.Add("@Country", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Country");
            Adapter.InsertCommand.Parameters.Add("@Comment", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Comment");
            Adapter.InsertCommand.Parameters.Add("@MapImageID", System.Data.DbType.Int32, 4, "MapImageID");
            Adapter.InsertCommand.Parameters.Add("@ImageID", System.Data.DbType.Int32, 4, "ImageID");

            // A delete needs only the key, so this is the sole parameter on DeleteCommand.
            Adapter.DeleteCommand.Parameters.Add("@LocationID", System.Data.DbType.Int32, 4, "LocationID");

            Adapter.UpdateCommand.Parameters.Add("@Name", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Name");
            Adapter.UpdateCommand.Parameters.Add("@State", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "State");
            Adapter.UpdateCommand.Parameters.Add("@Country", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Country");
            Adapter.UpdateCommand.Parameters.Add("@Comment", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Comment");
            Adapter.UpdateCommand.Parameters.Add("@MapImageID", System.Data.DbType.Int32, 4, "MapImageID");
            Adapter.UpdateCommand.Parameters.Add("@ImageID", System.Data.DbType.Int32, 4, "ImageID");
            // The key is added last, matching its use only in the WHERE clause of UpdateString.
            Adapter.UpdateCommand.Parameters.Add("@LocationID", System.Data.DbType.Int32, 4, "LocationID");
        }

        public override string[] SetInitialValues()
        {
            // GetLength(0) is 1 here, so the result holds a single statement.
            string[] strCommands = new string[initialValues.GetLength(0)];
            for (int i = 0; i < initialValues.GetLength(0); i++)
            {
                 // Each placeholder is replaced in sequence by the row's literal. @MapImageID is
                 // handled before @ImageID, but order does not matter: the @ in @MapImageID comes
                 // before Map, so @ImageID never matches inside it. The seed row gives VALUES
                 // ('1', '---', '---', '---', then the Comment literal, '1', '1');.
                 strCommands[i] = InsertString.Replace("@LocationID", initialValues[i,0]).Replace("@Name", initialValues[i, 1]).Replace("@State", initialValues[i, 2]).Replace("@Country", initialValues[i, 3]).Replace("@Comment", initialValues[i, 4]).Replace("@MapImageID", initialValues[i, 5]).Replace("@ImageID", initialValues[i, 6]);
            }
            return strCommands;
        }


        // Column Headers
        public static string getMapImageID()
        {
            // These getters return the column names used in the SQL strings and parameter source
            // columns; a renamed column needs both changed together.
            return "MapImageID";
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
