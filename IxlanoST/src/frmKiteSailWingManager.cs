/*
 * Lets the user browse kite, sail and wing items in a read-only grid and add, edit, archive or
 * delete them through a panel of fields below it. The constructor builds the controls, has
 * KiteSailWingDB fill the grid and combos, locks the panel and loads the current row. Entering a
 * row copies its values into the panel through FillControls. Add and Edit set RowAdding or
 * RowEditing, unlock the panel and swap the buttons for OK and Cancel. OK validates the fields,
 * saves through kswdb and commits in bgwDB_DoWork, and Cancel reloads the row. The flags stop
 * dgv_RowEnter from overwriting the fields during setup or while a row is being changed.
 */
using System;
using System.Windows.Forms;

namespace Ixlano.ST {
    /// <summary>
    /// Inherits RowAdding, RowEditing, DGVInitialising, ToggleFormControls and the shared key, help
    /// and closing handlers from FormHelper, since none of them is declared here.
    /// </summary>
    public class frmKiteSailWingManager : FormHelper {
        /// <summary>
        /// Every grid, combo and database call goes through this object. ClearDataSources sets it
        /// to null on closing, so no handler may use it after FormClosing.
        /// </summary>
        private KiteSailWingDB kswdb;

        #region Form Item Variables
        /// <summary>
        /// Image of the item being shown or edited. FillControls reads it from the row,
        /// ClearControls resets it to 1, and the image selector can change it. OK passes it to
        /// AddUpdateRow.
        /// </summary>
        private int ImageID = 1;
        #endregion Form Item Variables

        #region Constructor(s)
        public frmKiteSailWingManager() {
            // kswdb is created first because SetupDataSources and the other setup steps read from
            // it.
            kswdb = new KiteSailWingDB();

            // The controls must exist before the following steps set their text and data.
            InitializeComponent();
            SetControlsText();
            SetupForm();
            SetupDataSources();
            // Locks the panel so the fields are read-only until Add or Edit. It also needs kswdb,
            // because it checks whether the image with ImageID exists.
            ToggleAllControls(false);
            SetToolTips();
            // Stores btnCancel_Click in the inherited btnCancel_Click_D delegate.
            SetDelegates();
            // The first row was entered while DGVInitialising was still set, so it is loaded now.
            if (dgvKiteSailWing.CurrentRow != null)
                dgv_RowEnter(dgvKiteSailWing, new DataGridViewCellEventArgs(0, dgvKiteSailWing.CurrentRow.Index));
            dgvKiteSailWing.Focus();
        }
        #endregion Constructor(s)

        #region Event Handlers
        protected void frmManageKiteSailWings_KeyPress(object sender, KeyPressEventArgs e) {
            // KeyPreview is set in InitializeComponent, so the form sees key presses before its
            // controls do.
            frmHelper_KeyPress(sender, e);
        }

        protected void frmManageKiteSailWings_FormClosing(object sender, FormClosingEventArgs e) {
            // Frees the combos and the grid before the shared closing handler runs. On failure the
            // process ends there.
            ClearDataSources();
            frmHelper_FormClosing(sender, e);
        }

        private void frmManageKiteSailWings_HelpRequested(object sender, HelpEventArgs hlpevent) {
            frmHelpRequested(sender, hlpevent);
        }

        private void btnAdd_Click(object sender, EventArgs e) {
            // Set first, so any RowEnter raised while the panel is in use returns early instead of
            // refilling the blank fields.
            RowAdding = true;
            ToggleAllControls(true);
            // Resets ImageID to 1 as well, so the next call shows the view label for the default
            // image.
            ClearControls();
            ShowOKCancelButtons(true);
            ShowViewImageButton();
            // Offers the makes and models already in the grid as suggestions.
            FillMakeModelCombos();
            cbxMake.Focus();
        }

        private void btnCancel_Click(object sender, EventArgs e) {
            // Both flags are cleared before FillControls so that RowEnter works again. Reloading
            // the current row drops whatever was typed, and the database is left untouched.
            RowAdding = false;
            RowEditing = false;
            ShowOKCancelButtons(false);
            ToggleAllControls(false);
            if (dgvKiteSailWing.CurrentRow != null) {
                ClearControls();
                FillControls(dgvKiteSailWing.CurrentRow);
            }
            ShowViewImageButton();
            dgvKiteSailWing.Focus();
        }

