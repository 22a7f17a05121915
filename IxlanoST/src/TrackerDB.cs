/*
 * Declares the nested types and private fields shared by the TrackerDB partial class.
 * DataGridViewSettings saves a grid's sort, current cell and per-column layout into
 * TrackerColumnOrder entries and later writes them back. SessionFilters holds the static on/off
 * flags that BuildFilter reads. SessionRatings and SessionCategories are flag arrays in which
 * index x stands for ID x+1. IDCountTotal and WindDirectionSessionWindSwell are the accumulators
 * CalcStats fills, and the fields below hold the totals, averages, highs and lows that the getters
 * return.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Ixlano.ST
{
	public partial class TrackerDB : STHelper
	{
		#region QUERY TARGET CLASSES
		/// <summary>
		/// One saved column. Index is its place in the Columns collection and is used to match it
		/// on restore, while Position is its DisplayIndex.
		/// </summary>
		public class TrackerColumnOrder
		{
			public string Name { get; set; }
			public int Index { get; set; }
			public int Position { get; set; }
			public int Width { get; set; } = 100;
			public bool IsDisplayed { get; set; }
			TrackerColumnOrder() { }
			public TrackerColumnOrder(string Name, int Index, int Position, int Width, bool IsDisplayed)
			{
				this.Name = Name;
				this.Index = Index;
				this.Position = Position;
				this.Width = Width;
				this.IsDisplayed = IsDisplayed;
			}
		}
		/// <summary>
		/// Holds a grid reference plus the state captured by Save. Restore applies that state to
		/// whichever grid is set when it is called.
		/// </summary>
		[Serializable]
		public class DataGridViewSettings
		{
			public string SortedColumnName;
			public string ActiveColumnName;
			public int ActiveRowIndex;
			public System.ComponentModel.ListSortDirection SortedOrder;
			public List<TrackerColumnOrder> ColumnOrder;
			System.Windows.Forms.DataGridView dgv;
			DataGridViewSettings() { }
			public DataGridViewSettings(ref System.Windows.Forms.DataGridView DGV)
			{
				dgv = DGV;
				ColumnOrder = new List<TrackerColumnOrder>();
				SortedOrder = System.ComponentModel.ListSortDirection.Ascending;
			}
			public void SetDataGridView(ref System.Windows.Forms.DataGridView dgv)
			{
				this.dgv = dgv;
			}
			public System.Windows.Forms.DataGridView GetDataGridView() { return dgv; }
			/// <summary>
			/// Save the Session Grid View Settings. Sort Order, Active Cell, Column Widths, Positions and Visibility
			/// </summary>
			public void Save()
			{
				/// SAVE THE STATE OF THE SESSIONS DGV for restore later

				// Save Sort state, Columns Widths & Positions
				if (dgv.SortedColumn == null)
				{
					// With no sorted column the first column's name is stored, so Restore has a
					// column to sort by.
					SortedColumnName = dgv.Columns[0].Name;
				}
				else
				{
					SortedColumnName = dgv.SortedColumn.Name;
				}

				if (dgv.CurrentCell == null)
				{
					// invalid situation, just set it back
					ActiveColumnName = dgv.Columns[0].Name;
					// -1 records that there was no current cell.
					ActiveRowIndex = -1;
				}
				else
				{
					ActiveColumnName = dgv.Columns[dgv.CurrentCell.ColumnIndex].Name;
					ActiveRowIndex = dgv.CurrentCell.RowIndex;
				}

				// An unsorted grid is recorded as ascending.
				if (dgv.SortOrder == System.Windows.Forms.SortOrder.Ascending ||
					dgv.SortOrder == System.Windows.Forms.SortOrder.None)
				{
					SortedOrder = System.ComponentModel.ListSortDirection.Ascending;
				}
				else
				{
					SortedOrder = System.ComponentModel.ListSortDirection.Descending;
				}
				ColumnOrder.Clear();
				foreach (System.Windows.Forms.DataGridViewColumn dc in dgv.Columns)
				{
					// In List Order
					ColumnOrder.Add(new TrackerColumnOrder(dc.Name, dc.Index, dc.DisplayIndex, dc.Width, dc.Visible));
				}
			}
			/// <summary>
			/// restores the last save gridview settings
			/// </summary>
			public void Restore()
			{
				// Nothing is restored to an empty grid. Each current column is matched to its
				// saved entry by collection index, so the saved list must hold an entry for every
				// index the grid now has.
				if (dgv.Rows.Count > 0)
				{
					if (ColumnOrder.Count > 0)
					{
						// Restore the Widths & Positions
						foreach (System.Windows.Forms.DataGridViewColumn dc in dgv.Columns)
						{
							TrackerColumnOrder tco = ColumnOrder.Find(e => e.Index == dc.Index);
							dc.Width = tco.Width;
							dc.DisplayIndex = tco.Position;
							dc.Visible = tco.IsDisplayed;
						}
					}
					// Need to init back to first Column
					if (SortedColumnName == string.Empty || SortedColumnName == null)
					{
						SortedColumnName = dgv.Columns[0].Name;
					}
					dgv.Sort(dgv.Columns[SortedColumnName], SortedOrder);
					// A saved row inside the current range is replaced by the last row, and
					// anything else becomes row 0. Since the grid has rows here, the row used is a
					// valid index.
					if (ActiveRowIndex >= 0 && ActiveRowIndex < dgv.RowCount)
					{ // rowindex = last row
						ActiveRowIndex = dgv.RowCount - 1;
					}
					else if (ActiveRowIndex < 0 || ActiveRowIndex >= dgv.Rows.Count)
					{  // index 0 is valid
						ActiveRowIndex = 0;
					}
					// active column
					if (ActiveColumnName == null || ActiveColumnName == string.Empty)
					{
						// Without a saved name, the second column is used.
						ActiveColumnName = dgv.Columns[1].Name;
					}
					try
					{
						// The current cell is set only when the grid already has one. A failure
						// while setting it is ignored and the earlier cell stays.
						if (!(dgv.CurrentCell == null))
						{
							dgv.CurrentCell = dgv[dgv.Columns[ActiveColumnName].Index, ActiveRowIndex];
						}
					}
					catch (Exception)
					{
						// All put back to their orig values - forget worrying about it
					}
				}
			}
			/// <summary>
			/// To be called when a DB Reload is called so that working values get reset
			/// </summary>
			public void Clear()
			{
				// Only the sort and column layout are reset; ActiveColumnName and ActiveRowIndex
				// keep their values.
				SortedColumnName = string.Empty;
				SortedOrder = System.ComponentModel.ListSortDirection.Ascending;
				ColumnOrder.Clear(); // remove previous settings
			}
		} // class DataGridViewSettings
		/// <summary>
		/// Static flags, one per filter, shared by the whole program. The static constructor turns
		/// them all off, ClearFilters does the same later, and IsFiltersOn is true when any flag is
		/// set.
		/// </summary>
		public static class SessionFilters
		{
			static SessionFilters()
			{
				ClearFilters();
			}
			public static void ClearFilters()
			{
				RiderFilter = false;
				DateFilter = false;
				LocationFilter = false;
				BoardFilter = false;
				KiteSailWingFilter = false;
				FinFoilFilter = false;
				SessionCategoryFilter = false;
				DurationFilter = false;
				DistanceFilter = false;
				SwellHeightFilter = false;
				WindSpeedFilter = false;
				WindDirFilter = false;
				SessionRatingFilter = false;
				CommentFilter = false;
			}
			public static bool RiderFilter;
			public static bool DateFilter;
			public static bool LocationFilter;
			public static bool BoardFilter;
			public static bool FinFoilFilter;
			public static bool KiteSailWingFilter;
			public static bool SessionCategoryFilter;
			public static bool DurationFilter;
			public static bool DistanceFilter;
			public static bool SwellHeightFilter;
			public static bool WindSpeedFilter;
			public static bool WindDirFilter;
			public static bool SessionRatingFilter;
			public static bool CommentFilter;
			public static bool IsFiltersOn
			{
				get
				{
					if (RiderFilter || DateFilter || LocationFilter || BoardFilter || FinFoilFilter || KiteSailWingFilter ||
					SessionCategoryFilter || DurationFilter || DistanceFilter || SwellHeightFilter || WindSpeedFilter ||
					WindDirFilter || SessionRatingFilter || CommentFilter)
					{ return true; }
					return false;
				}
			}
		}
		public class SessionRatings
		{
			/// <summary>
			/// Six flags, one per rating as MAXRATS counts them, with only the first set by default
			/// and after Clear.
			/// </summary>
			public bool[] Value = {true,
							false,
							false,
							false,
							false,
							false };
			public void Clear()
			{
				Value[0] = true;
				for (int x = 1; x < MAXRATS; x++)
				{
					Value[x] = false;
				}

			}
		}
		public class SessionCategories
		{
			/// <summary>
			/// Eleven flags, one per category as MAXCATS counts them, with only the first set by
			/// default and after Clear.
			/// </summary>
			public bool[] Value = {true,
							false,
							false,
							false,
							false,
							false,
							false,
							false,
							false,
							false,
							false };
			public void Clear()
			{
				Value[0] = true;
				for (int x = 1; x < MAXCATS; x++)
				{
					Value[x] = false;
				}
			}
		}
		/// <summary>
		/// Pairs an ID with a value that CalcStats uses either as a session count or as a running
		/// maximum.
		/// </summary>
		public class IDCountTotal<T>
		{
			public int ID { get; set; }
			public T Val { get; set; }
			public IDCountTotal(int ID, T ValInitValue)
			{
				this.ID = ID;
				Val = ValInitValue;
			}
		}
		public class WindDirectionSessionWindSwell
		{
			/// <summary>
			/// Per wind direction: the session count plus the largest wind high and swell high
			/// seen.
			/// </summary>
			public WindDirectionSessionWindSwell(int Sessions, int WindSpeed, decimal SwellHeight)
			{
				this.Sessions = Sessions;
				this.WindSpeed = WindSpeed;
				this.SwellHeight = SwellHeight;
			}
			public int Sessions { get; set; }
			public int WindSpeed { get; set; }
			public decimal SwellHeight { get; set; }
		}
		/// <summary>
		/// Picks one of the four per-category totals. The rating version has no Distance, matching
		/// that CalcStats keeps no distance by rating.
		/// </summary>
		public enum ByCategoryType
		{
			Sessions = 0,
			Days = 1,
			Duration = 2,
			Distance = 3
		}
		public enum ByRatingType
		{
			Sessions = 0,
			Days = 1,
			Duration = 2
		}
		public enum ColumnContextMenuItems
		{
			Hide = 0,
			Save = 1,
			Reset = 2,
			Show = 3
		}
		#endregion
		#region VARS
		/// <summary>
		/// Sizes for the rating and category arrays. The literal flag arrays and day-set lists must
		/// hold this many entries.
		/// </summary>
		const int MAXRATS = 6;      // number of ratings 
		const int MAXCATS = 11;     // number of categories
		int DurationTotal;          // total Session time in minutes
		int DurationAvg;            // Avg Session time in minutes
		int DurationHigh;           // Max Session time in minutes
		int DurationLow;            // Min Session time in minutes
		decimal DistanceTotal;
		decimal DistanceAvg;
		decimal DistanceHigh;
		decimal DistanceLow;
		long DaysTotal;             // different days with sessions 
		long SessionsTotal;         // # of sessions 
		//sessions by category / duration / days
		List<HashSet<string>> DayCategoryTotals;
		List<HashSet<string>> DayRatingTotals;
		decimal[] DistanceCategoryTotals;
		//Duration by category
		int[] DurationCategoryTotals;
		int[] DurationRatingTotals;
		int[] SessionCategoryTotals;
		//sessions by rating
		int[] SessionRatingTotals;
		//Wind Direction Totals
		List<WindDirectionSessionWindSwell> WindDirectionTotals;
		// board the most
		List<IDCountTotal<int>> BoardMost;
		// kitesail/wing the most
		List<IDCountTotal<int>> KiteSailWingMost;
		//Location stats
		List<IDCountTotal<int>> LocationMost;
		List<IDCountTotal<decimal>> LocationHighSwell;
		List<IDCountTotal<int>> LocationHighWind;
		int BoardMostTotal;
		int KiteSailWingMostTotal;
		int LocationMostTotal;
		int LocationWindHighTotal;
		decimal LocationSwellHighTotal;
		decimal WindSpeedAvg;
		decimal WindSpeedHigh;
		decimal WindSpeedLow;
		//Swell Height
		decimal SwellHeightAvg;
		decimal SwellHeightHigh;
		decimal SwellHeightLow;
		//GPS Stats
		decimal GPS2sAvg;
		decimal GPS2sHigh;
		decimal GPS2sLow;
		decimal GPS5x10Avg;
		decimal GPS5x10High;
		decimal GPS5x10Low;
		decimal GPS100Avg;
		decimal GPS100High;
		decimal GPS100Low;
		decimal GPS250Avg;
		decimal GPS250High;
		decimal GPS250Low;
		decimal GPS500Avg;
		decimal GPS500High;
		decimal GPS500Low;
		decimal GPS1HrAvg;
		decimal GPS1HrHigh;
		decimal GPS1HrLow;
		decimal GPSNMAvg;
		decimal GPSNMHigh;
		decimal GPSNMLow;
		decimal GPSAlphaAvg;
		decimal GPSAlphaHigh;
		decimal GPSAlphaLow;
		#endregion
	}
}
