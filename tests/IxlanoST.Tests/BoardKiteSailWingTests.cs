/*
 * Tests that drive BoardDB and KiteSailWingDB in the order the manager forms use: bind a grid,
 * add, commit, edit or archive, delete and commit again. Each test works inside a TestDatabase and
 * then calls Program.dbh.ReadDB(true), so the asserts check what reached the file rather than what
 * is still in memory. The last test calls GenName directly and builds each expected string from
 * MeasureUnit's abbreviations.
 */
using System.Data;
using System.Windows.Forms;
using Xunit;

namespace Ixlano.ST.Tests
{
    public class BoardKiteSailWingTests
    {
        private static string Abbrev(MeasureUnit.UnitType u)
        {
            // Expected names are built from the same abbreviation lookup GenName uses, so the
            // tests do not hard-code unit text.
            return MeasureUnit.GetMeasureAbbrev(u);
        }

        /// <summary>
        /// As frmBoardManager does: a board in cm and one in feet/inches with a default fin, an
        /// edit that archives, a delete, each committed, then read back from the file.
        /// </summary>
        [Fact]
        public void BoardManagerAddEditArchiveDeleteIsSaved()
        {
            using (new TestDatabase())
            using (Form form = new Form())
            {
                DataTable ff = Program.dbh.GetDS.Tables[Program.dbh.dbaFF.TableName];
                DataRow fin = ff.NewRow();
                // Copying row 1's ItemArray fills every column of the new fin before the ID and
                // name are overwritten, giving the boards a second fin, ID 2, to point to.
                fin.ItemArray = ff.Rows.Find(1).ItemArray;
                fin[DBAFinFoil.getFinFoilID()] = 2;
                fin[DBAFinFoil.getName()] = "FCS Performer";
                ff.Rows.Add(fin);
                Program.dbh.UpdateDBFinFoil();

                DataGridView dgv = new DataGridView();
                // The grid is placed on a form so it has a parent, which is how a WinForms control
                // normally gets its binding context.
                form.Controls.Add(dgv);
                BoardDB bdb = new BoardDB();
                // Grid setup runs in the manager's order: bind, fill, set up columns, then hide
                // some.
                bdb.SetDGV(ref dgv);
                bdb.FillBoardDGV();
                bdb.SetupBoardDGV();
                bdb.HideColumns();

                // With true and ID 0, AddUpdateRow adds a new row and returns its ID. Here all
                // three measure units are centimetres.
                int cm = bdb.AddUpdateRow(true, 0, "Fish", "Firewire", "Seaside", "2019", "32.5", "175", "6.5", "52", "3",
                    2, 1, 1, 1, 0, "", 13, 1,
                    (int)MeasureUnit.UnitType.cent, (int)MeasureUnit.UnitType.cent, (int)MeasureUnit.UnitType.cent);
                // Lengths in feet and inches use dashes: the GenName test below turns "7-10-1-2"
                // into 7 ft 10 1/2 in, so "0-4-1-4" is read as 4 1/4 in.
                int ft = bdb.AddUpdateRow(true, 0, "Ignite", "Starboard", "Ignite", "2021", "150", "7-10-1-2", "0-4-1-4", "23.5", "0",
                    2, 1, 2, 1, 0, "", 2, 1,
                    (int)MeasureUnit.UnitType.foot, (int)MeasureUnit.UnitType.inchF, (int)MeasureUnit.UnitType.inchD);
                // The rows are committed before the grid lookup so that ft's row is found.
                bdb.CommitTableChanges();
                // The fin's display column is named by its ID column plus the resource's name
                // suffix.
                Assert.Equal("FCS Performer", dgv.Rows[bdb.FindRowIndexFromID(ref dgv, bdb.GetBoardIDColumn(), ft)]
                    .Cells[DBABoard.getDefaultFinRearSideID() + Properties.Resources.Str_Name].Value);

                // With false, the row cm is updated in place. Thickness goes from 6.5 to 6.3,
                // SetArchived(0) supplies the archived value, and a comment is set.
                bdb.AddUpdateRow(false, cm, "Fish", "Firewire", "Seaside", "2019", "32.5", "175", "6.3", "52", "3",
                    2, 1, 1, 1, bdb.SetArchived(0), "edited", 13, 1,
                    (int)MeasureUnit.UnitType.cent, (int)MeasureUnit.UnitType.cent, (int)MeasureUnit.UnitType.cent);
                bdb.CommitTableChanges();
                bdb.DeleteRow(ft);
                bdb.CommitTableChanges();

                // ReadDB(true) reloads from the file, so the getters below read saved values.
                Program.dbh.ReadDB(true);
                Assert.Equal("6.3", bdb.GetBoardThick(cm));
                Assert.Equal("edited", bdb.GetBoardComment(cm));
                Assert.True(bdb.IsBoardArchived(cm));
                Assert.Equal(2, bdb.GetBoardDefaultFinFrontID(cm));
                Assert.Equal("Surf", bdb.GetSessionCategoryNameFromBoardID(cm));
                // A deleted ID reads back as an empty name.
                Assert.Equal(string.Empty, bdb.GetBoardName(ft));
            }
        }

