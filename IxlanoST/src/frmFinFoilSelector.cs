/*
 * Shows a modal dialog for picking one fin/foil record and viewing its details read-only. The
 * constructor creates the FinFoilSelector helper, sets localized texts, fills the name combo box
 * and selects the caller's ID, and FillControls then copies that record's fields into the text
 * boxes. OK, Clear and Cancel each set SelectedFinFoilID and close the form, and the caller reads
 * that field afterwards. Closing always runs ClearDataSources, which empties the combo box through
 * the helper and drops the helper. The edit icon opens the fin/foil manager and then re-checks
 * that the chosen record still exists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;




namespace Ixlano.ST
{


	public partial class frmFinFoilSelector : Ixlano.ST.FormHelper
	{

		public frmFinFoilSelector(int CurrentFinFoilID)
		{
			// The helper must exist before SetControlsText, which calls it for the default units
			// of the labels.
			isel = new FinFoilSelector();

			InitializeComponent();
			SetControlsText();
			// Both fields start from the caller's ID. The readonly copy is what Cancel restores,
			// while SelectedFinFoilID is read by SetupDataSources to position the combo box and
			// holds the dialog's result.
			this.CurrentSelectedFinFoilID = CurrentFinFoilID;
			this.SelectedFinFoilID = CurrentFinFoilID;
			// This runs after InitializeComponent and after the ID fields are set, because it
			// fills the combo box and selects by SelectedFinFoilID.
			SetupDataSources();
			SetToolTips();
		}
		/// <summary>
		/// The dialog's result, read by the caller after the form closes. Clear and the fallback
		/// paths set it to 1.
		/// </summary>
		public int SelectedFinFoilID;
		#region Events
		private void frmSelectorFinFoils_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Escape goes through the Cancel button, so the ID is restored the same way as a mouse
			// click. All other keys go to the helper's handler.
			if (e.KeyChar == KEY_ESCAPE)
			{
				btnCancel.PerformClick();
				e.Handled = true;
				return;
			}

			this.frmHelper_KeyPress(sender, e);
		}
		private void frmSelectorFinFoils_FormClosing(object sender, FormClosingEventArgs e)
		{
			// FormClosing fires on every close path, so the data source is torn down whichever
			// button closed the form.
			ClearDataSources();
		}
		private void frmSelectorFinFoils_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			// used F1 to open the contextual help file
			this.frmHelpRequested(sender, hlpevent);
		}
		private void btnCancel_Click(object sender, EventArgs e)
		{
			// An empty name means the original ID no longer exists, so Cancel falls through to
			// Clear. For example, opened with ID 7 and record 7 deleted in the manager, Cancel
			// returns 1.
			if (this.isel.GetFinFoilName(this.CurrentSelectedFinFoilID) != string.Empty)
			{
				this.SelectedFinFoilID = this.CurrentSelectedFinFoilID;
				Close();
				return;
			}
			this.btnClear_Click(sender, e);
		}
		private void btnClear_Click(object sender, EventArgs e)
		{
			this.SelectedFinFoilID = 1;
			Close();
		}
		private void btnOK_Click(object sender, EventArgs e)
		{
			// This assumes the combo box has a selection whose value is an int.
			this.SelectedFinFoilID = (int)cbxFinFoilName.SelectedValue;
			Close();
		}
		private void lblFinFoilEdit_Click(object sender, EventArgs e)
		{
			// The current choice is saved before the modal manager runs, then restored after it
			// closes.
			int fid = this.SelectedFinFoilID;
			this.Visible = false;
			frmFinFoilManager nm = new frmFinFoilManager();
			nm.ShowDialog();
			nm.Dispose();
			this.Visible = true;
			this.SelectedFinFoilID = fid;
			// in case the Fin/Foil was removed in the manager
			if (this.isel.GetFinFoilName(this.SelectedFinFoilID) == string.Empty)
			{
				this.SelectedFinFoilID = 1;
				cbxFinFoilName.SelectedValue = this.SelectedFinFoilID;
			}
			// Re-running the selection handler refreshes the detail fields and the view-image icon
			// for the possibly changed record.
			this.cbxFinFoilName_SelectionChangeCommitted(sender, e);
			this.btnOK.Focus();
		}
		private void lblFinFoilViewImage_Click(object sender, EventArgs e)
		{
			// The image ID lookup sits outside the try. Only a failure in the viewer produces the
			// message, with the image's full file name put in place of @FN.
			int ImageID = isel.GetFinFoilImageID((int)cbxFinFoilName.SelectedValue);
			try
			{
				isel.ImageViewer(ImageID);
			}
			catch (Exception)
			{
				MessageBox.Show(
					Properties.Resources.Str_Err_CannotReadIMG.Replace("@FN", isel.GetImageFullFilename(ImageID)),
					Properties.Resources.Str_Cap_ErrorsEncountered,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error,
					MessageBoxDefaultButton.Button1
					);
			}
		}
		private void cbxFinFoilName_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// The icon is disabled first, so it stays off when there is no selection or no stored
			// image blob.
			lblFinFoilViewImage.Enabled = false;
			if (cbxFinFoilName.SelectedValue == null)
				return;
			if (isel.ImageBlobExists(isel.GetFinFoilImageID((int)cbxFinFoilName.SelectedValue)))
				lblFinFoilViewImage.Enabled = true;
			FillControls();
		}
		#endregion Events

		#region Programmer
		private Ixlano.ST.FinFoilSelector isel;
		readonly int CurrentSelectedFinFoilID;
		private void ClearControls()
		{

		}
		private void ClearDataSources()
		{
			try
			{
				// On any failure the user sees the database path in the message and the process
				// exits with code -1.
				isel.ClearCB(ref cbxFinFoilName);
				this.isel = null;
			}
			catch (Exception)
			{
				MessageBox.Show(
					Properties.Resources.Str_Err_CannotReadDB.Replace("@FN", Program.DBPathFile),
					Properties.Resources.Str_Cap_ErrorsEncountered,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error,
					MessageBoxDefaultButton.Button1
					);
				Environment.Exit(-1);
			}
		}
		private void FillControls()
		{
			// With no selection, the code falls back to ID 1 before reading any field.
			if (cbxFinFoilName.SelectedValue == null)
				cbxFinFoilName.SelectedValue = 1;
			int FinFoilID = (int)cbxFinFoilName.SelectedValue;

			tbxImage.Text = isel.GetImageName(isel.GetFinFoilImageID(FinFoilID));
			tbxMake.Text = isel.GetFinFoilMake(FinFoilID);
			tbxModel.Text = isel.GetFinFoilModel(FinFoilID);
			tbxYear.Text = isel.GetFinFoilYear(FinFoilID);


			// set-up label text with the units of this Fin/Foil
			SetMeasureControls(FinFoilID);

			// Each measurement is formatted from its stored value and that record's own unit, with
			// the same three false flags in every call. The fin area and fin length values go
			// through ToString before formatting.
			tbxMastLength.Text =
				isel.FormatMeasureUnit(
				isel.GetMastLength(FinFoilID),
				isel.GetMastLengthUnit(FinFoilID),
				false,
				false,
				false
				);
			tbxFuselageLength.Text =
				isel.FormatMeasureUnit(
				isel.GetFuselageLength(FinFoilID),
				isel.GetFuselageLengthUnit(FinFoilID),
				false,
				false,
				false
				);

			tbxFrontWingArea.Text =
				isel.FormatMeasureUnit(
				isel.GetFrontWingArea(FinFoilID),
				isel.GetFrontWingAreaUnit(FinFoilID),
				false,
				false,
				false
				);
			tbxFrontWingSpan.Text =
				isel.FormatMeasureUnit(
				isel.GetFrontWingSpan(FinFoilID),
				isel.GetFrontWingSpanUnit(FinFoilID),
				false,
				false,
				false
				);

			tbxTailWingArea.Text =
				isel.FormatMeasureUnit(
				isel.GetTailWingArea(FinFoilID),
				isel.GetTailWingAreaUnit(FinFoilID),
				false,
				false,
				false
				);

			tbxTailWingSpan.Text =
				isel.FormatMeasureUnit(
				isel.GetTailWingSpan(FinFoilID),
				isel.GetTailWingSpanUnit(FinFoilID),
				false,
				false,
				false
				);

			tbxFinArea.Text =
				isel.FormatMeasureUnit(
				isel.GetFinArea(FinFoilID).ToString(),
				isel.GetFinAreaUnit(FinFoilID),
				false,
				false,
				false
				);
			tbxFinLength.Text =
				isel.FormatMeasureUnit(
				isel.GetFinLength(FinFoilID).ToString(),
				isel.GetFinLengthUnit(FinFoilID),
				false,
				false,
				false
				);

			// The box type is stored as an ID, so its display name is looked up in a second call.
			tbxFinFoilBoxType.Text = isel.GetFinFoilBoxTypeName(isel.GetFinFoilBoxTypeID(FinFoilID));
			tbxComment.Text = isel.GetFinFoilComment(FinFoilID);
		}
		private void SetControlsText()
		{
			this.Text = Properties.Resources.Str_SelectorFinFoil;
			btnCancel.Text = Properties.Resources.Str_Cancel;
			btnClear.Text = Properties.Resources.Str_Clear;
			btnOK.Text = Properties.Resources.Str_OK;

			// The unit labels first show the default units returned for argument 1. Because this
			// runs before SetupDataSources, SetMeasureControls later overwrites them with the
			// selected record's units.
			lblFinArea.Text = Properties.Resources.Str_FinAreaU.Replace("@UN", MeasureUnit.GetMeasureAbbrev(isel.GetSTDefFinAreaUnit(1)));
			lblComment.Text = Properties.Resources.Str_Comment + " " + Properties.Resources.Str_ArrowRight;
			lblFinFoilBoxType.Text = Properties.Resources.Str_FinFoilBox + " " + Properties.Resources.Str_Type;
			lblFinFoilEdit.Text = string.Empty;
			lblFinFoilEdit.Image = Properties.Resources.Cog1;
			lblFinFoilViewImage.Image = Properties.Resources.Camera1;
			lblFinFoilViewImage.Text = string.Empty;
			lblImage.Text = Properties.Resources.Str_Image;
			lblFinLength.Text = Properties.Resources.Str_FinLengthU.Replace("@UN", MeasureUnit.GetMeasureAbbrev(isel.GetSTDefFinLengthUnit(1)));
			lblMake.Text = Properties.Resources.Str_Make;
			lblModel.Text = Properties.Resources.Str_Model;
			lblName.Text = Properties.Resources.Str_Name;
			lblYear.Text = Properties.Resources.Str_Year;

			lblMastLength.Text = Properties.Resources.Str_MastLengthU.Replace("@UN", MeasureUnit.GetMeasureAbbrev(isel.GetSTDefMastLengthUnit(1)));
			lblFuselageLength.Text = Properties.Resources.Str_FuselageLengthU.Replace("@UN", MeasureUnit.GetMeasureAbbrev(isel.GetSTDefFuselageLengthUnit(1)));
			lblFrontWingArea.Text = Properties.Resources.Str_FrontWingAreaU.Replace("@UN", MeasureUnit.GetMeasureAbbrev(isel.GetSTDefWingAreaUnit(1)));
			lblFrontWingSpan.Text = Properties.Resources.Str_FrontWingSpanU.Replace("@UN", MeasureUnit.GetMeasureAbbrev(isel.GetSTDefWingSpanUnit(1)));
			lblTailWingArea.Text = Properties.Resources.Str_TailWingAreaU.Replace("@UN", MeasureUnit.GetMeasureAbbrev(isel.GetSTDefWingAreaUnit(1)));
			lblTailWingSpan.Text = Properties.Resources.Str_TailWingSpanU.Replace("@UN", MeasureUnit.GetMeasureAbbrev(isel.GetSTDefWingSpanUnit(1)));
		}
		private void SetToolTips()
		{
			// 15000 ms keeps each tooltip visible for 15 seconds.
			this.ttSelectorFinFoils.AutoPopDelay = 15000;
			ttSelectorFinFoils.SetToolTip(this.lblFinFoilEdit, Properties.Resources.Str_TT_ClickEdit.Replace("@ITEM", Properties.Resources.Str_FinFoil));
			ttSelectorFinFoils.SetToolTip(this.lblFinFoilViewImage, Properties.Resources.Str_TT_ClickV.Replace("@ITEM", Properties.Resources.Str_FinFoil + " " + Properties.Resources.Str_Image));
		}
		private void SetupDataSources()
		{
			try
			{
				isel.FillFinFoilNameCB(ref this.cbxFinFoilName);
				// FindStringExact returns -1 when the name is not found, which leaves nothing
				// selected, and FillControls then falls back to ID 1.
				this.cbxFinFoilName.SelectedIndex = this.cbxFinFoilName.FindStringExact(isel.GetFinFoilName(this.SelectedFinFoilID));
				FillControls();
				btnOK.Focus();
			}
			catch (Exception)
			{
				MessageBox.Show(
					Properties.Resources.Str_Err_CannotReadDB.Replace("@FN", Program.DBPathFile),
					Properties.Resources.Str_Cap_ErrorsEncountered,
					MessageBoxButtons.OK,
					MessageBoxIcon.Error,
					MessageBoxDefaultButton.Button1
					);
				Environment.Exit(-1);
			}
		}
		public void SetMeasureControls(int FinFoilID)
		{
			lblFinArea.Text = Properties.Resources.Str_FinAreaU.Replace("@UN", isel.GetFinAreaAbbrev(FinFoilID));
			lblFinLength.Text = Properties.Resources.Str_FinLengthU.Replace("@UN", isel.GetFinLengthAbbrev(FinFoilID));
			lblMastLength.Text = Properties.Resources.Str_MastLengthU.Replace("@UN", isel.GetMastLengthAbbrev(FinFoilID));
			lblFuselageLength.Text = Properties.Resources.Str_FuselageLengthU.Replace("@UN", isel.GetFuselageLengthAbbrev(FinFoilID));
			lblFrontWingArea.Text = Properties.Resources.Str_FrontWingAreaU.Replace("@UN", isel.GetFrontWingAreaAbbrev(FinFoilID));
			lblFrontWingSpan.Text = Properties.Resources.Str_FrontWingSpanU.Replace("@UN", isel.GetFrontWingSpanAbbrev(FinFoilID));
			lblTailWingArea.Text = Properties.Resources.Str_TailWingAreaU.Replace("@UN", isel.GetTailWingAreaAbbrev(FinFoilID));
			lblTailWingSpan.Text = Properties.Resources.Str_TailWingSpanU.Replace("@UN", isel.GetTailWingSpanAbbrev(FinFoilID));
		}
		#endregion Programmer
	}

}
