using torneTec.SignalListDescription.Data.SimulatorTopology.Implementation;

namespace torneTec.SignalListDescription.Data.SimulatorTopology;

/// <summary>
/// Factory class to create <see cref="ISimulatorManager"/> instances.
/// </summary>
public static class SimulatorManagerFactory
{
    /// <summary>
    /// Creates a new instance of <see cref="ISimulatorManager"/>
    /// </summary>
    /// <returns> <see cref="ISimulatorManager"/> </returns>
    public static ISimulatorManager CreateSimulatorManager()
    {
        // A new, independent manager is returned on each call.
        return new SimulatorManager();
    }
}
