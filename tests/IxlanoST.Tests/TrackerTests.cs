/*
 * Seeds a fresh database with extra boards, locations, kite/sail/wings, a second rider and six
 * sessions through raw SQL, then reloads the dataset. TrackerDB's filter builder, its stats and
 * its saved column layout are checked against those known rows. Filter switches live on the static
 * TrackerDB.SessionFilters, so each test clears them in a finally block; otherwise they would leak
 * into the next test.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;

namespace Ixlano.ST.Tests
{
    public class TrackerTests
    {
        /// <summary>
        /// Six sessions over 2024 and 2025: boards 2 and 3, locations 2 (Tarifa) and 3 (Leucate),
        /// riders 1 and 2, kite/sail/wings 2 and 3. Columns: id, date, minutes, distance,
        /// category, location, board, kite/sail/wing, swell lo/hi, wind direction, wind lo/hi,
        /// rating, GPS, rider.
        /// </summary>
        internal static void SeedSessions()
        {
            // Each string holds 16 comma-separated values in the order the summary lists; the loop
            // below splits them by position.
            string[] sessions =
            {
                "1, '2024-03-05',  90, 20, 5, 2, 2, 2, 1.0, 2.0,  2, 15, 25, 4, 30, 1",
                "2, '2024-03-05',  60, 10, 5, 2, 3, 3, 0.5, 1.0,  3, 10, 20, 3, 25, 2",
                "3, '2024-07-20', 120, 30, 5, 3, 2, 2, 0.0, 0.5, 10, 20, 30, 5, 35, 1",
                "4, '2025-01-11',  45,  5, 3, 3, 3, 1, 2.0, 3.0,  6,  5, 10, 2,  0, 2",
                "5, '2025-06-08', 150, 40, 5, 2, 2, 3, 1.5, 2.5,  2, 18, 28, 6, 38, 1",
                "6, '2025-06-09',  75, 15, 5, 3, 3, 2, 0.5, 1.5,  3, 12, 22, 4, 28, 2"
            };
            // Row 1 of each table is copied into a temp table, given a new ID and name, and
            // inserted back. The new rows inherit every other column without a column list. The
            // temp tables vanish when the connection closes.
            StringBuilder sql = new StringBuilder(
                "CREATE TEMP TABLE b AS SELECT * FROM tblBoard WHERE BoardID = 1;" +
                "UPDATE b SET BoardID = 2, Name = 'Starboard'; INSERT INTO tblBoard SELECT * FROM b;" +
                "UPDATE b SET BoardID = 3, Name = 'Fanatic'; INSERT INTO tblBoard SELECT * FROM b;" +
                "CREATE TEMP TABLE l AS SELECT * FROM tblLocation WHERE LocationID = 1;" +
                "UPDATE l SET LocationID = 2, Name = 'Tarifa'; INSERT INTO tblLocation SELECT * FROM l;" +
                "UPDATE l SET LocationID = 3, Name = 'Leucate'; INSERT INTO tblLocation SELECT * FROM l;" +
                "CREATE TEMP TABLE k AS SELECT * FROM tblKiteSailWing WHERE KiteSailWingID = 1;" +
                "UPDATE k SET KiteSailWingID = 2, Name = 'Sail 5.3'; INSERT INTO tblKiteSailWing SELECT * FROM k;" +
                "UPDATE k SET KiteSailWingID = 3, Name = 'Sail 6.5'; INSERT INTO tblKiteSailWing SELECT * FROM k;" +
                "INSERT INTO tblRider (RiderID, Name, ImageID) VALUES (2, 'Ana', 1);");
            foreach (string s in sessions)
            {
                string[] v = s.Split(',');
                // Values 0–6 fill ID through board, and 1 goes into all four fin/foil columns.
                // Values 7–13 fill kite/sail/wing through rating, and value 14 is repeated into
                // all eight GPS columns. The comment is empty, value 15 is the rider, and the
                // image is 1.
                sql.Append("INSERT INTO tblSession (SessionID, Date, Duration, Distance, SessionCategoryID, LocationID, BoardID, " +
                    "FinFrontID, FinRearCenterID, FinRearSideID, FoilID, KiteSailWingID, SwellHeightLo, SwellHeightHi, WindDirectionID, " +
                    "WindSpeedLo, WindSpeedHi, SessionRatingID, GPS2Sec, GPS5x10, GPS100, GPS250, GPS500, GPS1Hr, GPSNM, GPSAlpha, Comment, RiderID, ImageID) VALUES (" +
                    string.Join(",", v.Take(7)) + ", 1, 1, 1, 1," + string.Join(",", v.Skip(7).Take(7)) +
                    string.Concat(Enumerable.Repeat("," + v[14], 8)) + ", '', " + v[15] + ", 1);");
            }
            // Uses its own SQLite connection on the same file, bypassing DBHelper, so the dataset
            // must be reloaded after it.
            using (SQLiteConnection c = new SQLiteConnection(Properties.Resources.DB_ConnectionString.Replace("@FN", Program.DBPathFile)))
            {
                c.Open();
                using (SQLiteCommand cmd = new SQLiteCommand(sql.ToString(), c)) { cmd.ExecuteNonQuery(); }
            }
            Program.dbh.ReadDB(true);
        }

        /// <summary>
        /// Sorted so the check does not depend on the view's row order.
        /// </summary>
        private static int[] SessionIDs(IEnumerable<DataRowView> rows)
        {
            return rows.Select(r => (int)r[DBASession.getSessionID()]).OrderBy(i => i).ToArray();
        }

        [Fact]
        public void BuildFilterJoinsTheSwitchedOnFilters()
        {
            using (new TestDatabase())
            {
                SeedSessions();
                TrackerDB tdb = new TrackerDB();
                // Dates are passed as tick counts: the first, fifth and sixth session dates.
                List<long> dates = new List<long> { new DateTime(2024, 3, 5).Ticks, new DateTime(2025, 6, 8).Ticks, new DateTime(2025, 6, 9).Ticks };
                try
                {
                    // Board 2 is sessions 1, 3 and 5; the dates leave 1 and 5; 60 to 120 minutes leaves 1.
                    TrackerDB.SessionFilters.BoardFilter = true;
                    TrackerDB.SessionFilters.DateFilter = true;
                    // The duration range is passed but ignored while DurationFilter is off.
                    // Session 5 runs 150 minutes and is still included.
                    DataView dv = tdb.BuildFilter(null, dates, null, null, new[] { 2 }, null, null, "60", "120", "0", "0", "0", "0", "0", "0", null, null, "");
                    Assert.Equal(new[] { 1, 5 }, SessionIDs(dv.Cast<DataRowView>()));

                    TrackerDB.SessionFilters.DurationFilter = true;
                    dv = tdb.BuildFilter(null, dates, null, null, new[] { 2 }, null, null, "60", "120", "0", "0", "0", "0", "0", "0", null, null, "");
                    Assert.Equal(new[] { 1 }, SessionIDs(dv.Cast<DataRowView>()));

                    // Several IDs in one list filter are joined by OR: riders 1 or 2 at either location.
                    TrackerDB.SessionFilters.ClearFilters();
                    TrackerDB.SessionFilters.RiderFilter = true;
                    TrackerDB.SessionFilters.LocationFilter = true;
                    TrackerDB.SessionFilters.KiteSailWingFilter = true;
                    // The kite/sail/wing filter decides it: only sessions 2 and 5 used
                    // kite/sail/wing 3, and both pass the rider and location lists.
                    dv = tdb.BuildFilter(new[] { 1, 2 }, null, null, new[] { 2, 3 }, null, null, new[] { 3 }, "", "", "", "", "", "", "", "", null, null, "");
                    Assert.Equal(new[] { 2, 5 }, SessionIDs(dv.Cast<DataRowView>()));
                }
                finally
                {
                    // SessionFilters is static, so it is cleared even when an assert fails, or
                    // later tests would start with filters on.
                    TrackerDB.SessionFilters.ClearFilters();
                }
            }
        }

        /// <summary>
        /// The tracker grid is bound, shown (Mono binds again when the handle is made) and then
        /// given a filtered view, as Apply Filters does; the stats are taken from its rows.
        /// </summary>
        [Fact]
        public void StatsComeFromTheFilteredGrid()
        {
            using (new TestDatabase())
            using (Form form = new Form())
            {
                SeedSessions();
                TrackerDB tdb = new TrackerDB();
                DataGridView dgv = new DataGridView() { AllowUserToAddRows = false };
                form.Controls.Add(dgv);
                // Binds the full session list first and then shows the form; the filtered view is
                // only assigned afterwards.
                tdb.ResetTrackerDGVDataSource(ref dgv);
                form.Show();
                try
                {
                    TrackerDB.SessionFilters.LocationFilter = true;
                    dgv.DataSource = tdb.BuildFilter(null, null, null, new[] { 3 }, null, null, null, "", "", "", "", "", "", "", "", null, null, "");
                }
                finally
                {
                    TrackerDB.SessionFilters.ClearFilters();
                }
                tdb.CalcStats(dgv.Rows);

                // Leucate: sessions 3, 4 and 6.
                Assert.Equal(3, dgv.Rows.Count);
                Assert.Equal(3, tdb.GetSessionsTotal());
                Assert.Equal(3, tdb.GetDaysTotal());
                // Minutes 120 + 45 + 75 = 240, averaging 80. Distances 30 + 5 + 15 = 50, averaging
                // 16.67, to two decimals.
                Assert.Equal(new[] { 240, 80, 120, 45 }, new[] { tdb.GetDurationTotal(), tdb.GetDurationAvg(), tdb.GetDurationHigh(), tdb.GetDurationLow() });
                Assert.Equal(new[] { 50m, 16.67m, 30m, 5m }, new[] { tdb.GetDistanceTotal(), tdb.GetDistanceAvg(), tdb.GetDistanceHigh(), tdb.GetDistanceLow() });
                // Low and high readings both count: (0 + 0.5 + 2 + 3 + 0.5 + 1.5) / 6 = 1.25.
                Assert.Equal(new[] { 1.3m, 3m, 0m }, new[] { tdb.GetSwellHeightAvg(), tdb.GetSwellHeightHigh(), tdb.GetSwellHeightLow() });
                // Wind lows and highs 20, 30, 5, 10, 12, 22 sum to 99; 99 / 6 = 16.5.
                Assert.Equal(new[] { 16.5m, 30m, 5m }, new[] { tdb.GetWindSpeedAvg(), tdb.GetWindSpeedHigh(), tdb.GetWindSpeedLow() });
                // GPS values 35, 0 and 28 average 21, and the zero counts as the low rather than
                // being skipped.
                Assert.Equal(new[] { 21m, 35m, 0m }, new[] { tdb.GetGPS100Avg(), tdb.GetGPS100High(), tdb.GetGPS100Low() });
                // Category 5 appears twice and is read at 4; category 3 appears once and is read
                // at 2.
                Assert.Equal(new[] { 1, 2 }, new[] { tdb.GetSessionCategoryTotals(2), tdb.GetSessionCategoryTotals(4) });
                // Ratings 2, 4 and 5 appear once each and are read at 1, 3 and 4.
                Assert.Equal(new[] { 1, 0, 1, 1 }, new[] { tdb.GetSessionRatingTotals(1), tdb.GetSessionRatingTotals(2), tdb.GetSessionRatingTotals(3), tdb.GetSessionRatingTotals(4) });
                // Board 3 is used by sessions 4 and 6, board 2 only by session 3.
                Assert.Equal("Fanatic", tdb.GetBoardMostName());
                Assert.Equal(2, tdb.GetBoardMostTotal());
            }
        }

        /// <summary>
        /// Save Columns stores the grid layout compressed in the config row; the next start reads
        /// it back. The seed value "00" must fail to decompress, so the default layout is used.
        /// </summary>
        [Fact]
        public void ColumnLayoutSurvivesCompressAndDecompress()
        {
            using (new TestDatabase())
            using (Form form = new Form())
            {
                SeedSessions();
                TrackerDB tdb = new TrackerDB();
                // Before any layout is saved, the stored value does not decompress.
                Assert.ThrowsAny<Exception>(() => STExtensionMethods.Decompress(tdb.GetSTTrackerColCfg(1)));

                DataGridView dgv = new DataGridView() { AllowUserToAddRows = false };
                form.Controls.Add(dgv);
                tdb.ResetTrackerDGVDataSource(ref dgv);
                // Hiding duration makes the saved layout differ from the default, so the readback
                // can tell them apart.
                dgv.Columns[DBASession.getDuration()].Visible = false;
                TrackerDB.DataGridViewSettings settings = new TrackerDB.DataGridViewSettings(ref dgv);
                settings.Save();

                XmlSerializer serializer = new XmlSerializer(typeof(TrackerDB.DataGridViewSettings));
                MemoryStream ms = new MemoryStream();
                serializer.Serialize(ms, settings);
                // The layout is serialized to XML, taken as UTF-8 text, compressed and stored in
                // the config row.
                tdb.UpdateTrackerColCfg(STExtensionMethods.Compress(Encoding.UTF8.GetString(ms.ToArray())));
                Program.dbh.ReadDB(true);

                // A new TrackerDB reads the value from the reloaded dataset, not from the helper
                // that saved it.
                string xml = STExtensionMethods.Decompress(new TrackerDB().GetSTTrackerColCfg(1));
                TrackerDB.DataGridViewSettings restored = (TrackerDB.DataGridViewSettings)serializer.Deserialize(new MemoryStream(Encoding.UTF8.GetBytes(xml)));
                // The restored layout has one entry per grid column.
                Assert.Equal(dgv.Columns.Count, restored.ColumnOrder.Count);
                Assert.False(restored.ColumnOrder.Single(c => c.Name == DBASession.getDuration()).IsDisplayed);
                Assert.True(restored.ColumnOrder.Single(c => c.Name == DBASession.getDate()).IsDisplayed);
            }
        }
    }
}
