namespace torneTec.SignalListDescription.Data.HardwareTopology;

/// <summary>
///     Represents an <see cref="IConnectionModule" /> instance where is the properties of a hardware connection
///     module are present.
/// </summary>
public interface IConnectionModule : INamedElement
{
    /// <summary>
    ///     Gets or sets link to a <see cref="IUnit" />
    /// </summary>
    IUnit Unit { get; set; }

    /// <summary>
    ///     Gets or sets slot number of connection module
    /// </summary>
    int SlotNumber { get; set; }

    /// <summary>
    ///     Gets or sets slot count of connection module
    /// </summary>
    int SlotCount { get; set; }
}
