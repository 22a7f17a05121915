/*
 * Shows a modal dialog for picking one location and hands the pick back through the public
 * SelectedLocationID, which the caller reads after the form closes. The constructor fills the
 * country and location-name combos through a LocationSelector and selects the passed-in location
 * by name. FillControls then shows that location's read-only details, and it runs again on every
 * committed pick. The edit link opens the location manager with this form hidden, then refreshes
 * the lists and details. Closing, by any path, releases the LocationSelector, so it is used only
 * while the form is open.
 */
using System;
using System.Windows.Forms;
using Ixlano.ST.Properties;

namespace Ixlano.ST
{
    /// <summary>
    /// Picks one location, in the shape of frmFinFoilSelector: OK hands back the chosen ID, Cancel
    /// the ID passed in, Clear ID 1.
    /// </summary>
    public class frmLocationSelector : FormHelper
    {
        public int SelectedLocationID;

        private LocationSelector isel;
        /// <summary>
        /// Read only by Cancel.
        /// </summary>
        private readonly int CurrentSelectedLocationID;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.ComboBox cbxLocationName;
        private System.Windows.Forms.Label lblLocationEdit;
        private System.Windows.Forms.Label lblCountry;
        private System.Windows.Forms.ComboBox cbxCountry;
        private System.Windows.Forms.Label lblState;
        private System.Windows.Forms.TextBox tbxState;
        private System.Windows.Forms.Label lblImage;
        private System.Windows.Forms.TextBox tbxImage;
        private System.Windows.Forms.Label lblLocationViewImage;
        private System.Windows.Forms.Label lblComment;
        private System.Windows.Forms.TextBox tbxComment;
        private System.Windows.Forms.ToolTip ttSelectorLocation;

        public frmLocationSelector(int CurrentLocationID)
        {
            // Must exist before SetupDataSources and FillControls, which read all data through it.
            isel = new LocationSelector();

            InitializeComponent();
            // Needs the controls that InitializeComponent has just created.
            SetControlsText();
            // Kept for Cancel, which hands back the ID the caller passed in.
            CurrentSelectedLocationID = CurrentLocationID;
            // SetupDataSources looks up this ID's name to choose the starting entry, so it is set
            // first.
            SelectedLocationID = CurrentLocationID;
            SetupDataSources();
            SetToolTips();
        }

        private void frmSelectorLocation_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape acts as Cancel.
            if (e.KeyChar == KEY_ESCAPE)
            {
                // PerformClick runs btnCancel_Click, which closes the form; Handled and the return
                // keep FormHelper's handler from also getting Escape.
                btnCancel.PerformClick();
                e.Handled = true;
                return;
            }

            frmHelper_KeyPress(sender, e);
        }

