/*
 * Builds the descriptors for the per-rider charts, one per-location calendar chart, and two
 * stacked totals split by session category and by rating. Each factory method returns a new
 * ChartDetailsData holding the display name, a chart-kind enum, measurement flags and an axis
 * label. It also holds four delegates that compute series by day, day of week, month and year, a
 * chart-setup delegate, and the ID column, ID list and name lookup that split the data into
 * series. Nothing is cached here. Every call fetches the ID column again and calls GetUniqueIDs
 * (GetRatingIDs for ratings) anew, so the ID list reflects the data present when the descriptor is
 * built.
 */
using System;
using System.Windows.Forms.DataVisualization.Charting;

namespace Ixlano.ST.Charting {
	public partial class ChartController {
		/// <summary>
		/// Calendar-month chart of session counts with one series per location. Only SeriesByDay is
		/// supplied; the day-of-week, month and year delegates are null, and invoking any of them
		/// would throw NullReferenceException. The location ID column is fetched twice: once stored
		/// as IDColumn and once passed to GetUniqueIDs. Both calls must yield the same column for
		/// the IDs in IDList to match values in IDColumn.
		/// </summary>
		private ChartDetailsData LocationBySessionsCalendar() { return new ChartDetailsData {
			Name = Properties.Resources.Str_Chart_LocationBySessionsCalendar,
			ChartName = ChartNameEnum.LocationBySessionsCalendar,
			ChartMeasurement = ChartMeasurementType.Session | ChartMeasurementType.Calendar,
			ChartType = ChartTypeType.CalendarMonth,
			AxisYName = Properties.Resources.Str_Sessions,
			SeriesByDay = CalcSessionsForDay,
			SeriesByDayOfWeek = null,
			SeriesByMonth = null,
			SeriesByYear = null,
			SetupChart = SetupSumCalendarCharts,
			IDColumn = sth.GetLocationIDColumn(),
			IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
			NameFromID = sth.GetLocationName
		};
		}

		/// <summary>
		/// Column chart counting days per rider, set up by SetupSumCharts. All four grain delegates
		/// come from the CalcDays family, so changing the grouping between day, weekday, month and
		/// year only changes which delegate runs, not what is measured. Unlike the Avg and Hi
		/// descriptors, it leaves HiColumn and LoColumn unset.
		/// </summary>
		private ChartDetailsData RiderByDays() { return new ChartDetailsData {
			Name = Properties.Resources.Str_Chart_RiderByDays,
			ChartName = ChartNameEnum.RiderByDays,
			ChartMeasurement = ChartMeasurementType.Day,
			ChartType = ChartTypeType.Column,
			AxisYName = Properties.Resources.Str_Days,
			SeriesByDay = CalcDaysForDay,
			SeriesByDayOfWeek = CalcDaysForDayOfWeek,
			SeriesByMonth = CalcDaysForMonth,
			SeriesByYear = CalcDaysForYear,
			SetupChart = SetupSumCharts,
			IDColumn = sth.GetRiderIDColumn(),
			IDList = GetUniqueIDs(sth.GetRiderIDColumn()),
			NameFromID = sth.GetRiderName
		};
		}

		private ChartDetailsData RiderByDistance() { return new ChartDetailsData {
			Name = Properties.Resources.Str_Chart_RiderByDistance,
			ChartName = ChartNameEnum.RiderByDistance,
			ChartMeasurement = ChartMeasurementType.Distance,
			ChartType = ChartTypeType.Column,
			AxisYName = Properties.Resources.Str_DistanceU.Replace("@UN", sth.GetMeasureAbbrev(sth.GetSTDefSessionDistanceUnit(1))),
			SeriesByDay = CalcDistanceForDay,
			SeriesByDayOfWeek = CalcDistanceForDayOfWeek,
			SeriesByMonth = CalcDistanceForMonth,
			SeriesByYear = CalcDistanceForYear,
			SetupChart = SetupSumCharts,
			IDColumn = sth.GetRiderIDColumn(),
			IDList = GetUniqueIDs(sth.GetRiderIDColumn()),
			NameFromID = sth.GetRiderName
		};
		}

