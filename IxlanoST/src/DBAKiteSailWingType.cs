/*
 * Describes tblKiteSailWingType to the DBA base class. The constructor sets the table name, the
 * primary key, the three columns and the SQL strings. InitAdapter binds a SQLiteDataAdapter's
 * command parameters to columns of the same name, and SetInitialValues renders the sixteen seed
 * rows as literal INSERT statements. Each row links a type name to a SessionCategoryID, which is a
 * foreign key into tblSessionCategory.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace Ixlano.ST
{
    public class DBAKiteSailWingType : DBA
    {
        /// <summary>
        /// Holds sixteen seed rows of ID, Name and SessionCategoryID, with each value pre-quoted
        /// for direct use in SQL. A Name can repeat under different categories, as 'Free Ride' does
        /// for IDs 2, 10 and 14, because only KiteSailWingTypeID is declared unique.
        /// </summary>
        protected string[,] initialValues = { { "'1'", "'---'", "'1'" }, { "'2'", "'Free Ride'", "'5'" }, { "'3'", "'Free Style'", "'5'" }, { "'4'", "'Race'", "'5'" }, { "'5'", "'Wave'", "'5'" }, { "'6'", "'Slalom'", "'5'" }, { "'7'", "'Retro'", "'5'" }, { "'8'", "'Speed'", "'5'" }, { "'9'", "'Wind SUP'", "'4'" }, { "'10'", "'Free Ride'", "'6'" }, { "'11'", "'Free Style'", "'6'" }, { "'12'", "'Race'", "'6'" }, { "'13'", "'Wave'", "'6'" }, { "'14'", "'Free Ride'", "'7'" }, { "'15'", "'Free Style'", "'7'" }, { "'16'", "'Wave'", "'7'" } };
        public DBAKiteSailWingType(string ConnectionString)
        {
            this.ColumnHeaders = new string[] { "KiteSailWingTypeID", "Name", "SessionCategoryID" };
            this.CreateString = "CREATE TABLE tblKiteSailWingType (KiteSailWingTypeID INT NOT NULL PRIMARY KEY, Name VARCHAR(255) NOT NULL, SessionCategoryID INT NOT NULL, FOREIGN KEY (SessionCategoryID) REFERENCES tblSessionCategory(SessionCategoryID));";
            this.SelectString = "SELECT KiteSailWingTypeID, Name, SessionCategoryID FROM tblKiteSailWingType;";
            this.InsertString = "INSERT INTO tblKiteSailWingType (KiteSailWingTypeID, Name, SessionCategoryID) VALUES (@KiteSailWingTypeID, @Name, @SessionCategoryID);";
            // The key is both set and matched from one parameter, so an update rewrites a row's
            // key with its own value and never changes it.
            this.UpdateString = "UPDATE tblKiteSailWingType SET KiteSailWingTypeID = @KiteSailWingTypeID, Name = @Name, SessionCategoryID = @SessionCategoryID WHERE KiteSailWingTypeID = @KiteSailWingTypeID;";
            this.DeleteString = "DELETE FROM tblKiteSailWingType WHERE KiteSailWingTypeID = @KiteSailWingTypeID;";
            this.ConnectionString = ConnectionString;
            this.PrimaryKey = "KiteSailWingTypeID";
            this.TableName = "tblKiteSailWingType";
        }

        /// <summary>
        /// A null adapter throws before any parameter is added. Names and source columns must match
        /// the placeholders in the SQL strings and the DataTable columns.
        /// </summary>
        public void InitAdapter(SQLiteDataAdapter Adapter)
        {
            if (Adapter == null) throw new SystemException();
            Adapter.SelectCommand.Parameters.Add("@KiteSailWingTypeID", DbType.Int32, 4, "KiteSailWingTypeID");
            Adapter.SelectCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.SelectCommand.Parameters.Add("@SessionCategoryID", DbType.Int32, 4, "SessionCategoryID");
            Adapter.InsertCommand.Parameters.Add("@KiteSailWingTypeID", DbType.Int32, 4, "KiteSailWingTypeID");
            Adapter.InsertCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.InsertCommand.Parameters.Add("@SessionCategoryID", DbType.Int32, 4, "SessionCategoryID");
            // Delete binds only the key, while update binds all three columns, including the key
            // that WHERE reads.
            Adapter.DeleteCommand.Parameters.Add("@KiteSailWingTypeID", DbType.Int32, 4, "KiteSailWingTypeID");
            Adapter.UpdateCommand.Parameters.Add("@Name", DbType.String, MAX_CHAR_STRING, "Name");
            Adapter.UpdateCommand.Parameters.Add("@SessionCategoryID", DbType.Int32, 4, "SessionCategoryID");
            Adapter.UpdateCommand.Parameters.Add("@KiteSailWingTypeID", DbType.Int32, 4, "KiteSailWingTypeID");

        }

        /// <summary>
        /// Produces one statement per seed row, 16 in all, in array order, so the category rows
        /// they reference must exist first when foreign keys are enforced.
        /// </summary>
        public override string[] SetInitialValues()
        {
            string[] Strings = new string[initialValues.GetLength(0)];

            for (int i = 0; i < this.initialValues.GetLength(0); i++)
            {
                // For example, row 2 becomes INSERT INTO tblKiteSailWingType (KiteSailWingTypeID,
                // Name, SessionCategoryID) VALUES ('2', 'Free Ride', '5');
                Strings[i] = this.InsertString.Replace("@KiteSailWingTypeID", this.initialValues[i, 0]).Replace("@Name", this.initialValues[i, 1]).Replace("@SessionCategoryID", this.initialValues[i, 2]);
            }

            return Strings;
        }

        public static string getKiteSailWingTypeID()
        {
            return "KiteSailWingTypeID";
        }

        public static string getName()
        {
            return "Name";
        }

        public static string getSessionCategoryID()
        {
            return "SessionCategoryID";
        }
    }
}
