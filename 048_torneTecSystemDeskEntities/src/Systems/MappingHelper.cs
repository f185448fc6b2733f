using System;
using System.Collections; // ICollection
using System.Collections.Generic; // IList<T>
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Systems.ConnectionAnalysis;
using torneTec.SystemDesk.Entities.Topology;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using System.Linq;

namespace torneTec.SystemDesk.Entities.Systems
{

    /// <summary>
    /// Provides various support methods in order to analyze system mappings and connections.
    /// </summary>
    [Serializable] // not inherited from MarshalByRefObject because it does not have state properties
    public static class MappingHelper
    {
        #region Datatype, ScalingSignal and SystemSignal validation
        /// <summary>
        /// Determines number of bits necessary to represent a value range.
        /// </summary>
        /// <param name="min">minimum value</param>
        /// <param name="max">maximum value</param>
        /// <returns>required number of bits</returns>
        public static int GetBitCount(double min, double max)
        {
            // Returned unchanged as 0 when a limit's bit length cannot be converted to decimal.
            int bits = 0;
            decimal minBits = 0;
            decimal maxBits = 0;
            double lMin = 0;
            double lMax = 0;

            // Stay in the value ranges of the low level validator and make sure that min & max 
            // are valid bus signal length values
            double lTriggeredMin = min;
            // Guards the decimal casts, here and in Bitlength. A NaN or infinite limit, or one
            // whose logarithm is infinite, makes the double-to-decimal cast throw
            // OverflowException. The method then returns 0 instead of a width.
            try
            {
                // A negative limit one step beyond a power of two is moved one step toward zero,
                // so its magnitude fits the same bits as the positive side and the sign bit is
                // added separately. Example: -128 becomes -127, which needs 7 bits. Together with
                // the sign bit that gives 8, not 9. A min of exactly -1 is not shifted.
                if (lTriggeredMin < -1.0)
                {
                    lTriggeredMin = lTriggeredMin + 1.0;
                }
                // A zero limit adds no magnitude bits. Bitlength would return 1 for it, so it is
                // skipped. lMin or lMax then stays 0, and only the other limit decides the width.
                if (lTriggeredMin != 0)
                {
                    lMin = Bitlength(lTriggeredMin);
                }
                if (max != 0)
                {
                    lMax = Bitlength(max);
                }

                minBits = (decimal)lMin;
                maxBits = (decimal)lMax;
            }
            catch (Exception)
            {
                // cast exception may happen 
                return bits;
            }
            // Both limits are counted by magnitude only, so the wider of the two decides. Example:
            // min 0, max 255 gives 8 bits. min -32768, max 32767 gives 15 bits here and 16 after
            // the sign bit below.
            bits = Decimal.ToInt32(Math.Max(minBits, maxBits));

            // consider additional bit for sign if ranges around zero
            if (((min < 0) && (max >= 0)))
            {
                // The sign bit is added only when the range crosses zero. A range that is entirely
                // negative, such as -10..-2, gets no extra bit from this step.
                bits++;
            }

            return bits;
        }

        /// <summary>
        /// Determines the number of bits necessary to represent a certain value.
        /// </summary>
        /// <param name="value">value</param>
        /// <returns>required number of bits</returns>
        public static double Bitlength(double value)
        {
            // Only the magnitude counts. The sign bit is decided by GetBitCount, not here.
            value = Math.Abs(value);

            // Every magnitude up to 1 counts as one bit. This includes fractions such as 0.5.
            if (value <= 1)
            {
                // compatibility to Bus modeler: 0 and 1 require 1 bit
                return 1;
            }

            // Floor of log2 plus one gives the number of binary digits of the integer part.
            // Examples: 2 gives 2, 15 gives 4, 16 gives 5, 255 gives 8. A value so large that its
            // logarithm is infinite makes this decimal cast throw.
            return (double)Math.Floor((decimal)Math.Log(value, 2)) + 1; // is 2..4 for 2..15
        }

        /// <summary>
        /// Gets the length of the base type of a data element in bits.
        /// </summary>
        /// <param name="dataElem">The data element.</param>
        /// <returns>length of the base type of the data element in bits</returns>
        public static int GetBasetypeBitCount(DataInterfaceElementValue dataElem)
        {
            // Stays 0 when the element is null or its data type cannot be resolved.
            int basetypeBits = 0;
            DataTypeValue dataType = null;
            // CheckGetDataType is evaluated before DataType is read. Both must succeed, or the
            // width stays 0.
            if (dataElem != null && dataElem.CheckGetDataType() && dataElem.DataType != null)
            {
                dataType = dataElem.DataType;
                basetypeBits = GetBasetypeBitCount(dataType);
            }

            return basetypeBits;
        }

        /// <summary>
        /// Gets the length of the base type of a data element in bits.
        /// </summary>
        /// <param name="dataTypeValue">The data type.</param>
        /// <returns>length of the base type of the data type in bits</returns>
        public static int GetBasetypeBitCount(DataTypeValue dataTypeValue)
        {
            // 0 means no width. Callers such as ValidateSignalLength treat 0 as invalid.
            if (dataTypeValue == null)
            {
                return 0;
            }

            // Full width of the base type, ignoring any limits or scaling. This is the upper bound
            // a signal length may reach. Each integer case goes through GetBitCount(min, max), so
            // it follows the same rounding: sInt8 gives 8, uInt16 gives 16, sInt32 and uInt32 give
            // 32.
            switch (dataTypeValue.BaseType)
            {
                case BaseTypeEnum.boolean:
                    return 1;
                case BaseTypeEnum.sint8:
                    // refers to bus modeler 
                    return GetBitCount(-128, 127);
                case BaseTypeEnum.uint8:
                // Strings are counted as 8 bits here, the same as uInt8.
                case BaseTypeEnum.String:
                    return GetBitCount(0, 255);
                case BaseTypeEnum.sint16:
                    return GetBitCount(-32768, 32767);
                case BaseTypeEnum.uint16:
                    return GetBitCount(0, 65535);
                case BaseTypeEnum.sint32:
                    // refers to bus modeler 
                    return GetBitCount(-2147483648.0, 2147483647);
                case BaseTypeEnum.uint32:
                    return GetBitCount(0, 4294967295.0);
                case BaseTypeEnum.float32:
                    return 32;
                case BaseTypeEnum.float64:
                    return 64;
                case BaseTypeEnum.bitfield:
                    // Bitfields take their width directly from NumberOfBits, not from a value
                    // range.
                    return (int)dataTypeValue.NumberOfBits;
                default:
                    // Structures and any other unlisted base types have no scalar width and yield
                    // 0.
                    return 0;
            }
        }

        /// <summary>
        /// Gets the length of a signal conforming to the datatype of a data element in bits.
        /// </summary>
        /// <param name="dataElem">data element</param>
        /// <returns>length of the datatype of a data element in bits</returns>
        public static int GetBitCount(DataInterfaceElementValue dataElem)
        {
            // Stays 0 when the element is null or its data type cannot be resolved.
            int length = 0;

            DataTypeValue dataType = null;
            if (dataElem != null && dataElem.CheckGetDataType() && dataElem.DataType != null)
            {
                dataType = dataElem.DataType;
                length = GetBitCount(dataType);
            }
            return length;
        }

