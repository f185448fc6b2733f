using torneTec.SignalListDescription.Data.HardwareTopology.Implementation;

namespace torneTec.SignalListDescription.Data.HardwareTopology
{
    /// <summary>
    /// Factory class that constructs instances that implement the <see cref="IHardwareManager"/> interface.
    /// </summary>
    public static class HardwareManagerFactory
    {
        /// <summary>
        /// Creates a new hardware manager.
        /// </summary>
        /// <returns>An instance that implements <see cref="IHardwareManager"/>.</returns>
        public static IHardwareManager CreateHardwareManager()
        {
            return new HardwareManager();
        }
    }
}
