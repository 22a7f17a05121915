/*
 * Builds the descriptor objects for column charts that group session data by a fin/foil ID or by a
 * kite/sail/wing ID. Each private method returns a newly populated ChartDetailsData that ties a
 * localized title and ChartNameEnum value to a set of measurement flags and a Y-axis label. It
 * also supplies four series delegates (by day, day of week, month and year), a chart setup
 * delegate, the ID column, the list of IDs present, and a delegate that maps an ID to a display
 * name. Average and high variants also name the session column to read, through HiColumn and
 * LoColumn. Nothing is cached, so every call asks sth for the ID column and rebuilds the ID list.
 */
using System;
using System.Linq;
using System.Windows.Forms.DataVisualization.Charting;

namespace Ixlano.ST.Charting
{
    public partial class ChartController
    {
        #region sumchart details

        /// <summary>
        /// Describes the per-fin/foil chart of GPS 100 averages. It and the other fin/foil builders
        /// take their IDs from GetUniqueFinFoilIDs. The kite/sail/wing builders further down pass
        /// their ID column to GetUniqueIDs instead.
        /// </summary>
        private ChartDetailsData FinFoilByGPS100Avg()
        {
            // IDColumn and IDList are computed right here, when the descriptor is built.
            // NameFromID, HiColumn and LoColumn are delegates bound to the sth instance current at
            // this moment and run later, so reassigning sth afterwards leaves them calling the old
            // object. HiColumn and LoColumn wrap the same getter, so both read one session column.
            return new ChartDetailsData
            {
                Name = Properties.Resources.Str_Chart_FinFoilByGPS100Avg,
                ChartMeasurement =
                    ChartMeasurementType.Average
                    |
                    ChartMeasurementType.GPS,
                ChartName = ChartNameEnum.FinFoilByGPS100Avg,
                ChartType = ChartTypeType.Column,
                AxisYName = Properties.Resources.Str_SpeedAvgU,
                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek =
                    new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetFinFoilIDColumn(),
                IDList = GetUniqueFinFoilIDs(),
                NameFromID = new GetNameFromID(sth.GetFinFoilName),
                HiColumn = new GetHiLoColumn(sth.GetSessionGPS100Column),
                LoColumn = new GetHiLoColumn(sth.GetSessionGPS100Column),
            };
        }

        /// <summary>
        /// High counterpart of FinFoilByGPS100Avg. The series, setup, ID and column delegates are
        /// identical, including the CalcAveragesFor* methods. Only the title, ChartName, the High
        /// flag in place of Average and the Str_SpeedHiU axis label differ, so any
        /// high-versus-average difference in the plot comes through those fields.
        /// </summary>
        private ChartDetailsData FinFoilByGPS100Hi()
        {
            // A new descriptor and new delegate instances are created on every call. A caller
            // holding an older descriptor keeps the ID list as it was when that descriptor was
            // built.
            return new ChartDetailsData
            {
                Name = Properties.Resources.Str_Chart_FinFoilByGPS100Hi,
                ChartName = ChartNameEnum.FinFoilByGPS100Hi,
                ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
                ChartType = ChartTypeType.Column,
                AxisYName = Properties.Resources.Str_SpeedHiU,
                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetFinFoilIDColumn(),
                IDList = GetUniqueFinFoilIDs(),
                NameFromID = new GetNameFromID(sth.GetFinFoilName),
                HiColumn = new GetHiLoColumn(sth.GetSessionGPS100Column),
                LoColumn = new GetHiLoColumn(sth.GetSessionGPS100Column),
            };
        }

        /// <summary>
        /// Average chart for the GPS 1hr session column. It differs from FinFoilByGPS100Avg only in
        /// the title, ChartName and the getter handed to HiColumn and LoColumn.
        /// </summary>
        private ChartDetailsData FinFoilByGPS1hrAvg()
        {
            // SeriesByDay, SeriesByDayOfWeek, SeriesByMonth, SeriesByYear and SetupChart each wrap
            // an instance method of this controller. The descriptor therefore keeps this
            // controller reachable for as long as it is held.
            return new ChartDetailsData
            {
                Name = Properties.Resources.Str_Chart_FinFoilByGPS1hrAvg,
                ChartName = ChartNameEnum.FinFoilByGPS1hrAvg,
                ChartMeasurement =
                    ChartMeasurementType.Average
                    |
                    ChartMeasurementType.GPS,
                ChartType = ChartTypeType.Column,
                AxisYName = Properties.Resources.Str_SpeedAvgU,
                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek =
                    new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetFinFoilIDColumn(),
                IDList = GetUniqueFinFoilIDs(),
                NameFromID = new GetNameFromID(sth.GetFinFoilName),
                HiColumn = new GetHiLoColumn(sth.GetSessionGPS1hrColumn),
                LoColumn = new GetHiLoColumn(sth.GetSessionGPS1hrColumn),
            };
        }

