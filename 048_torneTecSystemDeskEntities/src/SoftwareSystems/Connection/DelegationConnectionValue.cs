using System;
using System.Collections.Generic;
using System.Linq;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Diagrams.Interfaces;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection.Generics;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;

using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection
{
    /// <summary>
    /// Represents a delegation connection. In practice the delegation connection
    /// connects the port of the parent element with a port of one of its parts. Therefore the partner is always a port of a part. If this delegation 
    /// connection is equipped with an occurrence, the delegation connection
    /// behaves like an assembly connection, since both connected ports are supposed to 
    /// provide nearly identical interfaces. It is responsible for the actual connection
    /// and also for checking compatibility (for both, delegation and regular connections).
    /// </summary>
    [Serializable]
    [Persistent]
    [torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.DomainClassInfo]
    public sealed class DelegationConnectionValue : ConnectionValue, IDelegationConnectionInDiagram
    {
        #region private helper functions and fields

        private static RawMessage CreateRootMessageForDelegationConnectionState(PortValue delegationPort, PortValue assemblyPort,
     CheckConnectionResult checkConnectionResult, List<RawMessage> checkConnectionSubMessages)
        {
            return ConnectionGenerics.CreateRootMessageForConnectionState(assemblyPort.Name, delegationPort.Name, checkConnectionResult, checkConnectionSubMessages);
        }

        #endregion

        #region public static functions

        /// <summary>
        /// Gets value indicating whether the passed ports are compatible for delegation connection.
        /// </summary>
        /// <param name="owner">Checking component.</param>
        /// <param name="delegationPort">Port of the component.</param>
        /// <param name="assemblyPort">Port of the part which should be connected.</param>
        /// <returns>Connection result state.</returns>
        public static CheckConnectionResult CheckDelegationConnection1(CompositionValue owner, PortValue delegationPort, PortValue assemblyPort)
        {
            CheckConnectionResult result = new CheckConnectionResult();
            List<RawMessage> checkConnectionSubMessages = new List<RawMessage>();

            //is the parent of the given delegationPort really our owner
            //is the parent of the part owning the given assemblyPort really our owner
            if ((delegationPort == null) || (assemblyPort == null) || (delegationPort.Owner != owner) || (assemblyPort.Owner.Owner != owner))
            {
                // Checked before any interface test: a missing port or ports that belong to another
                // composition are rejected with this state alone and no sub-messages are collected.
                result.PortConnectivity = PortConnectivity.PortHasWrongParent;
                return result;
            }

            // The delegation port is passed in the sender slot and the assembly port in the
            // receiver slot, so the compatibility messages below describe the delegation port's
            // interface.
            result = ConnectionValue.CheckConnection(
                     owner,                                       // Owner
                     delegationPort,                      // SenderPort
                     assemblyPort,              // ReceiverPort
                     AreDelegationConnectionPartnersWithEqualInterfacesCount,                   // PortInterfacesCountTestMethod
                     CheckInterfacesCompatibility1,                       // PortCompatibilityTestMethod
                     checkConnectionSubMessages);                                  // Check Connection sub messages.

            // The root message is built from the same sub-message list the checks filled, so every
            // reason collected during the check ends up under one entry naming both ports; its
            // return value is not used here.
            CreateRootMessageForDelegationConnectionState(delegationPort, assemblyPort, result, checkConnectionSubMessages);
            return result;
        }

        /// <summary>
        /// Indicates whether the number of interfaces is equal for the two given connection partners. Since the
        /// delegation connection always connects two ports of the same type (both provide or both require interfaces)
        /// the number of interfaces must be the same. Otherwise some signals of the software component (which is supposed
        /// to be connected to the delegation port) could not be connected to the internal port.
        /// </summary>
        /// <param name="assemblyPort">First connection partner.</param>
        /// <param name="delegationPort">Second connection partner.</param>
        /// <param name="checkConnectionSubMessages">The check connection sub messages.</param>
        /// <returns>True if the number of interfaces is equal, false otherwise.</returns>
        public static bool AreDelegationConnectionPartnersWithEqualInterfacesCount(PortValue assemblyPort, PortValue delegationPort, List<RawMessage> checkConnectionSubMessages)
        {
            // A port holds at most one interface, so "equal count" reduces to: both have none, or
            // both have one of the same concrete type and the same mode.
            InterfaceValue assemblyInterface = assemblyPort.InterfaceValue;
            InterfaceValue delegationInterface = delegationPort.InterfaceValue;

            if ((assemblyInterface == null) && (delegationInterface == null))
            {
                // Two ports without interfaces count as equal here; the compatibility test then
                // reports them as PortsContainNoInterfaces instead.
                return true;
            }

            // Type and mode must both match because a delegation connection joins two ports of the
            // same direction, unlike an assembly connection, which pairs a required side with a
            // provided one.
            if ((assemblyInterface != null) && (delegationInterface != null) && (assemblyInterface.GetType() == delegationInterface.GetType()) &&
                (assemblyInterface.InterfaceMode == delegationInterface.InterfaceMode))
            {
                return true;
            }

            // A null list lets callers run the check silently; the return value is the same either
            // way.
            if (checkConnectionSubMessages != null)
            {
                // The checks are independent rather than else-if, so a mismatch between two
                // interface kinds, for example client-server against sender-receiver, adds one
                // message for each kind involved.
                if ((assemblyInterface is ClientServerInterfaceValue) || (delegationInterface is ClientServerInterfaceValue))
                {
                    checkConnectionSubMessages.Add(new UnableToConnectPortsWithDifferentNumberOfClientServerInterfacesMessage());
                }

                if ((assemblyInterface is SenderReceiverInterfaceValue) || (delegationInterface is SenderReceiverInterfaceValue))
                {
                    checkConnectionSubMessages.Add(new UnableToConnectPortsWithDifferntNumberOfSenderReceiverInterfacesMessage());
                }

                if ((assemblyInterface is ModeSwitchInterfaceValue) || (delegationInterface is ModeSwitchInterfaceValue))
                {
                    checkConnectionSubMessages.Add(new UnableToConnectPortsWithDifferentNumberOfModeSwitchInterfacesMessage());
                }

                if ((assemblyInterface is CalibrationInterfaceValue) || (delegationInterface is CalibrationInterfaceValue))
                {
                    checkConnectionSubMessages.Add(new UnableToConnectPortsWithDifferentNumberOfCalibrationInterfacesMessage());
                }
            }
            return false;
        }

        /// <summary>
        /// Indicates whether the two connection partners are compatible. Compatibility means that one connection
        /// partner has only required and the other has only provides interfaces. Additional the interfaces which
        /// are required from the first has to be provided from the second. Means each required operation type
        /// and data type has to be provided.
        /// If all interfaces are identical, this test can be skipped.
        /// </summary>
        /// <param name="senderPort">First connection partner.</param>
        /// <param name="receiverPort">Second connection partner.</param>
        /// <param name="checkConnectionSubMessages">The check connection sub messages.</param>
        /// <returns>True if this port is compatible with the given other port, false otherwise.</returns>
        public static CheckConnectionResult CheckInterfacesCompatibility1(PortValue senderPort, PortValue receiverPort, List<RawMessage> checkConnectionSubMessages)
        {
            CheckConnectionResult result = new CheckConnectionResult();
            InterfaceValue senderInterface = senderPort.InterfaceValue;
            InterfaceValue receiverInterface = receiverPort.InterfaceValue;

            // Three outcomes are decided here, cheapest first: no interfaces on either side, then
            // a kind or mode mismatch, then the finer type-equal and compatible tests.
            if ((senderInterface == null) && (receiverInterface == null))
            {
                result.PortConnectivity = PortConnectivity.PortsContainNoInterfaces;
            }
            else
            {
                if ((senderInterface == null) || (receiverInterface == null))
                {
                    result.PortConnectivity = PortConnectivity.PortsHaveIncompatibleInterfaces;
                }
                else if ((senderInterface.GetType() != receiverInterface.GetType()) ||
                         (senderInterface.InterfaceMode != receiverInterface.InterfaceMode))
                {
                    result.PortConnectivity = PortConnectivity.PortsHaveIncompatibleInterfaces;
                }
                else
                {
                    // The state is set optimistically and then lowered step by step: type-equal,
                    // then compatible, then incompatible, so the last assignment reached is the
                    // result.
                    result.PortConnectivity = PortConnectivity.PortsHaveTypeEqualInterfaces;

                    // Is port an exact match?
                    if (!senderPort.HasCompatibleInterfaceForReceiver(receiverInterface, InterfaceValue.AreTypeEqualConnectionPartners))
                    {
                        result.PortConnectivity = PortConnectivity.PortsHaveCompatibleInterfaces;
                        // No. Now we need to check compatibility.
                        if (!senderPort.HasCompatibleInterfaceForReceiver(receiverInterface, InterfaceValue.AreCompatibleConnectionPartners))
                        {
                            // Only this deepest failure adds a sub-message; the earlier
                            // incompatible states return without an explanation.
                            result.PortConnectivity = PortConnectivity.PortsHaveIncompatibleInterfaces;
                            if (checkConnectionSubMessages != null)
                            {
                                // The message names the missing counterpart from the sender's
                                // point of view: a sender interface that is not Required gets the
                                // server, sender, mode-sender or calibration-sender message, and a
                                // Required one gets the client or receiver counterpart.
                                if (senderInterface is ClientServerInterfaceValue)
                                {
                                    if (senderInterface.InterfaceMode != InterfaceClass.Required)
                                        checkConnectionSubMessages.Add(new NoCompatibleServerAvailableMessage(senderInterface.ToString()));
                                    else
                                        checkConnectionSubMessages.Add(new NoCompatibleClientAvailableMessage(senderInterface.ToString()));
                                }
                                else if (senderInterface is SenderReceiverInterfaceValue)
                                {
                                    if (senderInterface.InterfaceMode != InterfaceClass.Required)
                                        checkConnectionSubMessages.Add(new NoCompatibleSenderAvailableMessage(senderInterface.ToString()));
                                    else
                                        checkConnectionSubMessages.Add(new NoCompatibleReceiverAvailableMessage(senderInterface.ToString()));
                                }
                                else if (senderInterface is ModeSwitchInterfaceValue)
                                {
                                    if (senderInterface.InterfaceMode != InterfaceClass.Required)
                                        checkConnectionSubMessages.Add(new NoCompatibleModeSenderAvailableMessage(senderInterface.ToString()));
                                    else
                                        checkConnectionSubMessages.Add(new NoCompatibleModeReceiverAvailableMessage(senderInterface.ToString()));
                                }
                                else if (senderInterface is CalibrationInterfaceValue)
                                {
                                    if (senderInterface.InterfaceMode != InterfaceClass.Required)
                                        checkConnectionSubMessages.Add(new NoCompatibleCalibrationSenderAvailableMessage(senderInterface.ToString()));
                                    else
                                        checkConnectionSubMessages.Add(new NoCompatibleCalibrationReceiverAvailableMessage(senderInterface.ToString()));
                                }
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Determines whether the the specified assembly port is already connected to the specified delegation port
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="assemblyPort">The assembly port.</param>
        /// <param name="delegationPort">The delegation port.</param>
        /// <returns></returns>
        public static bool PortsAreAlreadyConnected(CompositionValue owner, PortValue assemblyPort, PortValue delegationPort)
        {
            foreach (DelegationConnectionValue conn in owner.DelegationConnections)
            {
                // The test is order-independent, so a connection is found whichever end each port
                // sits on; with no delegation connections the result is false.
                if (conn.IsConnectionEnd(assemblyPort) && conn.IsConnectionEnd(delegationPort))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks if a needed client port is already taken by another connection.
        /// </summary>
        internal static bool CheckClientAlreadyInUse(CompositionValue owner, PortValue port)
        {
            // A null port is treated as not in use instead of failing.
            if ((port != null) && port.IsServerIncluded && owner.IsPortUsedInConnection(port))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks if a needed mode switch port (receiver) is already taken by another connection.
        /// </summary>
        internal static bool CheckModeReceiverAlreadyInUse(CompositionValue owner, PortValue port)
        {
            InterfaceValue requiringInterface = (port != null) ? port.InterfaceValue : null;
            // Only a required mode-switch port counts as taken; provided mode-switch ports may be
            // used by several connections.
            return (requiringInterface is ModeSwitchInterfaceValue) &&
                requiringInterface.InterfaceMode == InterfaceClass.Required &&
                owner.IsPortUsedInConnection(port);
        }

        /// <summary>
        /// Checks if a needed calibration port (receiver) is already taken by another connection.
        /// </summary>
        /// <returns></returns>
        internal static bool CheckCalibrationReceiverAlreadyInUse(CompositionValue owner, PortValue port)
        {
            InterfaceValue requiringInterface = (port != null) ? port.InterfaceValue : null;
            return (requiringInterface is CalibrationInterfaceValue) &&
                requiringInterface.InterfaceMode == InterfaceClass.Required &&
                owner.IsPortUsedInConnection(port);
        }

        /// <summary>
        /// Determines whether a delegation connection can be made to the specified delegation port or not
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="delegationPort">The delegation port.</param>
        /// <param name="assemblyPort">The assembly port.</param>
        /// <param name="createdConnection">The created connection.</param>
        /// <returns></returns>
        public static bool TryDelegationConnection(CompositionValue owner, PortValue delegationPort, PortValue assemblyPort,
            out DelegationConnectionValue createdConnection)
        {
            // This relies on an implicit conversion from CheckConnectionResult to bool, which
            // decides what counts as a successful check.
            if (CheckDelegationConnection1(owner, delegationPort, assemblyPort))
            {
                createdConnection = new DelegationConnectionValue(owner, delegationPort, assemblyPort);
                return true;
            }
            // The out parameter is always assigned, and null means nothing was created.
            createdConnection = null;
            return false;
        }

        /// <summary>
        /// Connects the ports.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="delegationPort">The delegation port.</param>
        /// <param name="assemblyPort">The assembly port.</param>
        /// <returns></returns>
        public static DelegationConnectionValue ConnectPorts(CompositionValue owner, PortValue delegationPort, PortValue assemblyPort)
        {
            DelegationConnectionValue newConnection = null;
            if (TryDelegationConnection(owner, delegationPort, assemblyPort, out newConnection))
            {
                return newConnection;
            }
            else
            {
                // Both port names are dereferenced here, so null ports surface as a null reference
                // error, not as this exception.
                throw new IncompatiblePortsException(delegationPort.Name, assemblyPort.Name);
            }
        }

        #endregion

        #region crud functions

        /// <summary>
        /// Intended to make the ORM able to work efficiently.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private DelegationConnectionValue() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DelegationConnectionValue"/> class.
        /// </summary>
        /// <param name="name">The name of the new element.</param>
        /// <param name="owner">Element's owner.</param>
        private DelegationConnectionValue(string name, CompositionValue owner)
            : base(name, owner) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="DelegationConnectionValue"/> class.
        /// </summary>
        /// <param name="source">The source element for deep copy.</param>
        /// <param name="copyProtocol">The copy protocol</param>
        private DelegationConnectionValue(DelegationConnectionValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol) { }

        /// <summary>
        /// No check is made here; callers go through TryDelegationConnection or ConnectPorts to get
        /// the compatibility test first.
        /// </summary>
        internal DelegationConnectionValue(CompositionValue owner, PortValue delegationPort, PortValue assemblyPort)
            : base(owner, delegationPort, assemblyPort) { }

        internal static DelegationConnectionValue CreateNew(CompositionValue owner, DelegationConnection libraryElement)
        {
            // A unique default name is taken in the owner's namespace from the library element's
            // name before the object exists, so the new connection never collides with a sibling.
            string name = Namespace.CreateNewDefaultName(owner, null, libraryElement.Name);
            DelegationConnectionValue result = new DelegationConnectionValue(name, owner);
            // The link must be set before synchronizing, since SynchronizeFromLibrary reads from
            // the linked library element.
            result.LibraryElementLink = libraryElement;
            result.SynchronizeFromLibrary();
            return result;
        }

        #endregion

        #region public properties

        /// <summary>
        /// The delegation port end or in other terms inner port end.
        /// </summary>
        /// <value>The delegation port end.</value>
        [UncheckedGetter]
        public PortValue DelegationPortEnd
        {
            // The delegation end is stored in the base class's first end, matching the order the
            // internal constructor passes the ports to the base constructor.
            get { return FirstEnd; }
            internal set { FirstEnd = value; }
        }

        /// <summary>
        /// The assembly port end or in other terms outer port end.
        /// </summary>
        /// <value>The assembly port end.</value>
        [UncheckedGetter]
        public PortValue AssemblyPortEnd
        {
            // The assembly end is stored in the base class's second end.
            get { return SecondEnd; }
            internal set { SecondEnd = value; }
        }

        #endregion

        #region public methods

        /// <summary>
        /// Checks whether this connection is valid.
        /// </summary>
        /// <returns>
        /// The result of the check.
        /// </returns>
        public override CheckConnectionResult CheckConnection()
        {
            PortValue delegationPort = null;
            PortValue assemblyPort = null;
            // The owner of a delegation connection is always expected to be a composition; any
            // other owner makes this cast throw.
            CompositionValue owner = (CompositionValue)Owner;

            if (AssemblyPortEnd != null)
            {
                assemblyPort = AssemblyPortEnd;
            }

            if (DelegationPortEnd != null)
            {
                delegationPort = DelegationPortEnd;
            }

            // The result is cached so it can be read later without running the check again.
            LastCheckConnectionResult = CheckDelegationConnection1(owner, delegationPort, assemblyPort);
            return LastCheckConnectionResult;
        }

        /// <summary>
        /// Creates a deep copy of the entity hierarchy and uses the <paramref name="copyProtocol"/> to solve references
        /// </summary>
        /// <param name="copyProtocol">The protocol of this deep copy. Use it to solve references issues.</param>
        /// <returns>The copy of the entity.</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returning the copy already recorded in the protocol keeps shared references shared
            // and stops endless recursion on cyclic graphs.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            DelegationConnectionValue copy = new DelegationConnectionValue(this, copyProtocol);
            // The copy is made outside the ORM's own creation path, so it is initialized
            // explicitly before use.
            copy.InitializeByORMapper();
            return copy;
        }

        /// <summary>
        /// removes the connection.
        /// </summary>
        protected override void RemoveConnection()
        {
            ((CompositionValue)Owner).RemoveDelegationConnection(this);
        }

        /// <summary>
        /// Synchronizes value object referenes to value objects by synchronizing the elements with the same ID in 
        /// a local lookup list.
        /// </summary>
        /// <returns>A list of all SynchronizeObjectReferences messages.</returns>
        public override List<ElementCheckResult> SynchronizeObjectReferences()
        {
            List<ElementCheckResult> result = base.SynchronizeObjectReferences();

            DelegationConnection linkedLibraryElement = (DelegationConnection)this.LibraryElementLink;
            // Synchronization is skipped unless the library connection and all of its ends
            // resolve; otherwise the ends already set on this value object stay as they are.
            if ((linkedLibraryElement != null) && (linkedLibraryElement.AssemblyPortEnd.SoftwareComponent != null) &&
                (linkedLibraryElement.FirstEnd.Port != null) && (linkedLibraryElement.SecondEnd.Port != null))
            {
                CompositionValue owner = (CompositionValue)this.Owner;

                // Do not try to synchronize anything which is 'invalid' (ugly, in fact MVC is needed here...).
                // By definition, any connection with a top-level port as end is OK. So we just do not check
                // for these anymore.

                // Resolve the AssemblyPortEnd.
                SoftwareComponentValue componentSide = owner.ComponentValues.First(item => item.PartElementLink == linkedLibraryElement.AssemblyPortEnd.SoftwareComponent.Target);
                // First() throws when no matching part or port exists on the owner, so the library
                // and value trees must already be in step when this runs.
                this.SetSecondEnd(componentSide.PortValues.First(item => item.LibraryElementLink == linkedLibraryElement.SecondEnd.Port.Target), false);                

                // Resolve the DelegationPortEnd.
                this.SetFirstEnd(owner.PortValues.First(item => item.LibraryElementLink == linkedLibraryElement.FirstEnd.Port.Target), false);
            }
            return result;
        }

        /// <summary>
        /// Synchronizes this value-object from the linked library object into this value-object.
        /// </summary>
        protected override List<ElementCheckResult> InternalSynchronizeFromLibrary()
        {
            List<ElementCheckResult> result = base.InternalSynchronizeFromLibrary();
            return result;
        }

        /// <summary>
        /// Creates the domain class info for this type
        /// </summary>
        /// <returns></returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo classinfo = base.CreateDomainClassInfo();

            return classinfo;
        }

        /// <summary>
        /// Gets the domain class info object for this instance.
        /// Should be used instead of the covariant method GetClassInfo() 
        /// to reduce the new slots in the derived classes in
        /// case of covariant redefinitions.
        /// </summary>
        /// <returns></returns>
        protected override DomainClassInfo GetDomainClassInfo()
        {
            // The class info is built lazily once per type and shared by all instances; the check
            // is not locked, so concurrent first calls may each build one.
            if (staticClassInfo == null)
            {
                staticClassInfo = CreateDomainClassInfo();
            }
            return staticClassInfo;
        }
        private static DomainClassInfo staticClassInfo;
        static readonly int OpenAccessEnhancedInheritedFieldCount;
        static readonly int OpenAccessEnhancedSlotCount;
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int index) {
            // This class adds no persistent fields of its own, so every index is handed on to the
            // base class.
            switch (index - OpenAccessEnhancedInheritedFieldCount) {
            }
            base.OpenAccessEnhancedReplaceField(index);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int index) {
            switch (index - OpenAccessEnhancedInheritedFieldCount) {
            }
            base.OpenAccessEnhancedProvideField(index);
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int index) {
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        static DelegationConnectionValue() {
            OpenAccessEnhancedSlotCount = 0;
            // Field indexes of this class start after all fields managed by ConnectionValue; with
            // no own fields the total below equals the inherited count.
            OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ConnectionValue.OpenAccessEnhancedGetManagedFieldCount();
            System.Reflection.FieldInfo[] fields = new System.Reflection.FieldInfo[0];
            System.Type baseClass = typeof(torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ConnectionValue);
            // The type is registered with OpenAccess once, when the type is first used, together
            // with a prototype made by the parameterless constructor.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.Connection.DelegationConnectionValue), fields, baseClass, new torneTec.SystemDesk.Entities.SoftwareSystems.Connection.DelegationConnectionValue());
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return 0 + OpenAccessEnhancedInheritedFieldCount;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, object changesOwner) {
            // Instances created by the ORM come from the parameterless constructor and then get
            // their state manager and flags, so no domain constructor logic runs for loaded
            // objects.
            torneTec.SystemDesk.Entities.SoftwareSystems.Connection.DelegationConnectionValue instance = new torneTec.SystemDesk.Entities.SoftwareSystems.Connection.DelegationConnectionValue();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            torneTec.SystemDesk.Entities.SoftwareSystems.Connection.DelegationConnectionValue instance = new torneTec.SystemDesk.Entities.SoftwareSystems.Connection.DelegationConnectionValue();
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone() {
            torneTec.SystemDesk.Entities.SoftwareSystems.Connection.DelegationConnectionValue clone = (torneTec.SystemDesk.Entities.SoftwareSystems.Connection.DelegationConnectionValue) base.OpenAccessEnhancedMemberwiseClone();
            return clone;
        }
        #endregion
    }
}
