namespace Ixlano.ST
{
    partial class frmChartViewer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChartViewer));
            this.btnClose = new System.Windows.Forms.Button();
            this.tbxHoverValue = new System.Windows.Forms.TextBox();
            this.chrtTracker = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.calTracker = new Calendar.NET.Calendar();
            this.btnExportImage = new System.Windows.Forms.Button();
            this.btnChartZoomIn = new System.Windows.Forms.Button();
            this.btnChartZoomOut = new System.Windows.Forms.Button();
            this.btnChartScrollRight = new System.Windows.Forms.Button();
            this.btnChartScrollLeft = new System.Windows.Forms.Button();
            this.btnShowScopePanel = new System.Windows.Forms.Button();
            this.btnShowLegendPanel = new System.Windows.Forms.Button();
            this.cbxScope = new System.Windows.Forms.ComboBox();
            this.lblScope = new System.Windows.Forms.Label();
            this.tmrChart = new System.Windows.Forms.Timer(this.components);
            this.ttChartViewer = new System.Windows.Forms.ToolTip(this.components);
            this.btnChartZoomReset = new System.Windows.Forms.Button();
            this.btnChartKey = new System.Windows.Forms.Button();
            this.btnScrollHome = new System.Windows.Forms.Button();
            this.btnScrollEnd = new System.Windows.Forms.Button();
            this.sfdChartViewer = new System.Windows.Forms.SaveFileDialog();
            this.lblHoverName = new System.Windows.Forms.Label();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.cbtnIsCombined = new System.Windows.Forms.CheckBox();
            this.pnlWorking = new System.Windows.Forms.Panel();
            this.lblWorking = new System.Windows.Forms.Label();
            this.pbxTrackerNoData = new System.Windows.Forms.PictureBox();
            this.bgwChart = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.chrtTracker)).BeginInit();
            this.pnlWorking.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbxTrackerNoData)).BeginInit();
            this.SuspendLayout();
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Location = new System.Drawing.Point(838, 623);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(50, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tbxHoverValue
            // 
            this.tbxHoverValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbxHoverValue.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbxHoverValue.Location = new System.Drawing.Point(12, 624);
            this.tbxHoverValue.Name = "tbxHoverValue";
            this.tbxHoverValue.ReadOnly = true;
            this.tbxHoverValue.Size = new System.Drawing.Size(300, 21);
            this.tbxHoverValue.TabIndex = 98;
            this.tbxHoverValue.TabStop = false;
            this.tbxHoverValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ttChartViewer.SetToolTip(this.tbxHoverValue, "Shows the value of the highlighted data point.");
            // 
            // chrtTracker
            // 
            this.chrtTracker.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chrtTracker.Location = new System.Drawing.Point(12, 12);
            this.chrtTracker.Name = "chrtTracker";
            this.chrtTracker.Size = new System.Drawing.Size(910, 600);
            this.chrtTracker.TabIndex = 14;
            this.chrtTracker.TabStop = false;
            this.chrtTracker.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chrtTracker_MouseClick);
            this.chrtTracker.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chrtTracker_MouseDown);
            this.chrtTracker.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chrtTracker_MouseMove);
            this.chrtTracker.MouseUp += new System.Windows.Forms.MouseEventHandler(this.chrtTracker_MouseUp);
            // 
            // calTracker
            // 
            this.calTracker.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.calTracker.Location = new System.Drawing.Point(12, 12);
            this.calTracker.Name = "calTracker";
            this.calTracker.Size = new System.Drawing.Size(910, 600);
            this.calTracker.ShowArrowControls = false;
            this.calTracker.ShowTodayButton = false;
            this.calTracker.ShowDateInHeader = true;   
            this.calTracker.TabIndex = 14;
            this.calTracker.TabStop = false;
            this.calTracker.MouseMove += new System.Windows.Forms.MouseEventHandler(this.CalTracker_MouseMove);
            // 
            // btnShowScopePanel
            // 
            this.btnShowScopePanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowScopePanel.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnShowScopePanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowScopePanel.Location = new System.Drawing.Point(520, 623);
            this.btnShowScopePanel.Name = "btnShowScopePanel";
            this.btnShowScopePanel.Size = new System.Drawing.Size(50, 23);
            this.btnShowScopePanel.TabIndex = 12;
            this.btnShowScopePanel.Text = "Scope";
            this.btnShowScopePanel.UseVisualStyleBackColor = true;
            this.btnShowScopePanel.Click += new System.EventHandler(this.btnShowScopePanel_Click);
            //
            // btnShowLegendPanel
            // 
            this.btnShowLegendPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowLegendPanel.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnShowLegendPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnShowLegendPanel.Location = new System.Drawing.Point(600, 623);
            this.btnShowLegendPanel.Name = "btnShowLegendPanel";
            this.btnShowLegendPanel.Size = new System.Drawing.Size(50, 23);
            this.btnShowLegendPanel.TabIndex = 12;
            this.btnShowLegendPanel.Text = "Legend";
            this.btnShowLegendPanel.UseVisualStyleBackColor = true;
            this.btnShowLegendPanel.Click += new System.EventHandler(this.btnShowLegendPanel_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUpdate.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnUpdate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdate.Location = new System.Drawing.Point(682, 623);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(50, 23);
            this.btnUpdate.TabIndex = 11;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnExportImage
            // 
            this.btnExportImage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExportImage.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnExportImage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExportImage.Location = new System.Drawing.Point(775, 623);
            this.btnExportImage.Name = "btnExportImage";
            this.btnExportImage.Size = new System.Drawing.Size(50, 23);
            this.btnExportImage.TabIndex = 12;
            this.btnExportImage.Text = "Export";
            this.btnExportImage.UseVisualStyleBackColor = true;
            this.btnExportImage.Click += new System.EventHandler(this.btnExportImage_Click);

            // 
            // btnChartZoomIn
            // 
            this.btnChartZoomIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChartZoomIn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnChartZoomIn.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChartZoomIn.Location = new System.Drawing.Point(329, 623);
            this.btnChartZoomIn.Name = "btnChartZoomIn";
            this.btnChartZoomIn.Size = new System.Drawing.Size(23, 23);
            this.btnChartZoomIn.TabIndex = 2;
            this.btnChartZoomIn.Text = "+";
            this.ttChartViewer.SetToolTip(this.btnChartZoomIn, "Hold button for rapid zoom or use mouse wheel on chart.");
            this.btnChartZoomIn.UseVisualStyleBackColor = true;
            this.btnChartZoomIn.Click += new System.EventHandler(this.btnChartZoomIn_Click);
            this.btnChartZoomIn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnChartZoomIn_MouseDown);
            this.btnChartZoomIn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnChartZoomIn_MouseUp);
            // 
            // btnChartZoomOut
            // 
            this.btnChartZoomOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChartZoomOut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnChartZoomOut.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChartZoomOut.Location = new System.Drawing.Point(352, 623);
            this.btnChartZoomOut.Name = "btnChartZoomOut";
            this.btnChartZoomOut.Size = new System.Drawing.Size(23, 23);
            this.btnChartZoomOut.TabIndex = 3;
            this.btnChartZoomOut.Text = "-";
            this.ttChartViewer.SetToolTip(this.btnChartZoomOut, "Hold button for rapid zoom or use mouse wheel on chart.");
            this.btnChartZoomOut.UseVisualStyleBackColor = true;
            this.btnChartZoomOut.Click += new System.EventHandler(this.btnChartZoomOut_Click);
            this.btnChartZoomOut.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnChartZoomOut_MouseDown);
            this.btnChartZoomOut.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnChartZoomOut_MouseUp);
            // 
            // btnChartScrollRight
            // 
            this.btnChartScrollRight.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChartScrollRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnChartScrollRight.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChartScrollRight.Location = new System.Drawing.Point(398, 623);
            this.btnChartScrollRight.Name = "btnChartScrollRight";
            this.btnChartScrollRight.Size = new System.Drawing.Size(23, 23);
            this.btnChartScrollRight.TabIndex = 5;
            this.btnChartScrollRight.Text = ">";
            this.ttChartViewer.SetToolTip(this.btnChartScrollRight, "Hold button for rapid scroll.");
            this.btnChartScrollRight.UseVisualStyleBackColor = true;
            this.btnChartScrollRight.Click += new System.EventHandler(this.btnChartScrollRight_Click);
            this.btnChartScrollRight.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnChartScrollRight_MouseDown);
            this.btnChartScrollRight.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnChartScrollRight_MouseUp);
            // 
            // btnChartScrollLeft
            // 
            this.btnChartScrollLeft.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChartScrollLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnChartScrollLeft.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChartScrollLeft.Location = new System.Drawing.Point(375, 623);
            this.btnChartScrollLeft.Name = "btnChartScrollLeft";
            this.btnChartScrollLeft.Size = new System.Drawing.Size(23, 23);
            this.btnChartScrollLeft.TabIndex = 4;
            this.btnChartScrollLeft.Text = "<";
            this.ttChartViewer.SetToolTip(this.btnChartScrollLeft, "Hold button for rapid scroll.");
            this.btnChartScrollLeft.UseVisualStyleBackColor = true;
            this.btnChartScrollLeft.Click += new System.EventHandler(this.btnChartScrollLeft_Click);
            this.btnChartScrollLeft.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnChartScrollLeft_MouseDown);
            this.btnChartScrollLeft.MouseUp += new System.Windows.Forms.MouseEventHandler(this.btnChartScrollLeft_MouseUp);
            // 
            // cbxScope
            // 
            this.cbxScope.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbxScope.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxScope.FormattingEnabled = true;
            this.cbxScope.Location = new System.Drawing.Point(558, 624);
            this.cbxScope.Name = "cbxScope";
            this.cbxScope.Size = new System.Drawing.Size(95, 21);
            this.cbxScope.TabIndex = 9;
            this.cbxScope.SelectionChangeCommitted += new System.EventHandler(this.cbxScope_SelectionChangeCommitted);
            this.cbxScope.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.cbxScope_MouseWheel);
            // 
            // lblScope
            // 
            this.lblScope.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblScope.AutoSize = true;
            this.lblScope.Location = new System.Drawing.Point(520, 627);
            this.lblScope.Name = "lblScope";
            this.lblScope.Size = new System.Drawing.Size(36, 13);
            this.lblScope.TabIndex = 53;
            this.lblScope.Text = "Scope";
            // 
            // tmrChart
            // 
            this.tmrChart.Interval = 25;
            // 
            // btnChartZoomReset
            // 
            this.btnChartZoomReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChartZoomReset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnChartZoomReset.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChartZoomReset.Location = new System.Drawing.Point(467, 623);
            this.btnChartZoomReset.Name = "btnChartZoomReset";
            this.btnChartZoomReset.Size = new System.Drawing.Size(23, 23);
            this.btnChartZoomReset.TabIndex = 8;
            this.btnChartZoomReset.Text = "x";
            this.ttChartViewer.SetToolTip(this.btnChartZoomReset, "Reset chart zoom / position, or middle click mouse on chart.");
            this.btnChartZoomReset.UseVisualStyleBackColor = true;
            this.btnChartZoomReset.Click += new System.EventHandler(this.btnChartZoomReset_Click);
            // 
            // btnChartKey
            // 
            this.btnChartKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnChartKey.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnChartKey.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnChartKey.Location = new System.Drawing.Point(901, 623);
            this.btnChartKey.Name = "btnChartKey";
            this.btnChartKey.Size = new System.Drawing.Size(23, 23);
            this.btnChartKey.TabIndex = 13;
            this.btnChartKey.Text = ">";
            this.ttChartViewer.SetToolTip(this.btnChartKey, "Click to toggle Chart yey");
            this.btnChartKey.UseVisualStyleBackColor = true;
            this.btnChartKey.Click += new System.EventHandler(this.btnChartKey_Click);
            // 
            // btnScrollHome
            // 
            this.btnScrollHome.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnScrollHome.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnScrollHome.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnScrollHome.Location = new System.Drawing.Point(421, 623);
            this.btnScrollHome.Name = "btnScrollHome";
            this.btnScrollHome.Size = new System.Drawing.Size(23, 23);
            this.btnScrollHome.TabIndex = 6;
            this.btnScrollHome.Text = "[";
            this.ttChartViewer.SetToolTip(this.btnScrollHome, "Move to Start.");
            this.btnScrollHome.UseVisualStyleBackColor = true;
            this.btnScrollHome.Click += new System.EventHandler(this.btnChartScrollHome_Click);
            // 
            // btnScrollEnd
            // 
            this.btnScrollEnd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnScrollEnd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnScrollEnd.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnScrollEnd.Location = new System.Drawing.Point(444, 623);
            this.btnScrollEnd.Name = "btnScrollEnd";
            this.btnScrollEnd.Size = new System.Drawing.Size(23, 23);
            this.btnScrollEnd.TabIndex = 7;
            this.btnScrollEnd.Text = "]";
            this.ttChartViewer.SetToolTip(this.btnScrollEnd, "Hold button for rapid scroll.");
            this.btnScrollEnd.UseVisualStyleBackColor = true;
            this.btnScrollEnd.Click += new System.EventHandler(this.btnChartScrollEnd_Click);
            // 
            // sfdChartViewer
            // 
            this.sfdChartViewer.DefaultExt = "jpg";
            this.sfdChartViewer.Filter = "JPG|*.jpg";
            this.sfdChartViewer.Title = "Select path to export chart image.";
            // 
            // lblHoverName
            // 
            this.lblHoverName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblHoverName.BackColor = System.Drawing.SystemColors.Control;
            this.lblHoverName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHoverName.Location = new System.Drawing.Point(12, 600);
            this.lblHoverName.Name = "lblAxisXName";
            this.lblHoverName.Size = new System.Drawing.Size(300, 21);
            this.lblHoverName.TabIndex = 101;
            this.lblHoverName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cbtnIsCombined
            // 
            this.cbtnIsCombined.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbtnIsCombined.AutoSize = true;
            this.cbtnIsCombined.Location = new System.Drawing.Point(659, 628);
            this.cbtnIsCombined.Name = "cbtnIsCombined";
            this.cbtnIsCombined.Size = new System.Drawing.Size(15, 14);
            this.cbtnIsCombined.TabIndex = 10;
            this.cbtnIsCombined.UseVisualStyleBackColor = true;
            this.cbtnIsCombined.Click += new System.EventHandler(this.cbtnIsCombined_Click);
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
            // pbxTrackerNoData
            // 
            this.pbxTrackerNoData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbxTrackerNoData.Location = new System.Drawing.Point(267, 116);
            this.pbxTrackerNoData.Name = "pbxTrackerNoData";
            this.pbxTrackerNoData.Size = new System.Drawing.Size(400, 420);
            this.pbxTrackerNoData.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbxTrackerNoData.TabIndex = 15;
            this.pbxTrackerNoData.TabStop = false;
            this.pbxTrackerNoData.Visible = false;
            // 
            // bgwChart
            // 
            this.bgwChart.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwChart_DoWork);
            this.bgwChart.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bgwChart_RunWorkerCompleted);
            // 
            // frmChartViewer
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(934, 652);
            this.Controls.Add(this.cbtnIsCombined);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnScrollEnd);
            this.Controls.Add(this.btnScrollHome);
            this.Controls.Add(this.lblHoverName);
            this.Controls.Add(this.btnChartKey);
            this.Controls.Add(this.btnChartZoomReset);
            this.Controls.Add(this.btnShowLegendPanel);
            this.Controls.Add(this.btnShowScopePanel);
            this.Controls.Add(this.lblScope);
            this.Controls.Add(this.cbxScope);
            this.Controls.Add(this.btnChartScrollRight);
            this.Controls.Add(this.btnChartScrollLeft);
            this.Controls.Add(this.btnChartZoomOut);
            this.Controls.Add(this.btnChartZoomIn);
            this.Controls.Add(this.btnExportImage);
            this.Controls.Add(this.tbxHoverValue);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.pnlWorking);
            this.Controls.Add(this.pbxTrackerNoData);
            this.Controls.Add(this.chrtTracker);
            this.Controls.Add(this.calTracker);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(950, 690);
            this.Name = "frmChartViewer";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "Chart Viewer - @NAME";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmChartViewer_FormClosing);
            this.Shown += new System.EventHandler(this.frmChartViewer_Shown);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmChartViewer_HelpRequested);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmChartViewer_KeyPress);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.frmChartViewer_MouseWheel);
            this.Move += new System.EventHandler(this.frmChartViewer_Move);
            this.Resize += new System.EventHandler(this.frmChartViewer_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.chrtTracker)).EndInit();
            this.pnlWorking.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbxTrackerNoData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.TextBox tbxHoverValue;
        public System.Windows.Forms.DataVisualization.Charting.Chart chrtTracker;
        public Calendar.NET.Calendar calTracker;
        private System.Windows.Forms.Button btnExportImage;
        private System.Windows.Forms.Button btnChartZoomIn;
        private System.Windows.Forms.Button btnChartZoomOut;
        private System.Windows.Forms.Button btnChartScrollRight;
        private System.Windows.Forms.Button btnChartScrollLeft;
        private System.Windows.Forms.Button btnShowScopePanel;
        private System.Windows.Forms.Button btnShowLegendPanel;
        private System.Windows.Forms.ComboBox cbxScope;
        private System.Windows.Forms.Label lblScope;
        private System.Windows.Forms.Timer tmrChart;
        private System.Windows.Forms.ToolTip ttChartViewer;
        private System.Windows.Forms.Button btnChartZoomReset;
        private System.Windows.Forms.SaveFileDialog sfdChartViewer;
        private System.Windows.Forms.Button btnChartKey;
        private System.Windows.Forms.Label lblHoverName;
        private System.Windows.Forms.Button btnScrollHome;
        private System.Windows.Forms.Button btnScrollEnd;
        private System.Windows.Forms.Button btnUpdate;
        private System.Windows.Forms.CheckBox cbtnIsCombined;
        private System.Windows.Forms.Panel pnlWorking;
        private System.Windows.Forms.Label lblWorking;
        private System.Windows.Forms.PictureBox pbxTrackerNoData;
        private System.ComponentModel.BackgroundWorker bgwChart;
    }
}
