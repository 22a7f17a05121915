/*
 * Shows the locations in a read-only grid with a detail panel below it, where the selected row's
 * fields are displayed and, after Add or Edit, changed and saved through a LocationDB instance.
 * Moving to a row raises dgv_RowEnter, which loads the fields from that row unless the inherited
 * DGVInitialising, RowAdding or RowEditing flag is set. Add and Edit swap the action buttons for
 * OK and Cancel and lock the grid. OK validates the fields, writes the row, commits the table and
 * moves the view back to the saved row, while Cancel reloads the current row. Both commits run on
 * the UI thread behind a centred working panel.
 */
using System;
using System.Windows.Forms;
using Ixlano.ST.Properties;

namespace Ixlano.ST
{
    /// <summary>
    /// Lists the locations and adds, edits and deletes them. A deleted location's sessions are
    /// reset to location 1 by LocationDB.DeleteRow, so location 1 itself can be neither edited nor
    /// deleted.
    /// </summary>
    public class frmLocationManager : FormHelper
    {
        /// <summary>
        /// Data layer behind the grid; it is created before InitializeComponent, bound to
        /// dgvLocation in SetupDataSources and set to null by ClearDataSources when the form
        /// closes.
        /// </summary>
        private LocationDB ldb;

        /// <summary>
        /// Every new location starts with image ID 1, and ClearControls resets it to that value.
        /// </summary>
        private int ImageID = 1;

        /// <summary>
        /// Designer container that owns the tooltip component and is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dgvLocation;
        private System.Windows.Forms.Panel pnlLocationDetails;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox tbxName;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.ComboBox cbxState;
        private System.Windows.Forms.Label lblCountry;
        private System.Windows.Forms.ComboBox cbxCountry;
        private System.Windows.Forms.Label lblComment;
        private System.Windows.Forms.TextBox tbxComment;
        private System.Windows.Forms.Label lblImage;
        private System.Windows.Forms.TextBox tbxImage;
        /// <summary>
        /// Label used as a clickable view button; ShowViewImageButton enables it only when an image
        /// blob exists for ImageID.
        /// </summary>
        private System.Windows.Forms.Label lblLocationViewImage;
        private System.Windows.Forms.Button btnLocationSelectImage;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ToolTip ttManageLocations;
        /// <summary>
        /// Overlay added straight to the form rather than to the detail panel; it is hidden by the
        /// designer and centred and shown by ShowWorking.
        /// </summary>
        private System.Windows.Forms.Panel pnlWorking;
        private System.Windows.Forms.Label lblWorking;

        public frmLocationManager()
        {
            // Must exist before SetupDataSources and before the manual dgv_RowEnter call below, as
            // both read through it.
            ldb = new LocationDB();

            // The designer must create the controls before SetControlsText and SetupForm touch
            // them, and the grid must be filled by SetupDataSources before the current row can be
            // read.
            InitializeComponent();
            SetControlsText();
            SetupForm();
            SetupDataSources();
            // The detail fields stay disabled until Add or Edit is pressed.
            ToggleAllControls(false);
            SetToolTips();
            // Hands btnCancel_Click to the inherited btnCancel_Click_D delegate field.
            SetDelegates();
            // The first row was entered while DGVInitialising was still set, so it is loaded now.
            if (dgvLocation.CurrentRow != null)
            {
                // Only RowIndex is read by dgv_RowEnter, so the column index 0 is arbitrary; for
                // example, a current row at index 0 loads that row's fields and sets the Edit and
                // Delete buttons for it.
                dgv_RowEnter(dgvLocation, new DataGridViewCellEventArgs(0, dgvLocation.CurrentRow.Index));
            }

            dgvLocation.Focus();
        }

        /// <summary>
        /// The designer sets KeyPreview, so the form sees key presses before its controls and
        /// passes them to the shared helper.
        /// </summary>
        private void frmManageLocations_KeyPress(object sender, KeyPressEventArgs e)
        {
            frmHelper_KeyPress(sender, e);
        }

        protected void frmManageLocations_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The grid data is released before the base closing handler runs; a failure there ends
            // the process inside ClearDataSources.
            ClearDataSources();

