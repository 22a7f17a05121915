/*
 * Tests the CSV export and import of riders and sessions: a full round trip under two cultures,
 * the reader's handling of empty and quoted fields, the date format the writer uses, and the setup
 * form's import button when the selector is closed. Each test that touches the database opens a
 * TestDatabase in a using block. The round trip exports from one TestDatabase and imports into a
 * second one.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Ixlano.ST.Tests
{
    public class CsvTests
    {
        /// <summary>
        /// Export a rider and a session, then import them into a fresh database the way the import
        /// manager does: once with Overwrite (IDs kept), then sessions again with Append on the
        /// conflicting ID and riders with Skip. The session comment holds quotes and a comma, and
        /// under a decimal comma so does the distance.
        /// </summary>
        [Theory]
        [InlineData("en-US")]
        [InlineData("de-DE")]
        public void ExportThenImportIntoFreshDatabase(string Culture)
        {
            // The culture is saved so the finally block can restore it even when an assertion
            // throws. Otherwise later tests on this thread would inherit the culture.
            CultureInfo saved = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo(Culture);
            try
            {
                ExportThenImport();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = saved;
            }
        }

        private static void ExportThenImport()
        {
            // A unique folder keeps repeated runs apart. It is deleted only if every assertion
            // passes.
            string folder = Path.Combine(Path.GetTempPath(), "ixst-csv-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            using (new TestDatabase())
            {
                // The rider name holds a comma, so the export must quote it for the import to read
                // it back whole.
                Program.dbh.GetDS.Tables[Program.dbh.dbaR.TableName].Rows.Add(2, "Ann, the rider", 1);
                Program.dbh.UpdateDBRider();
                DataTable sessions = Program.dbh.GetDS.Tables[Program.dbh.dbaSesh.TableName];
                DataRow s = sessions.NewRow();
                // Every column but the date gets "1" so that no field is empty. That includes the
                // session ID, so this session has ID 1.
                foreach (string col in Program.dbh.dbaSesh.ColumnHeaders)
                    if (col != DBASession.getDate()) s[col] = "1";
                s[DBASession.getDate()] = new DateTime(2024, 5, 6);
                s[DBASession.getComment()] = "say \"hi\", then go";
                s[DBASession.getDistance()] = 12.5m;
                // This overrides the "1" set above and ties the session to rider 2.
                s[DBARider.getRiderID()] = 2;
                sessions.Rows.Add(s);
                Program.dbh.UpdateDBSession();
                // The test expects DoExport to return false for this export with every option flag
                // set.
                Assert.False(new ExportSTDB().DoExport(folder, true, true, true, true, true, true, true, true, true, true));
            }
            string riderFile = folder + "\\" + Properties.Resources.DB_RiderExport;
            string sessionFile = folder + "\\" + Properties.Resources.DB_SessionExport;
            using (new TestDatabase())
            {
                ImportSTDB imp = new ImportSTDB();
                // This runs one import step: read the file for the type, apply the method chosen
                // by the conflict type, write the changes to the database, then refresh the
                // display columns. It returns the counts.
                Func<ImportSTDB.ConflictType, ImportSTDB.ImportType, string, ImportSTDB.ImportCount> import = (c, t, file) =>
                {
                    ImportSTDB.ImportCount count = imp.GetImportMethod(c, t)(imp.ReadCSV(file, t));
                    imp.UpdateDB(t)();
                    imp.UpdateTableDisplayColumns(t);
                    return count;
                };
                import(ImportSTDB.ConflictType.Overwrite, ImportSTDB.ImportType.Rider, riderFile);
                import(ImportSTDB.ConflictType.Overwrite, ImportSTDB.ImportType.Session, sessionFile);
                // After the Overwrite pass, session 1 already exists. Append therefore adds the
                // file's session as a new record, which is why the loop below finds both IDs 1 and
                // 2.
                Assert.Equal(1, import(ImportSTDB.ConflictType.Append, ImportSTDB.ImportType.Session, sessionFile).AppendCount);
                // Each rider in the file already exists after the first pass, so Skip counts them.
                // The test expects two.
                Assert.Equal(2, import(ImportSTDB.ConflictType.Skip, ImportSTDB.ImportType.Rider, riderFile).SkipCount);

                // The data is reloaded so the checks see what was stored, not only the in-memory
                // rows.
                Program.dbh.ReadDB(true);
                Assert.Equal("Ann, the rider", new STHelper().GetRiderName(2));
                foreach (int id in new[] { 1, 2 })
                {
                    DataRow s = Program.dbh.GetDS.Tables[Program.dbh.dbaSesh.TableName].Rows.Find(id);
                    Assert.Equal("say \"hi\", then go", s[DBASession.getComment()]);
                    Assert.Equal(2, s[DBARider.getRiderID()]);
                    Assert.Equal(new DateTime(2024, 5, 6), s[DBASession.getDate()]);
                    // Under de-DE the distance is written as "12,5". Reading it back as 12.5 shows
                    // that export and import use the same culture.
                    Assert.Equal(12.5m, Convert.ToDecimal(s[DBASession.getDistance()]));
                }

                // A file whose header is not the table's is refused as a whole.
                File.WriteAllText(sessionFile, "SessionID,Datum\n1,2\n");
                // The header names do not match the session table, so reading throws before any
                // row is returned.
                Assert.Throws<MissingFieldException>(() => imp.ReadCSV(sessionFile, ImportSTDB.ImportType.Session));
            }
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Empty fields first and last, a quoted last field before a line break or the end of the
        /// file, and a header joined with the delimiter given.
        /// </summary>
        [Fact]
        public void ImporterReadsEveryFieldOfEveryRecord()
        {
            string file = Path.GetTempFileName();
            CSVHelper.CSVColumnHeaders headers = new CSVHelper.CSVColumnHeaders { Header = new[] { "A", "B", "C" }, HeaderCount = 3 };
            // A header line is followed by four records: an empty first field, quoted fields, an
            // empty last field before "\r\n", and a quoted last field at the end of the file with
            // no newline.
            File.WriteAllText(file, "A;B;C\n;b;c\n\"x\";y;\"z\"\np;q;\r\n\"m\";n;\"o\"");
            DataTable t = new CSVHelper().Importer(file, headers, ';', true);
            File.Delete(file);

            // Joining ItemArray with "|" shows empty fields as adjacent bars, as in "|b|c".
            Assert.Equal(new[] { "|b|c", "x|y|z", "p|q|", "m|n|o" }, t.Rows.Cast<DataRow>().Select(r => string.Join("|", r.ItemArray)));
        }

        [Fact]
        public void ExporterWritesADateInItsFormatFromTheDateItself()
        {
            using (TestDatabase db = new TestDatabase())
            {
                DataTable sessions = Program.dbh.GetDS.Tables[Program.dbh.dbaSesh.TableName];
                DataRow s = sessions.NewRow();
                foreach (string col in Program.dbh.dbaSesh.ColumnHeaders)
                    if (col != DBASession.getDate()) s[col] = "1";
                // With 450 ms and the ".fff" format, the check shows the writer formats the
                // DateTime value itself.
                s[DBASession.getDate()] = new DateTime(2024, 5, 6, 10, 20, 30, 450);
                sessions.Rows.Add(s);
                string file = db.Folder + "sessions.csv";
                new CSVHelper { DateFormat = "yyyy-MM-dd HH:mm:ss.fff" }.Exporter(Program.dbh.dbaSesh, sessions, file);
                Assert.Contains("2024-05-06 10:20:30.450", File.ReadAllText(file));
            }
        }

        /// <summary>
        /// Import closed with the selector's close box queues no file, and Setup comes back.
        /// </summary>
        [Fact]
        public void ImportWithNothingQueuedReturnsToSetup()
        {
            using (new TestDatabase())
            using (frmSetup f = new frmSetup())
            using (System.Windows.Forms.Timer close = new System.Windows.Forms.Timer { Interval = 200 })
            {
                // The timer ticks on the UI thread while the selector runs modally. Setting
                // DialogResult on a modal form closes it, just like the close box.
                close.Tick += (sender, e) =>
                {
                    foreach (frmImportSelector selector in Application.OpenForms.OfType<frmImportSelector>().ToList())
                        selector.DialogResult = DialogResult.Cancel;
                };
                close.Start();
                // The form is shown first, so Visible after the click means it came back after the
                // import.
                f.Show();
                ((Button)f.Controls.Find("btnImport", true)[0]).PerformClick();
                Assert.True(f.Visible);
            }
        }
    }
}
