using System;

namespace OZEmodelace.Logic
{
    public static class SimulationStepHelper
    {
        public const int HoursInYear = 8760;

        /// <summary>
        /// Every step value gives the coefficient 1.
        /// </summary>
        public static int ConvertStepToCoeficient(ESimulationStep step)
        {
            switch (step)
            {
                case ESimulationStep.hour: return 1;
                default: return 1;
            }
        }

        /// <summary>
        /// The input is trimmed and upper-cased before matching. Any word other than HODINA throws
        /// ArgumentException.
        /// </summary>
        public static ESimulationStep FromStringCZ(string step)
        {
            switch (step.Trim().ToUpper())
            {
                case "HODINA": return ESimulationStep.hour;
                default: throw new ArgumentException();
            }
        }
    }
}
