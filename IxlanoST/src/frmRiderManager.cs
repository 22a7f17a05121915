/*
 * Edits the rider table through a RiderDB that fills and sorts the grid, reads cell values and
 * commits changes. Construction binds the grid and locks the detail fields, and selecting a row
 * fills those fields through dgv_RowEnter. Add and Edit set the inherited RowAdding or RowEditing
 * flag, swap in OK and Cancel and disable the grid. OK validates, writes and commits the row, then
 * reselects it by ID; Cancel reloads the current row. ImageID carries the chosen image between the
 * selector dialog, the fields and the save.
 */
using System;
using System.Windows.Forms;
using Ixlano.ST.Properties;

namespace Ixlano.ST
{
    /// <summary>
    /// Lists the riders and adds, edits and deletes them. A deleted rider's sessions, and the
    /// startup rider setting when it names that rider, are reset to rider 1 by RiderDB.DeleteRow,
    /// so rider 1 itself can be neither edited nor deleted.
    /// </summary>
    public class frmRiderManager : FormHelper
    {
        /// <summary>
        /// Created before InitializeComponent and used by every handler; ClearDataSources sets it
        /// to null while the form closes.
        /// </summary>
        private RiderDB rdb;

        /// <summary>
        /// Every new rider starts with image ID 1, and ClearControls resets it to that value.
        /// </summary>
        private int ImageID = 1;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dgvRider;
        private System.Windows.Forms.Panel pnlRiderDetails;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox tbxName;
        private System.Windows.Forms.Label lblImage;
        private System.Windows.Forms.TextBox tbxImage;
        private System.Windows.Forms.Label lblRiderViewImage;
        private System.Windows.Forms.Button btnRiderSelectImage;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ToolTip ttManageRiders;
        private System.Windows.Forms.Panel pnlWorking;
        private System.Windows.Forms.Label lblWorking;

        public frmRiderManager()
        {
            rdb = new RiderDB();

            InitializeComponent();
            SetControlsText();
            SetupForm();
            // Runs after InitializeComponent, since it needs dgvRider, and it is what clears
            // DGVInitialising.
            SetupDataSources();
            // The detail fields stay disabled until Add or Edit is pressed.
            ToggleAllControls(false);
            SetToolTips();
            SetDelegates();
            // The first row was entered while DGVInitialising was still set, so it is loaded now.
            if (dgvRider.CurrentRow != null)
            {
                dgv_RowEnter(dgvRider, new DataGridViewCellEventArgs(0, dgvRider.CurrentRow.Index));
            }

            dgvRider.Focus();
        }

        private void frmManageRiders_KeyPress(object sender, KeyPressEventArgs e)
        {
            frmHelper_KeyPress(sender, e);
        }

        protected void frmManageRiders_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The grid's data is released before the shared closing handler runs; a failure here
            // ends the process with code -1 instead.
            ClearDataSources();

            frmHelper_FormClosing(sender, e);
        }

        private void frmManageRiders_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            frmHelpRequested(sender, hlpevent);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Set first, so any RowEnter raised while the fields change is ignored.
            RowAdding = true;

            ToggleAllControls(true);
            ClearControls();
            ShowOKCancelButtons(true);
            // ClearControls has reset ImageID to 1, so the view label is enabled only if image 1
            // has stored data.
            ShowViewImageButton();

            tbxName.Focus();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            RowAdding = false;
            RowEditing = false;

            ShowOKCancelButtons(false);
            ToggleAllControls(false);
            if (dgvRider.CurrentRow != null)
            {
                // Reloading from the grid row drops both a typed name and an image picked in the
                // selector.
                ClearControls();
                FillControls(dgvRider.CurrentRow);
            }
            ShowViewImageButton();

