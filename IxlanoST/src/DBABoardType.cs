using System;

namespace Ixlano.ST
{
    /// <summary>
    /// Will be available to data source configuration wizard
    /// Referenced by Session_Tracker partial class SessionDS in SessionDS.Designer.cs 
    /// Reference this class in the Session_Tracker.csproj file.
    /// Must manually notify which tables are present in main program at Form1
    /// Change database schema from the Session_Tracker program, new schema will be deployed at next program start.
    /// 
    /// ConnectionString is defaulted to VS data table description.
    /// </summary>
    public class DBABoardType : DBA
    {
        /// <summary> 
        /// Changes from initial are quoted.  
        /// ATTENTION: The datagridview code here relies on initialvalues not changing sizes.  
        /// DataGridView related: adding board types to the end of this table results in the ordered 
        /// comboboxes not displaying the correct board type.
        /// </summary>
        protected string[,] initialValues = { { "'1'", "'---'", "'1'" }, //1
                                                    { "'2'", "'Free Ride'", "'5'" }, { "'3'", "'Free Style'", "'5'" }, { "'4'", "'Free Style Wave'", "'5'" }, { "'5'", "'Slalom'", "'5'" }, { "'6'", "'Formula'", "'5'" }, { "'7'", "'Wave'", "'5'" }, { "'8'", "'Speed'", "'5'" }, { "'9'", "'Retro / Long Board'", "'5'" }, // 2-9
                                                    { "'10'", "'Short Board'", "'3'" }, { "'11'", "'Fun Board / Mini Mal'", "'3'" }, { "'12'", "'Long Board / Mal'", "'3'" }, { "'13'", "'Fish'", "'3'" }, { "'14'", "'Gun'", "'3'" }, // 10-14
                                                    { "'15'", "'All Arounder'", "'2'" }, { "'16'", "'Race'", "'2'" }, { "'17'", "'Touring'", "'2'" }, { "'18'", "'Downwinder'", "'2'" }, { "'19'", "'Surf Style'", "'2'" }, // 15-19
                                                    { "'20'", "'Free Ride'", "'6'" }, { "'21'", "'Free Style'", "'6'" }, { "'22'", "'Wave'", "'6'" }, { "'23'", "'Race'", "'6'" }, { "'24'", "'Speed'", "'6'" }, // 20-24
                                                    { "'25'", "'Wind SUP'", "'4'" }, // 25
                                                    { "'26'", "'Free Ride'", "'7'" }, { "'27'", "'Free Style'", "'7'" }, { "'28'", "'Race'", "'7'" }, { "'29'", "'Wave'", "'7'" }, // 26-29
                                                    { "'30'", "'Downwinder'", "'8'" }, { "'31'", "'Surf'", "'8'" }, // 30-31
                                                    { "'32'", "'Surf'", "'9'" }, // 32
                                                    { "'33'", "'Free Ride'", "'10'" }, { "'34'", "'Free Style'", "'10'" }, { "'35'", "'Race'", "'10'" }, // 33-35
                                                    { "'36'", "'Free Ride'", "'11'" }, { "'37'", "'Free Style'", "'11'" }, { "'38'", "'Race'", "'11'" }, { "'39'", "'Wave'", "'11'" }}; // 36-39

        /// <summary>
        /// Binds the application code to the database contained in this class.  
        /// </summary>
        public DBABoardType(string ConnectionString)
        {
            ColumnHeaders = new string[] { "BoardTypeID", "Name", "SessionCategoryID" };
            CreateString = "CREATE TABLE tblBoardType (BoardTypeID INT NOT NULL PRIMARY KEY, Name VARCHAR(" + MAX_STRING.ToString() + ") NOT NULL, SessionCategoryID INT NOT NULL, FOREIGN KEY (SessionCategoryID) REFERENCES tblSessionCategory(SessionCategoryID));";
            SelectString = "SELECT BoardTypeID, Name, SessionCategoryID FROM tblBoardType;";
            InsertString = "INSERT INTO tblBoardType (BoardTypeID, Name, SessionCategoryID) VALUES (@BoardTypeID, @Name, @SessionCategoryID);";
            UpdateString = "UPDATE tblBoardType SET BoardTypeID = @BoardTypeID, Name = @Name, SessionCategoryID = @SessionCategoryID WHERE BoardTypeID = @BoardTypeID;";
            DeleteString = "DELETE FROM tblBoardType WHERE BoardTypeID = @BoardTypeID;";
            this.ConnectionString = ConnectionString;
            PrimaryKey = "BoardTypeID";
            TableName = "tblBoardType";
        }

        /// <summary>
        /// Binds main program code to the database
        /// Must call this function before using the DB, for example at Form1 constructor.
        /// </summary>
        public void InitAdapter(System.Data.SQLite.SQLiteDataAdapter Adapter)
        {
            if (Adapter == null)
            {
                throw new System.SystemException();
            }
            Adapter.SelectCommand.Parameters.Add("@BoardTypeID", System.Data.DbType.Int32, 4, "BoardTypeID");
            Adapter.SelectCommand.Parameters.Add("@Name", System.Data.DbType.String, MAX_STRING, "Name");
            Adapter.SelectCommand.Parameters.Add("@SessionCategoryID", System.Data.DbType.Int32, 4, "SessionCategoryID");
            Adapter.InsertCommand.Parameters.Add("@BoardTypeID", System.Data.DbType.Int32, 4, "BoardTypeID");
            Adapter.InsertCommand.Parameters.Add("@Name", System.Data.DbType.String, MAX_STRING, "Name");
            Adapter.InsertCommand.Parameters.Add("@SessionCategoryID", System.Data.DbType.Int32, 4, "SessionCategoryID");
            Adapter.DeleteCommand.Parameters.Add("@BoardTypeID", System.Data.DbType.Int32, 4, "BoardTypeID");
            Adapter.UpdateCommand.Parameters.Add("@Name", System.Data.DbType.String, MAX_STRING, "Name");
            Adapter.UpdateCommand.Parameters.Add("@SessionCategoryID", System.Data.DbType.Int32, 4, "SessionCategoryID");
            Adapter.UpdateCommand.Parameters.Add("@BoardTypeID", System.Data.DbType.Int32, 4, "BoardTypeID");
        }

        /// <summary>
        /// Provides initial values for database since they are sql statements they need to be strings.
        /// Returns a string array that can be iterated through to populate 
        /// intial values in the database.
        /// </summary>
        public override string[] SetInitialValues()
        {
            // Add some data.
            string[] returnvalues = new string[initialValues.GetLength(0)];
            for (int ii = 0; ii < initialValues.GetLength(0); ii++)
            {
                returnvalues[ii] = InsertString.Replace("@BoardTypeID", initialValues[ii, 0]).Replace("@Name", initialValues[ii, 1]).Replace("@SessionCategoryID", initialValues[ii, 2]);
            }
            return returnvalues;
        }

        /// <summary>getter for attribute BoardTypeID</summary>
        public static string getBoardTypeID() { return "BoardTypeID"; }

        /// <summary>getter for attribute Name</summary>
        public static string getName() { return "Name"; }
    }
}
