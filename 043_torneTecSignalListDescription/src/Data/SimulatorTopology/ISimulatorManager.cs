using torneTec.SignalListDescription.Data.SimulatorTopology;

namespace torneTec.SignalListDescription.Data.SimulatorTopology;

/// <summary>
///     Manager class for SimulatorTopology.
/// </summary>
public interface ISimulatorManager
{
    /// <summary>
    ///     The reference of the <see cref="ISimulatorTopology" />.
    /// </summary>
    ISimulatorTopology? SimulatorTopology { get; }

    /// <summary>
    ///     Creates SimulatorTopology.
    /// </summary>
    /// <param name="topology">SimulatorTopology value.</param>
    /// <returns>SimulatorTopology instance.</returns>
    ISimulatorTopology CreateSimulatorTopology(string topology);

    /// <summary>
    ///     Creates SimulatorTopology.
    /// </summary>
    /// <param name="version">Schema Version.</param>
    /// <param name="topology">SimulatorTopology value.</param>
    /// <returns>SimulatorTopology instance.</returns>
    ISimulatorTopology CreateSimulatorTopology(string version, string topology);

    /// <summary>
    ///     Clears all the collection.
    /// </summary>
    void Clear();
}
