/*
 * Base form that derived forms build on for shared keyboard, help and update-check handling.
 * frmHelper_KeyPress uses the RowAdding and RowEditing flags, which SetupForm resets, to decide
 * whether Escape cancels a row edit through btnCancel_Click_D or closes the form. The update check
 * runs as two BackgroundWorker steps: bgwUpdateCheck_DoWork fetches version data off the UI thread
 * into a bgwVersionCheckResult, and bgwUpdateCheck_RunWorkerCompleted compares it with the
 * application version and shows the notice. Small helpers test a database file and switch a form's
 * controls on or off.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Ixlano.ST
{
    public abstract class FormHelper : Form
    {
        protected delegate void btnCancel_Click_Handler(object sender, KeyPressEventArgs e);

        protected bool RowChangesMade;
        protected bool RowAdding;
        protected bool RowEditing;

        /// <summary>
        /// (char)Keys.Escape is 27, the character KeyPress reports for the Esc key.
        /// </summary>
        protected char KEY_ESCAPE = (char)Keys.Escape;
        protected char KEY_END = (char)Keys.End;
        protected char KEY_HOME = (char)Keys.Home;

        protected bool DGVInitialising;

        /// <summary>
        /// Derived forms must assign this before a row add or edit can be cancelled with Escape, as
        /// frmHelper_KeyPress calls it with no null check.
        /// </summary>
        protected btnCancel_Click_Handler btnCancel_Click_D;

        protected void frmHelper_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == KEY_ESCAPE)
            {
                // Marks Escape handled before acting, so the key goes no further whichever branch
                // runs.
                e.Handled = true;
                if (RowAdding || RowEditing)
                {
                    btnCancel_Click_D(sender, e);
                }
                else
                {
                    Close();
                }
            }
        }
        protected void frmHelpRequested(object sender, HelpEventArgs e)
        {
            // The help file is looked up beside the executable through Application.StartupPath.
            Help.ShowHelp(this, Application.StartupPath + "\\sessiontracker.chm");
        }
        protected void frmHelper_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        protected virtual void SetupForm()
        {
            RowChangesMade = false;
            RowAdding = false;
            RowEditing = false;
            DGVInitialising = true;
        }

        protected bool CheckDBExists(string path)
        {
            // A zero-length file counts as missing, so an empty database file is reported as
            // absent.
            if (File.Exists(path) && new FileInfo(path).Length > 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        protected void ToggleFormControls(Form ParentForm, bool Enabled)
        {
            // Only direct children of ParentForm are set; controls inside containers follow their
            // container's state.
            foreach (Control c in ParentForm.Controls)
            {
                c.Enabled = Enabled;
            }
        }
        protected class bgwVersionCheckResult
        {
            public VersionCheck.VersionCheckResult VCR;
            public bool IsNotified;
            public bool ForceNotify;
            public bgwVersionCheckResult(bool IsNotified, bool ForceNotify)
            {
                this.IsNotified = IsNotified;
                this.ForceNotify = ForceNotify;
            }
        }
        protected void bgwUpdateCheck_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // The caller passes a bgwVersionCheckResult to RunWorkerAsync, and the same object
            // comes back as the result.
            bgwVersionCheckResult BGWResult = (bgwVersionCheckResult)e.Argument;

            try
            {
                VersionCheck VC = new VersionCheck();
                BGWResult.VCR = VC.ReadXML();
            }
            catch (Exception)
            {
                BGWResult.VCR = null;
            }
            finally
            {
                // Set in finally, so the result object reaches RunWorkerCompleted even when
                // reading the version data failed, with VCR null.
                e.Result = BGWResult;
            }
        }
        protected void bgwUpdateCheck_RunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
        {
            if (e.Result == null) { return; }
            bgwVersionCheckResult BGWResult = (bgwVersionCheckResult)e.Result;
            // A check that is neither forced nor set to notify ends here without any message.
            if (!BGWResult.ForceNotify && !BGWResult.IsNotified) { return; }
            if (e.Error != null || (e.Result as bgwVersionCheckResult).VCR == null)
            {
                return;
            }
            VersionCheck.VersionCheckResult VCResult = (e.Result as bgwVersionCheckResult).VCR;
            // App_Version must parse as a decimal in the invariant culture, or decimal.Parse throws
            // here on the UI thread.
            decimal CurrentVersion = decimal.Parse(Properties.Resources.App_Version, System.Globalization.CultureInfo.InvariantCulture);
            decimal NewestVersion = VCResult.Version;
            STHelper SingleHelper = new STHelper();
            string sMessage;
                
            if (NewestVersion > CurrentVersion) 
            {
                Program.IsNewerVersion = true;
                sMessage = Properties.Resources.Str_Msg_VersionNew.Replace("@CV", CurrentVersion.ToString()).Replace("@NV", NewestVersion.ToString());
                sMessage = sMessage.Replace("@DA", VCResult.Date.ToShortDateString()).Replace("@URL", VCResult.WebURL).Replace("@DESC", VCResult.Description);

                bool bChkTest;
                // The checkbox starts ticked exactly when IsShowUpdate returns false.
                if (SingleHelper.IsShowUpdate())
                {
                    bChkTest = false;
                }
                else
                {
                    bChkTest = true;
                }

                frmNotify fUpdate = new frmNotify(Properties.Resources.Str_Update, sMessage, bChkTest, false);
                fUpdate.ShowDialog();
                try
                {
                    bool bChk = fUpdate.IsChecked;
                    // A ticked box is stored as SetUpdateNotifyPage(false) and an unticked one as
                    // true, then UpdateSTI runs.
                    if (bChk == true)
                    {
                        SingleHelper.SetUpdateNotifyPage(false);
                    }
                    else
                    {
                        SingleHelper.SetUpdateNotifyPage(true);
                    }
                    SingleHelper.UpdateSTI();
                }
                catch
                {
                    //do nothing
                }
                // A form shown with ShowDialog is not disposed when it closes, so it is disposed
                // here after IsChecked has been read.
                fUpdate.Dispose();
            }
            else
            {
                // With no newer version, only a forced check tells the user.
                if (BGWResult.ForceNotify)
                {
                    Program.IsNewerVersion = false;
                    sMessage = Properties.Resources.Str_Msg_NoVersion;
                    MessageBox.Show(sMessage, Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Sets the base form's client size, its icon from the form resources, and its name.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormHelper));
            this.SuspendLayout();
            // 
            // FormHelper
            // 
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormHelper";
            this.ResumeLayout(false);
        }
    }
}