        private void btnDelete_Click(object sender, EventArgs e) {
            if (dgvKiteSailWing.CurrentRow == null)
                return;

            // The ID comes from the selected row, and the name is looked up by that ID for the
            // question shown.
            int KiteSailWingID = kswdb.GetKiteSailWingKiteSailWingID(dgvKiteSailWing.CurrentRow);
            string KiteSailWingName = kswdb.GetKiteSailWingName(KiteSailWingID);

            // @ITEM1 becomes the item's name and @ITEM2 the generic word. The default button is
            // No, so pressing Enter does not delete.
            if (MessageBox.Show(Properties.Resources.Str_Msg_DeleteItem.Replace("@ITEM1", KiteSailWingName).
                    Replace("@ITEM2", Properties.Resources.Str_KiteSailWing),
                Properties.Resources.Str_Cap_ActionRequired, MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
                // The deletion only lasts if the commit in bgwDB_DoWork succeeds. Otherwise the
                // table changes are reverted.
                kswdb.DeleteRow(KiteSailWingID);
                bgwDB_DoWork(Properties.Resources.Str_Msg_Deleting);
                // Select last one
                kswdb.SetViewToSpecifiedRow(ref dgvKiteSailWing, dgvKiteSailWing.Rows.Count - 1);
            }
        }

        private void btnEdit_Click(object sender, System.EventArgs e) {
            if (dgvKiteSailWing.CurrentRow == null)
                return;

            // Unlike Add, the current values stay in the fields as the starting point.
            RowEditing = true;
            ToggleAllControls(true);
            ShowOKCancelButtons(true);
            FillMakeModelCombos();
            btnCancel.Focus();
        }

        private void btnKiteSailWingSelectImage_Click(object sender, System.EventArgs e) {
            // The selector opens with the image currently linked.
            frmImageSelector frmImgSel = new frmImageSelector(ImageID);
            frmImgSel.ShowDialog();

            // Whatever the selector reports becomes ImageID, however the dialog was closed.
            ImageID = frmImgSel.SelectedImageID;
            tbxImage.Text = kswdb.GetImageName(ImageID);
            ShowViewImageButton();
            // The dialog is disposed only after its result has been read.
            frmImgSel.Dispose();
        }

        protected void btnExit_Click(object sender, EventArgs e) {
            // Closing raises FormClosing, which runs ClearDataSources.
            Close();
        }

        private void btnOK_Click(object sender, System.EventArgs e) {
            // Nothing is saved while a field is invalid. ValidateControls has already shown the
            // message.
            if (!ValidateControls())
                return;

            // Stays 0 for a new row. For an edit it is the ID of the selected row, read before the
            // grid changes.
            int RowID = 0;

            if (RowEditing) {
                RowID = kswdb.GetKiteSailWingKiteSailWingID(dgvKiteSailWing.CurrentRow);
            }
            // Stays 0 unless Archived is ticked, in which case it becomes whatever SetArchived
            // returns for 0.
            int StatusID = 0;

            if (chbxStatus.Checked == true)
                StatusID = kswdb.SetArchived(StatusID);

            // The measurements go in as the text typed, which ValidateControls has already
            // checked. The type's SelectedValue is cast to int, so a type must be selected. The
            // returned ID is used to find the row again.
            RowID = kswdb.AddUpdateRow(RowAdding, RowID, tbxName.Text, cbxMake.Text, cbxModel.Text,
                tbxYear.Text, tbxArea.Text, tbxClew.Text, tbxLuff.Text, cbxBattens.Text, StatusID,
                tbxComment.Text, (int)cbxKiteSailWingType.SelectedValue, ImageID);

            // Writes the change to the database, or reverts it and shows an error.
            bgwDB_DoWork(Properties.Resources.Str_Msg_Saving);

            // The row is found by its ID, as the sorted grid moves an edited row as well as a new
            // one.
            int RowIndex = kswdb.FindRowIndexFromID(ref dgvKiteSailWing, kswdb.GetKiteSailWingIDColumn(), RowID);

            // Selects the saved row before the flags are cleared, so its RowEnter is still ignored
            // at that point.
            kswdb.SetViewToSpecifiedRow(ref dgvKiteSailWing, RowIndex);
            RowAdding = false;
            RowEditing = false;
            ShowOKCancelButtons(false);
            ToggleAllControls(false);
            ShowViewImageButton();
            kswdb.SortDGV();
            dgvKiteSailWing.Focus();
        }

        /// <summary>
        /// The kite, sail and wing types offered follow the chosen session category.
        /// </summary>
        private void cbxSessionCategory_SelectionChangeCommitted(object sender, EventArgs e) {
            // The cast to int? passes a missing selection on as null instead of throwing.
            kswdb.FillKiteSailWingTypeCB(ref cbxKiteSailWingType, (int?)cbxSessionCategory.SelectedValue);
        }

        /// <summary>
        /// SelectedValue is cast to int here, so a category must be selected. ClearControls and
        /// FillControls both set one.
        /// </summary>
        private void lblKiteSailWingNameGen_Click(object sender, EventArgs e) {
            // This overwrites any typed name, built from the values on screen.
            tbxName.Text = kswdb.GenName((int)cbxSessionCategory.SelectedValue, tbxYear.Text,
                cbxMake.Text, cbxModel.Text, tbxArea.Text);
        }

        private void lblKiteSailWingViewImage_Click(object sender, EventArgs e) {
            try {
                // Any exception from the viewer is caught and reported with the image's full
                // filename in place of @FN. The form stays open.
                kswdb.ImageViewer(ImageID);
            } catch (Exception) {
                MessageBox.Show(Properties.Resources.Str_Err_CannotReadIMG.Replace("@FN",
                    kswdb.GetImageFullFilename(ImageID)), Properties.Resources.Str_Cap_ErrorsEncountered,
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        #endregion Event Handlers

        #region DataGridView Handlers
        /// <summary>
        /// Archived items get the InactiveCaption background on the name column; area is shown in
        /// square metres, clew and luff in centimetres.
        /// </summary>
        private void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            // The name column is found by its name and the measure columns by their index.
            if (dgvKiteSailWing.Columns[e.ColumnIndex].Name == kswdb.GetNameColumn()) {
                // Looks up the archived state by the row's ID each time the cell is formatted.
                if (kswdb.IsKiteSailWingArchived(GetRowKiteSailWingID(e.RowIndex)))
                    dgvKiteSailWing[e.ColumnIndex, e.RowIndex].Style.BackColor =
                        System.Drawing.SystemColors.InactiveCaption;
                else
                    dgvKiteSailWing[e.ColumnIndex, e.RowIndex].Style.BackColor =
                        System.Drawing.SystemColors.Window;
            } else if (e.ColumnIndex == kswdb.GetAreaIndex()) {
                // The shown text is built from the stored area looked up by ID, not from the cell.
                // Only e.Value changes, so the grid's data stays as it is.
                e.Value = kswdb.FormatMeasureUnit(kswdb.FormatKiteSailWingArea(
                    kswdb.GetKiteSailWingArea(GetRowKiteSailWingID(e.RowIndex))),
                    (int)MeasureUnit.UnitType.mtrSq, true, false, false);
            } else if (e.ColumnIndex == kswdb.GetClewIndex()) {
                // Clew and luff are looked up the same way and shown in centimetres.
                e.Value = kswdb.FormatMeasureUnit(kswdb.GetKiteSailWingClew(GetRowKiteSailWingID(e.RowIndex)),
                    (int)MeasureUnit.UnitType.cent, true, false, false);
            } else if (e.ColumnIndex == kswdb.GetLuffIndex()) {
                e.Value = kswdb.FormatMeasureUnit(kswdb.GetKiteSailWingLuff(GetRowKiteSailWingID(e.RowIndex)),
                    (int)MeasureUnit.UnitType.cent, true, false, false);
            }
        }

        private int GetRowKiteSailWingID(int RowIndex) {
            // Casts the ID cell to int, so a null or non-integer value there throws.
            return (int)dgvKiteSailWing.Rows[RowIndex].Cells[kswdb.GetKiteSailWingIDColumn()].Value;
        }

        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
            // A RowIndex of -1 means the column header was double-clicked, so that is ignored.
            if (e.RowIndex < 0)
                return;
            // btnEdit is hidden while adding or editing. PerformClick does nothing on a disabled
            // button, so the item with ID 1 cannot be opened this way either.
            if (btnEdit.Visible == true)
                btnEdit.PerformClick();
        }

        private void dgv_CellMouseEnter(object sender, DataGridViewCellEventArgs e) {
            // Header cells, with a negative index, get no tooltip.
            if (e.RowIndex < 0 || e.RowIndex > dgvKiteSailWing.Rows.Count)
                return;
            dgvKiteSailWing.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText =
                Properties.Resources.Str_TT_Edit;
        }

        private void dgv_RowEnter(object sender, DataGridViewCellEventArgs e) {
            // A row whose data has just been deleted can still raise RowEnter, with empty cells.
            if (dgvKiteSailWing.Rows[e.RowIndex] == null || dgvKiteSailWing.Rows[e.RowIndex].Cells[kswdb.GetKiteSailWingIDColumn()].Value == null || DGVInitialising || RowAdding || RowEditing)
                return;

            // Runs only when no flag is set and the ID cell has a value. It sets the buttons for
            // the row, then refills the fields and the view label.
            DataGridViewRow Row = dgvKiteSailWing.Rows[e.RowIndex];
            // Runs on each row entered, so Edit and Delete come back on after leaving the item
            // with ID 1.
            CheckIfFirstRow(Row);

            ClearControls();
            FillControls(Row);
            ShowViewImageButton();
        }
        #endregion DataGridView Handlers

        #region Methods
        /// <summary>
        /// A failed commit shows a message and drops the changes not saved, so the grid keeps
        /// showing what the database holds.
        /// </summary>
        private void bgwDB_DoWork(string StatusMsg) {
            // Disables the form and shows the wait panel while the commit blocks the UI thread.
            ShowWorking(StatusMsg);
            try {
                kswdb.CommitTableChanges();
            } catch (Exception) {
                // Dropping the changes not saved keeps the grid in step with the database after a
                // failed write.
                kswdb.RevertTableChanges();
                MessageBox.Show(Properties.Resources.Str_Err_CannotSave, Properties.Resources.Str_Cap_ErrorsEncountered,
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            // Reached in both outcomes, because the exception is not rethrown.
            HideWorking();
        }

        private void CheckIfFirstRow(DataGridViewRow Row) {
            // The item with ID 1 can be neither edited nor deleted.
            if (kswdb.GetKiteSailWingKiteSailWingID(Row) == 1)
                btnDelete.Enabled = btnEdit.Enabled = false;
            else
                btnDelete.Enabled = btnEdit.Enabled = true;
        }

        private void ClearControls() {
            // Year, area, clew and luff default to "0", which passes validation. The name is left
            // empty, so a new item cannot be saved until a name is typed or generated.
            cbxMake.Text = "";
            cbxModel.Text = "";
            cbxSessionCategory.SelectedValue = kswdb.GetSCDefaultID();
            // The type list is refilled for the default category before type 1 is selected, so the
            // selection is made among that category's types.
            kswdb.FillKiteSailWingTypeCB(ref cbxKiteSailWingType, (int?)cbxSessionCategory.SelectedValue);
            cbxKiteSailWingType.SelectedValue = 1;
            cbxBattens.SelectedIndex = 0;
            tbxImage.Text = Properties.Resources.Str_DefaultValueDashes;
            tbxYear.Text = "0";
            tbxArea.Text = "0";
            tbxClew.Text = "0";
            tbxLuff.Text = "0";
            tbxName.Text = "";
            chbxStatus.Checked = false;
            tbxComment.Text = "";
            // ImageID goes back to the first image, so a new item starts with image 1 unless
            // another is chosen.
            ImageID = 1;
        }

        private void ClearDataSources() {
            try {
                // A failure at any step shows a message and ends the process with exit code -1.
                kswdb.ClearCB(ref cbxSessionCategory);
                kswdb.ClearCB(ref cbxKiteSailWingType);
                kswdb.ClearDGV();
                // From here on kswdb is null, so nothing may use it afterwards.
                kswdb = null;
            } catch (Exception) {
                MessageBox.Show(Properties.Resources.Str_Err_FreeDB, Properties.Resources.Str_Cap_ErrorsEncountered,
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                Environment.Exit(-1);
            }
        }

        private void FillControls(DataGridViewRow row) {
            int KiteSailWingID = kswdb.GetKiteSailWingKiteSailWingID(row);
            // The image ID is read straight from the grid cell at the index KiteSailWingDB gives.
            ImageID = (int)row.Cells[kswdb.GetImageIDIndex()].Value;
            cbxMake.Text = kswdb.GetKiteSailWingMake(KiteSailWingID);
            cbxModel.Text = kswdb.GetKiteSailWingModel(KiteSailWingID);
            int KiteSailWingTypeID = (int)row.Cells[kswdb.getKiteSailWingTypeIDIndex()].Value;
            // The category is derived from the row's type. The type list is then refilled for that
            // category, so the row's type can be selected from it.
            cbxSessionCategory.SelectedValue = kswdb.GetKiteSailWingTypeSessionCategoryID(KiteSailWingTypeID);
            kswdb.FillKiteSailWingTypeCB(ref cbxKiteSailWingType, (int?)cbxSessionCategory.SelectedValue);
            cbxKiteSailWingType.SelectedValue = KiteSailWingTypeID;
            // Looks the battens value up by exact text. FindStringExact returns -1 when nothing
            // matches, which leaves no item selected.
            cbxBattens.SelectedIndex = cbxBattens.FindStringExact(kswdb.GetKiteSailWingBattens(KiteSailWingID).ToString());
            tbxImage.Text = kswdb.GetImageName(ImageID);
            tbxYear.Text = kswdb.GetKiteSailWingYear(KiteSailWingID);
            tbxArea.Text = kswdb.GetKiteSailWingArea(KiteSailWingID);
            tbxClew.Text = kswdb.GetKiteSailWingClew(KiteSailWingID);
            tbxLuff.Text = kswdb.GetKiteSailWingLuff(KiteSailWingID);
            tbxName.Text = kswdb.GetKiteSailWingName(KiteSailWingID);
            chbxStatus.Checked = kswdb.IsKiteSailWingArchived(KiteSailWingID);
            tbxComment.Text = kswdb.GetKiteSailWingComment(KiteSailWingID);
        }

        private void FillMakeModelCombos() {
            // The lists are rebuilt from scratch each time. Items.Contains compares strings
            // case-sensitively, so "Foo" and "foo" both appear. The ToString calls need every make
            // and model cell to hold a value.
            cbxMake.Items.Clear();
            cbxModel.Items.Clear();
            foreach (DataGridViewRow row in dgvKiteSailWing.Rows) {
                if (!cbxMake.Items.Contains(row.Cells[kswdb.GetMakeColumn()].Value.ToString()))
                    cbxMake.Items.Add(row.Cells[kswdb.GetMakeColumn()].Value.ToString());
                if (!cbxModel.Items.Contains(row.Cells[kswdb.GetModelColumn()].Value.ToString()))
                    cbxModel.Items.Add(row.Cells[kswdb.GetModelColumn()].Value.ToString());
            }
        }

        private void SetControlsText() {
            // The labels come from resource strings. @UN is replaced with the unit abbreviation,
            // so the area label shows square metres and the clew and luff labels centimetres.
            this.Text = Properties.Resources.Str_KiteSailWings;

            btnAdd.Text = Properties.Resources.Str_Add;
            btnCancel.Text = Properties.Resources.Str_Cancel;
            btnDelete.Text = Properties.Resources.Str_Delete;
            btnEdit.Text = Properties.Resources.Str_Edit;
            btnExit.Text = Properties.Resources.Str_Exit;
            btnOK.Text = Properties.Resources.Str_OK;
            btnKiteSailWingSelectImage.Text = Properties.Resources.Str_SelectImage;

            chbxStatus.Text = Properties.Resources.Str_Archived;

            lblArea.Text = Properties.Resources.Str_AreaU.Replace("@UN",
                MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.mtrSq));
            lblBattens.Text = Properties.Resources.Str_Battens;
            lblClew.Text = Properties.Resources.Str_ClewU.Replace("@UN",
                MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.cent));
            lblComment.Text = Properties.Resources.Str_Comment + " " + Properties.Resources.Str_ArrowRight;
            lblKiteSailWingType.Text = Properties.Resources.Str_Type;
            lblKiteSailWingViewImage.Image = Properties.Resources.Camera1;
            // The view and name labels show only their icons and act as small buttons.
            lblKiteSailWingViewImage.Text = string.Empty;
            lblKiteSailWingNameGen.Image = Properties.Resources.Cog1;
            lblKiteSailWingNameGen.Text = string.Empty;
            lblImage.Text = Properties.Resources.Str_Image;
            lblLuff.Text = Properties.Resources.Str_LuffU.Replace("@UN",
                MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.cent));
            lblMake.Text = Properties.Resources.Str_Make;
            lblModel.Text = Properties.Resources.Str_Model;
            lblName.Text = Properties.Resources.Str_Name;
            lblSessionCategory.Text = Properties.Resources.Str_Category;
            lblYear.Text = Properties.Resources.Str_Year;
        }

        private void SetDelegates() {
            // Stores btnCancel_Click in the inherited delegate so the shared code can call it.
            btnCancel_Click_D = new btnCancel_Click_Handler(btnCancel_Click);
        }

        private void SetToolTips() {
            // Tooltips stay up for 15000 ms, which is 15 seconds.
            ttManageKiteSailWings.AutoPopDelay = 15000;
            ttManageKiteSailWings.SetToolTip(cbxMake, Properties.Resources.Str_TT_EnterOrPrevious.Replace(
                "@ITEM", Properties.Resources.Str_Make));
            ttManageKiteSailWings.SetToolTip(cbxModel, Properties.Resources.Str_TT_EnterOrPrevious.Replace(
                "@ITEM", Properties.Resources.Str_Model));
            ttManageKiteSailWings.SetToolTip(chbxStatus, Properties.Resources.Str_TT_Archived.Replace(
                "@ITEM", Properties.Resources.Str_KiteSailWing));
            ttManageKiteSailWings.SetToolTip(lblKiteSailWingViewImage, Properties.Resources.Str_TT_ClickV.Replace(
                "@ITEM", Properties.Resources.Str_KiteSailWing + " " + Properties.Resources.Str_Image));
            ttManageKiteSailWings.SetToolTip(lblKiteSailWingNameGen, Properties.Resources.Str_TT_ClickG);
            ttManageKiteSailWings.SetToolTip(tbxName, Properties.Resources.Str_TT_DisplayName.Replace("@ITEM",
                Properties.Resources.Str_KiteSailWing));
            ttManageKiteSailWings.SetToolTip(tbxYear, Properties.Resources.Str_TT_Year);
            ttManageKiteSailWings.SetToolTip(tbxArea, Properties.Resources.Str_Unit_MtrSq_Name);
            ttManageKiteSailWings.SetToolTip(tbxClew, Properties.Resources.Str_Unit_Cm_Name);
            ttManageKiteSailWings.SetToolTip(tbxLuff, Properties.Resources.Str_Unit_Cm_Name);
        }

        /// <summary>
        /// Any failure reports the database path and ends the process with exit code -1, so the
        /// form never opens without data.
        /// </summary>
        private void SetupDataSources() {
            try {
                // Mono's grid rebuilds its columns when its window handle is made, which would
                // drop the set-up below, so the handle is made first.
                IntPtr GridHandle = dgvKiteSailWing.Handle;
                // The grid is handed to kswdb before it is filled and its columns are set up.
                kswdb.SetDGV(ref dgvKiteSailWing);
                kswdb.FillKiteSailWingDGV();
                kswdb.SetupKiteSailWingDGV();
                kswdb.FillSessionCategoryCB(ref cbxSessionCategory);
                kswdb.FillBattensCB(ref cbxBattens);
                kswdb.HideColumns();
                // Cleared only after every step has succeeded, so the RowEnter events raised while
                // filling are ignored. The constructor then loads the first row itself.
                DGVInitialising = false;
            } catch (Exception) {
                MessageBox.Show(Properties.Resources.Str_Err_CannotReadDB.Replace("@FN", Program.DBPathFile),
                    Properties.Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
                Environment.Exit(-1);
            }
        }

        private void ShowOKCancelButtons(bool state) {
            // The grid is disabled while OK and Cancel are shown, so the selection cannot move
            // during a change. OK sits where Add does and Cancel where Edit does, so only one set
            // is visible at a time.
            dgvKiteSailWing.Enabled = !state;
            btnOK.Visible = state;
            btnCancel.Visible = state;
            btnAdd.Visible = !state;
            btnEdit.Visible = !state;
            btnDelete.Visible = !state;
            btnExit.Visible = !state;
        }

        private void ShowViewImageButton() {
            // The view label is enabled only when a stored image exists for ImageID.
            lblKiteSailWingViewImage.Enabled = kswdb.ImageBlobExists(ImageID);
        }

        private void ShowWorking(string Msg) {
            // Centres the panel with integer division. On a 1000-pixel-wide form the 263-pixel
            // panel lands at x = 500 - 131 = 369.
            ToggleFormControls(this, false);
            lblWorking.Text = Msg;
            pnlWorking.Location = new System.Drawing.Point(this.Width / 2 - pnlWorking.Width / 2,
                this.Height / 2 - pnlWorking.Height / 2);
            pnlWorking.Visible = true;
            pnlWorking.Enabled = true;
            lblWorking.Enabled = true;
            pnlWorking.BringToFront();
            // Paints the panel right away, because the commit that follows blocks the message
            // loop.
            pnlWorking.Refresh();
        }

        private void HideWorking() {
            pnlWorking.Visible = false;
            ToggleFormControls(this, true);
        }

        private void ToggleAllControls(bool state) {
            // Only the direct children of the panel are toggled. The grid and the buttons are
            // handled elsewhere.
            foreach (Control c in pnlKiteSailWing.Controls)
                c.Enabled = state;
            // The image name is only ever shown; the view label follows the image, not the mode.
            tbxImage.Enabled = false;
            lblKiteSailWingViewImage.Enabled = kswdb.ImageBlobExists(ImageID);
        }

        /// <summary>
        /// Validation stops at the first bad field: the name must not be empty, the year, clew,
        /// luff must be whole numbers and the area a decimal.
        /// </summary>
        private bool ValidateControls() {
            // Only whether parsing succeeds matters. The parsed values are thrown away.
            int TempInt = 0;
            Decimal TempDec = 0.0M;

            if (tbxName.Text == string.Empty) {
                MessageBox.Show(Properties.Resources.Str_Err_CheckEmptyText.Replace("@TB", lblName.Text),
                    Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);
                return false;
            }
            // Each field is paired with its label, and the label's text names the field in the
            // message. For example, "2019" passes and "12.5" fails.
            foreach (Control[] pair in new Control[][] { new Control[] { tbxYear, lblYear },
                new Control[] { tbxClew, lblClew }, new Control[] { tbxLuff, lblLuff } }) {
                if (!Int32.TryParse(pair[0].Text, out TempInt)) {
                    MessageBox.Show(Properties.Resources.Str_Err_CheckIntInput999.Replace("@TB", pair[1].Text),
                        Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    return false;
                }
            }
            // Parsed with the current culture, so whether "9.5" or "9,5" is accepted depends on
            // its decimal separator.
            if (!Decimal.TryParse(tbxArea.Text, out TempDec)) {
                MessageBox.Show(Properties.Resources.Str_Err_CheckDec1Input.Replace("@TB", lblArea.Text),
                    Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);
                return false;
            }
            return true;
        }

        protected override void Dispose(bool disposing) {
            // components owns the tooltip, so disposing it also releases that.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer
        /// <summary>
        /// Numeric fields are right-aligned, 21 pixels high, in Tahoma 8.25.
        /// </summary>
        private TextBox NewTextBox(string Name, int x, int y, int width, int TabIndex) {
            TextBox tbx = new TextBox();
            tbx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbx.Location = new System.Drawing.Point(x, y);
            tbx.Name = Name;
            tbx.Size = new System.Drawing.Size(width, 21);
            tbx.TabIndex = TabIndex;
            tbx.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            return tbx;
        }

        private Label NewLabel(string Name, int x, int y, int TabIndex) {
            Label lbl = new Label();
            lbl.AutoSize = true;
            lbl.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lbl.Location = new System.Drawing.Point(x, y);
            lbl.Name = Name;
            lbl.TabIndex = TabIndex;
            return lbl;
        }

        private ComboBox NewListComboBox(string Name, int x, int y, int width, int TabIndex) {
            ComboBox cbx = new ComboBox();
            // A DropDownList only accepts values from its list, so nothing typed can be saved for
            // category, type or battens.
            cbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbx.Font = new System.Drawing.Font("Tahoma", 8.25F);
            cbx.FormattingEnabled = true;
            cbx.Location = new System.Drawing.Point(x, y);
            cbx.Name = Name;
            cbx.Size = new System.Drawing.Size(width, 21);
            cbx.TabIndex = TabIndex;
            return cbx;
        }

        private ComboBox NewTextComboBox(string Name, int x, int y, int TabIndex) {
            ComboBox cbx = new ComboBox();
            // Make and model accept free text of up to 255 characters, suggesting and appending
            // from their sorted items.
            cbx.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbx.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbx.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cbx.FormattingEnabled = true;
            cbx.Location = new System.Drawing.Point(x, y);
            cbx.MaxLength = 255;
            cbx.Name = Name;
            cbx.Size = new System.Drawing.Size(180, 21);
            cbx.Sorted = true;
            cbx.TabIndex = TabIndex;
            return cbx;
        }

        private Button NewButton(string Name, int x, int y, int width, int TabIndex, EventHandler Click) {
            Button btn = new Button();
            btn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btn.Location = new System.Drawing.Point(x, y);
            btn.Name = Name;
            btn.Size = new System.Drawing.Size(width, 23);
            btn.TabIndex = TabIndex;
            btn.UseVisualStyleBackColor = true;
            // The click handler is attached as the button is built.
            btn.Click += Click;
            return btn;
        }

        /// <summary>
        /// Lays out the fields in three rows inside pnlKiteSailWing, plus the comment, archived and
        /// name fields, with the grid above and the buttons below. Add and OK, and Edit and Cancel,
        /// share positions. The grid is read-only, selects whole rows and edits only from code.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 =
                new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new
                System.ComponentModel.ComponentResourceManager(typeof(frmKiteSailWingManager));
            ttManageKiteSailWings = new System.Windows.Forms.ToolTip(components);
            pnlKiteSailWing = new System.Windows.Forms.Panel();
            dgvKiteSailWing = new System.Windows.Forms.DataGridView();
            pnlWorking = new System.Windows.Forms.Panel();
            lblWorking = new System.Windows.Forms.Label();
            pnlKiteSailWing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvKiteSailWing)).BeginInit();
            pnlWorking.SuspendLayout();
            SuspendLayout();
            // 
            // first line: make, model, image
            // 
            lblMake = NewLabel("lblMake", 7, 19, 20);
            cbxMake = NewTextComboBox("cbxMake", 50, 16, 7);
            lblModel = NewLabel("lblModel", 318, 19, 21);
            cbxModel = NewTextComboBox("cbxModel", 359, 16, 8);
            lblImage = NewLabel("lblImage", 638, 19, 22);
            tbxImage = new System.Windows.Forms.TextBox();
            tbxImage.Enabled = false;
            tbxImage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbxImage.Location = new System.Drawing.Point(681, 16);
            tbxImage.Name = "tbxImage";
            tbxImage.ReadOnly = true;
            tbxImage.Size = new System.Drawing.Size(160, 21);
            tbxImage.TabStop = false;
            lblKiteSailWingViewImage = new System.Windows.Forms.Label();
            lblKiteSailWingViewImage.Location = new System.Drawing.Point(843, 17);
            lblKiteSailWingViewImage.Name = "lblKiteSailWingViewImage";
            lblKiteSailWingViewImage.Size = new System.Drawing.Size(18, 18);
            lblKiteSailWingViewImage.Text = " V";
            lblKiteSailWingViewImage.Click += new System.EventHandler(lblKiteSailWingViewImage_Click);
            btnKiteSailWingSelectImage = NewButton("btnKiteSailWingSelectImage", 874, 14, 100, 9, btnKiteSailWingSelectImage_Click);
            // 
            // second line: year, category, type, battens
            // 
            lblYear = NewLabel("lblYear", 7, 59, 23);
            tbxYear = NewTextBox("tbxYear", 50, 56, 50, 10);
            lblSessionCategory = NewLabel("lblSessionCategory", 110, 59, 24);
            cbxSessionCategory = NewListComboBox("cbxSessionCategory", 170, 56, 140, 11);
            cbxSessionCategory.SelectionChangeCommitted += new System.EventHandler(cbxSessionCategory_SelectionChangeCommitted);
            lblKiteSailWingType = NewLabel("lblKiteSailWingType", 318, 59, 25);
            cbxKiteSailWingType = NewListComboBox("cbxKiteSailWingType", 359, 56, 180, 12);
            lblBattens = NewLabel("lblBattens", 560, 59, 26);
            cbxBattens = NewListComboBox("cbxBattens", 681, 56, 50, 13);
            // 
            // third line: area, clew, luff
            // 
            lblArea = NewLabel("lblArea", 7, 99, 27);
            tbxArea = NewTextBox("tbxArea", 90, 96, 50, 30);
            lblClew = NewLabel("lblClew", 160, 99, 28);
            tbxClew = NewTextBox("tbxClew", 243, 96, 50, 31);
            lblLuff = NewLabel("lblLuff", 313, 99, 29);
            tbxLuff = NewTextBox("tbxLuff", 396, 96, 50, 32);
            // 
            // comment, archived, name
            // 
            lblComment = NewLabel("lblComment", 505, 99, 70);
            chbxStatus = new System.Windows.Forms.CheckBox();
            chbxStatus.AutoSize = true;
            chbxStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chbxStatus.Location = new System.Drawing.Point(504, 138);
            chbxStatus.Name = "chbxStatus";
            chbxStatus.TabIndex = 90;
            chbxStatus.UseVisualStyleBackColor = true;
            tbxComment = new System.Windows.Forms.TextBox();
            tbxComment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            tbxComment.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbxComment.Location = new System.Drawing.Point(578, 96);
            tbxComment.MaxLength = 255;
            tbxComment.Multiline = true;
            tbxComment.Name = "tbxComment";
            tbxComment.Size = new System.Drawing.Size(396, 94);
            tbxComment.TabIndex = 91;
            lblName = NewLabel("lblName", 7, 179, 26);
            tbxName = new System.Windows.Forms.TextBox();
            tbxName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbxName.Location = new System.Drawing.Point(50, 176);
            tbxName.MaxLength = 255;
            tbxName.Name = "tbxName";
            tbxName.Size = new System.Drawing.Size(200, 21);
            tbxName.TabIndex = 101;
            lblKiteSailWingNameGen = new System.Windows.Forms.Label();
            lblKiteSailWingNameGen.Location = new System.Drawing.Point(252, 178);
            lblKiteSailWingNameGen.Name = "lblKiteSailWingNameGen";
            lblKiteSailWingNameGen.Size = new System.Drawing.Size(18, 18);
            lblKiteSailWingNameGen.Text = " G";
            lblKiteSailWingNameGen.Click += new System.EventHandler(lblKiteSailWingNameGen_Click);
            // 
            // pnlKiteSailWing
            // 
            pnlKiteSailWing.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnlKiteSailWing.Controls.AddRange(new Control[] { lblMake, cbxMake, lblModel, cbxModel,
                lblImage, tbxImage, lblKiteSailWingViewImage, btnKiteSailWingSelectImage, lblYear, tbxYear,
                lblSessionCategory, cbxSessionCategory, lblKiteSailWingType, cbxKiteSailWingType,
                lblBattens, cbxBattens, lblArea, tbxArea, lblClew, tbxClew, lblLuff, tbxLuff, lblComment,
                chbxStatus, tbxComment, lblName, tbxName, lblKiteSailWingNameGen });
            pnlKiteSailWing.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            pnlKiteSailWing.Location = new System.Drawing.Point(1, 383);
            pnlKiteSailWing.Name = "pnlKiteSailWing";
            pnlKiteSailWing.Size = new System.Drawing.Size(982, 198);
            pnlKiteSailWing.TabIndex = 33;
            // 
            // buttons
            // 
            btnAdd = NewButton("btnAdd", 603, 581, 75, 2, btnAdd_Click);
            btnEdit = NewButton("btnEdit", 702, 581, 75, 3, btnEdit_Click);
            btnDelete = NewButton("btnDelete", 801, 581, 75, 4, btnDelete_Click);
            btnExit = NewButton("btnExit", 900, 581, 75, 1, btnExit_Click);
            btnOK = NewButton("btnOK", 603, 581, 75, 5, btnOK_Click);
            btnCancel = NewButton("btnCancel", 702, 581, 75, 6, btnCancel_Click);
            foreach (Button btn in new Button[] { btnAdd, btnEdit, btnDelete, btnExit, btnOK, btnCancel })
                btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // dgvKiteSailWing
            // 
            dgvKiteSailWing.AllowUserToAddRows = false;
            dgvKiteSailWing.AllowUserToDeleteRows = false;
            dgvKiteSailWing.AllowUserToResizeRows = false;
            dgvKiteSailWing.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dgvKiteSailWing.CausesValidation = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvKiteSailWing.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvKiteSailWing.ColumnHeadersHeight = 43;
            dgvKiteSailWing.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvKiteSailWing.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            dgvKiteSailWing.EnableHeadersVisualStyles = false;
            dgvKiteSailWing.Location = new System.Drawing.Point(12, 12);
            dgvKiteSailWing.MultiSelect = false;
            dgvKiteSailWing.Name = "dgvKiteSailWing";
            dgvKiteSailWing.ReadOnly = true;
            dgvKiteSailWing.RowHeadersVisible = false;
            dgvKiteSailWing.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvKiteSailWing.ShowEditingIcon = false;
            dgvKiteSailWing.Size = new System.Drawing.Size(960, 370);
            dgvKiteSailWing.StandardTab = true;
            dgvKiteSailWing.TabIndex = 200;
            dgvKiteSailWing.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(dgv_CellFormatting);
            dgvKiteSailWing.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(dgv_CellMouseDoubleClick);
            dgvKiteSailWing.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(dgv_CellMouseEnter);
            dgvKiteSailWing.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(dgv_RowEnter);
            // 
            // pnlWorking
            // 
            pnlWorking.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pnlWorking.Controls.Add(lblWorking);
            pnlWorking.Location = new System.Drawing.Point(1, 1);
            pnlWorking.Name = "pnlWorking";
            pnlWorking.Size = new System.Drawing.Size(263, 36);
            pnlWorking.TabIndex = 2;
            pnlWorking.Visible = false;
            // 
            // lblWorking
            // 
            lblWorking.Location = new System.Drawing.Point(12, 6);
            lblWorking.Name = "lblWorking";
            lblWorking.Size = new System.Drawing.Size(236, 18);
            lblWorking.TabIndex = 1;
            lblWorking.Text = "Please wait.";
            lblWorking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmKiteSailWingManager
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(984, 612);
            Controls.Add(dgvKiteSailWing);
            Controls.Add(btnAdd);
            Controls.Add(btnEdit);
            Controls.Add(btnDelete);
            Controls.Add(btnExit);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            Controls.Add(pnlKiteSailWing);
            Controls.Add(pnlWorking);
            Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            MinimumSize = new System.Drawing.Size(1000, 650);
            Name = "frmKiteSailWingManager";
            Text = "Kites / Sails / Wings";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmManageKiteSailWings_FormClosing);
            HelpRequested += new System.Windows.Forms.HelpEventHandler(frmManageKiteSailWings_HelpRequested);
            KeyPress += new System.Windows.Forms.KeyPressEventHandler(frmManageKiteSailWings_KeyPress);
            pnlKiteSailWing.ResumeLayout(false);
            pnlKiteSailWing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvKiteSailWing)).EndInit();
            pnlWorking.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion Designer
        #endregion Methods

