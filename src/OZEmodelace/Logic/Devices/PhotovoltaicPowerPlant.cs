using System;
using System.Collections.Generic;
using System.Linq;
using OZEmodelace.Support;
using System.Drawing;

namespace OZEmodelace.Logic.Devices
{
    /// <summary>
    /// Class for devices of generating energy from sun.
    /// </summary>
    public class PhotovoltaicPowerPlant : FluctuatingEnergySource
    {
        /// <summary>
        /// Yearly data including sunrise, sunset and relative sunshine.
        /// </summary>
        private SunshineDataProvider sunshineData;
        /// <summary>
        /// Monthly amount of solar produced energy.
        /// </summary>
        private MonthProductions monthProductions;
        /// <summary>
        /// Current pattern of distributed sunshine.
        /// </summary>
        public NormalDistributionProvider.NormalDistributedSunshine normalDistributedSunshine;

        /// <summary>
        /// Getter and setter of sunshine data.
        /// </summary>
        public SunshineDataProvider SunshineData
        {
            get { return this.sunshineData; }
            // Assigning this property rebuilds the monthly totals, so Power and FLH must already
            // be set before it. Changing them afterwards leaves stale values.
            set { this.sunshineData = value; this.CalculateMonthDistribution(); }
        }

        private void CalculateMonthDistribution()
        {
            // This is the yearly energy, FLH × Power. For example, 1000 × 5 = 5000 is split across
            // the months by sunshineRate.
            double yearlyEnergy = this.FLH * this.Power;
            // Normalizer is called on the data first, which is expected to scale sunshineRate so
            // the monthly shares sum as intended.
            Normalizer.Normalize(sunshineData);

            monthProductions = new MonthProductions();

            foreach (KeyValuePair<int, SunshineDataProvider.MonthData> kv in this.sunshineData) {
                monthProductions[kv.Key] = yearlyEnergy * kv.Value.sunshineRate;
            }
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public PhotovoltaicPowerPlant() : base() {
            // This Deviation is not read by this class's Produce.
            Deviation = 5;
            this.ProductionPriority = 0;
        }
        
        public void LoadSunshineData(string path) {
            this.SunshineData = XmlParser.ParseSunshineData(path);
        }
        
        /// <summary>
        /// Actual produciton function.
        /// </summary>
        /// <param name="step"></param>
        /// <returns>Amount of produced energy</returns>
        override protected double Produce(ESimulationStep step, DateTime time) {
            double value;
            switch (step) {
                case ESimulationStep.hour:
                    // An exception is thrown if the month key is missing from the sunshine data.
                    SunshineDataProvider.MonthData monthData = this.sunshineData[time.Month];

                    // The hourly distribution is recomputed only when sunrise or sunset changes,
                    // usually at month boundaries. The first call compares against a default
                    // struct.
                    if ((normalDistributedSunshine.sunriseTime != monthData.sunriseTime) || (normalDistributedSunshine.sunsetTime != monthData.sunsetTime)) {
                        this.normalDistributedSunshine = NormalDistributionProvider.ComputeSunshineDistribution(monthData.sunriseTime, monthData.sunsetTime);
                    }

                    // The monthly energy is spread evenly over the days, then weighted by hour.
                    // For example, 310 in January gives 10 per day.
                    double hourProduction = this.monthProductions[time.Month] / DateTime.DaysInMonth(time.Year, time.Month);
                    // Hours missing from the distribution, such as night hours, produce 0.
                    if (normalDistributedSunshine.distribution.ContainsKey(time.Hour)) {
                        value = hourProduction * normalDistributedSunshine.distribution[time.Hour];
                    } else { value=0; }
                    break;

                // Only hourly steps are supported. Any other step throws.
                default: throw new ArgumentException();
            }
            return value;
        }


        override public Color Color {
            get { return Color.Gold; }
        }
        override public Color AColor {
            get { return Color.FromArgb(249, 227, 114); }
        }


        /// <summary>
        /// Class that represent the year sunrise, sunset and relative sunlight (0-1).
        /// </summary>
        public class SunshineDataProvider : Dictionary<int, SunshineDataProvider.MonthData>
        {
            /// <summary>
            /// Represents one month of yearly data.
            /// </summary>
            public struct MonthData
            {
                public DateTime sunriseTime;
                public DateTime sunsetTime;
                public double sunshineRate;

                public override string ToString() {
                    return string.Format("MD: {0}, {1} - {2}", this.sunshineRate, this.sunriseTime.ToShortTimeString(), this.sunsetTime.ToShortTimeString());
                }
            }
        }

        /// <summary>
        /// Class that represent the year production distribution.
        /// </summary>
        public class MonthProductions: Dictionary<int, double> { }
    }
}
