using System;
using System.ComponentModel;
using System.Linq;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.Systems.ConnectionAnalysis;
using torneTec.SystemDesk.Entities.Systems.Exceptions;
using torneTec.SystemDesk.Entities.Systems.Messages;
using torneTec.SystemDesk.Entities.Topology;
using torneTec.SystemDesk.Entities.Communication;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.Systems
{
    /// <summary>
    /// Provides the definition of a receiver-to-signal mapping.
    /// </summary>
    [Serializable]
    [PersistentAttribute]
    [DomainClassInfo]
    public class SenderReceiverToSignalMappingValue : ValueElement
    {
        [OwnedEntities]
        private ObjectReference channel;

        [OwnedEntities]
        private ObjectReference signal;

        [OwnedEntities]
        private ObjectReference connection;

        [OwnedEntities]
        private ObjectReference iPdu;

        [OwnedEntities]
        private ObjectReference frame;

        /// <summary>
        /// Gets or sets a reference to the channel. If no reference is set to a channel, the attribute value is "null".
        /// </summary>
        [PropertyChangedEvent]
        [FieldAlias("channel")]
        [Category("Debug")]
        [UncheckedGetter]
        public PhysicalChannelValue Channel
        {
            get
            {
                return GetChannel();
            }
            set
            {
                // A rejected value throws through EvaluateResultForException. TrySetChannel
                // returns the result without throwing.
                var trySetResult = TrySetChannel(value);
                EvaluateResultForException(trySetResult);
            }
        }

        private PhysicalChannelValue GetChannel()
        {
            // Unresolved channel references read as null instead of throwing.
            if (channel == null || !channel.CheckGetTarget())
            {
                return null;
            }
            return (PhysicalChannelValue)channel.Target;
        }

        private void SetChannel(PhysicalChannelValue value)
        {
            bool throughAccessToOpposite = false;
            IBaseElement oldTarget = GetChannel();
            // Clearing the channel and frame before changing the channel is needed because valid
            // frames, I-PDUs and signals are looked up through the connection and the channel.
            // Stale selections would no longer be members of those lists.
            SetORProperty(channel, newOr => channel = newOr, value, throughAccessToOpposite, this, "Channel");
            // Cascading only runs on a real change. Reassigning the same channel keeps the frame,
            // I-PDU and signal.
            if (value != oldTarget)
            {
                if (GetFrame() != null)
                {
                    // SetFrame(null) already clears the I-PDU and the signal. The two checks below
                    // then find null and do nothing, so each dependent is cleared at most once.
                    SetFrame(null);
                }
                if (GetIPdu() != null)
                {
                    SetIPdu(null);
                }
                if (GetSignal() != null)
                {
                    // This clears without the equivalent-mapping step that SetSignal runs, so a
                    // cascade from a higher-level change stays on this mapping only.
                    SetSignalWithoutChangingSimiliarConnections(null);
                }
            }
        }

        /// <summary>
        /// Checks if the specified value can be set to Channel.
        /// </summary>
        /// <param name="value">The value to be checked.</param>
        /// <returns>The result as an <see cref="ElementCheckResult"/> object.</returns>
        public ElementCheckResult CheckSetChannel(PhysicalChannelValue value)
        {
            var result = CheckIsWriteable();
            if (value != null)
            {
                // Null always passes the content check and only needs write access, which allows
                // clearing.
                result = result & IsChannelValid(value);
            }
            return result;
        }

        /// <summary>
        /// Sets a value for Channel if the owner, distribution unit or subnet item attribute state is valid.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <returns>The result as an <see cref="ElementCheckResult"/> object.</returns>
        public ElementCheckResult TrySetChannel(PhysicalChannelValue value)
        {
            var result = CheckSetChannel(value);
            if (result)
            {
                SetChannel(value);
            }
            return result;
        }

        private ElementCheckResult IsChannelValid(PhysicalChannelValue value)
        {
            ElementCheckResult result = ElementCheckResult.Empty;
            if (value != null)
            {
                // The channel has to belong to the same top-level SystemValue as this mapping.
                result = result & ElementCheckResultHelper.AreFirstOwnersOfTypeIdentically<SystemValue>(this, value);
                result = result & IsChannelContainedByListOfValidElements(value);
            }
            return result;
        }

        private ElementCheckResult IsChannelContainedByListOfValidElements(
            PhysicalChannelValue value)
        {
            ElementCheckResult result = ElementCheckResult.Empty;
            // Valid channels depend only on the connection. With a null Connection, the result
            // depends entirely on what MappingHelper returns for null.
            if (!MappingHelper.GetAllValidChannels(Connection).Contains(value))
            {
                return new ElementCheckResult(() => new InvalidItemMessage("Channel"), () => new InvalidItemException(new InvalidItemMessage("Channel")));
            }
            return result;
        }

        /// <summary>
        /// Signal is mapped to the communication interface element of the software component that is connected to this element.
        /// </summary>
        [FieldAlias("signal")]
        [UncheckedGetter]
        [PropertyChangedEvent]
        [Category("Debug")]
        public AbstractSignalValue Signal
        {
            get
            {
                return GetSignal();
            }

            set
            {
                var trySetResult = TrySetSignal(value);
                EvaluateResultForException(trySetResult);
            }
        }

        /// <summary>
        /// Returns the value of the signal attribute, for example, as converted to the specified value element type.
        /// </summary>
        public SignalValueType GetSignalAs<SignalValueType>() where SignalValueType : AbstractSignalValue
        {
            // The stored signal is converted to the requested type. Null is returned when there is
            // no resolvable target.
            if (signal != null && signal.CheckGetTarget())
            {
                return signal.GetTargetAs<SignalValueType>();
            }

            return null;
        }

        /// <summary>
        /// Gets the software component related to this signal mapping through its connection.
        /// </summary>
        public SoftwareComponentValue GetSWC()
        {
            if (!IsDeleted && connection != null && !connection.IsDeleted && connection.IsAlive)
            {
                var connectionValue = connection.GetTargetAs<InterfaceElementConnectionValue>();

                // An interface element is taken from the first alive input target, or else from
                // the first alive output target.
                var interfaceElement = (IInterfaceElementValue)connectionValue.InputInterfaceElements.AliveTargets[0] ?? (IInterfaceElementValue)connectionValue.OutputInterfaceElements.AliveTargets[0];

                if (interfaceElement != null && interfaceElement.Owner != null && interfaceElement.Owner.Owner != null)
                {
                    // The software component is assumed to be three owner levels above the
                    // interface element, and the cast throws if it is another type.
                    SoftwareComponentValue swc = (SoftwareComponentValue)interfaceElement.Owner.Owner.Owner;
                    return swc;
                }
            }

            return null;
        }

        /// <summary>
        /// Checks if the specified software component is related to this signal mapping.
        /// </summary>
        public bool CheckSWCRelated(SoftwareComponentValue swc)
        {
            if (swc != null && !IsDeleted && connection != null && !connection.IsDeleted && connection.IsAlive)
            {
                var connectionValue = connection.GetTargetAs<InterfaceElementConnectionValue>();

                // Only the first alive input is compared, while every alive output is scanned
                // below.
                var input_interface = (IInterfaceElementValue)connectionValue.InputInterfaceElements.AliveTargets[0];
                if (input_interface != null)
                {
                    // The component is found three owner levels above the interface element, the
                    // same path GetSWC uses.
                    if (input_interface.Owner != null && input_interface.Owner.Owner != null && swc == (SoftwareComponentValue)input_interface.Owner.Owner.Owner)
                    {
                        return true;
                    }
                }

                foreach (var output_interface in connectionValue.OutputInterfaceElements.AliveTargets)
                {
                    if (output_interface != null && ((BaseElement)output_interface).Owner != null &&
                        ((BaseElement)output_interface).Owner.Owner != null &&
                        swc == (SoftwareComponentValue)((BaseElement)output_interface).Owner.Owner.Owner)
                    {
                        return true;
                    }
                }

            }

            return false;
        }

        private AbstractSignalValue GetSignal()
        {
            // A deleted mapping or a deleted or unresolved signal reference reads as no signal.
            // Callers never see a dangling target.
            if (IsDeleted || signal == null || signal.IsDeleted || !signal.CheckGetTarget())
            {
                return null;
            }
            return (AbstractSignalValue)signal.Target;
        }

        private void SetSignal(AbstractSignalValue value)
        {
            // Derived classes get OnBeforeSetSignal with the incoming value while the old signal
            // is still in place. OnSetSignal runs after the new one is stored.
            OnBeforeSetSignal(value);
            // A null signal drops the reference field outright instead of going through
            // SetORProperty.
            if (value == null)
            {
                signal = null;
            }
            else
            {
                bool throughAccessToOpposite = false;
                SetORProperty(signal, newOr => signal = newOr, value, throughAccessToOpposite, this, "Signal");
            }
            // Only user-level signal changes go through this step. Cascaded clears use
            // SetSignalWithoutChangingSimiliarConnections instead.
            UpdateEquivalentSignalMappings();
            OnSetSignal();
        }

        private void SetSignalWithoutChangingSimiliarConnections(AbstractSignalValue value)
        {
            OnBeforeSetSignal(value);
            bool throughAccessToOpposite = false;
            SetORProperty(signal, newOr => signal = newOr, value, throughAccessToOpposite, this, "Signal");
            OnSetSignal();
        }

        /// <summary>
        /// Method that should be overridden in derived classes to perform additional actions when setting the value for the associated property (e.g. logging).
        /// </summary>
        /// <remarks>
        /// Should be internal but it is protected because of DR code analysis rule 1047 that blocks usage of InternalsVisibleToAttribute in narrower accessibility class members. 
        /// </remarks>
        protected internal virtual void OnSetSignal() { }

        /// <summary>
        /// Method that should be overridden in derived classes to perform additional actions (e.g. cleanup) before setting the value for the associated property.
        /// </summary>
        /// <remarks>
        /// Should be internal but it is protected because of DR code analysis rule 1047 that blocks usage of InternalsVisibleToAttribute in narrower accessibility class members. 
        /// </remarks>
        protected internal virtual void OnBeforeSetSignal(AbstractSignalValue value) { }

        /// <summary>
        /// Checks if the specified value can be set to Signal.
        /// </summary>
        /// <param name="value">The value to be checked.</param>
        /// <returns>The result as an <see cref="ElementCheckResult"/> object.</returns>
        public ElementCheckResult CheckSetSignal(AbstractSignalValue value)
        {
            var result = CheckIsWriteable();
            if (value != null)
            {
                result = result & ElementCheckResultHelper.AreFirstOwnersOfTypeIdentically<SystemValue>(this, value);
            }
            // Unlike the other setters, the signal type check runs even for null. Owner equality
            // is only checked for a non-null value.
            result = result & IsSignalValid(value);
            return result;
        }

        /// <summary>
        /// Sets a value for Signal if the owner, distribution unit or subnet item attribute state is valid.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <returns>The result as an <see cref="ElementCheckResult"/> object.</returns>
        public ElementCheckResult TrySetSignal(AbstractSignalValue value)
        {
            var result = CheckSetSignal(value);
            if (result)
            {
                SetSignal(value);
            }
            return result;
        }

        /// <remarks>
        /// Should be private but it is protected because of DR code analysis rule 1052 that blocks private members, 
        /// that are not used in the same class and are suspicious to be unused, but can be called internally by the ORmapper using dynamic code or code generation.
        /// </remarks>
        protected virtual ElementCheckResult IsSignalValid(
            AbstractSignalValue value)
        {
            // Only a SystemSignalValue is accepted as the subsetted type for this property.
            return CheckGetSubsettedProperty<SystemSignalValue>(value, "SystemSignal");
        }

        /// <remarks>
        /// Should be private but it is protected because of DR code analysis rule 1052 that blocks private members, 
        /// that are not used in the same class and are suspicious to be unused, but can be called internally by the ORmapper using dynamic code or code generation.
        /// </remarks>
        protected virtual ElementCheckResult IsSignalContainedByListOfValidElements(AbstractSignalValue value)
        {
            ElementCheckResult result = ElementCheckResult.Empty;
            // A signal is valid only relative to the current connection, channel, frame and I-PDU.
            // A signal that was fine before may become invalid after any of them changes.
            if (!MappingHelper.isSignalValid<SystemSignalValue>(
                Connection,
                Channel,
                Frame,
                IPdu,
                value))
            {
                ElementCheckResult elementCheckResult = new ElementCheckResult(() => new InvalidItemMessage("Signal"), () => new InvalidItemException(new InvalidItemMessage("Signal")));
                return elementCheckResult;
            }
            return result;
        }

        /// <summary>
        /// Gets or sets a reference to the connection.
        /// </summary>
        /// <remarks>
        /// This attribute is mandatory. If no reference is set to a receiver-to-signal mapping, the attribute value is "null".
        /// </remarks>
        [PropertyChangedEvent]
        [Category("Debug")]
        [UncheckedGetter]
        [FieldAlias("connection")]
        public InterfaceElementConnectionValue Connection
        {
            get
            {
                return GetConnection();
            }
            set
            {
                var trySetResult = TrySetConnection(value);
                EvaluateResultForException(trySetResult);
            }
        }

        private InterfaceElementConnectionValue GetConnection()
        {
            // An unresolved connection reads as null. IsComplete is then false.
            if (connection == null || !connection.CheckGetTarget())
            {
                return null;
            }
            return (InterfaceElementConnectionValue)connection.Target;
        }

        /// <summary>
        /// The back-reference on the old connection is removed first, so that connection no longer
        /// points at this mapping after the swap.
        /// </summary>
        private void SetConnection(InterfaceElementConnectionValue value)
        {
            bool throughAccessToOpposite = false;
            if (Connection != null)
            {
                Connection.SignalMapping = null;
            }
            SetORProperty(connection, newOr => connection = newOr, value, throughAccessToOpposite, this, "Connection");
            // A mapping cannot exist without a connection. Setting null deletes this element,
            // unless it is already being deleted, in which case it is not deleted a second time.
            if (value == null && !IsDeleted)
            {
                this.Delete();
            }
            else if (value != null)
            {
                // This keeps the two-way link consistent: the new connection's SignalMapping
                // always points back at this mapping.
                value.SignalMapping = this;
            }
        }

        /// <summary>
        /// Checks if the specified value can be set to Connection.
        /// </summary>
        /// <param name="value">The value to be checked.</param>
        /// <returns>The result as an <see cref="ElementCheckResult"/> object.</returns>
        public ElementCheckResult CheckSetConnection(InterfaceElementConnectionValue value)
        {
            var result = CheckIsWriteable();
            // Short-circuit && is used here, unlike the & in the other check methods, so a null
            // value fails at IsPropertyNull. The later checks, which dereference value, are then
            // never reached.
            result = result && ElementCheckResultHelper.IsPropertyNull(value, "Connection");
            result = result && ElementCheckResultHelper.AreFirstOwnersOfTypeIdentically<SystemValue>(this, value);
            // The connection must also accept this element as its signal mapping, because
            // SetConnection assigns that back-reference.
            result = result && value.CheckSetSignalMapping(this);
            result = result && IsConnectionValid(value);
            return result;
        }

        protected virtual ElementCheckResult IsConnectionValid(InterfaceElementConnectionValue value)
        {
            ElementCheckResult result = ElementCheckResult.Empty;
            // Connections that need a signal group cannot be mapped to a single system signal by
            // this element.
            if (MappingHelper.SignalGroupRequiredForConnection(value))
            {
                result = new ElementCheckResult(() => new SignalIsNotValidForConnectionMessage(), () => new SignalIsNotValidForConnectionException(new SignalIsNotValidForConnectionMessage()));
            }
            return result;
        }

        /// <summary>
        /// Sets a value for Connection if the owner, distribution unit or subnet item attribute state is valid.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <returns>The result as an <see cref="ElementCheckResult"/> object.</returns>
        public ElementCheckResult TrySetConnection(InterfaceElementConnectionValue value)
        {
            var result = CheckSetConnection(value);
            if (result)
            {
                SetConnection(value);
            }
            return result;
        }

        /// <summary>
        /// Gets or sets a reference to the I-PDU. If the attribute value is "null", no I-PDU is set.
        /// </summary>
        [UncheckedGetter]
        [PropertyChangedEvent]
        [FieldAlias("iPdu")]
        [Category("Debug")]
        public IPduValue IPdu
        {
            get
            {
                return GetIPdu();
            }
            set
            {
                var trySetResult = TrySetIPdu(value);
                EvaluateResultForException(trySetResult);
            }
        }

        private IPduValue GetIPdu()
        {
            if (iPdu == null || !iPdu.CheckGetTarget())
            {
                return null;
            }
            return (IPduValue)iPdu.Target;
        }

        private void SetIPdu(IPduValue value)
        {
            bool throughAccessToOpposite = false;
            IBaseElement oldTarget = GetIPdu();
            SetORProperty(iPdu, newOr => iPdu = newOr, value, throughAccessToOpposite, this, "IPdu");
            // The I-PDU sits directly above the signal. Any change to it clears the signal, but
            // the frame and channel are kept.
            if (value != oldTarget && GetSignal() != null)
            {
                SetSignalWithoutChangingSimiliarConnections(null);
            }
        }

        /// <summary>
        /// Checks if the specified value can be set to IPdu.
        /// </summary>
        /// <param name="value">The value to be checked.</param>
        /// <returns>The result as an <see cref="ElementCheckResult"/> object.</returns>
        public ElementCheckResult CheckSetIPdu(IPduValue value)
        {
            var result = CheckIsWriteable();
            if (value != null)
            {
                // IsIPduValid already includes the list-membership check, so membership is
                // evaluated twice for non-null values.
                result = result & IsIPduValid(value);
                result = result & IsIPduContainedByListOfValidElements(value);
            }
            return result;
        }

        /// <summary>
        /// Sets a value for IPdu if the owner, distribution unit or subnet item attribute state is valid.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <returns>The result as an <see cref="ElementCheckResult"/> object.</returns>
        public ElementCheckResult TrySetIPdu(IPduValue value)
        {
            var result = CheckSetIPdu(value);
            if (result)
            {
                SetIPdu(value);
            }
            return result;
        }

        private ElementCheckResult IsIPduValid(IPduValue value)
        {
            // The owner check is combined with & and the type check with |. The value must share
            // the owning SystemValue and be either a signal I-PDU or a multiplexed I-PDU.
            ElementCheckResult result = 
                ElementCheckResultHelper.AreFirstOwnersOfTypeIdentically<SystemValue>(this, value) & 
                (
                    CheckGetSubsettedProperty<SignalIPduValue>(value, "Signal I-PDU") | 
                    CheckGetSubsettedProperty<MultiplexedIPduValue>(value, "Multiplexed I-PDU")
                );
            if (value != null)
            {
                // Valid I-PDUs are narrowed by the connection, channel and frame, so the frame
                // should be chosen before the I-PDU.
                result = result & IsIPduContainedByListOfValidElements(value);
            }
            return result;
        }
        
        private ElementCheckResult IsIPduContainedByListOfValidElements(IPduValue value)
        {
            ElementCheckResult result = ElementCheckResult.Empty;
            if (!MappingHelper.GetAllValidIPdus(Connection, Channel, Frame).Contains(value))
            {
                return new ElementCheckResult(() => new InvalidItemMessage("I-PDU"), () => new InvalidItemException(new InvalidItemMessage("I-PDU")));
            }
            return result;
        }
        
        /// <summary>
        /// Gets or sets a reference to the frame.
        /// </summary>
        [Category("Debug")]
        [FieldAlias("frame")]
        [PropertyChangedEvent]
        [UncheckedGetter]
        public FrameValue Frame
        {
            get
            {
                return GetFrame();
            }
            set
            {
                var trySetResult = TrySetFrame(value);
                EvaluateResultForException(trySetResult);
            }
        }

        private FrameValue GetFrame()
        {
            // A deleted frame reference reads as null, just as an unresolved one does.
            if (frame == null || frame.IsDeleted || !frame.CheckGetTarget())
            {
                return null;
            }
            return (FrameValue)frame.Target;
        }

        private void SetFrame(FrameValue value)
        {
            bool throughAccessToOpposite = false;
            IBaseElement oldTarget = GetFrame();
            SetORProperty(frame, newOr => frame = newOr, value, throughAccessToOpposite, this, "Frame");
            // The frame sits between the channel and the I-PDU. Changing it clears the I-PDU and
            // then the signal, in that order, and leaves the channel untouched.
            if (value != oldTarget)
            {
                if (GetIPdu() != null)
                {
                    SetIPdu(null);
                }
                if (GetSignal() != null)
                {
                    SetSignalWithoutChangingSimiliarConnections(null);
                }
            }
        }

        /// <summary>
        /// Checks if the specified value can be set to Frame.
        /// </summary>
        /// <param name="value">The value to be checked.</param>
        /// <returns>The result as an <see cref="ElementCheckResult"/> object.</returns>
        public ElementCheckResult CheckSetFrame(FrameValue value)
        {
            var result = CheckIsWriteable();
            if (value != null)
            {
                // Null frames only need write access. Non-null frames must share the owner and
                // appear in the valid-frame list.
                result = result & IsFrameValid(value); 
            }
            return result;
        }

        /// <summary>
        /// Sets a value for Frame if the owner, distribution unit or subnet item attribute state is valid.
        /// </summary>
        /// <param name="value">The value to be set.</param>
        /// <returns>The result as an <see cref="ElementCheckResult"/> object.</returns>
        public ElementCheckResult TrySetFrame(FrameValue value)
        {
            var result = CheckSetFrame(value);
            if (result)
            {
                SetFrame(value);
            }
            return result;
        }

        private ElementCheckResult IsFrameValid(FrameValue value)
        {
            ElementCheckResult result =
                ElementCheckResultHelper.AreFirstOwnersOfTypeIdentically<SystemValue>(this, value);
            if (value != null)
            {
                result = result & IsFrameContainedByListOfValidElements(value);
            }
            return result;
        }

        private ElementCheckResult IsFrameContainedByListOfValidElements(FrameValue value)
        {
            ElementCheckResult result = ElementCheckResult.Empty;
            // Valid frames depend on the connection and the channel. With no channel set, the list
            // comes from the connection alone.
            if (!MappingHelper.GetAllValidFrames(Connection, Channel).Contains(value))
            {
                return new ElementCheckResult(() => new InvalidItemMessage("Frame"), () => new InvalidItemException(new InvalidItemMessage("Frame")));
            }
            return result;
        }

       
        /// <summary>
        /// Gets a value indicating whether a valid mapping exists between signal and connection.
        /// </summary>
        public virtual bool IsComplete
        {
            get
            {
                // Completeness needs only a connection and a signal. Channel, frame and I-PDU are
                // optional narrowing selections.
                return Connection != null && Signal != null;
            }
        }

        /// <summary>
        /// Returns true if the complete signal mapping can be set.
        /// </summary>
        public virtual bool IsValid
        {
            get
            {
                // Validity here checks only the signal against the full chain. Channel, frame and
                // I-PDU membership are checked in IsValidWithFilters.
                bool ret = IsComplete && IsSignalContainedByListOfValidElements(Signal);
                return ret;
            }
        }

        /// <summary>
        /// Returns true if the complete signal mapping can be set. Specified elements of the mapping are not considered in the validity test
        /// </summary>
        public bool IsValidWithFilters
        {
            get
            {
                // Each optional filter is checked only when set, from top to bottom, with the
                // lower lists narrowed by the higher selections. For example, a null frame skips
                // the frame check, and the I-PDU list is then built with a null frame.
                bool ret = IsComplete;
                if (Channel != null)
                {
                    ret = ret && MappingHelper.GetAllValidChannels(Connection).Contains(Channel);
                }
                if (Frame != null)
                {
                    ret = ret && MappingHelper.GetAllValidFrames(Connection, Channel).Contains(Frame);
                }
                if (IPdu != null)
                {
                    ret = ret && MappingHelper.GetAllValidIPdus(Connection, Channel, Frame).Contains(IPdu);
                }
                // The signal check runs last, after all set filters have been confirmed.
                ret = ret && IsValid;
                return ret;
            }
        }
                
        private void UpdateEquivalentSignalMappings()
        {
        }

        private IList<InterfaceElementConnectionValue> FindEquivalentConnections()
        {
            List<InterfaceElementConnectionValue> equivalentConnectionValues = new List<InterfaceElementConnectionValue>();
            SystemValue ownerSystemValue = Owner as SystemValue;
            if (ownerSystemValue != null && Connection != null)
            {
                // Equivalence means sharing equivalent input or output elements. The connection
                // itself and intra-ECU connections are excluded.
                equivalentConnectionValues.AddRange(ownerSystemValue.InterfaceElementConnectionValues.Cast<InterfaceElementConnectionValue>()
                    .Where(conn => conn != Connection && (Connection.HasEquivalentInputElements(conn) || Connection.HasEquivalentOutputElements(conn)) && !conn.IsIntraEcuConnection));
            }
            return equivalentConnectionValues;
        }

        /// <summary>
        /// Creates a new sender-receiver-to-signal mapping.
        /// </summary>
        public static SenderReceiverToSignalMappingValue CreateNew(
            SystemValue owner,
            InterfaceElementConnectionValue connection)
        {
            return new SenderReceiverToSignalMappingValue(owner, connection);
        }

        /// <summary>
        /// For ORM only, do not use!
        /// </summary>
        [Obsolete("Only for ORM purposes", false)]
        protected SenderReceiverToSignalMappingValue()
        {
        }

        /// <summary>
        /// Initializes a new instance based on the element values. 
        /// </summary>
        /// <param name="owner">Specifies the owner of this element.</param>
        /// <param name="connection">The connection.</param>
        public SenderReceiverToSignalMappingValue(
            SystemValue owner,
            InterfaceElementConnectionValue connection)
        : base(string.Empty, owner)
        {
            // This goes through the checked setter, so an invalid connection throws during
            // construction. A valid one also registers this mapping on the connection.
            Connection = connection;
        }

        ///<summary>
        ///Initializes a new instance based on a source element for the purpose of a deep copy 
        ///with a given copy protocol. The properties of the new instance are member-wise 
        ///copies of the specified source element.  
        ///</summary>        
        ///<param name="source">The source element.</param>
        ///<param name="copyProtocol">The copy protocol containing information about copying.</param>
        protected SenderReceiverToSignalMappingValue(SenderReceiverToSignalMappingValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            if (source.channel != null)
            {
                channel = source.channel.DeepCopy(copyProtocol) as ObjectReference;
            }
            else
            {
                channel = null;
            }
            // The connection is copied without a null check because a mapping is expected to
            // always hold one. Every other reference may be null and is copied only when present.
            connection = source.connection.DeepCopy(copyProtocol) as ObjectReference;
            if (source.signal != null)
            {
                signal = source.signal.DeepCopy(copyProtocol) as ObjectReference;
            }
            else
            {
                signal = null;
            }
            if (source.iPdu != null)
            {
                iPdu = source.iPdu.DeepCopy(copyProtocol) as ObjectReference;
            }
            else
            {
                iPdu = null;
            }
            if (source.frame != null)
            {
                frame = source.frame.DeepCopy(copyProtocol) as ObjectReference;
            }
            else
            {
                frame = null;
            }
            // Ownership is updated only after all five references exist, so each copied reference
            // belongs to the new mapping and not to the source.
            UpdateOwnerAfterCopy(channel);
            UpdateOwnerAfterCopy(connection);
            UpdateOwnerAfterCopy(signal);
            UpdateOwnerAfterCopy(iPdu);
            UpdateOwnerAfterCopy(frame);
        }

        protected override bool DeletePropertyChild(BaseElement child)
        {
            // Losing the connection removes the whole mapping. SetConnection(null) already deletes
            // it, and the IsDeleted guard prevents a second delete.
            if (child == connection)
            {
                this.SetConnection(null);
                if (!IsDeleted)
                    this.Delete();
                return true;
            }
            if (child == signal)
            {
                // The other references are cleared through their public setters, so write checks
                // apply and lower selections cascade away. An I-PDU removal also drops the signal.
                Signal = null;
                return true;
            }
            if (child == channel)
            {
                Channel = null;
                return true;
            }
            if (child == iPdu)
            {
                IPdu = null;
                return true;
            }
            if (child == frame)
            {
                Frame = null;
                return true;
            }
            return base.DeletePropertyChild(child);
        }

        //
        // Basic copy operation.
        //
        
        /// <summary>
        /// Creates a deep copy of current instance. 
        /// </summary>
        /// <remarks>
        /// The logic of deep copying is as follows: 
        /// An element can be copied only within the same transaction that it was loaded or created in. 
        /// When a deep copy is called on an element, a copy protocol is created and a protocol entry with the following 
        /// information is sent to it: the current element and null (since there is no target yet).
        /// For every dependency of current element which is an owned entity a recursive call is made with appropriate arguments. Every result is added to the copy protocol: key = source element, value = target element. 
        /// For every dependency that is not an owned entity the ORM handles the copy process based on the copying protocol. 
        /// The copy protocol is then stored as a singleton in the seamless object container and destroyed after the transaction has finished.
        /// </remarks>
        /// <returns>The deep copy.</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Return the copied object out of the copy protocol in case the object is already present in the protocol (a stale object).
            if (copyProtocol.Contains(this)) return copyProtocol[this];
            // The protocol lookup above returns an existing copy. Each source therefore yields one
            // copy even when it is reached more than once in the graph.
            SenderReceiverToSignalMappingValue senderReceiverToSignalMappingValue = new SenderReceiverToSignalMappingValue(this, copyProtocol);
            senderReceiverToSignalMappingValue.InitializeByORMapper();
            return senderReceiverToSignalMappingValue;
        }

        /// <summary>
        /// Initializes internal data.
        /// </summary>
        protected virtual void InternalInitialize()
        {
        }

        /// <summary>
        /// Initializes this element by OR Mapper.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
        }

        /// <summary>
        /// Creates information about the domain class.
        /// </summary>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();

            // Each reference field is registered as an owned entity with static accessors, so the
            // ORM can read and write the fields without reflection.
            info.AddElementScalarFieldInfo<ObjectReference>("channel", ElementScalarFieldGetter_channel, ElementScalarFieldSetter_channel, OwnedEntitiesAttribute.ID);
            info.AddElementScalarFieldInfo<ObjectReference>("signal", ElementScalarFieldGetter_signal, ElementScalarFieldSetter_signal, OwnedEntitiesAttribute.ID);
            info.AddElementScalarFieldInfo<ObjectReference>("connection", ElementScalarFieldGetter_connection, ElementScalarFieldSetter_connection, OwnedEntitiesAttribute.ID);
            info.AddElementScalarFieldInfo<ObjectReference>("iPdu", ElementScalarFieldGetter_iPdu, ElementScalarFieldSetter_iPdu, OwnedEntitiesAttribute.ID);
            info.AddElementScalarFieldInfo<ObjectReference>("frame", ElementScalarFieldGetter_frame, ElementScalarFieldSetter_frame, OwnedEntitiesAttribute.ID);
            return info;
        }

        private static ObjectReference ElementScalarFieldGetter_channel(IBaseElement item)
        {
            return ((SenderReceiverToSignalMappingValue)item).channel;
        }

        private static void ElementScalarFieldSetter_channel(IBaseElement item, ObjectReference value)
        {
            ((SenderReceiverToSignalMappingValue)item).channel = value;
        }

        private static ObjectReference ElementScalarFieldGetter_signal(IBaseElement item)
        {
            return ((SenderReceiverToSignalMappingValue)item).signal;
        }

        private static void ElementScalarFieldSetter_signal(IBaseElement item, ObjectReference value)
        {
            ((SenderReceiverToSignalMappingValue)item).signal = value;
        }

        private static ObjectReference ElementScalarFieldGetter_connection(IBaseElement item)
        {
            return ((SenderReceiverToSignalMappingValue)item).connection;
        }

        private static void ElementScalarFieldSetter_connection(IBaseElement item, ObjectReference value)
        {
            ((SenderReceiverToSignalMappingValue)item).connection = value;
        }

        private static ObjectReference ElementScalarFieldGetter_iPdu(IBaseElement item)
        {
            return ((SenderReceiverToSignalMappingValue)item).iPdu;
        }

        private static void ElementScalarFieldSetter_iPdu(IBaseElement item, ObjectReference value)
        {
            ((SenderReceiverToSignalMappingValue)item).iPdu = value;
        }

        private static ObjectReference ElementScalarFieldGetter_frame(IBaseElement item)
        {
            return ((SenderReceiverToSignalMappingValue)item).frame;
        }

        private static void ElementScalarFieldSetter_frame(IBaseElement item, ObjectReference value)
        {
            ((SenderReceiverToSignalMappingValue)item).frame = value;
        }
    }
}
