/*
 * Lets the user pick several rows of a list the caller has bound, and hands back their integer
 * IDs. The caller binds lbxSelect, passes any earlier picks with SetSelectedItems, shows the form,
 * and then reads GetSelectedItems. The Load handler restores the earlier picks by comparing each
 * row's ValueMember value with them. Reading and restoring both fetch the ID through GetItemID, so
 * the bound rows must expose the ValueMember property with a value that converts to int.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Ixlano.ST.Properties;

namespace Ixlano.ST
{
    /// <summary>
    /// Multi-select picker for one tracker filter. The caller sets the caption and binds lbxSelect
    /// (DataSource, DisplayMember and an int ValueMember) before the form is shown.
    /// </summary>
    public class frmFilterListBox : FormHelper
    {
        /// <summary>
        /// The IDs to preselect on Load. The array is kept as given, and the user's clicks do not
        /// change it.
        /// </summary>
        private int[] selectedItems;
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.ListBox lbxSelect;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;

        public frmFilterListBox()
        {
            InitializeComponent();
            SetControlsText();
            SetupForm();
        }

        private void frmFilterListBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            frmHelper_KeyPress(sender, e);
        }

        private void frmFilterListBox_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            frmHelpRequested(sender, hlpevent);
        }

        /// <summary>
        /// The picks are applied once the list is bound and shown, since the caller binds the
        /// list and passes the picks before ShowDialog.
        /// </summary>
        private void frmFilterListBox_Load(object sender, EventArgs e)
        {
            // Any selection left over from binding is cleared first, so only the stored picks end
            // up selected; with null picks the list opens with nothing selected.
            lbxSelect.ClearSelected();
            if (selectedItems == null) { return; }

            for (int i = 0; i < lbxSelect.Items.Count; i++)
            {
                // Array.IndexOf scans the stored IDs for each row, and stored IDs that match no
                // row are simply skipped.
                if (Array.IndexOf(selectedItems, GetItemID(lbxSelect.Items[i])) >= 0)
                {
                    lbxSelect.SetSelected(i, true);
                }
            }
        }

        /// <summary>
        /// Null means nothing was picked before.
        /// </summary>
        public void SetSelectedItems(int[] Items)
        {
            selectedItems = Items;
        }

        /// <summary>
        /// The IDs (ValueMember) of the selected rows; empty when nothing is selected.
        /// </summary>
        public int[] GetSelectedItems()
        {
            List<int> ids = new List<int>();
            // SelectedItems holds the bound row objects in list order, and each one is turned into
            // its ID.
            foreach (object item in lbxSelect.SelectedItems)
            {
                ids.Add(GetItemID(item));
            }
            return ids.ToArray();
        }

        private int GetItemID(object Item)
        {
            // TypeDescriptor reads the property named by ValueMember whatever the row type is, and
            // Convert.ToInt32 then turns values such as 7L or "7" into 7.
            return Convert.ToInt32(TypeDescriptor.GetProperties(Item)[lbxSelect.ValueMember].GetValue(Item));
        }

        private void SetControlsText()
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFilterListBox));
            this.lbxSelect = new System.Windows.Forms.ListBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbxSelect
            // 
            this.lbxSelect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbxSelect.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.lbxSelect.IntegralHeight = false;
            this.lbxSelect.Location = new System.Drawing.Point(12, 12);
            this.lbxSelect.Name = "lbxSelect";
            this.lbxSelect.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbxSelect.Size = new System.Drawing.Size(260, 268);
            this.lbxSelect.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnOK.Location = new System.Drawing.Point(116, 290);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btnCancel.Location = new System.Drawing.Point(197, 290);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // frmFilterListBox
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 325);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lbxSelect);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(300, 250);
            this.Name = "frmFilterListBox";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select Filter";
            this.Load += new System.EventHandler(this.frmFilterListBox_Load);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.frmFilterListBox_HelpRequested);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmFilterListBox_KeyPress);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
