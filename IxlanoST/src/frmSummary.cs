/*
 * Shows summary text read-only in a fixed-width, non-wrapping text box and lets the user save it
 * as a text file. The constructor builds the designer controls, replaces their default captions
 * with resource strings, runs SetupForm, then fills the box. Key presses and help requests are
 * passed to the shared FormHelper handlers. Saving asks for a file name, writes the box text and
 * reports success or failure in a message box.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Ixlano.ST.Properties;

namespace Ixlano.ST
{
    /// <summary>
    /// Shows the tracker summary text. The text is laid out in padded columns, so it is shown in a
    /// fixed-width font and saved as plain text.
    /// </summary>
    public class frmSummary : FormHelper
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox tbxSummary;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.SaveFileDialog sfdSummary;

        public frmSummary(string Summary)
        {
            InitializeComponent();
            // Must follow InitializeComponent, which sets the English defaults "Summary", "Save"
            // and "Close" that this call overwrites.
            SetControlsText();
            SetupForm();

            tbxSummary.Text = Summary;
            // Leaves the caret at the start with nothing selected, so the box opens at the top of
            // the text.
            tbxSummary.Select(0, 0);
        }

        /// <summary>
        /// KeyPreview is set on the form, so key presses reach this handler before the focused
        /// control.
        /// </summary>
        private void frmSummary_KeyPress(object sender, KeyPressEventArgs e)
        {
            frmHelper_KeyPress(sender, e);
        }

        private void frmSummary_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            frmHelpRequested(sender, hlpevent);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // An empty summary shows a notice and opens no dialog.
            if (tbxSummary.Text == string.Empty)
            {
                MessageBox.Show(Resources.Str_Msg_NothingSave, Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            sfdSummary.Title = Resources.Str_Save;
            // The dialog starts on the desktop each time Save is clicked.
            sfdSummary.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            if (sfdSummary.ShowDialog() == DialogResult.OK)
            {
                // Any exception from writing, such as a denied path, ends in the same error
                // message and the form stays open.
                try
                {
                    // Replaces the whole content of an existing file.
                    File.WriteAllText(sfdSummary.FileName, tbxSummary.Text);
                    MessageBox.Show(Resources.Str_Msg_SuccessSave, Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception)
                {
                    MessageBox.Show(Resources.Str_Err_CannotSave, Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void SetControlsText()
        {
            Text = Resources.Str_Summary;

            btnSave.Text = Resources.Str_Save;
            btnClose.Text = Resources.Str_Close;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSummary));
            this.tbxSummary = new System.Windows.Forms.TextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.sfdSummary = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // tbxSummary
            // 
            this.tbxSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbxSummary.BackColor = System.Drawing.SystemColors.Window;
            this.tbxSummary.Font = new System.Drawing.Font("Courier New", 9F);
            this.tbxSummary.Location = new System.Drawing.Point(12, 12);
            this.tbxSummary.Multiline = true;
            this.tbxSummary.Name = "tbxSummary";
            this.tbxSummary.ReadOnly = true;
            this.tbxSummary.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbxSummary.Size = new System.Drawing.Size(660, 400);
            this.tbxSummary.TabIndex = 0;
            this.tbxSummary.WordWrap = false;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSave.Location = new System.Drawing.Point(516, 422);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnClose.Location = new System.Drawing.Point(597, 422);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // sfdSummary
            // 
            this.sfdSummary.DefaultExt = "txt";
            this.sfdSummary.Filter = "TXT|*.txt";
            // 
            // frmSummary
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 457);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.tbxSummary);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(400, 300);
            this.Name = "frmSummary";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Summary";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmSummary_HelpRequested);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmSummary_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
