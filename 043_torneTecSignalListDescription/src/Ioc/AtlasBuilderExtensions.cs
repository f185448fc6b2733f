using torneTec.SignalListDescription.Data.Configuration;
using torneTec.SignalListDescription.Data.Device;
using torneTec.SignalListDescription.Data.Device.Validators;
using torneTec.SignalListDescription.Data.HardwareTopology;
using torneTec.SignalListDescription.Data.HilSystem;
using torneTec.SignalListDescription.Data.SimulatorTopology;
using torneTec.Atlas.Core.Interfaces;
using Microsoft.Extensions.DependencyInjection;

namespace torneTec.SignalListDescription.Ioc;
/// <summary>
/// Contains the atlas builder extension method to add the <see cref="IDeviceManager"/>, <see cref="IHardwareManager"/>, <see cref="IHilSystemManager"/>,
/// <see cref="ISimulatorManager"/>, <see cref="IConfigurationManager"/> and <see cref="IDeviceValidator"/> as a service to the atlas.
/// </summary>
public static class AtlasBuilderExtensions
{
    /// <summary>
    /// Adds atlas registration to the <paramref name="builder"/>.
    /// </summary>
    /// <param name="builder"> The atlas builder <see cref="IAtlasBuilder"/> </param>
    /// <returns> The atlas builder <see cref="IAtlasBuilder"/></returns>
    public static IAtlasBuilder AddSignalListDescription(this IAtlasBuilder builder)
    {
        builder.ConfigureServices(services =>
        {
            // The device and configuration managers are created once, at registration, and every
            // consumer shares them.
            services.AddSingleton<IDeviceManager>(DeviceManagerFactory.CreateDeviceManager());
            services.AddSingleton<IConfigurationManager>(ConfigurationFactory.CreateConfigurationManager());
            // These factories run on every resolve, so each consumer gets its own manager with its
            // own state.
            services.AddTransient<IHilSystemManager>(_ => HilSystemFactory.CreateHilSystem());
            services.AddTransient<IHardwareManager>(_=> HardwareManagerFactory.CreateHardwareManager());
            services.AddTransient<ISimulatorManager>(_ => SimulatorManagerFactory.CreateSimulatorManager());
            // The validators are transient and built by the container, so their constructor
            // dependencies are resolved from it.
            services.AddTransient<IDeviceValidator,DeviceValidator>();
            services.AddTransient<ISignalGroupValidator, SignalGroupValidator>();
            services.AddTransient<IDeviceSignalValidator,DeviceSignalValidator>();
            services.AddTransient<IPotentialSignalValidator, PotentialSignalValidator>();
            services.AddTransient<IElementValidators, ElementValidators>();
            services.AddTransient<IConnectorPinValidator, ConnectorPinValidator>();
        });
        return builder;
    }
}
