/*
 * Holds one day's energy figures (consumption, production, export, import, accumulator level and
 * free capacity, accumulation supply, potential production) as plain settable values. DayBalance
 * and the production ratio and percentage are derived on each read from the stored values. Round
 * trims most stored figures in place.
 */
using System;

namespace OZEmodelace.Logic
{
    /// <summary>
    /// Being a struct, copies are independent, so Round or a setter applied to a copy taken from a
    /// collection leaves the stored element unchanged.
    /// </summary>
    public struct DayStat
    {

        double dayConsumption;
        double dayProduction;
        double forExport;
        double toImport;
        double accumulatedEnergyLevel;
        double freeAccumulatorCapacity;
        double accumulationSupply;
        double potentialProduction;

        public double DayConsumption
        {
            get { return dayConsumption; }
            set { dayConsumption = value; }
        }
        public double DayProduction
        {
            get { return dayProduction; }
            set { dayProduction = value; }
        }
        public double ForExport
        {
            get { return forExport; }
            set { forExport = value; }
        }
        public double ToImport
        {
            get { return toImport; }
            set { toImport = value; }
        }
        public double AccumulatedEnergyLevel
        {
            get { return accumulatedEnergyLevel; }
            set { accumulatedEnergyLevel = value; }
        }
        public double FreeAccumulatorCapacity
        {
            get { return freeAccumulatorCapacity; }
            set { freeAccumulatorCapacity = value; }
        }
        public double AccumulationSupply
        {
            get { return accumulationSupply; }
            set { accumulationSupply = value; }
        }
        /// <summary>
        /// Positive means surplus production for the day; rounded to 2 places regardless of
        /// Round().
        /// </summary>
        public double DayBalance
        {
            // Example: production 5.126 and consumption 3.1 give 2.026, returned as 2.03.
            get { return Math.Round(dayProduction - dayConsumption, 2); }
        }

        public double PotentialProduction
        {
            get { return potentialProduction; }
            set { potentialProduction = value; }
        }

        /// <summary>
        /// A day with no potential production, when nothing could be produced, gives 0.
        /// </summary>
        public double PotentialProductionRatio
        {
            // Nothing clamps the ratio, so production above potential gives a value over 1.
            get { return potentialProduction == 0 ? 0 : dayProduction / potentialProduction; }
        }

        public int PotentialProductionPercentage
        {
            // Example: production 4.5 over potential 6 gives 0.75, so 75. Math.Round with no mode
            // rounds exact midpoints to the even integer.
            get { return (int)Math.Round(PotentialProductionRatio * 100, 0); }
        }

        /// <summary>
        /// Leaves AccumulationSupply and PotentialProduction unrounded, so DayBalance and the ratio
        /// use the values as stored.
        /// </summary>
        public void Round(int decimalPlaces)
        {
            accumulatedEnergyLevel = Math.Round(accumulatedEnergyLevel, decimalPlaces);
            dayConsumption = Math.Round(dayConsumption, decimalPlaces);
            dayProduction = Math.Round(dayProduction, decimalPlaces);
            forExport = Math.Round(forExport, decimalPlaces);
            freeAccumulatorCapacity = Math.Round(freeAccumulatorCapacity, decimalPlaces);
            toImport = Math.Round(toImport, decimalPlaces);
        }
    }
}
