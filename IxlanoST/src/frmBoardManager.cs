/*
 * Manages the board list: a read-only grid bound through BoardDB lists the boards, and the panel
 * below shows the fields of the selected row. The panel is locked until Add or Edit unlocks it.
 * The flags RowAdding, RowEditing and DGVInitialising stop RowEnter from reloading the panel while
 * a board is being entered or while the grid is being bound. OK validates the fields, passes them
 * to bdb.AddUpdateRow, commits, and selects the saved row again by its ID; Cancel reloads the
 * current row. Length, thickness and width each have a MeasureUnit that decides which text boxes
 * are shown and how their text is joined into the stored value.
 */
using System;
using System.Windows.Forms;

namespace Ixlano.ST {
    public class frmBoardManager : FormHelper {
        /// <summary>
        /// All data access goes through this object. ClearDataSources sets it to null when the form
        /// closes, so no handler may use it after that.
        /// </summary>
        private BoardDB bdb;

        #region Form Item Variables
        /// <summary>
        /// Every new board starts with image ID 1, and ClearControls resets it to that value.
        /// </summary>
        private int ImageID = 1;

        #region Unit Variables
        /// <summary>
        /// These defaults only label the buttons in SetControlsText. GetDefaultProgramSettings and
        /// SetMeasureControls replace them when a board is added or a row is entered.
        /// </summary>
        private MeasureUnit LengthUnit = new MeasureUnit(MeasureUnit.UnitType.cent);
        private MeasureUnit ThickUnit = new MeasureUnit(MeasureUnit.UnitType.cent);
        private MeasureUnit WidthUnit = new MeasureUnit(MeasureUnit.UnitType.cent);
        #endregion Unit Variables
        #endregion Form Item Variables

        #region Constructor(s)
        public frmBoardManager() {
            // bdb is created first because SetupDataSources and the other setup steps read from
            // it.
            bdb = new BoardDB();

            InitializeComponent();
            SetControlsText();
            // The steps run in this order: controls are built, labelled, set up and bound, and the
            // panel is then locked.
            SetupForm();
            SetupDataSources();
            // The form opens in view mode; only Add or Edit unlocks the panel.
            ToggleAllControls(false);
            SetToolTips();
            // btnCancel_Click is also exposed through btnCancel_Click_D.
            SetDelegates();
            // The first row was entered while DGVInitialising was still set, so it is loaded now.
            if (dgvBoard.CurrentRow != null)
                dgv_RowEnter(dgvBoard, new DataGridViewCellEventArgs(0, dgvBoard.CurrentRow.Index));
            dgvBoard.Focus();
        }
        #endregion Constructor(s)

        #region Event Handlers
        protected void frmManageBoards_KeyPress(object sender, KeyPressEventArgs e) {
            frmHelper_KeyPress(sender, e);
        }

        /// <summary>
        /// ClearDataSources runs before the FormHelper closing handler. If freeing the data sources
        /// fails, it ends the process.
        /// </summary>
        protected void frmManageBoards_FormClosing(object sender, FormClosingEventArgs e) {
            ClearDataSources();
            frmHelper_FormClosing(sender, e);
        }

        private void frmManageBoards_HelpRequested(object sender, HelpEventArgs hlpevent) {
            frmHelpRequested(sender, hlpevent);
        }

        private void btnAdd_Click(object sender, EventArgs e) {
            // The flag is set first, so a RowEnter raised while the panel is reset does not refill
            // it from the grid.
            RowAdding = true;
            ToggleAllControls(true);
            // ClearControls resets the units to the program defaults and ImageID to 1.
            // ShowViewImageButton then enables the view label only if image 1 has a stored blob.
            ClearControls();
            ShowOKCancelButtons(true);
            ShowViewImageButton();
            // Make and model suggestions are taken from the boards already in the grid.
            FillMakeModelCombos();
            cbxMake.Focus();
        }

        /// <summary>
        /// Nothing typed has reached the data set yet, because only OK calls AddUpdateRow, so
        /// cancelling simply reloads the panel from the current row.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e) {
            RowAdding = false;
            RowEditing = false;
            ShowOKCancelButtons(false);
            ToggleAllControls(false);
            // With no current row, the panel keeps the typed values but stays locked.
            if (dgvBoard.CurrentRow != null) {
                ClearControls();
                FillControls(dgvBoard.CurrentRow);
            }
            ShowViewImageButton();
            dgvBoard.Focus();
        }

