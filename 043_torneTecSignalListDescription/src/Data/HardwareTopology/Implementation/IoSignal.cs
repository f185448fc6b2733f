/*
 * An I/O signal element whose whole state is its four-part key of name, channel, board and pin
 * number. Each property reads one item of Id, and its setter builds a new key with only that item
 * replaced, so every change alters the element's identity.
 */
using torneTec.SignalListDescription.Data.Implementation;

namespace torneTec.SignalListDescription.Data.HardwareTopology.Implementation
{
    internal class IoSignal : Element<ElementKey<string, IChannel, IBoard, string>, IIoSignal>, IIoSignal
    {
        public IoSignal(ElementKey<string, IChannel, IBoard, string> key, ElementDictionary<ElementKey<string, IChannel, IBoard, string>, IIoSignal> parent)
            : base(key, parent)
        {
        }

        public string Name
        {
            get
            {
                return Id.Item1;
            }
            set
            {
                // Id is replaced as a whole, not mutated, e.g. renaming (S1, C, null, "3") to S2
                // assigns (S2, C, null, "3").
                Id = ElementKey.Get(value, Id.Item2, Id.Item3, Id.Item4);
            }
        }

        /// <summary>
        /// Channel, Board and PinNumber are explicit interface members, reachable only through
        /// IIoSignal, while Name is public.
        /// </summary>
        IChannel IIoSignal.Channel
        {
            get
            {
                return Id.Item2;
            }
            set
            {
                Id = ElementKey.Get(Id.Item1, value, Id.Item3, Id.Item4);
            }
        }

        IBoard IIoSignal.Board
        {
            get
            {
                return Id.Item3;
            }
            set
            {
                Id = ElementKey.Get(Id.Item1, Id.Item2, value, Id.Item4);
            }
        }

        string IIoSignal.PinNumber
        {
            get
            {
                return Id.Item4;
            }
            set
            {
                Id = ElementKey.Get(Id.Item1, Id.Item2, Id.Item3, value);
            }
        }
    }
}
