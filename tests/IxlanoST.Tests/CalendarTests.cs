using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using Ixlano.ST.Charting;
using Xunit;

namespace Ixlano.ST.Tests
{
    public class CalendarTests
    {
        /// <summary>
        /// Builds a sessions-by-category calendar chart the way frmChartViewer does (CreateChart,
        /// then AddEventsForMonth) and reads the month view back through MonthEvents and HitTest.
        /// </summary>
        [Fact]
        public void CalendarChartShowsEachDaysFigureAndHitsIt()
        {
            using (new TestDatabase())
            {
                // 4 and 11 March 2023 are Saturdays; the April session is outside the month.
                DataTable sessions = Program.dbh.GetDS.Tables[Program.dbh.dbaSesh.TableName].Clone();
                AddSession(sessions, 1, new DateTime(2023, 3, 4), 5);
                AddSession(sessions, 2, new DateTime(2023, 3, 4), 5);
                AddSession(sessions, 3, new DateTime(2023, 3, 11), 6);
                AddSession(sessions, 4, new DateTime(2023, 4, 2), 5);
                var ccd = new ChartControllerData(ChartNameEnum.TotalSessionsByCategoryCalendar, sessions, new List<long>());
                ChartBuilderArg args = new ChartController().CreateChart(ccd, ChartScopeType.Month, new ChartScopeDate(2023, 3, 1, 1), -1, false);

                var cal = new Calendar.NET.Calendar { Size = new Size(700, 600) };
                cal.AddEventsForMonth(new DateTime(2023, 3, 1), args.seriesCollection);

                string windsurf = new STHelper().GetSessionCategoryName(5);
                string kitesurf = new STHelper().GetSessionCategoryName(6);
                var figures = cal.MonthEvents.Where(ev => ev.EventValue > 0).OrderBy(ev => ev.Date).ToList();
                Assert.Equal(2, figures.Count);
                Assert.Equal(new DateTime(2023, 3, 4), figures[0].Date);
                Assert.Equal(windsurf, figures[0].EventName);
                Assert.Equal(2m, figures[0].EventValue);
                Assert.Equal(new DateTime(2023, 3, 11), figures[1].Date);
                Assert.Equal(kitesurf, figures[1].EventName);
                Assert.All(cal.MonthEvents, ev => Assert.Equal(new DateTime(2023, 3, 1), new DateTime(ev.Date.Year, ev.Date.Month, 1)));

                // Down the Saturday column: header, weekday name 6, then the two figures in order.
                var hits = Enumerable.Range(0, 300).Select(i => cal.HitTest(650, i * 2)).ToList();
                Assert.True(hits.First().IsHeaderElement);
                Assert.Contains(hits, h => h.IsDOWElement && h.DOWIndex == 6);
                Assert.Equal(figures, hits.Where(h => h.IsEventElement).Select(h => h.MonthEvent).Distinct().ToList());
                // The Sunday column has its weekday name and no figure.
                Assert.Contains(Enumerable.Range(0, 300).Select(i => cal.HitTest(30, i * 2)), h => h.IsDOWElement && h.DOWIndex == 0);

                // A disabled event is not drawn, so nothing hits it.
                figures[0].Enabled = false;
                Assert.DoesNotContain(Enumerable.Range(0, 300).Select(i => cal.HitTest(650, i * 2)), h => h.IsEventElement && h.MonthEvent == figures[0]);
            }
        }

        private static void AddSession(DataTable sessions, int id, DateTime date, int categoryID)
        {
            DataRow row = sessions.NewRow();
            row[DBASession.getSessionID()] = id;
            row[DBASession.getDate()] = date;
            row[new STHelper().GetSessionCategoryIDColumn()] = categoryID;
            sessions.Rows.Add(row);
        }
    }
}
