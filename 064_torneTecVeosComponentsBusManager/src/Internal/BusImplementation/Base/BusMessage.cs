using System;

using torneTec.Veos.Common.Libraries.VeosObjectModel;

namespace torneTec.Veos.Components.BusManager.Internal.BusImplementation.Base
{
    /// <summary>
    /// Abstract class for on-board bus messages.
    /// </summary>
    internal abstract class BusMessage : IEquatable<IBusMessage>
    {
        private readonly IBusMessage messageDescription;

        /// <summary>
        /// The length of the message without delay and jitter.
        /// </summary>
        public abstract int Length { get; }

        /// <summary>
        /// The character representation of the protocol type.
        /// </summary>
        public abstract char ProtocolType { get; }

        /// <summary>
        /// Creates a new instance of <see cref="BusMessage"/>.
        /// </summary>
        /// <param name="description">The message description.</param>
        internal BusMessage(IBusMessage description)
        {
            if (description == null)
            {
                throw new ArgumentNullException("description");
            }
            else
            {
                messageDescription = description;
            }
        }

        /// <summary>
        /// Message description from the simulation model.
        /// </summary>
        public IBusMessage Description
        {
            get { return messageDescription; }
        }

        /// <summary>
        /// Message registered at the simulation time.
        /// </summary>
        public double RegisteredAtTime { get; set; }

        /// <summary>
        /// Time of transferring of the message.
        /// </summary>
        public double TriggeredAtTime { get; set; }

        /// <summary>
        /// Time of the message transmission.
        /// </summary>
        public double TransmissionTime { get; set; }

        /// <summary>
        /// Time of the complete required transmission.
        /// </summary>
        public double ProcessingTime
        {
            // Waiting time in the queue plus time on the bus, e.g. registered at 1.0, triggered at
            // 1.002, transmission 0.0002 gives 0.0022.
            get { return TriggeredAtTime - RegisteredAtTime + TransmissionTime; }
        }

        /// <summary>
        /// Sender bus controller.
        /// </summary>
        public IBusController SenderController { get; set; }

        /// <summary>
        /// Payload as byte array.
        /// </summary>
        public byte[] Payload { get; set; }

        #region IEquatable

        public bool Equals(IBusMessage other)
        {
            // Only the message Id is compared, so two instances of the same message with different
            // payloads count as equal. A null argument throws.
            return Description.Id == other.Id;
        }

        #endregion IEquatable
    }
}
