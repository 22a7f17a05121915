/*
 * Builds chart definitions and turns the chosen one into a populated ChartBuilderArg for the
 * charting control. Each factory in the ChartDetails region packs a display name, measurement
 * flags, chart type, Y-axis label, per-scope series calculators, a setup delegate and ID lists
 * into a ChartDetailsData. CreateChart stores its arguments in fields shared by this whole partial
 * class, works out the first and last dates and the scope date, then invokes the SetupChart
 * delegate of the selected ChartDetails. That delegate is one of the Setup methods: each clears
 * cba, adds a chart area (calendar setups add none) and picks a Fill method by the combined flag
 * and scope type. FinaliseChart then sorts the series, colours them from a ChartPalette, moves
 * them into custom legend items, and adds calendar or axis totals.
 */
using System;
using System.Windows.Forms.DataVisualization.Charting;

namespace Ixlano.ST.Charting
{
    public partial class ChartController
    {

        #region ChartDetails
        private ChartDetailsData TotalWindAvg()
        {
            return
                new ChartDetailsData
                {
                    Name = Properties.Resources.Str_Chart_TotalWindAvg,
                    ChartName = ChartNameEnum.TotalWindSpeedAvg,
                    ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.WindSpeed,
                    ChartType = ChartTypeType.Column,
                    AxisYName = Properties.Resources.Str_WindSpeedAvgU.Replace("@UN", sth.GetMeasureAbbrev(sth.GetSTDefSessionWindSpeedUnit(1))),
                    SeriesByDay = CalcAveragesForDay,
                    SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
                    SeriesByMonth = CalcAveragesForMonth,
                    SeriesByYear = CalcAveragesForYear,
                    SetupChart = new SetupChartsFunc(SetupTotalAvgHighCharts),
                    IDList = GetYearIDs(),
                    HiColumn = new GetHiLoColumn(sth.GetSessionWindSpeedHiColumn),
                    LoColumn = new GetHiLoColumn(sth.GetSessionWindSpeedLoColumn)
                };
        }

        /// <summary>
        /// Identical to TotalWindAvg except for Name, ChartName, the axis label and the High flag,
        /// which replaces Average in ChartMeasurement. Any difference between the two charts must
        /// therefore come from code that reads those values, not from the calculators or setup
        /// delegate, which are shared.
        /// </summary>
        private ChartDetailsData TotalWindHi()
        {
            return
                new ChartDetailsData
                {
                    Name = Properties.Resources.Str_Chart_TotalWindHi,
                    ChartName = ChartNameEnum.TotalWindSpeedHi,
                    ChartMeasurement = ChartMeasurementType.WindSpeed | ChartMeasurementType.High,
                    ChartType = ChartTypeType.Column,
                    AxisYName = Properties.Resources.Str_WindSpeedHiU.Replace("@UN", sth.GetMeasureAbbrev(sth.GetSTDefSessionWindSpeedUnit(1))),
                    SeriesByDay = CalcAveragesForDay,
                    SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
                    SeriesByMonth = CalcAveragesForMonth,
                    SeriesByYear = CalcAveragesForYear,
                    SetupChart = new SetupChartsFunc(SetupTotalAvgHighCharts),
                    IDList = GetYearIDs(),
                    HiColumn = new GetHiLoColumn(sth.GetSessionWindSpeedHiColumn),
                    LoColumn = new GetHiLoColumn(sth.GetSessionWindSpeedLoColumn)
                };
        }

        /// <summary>
        /// Radar chart of summed wind directions, flagged as Day. It sets no AxisYName and no hi/lo
        /// columns. Apart from the Day flag in place of Session, it matches TotalWindDirBySessions:
        /// same calculators, same SetupWindDirSumCharts, same year IDs.
        /// </summary>
        private ChartDetailsData TotalWindDirByDays()
        {
            return
                new ChartDetailsData
                {
                    Name = Properties.Resources.Str_Chart_TotalWindDirDays,
                    ChartName = ChartNameEnum.TotalWindDirByDays,
                    ChartMeasurement = ChartMeasurementType.Day | ChartMeasurementType.WindDir,
                    ChartType = ChartTypeType.Radar,
                    SeriesByDay = CalcSumWindDirsForDay,
                    SeriesByDayOfWeek = CalcSumWindDirsForDayOfWeek,
                    SeriesByMonth = CalcSumWindDirsForMonth,
                    SeriesByYear = CalcSumWindDirsForYear,
                    SetupChart = new SetupChartsFunc(SetupWindDirSumCharts),
                    IDList = GetYearIDs()
                };
        }

