using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace Ixlano.ST
{
    /// <summary>
    /// Location table definition for schema version 200. Column sizes come from MAX_CHAR_STRING for
    /// every text parameter, while the create statement fixes them at 255, so the two only agree if
    /// that constant is 255.
    /// </summary>
    public class DBALocation200 : DBA
    {
        #region Fields
        /// <summary>
        /// One row per seed record, columns in the order LocationID, Name, State, Country, Comment,
        /// ImageID. Each value is already a quoted SQL literal because it is spliced straight into
        /// the insert text. Row one points at ImageID 1, so an image with that key must exist when
        /// the foreign key is enforced.
        /// </summary>
        protected string[,] initialValues = {                                          // Inital Data
			{"'1'", "'---'", "'---'", "'---'", "''", "'1'"}
		};
        #endregion

        #region Constructor
        /// <summary>
        /// Defines SQL commands(create, select, insert, update, delete) for this table
        /// </summary>
        /// <param name="ConnectionString">SQL Connection string</param>
        public DBALocation200(string ConnectionString)
        {
            // The foreign key to tblImage means tblImage has to be created before this table
            // whenever the database enforces foreign keys.
            this.CreateString = @"CREATE TABLE tblLocation (LocationID INT NOT NULL PRIMARY KEY, Name VARCHAR(255) NOT NULL, State VARCHAR(255) NOT NULL, Country VARCHAR(255) NOT NULL, Comment VARCHAR(255) NOT NULL, ImageID INT NOT NULL, FOREIGN KEY (ImageID) REFERENCES tblImage(ImageID));";
            // Column order here matches the parameter order in InitAdapter and the seed array.
            // Keep all three aligned when a column is added.
            this.SelectString = @"SELECT LocationID, Name, State, Country, Comment, ImageID FROM tblLocation;";
            // Parameter names in this statement are the exact tokens SetInitialValues replaces by
            // text, so renaming one here breaks the seeding.
            this.InsertString = @"INSERT INTO tblLocation (LocationID, Name, State, Country, Comment, ImageID) VALUES (@LocationID, @Name, @State, @Country, @Comment, @ImageID);";
            // LocationID is only used in the WHERE clause. The key itself is never changed by an
            // update.
            this.UpdateString = @"UPDATE tblLocation SET Name = @Name, State = @State, Country = @Country, Comment = @Comment, ImageID = @ImageID WHERE LocationID = @LocationID;";
            this.DeleteString = @"DELETE FROM tblLocation WHERE LocationID = @LocationID;";
            this.ConnectionString = ConnectionString;
            // PrimaryKey and TableName are set after the SQL strings, and the statements above
            // hard-code the same names. Change both places together.
            this.PrimaryKey = "LocationID";
            this.TableName = "tblLocation";
        }
        #endregion

        #region SQLiteDataAdapter
        /// <summary>
        /// Sets SQLiteDataAdapter parameters with the information passed along with the data adapter.
        /// </summary>
        /// <param name="Adapter">SQLiteDataAdapter passed in by the calling method</param>
        public void InitAdapter(SQLiteDataAdapter Adapter)
        {
            // A null adapter is rejected up front, before any command collection is touched.
            if (Adapter == null) throw new SystemException();
            // Fill so Select and Fill commands are fully parameterized
            Adapter.SelectCommand.Parameters.Add("@LocationID", DbType.Int32, 4, "LocationID");
            // Size is MAX_CHAR_STRING here, whereas the version 330 and 340 classes use 255 for
            // Name, State and Country.
            Adapter.SelectCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.SelectCommand.Parameters.Add("@State", DbType.String, MAX_CHAR_STRING, "State");
            Adapter.SelectCommand.Parameters.Add("@Country", DbType.String, MAX_CHAR_STRING, "Country");
            Adapter.SelectCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.SelectCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            // Create, Insert, Update commands are fully parameterized; Updates do not gen back currents
            Adapter.InsertCommand.Parameters.Add("@LocationID", DbType.Int32, 4, "LocationID");
            Adapter.InsertCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.InsertCommand.Parameters.Add("@State", DbType.String, MAX_CHAR_STRING, "State");
            Adapter.InsertCommand.Parameters.Add("@Country", DbType.String, MAX_CHAR_STRING, "Country");
            Adapter.InsertCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.InsertCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            // Deletes are by primary key, in this table it does not cascade
            Adapter.DeleteCommand.Parameters.Add("@LocationID", DbType.Int32, 4, "LocationID");
            // Update parameters are added in the same order as they appear in UpdateString, with
            // the key last to match the WHERE clause.
            Adapter.UpdateCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.UpdateCommand.Parameters.Add("@State", DbType.String, MAX_CHAR_STRING, "State");
            Adapter.UpdateCommand.Parameters.Add("@Country", DbType.String, MAX_CHAR_STRING, "Country");
            Adapter.UpdateCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.UpdateCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            Adapter.UpdateCommand.Parameters.Add("@LocationID", DbType.Int32, 4, "LocationID");
        }
        #endregion

        #region Overrode Methods
        /// <summary>
        /// Builds one literal INSERT statement per seed row by textual substitution of the
        /// parameter names. It returns an empty array when initialValues has no rows.
        /// </summary>
        public override string[] SetInitialValues()
        {
            // GetLength(0) is the number of seed rows. Each row yields exactly one statement.
            string[] TheInitialValues = new string[this.initialValues.GetLength(0)];
            for (int i = 0; i < (this.initialValues.GetLength(0)); i++)                                 // loop through initialValues
            {
                // Replacement is plain text, so a placeholder that is a prefix of another, such as
                // @Name inside a longer name, would be partly replaced. The current names do not
                // overlap. Example: row one gives VALUES ('1', '---', '---', '---', '', '1').
                TheInitialValues[i] = InsertString.Replace("@LocationID",
                                                 initialValues[i, 0]).Replace("@Name",
                                                 initialValues[i, 1]).Replace("@State",
                                                 initialValues[i, 2]).Replace("@Country",
                                                 initialValues[i, 3]).Replace("@Comment",
                                                 initialValues[i, 4]).Replace("@ImageID",
                                                 initialValues[i, 5]);
            }
            return TheInitialValues;
        }
        #endregion

        #region Get Methods
        /// <summary>
        /// Gets the name of the LocationID Column
        /// </summary>
        /// <returns>the LocationID Column as a string</returns>
        public static string getLocationID()
        {
			// Column-name getters return the literal names used in the SQL above. They must change
			// in step with the statements.
			return "LocationID";
		}
		/// <summary>
        /// Gets the name of the Name Column
		/// </summary>
        /// <returns>the Name Column as a string</returns>
        public static string getName()
        {
			return "Name";
		}
		/// <summary>
        /// Gets the name of the State Column
		/// </summary>
        /// <returns>the State Column as a string</returns>
        public static string getState()
        {
			return "State";
		}
		/// <summary>
        /// Gets the name of the Country Column
		/// </summary>
        /// <returns>the Country Column as a string</returns>
        public static string getCountry()
        {
			return "Country";
		}
		/// <summary>
        /// Gets the name of the Comment Column
		/// </summary>
        /// <returns>the Comment Column as a string</returns>
        public static string getComment()
        {
			return "Comment";
		}
        #endregion
    }
    /// <summary>
    /// Location table definition for schema version 340. It adds ColumnHeaders and sizes Name,
    /// State and Country at 255 while Comment uses MAX_CHAR_STRING.
    /// </summary>
    public class DBALocation340 : DBA
    {
        #region Fields
        /// <summary>
        /// Same seed row as version 200. Values are SQL literals spliced into the insert text, and
        /// ImageID 1 must exist in tblImage.
        /// </summary>
        protected string[,] initialValues = {                                          // Inital Data
			{"'1'", "'---'", "'---'", "'---'", "''", "'1'"}
		};
        #endregion

        #region Constructor
        /// <summary>
        /// Defines SQL commands(create, select, insert, update, delete) for this table
        /// </summary>
        /// <param name="ConnectionString">SQL Connection string</param>
        public DBALocation340(string ConnectionString)
        {
            // ColumnHeaders lists the columns in the same order as the select, insert and seed
            // arrays.
            this.ColumnHeaders = new string[] { "LocationID", "Name", "State", "Country", "Comment", "ImageID" };
            // The create statement is built by concatenation, so the Comment width follows
            // MAX_CHAR_STRING at runtime. Example: if MAX_CHAR_STRING were 1000, Comment becomes
            // VARCHAR(1000) while the other text columns stay VARCHAR(255).
            CreateString = @"CREATE TABLE tblLocation (LocationID INT NOT NULL PRIMARY KEY, Name VARCHAR(" + BYTE_CHAR_STRING.ToString() + ") NOT NULL, State VARCHAR(" + BYTE_CHAR_STRING.ToString() + ") NOT NULL, Country VARCHAR(" + BYTE_CHAR_STRING.ToString() + ") NOT NULL, Comment VARCHAR(" + MAX_CHAR_STRING.ToString() + ") NOT NULL, ImageID INT NOT NULL, FOREIGN KEY (ImageID) REFERENCES tblImage(ImageID));";
            this.SelectString = @"SELECT LocationID, Name, State, Country, Comment, ImageID FROM tblLocation;";
            this.InsertString = @"INSERT INTO tblLocation (LocationID, Name, State, Country, Comment, ImageID) VALUES (@LocationID, @Name, @State, @Country, @Comment, @ImageID);";
            this.UpdateString = @"UPDATE tblLocation SET Name = @Name, State = @State, Country = @Country, Comment = @Comment, ImageID = @ImageID WHERE LocationID = @LocationID;";
            this.DeleteString = @"DELETE FROM tblLocation WHERE LocationID = @LocationID;";
            this.ConnectionString = ConnectionString;
            this.PrimaryKey = "LocationID";
            this.TableName = "tblLocation";
        }
        #endregion

        #region SQLiteDataAdapter
        /// <summary>
        /// Sets SQLiteDataAdapter parameters with the information passed along with the data adapter.
        /// </summary>
        /// <param name="Adapter">SQLiteDataAdapter passed in by the calling method</param>
        public void InitAdapter(SQLiteDataAdapter Adapter)
        {
            // A null adapter is rejected before any command collection is touched.
            if (Adapter == null) throw new SystemException();
            // Fill so Select and Fill commands are fully parameterized
            Adapter.SelectCommand.Parameters.Add("@LocationID", DbType.Int32, 4, "LocationID");
            // 255 matches the VARCHAR(255) width in CreateString for Name, State and Country.
            Adapter.SelectCommand.Parameters.Add("@Name", DbType.String, BYTE_CHAR_STRING, "Name");
            Adapter.SelectCommand.Parameters.Add("@State", DbType.String, BYTE_CHAR_STRING, "State");
            Adapter.SelectCommand.Parameters.Add("@Country", DbType.String, BYTE_CHAR_STRING, "Country");
            // Comment uses MAX_CHAR_STRING, the same width used in CreateString.
            Adapter.SelectCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.SelectCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            // Create, Insert, Update commands are fully parameterized; Updates do not gen back currents
            Adapter.InsertCommand.Parameters.Add("@LocationID", DbType.Int32, 4, "LocationID");
            Adapter.InsertCommand.Parameters.Add("@Name", DbType.String, BYTE_CHAR_STRING, "Name");
            Adapter.InsertCommand.Parameters.Add("@State", DbType.String, BYTE_CHAR_STRING, "State");
            Adapter.InsertCommand.Parameters.Add("@Country", DbType.String, BYTE_CHAR_STRING, "Country");
            Adapter.InsertCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.InsertCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            // Deletes are by primary key, in this table it does not cascade
            Adapter.DeleteCommand.Parameters.Add("@LocationID", DbType.Int32, 4, "LocationID");
            // The key is added last, mirroring its position in the WHERE clause of UpdateString.
            Adapter.UpdateCommand.Parameters.Add("@Name", DbType.String, BYTE_CHAR_STRING, "Name");
            Adapter.UpdateCommand.Parameters.Add("@State", DbType.String, BYTE_CHAR_STRING, "State");
            Adapter.UpdateCommand.Parameters.Add("@Country", DbType.String, BYTE_CHAR_STRING, "Country");
            Adapter.UpdateCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.UpdateCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            Adapter.UpdateCommand.Parameters.Add("@LocationID", DbType.Int32, 4, "LocationID");
        }
        #endregion

        #region Overridden Methods
        /// <summary>
        /// One INSERT statement is produced per seed row by replacing placeholders with the literal
        /// values. It returns an empty array when there are no rows.
        /// </summary>
        public override string[] SetInitialValues()
        {
            string[] TheInitialValues = new string[this.initialValues.GetLength(0)];
            for (int i = 0; i < (this.initialValues.GetLength(0)); i++)                                 // loop through initialValues
            {
                // Example output for row one: INSERT INTO tblLocation (...) VALUES ('1', '---',
                // '---', '---', '', '1');
                TheInitialValues[i] = InsertString.Replace("@LocationID",
                                                 initialValues[i, 0]).Replace("@Name",
                                                 initialValues[i, 1]).Replace("@State",
                                                 initialValues[i, 2]).Replace("@Country",
                                                 initialValues[i, 3]).Replace("@Comment",
                                                 initialValues[i, 4]).Replace("@ImageID",
                                                 initialValues[i, 5]);
            }
            return TheInitialValues;
        }
        #endregion

        #region Get Methods
        /// <summary>
        /// Gets the name of the LocationID Column
        /// </summary>
        /// <returns>the LocationID Column as a string</returns>
        public static string getLocationID()
        {
            // These names must stay identical to the column names in the SQL strings.
            return "LocationID";
        }
        /// <summary>
        /// Gets the name of the Name Column
        /// </summary>
        /// <returns>the Name Column as a string</returns>
        public static string getName()
        {
            return "Name";
        }
        /// <summary>
        /// Gets the name of the State Column
        /// </summary>
        /// <returns>the State Column as a string</returns>
        public static string getState()
        {
            return "State";
        }
        /// <summary>
        /// Gets the name of the Country Column
        /// </summary>
        /// <returns>the Country Column as a string</returns>
        public static string getCountry()
        {
            return "Country";
        }
        /// <summary>
        /// Gets the name of the Comment Column
        /// </summary>
        /// <returns>the Comment Column as a string</returns>
        public static string getComment()
        {
            return "Comment";
        }
        #endregion
    }
    /// <summary>
    /// Location table definition for schema version 330. Its statements and sizes are identical to
    /// version 340.
    /// </summary>
    public class DBALocation330 : DBA
    {
        #region Fields
        /// <summary>
        /// Seed values are quoted SQL literals, in column order. ImageID 1 must already exist in
        /// tblImage.
        /// </summary>
        protected string[,] initialValues = {                                          // Inital Data
			{"'1'", "'---'", "'---'", "'---'", "''", "'1'"}
		};
        #endregion

        #region Constructor
        /// <summary>
        /// Defines SQL commands(create, select, insert, update, delete) for this table
        /// </summary>
        /// <param name="ConnectionString">SQL Connection string</param>
        public DBALocation330(string ConnectionString)
        {
            // Header order follows the select column order.
            this.ColumnHeaders = new string[] { "LocationID", "Name", "State", "Country", "Comment", "ImageID" };
            // Comment width is taken from MAX_CHAR_STRING when the string is built, and the other
            // text columns are fixed at 255.
            CreateString = @"CREATE TABLE tblLocation (LocationID INT NOT NULL PRIMARY KEY, Name VARCHAR(" + BYTE_CHAR_STRING.ToString() + ") NOT NULL, State VARCHAR(" + BYTE_CHAR_STRING.ToString() + ") NOT NULL, Country VARCHAR(" + BYTE_CHAR_STRING.ToString() + ") NOT NULL, Comment VARCHAR(" + MAX_CHAR_STRING.ToString() + ") NOT NULL, ImageID INT NOT NULL, FOREIGN KEY (ImageID) REFERENCES tblImage(ImageID));";
            this.SelectString = @"SELECT LocationID, Name, State, Country, Comment, ImageID FROM tblLocation;";
            this.InsertString = @"INSERT INTO tblLocation (LocationID, Name, State, Country, Comment, ImageID) VALUES (@LocationID, @Name, @State, @Country, @Comment, @ImageID);";
            this.UpdateString = @"UPDATE tblLocation SET Name = @Name, State = @State, Country = @Country, Comment = @Comment, ImageID = @ImageID WHERE LocationID = @LocationID;";
            this.DeleteString = @"DELETE FROM tblLocation WHERE LocationID = @LocationID;";
            this.ConnectionString = ConnectionString;
            this.PrimaryKey = "LocationID";
            this.TableName = "tblLocation";
        }
        #endregion

        #region SQLiteDataAdapter
        /// <summary>
        /// Sets SQLiteDataAdapter parameters with the information passed along with the data adapter.
        /// </summary>
        /// <param name="Adapter">SQLiteDataAdapter passed in by the calling method</param>
        public void InitAdapter(SQLiteDataAdapter Adapter)
        {
            // A null adapter is rejected before any command collection is touched.
            if (Adapter == null) throw new SystemException();
            // Fill so Select and Fill commands are fully parameterized
            Adapter.SelectCommand.Parameters.Add("@LocationID", DbType.Int32, 4, "LocationID");
            // 255 matches the VARCHAR width in CreateString.
            Adapter.SelectCommand.Parameters.Add("@Name", DbType.String, BYTE_CHAR_STRING, "Name");
            Adapter.SelectCommand.Parameters.Add("@State", DbType.String, BYTE_CHAR_STRING, "State");
            Adapter.SelectCommand.Parameters.Add("@Country", DbType.String, BYTE_CHAR_STRING, "Country");
            Adapter.SelectCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.SelectCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            // Create, Insert, Update commands are fully parameterized; Updates do not gen back currents
            Adapter.InsertCommand.Parameters.Add("@LocationID", DbType.Int32, 4, "LocationID");
            Adapter.InsertCommand.Parameters.Add("@Name", DbType.String, BYTE_CHAR_STRING, "Name");
            Adapter.InsertCommand.Parameters.Add("@State", DbType.String, BYTE_CHAR_STRING, "State");
            Adapter.InsertCommand.Parameters.Add("@Country", DbType.String, BYTE_CHAR_STRING, "Country");
            Adapter.InsertCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.InsertCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            // Deletes are by primary key, in this table it does not cascade
            Adapter.DeleteCommand.Parameters.Add("@LocationID", DbType.Int32, 4, "LocationID");
            // Update parameters follow UpdateString order, with the key last.
            Adapter.UpdateCommand.Parameters.Add("@Name", DbType.String, BYTE_CHAR_STRING, "Name");
            Adapter.UpdateCommand.Parameters.Add("@State", DbType.String, BYTE_CHAR_STRING, "State");
            Adapter.UpdateCommand.Parameters.Add("@Country", DbType.String, BYTE_CHAR_STRING, "Country");
            Adapter.UpdateCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.UpdateCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            Adapter.UpdateCommand.Parameters.Add("@LocationID", DbType.Int32, 4, "LocationID");
        }
        #endregion

        #region Overridden Methods
        /// <summary>
        /// One literal INSERT is produced per seed row by placeholder text replacement.
        /// </summary>
        public override string[] SetInitialValues()
        {
            string[] TheInitialValues = new string[this.initialValues.GetLength(0)];
            for (int i = 0; i < (this.initialValues.GetLength(0)); i++)                                 // loop through initialValues
            {
                // Placeholders are replaced in column order. The result for row one ends in VALUES
                // ('1', '---', '---', '---', '', '1').
                TheInitialValues[i] = InsertString.Replace("@LocationID",
                                                 initialValues[i, 0]).Replace("@Name",
                                                 initialValues[i, 1]).Replace("@State",
                                                 initialValues[i, 2]).Replace("@Country",
                                                 initialValues[i, 3]).Replace("@Comment",
                                                 initialValues[i, 4]).Replace("@ImageID",
                                                 initialValues[i, 5]);
            }
            return TheInitialValues;
        }
        #endregion

        #region Get Methods
        /// <summary>
        /// Gets the name of the LocationID Column
        /// </summary>
        /// <returns>the LocationID Column as a string</returns>
        public static string getLocationID()
        {
            // Returned names must match the SQL column names exactly.
            return "LocationID";
        }
        /// <summary>
        /// Gets the name of the Name Column
        /// </summary>
        /// <returns>the Name Column as a string</returns>
        public static string getName()
        {
            return "Name";
        }
        /// <summary>
        /// Gets the name of the State Column
        /// </summary>
        /// <returns>the State Column as a string</returns>
        public static string getState()
        {
            return "State";
        }
        /// <summary>
        /// Gets the name of the Country Column
        /// </summary>
        /// <returns>the Country Column as a string</returns>
        public static string getCountry()
        {
            return "Country";
        }
        /// <summary>
        /// Gets the name of the Comment Column
        /// </summary>
        /// <returns>the Comment Column as a string</returns>
        public static string getComment()
        {
            return "Comment";
        }
        #endregion
    }
}
