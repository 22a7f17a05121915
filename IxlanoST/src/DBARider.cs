/*
 * Describes tblRider to the DBA base class. The constructor sets the table name, the key and the
 * SQL strings for three columns. InitAdapter binds a SQLiteDataAdapter's parameters to DataTable
 * columns of the same name, and SetInitialValues turns the one seed rider into a literal INSERT
 * statement.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace Ixlano.ST
{
    public class DBARider : DBA
    {
        /// <summary>
        /// Holds one seed row, with each value already quoted. Its ImageID of 1 needs a matching
        /// tblImage row when foreign keys are enforced.
        /// </summary>
        protected string[,] initialValues = { { "'1'", "'Default Rider'", "'1'" } };

        public DBARider(string ConnectionString)
        {
            this.ColumnHeaders = new string[] { "RiderID", "Name", "ImageID" };
            this.CreateString = "CREATE TABLE tblRider (RiderID INT NOT NULL PRIMARY KEY, Name VARCHAR(" + MAX_STRING.ToString() + ") NOT NULL, ImageID INT NOT NULL, FOREIGN KEY (ImageID) REFERENCES tblImage(ImageID));";
            this.SelectString = "SELECT RiderID, Name, ImageID FROM tblRider;";
            this.InsertString = "INSERT INTO tblRider (RiderID, Name, ImageID) VALUES (@RiderID, @Name, @ImageID);";
            // RiderID appears only in WHERE, so an update keeps the row's key.
            this.UpdateString = "UPDATE tblRider SET Name = @Name, ImageID = @ImageID WHERE RiderID = @RiderID;";
            this.DeleteString = "DELETE FROM tblRider WHERE RiderID = @RiderID;";
            this.ConnectionString = ConnectionString;
            this.TableName = "tblRider";
            this.PrimaryKey = "RiderID";
        }

        /// <summary>
        /// Throws on a null adapter. Delete binds only RiderID, while update binds Name, ImageID
        /// and the key.
        /// </summary>
        public void InitAdapter(SQLiteDataAdapter Adapter)
        {
            if (Adapter == null) throw new SystemException();
            Adapter.SelectCommand.Parameters.Add("@RiderID", DbType.Int32, 4, "RiderID");
            Adapter.SelectCommand.Parameters.Add("@Name", DbType.String, MAX_STRING, "Name");
            Adapter.SelectCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            Adapter.InsertCommand.Parameters.Add("@RiderID", DbType.Int32, 4, "RiderID");
            Adapter.InsertCommand.Parameters.Add("@Name", DbType.String, MAX_STRING, "Name");
            Adapter.InsertCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            Adapter.DeleteCommand.Parameters.Add("@RiderID", DbType.Int32, 4, "RiderID");
            Adapter.UpdateCommand.Parameters.Add("@Name", DbType.String, MAX_STRING, "Name");
            Adapter.UpdateCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            Adapter.UpdateCommand.Parameters.Add("@RiderID", DbType.Int32, 4, "RiderID");
        }

        /// <summary>
        /// Returns one statement per seed row, which here is a single statement.
        /// </summary>
        public override string[] SetInitialValues()
        {
            string[] Strings = new string[this.initialValues.GetLength(0)];
            for (int i = 0; i < this.initialValues.GetLength(0); i++)
            {
                // The seed row yields INSERT INTO tblRider (RiderID, Name, ImageID) VALUES ('1',
                // 'Default Rider', '1');
                Strings[i] = this.InsertString.Replace("@RiderID", this.initialValues[i, 0]).Replace("@Name", this.initialValues[i, 1]).Replace("@ImageID", this.initialValues[i, 2]);
            }

            return Strings;
        }

        /// <summary>
        /// Returns names matching ColumnHeaders and the source columns bound in InitAdapter.
        /// </summary>
        public static string getRiderID()
        {
            return "RiderID";
        }

        public static string getName()
        {
            return "Name";
        }
    }
}
