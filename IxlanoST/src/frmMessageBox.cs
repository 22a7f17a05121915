/*
 * Shows a message either as a timed notice that closes itself or as a plain box the user closes.
 * The constructor fixes the kind. A timed form loses its control box, its progress bar is sized to
 * the seconds, and a one-second timer is started. Each tick lowers SecsLeft and steps the bar
 * until the form closes itself. Callers fill the text through MessageText and TitleText, and an
 * untimed form shows a button only after SetOKButton.
 */
using System;
using System.Windows.Forms;

namespace Ixlano.ST
{
    /// <summary>
    /// A message form in two kinds. The timed one is the registration reminder: it has no OK
    /// button, cannot be closed by the user, shows the time passing and closes itself after its
    /// seconds. The untimed one is a plain details box that SetOKButton gives an OK button.
    /// </summary>
    public class frmMessageBox : FormHelper
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.RichTextBox rtbMessage;
        private System.Windows.Forms.ProgressBar pbWait;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Timer tmrWait;

        private bool IsTimed;
        /// <summary>
        /// Starts at WaitSecs and drops by one per tick; while above zero a timed form refuses user
        /// closes.
        /// </summary>
        private int SecsLeft;

        public frmMessageBox(bool Timed, int WaitSecs)
        {
            InitializeComponent();

            Text = Properties.Resources.App_Name;
            btnOK.Text = Properties.Resources.Str_OK;

            IsTimed = Timed;
            SecsLeft = WaitSecs;
            if (IsTimed)
            {
                ControlBox = false;
                // Maximum equals the seconds, so the bar is full on the tick that closes the form;
                // with 10 seconds that is the tenth tick.
                pbWait.Maximum = WaitSecs;
                pbWait.Visible = true;
                tmrWait.Start();
            }
        }

        /// <summary>
        /// Lines may end in a lone '\r' (the session details), so each line end becomes a new line.
        /// ShowScrollBars gives a left-aligned text with a vertical scroll bar (details); otherwise
        /// the text is centred (the reminder).
        /// </summary>
        public void MessageText(string Msg, bool ShowScrollBars)
        {
            // "\r\n" is replaced first so it becomes one line end rather than two.
            rtbMessage.Text = Msg.Replace("\r\n", "\n").Replace('\r', '\n');
            if (ShowScrollBars)
            {
                rtbMessage.ScrollBars = RichTextBoxScrollBars.Vertical;
            }
            else
            {
                // Alignment applies to the selection, so all text is selected, centred and then
                // deselected so no highlight is left.
                rtbMessage.SelectAll();
                rtbMessage.SelectionAlignment = HorizontalAlignment.Center;
                rtbMessage.DeselectAll();
            }
        }

        public void TitleText(string Title)
        {
            Text = Title;
        }

        public void SetOKButton()
        {
            btnOK.Visible = true;
            AcceptButton = btnOK;
        }

        private void frmMessageBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            frmHelper_KeyPress(sender, e);
        }

        private void frmMessageBox_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            frmHelpRequested(sender, hlpevent);
        }

        /// <summary>
        /// While the timed form still has seconds left, the user cannot close it (Escape, Alt+F4).
        /// </summary>
        private void frmMessageBox_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Close() called in code also reports UserClosing, so the SecsLeft test is what lets
            // the tick's own Close pass once the count reaches zero.
            if (IsTimed && SecsLeft > 0 && e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
            }
        }

        private void tmrWait_Tick(object sender, EventArgs e)
        {
            SecsLeft--;
            pbWait.Increment(1);
            if (SecsLeft <= 0)
            {
                // With WaitSecs 0 the first tick brings SecsLeft to -1, so this branch still
                // closes the form.
                tmrWait.Stop();
                Close();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            // components owns tmrWait, so disposing it disposes the timer as well.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMessageBox));
            this.rtbMessage = new System.Windows.Forms.RichTextBox();
            this.pbWait = new System.Windows.Forms.ProgressBar();
            this.btnOK = new System.Windows.Forms.Button();
            this.tmrWait = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // rtbMessage
            // 
            this.rtbMessage.BackColor = System.Drawing.SystemColors.Window;
            this.rtbMessage.Location = new System.Drawing.Point(12, 12);
            this.rtbMessage.Name = "rtbMessage";
            this.rtbMessage.ReadOnly = true;
            this.rtbMessage.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtbMessage.Size = new System.Drawing.Size(360, 200);
            this.rtbMessage.TabIndex = 2;
            this.rtbMessage.TabStop = false;
            // 
            // pbWait
            // 
            this.pbWait.Location = new System.Drawing.Point(12, 224);
            this.pbWait.Name = "pbWait";
            this.pbWait.Size = new System.Drawing.Size(360, 16);
            this.pbWait.TabIndex = 3;
            this.pbWait.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(297, 221);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Visible = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // tmrWait
            // 
            this.tmrWait.Interval = 1000;
            this.tmrWait.Tick += new System.EventHandler(this.tmrWait_Tick);
            // 
            // frmMessageBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 254);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.pbWait);
            this.Controls.Add(this.rtbMessage);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMessageBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMessageBox_FormClosing);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmMessageBox_HelpRequested);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmMessageBox_KeyPress);
            this.ResumeLayout(false);

        }
    }
}