        /// <summary>
        /// High chart for the GPS 1hr column, paired with FinFoilByGPS1hrAvg. It shares that
        /// builder's series delegates and SetupAvgHighCharts.
        /// </summary>
        private ChartDetailsData FinFoilByGPS1hrHi()
        {
            // Each Avg/Hi pair in this file hands the same session column getter to both builders.
            // Editing the getter in only one member of a pair makes the two charts read different
            // columns.
            return new ChartDetailsData
            {
                Name = Properties.Resources.Str_Chart_FinFoilByGPS1hrHi,
                ChartName = ChartNameEnum.FinFoilByGPS1hrHi,
                ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
                ChartType = ChartTypeType.Column,
                AxisYName = Properties.Resources.Str_SpeedHiU,
                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetFinFoilIDColumn(),
                IDList = GetUniqueFinFoilIDs(),
                NameFromID = new GetNameFromID(sth.GetFinFoilName),
                HiColumn = new GetHiLoColumn(sth.GetSessionGPS1hrColumn),
                LoColumn = new GetHiLoColumn(sth.GetSessionGPS1hrColumn),
            };
        }

        /// <summary>
        /// Average chart for the GPS 250 session column, otherwise configured like the other
        /// fin/foil average builders.
        /// </summary>
        private ChartDetailsData FinFoilByGPS250Avg()
        {
            // ChartType is Column in every builder in this file. The Average and GPS flags and the
            // Str_SpeedAvgU label are shared by all GPS average builders, for fin/foil and
            // kite/sail/wing alike.
            return new ChartDetailsData
            {
                Name = Properties.Resources.Str_Chart_FinFoilByGPS250Avg,
                ChartName = ChartNameEnum.FinFoilByGPS250Avg,
                ChartMeasurement =
                    ChartMeasurementType.Average
                    |
                    ChartMeasurementType.GPS,
                ChartType = ChartTypeType.Column,
                AxisYName = Properties.Resources.Str_SpeedAvgU,
                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek =
                    new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetFinFoilIDColumn(),
                IDList = GetUniqueFinFoilIDs(),
                NameFromID = new GetNameFromID(sth.GetFinFoilName),
                HiColumn = new GetHiLoColumn(sth.GetSessionGPS250Column),
                LoColumn = new GetHiLoColumn(sth.GetSessionGPS250Column),
            };
        }

        /// <summary>
        /// High chart for the GPS 250 column, paired with FinFoilByGPS250Avg.
        /// </summary>
        private ChartDetailsData FinFoilByGPS250Hi()
        {
            // Str_SpeedHiU is used as the axis label unchanged, with no unit substitution. The
            // distance builders, by contrast, replace an @UN placeholder before assigning
            // AxisYName.
            return new ChartDetailsData
            {
                Name = Properties.Resources.Str_Chart_FinFoilByGPS250Hi,
                ChartName = ChartNameEnum.FinFoilByGPS250Hi,
                ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
                ChartType = ChartTypeType.Column,
                AxisYName = Properties.Resources.Str_SpeedHiU,
                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetFinFoilIDColumn(),
                IDList = GetUniqueFinFoilIDs(),
                NameFromID = new GetNameFromID(sth.GetFinFoilName),
                HiColumn = new GetHiLoColumn(sth.GetSessionGPS250Column),
                LoColumn = new GetHiLoColumn(sth.GetSessionGPS250Column),
            };
        }

