using torneTec.Atlas.Core.Interfaces;
using torneTec.SignalListDescription.Data.Device.Validators;
using torneTec.SignalListDescription.Data.HilSystem;

namespace torneTec.SignalListDescription.Data.Device;

/// <summary>
///     Represents a <see cref="ISignalGroup" /> instance where is the properties of a signal group are present.
/// </summary>
public interface ISignalGroup : INamedElement, IMovable<IDevice>
{
    /// <summary>
    ///     Gets or sets the reference of parent device.
    /// </summary>
    IDevice Device { get; set; }

    /// <summary>
    ///     Gets or sets descriptive text about the signal group.
    /// </summary>
    string? Description { get; set; }
}
