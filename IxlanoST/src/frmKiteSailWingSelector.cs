/*
 * Shows a dialog where the user picks one kite, sail or wing from a drop-down filled through
 * SessionDB, with its make, model, sizes, image name and comment in read-only boxes. The
 * constructor stores the incoming ID, fills the list, selects the item whose name matches and
 * fills the boxes. Each selection the user commits refills the boxes through FillControls. OK,
 * Cancel and Clear write the result into SelectedKiteSailWingID and close the form, and the caller
 * reads that field afterwards. Closing the form empties the list and drops the SessionDB
 * reference.
 */
using System;
using System.Windows.Forms;
using Ixlano.ST.Properties;

namespace Ixlano.ST
{
    /// <summary>
    /// Picks one kite, sail or wing, in the shape of frmFinFoilSelector: OK hands back the chosen
    /// ID, Cancel the ID passed in, Clear ID 1.
    /// </summary>
    public class frmKiteSailWingSelector : FormHelper
    {
        /// <summary>
        /// Result the caller reads after the dialog closes. OK sets it to the combo's value, Clear
        /// to 1, and Cancel to the ID passed in while that item still has a name.
        /// </summary>
        public int SelectedKiteSailWingID;

        // SessionDB fills the same list the session manager shows.
        private SessionDB isel;
        /// <summary>
        /// ID passed to the constructor; Cancel compares against it, so it never changes after
        /// construction.
        /// </summary>
        private readonly int CurrentSelectedKiteSailWingID;

        /// <summary>
        /// Owns the tooltip component, which Dispose releases along with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.ComboBox cbxKiteSailWingName;
        private System.Windows.Forms.Label lblKiteSailWingEdit;
        private System.Windows.Forms.Label lblMake;
        private System.Windows.Forms.TextBox tbxMake;
        private System.Windows.Forms.Label lblModel;
        private System.Windows.Forms.TextBox tbxModel;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.TextBox tbxYear;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.TextBox tbxCategory;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.TextBox tbxType;
        private System.Windows.Forms.Label lblArea;
        private System.Windows.Forms.TextBox tbxArea;
        private System.Windows.Forms.Label lblClew;
        private System.Windows.Forms.TextBox tbxClew;
        private System.Windows.Forms.Label lblLuff;
        private System.Windows.Forms.TextBox tbxLuff;
        private System.Windows.Forms.Label lblBattens;
        private System.Windows.Forms.TextBox tbxBattens;
        private System.Windows.Forms.Label lblImage;
        private System.Windows.Forms.TextBox tbxImage;
        private System.Windows.Forms.Label lblKiteSailWingViewImage;
        private System.Windows.Forms.Label lblComment;
        private System.Windows.Forms.TextBox tbxComment;
        private System.Windows.Forms.ToolTip ttSelectorKiteSailWing;

        public frmKiteSailWingSelector(int CurrentKiteSailWingID)
        {
            // Created before SetupDataSources runs, because that method and FillControls read
            // every value through it.
            isel = new SessionDB();

            InitializeComponent();
            SetControlsText();
            // Kept for Cancel, which hands back the ID the caller passed in.
            CurrentSelectedKiteSailWingID = CurrentKiteSailWingID;
            // Must be set before SetupDataSources, which looks up this ID's name to choose the
            // initial combo item.
            SelectedKiteSailWingID = CurrentKiteSailWingID;
            SetupDataSources();
            SetToolTips();
        }

        private void frmSelectorKiteSailWing_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Escape acts as Cancel.
            if (e.KeyChar == KEY_ESCAPE)
            {
                // KeyPreview is set in InitializeComponent, so this handler sees Escape before the
                // focused control does.
                btnCancel.PerformClick();
                e.Handled = true;
                return;
            }

            // Any other key goes to the shared handler on FormHelper.
            frmHelper_KeyPress(sender, e);
        }

