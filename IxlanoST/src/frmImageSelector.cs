/*
 * Lets the user pick an image ID, starting from the caller's ID and returning the choice in
 * SelectedImageID once the form closes. An ImageSelector held in isel does the data work: it fills
 * both combo boxes, answers name, filename, comment and file-exists lookups, and opens the viewer.
 * Choosing a category refills the name list, and FillControls then refreshes the read-only
 * details. OK, Cancel and Clear each set SelectedImageID and close the form. Closing empties both
 * lists and drops isel. A failure while loading or emptying the lists shows a database error and
 * ends the process.
 */
using System;
using System.Windows.Forms;

namespace Ixlano.ST
{
	/// <summary>
	/// Picks an image for the gear, location, rider and session managers. The category list
	/// filters the image list; category 1 lists every image.
	/// </summary>
	public class frmImageSelector : Ixlano.ST.FormHelper
	{
		public frmImageSelector(int CurrentImageID)
		{
			isel = new ImageSelector();

			InitializeComponent();
			SetControlsText();
			// The ID is stored before SetupDataSources, which selects it in the name list.
			// SetupDataSources must also follow InitializeComponent and the creation of isel,
			// because it uses both the controls and the selector.
			this.CurrentSelectedImageID = CurrentImageID;
			this.SelectedImageID = CurrentImageID;
			SetupDataSources();
			SetToolTips();
		}
		/// <summary>
		/// Holds the result the caller reads after the dialog closes; Clear sets it to 1.
		/// </summary>
		public int SelectedImageID;
		#region Events
		private void frmSelectorImages_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Escape acts as Cancel.
			if (e.KeyChar == KEY_ESCAPE)
			{
				btnCancel.PerformClick();
				e.Handled = true;
				return;
			}

