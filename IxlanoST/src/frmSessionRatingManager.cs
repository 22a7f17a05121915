/*
 * A window that lists session ratings in a grid and lets the user rename one rating at a time. The
 * constructor fills the grid through a SessionRatingDB object and leaves the name box disabled.
 * Entering a row copies its name into the box, and Edit unlocks the box and swaps Edit/Exit for
 * OK/Cancel. OK passes the name to the DB object and commits it behind a centred wait panel. The
 * row with ID 1 cannot be edited, and closing the window clears the grid and drops the DB object.
 */
using System;
using System.Windows.Forms;
using Ixlano.ST.Properties;

namespace Ixlano.ST
{
    public class frmSessionRatingManager : FormHelper
    {
        /// <summary>
        /// Holds the grid's data. It is set to null once the form closes, so no handler may touch
        /// it after FormClosing.
        /// </summary>
        private SessionRatingDB    srdb;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dgvSessionRating;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox tbxName;
        private System.Windows.Forms.Panel pnlRatingDetails;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.ToolTip ttManageRatings;
        private System.Windows.Forms.Panel pnlWorking;
        private System.Windows.Forms.Label lblWorking;

        /// <summary>
        /// The order matters: the controls must exist before their text, tooltips and data are set,
        /// and the grid is filled before the name box is disabled for browsing.
        /// </summary>
        public frmSessionRatingManager()
        {
            srdb = new SessionRatingDB();

            InitializeComponent();
            SetControlsText();
            SetupForm();
            SetupDataSources();
            ToggleAllControls(false);
            SetToolTips();
            SetDelegates();

            dgvSessionRating.Focus();
        }

        private void frmManageSessionRatings_KeyPress(object sender, KeyPressEventArgs e)
        {
            frmHelper_KeyPress(sender, e);
        }

        protected void frmManageRatings_FormClosing(object sender, FormClosingEventArgs e)
        {
            ClearDataSources();

            frmHelper_FormClosing(sender, e);
        }

        private void frmManageSessionRatings_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            frmHelpRequested(sender, hlpevent);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            RowAdding = false;
            RowEditing = false;

            ShowOKCancelButtons(false);
            ToggleAllControls(false);
            // Refilling from the grid throws away whatever was typed in the name box.
            if (dgvSessionRating.CurrentRow != null) { FillControls(dgvSessionRating.CurrentRow); }

            dgvSessionRating.Focus();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            // Without a selected row, OK would have no row to read the ID from, so editing is
            // refused.
            if (dgvSessionRating.CurrentRow == null) { return; }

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

            // The ID stays 0 unless a row is being edited. Otherwise it comes from the row's first
            // cell, which must hold an int or the unboxing cast throws.
            int id = 0;
            if (RowEditing)
            {
                id = (int)dgvSessionRating.CurrentRow.Cells[0].Value;
            }

            srdb.UpdateRow(id, tbxName.Text);

            // The commit runs on the UI thread, and a failed save shows only a message; the form
            // still leaves edit mode below.
            bgwDB_DoWork(Resources.Str_Msg_Saving);

            RowAdding = false;
            RowEditing = false;

            ShowOKCancelButtons(false);
            ToggleAllControls(false);

            dgvSessionRating.Focus();
        }

        private void dgv_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (dgvSessionRating.Rows[e.RowIndex] == null) { return; }

            DataGridViewRow row = dgvSessionRating.Rows[e.RowIndex];

