/*
 * Builds the chart descriptors for boards and for fins/foils. Each private method returns a new
 * ChartDetailsData. It pairs the display name and ChartNameEnum value with the delegates that
 * produce series by day, day of week, month and year, the chart setup delegate, and the column, ID
 * list and name lookup that split the data per item. The charts take three shapes: sums
 * (Calc<Measure>For* with SetupSumCharts), averages and highs (CalcAveragesFor* with
 * SetupAvgHighCharts plus Hi/Lo column getters), and month calendars that fill only the day
 * series. Nothing is cached here, because every call asks sth and the ID helpers again.
 */
namespace Ixlano.ST.Charting
{
    using System;
    using System.Windows.Forms.DataVisualization.Charting;

    public partial class ChartController
    {
        #region Board Charts

        /// <summary>
        /// Builds the average session duration per board. Each call creates a new descriptor and
        /// calls GetUniqueIDs again, so the ID list is taken when this method runs and is not
        /// shared with descriptors built earlier.
        /// </summary>
        private ChartDetailsData BoardByDurationAvg()
        {
            // HiColumn and LoColumn both get sth.GetSessionDurationColumn, so both ends come from
            // one session column. The Calc delegates are bound to this controller, and the
            // GetHiLoColumn and GetNameFromID delegates are bound to the object held in sth at the
            // moment this initializer runs. Assigning a different object to sth later does not
            // redirect them.
            return new ChartDetailsData
            {
                Name = Ixlano.ST.Properties.Resources.Str_Chart_BoardByDurationAvg,
                ChartName = ChartNameEnum.BoardByDurationAvg,
                ChartMeasurement = ChartMeasurementType.Duration | ChartMeasurementType.Average,
                ChartType = ChartTypeType.Column,
                AxisYName = Ixlano.ST.Properties.Resources.Str_DurationHM,
                SeriesByDay = new SumChartDataD(this.CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(this.CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(this.CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(this.CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetBoardIDColumn(),
                IDList = GetUniqueIDs(sth.GetBoardIDColumn()),
                NameFromID = new GetNameFromID(sth.GetBoardName),
                HiColumn = new GetHiLoColumn(sth.GetSessionDurationColumn),
                LoColumn = new GetHiLoColumn(sth.GetSessionDurationColumn),
            };
        }

        /// <summary>
        /// Shares the CalcAveragesFor* delegates, SetupAvgHighCharts, the duration Hi/Lo columns
        /// and the axis label with BoardByDurationAvg. Only Name, ChartName and ChartMeasurement
        /// differ, so anything that shows highs instead of averages has to come from the High flag
        /// or the chart name.
        /// </summary>
        private ChartDetailsData BoardByDurationHi()
        {
            // ChartMeasurement is built with a bitwise OR, and operand order has no effect:
            // Duration | High here has the same value as High | Duration. The GPS charts below
            // write Average | GPS and GPS | High in different orders without any difference in
            // meaning.
            return new ChartDetailsData
            {
                Name = Ixlano.ST.Properties.Resources.Str_Chart_BoardByDurationHi,
                ChartName = ChartNameEnum.BoardByDurationHi,
                ChartMeasurement = ChartMeasurementType.Duration | ChartMeasurementType.High,
                ChartType = ChartTypeType.Column,
                AxisYName = Ixlano.ST.Properties.Resources.Str_DurationHM,
                SeriesByDay = new SumChartDataD(this.CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(this.CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(this.CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(this.CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetBoardIDColumn(),
                IDList = GetUniqueIDs(sth.GetBoardIDColumn()),
                NameFromID = new GetNameFromID(sth.GetBoardName),
                HiColumn = new GetHiLoColumn(sth.GetSessionDurationColumn),
                LoColumn = new GetHiLoColumn(sth.GetSessionDurationColumn),
            };
        }

        /// <summary>
        /// Averages per board the value read through sth.GetSessionGPS100Column. Unlike the
        /// duration pair, ChartMeasurement carries GPS instead of Duration, and the Y-axis label is
        /// Str_SpeedAvgU instead of Str_DurationHM.
        /// </summary>
        private ChartDetailsData BoardByGPS100Avg()
        {
            // Uses the same CalcAveragesFor* methods as the duration charts. Across the board
            // average and high charts, only HiColumn, LoColumn, the flags and the labels vary; the
            // series delegates and setup never change.
            return new ChartDetailsData
            {
                Name = Ixlano.ST.Properties.Resources.Str_Chart_BoardByGPS100Avg,
                ChartName = ChartNameEnum.BoardByGPS100Avg,
                ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS,
                ChartType = ChartTypeType.Column,
                AxisYName = Ixlano.ST.Properties.Resources.Str_SpeedAvgU,
                SeriesByDay = new SumChartDataD(this.CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(this.CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(this.CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(this.CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetBoardIDColumn(),
                IDList = GetUniqueIDs(sth.GetBoardIDColumn()),
                NameFromID = new GetNameFromID(sth.GetBoardName),
                HiColumn = new GetHiLoColumn(sth.GetSessionGPS100Column),
                LoColumn = new GetHiLoColumn(sth.GetSessionGPS100Column),
            };
        }

        /// <summary>
        /// High counterpart of BoardByGPS100Avg. It uses the same GetSessionGPS100Column getter for
        /// both Hi and Lo, with GPS | High in place of Average | GPS.
        /// </summary>
        private ChartDetailsData BoardByGPS100Hi()
        {
            // Besides Name, ChartName and ChartMeasurement, this Hi chart also changes AxisYName
            // to Str_SpeedHiU. Keep the label matched to the flag when editing either of the two
            // twins.
            return new ChartDetailsData
            {
                Name = Ixlano.ST.Properties.Resources.Str_Chart_BoardByGPS100Hi,
                ChartName = ChartNameEnum.BoardByGPS100Hi,
                ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
                ChartType = ChartTypeType.Column,
                AxisYName = Ixlano.ST.Properties.Resources.Str_SpeedHiU,
                SeriesByDay = new SumChartDataD(this.CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(this.CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(this.CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(this.CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetBoardIDColumn(),
                IDList = GetUniqueIDs(sth.GetBoardIDColumn()),
                NameFromID = new GetNameFromID(sth.GetBoardName),
                HiColumn = new GetHiLoColumn(sth.GetSessionGPS100Column),
                LoColumn = new GetHiLoColumn(sth.GetSessionGPS100Column),
            };
        }

        /// <summary>
        /// Same as BoardByGPS100Avg except for Name, ChartName and the column getter, which is
        /// GetSessionGPS1hrColumn. To add another GPS measure, copy an Avg/Hi pair and change those
        /// three members in both methods together, leaving the flags and labels as in the existing
        /// pairs.
        /// </summary>
        private ChartDetailsData BoardByGPS1hrAvg()
        {
            // sth.GetBoardIDColumn() is called twice in this initializer, once for IDColumn and
            // once as the argument to GetUniqueIDs. Both calls go to the same parameterless
            // getter, so IDList is built from the column that IDColumn names.
            return new ChartDetailsData
            {
                Name = Ixlano.ST.Properties.Resources.Str_Chart_BoardByGPS1hrAvg,
                ChartName = ChartNameEnum.BoardByGPS1hrAvg,
                ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS,
                ChartType = ChartTypeType.Column,
                AxisYName = Ixlano.ST.Properties.Resources.Str_SpeedAvgU,
                SeriesByDay = new SumChartDataD(this.CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(this.CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(this.CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(this.CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetBoardIDColumn(),
                IDList = GetUniqueIDs(sth.GetBoardIDColumn()),
                NameFromID = new GetNameFromID(sth.GetBoardName),
                HiColumn = new GetHiLoColumn(sth.GetSessionGPS1hrColumn),
                LoColumn = new GetHiLoColumn(sth.GetSessionGPS1hrColumn),
            };
        }

        /// <summary>
        /// High counterpart of BoardByGPS1hrAvg. Hi and Lo both read GetSessionGPS1hrColumn, and
        /// the flags are GPS | High.
        /// </summary>
        private ChartDetailsData BoardByGPS1hrHi()
        {
            // Every board chart in this region uses the board ID column for IDColumn and IDList,
            // and sth.GetBoardName for NameFromID. Changing one of these in a single method would
            // give that chart a different item set or naming than its siblings.
            return new ChartDetailsData
            {
                Name = Ixlano.ST.Properties.Resources.Str_Chart_BoardByGPS1hrHi,
                ChartName = ChartNameEnum.BoardByGPS1hrHi,
                ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
                ChartType = ChartTypeType.Column,
                AxisYName = Ixlano.ST.Properties.Resources.Str_SpeedHiU,
                SeriesByDay = new SumChartDataD(this.CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(this.CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(this.CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(this.CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetBoardIDColumn(),
                IDList = GetUniqueIDs(sth.GetBoardIDColumn()),
                NameFromID = new GetNameFromID(sth.GetBoardName),
                HiColumn = new GetHiLoColumn(sth.GetSessionGPS1hrColumn),
                LoColumn = new GetHiLoColumn(sth.GetSessionGPS1hrColumn),
            };
        }

        /// <summary>
        /// Average per board read through GetSessionGPS250Column. All other members match the other
        /// GPS average charts.
        /// </summary>
        private ChartDetailsData BoardByGPS250Avg()
        {
            // ChartType Column is shared by every chart in this file except the two board calendar
            // charts, which use CalendarMonth.
            return new ChartDetailsData
            {
                Name = Ixlano.ST.Properties.Resources.Str_Chart_BoardByGPS250Avg,
                ChartName = ChartNameEnum.BoardByGPS250Avg,
                ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS,
                ChartType = ChartTypeType.Column,
                AxisYName = Ixlano.ST.Properties.Resources.Str_SpeedAvgU,
                SeriesByDay = new SumChartDataD(this.CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(this.CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(this.CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(this.CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetBoardIDColumn(),
                IDList = GetUniqueIDs(sth.GetBoardIDColumn()),
                NameFromID = new GetNameFromID(sth.GetBoardName),
                HiColumn = new GetHiLoColumn(sth.GetSessionGPS250Column),
                LoColumn = new GetHiLoColumn(sth.GetSessionGPS250Column),
            };
        }

        /// <summary>
        /// High counterpart of BoardByGPS250Avg, reading GetSessionGPS250Column for both ends.
        /// </summary>
        private ChartDetailsData BoardByGPS250Hi()
        {
            // HiColumn and LoColumn name the same getter in every average or high chart here. A
            // chart that needed different columns for the two ends would have to set them
            // separately instead of copying this pair.
            return new ChartDetailsData
            {
                Name = Ixlano.ST.Properties.Resources.Str_Chart_BoardByGPS250Hi,
                ChartName = ChartNameEnum.BoardByGPS250Hi,
                ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
                ChartType = ChartTypeType.Column,
                AxisYName = Ixlano.ST.Properties.Resources.Str_SpeedHiU,
                SeriesByDay = new SumChartDataD(this.CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(this.CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(this.CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(this.CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetBoardIDColumn(),
                IDList = GetUniqueIDs(sth.GetBoardIDColumn()),
                NameFromID = new GetNameFromID(sth.GetBoardName),
                HiColumn = new GetHiLoColumn(sth.GetSessionGPS250Column),
                LoColumn = new GetHiLoColumn(sth.GetSessionGPS250Column),
            };
        }

        /// <summary>
        /// Average per board read through GetSessionGPS2sColumn, with the same delegates, setup and
        /// labels as the other GPS averages.
        /// </summary>
        private ChartDetailsData BoardByGPS2sAvg()
        {
            // C# allows the trailing comma after the last initializer member, so members can be
            // added or reordered without editing the neighbouring line.
            return new ChartDetailsData
            {
                Name = Ixlano.ST.Properties.Resources.Str_Chart_BoardByGPS2sAvg,
                ChartName = ChartNameEnum.BoardByGPS2sAvg,
                ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS,
                ChartType = ChartTypeType.Column,
                AxisYName = Ixlano.ST.Properties.Resources.Str_SpeedAvgU,
                SeriesByDay = new SumChartDataD(this.CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(this.CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(this.CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(this.CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetBoardIDColumn(),
                IDList = GetUniqueIDs(sth.GetBoardIDColumn()),
                NameFromID = new GetNameFromID(sth.GetBoardName),
                HiColumn = new GetHiLoColumn(sth.GetSessionGPS2sColumn),
                LoColumn = new GetHiLoColumn(sth.GetSessionGPS2sColumn),
            };
        }

        /// <summary>
        /// High counterpart of BoardByGPS2sAvg, reading GetSessionGPS2sColumn for both Hi and Lo.
        /// </summary>
        private ChartDetailsData BoardByGPS2sHi()
        {
            // SetupAvgHighCharts is named by every average and high descriptor in this file, board
            // and fin/foil alike. A change to it affects all of those charts at once.
            return new ChartDetailsData
            {
                Name = Ixlano.ST.Properties.Resources.Str_Chart_BoardByGPS2sHi,
                ChartName = ChartNameEnum.BoardByGPS2sHi,
                ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
                ChartType = ChartTypeType.Column,
                AxisYName = Ixlano.ST.Properties.Resources.Str_SpeedHiU,
                SeriesByDay = new SumChartDataD(this.CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(this.CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(this.CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(this.CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetBoardIDColumn(),
                IDList = GetUniqueIDs(sth.GetBoardIDColumn()),
                NameFromID = new GetNameFromID(sth.GetBoardName),
                HiColumn = new GetHiLoColumn(sth.GetSessionGPS2sColumn),
                LoColumn = new GetHiLoColumn(sth.GetSessionGPS2sColumn),
            };
        }

        /// <summary>
        /// Average per board read through GetSessionGPS500Column. Only Name, ChartName and the
        /// column getter differ from the other GPS averages.
        /// </summary>
        private ChartDetailsData BoardByGPS500Avg()
        {
            // Str_SpeedAvgU is assigned as stored. The distance labels further down are the only
            // ones here that substitute a unit into "@UN".
            return new ChartDetailsData
            {
                Name = Ixlano.ST.Properties.Resources.Str_Chart_BoardByGPS500Avg,
                ChartName = ChartNameEnum.BoardByGPS500Avg,
                ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS,
                ChartType = ChartTypeType.Column,
                AxisYName = Ixlano.ST.Properties.Resources.Str_SpeedAvgU,
                SeriesByDay = new SumChartDataD(this.CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(this.CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(this.CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(this.CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetBoardIDColumn(),
                IDList = GetUniqueIDs(sth.GetBoardIDColumn()),
                NameFromID = new GetNameFromID(sth.GetBoardName),
                HiColumn = new GetHiLoColumn(sth.GetSessionGPS500Column),
                LoColumn = new GetHiLoColumn(sth.GetSessionGPS500Column),
            };
        }

        /// <summary>
        /// High counterpart of BoardByGPS500Avg, reading GetSessionGPS500Column for both ends.
        /// </summary>
        private ChartDetailsData BoardByGPS500Hi()
        {
            return new ChartDetailsData
            {
                Name = Ixlano.ST.Properties.Resources.Str_Chart_BoardByGPS500Hi,
                ChartName = ChartNameEnum.BoardByGPS500Hi,
                ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
                ChartType = ChartTypeType.Column,
                AxisYName = Ixlano.ST.Properties.Resources.Str_SpeedHiU,
                SeriesByDay = new SumChartDataD(this.CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(this.CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(this.CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(this.CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetBoardIDColumn(),
                IDList = GetUniqueIDs(sth.GetBoardIDColumn()),
                NameFromID = new GetNameFromID(sth.GetBoardName),
                HiColumn = new GetHiLoColumn(sth.GetSessionGPS500Column),
                LoColumn = new GetHiLoColumn(sth.GetSessionGPS500Column),
            };
        }

        /// <summary>
        /// Average per board read through GetSessionGPS5x10Column, following the same GPS average
        /// pattern.
        /// </summary>
        private ChartDetailsData BoardByGPS5x10Avg()
        {
            return new ChartDetailsData
            {
                Name = Ixlano.ST.Properties.Resources.Str_Chart_BoardByGPS5x10Avg,
                ChartName = ChartNameEnum.BoardByGPS5x10Avg,
                ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS,
                ChartType = ChartTypeType.Column,
                AxisYName = Ixlano.ST.Properties.Resources.Str_SpeedAvgU,
                SeriesByDay = new SumChartDataD(this.CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(this.CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(this.CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(this.CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetBoardIDColumn(),
                IDList = GetUniqueIDs(sth.GetBoardIDColumn()),
                NameFromID = new GetNameFromID(sth.GetBoardName),
                HiColumn = new GetHiLoColumn(sth.GetSessionGPS5x10Column),
                LoColumn = new GetHiLoColumn(sth.GetSessionGPS5x10Column),
            };
        }

        /// <summary>
        /// High counterpart of BoardByGPS5x10Avg, reading GetSessionGPS5x10Column for both Hi and
        /// Lo.
        /// </summary>
        private ChartDetailsData BoardByGPS5x10Hi()
        {
            return new ChartDetailsData
            {
                Name = Ixlano.ST.Properties.Resources.Str_Chart_BoardByGPS5x10Hi,
                ChartName = ChartNameEnum.BoardByGPS5x10Hi,
                ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
                ChartType = ChartTypeType.Column,
                AxisYName = Ixlano.ST.Properties.Resources.Str_SpeedHiU,
                SeriesByDay = new SumChartDataD(this.CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(this.CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(this.CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(this.CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetBoardIDColumn(),
                IDList = GetUniqueIDs(sth.GetBoardIDColumn()),
                NameFromID = new GetNameFromID(sth.GetBoardName),
                HiColumn = new GetHiLoColumn(sth.GetSessionGPS5x10Column),
                LoColumn = new GetHiLoColumn(sth.GetSessionGPS5x10Column),
            };
        }

        /// <summary>
        /// Average per board read through GetSessionGPSNMColumn, following the same GPS average
        /// pattern.
        /// </summary>
        private ChartDetailsData BoardByGPSNMAvg()
        {
            return new ChartDetailsData
            {
                Name = Ixlano.ST.Properties.Resources.Str_Chart_BoardByGPSNMAvg,
                ChartName = ChartNameEnum.BoardByGPSNMAvg,
                ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS,
                ChartType = ChartTypeType.Column,
                AxisYName = Ixlano.ST.Properties.Resources.Str_SpeedAvgU,
                SeriesByDay = new SumChartDataD(this.CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(this.CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(this.CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(this.CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetBoardIDColumn(),
                IDList = GetUniqueIDs(sth.GetBoardIDColumn()),
                NameFromID = new GetNameFromID(sth.GetBoardName),
                HiColumn = new GetHiLoColumn(sth.GetSessionGPSNMColumn),
                LoColumn = new GetHiLoColumn(sth.GetSessionGPSNMColumn),
            };
        }

        /// <summary>
        /// High counterpart of BoardByGPSNMAvg, reading GetSessionGPSNMColumn for both ends.
        /// </summary>
        private ChartDetailsData BoardByGPSNMHi()
        {
            return new ChartDetailsData
            {
                Name = Ixlano.ST.Properties.Resources.Str_Chart_BoardByGPSNMHi,
                ChartName = ChartNameEnum.BoardByGPSNMHi,
                ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
                ChartType = ChartTypeType.Column,
                AxisYName = Ixlano.ST.Properties.Resources.Str_SpeedHiU,
                SeriesByDay = new SumChartDataD(this.CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(this.CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(this.CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(this.CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetBoardIDColumn(),
                IDList = GetUniqueIDs(sth.GetBoardIDColumn()),
                NameFromID = new GetNameFromID(sth.GetBoardName),
                HiColumn = new GetHiLoColumn(sth.GetSessionGPSNMColumn),
                LoColumn = new GetHiLoColumn(sth.GetSessionGPSNMColumn),
            };
        }

        /// <summary>
        /// Average per board read through GetSessionGPSAlphaColumn, following the same GPS average
        /// pattern.
        /// </summary>
        private ChartDetailsData BoardByGPSAlphaAvg()
        {
            return new ChartDetailsData
            {
                Name = Ixlano.ST.Properties.Resources.Str_Chart_BoardByGPSAlphaAvg,
                ChartName = ChartNameEnum.BoardByGPSAlphaAvg,
                ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS,
                ChartType = ChartTypeType.Column,
                AxisYName = Ixlano.ST.Properties.Resources.Str_SpeedAvgU,
                SeriesByDay = new SumChartDataD(this.CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(this.CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(this.CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(this.CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetBoardIDColumn(),
                IDList = GetUniqueIDs(sth.GetBoardIDColumn()),
                NameFromID = new GetNameFromID(sth.GetBoardName),
                HiColumn = new GetHiLoColumn(sth.GetSessionGPSAlphaColumn),
                LoColumn = new GetHiLoColumn(sth.GetSessionGPSAlphaColumn),
            };
        }

        /// <summary>
        /// High counterpart of BoardByGPSAlphaAvg, and the last of the nine board Avg/Hi pairs. Its
        /// Hi and Lo both read GetSessionGPSAlphaColumn.
        /// </summary>
        private ChartDetailsData BoardByGPSAlphaHi()
        {
            return new ChartDetailsData
            {
                Name = Ixlano.ST.Properties.Resources.Str_Chart_BoardByGPSAlphaHi,
                ChartName = ChartNameEnum.BoardByGPSAlphaHi,
                ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
                ChartType = ChartTypeType.Column,
                AxisYName = Ixlano.ST.Properties.Resources.Str_SpeedHiU,
                SeriesByDay = new SumChartDataD(this.CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(this.CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(this.CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(this.CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetBoardIDColumn(),
                IDList = GetUniqueIDs(sth.GetBoardIDColumn()),
                NameFromID = new GetNameFromID(sth.GetBoardName),
                HiColumn = new GetHiLoColumn(sth.GetSessionGPSAlphaColumn),
                LoColumn = new GetHiLoColumn(sth.GetSessionGPSAlphaColumn),
            };
        }

        /// <summary>
        /// Month-calendar chart of session duration per board. It sets only SeriesByDay, with
        /// CalcDurationForDay (the same sum delegate FinFoilByDuration uses), and passes
        /// SetupSumCalendarCharts instead of SetupSumCharts.
        /// </summary>
        private ChartDetailsData BoardByDurationCalendar()
        {
            // The day-of-week, month and year series are set to null explicitly, and HiColumn and
            // LoColumn are never assigned. Any code choosing a grouping for this descriptor
            // therefore finds a delegate only for the day series.
            return new ChartDetailsData
            {
                Name = Ixlano.ST.Properties.Resources.Str_Chart_BoardByDurationCalendar,
                ChartName = ChartNameEnum.BoardByDurationCalendar,
                ChartMeasurement = ChartMeasurementType.Duration | ChartMeasurementType.Calendar,
                ChartType = ChartTypeType.CalendarMonth,
                AxisYName = Ixlano.ST.Properties.Resources.Str_DurationHM,
                SeriesByDay = new SumChartDataD(this.CalcDurationForDay),
                SeriesByDayOfWeek = null,
                SeriesByMonth = null,
                SeriesByYear = null,
                SetupChart = new SetupChartsFunc(SetupSumCalendarCharts),
                IDColumn = sth.GetBoardIDColumn(),
                IDList = GetUniqueIDs(sth.GetBoardIDColumn()),
                NameFromID = new GetNameFromID(sth.GetBoardName),
            };
        }

        /// <summary>
        /// Month-calendar chart of session counts per board. It sets only SeriesByDay, with
        /// CalcSessionsForDay, which is also used by FinFoilBySessions.
        /// </summary>
        private ChartDetailsData BoardBySessionsCalendar()
        {
            // Differs from BoardByDurationCalendar only in Name, ChartName, the Session | Calendar
            // flags, the Str_Sessions label and the day delegate. The null groupings and the
            // calendar setup are the same.
            return new ChartDetailsData
            {
                Name = Ixlano.ST.Properties.Resources.Str_Chart_BoardBySessionsCalendar,
                ChartName = ChartNameEnum.BoardBySessionsCalendar,
                ChartMeasurement = ChartMeasurementType.Session | ChartMeasurementType.Calendar,
                ChartType = ChartTypeType.CalendarMonth,
                AxisYName = Ixlano.ST.Properties.Resources.Str_Sessions,
                SeriesByDay = new SumChartDataD(this.CalcSessionsForDay),
                SeriesByDayOfWeek = null,
                SeriesByMonth = null,
                SeriesByYear = null,
                SetupChart = new SetupChartsFunc(SetupSumCalendarCharts),
                IDColumn = sth.GetBoardIDColumn(),
                IDList = GetUniqueIDs(sth.GetBoardIDColumn()),
                NameFromID = new GetNameFromID(sth.GetBoardName),
            };
        }

        #endregion

        #region FinFoils

        /// <summary>
        /// Sum chart of days per fin/foil, with CalcDaysFor* for all four groupings and
        /// SetupSumCharts. HiColumn and LoColumn stay unset, as in every sum and calendar chart
        /// here.
        /// </summary>
        private ChartDetailsData FinFoilByDays()
        {
            // The ID list comes from GetUniqueFinFoilIDs(), not GetUniqueIDs(IDColumn): the
            // session table has no fin/foil ID column, only the four fin and foil slots. Keep this
            // pairing when adding a fin/foil chart, so it offers the same fin/foil set as its
            // siblings.
            return new ChartDetailsData
            {
                Name = Ixlano.ST.Properties.Resources.Str_Chart_FinFoilByDays,
                ChartName = ChartNameEnum.FinFoilByDays,
                ChartMeasurement = ChartMeasurementType.Day,
                ChartType = ChartTypeType.Column,
                AxisYName = Ixlano.ST.Properties.Resources.Str_Days,
                SeriesByDay = new SumChartDataD(this.CalcDaysForDay),
                SeriesByDayOfWeek = new SumChartDataD(this.CalcDaysForDayOfWeek),
                SeriesByMonth = new SumChartDataD(this.CalcDaysForMonth),
                SeriesByYear = new SumChartDataD(this.CalcDaysForYear),
                SetupChart = new SetupChartsFunc(SetupSumCharts),
                IDColumn = sth.GetFinFoilIDColumn(),
                IDList = GetUniqueFinFoilIDs(),
                NameFromID = new GetNameFromID(sth.GetFinFoilName),
            };
        }

        /// <summary>
        /// Sum of session distance per fin/foil, using CalcDistanceFor* for all four groupings and
        /// SetupSumCharts.
        /// </summary>
        private ChartDetailsData FinFoilByDistance()
        {
            // Replace swaps each "@UN" in the resource text for the abbreviation of the unit from
            // GetSTDefSessionDistanceUnit(1). For example, text "Distance (@UN)" with abbreviation
            // "km" gives "Distance (km)"; text without "@UN" comes back unchanged. The label is
            // fixed when the descriptor is built, so a later unit change shows only in a
            // descriptor built after it.
            return new ChartDetailsData
            {
                Name = Ixlano.ST.Properties.Resources.Str_Chart_FinFoilByDistance,
                ChartName = ChartNameEnum.FinFoilByDistance,
                ChartMeasurement = ChartMeasurementType.Distance,
                ChartType = ChartTypeType.Column,
                AxisYName = Ixlano.ST.Properties.Resources.Str_DistanceU.Replace("@UN", sth.GetMeasureAbbrev(sth.GetSTDefSessionDistanceUnit(1))),
                SeriesByDay = new SumChartDataD(this.CalcDistanceForDay),
                SeriesByDayOfWeek = new SumChartDataD(this.CalcDistanceForDayOfWeek),
                SeriesByMonth = new SumChartDataD(this.CalcDistanceForMonth),
                SeriesByYear = new SumChartDataD(this.CalcDistanceForYear),
                SetupChart = new SetupChartsFunc(SetupSumCharts),
                IDColumn = sth.GetFinFoilIDColumn(),
                IDList = GetUniqueFinFoilIDs(),
                NameFromID = new GetNameFromID(sth.GetFinFoilName),
            };
        }

        /// <summary>
        /// Sum of session duration per fin/foil, using CalcDurationFor* for all four groupings. Its
        /// day delegate is the one BoardByDurationCalendar also uses.
        /// </summary>
        private ChartDetailsData FinFoilByDuration()
        {
            return new ChartDetailsData
            {
                Name = Ixlano.ST.Properties.Resources.Str_Chart_FinFoilByDuration,
                ChartName = ChartNameEnum.FinFoilByDuration,
                ChartMeasurement = ChartMeasurementType.Duration,
                ChartType = ChartTypeType.Column,
                AxisYName = Ixlano.ST.Properties.Resources.Str_DurationHM,
                SeriesByDay = new SumChartDataD(this.CalcDurationForDay),
                SeriesByDayOfWeek = new SumChartDataD(this.CalcDurationForDayOfWeek),
                SeriesByMonth = new SumChartDataD(this.CalcDurationForMonth),
                SeriesByYear = new SumChartDataD(this.CalcDurationForYear),
                SetupChart = new SetupChartsFunc(SetupSumCharts),
                IDColumn = sth.GetFinFoilIDColumn(),
                IDList = GetUniqueFinFoilIDs(),
                NameFromID = new GetNameFromID(sth.GetFinFoilName),
            };
        }

        /// <summary>
        /// Sum of sessions per fin/foil, using CalcSessionsFor* for all four groupings and
        /// SetupSumCharts, with the Str_Sessions axis label.
        /// </summary>
        private ChartDetailsData FinFoilBySessions()
        {
            return new ChartDetailsData
            {
                Name = Ixlano.ST.Properties.Resources.Str_Chart_FinFoilBySessions,
                ChartName = ChartNameEnum.FinFoilBySessions,
                ChartMeasurement = ChartMeasurementType.Session,
                ChartType = ChartTypeType.Column,
                AxisYName = Ixlano.ST.Properties.Resources.Str_Sessions,
                SeriesByDay = new SumChartDataD(this.CalcSessionsForDay),
                SeriesByDayOfWeek = new SumChartDataD(this.CalcSessionsForDayOfWeek),
                SeriesByMonth = new SumChartDataD(this.CalcSessionsForMonth),
                SeriesByYear = new SumChartDataD(this.CalcSessionsForYear),
                SetupChart = new SetupChartsFunc(SetupSumCharts),
                IDColumn = sth.GetFinFoilIDColumn(),
                IDList = GetUniqueFinFoilIDs(),
                NameFromID = new GetNameFromID(sth.GetFinFoilName),
            };
        }

        /// <summary>
        /// Turns the distance sum into an average per fin/foil. It swaps in the CalcAveragesFor*
        /// delegates and SetupAvgHighCharts and adds Hi/Lo getters on GetSessionDistanceColumn; the
        /// fin/foil ID column, ID list and name lookup stay as in the sum charts.
        /// </summary>
        private ChartDetailsData FinFoilByDistanceAvg()
        {
            // The axis label repeats the "@UN" substitution from FinFoilByDistance. Each method
            // runs its own Replace, so changing the label in one does not change the other.
            return new ChartDetailsData
            {
                Name = Ixlano.ST.Properties.Resources.Str_Chart_FinFoilByDistanceAvg,
                ChartName = ChartNameEnum.FinFoilByDistanceAvg,
                ChartMeasurement = ChartMeasurementType.Distance | ChartMeasurementType.Average,
                ChartType = ChartTypeType.Column,
                AxisYName = Ixlano.ST.Properties.Resources.Str_DistanceU.Replace("@UN", sth.GetMeasureAbbrev(sth.GetSTDefSessionDistanceUnit(1))),
                SeriesByDay = new SumChartDataD(this.CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(this.CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(this.CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(this.CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetFinFoilIDColumn(),
                IDList = GetUniqueFinFoilIDs(),
                NameFromID = new GetNameFromID(sth.GetFinFoilName),
                HiColumn = new GetHiLoColumn(sth.GetSessionDistanceColumn),
                LoColumn = new GetHiLoColumn(sth.GetSessionDistanceColumn),
            };
        }

        /// <summary>
        /// High counterpart of FinFoilByDistanceAvg. Only Name, ChartName and the Distance | High
        /// flags differ; the same distance column serves both Hi and Lo.
        /// </summary>
        private ChartDetailsData FinFoilByDistanceHi()
        {
            return new ChartDetailsData
            {
                Name = Ixlano.ST.Properties.Resources.Str_Chart_FinFoilByDistanceHi,
                ChartName = ChartNameEnum.FinFoilByDistanceHi,
                ChartMeasurement = ChartMeasurementType.Distance | ChartMeasurementType.High,
                ChartType = ChartTypeType.Column,
                AxisYName = Ixlano.ST.Properties.Resources.Str_DistanceU.Replace("@UN", sth.GetMeasureAbbrev(sth.GetSTDefSessionDistanceUnit(1))),
                SeriesByDay = new SumChartDataD(this.CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(this.CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(this.CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(this.CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetFinFoilIDColumn(),
                IDList = GetUniqueFinFoilIDs(),
                NameFromID = new GetNameFromID(sth.GetFinFoilName),
                HiColumn = new GetHiLoColumn(sth.GetSessionDistanceColumn),
                LoColumn = new GetHiLoColumn(sth.GetSessionDistanceColumn),
            };
        }

        /// <summary>
        /// Average session duration per fin/foil. Apart from its name, ChartName and its three
        /// fin/foil ID members, it matches BoardByDurationAvg member for member.
        /// </summary>
        private ChartDetailsData FinFoilByDurationAvg()
        {
            return new ChartDetailsData
            {
                Name = Ixlano.ST.Properties.Resources.Str_Chart_FinFoilByDurationAvg,
                ChartName = ChartNameEnum.FinFoilByDurationAvg,
                ChartMeasurement = ChartMeasurementType.Duration | ChartMeasurementType.Average,
                ChartType = ChartTypeType.Column,
                AxisYName = Ixlano.ST.Properties.Resources.Str_DurationHM,
                SeriesByDay = new SumChartDataD(this.CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(this.CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(this.CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(this.CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetFinFoilIDColumn(),
                IDList = GetUniqueFinFoilIDs(),
                NameFromID = new GetNameFromID(sth.GetFinFoilName),
                HiColumn = new GetHiLoColumn(sth.GetSessionDurationColumn),
                LoColumn = new GetHiLoColumn(sth.GetSessionDurationColumn),
            };
        }

        /// <summary>
        /// High counterpart of FinFoilByDurationAvg and the last descriptor in this file. It uses
        /// Duration | High with the same duration column for both ends.
        /// </summary>
        private ChartDetailsData FinFoilByDurationHi()
        {
            // Moving this chart between items means changing IDColumn, IDList and NameFromID
            // together, as the board and fin/foil regions show. Mixing getters from the two
            // regions would pair one item's IDs with the other's names.
            return new ChartDetailsData
            {
                Name = Ixlano.ST.Properties.Resources.Str_Chart_FinFoilByDurationHi,
                ChartName = ChartNameEnum.FinFoilByDurationHi,
                ChartMeasurement = ChartMeasurementType.Duration | ChartMeasurementType.High,
                ChartType = ChartTypeType.Column,
                AxisYName = Ixlano.ST.Properties.Resources.Str_DurationHM,
                SeriesByDay = new SumChartDataD(this.CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(this.CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(this.CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(this.CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetFinFoilIDColumn(),
                IDList = GetUniqueFinFoilIDs(),
                NameFromID = new GetNameFromID(sth.GetFinFoilName),
                HiColumn = new GetHiLoColumn(sth.GetSessionDurationColumn),
                LoColumn = new GetHiLoColumn(sth.GetSessionDurationColumn),
            };
        }

        #endregion
    }
}
