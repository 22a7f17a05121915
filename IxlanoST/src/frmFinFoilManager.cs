/*
 * Lets the user browse, add, edit, archive and delete fin and foil records in a read-only grid,
 * with a detail panel below for the selected row. A row change runs dgv_RowEnter, which calls
 * FillControls, which reads every field from FinFoilDB by the row's ID. Add and Edit unlock the
 * panel and set RowAdding or RowEditing so that row changes stop overwriting it; OK then
 * validates, writes through AddUpdateRow, commits and reselects the saved row by its ID. Each
 * measurement has one text box per unit stacked at the same spot, and six MeasureUnit fields
 * decide which box is shown, read and filled; the unit buttons cycle these fields without
 * converting any number.
 */
using System;
using System.Windows.Forms;

namespace Ixlano.ST {
    /// <summary>
    /// Inherits the RowAdding, RowEditing and DGVInitialising flags from FormHelper, along with
    /// ToggleFormControls, SetupForm, the btnCancel_Click_D delegate and the key, closing and help
    /// handlers it forwards to. None of these is declared in this class.
    /// </summary>
    public class frmFinFoilManager : FormHelper {
        /// <summary>
        /// The single data object for the form: grid binding, lookups by ID, writes and commits all
        /// go through it. The constructor creates it before anything else, and ClearDataSources
        /// sets it to null while the form closes, so no handler may use it after closing has begun.
        /// </summary>
        private FinFoilDB ffdb;

        #region Form Item Variables
        /// <summary>
        /// ID of the image linked to the record in the panel. FillControls loads it from the row,
        /// the image selector changes it, and ClearControls sets it back to 1, the same value it
        /// starts with. It is saved as-is by btnOK_Click.
        /// </summary>
        private int ImageID = 1;
        
        #region Unit Variables
        /// <summary>
        /// Starting unit for fin length, used only for the first button captions in
        /// SetControlsText. GetDefaultProgramSettings and SetMeasureControls overwrite it before
        /// any value is shown, and its Unit picks which fin length box is visible, read and filled.
        /// </summary>
        private MeasureUnit FinLengthUnit = new MeasureUnit(MeasureUnit.UnitType.cent);
        /// <summary>
        /// Fin area has only two units, UnitType.centSq and UnitType.inchDSq; any other value makes
        /// the toggle, fill, read and validate code throw NotSupportedException.
        /// </summary>
        private MeasureUnit FinAreaUnit = new MeasureUnit(MeasureUnit.UnitType.centSq);
        /// <summary>
        /// Mast length cycles through UnitType.cent, inchD and millm, and each unit has its own
        /// stacked text box.
        /// </summary>
        private MeasureUnit MastLengthUnit = new MeasureUnit(MeasureUnit.UnitType.millm);
        /// <summary>
        /// Fuselage length uses the same three units and the same cycle order as mast length, but
        /// keeps its own field so the two can differ.
        /// </summary>
        private MeasureUnit FuselageLengthUnit = new MeasureUnit(MeasureUnit.UnitType.millm);
        /// <summary>
        /// Shared by the front and the tail wing area: one click on either area button switches
        /// both, and only the front wing's stored unit is read back when a row loads.
        /// </summary>
        private MeasureUnit WingAreaUnit = new MeasureUnit(MeasureUnit.UnitType.centSq);
        /// <summary>
        /// Shared by the front and the tail wing span in the same way as WingAreaUnit: both span
        /// buttons run the same handler, and the tail span boxes follow this unit.
        /// </summary>
        private MeasureUnit WingSpanUnit = new MeasureUnit(MeasureUnit.UnitType.millm);
        #endregion UnitVariables
        #endregion Form Item Variables        

        #region Constructor(s)
        /// <summary>
        /// The order of these calls matters. ffdb must exist before SetupDataSources binds the
        /// grid. The grid must be filled before ToggleAllControls locks the panel. SetToolTips runs
        /// after InitializeComponent, so its texts replace the designer's tooltip texts for the
        /// same controls. SetupDataSources clears DGVInitialising, which is what lets the manual
        /// dgv_RowEnter call below get past its guard.
        /// </summary>
        public frmFinFoilManager() {
            ffdb = new FinFoilDB();

            InitializeComponent();
            SetControlsText();
            SetupForm();
            SetupDataSources();
            ToggleAllControls(false);
            SetToolTips();
            SetDelegates();
            // The first row was entered while DGVInitialising was still set, so it is loaded now.
            if (dgvFinFoil.CurrentRow != null)
                dgv_RowEnter(dgvFinFoil, new DataGridViewCellEventArgs(0, dgvFinFoil.CurrentRow.Index));
            // Focus is left on the grid so the arrow keys move between rows at once, and each move
            // fills the panel through RowEnter.
            dgvFinFoil.Focus();
        }
        #endregion Constructor(s)

        #region Event Handlers
        /// <summary>
        /// KeyPreview is set in InitializeComponent, so this handler sees key presses before the
        /// focused control does, and then hands them to the shared handler.
        /// </summary>
        protected void frmManageFinFoils_KeyPress(object sender, KeyPressEventArgs e) {
            frmHelper_KeyPress(sender, e);
        }

        /// <summary>
        /// The grid and combo bindings are released before the shared closing handler runs. A
        /// failure to release them ends the process inside ClearDataSources, so the shared handler
        /// is never reached in that case.
        /// </summary>
        protected void frmManageFinFoils_FormClosing (object sender, FormClosingEventArgs e) {
            ClearDataSources();
            frmHelper_FormClosing(sender, e);
        }

        /// <summary>
        /// Wired to HelpRequested, so F1 anywhere on the form reaches the shared help routine with
        /// this form as the sender.
        /// </summary>
        private void frmManageFinFoils_HelpRequested(object sender, HelpEventArgs hlpevent) {
            frmHelpRequested(sender, hlpevent); // Have to launch help this way because it's polymorphic
        }

        /// <summary>
        /// Puts the form into add mode with an empty panel. The grid is disabled and only OK and
        /// Cancel remain, until one of them clears RowAdding.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e) {
            // Set first so that any RowEnter raised by the following steps returns early instead
            // of refilling the panel from the grid.
            RowAdding = true;
            ToggleAllControls(true);
            // Besides blanking the fields, this resets every unit to the program defaults and
            // ImageID to 1, so a new record never inherits the units of the row that was selected.
            ClearControls();
            ShowOKCancelButtons(true);
            // ImageID is 1 at this point, so the view icon is enabled only if image 1 has stored
            // data.
            ShowViewImageButton();
            // The make and model drop-downs are rebuilt from the grid so they offer values already
            // used by other records.
            FillMakeModelCombos();
            cbxMake.Focus();
        }

