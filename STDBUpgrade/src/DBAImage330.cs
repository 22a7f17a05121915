/*
 * Defines the image table for a SQLite database, each row referencing an image category. The
 * constructor fills the inherited SQL texts, column headers, key and table name, with Name sized
 * by BYTE_CHAR_STRING and Filename and Comment by MAX_CHAR_STRING. InitAdapter gives the adapter's
 * commands parameters of those same sizes. SetInitialValues turns the seed row into a literal
 * INSERT via InsertString, so the constructor must run first.
 */
namespace Ixlano.ST
{
    public class DBAImage330 : DBA
    {
        /// <summary>
        /// The seed row is ImageID, Name, Filename, Comment, ImageCategoryID. All values are
        /// pre-quoted, with empty literals for Filename and Comment, because they are pasted into
        /// SQL.
        /// </summary>
        protected string[,] initialValues =
        {
            {"'1'", "'---'", "''", "''", "'1'"}
        };

        public DBAImage330(string ConnectionString)
            : base()
        {
            // Lists the columns in the same order as the SELECT.
            ColumnHeaders = new string[] { "ImageID", "Name", "Filename", "Comment", "ImageCategoryID" };

            // Widths come from inherited constants that also size the matching parameters in
            // InitAdapter; change them together. With foreign keys enforced, the seed row's
            // category 1 must exist in tblImageCategory.
            CreateString = "CREATE TABLE tblImage (" +
                                "ImageID INT NOT NULL PRIMARY KEY, " +
                                "Name VARCHAR(" + BYTE_CHAR_STRING + ") NOT NULL, " +
                                "Filename VARCHAR(" + MAX_CHAR_STRING + ") NOT NULL, " +
                                "Comment VARCHAR(" + MAX_CHAR_STRING + ") NOT NULL, " +
                                "ImageCategoryID INT NOT NULL, " +
                                "FOREIGN KEY (ImageCategoryID) REFERENCES tblImageCategory(ImageCategoryID)" +
                            ");";

            // Completed by the FROM append near the end of the constructor.
            SelectString = "SELECT ImageID, " +
                                "Name, " +
                                "Filename, " +
                                "Comment, " +
                                "ImageCategoryID ";

            InsertString = "INSERT INTO tblImage (ImageID, Name, Filename, Comment, ImageCategoryID) " +
                                "VALUES (@ImageID, @Name, @Filename, @Comment, @ImageCategoryID);";

            // ImageID appears only in WHERE, so the key is never changed by an update.
            UpdateString = "UPDATE tblImage SET Name = @Name, " +
                                            "Filename = @Filename, " +
                                            "Comment = @Comment, " +
                                            "ImageCategoryID = @ImageCategoryID " +
                                            "WHERE ImageID = @ImageID";

            DeleteString = "DELETE FROM tblImage WHERE ImageID = @ImageID;";

            SelectString
                += "FROM tblImage;";

            // this. reaches the inherited member hidden by the same-named parameter.
            this.ConnectionString = ConnectionString;

            this.PrimaryKey = "ImageID";

            this.TableName = "tblImage";
        }

        /// <summary>
        /// Adds parameters, mapped to source columns, to the adapter's Select, Insert, Delete and
        /// Update commands. All must already exist. Each call appends another set.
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
            // Order follows UpdateString: the four SET values, then @ImageID for WHERE.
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
        /// One statement per seed row. The row gives INSERT INTO tblImage (ImageID, Name, Filename,
        /// Comment, ImageCategoryID) VALUES ('1', '---', '', '', '1');.
        /// </summary>
        public override string[] SetInitialValues()
        {
            string[] returnValues = new string[initialValues.GetLength(0)];

            for (int i = 0; i < initialValues.GetLength(0); i++)
            {
                // Replace swaps all matches. @ImageID goes first safely because @ImageCategoryID
                // continues @ImageC and so does not contain it.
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