        /// <summary>
        /// Average chart for the GPS 2s session column. As in every fin/foil builder, labels for
        /// the IDs in IDList come from sth.GetFinFoilName through NameFromID.
        /// </summary>
        private ChartDetailsData FinFoilByGPS2sAvg()
        {
            // ChartMeasurement is built with the bitwise OR operator, so the stored value carries
            // both the Average and GPS bits at once rather than either one.
            return new ChartDetailsData
            {
                Name = Properties.Resources.Str_Chart_FinFoilByGPS2sAvg,
                ChartName = ChartNameEnum.FinFoilByGPS2sAvg,
                ChartMeasurement =
                    ChartMeasurementType.Average
                    |
                    ChartMeasurementType.GPS,
                ChartType = ChartTypeType.Column,
                AxisYName = Properties.Resources.Str_SpeedAvgU,
                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek =
                    new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetFinFoilIDColumn(),
                IDList = GetUniqueFinFoilIDs(),
                NameFromID = new GetNameFromID(sth.GetFinFoilName),
                HiColumn = new GetHiLoColumn(sth.GetSessionGPS2sColumn),
                LoColumn = new GetHiLoColumn(sth.GetSessionGPS2sColumn),
            };
        }

        /// <summary>
        /// High chart for the GPS 2s column, paired with FinFoilByGPS2sAvg.
        /// </summary>
        private ChartDetailsData FinFoilByGPS2sHi()
        {
            // The High flag is combined with GPS, so it replaces only Average. The GPS bit stays
            // the same as in the average variant.
            return new ChartDetailsData
            {
                Name = Properties.Resources.Str_Chart_FinFoilByGPS2sHi,
                ChartName = ChartNameEnum.FinFoilByGPS2sHi,
                ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
                ChartType = ChartTypeType.Column,
                AxisYName = Properties.Resources.Str_SpeedHiU,
                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetFinFoilIDColumn(),
                IDList = GetUniqueFinFoilIDs(),
                NameFromID = new GetNameFromID(sth.GetFinFoilName),
                HiColumn = new GetHiLoColumn(sth.GetSessionGPS2sColumn),
                LoColumn = new GetHiLoColumn(sth.GetSessionGPS2sColumn),
            };
        }

        /// <summary>
        /// Average chart for the GPS 500 session column.
        /// </summary>
        private ChartDetailsData FinFoilByGPS500Avg()
        {
            // Only HiColumn and LoColumn point at a GPS 500 getter. Every other delegate and
            // property matches the other fin/foil average builders, apart from the title and
            // ChartName.
            return new ChartDetailsData
            {
                Name = Properties.Resources.Str_Chart_FinFoilByGPS500Avg,
                ChartName = ChartNameEnum.FinFoilByGPS500Avg,
                ChartMeasurement =
                    ChartMeasurementType.Average
                    |
                    ChartMeasurementType.GPS,
                ChartType = ChartTypeType.Column,
                AxisYName = Properties.Resources.Str_SpeedAvgU,
                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek =
                    new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetFinFoilIDColumn(),
                IDList = GetUniqueFinFoilIDs(),
                NameFromID = new GetNameFromID(sth.GetFinFoilName),
                HiColumn = new GetHiLoColumn(sth.GetSessionGPS500Column),
                LoColumn = new GetHiLoColumn(sth.GetSessionGPS500Column),
            };
        }

        /// <summary>
        /// High chart for the GPS 500 column, paired with FinFoilByGPS500Avg.
        /// </summary>
        private ChartDetailsData FinFoilByGPS500Hi()
        {
            // GetUniqueFinFoilIDs is called once per descriptor, here inside the initializer.
            // Building several descriptors in a row repeats that work each time.
            return new ChartDetailsData
            {
                Name = Properties.Resources.Str_Chart_FinFoilByGPS500Hi,
                ChartName = ChartNameEnum.FinFoilByGPS500Hi,
                ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
                ChartType = ChartTypeType.Column,
                AxisYName = Properties.Resources.Str_SpeedHiU,
                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetFinFoilIDColumn(),
                IDList = GetUniqueFinFoilIDs(),
                NameFromID = new GetNameFromID(sth.GetFinFoilName),
                HiColumn = new GetHiLoColumn(sth.GetSessionGPS500Column),
                LoColumn = new GetHiLoColumn(sth.GetSessionGPS500Column),
            };
        }