        /// <summary>
        /// Leaves add or edit mode without saving. The flags are cleared first so that the panel
        /// can be reloaded from the grid again.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e) {
            RowAdding = false;
            RowEditing = false;
            ShowOKCancelButtons(false);
            ToggleAllControls(false);
            // With a current row, the panel is cleared and refilled from the database, which
            // discards typed values and restores that row's units and ImageID. With no row, the
            // panel keeps whatever it held.
            if (dgvFinFoil.CurrentRow != null) {
                ClearControls();
                FillControls(dgvFinFoil.CurrentRow);
            }
            ShowViewImageButton();
            dgvFinFoil.Focus();
        }

        /// <summary>
        /// Deletes the selected record after a Yes/No prompt and commits at once. With no current
        /// row it does nothing.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e) {
            if (dgvFinFoil.CurrentRow == null)
                return;

            // The ID and the name are read only to build the prompt text, which has @ITEM1
            // replaced by the record's name and @ITEM2 by the item type.
            int FinFoilID = ffdb.GetFinFoilFinFoilID(dgvFinFoil.CurrentRow);
            string FinFoilName = ffdb.GetFinFoilName(FinFoilID);

            // Button2, the No button, is the default, so pressing Enter on the prompt does not
            // delete.
            if (MessageBox.Show(Properties.Resources.Str_Msg_DeleteItem.Replace("@ITEM1", FinFoilName).
                    Replace("@ITEM2", Properties.Resources.Str_FinFoil),
                Properties.Resources.Str_Cap_ActionRequired, MessageBoxButtons.YesNo,
                MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.Yes) {
                // The row to delete is identified by the value in grid column 0; the commit on the
                // next line writes the deletion to the database.
                ffdb.DeleteRow((int) dgvFinFoil.CurrentRow.Cells[0].Value);
                bgwDB_DoWork(Properties.Resources.Str_Msg_Deleting);
                // Select last one
                ffdb.SetViewToSpecifiedRow(ref dgvFinFoil, dgvFinFoil.Rows.Count - 1);
            }
        }

        /// <summary>
        /// Enters edit mode on the current row while keeping the values already shown in the panel.
        /// CheckIfFirstRow disables the Edit button on the row with ID 1, so this handler is not
        /// reached through the button for that row.
        /// </summary>
        private void btnEdit_Click(object sender, System.EventArgs e) {
            if (dgvFinFoil.CurrentRow == null)
                return;

            // Set before the controls change, so a RowEnter raised meanwhile cannot overwrite the
            // panel.
            RowEditing = true;
            ToggleAllControls(true);
            ShowOKCancelButtons(true);
            FillMakeModelCombos();
            // Focus goes to Cancel so that an accidental Enter leaves edit mode rather than
            // saving.
            btnCancel.Focus();
        }

        /// <summary>
        /// Opens the image selector as a modal dialog, then stores whatever image ID it reports.
        /// </summary>
        private void btnFinFoilSelectImage_Click(object sender, System.EventArgs e) {
            // The current ImageID is passed in so the dialog can start on the image already
            // linked.
            frmImageSelector frmImgSel = new frmImageSelector(ImageID);
            frmImgSel.ShowDialog();

            // SelectedImageID is read whether the dialog was confirmed or closed, so the dialog
            // decides what comes back when the user backs out.
            ImageID = frmImgSel.SelectedImageID;
            if (ffdb.ImageBlobExists(ImageID))
                lblFinFoilViewImage.Enabled = true;
            else
                lblFinFoilViewImage.Enabled = false;

            // The name shown comes from the database for the new ID, not from the dialog.
            tbxImage.Text = ffdb.GetImageName(ImageID);
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after its result has been read.
            frmImgSel.Dispose();
        }

        /// <summary>
        /// Close raises FormClosing, which releases the data sources through ClearDataSources.
        /// </summary>
        protected void btnExit_Click(object sender, EventArgs e) {
            Close();
        }

        /// <summary>
        /// Toggles fin area between UnitType.centSq and UnitType.inchDSq and relabels the button.
        /// Numbers are not converted: 250 typed in the centSq box stays there hidden, and the
        /// inchDSq box shows its own value, or "0" if it was empty.
        /// </summary>
        private void btnFinArea_Click(object sender, EventArgs e) {
            switch (FinAreaUnit.Unit) {
                case MeasureUnit.UnitType.centSq:
                    FinAreaUnit.Unit = MeasureUnit.UnitType.inchDSq;
                    btnFinArea.Text = Properties.Resources.Str_FinAreaU.Replace("@UN",
                        MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.inchDSq));
                    break;
                case MeasureUnit.UnitType.inchDSq:
                    FinAreaUnit.Unit = MeasureUnit.UnitType.centSq;
                    btnFinArea.Text = Properties.Resources.Str_FinAreaU.Replace("@UN", 
                        MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.centSq));
                    break;
                default:
                    // Reached only if the unit holds a value outside this toggle, such as an
                    // unexpected unit code loaded from a row; the click then throws instead of
                    // relabelling.
                    throw new NotSupportedException();
            }

            // Shows the box for the new unit, hides the others and puts "0" into the new box if it
            // is empty.
            ToggleMeasureTextBoxes();
        }

        /// <summary>
        /// Cycles fin length cent, inchF, inchD, then back to cent. inchF uses three boxes plus a
        /// separator label, and the other units use one box each.
        /// </summary>
        private void btnFinLength_Click(object sender, EventArgs e) {
            switch (FinLengthUnit.Unit) {
                case MeasureUnit.UnitType.cent:
                    FinLengthUnit.Unit = MeasureUnit.UnitType.inchF;
                    btnFinLength.Text = Properties.Resources.Str_FinLengthU.Replace("@UN",
                        MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.inchF));
                    break;
                case MeasureUnit.UnitType.inchF:
                    FinLengthUnit.Unit = MeasureUnit.UnitType.inchD;
                    btnFinLength.Text = Properties.Resources.Str_FinLengthU.Replace("@UN",
                        MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.inchD));
                    break;
                case MeasureUnit.UnitType.inchD:
                    FinLengthUnit.Unit = MeasureUnit.UnitType.cent;
                    btnFinLength.Text = Properties.Resources.Str_FinLengthU.Replace("@UN",
                        MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.cent));
                    break;
                default:
                    throw new NotSupportedException();
            }

            ToggleMeasureTextBoxes();
        }

        /// <summary>
        /// Cycles mast length cent, inchD, millm, then back to cent. Each unit has its own box at
        /// the same location, so a click swaps which box is visible without touching the stored
        /// text.
        /// </summary>
        private void btnMastLength_Click(object sender, EventArgs e) {
            switch (MastLengthUnit.Unit) {
                case MeasureUnit.UnitType.cent:
                    MastLengthUnit.Unit = MeasureUnit.UnitType.inchD;
                    btnMastLength.Text = Properties.Resources.Str_MastLengthU.Replace("@UN",
                        MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.inchD));
                    break;
                case MeasureUnit.UnitType.inchD:
                    MastLengthUnit.Unit = MeasureUnit.UnitType.millm;
                    btnMastLength.Text = Properties.Resources.Str_MastLengthU.Replace("@UN",
                        MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.millm));
                    break;
                case MeasureUnit.UnitType.millm:
                    MastLengthUnit.Unit = MeasureUnit.UnitType.cent;
                    btnMastLength.Text = Properties.Resources.Str_MastLengthU.Replace("@UN",
                        MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.cent));
                    break;
                default:
                    throw new NotSupportedException();
            }

            ToggleMeasureTextBoxes();
        }

        /// <summary>
        /// Same three-step cycle as the mast, applied to the fuselage length unit and its three
        /// stacked boxes.
        /// </summary>
        private void btnFuselageLength_Click(object sender, EventArgs e) {
            switch (FuselageLengthUnit.Unit) {
                case MeasureUnit.UnitType.cent:
                    FuselageLengthUnit.Unit = MeasureUnit.UnitType.inchD;
                    btnFuselageLength.Text = Properties.Resources.Str_FuselageLengthU.Replace("@UN",
                        MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.inchD));
                    break;
                case MeasureUnit.UnitType.inchD:
                    FuselageLengthUnit.Unit = MeasureUnit.UnitType.millm;
                    btnFuselageLength.Text = Properties.Resources.Str_FuselageLengthU.Replace("@UN",
                        MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.millm));
                    break;
                case MeasureUnit.UnitType.millm:
                    FuselageLengthUnit.Unit = MeasureUnit.UnitType.cent;
                    btnFuselageLength.Text = Properties.Resources.Str_FuselageLengthU.Replace("@UN",
                        MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.cent));
                    break;
                default:
                    throw new NotSupportedException();
            }

            ToggleMeasureTextBoxes();
        }

        /// <summary>
        /// Both wing area buttons are wired to this handler, so one click changes WingAreaUnit and
        /// relabels the front and the tail button together.
        /// </summary>
        private void btnWingArea_Click(object sender, EventArgs e) {
            switch (WingAreaUnit.Unit) {
                case MeasureUnit.UnitType.centSq:
                    WingAreaUnit.Unit = MeasureUnit.UnitType.inchDSq;
                    btnFrontWingArea.Text = Properties.Resources.Str_FrontWingAreaU.Replace("@UN",
                        MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.inchDSq));
                    btnTailWingArea.Text = Properties.Resources.Str_TailWingAreaU.Replace("@UN",
                        MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.inchDSq));
                    break;
                case MeasureUnit.UnitType.inchDSq:
                    WingAreaUnit.Unit = MeasureUnit.UnitType.centSq;
                    btnFrontWingArea.Text = Properties.Resources.Str_FrontWingAreaU.Replace("@UN",
                        MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.centSq));
                    btnTailWingArea.Text = Properties.Resources.Str_TailWingAreaU.Replace("@UN",
                        MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.centSq));
                    break;
                default:
                    throw new NotSupportedException();
            }

            ToggleMeasureTextBoxes();
        }

        /// <summary>
        /// Both wing span buttons run this handler. The cycle is cent, inchD, millm, then back to
        /// cent, and both captions are updated on every click.
        /// </summary>
        private void btnWingSpan_Click(object sender, EventArgs e) {
            switch (WingSpanUnit.Unit) {
                case MeasureUnit.UnitType.cent:
                    WingSpanUnit.Unit = MeasureUnit.UnitType.inchD;
                    btnFrontWingSpan.Text = Properties.Resources.Str_FrontWingSpanU.Replace("@UN",
                        MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.inchD));
                    btnTailWingSpan.Text = Properties.Resources.Str_TailWingSpanU.Replace("@UN",
                        MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.inchD));
                    break;
                case MeasureUnit.UnitType.inchD:
                    WingSpanUnit.Unit = MeasureUnit.UnitType.millm;
                    btnFrontWingSpan.Text = Properties.Resources.Str_FrontWingSpanU.Replace("@UN",
                        MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.millm));
                    btnTailWingSpan.Text = Properties.Resources.Str_TailWingSpanU.Replace("@UN",
                        MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.millm));
                    break;
                case MeasureUnit.UnitType.millm:
                    WingSpanUnit.Unit = MeasureUnit.UnitType.cent;
                    btnFrontWingSpan.Text = Properties.Resources.Str_FrontWingSpanU.Replace("@UN",
                        MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.cent));
                    btnTailWingSpan.Text = Properties.Resources.Str_TailWingSpanU.Replace("@UN",
                        MeasureUnit.GetMeasureAbbrev(MeasureUnit.UnitType.cent));
                    break;
                default:
                    throw new NotSupportedException();
            }

            ToggleMeasureTextBoxes();
        }
        
        /// <summary>
        /// Saves the panel as a new or an updated record. Nothing is written unless
        /// ValidateControls passes; on failure the form stays in add or edit mode with the user's
        /// input intact.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e) {
            if (!ValidateControls())
                return;

            // 0 is the ID passed for an insert; an update overwrites it just below with the
            // selected row's ID.
            int RowID = 0;

            if (RowEditing) {
                // Column 0 holds the ID the update is written to.
                RowID = (int)dgvFinFoil.CurrentRow.Cells[0].Value;
            } // We need to re-use the ID for the Editing record.
            // Starts at 0 and is replaced by the value SetArchived returns only when the Archived
            // box is ticked.
            int StatusID = 0;

            if (chbxStatus.Checked == true)
                StatusID = ffdb.SetArchived(StatusID);

            // RowAdding tells AddUpdateRow whether to insert or update. Each measurement is sent
            // as the text of the box for its current unit together with that unit's integer code.
            // The front and tail wing arguments both take the shared WingAreaUnit and WingSpanUnit
            // codes. The returned ID is the one searched for after the commit.
            RowID = ffdb.AddUpdateRow(RowAdding, RowID, tbxName.Text, cbxMake.Text, 
                cbxModel.Text, tbxYear.Text, GetFinAreaTextBoxes(), GetFinLengthTextBoxes(), 
                GetMastLengthTextBoxes(), GetFuselageLengthTextBoxes(), GetFrontWingAreaTextBoxes(), 
                GetFrontWingSpanTextBoxes(), GetTailWingAreaTextBoxes(), GetTailWingSpanTextBoxes(), 
                (int) cbxFinFoilBoxType.SelectedValue, StatusID, tbxComment.Text, ImageID, 
                FinAreaUnit.UnitToIntValue, FinLengthUnit.UnitToIntValue, 
                MastLengthUnit.UnitToIntValue, FuselageLengthUnit.UnitToIntValue,
                WingAreaUnit.UnitToIntValue, WingSpanUnit.UnitToIntValue, 
                WingAreaUnit.UnitToIntValue, WingSpanUnit.UnitToIntValue);
            
            // Commits the changes with the working panel shown. A failed commit only shows a
            // message, and the code below still runs.
            bgwDB_DoWork(Properties.Resources.Str_Msg_Saving);

            // The row is found by its ID, as the sorted grid moves an edited row as well as a new
            // one.
            int RowIndex = ffdb.FindRowIndexFromID(ref dgvFinFoil, ffdb.GetFinFoilIDColumn(), RowID);

            // Restore the view to the row being added or edited.
            ffdb.SetViewToSpecifiedRow(ref dgvFinFoil, RowIndex);
            // The flags are cleared only after the view has moved, so a RowEnter raised while
            // repositioning returns early and the just-saved values stay in the panel.
            RowAdding = false;
            RowEditing = false;
            ShowOKCancelButtons(false);
            ToggleAllControls(false);
            ShowViewImageButton();
            // Sorting happens after the saved row has been selected.
            ffdb.SortDGV();
            dgvFinFoil.Focus();
        }

        /// <summary>
        /// Fills the name box from the year, make, model and the current boxes for fin area, fin
        /// length and both wings, each paired with its unit code, so the generated name follows the
        /// units shown. Mast and fuselage lengths are not passed.
        /// </summary>
        private void lblFinFoilNameGen_Click(object sender, EventArgs e) {
            tbxName.Text = ffdb.GenName(tbxYear.Text, cbxMake.Text, cbxModel.Text, 
                GetFinAreaTextBoxes(), FinAreaUnit.UnitToIntValue, GetFinLengthTextBoxes(), 
                FinLengthUnit.UnitToIntValue, GetFrontWingAreaTextBoxes(), 
                WingAreaUnit.UnitToIntValue, GetFrontWingSpanTextBoxes(), 
                WingSpanUnit.UnitToIntValue, GetTailWingAreaTextBoxes(), 
                WingAreaUnit.UnitToIntValue, GetTailWingSpanTextBoxes(), 
                WingSpanUnit.UnitToIntValue);
        }

        /// <summary>
        /// Shows the linked image. Any exception from the viewer is caught, and an error naming the
        /// image's full file name is shown instead.
        /// </summary>
        private void lblFinFoilViewImage_Click(object sender, EventArgs e) {
           try {
                ffdb.ImageViewer(ImageID);
            } catch (Exception) {
                MessageBox.Show(Properties.Resources.Str_Err_CannotReadIMG.Replace("@FN",
                    ffdb.GetImageFullFilename(ImageID)), Properties.Resources.Str_Cap_ErrorsEncountered,
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }
        #endregion Event Handlers

        #region DataGridView Handlers
        /// <summary>
        /// Runs for every cell painted. The Name cell gets a back colour from the archive flag. The
        /// measure columns have their display value replaced by a database lookup by row ID, so
        /// what is shown does not depend on the bound cell value.
        /// </summary>
        private void dgv_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            // The Name column is matched by name and the others by index. An archived record's
            // name cell uses InactiveCaption, and any other record's uses Window, so a cell is
            // reset when its status is cleared.
            if(dgvFinFoil.Columns[e.ColumnIndex].Name == ffdb.GetNameColumn()) {
                if (ffdb.IsFinFoilArchived((int)dgvFinFoil.Rows[e.RowIndex].Cells[
                    ffdb.GetFinFoilIDColumn()].Value))
                    dgvFinFoil[e.ColumnIndex, e.RowIndex].Style.BackColor = 
                        System.Drawing.SystemColors.InactiveCaption;
                else
                    dgvFinFoil[e.ColumnIndex, e.RowIndex].Style.BackColor = 
                        System.Drawing.SystemColors.Window;
            } else if(e.ColumnIndex == ffdb.GetFinAreaIndex()) {
                // For a row whose ID is 7, the fin area cell shows FormatMeasureUnit applied to
                // the stored area text and the stored area unit for ID 7. The same pattern repeats
                // for each measure column below.
                int FinFoilID = (int)dgvFinFoil[ffdb.GetFinFoilIDIndex(), e.RowIndex].Value;
                e.Value = ffdb.FormatMeasureUnit(ffdb.GetFinArea(FinFoilID).ToString(), 
                    ffdb.GetFinAreaUnit(FinFoilID), true, false, false);
            } else if (e.ColumnIndex == ffdb.GetFinLengthIndex()) {
                int FinFoilID = (int)dgvFinFoil[ffdb.GetFinFoilIDIndex(), e.RowIndex].Value;
                e.Value = ffdb.FormatMeasureUnit(ffdb.GetFinLength(FinFoilID).ToString(), 
                    ffdb.GetFinLengthUnit(FinFoilID), true, false, false);
            } else if (e.ColumnIndex == ffdb.GetMastLengthIndex()) {
                int FinFoilID = (int)dgvFinFoil[ffdb.GetFinFoilIDIndex(), e.RowIndex].Value;
                e.Value = ffdb.FormatMeasureUnit(ffdb.GetMastLength(FinFoilID).ToString(), 
                    ffdb.GetMastLengthUnit(FinFoilID), true, false, false);
            } else if (e.ColumnIndex == ffdb.GetFuselageLengthIndex()) {
                int FinFoilID = (int)dgvFinFoil[ffdb.GetFinFoilIDIndex(), e.RowIndex].Value;
                e.Value = ffdb.FormatMeasureUnit(ffdb.GetFuselageLength(FinFoilID).ToString(), 
                    ffdb.GetFuselageLengthUnit(FinFoilID), true, false, false);
            } else if (e.ColumnIndex == ffdb.GetFrontWingAreaIndex()) {
                int FinFoilID = (int)dgvFinFoil[ffdb.GetFinFoilIDIndex(), e.RowIndex].Value;
                e.Value = ffdb.FormatMeasureUnit(ffdb.GetFrontWingArea(FinFoilID).ToString(), 
                    ffdb.GetFrontWingAreaUnit(FinFoilID), true, false, false);
            } else if (e.ColumnIndex == ffdb.GetFrontWingSpanIndex()) {
                int FinFoilID = (int)dgvFinFoil[ffdb.GetFinFoilIDIndex(), e.RowIndex].Value;
                e.Value = ffdb.FormatMeasureUnit(ffdb.GetFrontWingSpan(FinFoilID).ToString(), 
                    ffdb.GetFrontWingSpanUnit(FinFoilID), true, false, false);
            } else if (e.ColumnIndex == ffdb.GetTailWingAreaIndex()) {
                int FinFoilID = (int)dgvFinFoil[ffdb.GetFinFoilIDIndex(), e.RowIndex].Value;
                e.Value = ffdb.FormatMeasureUnit(ffdb.GetTailWingArea(FinFoilID).ToString(), 
                    ffdb.GetTailWingAreaUnit(FinFoilID), true, false, false);
            } else if (e.ColumnIndex == ffdb.GetTailWingSpanIndex()) {
                int FinFoilID = (int)dgvFinFoil[ffdb.GetFinFoilIDIndex(), e.RowIndex].Value;
                e.Value = ffdb.FormatMeasureUnit(ffdb.GetTailWingSpan(FinFoilID).ToString(), 
                    ffdb.GetTailWingSpanUnit(FinFoilID), true, false, false);
            }
        }

        /// <summary>
        /// Double-clicking a data cell acts like the Edit button. Header clicks have a row index of
        /// -1 and are ignored.
        /// </summary>
        private void dgv_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e) {
            if (e.RowIndex < 0) 
                return;
            // In add or edit mode Edit is hidden, so double-clicks do nothing. PerformClick also
            // raises nothing when the button is disabled, as on the row with ID 1.
            if(btnEdit.Visible == true) 
                btnEdit.PerformClick();
        }

        private void dgv_CellMouseEnter(object sender, DataGridViewCellEventArgs e) {
            // Display instructions that users can double click to edit.
            if(e.RowIndex < 0 || e.RowIndex > dgvFinFoil.Rows.Count)
                return;
            // The tooltip is set on each cell the mouse enters, rather than once for the grid, and
            // uses the same text for every cell.
            dgvFinFoil.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = 
                Properties.Resources.Str_TT_Edit;
        }

        /// <summary>
        /// Loads the detail panel from the row that has just become current, and sets whether Edit
        /// and Delete are enabled for it.
        /// </summary>
        private void dgv_RowEnter(object sender, DataGridViewCellEventArgs e) {
            // Returning during the first fill, or while a row is being added or edited, keeps
            // RowEnter from overwriting the fields the user is typing into. A row whose data has
            // just been deleted can still raise it, with empty cells.
            if (dgvFinFoil.Rows[e.RowIndex] == null || dgvFinFoil.Rows[e.RowIndex].Cells[ffdb.GetFinFoilIDColumn()].Value == null || DGVInitialising || RowAdding || RowEditing)
                return;
            
            DataGridViewRow Row = dgvFinFoil.Rows[e.RowIndex];
            // Runs before the panel is filled, so the Edit and Delete buttons match the row even
            // if filling throws on an unsupported unit.
            CheckIfFirstRow(Row);

            // Clearing first zeroes the boxes of the units not in use, so values from the previous
            // row cannot linger in hidden boxes; FillControls then replaces the default units with
            // this row's units.
            ClearControls();
            FillControls(Row);
            ShowViewImageButton();
        }
        #endregion DataGridView Handlers

        #region Methods
        /// <summary>
        /// Commits pending table changes on the calling thread, between ShowWorking and
        /// HideWorking. The UI is locked for the duration, and any exception from the commit is
        /// reduced to a generic save error message.
        /// </summary>
        private void bgwDB_DoWork(string StatusMsg) {
            ShowWorking(StatusMsg);
            try{
                ffdb.CommitTableChanges();
            } catch (Exception) {
                MessageBox.Show(Properties.Resources.Str_Err_CannotSave, Properties.Resources.Str_Cap_ErrorsEncountered,
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
            // Runs after success and after the caught failure, so the form is unlocked either way.
            HideWorking();
        }

        /// <summary>
        /// The record whose ID is 1 cannot be edited or deleted from this form: selecting it
        /// disables both buttons, and selecting any other row enables them again.
        /// </summary>
        private void CheckIfFirstRow(DataGridViewRow Row) {
            if ((int)Row.Cells[ffdb.GetFinFoilIDColumn()].Value == 1)
                btnDelete.Enabled = btnEdit.Enabled = false;
            else
                btnDelete.Enabled = btnEdit.Enabled = true;
        }

        /// <summary>
        /// Resets every field, including the hidden boxes of units not in use, to an empty or "0"
        /// state. It then loads the default units and the default image ID. Both RowEnter and Add
        /// rely on this full reset.
        /// </summary>
        private void ClearControls() {
            cbxMake.Text = "";
            cbxModel.Text = "";
            // Index 0 requires the box type combo to have at least one item, which
            // SetupDataSources loads before the panel is first cleared.
            cbxFinFoilBoxType.SelectedIndex = 0;
            tbxImage.Text = Properties.Resources.Str_DefaultValueDashes;
            tbxYear.Text = "0";
            tbxMastLengthCm.Text = "0";
            tbxMastLengthMm.Text = "0";
            tbxMastLengthD.Text = "0";
            tbxFuselageLengthCm.Text = "0";
            tbxFuselageLengthMm.Text = "0";
            tbxFuselageLengthD.Text = "0";
            tbxFrontWingAreaCmSq.Text = "0";
            tbxFrontWingAreaDSq.Text = "0";
            tbxFrontWingSpanCm.Text = "0";
            tbxFrontWingSpanD.Text = "0";
            tbxFrontWingSpanMm.Text = "0";
            tbxTailWingAreaCmSq.Text = "0";
            tbxTailWingAreaDSq.Text = "0";
            tbxTailWingSpanCm.Text = "0";
            tbxTailWingSpanMm.Text = "0";
            tbxTailWingSpanD.Text = "0";
            tbxFinAreaCmSq.Text = "0";
            tbxFinAreaDSq.Text = "0";
            tbxFinLengthCm.Text = "0";
            tbxFinLengthD.Text = "0";
            tbxFinLengthI.Text = "0";
            tbxFinLengthI1.Text = "0";
            tbxFinLengthI2.Text = "0";
            tbxName.Text = "";
            chbxStatus.Checked = false;
            tbxComment.Text = "";
            // Runs after the boxes are zeroed, so ToggleMeasureTextBoxes inside it finds text in
            // each box and only switches which ones are visible.
            GetDefaultProgramSettings();
            ImageID = 1;
        }

        /// <summary>
        /// Releases the combo and grid bindings and drops ffdb when the form closes. If releasing
        /// fails, an error is shown and the process exits with code -1.
        /// </summary>
        private void ClearDataSources() {
            try {
                ffdb.ClearCB(ref cbxFinFoilBoxType);
                ffdb.ClearDGV();
                ffdb = null;
            } catch (Exception) {
                MessageBox.Show(Properties.Resources.Str_Err_FreeDB, Properties.Resources.Str_Cap_ErrorsEncountered,
                    MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                Environment.Exit(-1);
            }
        }

        /// <summary>
        /// Loads every panel field for the row's ID from the database rather than from grid cells.
        /// The units are set first, because each Fill*TextBoxes method writes only into the box for
        /// the current unit.
        /// </summary>
        private void FillControls(DataGridViewRow row) {
            int FinFoilID = ffdb.GetFinFoilFinFoilID(row);
            ImageID = ffdb.GetFinFoilImageID(FinFoilID);
            // Must stay ahead of the Fill calls: with the units still at their defaults, a value
            // stored in inchD would be written into the box for the default unit.
            SetMeasureControls(row);
            cbxMake.Text = ffdb.GetFinFoilMake(FinFoilID);
            cbxModel.Text = ffdb.GetFinFoilModel(FinFoilID);
            cbxFinFoilBoxType.SelectedValue = ffdb.GetFinFoilBoxTypeID(FinFoilID);
            tbxImage.Text = ffdb.GetImageName(ImageID);
            tbxYear.Text = ffdb.GetFinFoilYear(FinFoilID);
            FillFinAreaTextBoxes(FinFoilID);
            FillFinLengthTextBoxes(FinFoilID);
            FillMastLengthTextBoxes(FinFoilID);
            FillFuselageLengthTextBoxes(FinFoilID);
            FillFrontWingAreaTextBoxes(FinFoilID);
            FillFrontWingSpanTextBoxes(FinFoilID);
            FillTailWingAreaTextBoxes(FinFoilID);
            FillTailWingSpanTextBoxes(FinFoilID);
            tbxName.Text = ffdb.GetFinFoilName(FinFoilID);
            chbxStatus.Checked = ffdb.IsFinFoilArchived(FinFoilID);
            tbxComment.Text = ffdb.GetFinFoilComment(FinFoilID);
        }

        /// <summary>
        /// Writes the stored fin area text into the box for the current area unit, and throws for
        /// any other unit.
        /// </summary>
        private void FillFinAreaTextBoxes(int finID) {
            string Area = ffdb.GetFinArea(finID);
            if(FinAreaUnit.Unit == MeasureUnit.UnitType.inchDSq) {
                tbxFinAreaDSq.Text = Area;
            } else if(FinAreaUnit.Unit == MeasureUnit.UnitType.centSq) {
                tbxFinAreaCmSq.Text = Area;
            } else
                throw new NotSupportedException();
        }

        /// <summary>
        /// For inchF the stored text is parsed by FeetInches into Inches, InchFrac1 and InchFrac2,
        /// one per box. For inchD and cent the text is written unchanged into a single box.
        /// </summary>
        private void FillFinLengthTextBoxes(int finID) {
            string Length = ffdb.GetFinLength(finID);
            if(FinLengthUnit.Unit == MeasureUnit.UnitType.inchF) {
                FeetInches USLength = new FeetInches(Length);
                tbxFinLengthI.Text = USLength.Inches.ToString();
                tbxFinLengthI1.Text = USLength.InchFrac1.ToString();
                tbxFinLengthI2.Text = USLength.InchFrac2.ToString();
            } else if(FinLengthUnit.Unit == MeasureUnit.UnitType.inchD) {
                tbxFinLengthD.Text = Length;
            } else if(FinLengthUnit.Unit == MeasureUnit.UnitType.cent) {
                tbxFinLengthCm.Text = Length;
            } else {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// The same pattern serves mast, fuselage, front and tail wing values: the stored text goes
        /// into the one box for the current unit. These methods neither check nor convert the
        /// number.
        /// </summary>
        private void FillMastLengthTextBoxes(int foilID) {
            string Mast = ffdb.GetMastLength(foilID);
            if(MastLengthUnit.Unit == MeasureUnit.UnitType.millm) {
                tbxMastLengthMm.Text = Mast;
            } else if(MastLengthUnit.Unit == MeasureUnit.UnitType.cent) {
                tbxMastLengthCm.Text = Mast;
            } else if(MastLengthUnit.Unit == MeasureUnit.UnitType.inchD) {
                tbxMastLengthD.Text = Mast;
            } else {
                throw new NotSupportedException();
            }
        }

        private void FillFuselageLengthTextBoxes(int foilID) {
            string Fuselage = ffdb.GetFuselageLength(foilID);
            if(FuselageLengthUnit.Unit == MeasureUnit.UnitType.millm) {
                tbxFuselageLengthMm.Text = Fuselage;
            } else if(FuselageLengthUnit.Unit == MeasureUnit.UnitType.cent) {
                tbxFuselageLengthCm.Text = Fuselage;
            } else if(FuselageLengthUnit.Unit == MeasureUnit.UnitType.inchD) {
                tbxFuselageLengthD.Text = Fuselage;
            } else {
                throw new NotSupportedException();
            }
        }

        private void FillFrontWingAreaTextBoxes(int foilID) {
            string FrontArea = ffdb.GetFrontWingArea(foilID);
            if(WingAreaUnit.Unit == MeasureUnit.UnitType.centSq) {
                tbxFrontWingAreaCmSq.Text = FrontArea;
            } else if(WingAreaUnit.Unit == MeasureUnit.UnitType.inchDSq) {
                tbxFrontWingAreaDSq.Text = FrontArea;
            } else {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Front and tail span both read WingSpanUnit, so a record is always displayed with the
        /// same span unit for both wings.
        /// </summary>
        private void FillFrontWingSpanTextBoxes(int foilID) {
            string FrontSpan = ffdb.GetFrontWingSpan(foilID);
            if(WingSpanUnit.Unit == MeasureUnit.UnitType.millm) {
                tbxFrontWingSpanMm.Text = FrontSpan;
            } else if(WingSpanUnit.Unit == MeasureUnit.UnitType.cent) {
                tbxFrontWingSpanCm.Text = FrontSpan;
            } else if(WingSpanUnit.Unit == MeasureUnit.UnitType.inchD) {
                tbxFrontWingSpanD.Text = FrontSpan;
            } else {
                throw new NotSupportedException();
            }
        }

        private void FillTailWingAreaTextBoxes(int foilID) {
            string TailArea = ffdb.GetTailWingArea(foilID);
            if(WingAreaUnit.Unit == MeasureUnit.UnitType.centSq) {
                tbxTailWingAreaCmSq.Text = TailArea;
            } else if(WingAreaUnit.Unit == MeasureUnit.UnitType.inchDSq) {
                tbxTailWingAreaDSq.Text = TailArea;
            } else {
                throw new NotSupportedException();
            }
        }

        private void FillTailWingSpanTextBoxes(int foilID) {
            string TailSpan = ffdb.GetTailWingSpan(foilID);
            if(WingSpanUnit.Unit == MeasureUnit.UnitType.millm) {
                tbxTailWingSpanMm.Text = TailSpan;
            } else if(WingSpanUnit.Unit == MeasureUnit.UnitType.cent) {
                tbxTailWingSpanCm.Text = TailSpan;
            } else if(WingSpanUnit.Unit == MeasureUnit.UnitType.inchD) {
                tbxTailWingSpanD.Text = TailSpan;
            } else {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Rebuilds the make and model lists from the grid rows, adding each distinct text once;
        /// for example, three rows with the same make give one entry. Both combos are sorted, so
        /// the order of the rows does not matter.
        /// </summary>
        private void FillMakeModelCombos() {
            // Using the source may not pickup the latest edits to the underlying DB yet.
            cbxMake.Items.Clear();
            cbxModel.Items.Clear();
            foreach (DataGridViewRow row in dgvFinFoil.Rows) {
                if (!cbxMake.Items.Contains(row.Cells[ffdb.GetMakeColumn()].Value.ToString()))
                    cbxMake.Items.Add(row.Cells[ffdb.GetMakeColumn()].Value.ToString());
                if (!cbxModel.Items.Contains(row.Cells[ffdb.GetModelColumn()].Value.ToString()))
                    cbxModel.Items.Add(row.Cells[ffdb.GetModelColumn()].Value.ToString());
            }
        }

        /// <summary>
        /// Sets all six units from the defaults stored in settings row 1, then relabels every unit
        /// button through ffdb.GetMeasureAbbrev and switches the visible boxes. The stored integers
        /// are cast to UnitType with no range check.
        /// </summary>
        private void GetDefaultProgramSettings() {
            FinAreaUnit.Unit = (MeasureUnit.UnitType) ffdb.GetSTDefFinAreaUnit(1);
            FinLengthUnit.Unit = (MeasureUnit.UnitType) ffdb.GetSTDefFinLengthUnit(1);
            MastLengthUnit.Unit = (MeasureUnit.UnitType) ffdb.GetSTDefMastLengthUnit(1);
            FuselageLengthUnit.Unit = (MeasureUnit.UnitType) ffdb.GetSTDefFuselageLengthUnit(1);
            WingAreaUnit.Unit = (MeasureUnit.UnitType) ffdb.GetSTDefWingAreaUnit(1);
            WingSpanUnit.Unit = (MeasureUnit.UnitType) ffdb.GetSTDefWingSpanUnit(1);

            btnFinArea.Text = Properties.Resources.Str_FinAreaU.Replace("@UN",
                ffdb.GetMeasureAbbrev(FinAreaUnit.UnitToIntValue));
            btnFinLength.Text = Properties.Resources.Str_FinLengthU.Replace("@UN",
                ffdb.GetMeasureAbbrev(FinLengthUnit.UnitToIntValue));
            btnMastLength.Text = Properties.Resources.Str_MastLengthU.Replace("@UN",
                ffdb.GetMeasureAbbrev(MastLengthUnit.UnitToIntValue));
            btnFuselageLength.Text = Properties.Resources.Str_FuselageLengthU.Replace("@UN",
                ffdb.GetMeasureAbbrev(FuselageLengthUnit.UnitToIntValue));
            btnFrontWingArea.Text = Properties.Resources.Str_FrontWingAreaU.Replace("@UN",
                ffdb.GetMeasureAbbrev(WingAreaUnit.UnitToIntValue));
            btnFrontWingSpan.Text = Properties.Resources.Str_FrontWingSpanU.Replace("@UN",
                ffdb.GetMeasureAbbrev(WingSpanUnit.UnitToIntValue));
            btnTailWingArea.Text = Properties.Resources.Str_TailWingAreaU.Replace("@UN",
                ffdb.GetMeasureAbbrev(WingAreaUnit.UnitToIntValue));
            btnTailWingSpan.Text = Properties.Resources.Str_TailWingSpanU.Replace("@UN",
                ffdb.GetMeasureAbbrev(WingSpanUnit.UnitToIntValue));
            ToggleMeasureTextBoxes();
        }

        /// <summary>
        /// Returns the text of the fin area box for the current unit, so whatever is typed in
        /// hidden boxes is never read.
        /// </summary>
        private string GetFinAreaTextBoxes() {
            if(FinAreaUnit.Unit == MeasureUnit.UnitType.inchDSq) {
                return tbxFinAreaDSq.Text;
            } else if(FinAreaUnit.Unit == MeasureUnit.UnitType.centSq) {
                return tbxFinAreaCmSq.Text;
            } else
                throw new NotSupportedException();
        }

        /// <summary>
        /// For inchF the three inch boxes are joined behind a leading "0" segment: inch 12,
        /// fraction 3 and 8 give "0-12-3-8". This is the text that AddUpdateRow and GenName receive
        /// for fin length.
        /// </summary>
        private string GetFinLengthTextBoxes() {
            if(FinLengthUnit.Unit == MeasureUnit.UnitType.inchF) {
                return "0" + "-" + tbxFinLengthI.Text + "-" + tbxFinLengthI1.Text + "-" +
                    tbxFinLengthI2.Text;
            } else if(FinLengthUnit.Unit == MeasureUnit.UnitType.inchD) {
                return tbxFinLengthD.Text;
            } else if(FinLengthUnit.Unit == MeasureUnit.UnitType.cent) {
                return tbxFinLengthCm.Text;
            } else {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Mast, fuselage and wing getters follow the same rule: one box per unit, picked by the
        /// current unit field, and NotSupportedException for anything else.
        /// </summary>
        private string GetMastLengthTextBoxes() {
            if(MastLengthUnit.Unit == MeasureUnit.UnitType.inchD) {
                return tbxMastLengthD.Text;
            } else if(MastLengthUnit.Unit == MeasureUnit.UnitType.cent) {
                return tbxMastLengthCm.Text;
            } else if(MastLengthUnit.Unit == MeasureUnit.UnitType.millm) {
                return tbxMastLengthMm.Text;
            } else {
                throw new NotSupportedException();
            }
        }

        private string GetFuselageLengthTextBoxes() {
            if(FuselageLengthUnit.Unit == MeasureUnit.UnitType.inchD) {
                return tbxFuselageLengthD.Text;
            } else if(FuselageLengthUnit.Unit == MeasureUnit.UnitType.cent) {
                return tbxFuselageLengthCm.Text;
            } else if(FuselageLengthUnit.Unit == MeasureUnit.UnitType.millm) {
                return tbxFuselageLengthMm.Text;
            } else {
                throw new NotSupportedException();
            }
        }

        private string GetFrontWingAreaTextBoxes() {
            if(WingAreaUnit.Unit == MeasureUnit.UnitType.inchDSq) {
                return tbxFrontWingAreaDSq.Text;
            } else if(WingAreaUnit.Unit == MeasureUnit.UnitType.centSq) {
                return tbxFrontWingAreaCmSq.Text;
            } else
                throw new NotSupportedException();
        }

        private string GetFrontWingSpanTextBoxes() {
            if(WingSpanUnit.Unit == MeasureUnit.UnitType.inchD) {
                return tbxFrontWingSpanD.Text;
            } else if(WingSpanUnit.Unit == MeasureUnit.UnitType.cent) {
                return tbxFrontWingSpanCm.Text;
            } else if(WingSpanUnit.Unit == MeasureUnit.UnitType.millm) {
                return tbxFrontWingSpanMm.Text;
            } else {
                throw new NotSupportedException();
            }
        }

        private string GetTailWingAreaTextBoxes() {
            if(WingAreaUnit.Unit == MeasureUnit.UnitType.inchDSq) {
                return tbxTailWingAreaDSq.Text;
            } else if(WingAreaUnit.Unit == MeasureUnit.UnitType.centSq) {
                return tbxTailWingAreaCmSq.Text;
            } else
                throw new NotSupportedException();
        }

        private string GetTailWingSpanTextBoxes() {
            if(WingSpanUnit.Unit == MeasureUnit.UnitType.inchD) {
                return tbxTailWingSpanD.Text;
            } else if(WingSpanUnit.Unit == MeasureUnit.UnitType.cent) {
                return tbxTailWingSpanCm.Text;
            } else if(WingSpanUnit.Unit == MeasureUnit.UnitType.millm) {
                return tbxTailWingSpanMm.Text;
            } else {
                throw new NotSupportedException();
            }
        }
        private void SetControlsText() {
            this.Text = Properties.Resources.Str_FinsFoils;

            btnAdd.Text = Properties.Resources.Str_Add;
            btnCancel.Text = Properties.Resources.Str_Cancel;
            btnDelete.Text = Properties.Resources.Str_Delete;
            btnEdit.Text = Properties.Resources.Str_Edit;
            btnExit.Text = Properties.Resources.Str_Exit;
            btnFinFoilSelectImage.Text = Properties.Resources.Str_SelectImage;

            btnFinArea.Text = Properties.Resources.Str_FinAreaU.Replace("@UN",
                MeasureUnit.GetMeasureAbbrev(FinAreaUnit));
            btnFinLength.Text = Properties.Resources.Str_FinLengthU.Replace("@UN",
                MeasureUnit.GetMeasureAbbrev(FinLengthUnit));
            btnMastLength.Text = Properties.Resources.Str_MastLengthU.Replace("@UN",
                MeasureUnit.GetMeasureAbbrev(MastLengthUnit));
            btnFuselageLength.Text = Properties.Resources.Str_FuselageLengthU.Replace("@UN",
                MeasureUnit.GetMeasureAbbrev(FuselageLengthUnit));
            btnFrontWingArea.Text = Properties.Resources.Str_FrontWingAreaU.Replace("@UN",
                MeasureUnit.GetMeasureAbbrev(WingAreaUnit));
            btnFrontWingSpan.Text = Properties.Resources.Str_FrontWingSpanU.Replace("@UN",
                MeasureUnit.GetMeasureAbbrev(WingSpanUnit));
            btnTailWingArea.Text = Properties.Resources.Str_TailWingAreaU.Replace("@UN",
                MeasureUnit.GetMeasureAbbrev(WingAreaUnit));
            btnTailWingSpan.Text = Properties.Resources.Str_TailWingSpanU.Replace("@UN",
                MeasureUnit.GetMeasureAbbrev(WingSpanUnit));

            btnOK.Text = Properties.Resources.Str_OK;

            chbxStatus.Text = Properties.Resources.Str_Archived;

            // The comment label is the comment text followed by an arrow resource, separated by a
            // space.
            lblComment.Text = Properties.Resources.Str_Comment + " " + Properties.Resources.Str_ArrowRight;
            lblFinFoilBoxType.Text = Properties.Resources.Str_FinFoilBox + " " + Properties.Resources.Str_Type;
            // The view and name-generator labels act as icon buttons: their text is emptied and an
            // image is set, so only the picture is shown.
            lblFinFoilViewImage.Image = Properties.Resources.Camera1;
            lblFinFoilViewImage.Text = string.Empty;
            lblFinFoilNameGen.Image = Properties.Resources.Cog1;
            lblFinFoilNameGen.Text = string.Empty;
            lblImage.Text = Properties.Resources.Str_Image;
            lblMake.Text = Properties.Resources.Str_Make;
            lblModel.Text = Properties.Resources.Str_Model;
            lblName.Text = Properties.Resources.Str_Name;
            lblYear.Text = Properties.Resources.Str_Year; 
        }

        /// <summary>
        /// Points the inherited btnCancel_Click_D delegate at this form's btnCancel_Click, so code
        /// holding the delegate runs this form's cancel logic.
        /// </summary>
        private void SetDelegates() {
            btnCancel_Click_D = new btnCancel_Click_Handler(btnCancel_Click);
        }

        /// <summary>
        /// Loads the row's stored units into the unit fields, relabels the buttons and shows the
        /// matching boxes. Wing area and span are taken from the front wing's stored units, and the
        /// tail boxes follow them.
        /// </summary>
        private void SetMeasureControls(DataGridViewRow Row) {
            int FinFoilID = ffdb.GetFinFoilFinFoilID(Row);
            FinAreaUnit.Unit = (MeasureUnit.UnitType) ffdb.GetFinAreaUnit(FinFoilID);
            FinLengthUnit.Unit = (MeasureUnit.UnitType) ffdb.GetFinLengthUnit(FinFoilID);
            MastLengthUnit.Unit = (MeasureUnit.UnitType) ffdb.GetMastLengthUnit(FinFoilID);
            FuselageLengthUnit.Unit = (MeasureUnit.UnitType) ffdb.GetFuselageLengthUnit(FinFoilID);
            WingAreaUnit.Unit = (MeasureUnit.UnitType) ffdb.GetFrontWingAreaUnit(FinFoilID);
            WingSpanUnit.Unit = (MeasureUnit.UnitType) ffdb.GetFrontWingSpanUnit(FinFoilID);

            btnFinArea.Text = Properties.Resources.Str_FinAreaU.Replace("@UN", 
                ffdb.GetMeasureAbbrev(FinAreaUnit.UnitToIntValue));
            btnFinLength.Text = Properties.Resources.Str_FinLengthU.Replace("@UN", 
                ffdb.GetMeasureAbbrev(FinLengthUnit.UnitToIntValue));
            btnMastLength.Text = Properties.Resources.Str_MastLengthU.Replace("@UN",
                ffdb.GetMeasureAbbrev(MastLengthUnit.UnitToIntValue));
            btnFuselageLength.Text = Properties.Resources.Str_FuselageLengthU.Replace("@UN",
                ffdb.GetMeasureAbbrev(FuselageLengthUnit.UnitToIntValue));
            btnFrontWingArea.Text = Properties.Resources.Str_FrontWingAreaU.Replace("@UN", 
                ffdb.GetMeasureAbbrev(WingAreaUnit.UnitToIntValue));
            btnFrontWingSpan.Text = Properties.Resources.Str_FrontWingSpanU.Replace("@UN",
                ffdb.GetMeasureAbbrev(WingSpanUnit.UnitToIntValue));
            btnTailWingArea.Text = Properties.Resources.Str_TailWingAreaU.Replace("@UN", 
                ffdb.GetMeasureAbbrev(WingAreaUnit.UnitToIntValue));
            btnTailWingSpan.Text = Properties.Resources.Str_TailWingSpanU.Replace("@UN",
                ffdb.GetMeasureAbbrev(WingSpanUnit.UnitToIntValue));
            ToggleMeasureTextBoxes();
        }

        /// <summary>
        /// Tooltips stay up for 15000 ms, that is 15 seconds. Each SetToolTip call replaces any
        /// text the designer gave the same control.
        /// </summary>
        private void SetToolTips() {
            ttManageFinFoils.AutoPopDelay = 15000;
            ttManageFinFoils.SetToolTip(btnFinArea, Properties.Resources.Str_TT_CmInchDF);
            ttManageFinFoils.SetToolTip(btnFinLength, Properties.Resources.Str_TT_CmInchDF);
            ttManageFinFoils.SetToolTip(cbxMake, Properties.Resources.Str_TT_EnterOrPrevious.Replace(
                "@ITEM", Properties.Resources.Str_Make));
            ttManageFinFoils.SetToolTip(cbxModel, Properties.Resources.Str_TT_EnterOrPrevious.Replace(
                "@ITEM", Properties.Resources.Str_Model));
            ttManageFinFoils.SetToolTip(chbxStatus, Properties.Resources.Str_TT_Archived.Replace(
                "@ITEM", Properties.Resources.Str_FinsRearCenter));
            ttManageFinFoils.SetToolTip(lblFinFoilViewImage, Properties.Resources.Str_TT_ClickV.Replace(
                "@ITEM", Properties.Resources.Str_FinsRearCenter + " " + Properties.Resources.Str_Image));
            ttManageFinFoils.SetToolTip(lblFinFoilNameGen, Properties.Resources.Str_TT_ClickG);
            ttManageFinFoils.SetToolTip(tbxFinAreaCmSq, Properties.Resources.Str_Unit_CmSq_Name);
            ttManageFinFoils.SetToolTip(tbxFinAreaDSq, Properties.Resources.Str_Unit_InDSq_Name);
            ttManageFinFoils.SetToolTip(tbxFinLengthCm, Properties.Resources.Str_Unit_Cm_Name);
            ttManageFinFoils.SetToolTip(tbxFinLengthD, Properties.Resources.Str_Unit_InD_Name);
            ttManageFinFoils.SetToolTip(tbxFinLengthI, Properties.Resources.Str_Unit_InF_Name);
            ttManageFinFoils.SetToolTip(tbxName, Properties.Resources.Str_TT_DisplayName.Replace("@ITEM",
                Properties.Resources.Str_FinsRearCenter));
            ttManageFinFoils.SetToolTip(tbxYear, Properties.Resources.Str_TT_Year);
            ttManageFinFoils.SetToolTip(tbxMastLengthCm, Properties.Resources.Str_Unit_Cm_Name);
            ttManageFinFoils.SetToolTip(tbxMastLengthMm, Properties.Resources.Str_Unit_Millm_Name);
            ttManageFinFoils.SetToolTip(tbxMastLengthD, Properties.Resources.Str_Unit_InD_Name);
            ttManageFinFoils.SetToolTip(tbxFuselageLengthCm, Properties.Resources.Str_Unit_Cm_Name);
            ttManageFinFoils.SetToolTip(tbxFuselageLengthMm, Properties.Resources.Str_Unit_Millm_Name);
            ttManageFinFoils.SetToolTip(tbxFuselageLengthD, Properties.Resources.Str_Unit_InD_Name);
            ttManageFinFoils.SetToolTip(tbxFrontWingAreaCmSq, Properties.Resources.Str_Unit_CmSq_Name);
            ttManageFinFoils.SetToolTip(tbxFrontWingAreaDSq, Properties.Resources.Str_Unit_InDSq_Name);
            ttManageFinFoils.SetToolTip(tbxFrontWingSpanCm, Properties.Resources.Str_Unit_Cm_Name);
            ttManageFinFoils.SetToolTip(tbxFrontWingSpanMm, Properties.Resources.Str_Unit_Millm_Name);
            ttManageFinFoils.SetToolTip(tbxFrontWingSpanD, Properties.Resources.Str_Unit_InD_Name);
            ttManageFinFoils.SetToolTip(tbxTailWingAreaCmSq, Properties.Resources.Str_Unit_CmSq_Name);
            ttManageFinFoils.SetToolTip(tbxTailWingAreaDSq, Properties.Resources.Str_Unit_InDSq_Name);
            ttManageFinFoils.SetToolTip(tbxTailWingSpanCm, Properties.Resources.Str_Unit_Cm_Name);
            ttManageFinFoils.SetToolTip(tbxTailWingSpanMm, Properties.Resources.Str_Unit_Millm_Name);
            ttManageFinFoils.SetToolTip(tbxTailWingSpanD, Properties.Resources.Str_Unit_InD_Name);
        }

        /// <summary>
        /// Binds and shapes the grid, loads the box type combo and hides columns in that order,
        /// then clears DGVInitialising so RowEnter starts loading rows. Any failure reports the
        /// database file path and exits the process with -1.
        /// </summary>
        private void SetupDataSources() {
            try {
                // Mono's grid rebuilds its columns when its window handle is made, which would
                // drop the set-up below, so the handle is made first.
                IntPtr GridHandle = dgvFinFoil.Handle;
                ffdb.SetDGV(ref dgvFinFoil);
                ffdb.FillFinFoilDGV();
                ffdb.SetupFinFoilDGV();
                ffdb.FillFinFoilBoxTypeCB(ref cbxFinFoilBoxType);
                ffdb.HideColumns();
                // Cleared only after every step above has succeeded; until then dgv_RowEnter
                // ignores the rows entered while the grid fills.
                DGVInitialising = false; 
            } catch (Exception) {
                MessageBox.Show(Properties.Resources.Str_Err_CannotReadDB.Replace("@FN", Program.DBPathFile),
                    Properties.Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error,
                    MessageBoxDefaultButton.Button1);
                Environment.Exit(-1);
            }
        }

        /// <summary>
        /// Switches the form between browsing and add/edit mode. OK sits at the same position as
        /// Add and Cancel at the same position as Edit, so the pairs swap places, and the grid is
        /// disabled while OK and Cancel are shown.
        /// </summary>
        private void ShowOKCancelButtons(bool state) {
            dgvFinFoil.Enabled = !state;
            btnOK.Visible = state;
            btnCancel.Visible = state;
            btnAdd.Visible = !state;
            btnEdit.Visible = !state;
            btnDelete.Visible = !state;
            btnExit.Visible = !state;
        }

        /// <summary>
        /// Enables the view icon only if image data exists for the current ImageID, so it must be
        /// called after ImageID changes.
        /// </summary>
        private void ShowViewImageButton() {
            if (ffdb.ImageBlobExists(ImageID))
                lblFinFoilViewImage.Enabled = true;
            else
                lblFinFoilViewImage.Enabled = false;
        }

        /// <summary>
        /// Locks the form and shows the message panel centred. With a form width of 1000 and a
        /// panel width of 263, X is 500 - 131 = 369, using integer division.
        /// </summary>
        private void ShowWorking(string Msg) {
            ToggleFormControls(this, false);
            lblWorking.Text = Msg;
            pnlWorking.Location = new System.Drawing.Point(this.Width / 2 - pnlWorking.Width / 2,
                this.Height / 2 - pnlWorking.Height / 2);
            pnlWorking.Visible = true;
            pnlWorking.Enabled = true;
            lblWorking.Enabled = true;
            pnlWorking.BringToFront();
            // The commit that follows runs on the UI thread without processing messages, so the
            // panel is painted now or it would not appear until the work has finished.
            pnlWorking.Refresh();
        }

        /// <summary>
        /// Hides the panel and re-enables the form's controls through the inherited
        /// ToggleFormControls.
        /// </summary>
        private void HideWorking() {
            pnlWorking.Visible = false;
            ToggleFormControls(this, true);
        }

        /// <summary>
        /// Enables or disables every label, box and unit button in the detail panel. tbxImage is
        /// not in the list and stays disabled as set in InitializeComponent; its text changes only
        /// through the image selector.
        /// </summary>
        private void ToggleAllControls(bool state) {
            lblMake.Enabled = state;
            cbxMake.Enabled = state;
            lblModel.Enabled = state;
            cbxModel.Enabled = state;
            lblImage.Enabled = state;
            btnFinFoilSelectImage.Enabled = state;
            lblYear.Enabled = state;
            tbxYear.Enabled = state;
            btnMastLength.Enabled = state;
            tbxMastLengthCm.Enabled = state;
            tbxMastLengthMm.Enabled = state;
            tbxMastLengthD.Enabled = state;
            btnFuselageLength.Enabled = state;
            tbxFuselageLengthCm.Enabled = state;
            tbxFuselageLengthMm.Enabled = state;
            tbxFuselageLengthD.Enabled = state;
            btnFrontWingArea.Enabled = state;
            tbxFrontWingAreaCmSq.Enabled = state;
            tbxFrontWingAreaDSq.Enabled = state;
            btnFrontWingSpan.Enabled = state;
            tbxFrontWingSpanCm.Enabled = state;
            tbxFrontWingSpanMm.Enabled = state;
            tbxFrontWingSpanD.Enabled = state;
            btnTailWingArea.Enabled = state;
            tbxTailWingAreaCmSq.Enabled = state;
            tbxTailWingAreaDSq.Enabled = state;
            btnTailWingSpan.Enabled = state;
            tbxTailWingSpanCm.Enabled = state;
            tbxTailWingSpanMm.Enabled = state;
            tbxTailWingSpanD.Enabled = state;
            btnFinArea.Enabled = state;
            tbxFinAreaCmSq.Enabled = state;
            tbxFinAreaDSq.Enabled = state;
            btnFinLength.Enabled = state;
            tbxFinLengthCm.Enabled = state;
            tbxFinLengthD.Enabled = state;
            tbxFinLengthI.Enabled = state;
            tbxFinLengthI1.Enabled = state;
            tbxFinLengthI2.Enabled = state;
            lblName.Enabled = state;
            tbxName.Enabled = state;
            lblFinFoilBoxType.Enabled = state;
            cbxFinFoilBoxType.Enabled = state;
            chbxStatus.Enabled = state;
            lblComment.Enabled = state;
            tbxComment.Enabled = state;
            lblFinFoilNameGen.Enabled = state;
        }

        /// <summary>
        /// For each measurement, shows the box for the current unit, hides the others and puts "0"
        /// into the shown box if it is empty. The boxes share locations, so exactly one box per
        /// measurement (or three for inchF) is visible. Any unit outside the handled set throws.
        /// </summary>
        private void ToggleMeasureTextBoxes() {
            if(FinAreaUnit.Unit == MeasureUnit.UnitType.inchDSq) {
                tbxFinAreaCmSq.Visible = false;
                tbxFinAreaDSq.Visible = true;
                if(tbxFinAreaDSq.Text == string.Empty)
                    tbxFinAreaDSq.Text = "0";
            } else if(FinAreaUnit.Unit == MeasureUnit.UnitType.centSq) {
                tbxFinAreaDSq.Visible = false;
                tbxFinAreaCmSq.Visible = true;
                if(tbxFinAreaCmSq.Text == string.Empty)
                    tbxFinAreaCmSq.Text = "0";
            } else
                throw new NotSupportedException();

            // inchF also shows lblFinLengthISep, the "/" label between the two fraction boxes; the
            // other fin length units hide it.
            if(FinLengthUnit.Unit == MeasureUnit.UnitType.inchF) {
                tbxFinLengthCm.Visible = false;
                tbxFinLengthD.Visible = false;
                lblFinLengthISep.Visible = true;
                tbxFinLengthI.Visible = true;
                tbxFinLengthI1.Visible = true;
                tbxFinLengthI2.Visible = true;
                if (tbxFinLengthI.Text == string.Empty)
                    tbxFinLengthI.Text = "0";
                if (tbxFinLengthI1.Text == string.Empty)
                    tbxFinLengthI1.Text = "0";
                if (tbxFinLengthI2.Text == string.Empty)
                    tbxFinLengthI2.Text = "0";
            } else if(FinLengthUnit.Unit == MeasureUnit.UnitType.inchD) {
                tbxFinLengthCm.Visible = false;
                lblFinLengthISep.Visible = false;
                tbxFinLengthI.Visible = false;
                tbxFinLengthI1.Visible = false;
                tbxFinLengthI2.Visible = false;
                tbxFinLengthD.Visible = true;
                if (tbxFinLengthD.Text == string.Empty)
                    tbxFinLengthD.Text = "0";
            } else if(FinLengthUnit.Unit == MeasureUnit.UnitType.cent) {
                tbxFinLengthD.Visible = false;
                lblFinLengthISep.Visible = false;
                tbxFinLengthI.Visible = false;
                tbxFinLengthI1.Visible = false;
                tbxFinLengthI2.Visible = false;
                tbxFinLengthCm.Visible = true;
                if (tbxFinLengthCm.Text == string.Empty)
                    tbxFinLengthCm.Text = "0";
            } else
                throw new NotSupportedException();

            if(MastLengthUnit.Unit == MeasureUnit.UnitType.cent) {
                tbxMastLengthMm.Visible = false;
                tbxMastLengthD.Visible = false;
                tbxMastLengthCm.Visible = true;
                if (tbxMastLengthCm.Text == string.Empty)
                    tbxMastLengthCm.Text = "0";
            } else if(MastLengthUnit.Unit == MeasureUnit.UnitType.inchD) {
                tbxMastLengthMm.Visible = false;
                tbxMastLengthCm.Visible = false;
                tbxMastLengthD.Visible = true;
                if (tbxMastLengthD.Text == string.Empty)
                    tbxMastLengthD.Text = "0";
            } else if(MastLengthUnit.Unit == MeasureUnit.UnitType.millm) {
                tbxMastLengthCm.Visible = false;
                tbxMastLengthD.Visible = false;
                tbxMastLengthMm.Visible = true;
                if (tbxMastLengthMm.Text == string.Empty)
                    tbxMastLengthMm.Text = "0";
            } else
                throw new NotSupportedException();

            if(FuselageLengthUnit.Unit == MeasureUnit.UnitType.cent) {
                tbxFuselageLengthMm.Visible = false;
                tbxFuselageLengthD.Visible = false;
                tbxFuselageLengthCm.Visible = true;
                if (tbxFuselageLengthCm.Text == string.Empty)
                    tbxFuselageLengthCm.Text = "0";
            } else if(FuselageLengthUnit.Unit == MeasureUnit.UnitType.inchD) {
                tbxFuselageLengthMm.Visible = false;
                tbxFuselageLengthCm.Visible = false;
                tbxFuselageLengthD.Visible = true;
                if (tbxFuselageLengthD.Text == string.Empty)
                    tbxFuselageLengthD.Text = "0";
            } else if(FuselageLengthUnit.Unit == MeasureUnit.UnitType.millm) {
                tbxFuselageLengthCm.Visible = false;
                tbxFuselageLengthD.Visible = false;
                tbxFuselageLengthMm.Visible = true;
                if (tbxFuselageLengthMm.Text == string.Empty)
                    tbxFuselageLengthMm.Text = "0";
            } else
                throw new NotSupportedException();

            if(WingAreaUnit.Unit == MeasureUnit.UnitType.centSq) {
                tbxFrontWingAreaDSq.Visible = false;
                tbxFrontWingAreaCmSq.Visible = true;
                if (tbxFrontWingAreaCmSq.Text == string.Empty)
                    tbxFrontWingAreaCmSq.Text = "0";
            } else if(WingAreaUnit.Unit == MeasureUnit.UnitType.inchDSq) {
                tbxFrontWingAreaCmSq.Visible = false;
                tbxFrontWingAreaDSq.Visible = true;
                if (tbxFrontWingAreaDSq.Text == string.Empty)
                    tbxFrontWingAreaDSq.Text = "0";
            } else
                throw new NotSupportedException();

            if(WingSpanUnit.Unit == MeasureUnit.UnitType.cent) {
                tbxFrontWingSpanMm.Visible = false;
                tbxFrontWingSpanD.Visible = false;
                tbxFrontWingSpanCm.Visible = true;
                if (tbxFrontWingSpanCm.Text == string.Empty)
                    tbxFrontWingSpanCm.Text = "0";
            } else if(WingSpanUnit.Unit == MeasureUnit.UnitType.inchD) {
                tbxFrontWingSpanMm.Visible = false;
                tbxFrontWingSpanCm.Visible = false;
                tbxFrontWingSpanD.Visible = true;
                if (tbxFrontWingSpanD.Text == string.Empty)
                    tbxFrontWingSpanD.Text = "0";
            } else if(WingSpanUnit.Unit == MeasureUnit.UnitType.millm) {
                tbxFrontWingSpanCm.Visible = false;
                tbxFrontWingSpanD.Visible = false;
                tbxFrontWingSpanMm.Visible = true;
                if (tbxFrontWingSpanMm.Text == string.Empty)
                    tbxFrontWingSpanMm.Text = "0";
            } else
                throw new NotSupportedException();

            if(WingAreaUnit.Unit == MeasureUnit.UnitType.centSq) {
                tbxTailWingAreaDSq.Visible = false;
                tbxTailWingAreaCmSq.Visible = true;
                if (tbxTailWingAreaCmSq.Text == string.Empty)
                    tbxTailWingAreaCmSq.Text = "0";
            } else if(WingAreaUnit.Unit == MeasureUnit.UnitType.inchDSq) {
                tbxTailWingAreaCmSq.Visible = false;
                tbxTailWingAreaDSq.Visible = true;
                if (tbxTailWingAreaDSq.Text == string.Empty)
                    tbxTailWingAreaDSq.Text = "0";
            } else
                throw new NotSupportedException();

            if(WingSpanUnit.Unit == MeasureUnit.UnitType.cent) {
                tbxTailWingSpanMm.Visible = false;
                tbxTailWingSpanD.Visible = false;
                tbxTailWingSpanCm.Visible = true;
                if (tbxTailWingSpanCm.Text == string.Empty)
                    tbxTailWingSpanCm.Text = "0";
            } else if(WingSpanUnit.Unit == MeasureUnit.UnitType.inchD) {
                tbxTailWingSpanMm.Visible = false;
                tbxTailWingSpanCm.Visible = false;
                tbxTailWingSpanD.Visible = true;
                if (tbxTailWingSpanD.Text == string.Empty)
                    tbxTailWingSpanD.Text = "0";
            } else if(WingSpanUnit.Unit == MeasureUnit.UnitType.millm) {
                tbxTailWingSpanCm.Visible = false;
                tbxTailWingSpanD.Visible = false;
                tbxTailWingSpanMm.Visible = true;
                if (tbxTailWingSpanMm.Text == string.Empty)
                    tbxTailWingSpanMm.Text = "0";
            } else
                throw new NotSupportedException();
        }

        /// <summary>
        /// Checks the fields in screen order and stops at the first failure with a warning that
        /// names the field's label or button text, returning false. Only the box for each current
        /// unit is checked, and TryParse checks format and type range only, using the current
        /// culture.
        /// </summary>
        private bool ValidateControls() {
            int TempInt = 0;
            Decimal TempDec = 0.0M;

            // Only an empty name is rejected; whitespace passes.
            if (tbxName.Text == string.Empty) {
                MessageBox.Show(Properties.Resources.Str_Err_CheckEmptyText.Replace("@TB", lblName.Text),
                    Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);
                return false;
            }
            // Year must parse as a whole number; "0", the value ClearControls writes, passes.
            if (!Int32.TryParse(tbxYear.Text, out TempInt)) {
                MessageBox.Show(Properties.Resources.Str_Err_CheckIntInput999.Replace("@TB", lblYear.Text),
                    Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                    MessageBoxDefaultButton.Button1);
                return false;
            }
            // Fin area in either unit accepts decimals such as "12.5".
            if (FinAreaUnit.Unit == MeasureUnit.UnitType.centSq) {
                if (!Decimal.TryParse(tbxFinAreaCmSq.Text, out TempDec)) {
                    MessageBox.Show(Properties.Resources.Str_Err_CheckDec2Input.Replace("@TB", btnFinArea.Text),
                        Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    return false;
                }
            } else if (FinAreaUnit.Unit == MeasureUnit.UnitType.inchDSq) {
                if (!Decimal.TryParse(tbxFinAreaDSq.Text, out TempDec)) {
                    MessageBox.Show(Properties.Resources.Str_Err_CheckDec2Input.Replace("@TB", btnFinArea.Text),
                        Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    return false;
                }
            } else
                throw new NotSupportedException();

            if (FinLengthUnit.Unit == MeasureUnit.UnitType.cent) {
                if (!Decimal.TryParse(tbxFinLengthCm.Text, out TempDec)) {
                    MessageBox.Show(Properties.Resources.Str_Err_CheckDec2Input.Replace("@TB", btnFinLength.Text),
                        Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    return false;
                }
            } else if (FinLengthUnit.Unit == MeasureUnit.UnitType.inchD) {
                if (!Decimal.TryParse(tbxFinLengthD.Text, out TempDec)) {
                    MessageBox.Show(Properties.Resources.Str_Err_CheckDec2Input.Replace("@TB", btnFinLength.Text),
                        Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    return false;
                }
            } else if (FinLengthUnit.Unit == MeasureUnit.UnitType.inchF) {
                if (!Int32.TryParse(tbxFinLengthI.Text, out TempInt)) {
                    MessageBox.Show(Properties.Resources.Str_Err_CheckIntInput999.Replace("@TB", btnFinLength.Text),
                        Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    return false;
                }
                if (!Int32.TryParse(tbxFinLengthI1.Text, out TempInt)) {
                    MessageBox.Show(Properties.Resources.Str_Err_CheckIntInput999.Replace("@TB", btnFinLength.Text),
                        Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    return false;
                }
                if (!Int32.TryParse(tbxFinLengthI2.Text, out TempInt)) {
                    MessageBox.Show(Properties.Resources.Str_Err_CheckIntInput999.Replace("@TB", btnFinLength.Text),
                        Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    return false;
                }
            } else
                throw new NotSupportedException();

            // Mast length in cent or millm must be a whole number, so "12.5" is rejected in those
            // units; inchD accepts decimals.
            if (MastLengthUnit.Unit == MeasureUnit.UnitType.cent) {
                if (!Int32.TryParse(tbxMastLengthCm.Text, out TempInt)) {
                    MessageBox.Show(Properties.Resources.Str_Err_CheckIntInput999.Replace("@TB", btnMastLength.Text),
                        Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    return false;
                }
            } else if (MastLengthUnit.Unit == MeasureUnit.UnitType.inchD) {
                if (!Decimal.TryParse(tbxMastLengthD.Text, out TempDec)) {
                    MessageBox.Show(Properties.Resources.Str_Err_CheckDec2Input.Replace("@TB", btnMastLength.Text),
                        Properties.Resources.Str_Cap_Attention,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    return false;
                }
            } else if (MastLengthUnit.Unit == MeasureUnit.UnitType.millm) {
                if (!Int32.TryParse(tbxMastLengthMm.Text, out TempInt)) {
                    MessageBox.Show(Properties.Resources.Str_Err_CheckIntInput9999.Replace("@TB", btnMastLength.Text),
                        Properties.Resources.Str_Cap_Attention,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    return false;
                }
            } else
                throw new NotSupportedException();

            if (FuselageLengthUnit.Unit == MeasureUnit.UnitType.cent) {
                if (!Int32.TryParse(tbxFuselageLengthCm.Text, out TempInt)) {
                    MessageBox.Show(Properties.Resources.Str_Err_CheckIntInput999.Replace("@TB", btnFuselageLength.Text),
                        Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    return false;
                }
            } else if (FuselageLengthUnit.Unit == MeasureUnit.UnitType.inchD) {
                if (!Decimal.TryParse(tbxFuselageLengthD.Text, out TempDec)) {
                    MessageBox.Show(Properties.Resources.Str_Err_CheckDec2Input.Replace("@TB", btnFuselageLength.Text),
                        Properties.Resources.Str_Cap_Attention,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    return false;
                }
            } else if (FuselageLengthUnit.Unit == MeasureUnit.UnitType.millm) {
                if (!Int32.TryParse(tbxFuselageLengthMm.Text, out TempInt)) {
                    MessageBox.Show(Properties.Resources.Str_Err_CheckIntInput9999.Replace("@TB", btnFuselageLength.Text),
                        Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    return false;
                }
            } else
                throw new NotSupportedException();

            // With the shared area unit, the front and the tail boxes are checked together: whole
            // numbers for centSq, decimals for inchDSq.
            if (WingAreaUnit.Unit == MeasureUnit.UnitType.centSq) {
                if (!Int32.TryParse(tbxFrontWingAreaCmSq.Text, out TempInt)) {
                    MessageBox.Show(Properties.Resources.Str_Err_CheckIntInput999.Replace("@TB", btnFrontWingArea.Text),
                        Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    return false;
                }
                if (!Int32.TryParse(tbxTailWingAreaCmSq.Text, out TempInt)) {
                    MessageBox.Show(Properties.Resources.Str_Err_CheckIntInput999.Replace("@TB", btnTailWingArea.Text),
                        Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    return false;
                }
            } else if (WingAreaUnit.Unit == MeasureUnit.UnitType.inchDSq) {
                if (!Decimal.TryParse(tbxFrontWingAreaDSq.Text, out TempDec)) {
                    MessageBox.Show(Properties.Resources.Str_Err_CheckIntInput999.Replace("@TB", btnFrontWingArea.Text),
                        Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    return false;
                }
                if (!Decimal.TryParse(tbxTailWingAreaDSq.Text, out TempDec)) {
                    MessageBox.Show(Properties.Resources.Str_Err_CheckIntInput999.Replace("@TB", btnTailWingArea.Text),
                        Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    return false;
                }
            } else
                throw new NotSupportedException();

            // The span rules match the area rules: cent and millm need whole numbers in both the
            // front and the tail box, and inchD accepts decimals.
            if (WingSpanUnit.Unit == MeasureUnit.UnitType.cent) {
                if (!Int32.TryParse(tbxFrontWingSpanCm.Text, out TempInt)) {
                    MessageBox.Show(Properties.Resources.Str_Err_CheckIntInput999.Replace("@TB", btnFrontWingSpan.Text),
                        Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    return false;
                }
                if (!Int32.TryParse(tbxTailWingSpanCm.Text, out TempInt)) {
                    MessageBox.Show(Properties.Resources.Str_Err_CheckIntInput999.Replace("@TB", btnTailWingSpan.Text),
                        Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    return false;
                }
            } else if (WingSpanUnit.Unit == MeasureUnit.UnitType.inchD) {
                if (!Decimal.TryParse(tbxFrontWingSpanD.Text, out TempDec)) {
                    MessageBox.Show(Properties.Resources.Str_Err_CheckIntInput999.Replace("@TB", btnFrontWingSpan.Text),
                        Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    return false;
                }
                if (!Decimal.TryParse(tbxTailWingSpanD.Text, out TempDec)) {
                    MessageBox.Show(Properties.Resources.Str_Err_CheckIntInput999.Replace("@TB", btnTailWingSpan.Text),
                        Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    return false;
                }
            } else if (WingSpanUnit.Unit == MeasureUnit.UnitType.millm) {
                if (!Int32.TryParse(tbxFrontWingSpanMm.Text, out TempInt)) {
                    MessageBox.Show(Properties.Resources.Str_Err_CheckIntInput9999.Replace("@TB", btnFrontWingSpan.Text),
                        Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    return false;
                }
                if (!Int32.TryParse(tbxTailWingSpanMm.Text, out TempInt)) {
                    MessageBox.Show(Properties.Resources.Str_Err_CheckIntInput9999.Replace("@TB", btnTailWingSpan.Text),
                        Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning,
                        MessageBoxDefaultButton.Button1);
                    return false;
                }
            } else
                throw new NotSupportedException();
            // Reaching here means the name is set and every visible numeric box parses for its
            // unit.
            return true;
        }

        /// <summary>
        /// Disposes the components container, which owns the tooltip component, then lets the base
        /// form dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Designer
        /// <summary>
        /// Builds and lays out every control, sets its tab order and wires its events. Boxes for
        /// different units of one measurement share a Location, which ToggleMeasureTextBoxes relies
        /// on. Both front and tail unit buttons are wired to the same wing handlers. The grid is
        /// read-only with full-row selection, so rows change only through selection, and KeyPreview
        /// routes keys to the form first. Captions and tooltips set here are replaced by
        /// SetControlsText and SetToolTips.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 =
                new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new
                System.ComponentModel.ComponentResourceManager(typeof(frmFinFoilManager));
            ttManageFinFoils = new System.Windows.Forms.ToolTip(components);
            tbxYear = new System.Windows.Forms.TextBox();
            tbxName = new System.Windows.Forms.TextBox();
            btnFinLength = new System.Windows.Forms.Button();
            btnFinArea = new System.Windows.Forms.Button();
            tbxFuselageLengthCm = new System.Windows.Forms.TextBox();
            tbxMastLengthCm = new System.Windows.Forms.TextBox();
            tbxFrontWingAreaCmSq = new System.Windows.Forms.TextBox();
            tbxFrontWingSpanMm = new System.Windows.Forms.TextBox();
            tbxTailWingSpanMm = new System.Windows.Forms.TextBox();
            tbxTailWingAreaCmSq = new System.Windows.Forms.TextBox();
            btnMastLength = new System.Windows.Forms.Button();
            btnFrontWingArea = new System.Windows.Forms.Button();
            btnFrontWingSpan = new System.Windows.Forms.Button();
            tbxMastLengthMm = new System.Windows.Forms.TextBox();
            tbxMastLengthD = new System.Windows.Forms.TextBox();
            tbxFuselageLengthMm = new System.Windows.Forms.TextBox();
            tbxFuselageLengthD = new System.Windows.Forms.TextBox();
            tbxFrontWingAreaDSq = new System.Windows.Forms.TextBox();
            tbxTailWingAreaDSq = new System.Windows.Forms.TextBox();
            tbxFrontWingSpanCm = new System.Windows.Forms.TextBox();
            tbxFrontWingSpanD = new System.Windows.Forms.TextBox();
            tbxTailWingSpanCm = new System.Windows.Forms.TextBox();
            tbxTailWingSpanD = new System.Windows.Forms.TextBox();
            cbxModel = new System.Windows.Forms.ComboBox();
            cbxMake = new System.Windows.Forms.ComboBox();
            chbxStatus = new System.Windows.Forms.CheckBox();
            pnlFinFoil = new System.Windows.Forms.Panel();
            btnTailWingSpan = new System.Windows.Forms.Button();
            btnTailWingArea = new System.Windows.Forms.Button();
            btnFuselageLength = new System.Windows.Forms.Button();
            lblFinFoilNameGen = new System.Windows.Forms.Label();
            cbxFinFoilBoxType = new System.Windows.Forms.ComboBox();
            lblFinFoilBoxType = new System.Windows.Forms.Label();
            lblFinFoilViewImage = new System.Windows.Forms.Label();
            tbxFinLengthI2 = new System.Windows.Forms.TextBox();
            lblFinLengthISep = new System.Windows.Forms.Label();
            tbxFinLengthI1 = new System.Windows.Forms.TextBox();
            tbxFinLengthI = new System.Windows.Forms.TextBox();
            tbxFinLengthCm = new System.Windows.Forms.TextBox();
            tbxFinLengthD = new System.Windows.Forms.TextBox();
            tbxImage = new System.Windows.Forms.TextBox();
            lblImage = new System.Windows.Forms.Label();
            lblComment = new System.Windows.Forms.Label();
            tbxComment = new System.Windows.Forms.TextBox();
            lblYear = new System.Windows.Forms.Label();
            btnFinFoilSelectImage = new System.Windows.Forms.Button();
            lblModel = new System.Windows.Forms.Label();
            lblMake = new System.Windows.Forms.Label();
            lblName = new System.Windows.Forms.Label();
            tbxFinAreaCmSq = new System.Windows.Forms.TextBox();
            tbxFinAreaDSq = new System.Windows.Forms.TextBox();
            btnEdit = new System.Windows.Forms.Button();
            btnExit = new System.Windows.Forms.Button();
            btnDelete = new System.Windows.Forms.Button();
            btnAdd = new System.Windows.Forms.Button();
            btnOK = new System.Windows.Forms.Button();
            btnCancel = new System.Windows.Forms.Button();
            dgvFinFoil = new System.Windows.Forms.DataGridView();
            pnlWorking = new System.Windows.Forms.Panel();
            lblWorking = new System.Windows.Forms.Label();
            pnlFinFoil.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvFinFoil)).BeginInit();
            pnlWorking.SuspendLayout();
            SuspendLayout();
            // 
            // tbxYear
            // 
            tbxYear.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbxYear.Location = new System.Drawing.Point(50, 56);
            tbxYear.Name = "tbxYear";
            tbxYear.Size = new System.Drawing.Size(50, 21);
            tbxYear.TabIndex = 10;
            tbxYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ttManageFinFoils.SetToolTip(tbxYear, "Enter Year in format YYYY.");
            // 
            // tbxName
            // 
            tbxName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbxName.Location = new System.Drawing.Point(311, 176);
            tbxName.MaxLength = 255;
            tbxName.Name = "tbxName";
            tbxName.Size = new System.Drawing.Size(200, 21);
            tbxName.TabIndex = 101;
            ttManageFinFoils.SetToolTip(tbxName, "The display name for this Sail.");
            // 
            // btnFinLength
            // 
            btnFinLength.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnFinLength.Location = new System.Drawing.Point(335, 54);
            btnFinLength.Name = "btnFinLength";
            btnFinLength.Size = new System.Drawing.Size(99, 23);
            btnFinLength.TabIndex = 20;
            btnFinLength.Text = "Fin Length (cm)";
            ttManageFinFoils.SetToolTip(btnFinLength, "Click to toggle between:\r\ncentimeters\r\ninches and fractions of an inch\r\ninches and decimals");
            btnFinLength.UseVisualStyleBackColor = true;
            btnFinLength.Click += new System.EventHandler(btnFinLength_Click);
            // 
            // btnFinArea
            // 
            btnFinArea.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnFinArea.Location = new System.Drawing.Point(138, 54);
            btnFinArea.Name = "btnFinArea";
            btnFinArea.Size = new System.Drawing.Size(98, 23);
            btnFinArea.TabIndex = 15;
            btnFinArea.Text = "Fin Area (cm2)";
            ttManageFinFoils.SetToolTip(btnFinArea, "Click to toggle between:\r\ncentimeters squared,\r\ninches and decimal squaredand decimals");
            btnFinArea.UseVisualStyleBackColor = true;
            btnFinArea.Click += new System.EventHandler(btnFinArea_Click);
            // 
            // tbxFuselageLengthCm
            // 
            tbxFuselageLengthCm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbxFuselageLengthCm.Location = new System.Drawing.Point(921, 56);
            tbxFuselageLengthCm.Name = "tbxFuselageLengthCm";
            tbxFuselageLengthCm.Size = new System.Drawing.Size(50, 21);
            tbxFuselageLengthCm.TabIndex = 42;
            tbxFuselageLengthCm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ttManageFinFoils.SetToolTip(tbxFuselageLengthCm, "Enter Year in format YYYY.");
            // 
            // tbxMastLengthCm
            // 
            tbxMastLengthCm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbxMastLengthCm.Location = new System.Drawing.Point(701, 56);
            tbxMastLengthCm.Name = "tbxMastLengthCm";
            tbxMastLengthCm.Size = new System.Drawing.Size(50, 21);
            tbxMastLengthCm.TabIndex = 32;
            tbxMastLengthCm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ttManageFinFoils.SetToolTip(tbxMastLengthCm, "Enter Year in format YYYY.");
            // 
            // tbxFrontWingAreaCmSq
            // 
            tbxFrontWingAreaCmSq.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbxFrontWingAreaCmSq.Location = new System.Drawing.Point(144, 98);
            tbxFrontWingAreaCmSq.Name = "tbxFrontWingAreaCmSq";
            tbxFrontWingAreaCmSq.Size = new System.Drawing.Size(50, 21);
            tbxFrontWingAreaCmSq.TabIndex = 51;
            tbxFrontWingAreaCmSq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ttManageFinFoils.SetToolTip(tbxFrontWingAreaCmSq, "Enter Year in format YYYY.");
            // 
            // tbxFrontWingSpanMm
            // 
            tbxFrontWingSpanMm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbxFrontWingSpanMm.Location = new System.Drawing.Point(388, 98);
            tbxFrontWingSpanMm.Name = "tbxFrontWingSpanMm";
            tbxFrontWingSpanMm.Size = new System.Drawing.Size(50, 21);
            tbxFrontWingSpanMm.TabIndex = 61;
            tbxFrontWingSpanMm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ttManageFinFoils.SetToolTip(tbxFrontWingSpanMm, "Enter Year in format YYYY.");
            // 
            // tbxTailWingSpanMm
            // 
            tbxTailWingSpanMm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbxTailWingSpanMm.Location = new System.Drawing.Point(388, 136);
            tbxTailWingSpanMm.Name = "tbxTailWingSpanMm";
            tbxTailWingSpanMm.Size = new System.Drawing.Size(50, 21);
            tbxTailWingSpanMm.TabIndex = 81;
            tbxTailWingSpanMm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ttManageFinFoils.SetToolTip(tbxTailWingSpanMm, "Enter Year in format YYYY.");
            // 
            // tbxTailWingAreaCmSq
            // 
            tbxTailWingAreaCmSq.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbxTailWingAreaCmSq.Location = new System.Drawing.Point(144, 136);
            tbxTailWingAreaCmSq.Name = "tbxTailWingAreaCmSq";
            tbxTailWingAreaCmSq.Size = new System.Drawing.Size(50, 21);
            tbxTailWingAreaCmSq.TabIndex = 71;
            tbxTailWingAreaCmSq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ttManageFinFoils.SetToolTip(tbxTailWingAreaCmSq, "Enter Year in format YYYY.");
            // 
            // btnMastLength
            // 
            btnMastLength.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnMastLength.Location = new System.Drawing.Point(587, 54);
            btnMastLength.Name = "btnMastLength";
            btnMastLength.Size = new System.Drawing.Size(108, 23);
            btnMastLength.TabIndex = 30;
            btnMastLength.Text = "Mast Length (mm)";
            ttManageFinFoils.SetToolTip(btnMastLength, "Click to toggle between:\r\ncentimeters\r\ninches and decimals\r\nmillimeters");
            btnMastLength.UseVisualStyleBackColor = true;
            btnMastLength.Click += new System.EventHandler(btnMastLength_Click);
            // 
            // btnFrontWingArea
            // 
            btnFrontWingArea.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnFrontWingArea.Location = new System.Drawing.Point(10, 96);
            btnFrontWingArea.Name = "btnFrontWingArea";
            btnFrontWingArea.Size = new System.Drawing.Size(128, 23);
            btnFrontWingArea.TabIndex = 50;
            btnFrontWingArea.Text = "Front Wing Area (cm2)";
            ttManageFinFoils.SetToolTip(btnFrontWingArea, "Click to toggle between:\r\ncentimeters squared\r\ninches and decimal squared");
            btnFrontWingArea.UseVisualStyleBackColor = true;
            btnFrontWingArea.Click += new System.EventHandler(btnWingArea_Click);
            // 
            // btnFrontWingSpan
            // 
            btnFrontWingSpan.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnFrontWingSpan.Location = new System.Drawing.Point(254, 96);
            btnFrontWingSpan.Name = "btnFrontWingSpan";
            btnFrontWingSpan.Size = new System.Drawing.Size(128, 23);
            btnFrontWingSpan.TabIndex = 60;
            btnFrontWingSpan.Text = "Front Wing Span (mm)";
            ttManageFinFoils.SetToolTip(btnFrontWingSpan, "Click to toggle between:\r\ncentimeters\r\ninches and decimal\r\nmillimeters");
            btnFrontWingSpan.UseVisualStyleBackColor = true;
            btnFrontWingSpan.Click += new System.EventHandler(btnWingSpan_Click);
            // 
            // tbxMastLengthMm
            // 
            tbxMastLengthMm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbxMastLengthMm.Location = new System.Drawing.Point(701, 56);
            tbxMastLengthMm.Name = "tbxMastLengthMm";
            tbxMastLengthMm.Size = new System.Drawing.Size(50, 21);
            tbxMastLengthMm.TabIndex = 31;
            tbxMastLengthMm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ttManageFinFoils.SetToolTip(tbxMastLengthMm, "Enter Year in format YYYY.");
            // 
            // tbxMastLengthD
            // 
            tbxMastLengthD.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbxMastLengthD.Location = new System.Drawing.Point(701, 56);
            tbxMastLengthD.Name = "tbxMastLengthD";
            tbxMastLengthD.Size = new System.Drawing.Size(50, 21);
            tbxMastLengthD.TabIndex = 33;
            tbxMastLengthD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ttManageFinFoils.SetToolTip(tbxMastLengthD, "Enter Year in format YYYY.");
            // 
            // tbxFuselageLengthMm
            // 
            tbxFuselageLengthMm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbxFuselageLengthMm.Location = new System.Drawing.Point(921, 56);
            tbxFuselageLengthMm.Name = "tbxFuselageLengthMm";
            tbxFuselageLengthMm.Size = new System.Drawing.Size(50, 21);
            tbxFuselageLengthMm.TabIndex = 41;
            tbxFuselageLengthMm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ttManageFinFoils.SetToolTip(tbxFuselageLengthMm, "Enter Year in format YYYY.");
            // 
            // tbxFuselageLengthD
            // 
            tbxFuselageLengthD.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbxFuselageLengthD.Location = new System.Drawing.Point(921, 56);
            tbxFuselageLengthD.Name = "tbxFuselageLengthD";
            tbxFuselageLengthD.Size = new System.Drawing.Size(50, 21);
            tbxFuselageLengthD.TabIndex = 43;
            tbxFuselageLengthD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ttManageFinFoils.SetToolTip(tbxFuselageLengthD, "Enter Year in format YYYY.");
            // 
            // tbxFrontWingAreaDSq
            // 
            tbxFrontWingAreaDSq.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbxFrontWingAreaDSq.Location = new System.Drawing.Point(144, 98);
            tbxFrontWingAreaDSq.Name = "tbxFrontWingAreaDSq";
            tbxFrontWingAreaDSq.Size = new System.Drawing.Size(50, 21);
            tbxFrontWingAreaDSq.TabIndex = 52;
            tbxFrontWingAreaDSq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ttManageFinFoils.SetToolTip(tbxFrontWingAreaDSq, "Enter Year in format YYYY.");
            // 
            // tbxTailWingAreaDSq
            // 
            tbxTailWingAreaDSq.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbxTailWingAreaDSq.Location = new System.Drawing.Point(144, 136);
            tbxTailWingAreaDSq.Name = "tbxTailWingAreaDSq";
            tbxTailWingAreaDSq.Size = new System.Drawing.Size(50, 21);
            tbxTailWingAreaDSq.TabIndex = 72;
            tbxTailWingAreaDSq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ttManageFinFoils.SetToolTip(tbxTailWingAreaDSq, "Enter Year in format YYYY.");
            // 
            // tbxFrontWingSpanCm
            // 
            tbxFrontWingSpanCm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbxFrontWingSpanCm.Location = new System.Drawing.Point(388, 98);
            tbxFrontWingSpanCm.Name = "tbxFrontWingSpanCm";
            tbxFrontWingSpanCm.Size = new System.Drawing.Size(50, 21);
            tbxFrontWingSpanCm.TabIndex = 62;
            tbxFrontWingSpanCm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ttManageFinFoils.SetToolTip(tbxFrontWingSpanCm, "Enter Year in format YYYY.");
            // 
            // tbxFrontWingSpanD
            // 
            tbxFrontWingSpanD.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbxFrontWingSpanD.Location = new System.Drawing.Point(388, 98);
            tbxFrontWingSpanD.Name = "tbxFrontWingSpanD";
            tbxFrontWingSpanD.Size = new System.Drawing.Size(50, 21);
            tbxFrontWingSpanD.TabIndex = 63;
            tbxFrontWingSpanD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ttManageFinFoils.SetToolTip(tbxFrontWingSpanD, "Enter Year in format YYYY.");
            // 
            // tbxTailWingSpanCm
            // 
            tbxTailWingSpanCm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbxTailWingSpanCm.Location = new System.Drawing.Point(388, 136);
            tbxTailWingSpanCm.Name = "tbxTailWingSpanCm";
            tbxTailWingSpanCm.Size = new System.Drawing.Size(50, 21);
            tbxTailWingSpanCm.TabIndex = 82;
            tbxTailWingSpanCm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ttManageFinFoils.SetToolTip(tbxTailWingSpanCm, "Enter Year in format YYYY.");
            // 
            // tbxTailWingSpanD
            // 
            tbxTailWingSpanD.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbxTailWingSpanD.Location = new System.Drawing.Point(388, 136);
            tbxTailWingSpanD.Name = "tbxTailWingSpanD";
            tbxTailWingSpanD.Size = new System.Drawing.Size(50, 21);
            tbxTailWingSpanD.TabIndex = 83;
            tbxTailWingSpanD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            ttManageFinFoils.SetToolTip(tbxTailWingSpanD, "Enter Year in format YYYY.");
            // 
            // cbxModel
            // 
            cbxModel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbxModel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbxModel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cbxModel.FormattingEnabled = true;
            cbxModel.Location = new System.Drawing.Point(359, 16);
            cbxModel.MaxLength = 255;
            cbxModel.Name = "cbxModel";
            cbxModel.Size = new System.Drawing.Size(180, 21);
            cbxModel.Sorted = true;
            cbxModel.TabIndex = 8;
            // 
            // cbxMake
            // 
            cbxMake.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            cbxMake.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            cbxMake.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            cbxMake.FormattingEnabled = true;
            cbxMake.Location = new System.Drawing.Point(50, 16);
            cbxMake.MaxLength = 255;
            cbxMake.Name = "cbxMake";
            cbxMake.Size = new System.Drawing.Size(180, 21);
            cbxMake.Sorted = true;
            cbxMake.TabIndex = 7;
            // 
            // chbxStatus
            // 
            chbxStatus.AutoSize = true;
            chbxStatus.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            chbxStatus.Location = new System.Drawing.Point(504, 138);
            chbxStatus.Name = "chbxStatus";
            chbxStatus.Size = new System.Drawing.Size(68, 17);
            chbxStatus.TabIndex = 90;
            chbxStatus.Text = "Archived";
            chbxStatus.UseVisualStyleBackColor = true;
            // 
            // pnlFinFoil
            // 
            pnlFinFoil.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnlFinFoil.Controls.Add(tbxTailWingSpanD);
            pnlFinFoil.Controls.Add(tbxTailWingSpanCm);
            pnlFinFoil.Controls.Add(tbxFrontWingSpanD);
            pnlFinFoil.Controls.Add(tbxFrontWingSpanCm);
            pnlFinFoil.Controls.Add(tbxTailWingAreaDSq);
            pnlFinFoil.Controls.Add(tbxFrontWingAreaDSq);
            pnlFinFoil.Controls.Add(tbxFuselageLengthD);
            pnlFinFoil.Controls.Add(tbxFuselageLengthMm);
            pnlFinFoil.Controls.Add(tbxMastLengthD);
            pnlFinFoil.Controls.Add(btnTailWingSpan);
            pnlFinFoil.Controls.Add(btnTailWingArea);
            pnlFinFoil.Controls.Add(btnFrontWingSpan);
            pnlFinFoil.Controls.Add(btnFrontWingArea);
            pnlFinFoil.Controls.Add(btnFuselageLength);
            pnlFinFoil.Controls.Add(btnMastLength);
            pnlFinFoil.Controls.Add(tbxTailWingSpanMm);
            pnlFinFoil.Controls.Add(tbxTailWingAreaCmSq);
            pnlFinFoil.Controls.Add(tbxFrontWingSpanMm);
            pnlFinFoil.Controls.Add(tbxFrontWingAreaCmSq);
            pnlFinFoil.Controls.Add(tbxMastLengthCm);
            pnlFinFoil.Controls.Add(tbxFuselageLengthCm);
            pnlFinFoil.Controls.Add(lblFinFoilNameGen);
            pnlFinFoil.Controls.Add(cbxFinFoilBoxType);
            pnlFinFoil.Controls.Add(lblFinFoilBoxType);
            pnlFinFoil.Controls.Add(chbxStatus);
            pnlFinFoil.Controls.Add(lblFinFoilViewImage);
            pnlFinFoil.Controls.Add(btnFinArea);
            pnlFinFoil.Controls.Add(btnFinLength);
            pnlFinFoil.Controls.Add(tbxFinLengthI2);
            pnlFinFoil.Controls.Add(lblFinLengthISep);
            pnlFinFoil.Controls.Add(tbxFinLengthI1);
            pnlFinFoil.Controls.Add(tbxFinLengthI);
            pnlFinFoil.Controls.Add(tbxFinLengthCm);
            pnlFinFoil.Controls.Add(tbxFinLengthD);
            pnlFinFoil.Controls.Add(cbxModel);
            pnlFinFoil.Controls.Add(cbxMake);
            pnlFinFoil.Controls.Add(tbxImage);
            pnlFinFoil.Controls.Add(lblImage);
            pnlFinFoil.Controls.Add(lblComment);
            pnlFinFoil.Controls.Add(tbxComment);
            pnlFinFoil.Controls.Add(tbxYear);
            pnlFinFoil.Controls.Add(lblYear);
            pnlFinFoil.Controls.Add(btnFinFoilSelectImage);
            pnlFinFoil.Controls.Add(lblModel);
            pnlFinFoil.Controls.Add(lblMake);
            pnlFinFoil.Controls.Add(tbxName);
            pnlFinFoil.Controls.Add(lblName);
            pnlFinFoil.Controls.Add(tbxMastLengthMm);
            pnlFinFoil.Controls.Add(tbxFinAreaCmSq);
            pnlFinFoil.Controls.Add(tbxFinAreaDSq);
            pnlFinFoil.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            pnlFinFoil.Location = new System.Drawing.Point(1, 383);
            pnlFinFoil.Name = "pnlFinFoil";
            pnlFinFoil.Size = new System.Drawing.Size(982, 228);
            pnlFinFoil.TabIndex = 33;
            // 
            // btnTailWingSpan
            // 
            btnTailWingSpan.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnTailWingSpan.Location = new System.Drawing.Point(254, 134);
            btnTailWingSpan.Name = "btnTailWingSpan";
            btnTailWingSpan.Size = new System.Drawing.Size(128, 23);
            btnTailWingSpan.TabIndex = 80;
            btnTailWingSpan.Text = "Tail Wing Span (mm)";
            btnTailWingSpan.UseVisualStyleBackColor = true;
            btnTailWingSpan.Click += new System.EventHandler(btnWingSpan_Click);
            // 
            // btnTailWingArea
            // 
            btnTailWingArea.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnTailWingArea.Location = new System.Drawing.Point(10, 134);
            btnTailWingArea.Name = "btnTailWingArea";
            btnTailWingArea.Size = new System.Drawing.Size(128, 23);
            btnTailWingArea.TabIndex = 70;
            btnTailWingArea.Text = "Tail Wing Area (cm2)";
            btnTailWingArea.UseVisualStyleBackColor = true;
            btnTailWingArea.Click += new System.EventHandler(btnWingArea_Click);
            // 
            // btnFuselageLength
            // 
            btnFuselageLength.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnFuselageLength.Location = new System.Drawing.Point(787, 54);
            btnFuselageLength.Name = "btnFuselageLength";
            btnFuselageLength.Size = new System.Drawing.Size(128, 23);
            btnFuselageLength.TabIndex = 40;
            btnFuselageLength.Text = "Fuselage Length (mm)";
            btnFuselageLength.UseVisualStyleBackColor = true;
            btnFuselageLength.Click += new System.EventHandler(btnFuselageLength_Click);
            // 
            // lblFinFoilNameGen
            // 
            lblFinFoilNameGen.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblFinFoilNameGen.Location = new System.Drawing.Point(513, 178);
            lblFinFoilNameGen.Name = "lblFinFoilNameGen";
            lblFinFoilNameGen.Size = new System.Drawing.Size(18, 18);
            lblFinFoilNameGen.TabIndex = 110;
            lblFinFoilNameGen.Text = " G";
            lblFinFoilNameGen.Click += new System.EventHandler(lblFinFoilNameGen_Click);
            // 
            // cbxFinFoilBoxType
            // 
            cbxFinFoilBoxType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbxFinFoilBoxType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            cbxFinFoilBoxType.FormattingEnabled = true;
            cbxFinFoilBoxType.ItemHeight = 13;
            cbxFinFoilBoxType.Location = new System.Drawing.Point(108, 175);
            cbxFinFoilBoxType.Name = "cbxFinFoilBoxType";
            cbxFinFoilBoxType.Size = new System.Drawing.Size(120, 21);
            cbxFinFoilBoxType.TabIndex = 100;
            // 
            // lblFinFoilBoxType
            // 
            lblFinFoilBoxType.AutoSize = true;
            lblFinFoilBoxType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            lblFinFoilBoxType.Location = new System.Drawing.Point(7, 179);
            lblFinFoilBoxType.Name = "lblFinFoilBoxType";
            lblFinFoilBoxType.Size = new System.Drawing.Size(95, 13);
            lblFinFoilBoxType.TabIndex = 109;
            lblFinFoilBoxType.Text = "Fin / Foil Box Type";
            // 
            // lblFinFoilViewImage
            // 
            lblFinFoilViewImage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblFinFoilViewImage.Location = new System.Drawing.Point(843, 17);
            lblFinFoilViewImage.Name = "lblFinFoilViewImage";
            lblFinFoilViewImage.Size = new System.Drawing.Size(18, 18);
            lblFinFoilViewImage.TabIndex = 10;
            lblFinFoilViewImage.Text = " V";
            lblFinFoilViewImage.Click += new System.EventHandler(lblFinFoilViewImage_Click);
            // 
            // tbxFinLengthI2
            // 
            tbxFinLengthI2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbxFinLengthI2.Location = new System.Drawing.Point(516, 56);
            tbxFinLengthI2.Name = "tbxFinLengthI2";
            tbxFinLengthI2.Size = new System.Drawing.Size(30, 21);
            tbxFinLengthI2.TabIndex = 24;
            tbxFinLengthI2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblFinLengthISep
            // 
            lblFinLengthISep.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblFinLengthISep.Location = new System.Drawing.Point(506, 59);
            lblFinLengthISep.Name = "lblFinLengthISep";
            lblFinLengthISep.Size = new System.Drawing.Size(8, 13);
            lblFinLengthISep.TabIndex = 100;
            lblFinLengthISep.Text = "/";
            // 
            // tbxFinLengthI1
            // 
            tbxFinLengthI1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbxFinLengthI1.Location = new System.Drawing.Point(476, 56);
            tbxFinLengthI1.Name = "tbxFinLengthI1";
            tbxFinLengthI1.Size = new System.Drawing.Size(30, 21);
            tbxFinLengthI1.TabIndex = 23;
            tbxFinLengthI1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxFinLengthI
            // 
            tbxFinLengthI.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbxFinLengthI.Location = new System.Drawing.Point(440, 56);
            tbxFinLengthI.Name = "tbxFinLengthI";
            tbxFinLengthI.Size = new System.Drawing.Size(30, 21);
            tbxFinLengthI.TabIndex = 22;
            tbxFinLengthI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxFinLengthCm
            // 
            tbxFinLengthCm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbxFinLengthCm.Location = new System.Drawing.Point(440, 56);
            tbxFinLengthCm.Name = "tbxFinLengthCm";
            tbxFinLengthCm.Size = new System.Drawing.Size(50, 21);
            tbxFinLengthCm.TabIndex = 21;
            tbxFinLengthCm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxFinLengthD
            // 
            tbxFinLengthD.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbxFinLengthD.Location = new System.Drawing.Point(440, 56);
            tbxFinLengthD.Name = "tbxFinLengthD";
            tbxFinLengthD.Size = new System.Drawing.Size(50, 21);
            tbxFinLengthD.TabIndex = 25;
            tbxFinLengthD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxImage
            // 
            tbxImage.Enabled = false;
            tbxImage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbxImage.Location = new System.Drawing.Point(681, 16);
            tbxImage.Name = "tbxImage";
            tbxImage.ReadOnly = true;
            tbxImage.Size = new System.Drawing.Size(160, 21);
            tbxImage.TabIndex = 81;
            tbxImage.TabStop = false;
            // 
            // lblImage
            // 
            lblImage.AutoSize = true;
            lblImage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblImage.Location = new System.Drawing.Point(638, 19);
            lblImage.Name = "lblImage";
            lblImage.Size = new System.Drawing.Size(37, 13);
            lblImage.TabIndex = 80;
            lblImage.Text = "Image";
            // 
            // lblComment
            // 
            lblComment.AutoSize = true;
            lblComment.Font = new System.Drawing.Font("Tahoma", 8.25F);
            lblComment.Location = new System.Drawing.Point(505, 99);
            lblComment.Name = "lblComment";
            lblComment.Size = new System.Drawing.Size(66, 13);
            lblComment.TabIndex = 70;
            lblComment.Text = "Comment →";
            // 
            // tbxComment
            // 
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
            // 
            // lblYear
            // 
            lblYear.AutoSize = true;
            lblYear.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblYear.Location = new System.Drawing.Point(7, 59);
            lblYear.Name = "lblYear";
            lblYear.Size = new System.Drawing.Size(29, 13);
            lblYear.TabIndex = 34;
            lblYear.Text = "Year";
            // 
            // btnFinFoilSelectImage
            // 
            btnFinFoilSelectImage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            btnFinFoilSelectImage.Location = new System.Drawing.Point(874, 14);
            btnFinFoilSelectImage.Name = "btnFinFoilSelectImage";
            btnFinFoilSelectImage.Size = new System.Drawing.Size(100, 23);
            btnFinFoilSelectImage.TabIndex = 9;
            btnFinFoilSelectImage.Text = "Select Image";
            btnFinFoilSelectImage.UseVisualStyleBackColor = true;
            btnFinFoilSelectImage.Click += new System.EventHandler(btnFinFoilSelectImage_Click);
            // 
            // lblModel
            // 
            lblModel.AutoSize = true;
            lblModel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblModel.Location = new System.Drawing.Point(318, 19);
            lblModel.Name = "lblModel";
            lblModel.Size = new System.Drawing.Size(35, 13);
            lblModel.TabIndex = 30;
            lblModel.Text = "Model";
            // 
            // lblMake
            // 
            lblMake.AutoSize = true;
            lblMake.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblMake.Location = new System.Drawing.Point(7, 19);
            lblMake.Name = "lblMake";
            lblMake.Size = new System.Drawing.Size(32, 13);
            lblMake.TabIndex = 28;
            lblMake.Text = "Make";
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            lblName.Location = new System.Drawing.Point(268, 179);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(34, 13);
            lblName.TabIndex = 26;
            lblName.Text = "Name";
            // 
            // tbxFinAreaCmSq
            // 
            tbxFinAreaCmSq.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbxFinAreaCmSq.Location = new System.Drawing.Point(241, 56);
            tbxFinAreaCmSq.Name = "tbxFinAreaCmSq";
            tbxFinAreaCmSq.Size = new System.Drawing.Size(50, 21);
            tbxFinAreaCmSq.TabIndex = 16;
            tbxFinAreaCmSq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxFinAreaDSq
            // 
            tbxFinAreaDSq.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            tbxFinAreaDSq.Location = new System.Drawing.Point(241, 56);
            tbxFinAreaDSq.Name = "tbxFinAreaDSq";
            tbxFinAreaDSq.Size = new System.Drawing.Size(50, 21);
            tbxFinAreaDSq.TabIndex = 17;
            tbxFinAreaDSq.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // btnEdit
            // 
            btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnEdit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnEdit.Location = new System.Drawing.Point(702, 581);
            btnEdit.Name = "btnEdit";
            btnEdit.Size = new System.Drawing.Size(75, 23);
            btnEdit.TabIndex = 3;
            btnEdit.Text = "Edit";
            btnEdit.UseVisualStyleBackColor = true;
            btnEdit.Click += new System.EventHandler(btnEdit_Click);
            // 
            // btnExit
            // 
            btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnExit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnExit.Location = new System.Drawing.Point(900, 581);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(75, 23);
            btnExit.TabIndex = 1;
            btnExit.Text = "Exit";
            btnExit.UseVisualStyleBackColor = true;
            btnExit.Click += new System.EventHandler(btnExit_Click);
            // 
            // btnDelete
            // 
            btnDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnDelete.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnDelete.Location = new System.Drawing.Point(801, 581);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new System.Drawing.Size(75, 23);
            btnDelete.TabIndex = 4;
            btnDelete.Text = "Delete";
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += new System.EventHandler(btnDelete_Click);
            // 
            // btnAdd
            // 
            btnAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnAdd.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnAdd.Location = new System.Drawing.Point(603, 581);
            btnAdd.Name = "btnAdd";
            btnAdd.Size = new System.Drawing.Size(75, 23);
            btnAdd.TabIndex = 2;
            btnAdd.Text = "Add";
            btnAdd.UseVisualStyleBackColor = true;
            btnAdd.Click += new System.EventHandler(btnAdd_Click);
            // 
            // btnOK
            // 
            btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnOK.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnOK.Location = new System.Drawing.Point(603, 581);
            btnOK.Name = "btnOK";
            btnOK.Size = new System.Drawing.Size(75, 23);
            btnOK.TabIndex = 5;
            btnOK.Text = "OK";
            btnOK.UseVisualStyleBackColor = true;
            btnOK.Click += new System.EventHandler(btnOK_Click);
            // 
            // btnCancel
            // 
            btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            btnCancel.Location = new System.Drawing.Point(702, 581);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(75, 23);
            btnCancel.TabIndex = 6;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new System.EventHandler(btnCancel_Click);
            // 
            // dgvFinFoil
            // 
            dgvFinFoil.AllowUserToAddRows = false;
            dgvFinFoil.AllowUserToDeleteRows = false;
            dgvFinFoil.AllowUserToResizeRows = false;
            dgvFinFoil.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dgvFinFoil.CausesValidation = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvFinFoil.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvFinFoil.ColumnHeadersHeight = 43;
            dgvFinFoil.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvFinFoil.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            dgvFinFoil.EnableHeadersVisualStyles = false;
            dgvFinFoil.Location = new System.Drawing.Point(12, 12);
            dgvFinFoil.MultiSelect = false;
            dgvFinFoil.Name = "dgvFinFoil";
            dgvFinFoil.ReadOnly = true;
            dgvFinFoil.RowHeadersVisible = false;
            dgvFinFoil.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvFinFoil.ShowEditingIcon = false;
            dgvFinFoil.Size = new System.Drawing.Size(960, 370);
            dgvFinFoil.StandardTab = true;
            dgvFinFoil.TabIndex = 200;
            dgvFinFoil.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(dgv_CellFormatting);
            dgvFinFoil.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(dgv_CellMouseDoubleClick);
            dgvFinFoil.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(dgv_CellMouseEnter);
            dgvFinFoil.RowEnter += new System.Windows.Forms.DataGridViewCellEventHandler(dgv_RowEnter);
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
            // frmFinFoilManager
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(984, 612);
            Controls.Add(dgvFinFoil);
            Controls.Add(btnAdd);
            Controls.Add(btnEdit);
            Controls.Add(btnDelete);
            Controls.Add(btnExit);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            Controls.Add(pnlFinFoil);
            Controls.Add(pnlWorking);
            Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            MinimumSize = new System.Drawing.Size(1000, 650);
            Name = "frmFinFoilManager";
            Text = "Fins / Foils";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(frmManageFinFoils_FormClosing);
            HelpRequested += new System.Windows.Forms.HelpEventHandler(frmManageFinFoils_HelpRequested);
            KeyPress += new System.Windows.Forms.KeyPressEventHandler(frmManageFinFoils_KeyPress);
            pnlFinFoil.ResumeLayout(false);
            pnlFinFoil.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dgvFinFoil)).EndInit();
            pnlWorking.ResumeLayout(false);
            ResumeLayout(false);
        }
        #endregion Designer
        #endregion Methods

        #region Form Items
        /// <summary>
        /// Container for non-control components created in InitializeComponent, such as the
        /// tooltip; it is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Panel pnlFinFoil;
        private System.Windows.Forms.TextBox tbxYear;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.Button btnFinFoilSelectImage;
        private System.Windows.Forms.Label lblModel;
        private System.Windows.Forms.Label lblMake;
        private System.Windows.Forms.TextBox tbxName;
        private System.Windows.Forms.Label lblName;
        /// <summary>
        /// Read-only grid of records; its RowEnter drives the detail panel and its CellFormatting
        /// supplies the text shown in the measure columns.
        /// </summary>
        private System.Windows.Forms.DataGridView dgvFinFoil;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Label lblComment;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox tbxComment;
        /// <summary>
        /// Read-only and disabled, it only displays the name of the image with ID ImageID.
        /// </summary>
        private System.Windows.Forms.TextBox tbxImage;
        private System.Windows.Forms.Label lblImage;
        private System.Windows.Forms.ComboBox cbxMake;
        private System.Windows.Forms.ComboBox cbxModel;
        /// <summary>
        /// Tooltip provider for the whole form; its texts are set in SetToolTips and its popup
        /// delay is set there too.
        /// </summary>
        private System.Windows.Forms.ToolTip ttManageFinFoils;
        private System.Windows.Forms.TextBox tbxFinLengthI2;
        private System.Windows.Forms.TextBox tbxFinLengthI1;
        private System.Windows.Forms.TextBox tbxFinLengthI;
        private System.Windows.Forms.TextBox tbxFinLengthD;
        /// <summary>
        /// Visible only while fin length is in UnitType.inchF.
        /// </summary>
        private System.Windows.Forms.Label lblFinLengthISep;
        private System.Windows.Forms.TextBox tbxFinLengthCm;
        private System.Windows.Forms.Button btnFinLength;
        private System.Windows.Forms.TextBox tbxFinAreaDSq;
        private System.Windows.Forms.Button btnFinArea;
        private System.Windows.Forms.TextBox tbxFinAreaCmSq;
        /// <summary>
        /// Used as a click target for viewing the linked image; ShowViewImageButton and the image
        /// selector toggle whether it is enabled.
        /// </summary>
        private System.Windows.Forms.Label lblFinFoilViewImage;
        private System.Windows.Forms.CheckBox chbxStatus;
        private System.Windows.Forms.ComboBox cbxFinFoilBoxType;
        private System.Windows.Forms.Label lblFinFoilBoxType;
        /// <summary>
        /// Message panel shown over the form during commits by ShowWorking; it starts hidden and is
        /// centred each time it is shown.
        /// </summary>
        private System.Windows.Forms.Panel pnlWorking;
        private System.Windows.Forms.Label lblWorking;
        /// <summary>
        /// Clicking it writes a generated name into tbxName; it is enabled only in add or edit
        /// mode.
        /// </summary>
        private System.Windows.Forms.Label lblFinFoilNameGen;
        private System.Windows.Forms.TextBox tbxTailWingSpanMm;
        private System.Windows.Forms.TextBox tbxTailWingAreaCmSq;
        private System.Windows.Forms.TextBox tbxFrontWingSpanMm;
        private System.Windows.Forms.TextBox tbxFrontWingAreaCmSq;
        private System.Windows.Forms.TextBox tbxMastLengthCm;
        private System.Windows.Forms.TextBox tbxFuselageLengthCm;
        private System.Windows.Forms.Button btnTailWingSpan;
        private System.Windows.Forms.Button btnTailWingArea;
        private System.Windows.Forms.Button btnFrontWingSpan;
        private System.Windows.Forms.Button btnFrontWingArea;
        private System.Windows.Forms.Button btnFuselageLength;
        private System.Windows.Forms.Button btnMastLength;
        private System.Windows.Forms.TextBox tbxTailWingSpanD;
        private System.Windows.Forms.TextBox tbxTailWingSpanCm;
        private System.Windows.Forms.TextBox tbxFrontWingSpanD;
        private System.Windows.Forms.TextBox tbxFrontWingSpanCm;
        private System.Windows.Forms.TextBox tbxTailWingAreaDSq;
        private System.Windows.Forms.TextBox tbxFrontWingAreaDSq;
        private System.Windows.Forms.TextBox tbxFuselageLengthD;
        private System.Windows.Forms.TextBox tbxFuselageLengthMm;
        private System.Windows.Forms.TextBox tbxMastLengthD;
        private System.Windows.Forms.TextBox tbxMastLengthMm;
        #endregion Form Items
    }
}
