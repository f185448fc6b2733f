using System.Collections.Generic;

namespace torneTec.SignalListDescription.Data.HardwareTopology;

/// <summary>
///     Represents an <see cref="IHardwareManager" /> instance to maintain dynamic HardwareTopology collections for all
///     the hardware topology entities(Rack,Unit,Board,Module,ChannelType,Channel, IoSignal).
/// </summary>
public interface IHardwareManager
{
    /// <summary>
    ///     Gets a collection of Rack elements
    /// </summary>
    public IReadOnlyCollection<IRack> Racks { get; }

    /// <summary>
    ///     Gets a collection of hardware unit elements
    /// </summary>
    public IReadOnlyCollection<IUnit> Units { get; }

    /// <summary>
    ///     Gets a collection of board elements
    /// </summary>
    public IReadOnlyCollection<IBoard> Boards { get; }

    /// <summary>
    ///     Gets a collection of hardware module elements
    /// </summary>
    public IReadOnlyCollection<IModule> Modules { get; }

    /// <summary>
    ///     Gets a collection of hardware connection module elements
    /// </summary>
    public IReadOnlyCollection<IConnectionModule> ConnectionModules { get; }

    /// <summary>
    ///     Gets a collection of channel type elements
    /// </summary>
    public IReadOnlyCollection<IChannelType> ChannelTypes { get; }

    /// <summary>
    ///     Gets a collection of channel elements
    /// </summary>
    public IReadOnlyCollection<IChannel> Channels { get; }

    /// <summary>
    ///     Gets a collection of IO signal elements
    /// </summary>
    public IReadOnlyCollection<IIoSignal> Signals { get; }

    /// <summary>
    ///     Creates a new rack element
    /// </summary>
    /// <param name="name">Name of the rack.</param>
    IRack CreateRack(string name);

    /// <summary>
    ///     Gets existing rack element of given name or creates a new one if not existing.
    /// </summary>
    /// <param name="name">Name of the rack.</param>
    IRack GetRackReference(string name);

    /// <summary>
    ///     Creates a new hardware unit element
    /// </summary>
    IUnit CreateUnit(string name, IRack rack);

    /// <summary>
    ///     Gets existing hardware unit element of given name or creates a new one if not existing.
    /// </summary>
    IUnit GetUnitReference(string name, IRack rack);

    /// <summary>
    ///     Creates a new board element
    /// </summary>
    IBoard CreateBoard(string name, IUnit unit, int slot);

    /// <summary>
    ///     Gets existing board element of given name or creates a new one if not existing.
    /// </summary>
    IBoard GetBoardReference(string name, IUnit unit, int slot);

    /// <summary>
    ///     Creates a new hardware module element
    /// </summary>
    IModule CreateModule(string name, IBoard board, uint slot);

    /// <summary>
    ///     Gets existing hardware module element of given name or creates a new one if not existing.
    /// </summary>
    IModule GetModuleReference(string name, IBoard board, uint slot);

    /// <summary>
    ///     Creates a new hardware connection module element
    /// </summary>
    IConnectionModule CreateConnectionModule(string name, IUnit unit, int slot);

    /// <summary>
    ///     Gets existing connection module element of given name or creates a new one if not existing.
    /// </summary>
    IConnectionModule GetConnectionModuleReference(string name, IUnit unit, int slot);

    /// <summary>
    ///     Creates a new channel type element
    /// </summary>
    IChannelType CreateChannelType(string name, IBoard board);

    /// <summary>
    ///     Gets existing channel type element of given name or creates a new one if not existing.
    /// </summary>
    IChannelType GetChannelTypeReference(string name, IBoard board);

    /// <summary>
    ///     Creates a new channel type element
    /// </summary>
    IChannelType CreateChannelType(string name, IModule module);

    /// <summary>
    ///     Gets existing channel type element of given name or creates a new one if not existing.
    /// </summary>
    IChannelType GetChannelTypeReference(string name, IModule module);

    /// <summary>
    ///     Creates a new channel element
    /// </summary>
    IChannel CreateChannel(int name, IChannelType type);

    /// <summary>
    ///     Gets existing channel element of given name or creates a new one if not existing.
    /// </summary>
    IChannel GetChannelReference(int name, IChannelType type);

    /// <summary>
    ///     Creates a new IO signal element
    /// </summary>
    IIoSignal CreateSignal(string name, string pinNumber, IChannel channel);

    /// <summary>
    ///     Gets existing IO signal element of given name or creates a new one if not existing.
    /// </summary>
    IIoSignal GetSignalReference(string name, string pinNumber, IChannel channel);

    /// <summary>
    ///     Clears the dynamic collections.
    /// </summary>
    void Clear();
}
