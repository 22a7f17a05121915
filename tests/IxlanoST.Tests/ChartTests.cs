using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Ixlano.ST.Charting;
using Xunit;

namespace Ixlano.ST.Tests
{
    /// <summary>
    /// Charts built through ChartController.CreateChart on the tracker's table of the seeded
    /// sessions (TrackerTests.SeedSessions), as the chart selector hands it to the viewer.
    /// </summary>
    public class ChartTests
    {
        /// <summary>
        /// The tracker's table, as the tracker hands it to the chart selector.
        /// </summary>
        private static ChartControllerData TrackerData(ChartNameEnum Chart, List<long> SelectedDates = null)
        {
            TrackerDB tdb = new TrackerDB();
            using (Form form = new Form())
            {
                DataGridView dgv = new DataGridView() { AllowUserToAddRows = false };
                form.Controls.Add(dgv);
                tdb.ResetTrackerDGVDataSource(ref dgv);
                return new ChartControllerData(Chart, tdb.ExtractToTable(dgv, true), SelectedDates ?? new List<long>());
            }
        }

        private static List<Series> Build(ChartNameEnum Chart, ChartScopeType Scope, bool IsCombined)
        {
            return new ChartController().CreateChart(TrackerData(Chart), Scope, null, -1, IsCombined).seriesCollection;
        }

        private static double Y(List<Series> Series, string Name, string Label)
        {
            return Series.Single(s => s.Name == Name).Points.Single(p => p.AxisLabel == Label).YValues[0];
        }

        [Fact]
        public void SumCombinedByWeekdayAddsTheSameWeekdayOfEveryYear()
        {
            using (new TestDatabase())
            {
                TrackerTests.SeedSessions();
                List<Series> series = Build(ChartNameEnum.LocationBySessions, ChartScopeType.DayOfWeek, true);

                Assert.Equal(new[] { 7, 7 }, series.Select(s => s.Points.Count));
                // Leucate: Saturday 20 Jul 2024 and Saturday 11 Jan 2025.
                Assert.Equal(2, Y(series, "Leucate", "Saturday"));
                Assert.Equal(2, Y(series, "Tarifa", "Tuesday"));
                Assert.Equal(1, Y(series, "Tarifa", "Sunday"));
                Assert.Equal(0, Y(series, "Tarifa", "Saturday"));
            }
        }

        [Fact]
        public void SumCombinedByDayUsesOneSlotPerCalendarDay()
        {
            using (new TestDatabase())
            {
                TrackerTests.SeedSessions();
                List<Series> series = Build(ChartNameEnum.LocationByDuration, ChartScopeType.Day, true);

                Assert.Equal(366, series[0].Points.Count);
                Assert.Equal(150, Y(series, "Tarifa", new DateTime(2012, 3, 5).ToString("d MMM")));
                Assert.Equal(45, Y(series, "Leucate", new DateTime(2012, 1, 11).ToString("d MMM")));
                Assert.Equal(0, Y(series, "Leucate", new DateTime(2012, 2, 29).ToString("d MMM")));

                // With selected dates, 2025's empty 29 February follows the days kept before it.
                List<long> dates = new List<long> { new DateTime(2024, 2, 29).Ticks, new DateTime(2025, 1, 11).Ticks };
                series = new ChartController().CreateChart(TrackerData(ChartNameEnum.TotalDuration, dates), ChartScopeType.Day, null, -1, true).seriesCollection;
                Assert.Equal(new[] { new DateTime(2025, 1, 11).ToString("d MMM"), "29 Feb" }, series.Single(s => s.Name == "2025").Points.Select(p => p.AxisLabel));
                Assert.Equal(45, Y(series, "2025", new DateTime(2025, 1, 11).ToString("d MMM")));
            }
        }

        [Fact]
        public void AverageCombinedByYearIsOnePointPerItem()
        {
            using (new TestDatabase())
            {
                TrackerTests.SeedSessions();
                List<Series> series = Build(ChartNameEnum.LocationByDistanceAvg, ChartScopeType.Year, true);

                // Tarifa (20 + 10 + 40) / 3, Leucate (30 + 5 + 15) / 3, each reading counted low and high.
                Assert.Equal(23.3, Y(series, "Tarifa", Properties.Resources.Str_Total));
                Assert.Equal(16.7, Y(series, "Leucate", Properties.Resources.Str_Total));
                DataPoint dp = series.Single(s => s.Name == "Tarifa").Points[0];
                Assert.Equal(new[] { "140", "6", "40" }, new[] { dp["AvgValue"], dp[ChartController.AVGVALCOUNT], dp[ChartController.HIGHVAL] });
            }
        }

        [Fact]
        public void HighSeparatedByMonthHasOnePointPerMonth()
        {
            using (new TestDatabase())
            {
                TrackerTests.SeedSessions();
                List<Series> series = Build(ChartNameEnum.BoardByDurationHi, ChartScopeType.Month, false);

                // March 2024 to June 2025 is 16 months for each board.
                Assert.Equal(new[] { 16, 16 }, series.Select(s => s.Points.Count));
                Assert.Equal(120, Y(series, "Starboard", new DateTime(2024, 7, 1).ToString("Y")));
                Assert.Equal(150, Y(series, "Starboard", new DateTime(2025, 6, 1).ToString("Y")));
                Assert.Equal(75, Y(series, "Fanatic", new DateTime(2025, 6, 1).ToString("Y")));
                Assert.Equal(0, Y(series, "Fanatic", new DateTime(2024, 4, 1).ToString("Y")));
            }
        }

