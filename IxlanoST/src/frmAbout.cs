/*
 * The about dialog builds its text from resource strings, swapping placeholder tokens left in the
 * designer text, then fills the run count, last-run date and registered name through an STHelper
 * instance. Pressing S and T together shows the comment from the session tracker config table, and
 * the update button starts a background check.
 */
using System;
using System.Windows.Forms;
using System.Windows.Input;

using Ixlano.ST;

namespace Ixlano.ST
{
    public partial class frmAbout : FormHelper
    {
        private STHelper mHelp;

        /// <summary>
        /// Constructor
        /// </summary>
        public frmAbout()
        {
            this.mHelp = new STHelper();
            // InitializeComponent must run first because SetControlsText edits the designer's
            // placeholder text; FillFields comes last so a registered name overwrites the freeware
            // label set just before.
            InitializeComponent();

            SetControlsText();
            FillFields();
        } // frmAbout

        private void frmAbout_KeyPress(object sender, KeyPressEventArgs e)
        {
            base.frmHelper_KeyPress(sender, e);

            // Both keys must be held down at the same moment; the comment is read from row 0, so
            // the table needs at least one row.
            if ((Keyboard.GetKeyStates(Key.S) & KeyStates.Down) > 0 &&
                (Keyboard.GetKeyStates(Key.T) & KeyStates.Down) > 0)
                MessageBox.Show(Program.dbh.GetDS.Tables[Program.dbh.dbaSTC.TableName].Rows[0][DBASessionTrackerCfg.getComment()].ToString(), "Version Comment");
        }   // frmAbout_KeyPress


        /// <summary>
        /// Check for an update to this Program - if available - prompt
        /// if the user wants to update
        /// </summary>
        private void btnUpdates_Click(object sender, EventArgs e)
        {
            // Run update checker
            if (bgwUpdateCheck.IsBusy)
                return;
            // The IsBusy check above keeps a second click from calling RunWorkerAsync while a
            // check is still running, which BackgroundWorker would reject.
            bgwUpdateCheck.RunWorkerAsync(new FormHelper.bgwVersionCheckResult(false, true));

        }   // btnUpdates_Click


        private void btnOK_Click(object sender, System.EventArgs e)
        {
            this.Close();
        } // btnOK_Click


        private void btnRegisterInfo_Click(object sender, System.EventArgs e)
        {
            frmAboutTB frm = new frmAboutTB();
            frm.ShowDialog();
        } // btnRegisterInfo_Click


        /// <summary>
        /// Fill the run count, last run date and registration labels
        /// </summary>
        private void FillFields()
        {
            // Try and get the runcount
            try
            {
                lblRunCount.Text = Properties.Resources.Str_RunCount.Replace("@NUM",
                    mHelp.GetRunCount());
            }
            catch
            {
                // If reading the run count throws, the label shows 1 instead.
                lblRunCount.Text = Properties.Resources.Str_RunCount.Replace("@NUM",
                    "1");
            }
            lblDate.Text = Properties.Resources.Str_LastRun.Replace("@DATE",
                mHelp.GetLastRun());

            // Are we registered?
            if (mHelp.CheckReg())
                lblReg.Text = Properties.Resources.Str_Msg_Registered
                    .Replace("@NAME", mHelp.GetRFName() + " " + mHelp.GetRLName());
        } // FillFields      


        /// <summary>
        /// Set static text to control properties
        /// </summary>
        private void SetControlsText()
        {
            this.Text = Properties.Resources.Str_About;
            this.btnOK.Text = Properties.Resources.Str_OK;
            this.btnRegisterInfo.Text = Properties.Resources.Str_ClickHereRegister;
            this.lblReg.Text = Properties.Resources.Str_Msg_Freeware;

            // The version goes in before the name: "@APPNAME v0.0" with version "2.1" becomes
            // "@APPNAME v2.1", then the name replaces the token.
            this.lblAbout1.Text = this.lblAbout1.Text.Replace("0.0", Properties.Resources.App_Version);
            this.lblAbout1.Text = this.lblAbout1.Text.Replace("@APPNAME", Properties.Resources.App_Name);
            this.lblAbout2.Text = Properties.Resources.App_Developed;
            this.lblEmailAddress.Text = this.lblEmailAddress.Text.Replace("@EMAIL", Properties.Resources.App_MyEmail);
            this.lblWebAddress.Text = this.lblWebAddress.Text.Replace("@WEB", Properties.Resources.App_MyWebPri);
            // The logo is set as the label's image.
            this.lblAboutLogo.Image = Properties.Resources.st_logo2;
        } // SetControlsText
    } // EOC
} // eons
