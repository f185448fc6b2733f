namespace torneTec.InterfaceDefinitions.PlatformManagement
{
    // The aspects under which the feature manager and its host find the feature providers
    // (GetFeature(name) as the aspect). Nothing in the parts calls through them, so they carry
    // no members here.

    /// <summary>The USB flight recorder management.</summary>
    public partial interface IUsbFlightRecorderProvider { }

    /// <summary>The tray bar notifications of platform management.</summary>
    public interface ITraybarProvider { }

    /// <summary>Registering platforms.</summary>
    public interface IRegisterPlatformProvider { }

    /// <summary>Registering DS230x boards.</summary>
    public interface IRegisterDs230xProvider { }

    /// <summary>Editing the processor names of a multiprocessor system.</summary>
    public interface IProcessorNameEditingProvider { }

    /// <summary>Editing the processor names of a multiprocessor system (second version).</summary>
    public interface IProcessorNameEditingProvider2 { }

    /// <summary>Switching the platform view (hardware / network).</summary>
    public interface IPlatformViewChange { }

    /// <summary>The platform management service for other processes.</summary>
    public interface IPlatformManagementServiceProvider { }

    /// <summary>The events of the platform management service (external transactions).</summary>
    public interface IPlatformManagementServiceProviderEvents { }

    /// <summary>Setting the system time of a MicroAutoBox.</summary>
    public partial interface IMABXSystemTimeProvider { }

    /// <summary>Clearing and managing the flash memory of platforms.</summary>
    public interface IFlashManagementProvider { }

    /// <summary>Configuring the Ethernet switch of a platform.</summary>
    public interface IEthernetSwitchConfigurationProvider { }

    /// <summary>Comparing the license demands of an application with the licenses of a platform.</summary>
    public interface ICompareLicenseDemands { }
}

namespace torneTec.InterfaceDefinitions.PlatformManagement.PlatformInterfaces
{
    /// <summary>The overview of the clients connected to a platform.</summary>
    public interface IConnectedClientOverviewProvider { }
}
