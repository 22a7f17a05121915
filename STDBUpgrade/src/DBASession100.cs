/*
 * Defines the SQLite table that stores one row per session and the plumbing a data adapter needs
 * to read and write it. The constructor fills members inherited from DBA with the SQL text for
 * creating, selecting, inserting, updating and deleting rows, plus the connection string, key
 * column and table name. InitAdapter then adds typed parameters to an SQLiteDataAdapter's
 * commands, each tied by source column to the DataTable column of the same name, so every @name in
 * the SQL can be filled from a row when the adapter runs. The adapter's InsertCommand,
 * UpdateCommand, DeleteCommand and SelectCommand must already be set before InitAdapter runs. The
 * static getters return column names and the date format, so callers reading rows can avoid
 * repeating string literals.
 */
namespace Ixlano.ST
{
    /// <summary>
    /// Members such as CreateString, SelectString, ConnectionString, PrimaryKey, TableName and
    /// MAX_CHAR_STRING are declared in DBA; this class only supplies their values for tblSession.
    /// </summary>
    public class DBASession100 : DBA
    {
        /// <summary>
        /// Constructor to add relevant strings.
        /// </summary>
        public DBASession100(string ConnectionString) : base()
        {
            // Every column is NOT NULL, so each insert must give a value for all 26 columns.
            // SessionID has no autoincrement clause, so the caller supplies the key. Ten foreign
            // keys point at lookup tables, and FinFrontID and FinRearID both reference tblFin.
            // SQLite gives DECIMAL(5, 2) numeric affinity without enforcing its precision.
            CreateString = "CREATE TABLE tblSession (SessionID INT NOT NULL PRIMARY KEY, Date DATETIME NOT NULL, Duration INT NOT NULL, Distance DECIMAL(5, 2) NOT NULL, SessionCategoryID INT NOT NULL, LocationID INT NOT NULL, BoardID INT NOT NULL, FinFrontID INT NOT NULL, FinRearID INT NOT NULL, KiteSailID INT NOT NULL, SwellHeightLo DECIMAL(5, 2) NOT NULL, SwellHeightHi DECIMAL(5, 2) NOT NULL, WindDirID INT NOT NULL, WindSpeedLo INT NOT NULL, WindSpeedHi INT NOT NULL, SessionRatingID INT NOT NULL, GPS2Sec DECIMAL(5, 2) NOT NULL,GPS5x10 DECIMAL(5, 2) NOT NULL, GPS100 DECIMAL(5, 2) NOT NULL, GPS250 DECIMAL(5, 2) NOT NULL, GPS500 DECIMAL(5, 2) NOT NULL, GPS1Hr DECIMAL(5, 2) NOT NULL, GPSAlpha DECIMAL(5, 2) NOT NULL, Comment VARCHAR(255) NOT NULL, RiderID INT NOT NULL, ImageID INT NOT NULL, FOREIGN KEY (SessionCategoryID) REFERENCES tblSessionCategory(SessionCategoryID), FOREIGN KEY (LocationID) REFERENCES tblLocation(LocationID), FOREIGN KEY (BoardID) REFERENCES tblBoard(BoardID), FOREIGN KEY (FinFrontID) REFERENCES tblFin(FinID), FOREIGN KEY (FinRearID) REFERENCES tblFin(FinID), FOREIGN KEY (KiteSailID) REFERENCES tblKiteSail(KiteSailID), FOREIGN KEY (WindDirID) REFERENCES tblWindDirection(WindDirID), FOREIGN KEY (SessionRatingID) REFERENCES tblSessionRating(SessionRatingID), FOREIGN KEY (RiderID) REFERENCES tblRider(RiderID), FOREIGN KEY (ImageID) REFERENCES tblImage(ImageID));";
            // The column list follows the declaration order in CreateString. With no WHERE clause,
            // a fill loads the whole table.
            SelectString = "SELECT SessionID, Date, Duration, Distance, SessionCategoryID, LocationID, BoardID, FinFrontID, FinRearID, KiteSailID, SwellHeightLo, SwellHeightHi, WindDirID, WindSpeedLo, WindSpeedHi, SessionRatingID, GPS2Sec, GPS5x10, GPS100, GPS250, GPS500, GPS1Hr, GPSAlpha, Comment, RiderID, ImageID FROM tblSession;";
            // The insert lists SessionID explicitly, so a new row's key comes from the DataRow
            // rather than from the database.
            InsertString = "INSERT INTO tblSession (SessionID, Date, Duration, Distance, SessionCategoryID, LocationID, BoardID, FinFrontID, FinRearID, KiteSailID, SwellHeightLo, SwellHeightHi, WindDirID, WindSpeedLo, WindSpeedHi, SessionRatingID, GPS2Sec, GPS5x10, GPS100, GPS250, GPS500, GPS1Hr, GPSAlpha, Comment, RiderID, ImageID) VALUES (@SessionID, @Date, @Duration, @Distance, @SessionCategoryID, @LocationID, @BoardID, @FinFrontID, @FinRearID, @KiteSailID, @SwellHeightLo, @SwellHeightHi, @WindDirID, @WindSpeedLo, @WindSpeedHi, @SessionRatingID, @GPS2Sec, @GPS5x10, @GPS100, @GPS250, @GPS500, @GPS1Hr, @GPSAlpha, @Comment, @RiderID, @ImageID);";
            // Every non-key column is overwritten from the row on each update. SessionID appears
            // only in the WHERE clause, so the key itself cannot be changed through this
            // statement.
            UpdateString = "UPDATE tblSession SET Date = @Date, Duration = @Duration, Distance = @Distance, SessionCategoryID = @SessionCategoryID, LocationID = @LocationID, BoardID = @BoardID, FinFrontID = @FinFrontID, FinRearID = @FinRearID, KiteSailID = @KiteSailID, SwellHeightLo = @SwellHeightLo, SwellHeightHi = @SwellHeightHi, WindDirID = @WindDirID, WindSpeedLo = @WindSpeedLo, WindSpeedHi = @WindSpeedHi, SessionRatingID = @SessionRatingID, GPS2Sec = @GPS2Sec, GPS5x10 = @GPS5x10,GPS100 = @GPS100, GPS250 = @GPS250, GPS500 = @GPS500, GPS1Hr = @GPS1Hr, GPSAlpha = @GPSAlpha, Comment = @Comment, RiderID = @RiderID, ImageID = @ImageID WHERE SessionID = @SessionID;";
            // Rows are deleted by key alone, so only @SessionID needs a parameter on the
            // DeleteCommand.
            DeleteString = "DELETE FROM tblSession WHERE SessionID = @SessionID;";
            // The constructor parameter shadows the inherited member of the same name. Without
            // this., the assignment would write the parameter to itself and leave the member
            // unset.
            this.ConnectionString = ConnectionString;
            // The key and table name must match the names used in the SQL strings above. Renaming
            // either means editing every string in the constructor.
            PrimaryKey = "SessionID";
            TableName = "tblSession";
        }