		/// <summary>
		/// Summed session duration per rider, wired to the CalcDuration delegates and
		/// SetupSumCharts. The axis label is Str_DurationHM as stored, with no token substitution,
		/// unlike the distance descriptors.
		/// </summary>
		private ChartDetailsData RiderByDuration() { return new ChartDetailsData { 
			Name = Properties.Resources.Str_Chart_RiderByDuration,
			ChartName = ChartNameEnum.RiderByDuration,
			ChartMeasurement = ChartMeasurementType.Duration,
			ChartType = ChartTypeType.Column,
			AxisYName = Properties.Resources.Str_DurationHM,
			SeriesByDay = CalcDurationForDay,
			SeriesByDayOfWeek = CalcDurationForDayOfWeek,
			SeriesByMonth = CalcDurationForMonth,
			SeriesByYear = CalcDurationForYear,
			SetupChart = SetupSumCharts,
			IDColumn = sth.GetRiderIDColumn(),
			IDList = GetUniqueIDs(sth.GetRiderIDColumn()),
			NameFromID = sth.GetRiderName
		};
		}

		/// <summary>
		/// Session count per rider. CalcSessionsForDay is the same delegate the two sessions
		/// calendar descriptors use, so a change to that method affects the column view and both
		/// calendar views.
		/// </summary>
		private ChartDetailsData RiderBySessions() { return new ChartDetailsData {
			Name = Properties.Resources.Str_Chart_RiderBySessions,
			ChartName = ChartNameEnum.RiderBySessions,
			ChartMeasurement = ChartMeasurementType.Session,
			ChartType = ChartTypeType.Column,
			AxisYName = Properties.Resources.Str_Sessions,
			SeriesByDay = CalcSessionsForDay,
			SeriesByDayOfWeek = CalcSessionsForDayOfWeek,
			SeriesByMonth = CalcSessionsForMonth,
			SeriesByYear = CalcSessionsForYear,
			SetupChart = SetupSumCharts,
			IDColumn = sth.GetRiderIDColumn(),
			IDList = GetUniqueIDs(sth.GetRiderIDColumn()),
			NameFromID = sth.GetRiderName
		};
		}

		/// <summary>
		/// First of the GPS speed pairs; the 100, 1hr, 250, 2s, 500, 5x10, NM and Alpha pairs all
		/// follow this template. Within a pair, the delegates, setup, ID fields and columns are
		/// identical. Only Name, ChartName, AxisYName and the Average or High flag differ, so
		/// whatever separates averaging from taking the highest value can only be driven by
		/// ChartMeasurement or ChartName. HiColumn and LoColumn both receive the method group
		/// sth.GetSessionGPS100Column, passed as a delegate rather than called here.
		/// </summary>
		private ChartDetailsData RiderByGPS100Avg() { return new ChartDetailsData {
			Name = Properties.Resources.Str_Chart_RiderByGPS100Avg,
			ChartName = ChartNameEnum.RiderByGPS100Avg,
			ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS,
			ChartType = ChartTypeType.Column,
			AxisYName = Properties.Resources.Str_SpeedAvgU,
			SeriesByDay = CalcAveragesForDay,
			SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
			SeriesByMonth = CalcAveragesForMonth,
			SeriesByYear = CalcAveragesForYear,
			SetupChart = SetupAvgHighCharts,
			IDColumn = sth.GetRiderIDColumn(),
			IDList = GetUniqueIDs(sth.GetRiderIDColumn()),
			NameFromID = sth.GetRiderName,
			HiColumn = sth.GetSessionGPS100Column,
			LoColumn = sth.GetSessionGPS100Column
		};
		}

		/// <summary>
		/// High counterpart of RiderByGPS100Avg, with flags GPS | High and the label Str_SpeedHiU.
		/// It still uses the CalcAverages delegates and SetupAvgHighCharts, so the per-grain
		/// computation is shared with the average chart. The same column delegate fills both
		/// HiColumn and LoColumn.
		/// </summary>
		private ChartDetailsData RiderByGPS100Hi() { return new ChartDetailsData {
			Name = Properties.Resources.Str_Chart_RiderByGPS100Hi,
			ChartName = ChartNameEnum.RiderByGPS100Hi,
			ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
			ChartType = ChartTypeType.Column,
			AxisYName = Properties.Resources.Str_SpeedHiU,
			SeriesByDay = CalcAveragesForDay,
			SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
			SeriesByMonth = CalcAveragesForMonth,
			SeriesByYear = CalcAveragesForYear,
			SetupChart = SetupAvgHighCharts,
			IDColumn = sth.GetRiderIDColumn(),
			IDList = GetUniqueIDs(sth.GetRiderIDColumn()),
			NameFromID = sth.GetRiderName,
			HiColumn = sth.GetSessionGPS100Column,
			LoColumn = sth.GetSessionGPS100Column
		};
		}

