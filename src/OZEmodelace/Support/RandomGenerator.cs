using System;

namespace OZEmodelace.Support
{
    public static class RandomGenerator
    {
        static Random rand = new Random();

        public static double RandomFluctuation(int minPercent, int maxPercent)
        {
            return ((double)rand.Next(minPercent, maxPercent) / 100);
        }

        public static double RandomFluctuation(int percent)
        {
            // Random.Next excludes its upper bound, so percent 10 yields a factor from 0.91 to
            // 1.0.
            return 1 - ((double)rand.Next(percent) / 100);
        }
    }
}
