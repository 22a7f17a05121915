using System;
using System.Windows.Forms;
using Ixlano.ST.Properties;

namespace Ixlano.ST
{
    /// <summary>
    /// Picks one rider, in the shape of frmFinFoilSelector: OK hands back the chosen ID, Cancel the
    /// ID passed in, Clear ID 1.
    /// </summary>
    public class frmRiderSelector : FormHelper
    {
        public int SelectedRiderID;

        private RiderSelector isel;
        private readonly int CurrentSelectedRiderID;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.ComboBox cbxRiderName;
        private System.Windows.Forms.Label lblRiderEdit;
        private System.Windows.Forms.Label lblImage;
        private System.Windows.Forms.TextBox tbxImage;
        private System.Windows.Forms.Label lblRiderViewImage;
        private System.Windows.Forms.ToolTip ttSelectorRider;

        public frmRiderSelector(int CurrentRiderID)
        {
            isel = new RiderSelector();

            InitializeComponent();
            SetControlsText();
            // Kept for Cancel, which hands back the ID the caller passed in.
            CurrentSelectedRiderID = CurrentRiderID;
            SelectedRiderID = CurrentRiderID;
            SetupDataSources();
            SetToolTips();
        }

        private void frmSelectorRider_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape acts as Cancel.
            if (e.KeyChar == KEY_ESCAPE)
            {
                btnCancel.PerformClick();
                e.Handled = true;
                return;
            }

            frmHelper_KeyPress(sender, e);
        }

        private void frmSelectorRider_FormClosing(object sender, FormClosingEventArgs e)
        {
            ClearDataSources();
        }

