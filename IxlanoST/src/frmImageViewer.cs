/*
 * Displays one image decoded from a byte array, with a checkbox that switches between
 * fit-to-window and actual size. The constructor decodes the blob into the picture box and applies
 * the zoom state once. After that, each toggle of chkZoom reapplies it, and Dispose releases the
 * image before the base form cleans up.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Ixlano.ST
{
    /// <summary>
    /// Shows one image from its file contents. Zoom fits the image to the window; without it the
    /// image is shown at its own size and can be scrolled.
    /// </summary>
    public class frmImageViewer : FormHelper
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlImage;
        private System.Windows.Forms.PictureBox pbImage;
        private System.Windows.Forms.CheckBox chkZoom;
        private System.Windows.Forms.Button btnClose;

        public frmImageViewer(string ImageName, byte[] ImageBlob)
        {
            InitializeComponent();
            SetControlsText();

            Text = ImageName;
            // The stream stays open with the image, as GDI+ needs it for the image's lifetime.
            pbImage.Image = Image.FromStream(new MemoryStream(ImageBlob));
            // The designer sets chkZoom checked before attaching its CheckedChanged handler, so no
            // event fires at startup and the initial mode must be applied here.
            SetZoom();
        }

        private void frmImageViewer_KeyPress(object sender, KeyPressEventArgs e)
        {
            frmHelper_KeyPress(sender, e);
        }

        private void frmImageViewer_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            frmHelpRequested(sender, hlpevent);
        }

        private void chkZoom_CheckedChanged(object sender, EventArgs e)
        {
            SetZoom();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SetZoom()
        {
            if (chkZoom.Checked)
            {
                pbImage.SizeMode = PictureBoxSizeMode.Zoom;
                pbImage.Dock = DockStyle.Fill;
            }
            else
            {
                // Dock is cleared before AutoSize because a docked box takes its size from the
                // dock; once undocked it grows to the image's own size, and pnlImage's AutoScroll
                // turns that into scrollbars.
                pbImage.Dock = DockStyle.None;
                pbImage.SizeMode = PictureBoxSizeMode.AutoSize;
            }
        }

        private void SetControlsText()
        {
            chkZoom.Text = Properties.Resources.Str_Zoom;
            btnClose.Text = Properties.Resources.Str_Close;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (pbImage.Image != null)
                {
                    // The image was created by this form in its constructor, so the form disposes
                    // it before the base cleanup.
                    pbImage.Image.Dispose();
                }
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImageViewer));
            this.pnlImage = new System.Windows.Forms.Panel();
            this.pbImage = new System.Windows.Forms.PictureBox();
            this.chkZoom = new System.Windows.Forms.CheckBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.pnlImage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlImage
            // 
            this.pnlImage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlImage.AutoScroll = true;
            this.pnlImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlImage.Controls.Add(this.pbImage);
            this.pnlImage.Location = new System.Drawing.Point(12, 12);
            this.pnlImage.Name = "pnlImage";
            this.pnlImage.Size = new System.Drawing.Size(600, 400);
            this.pnlImage.TabIndex = 3;
            // 
            // pbImage
            // 
            this.pbImage.Location = new System.Drawing.Point(0, 0);
            this.pbImage.Name = "pbImage";
            this.pbImage.Size = new System.Drawing.Size(600, 400);
            this.pbImage.TabIndex = 0;
            this.pbImage.TabStop = false;
            // 
            // chkZoom
            // 
            this.chkZoom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkZoom.Checked = true;
            this.chkZoom.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkZoom.Location = new System.Drawing.Point(12, 423);
            this.chkZoom.Name = "chkZoom";
            this.chkZoom.Size = new System.Drawing.Size(150, 20);
            this.chkZoom.TabIndex = 2;
            this.chkZoom.Text = "Zoom";
            this.chkZoom.UseVisualStyleBackColor = true;
            this.chkZoom.CheckedChanged += new System.EventHandler(this.chkZoom_CheckedChanged);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(537, 421);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmImageViewer
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 456);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.chkZoom);
            this.Controls.Add(this.pnlImage);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimizeBox = false;
            this.Name = "frmImageViewer";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmImageViewer_HelpRequested);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmImageViewer_KeyPress);
            this.pnlImage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbImage)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
