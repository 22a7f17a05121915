/*
 * Manages the kite, sail and wing type list through a single KiteSailWingTypeDB object that owns
 * the grid's data and the category list. Add and Edit set the RowAdding or RowEditing flag, enable
 * the fields and swap in OK and Cancel. OK validates the name, writes it with AddUpdateRow,
 * commits through bgwDB_DoWork and reselects the saved row by its ID. Cancel drops the flags and
 * reloads the fields from the current row. While neither flag is set, dgv_RowEnter copies each
 * newly entered row into the fields. On closing, the data sources are released before the base
 * closing handler runs.
 */
using System;
using System.Windows.Forms;
using Ixlano.ST.Properties;

namespace Ixlano.ST
{
    /// <summary>
    /// Lists the kite/sail/wing types with their session category and adds, renames and deletes
    /// them. A deleted type's kites, sails and wings are reset to type 1 by
    /// KiteSailWingTypeDB.DeleteRow, so type 1 itself can be neither edited nor deleted.
    /// </summary>
    public class frmKiteSailWingTypeManager : FormHelper
    {
        /// <summary>
        /// This is the form's only data-access object, and every grid, combo and commit call goes
        /// through it. ClearDataSources sets it to null when the form closes, so nothing may call
        /// into it after FormClosing.
        /// </summary>
        private KiteSailWingTypeDB kswtdb;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dgvKiteSailWingType;
        private System.Windows.Forms.Panel pnlKiteSailWingTypeDetails;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox tbxName;
        private System.Windows.Forms.Label lblSessionCategory;
        private System.Windows.Forms.ComboBox cbxSessionCategory;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ToolTip ttManageKiteSailWingTypes;
        private System.Windows.Forms.Panel pnlWorking;
        private System.Windows.Forms.Label lblWorking;

        public frmKiteSailWingTypeManager()
        {
            kswtdb = new KiteSailWingTypeDB();

            InitializeComponent();
            SetControlsText();
            SetupForm();
            // This must follow InitializeComponent, because it binds and fills the grid and combo
            // created there.
            SetupDataSources();
            // The name box stays disabled until Add or Edit is pressed.
            ToggleAllControls(false);
            SetToolTips();
            SetDelegates();
            // The first row was entered while DGVInitialising was still set, so it is loaded now.
            if (dgvKiteSailWingType.CurrentRow != null)
            {
                // The column index 0 here is arbitrary, because dgv_RowEnter reads only RowIndex.
                dgv_RowEnter(dgvKiteSailWingType, new DataGridViewCellEventArgs(0, dgvKiteSailWingType.CurrentRow.Index));
            }

            dgvKiteSailWingType.Focus();
        }

        private void frmManageKiteSailWingTypes_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so the form gets key presses before the
            // focused control does.
            frmHelper_KeyPress(sender, e);
        }

        protected void frmManageKiteSailWingTypes_FormClosing(object sender, FormClosingEventArgs e)
        {
            ClearDataSources();

            frmHelper_FormClosing(sender, e);
        }

        private void frmManageKiteSailWingTypes_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            frmHelpRequested(sender, hlpevent);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // The flag is set before the fields are cleared, because dgv_RowEnter returns while it
            // is set and so cannot refill them.
            RowAdding = true;

            ToggleAllControls(true);
            ClearControls();
            ShowOKCancelButtons(true);

            tbxName.Focus();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel serves both Add and Edit, so both flags are cleared. The fields are then
            // reloaded from the unchanged current row, which discards anything typed.
            RowAdding = false;
            RowEditing = false;

            ShowOKCancelButtons(false);
            ToggleAllControls(false);
            if (dgvKiteSailWingType.CurrentRow != null)
            {
                ClearControls();
                FillControls(dgvKiteSailWingType.CurrentRow);
            }

