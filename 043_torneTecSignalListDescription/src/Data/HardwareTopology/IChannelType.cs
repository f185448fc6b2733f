namespace torneTec.SignalListDescription.Data.HardwareTopology;

/// <summary>
///     Represents an <see cref="IChannelType" /> instance where is the properties of an FIU channel type are present.
/// </summary>
public interface IChannelType : INamedElement
{
    /// <summary>
    ///     Gets and Sets the <see cref="IBoard" />
    /// </summary>
    IBoard Board { get; set; }

    /// <summary>
    ///     Gets and Sets the <see cref="IModule" />
    /// </summary>
    IModule Module { get; set; }
}
