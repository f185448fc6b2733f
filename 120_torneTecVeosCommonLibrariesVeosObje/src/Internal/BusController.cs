/*
 * Models a VPU's bus controller, which tracks the one bus it is attached to and the messages it
 * receives and sends; the CAN subtype adds CAN-specific settings. ConnectToBus keeps both sides in
 * step by taking the controller off the old bus before registering it with the new one.
 * DisconnectFromBus is a connect to null. Received messages are stored as given. Each transmitted
 * message is wrapped together with its PDU identifier and the sending controller.
 */
using System;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Enums;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel.Internal
{
    internal class BusController : VeosObject, IBusController
    {
        /// <summary>
        /// Both collections skip an element whose Id is already held, so adding the same message
        /// twice keeps the first entry.
        /// </summary>
        private readonly ReferenceCollection<IBusMessage> rxMessages = new ReferenceCollection<IBusMessage>();
        private readonly ReferenceCollection<ITransmittedBusMessage> txMessages = new ReferenceCollection<ITransmittedBusMessage>();

        internal BusController(Guid id, BusProtocolType controllerType, IVpu owner) : base(id)
        {
            ControllerType = controllerType;
            Owner = owner;
        }

        public IVpu Owner { get; }

        public uint ControllerId { get; set; }

        public BusProtocolType ControllerType { get; }

        public IBus ConnectedBus { get; private set; }

        public IReadOnlyReferenceCollection<IBusMessage> RxMessages => rxMessages;

        public IReadOnlyReferenceCollection<ITransmittedBusMessage> TxMessages => txMessages;

        public void ConnectToBus(IBus bus)
        {
            // Reconnecting to the current bus returns early without touching either bus's
            // controller list.
            if (ConnectedBus == bus)
            {
                return;
            }
            (ConnectedBus as Bus)?.RemoveBusControllerReference(this);
            ConnectedBus = bus;
            bus?.AddBusControllerReference(this);
        }

        public void DisconnectFromBus() => ConnectToBus(null);

        public void AddRxMessageReference(IBusMessage busMessage) => rxMessages.Add(busMessage);

        /// <summary>
        /// The wrapper's Id is the message's Id, so a second call for the same message is not
        /// stored. It still returns a new wrapper carrying the new PduIdentifier, and that wrapper
        /// is absent from TxMessages.
        /// </summary>
        public ITransmittedBusMessage AddTxMessageReference(IBusMessage busMessage, uint pduIdentifier) =>
            txMessages.Add(new TransmittedBusMessage(busMessage, this) { PduIdentifier = pduIdentifier });
    }

    internal class CanBusController : BusController, ICanBusController
    {
        internal CanBusController(Guid id, IVpu owner) : base(id, BusProtocolType.CAN, owner)
        {
        }

        public bool IsExtended { get; set; }

        public CanBusOperationMode OperationMode { get; set; }
    }

    /// <summary>
    /// Id and Name pass through to the wrapped message, so renaming the wrapper renames the message
    /// itself.
    /// </summary>
    internal class TransmittedBusMessage : ITransmittedBusMessage
    {
        internal TransmittedBusMessage(IBusMessage busMessage, IBusController owner)
        {
            BusMessageToTransmit = busMessage;
            Owner = owner;
        }

        public IBusController Owner { get; }

        public Guid Id => BusMessageToTransmit.Id;

        public string Name
        {
            get { return BusMessageToTransmit.Name; }
            set { BusMessageToTransmit.Name = value; }
        }

        public IBusMessage BusMessageToTransmit { get; }

        public uint PduIdentifier { get; set; }
    }
}
