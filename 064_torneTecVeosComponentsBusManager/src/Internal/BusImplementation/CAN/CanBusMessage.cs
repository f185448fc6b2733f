using System;
using System.Collections.Generic;

using torneTec.Veos.Common.Libraries.VeosObjectModel;
using torneTec.Veos.Components.BusManager.Internal.BusImplementation.Base;
using torneTec.Veos.Components.BusManager.Internal.Utilities;

namespace torneTec.Veos.Components.BusManager.Internal.BusImplementation.CAN
{
    /// <summary>
    /// CAN bus message.
    /// </summary>
    internal class CanBusMessage : BusMessage, IComparable<CanBusMessage>
    {
        private static readonly IComparer<CanBusMessage> Arbiter = new CanBusMessageArbiter();

        public CanBusMessage(IBusMessage busMessage)
            : base(busMessage)
        {
            // Only CAN descriptions are accepted, because the frame layout needs IsExtended and
            // FrameIdentifier.
            if (!(busMessage is ICanBusMessage))
            {
                throw new ArgumentException("wrong message description type.");
            }

            var message = (ICanBusMessage)Description;
            CanBusType = message.IsExtended ? CanBusType.Extended : CanBusType.Standard;
        }

        public MessageFrame Frame { get; private set; }

        /// <summary>
        /// the type of CAN
        /// </summary>
        public CanBusType CanBusType { get; internal set; }

        /// <summary>
        /// The length of the message without delay and jitter.
        /// </summary>
        public override int Length
        {
            // The frame is rebuilt on every read and depends on Payload, so Payload must be set
            // before Length is read; a null payload throws.
            get
            {
                CreateFrame();
                return Frame.Size;
            }
        }

        /// <summary>
        /// the character representation of the CAN bus type
        /// </summary>
        public override char ProtocolType
        {
            get
            {
                return (CanBusType == CanBusType.Standard) ? 'S' : 'E';
            }
        }

        public int CompareTo(CanBusMessage other)
        {
            return Arbiter.Compare(this, other);
        }

        private void CreateFrame()
        {
            Frame = new MessageFrame(1);
            Frame.Set(0, true); // start of frame
            // The frame is appended at its current size, so the order of the Set calls is the bit
            // order on the wire.
            Frame.Set(Frame.Size, (ulong)Description.FrameIdentifier, 11); // frame identifier
            if (CanBusType == CanBusType.Standard)
            {
                Frame.Set(Frame.Size, false, 3); // 3 control bits
            }
            else
            {
                Frame.Set(Frame.Size, false, 1); // r1
                Frame.Set(Frame.Size, true, 1); // IDE bit
                // Extended frames carry 18 more identifier bits, taken from offset 11 of the
                // identifier.
                Frame.Set(Frame.Size, (ulong)Description.FrameIdentifier, 18, 11); // 18 more extended frame identifier
                Frame.Set(Frame.Size, true, 3); // 3 control bits
            }
            Frame.Set(Frame.Size, (ulong)Payload.Length, 4); // data length
            Frame.Set(Frame.Size, Payload);
            // The checksum covers only the bits written so far, from the start of frame through
            // the data.
            var crcSum = Frame.GetCrcSum();
            Frame.Set(Frame.Size, crcSum, 15); // checksum
            // Stuffing is applied before the delimiter, ACK and end-of-frame bits are appended, so
            // those trailing fields are never stuffed and only the stuffed part grows with the
            // payload.
            Frame.StuffBits();
            Frame.Set(Frame.Size, false); // CRC delimiter
            Frame.Set(Frame.Size, false, 2); // ACK bits
            Frame.Set(Frame.Size, false, 7); // bits at end of frame
        }
    }

    /// <summary>
    /// compares CAN messages and give us back the higher priority value of two message objects
    /// </summary>
    internal class CanBusMessageArbiter : IComparer<CanBusMessage>
    {
        /// <summary>
        /// compares 2 CAN messages and give us back the higher priority one
        /// </summary>
        /// <param name="msg1"> first CAN message to compare</param>
        /// <param name="msg2"> second CAN message to compare</param>
        /// <returns> smaller, bigger or same value between the two CAN messages</returns>
        public int Compare(CanBusMessage msg1, CanBusMessage msg2)
        {
            // A standard frame always ranks ahead of an extended frame, whatever their identifiers
            // are.
            if (msg1.CanBusType != msg2.CanBusType)
            {
                return msg1.CanBusType.Equals(CanBusType.Standard) ? -1 : 1;
            }
            // A lower identifier sorts first, i.e. wins the arbitration.
            var compareValue = msg1.Description.FrameIdentifier.CompareTo(msg2.Description.FrameIdentifier);

            if (compareValue == 0)
            {
                // Messages with equal identifiers are served in order of registration time, oldest
                // first.
                return msg1.RegisteredAtTime.CompareTo(msg2.RegisteredAtTime);
            }
            return compareValue;
        }
    }
}
