/*
 * Exercises the Setup managers' helpers against a fresh TestDatabase, each on a grid made by
 * Grid(), and drives three manager forms through their controls. Every step is committed, and the
 * result is checked by reloading the whole dataset from the file with ReadBack. The program's data
 * lives in the static Program.dbh, so each test builds its own database first. Edits that tests
 * make straight to the dataset are saved with the matching UpdateDB call before the code under
 * test runs.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Ixlano.ST.Tests
{
    /// <summary>
    /// The Setup managers' data helpers, driven the way the forms drive them: bind the grid, add
    /// two rows, edit one, delete one, committing after each step, then read the file back.
    /// </summary>
    public class ManagerTests
    {
        /// <summary>
        /// The helpers look grid columns up by name, and a grid only makes columns once it sits on
        /// a form.
        /// </summary>
        private static DataGridView Grid()
        {
            DataGridView dgv = new DataGridView();
            new Form().Controls.Add(dgv);
            return dgv;
        }

        /// <summary>
        /// ReadDB(true) reloads the dataset from the database file, so the returned table holds
        /// only what earlier commits actually saved.
        /// </summary>
        private static DataTable ReadBack(string TableName)
        {
            Program.dbh.ReadDB(true);
            return Program.dbh.GetDS.Tables[TableName];
        }

        [Fact]
        public void LocationManagerSavesAddEditDelete()
        {
            using (new TestDatabase())
            {
                DataGridView dgv = Grid();
                LocationDB ldb = new LocationDB();
                ldb.SetDGV(ref dgv);
                ldb.FillLocationDGV();
                ldb.SetupLocationDGV();
                ldb.HideColumns();

                // Each add passes true with ID 0 and gets the new row's ID back; commits follow
                // every step, as the form does after each OK.
                int a = ldb.AddUpdateRow(true, 0, "Tarifa", "Cadiz", "Spain", "Levante", 1);
                ldb.CommitTableChanges();
                int b = ldb.AddUpdateRow(true, 0, "Leucate", "Occitanie", "France", "", 1);
                ldb.CommitTableChanges();
                // Passing false with ID a updates that row in place; only the comment changes.
                ldb.AddUpdateRow(false, a, "Tarifa", "Cadiz", "Spain", "Poniente", 1);
                ldb.CommitTableChanges();
                ldb.DeleteRow(b);
                ldb.CommitTableChanges();

                DataTable t = ReadBack(Program.dbh.dbaL.TableName);
                Assert.Equal("Poniente", t.Rows.Find(a)[DBALocation.getComment()]);
                Assert.Equal("Spain", t.Rows.Find(a)[DBALocation.getCountry()]);
                // Find returns null because the deleted row was not written back to the file.
                Assert.Null(t.Rows.Find(b));
            }
        }

        [Fact]
        public void RiderManagerSavesAddEditDelete()
        {
            using (new TestDatabase())
            {
                DataGridView dgv = Grid();
                RiderDB rdb = new RiderDB();
                rdb.SetDGV(ref dgv);
                rdb.FillRiderDGV();
                rdb.SetupRiderDGV();
                rdb.HideColumns();

                int a = rdb.AddUpdateRow(true, 0, "Robby", 1);
                rdb.CommitTableChanges();
                int b = rdb.AddUpdateRow(true, 0, "Jessie", 1);
                rdb.CommitTableChanges();
                rdb.AddUpdateRow(false, a, "Robby N", 1);
                rdb.CommitTableChanges();
                rdb.DeleteRow(b);
                rdb.CommitTableChanges();

                DataTable t = ReadBack(Program.dbh.dbaR.TableName);
                Assert.Equal("Robby N", t.Rows.Find(a)[DBARider.getName()]);
                Assert.Null(t.Rows.Find(b));
            }
        }

        [Fact]
        public void BoardTypeManagerSavesAddEditDelete()
        {
            using (new TestDatabase())
            {
                DataGridView dgv = Grid();
                BoardTypeDB btdb = new BoardTypeDB();
                btdb.SetDGV(ref dgv);
                btdb.FillBoardTypeDGV();
                btdb.SetupBoardTypeDGV();
                btdb.HideColumns();

                // The last argument is a session category ID from the helper's own getters, not a
                // raw number.
                int a = btdb.AddUpdateRow(true, 0, "Big Wave Gun", btdb.GetSCSurfID());
                btdb.CommitTableChanges();
                int b = btdb.AddUpdateRow(true, 0, "Foil Board", btdb.GetSCSUPFoilID());
                btdb.CommitTableChanges();
                // The edit changes the category as well as the name, so both are checked after the
                // reload.
                btdb.AddUpdateRow(false, a, "Step Up", btdb.GetSCSUPID());
                btdb.CommitTableChanges();
                btdb.DeleteRow(b);
                btdb.CommitTableChanges();

                DataTable t = ReadBack(Program.dbh.dbaBT.TableName);
                Assert.Equal("Step Up", btdb.GetBoardTypeName(a));
                Assert.Equal(btdb.GetSCSUPID(), btdb.GetBoardTypeSessionCategoryID(a));
                Assert.Null(t.Rows.Find(b));
            }
        }

        [Fact]
        public void KiteSailWingTypeManagerSavesAddEditDelete()
        {
            using (new TestDatabase())
            {
                DataGridView dgv = Grid();
                KiteSailWingTypeDB kswtdb = new KiteSailWingTypeDB();
                kswtdb.SetDGV(ref dgv);
                kswtdb.FillKiteSailWingTypeDGV();
                kswtdb.SetupKiteSailWingTypeDGV();
                kswtdb.HideColumns();

                int a = kswtdb.AddUpdateRow(true, 0, "Foil Race", kswtdb.GetSCKiteFoilID());
                kswtdb.CommitTableChanges();
                int b = kswtdb.AddUpdateRow(true, 0, "Big Air", kswtdb.GetSCKitesurfID());
                kswtdb.CommitTableChanges();
                // The category moves from kite foil to wind foil in the same edit, and the check
                // reads the new one back.
                kswtdb.AddUpdateRow(false, a, "Foil Race Pro", kswtdb.GetSCWindFoilID());
                kswtdb.CommitTableChanges();
                kswtdb.DeleteRow(b);
                kswtdb.CommitTableChanges();

                DataTable t = ReadBack(Program.dbh.dbaKSWT.TableName);
                Assert.Equal("Foil Race Pro", kswtdb.GetKiteSailWingTypeName(a));
                Assert.Equal(kswtdb.GetSCWindFoilID(), kswtdb.GetKiteSailWingTypeSessionCategoryID(a));
                Assert.Null(t.Rows.Find(b));
            }
        }

        [Fact]
        public void FinFoilBoxTypeManagerSavesAddEditDelete()
        {
            using (new TestDatabase())
            {
                DataGridView dgv = Grid();
                FinFoilBoxTypeDB ffbtdb = new FinFoilBoxTypeDB();
                ffbtdb.SetDGV(ref dgv);
                ffbtdb.FillFinFoilBoxTypeDGV();
                ffbtdb.SetupFinFoilBoxTypeDGV();
                ffbtdb.HideColumns();

                // Fin/foil box types take only a name, with no session category.
                int a = ffbtdb.AddUpdateRow(true, 0, "Tuttle XL");
                ffbtdb.CommitTableChanges();
                int b = ffbtdb.AddUpdateRow(true, 0, "Carbon Box");
                ffbtdb.CommitTableChanges();
                ffbtdb.AddUpdateRow(false, a, "Tuttle XXL");
                ffbtdb.CommitTableChanges();
                ffbtdb.DeleteRow(b);
                ffbtdb.CommitTableChanges();

                DataTable t = ReadBack(Program.dbh.dbaFFBT.TableName);
                Assert.Equal("Tuttle XXL", ffbtdb.GetFinFoilBoxTypeName(a));
                Assert.Null(t.Rows.Find(b));
            }
        }

        /// <summary>
        /// Deleting a type, or a rider, that something uses puts that user back on row 1, the
        /// entry the managers keep from being edited or deleted. The delete is saved as the forms
        /// save it, and the users' reset is read back from the file.
        /// </summary>
        [Fact]
        public void DeletingARowInUseResetsItsUsersToRowOne()
        {
            using (new TestDatabase())
            {
                DataSet ds;
                DataGridView dgv = Grid();
                BoardTypeDB btdb = new BoardTypeDB();
                btdb.SetDGV(ref dgv);
                btdb.FillBoardTypeDGV();
                int bt = btdb.AddUpdateRow(true, 0, "Step Up", btdb.GetSCSurfID());
                btdb.CommitTableChanges();
                // Row 1 of the board table is pointed at the new type and saved with
                // UpdateDBBoard. The reset checked at the end can then only come from the delete,
                // not from unsaved memory.
                ds = Program.dbh.GetDS;
                ds.Tables[Program.dbh.dbaB.TableName].Rows.Find(1)[DBABoardType.getBoardTypeID()] = bt;
                Program.dbh.UpdateDBBoard();
                btdb.DeleteRow(bt);
                btdb.CommitTableChanges();

                dgv = Grid();
                KiteSailWingTypeDB kswtdb = new KiteSailWingTypeDB();
                kswtdb.SetDGV(ref dgv);
                kswtdb.FillKiteSailWingTypeDGV();
                int kt = kswtdb.AddUpdateRow(true, 0, "Big Air", kswtdb.GetSCKitesurfID());
                kswtdb.CommitTableChanges();
                ds = Program.dbh.GetDS;
                // Same pattern for kite/sail/wing row 1 and its type.
                ds.Tables[Program.dbh.dbaKSW.TableName].Rows.Find(1)[DBAKiteSailWingType.getKiteSailWingTypeID()] = kt;
                Program.dbh.UpdateDBKiteSailWing();
                kswtdb.DeleteRow(kt);
                kswtdb.CommitTableChanges();

                dgv = Grid();
                FinFoilBoxTypeDB ffbtdb = new FinFoilBoxTypeDB();
                ffbtdb.SetDGV(ref dgv);
                ffbtdb.FillFinFoilBoxTypeDGV();
                int ft = ffbtdb.AddUpdateRow(true, 0, "Tuttle XL");
                ffbtdb.CommitTableChanges();
                ds = Program.dbh.GetDS;
                // Same pattern for fin/foil row 1 and its box type.
                ds.Tables[Program.dbh.dbaFF.TableName].Rows.Find(1)[DBAFinFoilBoxType.getFinFoilBoxTypeID()] = ft;
                Program.dbh.UpdateDBFinFoil();
                ffbtdb.DeleteRow(ft);
                ffbtdb.CommitTableChanges();

                dgv = Grid();
                RiderDB rdb = new RiderDB();
                rdb.SetDGV(ref dgv);
                rdb.FillRiderDGV();
                int r = rdb.AddUpdateRow(true, 0, "Robby", 1);
                rdb.CommitTableChanges();
                // The config table has a single row, reached by index rather than by key; its
                // startup rider is set to the new rider.
                Program.dbh.GetDS.Tables[Program.dbh.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg.getStartupRiderID()] = r;
                Program.dbh.UpdateDBSTC();
                rdb.DeleteRow(r);
                rdb.CommitTableChanges();

                // Each ReadBack reloads the whole file, so all four checks read saved values.
                Assert.Equal(1, ReadBack(Program.dbh.dbaB.TableName).Rows.Find(1)[DBABoardType.getBoardTypeID()]);
                Assert.Equal(1, ReadBack(Program.dbh.dbaKSW.TableName).Rows.Find(1)[DBAKiteSailWingType.getKiteSailWingTypeID()]);
                Assert.Equal(1, ReadBack(Program.dbh.dbaFF.TableName).Rows.Find(1)[DBAFinFoilBoxType.getFinFoilBoxTypeID()]);
                Assert.Equal(1, ReadBack(Program.dbh.dbaSTC.TableName).Rows[0][DBASessionTrackerCfg.getStartupRiderID()]);
            }
        }

        /// <summary>
        /// Mono enters the first row while the grid is still being set up; the board and
        /// kite/sail/wing managers must still open on row 1's details, with Edit and Delete off.
        /// </summary>
        [Fact]
        public void GearManagersOpenOnRowOneWithEditAndDeleteOff()
        {
            using (new TestDatabase())
            {
                // The forms are only constructed, not shown, so the asserts read the state the
                // constructor leaves behind.
                using (Form f = new frmBoardManager())
                    AssertOpensOnRowOne(f, new BoardDB().GetBoardName(1));
                using (Form f = new frmKiteSailWingManager())
                    AssertOpensOnRowOne(f, new KiteSailWingDB().GetKiteSailWingName(1));
            }
        }

        /// <summary>
        /// Cancel shows the saved item again, so an edit that was cancelled is not saved by the
        /// next Edit and OK.
        /// </summary>
        [Fact]
        public void FinFoilManagerCancelShowsTheSavedItemAgain()
        {
            using (new TestDatabase())
            {
                DataTable ff = Program.dbh.GetDS.Tables[Program.dbh.dbaFF.TableName];
                // Copies every column of fin/foil row 1 into a new row, then changes only the ID
                // and name. The copy is saved so the form loads it on open.
                DataRow fin = ff.NewRow();
                fin.ItemArray = ff.Rows.Find(1).ItemArray;
                fin[DBAFinFoil.getFinFoilID()] = 2;
                fin[DBAFinFoil.getName()] = "FCS Performer";
                ff.Rows.Add(fin);
                Program.dbh.UpdateDBFinFoil();

                using (Form f = new frmFinFoilManager())
                {
                    // Showing the form lets its grid bind and fill before a row is selected.
                    f.Show();
                    DataGridView dgv = (DataGridView)f.Controls.Find("dgvFinFoil", true)[0];
                    // Selects the row whose first cell is 2, so the first grid column is taken to
                    // hold the ID.
                    dgv.CurrentCell = dgv.Rows.Cast<DataGridViewRow>().Single(r => (int)r.Cells[0].Value == 2).Cells[0];
                    // Edit, change the name, Cancel, then Edit and OK with no change. Only if
                    // Cancel reloaded the saved item does OK write back the original name.
                    Click(f, "btnEdit");
                    f.Controls.Find("tbxName", true)[0].Text = "Cancelled";
                    Click(f, "btnCancel");
                    Click(f, "btnEdit");
                    Click(f, "btnOK");
                }
                Assert.Equal("FCS Performer", ReadBack(Program.dbh.dbaFF.TableName).Rows.Find(2)[DBAFinFoil.getName()]);
            }
        }

        /// <summary>
        /// Controls.Find with true searches nested containers too; [0] throws if no control has
        /// that name.
        /// </summary>
        private static void Click(Form f, string ButtonName)
        {
            ((Button)f.Controls.Find(ButtonName, true)[0]).PerformClick();
        }

        /// <summary>
        /// Checks the name box and both buttons right after construction; there is no selection
        /// step in between.
        /// </summary>
        private static void AssertOpensOnRowOne(Form f, string RowOneName)
        {
            Assert.Equal(RowOneName, f.Controls.Find("tbxName", true)[0].Text);
            Assert.False(f.Controls.Find("btnEdit", true)[0].Enabled);
            Assert.False(f.Controls.Find("btnDelete", true)[0].Enabled);
        }

        [Fact]
        public void CreateNewReplacesTheDatabaseAndEmptiesTheImageFolder()
        {
            using (TestDatabase db = new TestDatabase())
            {
                DataGridView dgv = Grid();
                RiderDB rdb = new RiderDB();
                rdb.SetDGV(ref dgv);
                rdb.FillRiderDGV();
                // A rider is added and committed so that its absence afterwards shows the database
                // was replaced, not kept.
                int r = rdb.AddUpdateRow(true, 0, "Robby", 1);
                rdb.CommitTableChanges();
                // The image folder exists because TestDatabase creates it. The file written here
                // must be gone after CreateNewDB.
                string ImageFolder = Path.Combine(db.Folder, Properties.Resources.DB_DefaultImagePath);
                File.WriteAllText(Path.Combine(ImageFolder, "old.png"), "old");

                using (frmSetup f = new frmSetup())
                {
                    f.CreateNewDB();
                }

                Assert.Null(Program.dbh.GetDS.Tables[Program.dbh.dbaR.TableName].Rows.Find(r));
                Assert.Empty(Directory.GetFiles(ImageFolder));
                // decimal.Parse reads the resource version under the current culture and compares
                // it with the version stored in the new database.
                Assert.Equal(decimal.Parse(Properties.Resources.App_Version), Program.dbh.GetDBVersion());
            }
        }

        /// <summary>
        /// Settings' "load licence key" must store nothing from a file it cannot verify; the form
        /// reports any exception from it as a failed registration.
        /// </summary>
        [Fact]
        public void LoadingAKeyThatDoesNotVerifyLeavesTheProgramUnregistered()
        {
            using (TestDatabase db = new TestDatabase())
            {
                STCDB stcdb = new STCDB();
                // The stored key is taken first, so the checks compare against it rather than
                // against any fixed value.
                string Stored = stcdb.GetSTReg();
                string KeyFile = Path.Combine(db.Folder, "bogus.key");
                File.WriteAllText(KeyFile, "this is not a licence key");

                // Any exception is swallowed, because only what was stored matters here.
                try
                {
                    stcdb.UpdateRegKey(KeyFile);
                }
                catch (Exception)
                {
                }

                Assert.Equal(Stored, stcdb.GetSTReg());
                // Reads the config row back from the file, so a key written to disk but not kept
                // in memory would also fail.
                Assert.Equal(Stored, ReadBack(Program.dbh.dbaSTC.TableName).Rows[0][DBASessionTrackerCfg.getE3()]);
                Assert.False(stcdb.CheckReg());
            }
        }
    }
}
