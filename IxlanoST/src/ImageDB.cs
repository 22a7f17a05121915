/*
 * Manages the image table of the shared dataset behind a grid, a category combo box and the image
 * folder on disk. A caller first hands over a grid with SetDGV, then fills, configures, sorts and
 * hides columns through the other grid methods. Row edits and deletions change only the in-memory
 * dataset. CommitTableChanges writes the image table and the six tables that reference images, and
 * RevertTableChanges discards the pending edits. CleanImageDBDirectory deletes files in the image
 * folder that no image row names.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using static Ixlano.ST.Program;
using Ixlano.ST.Properties;
namespace Ixlano.ST
{
    public class ImageDB : STHelper
    {
        /// <summary>
        /// Grid set by SetDGV; every method that touches it, including AddUpdateRow and DeleteRow,
        /// needs SetDGV to have run first.
        /// </summary>
        private DataGridView dgv;
        //DataGridView
        public void ClearDGV()
        {
            // Unbinds before disposing, and the field is left null, so SetDGV must run again
            // before any other grid method.
            dgv.DataSource = null;
            dgv.Dispose();
            dgv = null;
        }
        public void FillImageDGV()
        {
            // Reloads from the database before binding, so the grid shows stored data and not
            // pending edits.
            dbh.ReadDB(false);

            dgv.DataSource = dbh.GetDS;
            dgv.DataMember = dbh.dbaI.TableName;
        }
        public void FillImageCategoryCB(ref ComboBox cbx)
        {
            var dt = dbh.GetDS.Tables[dbh.dbaIC.TableName];
            // The category view is sorted by the column name that the image table uses for names,
            // so the category table must have a column with that name.
            dt.DefaultView.Sort = DBAImage.getName();
            cbx.DisplayMember = DBAImage.getName();
            cbx.ValueMember = DBAImageCategory.getImageCategoryID();
            // DataSource is set after DisplayMember and ValueMember, so the combo box binds once
            // with both already known.
            cbx.DataSource = dt.DefaultView;
        }
        public void SetupImageDGV()
        {
            dgv.AllowUserToOrderColumns = true;
            dgv.Columns[DBAImage.getName()].HeaderText = Resources.Str_Name;
            dgv.Columns[DBAImage.getFilename()].HeaderText = Resources.Str_Filename;
            // This column holds the category name copied into each image row; its name joins the
            // category ID column name with the resource string.
            dgv.Columns[DBAImageCategory.getImageCategoryID() + Resources.Str_Name].HeaderText = Resources.Str_Image+" "+ Resources.Str_Category;
            dgv.Columns[DBAImage.getComment()].HeaderText = Resources.Str_Comment;
            dgv.Columns[DBAImage.getImageID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAImage.getName()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAImage.getFilename()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAImage.getComment()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAImageCategory.getImageCategoryID()].SortMode = DataGridViewColumnSortMode.Automatic;
            dgv.Columns[DBAImageCategory.getImageCategoryID() + Resources.Str_Name].SortMode= DataGridViewColumnSortMode.Automatic;
            // Sorting runs after the sort modes are set, giving an ascending order by name.
            SortDGV();
            dgv.Columns[DBAImage.getName()].Width = Get300ColumnWidth();
            dgv.Columns[DBAImage.getFilename()].Width = Get400ColumnWidth();
            dgv.Columns[DBAImageCategory.getImageCategoryID() + Resources.Str_Name].Width = Get200ColumnWidth();
        }
        public void HideColumns()
        {
            dgv.Columns[DBAImage.getImageID()].Visible = false;
            dgv.Columns[DBAImage.getComment()].Visible = false;
            dgv.Columns[DBAImageCategory.getImageCategoryID()].Visible = false;
        }
        public void SetDGV(ref DataGridView DataGridViewName)
        {
            dgv = DataGridViewName;
        }
        public void SortDGV()
        {
            dgv.Sort(dgv.Columns[DBAImage.getName()], ListSortDirection.Ascending);
        }
        //DataTable
        
        public int AddUpdateRow(bool IsNewRow, int RowID, string Name, string Filename, string Comment, int ImageCategoryID)
        {
            var ds = dbh.GetDS;
            DataRow dr;
            // Looked up before the row is touched, so the copied category name matches the ID
            // written below.
            string ICName = GetImageCategoryName(ImageCategoryID);
            try
            {
                if (IsNewRow)
                {
                    // A new row takes its ID from GetNextPrimaryID, and that ID is returned so the
                    // caller can select the row.
                    RowID = GetNextPrimaryID(dbh.dbaI.TableName);
                    dr = ds.Tables[dbh.dbaI.TableName].NewRow();
                    dr[DBAImage.getImageID()] = RowID;
                }
                else
                {
                    // Find searches by primary key and returns null for an unknown ID, in which
                    // case the field writes below throw.
                    dr = ds.Tables[dbh.dbaI.TableName].Rows.Find(RowID);
                }
                dr[DBAImage.getName()] = Name;
                dr[DBAImage.getFilename()] = Filename;
                dr[DBAImage.getComment()] = Comment;
                dr[DBAImageCategory.getImageCategoryID()] = ImageCategoryID;
                dr[DBAImageCategory.getImageCategoryID() + Resources.Str_Name] = ICName;
                if (IsNewRow)
                {
                    // A new row joins the table only after all of its fields are set.
                    ds.Tables[dbh.dbaI.TableName].Rows.Add(dr);
                }
                // Clears the grid selection after the edit.
                dgv.CurrentCell = null;
                return RowID;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        public bool CleanImageDBDirectory()
        {
            try
            {
               dbh.ReadDB(false);
                // Collects bare file names from the top level of the image folder only.
                var fileList = Directory.EnumerateFiles(DBPath+Resources.DB_DefaultImagePath, "*", 
                    SearchOption.TopDirectoryOnly)
                    .Select(Path.GetFileName).ToList();
                foreach (DataRow dr in dbh.GetDS.Tables[dbh.dbaI.TableName].Rows)
                {
                    if (dr[GetFilenameColumn()] != null && (string)dr[GetFilenameColumn()] != string.Empty)
                    {
                        string s = dr[GetFilenameColumn()].ToString();
                        // Matching is exact string equality, so a file whose name differs from the
                        // stored name only in case is still deleted.
                        if (fileList.Contains(s))
                        {
                            fileList.Remove(s);
                        }
                    }
                }
                if (fileList.Count > 0)
                {
                    foreach ( var s in fileList)
                    {
                        try
                        {
                            // A file that cannot be deleted is skipped, and the loop moves on to
                            // the rest.
                            File.Delete(DBPath + Resources.DB_DefaultImagePath + "\\" + s);
                        }
                        catch { };
                    }
                }
                return true;
            }
            catch
            {
                // Any failure while reading or listing returns false instead of throwing.
                return false;
            }

        }
        public void DeleteImage(string Filename)
        {
            try
            {
                File.Delete(GetSTImagePath()+Filename);
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }

        public void DeleteRow(int RowID)
        {
            try
            {
                DataRow dr = dbh.GetDS.Tables[dbh.dbaI.TableName].Rows.Find(RowID);
                int ImageID = (int)dr[DBAImage.getImageID()];
                // Resets this image ID in each of the six referencing tables, all with the same
                // trailing argument, before the image row is deleted.
                ResetID(ImageID, dbh.dbaR.TableName, DBAImage.getImageID(), 1);
                ResetID(ImageID, dbh.dbaL.TableName, DBAImage.getImageID(), 1);
                ResetID(ImageID, dbh.dbaB.TableName, DBAImage.getImageID(), 1);
                ResetID(ImageID, dbh.dbaFF.TableName, DBAImage.getImageID(), 1);
                ResetID(ImageID, dbh.dbaKSW.TableName, DBAImage.getImageID(), 1);
                ResetID(ImageID, dbh.dbaSesh.TableName, DBAImage.getImageID(), 1);
                // Delete only marks the row; it leaves the database when CommitTableChanges runs,
                // or it comes back through RevertTableChanges.
                dr.Delete();
                dgv.CurrentCell = null;
            }
            catch (Exception ex)
            {

                throw ex;
            }
        }
        public void CommitTableChanges()
        {
            // The image table is saved first, followed by the tables whose image references
            // DeleteRow may have reset.
            dbh.UpdateDBImage();
            dbh.UpdateDBRider();
            dbh.UpdateDBLocation();
            dbh.UpdateDBBoard();
            dbh.UpdateDBFinFoil();
            dbh.UpdateDBKiteSailWing();
            dbh.UpdateDBSession();
        }

        /// <summary>
        /// Uses decimal units of 1000 and rounds to whole numbers with midpoint away from zero:
        /// 1500 gives 1.5 and so 2 KB, 2499 gives 2 KB, and 999999 gives 1000 KB because it is
        /// still under the MB threshold.
        /// </summary>
        private string FormatFileSize(long l)
        {
            string s = string.Empty;
            if (l < 1000)
            {
                s = string.Format("{0} B", l);
            }
            else if (l < 1000000)
            {
                s = string.Format("{0} KB", Math.Round((decimal)l / 1000, MidpointRounding.AwayFromZero));
            }
            else if (l < 1000000000)
            {
                s = string.Format("{0} MB", Math.Round((decimal)l / 1000000, MidpointRounding.AwayFromZero));
            }
            else
            {
                s = string.Format("{0} GB", Math.Round((decimal)l / 1000000000, MidpointRounding.AwayFromZero));
            }
            return s;
        }

        public string GetFilenameColumn()
        {
            return DBAImage.getFilename();
        }

        public string GetFileSize(int ImageID)
        {
            return FormatFileSize(GetImageFileSize(ImageID));
        }
        public string GetFileSize(string fileName)
        {
            // FileInfo.Length throws if the path does not exist.
            System.IO.FileInfo f = new System.IO.FileInfo(fileName);
            return FormatFileSize(f.Length);
        }
        public int GetImageFileNameIndex()
        {
            // Gives the position of the file name column in the grid, which depends on how the
            // columns are currently arranged.
            return dgv.Columns[DBAImage.getFilename()].Index;
        }
        public void BlobViewer(byte[] ImageBlob, string ImageName)
        {
            var viewer = new frmImageViewer(ImageName, ImageBlob);
            // Shown modally, and disposed only after the viewer closes.
            viewer.ShowDialog();
            viewer.Dispose();
        }
        public void RevertTableChanges()
        {
            dbh.RevertDB();
        }

    }
}
