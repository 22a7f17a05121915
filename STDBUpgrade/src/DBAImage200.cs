/*
 * Defines the image table for a SQLite database, each row referencing an image category. The
 * constructor sets the inherited SQL texts, key and table name. InitAdapter attaches column-mapped
 * parameters to an adapter's commands. SetInitialValues fills InsertString's placeholders with the
 * quoted seed values to build literal INSERT statements, which needs the constructor to have run.
 */
namespace Ixlano.ST
{
    public class DBAImage200 : DBA
    {
        /// <summary>
        /// The seed row holds ImageID, Name, Filename, Comment and ImageCategoryID, each already
        /// quoted, with empty literals for Filename and Comment, because they are pasted straight
        /// into SQL.
        /// </summary>
        protected string[,] initialValues =
        {
                {"'1'", "'---'", "''", "''", "'1'"}
        };

        public DBAImage200(string ConnectionString)
            : base()
        {
            // The foreign key references tblImageCategory. When foreign keys are enforced,
            // category 1 used by the seed row must exist first.
            CreateString
                = "CREATE TABLE tblImage (" +
                    "ImageID INT NOT NULL PRIMARY KEY, " +
                    "Name VARCHAR(255) NOT NULL, " +
                    "Filename VARCHAR(255) NOT NULL, " +
                    "Comment VARCHAR(255) NOT NULL, " +
                    "ImageCategoryID INT NOT NULL, " +
                    "FOREIGN KEY (ImageCategoryID) REFERENCES tblImageCategory(ImageCategoryID)" +
                ");";

            // Has no FROM clause yet; the append near the end of the constructor completes it.
            SelectString
                = "SELECT ImageID, " +
                         "Name, " +
                         "Filename, " +
                         "Comment, " +
                         "ImageCategoryID ";

            InsertString
                = "INSERT INTO tblImage (ImageID, Name, Filename, Comment, ImageCategoryID) " +
                        "VALUES (@ImageID, @Name, @Filename, @Comment, @ImageCategoryID);";

            // ImageID is used only in WHERE, so updates never change the key.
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

            // this. distinguishes the inherited member from the parameter of the same name.
            this.ConnectionString = ConnectionString;

            this.PrimaryKey = "ImageID";

            this.TableName = "tblImage";
        }

        /// <summary>
        /// Adds parameters tied to source columns to the adapter's Select, Insert, Delete and
        /// Update commands, which must already exist. Repeated calls add duplicate sets.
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
            // Ordered as in UpdateString: the SET values, then @ImageID for WHERE.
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
        /// Returns one statement per seed row. Here that is INSERT INTO tblImage (ImageID, Name,
        /// Filename, Comment, ImageCategoryID) VALUES ('1', '---', '', '', '1');.
        /// </summary>
        public override string[] SetInitialValues()
        {
            string[] returnValues = new string[initialValues.GetLength(0)];

            for (int i = 0; i < initialValues.GetLength(0); i++)
            {
                // Replace changes every occurrence of its placeholder. Replacing @ImageID first is
                // harmless because @ImageCategoryID does not contain that text; it continues
                // @ImageC.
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
            // Static getters return column names so callers avoid repeating literals.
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
