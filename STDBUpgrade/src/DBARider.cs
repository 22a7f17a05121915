using System;
using System.Data;
using System.Data.SQLite;

namespace Ixlano.ST
{
    /// <summary>
    /// Rider table definition for schema version 100, with three columns. Text parameter size comes
    /// from MAX_CHAR_STRING while the create statement fixes Name at 255.
    /// </summary>
    public class DBARider100 : DBA
    {
        #region Fields
        /// <summary>
        /// Seed row in order RiderID, Name, ImageID, each already quoted as a SQL literal. ImageID
        /// 1 must exist in tblImage because of the foreign key.
        /// </summary>
        protected string[,] initialValues = {                                          // Inital Data
			{"'1'", "'Default Rider'", "'1'"}
		};
        #endregion

        #region Constructor
        /// <summary>
        /// Defines SQL commands(create, select, insert, update, delete) for this table
        /// </summary>
        /// <param name="ConnectionString">SQL Connection string</param>
        public DBARider100(string ConnectionString)
        {
            // References tblImage, so that table has to exist first whenever foreign keys are
            // enforced.
            this.CreateString = @"CREATE TABLE tblRider (RiderID INT NOT NULL PRIMARY KEY, Name VARCHAR(255) NOT NULL, ImageID INT NOT NULL, FOREIGN KEY (ImageID) REFERENCES tblImage(ImageID));";
            // Column order here matches InitAdapter parameters and the seed array.
            this.SelectString = @"SELECT RiderID, Name, ImageID FROM tblRider;";
            // These parameter names are the tokens SetInitialValues replaces by text. Renaming one
            // breaks seeding.
            this.InsertString = @"INSERT INTO tblRider (RiderID, Name, ImageID) VALUES (@RiderID, @Name, @ImageID);";
            this.UpdateString = @"UPDATE tblRider SET Name = @Name, ImageID = @ImageID WHERE RiderID = @RiderID;";
            this.DeleteString = @"DELETE FROM tblRider WHERE RiderID = @RiderID;";
            this.ConnectionString = ConnectionString;
            // TableName and PrimaryKey repeat the names hard-coded in the SQL above.
            this.TableName = "tblRider";
            this.PrimaryKey = "RiderID";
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
            Adapter.SelectCommand.Parameters.Add("@RiderID", DbType.Int32, 4, "RiderID");
            Adapter.SelectCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.SelectCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            // Create, Insert, Update commands are fully parameterized; Updates do not gen back currents
            Adapter.InsertCommand.Parameters.Add("@RiderID", DbType.Int32, 4, "RiderID");
            Adapter.InsertCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.InsertCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            // Deletes are by primary key, in this table it does not cascade
            Adapter.DeleteCommand.Parameters.Add("@RiderID", DbType.Int32, 4, "RiderID");
            // The key is added last, matching its place in the WHERE clause.
            Adapter.UpdateCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.UpdateCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            Adapter.UpdateCommand.Parameters.Add("@RiderID", DbType.Int32, 4, "RiderID");
        }
        #endregion
        #region Overrode Methods
        /// <summary>
        /// Builds one literal INSERT per seed row. It returns an empty array if initialValues has
        /// no rows.
        /// </summary>
        public override string[] SetInitialValues()
        {
            string[] TheInitialValues = new string[this.initialValues.GetLength(0)];
            for (int i = 0; i < (this.initialValues.GetLength(0)); i++)                                 // loop through initialValues
            {
                // Example for row one: VALUES ('1', 'Default Rider', '1'). A quote inside a seed
                // value would have to be doubled by hand, since no escaping happens here.
                TheInitialValues[i] = InsertString.Replace("@RiderID",
                                                 initialValues[i, 0]).Replace("@Name",
                                                 initialValues[i, 1]).Replace("@ImageID",
                                                 initialValues[i, 2]);
            }
            return TheInitialValues;
        }
        #endregion

