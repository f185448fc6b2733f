using System;

namespace torneTec.SignalListDescription.Data.SimulatorTopology;

/// <summary>
///     Represents an <see cref="ISimulatorTopology" /> instance where is the properties of SimulatorTopology
///     are present.
/// </summary>
public interface ISimulatorTopology
{
    /// <summary>
    ///     Schema value.
    /// </summary>
    Version? Version { get; }

    /// <summary>
    ///     SimulatorTopology value.
    /// </summary>
    string? Topology { get; }
}
