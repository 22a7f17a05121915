namespace Ixlano.ST
{
    partial class frmAbout
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAbout));
            this.btnOK = new System.Windows.Forms.Button();
            this.lblAbout2 = new System.Windows.Forms.Label();
            this.lblAbout1 = new System.Windows.Forms.Label();
            this.lblAboutLogo = new System.Windows.Forms.Label();
            this.lblReg = new System.Windows.Forms.Label();
            this.lblRunCount = new System.Windows.Forms.Label();
            this.btnRegisterInfo = new System.Windows.Forms.Button();
            this.lblEmailAddress = new System.Windows.Forms.Label();
            this.lblDate = new System.Windows.Forms.Label();
            this.lblWebAddress = new System.Windows.Forms.Label();
            this.btnUpdates = new System.Windows.Forms.Button();
            this.bgwUpdateCheck = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(197, 320);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblAbout2
            // 
            this.lblAbout2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.lblAbout2.Location = new System.Drawing.Point(12, 30);
            this.lblAbout2.Name = "lblAbout2";
            this.lblAbout2.Size = new System.Drawing.Size(260, 14);
            this.lblAbout2.TabIndex = 1;
            this.lblAbout2.Text = "Developed by Jane Doe";
            this.lblAbout2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAbout1
            // 
            this.lblAbout1.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblAbout1.Location = new System.Drawing.Point(12, 9);
            this.lblAbout1.Name = "lblAbout1";
            this.lblAbout1.Size = new System.Drawing.Size(260, 18);
            this.lblAbout1.TabIndex = 2;
            this.lblAbout1.Text = "@APPNAME v0.0";
            this.lblAbout1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblAboutLogo
            // 
            this.lblAboutLogo.Location = new System.Drawing.Point(67, 50);
            this.lblAboutLogo.Name = "lblAboutLogo";
            this.lblAboutLogo.Size = new System.Drawing.Size(150, 130);
            this.lblAboutLogo.TabIndex = 3;
            // 
            // lblReg
            // 
            this.lblReg.Location = new System.Drawing.Point(14, 256);
            this.lblReg.Name = "lblReg";
            this.lblReg.Size = new System.Drawing.Size(257, 13);
            this.lblReg.TabIndex = 5;
            this.lblReg.Text = "Freeware Version";
            this.lblReg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblRunCount
            // 
            this.lblRunCount.Location = new System.Drawing.Point(14, 296);
            this.lblRunCount.Name = "lblRunCount";
            this.lblRunCount.Size = new System.Drawing.Size(257, 13);
            this.lblRunCount.TabIndex = 6;
            this.lblRunCount.Text = "You have used this program @NUM times";
            this.lblRunCount.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnRegisterInfo
            // 
            this.btnRegisterInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRegisterInfo.Location = new System.Drawing.Point(18, 226);
            this.btnRegisterInfo.Name = "btnRegisterInfo";
            this.btnRegisterInfo.Size = new System.Drawing.Size(248, 23);
            this.btnRegisterInfo.TabIndex = 2;
            this.btnRegisterInfo.Text = "Click here for registration information";
            this.btnRegisterInfo.UseVisualStyleBackColor = true;
            this.btnRegisterInfo.Click += new System.EventHandler(this.btnRegisterInfo_Click);
            // 
            // lblEmailAddress
            // 
            this.lblEmailAddress.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblEmailAddress.ForeColor = System.Drawing.Color.SteelBlue;
            this.lblEmailAddress.Location = new System.Drawing.Point(14, 186);
            this.lblEmailAddress.Name = "lblEmailAddress";
            this.lblEmailAddress.Size = new System.Drawing.Size(257, 13);
            this.lblEmailAddress.TabIndex = 8;
            this.lblEmailAddress.Text = "@EMAIL";
            this.lblEmailAddress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblDate
            // 
            this.lblDate.Location = new System.Drawing.Point(14, 277);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(257, 13);
            this.lblDate.TabIndex = 9;
            this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblWebAddress
            // 
            this.lblWebAddress.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.lblWebAddress.ForeColor = System.Drawing.Color.MidnightBlue;
            this.lblWebAddress.Location = new System.Drawing.Point(14, 206);
            this.lblWebAddress.Name = "lblWebAddress";
            this.lblWebAddress.Size = new System.Drawing.Size(257, 13);
            this.lblWebAddress.TabIndex = 10;
            this.lblWebAddress.Text = "@WEB";
            this.lblWebAddress.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnUpdates
            // 
            this.btnUpdates.Location = new System.Drawing.Point(12, 320);
            this.btnUpdates.Name = "btnUpdates";
            this.btnUpdates.Size = new System.Drawing.Size(106, 23);
            this.btnUpdates.TabIndex = 11;
            this.btnUpdates.Text = "Check for updates";
            this.btnUpdates.UseVisualStyleBackColor = true;
            this.btnUpdates.Click += new System.EventHandler(this.btnUpdates_Click);
            // 
            // bgwUpdateCheck
            // 
            this.bgwUpdateCheck.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwUpdateCheck_DoWork);
            this.bgwUpdateCheck.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwUpdateCheck_RunWorkerCompleted);
            // 
            // frmAbout
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(284, 348);
            this.ControlBox = false;
            this.Controls.Add(this.btnUpdates);
            this.Controls.Add(this.lblWebAddress);
            this.Controls.Add(this.lblDate);
            this.Controls.Add(this.lblEmailAddress);
            this.Controls.Add(this.btnRegisterInfo);
            this.Controls.Add(this.lblRunCount);
            this.Controls.Add(this.lblReg);
            this.Controls.Add(this.lblAboutLogo);
            this.Controls.Add(this.lblAbout1);
            this.Controls.Add(this.lblAbout2);
            this.Controls.Add(this.btnOK);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAbout";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmAbout_KeyPress);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblAbout2;
        private System.Windows.Forms.Label lblAbout1;
        private System.Windows.Forms.Label lblAboutLogo;
        private System.Windows.Forms.Label lblReg;
        private System.Windows.Forms.Label lblRunCount;
        private System.Windows.Forms.Button btnRegisterInfo;
        private System.Windows.Forms.Label lblEmailAddress;
        private System.Windows.Forms.Label lblDate;
        private System.Windows.Forms.Label lblWebAddress;
        private System.Windows.Forms.Button btnUpdates;
        private System.ComponentModel.BackgroundWorker bgwUpdateCheck;
    }
}
