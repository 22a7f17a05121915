/*
 * Defines the image table for a SQLite database, with each image pointing to an image category.
 * The constructor fills the inherited SQL texts, key and table name. InitAdapter binds those
 * column names to an adapter's commands. SetInitialValues builds literal INSERT statements by
 * substituting the quoted seed values into InsertString, so it depends on the constructor.
 */
namespace Ixlano.ST
{
    public class DBAImage210 : DBA
    {
        /// <summary>
        /// Column order is ImageID, Name, Filename, Comment, ImageCategoryID. The values carry
        /// their own quotes, with empty literals for Filename and Comment, as they become SQL text
        /// directly.
        /// </summary>
        protected string[,] initialValues =
        {
                {"'1'", "'---'", "''", "''", "'1'"}
        };

        public DBAImage210(string ConnectionString)
            : base()
        {
            // The foreign key points at tblImageCategory. With enforcement on, category 1 from the
            // seed row must already be present.
            CreateString
                = "CREATE TABLE tblImage (" +
                    "ImageID INT NOT NULL PRIMARY KEY, " +
                    "Name VARCHAR(255) NOT NULL, " +
                    "Filename VARCHAR(255) NOT NULL, " +
                    "Comment VARCHAR(255) NOT NULL, " +
                    "ImageCategoryID INT NOT NULL, " +
                    "FOREIGN KEY (ImageCategoryID) REFERENCES tblImageCategory(ImageCategoryID)" +
                ");";

            // The FROM clause is appended at the end of the constructor; until then this is not a
            // runnable query.
            SelectString
                = "SELECT ImageID, " +
                         "Name, " +
                         "Filename, " +
                         "Comment, " +
                         "ImageCategoryID ";

            InsertString
                = "INSERT INTO tblImage (ImageID, Name, Filename, Comment, ImageCategoryID) " +
                        "VALUES (@ImageID, @Name, @Filename, @Comment, @ImageCategoryID);";

            // The WHERE uses the key only, so updates leave ImageID unchanged.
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

            // The parameter shares the member's name, hence this. to reach the member.
            this.ConnectionString = ConnectionString;

            this.PrimaryKey = "ImageID";

            this.TableName = "tblImage";
        }

        /// <summary>
        /// Adds source-column-mapped parameters to the adapter's four commands, which must not be
        /// null. Each call appends a fresh set rather than replacing.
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
            // Follows UpdateString's placeholder order: SET values first, then @ImageID used by
            // WHERE.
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
        /// One statement per seed row. The single row becomes INSERT INTO tblImage (ImageID, Name,
        /// Filename, Comment, ImageCategoryID) VALUES ('1', '---', '', '', '1');.
        /// </summary>
        public override string[] SetInitialValues()
        {
            string[] returnValues = new string[initialValues.GetLength(0)];

            for (int i = 0; i < initialValues.GetLength(0); i++)
            {
                // Every match of each placeholder is replaced. Doing @ImageID first does not touch
                // @ImageCategoryID, since that text continues @ImageC rather than @ImageI.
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
