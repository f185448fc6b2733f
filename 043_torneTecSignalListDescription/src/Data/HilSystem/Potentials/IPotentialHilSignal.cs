using System.Collections.Generic;
using torneTec.Atlas.Core.Interfaces;
using torneTec.SignalListDescription.Data.HardwareTopology;

namespace torneTec.SignalListDescription.Data.HilSystem.Potentials;

/// <summary>
///     Represents an <see cref="IPotentialHilSignal" /> instance where is the properties of a Hil signal are present.
/// </summary>
public interface IPotentialHilSignal : INamedElement
{
    /// <summary>
    ///     Gets or sets the collections of Hil signal references.
    /// </summary>
    ISet<IChannel> FiuSignals { get; }

    /// <summary>
    ///     Gets or sets the collections of Iofx signals
    /// </summary>
    ISet<IIoSignal> IoSignals { get; }

    /// <summary>
    ///     Gets or sets descriptive text about the Hil signal.
    /// </summary>
    string? Description { get; set; }

    /// <summary>
    ///     Gets or sets one or multiple connector pins with separator(,/) as semicolon separated list.
    /// </summary>
    HilConnectorPin[] ConnectorPins { get; set; }

    /// <summary>
    ///     Gets or sets the <see cref="IHilSignalGroup" />.
    /// </summary>
    IHilSignalGroup SignalGroup { get; set; }
}