		/// <summary>
		/// Average variant over sth.GetSessionGPS1hrColumn. Writing the flags as Average | GPS here
		/// and GPS | High in the High variants makes no difference to the value, because bitwise OR
		/// on enum flags is order-independent.
		/// </summary>
		private ChartDetailsData RiderByGPS1hrAvg() { return new ChartDetailsData {
			Name = Properties.Resources.Str_Chart_RiderByGPS1hrAvg,
			ChartName = ChartNameEnum.RiderByGPS1hrAvg,
			ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS,
			ChartType = ChartTypeType.Column,
			AxisYName = Properties.Resources.Str_SpeedAvgU,
			SeriesByDay = CalcAveragesForDay,
			SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
			SeriesByMonth = CalcAveragesForMonth,
			SeriesByYear = CalcAveragesForYear,
			SetupChart = SetupAvgHighCharts,
			IDColumn = sth.GetRiderIDColumn(),
			IDList = GetUniqueIDs(sth.GetRiderIDColumn()),
			NameFromID = sth.GetRiderName,
			HiColumn = sth.GetSessionGPS1hrColumn,
			LoColumn = sth.GetSessionGPS1hrColumn
		};
		}

		/// <summary>
		/// High variant over sth.GetSessionGPS1hrColumn. Nothing links it to RiderByGPS1hrAvg
		/// except matching values, so when editing the pair, keep the column delegate, Name and
		/// ChartName in step by hand.
		/// </summary>
		private ChartDetailsData RiderByGPS1hrHi() { return new ChartDetailsData {
			Name = Properties.Resources.Str_Chart_RiderByGPS1hrHi,
			ChartName = ChartNameEnum.RiderByGPS1hrHi,
			ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
			ChartType = ChartTypeType.Column,
			AxisYName = Properties.Resources.Str_SpeedHiU,
			SeriesByDay = CalcAveragesForDay,
			SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
			SeriesByMonth = CalcAveragesForMonth,
			SeriesByYear = CalcAveragesForYear,
			SetupChart = SetupAvgHighCharts,
			IDColumn = sth.GetRiderIDColumn(),
			IDList = GetUniqueIDs(sth.GetRiderIDColumn()),
			NameFromID = sth.GetRiderName,
			HiColumn = sth.GetSessionGPS1hrColumn,
			LoColumn = sth.GetSessionGPS1hrColumn
		};
		}

		/// <summary>
		/// Average variant reading sth.GetSessionGPS250Column. Because the column is passed as a
		/// method group, that getter runs only when whatever holds HiColumn or LoColumn invokes it,
		/// not when this descriptor is built.
		/// </summary>
		private ChartDetailsData RiderByGPS250Avg() { return new ChartDetailsData {
			Name = Properties.Resources.Str_Chart_RiderByGPS250Avg,
			ChartName = ChartNameEnum.RiderByGPS250Avg,
			ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS,
			ChartType = ChartTypeType.Column,
			AxisYName = Properties.Resources.Str_SpeedAvgU,
			SeriesByDay = CalcAveragesForDay,
			SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
			SeriesByMonth = CalcAveragesForMonth,
			SeriesByYear = CalcAveragesForYear,
			SetupChart = SetupAvgHighCharts,
			IDColumn = sth.GetRiderIDColumn(),
			IDList = GetUniqueIDs(sth.GetRiderIDColumn()),
			NameFromID = sth.GetRiderName,
			HiColumn = sth.GetSessionGPS250Column,
			LoColumn = sth.GetSessionGPS250Column
		};
		}

