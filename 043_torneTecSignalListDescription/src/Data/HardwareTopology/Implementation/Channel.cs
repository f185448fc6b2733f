/*
 * A channel's identity is a two-part key. Each property reads one item, and setting it builds a
 * new key with that item replaced and assigns it to Id. Both properties are reachable only through
 * IChannel, and Name here is an int.
 */
using torneTec.SignalListDescription.Data.Implementation;

namespace torneTec.SignalListDescription.Data.HardwareTopology.Implementation
{
    /// <summary>
    /// A channel is keyed by its number and its channel type.
    /// </summary>
    internal class Channel : Element<ElementKey<int, IChannelType>, IChannel>, IChannel
    {
        public Channel(ElementKey<int, IChannelType> key, ElementDictionary<ElementKey<int, IChannelType>, IChannel> parent)
            : base(key, parent)
        {
        }

        int IChannel.Name
        {
            get => Id.Item1;
            set => Id = ElementKey.Get(value, Id.Item2);
        }

        IChannelType IChannel.ChannelType
        {
            get => Id.Item2;
            set => Id = ElementKey.Get(Id.Item1, value);
        }
    }
}
