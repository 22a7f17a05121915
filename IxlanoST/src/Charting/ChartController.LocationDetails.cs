/*
 * Builds the chart descriptors for the location view of the analysis charts. Each private method
 * returns a new ChartDetailsData holding a localized title, an enum key and measurement flags. It
 * also holds a chart style, up to four series calculators (by day, day of week, month and year), a
 * setup routine, and accessors that tie rows to locations. Every descriptor takes its IDs from the
 * location ID column through sth and gets its labels from sth.GetLocationName, so all charts here
 * group data per location. No method depends on another having run first.
 */
using System;
using System.Windows.Forms;

namespace Ixlano.ST.Charting
{
	public partial class ChartController
	{
        #region Analysis Charts - Location View
		/// <summary>
		/// Radar chart of wind direction per location. Its four series come from the wind-direction
		/// averagers instead of the plain averagers used by the speed charts. Unlike the GPS
		/// charts, HiColumn and LoColumn point at two different accessors, the session wind speed
		/// high and low, so SetupWindDirWindSpeedAvgHighCharts gets both ends of the speed range.
		/// AxisYName is not set, so it keeps the type's default.
		/// </summary>
		private ChartDetailsData LocationWindDirByWindSpeedHi()
		{
			// sth.GetLocationIDColumn() is called twice, once for IDColumn and once inside
			// GetUniqueIDs. Keep both calls on the same column so that IDList, IDColumn and
			// NameFromID all describe the same location keys. IDList is worked out afresh on each
			// call of this method, so it reflects the data at the time the descriptor is built.
			return new ChartDetailsData()
			{
				Name = Properties.Resources.Str_Chart_LocationWindDirByWindSpeedHi,
				ChartName = ChartNameEnum.LocationWindDirByWindSpeedHi,
				ChartMeasurement = ChartMeasurementType.WindDir | ChartMeasurementType.High,
				ChartType = ChartTypeType.Radar,
				SeriesByDay = CalcAverageWindDirsForDay,
				SeriesByDayOfWeek = CalcAverageWindDirsForDayOfWeek,
				SeriesByMonth = CalcAverageWindDirsForMonth,
				SeriesByYear = CalcAverageWindDirsForYear,
				SetupChart = SetupWindDirWindSpeedAvgHighCharts,
				IDColumn = sth.GetLocationIDColumn(),
				IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
				NameFromID = sth.GetLocationName,
				HiColumn = sth.GetSessionWindSpeedHiColumn,
				LoColumn = sth.GetSessionWindSpeedLoColumn
			};
		}
		/// <summary>
		/// Column chart of the average GPS100 value per location. HiColumn and LoColumn get the
		/// same accessor because one session column supplies both values. The accessors are
		/// assigned without being called here, unlike IDColumn, whose value is taken at build time.
		/// The flags are combined with bitwise OR, so the order of operands has no effect.
		/// </summary>
		private ChartDetailsData LocationByGPS100Avg()
		{
			// This is the template the other speed charts copy. Each copy changes Name, ChartName,
			// the flags, the axis title and both column accessors together.
			return new ChartDetailsData()
			{
				Name = Properties.Resources.Str_Chart_LocationByGPS100Avg,
				ChartName = ChartNameEnum.LocationByGPS100Avg,
				ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS,
				ChartType = ChartTypeType.Column,
				AxisYName = Properties.Resources.Str_SpeedAvgU,
				SeriesByDay = CalcAveragesForDay,
				SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
				SeriesByMonth = CalcAveragesForMonth,
				SeriesByYear = CalcAveragesForYear,
				SetupChart = SetupAvgHighCharts,
				IDColumn = sth.GetLocationIDColumn(),
				IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
				NameFromID = sth.GetLocationName,
				HiColumn = sth.GetSessionGPS100Column,
				LoColumn = sth.GetSessionGPS100Column
			};
		}
		/// <summary>
		/// High counterpart of LocationByGPS100Avg. The series calculators, setup routine and
		/// columns are the same as for the average chart. Within this descriptor, only the High
		/// flag in place of Average, ChartName, Name and the Str_SpeedHiU axis title set the two
		/// apart.
		/// </summary>
		private ChartDetailsData LocationByGPS100Hi()
		{
			return new ChartDetailsData()
			{
				Name = Properties.Resources.Str_Chart_LocationByGPS100Hi,
				ChartName = ChartNameEnum.LocationByGPS100Hi,
				ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
				ChartType = ChartTypeType.Column,
				AxisYName = Properties.Resources.Str_SpeedHiU,
				SeriesByDay = CalcAveragesForDay,
				SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
				SeriesByMonth = CalcAveragesForMonth,
				SeriesByYear = CalcAveragesForYear,
				SetupChart = SetupAvgHighCharts,
				IDColumn = sth.GetLocationIDColumn(),
				IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
				NameFromID = sth.GetLocationName,
				HiColumn = sth.GetSessionGPS100Column,
				LoColumn = sth.GetSessionGPS100Column
			};
		}
		/// <summary>
		/// Average chart for the GPS1hr column. It follows the GPS100 template, with Str_SpeedAvgU
		/// as the axis title, which every average speed chart here shares.
		/// </summary>
		private ChartDetailsData LocationByGPS1hrAvg()
		{
			return new ChartDetailsData()
			{
				Name = Properties.Resources.Str_Chart_LocationByGPS1hrAvg,
				ChartName = ChartNameEnum.LocationByGPS1hrAvg,
				ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS,
				ChartType = ChartTypeType.Column,
				AxisYName = Properties.Resources.Str_SpeedAvgU,
				SeriesByDay = CalcAveragesForDay,
				SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
				SeriesByMonth = CalcAveragesForMonth,
				SeriesByYear = CalcAveragesForYear,
				SetupChart = SetupAvgHighCharts,
				IDColumn = sth.GetLocationIDColumn(),
				IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
				NameFromID = sth.GetLocationName,
				HiColumn = sth.GetSessionGPS1hrColumn,
				LoColumn = sth.GetSessionGPS1hrColumn
			};
		}
		/// <summary>
		/// High chart for the GPS1hr column. It pairs with LocationByGPS1hrAvg and keeps the same
		/// averaging series and SetupAvgHighCharts.
		/// </summary>
		private ChartDetailsData LocationByGPS1hrHi()
		{
			// This is written without the empty parentheses. In C#, an object initializer calls
			// the parameterless constructor either way, so the result matches the other builders.
			return new ChartDetailsData
			{
				Name = Properties.Resources.Str_Chart_LocationByGPS1hrHi,
				ChartName = ChartNameEnum.LocationByGPS1hrHi,
				ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
				ChartType = ChartTypeType.Column,
				AxisYName = Properties.Resources.Str_SpeedHiU,
				SeriesByDay = CalcAveragesForDay,
				SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
				SeriesByMonth = CalcAveragesForMonth,
				SeriesByYear = CalcAveragesForYear,
				SetupChart = SetupAvgHighCharts,
				IDColumn = sth.GetLocationIDColumn(),
				IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
				NameFromID = sth.GetLocationName,
				HiColumn = sth.GetSessionGPS1hrColumn,
				LoColumn = sth.GetSessionGPS1hrColumn
			};
		}
		/// <summary>
		/// Average chart for the GPS250 column. If you copy this pair for another metric, change
		/// both column accessors together; leaving one behind makes Hi and Lo read different
		/// columns.
		/// </summary>
		private ChartDetailsData LocationByGPS250Avg()
		{
			return new ChartDetailsData()
			{
				Name = Properties.Resources.Str_Chart_LocationByGPS250Avg,
				ChartName = ChartNameEnum.LocationByGPS250Avg,
				ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS,
				ChartType = ChartTypeType.Column,
				AxisYName = Properties.Resources.Str_SpeedAvgU,
				SeriesByDay = CalcAveragesForDay,
				SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
				SeriesByMonth = CalcAveragesForMonth,
				SeriesByYear = CalcAveragesForYear,
				SetupChart = SetupAvgHighCharts,
				IDColumn = sth.GetLocationIDColumn(),
				IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
				NameFromID = sth.GetLocationName,
				HiColumn = sth.GetSessionGPS250Column,
				LoColumn = sth.GetSessionGPS250Column
			};
		}
		/// <summary>
		/// High chart for the GPS250 column. The only differences from its average partner are the
		/// flag, the enum key and the two titles.
		/// </summary>
		private ChartDetailsData LocationByGPS250Hi()
		{
			return new ChartDetailsData()
			{
				Name = Properties.Resources.Str_Chart_LocationByGPS250Hi,
				ChartName = ChartNameEnum.LocationByGPS250Hi,
				ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
				ChartType = ChartTypeType.Column,
				AxisYName = Properties.Resources.Str_SpeedHiU,
				SeriesByDay = CalcAveragesForDay,
				SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
				SeriesByMonth = CalcAveragesForMonth,
				SeriesByYear = CalcAveragesForYear,
				SetupChart = SetupAvgHighCharts,
				IDColumn = sth.GetLocationIDColumn(),
				IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
				NameFromID = sth.GetLocationName,
				HiColumn = sth.GetSessionGPS250Column,
				LoColumn = sth.GetSessionGPS250Column
			};
		}
		/// <summary>
		/// Average chart for the GPS2s column. It uses the same four CalcAveragesFor calculators as
		/// every other column chart in this file.
		/// </summary>
		private ChartDetailsData LocationByGPS2sAvg()
		{
			return new ChartDetailsData()
			{
				Name = Properties.Resources.Str_Chart_LocationByGPS2sAvg,
				ChartName = ChartNameEnum.LocationByGPS2sAvg,
				ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS,
				ChartType = ChartTypeType.Column,
				AxisYName = Properties.Resources.Str_SpeedAvgU,
				SeriesByDay = CalcAveragesForDay,
				SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
				SeriesByMonth = CalcAveragesForMonth,
				SeriesByYear = CalcAveragesForYear,
				SetupChart = SetupAvgHighCharts,
				IDColumn = sth.GetLocationIDColumn(),
				IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
				NameFromID = sth.GetLocationName,
				HiColumn = sth.GetSessionGPS2sColumn,
				LoColumn = sth.GetSessionGPS2sColumn
			};
		}
		/// <summary>
		/// High chart for the GPS2s column. Its HiColumn and LoColumn match its average partner, so
		/// the column choice does not separate the two charts.
		/// </summary>
		private ChartDetailsData LocationByGPS2sHi()
		{
			return new ChartDetailsData()
			{
				Name = Properties.Resources.Str_Chart_LocationByGPS2sHi,
				ChartName = ChartNameEnum.LocationByGPS2sHi,
				ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
				ChartType = ChartTypeType.Column,
				AxisYName = Properties.Resources.Str_SpeedHiU,
				SeriesByDay = CalcAveragesForDay,
				SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
				SeriesByMonth = CalcAveragesForMonth,
				SeriesByYear = CalcAveragesForYear,
				SetupChart = SetupAvgHighCharts,
				IDColumn = sth.GetLocationIDColumn(),
				IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
				NameFromID = sth.GetLocationName,
				HiColumn = sth.GetSessionGPS2sColumn,
				LoColumn = sth.GetSessionGPS2sColumn
			};
		}
		/// <summary>
		/// Average chart for the GPS500 column. It is built like the GPS250 pair, with the GPS500
		/// accessor for both Hi and Lo.
		/// </summary>
		private ChartDetailsData LocationByGPS500Avg()
		{
			return new ChartDetailsData()
			{
				Name = Properties.Resources.Str_Chart_LocationByGPS500Avg,
				ChartName = ChartNameEnum.LocationByGPS500Avg,
				ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS,
				ChartType = ChartTypeType.Column,
				AxisYName = Properties.Resources.Str_SpeedAvgU,
				SeriesByDay = CalcAveragesForDay,
				SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
				SeriesByMonth = CalcAveragesForMonth,
				SeriesByYear = CalcAveragesForYear,
				SetupChart = SetupAvgHighCharts,
				IDColumn = sth.GetLocationIDColumn(),
				IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
				NameFromID = sth.GetLocationName,
				HiColumn = sth.GetSessionGPS500Column,
				LoColumn = sth.GetSessionGPS500Column
			};
		}
		/// <summary>
		/// High chart for the GPS500 column. It combines the GPS and High flags with the
		/// Str_SpeedHiU axis title.
		/// </summary>
		private ChartDetailsData LocationByGPS500Hi()
		{
			return new ChartDetailsData()
			{
				Name = Properties.Resources.Str_Chart_LocationByGPS500Hi,
				ChartName = ChartNameEnum.LocationByGPS500Hi,
				ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
				ChartType = ChartTypeType.Column,
				AxisYName = Properties.Resources.Str_SpeedHiU,
				SeriesByDay = CalcAveragesForDay,
				SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
				SeriesByMonth = CalcAveragesForMonth,
				SeriesByYear = CalcAveragesForYear,
				SetupChart = SetupAvgHighCharts,
				IDColumn = sth.GetLocationIDColumn(),
				IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
				NameFromID = sth.GetLocationName,
				HiColumn = sth.GetSessionGPS500Column,
				LoColumn = sth.GetSessionGPS500Column
			};
		}
		/// <summary>
		/// Average chart for the GPS5x10 column. The same accessor goes into both HiColumn and
		/// LoColumn.
		/// </summary>
		private ChartDetailsData LocationByGPS5x10Avg()
		{
			return new ChartDetailsData()
			{
				Name = Properties.Resources.Str_Chart_LocationByGPS5x10Avg,
				ChartName = ChartNameEnum.LocationByGPS5x10Avg,
				ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS,
				ChartType = ChartTypeType.Column,
				AxisYName = Properties.Resources.Str_SpeedAvgU,
				SeriesByDay = CalcAveragesForDay,
				SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
				SeriesByMonth = CalcAveragesForMonth,
				SeriesByYear = CalcAveragesForYear,
				SetupChart = SetupAvgHighCharts,
				IDColumn = sth.GetLocationIDColumn(),
				IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
				NameFromID = sth.GetLocationName,
				HiColumn = sth.GetSessionGPS5x10Column,
				LoColumn = sth.GetSessionGPS5x10Column
			};
		}
		/// <summary>
		/// High chart for the GPS5x10 column. Apart from the High flag and titles, it matches
		/// LocationByGPS5x10Avg field by field.
		/// </summary>
		private ChartDetailsData LocationByGPS5x10Hi()
		{
			return new ChartDetailsData()
			{
				Name = Properties.Resources.Str_Chart_LocationByGPS5x10Hi,
				ChartName = ChartNameEnum.LocationByGPS5x10Hi,
				ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
				ChartType = ChartTypeType.Column,
				AxisYName = Properties.Resources.Str_SpeedHiU,
				SeriesByDay = CalcAveragesForDay,
				SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
				SeriesByMonth = CalcAveragesForMonth,
				SeriesByYear = CalcAveragesForYear,
				SetupChart = SetupAvgHighCharts,
				IDColumn = sth.GetLocationIDColumn(),
				IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
				NameFromID = sth.GetLocationName,
				HiColumn = sth.GetSessionGPS5x10Column,
				LoColumn = sth.GetSessionGPS5x10Column
			};
		}
		
