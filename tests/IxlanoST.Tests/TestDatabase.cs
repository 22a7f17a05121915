using System;
using System.IO;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ixlano.ST.Tests
{
    /// <summary>
    /// A fresh database in its own temporary folder, set up the way frmSetup.CreateNewDB does it,
    /// with Program's static paths and helper pointing at it.
    /// </summary>
    public sealed class TestDatabase : IDisposable
    {
        public readonly string Folder;

        public TestDatabase()
        {
            Folder = Path.Combine(Path.GetTempPath(), "ixst-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(Folder);
            Program.DBPath = Folder;
            Program.DBPathFile = Folder + Properties.Resources.DB_DefaultDBName;
            Program.dbh = new DBHelper(Properties.Resources.DB_ConnectionString.Replace("@FN", Program.DBPathFile));
            Program.dbh.CreateNewDBFile(Program.DBPathFile);
            Program.dbh.CreateNewDB();
            Directory.CreateDirectory(Folder + Properties.Resources.DB_DefaultImagePath);
            Program.dbh.ReadDB(true);
            Program.DBFileExists = true;
        }

        public void Dispose()
        {
            System.Data.SQLite.SQLiteConnection.ClearAllPools();
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
