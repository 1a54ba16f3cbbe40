/*
 * Other-biomass source with the same spread and priority as BioGasPowerPlant, so only its colours
 * differ.
 */
using System.Drawing;

namespace OZEmodelace.Logic.Devices
{
    /// <summary>
    /// Power plant using other kinds of biomass.
    /// </summary>
    public class BioOtherPowerPlant : ConstantEnergySource
    {
        public BioOtherPowerPlant() : base()  {
            // Passed as the spread, together with FLH, to NormalDistributionProvider.Next on each
            // step.
            this.Deviation = 100;
            this.ProductionPriority = 4;
        }

        override public Color Color {
            get { return Color.LightGreen; }
        }
        override public Color AColor {
            get { return Color.FromArgb(166, 237, 166); }
        }
    }
}
