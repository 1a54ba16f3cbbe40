/*
 * Hydrogen storage built on the Accumulator model, differing only in its output limit and colour.
 */
using System.Drawing;

namespace OZEmodelace.Logic.Devices
{
    /// <summary>
    /// Hydrogen cells.
    /// </summary>
    public class HydrogenCells : Accumulator
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public HydrogenCells() : base()
        {
            // Withdraw and Accumulate each cap a step at 0.2 × Capacity × step coefficient.
            this.maxOutputPowerCoef = 0.2;
        }

        override public Color Color {
            get { return Color.Red; }
        }
    }
}
