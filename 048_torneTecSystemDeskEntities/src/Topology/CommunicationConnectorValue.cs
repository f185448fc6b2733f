using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.TopologyProperties;
using torneTec.SystemDesk.Entities.Topology.Exceptions;
using torneTec.SystemDesk.Entities.Topology.Messages;

namespace torneTec.SystemDesk.Entities.Topology
{
    public partial class CommunicationConnectorValue : ValueElement, IAffectsTopology, IAffectsSignalMapping, IStorePlainImportData, IChildSortableEntity
    {
        private static EntityFoundation.Core.DomainClassInfo staticClassInfo;
        [OwnedEntities] private ObjectReference channel;
        [IncomingPorts] OrderedEntityList<SignalPortValue> incomingSignalPorts;
        [OutgoingPorts] OrderedEntityList<SignalPortValue> outgoingSignalPorts;
        [IncomingPorts] OrderedEntityList<IPduPortValue> incomingIPduPorts;
        [OutgoingPorts] OrderedEntityList<IPduPortValue> outgoingIPduPorts;
        [IncomingPorts] OrderedEntityList<FramePortValue> incomingFramePorts;
        [OutgoingPorts] OrderedEntityList<FramePortValue> outgoingFramePorts;
        [OwnedEntities] ObjectReference communicationController;
        private string importedName;
        private string plainImportData;

        /// <summary>
        /// Gets/sets the logical connector's physical channel.
        /// </summary>
        [Category("Debug"), PropertyChangedEvent, Telerik.OpenAccess.FieldAlias("channel"), UncheckedGetter]
        
