/*
 * Runs the merge step of a CSV import for one file. The caller's ImportArguments carry the parsed
 * rows in ImportResult.ResultDT and a starting conflict rule; this form previews the rows
 * read-only and shows that rule on three radio buttons. On OK the chosen rule is written back into
 * Args, and ImportSTDB picks a merge delegate for that rule and import type. The merge runs to get
 * the counts, the table is saved to the database, and the four counts are reported. Any exception
 * reverts the database, names the file and closes the form. Because Args is shared with the
 * caller, the rule and counts set here stay visible after closing.
 */
using System;
using System.Windows.Forms;

namespace Ixlano.ST
{
    /// <summary>
    /// Shows the rows read from one CSV file and merges them into their table by the conflict rule
    /// the user picks: an imported ID that already exists is overwritten, skipped, or appended
    /// under a new ID.
    /// </summary>
    public class frmImportManager : FormHelper
    {
        private ImportSTDB.ImportArguments Args;

        public frmImportManager(ImportSTDB.ImportArguments Args)
        {
            // Args must be stored before SetControlsText and SetupDataSources, since both read it.
            this.Args = Args;

            InitializeComponent();
            SetControlsText();
            SetupDataSources();
        }

        #region Events

        private void frmImportManager_KeyPress(object sender, KeyPressEventArgs e)
        {
            frmHelper_KeyPress(sender, e);
        }

        private void frmImportManager_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            frmHelpRequested(sender, hlpevent);
        }

