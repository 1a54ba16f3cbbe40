using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ZedGraph;
using OZEmodelace.Logic;
using OZEmodelace.Support;

namespace OZEmodelace
{
    /// <summary>
    /// The simulation window: runs the energy mix hour by hour on a timer, lists a row a day and
    /// keeps the hourly curves and blackouts for the graph and the summary.
    /// </summary>
    internal partial class FSimulation : Form
    {
        EnergyMix energyMix;
        DateTime startTime;
        /// <summary>
        /// The hour after the last simulated one: midnight after the end date.
        /// </summary>
        DateTime endTime;
        DateTime currentTime;
        int initialLevel;
        ESimulationStep step;
        ESimulationState state = ESimulationState.Uninitialized;
        Consumption consumptionModel;

        internal List<BlackoutRecord> blackouts;
        BlackoutRecord blackout;
        bool blackoutOpen;
        internal List<DayStat> dayStats;
        DayStat dayStat;

        PointPairList accumulation;
        PointPairList production;
        PointPairList consumption;
        PointPairList accumulationSupply;

        public FSimulation(EnergyMix energyMix, DateTime startDate, DateTime endDate, int initialLevel, ESimulationStep step)
        {
            InitializeComponent();
            this.energyMix = energyMix;
            this.startTime = startDate;
            this.endTime = endDate.AddDays(1);
            this.initialLevel = initialLevel;
            this.step = step;
            ShowTime(startDate);
        }

        /// <summary>
        /// Shows the simulated time on the clock and the date beneath it.
        /// </summary>
        void ShowTime(DateTime time)
        {
            clock.DisplayTime = time;
            lTime.Text = time.ToString("d. M. yyyy") + "\n" + Localization.GetDayOfWeekCZ(time);
        }

        /// <summary>
        /// Path of a data file shipped beside the program.
        /// </summary>
        internal static string DataPath(string file)
        {
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data", file);
        }

        /// <summary>
        /// Prepares the mix and the consumption model for a new run from the start date.
        /// </summary>
        internal void InitSimulation()
        {
            energyMix.EnergySources.Sort(EnergySource.CompareByProductionPriority);
            energyMix.Accumulators.Sort(Accumulator.CompareByEfficiency);
            energyMix.EnergySources.Init();
            consumptionModel = new Consumption();
            consumptionModel.LoadWeekDataFromXml(DataPath("TydenniSpotreba.xml"));
            consumptionModel.LoadDayConsumptionDistributionFromXml(DataPath("DenniRozlozeni.xml"));
            // Photovoltaic plants compute their monthly totals from Power and FLH here, after
            // any editing in the setup window.
            energyMix.LoadSunshineData(DataPath("Osvit.xml"));
            energyMix.Accumulators.InitTotalFreeCapacity(initialLevel);

            currentTime = startTime;
            blackouts = new List<BlackoutRecord>();
            blackoutOpen = false;
            dayStats = new List<DayStat>();
            dayStat = new DayStat();
            accumulation = new PointPairList();
            production = new PointPairList();
            consumption = new PointPairList();
            accumulationSupply = new PointPairList();
            lvDays.Items.Clear();
            state = ESimulationState.Initialized;
        }

        /// <summary>
        /// Simulates the hour from currentTime.
        /// </summary>
        /// <returns>false once the end of the run has been reached</returns>
        internal bool SimulateHour()
        {
            if (currentTime >= endTime)
            {
                return false;
            }
            DateTime time = currentTime;
            double hourConsumption = consumptionModel.GetConsumption(time);
            double potentialProduction;
            double hourProduction = energyMix.ComputeTotalProduction(step, time, hourConsumption, out potentialProduction);
            double drawn = 0;
            double export = 0;
            double import = 0;
            if (hourProduction >= hourConsumption)
            {
                // What no accumulator can take is exported.
                export = energyMix.Accumulate(step, hourProduction - hourConsumption);
            }
            else
            {
                // What the accumulators cannot cover is imported: the missed energy of a blackout.
                import = energyMix.Withdraw(step, hourConsumption - hourProduction);
                drawn = hourConsumption - hourProduction - import;
            }

            if (import > 0)
            {
                if (!blackoutOpen)
                {
                    blackout = new BlackoutRecord(time, blackouts.Count + 1);
                    blackout.StartConsumption = hourConsumption;
                    blackoutOpen = true;
                }
                blackout.TotalMissedEnergy += import;
            }
            else if (blackoutOpen)
            {
                CloseBlackout(time, hourConsumption);
            }

            XDate x = new XDate(time);
            accumulation.Add(x, energyMix.Accumulators.TotalCurrentEnergyLevel);
            production.Add(x, hourProduction);
            consumption.Add(x, hourConsumption);
            accumulationSupply.Add(x, hourProduction + drawn);

            dayStat.DayConsumption += hourConsumption;
            dayStat.DayProduction += hourProduction;
            dayStat.ForExport += export;
            dayStat.ToImport += import;
            dayStat.AccumulationSupply += hourProduction + drawn;
            dayStat.PotentialProduction += potentialProduction;

            bGraph.Enabled = true;
            currentTime = time.AddHours(SimulationStepHelper.ConvertStepToCoeficient(step));
            ShowTime(currentTime);
            if (currentTime.Date != time.Date)
            {
                EndDay(time.Date);
            }
            // A blackout still open at the end of the run ends with it.
            if (currentTime >= endTime && blackoutOpen)
            {
                CloseBlackout(currentTime, hourConsumption);
            }
            return true;
        }

