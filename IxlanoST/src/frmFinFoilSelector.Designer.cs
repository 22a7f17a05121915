using System;
using System.Drawing;
using System.Windows.Forms;


namespace Ixlano.ST
{
	partial class frmFinFoilSelector : Ixlano.ST.FormHelper
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();

			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFinFoilSelector));
			this.btnClear = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.lblFinFoilEdit = new System.Windows.Forms.Label();
			this.ttSelectorFinFoils = new System.Windows.Forms.ToolTip(this.components);
			this.lblName = new System.Windows.Forms.Label();
			this.cbxFinFoilName = new System.Windows.Forms.ComboBox();
			this.lblComment = new System.Windows.Forms.Label();
			this.tbxComment = new System.Windows.Forms.TextBox();
			this.tbxModel = new System.Windows.Forms.TextBox();
			this.lblModel = new System.Windows.Forms.Label();
			this.tbxMake = new System.Windows.Forms.TextBox();
			this.lblMake = new System.Windows.Forms.Label();
			this.lblYear = new System.Windows.Forms.Label();
			this.tbxYear = new System.Windows.Forms.TextBox();
			this.tbxImage = new System.Windows.Forms.TextBox();
			this.lblImage = new System.Windows.Forms.Label();
			this.btnCancel = new System.Windows.Forms.Button();
			this.lblFinFoilViewImage = new System.Windows.Forms.Label();
			this.tbxFinFoilBoxType = new System.Windows.Forms.TextBox();
			this.lblFinFoilBoxType = new System.Windows.Forms.Label();
			this.tbxMastLength = new System.Windows.Forms.TextBox();
			this.lblMastLength = new System.Windows.Forms.Label();
			this.tbxFuselageLength = new System.Windows.Forms.TextBox();
			this.lblFuselageLength = new System.Windows.Forms.Label();
			this.tbxFrontWingSpan = new System.Windows.Forms.TextBox();
			this.lblFrontWingSpan = new System.Windows.Forms.Label();
			this.tbxFrontWingArea = new System.Windows.Forms.TextBox();
			this.lblFrontWingArea = new System.Windows.Forms.Label();
			this.tbxFinLength = new System.Windows.Forms.TextBox();
			this.lblFinLength = new System.Windows.Forms.Label();
			this.tbxFinArea = new System.Windows.Forms.TextBox();
			this.lblFinArea = new System.Windows.Forms.Label();
			this.tbxTailWingSpan = new System.Windows.Forms.TextBox();
			this.lblTailWingSpan = new System.Windows.Forms.Label();
			this.tbxTailWingArea = new System.Windows.Forms.TextBox();
			this.lblTailWingArea = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnClear
			// 
			this.btnClear.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnClear.Location = new System.Drawing.Point(782, 215);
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
			this.btnOK.Location = new System.Drawing.Point(560, 215);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(100, 23);
			this.btnOK.TabIndex = 1;
			this.btnOK.Text = "OK";
			this.btnOK.UseVisualStyleBackColor = true;
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// lblFinFoilEdit
			// 
			this.lblFinFoilEdit.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.lblFinFoilEdit.Location = new System.Drawing.Point(250, 11);
			this.lblFinFoilEdit.Name = "lblFinFoilEdit";
			this.lblFinFoilEdit.Size = new System.Drawing.Size(18, 18);
			this.lblFinFoilEdit.TabIndex = 4;
			this.lblFinFoilEdit.Text = " E";
			this.lblFinFoilEdit.Click += new System.EventHandler(this.lblFinFoilEdit_Click);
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
			// cbxFinFoilName
			// 
			this.cbxFinFoilName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbxFinFoilName.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.cbxFinFoilName.FormattingEnabled = true;
			this.cbxFinFoilName.Location = new System.Drawing.Point(47, 10);
			this.cbxFinFoilName.Name = "cbxFinFoilName";
			this.cbxFinFoilName.Size = new System.Drawing.Size(200, 21);
			this.cbxFinFoilName.TabIndex = 4;
			this.cbxFinFoilName.SelectionChangeCommitted += new System.EventHandler(this.cbxFinFoilName_SelectionChangeCommitted);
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
			this.tbxModel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbxModel.Location = new System.Drawing.Point(305, 50);
			this.tbxModel.Name = "tbxModel";
			this.tbxModel.ReadOnly = true;
			this.tbxModel.Size = new System.Drawing.Size(180, 21);
			this.tbxModel.TabIndex = 88;
			// 
			// lblModel
			// 
			this.lblModel.AutoSize = true;
			this.lblModel.Enabled = false;
			this.lblModel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblModel.Location = new System.Drawing.Point(264, 53);
			this.lblModel.Name = "lblModel";
			this.lblModel.Size = new System.Drawing.Size(35, 13);
			this.lblModel.TabIndex = 90;
			this.lblModel.Text = "Model";
			// 
			// tbxMake
			// 
			this.tbxMake.Enabled = false;
			this.tbxMake.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
			this.lblMake.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
			this.lblYear.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblYear.Location = new System.Drawing.Point(522, 53);
			this.lblYear.Name = "lblYear";
			this.lblYear.Size = new System.Drawing.Size(29, 13);
			this.lblYear.TabIndex = 91;
			this.lblYear.Text = "Year";
			// 
			// tbxYear
			// 
			this.tbxYear.Enabled = false;
			this.tbxYear.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbxYear.Location = new System.Drawing.Point(557, 50);
			this.tbxYear.Name = "tbxYear";
			this.tbxYear.ReadOnly = true;
			this.tbxYear.Size = new System.Drawing.Size(50, 21);
			this.tbxYear.TabIndex = 92;
			this.tbxYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tbxImage
			// 
			this.tbxImage.Enabled = false;
			this.tbxImage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
			this.lblImage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblImage.Location = new System.Drawing.Point(377, 13);
			this.lblImage.Name = "lblImage";
			this.lblImage.Size = new System.Drawing.Size(37, 13);
			this.lblImage.TabIndex = 104;
			this.lblImage.Text = "Image";
			// 
			// btnCancel
			// 
			this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.btnCancel.Location = new System.Drawing.Point(671, 215);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(100, 23);
			this.btnCancel.TabIndex = 2;
			this.btnCancel.Text = "Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// lblFinFoilViewImage
			// 
			this.lblFinFoilViewImage.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFinFoilViewImage.Location = new System.Drawing.Point(583, 11);
			this.lblFinFoilViewImage.Name = "lblFinFoilViewImage";
			this.lblFinFoilViewImage.Size = new System.Drawing.Size(18, 18);
			this.lblFinFoilViewImage.TabIndex = 5;
			this.lblFinFoilViewImage.Text = " V";
			this.lblFinFoilViewImage.Click += new System.EventHandler(this.lblFinFoilViewImage_Click);
			// 
			// tbxFinFoilBoxType
			// 
			this.tbxFinFoilBoxType.Enabled = false;
			this.tbxFinFoilBoxType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbxFinFoilBoxType.Location = new System.Drawing.Point(743, 50);
			this.tbxFinFoilBoxType.Name = "tbxFinFoilBoxType";
			this.tbxFinFoilBoxType.ReadOnly = true;
			this.tbxFinFoilBoxType.Size = new System.Drawing.Size(120, 21);
			this.tbxFinFoilBoxType.TabIndex = 105;
			// 
			// lblFinFoilBoxType
			// 
			this.lblFinFoilBoxType.AutoSize = true;
			this.lblFinFoilBoxType.Enabled = false;
			this.lblFinFoilBoxType.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFinFoilBoxType.Location = new System.Drawing.Point(642, 53);
			this.lblFinFoilBoxType.Name = "lblFinFoilBoxType";
			this.lblFinFoilBoxType.Size = new System.Drawing.Size(95, 13);
			this.lblFinFoilBoxType.TabIndex = 106;
			this.lblFinFoilBoxType.Text = "Fin / Foil Box Type";
			// 
			// tbxMastLength
			// 
			this.tbxMastLength.Enabled = false;
			this.tbxMastLength.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbxMastLength.Location = new System.Drawing.Point(106, 130);
			this.tbxMastLength.Name = "tbxMastLength";
			this.tbxMastLength.ReadOnly = true;
			this.tbxMastLength.Size = new System.Drawing.Size(60, 21);
			this.tbxMastLength.TabIndex = 108;
			this.tbxMastLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblMastLength
			// 
			this.lblMastLength.AutoSize = true;
			this.lblMastLength.Enabled = false;
			this.lblMastLength.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblMastLength.Location = new System.Drawing.Point(7, 133);
			this.lblMastLength.Name = "lblMastLength";
			this.lblMastLength.Size = new System.Drawing.Size(93, 13);
			this.lblMastLength.TabIndex = 107;
			this.lblMastLength.Text = "Mast Length (mm)";
			// 
			// tbxFuselageLength
			// 
			this.tbxFuselageLength.Enabled = false;
			this.tbxFuselageLength.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbxFuselageLength.Location = new System.Drawing.Point(350, 130);
			this.tbxFuselageLength.Name = "tbxFuselageLength";
			this.tbxFuselageLength.ReadOnly = true;
			this.tbxFuselageLength.Size = new System.Drawing.Size(60, 21);
			this.tbxFuselageLength.TabIndex = 110;
			this.tbxFuselageLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblFuselageLength
			// 
			this.lblFuselageLength.AutoSize = true;
			this.lblFuselageLength.Enabled = false;
			this.lblFuselageLength.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFuselageLength.Location = new System.Drawing.Point(231, 133);
			this.lblFuselageLength.Name = "lblFuselageLength";
			this.lblFuselageLength.Size = new System.Drawing.Size(113, 13);
			this.lblFuselageLength.TabIndex = 109;
			this.lblFuselageLength.Text = "Fuselage Length (mm)";
			// 
			// tbxFrontWingSpan
			// 
			this.tbxFrontWingSpan.Enabled = false;
			this.tbxFrontWingSpan.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbxFrontWingSpan.Location = new System.Drawing.Point(369, 170);
			this.tbxFrontWingSpan.Name = "tbxFrontWingSpan";
			this.tbxFrontWingSpan.ReadOnly = true;
			this.tbxFrontWingSpan.Size = new System.Drawing.Size(60, 21);
			this.tbxFrontWingSpan.TabIndex = 114;
			this.tbxFrontWingSpan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblFrontWingSpan
			// 
			this.lblFrontWingSpan.AutoSize = true;
			this.lblFrontWingSpan.Enabled = false;
			this.lblFrontWingSpan.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFrontWingSpan.Location = new System.Drawing.Point(249, 173);
			this.lblFrontWingSpan.Name = "lblFrontWingSpan";
			this.lblFrontWingSpan.Size = new System.Drawing.Size(114, 13);
			this.lblFrontWingSpan.TabIndex = 113;
			this.lblFrontWingSpan.Text = "Front Wing Span (mm)";
			// 
			// tbxFrontWingArea
			// 
			this.tbxFrontWingArea.Enabled = false;
			this.tbxFrontWingArea.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbxFrontWingArea.Location = new System.Drawing.Point(129, 170);
			this.tbxFrontWingArea.Name = "tbxFrontWingArea";
			this.tbxFrontWingArea.ReadOnly = true;
			this.tbxFrontWingArea.Size = new System.Drawing.Size(60, 21);
			this.tbxFrontWingArea.TabIndex = 112;
			this.tbxFrontWingArea.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblFrontWingArea
			// 
			this.lblFrontWingArea.AutoSize = true;
			this.lblFrontWingArea.Enabled = false;
			this.lblFrontWingArea.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFrontWingArea.Location = new System.Drawing.Point(7, 173);
			this.lblFrontWingArea.Name = "lblFrontWingArea";
			this.lblFrontWingArea.Size = new System.Drawing.Size(116, 13);
			this.lblFrontWingArea.TabIndex = 111;
			this.lblFrontWingArea.Text = "Front Wing Area (cm2)";
			// 
			// tbxFinLength
			// 
			this.tbxFinLength.Enabled = false;
			this.tbxFinLength.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbxFinLength.Location = new System.Drawing.Point(298, 90);
			this.tbxFinLength.Name = "tbxFinLength";
			this.tbxFinLength.ReadOnly = true;
			this.tbxFinLength.Size = new System.Drawing.Size(60, 21);
			this.tbxFinLength.TabIndex = 118;
			this.tbxFinLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblFinLength
			// 
			this.lblFinLength.AutoSize = true;
			this.lblFinLength.Enabled = false;
			this.lblFinLength.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFinLength.Location = new System.Drawing.Point(214, 93);
			this.lblFinLength.Name = "lblFinLength";
			this.lblFinLength.Size = new System.Drawing.Size(78, 13);
			this.lblFinLength.TabIndex = 117;
			this.lblFinLength.Text = "FinLength (cm)";
			// 
			// tbxFinArea
			// 
			this.tbxFinArea.Enabled = false;
			this.tbxFinArea.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbxFinArea.Location = new System.Drawing.Point(90, 90);
			this.tbxFinArea.Name = "tbxFinArea";
			this.tbxFinArea.ReadOnly = true;
			this.tbxFinArea.Size = new System.Drawing.Size(60, 21);
			this.tbxFinArea.TabIndex = 116;
			this.tbxFinArea.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblFinArea
			// 
			this.lblFinArea.AutoSize = true;
			this.lblFinArea.Enabled = false;
			this.lblFinArea.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblFinArea.Location = new System.Drawing.Point(7, 93);
			this.lblFinArea.Name = "lblFinArea";
			this.lblFinArea.Size = new System.Drawing.Size(77, 13);
			this.lblFinArea.TabIndex = 115;
			this.lblFinArea.Text = "Fin Area (cm2)";
			// 
			// tbxTailWingSpan
			// 
			this.tbxTailWingSpan.Enabled = false;
			this.tbxTailWingSpan.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbxTailWingSpan.Location = new System.Drawing.Point(349, 210);
			this.tbxTailWingSpan.Name = "tbxTailWingSpan";
			this.tbxTailWingSpan.ReadOnly = true;
			this.tbxTailWingSpan.Size = new System.Drawing.Size(60, 21);
			this.tbxTailWingSpan.TabIndex = 122;
			this.tbxTailWingSpan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblTailWingSpan
			// 
			this.lblTailWingSpan.AutoSize = true;
			this.lblTailWingSpan.Enabled = false;
			this.lblTailWingSpan.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTailWingSpan.Location = new System.Drawing.Point(239, 213);
			this.lblTailWingSpan.Name = "lblTailWingSpan";
			this.lblTailWingSpan.Size = new System.Drawing.Size(104, 13);
			this.lblTailWingSpan.TabIndex = 121;
			this.lblTailWingSpan.Text = "Tail Wing Span (mm)";
			// 
			// tbxTailWingArea
			// 
			this.tbxTailWingArea.Enabled = false;
			this.tbxTailWingArea.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.tbxTailWingArea.Location = new System.Drawing.Point(119, 210);
			this.tbxTailWingArea.Name = "tbxTailWingArea";
			this.tbxTailWingArea.ReadOnly = true;
			this.tbxTailWingArea.Size = new System.Drawing.Size(60, 21);
			this.tbxTailWingArea.TabIndex = 120;
			this.tbxTailWingArea.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// lblTailWingArea
			// 
			this.lblTailWingArea.AutoSize = true;
			this.lblTailWingArea.Enabled = false;
			this.lblTailWingArea.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblTailWingArea.Location = new System.Drawing.Point(7, 213);
			this.lblTailWingArea.Name = "lblTailWingArea";
			this.lblTailWingArea.Size = new System.Drawing.Size(106, 13);
			this.lblTailWingArea.TabIndex = 119;
			this.lblTailWingArea.Text = "Tail Wing Area (cm2)";
			// 
			// frmFinFoilSelector
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(894, 242);
			this.Controls.Add(this.tbxTailWingSpan);
			this.Controls.Add(this.lblTailWingSpan);
			this.Controls.Add(this.tbxTailWingArea);
			this.Controls.Add(this.lblTailWingArea);
			this.Controls.Add(this.tbxFinLength);
			this.Controls.Add(this.lblFinLength);
			this.Controls.Add(this.tbxFinArea);
			this.Controls.Add(this.lblFinArea);
			this.Controls.Add(this.tbxFrontWingSpan);
			this.Controls.Add(this.lblFrontWingSpan);
			this.Controls.Add(this.tbxFrontWingArea);
			this.Controls.Add(this.lblFrontWingArea);
			this.Controls.Add(this.tbxFuselageLength);
			this.Controls.Add(this.lblFuselageLength);
			this.Controls.Add(this.tbxMastLength);
			this.Controls.Add(this.lblMastLength);
			this.Controls.Add(this.tbxFinFoilBoxType);
			this.Controls.Add(this.lblFinFoilBoxType);
			this.Controls.Add(this.lblFinFoilViewImage);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.tbxImage);
			this.Controls.Add(this.lblImage);
			this.Controls.Add(this.tbxYear);
			this.Controls.Add(this.lblYear);
			this.Controls.Add(this.tbxModel);
			this.Controls.Add(this.lblModel);
			this.Controls.Add(this.tbxMake);
			this.Controls.Add(this.lblMake);
			this.Controls.Add(this.lblComment);
			this.Controls.Add(this.tbxComment);
			this.Controls.Add(this.lblName);
			this.Controls.Add(this.cbxFinFoilName);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.lblFinFoilEdit);
			this.Controls.Add(this.btnClear);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(900, 200);
			this.Name = "frmFinFoilSelector";
			this.ShowInTaskbar = false;
			this.Text = "Fin / Foil Selector";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSelectorFinFoils_FormClosing);
			this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmSelectorFinFoils_HelpRequested);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmSelectorFinFoils_KeyPress);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#region Interface

		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
		System.Windows.Forms.Button btnClear;
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
		System.Windows.Forms.Button btnOK;
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
		System.Windows.Forms.Label lblFinFoilEdit;
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
		System.Windows.Forms.ToolTip ttSelectorFinFoils;
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
		System.Windows.Forms.Label lblName;
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
		System.Windows.Forms.ComboBox cbxFinFoilName;
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
		System.Windows.Forms.Label lblComment;
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
		System.Windows.Forms.TextBox tbxComment;
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
		System.Windows.Forms.TextBox tbxModel;
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
		System.Windows.Forms.Label lblModel;
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
		System.Windows.Forms.TextBox tbxMake;
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
		System.Windows.Forms.Label lblMake;
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
		System.Windows.Forms.Label lblYear;
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
		System.Windows.Forms.TextBox tbxYear;
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
		System.Windows.Forms.TextBox tbxImage;
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
		System.Windows.Forms.Label lblImage;
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
		System.Windows.Forms.Button btnCancel;
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
		System.Windows.Forms.Label lblFinFoilViewImage;
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
		System.Windows.Forms.TextBox tbxFinFoilBoxType;
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
		System.Windows.Forms.Label lblFinFoilBoxType;
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
		System.Windows.Forms.TextBox tbxMastLength;
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
		System.Windows.Forms.Label lblMastLength;
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
		System.Windows.Forms.TextBox tbxFuselageLength;
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
		System.Windows.Forms.Label lblFuselageLength;
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
		System.Windows.Forms.TextBox tbxFrontWingSpan;
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
		System.Windows.Forms.Label lblFrontWingSpan;
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
		System.Windows.Forms.TextBox tbxFrontWingArea;
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
		System.Windows.Forms.Label lblFrontWingArea;
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
		System.Windows.Forms.TextBox tbxFinLength;
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
		System.Windows.Forms.Label lblFinLength;
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
		System.Windows.Forms.TextBox tbxFinArea;
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
		System.Windows.Forms.Label lblFinArea;
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
		System.Windows.Forms.TextBox tbxTailWingSpan;
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
		System.Windows.Forms.Label lblTailWingSpan;
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
		System.Windows.Forms.TextBox tbxTailWingArea;
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2213:DisposableFieldsShouldBeDisposed", Justification = "<Pending>")]
		System.Windows.Forms.Label lblTailWingArea;
		#endregion Interface


	}
}
