/*
 * Lithium storage built on the Accumulator model, with its own output limit and colour.
 */
using System.Drawing;

namespace OZEmodelace.Logic.Devices
{
    /// <summary>
    /// Lithium accumulator
    /// </summary>
    public class LiPolAccumulator : Accumulator
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public LiPolAccumulator() : base()
        {
            // Example: a capacity of 100 lets at most 16 be withdrawn or charged in a step whose
            // coefficient is 1.
            this.maxOutputPowerCoef = 0.16;
        }

        override public Color Color {
            get { return Color.Orange; }
        }
    }
}