        private void frmSelectorLocation_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs for every close, including the Close calls in OK, Cancel and Clear.
            ClearDataSources();
        }

        private void frmSelectorLocation_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            frmHelpRequested(sender, hlpevent);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // A location that no longer has a name is not handed back; Cancel then acts as Clear.
            if (isel.GetLocationName(CurrentSelectedLocationID) != string.Empty)
            {
                SelectedLocationID = CurrentSelectedLocationID;
                Close();
                return;
            }
            // Reached when the passed-in ID has no name, so the result becomes ID 1.
            btnClear_Click(sender, e);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            SelectedLocationID = 1;
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            SelectedLocationID = (int)cbxLocationName.SelectedValue;
            Close();
        }

        private void lblLocationEdit_Click(object sender, EventArgs e)
        {
            // The form is hidden while the manager runs, and the ID is kept across it.
            int lid = SelectedLocationID;
            Visible = false;
            frmLocationManager lm = new frmLocationManager();
            lm.ShowDialog();
            lm.Dispose();
            Visible = true;
            SelectedLocationID = lid;
            // in case the Location was removed in the manager
            if (isel.GetLocationName(SelectedLocationID) == string.Empty)
                SelectedLocationID = 1;
            // Adds any country the manager added; ones already listed are skipped.
            isel.FillCountryCB(ref cbxCountry);
            cbxLocationName.SelectedValue = SelectedLocationID;
            // Setting SelectedValue in code does not raise SelectionChangeCommitted, which fires
            // only on a user pick, so the handler is called directly to refresh the details.
            cbxLocationName_SelectionChangeCommitted(sender, e);
            btnOK.Focus();
        }

        private void lblLocationViewImage_Click(object sender, EventArgs e)
        {
            int ImageID = isel.GetLocationImageID((int)cbxLocationName.SelectedValue);
            try
            {
                // On failure the form stays open, and the message puts the image's full file name
                // in place of @FN.
                isel.ImageViewer(ImageID);
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.Str_Err_CannotReadIMG.Replace("@FN", isel.GetImageFullFilename(ImageID)),
                    Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void cbxLocationName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            FillControls();
        }

        private void ClearDataSources()
        {
            try
            {
                isel.ClearCB(ref cbxLocationName);
                isel = null;
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.Str_Err_FreeDB, Resources.Str_Cap_ErrorsEncountered,
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                // A failure while freeing the data ends the whole process with exit code -1.
                Environment.Exit(-1);
            }
        }

        private void FillControls()
        {
            // For example, when SetupDataSources found no matching name, the index is -1,
            // SelectedValue is null, and ID 1 is shown instead.
            if (cbxLocationName.SelectedValue == null)
                cbxLocationName.SelectedValue = 1;
            int LocationID = (int)cbxLocationName.SelectedValue;

            // The country list holds every country once, so the location's own country can be
            // shown as the selected item.
            cbxCountry.SelectedItem = isel.GetLocationCountry(LocationID);
            tbxState.Text = isel.GetLocationState(LocationID);
            tbxImage.Text = isel.GetImageName(isel.GetLocationImageID(LocationID));
            tbxComment.Text = isel.GetLocationComment(LocationID);
            // The view link is enabled only when the image blob exists, so
            // lblLocationViewImage_Click is not reached for a location whose image is not stored.
            lblLocationViewImage.Enabled = isel.ImageBlobExists(isel.GetLocationImageID(LocationID));
        }

        private void SetControlsText()
        {
            Text = Resources.Str_SelectorLocation;
            btnCancel.Text = Resources.Str_Cancel;
            btnClear.Text = Resources.Str_Clear;
            btnOK.Text = Resources.Str_OK;

            lblComment.Text = Resources.Str_Comment + " " + Resources.Str_ArrowRight;
            lblCountry.Text = Resources.Str_Country;
            lblImage.Text = Resources.Str_Image;
            // The text is emptied so that only the cog and camera icons show, in place of the
            // designer's " E" and " V".
            lblLocationEdit.Text = string.Empty;
            lblLocationEdit.Image = Resources.Cog1;
            lblLocationViewImage.Text = string.Empty;
            lblLocationViewImage.Image = Resources.Camera1;
            lblName.Text = Resources.Str_Name;
            lblState.Text = Resources.Str_State;
        }

        private void SetToolTips()
        {
            // Tips stay up for 15000 ms, that is 15 seconds.
            ttSelectorLocation.AutoPopDelay = 15000;
            ttSelectorLocation.SetToolTip(lblLocationEdit, Resources.Str_TT_ClickEdit.Replace("@ITEM", Resources.Str_Location));
            ttSelectorLocation.SetToolTip(lblLocationViewImage, Resources.Str_TT_ClickV.Replace("@ITEM", Resources.Str_Location + " " + Resources.Str_Image));
        }

        private void SetupDataSources()
        {
            try
            {
                // Countries are filled before FillControls runs, because FillControls selects the
                // location's country item in this list.
                isel.FillCountryCB(ref cbxCountry);
                isel.FillLocationNameCB(ref cbxLocationName);
                // Matched by name, as in the other selectors; -1 leaves nothing selected and
                // FillControls then falls back to ID 1.
                cbxLocationName.SelectedIndex = cbxLocationName.FindStringExact(isel.GetLocationName(SelectedLocationID));
                FillControls();
                btnOK.Focus();
            }
            catch (Exception)
            {
                // Any failure while loading ends the process, after a message that names the
                // database file in place of @FN.
                MessageBox.Show(Resources.Str_Err_CannotReadDB.Replace("@FN", Program.DBPathFile),
                    Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                Environment.Exit(-1);
            }
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            // components holds the tooltip, so it is disposed here along with the form.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// KeyPreview is set here so that frmSelectorLocation_KeyPress sees Escape before the
        /// focused control does; the country, state, image and comment fields are disabled and
        /// read-only, so they show data only.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLocationSelector));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblName = new System.Windows.Forms.Label();
            this.cbxLocationName = new System.Windows.Forms.ComboBox();
            this.lblLocationEdit = new System.Windows.Forms.Label();
            this.lblCountry = new System.Windows.Forms.Label();
            this.cbxCountry = new System.Windows.Forms.ComboBox();
            this.lblState = new System.Windows.Forms.Label();
            this.tbxState = new System.Windows.Forms.TextBox();
            this.lblImage = new System.Windows.Forms.Label();
            this.tbxImage = new System.Windows.Forms.TextBox();
            this.lblLocationViewImage = new System.Windows.Forms.Label();
            this.lblComment = new System.Windows.Forms.Label();
            this.tbxComment = new System.Windows.Forms.TextBox();
            this.ttSelectorLocation = new System.Windows.Forms.ToolTip(this.components);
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
            // cbxLocationName
            // 
            this.cbxLocationName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxLocationName.FormattingEnabled = true;
            this.cbxLocationName.Location = new System.Drawing.Point(90, 10);
            this.cbxLocationName.Name = "cbxLocationName";
            this.cbxLocationName.Size = new System.Drawing.Size(250, 21);
            this.cbxLocationName.TabIndex = 0;
            this.cbxLocationName.SelectionChangeCommitted += new System.EventHandler(this.cbxLocationName_SelectionChangeCommitted);
            // 
            // lblLocationEdit
            // 
            this.lblLocationEdit.Location = new System.Drawing.Point(346, 11);
            this.lblLocationEdit.Name = "lblLocationEdit";
            this.lblLocationEdit.Size = new System.Drawing.Size(18, 18);
            this.lblLocationEdit.TabIndex = 1;
            this.lblLocationEdit.Text = " E";
            this.lblLocationEdit.Click += new System.EventHandler(this.lblLocationEdit_Click);
            // 
            // lblCountry
            // 
            this.lblCountry.AutoSize = true;
            this.lblCountry.Enabled = false;
            this.lblCountry.Location = new System.Drawing.Point(7, 43);
            this.lblCountry.Name = "lblCountry";
            this.lblCountry.TabIndex = 101;
            this.lblCountry.Text = "Country";
            // 
            // cbxCountry
            // 
            this.cbxCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxCountry.Enabled = false;
            this.cbxCountry.Location = new System.Drawing.Point(90, 40);
            this.cbxCountry.Name = "cbxCountry";
            this.cbxCountry.Size = new System.Drawing.Size(150, 21);
            this.cbxCountry.TabIndex = 102;
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Enabled = false;
            this.lblState.Location = new System.Drawing.Point(260, 43);
            this.lblState.Name = "lblState";
            this.lblState.TabIndex = 103;
            this.lblState.Text = "State";
            // 
            // tbxState
            // 
            this.tbxState.Enabled = false;
            this.tbxState.Location = new System.Drawing.Point(330, 40);
            this.tbxState.Name = "tbxState";
            this.tbxState.ReadOnly = true;
            this.tbxState.Size = new System.Drawing.Size(150, 21);
            this.tbxState.TabIndex = 104;
            // 
            // lblImage
            // 
            this.lblImage.AutoSize = true;
            this.lblImage.Enabled = false;
            this.lblImage.Location = new System.Drawing.Point(7, 73);
            this.lblImage.Name = "lblImage";
            this.lblImage.TabIndex = 105;
            this.lblImage.Text = "Image";
            // 
            // tbxImage
            // 
            this.tbxImage.Enabled = false;
            this.tbxImage.Location = new System.Drawing.Point(90, 70);
            this.tbxImage.Name = "tbxImage";
            this.tbxImage.ReadOnly = true;
            this.tbxImage.Size = new System.Drawing.Size(250, 21);
            this.tbxImage.TabIndex = 106;
            // 
            // lblLocationViewImage
            // 
            this.lblLocationViewImage.Location = new System.Drawing.Point(346, 71);
            this.lblLocationViewImage.Name = "lblLocationViewImage";
            this.lblLocationViewImage.Size = new System.Drawing.Size(18, 18);
            this.lblLocationViewImage.TabIndex = 2;
            this.lblLocationViewImage.Text = " V";
            this.lblLocationViewImage.Click += new System.EventHandler(this.lblLocationViewImage_Click);
            // 
            // lblComment
            // 
            this.lblComment.AutoSize = true;
            this.lblComment.Enabled = false;
            this.lblComment.Location = new System.Drawing.Point(500, 13);
            this.lblComment.Name = "lblComment";
            this.lblComment.TabIndex = 107;
            this.lblComment.Text = "Comment >";
            // 
            // tbxComment
            // 
            this.tbxComment.Enabled = false;
            this.tbxComment.Location = new System.Drawing.Point(590, 10);
            this.tbxComment.Multiline = true;
            this.tbxComment.Name = "tbxComment";
            this.tbxComment.ReadOnly = true;
            this.tbxComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbxComment.Size = new System.Drawing.Size(292, 81);
            this.tbxComment.TabIndex = 108;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(560, 105);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(671, 105);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(782, 105);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(100, 23);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // frmLocationSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 137);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.cbxLocationName);
            this.Controls.Add(this.lblLocationEdit);
            this.Controls.Add(this.lblCountry);
            this.Controls.Add(this.cbxCountry);
            this.Controls.Add(this.lblState);
            this.Controls.Add(this.tbxState);
            this.Controls.Add(this.lblImage);
            this.Controls.Add(this.tbxImage);
            this.Controls.Add(this.lblLocationViewImage);
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.tbxComment);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnClear);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLocationSelector";
            this.ShowInTaskbar = false;
            this.Text = "Location Selector";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSelectorLocation_FormClosing);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmSelectorLocation_HelpRequested);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmSelectorLocation_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