        // Added common strings to Adapter
        public void InitAdapter(System.Data.SQLite.SQLiteDataAdapter Adapter)
        {
            // Only the adapter itself is checked here. A null SelectCommand, InsertCommand,
            // DeleteCommand or UpdateCommand would fail below with a NullReferenceException at its
            // first Parameters access.
            if (Adapter == null)
            {
                throw new System.SystemException();
            }

            // Each call passes the parameter name, its DbType, a size (4 for Int32, 8 for Date, 16
            // for Decimal) and the source column whose value the adapter copies into the parameter
            // for each row.
            Adapter.SelectCommand.Parameters.Add("@SessionID", System.Data.DbType.Int32, 4, "SessionID");
            Adapter.SelectCommand.Parameters.Add("@Date", System.Data.DbType.Date, 8, "Date");
            Adapter.SelectCommand.Parameters.Add("@Duration", System.Data.DbType.Int32, 4, "Duration");
            Adapter.SelectCommand.Parameters.Add("@Distance", System.Data.DbType.Decimal, 16, "Distance");
            Adapter.SelectCommand.Parameters.Add("@SessionCategoryID", System.Data.DbType.Int32, 4, "SessionCategoryID");
            Adapter.SelectCommand.Parameters.Add("@LocationID", System.Data.DbType.Int32, 4, "LocationID");
            Adapter.SelectCommand.Parameters.Add("@BoardID", System.Data.DbType.Int32, 4, "BoardID");
            Adapter.SelectCommand.Parameters.Add("@FinFrontID", System.Data.DbType.Int32, 4, "FinFrontID");
            Adapter.SelectCommand.Parameters.Add("@FinRearID", System.Data.DbType.Int32, 4, "FinRearID");
            Adapter.SelectCommand.Parameters.Add("@KiteSailID", System.Data.DbType.Int32, 4, "KiteSailID");
            Adapter.SelectCommand.Parameters.Add("@SwellHeightLo", System.Data.DbType.Decimal, 16, "SwellHeightLo");
            Adapter.SelectCommand.Parameters.Add("@SwellHeightHi", System.Data.DbType.Decimal, 16, "SwellHeightHi");
            Adapter.SelectCommand.Parameters.Add("@WindDirID", System.Data.DbType.Int32, 4, "WindDirID");
            Adapter.SelectCommand.Parameters.Add("@WindSpeedLo", System.Data.DbType.Int32, 4, "WindSpeedLo");
            Adapter.SelectCommand.Parameters.Add("@WindSpeedHi", System.Data.DbType.Int32, 4, "WindSpeedHi");
            Adapter.SelectCommand.Parameters.Add("@SessionRatingID", System.Data.DbType.Int32, 4, "SessionRatingID");
            Adapter.SelectCommand.Parameters.Add("@GPS2Sec", System.Data.DbType.Decimal, 16, "GPS2Sec");
            Adapter.SelectCommand.Parameters.Add("@GPS5x10", System.Data.DbType.Decimal, 16, "GPS5x10");
            Adapter.SelectCommand.Parameters.Add("@GPS100", System.Data.DbType.Decimal, 16, "GPS100");
            Adapter.SelectCommand.Parameters.Add("@GPS250", System.Data.DbType.Decimal, 16, "GPS250");
            Adapter.SelectCommand.Parameters.Add("@GPS500", System.Data.DbType.Decimal, 16, "GPS500");
            Adapter.SelectCommand.Parameters.Add("@GPS1Hr", System.Data.DbType.Decimal, 16, "GPS1Hr");
            Adapter.SelectCommand.Parameters.Add("@GPSAlpha", System.Data.DbType.Decimal, 16, "GPSAlpha");
            // The size comes from MAX_CHAR_STRING in DBA, while the column is declared
            // VARCHAR(255). SQLite does not enforce that declared length.
            Adapter.SelectCommand.Parameters.Add("@Comment", System.Data.DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.SelectCommand.Parameters.Add("@RiderID", System.Data.DbType.Int32, 4, "RiderID");
            Adapter.SelectCommand.Parameters.Add("@ImageID", System.Data.DbType.Int32, 4, "ImageID");

            // This set mirrors the column list of InsertString one for one, including SessionID.
            // Adding a column means adding it to CreateString, SelectString, InsertString,
            // UpdateString and each parameter block here.
            Adapter.InsertCommand.Parameters.Add("@SessionID", System.Data.DbType.Int32, 4, "SessionID");
            Adapter.InsertCommand.Parameters.Add("@Date", System.Data.DbType.Date, 8, "Date");
            Adapter.InsertCommand.Parameters.Add("@Duration", System.Data.DbType.Int32, 4, "Duration");
            Adapter.InsertCommand.Parameters.Add("@Distance", System.Data.DbType.Decimal, 16, "Distance");
            Adapter.InsertCommand.Parameters.Add("@SessionCategoryID", System.Data.DbType.Int32, 4, "SessionCategoryID");
            Adapter.InsertCommand.Parameters.Add("@LocationID", System.Data.DbType.Int32, 4, "LocationID");
            Adapter.InsertCommand.Parameters.Add("@BoardID", System.Data.DbType.Int32, 4, "BoardID");
            Adapter.InsertCommand.Parameters.Add("@FinFrontID", System.Data.DbType.Int32, 4, "FinFrontID");
            Adapter.InsertCommand.Parameters.Add("@FinRearID", System.Data.DbType.Int32, 4, "FinRearID");
            Adapter.InsertCommand.Parameters.Add("@KiteSailID", System.Data.DbType.Int32, 4, "KiteSailID");
            Adapter.InsertCommand.Parameters.Add("@SwellHeightLo", System.Data.DbType.Decimal, 16, "SwellHeightLo");
            Adapter.InsertCommand.Parameters.Add("@SwellHeightHi", System.Data.DbType.Decimal, 16, "SwellHeightHi");
            Adapter.InsertCommand.Parameters.Add("@WindDirID", System.Data.DbType.Int32, 4, "WindDirID");
            Adapter.InsertCommand.Parameters.Add("@WindSpeedLo", System.Data.DbType.Int32, 4, "WindSpeedLo");
            Adapter.InsertCommand.Parameters.Add("@WindSpeedHi", System.Data.DbType.Int32, 4, "WindSpeedHi");
            Adapter.InsertCommand.Parameters.Add("@SessionRatingID", System.Data.DbType.Int32, 4, "SessionRatingID");
            Adapter.InsertCommand.Parameters.Add("@GPS2Sec", System.Data.DbType.Decimal, 16, "GPS2Sec");
            Adapter.InsertCommand.Parameters.Add("@GPS5x10", System.Data.DbType.Decimal, 16, "GPS5x10");
            Adapter.InsertCommand.Parameters.Add("@GPS100", System.Data.DbType.Decimal, 16, "GPS100");
            Adapter.InsertCommand.Parameters.Add("@GPS250", System.Data.DbType.Decimal, 16, "GPS250");
            Adapter.InsertCommand.Parameters.Add("@GPS500", System.Data.DbType.Decimal, 16, "GPS500");
            Adapter.InsertCommand.Parameters.Add("@GPS1Hr", System.Data.DbType.Decimal, 16, "GPS1Hr");
            Adapter.InsertCommand.Parameters.Add("@GPSAlpha", System.Data.DbType.Decimal, 16, "GPSAlpha");
            Adapter.InsertCommand.Parameters.Add("@Comment", System.Data.DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.InsertCommand.Parameters.Add("@RiderID", System.Data.DbType.Int32, 4, "RiderID");
            Adapter.InsertCommand.Parameters.Add("@ImageID", System.Data.DbType.Int32, 4, "ImageID");

            // The delete only needs the key, so no other column is bound for it.
            Adapter.DeleteCommand.Parameters.Add("@SessionID", System.Data.DbType.Int32, 4, "SessionID");

            // These parameters follow the SET order of UpdateString, with @SessionID added last to
            // match its place in the WHERE clause.
            Adapter.UpdateCommand.Parameters.Add("@Date", System.Data.DbType.Date, 8, "Date");
            Adapter.UpdateCommand.Parameters.Add("@Duration", System.Data.DbType.Int32, 4, "Duration");
            Adapter.UpdateCommand.Parameters.Add("@Distance", System.Data.DbType.Decimal, 16, "Distance");
            Adapter.UpdateCommand.Parameters.Add("@SessionCategoryID", System.Data.DbType.Int32, 4, "SessionCategoryID");
            Adapter.UpdateCommand.Parameters.Add("@LocationID", System.Data.DbType.Int32, 4, "LocationID");
            Adapter.UpdateCommand.Parameters.Add("@BoardID", System.Data.DbType.Int32, 4, "BoardID");
            Adapter.UpdateCommand.Parameters.Add("@FinFrontID", System.Data.DbType.Int32, 4, "FinFrontID");
            Adapter.UpdateCommand.Parameters.Add("@FinRearID", System.Data.DbType.Int32, 4, "FinRearID");
            Adapter.UpdateCommand.Parameters.Add("@KiteSailID", System.Data.DbType.Int32, 4, "KiteSailID");
            Adapter.UpdateCommand.Parameters.Add("@SwellHeightLo", System.Data.DbType.Decimal, 16, "SwellHeightLo");
            Adapter.UpdateCommand.Parameters.Add("@SwellHeightHi", System.Data.DbType.Decimal, 16, "SwellHeightHi");
            Adapter.UpdateCommand.Parameters.Add("@WindDirID", System.Data.DbType.Int32, 4, "WindDirID");
            Adapter.UpdateCommand.Parameters.Add("@WindSpeedLo", System.Data.DbType.Int32, 4, "WindSpeedLo");
            Adapter.UpdateCommand.Parameters.Add("@WindSpeedHi", System.Data.DbType.Int32, 4, "WindSpeedHi");
            Adapter.UpdateCommand.Parameters.Add("@SessionRatingID", System.Data.DbType.Int32, 4, "SessionRatingID");
            Adapter.UpdateCommand.Parameters.Add("@GPS2Sec", System.Data.DbType.Decimal, 16, "GPS2Sec");
            Adapter.UpdateCommand.Parameters.Add("@GPS5x10", System.Data.DbType.Decimal, 16, "GPS5x10");
            Adapter.UpdateCommand.Parameters.Add("@GPS100", System.Data.DbType.Decimal, 16, "GPS100");
            Adapter.UpdateCommand.Parameters.Add("@GPS250", System.Data.DbType.Decimal, 16, "GPS250");
            Adapter.UpdateCommand.Parameters.Add("@GPS500", System.Data.DbType.Decimal, 16, "GPS500");
            Adapter.UpdateCommand.Parameters.Add("@GPS1Hr", System.Data.DbType.Decimal, 16, "GPS1Hr");
            Adapter.UpdateCommand.Parameters.Add("@GPSAlpha", System.Data.DbType.Decimal, 16, "GPSAlpha");
            Adapter.UpdateCommand.Parameters.Add("@Comment", System.Data.DbType.String, MAX_CHAR_STRING, "Comment");
            Adapter.UpdateCommand.Parameters.Add("@RiderID", System.Data.DbType.Int32, 4, "RiderID");
            Adapter.UpdateCommand.Parameters.Add("@ImageID", System.Data.DbType.Int32, 4, "ImageID");
            Adapter.UpdateCommand.Parameters.Add("@SessionID", System.Data.DbType.Int32, 4, "SessionID");
        }

        /// <summary>
        /// Inserts first row of data. Can Overide for later versions	
        /// </summary>
        /// <returns></returns>
        public override string[] SetInitialValues()
        {
            // default values for first row
            return null;
        }

        /// <summary>
        /// This and the following getters return literal column names that must stay equal to the
        /// names in the SQL strings and the source columns in InitAdapter.
        /// </summary>
        public static string getSessionID() {
            return "SessionID";
        }

        /// <summary>
        /// Pair this name with getDateFormat when turning the stored value into text or back.
        /// </summary>
        public static string getDate() {
            return "Date";
        }

        // Set database date format
        public static string getDateFormat() {
            // MM is the month and mm is minutes, and HH is a 24-hour clock. For example, a time of
            // 2:05 PM formats its time part as 14:05:00. Seconds are kept, but fractions of a
            // second are not.
            return "yyyy-MM-dd HH:mm:ss";
        }

        /// <summary>
        /// Duration is an INT column, so any fractional part is lost when a value is written here.
        /// </summary>
        public static string getDuration()
        {
            return "Duration";
        }

        /// <summary>
        /// Distance is DECIMAL(5, 2), the same declared type as the swell heights and GPS columns.
        /// </summary>
        public static string getDistance()
        {
            return "Distance";
        }

        /// <summary>
        /// Both fin columns reference tblFin, so a caller telling front from rear fins has only
        /// these two column names to go by.
        /// </summary>
        public static string getFinFrontID() {
            return "FinFrontID";
        }

        /// <summary>
        /// This is the second reference into tblFin, alongside FinFrontID.
        /// </summary>
        public static string getFinRearID() {
            return "FinRearID";
        }

        /// <summary>
        /// SwellHeightLo and SwellHeightHi are two independent columns, and the SQL above relates
        /// them in no way. Any ordering between them is left to callers.
        /// </summary>
        public static string getSwellHeightLo()
        {
            return "SwellHeightLo";
        }

        /// <summary>
        /// This is the upper column of the swell pair, stored as DECIMAL(5, 2) like its partner.
        /// </summary>
        public static string getSwellHeightHi()
        {
            return "SwellHeightHi";
        }

        /// <summary>
        /// WindDirID holds a key into tblWindDirection rather than a direction value itself.
        /// </summary>
        public static string getWindDirID() {
            return "WindDirID";
        }

        /// <summary>
        /// Unlike the swell heights, the wind speed pair is stored as INT, so fractional speeds do
        /// not survive a write.
        /// </summary>
        public static string getWindSpeedLo()
        {
            return "WindSpeedLo";
        }

        /// <summary>
        /// This is the upper column of the wind speed pair, with the same INT storage.
        /// </summary>
        public static string getWindSpeedHi()
        {
            return "WindSpeedHi";
        }

        /// <summary>
        /// Every GPS getter from here on names a DECIMAL(5, 2) column bound with DbType.Decimal in
        /// InitAdapter.
        /// </summary>
        public static string getGPS2Sec()
        {
            return "GPS2Sec";
        }

        /// <summary>
        /// The name GPS5x10 is returned exactly as spelled in the SQL, including its lowercase x.
        /// </summary>
        public static string getGPS5x10()
        {
            return "GPS5x10";
        }

        /// <summary>
        /// The name is returned exactly as it appears in the SQL strings.
        /// </summary>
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
        /// <summary>
        /// The name keeps the mixed case Hr used in the SQL strings.
        /// </summary>
        public static string getGPS1Hr()
        {
            return "GPS1Hr";
        }

        /// <summary>
        /// GPSAlpha is the last of the seven GPS columns in the table's column order.
        /// </summary>
        public static string getGPSAlpha()
        {
            return "GPSAlpha";
        }

        /// <summary>
        /// Comment is NOT NULL, so rows with no comment need an empty string rather than a null
        /// value to be inserted.
        /// </summary>
        public static string getComment() {
            return "Comment";
        }
    }
}