            frmHelper_FormClosing(sender, e);
        }

        private void frmManageLocations_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            frmHelpRequested(sender, hlpevent);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Set first so that dgv_RowEnter ignores row changes while the new location is being
            // entered.
            RowAdding = true;

            ToggleAllControls(true);
            // Resets ImageID to 1, so ShowViewImageButton then reflects image 1 and a new location
            // saves with it unless another image is chosen.
            ClearControls();
            ShowOKCancelButtons(true);
            ShowViewImageButton();
            FillStateCountryCombos();

            tbxName.Focus();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Both flags are cleared before FillControls, discarding whatever was typed or picked
            // and restoring the stored values and ImageID of the current row.
            RowAdding = false;
            RowEditing = false;

            ShowOKCancelButtons(false);
            ToggleAllControls(false);
            if (dgvLocation.CurrentRow != null)
            {
                ClearControls();
                FillControls(dgvLocation.CurrentRow);
            }
            ShowViewImageButton();

            dgvLocation.Focus();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvLocation.CurrentRow == null) { return; }

            // The ID is read before the dialog is shown so the prompt can show the location's name
            // in place of @ITEM1 and the word for a location in place of @ITEM2.
            int LocationID = ldb.GetLocationLocationID(dgvLocation.CurrentRow);

            // No is the default button, so pressing Enter does not delete.
            if (MessageBox.Show(Resources.Str_Msg_DeleteItem.Replace("@ITEM1", ldb.GetLocationName(LocationID))
                    .Replace("@ITEM2", Resources.Str_Location),
                Resources.Str_Cap_ActionRequired, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                ldb.DeleteRow(LocationID);
                // Commits the deletion right away, behind the working panel.
                bgwDB_DoWork(Resources.Str_Msg_Deleting);
                // Select last one
                ldb.SetViewToSpecifiedRow(ref dgvLocation, dgvLocation.Rows.Count - 1);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgvLocation.CurrentRow == null) { return; }

            // Unlike Add, the fields are not cleared: they keep the values dgv_RowEnter loaded for
            // the current row, and the button focus lands on Cancel.
            RowEditing = true;

            ToggleAllControls(true);
            ShowOKCancelButtons(true);
            FillStateCountryCombos();

            btnCancel.Focus();
        }

        /// <summary>
        /// SelectedImageID is read however the dialog was closed, and the dialog is disposed only
        /// after that.
        /// </summary>
        private void btnLocationSelectImage_Click(object sender, EventArgs e)
        {
            // The selector is given the current ImageID.
            frmImageSelector frmImgSel = new frmImageSelector(ImageID);
            frmImgSel.ShowDialog();

            ImageID = frmImgSel.SelectedImageID;
            ShowViewImageButton();

            // The text box shows the name of whatever ID the selector returned.
            tbxImage.Text = ldb.GetImageName(ImageID);
            frmImgSel.Dispose();
        }

        protected void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!ValidateControls()) { return; }

            // Stays 0 when adding; AddUpdateRow then hands back the new ID.
            int RowID = 0;
            if (RowEditing)
            {
                // Editing needs a current row; the grid is disabled during the edit, so this is
                // still the row Edit was pressed on.
                RowID = ldb.GetLocationLocationID(dgvLocation.CurrentRow);
            }

            // RowAdding tells AddUpdateRow whether to insert or update, and its result is the ID
            // looked up below in both cases.
            RowID = ldb.AddUpdateRow(RowAdding, RowID, tbxName.Text, cbxState.Text, cbxCountry.Text, tbxComment.Text, ImageID);

            bgwDB_DoWork(Resources.Str_Msg_Saving);

            // The row is found by its ID, as the sorted grid moves an edited row as well as a new
            // one.
            int RowIndex = ldb.FindRowIndexFromID(ref dgvLocation, ldb.GetLocationIDColumn(), RowID);

            // The flags are cleared only after the view has moved, so RowEnter does not reload the
            // fields on the way.
            ldb.SetViewToSpecifiedRow(ref dgvLocation, RowIndex);
            RowAdding = false;
            RowEditing = false;
            // Edit and Delete are re-enabled or disabled for the row the view now shows.
            CheckIfFirstRow(dgvLocation.CurrentRow);

            ShowOKCancelButtons(false);
            ToggleAllControls(false);
            ShowViewImageButton();
            ldb.SortDGV();

            dgvLocation.Focus();
        }

        private void dgv_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A row whose data has just been deleted can still raise RowEnter, with empty cells.
            if (dgvLocation.Rows[e.RowIndex] == null || dgvLocation.Rows[e.RowIndex].Cells[ldb.GetLocationIDColumn()].Value == null
                || DGVInitialising || RowAdding || RowEditing) { return; }

            DataGridViewRow Row = dgvLocation.Rows[e.RowIndex];

            // Buttons are set before the fields so they match the row even if loading its fields
            // fails.
            CheckIfFirstRow(Row);
            ClearControls();
            FillControls(Row);
            ShowViewImageButton();
        }

        /// <summary>
        /// A failure to show the image is reported with the image's full file name.
        /// </summary>
        private void lblLocationViewImage_Click(object sender, EventArgs e)
        {
            try
            {
                // Any exception from the viewer is caught below and reported rather than ending
                // the form.
                ldb.ImageViewer(ImageID);
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.Str_Err_CannotReadIMG.Replace("@FN", ldb.GetImageFullFilename(ImageID)), Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void dgv_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the column header, which has no row to take a tooltip.
            if (e.RowIndex < 0 || e.RowIndex > dgvLocation.Rows.Count) { return; }

            // The same edit hint is written to each cell the mouse enters.
            dgvLocation.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = Resources.Str_TT_Edit;
        }

        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking the column header gives -1 and is ignored; Edit is hidden while an
            // add or edit is in progress, so a double-click then does nothing.
            if (e.RowIndex < 0) { return; }
            if (btnEdit.Visible)
            {
                btnEdit.PerformClick();
            }
        }

        /// <summary>
        /// Runs synchronously on the UI thread. A save failure is only reported, so HideWorking is
        /// always reached.
        /// </summary>
        private void bgwDB_DoWork(string StatusMsg)
        {
            ShowWorking(StatusMsg);

            try
            {
                // Writes all pending table changes from DeleteRow or AddUpdateRow in one call.
                ldb.CommitTableChanges();
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.Str_Err_CannotSave, Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            HideWorking();
        }

        private void CheckIfFirstRow(DataGridViewRow Row)
        {
            // Location 1 is the one DeleteRow resets sessions to, so it can be neither edited nor
            // deleted.
            if (ldb.GetLocationLocationID(Row) == 1)
            {
                btnDelete.Enabled = btnEdit.Enabled = false;
            }
            else
            {
                btnDelete.Enabled = btnEdit.Enabled = true;
            }
        }

        private void ClearControls()
        {
            tbxName.Text = "";
            cbxState.Text = "";
            cbxCountry.Text = "";
            tbxComment.Text = "";
            // The image box shows the dashes resource instead of the name of image 1.
            tbxImage.Text = Resources.Str_DefaultValueDashes;
            // Callers follow this with FillControls or ShowViewImageButton, since this does not
            // refresh the view button itself.
            ImageID = 1;
        }

        private void ClearDataSources()
        {
            try
            {
                ldb.ClearDGV();
                ldb = null;
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.Str_Err_FreeDB, Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                // Any failure while freeing the grid data ends the process with exit code -1.
                System.Environment.Exit(-1);
            }
        }

        private void FillControls(DataGridViewRow Row)
        {
            int LocationID = ldb.GetLocationLocationID(Row);
            // ImageID comes straight from the grid cell and must be set before GetImageName below;
            // the cell must hold a boxed int for the cast.
            ImageID = (int)Row.Cells[ldb.GetImageIDIndex()].Value;
            // The text fields are looked up through ldb by the row's location ID rather than read
            // from the grid cells.
            tbxName.Text = ldb.GetLocationName(LocationID);
            cbxState.Text = ldb.GetLocationState(LocationID);
            cbxCountry.Text = ldb.GetLocationCountry(LocationID);
            tbxComment.Text = ldb.GetLocationComment(LocationID);
            tbxImage.Text = ldb.GetImageName(ImageID);
        }

        /// <summary>
        /// Builds distinct State and Country suggestions from the grid rows; the designer sets both
        /// combos to sort themselves.
        /// </summary>
        private void FillStateCountryCombos()
        {
            // Both lists are rebuilt on each Add or Edit, so they reflect the rows as they are now
            // and do not grow with repeated use.
            cbxState.Items.Clear();
            cbxCountry.Items.Clear();
            foreach (DataGridViewRow row in dgvLocation.Rows)
            {
                // Contains compares strings exactly, so rows with states A, B, A give two items,
                // while Texas and texas both appear.
                if (!cbxState.Items.Contains(row.Cells[ldb.GetStateColumn()].Value.ToString()))
                {
                    cbxState.Items.Add(row.Cells[ldb.GetStateColumn()].Value.ToString());
                }
                if (!cbxCountry.Items.Contains(row.Cells[ldb.GetCountryColumn()].Value.ToString()))
                {
                    cbxCountry.Items.Add(row.Cells[ldb.GetCountryColumn()].Value.ToString());
                }
            }
        }

        private void SetControlsText()
        {
            // The designer's fixed texts are replaced here by the resource strings.
            Text = Resources.Str_Locations;

            btnAdd.Text = Resources.Str_Add;
            btnCancel.Text = Resources.Str_Cancel;
            btnDelete.Text = Resources.Str_Delete;
            btnEdit.Text = Resources.Str_Edit;
            btnExit.Text = Resources.Str_Exit;
            btnLocationSelectImage.Text = Resources.Str_SelectImage;
            btnOK.Text = Resources.Str_OK;

            lblComment.Text = Resources.Str_Comment;
            lblCountry.Text = Resources.Str_Country;
            lblImage.Text = Resources.Str_Image;
            // The view label shows the camera picture and no text instead of the designer's V.
            lblLocationViewImage.Image = Resources.Camera1;
            lblLocationViewImage.Text = string.Empty;
            lblName.Text = Resources.Str_Name;
            lblState.Text = Resources.Str_State;
        }

        private void SetDelegates()
        {
            btnCancel_Click_D = new btnCancel_Click_Handler(btnCancel_Click);
        }

        private void SetToolTips()
        {
            // Tooltips stay up for 15000 ms, that is 15 seconds.
            ttManageLocations.AutoPopDelay = 15000;
            ttManageLocations.SetToolTip(cbxCountry, Resources.Str_TT_EnterOrPrevious.Replace("@ITEM", Resources.Str_Country));
            ttManageLocations.SetToolTip(cbxState, Resources.Str_TT_EnterOrPrevious.Replace("@ITEM", Resources.Str_State));
            ttManageLocations.SetToolTip(lblLocationViewImage, Resources.Str_TT_ClickV.Replace("@ITEM", Resources.Str_Location + " " + Resources.Str_Image));
            ttManageLocations.SetToolTip(tbxName, Resources.Str_TT_DisplayName.Replace("@ITEM", Resources.Str_Location));
        }

        private void SetupDataSources()
        {
            try
            {
                // Mono's grid rebuilds its columns when its window handle is made, which would
                // drop the set-up below, so the handle is made first.
                IntPtr GridHandle = dgvLocation.Handle;
                // The grid must be bound before it is filled, and the columns can be set up and
                // hidden only once they exist.
                ldb.SetDGV(ref dgvLocation);
                ldb.FillLocationDGV();
                ldb.SetupLocationDGV();
                ldb.HideColumns();
                // Only from here on does dgv_RowEnter react to row changes.
                DGVInitialising = false;
            }
            catch (Exception)
            {
                // The message names the database file from Program.DBPathFile, and the process
                // then exits with -1.
                MessageBox.Show(Resources.Str_Err_CannotReadDB.Replace("@FN", Program.DBPathFile), Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                System.Environment.Exit(-1);
            }
        }

        private void ShowOKCancelButtons(bool state)
        {
            // OK and Cancel sit where Add and Edit are, so one pair is always hidden. The grid is
            // disabled meanwhile, so the current row cannot change during an add or edit.
            dgvLocation.Enabled = !state;
            // The designer places OK at Add's position (339, 126) and Cancel at Edit's (420, 126).
            btnOK.Visible = state;
            btnCancel.Visible = state;
            btnAdd.Visible = !state;
            btnEdit.Visible = !state;
            btnDelete.Visible = !state;
            btnExit.Visible = !state;
        }

        private void ShowViewImageButton()
        {
            // Must be called again after each change of ImageID, as the label's state is not tied
            // to it.
            if (ldb.ImageBlobExists(ImageID))
            {
                lblLocationViewImage.Enabled = true;
            }
            else
            {
                lblLocationViewImage.Enabled = false;
            }
        }

        private void ShowWorking(string Msg)
        {
            // The form's controls are disabled so nothing can be clicked while the commit runs.
            ToggleFormControls(this, false);

            lblWorking.Text = Msg;

            // Centres the panel on the form's outer size using integer halves; for a 700 by 473
            // form and a 263 by 36 panel this gives (350 - 131, 236 - 18) = (219, 218).
            pnlWorking.Location = new System.Drawing.Point((this.Width / 2) - (pnlWorking.Width / 2), (this.Height / 2) - (pnlWorking.Height / 2));
            pnlWorking.Visible = true;
            pnlWorking.Enabled = true;
            lblWorking.Enabled = true;
            pnlWorking.BringToFront();
            // The commit runs on this same thread, so the panel must be painted now.
            pnlWorking.Refresh();
        }

        private void HideWorking()
        {
            pnlWorking.Visible = false;

            // Turns the form's controls back on; btnOK_Click disables the detail fields again
            // afterwards.
            ToggleFormControls(this, true);
        }

        private void ToggleAllControls(bool state)
        {
            // tbxImage is left out, as the designer keeps it disabled and read-only, and
            // lblLocationViewImage follows ShowViewImageButton instead.
            lblName.Enabled = state;
            tbxName.Enabled = state;
            lblState.Enabled = state;
            cbxState.Enabled = state;
            lblCountry.Enabled = state;
            cbxCountry.Enabled = state;
            lblComment.Enabled = state;
            tbxComment.Enabled = state;
            lblImage.Enabled = state;
            btnLocationSelectImage.Enabled = state;
        }

        private bool ValidateControls()
        {
            // Only the name is required, and the test is an exact match with the empty string, so
            // a name of only spaces passes; state, country and comment may be empty.
            if (tbxName.Text == string.Empty)
            {
                // The field is named in the message by the label's resource text.
                MessageBox.Show(Resources.Str_Err_CheckEmptyText.Replace("@TB", lblName.Text), Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }

            return true;
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the grid read-only with programmatic edit mode, single full-row selection and no
        /// user adding or deleting of rows, so rows change only through the detail panel. It also
        /// caps the name, state and country at 255 characters and the comment at 1024.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLocationManager));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvLocation = new System.Windows.Forms.DataGridView();
            this.pnlLocationDetails = new System.Windows.Forms.Panel();
            this.lblName = new System.Windows.Forms.Label();
            this.tbxName = new System.Windows.Forms.TextBox();
            this.lblState = new System.Windows.Forms.Label();
            this.cbxState = new System.Windows.Forms.ComboBox();
            this.lblCountry = new System.Windows.Forms.Label();
            this.cbxCountry = new System.Windows.Forms.ComboBox();
            this.lblComment = new System.Windows.Forms.Label();
            this.tbxComment = new System.Windows.Forms.TextBox();
            this.lblImage = new System.Windows.Forms.Label();
            this.tbxImage = new System.Windows.Forms.TextBox();
            this.lblLocationViewImage = new System.Windows.Forms.Label();
            this.btnLocationSelectImage = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlWorking = new System.Windows.Forms.Panel();
            this.lblWorking = new System.Windows.Forms.Label();
            this.ttManageLocations = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLocation)).BeginInit();
            this.pnlLocationDetails.SuspendLayout();
            this.pnlWorking.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvLocation
            // 
            this.dgvLocation.AllowUserToAddRows = false;
            this.dgvLocation.AllowUserToDeleteRows = false;
            this.dgvLocation.AllowUserToResizeRows = false;
            this.dgvLocation.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvLocation.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.dgvLocation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvLocation.ColumnHeadersHeight = 43;
            this.dgvLocation.EnableHeadersVisualStyles = false;
            this.dgvLocation.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvLocation.Location = new System.Drawing.Point(12, 12);
            this.dgvLocation.MultiSelect = false;
            this.dgvLocation.Name = "dgvLocation";
            this.dgvLocation.ReadOnly = true;
            this.dgvLocation.RowHeadersVisible = false;
            this.dgvLocation.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvLocation.Size = new System.Drawing.Size(660, 250);
            this.dgvLocation.TabIndex = 10;
            this.dgvLocation.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_CellMouseDoubleClick);
            this.dgvLocation.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellMouseEnter);
            this.dgvLocation.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_RowEnter);
            // 
            // pnlLocationDetails
            // 
            this.pnlLocationDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlLocationDetails.Controls.Add(this.lblName);
            this.pnlLocationDetails.Controls.Add(this.tbxName);
            this.pnlLocationDetails.Controls.Add(this.lblState);
            this.pnlLocationDetails.Controls.Add(this.cbxState);
            this.pnlLocationDetails.Controls.Add(this.lblCountry);
            this.pnlLocationDetails.Controls.Add(this.cbxCountry);
            this.pnlLocationDetails.Controls.Add(this.lblComment);
            this.pnlLocationDetails.Controls.Add(this.tbxComment);
            this.pnlLocationDetails.Controls.Add(this.lblImage);
            this.pnlLocationDetails.Controls.Add(this.tbxImage);
            this.pnlLocationDetails.Controls.Add(this.lblLocationViewImage);
            this.pnlLocationDetails.Controls.Add(this.btnLocationSelectImage);
            this.pnlLocationDetails.Controls.Add(this.btnAdd);
            this.pnlLocationDetails.Controls.Add(this.btnEdit);
            this.pnlLocationDetails.Controls.Add(this.btnDelete);
            this.pnlLocationDetails.Controls.Add(this.btnExit);
            this.pnlLocationDetails.Controls.Add(this.btnOK);
            this.pnlLocationDetails.Controls.Add(this.btnCancel);
            this.pnlLocationDetails.Location = new System.Drawing.Point(12, 268);
            this.pnlLocationDetails.Name = "pnlLocationDetails";
            this.pnlLocationDetails.Size = new System.Drawing.Size(660, 155);
            this.pnlLocationDetails.TabIndex = 1;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(6, 17);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(34, 13);
            this.lblName.TabIndex = 30;
            this.lblName.Text = "Name";
            // 
            // tbxName
            // 
            this.tbxName.Location = new System.Drawing.Point(60, 14);
            this.tbxName.MaxLength = 255;
            this.tbxName.Name = "tbxName";
            this.tbxName.Size = new System.Drawing.Size(250, 21);
            this.tbxName.TabIndex = 1;
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(6, 44);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(33, 13);
            this.lblState.TabIndex = 31;
            this.lblState.Text = "State";
            // 
            // cbxState
            // 
            this.cbxState.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxState.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxState.FormattingEnabled = true;
            this.cbxState.Location = new System.Drawing.Point(60, 41);
            this.cbxState.MaxLength = 255;
            this.cbxState.Name = "cbxState";
            this.cbxState.Size = new System.Drawing.Size(250, 21);
            this.cbxState.Sorted = true;
            this.cbxState.TabIndex = 2;
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.Location = new System.Drawing.Point(6, 71);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.Size = new System.Drawing.Size(46, 13);
            this.lblCountry.TabIndex = 32;
            this.lblCountry.Text = "Country";
            // 
            // cbxCountry
            // 
            this.cbxCountry.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbxCountry.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbxCountry.FormattingEnabled = true;
            this.cbxCountry.Location = new System.Drawing.Point(60, 68);
            this.cbxCountry.MaxLength = 255;
            this.cbxCountry.Name = "cbxCountry";
            this.cbxCountry.Size = new System.Drawing.Size(250, 21);
            this.cbxCountry.Sorted = true;
            this.cbxCountry.TabIndex = 3;
            // 
            // lblImage
            // 
            this.lblImage.AutoSize = true;
            this.lblImage.Location = new System.Drawing.Point(330, 17);
            this.lblImage.Name = "lblImage";
            this.lblImage.Size = new System.Drawing.Size(37, 13);
            this.lblImage.TabIndex = 33;
            this.lblImage.Text = "Image";
            // 
            // tbxImage
            // 
            this.tbxImage.Enabled = false;
            this.tbxImage.Location = new System.Drawing.Point(390, 14);
            this.tbxImage.Name = "tbxImage";
            this.tbxImage.ReadOnly = true;
            this.tbxImage.Size = new System.Drawing.Size(160, 21);
            this.tbxImage.TabIndex = 34;
            this.tbxImage.TabStop = false;
            // 
            // lblLocationViewImage
            // 
            this.lblLocationViewImage.Location = new System.Drawing.Point(552, 15);
            this.lblLocationViewImage.Name = "lblLocationViewImage";
            this.lblLocationViewImage.Size = new System.Drawing.Size(18, 18);
            this.lblLocationViewImage.TabIndex = 35;
            this.lblLocationViewImage.Text = " V";
            this.lblLocationViewImage.Click += new System.EventHandler(this.lblLocationViewImage_Click);
            // 
            // btnLocationSelectImage
            // 
            this.btnLocationSelectImage.Location = new System.Drawing.Point(574, 13);
            this.btnLocationSelectImage.Name = "btnLocationSelectImage";
            this.btnLocationSelectImage.Size = new System.Drawing.Size(80, 23);
            this.btnLocationSelectImage.TabIndex = 5;
            this.btnLocationSelectImage.Text = "Select Image";
            this.btnLocationSelectImage.UseVisualStyleBackColor = true;
            this.btnLocationSelectImage.Click += new System.EventHandler(this.btnLocationSelectImage_Click);
            // 
            // lblComment
            // 
            this.lblComment.AutoSize = true;
            this.lblComment.Location = new System.Drawing.Point(330, 44);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(52, 13);
            this.lblComment.TabIndex = 36;
            this.lblComment.Text = "Comment";
            // 
            // tbxComment
            // 
            this.tbxComment.Location = new System.Drawing.Point(390, 41);
            this.tbxComment.MaxLength = 1024;
            this.tbxComment.Multiline = true;
            this.tbxComment.Name = "tbxComment";
            this.tbxComment.Size = new System.Drawing.Size(264, 75);
            this.tbxComment.TabIndex = 4;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(339, 126);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(420, 126);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 7;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(501, 126);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(582, 126);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 9;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(339, 126);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Visible = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(420, 126);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlWorking
            // 
            this.pnlWorking.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlWorking.Controls.Add(this.lblWorking);
            this.pnlWorking.Location = new System.Drawing.Point(1, 1);
            this.pnlWorking.Name = "pnlWorking";
            this.pnlWorking.Size = new System.Drawing.Size(263, 36);
            this.pnlWorking.TabIndex = 2;
            this.pnlWorking.Visible = false;
            // 
            // lblWorking
            // 
            this.lblWorking.Location = new System.Drawing.Point(12, 6);
            this.lblWorking.Name = "lblWorking";
            this.lblWorking.Size = new System.Drawing.Size(236, 18);
            this.lblWorking.TabIndex = 1;
            this.lblWorking.Text = "Please wait.";
            this.lblWorking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmLocationManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 435);
            this.Controls.Add(this.pnlLocationDetails);
            this.Controls.Add(this.dgvLocation);
            this.Controls.Add(this.pnlWorking);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(700, 473);
            this.Name = "frmLocationManager";
            this.Text = "Locations";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmManageLocations_FormClosing);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmManageLocations_HelpRequested);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmManageLocations_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.dgvLocation)).EndInit();
            this.pnlLocationDetails.ResumeLayout(false);
            this.pnlLocationDetails.PerformLayout();
            this.pnlWorking.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