        /// <summary>
        /// As frmKiteSailWingManager does: two items added, one edited, one archived, one deleted,
        /// then read back from the file.
        /// </summary>
        [Fact]
        public void KiteSailWingManagerAddEditArchiveDeleteIsSaved()
        {
            using (new TestDatabase())
            using (Form form = new Form())
            {
                DataGridView dgv = new DataGridView();
                form.Controls.Add(dgv);
                KiteSailWingDB kswdb = new KiteSailWingDB();
                kswdb.SetDGV(ref dgv);
                kswdb.FillKiteSailWingDGV();
                kswdb.SetupKiteSailWingDGV();
                kswdb.HideColumns();

                int kite = kswdb.AddUpdateRow(true, 0, "Rebel 9", "Duotone", "Rebel", "2022", "9", "0", "0", "0", 0, "", 10, 1);
                int sail = kswdb.AddUpdateRow(true, 0, "V8 7.8", "NeilPryde", "V8", "2020", "7.8", "218", "490", "6", 0, "", 6, 1);
                // This item exists only to be deleted.
                int junk = kswdb.AddUpdateRow(true, 0, "Junk", "", "", "0", "0", "0", "0", "0", 0, "", 1, 1);
                kswdb.CommitTableChanges();

                kswdb.AddUpdateRow(false, kite, "Rebel 10", "Duotone", "Rebel", "2022", "10", "0", "0", "0", 0, "edited", 10, 1);
                // The sail is resent unchanged except for its archived value.
                kswdb.AddUpdateRow(false, sail, "V8 7.8", "NeilPryde", "V8", "2020", "7.8", "218", "490", "6", kswdb.SetArchived(0), "", 6, 1);
                kswdb.DeleteRow(junk);
                kswdb.CommitTableChanges();

                Program.dbh.ReadDB(true);
                Assert.Equal("10", kswdb.GetKiteSailWingArea(kite));
                Assert.Equal("edited", kswdb.GetKiteSailWingComment(kite));
                Assert.Equal("Kitesurf", kswdb.GetSessionCategoryNameFromKiteSailWingID(kite));
                Assert.True(kswdb.IsKiteSailWingArchived(sail));
                Assert.Equal(6, kswdb.GetKiteSailWingBattens(sail));
                // As with boards, the deleted item's name is empty.
                Assert.Equal(string.Empty, kswdb.GetKiteSailWingName(junk));
            }
        }

        /// <summary>
        /// The generated names: a board in a volume category is named by litres, others by length
        /// in their own unit (feet and inches with a fraction here); a year of 0 is left out; a
        /// kite, sail or wing is named by its area.
        /// </summary>
        [Fact]
        public void GenNameUsesVolumeOrLengthInItsUnitAndArea()
        {
            using (new TestDatabase())
            {
                BoardDB bdb = new BoardDB();
                // In the windsurf category the name uses the volume, 150 litres, even though a
                // length is given.
                Assert.Equal("2021 Starboard Ignite 150" + Abbrev(MeasureUnit.UnitType.ltr),
                    bdb.GenName(bdb.GetSCWindsurfID(), "2021", "Starboard", "Ignite", "7-10-1-2",
                        (int)MeasureUnit.UnitType.foot, "150"));
                // For surf the length is written in feet and inches with a fraction, and a year of
                // "0" is dropped.
                Assert.Equal("Firewire Seaside 7" + Abbrev(MeasureUnit.UnitType.foot) + "10 1/2" + Abbrev(MeasureUnit.UnitType.inchD),
                    bdb.GenName(bdb.GetSCSurfID(), "0", "Firewire", "Seaside", "7-10-1-2",
                        (int)MeasureUnit.UnitType.foot, "32"));
                // An empty model leaves no extra space, and a centimetre length keeps its single
                // unit.
                Assert.Equal("2019 Firewire 175" + Abbrev(MeasureUnit.UnitType.cent),
                    bdb.GenName(bdb.GetSCSurfID(), "2019", "Firewire", "", "175",
                        (int)MeasureUnit.UnitType.cent, "32"));

                KiteSailWingDB kswdb = new KiteSailWingDB();
                // A kite's name ends with its area and the metre abbreviation.
                Assert.Equal("2022 Duotone Rebel 9" + Abbrev(MeasureUnit.UnitType.mtr),
                    kswdb.GenName(kswdb.GetSCKitesurfID(), "2022", "Duotone", "Rebel", "9"));
            }
        }
    }
}
