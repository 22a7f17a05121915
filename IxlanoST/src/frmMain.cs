using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ixlano.ST
{
    /// <summary>
    /// Main menu. At start it checks for the database, sends an older database to the upgrade
    /// program, loads the data and counts the run; once shown it gives the welcome notice and
    /// starts the update check. While no database exists only Setup and Exit are enabled.
    /// </summary>
    public class frmMain : FormHelper
    {
        private IContainer components;
        private Button btnSessions;
        private Button btnTracker;
        private Button btnSetup;
        private Button btnAbout;
        private Button btnExit;
        private BackgroundWorker bgwUpdateCheck;

        private STHelper mHelp;

        public frmMain()
        {
            // Must exist before StartUp, which reads and writes the config row through it.
            mHelp = new STHelper();

            InitializeComponent();
            SetControlsText();
            StartUp();
            ToggleMenuButtons(Program.DBFileExists);
        }

        #region Form Subs

        private void frmMain_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            frmHelpRequested(sender, hlpevent);
        }

        /// <summary>
        /// The welcome notice and the update check need the config row, so both wait for a
        /// database; a database made later in Setup brings neither until the next start.
        /// </summary>
        private void frmMain_Shown(object sender, EventArgs e)
        {
            if (!Program.DBFileExists) { return; }

            ShowWelcome();
            // The check stays silent unless update notices are switched on and a newer version
            // is found.
            bgwUpdateCheck.RunWorkerAsync(new bgwVersionCheckResult(mHelp.IsShowUpdate(), false));
        }
        #endregion

        #region Menu Subs

        /// <summary>
        /// Each screen is shown modally while the menu is hidden, as frmSetup does with its
        /// managers.
        /// </summary>
        private void btnSessions_Click(object sender, EventArgs e)
        {
            Visible = false;
            frmSessionManager fSessionManager = new frmSessionManager();
            fSessionManager.ShowDialog();
            fSessionManager.Dispose();
            ToggleMenuButtons(Program.DBFileExists);
            Visible = true;
        }

        private void btnTracker_Click(object sender, EventArgs e)
        {
            Visible = false;
            frmTracker fTracker = new frmTracker();
            fTracker.ShowDialog();
            fTracker.Dispose();
            Visible = true;
        }

        /// <summary>
        /// Setup may create the database, so the buttons are set again from Program.DBFileExists
        /// when it closes.
        /// </summary>
        private void btnSetup_Click(object sender, EventArgs e)
        {
            Visible = false;
            frmSetup fSetup = new frmSetup();
            fSetup.ShowDialog();
            fSetup.Dispose();
            ToggleMenuButtons(Program.DBFileExists);
            Visible = true;
        }

        private void btnAbout_Click(object sender, EventArgs e)
        {
            frmAbout fAbout = new frmAbout();
            fAbout.ShowDialog();
            fAbout.Dispose();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Private Subs

        /// <summary>
        /// A database older than App_Version cannot be read by this program: the user is sent to
        /// the upgrade program and the program ends. Otherwise the data is loaded and the run is
        /// counted (the previous run becomes the last run). A database that cannot be read is
        /// treated as missing, so Setup can create a new one.
        /// </summary>
        private void StartUp()
        {
            Program.DBFileExists = CheckDBExists(Program.DBPathFile);
            if (!Program.DBFileExists) { return; }

            try
            {
                if (mHelp.GetDBVersion() < Decimal.Parse(Properties.Resources.App_Version, System.Globalization.CultureInfo.InvariantCulture))
                {
                    MessageBox.Show(Properties.Resources.Str_Msg_DBUpgNeeded.Replace("@FN", Program.DBPathFile).Replace("@NAME", Properties.Resources.App_STDBUpgName), Properties.Resources.Str_Cap_ActionRequired, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Environment.Exit(0);
                }
                mHelp.ReadDB();
                mHelp.UpdateUsage();
                mHelp.UpdateSTI();
            }
            catch (Exception)
            {
                MessageBox.Show(Properties.Resources.Str_Err_CannotReadDB.Replace("@FN", Program.DBPathFile), Properties.Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error);
                Program.DBFileExists = false;
            }
        }

        /// <summary>
        /// A ticked "do not show" box switches the welcome notice off; the setting is saved
        /// through UpdateSTI.
        /// </summary>
        private void ShowWelcome()
        {
            if (!mHelp.IsShowWelcome()) { return; }

            frmNotify fWelcome = new frmNotify(Properties.Resources.Str_Welcome, Properties.Resources.WelcomeRTF, false, true);
            fWelcome.ShowDialog();
            mHelp.SetWelcomeNotify(!fWelcome.IsChecked);
            mHelp.UpdateSTI();
            fWelcome.Dispose();
        }

        private void SetControlsText()
        {
            Text = Properties.Resources.App_Name;
            btnSessions.Text = Properties.Resources.Str_Sessions;
            btnTracker.Text = Properties.Resources.Str_Tracker;
            btnSetup.Text = Properties.Resources.Str_Setup;
            btnAbout.Text = Properties.Resources.Str_About;
            btnExit.Text = Properties.Resources.Str_Exit;
        }

        /// <summary>
        /// Setup and Exit are left out so that a database can always be created and the program
        /// left.
        /// </summary>
        /// <summary>
        /// The tracker opens on its newest session (TrackerDB.ResetTrackerDGVView), so it also waits
        /// for the first session.
        /// </summary>
        private void ToggleMenuButtons(bool state)
        {
            btnSessions.Enabled = state;
            btnTracker.Enabled = state && Program.dbh.GetDS.Tables[Program.dbh.dbaSesh.TableName].Rows.Count > 0;
            btnAbout.Enabled = state;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.btnSessions = new System.Windows.Forms.Button();
            this.btnTracker = new System.Windows.Forms.Button();
            this.btnSetup = new System.Windows.Forms.Button();
            this.btnAbout = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.bgwUpdateCheck = new System.ComponentModel.BackgroundWorker();
            this.SuspendLayout();
            // 
            // btnSessions
            // 
            this.btnSessions.Location = new System.Drawing.Point(25, 15);
            this.btnSessions.Name = "btnSessions";
            this.btnSessions.Size = new System.Drawing.Size(150, 34);
            this.btnSessions.TabIndex = 1;
            this.btnSessions.Text = "Sessions";
            this.btnSessions.UseVisualStyleBackColor = true;
            this.btnSessions.Click += new System.EventHandler(this.btnSessions_Click);
            // 
            // btnTracker
            // 
            this.btnTracker.Location = new System.Drawing.Point(25, 62);
            this.btnTracker.Name = "btnTracker";
            this.btnTracker.Size = new System.Drawing.Size(150, 34);
            this.btnTracker.TabIndex = 2;
            this.btnTracker.Text = "Tracker";
            this.btnTracker.UseVisualStyleBackColor = true;
            this.btnTracker.Click += new System.EventHandler(this.btnTracker_Click);
            // 
            // btnSetup
            // 
            this.btnSetup.Location = new System.Drawing.Point(25, 109);
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new System.Drawing.Size(150, 34);
            this.btnSetup.TabIndex = 3;
            this.btnSetup.Text = "Setup";
            this.btnSetup.UseVisualStyleBackColor = true;
            this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
            // 
            // btnAbout
            // 
            this.btnAbout.Location = new System.Drawing.Point(25, 156);
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(150, 34);
            this.btnAbout.TabIndex = 4;
            this.btnAbout.Text = "About";
            this.btnAbout.UseVisualStyleBackColor = true;
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(25, 213);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(150, 34);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // bgwUpdateCheck
            // 
            this.bgwUpdateCheck.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwUpdateCheck_DoWork);
            this.bgwUpdateCheck.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwUpdateCheck_RunWorkerCompleted);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(200, 262);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnAbout);
            this.Controls.Add(this.btnSetup);
            this.Controls.Add(this.btnTracker);
            this.Controls.Add(this.btnSessions);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmMain";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Session Tracker";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmMain_HelpRequested);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
