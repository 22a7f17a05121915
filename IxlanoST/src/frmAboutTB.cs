/*
 * Shows a fixed-size dialog with the registration text as read-only RTF and an OK button that
 * closes it. Key presses and help requests go to the FormHelper handlers.
 */
using System;
using System.Windows.Forms;

namespace Ixlano.ST
{
    /// <summary>
    /// Registration information: shows the disclaimer and registration text (RTF) from frmAbout.
    /// </summary>
    public class frmAboutTB : FormHelper
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.RichTextBox rtbRegInfo;
        private System.Windows.Forms.Button btnOK;

        public frmAboutTB()
        {
            InitializeComponent();
            // This must follow InitializeComponent, because the controls exist only after it runs;
            // it replaces the designer's "OK" text with the resource string.
            SetControlsText();
        }

        private void frmAboutTB_KeyPress(object sender, KeyPressEventArgs e)
        {
            frmHelper_KeyPress(sender, e);
        }

        private void frmAboutTB_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            frmHelpRequested(sender, hlpevent);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SetControlsText()
        {
            Text = Properties.Resources.Str_RegInfo;
            btnOK.Text = Properties.Resources.Str_OK;
            rtbRegInfo.Rtf = Properties.Resources.Disclaimer_and_registrationRTF;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton is btnOK and the text box has no tab stop, so pressing Enter closes the
        /// dialog.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAboutTB));
            this.rtbRegInfo = new System.Windows.Forms.RichTextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // rtbRegInfo
            // 
            this.rtbRegInfo.BackColor = System.Drawing.SystemColors.Window;
            this.rtbRegInfo.Location = new System.Drawing.Point(12, 12);
            this.rtbRegInfo.Name = "rtbRegInfo";
            this.rtbRegInfo.ReadOnly = true;
            this.rtbRegInfo.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtbRegInfo.Size = new System.Drawing.Size(460, 340);
            this.rtbRegInfo.TabIndex = 2;
            this.rtbRegInfo.TabStop = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(397, 364);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmAboutTB
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 399);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.rtbRegInfo);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAboutTB";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmAboutTB_HelpRequested);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmAboutTB_KeyPress);
            this.ResumeLayout(false);

        }
    }
}
