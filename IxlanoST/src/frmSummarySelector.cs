/*
 * Shows a dialog where the user ticks summary fields in a checked list, reorders them with the Up
 * and Down buttons, and gets the ticked ones back in list order from GetChosenFields. The
 * constructor runs InitializeComponent first because the text, list and tooltip setup that follow
 * all use the controls it creates. OK sets DialogResult only when at least one field is ticked, so
 * a dialog that ends with OK gives a non-empty GetChosenFields result. Cancel comes from
 * btnCancel's designer DialogResult and the form's CancelButton setting, not from a handler.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ixlano.ST.Charting;
using Ixlano.ST.Properties;

namespace Ixlano.ST
{
    /// <summary>
    /// Chooses the summary's fields and their order. The caller treats DialogResult.Cancel,
    /// including closing the window, as "no summary".
    /// </summary>
    public class frmSummarySelector : FormHelper
    {
        /// <summary>
        /// Container that owns the designer components, such as the tooltip, so Dispose can release
        /// them together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds only TrackerSummaryField objects, added in SetupDataSources; the order of its
        /// items is the order GetChosenFields returns.
        /// </summary>
        private System.Windows.Forms.CheckedListBox clbFields;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ToolTip ttSummarySelector;

        public frmSummarySelector()
        {
            // Must come first, since every later setup call reads or writes controls that are
            // created here.
            InitializeComponent();
            // Replaces the designer's literal captions with resource strings.
            SetControlsText();
            SetupForm();
            // Fills the list after the controls exist; all items start unticked.
            SetupDataSources();
            SetToolTips();
        }

        private void frmSummarySelector_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview is set in the designer, so the form sees key presses before the focused
            // control and passes them to the FormHelper handler.
            frmHelper_KeyPress(sender, e);
        }

        private void frmSummarySelector_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            frmHelpRequested(sender, hlpevent);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // With nothing ticked the handler returns before setting DialogResult, so the form
            // stays open and OK can never yield an empty field list.
            if (clbFields.CheckedItems.Count == 0)
            {
                MessageBox.Show(Resources.Str_Err_NoFields, Resources.Str_Cap_Attention, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Setting DialogResult on a form shown with ShowDialog closes it with that result.
            DialogResult = DialogResult.OK;
        }

        private void btnUp_Click(object sender, EventArgs e)
        {
            MoveField(-1);
        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            MoveField(1);
        }

        /// <summary>
        /// The checked fields in the order they are listed, which is the summary's column order.
        /// </summary>
        public List<TrackerSummaryField> GetChosenFields()
        {
            // CheckedItems runs in list order, not in the order boxes were ticked; ticking
            // Distance (index 9) and then Location (index 2) returns Location, Distance unless the
            // user moves them.
            List<TrackerSummaryField> fields = new List<TrackerSummaryField>();
            // The cast holds because SetupDataSources adds only TrackerSummaryField items.
            foreach (TrackerSummaryField field in clbFields.CheckedItems)
            {
                fields.Add(field);
            }
            return fields;
        }

        /// <summary>
        /// Moves the selected field one place up (-1) or down (1), keeping its tick.
        /// </summary>
        private void MoveField(int Step)
        {
            int index = clbFields.SelectedIndex;
            // Does nothing with no selection or at either end; with 13 items, index 12 and Step 1
            // gives 13, which is not below Count, so the last item stays where it is.
            if (index < 0 || index + Step < 0 || index + Step >= clbFields.Items.Count) { return; }

            object field = clbFields.Items[index];
            // The tick is read before removal because Insert adds the item back unticked.
            bool isChecked = clbFields.GetItemChecked(index);
            clbFields.Items.RemoveAt(index);
            // Removing and then inserting at index + Step works both ways: from index 3, Step -1
            // puts it at 2, and Step 1 puts it at 4, after the item that moved up into 3.
            clbFields.Items.Insert(index + Step, field);
            clbFields.SetItemChecked(index + Step, isChecked);
            // Reselects the moved item so repeated clicks keep moving the same field.
            clbFields.SelectedIndex = index + Step;
        }

        private void SetupDataSources()
        {
            // The list shows each item's member named by TrackerSummaryField.DisplayMember rather
            // than its ToString text.
            clbFields.DisplayMember = TrackerSummaryField.DisplayMember;

            // The order of these Add calls is the default column order the user starts from.
            clbFields.Items.Add(new TrackerSummaryField(Resources.Str_Summary_DateDMY, SummaryFields.DateDMY));
            clbFields.Items.Add(new TrackerSummaryField(Resources.Str_Summary_DateMDY, SummaryFields.DateMDY));
            clbFields.Items.Add(new TrackerSummaryField(Resources.Str_Location, SummaryFields.LocationName));
            clbFields.Items.Add(new TrackerSummaryField(Resources.Str_Board, SummaryFields.BoardName));
            // Compound captions join two resource strings with a space.
            clbFields.Items.Add(new TrackerSummaryField(Resources.Str_Board + " " + Resources.Str_Length, SummaryFields.BoardLength));
            clbFields.Items.Add(new TrackerSummaryField(Resources.Str_Board + " " + Resources.Str_Volume, SummaryFields.BoardVolume));
            clbFields.Items.Add(new TrackerSummaryField(Resources.Str_KiteSailWing, SummaryFields.KiteSailWingName));
            clbFields.Items.Add(new TrackerSummaryField(Resources.Str_KiteSailWing + " " + Resources.Str_Area, SummaryFields.KiteSailWingArea));
            clbFields.Items.Add(new TrackerSummaryField(Resources.Str_Duration, SummaryFields.Duration));
            clbFields.Items.Add(new TrackerSummaryField(Resources.Str_Distance, SummaryFields.Distance));
            clbFields.Items.Add(new TrackerSummaryField(Resources.Str_SwellHeight, SummaryFields.SwellHeight));
            clbFields.Items.Add(new TrackerSummaryField(Resources.Str_WindSpeed, SummaryFields.WindSpeed));
            clbFields.Items.Add(new TrackerSummaryField(Resources.Str_WindDirection, SummaryFields.WindDirection));
        }

        private void SetControlsText()
        {
            Text = Resources.Str_SelectorSummary;

            btnUp.Text = Resources.Str_UpSym;
            btnDown.Text = Resources.Str_Down_Sym;
            btnOK.Text = Resources.Str_OK;
            btnCancel.Text = Resources.Str_Cancel;
        }

        private void SetToolTips()
        {
            // The Up and Down buttons show only symbols, so the tooltips give their meaning.
            ttSummarySelector.SetToolTip(btnUp, Resources.Str_Msg_MoveUp);
            ttSummarySelector.SetToolTip(btnDown, Resources.Str_Msg_MoveDown);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on explicit disposal; the finalizer path (disposing
            // false) skips managed objects.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSummarySelector));
            this.clbFields = new System.Windows.Forms.CheckedListBox();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.ttSummarySelector = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // clbFields
            // 
            this.clbFields.CheckOnClick = true;
            this.clbFields.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.clbFields.IntegralHeight = false;
            this.clbFields.Location = new System.Drawing.Point(12, 12);
            this.clbFields.Name = "clbFields";
            this.clbFields.Size = new System.Drawing.Size(220, 240);
            this.clbFields.TabIndex = 0;
            // 
            // btnUp
            // 
            this.btnUp.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnUp.Location = new System.Drawing.Point(242, 12);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(75, 23);
            this.btnUp.TabIndex = 1;
            this.btnUp.Text = "Up";
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnDown.Location = new System.Drawing.Point(242, 41);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(75, 23);
            this.btnDown.TabIndex = 2;
            this.btnDown.Text = "Down";
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnOK.Location = new System.Drawing.Point(242, 200);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(242, 229);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmSummarySelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(329, 264);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnDown);
            this.Controls.Add(this.btnUp);
            this.Controls.Add(this.clbFields);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSummarySelector";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Summary";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmSummarySelector_HelpRequested);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmSummarySelector_KeyPress);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
