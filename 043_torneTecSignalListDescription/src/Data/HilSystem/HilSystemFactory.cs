using torneTec.SignalListDescription.Data.HilSystem.Implementation;

namespace torneTec.SignalListDescription.Data.HilSystem
{
    /// <summary>
    /// Factory class that constructs instances that implement the <see cref="IHilSystemManager"/> interface.
    /// </summary>
    public static class HilSystemFactory
    {
        /// <summary>
        /// Creates a new, empty HIL system.
        /// </summary>
        /// <returns>An instance that implements <see cref="IHilSystemManager"/>.</returns>
        public static IHilSystemManager CreateHilSystem()
        {
            return new HilSystemManager();
        }
    }
}
