using System;
using System.Collections;
using System.Linq;

using torneTec.Veos.Common.Libraries.VeosCore;
using torneTec.Veos.Common.Libraries.VeosCore.ComponentFoundation;
using torneTec.Veos.Common.Libraries.VeosObjectModel;
using torneTec.Veos.Common.Libraries.VeosTypes;
using torneTec.Veos.Common.Libraries.WcfTypes;
using torneTec.Veos.Components.BusManager.Exceptions;
using torneTec.Veos.Components.BusManager.Internal.SimCommands;
using torneTec.Veos.Components.BusManager.Messages;
using torneTec.Veos.Components.BusManager.Properties;

namespace torneTec.Veos.Components.BusManager.Internal.BusImplementation.Base
{
    /// <summary>
    /// Abstract class for on-board bus systems.
    /// </summary>
    internal abstract class Bus : IEquatable<IBus>
    {
        /// <summary>
        /// Bus entity of simulation model.
        /// </summary>
        public IBus Description { get; private set; }

        /// <summary>
        /// Name of the bus.
        /// </summary>
        public string Name
        {
            get
            {
                return Description.Name;
            }
        }

        /// <summary>
        /// Transfer rate in Bits/second.
        /// </summary>
        public uint TransferRate
        {
            get
            {
                return Description.BitsPerSecond;
            }
        }

        /// <summary>
        /// Maximal number of messages in queue.
        /// </summary>
        protected uint QueueSize { get; private set; }

        /// <summary>
        /// All bus controllers that used bus.
        /// </summary>
        protected IReadOnlyReferenceCollection<IBusController> Controllers
        {
            get
            {
                return Description.BusControllers;
            }
        }

        private bool isIdle = true;

        /// <summary>
        /// Initializes a new instance of the <see cref="Bus"/> class.
        /// </summary>
        /// <param name="queueSize">the maximal message queue size</param>
        internal Bus(uint queueSize)
        {
            QueueSize = queueSize;
        }

        /// <summary>
        /// Creates a new instance of the <see cref="Bus"/> class.
        /// </summary>
        /// <param name="description">The bus description.</param>
        /// <returns></returns>
        public static Bus Create(IBus description)
        {
            Bus bus;
            // Only CAN gets an arbitrated, timed model; every other protocol type falls back to an
            // ideal bus.
            switch (description.ProtocolType)
            {
                case BusProtocolType.CAN:
                    {
                        bus = new CAN.CanBus();
                        break;
                    }

                default:
                    {
                        bus = new IdealizedBus.IdealBus();
                        break;
                    }
            }
            // Description is set after construction, so Name, TransferRate and Controllers must
            // not be used inside a bus constructor.
            bus.Description = description;
            return bus;
        }

        /// <summary>
        /// Function to accept message and put it in the message queue.
        /// </summary>
        /// <param name="simulationTime">The current simulation time.</param>
        /// <param name="busController">The sender bus controller.</param>
        /// <param name="busMessage">The bus message description to be sent.</param>
        /// <param name="data">The data.</param>
        /// <param name="receptionOptions">The additional reception options.</param>
        public void ReceiveBusMessage(double simulationTime, IBusController busController, IBusMessage busMessage, byte[] data, Hashtable receptionOptions)
        {
            // Jitter and delay are optional extra bit counts; a value stored under these keys must
            // be a boxed uint or the unboxing cast throws.
            uint jitter = 0;
            if (receptionOptions != null && receptionOptions.ContainsKey("jitter"))
            {
                jitter = (uint)receptionOptions["jitter"];
            }

            uint delay = 0;
            if (receptionOptions != null && receptionOptions.ContainsKey("delay"))
            {
                delay = (uint)receptionOptions["delay"];
            }

            var message = CreateMessage(busMessage);
            message.SenderController = busController;
            message.RegisteredAtTime = simulationTime;
            message.Payload = data;
            // Bits divided by bits per second gives seconds, e.g. a 111-bit frame plus 9 delay
            // bits at 500000 bit/s takes 0.00024 s. A TransferRate of zero gives infinity or NaN
            // rather than an exception.
            message.TransmissionTime = (message.Length + delay + jitter) / (double)TransferRate;
            // On overflow the message is dropped, an error is reported and the caller gets an
            // exception; nothing is scheduled.
            if (!Enqueue(message))
            {
                OffSimMessageForwarder.Submit(new MessageQueueOverflow(message.Description.Name, new OffSimMessageParameter(busController.Id, busController.Name)), OffSimMessageType.Error);
                throw new BusManagerException("Bus message queue is full.");
            }
            else if (isIdle)
            {
                isIdle = false;
                var scheduleMessage = new ScheduleSimCommand(this) { TriggerTime = simulationTime };
                BusManagerComponent.BusManager.InvokeAddSimCommand(scheduleMessage);
            }
        }

