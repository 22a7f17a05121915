/*
 * Describes the tblSession table in an SQLite database. The constructor fills inherited DBA
 * members with the column list, the CREATE, SELECT, INSERT, UPDATE and DELETE text, the connection
 * string, the key name and the table name. InitAdapter binds every @ placeholder in that text to a
 * typed parameter. Each parameter is tied to the DataTable column of the same name, so an adapter
 * can copy row values into its commands when it writes changes back. No seed rows are supplied.
 * Static getters hand out column names and a date format string, so callers can refer to them
 * without repeating the literals.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;

namespace Ixlano.ST
{
    /// <summary>
    /// Holds no state of its own: everything it knows about the table is stored in members
    /// inherited from DBA, and all of them are assigned in the constructor.
    /// </summary>
    public class DBASession330 : DBA
    {
        /// <summary>
        /// Only assigns strings. The column names must stay identical across ColumnHeaders, the
        /// five SQL texts and the parameter blocks in InitAdapter. A column added or renamed in one
        /// place has to be changed in all of them.
        /// </summary>
        public DBASession330 (string ConnectionString)
        {
            // Same names in the same order as the CREATE and SELECT column lists.
            ColumnHeaders = new string[]
            {
                "SessionID",
                "Date",
                "Duration",
                "Distance",
                "SessionCategoryID",
                "LocationID",
                "BoardID",
                "FinFrontID",
                "FinRearCenterID",
                "FinRearSideID",
                "KiteSailWingID",
                "SwellHeightLo",
                "SwellHeightHi",
                "WindDirectionID",
                "WindSpeedLo",
                "WindSpeedHi",
                "SessionRatingID",
                "GPS2Sec",
                "GPS5x10",
                "GPS100",
                "GPS250",
                "GPS500",
                "GPS1Hr",
                "GPSNM",
                "GPSAlpha",
                "Comment",
                "RiderID",
                "ImageID"
            };

            // Every column is NOT NULL, so an insert must supply a value for each of them. In
            // SQLite an "INT PRIMARY KEY" column, unlike "INTEGER PRIMARY KEY", is not an alias
            // for the rowid. The database therefore never assigns SessionID itself, and the caller
            // has to provide it. All three fin columns reference the same tblFin key. SQLite
            // checks these foreign keys only when enforcement is switched on for the connection.
            CreateString =
                "CREATE TABLE tblSession (" +
                "SessionID INT NOT NULL PRIMARY KEY, " +
                "Date DATETIME NOT NULL, " +
                "Duration INT NOT NULL, " +
                "Distance DECIMAL(5, 2) NOT NULL, " +
                "SessionCategoryID INT NOT NULL, " +
                "LocationID INT NOT NULL, " +
                "BoardID INT NOT NULL, " +
                "FinFrontID INT NOT NULL, " +
                "FinRearCenterID INT NOT NULL, " +
                "FinRearSideID INT NOT NULL, " +
                "KiteSailWingID INT NOT NULL, " +
                "SwellHeightLo DECIMAL(5, 2) NOT NULL, " +
                "SwellHeightHi DECIMAL(5, 2) NOT NULL, " +
                "WindDirectionID INT NOT NULL, " +
                "WindSpeedLo INT NOT NULL, " +
                "WindSpeedHi INT NOT NULL, " +
                "SessionRatingID INT NOT NULL, " +
                "GPS2Sec DECIMAL(5, 2) NOT NULL," +
                "GPS5x10 DECIMAL(5, 2) NOT NULL, " +
                "GPS100 DECIMAL(5, 2) NOT NULL, " +
                "GPS250 DECIMAL(5, 2) NOT NULL, " +
                "GPS500 DECIMAL(5, 2) NOT NULL, " +
                "GPS1Hr DECIMAL(5, 2) NOT NULL, " +
                "GPSNM DECIMAL(5, 2) NOT NULL, " +
                "GPSAlpha DECIMAL(5, 2) NOT NULL, " +
                "Comment VARCHAR(255) NOT NULL, " +
                "RiderID INT NOT NULL, " +
                "ImageID INT NOT NULL, " +
                "FOREIGN KEY (SessionCategoryID) REFERENCES tblSessionCategory(SessionCategoryID), " +
                "FOREIGN KEY (LocationID) REFERENCES tblLocation(LocationID), " +
                "FOREIGN KEY (BoardID) REFERENCES tblBoard(BoardID), " +
                "FOREIGN KEY (FinFrontID) REFERENCES tblFin(FinID), " +
                "FOREIGN KEY (FinRearCenterID) REFERENCES tblFin(FinID), " +
                "FOREIGN KEY (FinRearSideID) REFERENCES tblFin(FinID), " +
                "FOREIGN KEY (KiteSailWingID) REFERENCES tblKiteSailWing(KiteSailWingID), " +
                "FOREIGN KEY (WindDirectionID) REFERENCES tblWindDirection(WindDirectionID), " +
                "FOREIGN KEY (SessionRatingID) REFERENCES tblSessionRating(SessionRatingID), " +
                "FOREIGN KEY (RiderID) REFERENCES tblRider(RiderID), " +
                "FOREIGN KEY (ImageID) REFERENCES tblImage(ImageID));";

            // No WHERE clause, so a fill loads every session row. Columns come back in
            // ColumnHeaders order.
            SelectString =
                "SELECT " +
                "SessionID, " +
                "Date, " +
                "Duration, " +
                "Distance, " +
                "SessionCategoryID, " +
                "LocationID, " +
                "BoardID, " +
                "FinFrontID, " +
                "FinRearCenterID, " +
                "FinRearSideID, " +
                "KiteSailWingID, " +
                "SwellHeightLo, " +
                "SwellHeightHi, " +
                "WindDirectionID, " +
                "WindSpeedLo, " +
                "WindSpeedHi, " +
                "SessionRatingID, " +
                "GPS2Sec, " +
                "GPS5x10, " +
                "GPS100, " +
                "GPS250, " +
                "GPS500, " +
                "GPS1Hr, " +
                "GPSNM, " +
                "GPSAlpha, " +
                "Comment, " +
                "RiderID, " +
                "ImageID " +
                "FROM tblSession;";

            // SessionID is bound like every other column, so the id comes from the row being
            // inserted and not from the database.
            InsertString =
                "INSERT INTO tblSession (" +
                "SessionID, " +
                "Date, " +
                "Duration, " +
                "Distance, " +
                "SessionCategoryID, " +
                "LocationID, " +
                "BoardID, " +
                "FinFrontID, " +
                "FinRearCenterID, " +
                "FinRearSideID, " +
                "KiteSailWingID, " +
                "SwellHeightLo, " +
                "SwellHeightHi, " +
                "WindDirectionID, " +
                "WindSpeedLo, " +
                "WindSpeedHi, " +
                "SessionRatingID, " +
                "GPS2Sec, " +
                "GPS5x10, " +
                "GPS100, " +
                "GPS250, " +
                "GPS500, " +
                "GPS1Hr, " +
                "GPSNM, " +
                "GPSAlpha, " +
                "Comment, " +
                "RiderID, " +
                "ImageID) " +
                "VALUES (" +
                "@SessionID, " + //int
                "@Date, " + //DateTime
                "@Duration, " + //int
                "@Distance, " + //double
                "@SessionCategoryID, " + //int
                "@LocationID, " + //int
                "@BoardID, " + //int
                "@FinFrontID, " + //int
                "@FinRearCenterID, " + //int
                "@FinRearSideID, " + //int
                "@KiteSailWingID, " + //int
                "@SwellHeightLo, " + //double
                "@SwellHeightHi, " + //double
                "@WindDirectionID, " + //int
                "@WindSpeedLo, " + //int
                "@WindSpeedHi, " + //int
                "@SessionRatingID, " + //int
                "@GPS2Sec, " + //double
                "@GPS5x10, " + //double
                "@GPS100, " + //double
                "@GPS250, " + //double
                "@GPS500, " + //double
                "@GPS1Hr, " + //double
                "@GPSNM, " + //double
                "@GPSAlpha, " + //double
                "@Comment, " + //string
                "@RiderID, " + //int
                "@ImageID);"; //int

            // The key appears only in the WHERE clause, so this rewrites every other column of the
            // one matching row. If no row has that id, nothing is affected, and a DbDataAdapter
            // reports that as a concurrency error during Update.
            UpdateString =
                "UPDATE tblSession SET " +
                "Date = @Date, " + //DateTime
                "Duration = @Duration, " + //int
                "Distance = @Distance, " + //double
                "SessionCategoryID = @SessionCategoryID, " + //int
                "LocationID = @LocationID, " + //int
                "BoardID = @BoardID, " + //int
                "FinFrontID = @FinFrontID, " + //int
                "FinRearCenterID = @FinRearCenterID, " + //int
                "FinRearSideID = @FinRearSideID, " + //int
                "KiteSailWingID = @KiteSailWingID, " + //int
                "SwellHeightLo = @SwellHeightLo, " + //double
                "SwellHeightHi = @SwellHeightHi, " + //double
                "WindDirectionID = @WindDirectionID, " + //int
                "WindSpeedLo = @WindSpeedLo, " + //int
                "WindSpeedHi = @WindSpeedHi, " + //int
                "SessionRatingID = @SessionRatingID, " + //int
                "GPS2Sec = @GPS2Sec, " + //double
                "GPS5x10 = @GPS5x10," + //double
                "GPS100 = @GPS100, " + //double
                "GPS250 = @GPS250, " + //double
                "GPS500 = @GPS500, " + //double
                "GPS1Hr = @GPS1Hr, " + //double
                "GPSNM = @GPSNM, " + //double
                "GPSAlpha = @GPSAlpha, " + //double
                "Comment = @Comment, " + //string
                "RiderID = @RiderID, " + //int
                "ImageID = @ImageID " + //int
                "WHERE SessionID = @SessionID;"; //int

            // A row is identified by its key alone, so only one parameter is needed.
            DeleteString =
                "DELETE FROM tblSession WHERE " +
                "SessionID = @SessionID;"; //int

            // "this." is required because the constructor parameter has the same name as the
            // inherited member and would otherwise assign to itself.
            this.ConnectionString = ConnectionString;
            // These two names must match the column and table named in the SQL text above.
            PrimaryKey = "SessionID";
            TableName = "tblSession";
        }

        /// <summary>
        /// Precondition: the adapter's select, insert, delete and update commands must already
        /// exist, otherwise the first Parameters access on a missing command throws a
        /// NullReferenceException. A null adapter raises SystemException instead. Each call appends
        /// a further full set of parameters, so call it once per adapter.
        /// </summary>
        public void InitAdapter(SQLiteDataAdapter Adapter)
        {
            if (Adapter == null)
            {
                throw new System.SystemException();
            }

            // The last argument names the DataTable column a parameter reads from. The size
            // follows the .NET type: 4 bytes for Int32, 8 for a date and 16 for decimal.
            Adapter.SelectCommand.Parameters.Add("@SessionID", DbType.Int32, 4, "SessionID");
            Adapter.SelectCommand.Parameters.Add("@Date", DbType.Date, 8, "Date");
            Adapter.SelectCommand.Parameters.Add("@Duration", DbType.Int32, 4, "Duration");
            Adapter.SelectCommand.Parameters.Add("@Distance", DbType.Decimal, 16, "Distance");
            Adapter.SelectCommand.Parameters.Add("@SessionCategoryID", DbType.Int32, 4, "SessionCategoryID");
            Adapter.SelectCommand.Parameters.Add("@LocationID", DbType.Int32, 4, "LocationID");
            Adapter.SelectCommand.Parameters.Add("@BoardID", DbType.Int32, 4, "BoardID");
            Adapter.SelectCommand.Parameters.Add("@FinFrontID", DbType.Int32, 4, "FinFrontID");
            Adapter.SelectCommand.Parameters.Add("@FinRearCenterID", DbType.Int32, 4, "FinRearCenterID");
            Adapter.SelectCommand.Parameters.Add("@FinRearSideID", DbType.Int32, 4, "FinRearSideID");
            Adapter.SelectCommand.Parameters.Add("@KiteSailWingID", DbType.Int32, 4, "KiteSailWingID");
            Adapter.SelectCommand.Parameters.Add("@SwellHeightLo", DbType.Decimal, 16, "SwellHeightLo");
            Adapter.SelectCommand.Parameters.Add("@SwellHeightHi", DbType.Decimal, 16, "SwellHeightHi");
            Adapter.SelectCommand.Parameters.Add("@WindDirectionID", DbType.Int32, 4, "WindDirectionID");
            Adapter.SelectCommand.Parameters.Add("@WindSpeedLo", DbType.Int32, 4, "WindSpeedLo");
            Adapter.SelectCommand.Parameters.Add("@WindSpeedHi", DbType.Int32, 4, "WindSpeedHi");
            Adapter.SelectCommand.Parameters.Add("@SessionRatingID", DbType.Int32, 4, "SessionRatingID");
            Adapter.SelectCommand.Parameters.Add("@GPS2Sec", DbType.Decimal, 16, "GPS2Sec");
            Adapter.SelectCommand.Parameters.Add("@GPS5x10", DbType.Decimal, 16, "GPS5x10");
            Adapter.SelectCommand.Parameters.Add("@GPS100", DbType.Decimal, 16, "GPS100");
            Adapter.SelectCommand.Parameters.Add("@GPS250", DbType.Decimal, 16, "GPS250");
            Adapter.SelectCommand.Parameters.Add("@GPS500", DbType.Decimal, 16, "GPS500");
            Adapter.SelectCommand.Parameters.Add("@GPS1Hr", DbType.Decimal, 16, "GPS1Hr");
            Adapter.SelectCommand.Parameters.Add("@GPSNM", DbType.Decimal, 16, "GPSNM");
            Adapter.SelectCommand.Parameters.Add("@GPSAlpha", DbType.Decimal, 16, "GPSAlpha");
            // The text column's size comes from the inherited MAX_CHAR_STRING constant rather than
            // a literal.
            Adapter.SelectCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.SelectCommand.Parameters.Add("@RiderID", DbType.Int32, 4, "RiderID");
            Adapter.SelectCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");

            // One parameter per placeholder in InsertString, in the same order, including
            // SessionID.
            Adapter.InsertCommand.Parameters.Add("@SessionID", DbType.Int32, 4, "SessionID");
            Adapter.InsertCommand.Parameters.Add("@Date", DbType.Date, 8, "Date");
            Adapter.InsertCommand.Parameters.Add("@Duration", DbType.Int32, 4, "Duration");
            Adapter.InsertCommand.Parameters.Add("@Distance", DbType.Decimal, 16, "Distance");
            Adapter.InsertCommand.Parameters.Add("@SessionCategoryID", DbType.Int32, 4, "SessionCategoryID");
            Adapter.InsertCommand.Parameters.Add("@LocationID", DbType.Int32, 4, "LocationID");
            Adapter.InsertCommand.Parameters.Add("@BoardID", DbType.Int32, 4, "BoardID");
            Adapter.InsertCommand.Parameters.Add("@FinFrontID", DbType.Int32, 4, "FinFrontID");
            Adapter.InsertCommand.Parameters.Add("@FinRearCenterID", DbType.Int32, 4, "FinRearCenterID");
            Adapter.InsertCommand.Parameters.Add("@FinRearSideID", DbType.Int32, 4, "FinRearSideID");
            Adapter.InsertCommand.Parameters.Add("@KiteSailWingID", DbType.Int32, 4, "KiteSailWingID");
            Adapter.InsertCommand.Parameters.Add("@SwellHeightLo", DbType.Decimal, 16, "SwellHeightLo");
            Adapter.InsertCommand.Parameters.Add("@SwellHeightHi", DbType.Decimal, 16, "SwellHeightHi");
            Adapter.InsertCommand.Parameters.Add("@WindDirectionID", DbType.Int32, 4, "WindDirectionID");
            Adapter.InsertCommand.Parameters.Add("@WindSpeedLo", DbType.Int32, 4, "WindSpeedLo");
            Adapter.InsertCommand.Parameters.Add("@WindSpeedHi", DbType.Int32, 4, "WindSpeedHi");
            Adapter.InsertCommand.Parameters.Add("@SessionRatingID", DbType.Int32, 4, "SessionRatingID");
            Adapter.InsertCommand.Parameters.Add("@GPS2Sec", DbType.Decimal, 16, "GPS2Sec");
            Adapter.InsertCommand.Parameters.Add("@GPS5x10", DbType.Decimal, 16, "GPS5x10");
            Adapter.InsertCommand.Parameters.Add("@GPS100", DbType.Decimal, 16, "GPS100");
            Adapter.InsertCommand.Parameters.Add("@GPS250", DbType.Decimal, 16, "GPS250");
            Adapter.InsertCommand.Parameters.Add("@GPS500", DbType.Decimal, 16, "GPS500");
            Adapter.InsertCommand.Parameters.Add("@GPS1Hr", DbType.Decimal, 16, "GPS1Hr");
            Adapter.InsertCommand.Parameters.Add("@GPSNM", DbType.Decimal, 16, "GPSNM");
            Adapter.InsertCommand.Parameters.Add("@GPSAlpha", DbType.Decimal, 16, "GPSAlpha");
            Adapter.InsertCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.InsertCommand.Parameters.Add("@RiderID", DbType.Int32, 4, "RiderID");
            Adapter.InsertCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");

            // Only the key is needed, matching the single placeholder in DeleteString.
            Adapter.DeleteCommand.Parameters.Add("@SessionID", DbType.Int32, 4, "SessionID");

            // Added in the order the SET placeholders appear in UpdateString. The key is
            // deliberately left out of this run.
            Adapter.UpdateCommand.Parameters.Add("@Date", DbType.Date, 8, "Date");
            Adapter.UpdateCommand.Parameters.Add("@Duration", DbType.Int32, 4, "Duration");
            Adapter.UpdateCommand.Parameters.Add("@Distance", DbType.Decimal, 16, "Distance");
            Adapter.UpdateCommand.Parameters.Add("@SessionCategoryID", DbType.Int32, 4, "SessionCategoryID");
            Adapter.UpdateCommand.Parameters.Add("@LocationID", DbType.Int32, 4, "LocationID");
            Adapter.UpdateCommand.Parameters.Add("@BoardID", DbType.Int32, 4, "BoardID");
            Adapter.UpdateCommand.Parameters.Add("@FinFrontID", DbType.Int32, 4, "FinFrontID");
            Adapter.UpdateCommand.Parameters.Add("@FinRearCenterID", DbType.Int32, 4, "FinRearCenterID");
            Adapter.UpdateCommand.Parameters.Add("@FinRearSideID", DbType.Int32, 4, "FinRearSideID");
            Adapter.UpdateCommand.Parameters.Add("@KiteSailWingID", DbType.Int32, 4, "KiteSailWingID");
            Adapter.UpdateCommand.Parameters.Add("@SwellHeightLo", DbType.Decimal, 16, "SwellHeightLo");
            Adapter.UpdateCommand.Parameters.Add("@SwellHeightHi", DbType.Decimal, 16, "SwellHeightHi");
            Adapter.UpdateCommand.Parameters.Add("@WindDirectionID", DbType.Int32, 4, "WindDirectionID");
            Adapter.UpdateCommand.Parameters.Add("@WindSpeedLo", DbType.Int32, 4, "WindSpeedLo");
            Adapter.UpdateCommand.Parameters.Add("@WindSpeedHi", DbType.Int32, 4, "WindSpeedHi");
            Adapter.UpdateCommand.Parameters.Add("@SessionRatingID", DbType.Int32, 4, "SessionRatingID");
            Adapter.UpdateCommand.Parameters.Add("@GPS2Sec", DbType.Decimal, 16, "GPS2Sec");
            Adapter.UpdateCommand.Parameters.Add("@GPS5x10", DbType.Decimal, 16, "GPS5x10");
            Adapter.UpdateCommand.Parameters.Add("@GPS100", DbType.Decimal, 16, "GPS100");
            Adapter.UpdateCommand.Parameters.Add("@GPS250", DbType.Decimal, 16, "GPS250");
            Adapter.UpdateCommand.Parameters.Add("@GPS500", DbType.Decimal, 16, "GPS500");
            Adapter.UpdateCommand.Parameters.Add("@GPS1Hr", DbType.Decimal, 16, "GPS1Hr");
            Adapter.UpdateCommand.Parameters.Add("@GPSNM", DbType.Decimal, 16, "GPSNM");
            Adapter.UpdateCommand.Parameters.Add("@GPSAlpha", DbType.Decimal, 16, "GPSAlpha");
            Adapter.UpdateCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.UpdateCommand.Parameters.Add("@RiderID", DbType.Int32, 4, "RiderID");
            Adapter.UpdateCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");

            // SessionID comes last because it appears only in the WHERE clause, after all the SET
            // assignments.
            Adapter.UpdateCommand.Parameters.Add("@SessionID", DbType.Int32, 4, "SessionID");
        }

        //Has to return null because it's uncertain what the next available ID is
        public override string[] SetInitialValues()
        {
            // The result is null rather than an empty array, so any caller that loops over it has
            // to check for null first.
            return null;
        }

        //Static getters to identify columns
        public static string getSessionID()
        {
            return "SessionID";
        }
        public static string getDate()
        {
            return "Date";
        }
        /// <summary>
        /// Returns a .NET custom DateTime format rather than a column name. It gives a four-digit
        /// year, zero-padded month, day, hour, minute and second, and a 24-hour clock. Strings in
        /// this form therefore sort in time order.
        /// </summary>
        public static string getDateFormat()
        {
            return "yyyy-MM-dd HH:mm:ss";
        }
        public static string getDuration()
        {
            return "Duration";
        }
        public static string getDistance()
        {
            return "Distance";
        }
        public static string getFinFrontID()
        {
            return "FinFrontID";
        }
        public static string getFinRearCenterID()
        {
            return "FinRearCenterID";
        }
        public static string getFinRearSideID()
        {
            return "FinRearSideID";
        }
        public static string getSwellHeightLo()
        {
            return "SwellHeightLo";
        }
        public static string getSwellHeightHi()
        {
            return "SwellHeightHi";
        }
        /// <summary>
        /// WindDirectionID is one of the foreign-key columns that does get a getter, unlike
        /// SessionCategoryID or LocationID.
        /// </summary>
        public static string getWindDirectionID()
        {
            return "WindDirectionID";
        }
        public static string getWindSpeedLo()
        {
            return "WindSpeedLo";
        }
        public static string getWindSpeedHi()
        {
            return "WindSpeedHi";
        }
        /// <summary>
        /// The GPS getters cover all eight GPS columns, in the same order as the schema.
        /// </summary>
        public static string getGPS2Sec()
        {
            return "GPS2Sec";
        }
        public static string getGPS5x10()
        {
            return "GPS5x10";
        }
        public static string getGPS100()
        {
            return "GPS100";
        }
        public static string getGPS250()
        {
            return "GPS250";
        }
        public static string getGPS500()
        {
            return "GPS500";
        }
        public static string getGPS1Hr()
        {
            return "GPS1Hr";
        }
        public static string getGPSNM()
        {
            return "GPSNM";
        }
        public static string getGPSAlpha()
        {
            return "GPSAlpha";
        }
        /// <summary>
        /// Matches the VARCHAR(255) column bound with MAX_CHAR_STRING as its parameter size.
        /// </summary>
        public static string getComment()
        {
            return "Comment";
        }
    }
}