        private void btnDelete_Click(object sender, EventArgs e) {
            if (dgvBoard.CurrentRow == null)
                return;

            int BoardID = bdb.GetBoardBoardID(dgvBoard.CurrentRow);
            string BoardName = bdb.GetBoardName(BoardID);

            // The default button is No, so pressing Enter on the prompt does not delete.
            if (MessageBox.Show(Properties.Resources.Str_Msg_DeleteItem.Replace("@ITEM1", BoardName).
                    Replace("@ITEM2", Properties.Resources.Str_Board),
                Properties.Resources.Str_Cap_ActionRequired, MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
                // The row is removed from the data set and then committed; if the commit fails,
                // bgwDB_DoWork reverts the data set.
                bdb.DeleteRow(BoardID);
                bgwDB_DoWork(Properties.Resources.Str_Msg_Deleting);
                // Select last one
                bdb.SetViewToSpecifiedRow(ref dgvBoard, dgvBoard.Rows.Count - 1);
            }
        }

        /// <summary>
        /// Unlike Add, the panel keeps the current row's values, and focus goes to Cancel.
        /// </summary>
        private void btnEdit_Click(object sender, System.EventArgs e) {
            if (dgvBoard.CurrentRow == null)
                return;

            RowEditing = true;
            ToggleAllControls(true);
            ShowOKCancelButtons(true);
            FillMakeModelCombos();
            btnCancel.Focus();
        }

        private void btnBoardSelectImage_Click(object sender, System.EventArgs e) {
            // The selector starts at the current image. Its SelectedImageID is then taken as the
            // new image, so whatever the dialog holds on closing becomes the board's image.
            frmImageSelector frmImgSel = new frmImageSelector(ImageID);
            frmImgSel.ShowDialog();

            ImageID = frmImgSel.SelectedImageID;
            tbxImage.Text = bdb.GetImageName(ImageID);
            ShowViewImageButton();
            frmImgSel.Dispose();
        }

        protected void btnExit_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// The default fins and foil are picked with the fin/foil selector, which starts at the
        /// item now in the combo and hands back its choice however it was closed.
        /// </summary>
        private void btnFinFoilSelect_Click(object sender, EventArgs e) {
            // The front fin combo is the fallback, so btnFinFrontSelect needs no test of its own.
            ComboBox cbx = cbxFinFront;
            if (sender == btnFinRearCenterSelect)
                cbx = cbxFinRearCenter;
            else if (sender == btnFinRearSideSelect)
                cbx = cbxFinRearSide;
            else if (sender == btnFoilSelect)
                cbx = cbxFoil;

            // The combo must have a selected value, because unboxing a null SelectedValue to int
            // throws.
            frmFinFoilSelector frmFinFoilSelector = new frmFinFoilSelector((int)cbx.SelectedValue);
            frmFinFoilSelector.ShowDialog();
            SetFinFoilCombo(ref cbx, frmFinFoilSelector.SelectedFinFoilID);
            frmFinFoilSelector.Dispose();
        }

        /// <summary>
        /// Switching unit neither converts nor clears the entered value; it only changes which
        /// boxes are shown and read. Length cycles centimetres, feet and inches, inches with a
        /// fraction, decimal inches.
        /// </summary>
        private void btnLength_Click(object sender, EventArgs e) {
            switch (LengthUnit.Unit) {
                case MeasureUnit.UnitType.cent:
                    LengthUnit.Unit = MeasureUnit.UnitType.foot;
                    break;
                case MeasureUnit.UnitType.foot:
                    LengthUnit.Unit = MeasureUnit.UnitType.inchF;
                    break;
                case MeasureUnit.UnitType.inchF:
                    LengthUnit.Unit = MeasureUnit.UnitType.inchD;
                    break;
                case MeasureUnit.UnitType.inchD:
                    LengthUnit.Unit = MeasureUnit.UnitType.cent;
                    break;
                // Any other unit, such as litres, has no place in the length cycle.
                default:
                    throw new NotSupportedException();
            }
            // The button label and the visible boxes follow the new unit; ToggleMeasureTextBoxes
            // writes "0" into any box that is now shown and empty.
            SetMeasureButtonsText();
            ToggleMeasureTextBoxes();
        }

        /// <summary>
        /// Thickness and width each cycle centimetres, inches with a fraction, decimal inches.
        /// </summary>
        private void btnThickWidth_Click(object sender, EventArgs e) {
            // Thickness and width share this handler, and the sender picks which unit to step.
            // There is no feet step, because neither measure has a feet box.
            MeasureUnit Unit = (sender == btnThick) ? ThickUnit : WidthUnit;
            switch (Unit.Unit) {
                case MeasureUnit.UnitType.cent:
                    Unit.Unit = MeasureUnit.UnitType.inchF;
                    break;
                case MeasureUnit.UnitType.inchF:
                    Unit.Unit = MeasureUnit.UnitType.inchD;
                    break;
                case MeasureUnit.UnitType.inchD:
                    Unit.Unit = MeasureUnit.UnitType.cent;
                    break;
                default:
                    throw new NotSupportedException();
            }
            SetMeasureButtonsText();
            ToggleMeasureTextBoxes();
        }

        private void btnOK_Click(object sender, System.EventArgs e) {
            // If validation fails, the form stays in add or edit mode with the typed values kept.
            if (!ValidateControls())
                return;

            // 0 is passed for a new row. AddUpdateRow returns the ID of the row it wrote, and that
            // ID is used to find the row again.
            int RowID = 0;

            if (RowEditing) {
                RowID = bdb.GetBoardBoardID(dgvBoard.CurrentRow);
            }
            // StatusID stays 0 unless the archived box is checked, in which case bdb.SetArchived
            // supplies the value.
            int StatusID = 0;

            if (chbxStatus.Checked == true)
                StatusID = bdb.SetArchived(StatusID);

            // Each measure is passed as the text built for its current unit, together with the
            // unit as an int, so the value can be read back in that unit.
            RowID = bdb.AddUpdateRow(RowAdding, RowID, tbxName.Text, cbxMake.Text, cbxModel.Text,
                tbxYear.Text, tbxVolume.Text, GetLengthTextBoxes(), GetThickTextBoxes(),
                GetWidthTextBoxes(), cbxFinFoilBoxes.Text,
                (int)cbxFinFront.SelectedValue, (int)cbxFinRearCenter.SelectedValue,
                (int)cbxFinRearSide.SelectedValue, (int)cbxFoil.SelectedValue,
                StatusID, tbxComment.Text, (int)cbxBoardType.SelectedValue, ImageID,
                LengthUnit.UnitToIntValue, ThickUnit.UnitToIntValue, WidthUnit.UnitToIntValue);

            // A failed commit reverts the data set, but the form still goes back to view mode
            // below.
            bgwDB_DoWork(Properties.Resources.Str_Msg_Saving);

            // The row is found by its ID, as the sorted grid moves an edited row as well as a new
            // one.
            int RowIndex = bdb.FindRowIndexFromID(ref dgvBoard, bdb.GetBoardIDColumn(), RowID);

            bdb.SetViewToSpecifiedRow(ref dgvBoard, RowIndex);
            // The flags are cleared only after the row is selected, so the RowEnter raised by that
            // selection does not refill the panel.
            RowAdding = false;
            RowEditing = false;
            ShowOKCancelButtons(false);
            ToggleAllControls(false);
            ShowViewImageButton();
            bdb.SortDGV();
            dgvBoard.Focus();
        }

        /// <summary>
        /// The board types offered follow the chosen session category.
        /// </summary>
        private void cbxSessionCategory_SelectionChangeCommitted(object sender, EventArgs e) {
            // The int? cast lets a null SelectedValue through as null instead of throwing.
            bdb.FillBoardTypeCB(ref cbxBoardType, (int?)cbxSessionCategory.SelectedValue);
        }

        private void lblBoardNameGen_Click(object sender, EventArgs e) {
            // This overwrites any typed name, built from the values and length unit on screen.
            tbxName.Text = bdb.GenName((int)cbxSessionCategory.SelectedValue, tbxYear.Text,
                cbxMake.Text, cbxModel.Text, GetLengthTextBoxes(), LengthUnit.UnitToIntValue,
                tbxVolume.Text);
        }

        private void lblBoardViewImage_Click(object sender, EventArgs e) {
            try {
                // Any exception from the viewer, not only a missing file, produces the message
                // naming the image file.
                bdb.ImageViewer(ImageID);
            } catch (Exception) {
                MessageBox.Show(Properties.Resources.Str_Err_CannotReadIMG.Replace("@FN",
                    bdb.GetImageFullFilename(ImageID)), Properties.Resources.Str_Cap_ErrorsEncountered,
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        #endregion Event Handlers

        #region DataGridView Handlers
        /// <summary>
        /// Archived boards get the InactiveCaption background on the name column; each measure is
        /// shown with its own stored unit.
        /// </summary>
        private void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            // The name column is matched by name, and the measure columns by index. Setting
            // e.Value changes only what is displayed; the bound data is left untouched.
            if (dgvBoard.Columns[e.ColumnIndex].Name == bdb.GetNameColumn()) {
                if (bdb.IsBoardArchived(GetRowBoardID(e.RowIndex)))
                    dgvBoard[e.ColumnIndex, e.RowIndex].Style.BackColor =
                        System.Drawing.SystemColors.InactiveCaption;
                else
                    dgvBoard[e.ColumnIndex, e.RowIndex].Style.BackColor =
                        System.Drawing.SystemColors.Window;
            } else if (e.ColumnIndex == bdb.GetLengthIndex()) {
                int BoardID = GetRowBoardID(e.RowIndex);
                // The stored text is formatted with the board's own length unit, so two boards in
                // different units each show their own.
                e.Value = bdb.FormatMeasureUnit(bdb.GetBoardLength(BoardID),
                    bdb.GetBoardLengthUnit(BoardID), true, false, false);
            } else if (e.ColumnIndex == bdb.GetThickIndex()) {
                int BoardID = GetRowBoardID(e.RowIndex);
                e.Value = bdb.FormatMeasureUnit(bdb.GetBoardThick(BoardID),
                    bdb.GetBoardThickUnit(BoardID), true, false, false);
            } else if (e.ColumnIndex == bdb.GetWidthIndex()) {
                int BoardID = GetRowBoardID(e.RowIndex);
                e.Value = bdb.FormatMeasureUnit(bdb.GetBoardWidth(BoardID),
                    bdb.GetBoardWidthUnit(BoardID), true, false, false);
            } else if (e.ColumnIndex == bdb.GetVolumeIndex()) {
                // Volume has no per-board unit and is always formatted as litres.
                e.Value = bdb.FormatMeasureUnit(bdb.GetBoardVolume(GetRowBoardID(e.RowIndex)),
                    (int)MeasureUnit.UnitType.ltr, true, false, false);
            }
        }

        private int GetRowBoardID(int RowIndex) {
            // Reads the board ID cell of the row; the cast requires the cell to hold a boxed int.
            return (int)dgvBoard.Rows[RowIndex].Cells[bdb.GetBoardIDColumn()].Value;
        }

        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
            // A double-click on the header row (index -1) is ignored. Edit is hidden while adding
            // or editing, so a double-click then does nothing.
            if (e.RowIndex < 0)
                return;
            if (btnEdit.Visible == true)
                btnEdit.PerformClick();
        }

        private void dgv_CellMouseEnter(object sender, DataGridViewCellEventArgs e) {
            // Header cells have index -1 and get no tooltip.
            if (e.RowIndex < 0 || e.RowIndex > dgvBoard.Rows.Count)
                return;
            dgvBoard.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText =
                Properties.Resources.Str_TT_Edit;
        }

        private void dgv_RowEnter(object sender, DataGridViewCellEventArgs e) {
            // A row whose data has just been deleted can still raise RowEnter, with empty cells.
            if (dgvBoard.Rows[e.RowIndex] == null || dgvBoard.Rows[e.RowIndex].Cells[bdb.GetBoardIDColumn()].Value == null || DGVInitialising || RowAdding || RowEditing)
                return;

            DataGridViewRow Row = dgvBoard.Rows[e.RowIndex];
            // Edit and Delete are enabled or disabled before the panel is filled.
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
            // The commit runs on the calling thread between ShowWorking and HideWorking, so the
            // form stays disabled until it returns.
            ShowWorking(StatusMsg);
            try {
                bdb.CommitTableChanges();
            } catch (Exception) {
                bdb.RevertTableChanges();
                MessageBox.Show(Properties.Resources.Str_Err_CannotSave, Properties.Resources.Str_Cap_ErrorsEncountered,
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            HideWorking();
        }

        private void CheckIfFirstRow(DataGridViewRow Row) {
            // The board with ID 1 can be neither edited nor deleted.
            if (bdb.GetBoardBoardID(Row) == 1)
                btnDelete.Enabled = btnEdit.Enabled = false;
            else
                btnDelete.Enabled = btnEdit.Enabled = true;
        }

        /// <summary>
        /// Every field is reset, the category, type and fins/foil to ID 1, and the units to the
        /// program defaults.
        /// </summary>
        private void ClearControls() {
            cbxMake.Text = "";
            cbxModel.Text = "";
            // The category is set before FillBoardTypeCB, so the type list matches it before type
            // 1 is selected.
            cbxSessionCategory.SelectedValue = bdb.GetSCDefaultID();
            bdb.FillBoardTypeCB(ref cbxBoardType, (int?)cbxSessionCategory.SelectedValue);
            cbxBoardType.SelectedValue = 1;
            // The first entry of the fin/foil box list is selected.
            cbxFinFoilBoxes.SelectedIndex = 0;
            SetFinFoilCombo(ref cbxFinFront, 1);
            SetFinFoilCombo(ref cbxFinRearCenter, 1);
            SetFinFoilCombo(ref cbxFinRearSide, 1);
            SetFinFoilCombo(ref cbxFoil, 1);
            tbxImage.Text = Properties.Resources.Str_DefaultValueDashes;
            // Every number box gets "0", which passes the TryParse checks in ValidateControls.
            tbxYear.Text = "0";
            tbxVolume.Text = "0";
            foreach (TextBox tbx in new TextBox[] { tbxLengthCm, tbxLengthD, tbxLengthF, tbxLengthI,
                tbxLengthI1, tbxLengthI2, tbxThickCm, tbxThickD, tbxThickI, tbxThickI1, tbxThickI2,
                tbxWidthCm, tbxWidthD, tbxWidthI, tbxWidthI1, tbxWidthI2 })
                tbx.Text = "0";
            tbxName.Text = "";
            chbxStatus.Checked = false;
            tbxComment.Text = "";
            // This runs after the boxes are zeroed; its ToggleMeasureTextBoxes then shows the
            // boxes for the default units.
            GetDefaultProgramSettings();
            ImageID = 1;
        }

        private void ClearDataSources() {
            try {
                // Each combo and the grid are released through bdb before the reference is
                // dropped.
                bdb.ClearCB(ref cbxSessionCategory);
                bdb.ClearCB(ref cbxBoardType);
                bdb.ClearCB(ref cbxFinFront);
                bdb.ClearCB(ref cbxFinRearCenter);
                bdb.ClearCB(ref cbxFinRearSide);
                bdb.ClearCB(ref cbxFoil);
                bdb.ClearDGV();
                bdb = null;
            } catch (Exception) {
                MessageBox.Show(Properties.Resources.Str_Err_FreeDB, Properties.Resources.Str_Cap_ErrorsEncountered,
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                // Any failure here ends the whole process with exit code -1 after the message.
                Environment.Exit(-1);
            }
        }

        private void FillControls(DataGridViewRow row) {
            int BoardID = bdb.GetBoardBoardID(row);
            // ImageID is read from the row's cell, not looked up by board ID.
            ImageID = (int)row.Cells[bdb.GetImageIDIndex()].Value;
            // The units are set first, so each value lands in the box shown for its unit.
            SetMeasureControls(BoardID);
            cbxMake.Text = bdb.GetBoardMake(BoardID);
            cbxModel.Text = bdb.GetBoardModel(BoardID);
            int BoardTypeID = (int)row.Cells[bdb.GetBoardTypeIDIndex()].Value;
            // The category is worked out from the board type. The type list is then refilled for
            // that category, so BoardTypeID is in the list when it is selected.
            cbxSessionCategory.SelectedValue = bdb.GetBoardTypeSessionCategoryID(BoardTypeID);
            bdb.FillBoardTypeCB(ref cbxBoardType, (int?)cbxSessionCategory.SelectedValue);
            cbxBoardType.SelectedValue = BoardTypeID;
            // The stored box count is matched by its text; if no entry matches, FindStringExact
            // gives -1, which clears the selection.
            cbxFinFoilBoxes.SelectedIndex = cbxFinFoilBoxes.FindStringExact(bdb.GetBoardFinFoilBoxes(BoardID).ToString());
            SetFinFoilCombo(ref cbxFinFront, (int)row.Cells[bdb.GetBoardDefaultFinFrontIDIndex()].Value);
            SetFinFoilCombo(ref cbxFinRearCenter, (int)row.Cells[bdb.GetBoardDefaultFinRearCenterIDIndex()].Value);
            SetFinFoilCombo(ref cbxFinRearSide, (int)row.Cells[bdb.GetBoardDefaultFinRearSideIDIndex()].Value);
            SetFinFoilCombo(ref cbxFoil, (int)row.Cells[bdb.GetBoardDefaultFoilIDIndex()].Value);
            tbxImage.Text = bdb.GetImageName(ImageID);
            tbxYear.Text = bdb.GetBoardYear(BoardID);
            tbxVolume.Text = bdb.GetBoardVolume(BoardID);
            // Each stored value is split into the boxes of the unit SetMeasureControls has just
            // set.
            FillMeasureTextBoxes(LengthUnit, bdb.GetBoardLength(BoardID), tbxLengthCm, tbxLengthD,
                tbxLengthF, tbxLengthI, tbxLengthI1, tbxLengthI2);
            FillMeasureTextBoxes(ThickUnit, bdb.GetBoardThick(BoardID), tbxThickCm, tbxThickD,
                null, tbxThickI, tbxThickI1, tbxThickI2);
            FillMeasureTextBoxes(WidthUnit, bdb.GetBoardWidth(BoardID), tbxWidthCm, tbxWidthD,
                null, tbxWidthI, tbxWidthI1, tbxWidthI2);
            tbxName.Text = bdb.GetBoardName(BoardID);
            chbxStatus.Checked = bdb.IsBoardArchived(BoardID);
            tbxComment.Text = bdb.GetBoardComment(BoardID);
        }

        /// <summary>
        /// Feet and inch values are held as "feet-inches-numerator-denominator", the text that
        /// FeetInches reads; the feet box exists for length only.
        /// </summary>
        private void FillMeasureTextBoxes(MeasureUnit Unit, string Value, TextBox Cm, TextBox D,
            TextBox F, TextBox I, TextBox I1, TextBox I2) {
            // Only the boxes for the current unit are written; the others keep their earlier text,
            // which ClearControls sets to "0".
            if (Unit.Unit == MeasureUnit.UnitType.cent) {
                Cm.Text = Value;
            } else if (Unit.Unit == MeasureUnit.UnitType.inchD) {
                D.Text = Value;
            } else if (Unit.Unit == MeasureUnit.UnitType.foot || Unit.Unit == MeasureUnit.UnitType.inchF) {
                FeetInches USLength = new FeetInches(Value);
                // For length, the feet box is filled in inchF as well, where it stays hidden;
                // thickness and width pass null.
                if (F != null)
                    F.Text = USLength.Feet.ToString();
                I.Text = USLength.Inches.ToString();
                I1.Text = USLength.InchFrac1.ToString();
                I2.Text = USLength.InchFrac2.ToString();
            } else {
                throw new NotSupportedException();
            }
        }

        private void FillMakeModelCombos() {
            cbxMake.Items.Clear();
            cbxModel.Items.Clear();
            // Each make and model from the grid is added once. NewTextComboBox sets Sorted, so the
            // lists come out in alphabetical order.
            foreach (DataGridViewRow row in dgvBoard.Rows) {
                if (!cbxMake.Items.Contains(row.Cells[bdb.GetMakeColumn()].Value.ToString()))
                    cbxMake.Items.Add(row.Cells[bdb.GetMakeColumn()].Value.ToString());
                if (!cbxModel.Items.Contains(row.Cells[bdb.GetModelColumn()].Value.ToString()))
                    cbxModel.Items.Add(row.Cells[bdb.GetModelColumn()].Value.ToString());
            }
        }

        /// <summary>
        /// Settings record 1 supplies the default board units for a new board.
        /// </summary>
        private void GetDefaultProgramSettings() {
            // The stored ints are cast straight to UnitType, so they must be values of that enum.
            LengthUnit.Unit = (MeasureUnit.UnitType)bdb.GetSTDefBoardLengthUnit(1);
            ThickUnit.Unit = (MeasureUnit.UnitType)bdb.GetSTDefBoardThickUnit(1);
            WidthUnit.Unit = (MeasureUnit.UnitType)bdb.GetSTDefBoardWidthUnit(1);
            SetMeasureButtonsText();
            ToggleMeasureTextBoxes();
        }

        private string GetLengthTextBoxes() {
            return GetMeasureTextBoxes(LengthUnit, tbxLengthCm, tbxLengthD, tbxLengthF, tbxLengthI,
                tbxLengthI1, tbxLengthI2);
        }

        private string GetThickTextBoxes() {
            return GetMeasureTextBoxes(ThickUnit, tbxThickCm, tbxThickD, null, tbxThickI,
                tbxThickI1, tbxThickI2);
        }

        private string GetWidthTextBoxes() {
            return GetMeasureTextBoxes(WidthUnit, tbxWidthCm, tbxWidthD, null, tbxWidthI,
                tbxWidthI1, tbxWidthI2);
        }

        /// <summary>
        /// Inches with a fraction are sent with 0 feet, so 4 and 3/8 inches gives "0-4-3-8"; feet
        /// and inches give for example "7-2-0-0".
        /// </summary>
        private string GetMeasureTextBoxes(MeasureUnit Unit, TextBox Cm, TextBox D, TextBox F,
            TextBox I, TextBox I1, TextBox I2) {
            if (Unit.Unit == MeasureUnit.UnitType.cent) {
                return Cm.Text;
            } else if (Unit.Unit == MeasureUnit.UnitType.inchD) {
                return D.Text;
            } else if (Unit.Unit == MeasureUnit.UnitType.foot) {
                // Only length can reach this branch with a feet box; for thickness and width F is
                // null.
                return F.Text + "-" + I.Text + "-" + I1.Text + "-" + I2.Text;
            } else if (Unit.Unit == MeasureUnit.UnitType.inchF) {
                return "0" + "-" + I.Text + "-" + I1.Text + "-" + I2.Text;
            } else {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Archived fins and foils stay out of the list unless the one to show is itself archived,
        /// as on the board selector.
        /// </summary>
        private void SetFinFoilCombo(ref ComboBox cbx, int FinFoilID) {
            // Archived items are shown first, so an archived ID can be selected; they are then
            // hidden again unless the selected item is itself archived.
            bdb.ShowArchivedItems(ref cbx);
            cbx.SelectedValue = FinFoilID;
            if (!bdb.IsArchivedFinFoil(FinFoilID))
                bdb.HideArchivedItems(ref cbx);
        }

        private void SetControlsText() {
            this.Text = Properties.Resources.Str_Boards;

            btnAdd.Text = Properties.Resources.Str_Add;
            btnCancel.Text = Properties.Resources.Str_Cancel;
            btnDelete.Text = Properties.Resources.Str_Delete;
            btnEdit.Text = Properties.Resources.Str_Edit;
            btnExit.Text = Properties.Resources.Str_Exit;
            btnOK.Text = Properties.Resources.Str_OK;
            btnBoardSelectImage.Text = Properties.Resources.Str_SelectImage;
            SetMeasureButtonsText();

            // Each of the four selector buttons shows a cog image and no text.
            foreach (Button btn in new Button[] { btnFinFrontSelect, btnFinRearCenterSelect,
                btnFinRearSideSelect, btnFoilSelect }) {
                btn.Image = Properties.Resources.Cog1;
                btn.Text = string.Empty;
            }

            chbxStatus.Text = Properties.Resources.Str_Archived;
            gbDefaultFinsFoil.Text = Properties.Resources.Str_DefaultFinsFoil;

            lblBoardType.Text = Properties.Resources.Str_Type;
            lblComment.Text = Properties.Resources.Str_Comment + " " + Properties.Resources.Str_ArrowRight;
            lblFinFoilBoxes.Text = Properties.Resources.Str_FinFoilBoxes;
            lblFinFront.Text = Properties.Resources.Str_DefaultFinsFront;
            lblFinRearCenter.Text = Properties.Resources.Str_DefaultFinsRearCenter;
            lblFinRearSide.Text = Properties.Resources.Str_DefaultFinsRearSide;
            lblFoil.Text = Properties.Resources.Str_DefaultFoil;
            lblBoardViewImage.Image = Properties.Resources.Camera1;
            lblBoardViewImage.Text = string.Empty;
            lblBoardNameGen.Image = Properties.Resources.Cog1;
            lblBoardNameGen.Text = string.Empty;
            lblImage.Text = Properties.Resources.Str_Image;
            lblMake.Text = Properties.Resources.Str_Make;
            lblModel.Text = Properties.Resources.Str_Model;
            lblName.Text = Properties.Resources.Str_Name;
            lblSessionCategory.Text = Properties.Resources.Str_Category;
            // The volume label's unit is fixed to litres, matching dgv_CellFormatting.
            lblVolume.Text = Properties.Resources.Str_VolumeU.Replace("@UN",
                MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.ltr));
            lblYear.Text = Properties.Resources.Str_Year;
        }

        private void SetDelegates() {
            btnCancel_Click_D = new btnCancel_Click_Handler(btnCancel_Click);
        }

        private void SetMeasureButtonsText() {
            // "@UN" in each resource string is replaced with the abbreviation of the current unit,
            // so the label changes each time the unit is toggled.
            btnLength.Text = Properties.Resources.Str_LengthU.Replace("@UN",
                MeasureUnit.GetMeasureAbbrev(LengthUnit));
            btnThick.Text = Properties.Resources.Str_ThickU.Replace("@UN",
                MeasureUnit.GetMeasureAbbrev(ThickUnit));
            btnWidth.Text = Properties.Resources.Str_WidthU.Replace("@UN",
                MeasureUnit.GetMeasureAbbrev(WidthUnit));
        }

        private void SetMeasureControls(int BoardID) {
            // The units come from the board's own record, not from the program settings used for a
            // new board.
            LengthUnit.Unit = (MeasureUnit.UnitType)bdb.GetBoardLengthUnit(BoardID);
            ThickUnit.Unit = (MeasureUnit.UnitType)bdb.GetBoardThickUnit(BoardID);
            WidthUnit.Unit = (MeasureUnit.UnitType)bdb.GetBoardWidthUnit(BoardID);
            SetMeasureButtonsText();
            ToggleMeasureTextBoxes();
        }

        private void SetToolTips() {
            // 15000 ms keeps each tooltip shown for 15 seconds.
            ttManageBoards.AutoPopDelay = 15000;
            ttManageBoards.SetToolTip(btnLength, Properties.Resources.Str_TT_CmFeetInchDF);
            ttManageBoards.SetToolTip(btnThick, Properties.Resources.Str_TT_CmInchDF);
            ttManageBoards.SetToolTip(btnWidth, Properties.Resources.Str_TT_CmInchDF);
            ttManageBoards.SetToolTip(cbxMake, Properties.Resources.Str_TT_EnterOrPrevious.Replace(
                "@ITEM", Properties.Resources.Str_Make));
            ttManageBoards.SetToolTip(cbxModel, Properties.Resources.Str_TT_EnterOrPrevious.Replace(
                "@ITEM", Properties.Resources.Str_Model));
            ttManageBoards.SetToolTip(chbxStatus, Properties.Resources.Str_TT_Archived.Replace(
                "@ITEM", Properties.Resources.Str_Board));
            ttManageBoards.SetToolTip(gbDefaultFinsFoil, Properties.Resources.Str_TT_DefaultFins);
            ttManageBoards.SetToolTip(btnFinFrontSelect, Properties.Resources.Str_TT_ClickEdit.Replace(
                "@ITEM", Properties.Resources.Str_DefaultFins));
            ttManageBoards.SetToolTip(btnFinRearCenterSelect, Properties.Resources.Str_TT_ClickEdit.Replace(
                "@ITEM", Properties.Resources.Str_DefaultFins));
            ttManageBoards.SetToolTip(btnFinRearSideSelect, Properties.Resources.Str_TT_ClickEdit.Replace(
                "@ITEM", Properties.Resources.Str_DefaultFins));
            ttManageBoards.SetToolTip(btnFoilSelect, Properties.Resources.Str_TT_ClickEdit.Replace(
                "@ITEM", Properties.Resources.Str_DefaultFoil));
            ttManageBoards.SetToolTip(lblBoardViewImage, Properties.Resources.Str_TT_ClickV.Replace(
                "@ITEM", Properties.Resources.Str_Board + " " + Properties.Resources.Str_Image));
            ttManageBoards.SetToolTip(lblBoardNameGen, Properties.Resources.Str_TT_ClickG);
            ttManageBoards.SetToolTip(pnlBoard, Properties.Resources.Str_TT_BoardDetails);
            ttManageBoards.SetToolTip(tbxName, Properties.Resources.Str_TT_DisplayName.Replace("@ITEM",
                Properties.Resources.Str_Board));
            ttManageBoards.SetToolTip(tbxYear, Properties.Resources.Str_TT_Year);
            ttManageBoards.SetToolTip(tbxLengthCm, Properties.Resources.Str_Unit_Cm_Name);
            ttManageBoards.SetToolTip(tbxLengthD, Properties.Resources.Str_Unit_InD_Name);
            ttManageBoards.SetToolTip(tbxLengthF, Properties.Resources.Str_Unit_Ft_Name);
            ttManageBoards.SetToolTip(tbxLengthI, Properties.Resources.Str_Unit_InF_Name);
            ttManageBoards.SetToolTip(tbxThickCm, Properties.Resources.Str_Unit_Cm_Name);
            ttManageBoards.SetToolTip(tbxThickD, Properties.Resources.Str_Unit_InD_Name);
            ttManageBoards.SetToolTip(tbxThickI, Properties.Resources.Str_Unit_InF_Name);
            ttManageBoards.SetToolTip(tbxWidthCm, Properties.Resources.Str_Unit_Cm_Name);
            ttManageBoards.SetToolTip(tbxWidthD, Properties.Resources.Str_Unit_InD_Name);
            ttManageBoards.SetToolTip(tbxWidthI, Properties.Resources.Str_Unit_InF_Name);
        }

        /// <summary>
        /// Any failure reports the database path and ends the process with exit code -1, so the
        /// form never opens without data.
        /// </summary>
        private void SetupDataSources() {
            try {
                // Mono's grid rebuilds its columns when its window handle is made, which would
                // drop the set-up below, so the handle is made first.
                IntPtr GridHandle = dgvBoard.Handle;
                // SetDGV must come before the fill and setup calls.
                bdb.SetDGV(ref dgvBoard);
                bdb.FillBoardDGV();
                bdb.SetupBoardDGV();
                bdb.FillSessionCategoryCB(ref cbxSessionCategory);
                bdb.FillFinFoilBoxesCB(ref cbxFinFoilBoxes);
                bdb.FillDefaultFinFoilCB(ref cbxFinFront);
                bdb.FillDefaultFinFoilCB(ref cbxFinRearCenter);
                bdb.FillDefaultFinFoilCB(ref cbxFinRearSide);
                bdb.FillDefaultFinFoilCB(ref cbxFoil);
                bdb.HideColumns();
                // The flag is cleared only once everything is bound, so RowEnter events raised
                // during binding are ignored; the constructor then loads the first row itself.
                DGVInitialising = false;
            } catch (Exception) {
                MessageBox.Show(Properties.Resources.Str_Err_CannotReadDB.Replace("@FN", Program.DBPathFile),
                    Properties.Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
                Environment.Exit(-1);
            }
        }

        private void ShowOKCancelButtons(bool state) {
            // True locks the grid and shows OK and Cancel where Add and Edit were, since they
            // share the same positions.
            dgvBoard.Enabled = !state;
            btnOK.Visible = state;
            btnCancel.Visible = state;
            btnAdd.Visible = !state;
            btnEdit.Visible = !state;
            btnDelete.Visible = !state;
            btnExit.Visible = !state;
        }

        private void ShowViewImageButton() {
            lblBoardViewImage.Enabled = bdb.ImageBlobExists(ImageID);
        }

        private void ShowWorking(string Msg) {
            ToggleFormControls(this, false);
            lblWorking.Text = Msg;
            // The panel is centred on the form with integer division; for example, a 1000 by 700
            // form and a 263 by 36 panel give (500 - 131, 350 - 18) = (369, 332).
            pnlWorking.Location = new System.Drawing.Point(this.Width / 2 - pnlWorking.Width / 2,
                this.Height / 2 - pnlWorking.Height / 2);
            pnlWorking.Visible = true;
            pnlWorking.Enabled = true;
            lblWorking.Enabled = true;
            pnlWorking.BringToFront();
            // Refresh paints the panel at once, because the commit that follows keeps the message
            // loop from painting it.
            pnlWorking.Refresh();
        }

        private void HideWorking() {
            pnlWorking.Visible = false;
            // All form controls are re-enabled, so callers that need the panel locked must lock it
            // again afterwards.
            ToggleFormControls(this, true);
        }

        private void ToggleAllControls(bool state) {
            // The fins/foil group box is one of the panel's controls, so disabling it disables its
            // children.
            foreach (Control c in pnlBoard.Controls)
                c.Enabled = state;
            // The image name is only ever shown; the view label follows the image, not the mode.
            tbxImage.Enabled = false;
            // The view label follows whether the image blob exists, not whether the panel is
            // unlocked.
            lblBoardViewImage.Enabled = bdb.ImageBlobExists(ImageID);
        }

        /// <summary>
        /// Only the boxes for each measure's current unit are visible. An empty visible box is set
        /// to "0" so that ValidateControls does not reject a field the user never touched.
        /// </summary>
        private void ToggleMeasureTextBoxes() {
            ToggleMeasureTextBoxes(LengthUnit, tbxLengthCm, tbxLengthD, tbxLengthF, tbxLengthI,
                tbxLengthI1, lblLengthISep, tbxLengthI2);
            ToggleMeasureTextBoxes(ThickUnit, tbxThickCm, tbxThickD, null, tbxThickI,
                tbxThickI1, lblThickISep, tbxThickI2);
            ToggleMeasureTextBoxes(WidthUnit, tbxWidthCm, tbxWidthD, null, tbxWidthI,
                tbxWidthI1, lblWidthISep, tbxWidthI2);
        }

        private void ToggleMeasureTextBoxes(MeasureUnit Unit, TextBox Cm, TextBox D, TextBox F,
            TextBox I, TextBox I1, Label Sep, TextBox I2) {
            bool IsFraction = (Unit.Unit == MeasureUnit.UnitType.foot || Unit.Unit == MeasureUnit.UnitType.inchF);
            // An unsupported unit throws before any visibility is changed.
            if (!IsFraction && Unit.Unit != MeasureUnit.UnitType.cent && Unit.Unit != MeasureUnit.UnitType.inchD)
                throw new NotSupportedException();

            Cm.Visible = (Unit.Unit == MeasureUnit.UnitType.cent);
            D.Visible = (Unit.Unit == MeasureUnit.UnitType.inchD);
            if (F != null)
                F.Visible = (Unit.Unit == MeasureUnit.UnitType.foot);
            // The "/" separator is shown together with the fraction boxes.
            I.Visible = I1.Visible = Sep.Visible = I2.Visible = IsFraction;

            // F is null for thickness and width and is skipped; hidden boxes keep their text, even
            // if it is empty.
            foreach (TextBox tbx in new TextBox[] { Cm, D, F, I, I1, I2 })
                if (tbx != null && tbx.Visible && tbx.Text == string.Empty)
                    tbx.Text = "0";
        }

        /// <summary>
        /// Validation stops at the first bad field, and for each measure it checks only the boxes
        /// for the current unit: a decimal for centimetres and decimal inches, whole numbers for
        /// feet, inches and the inch fraction.
        /// </summary>
        private bool ValidateControls() {
            int TempInt = 0;
            Decimal TempDec = 0.0M;

            // The checks run in on-screen order, and each failure shows one message and returns
            // false.
            if (tbxName.Text == string.Empty) {
                MessageBox.Show(Properties.Resources.Str_Err_CheckEmptyText.Replace("@TB", lblName.Text),
                    Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);
                return false;
            }
            // The year must parse as an Int32 in the current culture, so "2015" passes while "" or
            // "15.5" fails.
            if (!Int32.TryParse(tbxYear.Text, out TempInt)) {
                MessageBox.Show(Properties.Resources.Str_Err_CheckIntInput999.Replace("@TB", lblYear.Text),
                    Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);
                return false;
            }
            if (!Decimal.TryParse(tbxVolume.Text, out TempDec)) {
                MessageBox.Show(Properties.Resources.Str_Err_CheckDec2Input.Replace("@TB", lblVolume.Text),
                    Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);
                return false;
            }
            // The && chain stops at the first measure that fails, so only one message is ever
            // shown.
            return ValidateMeasure(LengthUnit, btnLength, tbxLengthCm, tbxLengthD, tbxLengthF,
                    tbxLengthI, tbxLengthI1, tbxLengthI2) &&
                ValidateMeasure(ThickUnit, btnThick, tbxThickCm, tbxThickD, null, tbxThickI,
                    tbxThickI1, tbxThickI2) &&
                ValidateMeasure(WidthUnit, btnWidth, tbxWidthCm, tbxWidthD, null, tbxWidthI,
                    tbxWidthI1, tbxWidthI2);
        }

        private bool ValidateMeasure(MeasureUnit Unit, Button btn, TextBox Cm, TextBox D,
            TextBox F, TextBox I, TextBox I1, TextBox I2) {
            int TempInt = 0;
            Decimal TempDec = 0.0M;
            TextBox DecimalBox = null;
            TextBox[] IntBoxes = new TextBox[0];

            // Centimetres and decimal inches check one decimal box. Feet check four whole-number
            // boxes and inches with a fraction check three, for example "4", "3" and "8" for 4
            // 3/8.
            if (Unit.Unit == MeasureUnit.UnitType.cent)
                DecimalBox = Cm;
            else if (Unit.Unit == MeasureUnit.UnitType.inchD)
                DecimalBox = D;
            else if (Unit.Unit == MeasureUnit.UnitType.foot)
                IntBoxes = new TextBox[] { F, I, I1, I2 };
            else if (Unit.Unit == MeasureUnit.UnitType.inchF)
                IntBoxes = new TextBox[] { I, I1, I2 };
            else
                throw new NotSupportedException();

            if (DecimalBox != null && !Decimal.TryParse(DecimalBox.Text, out TempDec)) {
                // The message names the measure by its button text, which includes the current
                // unit.
                MessageBox.Show(Properties.Resources.Str_Err_CheckDec2Input.Replace("@TB", btn.Text),
                    Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);
                return false;
            }
            foreach (TextBox tbx in IntBoxes) {
                // Each box must hold one whole number, so "3/8" typed into a single box fails.
                if (!Int32.TryParse(tbx.Text, out TempInt)) {
                    MessageBox.Show(Properties.Resources.Str_Err_CheckIntInput999.Replace("@TB", btn.Text),
                        Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    return false;
                }
            }
            return true;
        }

        protected override void Dispose(bool disposing) {
            // components holds the tooltip, which is disposed with the form.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer
        /// <summary>
        /// The helpers below build the controls with the shared Tahoma font; measure boxes are
        /// right-aligned and 21 pixels high.
        /// </summary>
        private TextBox NewMeasureTextBox(string Name, int x, int y, int width, int TabIndex) {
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

        /// <summary>
        /// DropDownList allows only listed items, so these combos hold only values supplied by bdb.
        /// </summary>
        private ComboBox NewListComboBox(string Name, int x, int y, int width, int TabIndex) {
            ComboBox cbx = new ComboBox();
            cbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbx.Font = new System.Drawing.Font("Tahoma", 8.25F);
            cbx.FormattingEnabled = true;
            cbx.Location = new System.Drawing.Point(x, y);
            cbx.Name = Name;
            cbx.Size = new System.Drawing.Size(width, 21);
            cbx.TabIndex = TabIndex;
            return cbx;
        }

        /// <summary>
        /// The make and model combos allow free typing, with autocomplete from their items and at
        /// most 255 characters.
        /// </summary>
        private ComboBox NewTextComboBox(string Name, int x, int y, int TabIndex) {
            ComboBox cbx = new ComboBox();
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

        /// <summary>
        /// The given handler is attached to Click, so a single handler can serve several buttons,
        /// as btnFinFoilSelect_Click and btnThickWidth_Click do.
        /// </summary>
        private Button NewButton(string Name, int x, int y, int width, int TabIndex, EventHandler Click) {
            Button btn = new Button();
            btn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btn.Location = new System.Drawing.Point(x, y);
            btn.Name = Name;
            btn.Size = new System.Drawing.Size(width, 23);
            btn.TabIndex = TabIndex;
            btn.UseVisualStyleBackColor = true;
            btn.Click += Click;
            return btn;
        }

        /// <summary>
        /// The boxes for the different units of a measure are placed at the same spot, for example
        /// the length centimetre, decimal and feet boxes all at (126, 96); ToggleMeasureTextBoxes
        /// makes only one set visible.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 =
                new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new
                System.ComponentModel.ComponentResourceManager(typeof(frmBoardManager));
            ttManageBoards = new System.Windows.Forms.ToolTip(components);
            pnlBoard = new System.Windows.Forms.Panel();
            gbDefaultFinsFoil = new System.Windows.Forms.GroupBox();
            dgvBoard = new System.Windows.Forms.DataGridView();
            pnlWorking = new System.Windows.Forms.Panel();
            lblWorking = new System.Windows.Forms.Label();
            pnlBoard.SuspendLayout();
            gbDefaultFinsFoil.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvBoard)).BeginInit();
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
            lblBoardViewImage = new System.Windows.Forms.Label();
            lblBoardViewImage.Location = new System.Drawing.Point(843, 17);
            lblBoardViewImage.Name = "lblBoardViewImage";
            lblBoardViewImage.Size = new System.Drawing.Size(18, 18);
            lblBoardViewImage.Text = " V";
            lblBoardViewImage.Click += new System.EventHandler(lblBoardViewImage_Click);
            btnBoardSelectImage = NewButton("btnBoardSelectImage", 874, 14, 100, 9, btnBoardSelectImage_Click);
            // 
            // second line: year, category, type, volume, fin/foil boxes
            // 
            lblYear = NewLabel("lblYear", 7, 59, 23);
            tbxYear = NewMeasureTextBox("tbxYear", 50, 56, 50, 10);
            lblSessionCategory = NewLabel("lblSessionCategory", 110, 59, 24);
            cbxSessionCategory = NewListComboBox("cbxSessionCategory", 170, 56, 140, 11);
            cbxSessionCategory.SelectionChangeCommitted += new System.EventHandler(cbxSessionCategory_SelectionChangeCommitted);
            lblBoardType = NewLabel("lblBoardType", 318, 59, 25);
            cbxBoardType = NewListComboBox("cbxBoardType", 359, 56, 180, 12);
            lblVolume = NewLabel("lblVolume", 560, 59, 26);
            tbxVolume = NewMeasureTextBox("tbxVolume", 681, 56, 50, 13);
            lblFinFoilBoxes = NewLabel("lblFinFoilBoxes", 760, 59, 27);
            cbxFinFoilBoxes = NewListComboBox("cbxFinFoilBoxes", 900, 56, 50, 14);
            // 
            // third line: length, thickness and width, each with a unit toggle
            // 
            btnLength = NewButton("btnLength", 10, 94, 110, 30, btnLength_Click);
            tbxLengthCm = NewMeasureTextBox("tbxLengthCm", 126, 96, 50, 31);
            tbxLengthD = NewMeasureTextBox("tbxLengthD", 126, 96, 50, 32);
            tbxLengthF = NewMeasureTextBox("tbxLengthF", 126, 96, 30, 33);
            tbxLengthI = NewMeasureTextBox("tbxLengthI", 160, 96, 30, 34);
            tbxLengthI1 = NewMeasureTextBox("tbxLengthI1", 194, 96, 30, 35);
            lblLengthISep = NewLabel("lblLengthISep", 226, 99, 100);
            lblLengthISep.Text = "/";
            tbxLengthI2 = NewMeasureTextBox("tbxLengthI2", 236, 96, 30, 36);
            btnThick = NewButton("btnThick", 300, 94, 110, 40, btnThickWidth_Click);
            tbxThickCm = NewMeasureTextBox("tbxThickCm", 416, 96, 50, 41);
            tbxThickD = NewMeasureTextBox("tbxThickD", 416, 96, 50, 42);
            tbxThickI = NewMeasureTextBox("tbxThickI", 416, 96, 30, 43);
            tbxThickI1 = NewMeasureTextBox("tbxThickI1", 450, 96, 30, 44);
            lblThickISep = NewLabel("lblThickISep", 482, 99, 101);
            lblThickISep.Text = "/";
            tbxThickI2 = NewMeasureTextBox("tbxThickI2", 492, 96, 30, 45);
            btnWidth = NewButton("btnWidth", 560, 94, 110, 50, btnThickWidth_Click);
            tbxWidthCm = NewMeasureTextBox("tbxWidthCm", 676, 96, 50, 51);
            tbxWidthD = NewMeasureTextBox("tbxWidthD", 676, 96, 50, 52);
            tbxWidthI = NewMeasureTextBox("tbxWidthI", 676, 96, 30, 53);
            tbxWidthI1 = NewMeasureTextBox("tbxWidthI1", 710, 96, 30, 54);
            lblWidthISep = NewLabel("lblWidthISep", 742, 99, 102);
            lblWidthISep.Text = "/";
            tbxWidthI2 = NewMeasureTextBox("tbxWidthI2", 752, 96, 30, 55);
            // 
            // gbDefaultFinsFoil: the default fins and foil, each picked in its list or with the
            // fin/foil selector
            // 
            lblFinFront = NewLabel("lblFinFront", 8, 23, 103);
            cbxFinFront = NewListComboBox("cbxFinFront", 150, 20, 280, 61);
            btnFinFrontSelect = NewButton("btnFinFrontSelect", 436, 19, 23, 62, btnFinFoilSelect_Click);
            lblFinRearCenter = NewLabel("lblFinRearCenter", 8, 51, 104);
            cbxFinRearCenter = NewListComboBox("cbxFinRearCenter", 150, 48, 280, 63);
            btnFinRearCenterSelect = NewButton("btnFinRearCenterSelect", 436, 47, 23, 64, btnFinFoilSelect_Click);
            lblFinRearSide = NewLabel("lblFinRearSide", 8, 79, 105);
            cbxFinRearSide = NewListComboBox("cbxFinRearSide", 150, 76, 280, 65);
            btnFinRearSideSelect = NewButton("btnFinRearSideSelect", 436, 75, 23, 66, btnFinFoilSelect_Click);
            lblFoil = NewLabel("lblFoil", 8, 107, 106);
            cbxFoil = NewListComboBox("cbxFoil", 150, 104, 280, 67);
            btnFoilSelect = NewButton("btnFoilSelect", 436, 103, 23, 68, btnFinFoilSelect_Click);
            gbDefaultFinsFoil.Controls.AddRange(new Control[] { lblFinFront, cbxFinFront, btnFinFrontSelect,
                lblFinRearCenter, cbxFinRearCenter, btnFinRearCenterSelect, lblFinRearSide, cbxFinRearSide,
                btnFinRearSideSelect, lblFoil, cbxFoil, btnFoilSelect });
            gbDefaultFinsFoil.Font = new System.Drawing.Font("Tahoma", 8.25F);
            gbDefaultFinsFoil.Location = new System.Drawing.Point(7, 128);
            gbDefaultFinsFoil.Name = "gbDefaultFinsFoil";
            gbDefaultFinsFoil.Size = new System.Drawing.Size(475, 138);
            gbDefaultFinsFoil.TabIndex = 60;
            gbDefaultFinsFoil.TabStop = false;
            // 
            // right side: comment, archived, name
            // 
            lblComment = NewLabel("lblComment", 505, 131, 107);
            chbxStatus = new System.Windows.Forms.CheckBox();
            chbxStatus.AutoSize = true;
            chbxStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chbxStatus.Location = new System.Drawing.Point(505, 156);
            chbxStatus.Name = "chbxStatus";
            chbxStatus.TabIndex = 90;
            chbxStatus.UseVisualStyleBackColor = true;
            tbxComment = new System.Windows.Forms.TextBox();
            tbxComment.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            tbxComment.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbxComment.Location = new System.Drawing.Point(578, 128);
            tbxComment.MaxLength = 255;
            tbxComment.Multiline = true;
            tbxComment.Name = "tbxComment";
            tbxComment.Size = new System.Drawing.Size(396, 90);
            tbxComment.TabIndex = 91;
            lblName = NewLabel("lblName", 505, 233, 108);
            tbxName = new System.Windows.Forms.TextBox();
            tbxName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            tbxName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbxName.Location = new System.Drawing.Point(578, 230);
            tbxName.MaxLength = 255;
            tbxName.Name = "tbxName";
            tbxName.Size = new System.Drawing.Size(200, 21);
            tbxName.TabIndex = 101;
            lblBoardNameGen = new System.Windows.Forms.Label();
            lblBoardNameGen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            lblBoardNameGen.Location = new System.Drawing.Point(780, 232);
            lblBoardNameGen.Name = "lblBoardNameGen";
            lblBoardNameGen.Size = new System.Drawing.Size(18, 18);
            lblBoardNameGen.Text = " G";
            lblBoardNameGen.Click += new System.EventHandler(lblBoardNameGen_Click);
            // 
            // pnlBoard
            // 
            pnlBoard.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnlBoard.Controls.AddRange(new Control[] { lblMake, cbxMake, lblModel, cbxModel, lblImage,
                tbxImage, lblBoardViewImage, btnBoardSelectImage, lblYear, tbxYear, lblSessionCategory,
                cbxSessionCategory, lblBoardType, cbxBoardType, lblVolume, tbxVolume, lblFinFoilBoxes,
                cbxFinFoilBoxes, btnLength, tbxLengthCm, tbxLengthD, tbxLengthF, tbxLengthI, tbxLengthI1,
                lblLengthISep, tbxLengthI2, btnThick, tbxThickCm, tbxThickD, tbxThickI, tbxThickI1,
                lblThickISep, tbxThickI2, btnWidth, tbxWidthCm, tbxWidthD, tbxWidthI, tbxWidthI1,
                lblWidthISep, tbxWidthI2, gbDefaultFinsFoil, lblComment, chbxStatus, tbxComment, lblName,
                tbxName, lblBoardNameGen });
            pnlBoard.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            pnlBoard.Location = new System.Drawing.Point(1, 345);
            pnlBoard.Name = "pnlBoard";
            pnlBoard.Size = new System.Drawing.Size(982, 275);
            pnlBoard.TabIndex = 33;
            // 
            // buttons
            // 
            btnAdd = NewButton("btnAdd", 603, 631, 75, 2, btnAdd_Click);
            btnEdit = NewButton("btnEdit", 702, 631, 75, 3, btnEdit_Click);
            btnDelete = NewButton("btnDelete", 801, 631, 75, 4, btnDelete_Click);
            btnExit = NewButton("btnExit", 900, 631, 75, 1, btnExit_Click);
            btnOK = NewButton("btnOK", 603, 631, 75, 5, btnOK_Click);
            btnCancel = NewButton("btnCancel", 702, 631, 75, 6, btnCancel_Click);
            foreach (Button btn in new Button[] { btnAdd, btnEdit, btnDelete, btnExit, btnOK, btnCancel })
                btn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // dgvBoard
            // 
            dgvBoard.AllowUserToAddRows = false;
            dgvBoard.AllowUserToDeleteRows = false;
            dgvBoard.AllowUserToResizeRows = false;
            dgvBoard.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dgvBoard.CausesValidation = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvBoard.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvBoard.ColumnHeadersHeight = 43;
            dgvBoard.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvBoard.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            dgvBoard.EnableHeadersVisualStyles = false;
            dgvBoard.Location = new System.Drawing.Point(12, 12);
            dgvBoard.MultiSelect = false;
            dgvBoard.Name = "dgvBoard";
            dgvBoard.ReadOnly = true;
            dgvBoard.RowHeadersVisible = false;
            dgvBoard.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvBoard.ShowEditingIcon = false;
            dgvBoard.Size = new System.Drawing.Size(960, 330);
            dgvBoard.StandardTab = true;
            dgvBoard.TabIndex = 200;
            dgvBoard.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(dgv_CellFormatting);
            dgvBoard.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(dgv_CellMouseDoubleClick);
            dgvBoard.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(dgv_CellMouseEnter);
            dgvBoard.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(dgv_RowEnter);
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
            // frmBoardManager
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(984, 662);
            Controls.Add(dgvBoard);
            Controls.Add(btnAdd);
            Controls.Add(btnEdit);
            Controls.Add(btnDelete);
            Controls.Add(btnExit);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            Controls.Add(pnlBoard);
            Controls.Add(pnlWorking);
            Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            MinimumSize = new System.Drawing.Size(1000, 700);
            Name = "frmBoardManager";
            Text = "Boards";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmManageBoards_FormClosing);
            HelpRequested += new System.Windows.Forms.HelpEventHandler(frmManageBoards_HelpRequested);
            KeyPress += new System.Windows.Forms.KeyPressEventHandler(frmManageBoards_KeyPress);
            gbDefaultFinsFoil.ResumeLayout(false);
            gbDefaultFinsFoil.PerformLayout();
            pnlBoard.ResumeLayout(false);
            pnlBoard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvBoard)).EndInit();
            pnlWorking.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion Designer
        #endregion Methods

        #region Form Items
        /// <summary>
        /// Created in InitializeComponent as the tooltip's container, and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolTip ttManageBoards;
        private System.Windows.Forms.DataGridView dgvBoard;
        private System.Windows.Forms.Panel pnlBoard;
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
        private System.Windows.Forms.Label lblBoardViewImage;
        private System.Windows.Forms.Button btnBoardSelectImage;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.TextBox tbxYear;
        private System.Windows.Forms.Label lblSessionCategory;
        private System.Windows.Forms.ComboBox cbxSessionCategory;
        private System.Windows.Forms.Label lblBoardType;
        private System.Windows.Forms.ComboBox cbxBoardType;
        private System.Windows.Forms.Label lblVolume;
        private System.Windows.Forms.TextBox tbxVolume;
        private System.Windows.Forms.Label lblFinFoilBoxes;
        private System.Windows.Forms.ComboBox cbxFinFoilBoxes;
        private System.Windows.Forms.Button btnLength;
        private System.Windows.Forms.TextBox tbxLengthCm;
        private System.Windows.Forms.TextBox tbxLengthD;
        private System.Windows.Forms.TextBox tbxLengthF;
        private System.Windows.Forms.TextBox tbxLengthI;
        private System.Windows.Forms.TextBox tbxLengthI1;
        private System.Windows.Forms.Label lblLengthISep;
        private System.Windows.Forms.TextBox tbxLengthI2;
        private System.Windows.Forms.Button btnThick;
        private System.Windows.Forms.TextBox tbxThickCm;
        private System.Windows.Forms.TextBox tbxThickD;
        private System.Windows.Forms.TextBox tbxThickI;
        private System.Windows.Forms.TextBox tbxThickI1;
        private System.Windows.Forms.Label lblThickISep;
        private System.Windows.Forms.TextBox tbxThickI2;
        private System.Windows.Forms.Button btnWidth;
        private System.Windows.Forms.TextBox tbxWidthCm;
        private System.Windows.Forms.TextBox tbxWidthD;
        private System.Windows.Forms.TextBox tbxWidthI;
        private System.Windows.Forms.TextBox tbxWidthI1;
        private System.Windows.Forms.Label lblWidthISep;
        private System.Windows.Forms.TextBox tbxWidthI2;
        private System.Windows.Forms.GroupBox gbDefaultFinsFoil;
        private System.Windows.Forms.Label lblFinFront;
        private System.Windows.Forms.ComboBox cbxFinFront;
        private System.Windows.Forms.Button btnFinFrontSelect;
        private System.Windows.Forms.Label lblFinRearCenter;
        private System.Windows.Forms.ComboBox cbxFinRearCenter;
        private System.Windows.Forms.Button btnFinRearCenterSelect;
        private System.Windows.Forms.Label lblFinRearSide;
        private System.Windows.Forms.ComboBox cbxFinRearSide;
        private System.Windows.Forms.Button btnFinRearSideSelect;
        private System.Windows.Forms.Label lblFoil;
        private System.Windows.Forms.ComboBox cbxFoil;
        private System.Windows.Forms.Button btnFoilSelect;
        private System.Windows.Forms.Label lblComment;
        private System.Windows.Forms.CheckBox chbxStatus;
        private System.Windows.Forms.TextBox tbxComment;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox tbxName;
        private System.Windows.Forms.Label lblBoardNameGen;
        #endregion Form Items
    }
}
