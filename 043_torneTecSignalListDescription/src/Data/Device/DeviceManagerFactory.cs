using torneTec.SignalListDescription.Data.Device.Implementation;

namespace torneTec.SignalListDescription.Data.Device
{
    /// <summary>
    /// Factory class that constructs instances that implement the <see cref="IDeviceManager"/> interface.
    /// </summary>
    public static class DeviceManagerFactory
    {
        /// <summary>
        /// Creates a new device manager.
        /// </summary>
        /// <returns>An instance that implements <see cref="IDeviceManager"/>.</returns>
        public static IDeviceManager CreateDeviceManager()
        {
            // Each call returns a new, separate manager with its own elements.
            return new DeviceManager();
        }
    }
}