        /// <summary>
        /// Radar variant that uses the duration calculators and SetupWindDirSumDurationCharts,
        /// where the other wind-direction charts use the sum calculators. It flags Duration with
        /// WindDir.
        /// </summary>
        private ChartDetailsData TotalWindDirByDuration()
        {
            return
                new ChartDetailsData
                {
                    Name = Properties.Resources.Str_Chart_TotalWindDirDuration,
                    ChartName = ChartNameEnum.TotalWindDirByDuration,
                    ChartMeasurement = ChartMeasurementType.Duration | ChartMeasurementType.WindDir,
                    ChartType = ChartTypeType.Radar,
                    SeriesByDay = CalcDurationWindDirsForDay,
                    SeriesByDayOfWeek = CalcDurationWindDirsForDayOfWeek,
                    SeriesByMonth = CalcDurationWindDirsForMonth,
                    SeriesByYear = CalcDurationWindDirsForYear,
                    SetupChart = new SetupChartsFunc(SetupWindDirSumDurationCharts),
                    IDList = GetYearIDs()
                };
        }

        /// <summary>
        /// Same calculators and setup as TotalWindDirByDays. Only the Session flag, the name and
        /// ChartName differ.
        /// </summary>
        private ChartDetailsData TotalWindDirBySessions()
        {
            return
                new ChartDetailsData
                {
                    Name = Properties.Resources.Str_Chart_TotalWindDirSessions,
                    ChartName = ChartNameEnum.TotalWindDirBySessions,
                    ChartMeasurement = ChartMeasurementType.Session | ChartMeasurementType.WindDir,
                    ChartType = ChartTypeType.Radar,
                    SeriesByDay = CalcSumWindDirsForDay,
                    SeriesByDayOfWeek = CalcSumWindDirsForDayOfWeek,
                    SeriesByMonth = CalcSumWindDirsForMonth,
                    SeriesByYear = CalcSumWindDirsForYear,
                    SetupChart = new SetupChartsFunc(SetupWindDirSumCharts),
                    IDList = GetYearIDs()
                };
        }
        /// <summary>
        /// Radar chart of wind direction against average wind speed. It shares its calculators,
        /// setup delegate and hi/lo column delegates with TotalWindDirByWindSpeedHi, and sets
        /// Average together with WindSpeed and WindDir.
        /// </summary>
        private ChartDetailsData TotalWindDirByWindSpeedAvg()
        {
            return
                new ChartDetailsData
                {
                    Name = Properties.Resources.Str_Chart_TotalWindDirWindSpeedAvg,
                    ChartName = ChartNameEnum.TotalWindDirByWindSpeedAvg,
                    ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.WindSpeed | ChartMeasurementType.WindDir,
                    ChartType = ChartTypeType.Radar,
                    SeriesByDay = CalcAverageWindDirsForDay,
                    SeriesByDayOfWeek = CalcAverageWindDirsForDayOfWeek,
                    SeriesByMonth = CalcAverageWindDirsForMonth,
                    SeriesByYear = CalcAverageWindDirsForYear,
                    SetupChart = new SetupChartsFunc(SetupWindDirWindSpeedAvgHighCharts),
                    IDList = GetYearIDs(),
                    HiColumn = new GetHiLoColumn(sth.GetSessionWindSpeedHiColumn),
                    LoColumn = new GetHiLoColumn(sth.GetSessionWindSpeedLoColumn)
                };
        }
        /// <summary>
        /// Matches TotalWindDirByWindSpeedAvg except for the High flag, the name and ChartName.
        /// SetupWindDirWindSpeedAvgHighCharts serves both.
        /// </summary>
        private ChartDetailsData TotalWindDirByWindSpeedHi()
        {
            return
                new ChartDetailsData
                {
                    Name = Properties.Resources.Str_Chart_TotalWindDirWindSpeedHigh,
                    ChartName = ChartNameEnum.TotalWindDirByWindSpeedHi,
                    ChartMeasurement = ChartMeasurementType.WindSpeed | ChartMeasurementType.WindDir | ChartMeasurementType.High,
                    ChartType = ChartTypeType.Radar,
                    SeriesByDay = CalcAverageWindDirsForDay,
                    SeriesByDayOfWeek = CalcAverageWindDirsForDayOfWeek,
                    SeriesByMonth = CalcAverageWindDirsForMonth,
                    SeriesByYear = CalcAverageWindDirsForYear,
                    SetupChart = new SetupChartsFunc(SetupWindDirWindSpeedAvgHighCharts),
                    IDList = GetYearIDs(),
                    HiColumn = new GetHiLoColumn(sth.GetSessionWindSpeedHiColumn),
                    LoColumn = new GetHiLoColumn(sth.GetSessionWindSpeedLoColumn)
                };
        }
        /// <summary>
        /// Calendar-month chart of session counts per category. Only SeriesByDay is set and the
        /// other three scope calculators are null, so nothing may invoke them for this chart.
        /// IDColumn and IDList both come from the session category ID column, and NameFromID maps a
        /// category ID back to its name.
        /// </summary>
        private ChartDetailsData TotalSessionsByCategoryCalendar()
        {
            return
                new ChartDetailsData
                {
                    Name = Properties.Resources.Str_Chart_TotalSessionsByCategoryCalendar,
                    ChartName = ChartNameEnum.TotalSessionsByCategoryCalendar,
                    ChartMeasurement = ChartMeasurementType.Session | ChartMeasurementType.Category | ChartMeasurementType.Calendar,
                    ChartType = ChartTypeType.CalendarMonth,
                    AxisYName = Properties.Resources.Str_Sessions,
                    SeriesByDay = CalcSessionsForDay,
                    SeriesByDayOfWeek = null,
                    SeriesByMonth = null,
                    SeriesByYear = null,
                    SetupChart = new SetupChartsFunc(SetupTotalSumCalendarCharts),
                    IDColumn = sth.GetSessionCategoryIDColumn(),
                    IDList = GetUniqueIDs(sth.GetSessionCategoryIDColumn()),
                    NameFromID = new GetNameFromID(sth.GetSessionCategoryName)
                };
        }
        /// <summary>
        /// Same shape as TotalSessionsByCategoryCalendar, but it totals duration through
        /// CalcDurationForDay and labels the axis with the duration resource string.
        /// </summary>
        private ChartDetailsData TotalDurationByCategoryCalendar()
        {
            return
                new ChartDetailsData
                {
                    Name = Properties.Resources.Str_Chart_TotalDurationByCategoryCalendar,
                    ChartName = ChartNameEnum.TotalDurationByCategoryCalendar,
                    ChartMeasurement = ChartMeasurementType.Duration | ChartMeasurementType.Category | ChartMeasurementType.Calendar,
                    ChartType = ChartTypeType.CalendarMonth,
                    AxisYName = Properties.Resources.Str_DurationHM,
                    SeriesByDay = CalcDurationForDay,
                    SeriesByDayOfWeek = null,
                    SeriesByMonth = null,
                    SeriesByYear = null,
                    SetupChart = new SetupChartsFunc(SetupTotalSumCalendarCharts),
                    IDColumn = sth.GetSessionCategoryIDColumn(),
                    IDList = GetUniqueIDs(sth.GetSessionCategoryIDColumn()),
                    NameFromID = new GetNameFromID(sth.GetSessionCategoryName)
                };
        }
        #endregion

