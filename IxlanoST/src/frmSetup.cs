using System;
using System.IO;
using System.ComponentModel;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing;

namespace Ixlano.ST
{
    /// <summary>
    /// Setup screen: creates a new database and image folder, opens the data managers, and moves
    /// data in and out as CSV files. Most buttons are enabled only while a database file exists.
    /// </summary>
    public class frmSetup : FormHelper
    {
        private IContainer components;
        private Button btnCreatNew;
        private Button btnMainMenu;
        private Button btnManageLocations;
        private Button btnManageRiders;
        private Button btnManageImages;
        private Button btnManageBoards;
        private Button btnManageKiteSailWings;
        private Button btnManageSessionRatings;
        private Button btnSettings;
        private Button btnManageFinFoils;
        private FolderBrowserDialog fbrConfig;
        private Button btnImport;
        private Button btnExport;
        private Button btnManageBoardTypes;
        private Button btnManageKiteSailWingTypes;
        private Button btnManageFinFoilBoxTypes;
        private Panel pnlWorking;
        private Label lblWorking;
        private BackgroundWorker bgwCSV;

        /// <summary>
        /// Setup and configuration of the Session Tracker.
        /// </summary>
        public frmSetup()
        {
            // Create New and Main Menu are not part of ToggleMenuButtons, so they stay usable even
            // when no database file exists.
            this.InitializeComponent();
            // disable the buttons as long as the database does not exist
            if (!Program.DBFileExists)
            {
                this.ToggleMenuButtons(false);
            }
            else
            {
                this.ToggleMenuButtons(true);
            }
            this.SetControlsText();
        }

        #region Form Subs

        /// <summary>
        /// Help requests are passed to the shared handler in FormHelper.
        /// </summary>
        private void frmConfig_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            this.frmHelpRequested(sender, hlpevent);
        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so this handler sees key presses before the
        /// focused button does.
        /// </summary>
        private void frmConfig_KeyPress(object sender, KeyPressEventArgs e)
        {
            this.frmHelper_KeyPress(sender, e);
        }
        #endregion

        #region Menu Subs

        #region Create New

