/*
 * Holds the viewing state for a chart. It keeps item holders for data points, legend labels,
 * series and calendar events, a PositionZoom window and a TimerMS stopwatch. PositionZoom keeps a
 * start Position and a width (zoom) inside PosMin to PosMax, and its zoom and scroll calls clamp
 * both against those bounds. TimerMS turns elapsed running time into step sizes. The Find methods
 * scan collections one item at a time, matching axis label, legend text or event name.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms;
using Calendar.NET;

namespace Ixlano.ST.Charting
{
    public class ChartViewer
    {
        public readonly string CURRENTSERIES = "_currentSeries_";
        public const int MAX_AXISYPOINTS = 10;
        public const int MIN_AXISYPOINTS = 5;
        /// <summary>
        /// (10 * 3) / 2 gives 15; HALF_AXISYPOINTS below is fixed at 30 rather than derived.
        /// </summary>
        public const int QUARTER_AXISYPOINTS = (MAX_AXISYPOINTS * 3) / 2;
        public const int HALF_AXISYPOINTS = 30;

        /// <summary>
        /// Each holder pairs an item list with an ItemColor that starts at -1.
        /// </summary>
        public ItemHolder<DataPoint> DPHolder;
        public ItemHolder<LegendLabel> LLHolder;
        public ItemHolder<Series> SHolder;
        public ItemHolder<IEvent> EHolder;
        public PositionZoom pz;
        public TimerMS timer;

        public ChartViewer()
        {
            DPHolder = new ItemHolder<DataPoint>();
            LLHolder = new ItemHolder<LegendLabel>();
            SHolder = new ItemHolder<Series>();
            EHolder = new ItemHolder<IEvent>();
            timer = new TimerMS();
            pz = new PositionZoom();
        }

        /// <summary>
        /// Adds the four scopes in enum order, and the combo box shows each one through
        /// ChartScopeItem.ToString, which returns Name. Items are appended, so a second call adds
        /// duplicates.
        /// </summary>
        public void FillChartScopeCB(ref ComboBox cbx)
        {
            cbx.Items.Add(new ChartScopeItem(ChartScopeType.Year, Properties.Resources.Str_Year));
            cbx.Items.Add(new ChartScopeItem(ChartScopeType.Month, Properties.Resources.Str_Month));
            cbx.Items.Add(new ChartScopeItem(ChartScopeType.DayOfWeek, Properties.Resources.Str_DaysOfWeek));
            cbx.Items.Add(new ChartScopeItem(ChartScopeType.Day, Properties.Resources.Str_Day));
        }

        /// <summary>
        /// A window of width zoom starting at Position on an axis bounded by PosMin and PosMax. It
        /// starts with zoom 0, PosMin 1 and PosMax 0 until the caller sets the bounds, after which
        /// Reset gives the starting window.
        /// </summary>
        public class PositionZoom
        {
            public const int INITIALZOOM = 30;
            /// <summary>
            /// Never assigned after this, so ZoomIn's floor is 0.
            /// </summary>
            private double zoom = 0;
            private double zoomMin = 0;
            public double PosMax = 0;
            public double PosMin = 1;
            public double Position = 0;

            public double Zoom { get { return zoom; } set { zoom = value; } }

            // Zoom Methods  
            public double ZoomOut(double Amount = 1.0)
            {
                // Already at full width, so nothing changes.
                if (zoom == PosMax)
                    return zoom;

                zoom += Amount;

                // Growing past the axis shows all of it: the width becomes PosMax and the window
                // moves back to PosMin.
                if (zoom >= PosMax)
                {
                    zoom = PosMax;
                    Position = PosMin;
                    return zoom;
                }

                // If the wider window runs past the end, it is pulled back so its right edge sits
                // at PosMax. For example, PosMax 100, Position 80 and zoom growing from 20 to 21
                // gives Position 79.
                if (Position + zoom > PosMax)
                {
                    Position = PosMax - zoom;
                }
                else
                {
                    // Otherwise Position shifts left by MathHelper.RoundZ(Amount / 2, 0), but only
                    // when the new width is even; it is then kept at or above PosMin.
                    if (zoom % 2 == 0)
                        Position -= MathHelper.RoundZ(Amount / 2, 0);
                    if (Position <= PosMin)
                        Position = PosMin;
                }

                return zoom;
            }

            public double ZoomIn(double Amount = 1.0)
            {
                // With equal bounds the width is returned unchanged.
                if (PosMax == PosMin)
                    return zoom;

                zoom -= Amount;

                // Clamped at zoomMin, which stays 0.
                if (zoom <= zoomMin)
                {
                    zoom = zoomMin;
                    return zoom;
                }

                // If the window still runs past the end, Position goes to PosMax and zoom drops to
                // zoomMin, leaving a window of width 0 at the end.
                if (zoom + Position > PosMax)
                {
                    Position = PosMax;
                    zoom = zoomMin;
                }
                else
                {
                    // Even widths shift Position right by the rounded half amount, then Position
                    // is capped at PosMax.
                    if (zoom % 2 == 0)
                        Position += MathHelper.RoundZ(Amount / 2, 0);
                    if (Position >= PosMax)
                        Position = PosMax;
                }

                return Zoom;
            }

            // Scroll Methods
            public double ScrollLeft(double Amount = 1.0)
            {
                // Clamps at PosMin, e.g. Position 3, PosMin 1 and Amount 5 gives 1.
                if (Position - Amount < PosMin)
                    Position = PosMin;
                else Position -= Amount;

                return Position;
            }

            public double ScrollRight(double Amount = 1.0)
            {
                if (PosMax == PosMin)
                    return Position;

                // Keeps the right edge, Position + zoom, at or below PosMax. For example, PosMax
                // 100, zoom 30, Position 65 and Amount 10 gives 70 rather than 75.
                if (Position + Amount > PosMax - zoom)
                    Position = PosMax - zoom;
                else Position += Amount;

                return Position;
            }

            // General Methods
            public void Reset()
            {
                Position = PosMin;
                // Starts at PosMin with width INITIALZOOM, or the whole axis if it is shorter,
                // e.g. PosMax 12 gives zoom 12.
                zoom = (PosMax > INITIALZOOM) ? INITIALZOOM : PosMax;
            }

            public void Home()
            {
                Position = PosMin;
            }

            public void End()
            {
                // Puts the right edge at PosMax, falling back to PosMin when PosMax - zoom is not
                // positive.
                Position = (PosMax - zoom) > 0 ? PosMax - zoom : PosMin;
            }
        }

        public class ChartScopeItem
        {
            //Value
            public ChartScopeType Value;
            //Name
            public string Name;

            //constructor
            public ChartScopeItem(ChartScopeType Value, string Name)
            {
                this.Value = Value;
                this.Name = Name;
            }

            public override string ToString()
            {
                return Name;
            }
        }

        public class ItemHolder<T>
        {
            public int ItemColor = -1;
            public List<T> ItemList = new List<T>();
        }

        /// <summary>
        /// A Stopwatch whose step properties read IsRunning and ElapsedMilliseconds, so the base
        /// class's Start, Stop and Reset drive them.
        /// </summary>
        public class TimerMS : Stopwatch
        {
            /// <summary>
            /// Static and writable, so a change affects every TimerMS.
            /// </summary>
            public static double MinStep = 0.05;

            public double RightButtonStep
            {
                get
                {
                    // A stopped timer gives a step of 1. While running, under 2 s gives 5, 2 to 4
                    // s gives 10, 4 to 6 s gives 50, and 6 s or more gives 100.
                    if (!IsRunning)
                        return 1.0;
                    if (ElapsedMilliseconds >= 6000)
                        return 100.0;
                    if (ElapsedMilliseconds >= 4000)
                        return 50.0;
                    if (ElapsedMilliseconds >= 2000)
                        return 10.0;
                    return 5.0;
                }
            }

            public double LeftButtonStep
            {
                get
                {
                    // Gives MinStep when stopped or after 250 ms of running, and 0 during the
                    // first 250 ms, so a caller adding this step moves nothing in that time.
                    if (!IsRunning)
                        return MinStep;
                    if (ElapsedMilliseconds >= 250)
                        return MinStep;
                    return 0.0;
                }
            }
        }

        public DataPoint FindDataPoint(DataPointCollection dataPointCollection, string dpLabel)
        {
            // Returns the first point whose AxisLabel equals dpLabel exactly, or null.
            foreach (DataPoint d in dataPointCollection)
                if (d.AxisLabel == dpLabel)
                    return d;
            return null;
        }

        public List<DataPoint> FindDataPointsOfYear(DataPointCollection dataPointCollection, string Year)
        {
            List<DataPoint> FoundDPs = new List<DataPoint>();
            // Compares LegendText, not AxisLabel, with the year string; an empty list means no
            // match.
            foreach (DataPoint dp in dataPointCollection)
                if (dp.LegendText == Year)
                    FoundDPs.Add(dp);

            return FoundDPs;
        }

        public List<IEvent> FindCalendarEvents(List<IEvent> eventsCollection, string evName)
        {
            List<IEvent> results = new List<IEvent>();
            // Collects every event with exactly that name, in collection order; a null collection
            // throws in foreach.
            foreach (IEvent e in eventsCollection)
                if (e.EventName == evName)
                    results.Add(e);

            return results;
        }
    }
}
