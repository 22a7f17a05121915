namespace Ixlano.ST {
    partial class frmTracker {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTracker));
            this.components = new System.ComponentModel.Container();
            this.pnlFilters = new System.Windows.Forms.Panel();
            this.pbCategoryFoil = new System.Windows.Forms.PictureBox();
            this.pbCategory10 = new System.Windows.Forms.PictureBox();
            this.pbCategory9 = new System.Windows.Forms.PictureBox();
            this.pbCategory8 = new System.Windows.Forms.PictureBox();
            this.pbCategory7 = new System.Windows.Forms.PictureBox();
            this.cbtnSessionComments = new System.Windows.Forms.CheckBox();
            this.btnArchivedFinFoils = new System.Windows.Forms.Button();
            this.btnArchivedKiteSailWings = new System.Windows.Forms.Button();
            this.btnArchivedBoards = new System.Windows.Forms.Button();
            this.tbxSessionComments = new System.Windows.Forms.TextBox();
            this.pbCategory6 = new System.Windows.Forms.PictureBox();
            this.pbCategory5 = new System.Windows.Forms.PictureBox();
            this.pbCategory4 = new System.Windows.Forms.PictureBox();
            this.pbCategory3 = new System.Windows.Forms.PictureBox();
            this.pbCategory2 = new System.Windows.Forms.PictureBox();
            this.pbCategory1 = new System.Windows.Forms.PictureBox();
            this.btnDateFilter = new System.Windows.Forms.Button();
            this.btnWindDirectionFilter = new System.Windows.Forms.Button();
            this.btnKiteSailWingFilter = new System.Windows.Forms.Button();
            this.btnFinFoilFilter = new System.Windows.Forms.Button();
            this.btnBoardFilter = new System.Windows.Forms.Button();
            this.btnRiderFilter = new System.Windows.Forms.Button();
            this.btnLocationFilter = new System.Windows.Forms.Button();
            this.cbtnFinFoil = new System.Windows.Forms.CheckBox();
            this.cbtnSessionRating = new System.Windows.Forms.CheckBox();
            this.pbRating5 = new System.Windows.Forms.PictureBox();
            this.pbRating4 = new System.Windows.Forms.PictureBox();
            this.pbRating3 = new System.Windows.Forms.PictureBox();
            this.pbRating2 = new System.Windows.Forms.PictureBox();
            this.pbRating1 = new System.Windows.Forms.PictureBox();
            this.cbtnWindDirection = new System.Windows.Forms.CheckBox();
            this.tbxWindSpeedTo = new System.Windows.Forms.TextBox();
            this.lblWindSpeedTo = new System.Windows.Forms.Label();
            this.tbxWindSpeedFrom = new System.Windows.Forms.TextBox();
            this.cbtnWindSpeedFrom = new System.Windows.Forms.CheckBox();
            this.tbxSwellHeightTo = new System.Windows.Forms.TextBox();
            this.lblSwellHeightTo = new System.Windows.Forms.Label();
            this.tbxSwellHeightFrom = new System.Windows.Forms.TextBox();
            this.cbtnSwellHeightFrom = new System.Windows.Forms.CheckBox();
            this.tbxDistanceTo = new System.Windows.Forms.TextBox();
            this.lblDistanceTo = new System.Windows.Forms.Label();
            this.tbxDistanceFrom = new System.Windows.Forms.TextBox();
            this.cbtnDistanceFrom = new System.Windows.Forms.CheckBox();
            this.tbxDurationMinsTo = new System.Windows.Forms.TextBox();
            this.lblDurationTo = new System.Windows.Forms.Label();
            this.tbxDurationMinsFrom = new System.Windows.Forms.TextBox();
            this.cbtnDurationFrom = new System.Windows.Forms.CheckBox();
            this.cbtnKiteSailWing = new System.Windows.Forms.CheckBox();
            this.cbtnBoard = new System.Windows.Forms.CheckBox();
            this.cbtnLocation = new System.Windows.Forms.CheckBox();
            this.cbtnSessionCategory = new System.Windows.Forms.CheckBox();
            this.cbtnDate = new System.Windows.Forms.CheckBox();
            this.cbtnRider = new System.Windows.Forms.CheckBox();
            this.btnClearFilters = new System.Windows.Forms.Button();
            this.btnApplyFilters = new System.Windows.Forms.Button();
            this.btnStats = new System.Windows.Forms.Button();
            this.btnChartSelector = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.dgvTracker = new System.Windows.Forms.DataGridView();
            this.ttTracker = new System.Windows.Forms.ToolTip(this.components);
            this.tbxSessionsTotal = new System.Windows.Forms.TextBox();
            this.tbxDaysTotal = new System.Windows.Forms.TextBox();
            this.tbxDistanceTotal = new System.Windows.Forms.TextBox();
            this.tbxDistanceAvg = new System.Windows.Forms.TextBox();
            this.pnlStats1 = new System.Windows.Forms.Panel();
            this.tbxCategorySum11 = new System.Windows.Forms.TextBox();
            this.tbxCategorySum10 = new System.Windows.Forms.TextBox();
            this.tbxCategorySum9 = new System.Windows.Forms.TextBox();
            this.tbxCategorySum8 = new System.Windows.Forms.TextBox();
            this.tbxCategorySum7 = new System.Windows.Forms.TextBox();
            this.pbCategorySum7 = new System.Windows.Forms.PictureBox();
            this.tbxDurationLow = new System.Windows.Forms.TextBox();
            this.lblDurationLowSep = new System.Windows.Forms.Label();
            this.tbxWindSpeedLow = new System.Windows.Forms.TextBox();
            this.lblWindSpeedSep2 = new System.Windows.Forms.Label();
            this.tbxSwellHeightLow = new System.Windows.Forms.TextBox();
            this.lblSwellHeightSep2 = new System.Windows.Forms.Label();
            this.tbxDurationHigh = new System.Windows.Forms.TextBox();
            this.lblDurationAvgSep = new System.Windows.Forms.Label();
            this.tbxDurationTotal = new System.Windows.Forms.TextBox();
            this.tbxWindSpeedHigh = new System.Windows.Forms.TextBox();
            this.tbxSwellHeightHigh = new System.Windows.Forms.TextBox();
            this.lblWindSpeedSep = new System.Windows.Forms.Label();
            this.lblSwellHeightSep = new System.Windows.Forms.Label();
            this.tbxDurationAvg = new System.Windows.Forms.TextBox();
            this.lblDurationHighSep = new System.Windows.Forms.Label();
            this.tbxSwellHeightAvg = new System.Windows.Forms.TextBox();
            this.lblSwellHeightAvgHigh = new System.Windows.Forms.Label();
            this.lblDurationTotal = new System.Windows.Forms.Label();
            this.tbxWindSpeedAvg = new System.Windows.Forms.TextBox();
            this.lblWindSpeedAvgHigh = new System.Windows.Forms.Label();
            this.lblSessionsTotal = new System.Windows.Forms.Label();
            this.lblDaysTotal = new System.Windows.Forms.Label();
            this.tbxRatingSum5 = new System.Windows.Forms.TextBox();
            this.pbRatingSum5 = new System.Windows.Forms.PictureBox();
            this.tbxRatingSum4 = new System.Windows.Forms.TextBox();
            this.pbRatingSum4 = new System.Windows.Forms.PictureBox();
            this.tbxRatingSum3 = new System.Windows.Forms.TextBox();
            this.pbRatingSum3 = new System.Windows.Forms.PictureBox();
            this.tbxRatingSum2 = new System.Windows.Forms.TextBox();
            this.pbRatingSum2 = new System.Windows.Forms.PictureBox();
            this.tbxRatingSum1 = new System.Windows.Forms.TextBox();
            this.pbRatingSum1 = new System.Windows.Forms.PictureBox();
            this.tbxRatingSum0 = new System.Windows.Forms.TextBox();
            this.pbRatingSum0 = new System.Windows.Forms.PictureBox();
            this.btnByRatings = new System.Windows.Forms.Button();
            this.tbxCategorySum6 = new System.Windows.Forms.TextBox();
            this.pbCategorySum6 = new System.Windows.Forms.PictureBox();
            this.tbxCategorySum5 = new System.Windows.Forms.TextBox();
            this.pbCategorySum5 = new System.Windows.Forms.PictureBox();
            this.tbxCategorySum4 = new System.Windows.Forms.TextBox();
            this.pbCategorySum4 = new System.Windows.Forms.PictureBox();
            this.tbxCategorySum3 = new System.Windows.Forms.TextBox();
            this.pbCategorySum3 = new System.Windows.Forms.PictureBox();
            this.tbxCategorySum2 = new System.Windows.Forms.TextBox();
            this.pbCategorySum2 = new System.Windows.Forms.PictureBox();
            this.tbxCategorySum1 = new System.Windows.Forms.TextBox();
            this.pbCategorySum1 = new System.Windows.Forms.PictureBox();
            this.btnByCategories = new System.Windows.Forms.Button();
            this.tbxDistanceHigh = new System.Windows.Forms.TextBox();
            this.lblDistanceSep1 = new System.Windows.Forms.Label();
            this.tbxGPS500AH = new System.Windows.Forms.TextBox();
            this.lblGPS500Sep = new System.Windows.Forms.Label();
            this.tbxGPS500AA = new System.Windows.Forms.TextBox();
            this.lblGPS1252Sep = new System.Windows.Forms.Label();
            this.tbxGPS250AH = new System.Windows.Forms.TextBox();
            this.lblGPS250Sep = new System.Windows.Forms.Label();
            this.tbxGPS250AA = new System.Windows.Forms.TextBox();
            this.lblGPS1251Sep = new System.Windows.Forms.Label();
            this.tbxGPS100AH = new System.Windows.Forms.TextBox();
            this.lblGPS100Sep = new System.Windows.Forms.Label();
            this.tbxGPS100AA = new System.Windows.Forms.TextBox();
            this.tbxGPSNMAH = new System.Windows.Forms.TextBox();
            this.lblGPSNMSep = new System.Windows.Forms.Label();
            this.tbxGPSNMAA = new System.Windows.Forms.TextBox();
            this.tbxGPS5x10AH = new System.Windows.Forms.TextBox();
            this.lblGPS5x10Sep = new System.Windows.Forms.Label();
            this.tbxGPS5x10AA = new System.Windows.Forms.TextBox();
            this.tbxGPS2sAH = new System.Windows.Forms.TextBox();
            this.lblGPS2sSep = new System.Windows.Forms.Label();
            this.tbxGPS2sAA = new System.Windows.Forms.TextBox();
            this.tbxGPSAlphaAH = new System.Windows.Forms.TextBox();
            this.lblGPSAlphaSep = new System.Windows.Forms.Label();
            this.tbxGPSAlphaAA = new System.Windows.Forms.TextBox();
            this.tbxGPS1HrAH = new System.Windows.Forms.TextBox();
            this.lblGPS1hrSep = new System.Windows.Forms.Label();
            this.tbxGPS1HrAA = new System.Windows.Forms.TextBox();
            this.lblGPSNauticalAvgHigh = new System.Windows.Forms.Label();
            this.lblGPSAlphaAvgHigh = new System.Windows.Forms.Label();
            this.lblGPS5x10AvgHigh = new System.Windows.Forms.Label();
            this.lblGPS2sAvgHigh = new System.Windows.Forms.Label();
            this.lblGPS1HrAvgHigh = new System.Windows.Forms.Label();
            this.lblGPS125AvgHigh = new System.Windows.Forms.Label();
            this.lblDistanceSep2 = new System.Windows.Forms.Label();
            this.lblDistanceTotal = new System.Windows.Forms.Label();
            this.pnlStats3 = new System.Windows.Forms.Panel();
            this.tbxGPSAlphaAL = new System.Windows.Forms.TextBox();
            this.lblGPSAlphaSep2 = new System.Windows.Forms.Label();
            this.tbxGPSNMAL = new System.Windows.Forms.TextBox();
            this.lblGPSNMSep2 = new System.Windows.Forms.Label();
            this.tbxGPS1HrAL = new System.Windows.Forms.TextBox();
            this.lblGPS1hrSep2 = new System.Windows.Forms.Label();
            this.tbxGPS100AL = new System.Windows.Forms.TextBox();
            this.lblGPS100Sep2 = new System.Windows.Forms.Label();
            this.tbxGPS250AL = new System.Windows.Forms.TextBox();
            this.lblGPS250Sep2 = new System.Windows.Forms.Label();
            this.tbxGPS500AL = new System.Windows.Forms.TextBox();
            this.lblGPS500Sep2 = new System.Windows.Forms.Label();
            this.tbxGPS5x10AL = new System.Windows.Forms.TextBox();
            this.lblGPS5x10Sep2 = new System.Windows.Forms.Label();
            this.tbxGPS2sAL = new System.Windows.Forms.TextBox();
            this.lblGPS2sSep2 = new System.Windows.Forms.Label();
            this.tbxDistanceLow = new System.Windows.Forms.TextBox();
            this.lblDistanceSep3 = new System.Windows.Forms.Label();
            this.btnStats3 = new System.Windows.Forms.Button();
            this.btnStats2 = new System.Windows.Forms.Button();
            this.btnStats1 = new System.Windows.Forms.Button();
            this.btnFilters = new System.Windows.Forms.Button();
            this.btnSummary = new System.Windows.Forms.Button();
            this.pnlStats2 = new System.Windows.Forms.Panel();
            this.lblWDSep2 = new System.Windows.Forms.Label();
            this.lblWDSep1 = new System.Windows.Forms.Label();
            this.tbxWDHighSwell = new System.Windows.Forms.TextBox();
            this.tbxWDHighWind = new System.Windows.Forms.TextBox();
            this.tbxWDTotalSessions = new System.Windows.Forms.TextBox();
            this.lblWDSessionsWindSwell = new System.Windows.Forms.Label();
            this.tbxLocationHighWind = new System.Windows.Forms.TextBox();
            this.tbxLocationHighSwell = new System.Windows.Forms.TextBox();
            this.lblLocationHighWind = new System.Windows.Forms.Label();
            this.lblLocationHighSwell = new System.Windows.Forms.Label();
            this.tbxWindDirection = new System.Windows.Forms.TextBox();
            this.lblWindDirectionSessions = new System.Windows.Forms.Label();
            this.pbWindDirections = new System.Windows.Forms.PictureBox();
            this.tbxLocationMost = new System.Windows.Forms.TextBox();
            this.lblLocationMost = new System.Windows.Forms.Label();
            this.tbxKiteSailWingMost = new System.Windows.Forms.TextBox();
            this.lblKiteSailWingMost = new System.Windows.Forms.Label();
            this.tbxBoardMost = new System.Windows.Forms.TextBox();
            this.lblBoardMost = new System.Windows.Forms.Label();
            this.pnlWorking = new System.Windows.Forms.Panel();
            this.lblWorking = new System.Windows.Forms.Label();
            this.cmTracker = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.pnlFilters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCategoryFoil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCategory10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCategory9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCategory8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCategory7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCategory6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCategory5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCategory4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCategory3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCategory2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCategory1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRating5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRating4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRating3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRating2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRating1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTracker)).BeginInit();
            this.pnlStats1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCategorySum7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRatingSum5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRatingSum4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRatingSum3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRatingSum2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRatingSum1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRatingSum0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCategorySum6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCategorySum5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCategorySum4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCategorySum3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCategorySum2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCategorySum1)).BeginInit();
            this.pnlStats3.SuspendLayout();
            this.pnlStats2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbWindDirections)).BeginInit();
            this.pnlWorking.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlFilters
            // 
            this.pnlFilters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlFilters.Controls.Add(this.pbCategoryFoil);
            this.pnlFilters.Controls.Add(this.pbCategory10);
            this.pnlFilters.Controls.Add(this.pbCategory9);
            this.pnlFilters.Controls.Add(this.pbCategory8);
            this.pnlFilters.Controls.Add(this.pbCategory7);
            this.pnlFilters.Controls.Add(this.cbtnSessionComments);
            this.pnlFilters.Controls.Add(this.btnArchivedFinFoils);
            this.pnlFilters.Controls.Add(this.btnArchivedKiteSailWings);
            this.pnlFilters.Controls.Add(this.btnArchivedBoards);
            this.pnlFilters.Controls.Add(this.tbxSessionComments);
            this.pnlFilters.Controls.Add(this.pbCategory6);
            this.pnlFilters.Controls.Add(this.pbCategory5);
            this.pnlFilters.Controls.Add(this.pbCategory4);
            this.pnlFilters.Controls.Add(this.pbCategory3);
            this.pnlFilters.Controls.Add(this.pbCategory2);
            this.pnlFilters.Controls.Add(this.pbCategory1);
            this.pnlFilters.Controls.Add(this.btnDateFilter);
            this.pnlFilters.Controls.Add(this.btnWindDirectionFilter);
            this.pnlFilters.Controls.Add(this.btnKiteSailWingFilter);
            this.pnlFilters.Controls.Add(this.btnFinFoilFilter);
            this.pnlFilters.Controls.Add(this.btnBoardFilter);
            this.pnlFilters.Controls.Add(this.btnRiderFilter);
            this.pnlFilters.Controls.Add(this.btnLocationFilter);
            this.pnlFilters.Controls.Add(this.cbtnFinFoil);
            this.pnlFilters.Controls.Add(this.cbtnSessionRating);
            this.pnlFilters.Controls.Add(this.pbRating5);
            this.pnlFilters.Controls.Add(this.pbRating4);
            this.pnlFilters.Controls.Add(this.pbRating3);
            this.pnlFilters.Controls.Add(this.pbRating2);
            this.pnlFilters.Controls.Add(this.pbRating1);
            this.pnlFilters.Controls.Add(this.cbtnWindDirection);
            this.pnlFilters.Controls.Add(this.tbxWindSpeedTo);
            this.pnlFilters.Controls.Add(this.lblWindSpeedTo);
            this.pnlFilters.Controls.Add(this.tbxWindSpeedFrom);
            this.pnlFilters.Controls.Add(this.cbtnWindSpeedFrom);
            this.pnlFilters.Controls.Add(this.tbxSwellHeightTo);
            this.pnlFilters.Controls.Add(this.lblSwellHeightTo);
            this.pnlFilters.Controls.Add(this.tbxSwellHeightFrom);
            this.pnlFilters.Controls.Add(this.cbtnSwellHeightFrom);
            this.pnlFilters.Controls.Add(this.tbxDistanceTo);
            this.pnlFilters.Controls.Add(this.lblDistanceTo);
            this.pnlFilters.Controls.Add(this.tbxDistanceFrom);
            this.pnlFilters.Controls.Add(this.cbtnDistanceFrom);
            this.pnlFilters.Controls.Add(this.tbxDurationMinsTo);
            this.pnlFilters.Controls.Add(this.lblDurationTo);
            this.pnlFilters.Controls.Add(this.tbxDurationMinsFrom);
            this.pnlFilters.Controls.Add(this.cbtnDurationFrom);
            this.pnlFilters.Controls.Add(this.cbtnKiteSailWing);
            this.pnlFilters.Controls.Add(this.cbtnBoard);
            this.pnlFilters.Controls.Add(this.cbtnLocation);
            this.pnlFilters.Controls.Add(this.cbtnSessionCategory);
            this.pnlFilters.Controls.Add(this.cbtnDate);
            this.pnlFilters.Controls.Add(this.cbtnRider);
            this.pnlFilters.Controls.Add(this.btnClearFilters);
            this.pnlFilters.Controls.Add(this.btnApplyFilters);
            this.pnlFilters.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnlFilters.Location = new System.Drawing.Point(1, 394);
            this.pnlFilters.Name = "pnlFilters";
            this.pnlFilters.Size = new System.Drawing.Size(982, 268);
            this.pnlFilters.TabIndex = 20;
            this.pnlFilters.Text = "Session Filters";
            // 
            // pbCategoryFoil
            // 
            this.pbCategoryFoil.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pbCategoryFoil.Location = new System.Drawing.Point(43, 207);
            this.pbCategoryFoil.Name = "pbCategoryFoil";
            this.pbCategoryFoil.Size = new System.Drawing.Size(32, 32);
            this.pbCategoryFoil.TabIndex = 104;
            this.pbCategoryFoil.TabStop = false;
            // 
            // pbCategory10
            // 
            this.pbCategory10.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pbCategory10.Location = new System.Drawing.Point(248, 207);
            this.pbCategory10.Name = "pbCategory10";
            this.pbCategory10.Size = new System.Drawing.Size(32, 32);
            this.pbCategory10.TabIndex = 103;
            this.pbCategory10.TabStop = false;
            this.pbCategory10.Click += new System.EventHandler(this.pbCategory_Click);
            // 
            // pbCategory9
            // 
            this.pbCategory9.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pbCategory9.Location = new System.Drawing.Point(207, 207);
            this.pbCategory9.Name = "pbCategory9";
            this.pbCategory9.Size = new System.Drawing.Size(32, 32);
            this.pbCategory9.TabIndex = 102;
            this.pbCategory9.TabStop = false;
            this.pbCategory9.Click += new System.EventHandler(this.pbCategory_Click);
            // 
            // pbCategory8
            // 
            this.pbCategory8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pbCategory8.Location = new System.Drawing.Point(125, 207);
            this.pbCategory8.Name = "pbCategory8";
            this.pbCategory8.Size = new System.Drawing.Size(32, 32);
            this.pbCategory8.TabIndex = 101;
            this.pbCategory8.TabStop = false;
            this.pbCategory8.Click += new System.EventHandler(this.pbCategory_Click);
            // 
            // pbCategory7
            // 
            this.pbCategory7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pbCategory7.Location = new System.Drawing.Point(84, 207);
            this.pbCategory7.Name = "pbCategory7";
            this.pbCategory7.Size = new System.Drawing.Size(32, 32);
            this.pbCategory7.TabIndex = 100;
            this.pbCategory7.TabStop = false;
            this.pbCategory7.Click += new System.EventHandler(this.pbCategory_Click);
            // 
            // cbtnSessionComments
            // 
            this.cbtnSessionComments.AutoSize = true;
            this.cbtnSessionComments.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbtnSessionComments.Location = new System.Drawing.Point(505, 138);
            this.cbtnSessionComments.Name = "cbtnSessionComments";
            this.cbtnSessionComments.Size = new System.Drawing.Size(112, 17);
            this.cbtnSessionComments.TabIndex = 49;
            this.cbtnSessionComments.Text = "Search Comments";
            this.cbtnSessionComments.UseVisualStyleBackColor = true;
            this.cbtnSessionComments.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // btnArchivedFinFoils
            // 
            this.btnArchivedFinFoils.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnArchivedFinFoils.Location = new System.Drawing.Point(754, 167);
            this.btnArchivedFinFoils.Name = "btnArchivedFinFoils";
            this.btnArchivedFinFoils.Size = new System.Drawing.Size(190, 23);
            this.btnArchivedFinFoils.TabIndex = 61;
            this.btnArchivedFinFoils.Text = "Filter Archived Fins / Foils";
            this.btnArchivedFinFoils.UseVisualStyleBackColor = true;
            this.btnArchivedFinFoils.Click += new System.EventHandler(this.btnArchivedFinFoils_Click);
            // 
            // btnArchivedKiteSailWings
            // 
            this.btnArchivedKiteSailWings.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnArchivedKiteSailWings.Location = new System.Drawing.Point(505, 202);
            this.btnArchivedKiteSailWings.Name = "btnArchivedKiteSailWings";
            this.btnArchivedKiteSailWings.Size = new System.Drawing.Size(190, 23);
            this.btnArchivedKiteSailWings.TabIndex = 62;
            this.btnArchivedKiteSailWings.Text = "Filter Archived Kites / Sails / Wings";
            this.btnArchivedKiteSailWings.UseVisualStyleBackColor = true;
            this.btnArchivedKiteSailWings.Click += new System.EventHandler(this.btnArchivedKiteSailWings_Click);
            // 
            // btnArchivedBoards
            // 
            this.btnArchivedBoards.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnArchivedBoards.Location = new System.Drawing.Point(505, 167);
            this.btnArchivedBoards.Name = "btnArchivedBoards";
            this.btnArchivedBoards.Size = new System.Drawing.Size(190, 23);
            this.btnArchivedBoards.TabIndex = 60;
            this.btnArchivedBoards.Text = "Filter Archived Boards";
            this.btnArchivedBoards.UseVisualStyleBackColor = true;
            this.btnArchivedBoards.Click += new System.EventHandler(this.btnArchivedBoards_Click);
            // 
            // tbxSessionComments
            // 
            this.tbxSessionComments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbxSessionComments.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxSessionComments.Location = new System.Drawing.Point(623, 136);
            this.tbxSessionComments.Name = "tbxSessionComments";
            this.tbxSessionComments.Size = new System.Drawing.Size(173, 21);
            this.tbxSessionComments.TabIndex = 50;
            this.tbxSessionComments.WordWrap = false;
            // 
            // pbCategory6
            // 
            this.pbCategory6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pbCategory6.Location = new System.Drawing.Point(289, 207);
            this.pbCategory6.Name = "pbCategory6";
            this.pbCategory6.Size = new System.Drawing.Size(32, 32);
            this.pbCategory6.TabIndex = 99;
            this.pbCategory6.TabStop = false;
            this.pbCategory6.Click += new System.EventHandler(this.pbCategory_Click);
            // 
            // pbCategory5
            // 
            this.pbCategory5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pbCategory5.Location = new System.Drawing.Point(248, 169);
            this.pbCategory5.Name = "pbCategory5";
            this.pbCategory5.Size = new System.Drawing.Size(32, 32);
            this.pbCategory5.TabIndex = 98;
            this.pbCategory5.TabStop = false;
            this.pbCategory5.Click += new System.EventHandler(this.pbCategory_Click);
            // 
            // pbCategory4
            // 
            this.pbCategory4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pbCategory4.Location = new System.Drawing.Point(207, 169);
            this.pbCategory4.Name = "pbCategory4";
            this.pbCategory4.Size = new System.Drawing.Size(32, 32);
            this.pbCategory4.TabIndex = 97;
            this.pbCategory4.TabStop = false;
            this.pbCategory4.Click += new System.EventHandler(this.pbCategory_Click);
            // 
            // pbCategory3
            // 
            this.pbCategory3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pbCategory3.Location = new System.Drawing.Point(166, 169);
            this.pbCategory3.Name = "pbCategory3";
            this.pbCategory3.Size = new System.Drawing.Size(32, 32);
            this.pbCategory3.TabIndex = 96;
            this.pbCategory3.TabStop = false;
            this.pbCategory3.Click += new System.EventHandler(this.pbCategory_Click);
            // 
            // pbCategory2
            // 
            this.pbCategory2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pbCategory2.Location = new System.Drawing.Point(125, 169);
            this.pbCategory2.Name = "pbCategory2";
            this.pbCategory2.Size = new System.Drawing.Size(32, 32);
            this.pbCategory2.TabIndex = 95;
            this.pbCategory2.TabStop = false;
            this.pbCategory2.Click += new System.EventHandler(this.pbCategory_Click);
            // 
            // pbCategory1
            // 
            this.pbCategory1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pbCategory1.Location = new System.Drawing.Point(84, 169);
            this.pbCategory1.Name = "pbCategory1";
            this.pbCategory1.Size = new System.Drawing.Size(32, 32);
            this.pbCategory1.TabIndex = 94;
            this.pbCategory1.TabStop = false;
            this.pbCategory1.Click += new System.EventHandler(this.pbCategory_Click);
            // 
            // btnDateFilter
            // 
            this.btnDateFilter.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDateFilter.Location = new System.Drawing.Point(361, 14);
            this.btnDateFilter.Name = "btnDateFilter";
            this.btnDateFilter.Size = new System.Drawing.Size(80, 23);
            this.btnDateFilter.TabIndex = 23;
            this.btnDateFilter.Text = "Select";
            this.btnDateFilter.UseVisualStyleBackColor = true;
            this.btnDateFilter.Click += new System.EventHandler(this.btnSelectDateFilter_Click);
            // 
            // btnWindDirectionFilter
            // 
            this.btnWindDirectionFilter.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnWindDirectionFilter.Location = new System.Drawing.Point(610, 94);
            this.btnWindDirectionFilter.Name = "btnWindDirectionFilter";
            this.btnWindDirectionFilter.Size = new System.Drawing.Size(80, 23);
            this.btnWindDirectionFilter.TabIndex = 47;
            this.btnWindDirectionFilter.Text = "Select";
            this.btnWindDirectionFilter.UseVisualStyleBackColor = true;
            this.btnWindDirectionFilter.Click += new System.EventHandler(this.btnSelectWindDirectionsFilter_Click);
            // 
            // btnKiteSailWingFilter
            // 
            this.btnKiteSailWingFilter.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnKiteSailWingFilter.Location = new System.Drawing.Point(860, 54);
            this.btnKiteSailWingFilter.Name = "btnKiteSailWingFilter";
            this.btnKiteSailWingFilter.Size = new System.Drawing.Size(80, 23);
            this.btnKiteSailWingFilter.TabIndex = 37;
            this.btnKiteSailWingFilter.Text = "Select";
            this.btnKiteSailWingFilter.UseVisualStyleBackColor = true;
            this.btnKiteSailWingFilter.Click += new System.EventHandler(this.btnSelectKiteSailWingFilter_Click);
            // 
            // btnFinFoilFilter
            // 
            this.btnFinFoilFilter.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFinFoilFilter.Location = new System.Drawing.Point(610, 54);
            this.btnFinFoilFilter.Name = "btnFinFoilFilter";
            this.btnFinFoilFilter.Size = new System.Drawing.Size(80, 23);
            this.btnFinFoilFilter.TabIndex = 35;
            this.btnFinFoilFilter.Text = "Select";
            this.btnFinFoilFilter.UseVisualStyleBackColor = true;
            this.btnFinFoilFilter.Click += new System.EventHandler(this.btnSelectFinFoilFilter_Click);
            // 
            // btnBoardFilter
            // 
            this.btnBoardFilter.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnBoardFilter.Location = new System.Drawing.Point(361, 54);
            this.btnBoardFilter.Name = "btnBoardFilter";
            this.btnBoardFilter.Size = new System.Drawing.Size(80, 23);
            this.btnBoardFilter.TabIndex = 33;
            this.btnBoardFilter.Text = "Select";
            this.btnBoardFilter.UseVisualStyleBackColor = true;
            this.btnBoardFilter.Click += new System.EventHandler(this.btnSelectBoardFilter_Click);
            // 
            // btnRiderFilter
            // 
            this.btnRiderFilter.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnRiderFilter.Location = new System.Drawing.Point(112, 14);
            this.btnRiderFilter.Name = "btnRiderFilter";
            this.btnRiderFilter.Size = new System.Drawing.Size(80, 23);
            this.btnRiderFilter.TabIndex = 21;
            this.btnRiderFilter.Text = "Select";
            this.btnRiderFilter.UseVisualStyleBackColor = true;
            this.btnRiderFilter.Click += new System.EventHandler(this.btnSelectRiderFilter_Click);
            // 
            // btnLocationFilter
            // 
            this.btnLocationFilter.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnLocationFilter.Location = new System.Drawing.Point(112, 54);
            this.btnLocationFilter.Name = "btnLocationFilter";
            this.btnLocationFilter.Size = new System.Drawing.Size(80, 23);
            this.btnLocationFilter.TabIndex = 31;
            this.btnLocationFilter.Text = "Select";
            this.btnLocationFilter.UseVisualStyleBackColor = true;
            this.btnLocationFilter.Click += new System.EventHandler(this.btnSelectLocationFilter_Click);
            // 
            // cbtnFinFoil
            // 
            this.cbtnFinFoil.AutoSize = true;
            this.cbtnFinFoil.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbtnFinFoil.Location = new System.Drawing.Point(505, 58);
            this.cbtnFinFoil.Name = "cbtnFinFoil";
            this.cbtnFinFoil.Size = new System.Drawing.Size(66, 17);
            this.cbtnFinFoil.TabIndex = 34;
            this.cbtnFinFoil.Text = "Fin / Foil";
            this.cbtnFinFoil.UseVisualStyleBackColor = true;
            this.cbtnFinFoil.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnSessionRating
            // 
            this.cbtnSessionRating.AutoSize = true;
            this.cbtnSessionRating.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbtnSessionRating.Location = new System.Drawing.Point(7, 138);
            this.cbtnSessionRating.Name = "cbtnSessionRating";
            this.cbtnSessionRating.Size = new System.Drawing.Size(57, 17);
            this.cbtnSessionRating.TabIndex = 48;
            this.cbtnSessionRating.Text = "Rating";
            this.cbtnSessionRating.UseVisualStyleBackColor = true;
            this.cbtnSessionRating.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // pbRating5
            // 
            this.pbRating5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pbRating5.Location = new System.Drawing.Point(248, 129);
            this.pbRating5.Name = "pbRating5";
            this.pbRating5.Size = new System.Drawing.Size(32, 32);
            this.pbRating5.TabIndex = 39;
            this.pbRating5.TabStop = false;
            this.pbRating5.Click += new System.EventHandler(this.pbRating_Click);
            // 
            // pbRating4
            // 
            this.pbRating4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pbRating4.Location = new System.Drawing.Point(207, 129);
            this.pbRating4.Name = "pbRating4";
            this.pbRating4.Size = new System.Drawing.Size(32, 32);
            this.pbRating4.TabIndex = 38;
            this.pbRating4.TabStop = false;
            this.pbRating4.Click += new System.EventHandler(this.pbRating_Click);
            // 
            // pbRating3
            // 
            this.pbRating3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pbRating3.Location = new System.Drawing.Point(166, 129);
            this.pbRating3.Name = "pbRating3";
            this.pbRating3.Size = new System.Drawing.Size(32, 32);
            this.pbRating3.TabIndex = 37;
            this.pbRating3.TabStop = false;
            this.pbRating3.Click += new System.EventHandler(this.pbRating_Click);
            // 
            // pbRating2
            // 
            this.pbRating2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pbRating2.Location = new System.Drawing.Point(125, 129);
            this.pbRating2.Name = "pbRating2";
            this.pbRating2.Size = new System.Drawing.Size(32, 32);
            this.pbRating2.TabIndex = 36;
            this.pbRating2.TabStop = false;
            this.pbRating2.Click += new System.EventHandler(this.pbRating_Click);
            // 
            // pbRating1
            // 
            this.pbRating1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.pbRating1.Location = new System.Drawing.Point(84, 129);
            this.pbRating1.Name = "pbRating1";
            this.pbRating1.Size = new System.Drawing.Size(32, 32);
            this.pbRating1.TabIndex = 35;
            this.pbRating1.TabStop = false;
            this.pbRating1.Click += new System.EventHandler(this.pbRating_Click);
            // 
            // cbtnWindDirection
            // 
            this.cbtnWindDirection.AutoSize = true;
            this.cbtnWindDirection.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbtnWindDirection.Location = new System.Drawing.Point(505, 98);
            this.cbtnWindDirection.Name = "cbtnWindDirection";
            this.cbtnWindDirection.Size = new System.Drawing.Size(95, 17);
            this.cbtnWindDirection.TabIndex = 46;
            this.cbtnWindDirection.Text = "Wind Direction";
            this.cbtnWindDirection.UseVisualStyleBackColor = true;
            this.cbtnWindDirection.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // tbxWindSpeedTo
            // 
            this.tbxWindSpeedTo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxWindSpeedTo.Location = new System.Drawing.Point(432, 96);
            this.tbxWindSpeedTo.Name = "tbxWindSpeedTo";
            this.tbxWindSpeedTo.Size = new System.Drawing.Size(37, 21);
            this.tbxWindSpeedTo.TabIndex = 45;
            this.tbxWindSpeedTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWindSpeedTo
            // 
            this.lblWindSpeedTo.AutoSize = true;
            this.lblWindSpeedTo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblWindSpeedTo.Location = new System.Drawing.Point(410, 99);
            this.lblWindSpeedTo.Name = "lblWindSpeedTo";
            this.lblWindSpeedTo.Size = new System.Drawing.Size(19, 13);
            this.lblWindSpeedTo.TabIndex = 93;
            this.lblWindSpeedTo.Text = "To";
            // 
            // tbxWindSpeedFrom
            // 
            this.tbxWindSpeedFrom.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxWindSpeedFrom.Location = new System.Drawing.Point(370, 96);
            this.tbxWindSpeedFrom.Name = "tbxWindSpeedFrom";
            this.tbxWindSpeedFrom.Size = new System.Drawing.Size(37, 21);
            this.tbxWindSpeedFrom.TabIndex = 44;
            this.tbxWindSpeedFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbtnWindSpeedFrom
            // 
            this.cbtnWindSpeedFrom.AutoSize = true;
            this.cbtnWindSpeedFrom.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbtnWindSpeedFrom.Location = new System.Drawing.Point(256, 98);
            this.cbtnWindSpeedFrom.Name = "cbtnWindSpeedFrom";
            this.cbtnWindSpeedFrom.Size = new System.Drawing.Size(108, 17);
            this.cbtnWindSpeedFrom.TabIndex = 43;
            this.cbtnWindSpeedFrom.Text = "Wind Speed (kts)";
            this.cbtnWindSpeedFrom.UseVisualStyleBackColor = true;
            this.cbtnWindSpeedFrom.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // tbxSwellHeightTo
            // 
            this.tbxSwellHeightTo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxSwellHeightTo.Location = new System.Drawing.Point(178, 96);
            this.tbxSwellHeightTo.Name = "tbxSwellHeightTo";
            this.tbxSwellHeightTo.Size = new System.Drawing.Size(37, 21);
            this.tbxSwellHeightTo.TabIndex = 42;
            this.tbxSwellHeightTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSwellHeightTo
            // 
            this.lblSwellHeightTo.AutoSize = true;
            this.lblSwellHeightTo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSwellHeightTo.Location = new System.Drawing.Point(156, 99);
            this.lblSwellHeightTo.Name = "lblSwellHeightTo";
            this.lblSwellHeightTo.Size = new System.Drawing.Size(19, 13);
            this.lblSwellHeightTo.TabIndex = 89;
            this.lblSwellHeightTo.Text = "To";
            // 
            // tbxSwellHeightFrom
            // 
            this.tbxSwellHeightFrom.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxSwellHeightFrom.Location = new System.Drawing.Point(116, 96);
            this.tbxSwellHeightFrom.Name = "tbxSwellHeightFrom";
            this.tbxSwellHeightFrom.Size = new System.Drawing.Size(37, 21);
            this.tbxSwellHeightFrom.TabIndex = 41;
            this.tbxSwellHeightFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbtnSwellHeightFrom
            // 
            this.cbtnSwellHeightFrom.AutoSize = true;
            this.cbtnSwellHeightFrom.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbtnSwellHeightFrom.Location = new System.Drawing.Point(7, 98);
            this.cbtnSwellHeightFrom.Name = "cbtnSwellHeightFrom";
            this.cbtnSwellHeightFrom.Size = new System.Drawing.Size(103, 17);
            this.cbtnSwellHeightFrom.TabIndex = 40;
            this.cbtnSwellHeightFrom.Text = "Swell Height (ft)";
            this.cbtnSwellHeightFrom.UseVisualStyleBackColor = true;
            this.cbtnSwellHeightFrom.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // tbxDistanceTo
            // 
            this.tbxDistanceTo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxDistanceTo.Location = new System.Drawing.Point(909, 15);
            this.tbxDistanceTo.Name = "tbxDistanceTo";
            this.tbxDistanceTo.Size = new System.Drawing.Size(37, 21);
            this.tbxDistanceTo.TabIndex = 29;
            this.tbxDistanceTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDistanceTo
            // 
            this.lblDistanceTo.AutoSize = true;
            this.lblDistanceTo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDistanceTo.Location = new System.Drawing.Point(887, 18);
            this.lblDistanceTo.Name = "lblDistanceTo";
            this.lblDistanceTo.Size = new System.Drawing.Size(19, 13);
            this.lblDistanceTo.TabIndex = 83;
            this.lblDistanceTo.Text = "To";
            // 
            // tbxDistanceFrom
            // 
            this.tbxDistanceFrom.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxDistanceFrom.Location = new System.Drawing.Point(847, 15);
            this.tbxDistanceFrom.Name = "tbxDistanceFrom";
            this.tbxDistanceFrom.Size = new System.Drawing.Size(37, 21);
            this.tbxDistanceFrom.TabIndex = 28;
            this.tbxDistanceFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbtnDistanceFrom
            // 
            this.cbtnDistanceFrom.AutoSize = true;
            this.cbtnDistanceFrom.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbtnDistanceFrom.Location = new System.Drawing.Point(755, 17);
            this.cbtnDistanceFrom.Name = "cbtnDistanceFrom";
            this.cbtnDistanceFrom.Size = new System.Drawing.Size(91, 17);
            this.cbtnDistanceFrom.TabIndex = 27;
            this.cbtnDistanceFrom.Text = "Distance (km)";
            this.cbtnDistanceFrom.UseVisualStyleBackColor = true;
            this.cbtnDistanceFrom.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // tbxDurationMinsTo
            // 
            this.tbxDurationMinsTo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxDurationMinsTo.Location = new System.Drawing.Point(676, 16);
            this.tbxDurationMinsTo.Name = "tbxDurationMinsTo";
            this.tbxDurationMinsTo.Size = new System.Drawing.Size(37, 21);
            this.tbxDurationMinsTo.TabIndex = 26;
            this.tbxDurationMinsTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDurationTo
            // 
            this.lblDurationTo.AutoSize = true;
            this.lblDurationTo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDurationTo.Location = new System.Drawing.Point(654, 19);
            this.lblDurationTo.Name = "lblDurationTo";
            this.lblDurationTo.Size = new System.Drawing.Size(19, 13);
            this.lblDurationTo.TabIndex = 77;
            this.lblDurationTo.Text = "To";
            // 
            // tbxDurationMinsFrom
            // 
            this.tbxDurationMinsFrom.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxDurationMinsFrom.Location = new System.Drawing.Point(614, 16);
            this.tbxDurationMinsFrom.Name = "tbxDurationMinsFrom";
            this.tbxDurationMinsFrom.Size = new System.Drawing.Size(37, 21);
            this.tbxDurationMinsFrom.TabIndex = 25;
            this.tbxDurationMinsFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // cbtnDurationFrom
            // 
            this.cbtnDurationFrom.AutoSize = true;
            this.cbtnDurationFrom.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbtnDurationFrom.Location = new System.Drawing.Point(505, 18);
            this.cbtnDurationFrom.Name = "cbtnDurationFrom";
            this.cbtnDurationFrom.Size = new System.Drawing.Size(99, 17);
            this.cbtnDurationFrom.TabIndex = 24;
            this.cbtnDurationFrom.Text = "Duration (mins)";
            this.cbtnDurationFrom.UseVisualStyleBackColor = true;
            this.cbtnDurationFrom.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnKiteSailWing
            // 
            this.cbtnKiteSailWing.AutoSize = true;
            this.cbtnKiteSailWing.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbtnKiteSailWing.Location = new System.Drawing.Point(755, 58);
            this.cbtnKiteSailWing.Name = "cbtnKiteSailWing";
            this.cbtnKiteSailWing.Size = new System.Drawing.Size(104, 17);
            this.cbtnKiteSailWing.TabIndex = 36;
            this.cbtnKiteSailWing.Text = "Kite / Sail / Wing";
            this.cbtnKiteSailWing.UseVisualStyleBackColor = true;
            this.cbtnKiteSailWing.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnBoard
            // 
            this.cbtnBoard.AutoSize = true;
            this.cbtnBoard.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbtnBoard.Location = new System.Drawing.Point(256, 58);
            this.cbtnBoard.Name = "cbtnBoard";
            this.cbtnBoard.Size = new System.Drawing.Size(54, 17);
            this.cbtnBoard.TabIndex = 32;
            this.cbtnBoard.Text = "Board";
            this.cbtnBoard.UseVisualStyleBackColor = true;
            this.cbtnBoard.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnLocation
            // 
            this.cbtnLocation.AutoSize = true;
            this.cbtnLocation.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbtnLocation.Location = new System.Drawing.Point(7, 58);
            this.cbtnLocation.Name = "cbtnLocation";
            this.cbtnLocation.Size = new System.Drawing.Size(66, 17);
            this.cbtnLocation.TabIndex = 30;
            this.cbtnLocation.Text = "Location";
            this.cbtnLocation.UseVisualStyleBackColor = true;
            this.cbtnLocation.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnSessionCategory
            // 
            this.cbtnSessionCategory.AutoSize = true;
            this.cbtnSessionCategory.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbtnSessionCategory.Location = new System.Drawing.Point(7, 178);
            this.cbtnSessionCategory.Name = "cbtnSessionCategory";
            this.cbtnSessionCategory.Size = new System.Drawing.Size(71, 17);
            this.cbtnSessionCategory.TabIndex = 51;
            this.cbtnSessionCategory.Text = "Category";
            this.cbtnSessionCategory.UseVisualStyleBackColor = true;
            this.cbtnSessionCategory.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnDate
            // 
            this.cbtnDate.AutoSize = true;
            this.cbtnDate.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbtnDate.Location = new System.Drawing.Point(256, 18);
            this.cbtnDate.Name = "cbtnDate";
            this.cbtnDate.Size = new System.Drawing.Size(49, 17);
            this.cbtnDate.TabIndex = 22;
            this.cbtnDate.Text = "Date";
            this.cbtnDate.UseVisualStyleBackColor = true;
            this.cbtnDate.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // cbtnRider
            // 
            this.cbtnRider.AutoSize = true;
            this.cbtnRider.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbtnRider.Location = new System.Drawing.Point(7, 18);
            this.cbtnRider.Name = "cbtnRider";
            this.cbtnRider.Size = new System.Drawing.Size(51, 17);
            this.cbtnRider.TabIndex = 20;
            this.cbtnRider.Text = "Rider";
            this.cbtnRider.UseVisualStyleBackColor = true;
            this.cbtnRider.CheckedChanged += new System.EventHandler(this.cbtn_CheckedChanged);
            // 
            // btnClearFilters
            // 
            this.btnClearFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearFilters.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnClearFilters.Location = new System.Drawing.Point(611, 238);
            this.btnClearFilters.Name = "btnClearFilters";
            this.btnClearFilters.Size = new System.Drawing.Size(75, 23);
            this.btnClearFilters.TabIndex = 9;
            this.btnClearFilters.Text = "Clear Filters";
            this.btnClearFilters.UseVisualStyleBackColor = true;
            this.btnClearFilters.Click += new System.EventHandler(this.btnClearFilters_Click);
            // 
            // btnApplyFilters
            // 
            this.btnApplyFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnApplyFilters.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnApplyFilters.Location = new System.Drawing.Point(517, 238);
            this.btnApplyFilters.Name = "btnApplyFilters";
            this.btnApplyFilters.Size = new System.Drawing.Size(75, 23);
            this.btnApplyFilters.TabIndex = 8;
            this.btnApplyFilters.Text = "Apply Filters";
            this.btnApplyFilters.UseVisualStyleBackColor = true;
            this.btnApplyFilters.Click += new System.EventHandler(this.btnApplyFilters_Click);
            // 
            // btnStats
            // 
            this.btnStats.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStats.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnStats.Location = new System.Drawing.Point(411, 632);
            this.btnStats.Name = "btnStats";
            this.btnStats.Size = new System.Drawing.Size(80, 23);
            this.btnStats.TabIndex = 1;
            this.btnStats.Text = "Stats";
            this.btnStats.UseVisualStyleBackColor = true;
            this.btnStats.Click += new System.EventHandler(this.btnStats_Click);
            // 
            // btnChartSelector
            // 
            this.btnChartSelector.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChartSelector.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnChartSelector.Location = new System.Drawing.Point(805, 632);
            this.btnChartSelector.Name = "btnChartSelector";
            this.btnChartSelector.Size = new System.Drawing.Size(75, 23);
            this.btnChartSelector.TabIndex = 6;
            this.btnChartSelector.Text = "Charting";
            this.btnChartSelector.UseVisualStyleBackColor = true;
            this.btnChartSelector.Click += new System.EventHandler(this.btnChartSelector_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnExit.Location = new System.Drawing.Point(899, 632);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 7;
            this.btnExit.Text = "Exit";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // dgvTracker
            // 
            this.dgvTracker.AllowUserToAddRows = false;
            this.dgvTracker.AllowUserToDeleteRows = false;
            this.dgvTracker.AllowUserToOrderColumns = true;
            this.dgvTracker.AllowUserToResizeRows = false;
            this.dgvTracker.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.GradientActiveCaption;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvTracker.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvTracker.ColumnHeadersHeight = 43;
            this.dgvTracker.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvTracker.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvTracker.EnableHeadersVisualStyles = false;
            this.dgvTracker.Location = new System.Drawing.Point(12, 12);
            this.dgvTracker.MultiSelect = false;
            this.dgvTracker.Name = "dgvTracker";
            this.dgvTracker.ReadOnly = true;
            this.dgvTracker.RowHeadersVisible = false;
            this.dgvTracker.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTracker.Size = new System.Drawing.Size(960, 381);
            this.dgvTracker.TabIndex = 45;
            this.dgvTracker.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvTracker_CellFormatting);
            this.dgvTracker.CellMouseEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvTracker_CellMouseEnter);
            this.dgvTracker.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dgvTracker_ColumnHeaderMouseClick);
            this.dgvTracker.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvTracker_MouseClick);
            this.dgvTracker.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvTracker_MouseDoubleClick);
            // 
            // tbxSessionsTotal
            // 
            this.tbxSessionsTotal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxSessionsTotal.Location = new System.Drawing.Point(314, 15);
            this.tbxSessionsTotal.Name = "tbxSessionsTotal";
            this.tbxSessionsTotal.ReadOnly = true;
            this.tbxSessionsTotal.Size = new System.Drawing.Size(80, 21);
            this.tbxSessionsTotal.TabIndex = 111;
            this.tbxSessionsTotal.TabStop = false;
            this.tbxSessionsTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxDaysTotal
            // 
            this.tbxDaysTotal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxDaysTotal.Location = new System.Drawing.Point(70, 15);
            this.tbxDaysTotal.Name = "tbxDaysTotal";
            this.tbxDaysTotal.ReadOnly = true;
            this.tbxDaysTotal.Size = new System.Drawing.Size(80, 21);
            this.tbxDaysTotal.TabIndex = 109;
            this.tbxDaysTotal.TabStop = false;
            this.tbxDaysTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxDistanceTotal
            // 
            this.tbxDistanceTotal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxDistanceTotal.Location = new System.Drawing.Point(360, 15);
            this.tbxDistanceTotal.Name = "tbxDistanceTotal";
            this.tbxDistanceTotal.ReadOnly = true;
            this.tbxDistanceTotal.Size = new System.Drawing.Size(80, 21);
            this.tbxDistanceTotal.TabIndex = 116;
            this.tbxDistanceTotal.TabStop = false;
            this.tbxDistanceTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxDistanceAvg
            // 
            this.tbxDistanceAvg.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxDistanceAvg.Location = new System.Drawing.Point(307, 15);
            this.tbxDistanceAvg.Name = "tbxDistanceAvg";
            this.tbxDistanceAvg.ReadOnly = true;
            this.tbxDistanceAvg.Size = new System.Drawing.Size(43, 21);
            this.tbxDistanceAvg.TabIndex = 136;
            this.tbxDistanceAvg.TabStop = false;
            this.tbxDistanceAvg.Text = "888.88";
            this.tbxDistanceAvg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pnlStats1
            // 
            this.pnlStats1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlStats1.Controls.Add(this.tbxCategorySum11);
            this.pnlStats1.Controls.Add(this.tbxCategorySum10);
            this.pnlStats1.Controls.Add(this.tbxCategorySum9);
            this.pnlStats1.Controls.Add(this.tbxCategorySum8);
            this.pnlStats1.Controls.Add(this.tbxCategorySum7);
            this.pnlStats1.Controls.Add(this.pbCategorySum7);
            this.pnlStats1.Controls.Add(this.tbxDurationLow);
            this.pnlStats1.Controls.Add(this.lblDurationLowSep);
            this.pnlStats1.Controls.Add(this.tbxWindSpeedLow);
            this.pnlStats1.Controls.Add(this.lblWindSpeedSep2);
            this.pnlStats1.Controls.Add(this.tbxSwellHeightLow);
            this.pnlStats1.Controls.Add(this.lblSwellHeightSep2);
            this.pnlStats1.Controls.Add(this.tbxDurationHigh);
            this.pnlStats1.Controls.Add(this.lblDurationAvgSep);
            this.pnlStats1.Controls.Add(this.tbxDurationTotal);
            this.pnlStats1.Controls.Add(this.tbxWindSpeedHigh);
            this.pnlStats1.Controls.Add(this.tbxSwellHeightHigh);
            this.pnlStats1.Controls.Add(this.lblWindSpeedSep);
            this.pnlStats1.Controls.Add(this.lblSwellHeightSep);
            this.pnlStats1.Controls.Add(this.tbxDurationAvg);
            this.pnlStats1.Controls.Add(this.lblDurationHighSep);
            this.pnlStats1.Controls.Add(this.tbxSwellHeightAvg);
            this.pnlStats1.Controls.Add(this.lblSwellHeightAvgHigh);
            this.pnlStats1.Controls.Add(this.lblDurationTotal);
            this.pnlStats1.Controls.Add(this.tbxWindSpeedAvg);
            this.pnlStats1.Controls.Add(this.lblWindSpeedAvgHigh);
            this.pnlStats1.Controls.Add(this.lblSessionsTotal);
            this.pnlStats1.Controls.Add(this.tbxSessionsTotal);
            this.pnlStats1.Controls.Add(this.lblDaysTotal);
            this.pnlStats1.Controls.Add(this.tbxDaysTotal);
            this.pnlStats1.Controls.Add(this.tbxRatingSum5);
            this.pnlStats1.Controls.Add(this.pbRatingSum5);
            this.pnlStats1.Controls.Add(this.tbxRatingSum4);
            this.pnlStats1.Controls.Add(this.pbRatingSum4);
            this.pnlStats1.Controls.Add(this.tbxRatingSum3);
            this.pnlStats1.Controls.Add(this.pbRatingSum3);
            this.pnlStats1.Controls.Add(this.tbxRatingSum2);
            this.pnlStats1.Controls.Add(this.pbRatingSum2);
            this.pnlStats1.Controls.Add(this.tbxRatingSum1);
            this.pnlStats1.Controls.Add(this.pbRatingSum1);
            this.pnlStats1.Controls.Add(this.tbxRatingSum0);
            this.pnlStats1.Controls.Add(this.pbRatingSum0);
            this.pnlStats1.Controls.Add(this.btnByRatings);
            this.pnlStats1.Controls.Add(this.tbxCategorySum6);
            this.pnlStats1.Controls.Add(this.pbCategorySum6);
            this.pnlStats1.Controls.Add(this.tbxCategorySum5);
            this.pnlStats1.Controls.Add(this.pbCategorySum5);
            this.pnlStats1.Controls.Add(this.tbxCategorySum4);
            this.pnlStats1.Controls.Add(this.pbCategorySum4);
            this.pnlStats1.Controls.Add(this.tbxCategorySum3);
            this.pnlStats1.Controls.Add(this.pbCategorySum3);
            this.pnlStats1.Controls.Add(this.tbxCategorySum2);
            this.pnlStats1.Controls.Add(this.pbCategorySum2);
            this.pnlStats1.Controls.Add(this.tbxCategorySum1);
            this.pnlStats1.Controls.Add(this.pbCategorySum1);
            this.pnlStats1.Controls.Add(this.btnByCategories);
            this.pnlStats1.Location = new System.Drawing.Point(1, 394);
            this.pnlStats1.Name = "pnlStats1";
            this.pnlStats1.Size = new System.Drawing.Size(982, 268);
            this.pnlStats1.TabIndex = 41;
            // 
            // tbxCategorySum11
            // 
            this.tbxCategorySum11.Location = new System.Drawing.Point(790, 127);
            this.tbxCategorySum11.Name = "tbxCategorySum11";
            this.tbxCategorySum11.ReadOnly = true;
            this.tbxCategorySum11.Size = new System.Drawing.Size(65, 21);
            this.tbxCategorySum11.TabIndex = 216;
            this.tbxCategorySum11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxCategorySum10
            // 
            this.tbxCategorySum10.Location = new System.Drawing.Point(673, 127);
            this.tbxCategorySum10.Name = "tbxCategorySum10";
            this.tbxCategorySum10.ReadOnly = true;
            this.tbxCategorySum10.Size = new System.Drawing.Size(65, 21);
            this.tbxCategorySum10.TabIndex = 215;
            this.tbxCategorySum10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxCategorySum9
            // 
            this.tbxCategorySum9.Location = new System.Drawing.Point(441, 127);
            this.tbxCategorySum9.Name = "tbxCategorySum9";
            this.tbxCategorySum9.ReadOnly = true;
            this.tbxCategorySum9.Size = new System.Drawing.Size(65, 21);
            this.tbxCategorySum9.TabIndex = 214;
            this.tbxCategorySum9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxCategorySum8
            // 
            this.tbxCategorySum8.Location = new System.Drawing.Point(322, 127);
            this.tbxCategorySum8.Name = "tbxCategorySum8";
            this.tbxCategorySum8.ReadOnly = true;
            this.tbxCategorySum8.Size = new System.Drawing.Size(65, 21);
            this.tbxCategorySum8.TabIndex = 213;
            this.tbxCategorySum8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxCategorySum7
            // 
            this.tbxCategorySum7.Location = new System.Drawing.Point(907, 116);
            this.tbxCategorySum7.Name = "tbxCategorySum7";
            this.tbxCategorySum7.ReadOnly = true;
            this.tbxCategorySum7.Size = new System.Drawing.Size(65, 21);
            this.tbxCategorySum7.TabIndex = 191;
            this.tbxCategorySum7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pbCategorySum7
            // 
            this.pbCategorySum7.Location = new System.Drawing.Point(870, 109);
            this.pbCategorySum7.Name = "pbCategorySum7";
            this.pbCategorySum7.Size = new System.Drawing.Size(32, 32);
            this.pbCategorySum7.TabIndex = 209;
            this.pbCategorySum7.TabStop = false;
            // 
            // tbxDurationLow
            // 
            this.tbxDurationLow.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxDurationLow.Location = new System.Drawing.Point(686, 15);
            this.tbxDurationLow.Name = "tbxDurationLow";
            this.tbxDurationLow.ReadOnly = true;
            this.tbxDurationLow.Size = new System.Drawing.Size(64, 21);
            this.tbxDurationLow.TabIndex = 208;
            this.tbxDurationLow.TabStop = false;
            this.tbxDurationLow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDurationLowSep
            // 
            this.lblDurationLowSep.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDurationLowSep.Location = new System.Drawing.Point(750, 18);
            this.lblDurationLowSep.Name = "lblDurationLowSep";
            this.lblDurationLowSep.Size = new System.Drawing.Size(8, 13);
            this.lblDurationLowSep.TabIndex = 207;
            this.lblDurationLowSep.Text = "|";
            // 
            // tbxWindSpeedLow
            // 
            this.tbxWindSpeedLow.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxWindSpeedLow.Location = new System.Drawing.Point(544, 55);
            this.tbxWindSpeedLow.Name = "tbxWindSpeedLow";
            this.tbxWindSpeedLow.ReadOnly = true;
            this.tbxWindSpeedLow.Size = new System.Drawing.Size(37, 21);
            this.tbxWindSpeedLow.TabIndex = 206;
            this.tbxWindSpeedLow.TabStop = false;
            this.tbxWindSpeedLow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWindSpeedSep2
            // 
            this.lblWindSpeedSep2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblWindSpeedSep2.Location = new System.Drawing.Point(628, 58);
            this.lblWindSpeedSep2.Name = "lblWindSpeedSep2";
            this.lblWindSpeedSep2.Size = new System.Drawing.Size(8, 13);
            this.lblWindSpeedSep2.TabIndex = 205;
            this.lblWindSpeedSep2.Text = "|";
            // 
            // tbxSwellHeightLow
            // 
            this.tbxSwellHeightLow.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxSwellHeightLow.Location = new System.Drawing.Point(181, 55);
            this.tbxSwellHeightLow.Name = "tbxSwellHeightLow";
            this.tbxSwellHeightLow.ReadOnly = true;
            this.tbxSwellHeightLow.Size = new System.Drawing.Size(37, 21);
            this.tbxSwellHeightLow.TabIndex = 204;
            this.tbxSwellHeightLow.TabStop = false;
            this.tbxSwellHeightLow.Text = "88.88";
            this.tbxSwellHeightLow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSwellHeightSep2
            // 
            this.lblSwellHeightSep2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSwellHeightSep2.Location = new System.Drawing.Point(265, 58);
            this.lblSwellHeightSep2.Name = "lblSwellHeightSep2";
            this.lblSwellHeightSep2.Size = new System.Drawing.Size(8, 13);
            this.lblSwellHeightSep2.TabIndex = 203;
            this.lblSwellHeightSep2.Text = "|";
            // 
            // tbxDurationHigh
            // 
            this.tbxDurationHigh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxDurationHigh.Location = new System.Drawing.Point(760, 15);
            this.tbxDurationHigh.Name = "tbxDurationHigh";
            this.tbxDurationHigh.ReadOnly = true;
            this.tbxDurationHigh.Size = new System.Drawing.Size(64, 21);
            this.tbxDurationHigh.TabIndex = 178;
            this.tbxDurationHigh.TabStop = false;
            this.tbxDurationHigh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDurationAvgSep
            // 
            this.lblDurationAvgSep.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDurationAvgSep.Location = new System.Drawing.Point(824, 18);
            this.lblDurationAvgSep.Name = "lblDurationAvgSep";
            this.lblDurationAvgSep.Size = new System.Drawing.Size(8, 13);
            this.lblDurationAvgSep.TabIndex = 177;
            this.lblDurationAvgSep.Text = "|";
            // 
            // tbxDurationTotal
            // 
            this.tbxDurationTotal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxDurationTotal.Location = new System.Drawing.Point(908, 15);
            this.tbxDurationTotal.Name = "tbxDurationTotal";
            this.tbxDurationTotal.ReadOnly = true;
            this.tbxDurationTotal.Size = new System.Drawing.Size(64, 21);
            this.tbxDurationTotal.TabIndex = 174;
            this.tbxDurationTotal.TabStop = false;
            this.tbxDurationTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxWindSpeedHigh
            // 
            this.tbxWindSpeedHigh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxWindSpeedHigh.Location = new System.Drawing.Point(591, 55);
            this.tbxWindSpeedHigh.Name = "tbxWindSpeedHigh";
            this.tbxWindSpeedHigh.ReadOnly = true;
            this.tbxWindSpeedHigh.Size = new System.Drawing.Size(37, 21);
            this.tbxWindSpeedHigh.TabIndex = 140;
            this.tbxWindSpeedHigh.TabStop = false;
            this.tbxWindSpeedHigh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxSwellHeightHigh
            // 
            this.tbxSwellHeightHigh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxSwellHeightHigh.Location = new System.Drawing.Point(228, 55);
            this.tbxSwellHeightHigh.Name = "tbxSwellHeightHigh";
            this.tbxSwellHeightHigh.ReadOnly = true;
            this.tbxSwellHeightHigh.Size = new System.Drawing.Size(37, 21);
            this.tbxSwellHeightHigh.TabIndex = 139;
            this.tbxSwellHeightHigh.TabStop = false;
            this.tbxSwellHeightHigh.Text = "88.88";
            this.tbxSwellHeightHigh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWindSpeedSep
            // 
            this.lblWindSpeedSep.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblWindSpeedSep.Location = new System.Drawing.Point(581, 58);
            this.lblWindSpeedSep.Name = "lblWindSpeedSep";
            this.lblWindSpeedSep.Size = new System.Drawing.Size(8, 13);
            this.lblWindSpeedSep.TabIndex = 138;
            this.lblWindSpeedSep.Text = "|";
            // 
            // lblSwellHeightSep
            // 
            this.lblSwellHeightSep.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSwellHeightSep.Location = new System.Drawing.Point(218, 58);
            this.lblSwellHeightSep.Name = "lblSwellHeightSep";
            this.lblSwellHeightSep.Size = new System.Drawing.Size(8, 13);
            this.lblSwellHeightSep.TabIndex = 137;
            this.lblSwellHeightSep.Text = "|";
            // 
            // tbxDurationAvg
            // 
            this.tbxDurationAvg.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxDurationAvg.Location = new System.Drawing.Point(834, 15);
            this.tbxDurationAvg.Name = "tbxDurationAvg";
            this.tbxDurationAvg.ReadOnly = true;
            this.tbxDurationAvg.Size = new System.Drawing.Size(64, 21);
            this.tbxDurationAvg.TabIndex = 132;
            this.tbxDurationAvg.TabStop = false;
            this.tbxDurationAvg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDurationHighSep
            // 
            this.lblDurationHighSep.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDurationHighSep.Location = new System.Drawing.Point(898, 18);
            this.lblDurationHighSep.Name = "lblDurationHighSep";
            this.lblDurationHighSep.Size = new System.Drawing.Size(8, 13);
            this.lblDurationHighSep.TabIndex = 131;
            this.lblDurationHighSep.Text = "|";
            // 
            // tbxSwellHeightAvg
            // 
            this.tbxSwellHeightAvg.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxSwellHeightAvg.Location = new System.Drawing.Point(275, 55);
            this.tbxSwellHeightAvg.Name = "tbxSwellHeightAvg";
            this.tbxSwellHeightAvg.ReadOnly = true;
            this.tbxSwellHeightAvg.Size = new System.Drawing.Size(37, 21);
            this.tbxSwellHeightAvg.TabIndex = 125;
            this.tbxSwellHeightAvg.TabStop = false;
            this.tbxSwellHeightAvg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblSwellHeightAvgHigh
            // 
            this.lblSwellHeightAvgHigh.AutoSize = true;
            this.lblSwellHeightAvgHigh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSwellHeightAvgHigh.Location = new System.Drawing.Point(9, 58);
            this.lblSwellHeightAvgHigh.Name = "lblSwellHeightAvgHigh";
            this.lblSwellHeightAvgHigh.Size = new System.Drawing.Size(166, 13);
            this.lblSwellHeightAvgHigh.TabIndex = 124;
            this.lblSwellHeightAvgHigh.Text = "Low | High | Avg Swell Height (ft)";
            // 
            // lblDurationTotal
            // 
            this.lblDurationTotal.AutoSize = true;
            this.lblDurationTotal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDurationTotal.Location = new System.Drawing.Point(486, 18);
            this.lblDurationTotal.Name = "lblDurationTotal";
            this.lblDurationTotal.Size = new System.Drawing.Size(193, 13);
            this.lblDurationTotal.TabIndex = 120;
            this.lblDurationTotal.Text = "Low | High | Avg | Total Duration (h:m)";
            // 
            // tbxWindSpeedAvg
            // 
            this.tbxWindSpeedAvg.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxWindSpeedAvg.Location = new System.Drawing.Point(638, 55);
            this.tbxWindSpeedAvg.Name = "tbxWindSpeedAvg";
            this.tbxWindSpeedAvg.ReadOnly = true;
            this.tbxWindSpeedAvg.Size = new System.Drawing.Size(37, 21);
            this.tbxWindSpeedAvg.TabIndex = 119;
            this.tbxWindSpeedAvg.TabStop = false;
            this.tbxWindSpeedAvg.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWindSpeedAvgHigh
            // 
            this.lblWindSpeedAvgHigh.AutoSize = true;
            this.lblWindSpeedAvgHigh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblWindSpeedAvgHigh.Location = new System.Drawing.Point(367, 58);
            this.lblWindSpeedAvgHigh.Name = "lblWindSpeedAvgHigh";
            this.lblWindSpeedAvgHigh.Size = new System.Drawing.Size(171, 13);
            this.lblWindSpeedAvgHigh.TabIndex = 118;
            this.lblWindSpeedAvgHigh.Text = "Low | High | Avg Wind Speed (kts)";
            // 
            // lblSessionsTotal
            // 
            this.lblSessionsTotal.AutoSize = true;
            this.lblSessionsTotal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblSessionsTotal.Location = new System.Drawing.Point(233, 18);
            this.lblSessionsTotal.Name = "lblSessionsTotal";
            this.lblSessionsTotal.Size = new System.Drawing.Size(75, 13);
            this.lblSessionsTotal.TabIndex = 112;
            this.lblSessionsTotal.Text = "Total Sessions";
            // 
            // lblDaysTotal
            // 
            this.lblDaysTotal.AutoSize = true;
            this.lblDaysTotal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDaysTotal.Location = new System.Drawing.Point(7, 18);
            this.lblDaysTotal.Name = "lblDaysTotal";
            this.lblDaysTotal.Size = new System.Drawing.Size(58, 13);
            this.lblDaysTotal.TabIndex = 110;
            this.lblDaysTotal.Text = "Total Days";
            // 
            // tbxRatingSum5
            // 
            this.tbxRatingSum5.Location = new System.Drawing.Point(790, 177);
            this.tbxRatingSum5.Name = "tbxRatingSum5";
            this.tbxRatingSum5.ReadOnly = true;
            this.tbxRatingSum5.Size = new System.Drawing.Size(65, 21);
            this.tbxRatingSum5.TabIndex = 212;
            this.tbxRatingSum5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pbRatingSum5
            // 
            this.pbRatingSum5.Location = new System.Drawing.Point(753, 171);
            this.pbRatingSum5.Name = "pbRatingSum5";
            this.pbRatingSum5.Size = new System.Drawing.Size(32, 32);
            this.pbRatingSum5.TabIndex = 201;
            this.pbRatingSum5.TabStop = false;
            // 
            // tbxRatingSum4
            // 
            this.tbxRatingSum4.Location = new System.Drawing.Point(673, 177);
            this.tbxRatingSum4.Name = "tbxRatingSum4";
            this.tbxRatingSum4.ReadOnly = true;
            this.tbxRatingSum4.Size = new System.Drawing.Size(65, 21);
            this.tbxRatingSum4.TabIndex = 210;
            this.tbxRatingSum4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pbRatingSum4
            // 
            this.pbRatingSum4.Location = new System.Drawing.Point(636, 171);
            this.pbRatingSum4.Name = "pbRatingSum4";
            this.pbRatingSum4.Size = new System.Drawing.Size(32, 32);
            this.pbRatingSum4.TabIndex = 199;
            this.pbRatingSum4.TabStop = false;
            // 
            // tbxRatingSum3
            // 
            this.tbxRatingSum3.Location = new System.Drawing.Point(556, 176);
            this.tbxRatingSum3.Name = "tbxRatingSum3";
            this.tbxRatingSum3.ReadOnly = true;
            this.tbxRatingSum3.Size = new System.Drawing.Size(65, 21);
            this.tbxRatingSum3.TabIndex = 208;
            this.tbxRatingSum3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pbRatingSum3
            // 
            this.pbRatingSum3.Location = new System.Drawing.Point(519, 169);
            this.pbRatingSum3.Name = "pbRatingSum3";
            this.pbRatingSum3.Size = new System.Drawing.Size(32, 32);
            this.pbRatingSum3.TabIndex = 197;
            this.pbRatingSum3.TabStop = false;
            // 
            // tbxRatingSum2
            // 
            this.tbxRatingSum2.Location = new System.Drawing.Point(439, 175);
            this.tbxRatingSum2.Name = "tbxRatingSum2";
            this.tbxRatingSum2.ReadOnly = true;
            this.tbxRatingSum2.Size = new System.Drawing.Size(65, 21);
            this.tbxRatingSum2.TabIndex = 206;
            this.tbxRatingSum2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pbRatingSum2
            // 
            this.pbRatingSum2.Location = new System.Drawing.Point(402, 169);
            this.pbRatingSum2.Name = "pbRatingSum2";
            this.pbRatingSum2.Size = new System.Drawing.Size(32, 32);
            this.pbRatingSum2.TabIndex = 195;
            this.pbRatingSum2.TabStop = false;
            // 
            // tbxRatingSum1
            // 
            this.tbxRatingSum1.Location = new System.Drawing.Point(322, 175);
            this.tbxRatingSum1.Name = "tbxRatingSum1";
            this.tbxRatingSum1.ReadOnly = true;
            this.tbxRatingSum1.Size = new System.Drawing.Size(65, 21);
            this.tbxRatingSum1.TabIndex = 204;
            this.tbxRatingSum1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pbRatingSum1
            // 
            this.pbRatingSum1.Location = new System.Drawing.Point(285, 169);
            this.pbRatingSum1.Name = "pbRatingSum1";
            this.pbRatingSum1.Size = new System.Drawing.Size(32, 32);
            this.pbRatingSum1.TabIndex = 193;
            this.pbRatingSum1.TabStop = false;
            // 
            // tbxRatingSum0
            // 
            this.tbxRatingSum0.Location = new System.Drawing.Point(205, 175);
            this.tbxRatingSum0.Name = "tbxRatingSum0";
            this.tbxRatingSum0.ReadOnly = true;
            this.tbxRatingSum0.Size = new System.Drawing.Size(65, 21);
            this.tbxRatingSum0.TabIndex = 202;
            this.tbxRatingSum0.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pbRatingSum0
            // 
            this.pbRatingSum0.Location = new System.Drawing.Point(168, 169);
            this.pbRatingSum0.Name = "pbRatingSum0";
            this.pbRatingSum0.Size = new System.Drawing.Size(32, 32);
            this.pbRatingSum0.TabIndex = 191;
            this.pbRatingSum0.TabStop = false;
            // 
            // btnByRatings
            // 
            this.btnByRatings.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnByRatings.AutoSize = true;
            this.btnByRatings.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnByRatings.Location = new System.Drawing.Point(7, 175);
            this.btnByRatings.Name = "btnByRatings";
            this.btnByRatings.Size = new System.Drawing.Size(150, 23);
            this.btnByRatings.TabIndex = 110;
            this.btnByRatings.Text = "Sessions by Ratings";
            this.btnByRatings.UseVisualStyleBackColor = true;
            this.btnByRatings.Click += new System.EventHandler(this.btnByRatings_Click);
            // 
            // tbxCategorySum6
            // 
            this.tbxCategorySum6.Location = new System.Drawing.Point(790, 102);
            this.tbxCategorySum6.Name = "tbxCategorySum6";
            this.tbxCategorySum6.ReadOnly = true;
            this.tbxCategorySum6.Size = new System.Drawing.Size(65, 21);
            this.tbxCategorySum6.TabIndex = 189;
            this.tbxCategorySum6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pbCategorySum6
            // 
            this.pbCategorySum6.Location = new System.Drawing.Point(753, 109);
            this.pbCategorySum6.Name = "pbCategorySum6";
            this.pbCategorySum6.Size = new System.Drawing.Size(32, 32);
            this.pbCategorySum6.TabIndex = 188;
            this.pbCategorySum6.TabStop = false;
            // 
            // tbxCategorySum5
            // 
            this.tbxCategorySum5.Location = new System.Drawing.Point(673, 102);
            this.tbxCategorySum5.Name = "tbxCategorySum5";
            this.tbxCategorySum5.ReadOnly = true;
            this.tbxCategorySum5.Size = new System.Drawing.Size(65, 21);
            this.tbxCategorySum5.TabIndex = 187;
            this.tbxCategorySum5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pbCategorySum5
            // 
            this.pbCategorySum5.Location = new System.Drawing.Point(636, 109);
            this.pbCategorySum5.Name = "pbCategorySum5";
            this.pbCategorySum5.Size = new System.Drawing.Size(32, 32);
            this.pbCategorySum5.TabIndex = 186;
            this.pbCategorySum5.TabStop = false;
            // 
            // tbxCategorySum4
            // 
            this.tbxCategorySum4.Location = new System.Drawing.Point(556, 115);
            this.tbxCategorySum4.Name = "tbxCategorySum4";
            this.tbxCategorySum4.ReadOnly = true;
            this.tbxCategorySum4.Size = new System.Drawing.Size(65, 21);
            this.tbxCategorySum4.TabIndex = 185;
            this.tbxCategorySum4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pbCategorySum4
            // 
            this.pbCategorySum4.Location = new System.Drawing.Point(519, 109);
            this.pbCategorySum4.Name = "pbCategorySum4";
            this.pbCategorySum4.Size = new System.Drawing.Size(32, 32);
            this.pbCategorySum4.TabIndex = 184;
            this.pbCategorySum4.TabStop = false;
            // 
            // tbxCategorySum3
            // 
            this.tbxCategorySum3.Location = new System.Drawing.Point(439, 102);
            this.tbxCategorySum3.Name = "tbxCategorySum3";
            this.tbxCategorySum3.ReadOnly = true;
            this.tbxCategorySum3.Size = new System.Drawing.Size(65, 21);
            this.tbxCategorySum3.TabIndex = 183;
            this.tbxCategorySum3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pbCategorySum3
            // 
            this.pbCategorySum3.Location = new System.Drawing.Point(402, 109);
            this.pbCategorySum3.Name = "pbCategorySum3";
            this.pbCategorySum3.Size = new System.Drawing.Size(32, 32);
            this.pbCategorySum3.TabIndex = 182;
            this.pbCategorySum3.TabStop = false;
            // 
            // tbxCategorySum2
            // 
            this.tbxCategorySum2.Location = new System.Drawing.Point(322, 102);
            this.tbxCategorySum2.Name = "tbxCategorySum2";
            this.tbxCategorySum2.ReadOnly = true;
            this.tbxCategorySum2.Size = new System.Drawing.Size(65, 21);
            this.tbxCategorySum2.TabIndex = 181;
            this.tbxCategorySum2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pbCategorySum2
            // 
            this.pbCategorySum2.Location = new System.Drawing.Point(285, 109);
            this.pbCategorySum2.Name = "pbCategorySum2";
            this.pbCategorySum2.Size = new System.Drawing.Size(32, 32);
            this.pbCategorySum2.TabIndex = 180;
            this.pbCategorySum2.TabStop = false;
            // 
            // tbxCategorySum1
            // 
            this.tbxCategorySum1.Location = new System.Drawing.Point(205, 115);
            this.tbxCategorySum1.Name = "tbxCategorySum1";
            this.tbxCategorySum1.ReadOnly = true;
            this.tbxCategorySum1.Size = new System.Drawing.Size(65, 21);
            this.tbxCategorySum1.TabIndex = 179;
            this.tbxCategorySum1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // pbCategorySum1
            // 
            this.pbCategorySum1.Location = new System.Drawing.Point(168, 109);
            this.pbCategorySum1.Name = "pbCategorySum1";
            this.pbCategorySum1.Size = new System.Drawing.Size(32, 32);
            this.pbCategorySum1.TabIndex = 178;
            this.pbCategorySum1.TabStop = false;
            // 
            // btnByCategories
            // 
            this.btnByCategories.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.btnByCategories.AutoSize = true;
            this.btnByCategories.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnByCategories.Location = new System.Drawing.Point(7, 115);
            this.btnByCategories.Name = "btnByCategories";
            this.btnByCategories.Size = new System.Drawing.Size(150, 23);
            this.btnByCategories.TabIndex = 100;
            this.btnByCategories.Text = "Sessions by Categories";
            this.btnByCategories.UseVisualStyleBackColor = true;
            this.btnByCategories.Click += new System.EventHandler(this.btnByCategories_Click);
            // 
            // tbxDistanceHigh
            // 
            this.tbxDistanceHigh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxDistanceHigh.Location = new System.Drawing.Point(254, 15);
            this.tbxDistanceHigh.Name = "tbxDistanceHigh";
            this.tbxDistanceHigh.ReadOnly = true;
            this.tbxDistanceHigh.Size = new System.Drawing.Size(43, 21);
            this.tbxDistanceHigh.TabIndex = 176;
            this.tbxDistanceHigh.TabStop = false;
            this.tbxDistanceHigh.Text = "888.88";
            this.tbxDistanceHigh.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDistanceSep1
            // 
            this.lblDistanceSep1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDistanceSep1.Location = new System.Drawing.Point(297, 18);
            this.lblDistanceSep1.Name = "lblDistanceSep1";
            this.lblDistanceSep1.Size = new System.Drawing.Size(8, 13);
            this.lblDistanceSep1.TabIndex = 175;
            this.lblDistanceSep1.Text = "|";
            // 
            // tbxGPS500AH
            // 
            this.tbxGPS500AH.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxGPS500AH.Location = new System.Drawing.Point(581, 95);
            this.tbxGPS500AH.Name = "tbxGPS500AH";
            this.tbxGPS500AH.ReadOnly = true;
            this.tbxGPS500AH.Size = new System.Drawing.Size(37, 21);
            this.tbxGPS500AH.TabIndex = 172;
            this.tbxGPS500AH.TabStop = false;
            this.tbxGPS500AH.Text = "88.88";
            this.tbxGPS500AH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGPS500Sep
            // 
            this.lblGPS500Sep.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGPS500Sep.Location = new System.Drawing.Point(619, 98);
            this.lblGPS500Sep.Name = "lblGPS500Sep";
            this.lblGPS500Sep.Size = new System.Drawing.Size(8, 13);
            this.lblGPS500Sep.TabIndex = 171;
            this.lblGPS500Sep.Text = "|";
            // 
            // tbxGPS500AA
            // 
            this.tbxGPS500AA.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxGPS500AA.Location = new System.Drawing.Point(629, 95);
            this.tbxGPS500AA.Name = "tbxGPS500AA";
            this.tbxGPS500AA.ReadOnly = true;
            this.tbxGPS500AA.Size = new System.Drawing.Size(37, 21);
            this.tbxGPS500AA.TabIndex = 170;
            this.tbxGPS500AA.TabStop = false;
            this.tbxGPS500AA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGPS1252Sep
            // 
            this.lblGPS1252Sep.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGPS1252Sep.Location = new System.Drawing.Point(517, 98);
            this.lblGPS1252Sep.Name = "lblGPS1252Sep";
            this.lblGPS1252Sep.Size = new System.Drawing.Size(8, 13);
            this.lblGPS1252Sep.TabIndex = 169;
            this.lblGPS1252Sep.Text = "/";
            // 
            // tbxGPS250AH
            // 
            this.tbxGPS250AH.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxGPS250AH.Location = new System.Drawing.Point(423, 95);
            this.tbxGPS250AH.Name = "tbxGPS250AH";
            this.tbxGPS250AH.ReadOnly = true;
            this.tbxGPS250AH.Size = new System.Drawing.Size(37, 21);
            this.tbxGPS250AH.TabIndex = 168;
            this.tbxGPS250AH.TabStop = false;
            this.tbxGPS250AH.Text = "88.88";
            this.tbxGPS250AH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGPS250Sep
            // 
            this.lblGPS250Sep.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGPS250Sep.Location = new System.Drawing.Point(461, 98);
            this.lblGPS250Sep.Name = "lblGPS250Sep";
            this.lblGPS250Sep.Size = new System.Drawing.Size(8, 13);
            this.lblGPS250Sep.TabIndex = 167;
            this.lblGPS250Sep.Text = "|";
            // 
            // tbxGPS250AA
            // 
            this.tbxGPS250AA.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxGPS250AA.Location = new System.Drawing.Point(471, 95);
            this.tbxGPS250AA.Name = "tbxGPS250AA";
            this.tbxGPS250AA.ReadOnly = true;
            this.tbxGPS250AA.Size = new System.Drawing.Size(37, 21);
            this.tbxGPS250AA.TabIndex = 166;
            this.tbxGPS250AA.TabStop = false;
            this.tbxGPS250AA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGPS1251Sep
            // 
            this.lblGPS1251Sep.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGPS1251Sep.Location = new System.Drawing.Point(359, 98);
            this.lblGPS1251Sep.Name = "lblGPS1251Sep";
            this.lblGPS1251Sep.Size = new System.Drawing.Size(8, 13);
            this.lblGPS1251Sep.TabIndex = 165;
            this.lblGPS1251Sep.Text = "/";
            // 
            // tbxGPS100AH
            // 
            this.tbxGPS100AH.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxGPS100AH.Location = new System.Drawing.Point(266, 95);
            this.tbxGPS100AH.Name = "tbxGPS100AH";
            this.tbxGPS100AH.ReadOnly = true;
            this.tbxGPS100AH.Size = new System.Drawing.Size(37, 21);
            this.tbxGPS100AH.TabIndex = 164;
            this.tbxGPS100AH.TabStop = false;
            this.tbxGPS100AH.Text = "88.88";
            this.tbxGPS100AH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGPS100Sep
            // 
            this.lblGPS100Sep.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGPS100Sep.Location = new System.Drawing.Point(303, 98);
            this.lblGPS100Sep.Name = "lblGPS100Sep";
            this.lblGPS100Sep.Size = new System.Drawing.Size(8, 13);
            this.lblGPS100Sep.TabIndex = 163;
            this.lblGPS100Sep.Text = "|";
            // 
            // tbxGPS100AA
            // 
            this.tbxGPS100AA.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxGPS100AA.Location = new System.Drawing.Point(313, 95);
            this.tbxGPS100AA.Name = "tbxGPS100AA";
            this.tbxGPS100AA.ReadOnly = true;
            this.tbxGPS100AA.Size = new System.Drawing.Size(37, 21);
            this.tbxGPS100AA.TabIndex = 162;
            this.tbxGPS100AA.TabStop = false;
            this.tbxGPS100AA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxGPSNMAH
            // 
            this.tbxGPSNMAH.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxGPSNMAH.Location = new System.Drawing.Point(231, 135);
            this.tbxGPSNMAH.Name = "tbxGPSNMAH";
            this.tbxGPSNMAH.ReadOnly = true;
            this.tbxGPSNMAH.Size = new System.Drawing.Size(37, 21);
            this.tbxGPSNMAH.TabIndex = 161;
            this.tbxGPSNMAH.TabStop = false;
            this.tbxGPSNMAH.Text = "88.88";
            this.tbxGPSNMAH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGPSNMSep
            // 
            this.lblGPSNMSep.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGPSNMSep.Location = new System.Drawing.Point(268, 138);
            this.lblGPSNMSep.Name = "lblGPSNMSep";
            this.lblGPSNMSep.Size = new System.Drawing.Size(8, 13);
            this.lblGPSNMSep.TabIndex = 160;
            this.lblGPSNMSep.Text = "|";
            // 
            // tbxGPSNMAA
            // 
            this.tbxGPSNMAA.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxGPSNMAA.Location = new System.Drawing.Point(278, 135);
            this.tbxGPSNMAA.Name = "tbxGPSNMAA";
            this.tbxGPSNMAA.ReadOnly = true;
            this.tbxGPSNMAA.Size = new System.Drawing.Size(37, 21);
            this.tbxGPSNMAA.TabIndex = 159;
            this.tbxGPSNMAA.TabStop = false;
            this.tbxGPSNMAA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxGPS5x10AH
            // 
            this.tbxGPS5x10AH.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxGPS5x10AH.Location = new System.Drawing.Point(562, 55);
            this.tbxGPS5x10AH.Name = "tbxGPS5x10AH";
            this.tbxGPS5x10AH.ReadOnly = true;
            this.tbxGPS5x10AH.Size = new System.Drawing.Size(37, 21);
            this.tbxGPS5x10AH.TabIndex = 158;
            this.tbxGPS5x10AH.TabStop = false;
            this.tbxGPS5x10AH.Text = "88.88";
            this.tbxGPS5x10AH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGPS5x10Sep
            // 
            this.lblGPS5x10Sep.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGPS5x10Sep.Location = new System.Drawing.Point(599, 58);
            this.lblGPS5x10Sep.Name = "lblGPS5x10Sep";
            this.lblGPS5x10Sep.Size = new System.Drawing.Size(8, 13);
            this.lblGPS5x10Sep.TabIndex = 157;
            this.lblGPS5x10Sep.Text = "|";
            // 
            // tbxGPS5x10AA
            // 
            this.tbxGPS5x10AA.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxGPS5x10AA.Location = new System.Drawing.Point(609, 55);
            this.tbxGPS5x10AA.Name = "tbxGPS5x10AA";
            this.tbxGPS5x10AA.ReadOnly = true;
            this.tbxGPS5x10AA.Size = new System.Drawing.Size(37, 21);
            this.tbxGPS5x10AA.TabIndex = 156;
            this.tbxGPS5x10AA.TabStop = false;
            this.tbxGPS5x10AA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxGPS2sAH
            // 
            this.tbxGPS2sAH.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxGPS2sAH.Location = new System.Drawing.Point(211, 55);
            this.tbxGPS2sAH.Name = "tbxGPS2sAH";
            this.tbxGPS2sAH.ReadOnly = true;
            this.tbxGPS2sAH.Size = new System.Drawing.Size(37, 21);
            this.tbxGPS2sAH.TabIndex = 155;
            this.tbxGPS2sAH.TabStop = false;
            this.tbxGPS2sAH.Text = "88.88";
            this.tbxGPS2sAH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGPS2sSep
            // 
            this.lblGPS2sSep.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGPS2sSep.Location = new System.Drawing.Point(248, 58);
            this.lblGPS2sSep.Name = "lblGPS2sSep";
            this.lblGPS2sSep.Size = new System.Drawing.Size(8, 13);
            this.lblGPS2sSep.TabIndex = 154;
            this.lblGPS2sSep.Text = "|";
            // 
            // tbxGPS2sAA
            // 
            this.tbxGPS2sAA.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxGPS2sAA.Location = new System.Drawing.Point(258, 55);
            this.tbxGPS2sAA.Name = "tbxGPS2sAA";
            this.tbxGPS2sAA.ReadOnly = true;
            this.tbxGPS2sAA.Size = new System.Drawing.Size(37, 21);
            this.tbxGPS2sAA.TabIndex = 153;
            this.tbxGPS2sAA.TabStop = false;
            this.tbxGPS2sAA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxGPSAlphaAH
            // 
            this.tbxGPSAlphaAH.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxGPSAlphaAH.Location = new System.Drawing.Point(621, 135);
            this.tbxGPSAlphaAH.Name = "tbxGPSAlphaAH";
            this.tbxGPSAlphaAH.ReadOnly = true;
            this.tbxGPSAlphaAH.Size = new System.Drawing.Size(37, 21);
            this.tbxGPSAlphaAH.TabIndex = 152;
            this.tbxGPSAlphaAH.TabStop = false;
            this.tbxGPSAlphaAH.Text = "88.88";
            this.tbxGPSAlphaAH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGPSAlphaSep
            // 
            this.lblGPSAlphaSep.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGPSAlphaSep.Location = new System.Drawing.Point(658, 138);
            this.lblGPSAlphaSep.Name = "lblGPSAlphaSep";
            this.lblGPSAlphaSep.Size = new System.Drawing.Size(8, 13);
            this.lblGPSAlphaSep.TabIndex = 151;
            this.lblGPSAlphaSep.Text = "|";
            // 
            // tbxGPSAlphaAA
            // 
            this.tbxGPSAlphaAA.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxGPSAlphaAA.Location = new System.Drawing.Point(668, 135);
            this.tbxGPSAlphaAA.Name = "tbxGPSAlphaAA";
            this.tbxGPSAlphaAA.ReadOnly = true;
            this.tbxGPSAlphaAA.Size = new System.Drawing.Size(37, 21);
            this.tbxGPSAlphaAA.TabIndex = 150;
            this.tbxGPSAlphaAA.TabStop = false;
            this.tbxGPSAlphaAA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxGPS1HrAH
            // 
            this.tbxGPS1HrAH.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxGPS1HrAH.Location = new System.Drawing.Point(889, 55);
            this.tbxGPS1HrAH.Name = "tbxGPS1HrAH";
            this.tbxGPS1HrAH.ReadOnly = true;
            this.tbxGPS1HrAH.Size = new System.Drawing.Size(37, 21);
            this.tbxGPS1HrAH.TabIndex = 149;
            this.tbxGPS1HrAH.TabStop = false;
            this.tbxGPS1HrAH.Text = "88.88";
            this.tbxGPS1HrAH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGPS1hrSep
            // 
            this.lblGPS1hrSep.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGPS1hrSep.Location = new System.Drawing.Point(926, 58);
            this.lblGPS1hrSep.Name = "lblGPS1hrSep";
            this.lblGPS1hrSep.Size = new System.Drawing.Size(8, 13);
            this.lblGPS1hrSep.TabIndex = 148;
            this.lblGPS1hrSep.Text = "|";
            // 
            // tbxGPS1HrAA
            // 
            this.tbxGPS1HrAA.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxGPS1HrAA.Location = new System.Drawing.Point(936, 55);
            this.tbxGPS1HrAA.Name = "tbxGPS1HrAA";
            this.tbxGPS1HrAA.ReadOnly = true;
            this.tbxGPS1HrAA.Size = new System.Drawing.Size(37, 21);
            this.tbxGPS1HrAA.TabIndex = 147;
            this.tbxGPS1HrAA.TabStop = false;
            this.tbxGPS1HrAA.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGPSNauticalAvgHigh
            // 
            this.lblGPSNauticalAvgHigh.AutoSize = true;
            this.lblGPSNauticalAvgHigh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGPSNauticalAvgHigh.Location = new System.Drawing.Point(7, 138);
            this.lblGPSNauticalAvgHigh.Name = "lblGPSNauticalAvgHigh";
            this.lblGPSNauticalAvgHigh.Size = new System.Drawing.Size(173, 13);
            this.lblGPSNauticalAvgHigh.TabIndex = 146;
            this.lblGPSNauticalAvgHigh.Text = "Low | High | Avg Nautical Mile (kts)";
            // 
            // lblGPSAlphaAvgHigh
            // 
            this.lblGPSAlphaAvgHigh.AutoSize = true;
            this.lblGPSAlphaAvgHigh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGPSAlphaAvgHigh.Location = new System.Drawing.Point(363, 138);
            this.lblGPSAlphaAvgHigh.Name = "lblGPSAlphaAvgHigh";
            this.lblGPSAlphaAvgHigh.Size = new System.Drawing.Size(205, 13);
            this.lblGPSAlphaAvgHigh.TabIndex = 145;
            this.lblGPSAlphaAvgHigh.Text = "Low | High | Avg Alpha Racing 500m (kts)";
            // 
            // lblGPS5x10AvgHigh
            // 
            this.lblGPS5x10AvgHigh.AutoSize = true;
            this.lblGPS5x10AvgHigh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGPS5x10AvgHigh.Location = new System.Drawing.Point(338, 58);
            this.lblGPS5x10AvgHigh.Name = "lblGPS5x10AvgHigh";
            this.lblGPS5x10AvgHigh.Size = new System.Drawing.Size(171, 13);
            this.lblGPS5x10AvgHigh.TabIndex = 144;
            this.lblGPS5x10AvgHigh.Text = "Low | High | Avg 5 x 10s Avg (kts)";
            // 
            // lblGPS2sAvgHigh
            // 
            this.lblGPS2sAvgHigh.AutoSize = true;
            this.lblGPS2sAvgHigh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGPS2sAvgHigh.Location = new System.Drawing.Point(7, 58);
            this.lblGPS2sAvgHigh.Name = "lblGPS2sAvgHigh";
            this.lblGPS2sAvgHigh.Size = new System.Drawing.Size(151, 13);
            this.lblGPS2sAvgHigh.TabIndex = 143;
            this.lblGPS2sAvgHigh.Text = "Low | High | Avg 2s Peak (kts)";
            // 
            // lblGPS1HrAvgHigh
            // 
            this.lblGPS1HrAvgHigh.AutoSize = true;
            this.lblGPS1HrAvgHigh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGPS1HrAvgHigh.Location = new System.Drawing.Point(682, 58);
            this.lblGPS1HrAvgHigh.Name = "lblGPS1HrAvgHigh";
            this.lblGPS1HrAvgHigh.Size = new System.Drawing.Size(155, 13);
            this.lblGPS1HrAvgHigh.TabIndex = 142;
            this.lblGPS1HrAvgHigh.Text = "Low | High | Avg 1 hr Avg (kts)";
            // 
            // lblGPS125AvgHigh
            // 
            this.lblGPS125AvgHigh.AutoSize = true;
            this.lblGPS125AvgHigh.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGPS125AvgHigh.Location = new System.Drawing.Point(7, 98);
            this.lblGPS125AvgHigh.Name = "lblGPS125AvgHigh";
            this.lblGPS125AvgHigh.Size = new System.Drawing.Size(206, 13);
            this.lblGPS125AvgHigh.TabIndex = 141;
            this.lblGPS125AvgHigh.Text = "Low | High | Avg 100/250/500m Avg (kts)";
            // 
            // lblDistanceSep2
            // 
            this.lblDistanceSep2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDistanceSep2.Location = new System.Drawing.Point(350, 18);
            this.lblDistanceSep2.Name = "lblDistanceSep2";
            this.lblDistanceSep2.Size = new System.Drawing.Size(8, 13);
            this.lblDistanceSep2.TabIndex = 135;
            this.lblDistanceSep2.Text = "|";
            // 
            // lblDistanceTotal
            // 
            this.lblDistanceTotal.AutoSize = true;
            this.lblDistanceTotal.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDistanceTotal.Location = new System.Drawing.Point(7, 18);
            this.lblDistanceTotal.Name = "lblDistanceTotal";
            this.lblDistanceTotal.Size = new System.Drawing.Size(188, 13);
            this.lblDistanceTotal.TabIndex = 117;
            this.lblDistanceTotal.Text = "Low | High | Avg | Total Distance (km)";
            // 
            // pnlStats3
            // 
            this.pnlStats3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlStats3.Controls.Add(this.tbxGPSAlphaAL);
            this.pnlStats3.Controls.Add(this.lblGPSAlphaSep2);
            this.pnlStats3.Controls.Add(this.tbxGPSNMAL);
            this.pnlStats3.Controls.Add(this.lblGPSNMSep2);
            this.pnlStats3.Controls.Add(this.tbxGPS1HrAL);
            this.pnlStats3.Controls.Add(this.lblGPS1hrSep2);
            this.pnlStats3.Controls.Add(this.tbxGPS100AL);
            this.pnlStats3.Controls.Add(this.lblGPS100Sep2);
            this.pnlStats3.Controls.Add(this.tbxGPS250AL);
            this.pnlStats3.Controls.Add(this.lblGPS250Sep2);
            this.pnlStats3.Controls.Add(this.tbxGPS500AL);
            this.pnlStats3.Controls.Add(this.lblGPS500Sep2);
            this.pnlStats3.Controls.Add(this.tbxGPS5x10AL);
            this.pnlStats3.Controls.Add(this.lblGPS5x10Sep2);
            this.pnlStats3.Controls.Add(this.tbxGPS2sAL);
            this.pnlStats3.Controls.Add(this.lblGPS2sSep2);
            this.pnlStats3.Controls.Add(this.tbxDistanceLow);
            this.pnlStats3.Controls.Add(this.lblDistanceSep3);
            this.pnlStats3.Controls.Add(this.tbxDistanceHigh);
            this.pnlStats3.Controls.Add(this.lblDistanceSep1);
            this.pnlStats3.Controls.Add(this.tbxDistanceAvg);
            this.pnlStats3.Controls.Add(this.lblDistanceSep2);
            this.pnlStats3.Controls.Add(this.lblDistanceTotal);
            this.pnlStats3.Controls.Add(this.tbxDistanceTotal);
            this.pnlStats3.Controls.Add(this.tbxGPS500AH);
            this.pnlStats3.Controls.Add(this.lblGPS500Sep);
            this.pnlStats3.Controls.Add(this.tbxGPS500AA);
            this.pnlStats3.Controls.Add(this.lblGPS1252Sep);
            this.pnlStats3.Controls.Add(this.tbxGPS250AH);
            this.pnlStats3.Controls.Add(this.lblGPS250Sep);
            this.pnlStats3.Controls.Add(this.tbxGPS250AA);
            this.pnlStats3.Controls.Add(this.lblGPS1251Sep);
            this.pnlStats3.Controls.Add(this.tbxGPS100AH);
            this.pnlStats3.Controls.Add(this.lblGPS100Sep);
            this.pnlStats3.Controls.Add(this.tbxGPS100AA);
            this.pnlStats3.Controls.Add(this.tbxGPSNMAH);
            this.pnlStats3.Controls.Add(this.lblGPSNMSep);
            this.pnlStats3.Controls.Add(this.tbxGPSNMAA);
            this.pnlStats3.Controls.Add(this.tbxGPS5x10AH);
            this.pnlStats3.Controls.Add(this.lblGPS5x10Sep);
            this.pnlStats3.Controls.Add(this.tbxGPS5x10AA);
            this.pnlStats3.Controls.Add(this.tbxGPS2sAH);
            this.pnlStats3.Controls.Add(this.lblGPS2sSep);
            this.pnlStats3.Controls.Add(this.tbxGPS2sAA);
            this.pnlStats3.Controls.Add(this.tbxGPSAlphaAH);
            this.pnlStats3.Controls.Add(this.lblGPSAlphaSep);
            this.pnlStats3.Controls.Add(this.tbxGPSAlphaAA);
            this.pnlStats3.Controls.Add(this.tbxGPS1HrAH);
            this.pnlStats3.Controls.Add(this.lblGPS1hrSep);
            this.pnlStats3.Controls.Add(this.tbxGPS1HrAA);
            this.pnlStats3.Controls.Add(this.lblGPSNauticalAvgHigh);
            this.pnlStats3.Controls.Add(this.lblGPSAlphaAvgHigh);
            this.pnlStats3.Controls.Add(this.lblGPS5x10AvgHigh);
            this.pnlStats3.Controls.Add(this.lblGPS2sAvgHigh);
            this.pnlStats3.Controls.Add(this.lblGPS1HrAvgHigh);
            this.pnlStats3.Controls.Add(this.lblGPS125AvgHigh);
            this.pnlStats3.Location = new System.Drawing.Point(1, 394);
            this.pnlStats3.Name = "pnlStats3";
            this.pnlStats3.Size = new System.Drawing.Size(982, 268);
            this.pnlStats3.TabIndex = 41;
            // 
            // tbxGPSAlphaAL
            // 
            this.tbxGPSAlphaAL.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxGPSAlphaAL.Location = new System.Drawing.Point(574, 135);
            this.tbxGPSAlphaAL.Name = "tbxGPSAlphaAL";
            this.tbxGPSAlphaAL.ReadOnly = true;
            this.tbxGPSAlphaAL.Size = new System.Drawing.Size(37, 21);
            this.tbxGPSAlphaAL.TabIndex = 194;
            this.tbxGPSAlphaAL.TabStop = false;
            this.tbxGPSAlphaAL.Text = "88.88";
            this.tbxGPSAlphaAL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGPSAlphaSep2
            // 
            this.lblGPSAlphaSep2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGPSAlphaSep2.Location = new System.Drawing.Point(611, 138);
            this.lblGPSAlphaSep2.Name = "lblGPSAlphaSep2";
            this.lblGPSAlphaSep2.Size = new System.Drawing.Size(8, 13);
            this.lblGPSAlphaSep2.TabIndex = 193;
            this.lblGPSAlphaSep2.Text = "|";
            // 
            // tbxGPSNMAL
            // 
            this.tbxGPSNMAL.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxGPSNMAL.Location = new System.Drawing.Point(184, 135);
            this.tbxGPSNMAL.Name = "tbxGPSNMAL";
            this.tbxGPSNMAL.ReadOnly = true;
            this.tbxGPSNMAL.Size = new System.Drawing.Size(37, 21);
            this.tbxGPSNMAL.TabIndex = 192;
            this.tbxGPSNMAL.TabStop = false;
            this.tbxGPSNMAL.Text = "88.88";
            this.tbxGPSNMAL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGPSNMSep2
            // 
            this.lblGPSNMSep2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGPSNMSep2.Location = new System.Drawing.Point(221, 138);
            this.lblGPSNMSep2.Name = "lblGPSNMSep2";
            this.lblGPSNMSep2.Size = new System.Drawing.Size(8, 13);
            this.lblGPSNMSep2.TabIndex = 191;
            this.lblGPSNMSep2.Text = "|";
            // 
            // tbxGPS1HrAL
            // 
            this.tbxGPS1HrAL.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxGPS1HrAL.Location = new System.Drawing.Point(842, 55);
            this.tbxGPS1HrAL.Name = "tbxGPS1HrAL";
            this.tbxGPS1HrAL.ReadOnly = true;
            this.tbxGPS1HrAL.Size = new System.Drawing.Size(37, 21);
            this.tbxGPS1HrAL.TabIndex = 190;
            this.tbxGPS1HrAL.TabStop = false;
            this.tbxGPS1HrAL.Text = "88.88";
            this.tbxGPS1HrAL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGPS1hrSep2
            // 
            this.lblGPS1hrSep2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGPS1hrSep2.Location = new System.Drawing.Point(879, 58);
            this.lblGPS1hrSep2.Name = "lblGPS1hrSep2";
            this.lblGPS1hrSep2.Size = new System.Drawing.Size(8, 13);
            this.lblGPS1hrSep2.TabIndex = 189;
            this.lblGPS1hrSep2.Text = "|";
            // 
            // tbxGPS100AL
            // 
            this.tbxGPS100AL.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxGPS100AL.Location = new System.Drawing.Point(219, 95);
            this.tbxGPS100AL.Name = "tbxGPS100AL";
            this.tbxGPS100AL.ReadOnly = true;
            this.tbxGPS100AL.Size = new System.Drawing.Size(37, 21);
            this.tbxGPS100AL.TabIndex = 188;
            this.tbxGPS100AL.TabStop = false;
            this.tbxGPS100AL.Text = "88.88";
            this.tbxGPS100AL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGPS100Sep2
            // 
            this.lblGPS100Sep2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGPS100Sep2.Location = new System.Drawing.Point(256, 98);
            this.lblGPS100Sep2.Name = "lblGPS100Sep2";
            this.lblGPS100Sep2.Size = new System.Drawing.Size(8, 13);
            this.lblGPS100Sep2.TabIndex = 187;
            this.lblGPS100Sep2.Text = "|";
            // 
            // tbxGPS250AL
            // 
            this.tbxGPS250AL.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxGPS250AL.Location = new System.Drawing.Point(376, 95);
            this.tbxGPS250AL.Name = "tbxGPS250AL";
            this.tbxGPS250AL.ReadOnly = true;
            this.tbxGPS250AL.Size = new System.Drawing.Size(37, 21);
            this.tbxGPS250AL.TabIndex = 186;
            this.tbxGPS250AL.TabStop = false;
            this.tbxGPS250AL.Text = "88.88";
            this.tbxGPS250AL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGPS250Sep2
            // 
            this.lblGPS250Sep2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGPS250Sep2.Location = new System.Drawing.Point(413, 98);
            this.lblGPS250Sep2.Name = "lblGPS250Sep2";
            this.lblGPS250Sep2.Size = new System.Drawing.Size(8, 13);
            this.lblGPS250Sep2.TabIndex = 185;
            this.lblGPS250Sep2.Text = "|";
            // 
            // tbxGPS500AL
            // 
            this.tbxGPS500AL.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxGPS500AL.Location = new System.Drawing.Point(534, 95);
            this.tbxGPS500AL.Name = "tbxGPS500AL";
            this.tbxGPS500AL.ReadOnly = true;
            this.tbxGPS500AL.Size = new System.Drawing.Size(37, 21);
            this.tbxGPS500AL.TabIndex = 184;
            this.tbxGPS500AL.TabStop = false;
            this.tbxGPS500AL.Text = "88.88";
            this.tbxGPS500AL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGPS500Sep2
            // 
            this.lblGPS500Sep2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGPS500Sep2.Location = new System.Drawing.Point(571, 98);
            this.lblGPS500Sep2.Name = "lblGPS500Sep2";
            this.lblGPS500Sep2.Size = new System.Drawing.Size(8, 13);
            this.lblGPS500Sep2.TabIndex = 183;
            this.lblGPS500Sep2.Text = "|";
            // 
            // tbxGPS5x10AL
            // 
            this.tbxGPS5x10AL.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxGPS5x10AL.Location = new System.Drawing.Point(515, 55);
            this.tbxGPS5x10AL.Name = "tbxGPS5x10AL";
            this.tbxGPS5x10AL.ReadOnly = true;
            this.tbxGPS5x10AL.Size = new System.Drawing.Size(37, 21);
            this.tbxGPS5x10AL.TabIndex = 182;
            this.tbxGPS5x10AL.TabStop = false;
            this.tbxGPS5x10AL.Text = "88.88";
            this.tbxGPS5x10AL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGPS5x10Sep2
            // 
            this.lblGPS5x10Sep2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGPS5x10Sep2.Location = new System.Drawing.Point(552, 58);
            this.lblGPS5x10Sep2.Name = "lblGPS5x10Sep2";
            this.lblGPS5x10Sep2.Size = new System.Drawing.Size(8, 13);
            this.lblGPS5x10Sep2.TabIndex = 181;
            this.lblGPS5x10Sep2.Text = "|";
            // 
            // tbxGPS2sAL
            // 
            this.tbxGPS2sAL.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxGPS2sAL.Location = new System.Drawing.Point(164, 55);
            this.tbxGPS2sAL.Name = "tbxGPS2sAL";
            this.tbxGPS2sAL.ReadOnly = true;
            this.tbxGPS2sAL.Size = new System.Drawing.Size(37, 21);
            this.tbxGPS2sAL.TabIndex = 180;
            this.tbxGPS2sAL.TabStop = false;
            this.tbxGPS2sAL.Text = "88.88";
            this.tbxGPS2sAL.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblGPS2sSep2
            // 
            this.lblGPS2sSep2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblGPS2sSep2.Location = new System.Drawing.Point(201, 58);
            this.lblGPS2sSep2.Name = "lblGPS2sSep2";
            this.lblGPS2sSep2.Size = new System.Drawing.Size(8, 13);
            this.lblGPS2sSep2.TabIndex = 179;
            this.lblGPS2sSep2.Text = "|";
            // 
            // tbxDistanceLow
            // 
            this.tbxDistanceLow.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxDistanceLow.Location = new System.Drawing.Point(201, 15);
            this.tbxDistanceLow.Name = "tbxDistanceLow";
            this.tbxDistanceLow.ReadOnly = true;
            this.tbxDistanceLow.Size = new System.Drawing.Size(43, 21);
            this.tbxDistanceLow.TabIndex = 178;
            this.tbxDistanceLow.TabStop = false;
            this.tbxDistanceLow.Text = "888.88";
            this.tbxDistanceLow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblDistanceSep3
            // 
            this.lblDistanceSep3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblDistanceSep3.Location = new System.Drawing.Point(244, 18);
            this.lblDistanceSep3.Name = "lblDistanceSep3";
            this.lblDistanceSep3.Size = new System.Drawing.Size(8, 13);
            this.lblDistanceSep3.TabIndex = 177;
            this.lblDistanceSep3.Text = "|";
            // 
            // btnStats3
            // 
            this.btnStats3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStats3.Location = new System.Drawing.Point(570, 632);
            this.btnStats3.Name = "btnStats3";
            this.btnStats3.Size = new System.Drawing.Size(23, 23);
            this.btnStats3.TabIndex = 4;
            this.btnStats3.Text = "3";
            this.btnStats3.UseVisualStyleBackColor = true;
            this.btnStats3.Click += new System.EventHandler(this.btnStats3_Click);
            // 
            // btnStats2
            // 
            this.btnStats2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStats2.Location = new System.Drawing.Point(540, 632);
            this.btnStats2.Name = "btnStats2";
            this.btnStats2.Size = new System.Drawing.Size(23, 23);
            this.btnStats2.TabIndex = 3;
            this.btnStats2.Text = "2";
            this.btnStats2.UseVisualStyleBackColor = true;
            this.btnStats2.Click += new System.EventHandler(this.btnStats2_Click);
            // 
            // btnStats1
            // 
            this.btnStats1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnStats1.Enabled = false;
            this.btnStats1.Location = new System.Drawing.Point(510, 632);
            this.btnStats1.Name = "btnStats1";
            this.btnStats1.Size = new System.Drawing.Size(23, 23);
            this.btnStats1.TabIndex = 2;
            this.btnStats1.Text = "1";
            this.btnStats1.UseVisualStyleBackColor = true;
            this.btnStats1.Click += new System.EventHandler(this.btnStats1_Click);
            // 
            // btnFilters
            // 
            this.btnFilters.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnFilters.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFilters.Location = new System.Drawing.Point(411, 632);
            this.btnFilters.Name = "btnFilters";
            this.btnFilters.Size = new System.Drawing.Size(80, 23);
            this.btnFilters.TabIndex = 2;
            this.btnFilters.Text = "Filters";
            this.btnFilters.UseVisualStyleBackColor = true;
            this.btnFilters.Click += new System.EventHandler(this.btnFilters_Click);
            // 
            // btnSummary
            // 
            this.btnSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSummary.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnSummary.Location = new System.Drawing.Point(706, 632);
            this.btnSummary.Name = "btnSummary";
            this.btnSummary.Size = new System.Drawing.Size(80, 23);
            this.btnSummary.TabIndex = 5;
            this.btnSummary.Text = "Summary";
            this.btnSummary.UseVisualStyleBackColor = true;
            this.btnSummary.Click += new System.EventHandler(this.btnSummary_Click);
            // 
            // pnlStats2
            // 
            this.pnlStats2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlStats2.Controls.Add(this.lblWDSep2);
            this.pnlStats2.Controls.Add(this.lblWDSep1);
            this.pnlStats2.Controls.Add(this.tbxWDHighSwell);
            this.pnlStats2.Controls.Add(this.tbxWDHighWind);
            this.pnlStats2.Controls.Add(this.tbxWDTotalSessions);
            this.pnlStats2.Controls.Add(this.lblWDSessionsWindSwell);
            this.pnlStats2.Controls.Add(this.tbxLocationHighWind);
            this.pnlStats2.Controls.Add(this.tbxLocationHighSwell);
            this.pnlStats2.Controls.Add(this.lblLocationHighWind);
            this.pnlStats2.Controls.Add(this.lblLocationHighSwell);
            this.pnlStats2.Controls.Add(this.tbxWindDirection);
            this.pnlStats2.Controls.Add(this.lblWindDirectionSessions);
            this.pnlStats2.Controls.Add(this.pbWindDirections);
            this.pnlStats2.Controls.Add(this.tbxLocationMost);
            this.pnlStats2.Controls.Add(this.lblLocationMost);
            this.pnlStats2.Controls.Add(this.tbxKiteSailWingMost);
            this.pnlStats2.Controls.Add(this.lblKiteSailWingMost);
            this.pnlStats2.Controls.Add(this.tbxBoardMost);
            this.pnlStats2.Controls.Add(this.lblBoardMost);
            this.pnlStats2.Location = new System.Drawing.Point(1, 394);
            this.pnlStats2.Name = "pnlStats2";
            this.pnlStats2.Size = new System.Drawing.Size(982, 268);
            this.pnlStats2.TabIndex = 41;
            // 
            // lblWDSep2
            // 
            this.lblWDSep2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblWDSep2.Location = new System.Drawing.Point(508, 19);
            this.lblWDSep2.Name = "lblWDSep2";
            this.lblWDSep2.Size = new System.Drawing.Size(8, 13);
            this.lblWDSep2.TabIndex = 223;
            this.lblWDSep2.Text = "/";
            // 
            // lblWDSep1
            // 
            this.lblWDSep1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblWDSep1.Location = new System.Drawing.Point(438, 19);
            this.lblWDSep1.Name = "lblWDSep1";
            this.lblWDSep1.Size = new System.Drawing.Size(8, 13);
            this.lblWDSep1.TabIndex = 222;
            this.lblWDSep1.Text = "/";
            // 
            // tbxWDHighSwell
            // 
            this.tbxWDHighSwell.Location = new System.Drawing.Point(452, 15);
            this.tbxWDHighSwell.Name = "tbxWDHighSwell";
            this.tbxWDHighSwell.ReadOnly = true;
            this.tbxWDHighSwell.Size = new System.Drawing.Size(50, 21);
            this.tbxWDHighSwell.TabIndex = 219;
            this.tbxWDHighSwell.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxWDHighWind
            // 
            this.tbxWDHighWind.Location = new System.Drawing.Point(522, 15);
            this.tbxWDHighWind.Name = "tbxWDHighWind";
            this.tbxWDHighWind.ReadOnly = true;
            this.tbxWDHighWind.Size = new System.Drawing.Size(50, 21);
            this.tbxWDHighWind.TabIndex = 221;
            this.tbxWDHighWind.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbxWDTotalSessions
            // 
            this.tbxWDTotalSessions.Location = new System.Drawing.Point(382, 15);
            this.tbxWDTotalSessions.Name = "tbxWDTotalSessions";
            this.tbxWDTotalSessions.ReadOnly = true;
            this.tbxWDTotalSessions.Size = new System.Drawing.Size(50, 21);
            this.tbxWDTotalSessions.TabIndex = 217;
            this.tbxWDTotalSessions.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblWDSessionsWindSwell
            // 
            this.lblWDSessionsWindSwell.AutoSize = true;
            this.lblWDSessionsWindSwell.Location = new System.Drawing.Point(141, 19);
            this.lblWDSessionsWindSwell.Name = "lblWDSessionsWindSwell";
            this.lblWDSessionsWindSwell.Size = new System.Drawing.Size(238, 13);
            this.lblWDSessionsWindSwell.TabIndex = 216;
            this.lblWDSessionsWindSwell.Text = "Total Sessions / High Swell (ft) / High Wind (kts) ";
            // 
            // tbxLocationHighWind
            // 
            this.tbxLocationHighWind.Location = new System.Drawing.Point(790, 175);
            this.tbxLocationHighWind.Name = "tbxLocationHighWind";
            this.tbxLocationHighWind.ReadOnly = true;
            this.tbxLocationHighWind.Size = new System.Drawing.Size(180, 21);
            this.tbxLocationHighWind.TabIndex = 84;
            this.tbxLocationHighWind.Click += new System.EventHandler(this.tbxLocationHighWind_Click);
            // 
            // tbxLocationHighSwell
            // 
            this.tbxLocationHighSwell.Location = new System.Drawing.Point(790, 135);
            this.tbxLocationHighSwell.Name = "tbxLocationHighSwell";
            this.tbxLocationHighSwell.ReadOnly = true;
            this.tbxLocationHighSwell.Size = new System.Drawing.Size(180, 21);
            this.tbxLocationHighSwell.TabIndex = 83;
            this.tbxLocationHighSwell.Click += new System.EventHandler(this.tbxLocationHighSwell_Click);
            // 
            // lblLocationHighWind
            // 
            this.lblLocationHighWind.AutoSize = true;
            this.lblLocationHighWind.Location = new System.Drawing.Point(629, 178);
            this.lblLocationHighWind.Name = "lblLocationHighWind";
            this.lblLocationHighWind.Size = new System.Drawing.Size(131, 13);
            this.lblLocationHighWind.TabIndex = 213;
            this.lblLocationHighWind.Text = "High Wind Speed Location";
            // 
            // lblLocationHighSwell
            // 
            this.lblLocationHighSwell.AutoSize = true;
            this.lblLocationHighSwell.Location = new System.Drawing.Point(629, 138);
            this.lblLocationHighSwell.Name = "lblLocationHighSwell";
            this.lblLocationHighSwell.Size = new System.Drawing.Size(136, 13);
            this.lblLocationHighSwell.TabIndex = 212;
            this.lblLocationHighSwell.Text = "Hight Swell Height Location";
            // 
            // tbxWindDirection
            // 
            this.tbxWindDirection.Location = new System.Drawing.Point(86, 15);
            this.tbxWindDirection.Name = "tbxWindDirection";
            this.tbxWindDirection.ReadOnly = true;
            this.tbxWindDirection.Size = new System.Drawing.Size(30, 21);
            this.tbxWindDirection.TabIndex = 211;
            this.tbxWindDirection.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblWindDirectionSessions
            // 
            this.lblWindDirectionSessions.AutoSize = true;
            this.lblWindDirectionSessions.Location = new System.Drawing.Point(7, 18);
            this.lblWindDirectionSessions.Name = "lblWindDirectionSessions";
            this.lblWindDirectionSessions.Size = new System.Drawing.Size(76, 13);
            this.lblWindDirectionSessions.TabIndex = 210;
            this.lblWindDirectionSessions.Text = "Wind Direction";
            // 
            // pbWindDirections
            // 
            this.pbWindDirections.Location = new System.Drawing.Point(20, 48);
            this.pbWindDirections.Name = "pbWindDirections";
            this.pbWindDirections.Size = new System.Drawing.Size(202, 202);
            this.pbWindDirections.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbWindDirections.TabIndex = 209;
            this.pbWindDirections.TabStop = false;
            this.pbWindDirections.Paint += new System.Windows.Forms.PaintEventHandler(this.pbWindDirections_Paint);
            this.pbWindDirections.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pbWindDirections_MouseMove);
            // 
            // tbxLocationMost
            // 
            this.tbxLocationMost.Location = new System.Drawing.Point(790, 95);
            this.tbxLocationMost.Name = "tbxLocationMost";
            this.tbxLocationMost.ReadOnly = true;
            this.tbxLocationMost.Size = new System.Drawing.Size(180, 21);
            this.tbxLocationMost.TabIndex = 82;
            this.tbxLocationMost.Click += new System.EventHandler(this.tbxLocationMost_Click);
            // 
            // lblLocationMost
            // 
            this.lblLocationMost.AutoSize = true;
            this.lblLocationMost.Location = new System.Drawing.Point(629, 98);
            this.lblLocationMost.Name = "lblLocationMost";
            this.lblLocationMost.Size = new System.Drawing.Size(117, 13);
            this.lblLocationMost.TabIndex = 207;
            this.lblLocationMost.Text = "Most Sessions Location";
            // 
            // tbxKiteSailWingMost
            // 
            this.tbxKiteSailWingMost.Location = new System.Drawing.Point(790, 55);
            this.tbxKiteSailWingMost.Name = "tbxKiteSailWingMost";
            this.tbxKiteSailWingMost.ReadOnly = true;
            this.tbxKiteSailWingMost.Size = new System.Drawing.Size(180, 21);
            this.tbxKiteSailWingMost.TabIndex = 81;
            this.tbxKiteSailWingMost.Click += new System.EventHandler(this.tbxKiteSailWingMost_Click);
            // 
            // lblKiteSailWingMost
            // 
            this.lblKiteSailWingMost.AutoSize = true;
            this.lblKiteSailWingMost.Location = new System.Drawing.Point(629, 58);
            this.lblKiteSailWingMost.Name = "lblKiteSailWingMost";
            this.lblKiteSailWingMost.Size = new System.Drawing.Size(155, 13);
            this.lblKiteSailWingMost.TabIndex = 205;
            this.lblKiteSailWingMost.Text = "Most Sessions Kite / Sail / Wing";
            // 
            // tbxBoardMost
            // 
            this.tbxBoardMost.Location = new System.Drawing.Point(790, 15);
            this.tbxBoardMost.Name = "tbxBoardMost";
            this.tbxBoardMost.ReadOnly = true;
            this.tbxBoardMost.Size = new System.Drawing.Size(180, 21);
            this.tbxBoardMost.TabIndex = 80;
            this.tbxBoardMost.Click += new System.EventHandler(this.tbxBoardMost_Click);
            // 
            // lblBoardMost
            // 
            this.lblBoardMost.AutoSize = true;
            this.lblBoardMost.Location = new System.Drawing.Point(629, 18);
            this.lblBoardMost.Name = "lblBoardMost";
            this.lblBoardMost.Size = new System.Drawing.Size(105, 13);
            this.lblBoardMost.TabIndex = 203;
            this.lblBoardMost.Text = "Most Sessions Board";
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
            // cmTracker
            // 
            this.cmTracker.Name = "cmTracker";
            this.cmTracker.ShowImageMargin = false;
            this.cmTracker.ShowItemToolTips = false;
            this.cmTracker.Size = new System.Drawing.Size(36, 4);
            // 
            // frmTracker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.dgvTracker);
            this.Controls.Add(this.pnlWorking);
            this.Controls.Add(this.btnSummary);
            this.Controls.Add(this.btnChartSelector);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnStats);
            this.Controls.Add(this.btnStats1);
            this.Controls.Add(this.btnStats2);
            this.Controls.Add(this.btnStats3);
            this.Controls.Add(this.btnFilters);
            this.Controls.Add(this.pnlFilters);
            this.Controls.Add(this.pnlStats1);
            this.Controls.Add(this.pnlStats2);
            this.Controls.Add(this.pnlStats3);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1000, 700);
            this.Name = "frmTracker";
            this.Text = "Tracker";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmTracker_HelpRequested);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmTracker_KeyPress);
            this.pnlFilters.ResumeLayout(false);
            this.pnlFilters.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCategoryFoil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCategory10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCategory9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCategory8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCategory7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCategory6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCategory5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCategory4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCategory3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCategory2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCategory1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRating5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRating4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRating3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRating2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRating1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTracker)).EndInit();
            this.pnlStats1.ResumeLayout(false);
            this.pnlStats1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCategorySum7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRatingSum5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRatingSum4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRatingSum3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRatingSum2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRatingSum1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRatingSum0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCategorySum6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCategorySum5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCategorySum4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCategorySum3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCategorySum2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbCategorySum1)).EndInit();
            this.pnlStats3.ResumeLayout(false);
            this.pnlStats3.PerformLayout();
            this.pnlStats2.ResumeLayout(false);
            this.pnlStats2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbWindDirections)).EndInit();
            this.pnlWorking.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