        /// <summary>
        /// A location's wind rose keeps to the scope: Leucate in 2024 had only the southerly
        /// session of 20 Jul, and the combined rose counts each session once, not once per year.
        /// </summary>
        [Fact]
        public void WindDirRoseKeepsToTheScope()
        {
            using (new TestDatabase())
            {
                TrackerTests.SeedSessions();
                // No scope given: the first year, 2024, and the first location by name, Leucate.
                List<Series> series = Build(ChartNameEnum.LocationWindDirBySessions, ChartScopeType.Year, false);
                Assert.Equal(new[] { "S=1" }, series.Single().Points.Where(p => p.YValues[0] != 0).Select(p => p.AxisLabel + "=" + p.YValues[0]));

                series = Build(ChartNameEnum.LocationWindDirBySessions, ChartScopeType.Year, true);
                Assert.Equal(new[] { "NNE=1", "E=1", "S=1" }, series.Single().Points.Where(p => p.YValues[0] != 0).Select(p => p.AxisLabel + "=" + p.YValues[0]));
            }
        }

        /// <summary>
        /// Charts the selector lists that had no details or no series delegates, that read a
        /// fin/foil ID column the session table lacks, or whose day and weekday averages read an
        /// empty ID column for the year charts.
        /// </summary>
        [Fact]
        public void EveryListedChartHasItsDetails()
        {
            using (new TestDatabase())
            {
                TrackerTests.SeedSessions();
                List<Series> series = Build(ChartNameEnum.LocationByDurationCalendar, ChartScopeType.Month, true);
                // The calendar opens on the first session's month, March 2024.
                Assert.Equal(150, series.Single(s => s.Name == "Tarifa").Points.Sum(p => p.YValues[0]));

                series = Build(ChartNameEnum.TotalGPSAlphaAvg, ChartScopeType.Year, true);
                Assert.Equal(30, Y(series, "2024", Properties.Resources.Str_Total));
                Assert.Equal(22, Y(series, "2025", Properties.Resources.Str_Total));

                series = Build(ChartNameEnum.FinFoilByDistanceAvg, ChartScopeType.Year, true);
                Assert.Equal(20, Y(series, "---", Properties.Resources.Str_Total));

                // Tuesday 5 Mar 2024: 90 and 60 minutes.
                series = Build(ChartNameEnum.TotalDurationAvg, ChartScopeType.DayOfWeek, true);
                Assert.Equal(75, Y(series, "2024", "Tuesday"));
            }
        }

        /// <summary>
        /// Mono hands a worker's result to the thread that made the first control, which need not
        /// be the test's; this context queues it for Pump to run here, as the message loop would.
        /// </summary>
        private sealed class QueuedContext : System.Threading.SynchronizationContext
        {
            public readonly System.Collections.Concurrent.ConcurrentQueue<Action> Posted = new System.Collections.Concurrent.ConcurrentQueue<Action>();

            public override void Post(System.Threading.SendOrPostCallback d, object state)
            {
                Posted.Enqueue(() => d(state));
            }
        }

        private static void Pump(QueuedContext Context, Func<bool> Done)
        {
            for (int i = 0; i < 500 && !Done(); i++)
            {
                Application.DoEvents();
                while (Context.Posted.TryDequeue(out Action a)) a();
                System.Threading.Thread.Sleep(10);
            }
        }

        /// <summary>
        /// The chart key's year and month boxes follow its date once the viewer has set it up, so
        /// Update builds the month shown; a month past the last date is held at the last date.
        /// </summary>
        [Fact]
        public void ScopePanelKeepsItsBoxesOnTheChartsDate()
        {
            QueuedContext context = new QueuedContext();
            WindowsFormsSynchronizationContext.AutoInstall = false;
            System.Threading.SynchronizationContext.SetSynchronizationContext(context);
            try
            {
                using (new TestDatabase())
                using (Form parent = new Form())
                {
                    TrackerTests.SeedSessions();
                    frmChartViewer viewer = new frmChartViewer(TrackerData(ChartNameEnum.LocationByDurationCalendar), parent);
                    viewer.Show();
                    Pump(context, () => Application.OpenForms.OfType<frmChartKey>().Any(k => k.pnlScope != null));
                    ScopePanel scope = Application.OpenForms.OfType<frmChartKey>().Single().pnlScope;

                    // The calendar opens on the first session, March 2024.
                    Assert.Equal(2024, scope.GetYear());
                    Assert.Equal(3, scope.GetMonth());

                    // "]" goes to the last session, June 2025; August is held at June.
                    viewer.Controls.Find("btnScrollEnd", true).OfType<Button>().Single().PerformClick();
                    Pump(context, () => viewer.Controls.Find("btnUpdate", true).Single().Enabled);
                    ComboBox month = scope.Controls.Find("cbxMonth", true).OfType<ComboBox>().Single();
                    month.SelectedValue = 8;
                    scope.CheckDateCBs();
                    Assert.Equal(2025, scope.GetYear());
                    Assert.Equal(6, scope.GetMonth());

                    // From 31 March, June's last day lies past the last date, so June 9 is shown.
                    scope.SetDateDTP(new DateTime(2025, 3, 31));
                    month.SelectedValue = 6;
                    scope.CheckDateCBs();
                    Assert.Equal(new DateTime(2025, 6, 9), scope.GetDTPDate());
                    viewer.Close();
                }
            }
            finally
            {
                WindowsFormsSynchronizationContext.AutoInstall = true;
            }
        }
    }
}
