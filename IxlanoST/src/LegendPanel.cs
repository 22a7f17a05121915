using System.Windows.Forms;
using System.Drawing;

namespace Ixlano.ST {
    /// <summary>
    /// Flow panel that sizes itself to hold its legend labels in equal-width columns.
    /// </summary>
    public class LegendPanel : FlowLayoutPanel {
        private int MaxLabelWidth = 0;
        private int ColumnWidth = 0;
        private int RowHeight = 0;
        private int ColumnGap = 10;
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

            ColumnWidth = MaxLabelWidth + ColumnGap;
            RowHeight = legendLabel.Size.Height;
            MaxLabelColumns = 1;
        }

        /// <summary>
        /// Fits as many columns as the parent width allows, at least one, and rounds the row count
        /// up. Example: 7 labels, 110 pixel columns, 350 wide parent gives 3 columns and 3 rows.
        /// ColumnWidth is zero until a label is added, and the division then throws.
        /// </summary>
        public void Redraw(Size ParentSize) {
            int numOfColumn = ParentSize.Width / ColumnWidth;
            if (numOfColumn == 0) numOfColumn = 1;

            int extraRow = 0;
            if ((this.Controls.Count % numOfColumn) > 0)
                extraRow = 1;

            this.Size = new Size(
                numOfColumn * ColumnWidth,
                ((this.Controls.Count / (numOfColumn) + extraRow) * (RowHeight)));

            if (numOfColumn != MaxLabelColumns) {
                MaxLabelColumns = numOfColumn;
            }
        }
    }
}