		/// <summary>
		/// High variant for the 250 column. Both speed labels, Str_SpeedAvgU and Str_SpeedHiU, are
		/// used as stored; no unit token is substituted into them, in contrast to the distance
		/// labels.
		/// </summary>
		private ChartDetailsData RiderByGPS250Hi() { return new ChartDetailsData {
			Name = Properties.Resources.Str_Chart_RiderByGPS250Hi,
			ChartName = ChartNameEnum.RiderByGPS250Hi,
			ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
			ChartType = ChartTypeType.Column,
			AxisYName = Properties.Resources.Str_SpeedHiU,
			SeriesByDay = CalcAveragesForDay,
			SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
			SeriesByMonth = CalcAveragesForMonth,
			SeriesByYear = CalcAveragesForYear,
			SetupChart = SetupAvgHighCharts,
			IDColumn = sth.GetRiderIDColumn(),
			IDList = GetUniqueIDs(sth.GetRiderIDColumn()),
			NameFromID = sth.GetRiderName,
			HiColumn = sth.GetSessionGPS250Column,
			LoColumn = sth.GetSessionGPS250Column
		};
		}

		/// <summary>
		/// Average variant for sth.GetSessionGPS2sColumn. Apart from that column, it is identical
		/// to the other GPS Avg descriptors.
		/// </summary>
		private ChartDetailsData RiderByGPS2sAvg() { return new ChartDetailsData {
			Name = Properties.Resources.Str_Chart_RiderByGPS2sAvg,
			ChartName = ChartNameEnum.RiderByGPS2sAvg,
			ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS,
			ChartType = ChartTypeType.Column,
			AxisYName = Properties.Resources.Str_SpeedAvgU,
			SeriesByDay = CalcAveragesForDay,
			SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
			SeriesByMonth = CalcAveragesForMonth,
			SeriesByYear = CalcAveragesForYear,
			SetupChart = SetupAvgHighCharts,
			IDColumn = sth.GetRiderIDColumn(),
			IDList = GetUniqueIDs(sth.GetRiderIDColumn()),
			NameFromID = sth.GetRiderName,
			HiColumn = sth.GetSessionGPS2sColumn,
			LoColumn = sth.GetSessionGPS2sColumn
		};
		}

		/// <summary>
		/// High variant for sth.GetSessionGPS2sColumn, sharing everything but Name, ChartName,
		/// flags and label with RiderByGPS2sAvg.
		/// </summary>
		private ChartDetailsData RiderByGPS2sHi() { return new ChartDetailsData {
			Name = Properties.Resources.Str_Chart_RiderByGPS2sHi,
			ChartName = ChartNameEnum.RiderByGPS2sHi,
			ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
			ChartType = ChartTypeType.Column,
			AxisYName = Properties.Resources.Str_SpeedHiU,
			SeriesByDay = CalcAveragesForDay,
			SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
			SeriesByMonth = CalcAveragesForMonth,
			SeriesByYear = CalcAveragesForYear,
			SetupChart = SetupAvgHighCharts,
			IDColumn = sth.GetRiderIDColumn(),
			IDList = GetUniqueIDs(sth.GetRiderIDColumn()),
			NameFromID = sth.GetRiderName,
			HiColumn = sth.GetSessionGPS2sColumn,
			LoColumn = sth.GetSessionGPS2sColumn
		};
		}

		/// <summary>
		/// Average variant for sth.GetSessionGPS500Column. As in every rider descriptor, IDList is
		/// built from the rider ID column, so there is one series per distinct rider ID found
		/// there.
		/// </summary>
		private ChartDetailsData RiderByGPS500Avg() { return new ChartDetailsData {
			Name = Properties.Resources.Str_Chart_RiderByGPS500Avg,
			ChartName = ChartNameEnum.RiderByGPS500Avg,
			ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS,
			ChartType = ChartTypeType.Column,
			AxisYName = Properties.Resources.Str_SpeedAvgU,
			SeriesByDay = CalcAveragesForDay,
			SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
			SeriesByMonth = CalcAveragesForMonth,
			SeriesByYear = CalcAveragesForYear,
			SetupChart = SetupAvgHighCharts,
			IDColumn = sth.GetRiderIDColumn(),
			IDList = GetUniqueIDs(sth.GetRiderIDColumn()),
			NameFromID = sth.GetRiderName,
			HiColumn = sth.GetSessionGPS500Column,
			LoColumn = sth.GetSessionGPS500Column
		};
		}

