namespace Ixlano.ST
{
	partial class frmBoardSelector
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBoardSelector));
            this.btnClear = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblBoardEdit = new System.Windows.Forms.Label();
            this.ttBoardSelector = new System.Windows.Forms.ToolTip(this.components);
            this.lblName = new System.Windows.Forms.Label();
            this.cbxBoardName = new System.Windows.Forms.ComboBox();
            this.lblComment = new System.Windows.Forms.Label();
            this.tbxComment = new System.Windows.Forms.TextBox();
            this.tbxModel = new System.Windows.Forms.TextBox();
            this.lblModel = new System.Windows.Forms.Label();
            this.tbxMake = new System.Windows.Forms.TextBox();
            this.lblMake = new System.Windows.Forms.Label();
            this.lblYear = new System.Windows.Forms.Label();
            this.tbxYear = new System.Windows.Forms.TextBox();
            this.tbxVolume = new System.Windows.Forms.TextBox();
            this.lblVolume = new System.Windows.Forms.Label();
            this.tbxLength = new System.Windows.Forms.TextBox();
            this.lblLength = new System.Windows.Forms.Label();
            this.tbxWidth = new System.Windows.Forms.TextBox();
            this.lblWidth = new System.Windows.Forms.Label();
            this.tbxCategory = new System.Windows.Forms.TextBox();
            this.lblCategory = new System.Windows.Forms.Label();
            this.tbxType = new System.Windows.Forms.TextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.tbxImage = new System.Windows.Forms.TextBox();
            this.lblImage = new System.Windows.Forms.Label();
            this.lblFinFoilBoxes = new System.Windows.Forms.Label();
            this.tbxFinFoilBoxes = new System.Windows.Forms.TextBox();
            this.lblFinRearCenter = new System.Windows.Forms.Label();
            this.lblFinRearSide = new System.Windows.Forms.Label();
            this.lblFinFront = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tbxThick = new System.Windows.Forms.TextBox();
            this.lblThick = new System.Windows.Forms.Label();
            this.btnFinFrontSelect = new System.Windows.Forms.Button();
            this.btnFinRearCenterSelect = new System.Windows.Forms.Button();
            this.btnFinRearSideSelect = new System.Windows.Forms.Button();
            this.cbxFinFrontName = new System.Windows.Forms.ComboBox();
            this.cbxFinRearCenterName = new System.Windows.Forms.ComboBox();
            this.cbxFinRearSideName = new System.Windows.Forms.ComboBox();
            this.lblBoardViewImage = new System.Windows.Forms.Label();
            this.lblBoardFinFrontViewImage = new System.Windows.Forms.Label();
            this.lblBoardFinRearCenterViewImage = new System.Windows.Forms.Label();
            this.lblBoardFinRearSideViewImage = new System.Windows.Forms.Label();
            this.lblBoardFoilViewImage = new System.Windows.Forms.Label();
            this.btnFoilSelect = new System.Windows.Forms.Button();
            this.cbxFoilName = new System.Windows.Forms.ComboBox();
            this.lblFoil = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnClear
            // 
            this.btnClear.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnClear.Location = new System.Drawing.Point(782, 255);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(100, 23);
            this.btnClear.TabIndex = 3;
            this.btnClear.Text = "Clear";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnOK.Location = new System.Drawing.Point(560, 255);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblBoardEdit
            // 
            this.lblBoardEdit.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblBoardEdit.Location = new System.Drawing.Point(250, 11);
            this.lblBoardEdit.Name = "lblBoardEdit";
            this.lblBoardEdit.Size = new System.Drawing.Size(18, 18);
            this.lblBoardEdit.TabIndex = 2;
            this.lblBoardEdit.Text = " E";
            this.lblBoardEdit.Click += new System.EventHandler(this.lblBoardEdit_Click);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblName.Location = new System.Drawing.Point(7, 13);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(34, 13);
            this.lblName.TabIndex = 76;
            this.lblName.Text = "Name";
            // 
            // cbxBoardName
            // 
            this.cbxBoardName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxBoardName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbxBoardName.FormattingEnabled = true;
            this.cbxBoardName.Location = new System.Drawing.Point(47, 10);
            this.cbxBoardName.Name = "cbxBoardName";
            this.cbxBoardName.Size = new System.Drawing.Size(200, 21);
            this.cbxBoardName.TabIndex = 4;
            this.cbxBoardName.SelectionChangeCommitted += new System.EventHandler(this.cbxBoardName_SelectionChangeCommitted);
            // 
            // lblComment
            // 
            this.lblComment.AutoSize = true;
            this.lblComment.Enabled = false;
            this.lblComment.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblComment.Location = new System.Drawing.Point(487, 93);
            this.lblComment.Name = "lblComment";
            this.lblComment.Size = new System.Drawing.Size(66, 13);
            this.lblComment.TabIndex = 78;
            this.lblComment.Text = "Comment →";
            // 
            // tbxComment
            // 
            this.tbxComment.Enabled = false;
            this.tbxComment.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxComment.Location = new System.Drawing.Point(560, 90);
            this.tbxComment.Multiline = true;
            this.tbxComment.Name = "tbxComment";
            this.tbxComment.ReadOnly = true;
            this.tbxComment.Size = new System.Drawing.Size(322, 80);
            this.tbxComment.TabIndex = 77;
            this.tbxComment.TabStop = false;
            // 
            // tbxModel
            // 
            this.tbxModel.Enabled = false;
            this.tbxModel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxModel.Location = new System.Drawing.Point(295, 50);
            this.tbxModel.Name = "tbxModel";
            this.tbxModel.ReadOnly = true;
            this.tbxModel.Size = new System.Drawing.Size(180, 21);
            this.tbxModel.TabIndex = 88;
            // 
            // lblModel
            // 
            this.lblModel.AutoSize = true;
            this.lblModel.Enabled = false;
            this.lblModel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblModel.Location = new System.Drawing.Point(254, 53);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(35, 13);
            this.lblModel.TabIndex = 90;
            this.lblModel.Text = "Model";
            // 
            // tbxMake
            // 
            this.tbxMake.Enabled = false;
            this.tbxMake.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxMake.Location = new System.Drawing.Point(47, 50);
            this.tbxMake.Name = "tbxMake";
            this.tbxMake.ReadOnly = true;
            this.tbxMake.Size = new System.Drawing.Size(180, 21);
            this.tbxMake.TabIndex = 87;
            // 
            // lblMake
            // 
            this.lblMake.AutoSize = true;
            this.lblMake.Enabled = false;
            this.lblMake.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblMake.Location = new System.Drawing.Point(7, 53);
            this.lblMake.Name = "lblMake";
            this.lblMake.Size = new System.Drawing.Size(32, 13);
            this.lblMake.TabIndex = 89;
            this.lblMake.Text = "Make";
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.Enabled = false;
            this.lblYear.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblYear.Location = new System.Drawing.Point(502, 53);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(29, 13);
            this.lblYear.TabIndex = 91;
            this.lblYear.Text = "Year";
            // 
            // tbxYear
            // 
            this.tbxYear.Enabled = false;
            this.tbxYear.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxYear.Location = new System.Drawing.Point(537, 50);
            this.tbxYear.Name = "tbxYear";
            this.tbxYear.ReadOnly = true;
            this.tbxYear.Size = new System.Drawing.Size(50, 21);
            this.tbxYear.TabIndex = 92;
            this.tbxYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // tbxVolume
            // 
            this.tbxVolume.Enabled = false;
            this.tbxVolume.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxVolume.Location = new System.Drawing.Point(676, 50);
            this.tbxVolume.Name = "tbxVolume";
            this.tbxVolume.ReadOnly = true;
            this.tbxVolume.Size = new System.Drawing.Size(50, 21);
            this.tbxVolume.TabIndex = 94;
            this.tbxVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblVolume
            // 
            this.lblVolume.AutoSize = true;
            this.lblVolume.Enabled = false;
            this.lblVolume.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblVolume.Location = new System.Drawing.Point(613, 53);
            this.lblVolume.Name = "lblVolume";
            this.lblVolume.Size = new System.Drawing.Size(57, 13);
            this.lblVolume.TabIndex = 93;
            this.lblVolume.Text = "Volume (L)";
            // 
            // tbxLength
            // 
            this.tbxLength.Enabled = false;
            this.tbxLength.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxLength.Location = new System.Drawing.Point(77, 90);
            this.tbxLength.Name = "tbxLength";
            this.tbxLength.ReadOnly = true;
            this.tbxLength.Size = new System.Drawing.Size(60, 21);
            this.tbxLength.TabIndex = 96;
            this.tbxLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblLength
            // 
            this.lblLength.AutoSize = true;
            this.lblLength.Enabled = false;
            this.lblLength.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblLength.Location = new System.Drawing.Point(7, 93);
            this.lblLength.Name = "lblLength";
            this.lblLength.Size = new System.Drawing.Size(64, 13);
            this.lblLength.TabIndex = 95;
            this.lblLength.Text = "Length (cm)";
            // 
            // tbxWidth
            // 
            this.tbxWidth.Enabled = false;
            this.tbxWidth.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxWidth.Location = new System.Drawing.Point(403, 90);
            this.tbxWidth.Name = "tbxWidth";
            this.tbxWidth.ReadOnly = true;
            this.tbxWidth.Size = new System.Drawing.Size(60, 21);
            this.tbxWidth.TabIndex = 98;
            this.tbxWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblWidth
            // 
            this.lblWidth.AutoSize = true;
            this.lblWidth.Enabled = false;
            this.lblWidth.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblWidth.Location = new System.Drawing.Point(338, 93);
            this.lblWidth.Name = "lblWidth";
            this.lblWidth.Size = new System.Drawing.Size(59, 13);
            this.lblWidth.TabIndex = 97;
            this.lblWidth.Text = "Width (cm)";
            // 
            // tbxCategory
            // 
            this.tbxCategory.Enabled = false;
            this.tbxCategory.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxCategory.Location = new System.Drawing.Point(65, 130);
            this.tbxCategory.Name = "tbxCategory";
            this.tbxCategory.ReadOnly = true;
            this.tbxCategory.Size = new System.Drawing.Size(120, 21);
            this.tbxCategory.TabIndex = 99;
            // 
            // lblCategory
            // 
            this.lblCategory.AutoSize = true;
            this.lblCategory.Enabled = false;
            this.lblCategory.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblCategory.Location = new System.Drawing.Point(7, 133);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(52, 13);
            this.lblCategory.TabIndex = 100;
            this.lblCategory.Text = "Category";
            // 
            // tbxType
            // 
            this.tbxType.Enabled = false;
            this.tbxType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxType.Location = new System.Drawing.Point(44, 170);
            this.tbxType.Name = "tbxType";
            this.tbxType.ReadOnly = true;
            this.tbxType.Size = new System.Drawing.Size(150, 21);
            this.tbxType.TabIndex = 101;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Enabled = false;
            this.lblType.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblType.Location = new System.Drawing.Point(7, 173);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(31, 13);
            this.lblType.TabIndex = 102;
            this.lblType.Text = "Type";
            // 
            // tbxImage
            // 
            this.tbxImage.Enabled = false;
            this.tbxImage.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxImage.Location = new System.Drawing.Point(420, 10);
            this.tbxImage.Name = "tbxImage";
            this.tbxImage.ReadOnly = true;
            this.tbxImage.Size = new System.Drawing.Size(160, 21);
            this.tbxImage.TabIndex = 103;
            this.tbxImage.TabStop = false;
            // 
            // lblImage
            // 
            this.lblImage.AutoSize = true;
            this.lblImage.Enabled = false;
            this.lblImage.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblImage.Location = new System.Drawing.Point(377, 13);
            this.lblImage.Name = "lblImage";
            this.lblImage.Size = new System.Drawing.Size(37, 13);
            this.lblImage.TabIndex = 104;
            this.lblImage.Text = "Image";
            // 
            // lblFinFoilBoxes
            // 
            this.lblFinFoilBoxes.AutoSize = true;
            this.lblFinFoilBoxes.Enabled = false;
            this.lblFinFoilBoxes.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblFinFoilBoxes.Location = new System.Drawing.Point(753, 53);
            this.lblFinFoilBoxes.Name = "lblFinFoilBoxes";
            this.lblFinFoilBoxes.Size = new System.Drawing.Size(79, 13);
            this.lblFinFoilBoxes.TabIndex = 111;
            this.lblFinFoilBoxes.Text = "Fin / Foil Boxes";
            // 
            // tbxFinFoilBoxes
            // 
            this.tbxFinFoilBoxes.Enabled = false;
            this.tbxFinFoilBoxes.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxFinFoilBoxes.Location = new System.Drawing.Point(838, 50);
            this.tbxFinFoilBoxes.Name = "tbxFinFoilBoxes";
            this.tbxFinFoilBoxes.ReadOnly = true;
            this.tbxFinFoilBoxes.Size = new System.Drawing.Size(50, 21);
            this.tbxFinFoilBoxes.TabIndex = 112;
            this.tbxFinFoilBoxes.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblFinRearCenter
            // 
            this.lblFinRearCenter.AutoSize = true;
            this.lblFinRearCenter.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblFinRearCenter.Location = new System.Drawing.Point(8, 213);
            this.lblFinRearCenter.Name = "lblFinRearCenter";
            this.lblFinRearCenter.Size = new System.Drawing.Size(83, 13);
            this.lblFinRearCenter.TabIndex = 105;
            this.lblFinRearCenter.Text = "Rear Center Fin";
            // 
            // lblFinRearSide
            // 
            this.lblFinRearSide.AutoSize = true;
            this.lblFinRearSide.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblFinRearSide.Location = new System.Drawing.Point(395, 213);
            this.lblFinRearSide.Name = "lblFinRearSide";
            this.lblFinRearSide.Size = new System.Drawing.Size(75, 13);
            this.lblFinRearSide.TabIndex = 105;
            this.lblFinRearSide.Text = "Rear Side Fins";
            // 
            // lblFinFront
            // 
            this.lblFinFront.AutoSize = true;
            this.lblFinFront.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblFinFront.Location = new System.Drawing.Point(234, 175);
            this.lblFinFront.Name = "lblFinFront";
            this.lblFinFront.Size = new System.Drawing.Size(55, 13);
            this.lblFinFront.TabIndex = 106;
            this.lblFinFront.Text = "Front Fins";
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(671, 255);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tbxThick
            // 
            this.tbxThick.Enabled = false;
            this.tbxThick.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tbxThick.Location = new System.Drawing.Point(253, 90);
            this.tbxThick.Name = "tbxThick";
            this.tbxThick.ReadOnly = true;
            this.tbxThick.Size = new System.Drawing.Size(60, 21);
            this.tbxThick.TabIndex = 115;
            this.tbxThick.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lblThick
            // 
            this.lblThick.AutoSize = true;
            this.lblThick.Enabled = false;
            this.lblThick.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblThick.Location = new System.Drawing.Point(170, 93);
            this.lblThick.Name = "lblThick";
            this.lblThick.Size = new System.Drawing.Size(77, 13);
            this.lblThick.TabIndex = 114;
            this.lblThick.Text = "Thickness (cm)";
            // 
            // btnFinFrontSelect
            // 
            this.btnFinFrontSelect.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFinFrontSelect.Location = new System.Drawing.Point(495, 170);
            this.btnFinFrontSelect.Name = "btnFinFrontSelect";
            this.btnFinFrontSelect.Size = new System.Drawing.Size(21, 21);
            this.btnFinFrontSelect.TabIndex = 7;
            this.btnFinFrontSelect.UseVisualStyleBackColor = true;
            this.btnFinFrontSelect.Click += new System.EventHandler(this.btnFinFrontSelect_Click);
            // 
            // btnFinRearCenterSelect
            // 
            this.btnFinRearCenterSelect.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFinRearCenterSelect.Location = new System.Drawing.Point(297, 208);
            this.btnFinRearCenterSelect.Name = "btnFinRearCenterSelect";
            this.btnFinRearCenterSelect.Size = new System.Drawing.Size(21, 21);
            this.btnFinRearCenterSelect.TabIndex = 10;
            this.btnFinRearCenterSelect.UseVisualStyleBackColor = true;
            this.btnFinRearCenterSelect.Click += new System.EventHandler(this.btnFinRearCenterSelect_Click);
            // 
            // btnFinRearSideSelect
            // 
            this.btnFinRearSideSelect.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFinRearSideSelect.Location = new System.Drawing.Point(676, 208);
            this.btnFinRearSideSelect.Name = "btnFinRearSideSelect";
            this.btnFinRearSideSelect.Size = new System.Drawing.Size(21, 21);
            this.btnFinRearSideSelect.TabIndex = 13;
            this.btnFinRearSideSelect.UseVisualStyleBackColor = true;
            this.btnFinRearSideSelect.Click += new System.EventHandler(this.btnFinRearSideSelect_Click);
            // 
            // cbxFinFrontName
            // 
            this.cbxFinFrontName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFinFrontName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbxFinFrontName.FormattingEnabled = true;
            this.cbxFinFrontName.Location = new System.Drawing.Point(295, 170);
            this.cbxFinFrontName.Name = "cbxFinFrontName";
            this.cbxFinFrontName.Size = new System.Drawing.Size(200, 21);
            this.cbxFinFrontName.TabIndex = 6;
            this.cbxFinFrontName.SelectionChangeCommitted += new System.EventHandler(this.cbxFinFrontName_SelectionChangeCommitted);
            // 
            // cbxFinRearCenterName
            // 
            this.cbxFinRearCenterName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFinRearCenterName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbxFinRearCenterName.FormattingEnabled = true;
            this.cbxFinRearCenterName.Location = new System.Drawing.Point(97, 208);
            this.cbxFinRearCenterName.Name = "cbxFinRearCenterName";
            this.cbxFinRearCenterName.Size = new System.Drawing.Size(200, 21);
            this.cbxFinRearCenterName.TabIndex = 9;
            this.cbxFinRearCenterName.SelectionChangeCommitted += new System.EventHandler(this.cbxFinRearCenterName_SelectionChangeCommitted);
            // 
            // cbxFinRearSideName
            // 
            this.cbxFinRearSideName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFinRearSideName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbxFinRearSideName.FormattingEnabled = true;
            this.cbxFinRearSideName.Location = new System.Drawing.Point(476, 208);
            this.cbxFinRearSideName.Name = "cbxFinRearSideName";
            this.cbxFinRearSideName.Size = new System.Drawing.Size(200, 21);
            this.cbxFinRearSideName.TabIndex = 12;
            this.cbxFinRearSideName.SelectionChangeCommitted += new System.EventHandler(this.cbxFinRearSideName_SelectionChangeCommitted);
            // 
            // lblBoardViewImage
            // 
            this.lblBoardViewImage.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblBoardViewImage.Location = new System.Drawing.Point(583, 11);
            this.lblBoardViewImage.Name = "lblBoardViewImage";
            this.lblBoardViewImage.Size = new System.Drawing.Size(18, 18);
            this.lblBoardViewImage.TabIndex = 5;
            this.lblBoardViewImage.Text = " V";
            this.lblBoardViewImage.Click += new System.EventHandler(this.lblBoardViewImage_Click);
            // 
            // lblBoardFinFrontViewImage
            // 
            this.lblBoardFinFrontViewImage.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblBoardFinFrontViewImage.Location = new System.Drawing.Point(517, 173);
            this.lblBoardFinFrontViewImage.Name = "lblBoardFinFrontViewImage";
            this.lblBoardFinFrontViewImage.Size = new System.Drawing.Size(18, 18);
            this.lblBoardFinFrontViewImage.TabIndex = 8;
            this.lblBoardFinFrontViewImage.Text = " V";
            this.lblBoardFinFrontViewImage.Click += new System.EventHandler(this.lblBoardFinFrontViewImage_Click);
            // 
            // lblBoardFinRearCenterViewImage
            // 
            this.lblBoardFinRearCenterViewImage.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblBoardFinRearCenterViewImage.Location = new System.Drawing.Point(319, 211);
            this.lblBoardFinRearCenterViewImage.Name = "lblBoardFinRearCenterViewImage";
            this.lblBoardFinRearCenterViewImage.Size = new System.Drawing.Size(18, 18);
            this.lblBoardFinRearCenterViewImage.TabIndex = 11;
            this.lblBoardFinRearCenterViewImage.Text = " V";
            this.lblBoardFinRearCenterViewImage.Click += new System.EventHandler(this.lblBoardFinRearCenterViewImage_Click);
            // 
            // lblBoardFinRearSideViewImage
            // 
            this.lblBoardFinRearSideViewImage.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblBoardFinRearSideViewImage.Location = new System.Drawing.Point(698, 211);
            this.lblBoardFinRearSideViewImage.Name = "lblBoardFinRearSideViewImage";
            this.lblBoardFinRearSideViewImage.Size = new System.Drawing.Size(18, 18);
            this.lblBoardFinRearSideViewImage.TabIndex = 14;
            this.lblBoardFinRearSideViewImage.Text = " V";
            this.lblBoardFinRearSideViewImage.Click += new System.EventHandler(this.lblBoardFinRearSideViewImage_Click);
            // 
            // lblBoardFoilViewImage
            // 
            this.lblBoardFoilViewImage.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblBoardFoilViewImage.Location = new System.Drawing.Point(262, 251);
            this.lblBoardFoilViewImage.Name = "lblBoardFoilViewImage";
            this.lblBoardFoilViewImage.Size = new System.Drawing.Size(18, 18);
            this.lblBoardFoilViewImage.TabIndex = 17;
            this.lblBoardFoilViewImage.Text = " V";
            this.lblBoardFoilViewImage.Click += new System.EventHandler(this.lblBoardFoilViewImage_Click);
            // 
            // btnFoilSelect
            // 
            this.btnFoilSelect.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnFoilSelect.Location = new System.Drawing.Point(240, 248);
            this.btnFoilSelect.Name = "btnFoilSelect";
            this.btnFoilSelect.Size = new System.Drawing.Size(21, 21);
            this.btnFoilSelect.TabIndex = 16;
            this.btnFoilSelect.UseVisualStyleBackColor = true;
            this.btnFoilSelect.Click += new System.EventHandler(this.btnFoilSelect_Click);
            // 
            // cbxFoilName
            // 
            this.cbxFoilName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbxFoilName.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cbxFoilName.FormattingEnabled = true;
            this.cbxFoilName.Location = new System.Drawing.Point(40, 248);
            this.cbxFoilName.Name = "cbxFoilName";
            this.cbxFoilName.Size = new System.Drawing.Size(200, 21);
            this.cbxFoilName.TabIndex = 15;
            this.cbxFoilName.SelectionChangeCommitted += new System.EventHandler(this.cbxFoilName_SelectionChangeCommitted);
            // 
            // lblFoil
            // 
            this.lblFoil.AutoSize = true;
            this.lblFoil.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lblFoil.Location = new System.Drawing.Point(7, 253);
            this.lblFoil.Name = "lblFoil";
            this.lblFoil.Size = new System.Drawing.Size(23, 13);
            this.lblFoil.TabIndex = 119;
            this.lblFoil.Text = "Foil";
            // 
            // frmBoardSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(894, 282);
            this.Controls.Add(this.lblBoardFoilViewImage);
            this.Controls.Add(this.btnFoilSelect);
            this.Controls.Add(this.cbxFoilName);
            this.Controls.Add(this.lblFoil);
            this.Controls.Add(this.lblBoardFinRearCenterViewImage);
            this.Controls.Add(this.lblBoardFinRearSideViewImage);
            this.Controls.Add(this.lblBoardFinFrontViewImage);
            this.Controls.Add(this.lblBoardViewImage);
            this.Controls.Add(this.btnFinRearCenterSelect);
            this.Controls.Add(this.btnFinRearSideSelect);
            this.Controls.Add(this.btnFinFrontSelect);
            this.Controls.Add(this.cbxFinFrontName);
            this.Controls.Add(this.cbxFinRearCenterName);
            this.Controls.Add(this.cbxFinRearSideName);
            this.Controls.Add(this.tbxThick);
            this.Controls.Add(this.lblThick);
            this.Controls.Add(this.lblBoardEdit);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblFinRearCenter);
            this.Controls.Add(this.lblFinRearSide);
            this.Controls.Add(this.lblFinFront);
            this.Controls.Add(this.tbxFinFoilBoxes);
            this.Controls.Add(this.lblFinFoilBoxes);
            this.Controls.Add(this.tbxImage);
            this.Controls.Add(this.lblImage);
            this.Controls.Add(this.tbxType);
            this.Controls.Add(this.lblType);
            this.Controls.Add(this.tbxCategory);
            this.Controls.Add(this.lblCategory);
            this.Controls.Add(this.tbxWidth);
            this.Controls.Add(this.lblWidth);
            this.Controls.Add(this.tbxLength);
            this.Controls.Add(this.lblLength);
            this.Controls.Add(this.tbxVolume);
            this.Controls.Add(this.lblVolume);
            this.Controls.Add(this.tbxYear);
            this.Controls.Add(this.lblYear);
            this.Controls.Add(this.tbxModel);
            this.Controls.Add(this.lblModel);
            this.Controls.Add(this.tbxMake);
            this.Controls.Add(this.lblMake);
            this.Controls.Add(this.lblComment);
            this.Controls.Add(this.tbxComment);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.cbxBoardName);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnClear);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(900, 270);
            this.Name = "frmBoardSelector";
            this.ShowInTaskbar = false;
            this.Text = "Board Selector";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSelectorBoards_FormClosing);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmSelectorBoards_HelpRequested);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmSelectorBoards_KeyPress);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblBoardEdit;
        private System.Windows.Forms.ToolTip ttBoardSelector;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.ComboBox cbxBoardName;
        private System.Windows.Forms.Label lblComment;
        private System.Windows.Forms.TextBox tbxComment;
        private System.Windows.Forms.TextBox tbxModel;
        private System.Windows.Forms.Label lblModel;
        private System.Windows.Forms.TextBox tbxMake;
        private System.Windows.Forms.Label lblMake;
        private System.Windows.Forms.Label lblYear;
        private System.Windows.Forms.TextBox tbxYear;
        private System.Windows.Forms.TextBox tbxVolume;
        private System.Windows.Forms.Label lblVolume;
        private System.Windows.Forms.TextBox tbxLength;
        private System.Windows.Forms.Label lblLength;
        private System.Windows.Forms.TextBox tbxWidth;
        private System.Windows.Forms.Label lblWidth;
        private System.Windows.Forms.TextBox tbxCategory;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.TextBox tbxType;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.TextBox tbxImage;
        private System.Windows.Forms.Label lblImage;
        private System.Windows.Forms.Label lblFinFoilBoxes;
        private System.Windows.Forms.TextBox tbxFinFoilBoxes;
        private System.Windows.Forms.Label lblFinRearCenter;
        private System.Windows.Forms.Label lblFinRearSide;
        private System.Windows.Forms.Label lblFinFront;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox tbxThick;
        private System.Windows.Forms.Label lblThick;
        private System.Windows.Forms.Button btnFinFrontSelect;
        private System.Windows.Forms.Button btnFinRearCenterSelect;
        private System.Windows.Forms.Button btnFinRearSideSelect;
        private System.Windows.Forms.ComboBox cbxFinFrontName;
        private System.Windows.Forms.ComboBox cbxFinRearCenterName;
        private System.Windows.Forms.ComboBox cbxFinRearSideName;
        private System.Windows.Forms.Label lblBoardViewImage;
        private System.Windows.Forms.Label lblBoardFinFrontViewImage;
        private System.Windows.Forms.Label lblBoardFinRearCenterViewImage;
        private System.Windows.Forms.Label lblBoardFinRearSideViewImage;
        private System.Windows.Forms.Label lblBoardFoilViewImage;
        private System.Windows.Forms.Button btnFoilSelect;
        private System.Windows.Forms.ComboBox cbxFoilName;
        private System.Windows.Forms.Label lblFoil;
    }
}