        private void frmImportManager_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Unbinding the grid first detaches it from ResultDT, which stays in Args after this
            // form is gone.
            dgvImportedData.DataSource = null;
            frmHelper_FormClosing(sender, e);
        }

        /// <summary>
        /// Cancel leaves this file out; the chosen rule is still handed on to the next file.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Merges the rows into the in-memory table, writes that table to the database and
        /// refreshes its display columns. A failure undoes the uncommitted changes.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            ShowWorking(Properties.Resources.Str_Msg_ImportingMerge);
            try
            {
                ImportSTDB ImportObj = new ImportSTDB();
                // The chosen rule is written into Args before anything runs, so the caller sees it
                // even if the import then fails.
                Args.ConflictType = GetSelectedConflictType();
                Args.ImportMethod = ImportObj.GetImportMethod(Args.ConflictType, Args.ImportType);
                // The merge delegate works on ResultDT and returns the added, overwrite, append
                // and skip counts shown below.
                Args.ImportResult.ImportCount = Args.ImportMethod(Args.ImportResult.ResultDT);
                // UpdateDB returns a delegate for this import type, and the trailing () calls it
                // at once to write the merged table to the database.
                ImportObj.UpdateDB(Args.ImportType)();
                ImportObj.UpdateTableDisplayColumns(Args.ImportType);
            }
            catch (Exception)
            {
                // A failure in any step above, including the database write, rolls back
                // uncommitted changes before the form re-enables its controls and reports the
                // file.
                Program.dbh.RevertDB();
                HideWorking();
                MessageBox.Show(Properties.Resources.Str_Err_CannotImportCSV.Replace("@FN", Args.Filename), Properties.Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                Close();
                return;
            }
            HideWorking();

            ImportSTDB.ImportCount Count = Args.ImportResult.ImportCount;
            MessageBox.Show(Properties.Resources.Str_Msg_ImportFinish.Replace("@FN", Args.Filename) + "\n\n" +
                Properties.Resources.Str_Add + ": " + Count.AddedCount + "\n" +
                Properties.Resources.Str_OverwriteID + ": " + Count.OverwriteCount + "\n" +
                Properties.Resources.Str_Append + ": " + Count.AppendCount + "\n" +
                Properties.Resources.Str_SkipID + ": " + Count.SkipCount,
                Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            Close();
        }
        #endregion

        #region Methods

        /// <summary>
        /// The rule chosen on this form; frmSetup hands it on as the starting choice for the next
        /// file.
        /// </summary>
        public ImportSTDB.ConflictType GetSelectedConflictType()
        {
            // Skip and Append are tested first; if neither is checked, including when no button is
            // checked at all, the result falls back to Overwrite.
            if (rbSkipID.Checked)
                return ImportSTDB.ConflictType.Skip;
            if (rbAppend.Checked)
                return ImportSTDB.ConflictType.Append;
            return ImportSTDB.ConflictType.Overwrite;
        }

        private void SetControlsText()
        {
            this.Text = Properties.Resources.Str_Import;
            btnCancel.Text = Properties.Resources.Str_Cancel;
            btnOK.Text = Properties.Resources.Str_OK;
            gbxOnConflict.Text = Properties.Resources.Str_OnConflict;
            lblImportedData.Text = Properties.Resources.Str_ImportedData + " " + Properties.Resources.Str_ArrowRight + " " + Args.Filename;
            rbAppend.Text = Properties.Resources.Str_Append;
            rbOverwriteID.Text = Properties.Resources.Str_OverwriteID;
            rbSkipID.Text = Properties.Resources.Str_SkipID;
        }

        private void SetupDataSources()
        {
            dgvImportedData.DataSource = Args.ImportResult.ResultDT;
            // Each button is compared with the incoming rule, so at most one is set; a rule that
            // is none of the three leaves all unchecked, and GetSelectedConflictType then reports
            // Overwrite.
            rbOverwriteID.Checked = Args.ConflictType == ImportSTDB.ConflictType.Overwrite;
            rbSkipID.Checked = Args.ConflictType == ImportSTDB.ConflictType.Skip;
            rbAppend.Checked = Args.ConflictType == ImportSTDB.ConflictType.Append;
        }

        private void ShowWorking(string Msg)
        {
            ToggleFormControls(this, false);
            lblWorking.Text = Msg;
            // Centres the panel on the form's outer size using integer division; for a form 800
            // wide, x is 800 / 2 - 263 / 2 = 400 - 131 = 269.
            pnlWorking.Location = new System.Drawing.Point(this.Width / 2 - pnlWorking.Width / 2,
                this.Height / 2 - pnlWorking.Height / 2);
            pnlWorking.Visible = true;
            pnlWorking.Enabled = true;
            // The panel and label are enabled after ToggleFormControls so the message stays
            // readable whatever the toggle set on them.
            lblWorking.Enabled = true;
            pnlWorking.BringToFront();
            // Refresh paints the panel at once, because the import then runs on the UI thread
            // without returning to the message loop.
            pnlWorking.Refresh();
        }

        private void HideWorking()
        {
            pnlWorking.Visible = false;
            ToggleFormControls(this, true);
        }
        #endregion

        #region Dispose/Init

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportManager));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblImportedData = new System.Windows.Forms.Label();
            this.dgvImportedData = new System.Windows.Forms.DataGridView();
            this.gbxOnConflict = new System.Windows.Forms.GroupBox();
            this.rbOverwriteID = new System.Windows.Forms.RadioButton();
            this.rbSkipID = new System.Windows.Forms.RadioButton();
            this.rbAppend = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlWorking = new System.Windows.Forms.Panel();
            this.lblWorking = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvImportedData)).BeginInit();
            this.gbxOnConflict.SuspendLayout();
            this.pnlWorking.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblImportedData
            // 
            this.lblImportedData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblImportedData.Location = new System.Drawing.Point(12, 9);
            this.lblImportedData.Name = "lblImportedData";
            this.lblImportedData.Size = new System.Drawing.Size(760, 18);
            this.lblImportedData.TabIndex = 0;
            this.lblImportedData.Text = "Imported Data";
            // 
            // dgvImportedData
            // 
            this.dgvImportedData.AllowUserToAddRows = false;
            this.dgvImportedData.AllowUserToDeleteRows = false;
            this.dgvImportedData.AllowUserToResizeRows = false;
            this.dgvImportedData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            this.dgvImportedData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvImportedData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvImportedData.EnableHeadersVisualStyles = false;
            this.dgvImportedData.Location = new System.Drawing.Point(12, 30);
            this.dgvImportedData.MultiSelect = false;
            this.dgvImportedData.Name = "dgvImportedData";
            this.dgvImportedData.ReadOnly = true;
            this.dgvImportedData.RowHeadersVisible = false;
            this.dgvImportedData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvImportedData.Size = new System.Drawing.Size(760, 330);
            this.dgvImportedData.TabIndex = 1;
            // 
            // gbxOnConflict
            // 
            this.gbxOnConflict.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbxOnConflict.Controls.Add(this.rbOverwriteID);
            this.gbxOnConflict.Controls.Add(this.rbSkipID);
            this.gbxOnConflict.Controls.Add(this.rbAppend);
            this.gbxOnConflict.Location = new System.Drawing.Point(12, 370);
            this.gbxOnConflict.Name = "gbxOnConflict";
            this.gbxOnConflict.Size = new System.Drawing.Size(420, 48);
            this.gbxOnConflict.TabIndex = 2;
            this.gbxOnConflict.TabStop = false;
            this.gbxOnConflict.Text = "On Conflict";
            // 
            // rbOverwriteID
            // 
            this.rbOverwriteID.AutoSize = true;
            this.rbOverwriteID.Location = new System.Drawing.Point(12, 20);
            this.rbOverwriteID.Name = "rbOverwriteID";
            this.rbOverwriteID.Size = new System.Drawing.Size(90, 17);
            this.rbOverwriteID.TabIndex = 0;
            this.rbOverwriteID.TabStop = true;
            this.rbOverwriteID.Text = "Overwrite ID";
            this.rbOverwriteID.UseVisualStyleBackColor = true;
            // 
            // rbSkipID
            // 
            this.rbSkipID.AutoSize = true;
            this.rbSkipID.Location = new System.Drawing.Point(150, 20);
            this.rbSkipID.Name = "rbSkipID";
            this.rbSkipID.Size = new System.Drawing.Size(60, 17);
            this.rbSkipID.TabIndex = 1;
            this.rbSkipID.Text = "Skip ID";
            this.rbSkipID.UseVisualStyleBackColor = true;
            // 
            // rbAppend
            // 
            this.rbAppend.AutoSize = true;
            this.rbAppend.Location = new System.Drawing.Point(290, 20);
            this.rbAppend.Name = "rbAppend";
            this.rbAppend.Size = new System.Drawing.Size(60, 17);
            this.rbAppend.TabIndex = 2;
            this.rbAppend.Text = "Append";
            this.rbAppend.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(591, 388);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Location = new System.Drawing.Point(687, 388);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlWorking
            // 
            this.pnlWorking.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlWorking.Controls.Add(this.lblWorking);
            this.pnlWorking.Location = new System.Drawing.Point(1, 1);
            this.pnlWorking.Name = "pnlWorking";
            this.pnlWorking.Size = new System.Drawing.Size(263, 36);
            this.pnlWorking.TabIndex = 5;
            this.pnlWorking.Visible = false;
            // 
            // lblWorking
            // 
            this.lblWorking.Location = new System.Drawing.Point(12, 6);
            this.lblWorking.Name = "lblWorking";
            this.lblWorking.Size = new System.Drawing.Size(236, 18);
            this.lblWorking.TabIndex = 0;
            this.lblWorking.Text = "Please wait.";
            this.lblWorking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmImportManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 422);
            this.Controls.Add(this.lblImportedData);
            this.Controls.Add(this.dgvImportedData);
            this.Controls.Add(this.gbxOnConflict);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.pnlWorking);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(600, 300);
            this.Name = "frmImportManager";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Import";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmImportManager_FormClosing);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmImportManager_HelpRequested);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmImportManager_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.dgvImportedData)).EndInit();
            this.gbxOnConflict.ResumeLayout(false);
            this.gbxOnConflict.PerformLayout();
            this.pnlWorking.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblImportedData;
        private System.Windows.Forms.DataGridView dgvImportedData;
        private System.Windows.Forms.GroupBox gbxOnConflict;
        private System.Windows.Forms.RadioButton rbOverwriteID;
        private System.Windows.Forms.RadioButton rbSkipID;
        private System.Windows.Forms.RadioButton rbAppend;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel pnlWorking;
        private System.Windows.Forms.Label lblWorking;
        #endregion
    }
}
