/*
 * Single access point to the five managers of the system description: devices, HilSystem,
 * hardware, configurations and simulator. Each manager is exposed through a get-only property
 * typed as its interface.
 */
namespace torneTec.SignalListDescription.Data
{
    using torneTec.SignalListDescription.Data.Configuration;
    using torneTec.SignalListDescription.Data.Device;
    using torneTec.SignalListDescription.Data.HardwareTopology;
    using torneTec.SignalListDescription.Data.HilSystem;
    using torneTec.SignalListDescription.Data.SimulatorTopology;

    public interface ISystemDescription
    {
        IDeviceManager DeviceManager { get; }

        IHilSystemManager HilSystemManager { get; }

        IHardwareManager HardwareManager { get; }

        IConfigurationManager ConfigurationManager { get; }

        ISimulatorManager SimulatorManager { get; }
    }
}
