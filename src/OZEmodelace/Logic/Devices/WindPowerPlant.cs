/*
 * Wind source on the inherited ConstantEnergySource production, so its output is random yearly
 * full-load hours spread over the step.
 */
using System.Drawing;

namespace OZEmodelace.Logic.Devices
{
    /// <summary>
    /// Wind power plant.
    /// </summary>
    public class WindPowerPlant : ConstantEnergySource
    {
        public WindPowerPlant() : base()
        {
            // This is the widest spread among the constant sources.
            this.Deviation = 400;
            this.ProductionPriority = 0;
        }

        override public Color Color {
            get { return Color.Purple; }
        }
        override public Color AColor {
            get { return Color.FromArgb(216, 182, 216); }
        }
    }
}
