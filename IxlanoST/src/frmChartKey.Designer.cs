namespace Ixlano.ST
{
    partial class frmChartKey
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
            this.pnlKey = new System.Windows.Forms.Panel();
            this.ttChartKey = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // pnlKey
            // 
            this.pnlKey.AutoScroll = true;
            this.pnlKey.BackColor = System.Drawing.SystemColors.Control;
            this.pnlKey.Location = new System.Drawing.Point(10, 10);
            this.pnlKey.Name = "pnlKey";
            this.pnlKey.Size = new System.Drawing.Size(214, 646);
            this.pnlKey.TabIndex = 100;
            this.pnlKey.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.pnlKey.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pnlKey_MouseClick);
            this.pnlKey.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.pnlKey_MouseWheel);
            this.pnlKey.SizeChanged += new System.EventHandler(this.pnlKey_SizeChanged);
            // 
            // frmChartKey
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(234, 666);
            this.Controls.Add(this.pnlKey);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmChartKey";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Text = "frmChartKey";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmChartKey_FormClosing);
            this.Load += new System.EventHandler(this.frmChartKey_Load);
            this.Move += new System.EventHandler(this.frmChartKey_Move);
            this.SizeChanged += new System.EventHandler(this.frmChartKey_SizeChanged);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Panel pnlKey;
        private System.Windows.Forms.ToolTip ttChartKey;
    }
}
