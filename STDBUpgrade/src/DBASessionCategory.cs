/*
 * Five near-identical DBA subclasses each describe the same two-column tblSessionCategory table.
 * Each constructor fills the inherited create, select and insert text, the connection string, the
 * key and the table name. InitAdapter binds the two columns to typed parameters on an adapter's
 * four existing commands. SetInitialValues turns the class's seed table into literal INSERT
 * statements by replacing the placeholders in InsertString as plain text. The classes differ only
 * in how many seed rows they carry (six, seven or eleven) and in whether they set ColumnHeaders.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace Ixlano.ST
{
    /// <summary>
    /// Sets only create, select and insert text, with no ColumnHeaders, UpdateString or
    /// DeleteString.
    /// </summary>
    public class DBASessionCategory100 : DBA
    {
        /// <summary>
        /// Each row holds an id and a name. Both are already wrapped in single quotes because they
        /// are pasted verbatim into SQL text, so a name containing an apostrophe would need it
        /// doubled. Row order is the order of the generated statements.
        /// </summary>
        protected string[,] initialValues =
        {
            { "'1'", "'---'" },
            { "'2'", "'SUP'" },
            { "'3'", "'Surf'" },
            { "'4'", "'Wind SUP'" },
            { "'5'", "'Windsurf'" },
            { "'6'", "'Kitesurf'" }
        };

        public DBASessionCategory100(string ConnectionString)
        {
            // As in tblSession, "INT PRIMARY KEY" does not make SQLite generate ids, so each seed
            // row carries its own.
            CreateString =
                "CREATE TABLE tblSessionCategory (" +
                "SessionCategoryID INT NOT NULL PRIMARY KEY, " +
                "Name VARCHAR(255) NOT NULL);";

            SelectString =
                "SELECT " +
                "SessionCategoryID, " +
                "Name " +
                "FROM tblSessionCategory;";

            // These placeholders serve twice: the adapter binds them as parameters, and
            // SetInitialValues replaces them as text.
            InsertString =
                "INSERT INTO tblSessionCategory (" +
                "SessionCategoryID, " +
                "Name) " +
                "VALUES (" +
                "@SessionCategoryID, " + //int
                "@Name);"; //string

            // "this." separates the inherited member from the constructor parameter of the same
            // name.
            this.ConnectionString = ConnectionString;
            PrimaryKey = "SessionCategoryID";
            TableName = "tblSessionCategory";
        }

        /// <summary>
        /// All four adapter commands must already exist, or the first Parameters access throws. A
        /// null adapter raises SystemException. Each call appends another set of parameters.
        /// </summary>
        public void InitAdapter(SQLiteDataAdapter Adapter)
        {
            if (Adapter == null)
            {
                throw new System.SystemException();
            }

            Adapter.SelectCommand.Parameters.Add("@SessionCategoryID", DbType.Int32, 4, "SessionCategoryID");
            Adapter.SelectCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");

            Adapter.InsertCommand.Parameters.Add("@SessionCategoryID", DbType.Int32, 4, "SessionCategoryID");
            Adapter.InsertCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");

            Adapter.DeleteCommand.Parameters.Add("@SessionCategoryID", DbType.Int32, 4, "SessionCategoryID");

            // For updates, Name is bound before the key, which is the order a SET ... WHERE
            // statement would use them.
            Adapter.UpdateCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.UpdateCommand.Parameters.Add("@SessionCategoryID", DbType.Int32, 4, "SessionCategoryID");
        }

        /// <summary>
        /// Builds one statement per row: GetLength(0) is the row count, so six rows give six
        /// strings. For example, row { "'2'", "'SUP'" } yields "INSERT INTO tblSessionCategory
        /// (SessionCategoryID, Name) VALUES ('2', 'SUP');".
        /// </summary>
        public override string[] SetInitialValues()
        {
            string[] RetVal = new string[initialValues.GetLength(0)];

            for (int i = 0; i < initialValues.GetLength(0); i++)
            {
                // Only the "@"-prefixed placeholder is matched, so the bare column name in the
                // column list stays untouched. Neither placeholder contains the other, so the two
                // Replace calls could run in either order. The quoted id '2' lands in an INT
                // column, where SQLite's integer affinity stores it as the number 2.
                RetVal[i] =
                    InsertString.
                    Replace("@SessionCategoryID", initialValues[i, 0]).
                    Replace("@Name", initialValues[i, 1]);
            }

            return RetVal;
        }

        /// <summary>
        /// Return the literal column names used in this class's SQL.
        /// </summary>
        public static string getSessionCategoryID()
        {
            return "SessionCategoryID";
        }
        public static string getName()
        {
            return "Name";
        }
    }

    /// <summary>
    /// Identical to DBASessionCategory100, including the six seed rows.
    /// </summary>
    public class DBASessionCategory210 : DBA
    {
        protected string[,] initialValues =
        {
            { "'1'", "'---'" },
            { "'2'", "'SUP'" },
            { "'3'", "'Surf'" },
            { "'4'", "'Wind SUP'" },
            { "'5'", "'Windsurf'" },
            { "'6'", "'Kitesurf'" }
        };

        /// <summary>
        /// Assigns the same three SQL strings, key and table name as the other category classes.
        /// </summary>
        public DBASessionCategory210 (string ConnectionString)
        {
            CreateString =
                "CREATE TABLE tblSessionCategory (" +
                "SessionCategoryID INT NOT NULL PRIMARY KEY, " +
                "Name VARCHAR(255) NOT NULL);";

            SelectString =
                "SELECT " +
                "SessionCategoryID, " +
                "Name " +
                "FROM tblSessionCategory;";

            InsertString =
                "INSERT INTO tblSessionCategory (" +
                "SessionCategoryID, " +
                "Name) " +
                "VALUES (" +
                "@SessionCategoryID, " + //int
                "@Name);"; //string

            this.ConnectionString = ConnectionString;
            PrimaryKey = "SessionCategoryID";
            TableName = "tblSessionCategory";
        }

        public void InitAdapter(SQLiteDataAdapter Adapter)
        {
            if (Adapter == null)
            {
                throw new System.SystemException();
            }

            Adapter.SelectCommand.Parameters.Add("@SessionCategoryID", DbType.Int32, 4, "SessionCategoryID");
            Adapter.SelectCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");

            Adapter.InsertCommand.Parameters.Add("@SessionCategoryID", DbType.Int32, 4, "SessionCategoryID");
            Adapter.InsertCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");

            Adapter.DeleteCommand.Parameters.Add("@SessionCategoryID", DbType.Int32, 4, "SessionCategoryID");

            Adapter.UpdateCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.UpdateCommand.Parameters.Add("@SessionCategoryID", DbType.Int32, 4, "SessionCategoryID");
        }

        /// <summary>
        /// Produces the same six INSERT statements as DBASessionCategory100.
        /// </summary>
        public override string[] SetInitialValues()
        {
            string[] RetVal = new string[initialValues.GetLength(0)];

            for (int i = 0; i < initialValues.GetLength(0); i++)
            {
                RetVal[i] =
                    InsertString.
                    Replace("@SessionCategoryID", initialValues[i, 0]).
                    Replace("@Name", initialValues[i, 1]);
            }

            return RetVal;
        }

        public static string getSessionCategoryID()
        {
            return "SessionCategoryID";
        }
        public static string getName()
        {
            return "Name";
        }
    }

    /// <summary>
    /// Also identical to DBASessionCategory100, with the same six seed rows.
    /// </summary>
    public class DBASessionCategory200 : DBA
    {
        protected string[,] initialValues =
        {
            { "'1'", "'---'" },
            { "'2'", "'SUP'" },
            { "'3'", "'Surf'" },
            { "'4'", "'Wind SUP'" },
            { "'5'", "'Windsurf'" },
            { "'6'", "'Kitesurf'" }
        };

        public DBASessionCategory200 (string ConnectionString)
        {
            CreateString =
                "CREATE TABLE tblSessionCategory (" +
                "SessionCategoryID INT NOT NULL PRIMARY KEY, " +
                "Name VARCHAR(255) NOT NULL);";

            SelectString =
                "SELECT " +
                "SessionCategoryID, " +
                "Name " +
                "FROM tblSessionCategory;";

            InsertString =
                "INSERT INTO tblSessionCategory (" +
                "SessionCategoryID, " +
                "Name) " +
                "VALUES (" +
                "@SessionCategoryID, " + //int
                "@Name);"; //string

            this.ConnectionString = ConnectionString;
            PrimaryKey = "SessionCategoryID";
            TableName = "tblSessionCategory";
        }

        public void InitAdapter(SQLiteDataAdapter Adapter)
        {
            if (Adapter == null)
            {
                throw new System.SystemException();
            }

            Adapter.SelectCommand.Parameters.Add("@SessionCategoryID", DbType.Int32, 4, "SessionCategoryID");
            Adapter.SelectCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");

            Adapter.InsertCommand.Parameters.Add("@SessionCategoryID", DbType.Int32, 4, "SessionCategoryID");
            Adapter.InsertCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");

            Adapter.DeleteCommand.Parameters.Add("@SessionCategoryID", DbType.Int32, 4, "SessionCategoryID");

            Adapter.UpdateCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.UpdateCommand.Parameters.Add("@SessionCategoryID", DbType.Int32, 4, "SessionCategoryID");
        }

        /// <summary>
        /// Same text substitution as the other category classes, yielding six statements.
        /// </summary>
        public override string[] SetInitialValues()
        {
            string[] RetVal = new string[initialValues.GetLength(0)];

            for (int i = 0; i < initialValues.GetLength(0); i++)
            {
                RetVal[i] =
                    InsertString.
                    Replace("@SessionCategoryID", initialValues[i, 0]).
                    Replace("@Name", initialValues[i, 1]);
            }

            return RetVal;
        }

        public static string getSessionCategoryID()
        {
            return "SessionCategoryID";
        }
        public static string getName()
        {
            return "Name";
        }
    }

    /// <summary>
    /// Unlike the three classes above, sets ColumnHeaders. Ids 1 to 7 name the same categories as
    /// in DBASessionCategory330, so existing rows keep their meaning when the extra ids 8 to 11 are
    /// added.
    /// </summary>
    public class DBASessionCategory340 : DBA
    {
        protected string[,] initialValues =
        {
            { "'1'", "'---'" },
            { "'2'", "'SUP'" },
            { "'3'", "'Surf'" },
            { "'4'", "'Wind SUP'" },
            { "'5'", "'Windsurf'" },
            { "'6'", "'Kitesurf'" },
            { "'7'", "'Wingsurf'" },
            { "'8'", "'SUP Foil'" },
            { "'9'", "'Surf Foil'" },
            { "'10'", "'Wind Foil'" },
            { "'11'", "'Kite Foil'" }
        };

        public DBASessionCategory340 (string ConnectionString)
        {
            // Two entries in SELECT column order. The trailing comma is allowed in a C# array
            // initializer.
            ColumnHeaders = new string[]
            {
                "SessionCategoryID",
                "Name",
            };

            CreateString =
                "CREATE TABLE tblSessionCategory (" +
                "SessionCategoryID INT NOT NULL PRIMARY KEY, " +
                "Name VARCHAR(255) NOT NULL);";

            SelectString =
                "SELECT " +
                "SessionCategoryID, " +
                "Name " +
                "FROM tblSessionCategory;";

            InsertString =
                "INSERT INTO tblSessionCategory (" +
                "SessionCategoryID, " +
                "Name) " +
                "VALUES (" +
                "@SessionCategoryID, " + //int
                "@Name);"; //string

            this.ConnectionString = ConnectionString;
            PrimaryKey = "SessionCategoryID";
            TableName = "tblSessionCategory";
        }

        public void InitAdapter(SQLiteDataAdapter Adapter)
        {
            if (Adapter == null)
            {
                throw new System.SystemException();
            }

            Adapter.SelectCommand.Parameters.Add("@SessionCategoryID", DbType.Int32, 4, "SessionCategoryID");
            Adapter.SelectCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");

            Adapter.InsertCommand.Parameters.Add("@SessionCategoryID", DbType.Int32, 4, "SessionCategoryID");
            Adapter.InsertCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");

            Adapter.DeleteCommand.Parameters.Add("@SessionCategoryID", DbType.Int32, 4, "SessionCategoryID");

            Adapter.UpdateCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.UpdateCommand.Parameters.Add("@SessionCategoryID", DbType.Int32, 4, "SessionCategoryID");
        }

        /// <summary>
        /// Yields eleven statements. Row 10, for example, becomes "... VALUES ('10', 'Wind
        /// Foil');".
        /// </summary>
        public override string[] SetInitialValues()
        {
            string[] RetVal = new string[initialValues.GetLength(0)];

            for (int i = 0; i < initialValues.GetLength(0); i++)
            {
                RetVal[i] =
                    InsertString.
                    Replace("@SessionCategoryID", initialValues[i, 0]).
                    Replace("@Name", initialValues[i, 1]);
            }

            return RetVal;
        }

        /// <summary>
        /// Same column-name getters as the other category classes.
        /// </summary>
        public static string getSessionCategoryID()
        {
            return "SessionCategoryID";
        }
        public static string getName()
        {
            return "Name";
        }
    }

    /// <summary>
    /// Sets ColumnHeaders like DBASessionCategory340, but seeds only seven rows: the first six
    /// shared by every class plus id 7.
    /// </summary>
    public class DBASessionCategory330 : DBA
    {
        protected string[,] initialValues =
        {
            { "'1'", "'---'" },
            { "'2'", "'SUP'" },
            { "'3'", "'Surf'" },
            { "'4'", "'Wind SUP'" },
            { "'5'", "'Windsurf'" },
            { "'6'", "'Kitesurf'" },
            { "'7'", "'Wingsurf'" }
        };

        public DBASessionCategory330(string ConnectionString)
        {
            // Same two headers as in DBASessionCategory340.
            ColumnHeaders = new string[]
            {
                "SessionCategoryID",
                "Name",
            };

            CreateString =
                "CREATE TABLE tblSessionCategory (" +
                "SessionCategoryID INT NOT NULL PRIMARY KEY, " +
                "Name VARCHAR(255) NOT NULL);";

            SelectString =
                "SELECT " +
                "SessionCategoryID, " +
                "Name " +
                "FROM tblSessionCategory;";

            InsertString =
                "INSERT INTO tblSessionCategory (" +
                "SessionCategoryID, " +
                "Name) " +
                "VALUES (" +
                "@SessionCategoryID, " + //int
                "@Name);"; //string

            this.ConnectionString = ConnectionString;
            PrimaryKey = "SessionCategoryID";
            TableName = "tblSessionCategory";
        }

        /// <summary>
        /// Binds the two columns on the same pattern as every other category class, with the key
        /// last on the update command.
        /// </summary>
        public void InitAdapter(SQLiteDataAdapter Adapter)
        {
            if (Adapter == null)
            {
                throw new System.SystemException();
            }

            Adapter.SelectCommand.Parameters.Add("@SessionCategoryID", DbType.Int32, 4, "SessionCategoryID");
            Adapter.SelectCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");

            Adapter.InsertCommand.Parameters.Add("@SessionCategoryID", DbType.Int32, 4, "SessionCategoryID");
            Adapter.InsertCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");

            Adapter.DeleteCommand.Parameters.Add("@SessionCategoryID", DbType.Int32, 4, "SessionCategoryID");

            Adapter.UpdateCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.UpdateCommand.Parameters.Add("@SessionCategoryID", DbType.Int32, 4, "SessionCategoryID");
        }

        /// <summary>
        /// Yields seven statements, the last being "... VALUES ('7', 'Wingsurf');".
        /// </summary>
        public override string[] SetInitialValues()
        {
            string[] RetVal = new string[initialValues.GetLength(0)];

            for (int i = 0; i < initialValues.GetLength(0); i++)
            {
                RetVal[i] =
                    InsertString.
                    Replace("@SessionCategoryID", initialValues[i, 0]).
                    Replace("@Name", initialValues[i, 1]);
            }

            return RetVal;
        }

        /// <summary>
        /// Must stay in step with the column names in this class's SQL.
        /// </summary>
        public static string getSessionCategoryID()
        {
            return "SessionCategoryID";
        }
        public static string getName()
        {
            return "Name";
        }
    }
}
