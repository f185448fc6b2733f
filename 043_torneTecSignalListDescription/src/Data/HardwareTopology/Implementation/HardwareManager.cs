/*
 * Keeps the hardware topology in eight ElementDictionary fields, one per element kind, from racks
 * down to I/O signals. Each kind is keyed by an ElementKey that bundles its name with its parent
 * element and, for some kinds, a slot or pin number, so a child is always addressed together with
 * its parent. Each Create and GetReference pair builds its key the same way and passes it to the
 * matching dictionary; Clear empties them all.
 */
using System.Collections.Generic;
using torneTec.SignalListDescription.Data.Implementation;
using torneTec.SignalListDescription.Operations;

namespace torneTec.SignalListDescription.Data.HardwareTopology.Implementation
{
    internal class HardwareManager : IHardwareManager
    {
        /// <summary>
        /// These views are explicit interface members, reachable only through IHardwareManager, and
        /// return each dictionary's Values.
        /// </summary>
        IReadOnlyCollection<IRack> IHardwareManager.Racks => racks.Values;

        IReadOnlyCollection<IUnit> IHardwareManager.Units => units.Values;

        IReadOnlyCollection<IBoard> IHardwareManager.Boards => boards.Values;

        IReadOnlyCollection<IModule> IHardwareManager.Modules => modules.Values;

        IReadOnlyCollection<IConnectionModule> IHardwareManager.ConnectionModules => connectionModules.Values;

        IReadOnlyCollection<IChannelType> IHardwareManager.ChannelTypes => channelTypes.Values;

        IReadOnlyCollection<IChannel> IHardwareManager.Channels => channels.Values;

        IReadOnlyCollection<IIoSignal> IHardwareManager.Signals => signals.Values;

        /// <summary>
        /// A rack is the root of the topology and is keyed by its name alone.
        /// </summary>
        IRack IHardwareManager.CreateRack(string name)
        {
            return racks.CreateElement(name);
        }

        IRack IHardwareManager.GetRackReference(string name)
        {
            return racks.GetElementReference(name);
        }

        IUnit IHardwareManager.CreateUnit(string name, IRack rack)
        {
            return units.CreateElement(ElementKey.Get(name, rack));
        }

        IUnit IHardwareManager.GetUnitReference(string name, IRack rack)
        {
            return units.GetElementReference(ElementKey.Get(name, rack));
        }

        /// <summary>
        /// The slot count is part of the board key, so looking up board 'B' in unit U with 4 slots
        /// builds the key (B, U, 4), which differs from (B, U, 8).
        /// </summary>
        IBoard IHardwareManager.CreateBoard(string name, IUnit unit, int slots)
        {
            return boards.CreateElement(ElementKey.Get(name, unit, slots));
        }

        IBoard IHardwareManager.GetBoardReference(string name, IUnit unit, int slots)
        {
            return boards.GetElementReference(ElementKey.Get(name, unit, slots));
        }

        IModule IHardwareManager.CreateModule(string name, IBoard board, uint slot)
        {
            return modules.CreateElement(ElementKey.Get(name, board, slot));
        }

        IModule IHardwareManager.GetModuleReference(string name, IBoard board, uint slot)
        {
            return modules.GetElementReference(ElementKey.Get(name, board, slot));
        }

        /// <summary>
        /// Same key shape as boards, but connection modules live in their own dictionary, so the
        /// two kinds never share entries.
        /// </summary>
        IConnectionModule IHardwareManager.CreateConnectionModule(string name, IUnit unit, int slot)
        {
            return connectionModules.CreateElement(ElementKey.Get(name, unit, slot));
        }

        IConnectionModule IHardwareManager.GetConnectionModuleReference(string name, IUnit unit, int slot)
        {
            return connectionModules.GetElementReference(ElementKey.Get(name, unit, slot));
        }

        /// <summary>
        /// A channel type hangs under either a board or a module, and the unused parent is null in
        /// the key. The typed null lets ElementKey.Get infer that item's generic type, which a bare
        /// null literal cannot, e.g. type 'DI' on board B gets the key (DI, B, null).
        /// </summary>
        IChannelType IHardwareManager.CreateChannelType(string name, IBoard board)
        {
            return channelTypes.CreateElement(ElementKey.Get(name, board, null as IModule));
        }

