/*
 * Waste-heat source that uses the inherited ConstantEnergySource production, with a spread of 200
 * and its own chart colours.
 */
using System.Drawing;

namespace OZEmodelace.Logic.Devices
{
    /// <summary>
    /// Energy source using waste heat.
    /// </summary>
    public class WasteHeatEnergySource : ConstantEnergySource
    {
        public WasteHeatEnergySource() : base() {
            this.Deviation = 200;
            // Priority 3 sorts after the hydro plants and before the biomass plants at 4.
            this.ProductionPriority = 3;
        }

        override public Color Color {
            get { return Color.Red; }
        }
        override public Color AColor {
            get { return Color.FromArgb(255, 170, 150); }
        }
    }
}