        /// <summary>
        /// Average chart for the GPS 5x10 session column.
        /// </summary>
        private ChartDetailsData FinFoilByGPS5x10Avg()
        {
            // The column getter is passed as a method group wrapped in GetHiLoColumn. It is not
            // invoked here, so which column it names is decided only when the chart code calls it.
            return new ChartDetailsData
            {
                Name = Properties.Resources.Str_Chart_FinFoilByGPS5x10Avg,
                ChartName = ChartNameEnum.FinFoilByGPS5x10Avg,
                ChartMeasurement =
                    ChartMeasurementType.Average
                    |
                    ChartMeasurementType.GPS,
                ChartType = ChartTypeType.Column,
                AxisYName = Properties.Resources.Str_SpeedAvgU,
                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek =
                    new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetFinFoilIDColumn(),
                IDList = GetUniqueFinFoilIDs(),
                NameFromID = new GetNameFromID(sth.GetFinFoilName),
                HiColumn = new GetHiLoColumn(sth.GetSessionGPS5x10Column),
                LoColumn = new GetHiLoColumn(sth.GetSessionGPS5x10Column),
            };
        }

        /// <summary>
        /// High chart for the GPS 5x10 column, paired with FinFoilByGPS5x10Avg.
        /// </summary>
        private ChartDetailsData FinFoilByGPS5x10Hi()
        {
            // HiColumn and LoColumn hold two separate delegate instances that both target
            // sth.GetSessionGPS5x10Column.
            return new ChartDetailsData
            {
                Name = Properties.Resources.Str_Chart_FinFoilByGPS5x10Hi,
                ChartName = ChartNameEnum.FinFoilByGPS5x10Hi,
                ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
                ChartType = ChartTypeType.Column,
                AxisYName = Properties.Resources.Str_SpeedHiU,
                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetFinFoilIDColumn(),
                IDList = GetUniqueFinFoilIDs(),
                NameFromID = new GetNameFromID(sth.GetFinFoilName),
                HiColumn = new GetHiLoColumn(sth.GetSessionGPS5x10Column),
                LoColumn = new GetHiLoColumn(sth.GetSessionGPS5x10Column),
            };
        }

        /// <summary>
        /// Average chart for the GPS NM session column.
        /// </summary>
        private ChartDetailsData FinFoilByGPSNMAvg()
        {
            // Apart from the column getter, title and ChartName, this initializer is identical to
            // every other fin/foil GPS average builder.
            return new ChartDetailsData
            {
                Name = Properties.Resources.Str_Chart_FinFoilByGPSNMAvg,
                ChartName = ChartNameEnum.FinFoilByGPSNMAvg,
                ChartMeasurement =
                    ChartMeasurementType.Average
                    |
                    ChartMeasurementType.GPS,
                ChartType = ChartTypeType.Column,
                AxisYName = Properties.Resources.Str_SpeedAvgU,
                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek =
                    new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetFinFoilIDColumn(),
                IDList = GetUniqueFinFoilIDs(),
                NameFromID = new GetNameFromID(sth.GetFinFoilName),
                HiColumn = new GetHiLoColumn(sth.GetSessionGPSNMColumn),
                LoColumn = new GetHiLoColumn(sth.GetSessionGPSNMColumn),
            };
        }

        /// <summary>
        /// High chart for the GPS NM column, paired with FinFoilByGPSNMAvg.
        /// </summary>
        private ChartDetailsData FinFoilByGPSNMHi()
        {
            // The same High and GPS flag pair and Str_SpeedHiU label are used by every fin/foil
            // GPS high builder.
            return new ChartDetailsData
            {
                Name = Properties.Resources.Str_Chart_FinFoilByGPSNMHi,
                ChartName = ChartNameEnum.FinFoilByGPSNMHi,
                ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
                ChartType = ChartTypeType.Column,
                AxisYName = Properties.Resources.Str_SpeedHiU,
                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetFinFoilIDColumn(),
                IDList = GetUniqueFinFoilIDs(),
                NameFromID = new GetNameFromID(sth.GetFinFoilName),
                HiColumn = new GetHiLoColumn(sth.GetSessionGPSNMColumn),
                LoColumn = new GetHiLoColumn(sth.GetSessionGPSNMColumn),
            };
        }

