namespace torneTec.SignalListDescription.Data.Device.Validators;

/// <summary>
///     The child element validators of the <see cref="IElementValidators" />.
/// </summary>
public interface IElementValidators
{
    /// <summary>
    ///     Validator for <see cref="IDevice" />
    /// </summary>
    IDeviceValidator Device { get; }

    /// <summary>
    ///     Validator for <see cref="ISignalGroup" />
    /// </summary>
    ISignalGroupValidator SignalGroup { get; }

    /// <summary>
    ///     Validator for <see cref="IDeviceSignal" />
    /// </summary>
    IDeviceSignalValidator DeviceSignal { get; }

    /// <summary>
    ///     Validator for <see cref="IPotentialSignal" />
    /// </summary>
    IPotentialSignalValidator PotentialSignal { get; }
}