		/// <summary>
		/// High variant for sth.GetSessionGPS500Column. It uses the same averaging delegates and
		/// setup as its Avg partner.
		/// </summary>
		private ChartDetailsData RiderByGPS500Hi() { return new ChartDetailsData {
			Name = Properties.Resources.Str_Chart_RiderByGPS500Hi,
			ChartName = ChartNameEnum.RiderByGPS500Hi,
			ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
			ChartType = ChartTypeType.Column,
			AxisYName = Properties.Resources.Str_SpeedHiU,
			SeriesByDay = CalcAveragesForDay,
			SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
			SeriesByMonth = CalcAveragesForMonth,
			SeriesByYear = CalcAveragesForYear,
			SetupChart = SetupAvgHighCharts,
			IDColumn = sth.GetRiderIDColumn(),
			IDList = GetUniqueIDs(sth.GetRiderIDColumn()),
			NameFromID = sth.GetRiderName,
			HiColumn = sth.GetSessionGPS500Column,
			LoColumn = sth.GetSessionGPS500Column
		};
		}

		/// <summary>
		/// Average variant for sth.GetSessionGPS5x10Column. HiColumn and LoColumn point to the same
		/// getter, just as in every other Avg and Hi descriptor here.
		/// </summary>
		private ChartDetailsData RiderByGPS5x10Avg() { return new ChartDetailsData {
			Name = Properties.Resources.Str_Chart_RiderByGPS5x10Avg,
			ChartName = ChartNameEnum.RiderByGPS5x10Avg,
			ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS,
			ChartType = ChartTypeType.Column,
			AxisYName = Properties.Resources.Str_SpeedAvgU,
			SeriesByDay = CalcAveragesForDay,
			SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
			SeriesByMonth = CalcAveragesForMonth,
			SeriesByYear = CalcAveragesForYear,
			SetupChart = SetupAvgHighCharts,
			IDColumn = sth.GetRiderIDColumn(),
			IDList = GetUniqueIDs(sth.GetRiderIDColumn()),
			NameFromID = sth.GetRiderName,
			HiColumn = sth.GetSessionGPS5x10Column,
			LoColumn = sth.GetSessionGPS5x10Column
		};
		}

		/// <summary>
		/// High variant for sth.GetSessionGPS5x10Column. Only the flags, names and axis label
		/// separate it from RiderByGPS5x10Avg.
		/// </summary>
		private ChartDetailsData RiderByGPS5x10Hi() { return new ChartDetailsData {
			Name = Properties.Resources.Str_Chart_RiderByGPS5x10Hi,
			ChartName = ChartNameEnum.RiderByGPS5x10Hi,
			ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
			ChartType = ChartTypeType.Column,
			AxisYName = Properties.Resources.Str_SpeedHiU,
			SeriesByDay = CalcAveragesForDay,
			SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
			SeriesByMonth = CalcAveragesForMonth,
			SeriesByYear = CalcAveragesForYear,
			SetupChart = SetupAvgHighCharts,
			IDColumn = sth.GetRiderIDColumn(),
			IDList = GetUniqueIDs(sth.GetRiderIDColumn()),
			NameFromID = sth.GetRiderName,
			HiColumn = sth.GetSessionGPS5x10Column,
			LoColumn = sth.GetSessionGPS5x10Column
		};
		}

		/// <summary>
		/// Average variant for sth.GetSessionGPSNMColumn, using SetupAvgHighCharts rather than the
		/// summing setup used by the count, distance and duration totals.
		/// </summary>
		private ChartDetailsData RiderByGPSNMAvg() { return new ChartDetailsData {
			Name = Properties.Resources.Str_Chart_RiderByGPSNMAvg,
			ChartName = ChartNameEnum.RiderByGPSNMAvg,
			ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS,
			ChartType = ChartTypeType.Column,
			AxisYName = Properties.Resources.Str_SpeedAvgU,
			SeriesByDay = CalcAveragesForDay,
			SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
			SeriesByMonth = CalcAveragesForMonth,
			SeriesByYear = CalcAveragesForYear,
			SetupChart = SetupAvgHighCharts,
			IDColumn = sth.GetRiderIDColumn(),
			IDList = GetUniqueIDs(sth.GetRiderIDColumn()),
			NameFromID = sth.GetRiderName,
			HiColumn = sth.GetSessionGPSNMColumn,
			LoColumn = sth.GetSessionGPSNMColumn
		};
		}

