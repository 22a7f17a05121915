using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixlano.ST
{
    /// <summary>
    /// Start screen: shows the logo and the splash pictures in turn, each for an equal share of the
    /// given time, then closes itself so that Program.Main goes on to the main menu.
    /// </summary>
    public class frmSplash : FormHelper
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pbSplash;
        private System.Windows.Forms.Timer tmrSplash;

        private Image[] SplashImages;
        private int ImageIndex;
        private int ImagesShown;

        /// <summary>
        /// Millisecs is the whole time the splash stays up; FirstImage is the index of the picture
        /// shown first (0 is the logo, 1 to 5 the splash pictures).
        /// </summary>
        public frmSplash(int Millisecs, int FirstImage)
        {
            InitializeComponent();

            this.Text = Properties.Resources.App_Name;

            SplashImages = new Image[] { Properties.Resources.st_logo1, Properties.Resources.splash1, Properties.Resources.splash2,
                Properties.Resources.splash3, Properties.Resources.splash4, Properties.Resources.splash5 };
            ImageIndex = FirstImage % SplashImages.Length;
            ImagesShown = 1;
            pbSplash.Image = SplashImages[ImageIndex];

            tmrSplash.Interval = Millisecs / SplashImages.Length;
            tmrSplash.Start();
        }

        /// <summary>
        /// Steps on to the next picture; after the last one the splash closes.
        /// </summary>
        private void tmrSplash_Tick(object sender, EventArgs e)
        {
            if (ImagesShown == SplashImages.Length)
            {
                tmrSplash.Stop();
                Close();
                return;
            }
            ImageIndex = (ImageIndex + 1) % SplashImages.Length;
            ImagesShown++;
            pbSplash.Image = SplashImages[ImageIndex];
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSplash));
            this.pbSplash = new System.Windows.Forms.PictureBox();
            this.tmrSplash = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pbSplash)).BeginInit();
            this.SuspendLayout();
            // 
            // pbSplash
            // 
            this.pbSplash.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbSplash.Location = new System.Drawing.Point(0, 0);
            this.pbSplash.Name = "pbSplash";
            this.pbSplash.Size = new System.Drawing.Size(400, 250);
            this.pbSplash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbSplash.TabIndex = 0;
            this.pbSplash.TabStop = false;
            // 
            // tmrSplash
            // 
            this.tmrSplash.Tick += new System.EventHandler(this.tmrSplash_Tick);
            // 
            // frmSplash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(400, 250);
            this.Controls.Add(this.pbSplash);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmSplash";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.pbSplash)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