		/// <summary>
		/// Average chart for the GPSNM column. It is another copy of the GPS template, with Column
		/// style and SetupAvgHighCharts.
		/// </summary>
		private ChartDetailsData LocationByGPSNMAvg()
		{
			return new ChartDetailsData()
			{
				Name = Properties.Resources.Str_Chart_LocationByGPSNMAvg,
				ChartName = ChartNameEnum.LocationByGPSNMAvg,
				ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS,
				ChartType = ChartTypeType.Column,
				AxisYName = Properties.Resources.Str_SpeedAvgU,
				SeriesByDay = CalcAveragesForDay,
				SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
				SeriesByMonth = CalcAveragesForMonth,
				SeriesByYear = CalcAveragesForYear,
				SetupChart = SetupAvgHighCharts,
				IDColumn = sth.GetLocationIDColumn(),
				IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
				NameFromID = sth.GetLocationName,
				HiColumn = sth.GetSessionGPSNMColumn,
				LoColumn = sth.GetSessionGPSNMColumn
			};
		}
		/// <summary>
		/// High chart for the GPSNM column. The ChartName key LocationByGPSNMHi keeps it distinct
		/// from the average chart that shares its data.
		/// </summary>
		private ChartDetailsData LocationByGPSNMHi()
		{
			return new ChartDetailsData()
			{
				Name = Properties.Resources.Str_Chart_LocationByGPSNMHi,
				ChartName = ChartNameEnum.LocationByGPSNMHi,
				ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
				ChartType = ChartTypeType.Column,
				AxisYName = Properties.Resources.Str_SpeedHiU,
				SeriesByDay = CalcAveragesForDay,
				SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
				SeriesByMonth = CalcAveragesForMonth,
				SeriesByYear = CalcAveragesForYear,
				SetupChart = SetupAvgHighCharts,
				IDColumn = sth.GetLocationIDColumn(),
				IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
				NameFromID = sth.GetLocationName,
				HiColumn = sth.GetSessionGPSNMColumn,
				LoColumn = sth.GetSessionGPSNMColumn
			};
		}
		