			// Any other key goes to the helper's shared key handling.
			this.frmHelper_KeyPress(sender, e);
		}
		private void frmSelectorImages_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Once this runs, isel is null, so no handler can use the selector after the form
			// starts closing.
			ClearDataSources();
		}
		private void frmSelectorImages_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			this.frmHelpRequested(sender, hlpevent);
		}
		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Cancel keeps the original ID only while it still has a name; otherwise it behaves
			// like Clear.
			if (this.isel.GetImageName(this.CurrentSelectedImageID) != string.Empty)
			{
				this.SelectedImageID = this.CurrentSelectedImageID;
				Close();
				return;
			}
			// For example, if the caller passed 7 and image 7 now has no name, the result becomes
			// 1.
			this.btnClear_Click(sender, e);
		}
		private void btnClear_Click(object sender, EventArgs e)
		{
			// ID 1 is the default image.
			this.SelectedImageID = 1;
			Close();
		}
		private void btnOK_Click(object sender, EventArgs e)
		{
			// An empty category list leaves nothing to choose, which counts as Clear.
			if (cbxImageName.SelectedValue == null)
			{
				this.btnClear_Click(sender, e);
				return;
			}
			this.SelectedImageID = (int)cbxImageName.SelectedValue;
			Close();
		}
		private void cbxImageCategory_SelectionChangeCommitted(object sender, EventArgs e)
		{
			// The cast assumes the category list has a selection, which is set to category 1 at
			// startup.
			isel.FillImageNameCB(ref this.cbxImageName, (int)cbxImageCategory.SelectedValue);
			FillControls();
		}
		private void cbxImageName_SelectionChangeCommitted(object sender, EventArgs e)
		{
			FillControls();
		}
		private void lblImageEdit_Click(object sender, EventArgs e)
		{
			// Until a button sets it, SelectedImageID is still the caller's ID, so it is the
			// fallback when the name list is empty.
			int iid = this.SelectedImageID;
			if (cbxImageName.SelectedValue != null)
				iid = (int)cbxImageName.SelectedValue;
			// The selector is hidden while the manager runs as a modal dialog, then shown again.
			this.Visible = false;
			frmImageManager im = new frmImageManager();
			im.ShowDialog();
			im.Dispose();
			this.Visible = true;
			// in case the image was removed in the manager
			if (this.isel.GetImageName(iid) == string.Empty)
				iid = 1;
			// The manager may have added images or changed categories, so the list is rebuilt.
			isel.FillImageNameCB(ref this.cbxImageName, (int)cbxImageCategory.SelectedValue);
			this.cbxImageName.SelectedValue = iid;
			FillControls();
			this.btnOK.Focus();
		}
		private void lblImageViewImage_Click(object sender, EventArgs e)
		{
			if (cbxImageName.SelectedValue == null)
				return;
			int ImageID = (int)cbxImageName.SelectedValue;
			try
			{
				// If opening the viewer throws, the error message puts the image's full filename
				// in place of @FN.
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
		#endregion Events

		#region Programmer
		private Ixlano.ST.ImageSelector isel;
		/// <summary>
		/// Keeps the caller's original ID so Cancel can return it.
		/// </summary>
		readonly int CurrentSelectedImageID;
		private void ClearDataSources()
		{
			try
			{
				isel.ClearCB(ref cbxImageName);
				isel.ClearCB(ref cbxImageCategory);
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
				// Exits the process with code -1 instead of returning to the caller.
				Environment.Exit(-1);
			}
		}
		/// <summary>
		/// Shows the chosen image's details; View is enabled only when its file can be found.
		/// </summary>
		private void FillControls()
		{
			// The details are reset first so that an empty selection leaves them blank and View
			// disabled.
			lblImageViewImage.Enabled = false;
			tbxFilename.Text = string.Empty;
			tbxComment.Text = string.Empty;
			if (cbxImageName.SelectedValue == null)
				return;
			int ImageID = (int)cbxImageName.SelectedValue;

			if (isel.ImageBlobExists(ImageID))
				lblImageViewImage.Enabled = true;
			// The full filename is shown only when the stored filename is non-empty.
			if (isel.GetImageFilename(ImageID) != string.Empty)
				tbxFilename.Text = isel.GetImageFullFilename(ImageID);
			tbxComment.Text = isel.GetImageComment(ImageID);
		}
		private void SetControlsText()
		{
			this.Text = Properties.Resources.Str_SelectorImage;
			btnCancel.Text = Properties.Resources.Str_Cancel;
			btnClear.Text = Properties.Resources.Str_Clear;
			btnOK.Text = Properties.Resources.Str_OK;

			lblCategory.Text = Properties.Resources.Str_Category;
			lblComment.Text = Properties.Resources.Str_Comment + " " + Properties.Resources.Str_ArrowRight;
			lblFilename.Text = Properties.Resources.Str_Filename;
			lblImageEdit.Text = string.Empty;
			lblImageEdit.Image = Properties.Resources.Cog1;
			lblImageViewImage.Image = Properties.Resources.Camera1;
			lblImageViewImage.Text = string.Empty;
			lblName.Text = Properties.Resources.Str_Name;
		}
		private void SetToolTips()
		{
			// Keeps tooltips visible for 15000 ms, that is 15 seconds.
			this.ttSelectorImages.AutoPopDelay = 15000;
			// The @ITEM placeholder in each tooltip is replaced with the resource word for image.
			ttSelectorImages.SetToolTip(this.lblImageEdit, Properties.Resources.Str_TT_ClickEdit.Replace("@ITEM", Properties.Resources.Str_Image));
			ttSelectorImages.SetToolTip(this.lblImageViewImage, Properties.Resources.Str_TT_ClickV.Replace("@ITEM", Properties.Resources.Str_Image));
		}
		/// <summary>
		/// The list opens on category 1, which holds every image, with the caller's image chosen.
		/// </summary>
		private void SetupDataSources()
		{
			try
			{
				isel.FillImageCategoryCB(ref this.cbxImageCategory);
				this.cbxImageCategory.SelectedValue = 1;
				isel.FillImageNameCB(ref this.cbxImageName, 1);
				this.cbxImageName.SelectedValue = this.SelectedImageID;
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

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// KeyPreview is set so the form's KeyPress handler sees Escape before the focused control
		/// does.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImageSelector));
			this.ttSelectorImages = new System.Windows.Forms.ToolTip(this.components);
			this.lblCategory = new System.Windows.Forms.Label();
			this.cbxImageCategory = new System.Windows.Forms.ComboBox();
			this.lblName = new System.Windows.Forms.Label();
			this.cbxImageName = new System.Windows.Forms.ComboBox();
			this.lblImageEdit = new System.Windows.Forms.Label();
			this.lblImageViewImage = new System.Windows.Forms.Label();
			this.lblFilename = new System.Windows.Forms.Label();
			this.tbxFilename = new System.Windows.Forms.TextBox();
			this.lblComment = new System.Windows.Forms.Label();
			this.tbxComment = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnClear = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblCategory
			// 
			this.lblCategory.AutoSize = true;
			this.lblCategory.Location = new System.Drawing.Point(7, 13);
			this.lblCategory.Name = "lblCategory";
			this.lblCategory.Size = new System.Drawing.Size(52, 13);
			this.lblCategory.TabIndex = 0;
			this.lblCategory.Text = "Category";
			// 
			// cbxImageCategory
			// 
			this.cbxImageCategory.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxImageCategory.FormattingEnabled = true;
			this.cbxImageCategory.Location = new System.Drawing.Point(70, 10);
			this.cbxImageCategory.Name = "cbxImageCategory";
			this.cbxImageCategory.Size = new System.Drawing.Size(200, 21);
			this.cbxImageCategory.TabIndex = 1;
			this.cbxImageCategory.SelectionChangeCommitted += new System.EventHandler(this.cbxImageCategory_SelectionChangeCommitted);
			// 
			// lblName
			// 
			this.lblName.AutoSize = true;
			this.lblName.Location = new System.Drawing.Point(290, 13);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(34, 13);
			this.lblName.TabIndex = 2;
			this.lblName.Text = "Name";
			// 
			// cbxImageName
			// 
			this.cbxImageName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxImageName.FormattingEnabled = true;
			this.cbxImageName.Location = new System.Drawing.Point(340, 10);
			this.cbxImageName.Name = "cbxImageName";
			this.cbxImageName.Size = new System.Drawing.Size(200, 21);
			this.cbxImageName.TabIndex = 3;
			this.cbxImageName.SelectionChangeCommitted += new System.EventHandler(this.cbxImageName_SelectionChangeCommitted);
			// 
			// lblImageEdit
			// 
			this.lblImageEdit.Location = new System.Drawing.Point(543, 11);
			this.lblImageEdit.Name = "lblImageEdit";
			this.lblImageEdit.Size = new System.Drawing.Size(18, 18);
			this.lblImageEdit.TabIndex = 4;
			this.lblImageEdit.Text = " E";
			this.lblImageEdit.Click += new System.EventHandler(this.lblImageEdit_Click);
			// 
			// lblImageViewImage
			// 
			this.lblImageViewImage.Location = new System.Drawing.Point(565, 11);
			this.lblImageViewImage.Name = "lblImageViewImage";
			this.lblImageViewImage.Size = new System.Drawing.Size(18, 18);
			this.lblImageViewImage.TabIndex = 5;
			this.lblImageViewImage.Text = " V";
			this.lblImageViewImage.Click += new System.EventHandler(this.lblImageViewImage_Click);
			// 
			// lblFilename
			// 
			this.lblFilename.AutoSize = true;
			this.lblFilename.Location = new System.Drawing.Point(7, 50);
			this.lblFilename.Name = "lblFilename";
			this.lblFilename.Size = new System.Drawing.Size(49, 13);
			this.lblFilename.TabIndex = 6;
			this.lblFilename.Text = "Filename";
			// 
			// tbxFilename
			// 
			this.tbxFilename.Location = new System.Drawing.Point(70, 47);
			this.tbxFilename.Name = "tbxFilename";
			this.tbxFilename.ReadOnly = true;
			this.tbxFilename.Size = new System.Drawing.Size(513, 21);
			this.tbxFilename.TabIndex = 7;
			this.tbxFilename.TabStop = false;
			// 
			// lblComment
			// 
			this.lblComment.AutoSize = true;
			this.lblComment.Location = new System.Drawing.Point(7, 80);
			this.lblComment.Name = "lblComment";
			this.lblComment.Size = new System.Drawing.Size(66, 13);
			this.lblComment.TabIndex = 8;
			this.lblComment.Text = "Comment →";
			// 
			// tbxComment
			// 
			this.tbxComment.Location = new System.Drawing.Point(70, 96);
			this.tbxComment.Multiline = true;
			this.tbxComment.Name = "tbxComment";
			this.tbxComment.ReadOnly = true;
			this.tbxComment.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbxComment.Size = new System.Drawing.Size(513, 50);
			this.tbxComment.TabIndex = 9;
			this.tbxComment.TabStop = false;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(261, 160);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(100, 23);
			this.btnOK.TabIndex = 10;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(372, 160);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(100, 23);
			this.btnCancel.TabIndex = 11;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnClear
			// 
			this.btnClear.Location = new System.Drawing.Point(483, 160);
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size(100, 23);
			this.btnClear.TabIndex = 12;
			this.btnClear.Text = "Clear";
			this.btnClear.UseVisualStyleBackColor = true;
			this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
			// 
			// frmImageSelector
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(594, 192);
			this.Controls.Add(this.lblCategory);
			this.Controls.Add(this.cbxImageCategory);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.cbxImageName);
			this.Controls.Add(this.lblImageEdit);
			this.Controls.Add(this.lblImageViewImage);
			this.Controls.Add(this.lblFilename);
			this.Controls.Add(this.tbxFilename);
			this.Controls.Add(this.lblComment);
			this.Controls.Add(this.tbxComment);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnClear);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmImageSelector";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Image Selector";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSelectorImages_FormClosing);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmSelectorImages_HelpRequested);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmSelectorImages_KeyPress);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ToolTip ttSelectorImages;
		private System.Windows.Forms.Label lblCategory;
		private System.Windows.Forms.ComboBox cbxImageCategory;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.ComboBox cbxImageName;
		private System.Windows.Forms.Label lblImageEdit;
		private System.Windows.Forms.Label lblImageViewImage;
		private System.Windows.Forms.Label lblFilename;
		private System.Windows.Forms.TextBox tbxFilename;
		private System.Windows.Forms.Label lblComment;
		private System.Windows.Forms.TextBox tbxComment;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnClear;
		#endregion Programmer
	}
}
