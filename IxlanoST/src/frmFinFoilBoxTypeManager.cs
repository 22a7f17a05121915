/*
 * Runs a small editor over the list of fin/foil box type names. A read-only grid lists the rows,
 * and a single text box shows the current row's name or takes a new one during Add or Edit. Add
 * and Edit swap the Add, Edit, Delete and Exit buttons for OK and Cancel and disable the grid. OK
 * writes through FinFoilBoxTypeDB, commits while a wait panel is shown, and then moves the grid
 * back to the saved row by its ID. The flags RowAdding, RowEditing and DGVInitialising keep
 * dgv_RowEnter from refilling the text box during setup or an unfinished add or edit.
 */
using System;
using System.Windows.Forms;
using Ixlano.ST.Properties;

namespace Ixlano.ST
{
    /// <summary>
    /// Lists the fin/foil box types and adds, renames and deletes them. A deleted type's fins and
    /// foils are reset to type 1 by FinFoilBoxTypeDB.DeleteRow, so type 1 itself can be neither
    /// edited nor deleted.
    /// </summary>
    public class frmFinFoilBoxTypeManager : FormHelper
    {
        /// <summary>
        /// Holds the grid's data for this form; ClearDataSources sets it to null when the form
        /// closes, so no handler may use it after that.
        /// </summary>
        private FinFoilBoxTypeDB ffbtdb;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dgvFinFoilBoxType;
        private System.Windows.Forms.Panel pnlFinFoilBoxTypeDetails;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox tbxName;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ToolTip ttManageFinFoilBoxTypes;
        /// <summary>
        /// The wait panel that ShowWorking places over the form while a commit runs.
        /// </summary>
        private System.Windows.Forms.Panel pnlWorking;
        private System.Windows.Forms.Label lblWorking;

        public frmFinFoilBoxTypeManager()
        {
            // Must exist before SetupDataSources, which hands it the grid.
            ffbtdb = new FinFoilBoxTypeDB();

            InitializeComponent();
            SetControlsText();
            SetupForm();
            SetupDataSources();
            // The name box stays disabled until Add or Edit is pressed.
            ToggleAllControls(false);
            SetToolTips();
            SetDelegates();
            // The first row was entered while DGVInitialising was still set, so it is loaded now.
            if (dgvFinFoilBoxType.CurrentRow != null)
            {
                // dgv_RowEnter reads only the row index from these event arguments.
                dgv_RowEnter(dgvFinFoilBoxType, new DataGridViewCellEventArgs(0, dgvFinFoilBoxType.CurrentRow.Index));
            }

            dgvFinFoilBoxType.Focus();
        }

        private void frmManageFinFoilBoxTypes_KeyPress(object sender, KeyPressEventArgs e)
        {
            frmHelper_KeyPress(sender, e);
        }

        protected void frmManageFinFoilBoxTypes_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The data is released before the base closing handler runs, and if releasing it fails
            // the process ends there.
            ClearDataSources();

            frmHelper_FormClosing(sender, e);
        }

        private void frmManageFinFoilBoxTypes_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            frmHelpRequested(sender, hlpevent);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Set before the text box is cleared, so any RowEnter raised in the meantime leaves
            // the fields alone.
            RowAdding = true;

            ToggleAllControls(true);
            // The name box is emptied so the new name starts blank, while the grid's current row
            // stays as it is until OK.
            ClearControls();
            ShowOKCancelButtons(true);

            tbxName.Focus();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Both flags are cleared first, so the reload below and later RowEnter events fill the
            // fields again.
            RowAdding = false;
            RowEditing = false;

            ShowOKCancelButtons(false);
            ToggleAllControls(false);
            if (dgvFinFoilBoxType.CurrentRow != null)
            {
                // Refilling from the current row throws away any text typed before Cancel.
                ClearControls();
                FillControls(dgvFinFoilBoxType.CurrentRow);
            }