		/// <summary>
		/// Average chart for the GPSAlpha column. This is the last of the GPS pairs in this file,
		/// and it follows the same field layout.
		/// </summary>
		private ChartDetailsData LocationByGPSAlphaAvg()
		{
			return new ChartDetailsData()
			{
				Name = Properties.Resources.Str_Chart_LocationByGPSAlphaAvg,
				ChartName = ChartNameEnum.LocationByGPSAlphaAvg,
				ChartMeasurement = ChartMeasurementType.Average | ChartMeasurementType.GPS,
				ChartType = ChartTypeType.Column,
				AxisYName = Properties.Resources.Str_SpeedAvgU,
				SeriesByDay = CalcAveragesForDay,
				SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
				SeriesByMonth = CalcAveragesForMonth,
				SeriesByYear = CalcAveragesForYear,
				SetupChart = SetupAvgHighCharts,
				IDColumn = sth.GetLocationIDColumn(),
				IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
				NameFromID = sth.GetLocationName,
				HiColumn = sth.GetSessionGPSAlphaColumn,
				LoColumn = sth.GetSessionGPSAlphaColumn
			};
		}
		/// <summary>
		/// High chart for the GPSAlpha column. It uses the same column accessor and calculators as
		/// LocationByGPSAlphaAvg.
		/// </summary>
		private ChartDetailsData LocationByGPSAlphaHi()
		{
			return new ChartDetailsData()
			{
				Name = Properties.Resources.Str_Chart_LocationByGPSAlphaHi,
				ChartName = ChartNameEnum.LocationByGPSAlphaHi,
				ChartMeasurement = ChartMeasurementType.GPS | ChartMeasurementType.High,
				ChartType = ChartTypeType.Column,
				AxisYName = Properties.Resources.Str_SpeedHiU,
				SeriesByDay = CalcAveragesForDay,
				SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
				SeriesByMonth = CalcAveragesForMonth,
				SeriesByYear = CalcAveragesForYear,
				SetupChart = SetupAvgHighCharts,
				IDColumn = sth.GetLocationIDColumn(),
				IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
				NameFromID = sth.GetLocationName,
				HiColumn = sth.GetSessionGPSAlphaColumn,
				LoColumn = sth.GetSessionGPSAlphaColumn
			};
		}
		/// <summary>
		/// Doughnut chart summing days per location, grouped by category. It sets no AxisYName,
		/// HiColumn or LoColumn, so those stay at the type's defaults. The trailing comma after
		/// NameFromID is allowed in a C# object initializer. It shares the CalcSumCatRats
		/// calculators and SetupLocationCatRatSumCharts with the session count charts, so only the
		/// Day flag tells the two apart here.
		/// </summary>
		private ChartDetailsData LocationDaysByCategory()
		{
			return new ChartDetailsData()
			{
				Name = Properties.Resources.Str_Chart_LocationDaysByCategory,
				ChartName = ChartNameEnum.LocationDaysByCategory,
				ChartMeasurement = ChartMeasurementType.Day | ChartMeasurementType.Category,
				ChartType = ChartTypeType.Doughnut,
				SeriesByDay = CalcSumCatRatsForDay,
				SeriesByDayOfWeek = CalcSumCatRatsForDayOfWeek,
				SeriesByMonth = CalcSumCatRatsForMonth,
				SeriesByYear = CalcSumCatRatsForYear,
				SetupChart = SetupLocationCatRatSumCharts,
				IDColumn = sth.GetLocationIDColumn(),
				IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
				NameFromID = sth.GetLocationName,
			};
		}
		/// <summary>
		/// Same as LocationDaysByCategory, except that the Rating flag replaces Category. It uses
		/// the same sum calculators and setup, so the grouping comes only from ChartMeasurement.
		/// </summary>
		private ChartDetailsData LocationDaysByRating()
		{
			return new ChartDetailsData()
			{
				Name = Properties.Resources.Str_Chart_LocationDaysByRating,
				ChartName = ChartNameEnum.LocationDaysByRating,
				ChartMeasurement = ChartMeasurementType.Day | ChartMeasurementType.Rating,
				ChartType = ChartTypeType.Doughnut,
				SeriesByDay = CalcSumCatRatsForDay,
				SeriesByDayOfWeek = CalcSumCatRatsForDayOfWeek,
				SeriesByMonth = CalcSumCatRatsForMonth,
				SeriesByYear = CalcSumCatRatsForYear,
				SetupChart = SetupLocationCatRatSumCharts,
				IDColumn = sth.GetLocationIDColumn(),
				IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
				NameFromID = sth.GetLocationName,
			};
		}
		/// <summary>
		/// Doughnut chart of session duration per location, grouped by category. It uses the
		/// CalcDurationCatRats calculators and SetupLocationCatRatDurationCharts instead of the sum
		/// versions used by the day and session count charts. Like the other doughnuts, it has no
		/// Hi or Lo accessor.
		/// </summary>
		private ChartDetailsData LocationDurationByCategory()
		{
			return new ChartDetailsData()
			{
				Name = Properties.Resources.Str_Chart_LocationDurationByCategory,
				ChartName = ChartNameEnum.LocationDurationByCategory,
				ChartMeasurement = ChartMeasurementType.Duration | ChartMeasurementType.Category,
				ChartType = ChartTypeType.Doughnut,
				SeriesByDay = CalcDurationCatRatsForDay,
				SeriesByDayOfWeek = CalcDurationCatRatsForDayOfWeek,
				SeriesByMonth = CalcDurationCatRatsForMonth,
				SeriesByYear = CalcDurationCatRatsForYear,
				SetupChart = SetupLocationCatRatDurationCharts,
				IDColumn = sth.GetLocationIDColumn(),
				IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
				NameFromID = sth.GetLocationName,
			};
		}
		/// <summary>
		/// Rating variant of LocationDurationByCategory. Only the Rating flag, the key and the
		/// title differ.
		/// </summary>
		private ChartDetailsData LocationDurationByRating()
		{
			return new ChartDetailsData()
			{
				Name = Properties.Resources.Str_Chart_LocationDurationByRating,
				ChartName = ChartNameEnum.LocationDurationByRating,
				ChartMeasurement = ChartMeasurementType.Duration | ChartMeasurementType.Rating,
				ChartType = ChartTypeType.Doughnut,
				SeriesByDay = CalcDurationCatRatsForDay,
				SeriesByDayOfWeek = CalcDurationCatRatsForDayOfWeek,
				SeriesByMonth = CalcDurationCatRatsForMonth,
				SeriesByYear = CalcDurationCatRatsForYear,
				SetupChart = SetupLocationCatRatDurationCharts,
				IDColumn = sth.GetLocationIDColumn(),
				IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
				NameFromID = sth.GetLocationName,
			};
		}
		/// <summary>
		/// Doughnut chart counting sessions per location by category. It uses the same calculators
		/// and setup as LocationDaysByCategory, and the Session flag replaces Day.
		/// </summary>
		private ChartDetailsData LocationSessionsByCategory()
		{
			return new ChartDetailsData()
			{
				Name = Properties.Resources.Str_Chart_LocationSessionsByCategory,
				ChartName = ChartNameEnum.LocationSessionsByCategory,
				ChartMeasurement = ChartMeasurementType.Session | ChartMeasurementType.Category,
				ChartType = ChartTypeType.Doughnut,
				SeriesByDay = CalcSumCatRatsForDay,
				SeriesByDayOfWeek = CalcSumCatRatsForDayOfWeek,
				SeriesByMonth = CalcSumCatRatsForMonth,
				SeriesByYear = CalcSumCatRatsForYear,
				SetupChart = SetupLocationCatRatSumCharts,
				IDColumn = sth.GetLocationIDColumn(),
				IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
				NameFromID = sth.GetLocationName,
			};
		}
		/// <summary>
		/// Rating variant of LocationSessionsByCategory. The Session and Rating flags together
		/// select this chart's measurement.
		/// </summary>
		private ChartDetailsData LocationSessionsByRating()
		{
			return new ChartDetailsData()
			{
				Name = Properties.Resources.Str_Chart_LocationSessionsByRating,
				ChartName = ChartNameEnum.LocationSessionsByRating,
				ChartMeasurement = ChartMeasurementType.Session | ChartMeasurementType.Rating,
				ChartType = ChartTypeType.Doughnut,
				SeriesByDay = CalcSumCatRatsForDay,
				SeriesByDayOfWeek = CalcSumCatRatsForDayOfWeek,
				SeriesByMonth = CalcSumCatRatsForMonth,
				SeriesByYear = CalcSumCatRatsForYear,
				SetupChart = SetupLocationCatRatSumCharts,
				IDColumn = sth.GetLocationIDColumn(),
				IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
				NameFromID = sth.GetLocationName,
			};
		}
		private ChartDetailsData LocationByDistanceAvg()
		{
			return new ChartDetailsData()
			{
				Name = Properties.Resources.Str_Chart_LocationByDistanceAvg,
				ChartName = ChartNameEnum.LocationByDistanceAvg,
				ChartMeasurement = ChartMeasurementType.Distance | ChartMeasurementType.Average,
				ChartType = ChartTypeType.Column,
				AxisYName = Properties.Resources.Str_DistanceU.Replace("@UN", sth.GetMeasureAbbrev(sth.GetSTDefSessionDistanceUnit(1))),
				SeriesByDay = CalcAveragesForDay,
				SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
				SeriesByMonth = CalcAveragesForMonth,
				SeriesByYear = CalcAveragesForYear,
				SetupChart = SetupAvgHighCharts,
				IDColumn = sth.GetLocationIDColumn(),
				IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
				NameFromID = sth.GetLocationName,
				HiColumn = sth.GetSessionDistanceColumn,
				LoColumn = sth.GetSessionDistanceColumn
			};
		}
		/// <summary>
		/// High session distance per location. It repeats the same axis title expression as
		/// LocationByDistanceAvg, so any change to how the unit label is formed must be made in
		/// both. It uses the averaging calculators with the session distance accessor for both Hi
		/// and Lo.
		/// </summary>
		private ChartDetailsData LocationByDistanceHi()
		{
			return new ChartDetailsData()
			{
				Name = Properties.Resources.Str_Chart_LocationByDistanceHi,
				ChartName = ChartNameEnum.LocationByDistanceHi,
				ChartMeasurement = ChartMeasurementType.Distance | ChartMeasurementType.High,
				ChartType = ChartTypeType.Column,
				AxisYName = Properties.Resources.Str_DistanceU.Replace("@UN", sth.GetMeasureAbbrev(sth.GetSTDefSessionDistanceUnit(1))),
				SeriesByDay = CalcAveragesForDay,
				SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
				SeriesByMonth = CalcAveragesForMonth,
				SeriesByYear = CalcAveragesForYear,
				SetupChart = SetupAvgHighCharts,
				IDColumn = sth.GetLocationIDColumn(),
				IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
				NameFromID = sth.GetLocationName,
				HiColumn = sth.GetSessionDistanceColumn,
				LoColumn = sth.GetSessionDistanceColumn
			};
		}
		/// <summary>
		/// Average session duration per location. The axis title is the fixed Str_DurationHM
		/// string, and the session duration accessor fills both HiColumn and LoColumn.
		/// </summary>
		private ChartDetailsData LocationByDurationAvg()
		{
			return new ChartDetailsData()
			{
				Name = Properties.Resources.Str_Chart_LocationByDurationAvg,
				ChartName = ChartNameEnum.LocationByDurationAvg,
				ChartMeasurement = ChartMeasurementType.Duration | ChartMeasurementType.Average,
				ChartType = ChartTypeType.Column,
				AxisYName = Properties.Resources.Str_DurationHM,
				SeriesByDay = CalcAveragesForDay,
				SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
				SeriesByMonth = CalcAveragesForMonth,
				SeriesByYear = CalcAveragesForYear,
				SetupChart = SetupAvgHighCharts,
				IDColumn = sth.GetLocationIDColumn(),
				IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
				NameFromID = sth.GetLocationName,
				HiColumn = sth.GetSessionDurationColumn,
				LoColumn = sth.GetSessionDurationColumn
			};
		}
		/// <summary>
		/// High session duration per location. It uses the same fields as LocationByDurationAvg,
		/// except for the High flag, the key and the title.
		/// </summary>
		private ChartDetailsData LocationByDurationHi()
		{
			return new ChartDetailsData()
			{
				Name = Properties.Resources.Str_Chart_LocationByDurationHi,
				ChartName = ChartNameEnum.LocationByDurationHi,
				ChartMeasurement = ChartMeasurementType.Duration | ChartMeasurementType.High,
				ChartType = ChartTypeType.Column,
				AxisYName = Properties.Resources.Str_DurationHM,
				SeriesByDay = CalcAveragesForDay,
				SeriesByDayOfWeek = CalcAveragesForDayOfWeek,
				SeriesByMonth = CalcAveragesForMonth,
				SeriesByYear = CalcAveragesForYear,
				SetupChart = SetupAvgHighCharts,
				IDColumn = sth.GetLocationIDColumn(),
				IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
				NameFromID = sth.GetLocationName,
				HiColumn = sth.GetSessionDurationColumn,
				LoColumn = sth.GetSessionDurationColumn
			};
		}
		/// <summary>
		/// Calendar view of duration per location. It uses the CalendarMonth style,
		/// CalcDurationForDay as its only series, and SetupSumCalendarCharts. It has no Hi or Lo
		/// accessor, because the per-day duration calculator supplies the values.
		/// </summary>
		private ChartDetailsData LocationByDurationCalendar()
		{
			// The day-of-week, month and year slots are set to null explicitly, so this descriptor
			// offers only a per-day series. Any code that picks a series by grouping gets null for
			// the other three.
			return new ChartDetailsData()
			{
				Name = Properties.Resources.Str_Chart_LocationByDurationCalendar,
				ChartName = ChartNameEnum.LocationByDurationCalendar,
				ChartMeasurement = ChartMeasurementType.Duration | ChartMeasurementType.Calendar,
				ChartType = ChartTypeType.CalendarMonth,
				AxisYName = Properties.Resources.Str_DurationHM,
				SeriesByDay = CalcDurationForDay,
				SeriesByDayOfWeek = null,
				SeriesByMonth = null,
				SeriesByYear = null,
				SetupChart = SetupSumCalendarCharts,
				IDColumn = sth.GetLocationIDColumn(),
				IDList = GetUniqueIDs(sth.GetLocationIDColumn()),
				NameFromID = sth.GetLocationName
			};
		}
		#endregion
        }
}