            dgvRider.Focus();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvRider.CurrentRow == null) { return; }

            int RiderID = rdb.GetRiderRiderID(dgvRider.CurrentRow);

            // No is the default button, so pressing Enter does not delete.
            if (MessageBox.Show(Resources.Str_Msg_DeleteRider,
                Resources.Str_Cap_ActionRequired, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                rdb.DeleteRow(RiderID);
                // Commits the table changes, with the deleting message shown meanwhile.
                bgwDB_DoWork(Resources.Str_Msg_Deleting);
                // Select last one
                rdb.SetViewToSpecifiedRow(ref dgvRider, dgvRider.Rows.Count - 1);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgvRider.CurrentRow == null) { return; }

            // Unlike Add, the fields keep the current row's values, so OK saves them as edited.
            RowEditing = true;

            ToggleAllControls(true);
            ShowOKCancelButtons(true);

            btnCancel.Focus();
        }

        /// <summary>
        /// SelectedImageID is read however the dialog was closed, and the dialog is disposed only
        /// after that.
        /// </summary>
        private void btnRiderSelectImage_Click(object sender, EventArgs e)
        {
            frmImageSelector frmImgSel = new frmImageSelector(ImageID);
            frmImgSel.ShowDialog();

            ImageID = frmImgSel.SelectedImageID;
            ShowViewImageButton();

            tbxImage.Text = rdb.GetImageName(ImageID);
            frmImgSel.Dispose();
        }

        protected void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // An empty name stops here, leaving the add or edit open.
            if (!ValidateControls()) { return; }

            // Stays 0 when adding; AddUpdateRow then hands back the new ID.
            int RowID = 0;
            if (RowEditing)
            {
                RowID = rdb.GetRiderRiderID(dgvRider.CurrentRow);
            }

            // RowAdding picks insert or update, and the name and ImageID held in the fields are
            // what get stored.
            RowID = rdb.AddUpdateRow(RowAdding, RowID, tbxName.Text, ImageID);

            bgwDB_DoWork(Resources.Str_Msg_Saving);

            // The row is found by its ID, as the sorted grid moves an edited row as well as a new
            // one.
            int RowIndex = rdb.FindRowIndexFromID(ref dgvRider, rdb.GetRiderIDColumn(), RowID);

            // The flags are cleared only after the view has moved, so RowEnter does not reload the
            // fields on the way.
            rdb.SetViewToSpecifiedRow(ref dgvRider, RowIndex);
            RowAdding = false;
            RowEditing = false;
            // Edit and Delete are set for the reselected row here, since RowEnter skipped it while
            // the flags were still set.
            CheckIfFirstRow(dgvRider.CurrentRow);

            ShowOKCancelButtons(false);
            ToggleAllControls(false);
            ShowViewImageButton();
            rdb.SortDGV();

            dgvRider.Focus();
        }

        private void dgv_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A row whose data has just been deleted can still raise RowEnter, with empty cells.
            if (dgvRider.Rows[e.RowIndex] == null || dgvRider.Rows[e.RowIndex].Cells[rdb.GetRiderIDColumn()].Value == null
                || DGVInitialising || RowAdding || RowEditing) { return; }

            DataGridViewRow Row = dgvRider.Rows[e.RowIndex];

            CheckIfFirstRow(Row);
            // Clearing resets ImageID to 1, which FillControls then replaces with the row's own
            // image ID.
            ClearControls();
            FillControls(Row);
            ShowViewImageButton();
        }

        /// <summary>
        /// A failure to show the image is reported with the image's full file name.
        /// </summary>
        private void lblRiderViewImage_Click(object sender, EventArgs e)
        {
            try
            {
                rdb.ImageViewer(ImageID);
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.Str_Err_CannotReadIMG.Replace("@FN", rdb.GetImageFullFilename(ImageID)), Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void dgv_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex > dgvRider.Rows.Count) { return; }

            // Every cell gets the same hint, as a double click anywhere in a row starts an edit.
            dgvRider.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = Resources.Str_TT_Edit;
        }

        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double clicks on the column header carry row index -1 and are ignored.
            if (e.RowIndex < 0) { return; }
            if (btnEdit.Visible)
            {
                // PerformClick does nothing while the button is disabled, so a double click on
                // rider 1 starts no edit.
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
                rdb.CommitTableChanges();
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.Str_Err_CannotSave, Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            HideWorking();
        }

        private void CheckIfFirstRow(DataGridViewRow Row)
        {
            // Rider 1 is the one DeleteRow resets sessions and the startup rider to, so it can be
            // neither edited nor deleted.
            if (rdb.GetRiderRiderID(Row) == 1)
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
            tbxImage.Text = Resources.Str_DefaultValueDashes;
            ImageID = 1;
        }

        private void ClearDataSources()
        {
            try
            {
                rdb.ClearDGV();
                rdb = null;
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.Str_Err_FreeDB, Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                // Ending the process here skips the rest of closing, including the shared closing
                // handler.
                System.Environment.Exit(-1);
            }
        }

        private void FillControls(DataGridViewRow Row)
        {
            int RiderID = rdb.GetRiderRiderID(Row);
            // The cell value is cast directly, so the image column must hold a boxed int.
            ImageID = (int)Row.Cells[rdb.GetImageIDIndex()].Value;
            // The name is looked up in RiderDB by ID rather than read from the row's cells.
            tbxName.Text = rdb.GetRiderName(RiderID);
            tbxImage.Text = rdb.GetImageName(ImageID);
        }

        private void SetControlsText()
        {
            Text = Resources.Str_Riders;

            btnAdd.Text = Resources.Str_Add;
            btnCancel.Text = Resources.Str_Cancel;
            btnDelete.Text = Resources.Str_Delete;
            btnEdit.Text = Resources.Str_Edit;
            btnExit.Text = Resources.Str_Exit;
            btnRiderSelectImage.Text = Resources.Str_SelectImage;
            btnOK.Text = Resources.Str_OK;

            lblImage.Text = Resources.Str_Image;
            lblRiderViewImage.Image = Resources.Camera1;
            // The label shows only its camera image, so the designer's text is removed.
            lblRiderViewImage.Text = string.Empty;
            lblName.Text = Resources.Str_Name;
        }

        private void SetDelegates()
        {
            btnCancel_Click_D = new btnCancel_Click_Handler(btnCancel_Click);
        }

        private void SetToolTips()
        {
            // 15000 ms keeps each tip visible for 15 seconds.
            ttManageRiders.AutoPopDelay = 15000;
            // @ITEM in the resource text becomes the words naming the item, here rider and image.
            ttManageRiders.SetToolTip(lblRiderViewImage, Resources.Str_TT_ClickV.Replace("@ITEM", Resources.Str_Rider + " " + Resources.Str_Image));
            ttManageRiders.SetToolTip(tbxName, Resources.Str_TT_DisplayName.Replace("@ITEM", Resources.Str_Rider));
        }

        private void SetupDataSources()
        {
            try
            {
                // Mono's grid rebuilds its columns when its window handle is made, which would
                // drop the set-up below, so the handle is made first.
                IntPtr GridHandle = dgvRider.Handle;
                rdb.SetDGV(ref dgvRider);
                rdb.FillRiderDGV();
                rdb.SetupRiderDGV();
                rdb.HideColumns();
                // Only from here on does dgv_RowEnter react to row changes.
                DGVInitialising = false;
            }
            catch (Exception)
            {
                // @FN is replaced by the database path; after the message the process ends with
                // code -1.
                MessageBox.Show(Resources.Str_Err_CannotReadDB.Replace("@FN", Program.DBPathFile), Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                System.Environment.Exit(-1);
            }
        }

        private void ShowOKCancelButtons(bool state)
        {
            // OK and Cancel sit where Add and Edit are, so one pair is always hidden. The grid is
            // disabled meanwhile, so the current row cannot change during an add or edit.
            dgvRider.Enabled = !state;
            btnOK.Visible = state;
            btnCancel.Visible = state;
            btnAdd.Visible = !state;
            btnEdit.Visible = !state;
            btnDelete.Visible = !state;
            btnExit.Visible = !state;
        }

        private void ShowViewImageButton()
        {
            // The view label is offered only when the image has stored data to show.
            if (rdb.ImageBlobExists(ImageID))
            {
                lblRiderViewImage.Enabled = true;
            }
            else
            {
                lblRiderViewImage.Enabled = false;
            }
        }

        private void ShowWorking(string Msg)
        {
            // ToggleFormControls turns the form's controls off here and back on in HideWorking.
            ToggleFormControls(this, false);

            lblWorking.Text = Msg;

            // Centres the panel on the form; on a form 400 wide the 263-wide panel goes to x = 200
            // - 131 = 69.
            pnlWorking.Location = new System.Drawing.Point((this.Width / 2) - (pnlWorking.Width / 2), (this.Height / 2) - (pnlWorking.Height / 2));
            pnlWorking.Visible = true;
            // The panel and its label are enabled again in case the toggle above turned them off,
            // so the message is not greyed.
            pnlWorking.Enabled = true;
            lblWorking.Enabled = true;
            pnlWorking.BringToFront();
            // The commit runs on this same thread, so the panel must be painted now.
            pnlWorking.Refresh();
        }

        private void HideWorking()
        {
            pnlWorking.Visible = false;

            // In btnOK_Click this runs before the detail fields are disabled again, so that later
            // call decides their final state.
            ToggleFormControls(this, true);
        }

        private void ToggleAllControls(bool state)
        {
            // tbxImage is left out; it stays disabled from the designer, and only the select
            // button changes the image.
            lblName.Enabled = state;
            tbxName.Enabled = state;
            lblImage.Enabled = state;
            btnRiderSelectImage.Enabled = state;
        }

        private bool ValidateControls()
        {
            // Only an empty name is rejected; @TB in the warning becomes the name label's text.
            if (tbxName.Text == string.Empty)
            {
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
                    // components owns the tooltip, so it is disposed along with it.
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRiderManager));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvRider = new System.Windows.Forms.DataGridView();
            this.pnlRiderDetails = new System.Windows.Forms.Panel();
            this.lblName = new System.Windows.Forms.Label();
            this.tbxName = new System.Windows.Forms.TextBox();
            this.lblImage = new System.Windows.Forms.Label();
            this.tbxImage = new System.Windows.Forms.TextBox();
            this.lblRiderViewImage = new System.Windows.Forms.Label();
            this.btnRiderSelectImage = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlWorking = new System.Windows.Forms.Panel();
            this.lblWorking = new System.Windows.Forms.Label();
            this.ttManageRiders = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRider)).BeginInit();
            this.pnlRiderDetails.SuspendLayout();
            this.pnlWorking.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvRider
            // 
            this.dgvRider.AllowUserToAddRows = false;
            this.dgvRider.AllowUserToDeleteRows = false;
            this.dgvRider.AllowUserToResizeRows = false;
            this.dgvRider.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRider.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.dgvRider.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvRider.ColumnHeadersHeight = 43;
            this.dgvRider.EnableHeadersVisualStyles = false;
            this.dgvRider.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvRider.Location = new System.Drawing.Point(12, 12);
            this.dgvRider.MultiSelect = false;
            this.dgvRider.Name = "dgvRider";
            this.dgvRider.ReadOnly = true;
            this.dgvRider.RowHeadersVisible = false;
            this.dgvRider.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRider.Size = new System.Drawing.Size(360, 225);
            this.dgvRider.TabIndex = 10;
            this.dgvRider.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_CellMouseDoubleClick);
            this.dgvRider.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellMouseEnter);
            this.dgvRider.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_RowEnter);
            // 
            // pnlRiderDetails
            // 
            this.pnlRiderDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlRiderDetails.Controls.Add(this.lblName);
            this.pnlRiderDetails.Controls.Add(this.tbxName);
            this.pnlRiderDetails.Controls.Add(this.lblImage);
            this.pnlRiderDetails.Controls.Add(this.tbxImage);
            this.pnlRiderDetails.Controls.Add(this.lblRiderViewImage);
            this.pnlRiderDetails.Controls.Add(this.btnRiderSelectImage);
            this.pnlRiderDetails.Controls.Add(this.btnAdd);
            this.pnlRiderDetails.Controls.Add(this.btnEdit);
            this.pnlRiderDetails.Controls.Add(this.btnDelete);
            this.pnlRiderDetails.Controls.Add(this.btnExit);
            this.pnlRiderDetails.Controls.Add(this.btnOK);
            this.pnlRiderDetails.Controls.Add(this.btnCancel);
            this.pnlRiderDetails.Location = new System.Drawing.Point(12, 243);
            this.pnlRiderDetails.Name = "pnlRiderDetails";
            this.pnlRiderDetails.Size = new System.Drawing.Size(360, 104);
            this.pnlRiderDetails.TabIndex = 1;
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
            this.tbxName.Size = new System.Drawing.Size(200, 21);
            this.tbxName.TabIndex = 1;
            // 
            // lblImage
            // 
            this.lblImage.AutoSize = true;
            this.lblImage.Location = new System.Drawing.Point(6, 44);
            this.lblImage.Name = "lblImage";
            this.lblImage.Size = new System.Drawing.Size(37, 13);
            this.lblImage.TabIndex = 33;
            this.lblImage.Text = "Image";
            // 
            // tbxImage
            // 
            this.tbxImage.Enabled = false;
            this.tbxImage.Location = new System.Drawing.Point(60, 41);
            this.tbxImage.Name = "tbxImage";
            this.tbxImage.ReadOnly = true;
            this.tbxImage.Size = new System.Drawing.Size(160, 21);
            this.tbxImage.TabIndex = 34;
            this.tbxImage.TabStop = false;
            // 
            // lblRiderViewImage
            // 
            this.lblRiderViewImage.Location = new System.Drawing.Point(222, 42);
            this.lblRiderViewImage.Name = "lblRiderViewImage";
            this.lblRiderViewImage.Size = new System.Drawing.Size(18, 18);
            this.lblRiderViewImage.TabIndex = 35;
            this.lblRiderViewImage.Text = " V";
            this.lblRiderViewImage.Click += new System.EventHandler(this.lblRiderViewImage_Click);
            // 
            // btnRiderSelectImage
            // 
            this.btnRiderSelectImage.Location = new System.Drawing.Point(246, 40);
            this.btnRiderSelectImage.Name = "btnRiderSelectImage";
            this.btnRiderSelectImage.Size = new System.Drawing.Size(100, 23);
            this.btnRiderSelectImage.TabIndex = 2;
            this.btnRiderSelectImage.Text = "Select Image";
            this.btnRiderSelectImage.UseVisualStyleBackColor = true;
            this.btnRiderSelectImage.Click += new System.EventHandler(this.btnRiderSelectImage_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(36, 75);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 6;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(117, 75);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 7;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(198, 75);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(279, 75);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 9;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(36, 75);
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
            this.btnCancel.Location = new System.Drawing.Point(117, 75);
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
            // frmRiderManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 359);
            this.Controls.Add(this.pnlRiderDetails);
            this.Controls.Add(this.dgvRider);
            this.Controls.Add(this.pnlWorking);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(400, 397);
            this.Name = "frmRiderManager";
            this.Text = "Riders";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmManageRiders_FormClosing);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmManageRiders_HelpRequested);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmManageRiders_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRider)).EndInit();
            this.pnlRiderDetails.ResumeLayout(false);
            this.pnlRiderDetails.PerformLayout();
            this.pnlWorking.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