            dgvFinFoilBoxType.Focus();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvFinFoilBoxType.CurrentRow == null) { return; }

            // The ID is read before DeleteRow, after which the row can no longer supply it.
            int FinFoilBoxTypeID = ffbtdb.GetFinFoilBoxTypeID(dgvFinFoilBoxType.CurrentRow);

            // No is the default button, so pressing Enter does not delete.
            if (MessageBox.Show(Resources.Str_Msg_DeleteType,
                Resources.Str_Cap_ActionRequired, MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            {
                ffbtdb.DeleteRow(FinFoilBoxTypeID);
                // The delete is committed at once under the deleting message, and a commit error
                // is only reported.
                bgwDB_DoWork(Resources.Str_Msg_Deleting);
                // Select last one
                ffbtdb.SetViewToSpecifiedRow(ref dgvFinFoilBoxType, dgvFinFoilBoxType.Rows.Count - 1);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // With an empty grid, Edit does nothing.
            if (dgvFinFoilBoxType.CurrentRow == null) { return; }

            // The name box already holds this row's name from RowEnter, so unlike Add nothing is
            // cleared.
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
            // An empty name stops here with a warning, which leaves add or edit mode and the typed
            // text in place.
            if (!ValidateControls()) { return; }

            // Stays 0 when adding; AddUpdateRow then hands back the new ID.
            int RowID = 0;
            if (RowEditing)
            {
                // CurrentRow is still the edited row, because the grid stays disabled during
                // editing.
                RowID = ffbtdb.GetFinFoilBoxTypeID(dgvFinFoilBoxType.CurrentRow);
            }

            // RowAdding decides between adding and updating, and the ID returned here is the one
            // the grid is searched for below.
            RowID = ffbtdb.AddUpdateRow(RowAdding, RowID, tbxName.Text);

            bgwDB_DoWork(Resources.Str_Msg_Saving);

            // The row is found by its ID, as the sorted grid moves an edited row as well as a new
            // one.
            int RowIndex = ffbtdb.FindRowIndexFromID(ref dgvFinFoilBoxType, ffbtdb.GetFinFoilBoxTypeIDColumn(), RowID);

            // The flags are cleared only after the view has moved, so RowEnter does not reload the
            // fields on the way.
            ffbtdb.SetViewToSpecifiedRow(ref dgvFinFoilBoxType, RowIndex);
            RowAdding = false;
            RowEditing = false;
            // The Edit and Delete buttons are worked out again for the row now current, since
            // RowEnter was skipped while the flags were set.
            CheckIfFirstRow(dgvFinFoilBoxType.CurrentRow);

            ShowOKCancelButtons(false);
            ToggleAllControls(false);
            ffbtdb.SortDGV();

            dgvFinFoilBoxType.Focus();
        }

        private void dgv_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A row whose data has just been deleted can still raise RowEnter, with empty cells.
            if (dgvFinFoilBoxType.Rows[e.RowIndex] == null || dgvFinFoilBoxType.Rows[e.RowIndex].Cells[ffbtdb.GetFinFoilBoxTypeIDColumn()].Value == null
                || DGVInitialising || RowAdding || RowEditing) { return; }

            DataGridViewRow Row = dgvFinFoilBoxType.Rows[e.RowIndex];

            // A type 1 row disables Edit and Delete before its fields are filled.
            CheckIfFirstRow(Row);
            ClearControls();
            FillControls(Row);
        }

        private void dgv_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // Header cells report RowIndex -1 and get no hint.
            if (e.RowIndex < 0 || e.RowIndex > dgvFinFoilBoxType.Rows.Count) { return; }

            // Every hovered cell gets the same edit hint through the grid's own cell tooltip.
            dgvFinFoilBoxType.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = Resources.Str_TT_Edit;
        }

        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Double-clicking a header, where RowIndex is -1, does nothing.
            if (e.RowIndex < 0) { return; }
            // Edit is hidden during an add or edit, so a double-click at that time does nothing.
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
                // Writes the pending add, update or delete. An exception is swallowed after the
                // message, so the caller carries on with its next steps.
                ffbtdb.CommitTableChanges();
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.Str_Err_CannotSave, Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }

            HideWorking();
        }

        private void CheckIfFirstRow(DataGridViewRow Row)
        {
            // Type 1 is the one DeleteRow resets fins and foils to, so it can be neither edited
            // nor deleted.
            if (ffbtdb.GetFinFoilBoxTypeID(Row) == 1)
            {
                // One chained assignment sets both buttons, so they are always enabled or disabled
                // together.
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
        }

        private void ClearDataSources()
        {
            try
            {
                // ClearDGV runs before the reference is dropped; if it throws, the process ends
                // with exit code -1 instead of the form closing normally.
                ffbtdb.ClearDGV();
                ffbtdb = null;
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.Str_Err_FreeDB, Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                System.Environment.Exit(-1);
            }
        }

        private void FillControls(DataGridViewRow Row)
        {
            // The name is looked up by the row's ID rather than read from the grid cell.
            tbxName.Text = ffbtdb.GetFinFoilBoxTypeName(ffbtdb.GetFinFoilBoxTypeID(Row));
        }

        private void SetControlsText()
        {
            Text = Resources.Str_FinFoilBox + " " + Resources.Str_Types;

            btnAdd.Text = Resources.Str_Add;
            btnCancel.Text = Resources.Str_Cancel;
            btnDelete.Text = Resources.Str_Delete;
            btnEdit.Text = Resources.Str_Edit;
            btnExit.Text = Resources.Str_Exit;
            btnOK.Text = Resources.Str_OK;

            lblName.Text = Resources.Str_Name;
        }

        private void SetDelegates()
        {
            // Points the inherited btnCancel_Click_D delegate at this form's Cancel handler, so
            // invoking that delegate runs the same reset as the button.
            btnCancel_Click_D = new btnCancel_Click_Handler(btnCancel_Click);
        }

        private void SetToolTips()
        {
            // Keeps the tooltip up for 15,000 ms, that is 15 seconds.
            ttManageFinFoilBoxTypes.AutoPopDelay = 15000;
            // @ITEM in the resource text is replaced by the item name built from two resource
            // strings.
            ttManageFinFoilBoxTypes.SetToolTip(tbxName, Resources.Str_TT_DisplayName.Replace("@ITEM", Resources.Str_FinFoilBox + " " + Resources.Str_Type));
        }

        private void SetupDataSources()
        {
            try
            {
                // Mono's grid rebuilds its columns when its window handle is made, which would
                // drop the set-up below, so the handle is made first.
                IntPtr GridHandle = dgvFinFoilBoxType.Handle;
                // SetDGV comes first, since the calls after it take no grid and act on the one it
                // is given here.
                ffbtdb.SetDGV(ref dgvFinFoilBoxType);
                ffbtdb.FillFinFoilBoxTypeDGV();
                ffbtdb.SetupFinFoilBoxTypeDGV();
                ffbtdb.HideColumns();
                // Only from here on does dgv_RowEnter react to row changes.
                DGVInitialising = false;
            }
            catch (Exception)
            {
                // @FN in the message becomes the database path, and a read failure then ends the
                // whole process with exit code -1.
                MessageBox.Show(Resources.Str_Err_CannotReadDB.Replace("@FN", Program.DBPathFile), Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                System.Environment.Exit(-1);
            }
        }

        private void ShowOKCancelButtons(bool state)
        {
            // OK and Cancel sit where Add and Edit are, so one pair is always hidden. The grid is
            // disabled meanwhile, so the current row cannot change during an add or edit.
            dgvFinFoilBoxType.Enabled = !state;
            btnOK.Visible = state;
            btnCancel.Visible = state;
            btnAdd.Visible = !state;
            btnEdit.Visible = !state;
            btnDelete.Visible = !state;
            btnExit.Visible = !state;
        }

        private void ShowWorking(string Msg)
        {
            ToggleFormControls(this, false);

            lblWorking.Text = Msg;

            // Centers the panel on the form. With the panel 263 wide and the form 400 wide, x =
            // 400/2 - 263/2 = 200 - 131 = 69, using integer division.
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
            // The panel is hidden before the controls are turned back on, and it stays where it
            // was until the next ShowWorking places it again.
            pnlWorking.Visible = false;

            ToggleFormControls(this, true);
        }

        private void ToggleAllControls(bool state)
        {
            // Only the label and the name box change here; the buttons are set by
            // ShowOKCancelButtons and CheckIfFirstRow.
            lblName.Enabled = state;
            tbxName.Enabled = state;
        }

        private bool ValidateControls()
        {
            // Only an exactly empty string fails this check, so a name made only of spaces passes.
            if (tbxName.Text == string.Empty)
            {
                // @TB is replaced by the label's text, so the message names the field.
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFinFoilBoxTypeManager));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvFinFoilBoxType = new System.Windows.Forms.DataGridView();
            this.pnlFinFoilBoxTypeDetails = new System.Windows.Forms.Panel();
            this.lblName = new System.Windows.Forms.Label();
            this.tbxName = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlWorking = new System.Windows.Forms.Panel();
            this.lblWorking = new System.Windows.Forms.Label();
            this.ttManageFinFoilBoxTypes = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFinFoilBoxType)).BeginInit();
            this.pnlFinFoilBoxTypeDetails.SuspendLayout();
            this.pnlWorking.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvFinFoilBoxType
            // 
            this.dgvFinFoilBoxType.AllowUserToAddRows = false;
            this.dgvFinFoilBoxType.AllowUserToDeleteRows = false;
            this.dgvFinFoilBoxType.AllowUserToResizeRows = false;
            this.dgvFinFoilBoxType.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvFinFoilBoxType.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.dgvFinFoilBoxType.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvFinFoilBoxType.ColumnHeadersHeight = 43;
            this.dgvFinFoilBoxType.EnableHeadersVisualStyles = false;
            this.dgvFinFoilBoxType.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvFinFoilBoxType.Location = new System.Drawing.Point(12, 12);
            this.dgvFinFoilBoxType.MultiSelect = false;
            this.dgvFinFoilBoxType.Name = "dgvFinFoilBoxType";
            this.dgvFinFoilBoxType.ReadOnly = true;
            this.dgvFinFoilBoxType.RowHeadersVisible = false;
            this.dgvFinFoilBoxType.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvFinFoilBoxType.Size = new System.Drawing.Size(360, 225);
            this.dgvFinFoilBoxType.TabIndex = 10;
            this.dgvFinFoilBoxType.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_CellMouseDoubleClick);
            this.dgvFinFoilBoxType.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellMouseEnter);
            this.dgvFinFoilBoxType.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_RowEnter);
            // 
            // pnlFinFoilBoxTypeDetails
            // 
            this.pnlFinFoilBoxTypeDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFinFoilBoxTypeDetails.Controls.Add(this.lblName);
            this.pnlFinFoilBoxTypeDetails.Controls.Add(this.tbxName);
            this.pnlFinFoilBoxTypeDetails.Controls.Add(this.btnAdd);
            this.pnlFinFoilBoxTypeDetails.Controls.Add(this.btnEdit);
            this.pnlFinFoilBoxTypeDetails.Controls.Add(this.btnDelete);
            this.pnlFinFoilBoxTypeDetails.Controls.Add(this.btnExit);
            this.pnlFinFoilBoxTypeDetails.Controls.Add(this.btnOK);
            this.pnlFinFoilBoxTypeDetails.Controls.Add(this.btnCancel);
            this.pnlFinFoilBoxTypeDetails.Location = new System.Drawing.Point(12, 243);
            this.pnlFinFoilBoxTypeDetails.Name = "pnlFinFoilBoxTypeDetails";
            this.pnlFinFoilBoxTypeDetails.Size = new System.Drawing.Size(360, 77);
            this.pnlFinFoilBoxTypeDetails.TabIndex = 1;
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
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(36, 48);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 2;
            this.btnAdd.Text = "Add";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(117, 48);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 3;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(198, 48);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "Delete";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(279, 48);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(36, 48);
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
            this.btnCancel.Location = new System.Drawing.Point(117, 48);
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
            // frmFinFoilBoxTypeManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 332);
            this.Controls.Add(this.pnlFinFoilBoxTypeDetails);
            this.Controls.Add(this.dgvFinFoilBoxType);
            this.Controls.Add(this.pnlWorking);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(400, 370);
            this.Name = "frmFinFoilBoxTypeManager";
            this.Text = "Fin / Foil Box Types";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmManageFinFoilBoxTypes_FormClosing);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmManageFinFoilBoxTypes_HelpRequested);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmManageFinFoilBoxTypes_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.dgvFinFoilBoxType)).EndInit();
            this.pnlFinFoilBoxTypeDetails.ResumeLayout(false);
            this.pnlFinFoilBoxTypeDetails.PerformLayout();
            this.pnlWorking.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
