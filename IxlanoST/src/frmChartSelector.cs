/*
 * Shows a list of charts and, on View, Enter or a double-click, opens the picked one in a new
 * viewer window built from the session table and date ticks handed in by the caller. The
 * constructor stores both references before building the controls, and ShowChart passes them
 * unchanged to each new ChartControllerData. A missing or empty table stops at a warning, and any
 * exception while building the chart or the viewer ends in an error box instead of escaping the
 * click handler.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Ixlano.ST.Charting;
using Ixlano.ST.Properties;

namespace Ixlano.ST
{
    /// <summary>
    /// Lists every chart and opens the chosen one in the chart viewer, built on the tracker's rows
    /// and its selected dates (DateTime ticks, empty when the date filter is off).
    /// </summary>
    public class frmChartSelector : FormHelper
    {
        /// <summary>
        /// Held by reference, not copied, so a chart opened later sees the rows the caller's table
        /// holds at that moment.
        /// </summary>
        private DataTable sessions;
        /// <summary>
        /// Never read here; it is only passed on to each chart.
        /// </summary>
        private List<long> dates;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ListBox lbxCharts;
        private System.Windows.Forms.Button btnView;
        private System.Windows.Forms.Button btnClose;

        public frmChartSelector(DataTable Sessions, List<long> Dates)
        {
            sessions = Sessions;
            dates = Dates;

            // SetControlsText and SetupDataSources set properties on the designer controls, so
            // InitializeComponent must run before them.
            InitializeComponent();
            SetControlsText();
            SetupForm();
            SetupDataSources();
        }

        private void frmChartSelector_KeyPress(object sender, KeyPressEventArgs e)
        {
            frmHelper_KeyPress(sender, e);
        }

        private void frmChartSelector_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            frmHelpRequested(sender, hlpevent);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnView_Click(object sender, EventArgs e)
        {
            ShowChart();
        }

        private void lbxCharts_DoubleClick(object sender, EventArgs e)
        {
            ShowChart();
        }

        /// <summary>
        /// Opens the viewer on a new ChartControllerData, so each chart starts from its own
        /// settings. The viewer is not modal: its buttons carry DialogResult.OK, which would close
        /// a modal viewer, and it activates this form again when it closes.
        /// </summary>
        private void ShowChart()
        {
            // With nothing selected, or an entry that is not a ChartItem, the cast yields null and
            // the click does nothing.
            ChartItem item = lbxCharts.SelectedItem as ChartItem;
            if (item == null) { return; }

            if (sessions == null || sessions.Rows.Count == 0)
            {
                MessageBox.Show(Resources.Str_Err_NoDataChart, Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                ChartControllerData ccd = new ChartControllerData((ChartNameEnum)item.ChartID, sessions, dates);
                frmChartViewer viewer = new frmChartViewer(ccd, this);
                // Show returns at once, so several viewers can be open together, each with its own
                // chart data.
                viewer.Show();
            }
            catch (Exception)
            {
                MessageBox.Show(Resources.Str_Err_CannotCreateCharts, Resources.Str_Cap_ErrorsEncountered, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void SetupDataSources()
        {
            // The list box is passed by ref for ChartSelector to fill, and ShowChart acts only on
            // entries that are ChartItem objects.
            ChartSelector cs = new ChartSelector();
            cs.FillChartSelectorLB(ref lbxCharts);
            if (lbxCharts.Items.Count > 0)
            {
                // Preselecting the first entry lets Enter or View open a chart straight away,
                // while an empty list is left with no selection.
                lbxCharts.SelectedIndex = 0;
            }
        }

        private void SetControlsText()
        {
            Text = Resources.Str_TrackerChartSelector;

            btnView.Text = Resources.Str_View;
            btnClose.Text = Resources.Str_Close;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChartSelector));
            this.lbxCharts = new System.Windows.Forms.ListBox();
            this.btnView = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbxCharts
            // 
            this.lbxCharts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbxCharts.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbxCharts.IntegralHeight = false;
            this.lbxCharts.Location = new System.Drawing.Point(12, 12);
            this.lbxCharts.Name = "lbxCharts";
            this.lbxCharts.Size = new System.Drawing.Size(360, 400);
            this.lbxCharts.TabIndex = 0;
            this.lbxCharts.DoubleClick += new System.EventHandler(this.lbxCharts_DoubleClick);
            // 
            // btnView
            // 
            this.btnView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnView.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnView.Location = new System.Drawing.Point(216, 422);
            this.btnView.Name = "btnView";
            this.btnView.Size = new System.Drawing.Size(75, 23);
            this.btnView.TabIndex = 1;
            this.btnView.Text = "View";
            this.btnView.UseVisualStyleBackColor = true;
            this.btnView.Click += new System.EventHandler(this.btnView_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnClose.Location = new System.Drawing.Point(297, 422);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmChartSelector
            // 
            this.AcceptButton = this.btnView;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 457);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnView);
            this.Controls.Add(this.lbxCharts);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(300, 300);
            this.Name = "frmChartSelector";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tracker Chart Selector";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmChartSelector_HelpRequested);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmChartSelector_KeyPress);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