        #region Get Methods
        /// <summary>
        /// Gets the name of the RiderID Column
        /// </summary>
        /// <returns>the RiderID Column as a string</returns>
        public static string getRiderID()
        {
			// The name must match the RiderID column in the SQL strings.
			return "RiderID";
		}
		/// <summary>
        /// Gets the name of the Name Column
		/// </summary>
        /// <returns>the Name Column as a string</returns>
        public static string getName()
        {
			return "Name";
		}
        #endregion
    }
    /// <summary>
    /// Rider table definition for schema version 210. It is identical to version 100 and 200.
    /// </summary>
    public class DBARider210 : DBA
    {
        #region Fields
        /// <summary>
        /// Seed values are quoted SQL literals in column order. ImageID 1 must exist in tblImage.
        /// </summary>
        protected string[,] initialValues = {                                          // Inital Data
			{"'1'", "'Default Rider'", "'1'"}
		};
        #endregion

        #region Constructor
        /// <summary>
        /// Defines SQL commands(create, select, insert, update, delete) for this table
        /// </summary>
        /// <param name="ConnectionString">SQL Connection string</param>
        public DBARider210(string ConnectionString)
        {
            // The foreign key to tblImage requires that table to be created first when enforcement
            // is on.
            this.CreateString = @"CREATE TABLE tblRider (RiderID INT NOT NULL PRIMARY KEY, Name VARCHAR(255) NOT NULL, ImageID INT NOT NULL, FOREIGN KEY (ImageID) REFERENCES tblImage(ImageID));";
            this.SelectString = @"SELECT RiderID, Name, ImageID FROM tblRider;";
            // Placeholder names here are replaced textually during seeding.
            this.InsertString = @"INSERT INTO tblRider (RiderID, Name, ImageID) VALUES (@RiderID, @Name, @ImageID);";
            this.UpdateString = @"UPDATE tblRider SET Name = @Name, ImageID = @ImageID WHERE RiderID = @RiderID;";
            this.DeleteString = @"DELETE FROM tblRider WHERE RiderID = @RiderID;";
            this.ConnectionString = ConnectionString;
            this.TableName = "tblRider";
            this.PrimaryKey = "RiderID";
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
            Adapter.SelectCommand.Parameters.Add("@RiderID", DbType.Int32, 4, "RiderID");
            Adapter.SelectCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.SelectCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            // Create, Insert, Update commands are fully parameterized; Updates do not gen back currents
            Adapter.InsertCommand.Parameters.Add("@RiderID", DbType.Int32, 4, "RiderID");
            Adapter.InsertCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.InsertCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            // Deletes are by primary key, in this table it does not cascade
            Adapter.DeleteCommand.Parameters.Add("@RiderID", DbType.Int32, 4, "RiderID");
            // The key is added last to follow UpdateString order.
            Adapter.UpdateCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.UpdateCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            Adapter.UpdateCommand.Parameters.Add("@RiderID", DbType.Int32, 4, "RiderID");
        }
        #endregion
        #region Overrode Methods
        /// <summary>
        /// One INSERT is produced per seed row, and an empty array when there are none.
        /// </summary>
        public override string[] SetInitialValues()
        {
            string[] TheInitialValues = new string[this.initialValues.GetLength(0)];
            for (int i = 0; i < (this.initialValues.GetLength(0)); i++)                                 // loop through initialValues
            {
                // Row one yields VALUES ('1', 'Default Rider', '1').
                TheInitialValues[i] = InsertString.Replace("@RiderID",
                                                 initialValues[i, 0]).Replace("@Name",
                                                 initialValues[i, 1]).Replace("@ImageID",
                                                 initialValues[i, 2]);
            }
            return TheInitialValues;
        }
        #endregion

        #region Get Methods
        /// <summary>
        /// Gets the name of the RiderID Column
        /// </summary>
        /// <returns>the RiderID Column as a string</returns>
        public static string getRiderID()
        {
            // Must stay equal to the column name used in the SQL.
            return "RiderID";
        }
        /// <summary>
        /// Gets the name of the Name Column
        /// </summary>
        /// <returns>the Name Column as a string</returns>
        public static string getName()
        {
            return "Name";
        }
        #endregion
    }
    /// <summary>
    /// Rider table definition for schema version 200, matching versions 100 and 210.
    /// </summary>
    public class DBARider200 : DBA
    {
        #region Fields
        /// <summary>
        /// Quoted literal seed values in column order. ImageID 1 must exist in tblImage.
        /// </summary>
        protected string[,] initialValues = {                                          // Inital Data
			{"'1'", "'Default Rider'", "'1'"}
		};
        #endregion

