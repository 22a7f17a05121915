// A plain stand-in for the chart library (System.Windows.Forms.DataVisualization.Charting), because
// Mono's assembly of that name has the types but does none of the work. It holds only the types and
// members IxlanoST calls. This file: the Chart control, which draws its first chart area plainly
// (columns on axes, a doughnut, a radar), answers HitTest from what it drew and saves it as a
// picture.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Draws a simplified chart of its first chart area as columns, a doughnut or a radar, with
    /// each chart type other than Doughnut and Radar drawn as columns. OnPaint and SaveImage both
    /// go through Draw, which first disposes and clears the recorded paths. Draw then records each
    /// drawn data point and axis label as a path paired with its HitTestResult. HitTest searches
    /// those paths from the last drawing, whether that was a paint or a saved image.
    /// </summary>
    public class Chart : Control, ISupportInitialize
    {
        private const int MARGIN = 10;
        private const int LABELGAP = 3;

        /// <summary>
        /// What the last drawing put where, topmost last.
        /// </summary>
        private readonly List<KeyValuePair<GraphicsPath, HitTestResult>> drawnElements = new List<KeyValuePair<GraphicsPath, HitTestResult>>();

        public Chart()
        {
            Series = new SeriesCollection(this);
            ChartAreas = new ChartAreaCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public SeriesCollection Series { get; }
        public ChartAreaCollection ChartAreas { get; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// This stub only ever reports DataPoint, AxisLabels or Nothing, unlike the real Chart,
        /// whose HitTest also reports plot areas, axes, gridlines, legends and other elements.
        /// </summary>
        public HitTestResult HitTest(int x, int y)
        {
            for (int i = drawnElements.Count - 1; i >= 0; i--)
                if (drawnElements[i].Key.IsVisible(x, y))
                    return drawnElements[i].Value;
            return new HitTestResult { ChartElementType = ChartElementType.Nothing };
        }

        /// <summary>
        /// Draws the chart at its present size onto a picture and writes it to the file (JPEG, the
        /// only format the program asks for).
        /// </summary>
        public void SaveImage(string imageFileName, ChartImageFormat format)
        {
            using (Bitmap bmp = new Bitmap(Math.Max(1, ClientSize.Width), Math.Max(1, ClientSize.Height)))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(BackColor);
                    Draw(g);
                }
                // The format argument is ignored here and the file is always JPEG, unlike the real
                // Chart, which writes the format it is given.
                bmp.Save(imageFileName, ImageFormat.Jpeg);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Draw(e.Graphics);
        }

        #region Drawing

        private void Draw(Graphics g)
        {
            foreach (var drawn in drawnElements)
                drawn.Key.Dispose();
            drawnElements.Clear();
            if (ChartAreas.Count == 0 || Series.Count == 0)
                return;

            g.SmoothingMode = SmoothingMode.AntiAlias;
            // Only the first chart area is drawn here, while the real Chart lays out and draws
            // every area in its collection.
            ChartArea area = ChartAreas[0];
            Rectangle bounds = Rectangle.Inflate(ClientRectangle, -MARGIN, -MARGIN);
            FillAreaBack(g, area, bounds);

            // The first series' ChartType decides how every series is drawn in this stub; the real
            // Chart draws each series by its own chart type.
            if (Series[0].ChartType == SeriesChartType.Doughnut)
                DrawDoughnut(g, Series[0], bounds);
            else if (Series[0].ChartType == SeriesChartType.Radar)
                DrawRadar(g, area, bounds);
            else
                DrawColumns(g, area, bounds);
        }

        private void FillAreaBack(Graphics g, ChartArea area, Rectangle bounds)
        {
            Color back = area.BackColor.IsEmpty ? BackColor : area.BackColor;
            if (area.BackGradientStyle == GradientStyle.Center && !area.BackSecondaryColor.IsEmpty)
            {
                using (GraphicsPath path = new GraphicsPath())
                {
                    path.AddRectangle(bounds);
                    using (PathGradientBrush brush = new PathGradientBrush(path) { CenterColor = back, SurroundColors = new[] { area.BackSecondaryColor } })
                        g.FillRectangle(brush, bounds);
                }
            }
            else if (!area.BackColor.IsEmpty)
            {
                using (SolidBrush brush = new SolidBrush(area.BackColor))
                    g.FillRectangle(brush, bounds);
            }
        }

        /// <summary>
        /// Columns side by side for each X position (stacked for StackedColumn), the Y axis from 0 to
        /// its Maximum. Point N of a series sits at X value N (from 1); the X scale view picks the
        /// values shown, from Position to Position + Size.
        /// </summary>
        private void DrawColumns(Graphics g, ChartArea area, Rectangle bounds)
        {
            Axis axisX = area.AxisX;
            Axis axisY = area.AxisY;
            List<Series> shown = Series.Where(s => s.Enabled).ToList();
            int pointCount = Series.Max(s => s.Points.Count);
            bool stacked = Series[0].ChartType == SeriesChartType.StackedColumn;

            double yMax = axisY.Maximum;
            if (double.IsNaN(yMax) || yMax <= 0)
            {
                yMax = 0;
                for (int i = 0; i < pointCount; i++)
                {
                    IEnumerable<double> values = shown.Where(s => i < s.Points.Count).Select(s => s.Points[i].YValues[0]);
                    yMax = Math.Max(yMax, stacked ? values.Sum() : values.DefaultIfEmpty(0).Max());
                }
                if (yMax <= 0) yMax = 1;
            }

            // Shown X values: viewStart to viewEnd, each with a slot half a value either side.
            double viewStart = double.IsNaN(axisX.ScaleView.Position) ? 1 : axisX.ScaleView.Position;
            double viewSize = double.IsNaN(axisX.ScaleView.Size) ? pointCount - 1 : Math.Max(0, axisX.ScaleView.Size);
            double viewEnd = viewStart + viewSize;
            int first = Math.Max(1, (int)Math.Ceiling(viewStart - 0.5));
            int last = Math.Min(pointCount, (int)Math.Floor(viewEnd + 0.5));

            // X labels: the axis' custom labels, else the points' axis labels.
            Font fontX = axisX.LabelStyle.Font ?? Font;
            var labelsX = new List<KeyValuePair<double, CustomLabel>>();
            if (axisX.LabelStyle.Enabled)
            {
                if (axisX.CustomLabels.Count > 0)
                    labelsX.AddRange(axisX.CustomLabels.Select(cl => new KeyValuePair<double, CustomLabel>((cl.FromPosition + cl.ToPosition) / 2, cl)));
                else
                    for (int i = first; i <= last; i++)
                    {
                        DataPoint dp = Series.Where(s => i <= s.Points.Count).Select(s => s.Points[i - 1]).FirstOrDefault();
                        if (dp != null)
                            labelsX.Add(new KeyValuePair<double, CustomLabel>(i, new CustomLabel(i - 0.5, i + 0.5, dp.AxisLabel, 0, LabelMarkStyle.None, GridTickTypes.TickMark)));
                    }
                labelsX.RemoveAll(l => l.Key < viewStart - 0.5 || l.Key > viewEnd + 0.5);
            }
            float labelsXHeight = labelsX.Count == 0 ? 0 : labelsX.Max(l => TextBounds(g, l.Value.Text, fontX, axisX.LabelStyle.Angle).Height);

            // Y labels: the axis' custom labels, else steps of the label interval (ten steps when
            // none is set), thinned until they fit.
            Font fontY = axisY.LabelStyle.Font ?? Font;
            var labelsY = new List<KeyValuePair<double, CustomLabel>>();
            if (axisY.LabelStyle.Enabled)
            {
                if (axisY.CustomLabels.Count > 0)
                    labelsY.AddRange(axisY.CustomLabels.Select(cl => new KeyValuePair<double, CustomLabel>((cl.FromPosition + cl.ToPosition) / 2, cl)));
                else
                {
                    double interval = axisY.LabelStyle.Interval;
                    // An interval that is not set becomes an unrounded tenth of the maximum here,
                    // while the real Chart picks rounded intervals for its labels.
                    if (double.IsNaN(interval) || interval <= 0) interval = yMax / 10;
                    int maxLabels = Math.Max(2, (int)(bounds.Height / (fontY.GetHeight(g) * 2)));
                    while (yMax / interval > maxLabels) interval *= 2;
                    for (int i = 0; i * interval <= yMax * 1.000001; i++)
                    {
                        double value = i * interval;
                        labelsY.Add(new KeyValuePair<double, CustomLabel>(value, new CustomLabel(value, value, Math.Round(value, 6).ToString(CultureInfo.CurrentCulture), 0, LabelMarkStyle.None, GridTickTypes.TickMark)));
                    }
                }
            }
            float labelsYWidth = labelsY.Count == 0 ? 0 : labelsY.Max(l => g.MeasureString(l.Value.Text, fontY).Width);

            // Titles take the outer edges, labels sit between them and the plot.
            Font titleFontX = axisX.TitleFont ?? Font;
            Font titleFontY = axisY.TitleFont ?? Font;
            float titleXHeight = string.IsNullOrEmpty(axisX.Title) ? 0 : g.MeasureString(axisX.Title, titleFontX).Height;
            float titleYHeight = string.IsNullOrEmpty(axisY.Title) ? 0 : g.MeasureString(axisY.Title, titleFontY).Height;
            RectangleF plot = RectangleF.FromLTRB(bounds.Left + titleYHeight + labelsYWidth + LABELGAP * 2, bounds.Top + fontY.GetHeight(g) / 2,
                bounds.Right - MARGIN, bounds.Bottom - titleXHeight - labelsXHeight - LABELGAP * 2);
            if (plot.Width < 1 || plot.Height < 1)
                return;

            float slot = plot.Width / (float)(viewSize + 1);
            Func<double, float> xOf = x => plot.Left + (float)(x - viewStart + 0.5) * slot;
            // Values are clamped between 0 and yMax, so negative values draw no column in this
            // stub, unlike the real Chart, whose automatic axis reaches below zero to show them.
            Func<double, float> yOf = y => plot.Bottom - (float)(Math.Max(0, Math.Min(y, yMax)) / yMax) * plot.Height;

            // Columns, clipped to the plot when the view cuts one.
            GraphicsState state = g.Save();
            g.SetClip(plot);
            float columnWidth = slot * 0.8f / (stacked ? 1 : Math.Max(1, shown.Count));
            for (int i = first; i <= last; i++)
            {
                double stackBase = 0;
                for (int s = 0; s < shown.Count; s++)
                {
                    Series series = shown[s];
                    if (i > series.Points.Count)
                        continue;
                    DataPoint dp = series.Points[i - 1];
                    // Only the first Y value is used, so RangeColumn and Stock series come out as
                    // plain columns here rather than as the ranges and price bars the real Chart
                    // draws.
                    double value = dp.YValues[0];
                    float left = xOf(i) - slot * 0.4f + (stacked ? 0 : s * columnWidth);
                    float top = yOf(stackBase + value);
                    float bottom = yOf(stackBase);
                    if (stacked) stackBase += value;
                    RectangleF column = RectangleF.FromLTRB(left, top, left + columnWidth, bottom);
                    if (column.Height <= 0)
                        continue;
                    // A point without a colour is drawn gray here, while the real Chart gives such
                    // series colours from its palette.
                    using (SolidBrush brush = new SolidBrush(dp.Color.IsEmpty ? Color.Gray : dp.Color))
                        g.FillRectangle(brush, column);
                    column.Intersect(plot);
                    AddDrawn(column, new HitTestResult { ChartElementType = ChartElementType.DataPoint, Series = series, PointIndex = i - 1, Object = dp });
                }
            }
            g.Restore(state);

            // Only the two axis lines and tick marks are drawn; this stub draws no gridlines,
            // unlike the real Chart, which draws major gridlines by default.
            using (Pen axisPen = new Pen(Color.Black))
            {
                g.DrawLine(axisPen, plot.Left, plot.Top, plot.Left, plot.Bottom);
                g.DrawLine(axisPen, plot.Left, plot.Bottom, plot.Right, plot.Bottom);

                using (SolidBrush brush = new SolidBrush(axisY.LabelStyle.ForeColor))
                    foreach (var label in labelsY)
                    {
                        float y = yOf(label.Key);
                        SizeF size = g.MeasureString(label.Value.Text, fontY);
                        g.DrawLine(axisPen, plot.Left - LABELGAP, y, plot.Left, y);
                        RectangleF where = new RectangleF(plot.Left - LABELGAP * 2 - size.Width, y - size.Height / 2, size.Width, size.Height);
                        g.DrawString(label.Value.Text, fontY, brush, where.Location);
                        AddDrawn(where, new HitTestResult { ChartElementType = ChartElementType.AxisLabels, Axis = axisY, Object = label.Value });
                    }
            }

            // X labels are thinned so that they do not overlap, keeping the first.
            using (SolidBrush brush = new SolidBrush(axisX.LabelStyle.ForeColor))
            {
                float lastEdge = float.MinValue;
                foreach (var label in labelsX)
                {
                    RectangleF where = TextBounds(g, label.Value.Text, fontX, axisX.LabelStyle.Angle);
                    where.Offset(xOf(label.Key), plot.Bottom + LABELGAP);
                    // Overlapping X labels are simply skipped here, while the real Chart fits
                    // labels by other means, such as turning or shrinking them, as its auto-fit
                    // settings allow.
                    if (where.Left < lastEdge)
                        continue;
                    lastEdge = where.Right;
                    DrawText(g, label.Value.Text, fontX, brush, where, axisX.LabelStyle.Angle);
                    AddDrawn(where, new HitTestResult { ChartElementType = ChartElementType.AxisLabels, Axis = axisX, Object = label.Value });
                }
            }

            using (SolidBrush brush = new SolidBrush(ForeColor))
            {
                if (titleXHeight > 0)
                {
                    SizeF size = g.MeasureString(axisX.Title, titleFontX);
                    g.DrawString(axisX.Title, titleFontX, brush, plot.Left + (plot.Width - size.Width) / 2, bounds.Bottom - titleXHeight);
                }
                if (titleYHeight > 0)
                {
                    SizeF size = g.MeasureString(axisY.Title, titleFontY);
                    DrawText(g, axisY.Title, titleFontY, brush, new RectangleF(bounds.Left, plot.Top + (plot.Height - size.Width) / 2, size.Height, size.Width), 270);
                }
            }
        }

        /// <summary>
        /// One ring split into the points' shares, starting at the top, each named by its axis
        /// label.
        /// </summary>
        private void DrawDoughnut(Graphics g, Series series, Rectangle bounds)
        {
            double total = series.Points.Sum(dp => Math.Max(0, dp.YValues[0]));
            if (total <= 0)
                return;

            // The doughnut is always drawn, even when its series is disabled, and its hole is
            // always 60 percent of the ring's width; the real Chart sets the hole size from a
            // custom property.
            float diameter = Math.Min(bounds.Width, bounds.Height);
            RectangleF outer = new RectangleF(bounds.Left + (bounds.Width - diameter) / 2, bounds.Top + (bounds.Height - diameter) / 2, diameter, diameter);
            RectangleF inner = RectangleF.Inflate(outer, -diameter * 0.2f, -diameter * 0.2f);
            PointF centre = new PointF(outer.Left + diameter / 2, outer.Top + diameter / 2);
            float angle = -90;

            for (int i = 0; i < series.Points.Count; i++)
            {
                DataPoint dp = series.Points[i];
                float sweep = (float)(Math.Max(0, dp.YValues[0]) / total * 360);
                if (sweep <= 0)
                    continue;
                GraphicsPath slice = new GraphicsPath();
                slice.AddArc(outer, angle, sweep);
                slice.AddArc(inner, angle + sweep, -sweep);
                slice.CloseFigure();
                using (SolidBrush brush = new SolidBrush(dp.Color.IsEmpty ? Color.Gray : dp.Color))
                    g.FillPath(brush, slice);
                g.DrawPath(Pens.White, slice);

                double middle = (angle + sweep / 2) * Math.PI / 180;
                float radius = diameter * 0.4f;
                SizeF size = g.MeasureString(dp.AxisLabel, Font);
                g.DrawString(dp.AxisLabel, Font, Brushes.Black, centre.X + radius * (float)Math.Cos(middle) - size.Width / 2, centre.Y + radius * (float)Math.Sin(middle) - size.Height / 2);

                drawnElements.Add(new KeyValuePair<GraphicsPath, HitTestResult>(slice, new HitTestResult { ChartElementType = ChartElementType.DataPoint, Series = series, PointIndex = i, Object = dp }));
                angle += sweep;
            }
        }

        /// <summary>
        /// A polygon web with a spoke per point, each series a filled polygon over it, the axis
        /// labels of the first series around the outside.
        /// </summary>
        private void DrawRadar(Graphics g, ChartArea area, Rectangle bounds)
        {
            int pointCount = Series.Max(s => s.Points.Count);
            if (pointCount == 0)
                return;
            List<Series> shown = Series.Where(s => s.Enabled).ToList();
            double yMax = area.AxisY.Maximum;
            if (double.IsNaN(yMax) || yMax <= 0)
                yMax = Math.Max(1, shown.SelectMany(s => s.Points).Select(dp => dp.YValues[0]).DefaultIfEmpty(0).Max());

            Font font = area.AxisX.LabelStyle.Font ?? Font;
            float labelSpace = Series[0].Points.Select(dp => g.MeasureString(dp.AxisLabel, font).Width).DefaultIfEmpty(0).Max() + LABELGAP;
            float radius = Math.Min(bounds.Width, bounds.Height) / 2 - labelSpace;
            if (radius < 1)
                return;
            PointF centre = new PointF(bounds.Left + bounds.Width / 2f, bounds.Top + bounds.Height / 2f);
            Func<int, double, PointF> at = (i, r) =>
            {
                double a = (i * 360.0 / pointCount - 90) * Math.PI / 180;
                return new PointF(centre.X + (float)(r * Math.Cos(a)), centre.Y + (float)(r * Math.Sin(a)));
            };

            for (int ring = 1; ring <= 5; ring++)
                g.DrawPolygon(Pens.DarkGray, Enumerable.Range(0, pointCount).Select(i => at(i, radius * ring / 5)).ToArray());
            for (int i = 0; i < pointCount; i++)
                g.DrawLine(Pens.DarkGray, centre, at(i, radius));

            foreach (Series series in shown)
            {
                PointF[] corners = Enumerable.Range(0, pointCount)
                    .Select(i => at(i, i < series.Points.Count ? radius * Math.Max(0, Math.Min(series.Points[i].YValues[0], yMax)) / yMax : 0)).ToArray();
                Color color = series.Color.IsEmpty ? Color.Gray : series.Color;
                using (SolidBrush fill = new SolidBrush(Color.FromArgb(128, color)))
                    g.FillPolygon(fill, corners);
                using (Pen pen = new Pen(color, 2))
                    g.DrawPolygon(pen, corners);
                for (int i = 0; i < series.Points.Count; i++)
                {
                    DataPoint dp = series.Points[i];
                    float size = Math.Max(4, dp.MarkerSize);
                    RectangleF marker = new RectangleF(corners[i].X - size / 2, corners[i].Y - size / 2, size, size);
                    if (dp.MarkerStyle == MarkerStyle.Circle)
                        using (SolidBrush brush = new SolidBrush(dp.Color.IsEmpty ? color : dp.Color))
                            g.FillEllipse(brush, marker);
                    AddDrawn(marker, new HitTestResult { ChartElementType = ChartElementType.DataPoint, Series = series, PointIndex = i, Object = dp });
                }
            }

            for (int i = 0; i < Series[0].Points.Count; i++)
            {
                string text = Series[0].Points[i].AxisLabel;
                SizeF size = g.MeasureString(text, font);
                PointF p = at(i, radius + LABELGAP + Math.Max(size.Width, size.Height) / 2);
                RectangleF where = new RectangleF(p.X - size.Width / 2, p.Y - size.Height / 2, size.Width, size.Height);
                g.DrawString(text, font, Brushes.Black, where.Location);
                AddDrawn(where, new HitTestResult { ChartElementType = ChartElementType.AxisLabels, Object = text });
            }
        }

        private void AddDrawn(RectangleF where, HitTestResult result)
        {
            if (where.Width <= 0 || where.Height <= 0)
                return;
            GraphicsPath path = new GraphicsPath();
            path.AddRectangle(where);
            drawnElements.Add(new KeyValuePair<GraphicsPath, HitTestResult>(path, result));
        }

        /// <summary>
        /// The box a text turned by angle (degrees, clockwise) takes, relative to the middle of its
        /// top edge.
        /// </summary>
        private static RectangleF TextBounds(Graphics g, string text, Font font, int angle)
        {
            SizeF size = g.MeasureString(text, font);
            if (angle == 0)
                return new RectangleF(-size.Width / 2, 0, size.Width, size.Height);
            using (Matrix m = new Matrix())
            {
                m.Rotate(angle);
                PointF[] corners = { new PointF(0, -size.Height / 2), new PointF(size.Width, -size.Height / 2), new PointF(0, size.Height / 2), new PointF(size.Width, size.Height / 2) };
                m.TransformPoints(corners);
                float left = corners.Min(c => c.X), top = corners.Min(c => c.Y);
                return RectangleF.FromLTRB(left, top, corners.Max(c => c.X), corners.Max(c => c.Y));
            }
        }

        /// <summary>
        /// Draws a text turned by angle so that it fills the box TextBounds gave.
        /// </summary>
        private static void DrawText(Graphics g, string text, Font font, Brush brush, RectangleF where, int angle)
        {
            if (angle == 0)
            {
                g.DrawString(text, font, brush, where.Location);
                return;
            }
            SizeF size = g.MeasureString(text, font);
            GraphicsState state = g.Save();
            g.TranslateTransform(where.Left + where.Width / 2, where.Top + where.Height / 2);
            g.RotateTransform(angle);
            g.DrawString(text, font, brush, -size.Width / 2, -size.Height / 2);
            g.Restore(state);
        }

        #endregion Drawing
    }
}
