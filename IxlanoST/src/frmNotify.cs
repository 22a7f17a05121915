/*
 * Shows one notice with a "do not show again" check box and hands the box's state back to the
 * caller. The constructor loads the message as RTF or as plain text and presets the box; the only
 * result is IsChecked, read from the live control.
 */
using System;
using System.Windows.Forms;

namespace Ixlano.ST
{
    /// <summary>
    /// A notice (welcome, new version) with a "do not show again" box; the caller reads IsChecked
    /// after the form closes and saves the notice setting.
    /// </summary>
    public class frmNotify : FormHelper
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.RichTextBox rtbMessage;
        private System.Windows.Forms.CheckBox chkDoNotShow;
        private System.Windows.Forms.Button btnOK;

        /// <summary>
        /// Checked sets the "do not show" box at start; IsRTF says the message is RTF text (the
        /// welcome notice) rather than plain text (the new version notice).
        /// </summary>
        public frmNotify(string Caption, string Message, bool Checked, bool IsRTF)
        {
            InitializeComponent();
            // Button and box captions come from resources in place of the designer's English text.
            SetControlsText();

            Text = Caption;
            if (IsRTF)
            {
                // RTF markup goes through Rtf so its formatting is kept; plain text goes through
                // Text and shows exactly as given.
                rtbMessage.Rtf = Message;
            }
            else
            {
                rtbMessage.Text = Message;
            }
            chkDoNotShow.Checked = Checked;
        }

        public bool IsChecked
        {
            // Reads the control itself, so it reflects the user's last click rather than the value
            // passed to the constructor.
            get { return chkDoNotShow.Checked; }
        }

        private void frmNotify_KeyPress(object sender, KeyPressEventArgs e)
        {
            frmHelper_KeyPress(sender, e);
        }

        private void frmNotify_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            frmHelpRequested(sender, hlpevent);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SetControlsText()
        {
            btnOK.Text = Properties.Resources.Str_OK;
            chkDoNotShow.Text = Properties.Resources.Str_DoNotShow;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNotify));
            this.rtbMessage = new System.Windows.Forms.RichTextBox();
            this.chkDoNotShow = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // rtbMessage
            // 
            this.rtbMessage.BackColor = System.Drawing.SystemColors.Window;
            this.rtbMessage.Location = new System.Drawing.Point(12, 12);
            this.rtbMessage.Name = "rtbMessage";
            this.rtbMessage.ReadOnly = true;
            this.rtbMessage.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtbMessage.Size = new System.Drawing.Size(420, 260);
            this.rtbMessage.TabIndex = 3;
            this.rtbMessage.TabStop = false;
            // 
            // chkDoNotShow
            // 
            this.chkDoNotShow.Location = new System.Drawing.Point(12, 284);
            this.chkDoNotShow.Name = "chkDoNotShow";
            this.chkDoNotShow.Size = new System.Drawing.Size(300, 20);
            this.chkDoNotShow.TabIndex = 2;
            this.chkDoNotShow.Text = "Do not show this again";
            this.chkDoNotShow.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(357, 282);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmNotify
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(444, 317);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkDoNotShow);
            this.Controls.Add(this.rtbMessage);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNotify";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmNotify_HelpRequested);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmNotify_KeyPress);
            this.ResumeLayout(false);

        }
    }
}