        /// <summary>
        /// Sets the bus back in the initial state to support reruns.
        /// </summary>
        /// <remarks>
        /// This is a "virtual" method that can be overridden in derived classes.
        /// </remarks>
        public virtual void Reset()
        {
            // Derived buses must also empty their queues here, or stale messages survive into the
            // next run while the bus reads as idle.
            isIdle = true;
        }

        /// <summary>
        /// Has to be called after a bus message is transferred successful from the sender to the other receiver. Shows the rise of transfer of each bus messages.
        /// </summary>
        /// <param name="triggerTime">The transferring time of the message.</param>
        /// <param name="message">The transferred bus message.</param>
        public void ConfirmMessage(double triggerTime, BusMessage message)
        {
            BusManagerComponent.BusManager.InvokeConfirmBusMessage(message.SenderController, message.Description);
        }

        /// <summary>
        /// Takes the next queued message and plans its transmission at now plus its transmission
        /// time. An empty queue marks the bus idle, so the next received message starts a new
        /// schedule.
        /// </summary>
        public void Schedule(double simulationTime)
        {
            var message = Dequeue();
            if (message != null)
            {
                message.TriggeredAtTime = simulationTime;

                var transmitMessage = new TransmitSimCommand(this, message) { TriggerTime = simulationTime + message.TransmissionTime };
                BusManagerComponent.BusManager.InvokeAddSimCommand(transmitMessage);
            }
            isIdle = message == null;
        }

        /// <summary>
        /// Transfers the specified bus message at the specified simulation time.
        /// </summary>
        /// <param name="simulationTime">The simulation time.</param>
        /// <param name="message">The message to be transferred.</param>
        public abstract void TransferMessage(double simulationTime, BusMessage message);

        /// <summary>
        /// Creates a new extended <see cref="BusMessage"/>.
        /// </summary>
        /// <param name="message"></param>
        /// <returns></returns>
        protected abstract BusMessage CreateMessage(IBusMessage message);

        /// <summary>
        /// Enqueues the specified message.
        /// </summary>
        /// <param name="message">The message.</param>
        /// <returns></returns>
        protected abstract bool Enqueue(BusMessage message);

        /// <summary>
        /// Dequeues a message
        /// </summary>
        /// <returns></returns>
        protected abstract BusMessage Dequeue();

        #region IEquatable

        public bool Equals(IBus other)
        {
            // Compares the model description with the given bus entity, so a bus can be matched
            // directly against an IBus.
            return Description.Equals(other);
        }

        #endregion IEquatable

        /// <summary>
        /// Adds new log message.
        /// </summary>
        /// <param name="busMessage">The bus message.</param>
        /// <param name="controller">The bus controller.</param>
        protected void AddLogMessage(BusMessage busMessage, IBusController controller)
        {
            if (TransferLogger.IsEnabled)
            {
                // Logging is per owner of the controller; owners without a logger are skipped
                // silently.
                var logger = TransferLogger.GetLogger(controller.Owner);
                if (logger != null)
                {
                    logger.WriteMessage(busMessage, controller);
                }
            }
        }
    }
}
