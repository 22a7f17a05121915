/*
 * Runs the image helper against a fresh TestDatabase with its grid hosted on a form. The grid is
 * bound and set up before any row is added, and the results are checked again after the data is
 * read back from the file.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Ixlano.ST.Tests
{
    public class ImageTests
    {
        /// <summary>
        /// The image manager's calls: one image uploaded into the image folder, one linked where it
        /// lies; deleting the uploaded one removes its file, clears the reference to it and the
        /// folder sweep keeps only files still named by a record.
        /// </summary>
        [Fact]
        public void UploadLinkAndDeleteImages()
        {
            using (TestDatabase db = new TestDatabase())
            using (Form f = new Form())
            {
                DataGridView dgv = new DataGridView();
                f.Controls.Add(dgv);
                ImageDB idb = new ImageDB();
                idb.SetDGV(ref dgv);
                idb.FillImageDGV();
                idb.SetupImageDGV();

                // At 1500 bytes, this file is reported as "2 KB" at the size check, not "1 KB".
                File.WriteAllBytes(idb.GetSTImagePath() + "board.png", new byte[1500]);
                // No record names this file, so the folder sweep at the end must remove it.
                File.WriteAllBytes(idb.GetSTImagePath() + "orphan.png", new byte[1]);
                // The linked file lies in the database folder, outside the image folder, so the
                // sweep must leave it alone.
                string linked = db.Folder + "fin.png";
                File.WriteAllBytes(linked, new byte[10]);
                // The assert below expects IDs 2 and 3, so a fresh database already holds image
                // row 1.
                int up = idb.AddUpdateRow(true, 0, "Board", "board.png", "", 5);
                // The LINKEDIMAGE prefix marks the row as linked; GetImageFullFilename gives back
                // the bare path without it.
                int ln = idb.AddUpdateRow(true, 0, "Fin", STHelper.LINKEDIMAGE + linked, "", 10);
                // Points fin/foil row 1 at the uploaded image, so the delete has a reference to
                // clear; the check after the delete expects it back at 1.
                Program.dbh.GetDS.Tables[Program.dbh.dbaFF.TableName].Rows.Find(1)[DBAImage.getImageID()] = up;
                idb.CommitTableChanges();
                // Reloads from the file so the checks below see saved data, not the in-memory
                // rows.
                Program.dbh.ReadDB(true);

                Assert.Equal(new[] { 2, 3 }, new[] { up, ln });
                Assert.False(idb.IsLinkedImage(up));
                Assert.True(idb.IsLinkedImage(ln));
                Assert.Equal(linked, idb.GetImageFullFilename(ln));
                Assert.True(idb.ImageBlobExists(up));
                Assert.Equal("2 KB", idb.GetFileSize(up));
                Assert.Equal("Windsurf Board Image", idb.GetImageCategoryName(idb.GetImageCategoryID(up)));

                // The filename is read before DeleteRow, because afterwards the row's values come
                // back empty.
                idb.DeleteImage(idb.GetImageFilename(up));
                idb.DeleteRow(up);
                idb.CommitTableChanges();
                Assert.False(File.Exists(idb.GetSTImagePath() + "board.png"));
                Assert.Equal(string.Empty, idb.GetImageName(up));
                Assert.Equal(1, idb.GetFinFoilImageID(1));

                File.WriteAllBytes(idb.GetSTImagePath() + "kept.png", new byte[1]);
                idb.AddUpdateRow(true, 0, "Kept", "kept.png", "", 1);
                idb.CommitTableChanges();
                Assert.True(idb.CleanImageDBDirectory());
                // Only kept.png remains: board.png was deleted with its row and orphan.png was
                // swept.
                Assert.Equal(new[] { "kept.png" }, Directory.GetFiles(db.Folder + Properties.Resources.DB_DefaultImagePath).Select(Path.GetFileName));
                Assert.True(File.Exists(linked));
            }
        }
    }
}
