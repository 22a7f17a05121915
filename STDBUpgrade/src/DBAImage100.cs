/*
 * Defines the image table for a SQLite database, whose rows point to an image category. The
 * constructor fills the inherited create, select, insert, update and delete texts plus the key and
 * table name. InitAdapter binds the column names to a data adapter's commands. SetInitialValues
 * turns the single seed row into a literal INSERT by filling InsertString's placeholders, so the
 * constructor must have run first.
 */
namespace Ixlano.ST
{
    public class DBAImage100 : DBA
    {
        /// <summary>
        /// One seed row in column order: ImageID, Name, Filename, Comment, ImageCategoryID. Every
        /// value is pre-quoted, including the empty literals for Filename and Comment, because the
        /// values are pasted into SQL text.
        /// </summary>
        protected string[,] initialValues =
        {
                {"'1'", "'---'", "''", "''", "'1'"}
        };

        public DBAImage100(string ConnectionString)
            : base()
        {
            // The foreign key ties each image to tblImageCategory. Where foreign keys are
            // enforced, the seed row's category 1 must exist before it is inserted.
            CreateString
                = "CREATE TABLE tblImage (" +
                    "ImageID INT NOT NULL PRIMARY KEY, " +
                    "Name VARCHAR(255) NOT NULL, " +
                    "Filename VARCHAR(255) NOT NULL, " +
                    "Comment VARCHAR(255) NOT NULL, " +
                    "ImageCategoryID INT NOT NULL, " +
                    "FOREIGN KEY (ImageCategoryID) REFERENCES tblImageCategory(ImageCategoryID)" +
                ");";

            // Left without FROM until the append below; it is only complete once the constructor
            // ends.
            SelectString
                = "SELECT ImageID, " +
                         "Name, " +
                         "Filename, " +
                         "Comment, " +
                         "ImageCategoryID ";

            InsertString
                = "INSERT INTO tblImage (ImageID, Name, Filename, Comment, ImageCategoryID) " +
                        "VALUES (@ImageID, @Name, @Filename, @Comment, @ImageCategoryID);";

            // The key appears only in the WHERE clause, so an update can change every column
            // except ImageID.
            UpdateString
                = "UPDATE tblImage SET Name = @Name, " +
                                      "Filename = @Filename, " +
                                      "Comment = @Comment, " +
                                      "ImageCategoryID = @ImageCategoryID " +
                    "WHERE ImageID = @ImageID";

            DeleteString
                = "DELETE FROM tblImage WHERE ImageID = @ImageID;";

            SelectString
                += "FROM tblImage;";

            // this. is required because the parameter has the same name as the inherited member.
            this.ConnectionString = ConnectionString;

            this.PrimaryKey = "ImageID";

            this.TableName = "tblImage";
        }

        /// <summary>
        /// Adds parameters, each mapped to a source column so the adapter can fill it from a
        /// DataRow, to the adapter's four commands. These must already be non-null. Every call
        /// appends another set.
        /// </summary>
        public void InitAdapter(System.Data.SQLite.SQLiteDataAdapter Adapter)
        {
            if (Adapter == null)
            {
                throw new System.SystemException();
            }

            #region SelectCommand
            Adapter.SelectCommand.Parameters.Add
                ("@ImageID", System.Data.DbType.Int32, 4, "ImageID");
            Adapter.SelectCommand.Parameters.Add
                ("@Name", System.Data.DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.SelectCommand.Parameters.Add
                ("@Filename", System.Data.DbType.String, MAX_CHAR_STRING, "Filename");
            Adapter.SelectCommand.Parameters.Add
                ("@Comment", System.Data.DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.SelectCommand.Parameters.Add
                ("@ImageCategoryID", System.Data.DbType.Int32, 4, "ImageCategoryID");
            #endregion

            #region InsertCommand
            Adapter.InsertCommand.Parameters.Add
                ("@ImageID", System.Data.DbType.Int32, 4, "ImageID");
            Adapter.InsertCommand.Parameters.Add
                ("@Name", System.Data.DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.InsertCommand.Parameters.Add
                ("@Filename", System.Data.DbType.String, MAX_CHAR_STRING, "Filename");
            Adapter.InsertCommand.Parameters.Add
                ("@Comment", System.Data.DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.InsertCommand.Parameters.Add
                ("@ImageCategoryID", System.Data.DbType.Int32, 4, "ImageCategoryID");
            #endregion

            #region DeleteCommand
            Adapter.DeleteCommand.Parameters.Add
                ("@ImageID", System.Data.DbType.Int32, 4, "ImageID");
            #endregion

            #region UpdateCommand
            // Added in the order the placeholders appear in UpdateString: the four SET values
            // first, then @ImageID for the WHERE clause.
            Adapter.UpdateCommand.Parameters.Add
                ("@Name", System.Data.DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.UpdateCommand.Parameters.Add
                ("@Filename", System.Data.DbType.String, MAX_CHAR_STRING, "Filename");
            Adapter.UpdateCommand.Parameters.Add
                ("@Comment", System.Data.DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.UpdateCommand.Parameters.Add
                ("@ImageCategoryID", System.Data.DbType.Int32, 4, "ImageCategoryID");
            Adapter.UpdateCommand.Parameters.Add
                ("@ImageID", System.Data.DbType.Int32, 4, "ImageID");
            #endregion
        }

        /// <summary>
        /// Yields one statement per seed row. The single row gives INSERT INTO tblImage (ImageID,
        /// Name, Filename, Comment, ImageCategoryID) VALUES ('1', '---', '', '', '1');.
        /// </summary>
        public override string[] SetInitialValues()
        {
            string[] returnValues = new string[initialValues.GetLength(0)];

            for (int i = 0; i < initialValues.GetLength(0); i++)
            {
                // Each Replace swaps every match of its placeholder. @ImageID is not a prefix of
                // @ImageCategoryID, whose next letter is C, so doing it first leaves the category
                // placeholder for its own Replace.
                returnValues[i] =
                       InsertString.Replace("@ImageID", initialValues[i, 0])
                                   .Replace("@Name", initialValues[i, 1])
                                   .Replace("@Filename", initialValues[i, 2])
                                   .Replace("@Comment", initialValues[i, 3])
                                   .Replace("@ImageCategoryID", initialValues[i, 4]);
            }

            return returnValues;
        }

        /* Static Methods */
        public static string getImageID()
        {
            // Static getters return column names so callers need not repeat literals.
            return "ImageID";
        }

        public static string getName()
        {
            return "Name";
        }

        public static string getFilename()
        {
            return "Filename";
        }

        public static string getComment()
        {
            return "Comment";
        }
    }
}