            dgvKiteSailWingType.Focus();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvKiteSailWingType.CurrentRow == null) { return; }

            // The ID is read before the dialog and before DeleteRow, while the current row's cells
            // still hold data.
            int KiteSailWingTypeID = kswtdb.GetKiteSailWingTypeID(dgvKiteSailWingType.CurrentRow);

            // No is the default button, so pressing Enter does not delete.
            if (MessageBox.Show(Resources.Str_Msg_DeleteType,
                Resources.Str_Cap_ActionRequired, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                kswtdb.DeleteRow(KiteSailWingTypeID);
                // DeleteRow changes only the in-memory table, and this commit writes the change
                // out.
                bgwDB_DoWork(Resources.Str_Msg_Deleting);
                // Select last one
                kswtdb.SetViewToSpecifiedRow(ref dgvKiteSailWingType, dgvKiteSailWingType.Rows.Count - 1);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dgvKiteSailWingType.CurrentRow == null) { return; }

            // No ClearControls here, because the fields already show the current row from
            // dgv_RowEnter, so editing starts from its stored values.
            RowEditing = true;

            ToggleAllControls(true);
            ShowOKCancelButtons(true);

            btnCancel.Focus();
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
                RowID = kswtdb.GetKiteSailWingTypeID(dgvKiteSailWingType.CurrentRow);
            }

            // RowAdding tells AddUpdateRow whether to insert or update. The ID it returns is the
            // one looked up in the grid after the commit.
            RowID = kswtdb.AddUpdateRow(RowAdding, RowID, tbxName.Text, (int)cbxSessionCategory.SelectedValue);

            // The commit comes before the lookup, so the search runs on the grid after the save.
            bgwDB_DoWork(Resources.Str_Msg_Saving);

            // The row is found by its ID, as the sorted grid moves an edited row as well as a new
            // one.
            int RowIndex = kswtdb.FindRowIndexFromID(ref dgvKiteSailWingType, kswtdb.GetKiteSailWingTypeIDColumn(), RowID);

            // The flags are cleared only after the view has moved, so RowEnter does not reload the
            // fields on the way.
            kswtdb.SetViewToSpecifiedRow(ref dgvKiteSailWingType, RowIndex);
            RowAdding = false;
            RowEditing = false;
            // While the flags were set, dgv_RowEnter skipped CheckIfFirstRow, so Edit and Delete
            // are enabled or disabled here for the row just saved.
            CheckIfFirstRow(dgvKiteSailWingType.CurrentRow);

            ShowOKCancelButtons(false);
            ToggleAllControls(false);
            kswtdb.SortDGV();

            dgvKiteSailWingType.Focus();
        }

        private void dgv_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A row whose data has just been deleted can still raise RowEnter, with empty cells.
            if (dgvKiteSailWingType.Rows[e.RowIndex] == null || dgvKiteSailWingType.Rows[e.RowIndex].Cells[kswtdb.GetKiteSailWingTypeIDColumn()].Value == null
                || DGVInitialising || RowAdding || RowEditing) { return; }

            // The flags also block the refill, since during an add or edit the fields hold the
            // user's unsaved input.
            DataGridViewRow Row = dgvKiteSailWingType.Rows[e.RowIndex];

            CheckIfFirstRow(Row);
            ClearControls();
            FillControls(Row);
        }

        private void dgv_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the column header, which gets no tooltip.
            if (e.RowIndex < 0 || e.RowIndex > dgvKiteSailWingType.Rows.Count) { return; }

            dgvKiteSailWingType.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = Resources.Str_TT_Edit;
        }

        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header double-clicks are ignored. Edit is hidden while an add or edit is open, so a
            // double-click then does nothing.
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
                kswtdb.CommitTableChanges();
            }
            catch (Exception)
            {
                // The error is shown and the method carries on, so the working panel is still
                // hidden.
                MessageBox.Show(Resources.Str_Err_CannotSave, Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            HideWorking();
        }

        /// <summary>
        /// This is called from dgv_RowEnter and after OK, so the button state follows the row being
        /// shown.
        /// </summary>
        private void CheckIfFirstRow(DataGridViewRow Row)
        {
            // Type 1 is the one DeleteRow resets kites, sails and wings to, so it can be neither
            // edited nor deleted.
            if (kswtdb.GetKiteSailWingTypeID(Row) == 1)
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
            // Index 0 is the first category in the order FillSessionCategoryCB filled the list.
            cbxSessionCategory.SelectedIndex = 0;
        }

        private void ClearDataSources()
        {
            try
            {
                kswtdb.ClearCB(ref cbxSessionCategory);
                kswtdb.ClearDGV();
                // The reference is dropped only after both clears succeed.
                kswtdb = null;
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.Str_Err_FreeDB, Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                // Any failure while releasing data ends the whole process with exit code -1.
                System.Environment.Exit(-1);
            }
        }

        private void FillControls(DataGridViewRow Row)
        {
            // Name and category are looked up by ID through kswtdb rather than read from the row's
            // cells.
            int KiteSailWingTypeID = kswtdb.GetKiteSailWingTypeID(Row);
            tbxName.Text = kswtdb.GetKiteSailWingTypeName(KiteSailWingTypeID);
            // The category is chosen by its ID through SelectedValue, not by list position.
            cbxSessionCategory.SelectedValue = kswtdb.GetKiteSailWingTypeSessionCategoryID(KiteSailWingTypeID);
        }

        private void SetControlsText()
        {
            // The window title joins two resource strings with a space.
            Text = Resources.Str_KiteSailWing + " " + Resources.Str_Types;

            btnAdd.Text = Resources.Str_Add;
            btnCancel.Text = Resources.Str_Cancel;
            btnDelete.Text = Resources.Str_Delete;
            btnEdit.Text = Resources.Str_Edit;
            btnExit.Text = Resources.Str_Exit;
            btnOK.Text = Resources.Str_OK;

            lblName.Text = Resources.Str_Name;
            lblSessionCategory.Text = Resources.Str_Category;
        }

        private void SetDelegates()
        {
            // btnCancel_Click_D is not declared in this class. It is given btnCancel_Click, so
            // Cancel can be invoked through that field.
            btnCancel_Click_D = new btnCancel_Click_Handler(btnCancel_Click);
        }

        private void SetToolTips()
        {
            // The tooltip stays up for 15000 ms, which is 15 seconds.
            ttManageKiteSailWingTypes.AutoPopDelay = 15000;
            // The "@ITEM" placeholder in the resource text is replaced by the joined item and type
            // words.
            ttManageKiteSailWingTypes.SetToolTip(tbxName, Resources.Str_TT_DisplayName.Replace("@ITEM", Resources.Str_KiteSailWing + " " + Resources.Str_Type));
        }

        private void SetupDataSources()
        {
            try
            {
                // Mono's grid rebuilds its columns when its window handle is made, which would
                // drop the set-up below, so the handle is made first.
                IntPtr GridHandle = dgvKiteSailWingType.Handle;
                kswtdb.SetDGV(ref dgvKiteSailWingType);
                kswtdb.FillKiteSailWingTypeDGV();
                kswtdb.SetupKiteSailWingTypeDGV();
                kswtdb.FillSessionCategoryCB(ref cbxSessionCategory);
                kswtdb.HideColumns();
                // Only from here on does dgv_RowEnter react to row changes.
                DGVInitialising = false;
            }
            catch (Exception)
            {
                // "@FN" is replaced with the database path so the message names the file. The
                // program then exits with -1, since the form cannot run without its data.
                MessageBox.Show(Resources.Str_Err_CannotReadDB.Replace("@FN", Program.DBPathFile), Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                System.Environment.Exit(-1);
            }
        }

        private void ShowOKCancelButtons(bool state)
        {
            // OK and Cancel sit where Add and Edit are, so one pair is always hidden. The grid is
            // disabled meanwhile, so the current row cannot change during an add or edit.
            dgvKiteSailWingType.Enabled = !state;
            btnOK.Visible = state;
            btnCancel.Visible = state;
            btnAdd.Visible = !state;
            btnEdit.Visible = !state;
            btnDelete.Visible = !state;
            btnExit.Visible = !state;
        }

        private void ShowWorking(string Msg)
        {
            // This disables the form's controls, so the panel and its label are re-enabled just
            // below.
            ToggleFormControls(this, false);

            lblWorking.Text = Msg;

            // The panel is centred on the form. For example, a width of 560 and a panel width of
            // 263 give x = 280 - 131 = 149, using integer division.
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

            // This re-enables the form's controls, so callers that want the name and category
            // fields disabled call ToggleAllControls(false) afterwards, as OK does.
            ToggleFormControls(this, true);
        }

        private void ToggleAllControls(bool state)
        {
            // The labels are toggled too, so they grey out along with their fields.
            lblName.Enabled = state;
            tbxName.Enabled = state;
            lblSessionCategory.Enabled = state;
            cbxSessionCategory.Enabled = state;
        }

        private bool ValidateControls()
        {
            // Only a name of exactly zero length is rejected. The "@TB" placeholder in the message
            // takes the name label's text.
            if (tbxName.Text == string.Empty)
            {
                MessageBox.Show(Resources.Str_Err_CheckEmptyText.Replace("@TB", lblName.Text), Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return false;
            }

            return true;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// components owns the tooltip, which was created with it as container. Child controls are
        /// released by the base Dispose.
        /// </summary>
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
        /// The grid is read-only, edited only in code, and the user cannot add or delete rows, so
        /// its content changes only through kswtdb. OK and Cancel share Add's and Edit's positions
        /// and start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKiteSailWingTypeManager));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvKiteSailWingType = new System.Windows.Forms.DataGridView();
            this.pnlKiteSailWingTypeDetails = new System.Windows.Forms.Panel();
            this.lblName = new System.Windows.Forms.Label();
            this.tbxName = new System.Windows.Forms.TextBox();
            this.lblSessionCategory = new System.Windows.Forms.Label();
            this.cbxSessionCategory = new System.Windows.Forms.ComboBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlWorking = new System.Windows.Forms.Panel();
            this.lblWorking = new System.Windows.Forms.Label();
            this.ttManageKiteSailWingTypes = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvKiteSailWingType)).BeginInit();
            this.pnlKiteSailWingTypeDetails.SuspendLayout();
            this.pnlWorking.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvKiteSailWingType
            // 
            this.dgvKiteSailWingType.AllowUserToAddRows = false;
            this.dgvKiteSailWingType.AllowUserToDeleteRows = false;
            this.dgvKiteSailWingType.AllowUserToResizeRows = false;
            this.dgvKiteSailWingType.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvKiteSailWingType.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.dgvKiteSailWingType.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvKiteSailWingType.ColumnHeadersHeight = 43;
            this.dgvKiteSailWingType.EnableHeadersVisualStyles = false;
            this.dgvKiteSailWingType.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvKiteSailWingType.Location = new System.Drawing.Point(12, 12);
            this.dgvKiteSailWingType.MultiSelect = false;
            this.dgvKiteSailWingType.Name = "dgvKiteSailWingType";
            this.dgvKiteSailWingType.ReadOnly = true;
            this.dgvKiteSailWingType.RowHeadersVisible = false;
            this.dgvKiteSailWingType.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvKiteSailWingType.Size = new System.Drawing.Size(520, 225);
            this.dgvKiteSailWingType.TabIndex = 10;
            this.dgvKiteSailWingType.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_CellMouseDoubleClick);
            this.dgvKiteSailWingType.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellMouseEnter);
            this.dgvKiteSailWingType.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_RowEnter);
            // 
            // pnlKiteSailWingTypeDetails
            // 
            this.pnlKiteSailWingTypeDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlKiteSailWingTypeDetails.Controls.Add(this.lblName);
            this.pnlKiteSailWingTypeDetails.Controls.Add(this.tbxName);
            this.pnlKiteSailWingTypeDetails.Controls.Add(this.lblSessionCategory);
            this.pnlKiteSailWingTypeDetails.Controls.Add(this.cbxSessionCategory);
            this.pnlKiteSailWingTypeDetails.Controls.Add(this.btnAdd);
            this.pnlKiteSailWingTypeDetails.Controls.Add(this.btnEdit);
            this.pnlKiteSailWingTypeDetails.Controls.Add(this.btnDelete);
            this.pnlKiteSailWingTypeDetails.Controls.Add(this.btnExit);
            this.pnlKiteSailWingTypeDetails.Controls.Add(this.btnOK);
            this.pnlKiteSailWingTypeDetails.Controls.Add(this.btnCancel);
            this.pnlKiteSailWingTypeDetails.Location = new System.Drawing.Point(12, 243);
            this.pnlKiteSailWingTypeDetails.Name = "pnlKiteSailWingTypeDetails";
            this.pnlKiteSailWingTypeDetails.Size = new System.Drawing.Size(520, 104);
            this.pnlKiteSailWingTypeDetails.TabIndex = 1;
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
            // lblSessionCategory
            // 
            this.lblSessionCategory.AutoSize = true;
            this.lblSessionCategory.Location = new System.Drawing.Point(6, 44);
            this.lblSessionCategory.Name = "lblSessionCategory";
            this.lblSessionCategory.Size = new System.Drawing.Size(50, 13);
            this.lblSessionCategory.TabIndex = 31;
            this.lblSessionCategory.Text = "Category";
            // 
            // cbxSessionCategory
            // 
            this.cbxSessionCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxSessionCategory.FormattingEnabled = true;
            this.cbxSessionCategory.Location = new System.Drawing.Point(60, 41);
            this.cbxSessionCategory.Name = "cbxSessionCategory";
            this.cbxSessionCategory.Size = new System.Drawing.Size(200, 21);
            this.cbxSessionCategory.TabIndex = 2;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(196, 75);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(277, 75);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(358, 75);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(439, 75);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(196, 75);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Visible = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(277, 75);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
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
            // frmKiteSailWingTypeManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 359);
            this.Controls.Add(this.pnlKiteSailWingTypeDetails);
            this.Controls.Add(this.dgvKiteSailWingType);
            this.Controls.Add(this.pnlWorking);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(560, 397);
            this.Name = "frmKiteSailWingTypeManager";
            this.Text = "Kite / Sail / Wing Types";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmManageKiteSailWingTypes_FormClosing);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmManageKiteSailWingTypes_HelpRequested);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmManageKiteSailWingTypes_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.dgvKiteSailWingType)).EndInit();
            this.pnlKiteSailWingTypeDetails.ResumeLayout(false);
            this.pnlKiteSailWingTypeDetails.PerformLayout();
            this.pnlWorking.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
