using System.Collections.Generic;
using torneTec.SignalListDescription.Data.HardwareTopology;

namespace torneTec.SignalListDescription.Data.HilSystem;

/// <summary>
///     Represents an <see cref="IPotential" /> instance where is the properties of a potential are present.
/// </summary>
public interface IPotential : INamedElement
{
    /// <summary>
    ///     Gets or sets the description
    /// </summary>
    string? Description { get; set; }

    /// <summary>
    ///     Gets or sets the collection of FIU signal
    /// </summary>
    ISet<IChannel> FiuSignals { get; }
}
