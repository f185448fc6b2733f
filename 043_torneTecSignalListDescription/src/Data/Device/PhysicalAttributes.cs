namespace torneTec.SignalListDescription.Data.Device;

/// <summary>
///     Describes known physical attributes, that can be associated with device signals.
/// </summary>
public enum PhysicalAttributes
{
    /// <summary>
    ///     This should not be present in the list of available physical attributes, this is just the default value of the enum.
    /// </summary>
    None = -1,

    /// <summary>
    ///     Voltage
    /// </summary>
    Voltage,

    /// <summary>
    ///     Current
    /// </summary>
    Current,

    /// <summary>
    ///     Resistance
    /// </summary>
    Resistance = 3,

    /// <summary>
    ///     Unspecified
    /// </summary>
    Unspecified,

    /// <summary>
    ///     Bus
    /// </summary>
    Bus
}
