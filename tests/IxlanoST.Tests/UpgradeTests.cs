extern alias upgrade;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using U = upgrade::Ixlano.ST;

namespace Ixlano.ST.Tests
{
    /// <summary>
    /// Old files are made with the upgrade program's own versioned classes, outside the default
    /// name, and upgraded through DBUpgrade.DoUpgrade as its OK button does.
    /// </summary>
    public class UpgradeTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "ixup-" + Guid.NewGuid().ToString("N"));
        private readonly string oldFile;
        private readonly string oldCS;
        private readonly string newFile;

        public UpgradeTests()
        {
            Directory.CreateDirectory(dir);
            U.Program.DBPath = dir;
            oldFile = Path.Combine(dir, "old.db");
            oldCS = U.Properties.Resources.DB_ConnectionString.Replace("@FN", oldFile);
            newFile = Path.Combine(dir, U.Properties.Resources.DB_DefaultDBName);
        }

        public void Dispose()
        {
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            try { Directory.Delete(dir, true); } catch (IOException) { }
        }

        /// <summary>
        /// Adds a row with a plain value in every column, then the given column/value pairs.
        /// </summary>
        private static void AddRow(DataTable table, params object[] columnValues)
        {
            DataRow row = table.NewRow();
            foreach (DataColumn col in table.Columns)
            {
                if (col.DataType == typeof(string)) row[col] = "0";
                else if (col.DataType == typeof(DateTime)) row[col] = new DateTime(2015, 6, 1);
                else if (col.DataType != typeof(bool)) row[col] = Convert.ChangeType(1, col.DataType);
            }
            for (int i = 0; i < columnValues.Length; i += 2)
                row[(string)columnValues[i]] = columnValues[i + 1];
            table.Rows.Add(row);
        }

        private static void AddBoardAndSessions(DataSet ds, string boardTable, string sessionTable)
        {
            AddRow(ds.Tables[boardTable], "BoardID", 2, "Name", "Wave 85");
            AddRow(ds.Tables[sessionTable], "SessionID", 1, "BoardID", 2, "Comment", "first");
            AddRow(ds.Tables[sessionTable], "SessionID", 2, "BoardID", 2, "Comment", "second");
        }

        /// <summary>
        /// Runs DoUpgrade on the old file, answering the "OK to upgrade?" box with Yes, and checks
        /// that the file under the default name is 3.40 with both sessions and their board.
        /// Returns the name of the startup rider.
        /// </summary>
        private string UpgradeAndCheck()
        {
            TextBox tbx = new TextBox();
            Button btn = new Button();
            using (Timer answer = new Timer { Interval = 200 })
            {
                answer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        f.DialogResult = DialogResult.Yes;
                };
                answer.Start();
                new U.DBUpgrade(oldFile, dir).DoUpgrade(ref tbx, ref btn);
            }

            U.TrackerDB340 v340 = new U.TrackerDB340(U.Properties.Resources.DB_ConnectionString.Replace("@FN", newFile));
            v340.ReadDB(true);
            DataSet ds = v340.GetDS;
            Assert.Equal(3.4m, (decimal)ds.Tables[v340.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg.getVersion()]);
            DataRow[] sessions = ds.Tables[v340.dbaSesh.TableName].Rows.Cast<DataRow>().ToArray();
            Assert.Equal(new[] { "first", "second" }, sessions.Select(r => r[DBASession.getComment()].ToString()));
            Assert.All(sessions, r => Assert.Equal(2, (int)r[DBABoard.getBoardID()]));
            Assert.Equal("Wave 85", ds.Tables[v340.dbaB.TableName].Rows.Find(2)[DBABoard.getName()]);
            object startupRiderID = ds.Tables[v340.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg.getStartupRiderID()];
            string startupRider = ds.Tables[v340.dbaR.TableName].Rows.Find(startupRiderID)[DBARider.getName()].ToString();
            v340.ClearDataSet();
            return startupRider;
        }

        [Fact]
        public void File100IsUpgradedTo340ThenReportedCurrent()
        {
            U.TrackerDB100 v100 = new U.TrackerDB100(oldCS);
            v100.CreateNewDBFile(oldFile);
            v100.CreateNewDB(oldCS);
            v100.ReadDB(true);
            AddBoardAndSessions(v100.GetDS, v100.dbaB.TableName, v100.dbaSesh.TableName);
            AddRow(v100.GetDS.Tables[v100.dbaR.TableName], "RiderID", 2, "Name", "Anna Berg");
            v100.GetDS.Tables[v100.dbaSTC.TableName].Rows[0][U.DBASessionTrackerCfg100.getStartupRiderID()] = 2;
            v100.UpdateDB();
            v100.UpdateSTC();

            // Rider IDs move up by one, and the startup rider moves with them.
            Assert.Equal("Anna Berg", UpgradeAndCheck());

            // The upgraded file is current, so it is left as it is.
            TextBox tbx = new TextBox();
            Button btn = new Button();
            new U.DBUpgrade(newFile, dir).DoUpgrade(ref tbx, ref btn);
            Assert.Contains(U.Properties.Resources.Str_Msg_AlreadyCurrent, tbx.Text);
        }

        [Fact]
        public void File210IsUpgradedTo340()
        {
            // A 2.1 file: its creator seeds the type tables only on request and writes the
            // program's version, so both are done here as the 2.1 program's file holds them.
            U.TrackerDB210 v210 = new U.TrackerDB210(oldCS);
            v210.CreateNewDBFile(oldFile);
            v210.CreateNewDB(oldCS);
            foreach (U.DBA dba in new U.DBA[] { v210.dbaBT, v210.dbaKST, v210.dbaFBT })
                foreach (string sql in dba.SetInitialValues()) dba.ExecCmd(sql);
            v210.dbaSTC.ExecCmd("UPDATE tblSessionTrackerCfg SET Version = 2.1");
            v210.ReadDB(true);
            AddBoardAndSessions(v210.GetDS, v210.dbaB.TableName, v210.dbaSesh.TableName);
            v210.UpdateDB();

            UpgradeAndCheck();
        }
    }
}
