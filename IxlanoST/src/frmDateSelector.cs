/*
 * Builds a checkbox tree holding one root, a node for each year in the given range, twelve month
 * nodes under each year, and a node for each calendar day, and lets the user tick days singly or
 * by whole branches. Ticks spread downward through CheckNode, both from the buttons and from the
 * user's clicks through AfterCheck. SetSelectedDates and GetSelectedDates walk only the day nodes,
 * found three levels below the root and keyed by the ticks kept in their Name. Both need the
 * filled tree, so they work only after the constructor has run.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using Ixlano.ST.Lists;
using Ixlano.ST.Properties;

namespace Ixlano.ST
{
    /// <summary>
    /// Picks the days for the tracker's date filter from a year, month and day tree. Each node's
    /// Tag holds its DateNodeType, and a day node's Name holds its date as DateTime ticks, which is
    /// the form the tracker and the charts read the picks in.
    /// </summary>
    public class frmDateSelector : FormHelper
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TreeView tvDates;
        private System.Windows.Forms.Button btnAll;
        private System.Windows.Forms.Button btnClearAll;
        private System.Windows.Forms.Button btnCheckSelected;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        /// <summary>
        /// FirstYear and LastYear are both included, and if FirstYear is greater than LastYear the
        /// root gets no years. Three years, for example, give 36 month nodes and 1,095 or 1,096 day
        /// nodes.
        /// </summary>
        public frmDateSelector(int FirstYear, int LastYear)
        {
            InitializeComponent();
            SetControlsText();
            SetupForm();
            FillDateTree(FirstYear, LastYear);
        }

        private void frmDateSelector_KeyPress(object sender, KeyPressEventArgs e)
        {
            frmHelper_KeyPress(sender, e);
        }

        private void frmDateSelector_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            frmHelpRequested(sender, hlpevent);
        }

        private void btnAll_Click(object sender, EventArgs e)
        {
            // The top level holds only the root, so starting there CheckNode reaches every year,
            // month and day.
            foreach (TreeNode node in tvDates.Nodes)
            {
                CheckNode(node, true);
            }
        }

        private void btnClearAll_Click(object sender, EventArgs e)
        {
            foreach (TreeNode node in tvDates.Nodes)
            {
                CheckNode(node, false);
            }
        }

        private void btnCheckSelected_Click(object sender, EventArgs e)
        {
            // With no highlighted node the button does nothing; HideSelection is off, so the
            // highlight that marks the target stays visible while the button has focus.
            if (tvDates.SelectedNode == null) { return; }

            // This only ticks, never unticks, the selected node and its whole branch.
            CheckNode(tvDates.SelectedNode, true);
        }

        /// <summary>
        /// A tick by the user carries down to the node's years, months and days. Ticks set in code
        /// come with TreeViewAction.Unknown and are not carried again.
        /// </summary>
        private void tvDates_AfterCheck(object sender, TreeViewEventArgs e)
        {
            // Without this return, each child ticked by CheckNode would walk its own subtree
            // again, repeating the work at every level.
            if (e.Action == TreeViewAction.Unknown) { return; }

            // The new state is passed down, so unticking a parent by hand also unticks its whole
            // branch.
            CheckNode(e.Node, e.Node.Checked);
        }

        /// <summary>
        /// The dates are DateTime ticks, as BuildFilter and the charts read them.
        /// </summary>
        public void SetSelectedDates(List<long> Dates)
        {
            // The HashSet makes each day's lookup constant time, and duplicate ticks in the list
            // collapse to one. Ticks that match no day node are ignored, and a null list throws.
            HashSet<long> dates = new HashSet<long>(Dates);

            foreach (TreeNode day in GetDayNodes())
            {
                // Every day is set, so a day missing from the list is unticked even if it was
                // ticked before. Ticks set here come with TreeViewAction.Unknown and do not
                // spread.
                day.Checked = dates.Contains(long.Parse(day.Name));
                if (day.Checked)
                {
                    // Parent.Parent is the year node, so each year holding a picked day is
                    // expanded and its months shown.
                    day.Parent.Parent.Expand();
                }
            }
        }

        public List<long> GetSelectedDates()
        {
            List<long> dates = new List<long>();

            // Days come back in tree order, year by year and month by month, so the ticks ascend;
            // with nothing ticked the list is empty.
            foreach (TreeNode day in GetDayNodes())
            {
                if (day.Checked)
                {
                    // Name holds the ticks FillDateTree wrote, so parsing them back gives the same
                    // midnight value.
                    dates.Add(long.Parse(day.Name));
                }
            }
            return dates;
        }

        private void CheckNode(TreeNode Node, bool State)
        {
            // Sets the node before its children, depth first, so starting at the root touches
            // every node once.
            Node.Checked = State;
            foreach (TreeNode child in Node.Nodes)
            {
                CheckNode(child, State);
            }
        }

        private void FillDateTree(int FirstYear, int LastYear)
        {
            // Month and weekday names follow the current culture, so the labels change with the
            // locale while the ticks in Name do not.
            DateTimeFormatInfo dtf = CultureInfo.CurrentCulture.DateTimeFormat;

            // BeginUpdate stops repainting while the many nodes are added, and EndUpdate below
            // draws the tree once at the end.
            tvDates.BeginUpdate();

            // The root is tagged DateNodeType.None because it is neither a year, a month nor a
            // day.
            TreeNode years = new TreeNode(Resources.Str_Years) { Tag = DateNodeType.None };
            tvDates.Nodes.Add(years);

            for (int year = FirstYear; year <= LastYear; year++)
            {
                TreeNode yearNode = new TreeNode(year.ToString()) { Tag = DateNodeType.Year };
                years.Nodes.Add(yearNode);

                for (int month = 1; month <= 12; month++)
                {
                    TreeNode monthNode = new TreeNode(dtf.GetMonthName(month)) { Tag = DateNodeType.Month };
                    yearNode.Nodes.Add(monthNode);

                    // Steps one day at a time from the 1st until the month number changes, so each
                    // month gets its true length of 28 to 31 days, leap years included.
                    for (DateTime day = new DateTime(year, month, 1); day.Month == month; day = day.AddDays(1))
                    {
                        // The day name is shown beside the day so weekends are easy to pick.
                        TreeNode dayNode = new TreeNode(day.Day.ToString("00") + " " + dtf.GetAbbreviatedDayName(day.DayOfWeek)) { Tag = DateNodeType.Day, Name = day.Ticks.ToString() };
                        monthNode.Nodes.Add(dayNode);
                    }
                }
            }
            // Only the root is expanded, so the years are shown while months and days stay folded.
            years.Expand();

            tvDates.EndUpdate();
        }

        private List<TreeNode> GetDayNodes()
        {
            List<TreeNode> days = new List<TreeNode>();

            // Nodes[0] is the root that FillDateTree adds, so this needs a filled tree with that
            // root first.
            foreach (TreeNode yearNode in tvDates.Nodes[0].Nodes)
            {
                foreach (TreeNode monthNode in yearNode.Nodes)
                {
                    foreach (TreeNode dayNode in monthNode.Nodes)
                    {
                        days.Add(dayNode);
                    }
                }
            }
            return days;
        }

        private void SetControlsText()
        {
            Text = Resources.Str_Date;

            btnAll.Text = Resources.Str_All;
            btnClearAll.Text = Resources.Str_ClearAll;
            btnCheckSelected.Text = Resources.Str_CheckSelected;
            btnOK.Text = Resources.Str_OK;
            btnCancel.Text = Resources.Str_Cancel;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDateSelector));
            this.tvDates = new System.Windows.Forms.TreeView();
            this.btnAll = new System.Windows.Forms.Button();
            this.btnClearAll = new System.Windows.Forms.Button();
            this.btnCheckSelected = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tvDates
            // 
            this.tvDates.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvDates.CheckBoxes = true;
            this.tvDates.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.tvDates.HideSelection = false;
            this.tvDates.Location = new System.Drawing.Point(12, 12);
            this.tvDates.Name = "tvDates";
            this.tvDates.Size = new System.Drawing.Size(260, 339);
            this.tvDates.TabIndex = 0;
            this.tvDates.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.tvDates_AfterCheck);
            // 
            // btnAll
            // 
            this.btnAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAll.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnAll.Location = new System.Drawing.Point(282, 12);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(100, 23);
            this.btnAll.TabIndex = 1;
            this.btnAll.Text = "All";
            this.btnAll.UseVisualStyleBackColor = true;
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // btnClearAll
            // 
            this.btnClearAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClearAll.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnClearAll.Location = new System.Drawing.Point(282, 41);
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.Size = new System.Drawing.Size(100, 23);
            this.btnClearAll.TabIndex = 2;
            this.btnClearAll.Text = "Clear All";
            this.btnClearAll.UseVisualStyleBackColor = true;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // btnCheckSelected
            // 
            this.btnCheckSelected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCheckSelected.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCheckSelected.Location = new System.Drawing.Point(282, 70);
            this.btnCheckSelected.Name = "btnCheckSelected";
            this.btnCheckSelected.Size = new System.Drawing.Size(100, 23);
            this.btnCheckSelected.TabIndex = 3;
            this.btnCheckSelected.Text = "Check Selected";
            this.btnCheckSelected.UseVisualStyleBackColor = true;
            this.btnCheckSelected.Click += new System.EventHandler(this.btnCheckSelected_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnOK.Location = new System.Drawing.Point(282, 299);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 23);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(282, 328);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(100, 23);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmDateSelector
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(394, 363);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCheckSelected);
            this.Controls.Add(this.btnClearAll);
            this.Controls.Add(this.btnAll);
            this.Controls.Add(this.tvDates);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(410, 300);
            this.Name = "frmDateSelector";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Date";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmDateSelector_HelpRequested);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmDateSelector_KeyPress);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