        /// <summary>
        /// Gets the length of a signal conforming to a datatype in bits.
        /// </summary>
        /// <param name="dataTypeValue">data type</param>
        /// <returns>length of the datatype in bits</returns>
        public static int GetBitCount(DataTypeValue dataTypeValue)
        {
            // Computes the bits needed for the actual value range, which may be fewer than the
            // base type's full width. boolean, float and bitfield types keep fixed widths. Integer
            // types use their limits, or the base type's full range when limits are missing.
            if (dataTypeValue == null)
            {
                return 0;
            }

            // These widths do not depend on limits or scaling, so they return before the limit
            // lookup.
            switch (dataTypeValue.BaseType)
            {
                case BaseTypeEnum.boolean:
                    return 1;
                case BaseTypeEnum.float32:
                    return 32;
                case BaseTypeEnum.float64:
                    return 64;
                case BaseTypeEnum.bitfield:
                    return (int)dataTypeValue.NumberOfBits;
            }

            // A type owned by a struct element takes its limits from that element. The type's own
            // MinValue and MaxValue are then not consulted.
            DataTypeStructElementValue parentItem = dataTypeValue.Owner as DataTypeStructElementValue;
            // The type's own limit is read only when CheckGetMinValue succeeds. Otherwise Min
            // stays null and the base type's full range is used below.
            Limit? Min = parentItem != null ? parentItem.MinValue : (dataTypeValue.CheckGetMinValue() ? dataTypeValue.MinValue : (Limit?)null);
            Limit? Max = parentItem != null ? parentItem.MaxValue : (dataTypeValue.CheckGetMaxValue() ? dataTypeValue.MaxValue : (Limit?)null);
            double minValue;
            double maxValue;

            // Both limits are needed. If either one is missing, both fall back to the base type
            // range.
            if (Min != null && Max != null)
            {
                double lowerLimit = Min.Value.Value;
                double upperLimit = Max.Value.Value;
                // Limits are physical values. With a scaling they are converted to internal (raw)
                // values first, because the raw value is what the signal bits carry.
                if (dataTypeValue.CheckGetScaling() && dataTypeValue.Scaling != null)
                {
                    ScalingValue scalingLocal = dataTypeValue.Scaling;
                    // The out parameter is always assigned by the language, so minValue and
                    // maxValue hold whatever the converter wrote, whichever way the try ends.
                    ConversionHelper.TryConvertPhysicalIntoInternalValue(scalingLocal, lowerLimit, out minValue);
                    ConversionHelper.TryConvertPhysicalIntoInternalValue(scalingLocal, upperLimit, out maxValue);
                }
                else
                {
                    minValue = lowerLimit;
                    maxValue = upperLimit;
                }
            }
            else
            {
                // Without limits, the full range of the base type is used. The result then equals
                // GetBasetypeBitCount for the same type.
                switch (dataTypeValue.BaseType)
                {
                    case BaseTypeEnum.sint8:
                        minValue = -128;
                        maxValue = 127;
                        break;
                    case BaseTypeEnum.uint8:
                    case BaseTypeEnum.String:
                        minValue = 0;
                        maxValue = 255;
                        break;
                    case BaseTypeEnum.sint16:
                        minValue = -32768;
                        maxValue = 32767;
                        break;
                    case BaseTypeEnum.uint16:
                        minValue = 0;
                        maxValue = 65535;
                        break;
                    case BaseTypeEnum.sint32:
                        minValue = -2147483648.0;
                        maxValue = 2147483647;
                        break;
                    case BaseTypeEnum.uint32:
                        minValue = 0;
                        maxValue = 4294967295.0;
                        break;
                    default:
                        // Without limits, types that have no listed range, such as structures,
                        // give 0.
                        return 0;
                }
            }
            // Example: sInt8 with limits -10..10 and no scaling. -10 is shifted to -9, which needs
            // 4 bits, and 10 needs 4 bits. The sign bit makes 5.
            return GetBitCount(minValue, maxValue);
        }

        /// <summary>
        /// Validates the length of a signal against a data element.
        /// </summary>
        /// <param name="dataElem">data element</param>
        /// <param name="signal">signal</param>
        /// <returns>valid or not?</returns>
        public static bool ValidateSignalLength(DataInterfaceElementValue dataElem, SystemSignalValue signal)
        {
            // A null element or an element without a data type counts as invalid.
            bool valid = false;
            if (dataElem != null && dataElem.DataType != null)
            {
                valid = ValidateSignalLength(dataElem.DataType, signal);
            }
            return valid;
        }

        /// <summary>
        /// Validates the length of a signal against a datatype.
        /// </summary>
        /// <param name="dataTypeValue">data type</param>
        /// <param name="signal">signal</param>
        /// <returns>valid or not?</returns>
        public static bool ValidateSignalLength(DataTypeValue dataTypeValue, SystemSignalValue signal)
        {
            // Either argument null means invalid, not an exception.
            if (dataTypeValue == null || signal == null)
            {
                return false;
            }

            bool valid = false;
            int dataTypeBitCount = 0;
            int baseTypeBitCount = 0;
            if (dataTypeValue != null)
            {
                dataTypeBitCount = GetBitCount(dataTypeValue);
                baseTypeBitCount = GetBasetypeBitCount(dataTypeValue);
            }
            // The signal length must lie between the bits the value range needs and the full base
            // type width, both inclusive. Example: sInt8 limited to -10..10 accepts lengths 5 to
            // 8. A width of 0 on either side, for example a structure, always fails.
            if (dataTypeBitCount > 0 && baseTypeBitCount > 0
                && signal.Length >= dataTypeBitCount && signal.Length <= baseTypeBitCount)
            {
                valid = true;
            }
            return valid;
        }

        /// <summary>
        /// Check if the signal has same datatype as the data element.
        /// </summary>
        /// <param name="dataElem">data element</param>
        /// <param name="signal">signal</param>
        /// <returns>valid or not?</returns>
        public static bool ValidateSignalType(DataInterfaceElementValue dataElem, SystemSignalValue signal)
        {
            // A null element or an element without a data type counts as invalid.
            bool valid = false;
            if (dataElem != null && dataElem.DataType != null)
            {
                valid = ValidateSignalType(dataElem.DataType, signal);
            }
            return valid;
        }

        /// <summary>
        /// Check if the signal has same datatype as the data type
        /// </summary>
        /// <param name="dataTypeValue">data type</param>
        /// <param name="signal">signal</param>
        /// <returns>valid or not?</returns>
        public static bool ValidateSignalType(DataTypeValue dataTypeValue, SystemSignalValue signal)
        {
            // A signal without its own data type is accepted against any data type. This includes
            // a null dataTypeValue.
            if (signal != null && signal.DataType == null)
            {
                return true;
            }
            // A null signal is rejected.
            return (dataTypeValue != null && signal != null && AreCompatibleDataTypes(signal.DataType, dataTypeValue));
        }

        /// <summary>
        /// Checks if two datatypes are compatible.
        /// </summary>
        /// <param name="compareDataType1">data type #1</param>
        /// <param name="compareDataType2">data type #2</param>
        /// <returns>compatible or not?</returns>
        public static bool AreCompatibleDataTypes(DataTypeValue compareDataType1, DataTypeValue compareDataType2)
        {
            // Reference equality covers the same instance and the case where both are null.
            if (compareDataType1 == compareDataType2)
            {
                return true;
            }
            if (compareDataType1 == null || compareDataType2 == null)
            {
                return false;
            }

            bool result = true;

            // Base type, typedef creation and encoding must all match.
            result &= (compareDataType1.BaseType == compareDataType2.BaseType);
            result &= (compareDataType1.CreateTypedef == compareDataType2.CreateTypedef);
            result &= (compareDataType1.Encoding == compareDataType2.Encoding);

            // Scalings are compared only when both types have one. If either scaling is null,
            // scaling does not affect the result.
            if (compareDataType1.Scaling != null && compareDataType2.Scaling != null)
            {
                result = result && compareDataType1.Scaling.IsCompatibleScaling(compareDataType2.Scaling);
            }

            return result;
        }

        /// <summary>
        /// Compares the scalings of the data type and the signal.
        /// </summary>
        /// <param name="dataTypeValue">data type</param>
        /// <param name="signal">signal</param>
        /// <returns>valid or not?</returns>
        public static bool ValidateScaling(DataTypeValue dataTypeValue, SystemSignalValue signal)
        {
            DataTypeValue signalDataType = null;
            // Null arguments make the result false. A signal without a data type leaves the result
            // at true.
            bool valid = (signal != null && dataTypeValue != null);

            if (valid && signal != null && signal.DataType != null)
            {
                signalDataType = signal.DataType;

                // When both types carry a scaling, scaling compatibility alone decides, and the
                // method returns at once.
                if (dataTypeValue.Scaling != null && signalDataType.Scaling != null)
                {
                    valid = valid && dataTypeValue.Scaling.IsCompatibleScaling(signalDataType.Scaling);
                    return valid;
                }

                // Both sides must pass CheckGetScaling before their scalings are compared by
                // reference. When both scalings are null they compare equal here.
                ElementCheckResult scalingRes = signalDataType.CheckGetScaling() && dataTypeValue.CheckGetScaling();
                if (scalingRes)
                {
                    valid = valid && (dataTypeValue.Scaling == signalDataType.Scaling);
                }
                else
                {
                    valid = false;
                }
            }
            return valid;
        }
        #endregion

