/*
 * Bundles one validator per element kind, all created together from a single device manager.
 */
namespace torneTec.SignalListDescription.Data.Device.Validators
{
    internal sealed class ElementValidators : IElementValidators
    {
        public IDeviceValidator Device { get; }

        public ISignalGroupValidator SignalGroup { get; }

        public IDeviceSignalValidator DeviceSignal { get; }

        public IPotentialSignalValidator PotentialSignal { get; }

        /// <summary>
        /// All four validators receive the same manager, so their uniqueness checks run against the
        /// same element collections.
        /// </summary>
        public ElementValidators(IDeviceManager deviceManager)
        {
            Device = new DeviceValidator(deviceManager);
            SignalGroup = new SignalGroupValidator(deviceManager);
            DeviceSignal = new DeviceSignalValidator(deviceManager);
            PotentialSignal = new PotentialSignalValidator(deviceManager);
        }
    }
}
