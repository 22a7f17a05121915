/*
 * Defines the SQLite image table, whose rows hold an ID, name, file name, comment and a category
 * that must exist in tblImageCategory; tblFinFoil points into it by ImageID. The constructor fills
 * the inherited SQL strings, InitAdapter binds their placeholders to DataRow columns, and
 * SetInitialValues turns the single seed row into a literal INSERT. ColumnHeaders, the seed array
 * and the replacement indexes share one column order.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace Ixlano.ST
{
    /**
     * Class representing the Image Database.
     */
    public class DBAImage : DBA
    {
        #region attributes

        /// <summary>
        /// One seed row with ID 1 and an empty file name and comment. Its ImageCategoryID '1' is
        /// the '---' row of tblImageCategory, so under enforced foreign keys that category row must
        /// be inserted first. This image row must in turn exist before the tblFinFoil seed row.
        /// </summary>
        protected string[,] initialValues = new string[,] {
            {
                "'1'",          // ImageID
                "'---'",        // Name
                "''",           // Filename
                "''",           // Comment
                "'1'",          // ImageCategoryID  - ---
            }
        };

        #endregion

        #region constructor

        public DBAImage(string ConnectionString)
        {
            this.ColumnHeaders = new string[] {
                "ImageID",
                "Name",
                "Filename",
                "Comment",
                "ImageCategoryID"};

            // Filename and Comment use the MAX_CHAR_STRING limit, while Name uses MAX_STRING.
            this.CreateString =
                "CREATE TABLE tblImage " +
                "(ImageID INT NOT NULL PRIMARY KEY, " +
                "Name VARCHAR(" + MAX_STRING + ") NOT NULL, " +
                "Filename VARCHAR(" + MAX_CHAR_STRING + ") NOT NULL, " +
                "Comment VARCHAR(" + MAX_CHAR_STRING + ") NOT NULL, " +
                "ImageCategoryID INT NOT NULL, " +
                "FOREIGN KEY (ImageCategoryID) REFERENCES tblImageCategory(ImageCategoryID));";

            this.SelectString =
                    "SELECT ImageID, Name, Filename, Comment, ImageCategoryID FROM tblImage;";

            this.InsertString =
                    "INSERT INTO tblImage (ImageID, Name, Filename, Comment, ImageCategoryID) " +
                    "VALUES (@ImageID, @Name, @Filename, @Comment, @ImageCategoryID);";

            // ImageID appears only in WHERE, never in SET, so this update cannot change an image's
            // key.
            this.UpdateString =
                    "UPDATE tblImage " +
                    "SET Name = @Name, Filename = @Filename, Comment = @Comment, ImageCategoryID = @ImageCategoryID " +
                    "WHERE ImageID = @ImageID";

            this.DeleteString =
                    "DELETE FROM tblImage WHERE ImageID = @ImageID;";

            this.ConnectionString = ConnectionString;
            this.PrimaryKey = "ImageID";
            this.TableName = "tblImage";
        }

        #endregion

        #region methods

        /**
         * initializes the Adapter.
         */
        public void InitAdapter(SQLiteDataAdapter Adapter)
        {
            // A null adapter raises a SystemException with no message, and on a non-null adapter
            // all four commands must already be set.
            if (Adapter == null) { throw new SystemException(); }

            Adapter.SelectCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            Adapter.SelectCommand.Parameters.Add("@Name", DbType.String, MAX_STRING, "Name");
            Adapter.SelectCommand.Parameters.Add("@Filename", DbType.String, MAX_CHAR_STRING, "Filename");
            Adapter.SelectCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.SelectCommand.Parameters.Add("@ImageCategoryID", DbType.Int32, 4, "ImageCategoryID");

            Adapter.InsertCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            Adapter.InsertCommand.Parameters.Add("@Name", DbType.String, MAX_STRING, "Name");
            Adapter.InsertCommand.Parameters.Add("@Filename", DbType.String, MAX_CHAR_STRING, "Filename");
            Adapter.InsertCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.InsertCommand.Parameters.Add("@ImageCategoryID", DbType.Int32, 4, "ImageCategoryID");

            // Deleting needs only the key column.
            Adapter.DeleteCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");

            Adapter.UpdateCommand.Parameters.Add("@Name", DbType.String, MAX_STRING, "Name");
            Adapter.UpdateCommand.Parameters.Add("@Filename", DbType.String, MAX_CHAR_STRING, "Filename");
            Adapter.UpdateCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.UpdateCommand.Parameters.Add("@ImageCategoryID", DbType.Int32,4, "ImageCategoryID");
            // Added last, ImageID is used only by the WHERE clause of UpdateString.
            Adapter.UpdateCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
        }

        public override string[] SetInitialValues()
        {
            string[] output = new string[initialValues.GetLength(0)];

            for (int i = 0; i < initialValues.GetLength(0); i++)
            {
                // Row 0 yields VALUES ('1', '---', '', '', '1'). @ImageID is replaced before
                // @ImageCategoryID, which works because @ImageID does not begin @ImageCategoryID.
                output[i] = InsertString.Replace("@ImageID", initialValues[i, 0])
                                .Replace("@Name", initialValues[i, 1])
                                .Replace("@Filename", initialValues[i, 2])
                                .Replace("@Comment", initialValues[i, 3])
                                .Replace("@ImageCategoryID", initialValues[i, 4]);
            }
            return output;
        }

        #endregion

        #region static methods                                   // simply returning the columns or attributes of the corresponding table

        /**
         * Returns the property name of the Image ID attribuit.
         */
        public static string getImageID()
        {
            // The getter strings must stay equal to the column names in CreateString and
            // ColumnHeaders.
            return "ImageID";
        }

        /**
         * Returns the property name of the Name attribuit.
         */
        public static string getName()
        {
            return "Name";
        }

        /**
         * Returns the property name of the File name attribuit.
         */
        public static string getFilename()
        {
            return "Filename";
        }

        /**
         * Returns the property name of the Comment attribuit.
         */
        public static string getComment()
        {
            return "Comment";
        }

        #endregion
    }
}
