using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace OZEmodelace.Logic
{
    public class Accumulator
    {
        /// <summary>Protected ID of the accumulator.</summary>
        protected int id;
        public int Id {
            get { return this.id; }
            set { this.id = value; }
        }
        /// <summary>Protected name of the accumulator.</summary>
        protected string name;
        public string Name {
            get { return this.name; }
            set { this.name = value; }
        }
        /// <summary>Protected energy capacity.</summary>
        protected double capacity;
        public double Capacity {
            get { return this.capacity; }
            set { this.capacity = value; }
        }
        public double FreeCapacity {
            // This can be negative if the level is ever above Capacity.
            get { return this.Capacity - this.CurrentEnergyLevel; }
        }
        /// <summary>Protected output energy efficiency of the accumulator.</summary>
        protected double efficiency;
        public double Efficiency {
            get { return this.efficiency; }
            set { this.efficiency = value; }
        }
        /// <summary>Protected maximum output power coeficient in unit of the capacity.</summary>
        protected double maxOutputPowerCoef;
        public double MaxOutputPower {
            // Capacity times a per-device coefficient, the same power limit used for both charging
            // and discharging. For example, 0.2 × 100 gives 20.
            get { return this.maxOutputPowerCoef * Capacity; }
        }
        /// <summary>Protected actual level of accumulator charging.</summary>
        protected double currentEnergyLevel;
        public double CurrentEnergyLevel {
            get { return this.currentEnergyLevel; }
        }

        public int FilledPercent {
            // The percentage is truncated toward zero. A capacity of zero gives NaN or infinity
            // before the cast.
            get { return (int)(currentEnergyLevel / capacity * 100); }
        }

        virtual public Color Color {
            get { return Color.White; }
        }
        virtual public Color Color2 {
            get { return Color.FromArgb(80, Color.R, Color.G, Color.B); }
        }

        /// <summary>
        /// Withdrawal energy from the accumulator.
        /// </summary>
        /// <param name="step">Time step of simulation</param>
        /// <param name="desired">Desired amount of energy</param>
        /// <returns>Real amount of energy</returns>
        public double Withdraw(ESimulationStep step, ref double desired)
        {
            double withdrawedEnergy;

            double corrCoef = SimulationStepHelper.ConvertStepToCoeficient(step);
            double realMaxOutputPower = this.MaxOutputPower * corrCoef;

            // The amount withdrawn is limited by power. The stored level limits it in the branch
            // below.
            double value = Math.Min(desired, realMaxOutputPower);

            // This branch covers withdrawing the full power-limited amount. It also handles
            // desired being smaller than the power limit.
            if (this.CurrentEnergyLevel >= value)
            {
                // Setting desired to exactly 0 avoids floating-point residue.
                if(desired==value)
                    desired = 0;
                else
                    desired = desired - value;

                currentEnergyLevel -= value;
                withdrawedEnergy = value;
            }
            else
            {
                // Only what is stored is drained. The remaining demand stays in desired.
                desired = desired - this.CurrentEnergyLevel;
                withdrawedEnergy = this.CurrentEnergyLevel;
                currentEnergyLevel = 0;
            }
            
            return withdrawedEnergy;
        }

        /// <summary>
        /// Charge the accumulator.
        /// </summary>
        /// <param name="step">Time step of simulation</param>
        /// <param name="amount">Desired amount of enetgy</param>
        /// <returns>Realy charged amount of energy</returns>
        public double Accumulate(ESimulationStep step, ref double amount)
        {
            // This uses the same power limit as discharging. Efficiency is a percentage, so 0
            // leads to division by zero.
            double realMaxOutputPower = this.MaxOutputPower * SimulationStepHelper.ConvertStepToCoeficient(step);

            // The input is limited by the amount, the power limit, and the input that would just
            // fill the free capacity after losses. For example, free capacity 18 at efficiency 90
            // gives an input of 20.
            double chargedInput = Math.Min(amount, Math.Min(realMaxOutputPower,FreeCapacity/(Efficiency/100)));
            double chargedOutput = chargedInput * (this.Efficiency / 100);

            currentEnergyLevel += chargedOutput;
            // The caller's amount is reduced by the input consumed. The return value is the energy
            // actually stored.
            amount = amount - chargedInput;
            return chargedOutput;
        }

        /// <summary>
        /// Used for debugging.
        /// </summary>
        /// <returns>String with production parameters</returns>
        override public string ToString()
        {
            return String.Format("{0} (\"{1}\",\"{2}\", Cap: {3}, Cur: {4})", GetType().Name, Name, Id, Capacity, CurrentEnergyLevel);
        }

        /// <summary>
        /// Set binding with strings from FAccumulator (and FAccumulatorManager).
        /// </summary>
        public virtual void BindParameters(Control capacityControl, Control efficiencyControl)
        {
            // Unlike EnergySource, this binding has no formatting and uses the default update
            // mode.
            capacityControl.DataBindings.Add("Value", this, "Capacity");
            efficiencyControl.DataBindings.Add("Value", this, "Efficiency");
        }

        /// <summary>
        /// Function for sort source by efficiency.
        /// </summary>
        /// <param name="a1">First accumulator.</param>
        /// <param name="a2">Second accumulator.</param>
        /// <returns>1 if production of first accumulator has bigger efficientcy, -1 if the second accumulator
        /// has bigger efficientcy and 0 if there if equality.</returns>
        public static int CompareByEfficiency(Accumulator accumulator1, Accumulator accumulator2)
        {
            // This sorts by ascending efficiency.
            if (accumulator1.Efficiency < accumulator2.Efficiency)
                return -1;
            if (accumulator1.Efficiency > accumulator2.Efficiency)
                return 1;

            return 0;
        }

        /// <summary>
        /// Use this function in new simulation to unload accumulator.
        /// </summary>
        public void EmptyAccumulator()
        {
            this.currentEnergyLevel = 0;
        }

        /// <summary>
        /// Use this function for setting current level of accumulator (percents from capacity)
        /// </summary>
        /// <param name="percent">New level of accumulator in percents of capacity</param>
        public void InitCapacity(int percent)
        {
            // Integer percent. There is no clamp, so values above 100 overfill the accumulator.
            currentEnergyLevel = capacity*percent/100;
        }
    }
}
