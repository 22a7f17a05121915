/*
 * Shows a settings dialog that loads the default startup rider and the default measurement units
 * for board, fin, foil and session fields from one STCDB instance. The user can change these
 * values, reset them to built-in choices, or save them. The constructor order matters: the combo
 * lists are filled before stored values are selected, because a DropDownList combo can only select
 * text that is already in its items. On OK, the displayed texts are turned back into unit keys,
 * written with UpdateRow, committed, and the form closes. Closing clears every combo data source
 * and drops the STCDB reference. A separate button loads a license key file through the same
 * object.
 */
using Ixlano.ST.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixlano.ST
{
    public class frmSessionTrackerCFG : FormHelper
    {
        /// <summary>
        /// The single data access object shared by every handler. ClearDataSources sets it to null
        /// during FormClosing, so nothing may use it after the form starts closing.
        /// </summary>
        private STCDB stcdb;

        #region "Constructor"
        /// <summary>
        /// The order is required. InitializeComponent creates the controls, SetControlsText
        /// overwrites designer captions, SetupDataSources fills the lists, SetupControls selects
        /// stored values, and SetDelegates hands the cancel handler to the base class. If the
        /// database cannot be read, SetupDataSources ends the process before the constructor
        /// returns.
        /// </summary>
        public frmSessionTrackerCFG()
        {
            this.stcdb = new STCDB();

            InitializeComponent();
            SetControlsText();
            SetupDataSources();
            SetupControls();
            SetDelegates();
        }
        #endregion

        #region "Internal"
        /// <summary>
        /// InitializeComponent sets KeyPreview to true, so the form sees key presses before the
        /// focused control and passes them to the inherited handler.
        /// </summary>
        private void frmProgramSettings_KeyPress(object sender, KeyPressEventArgs e)
        {
            frmHelper_KeyPress(sender, e);
        }

        /// <summary>
        /// Combo sources are cleared and stcdb is nulled before the inherited closing logic runs.
        /// </summary>
        private void frmProgramSettings_FormClosing(object sender, FormClosingEventArgs e)
        {
            ClearDataSources();
            frmHelper_FormClosing(sender, e);
        }

        private void frmProgramSettings_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            frmHelpRequested(sender, hlpevent);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Title and filter are reset from resources on every click, which overrides the designer's
        /// filter. The dialog starts in the application folder.
        /// </summary>
        private void btnRegKey_Click(object sender, EventArgs e)
        {
            ofdSettings.Title = Resources.Str_Msg_OFD_SelectRegKey;
            ofdSettings.Filter = Resources.Str_OFDReg;
            ofdSettings.InitialDirectory = Application.StartupPath;
            // Any result other than Cancel is treated as a chosen file.
            if (ofdSettings.ShowDialog() != DialogResult.Cancel)
            {
                try
                {
                    stcdb.UpdateRegKey(ofdSettings.FileName);
                    // @NAME becomes first and last name joined by one space, and @DATE becomes the
                    // registration date, both read back from stcdb after the update.
                    MessageBox.Show(
                        Resources.Str_Msg_SuccessReg
                            .Replace("@NAME", stcdb.GetRFName() + " " + stcdb.GetRLName())
                            .Replace("@DATE", stcdb.GetRDate())
                        , Resources.Str_Cap_Attention
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Asterisk
                        , MessageBoxDefaultButton.Button1
                    );
                }
                catch
                {
                    // Any exception from UpdateRegKey or from the name and date getters ends up
                    // here. It is shown to the user and not rethrown.
                    MessageBox.Show(
                        Resources.Str_Err_FailReg
                        , Resources.Str_Cap_ErrorsEncountered
                        , MessageBoxButtons.OK
                        , MessageBoxIcon.Asterisk
                        , MessageBoxDefaultButton.Button1
                    );
                }
            }
        }

        private void btnReset_Click(object sender, EventArgs e)
        {
            // The inherited change flag is set even if every value already matched the defaults.
            RowChangesMade = true;
            // Selects the rider whose value is 1 in the combo's data source.
            cbxStartupRider.SelectedValue = 1;
            // MeasureUnitDS maps a UnitType to its display text. Assigning that text makes the
            // DropDownList select the matching item. Nothing is saved until OK.
            cbxDefSessionDistanceUnit.Text = stcdb.MeasureUnitDS[MeasureUnit.UnitType.kilom];
            cbxDefBoardLengthUnit.Text = stcdb.MeasureUnitDS[MeasureUnit.UnitType.cent];
            cbxDefBoardWidthUnit.Text = stcdb.MeasureUnitDS[MeasureUnit.UnitType.cent];
            cbxDefFinAreaUnit.Text = stcdb.MeasureUnitDS[MeasureUnit.UnitType.centSq];
            cbxDefFinLengthUnit.Text = stcdb.MeasureUnitDS[MeasureUnit.UnitType.cent];
            cbxDefMastLengthUnit.Text = stcdb.MeasureUnitDS[MeasureUnit.UnitType.millm];
            cbxDefFuselageLengthUnit.Text = stcdb.MeasureUnitDS[MeasureUnit.UnitType.millm];
            cbxDefWingAreaUnit.Text = stcdb.MeasureUnitDS[MeasureUnit.UnitType.centSq];
            cbxDefWingSpanUnit.Text = stcdb.MeasureUnitDS[MeasureUnit.UnitType.millm];
            cbxDefSessionSwellHeightUnit.Text = stcdb.MeasureUnitDS[MeasureUnit.UnitType.foot];
            cbxDefSessionWindSpeedUnit.Text = stcdb.MeasureUnitDS[MeasureUnit.UnitType.knt];
            cbxDefBoardThickUnit.Text = stcdb.MeasureUnitDS[MeasureUnit.UnitType.cent];
        }

        /// <summary>
        /// FindKey turns each displayed text back into its unit key. The argument order must match
        /// UpdateRow's parameters: rider, board length, thickness, width, fin area, fin length,
        /// mast, fuselage, wing area, wing span, distance, swell height, wind speed.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            stcdb.UpdateRow(
                (int)cbxStartupRider.SelectedValue,
                stcdb.FindKey(cbxDefBoardLengthUnit.Text),
                stcdb.FindKey(cbxDefBoardThickUnit.Text),
                stcdb.FindKey(cbxDefBoardWidthUnit.Text),
                stcdb.FindKey(cbxDefFinAreaUnit.Text),
                stcdb.FindKey(cbxDefFinLengthUnit.Text),
                stcdb.FindKey(cbxDefMastLengthUnit.Text),
                stcdb.FindKey(cbxDefFuselageLengthUnit.Text),
                stcdb.FindKey(cbxDefWingAreaUnit.Text),
                stcdb.FindKey(cbxDefWingSpanUnit.Text),
                stcdb.FindKey(cbxDefSessionDistanceUnit.Text),
                stcdb.FindKey(cbxDefSessionSwellHeightUnit.Text),
                stcdb.FindKey(cbxDefSessionWindSpeedUnit.Text)
            );
            // This is a direct call that runs on the UI thread. It commits the changes and closes
            // the form.
            bgwDB_DoWork(Resources.Str_Msg_Saving);
        }
        
        private void cbx_SelectionChangeCommitted(object sender, EventArgs e)
        { }

        /// <summary>
        /// The working panel is shown, the commit runs, and then the panel is hidden, the edit
        /// flags are cleared and the form is closed. These final steps run whether the commit
        /// succeeded or the error box was shown.
        /// </summary>
        private void bgwDB_DoWork(string StatusMsg)
        {
            ShowWorking(StatusMsg);
            try
            {
                stcdb.CommitTableChanges();
            }
            catch (Exception)
            {
                MessageBox.Show(
                    Resources.Str_Err_CannotSave
                    , Resources.Str_Cap_ErrorsEncountered
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Hand
                    , MessageBoxDefaultButton.Button1
                );
            }

            HideWorking();
            RowAdding = false;
            RowEditing = false;
            Close();
        }

        /// <summary>
        /// Clears all 13 combos that SetupDataSources filled, then drops stcdb. Any exception shows
        /// an error and terminates the process.
        /// </summary>
        private void ClearDataSources()
        {
            try
            {
                stcdb.ClearCB(ref cbxStartupRider);
                stcdb.ClearCB(ref cbxDefBoardLengthUnit);
                stcdb.ClearCB(ref cbxDefBoardThickUnit);
                stcdb.ClearCB(ref cbxDefBoardWidthUnit);
                stcdb.ClearCB(ref cbxDefFinAreaUnit);
                stcdb.ClearCB(ref cbxDefFinLengthUnit);
                stcdb.ClearCB(ref cbxDefMastLengthUnit);
                stcdb.ClearCB(ref cbxDefFuselageLengthUnit);
                stcdb.ClearCB(ref cbxDefWingAreaUnit);
                stcdb.ClearCB(ref cbxDefWingSpanUnit);
                stcdb.ClearCB(ref cbxDefSessionDistanceUnit);
                stcdb.ClearCB(ref cbxDefSessionSwellHeightUnit);
                stcdb.ClearCB(ref cbxDefSessionWindSpeedUnit);

                stcdb = null;
            }
            catch (Exception)
            {
                MessageBox.Show(
                    Resources.Str_Err_FreeDB
                    , Resources.Str_Cap_ErrorsEncountered
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Hand
                    , MessageBoxDefaultButton.Button1
                );
                // Exit code -1 ends the whole process at once, not only this form.
                Environment.Exit(-1);
            }
        }

        /// <summary>
        /// Reads the settings row with key 1. Each stored unit number is cast to UnitType and
        /// looked up in MeasureUnitDS. For example, a stored value equal to UnitType.cent gives the
        /// same text that the reset button writes for board length, so the combo selects that item.
        /// </summary>
        private void SetupControls()
        {
            cbxStartupRider.SelectedValue = stcdb.GetSTDefRider(1);
            cbxDefBoardLengthUnit.Text = stcdb.MeasureUnitDS[(MeasureUnit.UnitType)stcdb.GetSTDefBoardLengthUnit(1)];
            cbxDefBoardThickUnit.Text = stcdb.MeasureUnitDS[(MeasureUnit.UnitType)stcdb.GetSTDefBoardThickUnit(1)];
            cbxDefBoardWidthUnit.Text = stcdb.MeasureUnitDS[(MeasureUnit.UnitType)stcdb.GetSTDefBoardWidthUnit(1)];
            cbxDefFinAreaUnit.Text = stcdb.MeasureUnitDS[(MeasureUnit.UnitType)stcdb.GetSTDefFinAreaUnit(1)];
            cbxDefFinLengthUnit.Text = stcdb.MeasureUnitDS[(MeasureUnit.UnitType)stcdb.GetSTDefFinLengthUnit(1)];
            cbxDefMastLengthUnit.Text = stcdb.MeasureUnitDS[(MeasureUnit.UnitType)stcdb.GetSTDefMastLengthUnit(1)];
            cbxDefFuselageLengthUnit.Text = stcdb.MeasureUnitDS[(MeasureUnit.UnitType)stcdb.GetSTDefFuselageLengthUnit(1)];
            cbxDefWingAreaUnit.Text = stcdb.MeasureUnitDS[(MeasureUnit.UnitType)stcdb.GetSTDefWingAreaUnit(1)];
            cbxDefWingSpanUnit.Text = stcdb.MeasureUnitDS[(MeasureUnit.UnitType)stcdb.GetSTDefWingSpanUnit(1)];
            cbxDefSessionDistanceUnit.Text = stcdb.MeasureUnitDS[(MeasureUnit.UnitType)stcdb.GetSTDefSessionDistanceUnit(1)];
            cbxDefSessionSwellHeightUnit.Text = stcdb.MeasureUnitDS[(MeasureUnit.UnitType)stcdb.GetSTDefSessionSwellHeightUnit(1)];
            cbxDefSessionWindSpeedUnit.Text = stcdb.MeasureUnitDS[(MeasureUnit.UnitType)stcdb.GetSTDefSessionWindSpeedUnit(1)];
            // Starts keyboard input on the rider selector.
            cbxStartupRider.Focus();
        }

        /// <summary>
        /// Resource strings replace the designer's literal captions, so the shown text follows the
        /// resources.
        /// </summary>
        private void SetControlsText()
        {
            Text = Resources.Str_Settings;
            btnCancel.Text = Resources.Str_Cancel;
            btnOK.Text = Resources.Str_OK;
            btnRegKey.Text = Resources.Str_LoadRegKey;
            btnReset.Text = Resources.Str_ResetDefaults;
            gbBoardUnits.Text = Resources.Str_DefaultBoardUnits;
            gbFinUnits.Text = Resources.Str_DefaultFinUnits;
            gbSessionUnits.Text = Resources.Str_DefaultSessionUnits;
            lblDefBoardLengthUnit.Text = Resources.Str_Length;
            lblDefBoardThickUnit.Text = Resources.Str_Thick;
            lblDefBoardWidthUnit.Text = Resources.Str_Width;
            lblDefFinAreaUnit.Text = Resources.Str_Area;
            lblDefFinLengthUnit.Text = Resources.Str_Length;
            lblDefMastLengthUnit.Text = Resources.Str_MastLength;
            lblDefFuselageLengthUnit.Text = Resources.Str_FuselageLength;
            lblDefWingAreaUnit.Text = Resources.Str_WingArea;
            lblDefWingSpanUnit.Text = Resources.Str_WingSpan;
            lblDefSessionDistanceUnit.Text = Resources.Str_Distance;
            lblDefSessionSwellHeightUnit.Text = Resources.Str_SwellHeight;
            lblDefSessionWindSpeedUnit.Text = Resources.Str_WindSpeed;
            lblStartupRider.Text = Resources.Str_StartupRider;
        }

        private void SetDelegates()
        {
            // Stores the cancel handler in the inherited btnCancel_Click_D field.
            btnCancel_Click_D = btnCancel_Click;
        }

        /// <summary>
        /// The 13 fill calls must complete before SetupControls, which selects items by text.
        /// </summary>
        private void SetupDataSources()
        {
            try
            {
                stcdb.FillStartupRiderCB(ref cbxStartupRider);
                stcdb.FillDefaultBoardLengthCB(ref cbxDefBoardLengthUnit);
                stcdb.FillDefaultBoardThickCB(ref cbxDefBoardThickUnit);
                stcdb.FillDefaultBoardWidthCB(ref cbxDefBoardWidthUnit);
                stcdb.FillDefaultFinAreaCB(ref cbxDefFinAreaUnit);
                stcdb.FillDefaultFinLengthCB(ref cbxDefFinLengthUnit);
                stcdb.FillDefaultMastLengthCB(ref cbxDefMastLengthUnit);
                stcdb.FillDefaultFuselageLengthCB(ref cbxDefFuselageLengthUnit);
                stcdb.FillDefaultWingAreaCB(ref cbxDefWingAreaUnit);
                stcdb.FillDefaultWingSpanCB(ref cbxDefWingSpanUnit);
                stcdb.FillDefaultSessionDistanceCB(ref cbxDefSessionDistanceUnit);
                stcdb.FillDefaultSessionSwellHeightCB(ref cbxDefSessionSwellHeightUnit);
                stcdb.FillDefaultSessionWindSpeedCB(ref cbxDefSessionWindSpeedUnit);
            }
            catch (Exception)
            {
                // @FN is replaced by Program.DBPathFile, so the message names the database file.
                // The process then exits with -1.
                MessageBox.Show(
                    Resources.Str_Err_CannotReadDB.Replace("@FN", Program.DBPathFile)
                    , Resources.Str_Cap_ErrorsEncountered
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Hand
                    , MessageBoxDefaultButton.Button1
                );
                Environment.Exit(-1);
            }
        }

        /// <summary>
        /// Disables the form's controls, then explicitly enables the panel and its label so the
        /// status message stays readable.
        /// </summary>
        private void ShowWorking(string Msg)
        {
            ToggleFormControls(this, false);
            lblWorking.Text = Msg;
            // Centers the panel using integer division. With the fixed 450×510 form and the 263×36
            // panel, x = 225 − 131 = 94 and y = 255 − 18 = 237.
            pnlWorking.Location = new Point((Width / 2) - (pnlWorking.Width / 2), (Height / 2) - (pnlWorking.Height / 2));
            pnlWorking.Visible = true;
            pnlWorking.Enabled = true;
            lblWorking.Enabled = true;
            pnlWorking.BringToFront();
            // Forces an immediate repaint, because the commit that follows blocks the UI thread
            // and the panel would otherwise not be drawn.
            pnlWorking.Refresh();
        }

        /// <summary>
        /// Must be paired with ShowWorking so the controls it disabled are re-enabled.
        /// </summary>
        private void HideWorking()
        {
            pnlWorking.Visible = false;
            ToggleFormControls(this, true);
        }
        #endregion

        #region "Windows Generated"
        /// <summary>
        /// Disposes the component container, which owns the tooltip, before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private IContainer components;
        private ToolTip ttSettings;
        private Label lblStartupRider;
        private ComboBox cbxStartupRider;
        private Label lblDefBoardLengthUnit;
        private ComboBox cbxDefBoardLengthUnit;
        private Label lblDefBoardWidthUnit;
        private ComboBox cbxDefBoardWidthUnit;
        private Label lblDefSessionDistanceUnit;
        private Label lblDefSessionSwellHeightUnit;
        private ComboBox cbxDefSessionDistanceUnit;
        private ComboBox cbxDefSessionSwellHeightUnit;
        private GroupBox gbBoardUnits;
        private Button btnCancel;
        private Button btnOK;
        private Button btnReset;
        private FolderBrowserDialog fbrSettings;
        private ComboBox cbxDefSessionWindSpeedUnit;
        private Label lblDefSessionWindSpeedUnit;
        /// <summary>
        /// The designer filter set here is replaced in btnRegKey_Click before the dialog is shown.
        /// </summary>
        private OpenFileDialog ofdSettings;
        private Button btnRegKey;
        private ComboBox cbxDefBoardThickUnit;
        private Label lblDefBoardThickUnit;
        private GroupBox gbFinUnits;
        private Label lblDefFinLengthUnit;
        private ComboBox cbxDefFinLengthUnit;
        private GroupBox gbSessionUnits;
        private Label lblDefFinAreaUnit;
        private ComboBox cbxDefFinAreaUnit;
        private Panel pnlWorking;
        private Label lblWorking;
        private GroupBox gbFoilUnits;
        private Label lblDefMastLengthUnit;
        private ComboBox cbxDefMastLengthUnit;
        private Label lblDefFuselageLengthUnit;
        private ComboBox cbxDefFuselageLengthUnit;
        private Label lblDefWingSpanUnit;
        private ComboBox cbxDefWingSpanUnit;
        private Label lblDefWingAreaUnit;
        private ComboBox cbxDefWingAreaUnit;

        /// <summary>
        /// The minimum and maximum sizes are both 450×510, which fixes the form size used when
        /// centering the working panel. The form's closing, help and key handlers are wired at the
        /// end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSessionTrackerCFG));
            this.ttSettings = new System.Windows.Forms.ToolTip(this.components);
            this.lblStartupRider = new System.Windows.Forms.Label();
            this.cbxStartupRider = new System.Windows.Forms.ComboBox();
            this.lblDefBoardLengthUnit = new System.Windows.Forms.Label();
            this.cbxDefBoardLengthUnit = new System.Windows.Forms.ComboBox();
            this.lblDefBoardWidthUnit = new System.Windows.Forms.Label();
            this.cbxDefBoardWidthUnit = new System.Windows.Forms.ComboBox();
            this.lblDefSessionDistanceUnit = new System.Windows.Forms.Label();
            this.lblDefSessionSwellHeightUnit = new System.Windows.Forms.Label();
            this.cbxDefSessionDistanceUnit = new System.Windows.Forms.ComboBox();
            this.cbxDefSessionSwellHeightUnit = new System.Windows.Forms.ComboBox();
            this.gbBoardUnits = new System.Windows.Forms.GroupBox();
            this.cbxDefBoardThickUnit = new System.Windows.Forms.ComboBox();
            this.lblDefBoardThickUnit = new System.Windows.Forms.Label();
            this.cbxDefSessionWindSpeedUnit = new System.Windows.Forms.ComboBox();
            this.lblDefSessionWindSpeedUnit = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnReset = new System.Windows.Forms.Button();
            this.fbrSettings = new System.Windows.Forms.FolderBrowserDialog();
            this.ofdSettings = new System.Windows.Forms.OpenFileDialog();
            this.btnRegKey = new System.Windows.Forms.Button();
            this.gbFinUnits = new System.Windows.Forms.GroupBox();
            this.lblDefFinAreaUnit = new System.Windows.Forms.Label();
            this.cbxDefFinAreaUnit = new System.Windows.Forms.ComboBox();
            this.lblDefFinLengthUnit = new System.Windows.Forms.Label();
            this.cbxDefFinLengthUnit = new System.Windows.Forms.ComboBox();
            this.gbSessionUnits = new System.Windows.Forms.GroupBox();
            this.pnlWorking = new System.Windows.Forms.Panel();
            this.lblWorking = new System.Windows.Forms.Label();
            this.gbFoilUnits = new System.Windows.Forms.GroupBox();
            this.lblDefWingSpanUnit = new System.Windows.Forms.Label();
            this.cbxDefWingSpanUnit = new System.Windows.Forms.ComboBox();
            this.lblDefWingAreaUnit = new System.Windows.Forms.Label();
            this.cbxDefWingAreaUnit = new System.Windows.Forms.ComboBox();
            this.lblDefFuselageLengthUnit = new System.Windows.Forms.Label();
            this.cbxDefFuselageLengthUnit = new System.Windows.Forms.ComboBox();
            this.lblDefMastLengthUnit = new System.Windows.Forms.Label();
            this.cbxDefMastLengthUnit = new System.Windows.Forms.ComboBox();
            this.gbBoardUnits.SuspendLayout();
            this.gbFinUnits.SuspendLayout();
            this.gbSessionUnits.SuspendLayout();
            this.pnlWorking.SuspendLayout();
            this.gbFoilUnits.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblStartupRider
            // 
            this.lblStartupRider.AutoSize = true;
            this.lblStartupRider.Location = new System.Drawing.Point(13, 17);
            this.lblStartupRider.Name = "lblStartupRider";
            this.lblStartupRider.Size = new System.Drawing.Size(71, 13);
            this.lblStartupRider.TabIndex = 3;
            this.lblStartupRider.Text = "Startup Rider";
            // 
            // cbxStartupRider
            // 
            this.cbxStartupRider.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxStartupRider.FormattingEnabled = true;
            this.cbxStartupRider.Location = new System.Drawing.Point(90, 16);
            this.cbxStartupRider.Name = "cbxStartupRider";
            this.cbxStartupRider.Size = new System.Drawing.Size(224, 21);
            this.cbxStartupRider.TabIndex = 3;
            this.cbxStartupRider.SelectionChangeCommitted += new System.EventHandler(this.cbx_SelectionChangeCommitted);
            // 
            // lblDefBoardLengthUnit
            // 
            this.lblDefBoardLengthUnit.AutoSize = true;
            this.lblDefBoardLengthUnit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefBoardLengthUnit.Location = new System.Drawing.Point(6, 23);
            this.lblDefBoardLengthUnit.Name = "lblDefBoardLengthUnit";
            this.lblDefBoardLengthUnit.Size = new System.Drawing.Size(40, 13);
            this.lblDefBoardLengthUnit.TabIndex = 5;
            this.lblDefBoardLengthUnit.Text = "Length";
            // 
            // cbxDefBoardLengthUnit
            // 
            this.cbxDefBoardLengthUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDefBoardLengthUnit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDefBoardLengthUnit.FormattingEnabled = true;
            this.cbxDefBoardLengthUnit.Location = new System.Drawing.Point(51, 20);
            this.cbxDefBoardLengthUnit.Name = "cbxDefBoardLengthUnit";
            this.cbxDefBoardLengthUnit.Size = new System.Drawing.Size(150, 21);
            this.cbxDefBoardLengthUnit.TabIndex = 4;
            this.cbxDefBoardLengthUnit.SelectionChangeCommitted += new System.EventHandler(this.cbx_SelectionChangeCommitted);
            // 
            // lblDefBoardWidthUnit
            // 
            this.lblDefBoardWidthUnit.AutoSize = true;
            this.lblDefBoardWidthUnit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefBoardWidthUnit.Location = new System.Drawing.Point(222, 23);
            this.lblDefBoardWidthUnit.Name = "lblDefBoardWidthUnit";
            this.lblDefBoardWidthUnit.Size = new System.Drawing.Size(35, 13);
            this.lblDefBoardWidthUnit.TabIndex = 7;
            this.lblDefBoardWidthUnit.Text = "Width";
            // 
            // cbxDefBoardWidthUnit
            // 
            this.cbxDefBoardWidthUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDefBoardWidthUnit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDefBoardWidthUnit.FormattingEnabled = true;
            this.cbxDefBoardWidthUnit.Location = new System.Drawing.Point(263, 20);
            this.cbxDefBoardWidthUnit.Name = "cbxDefBoardWidthUnit";
            this.cbxDefBoardWidthUnit.Size = new System.Drawing.Size(150, 21);
            this.cbxDefBoardWidthUnit.TabIndex = 6;
            this.cbxDefBoardWidthUnit.SelectionChangeCommitted += new System.EventHandler(this.cbx_SelectionChangeCommitted);
            // 
            // lblDefSessionDistanceUnit
            // 
            this.lblDefSessionDistanceUnit.AutoSize = true;
            this.lblDefSessionDistanceUnit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefSessionDistanceUnit.Location = new System.Drawing.Point(5, 20);
            this.lblDefSessionDistanceUnit.Name = "lblDefSessionDistanceUnit";
            this.lblDefSessionDistanceUnit.Size = new System.Drawing.Size(48, 13);
            this.lblDefSessionDistanceUnit.TabIndex = 9;
            this.lblDefSessionDistanceUnit.Text = "Distance";
            // 
            // lblDefSessionSwellHeightUnit
            // 
            this.lblDefSessionSwellHeightUnit.AutoSize = true;
            this.lblDefSessionSwellHeightUnit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefSessionSwellHeightUnit.Location = new System.Drawing.Point(5, 50);
            this.lblDefSessionSwellHeightUnit.Name = "lblDefSessionSwellHeightUnit";
            this.lblDefSessionSwellHeightUnit.Size = new System.Drawing.Size(65, 13);
            this.lblDefSessionSwellHeightUnit.TabIndex = 10;
            this.lblDefSessionSwellHeightUnit.Text = "Swell Height";
            // 
            // cbxDefSessionDistanceUnit
            // 
            this.cbxDefSessionDistanceUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDefSessionDistanceUnit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDefSessionDistanceUnit.FormattingEnabled = true;
            this.cbxDefSessionDistanceUnit.Location = new System.Drawing.Point(54, 17);
            this.cbxDefSessionDistanceUnit.Name = "cbxDefSessionDistanceUnit";
            this.cbxDefSessionDistanceUnit.Size = new System.Drawing.Size(150, 21);
            this.cbxDefSessionDistanceUnit.TabIndex = 9;
            this.cbxDefSessionDistanceUnit.SelectionChangeCommitted += new System.EventHandler(this.cbx_SelectionChangeCommitted);
            // 
            // cbxDefSessionSwellHeightUnit
            // 
            this.cbxDefSessionSwellHeightUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDefSessionSwellHeightUnit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDefSessionSwellHeightUnit.FormattingEnabled = true;
            this.cbxDefSessionSwellHeightUnit.Location = new System.Drawing.Point(71, 47);
            this.cbxDefSessionSwellHeightUnit.Name = "cbxDefSessionSwellHeightUnit";
            this.cbxDefSessionSwellHeightUnit.Size = new System.Drawing.Size(150, 21);
            this.cbxDefSessionSwellHeightUnit.TabIndex = 10;
            this.cbxDefSessionSwellHeightUnit.SelectionChangeCommitted += new System.EventHandler(this.cbx_SelectionChangeCommitted);
            // 
            // gbBoardUnits
            // 
            this.gbBoardUnits.Controls.Add(this.cbxDefBoardThickUnit);
            this.gbBoardUnits.Controls.Add(this.lblDefBoardThickUnit);
            this.gbBoardUnits.Controls.Add(this.lblDefBoardLengthUnit);
            this.gbBoardUnits.Controls.Add(this.cbxDefBoardWidthUnit);
            this.gbBoardUnits.Controls.Add(this.lblDefBoardWidthUnit);
            this.gbBoardUnits.Controls.Add(this.cbxDefBoardLengthUnit);
            this.gbBoardUnits.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbBoardUnits.Location = new System.Drawing.Point(7, 46);
            this.gbBoardUnits.Name = "gbBoardUnits";
            this.gbBoardUnits.Size = new System.Drawing.Size(421, 81);
            this.gbBoardUnits.TabIndex = 4;
            this.gbBoardUnits.TabStop = false;
            this.gbBoardUnits.Text = "Default Board Units";
            // 
            // cbxDefBoardThickUnit
            // 
            this.cbxDefBoardThickUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDefBoardThickUnit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDefBoardThickUnit.FormattingEnabled = true;
            this.cbxDefBoardThickUnit.Location = new System.Drawing.Point(64, 50);
            this.cbxDefBoardThickUnit.Name = "cbxDefBoardThickUnit";
            this.cbxDefBoardThickUnit.Size = new System.Drawing.Size(150, 21);
            this.cbxDefBoardThickUnit.TabIndex = 5;
            this.cbxDefBoardThickUnit.SelectionChangeCommitted += new System.EventHandler(this.cbx_SelectionChangeCommitted);
            // 
            // lblDefBoardThickUnit
            // 
            this.lblDefBoardThickUnit.AutoSize = true;
            this.lblDefBoardThickUnit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefBoardThickUnit.Location = new System.Drawing.Point(5, 53);
            this.lblDefBoardThickUnit.Name = "lblDefBoardThickUnit";
            this.lblDefBoardThickUnit.Size = new System.Drawing.Size(53, 13);
            this.lblDefBoardThickUnit.TabIndex = 14;
            this.lblDefBoardThickUnit.Text = "Thickness";
            // 
            // cbxDefSessionWindSpeedUnit
            // 
            this.cbxDefSessionWindSpeedUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDefSessionWindSpeedUnit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDefSessionWindSpeedUnit.FormattingEnabled = true;
            this.cbxDefSessionWindSpeedUnit.Location = new System.Drawing.Point(69, 77);
            this.cbxDefSessionWindSpeedUnit.Name = "cbxDefSessionWindSpeedUnit";
            this.cbxDefSessionWindSpeedUnit.Size = new System.Drawing.Size(150, 21);
            this.cbxDefSessionWindSpeedUnit.TabIndex = 11;
            this.cbxDefSessionWindSpeedUnit.SelectionChangeCommitted += new System.EventHandler(this.cbx_SelectionChangeCommitted);
            // 
            // lblDefSessionWindSpeedUnit
            // 
            this.lblDefSessionWindSpeedUnit.AutoSize = true;
            this.lblDefSessionWindSpeedUnit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefSessionWindSpeedUnit.Location = new System.Drawing.Point(4, 80);
            this.lblDefSessionWindSpeedUnit.Name = "lblDefSessionWindSpeedUnit";
            this.lblDefSessionWindSpeedUnit.Size = new System.Drawing.Size(64, 13);
            this.lblDefSessionWindSpeedUnit.TabIndex = 12;
            this.lblDefSessionWindSpeedUnit.Text = "Wind Speed";
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(347, 440);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnOK.Location = new System.Drawing.Point(248, 440);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnReset
            // 
            this.btnReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnReset.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnReset.Location = new System.Drawing.Point(126, 440);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(109, 23);
            this.btnReset.TabIndex = 13;
            this.btnReset.Text = "Reset to defaults";
            this.btnReset.UseVisualStyleBackColor = true;
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // fbrSettings
            // 
            this.fbrSettings.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // ofdSettings
            // 
            this.ofdSettings.Filter = "Key file|*.key";
            // 
            // btnRegKey
            // 
            this.btnRegKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRegKey.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnRegKey.Location = new System.Drawing.Point(7, 440);
            this.btnRegKey.Name = "btnRegKey";
            this.btnRegKey.Size = new System.Drawing.Size(109, 23);
            this.btnRegKey.TabIndex = 12;
            this.btnRegKey.Text = "Load license key";
            this.btnRegKey.UseVisualStyleBackColor = true;
            this.btnRegKey.Click += new System.EventHandler(this.btnRegKey_Click);
            // 
            // gbFinUnits
            // 
            this.gbFinUnits.Controls.Add(this.lblDefFinAreaUnit);
            this.gbFinUnits.Controls.Add(this.cbxDefFinAreaUnit);
            this.gbFinUnits.Controls.Add(this.lblDefFinLengthUnit);
            this.gbFinUnits.Controls.Add(this.cbxDefFinLengthUnit);
            this.gbFinUnits.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbFinUnits.Location = new System.Drawing.Point(7, 130);
            this.gbFinUnits.Name = "gbFinUnits";
            this.gbFinUnits.Size = new System.Drawing.Size(421, 49);
            this.gbFinUnits.TabIndex = 8;
            this.gbFinUnits.TabStop = false;
            this.gbFinUnits.Text = "Default Fin Units";
            // 
            // lblDefFinAreaUnit
            // 
            this.lblDefFinAreaUnit.AutoSize = true;
            this.lblDefFinAreaUnit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefFinAreaUnit.Location = new System.Drawing.Point(6, 22);
            this.lblDefFinAreaUnit.Name = "lblDefFinAreaUnit";
            this.lblDefFinAreaUnit.Size = new System.Drawing.Size(30, 13);
            this.lblDefFinAreaUnit.TabIndex = 18;
            this.lblDefFinAreaUnit.Text = "Area";
            // 
            // cbxDefFinAreaUnit
            // 
            this.cbxDefFinAreaUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDefFinAreaUnit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDefFinAreaUnit.FormattingEnabled = true;
            this.cbxDefFinAreaUnit.Location = new System.Drawing.Point(42, 19);
            this.cbxDefFinAreaUnit.Name = "cbxDefFinAreaUnit";
            this.cbxDefFinAreaUnit.Size = new System.Drawing.Size(150, 21);
            this.cbxDefFinAreaUnit.TabIndex = 7;
            this.cbxDefFinAreaUnit.SelectionChangeCommitted += new System.EventHandler(this.cbx_SelectionChangeCommitted);
            // 
            // lblDefFinLengthUnit
            // 
            this.lblDefFinLengthUnit.AutoSize = true;
            this.lblDefFinLengthUnit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefFinLengthUnit.Location = new System.Drawing.Point(219, 22);
            this.lblDefFinLengthUnit.Name = "lblDefFinLengthUnit";
            this.lblDefFinLengthUnit.Size = new System.Drawing.Size(40, 13);
            this.lblDefFinLengthUnit.TabIndex = 16;
            this.lblDefFinLengthUnit.Text = "Length";
            // 
            // cbxDefFinLengthUnit
            // 
            this.cbxDefFinLengthUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDefFinLengthUnit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDefFinLengthUnit.FormattingEnabled = true;
            this.cbxDefFinLengthUnit.Location = new System.Drawing.Point(260, 19);
            this.cbxDefFinLengthUnit.Name = "cbxDefFinLengthUnit";
            this.cbxDefFinLengthUnit.Size = new System.Drawing.Size(150, 21);
            this.cbxDefFinLengthUnit.TabIndex = 8;
            this.cbxDefFinLengthUnit.SelectionChangeCommitted += new System.EventHandler(this.cbx_SelectionChangeCommitted);
            // 
            // gbSessionUnits
            // 
            this.gbSessionUnits.Controls.Add(this.lblDefSessionDistanceUnit);
            this.gbSessionUnits.Controls.Add(this.cbxDefSessionDistanceUnit);
            this.gbSessionUnits.Controls.Add(this.cbxDefSessionWindSpeedUnit);
            this.gbSessionUnits.Controls.Add(this.lblDefSessionWindSpeedUnit);
            this.gbSessionUnits.Controls.Add(this.lblDefSessionSwellHeightUnit);
            this.gbSessionUnits.Controls.Add(this.cbxDefSessionSwellHeightUnit);
            this.gbSessionUnits.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gbSessionUnits.Location = new System.Drawing.Point(7, 325);
            this.gbSessionUnits.Name = "gbSessionUnits";
            this.gbSessionUnits.Size = new System.Drawing.Size(421, 111);
            this.gbSessionUnits.TabIndex = 11;
            this.gbSessionUnits.TabStop = false;
            this.gbSessionUnits.Text = "Default Session Units";
            // 
            // pnlWorking
            // 
            this.pnlWorking.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlWorking.Controls.Add(this.lblWorking);
            this.pnlWorking.Location = new System.Drawing.Point(78, 33);
            this.pnlWorking.Name = "pnlWorking";
            this.pnlWorking.Size = new System.Drawing.Size(263, 36);
            this.pnlWorking.TabIndex = 2;
            this.pnlWorking.Visible = false;
            // 
            // lblWorking
            // 
            this.lblWorking.Location = new System.Drawing.Point(3, 9);
            this.lblWorking.Name = "lblWorking";
            this.lblWorking.Size = new System.Drawing.Size(236, 18);
            this.lblWorking.TabIndex = 1;
            this.lblWorking.Text = "Please wait.";
            this.lblWorking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gbFoilUnits
            // 
            this.gbFoilUnits.Controls.Add(this.lblDefWingSpanUnit);
            this.gbFoilUnits.Controls.Add(this.cbxDefWingSpanUnit);
            this.gbFoilUnits.Controls.Add(this.lblDefWingAreaUnit);
            this.gbFoilUnits.Controls.Add(this.cbxDefWingAreaUnit);
            this.gbFoilUnits.Controls.Add(this.lblDefFuselageLengthUnit);
            this.gbFoilUnits.Controls.Add(this.cbxDefFuselageLengthUnit);
            this.gbFoilUnits.Controls.Add(this.lblDefMastLengthUnit);
            this.gbFoilUnits.Controls.Add(this.cbxDefMastLengthUnit);
            this.gbFoilUnits.Font = new System.Drawing.Font("Tahoma", 6.75F);
            this.gbFoilUnits.Location = new System.Drawing.Point(7, 182);
            this.gbFoilUnits.Name = "gbFoilUnits";
            this.gbFoilUnits.Size = new System.Drawing.Size(421, 140);
            this.gbFoilUnits.TabIndex = 14;
            this.gbFoilUnits.TabStop = false;
            this.gbFoilUnits.Text = "Default Foil Units";
            // 
            // lblDefWingSpanUnit
            // 
            this.lblDefWingSpanUnit.AutoSize = true;
            this.lblDefWingSpanUnit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefWingSpanUnit.Location = new System.Drawing.Point(5, 112);
            this.lblDefWingSpanUnit.Name = "lblDefWingSpanUnit";
            this.lblDefWingSpanUnit.Size = new System.Drawing.Size(58, 13);
            this.lblDefWingSpanUnit.TabIndex = 26;
            this.lblDefWingSpanUnit.Text = "Wing Span";
            // 
            // cbxDefWingSpanUnit
            // 
            this.cbxDefWingSpanUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDefWingSpanUnit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDefWingSpanUnit.FormattingEnabled = true;
            this.cbxDefWingSpanUnit.Location = new System.Drawing.Point(69, 109);
            this.cbxDefWingSpanUnit.Name = "cbxDefWingSpanUnit";
            this.cbxDefWingSpanUnit.Size = new System.Drawing.Size(150, 21);
            this.cbxDefWingSpanUnit.TabIndex = 25;
            // 
            // lblDefWingAreaUnit
            // 
            this.lblDefWingAreaUnit.AutoSize = true;
            this.lblDefWingAreaUnit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefWingAreaUnit.Location = new System.Drawing.Point(5, 82);
            this.lblDefWingAreaUnit.Name = "lblDefWingAreaUnit";
            this.lblDefWingAreaUnit.Size = new System.Drawing.Size(57, 13);
            this.lblDefWingAreaUnit.TabIndex = 24;
            this.lblDefWingAreaUnit.Text = "Wing Area";
            // 
            // cbxDefWingAreaUnit
            // 
            this.cbxDefWingAreaUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDefWingAreaUnit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDefWingAreaUnit.FormattingEnabled = true;
            this.cbxDefWingAreaUnit.Location = new System.Drawing.Point(68, 79);
            this.cbxDefWingAreaUnit.Name = "cbxDefWingAreaUnit";
            this.cbxDefWingAreaUnit.Size = new System.Drawing.Size(150, 21);
            this.cbxDefWingAreaUnit.TabIndex = 23;
            // 
            // lblDefFuselageLengthUnit
            // 
            this.lblDefFuselageLengthUnit.AutoSize = true;
            this.lblDefFuselageLengthUnit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefFuselageLengthUnit.Location = new System.Drawing.Point(5, 52);
            this.lblDefFuselageLengthUnit.Name = "lblDefFuselageLengthUnit";
            this.lblDefFuselageLengthUnit.Size = new System.Drawing.Size(86, 13);
            this.lblDefFuselageLengthUnit.TabIndex = 22;
            this.lblDefFuselageLengthUnit.Text = "Fuselage Length";
            // 
            // cbxDefFuselageLengthUnit
            // 
            this.cbxDefFuselageLengthUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDefFuselageLengthUnit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDefFuselageLengthUnit.FormattingEnabled = true;
            this.cbxDefFuselageLengthUnit.Location = new System.Drawing.Point(97, 49);
            this.cbxDefFuselageLengthUnit.Name = "cbxDefFuselageLengthUnit";
            this.cbxDefFuselageLengthUnit.Size = new System.Drawing.Size(150, 21);
            this.cbxDefFuselageLengthUnit.TabIndex = 21;
            // 
            // lblDefMastLengthUnit
            // 
            this.lblDefMastLengthUnit.AutoSize = true;
            this.lblDefMastLengthUnit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDefMastLengthUnit.Location = new System.Drawing.Point(5, 23);
            this.lblDefMastLengthUnit.Name = "lblDefMastLengthUnit";
            this.lblDefMastLengthUnit.Size = new System.Drawing.Size(66, 13);
            this.lblDefMastLengthUnit.TabIndex = 20;
            this.lblDefMastLengthUnit.Text = "Mast Length";
            // 
            // cbxDefMastLengthUnit
            // 
            this.cbxDefMastLengthUnit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxDefMastLengthUnit.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cbxDefMastLengthUnit.FormattingEnabled = true;
            this.cbxDefMastLengthUnit.Location = new System.Drawing.Point(77, 20);
            this.cbxDefMastLengthUnit.Name = "cbxDefMastLengthUnit";
            this.cbxDefMastLengthUnit.Size = new System.Drawing.Size(150, 21);
            this.cbxDefMastLengthUnit.TabIndex = 19;
            // 
            // frmSessionTrackerCFG
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 471);
            this.Controls.Add(this.cbxStartupRider);
            this.Controls.Add(this.lblStartupRider);
            this.Controls.Add(this.gbFoilUnits);
            this.Controls.Add(this.gbSessionUnits);
            this.Controls.Add(this.gbFinUnits);
            this.Controls.Add(this.btnRegKey);
            this.Controls.Add(this.btnReset);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.gbBoardUnits);
            this.Controls.Add(this.pnlWorking);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(450, 510);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(450, 510);
            this.Name = "frmSessionTrackerCFG";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Program Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmProgramSettings_FormClosing);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmProgramSettings_HelpRequested);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmProgramSettings_KeyPress);
            this.gbBoardUnits.ResumeLayout(false);
            this.gbBoardUnits.PerformLayout();
            this.gbFinUnits.ResumeLayout(false);
            this.gbFinUnits.PerformLayout();
            this.gbSessionUnits.ResumeLayout(false);
            this.gbSessionUnits.PerformLayout();
            this.pnlWorking.ResumeLayout(false);
            this.gbFoilUnits.ResumeLayout(false);
            this.gbFoilUnits.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