        #region Constructor
        /// <summary>
        /// Defines SQL commands(create, select, insert, update, delete) for this table
        /// </summary>
        /// <param name="ConnectionString">SQL Connection string</param>
        public DBARider200(string ConnectionString)
        {
            // tblImage must exist before this table when foreign keys are enforced.
            this.CreateString = @"CREATE TABLE tblRider (RiderID INT NOT NULL PRIMARY KEY, Name VARCHAR(255) NOT NULL, ImageID INT NOT NULL, FOREIGN KEY (ImageID) REFERENCES tblImage(ImageID));";
            this.SelectString = @"SELECT RiderID, Name, ImageID FROM tblRider;";
            // Seeding replaces these placeholder names as plain text.
            this.InsertString = @"INSERT INTO tblRider (RiderID, Name, ImageID) VALUES (@RiderID, @Name, @ImageID);";
            this.UpdateString = @"UPDATE tblRider SET Name = @Name, ImageID = @ImageID WHERE RiderID = @RiderID;";
            this.DeleteString = @"DELETE FROM tblRider WHERE RiderID = @RiderID;";
            this.ConnectionString = ConnectionString;
            this.TableName = "tblRider";
            this.PrimaryKey = "RiderID";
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
            Adapter.SelectCommand.Parameters.Add("@RiderID", DbType.Int32, 4, "RiderID");
            Adapter.SelectCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.SelectCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            // Create, Insert, Update commands are fully parameterized; Updates do not gen back currents
            Adapter.InsertCommand.Parameters.Add("@RiderID", DbType.Int32, 4, "RiderID");
            Adapter.InsertCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.InsertCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            // Deletes are by primary key, in this table it does not cascade
            Adapter.DeleteCommand.Parameters.Add("@RiderID", DbType.Int32, 4, "RiderID");
            // The key is added last to follow UpdateString order.
            Adapter.UpdateCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.UpdateCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            Adapter.UpdateCommand.Parameters.Add("@RiderID", DbType.Int32, 4, "RiderID");
        }
        #endregion
        #region Overrode Methods
        /// <summary>
        /// One INSERT is produced per seed row, and an empty array when there are none.
        /// </summary>
        public override string[] SetInitialValues()
        {
            string[] TheInitialValues = new string[this.initialValues.GetLength(0)];
            for (int i = 0; i < (this.initialValues.GetLength(0)); i++)                                 // loop through initialValues
            {
                // Row one yields VALUES ('1', 'Default Rider', '1').
                TheInitialValues[i] = InsertString.Replace("@RiderID",
                                                 initialValues[i, 0]).Replace("@Name",
                                                 initialValues[i, 1]).Replace("@ImageID",
                                                 initialValues[i, 2]);
            }
            return TheInitialValues;
        }
        #endregion

        #region Get Methods
        /// <summary>
        /// Gets the name of the RiderID Column
        /// </summary>
        /// <returns>the RiderID Column as a string</returns>
        public static string getRiderID()
        {
            // Must stay equal to the column name used in the SQL.
            return "RiderID";
        }
        /// <summary>
        /// Gets the name of the Name Column
        /// </summary>
        /// <returns>the Name Column as a string</returns>
        public static string getName()
        {
            return "Name";
        }
        #endregion
    }
    /// <summary>
    /// Rider table definition for schema version 340. It adds ColumnHeaders and uses a fixed size
    /// of 255 for Name in both the create statement and the parameters.
    /// </summary>
    public class DBARider340 : DBA
    {
        #region Fields
        /// <summary>
        /// Quoted literal seed values in column order. ImageID 1 must exist in tblImage.
        /// </summary>
        protected string[,] initialValues = {                                          // Inital Data
			{"'1'", "'Default Rider'", "'1'"}
		};
        #endregion

