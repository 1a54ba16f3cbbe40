/*
 * Large hydro source on the inherited ConstantEnergySource production; only its spread, priority
 * and colours are set here.
 */
using System.Drawing;

namespace OZEmodelace.Logic.Devices
{
    /// <summary>
    /// Large water power plant.
    /// </summary>
    public class LargeHydroPowerPlant : ConstantEnergySource
    {
        public LargeHydroPowerPlant() : base() {
            // The spread is 200 here, against 300 for SmallHydroPowerPlant.
            this.Deviation = 200;
            this.ProductionPriority = 2;
        }

        override public Color Color {
            get { return Color.DarkBlue; }
        }
        override public Color AColor {
            get { return Color.FromArgb(122,122,219); }
        }
    }
}