        private void btnCreatNew_Click(object sender, EventArgs e)
        {
            DialogResult overWrite;
            string strDefImagePath = Program.DBPath + Properties.Resources.DB_DefaultImagePath + "\\";

            if (File.Exists(Program.DBPathFile))
            {
                // The second button is the default, so pressing Enter cancels instead of
                // overwriting.
                overWrite = MessageBox.Show(Properties.Resources.Str_Err_DBFileExists.Replace("@FN", Program.DBPathFile), Properties.Resources.Str_Cap_ActionRequired, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                if (overWrite == DialogResult.Cancel)
                {
                    return;
                }
                else
                {
                    // The image prompt is reached only after the user has agreed to overwrite an
                    // existing database file.
                    if (Directory.Exists(strDefImagePath))
                    {
                        // GetFiles lists only the top level, so a folder that holds nothing but
                        // subfolders passes without this prompt. The whole tree is still deleted
                        // in CreateNewDB.
                        if (Directory.GetFiles(strDefImagePath).Length > 0)
                        {
                            overWrite = MessageBox.Show(Properties.Resources.Str_Err_ImagesExist.Replace("@IP", strDefImagePath), Properties.Resources.Str_Cap_ActionRequired, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);
                            if (overWrite == DialogResult.Cancel)
                            {
                                return;
                            }
                        }
                    }
                }
            }
            // Runs on the UI thread. Confirmation happens only in this handler, so every path that
            // reaches this line has either confirmed both prompts or had nothing to overwrite.
            this.bgwDB_DoWork(Properties.Resources.Str_Msg_CreateNewDB);
        }
        #endregion

        #region Exit

        private void btnMainMenu_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        #region Manage Locations

        /// <summary>
        /// Each manager is shown modally while this form is hidden. The manager is disposed before
        /// this form reappears, so only one window is visible at a time.
        /// </summary>
        private void btnManageLocations_Click(object sender, EventArgs e)
        {
            this.Visible = false;
            frmLocationManager fLocationManager = new frmLocationManager();
            fLocationManager.ShowDialog();
            fLocationManager.Dispose();
            this.Visible = true;
        }
        #endregion

        #region Manage Riders

        private void btnManageRiders_Click(object sender, EventArgs e)
        {
            this.Visible = false;
            frmRiderManager fRiderManager = new frmRiderManager();
            fRiderManager.ShowDialog();
            fRiderManager.Dispose();
            this.Visible = true;
        }
        #endregion

        #region Manage Images

        private void btnManageImages_Click(object sender, EventArgs e)
        {
            this.Visible = false;
            frmImageManager fImageManager = new frmImageManager();
            fImageManager.ShowDialog();
            fImageManager.Dispose();
            this.Visible = true;
        }
        #endregion

        #region Manage Boards

        private void btnManageBoards_Click(object sender, EventArgs e)
        {
            this.Visible = false;
            frmBoardManager fBoardManager = new frmBoardManager();
            fBoardManager.ShowDialog();
            fBoardManager.Dispose();
            this.Visible = true;
        }

        private void btnManageBoardTypes_Click(object sender, EventArgs e)
        {
            this.Visible = false;
            frmBoardTypeManager fBoardTypeManager = new frmBoardTypeManager();
            fBoardTypeManager.ShowDialog();
            fBoardTypeManager.Dispose();
            this.Visible = true;
        }
        #endregion

        #region Manage Fin/Foil/Hydrofoil

        private void btnManageFinFoils_Click(object sender, EventArgs e)
        {
            this.Visible = false;
            frmFinFoilManager fFinFoilManager = new frmFinFoilManager();
            fFinFoilManager.ShowDialog();
            fFinFoilManager.Dispose();
            this.Visible = true;
        }

        private void btnManageFinFoilBoxTypes_Click(object sender, EventArgs e)
        {
            this.Visible = false;
            frmFinFoilBoxTypeManager fFinFoilBoxTypeManager = new frmFinFoilBoxTypeManager();
            fFinFoilBoxTypeManager.ShowDialog();
            fFinFoilBoxTypeManager.Dispose();
            this.Visible = true;
        }
        #endregion

        #region Manage Kite/Sail/KiteSurf Wing

        private void btnManageKiteSailWings_Click(object sender, EventArgs e)
        {
            this.Visible = false;
            frmKiteSailWingManager fKiteSailWingManager = new frmKiteSailWingManager();
            fKiteSailWingManager.ShowDialog();
            fKiteSailWingManager.Dispose();
            this.Visible = true;
        }

        private void btnManageKiteSailWingTypes_Click(object sender, EventArgs e)
        {
            this.Visible = false;
            frmKiteSailWingTypeManager fKiteSailWingTypeManager = new frmKiteSailWingTypeManager();
            fKiteSailWingTypeManager.ShowDialog();
            fKiteSailWingTypeManager.Dispose();
            this.Visible = true;
        }
        #endregion

        #region Manage Session Ratings

        private void btnManageSessionRatings_Click(object sender, EventArgs e)
        {
            this.Visible = false;
            frmSessionRatingManager fSessionRatingManager = new frmSessionRatingManager();
            fSessionRatingManager.ShowDialog();
            fSessionRatingManager.Dispose();
            this.Visible = true;
        }
        #endregion

        #region Export DB

        private void btnExportDB_Click(object sender, EventArgs e)
        {
            STHelper cSTHelper = new STHelper();
            // The reminder does not block anything. The export runs after the dialog closes,
            // whether or not the check passes.
            if (!cSTHelper.CheckReg())
            {
                frmMessageBox infoForm = new frmMessageBox(true, 30);
                infoForm.MessageText( Ixlano.ST.Properties.Resources.Str_Msg_RegRem.Replace("@NUM",cSTHelper.GetRunCount()), false);
                infoForm.ShowDialog();
            }
            this.ExportData();
        }
        #endregion

        #region Import DB

        private void btnImportDB_Click(object sender, EventArgs e)
        {
            // The form is hidden for the whole import, including when the selector is cancelled.
            // The last line restores it on every path.
            this.Visible = false;
            ImportSTDB.ImportArguments nextImport;
            List<ImportSTDB.ImportArguments> ImportArgs = new List<ImportSTDB.ImportArguments>();
            ImportSTDB ImportObj;
            Boolean ImportExceptionOccurred;
            
            frmImportSelector fImportSelector = new frmImportSelector();
            ImportSTDB.ConflictType StandingConflictResolution;

            fImportSelector.ShowDialog();
            if (!fImportSelector.Cancelled)
            {
                // The blocks below set the order in which files are read and handed to the import
                // manager: images, riders, locations, fin box types, fins, board types, boards,
                // kite types, kites, and sessions last. Each type table comes before the items of
                // its kind. In AllInOne mode a file is queued only when IsCSVProcessed holds its
                // name with true. A missing key or a false value skips it silently. In single-file
                // mode the chosen file is always queued.
                if ((fImportSelector.CSVType == ImportSTDB.ImportType.Image) || (fImportSelector.CSVType == ImportSTDB.ImportType.AllInOne))
                {
                    nextImport = new ImportSTDB.ImportArguments();
                    nextImport.ConflictType = ImportSTDB.ConflictType.Append;
                    nextImport.ImportType = ImportSTDB.ImportType.Image;
                    if (fImportSelector.CSVType == ImportSTDB.ImportType.AllInOne)
                    {
                        nextImport.Filename = fImportSelector.ImportFoldername + Properties.Resources.DB_ImageExport;
                        if (fImportSelector.IsCSVProcessed.ContainsKey(Properties.Resources.DB_ImageExport))
                        {
                            if (fImportSelector.IsCSVProcessed[Properties.Resources.DB_ImageExport] == true) ImportArgs.Add(nextImport);
                        }
                    }
                    else
                    {
                        nextImport.Filename = fImportSelector.ImportFoldername + fImportSelector.ImportFilename;
                        ImportArgs.Add(nextImport);
                    }
                }

                if ((fImportSelector.CSVType == ImportSTDB.ImportType.Rider) || (fImportSelector.CSVType == ImportSTDB.ImportType.AllInOne))
                {
                    nextImport = new ImportSTDB.ImportArguments();
                    nextImport.ConflictType = ImportSTDB.ConflictType.Append;
                    nextImport.ImportType = ImportSTDB.ImportType.Rider;
                    if (fImportSelector.CSVType == ImportSTDB.ImportType.AllInOne)
                    {
                        nextImport.Filename = fImportSelector.ImportFoldername + Properties.Resources.DB_RiderExport;
                        if (fImportSelector.IsCSVProcessed.ContainsKey(Properties.Resources.DB_RiderExport))
                        {
                            if (fImportSelector.IsCSVProcessed[Properties.Resources.DB_RiderExport] == true) ImportArgs.Add(nextImport);
                        }
                    }
                    else
                    {
                        nextImport.Filename = fImportSelector.ImportFoldername + fImportSelector.ImportFilename;
                        ImportArgs.Add(nextImport);
                    }
                }

                if ((fImportSelector.CSVType == ImportSTDB.ImportType.Location) || (fImportSelector.CSVType == ImportSTDB.ImportType.AllInOne))
                {
                    nextImport = new ImportSTDB.ImportArguments();
                    nextImport.ConflictType = ImportSTDB.ConflictType.Append;
                    nextImport.ImportType = ImportSTDB.ImportType.Location;
                    if (fImportSelector.CSVType == ImportSTDB.ImportType.AllInOne)
                    {
                        nextImport.Filename = fImportSelector.ImportFoldername + Properties.Resources.DB_LocationExport;
                        if (fImportSelector.IsCSVProcessed.ContainsKey(Properties.Resources.DB_LocationExport))
                        {
                            if (fImportSelector.IsCSVProcessed[Properties.Resources.DB_LocationExport] == true) ImportArgs.Add(nextImport);
                        }
                    }
                    else
                    {
                        nextImport.Filename = fImportSelector.ImportFoldername + fImportSelector.ImportFilename;
                        ImportArgs.Add(nextImport);
                    }
                }

                if ((fImportSelector.CSVType == ImportSTDB.ImportType.FinFoilBoxType) || (fImportSelector.CSVType == ImportSTDB.ImportType.AllInOne))
                {
                    nextImport = new ImportSTDB.ImportArguments();
                    nextImport.ConflictType = ImportSTDB.ConflictType.Append;
                    nextImport.ImportType = ImportSTDB.ImportType.FinFoilBoxType;
                    if (fImportSelector.CSVType == ImportSTDB.ImportType.AllInOne)
                    {
                        nextImport.Filename = fImportSelector.ImportFoldername + Properties.Resources.DB_FinFoilBoxTypeExport;
                        if (fImportSelector.IsCSVProcessed.ContainsKey(Properties.Resources.DB_FinFoilBoxTypeExport))
                        {
                            if (fImportSelector.IsCSVProcessed[Properties.Resources.DB_FinFoilBoxTypeExport] == true) ImportArgs.Add(nextImport);
                        }
                    }
                    else
                    {
                        nextImport.Filename = fImportSelector.ImportFoldername + fImportSelector.ImportFilename;
                        ImportArgs.Add(nextImport);
                    }
                }

                if ((fImportSelector.CSVType == ImportSTDB.ImportType.FinFoil) || (fImportSelector.CSVType == ImportSTDB.ImportType.AllInOne))
                {
                    nextImport = new ImportSTDB.ImportArguments();
                    nextImport.ConflictType = ImportSTDB.ConflictType.Append;
                    nextImport.ImportType = ImportSTDB.ImportType.FinFoil;
                    if (fImportSelector.CSVType == ImportSTDB.ImportType.AllInOne)
                    {
                        nextImport.Filename = fImportSelector.ImportFoldername + Properties.Resources.DB_FinFoilExport;
                        if (fImportSelector.IsCSVProcessed.ContainsKey(Properties.Resources.DB_FinFoilExport))
                        {
                            if (fImportSelector.IsCSVProcessed[Properties.Resources.DB_FinFoilExport] == true) ImportArgs.Add(nextImport);
                        }
                    }
                    else
                    {
                        nextImport.Filename = fImportSelector.ImportFoldername + fImportSelector.ImportFilename;
                        ImportArgs.Add(nextImport);
                    }
                }

                if ((fImportSelector.CSVType == ImportSTDB.ImportType.BoardType) || (fImportSelector.CSVType == ImportSTDB.ImportType.AllInOne))
                {
                    nextImport = new ImportSTDB.ImportArguments();
                    nextImport.ConflictType = ImportSTDB.ConflictType.Append;
                    nextImport.ImportType = ImportSTDB.ImportType.BoardType;
                    if (fImportSelector.CSVType == ImportSTDB.ImportType.AllInOne)
                    {
                        nextImport.Filename = fImportSelector.ImportFoldername + Properties.Resources.DB_BoardTypeExport;
                        if (fImportSelector.IsCSVProcessed.ContainsKey(Properties.Resources.DB_BoardTypeExport))
                        {
                            if (fImportSelector.IsCSVProcessed[Properties.Resources.DB_BoardTypeExport] == true) ImportArgs.Add(nextImport);
                        }
                    }
                    else
                    {
                        nextImport.Filename = fImportSelector.ImportFoldername + fImportSelector.ImportFilename;
                        ImportArgs.Add(nextImport);
                    }
                }

                if ((fImportSelector.CSVType == ImportSTDB.ImportType.Board) || (fImportSelector.CSVType == ImportSTDB.ImportType.AllInOne))
                {
                    nextImport = new ImportSTDB.ImportArguments();
                    nextImport.ConflictType = ImportSTDB.ConflictType.Append;
                    nextImport.ImportType = ImportSTDB.ImportType.Board;
                    if (fImportSelector.CSVType == ImportSTDB.ImportType.AllInOne)
                    {
                        nextImport.Filename = fImportSelector.ImportFoldername + Properties.Resources.DB_BoardExport;
                        if (fImportSelector.IsCSVProcessed.ContainsKey(Properties.Resources.DB_BoardExport))
                        {
                            if (fImportSelector.IsCSVProcessed[Properties.Resources.DB_BoardExport] == true) ImportArgs.Add(nextImport);
                        }
                    }
                    else
                    {
                        nextImport.Filename = fImportSelector.ImportFoldername + fImportSelector.ImportFilename;
                        ImportArgs.Add(nextImport);
                    }
                }

                if ((fImportSelector.CSVType == ImportSTDB.ImportType.KiteSailWingType) || (fImportSelector.CSVType == ImportSTDB.ImportType.AllInOne))
                {
                    nextImport = new ImportSTDB.ImportArguments();
                    nextImport.ConflictType = ImportSTDB.ConflictType.Append;
                    nextImport.ImportType = ImportSTDB.ImportType.KiteSailWingType;
                    if (fImportSelector.CSVType == ImportSTDB.ImportType.AllInOne)
                    {
                        nextImport.Filename = fImportSelector.ImportFoldername + Properties.Resources.DB_KiteSailWingTypeExport;
                        if (fImportSelector.IsCSVProcessed.ContainsKey(Properties.Resources.DB_KiteSailWingTypeExport))
                        {
                            if (fImportSelector.IsCSVProcessed[Properties.Resources.DB_KiteSailWingTypeExport] == true) ImportArgs.Add(nextImport);
                        }
                    }
                    else
                    {
                        nextImport.Filename = fImportSelector.ImportFoldername + fImportSelector.ImportFilename;
                        ImportArgs.Add(nextImport);
                    }
                }

                if ((fImportSelector.CSVType == ImportSTDB.ImportType.KiteSailWing) || (fImportSelector.CSVType == ImportSTDB.ImportType.AllInOne))
                {
                    nextImport = new ImportSTDB.ImportArguments();
                    nextImport.ConflictType = ImportSTDB.ConflictType.Append;
                    nextImport.ImportType = ImportSTDB.ImportType.KiteSailWing;
                    if (fImportSelector.CSVType == ImportSTDB.ImportType.AllInOne)
                    {
                        nextImport.Filename = fImportSelector.ImportFoldername + Properties.Resources.DB_KiteSailWingExport;
                        if (fImportSelector.IsCSVProcessed.ContainsKey(Properties.Resources.DB_KiteSailWingExport))
                        {
                            if (fImportSelector.IsCSVProcessed[Properties.Resources.DB_KiteSailWingExport] == true) ImportArgs.Add(nextImport);
                        }
                    }
                    else
                    {
                        nextImport.Filename = fImportSelector.ImportFoldername + fImportSelector.ImportFilename;
                        ImportArgs.Add(nextImport);
                    }
                }

                if ((fImportSelector.CSVType == ImportSTDB.ImportType.Session) || (fImportSelector.CSVType == ImportSTDB.ImportType.AllInOne))
                {
                    nextImport = new ImportSTDB.ImportArguments();
                    nextImport.ConflictType = ImportSTDB.ConflictType.Append;
                    nextImport.ImportType = ImportSTDB.ImportType.Session;
                    if (fImportSelector.CSVType == ImportSTDB.ImportType.AllInOne)
                    {
                        nextImport.Filename = fImportSelector.ImportFoldername + Properties.Resources.DB_SessionExport;
                        if (fImportSelector.IsCSVProcessed.ContainsKey(Properties.Resources.DB_SessionExport))
                        {
                            if (fImportSelector.IsCSVProcessed[Properties.Resources.DB_SessionExport] == true) ImportArgs.Add(nextImport);
                        }
                    }
                    else
                    {
                        nextImport.Filename = fImportSelector.ImportFoldername + fImportSelector.ImportFilename;
                        ImportArgs.Add(nextImport);
                    }
                }
                // All values needed from the selector have been copied into ImportArgs by this
                // point. Nothing may read fImportSelector after this line.
                fImportSelector.Dispose();
                // Repaints the form before the working panel is shown over it, now that the
                // selector dialog has closed.
                this.Refresh();
                this.ShowWorking(Ixlano.ST.Properties.Resources.Str_Msg_ImportingCVSProgress);

                ImportObj = new ImportSTDB();
                // The flag starts true and the catch below sets it false. A true value therefore
                // means every file was read without an exception.
                ImportExceptionOccurred = true;
                foreach (ImportSTDB.ImportArguments WorkArgs in ImportArgs)
                {
                    try
                    {
                        // Each file is read in turn on the UI thread. A failed file shows its own
                        // error box and the loop continues with the next one.
                        WorkArgs.ImportResult.ResultDT = ImportObj.ReadCSV(WorkArgs.Filename, WorkArgs.ImportType);
                    }
                    catch (Exception)
                    {
                        ImportExceptionOccurred = false;
                        String strCSVException = Properties.Resources.Str_Err_CannotImportCSV.Replace("@FN", WorkArgs.Filename);
                        WorkArgs.ImportResult.ResultMsg = strCSVException;
                        MessageBox.Show(WorkArgs.ImportResult.ResultMsg, Properties.Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
                this.HideWorking();

                // Stays true only while every ReadCSV call above succeeded. A single failed file
                // sets it false, so no conflict dialog is shown for any file, including those that
                // were read. An empty queue shows none either.
                if (ImportExceptionOccurred == true && ImportArgs.Count > 0)
                {
                    // The first file starts with its own ConflictType, which is always Append
                    // here. After each dialog, the choice the user made becomes the starting value
                    // for the next file's manager, so one answer carries forward through the rest
                    // of the queue.
                    StandingConflictResolution = ImportArgs[0].ConflictType;
                    for (int i = 0; i < ImportArgs.Count; i++)
                    {
                        ImportArgs[i].ConflictType = StandingConflictResolution;
                        frmImportManager fImportManager = new frmImportManager(ImportArgs[i]);
                        fImportManager.ShowDialog();
                        StandingConflictResolution = fImportManager.GetSelectedConflictType();
                        fImportManager.Dispose();
                    }
                }
            }
            this.Visible = true;
        }
        #endregion

        #region Configuration

        private void btnSettings_Click(object sender, EventArgs e)
        {
            this.Visible = false;
            frmSessionTrackerCFG fSessionTrackerCFG = new frmSessionTrackerCFG();
            fSessionTrackerCFG.ShowDialog();
            fSessionTrackerCFG.Dispose();
            this.Visible = true;
        }
        #endregion
        #endregion

        #region BackGroundWorker
        /// <summary>
        /// Runs CreateNewDB synchronously while the working panel is shown. Program.DBFileExists
        /// and the menu buttons are set to match the outcome: enabled after success, disabled after
        /// any failure. The panel is hidden on both paths.
        /// </summary>
        private void bgwDB_DoWork(string StatusMsg)
        {
            this.ShowWorking(StatusMsg);
            try
            {
                this.CreateNewDB();
                // DBFileExists is set only after CreateNewDB has returned without an exception.
                MessageBox.Show(Properties.Resources.Str_Msg_SuccessCreate.Replace("@FN", Program.DBPathFile), Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                Program.DBFileExists = true;
                this.ToggleMenuButtons(true);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Properties.Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                Program.DBFileExists = false;
                this.ToggleMenuButtons(false);
            }
            this.HideWorking();
            // HideWorking re-enables every button, so the menu buttons are set again to match.
            this.ToggleMenuButtons(Program.DBFileExists);
        }

        private void bgwCSV_DoWork(object sender, DoWorkEventArgs e)
        {
            ImportSTDB ImportObj = new ImportSTDB();
            ImportSTDB.ImportArguments WorkArgs = (ImportSTDB.ImportArguments)e.Argument;
            e.Result = WorkArgs;
            try
            {
                WorkArgs.ImportResult.ResultDT = ImportObj.ReadCSV(WorkArgs.Filename, WorkArgs.ImportType);
                e.Result = WorkArgs;
            }
            catch (Exception)
            {
                String strCSVException = Properties.Resources.Str_Err_CannotImportCSV.Replace("@FN", WorkArgs.Filename);
                WorkArgs.ImportResult.ResultMsg = strCSVException;
            }
        }

        private void bgwCSV_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.HideWorking();
            ImportSTDB.ImportArguments Result;

            Result = (ImportSTDB.ImportArguments)e.Result;
            if (Result.ImportResult.ResultMsg != String.Empty)
            {
                MessageBox.Show(Result.ImportResult.ResultMsg, Properties.Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            frmImportManager fImportManager = new frmImportManager(Result);
            fImportManager.ShowDialog();
            fImportManager.Dispose();
        }
        #endregion

        #region Private Subs

        /// <summary>
        /// Rebuilds the database and image folder in a fixed order: delete the old file, delete the
        /// image folder with all its contents, create the file and its schema, create an empty
        /// image folder, then load the new database. Each step replaces the caught exception with a
        /// localized message naming the path, which bgwDB_DoWork shows as is. If a later step
        /// fails, the earlier deletions are not undone.
        /// </summary>
        public void CreateNewDB()
        {
            // This must name the same folder as the prompt in btnCreatNew_Click, or the user is
            // warned about one folder while another is deleted.
            string strDefImagePath = Program.DBPath + Properties.Resources.DB_DefaultImagePath + "\\";

            // Delete any existing database
            try
            {
                if (File.Exists(Program.DBPathFile))
                {
                    File.Delete(Program.DBPathFile);
                }
            }
            catch (Exception)
            {
                throw new Exception(Properties.Resources.Str_Err_CannotDeleteDB.Replace("@FN", Program.DBPathFile));
            }

            // Delete all images
            try
            {
                if (Directory.Exists(strDefImagePath))
                {
                    // The recursive delete removes subfolders as well as their files.
                    Directory.Delete(strDefImagePath, true);
                }
            }
            catch (Exception)
            {
                throw new Exception(Properties.Resources.Str_Err_CannotDeleteIP.Replace("@IP", strDefImagePath));
            }

            // Create a new database
            try
            {
                // The file is created before the schema is written into it. Both calls share one
                // catch, so either failure reports the same message.
                Program.dbh.CreateNewDBFile(Program.DBPathFile);
                Program.dbh.CreateNewDB();
            }
            catch (Exception)
            {
                throw new Exception(Properties.Resources.Str_Err_CannotCreateFile.Replace("@FN", Program.DBPathFile));
            }

            // Create new image folder
            try
            {
                Directory.CreateDirectory(Program.DBPath + Properties.Resources.DB_DefaultImagePath);
            }
            catch (Exception)
            {
                throw new Exception(Properties.Resources.Str_Err_CannotCreateImagePath.Replace("@FN", Program.DBPath + Properties.Resources.DB_DefaultImagePath));
            }

            // Read New Database
            try
            {
                // Loads the freshly created database so that the rest of the program sees the
                // empty tables rather than the deleted data.
                Program.dbh.ReadDB(true);
            }
            catch (Exception)
            {
                throw new Exception(Properties.Resources.Str_Err_CannotReadDB.Replace("@FN", Program.DBPathFile));
            }
        }

        /// <summary>
        /// Asks for a target folder under the desktop and checks each of the ten CSV names in it.
        /// Answering No for an existing file excludes only that file. Files that do not exist yet
        /// are exported without asking. Cancelling the folder dialog exports nothing.
        /// </summary>
        private void ExportData()
        {
            string strTmp;
            bool bolExportSession = true, bolExportBoard = true, bolExportBoardType = true,
                 bolExportFinFoil = true, bolExportImage = true, bolExportLocation = true,
                 bolExportKiteSailWing = true, bolExportRider = true, bolExportFinFoilBoxType = true,
                 bolExportKiteSailWingType = true;

            // Limits the folder browser to the desktop tree.
            this.fbrConfig.RootFolder = Environment.SpecialFolder.Desktop;
            this.fbrConfig.Description = Properties.Resources.Str_Msg_Export;

            if (this.fbrConfig.ShowDialog() == DialogResult.OK)
            {
                // Check if the file already exists and ask if it should be overwritten
                strTmp = this.fbrConfig.SelectedPath + "\\" + Properties.Resources.DB_SessionExport;
                String strOverwriteQuestion = Properties.Resources.Str_Msg_CSVFileExists.Replace("@FN", strTmp);
                // File.Exists is checked first, so the question is asked only for files that are
                // already present. The default answer is No, which keeps the existing file.
                if ((File.Exists(strTmp)) && (MessageBox.Show(strOverwriteQuestion, Properties.Resources.Str_Cap_Attention, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No))
                {
                    bolExportSession = false;
                }
                strTmp = this.fbrConfig.SelectedPath + "\\" + Properties.Resources.DB_BoardExport;
                strOverwriteQuestion = Properties.Resources.Str_Msg_CSVFileExists.Replace("@FN", strTmp);
                if ((File.Exists(strTmp)) && (MessageBox.Show(strOverwriteQuestion, Properties.Resources.Str_Cap_Attention, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No))
                {
                    bolExportBoard = false;
                }
                strTmp = this.fbrConfig.SelectedPath + "\\" + Properties.Resources.DB_BoardTypeExport;
                strOverwriteQuestion = Properties.Resources.Str_Msg_CSVFileExists.Replace("@FN", strTmp);
                if ((File.Exists(strTmp)) && (MessageBox.Show(strOverwriteQuestion, Properties.Resources.Str_Cap_Attention, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No))
                {
                    bolExportBoardType = false;
                }
                strTmp = this.fbrConfig.SelectedPath + "\\" + Properties.Resources.DB_FinFoilExport;
                strOverwriteQuestion = Properties.Resources.Str_Msg_CSVFileExists.Replace("@FN", strTmp);
                if ((File.Exists(strTmp)) && (MessageBox.Show(strOverwriteQuestion, Properties.Resources.Str_Cap_Attention, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No))
                {
                    bolExportFinFoil = false;
                }
                strTmp = this.fbrConfig.SelectedPath + "\\" + Properties.Resources.DB_FinFoilBoxTypeExport;
                strOverwriteQuestion = Properties.Resources.Str_Msg_CSVFileExists.Replace("@FN", strTmp);
                if ((File.Exists(strTmp)) && (MessageBox.Show(strOverwriteQuestion, Properties.Resources.Str_Cap_Attention, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No))
                {
                    bolExportFinFoilBoxType = false;
                }
                strTmp = this.fbrConfig.SelectedPath + "\\" + Properties.Resources.DB_ImageExport;
                strOverwriteQuestion = Properties.Resources.Str_Msg_CSVFileExists.Replace("@FN", strTmp);
                if ((File.Exists(strTmp)) && (MessageBox.Show(strOverwriteQuestion, Properties.Resources.Str_Cap_Attention, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No))
                {
                    bolExportImage = false;
                }
                strTmp = this.fbrConfig.SelectedPath + "\\" + Properties.Resources.DB_LocationExport;
                strOverwriteQuestion = Properties.Resources.Str_Msg_CSVFileExists.Replace("@FN", strTmp);
                if ((File.Exists(strTmp)) && (MessageBox.Show(strOverwriteQuestion, Properties.Resources.Str_Cap_Attention, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No))
                {
                    bolExportLocation = false;
                }
                strTmp = this.fbrConfig.SelectedPath + "\\" + Properties.Resources.DB_KiteSailWingExport;
                strOverwriteQuestion = Properties.Resources.Str_Msg_CSVFileExists.Replace("@FN", strTmp);
                if ((File.Exists(strTmp)) && (MessageBox.Show(strOverwriteQuestion, Properties.Resources.Str_Cap_Attention, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No))
                {
                    bolExportKiteSailWing = false;
                }
                strTmp = this.fbrConfig.SelectedPath + "\\" + Properties.Resources.DB_KiteSailWingTypeExport;
                strOverwriteQuestion = Properties.Resources.Str_Msg_CSVFileExists.Replace("@FN", strTmp);
                if ((File.Exists(strTmp)) && (MessageBox.Show(strOverwriteQuestion, Properties.Resources.Str_Cap_Attention, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No))
                {
                    bolExportKiteSailWingType = false;
                }
                strTmp = this.fbrConfig.SelectedPath + "\\" + Properties.Resources.DB_RiderExport;
                strOverwriteQuestion = Properties.Resources.Str_Msg_CSVFileExists.Replace("@FN", strTmp);
                if ((File.Exists(strTmp)) && (MessageBox.Show(strOverwriteQuestion, Properties.Resources.Str_Cap_Attention, MessageBoxButtons.YesNo, MessageBoxIcon.Information, MessageBoxDefaultButton.Button2) == DialogResult.No))
                {
                    bolExportRider = false;
                }
                ExportSTDB ExportObj = new ExportSTDB();
                try
                {
                    // The argument order must match DoExport's parameter list, and it differs from
                    // the order of the prompts above. A false return is treated as success and a
                    // true return shows the write error.
                    if (!ExportObj.DoExport(this.fbrConfig.SelectedPath,
                                           bolExportSession, bolExportBoard, bolExportFinFoil, bolExportImage, bolExportLocation,
                                           bolExportKiteSailWing, bolExportRider, bolExportBoardType, bolExportFinFoilBoxType,
                                           bolExportKiteSailWingType))
                    {
                        MessageBox.Show(Properties.Resources.Str_Msg_SuccessExport, Properties.Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        MessageBox.Show(Properties.Resources.Str_Err_CannotWriteCSV, Properties.Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
                catch (Exception expReadDB)
                {
                    strTmp = String.Empty;
                    if (expReadDB.Message == "read")
                    {
                        strTmp = Properties.Resources.Str_Err_CannotReadDB.Replace("@FN", Properties.Resources.DB_DefaultDBName);
                        MessageBox.Show(strTmp, Properties.Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the designer texts with resource strings. The type buttons join two resource
        /// words with a space.
        /// </summary>
        private void SetControlsText()
        {
            this.Text = Properties.Resources.Str_Setup;
            this.btnCreatNew.Text = Properties.Resources.Str_CreateNew;
            this.btnExport.Text = Properties.Resources.Str_Export;
            this.btnImport.Text = Properties.Resources.Str_Import;
            this.btnMainMenu.Text = Properties.Resources.Str_MainMenu;
            this.btnManageBoards.Text = Properties.Resources.Str_Boards;
            this.btnManageBoardTypes.Text = Properties.Resources.Str_Board + " " + Properties.Resources.Str_Types;
            this.btnManageFinFoils.Text = Properties.Resources.Str_FinsFoils;
            this.btnManageFinFoilBoxTypes.Text = Properties.Resources.Str_FinFoilBox + " " + Properties.Resources.Str_Types;
            this.btnManageImages.Text = Properties.Resources.Str_Images;
            this.btnManageKiteSailWings.Text = Properties.Resources.Str_KiteSailWings;
            this.btnManageKiteSailWingTypes.Text = Properties.Resources.Str_KiteSailWing + " " + Properties.Resources.Str_Types;
            this.btnManageLocations.Text = Properties.Resources.Str_Locations;
            this.btnManageRiders.Text = Properties.Resources.Str_Riders;
            this.btnManageSessionRatings.Text = Properties.Resources.Str_Session + " " + Properties.Resources.Str_Ratings;
            this.btnSettings.Text = Properties.Resources.Str_Settings;
        }

        /// <summary>
        /// Covers every button that needs an open database. Create New and Main Menu are left out
        /// on purpose so the form can always create a database or be closed.
        /// </summary>
        private void ToggleMenuButtons(bool state)
        {
            this.btnManageBoards.Enabled = state;
            this.btnManageFinFoils.Enabled = state;
            this.btnManageImages.Enabled = state;
            this.btnManageLocations.Enabled = state;
            this.btnManageKiteSailWings.Enabled = state;
            this.btnManageSessionRatings.Enabled = state;
            this.btnManageRiders.Enabled = state;
            this.btnSettings.Enabled = state;
            this.btnExport.Enabled = state;
            this.btnImport.Enabled = state;
            this.btnManageBoardTypes.Enabled = state;
            this.btnManageKiteSailWingTypes.Enabled = state;
            this.btnManageFinFoilBoxTypes.Enabled = state;
        }

        private void ShowWorking(string Msg)
        {
            // Every control on the form is disabled while the panel is up, so no second action can
            // start during the work.
            this.ToggleFormControls(this, false);
            this.lblWorking.Text = Msg;
            // The panel is centred on the form's outer size. With the fixed 400 x 440 form and the
            // 263 x 36 panel, it lands at (400/2 - 263/2, 440/2 - 36/2) = (68, 202) in integer
            // division.
            this.pnlWorking.Location = new Point((this.Width / 2) - (this.pnlWorking.Width / 2), (this.Height / 2) - (this.pnlWorking.Height / 2));
            this.pnlWorking.Visible = true;
            this.pnlWorking.Enabled = true;
            this.lblWorking.Enabled = true;
            this.pnlWorking.BringToFront();
            // The work that follows blocks the message loop, so the panel is painted here
            // explicitly. Without this it would not appear until the work had finished.
            this.pnlWorking.Refresh();
        }

        /// <summary>
        /// Re-enables every control on the form and hides the panel. It pairs with ShowWorking.
        /// </summary>
        private void HideWorking()
        {
            this.ToggleFormControls(this, true);
            this.pnlWorking.Visible = false;
        }
        #endregion

        #region Dipose/Init

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetup));
            this.btnCreatNew = new System.Windows.Forms.Button();
            this.btnMainMenu = new System.Windows.Forms.Button();
            this.btnManageLocations = new System.Windows.Forms.Button();
            this.btnManageRiders = new System.Windows.Forms.Button();
            this.btnManageImages = new System.Windows.Forms.Button();
            this.btnManageBoards = new System.Windows.Forms.Button();
            this.btnManageKiteSailWings = new System.Windows.Forms.Button();
            this.btnManageSessionRatings = new System.Windows.Forms.Button();
            this.btnSettings = new System.Windows.Forms.Button();
            this.btnManageFinFoils = new System.Windows.Forms.Button();
            this.fbrConfig = new System.Windows.Forms.FolderBrowserDialog();
            this.btnImport = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnManageBoardTypes = new System.Windows.Forms.Button();
            this.btnManageKiteSailWingTypes = new System.Windows.Forms.Button();
            this.btnManageFinFoilBoxTypes = new System.Windows.Forms.Button();
            this.pnlWorking = new System.Windows.Forms.Panel();
            this.lblWorking = new System.Windows.Forms.Label();
            this.bgwCSV = new System.ComponentModel.BackgroundWorker();
            this.pnlWorking.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCreatNew
            // 
            this.btnCreatNew.Location = new System.Drawing.Point(26, 15);
            this.btnCreatNew.Name = "btnCreatNew";
            this.btnCreatNew.Size = new System.Drawing.Size(150, 34);
            this.btnCreatNew.TabIndex = 2;
            this.btnCreatNew.Text = "Create New Tracker DB";
            this.btnCreatNew.UseVisualStyleBackColor = true;
            this.btnCreatNew.Click += new System.EventHandler(this.btnCreatNew_Click);
            // 
            // btnMainMenu
            // 
            this.btnMainMenu.Location = new System.Drawing.Point(117, 352);
            this.btnMainMenu.Name = "btnMainMenu";
            this.btnMainMenu.Size = new System.Drawing.Size(150, 34);
            this.btnMainMenu.TabIndex = 1;
            this.btnMainMenu.Text = "Main Menu";
            this.btnMainMenu.UseVisualStyleBackColor = true;
            this.btnMainMenu.Click += new System.EventHandler(this.btnMainMenu_Click);
            // 
            // btnManageLocations
            // 
            this.btnManageLocations.Location = new System.Drawing.Point(208, 203);
            this.btnManageLocations.Name = "btnManageLocations";
            this.btnManageLocations.Size = new System.Drawing.Size(150, 34);
            this.btnManageLocations.TabIndex = 11;
            this.btnManageLocations.Text = "Locations";
            this.btnManageLocations.UseVisualStyleBackColor = true;
            this.btnManageLocations.Click += new System.EventHandler(this.btnManageLocations_Click);
            // 
            // btnManageRiders
            // 
            this.btnManageRiders.Location = new System.Drawing.Point(26, 250);
            this.btnManageRiders.Name = "btnManageRiders";
            this.btnManageRiders.Size = new System.Drawing.Size(150, 34);
            this.btnManageRiders.TabIndex = 12;
            this.btnManageRiders.Text = "Riders";
            this.btnManageRiders.UseVisualStyleBackColor = true;
            this.btnManageRiders.Click += new System.EventHandler(this.btnManageRiders_Click);
            // 
            // btnManageImages
            // 
            this.btnManageImages.Location = new System.Drawing.Point(26, 203);
            this.btnManageImages.Name = "btnManageImages";
            this.btnManageImages.Size = new System.Drawing.Size(150, 34);
            this.btnManageImages.TabIndex = 10;
            this.btnManageImages.Text = "Images";
            this.btnManageImages.UseVisualStyleBackColor = true;
            this.btnManageImages.Click += new System.EventHandler(this.btnManageImages_Click);
            // 
            // btnManageBoards
            // 
            this.btnManageBoards.Location = new System.Drawing.Point(26, 62);
            this.btnManageBoards.Name = "btnManageBoards";
            this.btnManageBoards.Size = new System.Drawing.Size(150, 34);
            this.btnManageBoards.TabIndex = 4;
            this.btnManageBoards.Text = "Boards";
            this.btnManageBoards.UseVisualStyleBackColor = true;
            this.btnManageBoards.Click += new System.EventHandler(this.btnManageBoards_Click);
            // 
            // btnManageKiteSailWings
            // 
            this.btnManageKiteSailWings.Location = new System.Drawing.Point(26, 156);
            this.btnManageKiteSailWings.Name = "btnManageKiteSailWings";
            this.btnManageKiteSailWings.Size = new System.Drawing.Size(150, 34);
            this.btnManageKiteSailWings.TabIndex = 8;
            this.btnManageKiteSailWings.Text = "Kites / Sails / Wings";
            this.btnManageKiteSailWings.UseVisualStyleBackColor = true;
            this.btnManageKiteSailWings.Click += new System.EventHandler(this.btnManageKiteSailWings_Click);
            // 
            // btnManageSessionRatings
            // 
            this.btnManageSessionRatings.Location = new System.Drawing.Point(208, 250);
            this.btnManageSessionRatings.Name = "btnManageSessionRatings";
            this.btnManageSessionRatings.Size = new System.Drawing.Size(150, 34);
            this.btnManageSessionRatings.TabIndex = 13;
            this.btnManageSessionRatings.Text = "Session Ratings";
            this.btnManageSessionRatings.UseVisualStyleBackColor = true;
            this.btnManageSessionRatings.Click += new System.EventHandler(this.btnManageSessionRatings_Click);
            // 
            // btnSettings
            // 
            this.btnSettings.Location = new System.Drawing.Point(208, 15);
            this.btnSettings.Name = "btnSettings";
            this.btnSettings.Size = new System.Drawing.Size(150, 34);
            this.btnSettings.TabIndex = 3;
            this.btnSettings.Text = "Settings";
            this.btnSettings.UseVisualStyleBackColor = true;
            this.btnSettings.Click += new System.EventHandler(this.btnSettings_Click);
            // 
            // btnManageFinFoils
            // 
            this.btnManageFinFoils.Location = new System.Drawing.Point(26, 109);
            this.btnManageFinFoils.Name = "btnManageFinFoils";
            this.btnManageFinFoils.Size = new System.Drawing.Size(150, 34);
            this.btnManageFinFoils.TabIndex = 6;
            this.btnManageFinFoils.Text = "Fins / Foils";
            this.btnManageFinFoils.UseVisualStyleBackColor = true;
            this.btnManageFinFoils.Click += new System.EventHandler(this.btnManageFinFoils_Click);
            // 
            // btnImport
            // 
            this.btnImport.Location = new System.Drawing.Point(208, 301);
            this.btnImport.Name = "btnImport";
            this.btnImport.Size = new System.Drawing.Size(150, 34);
            this.btnImport.TabIndex = 15;
            this.btnImport.Text = "Import";
            this.btnImport.UseVisualStyleBackColor = true;
            this.btnImport.Click += new System.EventHandler(this.btnImportDB_Click);
            // 
            // btnExport
            // 
            this.btnExport.Location = new System.Drawing.Point(26, 301);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(150, 34);
            this.btnExport.TabIndex = 14;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExportDB_Click);
            // 
            // btnManageBoardTypes
            // 
            this.btnManageBoardTypes.Location = new System.Drawing.Point(208, 62);
            this.btnManageBoardTypes.Name = "btnManageBoardTypes";
            this.btnManageBoardTypes.Size = new System.Drawing.Size(150, 34);
            this.btnManageBoardTypes.TabIndex = 5;
            this.btnManageBoardTypes.Text = "Board Types";
            this.btnManageBoardTypes.UseVisualStyleBackColor = true;
            this.btnManageBoardTypes.Click += new System.EventHandler(this.btnManageBoardTypes_Click);
            // 
            // btnManageKiteSailWingTypes
            // 
            this.btnManageKiteSailWingTypes.Location = new System.Drawing.Point(208, 156);
            this.btnManageKiteSailWingTypes.Name = "btnManageKiteSailWingTypes";
            this.btnManageKiteSailWingTypes.Size = new System.Drawing.Size(150, 34);
            this.btnManageKiteSailWingTypes.TabIndex = 9;
            this.btnManageKiteSailWingTypes.Text = "Kite / Sail / Wing Types";
            this.btnManageKiteSailWingTypes.UseVisualStyleBackColor = true;
            this.btnManageKiteSailWingTypes.Click += new System.EventHandler(this.btnManageKiteSailWingTypes_Click);
            // 
            // btnManageFinFoilBoxTypes
            // 
            this.btnManageFinFoilBoxTypes.Location = new System.Drawing.Point(208, 109);
            this.btnManageFinFoilBoxTypes.Name = "btnManageFinFoilBoxTypes";
            this.btnManageFinFoilBoxTypes.Size = new System.Drawing.Size(150, 34);
            this.btnManageFinFoilBoxTypes.TabIndex = 7;
            this.btnManageFinFoilBoxTypes.Text = "Fin / Foil Box Types";
            this.btnManageFinFoilBoxTypes.UseVisualStyleBackColor = true;
            this.btnManageFinFoilBoxTypes.Click += new System.EventHandler(this.btnManageFinFoilBoxTypes_Click);
            // 
            // pnlWorking
            // 
            this.pnlWorking.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlWorking.Controls.Add(this.lblWorking);
            this.pnlWorking.Location = new System.Drawing.Point(1, 1);
            this.pnlWorking.Name = "pnlWorking";
            this.pnlWorking.Size = new System.Drawing.Size(263, 36);
            this.pnlWorking.TabIndex = 2;
            this.pnlWorking.Visible = false;
            // 
            // lblWorking
            // 
            this.lblWorking.Location = new System.Drawing.Point(12, 6);
            this.lblWorking.Name = "lblWorking";
            this.lblWorking.Size = new System.Drawing.Size(236, 18);
            this.lblWorking.TabIndex = 1;
            this.lblWorking.Text = "Please wait.";
            this.lblWorking.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // bgwCSV
            // 
            this.bgwCSV.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwCSV_DoWork);
            this.bgwCSV.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwCSV_RunWorkerCompleted);
            // 
            // frmSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 401);
            this.Controls.Add(this.btnManageFinFoilBoxTypes);
            this.Controls.Add(this.btnManageKiteSailWingTypes);
            this.Controls.Add(this.btnManageBoardTypes);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnImport);
            this.Controls.Add(this.btnManageFinFoils);
            this.Controls.Add(this.btnSettings);
            this.Controls.Add(this.btnManageSessionRatings);
            this.Controls.Add(this.btnManageKiteSailWings);
            this.Controls.Add(this.btnManageBoards);
            this.Controls.Add(this.btnManageImages);
            this.Controls.Add(this.btnManageRiders);
            this.Controls.Add(this.btnManageLocations);
            this.Controls.Add(this.btnMainMenu);
            this.Controls.Add(this.btnCreatNew);
            this.Controls.Add(this.pnlWorking);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximumSize = new System.Drawing.Size(400, 440);
            this.MinimumSize = new System.Drawing.Size(400, 440);
            this.Name = "frmSetup";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Setup";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmConfig_HelpRequested);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmConfig_KeyPress);
            this.pnlWorking.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }
}