        #region Constructor
        /// <summary>
        /// Defines SQL commands(create, select, insert, update, delete) for this table
        /// </summary>
        /// <param name="ConnectionString">SQL Connection string</param>
        public DBARider340(string ConnectionString)
        {
            // Header order follows the select column order.
            this.ColumnHeaders = new string[] { "RiderID", "Name", "ImageID" };
            // Built by concatenation, though the width is the constant 255, the same value as the
            // Name parameter size below.
            CreateString = @"CREATE TABLE tblRider (RiderID INT NOT NULL PRIMARY KEY, Name VARCHAR(" + BYTE_CHAR_STRING.ToString() + ") NOT NULL, ImageID INT NOT NULL, FOREIGN KEY (ImageID) REFERENCES tblImage(ImageID));";
            this.SelectString = @"SELECT RiderID, Name, ImageID FROM tblRider;";
            this.InsertString = @"INSERT INTO tblRider (RiderID, Name, ImageID) VALUES (@RiderID, @Name, @ImageID);";
            this.UpdateString = @"UPDATE tblRider SET Name = @Name, ImageID = @ImageID WHERE RiderID = @RiderID;";
            this.DeleteString = @"DELETE FROM tblRider WHERE RiderID = @RiderID;";
            this.ConnectionString = ConnectionString;
            this.TableName = "tblRider";
            this.PrimaryKey = "RiderID";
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
            Adapter.SelectCommand.Parameters.Add("@RiderID", DbType.Int32, 4, "RiderID");
            // 255 matches VARCHAR(255) in CreateString.
            Adapter.SelectCommand.Parameters.Add("@Name", DbType.String, BYTE_CHAR_STRING, "Name");
            Adapter.SelectCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            // Create, Insert, Update commands are fully parameterized; Updates do not gen back currents
            Adapter.InsertCommand.Parameters.Add("@RiderID", DbType.Int32, 4, "RiderID");
            Adapter.InsertCommand.Parameters.Add("@Name", DbType.String, BYTE_CHAR_STRING, "Name");
            Adapter.InsertCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            // Deletes are by primary key, in this table it does not cascade
            Adapter.DeleteCommand.Parameters.Add("@RiderID", DbType.Int32, 4, "RiderID");
            // The key is added last to follow UpdateString order.
            Adapter.UpdateCommand.Parameters.Add("@Name", DbType.String, BYTE_CHAR_STRING, "Name");
            Adapter.UpdateCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            Adapter.UpdateCommand.Parameters.Add("@RiderID", DbType.Int32, 4, "RiderID");
        }
        #endregion
        #region Overrode Methods
        /// <summary>
        /// One INSERT is produced per seed row, and an empty array when there are none.
        /// </summary>
        public override string[] SetInitialValues()
        {
            string[] TheInitialValues = new string[this.initialValues.GetLength(0)];
            for (int i = 0; i < (this.initialValues.GetLength(0)); i++)                                 // loop through initialValues
            {
                // Row one yields VALUES ('1', 'Default Rider', '1').
                TheInitialValues[i] = InsertString.Replace("@RiderID",
                                                 initialValues[i, 0]).Replace("@Name",
                                                 initialValues[i, 1]).Replace("@ImageID",
                                                 initialValues[i, 2]);
            }
            return TheInitialValues;
        }
        #endregion

        #region Get Methods
        /// <summary>
        /// Gets the name of the RiderID Column
        /// </summary>
        /// <returns>the RiderID Column as a string</returns>
        public static string getRiderID()
        {
            // Must stay equal to the column name used in the SQL.
            return "RiderID";
        }
        /// <summary>
        /// Gets the name of the Name Column
        /// </summary>
        /// <returns>the Name Column as a string</returns>
        public static string getName()
        {
            return "Name";
        }
        #endregion
    }
    /// <summary>
    /// Rider table definition for schema version 330. Its statements and sizes are identical to
    /// version 340.
    /// </summary>
    public class DBARider330 : DBA
    {
        #region Fields
        /// <summary>
        /// Quoted literal seed values in column order. ImageID 1 must exist in tblImage.
        /// </summary>
        protected string[,] initialValues = {                                          // Inital Data
			{"'1'", "'Default Rider'", "'1'"}
		};
        #endregion

