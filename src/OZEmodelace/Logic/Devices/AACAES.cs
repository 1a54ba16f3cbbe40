using System.Drawing;

namespace OZEmodelace.Logic.Devices
{
    /// <summary>
    /// Advanced Adiabatic CAES (AA-CAES).
    /// </summary>
    public class AACAES : Accumulator
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public AACAES()
            : base()
        {
            // The power limit is 16.7% of capacity per unit step.
            this.maxOutputPowerCoef = 0.167;
         }

        override public Color Color {
            get { return Color.LightGreen; }
        }
    }
}
