/*
 * Simulates a CAN bus by holding accepted messages in a priority heap ordered by CanBusMessage
 * comparison: standard before extended, then frame identifier, then registration time. Dequeue
 * feeds the base scheduler, and TransferMessage delivers each finished message to every other CAN
 * controller that accepts it, logging each delivery.
 */
using System;
using System.Linq;

using torneTec.Veos.Common.Libraries.VeosCore.Collections;
using torneTec.Veos.Common.Libraries.VeosCore.Exceptions;
using torneTec.Veos.Common.Libraries.VeosObjectModel;
using torneTec.Veos.Common.Libraries.VeosObjectModel.Enums;
using torneTec.Veos.Components.BusManager.Internal.BusImplementation.Base;
using torneTec.Veos.Components.BusManager.Internal.Utilities;
using torneTec.Veos.Components.BusManager.Properties;

namespace torneTec.Veos.Components.BusManager.Internal.BusImplementation.CAN
{
    /// <summary>
    /// Implementation class for CAN bus simulation.
    /// </summary>
    internal class CanBus : Bus
    {
        private readonly IPriorityQueue<CanBusMessage> messageQueue;

        /// <summary>
        /// Initializes a new instance of the <see cref="CanBus"/> class.
        /// </summary>
        internal CanBus() : base(256)
        {
            // Capacity is QueueSize, 256 from the base constructor; a push beyond it throws
            // PriorityQueueOverflowException, which Enqueue turns into false.
            messageQueue = new PriorityQueueHeap<CanBusMessage>(QueueSize);
        }

        public override void TransferMessage(double simulationTime, BusMessage message)
        {
            // Matching goes through BusMessage.Equals, which compares ids; an id not among this
            // bus's ICanBusMessages throws.
            var extendedMessageDescription = Description.BusMessages.OfType<ICanBusMessage>().FirstOrDefault(message.Equals);
            if (extendedMessageDescription == null)
            {
                throw new ArgumentOutOfRangeException("message", Resources.CanMessageIdUnknown);
            }

            foreach (var receiverController in Controllers.OfType<ICanBusController>())
            {
                // The sender never receives its own message.
                if (!receiverController.Equals(message.SenderController))
                {
                    // Advanced mode receives every message; other controllers receive only ids
                    // listed in RxMessages.
                    if (receiverController.OperationMode == CanBusOperationMode.Advanced
                        || receiverController.RxMessages.Contains(extendedMessageDescription.Id))
                    {
                        BusManagerComponent.BusManager.InvokeSendBusMessage(receiverController, extendedMessageDescription, message.Payload);
                        AddLogMessage(message, receiverController);
                    }
                }
            }

            // The sender is logged once, after all receivers.
            AddLogMessage(message, message.SenderController);
        }

        public override void Reset()
        {
            base.Reset();
            // Clearing the heap matters because the base Reset only restores the idle flag.
            messageQueue.Clear();
        }

        protected override BusMessage CreateMessage(IBusMessage message)
        {
            return new CanBusMessage(message);
        }

        protected override bool Enqueue(BusMessage message)
        {
            // This cast holds because CreateMessage always builds a CanBusMessage.
            var canMessage = (CanBusMessage)message;
            try
            {
                messageQueue.Push(canMessage);
                return true;
            }
            catch (PriorityQueueOverflowException)
            {
                return false;
            }
        }

        protected override BusMessage Dequeue()
        {
            // Null tells Schedule that the bus is now idle.
            if (messageQueue.Count == 0)
            {
                return null;
            }
            return messageQueue.Pop();
        }
    }
}
