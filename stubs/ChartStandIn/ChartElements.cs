// A plain stand-in for the chart library (System.Windows.Forms.DataVisualization.Charting), because
// Mono's assembly of that name has the types but does none of the work. It holds only the types and
// members IxlanoST calls. This file: the chart's elements (areas, axes, series, points, labels),
// their collections and enums. Chart.cs draws them.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    #region Enums

    public enum SeriesChartType { Column, StackedColumn, RangeColumn, Stock, Doughnut, Radar }

    public enum ChartElementType { Nothing, DataPoint, AxisLabels }

    public enum ChartImageFormat { Jpeg }

    public enum AxisName { X, Y }

    public enum MarkerStyle { None, Circle }

    public enum DateTimeIntervalType { Auto, Number, Days }

    [Flags]
    public enum LabelAutoFitStyles { None = 0, LabelsAngleStep30 = 8 }

    public enum ChartDashStyle { NotSet, Solid }

    public enum TickMarkStyle { None, OutsideArea, AcrossAxis }

    public enum TextOrientation { Auto, Rotated270 }

    public enum GradientStyle { None, Center }

    public enum LabelMarkStyle { None }

    [Flags]
    public enum GridTickTypes { None = 0, TickMark = 1 }

    #endregion Enums

    #region Base elements

    public abstract class ChartElement
    {
        /// <summary>
        /// The element holding this one (a point's series, an axis' area). Series and areas have
        /// none: they know their chart once added to it.
        /// </summary>
        internal ChartElement Parent;
        internal Chart chart;

        public object Tag { get; set; }

        internal Chart Owner { get { return chart ?? Parent?.Owner; } }

        /// <summary>
        /// A change that shows repaints the chart this element is in, if any.
        /// </summary>
        internal void Invalidate()
        {
            Owner?.Invalidate();
        }
    }

    public abstract class ChartNamedElement : ChartElement
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// Colours, texts and custom properties shared by series and points. A point that has no value
    /// of its own takes its series' colour, legend text and custom properties.
    /// </summary>
    public class DataPointCustomProperties : ChartNamedElement
    {
        private readonly Dictionary<string, string> customProperties = new Dictionary<string, string>();
        private Color color = Color.Empty;
        private string legendText;

        internal virtual DataPointCustomProperties Inherited { get { return null; } }

        public string this[string name]
        {
            get
            {
                string value;
                if (customProperties.TryGetValue(name, out value))
                    return value;
                return Inherited?[name];
            }
            set { customProperties[name] = value; }
        }

        public Color Color
        {
            get { return (color.IsEmpty && Inherited != null) ? Inherited.Color : color; }
            set { color = value; Invalidate(); }
        }

        public string LegendText
        {
            get { return legendText ?? Inherited?.LegendText ?? string.Empty; }
            set { legendText = value; }
        }

        public string AxisLabel { get; set; } = string.Empty;
        public string ToolTip { get; set; } = string.Empty;
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; } = 1;
        public Color MarkerColor { get; set; }
        public int MarkerSize { get; set; } = 5;
        public MarkerStyle MarkerStyle { get; set; }
    }

    #endregion Base elements

    #region Series and points

    public class DataPoint : DataPointCustomProperties
    {
        public DataPoint()
        {
            YValues = new double[] { 0 };
        }

        internal override DataPointCustomProperties Inherited { get { return Parent as Series; } }

        public double[] YValues { get; private set; }

        /// <summary>
        /// A string X value becomes the point's axis label; the Y values are taken as numbers.
        /// </summary>
        public void SetValueXY(object xValue, params object[] yValue)
        {
            if (xValue is string)
                AxisLabel = (string)xValue;
            YValues = yValue.Select(y => Convert.ToDouble(y, CultureInfo.InvariantCulture)).ToArray();
            Invalidate();
        }
    }

    public class Series : DataPointCustomProperties
    {
        private bool enabled = true;

        public Series(string name)
        {
            Name = name;
            Points = new DataPointCollection(this);
        }

        public SeriesChartType ChartType { get; set; }
        public DataPointCollection Points { get; }
        public int YValuesPerPoint { get; set; } = 1;

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Invalidate(); }
        }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            item.Parent = series;
            base.InsertItem(index, item);
            series.Invalidate();
        }
    }

    #endregion Series and points

    #region Areas and axes

    public class ChartArea : ChartNamedElement
    {
        public ChartArea(string name)
        {
            Name = name;
            AxisX = new Axis(this, AxisName.X);
            AxisY = new Axis(this, AxisName.Y);
            Area3DStyle = new ChartArea3DStyle();
        }

        public Axis AxisX { get; }
        public Axis AxisY { get; }
        public ChartArea3DStyle Area3DStyle { get; }
        public Color BackColor { get; set; } = Color.Empty;
        public GradientStyle BackGradientStyle { get; set; }
        public Color BackSecondaryColor { get; set; } = Color.Empty;
        public Color BorderColor { get; set; }
        public int BorderWidth { get; set; }
        public bool IsSameFontSizeForAllAxes { get; set; }
    }

    /// <summary>
    /// Held for the program; the stand-in draws flat.
    /// </summary>
    public class ChartArea3DStyle
    {
        public bool Enable3D { get; set; }
        public int Inclination { get; set; }
        public int PointDepth { get; set; }
        public int PointGapDepth { get; set; }
        public int WallWidth { get; set; }
        public bool IsClustered { get; set; }
    }

    public class Axis : ChartNamedElement
    {
        private double maximum = double.NaN;

        internal Axis(ChartArea area, AxisName name)
        {
            Parent = area;
            AxisName = name;
            Name = name.ToString();
            CustomLabels = new CustomLabelsCollection(this);
            LabelStyle = new LabelStyle();
            MajorGrid = new Grid();
            MajorTickMark = new TickMark();
            MinorTickMark = new TickMark();
            ScaleBreakStyle = new AxisScaleBreakStyle();
            ScaleView = new AxisScaleView(this);
        }

        public AxisName AxisName { get; }
        public CustomLabelsCollection CustomLabels { get; }
        public LabelStyle LabelStyle { get; }
        public Grid MajorGrid { get; }
        public TickMark MajorTickMark { get; }
        public TickMark MinorTickMark { get; }
        public AxisScaleBreakStyle ScaleBreakStyle { get; }
        public AxisScaleView ScaleView { get; }

        /// <summary>
        /// NaN until set: the axis then reaches the highest value drawn.
        /// </summary>
        public double Maximum
        {
            get { return maximum; }
            set { maximum = value; Invalidate(); }
        }

        public double Crossing { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public bool IsLabelAutoFit { get; set; }
        public bool IsMarginVisible { get; set; }
        public bool IsMarksNextToAxis { get; set; }
        public LabelAutoFitStyles LabelAutoFitStyle { get; set; }
        public int LineWidth { get; set; } = 1;
        public TextOrientation TextOrientation { get; set; }
        public string Title { get; set; } = string.Empty;
        public StringAlignment TitleAlignment { get; set; }
        public Font TitleFont { get; set; }
    }

    /// <summary>
    /// The visible part of an axis: Position is its first value and Size its width. NaN shows the
    /// whole axis.
    /// </summary>
    public class AxisScaleView
    {
        private readonly Axis axis;
        private double position = double.NaN;
        private double size = double.NaN;

        internal AxisScaleView(Axis axis)
        {
            this.axis = axis;
        }

        public double Position
        {
            get { return position; }
            set { position = value; axis.Invalidate(); }
        }

        public double Size
        {
            get { return size; }
            set { size = value; axis.Invalidate(); }
        }

        public void Zoom(double viewStart, double viewEnd)
        {
            position = viewStart;
            size = viewEnd - viewStart;
            axis.Invalidate();
        }
    }

    public class AxisScaleBreakStyle
    {
        public double Spacing { get; set; }
    }

    public class LabelStyle
    {
        public int Angle { get; set; }
        public bool Enabled { get; set; } = true;
        /// <summary>
        /// Null draws in the chart's font.
        /// </summary>
        public Font Font { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
        /// <summary>
        /// 0 or NaN lets the Y axis choose ten steps.
        /// </summary>
        public double Interval { get; set; }
        public bool IsEndLabelVisible { get; set; }
        public bool TruncatedLabels { get; set; }
    }

    public class Grid
    {
        public bool Enabled { get; set; } = true;
        public double Interval { get; set; }
        public double IntervalOffset { get; set; }
        public DateTimeIntervalType IntervalOffsetType { get; set; }
        public DateTimeIntervalType IntervalType { get; set; }
        public ChartDashStyle LineDashStyle { get; set; }
        public int LineWidth { get; set; } = 1;
    }

    public class TickMark : Grid
    {
        public float Size { get; set; } = 1;
        public TickMarkStyle TickMarkStyle { get; set; }
    }

    /// <summary>
    /// Axis text between two positions, drawn at their middle.
    /// </summary>
    public class CustomLabel : ChartElement
    {
        internal readonly double FromPosition;
        internal readonly double ToPosition;

        public CustomLabel(double fromPosition, double toPosition, string text, int labelRow, LabelMarkStyle markStyle, GridTickTypes gridTick)
        {
            FromPosition = fromPosition;
            ToPosition = toPosition;
            Text = text;
        }

        public string Text { get; }
    }

    public class CustomLabelsCollection : Collection<CustomLabel>
    {
        private readonly Axis axis;

        internal CustomLabelsCollection(Axis axis)
        {
            this.axis = axis;
        }

        protected override void InsertItem(int index, CustomLabel item)
        {
            base.InsertItem(index, item);
            axis.Invalidate();
        }
    }

    #endregion Areas and axes

    #region Chart collections and hit test

    /// <summary>
    /// Series or areas of a chart, found by name; null when no element has the name.
    /// </summary>
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        private readonly Chart owner;

        internal ChartNamedElementCollection(Chart owner)
        {
            this.owner = owner;
        }

        public T this[string name] { get { return FindByName(name); } }

        public T FindByName(string name)
        {
            return this.FirstOrDefault(item => item.Name == name);
        }

        protected override void InsertItem(int index, T item)
        {
            item.chart = owner;
            base.InsertItem(index, item);
            owner.Invalidate();
        }

        protected override void ClearItems()
        {
            foreach (T item in this)
                item.chart = null;
            base.ClearItems();
            owner.Invalidate();
        }
    }

    public class SeriesCollection : ChartNamedElementCollection<Series>
    {
        internal SeriesCollection(Chart owner) : base(owner) { }
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea>
    {
        internal ChartAreaCollection(Chart owner) : base(owner) { }
    }

    /// <summary>
    /// What lies under a point of the chart as last drawn: a data point (Series, PointIndex and
    /// the DataPoint as Object) or an axis label (Axis and its CustomLabel; the labels around a
    /// radar have no Axis and their text as Object).
    /// </summary>
    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; internal set; }
        public Axis Axis { get; internal set; }
        public object Object { get; internal set; }
        public Series Series { get; internal set; }
        public int PointIndex { get; internal set; } = -1;
    }

    #endregion Chart collections and hit test
}
