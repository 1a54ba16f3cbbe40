/*
 * Tests the model classes without opening any window. They parse the shipped XML data and check
 * one accumulator's charge and discharge limits. They check how weekly consumption is blended into
 * hourly figures, that photovoltaic output comes only in daylight, and that a constant source
 * spreads randomly around its full-load hours. They also check how EnergyMix orders its sources
 * and passes surpluses and shortfalls across its accumulators. Each test builds its own objects,
 * either directly or from files located through FSimulation.DataPath, so no test depends on
 * another's state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OZEmodelace.Logic;
using OZEmodelace.Logic.Devices;
using OZEmodelace.Support;
using Xunit;

namespace OZEmodelace.Tests
{
    /// <summary>
    /// The rules of the model that the setup window and the simulation rest on.
    /// </summary>
    public class ModelTests
    {
        [Fact]
        public void ShippedDataFilesParse()
        {
            EnergySourcesCollection sources = new EnergySourcesCollection();
            AccumulatorsCollection accumulators = new AccumulatorsCollection();
            // ParseEnergyMix fills both collections passed to it from one file, so both must be
            // created before the call.
            XmlParser.ParseEnergyMix(FSimulation.DataPath("EnergetickyMix.xml"), sources, accumulators);
            // Counting distinct runtime types rather than items checks that each kind named in the
            // shipped mix maps to its own class. The Assert.All lines then require every entry to
            // have a name and positive figures.
            Assert.Equal(8, sources.Select(s => s.GetType()).Distinct().Count());
            Assert.Equal(5, accumulators.Select(a => a.GetType()).Distinct().Count());
            Assert.All(sources, s => Assert.True(s.Name.Length > 0 && s.Power > 0 && s.FLH > 0));
            Assert.All(accumulators, a => Assert.True(a.Name.Length > 0 && a.Capacity > 0 && a.Efficiency > 0));

            WeekConsumption weeks = XmlParser.ParseWeekConsumption(FSimulation.DataPath("TydenniSpotreba.xml"));
            // Sorted week keys must be exactly 1 to 53, so a missing or duplicated week fails, and
            // each weekly total must lie between 900 and 1600.
            Assert.Equal(Enumerable.Range(1, 53), weeks.Keys.OrderBy(k => k));
            Assert.All(weeks.Values, v => Assert.InRange(v, 900, 1600));

            PhotovoltaicPowerPlant.SunshineDataProvider sunshine = XmlParser.ParseSunshineData(FSimulation.DataPath("Osvit.xml"));
            Assert.Equal(Enumerable.Range(1, 12), sunshine.Keys.OrderBy(k => k));
            // Only the time of day of sunrise and sunset is compared, so whatever date the parser
            // stores with them does not matter here.
            Assert.Equal(new TimeSpan(7, 55, 0), sunshine[1].sunriseTime.TimeOfDay);
            Assert.Equal(new TimeSpan(20, 5, 0), sunshine[6].sunsetTime.TimeOfDay);

            Consumption consumption = new Consumption();
            consumption.LoadWeekDataFromXml(FSimulation.DataPath("TydenniSpotreba.xml"));
            consumption.LoadDayConsumptionDistributionFromXml(FSimulation.DataPath("DenniRozlozeni.xml"));
            // 10 January 2024 at 11:00 is a Wednesday. Its hourly figure must fall between 5 and
            // 12, which checks that the week file and the day-profile file work together.
            Assert.InRange(consumption.GetConsumption(new DateTime(2024, 1, 10, 11, 0, 0)), 5, 12);
        }

        [Fact]
        public void AccumulatorChargeAndDischargeAreLimitedByPowerCapacityAndLevel()
        {
            PumpedStoragePlant plant = new PumpedStoragePlant { Capacity = 10, Efficiency = 50 };
            // InitCapacity takes a percentage of Capacity. Here 0 leaves the plant empty, 95 below
            // gives 9.5 of 10, and 10 gives 1.
            plant.InitCapacity(0);
            // amount is passed by ref: Accumulate returns what was stored and lowers amount by
            // what it took in, so 5 becomes 3 here.
            double amount = 5;
            // Power limit 0.2 x 10 = 2 taken in, half of it stored.
            Assert.Equal(1, plant.Accumulate(ESimulationStep.hour, ref amount));
            Assert.Equal(3, amount);

            plant.InitCapacity(95);
            amount = 5;
            // Free capacity 0.5 takes an input of 1 at 50 %.
            Assert.Equal(0.5, plant.Accumulate(ESimulationStep.hour, ref amount), 9);
            Assert.Equal(4, amount, 9);
            Assert.Equal(10, plant.CurrentEnergyLevel, 9);

            // Withdraw is capped by the same 0.2 x Capacity limit, so a full plant gives only 2 of
            // the desired 5, and desired drops to the unmet 3.
            double desired = 5;
            Assert.Equal(2, plant.Withdraw(ESimulationStep.hour, ref desired), 9);
            Assert.Equal(3, desired, 9);

            plant.InitCapacity(10);
            desired = 5;
            // At level 1 the stored energy, not the power limit, caps the withdrawal. All 1 comes
            // out and the plant is left at 0, so no efficiency loss applies on the way out.
            Assert.Equal(1, plant.Withdraw(ESimulationStep.hour, ref desired), 9);
            Assert.Equal(4, desired, 9);
            Assert.Equal(0, plant.CurrentEnergyLevel);
        }

        [Fact]
        public void ConsumptionBlendsWeeksByWeekdayAndAppliesDayProfiles()
        {
            // The table opens with four empty rows and has an empty row after each week, so the
            // reader must skip rows without data. The week number sits in the second cell and the
            // weekly total in the tenth.
            string rows = "<tr/><tr/><tr/><tr/>";
            foreach (int[] week in new[] { new[] { 1, 700 }, new[] { 2, 1400 }, new[] { 53, 2100 } })
            {
                rows += "<tr><td/><td>" + week[0] + "</td><td/><td/><td/><td/><td/><td/><td/><td>" + week[1] + "</td></tr><tr/>";
            }
            // Every hour weighs 10 except noon at 20, so a workday's weights sum to 23 x 10 + 20 =
            // 250.
            string hours = string.Concat(Enumerable.Range(0, 24).Select(h => "<hodina cislo=\"" + h + "\">" + (h == 12 ? 20 : 10) + "</hodina>"));
            Consumption consumption = new Consumption();
            consumption.LoadWeekDataFromXml(SetupTests.TempFile("<html><table>" + rows + "</table></html>"));
            consumption.LoadDayConsumptionDistributionFromXml(SetupTests.TempFile(
                "<Rozlozeni><PracovniDen>" + hours + "</PracovniDen><NepracovniDen>" + hours.Replace(">10<", ">5<").Replace(">20<", ">10<") + "</NepracovniDen></Rozlozeni>"));

            // Weights sum to 250 a workday and 125 a weekend day: coefficients 250/1500 and 125/1500.
            double workday = 250.0 / 1500, weekend = 125.0 / 1500;
            // Monday 1 January 2024: six sevenths of week 1 and one seventh of week 2.
            Assert.Equal((700 * 6 + 1400) / 7.0 * workday * 10 / 250, consumption.GetConsumption(new DateTime(2024, 1, 1, 3, 0, 0)), 9);
            // For 3:00 the day share is 800 x 250/1500, about 133.3, and the hour takes 10/250 of
            // it, about 5.33. Noon has twice the weight and gives about 10.67.
            Assert.Equal((700 * 6 + 1400) / 7.0 * workday * 20 / 250, consumption.GetConsumption(new DateTime(2024, 1, 1, 12, 0, 0)), 9);
            // Sunday 7 January: all of week 2, on the weekend profile.
            Assert.Equal(1400 * weekend * 5 / 125, consumption.GetConsumption(new DateTime(2024, 1, 7, 3, 0, 0)), 9);
            // 30 December 2024 lies in week 53, which has no week after it.
            Assert.Equal(2100 * workday * 10 / 250, consumption.GetConsumption(new DateTime(2024, 12, 30, 3, 0, 0)), 9);
        }

        [Fact]
        public void PhotovoltaicProducesOnlyInDaylight()
        {
            PhotovoltaicPowerPlant plant = new PhotovoltaicPowerPlant { Power = 2, FLH = 1000 };
            plant.SunshineData = XmlParser.ParseSunshineData(FSimulation.DataPath("Osvit.xml"));
            double potential;
            // Both hours fall outside daylight for their month, so production must be exactly
            // zero.
            Assert.Equal(0, plant.Produce(ESimulationStep.hour, new DateTime(2024, 6, 1, 2, 0, 0), null, out potential));
            Assert.Equal(0, plant.Produce(ESimulationStep.hour, new DateTime(2024, 12, 1, 17, 0, 0), null, out potential));
            Assert.True(plant.Produce(ESimulationStep.hour, new DateTime(2024, 6, 1, 12, 0, 0), null, out potential) > 0.3);
            // Produce logs every call, including the two that returned zero, so three calls leave
            // three entries.
            Assert.Equal(3, plant.ProductionLog.Count);
        }

        [Fact]
        public void ConstantSourceVariesEvenlyAroundItsFullLoadHours()
        {
            // A power of 8760 GW makes each hour's production the full-load hours drawn for it.
            WindPowerPlant plant = new WindPowerPlant { Power = 8760, FLH = 2000 };
            double potential;
            // One draw per hour for 4000 consecutive hours from 1 January.
            double[] hours = Enumerable.Range(0, 4000)
                .Select(h => plant.Produce(ESimulationStep.hour, new DateTime(2024, 1, 1).AddHours(h), null, out potential)).ToArray();
            // With the wind's deviation of 400 the mean of 4000 draws lies within 40 of 2000,
            // and half of them lie below it.
            Assert.InRange(hours.Average(), 1960, 2040);
            // Requiring 1800 to 2200 draws below 2000 checks that the spread is symmetric, not
            // just that the mean is right.
            Assert.InRange(hours.Count(h => h < 2000), 1800, 2200);
        }

        /// <summary>
        /// Zero deviation and 8760 full-load hours make each source give exactly its power every
        /// hour: the wind at index 0 gives 5 and the hydro plant at index 1 gives 3, 8 in all.
        /// </summary>
        static EnergyMix SteadyMix()
        {
            EnergyMix mix = new EnergyMix();
            mix.EnergySources.Add(new WindPowerPlant { Power = 5, FLH = 8760, Deviation = 0 });
            mix.EnergySources.Add(new LargeHydroPowerPlant { Power = 3, FLH = 8760, Deviation = 0 });
            return mix;
        }

        [Fact]
        public void TotalProductionRunsPriorityZeroFreelyAndOthersToTheRequest()
        {
            EnergyMix mix = SteadyMix();
            double potential;
            DateTime time = new DateTime(2024, 3, 1, 10, 0, 0);
            // The wind runs freely at 5, and the hydro plant adds only the remaining 1 of the
            // requested 6. The potential still reports 8, which is what both could give.
            Assert.Equal(6, mix.ComputeTotalProduction(ESimulationStep.hour, time, 6, out potential), 9);
            Assert.Equal(8, potential, 9);
            Assert.Equal(1, mix.EnergySources[1].LastProduction, 9);

            // The wind alone exceeds the request, so the hydro plant is asked for nothing.
            Assert.Equal(5, mix.ComputeTotalProduction(ESimulationStep.hour, time, 4, out potential), 9);
            Assert.Equal(0, mix.EnergySources[1].LastProduction);
            // A request of 20 above the potential of 8 is met with 8, since no source produces
            // beyond its own figure.
            Assert.Equal(8, mix.ComputeTotalProduction(ESimulationStep.hour, time, 20, out potential), 9);
        }

        [Fact]
        public void AccumulateAndWithdrawHandOnWhatOneAccumulatorCannotTake()
        {
            EnergyMix mix = new EnergyMix();
            mix.Accumulators.Add(new PumpedStoragePlant { Capacity = 10, Efficiency = 100 });
            mix.Accumulators.Add(new HydrogenCells { Capacity = 10, Efficiency = 100 });
            // Both accumulators are lossless and start empty, so a Capacity of 10 gives each a
            // limit of 0.2 x 10 = 2 per hour.
            mix.Accumulators.InitTotalFreeCapacity(0);

            // Each takes its power limit of 2; the rest is left over.
            Assert.Equal(1, mix.Accumulate(ESimulationStep.hour, 5), 9);
            Assert.Equal(new[] { 2.0, 2.0 }, mix.Accumulators.Select(a => a.CurrentEnergyLevel));
            Assert.Equal(4, mix.Accumulators.TotalCurrentEnergyLevel, 9);
            // Free capacity is the total capacity of 20 less the 4 now stored.
            Assert.Equal(16, mix.Accumulators.TotalFreeCapacity, 9);

            // Withdrawing 3 drains the first accumulator's 2 and takes 1 from the second. The
            // return value is the unmet rest, here 0.
            Assert.Equal(0, mix.Withdraw(ESimulationStep.hour, 3));
            Assert.Equal(new[] { 0.0, 1.0 }, mix.Accumulators.Select(a => a.CurrentEnergyLevel));
            // Only 1 is left, so 4 of the requested 5 go unmet and both accumulators end empty.
            Assert.Equal(4, mix.Withdraw(ESimulationStep.hour, 5), 9);
            Assert.Equal(0, mix.Accumulators.TotalCurrentEnergyLevel, 9);
            Assert.Equal(20, mix.Accumulators.TotalFreeCapacity, 9);
        }
    }
}