        /// <summary>
        /// The factory methods that build axis labels, hi/lo delegates or category IDs call sth, so
        /// it must exist before FillChartDetails runs.
        /// </summary>
        public ChartController()
        {
            this.sth = new STHelper();
        }

        /// <summary>
        /// Single public entry point. It returns the ChartBuilderArg that the setup and finalise
        /// steps populate. The order of the steps below matters, because every Setup and Fill
        /// method reads the fields assigned here and not parameters.
        /// </summary>
        public ChartBuilderArg CreateChart(ChartControllerData CCData, ChartScopeType Scope, ChartScopeDate ScopeDate, int ScopeID, bool IsChartCombined)
        {
            // These fields hold the call's inputs for the Setup and Fill methods. Each call
            // overwrites them, so one controller serves one chart build at a time.
            this.ccd = CCData;
            this.cdt = CCData.TrackerDataTable;
            this.scopeType = Scope;
            this.chartScopeID = ScopeID;
            this.chartScopeCombined = IsChartCombined;

            // Reset before setup so a value left on a reused ChartControllerData does not reach
            // FinaliseChart, which decides per-point or per-series colouring and legend entries
            // from this flag.
            this.ccd.IsTotalSeperatedChart = false;
            // A fresh result object per call. The Setup methods also clear its collections before
            // filling them.
            this.cba = new ChartBuilderArg();

            // The first and last dates are set before FillChartDetails and before the scope-date
            // default below, which reads FirstDate.
            ccd.FirstDate = GetFirstDate();
            ccd.LastDate = GetLastDate();
            // After this call ccd.ChartDetails.SetupChart is invoked directly, so ChartDetails and
            // its SetupChart must be non-null. Otherwise the Invoke throws.
            FillChartDetails(ccd);
            // With no scope date given, the year, month and day of the first date are used, with
            // DayOfWeek 0. ChartScopeDate takes its arguments as year, month, day of week, day, so
            // a first date in month 3 on day 14 gives (year, 3, 0, 14). A supplied scope date is
            // rebuilt field by field into a new instance.
            if (ScopeDate == null)
                scopeDate = new ChartScopeDate(ccd.FirstDate.Year, ccd.FirstDate.Month, 0, ccd.FirstDate.Day);
            else
                scopeDate = new ChartScopeDate(ScopeDate.Year, ScopeDate.Month, ScopeDate.DayOfWeek, ScopeDate.Day);

            // Runs the Setup method chosen by the chart's details. It fills cba.seriesCollection
            // and, except for the calendar setups, one chart area.
            this.ccd.ChartDetails.SetupChart.Invoke();
            FinaliseChart();

            return cba;
        }