            // Locks Edit when the entered row's ID is 1.
            IsFirstRow(row);
            FillControls(row);
        }

        private void dgv_CellMouseEnter(object sender, DataGridViewCellEventArgs e)
        {
            // A negative row index is the header row, which gets no tooltip.
            if (e.RowIndex < 0 || e.RowIndex > dgvSessionRating.Rows.Count) { return; }

            dgvSessionRating.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = Resources.Str_TT_Edit;
        }

        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Header double-clicks are ignored, and the click is forwarded only while Edit is
            // showing, that is, not already editing.
            if (e.RowIndex < 0) { return; }
            if (btnEdit.Visible)
            {
                btnEdit.PerformClick();
            }
        }

        /// <summary>
        /// Disables the form, shows the wait panel and commits. Every exception is caught and
        /// reported, so HideWorking always runs afterwards.
        /// </summary>
        private void bgwDB_DoWork(string StatusMsg)
        {
            ShowWorking(StatusMsg);

            try
            {
                srdb.CommitTableChanges();
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.Str_Err_CannotSave, Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            HideWorking();
        }

        private void IsFirstRow(DataGridViewRow Row)
        {
            // The ID column's index comes from the DB object. For example, entering a row with ID
            // 1 disables Edit, and moving to ID 2 enables it again.
            int id = (int)Row.Cells[srdb.GetSessionRatingIDColumn()].Value;

            if (id == 1)
            {
                btnEdit.Enabled = false;
            }
            else
            {
                btnEdit.Enabled = true;
            }
        }

        private void FillControls(DataGridViewRow row)
        {
            tbxName.Text = row.Cells[srdb.GetNameColumn()].Value.ToString();
        }

        private void ClearControls()
        {
            tbxName.Text = "";
        }

        /// <summary>
        /// If the grid cannot be released, the process ends with exit code -1. srdb becomes null
        /// only when the clear succeeds.
        /// </summary>
        private void ClearDataSources()
        {
            try
            {
                srdb.ClearDGV();
                srdb = null;
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.Str_Err_FreeDB, Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error);
                System.Environment.Exit(-1);
            }
        }

        private void SetControlsText()
        {
            Text = Resources.Str_Session + " " + Resources.Str_Ratings;

            btnCancel.Text = Resources.Str_Cancel;
            btnEdit.Text = Resources.Str_Edit;
            btnExit.Text = Resources.Str_Exit;
            btnOK.Text = Resources.Str_OK;

            lblName.Text = Resources.Str_Name;

            pnlRatingDetails.Text = string.Empty;
        }

        private void SetDelegates()
        {
            // Hands the base class a delegate to this form's Cancel handler, so its code can run
            // the same cancel steps.
            btnCancel_Click_D = new btnCancel_Click_Handler(btnCancel_Click);
        }

        private void SetToolTips()
        {
            // A value of 15000 ms keeps the tooltip up for 15 seconds. "@ITEM" in the resource
            // text is replaced with the word for ratings.
            ttManageRatings.AutoPopDelay = 15000;
            ttManageRatings.SetToolTip(tbxName, Resources.Str_TT_DisplayName.Replace("@ITEM", Resources.Str_Ratings));
        }

        private void SetupDataSources()
        {
            try
            {
                // Mono's grid rebuilds its columns when its window handle is made, which would
                // drop the set-up below, so the handle is made first.
                IntPtr GridHandle = dgvSessionRating.Handle;
                // These are done in this order: attach the grid, load rows, shape columns, then
                // hide columns. DGVInitialising is cleared only after all of them succeed. Any
                // failure names the database file through "@FN" and ends the process.
                srdb.SetDGV(ref dgvSessionRating);
                srdb.FillSessionRatingDGV(ref dgvSessionRating);
                srdb.SetupRatingDGV(ref dgvSessionRating);
                srdb.HideColumns();
                DGVInitialising = false;
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.Str_Err_CannotReadDB.Replace("@FN", Program.DBPathFile), Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error);
                System.Environment.Exit(-1);
            }
        }

        private void ShowOKCancelButtons(bool state)
        {
            // The grid is locked while editing because OK reads the ID from CurrentRow, and the
            // selection must not move in between. OK sits where Edit does and Cancel where Exit
            // does, so the pairs swap in place.
            dgvSessionRating.Enabled = !state;
            btnOK.Visible = state;
            btnCancel.Visible = state;
            btnEdit.Visible = !state;
            btnExit.Visible = !state;
        }

        private void ShowWorking(string Msg)
        {
            // Disables every control on the form; the panel and its label are re-enabled just
            // below.
            ToggleFormControls(this, false);

            lblWorking.Text = Msg;

            // This centres the panel with integer division. For a 400 by 300 form and a 263 by 36
            // panel, x = 200 - 131 = 69 and y = 150 - 18 = 132.
            pnlWorking.Location = new System.Drawing.Point((this.Width / 2) - (pnlWorking.Width / 2), (this.Height / 2) - (pnlWorking.Height / 2));
            pnlWorking.Visible = true;
            pnlWorking.Enabled = true;
            lblWorking.Enabled = true;
            pnlWorking.BringToFront();
            // Forces an immediate paint, because the commit blocks the UI thread before the
            // message loop could draw the panel.
            pnlWorking.Refresh();
        }

        private void HideWorking()
        {
            pnlWorking.Visible = false;

            ToggleFormControls(this, true);
        }

        private void ToggleAllControls(bool state)
        {
            lblName.Enabled = state;
            tbxName.Enabled = state;
        }

        private bool ValidateControls()
        {
            // Only an exactly empty name is refused; spaces pass. "@TB" in the message becomes the
            // label's text.
            if (tbxName.Text == string.Empty)
            {
                MessageBox.Show(Resources.Str_Err_CheckEmptyText.Replace("@TB", lblName.Text), Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }

            return true;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // components holds the tooltip, which is disposed here along with the form.
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSessionRatingManager));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgvSessionRating = new System.Windows.Forms.DataGridView();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblName = new System.Windows.Forms.Label();
            this.tbxName = new System.Windows.Forms.TextBox();
            this.pnlRatingDetails = new System.Windows.Forms.Panel();
            this.btnEdit = new System.Windows.Forms.Button();
            this.pnlWorking = new System.Windows.Forms.Panel();
            this.lblWorking = new System.Windows.Forms.Label();
            this.ttManageRatings = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSessionRating)).BeginInit();
            this.pnlRatingDetails.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvSessionRating
            // 
            this.dgvSessionRating.AllowUserToAddRows = false;
            this.dgvSessionRating.AllowUserToDeleteRows = false;
            this.dgvSessionRating.AllowUserToResizeRows = false;
            this.dgvSessionRating.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvSessionRating.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
            this.dgvSessionRating.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvSessionRating.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvSessionRating.ColumnHeadersHeight = 43;
            this.dgvSessionRating.EnableHeadersVisualStyles = false;
            this.dgvSessionRating.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvSessionRating.Location = new System.Drawing.Point(12, 12);
            this.dgvSessionRating.MultiSelect = false;
            this.dgvSessionRating.Name = "dgvSessionRating";
            this.dgvSessionRating.ReadOnly = true;
            this.dgvSessionRating.RowHeadersVisible = false;
            this.dgvSessionRating.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSessionRating.Size = new System.Drawing.Size(360, 155);
            this.dgvSessionRating.TabIndex = 4;
            this.dgvSessionRating.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgv_CellMouseDoubleClick);
            this.dgvSessionRating.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_CellMouseEnter);
            this.dgvSessionRating.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_RowEnter);
            // 
            // btnExit
            // 
            this.btnExit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnExit.Location = new System.Drawing.Point(279, 48);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnOK.Location = new System.Drawing.Point(187, 48);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(279, 48);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblName.Location = new System.Drawing.Point(6, 25);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(34, 13);
            this.lblName.TabIndex = 30;
            this.lblName.Text = "Name";
            // 
            // tbxName
            // 
            this.tbxName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxName.Location = new System.Drawing.Point(46, 22);
            this.tbxName.Name = "tbxName";
            this.tbxName.Size = new System.Drawing.Size(100, 21);
            this.tbxName.TabIndex = 3;
            this.tbxName.MaxLength = 255;
            this.ttManageRatings.SetToolTip(this.tbxName, "The display name for this Rating.");
            // 
            // pnlRatingDetails
            // 
            this.pnlRatingDetails.Controls.Add(this.btnEdit);
            this.pnlRatingDetails.Controls.Add(this.tbxName);
            this.pnlRatingDetails.Controls.Add(this.lblName);
            this.pnlRatingDetails.Controls.Add(this.btnExit);
            this.pnlRatingDetails.Controls.Add(this.btnOK);
            this.pnlRatingDetails.Controls.Add(this.btnCancel);
            this.pnlRatingDetails.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.pnlRatingDetails.Location = new System.Drawing.Point(12, 173);
            this.pnlRatingDetails.Name = "pnlRatingDetails";
            this.pnlRatingDetails.Size = new System.Drawing.Size(360, 77);
            this.pnlRatingDetails.TabIndex = 1;
            this.pnlRatingDetails.Text = "Rating Details";
            // 
            // btnEdit
            // 
            this.btnEdit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnEdit.Location = new System.Drawing.Point(187, 48);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 23);
            this.btnEdit.TabIndex = 2;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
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
            // pnlWorking
            // 
            this.pnlWorking.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlWorking.Controls.Add(this.lblWorking);
            this.pnlWorking.Location = new System.Drawing.Point(1, 1);
            this.pnlWorking.Name = "pnlProgress";
            this.pnlWorking.Size = new System.Drawing.Size(263, 36);
            this.pnlWorking.TabIndex = 2;
            this.pnlWorking.Visible = false;
            // 
            // frmSessionRatingManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 262);
            this.Controls.Add(this.pnlRatingDetails);
            this.Controls.Add(this.dgvSessionRating);
            this.Controls.Add(this.pnlWorking);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximumSize = new System.Drawing.Size(400, 300);
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "frmSessionRatingManager";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Session Rating Manager";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmManageRatings_FormClosing);
            this.HelpRequested += new HelpEventHandler(this.frmManageSessionRatings_HelpRequested);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmManageSessionRatings_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSessionRating)).EndInit();
            this.pnlRatingDetails.ResumeLayout(false);
            this.pnlRatingDetails.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