        /// <summary>
        /// Average chart for the GPS Alpha session column, the last fin/foil GPS average builder in
        /// this region.
        /// </summary>
        private ChartDetailsData FinFoilByGPSAlphaAvg()
        {
            // IDColumn comes from sth.GetFinFoilIDColumn() and NameFromID from sth.GetFinFoilName.
            // Both are read from sth, while the ID list comes from this controller's
            // GetUniqueFinFoilIDs.
            return new ChartDetailsData
            {
                Name = Properties.Resources.Str_Chart_FinFoilByGPSAlphaAvg,
                ChartName = ChartNameEnum.FinFoilByGPSAlphaAvg,
                ChartMeasurement =
                    ChartMeasurementType.Average
                    |
                    ChartMeasurementType.GPS,
                ChartType = ChartTypeType.Column,
                AxisYName = Properties.Resources.Str_SpeedAvgU,
                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek =
                    new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetFinFoilIDColumn(),
                IDList = GetUniqueFinFoilIDs(),
                NameFromID = new GetNameFromID(sth.GetFinFoilName),
                HiColumn = new GetHiLoColumn(sth.GetSessionGPSAlphaColumn),
                LoColumn = new GetHiLoColumn(sth.GetSessionGPSAlphaColumn),
            };
        }

        /// <summary>
        /// High chart for the GPS Alpha column, paired with FinFoilByGPSAlphaAvg. It is the last
        /// fin/foil builder in this region.
        /// </summary>
        private ChartDetailsData FinFoilByGPSAlphaHi()
        {
            // Like the other fin/foil builders, the series still use the CalcAveragesFor*
            // delegates and SetupAvgHighCharts despite the High flag.
            return new ChartDetailsData
            {
                Name = Properties.Resources.Str_Chart_FinFoilByGPSAlphaHi,
                ChartName = ChartNameEnum.FinFoilByGPSAlphaHi,
                ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
                ChartType = ChartTypeType.Column,
                AxisYName = Properties.Resources.Str_SpeedHiU,
                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetFinFoilIDColumn(),
                IDList = GetUniqueFinFoilIDs(),
                NameFromID = new GetNameFromID(sth.GetFinFoilName),
                HiColumn = new GetHiLoColumn(sth.GetSessionGPSAlphaColumn),
                LoColumn = new GetHiLoColumn(sth.GetSessionGPSAlphaColumn),
            };
        }

        /// <summary>
        /// Kite/sail/wing sum chart counting days. It uses the CalcDaysFor* series, SetupSumCharts
        /// and the Day flag, and sets no HiColumn or LoColumn because no per-session value column
        /// is read for this chart.
        /// </summary>
        private ChartDetailsData KiteSailWingByDays()
        {
            // sth.GetKiteSailWingIDColumn() is called twice here, once for IDColumn and once as
            // the argument to GetUniqueIDs. Both calls run while the descriptor is built.
            return new ChartDetailsData
            {
                Name = Properties.Resources.Str_Chart_KiteSailWingByDays,
                ChartName = ChartNameEnum.KiteSailWingByDays,
                ChartMeasurement = ChartMeasurementType.Day,
                ChartType = ChartTypeType.Column,
                AxisYName = Properties.Resources.Str_Days,
                SeriesByDay = new SumChartDataD(CalcDaysForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcDaysForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcDaysForMonth),
                SeriesByYear = new SumChartDataD(CalcDaysForYear),
                SetupChart = new SetupChartsFunc(SetupSumCharts),
                IDColumn = sth.GetKiteSailWingIDColumn(),
                IDList = GetUniqueIDs(sth.GetKiteSailWingIDColumn()),
                NameFromID = new GetNameFromID(sth.GetKiteSailWingName),
            };
        }
        /// <summary>
        /// Kite/sail/wing sum chart of distance, using the CalcDistanceFor* series and
        /// SetupSumCharts with the Distance flag alone.
        /// </summary>
        private ChartDetailsData KiteSailWingByDistance()
        {
            // The axis label is the Str_DistanceU resource with every @UN replaced by the
            // abbreviation sth.GetMeasureAbbrev gives for sth.GetSTDefSessionDistanceUnit(1). For
            // a resource text such as "Distance (@UN)" and an abbreviation "km", the label becomes
            // "Distance (km)". If the text has no @UN, it is used unchanged, and a null
            // abbreviation would simply remove the placeholder.
            return new ChartDetailsData
            {
                Name = Properties.Resources.Str_Chart_KiteSailWingByDistance,
                ChartName = ChartNameEnum.KiteSailWingByDistance,
                ChartMeasurement = ChartMeasurementType.Distance,
                ChartType = ChartTypeType.Column,
                AxisYName = Properties.Resources.Str_DistanceU.Replace("@UN", sth.GetMeasureAbbrev(sth.GetSTDefSessionDistanceUnit(1))),
                SeriesByDay = new SumChartDataD(CalcDistanceForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcDistanceForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcDistanceForMonth),
                SeriesByYear = new SumChartDataD(CalcDistanceForYear),
                SetupChart = new SetupChartsFunc(SetupSumCharts),
                IDColumn = sth.GetKiteSailWingIDColumn(),
                IDList = GetUniqueIDs(sth.GetKiteSailWingIDColumn()),
                NameFromID = new GetNameFromID(sth.GetKiteSailWingName),
            };
        }

