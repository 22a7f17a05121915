/*
 * Shows a modal dialog where the user chooses which CSV data to import. Each single-type button
 * opens a file picker, records the chosen file name, its folder and the matching
 * ImportSTDB.ImportType, and then closes the form. The all-in-one button asks for a folder
 * instead. It checks that folder for each of ten expected export file names and records in
 * IsCSVProcessed whether each one exists. The caller reads Cancelled, ImportFilename,
 * ImportFoldername, CSVType and IsCSVProcessed after the form closes, and CSVType stays None when
 * no choice was made.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace Ixlano.ST
{
    /// <summary>
    /// Handle import of .csv file(s).
    /// </summary>
    public class frmImportSelector : Ixlano.ST.FormHelper
    {
        #region Fields & Properties

        // Use to determine what to do after form has been closed
        public bool Cancelled;
        // The import file (in .csv format) selected for import in db and its folder
        public string ImportFilename;
        /// <summary>
        /// Always ends with a backslash when set, so the caller can append a file name directly; in
        /// all-in-one mode it is the only location given.
        /// </summary>
        public string ImportFoldername;
        // The type of import, from the .csv file
        public ImportSTDB.ImportType CSVType;
        // Table containing the import statuses of all CSV file contents to process
        public Dictionary<string, bool> IsCSVProcessed;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnBoard;
        private System.Windows.Forms.Button btnKiteSailWing;
        private System.Windows.Forms.Button btnLocation;
        private System.Windows.Forms.Button btnSession;
        private System.Windows.Forms.Button btnFinFoil;
        private System.Windows.Forms.Button btnRider;
        private System.Windows.Forms.Button btnImage;
        private System.Windows.Forms.OpenFileDialog ofdImport;
        private System.Windows.Forms.FolderBrowserDialog fbdImport;
        private System.Windows.Forms.Button btnBoardType;
        private System.Windows.Forms.Button btnKiteSailWingType;
        private System.Windows.Forms.Button btnFinFoilBoxTypes;
        private System.Windows.Forms.Button btnAll;

        private ImportSTDB imp = new ImportSTDB();
        
        /// <summary>
        /// Constructor
        /// </summary>
        public frmImportSelector()
        {
            // Must run before SetControlsText, which writes to the buttons created here and
            // replaces their designer text with resource strings.
            InitializeComponent();
            
            // Set all controls text using resource file
            SetControlsText();

            // These defaults mean nothing was chosen. ImportFoldername is not set here and stays
            // null until a selection is made.
            ImportFilename = String.Empty;
            CSVType = ImportSTDB.ImportType.None;

            // Create dictionary for CSV files to process on import by frmMain
            IsCSVProcessed = new Dictionary<string, bool>();

            // Set folder for import/export files selection only
            this.ofdImport.InitialDirectory = System.Windows.Forms.Application.StartupPath;

            // Set filter for import file(s)
            ofdImport.Filter = Properties.Resources.Str_OFDImport;
        }
        #endregion

        #region Events section
        private void frmImportSelector_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is true, so key presses reach this handler before the focused button and
            // are passed to the shared helper.
            frmHelper_KeyPress(sender, e);
        }

        private void frmImportSelector_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            frmHelpRequested(sender, hlpevent);
        }

        /// <summary>
        /// Import Boards.csv file.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnBoard_Click(object sender, EventArgs e)
        {
            // The title comes from replacing the @FN placeholder in the resource message with the
            // localized item name. The other single-type handlers follow the same steps and differ
            // only in this text and in the ImportType they set.
            ofdImport.Title = Properties.Resources.Str_Msg_Import.Replace("@FN", Properties.Resources.Str_Board);
            // If the picker is cancelled, no field changes and the selector stays open for another
            // choice.
            if (ofdImport.ShowDialog() == DialogResult.Cancel) return;
            // SafeFileName has no path, so the folder is taken separately from the full name. For
            // example, C:\data\Boards.csv gives "Boards.csv" and "C:\data\".
            ImportFilename = ofdImport.SafeFileName;
            ImportFoldername = new System.IO.FileInfo(ofdImport.FileName).DirectoryName + @"\";
            CSVType = ImportSTDB.ImportType.Board;
            // Cancelled stays false, so the caller treats CSVType and the two names as a valid
            // selection.
            this.Close();
        }

        private void btnBoardType_Click(object sender, EventArgs e)
        {
            // The item name and the type word are joined with a space to build the title text.
            ofdImport.Title = Properties.Resources.Str_Msg_Import.Replace("@FN", Properties.Resources.Str_Board + " " + Properties.Resources.Str_Type);
            if (ofdImport.ShowDialog() == DialogResult.Cancel) return;
            ImportFilename = ofdImport.SafeFileName;
            ImportFoldername = new System.IO.FileInfo(ofdImport.FileName).DirectoryName + @"\";
            CSVType = ImportSTDB.ImportType.BoardType;
            this.Close();
        }

        private void btnFinFoil_Click(object sender, EventArgs e)
        {
            ofdImport.Title = Properties.Resources.Str_Msg_Import.Replace("@FN", Properties.Resources.Str_FinsRearCenter);
            if (ofdImport.ShowDialog() == DialogResult.Cancel) return;
            ImportFilename = ofdImport.SafeFileName;
            ImportFoldername = new System.IO.FileInfo(ofdImport.FileName).DirectoryName + @"\";
            CSVType = ImportSTDB.ImportType.FinFoil;
            this.Close();
        }

        private void btnFinFoilBoxTypes_Click(object sender, EventArgs e)
        {
            ofdImport.Title = Properties.Resources.Str_Msg_Import.Replace("@FN", Properties.Resources.Str_FinFoilBox + " " + Properties.Resources.Str_Type);
            if (ofdImport.ShowDialog() == DialogResult.Cancel) return;
            ImportFilename = ofdImport.SafeFileName;
            ImportFoldername = new System.IO.FileInfo(ofdImport.FileName).DirectoryName + @"\";
            CSVType = ImportSTDB.ImportType.FinFoilBoxType;
            this.Close();
        }

        private void btnImage_Click(object sender, EventArgs e)
        {
            ofdImport.Title = Properties.Resources.Str_Msg_Import.Replace("@FN", Properties.Resources.Str_Image);
            if (ofdImport.ShowDialog() == DialogResult.Cancel) return;
            ImportFilename = ofdImport.SafeFileName;
            ImportFoldername = new System.IO.FileInfo(ofdImport.FileName).DirectoryName + @"\";
            CSVType = ImportSTDB.ImportType.Image;
            this.Close();
        }

        private void btnLocation_Click(object sender, EventArgs e)
        {
            ofdImport.Title = Properties.Resources.Str_Msg_Import.Replace("@FN", Properties.Resources.Str_Location);
            if (ofdImport.ShowDialog() == DialogResult.Cancel) return;
            ImportFilename = ofdImport.SafeFileName;
            ImportFoldername = new System.IO.FileInfo(ofdImport.FileName).DirectoryName + @"\";
            CSVType = ImportSTDB.ImportType.Location;
            this.Close();
        }

        private void btnKiteSailWing_Click(object sender, EventArgs e)
        {
            ofdImport.Title = Properties.Resources.Str_Msg_Import.Replace("@FN", Properties.Resources.Str_KiteSailWing);
            if (ofdImport.ShowDialog() == DialogResult.Cancel) return;
            ImportFilename = ofdImport.SafeFileName;
            ImportFoldername = new System.IO.FileInfo(ofdImport.FileName).DirectoryName + @"\";
            CSVType = ImportSTDB.ImportType.KiteSailWing;
            this.Close();
        }

        private void btnKiteSailWingType_Click(object sender, EventArgs e)
        {
            ofdImport.Title = Properties.Resources.Str_Msg_Import.Replace("@FN", Properties.Resources.Str_KiteSailWing + " " + Properties.Resources.Str_Type);
            if (ofdImport.ShowDialog() == DialogResult.Cancel) return;
            ImportFilename = ofdImport.SafeFileName;
            ImportFoldername = new System.IO.FileInfo(ofdImport.FileName).DirectoryName + @"\";
            CSVType = ImportSTDB.ImportType.KiteSailWingType;
            this.Close();
        }

        private void btnSession_Click(object sender, EventArgs e)
        {
            ofdImport.Title = Properties.Resources.Str_Msg_Import.Replace("@FN", Properties.Resources.Str_Session);
            if (ofdImport.ShowDialog() == DialogResult.Cancel) return;
            ImportFilename = ofdImport.SafeFileName;
            ImportFoldername = new System.IO.FileInfo(ofdImport.FileName).DirectoryName + @"\";
            CSVType = ImportSTDB.ImportType.Session;
            this.Close();
        }

        private void btnRider_Click(object sender, EventArgs e)
        {
            ofdImport.Title = Properties.Resources.Str_Msg_Import.Replace("@FN", Properties.Resources.Str_Rider);
            if (ofdImport.ShowDialog() == DialogResult.Cancel) return;
            ImportFilename = ofdImport.SafeFileName;
            ImportFoldername = new System.IO.FileInfo(ofdImport.FileName).DirectoryName + @"\";
            CSVType = ImportSTDB.ImportType.Rider;
            this.Close();
        }

        private void btnAll_Click(object sender, EventArgs e)
        {
            this.fbdImport.Description = Properties.Resources.Str_Msg_ImportDir;
            this.fbdImport.RootFolder = Environment.SpecialFolder.MyComputer;
            // Cancelling the folder browser leaves the selector open and records nothing.
            if (this.fbdImport.ShowDialog() == DialogResult.Cancel) return;

            // Check if all .csv files exist in this folder
            CheckCSVExists(fbdImport.SelectedPath + @"\", Properties.Resources.DB_ImageExport);
            // Each check needs the trailing backslash because CheckCSVExists joins path and name
            // by plain concatenation. If the user declines at one missing file, Cancelled becomes
            // true and every later call returns at once.
            CheckCSVExists(fbdImport.SelectedPath + @"\", Properties.Resources.DB_RiderExport);
            CheckCSVExists(fbdImport.SelectedPath + @"\", Properties.Resources.DB_LocationExport);
            CheckCSVExists(fbdImport.SelectedPath + @"\", Properties.Resources.DB_FinFoilBoxTypeExport);
            CheckCSVExists(fbdImport.SelectedPath + @"\", Properties.Resources.DB_FinFoilExport);
            CheckCSVExists(fbdImport.SelectedPath + @"\", Properties.Resources.DB_BoardTypeExport);
            CheckCSVExists(fbdImport.SelectedPath + @"\", Properties.Resources.DB_BoardExport);
            CheckCSVExists(fbdImport.SelectedPath + @"\", Properties.Resources.DB_KiteSailWingTypeExport);
            CheckCSVExists(fbdImport.SelectedPath + @"\", Properties.Resources.DB_KiteSailWingExport);
            CheckCSVExists(fbdImport.SelectedPath + @"\", Properties.Resources.DB_SessionExport);

            // Cancelled is true here only when a missing file was declined; the form is already
            // closing, so no import type is set.
            if (Cancelled) return;
            // An empty file name together with AllInOne tells the caller to read the ten files
            // from the folder, using IsCSVProcessed to skip missing ones.
            ImportFilename = "";
            ImportFoldername = fbdImport.SelectedPath + @"\";
            CSVType = ImportSTDB.ImportType.AllInOne;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // This is also reached when Escape is pressed (this is the form's CancelButton) and
            // through PerformClick in CheckCSVExists. The caller should ignore the other fields
            // when this is true.
            this.Cancelled = true;
            this.Close();
        }
        #endregion

        #region Application Methods section
        /// <summary>
        /// Sets all controls text using resource file
        /// </summary>
        private void SetControlsText()
        {
            // Overwrites every text the designer set, so visible captions come only from the
            // resource file.
            this.Text = Properties.Resources.Str_Import;
            this.btnBoard.Text = Properties.Resources.Str_Boards;
            this.btnBoardType.Text = Properties.Resources.Str_Board + " " + Properties.Resources.Str_Types;
            this.btnCancel.Text = Properties.Resources.Str_Cancel;
            this.btnFinFoil.Text = Properties.Resources.Str_FinsFoils;
            this.btnFinFoilBoxTypes.Text = Properties.Resources.Str_FinFoilBox + " " + Properties.Resources.Str_Types;
            this.btnImage.Text = Properties.Resources.Str_Images;
            this.btnLocation.Text = Properties.Resources.Str_Locations;
            this.btnRider.Text = Properties.Resources.Str_Riders;
            this.btnKiteSailWing.Text = Properties.Resources.Str_KiteSailWings;
            this.btnKiteSailWingType.Text = Properties.Resources.Str_KiteSailWing + " " + Properties.Resources.Str_Types;
            this.btnSession.Text = Properties.Resources.Str_Sessions;
            this.btnAll.Text = Properties.Resources.Str_AllInOne;
        }

        /// <summary>
        /// Check if CSV file exists for import and add result in dictionary
        /// </summary>
        /// <param name="CSVPath">Import Folder</param>
        /// <param name="CSVFile">Import Filename</param>
        private void CheckCSVExists(string CSVPath, string CSVFile)
        {
            // Stops further prompts after the user has declined once, so at most one refusal is
            // asked for.
            if (Cancelled) return;
            // True means the file was found; it becomes false only when the file is missing and
            // the user agrees to go on without it.
            bool I = true;
            if (File.Exists(CSVPath + CSVFile) == false)
            {
                // Yes continues without this file; any other answer cancels the whole dialog.
                if (MessageBox.Show(
                    Properties.Resources.Str_Err_CannotReadCSV.Replace("@FN", CSVFile) + "\n\rOk to proceed ?",
                    Properties.Resources.Str_Cap_Attention, MessageBoxButtons.YesNo, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1) != DialogResult.Yes)
                {
                    // Runs btnCancel_Click, which sets Cancelled and closes the form; nothing is
                    // recorded for this file.
                    btnCancel.PerformClick();
                    return;
                }
                else I = false;
            }
            // Keys are bare file names without the folder. For example, if the boards file is
            // missing and the user answers Yes, the entry is that name mapped to false.
            // Dictionary.Add throws on a repeated key, so each name can be added only once per
            // dictionary.
            IsCSVProcessed.Add(CSVFile, I);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container is disposed only when disposing is true and it was created;
            // base disposal always runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed 210 by 396 dialog with the buttons stacked in one column. Their
        /// captions here are replaced by SetControlsText, and btnCancel is made the CancelButton so
        /// that Escape clicks it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmImportSelector));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnBoard = new System.Windows.Forms.Button();
            this.btnKiteSailWing = new System.Windows.Forms.Button();
            this.btnLocation = new System.Windows.Forms.Button();
            this.btnSession = new System.Windows.Forms.Button();
            this.btnFinFoil = new System.Windows.Forms.Button();
            this.btnRider = new System.Windows.Forms.Button();
            this.btnImage = new System.Windows.Forms.Button();
            this.ofdImport = new System.Windows.Forms.OpenFileDialog();
            this.fbdImport = new System.Windows.Forms.FolderBrowserDialog();
            this.btnBoardType = new System.Windows.Forms.Button();
            this.btnKiteSailWingType = new System.Windows.Forms.Button();
            this.btnFinFoilBoxTypes = new System.Windows.Forms.Button();
            this.btnAll = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(60, 326);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnBoard
            // 
            this.btnBoard.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBoard.Location = new System.Drawing.Point(17, 37);
            this.btnBoard.Name = "btnBoard";
            this.btnBoard.Size = new System.Drawing.Size(161, 23);
            this.btnBoard.TabIndex = 2;
            this.btnBoard.Text = "Boards";
            this.btnBoard.UseVisualStyleBackColor = true;
            this.btnBoard.Click += new System.EventHandler(this.btnBoard_Click);
            // 
            // btnKiteSailWing
            // 
            this.btnKiteSailWing.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKiteSailWing.Location = new System.Drawing.Point(17, 153);
            this.btnKiteSailWing.Name = "btnKiteSailWing";
            this.btnKiteSailWing.Size = new System.Drawing.Size(161, 23);
            this.btnKiteSailWing.TabIndex = 7;
            this.btnKiteSailWing.Text = "Kites / Sails / Wings";
            this.btnKiteSailWing.UseVisualStyleBackColor = true;
            this.btnKiteSailWing.Click += new System.EventHandler(this.btnKiteSailWing_Click);
            // 
            // btnLocation
            // 
            this.btnLocation.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLocation.Location = new System.Drawing.Point(17, 240);
            this.btnLocation.Name = "btnLocation";
            this.btnLocation.Size = new System.Drawing.Size(161, 23);
            this.btnLocation.TabIndex = 9;
            this.btnLocation.Text = "Locations";
            this.btnLocation.UseVisualStyleBackColor = true;
            this.btnLocation.Click += new System.EventHandler(this.btnLocation_Click);
            // 
            // btnSession
            // 
            this.btnSession.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSession.Location = new System.Drawing.Point(17, 298);
            this.btnSession.Name = "btnSession";
            this.btnSession.Size = new System.Drawing.Size(161, 23);
            this.btnSession.TabIndex = 11;
            this.btnSession.Text = "Sessions";
            this.btnSession.UseVisualStyleBackColor = true;
            this.btnSession.Click += new System.EventHandler(this.btnSession_Click);
            // 
            // btnFinFoil
            // 
            this.btnFinFoil.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFinFoil.Location = new System.Drawing.Point(17, 95);
            this.btnFinFoil.Name = "btnFinFoil";
            this.btnFinFoil.Size = new System.Drawing.Size(161, 23);
            this.btnFinFoil.TabIndex = 4;
            this.btnFinFoil.Text = "Fin / Foils";
            this.btnFinFoil.UseVisualStyleBackColor = true;
            this.btnFinFoil.Click += new System.EventHandler(this.btnFinFoil_Click);
            // 
            // btnRider
            // 
            this.btnRider.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRider.Location = new System.Drawing.Point(17, 269);
            this.btnRider.Name = "btnRider";
            this.btnRider.Size = new System.Drawing.Size(161, 23);
            this.btnRider.TabIndex = 10;
            this.btnRider.Text = "Riders";
            this.btnRider.UseVisualStyleBackColor = true;
            this.btnRider.Click += new System.EventHandler(this.btnRider_Click);
            // 
            // btnImage
            // 
            this.btnImage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnImage.Location = new System.Drawing.Point(17, 211);
            this.btnImage.Name = "btnImage";
            this.btnImage.Size = new System.Drawing.Size(161, 23);
            this.btnImage.TabIndex = 6;
            this.btnImage.Text = "Images";
            this.btnImage.UseVisualStyleBackColor = true;
            this.btnImage.Click += new System.EventHandler(this.btnImage_Click);
            // 
            // ofdImport
            // 
            this.ofdImport.AddExtension = false;
            this.ofdImport.Filter = "CSV files|*.csv|All files|*.*";
            // 
            // fbdImport
            // 
            this.fbdImport.ShowNewFolderButton = false;
            // 
            // btnBoardType
            // 
            this.btnBoardType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBoardType.Location = new System.Drawing.Point(17, 66);
            this.btnBoardType.Name = "btnBoardType";
            this.btnBoardType.Size = new System.Drawing.Size(161, 23);
            this.btnBoardType.TabIndex = 3;
            this.btnBoardType.Text = "Board Types";
            this.btnBoardType.UseVisualStyleBackColor = true;
            this.btnBoardType.Click += new System.EventHandler(this.btnBoardType_Click);
            // 
            // btnKiteSailWingType
            // 
            this.btnKiteSailWingType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKiteSailWingType.Location = new System.Drawing.Point(17, 182);
            this.btnKiteSailWingType.Name = "btnKiteSailWingType";
            this.btnKiteSailWingType.Size = new System.Drawing.Size(161, 23);
            this.btnKiteSailWingType.TabIndex = 8;
            this.btnKiteSailWingType.Text = "Kite / Sail / Wing Types";
            this.btnKiteSailWingType.UseVisualStyleBackColor = true;
            this.btnKiteSailWingType.Click += new System.EventHandler(this.btnKiteSailWingType_Click);
            // 
            // btnFinFoilBoxTypes
            // 
            this.btnFinFoilBoxTypes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnFinFoilBoxTypes.Location = new System.Drawing.Point(17, 124);
            this.btnFinFoilBoxTypes.Name = "btnFinFoilBoxTypes";
            this.btnFinFoilBoxTypes.Size = new System.Drawing.Size(161, 23);
            this.btnFinFoilBoxTypes.TabIndex = 5;
            this.btnFinFoilBoxTypes.Text = "Fin / Foil Box Types";
            this.btnFinFoilBoxTypes.UseVisualStyleBackColor = true;
            this.btnFinFoilBoxTypes.Click += new System.EventHandler(this.btnFinFoilBoxTypes_Click);
            // 
            // btnAll
            // 
            this.btnAll.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAll.Location = new System.Drawing.Point(17, 8);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(161, 23);
            this.btnAll.TabIndex = 12;
            this.btnAll.Text = "All in one";
            this.btnAll.UseVisualStyleBackColor = true;
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // frmImportSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(194, 357);
            this.Controls.Add(this.btnAll);
            this.Controls.Add(this.btnFinFoilBoxTypes);
            this.Controls.Add(this.btnKiteSailWingType);
            this.Controls.Add(this.btnBoardType);
            this.Controls.Add(this.btnImage);
            this.Controls.Add(this.btnRider);
            this.Controls.Add(this.btnFinFoil);
            this.Controls.Add(this.btnSession);
            this.Controls.Add(this.btnLocation);
            this.Controls.Add(this.btnKiteSailWing);
            this.Controls.Add(this.btnBoard);
            this.Controls.Add(this.btnCancel);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(210, 396);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(210, 396);
            this.Name = "frmImportSelector";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Import CSV";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmImportSelector_HelpRequested);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmImportSelector_KeyPress);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