        /// <summary>
        /// Post-processing shared by every chart. It requires SetupChart to have run, because it
        /// reads the series and chart areas in cba.
        /// </summary>
        private void FinaliseChart()
        {
            // A chart with no chart area is rejected unless it is a calendar chart. The calendar
            // Setup methods add no chart area, so they depend on ccd.IsCalendarChart being true to
            // get past this check.
            if (cba == null || (cba.chartAreasCollection.Count == 0 && !ccd.IsCalendarChart))
                throw new NullReferenceException();

            // Temporary list for sorting. The series are copied out, the collection is cleared,
            // and they are re-added in sorted order.
            System.Collections.Generic.List<Series> seriesList = new System.Collections.Generic.List<Series>();

            // A new tag object is attached to cba on each call and receives the date range and the
            // legend items built below.
            this.chartTagData = new ChartTagData();
            // Colours are requested from cp in the order series and points are visited below, so
            // the sort that follows decides which series receives which palette colour.
            ChartPalette cp = new ChartPalette(ccd.IsRatingChart);
            cba.tag = chartTagData;
            this.chartTagData.FirstDate = ccd.FirstDate;
            this.chartTagData.LastDate = ccd.LastDate;

            // Sorting is skipped for zero or one series. The rating comparer is used only for a
            // multi-series chart that is not a single chart and whose measurement includes the
            // Rating flag. Every other chart uses SeriesComparer.
            if (cba.seriesCollection.Count > 1)
            {
                foreach (Series s in cba.seriesCollection)
                    seriesList.Add(s);
                cba.seriesCollection.Clear();
                if (!ccd.IsSingleChart && ccd.ChartDetails.ChartMeasurement.HasFlag(ChartMeasurementType.Rating))
                    seriesList.Sort(SeriesRatingComparer);
                else
                    seriesList.Sort(SeriesComparer);
                foreach (Series s in seriesList)
                    cba.seriesCollection.Add(s);
            }
            foreach (Series s in cba.seriesCollection)
            {
                ChartCustomLegendItem cli = null;

                // Radar series all take palette position 0, so in a radar chart every series gets
                // the same colour. Border and marker use that colour as well.
                if (s.ChartType == SeriesChartType.Radar)
                {
                    s.Color = cp.GetColorPos(0);
                    s.BorderColor = s.Color;
                    s.MarkerColor = s.Color;
                }
                else if (s.ChartType == SeriesChartType.Doughnut)
                {
                    // A doughnut is coloured per point. In a rating chart the point's RATING value
                    // is parsed as an integer and shifted to a zero-based index, so rating 1 uses
                    // GetColorRating(0). int.Parse throws if that value is not an integer.
                    foreach (DataPoint dp in s.Points)
                    {
                        if (ccd.IsRatingChart)
                        {
                            int rating = int.Parse(dp[RATING].ToString());
                            dp.Color = cp.GetColorRating(rating - 1);
                        }
                        else
                            dp.Color = cp.GetNextColor();
                    }
                }
                else
                {
                    // In a total separated chart the series colour is left alone here, because the
                    // block below colours each point instead.
                    if (!ccd.IsTotalSeperatedChart)
                    {
                        s.Color = cp.GetNextColor();
                        s.BorderColor = s.Color;
                        s.MarkerColor = s.Color;
                    }
                }
                // Consecutive points that share a LegendText share one colour and one legend item.
                // A new colour and item are made whenever the text changes. For legend texts A, A,
                // B, both A points get the first colour drawn from the palette and B gets the next
                // one.
                if (ccd.IsTotalSeperatedChart)
                {
                    // For each data point, colour and add to a chart custom legend item
                    string lastLegendText = "";
                    System.Drawing.Color pointColour = new System.Drawing.Color();
                    foreach (DataPoint dp in s.Points)
                    {
                        if (lastLegendText != dp.LegendText)
                        {
                            lastLegendText = dp.LegendText;
                            pointColour = cp.GetNextColor();
                            dp.Color = pointColour;
                            cli = new ChartCustomLegendItem();
                            cli.BorderColor = dp.Color;
                            cli.MarkerColor = dp.Color;
                            cli.MarkerSelectedColor = DPSELECTEDCOLOR;
                            cli.Name = dp.LegendText;
                            cli.Tag = dp.Tag;
                        }
                        else
                            dp.Color = pointColour;
                        // In separated mode legend items are added here, inside the point loop,
                        // not by the per-series add further down.
                        this.chartTagData.ChartCustomLegend.Add(cli);
                    }
                }
                else
                {
                    // Non-separated mode gets one legend item per series, carrying the series
                    // colour, name and tag.
                    cli = new ChartCustomLegendItem();
                    cli.BorderColor = s.Color;
                    cli.MarkerColor = s.Color;
                    cli.MarkerSelectedColor = DPSELECTEDCOLOR;
                    cli.Name = s.Name;
                    cli.Tag = s.Tag;
                }
                // The tooltip moves from the series to its legend item, and the series tooltip is
                // blanked.
                if (s.ToolTip != null)
                {
                    cli.ToolTip = s.ToolTip;
                    s.ToolTip = string.Empty;
                }
                if (!ccd.IsTotalSeperatedChart)
                    this.chartTagData.ChartCustomLegend.Add(cli);
            }

            // Totals depend on the layout: calendar charts have no axes, so they take the calendar
            // totals path.
            if (ccd.IsCalendarChart)
                SetupCalendarTotals();
            else
                SetupAxisTotals();
        }

