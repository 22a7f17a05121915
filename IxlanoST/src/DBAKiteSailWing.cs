/*
 * Describes the SQLite table tblKiteSailWing to the DBA base class. The constructor sets the table
 * name, the primary key, the column list and the SQL text for create, select, insert, update and
 * delete, all keyed by KiteSailWingID. InitAdapter then attaches named parameters to a
 * caller-supplied SQLiteDataAdapter's commands and ties each @ placeholder to the DataTable column
 * of the same name. SetInitialValues turns the seed rows in initialValues into literal INSERT
 * statements by substituting text into InsertString. The static getters return column names, so
 * callers do not have to repeat those literals.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace Ixlano.ST
{
    /// <summary>
    /// Seed rows, ColumnHeaders, the SQL strings and the adapter parameters all use the same
    /// 13-column order and names. The CREATE statement declares foreign keys to tblKiteSailWingType
    /// and tblImage, so any row inserted here needs matching type and image rows wherever SQLite
    /// enforces foreign keys.
    /// </summary>
    public class DBAKiteSailWing : DBA
    {
        /// <summary>
        /// Holds one seed row in ColumnHeaders order. Every entry carries its own single quotes
        /// because SetInitialValues pastes it verbatim into SQL. The last two entries point at
        /// KiteSailWingTypeID 1 and ImageID 1, so rows with those keys must already exist when
        /// foreign keys are enforced.
        /// </summary>
        protected string[,] initialValues = { { "'1'", "'---'", "'---'", "'---'", "'0'", "'0'", "'0'", "'0'", "'0'", "'0'", "''", "'1'", "'1'" } };
        /// <summary>
        /// Only assigns strings and keys to base-class members. No connection is opened and no SQL
        /// is run here.
        /// </summary>
        public DBAKiteSailWing(string ConnectionString)
        {
            this.ColumnHeaders = new string[] { "KiteSailWingID", "Name", "Make", "Model", "Year", "Area", "Clew", "Luff", "Battens", "Status", "Comment", "KiteSailWingTypeID", "ImageID" };
            // Every column is NOT NULL, so an insert or update with a null value for any of the 13
            // parameters is rejected by SQLite.
            this.CreateString = "CREATE TABLE tblKiteSailWing (KiteSailWingID INT NOT NULL PRIMARY KEY, Name VARCHAR(255) NOT NULL, Make VARCHAR(255) NOT NULL, Model VARCHAR(255) NOT NULL, Year INT NOT NULL, Area VARCHAR(255) NOT NULL, Clew VARCHAR(255) NOT NULL, Luff VARCHAR(255) NOT NULL, Battens INT NOT NULL, Status INT NOT NULL, Comment VARCHAR(255) NOT NULL, KiteSailWingTypeID INT NOT NULL, ImageID INT NOT NULL, FOREIGN KEY (KiteSailWingTypeID) REFERENCES tblKiteSailWingType(KiteSailWingTypeID), FOREIGN KEY (ImageID) REFERENCES tblImage(ImageID));";
            this.SelectString = "SELECT KiteSailWingID, Name, Make, Model, Year, Area, Clew, Luff, Battens, Status, Comment, KiteSailWingTypeID, ImageID FROM tblKiteSailWing;";
            this.InsertString = "INSERT INTO tblKiteSailWing (KiteSailWingID, Name, Make, Model, Year, Area, Clew, Luff, Battens, Status, Comment, KiteSailWingTypeID, ImageID) VALUES (@KiteSailWingID, @Name, @Make, @Model, @Year, @Area, @Clew, @Luff, @Battens, @Status, @Comment, @KiteSailWingTypeID, @ImageID);";
            // SET writes KiteSailWingID from the same @KiteSailWingID that WHERE matches, so the
            // key written always equals the key found and an update never moves a row to another
            // key.
            this.UpdateString = "UPDATE tblKiteSailWing SET KiteSailWingID = @KiteSailWingID, Name = @Name, Make = @Make, Model = @Model, Year = @Year, Area = @Area, Clew = @Clew, Luff = @Luff, Battens = @Battens, Status = @Status, Comment = @Comment, KiteSailWingTypeID = @KiteSailWingTypeID, ImageID = @ImageID WHERE KiteSailWingID = @KiteSailWingID;";
            this.DeleteString = "DELETE FROM tblKiteSailWing WHERE KiteSailWingID = @KiteSailWingID;";
            this.ConnectionString = ConnectionString;
            this.PrimaryKey = "KiteSailWingID";
            this.TableName = "tblKiteSailWing";
        }

        /// <summary>
        /// Adds parameters to the four commands already held by Adapter and does not set their SQL
        /// text. Each Add names a source column, so when the adapter writes back a changed DataRow
        /// it copies that column's value into the matching @ parameter.
        /// </summary>
        public void InitAdapter(SQLiteDataAdapter Adapter)
        {
            // A null adapter is rejected before any of its commands is touched.
            if (Adapter == null) throw new SystemException();
            // Int32 columns use size 4, the byte width of a 32-bit integer. Text columns use
            // MAX_CHAR_STRING.
            Adapter.SelectCommand.Parameters.Add("@KiteSailWingID", DbType.Int32, 4, "KiteSailWingID");
            Adapter.SelectCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.SelectCommand.Parameters.Add("@Make", DbType.String, MAX_CHAR_STRING, "Make");
            Adapter.SelectCommand.Parameters.Add("@Model", DbType.String, MAX_CHAR_STRING, "Model");
            Adapter.SelectCommand.Parameters.Add("@Year", DbType.Int32, 4, "Year");
            Adapter.SelectCommand.Parameters.Add("@Area", DbType.String, MAX_CHAR_STRING, "Area");
            Adapter.SelectCommand.Parameters.Add("@Clew", DbType.String, MAX_CHAR_STRING, "Clew");
            Adapter.SelectCommand.Parameters.Add("@Luff", DbType.String, MAX_CHAR_STRING, "Luff");
            Adapter.SelectCommand.Parameters.Add("@Battens", DbType.Int32, 4, "Battens");
            Adapter.SelectCommand.Parameters.Add("@Status", DbType.Int32, 4, "Status");
            Adapter.SelectCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.SelectCommand.Parameters.Add("@KiteSailWingTypeID", DbType.Int32, 4, "KiteSailWingTypeID");
            Adapter.SelectCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            // Insert binds all 13 columns, key included, because InsertString lists every
            // placeholder and the key comes from the row rather than being generated by the
            // database.
            Adapter.InsertCommand.Parameters.Add("@KiteSailWingID", DbType.Int32, 4, "KiteSailWingID");
            Adapter.InsertCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.InsertCommand.Parameters.Add("@Make", DbType.String, MAX_CHAR_STRING, "Make");
            Adapter.InsertCommand.Parameters.Add("@Model", DbType.String, MAX_CHAR_STRING, "Model");
            Adapter.InsertCommand.Parameters.Add("@Year", DbType.Int32, 4, "Year");
            Adapter.InsertCommand.Parameters.Add("@Area", DbType.String, MAX_CHAR_STRING, "Area");
            Adapter.InsertCommand.Parameters.Add("@Clew", DbType.String, MAX_CHAR_STRING, "Clew");
            Adapter.InsertCommand.Parameters.Add("@Luff", DbType.String, MAX_CHAR_STRING, "Luff");
            Adapter.InsertCommand.Parameters.Add("@Battens", DbType.Int32, 4, "Battens");
            Adapter.InsertCommand.Parameters.Add("@Status", DbType.Int32, 4, "Status");
            Adapter.InsertCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.InsertCommand.Parameters.Add("@KiteSailWingTypeID", DbType.Int32, 4, "KiteSailWingTypeID");
            Adapter.InsertCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            // Delete matches on the key alone, so only the single placeholder in DeleteString is
            // bound.
            Adapter.DeleteCommand.Parameters.Add("@KiteSailWingID", DbType.Int32, 4, "KiteSailWingID");
            // Update binds all 13 names, which covers both the SET list and the key read by WHERE.
            Adapter.UpdateCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.UpdateCommand.Parameters.Add("@Make", DbType.String, MAX_CHAR_STRING, "Make");
            Adapter.UpdateCommand.Parameters.Add("@Model", DbType.String, MAX_CHAR_STRING, "Model");
            Adapter.UpdateCommand.Parameters.Add("@Year", DbType.Int32, 4, "Year");
            Adapter.UpdateCommand.Parameters.Add("@Area", DbType.String, MAX_CHAR_STRING, "Area");
            Adapter.UpdateCommand.Parameters.Add("@Clew", DbType.String, MAX_CHAR_STRING, "Clew");
            Adapter.UpdateCommand.Parameters.Add("@Luff", DbType.String, MAX_CHAR_STRING, "Luff");
            Adapter.UpdateCommand.Parameters.Add("@Battens", DbType.Int32, 4, "Battens");
            Adapter.UpdateCommand.Parameters.Add("@Status", DbType.Int32, 4, "Status");
            Adapter.UpdateCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.UpdateCommand.Parameters.Add("@KiteSailWingTypeID", DbType.Int32, 4, "KiteSailWingTypeID");
            Adapter.UpdateCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            Adapter.UpdateCommand.Parameters.Add("@KiteSailWingID", DbType.Int32, 4, "KiteSailWingID");
        }

        /// <summary>
        /// Returns one INSERT statement per row of initialValues, built as plain SQL text rather
        /// than through parameters. With the single seed row, the array has length 1.
        /// </summary>
        public override string[] SetInitialValues()
        {
            string[] Strings = new string[this.initialValues.GetLength(0)];
            for (int i = 0; i < this.initialValues.GetLength(0); i++)
            {
                // Each Replace swaps every occurrence of a placeholder for a quoted literal, so
                // @Year becomes '0' and @KiteSailWingTypeID becomes '1'. Because this is plain
                // text substitution, a placeholder that was a prefix of another would corrupt the
                // longer one. @KiteSailWingID is not a prefix of @KiteSailWingTypeID, since the
                // two differ right after @KiteSailWing.
                Strings[i] = this.InsertString.Replace("@KiteSailWingID", this.initialValues[i, 0]).Replace("@Name", this.initialValues[i, 1]).Replace("@Make", this.initialValues[i, 2]).Replace("@Model", this.initialValues[i, 3]).Replace("@Year", this.initialValues[i, 4]).Replace("@Area", this.initialValues[i, 5]).Replace("@Clew", this.initialValues[i, 6]).Replace("@Luff", this.initialValues[i, 7]).Replace("@Battens", this.initialValues[i, 8]).Replace("@Status", this.initialValues[i, 9]).Replace("@Comment", this.initialValues[i, 10]).Replace("@KiteSailWingTypeID", this.initialValues[i, 11]).Replace("@ImageID", this.initialValues[i, 12]);
            }
            return Strings;
        }

        /// <summary>
        /// These getters return names that match ColumnHeaders and the source columns bound in
        /// InitAdapter, so callers can index DataRows without writing the literals themselves.
        /// </summary>
        public static string getKiteSailWingID()
        {
            return "KiteSailWingID";
        }

        public static string getKiteSailWingTypeID()
        {
            return "KiteSailWingTypeID";
        }

        public static string getName()
        {
            return "Name";
        }

        public static string getMake()
        {
            return "Make";
        }

        public static string getModel()
        {
            return "Model";
        }

        public static string getYear()
        {
            return "Year";
        }

        public static string getArea()
        {
            return "Area";
        }

        public static string getClew()
        {
            return "Clew";
        }

        public static string getLuff()
        {
            return "Luff";
        }

        public static string getBattens()
        {
            return "Battens";
        }

        public static string getStatus()
        {
            return "Status";
        }

        public static string getComment()
        {
            return "Comment";
        }
    }
}
