namespace torneTec.SignalListDescription.Data.HardwareTopology;

/// <summary>
///     Represents an <see cref="IIoSignal" /> instance where is the properties of an IO signal are present.
/// </summary>
public interface IIoSignal : INamedElement
{
    /// <summary>
    ///     Gets or sets the PinNumber of this <see cref="IIoSignal" />.
    /// </summary>
    string PinNumber { get; set; }

    /// <summary>
    ///     Gets or sets reference to the <see cref="IChannel" />
    /// </summary>
    IChannel Channel { get; set; }

    /// <summary>
    ///     Gets or sets reference to the <see cref="IBoard" />
    /// </summary>
    IBoard Board { get; set; }
}
