using System;
using System.Globalization;
using System.IO;
using System.Threading;
using Xunit;

namespace Ixlano.ST.Tests
{
    /// <summary>
    /// The start-up work frmMain does, from a fresh DBHelper as Program.Main leaves it.
    /// </summary>
    public class StartTests
    {
        private static void NewDBHelper()
        {
            Program.dbh = new DBHelper(Properties.Resources.DB_ConnectionString.Replace("@FN", Program.DBPathFile));
            Program.DBFileExists = false;
        }

        /// <summary>
        /// Builds the main menu on its own thread, so that a start-up failure, which stops at a
        /// message box, fails the test instead of hanging it.
        /// </summary>
        private static void StartMainMenu(CultureInfo Culture = null)
        {
            Exception error = null;
            Thread start = new Thread(() =>
            {
                try { new frmMain().Dispose(); } catch (Exception ex) { error = ex; }
            });
            start.IsBackground = true;
            start.SetApartmentState(ApartmentState.STA);
            if (Culture != null) start.CurrentCulture = Culture;
            start.Start();
            Assert.True(start.Join(20000), "start-up stopped at a message");
            Assert.Null(error);
        }

        [Fact]
        public void StartOnFreshDatabaseLoadsDataAndCountsRun()
        {
            using (new TestDatabase())
            {
                STHelper help = new STHelper();
                string createRun = help.GetSTNowRun();

                NewDBHelper();
                StartMainMenu();

                Assert.True(Program.DBFileExists);
                // Saved to the file: a second helper reads it back.
                NewDBHelper();
                help.ReadDB();
                Assert.Equal("2", help.GetRunCount());
                Assert.Equal(createRun, help.GetSTLastRun());
            }
        }

        /// <summary>
        /// Where the dot groups thousands, the version "3.40" must still read as 3.40, or the
        /// start-up asks for an upgrade and the saved version grows to 340.
        /// </summary>
        [Fact]
        public void StartUnderACultureWithADecimalCommaKeepsTheVersion()
        {
            using (new TestDatabase())
            {
                NewDBHelper();
                StartMainMenu(new CultureInfo("de-DE"));

                NewDBHelper();
                STHelper help = new STHelper();
                help.ReadDB();
                Assert.Equal(3.40m, help.GetDBVersion());
            }
        }

        [Fact]
        public void StartWithoutDatabaseLeavesOnlySetupAndCreatesNoFile()
        {
            using (TestDatabase db = new TestDatabase())
            {
                Program.DBPathFile = db.Folder + "none.db";
                NewDBHelper();
                StartMainMenu();

                Assert.False(Program.DBFileExists);
                Assert.False(File.Exists(Program.DBPathFile));
            }
        }
    }
}
