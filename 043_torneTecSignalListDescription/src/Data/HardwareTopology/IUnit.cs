namespace torneTec.SignalListDescription.Data.HardwareTopology;

/// <summary>
///     Represents an <see cref="IUnit" /> instance where is the properties of a hardware unit are present.
/// </summary>
public interface IUnit : INamedElement
{
    /// <summary>
    ///     Gets or sets link to a <see cref="IRack" />
    /// </summary>
    IRack Rack { get; set; }

    /// <summary>
    ///     Gets or sets unit Type e.g. Platform
    /// </summary>
    string UnitType { get; set; }

    /// <summary>
    ///     Gets or sets unit Link to another unit e.g. ExpansionUnit
    /// </summary>
    IUnit Uplink { get; set; }
}
