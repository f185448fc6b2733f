using System;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel
{
    /// <summary>
    /// A bus of the simulation system: its messages and the VPU bus controllers connected to it.
    /// </summary>
    public interface IBus : IVeosObject, IOwnedSimulationObject<ISimulationSystem>
    {
        ISimulationSystem Owner { get; }

        BusProtocolType ProtocolType { get; }

        uint BitsPerSecond { get; set; }

        IReadOnlyReferenceCollection<IBusController> BusControllers { get; }

        IReadOnlyReferenceCollection<IBusMessage> BusMessages { get; }

        /// <summary>Adds a message; on a CAN bus it is an <see cref="ICanBusMessage"/>.</summary>
        IBusMessage AddNewBusMessage(Guid id);

        /// <summary>Connects a controller of a VPU to this bus.</summary>
        void AddBusControllerReference(IBusController busController);

        void RemoveBusControllerReference(IBusController busController);
    }

    /// <summary>
    /// A message (frame) defined on a bus.
    /// </summary>
    public interface IBusMessage : IVeosObject, IOwnedSimulationObject<IBus>
    {
        IBus Owner { get; }

        uint FrameIdentifier { get; set; }

        uint LengthInBit { get; set; }
    }

    /// <summary>
    /// A CAN message: standard (11-bit) or extended (29-bit) identifier.
    /// </summary>
    public interface ICanBusMessage : IBusMessage
    {
        bool IsExtended { get; set; }
    }
}
