using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace OZEmodelace.Logic
{
    /// <summary>
    /// All energy sorces derive from this class. It is the model for devices that produce (or at least output)
    /// energy.
    /// </summary>
    abstract public class EnergySource
    {
        /// <summary>
        /// Privárnní priority indicator field.
        /// </summary>
        private int productionPriority;

        /// <summary>
        /// Private ID of the energy source.
        /// </summary>
        private int id;

        /// <summary>
        /// Private name of the energy source (place).
        /// </summary>
        private string name;

        /// <summary>
        /// Private theoretical power of the energy source.
        /// </summary>
        private double power;

        /// <summary>
        /// Full-Load-Hours (energy / power) in the year.
        /// </summary>
        private double flh;

        /// <summary>
        /// Last production of energy.
        /// </summary>
        private double lastProduction;

        /// <summary>
        /// Maximum production of energy.
        /// </summary>
        protected double lastPotentialProduction;

        /// <summary>
        /// Last hour of computation.
        /// </summary>
        protected DateTime lastTime;

        private int deviation = 15;
        public int Deviation {
            get { return deviation; }
            set { deviation = value; }
        }

        public int ProductionPriority {
            get { return productionPriority; }
            set { productionPriority = value; }
        }

        public int Id {
            get { return id; }
            set { id = value; }
        }

        public string Name {
            get { return name; }
            set { name = value; }
        }

        public double Power {
            get { return power; }
            set { power = value; }
        }

        public double FLH {
            get { return flh; }
            set { flh = value; }
        }

        public double LastProduction {
            get { return lastProduction; }
            // Every assignment adds or overwrites a log entry at lastTime, so lastTime has to be
            // set first.
            protected set {
                lastProduction = value;
                ProductionLog[lastTime] = lastProduction;
            }
        }

        public double LastPotentialProduction {
            get { return lastPotentialProduction; }
        }

        private readonly Dictionary<DateTime, double> productionLog = new Dictionary<DateTime, double>();

        /// <summary>
        /// Actual produciton function.
        /// This fucntion is called from Produce function.
        /// </summary>
        /// <param name="step">Time step of simulation</param>
        /// <returns>Amount of produced energy</returns>
        protected abstract double Produce(ESimulationStep step, DateTime startTime);


        abstract public Color Color { get; }
        abstract public Color AColor { get; }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public EnergySource() { }

        /// <summary>
        /// Produces energy based on current parameters. Last called method has to be this method with correything settings in order to simulate.
        /// This method is called from the system, hourly. User won't call this method directly.
        /// </summary>
        /// <param name="step">Time step of simulation</param>
        /// <param name="request">Desired amount of energy</param>
        /// <param name="time">Current simulation time.</param>
        /// <param name="potentialProduction">This is an out parameter, whitch specify the maximum production</param>
        /// <returns>Real amount of produced energy</returns>
        public double Produce(ESimulationStep step, DateTime startTime, double? request, out double potentialProduction) {
            
            // Set before calling the abstract Produce, because the LastProduction setter below
            // keys the production log by lastTime.
            lastTime = startTime;

            // The device's unclipped output for this step is recorded as the potential production
            // before any limit by demand is applied.
            double production = Produce(step, startTime);
            lastPotentialProduction = production;
            potentialProduction = lastPotentialProduction;

            // A null request means no limit. A negative request clips production to 0, so the
            // returned value is never below zero when it is clipped.
            if (request!=null && production > request.Value)
                production = Math.Max(request.Value, 0);
            // This assignment goes through the setter, which also writes ProductionLog[lastTime].
            // A repeated start time overwrites the earlier entry.
            LastProduction = production;
            return production;
        }

        /// <summary>
        /// Used for debugging.
        /// </summary>
        /// <returns>String with production parameters</returns>
        override public string ToString()
        {
            // Placeholder {5} (ProductionPriority) is printed before Power even though it is the
            // last argument.
            return String.Format("{0} (\"{1}\",\"{2}\", [{5}]Power: {3} LastProd: {4})", GetType().Name, Name, Id, Power, LastProduction, ProductionPriority);
        }

        /// <summary>
        /// Set binding with strings from FEnergySource (and FEnergySourceManager).
        /// </summary>
        public virtual void BindParameters(Control powerControl, Control efficiencyControl)
        {
            // formattingEnabled is true and updates go back to the source on every change of
            // Value, so the source follows the control live.
            powerControl.DataBindings.Add("Value", this, "Power", true, DataSourceUpdateMode.OnPropertyChanged);
            efficiencyControl.DataBindings.Add("Value", this, "FLH", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Fuction for sort source by priority.
        /// </summary>
        /// <param name="source1">First source.</param>
        /// <param name="source2">Second source.</param>
        /// <returns>1 if production of first source has bigger priority, -1 if the second source
        /// has bigger priority and 0 if there if equality.</returns>
        public static int CompareByProductionPriority(EnergySource source1, EnergySource source2)
        {
            // Ascending order: a lower ProductionPriority value sorts first. Equal priorities
            // return 0, and List.Sort does not keep their original order.
            if (source1.productionPriority < source2.productionPriority)
                return -1;
            if (source1.productionPriority > source2.productionPriority)
                return 1;

            return 0;
        }

        virtual public Color Color2 {
            get {
                // This is the source colour with alpha 80 of 255, about 31% opacity.
                return Color.FromArgb(80, Color.R, Color.G, Color.B);
            }
        }

        /// <summary>
        /// Log of energy productions
        /// </summary>
        public Dictionary<DateTime, double> ProductionLog {
            get { return productionLog; }
        }

        /// <summary>
        /// Cleares production logs and restarts the energy source.
        /// </summary>
        public void Init() {
            // The backing fields are written directly so that resetting adds no log entry.
            // lastTime is left unchanged.
            lastProduction = 0;
            lastPotentialProduction = 0;
            productionLog.Clear();
        }

        public static Color GetAColorForSource(EnergySource source) {
            return Color.White;
        }
    }
}
