/*
 * Geothermal source that uses the inherited ConstantEnergySource production, with a spread of 100
 * and its own chart colours.
 */
using System.Drawing;

namespace OZEmodelace.Logic.Devices
{
    /// <summary>
    /// Geothermal power plant.
    /// </summary>
    public class GeothermalPowerPlant : ConstantEnergySource
    {
        public GeothermalPowerPlant() : base() {
            this.Deviation = 100;
            // Priority 0 sorts first under CompareByProductionPriority, level with the wind and
            // photovoltaic sources.
            this.ProductionPriority = 0;
        }

        override public Color Color {
            get { return Color.Brown; }
        }
        override public Color AColor {
            get { return Color.FromArgb(216, 125, 125); }
        }
    }
}
