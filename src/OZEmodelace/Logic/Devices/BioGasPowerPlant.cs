/*
 * Biogas source that keeps the inherited ConstantEnergySource production unchanged and only sets
 * its random spread, sort priority and chart colours.
 */
using System.Drawing;

namespace OZEmodelace.Logic.Devices
{
    /// <summary>
    /// Biogas power plant.
    /// </summary>
    public class BioGasPowerPlant : ConstantEnergySource
    {
        public BioGasPowerPlant() : base() {
            this.Deviation = 100;
            // Ties with BioOtherPowerPlant when sources are sorted by priority.
            this.ProductionPriority = 4;
        }

        override public Color Color {
            get { return Color.DarkGreen; }
        }
        override public Color AColor {
            get { return Color.FromArgb(127, 173, 127); }
        }
    }
}
