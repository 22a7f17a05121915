using System;
using System.Data;
using System.IO;
using Xunit;

namespace Ixlano.ST.Tests
{
    public class CsvTests
    {
        /// <summary>
        /// Export a rider and a session, then import them into a fresh database the way the import
        /// manager does: once with Overwrite (IDs kept), then sessions again with Append on the
        /// conflicting ID and riders with Skip. The session comment holds quotes and a comma.
        /// </summary>
        [Fact]
        public void ExportThenImportIntoFreshDatabase()
        {
            // A unique folder keeps this run from clashing with other runs or with files left
            // behind.
            string folder = Path.Combine(Path.GetTempPath(), "ixst-csv-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            using (new TestDatabase())
            {
                // The comma in the name checks that CSV quoting survives the round trip.
                Program.dbh.GetDS.Tables[Program.dbh.dbaR.TableName].Rows.Add(2, "Ann, the rider", 1);
                Program.dbh.UpdateDBRider();
                DataTable sessions = Program.dbh.GetDS.Tables[Program.dbh.dbaSesh.TableName];
                DataRow s = sessions.NewRow();
                foreach (string col in Program.dbh.dbaSesh.ColumnHeaders)
                    if (col != DBASession.getDate()) s[col] = "1";
                s[DBASession.getDate()] = new DateTime(2024, 5, 6);
                s[DBASession.getComment()] = "say \"hi\", then go";
                s[DBARider.getRiderID()] = 2;
                sessions.Rows.Add(s);
                Program.dbh.UpdateDBSession();
                Assert.False(new ExportSTDB().DoExport(folder, true, true, true, true, true, true, true, true, true, true));
            }
            string riderFile = folder + "\\" + Properties.Resources.DB_RiderExport;
            string sessionFile = folder + "\\" + Properties.Resources.DB_SessionExport;
            using (new TestDatabase())
            {
                ImportSTDB imp = new ImportSTDB();
                // The import manager's order: read and apply the chosen method, save the table,
                // then refresh its display columns.
                Func<ImportSTDB.ConflictType, ImportSTDB.ImportType, string, ImportSTDB.ImportCount> import = (c, t, file) =>
                {
                    ImportSTDB.ImportCount count = imp.GetImportMethod(c, t)(imp.ReadCSV(file, t));
                    imp.UpdateDB(t)();
                    imp.UpdateTableDisplayColumns(t);
                    return count;
                };
                import(ImportSTDB.ConflictType.Overwrite, ImportSTDB.ImportType.Rider, riderFile);
                import(ImportSTDB.ConflictType.Overwrite, ImportSTDB.ImportType.Session, sessionFile);
                // Append on session ID 1, already present, adds the session again under a new ID,
                // so rows 1 and 2 are checked below.
                Assert.Equal(1, import(ImportSTDB.ConflictType.Append, ImportSTDB.ImportType.Session, sessionFile).AppendCount);
                // Both riders in the file, row 1 and the added one, already exist after the
                // Overwrite import, so both are skipped.
                Assert.Equal(2, import(ImportSTDB.ConflictType.Skip, ImportSTDB.ImportType.Rider, riderFile).SkipCount);

                Program.dbh.ReadDB(true);
                Assert.Equal("Ann, the rider", new STHelper().GetRiderName(2));
                foreach (int id in new[] { 1, 2 })
                {
                    DataRow s = Program.dbh.GetDS.Tables[Program.dbh.dbaSesh.TableName].Rows.Find(id);
                    // The quotes and the comma come back unchanged.
                    Assert.Equal("say \"hi\", then go", s[DBASession.getComment()]);
                    Assert.Equal(2, s[DBARider.getRiderID()]);
                    Assert.Equal(new DateTime(2024, 5, 6), s[DBASession.getDate()]);
                }

                // A file whose header is not the table's is refused as a whole.
                File.WriteAllText(sessionFile, "SessionID,Datum\n1,2\n");
                // The mismatch is found from the header, so no row of the file is read in.
                Assert.Throws<MissingFieldException>(() => imp.ReadCSV(sessionFile, ImportSTDB.ImportType.Session));
            }
            Directory.Delete(folder, true);
        }
    }
}
