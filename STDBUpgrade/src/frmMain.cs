/*
 * Picks a database file before the window appears, runs the upgrade on the first OK click and
 * closes the form on the next.
 */
using System;
using System.Windows.Forms;

namespace Ixlano.ST
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Counts completed OK clicks; 0 means the upgrade has not run yet.
        /// </summary>
        private int clicked = 0;
        private DBUpgrade dbu;

        public frmMain()
        {
            InitializeComponent();

            this.Text = Properties.Resources.App_Name.Replace("@VER", Properties.Resources.App_Version);
            this.btnOK.Text = Properties.Resources.Str_OK;

            this.ofdDB.Title = Properties.Resources.Str_SelectDBFile;

            // Falls back to the application folder when the stored path does not exist, so the
            // dialog opens in a real folder.
            if (!System.IO.Directory.Exists(Program.DBPath))
            {
                Program.DBPath = Application.StartupPath;
            }

            this.ofdDB.InitialDirectory = Program.DBPath;
            // Cancelling the file dialog ends the process with exit code 0 before the form is
            // shown.
            if (!(this.ofdDB.ShowDialog() == System.Windows.Forms.DialogResult.OK))
            {
                System.Environment.Exit(0);
            }

            // The folder is passed with a trailing backslash appended.
            dbu = new DBUpgrade(this.ofdDB.FileName, System.IO.Path.GetDirectoryName(this.ofdDB.FileName)+@"\");

            this.tbxMsg.AppendText(Properties.Resources.Str_Msg_UpgBegin + "\n\r\n\r\n\r");

            btnOK.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (this.clicked == 0)
            {
                this.btnOK.Enabled = false;

                // Errors from DoUpgrade are swallowed. Either way, finally re-enables the button
                // and raises the count, so the next click closes the form.
                try
                {
                    dbu.DoUpgrade(ref this.tbxMsg, ref this.btnOK);
                }
                catch
                {

                }
                finally
                {
                    this.btnOK.Enabled = true;
                    this.clicked = this.clicked + 1;
                }
            }
            else
            {
                this.Close();
            }

        }
    }
}