        void CloseBlackout(DateTime end, double endConsumption)
        {
            blackout.End = end;
            blackout.EndConsumption = endConsumption;
            blackouts.Add(blackout);
            blackoutOpen = false;
        }

        /// <summary>
        /// Closes the day's statistics and shows them as a row.
        /// </summary>
        void EndDay(DateTime day)
        {
            dayStat.AccumulatedEnergyLevel = energyMix.Accumulators.TotalCurrentEnergyLevel;
            dayStat.FreeAccumulatorCapacity = energyMix.Accumulators.TotalFreeCapacity;
            dayStat.Round(2);
            dayStats.Add(dayStat);
            ListViewItem row = lvDays.Items.Add(new ListViewItem(new string[] {
                day.ToString("d. M. yyyy"), Localization.GetDayOfWeekCZ(day),
                dayStat.DayConsumption.ToString(), dayStat.DayProduction.ToString(),
                dayStat.ForExport.ToString(), dayStat.ToImport.ToString(),
                dayStat.AccumulatedEnergyLevel.ToString(), dayStat.FreeAccumulatorCapacity.ToString(),
                Math.Round(dayStat.AccumulationSupply, 2).ToString(), Math.Round(dayStat.PotentialProduction, 2).ToString(),
                dayStat.DayBalance.ToString(), dayStat.PotentialProductionPercentage + " %" }));
            row.EnsureVisible();
            dayStat = new DayStat();
        }

        /// <summary>
        /// Fills the summary with the totals of the run.
        /// </summary>
        internal void FillResults(FResults results)
        {
            DayStat total = new DayStat();
            foreach (DayStat day in dayStats)
            {
                total.DayConsumption += day.DayConsumption;
                total.DayProduction += day.DayProduction;
                total.PotentialProduction += day.PotentialProduction;
                total.ForExport += day.ForExport;
                total.ToImport += day.ToImport;
            }
            total.Round(2);
            int blackoutHours = 0;
            foreach (BlackoutRecord record in blackouts)
            {
                blackoutHours += record.DurationHours;
            }
            results.lConsumption.Text = total.DayConsumption + " GWh";
            results.lProduction.Text = total.DayProduction + " GWh";
            results.lPotentialProduction.Text = Math.Round(total.PotentialProduction, 2) + " GWh";
            results.lExport.Text = total.ForExport + " GWh";
            results.lImport.Text = total.ToImport + " GWh";
            results.lBlackouts.Text = blackouts.Count.ToString();
            results.lBlackoutHours.Text = blackoutHours + " hod.";
            results.lAccumulation.Text = Math.Round(energyMix.Accumulators.TotalCurrentEnergyLevel, 2) + " GWh";
        }

        void UpdateButtons()
        {
            bStart.Enabled = state != ESimulationState.Running && state != ESimulationState.Paused;
            bPause.Enabled = !bStart.Enabled;
            bPause.Text = state == ESimulationState.Paused ? "Pokračovat" : "Pauza";
        }

        private void bStart_Click(object sender, EventArgs e)
        {
            InitSimulation();
            state = ESimulationState.Running;
            // A run with no hours leaves nothing to draw.
            bGraph.Enabled = false;
            UpdateButtons();
            tSimulation.Start();
        }

        private void bPause_Click(object sender, EventArgs e)
        {
            if (state == ESimulationState.Running)
            {
                tSimulation.Stop();
                state = ESimulationState.Paused;
            }
            else
            {
                state = ESimulationState.Running;
                tSimulation.Start();
            }
            UpdateButtons();
        }

        private void tSimulation_Tick(object sender, EventArgs e)
        {
            if (!SimulateHour())
            {
                // The run is over; "Start" begins a new one.
                tSimulation.Stop();
                state = ESimulationState.Uninitialized;
                UpdateButtons();
            }
        }

        private void bGraph_Click(object sender, EventArgs e)
        {
            FGraph graph = new FGraph();
            graph.simulForm = this;
            graph.totalAccumulatorCapacity = energyMix.Accumulators.TotalCapacity;
            graph.SetData(blackouts, accumulation, production, consumption, accumulationSupply, energyMix);
            graph.Show(this);
        }

        private void bClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