        private void frmSelectorKiteSailWing_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close path, so the list is emptied whichever button closed the form.
            ClearDataSources();
        }

        private void frmSelectorKiteSailWing_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            frmHelpRequested(sender, hlpevent);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // An item that no longer has a name is not handed back; Cancel then acts as Clear.
            if (isel.GetKiteSailWingName(CurrentSelectedKiteSailWingID) != string.Empty)
            {
                SelectedKiteSailWingID = CurrentSelectedKiteSailWingID;
                Close();
                return;
            }
            // Example: the form was opened with an ID whose item has since lost its name, so
            // Cancel returns 1 instead of that ID.
            btnClear_Click(sender, e);
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            SelectedKiteSailWingID = 1;
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The cast relies on FillControls having left a value selected.
            SelectedKiteSailWingID = (int)cbxKiteSailWingName.SelectedValue;
            Close();
        }

        private void lblKiteSailWingEdit_Click(object sender, EventArgs e)
        {
            // The form is hidden while the manager runs, and the ID is kept across it.
            int kid = SelectedKiteSailWingID;
            // Only this form is hidden; the manager runs modally and this form shows again once
            // the manager is disposed.
            Visible = false;
            frmKiteSailWingManager km = new frmKiteSailWingManager();
            km.ShowDialog();
            km.Dispose();
            Visible = true;
            // This restores the ID held before the manager opened. That is the constructor's ID,
            // not the combo's current item. Example: opened with 7, the user selects 9, then
            // clicks the cog; afterwards 7 is selected again, or 1 if item 7 has lost its name.
            SelectedKiteSailWingID = kid;
            // in case the Kite/Sail/Wing was removed in the manager
            if (isel.GetKiteSailWingName(SelectedKiteSailWingID) == string.Empty)
                SelectedKiteSailWingID = 1;
            cbxKiteSailWingName.SelectedValue = SelectedKiteSailWingID;
            // Setting SelectedValue from code does not raise SelectionChangeCommitted, so the
            // boxes are refilled by calling the handler directly.
            cbxKiteSailWingName_SelectionChangeCommitted(sender, e);
            btnOK.Focus();
        }

        private void lblKiteSailWingViewImage_Click(object sender, EventArgs e)
        {
            // The image ID comes from the item selected in the combo, not from
            // SelectedKiteSailWingID.
            int ImageID = isel.GetKiteSailWingImageID((int)cbxKiteSailWingName.SelectedValue);
            try
            {
                isel.ImageViewer(ImageID);
            }
            catch (Exception)
            {
                // Any failure in the viewer is reported with the image's full file name put in
                // place of @FN; the form stays open.
                MessageBox.Show(Resources.Str_Err_CannotReadIMG.Replace("@FN", isel.GetImageFullFilename(ImageID)),
                    Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void cbxKiteSailWingName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            FillControls();
        }

        private void ClearDataSources()
        {
            try
            {
                // If releasing the list fails, the message is shown and the process exits with
                // code -1.
                isel.ClearCB(ref cbxKiteSailWingName);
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
            if (cbxKiteSailWingName.SelectedValue == null)
                cbxKiteSailWingName.SelectedValue = 1;
            // Every box below is read through SessionDB by this one ID.
            int KiteSailWingID = (int)cbxKiteSailWingName.SelectedValue;

            tbxMake.Text = isel.GetKiteSailWingMake(KiteSailWingID);
            tbxModel.Text = isel.GetKiteSailWingModel(KiteSailWingID);
            tbxYear.Text = isel.GetKiteSailWingYear(KiteSailWingID);
            tbxCategory.Text = isel.GetSessionCategoryNameFromKiteSailWingID(KiteSailWingID);
            // The type name takes two lookups: first the item's type ID, then that type's name.
            tbxType.Text = isel.GetKiteSailWingTypeName(isel.GetKiteSailWingTypeID(KiteSailWingID));
            tbxArea.Text = isel.FormatKiteSailWingArea(isel.GetKiteSailWingArea(KiteSailWingID));
            tbxClew.Text = isel.GetKiteSailWingClew(KiteSailWingID);
            tbxLuff.Text = isel.GetKiteSailWingLuff(KiteSailWingID);
            tbxBattens.Text = isel.GetKiteSailWingBattens(KiteSailWingID).ToString();
            tbxImage.Text = isel.GetImageName(isel.GetKiteSailWingImageID(KiteSailWingID));
            tbxComment.Text = isel.GetKiteSailWingComment(KiteSailWingID);
            // The camera label is enabled only when image data is stored for the item's image ID.
            lblKiteSailWingViewImage.Enabled = isel.ImageBlobExists(isel.GetKiteSailWingImageID(KiteSailWingID));
        }

        private void SetControlsText()
        {
            Text = Resources.Str_SelectorKiteSailWing;
            btnCancel.Text = Resources.Str_Cancel;
            btnClear.Text = Resources.Str_Clear;
            btnOK.Text = Resources.Str_OK;

            // Area is kept in square metres, clew and luff in centimetres, as
            // GetKiteSailWingDetails shows them.
            lblArea.Text = Resources.Str_AreaU.Replace("@UN", MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.mtrSq));
            lblBattens.Text = Resources.Str_Battens;
            lblCategory.Text = Resources.Str_Category;
            lblClew.Text = Resources.Str_ClewU.Replace("@UN", MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.cent));
            lblComment.Text = Resources.Str_Comment + " " + Resources.Str_ArrowRight;
            lblImage.Text = Resources.Str_Image;
            // The designer text " E" is blanked so only the cog icon shows; the view label below
            // loses " V" in the same way for the camera icon.
            lblKiteSailWingEdit.Text = string.Empty;
            lblKiteSailWingEdit.Image = Resources.Cog1;
            lblKiteSailWingViewImage.Text = string.Empty;
            lblKiteSailWingViewImage.Image = Resources.Camera1;
            lblLuff.Text = Resources.Str_LuffU.Replace("@UN", MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.cent));
            lblMake.Text = Resources.Str_Make;
            lblModel.Text = Resources.Str_Model;
            lblName.Text = Resources.Str_Name;
            lblType.Text = Resources.Str_Type;
            lblYear.Text = Resources.Str_Year;
        }

        private void SetToolTips()
        {
            // Tooltips stay visible for 15000 ms, that is 15 seconds.
            ttSelectorKiteSailWing.AutoPopDelay = 15000;
            // @ITEM in each tooltip string is replaced with the item word; the camera tooltip adds
            // the image word after it.
            ttSelectorKiteSailWing.SetToolTip(lblKiteSailWingEdit, Resources.Str_TT_ClickEdit.Replace("@ITEM", Resources.Str_KiteSailWing));
            ttSelectorKiteSailWing.SetToolTip(lblKiteSailWingViewImage, Resources.Str_TT_ClickV.Replace("@ITEM", Resources.Str_KiteSailWing + " " + Resources.Str_Image));
        }

        private void SetupDataSources()
        {
            try
            {
                // The combo must be filled before FindStringExact below, which searches its items.
                isel.FillKiteSailWingCB(ref cbxKiteSailWingName);
                // Matched by name, as in the other selectors; -1 leaves nothing selected and
                // FillControls then falls back to ID 1.
                cbxKiteSailWingName.SelectedIndex = cbxKiteSailWingName.FindStringExact(isel.GetKiteSailWingName(SelectedKiteSailWingID));
                FillControls();
                btnOK.Focus();
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.Str_Err_CannotReadDB.Replace("@FN", Program.DBPathFile),
                    Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                // A failure anywhere in filling or selecting shows the database path in place of
                // @FN and ends the process with code -1.
                Environment.Exit(-1);
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Releases the components container, and with it the tooltip, before the base form
        /// disposes.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls. The combo, cog, camera, OK, Cancel and Clear take tab stops 0 to
        /// 5, and the read-only fields use 100 and up. KeyPreview is on so the Escape handling
        /// works, and the form events are wired to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmKiteSailWingSelector));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblName = new System.Windows.Forms.Label();
            this.cbxKiteSailWingName = new System.Windows.Forms.ComboBox();
            this.lblKiteSailWingEdit = new System.Windows.Forms.Label();
            this.lblMake = new System.Windows.Forms.Label();
            this.tbxMake = new System.Windows.Forms.TextBox();
            this.lblModel = new System.Windows.Forms.Label();
            this.tbxModel = new System.Windows.Forms.TextBox();
            this.lblYear = new System.Windows.Forms.Label();
            this.tbxYear = new System.Windows.Forms.TextBox();
            this.lblCategory = new System.Windows.Forms.Label();
            this.tbxCategory = new System.Windows.Forms.TextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.tbxType = new System.Windows.Forms.TextBox();
            this.lblArea = new System.Windows.Forms.Label();
            this.tbxArea = new System.Windows.Forms.TextBox();
            this.lblClew = new System.Windows.Forms.Label();
            this.tbxClew = new System.Windows.Forms.TextBox();
            this.lblLuff = new System.Windows.Forms.Label();
            this.tbxLuff = new System.Windows.Forms.TextBox();
            this.lblBattens = new System.Windows.Forms.Label();
            this.tbxBattens = new System.Windows.Forms.TextBox();
            this.lblImage = new System.Windows.Forms.Label();
            this.tbxImage = new System.Windows.Forms.TextBox();
            this.lblKiteSailWingViewImage = new System.Windows.Forms.Label();
            this.lblComment = new System.Windows.Forms.Label();
            this.tbxComment = new System.Windows.Forms.TextBox();
            this.ttSelectorKiteSailWing = new System.Windows.Forms.ToolTip(this.components);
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
            // cbxKiteSailWingName
            // 
            this.cbxKiteSailWingName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxKiteSailWingName.FormattingEnabled = true;
            this.cbxKiteSailWingName.Location = new System.Drawing.Point(90, 10);
            this.cbxKiteSailWingName.Name = "cbxKiteSailWingName";
            this.cbxKiteSailWingName.Size = new System.Drawing.Size(250, 21);
            this.cbxKiteSailWingName.TabIndex = 0;
            this.cbxKiteSailWingName.SelectionChangeCommitted += new System.EventHandler(this.cbxKiteSailWingName_SelectionChangeCommitted);
            // 
            // lblKiteSailWingEdit
            // 
            this.lblKiteSailWingEdit.Location = new System.Drawing.Point(346, 11);
            this.lblKiteSailWingEdit.Name = "lblKiteSailWingEdit";
            this.lblKiteSailWingEdit.Size = new System.Drawing.Size(18, 18);
            this.lblKiteSailWingEdit.TabIndex = 1;
            this.lblKiteSailWingEdit.Text = " E";
            this.lblKiteSailWingEdit.Click += new System.EventHandler(this.lblKiteSailWingEdit_Click);
            // 
            // lblMake
            // 
            this.lblMake.AutoSize = true;
            this.lblMake.Enabled = false;
            this.lblMake.Location = new System.Drawing.Point(7, 43);
            this.lblMake.Name = "lblMake";
            this.lblMake.TabIndex = 101;
            this.lblMake.Text = "Make";
            // 
            // tbxMake
            // 
            this.tbxMake.Enabled = false;
            this.tbxMake.Location = new System.Drawing.Point(90, 40);
            this.tbxMake.Name = "tbxMake";
            this.tbxMake.ReadOnly = true;
            this.tbxMake.Size = new System.Drawing.Size(150, 21);
            this.tbxMake.TabIndex = 102;
            // 
            // lblModel
            // 
            this.lblModel.AutoSize = true;
            this.lblModel.Enabled = false;
            this.lblModel.Location = new System.Drawing.Point(260, 43);
            this.lblModel.Name = "lblModel";
            this.lblModel.TabIndex = 103;
            this.lblModel.Text = "Model";
            // 
            // tbxModel
            // 
            this.tbxModel.Enabled = false;
            this.tbxModel.Location = new System.Drawing.Point(330, 40);
            this.tbxModel.Name = "tbxModel";
            this.tbxModel.ReadOnly = true;
            this.tbxModel.Size = new System.Drawing.Size(150, 21);
            this.tbxModel.TabIndex = 104;
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Enabled = false;
            this.lblYear.Location = new System.Drawing.Point(7, 73);
            this.lblYear.Name = "lblYear";
            this.lblYear.TabIndex = 105;
            this.lblYear.Text = "Year";
            // 
            // tbxYear
            // 
            this.tbxYear.Enabled = false;
            this.tbxYear.Location = new System.Drawing.Point(90, 70);
            this.tbxYear.Name = "tbxYear";
            this.tbxYear.ReadOnly = true;
            this.tbxYear.Size = new System.Drawing.Size(60, 21);
            this.tbxYear.TabIndex = 106;
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Enabled = false;
            this.lblCategory.Location = new System.Drawing.Point(160, 73);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.TabIndex = 107;
            this.lblCategory.Text = "Category";
            // 
            // tbxCategory
            // 
            this.tbxCategory.Enabled = false;
            this.tbxCategory.Location = new System.Drawing.Point(230, 70);
            this.tbxCategory.Name = "tbxCategory";
            this.tbxCategory.ReadOnly = true;
            this.tbxCategory.Size = new System.Drawing.Size(120, 21);
            this.tbxCategory.TabIndex = 108;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Enabled = false;
            this.lblType.Location = new System.Drawing.Point(360, 73);
            this.lblType.Name = "lblType";
            this.lblType.TabIndex = 109;
            this.lblType.Text = "Type";
            // 
            // tbxType
            // 
            this.tbxType.Enabled = false;
            this.tbxType.Location = new System.Drawing.Point(400, 70);
            this.tbxType.Name = "tbxType";
            this.tbxType.ReadOnly = true;
            this.tbxType.Size = new System.Drawing.Size(80, 21);
            this.tbxType.TabIndex = 110;
            // 
            // lblArea
            // 
            this.lblArea.AutoSize = true;
            this.lblArea.Enabled = false;
            this.lblArea.Location = new System.Drawing.Point(7, 103);
            this.lblArea.Name = "lblArea";
            this.lblArea.TabIndex = 111;
            this.lblArea.Text = "Area";
            // 
            // tbxArea
            // 
            this.tbxArea.Enabled = false;
            this.tbxArea.Location = new System.Drawing.Point(90, 100);
            this.tbxArea.Name = "tbxArea";
            this.tbxArea.ReadOnly = true;
            this.tbxArea.Size = new System.Drawing.Size(60, 21);
            this.tbxArea.TabIndex = 112;
            // 
            // lblClew
            // 
            this.lblClew.AutoSize = true;
            this.lblClew.Enabled = false;
            this.lblClew.Location = new System.Drawing.Point(160, 103);
            this.lblClew.Name = "lblClew";
            this.lblClew.TabIndex = 113;
            this.lblClew.Text = "Clew";
            // 
            // tbxClew
            // 
            this.tbxClew.Enabled = false;
            this.tbxClew.Location = new System.Drawing.Point(230, 100);
            this.tbxClew.Name = "tbxClew";
            this.tbxClew.ReadOnly = true;
            this.tbxClew.Size = new System.Drawing.Size(60, 21);
            this.tbxClew.TabIndex = 114;
            // 
            // lblLuff
            // 
            this.lblLuff.AutoSize = true;
            this.lblLuff.Enabled = false;
            this.lblLuff.Location = new System.Drawing.Point(300, 103);
            this.lblLuff.Name = "lblLuff";
            this.lblLuff.TabIndex = 115;
            this.lblLuff.Text = "Luff";
            // 
            // tbxLuff
            // 
            this.tbxLuff.Enabled = false;
            this.tbxLuff.Location = new System.Drawing.Point(360, 100);
            this.tbxLuff.Name = "tbxLuff";
            this.tbxLuff.ReadOnly = true;
            this.tbxLuff.Size = new System.Drawing.Size(60, 21);
            this.tbxLuff.TabIndex = 116;
            // 
            // lblBattens
            // 
            this.lblBattens.AutoSize = true;
            this.lblBattens.Enabled = false;
            this.lblBattens.Location = new System.Drawing.Point(7, 133);
            this.lblBattens.Name = "lblBattens";
            this.lblBattens.TabIndex = 117;
            this.lblBattens.Text = "Battens";
            // 
            // tbxBattens
            // 
            this.tbxBattens.Enabled = false;
            this.tbxBattens.Location = new System.Drawing.Point(90, 130);
            this.tbxBattens.Name = "tbxBattens";
            this.tbxBattens.ReadOnly = true;
            this.tbxBattens.Size = new System.Drawing.Size(60, 21);
            this.tbxBattens.TabIndex = 118;
            // 
            // lblImage
            // 
            this.lblImage.AutoSize = true;
            this.lblImage.Enabled = false;
            this.lblImage.Location = new System.Drawing.Point(160, 133);
            this.lblImage.Name = "lblImage";
            this.lblImage.TabIndex = 119;
            this.lblImage.Text = "Image";
            // 
            // tbxImage
            // 
            this.tbxImage.Enabled = false;
            this.tbxImage.Location = new System.Drawing.Point(230, 130);
            this.tbxImage.Name = "tbxImage";
            this.tbxImage.ReadOnly = true;
            this.tbxImage.Size = new System.Drawing.Size(170, 21);
            this.tbxImage.TabIndex = 120;
            // 
            // lblKiteSailWingViewImage
            // 
            this.lblKiteSailWingViewImage.Location = new System.Drawing.Point(406, 131);
            this.lblKiteSailWingViewImage.Name = "lblKiteSailWingViewImage";
            this.lblKiteSailWingViewImage.Size = new System.Drawing.Size(18, 18);
            this.lblKiteSailWingViewImage.TabIndex = 2;
            this.lblKiteSailWingViewImage.Text = " V";
            this.lblKiteSailWingViewImage.Click += new System.EventHandler(this.lblKiteSailWingViewImage_Click);
            // 
            // lblComment
            // 
            this.lblComment.AutoSize = true;
            this.lblComment.Enabled = false;
            this.lblComment.Location = new System.Drawing.Point(500, 13);
            this.lblComment.Name = "lblComment";
            this.lblComment.TabIndex = 121;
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
            this.tbxComment.Size = new System.Drawing.Size(292, 111);
            this.tbxComment.TabIndex = 122;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(560, 165);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(671, 165);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(782, 165);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(100, 23);
            this.btnClear.TabIndex = 5;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // frmKiteSailWingSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 197);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.cbxKiteSailWingName);
            this.Controls.Add(this.lblKiteSailWingEdit);
            this.Controls.Add(this.lblMake);
            this.Controls.Add(this.tbxMake);
            this.Controls.Add(this.lblModel);
            this.Controls.Add(this.tbxModel);
            this.Controls.Add(this.lblYear);
            this.Controls.Add(this.tbxYear);
            this.Controls.Add(this.lblCategory);
            this.Controls.Add(this.tbxCategory);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.tbxType);
            this.Controls.Add(this.lblArea);
            this.Controls.Add(this.tbxArea);
            this.Controls.Add(this.lblClew);
            this.Controls.Add(this.tbxClew);
            this.Controls.Add(this.lblLuff);
            this.Controls.Add(this.tbxLuff);
            this.Controls.Add(this.lblBattens);
            this.Controls.Add(this.tbxBattens);
            this.Controls.Add(this.lblImage);
            this.Controls.Add(this.tbxImage);
            this.Controls.Add(this.lblKiteSailWingViewImage);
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
            this.Name = "frmKiteSailWingSelector";
            this.ShowInTaskbar = false;
            this.Text = "Kite / Sail / Wing Selector";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSelectorKiteSailWing_FormClosing);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmSelectorKiteSailWing_HelpRequested);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmSelectorKiteSailWing_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