		/// <summary>
		/// High variant for sth.GetSessionGPSNMColumn. It names series through sth.GetRiderName,
		/// like every rider descriptor.
		/// </summary>
		private ChartDetailsData RiderByGPSNMHi() { return new ChartDetailsData {
			Name = Properties.Resources.Str_Chart_RiderByGPSNMHi,
			ChartName = ChartNameEnum.RiderByGPSNMHi,
			ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
			ChartType = ChartTypeType.Column,
			AxisYName = Properties.Resources.Str_SpeedHiU,
			SeriesByDay = CalcAveragesForDay,
			SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
			SeriesByMonth = CalcAveragesForMonth,
			SeriesByYear = CalcAveragesForYear,
			SetupChart = SetupAvgHighCharts,
			IDColumn = sth.GetRiderIDColumn(),
			IDList = GetUniqueIDs(sth.GetRiderIDColumn()),
			NameFromID = sth.GetRiderName,
			HiColumn = sth.GetSessionGPSNMColumn,
			LoColumn = sth.GetSessionGPSNMColumn
		};
		}

		/// <summary>
		/// Average variant for sth.GetSessionGPSAlphaColumn. The rider ID column is obtained twice,
		/// once for IDColumn and once inside GetUniqueIDs, and both must be the same column for the
		/// list to match.
		/// </summary>
		private ChartDetailsData RiderByGPSAlphaAvg() { return new ChartDetailsData {
			Name = Properties.Resources.Str_Chart_RiderByGPSAlphaAvg,
			ChartName = ChartNameEnum.RiderByGPSAlphaAvg,
			ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS,
			ChartType = ChartTypeType.Column,
			AxisYName = Properties.Resources.Str_SpeedAvgU,
			SeriesByDay = CalcAveragesForDay,
			SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
			SeriesByMonth = CalcAveragesForMonth,
			SeriesByYear = CalcAveragesForYear,
			SetupChart = SetupAvgHighCharts,
			IDColumn = sth.GetRiderIDColumn(),
			IDList = GetUniqueIDs(sth.GetRiderIDColumn()),
			NameFromID = sth.GetRiderName,
			HiColumn = sth.GetSessionGPSAlphaColumn,
			LoColumn = sth.GetSessionGPSAlphaColumn
		};
		}

		/// <summary>
		/// High variant for sth.GetSessionGPSAlphaColumn, the last of the GPS pairs.
		/// </summary>
		private ChartDetailsData RiderByGPSAlphaHi() { return new ChartDetailsData {
			Name = Properties.Resources.Str_Chart_RiderByGPSAlphaHi,
			ChartName = ChartNameEnum.RiderByGPSAlphaHi,
			ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
			ChartType = ChartTypeType.Column,
			AxisYName = Properties.Resources.Str_SpeedHiU,
			SeriesByDay = CalcAveragesForDay,
			SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
			SeriesByMonth = CalcAveragesForMonth,
			SeriesByYear = CalcAveragesForYear,
			SetupChart = SetupAvgHighCharts,
			IDColumn = sth.GetRiderIDColumn(),
			IDList = GetUniqueIDs(sth.GetRiderIDColumn()),
			NameFromID = sth.GetRiderName,
			HiColumn = sth.GetSessionGPSAlphaColumn,
			LoColumn = sth.GetSessionGPSAlphaColumn
		};
		}

		/// <summary>
		/// Average distance per rider. It has the same unit-substituted axis label as
		/// RiderByDistance, but is driven by the CalcAverages delegates and SetupAvgHighCharts
		/// instead of CalcDistance and SetupSumCharts. It uses sth.GetSessionDistanceColumn as both
		/// HiColumn and LoColumn.
		/// </summary>
		private ChartDetailsData RiderByDistanceAvg() { return new ChartDetailsData {
			Name = Properties.Resources.Str_Chart_RiderByDistanceAvg,
			ChartName = ChartNameEnum.RiderByDistanceAvg,
			ChartMeasurement = ChartMeasurementType.Distance | ChartMeasurementType.Average,
			ChartType = ChartTypeType.Column,
			AxisYName = Properties.Resources.Str_DistanceU.Replace("@UN", sth.GetMeasureAbbrev(sth.GetSTDefSessionDistanceUnit(1))),
			SeriesByDay = CalcAveragesForDay,
			SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
			SeriesByMonth = CalcAveragesForMonth,
			SeriesByYear = CalcAveragesForYear,
			SetupChart = SetupAvgHighCharts,
			IDColumn = sth.GetRiderIDColumn(),
			IDList = GetUniqueIDs(sth.GetRiderIDColumn()),
			NameFromID = sth.GetRiderName,
			HiColumn = sth.GetSessionDistanceColumn,
			LoColumn = sth.GetSessionDistanceColumn
		};
		}

