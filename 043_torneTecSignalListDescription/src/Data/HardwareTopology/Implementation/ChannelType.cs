/*
 * A channel type's identity is a three-part key of name, board and module. Each property reads one
 * item, and its setter builds a new key with only that item replaced and assigns it to Id. Board
 * and Module are reachable only through IChannelType.
 */
using torneTec.SignalListDescription.Data.Implementation;

namespace torneTec.SignalListDescription.Data.HardwareTopology.Implementation
{
    /// <summary>
    /// Name plus either a board or a module form the key; the other side stays null.
    /// </summary>
    internal class ChannelType : Element<ElementKey<string, IBoard, IModule>, IChannelType>, IChannelType
    {
        public ChannelType(ElementKey<string, IBoard, IModule> key, ElementDictionary<ElementKey<string, IBoard, IModule>, IChannelType> parent)
            : base(key, parent)
        {
        }

        public string Name
        {
            get => Id.Item1;
            set => Id = ElementKey.Get(value, Id.Item2, Id.Item3);
        }

        IBoard IChannelType.Board
        {
            get => Id.Item2;
            set => Id = ElementKey.Get(Id.Item1, value, Id.Item3);
        }

        IModule IChannelType.Module
        {
            get => Id.Item3;
            set => Id = ElementKey.Get(Id.Item1, Id.Item2, value);
        }
    }
}