        /// <summary>
        /// Kite/sail/wing sum chart of duration, using the CalcDurationFor* series, SetupSumCharts
        /// and the Duration flag.
        /// </summary>
        private ChartDetailsData KiteSailWingByDuration()
        {
            // Str_DurationHM is assigned as is. Unlike the distance label, no unit lookup or
            // placeholder substitution happens for duration.
            return new ChartDetailsData
            {
                Name = Properties.Resources.Str_Chart_KiteSailWingByDuration,
                ChartName = ChartNameEnum.KiteSailWingByDuration,
                ChartMeasurement = ChartMeasurementType.Duration,
                ChartType = ChartTypeType.Column,
                AxisYName = Properties.Resources.Str_DurationHM,
                SeriesByDay = new SumChartDataD(CalcDurationForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcDurationForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcDurationForMonth),
                SeriesByYear = new SumChartDataD(CalcDurationForYear),
                SetupChart = new SetupChartsFunc(SetupSumCharts),
                IDColumn = sth.GetKiteSailWingIDColumn(),
                IDList = GetUniqueIDs(sth.GetKiteSailWingIDColumn()),
                NameFromID = new GetNameFromID(sth.GetKiteSailWingName),
            };
        }
        /// <summary>
        /// Kite/sail/wing sum chart counting sessions, using the CalcSessionsFor* series,
        /// SetupSumCharts and the Session flag.
        /// </summary>
        private ChartDetailsData KiteSailWingBySessions()
        {
            // This is the last of the four sum builders that leave HiColumn and LoColumn unset.
            // The builders after it all set both columns and use SetupAvgHighCharts.
            return new ChartDetailsData
            {
                Name = Properties.Resources.Str_Chart_KiteSailWingBySessions,
                ChartName = ChartNameEnum.KiteSailWingBySessions,
                ChartMeasurement = ChartMeasurementType.Session,
                ChartType = ChartTypeType.Column,
                AxisYName = Properties.Resources.Str_Sessions,
                SeriesByDay = new SumChartDataD(CalcSessionsForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcSessionsForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcSessionsForMonth),
                SeriesByYear = new SumChartDataD(CalcSessionsForYear),
                SetupChart = new SetupChartsFunc(SetupSumCharts),
                IDColumn = sth.GetKiteSailWingIDColumn(),
                IDList = GetUniqueIDs(sth.GetKiteSailWingIDColumn()),
                NameFromID = new GetNameFromID(sth.GetKiteSailWingName),
            };
        }

