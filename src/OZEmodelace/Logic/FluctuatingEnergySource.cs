namespace OZEmodelace.Logic
{
    /// <summary>
    /// Abstract class of the fluctuation energy source.
    /// Fluctuation energy sources are the devieces which don't have const. generation (such as PhotovoltaicPowerPlant).
    /// </summary>
    public abstract class FluctuatingEnergySource : EnergySource
    {
        /// <summary>
        /// This class adds no members. Subclasses still have to implement Produce, Color and
        /// AColor.
        /// </summary>
        public FluctuatingEnergySource() : base() { }
    }
}
