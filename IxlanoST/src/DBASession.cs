/*
 * Describes the SQLite session table to the shared DBA base. The constructor fills in the column
 * list, the CREATE, SELECT, INSERT, UPDATE and DELETE texts, the connection string, the key and
 * the table name. InitAdapter then binds each named parameter of an adapter's select, insert,
 * delete and update commands to a source column. It takes most of those names from the static
 * getters, so one set of strings serves both the SQL and the bindings. Most columns are IDs that
 * point into lookup tables, and the category and rating classes supply the names of their own key
 * columns. No seed rows are provided.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace Ixlano.ST
{
    /// <summary>
    /// DBA for the Session Table
    /// </summary>
    public class DBASession : DBA
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="ConnectionString">Database connection string</param>
        public DBASession(string ConnectionString)
        {
            // Lists the 29 columns in the same order as the CREATE, SELECT and INSERT texts below.
            // Adding or renaming a column means changing it here, in each of those texts, in the
            // UPDATE text, in InitAdapter and in its getter, so that all of them keep naming the
            // same columns.
            this.ColumnHeaders = new string[]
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
                "FoilID",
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

            this.CreateString =
                "" +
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
                "FoilID INT NOT NULL, " +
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
                "Comment VARCHAR(" + MAX_CHAR_STRING.ToString() + ") NOT NULL, " +
                "RiderID INT NOT NULL, " +
                "ImageID INT NOT NULL, " +
                "FOREIGN KEY (SessionCategoryID) REFERENCES tblSessionCategory(SessionCategoryID), " +
                "FOREIGN KEY (LocationID) REFERENCES tblLocation(LocationID), " +
                "FOREIGN KEY (BoardID) REFERENCES tblBoard(BoardID), " +
                "FOREIGN KEY (FinFrontID) REFERENCES tblFinFoil(FinFoilID), " +
                "FOREIGN KEY (FinRearCenterID) REFERENCES tblFinFoil(FinFoilID), " +
                "FOREIGN KEY (FinRearSideID) REFERENCES tblFinFoil(FinFoilID), " +
                "FOREIGN KEY (FoilID) REFERENCES tblFinFoil(FinFoilID), " +
                "FOREIGN KEY (KiteSailWingID) REFERENCES tblKiteSailWing(KiteSailWingID), " +
                "FOREIGN KEY (WindDirectionID) REFERENCES tblWindDirection(WindDirectionID), " +
                "FOREIGN KEY (SessionRatingID) REFERENCES tblSessionRating(SessionRatingID), " +
                "FOREIGN KEY (RiderID) REFERENCES tblRider(RiderID), " +
                "FOREIGN KEY (ImageID) REFERENCES tblImage(ImageID)" +
                ");";

            // Has no WHERE clause and no placeholders, so the query returns every session row with
            // its columns in ColumnHeaders order.
            this.SelectString =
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
                "FoilID, " +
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

            // Every value comes from a named parameter, so the InsertCommand needs all 29 bound,
            // including @SessionID, which SQLite will not generate for this table.
            this.InsertString =
                "" +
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
                "FoilID, " +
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
                "ImageID" +
                ") VALUES (" +
                "@SessionID, " +
                "@Date, " +
                "@Duration, " +
                "@Distance, " +
                "@SessionCategoryID, " +
                "@LocationID, " +
                "@BoardID, " +
                "@FinFrontID, " +
                "@FinRearCenterID, " +
                "@FinRearSideID, " +
                "@FoilID, " +
                "@KiteSailWingID, " +
                "@SwellHeightLo, " +
                "@SwellHeightHi, " +
                "@WindDirectionID, " +
                "@WindSpeedLo, " +
                "@WindSpeedHi, " +
                "@SessionRatingID, " +
                "@GPS2Sec, " +
                "@GPS5x10, " +
                "@GPS100, " +
                "@GPS250, " +
                "@GPS500, " +
                "@GPS1Hr, " +
                "@GPSNM, " +
                "@GPSAlpha, " +
                "@Comment, " +
                "@RiderID, " +
                "@ImageID" +
                ");";

            // Sets every column except the key and picks the row by @SessionID in the WHERE
            // clause. An ID that matches no row changes nothing and raises no SQL error.
            this.UpdateString =
                "" +
                "UPDATE tblSession SET " +
                "Date = @Date, " +
                "Duration = @Duration, " +
                "Distance = @Distance, " +
                "SessionCategoryID = @SessionCategoryID, " +
                "LocationID = @LocationID, " +
                "BoardID = @BoardID, " +
                "FinFrontID = @FinFrontID, " +
                "FinRearCenterID = @FinRearCenterID, " +
                "FinRearSideID = @FinRearSideID, " +
                "FoilID = @FoilID, " +
                "KiteSailWingID = @KiteSailWingID, " +
                "SwellHeightLo = @SwellHeightLo, " +
                "SwellHeightHi = @SwellHeightHi, " +
                "WindDirectionID = @WindDirectionID, " +
                "WindSpeedLo = @WindSpeedLo, " +
                "WindSpeedHi = @WindSpeedHi, " +
                "SessionRatingID = @SessionRatingID, " +
                "GPS2Sec = @GPS2Sec, " +
                "GPS5x10 = @GPS5x10," +
                "GPS100 = @GPS100, " +
                "GPS250 = @GPS250, " +
                "GPS500 = @GPS500, " +
                "GPS1Hr = @GPS1Hr, " +
                "GPSNM = @GPSNM, " +
                "GPSAlpha = @GPSAlpha, " +
                "Comment = @Comment, " +
                "RiderID = @RiderID, " +
                "ImageID = @ImageID " +
                "WHERE SessionID = @SessionID;";

            // Removes at most one row, since SessionID is the primary key.
            this.DeleteString =
                "" +
                "DELETE FROM tblSession WHERE SessionID = @SessionID;";

            // The connection string is stored as given; nothing here opens a connection or checks
            // the string.
            this.ConnectionString = ConnectionString;
            // The key name comes from the same getter used for the SessionID bindings in
            // InitAdapter, so both change together.
            this.PrimaryKey = DBASession.getSessionID();
            // The table name is a literal that has to match the name written into each SQL text
            // above.
            this.TableName = "tblSession";
        }

        /// <summary>
        /// Initializes the adapter by filling in the necessary parameters.
        /// </summary>
        /// <param name="Adapter">Adapter.</param>
        public void InitAdapter(SQLiteDataAdapter Adapter)
        {
            // Each of the adapter's four commands is dereferenced below, so its Select, Insert,
            // Delete and Update commands must already exist before this call.
            if (Adapter == null)
            {
                // A null adapter is rejected with a bare SystemException that carries no message.
                throw new SystemException();
            }

            // Each Add uses the overload taking name, DbType, size and source column. The fourth
            // argument is a column name, not a value, so when the adapter writes changed rows, the
            // parameter takes its value from that column of each row. Sizes are 4 for Int32, 8 for
            // Date, 16 for Decimal and MAX_CHAR_STRING for the comment text.
            Adapter.SelectCommand.Parameters.Add("@SessionID", DbType.Int32, 4, getSessionID());
            // @Date is typed DbType.Date, and the SQLite provider decides how the value is
            // written, since getDateFormat is not applied here.
            Adapter.SelectCommand.Parameters.Add("@Date", DbType.Date, 8, getDate());
            Adapter.SelectCommand.Parameters.Add("@Duration", DbType.Int32, 4, getDuration());
            Adapter.SelectCommand.Parameters.Add("@Distance", DbType.Decimal, 16, getDistance());
            // The category key's source column comes from DBASessionCategory, whose getter returns
            // the same SessionCategoryID name that this table uses.
            Adapter.SelectCommand.Parameters.Add("@SessionCategoryID", DbType.Int32, 4, DBASessionCategory.getSessionCategoryID());
            // LocationID and BoardID are given as literal strings instead of getters, so they have
            // to be kept identical to the column names in the SQL by hand.
            Adapter.SelectCommand.Parameters.Add("@LocationID", DbType.Int32, 4, "LocationID");
            Adapter.SelectCommand.Parameters.Add("@BoardID", DbType.Int32, 4, "BoardID");
            Adapter.SelectCommand.Parameters.Add("@FinFrontID", DbType.Int32, 4, getFinFrontID());
            Adapter.SelectCommand.Parameters.Add("@FinRearCenterID", DbType.Int32, 4, getFinRearCenterID());
            Adapter.SelectCommand.Parameters.Add("@FinRearSideID", DbType.Int32, 4, getFinRearSideID());
            Adapter.SelectCommand.Parameters.Add("@FoilID", DbType.Int32, 4, getFoilID());
            // KiteSailWingID is also bound by a literal name, as are RiderID and ImageID further
            // down.
            Adapter.SelectCommand.Parameters.Add("@KiteSailWingID", DbType.Int32, 4, "KiteSailWingID");
            Adapter.SelectCommand.Parameters.Add("@SwellHeightLo", DbType.Decimal, 16, getSwellHeightLo());
            Adapter.SelectCommand.Parameters.Add("@SwellHeightHi", DbType.Decimal, 16, getSwellHeightHi());
            Adapter.SelectCommand.Parameters.Add("@WindDirectionID", DbType.Int32, 4, getWindDirectionID());
            Adapter.SelectCommand.Parameters.Add("@WindSpeedLo", DbType.Int32, 4, getWindSpeedLo());
            Adapter.SelectCommand.Parameters.Add("@WindSpeedHi", DbType.Int32, 4, getWindSpeedHi());
            // The rating key's source column is taken from DBASessionRating in the same way as the
            // category key.
            Adapter.SelectCommand.Parameters.Add("@SessionRatingID", DbType.Int32, 4, DBASessionRating.getSessionRatingID());
            Adapter.SelectCommand.Parameters.Add("@GPS2Sec", DbType.Decimal, 16, getGPS2Sec());
            Adapter.SelectCommand.Parameters.Add("@GPS5x10", DbType.Decimal, 16, getGPS5x10());
            Adapter.SelectCommand.Parameters.Add("@GPS100", DbType.Decimal, 16, getGPS100());
            Adapter.SelectCommand.Parameters.Add("@GPS250", DbType.Decimal, 16, getGPS250());
            Adapter.SelectCommand.Parameters.Add("@GPS500", DbType.Decimal, 16, getGPS500());
            Adapter.SelectCommand.Parameters.Add("@GPS1Hr", DbType.Decimal, 16, getGPS1Hr());
            Adapter.SelectCommand.Parameters.Add("@GPSNM", DbType.Decimal, 16, getGPSNM());
            Adapter.SelectCommand.Parameters.Add("@GPSAlpha", DbType.Decimal, 16, getGPSAlpha());
            // The comment's size is MAX_CHAR_STRING, the same bound used for the Comment column in
            // CreateString.
            Adapter.SelectCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, getComment());
            Adapter.SelectCommand.Parameters.Add("@RiderID", DbType.Int32, 4, "RiderID");
            Adapter.SelectCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");

            // The InsertCommand repeats the select bindings one for one, covering all 29
            // placeholders of InsertString.
            Adapter.InsertCommand.Parameters.Add("@SessionID", DbType.Int32, 4, getSessionID());
            Adapter.InsertCommand.Parameters.Add("@Date", DbType.Date, 8, getDate());
            Adapter.InsertCommand.Parameters.Add("@Duration", DbType.Int32, 4, getDuration());
            Adapter.InsertCommand.Parameters.Add("@Distance", DbType.Decimal, 16, getDistance());
            Adapter.InsertCommand.Parameters.Add("@SessionCategoryID", DbType.Int32, 4, DBASessionCategory.getSessionCategoryID());
            Adapter.InsertCommand.Parameters.Add("@LocationID", DbType.Int32, 4, "LocationID");
            Adapter.InsertCommand.Parameters.Add("@BoardID", DbType.Int32, 4, "BoardID");
            Adapter.InsertCommand.Parameters.Add("@FinFrontID", DbType.Int32, 4, getFinFrontID());
            Adapter.InsertCommand.Parameters.Add("@FinRearCenterID", DbType.Int32, 4, getFinRearCenterID());
            Adapter.InsertCommand.Parameters.Add("@FinRearSideID", DbType.Int32, 4, getFinRearSideID());
            Adapter.InsertCommand.Parameters.Add("@FoilID", DbType.Int32, 4, getFoilID());
            Adapter.InsertCommand.Parameters.Add("@KiteSailWingID", DbType.Int32, 4, "KiteSailWingID");
            Adapter.InsertCommand.Parameters.Add("@SwellHeightLo", DbType.Decimal, 16, getSwellHeightLo());
            Adapter.InsertCommand.Parameters.Add("@SwellHeightHi", DbType.Decimal, 16, getSwellHeightHi());
            // This line holds two Add calls, binding both @WindDirectionID and @WindSpeedLo.
            Adapter.InsertCommand.Parameters.Add("@WindDirectionID", DbType.Int32, 4, getWindDirectionID()); Adapter.InsertCommand.Parameters.Add("@WindSpeedLo", DbType.Int32, 4, getWindSpeedLo());
            Adapter.InsertCommand.Parameters.Add("@WindSpeedHi", DbType.Int32, 4, getWindSpeedHi());
            Adapter.InsertCommand.Parameters.Add("@SessionRatingID", DbType.Int32, 4, DBASessionRating.getSessionRatingID());
            Adapter.InsertCommand.Parameters.Add("@GPS2Sec", DbType.Decimal, 16, getGPS2Sec());
            Adapter.InsertCommand.Parameters.Add("@GPS5x10", DbType.Decimal, 16, getGPS5x10());
            Adapter.InsertCommand.Parameters.Add("@GPS100", DbType.Decimal, 16, getGPS100());
            Adapter.InsertCommand.Parameters.Add("@GPS250", DbType.Decimal, 16, getGPS250());
            Adapter.InsertCommand.Parameters.Add("@GPS500", DbType.Decimal, 16, getGPS500());
            Adapter.InsertCommand.Parameters.Add("@GPS1Hr", DbType.Decimal, 16, getGPS1Hr());
            Adapter.InsertCommand.Parameters.Add("@GPSNM", DbType.Decimal, 16, getGPSNM());
            Adapter.InsertCommand.Parameters.Add("@GPSAlpha", DbType.Decimal, 16, getGPSAlpha());
            Adapter.InsertCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, getComment());
            Adapter.InsertCommand.Parameters.Add("@RiderID", DbType.Int32, 4, "RiderID");
            Adapter.InsertCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");

            // Deleting needs only the key, which matches the single placeholder in DeleteString.
            Adapter.DeleteCommand.Parameters.Add("@SessionID", DbType.Int32, 4, getSessionID());

            // The UpdateCommand binds the 28 non-key columns first, in the order they appear in
            // the SET list of UpdateString.
            Adapter.UpdateCommand.Parameters.Add("@Date", DbType.Date, 8, getDate());
            Adapter.UpdateCommand.Parameters.Add("@Duration", DbType.Int32, 4, getDuration());
            Adapter.UpdateCommand.Parameters.Add("@Distance", DbType.Decimal, 16, getDistance());
            Adapter.UpdateCommand.Parameters.Add("@SessionCategoryID", DbType.Int32, 4, DBASessionCategory.getSessionCategoryID());
            Adapter.UpdateCommand.Parameters.Add("@LocationID", DbType.Int32, 4, "LocationID");
            Adapter.UpdateCommand.Parameters.Add("@BoardID", DbType.Int32, 4, "BoardID");
            Adapter.UpdateCommand.Parameters.Add("@FinFrontID", DbType.Int32, 4, getFinFrontID());
            Adapter.UpdateCommand.Parameters.Add("@FinRearCenterID", DbType.Int32, 4, getFinRearCenterID());
            Adapter.UpdateCommand.Parameters.Add("@FinRearSideID", DbType.Int32, 4, getFinRearSideID());
            Adapter.UpdateCommand.Parameters.Add("@FoilID", DbType.Int32, 4, getFoilID());
            Adapter.UpdateCommand.Parameters.Add("@KiteSailWingID", DbType.Int32, 4, "KiteSailWingID");
            Adapter.UpdateCommand.Parameters.Add("@SwellHeightLo", DbType.Decimal, 16, getSwellHeightLo());
            Adapter.UpdateCommand.Parameters.Add("@SwellHeightHi", DbType.Decimal, 16, getSwellHeightHi());
            Adapter.UpdateCommand.Parameters.Add("@WindDirectionID", DbType.Int32, 4, getWindDirectionID());
            Adapter.UpdateCommand.Parameters.Add("@WindSpeedLo", DbType.Int32, 4, getWindSpeedLo());
            Adapter.UpdateCommand.Parameters.Add("@WindSpeedHi", DbType.Int32, 4, getWindSpeedHi());
            Adapter.UpdateCommand.Parameters.Add("@SessionRatingID", DbType.Int32, 4, DBASessionRating.getSessionRatingID());
            Adapter.UpdateCommand.Parameters.Add("@GPS2Sec", DbType.Decimal, 16, getGPS2Sec());
            Adapter.UpdateCommand.Parameters.Add("@GPS5x10", DbType.Decimal, 16, getGPS5x10());
            Adapter.UpdateCommand.Parameters.Add("@GPS100", DbType.Decimal, 16, getGPS100());
            Adapter.UpdateCommand.Parameters.Add("@GPS250", DbType.Decimal, 16, getGPS250());
            Adapter.UpdateCommand.Parameters.Add("@GPS500", DbType.Decimal, 16, getGPS500());
            Adapter.UpdateCommand.Parameters.Add("@GPS1Hr", DbType.Decimal, 16, getGPS1Hr());
            Adapter.UpdateCommand.Parameters.Add("@GPSNM", DbType.Decimal, 16, getGPSNM());
            Adapter.UpdateCommand.Parameters.Add("@GPSAlpha", DbType.Decimal, 16, getGPSAlpha());
            Adapter.UpdateCommand.Parameters.Add("@Comment", DbType.String, MAX_CHAR_STRING, getComment());
            Adapter.UpdateCommand.Parameters.Add("@RiderID", DbType.Int32, 4, "RiderID");
            Adapter.UpdateCommand.Parameters.Add("@ImageID", DbType.Int32, 4, "ImageID");
            // @SessionID is bound last, matching its place in the WHERE clause of UpdateString.
            // Its source column supplies the key of the row to change.
            Adapter.UpdateCommand.Parameters.Add("@SessionID", DbType.Int32, 4, getSessionID());
        }

        /// <summary>
        /// Returns the initial values of the table to initialized it when first created.
        /// </summary>
        /// <returns>The array of "initial values".</returns>
        public override string[] SetInitialValues()
        {
            // Returns null instead of an array, so sessions have no seed rows. The category and
            // rating versions instead return one INSERT text per row.
            return null;
        }

        /// <summary>
        /// Each getter returns the literal name of one column. This one serves as the primary key
        /// name and as the source column in InitAdapter, so renaming the column means changing the
        /// getter too.
        /// </summary>
        public static string getSessionID()
        {
            return "SessionID";
        }

        public static string getDate()
        {
            return "Date";
        }

        /// <summary>
        /// Gives a pattern with a four-digit year, a two-digit month and day, and a 24-hour time to
        /// the second. Nothing in this class applies it.
        /// </summary>
        public static string getDateFormat()
        {
            return "yyyy-MM-dd HH:mm:ss";
        }

        /// <summary>
        /// Duration is an INT column, so any fractional part a caller holds has to be dropped or
        /// rounded before it is stored.
        /// </summary>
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

        public static string getFoilID()
        {
            return "FoilID";
        }

        /// <summary>
        /// The low and high ends of a swell height range are kept as two columns. Nothing here
        /// checks that Lo does not exceed Hi.
        /// </summary>
        public static string getSwellHeightLo()
        {
            return "SwellHeightLo";
        }

        public static string getSwellHeightHi()
        {
            return "SwellHeightHi";
        }

        public static string getWindDirectionID()
        {
            return "WindDirectionID";
        }

        /// <summary>
        /// Wind speed is also kept as a Lo and Hi pair of INT columns, with no ordering check in
        /// this class.
        /// </summary>
        public static string getWindSpeedLo()
        {
            return "WindSpeedLo";
        }

        public static string getWindSpeedHi()
        {
            return "WindSpeedHi";
        }

        /// <summary>
        /// The eight GPS getters name the DECIMAL(5, 2) result columns that InitAdapter binds as
        /// Decimal with size 16.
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
        /// Names the only text column of the session table, which is bound with size
        /// MAX_CHAR_STRING.
        /// </summary>
        public static string getComment()
        {
            return "Comment";
        }
    }
}
