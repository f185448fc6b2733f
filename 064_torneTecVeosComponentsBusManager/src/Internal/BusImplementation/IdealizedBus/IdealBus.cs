/*
 * Holds outgoing messages in a bounded first-in-first-out queue. On transfer, each message goes
 * straight to every controller on the bus that lists a matching receive message, with one log
 * entry per receiver and one for the sender.
 */
using System.Collections.Generic;
using System.Linq;
using torneTec.Veos.Common.Libraries.VeosObjectModel;
using torneTec.Veos.Common.Libraries.VeosCore;
using torneTec.Veos.Components.BusManager.Internal.BusImplementation.Base;

namespace torneTec.Veos.Components.BusManager.Internal.BusImplementation.IdealizedBus
{
    internal class IdealBus : Bus
    {
        private readonly Queue<IdealBusMessage> messageQueue;

        /// <summary>
        /// Passes 256 to the base constructor. The queue is pre-sized from the base's QueueSize,
        /// which also caps Enqueue.
        /// </summary>
        internal IdealBus() : base(256u) 
        {
            this.messageQueue = new Queue<IdealBusMessage>((int)QueueSize);
        }

        public override void TransferMessage(double simulationTime, BusMessage message)
        {
            foreach (var receiverBusController in Controllers)
            {
                // A controller gets the message only if one of its RxMessages compares equal to
                // it; controllers with no match get neither delivery nor a log entry.
                IBusMessage busMessage = receiverBusController.RxMessages.FirstOrDefault(message.Equals);

                if (busMessage != null)
                {
                    // Raises the bus manager's SendBusMessage event with the receiver's own
                    // registered message but the sender's payload.
                    BusManagerComponent.BusManager.InvokeSendBusMessage(receiverBusController, busMessage, message.Payload);
                    AddLogMessage(message, receiverBusController);
                }
            }

            // The sender's entry is written after all receiver entries, even when no controller
            // matched.
            AddLogMessage(message, message.SenderController);
        }

        public override void Reset()
        {
            base.Reset();
            messageQueue.Clear();
        }

        protected override BusMessage CreateMessage(IBusMessage message)
        {
            return new IdealBusMessage(message, Description.ProtocolType);
        }

        protected override bool Enqueue(BusMessage message)
        {
            // Only IdealBusMessage instances from CreateMessage are accepted. Any other BusMessage
            // type, or a queue whose Count has reached QueueSize, yields false and nothing is
            // stored.
            IdealBusMessage idealBusMessage = message as IdealBusMessage;

            if (idealBusMessage != null && messageQueue.Count < QueueSize)
            {
                messageQueue.Enqueue(idealBusMessage);
                return true;
            }

            return false;
        }

        protected override BusMessage Dequeue()
        {
            if (messageQueue.Count == 0)
            {
                // An empty queue yields null instead of throwing.
                return null;
            }

            return messageQueue.Dequeue();
        }
    }

    internal class IdealBusMessage : BusMessage
    {
        private readonly BusProtocolType protocolType;

        public IdealBusMessage(IBusMessage busMessage, BusProtocolType protocolType) : base(busMessage)
        {
            this.protocolType = protocolType;
        }

        public override int Length
        {
            get { return (int)Description.LengthInBit; }
        }

        public override char ProtocolType
        {
            // CAN FD reports 'F'; every other protocol, None included, reports 'L'.
            get { return protocolType == BusProtocolType.CanFd ? 'F' : 'L'; }
        }
    }
}