        #region Charting
        /// <summary>
        /// Every Setup method follows this pattern: clear the series and chart areas, set the
        /// caption from ChartDetails.Name, add the chart area, then choose a Fill method by the
        /// combined flag and the scope type. This one always uses a column chart area, and both
        /// branches may add several series.
        /// </summary>
        private void SetupAvgHighCharts()
        {
            this.cba.seriesCollection.Clear();
            this.cba.chartAreasCollection.Clear();
            this.cba.text = this.ccd.ChartDetails.Name;

            cba.chartAreasCollection.Add(InitChartArea(ChartTypeType.Column));
            // chartScopeCombined is the IsChartCombined argument of CreateChart. It chooses
            // between the Combined and Separated Fill methods.
            if (chartScopeCombined)
            {
                switch (this.scopeType)
                {
                    case ChartScopeType.Year:
                        this.cba.seriesCollection.AddRange(FillSeriesByYearAvgCombined());
                        break;
                    case ChartScopeType.Month:
                        this.cba.seriesCollection.AddRange(FillSeriesByMonthAvgCombined());
                        break;
                    case ChartScopeType.DayOfWeek:
                        this.cba.seriesCollection.AddRange(FillSeriesByDayOfWeekAvgCombined());
                        break;
                    case ChartScopeType.Day:
                        this.cba.seriesCollection.AddRange(FillSeriesByDayAvgCombined());
                        break;
                    // An unmatched scope adds no series. The chart area is already added, so
                    // FinaliseChart does not throw and the chart finishes empty.
                    default:
                        break;
                }
            }
            else
            {
                switch (this.scopeType)
                {
                    case ChartScopeType.Year:
                        this.cba.seriesCollection.AddRange(FillSeriesByYearAvgSeparated());
                        break;
                    case ChartScopeType.Month:
                        this.cba.seriesCollection.AddRange(FillSeriesByMonthAvgSeparated());
                        break;
                    case ChartScopeType.DayOfWeek:
                        this.cba.seriesCollection.AddRange(FillSeriesByDayOfWeekAvgSeparated());
                        break;
                    case ChartScopeType.Day:
                        this.cba.seriesCollection.AddRange(FillSeriesByDayAvgSeparated());
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Same dispatch as SetupAvgHighCharts, using the sum Fill methods. The chart area is
        /// always of column type.
        /// </summary>
        private void SetupSumCharts()
        {
            this.cba.seriesCollection.Clear();
            this.cba.chartAreasCollection.Clear();
            this.cba.text = this.ccd.ChartDetails.Name;

            cba.chartAreasCollection.Add(InitChartArea(ChartTypeType.Column));
            if (chartScopeCombined)
            {
                switch (this.scopeType)
                {
                    case ChartScopeType.Year:
                        this.cba.seriesCollection.AddRange(FillSeriesByYearSumCombined());
                        break;
                    case ChartScopeType.Month:
                        this.cba.seriesCollection.AddRange(FillSeriesByMonthSumCombined());
                        break;
                    case ChartScopeType.DayOfWeek:
                        this.cba.seriesCollection.AddRange(FillSeriesByDayOfWeekSumCombined());
                        break;
                    case ChartScopeType.Day:
                        this.cba.seriesCollection.AddRange(FillSeriesByDaySumCombined());
                        break;
                    default:
                        break;
                }
            }
            else
            {
                switch (this.scopeType)
                {
                    case ChartScopeType.Year:
                        this.cba.seriesCollection.AddRange(FillSeriesByYearSumSeparated());
                        break;
                    case ChartScopeType.Month:
                        this.cba.seriesCollection.AddRange(FillSeriesByMonthSumSeparated());
                        break;
                    case ChartScopeType.DayOfWeek:
                        this.cba.seriesCollection.AddRange(FillSeriesByDayOfWeekSumSeparated());
                        break;
                    case ChartScopeType.Day:
                        this.cba.seriesCollection.AddRange(FillSeriesByDaySumSeparated());
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Unlike the average and sum setups, the chart area type comes from
        /// ChartDetails.ChartType. Each branch adds exactly one series, so FinaliseChart skips
        /// sorting for these charts.
        /// </summary>
        private void SetupLocationCatRatDurationCharts()
        {
            this.cba.seriesCollection.Clear();
            this.cba.chartAreasCollection.Clear();
            this.cba.text = this.ccd.ChartDetails.Name;

            cba.chartAreasCollection.Add(InitChartArea(ccd.ChartDetails.ChartType));
            if (chartScopeCombined)
            {
                switch (this.scopeType)
                {
                    case ChartScopeType.Year:
                        this.cba.seriesCollection.Add(FillSeriesByCatRatForYearDurationCombined());
                        break;
                    case ChartScopeType.Month:
                        this.cba.seriesCollection.Add(FillSeriesByCatRatForMonthDurationCombined());
                        break;
                    case ChartScopeType.DayOfWeek:
                        this.cba.seriesCollection.Add(FillSeriesByCatRatForDayOfWeekDurationCombined());
                        break;
                    case ChartScopeType.Day:
                        this.cba.seriesCollection.Add(FillSeriesByCatRatForDayDurationCombined());
                        break;
                    default:
                        break;
                }
            }
            else
            {
                switch (this.scopeType)
                {
                    case ChartScopeType.Year:
                        this.cba.seriesCollection.Add(FillSeriesByCatRatForYearDurationSeperated());
                        break;
                    case ChartScopeType.Month:
                        this.cba.seriesCollection.Add(FillSeriesByCatRatForMonthDurationSeperated());
                        break;
                    case ChartScopeType.DayOfWeek:
                        this.cba.seriesCollection.Add(FillSeriesByCatRatForDayOfWeekDurationSeperated());
                        break;
                    case ChartScopeType.Day:
                        this.cba.seriesCollection.Add(FillSeriesByCatRatForDayDurationSeperated());
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Sum counterpart of SetupLocationCatRatDurationCharts: chart area typed from ChartDetails
        /// and one series per branch.
        /// </summary>
        private void SetupLocationCatRatSumCharts()
        {
            this.cba.seriesCollection.Clear();
            this.cba.chartAreasCollection.Clear();
            this.cba.text = this.ccd.ChartDetails.Name;

            cba.chartAreasCollection.Add(InitChartArea(ccd.ChartDetails.ChartType));
            if (chartScopeCombined)
            {
                switch (this.scopeType)
                {
                    case ChartScopeType.Year:
                        this.cba.seriesCollection.Add(FillSeriesByCatRatForYearSumCombined());
                        break;
                    case ChartScopeType.Month:
                        this.cba.seriesCollection.Add(FillSeriesByCatRatForMonthSumCombined());
                        break;
                    case ChartScopeType.DayOfWeek:
                        this.cba.seriesCollection.Add(FillSeriesByCatRatForDayOfWeekSumCombined());
                        break;
                    case ChartScopeType.Day:
                        this.cba.seriesCollection.Add(FillSeriesByCatRatForDaySumCombined());
                        break;
                    default:
                        break;
                }
            }
            else
            {
                switch (this.scopeType)
                {
                    case ChartScopeType.Year:
                        this.cba.seriesCollection.Add(FillSeriesByCatRatForYearSumSeperated());
                        break;
                    case ChartScopeType.Month:
                        this.cba.seriesCollection.Add(FillSeriesByCatRatForMonthSumSeperated());
                        break;
                    case ChartScopeType.DayOfWeek:
                        this.cba.seriesCollection.Add(FillSeriesByCatRatForDayOfWeekSumSeperated());
                        break;
                    case ChartScopeType.Day:
                        this.cba.seriesCollection.Add(FillSeriesByCatRatForDaySumSeperated());
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Setup for TotalWindAvg and TotalWindHi. The combined branch may add several series,
        /// while the separated branch adds exactly one, so in separated mode FinaliseChart has
        /// nothing to sort.
        /// </summary>
        private void SetupTotalAvgHighCharts()
        {
            this.cba.seriesCollection.Clear();
            this.cba.chartAreasCollection.Clear();
            this.cba.text = this.ccd.ChartDetails.Name;

            cba.chartAreasCollection.Add(InitChartArea(ChartTypeType.Column));
            if (chartScopeCombined)
            {
                switch (this.scopeType)
                {
                    case ChartScopeType.Year:
                        this.cba.seriesCollection.AddRange(FillSeriesByYearTotalAvgCombined());
                        break;
                    case ChartScopeType.Month:
                        this.cba.seriesCollection.AddRange(FillSeriesByMonthTotalAvgCombined());
                        break;
                    case ChartScopeType.DayOfWeek:
                        this.cba.seriesCollection.AddRange(FillSeriesByDayOfWeekTotalAvgCombined());
                        break;
                    case ChartScopeType.Day:
                        this.cba.seriesCollection.AddRange(FillSeriesByDayTotalAvgCombined());
                        break;
                    default:
                        break;
                }
            }
            else
            {
                switch (this.scopeType)
                {
                    case ChartScopeType.Year:
                        this.cba.seriesCollection.Add(FillSeriesByYearTotalAvgSeparated());
                        break;
                    case ChartScopeType.Month:
                        this.cba.seriesCollection.Add(FillSeriesByMonthTotalAvgSeparated());
                        break;
                    case ChartScopeType.DayOfWeek:
                        this.cba.seriesCollection.Add(FillSeriesByDayOfWeekTotalAvgSeparated());
                        break;
                    case ChartScopeType.Day:
                        this.cba.seriesCollection.Add(FillSeriesByDayTotalAvgSeparated());
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Sum counterpart of SetupTotalAvgHighCharts: column chart area, a range of series when
        /// combined and a single series when separated.
        /// </summary>
        private void SetupTotalSumCharts()
        {
            this.cba.seriesCollection.Clear();
            this.cba.chartAreasCollection.Clear();
            this.cba.text = this.ccd.ChartDetails.Name;

            cba.chartAreasCollection.Add(InitChartArea(ChartTypeType.Column));
            if (chartScopeCombined)
            {
                switch (this.scopeType)
                {
                    case ChartScopeType.Year:
                        this.cba.seriesCollection.AddRange(FillSeriesByYearTotalSumCombined());
                        break;
                    case ChartScopeType.Month:
                        this.cba.seriesCollection.AddRange(FillSeriesByMonthTotalSumCombined());
                        break;
                    case ChartScopeType.DayOfWeek:
                        this.cba.seriesCollection.AddRange(FillSeriesByDayOfWeekTotalSumCombined());
                        break;
                    case ChartScopeType.Day:
                        this.cba.seriesCollection.AddRange(FillSeriesByDayTotalSumCombined());
                        break;
                    default:
                        break;
                }
            }
            else
            {
                switch (this.scopeType)
                {
                    case ChartScopeType.Year:
                        this.cba.seriesCollection.Add(FillSeriesByYearTotalSumSeparated());
                        break;
                    case ChartScopeType.Month:
                        this.cba.seriesCollection.Add(FillSeriesByMonthTotalSumSeparated());
                        break;
                    case ChartScopeType.DayOfWeek:
                        this.cba.seriesCollection.Add(FillSeriesByDayOfWeekTotalSumSeparated());
                        break;
                    case ChartScopeType.Day:
                        this.cba.seriesCollection.Add(FillSeriesByDayTotalSumSeparated());
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Setup for TotalWindDirByDays and TotalWindDirBySessions. The chart area takes its type
        /// from ChartDetails, which is Radar for both, and each branch adds one series.
        /// FinaliseChart gives radar series palette position 0.
        /// </summary>
        private void SetupWindDirSumCharts()
        {
            this.cba.seriesCollection.Clear();
            this.cba.chartAreasCollection.Clear();
            this.cba.text = this.ccd.ChartDetails.Name;

            cba.chartAreasCollection.Add(InitChartArea(ccd.ChartDetails.ChartType));
            if (chartScopeCombined)
            {
                switch (this.scopeType)
                {
                    case ChartScopeType.Year:
                        this.cba.seriesCollection.Add(FillSeriesByYearWindDirSumCombined());
                        break;
                    case ChartScopeType.Month:
                        this.cba.seriesCollection.Add(FillSeriesByMonthWindDirSumCombined());
                        break;
                    case ChartScopeType.DayOfWeek:
                        this.cba.seriesCollection.Add(FillSeriesByDayOfWeekWindDirSumCombined());
                        break;
                    case ChartScopeType.Day:
                        this.cba.seriesCollection.Add(FillSeriesByDayWindDirSumCombined());
                        break;
                    default:
                        break;
                }
            }
            else
            {
                switch (this.scopeType)
                {
                    case ChartScopeType.Year:
                        this.cba.seriesCollection.Add(FillSeriesByYearWindDirSumSeparated());
                        break;
                    case ChartScopeType.Month:
                        this.cba.seriesCollection.Add(FillSeriesByMonthWindDirSumSeperated());
                        break;
                    case ChartScopeType.DayOfWeek:
                        this.cba.seriesCollection.Add(FillSeriesByDayOfWeekWindDirSumSeperated());
                        break;
                    case ChartScopeType.Day:
                        this.cba.seriesCollection.Add(FillSeriesByDayWindDirSumSeperated());
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Setup for TotalWindDirByDuration. It has the same structure as SetupWindDirSumCharts and
        /// calls the duration Fill methods.
        /// </summary>
        private void SetupWindDirSumDurationCharts()
        {
            this.cba.seriesCollection.Clear();
            this.cba.chartAreasCollection.Clear();
            this.cba.text = this.ccd.ChartDetails.Name;

            cba.chartAreasCollection.Add(InitChartArea(ccd.ChartDetails.ChartType));
            if (chartScopeCombined)
            {
                switch (this.scopeType)
                {
                    case ChartScopeType.Year:
                        this.cba.seriesCollection.Add(FillSeriesByYearWindDirSumDurationCombined());
                        break;
                    case ChartScopeType.Month:
                        this.cba.seriesCollection.Add(FillSeriesByMonthWindDirSumDurationCombined());
                        break;
                    case ChartScopeType.DayOfWeek:
                        this.cba.seriesCollection.Add(FillSeriesByDayOfWeekWindDirSumDurationCombined());
                        break;
                    case ChartScopeType.Day:
                        this.cba.seriesCollection.Add(FillSeriesByDayWindDirSumDurationCombined());
                        break;
                    default:
                        break;
                }
            }
            else
            {
                switch (this.scopeType)
                {
                    case ChartScopeType.Year:
                        this.cba.seriesCollection.Add(FillSeriesByYearWindDirSumDurationSeparated());
                        break;
                    case ChartScopeType.Month:
                        this.cba.seriesCollection.Add(FillSeriesByMonthWindDirSumDurationSeperated());
                        break;
                    case ChartScopeType.DayOfWeek:
                        this.cba.seriesCollection.Add(FillSeriesByDayOfWeekWindDirSumDurationSeperated());
                        break;
                    case ChartScopeType.Day:
                        this.cba.seriesCollection.Add(FillSeriesByDayWindDirSumDurationSeperated());
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Setup for both wind-direction-by-wind-speed charts, average and high. The same Fill
        /// methods serve both; only the ChartDetails they run with differ.
        /// </summary>
        private void SetupWindDirWindSpeedAvgHighCharts()
        {
            this.cba.seriesCollection.Clear();
            this.cba.chartAreasCollection.Clear();
            this.cba.text = this.ccd.ChartDetails.Name;

            cba.chartAreasCollection.Add(InitChartArea(ccd.ChartDetails.ChartType));
            if (chartScopeCombined)
            {
                switch (this.scopeType)
                {
                    case ChartScopeType.Year:
                        this.cba.seriesCollection.Add(FillSeriesByYearWindDirHighAvgCombined());
                        break;
                    case ChartScopeType.Month:
                        this.cba.seriesCollection.Add(FillSeriesByMonthWindDirHighAvgCombined());
                        break;
                    case ChartScopeType.DayOfWeek:
                        this.cba.seriesCollection.Add(FillSeriesByDayOfWeekWindDirHighAvgCombined());
                        break;
                    case ChartScopeType.Day:
                        this.cba.seriesCollection.Add(FillSeriesByDayWindDirHighAvgCombined());
                        break;
                    default:
                        break;
                }
            }
            else
            {
                switch (this.scopeType)
                {
                    case ChartScopeType.Year:
                        this.cba.seriesCollection.Add(FillSeriesByYearWindDirHighAvgSeparated());
                        break;
                    case ChartScopeType.Month:
                        this.cba.seriesCollection.Add(FillSeriesByMonthWindDirHighAvgSeperated());
                        break;
                    case ChartScopeType.DayOfWeek:
                        this.cba.seriesCollection.Add(FillSeriesByDayOfWeekWindDirHighAvgSeperated());
                        break;
                    case ChartScopeType.Day:
                        this.cba.seriesCollection.Add(FillSeriesByDayWindDirHighAvgSeperated());
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Calendar setup. It clears the chart areas and adds none back, which is why FinaliseChart
        /// lets an area-less chart through only when IsCalendarChart is set. All series come from
        /// FillSeriesByCalendarSum.
        /// </summary>
        private void SetupSumCalendarCharts()
        {
            this.cba.seriesCollection.Clear();
            this.cba.chartAreasCollection.Clear();
            this.cba.text = this.ccd.ChartDetails.Name;
            this.cba.seriesCollection.AddRange(FillSeriesByCalendarSum());
        }

        /// <summary>
        /// Same body as SetupSumCalendarCharts. It is the delegate used by both category calendar
        /// charts, for session counts and for duration.
        /// </summary>
        private void SetupTotalSumCalendarCharts()
        {
            this.cba.seriesCollection.Clear();
            this.cba.chartAreasCollection.Clear();
            this.cba.text = this.ccd.ChartDetails.Name;
            this.cba.seriesCollection.AddRange(FillSeriesByCalendarSum());
        }
        #endregion
    }
}