        /// <summary>
        /// Per-kite/sail/wing average distance chart. It combines the Distance and Average flags,
        /// switches to the CalcAveragesFor* series and SetupAvgHighCharts, and reads the session
        /// distance column.
        /// </summary>
        private ChartDetailsData KiteSailWingByDistanceAvg()
        {
            // The axis label is built the same way as in KiteSailWingByDistance, by substituting
            // the unit abbreviation into Str_DistanceU. The average and sum distance charts
            // therefore share the same unit text.
            return new ChartDetailsData
            {
                Name = Properties.Resources.Str_Chart_KiteSailWingByDistanceAvg,
                ChartName = ChartNameEnum.KiteSailWingByDistanceAvg,
                ChartMeasurement = ChartMeasurementType.Distance | ChartMeasurementType.Average,
                ChartType = ChartTypeType.Column,
                AxisYName = Properties.Resources.Str_DistanceU.Replace("@UN", sth.GetMeasureAbbrev(sth.GetSTDefSessionDistanceUnit(1))),
                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetKiteSailWingIDColumn(),
                IDList = GetUniqueIDs(sth.GetKiteSailWingIDColumn()),
                NameFromID = new GetNameFromID(sth.GetKiteSailWingName),
                HiColumn = new GetHiLoColumn(sth.GetSessionDistanceColumn),
                LoColumn = new GetHiLoColumn(sth.GetSessionDistanceColumn),
            };
        }

        /// <summary>
        /// High counterpart of KiteSailWingByDistanceAvg. Only the title, ChartName and the High
        /// flag differ, and even the axis label is the same distance-with-unit text.
        /// </summary>
        private ChartDetailsData KiteSailWingByDistanceHi()
        {
            // HiColumn and LoColumn both wrap sth.GetSessionDistanceColumn. High and average
            // distance charts therefore read the same session distance values and are told apart
            // only by the flags.
            return new ChartDetailsData
            {
                Name = Properties.Resources.Str_Chart_KiteSailWingByDistanceHi,
                ChartName = ChartNameEnum.KiteSailWingByDistanceHi,
                ChartMeasurement = ChartMeasurementType.Distance | ChartMeasurementType.High,
                ChartType = ChartTypeType.Column,
                AxisYName = Properties.Resources.Str_DistanceU.Replace("@UN", sth.GetMeasureAbbrev(sth.GetSTDefSessionDistanceUnit(1))),
                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetKiteSailWingIDColumn(),
                IDList = GetUniqueIDs(sth.GetKiteSailWingIDColumn()),
                NameFromID = new GetNameFromID(sth.GetKiteSailWingName),
                HiColumn = new GetHiLoColumn(sth.GetSessionDistanceColumn),
                LoColumn = new GetHiLoColumn(sth.GetSessionDistanceColumn),
            };
        }
        /// <summary>
        /// Per-kite/sail/wing average duration chart, combining the Duration and Average flags and
        /// reading the session duration column.
        /// </summary>
        private ChartDetailsData KiteSailWingByDurationAvg()
        {
            // The axis label is the plain Str_DurationHM resource, the same one the duration sum
            // chart uses.
            return new ChartDetailsData
            {
                Name = Properties.Resources.Str_Chart_KiteSailWingByDurationAvg,
                ChartName = ChartNameEnum.KiteSailWingByDurationAvg,
                ChartMeasurement = ChartMeasurementType.Duration | ChartMeasurementType.Average,
                ChartType = ChartTypeType.Column,
                AxisYName = Properties.Resources.Str_DurationHM,
                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetKiteSailWingIDColumn(),
                IDList = GetUniqueIDs(sth.GetKiteSailWingIDColumn()),
                NameFromID = new GetNameFromID(sth.GetKiteSailWingName),
                HiColumn = new GetHiLoColumn(sth.GetSessionDurationColumn),
                LoColumn = new GetHiLoColumn(sth.GetSessionDurationColumn),
            };
        }
        /// <summary>
        /// High counterpart of KiteSailWingByDurationAvg, differing only in the title, ChartName
        /// and the High flag.
        /// </summary>
        private ChartDetailsData KiteSailWingByDurationHi()
        {
            // Both column delegates target sth.GetSessionDurationColumn, matching the average
            // duration builder exactly.
            return new ChartDetailsData
            {
                Name = Properties.Resources.Str_Chart_KiteSailWingByDurationHi,
                ChartName = ChartNameEnum.KiteSailWingByDurationHi,
                ChartMeasurement = ChartMeasurementType.Duration | ChartMeasurementType.High,
                ChartType = ChartTypeType.Column,
                AxisYName = Properties.Resources.Str_DurationHM,
                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetKiteSailWingIDColumn(),
                IDList = GetUniqueIDs(sth.GetKiteSailWingIDColumn()),
                NameFromID = new GetNameFromID(sth.GetKiteSailWingName),
                HiColumn = new GetHiLoColumn(sth.GetSessionDurationColumn),
                LoColumn = new GetHiLoColumn(sth.GetSessionDurationColumn),
            };
        }
        