        IChannelType IHardwareManager.GetChannelTypeReference(string name, IBoard board)
        {
            return channelTypes.GetElementReference(ElementKey.Get(name, board, null as IModule));
        }

        /// <summary>
        /// Mirror of the board overload, so 'DI' on module M gets (DI, null, M), a separate entry
        /// from the board one.
        /// </summary>
        IChannelType IHardwareManager.CreateChannelType(string name, IModule module)
        {
            return channelTypes.CreateElement(ElementKey.Get(name, null as IBoard, module));
        }

        IChannelType IHardwareManager.GetChannelTypeReference(string name, IModule module)
        {
            return channelTypes.GetElementReference(ElementKey.Get(name, null as IBoard, module));
        }

        IChannel IHardwareManager.CreateChannel(int name, IChannelType type)
        {
            return channels.CreateElement(ElementKey.Get(name, type));
        }

        IChannel IHardwareManager.GetChannelReference(int name, IChannelType type)
        {
            return channels.GetElementReference(ElementKey.Get(name, type));
        }

        /// <summary>
        /// Signals made here get a null board item in their key, cast to IBoard for type inference;
        /// IoSignal can set it later through Board.
        /// </summary>
        IIoSignal IHardwareManager.CreateSignal(string name, string pinNumber, IChannel channel)
        {
            return signals.CreateElement(ElementKey.Get(name, channel, (IBoard)null, pinNumber));
        }

        IIoSignal IHardwareManager.GetSignalReference(string name, string pinNumber, IChannel channel)
        {
            return signals.GetElementReference(ElementKey.Get(name, channel, (IBoard)null, pinNumber));
        }

        void IHardwareManager.Clear()
        {
            boards.Clear();
            channels.Clear();
            channelTypes.Clear();
            connectionModules.Clear();
            modules.Clear();
            racks.Clear();
            signals.Clear();
            units.Clear();
        }

        /// <summary>
        /// Each dictionary gets a factory that builds the concrete element from its key and from
        /// the owning dictionary, which the element receives as its parent.
        /// </summary>
        private readonly ElementDictionary<string, IRack> racks = 
            new ElementDictionary<string, IRack>((name, parent) =>
            {
                return new Rack(name, parent);
            });

        private readonly ElementDictionary<ElementKey<string, IRack>, IUnit> units =
            new ElementDictionary<ElementKey<string, IRack>, IUnit>((id, parent) =>
            {
                return new Unit(id, parent);
            });

        private readonly ElementDictionary<ElementKey<string, IUnit, int>, IBoard> boards =
            new ElementDictionary<ElementKey<string, IUnit, int>, IBoard>((id, parent) =>
            {
                return new Board(id, parent);
            });

        private readonly ElementDictionary<ElementKey<string, IBoard, uint>, IModule> modules =
            new ElementDictionary<ElementKey<string, IBoard, uint>, IModule>((id, parent) =>
            {
                return new Module(id, parent);
            });

        private readonly ElementDictionary<ElementKey<string, IUnit, int>, IConnectionModule> connectionModules =
            new ElementDictionary<ElementKey<string, IUnit, int>, IConnectionModule>((id, parent) =>
            {
                return new ConnectionModule(id, parent);
            });

        private readonly ElementDictionary<ElementKey<string, IBoard, IModule>, IChannelType> channelTypes =
            new ElementDictionary<ElementKey<string, IBoard, IModule>, IChannelType>((id, parent) =>
            {
                return new ChannelType(id, parent);
            });

        private readonly ElementDictionary<ElementKey<int, IChannelType>, IChannel> channels =
            new ElementDictionary<ElementKey<int, IChannelType>, IChannel>((id, parent) =>
            {
                return new Channel(id, parent);
            });

        private readonly ElementDictionary<ElementKey<string, IChannel, IBoard, string>, IIoSignal> signals =
            new ElementDictionary<ElementKey<string, IChannel, IBoard, string>, IIoSignal>((id, parent) =>
            {
                return new IoSignal(id, parent);
            });
    }
}
