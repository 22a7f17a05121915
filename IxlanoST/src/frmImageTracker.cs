/*
 * Builds a gallery for one session from up to nine image IDs. The constructor sets up the designer
 * controls first, then calls AddImage once per slot in a fixed order: board, three fin views,
 * foil, location, kite/sail/wing, session and rider. That order is also the order in which the
 * panels flow. AddImage uses the shared STHelper to find and decode each blob, then adds a
 * captioned, bordered tile to the scrolling flow panel, with the image name as its tooltip. A
 * decode failure reports the file and drops only that slot.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Ixlano.ST.Properties;

namespace Ixlano.ST
{
    /// <summary>
    /// Shows the images of one tracker session: board, fins, foil, location, kite/sail/wing,
    /// session and rider. Only images whose file exists are shown, each under its caption.
    /// </summary>
    public class frmImageTracker : FormHelper
    {
        /// <summary>
        /// Created before InitializeComponent and reused by every AddImage call for blob lookup,
        /// full file name and image name.
        /// </summary>
        private STHelper sth;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.FlowLayoutPanel flpImages;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.ToolTip ttImageTracker;

        public frmImageTracker(int SessionID, int BoardImageID, int FinFrontImageID, int FinRearCenterImageID, int FinRearSideImageID, int FoilImageID, int LocationImageID, int KiteSailWingImageID, int SessionImageID, int RiderImageID)
        {
            sth = new STHelper();

            InitializeComponent();
            SetControlsText();
            SetupForm();

            // These calls must come after InitializeComponent, which creates flpImages and
            // ttImageTracker; their order sets the left-to-right, top-to-bottom order of the
            // tiles.
            AddImage(Resources.Str_Board, BoardImageID);
            AddImage(Resources.Str_FinsFront, FinFrontImageID);
            AddImage(Resources.Str_FinsRearCenter, FinRearCenterImageID);
            AddImage(Resources.Str_FinsRearSide, FinRearSideImageID);
            AddImage(Resources.Str_Foil, FoilImageID);
            AddImage(Resources.Str_Location, LocationImageID);
            AddImage(Resources.Str_KiteSailWing, KiteSailWingImageID);
            AddImage(Resources.Str_Session, SessionImageID);
            AddImage(Resources.Str_Rider, RiderImageID);
        }

        private void frmImageTracker_KeyPress(object sender, KeyPressEventArgs e)
        {
            frmHelper_KeyPress(sender, e);
        }

        private void frmImageTracker_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            frmHelpRequested(sender, hlpevent);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The file is read into memory, so the image file is not kept open. A file that cannot be
        /// read as an image is reported once and left out.
        /// </summary>
        private void AddImage(string Caption, int ImageID)
        {
            // An ID with no stored blob is skipped silently, with no tile and no message.
            if (!sth.ImageBlobExists(ImageID)) { return; }

            Image image;
            try
            {
                // The MemoryStream is not disposed here because Image.FromStream needs the stream
                // for as long as the image lives; a blob that is not a readable image throws and
                // lands in the catch.
                image = Image.FromStream(new MemoryStream(sth.GetImageBlob(ImageID)));
            }
            catch (Exception)
            {
                // @FN in the resource text is replaced with the image's full file name, and the
                // early return keeps an empty tile from being added for that slot.
                MessageBox.Show(Resources.Str_Err_CannotReadIMG.Replace("@FN", sth.GetImageFullFilename(ImageID)), Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Label lbl = new Label();
            lbl.Dock = DockStyle.Top;
            lbl.Text = Caption;
            lbl.TextAlign = ContentAlignment.MiddleCenter;

            PictureBox pb = new PictureBox();
            pb.Dock = DockStyle.Fill;
            pb.Image = image;
            pb.SizeMode = PictureBoxSizeMode.Zoom;
            ttImageTracker.SetToolTip(pb, sth.GetImageName(ImageID));

            Panel pnl = new Panel();
            pnl.BorderStyle = BorderStyle.FixedSingle;
            // A fixed 250 by 220 tile whatever the image's shape; Zoom keeps the aspect ratio
            // inside it, and flpImages wraps tiles into rows and scrolls once they exceed its
            // height.
            pnl.Size = new Size(250, 220);
            // The picture box is added before the label so the label's Top dock is laid out first
            // and the Fill picture takes only the space below it; swapping the two adds lets the
            // picture cover the caption.
            pnl.Controls.Add(pb);
            pnl.Controls.Add(lbl);

            flpImages.Controls.Add(pnl);
        }

        private void SetControlsText()
        {
            Text = Resources.Str_TrackerImage;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImageTracker));
            this.flpImages = new System.Windows.Forms.FlowLayoutPanel();
            this.btnClose = new System.Windows.Forms.Button();
            this.ttImageTracker = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // flpImages
            // 
            this.flpImages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpImages.AutoScroll = true;
            this.flpImages.Location = new System.Drawing.Point(12, 12);
            this.flpImages.Name = "flpImages";
            this.flpImages.Size = new System.Drawing.Size(780, 460);
            this.flpImages.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnClose.Location = new System.Drawing.Point(717, 482);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmImageTracker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 517);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.flpImages);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(300, 300);
            this.Name = "frmImageTracker";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tracker Image";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmImageTracker_HelpRequested);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmImageTracker_KeyPress);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
