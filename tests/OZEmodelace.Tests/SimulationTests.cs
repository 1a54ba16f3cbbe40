/*
 * Drives FSimulation end to end. It opens the window on a mix and a date range, presses Start, and
 * pumps Windows Forms messages until Start is enabled again, which marks the end of a run. Results
 * are then read from the form's dayStats and blackouts lists, and the graph and summary windows
 * are opened through their buttons. Pause is checked mid-run by comparing the clock's time before
 * and after a further pass of messages.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using OZEmodelace.Logic;
using Xunit;
using ZedGraph;

namespace OZEmodelace.Tests
{
    /// <summary>
    /// Runs through the simulation window, and the graph and the summary of a run.
    /// </summary>
    public class SimulationTests
    {
        /// <summary>
        /// A fresh EnergyMix loaded from the shipped file, so a test can change it without
        /// affecting other tests.
        /// </summary>
        static EnergyMix ShippedMix()
        {
            EnergyMix mix = new EnergyMix();
            mix.LoadXmlDefinition(FSimulation.DataPath("EnergetickyMix.xml"));
            return mix;
        }

        /// <summary>
        /// Processes pending window messages until the condition holds or 60 seconds pass. It does
        /// not fail on timeout; the assertions that follow do.
        /// </summary>
        static void Pump(Func<bool> until)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!until() && watch.Elapsed.TotalSeconds < 60)
            {
                Application.DoEvents();
                // Sleeping 1 ms keeps the loop from spinning at full speed between batches of
                // messages.
                Thread.Sleep(1);
            }
        }

        /// <summary>
        /// Opens the simulation window and runs it with "Start" to the end.
        /// </summary>
        static FSimulation Run(EnergyMix mix, DateTime start, DateTime end, int level)
        {
            FSimulation simulation = new FSimulation(mix, start, end, level, ESimulationStep.hour);
            simulation.Show();
            simulation.bStart.PerformClick();
            // Start stays disabled while a run lasts, so its return to enabled marks the end.
            Pump(() => simulation.bStart.Enabled);
            return simulation;
        }

        [Fact]
        public void RunBalancesEachDayAndPausesOnRequest()
        {
            EnergyMix mix = ShippedMix();
            // Wind enough to leave surpluses at night, and lossless storage, so that a day's
            // change of level is what went in less what was drawn.
            mix.EnergySources[0].Power = 40;
            mix.Accumulators.ForEach(a => a.Efficiency = 100);
            using (FSimulation simulation = new FSimulation(mix, new DateTime(2024, 3, 6), new DateTime(2024, 3, 8), 50, ESimulationStep.hour))
            {
                simulation.Show();
                simulation.bStart.PerformClick();
                // Waits only until the first day is listed, so that Pause lands in the middle of
                // the run.
                Pump(() => simulation.lvDays.Items.Count > 0);
                simulation.bPause.PerformClick();
                Assert.Equal("Pokračovat", simulation.bPause.Text);
                DateTime shown = simulation.clock.DisplayTime;
                Thread.Sleep(100);
                Application.DoEvents();
                // While paused, the clock's time must not move after 100 ms and another pass of
                // messages.
                Assert.Equal(shown, simulation.clock.DisplayTime);
                simulation.bPause.PerformClick();
                Assert.Equal("Pauza", simulation.bPause.Text);
                Pump(() => simulation.bStart.Enabled);

                // The end date of 8 March is run through in full, so the clock stops at midnight
                // of 9 March after three days.
                Assert.Equal(new DateTime(2024, 3, 9), simulation.clock.DisplayTime);
                // Days are listed with Czech weekday names, and 6 March 2024 is a Wednesday.
                Assert.Equal(new[] { "Středa", "Čtvrtek", "Pátek" }, simulation.lvDays.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                // A start level of 50 puts the accumulators at half their total capacity before
                // the first day.
                double level = mix.Accumulators.TotalCapacity / 2;
                foreach (DayStat day in simulation.dayStats)
                {
                    // Each day must balance within 0.05: consumption plus the rise in stored
                    // energy plus export equals production plus import. For example, with
                    // consumption 100, a rise of 10 and an export of 5, production plus import
                    // must be 115.
                    Assert.InRange(day.DayConsumption + day.AccumulatedEnergyLevel - level + day.ForExport
                        - day.DayProduction - day.ToImport, -0.05, 0.05);
                    // Stored energy and free capacity must add up to the total capacity, within
                    // 0.02.
                    Assert.InRange(day.AccumulatedEnergyLevel + day.FreeAccumulatorCapacity - mix.Accumulators.TotalCapacity, -0.02, 0.02);
                    // Each day's closing level is the next day's opening level.
                    level = day.AccumulatedEnergyLevel;
                }
            }
        }

        [Fact]
        public void MixWithoutSourcesEndsInOneBlackoutSpanningTheRun()
        {
            using (FSimulation simulation = Run(new EnergyMix(), new DateTime(2024, 1, 1), new DateTime(2024, 1, 3), 0))
            {
                // With no sources and a level of 0, no hour can be supplied. All 72 hours from 1
                // to 3 January form blackout 1, which ends at midnight of 4 January and misses the
                // run's whole consumption.
                BlackoutRecord blackout = Assert.Single(simulation.blackouts);
                Assert.Equal(1, blackout.Number);
                Assert.Equal(new DateTime(2024, 1, 1), blackout.Start);
                Assert.Equal(new DateTime(2024, 1, 4), blackout.End);
                Assert.Equal(72, blackout.DurationHours);
                Assert.InRange(simulation.dayStats.Sum(d => d.DayConsumption) - blackout.TotalMissedEnergy, -0.05, 0.05);
                Assert.True(blackout.StartConsumption > 0 && blackout.EndConsumption > 0);
            }
        }

        [Fact]
        public void RunWithNoHoursLeavesGraphDisabled()
        {
            // The end date lies before the start date: the run ends at once, with nothing to draw.
            using (FSimulation simulation = Run(ShippedMix(), new DateTime(2024, 1, 1), new DateTime(2023, 12, 31), 50))
            {
                Assert.Empty(simulation.dayStats);
                // With no days, the graph button stays disabled.
                Assert.False(simulation.bGraph.Enabled);

                // A graph given no hours stays blank: its checkboxes and its summary still answer.
                using (FGraph graph = new FGraph())
                {
                    graph.simulForm = simulation;
                    graph.SetData(simulation.blackouts, new PointPairList(), new PointPairList(), new PointPairList(), new PointPairList(), ShippedMix());
                    graph.Show();
                    foreach (CheckBox box in graph.Controls.OfType<GroupBox>().Single().Controls.OfType<CheckBox>())
                    {
                        // Flipping every checkbox in the graph's single group box runs their
                        // handlers against empty curves.
                        box.Checked = !box.Checked;
                    }
                    ((Button)typeof(FGraph).GetField("bResults", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(graph)).PerformClick();
                    using (FResults results = Application.OpenForms.OfType<FResults>().Single())
                    {
                        // With no hours, the ratio list is empty and the blackout count reads 0.
                        Assert.Empty(results.lvRatios.Items);
                        Assert.Equal("0", results.lBlackouts.Text);
                    }
                }
            }
        }

        [Fact]
        public void GraphAndSummaryShowTheRun()
        {
            EnergyMix mix = ShippedMix();
            using (FSimulation simulation = Run(mix, new DateTime(2024, 7, 1), new DateTime(2024, 7, 2), 50))
            {
                Assert.NotEmpty(simulation.blackouts);
                simulation.bGraph.PerformClick();
                FGraph graph = Application.OpenForms.OfType<FGraph>().Single();
                // Four curves and one for each source; a label and two arrows for each blackout.
                Assert.Equal(4 + 8, graph.graph.GraphPane.CurveList.Count);
                // The first curve has one point per hour, so 1 and 2 July give 48 points.
                Assert.Equal(48, graph.graph.GraphPane.CurveList[0].Points.Count);
                Assert.Equal(3 * simulation.blackouts.Count, graph.graph.GraphPane.GraphObjList.Count);

                ((Button)typeof(FGraph).GetField("bResults", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(graph)).PerformClick();
                using (FResults results = Application.OpenForms.OfType<FResults>().Single())
                {
                    Assert.True(results.Visible);
                    // Totals are rounded to two decimals and given units: GWh for energy and hod.
                    // for blackout hours.
                    Assert.Equal(Math.Round(simulation.dayStats.Sum(d => d.DayConsumption), 2) + " GWh", results.lConsumption.Text);
                    Assert.Equal(simulation.blackouts.Count.ToString(), results.lBlackouts.Text);
                    Assert.Equal(simulation.blackouts.Sum(b => b.DurationHours) + " hod.", results.lBlackoutHours.Text);

                    Assert.Equal(8, results.lvRatios.Items.Count);
                    // Each source's production is rounded to two places before the shares are
                    // taken, and each share is rounded to one decimal. That is why the column sum
                    // may stray from 100 by up to 0.5.
                    double total = mix.EnergySources.Sum(s => Math.Round(s.ProductionLog.Values.Sum(), 2));
                    EnergySource biogas = mix.EnergySources.Single(s => s.Name == "Bioplynové stanice");
                    ListViewItem row = results.lvRatios.Items.Cast<ListViewItem>().Single(i => i.Text == biogas.Name);
                    Assert.Equal(Math.Round(Math.Round(biogas.ProductionLog.Values.Sum(), 2) / total * 100, 1).ToString(), row.SubItems[2].Text);
                    Assert.InRange(results.lvRatios.Items.Cast<ListViewItem>().Sum(i => double.Parse(i.SubItems[2].Text)), 99.5, 100.5);

                    // Closing the graph also hides the results window it opened.
                    graph.Close();
                    Assert.False(results.Visible);
                }
            }
        }
    }
}
