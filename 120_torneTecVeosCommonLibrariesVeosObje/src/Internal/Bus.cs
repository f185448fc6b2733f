/*
 * The internal model of one bus in a simulation system: its protocol, bit rate, the controllers
 * attached to it and the messages it carries. Messages are created through the bus, so their type
 * follows its protocol. Attaching a controller records the reference here and, when needed,
 * connects the controller back to this bus.
 */
using System;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel.Internal
{
    internal class Bus : VeosObject, IBus
    {
        private readonly ReferenceCollection<IBusController> busControllers = new ReferenceCollection<IBusController>();
        private readonly ReferenceCollection<IBusMessage> busMessages = new ReferenceCollection<IBusMessage>();

        internal Bus(Guid id, BusProtocolType protocolType, ISimulationSystem owner) : base(id)
        {
            ProtocolType = protocolType;
            Owner = owner;
        }

        public ISimulationSystem Owner { get; }

        public BusProtocolType ProtocolType { get; }

        public uint BitsPerSecond { get; set; }

        public IReadOnlyReferenceCollection<IBusController> BusControllers => busControllers;

        public IReadOnlyReferenceCollection<IBusMessage> BusMessages => busMessages;

        public IBusMessage AddNewBusMessage(Guid id)
        {
            // Every message on a CAN bus is a CanBusMessage with the extended-frame flag, and
            // messages on other protocols are plain BusMessage objects.
            BusMessage message = ProtocolType == BusProtocolType.CAN ? new CanBusMessage(id, this) : new BusMessage(id, this);
            return busMessages.Add(message);
        }

        public void AddBusControllerReference(IBusController busController)
        {
            // A null controller is ignored without an error.
            if (busController == null)
            {
                return;
            }
            busControllers.Add(busController);
            // The controller is only asked to connect when it does not already point at this bus.
            if (busController.ConnectedBus != this)
            {
                busController.ConnectToBus(this);
            }
        }

        /// <summary>
        /// Only this bus's reference is removed; the controller's ConnectedBus is not changed here.
        /// </summary>
        public void RemoveBusControllerReference(IBusController busController) => busControllers.Remove(busController);
    }

    internal class BusMessage : VeosObject, IBusMessage
    {
        internal BusMessage(Guid id, IBus owner) : base(id)
        {
            Owner = owner;
        }

        public IBus Owner { get; }

        public uint FrameIdentifier { get; set; }

        public uint LengthInBit { get; set; }
    }

    internal class CanBusMessage : BusMessage, ICanBusMessage
    {
        internal CanBusMessage(Guid id, IBus owner) : base(id, owner)
        {
        }

        public bool IsExtended { get; set; }
    }
}