		/// <summary>
		/// High counterpart of RiderByDistanceAvg. Its flags are Distance | High, and everything
		/// else is the same apart from Name and ChartName. The label string is rebuilt separately
		/// in each distance descriptor.
		/// </summary>
		private ChartDetailsData RiderByDistanceHi() { return new ChartDetailsData {
			Name = Properties.Resources.Str_Chart_RiderByDistanceHi,
			ChartName = ChartNameEnum.RiderByDistanceHi,
			ChartMeasurement = ChartMeasurementType.Distance | ChartMeasurementType.High,
			ChartType = ChartTypeType.Column,
			AxisYName = Properties.Resources.Str_DistanceU.Replace("@UN", sth.GetMeasureAbbrev(sth.GetSTDefSessionDistanceUnit(1))),
			SeriesByDay = CalcAveragesForDay,
			SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
			SeriesByMonth = CalcAveragesForMonth,
			SeriesByYear = CalcAveragesForYear,
			SetupChart = SetupAvgHighCharts,
			IDColumn = sth.GetRiderIDColumn(),
			IDList = GetUniqueIDs(sth.GetRiderIDColumn()),
			NameFromID = sth.GetRiderName,
			HiColumn = sth.GetSessionDistanceColumn,
			LoColumn = sth.GetSessionDistanceColumn
		};
		}

		/// <summary>
		/// Average duration per rider over sth.GetSessionDurationColumn, with the Str_DurationHM
		/// label shared by all duration descriptors.
		/// </summary>
		private ChartDetailsData RiderByDurationAvg() { return new ChartDetailsData {
			Name = Properties.Resources.Str_Chart_RiderByDurationAvg,
			ChartName = ChartNameEnum.RiderByDurationAvg,
			ChartMeasurement = ChartMeasurementType.Duration | ChartMeasurementType.Average,
			ChartType = ChartTypeType.Column,
			AxisYName = Properties.Resources.Str_DurationHM,
			SeriesByDay = CalcAveragesForDay,
			SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
			SeriesByMonth = CalcAveragesForMonth,
			SeriesByYear = CalcAveragesForYear,
			SetupChart = SetupAvgHighCharts,
			IDColumn = sth.GetRiderIDColumn(),
			IDList = GetUniqueIDs(sth.GetRiderIDColumn()),
			NameFromID = sth.GetRiderName,
			HiColumn = sth.GetSessionDurationColumn,
			LoColumn = sth.GetSessionDurationColumn
		};
		}

		/// <summary>
		/// High counterpart of RiderByDurationAvg. Its flags are Duration | High, with the same
		/// column delegate, averaging delegates and setup.
		/// </summary>
		private ChartDetailsData RiderByDurationHi() { return new ChartDetailsData {
			Name = Properties.Resources.Str_Chart_RiderByDurationHi,
			ChartName = ChartNameEnum.RiderByDurationHi,
			ChartMeasurement = ChartMeasurementType.Duration | ChartMeasurementType.High,
			ChartType = ChartTypeType.Column,
			AxisYName = Properties.Resources.Str_DurationHM,
			SeriesByDay = CalcAveragesForDay,
			SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
			SeriesByMonth = CalcAveragesForMonth,
			SeriesByYear = CalcAveragesForYear,
			SetupChart = SetupAvgHighCharts,
			IDColumn = sth.GetRiderIDColumn(),
			IDList = GetUniqueIDs(sth.GetRiderIDColumn()),
			NameFromID = sth.GetRiderName,
			HiColumn = sth.GetSessionDurationColumn,
			LoColumn = sth.GetSessionDurationColumn
		};
		}

