using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection {
    /// <summary>
    /// Class for value entities of type torneTec.SystemDesk.Entities.SoftwareSystems.Connection.AssemblyConnection
    /// </summary>
    [DomainClassInfo]
    [Serializable]
    [Telerik.OpenAccess.Persistent]
    public class AssemblyConnectionValue : ConnectionValue, torneTec.SystemDesk.Entities.Diagrams.Interfaces.IAssemblyConnectionInDiagram
    {
        /// <summary>
        /// Helper method for CreateRootMessageForAssemblyConnectionState.
        /// </summary>
        private static torneTec.SystemDesk.Core.RawMessage CreateRootMessageForAssemblyConnectionState(torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortValue firstPort,
                                                                                                      torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortValue secondPort,
                                                                                                      CheckConnectionResult checkConnectionResult,
                                                                                                      List<torneTec.SystemDesk.Core.RawMessage> checkConnectionSubMessages)
        {
            return torneTec.SystemDesk.Entities.SoftwareSystems.Connection.Generics.ConnectionGenerics.CreateRootMessageForConnectionState(firstPort.Name,
                                                                                                                                         secondPort.Name,
                                                                                                                                         checkConnectionResult,
                                                                                                                                         checkConnectionSubMessages);
        }

        /// <summary>
        /// Checks whether the receiver port and the sender port can be connected by a new AssemblyConnection.
        /// </summary>
        /// <param name="owner">The Owner of the AssemblyConnection</param>
        /// <param name="senderPort">The sender port can be a force sender port or a sender port.</param>
        /// <param name="receiverPort">The receiver port can be a force receiver port or a receiver port.</param>        
        /// <returns>%True% means that the two Ports are able to get connected.</returns>
        public static CheckConnectionResult CheckAssemblyConnection(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue owner, Port.PortValue senderPort, Port.PortValue receiverPort)
        {
            CheckConnectionResult Result = new CheckConnectionResult();
            List<torneTec.SystemDesk.Core.RawMessage> checkConnectionSubMessages = null;
            checkConnectionSubMessages = new List<torneTec.SystemDesk.Core.RawMessage>();

            // If the first argument carries the Required side, the two ports are swapped. Later
            // checks and the root message therefore always see the providing port first.
            if (senderPort.InterfaceValue != null && senderPort.InterfaceValue.InterfaceMode == torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Required)
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortValue pv = senderPort;
                senderPort = receiverPort;
                receiverPort = pv;
            }            
            // Both ports must sit on components directly owned by this composition. Otherwise the
            // check stops with PortHasWrongParent, and the interface tests and message creation
            // are never run.
            if (senderPort.Owner.Owner != owner || receiverPort.Owner.Owner != owner)
            {
                Result.PortConnectivity = PortConnectivity.PortHasWrongParent;
                return Result;
            }
            // The generic connection check receives the assembly-specific count test and
            // compatibility test as delegates. The port order fixed above is passed on unchanged.
            Result = ConnectionValue.CheckConnection(owner,
                                                    senderPort, receiverPort,
                                                    new PortInterfacesCountTestMethod(AreAssemblyConnectionPartnersWithEqualInterfacesCount),
                                                    new PortCompatibilityTestMethod(CheckInterfacesCompatibility),
                                                    checkConnectionSubMessages);
            CreateRootMessageForAssemblyConnectionState(senderPort, receiverPort, Result, checkConnectionSubMessages);

            return Result;            
        }

        /// <summary>
        /// Checks if the two ports have equal number of interfaces
        /// </summary>
        /// <param name="firstPort">The first Port</param>
        /// <param name="secondPort">The second Port</param>
        /// <param name="checkConnectionSubMessages">Sub messages created by the checking</param>
        /// <returns>If it returns true, the given ports have equal number of interfaces</returns>        
        public static bool AreAssemblyConnectionPartnersWithEqualInterfacesCount(torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortValue firstPort,
                                                                                 torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortValue secondPort,
                                                                                 List<torneTec.SystemDesk.Core.RawMessage> checkConnectionSubMessages)
        {
            Interface.InterfaceValue iv1 = firstPort.InterfaceValue;
            Interface.InterfaceValue iv2 = secondPort.InterfaceValue;
            // Two ports without any interface count as a matching pair.
            // CheckInterfacesCompatibility then reports PortsContainNoInterfaces for them.
            if (iv1 == null && iv2 == null)
               return true;
            // A match needs the same concrete interface class on both sides and opposite modes,
            // for example Provided against Required. Two Provided interfaces of one class do not
            // match.
            if (iv1 != null && iv2 != null && iv1.GetType() == iv2.GetType())
            {
                if (iv1.InterfaceMode != iv2.InterfaceMode)
                    return true;
            }
            // The message list is optional; passing null suppresses messages. At most one message
            // is added, chosen by the first interface kind found on either port in the order
            // client-server, sender-receiver, mode switch, calibration.
            if (checkConnectionSubMessages != null)
            {
                if (iv1 is Interface.ClientServerInterfaceValue || iv2 is Interface.ClientServerInterfaceValue)
                    checkConnectionSubMessages.Add(new torneTec.SystemDesk.Entities.SoftwareSystems.Messages.UnableToConnectPortsWithDifferentNumberOfClientServerInterfacesMessage());
                else if (iv1 is Interface.SenderReceiverInterfaceValue || iv2 is Interface.SenderReceiverInterfaceValue)
                    checkConnectionSubMessages.Add(new torneTec.SystemDesk.Entities.SoftwareSystems.Messages.UnableToConnectPortsWithDifferntNumberOfSenderReceiverInterfacesMessage());
                else if (iv1 is Interface.ModeSwitchInterfaceValue || iv2 is Interface.ModeSwitchInterfaceValue)
                    checkConnectionSubMessages.Add(new torneTec.SystemDesk.Entities.SoftwareSystems.Messages.UnableToConnectPortsWithDifferentNumberOfModeSwitchInterfacesMessage());
                else if (iv1 is Interface.CalibrationInterfaceValue || iv2 is Interface.CalibrationInterfaceValue)
                    checkConnectionSubMessages.Add(new torneTec.SystemDesk.Entities.SoftwareSystems.Messages.UnableToConnectPortsWithDifferentNumberOfCalibrationInterfacesMessage());
            }   
            // This is also reached when exactly one port has an interface, and when both have one
            // but of different classes.
            return false;
        }

        /// <summary>
        /// Check the current compatibility of interfaces for two <see cref="Port.PortValue"/>
        /// </summary>
        /// <param name="firstPort">The first <see cref="Port.PortValue"/></param>
        /// <param name="secondPort">The second <see cref="Port.PortValue"/></param>
        /// <param name="checkConnectionSubMessages">Sub messages created by the checking</param>        
        public static CheckConnectionResult CheckInterfacesCompatibility(torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortValue firstPort,
                                                                   torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortValue secondPort, List<torneTec.SystemDesk.Core.RawMessage> checkConnectionSubMessages)
        {        
            CheckConnectionResult Result = new CheckConnectionResult();
            torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortValue senderPort = firstPort;
            torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortValue receiverPort = secondPort;
            
            // The same Required-first swap as in CheckAssemblyConnection is applied here. The
            // method can then be called directly with the ports in either order.
            if (senderPort.InterfaceValue != null && senderPort.InterfaceValue.InterfaceMode == torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Required)
            {
                senderPort = secondPort;
                receiverPort = firstPort;
            }

            Interface.InterfaceValue senderInterface = senderPort.InterfaceValue;
            Interface.InterfaceValue receiverInterface = receiverPort.InterfaceValue;

            // The checks run from the cheapest to the most detailed. No interfaces gives
            // PortsContainNoInterfaces. Exactly one interface, different classes, or equal modes
            // each give PortsHaveIncompatibleInterfaces.
            if (senderInterface == null && receiverInterface == null)
            {
                Result.PortConnectivity = PortConnectivity.PortsContainNoInterfaces;
                return Result;
            }
            if (senderInterface == null || receiverInterface == null)
            {
                Result.PortConnectivity = PortConnectivity.PortsHaveIncompatibleInterfaces;
                return Result;
            }
            if (senderInterface.GetType() != receiverInterface.GetType())
            {
                Result.PortConnectivity = PortConnectivity.PortsHaveIncompatibleInterfaces;
                return Result;
            }
            if (senderInterface.InterfaceMode == receiverInterface.InterfaceMode)
            {
                Result.PortConnectivity = PortConnectivity.PortsHaveIncompatibleInterfaces;
                return Result;
            }
            // Results are tried from strongest to weakest. Type-equal partners keep
            // PortsHaveTypeEqualInterfaces. If they are not type-equal, the result falls back to
            // PortsHaveCompatibleInterfaces, and to PortsHaveIncompatibleInterfaces when that test
            // fails as well.
            Result.PortConnectivity = PortConnectivity.PortsHaveTypeEqualInterfaces;

            if (!senderPort.HasCompatibleInterfaceForReceiver(receiverInterface, Interface.InterfaceValue.AreTypeEqualConnectionPartners, null))
            {
                Result.PortConnectivity = PortConnectivity.PortsHaveCompatibleInterfaces;

                if (!senderPort.HasCompatibleInterfaceForReceiver(receiverInterface, Interface.InterfaceValue.AreCompatibleConnectionPartners, null))
                {
                    Result.PortConnectivity = PortConnectivity.PortsHaveIncompatibleInterfaces;
                    if (checkConnectionSubMessages != null)
                    {
                        // The message names the side that has no partner. If the sender interface
                        // is not Provided, the message says no server, sender or receiver partner
                        // is available for the matching interface kind; if it is Provided, the
                        // client-side variant is used.
                        if (senderInterface is Interface.ClientServerInterfaceValue)
                        {
                            checkConnectionSubMessages.Add(senderInterface.InterfaceMode != Interface.InterfaceClass.Provided ? 
                                             (torneTec.SystemDesk.Core.RawMessage)new torneTec.SystemDesk.Entities.SoftwareSystems.Messages.NoCompatibleServerAvailableMessage(senderInterface.ToString()) :
                                             (torneTec.SystemDesk.Core.RawMessage)new torneTec.SystemDesk.Entities.SoftwareSystems.Messages.NoCompatibleClientAvailableMessage(senderInterface.ToString()));
                        }
                        else if (senderInterface is Interface.SenderReceiverInterfaceValue)
                        {
                            checkConnectionSubMessages.Add(senderInterface.InterfaceMode != Interface.InterfaceClass.Provided ?
                                             (torneTec.SystemDesk.Core.RawMessage)new torneTec.SystemDesk.Entities.SoftwareSystems.Messages.NoCompatibleSenderAvailableMessage(senderInterface.ToString()) :
                                             (torneTec.SystemDesk.Core.RawMessage)new torneTec.SystemDesk.Entities.SoftwareSystems.Messages.NoCompatibleReceiverAvailableMessage(senderInterface.ToString()));
                        }
                        else if (senderInterface is Interface.ModeSwitchInterfaceValue)
                        {
                            checkConnectionSubMessages.Add(senderInterface.InterfaceMode != Interface.InterfaceClass.Provided ?
                                             (torneTec.SystemDesk.Core.RawMessage)new torneTec.SystemDesk.Entities.SoftwareSystems.Messages.NoCompatibleModeSenderAvailableMessage(senderInterface.ToString()) :
                                             (torneTec.SystemDesk.Core.RawMessage)new torneTec.SystemDesk.Entities.SoftwareSystems.Messages.NoCompatibleModeReceiverAvailableMessage(senderInterface.ToString()));
                        }
                        else if (senderInterface is Interface.CalibrationInterfaceValue)
                        {
                            checkConnectionSubMessages.Add(senderInterface.InterfaceMode != Interface.InterfaceClass.Provided ?
                                             (torneTec.SystemDesk.Core.RawMessage)new torneTec.SystemDesk.Entities.SoftwareSystems.Messages.NoCompatibleCalibrationSenderAvailableMessage(senderInterface.ToString()) :
                                             (torneTec.SystemDesk.Core.RawMessage)new torneTec.SystemDesk.Entities.SoftwareSystems.Messages.NoCompatibleCalibrationReceiverAvailableMessage(senderInterface.ToString()));
                        }
                    }
                    return Result;
                }
            }
            return Result;
        }

        /// <summary>
        /// Check if two <see cref="PortValue"/>s are already connected within the passed
        /// <see cref="CompositionValue"/>
        /// </summary>
        /// <param name="owner">The <see cref="CompositionValue"/> in which the connection shall be checked</param>
        /// <param name="firstPort">The first <see cref="PortValue"/></param>
        /// <param name="secondPort">The second <see cref="PortValue"/></param>
        public static bool PortsAreAlreadyConnected(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue owner, torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortValue firstPort, torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortValue secondPort)
        {
            // A connection counts as existing between the two ports if both are ends of it, in
            // either order.
            foreach (AssemblyConnectionValue ac in owner.AssemblyConnections)
            {
                if (ac.IsConnectionEnd(firstPort) && ac.IsConnectionEnd(secondPort))
                {
                    return true;
                }
            }
            return false;
        }


        internal static bool CheckClientAlreadyInUse(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue owner, torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortValue port)
        {
            // A port is treated as in use only when it includes a client and the composition
            // already uses it in a connection. A null port gives false.
            if (port != null && 
                port.IsClientIncluded &&
                owner.IsPortUsedInConnection(port))
            {
                return true;
            }
            return false;
        }

        internal static bool CheckModeReceiverAlreadyInUse(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue owner, torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortValue port)
        {
            Interface.InterfaceValue interfaceValue = port != null ? port.InterfaceValue : null;
            // Only a Required mode-switch port that is already used in a connection counts. A null
            // port or a port without an interface gives false.
            return interfaceValue is Interface.ModeSwitchInterfaceValue &&
                   interfaceValue.InterfaceMode == Interface.InterfaceClass.Required &&
                   owner.IsPortUsedInConnection(port);
        }

        internal static bool CheckCalibrationReceiverAlreadyInUse(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue owner, torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortValue port)
        {
            Interface.InterfaceValue interfaceValue = port != null ? port.InterfaceValue : null;
            // This is the same rule as for mode receivers, applied to Required calibration ports.
            return interfaceValue is Interface.CalibrationInterfaceValue &&
                   interfaceValue.InterfaceMode == Interface.InterfaceClass.Required &&                   
                   owner.IsPortUsedInConnection(port);
        }

        /// <summary>
        /// Checks whether two <see cref="Port.PortValue" /> can be assembly connected, and if so creates an <see cref="AssemblyConnectionValue" />.
        /// </summary>
        /// <param name="owner">The owner of the new <see cref="AssemblyConnectionValue" />.</param>
        /// <param name="sender">A <see cref="Port.PortValue" /></param>
        /// <param name="receiver">The second <see cref="Port.PortValue" />.</param>
        /// <param name="createdConnection">The assembly connection.</param>
        /// <returns>True if the two ports are connectable by an assembly connection.</returns>
        public static bool TryAssemblyConnection(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue owner, torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortValue sender, torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortValue receiver,
                                    out AssemblyConnectionValue createdConnection)
        {
            // This relies on CheckConnectionResult converting to bool. The connection is created
            // only when that conversion yields true, and createdConnection is null otherwise.
            if (CheckAssemblyConnection(owner, sender, receiver))
            {
                createdConnection = new AssemblyConnectionValue(owner, sender, receiver);
                return true;
            }
            else
            {
                createdConnection = null;
                return false;
            }
        }

        /// <summary>
        /// Tries to connect the two <see cref="Port.PortValue" />s and throws an exception if the ports are not connectable
        /// </summary>
        /// <param name="owner">The owner of the new <see cref="AssemblyConnectionValue" />.</param>
        /// <param name="firstPort">The <see cref="Port.PortValue" /> of the <see cref="AssemblyConnectionValue" />'s first end.</param>
        /// <param name="secondPort">The <see cref="Port.PortValue" /> of the <see cref="AssemblyConnectionValue" />'s second end.</param>        
        /// <returns>The newly created assembly connection.</returns>
        public static AssemblyConnectionValue ConnectPorts(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue owner,
                                   torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortValue firstPort,
                                   torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortValue secondPort)
        {
            AssemblyConnectionValue createdAssemblyConnection;
            if (TryAssemblyConnection(owner,
                                          firstPort,
                                          secondPort,
                                          out createdAssemblyConnection))
                return createdAssemblyConnection;            
            else
                throw new torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions.IncompatiblePortsException(firstPort.Name, secondPort.Name);
        }

        [Obsolete("Only ORM purposes")]
        protected AssemblyConnectionValue() { /* Needed for the ORM Mapper. */
        }
        
        /// <summary>
        /// This method initializes a new instance of class <see cref="AssemblyConnectionValue"/> with a copy of the instrinsic values of <paramref name="source"/>. 
        /// </summary>
        /// <param name="source">Source <see cref="AssemblyConnectionValue"/>. Must be an <see cref="AssemblyConnectionValue"/>.</param>            
        /// <param name="copyProtocol"><see cref="ICopyProtocol"/> for recursive copy operations.</param>
        protected AssemblyConnectionValue(AssemblyConnectionValue source, ICopyProtocol copyProtocol) : base(source, copyProtocol)
        {
            
            // Each detail list is deep copied through the shared copy protocol. An element reached
            // twice during one copy operation maps to a single copy.
            this.encryption = source.encryption.DeepCopy(copyProtocol) as EntityList<EncryptionDetailValue>;
            this.maxTransferTime = source.maxTransferTime.DeepCopy(copyProtocol) as EntityList<MaxTransferTimeDetailValue>;
            this.reliability = source.reliability.DeepCopy(copyProtocol) as EntityList<ReliabilityDetailValue>;
            this.integrityCheck = source.integrityCheck.DeepCopy(copyProtocol) as EntityList<IntegrityCheckDetailValue>;
            this.maxJitter = source.maxJitter.DeepCopy(copyProtocol) as EntityList<MaxJitterDetailValue>;
            
            // The copied lists still point to the source as their owner until this is called.
            // Ownership checks and change notifications would target the wrong element without it.
            this.encryption.UpdateEntityListOwnerAfterCopy(this);
            this.maxTransferTime.UpdateEntityListOwnerAfterCopy(this);
            this.reliability.UpdateEntityListOwnerAfterCopy(this);
            this.integrityCheck.UpdateEntityListOwnerAfterCopy(this);
            this.maxJitter.UpdateEntityListOwnerAfterCopy(this);
        }

        /// <summary>
        /// Constructor for new <see cref="AssemblyConnectionValue" /> connecting two <see cref="Port.PortValue" />s
        /// </summary>
        /// <param name="owner">The <see cref="SoftwareComponent.CompositionValue" /> of this <see cref="AssemblyConnectionValue" />.</param>
        /// <param name="firstPort">A <see cref="Port.PortValue" /> of this connection</param>
        /// <param name="secondPort">Another <see cref="Port.PortValue" /> of this connection</param>
        private AssemblyConnectionValue(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue owner, Port.PortValue firstPort, Port.PortValue secondPort)
            : base(owner, firstPort, secondPort)
        {
            InitializeByConstructor();
        }

        /// <summary>
        /// Constructor for new <see cref="AssemblyConnectionValue" />
        /// </summary>
        /// <param name="name">The object name of this <see cref="AssemblyConnectionValue" />.</param>
        /// <param name="owner">The <see cref="SoftwareComponent.CompositionValue" /> of this <see cref="AssemblyConnectionValue" />.</param>
        private AssemblyConnectionValue(string name, torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue owner)
            : base(name, owner)
        {
            InitializeByConstructor();
        }

        internal static AssemblyConnectionValue CreateNew(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue owner, AssemblyConnection libraryElement)
        {
            // The default name is derived from the library element's name and made unique within
            // the owner.
            string nameOfConnection = Namespace.CreateNewDefaultName(owner, null, libraryElement.Name);
            AssemblyConnectionValue newConnection = new AssemblyConnectionValue(nameOfConnection, owner);
            // The library link must be set before synchronizing, because synchronization reads the
            // detail lists of the linked library element.
            newConnection.LibraryElementLink = libraryElement;
            newConnection.SynchronizeFromLibrary();
            return newConnection;
        }

        /// <summary>
        /// Method to check the connection of both ports of an <see cref="AssemblyConnectionValue" />.
        /// </summary>
        /// <returns>Returns the <see cref="CheckConnectionResult" /> of this <see cref="AssemblyConnectionValue" /></returns>
        public override CheckConnectionResult CheckConnection()
        {
            torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue comp = Owner as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue;
            Port.PortValue first = this.FirstAssemblyEnd;
            Port.PortValue second = this.SecondAssemblyEnd;
            // The Required end is moved to the second position before checking, matching the order
            // expected by CheckAssemblyConnection.
            if (first.InterfaceValue != null && first.InterfaceValue.InterfaceMode == torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceClass.Required)
            {                
                first = this.SecondAssemblyEnd;
                second = this.FirstAssemblyEnd;                
            }

            // The result is stored as well as returned, so callers can read the last check without
            // running it again.
            LastCheckConnectionResult = CheckAssemblyConnection(comp, first, second);
            return LastCheckConnectionResult;
        }

        /// <summary>
        /// Initialize this element after a call of method constructor.
        /// </summary>
        private void InitializeByConstructor() {
            
            Initialize();
        }

        /// <summary>
        /// Additional actions after creating from constructor.
        /// </summary>
        private void Initialize()
        {
            // Every list is created with this connection as its owner. All list operations assume
            // the fields are non-null, so every non-ORM constructor must reach this point.
            this.encryption = new EntityList<EncryptionDetailValue>(this);
            this.reliability = new EntityList<ReliabilityDetailValue>(this);
            this.integrityCheck = new EntityList<IntegrityCheckDetailValue>(this);
            this.maxJitter = new EntityList<MaxJitterDetailValue>(this);
            this.maxTransferTime = new EntityList<MaxTransferTimeDetailValue>(this);
        }

        /// <summary>
        /// Method to remove an <see cref="AssemblyConnectionValue" /> from its parent <see cref="Entities.SoftwareSystems.SoftwareComponent.CompositionValue" />.
        /// </summary>
        protected override void RemoveConnection()
        {
            ((torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue)Owner).RemoveAssemblyConnection(this);
        }

        /// <summary>
        /// Operator method that is used when copying the <see cref="AssemblyConnectionValue"/>.
        /// </summary>
        /// <returns>Returns a copy of this <see cref="AssemblyConnectionValue"/>.</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // The protocol may already hold a copy of this connection, reached through another
            // path. That copy is returned so one copy operation never yields two copies of it.
            if (copyProtocol.Contains(this))
                return copyProtocol[this];
            else
            {
                AssemblyConnectionValue tempAssemblyConnection = new AssemblyConnectionValue(this, copyProtocol);
                // A copy is set up through the ORM initialization path rather than
                // InitializeByConstructor. The lists were already filled by the copy constructor,
                // and InitializeByConstructor would replace them with empty ones.
                tempAssemblyConnection.InitializeByORMapper();
                return tempAssemblyConnection;
            }
        }

        /// <summary>
        /// This method checks if the transfertime is greater or equal zero
        /// </summary>
        /// <param name="value"> The value to check is greater or equal zero. </param>
        /// <returns> Zero or greater transfertime is valid </returns>
        private ElementCheckResult IsValueGreaterOrEqualZero(float value)
        {

            // Zero is accepted and only negative values fail. NaN also passes, because every
            // comparison with NaN is false. The same check and message are used for both transfer
            // time and jitter.
            if (value < 0)
                return new ElementCheckResult(
                    () => new torneTec.SystemDesk.Entities.SoftwareSystems.Messages.MaxTransferTimeMustNotBeLessZeroMessage(),
                    () => new torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions.MaxTransferTimeMustNotBeLessZeroException(
                        new torneTec.SystemDesk.Entities.SoftwareSystems.Messages.MaxTransferTimeMustNotBeLessZeroMessage()));
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// This method checks if the added interface element is not empty
        /// </summary>
        /// <param name="item"> The interface element to check </param>
        /// <returns> The check result </returns>
        private ElementCheckResult IsInterfaceElementNotFound(InterfaceElementDetailValue item)
        {

            // A detail without an associated interface element fails here.
            // IsInterfaceElementIncluded and IsInterfacElementUnique, which read that element,
            // come after this check.
            if (item.AssociatedInterfaceElement == null)
                return new ElementCheckResult(
                    () => new torneTec.SystemDesk.Entities.SoftwareSystems.Messages.CheckInterfaceElementFoundMessage(),
                    () => new torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions.CheckInterfaceElementFoundException(
                        new torneTec.SystemDesk.Entities.SoftwareSystems.Messages.CheckInterfaceElementFoundMessage()));
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// The method checks if the added interface element is included
        /// </summary>
        /// <param name="item"> The interface element to check </param>
        /// <returns> The check result </returns>
        private ElementCheckResult IsInterfaceElementIncluded(InterfaceElementDetailValue item)
        {

            torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.IInterfaceElementValue e = item.AssociatedInterfaceElement;
            bool boolVal = false;
            // The element must belong to the interface of at least one end. A missing end counts
            // as not including it.
            boolVal |= FirstAssemblyEnd != null && FirstAssemblyEnd.IsInterfaceElementIncluded(e);
            boolVal = boolVal || SecondAssemblyEnd != null && SecondAssemblyEnd.IsInterfaceElementIncluded(e);
            if (!boolVal)
                return new ElementCheckResult(
                    () => new torneTec.SystemDesk.Entities.SoftwareSystems.Messages.CheckInterfaceElementFoundMessage(),
                    () => new torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions.CheckInterfaceElementFoundException(
                        new torneTec.SystemDesk.Entities.SoftwareSystems.Messages.CheckInterfaceElementFoundMessage()));
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// The method checks if the added interface element is uniquely
        /// </summary>
        /// <param name="list"> The list to check </param>
        /// <param name="item"> The interfacenelement to check </param>
        /// <returns> The check result </returns>
        private ElementCheckResult IsInterfacElementUnique(IEntityList list, InterfaceElementDetailValue item)
        {

            // Details are unique per interface element by Id within one list. The same element may
            // still appear in different detail lists.
            foreach (InterfaceElementDetailValue d in list)
            {
                if (d.AssociatedInterfaceElement.Id == item.AssociatedInterfaceElement.Id)
                {
                    return new ElementCheckResult(
                        () => new torneTec.SystemDesk.Entities.SoftwareSystems.Messages.ConnectionDetailForInterfaceElementExistsMessage(),
                        () => new torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions.ConnectionDetailForInterfaceElementExistsException(
                            new torneTec.SystemDesk.Entities.SoftwareSystems.Messages.ConnectionDetailForInterfaceElementExistsMessage()));
                }
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// The method checks the conditions to add an interface element detail
        /// </summary>
        /// <param name="list"> The list to check </param>
        /// <param name="item"> The interface element to check </param>
        /// <returns> The check result </returns>
        protected ElementCheckResult CheckAddInterfaceElementDetail(IEntityList list, InterfaceElementDetailValue item)
        {

            // The conditions short-circuit in order: writable, element present, element part of an
            // end, element not yet used in this list.
            ElementCheckResult cr = CheckAreInterfaceElementDetailsWriteable() && IsInterfaceElementNotFound(item) && IsInterfaceElementIncluded(item) && IsInterfacElementUnique(list, item);
            return cr;
        }

        /// <summary>
        /// The method checks the condition to set a value attributes to the interfaceelement detail
        /// </summary>
        /// <returns> A check result </returns>
        public ElementCheckResult CheckAreInterfaceElementDetailsWriteable()
        {
            // All detail lists share one writability rule, taken from the synchronized-property
            // check.
            return CheckIsSynchronizedPropertyWritable();
        }
        
        /// <summary>
        /// Gets the encryption details of this assembly (i.e. connection detail of class <see cref="EncryptionDetail" />).
        /// </summary>
        /// <value>Value of type <see cref="IEntityList{EncryptionDetailValue}" />.</value>
        [Category("Debug")]
        [UncheckedGetter()]
        public IEntityList<EncryptionDetailValue> Encryption
        {
            get
            {
                return this.encryption;
            }
        }
        
        /// <summary>
        /// Gets the integrity detail of this assembly (i.e. connection detail of class <see cref="IntegrityCheckDetail" />).
        /// </summary>
        /// <value>Value of type <see cref="IEntityList{IntegrityCheckDetailValue}" />.</value>
        [UncheckedGetter()]
        [Category("Debug")]
        public IEntityList<IntegrityCheckDetailValue> IntegrityCheck
        {
            get
            {
                return this.integrityCheck;
            }
        }
        
        /// <summary>
        /// Gets the maximum jitter detail of this assembly (i.e. connection detail of class <see cref="MaxJitterDetail" />).
        /// </summary>
        /// <value>Value of type <see cref="IEntityList{MaxJitterDetailValue}" />.</value>
        [Category("Debug")]
        [UncheckedGetter()]
        public IEntityList<MaxJitterDetailValue> MaxJitter
        {
            get
            {
                return this.maxJitter;
            }
        }
        
        /// <summary>
        /// Gets the maximum transfer time details of this assembly (i.e. connection detail of class <see cref="MaxTransferTimeDetail" />).
        /// </summary>
        /// <value>Value of type <see cref="IEntityList{MaxTransferTimeDetailValue}" />.</value>
        [UncheckedGetter()]
        [Category("Debug")]
        public IEntityList<MaxTransferTimeDetailValue> MaxTransferTime
        {
            get
            {
                return this.maxTransferTime;
            }
        }
        
        /// <summary>
        /// Gets the reliability detail of this assembly (i.e. connection detail of class <see cref="ReliabilityDetail" />).
        /// </summary>
        /// <value>Value of type <see cref="IEntityList{ReliabilityDetailValue}" />.</value>
        [Category("Debug")]
        [UncheckedGetter()]
        public IEntityList<ReliabilityDetailValue> Reliability
        {
            get
            {
                return this.reliability;
            }
        }
        
        /// <summary>
        /// Get the <see cref="SoftwareSystems.Port.PortValue"/> of the first end of this assembly.
        /// </summary>
        /// <value>The <see cref="SoftwareSystems.Port.PortValue"/> of the first end of this assembly.</value>
        [UncheckedGetter()]
        public torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortValue FirstAssemblyEnd
        {
            get
            {
              return FirstEnd;
            }
        }

        /// <summary>
        /// Get the <see cref="SoftwareSystems.Port.PortValue"/> of the second end of this assembly.
        /// </summary>
        /// <value>The <see cref="SoftwareSystems.Port.PortValue"/> of the second end of this assembly.</value>
        [UncheckedGetter()]
        public torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortValue SecondAssemblyEnd
        {
            get
            {
              return SecondEnd;
            }
        }

        #region OwnedEntities

        #region List state changes

        /// <summary>
        /// This path inserts and notifies without running any add checks. It is used when
        /// synchronizing from the library, where the items come from the library template.
        /// </summary>
        internal override void AddWithoutTests(System.Collections.IList list, object newObject)
        {
            if (list == this.encryption)      {
                
                int index = this.encryption.InternalAdd((torneTec.SystemDesk.Entities.SoftwareSystems.Connection.EncryptionDetailValue)newObject);
                EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.AddItem(this.encryption, index, newObject);
                UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.EncryptionDetailValue>(null, (torneTec.SystemDesk.Entities.SoftwareSystems.Connection.EncryptionDetailValue)newObject, this.encryption, entityListEventArgs);
                return;
            }
            if (list == this.maxTransferTime)      {
                
                int index = this.maxTransferTime.InternalAdd((torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxTransferTimeDetailValue)newObject);
                EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.AddItem(this.maxTransferTime, index, newObject);
                UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxTransferTimeDetailValue>(null, (torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxTransferTimeDetailValue)newObject, this.maxTransferTime, entityListEventArgs);
                return;
            }
            if (list == this.integrityCheck)      {
                
                int index = this.integrityCheck.InternalAdd((torneTec.SystemDesk.Entities.SoftwareSystems.Connection.IntegrityCheckDetailValue)newObject);
                EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.AddItem(this.integrityCheck, index, newObject);
                UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.IntegrityCheckDetailValue>(null, (torneTec.SystemDesk.Entities.SoftwareSystems.Connection.IntegrityCheckDetailValue)newObject, this.integrityCheck, entityListEventArgs);
                return;
            }
            if (list == this.reliability)      {
                
                int index = this.reliability.InternalAdd((torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ReliabilityDetailValue)newObject);
                EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.AddItem(this.reliability, index, newObject);
                UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ReliabilityDetailValue>(null, (torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ReliabilityDetailValue)newObject, this.reliability, entityListEventArgs);
                return;
            }
            if (list == this.maxJitter)      {
                
                int index = this.maxJitter.InternalAdd((torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxJitterDetailValue)newObject);
                EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.AddItem(this.maxJitter, index, newObject);
                UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxJitterDetailValue>(null, (torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxJitterDetailValue)newObject, this.maxJitter, entityListEventArgs);
                return;
            }
            base.AddWithoutTests(list, newObject);
        }

        /// <summary>
        /// Each call is routed to the list that is being changed. The cast to the detail type
        /// throws if the object does not belong to that list.
        /// </summary>
        internal override int Add(System.Collections.IList list, object newObject)
        {
            if (list == this.encryption)
            {
                return AddEncryptionDetail((torneTec.SystemDesk.Entities.SoftwareSystems.Connection.EncryptionDetailValue)newObject);
            }
            if (list == this.maxTransferTime)
            {
                return AddMaxTransferTimeDetail((torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxTransferTimeDetailValue)newObject);
            }
            if (list == this.integrityCheck)
            {
                return AddIntegrityCheckDetail((torneTec.SystemDesk.Entities.SoftwareSystems.Connection.IntegrityCheckDetailValue)newObject);
            }
            if (list == this.reliability)
            {
                return AddReliabilityDetail((torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ReliabilityDetailValue)newObject);
            }
            if (list == this.maxJitter)
            {
                return AddMaxJitterDetail((torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxJitterDetailValue)newObject);
            }
            return base.Add(list, newObject);
        }

        internal override void Insert(System.Collections.IList list, int index, object newObject)
        {
            if (list == this.encryption)
            {
                InsertEncryptionDetail(index, (torneTec.SystemDesk.Entities.SoftwareSystems.Connection.EncryptionDetailValue)newObject);
                return;
            }
            if (list == this.maxTransferTime)
            {
                InsertMaxTransferTimeDetail(index, (torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxTransferTimeDetailValue)newObject);
                return;
            }
            if (list == this.integrityCheck)
            {
                InsertIntegrityCheckDetail(index, (torneTec.SystemDesk.Entities.SoftwareSystems.Connection.IntegrityCheckDetailValue)newObject);
                return;
            }
            if (list == this.reliability)
            {
                InsertReliabilityDetail(index, (torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ReliabilityDetailValue)newObject);
                return;
            }
            if (list == this.maxJitter)
            {
                InsertMaxJitterDetail(index, (torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxJitterDetailValue)newObject);
                return;
            }
            base.Insert(list, index, newObject);
        }

        /// <summary>
        /// An empty result is the neutral starting value for combining checks with &amp;&amp;.
        /// Exactly one branch applies, and lists not owned here are checked by the base class.
        /// </summary>
        internal override ElementCheckResult CheckAdd(System.Collections.IList list, object newObject)
        {
            ElementCheckResult cr = ElementCheckResult.Empty;
            if (list == this.encryption)
            {
                cr = cr && CheckAddEncryptionDetail((torneTec.SystemDesk.Entities.SoftwareSystems.Connection.EncryptionDetailValue)newObject);
            }
            else
            if (list == this.maxTransferTime)
            {
                cr = cr && CheckAddMaxTransferTimeDetail((torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxTransferTimeDetailValue)newObject);
            }
            else
            if (list == this.integrityCheck)
            {
                cr = cr && CheckAddIntegrityCheckDetail((torneTec.SystemDesk.Entities.SoftwareSystems.Connection.IntegrityCheckDetailValue)newObject);
            }
            else
            if (list == this.reliability)
            {
                cr = cr && CheckAddReliabilityDetail((torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ReliabilityDetailValue)newObject);
            }
            else
            if (list == this.maxJitter)
            {
                cr = cr && CheckAddMaxJitterDetail((torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxJitterDetailValue)newObject);
            }
            else
            {
                cr = cr && base.CheckAdd(list, newObject);
            }
            return cr;
        }

        internal override bool Remove(System.Collections.IList list, object oldObject)
        {
            // Removal is checked and an exception is raised on failure before any list is touched.
            ElementCheckResult cr = CheckRemove(list, oldObject);
            BaseElement.EvaluateResultForException(cr);
            if (list == this.encryption)
            {
                return RemoveEncryptionDetail((torneTec.SystemDesk.Entities.SoftwareSystems.Connection.EncryptionDetailValue)oldObject);
            }
            if (list == this.maxTransferTime)
            {
                return RemoveMaxTransferTimeDetail((torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxTransferTimeDetailValue)oldObject);
            }
            if (list == this.integrityCheck)
            {
                return RemoveIntegrityCheckDetail((torneTec.SystemDesk.Entities.SoftwareSystems.Connection.IntegrityCheckDetailValue)oldObject);
            }
            if (list == this.reliability)
            {
                return RemoveReliabilityDetail((torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ReliabilityDetailValue)oldObject);
            }
            if (list == this.maxJitter)
            {
                return RemoveMaxJitterDetail((torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxJitterDetailValue)oldObject);
            }
            return base.Remove(list, oldObject);
        }

        /// <summary>
        /// Only one list-specific check applies, chosen by the identity of the list. Lists not
        /// owned here are checked by the base class.
        /// </summary>
        internal override ElementCheckResult CheckRemove(System.Collections.IList list, object oldObject)
        {
            ElementCheckResult cr = ElementCheckResult.Empty;
            if (list == this.encryption)
            {
                cr = cr && CheckRemoveEncryptionDetail((torneTec.SystemDesk.Entities.SoftwareSystems.Connection.EncryptionDetailValue)oldObject);
            }
            else
            if (list == this.maxTransferTime)
            {
                return CheckRemoveMaxTransferTimeDetail((torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxTransferTimeDetailValue)oldObject);
            }
            else
            if (list == this.integrityCheck)
            {
                cr = cr && CheckRemoveIntegrityCheckDetail((torneTec.SystemDesk.Entities.SoftwareSystems.Connection.IntegrityCheckDetailValue)oldObject);
            }
            else
            if (list == this.reliability)
            {
                cr = cr && CheckRemoveReliabilityDetail((torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ReliabilityDetailValue)oldObject);
            }
            else
            if (list == this.maxJitter)
            {
                cr = cr && CheckRemoveMaxJitterDetail((torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxJitterDetailValue)oldObject);
            }
            else
            {
                cr = cr && base.CheckRemove(list, oldObject);
            }
            return cr;
        }

        internal override bool Move(System.Collections.IList list, int from, int to)
        {
            if (list == this.encryption)
            {
                return MoveEncryptionDetail(from, to);
            }
            if (list == this.maxTransferTime)
            {
                return MoveMaxTransferTimeDetail(from, to);
            }
            if (list == this.integrityCheck)
            {
                return MoveIntegrityCheckDetail(from, to);
            }
            if (list == this.reliability)
            {
                return MoveReliabilityDetail(from, to);
            }
            if (list == this.maxJitter)
            {
                return MoveMaxJitterDetail(from, to);
            }
            return base.Move(list, from, to);
        }

        internal override bool MoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex)
        {
            if (sourceList == this.encryption)
            {
                return MoveEncryptionDetailTo((torneTec.SystemDesk.Entities.SoftwareSystems.Connection.EncryptionDetailValue)entity, destinationList, newIndex);
            }
            if (sourceList == this.maxTransferTime)
            {
                return MoveMaxTransferTimeDetailTo((torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxTransferTimeDetailValue)entity, destinationList, newIndex);
            }
            if (sourceList == this.integrityCheck)
            {
                return MoveIntegrityCheckDetailTo((torneTec.SystemDesk.Entities.SoftwareSystems.Connection.IntegrityCheckDetailValue)entity, destinationList, newIndex);
            }
            if (sourceList == this.reliability)
            {
                return MoveReliabilityDetailTo((torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ReliabilityDetailValue)entity, destinationList, newIndex);
            }
            if (sourceList == this.maxJitter)
            {
                return MoveMaxJitterDetailTo((torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxJitterDetailValue)entity, destinationList, newIndex);
            }
            return base.MoveTo(sourceList, entity, destinationList, newIndex);
        }

        internal override ElementCheckResult CheckMoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex)
        {
            ElementCheckResult cr = ElementCheckResult.Empty;
            if (sourceList == this.encryption)
            {
                cr = cr && CheckMoveEncryptionDetailTo((torneTec.SystemDesk.Entities.SoftwareSystems.Connection.EncryptionDetailValue)entity, destinationList, newIndex);
            }
            else
            if (sourceList == this.maxTransferTime)
            {
                cr = cr && CheckMoveMaxTransferTimeDetailTo((torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxTransferTimeDetailValue)entity, destinationList, newIndex);
            }
            else
            if (sourceList == this.integrityCheck)
            {
                cr = cr && CheckMoveIntegrityCheckDetailTo((torneTec.SystemDesk.Entities.SoftwareSystems.Connection.IntegrityCheckDetailValue)entity, destinationList, newIndex);
            }
            else
            if (sourceList == this.reliability)
            {
                cr = cr && CheckMoveReliabilityDetailTo((torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ReliabilityDetailValue)entity, destinationList, newIndex);
            }
            else
            if (sourceList == this.maxJitter)
            {
                cr = cr && CheckMoveMaxJitterDetailTo((torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxJitterDetailValue)entity, destinationList, newIndex);
            }
            else
            {
                cr = cr && base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
            }
            return cr;
        }

        /// <summary>
        /// Sorting only reorders the list. A single Reorganized event replaces any per-item
        /// notifications.
        /// </summary>
        internal override void Sort(System.Collections.IList list)
        {
            if (list == this.encryption)
            {
                this.encryption.InternalSort();
                EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.Reorganized(this.encryption);
                UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.EncryptionDetailValue>(null, null, this.encryption, entityListEventArgs);
                return;
            }
            if (list == this.maxTransferTime)
            {
                this.maxTransferTime.InternalSort();
                EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.Reorganized(this.maxTransferTime);
                UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxTransferTimeDetailValue>(null, null, this.maxTransferTime, entityListEventArgs);
                return;
            }
            if (list == this.integrityCheck)
            {
                this.integrityCheck.InternalSort();
                EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.Reorganized(this.integrityCheck);
                UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.IntegrityCheckDetailValue>(null, null, this.integrityCheck, entityListEventArgs);
                return;
            }
            if (list == this.reliability)
            {
                this.reliability.InternalSort();
                EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.Reorganized(this.reliability);
                UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ReliabilityDetailValue>(null, null, this.reliability, entityListEventArgs);
                return;
            }
            if (list == this.maxJitter)
            {
                this.maxJitter.InternalSort();
                EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.Reorganized(this.maxJitter);
                UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxJitterDetailValue>(null, null, this.maxJitter, entityListEventArgs);
                return;
            }
            base.Sort(list);
        }

        internal override void Clear(System.Collections.IList list)
        {
            if (list == this.encryption)
            {
                ClearEncryptionDetails();
                return;
            }
            if (list == this.maxTransferTime)
            {
                ClearMaxTransferTimeDetails();
                return;
            }
            if (list == this.integrityCheck)
            {
                ClearIntegrityCheckDetails();
                return;
            }
            if (list == this.reliability)
            {
                ClearReliabilityDetails();
                return;
            }
            if (list == this.maxJitter)
            {
                ClearMaxJitterDetails();
                return;
            }
            base.Clear(list);
        }

        #endregion

        #region encryption specific

        /// <summary>
        /// Adds a <see cref="EncryptionDetailValue" />. 
        /// </summary>
        /// <param name="encryptionDetail">The <see cref="EncryptionDetailValue" /> to be inserted.</param>        
        /// <exception cref="Entities.EntityFoundation.Exceptions.ObjectNotWriteableException">Is thrown if the association of the <paramref name="encryptionDetail" /> cannot be changed.</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions.CheckInterfaceElementFoundException">Found no corresponding interface element!</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions.ConnectionDetailForInterfaceElementExistsException">There is already another element with same interface element.</exception>
        /// <exception cref="System.ArgumentNullException">The value of <paramref name="encryptionDetail" /> is %NULL%.</exception>
        /// <exception cref="Entities.EntityFoundation.Exceptions.CannotAddOwnedElementException">The <paramref name="encryptionDetail" /> has already an owner.</exception>
        public int AddEncryptionDetail(torneTec.SystemDesk.Entities.SoftwareSystems.Connection.EncryptionDetailValue encryptionDetail) {
            // The order is check, then throw, then change, then notify. An invalid detail
            // therefore never enters the list or reaches listeners.
            ElementCheckResult cr = CheckAddEncryptionDetail(encryptionDetail);
            BaseElement.EvaluateResultForException(cr);
            int index = this.encryption.InternalAdd(encryptionDetail);
            EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.AddItem(this.encryption, index, encryptionDetail);
            UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.EncryptionDetailValue>(null, encryptionDetail, this.encryption, entityListEventArgs);
            return index;
        }

        /// <summary>
        /// Inserts a <see cref="EncryptionDetailValue" />. 
        /// </summary>
        /// <param name="index">Position to insert the element.</param>
        /// <param name="encryptionDetail">The <see cref="EncryptionDetailValue" /> to be inserted.</param>        
        /// <exception cref="Entities.EntityFoundation.Exceptions.ObjectNotWriteableException">Is thrown if the association of the <paramref name="encryptionDetail" /> cannot be changed.</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions.CheckInterfaceElementFoundException">Found no corresponding interface element!</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions.ConnectionDetailForInterfaceElementExistsException">There is already another element with same interface element.</exception>
        /// <exception cref="System.ArgumentNullException">The value of <paramref name="encryptionDetail" /> is %NULL%.</exception>
        /// <exception cref="Entities.EntityFoundation.Exceptions.CannotAddOwnedElementException">The <paramref name="encryptionDetail" /> has already an owner.</exception>                
        public void InsertEncryptionDetail(int index, torneTec.SystemDesk.Entities.SoftwareSystems.Connection.EncryptionDetailValue encryptionDetail) {
            ElementCheckResult cr = CheckAddEncryptionDetail(encryptionDetail);
            BaseElement.EvaluateResultForException(cr);
            this.encryption.InternalInsert(index, encryptionDetail);
            EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.InsertItem(this.encryption, index, encryptionDetail);
            UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.EncryptionDetailValue>(null, encryptionDetail, this.encryption, entityListEventArgs);
        }

        /// <summary>
        /// Method to check if adding <paramref name="encryptionDetail" /> to <see cref="Encryption" /> is possible.
        /// </summary>
        /// <param name="encryptionDetail">The <see cref="EncryptionDetailValue" /> to check if it can be added to <see cref="Encryption" />.</param>
        /// <returns>An <see cref="ElementCheckResult" /> containing the check result.</returns>        
        private ElementCheckResult CheckAddEncryptionDetail(torneTec.SystemDesk.Entities.SoftwareSystems.Connection.EncryptionDetailValue encryptionDetail)
        {
            // Null throws at once instead of producing a failed result. CheckOwnedItem comes next,
            // so a detail that already has an owner is rejected before the interface element
            // tests.
            torneTec.SystemDesk.Core.DoAssert.IfArgumentNull<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.EncryptionDetailValue>(encryptionDetail, "encryptionDetail");
            ElementCheckResult cr  = CheckOwnedItem(encryptionDetail) && CheckAddInterfaceElementDetail(this.encryption, encryptionDetail);
            return cr;
        }

        /// <summary>
        /// Method to check if adding a <see cref="EncryptionDetailValue" /> of <see cref="cryptClass" /> and linked interfaceElement <see cref="associatedInterfaceElement" /> to <see cref="Encryption" /> is possible.
        /// </summary>
        /// <param name="cryptClass">Form of crypt parsing</param>
        /// <param name="associatedInterfaceElement">The InterfaceElement to add</param>
        /// <returns>An <see cref="ElementCheckResult" /> containing the check result.</returns>
        public ElementCheckResult CheckAddNewEncryptionDetail(string cryptClass, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.IInterfaceElementValue associatedInterfaceElement)
        {
            ElementCheckResult cr = ElementCheckResult.Empty;
            // The probe object is created inside a temporary-element scope, so checking a
            // candidate does not leave a live element behind.
            using (TempElementMonitor tem = BaseElement.TempElementCreation())
            {
                EncryptionDetailValue addObject = CreateNewEncryptionDetail(cryptClass, associatedInterfaceElement);
                cr = CheckAddEncryptionDetail(addObject);
            }
            return cr;
        }

        /// <summary>
        /// Method to create a new encryptionDetail and add it to <see cref="Encryption" />.
        /// </summary>
        /// <param name="cryptClass">Form of crypt parsing</param>
        /// <param name="associatedInterfaceElement">The InterfaceElement to add</param>
        /// <returns>The newly created <see cref="EncryptionDetailValue" />.</returns>        
        public EncryptionDetailValue AddNewEncryptionDetail(string cryptClass, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.IInterfaceElementValue associatedInterfaceElement)
        {
            // The detail is created first. If adding it fails, the exception leaves the created
            // detail unattached.
            EncryptionDetailValue newObject = CreateNewEncryptionDetail(cryptClass, associatedInterfaceElement);
            AddEncryptionDetail(newObject);
            return newObject;
        }

        /// <summary>
        /// Method to create a new encryptionDetail (without adding it to <see cref="Encryption" />.
        /// </summary>
        /// <param name="cryptClass">Form of crypt parsing</param>
        /// <param name="associatedInterfaceElement">The InterfaceElement to add</param>
        /// <returns>The newly created <see cref="EncryptionDetailValue" />.</returns>
        public EncryptionDetailValue CreateNewEncryptionDetail(string cryptClass, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.IInterfaceElementValue associatedInterfaceElement)
        {
            return new EncryptionDetailValue(this, cryptClass, associatedInterfaceElement);
        }

        /// <summary>
        /// Removes a <see cref="EncryptionDetailValue" /> from <see cref="Encryption" />.
        /// </summary>
        /// <param name="encryptionDetail">The <see cref="EncryptionDetailValue" /> the be removed.</param>
        /// <returns>Returns %TRUE% if the specified <see cref="EncryptionDetailValue" /> was successfully removed, else %FALSE%.</returns>        
        /// <exception cref="System.ArgumentNullException">The value of <paramref name="encryptionDetail" /> is %NULL%.</exception>
        /// <exception cref="Entities.EntityFoundation.Exceptions.ObjectNotWriteableException">Is thrown if the value of the <paramref name="encryptionDetail" /> cannot be changed.</exception>
        public bool RemoveEncryptionDetail(torneTec.SystemDesk.Entities.SoftwareSystems.Connection.EncryptionDetailValue encryptionDetail) {
            ElementCheckResult cr = CheckRemoveEncryptionDetail(encryptionDetail);
            BaseElement.EvaluateResultForException(cr);
            bool removeResult = this.encryption.InternalRemove(encryptionDetail);
            EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.RemoveItem(this.encryption, -1, encryptionDetail);
            UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.EncryptionDetailValue>(encryptionDetail, null, this.encryption, entityListEventArgs);
            return removeResult;
        }

        public ElementCheckResult CheckRemoveEncryptionDetail(torneTec.SystemDesk.Entities.SoftwareSystems.Connection.EncryptionDetailValue encryptionDetail)
        {
            torneTec.SystemDesk.Core.DoAssert.IfArgumentNull<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.EncryptionDetailValue>(encryptionDetail, "encryptionDetail");
            ElementCheckResult cr = CheckAreEncryptionDetailsWriteable();
            return cr;
        }

        /// <summary>
        /// Moves a <see cref="EncryptionDetailValue" /> within the index range of <see cref="Encryption" />.
        /// </summary>
        /// <param name="from">The old index of the <see cref="EncryptionDetailValue" /> to be moved.</param>
        /// <param name="to">The new index to move the <see cref="EncryptionDetailValue" /> to.</param>
        /// <returns>Returns %TRUE% if the specified <see cref="EncryptionDetailValue" /> was successfully moved, else %FALSE%.</returns>        
        /// <exception cref="Entities.EntityFoundation.Exceptions.ObjectNotWriteableException">Is thrown if the values of the <see cref="EncryptionDetailValue" />s before <paramref name="to" /> cannot be changed.</exception>
        public bool MoveEncryptionDetail(int from, int to) {
            // Moving to the same index is a no-op that returns false and raises no event.
            if (from != to && this.encryption.InternalMove(from, to)) {
                EncryptionDetailValue modObject = this.encryption[to];
                EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.ItemMovedInside(this.encryption, from, to, modObject);
                UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.EncryptionDetailValue>(null, null, this.encryption, entityListEventArgs);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Moves a <see cref="EncryptionDetailValue" /> to a list of the same owner.
        /// </summary>
        /// <param name="encryptionDetail">The <see cref="EncryptionDetailValue" /> to be moved.</param>
        /// <param name="destinationList">The destination list to move the <see cref="EncryptionDetailValue" /> to.</param>
        /// <param name="newIndex">The new index to move the <see cref="EncryptionDetailValue" /> to.</param>
        /// <returns>Returns %TRUE% if the specified <see cref="EncryptionDetailValue" /> was successfully moved, else %FALSE%.</returns>        
        /// <exception cref="Entities.EntityFoundation.Exceptions.ObjectNotWriteableException">Is thrown if a value of <paramref name="encryptionDetail" /> cannot be changed or if a value of a <see cref="EncryptionDetailValue" /> in the <paramref name="destinationList" /> cannot be changed.</exception>
        public bool MoveEncryptionDetailTo(torneTec.SystemDesk.Entities.SoftwareSystems.Connection.EncryptionDetailValue encryptionDetail, IList destinationList, int newIndex) {
            ElementCheckResult cr = CheckMoveEncryptionDetailTo(encryptionDetail, destinationList, newIndex);
            BaseElement.EvaluateResultForException(cr);
            bool result = this.encryption.InternalRemove(encryptionDetail);
            // The item is removed here and then inserted through the destination's own Insert. The
            // destination owner therefore runs its own add logic.
            destinationList.Insert(newIndex, encryptionDetail);
            EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.ItemMovedExtern(this.encryption, -1, destinationList as IReadOnlyBaseEntityList, newIndex, encryptionDetail);
            UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.EncryptionDetailValue>(null, null, this.encryption, entityListEventArgs);
            return result;
        }

        /// <summary>
        /// Method to check if moving <paramref name="encryptionDetail" /> within <see cref="Encryption" /> is possible.
        /// </summary>
        /// <param name="encryptionDetail">The <see cref="EncryptionDetailValue" /> to check if it can be moved within <see cref="Encryption" />.</param>
        /// <param name="destinationList">The destination list to move the <see cref="EncryptionDetailValue" /> to.</param>
        /// <param name="newIndex">The new index to insert the element to. The new index is related to the old list.</param>
        /// <returns>An <see cref="ElementCheckResult" /> containing the check result.</returns>        
        public ElementCheckResult CheckMoveEncryptionDetailTo(torneTec.SystemDesk.Entities.SoftwareSystems.Connection.EncryptionDetailValue encryptionDetail, IList destinationList, int newIndex) {
            
            // Only entity lists have an owner that can approve the add, so any other destination
            // is refused.
            if (destinationList is IInternalEntityList) {
                ElementCheckResult cr = CheckRemoveEncryptionDetail(encryptionDetail);
                // A move is allowed only if removing from this list and adding to the destination
                // are both allowed.
                cr = cr && ((IEntityList)(destinationList as IInternalEntityList)).EntityListOwner.CheckAdd(destinationList, encryptionDetail);
                return cr;
            }
            return new ElementCheckResult(
                () => new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage(),
                () => new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.CannotMoveElementToDestinationlistException(new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage())
                );
        }        

        /// <summary>
        /// Removes all <see cref="EncryptionDetailValue" />-instances from <see cref="Encryption" />.
        /// </summary>
        /// <exception cref="Entities.EntityFoundation.Exceptions.ObjectNotWriteableException">Is thrown if the child can not be deleted.</exception>
        public void ClearEncryptionDetails() {
            // The items are captured before clearing so the event can report them, and so they can
            // be deleted after listeners have been notified.
            List<EncryptionDetailValue> removedValues = new List<EncryptionDetailValue>(this.encryption);
            this.encryption.InternalClear();
            EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.Cleared(this.encryption, removedValues);
            UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.EncryptionDetailValue>(null, null, this.encryption, entityListEventArgs);
            DeleteChildren(removedValues);
        }

        /// <summary>
        /// Method to check if method <see cref="ClearEncryptionDetails" /> is currently callable.
        /// </summary>
        /// <returns>An <see cref="ElementCheckResult" /> representing the call state of method <see cref="ClearEncryptionDetails" />.</returns>
        public ElementCheckResult CheckAreEncryptionDetailsWriteable()
        {            
            return CheckIsSynchronizedPropertyWritable();
        }

        #endregion

        #region maxTransferTime specific

        /// <summary>
        /// Adds a <see cref="MaxTransferTimeDetailValue" />. 
        /// </summary>
        /// <param name="maxTransferTimeDetail">The <see cref="MaxTransferTimeDetailValue" /> to be inserted.</param>
        /// <exception cref="torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions.MaxTransferTimeMustNotBeLessZeroException">The Max Transfer Time must not be less zero! Max Transfer Time must be greater or equal zero!</exception>
        /// <exception cref="Entities.EntityFoundation.Exceptions.ObjectNotWriteableException">Is thrown if the association of the <paramref name="maxTransferTimeDetail" /> cannot be changed.</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions.CheckInterfaceElementFoundException">Found no corresponding interface element!</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions.ConnectionDetailForInterfaceElementExistsException">There is already another element with same interface element.</exception>
        /// <exception cref="System.ArgumentNullException">The value of <paramref name="maxTransferTimeDetail" /> is %NULL%.</exception>
        /// <exception cref="Entities.EntityFoundation.Exceptions.CannotAddOwnedElementException">The <paramref name="maxTransferTimeDetail" /> has already an owner.</exception>
        public int AddMaxTransferTimeDetail(torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxTransferTimeDetailValue maxTransferTimeDetail) {
            ElementCheckResult cr = CheckAddMaxTransferTimeDetail(maxTransferTimeDetail);
            BaseElement.EvaluateResultForException(cr);
            int index = this.maxTransferTime.InternalAdd(maxTransferTimeDetail);
            EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.AddItem(this.maxTransferTime, index, maxTransferTimeDetail);
            UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxTransferTimeDetailValue>(null, maxTransferTimeDetail, this.maxTransferTime, entityListEventArgs);
            return index;
        }

        /// <summary>
        /// Inserts a <see cref="MaxTransferTimeDetailValue" />. 
        /// </summary>
        /// <param name="index">Position to insert the element.</param>
        /// <param name="maxTransferTimeDetail">The <see cref="MaxTransferTimeDetailValue" /> to be inserted.</param>
        /// <exception cref="torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions.MaxTransferTimeMustNotBeLessZeroException">The Max Transfer Time must not be less zero! Max Transfer Time must be greater or equal zero!</exception>
        /// <exception cref="Entities.EntityFoundation.Exceptions.ObjectNotWriteableException">Is thrown if the association of the <paramref name="maxTransferTimeDetail" /> cannot be changed.</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions.CheckInterfaceElementFoundException">Found no corresponding interface element!</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions.ConnectionDetailForInterfaceElementExistsException">There is already another element with same interface element.</exception>
        /// <exception cref="System.ArgumentNullException">The value of <paramref name="maxTransferTimeDetail" /> is %NULL%.</exception>
        /// <exception cref="Entities.EntityFoundation.Exceptions.CannotAddOwnedElementException">The <paramref name="maxTransferTimeDetail" /> has already an owner.</exception>                
        public void InsertMaxTransferTimeDetail(int index, torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxTransferTimeDetailValue maxTransferTimeDetail) {
            ElementCheckResult cr = CheckAddMaxTransferTimeDetail(maxTransferTimeDetail);
            BaseElement.EvaluateResultForException(cr);
            this.maxTransferTime.InternalInsert(index, maxTransferTimeDetail);
            EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.InsertItem(this.maxTransferTime, index, maxTransferTimeDetail);
            UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxTransferTimeDetailValue>(null, maxTransferTimeDetail, this.maxTransferTime, entityListEventArgs);
        }

        /// <summary>
        /// Method to check if adding <paramref name="maxTransferTimeDetail" /> to <see cref="MaxTransferTime" /> is possible.
        /// </summary>
        /// <param name="maxTransferTimeDetail">The <see cref="MaxTransferTimeDetailValue" /> to check if it can be added to <see cref="MaxTransferTime" />.</param>
        /// <returns>An <see cref="ElementCheckResult" /> containing the check result.</returns>        
        public ElementCheckResult CheckAddMaxTransferTimeDetail(torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxTransferTimeDetailValue maxTransferTimeDetail)
        {
            torneTec.SystemDesk.Core.DoAssert.IfArgumentNull<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxTransferTimeDetailValue>(maxTransferTimeDetail, "maxTransferTimeDetail");
            ElementCheckResult cr  = CheckOwnedItem(maxTransferTimeDetail) && CheckAddInterfaceElementDetail(this.maxTransferTime, maxTransferTimeDetail);
            return cr;
        }

        /// <summary>
        /// The method checks the condition to create a new instance of <see cref="AbsoluteTimeDetailValue"/>.
        /// </summary>
        /// <param name="maxTransferTime"> The max transfer time </param>
        /// <param name="associatedInterfaceElement"> The assocatiated interface element </param>
        /// <returns> The check result </returns>
        public ElementCheckResult CheckAddNewAbsoluteTimeDetail(float maxTransferTime, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue associatedInterfaceElement) {

            // The sign of the transfer time is checked before the probe object is built, and that
            // result is combined with the add check.
            ElementCheckResult cr = IsValueGreaterOrEqualZero(maxTransferTime);
            AbsoluteTimeDetailValue addObject;
            using (TempElementMonitor tem = BaseElement.TempElementCreation())
            {
                addObject = CreateNewAbsoluteTimeDetail(maxTransferTime, associatedInterfaceElement);
                cr = cr && CheckAddMaxTransferTimeDetail(addObject);
            }
            return cr;
        }

        /// <summary>
        /// Method to create a new maxTransferTimeDetail and add it to <see cref="MaxTransferTime" />.
        /// </summary>
        /// <param name="maxTransferTime">The new transfer time</param>
        /// <param name="associatedInterfaceElement">The associatedInterfaceElement</param>
        /// <returns>The newly created <see cref="MaxTransferTimeDetailValue" />.</returns>        
        public AbsoluteTimeDetailValue AddNewAbsoluteTimeDetail(float maxTransferTime, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue associatedInterfaceElement) {
            AbsoluteTimeDetailValue newObject = CreateNewAbsoluteTimeDetail(maxTransferTime, associatedInterfaceElement);
            AddMaxTransferTimeDetail(newObject);
            return newObject;
        }

        /// <summary>
        /// Creates a new <see cref="AbsoluteTimeDetailValue"/>
        /// </summary>
        /// <param name="maxTransferTime"> The max transfer time </param>
        /// <param name="associatedInterfaceElement"> The assocatiaed intefrace element </param>
        /// <returns> The created <see cref="AbsoluteTimeDetailValue"/> </returns>
        public AbsoluteTimeDetailValue CreateNewAbsoluteTimeDetail(float maxTransferTime, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue associatedInterfaceElement) {

            return new AbsoluteTimeDetailValue(this, maxTransferTime, associatedInterfaceElement);
        }


        /// <summary>
        /// The method checks the condition to create a new instance of <see cref="DeadlineDetailValue"/>.
        /// </summary>
        /// <param name="maxTransferTime"> The max transfer time </param>
        /// <param name="associatedInterfaceElement"> The assocatiated interface element </param>
        /// <returns> The check result </returns>
        public ElementCheckResult CheckAddNewDeadlineDetail(float maxTransferTime, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue associatedInterfaceElement) {

            ElementCheckResult cr = ElementCheckResult.Empty;
            DeadlineDetailValue addObject;
            using (TempElementMonitor tem = BaseElement.TempElementCreation())
            {
                addObject = CreateNewDeadlineDetail(maxTransferTime, associatedInterfaceElement);
                cr = cr && CheckAddMaxTransferTimeDetail(addObject);
            }
            return cr;
        }

        /// <summary>
        /// Method to create a new maxTransferTimeDetail and add it to <see cref="MaxTransferTime" />.
        /// </summary>
        /// <param name="maxTransferTime">The new transfer time</param>
        /// <param name="associatedInterfaceElement">The associatedInterfaceElement</param>
        /// <returns>The newly created <see cref="DeadlineDetailValue"/>.</returns>        
        public DeadlineDetailValue AddNewDeadlineDetail(float maxTransferTime, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue associatedInterfaceElement) {
            DeadlineDetailValue newObject = CreateNewDeadlineDetail(maxTransferTime, associatedInterfaceElement);
            AddMaxTransferTimeDetail(newObject);
            return newObject;
        }

        /// <summary>
        /// The method creates a new instance of <see cref="DeadlineDetailValue"/>
        /// </summary>
        /// <param name="maxTransferTime"> The max transfer time </param>
        /// <param name="associatedInterfaceElement"> The assocatiated interface element to set </param>
        /// <returns> The created <see cref="DeadlineDetailValue"/> </returns>
        public DeadlineDetailValue CreateNewDeadlineDetail(float maxTransferTime, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue associatedInterfaceElement) {
            
            return new DeadlineDetailValue(this, maxTransferTime, associatedInterfaceElement);
        }

        /// <summary>
        /// Removes a <see cref="MaxTransferTimeDetailValue" /> from <see cref="MaxTransferTime" />.
        /// </summary>
        /// <param name="maxTransferTimeDetail">The <see cref="MaxTransferTimeDetailValue" /> the be removed.</param>
        /// <returns>Returns %TRUE% if the specified <see cref="MaxTransferTimeDetailValue" /> was successfully removed, else %FALSE%.</returns>        
        /// <exception cref="System.ArgumentNullException">The value of <paramref name="maxTransferTimeDetail" /> is %NULL%.</exception>
        /// <exception cref="Entities.EntityFoundation.Exceptions.ObjectNotWriteableException">Is thrown if the value of the <paramref name="maxTransferTimeDetail" /> cannot be changed.</exception>
        public bool RemoveMaxTransferTimeDetail(torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxTransferTimeDetailValue maxTransferTimeDetail) {
            ElementCheckResult cr = CheckRemoveMaxTransferTimeDetail(maxTransferTimeDetail);
            BaseElement.EvaluateResultForException(cr);
            bool removeResult = this.maxTransferTime.InternalRemove(maxTransferTimeDetail);
            EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.RemoveItem(this.maxTransferTime, -1, maxTransferTimeDetail);
            UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxTransferTimeDetailValue>(maxTransferTimeDetail, null, this.maxTransferTime, entityListEventArgs);
            return removeResult;
        }

        public ElementCheckResult CheckRemoveMaxTransferTimeDetail(torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxTransferTimeDetailValue maxTransferTimeDetail)
        {
            torneTec.SystemDesk.Core.DoAssert.IfArgumentNull<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxTransferTimeDetailValue>(maxTransferTimeDetail, "maxTransferTimeDetail");
            ElementCheckResult cr = CheckAreMaxTransferTimeDetailsWriteable();
            return cr;
        }

        /// <summary>
        /// Moves a <see cref="MaxTransferTimeDetailValue" /> within the index range of <see cref="MaxTransferTime" />.
        /// </summary>
        /// <param name="from">The old index of the <see cref="MaxTransferTimeDetailValue" /> to be moved.</param>
        /// <param name="to">The new index to move the <see cref="MaxTransferTimeDetailValue" /> to.</param>
        /// <returns>Returns %TRUE% if the specified <see cref="MaxTransferTimeDetailValue" /> was successfully moved, else %FALSE%.</returns>        
        /// <exception cref="Entities.EntityFoundation.Exceptions.ObjectNotWriteableException">Is thrown if the values of the <see cref="MaxTransferTimeDetailValue" />s before <paramref name="to" /> cannot be changed.</exception>
        public bool MoveMaxTransferTimeDetail(int from, int to) {
            if (from != to && this.maxTransferTime.InternalMove(from, to)) {
                MaxTransferTimeDetailValue modObject = this.maxTransferTime[to];
                EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.ItemMovedInside(this.maxTransferTime, from, to, modObject);
                UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxTransferTimeDetailValue>(null, null, this.maxTransferTime, entityListEventArgs);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Moves a <see cref="MaxTransferTimeDetailValue" /> to a list of the same owner.
        /// </summary>
        /// <param name="maxTransferTimeDetail">The <see cref="MaxTransferTimeDetailValue" /> to be moved.</param>
        /// <param name="destinationList">The destination list to move the <see cref="MaxTransferTimeDetailValue" /> to.</param>
        /// <param name="newIndex">The new index to move the <see cref="MaxTransferTimeDetailValue" /> to.</param>
        /// <returns>Returns %TRUE% if the specified <see cref="MaxTransferTimeDetailValue" /> was successfully moved, else %FALSE%.</returns>        
        /// <exception cref="Entities.EntityFoundation.Exceptions.ObjectNotWriteableException">Is thrown if a value of <paramref name="maxTransferTimeDetail" /> cannot be changed or if a value of a <see cref="MaxTransferTimeDetailValue" /> in the <paramref name="destinationList" /> cannot be changed.</exception>
        public bool MoveMaxTransferTimeDetailTo(torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxTransferTimeDetailValue maxTransferTimeDetail, IList destinationList, int newIndex) {
            ElementCheckResult cr = CheckMoveMaxTransferTimeDetailTo(maxTransferTimeDetail, destinationList, newIndex);
            BaseElement.EvaluateResultForException(cr);
            // The index is taken before removal, because afterwards the item no longer has a
            // position in this list.
            int oldIndex = this.maxTransferTime.IndexOf(maxTransferTimeDetail);
            bool result = this.maxTransferTime.InternalRemove(maxTransferTimeDetail);
            destinationList.Insert(newIndex, maxTransferTimeDetail);
            EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.ItemMovedExtern(this.maxTransferTime, oldIndex, destinationList as IReadOnlyBaseEntityList, newIndex, maxTransferTimeDetail);
            UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxTransferTimeDetailValue>(null, null, this.maxTransferTime, entityListEventArgs);
            return result;
        }

        /// <summary>
        /// Method to check if moving <paramref name="maxTransferTimeDetail" /> within <see cref="MaxTransferTime" /> is possible.
        /// </summary>
        /// <param name="maxTransferTimeDetail">The <see cref="MaxTransferTimeDetailValue" /> to check if it can be moved within <see cref="MaxTransferTime" />.</param>
        /// <param name="destinationList">The destination list to move the <see cref="MaxTransferTimeDetailValue" /> to.</param>
        /// <param name="newIndex">The new index to insert the element to. The new index is related to the old list.</param>
        /// <returns>An <see cref="ElementCheckResult" /> containing the check result.</returns>        
        public ElementCheckResult CheckMoveMaxTransferTimeDetailTo(torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxTransferTimeDetailValue maxTransferTimeDetail, IList destinationList, int newIndex) {
            
            if (destinationList is IInternalEntityList) {
                ElementCheckResult cr = CheckRemoveMaxTransferTimeDetail(maxTransferTimeDetail);
                cr = cr && ((IEntityList)(destinationList as IInternalEntityList)).EntityListOwner.CheckAdd(destinationList, maxTransferTimeDetail);
                return cr;
            }
            return new ElementCheckResult(
                () => new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage(),
                () => new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.CannotMoveElementToDestinationlistException(new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage())
                );
        }        

        /// <summary>
        /// Removes all <see cref="MaxTransferTimeDetailValue" />-instances from <see cref="MaxTransferTime" />.
        /// </summary>
        /// <exception cref="Entities.EntityFoundation.Exceptions.ObjectNotWriteableException">Is thrown if the child can not be deleted.</exception>
        public void ClearMaxTransferTimeDetails() {
            List<MaxTransferTimeDetailValue> removedValues = new List<MaxTransferTimeDetailValue>(this.maxTransferTime);
            this.maxTransferTime.InternalClear();
            EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.Cleared(this.maxTransferTime, removedValues);
            UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxTransferTimeDetailValue>(null, null, this.maxTransferTime, entityListEventArgs);
            DeleteChildren(removedValues);
        }

        /// <summary>
        /// Method to check if method <see cref="ClearMaxTransferTimeDetails" /> is currently callable.
        /// </summary>
        /// <returns>An <see cref="ElementCheckResult" /> representing the call state of method <see cref="ClearMaxTransferTimeDetails" />.</returns>
        public ElementCheckResult CheckAreMaxTransferTimeDetailsWriteable()
        {            
            return CheckIsSynchronizedPropertyWritable();
        }

        #endregion

        #region integrityCheck specific

        /// <summary>
        /// Adds a <see cref="IntegrityCheckDetailValue" />. 
        /// </summary>
        /// <param name="integrityCheckDetail">The <see cref="IntegrityCheckDetailValue" /> to be inserted.</param>        
        /// <exception cref="Entities.EntityFoundation.Exceptions.ObjectNotWriteableException">Is thrown if the association of the <paramref name="integrityCheckDetail" /> cannot be changed.</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions.CheckInterfaceElementFoundException">Found no corresponding interface element!</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions.ConnectionDetailForInterfaceElementExistsException">There is already another element with same interface element.</exception>
        /// <exception cref="System.ArgumentNullException">The value of <paramref name="integrityCheckDetail" /> is %NULL%.</exception>
        /// <exception cref="Entities.EntityFoundation.Exceptions.CannotAddOwnedElementException">The <paramref name="integrityCheckDetail" /> has already an owner.</exception>
        public int AddIntegrityCheckDetail(torneTec.SystemDesk.Entities.SoftwareSystems.Connection.IntegrityCheckDetailValue integrityCheckDetail) {
            ElementCheckResult cr = CheckAddIntegrityCheckDetail(integrityCheckDetail);
            BaseElement.EvaluateResultForException(cr);
            int index = this.integrityCheck.InternalAdd(integrityCheckDetail);
            EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.AddItem(this.integrityCheck, index, integrityCheckDetail);
            UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.IntegrityCheckDetailValue>(null, integrityCheckDetail, this.integrityCheck, entityListEventArgs);
            return index;
        }

        /// <summary>
        /// Inserts a <see cref="IntegrityCheckDetailValue" />. 
        /// </summary>
        /// <param name="index">Position to insert the element.</param>
        /// <param name="integrityCheckDetail">The <see cref="IntegrityCheckDetailValue" /> to be inserted.</param>        
        /// <exception cref="Entities.EntityFoundation.Exceptions.ObjectNotWriteableException">Is thrown if the association of the <paramref name="integrityCheckDetail" /> cannot be changed.</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions.CheckInterfaceElementFoundException">Found no corresponding interface element!</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions.ConnectionDetailForInterfaceElementExistsException">There is already another element with same interface element.</exception>
        /// <exception cref="System.ArgumentNullException">The value of <paramref name="integrityCheckDetail" /> is %NULL%.</exception>
        /// <exception cref="Entities.EntityFoundation.Exceptions.CannotAddOwnedElementException">The <paramref name="integrityCheckDetail" /> has already an owner.</exception>       
        public void InsertIntegrityCheckDetail(int index, torneTec.SystemDesk.Entities.SoftwareSystems.Connection.IntegrityCheckDetailValue integrityCheckDetail) {
            ElementCheckResult cr = CheckAddIntegrityCheckDetail(integrityCheckDetail);
            BaseElement.EvaluateResultForException(cr);
            this.integrityCheck.InternalInsert(index, integrityCheckDetail);
            EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.InsertItem(this.integrityCheck, index, integrityCheckDetail);
            UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.IntegrityCheckDetailValue>(null, integrityCheckDetail, this.integrityCheck, entityListEventArgs);
        }

        /// <summary>
        /// Method to check if adding <paramref name="integrityCheckDetail" /> to <see cref="IntegrityCheck" /> is possible.
        /// </summary>
        /// <param name="integrityCheckDetail">The <see cref="IntegrityCheckDetailValue" /> to check if it can be added to <see cref="IntegrityCheck" />.</param>
        /// <returns>An <see cref="ElementCheckResult" /> containing the check result.</returns>
        public ElementCheckResult CheckAddIntegrityCheckDetail(torneTec.SystemDesk.Entities.SoftwareSystems.Connection.IntegrityCheckDetailValue integrityCheckDetail)
        {
            torneTec.SystemDesk.Core.DoAssert.IfArgumentNull<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.IntegrityCheckDetailValue>(integrityCheckDetail, "integrityCheckDetail");
            ElementCheckResult cr  = CheckOwnedItem(integrityCheckDetail) && CheckAddInterfaceElementDetail(this.integrityCheck, integrityCheckDetail);
            return cr;
        }

        public ElementCheckResult CheckAddNewIntegrityCheckDetail(string integrityClass, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.IInterfaceElementValue associatedInterfaceElement)
        {
            ElementCheckResult cr = ElementCheckResult.Empty;
            IntegrityCheckDetailValue addObject;
            using (TempElementMonitor tem = BaseElement.TempElementCreation())
            {
                addObject = CreateNewIntegrityCheckDetail(integrityClass, associatedInterfaceElement);
                cr = cr && CheckAddIntegrityCheckDetail(addObject);
            }
            return cr;
        }

        /// <summary>
        /// Method to create a new integrityCheckDetail and add it to <see cref="IntegrityCheck" />.
        /// </summary>
        /// <param name="integrityClass">Form of integrity check parsing</param>
        /// <param name="associatedInterfaceElement">The interface to add</param>
        /// <returns>The newly created <see cref="IntegrityCheckDetailValue" />.</returns>        
        public IntegrityCheckDetailValue AddNewIntegrityCheckDetail(string integrityClass, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.IInterfaceElementValue associatedInterfaceElement)
        {
            IntegrityCheckDetailValue newObject = CreateNewIntegrityCheckDetail(integrityClass, associatedInterfaceElement);
            AddIntegrityCheckDetail(newObject);
            return newObject;
        }

        /// <summary>
        /// Method to create a new integrityCheckDetail (without adding it to <see cref="IntegrityCheck" />.
        /// </summary>
        /// <param name="integrityClass">Form of integrity check parsing</param>
        /// <param name="associatedInterfaceElement">The interface to add</param>
        /// <returns>The newly created <see cref="IntegrityCheckDetailValue" />.</returns>
        public IntegrityCheckDetailValue CreateNewIntegrityCheckDetail(string integrityClass, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.IInterfaceElementValue associatedInterfaceElement)
        {
            return new IntegrityCheckDetailValue(this, integrityClass, associatedInterfaceElement);
        }

        /// <summary>
        /// Removes a <see cref="IntegrityCheckDetailValue" /> from <see cref="IntegrityCheck" />.
        /// </summary>
        /// <param name="integrityCheckDetail">The <see cref="IntegrityCheckDetailValue" /> the be removed.</param>
        /// <returns>Returns %TRUE% if the specified <see cref="IntegrityCheckDetailValue" /> was successfully removed, else %FALSE%.</returns>        
        /// <exception cref="System.ArgumentNullException">The value of <paramref name="integrityCheckDetail" /> is %NULL%.</exception>
        /// <exception cref="Entities.EntityFoundation.Exceptions.ObjectNotWriteableException">Is thrown if the value of the <paramref name="integrityCheckDetail" /> cannot be changed.</exception>
        public bool RemoveIntegrityCheckDetail(torneTec.SystemDesk.Entities.SoftwareSystems.Connection.IntegrityCheckDetailValue integrityCheckDetail) {
            ElementCheckResult cr = CheckRemoveIntegrityCheckDetail(integrityCheckDetail);
            BaseElement.EvaluateResultForException(cr);
            bool removeResult = this.integrityCheck.InternalRemove(integrityCheckDetail);
            EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.RemoveItem(this.integrityCheck, -1, integrityCheckDetail);
            UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.IntegrityCheckDetailValue>(integrityCheckDetail, null, this.integrityCheck, entityListEventArgs);
            return removeResult;
        }

        public ElementCheckResult CheckRemoveIntegrityCheckDetail(torneTec.SystemDesk.Entities.SoftwareSystems.Connection.IntegrityCheckDetailValue integrityCheckDetail)
        {
            torneTec.SystemDesk.Core.DoAssert.IfArgumentNull<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.IntegrityCheckDetailValue>(integrityCheckDetail, "integrityCheckDetail");
            ElementCheckResult cr = CheckAreIntegrityCheckDetailsWriteable();
            return cr;
        }

        /// <summary>
        /// Moves a <see cref="IntegrityCheckDetailValue" /> within the index range of <see cref="IntegrityCheck" />.
        /// </summary>
        /// <param name="from">The old index of the <see cref="IntegrityCheckDetailValue" /> to be moved.</param>
        /// <param name="to">The new index to move the <see cref="IntegrityCheckDetailValue" /> to.</param>
        /// <returns>Returns %TRUE% if the specified <see cref="IntegrityCheckDetailValue" /> was successfully moved, else %FALSE%.</returns>        
        /// <exception cref="Entities.EntityFoundation.Exceptions.ObjectNotWriteableException">Is thrown if the values of the <see cref="IntegrityCheckDetailValue" />s before <paramref name="to" /> cannot be changed.</exception>
        public bool MoveIntegrityCheckDetail(int from, int to) {
            if (from != to && this.integrityCheck.InternalMove(from, to)) {
                IntegrityCheckDetailValue modObject = this.integrityCheck[to];
                EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.ItemMovedInside(this.integrityCheck, from, to, modObject);
                UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.IntegrityCheckDetailValue>(null, null, this.integrityCheck, entityListEventArgs);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Moves a <see cref="IntegrityCheckDetailValue" /> to a list of the same owner.
        /// </summary>
        /// <param name="integrityCheckDetail">The <see cref="IntegrityCheckDetailValue" /> to be moved.</param>
        /// <param name="destinationList">The destination list to move the <see cref="IntegrityCheckDetailValue" /> to.</param>
        /// <param name="newIndex">The new index to move the <see cref="IntegrityCheckDetailValue" /> to.</param>
        /// <returns>Returns %TRUE% if the specified <see cref="IntegrityCheckDetailValue" /> was successfully moved, else %FALSE%.</returns>        
        /// <exception cref="Entities.EntityFoundation.Exceptions.ObjectNotWriteableException">Is thrown if a value of <paramref name="integrityCheckDetail" /> cannot be changed or if a value of a <see cref="IntegrityCheckDetailValue" /> in the <paramref name="destinationList" /> cannot be changed.</exception>
        public bool MoveIntegrityCheckDetailTo(torneTec.SystemDesk.Entities.SoftwareSystems.Connection.IntegrityCheckDetailValue integrityCheckDetail, IList destinationList, int newIndex) {
            ElementCheckResult cr = CheckMoveIntegrityCheckDetailTo(integrityCheckDetail, destinationList, newIndex);
            BaseElement.EvaluateResultForException(cr);
            bool result = this.integrityCheck.InternalRemove(integrityCheckDetail);
            destinationList.Insert(newIndex, integrityCheckDetail);
            EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.ItemMovedExtern(this.integrityCheck, -1, destinationList as IReadOnlyBaseEntityList, newIndex, integrityCheckDetail);
            UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.IntegrityCheckDetailValue>(null, null, this.integrityCheck, entityListEventArgs);
            return result;
        }

        /// <summary>
        /// Method to check if moving <paramref name="integrityCheckDetail" /> within <see cref="IntegrityCheck" /> is possible.
        /// </summary>
        /// <param name="integrityCheckDetail">The <see cref="IntegrityCheckDetailValue" /> to check if it can be moved within <see cref="IntegrityCheck" />.</param>
        /// <param name="destinationList">The destination list to move the <see cref="IntegrityCheckDetailValue" /> to.</param>
        /// <param name="newIndex">The new index to insert the element to. The new index is related to the old list.</param>
        /// <returns>An <see cref="ElementCheckResult" /> containing the check result.</returns>        
        public ElementCheckResult CheckMoveIntegrityCheckDetailTo(torneTec.SystemDesk.Entities.SoftwareSystems.Connection.IntegrityCheckDetailValue integrityCheckDetail, IList destinationList, int newIndex) {
            
            if (destinationList is IInternalEntityList) {
                ElementCheckResult cr = CheckRemoveIntegrityCheckDetail(integrityCheckDetail);
                cr = cr && ((IEntityList)(destinationList as IInternalEntityList)).EntityListOwner.CheckAdd(destinationList, integrityCheckDetail);
                return cr;
            }
            return new ElementCheckResult(
                () => new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage(),
                () => new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.CannotMoveElementToDestinationlistException(new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage())
                );
        }        

        /// <summary>
        /// Removes all <see cref="IntegrityCheckDetailValue" />-instances from <see cref="IntegrityCheck" />.
        /// </summary>
        /// <exception cref="Entities.EntityFoundation.Exceptions.ObjectNotWriteableException">Is thrown if the child can not be deleted.</exception>
        public void ClearIntegrityCheckDetails() {
            List<IntegrityCheckDetailValue> removedValues = new List<IntegrityCheckDetailValue>(this.integrityCheck);
            this.integrityCheck.InternalClear();
            EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.Cleared(this.integrityCheck, removedValues);
            UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.IntegrityCheckDetailValue>(null, null, this.integrityCheck, entityListEventArgs);
            DeleteChildren(removedValues);
        }

        /// <summary>
        /// Method to check if method <see cref="ClearIntegrityCheckDetails" /> is currently callable.
        /// </summary>
        /// <returns>An <see cref="ElementCheckResult" /> representing the call state of method <see cref="ClearIntegrityCheckDetails" />.</returns>
        public ElementCheckResult CheckAreIntegrityCheckDetailsWriteable()
        {            
            return CheckIsSynchronizedPropertyWritable();
        }

        #endregion

        #region reliability specific

        /// <summary>
        /// Adds a <see cref="ReliabilityDetailValue" />. 
        /// </summary>
        /// <param name="reliabilityDetail">The <see cref="ReliabilityDetailValue" /> to be inserted.</param>        
        /// <exception cref="Entities.EntityFoundation.Exceptions.ObjectNotWriteableException">Is thrown if the association of the <paramref name="reliabilityDetail" /> cannot be changed.</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions.CheckInterfaceElementFoundException">Found no corresponding interface element!</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions.ConnectionDetailForInterfaceElementExistsException">There is already another element with same interface element.</exception>
        /// <exception cref="System.ArgumentNullException">The value of <paramref name="reliabilityDetail" /> is %NULL%.</exception>
        /// <exception cref="Entities.EntityFoundation.Exceptions.CannotAddOwnedElementException">The <paramref name="reliabilityDetail" /> has already an owner.</exception>
        public int AddReliabilityDetail(torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ReliabilityDetailValue reliabilityDetail) {
            ElementCheckResult cr = CheckAddReliabilityDetail(reliabilityDetail);
            BaseElement.EvaluateResultForException(cr);
            int index = this.reliability.InternalAdd(reliabilityDetail);
            EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.AddItem(this.reliability, index, reliabilityDetail);
            UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ReliabilityDetailValue>(null, reliabilityDetail, this.reliability, entityListEventArgs);
            return index;
        }

        /// <summary>
        /// Inserts a <see cref="ReliabilityDetailValue" />. 
        /// </summary>
        /// <param name="index">Position to insert the element.</param>
        /// <param name="reliabilityDetail">The <see cref="ReliabilityDetailValue" /> to be inserted.</param>        
        /// <exception cref="Entities.EntityFoundation.Exceptions.ObjectNotWriteableException">Is thrown if the association of the <paramref name="reliabilityDetail" /> cannot be changed.</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions.CheckInterfaceElementFoundException">Found no corresponding interface element!</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions.ConnectionDetailForInterfaceElementExistsException">There is already another element with same interface element.</exception>
        /// <exception cref="System.ArgumentNullException">The value of <paramref name="reliabilityDetail" /> is %NULL%.</exception>
        /// <exception cref="Entities.EntityFoundation.Exceptions.CannotAddOwnedElementException">The <paramref name="reliabilityDetail" /> has already an owner.</exception>                
        public void InsertReliabilityDetail(int index, torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ReliabilityDetailValue reliabilityDetail) {
            ElementCheckResult cr = CheckAddReliabilityDetail(reliabilityDetail);
            BaseElement.EvaluateResultForException(cr);
            this.reliability.InternalInsert(index, reliabilityDetail);
            EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.InsertItem(this.reliability, index, reliabilityDetail);
            UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ReliabilityDetailValue>(null, reliabilityDetail, this.reliability, entityListEventArgs);
        }

        /// <summary>
        /// Method to check if adding <paramref name="reliabilityDetail" /> to <see cref="Reliability" /> is possible.
        /// </summary>
        /// <param name="reliabilityDetail">The <see cref="ReliabilityDetailValue" /> to check if it can be added to <see cref="Reliability" />.</param>
        /// <returns>An <see cref="ElementCheckResult" /> containing the check result.</returns>
        public ElementCheckResult CheckAddReliabilityDetail(torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ReliabilityDetailValue reliabilityDetail)
        {
            torneTec.SystemDesk.Core.DoAssert.IfArgumentNull<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ReliabilityDetailValue>(reliabilityDetail, "reliabilityDetail");
            ElementCheckResult cr = CheckOwnedItem(reliabilityDetail) && CheckAddInterfaceElementDetail(this.reliability, reliabilityDetail);
            return cr;
        }
        
        public ElementCheckResult CheckAddNewReliabilityDetail(string reliabilityClass, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.IInterfaceElementValue associatedInterfaceElement)
        {
            ElementCheckResult cr = ElementCheckResult.Empty;
            using (TempElementMonitor tem = BaseElement.TempElementCreation())
            {
                ReliabilityDetailValue reliabilityValue = CreateNewReliabilityDetail(reliabilityClass, associatedInterfaceElement);
                cr = CheckAddReliabilityDetail(reliabilityValue);
            }
            return cr;
        }

        /// <summary>
        /// The method creates a new instance of <seealso cref="ReliabilityDetailValue" /> and tries to add it to <seealso cref="Reliability" />.
        /// </summary>
        /// <param name="reliabilityClass"> Form of reliability detail </param>
        /// <param name="associatedInterfaceElement"> The assocatiaed interface </param>
        /// <returns> The newly created <see cref="ReliabilityDetailValue" /> </returns>
        public ReliabilityDetailValue AddNewReliabilityDetail(string reliabilityClass, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.IInterfaceElementValue associatedInterfaceElement)
        {
            ReliabilityDetailValue newObject = CreateNewReliabilityDetail(reliabilityClass, associatedInterfaceElement);
            AddReliabilityDetail(newObject);
            return newObject;
        }

        /// <summary>
        /// The method tries to create a new Instance of <seealso cref="ReliabilityDetailValue" />.
        /// </summary>
        /// <param name="reliabilityClass"> Form of reliability detail </param>
        /// <param name="associatedInterfaceElement"> The associated interface </param>
        /// <returns> The <see cref="ReliabilityDetailValue" /> </returns>
        public ReliabilityDetailValue CreateNewReliabilityDetail(string reliabilityClass, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.IInterfaceElementValue associatedInterfaceElement)
        {
            return new ReliabilityDetailValue(this, reliabilityClass, associatedInterfaceElement);
        }

        /// <summary>
        /// Removes a <see cref="ReliabilityDetailValue" /> from <see cref="Reliability" />.
        /// </summary>
        /// <param name="reliabilityDetail">The <see cref="ReliabilityDetailValue" /> the be removed.</param>
        /// <returns>Returns %TRUE% if the specified <see cref="ReliabilityDetailValue" /> was successfully removed, else %FALSE%.</returns>        
        /// <exception cref="System.ArgumentNullException">The value of <paramref name="reliabilityDetail" /> is %NULL%.</exception>
        /// <exception cref="Entities.EntityFoundation.Exceptions.ObjectNotWriteableException">Is thrown if the value of the <paramref name="reliabilityDetail" /> cannot be changed.</exception>
        public bool RemoveReliabilityDetail(torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ReliabilityDetailValue reliabilityDetail) {
            ElementCheckResult cr = CheckRemoveReliabilityDetail(reliabilityDetail);
            BaseElement.EvaluateResultForException(cr);
            bool removeResult = this.reliability.InternalRemove(reliabilityDetail);
            EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.RemoveItem(this.reliability, -1, reliabilityDetail);
            UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ReliabilityDetailValue>(reliabilityDetail, null, this.reliability, entityListEventArgs);
            return removeResult;
        }

        public ElementCheckResult CheckRemoveReliabilityDetail(torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ReliabilityDetailValue reliabilityDetail)
        {
            torneTec.SystemDesk.Core.DoAssert.IfArgumentNull<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ReliabilityDetailValue>(reliabilityDetail, "reliabilityDetail");
            ElementCheckResult cr = CheckAreReliabilityDetailsWriteable();
            return cr;
        }

        /// <summary>
        /// Moves a <see cref="ReliabilityDetailValue" /> within the index range of <see cref="Reliability" />.
        /// </summary>
        /// <param name="from">The old index of the <see cref="ReliabilityDetailValue" /> to be moved.</param>
        /// <param name="to">The new index to move the <see cref="ReliabilityDetailValue" /> to.</param>
        /// <returns>Returns %TRUE% if the specified <see cref="ReliabilityDetailValue" /> was successfully moved, else %FALSE%.</returns>        
        /// <exception cref="Entities.EntityFoundation.Exceptions.ObjectNotWriteableException">Is thrown if the values of the <see cref="ReliabilityDetailValue" />s before <paramref name="to" /> cannot be changed.</exception>
        public bool MoveReliabilityDetail(int from, int to) {
            if (from != to && this.reliability.InternalMove(from, to)) {
                ReliabilityDetailValue modObject = this.reliability[to];
                EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.ItemMovedInside(this.reliability, from, to, modObject);
                UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ReliabilityDetailValue>(null, null, this.reliability, entityListEventArgs);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Moves a <see cref="ReliabilityDetailValue" /> to a list of the same owner.
        /// </summary>
        /// <param name="reliabilityDetail">The <see cref="ReliabilityDetailValue" /> to be moved.</param>
        /// <param name="destinationList">The destination list to move the <see cref="ReliabilityDetailValue" /> to.</param>
        /// <param name="newIndex">The new index to move the <see cref="ReliabilityDetailValue" /> to.</param>
        /// <returns>Returns %TRUE% if the specified <see cref="ReliabilityDetailValue" /> was successfully moved, else %FALSE%.</returns>        
        /// <exception cref="Entities.EntityFoundation.Exceptions.ObjectNotWriteableException">Is thrown if a value of <paramref name="reliabilityDetail" /> cannot be changed or if a value of a <see cref="ReliabilityDetailValue" /> in the <paramref name="destinationList" /> cannot be changed.</exception>
        public bool MoveReliabilityDetailTo(torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ReliabilityDetailValue reliabilityDetail, IList destinationList, int newIndex) {
            ElementCheckResult cr = CheckMoveReliabilityDetailTo(reliabilityDetail, destinationList, newIndex);
            BaseElement.EvaluateResultForException(cr);
            bool result = this.reliability.InternalRemove(reliabilityDetail);
            destinationList.Insert(newIndex, reliabilityDetail);
            EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.ItemMovedExtern(this.reliability, -1, destinationList as IReadOnlyBaseEntityList, newIndex, reliabilityDetail);
            UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ReliabilityDetailValue>(null, null, this.reliability, entityListEventArgs);
            return result;
        }

        /// <summary>
        /// Method to check if moving <paramref name="reliabilityDetail" /> within <see cref="Reliability" /> is possible.
        /// </summary>
        /// <param name="reliabilityDetail">The <see cref="ReliabilityDetailValue" /> to check if it can be moved within <see cref="Reliability" />.</param>
        /// <param name="destinationList">The destination list to move the <see cref="ReliabilityDetailValue" /> to.</param>
        /// <param name="newIndex">The new index to insert the element to. The new index is related to the old list.</param>
        /// <returns>An <see cref="ElementCheckResult" /> containing the check result.</returns>        
        public ElementCheckResult CheckMoveReliabilityDetailTo(torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ReliabilityDetailValue reliabilityDetail, IList destinationList, int newIndex) {
            
            if (destinationList is IInternalEntityList) {
                ElementCheckResult cr = CheckRemoveReliabilityDetail(reliabilityDetail);
                cr = cr && ((IEntityList)(destinationList as IInternalEntityList)).EntityListOwner.CheckAdd(destinationList, reliabilityDetail);
                return cr;
            }
            return new ElementCheckResult(
                () => new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage(),
                () => new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.CannotMoveElementToDestinationlistException(new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage())
                );
        }        

        /// <summary>
        /// Removes all <see cref="ReliabilityDetailValue" />-instances from <see cref="Reliability" />.
        /// </summary>
        /// <exception cref="Entities.EntityFoundation.Exceptions.ObjectNotWriteableException">Is thrown if the child can not be deleted.</exception>
        public void ClearReliabilityDetails() {
            List<ReliabilityDetailValue> removedValues = new List<ReliabilityDetailValue>(this.reliability);
            this.reliability.InternalClear();
            EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.Cleared(this.reliability, removedValues);
            UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ReliabilityDetailValue>(null, null, this.reliability, entityListEventArgs);
            DeleteChildren(removedValues);
        }

        /// <summary>
        /// Method to check if method <see cref="ClearReliabilityDetails" /> is currently callable.
        /// </summary>
        /// <returns>An <see cref="ElementCheckResult" /> representing the call state of method <see cref="ClearReliabilityDetails" />.</returns>
        public ElementCheckResult CheckAreReliabilityDetailsWriteable()
        {            
            return CheckIsSynchronizedPropertyWritable();
        }

        #endregion

        #region maxJitter specific

        /// <summary>
        /// Adds a <see cref="MaxJitterDetailValue" />. 
        /// </summary>
        /// <param name="maxJitterDetail">The <see cref="MaxJitterDetailValue" /> to be inserted.</param>                
        /// <exception cref="Entities.EntityFoundation.Exceptions.ObjectNotWriteableException">Is thrown if the association of the <paramref name="maxJitterDetail" /> cannot be changed.</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions.CheckInterfaceElementFoundException">Found no corresponding interface element!</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions.ConnectionDetailForInterfaceElementExistsException">There is already another element with same interface element.</exception>
        /// <exception cref="System.ArgumentNullException">The value of <paramref name="maxJitterDetail" /> is %NULL%.</exception>
        /// <exception cref="Entities.EntityFoundation.Exceptions.CannotAddOwnedElementException">The <paramref name="maxJitterDetail" /> has already an owner.</exception>
        public int AddMaxJitterDetail(torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxJitterDetailValue maxJitterDetail) {
            ElementCheckResult cr = CheckAddMaxJitterDetail(maxJitterDetail);
            BaseElement.EvaluateResultForException(cr);
            int index = this.maxJitter.InternalAdd(maxJitterDetail);
            EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.AddItem(this.maxJitter, index, maxJitterDetail);
            UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxJitterDetailValue>(null, maxJitterDetail, this.maxJitter, entityListEventArgs);
            return index;
        }

        /// <summary>
        /// Inserts a <see cref="MaxJitterDetailValue" />. 
        /// </summary>
        /// <param name="index">Position to insert the element.</param>
        /// <param name="maxJitterDetail">The <see cref="MaxJitterDetailValue" /> to be inserted.</param>        
        /// <exception cref="Entities.EntityFoundation.Exceptions.ObjectNotWriteableException">Is thrown if the association of the <paramref name="maxJitterDetail" /> cannot be changed.</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions.CheckInterfaceElementFoundException">Found no corresponding interface element!</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions.ConnectionDetailForInterfaceElementExistsException">There is already another element with same interface element.</exception>
        /// <exception cref="System.ArgumentNullException">The value of <paramref name="maxJitterDetail" /> is %NULL%.</exception>
        /// <exception cref="Entities.EntityFoundation.Exceptions.CannotAddOwnedElementException">The <paramref name="maxJitterDetail" /> has already an owner.</exception>                
        public void InsertMaxJitterDetail(int index, torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxJitterDetailValue maxJitterDetail) {
            ElementCheckResult cr = CheckAddMaxJitterDetail(maxJitterDetail);
            BaseElement.EvaluateResultForException(cr);
            this.maxJitter.InternalInsert(index, maxJitterDetail);
            EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.InsertItem(this.maxJitter, index, maxJitterDetail);
            UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxJitterDetailValue>(null, maxJitterDetail, this.maxJitter, entityListEventArgs);
        }

        /// <summary>
        /// Method to check if adding <paramref name="maxJitterDetail" /> to <see cref="MaxJitter" /> is possible.
        /// </summary>
        /// <param name="maxJitterDetail">The <see cref="MaxJitterDetailValue" /> to check if it can be added to <see cref="MaxJitter" />.</param>
        /// <returns>An <see cref="ElementCheckResult" /> containing the check result.</returns>
        private ElementCheckResult CheckAddMaxJitterDetail(torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxJitterDetailValue maxJitterDetail)
        {

            torneTec.SystemDesk.Core.DoAssert.IfArgumentNull<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxJitterDetailValue>(maxJitterDetail, "maxJitterDetail");
            ElementCheckResult cr  = CheckOwnedItem(maxJitterDetail) && CheckAddInterfaceElementDetail(this.maxJitter, maxJitterDetail);
            return cr;
        }

        /// <summary>
        /// The method checks the condition to create a new MaxJitterDetail
        /// </summary>
        /// <param name="maxJitter"> The jitter of the detail </param>
        /// <param name="associatedInterfaceElement"> The associated interface element </param>
        /// <returns> A check result </returns>
        public ElementCheckResult CheckAddNewMaxJitterDetail(float maxJitter, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue associatedInterfaceElement)
        {
            // A negative jitter is rejected with the same check used for transfer time.
            ElementCheckResult cr = IsValueGreaterOrEqualZero(maxJitter);
            MaxJitterDetailValue addObject;
            using (TempElementMonitor tem = BaseElement.TempElementCreation())
            {
                addObject = CreateNewMaxJitterDetail(maxJitter, associatedInterfaceElement);
                cr = cr && CheckAddMaxJitterDetail(addObject);
            }
            return cr;
        }

        /// <summary>
        /// Method to create a new maxJitterDetail and add it to <see cref="MaxJitter" />.
        /// </summary>
        /// <param name="maxJitter">The maximum jitter</param>
        /// <param name="associatedInterfaceElement">The associated interface</param>
        /// <returns>The newly created <see cref="MaxJitterDetailValue" />.</returns>        
        public MaxJitterDetailValue AddNewMaxJitterDetail(float maxJitter, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue associatedInterfaceElement)
        {
            MaxJitterDetailValue newObject = CreateNewMaxJitterDetail(maxJitter, associatedInterfaceElement);
            AddMaxJitterDetail(newObject);
            return newObject;
        }

        /// <summary>
        /// The method tries to create a new instance of MaxJitterDetail
        /// </summary>
        /// <param name="maxJitter"> The jitter to set </param>
        /// <param name="associatedInterfaceElement"> The associated interface element to set </param>
        /// <returns> The method returns a new instance of the new created MaxJitterDetail </returns>
        public MaxJitterDetailValue CreateNewMaxJitterDetail(float maxJitter, torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue associatedInterfaceElement)
        {

            return new MaxJitterDetailValue(this, maxJitter, associatedInterfaceElement);
        }

        /// <summary>
        /// Removes a <see cref="MaxJitterDetailValue" /> from <see cref="MaxJitter" />.
        /// </summary>
        /// <param name="maxJitterDetail">The <see cref="MaxJitterDetailValue" /> the be removed.</param>
        /// <returns>Returns %TRUE% if the specified <see cref="MaxJitterDetailValue" /> was successfully removed, else %FALSE%.</returns>        
        /// <exception cref="System.ArgumentNullException">The value of <paramref name="maxJitterDetail" /> is %NULL%.</exception>
        /// <exception cref="Entities.EntityFoundation.Exceptions.ObjectNotWriteableException">Is thrown if the value of the <paramref name="maxJitterDetail" /> cannot be changed.</exception>
        public bool RemoveMaxJitterDetail(torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxJitterDetailValue maxJitterDetail) {
            ElementCheckResult cr = CheckRemoveMaxJitterDetail(maxJitterDetail);
            BaseElement.EvaluateResultForException(cr);
            bool removeResult = this.maxJitter.InternalRemove(maxJitterDetail);
            EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.RemoveItem(this.maxJitter, -1, maxJitterDetail);
            UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxJitterDetailValue>(maxJitterDetail, null, this.maxJitter, entityListEventArgs);
            return removeResult;
        }

        public ElementCheckResult CheckRemoveMaxJitterDetail(torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxJitterDetailValue maxJitterDetail)
        {

            torneTec.SystemDesk.Core.DoAssert.IfArgumentNull<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxJitterDetailValue>(maxJitterDetail, "maxJitterDetail");
            ElementCheckResult cr = CheckAreMaxJitterDetailsWriteable();
            return cr;
        }

        /// <summary>
        /// Moves a <see cref="MaxJitterDetailValue" /> within the index range of <see cref="MaxJitter" />.
        /// </summary>
        /// <param name="from">The old index of the <see cref="MaxJitterDetailValue" /> to be moved.</param>
        /// <param name="to">The new index to move the <see cref="MaxJitterDetailValue" /> to.</param>
        /// <returns>Returns %TRUE% if the specified <see cref="MaxJitterDetailValue" /> was successfully moved, else %FALSE%.</returns>        
        /// <exception cref="Entities.EntityFoundation.Exceptions.ObjectNotWriteableException">Is thrown if the values of the <see cref="MaxJitterDetailValue" />s before <paramref name="to" /> cannot be changed.</exception>
        public bool MoveMaxJitterDetail(int from, int to) {
            if (from != to && this.maxJitter.InternalMove(from, to)) {
                MaxJitterDetailValue modObject = this.maxJitter[to];
                EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.ItemMovedInside(this.maxJitter, from, to, modObject);
                UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxJitterDetailValue>(null, null, this.maxJitter, entityListEventArgs);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Moves a <see cref="MaxJitterDetailValue" /> to a list of the same owner.
        /// </summary>
        /// <param name="maxJitterDetail">The <see cref="MaxJitterDetailValue" /> to be moved.</param>
        /// <param name="destinationList">The destination list to move the <see cref="MaxJitterDetailValue" /> to.</param>
        /// <param name="newIndex">The new index to move the <see cref="MaxJitterDetailValue" /> to.</param>
        /// <returns>Returns %TRUE% if the specified <see cref="MaxJitterDetailValue" /> was successfully moved, else %FALSE%.</returns>        
        /// <exception cref="Entities.EntityFoundation.Exceptions.ObjectNotWriteableException">Is thrown if a value of <paramref name="maxJitterDetail" /> cannot be changed or if a value of a <see cref="MaxJitterDetailValue" /> in the <paramref name="destinationList" /> cannot be changed.</exception>
        public bool MoveMaxJitterDetailTo(torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxJitterDetailValue maxJitterDetail, IList destinationList, int newIndex) {
            ElementCheckResult cr = CheckMoveMaxJitterDetailTo(maxJitterDetail, destinationList, newIndex);
            BaseElement.EvaluateResultForException(cr);
            bool result = this.maxJitter.InternalRemove(maxJitterDetail);
            destinationList.Insert(newIndex, maxJitterDetail);
            EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.ItemMovedExtern(this.maxJitter, -1, destinationList as IReadOnlyBaseEntityList, newIndex, maxJitterDetail);
            UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxJitterDetailValue>(null, null, this.maxJitter, entityListEventArgs);
            return result;
        }

        /// <summary>
        /// Method to check if moving <paramref name="maxJitterDetail" /> within <see cref="MaxJitter" /> is possible.
        /// </summary>
        /// <param name="maxJitterDetail">The <see cref="MaxJitterDetailValue" /> to check if it can be moved within <see cref="MaxJitter" />.</param>
        /// <param name="destinationList">The destination list to move the <see cref="MaxJitterDetailValue" /> to.</param>
        /// <param name="newIndex">The new index to insert the element to. The new index is related to the old list.</param>
        /// <returns>An <see cref="ElementCheckResult" /> containing the check result.</returns>                
        public ElementCheckResult CheckMoveMaxJitterDetailTo(torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxJitterDetailValue maxJitterDetail, IList destinationList, int newIndex) {
            
            if (destinationList is IInternalEntityList) {
                ElementCheckResult cr = CheckRemoveMaxJitterDetail(maxJitterDetail);
                cr = cr && ((IEntityList)(destinationList as IInternalEntityList)).EntityListOwner.CheckAdd(destinationList, maxJitterDetail);
                return cr;
            }
            return new ElementCheckResult(
                () => new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage(),
                () => new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.CannotMoveElementToDestinationlistException(new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage())
                );
        }        

        /// <summary>
        /// Removes all <see cref="MaxJitterDetailValue" />-instances from <see cref="MaxJitter" />.
        /// </summary>
        /// <exception cref="Entities.EntityFoundation.Exceptions.ObjectNotWriteableException">Is thrown if the child can not be deleted.</exception>
        public void ClearMaxJitterDetails() {
            List<MaxJitterDetailValue> removedValues = new List<MaxJitterDetailValue>(this.maxJitter);
            this.maxJitter.InternalClear();
            EntityListChangedEventArgs entityListEventArgs = EntityListChangedEventArgs.Cleared(this.maxJitter, removedValues);
            UpdateAfterListChange<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxJitterDetailValue>(null, null, this.maxJitter, entityListEventArgs);
            DeleteChildren(removedValues);
        }

        /// <summary>
        /// Method to check if method <see cref="ClearMaxJitterDetails" /> is currently callable.
        /// </summary>
        /// <returns>An <see cref="ElementCheckResult" /> representing the call state of method <see cref="ClearMaxJitterDetails" />.</returns>
        public ElementCheckResult CheckAreMaxJitterDetailsWriteable()
        {            
            return CheckIsSynchronizedPropertyWritable();
        }

        #endregion

        #endregion
        #region SynchronizeFromLibrary
        
        /// <summary>
        /// Synchronizes this entity itself to its corresponding library entity.
        /// </summary>
        /// <returns>List of occured element check results during synchronization.</returns>        
        protected override List<ElementCheckResult> InternalSynchronizeFromLibrary() {
            // The base class synchronizes shared data first. Each detail list is then matched
            // against the library list, and new entries are built through the matching factory.
            List<ElementCheckResult> crList = base.InternalSynchronizeFromLibrary();
            AssemblyConnection linkedLibraryElement = (AssemblyConnection)LibraryElementLink;
            crList.AddRange(SynchronizeListProperty<EncryptionDetailValue, EncryptionDetail>(() => this.encryption, () => linkedLibraryElement.Encryption, null, AddNewEncryptionDetailInstance));
            crList.AddRange(SynchronizeListProperty<IntegrityCheckDetailValue, IntegrityCheckDetail>(() => this.integrityCheck, () => linkedLibraryElement.IntegrityCheck, null, AddNewIntegrityCheckDetailInstance));
            crList.AddRange(SynchronizeListProperty<MaxJitterDetailValue, MaxJitterDetail>(() => this.maxJitter, () => linkedLibraryElement.MaxJitter, null, AddNewMaxJitterDetailInstance));
            crList.AddRange(SynchronizeListProperty<MaxTransferTimeDetailValue, MaxTransferTimeDetail>(() => this.maxTransferTime, () => linkedLibraryElement.MaxTransferTime, null, AddNewMaxTransferTimeDetailInstance));
            crList.AddRange(SynchronizeListProperty<ReliabilityDetailValue, ReliabilityDetail>(() => this.reliability, () => linkedLibraryElement.Reliability, null, AddNewReliabilityDetailInstance));
            return crList;
        }

        private ElementCheckResult CheckAddNewMaxTransferTimeDetailInstance(MaxTransferTimeDetail item) {
            ElementCheckResult cr = ElementCheckResult.Empty;
            using (TempElementMonitor tem = BaseElement.TempElementCreation())
            {
                MaxTransferTimeDetailValue addObject = null;
                // Only the two known subtypes of library transfer time detail are mapped. Any
                // other subtype leaves the probe null.
                if (item is AbsoluteTimeDetail) {
                    addObject = AbsoluteTimeDetailValue.CreateNew(this, item as AbsoluteTimeDetail);
                }
                else if (item is DeadlineDetail) {
                    addObject = DeadlineDetailValue.CreateNew(this, item as DeadlineDetail);
                }
                cr = CheckAddMaxTransferTimeDetail(addObject);
            }
            return cr;
        }

        private MaxTransferTimeDetailValue AddNewMaxTransferTimeDetailInstance(MaxTransferTimeDetail item) {
            MaxTransferTimeDetailValue newValue = null;
            if (item is AbsoluteTimeDetail) {
                newValue = AbsoluteTimeDetailValue.CreateNew(this, item as AbsoluteTimeDetail);
            }
            else if (item is DeadlineDetail) {
                newValue = DeadlineDetailValue.CreateNew(this, item as DeadlineDetail);
            }
            // A library item of an unknown subtype produces no value and nothing is added. Null is
            // returned in that case.
            if (newValue != null) AddWithoutTests(this.maxTransferTime, newValue);
            return newValue;
        }

        private ElementCheckResult CheckAddNewMaxJitterDetailInstance(MaxJitterDetail item) {
            ElementCheckResult cr = ElementCheckResult.Empty;
            using (TempElementMonitor tem = BaseElement.TempElementCreation())
            {
                MaxJitterDetailValue addObject = MaxJitterDetailValue.CreateNew(this, item);
                cr = CheckAddMaxJitterDetail(addObject);
            }
            return cr;
        }

        private MaxJitterDetailValue AddNewMaxJitterDetailInstance(MaxJitterDetail item) {
            MaxJitterDetailValue newValue = MaxJitterDetailValue.CreateNew(this, item);
            AddWithoutTests(this.maxJitter, newValue);
            return newValue;
        }

        private ElementCheckResult CheckAddNewIntegrityCheckDetailInstance(IntegrityCheckDetail item) {
            ElementCheckResult cr = ElementCheckResult.Empty;
            using (TempElementMonitor tem = BaseElement.TempElementCreation())
            {
                IntegrityCheckDetailValue addObject = IntegrityCheckDetailValue.CreateNew(this, item);
                cr = CheckAddIntegrityCheckDetail(addObject);
            }
            return cr;
        }

        private IntegrityCheckDetailValue AddNewIntegrityCheckDetailInstance(IntegrityCheckDetail item) {
            IntegrityCheckDetailValue newValue = IntegrityCheckDetailValue.CreateNew(this, item);
            AddWithoutTests(this.integrityCheck, newValue);
            return newValue;
        }

        private ElementCheckResult CheckAddNewReliabilityDetailInstance(ReliabilityDetail item) {
            ElementCheckResult cr = ElementCheckResult.Empty;
            using (TempElementMonitor tem = BaseElement.TempElementCreation())
            {
                ReliabilityDetailValue addObject = ReliabilityDetailValue.CreateNew(this, item);
                cr = CheckAddReliabilityDetail(addObject);
            }
            return cr;
        }

        private ReliabilityDetailValue AddNewReliabilityDetailInstance(ReliabilityDetail item) {
            ReliabilityDetailValue newValue = ReliabilityDetailValue.CreateNew(this, item);
            AddWithoutTests(this.reliability, newValue);
            return newValue;
        }

        private ElementCheckResult CheckAddNewEncryptionDetail(EncryptionDetail item) {
            ElementCheckResult cr = ElementCheckResult.Empty;
            using (TempElementMonitor tem = BaseElement.TempElementCreation())
            {
                EncryptionDetailValue addObject = EncryptionDetailValue.CreateNew(this, item);
                cr = CheckAddEncryptionDetail(addObject);
            }
            return cr;
        }

        private EncryptionDetailValue AddNewEncryptionDetailInstance(EncryptionDetail item) {
            EncryptionDetailValue newValue = EncryptionDetailValue.CreateNew(this, item);
            AddWithoutTests(this.encryption, newValue);
            return newValue;
        }

        #endregion SynchronizeFromLibrary

        #region ReferenceSynchronization

        public override List<ElementCheckResult> SynchronizeObjectReferences()
        {
            List<ElementCheckResult> crList = base.SynchronizeObjectReferences();
            AssemblyConnection linkedLibraryElement = (AssemblyConnection)base.LibraryElementLink;
            // The ends are rebound only when a library link exists. Each end is resolved to the
            // port whose library link matches, on the component whose part link matches the
            // library end's component.
            if (linkedLibraryElement != null)
            {
                torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue comp = (Entities.SoftwareSystems.SoftwareComponent.CompositionValue)this.Owner;
                // First throws if the composition has no matching component or port, so the
                // composition must already contain instances of the referenced parts.
                torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue swc1 = comp.ComponentValues.First((item) => item.PartElementLink == linkedLibraryElement.FirstAssemblyEnd.SoftwareComponent.Target);
                torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortValue sender = swc1.PortValues.First((item) => item.LibraryElementLink == linkedLibraryElement.FirstEnd.Port.Target);
                // The false argument is passed to SetFirstEnd while the ends are rebound from the
                // library links.
                this.SetFirstEnd(sender, false);

                torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue swc2 = comp.ComponentValues.First((item) => item.PartElementLink == linkedLibraryElement.SecondAssemblyEnd.SoftwareComponent.Target);
                torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortValue receiver = swc2.PortValues.First((item) => item.LibraryElementLink == linkedLibraryElement.SecondAssemblyEnd.Port.Target);
                this.SetSecondEnd(receiver, false);
            }
            return crList;
        }
        #endregion

        #region Utility/ Information methods
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();
            // The field names given here must equal the private field names. They are registered
            // as owned lists so that generic copy and delete code reaches the details.
            info.AddListFieldInfo<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.EncryptionDetailValue>("encryption", ElementListFieldGetter_encryption, OwnedEntitiesAttribute.ID);
            info.AddListFieldInfo<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.IntegrityCheckDetailValue>("integrityCheck", ElementListFieldGetter_integrityCheck, OwnedEntitiesAttribute.ID);
            info.AddListFieldInfo<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxJitterDetailValue>("maxJitter", ElementListFieldGetter_maxJitter, OwnedEntitiesAttribute.ID);
            info.AddListFieldInfo<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxTransferTimeDetailValue>("maxTransferTime", ElementListFieldGetter_maxTransferTime, OwnedEntitiesAttribute.ID);
            info.AddListFieldInfo<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ReliabilityDetailValue>("reliability", ElementListFieldGetter_reliability, OwnedEntitiesAttribute.ID);
            return info;
        }

        private static EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.EncryptionDetailValue> ElementListFieldGetter_encryption(IBaseElement item)
        {
            return ((AssemblyConnectionValue)item).encryption;
        }

        private static EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.IntegrityCheckDetailValue> ElementListFieldGetter_integrityCheck(IBaseElement item)
        {
            return ((AssemblyConnectionValue)item).integrityCheck;
        }

        private static EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxJitterDetailValue> ElementListFieldGetter_maxJitter(IBaseElement item)
        {
            return ((AssemblyConnectionValue)item).maxJitter;
        }

        private static EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxTransferTimeDetailValue> ElementListFieldGetter_maxTransferTime(IBaseElement item)
        {
            return ((AssemblyConnectionValue)item).maxTransferTime;
        }

        private static EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ReliabilityDetailValue> ElementListFieldGetter_reliability(IBaseElement item)
        {
            return ((AssemblyConnectionValue)item).reliability;
        }

        #endregion
        #region Fields

        /// <summary>
        /// List of encryption details of a <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Connection.AssemblyConnection" />.
        /// </summary>        
        /// <remarks>Object reference <c>OwnedEntitiesAttribute</c> indicates that containees are owned by this element.</remarks>
        [BaseElement.OwnedEntitiesAttribute()]
        private EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.EncryptionDetailValue> encryption;

        /// <summary>
        /// List of integrity check details of a <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Connection.AssemblyConnection" />.
        /// </summary>        
        /// <remarks>Object reference <c>OwnedEntitiesAttribute</c> indicates that containees are owned by this element.</remarks>
        [BaseElement.OwnedEntitiesAttribute()]
        private EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.IntegrityCheckDetailValue> integrityCheck;

        /// <summary>
        /// List of max jitter details of a <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Connection.AssemblyConnection" />.
        /// </summary>        
        /// <remarks>Object reference <c>OwnedEntitiesAttribute</c> indicates that containees are owned by this element.</remarks>
        [BaseElement.OwnedEntitiesAttribute()]
        private EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxJitterDetailValue> maxJitter;

        /// <summary>
        /// List of max transfer time details of a <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Connection.AssemblyConnection" />.
        /// </summary>        
        /// <remarks>Object reference <c>OwnedEntitiesAttribute</c> indicates that containees are owned by this element.</remarks>
        [BaseElement.OwnedEntitiesAttribute()]
        private EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxTransferTimeDetailValue> maxTransferTime;

        /// <summary>
        /// List of reliability details of a <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Connection.AssemblyConnection" />.
        /// </summary>        
        /// <remarks>Object reference <c>OwnedEntitiesAttribute</c> indicates that containees are owned by this element.</remarks>
        [BaseElement.OwnedEntitiesAttribute()]
        private EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ReliabilityDetailValue> reliability;
        #endregion



        /// <summary>
        /// The type descriptor for the persistent class
        /// </summary>
        private static DomainClassInfo staticClassInfo;
        #region OpenAccessEnhancedMetadata
        static readonly int OpenAccessEnhancedInheritedFieldCount;
        static readonly int OpenAccessEnhancedSlotCount;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.EncryptionDetailValue> OpenAccessEnhancedGetencryption(AssemblyConnectionValue instance)
        {
            StateManager sm = instance.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // When a state manager is attached and the slot is not loaded yet, the value comes
                // from the state manager rather than from the raw field.
                int index = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.isLoaded(instance, index))
                    return (EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.EncryptionDetailValue>)sm.getObjectField(instance, index, instance.encryption);
            }
            return instance.encryption;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetencryption(AssemblyConnectionValue instance, EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.EncryptionDetailValue> value)
        {
            StateManager sm = instance.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // With a state manager attached, the write goes through it so the change is
                // tracked. The field is assigned directly only on instances without a state
                // manager.
                sm.setObjectField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.encryption, value);
                return;
            }
            instance.encryption = value;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.IntegrityCheckDetailValue> OpenAccessEnhancedGetintegrityCheck(AssemblyConnectionValue instance)
        {
            StateManager sm = instance.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int index = 1 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.isLoaded(instance, index))
                    return (EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.IntegrityCheckDetailValue>)sm.getObjectField(instance, index, instance.integrityCheck);
            }
            return instance.integrityCheck;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetintegrityCheck(AssemblyConnectionValue instance, EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.IntegrityCheckDetailValue> value)
        {
            StateManager sm = instance.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.setObjectField(instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.integrityCheck, value);
                return;
            }
            instance.integrityCheck = value;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxJitterDetailValue> OpenAccessEnhancedGetmaxJitter(AssemblyConnectionValue instance)
        {
            StateManager sm = instance.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int index = 2 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.isLoaded(instance, index))
                    return (EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxJitterDetailValue>)sm.getObjectField(instance, index, instance.maxJitter);
            }
            return instance.maxJitter;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmaxJitter(AssemblyConnectionValue instance, EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxJitterDetailValue> value)
        {
            StateManager sm = instance.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.setObjectField(instance, 2 + OpenAccessEnhancedInheritedFieldCount, instance.maxJitter, value);
                return;
            }
            instance.maxJitter = value;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxTransferTimeDetailValue> OpenAccessEnhancedGetmaxTransferTime(AssemblyConnectionValue instance)
        {
            StateManager sm = instance.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int index = 3 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.isLoaded(instance, index))
                    return (EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxTransferTimeDetailValue>)sm.getObjectField(instance, index, instance.maxTransferTime);
            }
            return instance.maxTransferTime;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetmaxTransferTime(AssemblyConnectionValue instance, EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxTransferTimeDetailValue> value)
        {
            StateManager sm = instance.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.setObjectField(instance, 3 + OpenAccessEnhancedInheritedFieldCount, instance.maxTransferTime, value);
                return;
            }
            instance.maxTransferTime = value;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ReliabilityDetailValue> OpenAccessEnhancedGetreliability(AssemblyConnectionValue instance)
        {
            StateManager sm = instance.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int index = 4 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.isLoaded(instance, index))
                    return (EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ReliabilityDetailValue>)sm.getObjectField(instance, index, instance.reliability);
            }
            return instance.reliability;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetreliability(AssemblyConnectionValue instance, EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ReliabilityDetailValue> value)
        {
            StateManager sm = instance.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.setObjectField(instance, 4 + OpenAccessEnhancedInheritedFieldCount, instance.reliability, value);
                return;
            }
            instance.reliability = value;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int index)
        {
            // The incoming index is absolute. Subtracting the inherited count gives a local slot,
            // and any other value belongs to the base class.
            switch (index - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.encryption = (EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.EncryptionDetailValue>)OpenAccessEnhancedStateManager.replacingObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, index);
                    break;
                case 1:
                    this.integrityCheck = (EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.IntegrityCheckDetailValue>)OpenAccessEnhancedStateManager.replacingObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, index);
                    break;
                case 2:
                    this.maxJitter = (EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxJitterDetailValue>)OpenAccessEnhancedStateManager.replacingObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, index);
                    break;
                case 3:
                    this.maxTransferTime = (EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.MaxTransferTimeDetailValue>)OpenAccessEnhancedStateManager.replacingObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, index);
                    break;
                case 4:
                    this.reliability = (EntityList<torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ReliabilityDetailValue>)OpenAccessEnhancedStateManager.replacingObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, index);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(index);
                    break;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int index)
        {
            // This uses the same local slot mapping as OpenAccessEnhancedReplaceField. Both
            // switches must stay aligned with the maf array.
            switch (index - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.providedObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, index, encryption);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.providedObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, index, integrityCheck);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.providedObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, index, maxJitter);
                    break;
                case 3:
                    OpenAccessEnhancedStateManager.providedObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, index, maxTransferTime);
                    break;
                case 4:
                    OpenAccessEnhancedStateManager.providedObjectField((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)this, index, reliability);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(index);
                    break;
            }
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int index)
        {
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        static AssemblyConnectionValue()
        {
            // Five managed fields are declared here. The slot indexes 0 to 4 used in every
            // OpenAccessEnhanced accessor, and in ReplaceField and ProvideField, must match the
            // order of the maf array below.
            OpenAccessEnhancedSlotCount = 5;
            // This class's field indexes start after the fields managed by ConnectionValue. For
            // example, if the base manages 7 fields, encryption is index 7 and reliability is
            // index 11.
            OpenAccessEnhancedInheritedFieldCount = global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ConnectionValue.OpenAccessEnhancedGetManagedFieldCount();
            System.Reflection.FieldInfo[] maf = new System.Reflection.FieldInfo[5];
            // The array position is the slot index: 0 encryption, 1 integrityCheck, 2 maxJitter, 3
            // maxTransferTime, 4 reliability. Reordering these entries without changing the
            // accessors would bind fields to the wrong slots.
            maf[0] = typeof(AssemblyConnectionValue).GetField("encryption", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
            maf[1] = typeof(AssemblyConnectionValue).GetField("integrityCheck", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
            maf[2] = typeof(AssemblyConnectionValue).GetField("maxJitter", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
            maf[3] = typeof(AssemblyConnectionValue).GetField("maxTransferTime", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
            maf[4] = typeof(AssemblyConnectionValue).GetField("reliability", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
            Type superClass = typeof(global::torneTec.SystemDesk.Entities.SoftwareSystems.Connection.ConnectionValue);
            // The type is registered with a prototype built by the parameterless constructor. That
            // constructor must not touch state that only exists after construction through a port
            // pair or a name.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(AssemblyConnectionValue), maf, superClass, new AssemblyConnectionValue());
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Derived persistent classes offset their own field indexes by this count, so it must
            // include the inherited fields.
            return 5 + OpenAccessEnhancedInheritedFieldCount;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
        {
            // New instances for the ORM are created through the parameterless constructor and then
            // bound to the state manager. The detail lists are therefore not created here; they
            // are filled from the store.
            AssemblyConnectionValue instance = new AssemblyConnectionValue();
            instance.OpenAccessEnhancedReplaceStateManager(sm);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            AssemblyConnectionValue instance = new AssemblyConnectionValue();
            instance.OpenAccessEnhancedReplaceStateManager(sm);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            AssemblyConnectionValue retValue = (AssemblyConnectionValue)base.OpenAccessEnhancedMemberwiseClone();

            return retValue;
        }

        #endregion

    }
}