        public PhysicalChannelValue Channel {
            get {
                return GetChannel();
            }
            set {
                ElementCheckResult result = TrySetChannel(value);
                EvaluateResultForException(result);
            }
        }
        private PhysicalChannelValue GetChannel()
        {
            // This returns null, rather than throwing, when the reference is missing or deleted or
            // when its target cannot be resolved. Callers such as SetChannel compare and test
            // against null.
            if(channel==null||channel.IsDeleted||!(bool)channel.CheckGetTarget()){return null;}
            return (PhysicalChannelValue)channel.Target;
        }
        /// <summary>
        /// Only the target is cleared. The old channel's connector list is not updated and the port
        /// triggerings are kept, unlike in SetChannel.
        /// </summary>
        internal void InternalSetChannelReferenceToNull()
        {
            channel.Update(ObjectReference.CreateTemporaryReference(null, channel.TargetType));
        }
        /// <summary>
        /// Before the channel changes, every frame, PDU and signal triggering on this connector's
        /// ports is cleared, because routings made for the old channel would not apply to the new
        /// one. Setting the same channel again returns at once and keeps them.
        /// </summary>
        private void SetChannel(PhysicalChannelValue value) {
            if(Channel==value) return;
            foreach (FramePortValue framePort in FramePorts){
                framePort.ClearFrameTriggerings();
            }
            foreach (IPduPortValue iPduPort in IPduPorts){
                iPduPort.ClearIPduTriggerings();
            }
            foreach (SignalPortValue signalPort in SignalPorts){
                signalPort.ClearISignalTriggerings();
            }
            // The connector is unlinked from the old channel before the reference changes. Once
            // the field is reassigned, Channel would return the new value and the old channel
            // could no longer be reached from here.
            if (Channel!=null) Channel.RemoveConnectorWithoutDeletion(this);
            SetORProperty(channel, new Action<ObjectReference>((newOr) => channel = newOr), value, false, this, "Channel", SynchronizationRelevanceKind.Default);
            // The lookup keeps the channel's connector list free of duplicates. It also avoids
            // adding this connector again when the channel already lists it.
            if (value!=null && value.Connectors.GetReferenceForTarget(this)==null) value.AddConnector(this);
        }
        /// <summary>
        /// Checks if the connector's <see cref="Channel"/> property can be set.
        /// </summary>
        /// <param name="value">The value to be assigned.</param>
        /// <returns>An <see cref="ElementCheckResult"/> which reports if the <see cref="Channel"/> can be set.</returns>
        public ElementCheckResult CheckSetChannel(PhysicalChannelValue value) {
            ElementCheckResult result = CheckIsWriteable();
            result = result && IsChannelValid(value);
            return result;
        }
        /// <summary>
        /// Tries to assign the connector's <see cref="Channel"/> property.
        /// </summary>
        /// <param name="value">The value to be assigned.</param>
        /// <returns>An <see cref="ElementCheckResult"/> which reports if the <see cref="Channel"/> was set.</returns>
        public ElementCheckResult TrySetChannel(PhysicalChannelValue value) {
            ElementCheckResult result = this.CheckSetChannel(value);
            if(result){SetChannel(value);}
            return result;
        }
        /// <summary>
        /// Checks if a certain value can be set to the connector's <see cref="Channel"/>.
        /// </summary>
        /// <param name="value">The value to be assigned.</param>
        /// <returns>An <see cref="ElementCheckResult"/> which can be evaluated for success.</returns>
        protected virtual ElementCheckResult IsChannelValid(PhysicalChannelValue value) {
            ElementCheckResult result = ElementCheckResult.Empty;
            // A plain CommunicationConnectorValue accepts only a channel whose exact runtime type
            // is PhysicalChannelValue. Derived connector types skip this test, so they can
            // restrict channels in an override. A null value passes here, which allows the channel
            // to be cleared.
            if(value!=null && this.GetType() == typeof(CommunicationConnectorValue) && !(value.GetType()==typeof(PhysicalChannelValue))) {
                result = new ElementCheckResult(() => new ElementNotProperlyDefinedMessage("General Physical Channel"), () => new ElementNotProperlyDefinedException(new ElementNotProperlyDefinedMessage("General Physical Channel")));
            }
            // When no controller is assigned, channel validity rests only on the type test above.
            if(this.CommunicationController != null) {
                result = result && CheckChannelAgainstController(value);
            }
            return result;
        }
        private ElementCheckResult CheckChannelAgainstController(PhysicalChannelValue value)
        {
            ElementCheckResult result = ElementCheckResult.Empty;
            if (CommunicationController != null && value != null)
            {
                result = result && value.IsControllerValidForChannel(CommunicationController);
                // When the controller is a derived type, the controller must also accept the
                // channel, in addition to the channel accepting the controller. A base controller
                // is checked only from the channel's side.
                if (CommunicationController.GetType()!=typeof(CommunicationControllerValue)) {
                    result = result && CommunicationController.IsChannelValidForController(value);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the ECU connector's communication ports.
        /// </summary>
        [UncheckedGetter, Category("Debug"), PropertyChangedEvent]
        public IEnumerable<CommConnectorPortValue> EcuCommPorts {
            get {
                // This returns the union of every port list marked with the EcuCommPorts
                // attribute, as gathered by the class info.
                return ClassInfo.GetUnionList<CommConnectorPortValue>(EcuCommPortsAttribute.ID, this);
            }
        }
        /// <summary>
        /// This is called after a port's direction has changed, with the direction it had before.
        /// It moves the port from the list for its old direction to the list of the same port kind
        /// for its new direction. Ports owned by another connector are ignored, as are unchanged
        /// directions and ports not found in the expected list. A direction other than In or Out
        /// moves nothing.
        /// </summary>
        internal void ToggleDirection(CommConnectorPortValue port, CommunicationDirectionType oldDirection)
        {
            if (port.Owner == this)
            {
                CommunicationDirectionType newDirection = port.CommunicationDirection;
                if (newDirection != oldDirection)
                {
                    if (oldDirection == CommunicationDirectionType.In)
                    {
                        // Frame ports are tested first, then PDU ports, then signal ports. A port
                        // matches only the first kind whose list actually contains it.
                        if (port is FramePortValue && incomingFramePorts.Contains(port))
                        {
                            // The target index is the last position before the move, Count - 1.
                            // For example, with three outgoing frame ports the moved port goes to
                            // index 2. The effect on an empty target list, where this gives -1,
                            // depends on the Move helper.
                            this.MoveIncomingFramePortTo(port as FramePortValue, outgoingFramePorts, outgoingFramePorts.Count - 1);
                        }
                        else if (port is IPduPortValue && incomingIPduPorts.Contains(port))
                        {
                            this.MoveIncomingIPduPortTo(port as IPduPortValue, outgoingIPduPorts, outgoingIPduPorts.Count - 1);
                        }
                        else if (port is SignalPortValue && incomingSignalPorts.Contains(port))
                        {
                            MoveIncomingSignalPortTo(port as SignalPortValue, outgoingSignalPorts, outgoingSignalPorts.Count - 1);
                        }
                    }
                    else if (oldDirection == CommunicationDirectionType.Out)
                    {
                        if (port is FramePortValue && outgoingFramePorts.Contains(port))
                        {
                            this.MoveOutgoingFramePortTo(port as FramePortValue, incomingFramePorts, incomingFramePorts.Count - 1);
                        }
                        else if (port is IPduPortValue && outgoingIPduPorts.Contains(port))
                        {
                            this.MoveOutgoingIPduPortTo(port as IPduPortValue, incomingIPduPorts, incomingIPduPorts.Count - 1);
                        }
                        else if (port is SignalPortValue && outgoingSignalPorts.Contains(port))
                        {
                            MoveOutgoingSignalPortTo(port as SignalPortValue, incomingSignalPorts, incomingSignalPorts.Count - 1);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// This is used by the add checks, so a port can only enter a list that matches its current
        /// CommunicationDirection. A mismatch produces both a message and an exception naming both
        /// directions.
        /// </summary>
        protected virtual ElementCheckResult IsCommunicationDirectionCorrect(CommConnectorPortValue port, CommunicationDirectionType listDirection)
        {
            DoAssert.IfArgumentNull<CommConnectorPortValue>(port, "Port");
            if (port.CommunicationDirection != listDirection)
            {
                GetMessageDelegate getMessage = () => new CannotAddPortWithThisCommunicationDirectionMessage(port.CommunicationDirection.ToString(), listDirection.ToString());
                GetExceptionDelegate getException = () => new CannotAddPortWithThisCommunicationDirectionException(new CannotAddPortWithThisCommunicationDirectionMessage(port.CommunicationDirection.ToString(), listDirection.ToString()));
                return new ElementCheckResult(getMessage, getException);
            }
            return ElementCheckResult.Empty;
        }
        
        /// <summary>
        /// Returns sender ports.
        /// </summary>
        [UncheckedGetter, PropertyChangedEvent, Category("Debug")]
        public IEnumerable<CommConnectorPortValue> InPorts {
            get {
                // This returns the union of the lists marked IncomingPorts, meaning the incoming
                // signal, PDU and frame lists declared on this class.
                return ClassInfo.GetUnionList<CommConnectorPortValue>(IncomingPortsAttribute.ID, this);
            }
        }
        /// <summary>
        /// Returns receiver ports.
        /// </summary>
        [Category("Debug"), PropertyChangedEvent, UncheckedGetter]
        public IEnumerable<CommConnectorPortValue> OutPorts {
            get {
                // This returns the union of the lists marked OutgoingPorts.
                return ClassInfo.GetUnionList<CommConnectorPortValue>(OutgoingPortsAttribute.ID, this);
            }
        }

        /// <summary>
        /// Returns a collection of ECU connector's communication ports of type <see cref="FramePortValue"/>.
        /// </summary>
        [UncheckedGetter, Category("Debug")]
        public IEnumerable<FramePortValue> FramePorts {
            get {
                // The query is lazy, so each enumeration reflects the port lists as they are at
                // that moment.
                return from commPort in this.EcuCommPorts
                       where commPort is FramePortValue select (commPort as FramePortValue);
            }
        }
        /// <summary>
        /// Returns a collection of ECU connector's communication ports of type <see cref="IPduPortValue"/>.
        /// </summary>
        [Category("Debug"), UncheckedGetter]
        public IEnumerable<IPduPortValue> IPduPorts {
            get {
                return from commPort in this.EcuCommPorts where commPort is IPduPortValue select (commPort as IPduPortValue);
            }
        }

        /// <summary>
        /// Returns a collection of ECU connector's communication ports of type <see cref="SignalPortValue"/>.
        /// </summary>
        [Category("Debug"), UncheckedGetter]
        public IEnumerable<SignalPortValue> SignalPorts {
            get {
                return from commPort in this.EcuCommPorts where commPort is SignalPortValue select (commPort as SignalPortValue);
            }
        }

        #region incomingSignalPorts IOrderedEntityList<SignalPortValue,BaseElement> Accessors

        /// <summary>
        /// Returns a collection (IEntityList&lt;ChildClass&gt;) of incoming signal ports of type <see cref="SignalPortValue"/>.
        /// </summary>
        [Category("Debug"), UncheckedGetter]
        public IEntityList<SignalPortValue> IncomingSignalPorts {get {return incomingSignalPorts;}}
        /// <summary>
        /// Checks whether the item can be added to the <see cref="IncomingSignalPorts"/> collection or not. Constructors and getters are unshielded.
        /// </summary>
        /// <param name="item">The item to be added.</param>
        /// <returns>An <see cref="ElementCheckResult"/> that can be evaluated in order to determine success or a set of failure reasons.</returns>
        public ElementCheckResult CheckAddIncomingSignalPort(SignalPortValue item) {
            // A null item throws here instead of producing a failed check result.
            DoAssert.IfArgumentNull<SignalPortValue>(item, "item");
            ElementCheckResult result = CheckIsWriteable();
            result = result && CheckNamespaceItem(item);
            // The port's own direction must already be In before it can be added to this list.
            result = result && IsCommunicationDirectionCorrect(item, CommunicationDirectionType.In);
            return result;
        }
        /// <summary>
        /// Tries to add an item to the object's <see cref="IncomingSignalPorts"/> collection. This operation is not destructive and will be conducted without any shielding of other member variables.
        /// </summary>
        /// <param name="item">The item to be added.</param>
        /// <returns>An <see cref="ElementCheckResult"/> that can be evaluated in order to determine success or a set of failure reasons.</returns>
        public ElementCheckResult TryAddIncomingSignalPort(SignalPortValue item) {int index;return TryAddIncomingSignalPort(item, out index);}
        /// <summary>
        /// Tries to add an item to the object's <see cref="IncomingSignalPorts"/> collection. This operation is not destructive and will be conducted without any shielding of other member variables.
        /// </summary>
        /// <param name="item">The item to be added.</param>
        /// <param name="index">The index of the item added in the list.</param>
        /// <returns>An <see cref="ElementCheckResult"/> that can be evaluated in order to determine success or a set of failure reasons.</returns>
        public ElementCheckResult TryAddIncomingSignalPort(SignalPortValue item, out int index) {
            ElementCheckResult result = CheckAddIncomingSignalPort(item);
            if (result)
            {
                // The index returned by InternalAdd is passed on so listeners learn where the item
                // landed.
                index = incomingSignalPorts.InternalAdd(item);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(incomingSignalPorts, index, item);
                // The old item argument is null because an add replaces nothing.
                this.UpdateAfterListChange<SignalPortValue>(null, item, incomingSignalPorts, args);
            }
            else
            {
                // Callers get -1 whenever the add is rejected.
                index = -1;
            }
            return result;
        }
        /// <summary>
        /// Adds an item to the list of the object's <see cref="IncomingSignalPorts"/> collection. If the item is not valid a corresponding exception will be thrown. This operation is not destructive and will be conducted without any shielding of other member variables.
        /// </summary>
        /// <param name="item">The item to be added.</param>
        /// <returns>The index of the item added in the list.</returns>
        public int AddIncomingSignalPort(SignalPortValue item) {
            int index;
            ElementCheckResult result = TryAddIncomingSignalPort(item, out index);
            // This throws on failure, so a returned index is always a valid position.
            if(!(bool)result) { EvaluateResultForException(result); }
            return index;
        }
        /// <summary>
        /// Inserts an item at a given position in a list of the object's <see cref="IncomingSignalPorts"/> collection. If the item is not valid a corresponding exception will be thrown. This operation is not destructive and will be conducted without any shielding of other membervariables.
        /// </summary>
        /// <param name="index">The index of the position where the object shall be inserted in the list.</param>
        /// <param name="item">The item to be inserted.</param>
        public void InsertIncomingSignalPort(int index, SignalPortValue item) {
            // This runs the same checks as an add, but the item goes in at the given index. A
            // failed check throws instead of returning a result.
            ElementCheckResult result = CheckAddIncomingSignalPort(item);
            if (result)
            {
                incomingSignalPorts.InternalInsert(index, item);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(incomingSignalPorts, index, item);
                this.UpdateAfterListChange<SignalPortValue>(null, item, incomingSignalPorts, args);
            }
            else
            {
                EvaluateResultForException(result);
            }
        }
        /// <summary>
        /// Createss a new <see cref="SignalPortValue"/> and adds it to the object's <see cref="IncomingSignalPorts"/> collection.
        /// </summary>
        /// <returns>The new item added to the <see cref="IncomingSignalPorts"/> collection.</returns>
        public SignalPortValue AddNewIncomingSignalPort() {
            // The new port is created with direction In, so it passes the direction check. The
            // write and namespace checks can still make the add throw.
            SignalPortValue newPort = CreateNewIncomingSignalPort();
            this.AddIncomingSignalPort(newPort);
            return newPort;
        }
        /// <summary>
        /// Checks whether a new <see cref="SignalPortValue"/> can be added to the object's <see cref="IncomingSignalPorts"/> collection or not.
        /// </summary>
        /// <returns>An <see cref="ElementCheckResult"/> that can be evaluated in order to determine success or a set of failure reasons.</returns>
        public ElementCheckResult CheckAddNewIncomingSignalPort() {
            ElementCheckResult result;
            SignalPortValue newPort;
            // The trial port is made inside a temporary-element scope and only checked, never
            // added. The monitor scope exists for that throwaway creation.
            using (TempElementMonitor monitor = TempElementCreation()) {
                newPort = CreateNewIncomingSignalPort();
                result = this.CheckAddIncomingSignalPort(newPort);
            }
            return result;
        }
        /// <summary>
        /// Instanciates a new item which can be added to the object's <see cref="IncomingSignalPorts"/> list.
        /// </summary>
        /// <remarks>
        /// This method is the proposed way to create a new item with all values set for <see cref="IncomingSignalPorts"/> list.
        /// </remarks>
        /// <returns>The new <see cref="SignalPortValue" /> which can be added to the object's <see cref="IncomingSignalPorts"/> list.</returns>
        public SignalPortValue CreateNewIncomingSignalPort() {
            SignalPortValue newPort =new SignalPortValue(this);
            // The direction is set to In, which the incoming-list direction check requires.
            newPort.CommunicationDirection=CommunicationDirectionType.In;
            return newPort;
        }
        /// <summary>
        /// Chacks whether an item can be removed from the object's <see cref="IncomingSignalPorts"/> collection or not.
        /// </summary>
        /// <param name="item">The item.</param>
        /// <returns>An <see cref="ElementCheckResult"/> that can be evaluated in order to determine success or a set of failure reasons.</returns>
        public ElementCheckResult CheckRemoveIncomingSignalPort(SignalPortValue item) {
            // A null item throws. Removing needs only a writeable connector, with no direction
            // check.
            DoAssert.IfArgumentNull<SignalPortValue>(item, "item");
            return this.CheckIsWriteable();
        }
        /// <summary>
        /// Tries to removes an item from the object's <see cref="IncomingSignalPorts"/> collection. This operation is not destructive and will be conducted without any shielding of other member variables.
        /// </summary>
        /// <param name="item">The item to be removed.</param>
        /// <returns>An <see cref="ElementCheckResult"/> that can be evaluated in order to determine success or a set of failure reasons.</returns>
        public ElementCheckResult TryRemoveIncomingSignalPort(SignalPortValue item) {
            ElementCheckResult result = CheckRemoveIncomingSignalPort(item);
            // The change notification fires only when the item was actually in the list. An absent
            // item still returns the successful check result.
            if (result && incomingSignalPorts.InternalRemove(item))
            {
                // The removal event carries -1 because the former position is not known here.
                EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(incomingSignalPorts, -1, item);
                this.UpdateAfterListChange<SignalPortValue>(item, null, incomingSignalPorts, args);
            }
            return result;
        }
        /// <summary>
        /// Removes an item from the object's <see cref="IncomingSignalPorts"/> collection. If the item is not valid a corresponding exception will be thrown. This operation is not destructive and will be conducted without any shielding of other member variables.
        /// </summary>
        /// <param name="item">The item to be removed.</param>
        public bool RemoveIncomingSignalPort(SignalPortValue item) {
            ElementCheckResult result = TryRemoveIncomingSignalPort(item);
            if(!(bool)result) { EvaluateResultForException(result); }
            // This returns true when the check passed, even if the item was not in the list.
            return (bool)result;
        }
        #endregion
    }
}