        #region Valid Connection Methods

        #region QuerryMethods

        /// <summary>
        /// Gets all valid channels according to the connectors of the connection's ecus.
        /// </summary>
        /// <param name="connection">The connection.</param>
        /// <returns>list of the valid channels</returns>
        public static IList<PhysicalChannelValue> GetAllValidChannels(InterfaceElementConnectionValue connection)
        {
            // A missing or deleted connection yields an empty list, never null.
            List<PhysicalChannelValue> allowedChannels = new List<PhysicalChannelValue>();
            if (connection == null || connection.IsDeleted)
            {
                return allowedChannels;
            }

            // get all connected channels for sender or receiver
            IList<PhysicalChannelValue> senderList = GetAllConnectedChannelsForEcu(
                connection.SendingEcu);
            // Each list is empty when its ECU is null.
            IList<PhysicalChannelValue> receiverList = GetAllConnectedChannelsForEcu(
                connection.ReceivingEcu);
            // if connection contains extern elements or it is an intra connection, CommonChannles does not work
            if (connection.ContainsExternallyDefinedElements)
            {
                // With externally defined elements, only the side that has an ECU supplies
                // channels. If both ECUs are set, the result stays empty.
                if (connection.ReceivingEcu == null)
                {
                    // Only the sending side is known, so all its channels are offered.
                    allowedChannels.AddRange(senderList);
                }
                else if (connection.SendingEcu == null)
                {
                    allowedChannels.AddRange(receiverList);
                }
            }
            else
            {
                // rebuilt CommonChannels() part 
                allowedChannels.AddRange(senderList.Intersect(receiverList));
            }
            return allowedChannels;
        }

        /// <summary>
        /// Gets all connected channels for an ecu instance.
        /// </summary>
        /// <param name="ecu">The ecu instance.</param>
        /// <returns>list of all connected channels</returns>
        private static IList<PhysicalChannelValue> GetAllConnectedChannelsForEcu(EcuInstanceValue ecu)
        {
            // The result may hold the same channel more than once when several connectors of the
            // ECU share it.
            List<PhysicalChannelValue> allowedChannels = new List<PhysicalChannelValue>();
            if (ecu == null)
            {
                return allowedChannels;
            }
            // Connectors without a channel are skipped.
            allowedChannels.AddRange(ecu.Connectors.Where(connector => connector.Channel != null).
                Select(connector => connector.Channel));
            return allowedChannels;
        }

        //getAllValidFramesFromConnection
        /// <summary>
        /// Gets the all valid frames from an interface element connection.
        /// </summary>
        /// <param name="connection">connection.</param>
        /// <param name="channel">channel</param>
        /// <returns>list of allowed frames</returns>
        public static IList<FrameValue> GetAllValidFrames(InterfaceElementConnectionValue connection, PhysicalChannelValue channel)
        {
            // Throws when the connection is null. A null channel means frames on every channel.
            DoAssert.IfArgumentNull(connection, "Connection");
            List<FrameValue> allowedFrames = new List<FrameValue>();

            // Frames the sender transmits are paired with frames the receiver receives, so the two
            // directions are fixed.
            var senderFrames = GetAllTriggeredFramesForChannel(channel, connection.SendingEcu, CommunicationDirectionType.Out);
            var receiverFrames = GetAllTriggeredFramesForChannel(channel, connection.ReceivingEcu, CommunicationDirectionType.In);

            // if connection contains extern elements or it is an intra connection, CommonFrames does not work
            if (connection.ContainsExternallyDefinedElements)
            {
                // With externally defined elements, only the known side supplies frames. If both
                // ECUs are set, the result stays empty.
                if (connection.ReceivingEcu == null)
                {
                    allowedFrames.AddRange(senderFrames);
                }
                else if (connection.SendingEcu == null)
                {
                    allowedFrames.AddRange(receiverFrames);
                }
            }
            else
            {
                // rebuilt CommonFrames() part 
                allowedFrames.AddRange(senderFrames.Intersect(receiverFrames));
            }


            return allowedFrames;
        }

        /// <summary>
        /// Gets all triggered frames for channel.
        /// </summary>
        /// <param name="channel">channel</param>
        /// <param name="ecu">ecu instance</param>
        /// <param name="direction">direction</param>
        /// <returns>triggered frame list</returns>
        private static IList<FrameValue> GetAllTriggeredFramesForChannel(PhysicalChannelValue channel,
            EcuInstanceValue ecu, CommunicationDirectionType direction)
        {
            // Empty, not null, when the ECU is null.
            List<FrameValue> allowedFrames = new List<FrameValue>();
            if (ecu == null)
            {
                return allowedFrames;
            }

            OrderedEntityList<FramePortValue> ports = null;
            foreach (CommunicationConnectorValue connector in ecu.Connectors)
            {
                if (connector.Channel != null)
                {
                    ports = null;
                    // direction must be In or Out. Any other value leaves ports null, and the
                    // foreach below would throw.
                    if (direction == CommunicationDirectionType.In)
                    {
                        // The explicit cast throws InvalidCastException if the connector's port
                        // collection is not an OrderedEntityList.
                        ports = (OrderedEntityList<FramePortValue>)connector.IncomingFramePorts;
                    }
                    else if (CommunicationDirectionType.Out == direction)
                    {
                        ports = (OrderedEntityList<FramePortValue>)connector.OutgoingFramePorts;
                    }
                    foreach (FramePortValue port in ports)
                    {
                        // Only alive triggerings are considered.
                        foreach (FrameTriggeringValue frameTriggering in port.FrameTriggerings.AliveTargets)
                        {
                            // A null channel accepts triggerings on any channel. Otherwise the
                            // triggering must be owned by the given channel.
                            if ((channel != null && frameTriggering.Owner == channel) || channel == null)
                            {
                                // Duplicates are skipped, so each frame appears once even when
                                // several ports trigger it.
                                if (!allowedFrames.Contains(frameTriggering.Frame))
                                {
                                    allowedFrames.Add(frameTriggering.Frame);
                                }
                            }
                        }
                    }
                }
            }
            return allowedFrames;
        }

        /// <summary>
        /// Gets all valid IPdu's from an interface element connection.
        /// </summary>
        /// <param name="connection">connection.</param>
        /// <param name="channel">channel</param>
        /// <param name="frame">Frame</param>
        /// <returns>allowed IPdu list</returns>
        public static IList<IPduValue> GetAllValidIPdus(InterfaceElementConnectionValue connection, PhysicalChannelValue channel, FrameValue frame)
        {
            // Throws when the connection is null. channel and frame may be null; each null widens
            // the result.
            DoAssert.IfArgumentNull(connection, "Connection");
            List<IPduValue> allowedIPdus = new List<IPduValue>();

            var senderFrames = GetAllTriggeredIPdusForChannel(channel, connection.SendingEcu, CommunicationDirectionType.Out);

            var receiverFrames = GetAllTriggeredIPdusForChannel(channel, connection.ReceivingEcu, CommunicationDirectionType.In);

            // if connection contains extern elements or it is an intra connection, CommonChannles does not work
            if (connection.ContainsExternallyDefinedElements)
            {
                // With externally defined elements, only the known side supplies PDUs. If both
                // ECUs are set, the result stays empty.
                if (connection.ReceivingEcu == null)
                {
                    allowedIPdus.AddRange(senderFrames);
                }
                else if (connection.SendingEcu == null)
                {
                    allowedIPdus.AddRange(receiverFrames);
                }
            }
            else
            {
                // rebuilt CommonFrames() part 
                allowedIPdus.AddRange(senderFrames.Intersect(receiverFrames));
            }
            // A given frame narrows the result to the PDUs mapped into that frame. Only signal and
            // multiplexed PDUs qualify.
            if (frame != null)
            {
                List<IPduValue> framePdus = new List<IPduValue>(
                   from mapping in frame.PduToFrameMappings
                   where mapping.Pdu != null &&
                       (mapping.Pdu is SignalIPduValue || mapping.Pdu is MultiplexedIPduValue)
                   select mapping.Pdu as IPduValue);
                // Intersect also removes PDUs that a frame maps more than once.
                allowedIPdus = new List<IPduValue>(allowedIPdus.Intersect(framePdus));
            }
            return allowedIPdus;
        }

