/*
 * Declares a VPU topology that also exposes a code configuration: a set of flags saying which
 * configuration areas are available, plus a call that accepts any number of definition references
 * and returns a bool.
 */
namespace torneTec.Veos.Common.Components.SystemBuilder.Internal.TopologyInformation
{
  using torneTec.Veos.Common.Libraries.BuilderTypes.Topology;

  internal interface ICodeConfiguredVpuTopology : IVpuTopology
  {
    IVpuCodeConfiguration CodeConfiguration { get; }
  }

  internal interface IVpuCodeConfiguration
  {
    bool CanInterfaceConfigurationAvailable { get; }

    bool IdealizedBusInterfaceConfigurationAvailable { get; }

    bool DataAccessPointsConfigurationAvailable { get; }

    bool SmartFeatureManagersConfigurationAvailable { get; }

    bool SimulationFrameConfigurationAvailable { get; }

    bool OperatingSystemConfigurationAvailable { get; }

    bool XcpServiceConfigurationAvailable { get; }

    bool SimulatorAbstractionConfigurationAvailable { get; }

    bool RegisterDefinitionReferences(params string[] definitionReferences);
  }
}
