/*
 * Small hydro source on the inherited ConstantEnergySource production; only its spread, priority
 * and colours are set here.
 */
using System.Drawing;

namespace OZEmodelace.Logic.Devices
{
    /// <summary>
    /// Small water power plant.
    /// </summary>
    public class SmallHydroPowerPlant : ConstantEnergySource
    {
        public SmallHydroPowerPlant() : base() {
            this.Deviation = 300;
            // Priority 1 sorts between the sources at priority 0 and priority 2.
            this.ProductionPriority = 1;
        }

        override public Color Color {
            get { return Color.LightBlue; }
        }
        override public Color AColor {
            get { return Color.FromArgb(190, 221, 231); }
        }
    }
}
