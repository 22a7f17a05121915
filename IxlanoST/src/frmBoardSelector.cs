using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixlano.ST
{
    /* ------------------------------------------------------------------------ */

    /// <summary>
    /// The Selector Board Form
    /// </summary>
    public partial class frmBoardSelector : FormHelper
    {
        /// <summary>
        /// The selected board ID
        /// </summary>
        public int SelectedBoardID;

        /// <summary>
        /// The selected fin front ID
        /// </summary>
        public int SelectedFinFrontID;

        /// <summary>
        /// The selected fin rear center ID
        /// </summary>
        public int SelectedFinRearCenterID;

        /// <summary>
        /// The selected fin rear side ID
        /// </summary>
        public int SelectedFinRearSideID;

        /// <summary>
        /// The selected foil ID
        /// </summary>
        public int SelectedFoilID;

        /// <summary>
        /// The current selected board ID
        /// </summary>
        private readonly int CurrentSelectedBoardID;

        /// <summary>
        /// The current selected fin front ID
        /// </summary>
        private readonly int CurrentSelectedFinFrontID;

        /// <summary>
        /// The current selected fin rear center ID
        /// </summary>
        private readonly int CurrentSelectedFinRearCenterID;

        /// <summary>
        /// The current selected fin rear side ID
        /// </summary>
        private readonly int CurrentSelectedFinRearSideID;

        /// <summary>
        /// The current selected foil ID
        /// </summary>
        private readonly int CurrentSelectedFoilID;

        /// <summary>
        /// The Board Selector Instance
        /// </summary>
        private BoardSelector isel;

        /// <summary>
        /// Initializes a new instance of the <see cref="frmBoardSelector"/> class.
        /// </summary>
        /// <param name="CurrentBoardID">The current board ID</param>
        /// <param name="CurrentFinFrontID">The current fin front ID</param>
        /// <param name="CurrentFinRearCenterID">The current fin rear center ID</param>
        /// <param name="CurrentFinRearSideID">The current fin rear side ID</param>
        /// <param name="CurrentFoilID">The current foil ID</param>
        public frmBoardSelector(int CurrentBoardID, int CurrentFinFrontID, int CurrentFinRearCenterID, int CurrentFinRearSideID, int CurrentFoilID)
        {
            // isel has to exist before SetupDataSources and every handler that uses it. It is set
            // to null when the form closes.
            this.isel = new BoardSelector();

            this.InitializeComponent();

            this.SetControlsText();

            // The Current* fields keep the values passed in, so Cancel can hand them back
            // unchanged.
            this.CurrentSelectedBoardID = CurrentBoardID;
            this.SelectedBoardID = CurrentBoardID;
            this.SelectedFinFrontID = CurrentFinFrontID;
            this.SelectedFinRearCenterID = CurrentFinRearCenterID;
            this.SelectedFinRearSideID = CurrentFinRearSideID;
            this.SelectedFoilID = CurrentFoilID;
            this.CurrentSelectedFinFrontID = this.SelectedFinFrontID;
            this.CurrentSelectedFinRearCenterID = this.SelectedFinRearCenterID;
            this.CurrentSelectedFinRearSideID = this.SelectedFinRearSideID;
            this.CurrentSelectedFoilID = this.SelectedFoilID;

            this.SetupDataSources();

            // The caller's fin and foil IDs are applied again after the lists are bound. They are
            // then checked and pushed into the combos.
            this.SelectedFinFrontID = this.CurrentSelectedFinFrontID;
            this.SelectedFinRearCenterID = this.CurrentSelectedFinRearCenterID;
            this.SelectedFinRearSideID = this.CurrentSelectedFinRearSideID;
            this.SelectedFoilID = this.CurrentSelectedFoilID;
            this.CheckSelectedFinsFoils();

            this.SetToolTips();
        }

        #region EventHandler

        /// <summary>
        /// Handles the KeyPress event of the frmSelectorBoards control
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">The <see cref="KeyPressEventHandler"/> instance containing the event data</param>
        private void frmSelectorBoards_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape. KeyPreview is set, so the form sees the key before the
            // focused control and routes it through Cancel. All other keys go to the shared
            // helper.
            if ((int) e.KeyChar == 27)
            {
                this.btnCancel.PerformClick();
                e.Handled = true;
                return;
            }

            this.frmHelper_KeyPress(sender, e);
        }

        /// <summary>
        /// Handles the FormClosing event of the frmSelectorBoards control
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">The <see cref="FormClosingEventHandler"/> instance containing the event data</param>
        private void frmSelectorBoards_FormClosing(object sender, FormClosingEventArgs e)
        {
            // After this call isel is null, so nothing may use it once the form is closing.
            this.ClearDataSources();
        }

        /// <summary>
        /// Handles the HelpRequested event of the frmSelectorBoards control
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="hlpevent">The <see cref="HelpEventHandler"/> instance containing the event data</param>
        private void frmSelectorBoards_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            this.frmHelpRequested(sender, hlpevent);
        }

        /// <summary>
        /// Handles the Click event of the btnCancel control
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // An empty name means the board passed in can no longer be resolved. Handing back the
            // originals would then return a board that cannot be found, so Cancel acts like Clear
            // instead.
            if (this.isel.GetBoardName(this.CurrentSelectedBoardID) != string.Empty)
            {
                this.SelectedBoardID = this.CurrentSelectedBoardID;
                this.SelectedFinFrontID = this.CurrentSelectedFinFrontID;
                this.SelectedFinRearCenterID = this.CurrentSelectedFinRearCenterID;
                this.SelectedFinRearSideID = this.CurrentSelectedFinRearSideID;
                this.SelectedFoilID = this.CurrentSelectedFoilID;
                this.Close();
                return;
            }

            this.btnClear_Click(sender, e);
        }

        /// <summary>
        /// Handles the Click event of the btnClear control
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data</param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            // ID 1 is the default entry for the board, the fins and the foil alike. These public
            // fields are the values the dialog hands back.
            this.SelectedBoardID = 1;
            this.SelectedFinRearCenterID = 1;
            this.SelectedFinRearSideID = 1;
            this.SelectedFinFrontID = 1;
            this.SelectedFoilID = 1;
            this.Close();
        }

        /// <summary>
        /// Handles the Click event of the btnFinFrontSelect control
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data</param>
        private void btnFinFrontSelect_Click(object sender, EventArgs e)
        {
            // The returned ID is taken however the fin dialog was closed. CheckSelectedFinsFoils
            // then resets it to 1 if it no longer names an item, and it refreshes the combo, the
            // view label and the archived filter.
            frmFinFoilSelector frmFinFoilSelector = new frmFinFoilSelector(this.SelectedFinFrontID);
            frmFinFoilSelector.ShowDialog();
            this.SelectedFinFrontID = frmFinFoilSelector.SelectedFinFoilID;
            frmFinFoilSelector.Dispose();
            this.CheckSelectedFinsFoils();
            this.btnOK.Focus();
        }

        /// <summary>
        /// Handles the Click event of the btnFinRearCenterSelect control
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data</param>
        private void btnFinRearCenterSelect_Click(object sender, EventArgs e)
        {
            // Same flow as the front fin selector, applied to the rear centre fin.
            frmFinFoilSelector frmFinFoilSelector = new frmFinFoilSelector(this.SelectedFinRearCenterID);
            frmFinFoilSelector.ShowDialog();
            this.SelectedFinRearCenterID = frmFinFoilSelector.SelectedFinFoilID;
            frmFinFoilSelector.Dispose();
            this.CheckSelectedFinsFoils();
            this.btnOK.Focus();
        }

        /// <summary>
        /// Handles the Click event of the btnFinRearSideSelect control
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data</param>
        private void btnFinRearSideSelect_Click(object sender, EventArgs e)
        {
            // Same flow as the front fin selector, applied to the rear side fins.
            frmFinFoilSelector frmFinFoilSelector = new frmFinFoilSelector(this.SelectedFinRearSideID);
            frmFinFoilSelector.ShowDialog();
            this.SelectedFinRearSideID = frmFinFoilSelector.SelectedFinFoilID;
            frmFinFoilSelector.Dispose();
            this.CheckSelectedFinsFoils();
            this.btnOK.Focus();
        }

        /// <summary>
        /// Handles the Click event of the btnFoilSelect control
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data</param>
        private void btnFoilSelect_Click(object sender, EventArgs e)
        {
            // Same flow as the front fin selector, applied to the foil.
            frmFinFoilSelector frmFinFoilSelector = new frmFinFoilSelector(this.SelectedFoilID);
            frmFinFoilSelector.ShowDialog();
            this.SelectedFoilID = frmFinFoilSelector.SelectedFinFoilID;
            frmFinFoilSelector.Dispose();
            this.CheckSelectedFinsFoils();
            this.btnOK.Focus();
        }

        /// <summary>
        /// Handles the Click event of the btnOK control
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data</param>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // The result comes from the combos, not from the Selected* fields kept while browsing.
            // Each combo needs a selection whose value is an int.
            this.SelectedBoardID = (int)this.cbxBoardName.SelectedValue;
            this.SelectedFinFrontID = (int)this.cbxFinFrontName.SelectedValue;
            this.SelectedFinRearCenterID = (int)this.cbxFinRearCenterName.SelectedValue;
            this.SelectedFinRearSideID = (int)this.cbxFinRearSideName.SelectedValue;
            this.SelectedFoilID = (int)this.cbxFoilName.SelectedValue;
            this.Close();
        }

        /// <summary>
        /// Handles the Click event of the lblBoardEdit control
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data</param>
        private void lblBoardEdit_Click(object sender, EventArgs e)
        {
            // The board ID is kept across the board manager dialog, and this form is hidden while
            // that dialog runs.
            int saveID = this.SelectedBoardID;
            this.Visible = false;
            frmBoardManager frmBoardManager = new frmBoardManager();
            frmBoardManager.ShowDialog();
            frmBoardManager.Dispose();
            this.Visible = true;
            this.SelectedBoardID = saveID;

            // If the kept board no longer has a name after editing, the board, the fins and the
            // foil all fall back to ID 1.
            if (this.isel.GetBoardName(this.SelectedBoardID) == string.Empty)
            {
                this.SelectedBoardID = 1;
                this.SelectedFinFrontID = 1;
                this.SelectedFinRearCenterID = 1;
                this.SelectedFinRearSideID = 1;
                this.SelectedFoilID = 1;
            }

            // Setting SelectedValue from code does not raise SelectionChangeCommitted, so the
            // detail fields and the board's default fins are not reloaded here.
            this.cbxBoardName.SelectedValue = this.SelectedBoardID;
            this.btnOK.Focus();
        }

        /// <summary>
        /// Handles the Click event of the lblBoardFinRearCenterViewImage control
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data</param>
        private void lblBoardFinRearCenterViewImage_Click(object sender, EventArgs e)
        {
            // The image comes from the tracked rear centre fin ID. A read failure is reported with
            // "@FN" replaced by the image's full file name.
            int imageID = this.isel.GetFinFoilImageID(this.SelectedFinRearCenterID);

            try
            {
                this.isel.ImageViewer(imageID);
            }
            catch (Exception)
            {
                MessageBox.Show(Ixlano.ST.Properties.Resources.Str_Err_CannotReadIMG.Replace("@FN", this.isel.GetImageFullFilename(imageID)), Ixlano.ST.Properties.Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Handles the Click event of the lblBoardFinRearSideViewImage control
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data</param>
        private void lblBoardFinRearSideViewImage_Click(object sender, EventArgs e)
        {
            // The image comes from the tracked rear side fin ID. Failures are reported the same
            // way as for the rear centre fin.
            int imageID = this.isel.GetFinFoilImageID(this.SelectedFinRearSideID);

            try
            {
                this.isel.ImageViewer(imageID);
            }
            catch (Exception)
            {
                MessageBox.Show(Ixlano.ST.Properties.Resources.Str_Err_CannotReadIMG.Replace("@FN", this.isel.GetImageFullFilename(imageID)), Ixlano.ST.Properties.Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Handles the Click event of the lblBoardFinFrontViewImage control
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data</param>
        private void lblBoardFinFrontViewImage_Click(object sender, EventArgs e)
        {
            // The image comes from the tracked front fin ID. Failures are reported the same way as
            // for the rear centre fin.
            int imageID = this.isel.GetFinFoilImageID(this.SelectedFinFrontID);

            try
            {
                this.isel.ImageViewer(imageID);
            }
            catch (Exception)
            {
                MessageBox.Show(Ixlano.ST.Properties.Resources.Str_Err_CannotReadIMG.Replace("@FN", this.isel.GetImageFullFilename(imageID)), Ixlano.ST.Properties.Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Handles the Click event of the lblBoardFoilViewImage control
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data</param>
        private void lblBoardFoilViewImage_Click(object sender, EventArgs e)
        {
            // The image comes from the tracked foil ID. Failures are reported the same way as for
            // the rear centre fin.
            int imageID = this.isel.GetFinFoilImageID(this.SelectedFoilID);

            try
            {
                this.isel.ImageViewer(imageID);
            }
            catch (Exception)
            {
                MessageBox.Show(Ixlano.ST.Properties.Resources.Str_Err_CannotReadIMG.Replace("@FN", this.isel.GetImageFullFilename(imageID)), Ixlano.ST.Properties.Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Handles the Click event of the lblBoardViewImage control
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data</param>
        private void lblBoardViewImage_Click(object sender, EventArgs e)
        {
            // The board image is looked up from the combo's value. SelectedBoardID only changes on
            // OK, Cancel, Clear or board editing, so it can lag behind the visible choice.
            int imageID = this.isel.GetBoardImageID((int)this.cbxBoardName.SelectedValue);

            try
            {
                this.isel.ImageViewer(imageID);
            }
            catch (Exception)
            {
                MessageBox.Show(Ixlano.ST.Properties.Resources.Str_Err_CannotReadIMG.Replace("@FN", this.isel.GetImageFullFilename(imageID)), Ixlano.ST.Properties.Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Handles the SelectionChangeCommitted event of the cbxBoardName control
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data</param>
        private void cbxBoardName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // The label is disabled first, so it stays off when nothing is selected and the method
            // returns early.
            this.lblBoardViewImage.Enabled = false;
            if (this.cbxBoardName.SelectedValue == null)
            {
                return;
            }

            // The view label is enabled only when an image blob exists for the board's image ID.
            if (this.isel.ImageBlobExists(this.isel.GetBoardImageID((int)this.cbxBoardName.SelectedValue)))
            {
                this.lblBoardViewImage.Enabled = true;
            }

            // ID 1 disables every fin and foil control. Any other ID enables them all again before
            // the defaults are loaded.
            this.CheckIfFirstID((int)this.cbxBoardName.SelectedValue);
            this.FillControls();
            // Changing the board replaces any fin or foil the user had already picked with that
            // board's defaults.
            this.SelectedFinFrontID = this.isel.GetBoardDefaultFinFrontID((int)this.cbxBoardName.SelectedValue);
            this.SelectedFinRearCenterID = this.isel.GetBoardDefaultFinRearCenterID((int)this.cbxBoardName.SelectedValue);
            this.SelectedFinRearSideID = this.isel.GetBoardDefaultFinRearSideID((int)this.cbxBoardName.SelectedValue);
            this.SelectedFoilID = this.isel.GetBoardDefaultFoilID((int)this.cbxBoardName.SelectedValue);
            this.CheckSelectedFinsFoils();
        }

        /// <summary>
        /// Handles the SelectionChangeCommitted event of the cbxFinFrontName control
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data</param>
        private void cbxFinFrontName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.cbxFinFrontName.SelectedValue == null)
            {
                return;
            }

            // The field is updated at once, so the view label and tool tips follow the new pick
            // before OK is pressed.
            this.SelectedFinFrontID = (int)this.cbxFinFrontName.SelectedValue;
            if (this.isel.ImageBlobExists(this.isel.GetFinFoilImageID(this.SelectedFinFrontID)))
            {
                this.lblBoardFinFrontViewImage.Enabled = true;
            }
            else
            {
                this.lblBoardFinFrontViewImage.Enabled = false;
            }
            // FillToolTip refreshes the tool tips of all four fin and foil combos, not only this
            // one.
            this.FillToolTip();
        }

        /// <summary>
        /// Handles the SelectionChangeCommitted event of the cbxFinRearCenterName control
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data</param>
        private void cbxFinRearCenterName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.cbxFinRearCenterName.SelectedValue == null)
            {
                return;
            }

            this.SelectedFinRearCenterID = (int)this.cbxFinRearCenterName.SelectedValue;
            if (this.isel.ImageBlobExists(this.isel.GetFinFoilImageID(this.SelectedFinRearCenterID)))
            {
                this.lblBoardFinRearCenterViewImage.Enabled = true;
            }
            else
            {
                this.lblBoardFinRearCenterViewImage.Enabled = false;
            }
            this.FillToolTip();
        }

        /// <summary>
        /// Handles the SelectionChangeCommitted event of the cbxFinRearSideName control
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data</param>
        private void cbxFinRearSideName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.cbxFinRearSideName.SelectedValue == null)
            {
                return;
            }

            this.SelectedFinRearSideID = (int)this.cbxFinRearSideName.SelectedValue;
            if (this.isel.ImageBlobExists(this.isel.GetFinFoilImageID(this.SelectedFinRearSideID)))
            {
                this.lblBoardFinRearSideViewImage.Enabled = true;
            }
            else
            {
                this.lblBoardFinRearSideViewImage.Enabled = false;
            }
            this.FillToolTip();
        }

        /// <summary>
        /// Handles the SelectionChangeCommitted event of the cbxFoilName control
        /// </summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data</param>
        private void cbxFoilName_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (this.cbxFoilName.SelectedValue == null)
            {
                return;
            }

            this.SelectedFoilID = (int)this.cbxFoilName.SelectedValue;
            if (this.isel.ImageBlobExists(this.isel.GetFinFoilImageID(this.SelectedFoilID)))
            {
                this.lblBoardFoilViewImage.Enabled = true;
            }
            else
            {
                this.lblBoardFoilViewImage.Enabled = false;
            }
            this.FillToolTip();
        }
        #endregion

        /// <summary>
        /// Checks if first (default) ID
        /// </summary>
        /// <param name="SelectedID">The selected ID</param>
        private void CheckIfFirstID(int SelectedID)
        {
            // Board ID 1 has no fin or foil choices. Every fin and foil label, button and combo is
            // disabled for it.
            if (SelectedID == 1)
            {
                this.lblFinFront.Enabled = this.lblFinRearCenter.Enabled = this.lblFinRearSide.Enabled = this.lblFoil.Enabled = false;
                this.btnFinFrontSelect.Enabled = this.btnFinRearCenterSelect.Enabled = this.btnFinRearSideSelect.Enabled = this.btnFoilSelect.Enabled = false;
                this.cbxFinFrontName.Enabled = this.cbxFinRearCenterName.Enabled = this.cbxFinRearSideName.Enabled = this.cbxFoilName.Enabled = false;
                return;
            }

            this.lblFinFront.Enabled = this.lblFinRearCenter.Enabled = this.lblFinRearSide.Enabled = this.lblFoil.Enabled = true;
            this.btnFinFrontSelect.Enabled = this.btnFinRearCenterSelect.Enabled = this.btnFinRearSideSelect.Enabled = this.btnFoilSelect.Enabled = true;
            this.cbxFinFrontName.Enabled = this.cbxFinRearCenterName.Enabled = this.cbxFinRearSideName.Enabled = this.cbxFoilName.Enabled = true;
        }

        /// <summary>
        /// Checks and display the selected fin and foil
        /// </summary>
        private void CheckSelectedFinsFoils()
        {
            // Any ID whose name comes back empty falls back to 1, the default entry. This catches
            // IDs passed in or returned by a selector that no longer name a fin or foil.
            if (this.isel.GetFinFoilName(this.SelectedFinFrontID) == string.Empty)
            {
                this.SelectedFinFrontID = 1;
            }
            if (this.isel.GetFinFoilName(this.SelectedFinRearCenterID) == string.Empty)
            {
                this.SelectedFinRearCenterID = 1;
            }
            if (this.isel.GetFinFoilName(this.SelectedFinRearSideID) == string.Empty)
            {
                this.SelectedFinRearSideID = 1;
            }
            if (this.isel.GetFinFoilName(this.SelectedFoilID) == string.Empty)
            {
                this.SelectedFoilID = 1;
            }

            // Each view label is enabled only when an image blob exists for the selected item's
            // image ID.
            if (this.isel.ImageBlobExists(this.isel.GetFinFoilImageID(this.SelectedFinFrontID)))
            {
                this.lblBoardFinFrontViewImage.Enabled = true;
            }
            else
            {
                this.lblBoardFinFrontViewImage.Enabled = false;
            }

            if (this.isel.ImageBlobExists(this.isel.GetFinFoilImageID(this.SelectedFinRearCenterID)))
            {
                this.lblBoardFinRearCenterViewImage.Enabled = true;
            }
            else
            {
                this.lblBoardFinRearCenterViewImage.Enabled = false;
            }

            if (this.isel.ImageBlobExists(this.isel.GetFinFoilImageID(this.SelectedFinRearSideID)))
            {
                this.lblBoardFinRearSideViewImage.Enabled = true;
            }
            else
            {
                this.lblBoardFinRearSideViewImage.Enabled = false;
            }

            if (this.isel.ImageBlobExists(this.isel.GetFinFoilImageID(this.SelectedFoilID)))
            {
                this.lblBoardFoilViewImage.Enabled = true;
            }
            else
            {
                this.lblBoardFoilViewImage.Enabled = false;
            }

            // Archived entries stay hidden unless the selected item is itself archived. In that
            // case the combo shows them, so the current choice can still be displayed.
            if (!this.isel.IsArchivedFinFoil(this.SelectedFinFrontID))
            {
                this.isel.HideArchivedItems(ref this.cbxFinFrontName);
            }
            else
            {
                this.isel.ShowArchivedItems(ref this.cbxFinFrontName);
            }

            if (!this.isel.IsArchivedFinFoil(this.SelectedFinRearCenterID))
            {
                this.isel.HideArchivedItems(ref this.cbxFinRearCenterName);
            }
            else
            {
                this.isel.ShowArchivedItems(ref this.cbxFinRearCenterName);
            }

            if (!this.isel.IsArchivedFinFoil(this.SelectedFinRearSideID))
            {
                this.isel.HideArchivedItems(ref this.cbxFinRearSideName);
            }
            else
            {
                this.isel.ShowArchivedItems(ref this.cbxFinRearSideName);
            }

            if (!this.isel.IsArchivedFinFoil(this.SelectedFoilID))
            {
                this.isel.HideArchivedItems(ref this.cbxFoilName);
            }
            else
            {
                this.isel.ShowArchivedItems(ref this.cbxFoilName);
            }

            // The combos are set only after the archived filter above, so an archived selection is
            // already in its list when it is selected. These assignments from code do not raise
            // SelectionChangeCommitted, so the fin and foil handlers do not run here.
            this.cbxFinFrontName.SelectedValue = this.SelectedFinFrontID;
            this.cbxFinRearCenterName.SelectedValue = this.SelectedFinRearCenterID;
            this.cbxFinRearSideName.SelectedValue = this.SelectedFinRearSideID;
            this.cbxFoilName.SelectedValue = this.SelectedFoilID;
        }

        /// <summary>
        /// Clears the controls.
        /// Not needed here.
        /// </summary>
        private void ClearControls()
        {
        }

        /// <summary>
        /// Clears the data sources
        /// </summary>
        private void ClearDataSources()
        {
            try
            {
                this.isel.ClearCB(ref this.cbxBoardName);
                this.isel.ClearCB(ref this.cbxFinFrontName);
                this.isel.ClearCB(ref this.cbxFinRearCenterName);
                this.isel.ClearCB(ref this.cbxFinRearSideName);
                this.isel.ClearCB(ref this.cbxFoilName);

                // After this, any call made through isel throws.
                this.isel = null;
            }
            catch (Exception)
            {
                MessageBox.Show(Ixlano.ST.Properties.Resources.Str_Err_FreeDB, Ixlano.ST.Properties.Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                // A failure while releasing the lists ends the whole process with exit code -1,
                // not just this dialog.
                Environment.Exit(-1);
            }
        }

        /// <summary>
        /// Fills the controls
        /// </summary>
        private void FillControls()
        {
            // ID 1 must be present in the board list. Otherwise SelectedValue stays null after
            // this assignment and the cast below cannot succeed.
            if (this.cbxBoardName.SelectedValue == null)
            {
                this.cbxBoardName.SelectedValue = 1;
            }
            int iDBoard = (int)this.cbxBoardName.SelectedValue;
            this.tbxImage.Text = this.isel.GetImageName(this.isel.GetBoardImageID(iDBoard));
            this.tbxMake.Text = this.isel.GetBoardMake(iDBoard);
            this.tbxModel.Text = this.isel.GetBoardModel(iDBoard);
            this.tbxYear.Text = this.isel.GetBoardYear(iDBoard);
            this.tbxVolume.Text = this.isel.GetBoardVolume(iDBoard).ToString();
            // The labels get this board's unit abbreviations before the measurements are
            // formatted, so the labels and values match.
            this.SetMeasureControls(iDBoard);
            this.tbxLength.Text = this.isel.FormatMeasureUnit(this.isel.GetBoardLength(iDBoard).ToString(), this.isel.GetBoardLengthUnit(iDBoard), false, false, false);
            this.tbxThick.Text = this.isel.FormatMeasureUnit(this.isel.GetBoardThick(iDBoard).ToString(), this.isel.GetBoardThickUnit(iDBoard), false, false, false);
            this.tbxWidth.Text = this.isel.FormatMeasureUnit(this.isel.GetBoardWidth(iDBoard).ToString(), this.isel.GetBoardWidthUnit(iDBoard), false, false, false);
            this.tbxFinFoilBoxes.Text = this.isel.GetBoardFinFoilBoxes(iDBoard).ToString();
            this.tbxCategory.Text = this.isel.GetSessionCategoryNameFromBoardID(iDBoard);
            this.tbxType.Text = this.isel.GetBoardTypeName(this.isel.GetBoardTypeID(iDBoard));
            this.tbxComment.Text = this.isel.GetBoardComment(iDBoard);
        }

        /// <summary>
        /// Fills the tool tip
        /// </summary>
        private void FillToolTip()
        {
            this.ttBoardSelector.SetToolTip(this.cbxFinFrontName, this.isel.GetFinDetails(this.SelectedFinFrontID));
            this.ttBoardSelector.SetToolTip(this.cbxFinRearCenterName, this.isel.GetFinDetails(this.SelectedFinRearCenterID));
            this.ttBoardSelector.SetToolTip(this.cbxFinRearSideName, this.isel.GetFinDetails(this.SelectedFinRearSideID));
            this.ttBoardSelector.SetToolTip(this.cbxFoilName, this.isel.GetFoilDetails(this.SelectedFoilID));
        }

        /// <summary>
        /// Sets the controls text
        /// </summary>
        private void SetControlsText()
        {
            this.Text = Ixlano.ST.Properties.Resources.Str_SelectorBoard;
            this.btnCancel.Text = Ixlano.ST.Properties.Resources.Str_Cancel;
            this.btnClear.Text = Ixlano.ST.Properties.Resources.Str_Clear;
            // The select buttons and the edit and view labels show only an icon. Their text is
            // cleared, which also replaces the designer's " E" and " V".
            this.btnFinFrontSelect.Text = String.Empty;
            this.btnFinRearCenterSelect.Text = String.Empty;
            this.btnFinRearSideSelect.Text = String.Empty;
            this.btnFoilSelect.Text = String.Empty;
            this.btnOK.Text = Ixlano.ST.Properties.Resources.Str_OK;
            this.lblBoardEdit.Text = String.Empty;
            this.lblBoardEdit.Image = Properties.Resources.Cog1;
            this.lblBoardFinFrontViewImage.Image = Properties.Resources.Camera1;
            this.lblBoardFinFrontViewImage.Text = String.Empty;
            this.lblBoardFinRearCenterViewImage.Image = Properties.Resources.Camera1;
            this.lblBoardFinRearCenterViewImage.Text = String.Empty;
            this.lblBoardFinRearSideViewImage.Image = Properties.Resources.Camera1;
            this.lblBoardFinRearSideViewImage.Text = String.Empty;
            this.lblBoardFoilViewImage.Image = Properties.Resources.Camera1;
            this.lblBoardFoilViewImage.Text = String.Empty;
            this.lblBoardViewImage.Image = Properties.Resources.Camera1;
            this.lblBoardViewImage.Text = String.Empty;
            this.lblComment.Text = Ixlano.ST.Properties.Resources.Str_Comment + " " + Ixlano.ST.Properties.Resources.Str_ArrowRight;
            this.lblFinFront.Text = Ixlano.ST.Properties.Resources.Str_FinsFront + " " + Ixlano.ST.Properties.Resources.Str_Fins;
            this.lblFinRearCenter.Text = Ixlano.ST.Properties.Resources.Str_FinsRearCenter + " " + Ixlano.ST.Properties.Resources.Str_Fin;
            this.lblFinRearSide.Text = Ixlano.ST.Properties.Resources.Str_FinsRearSide + " " + Ixlano.ST.Properties.Resources.Str_Fins;
            this.lblFoil.Text = Ixlano.ST.Properties.Resources.Str_Foil;
            this.lblFinFoilBoxes.Text = Ixlano.ST.Properties.Resources.Str_FinFoilBoxes;
            this.lblImage.Text = Ixlano.ST.Properties.Resources.Str_Image;
            this.lblLength.Text = Ixlano.ST.Properties.Resources.Str_LengthU;
            this.lblMake.Text = Ixlano.ST.Properties.Resources.Str_Make;
            this.lblModel.Text = Ixlano.ST.Properties.Resources.Str_Model;
            this.lblName.Text = Ixlano.ST.Properties.Resources.Str_Name;
            this.lblThick.Text = Ixlano.ST.Properties.Resources.Str_ThickU;
            this.lblVolume.Text = Ixlano.ST.Properties.Resources.Str_VolumeU;
            this.lblWidth.Text = Ixlano.ST.Properties.Resources.Str_WidthU;
            this.lblYear.Text = Ixlano.ST.Properties.Resources.Str_Year;
        }

        /// <summary>
        /// Sets the tool tips
        /// </summary>
        private void SetToolTips()
        {
            // Tool tips stay visible for 15000 ms, which is 15 seconds.
            this.ttBoardSelector.AutoPopDelay = 15000;
            // "@ITEM" in the template is replaced by the item word, such as Fin, Foil or Board.
            this.ttBoardSelector.SetToolTip(this.btnFinFrontSelect, Ixlano.ST.Properties.Resources.Str_TT_ClickEdit.Replace("@ITEM", Ixlano.ST.Properties.Resources.Str_Fin));
            this.ttBoardSelector.SetToolTip(this.btnFinRearCenterSelect, Ixlano.ST.Properties.Resources.Str_TT_ClickEdit.Replace("@ITEM", Ixlano.ST.Properties.Resources.Str_Fin));
            this.ttBoardSelector.SetToolTip(this.btnFinRearSideSelect, Ixlano.ST.Properties.Resources.Str_TT_ClickEdit.Replace("@ITEM", Ixlano.ST.Properties.Resources.Str_Fin));
            this.ttBoardSelector.SetToolTip(this.btnFoilSelect, Ixlano.ST.Properties.Resources.Str_TT_ClickEdit.Replace("@ITEM", Ixlano.ST.Properties.Resources.Str_Foil));
            this.ttBoardSelector.SetToolTip(this.lblBoardEdit, Ixlano.ST.Properties.Resources.Str_TT_ClickEdit.Replace("@ITEM", Ixlano.ST.Properties.Resources.Str_Board));
            this.ttBoardSelector.SetToolTip(this.lblBoardFinFrontViewImage, Ixlano.ST.Properties.Resources.Str_TT_ClickV.Replace("@ITEM", Ixlano.ST.Properties.Resources.Str_Board + " " + Ixlano.ST.Properties.Resources.Str_Image));
            this.ttBoardSelector.SetToolTip(this.lblBoardFinRearCenterViewImage, Ixlano.ST.Properties.Resources.Str_TT_ClickV.Replace("@ITEM", Ixlano.ST.Properties.Resources.Str_Board + " " + Ixlano.ST.Properties.Resources.Str_Image));
            this.ttBoardSelector.SetToolTip(this.lblBoardFinRearSideViewImage, Ixlano.ST.Properties.Resources.Str_TT_ClickV.Replace("@ITEM", Ixlano.ST.Properties.Resources.Str_Board + " " + Ixlano.ST.Properties.Resources.Str_Image));
            this.ttBoardSelector.SetToolTip(this.lblBoardFoilViewImage, Ixlano.ST.Properties.Resources.Str_TT_ClickV.Replace("@ITEM", Ixlano.ST.Properties.Resources.Str_Board + " " + Ixlano.ST.Properties.Resources.Str_Image));
            this.ttBoardSelector.SetToolTip(this.lblBoardViewImage, Ixlano.ST.Properties.Resources.Str_TT_ClickV.Replace("@ITEM", Ixlano.ST.Properties.Resources.Str_Board + " " + Ixlano.ST.Properties.Resources.Str_Image));
        }

        /// <summary>
        /// Sets up the data sources
        /// </summary>
        private void SetupDataSources()
        {
            try
            {
                // The board list must be filled before it is searched by name below. The fin and
                // foil lists must be filled before the constructor calls CheckSelectedFinsFoils.
                this.isel.FillBoardNameCB(ref this.cbxBoardName);
                // The caller's board is matched by name, not by ID. FindStringExact returns -1
                // when no item matches, which leaves the combo without a selection, and
                // FillControls then selects ID 1. If two boards share a name, the first one in the
                // list is selected.
                this.cbxBoardName.SelectedIndex = this.cbxBoardName.FindStringExact(this.isel.GetBoardName(this.SelectedBoardID));

                this.isel.FillFinFrontCB(ref this.cbxFinFrontName);
                this.isel.FillFinRearCenterCB(ref this.cbxFinRearCenterName);
                this.isel.FillFinRearSideCB(ref this.cbxFinRearSideName);
                this.isel.FillFoilCB(ref this.cbxFoilName);

                this.FillControls();
                this.btnOK.Focus();
            }
            catch (Exception)
            {
                MessageBox.Show(Ixlano.ST.Properties.Resources.Str_Err_CannotReadDB.Replace("@FN", Program.DBPathFile), Ixlano.ST.Properties.Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                // Any failure while reading the lists is fatal. The message names the database
                // file and the process exits with code -1.
                Environment.Exit(-1);
            }
        }

        /// <summary>
        /// Sets the measure controls
        /// </summary>
        /// <param name="BoardID">The board ID</param>
        public void SetMeasureControls(int BoardID)
        {
            // "@UN" in each label template is replaced by the board's unit abbreviation.
            // SetControlsText sets the templates without this replacement.
            this.lblLength.Text = Ixlano.ST.Properties.Resources.Str_LengthU.Replace("@UN", this.isel.GetBoardLengthAbbrev(BoardID));
            this.lblThick.Text = Ixlano.ST.Properties.Resources.Str_ThickU.Replace("@UN", this.isel.GetBoardThickAbbrev(BoardID));
            this.lblWidth.Text = Ixlano.ST.Properties.Resources.Str_WidthU.Replace("@UN", this.isel.GetBoardWidthAbbrev(BoardID));
        }
    }
}