        private void frmSelectorRider_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            frmHelpRequested(sender, hlpevent);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // A rider that no longer has a name is not handed back; Cancel then acts as Clear.
            if (isel.GetRiderName(CurrentSelectedRiderID) != string.Empty)
            {
                SelectedRiderID = CurrentSelectedRiderID;
                Close();
                return;
            }
            btnClear_Click(sender, e);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            SelectedRiderID = 1;
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SelectedRiderID = (int)cbxRiderName.SelectedValue;
            Close();
        }

        private void lblRiderEdit_Click(object sender, EventArgs e)
        {
            // The form is hidden while the manager runs, and the ID is kept across it.
            int rid = SelectedRiderID;
            Visible = false;
            frmRiderManager rm = new frmRiderManager();
            rm.ShowDialog();
            rm.Dispose();
            Visible = true;
            SelectedRiderID = rid;
            // in case the Rider was removed in the manager
            if (isel.GetRiderName(SelectedRiderID) == string.Empty)
                SelectedRiderID = 1;
            cbxRiderName.SelectedValue = SelectedRiderID;
            cbxRiderName_SelectionChangeCommitted(sender, e);
            btnOK.Focus();
        }

        private void lblRiderViewImage_Click(object sender, EventArgs e)
        {
            int ImageID = isel.GetRiderImageID((int)cbxRiderName.SelectedValue);
            try
            {
                isel.ImageViewer(ImageID);
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.Str_Err_CannotReadIMG.Replace("@FN", isel.GetImageFullFilename(ImageID)),
                    Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void cbxRiderName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            FillControls();
        }

        private void ClearDataSources()
        {
            try
            {
                isel.ClearCB(ref cbxRiderName);
                isel = null;
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.Str_Err_FreeDB, Resources.Str_Cap_ErrorsEncountered,
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                Environment.Exit(-1);
            }
        }

        private void FillControls()
        {
            // An empty selection falls back to ID 1 before the cast below.
            if (cbxRiderName.SelectedValue == null)
                cbxRiderName.SelectedValue = 1;
            int RiderID = (int)cbxRiderName.SelectedValue;

            tbxImage.Text = isel.GetImageName(isel.GetRiderImageID(RiderID));
            lblRiderViewImage.Enabled = isel.ImageBlobExists(isel.GetRiderImageID(RiderID));
        }

        private void SetControlsText()
        {
            Text = Resources.Str_SelectorRider;
            btnCancel.Text = Resources.Str_Cancel;
            btnClear.Text = Resources.Str_Clear;
            btnOK.Text = Resources.Str_OK;

            lblImage.Text = Resources.Str_Image;
            lblName.Text = Resources.Str_Name;
            lblRiderEdit.Text = string.Empty;
            lblRiderEdit.Image = Resources.Cog1;
            lblRiderViewImage.Text = string.Empty;
            lblRiderViewImage.Image = Resources.Camera1;
        }

        private void SetToolTips()
        {
            ttSelectorRider.AutoPopDelay = 15000;
            ttSelectorRider.SetToolTip(lblRiderEdit, Resources.Str_TT_ClickEdit.Replace("@ITEM", Resources.Str_Rider));
            ttSelectorRider.SetToolTip(lblRiderViewImage, Resources.Str_TT_ClickV.Replace("@ITEM", Resources.Str_Rider + " " + Resources.Str_Image));
        }

        private void SetupDataSources()
        {
            try
            {
                isel.FillRiderNameCB(ref cbxRiderName);
                // Matched by name, as in the other selectors; -1 leaves nothing selected and
                // FillControls then falls back to ID 1.
                cbxRiderName.SelectedIndex = cbxRiderName.FindStringExact(isel.GetRiderName(SelectedRiderID));
                FillControls();
                btnOK.Focus();
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.Str_Err_CannotReadDB.Replace("@FN", Program.DBPathFile),
                    Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                Environment.Exit(-1);
            }
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRiderSelector));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblName = new System.Windows.Forms.Label();
            this.cbxRiderName = new System.Windows.Forms.ComboBox();
            this.lblRiderEdit = new System.Windows.Forms.Label();
            this.lblImage = new System.Windows.Forms.Label();
            this.tbxImage = new System.Windows.Forms.TextBox();
            this.lblRiderViewImage = new System.Windows.Forms.Label();
            this.ttSelectorRider = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(7, 13);
            this.lblName.Name = "lblName";
            this.lblName.TabIndex = 100;
            this.lblName.Text = "Name";
            // 
            // cbxRiderName
            // 
            this.cbxRiderName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxRiderName.FormattingEnabled = true;
            this.cbxRiderName.Location = new System.Drawing.Point(70, 10);
            this.cbxRiderName.Name = "cbxRiderName";
            this.cbxRiderName.Size = new System.Drawing.Size(250, 21);
            this.cbxRiderName.TabIndex = 0;
            this.cbxRiderName.SelectionChangeCommitted += new System.EventHandler(this.cbxRiderName_SelectionChangeCommitted);
            // 
            // lblRiderEdit
            // 
            this.lblRiderEdit.Location = new System.Drawing.Point(326, 11);
            this.lblRiderEdit.Name = "lblRiderEdit";
            this.lblRiderEdit.Size = new System.Drawing.Size(18, 18);
            this.lblRiderEdit.TabIndex = 1;
            this.lblRiderEdit.Text = " E";
            this.lblRiderEdit.Click += new System.EventHandler(this.lblRiderEdit_Click);
            // 
            // lblImage
            // 
            this.lblImage.AutoSize = true;
            this.lblImage.Enabled = false;
            this.lblImage.Location = new System.Drawing.Point(7, 43);
            this.lblImage.Name = "lblImage";
            this.lblImage.TabIndex = 101;
            this.lblImage.Text = "Image";
            // 
            // tbxImage
            // 
            this.tbxImage.Enabled = false;
            this.tbxImage.Location = new System.Drawing.Point(70, 40);
            this.tbxImage.Name = "tbxImage";
            this.tbxImage.ReadOnly = true;
            this.tbxImage.Size = new System.Drawing.Size(250, 21);
            this.tbxImage.TabIndex = 102;
            // 
            // lblRiderViewImage
            // 
            this.lblRiderViewImage.Location = new System.Drawing.Point(326, 41);
            this.lblRiderViewImage.Name = "lblRiderViewImage";
            this.lblRiderViewImage.Size = new System.Drawing.Size(18, 18);
            this.lblRiderViewImage.TabIndex = 2;
            this.lblRiderViewImage.Text = " V";
            this.lblRiderViewImage.Click += new System.EventHandler(this.lblRiderViewImage_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(70, 75);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(80, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(155, 75);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(240, 75);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 23);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // frmRiderSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 107);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.cbxRiderName);
            this.Controls.Add(this.lblRiderEdit);
            this.Controls.Add(this.lblImage);
            this.Controls.Add(this.tbxImage);
            this.Controls.Add(this.lblRiderViewImage);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnClear);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRiderSelector";
            this.ShowInTaskbar = false;
            this.Text = "Rider Selector";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSelectorRider_FormClosing);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmSelectorRider_HelpRequested);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmSelectorRider_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
