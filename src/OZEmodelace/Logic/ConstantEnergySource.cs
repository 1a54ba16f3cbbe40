using System;
using System.Linq;
using OZEmodelace.Support;

namespace OZEmodelace.Logic
{
    /// <summary>
    /// This abstract class is the template for constant devices, such as wind power plant or small and large water power plants.
    /// </summary>
    public abstract class ConstantEnergySource : EnergySource
    {
        public ConstantEnergySource() : base() { }

        /// <summary>
        /// Actual produciton function. Is called from Produce method.
        /// Simple ConstantEnergySource production is given by the FLH parameter.
        /// </summary>
        /// <param name="step">Time step of simulation</param>
        /// <returns>Amount of produced energy</returns>
        override protected double Produce(ESimulationStep step, DateTime startTime) {
            // FLH is randomised around its value with the given deviation, then divided by the
            // 8760 hours in a year to give a load fraction. For example, FLH 2000 gives about
            // 0.228.
            double powerCoef = NormalDistributionProvider.Next(FLH, Deviation) / SimulationStepHelper.HoursInYear;
            double time = SimulationStepHelper.ConvertStepToCoeficient(step);

            // For example, 0.228 × Power 10 × a step coefficient of 1 gives 2.28 per step.
            return powerCoef * this.Power * time;
        }
    }
}
