using System.Drawing;

namespace OZEmodelace.Logic.Devices
{
    /// <summary>
    /// Pumped storage plant accumulator.
    /// </summary>
    public class PumpedStoragePlant : Accumulator
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public PumpedStoragePlant() : base()
        {
            // The power limit is 20% of capacity per unit step. It is used for both charging and
            // discharging.
            this.maxOutputPowerCoef = 0.2;
        }

        override public Color Color {
            get { return Color.DarkBlue; }
        }
    }
}
