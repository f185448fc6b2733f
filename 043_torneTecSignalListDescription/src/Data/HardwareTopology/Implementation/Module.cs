/*
 * A hardware module keyed by type string, board and unsigned slot number; each property maps to
 * one key item and its setter swaps in a new key with that item replaced.
 */
using torneTec.SignalListDescription.Data.Implementation;

namespace torneTec.SignalListDescription.Data.HardwareTopology.Implementation
{
    internal class Module : Element<ElementKey<string, IBoard, uint>, IModule>, IModule
    {
        public Module(ElementKey<string, IBoard, uint> key, ElementDictionary<ElementKey<string, IBoard, uint>, IModule> parent)
            : base(key, parent)
        {
        }

        IBoard IModule.Board
        {
            get
            {
                return Id.Item2;
            }
            set
            {
                Id = ElementKey.Get(Id.Item1, value, Id.Item3);
            }
        }

        /// <summary>
        /// Type is the first key item, so the name passed to CreateModule ends up here as the
        /// module type.
        /// </summary>
        string IModule.Type
        {
            get
            {
                return Id.Item1;
            }
            set
            {
                Id = ElementKey.Get(value, Id.Item2, Id.Item3);
            }
        }

        uint IModule.SlotNumber
        {
            get
            {
                return Id.Item3;
            }
            set
            {
                Id = ElementKey.Get(Id.Item1, Id.Item2, value);
            }
        }
    }
}
