using System;
using System.Collections.Generic;

namespace OZEmodelace.Support
{
    public static class NormalDistributionProvider
    {
        // vraci rozlozeni denniho svitu
        public static NormalDistributedSunshine ComputeSunshineDistribution(DateTime sunriseTime, DateTime sunsetTime)
        {
            NormalDistributedSunshine sunshine = new NormalDistributedSunshine();

            sunshine.distribution = new Dictionary<int, double>();

            sunshine.sunriseTime = sunriseTime;
            sunshine.sunsetTime = sunsetTime;

            double sunrise = sunriseTime.Hour + ((double)sunriseTime.Minute / 60);
            double sunset = sunsetTime.Hour + ((double)sunsetTime.Minute / 60);

            double expectedValue = (sunrise + sunset) / 2;
            // Sunset equal to sunrise gives a deviation of 0, and the density then becomes NaN or
            // Infinity.
            double standardDeviation = (sunset - expectedValue) / 3;

            // Only whole hours inside daylight get a value; values are densities and are not
            // normalised to sum to 1.
            for (int i = (int)Math.Ceiling(sunrise); i <= Math.Floor(sunset); i++)
            {
                sunshine.distribution[i] = NormalDistribution(i, standardDeviation, expectedValue);
            }

            return sunshine;
        }

        private static double NormalDistribution(double x, double standardDeviation, double expectedValue)
        {
            return (1 / (Math.Sqrt(2 * Math.PI) * standardDeviation))
                * Math.Exp(-Math.Pow(x - expectedValue, 2) / (2 * Math.Pow(standardDeviation, 2)));
        }

        /// <summary>
        /// One shared instance, so rapid calls do not share a time seed; System.Random is not
        /// thread-safe.
        /// </summary>
        private static readonly Random r = new Random();

        // Normálně distribuce, vrací jedno volné, použité zatim pro smart grid
        public static double Next(double Mean, double StdDev)
        {
            //Declare the variables.
            double radiusSquared = 2.0;
            double U1 = 0.0;
            double U2 = 0.0;
            double V1 = 0.0;
            double V2 = 0.0;

            // Polar method: pairs outside the unit circle are rejected and drawn again. Starting
            // radiusSquared at 2 forces the first draw.
            while (radiusSquared > 1.0)
            {
                //Generates two random double precision floating point
                U1 = r.NextDouble();
                U2 = r.NextDouble();
                // vypocet bodu na jednotkove kruznici
                V1 = 2 * U1 - 1;
                V2 = 2 * U2 - 1;
                // velikost rozlozeni:
                radiusSquared = Math.Pow(V1, 2) + Math.Pow(V2, 2);
            }

            // doplneni preskoceneho bodu na kruznici pres funkci:
            // Both coordinates give a normal sample; an independent draw picks one of them.
            if (r.Next(2) == 0)
                return Math.Sqrt(-2 * Math.Log(radiusSquared) / radiusSquared) * V1 * StdDev + Mean;

            return Math.Sqrt(-2 * Math.Log(radiusSquared) / radiusSquared) * V2 * StdDev + Mean;
        }

        public struct NormalDistributedSunshine
        {
            public DateTime sunriseTime;
            public DateTime sunsetTime;

            public Dictionary<int, double> distribution;
        }
    }
}
