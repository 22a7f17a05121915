/*
 * Builds chart series that total session categories or ratings for one scope ID, one series per
 * call. Each method picks the ID, reads that ID's per-day, per-day-of-week, per-month or per-year
 * data from ccd.ChartDetails, and folds it into a dictionary keyed by SessionCatRats. Duration
 * methods add the decimal stored for each key, while Sum methods add one for each occurrence in a
 * list. Combined methods repeat the read for each calendar year from ccd.FirstDate to ccd.LastDate
 * that passes the filters in ccd.FilteredDates, writing each year into the shared scopeDate.
 * Seperated methods read once with no filter. Each nonzero total becomes one data point, and the
 * series name is taken from scopeDate after the data is gathered.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms.DataVisualization.Charting;

namespace Ixlano.ST.Charting
{
    public partial class ChartController
	{
		#region Methods

		#region Get-Series

		#region ByCategoryOrRateForDayDuration

		/// <summary>
		/// Sums the decimal values per key from SeriesByDay for the scope ID, once for each year in
		/// the range that passes both the year filter and the scope-day filter, and turns each
		/// nonzero total into a point.
		/// </summary>
		private Series FillSeriesByCatRatForDayDurationCombined()
        {
			int id;
			string chartScopeName = string.Empty;
			// -1 means no scope is chosen, so the first ID in ccd.ChartDetails stands in.
			// NameFromID then gives the name used in the series title.
			if (chartScopeID == -1)
			{
				id = ChartControllerHelper.GetFirstIDFromIDList(ccd.ChartDetails);
			}
			else
			{
				id = chartScopeID;
			}
			chartScopeName = ccd.ChartDetails.NameFromID(id);
			// Starting totals come from InitCatRatDictionary. A key met in the data that it lacks
			// is added with zero before its first sum.
			Dictionary<SessionCatRats, decimal> catRatDict = InitCatRatDictionary();
			// Rebuilding the date drops any time of day from ccd.FirstDate. The loop reads only
			// its year.
			DateTime iterationDate = new DateTime(ccd.FirstDate.Year, ccd.FirstDate.Month, ccd.FirstDate.Day);
			// One pass per calendar year, inclusive at both ends, so a range spanning three
			// calendar years gives three passes. If FirstDate's year is after LastDate's, no pass
			// runs and scopeDate.Year keeps its earlier value.
			while (iterationDate.Year <= ccd.LastDate.Year)
			{
				// The year goes into the shared scopeDate, so both the filter test below and the
				// series name built after the loop use it. When the loop ends, it holds the last
				// year visited.
				scopeDate.Year = iterationDate.Year;
				if (ChartControllerHelper.IsYearFiltered(iterationDate, ccd.FilteredDates))
				{
					// The scope day is rebuilt in this year with its day clamped to the month's
					// length. For example, 29 February becomes 28 February in a year where
					// DaysInMonth returns 28, so the DateTime constructor does not throw
					// ArgumentOutOfRangeException.
					if (ChartControllerHelper.IsDayOfYearFiltered(new DateTime(iterationDate.Year, scopeDate.Month, Math.Min(scopeDate.Day, DateTime.DaysInMonth(iterationDate.Year, scopeDate.Month))), ccd.FilteredDates))
					{
						#region Add catRatScores to combined

						// The cast needs SeriesByDay to return exactly this dictionary type for
						// duration charts, or it throws InvalidCastException. The call takes only
						// id, and every entry it returns is added on each pass that gets past both
						// filters.
						var data = (Dictionary<DateTime, Dictionary<SessionCatRats, decimal>>)ccd.ChartDetails.SeriesByDay(id);
						foreach (var item1 in data)
						{
							foreach (var item in item1.Value)
							{
								// Adding a missing key with zero keeps the += below from throwing
								// KeyNotFoundException. For example, two days holding 1.5 and 2.0
								// for one key leave a total of 3.5.
								if (!catRatDict.ContainsKey(item.Key))
								{
									catRatDict.Add(item.Key, decimal.Zero);
								}
								catRatDict[item.Key] += item.Value;
							}
						}
						#endregion Add catRatScores to combined
					}
				}
				// Later passes start on 1 January. Only the year is read from iterationDate; the
				// day filter tests the scope day in that year.
				iterationDate = new DateTime(iterationDate.Year + 1, 1, 1);
			}

			// The name is built after the loop, so it carries the scope day and month together
			// with the year written by the last pass.
			Series seriesDuration = InitSeries(ChartControllerHelper.GetSeriesDayOfYearName(chartScopeName, scopeDate.Day, scopeDate.Month, scopeDate.Year));

			foreach (var item2 in catRatDict)
			{
				// A key whose total is zero gets no point, so categories or ratings with no data
				// leave no bar or slice.
				if (!item2.Value.Equals(decimal.Zero))
				{
					// Keys are cast to int for the name lookup. When IsCategoryChart is false, the
					// rating name is used whatever IsRatingChart holds.
					string catRatName = ccd.IsCategoryChart ? sth.GetSessionCategoryName((int)item2.Key) : sth.GetSessionRatingName((int)item2.Key);
					DataPoint dataPoint = new DataPoint();
					dataPoint.SetValueXY(catRatName, item2.Value);
					dataPoint.ToolTip = string.Empty;
					dataPoint.Tag = InitTag(item2.Value, decimal.Zero);
					if (ccd.IsRatingChart)
					{
						// Only rating charts store the key in the RATING custom property, as the
						// text of its int value; a key whose value is 3 is stored as "3".
						dataPoint[RATING] = ((int)item2.Key).ToString();
                    }
					seriesDuration.Points.Add(dataPoint);
				}
			}
			seriesDuration.Tag = null;
			seriesDuration.ToolTip = string.Empty;
			seriesDuration.Enabled = true;
			return seriesDuration;
        }
		/// <summary>
		/// Works like FillSeriesByCatRatForDayDurationCombined, except the data comes from
		/// SeriesByDayOfWeek and the second filter tests the scope day of week rather than a day of
		/// the year.
		/// </summary>
		private Series FillSeriesByCatRatForDayOfWeekDurationCombined()
		{
			int id;
			string chartScopeName = string.Empty;
			if (chartScopeID == -1)
			{
				id = ChartControllerHelper.GetFirstIDFromIDList(ccd.ChartDetails);
			}
			else
			{
				id = chartScopeID;
			}
			chartScopeName = ccd.ChartDetails.NameFromID(id);
			Dictionary<SessionCatRats, decimal> catRatDict = InitCatRatDictionary();
			// Starts on 1 January of the first year. Only the year is read on each pass.
			DateTime iterationDate = new DateTime(ccd.FirstDate.Year, 1, 1);
			while (iterationDate.Year <= ccd.LastDate.Year)
			{
				scopeDate.Year = iterationDate.Year;
				if (ChartControllerHelper.IsYearFiltered(iterationDate, ccd.FilteredDates))
				{
					// This test is given scopeDate.DayOfWeek and the filters but no year, unlike
					// the year filter above it.
					if (ChartControllerHelper.IsDayOfWeekFiltered(scopeDate.DayOfWeek, ccd.FilteredDates))
					{
						#region Add catRatScores to combined

						// This cast has the same type requirement as the day version, here on
						// SeriesByDayOfWeek.
						var data = (Dictionary<DateTime, Dictionary<SessionCatRats, decimal>>)ccd.ChartDetails.SeriesByDayOfWeek(id);
						foreach (var item1 in data)
						{
							foreach (var item in item1.Value)
							{
								if (!catRatDict.ContainsKey(item.Key))
								{
									catRatDict.Add(item.Key, decimal.Zero);
								}
								catRatDict[item.Key] += item.Value;
							}
						}
						#endregion Add catRatScores to combined
					}
				}
				iterationDate = new DateTime(iterationDate.Year + 1, 1, 1);
			}

			// The series name combines the scope day of week with the year left by the last pass.
			Series seriesDuration = InitSeries(ChartControllerHelper.GetSeriesDayOfWeekName(chartScopeName, scopeDate.DayOfWeek, scopeDate.Year));

			foreach (var item2 in catRatDict)
			{
				if (!item2.Value.Equals(decimal.Zero))
				{
					string catRatName = ccd.IsCategoryChart ? sth.GetSessionCategoryName((int)item2.Key) : sth.GetSessionRatingName((int)item2.Key);
					DataPoint dataPoint = new DataPoint();
					dataPoint.SetValueXY(catRatName, item2.Value);
					dataPoint.ToolTip = string.Empty;
					dataPoint.Tag = InitTag(item2.Value, decimal.Zero);
					if (ccd.IsRatingChart)
					{
						dataPoint[RATING] = ((int)item2.Key).ToString();
					}
					seriesDuration.Points.Add(dataPoint);
				}
			}
			seriesDuration.Tag = null;
			seriesDuration.ToolTip = string.Empty;
			seriesDuration.Enabled = true;
			return seriesDuration;
		}
		/// <summary>
		/// Sums per-key decimals from SeriesByMonth over the years in the range whose scope month
		/// passes both the year and the month filters.
		/// </summary>
		private Series FillSeriesByCatRatForMonthDurationCombined()
		{
			int id;
			string chartScopeName = string.Empty;
			if (chartScopeID == -1)
			{
				id = ChartControllerHelper.GetFirstIDFromIDList(ccd.ChartDetails);
			}
			else
			{
				id = chartScopeID;
			}
			chartScopeName = ccd.ChartDetails.NameFromID(id);
			Dictionary<SessionCatRats, decimal> catRatDict = InitCatRatDictionary();
			// The first pass starts on the first of the scope month in the first year. Each later
			// pass moves to the same month of the next year, so IsMonthFiltered always tests the
			// scope month.
			DateTime iterationDate = new DateTime(ccd.FirstDate.Year, scopeDate.Month, 1);
			while (iterationDate.Year <= ccd.LastDate.Year)
			{
				scopeDate.Year = iterationDate.Year;
				if (ChartControllerHelper.IsYearFiltered(iterationDate, ccd.FilteredDates))
				{
					if (ChartControllerHelper.IsMonthFiltered(iterationDate, ccd.FilteredDates))
					{
						#region Add catRatScores to combined

						var data = (Dictionary<DateTime, Dictionary<SessionCatRats, decimal>>)ccd.ChartDetails.SeriesByMonth(id);
						foreach (var item1 in data)
						{
							foreach (var item in item1.Value)
							{
								if (!catRatDict.ContainsKey(item.Key))
								{
									catRatDict.Add(item.Key, decimal.Zero);
								}
								catRatDict[item.Key] += item.Value;
							}
						}
						#endregion Add catRatScores to combined
					}
				}
				// Keeps the scope month while stepping the year. Unlike the day and day-of-week
				// loops, this one does not fall back to 1 January.
				iterationDate = new DateTime(iterationDate.Year + 1, scopeDate.Month, 1);
			}

			// Named from the scope month and the year left by the last pass.
			Series seriesDuration = InitSeries(ChartControllerHelper.GetSeriesMonthName(chartScopeName, scopeDate.Month, scopeDate.Year));

			foreach (var item2 in catRatDict)
			{
				if (!item2.Value.Equals(decimal.Zero))
				{
					string catRatName = ccd.IsCategoryChart ? sth.GetSessionCategoryName((int)item2.Key) : sth.GetSessionRatingName((int)item2.Key);
					DataPoint dataPoint = new DataPoint();
					dataPoint.SetValueXY(catRatName, item2.Value);
					dataPoint.ToolTip = string.Empty;
					dataPoint.Tag = InitTag(item2.Value, decimal.Zero);
					if (ccd.IsRatingChart)
					{
						dataPoint[RATING] = ((int)item2.Key).ToString();
					}
					seriesDuration.Points.Add(dataPoint);
				}
			}
			seriesDuration.Tag = null;
			seriesDuration.ToolTip = string.Empty;
			seriesDuration.Enabled = true;
			return seriesDuration;
		}
		/// <summary>
		/// Sums per-key decimals from SeriesByYear for each year in the range that passes the year
		/// filter. It has no second filter.
		/// </summary>
		private Series FillSeriesByCatRatForYearDurationCombined()
		{
			int id;
			string chartScopeName = string.Empty;
			if (chartScopeID == -1)
			{
				id = ChartControllerHelper.GetFirstIDFromIDList(ccd.ChartDetails);
			}
			else
			{
				id = chartScopeID;
			}
			chartScopeName = ccd.ChartDetails.NameFromID(id);
			// Taken as is, time of day included, since only its Year is read.
			DateTime iterationDate = ccd.FirstDate;
			Dictionary<SessionCatRats, decimal> catRatDict = InitCatRatDictionary();
			while (iterationDate.Year <= ccd.LastDate.Year)
			{
				scopeDate.Year = iterationDate.Year;
				if (ChartControllerHelper.IsYearFiltered(iterationDate, ccd.FilteredDates))
				{
					#region Add catRatScores to combined

					var data = (Dictionary<DateTime, Dictionary<SessionCatRats, decimal>>)ccd.ChartDetails.SeriesByYear(id);
					foreach (var item1 in data)
					{
						foreach (var item in item1.Value)
						{
							if (!catRatDict.ContainsKey(item.Key))
							{
								catRatDict.Add(item.Key, decimal.Zero);
							}
							catRatDict[item.Key] += item.Value;
						}
					}
					#endregion Add catRatScores to combined
				}
				iterationDate = new DateTime(iterationDate.Year + 1, 1, 1);
			}

			// The name carries only the scope name and the year left by the last pass.
			Series seriesDuration = InitSeries(ChartControllerHelper.GetSeriesYearName(chartScopeName, scopeDate.Year));

			foreach (var item2 in catRatDict)
			{
				if (!item2.Value.Equals(decimal.Zero))
				{
					string catRatName = ccd.IsCategoryChart ? sth.GetSessionCategoryName((int)item2.Key) : sth.GetSessionRatingName((int)item2.Key);
					DataPoint dataPoint = new DataPoint();
					dataPoint.SetValueXY(catRatName, item2.Value);
					dataPoint.ToolTip = string.Empty;
					dataPoint.Tag = InitTag(item2.Value, decimal.Zero);
					if (ccd.IsRatingChart)
					{
						dataPoint[RATING] = ((int)item2.Key).ToString();
					}
					seriesDuration.Points.Add(dataPoint);
				}
			}
			seriesDuration.Tag = null;
			seriesDuration.ToolTip = string.Empty;
			seriesDuration.Enabled = true;
			return seriesDuration;
		}
		/// <summary>
		/// Reads SeriesByDay for the scope ID once, with no year loop and no filter test, and sums
		/// per key as the combined version does. scopeDate is not changed here, so the name uses
		/// the day, month and year it already holds.
		/// </summary>
		private Series FillSeriesByCatRatForDayDurationSeperated()
		{
			int id;
			string chartScopeName = string.Empty;
			if (chartScopeID == -1)
			{
				id = ChartControllerHelper.GetFirstIDFromIDList(ccd.ChartDetails);
			}
			else
			{
				id = chartScopeID;
			}
			chartScopeName = ccd.ChartDetails.NameFromID(id);
			Dictionary<SessionCatRats, decimal> catRatDict = InitCatRatDictionary();
			#region Add catRatScores to combined

			// The cast needs the same duration-chart dictionary type as in the combined method.
			var data = (Dictionary<DateTime, Dictionary<SessionCatRats, decimal>>)ccd.ChartDetails.SeriesByDay(id);
			foreach (var item1 in data)
			{
				foreach (var item in item1.Value)
				{
					if (!catRatDict.ContainsKey(item.Key))
					{
						catRatDict.Add(item.Key, decimal.Zero);
					}
					catRatDict[item.Key] += item.Value;
				}
			}
			#endregion Add catRatScores to combined

			// This call uses the current scopeDate, since nothing in this method sets it.
			Series seriesDuration = InitSeries(ChartControllerHelper.GetSeriesDayOfYearName(chartScopeName, scopeDate.Day, scopeDate.Month, scopeDate.Year));

			foreach (var item2 in catRatDict)
			{
				if (!item2.Value.Equals(decimal.Zero))
				{
					string catRatName = ccd.IsCategoryChart ? sth.GetSessionCategoryName((int)item2.Key) : sth.GetSessionRatingName((int)item2.Key);
					DataPoint dataPoint = new DataPoint();
					dataPoint.SetValueXY(catRatName, item2.Value);
					dataPoint.ToolTip = string.Empty;
					dataPoint.Tag = InitTag(item2.Value, decimal.Zero);
					if (ccd.IsRatingChart)
					{
						dataPoint[RATING] = ((int)item2.Key).ToString();
					}
					seriesDuration.Points.Add(dataPoint);
				}
			}
			seriesDuration.Tag = null;
			seriesDuration.ToolTip = string.Empty;
			seriesDuration.Enabled = true;
			return seriesDuration;
		}
		/// <summary>
		/// Single-read counterpart of FillSeriesByCatRatForDayOfWeekDurationCombined: it reads
		/// SeriesByDayOfWeek once, unfiltered, and sums per key.
		/// </summary>
		private Series FillSeriesByCatRatForDayOfWeekDurationSeperated()
		{
			int id;
			string chartScopeName = string.Empty;
			if (chartScopeID == -1)
			{
				id = ChartControllerHelper.GetFirstIDFromIDList(ccd.ChartDetails);
			}
			else
			{
				id = chartScopeID;
			}
			chartScopeName = ccd.ChartDetails.NameFromID(id);
			Dictionary<SessionCatRats, decimal> catRatDict = InitCatRatDictionary();
			#region Add catRatScores to combined

			var data = (Dictionary<DateTime, Dictionary<SessionCatRats, decimal>>)ccd.ChartDetails.SeriesByDayOfWeek(id);
			foreach (var item1 in data)
			{
				foreach (var item in item1.Value)
				{
					if (!catRatDict.ContainsKey(item.Key))
					{
						catRatDict.Add(item.Key, decimal.Zero);
					}
					catRatDict[item.Key] += item.Value;
				}
			}
			#endregion Add catRatScores to combined


			// Named from the unchanged scopeDate day of week and year.
			Series seriesDuration = InitSeries(ChartControllerHelper.GetSeriesDayOfWeekName(chartScopeName, scopeDate.DayOfWeek, scopeDate.Year));

			foreach (var item2 in catRatDict)
			{
				if (!item2.Value.Equals(decimal.Zero))
				{
					string catRatName = ccd.IsCategoryChart ? sth.GetSessionCategoryName((int)item2.Key) : sth.GetSessionRatingName((int)item2.Key);
					DataPoint dataPoint = new DataPoint();
					dataPoint.SetValueXY(catRatName, item2.Value);
					dataPoint.ToolTip = string.Empty;
					dataPoint.Tag = InitTag(item2.Value, decimal.Zero);
					if (ccd.IsRatingChart)
					{
						dataPoint[RATING] = ((int)item2.Key).ToString();
					}
					seriesDuration.Points.Add(dataPoint);
				}
			}
			seriesDuration.Tag = null;
			seriesDuration.ToolTip = string.Empty;
			seriesDuration.Enabled = true;
			return seriesDuration;
		}
		/// <summary>
		/// Single-read counterpart of the month duration method: it reads SeriesByMonth once,
		/// unfiltered, and sums per key.
		/// </summary>
		private Series FillSeriesByCatRatForMonthDurationSeperated()
		{
			int id;
			string chartScopeName = string.Empty;
			if (chartScopeID == -1)
			{
				id = ChartControllerHelper.GetFirstIDFromIDList(ccd.ChartDetails);
			}
			else
			{
				id = chartScopeID;
			}
			chartScopeName = ccd.ChartDetails.NameFromID(id);
			Dictionary<SessionCatRats, decimal> catRatDict = InitCatRatDictionary();

			#region Add catRatScores to combined

			// The cast follows the same duration-chart typing rule as the combined month method.
			var data = (Dictionary<DateTime, Dictionary<SessionCatRats, decimal>>)ccd.ChartDetails.SeriesByMonth(id);
			foreach (var item1 in data)
			{
				foreach (var item in item1.Value)
				{
					if (!catRatDict.ContainsKey(item.Key))
					{
						catRatDict.Add(item.Key, decimal.Zero);
					}
					catRatDict[item.Key] += item.Value;
				}
			}
			#endregion Add catRatScores to combined

			Series seriesDuration = InitSeries(ChartControllerHelper.GetSeriesMonthName(chartScopeName, scopeDate.Month, scopeDate.Year));

			foreach (var item2 in catRatDict)
			{
				if (!item2.Value.Equals(decimal.Zero))
				{
					string catRatName = ccd.IsCategoryChart ? sth.GetSessionCategoryName((int)item2.Key) : sth.GetSessionRatingName((int)item2.Key);
					DataPoint dataPoint = new DataPoint();
					dataPoint.SetValueXY(catRatName, item2.Value);
					dataPoint.ToolTip = string.Empty;
					dataPoint.Tag = InitTag(item2.Value, decimal.Zero);
					if (ccd.IsRatingChart)
					{
						dataPoint[RATING] = ((int)item2.Key).ToString();
					}
					seriesDuration.Points.Add(dataPoint);
				}
			}
			seriesDuration.Tag = null;
			seriesDuration.ToolTip = string.Empty;
			seriesDuration.Enabled = true;
			return seriesDuration;
		}
		/// <summary>
		/// Single-read counterpart of the year duration method: it reads SeriesByYear once,
		/// unfiltered, and sums per key.
		/// </summary>
		private Series FillSeriesByCatRatForYearDurationSeperated()
		{
			int id;
			string chartScopeName = string.Empty;
			if (chartScopeID == -1)
			{
				id = ChartControllerHelper.GetFirstIDFromIDList(ccd.ChartDetails);
			}
			else
			{
				id = chartScopeID;
			}
			chartScopeName = ccd.ChartDetails.NameFromID(id);
			Dictionary<SessionCatRats, decimal> catRatDict = InitCatRatDictionary();
			#region Add catRatScores to combined

			var data = (Dictionary<DateTime, Dictionary<SessionCatRats, decimal>>)ccd.ChartDetails.SeriesByYear(id);
			foreach (var item1 in data)
			{
				foreach (var item in item1.Value)
				{
					// No key is added here. Every key in the year data must already be in the
					// dictionary from InitCatRatDictionary, because the indexer throws
					// KeyNotFoundException for a missing key.
					catRatDict[item.Key] += item.Value;
				}
			}
			#endregion Add catRatScores to combined

			// Named from the unchanged scopeDate year.
			Series seriesDuration = InitSeries(ChartControllerHelper.GetSeriesYearName(chartScopeName, scopeDate.Year));

			foreach (var item2 in catRatDict)
			{
				if (!item2.Value.Equals(decimal.Zero))
				{
					string catRatName = ccd.IsCategoryChart ? sth.GetSessionCategoryName((int)item2.Key) : sth.GetSessionRatingName((int)item2.Key);
					DataPoint dataPoint = new DataPoint();
					dataPoint.SetValueXY(catRatName, item2.Value);
					dataPoint.ToolTip = string.Empty;
					dataPoint.Tag = InitTag(item2.Value, decimal.Zero);
					if (ccd.IsRatingChart)
					{
						dataPoint[RATING] = ((int)item2.Key).ToString();
					}
					seriesDuration.Points.Add(dataPoint);
				}
			}
			seriesDuration.Tag = null;
			seriesDuration.ToolTip = string.Empty;
			seriesDuration.Enabled = true;
			return seriesDuration;
		}

		#endregion ByCategoryOrRateForDayDuration

		#region ByCategoryOrRateCount

		/// <summary>
		/// Counts how often each category or rating occurs in the SeriesByDay lists, using the same
		/// year loop and filters as FillSeriesByCatRatForDayDurationCombined. Each key's total is
		/// its count held as a decimal.
		/// </summary>
		private Series FillSeriesByCatRatForDaySumCombined()
        {
			int id;
			string chartScopeName = string.Empty;
			if (chartScopeID == -1)
			{
				id = ChartControllerHelper.GetFirstIDFromIDList(ccd.ChartDetails);
			}
			else
			{
				id = chartScopeID;
			}
			chartScopeName = ccd.ChartDetails.NameFromID(id);

			Dictionary<SessionCatRats, decimal> catRatDict = InitCatRatDictionary();
			// Only the year is read; rebuilding drops any time of day from ccd.FirstDate.
			DateTime iterationDate = new DateTime(ccd.FirstDate.Year, ccd.FirstDate.Month, ccd.FirstDate.Day);
			while (iterationDate.Year <= ccd.LastDate.Year)
			{
				scopeDate.Year = iterationDate.Year;
				if (ChartControllerHelper.IsYearFiltered(iterationDate, ccd.FilteredDates))
				{
					// The same clamp as in the duration version keeps a scope day such as 29
					// February valid in a year whose February has 28 days.
					if (ChartControllerHelper.IsDayOfYearFiltered(new DateTime(iterationDate.Year, scopeDate.Month, Math.Min(scopeDate.Day, DateTime.DaysInMonth(iterationDate.Year, scopeDate.Month))), ccd.FilteredDates))
					{
						#region Add catRatCount to combined

						// Count charts hold a list per date with one entry per occurrence, so this
						// cast differs from the duration methods and fails with
						// InvalidCastException if the data has the other shape.
						var data = (Dictionary<DateTime, List<SessionCatRats>>)ccd.ChartDetails.SeriesByDay(id);
						foreach (var item1 in data)
						{
							foreach (var item in item1.Value)
							{
								// Each occurrence adds one, so a list holding A, A and B adds 2 to
								// A and 1 to B. No key is added first, so each key must already be
								// in the dictionary from InitCatRatDictionary, or
								// KeyNotFoundException is thrown.
								catRatDict[item]++;
							}
						}
						#endregion Add catRatCount to combined
					}
				}
				iterationDate = new DateTime(iterationDate.Year + 1, 1, 1);
			}

			// The name uses the scope day and month with the year left by the last pass.
			Series seriesCount = InitSeries(ChartControllerHelper.GetSeriesDayOfYearName(chartScopeName, scopeDate.Day, scopeDate.Month, scopeDate.Year));

			foreach (var item2 in catRatDict)
			{
				if (!item2.Value.Equals(decimal.Zero))
				{
					string catRatName = ccd.IsCategoryChart ? sth.GetSessionCategoryName((int)item2.Key) : sth.GetSessionRatingName((int)item2.Key);
					DataPoint dataPoint = new DataPoint();
					dataPoint.SetValueXY(catRatName, item2.Value);
					dataPoint.ToolTip = string.Empty;
					dataPoint.Tag = InitTag(item2.Value, decimal.Zero);
					if (ccd.IsRatingChart)
					{
						dataPoint[RATING] = ((int)item2.Key).ToString();
					}
					seriesCount.Points.Add(dataPoint);
				}
			}
			seriesCount.Tag = null;
			seriesCount.ToolTip = string.Empty;
			seriesCount.Enabled = true;
			return seriesCount;
		}
		/// <summary>
		/// Counts occurrences from SeriesByDayOfWeek over the years in the range, on passes where
		/// the year filter and the scope-day-of-week filter both pass.
		/// </summary>
		private Series FillSeriesByCatRatForDayOfWeekSumCombined()
        {
			int id;
			string chartScopeName = string.Empty;
			if (chartScopeID == -1)
			{
				id = ChartControllerHelper.GetFirstIDFromIDList(ccd.ChartDetails);
			}
			else
			{
				id = chartScopeID;
			}
			chartScopeName = ccd.ChartDetails.NameFromID(id);

			Dictionary<SessionCatRats, decimal> catRatDict = InitCatRatDictionary();

			// Starts on 1 January of the first year; only the year is read on each pass.
			DateTime iterationDate = new DateTime(ccd.FirstDate.Year, 1, 1);
			while (iterationDate.Year <= ccd.LastDate.Year)
			{
				scopeDate.Year = iterationDate.Year;
				if (ChartControllerHelper.IsYearFiltered(iterationDate, ccd.FilteredDates))
				{
					// No year is passed to this day-of-week test, only scopeDate.DayOfWeek and the
					// filters.
					if (ChartControllerHelper.IsDayOfWeekFiltered(scopeDate.DayOfWeek, ccd.FilteredDates))
					{
						#region Add catRatCount to combined

						var data = (Dictionary<DateTime, List<SessionCatRats>>)ccd.ChartDetails.SeriesByDayOfWeek(id);
						foreach (var item1 in data)
						{
							foreach (var item in item1.Value)
							{
								// Each list entry adds one, and the key must already be present
								// from InitCatRatDictionary.
								catRatDict[item]++;
							}
						}
						#endregion Add catRatCount to combined
					}
				}
				iterationDate = new DateTime(iterationDate.Year + 1, 1, 1);
			}

			// Named from the scope day of week and the last year visited.
			Series seriesCount = InitSeries(ChartControllerHelper.GetSeriesDayOfWeekName(chartScopeName, scopeDate.DayOfWeek, scopeDate.Year));

			foreach (var item2 in catRatDict)
			{
				if (!item2.Value.Equals(decimal.Zero))
				{
					string catRatName = ccd.IsCategoryChart ? sth.GetSessionCategoryName((int)item2.Key) : sth.GetSessionRatingName((int)item2.Key);
					DataPoint dataPoint = new DataPoint();
					dataPoint.SetValueXY(catRatName, item2.Value);
					dataPoint.ToolTip = string.Empty;
					dataPoint.Tag = InitTag(item2.Value, decimal.Zero);
					if (ccd.IsRatingChart)
					{
						dataPoint[RATING] = ((int)item2.Key).ToString();
					}
					seriesCount.Points.Add(dataPoint);
				}
			}
			seriesCount.Tag = null;
			seriesCount.ToolTip = string.Empty;
			seriesCount.Enabled = true;
			return seriesCount;
		}
		/// <summary>
		/// Counts occurrences from SeriesByMonth over the years whose scope month passes both the
		/// year and the month filters.
		/// </summary>
		private Series FillSeriesByCatRatForMonthSumCombined()
        {
			int id;
			string chartScopeName = string.Empty;
			if (chartScopeID == -1)
			{
				id = ChartControllerHelper.GetFirstIDFromIDList(ccd.ChartDetails);
			}
			else
			{
				id = chartScopeID;
			}
			chartScopeName = ccd.ChartDetails.NameFromID(id);

			Dictionary<SessionCatRats, decimal> catRatDict = InitCatRatDictionary();
			// The first pass starts on the first of the scope month in the first year, and the
			// step at the loop's end keeps that month.
			DateTime iterationDate = new DateTime(ccd.FirstDate.Year, scopeDate.Month, 1);
			while (iterationDate.Year <= ccd.LastDate.Year)
			{
				scopeDate.Year = iterationDate.Year;
				if (ChartControllerHelper.IsYearFiltered(iterationDate, ccd.FilteredDates))
				{
					if (ChartControllerHelper.IsMonthFiltered(iterationDate, ccd.FilteredDates))
					{
						#region Add catRatCount to combined

						var data = (Dictionary<DateTime, List<SessionCatRats>>)ccd.ChartDetails.SeriesByMonth(id);
						foreach (var item1 in data)
						{
							foreach (var item in item1.Value)
							{
								// Each list entry adds one, and the key must already be present
								// from InitCatRatDictionary.
								catRatDict[item]++;
							}
						}
						#endregion Add catRatCount to combined
					}
				}
				// Steps to the same month of the next year, so IsMonthFiltered always sees the
				// scope month.
				iterationDate = new DateTime(iterationDate.Year + 1, scopeDate.Month, 1);
			}

			Series seriesCount = InitSeries(ChartControllerHelper.GetSeriesMonthName(chartScopeName, scopeDate.Month, scopeDate.Year));

			foreach (var item2 in catRatDict)
			{
				if (!item2.Value.Equals(decimal.Zero))
				{
					string catRatName = ccd.IsCategoryChart ? sth.GetSessionCategoryName((int)item2.Key) : sth.GetSessionRatingName((int)item2.Key);
					DataPoint dataPoint = new DataPoint();
					dataPoint.SetValueXY(catRatName, item2.Value);
					dataPoint.ToolTip = string.Empty;
					dataPoint.Tag = InitTag(item2.Value, decimal.Zero);
					if (ccd.IsRatingChart)
					{
						dataPoint[RATING] = ((int)item2.Key).ToString();
					}
					seriesCount.Points.Add(dataPoint);
				}
			}
			seriesCount.Tag = null;
			seriesCount.ToolTip = string.Empty;
			seriesCount.Enabled = true;
			return seriesCount;
		}
		/// <summary>
		/// Counts occurrences from SeriesByYear for each year in the range that passes the year
		/// filter. It has no second filter.
		/// </summary>
		private Series FillSeriesByCatRatForYearSumCombined()
		{
			int id;
			string chartScopeName = string.Empty;
			if (chartScopeID == -1)
			{
				id = ChartControllerHelper.GetFirstIDFromIDList(ccd.ChartDetails);
			}
			else
			{
				id = chartScopeID;
			}
			chartScopeName = ccd.ChartDetails.NameFromID(id);

			// Used unchanged, since only its Year is read.
			DateTime iterationDate = ccd.FirstDate;
			Dictionary<SessionCatRats, decimal> catRatDict = InitCatRatDictionary();
			while (iterationDate.Year <= ccd.LastDate.Year)
			{
				scopeDate.Year = iterationDate.Year;
				if (ChartControllerHelper.IsYearFiltered(iterationDate, ccd.FilteredDates))
				{
					#region Add catRatCount to combined

					// The cast needs the list-per-date shape used by count charts.
					var data = (Dictionary<DateTime, List<SessionCatRats>>)ccd.ChartDetails.SeriesByYear(id);
					foreach (var item1 in data)
					{
						foreach (var item in item1.Value)
						{
							catRatDict[item]++;
						}
					}
					#endregion Add catRatCount to combined
				}
				iterationDate = new DateTime(iterationDate.Year + 1, 1, 1);
			}

			// The name carries the scope name and the year left by the last pass.
			Series seriesCount = InitSeries(ChartControllerHelper.GetSeriesYearName(chartScopeName, scopeDate.Year));

			foreach (var item2 in catRatDict)
			{
				if (!item2.Value.Equals(decimal.Zero))
				{
					string catRatName = ccd.IsCategoryChart ? sth.GetSessionCategoryName((int)item2.Key) : sth.GetSessionRatingName((int)item2.Key);
					DataPoint dataPoint = new DataPoint();
					dataPoint.SetValueXY(catRatName, item2.Value);
					dataPoint.ToolTip = string.Empty;
					dataPoint.Tag = InitTag(item2.Value, decimal.Zero);
					if (ccd.IsRatingChart)
					{
						dataPoint[RATING] = ((int)item2.Key).ToString();
					}
					seriesCount.Points.Add(dataPoint);
				}
			}
			seriesCount.Tag = null;
			seriesCount.ToolTip = string.Empty;
			seriesCount.Enabled = true;
			return seriesCount;
		}
		/// <summary>
		/// Counts occurrences from SeriesByDay once, with no year loop and no filter, and leaves
		/// scopeDate untouched.
		/// </summary>
		private Series FillSeriesByCatRatForDaySumSeperated()
        {
			int id;
			string chartScopeName = string.Empty;
			if (chartScopeID == -1)
			{
				id = ChartControllerHelper.GetFirstIDFromIDList(ccd.ChartDetails);
			}
			else
			{
				id = chartScopeID;
			}
			chartScopeName = ccd.ChartDetails.NameFromID(id);

			Dictionary<SessionCatRats, decimal> catRatDict = InitCatRatDictionary();
			#region Add catRatCount to combined

			var data = (Dictionary<DateTime, List<SessionCatRats>>)ccd.ChartDetails.SeriesByDay(id);
			foreach (var item1 in data)
			{
				foreach (var item in item1.Value)
				{
					// Each list entry adds one, and the key must already be present from
					// InitCatRatDictionary, or the indexer throws KeyNotFoundException.
					catRatDict[item]++;
				}
			}
			#endregion Add catRatCount to combined

			// Uses the day, month and year scopeDate already held when this method was called.
			Series seriesCount = InitSeries(ChartControllerHelper.GetSeriesDayOfYearName(chartScopeName, scopeDate.Day, scopeDate.Month, scopeDate.Year));

			foreach (var item2 in catRatDict)
			{
				// As in every method here, a zero count produces no point.
				if (!item2.Value.Equals(decimal.Zero))
				{
					string catRatName = ccd.IsCategoryChart ? sth.GetSessionCategoryName((int)item2.Key) : sth.GetSessionRatingName((int)item2.Key);
					DataPoint dataPoint = new DataPoint();
					dataPoint.SetValueXY(catRatName, item2.Value);
					dataPoint.ToolTip = string.Empty;
					dataPoint.Tag = InitTag(item2.Value, decimal.Zero);
					if (ccd.IsRatingChart)
					{
						dataPoint[RATING] = ((int)item2.Key).ToString();
					}
					seriesCount.Points.Add(dataPoint);
				}
			}
			seriesCount.Tag = null;
			seriesCount.ToolTip = string.Empty;
			seriesCount.Enabled = true;
			return seriesCount;
		}
		#endregion ByCategoryOrRateCount

		#endregion Get-Series

		#endregion Methods
	}
}
