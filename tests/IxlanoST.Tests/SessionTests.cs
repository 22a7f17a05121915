/*
 * Exercises SessionDB's add, edit and delete against a fresh TestDatabase and checks each value
 * after reloading from the file. It also checks that the session manager form keeps its grid
 * set-up once shown. The same helper's number checks are tested on their own, without a database.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace Ixlano.ST.Tests
{
    public class SessionTests
    {
        // Adds a session the way frmSessionManager's OK button does, with ID 1 ("---") for the
        // lookups it does not care about.
        private static int AddSession(SessionDB sdb, DateTime date, int duration, string distance, string comment)
        {
            // The rating is passed as the ID looked up for level 4, not as a raw ID; the decimal
            // and GPS fields go in as strings.
            return sdb.AddUpdateRow(true, 0, date, duration, distance, 5, 1, 1, 1, 1, 1, 1, 1, "0.5", "1.5", 2,
                "12", "20", sdb.GetSessionRatingIDFromLevel(4), "30.1", "28", "27.5", "26", "25", "20", "24", "22",
                comment, 1, 1);
        }

        [Fact]
        public void SessionsAreAddedEditedAndDeletedThroughSessionDB()
        {
            using (new TestDatabase())
            {
                // This grid is never put on a form; the add/edit/delete calls run without one.
                DataGridView dgv = new DataGridView();
                SessionDB sdb = new SessionDB();
                sdb.SetDGV(ref dgv);
                sdb.FillSessionDGV();

                // Both rows are added before a single commit, so one commit saves more than one
                // new row.
                int first = AddSession(sdb, new DateTime(2026, 6, 1), 90, "24.5", "first");
                int second = AddSession(sdb, new DateTime(2026, 6, 3), 45, "10", "second");
                sdb.CommitTableChanges();
                // The edit changes date, duration, distance, category, swell, wind, rating, GPS
                // and comment, so each readback below proves that field was saved.
                sdb.AddUpdateRow(false, first, new DateTime(2026, 6, 2), 135, "33.25", 6, 1, 1, 1, 1, 1, 1, 1, "1", "2", 3,
                    "15", "25", sdb.GetSessionRatingIDFromLevel(5), "31", "29", "28", "27", "26", "21", "25", "23",
                    "edited", 1, 1);
                sdb.CommitTableChanges();
                sdb.DeleteRow(second);
                sdb.CommitTableChanges();

                // Read back from the file, as after a restart.
                Program.dbh.ReadDB(true);
                // One row left after two adds and one delete, so the fresh session table starts
                // empty.
                Assert.Equal(1, Program.dbh.GetDS.Tables[Program.dbh.dbaSesh.TableName].Rows.Count);
                Assert.Equal(new DateTime(2026, 6, 2), sdb.GetSessionDate(first));
                Assert.Equal(135, sdb.GetSessionDuration(first));
                Assert.Equal(33.25m, sdb.GetSessionDistance(first));
                Assert.Equal(6, sdb.GetSessionCategoryID(first));
                Assert.Equal(2m, sdb.GetSessionSwellHeightHi(first));
                Assert.Equal(25, sdb.GetSessionWindSpeedHi(first));
                // The level comes back as 5 by way of the rating ID stored for level 5.
                Assert.Equal(5, sdb.GetSessionRatingLevel(sdb.GetSessionRatingID(first)));
                Assert.Equal(31m, sdb.GetSessionGPS2Sec(first));
                Assert.Equal("edited", sdb.GetSessionComment(first));
                // A deleted session reads as an empty string, not an exception.
                Assert.Equal(string.Empty, sdb.GetTableValueStr(Program.dbh.dbaSesh.TableName, DBASession.getComment(), second));
            }
        }

        [Fact]
        public void SessionManagerGridKeepsItsSetupOnceShown()
        {
            // Mono's grid rebuilds its columns when its window is made; the manager's set-up must
            // survive that, or the list shows raw ID columns.
            using (new TestDatabase())
            {
                DataGridView dgv = new DataGridView();
                SessionDB sdb = new SessionDB();
                sdb.SetDGV(ref dgv);
                sdb.FillSessionDGV();
                AddSession(sdb, new DateTime(2026, 6, 1), 90, "24.5", "shown");
                sdb.CommitTableChanges();

                using (frmSessionManager sm = new frmSessionManager())
                {
                    sm.Show();
                    // DoEvents runs the pending messages, so any rebinding done when the window is
                    // made has happened before the asserts.
                    Application.DoEvents();
                    DataGridView grid = null;
                    // Only the form's top-level controls are searched; if there were several
                    // grids, the last one found would win.
                    foreach (Control c in sm.Controls)
                        if (c is DataGridView)
                            grid = (DataGridView)c;

                    Assert.Equal(1, grid.Rows.Count);
                    Assert.False(grid.Columns[DBASession.getSessionID()].Visible);
                    Assert.Equal(Properties.Resources.Str_Date, grid.Columns[DBASession.getDate()].HeaderText);
                    sm.Close();
                }
            }
        }

        [Fact]
        public void NumberChecksRefuseTextAndOutOfRangeValues()
        {
            // The manager refuses a session whose number fields fail these checks.
            STHelper sth = new STHelper();
            Assert.True(sth.CheckIntInput("90"));
            Assert.False(sth.CheckIntInput("ninety"));
            // "1000" and "-1" are both refused, so the integer check has a lower bound above -1
            // and an upper bound below 1000.
            Assert.False(sth.CheckIntInput("1000"));
            Assert.False(sth.CheckIntInput("-1"));
            // ToString uses the current culture, so the decimal separator matches what the check
            // expects.
            Assert.True(sth.CheckDecimalInput((24.5m).ToString()));
            Assert.False(sth.CheckDecimalInput("fast"));
            Assert.False(sth.CheckDecimalInput(string.Empty));
        }
    }
}
