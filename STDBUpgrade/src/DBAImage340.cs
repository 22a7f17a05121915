/*
 * Defines the image table for a SQLite database, with images linked to a category. The constructor
 * fills the inherited SQL texts, column headers, key and table name. Name is sized by
 * BYTE_CHAR_STRING, and Filename and Comment by MAX_CHAR_STRING, and InitAdapter uses the same
 * sizes for the adapter's parameters. SetInitialValues substitutes the quoted seed values into
 * InsertString to make literal INSERT statements, so the constructor must run first.
 */
namespace Ixlano.ST
{
    public class DBAImage340 : DBA
    {
        /// <summary>
        /// Seed row in column order: ImageID, Name, Filename, Comment, ImageCategoryID. Each value
        /// is pre-quoted, with empty literals for Filename and Comment, because it is pasted into
        /// SQL text.
        /// </summary>
        protected string[,] initialValues =
        {
            {"'1'", "'---'", "''", "''", "'1'"}
        };

        public DBAImage340(string ConnectionString)
            : base()
        {
            // Matches the SELECT column order.
            ColumnHeaders = new string[] { "ImageID", "Name", "Filename", "Comment", "ImageCategoryID" };

            // The size constants here also size the parameters in InitAdapter, so keep them
            // aligned. With foreign keys enforced, the seed row's category 1 must already exist in
            // tblImageCategory.
            CreateString = "CREATE TABLE tblImage (" +
                                    "ImageID INT NOT NULL PRIMARY KEY, " +
                                    "Name VARCHAR(" + BYTE_CHAR_STRING + ") NOT NULL, " +
                                    "Filename VARCHAR(" + MAX_CHAR_STRING + ") NOT NULL, " +
                                    "Comment VARCHAR(" + MAX_CHAR_STRING + ") NOT NULL, " +
                                    "ImageCategoryID INT NOT NULL, " +
                                    "FOREIGN KEY (ImageCategoryID) REFERENCES tblImageCategory(ImageCategoryID)" +
                                ");";

            // Lacks FROM until the append near the end of the constructor.
            SelectString = "SELECT ImageID, " +
                                    "Name, " +
                                    "Filename, " +
                                    "Comment, " +
                                    "ImageCategoryID ";

            InsertString = "INSERT INTO tblImage (ImageID, Name, Filename, Comment, ImageCategoryID) " +
                                    "VALUES (@ImageID, @Name, @Filename, @Comment, @ImageCategoryID);";

            // The key is only in WHERE, so updates cannot change ImageID.
            UpdateString = "UPDATE tblImage SET Name = @Name, " +
                                                "Filename = @Filename, " +
                                                "Comment = @Comment, " +
                                                "ImageCategoryID = @ImageCategoryID " +
                                                "WHERE ImageID = @ImageID";

            DeleteString = "DELETE FROM tblImage WHERE ImageID = @ImageID;";

            SelectString
                += "FROM tblImage;";

            // this. is needed because the parameter shadows the inherited member's name.
            this.ConnectionString = ConnectionString;

            this.PrimaryKey = "ImageID";

            this.TableName = "tblImage";
        }

        /// <summary>
        /// Adds source-column-mapped parameters to the adapter's four commands, all of which must
        /// already be non-null. Calling it twice appends a second set.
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
                ("@Name", System.Data.DbType.String, BYTE_CHAR_STRING, "Name");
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
                ("@Name", System.Data.DbType.String, BYTE_CHAR_STRING, "Name");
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
            // Same order as the placeholders in UpdateString: the SET values, then @ImageID for
            // WHERE.
            Adapter.UpdateCommand.Parameters.Add
                ("@Name", System.Data.DbType.String, BYTE_CHAR_STRING, "Name");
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
        /// Returns one statement per seed row. The only row becomes INSERT INTO tblImage (ImageID,
        /// Name, Filename, Comment, ImageCategoryID) VALUES ('1', '---', '', '', '1');.
        /// </summary>
        public override string[] SetInitialValues()
        {
            string[] returnValues = new string[initialValues.GetLength(0)];

            for (int i = 0; i < initialValues.GetLength(0); i++)
            {
                // All matches of each placeholder are replaced. Handling @ImageID first leaves
                // @ImageCategoryID intact, since after @Image it continues with C.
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
