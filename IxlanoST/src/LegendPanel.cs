using System.Windows.Forms;
using System.Drawing;

namespace Ixlano.ST {
    /// <summary>
    /// Flow panel that sizes itself to hold its legend labels in equal-width columns.
    /// </summary>
    public class LegendPanel : FlowLayoutPanel {
        private int MaxLabelWidth = 0;
        private int TotalWidth = 0;
        private int TotalHeight = 0;
        private int WidthSeperator = 10;
        private int MaxLabelColumns = 1;
        private System.Drawing.Point labelStartPoint = new Point(0, 0);

        public LegendPanel(string Name) {
            this.AutoScroll = false;
            this.Name = Name;
            this.Location = new Point(0, 0);
            this.Size = new Size(1, 1);
            this.TabStop = false;
            this.FlowDirection = FlowDirection.LeftToRight;
            this.WrapContents = true;
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
        }

        /// <summary>
        /// Each column is the widest label so far plus a 10 pixel gap. Row height comes from the
        /// last label added, so all labels are taken to be the same height.
        /// </summary>
        public void Add(LegendLabel legendLabel) {
            this.Controls.Add(legendLabel);
            if (legendLabel.Size.Width > MaxLabelWidth)
                MaxLabelWidth = legendLabel.Size.Width;

            TotalWidth = MaxLabelWidth + WidthSeperator;
            TotalHeight = legendLabel.Size.Height;
            MaxLabelColumns = 1;
        }

        /// <summary>
        /// Fits as many columns as the parent width allows, at least one, and rounds the row count
        /// up. Example: 7 labels, 110 pixel columns, 350 wide parent gives 3 columns and 3 rows.
        /// TotalWidth is zero until a label is added, and the division then throws.
        /// </summary>
        public void Redraw(Size ParentSize) {
            int numOfColumn = ParentSize.Width / TotalWidth;
            if (numOfColumn == 0) numOfColumn = 1;

            int remindColumn = 0;
            if ((this.Controls.Count % numOfColumn) > 0)
                remindColumn = 1;

            this.Size = new Size(
                numOfColumn * TotalWidth,
                ((this.Controls.Count / (numOfColumn) + remindColumn) * (TotalHeight)));

            if (numOfColumn != MaxLabelColumns) {
                MaxLabelColumns = numOfColumn;
            }
        }
    }
}