        #region Form Items
        /// <summary>
        /// Disposed in Dispose together with the tooltip it holds.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip ttManageKiteSailWings;
        private System.Windows.Forms.DataGridView dgvKiteSailWing;
        private System.Windows.Forms.Panel pnlKiteSailWing;
        private System.Windows.Forms.Panel pnlWorking;
        private System.Windows.Forms.Label lblWorking;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblMake;
        private System.Windows.Forms.ComboBox cbxMake;
        private System.Windows.Forms.Label lblModel;
        private System.Windows.Forms.ComboBox cbxModel;
        private System.Windows.Forms.Label lblImage;
        private System.Windows.Forms.TextBox tbxImage;
        /// <summary>
        /// A label used as a clickable icon that opens the image viewer.
        /// </summary>
        private System.Windows.Forms.Label lblKiteSailWingViewImage;
        private System.Windows.Forms.Button btnKiteSailWingSelectImage;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.TextBox tbxYear;
        private System.Windows.Forms.Label lblSessionCategory;
        private System.Windows.Forms.ComboBox cbxSessionCategory;
        private System.Windows.Forms.Label lblKiteSailWingType;
        private System.Windows.Forms.ComboBox cbxKiteSailWingType;
        private System.Windows.Forms.Label lblBattens;
        private System.Windows.Forms.ComboBox cbxBattens;
        private System.Windows.Forms.Label lblArea;
        private System.Windows.Forms.TextBox tbxArea;
        private System.Windows.Forms.Label lblClew;
        private System.Windows.Forms.TextBox tbxClew;
        private System.Windows.Forms.Label lblLuff;
        private System.Windows.Forms.TextBox tbxLuff;
        private System.Windows.Forms.Label lblComment;
        /// <summary>
        /// Ticked when the item is archived. OK turns it into the StatusID it saves.
        /// </summary>
        private System.Windows.Forms.CheckBox chbxStatus;
        private System.Windows.Forms.TextBox tbxComment;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox tbxName;
        /// <summary>
        /// A label used as a clickable icon that fills the name from the category, year, make,
        /// model and area.
        /// </summary>
        private System.Windows.Forms.Label lblKiteSailWingNameGen;
        #endregion Form Items
    }
}
