namespace torneTec.SignalListDescription.Data.HardwareTopology;

/// <summary>
///     Represents an <see cref="IChannel" /> instance where is the properties of an FIU channel are present.
/// </summary>
public interface IChannel : IElement
{
    /// <summary>
    ///     Gets or sets <see cref="IChannelType" />
    /// </summary>
    IChannelType ChannelType { get; set; }

    /// <summary>
    ///     Gets or sets the name of this <see cref="IChannel" />
    /// </summary>
    int Name { get; set; }
}
