/*
 * Holds chart-wide tag data: a string dictionary, custom legend items, and a first and last date.
 * Calendar tags live in the dictionary under CalendarMonth and CalendarDOW0 to CalendarDOW6.
 * SetCalTag writes these keys and the two getters read them back.
 */
using System;
using System.Collections.Generic;

namespace Ixlano.ST.Charting
{
    public class ChartTagData
    {
        public const string CALENDARDOW = "CalendarDOW";
        public const string CALENDARMONTH = "CalendarMonth";
        public Dictionary<string, string> ChartDictionary;
        public List<ChartCustomLegendItem> ChartCustomLegend;
        public DateTime FirstDate;
        public DateTime LastDate;

        public ChartTagData()
        {
            ChartDictionary = new Dictionary<string, string>();
            ChartCustomLegend = new List<ChartCustomLegendItem>();
        }

        public string GetCalMonthTag()
        {
            if (ChartDictionary.ContainsKey(CALENDARMONTH))
                return ChartDictionary[CALENDARMONTH];

            return "";
        }

        public string GetCalDOWTag(int DOWIndex)
        {
            // The key is the prefix plus the index, e.g. 3 gives "CalendarDOW3"; a missing key
            // gives an empty string.
            if (ChartDictionary.ContainsKey(CALENDARDOW + DOWIndex.ToString()))
                return ChartDictionary[CALENDARDOW + DOWIndex.ToString()];

            return "";
        }
        
        public void SetCalTag(string MonthTag, string[] DOWTag)
        {
            // Dictionary.Add throws on an existing key, so a second call on the same object fails.
            // DOWTag needs at least seven entries, or indexing throws.
            ChartDictionary.Add(CALENDARMONTH, MonthTag);
            for (int i = 0; i < 7; i++)
                ChartDictionary.Add(CALENDARDOW + i.ToString(), DOWTag[i]);
        }
    }
}
