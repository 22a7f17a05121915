/*
 * Plain data types for charting. ChartItem and ChartIDItem are the entries shown in selection
 * lists. ChartDetailsData bundles one chart's settings and its callback delegates. AvgObj keeps a
 * running count, total and high. ChartBuilderArg carries series and chart areas together.
 * ChartPalette gives colors in a fixed order and switches to random ones once its list is used up.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;

namespace Ixlano.ST.Charting
{
    public class ChartItem
    {
        #region Properties
        public string ChartName { get; set; }
        public ChartNameEnum ChartID { get; set; }

        public ChartItem(ChartNameEnum ChartID, string ChartName)
        {
            this.ChartName = ChartName;
            this.ChartID = ChartID;
        }
        #endregion

        /// <summary>
        /// Returns the property name as a string, so it can be assigned to a list control's
        /// DisplayMember and match ChartName when binding.
        /// </summary>
        public static string DisplayMember
        {
            get { return "ChartName"; }
        }

        /// <summary>
        /// Matches the ChartID property name, for use as a binding ValueMember.
        /// </summary>
        public static string ValueMember
        {
            get { return "ChartID"; }
        }
    }

    public class ChartIDItem : IComparable
    {
        public string IDName { get; set; }
        public int IDValue { get; set; }

        public ChartIDItem(string IDName, int ID)
        {
            this.IDName = IDName;
            this.IDValue = ID;
        }

        /// <summary>
        /// Lists and combo boxes that show the object through ToString display IDName.
        /// </summary>
        public override string ToString()
        {
            return IDName;
        }

        /// <summary>
        /// Sorts by IDName with a culture-sensitive string comparison. A null argument sorts this
        /// item after it, and any object that is not a ChartIDItem throws ArgumentException.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj == null)
                return 1;

            ChartIDItem otherIDItem = obj as ChartIDItem;
            if (otherIDItem != null)
                return this.IDName.CompareTo(otherIDItem.IDName);
            else
                throw new ArgumentException();
        }
    }

    /// <summary>
    /// Holds the settings for one chart. Fields are public and start unset, except the strings and
    /// ChartName, which default to empty and None.
    /// </summary>
    public class ChartDetailsData
    {
        // Chart Categories
        public ChartMeasurementType ChartMeasurement;
        public ChartTypeType ChartType;

        // Objects to ID
        public GetHiLoColumn HiColumn;
        public GetHiLoColumn LoColumn;
        public List<int> IDList;

        // Callbacks
        public SumChartDataD SeriesByDay;
        public SumChartDataD SeriesByMonth;
        public SumChartDataD SeriesByDayOfWeek;
        public SumChartDataD SeriesByYear;
        public GetNameFromID NameFromID;
        public SetupChartsFunc SetupChart;

        // Strings
        public ChartNameEnum ChartName = ChartNameEnum.None;
        public string Name = string.Empty;
        public string AxisYName = string.Empty;

        // Filter
        public string IDColumn = string.Empty;

        public ChartDetailsData() { }
    }

    /// <summary>
    /// A running total and count whose Avg gives the mean. ItemHigh keeps the High passed to the
    /// constructor.
    /// </summary>
    public class AvgObj
    {
        public int ItemCount;
        public decimal ItemTotal;
        public decimal ItemHigh;
        public AvgObj(int Count = 0, decimal Amount = 0, decimal Low = 0, decimal High = 0)
        {
            this.ItemCount = Count;
            this.ItemTotal = Amount;
            this.ItemHigh = High;
        }

        public decimal Avg
        {
            get
            {
                // Divides only when the total is positive. Count 4 with total 10 gives 2.5, while
                // a zero or negative total is returned unchanged. A positive total with ItemCount
                // 0 throws DivideByZeroException.
                if (ItemTotal > decimal.Zero)
                    return (ItemTotal / ItemCount);
                else
                    return ItemTotal;
            }
        }
    }

    public class ChartBuilderArg
    {
        /// <summary>
        /// Both lists start empty rather than null, so a caller can add to them at once.
        /// </summary>
        public List<Series> seriesCollection = new List<Series>();
        public List<ChartArea> chartAreasCollection = new List<ChartArea>();
        public object tag;
        public string text = string.Empty;
    }

    /// <summary>
    /// Gives colors in a fixed order from the chosen list, then random colors once that list is
    /// used up. Reset starts the order again.
    /// </summary>
    public class ChartPalette
    {
        private List<Color> Palette;
        private int colorCurr;
        private Random r;

        /// <summary>
        /// Six rating colors indexed by level 0–5. GetColorRating reads this array no matter which
        /// palette the constructor built.
        /// </summary>
        private Color[] ratingColors =
        {
            Color.FromArgb(197, 197, 197),
            Color.FromArgb(222, 49, 41),
            Color.FromArgb(236, 131, 28),
            Color.FromArgb(238, 227, 51),
            Color.FromArgb(89, 238, 50),
            Color.FromArgb(8, 124, 255)
        };

        public ChartPalette(bool IsRatingColors)
        {
            Palette = new List<Color>();
            r = new Random();

            // The rating palette has 6 entries and the general palette has 45. This count decides
            // when GetNextColor switches to random colors.
            if (IsRatingColors)
            {
                Palette.Add(ratingColors[0]);
                Palette.Add(ratingColors[1]);
                Palette.Add(ratingColors[2]);
                Palette.Add(ratingColors[3]);
                Palette.Add(ratingColors[4]);
                Palette.Add(ratingColors[5]);
            }
            else
            {
                Palette.Add(Color.RoyalBlue);
                Palette.Add(Color.LightSteelBlue);
                Palette.Add(Color.DodgerBlue);
                Palette.Add(Color.DarkCyan);
                Palette.Add(Color.DarkTurquoise);
                Palette.Add(Color.DarkSlateGray);
                Palette.Add(Color.DarkBlue);
                Palette.Add(Color.CadetBlue);
                Palette.Add(Color.LightBlue);
                Palette.Add(Color.MediumAquamarine);
                Palette.Add(Color.Aquamarine);
                Palette.Add(Color.LightCyan);
                Palette.Add(Color.CornflowerBlue);
                Palette.Add(Color.SpringGreen);
                Palette.Add(Color.YellowGreen);
                Palette.Add(Color.DarkSeaGreen);
                Palette.Add(Color.DarkOliveGreen);
                Palette.Add(Color.ForestGreen);
                Palette.Add(Color.DarkGreen);
                Palette.Add(Color.LightGreen);
                Palette.Add(Color.Lime);
                Palette.Add(Color.Olive);
                Palette.Add(Color.MediumSeaGreen);
                Palette.Add(Color.Chartreuse);
                Palette.Add(Color.SlateBlue);
                Palette.Add(Color.DarkSlateBlue);
                Palette.Add(Color.PaleVioletRed);
                Palette.Add(Color.HotPink);
                Palette.Add(Color.DarkOrchid);
                Palette.Add(Color.DeepPink);
                Palette.Add(Color.MediumVioletRed);
                Palette.Add(Color.DarkMagenta);
                Palette.Add(Color.Indigo);
                Palette.Add(Color.IndianRed);
                Palette.Add(Color.Crimson);
                Palette.Add(Color.LightSalmon);
                Palette.Add(Color.DarkRed);
                Palette.Add(Color.OrangeRed);
                Palette.Add(Color.Red);
                Palette.Add(Color.DarkOrange);
                Palette.Add(Color.BlanchedAlmond);
                Palette.Add(Color.Khaki);
                Palette.Add(Color.Yellow);
                Palette.Add(Color.Goldenrod);
                Palette.Add(Color.Bisque);
            }

            colorCurr = 0;
        }

        public void Reset() { colorCurr = 0; }
        public Color GetNextColor()
        {
            // Returns palette entries in order and moves the cursor. After the last entry, each
            // call makes a new random color whose channels fall in 30–229, since Next(200) gives
            // 0–199 plus 30.
            if (colorCurr < Palette.Count)
                return Palette[colorCurr++];
            else
                return Color.FromArgb(r.Next(200) + 30, r.Next(200) + 30, r.Next(200) + 30);
        }

        public Color GetColorPos(int Num)
        {
            // Reads the palette by position without moving the GetNextColor cursor, and throws
            // outside 0..Count-1.
            if ((Num < 0 ) || (Num >= Palette.Count))
                throw new IndexOutOfRangeException();

            return Palette[Num];
        }

        public Color GetColorRating(int RatingLevel)
        {
            // A level outside 0–5 falls back to the level-0 color instead of throwing.
            if ((RatingLevel < 0) || (RatingLevel > 5))
                return ratingColors[0];
            else
                return ratingColors[RatingLevel];
        }
    }
}