        /// <summary>
        /// Collects PDUs reachable through the ECU's frame ports and PDU ports in one direction.
        /// Duplicates are skipped. A null channel accepts every channel.
        /// </summary>
        private static IList<IPduValue> GetAllTriggeredIPdusForChannel(PhysicalChannelValue channel,
            EcuInstanceValue ecu, CommunicationDirectionType direction)
        {
            List<IPduValue> allowedIPdus = new List<IPduValue>();
            if (ecu == null)
            {
                return allowedIPdus;
            }

            OrderedEntityList<FramePortValue> ecuFramePorts;
            OrderedEntityList<IPduPortValue> ecuPduPorts;
            foreach (CommunicationConnectorValue connector in ecu.Connectors)
            {
                if (connector.Channel != null)
                {
                    ecuFramePorts = null;
                    ecuPduPorts = null;

                    // direction must be In or Out. Otherwise both port lists stay null, and the
                    // loops below throw.
                    if (direction == CommunicationDirectionType.In)
                    {
                        ecuFramePorts = (OrderedEntityList<FramePortValue>)connector.IncomingFramePorts;
                        ecuPduPorts = (OrderedEntityList<IPduPortValue>)connector.IncomingIPduPorts;
                        // ignore connector.IncomingSignalPorts - is relevant before routing only
                    }
                    else if (CommunicationDirectionType.Out == direction)
                    {
                        ecuFramePorts = (OrderedEntityList<FramePortValue>)connector.OutgoingFramePorts;
                        ecuPduPorts = (OrderedEntityList<IPduPortValue>)connector.OutgoingIPduPorts;
                        // ignore connector.OutgoingSignalPorts - is relevant before routing only
                    }
                    foreach (FramePortValue port in ecuFramePorts)
                    {
                        foreach (FrameTriggeringValue frameTriggering in port.FrameTriggerings.AliveTargets)
                        {
                            if (channel == null || frameTriggering.Owner == channel)
                            {
                                if (frameTriggering.Frame != null)
                                {
                                    foreach (PduToFrameMappingValue pduToFrMapping in frameTriggering.Frame.PduToFrameMappings)
                                    {
                                        // PDUs found through frames are accepted as any IPduValue.
                                        // PDUs found through PDU ports, below, must be signal or
                                        // multiplexed PDUs.
                                        if (pduToFrMapping.Pdu is IPduValue && !allowedIPdus.Contains((IPduValue)pduToFrMapping.Pdu))
                                        {
                                            allowedIPdus.Add((IPduValue)pduToFrMapping.Pdu);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    foreach (IPduPortValue portValue in ecuPduPorts)
                    {
                        foreach (IPduTriggeringValue ipduTriggering in portValue.IPduTriggerings.AliveTargets)
                        {
                            if (ipduTriggering.IPdu != null)
                            {
                                if (channel == null || ipduTriggering.Owner == channel)
                                {
                                    // Only signal and multiplexed PDUs carry signal mappings used
                                    // by the signal queries.
                                    if (ipduTriggering.IPdu is SignalIPduValue || ipduTriggering.IPdu is MultiplexedIPduValue)
                                    {
                                        if ((channel != null && ipduTriggering.Owner == channel) || channel == null)
                                        {
                                            if (!allowedIPdus.Contains(ipduTriggering.IPdu))
                                            {
                                                allowedIPdus.Add(ipduTriggering.IPdu);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return allowedIPdus;
        }
        #endregion

        #region SignalQueries
        /// <summary>
        /// Gets all signals in the given system.
        /// </summary>
        /// <typeparam name="SignalType">The type of the signal type.</typeparam>
        /// <param name="system">The system.</param>
        /// <returns>list of all signals</returns>
        public static IList<SignalType> GetAllSignals<SignalType>(SystemValue system) where SignalType : AbstractSignalValue
        {
            // get all signals
            List<SignalType> allSignals = new List<SignalType>();
            {
                // The predefined query's parameter array is filled in place before it runs. Its
                // first slot must be set to the system before RunOQLQuery, or the query runs with
                // whatever was stored last.
                PredefinedOQLQueries oql = PredefinedOQLQueries.GetAllSystemSignalsInTheGivenSystem;
                ((object[])oql.QueryParameter)[0] = system;
                ICollection signalList = ((IPoolGetObject)BaseElement.Pool).RunOQLQuery(oql, null);
                // The query returns all system signals. Only those of the requested type are kept.
                foreach (object signal in signalList)
                {
                    if (signal is SignalType)
                    {
                        allSignals.Add((SignalType)signal);
                    }
                }
            }

            // sorting
            allSignals.Sort(delegate(SignalType a, SignalType b)
            {
                // Sorted by name with the culture-sensitive string comparison. A signal with a
                // null Name would throw here.
                return a.Name.CompareTo(b.Name);
            });

            return allSignals;
        }

        /// <summary>
        /// Gets all valid signals from an interface element connection.
        /// </summary>
        /// <typeparam name="SignalType">The type of the signal type.</typeparam>
        /// <param name="connection">connection</param>
        /// <param name="channel">channel</param>
        /// <param name="frame">frame</param>
        /// <param name="iPdu">IPDU</param>
        /// <returns>An IList of signals.</returns>
        public static IList<SignalType> GetAllValidSignals<SignalType>(InterfaceElementConnectionValue connection, PhysicalChannelValue channel, FrameValue frame, IPduValue iPdu)
            where SignalType : AbstractSignalValue
        {
            // Throws when the connection is null. channel, frame and iPdu may be null; each null
            // widens the result.
            DoAssert.IfArgumentNull(connection, "Connection");
            List<SignalType> allowedSignals = new List<SignalType>();

            var senderSignals = GetAllTriggeredSignalsForChannel<SignalType>(channel, connection.SendingEcu, CommunicationDirectionType.Out);
            var receiverSignals = GetAllTriggeredSignalsForChannel<SignalType>(channel, connection.ReceivingEcu, CommunicationDirectionType.In);

            // if connection contains extern elements or it is an intra connection, CommonTriggeredSystemSignals does not work
            if (connection.ContainsExternallyDefinedElements)
            {
                // With externally defined elements, only the known side supplies signals. If both
                // ECUs are set, the result stays empty.
                if (connection.SendingEcu == null)
                {
                    allowedSignals.AddRange(receiverSignals);
                }
                else if (connection.ReceivingEcu == null)
                {
                    allowedSignals.AddRange(senderSignals);
                }
            }
            else
            {
                // rebuilt CommonSignalSystemSignals() part 
                allowedSignals.AddRange(senderSignals.Intersect(receiverSignals));
            }

            // A given PDU takes precedence. The frame is then ignored.
            if (iPdu != null)
            {
                IList<SignalType> triggerdSignals = GetAllSignalsTriggeredByIpdu<SignalType>(iPdu);
                allowedSignals = new List<SignalType>(allowedSignals.Intersect(triggerdSignals));
            }
            else if (frame != null)
            {
                //get all triggered PDUs of the frame; one PDU may be contained multiple times
                IList<IPduValue> triggeredPdus = GetAllValidIPdus(connection, channel, frame);
                List<SignalType> triggerdSignals = new List<SignalType>();
                foreach (IPduValue pdu in triggeredPdus)
                {
                    IList<SignalType> pduSignals = GetAllSignalsTriggeredByIpdu<SignalType>(pdu);
                    triggerdSignals.AddRange(pduSignals);
                }
                //original function: connect signal and using just one PDU version  
                allowedSignals = new List<SignalType>(allowedSignals.Intersect(triggerdSignals));
            }
            return allowedSignals;
        }

        /// <summary>
        /// Returns the system signals of the requested type mapped into a PDU. The list may contain
        /// duplicates. Other PDU kinds, and null, give an empty list.
        /// </summary>
        private static IList<SignalType> GetAllSignalsTriggeredByIpdu<SignalType>(IPduValue givenIPdu) where SignalType : AbstractSignalValue
        {
            List<SignalType> triggeredSignals = new List<SignalType>();
            if (givenIPdu is SignalIPduValue)
            {
                SignalIPduValue sIPdu = givenIPdu as SignalIPduValue;
                triggeredSignals.AddRange(from mapping in sIPdu.SignalToPduMappings
                                          where mapping.Signal != null && mapping.Signal.SystemSignal != null && mapping.Signal.SystemSignal is SignalType
                                          select (SignalType)mapping.Signal.SystemSignal);
            }
            else if (givenIPdu is MultiplexedIPduValue)
            {
                // A multiplexed PDU contributes the signals of its static part and of every
                // dynamic part.
                MultiplexedIPduValue multiplexedIPdu = givenIPdu as MultiplexedIPduValue;
                if (multiplexedIPdu.StaticPart != null && multiplexedIPdu.StaticPart.IPdu != null)
                {
                    triggeredSignals.AddRange(from mapping in multiplexedIPdu.StaticPart.IPdu.SignalToPduMappings
                                              where mapping.Signal != null && mapping.Signal.SystemSignal != null && mapping.Signal.SystemSignal is SignalType
                                              select (SignalType)mapping.Signal.SystemSignal);
                }
                foreach (DynamicPartValue dynamicPart in multiplexedIPdu.DynamicParts)
                {
                    if (dynamicPart.IPdu != null)
                    {
                        triggeredSignals.AddRange(from mapping in dynamicPart.IPdu.SignalToPduMappings
                                                  where mapping.Signal != null && mapping.Signal.SystemSignal != null && mapping.Signal.SystemSignal is SignalType
                                                  select (SignalType)mapping.Signal.SystemSignal);
                    }
                }
            }
            return triggeredSignals;
        }

        /// <summary>
        /// Signal and multiplexed PDUs mapped into the frame, each listed once. A null frame gives
        /// an empty list.
        /// </summary>
        private static IList<IPduValue> GetAllIpdusTriggeredByFrame(FrameValue frame)
        {
            IList<IPduValue> triggerdIPdus = new List<IPduValue>();
            if (frame == null)
            {
                return triggerdIPdus;
            }

            foreach (PduToFrameMappingValue mapping in frame.PduToFrameMappings)
            {
                if (mapping.Pdu is SignalIPduValue || mapping.Pdu is MultiplexedIPduValue)
                {
                    if (!triggerdIPdus.Contains((IPduValue)mapping.Pdu))
                    {
                        triggerdIPdus.Add((IPduValue)mapping.Pdu);
                    }
                }
            }
            return triggerdIPdus;
        }

        /// <summary>
        /// Gets all triggered system signals for channel.
        /// </summary>
        /// <typeparam name="SignalType">The type of the signal type.</typeparam>
        /// <param name="channel">channel</param>
        /// <param name="ecu">The ecu.</param>
        /// <param name="direction">The direction.</param>
        /// <returns>list of predefined signals</returns>
        private static IList<SignalType> GetAllTriggeredSignalsForChannel<SignalType>(
            PhysicalChannelValue channel, EcuInstanceValue ecu, CommunicationDirectionType direction)
            where SignalType : AbstractSignalValue
        {
            // Empty, not null, when the ECU is null.
            List<SignalType> allowedSignals = new List<SignalType>();
            if (ecu == null)
            {
                return allowedSignals;
            }

            OrderedEntityList<FramePortValue> ecuFramePorts;
            OrderedEntityList<IPduPortValue> ecuPduPorts;

            foreach (CommunicationConnectorValue connector in ecu.Connectors)
            {
                if (connector.Channel != null)
                {
                    ecuFramePorts = null;
                    ecuPduPorts = null;

                    // direction must be In or Out. Otherwise both port lists stay null, and the
                    // loops below throw.
                    if (direction == CommunicationDirectionType.In)
                    {
                        ecuFramePorts = (OrderedEntityList<FramePortValue>)connector.IncomingFramePorts;
                        ecuPduPorts = (OrderedEntityList<IPduPortValue>)connector.IncomingIPduPorts;
                        // ignore connector.IncomingSignalPorts - is relevant before routing only
                    }
                    else if (CommunicationDirectionType.Out == direction)
                    {
                        ecuFramePorts = (OrderedEntityList<FramePortValue>)connector.OutgoingFramePorts;
                        ecuPduPorts = (OrderedEntityList<IPduPortValue>)connector.OutgoingIPduPorts;
                        // ignore connector.OutgoingSignalPorts - is relevant before routing only
                    }
                    foreach (FramePortValue port in ecuFramePorts)
                    {
                        foreach (FrameTriggeringValue triggering in port.FrameTriggerings.AliveTargets)
                        {
                            if ((channel != null && triggering.Owner == channel) || channel == null)
                            {
                                IList<IPduValue> triggerdIPdus = GetAllIpdusTriggeredByFrame(triggering.Frame);
                                foreach (IPduValue pdu in triggerdIPdus)
                                {
                                    IList<SignalType> triggeredSignals = GetAllSignalsTriggeredByIpdu<SignalType>(pdu);
                                    // Union rebuilds the list with duplicates removed, so each
                                    // signal appears once, in first-seen order.
                                    allowedSignals = new List<SignalType>(allowedSignals.Union(triggeredSignals));
                                }
                            }
                        }
                    }

                    foreach (IPduPortValue ipduPort in ecuPduPorts)
                    {
                        foreach (IPduTriggeringValue ipduTriggering in ipduPort.IPduTriggerings.AliveTargets)
                        {
                            if ((channel != null && ipduTriggering.Owner == channel) || channel == null)
                            {
                                // A triggering without a PDU contributes nothing, because the
                                // helper returns an empty list for null.
                                IList<SignalType> triggeredSignals = GetAllSignalsTriggeredByIpdu<SignalType>(ipduTriggering.IPdu);
                                allowedSignals = new List<SignalType>(allowedSignals.Union(triggeredSignals));
                            }
                        }
                    }
                }
            }
            return allowedSignals;
        }

        #endregion

        #region SignalGroup
        /// <summary>
        /// Determines whether a signal group is required for a connection analysis.
        /// </summary>
        /// <param name="connection">connection</param>
        /// <returns>required or not?</returns>
        public static bool SignalGroupRequiredForConnection(InterfaceElementConnectionValue connection)
        {
            // connection must not be null; its element collections are read directly.
            bool mappingRequiresSignalGroup = false;
            foreach (IInterfaceElementValue ie in connection.InputInterfaceElements.AliveTargets)
            {
                // Elements that are not data interface elements become null through the cast, and
                // IsComplexType returns false for null.
                if (IsComplexType(ie as DataInterfaceElementValue))
                {
                    mappingRequiresSignalGroup = true;
                    break;
                }
            }
            // Outputs are checked only when no input already required a group.
            if (!mappingRequiresSignalGroup)
            {
                foreach (IInterfaceElementValue ie in connection.OutputInterfaceElements.AliveTargets)
                {
                    if (IsComplexType(ie as DataInterfaceElementValue))
                    {
                        mappingRequiresSignalGroup = true;
                        break;
                    }
                }
            }
            return mappingRequiresSignalGroup;
        }
        #endregion

        #region Helper Methods

        /// <summary>
        /// Determines whether a interface element is a complex data element.
        /// </summary>
        /// <param name="deiv">interface element</param>
        /// <returns>linterface element is a complex data element?</returns>
        public static bool IsComplexType(DataInterfaceElementValue deiv)
        {
            // An element is complex if its type is an array, its type is a struct, or the element
            // itself is an array of a scalar type.
            return IsArrayType(deiv) || IsStructType(deiv) || IsElementArrayType(deiv);
        }

        /// <summary>
        /// Determines whether a interface element is a struct data element.
        /// </summary>
        /// <param name="deiv">interface element</param>
        /// <returns>interface element is a struct data element?</returns>
        public static bool IsStructType(DataInterfaceElementValue deiv)
        {
            // A struct is recognised by having at least one struct element, not by its base type.
            return deiv != null
                && deiv.DataType != null
                && deiv.DataType.DataTypeStructElements != null
                && deiv.DataType.DataTypeStructElements.Count > 0;
        }

        /// <summary>
        /// Determines whether a interface element is an array data element.
        /// </summary>
        /// <param name="deiv">interface element</param>
        /// <returns>interface element is an array data element?</returns>
        public static bool IsArrayType(DataInterfaceElementValue deiv)
        {
            if (deiv != null && deiv.DataType != null && deiv.DataType.ArrayWidth != null)
            {
                // A width of 0 means not an array.
                return deiv.DataType.ArrayWidth.Value > 0;
            }
            return false;
        }

        /// <summary>
        /// Determines whether a interface element is an element array data element.
        /// </summary>
        /// <param name="deiv">interface element</param>
        /// <returns>interface element is an element array data element?</returns>
        public static bool IsElementArrayType(DataInterfaceElementValue deiv)
        {
            if (deiv != null && deiv.DataType != null)
            {
                // Element arrays carry the width on the element itself, while the type is not an
                // array (no width, or width 0). This keeps them apart from array types.
                return deiv.ArrayWidth != null && deiv.ArrayWidth.Value > 0 &&
                    (deiv.DataType.ArrayWidth == null ||
                     deiv.DataType.ArrayWidth.Value == 0);
            }
            return false;
        }
        
        /// <summary>
        /// Adds the elements of one list to another.
        /// </summary>
        /// <typeparam name="ElementType">Type of the element.</typeparam>
        /// <param name="firstList">first list</param>
        /// <param name="secondList">second list</param>
        private static void AddNewElementsToList<ElementType>(IList<ElementType> firstList, IList<ElementType> secondList)
            where ElementType : IBaseElement
        {
            // A null second list adds nothing. The first list must not be null.
            if (secondList == null)
            {
                return;
            }

            foreach (ElementType element in secondList)
            {
                // Only elements not yet present are added, so the first list gains no duplicates.
                if (!firstList.Contains(element))
                {
                    firstList.Add(element);
                }
            }
        }


        /// <summary>
        /// determines if the given signal can be connected by input or output for a channel, frame, ipdu.
        /// </summary>
        /// <typeparam name="SignalType">The type of the signal type.</typeparam>
        /// <param name="connection">The connection.</param>
        /// <param name="channel">The channel.</param>
        /// <param name="frame">The frame.</param>
        /// <param name="iPdu">The i pdu.</param>
        /// <param name="signal">The signal.</param>
        /// <returns>True if signal is valid</returns>
        public static bool isSignalValid<SignalType>(InterfaceElementConnectionValue connection, PhysicalChannelValue channel, FrameValue frame, IPduValue iPdu, AbstractSignalValue signal)
            where SignalType : AbstractSignalValue
        {
            // Starts valid, and each step below can only clear it.
            bool isValid = true;
            // Throws when the connection is null.
            DoAssert.IfArgumentNull(connection, "Connection");
            // Maps each signal-to-PDU mapping to its system signal. It is shared by all lookups of
            // this call, so each mapping's signal is resolved once.
            Dictionary<ISignalToIPduMappingValue, AbstractSignalValue> triggeredSignals = new Dictionary<ISignalToIPduMappingValue,AbstractSignalValue>();

            // get all signals
            bool isSenderSignal = isSignalTriggeredForChannel<SignalType>(channel, connection.SendingEcu, CommunicationDirectionType.Out, signal, triggeredSignals);
            bool isReceiverSignal = isSignalTriggeredForChannel<SignalType>(channel, connection.ReceivingEcu, CommunicationDirectionType.In, signal, triggeredSignals);

            // if connection contains extern elements or it is an intra connection, CommonChannles does not work
            if (connection.ContainsExternallyDefinedElements)
            {
                // With externally defined elements, only the known side must trigger the signal.
                // If both ECUs are set, the signal is invalid.
                if (connection.SendingEcu == null)
                {
                    isValid &= isReceiverSignal;
                }
                else if (connection.ReceivingEcu == null)
                {
                    isValid &= isSenderSignal;
                }
                else
                {
                    isValid = false;
                }
            }
            else
            {
                // Internal connections need the signal triggered by both the sender and the
                // receiver.
                isValid &= isSenderSignal && isReceiverSignal;
            }

            // A given PDU takes precedence. The frame is then ignored.
            if (iPdu != null)
            {
                // Short-circuits, so the PDU check is skipped once the signal is already invalid.
                isValid = isValid && isSignalTriggeredByIpdu<SignalType>(iPdu, signal, triggeredSignals);
            }
            else if (frame != null)
            {
                //get all triggered PDUs of the frame; one PDU may be contained multiple times
                IList<IPduValue> triggeredPdus = GetAllValidIPdus(connection, channel, frame);

                // Any one PDU of the frame carrying the signal is enough.
                bool isTriggderdByIpdus = false;
                foreach (IPduValue pdu in triggeredPdus)
                {
                    if (isSignalTriggeredByIpdu<SignalType>(pdu, signal, triggeredSignals))
                    {
                        isTriggderdByIpdus = true;
                        break;
                    }
                }
                isValid &= isTriggderdByIpdus;
            }
            return isValid;
        }

        /// <summary>
        /// True as soon as any frame or PDU the ECU triggers on the channel in this direction
        /// carries the signal. A null ECU gives false, and a null channel accepts every channel.
        /// </summary>
        private static bool isSignalTriggeredForChannel<SignalType>(
            PhysicalChannelValue channel, EcuInstanceValue ecu, CommunicationDirectionType direction, AbstractSignalValue signal, IDictionary<ISignalToIPduMappingValue, AbstractSignalValue> mappingSignals)
            where SignalType : AbstractSignalValue
        {
            if (ecu == null)
            {
                return false;
            }

            OrderedEntityList<FramePortValue> ecuFramePorts;
            OrderedEntityList<IPduPortValue> ecuPduPorts;

            foreach (CommunicationConnectorValue connector in ecu.Connectors)
            {
                if (connector.Channel != null)
                {
                    ecuFramePorts = null;
                    ecuPduPorts = null;

                    // direction must be In or Out. Otherwise both port lists stay null, and the
                    // loops below throw.
                    if (direction == CommunicationDirectionType.In)
                    {
                        ecuFramePorts = (OrderedEntityList<FramePortValue>)connector.IncomingFramePorts;
                        ecuPduPorts = (OrderedEntityList<IPduPortValue>)connector.IncomingIPduPorts;
                        // ignore connector.IncomingSignalPorts - is relevant before routing only
                    }
                    else if (CommunicationDirectionType.Out == direction)
                    {
                        ecuFramePorts = (OrderedEntityList<FramePortValue>)connector.OutgoingFramePorts;
                        ecuPduPorts = (OrderedEntityList<IPduPortValue>)connector.OutgoingIPduPorts;
                        // ignore connector.OutgoingSignalPorts - is relevant before routing only
                    }
                    foreach (FramePortValue port in ecuFramePorts)
                    {
                        foreach (FrameTriggeringValue triggering in port.FrameTriggerings.AliveTargets)
                        {
                            if ((channel != null && triggering.Owner == channel) || channel == null)
                            {
                                IList<IPduValue> triggerdIPdus = GetAllIpdusTriggeredByFrame(triggering.Frame);
                                foreach (IPduValue pdu in triggerdIPdus)
                                {
                                    if (isSignalTriggeredByIpdu<SignalType>(pdu, signal, mappingSignals))
                                    {
                                        return true;
                                    }
                                }
                            }
                        }
                    }

                    foreach (IPduPortValue ipduPort in ecuPduPorts)
                    {
                        foreach (IPduTriggeringValue ipduTriggering in ipduPort.IPduTriggerings.AliveTargets)
                        {
                            if ((channel != null && ipduTriggering.Owner == channel) || channel == null)
                            {
                                if (isSignalTriggeredByIpdu<SignalType>(ipduTriggering.IPdu, signal, mappingSignals))
                                {
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// True when one of the mappings resolves to exactly this signal instance, and it is of the
        /// requested type.
        /// </summary>
        private static bool CheckIpuSignals<TSignalType>(IEnumerable<ISignalToIPduMappingValue> mappings, 
            AbstractSignalValue signal, IDictionary<ISignalToIPduMappingValue, AbstractSignalValue> mappingSignals) where TSignalType : AbstractSignalValue
        {
            AbstractSignalValue iPduSignal;
            foreach (ISignalToIPduMappingValue mapping in mappings)
            {
                iPduSignal = null;
                if (mappingSignals != null)
                {
                    // A cached entry is used as is, even when it is null. A miss is resolved once
                    // and stored, null included, so later calls skip the lookup.
                    if (!mappingSignals.TryGetValue(mapping, out iPduSignal))
                    {
                        if (mapping.Signal != null && mapping.Signal.SystemSignal != null)
                        {
                            iPduSignal = mapping.Signal.SystemSignal;
                        }
                        mappingSignals.Add(mapping, iPduSignal);
                    }
                }
                else if (mapping.Signal != null && mapping.Signal.SystemSignal != null)
                {
                    iPduSignal = mapping.Signal.SystemSignal;
                }
                // The comparison is by reference, so only the same instance matches.
                if (iPduSignal != null && iPduSignal == signal && iPduSignal is TSignalType)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Only signal and multiplexed PDUs can carry the signal. Any other kind, and null, gives
        /// false.
        /// </summary>
        private static bool isSignalTriggeredByIpdu<SignalType>(IPduValue givenIPdu,
            AbstractSignalValue signal, IDictionary<ISignalToIPduMappingValue, AbstractSignalValue> mappingSignals)
            where SignalType : AbstractSignalValue
        {
            if (givenIPdu is SignalIPduValue)
            {
                return CheckIpuSignals<SignalType>(((SignalIPduValue)givenIPdu).SignalToPduMappings, signal, mappingSignals);
            }
            else if (givenIPdu is MultiplexedIPduValue)
            {
                // The static part is checked first, then each dynamic part. The first match stops
                // the search.
                MultiplexedIPduValue multiplexedIPdu = (MultiplexedIPduValue)givenIPdu;
                if (multiplexedIPdu.StaticPart != null && multiplexedIPdu.StaticPart.IPdu != null)
                {
                    if (CheckIpuSignals<SignalType>(multiplexedIPdu.StaticPart.IPdu.SignalToPduMappings, signal, mappingSignals))
                    {
                        return true;
                    }
                }
                foreach (DynamicPartValue dynamicPart in multiplexedIPdu.DynamicParts)
                {
                    if (dynamicPart.IPdu != null)
                    {
                        if (CheckIpuSignals<SignalType>(dynamicPart.IPdu.SignalToPduMappings, signal, mappingSignals))
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        #endregion

        #endregion

        #region Validation Support Methods
        /// <summary>
        /// Gets a list of all names of scalar members of a complex data element.
        /// The order of the names is the order as if they appeared as actual memory layout.
        /// </summary>
        /// <param name="complexTargetElement">complex data element</param>
        /// <returns>list of qualified names</returns>
        public static List<string> GetQualifiedNamesOfScalars(DataInterfaceElementValue complexTargetElement)
        {
            // Without a type list, only the names are collected.
            return GetQualifiedNamesOfScalars(complexTargetElement, null);
        }

        /// <summary>
        /// Gets a list of all names of scalar members of a complex data element.
        /// The order of the names is the order as if they appeared as actual memory layout. 
        /// </summary>
        /// <param name="complexTargetElement">complex data element</param>
        /// <param name="dataTypeList">list to retrieve data type</param>
        /// <returns>list of qualified names</returns>
        public static List<string> GetQualifiedNamesOfScalars(DataInterfaceElementValue complexTargetElement,
            List<DataTypeValue> dataTypeList)
        {
            // Names are built as a path followed by the base type name. Examples: "(0).uInt8" for
            // an element array, "(2).sInt16" for an array type, "a.b.uInt8" for a nested struct
            // member. When dataTypeList is given, it receives one type per name, in the same
            // order.
            List<string> resList = new List<string>();

            DataTypeValue dataType = null;
            if (complexTargetElement != null)
            {
                dataType = complexTargetElement.DataType;
                int elementCount = 1;
                bool isElementArray = false;
                // elementCount stays 1 unless the element itself is an array of a non-array type.
                elementCount = isArrayTargetDataElement(complexTargetElement, elementCount, ref isElementArray);

                
                // create list
                for (int idx = 0; idx < elementCount; idx++)
                {
                    // An array type without struct members is expanded by the type's own width.
                    if (dataType != null && dataType.ArrayWidth != null && dataType.ArrayWidth.Value > 0 && (dataType.DataTypeStructElements == null || (dataType.DataTypeStructElements != null && dataType.DataTypeStructElements.Count == 0)))
                    {
                         AddArrayElementsQualifiedNames("", dataType, dataType.ArrayWidth.Value, resList, dataTypeList);
                    }
                    else if (dataType != null && dataType.DataTypeStructElements != null && !isElementArray)
                    {
                        // A struct is walked depth first in member order.
                        RecurseTargetStruct("", dataType, resList, dataTypeList);
                    }
                    else if (isElementArray)
                    {
                        // Each element of an element array is named by its index, for example
                        // "(0).uInt8".
                        AddQualifiedName("(" + idx + ")", dataType, resList, dataTypeList);
                    }
                }
            }

            return resList;
        }
        /// <summary>
        /// check if is array 
        /// </summary>
        /// <param name="complexTargetElement">data element</param>
        /// <param name="elementCount">array width</param>
        /// <param name="isElementArray">check if is array </param>
        /// <returns>value of array width</returns>
        private static int isArrayTargetDataElement(DataInterfaceElementValue complexTargetElement, int elementCount, ref bool isElementArray)
        {
            // Same rule as IsElementArrayType: the element has a positive width, and its type is
            // not an array.
            if ((complexTargetElement.ArrayWidth != null) &&
                  (complexTargetElement.ArrayWidth.Value > 0) &&
                  (complexTargetElement.DataType != null) &&
                  ((complexTargetElement.DataType.ArrayWidth == null) ||
                  (complexTargetElement.DataType.ArrayWidth.Value == 0)))
            {
                isElementArray = true;
                elementCount = complexTargetElement.ArrayWidth.Value;
            }
            return elementCount;
        }

        /// <summary>
        /// Adds qualified name for array to a list.
        /// </summary>
        /// <param name="complexParentName">complex parent name</param>
        /// <param name="dataTypeValue">data type</param>
        /// <param name="arrayWidth">array width</param>
        /// <param name="resList">result list</param>
        /// <param name="dataTypeList">list of data types</param>
        private static void AddArrayElementsQualifiedNames(string complexParentName,
            DataTypeValue dataTypeValue, int arrayWidth, List<string> resList,
            List<DataTypeValue> dataTypeList)
        {
            // Example: a width of 3 gives "p(0).T", "p(1).T" and "p(2).T", where T is the base
            // type name.
            for (int index = 0; index < arrayWidth; index++)
            {
                AddQualifiedName(complexParentName + "(" + index + ")", dataTypeValue, resList, dataTypeList);
            }
        }

        /// <summary>
        /// Recurses through a datatype and adds name of it to a list.
        /// </summary>
        /// <param name="complexTypePath">complex type path</param>
        /// <param name="dataTypeValue">data type</param>
        /// <param name="resList">result list</param>
        /// <param name="dataTypeList">list of data types</param>
        private static void RecurseTargetStruct(string complexTypePath, DataTypeValue dataTypeValue, List<string> resList,
            List<DataTypeValue> dataTypeList)
        {
            DataTypeStructElementValue subItem = null;

            // A dot separates the parent path from member names, except at the top level, where
            // the path is empty.
            if (!complexTypePath.Equals(""))
            {
                complexTypePath += ".";
            }
            for (int subItemIdx = 0; subItemIdx < dataTypeValue.DataTypeStructElements.Count; subItemIdx++)
            {
                subItem = dataTypeValue.DataTypeStructElements[subItemIdx];
                // A member whose type is an array is expanded per index under the member name.
                if (subItem.DataType != null &&
                    subItem.DataType.ArrayWidth != null &&
                    subItem.DataType.ArrayWidth > 0)
                {
                    AddArrayElementsQualifiedNames(
                        complexTypePath + subItem.Name,
                        subItem.DataType, subItem.DataType.ArrayWidth.Value, resList, dataTypeList);
                }
                else if (subItem.DataType != null &&
                    subItem.DataType.DataTypeStructElements.Count > 0)
                {

                    RecurseTargetStruct(complexTypePath + subItem.Name,
                        subItem.DataType, resList, dataTypeList);
                }
                else
                {
                    // Scalar members, and members without a data type, get a single name.
                    AddQualifiedName(complexTypePath + subItem.Name, subItem.DataType, resList, dataTypeList);
                }
            }
        }

        /// <summary>
        /// Add the qualified name of a data type in a list.
        /// </summary>
        /// <param name="complexParentName">complex parent name</param>
        /// <param name="dataType">data type</param>
        /// <param name="list">list</param>
        /// <param name="dataTypeList">list of data types</param>
        private static void AddQualifiedName(string complexParentName, DataTypeValue dataType, List<string> list, 
            List<DataTypeValue> dataTypeList)
        {
            // A dot separates the path from the base type name, except when the path is empty.
            if (!complexParentName.Equals(""))
            {
                complexParentName += ".";
            }
            string primitiveDataType = "";
            if (dataType != null)
            {
                primitiveDataType = dataType.BaseType.ToString();
            }
            else
            {
                // A placeholder name is used when there is no type. A null is still added to
                // dataTypeList, so both lists keep the same length.
                primitiveDataType = "<no datatype set>";
            }
            string name = complexParentName + primitiveDataType;
            if (list != null)
            {
                list.Add(name);
            }
            if (dataTypeList != null)
            {
                dataTypeList.Add(dataType);
            }
        }

        #endregion

        #region Validation Support Methods - Array/Struct Mapping

        /// <summary>
        /// Adds the a new element list to the target list. Only the AliveElements of the connection are used
        /// </summary>
        /// <param name="connection">connection</param>
        /// <param name="targetLists">list of target lists</param>
        public static void AddNewTargetElementsList(InterfaceElementConnectionValue connection, List<List<string>> targetLists)
        {
            AliveTargetsWrapperCollection<IBaseElement> aliveElements;

            // Top-level output elements are used only when some exist and nothing is externally
            // defined. Otherwise the atomic output elements are used.
            if (connection.OutputInterfaceElements.AliveTargets.Count > 0 && !connection.ContainsExternallyDefinedElements)
            {
                aliveElements = connection.OutputInterfaceElements.AliveTargets;
            }
            else
            {
                aliveElements = connection.AtomicOutputInterfaceElements.AliveTargets;
            }

            foreach (IBaseElement element in aliveElements)
            {
                // The explicit cast requires every element to be a data interface element and
                // throws otherwise.
                DataInterfaceElementValue complexTargetElement = (DataInterfaceElementValue)element;
                List<string> qualifiedTargetElements = new List<string>();
                qualifiedTargetElements = GetQualifiedNamesOfScalars(complexTargetElement);
                // Adds one name list per target element.
                targetLists.Add(qualifiedTargetElements);
            }
            return;
        }
        /// <summary>
        /// Checks if a name is included in one of the given lists.
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="targetQualiLists">list of target lists</param>
        /// <param name="cutTopLevelName">option to cut name</param>
        /// <returns>is included in lists or not?</returns>
        public static bool CheckQualifiedName(string name, List<List<string>> targetQualiLists, bool cutTopLevelName)
        {
            if (name != null)
            {
                // With cutting, the first path segment is dropped. Example: "sig.x.uInt8" becomes
                // "x.uInt8". Names starting with "(" are index paths and are kept whole.
                if (cutTopLevelName && name.Contains(".") && name.Length > 1 && !name.StartsWith("("))
                {
                    name = name.Substring(name.IndexOf(".") + 1);
                }
                foreach (List<string> targetQualilist in targetQualiLists)
                {
                    // Exact string match against any list.
                    if (targetQualilist.Contains(name))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Checks the list of interface elements for invalid group mapping index.
        /// </summary>
        /// <param name="list">list of interface elements</param>
        /// <returns>invalid group mapping index found?</returns>
        public static bool CheckInterfaceElementsForInvalidGroupMappingIndex(AliveTargetsWrapperCollection<IBaseElement> list)
        {
            foreach (IBaseElement element in list)
            {
                // The explicit cast requires every element to be a data interface element.
                if (CheckDataTypeForInvalidGroupMappingIndex(((DataInterfaceElementValue)element).DataType))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Recurses the datatype to find invalid group mapping indexes.
        /// </summary>
        /// <param name="dataType">data type</param>
        /// <returns>invalid group mapping index found?</returns>
        public static bool CheckDataTypeForInvalidGroupMappingIndex(DataTypeValue dataType)
        {
            if (dataType == null)
            {
                return false;
            }

            // A GroupMappingIndex of -1 on any scalar type marks it invalid. Structures are
            // checked through their members.
            if (dataType.BaseType != BaseTypeEnum.structure)
            {
                return dataType.GroupMappingIndex == -1;
            }
            else if (dataType.DataTypeStructElements != null)
            {
                foreach (DataTypeStructElementValue element in dataType.DataTypeStructElements)
                {
                    if (CheckDataTypeForInvalidGroupMappingIndex(element.DataType))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Gets the target qualified names of all alive elements of the given data element.
        /// </summary>
        /// <param name="dataElement">data element</param>
        /// <returns>list of the qualified names</returns>
        public static IList<List<string>> GetTargetQualifiedNames(DataInterfaceElementValue dataElement)
        {
             List<List<string>> targetLists = new List<List<string>>();
            //get targets of all connected ports
            foreach (InterfaceElementConnectionValue connection in dataElement.InvolvedInterfaceElementConnectionValues.AliveTargets)
            {
                // Intra-ECU connections are skipped. Only connections between ECUs contribute
                // targets.
                if (connection.IsIntraEcuConnection == false)
                {
                    AddNewTargetElementsList(connection, targetLists);
                }
            }

            //also test against extern elements
            InterfaceElementConnectionValue extConnection = dataElement.InvolvedExternallyDefinedInterfaceElementConnectionValue;
            // The externally defined connection, if any, is added after the regular ones.
            if (extConnection != null)
            {
                AddNewTargetElementsList(extConnection, targetLists);
            }
            return targetLists;
        }


        /// <summary>
        /// Checks if a name is contained in the list of qualified names.
        /// </summary>
        /// <param name="name">name</param>
        /// <param name="targetQualiLists">list of the qualified names</param>
        /// <returns>is contained or not?</returns>
        public static bool ContainedInTargetQualifiedNames(string name, IList<List<string>> targetQualiLists)
        {
            // A null name is never contained.
            if (name == null)
            {
                return false;
            }
            return targetQualiLists.Any(list => list.Contains(name));
        }
        #endregion
    }
}
