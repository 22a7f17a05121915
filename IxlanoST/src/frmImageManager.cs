/*
 * Lists image records in a grid and lets the user add, edit, delete and view them, with all data
 * and file work passed to an ImageDB instance. The inherited RowAdding and RowEditing flags and
 * the DGVInitialising flag decide whether grid row changes refill the detail fields. Add and Edit
 * unlock the fields and swap in OK and Cancel. OK validates the input, copies the file into the
 * image folder or builds a linked name, saves the row through AddUpdateRow, commits it, and moves
 * the grid back to that row. On closing, orphaned files in the image folder are removed before idb
 * is released and set to null, so no handler may use it afterwards.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Ixlano.ST {
    /// <summary>
    /// Manages the image records. An image is either uploaded (copied into the database's image
    /// folder and stored by file name) or linked (stored as its full path behind the linked-image
    /// marker, the file staying where it lies).
    /// </summary>
    public class frmImageManager : FormHelper {
        /// <summary>
        /// Holds the image grid, the category combo and the image records. It is set to null by
        /// ClearDataSources during closing.
        /// </summary>
        private ImageDB idb;

        #region Form Item Variables
        /// <summary>
        /// The image of the current row; ClearControls resets it to the default image 1.
        /// </summary>
        private int ImageID = 1;
        #endregion Form Item Variables

        #region Constructor(s)
        public frmImageManager() {
            // idb is created first because SetupDataSources reads from it.
            idb = new ImageDB();

            InitializeComponent();
            // SetControlsText also reads idb, because the images-path label is built from
            // GetSTImagePath.
            SetControlsText();
            SetupForm();
            SetupDataSources();
            // The form opens in browse mode, with the detail fields and the file controls disabled
            // until Add or Edit is pressed.
            ToggleAllControls(false);
            ToggleFileControls(false);
            SetToolTips();
            SetDelegates();
            dgvImage.Focus();
        }
        #endregion Constructor(s)

        #region Event Handlers
        protected void frmManageImages_KeyPress(object sender, KeyPressEventArgs e) {
            frmHelper_KeyPress(sender, e);
        }

        /// <summary>
        /// Files in the image folder that no image record names any more are removed before the
        /// data sources are released.
        /// </summary>
        protected void frmManageImages_FormClosing(object sender, FormClosingEventArgs e) {
            // This must run before ClearDataSources, which sets idb to null. The message names the
            // image folder, not a single file.
            if (!idb.CleanImageDBDirectory())
                MessageBox.Show(Properties.Resources.Str_Err_CannotDeleteIMG.Replace("@FN", idb.GetSTImagePath()),
                    Properties.Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
            ClearDataSources();
            frmHelper_FormClosing(sender, e);
        }

        private void frmManageImages_HelpRequested(object sender, HelpEventArgs hlpevent) {
            frmHelpRequested(sender, hlpevent);
        }

        /// <summary>
        /// A new image starts as an upload; the file is chosen with Browse.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e) {
            // RowAdding is set before the fields are cleared, so dgv_RowEnter ignores grid events
            // and cannot refill the emptied fields.
            RowAdding = true;
            ToggleAllControls(true);
            ToggleFileControls(true);
            ClearControls();
            ShowOKCancelButtons(true);
            tbxName.Focus();
        }

        /// <summary>
        /// The chosen file is only remembered here; it is copied or linked when OK is pressed.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e) {
            // Only the dialog title depends on the storage mode. The radio buttons can still be
            // switched after browsing, because btnOK_Click reads the mode only when the image is
            // saved.
            if (rbLinkToImage.Checked)
                ofdImage.Title = Properties.Resources.Str_Msg_SelectImageLink;
            else
                ofdImage.Title = Properties.Resources.Str_Msg_SelectImageUpload;
            ofdImage.Filter = Properties.Resources.Str_OFDImage;
            if (ofdImage.ShowDialog() == DialogResult.Cancel)
                return;

            tbxFilename.Text = ofdImage.FileName;
            // Shows the size of the chosen source file, not of any stored copy.
            lblFileSize.Text = Properties.Resources.Str_FileSize + ": " + idb.GetFileSize(ofdImage.FileName);
            btnViewImage.Enabled = true;
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            RowAdding = false;
            RowEditing = false;
            ShowOKCancelButtons(false);
            ToggleAllControls(false);
            ToggleFileControls(false);
            // The fields go back to the row the grid is on.
            if (dgvImage.CurrentRow != null)
                FillControls(dgvImage.CurrentRow);
            // Any enabled states the user changed by pressing Add are reset by the two Toggle
            // calls above.
            dgvImage.Focus();
        }

        /// <summary>
        /// An uploaded image loses its file in the image folder together with its record; a linked
        /// file is left where it lies.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e) {
            if (dgvImage.CurrentRow == null)
                return;

            // The record ID comes from the current grid row, and the name is read before the row
            // is removed so the prompt can show it.
            int RowID = idb.GetImageImageID(dgvImage.CurrentRow);
            string ImageName = idb.GetImageName(RowID);

            if (MessageBox.Show(Properties.Resources.Str_Msg_DeleteItem.Replace("@ITEM1", ImageName).
                    Replace("@ITEM2", Properties.Resources.Str_Image),
                Properties.Resources.Str_Cap_ActionRequired, MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
                // Only uploaded images own a file in the image folder. DeleteImage gets just the
                // stored file name, while the error message shows the full path.
                if (!idb.IsLinkedImage(RowID)) {
                    try {
                        idb.DeleteImage(idb.GetImageFilename(RowID));
                    } catch (Exception) {
                        MessageBox.Show(Properties.Resources.Str_Err_CannotDeleteIMG.Replace("@FN",
                            idb.GetImageFullFilename(RowID)), Properties.Resources.Str_Cap_ErrorsEncountered,
                            MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
                // No row is current while the row goes, so RowEnter is not raised for a row that is
                // being removed.
                dgvImage.CurrentCell = null;
                // The record is removed even when deleting the file failed. bgwDB_DoWork then
                // commits the removal to the database.
                idb.DeleteRow(RowID);
                bgwDB_DoWork(Properties.Resources.Str_Msg_Deleting);
                // Select last one
                idb.SetViewToSpecifiedRow(ref dgvImage, dgvImage.Rows.Count - 1);
            }
        }

        /// <summary>
        /// Editing changes the name, category and comment; the file stays as it is.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e) {
            if (dgvImage.CurrentRow == null)
                return;

            // File controls stay disabled here, so an edit cannot change the stored file or switch
            // between upload and link.
            RowEditing = true;
            ToggleAllControls(true);
            ShowOKCancelButtons(true);
            btnCancel.Focus();
        }

        protected void btnExit_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// The branch taken depends on the mode. Editing keeps the stored file name, linking stores
        /// the marked full path, and uploading copies the file and stores only its name.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e) {
            if (!ValidateControls())
                return;

            // RowID stays 0 for a new row and is replaced by the ID that AddUpdateRow returns.
            int RowID = 0;
            int RowIndex = 0;
            string Filename;

            if (RowEditing) {
                // The ID is taken from the first cell of the current row.
                RowID = (int)dgvImage.CurrentRow.Cells[0].Value;
                RowIndex = dgvImage.CurrentRow.Index;
                Filename = idb.GetImageFilename(RowID);
            } else if (rbLinkToImage.Checked) {
                // A linked image keeps its full path, marked so it is not looked for in the image
                // folder.
                Filename = STHelper.LINKEDIMAGE + tbxFilename.Text;
            } else {
                // For example, a chosen file C:\Pics\cat.png is stored as cat.png and copied to
                // the image path followed by cat.png.
                Filename = Path.GetFileName(tbxFilename.Text);
                // If the upload fails, nothing is saved and the form stays in add mode, so the
                // user can pick another file or cancel.
                if (!UploadImage(tbxFilename.Text, Filename))
                    return;
            }

            // RowAdding selects insert or update. The selected category value is cast to int, so a
            // category must be selected.
            RowID = idb.AddUpdateRow(RowAdding, RowID, tbxName.Text, Filename, tbxComment.Text,
                (int)cbxImageCategory.SelectedValue);
            bgwDB_DoWork(Properties.Resources.Str_Msg_Saving);

            // A new row's grid position is unknown until it is saved, so it is looked up by its ID
            // in the image ID column.
            if (RowAdding)
                RowIndex = idb.FindRowIndexFromID(ref dgvImage, DBAImage.getImageID(), RowID);

            // The flags are cleared only after the grid is positioned, so RowEnter raised by
            // SetViewToSpecifiedRow does not refill the fields early. FillControls then refills
            // them explicitly.
            idb.SetViewToSpecifiedRow(ref dgvImage, RowIndex);
            RowAdding = false;
            RowEditing = false;
            ShowOKCancelButtons(false);
            ToggleAllControls(false);
            ToggleFileControls(false);
            FillControls(dgvImage.CurrentRow);
            idb.SortDGV();
            dgvImage.Focus();
        }

        /// <summary>
        /// While adding, the browsed file is shown before it is saved; otherwise the image of the
        /// current row is shown, or a missing file is reported.
        /// </summary>
        private void btnViewImage_Click(object sender, EventArgs e) {
            // While adding there is no record yet, so the bytes of the chosen file are read and
            // shown directly under the typed name.
            if (RowAdding) {
                try {
                    idb.BlobViewer(File.ReadAllBytes(tbxFilename.Text), tbxName.Text);
                } catch (Exception) {
                    MessageBox.Show(Properties.Resources.Str_Err_CannotReadIMG.Replace("@FN", tbxFilename.Text),
                        Properties.Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error,
                        MessageBoxDefaultButton.Button1);
                }
                return;
            }
            // ImageID is the ID last set by FillControls or ClearControls.
            if (!idb.ImageBlobExists(ImageID)) {
                MessageBox.Show(Properties.Resources.Str_Err_MissingImageFile.Replace("@FN",
                    idb.GetImageFullFilename(ImageID)), Properties.Resources.Str_Cap_ErrorsEncountered,
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            try {
                idb.ImageViewer(ImageID);
            } catch (Exception) {
                MessageBox.Show(Properties.Resources.Str_Err_CannotReadIMG.Replace("@FN",
                    idb.GetImageFullFilename(ImageID)), Properties.Resources.Str_Cap_ErrorsEncountered,
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        #endregion Event Handlers

        #region DataGridView Handlers
        /// <summary>
        /// A linked image's file name is shown as its path without the marker.
        /// </summary>
        private void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            // Only the display changes, and the underlying cell value keeps the marker. Every
            // occurrence of the marker is removed, so a value of the marker followed by D:\x.png
            // shows as the linked-image text, an arrow and D:\x.png.
            if (e.ColumnIndex == idb.GetImageFileNameIndex() && e.Value != null &&
                e.Value.ToString().Contains(STHelper.LINKEDIMAGE))
                e.Value = Properties.Resources.Str_LinkedImage + " " + Properties.Resources.Str_ArrowRight + " " +
                    e.Value.ToString().Replace(STHelper.LINKEDIMAGE, "");
        }

        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
            // A negative RowIndex is the header row.
            if (e.RowIndex < 0)
                return;
            // Edit is visible only outside add and edit mode, so a double click cannot restart
            // editing in the middle of an edit.
            if (btnEdit.Visible == true)
                btnEdit.PerformClick();
        }

        private void dgv_CellMouseEnter(object sender, DataGridViewCellEventArgs e) {
            // Skips the header row, where RowIndex is -1.
            if (e.RowIndex < 0 || e.RowIndex > dgvImage.Rows.Count)
                return;
            dgvImage.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = Properties.Resources.Str_TT_Edit;
        }

        private void dgv_RowEnter(object sender, DataGridViewCellEventArgs e) {
            // Refilling is skipped while the grid is being built or while a row is being added or
            // edited, so typed input is not overwritten.
            if (dgvImage.Rows[e.RowIndex] == null || DGVInitialising || RowAdding || RowEditing)
                return;

            DataGridViewRow Row = dgvImage.Rows[e.RowIndex];
            // The Edit and Delete buttons are set before the fields are filled, so they match the
            // row just entered.
            CheckIfFirstRow(Row);
            FillControls(Row);
        }
        #endregion DataGridView Handlers

        #region Methods
        /// <summary>
        /// Runs synchronously on the UI thread. A failed commit is reported but not rethrown, so
        /// the caller carries on with its grid update.
        /// </summary>
        private void bgwDB_DoWork(string StatusMsg) {
            ShowWorking(StatusMsg);
            try {
                idb.CommitTableChanges();
            } catch (Exception) {
                MessageBox.Show(Properties.Resources.Str_Err_CannotSave, Properties.Resources.Str_Cap_ErrorsEncountered,
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            HideWorking();
        }

        /// <summary>
        /// The default image with ID 1 can be neither edited nor deleted.
        /// </summary>
        private void CheckIfFirstRow(DataGridViewRow Row) {
            // The check is made for every row entered, so the buttons are re-enabled as soon as
            // the user leaves the default image.
            if (idb.GetImageImageID(Row) == 1)
                btnDelete.Enabled = btnEdit.Enabled = false;
            else
                btnDelete.Enabled = btnEdit.Enabled = true;
        }

        private void ClearControls() {
            tbxName.Text = "";
            // Selects the first category in the list.
            cbxImageCategory.SelectedIndex = 0;
            tbxFilename.Text = "";
            tbxComment.Text = "";
            rbUploadImage.Checked = true;
            lblLinkedImage.Visible = false;
            lblFileSize.Text = Properties.Resources.Str_FileSize + ":";
            btnViewImage.Enabled = false;
            // Resets to the default image ID 1.
            ImageID = 1;
        }

        private void ClearDataSources() {
            try {
                idb.ClearCB(ref cbxImageCategory);
                idb.ClearDGV();
                // If any step fails, the process exits with code -1 instead of leaving the form
                // half released.
                idb = null;
            } catch (Exception) {
                MessageBox.Show(Properties.Resources.Str_Err_FreeDB, Properties.Resources.Str_Cap_ErrorsEncountered,
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                Environment.Exit(-1);
            }
        }

        private void FillControls(DataGridViewRow Row) {
            // ImageID is stored here and later used by btnViewImage_Click.
            ImageID = idb.GetImageImageID(Row);
            tbxName.Text = idb.GetImageName(ImageID);
            cbxImageCategory.SelectedValue = idb.GetImageCategoryID(ImageID);
            tbxFilename.Text = string.Empty;
            // An empty stored name leaves the file box blank, and View is then disabled below.
            if (idb.GetImageFilename(ImageID) != string.Empty)
                tbxFilename.Text = idb.GetImageFullFilename(ImageID);
            tbxComment.Text = idb.GetImageComment(ImageID);
            // Both radio buttons are set explicitly, so the upload option is unchecked when the
            // image is linked.
            rbLinkToImage.Checked = idb.IsLinkedImage(ImageID);
            rbUploadImage.Checked = !rbLinkToImage.Checked;
            lblLinkedImage.Visible = rbLinkToImage.Checked;
            // This GetFileSize overload takes the record ID, unlike the path overload used by
            // Browse.
            lblFileSize.Text = Properties.Resources.Str_FileSize + ": " + idb.GetFileSize(ImageID);
            // View stays available for any image with a file name, so a missing file is reported.
            btnViewImage.Enabled = tbxFilename.Text != string.Empty;
        }

        private void SetControlsText() {
            this.Text = Properties.Resources.Str_Images;

            btnAdd.Text = Properties.Resources.Str_Add;
            btnBrowse.Text = Properties.Resources.Str_Browse;
            btnCancel.Text = Properties.Resources.Str_Cancel;
            btnDelete.Text = Properties.Resources.Str_Delete;
            btnEdit.Text = Properties.Resources.Str_Edit;
            btnExit.Text = Properties.Resources.Str_Exit;
            btnOK.Text = Properties.Resources.Str_OK;
            btnViewImage.Text = Properties.Resources.Str_ViewImage;

            lblCategory.Text = Properties.Resources.Str_Category;
            lblComment.Text = Properties.Resources.Str_Comment + " " + Properties.Resources.Str_ArrowRight;
            lblFilename.Text = Properties.Resources.Str_Filename;
            lblFileSize.Text = Properties.Resources.Str_FileSize + ":";
            // Shows the image folder that uploads are copied into.
            lblImagesPath.Text = Properties.Resources.Str_ImagesPath + " " + Properties.Resources.Str_ArrowRight +
                " " + idb.GetSTImagePath();
            lblLinkedImage.Image = Properties.Resources.ChainLink;
            lblLinkedImage.Text = Properties.Resources.Str_LinkedImage;
            lblName.Text = Properties.Resources.Str_Name;
            rbLinkToImage.Text = Properties.Resources.Str_LinkToImage;
            rbUploadImage.Text = Properties.Resources.Str_UploadImage;
        }

        private void SetDelegates() {
            // Hands this form's cancel handler to the inherited btnCancel_Click_D delegate field.
            btnCancel_Click_D = new btnCancel_Click_Handler(btnCancel_Click);
        }

        private void SetToolTips() {
            // The tooltip stays up for 15000 ms, which is 15 seconds.
            ttManageImages.AutoPopDelay = 15000;
            ttManageImages.SetToolTip(btnViewImage, Properties.Resources.Str_TT_ClickV.Replace(
                "@ITEM", Properties.Resources.Str_Image));
        }

        private void SetupDataSources() {
            try {
                // Mono's grid rebuilds its columns when its window handle is made, which would
                // drop the set-up below, so the handle is made first.
                IntPtr GridHandle = dgvImage.Handle;
                // The grid is bound and filled before its columns are set up and hidden. The
                // category combo is filled in between.
                idb.SetDGV(ref dgvImage);
                idb.FillImageDGV();
                idb.SetupImageDGV();
                idb.FillImageCategoryCB(ref cbxImageCategory);
                idb.HideColumns();
                // DGVInitialising must be cleared before the manual dgv_RowEnter call below, or
                // that call would return at once.
                DGVInitialising = false;
                // The grid entered its first row while it was being set up, so that row's
                // details are filled in now.
                if (dgvImage.CurrentRow != null)
                    dgv_RowEnter(dgvImage, new DataGridViewCellEventArgs(0, dgvImage.CurrentRow.Index));
            } catch (Exception) {
                MessageBox.Show(Properties.Resources.Str_Err_CannotReadDB.Replace("@FN", Program.DBPathFile),
                    Properties.Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
                // The form cannot work without its data, so a failed load ends the process with
                // code -1.
                Environment.Exit(-1);
            }
        }

        private void ShowOKCancelButtons(bool state) {
            // The grid is disabled while OK and Cancel show, so the current row cannot change
            // during an add or edit. OK and Cancel sit where Add and Edit sit.
            dgvImage.Enabled = !state;
            btnOK.Visible = state;
            btnCancel.Visible = state;
            btnAdd.Visible = !state;
            btnEdit.Visible = !state;
            btnDelete.Visible = !state;
            btnExit.Visible = !state;
        }

        private void ShowWorking(string Msg) {
            // All form controls are disabled while the commit runs, and HideWorking turns them all
            // back on. btnOK_Click afterwards reapplies its own enabled states.
            ToggleFormControls(this, false);
            lblWorking.Text = Msg;
            // Centres the panel on the form. With a 1000x600 form and the 263x36 panel, integer
            // division gives x = 500 - 131 = 369 and y = 300 - 18 = 282.
            pnlWorking.Location = new System.Drawing.Point(this.Width / 2 - pnlWorking.Width / 2,
                this.Height / 2 - pnlWorking.Height / 2);
            pnlWorking.Visible = true;
            pnlWorking.Enabled = true;
            lblWorking.Enabled = true;
            pnlWorking.BringToFront();
            // Forces a repaint now, because the commit that follows blocks the UI thread.
            pnlWorking.Refresh();
        }

        private void HideWorking() {
            pnlWorking.Visible = false;
            ToggleFormControls(this, true);
        }

        /// <summary>
        /// Covers the fields that Edit may change. The file controls are handled by
        /// ToggleFileControls.
        /// </summary>
        private void ToggleAllControls(bool state) {
            lblName.Enabled = state;
            tbxName.Enabled = state;
            lblCategory.Enabled = state;
            cbxImageCategory.Enabled = state;
            lblComment.Enabled = state;
            tbxComment.Enabled = state;
        }

        /// <summary>
        /// The file and the way it is stored can be chosen only while adding.
        /// </summary>
        private void ToggleFileControls(bool state) {
            rbUploadImage.Enabled = state;
            rbLinkToImage.Enabled = state;
            btnBrowse.Enabled = state;
        }

        /// <summary>
        /// Copies the chosen file into the image folder. A file of that name already there is left
        /// alone and the image is not saved.
        /// </summary>
        private bool UploadImage(string SourceFilename, string Filename) {
            // The folder path and the file name are joined by plain concatenation.
            string DestFilename = idb.GetSTImagePath() + Filename;

            if (File.Exists(DestFilename)) {
                MessageBox.Show(Properties.Resources.Str_Msg_IMGFileExists.Replace("@FN", DestFilename),
                    Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);
                return false;
            }
            try {
                // The copy is made only after the existence check above, so an existing file is
                // never overwritten here.
                File.Copy(SourceFilename, DestFilename);
            } catch (Exception) {
                MessageBox.Show(Properties.Resources.Str_Err_CannotWriteIMG.Replace("@FN", DestFilename),
                    Properties.Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
                // A failed copy also returns false, so btnOK_Click saves no record.
                return false;
            }
            return true;
        }

        private bool ValidateControls() {
            // The name is always required. The file is required only when adding, because editing
            // keeps the stored file.
            if (tbxName.Text == string.Empty) {
                // The message names the field by its label text, which SetControlsText sets from
                // resources.
                MessageBox.Show(Properties.Resources.Str_Err_CheckEmptyText.Replace("@TB", lblName.Text),
                    Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);
                return false;
            }
            if (RowAdding && tbxFilename.Text == string.Empty) {
                MessageBox.Show(Properties.Resources.Str_Err_CheckEmptyText.Replace("@TB", lblFilename.Text),
                    Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Disposes the components container, which holds the tooltip.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer
        /// <summary>
        /// Builds the layout and wires the event handlers. The grid is read-only, single-select and
        /// full-row, so CurrentRow is the one selected row. KeyPreview lets the form's KeyPress see
        /// keys first. The file box is read-only, so a file can only be chosen through Browse. The
        /// name is limited to 50 characters and the comment to 255.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 =
                new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new
                System.ComponentModel.ComponentResourceManager(typeof(frmImageManager));
            ttManageImages = new System.Windows.Forms.ToolTip(components);
            ofdImage = new System.Windows.Forms.OpenFileDialog();
            dgvImage = new System.Windows.Forms.DataGridView();
            pnlImage = new System.Windows.Forms.Panel();
            lblName = new System.Windows.Forms.Label();
            tbxName = new System.Windows.Forms.TextBox();
            lblCategory = new System.Windows.Forms.Label();
            cbxImageCategory = new System.Windows.Forms.ComboBox();
            rbUploadImage = new System.Windows.Forms.RadioButton();
            rbLinkToImage = new System.Windows.Forms.RadioButton();
            lblLinkedImage = new System.Windows.Forms.Label();
            lblFilename = new System.Windows.Forms.Label();
            tbxFilename = new System.Windows.Forms.TextBox();
            btnBrowse = new System.Windows.Forms.Button();
            btnViewImage = new System.Windows.Forms.Button();
            lblFileSize = new System.Windows.Forms.Label();
            lblImagesPath = new System.Windows.Forms.Label();
            lblComment = new System.Windows.Forms.Label();
            tbxComment = new System.Windows.Forms.TextBox();
            btnAdd = new System.Windows.Forms.Button();
            btnEdit = new System.Windows.Forms.Button();
            btnDelete = new System.Windows.Forms.Button();
            btnExit = new System.Windows.Forms.Button();
            btnOK = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            pnlWorking = new System.Windows.Forms.Panel();
            lblWorking = new System.Windows.Forms.Label();
            pnlImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvImage)).BeginInit();
            pnlWorking.SuspendLayout();
            SuspendLayout();
            // 
            // dgvImage
            // 
            dgvImage.AllowUserToAddRows = false;
            dgvImage.AllowUserToDeleteRows = false;
            dgvImage.AllowUserToResizeRows = false;
            dgvImage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dgvImage.CausesValidation = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvImage.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvImage.ColumnHeadersHeight = 43;
            dgvImage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvImage.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            dgvImage.EnableHeadersVisualStyles = false;
            dgvImage.Location = new System.Drawing.Point(12, 12);
            dgvImage.MultiSelect = false;
            dgvImage.Name = "dgvImage";
            dgvImage.ReadOnly = true;
            dgvImage.RowHeadersVisible = false;
            dgvImage.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvImage.ShowEditingIcon = false;
            dgvImage.Size = new System.Drawing.Size(960, 330);
            dgvImage.StandardTab = true;
            dgvImage.TabIndex = 200;
            dgvImage.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(dgv_CellFormatting);
            dgvImage.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(dgv_CellMouseDoubleClick);
            dgvImage.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(dgv_CellMouseEnter);
            dgvImage.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(dgv_RowEnter);
            // 
            // pnlImage
            // 
            pnlImage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            pnlImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlImage.Controls.Add(lblName);
            pnlImage.Controls.Add(tbxName);
            pnlImage.Controls.Add(lblCategory);
            pnlImage.Controls.Add(cbxImageCategory);
            pnlImage.Controls.Add(rbUploadImage);
            pnlImage.Controls.Add(rbLinkToImage);
            pnlImage.Controls.Add(lblLinkedImage);
            pnlImage.Controls.Add(lblFilename);
            pnlImage.Controls.Add(tbxFilename);
            pnlImage.Controls.Add(btnBrowse);
            pnlImage.Controls.Add(btnViewImage);
            pnlImage.Controls.Add(lblFileSize);
            pnlImage.Controls.Add(lblImagesPath);
            pnlImage.Controls.Add(lblComment);
            pnlImage.Controls.Add(tbxComment);
            pnlImage.Location = new System.Drawing.Point(12, 350);
            pnlImage.Name = "pnlImage";
            pnlImage.Size = new System.Drawing.Size(960, 170);
            pnlImage.TabIndex = 100;
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.Location = new System.Drawing.Point(7, 13);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(34, 13);
            lblName.TabIndex = 0;
            lblName.Text = "Name";
            // 
            // tbxName
            // 
            tbxName.Location = new System.Drawing.Point(90, 10);
            tbxName.MaxLength = 50;
            tbxName.Name = "tbxName";
            tbxName.Size = new System.Drawing.Size(300, 21);
            tbxName.TabIndex = 1;
            // 
            // lblCategory
            // 
            lblCategory.AutoSize = true;
            lblCategory.Location = new System.Drawing.Point(420, 13);
            lblCategory.Name = "lblCategory";
            lblCategory.Size = new System.Drawing.Size(52, 13);
            lblCategory.TabIndex = 2;
            lblCategory.Text = "Category";
            // 
            // cbxImageCategory
            // 
            cbxImageCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxImageCategory.FormattingEnabled = true;
            cbxImageCategory.Location = new System.Drawing.Point(490, 10);
            cbxImageCategory.Name = "cbxImageCategory";
            cbxImageCategory.Size = new System.Drawing.Size(250, 21);
            cbxImageCategory.TabIndex = 3;
            // 
            // rbUploadImage
            // 
            rbUploadImage.AutoSize = true;
            rbUploadImage.Checked = true;
            rbUploadImage.Location = new System.Drawing.Point(90, 40);
            rbUploadImage.Name = "rbUploadImage";
            rbUploadImage.Size = new System.Drawing.Size(90, 17);
            rbUploadImage.TabIndex = 4;
            rbUploadImage.TabStop = true;
            rbUploadImage.Text = "Upload Image";
            rbUploadImage.UseVisualStyleBackColor = true;
            // 
            // rbLinkToImage
            // 
            rbLinkToImage.AutoSize = true;
            rbLinkToImage.Location = new System.Drawing.Point(240, 40);
            rbLinkToImage.Name = "rbLinkToImage";
            rbLinkToImage.Size = new System.Drawing.Size(90, 17);
            rbLinkToImage.TabIndex = 5;
            rbLinkToImage.Text = "Link To Image";
            rbLinkToImage.UseVisualStyleBackColor = true;
            // 
            // lblLinkedImage
            // 
            lblLinkedImage.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblLinkedImage.Location = new System.Drawing.Point(420, 38);
            lblLinkedImage.Name = "lblLinkedImage";
            lblLinkedImage.Size = new System.Drawing.Size(200, 20);
            lblLinkedImage.TabIndex = 6;
            lblLinkedImage.Text = "Linked Image";
            lblLinkedImage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            lblLinkedImage.Visible = false;
            // 
            // lblFilename
            // 
            lblFilename.AutoSize = true;
            lblFilename.Location = new System.Drawing.Point(7, 70);
            lblFilename.Name = "lblFilename";
            lblFilename.Size = new System.Drawing.Size(49, 13);
            lblFilename.TabIndex = 7;
            lblFilename.Text = "Filename";
            // 
            // tbxFilename
            // 
            tbxFilename.Location = new System.Drawing.Point(90, 67);
            tbxFilename.Name = "tbxFilename";
            tbxFilename.ReadOnly = true;
            tbxFilename.Size = new System.Drawing.Size(650, 21);
            tbxFilename.TabIndex = 8;
            // 
            // btnBrowse
            // 
            btnBrowse.Location = new System.Drawing.Point(750, 66);
            btnBrowse.Name = "btnBrowse";
            btnBrowse.Size = new System.Drawing.Size(90, 23);
            btnBrowse.TabIndex = 9;
            btnBrowse.Text = "Browse";
            btnBrowse.UseVisualStyleBackColor = true;
            btnBrowse.Click += new System.EventHandler(btnBrowse_Click);
            // 
            // btnViewImage
            // 
            btnViewImage.Location = new System.Drawing.Point(850, 66);
            btnViewImage.Name = "btnViewImage";
            btnViewImage.Size = new System.Drawing.Size(90, 23);
            btnViewImage.TabIndex = 10;
            btnViewImage.Text = "View Image";
            btnViewImage.UseVisualStyleBackColor = true;
            btnViewImage.Click += new System.EventHandler(btnViewImage_Click);
            // 
            // lblFileSize
            // 
            lblFileSize.Location = new System.Drawing.Point(87, 95);
            lblFileSize.Name = "lblFileSize";
            lblFileSize.Size = new System.Drawing.Size(250, 13);
            lblFileSize.TabIndex = 11;
            lblFileSize.Text = "File Size:";
            // 
            // lblImagesPath
            // 
            lblImagesPath.Location = new System.Drawing.Point(340, 95);
            lblImagesPath.Name = "lblImagesPath";
            lblImagesPath.Size = new System.Drawing.Size(600, 13);
            lblImagesPath.TabIndex = 12;
            lblImagesPath.Text = "Images Path";
            // 
            // lblComment
            // 
            lblComment.AutoSize = true;
            lblComment.Location = new System.Drawing.Point(7, 123);
            lblComment.Name = "lblComment";
            lblComment.Size = new System.Drawing.Size(66, 13);
            lblComment.TabIndex = 13;
            lblComment.Text = "Comment →";
            // 
            // tbxComment
            // 
            tbxComment.Location = new System.Drawing.Point(90, 120);
            tbxComment.MaxLength = 255;
            tbxComment.Multiline = true;
            tbxComment.Name = "tbxComment";
            tbxComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            tbxComment.Size = new System.Drawing.Size(850, 40);
            tbxComment.TabIndex = 14;
            // 
            // btnAdd
            // 
            btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnAdd.Location = new System.Drawing.Point(603, 531);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(75, 23);
            btnAdd.TabIndex = 2;
            btnAdd.Text = "Add";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += new System.EventHandler(btnAdd_Click);
            // 
            // btnEdit
            // 
            btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnEdit.Location = new System.Drawing.Point(702, 531);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(75, 23);
            btnEdit.TabIndex = 3;
            btnEdit.Text = "Edit";
            btnEdit.UseVisualStyleBackColor = true;
            btnEdit.Click += new System.EventHandler(btnEdit_Click);
            // 
            // btnDelete
            // 
            btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnDelete.Location = new System.Drawing.Point(801, 531);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(75, 23);
            btnDelete.TabIndex = 4;
            btnDelete.Text = "Delete";
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += new System.EventHandler(btnDelete_Click);
            // 
            // btnExit
            // 
            btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnExit.Location = new System.Drawing.Point(900, 531);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(75, 23);
            btnExit.TabIndex = 1;
            btnExit.Text = "Exit";
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new System.EventHandler(btnExit_Click);
            // 
            // btnOK
            // 
            btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnOK.Location = new System.Drawing.Point(603, 531);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(75, 23);
            btnOK.TabIndex = 5;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Visible = false;
            btnOK.Click += new System.EventHandler(btnOK_Click);
            // 
            // btnCancel
            // 
            btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnCancel.Location = new System.Drawing.Point(702, 531);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 6;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Visible = false;
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // 
            // pnlWorking
            // 
            pnlWorking.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlWorking.Controls.Add(lblWorking);
            pnlWorking.Location = new System.Drawing.Point(1, 1);
            pnlWorking.Name = "pnlWorking";
            pnlWorking.Size = new System.Drawing.Size(263, 36);
            pnlWorking.TabIndex = 2;
            pnlWorking.Visible = false;
            // 
            // lblWorking
            // 
            lblWorking.Location = new System.Drawing.Point(12, 6);
            lblWorking.Name = "lblWorking";
            lblWorking.Size = new System.Drawing.Size(236, 18);
            lblWorking.TabIndex = 1;
            lblWorking.Text = "Please wait.";
            lblWorking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmImageManager
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(984, 562);
            Controls.Add(dgvImage);
            Controls.Add(btnAdd);
            Controls.Add(btnEdit);
            Controls.Add(btnDelete);
            Controls.Add(btnExit);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            Controls.Add(pnlImage);
            Controls.Add(pnlWorking);
            Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            MinimumSize = new System.Drawing.Size(1000, 600);
            Name = "frmImageManager";
            Text = "Images";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmManageImages_FormClosing);
            HelpRequested += new System.Windows.Forms.HelpEventHandler(frmManageImages_HelpRequested);
            KeyPress += new System.Windows.Forms.KeyPressEventHandler(frmManageImages_KeyPress);
            pnlImage.ResumeLayout(false);
            pnlImage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvImage)).EndInit();
            pnlWorking.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion Designer
        #endregion Methods

        #region Form Items
        /// <summary>
        /// Holds components such as the tooltip, so they are disposed with the form.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dgvImage;
        private System.Windows.Forms.Panel pnlImage;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox tbxName;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.ComboBox cbxImageCategory;
        private System.Windows.Forms.RadioButton rbUploadImage;
        private System.Windows.Forms.RadioButton rbLinkToImage;
        private System.Windows.Forms.Label lblLinkedImage;
        private System.Windows.Forms.Label lblFilename;
        /// <summary>
        /// Holds the chosen source path while adding, and otherwise the stored image's full file
        /// name.
        /// </summary>
        private System.Windows.Forms.TextBox tbxFilename;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.Button btnViewImage;
        private System.Windows.Forms.Label lblFileSize;
        private System.Windows.Forms.Label lblImagesPath;
        private System.Windows.Forms.Label lblComment;
        private System.Windows.Forms.TextBox tbxComment;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.OpenFileDialog ofdImage;
        private System.Windows.Forms.ToolTip ttManageImages;
        private System.Windows.Forms.Panel pnlWorking;
        private System.Windows.Forms.Label lblWorking;
        #endregion Form Items
    }
}
