using torneTec.Atlas.Core.Interfaces;
using torneTec.SignalListDescription.Data.Device.Validators;

namespace torneTec.SignalListDescription.Data.Device.Potentials;

/// <summary>
///     Represents a <see cref="IPotentials" /> instance where is the properties of a potential are present.
/// </summary>
public interface IPotentials : IElement, IMovable
{
    /// <summary>
    ///     Gets descriptive text about the potential.
    /// </summary>
    string? Description { set; get; }

    /// <summary>
    ///     The kind of device.
    /// </summary>
    DeviceType Type { get; }
}