        /// <summary>
        /// Per-kite/sail/wing GPS 100 average chart. It mirrors FinFoilByGPS100Avg but takes its ID
        /// column, ID list and names from the kite/sail/wing getters on sth.
        /// </summary>
        private ChartDetailsData KiteSailWingByGPS100Avg()
        {
            // IDList comes from GetUniqueIDs applied to the kite/sail/wing ID column, not from a
            // dedicated helper as in the fin/foil builders.
            return new ChartDetailsData
            {
                Name = Properties.Resources.Str_Chart_KiteSailWingByGPS100Avg,
                ChartName = ChartNameEnum.KiteSailWingByGPS100Avg,
                ChartMeasurement =
                    ChartMeasurementType.Average
                    |
                    ChartMeasurementType.GPS,
                ChartType = ChartTypeType.Column,
                AxisYName = Properties.Resources.Str_SpeedAvgU,
                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek =
                    new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetKiteSailWingIDColumn(),
                IDList = GetUniqueIDs(sth.GetKiteSailWingIDColumn()),
                NameFromID = new GetNameFromID(sth.GetKiteSailWingName),
                HiColumn = new GetHiLoColumn(sth.GetSessionGPS100Column),
                LoColumn = new GetHiLoColumn(sth.GetSessionGPS100Column),
            };
        }

        /// <summary>
        /// High counterpart of KiteSailWingByGPS100Avg, reading the same GPS 100 session column.
        /// </summary>
        private ChartDetailsData KiteSailWingByGPS100Hi()
        {
            // Only the High flag, title, ChartName and Str_SpeedHiU label separate this from the
            // average builder above.
            return new ChartDetailsData
            {
                Name = Properties.Resources.Str_Chart_KiteSailWingByGPS100Hi,
                ChartName = ChartNameEnum.KiteSailWingByGPS100Hi,
                ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
                ChartType = ChartTypeType.Column,
                AxisYName = Properties.Resources.Str_SpeedHiU,
                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek = new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetKiteSailWingIDColumn(),
                IDList = GetUniqueIDs(sth.GetKiteSailWingIDColumn()),
                NameFromID = new GetNameFromID(sth.GetKiteSailWingName),
                HiColumn = new GetHiLoColumn(sth.GetSessionGPS100Column),
                LoColumn = new GetHiLoColumn(sth.GetSessionGPS100Column),
            };
        }

        /// <summary>
        /// Per-kite/sail/wing GPS 1hr average chart, reading the GPS 1hr session column through
        /// both HiColumn and LoColumn.
        /// </summary>
        private ChartDetailsData KiteSailWingByGPS1hrAvg()
        {
            // Like every kite/sail/wing builder, this calls sth.GetKiteSailWingIDColumn() twice.
            // Both results must name the same column for the ID list to match IDColumn.
            return new ChartDetailsData
            {
                Name = Properties.Resources.Str_Chart_KiteSailWingByGPS1hrAvg,
                ChartName = ChartNameEnum.KiteSailWingByGPS1hrAvg,
                ChartMeasurement =
                    ChartMeasurementType.Average
                    |
                    ChartMeasurementType.GPS,
                ChartType = ChartTypeType.Column,
                AxisYName = Properties.Resources.Str_SpeedAvgU,
                SeriesByDay = new SumChartDataD(CalcAveragesForDay),
                SeriesByDayOfWeek =
                    new SumChartDataD(CalcAveragesForDayOfWeek),
                SeriesByMonth = new SumChartDataD(CalcAveragesForMonth),
                SeriesByYear = new SumChartDataD(CalcAveragesForYear),
                SetupChart = new SetupChartsFunc(SetupAvgHighCharts),
                IDColumn = sth.GetKiteSailWingIDColumn(),
                IDList = GetUniqueIDs(sth.GetKiteSailWingIDColumn()),
                NameFromID = new GetNameFromID(sth.GetKiteSailWingName),
                HiColumn = new GetHiLoColumn(sth.GetSessionGPS1hrColumn),
                LoColumn = new GetHiLoColumn(sth.GetSessionGPS1hrColumn),
            };
        }
        #endregion
    }
}