		/// <summary>
		/// Calendar-month view of duration per rider, pairing CalcDurationForDay with
		/// SetupSumCalendarCharts. As in the other calendar descriptors, only the day delegate is
		/// set and the other three are null.
		/// </summary>
		private ChartDetailsData RiderByDurationCalendar() { return new ChartDetailsData {
			Name = Properties.Resources.Str_Chart_RiderByDurationCalendar,
			ChartName = ChartNameEnum.RiderByDurationCalendar,
			ChartMeasurement = ChartMeasurementType.Duration | ChartMeasurementType.Calendar,
			ChartType = ChartTypeType.CalendarMonth,
			AxisYName = Properties.Resources.Str_DurationHM,
			SeriesByDay = CalcDurationForDay,
			SeriesByDayOfWeek = null,
			SeriesByMonth = null,
			SeriesByYear = null,
			SetupChart = SetupSumCalendarCharts,
			IDColumn = sth.GetRiderIDColumn(),
			IDList = GetUniqueIDs(sth.GetRiderIDColumn()),
			NameFromID = sth.GetRiderName
		};
		}

		/// <summary>
		/// Rider counterpart of LocationBySessionsCalendar. It has the same flags, chart type, axis
		/// label, delegates and setup, and differs only in Name, ChartName, and the rider ID column
		/// and name lookup.
		/// </summary>
		private ChartDetailsData RiderBySessionsCalendar() { return new ChartDetailsData {
			Name = Properties.Resources.Str_Chart_RiderBySessionsCalendar,
			ChartName = ChartNameEnum.RiderBySessionsCalendar,
			ChartMeasurement = ChartMeasurementType.Session | ChartMeasurementType.Calendar,
			ChartType = ChartTypeType.CalendarMonth,
			AxisYName = Properties.Resources.Str_Sessions,
			SeriesByDay = CalcSessionsForDay,
			SeriesByDayOfWeek = null,
			SeriesByMonth = null,
			SeriesByYear = null,
			SetupChart = SetupSumCalendarCharts,
			IDColumn = sth.GetRiderIDColumn(),
			IDList = GetUniqueIDs(sth.GetRiderIDColumn()),
			NameFromID = sth.GetRiderName
		};
		}

		/// <summary>
		/// Stacked columns of days, with one series per session category taken from
		/// sth.GetSessionCategoryIDColumn() and named through sth.GetSessionCategoryName. It uses
		/// the same day-counting delegates and SetupSumCharts as RiderByDays, so only the ID
		/// source, the Category flag and the chart type change.
		/// </summary>
		private ChartDetailsData TotalDaysByCategory() { return new ChartDetailsData {
			Name = Properties.Resources.Str_Chart_TotalDaysByCategory,
			ChartName = ChartNameEnum.TotalDaysByCategory,
			ChartMeasurement = ChartMeasurementType.Day | ChartMeasurementType.Category,
			ChartType = ChartTypeType.StackedColumn,
			AxisYName = Properties.Resources.Str_Days,
			SeriesByDay = CalcDaysForDay,
			SeriesByDayOfWeek = CalcDaysForDayOfWeek,
			SeriesByMonth = CalcDaysForMonth,
			SeriesByYear = CalcDaysForYear,
			SetupChart = SetupSumCharts,
			IDColumn = sth.GetSessionCategoryIDColumn(),
			IDList = GetUniqueIDs(sth.GetSessionCategoryIDColumn()),
			NameFromID = sth.GetSessionCategoryName
		};
		}
		/// <summary>
		/// Same as TotalDaysByCategory except for the grouping. IDList comes from GetRatingIDs(),
		/// which takes no column argument, instead of GetUniqueIDs over the column. The series set
		/// is therefore whatever that method returns, while IDColumn still holds
		/// sth.GetSessionRatingIDColumn().
		/// </summary>
		private ChartDetailsData TotalDaysByRating() { return new ChartDetailsData {
			Name = Properties.Resources.Str_Chart_TotalDaysByRating,
			ChartName = ChartNameEnum.TotalDaysByRating,
			ChartMeasurement = ChartMeasurementType.Day | ChartMeasurementType.Rating,
			ChartType = ChartTypeType.StackedColumn,
			AxisYName = Properties.Resources.Str_Days,
			SeriesByDay = CalcDaysForDay,
			SeriesByDayOfWeek = CalcDaysForDayOfWeek,
			SeriesByMonth = CalcDaysForMonth,
			SeriesByYear = CalcDaysForYear,
			SetupChart = SetupSumCharts,
			IDColumn = sth.GetSessionRatingIDColumn(),
			IDList = GetRatingIDs(),
			NameFromID = sth.GetSessionRatingName
		};
		}
	} // public class
} // namespace
