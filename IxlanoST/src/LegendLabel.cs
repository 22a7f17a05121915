/*
 * Draws a legend entry: a filled rectangular marker with a stepped border, the label text after
 * it, and a white cross over the marker when IsShown is false. The paint handler gets its layout
 * from MeasureLegendLabel, which adds the marker, margin and border widths to the measured text,
 * and centres both marker and text vertically in that height. Text hides Label.Text behind a
 * private field, so the string drawn here is not the one the base Label paints. Clicks are passed
 * on through MouseLabelClick with the label as sender.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace Ixlano.ST {
    public class LegendLabel : Label {
        /// <summary>
        /// Only X is fixed at 1; the paint handler rewrites Y on every paint to centre the marker.
        /// </summary>
        private Point markerPos;
        private int markerMargin;
        public bool IsShown;
        private string lblString;

        /// <summary>
        /// These keep the colours passed to the constructor, while MarkerColor and
        /// MarkerBorderColor can be changed afterwards.
        /// </summary>
        public readonly Color SetMarkerColor;
        public readonly Color SetMarkerBorderColor;

        public delegate void MouseLabelClickHandler(object sender, MouseEventArgs e);
        public event MouseLabelClickHandler MouseLabelClick;

        private LegendLabel()
        { }

        public LegendLabel(Color SetMarkerColor, Color SetMarkerBorderColor) {
            IsShown = true;
            this.MarkerColor = Color.Black;
            this.MarkerSize = new Size(28, 16);
            this.MarkerBorderSize = 2;
            this.SetMarkerColor = SetMarkerColor;
            this.SetMarkerBorderColor = SetMarkerBorderColor;
            this.MarkerColor = SetMarkerColor;
            this.MarkerBorderColor = SetMarkerBorderColor;
            this.LegendColor = Color.Black;
            this.markerPos = new Point(1, 1);
            this.markerMargin = 5;
            this.Resize += new EventHandler(this.LegendLabel_Resize);
            this.AutoSize = false;
            this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((System.Byte)(0)));
            this.Paint += new PaintEventHandler(this.Label_OnPaintLabel);
            this.MouseClick += new MouseEventHandler(this.Label_OnMouseClick);
        }

        public Color MarkerBorderColor {
            get;
            set;
        }

        public float MarkerBorderSize {
            get;
            set;
        }

        public Color MarkerColor {
            get;
            set;
        }

        public Color LegendColor {
            get;
            set;
        }

        public Size MarkerSize {
            get;
            set;
        }

        public Size MeasureLegendLabel() {
            Graphics g = this.CreateGraphics();
            g.PageUnit = GraphicsUnit.Pixel;
            SizeF textSize = g.MeasureString(this.Text, this.Font);
            g.Dispose();

            // With the defaults (marker 28 by 16, border 2, X of 1, margin 5), the width is the
            // text width plus 40 and the height is at least 22. Text of 60 by 13 gives 100 by 22,
            // rounded to the nearest pixel by adding .5 before truncating.
            textSize.Width = textSize.Width + this.markerPos.X + this.MarkerSize.Width + this.markerMargin + this.MarkerBorderSize + this.MarkerBorderSize + 2;
            if (textSize.Height < this.MarkerSize.Height + this.MarkerBorderSize + this.MarkerBorderSize + 2) {
                textSize.Height = this.MarkerSize.Height + this.MarkerBorderSize + this.MarkerBorderSize + 2;
            }

            return new Size((int)(textSize.Width + .5F), (int)(textSize.Height + .5F));
        }

        /// <summary>
        /// Uses the same arithmetic as the overload above, but for a given string, so a caller can
        /// size the label before setting Text.
        /// </summary>
        public Size MeasureLegendLabel(string labelString) {
            Graphics g = this.CreateGraphics();
            g.PageUnit = GraphicsUnit.Pixel;
            SizeF textSize = g.MeasureString(labelString, this.Font);
            g.Dispose();

            textSize.Width = textSize.Width + this.markerPos.X + this.MarkerSize.Width + this.markerMargin + this.MarkerBorderSize + this.MarkerBorderSize + 2;
            if (textSize.Height < this.MarkerSize.Height + this.MarkerBorderSize + this.MarkerBorderSize + 2) {
                textSize.Height = this.MarkerSize.Height + this.MarkerBorderSize + this.MarkerBorderSize + 2;
            }

            return new Size((int)(textSize.Width + .5F), (int)(textSize.Height + .5F));
        }

        private void LegendLabel_Resize(object sender, EventArgs e) {
            this.Size = new Size(this.Size.Width, this.Size.Height);
            return;
        }

        private void Label_OnMouseClick(object sender, MouseEventArgs e) {
            // The event is raised only when a handler is attached.
            if (this.MouseLabelClick != null)
                this.MouseLabelClick(this, e);
        }

        private void Label_OnPaintLabel(object sender, PaintEventArgs e) {
            e.Graphics.PageUnit = GraphicsUnit.Pixel;
            Pen MarkerBorder = new Pen(MarkerBorderColor, MarkerBorderSize);
            SolidBrush MarkerFill = new SolidBrush(MarkerColor);
            MarkerBorder.Alignment = PenAlignment.Outset;

            SizeF labelSize = MeasureLegendLabel();
            SizeF textSize = e.Graphics.MeasureString(Text, this.Font);

            // The label height is truncated to an int before halving. A height of 22 with a marker
            // height of 16 gives Y = 11 - 8 = 3.
            markerPos.Y = (int)labelSize.Height / 2 - MarkerSize.Height / 2;

            int x = markerPos.X;
            int y = markerPos.Y;
            int width = MarkerSize.Width;
            int height = MarkerSize.Height;

            Rectangle rMarker = new Rectangle();
            // Each pass draws one ring and shrinks the rectangle by one pixel on every side. With
            // border size 2 and Y of 3, it draws (1,3,28,16) and (2,4,26,14), and the fill then
            // covers (3,5,24,12). The loop compares against a float, so a fractional size such as
            // 2.5 adds a third ring.
            for (int i = 0; i < MarkerBorderSize; i++) {
                rMarker = new Rectangle(x, y, width, height);
                e.Graphics.DrawRectangle(MarkerBorder, rMarker);
                x += 1;
                y += 1;
                width -= 2;
                height -= 2;
            }
            // The fill is drawn without smoothing, and antialiasing is then switched on for the
            // text and the cross.
            e.Graphics.SmoothingMode = SmoothingMode.None;
            e.Graphics.FillRectangle(MarkerFill, x, y, width, height);
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

            SolidBrush TextFill = new SolidBrush(this.LegendColor);
            // With the defaults, the text starts after the marker and margin at x = 1 + 28 + 5 =
            // 34, centred on the label height.
            e.Graphics.DrawString(Text, this.Font, TextFill,
                new PointF(markerPos.X + MarkerSize.Width + markerMargin, labelSize.Height / 2 - textSize.Height / 2));

            if (!IsShown) {
                MarkerBorder.Color = Color.White;
                // The cross runs corner to corner across the outer marker rectangle, using the
                // border pen now coloured white at the border width.
                e.Graphics.DrawLine(MarkerBorder, new Point(markerPos.X, markerPos.Y), new Point(markerPos.X + MarkerSize.Width, markerPos.Y + MarkerSize.Height));
                e.Graphics.DrawLine(MarkerBorder, new Point(markerPos.X + MarkerSize.Width, markerPos.Y), new Point(markerPos.X, markerPos.Y + MarkerSize.Height));
            }

            MarkerBorder.Dispose();
            MarkerFill.Dispose();
            TextFill.Dispose();
        }

        public new string Text {
            get {
                return this.lblString;
            }
            set {
                this.lblString = value;
            }
        }
        public string ToolTip {
            get;
            set;
        }
    }
}
