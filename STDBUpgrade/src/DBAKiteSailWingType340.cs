/*
 * Holds the definition of tblKiteSailWingType for the upgrade code. The constructor sets the
 * inherited header list, SQL strings, key and table name. InitAdapter binds parameters of an
 * existing SQLite adapter to DataRow columns. SetInitialValues renders the seed rows as INSERT
 * text with inlined literals. Seed rows use session categories 1, 4, 5, 6 and 7, which must exist
 * in tblSessionCategory first when foreign keys are enforced.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace Ixlano.ST
{
    public class DBAKiteSailWingType340 : DBA
    {
        /// <summary>
        /// Sixteen seed rows in the order ID, Name, SessionCategoryID. Names repeat across
        /// categories, so only the ID is unique. Values include their SQL quotes because they are
        /// pasted into statement text. SQLite's INT affinity turns the quoted numbers into
        /// integers.
        /// </summary>
        protected string[,] initialValues = new string[, ] 
        { 
            {"'1'", "'---'", "'1'"},
            {"'2'", "'Free Ride'", "'5'"}, { "'3'", "'Free Style'", "'5'"}, {"'4'", "'Race'", "'5'"}, 
            { "'5'", "'Wave'", "'5'"}, { "'6'", "'Slalom'", "'5'"}, {"'7'", "'Retro'", "'5'"}, 
            {"'8'", "'Speed'", "'5'"}, { "'9'", "'Wind SUP'", "'4'" }, 
            {"'10'", "'Free Ride'", "'6'"}, { "'11'", "'Free Style'", "'6'"}, {"'12'", "'Race'", "'6'"}, 
            { "'13'", "'Wave'", "'6'"}, 
            {"'14'", "'Free Ride'", "'7'"}, { "'15'", "'Free Style'", "'7'"}, { "'16'", "'Wave'", "'7'"},
        };
       


        public DBAKiteSailWingType340 (string ConnectionString )
        {
            // The header order follows the SELECT column list and the seed layout.
            ColumnHeaders = new string[] {"KiteSailWingTypeID", "Name", "SessionCategoryID"};
            CreateString = "CREATE TABLE tblKiteSailWingType (KiteSailWingTypeID INT NOT NULL PRIMARY KEY, Name VARCHAR(255) NOT NULL, SessionCategoryID INT NOT NULL, FOREIGN KEY (SessionCategoryID) REFERENCES tblSessionCategory(SessionCategoryID));";
            SelectString = "SELECT KiteSailWingTypeID, Name, SessionCategoryID FROM tblKiteSailWingType;";
            InsertString = "INSERT INTO tblKiteSailWingType (KiteSailWingTypeID, Name, SessionCategoryID) VALUES (@KiteSailWingTypeID, @Name, @SessionCategoryID);";
            // The key is set from and matched by the same parameter, so an update keeps each row's
            // key.
            UpdateString = "UPDATE tblKiteSailWingType SET KiteSailWingTypeID = @KiteSailWingTypeID, Name = @Name, SessionCategoryID = @SessionCategoryID WHERE KiteSailWingTypeID = @KiteSailWingTypeID;";
            DeleteString = "DELETE FROM tblKiteSailWingType WHERE KiteSailWingTypeID = @KiteSailWingTypeID;";
            this.ConnectionString = ConnectionString;
            PrimaryKey = "KiteSailWingTypeID";
            TableName = "tblKiteSailWingType";
        }



        /// <summary>
        /// Only attaches parameters. A null adapter throws SystemException, and a null command on a
        /// non-null adapter throws NullReferenceException. The final argument to Add is the DataRow
        /// column read for each row.
        /// </summary>
        public void InitAdapter( SQLiteDataAdapter Adapter )
        {
            if (Adapter == null)
            {
                throw new System.SystemException();
            }
            Adapter.SelectCommand.Parameters.Add("@KiteSailWingTypeID", System.Data.DbType.Int32, 4, "KiteSailWingTypeID");
            Adapter.SelectCommand.Parameters.Add("@Name", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Name");
            Adapter.SelectCommand.Parameters.Add("@SessionCategoryID", System.Data.DbType.Int32, 4, "SessionCategoryID");

            Adapter.InsertCommand.Parameters.Add("@KiteSailWingTypeID", System.Data.DbType.Int32, 4, "KiteSailWingTypeID");
            Adapter.InsertCommand.Parameters.Add("@Name", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Name");
            Adapter.InsertCommand.Parameters.Add("@SessionCategoryID", System.Data.DbType.Int32, 4, "SessionCategoryID");

            Adapter.DeleteCommand.Parameters.Add("@KiteSailWingTypeID", System.Data.DbType.Int32, 4, "KiteSailWingTypeID");

            Adapter.UpdateCommand.Parameters.Add("@Name", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Name");
            Adapter.UpdateCommand.Parameters.Add("@SessionCategoryID", System.Data.DbType.Int32, 4, "SessionCategoryID");
            // The key parameter covers both its SET and its WHERE occurrence.
            Adapter.UpdateCommand.Parameters.Add("@KiteSailWingTypeID", System.Data.DbType.Int32, 4, "KiteSailWingTypeID");
        }

        public override string[] SetInitialValues()
        {
            // The array length is the seed row count, 16 here.
            string[] strCommands = new string[initialValues.GetLength(0)];
            for (int i = 0; i < initialValues.GetLength(0); i++)
            {
                 // Text replacement in sequence: row 9 yields VALUES ('9', 'Wind SUP', '4');, and
                 // row 16 yields VALUES ('16', 'Wave', '7');. A seed value holding a later
                 // placeholder such as @Name would be changed by the next Replace.
                 strCommands[i] = InsertString.Replace("@KiteSailWingTypeID", initialValues[i,0]).Replace("@Name", initialValues[i, 1]).Replace("@SessionCategoryID", initialValues[i, 2]);
            }
            return strCommands;
        }


        // Column Headers

        public static string getKiteSailWingTypeID()
        {
            // These names must match ColumnHeaders and every column name used in the SQL text.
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
