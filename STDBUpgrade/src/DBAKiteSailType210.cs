/*
 * Gives the upgrade code everything it needs for tblKiteSailType. The constructor assigns the
 * inherited SQL strings, primary key and table name. InitAdapter wires adapter parameters to
 * DataRow columns. SetInitialValues expands the seed rows into INSERT statements with the values
 * written in. The seed rows' category IDs must already exist in tblSessionCategory wherever
 * foreign keys are enforced.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace Ixlano.ST
{
    public class DBAKiteSailType210 : DBA
    {
        /// <summary>
        /// Seed data in the column order of InsertString: ID, Name, SessionCategoryID. The quotes
        /// are part of each value, since the values become SQL literals by text substitution. The
        /// numbers are stored as integers through SQLite's INT affinity.
        /// </summary>
        protected string[,] initialValues = new string[, ] 
            { 
            { "'1'", "'---'", "'1'" },
            { "'2'", "'Free Ride'", "'5'" }, { "'3'", "'Free Style'", "'5'" }, 
            { "'4'", "'Race'", "'5'" }, 
            { "'5'", "'Wave'", "'5'" }, { "'6'", "'Slalom'", "'5'" }, 
            { "'7'", "'Retro'", "'5'" }, { "'8'", "'Speed'", "'5'" }, 
            { "'9'", "'SUP'", "'4'" }, 
            { "'10'", "'Free Ride'", "'6'" }, 
            { "'11'", "'Free Style'", "'6'" }, { "'12'", "'Race'", "'6'" }, 
            { "'13'", "'Wave'", "'6'" }
            };
        public DBAKiteSailType210 (string ConnectionString )
        {
            CreateString = "CREATE TABLE tblKiteSailType (KiteSailTypeID INT NOT NULL PRIMARY KEY, Name VARCHAR(255) NOT NULL, SessionCategoryID INT NOT NULL, FOREIGN KEY (SessionCategoryID) REFERENCES tblSessionCategory(SessionCategoryID));";
            SelectString = "SELECT KiteSailTypeID, Name, SessionCategoryID FROM tblKiteSailType;";
            InsertString = "INSERT INTO tblKiteSailType (KiteSailTypeID, Name, SessionCategoryID) VALUES (@KiteSailTypeID, @Name, @SessionCategoryID);";
            // The key appears in both SET and WHERE with the same parameter, so updating through
            // this text leaves the key unchanged.
            UpdateString = "UPDATE tblKiteSailType SET KiteSailTypeID = @KiteSailTypeID, Name = @Name, SessionCategoryID = @SessionCategoryID WHERE KiteSailTypeID = @KiteSailTypeID;";
            DeleteString = "DELETE FROM tblKiteSailType WHERE KiteSailTypeID = @KiteSailTypeID;";
            this.ConnectionString = ConnectionString;
            PrimaryKey = "KiteSailTypeID";
            TableName = "tblKiteSailType";
        }



        /// <summary>
        /// This only adds parameters, so the adapter's four commands must be assigned before the
        /// call; any null command throws NullReferenceException. The source column argument tells
        /// the adapter which DataRow field supplies each value.
        /// </summary>
        public void InitAdapter( SQLiteDataAdapter Adapter )
        {
            if (Adapter == null)
            {
                throw new System.SystemException();
            }
            Adapter.SelectCommand.Parameters.Add("@KiteSailTypeID", System.Data.DbType.Int32, 4, "KiteSailTypeID");
            Adapter.SelectCommand.Parameters.Add("@Name", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Name");
            Adapter.SelectCommand.Parameters.Add("@SessionCategoryID", System.Data.DbType.Int32, 4, "SessionCategoryID");

            Adapter.InsertCommand.Parameters.Add("@KiteSailTypeID", System.Data.DbType.Int32, 4, "KiteSailTypeID");
            Adapter.InsertCommand.Parameters.Add("@Name", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Name");
            Adapter.InsertCommand.Parameters.Add("@SessionCategoryID", System.Data.DbType.Int32, 4, "SessionCategoryID");

            Adapter.DeleteCommand.Parameters.Add("@KiteSailTypeID", System.Data.DbType.Int32, 4, "KiteSailTypeID");

            Adapter.UpdateCommand.Parameters.Add("@Name", System.Data.DbType.String, DBA.MAX_CHAR_STRING, "Name");
            Adapter.UpdateCommand.Parameters.Add("@SessionCategoryID", System.Data.DbType.Int32, 4, "SessionCategoryID");
            // The same key parameter fills both the SET and the WHERE placeholder.
            Adapter.UpdateCommand.Parameters.Add("@KiteSailTypeID", System.Data.DbType.Int32, 4, "KiteSailTypeID");
        }

        public override string[] SetInitialValues()
        {
            // The array has one slot per seed row; GetLength(0) is 13 for this table.
            string[] strCommands = new string[initialValues.GetLength(0)];
            for (int i = 0; i < initialValues.GetLength(0); i++)
            {
                 // Sequential text replacement: row 13 produces VALUES ('13', 'Wave', '6');. A
                 // seed value that contained a later placeholder string would be altered by the
                 // following Replace.
                 strCommands[i] = InsertString.Replace("@KiteSailTypeID", initialValues[i,0]).Replace("@Name", initialValues[i, 1]).Replace("@SessionCategoryID", initialValues[i, 2]);
            }
            return strCommands;
        }


        // Column Headers

        public static string getKiteSailTypeID()
        {
            // Must match the column names in the SQL strings and parameter source columns.
            return "KiteSailTypeID";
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