        #region Constructor
        /// <summary>
        /// Defines SQL commands(create, select, insert, update, delete) for this table
        /// </summary>
        /// <param name="ConnectionString">SQL Connection string</param>
        public DBARider330(string ConnectionString)
        {
            // Header order follows the select column order.
            this.ColumnHeaders = new string[] { "RiderID", "Name", "ImageID" };
            // Name width is 255, the same as the Name parameter size in InitAdapter.
            CreateString = @"CREATE TABLE tblRider (RiderID INT NOT NULL PRIMARY KEY, Name VARCHAR(" + BYTE_CHAR_STRING.ToString() + ") NOT NULL, ImageID INT NOT NULL, FOREIGN KEY (ImageID) REFERENCES tblImage(ImageID));";
            this.SelectString = @"SELECT RiderID, Name, ImageID FROM tblRider;";
            this.InsertString = @"INSERT INTO tblRider (RiderID, Name, ImageID) VALUES (@RiderID, @Name, @ImageID);";
            this.UpdateString = @"UPDATE tblRider SET Name = @Name, ImageID = @ImageID WHERE RiderID = @RiderID;";
            this.DeleteString = @"DELETE FROM tblRider WHERE RiderID = @RiderID;";
            this.ConnectionString = ConnectionString;
            this.TableName = "tblRider";
            this.PrimaryKey = "RiderID";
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
            Adapter.SelectCommand.Parameters.Add("@RiderID", DbType.Int32, 4, "RiderID");
            // 255 matches VARCHAR(255) in CreateString.
            Adapter.SelectCommand.Parameters.Add("@Name", DbType.String, BYTE_CHAR_STRING, "Name");
            Adapter.SelectCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            // Create, Insert, Update commands are fully parameterized; Updates do not gen back currents
            Adapter.InsertCommand.Parameters.Add("@RiderID", DbType.Int32, 4, "RiderID");
            Adapter.InsertCommand.Parameters.Add("@Name", DbType.String, BYTE_CHAR_STRING, "Name");
            Adapter.InsertCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            // Deletes are by primary key, in this table it does not cascade
            Adapter.DeleteCommand.Parameters.Add("@RiderID", DbType.Int32, 4, "RiderID");
            // The key is added last to follow UpdateString order.
            Adapter.UpdateCommand.Parameters.Add("@Name", DbType.String, BYTE_CHAR_STRING, "Name");
            Adapter.UpdateCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            Adapter.UpdateCommand.Parameters.Add("@RiderID", DbType.Int32, 4, "RiderID");
        }
        #endregion
        #region Overrode Methods
        /// <summary>
        /// One INSERT is produced per seed row, and an empty array when there are none.
        /// </summary>
        public override string[] SetInitialValues()
        {
            string[] TheInitialValues = new string[this.initialValues.GetLength(0)];
            for (int i = 0; i < (this.initialValues.GetLength(0)); i++)                                 // loop through initialValues
            {
                // Row one yields VALUES ('1', 'Default Rider', '1').
                TheInitialValues[i] = InsertString.Replace("@RiderID",
                                                 initialValues[i, 0]).Replace("@Name",
                                                 initialValues[i, 1]).Replace("@ImageID",
                                                 initialValues[i, 2]);
            }
            return TheInitialValues;
        }
        #endregion

        #region Get Methods
        /// <summary>
        /// Gets the name of the RiderID Column
        /// </summary>
        /// <returns>the RiderID Column as a string</returns>
        public static string getRiderID()
        {
            // Must stay equal to the column name used in the SQL.
            return "RiderID";
        }
        /// <summary>
        /// Gets the name of the Name Column
        /// </summary>
        /// <returns>the Name Column as a string</returns>
        public static string getName()
        {
            return "Name";
        }
        #endregion
    }
}
