/*
 * Pairs an energy source with a numeric ratio. SourceName reads the source's Name, so it fails
 * when no source is set.
 */
namespace OZEmodelace.Logic
{
    public struct ProdRatioInfo
    {
        double ratio;
        EnergySource source;

        public ProdRatioInfo(EnergySource source, double ratio)
        {
            this.source = source;
            this.ratio = ratio;
        }

        public string SourceName
        {
            get { return source.Name; }
        }

        public double Ratio
        {
            get { return ratio; }
            set { ratio = value; }
        }

        public EnergySource Source
        {
            get { return source; }
            set { source = value; }
        }
    }
}
