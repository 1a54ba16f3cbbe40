using System.Drawing;

namespace OZEmodelace.Logic.Devices
{
    /// <summary>
    /// Acompressed air energy storage (CAES).
    /// </summary>
    public class CAES : Accumulator
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public CAES() : base()
        {
            // The power limit is 14% of capacity per unit step.
            this.maxOutputPowerCoef = 0.14;
        }

        override public Color Color {
            get { return Color.Green; }
        }
    }
}
