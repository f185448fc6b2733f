using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.Diagrams;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using SoftwareSystemsProperties = torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    /// <summary>
    /// Provides a view on the entity "CompositionType" as seen from a certain owning instance "Composition".
    /// </summary>
    [Serializable]
    [NotificationDelegation("OwningLibraryFolder", "Namespace")]
    [NotificationDelegation("OwningSoftwareSystem", "Owner")]
    public partial class CompositionType : SoftwareComponentType, ICompositionType
    {

        #region Fields

        private const string AdapterComponentsPropertyName = "AdapterComponentsGui";
        private const string AdapterSoftwareComponentsPropertyName = "AdapterSoftwareComponentsGui";
        private const string AssemblyConnectionsPropertyName = "AssemblyConnectionsGui";
        private const string AssemblyPortsPropertyName = "AssemblyPortsGui";
        private const string AtomicSoftwareComponentsPropertyName = "AtomicSoftwareComponentsGui";
        private const string ComponentsPropertyName = "ComponentsGui";
        private const string CompositionsPropertyName = "CompositionsGui";
        private const string CompositionTypeDiagramsPropertyName = "CompositionTypeDiagramsGui";
        private const string DelegationConnectionsPropertyName = "DelegationConnectionsGui";
        private const string DelegationPortsPropertyName = "DelegationPortsGui";
        private const string OwningLibraryFolderPropertyName = "OwningLibraryFolderGui";
        private const string OwningSoftwareSystemPropertyName = "OwningSoftwareSystemGui";
        private const string PackageGroupReferencePropertyName = "PackageGroupReferenceGui";
        private const string SelectorSoftwareComponentsPropertyName = "SelectorSoftwareComponentsGui";
        private const string SoftwareComponentsPropertyName = "SoftwareComponentsGui";

        private ObjectReference defaultDiagram;
        private Guid defaultDiagramId;
        private UnionNamedEntityList<SoftwareComponentPart> adapterComponents;
        private CompositionType.AdapterSoftwareComponentList adapterSoftwareComponents;
        private bool areAdapterSoftwareComponentsSorted;
        private bool areAtomicSoftwareComponentsSorted;
        private bool areCombinedPortsSorted;
        private bool areCompositionsSorted;
        private bool areCompositionTypeDiagramsSorted;
        private bool areSelectorSoftwareComponentsSorted;
        private CompositionType.AssemblyConnectionList assemblyConnections;
        private CompositionType.AtomicSoftwareComponentList atomicSoftwareComponents;
        private CombinedPortCollection combinedPorts;
        private Guid combinedPortsId;
        private UnionNamedEntityList<SoftwareComponentPart> components;
        private CompositionType.CompositionList compositions;
        private CompositionType.GraphicalCompositionTypeDiagramList compositionTypeDiagrams;
        private CompositionType.DelegationConnectionList delegationConnections;
        private ObjectReference packageGroupReference = ObjectReference.CreateTemporaryReference(typeof(PackageGroup));
        private Guid packageGroupReferenceId;
        private CompositionType.SelectorSoftwareComponentList selectorSoftwareComponents;
        private UnionNamedEntityList<SoftwareComponentPart> softwareComponents;

        #endregion

        #region Private methods

        /// <summary>
        /// Copies properties of the given entity for implementation of ShallowCopy.
        /// </summary>
        /// <param name="sourceEntity">The source entity.</param>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            // The sort flags are copied before the base update runs.
            this.InitializePrimitivesForCopy((CompositionType)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        #endregion

        #region Factory methods

        /// <summary>
        /// Gets an default entity image.
        /// </summary>
        /// <value>The default entity image.</value>
        public static Image DefaultEntityIcon
        {
            get
            {
                return CompositionInformation.DefaultIcon.Value;
            }
        }

        /// <summary>
        /// Creates a new instance of a CompositionType with initial set values.
        /// </summary>
        /// <param name="owner">The owner of this entity.</param>
        /// <returns>The instance of the created entity.</returns>
        public static CompositionType CreateNewComposition(LibraryFolder owner)
        {
            // The name is generated from the owner's existing members, so it is unique among the
            // members of that folder.
            string name = owner.OwnedMembers.GenerateValidNameWithPrefix(CompositionType.CompositionPrefix);
            CompositionType composition = new CompositionType(name, owner);
            return composition;
        }

        /// <summary>
        /// Gets the name prefix with which entities of that class will be created by the factory method (usual not the constructor).
        /// </summary>
        public static string CompositionPrefix
        {
            get
            {
                return SoftwareSystemsProperties.SoftwareSystemsResources.CompositionPrefix;
            }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CompositionType"/> class within the context of the given entity container.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="owner">Owner of this entity</param>
        public CompositionType(string name, LibraryFolder owner)
          : base(name, owner)
        {
            // The combined port collection is created before Initialize, which does not create it.
            // The ORMapper constructor path never assigns it here.
            this.combinedPorts = new CombinedPortCollection(this);
            this.InitializeByConstructor();
        }

        #endregion

        #region Non-generated code

        #region GENERIC_INITIALIZATION

        /// <summary>
        /// serves for the inital set values on entity creation with 
        /// both constructors (initializeStorage = true or false)
        /// </summary>
        private void Initialize()
        {
            this.adapterSoftwareComponents = new CompositionType.AdapterSoftwareComponentList(this);
            this.assemblyConnections = new CompositionType.AssemblyConnectionList(this);
            this.atomicSoftwareComponents = new CompositionType.AtomicSoftwareComponentList(this);
            this.compositionTypeDiagrams = new CompositionType.GraphicalCompositionTypeDiagramList(this);
            this.compositions = new CompositionType.CompositionList(this);
            this.delegationConnections = new CompositionType.DelegationConnectionList(this);
            this.selectorSoftwareComponents = new CompositionType.SelectorSoftwareComponentList(this);

            this.components = new UnionNamedEntityList<SoftwareComponentPart>();
            this.adapterComponents = new UnionNamedEntityList<SoftwareComponentPart>();
            this.softwareComponents = new UnionNamedEntityList<SoftwareComponentPart>();

            // This replaces the temporary reference from the field initializer with an empty
            // reference that can be persisted.
            this.packageGroupReference = new ObjectReference(null, typeof(PackageGroup));
            this.defaultDiagram = new ObjectReference(null, typeof(GraphicalCompositionTypeDiagram));
        }

        /// <summary>
        /// serves for the inital set values on entity creation with 
        /// both constructors (initializeStorage = true or false)
        /// </summary>
        private void InternalInitialize()
        {
            // The sort flags must be pushed into the lists after every initialization path. The
            // lists are new objects and carry no flag of their own.
            this.combinedPorts.EnsureDefaultSorting = this.areCombinedPortsSorted;
            this.adapterSoftwareComponents.EnsureDefaultSorting = this.areAdapterSoftwareComponentsSorted;
            this.atomicSoftwareComponents.EnsureDefaultSorting = this.areAtomicSoftwareComponentsSorted;
            this.compositionTypeDiagrams.EnsureDefaultSorting = this.areCompositionTypeDiagramsSorted;
            this.compositions.EnsureDefaultSorting = this.areCompositionsSorted;
            this.selectorSoftwareComponents.EnsureDefaultSorting = this.areSelectorSoftwareComponentsSorted;

            // The default diagram is restored only when its reference resolves. An unresolved or
            // missing target leaves the list's default diagram untouched.
            if ((this.defaultDiagram != null) && this.defaultDiagram.CheckGetTarget())
            {
                this.compositionTypeDiagrams.DefaultDiagram = this.defaultDiagram.GetTargetAs<GraphicalCompositionTypeDiagram>();
            }
        }
        #endregion //GENERIC_INITIALIZATION

        #region GENERIC_DELEGATION_PORT_LIST_ACCESS

        internal override bool InternalCheckGetAssemblyPorts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = base.InternalCheckGetAssemblyPorts(errorHandling, messages);
            result = result && this.CheckPropertyGetterNotNullErrorHandling(this.combinedPorts, "AssemblyPorts", errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Gets the read write model element Assembly Port list.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>The requested data element.</returns>
        /// <value>The assembly ports.</value>
        public override IAssemblyPortList AssemblyPorts
        {
            get
            {
                // One shared collection serves both port views. The flag is switched on every
                // read, so a caller that holds the returned list sees whichever view was requested
                // last.
                this.CombinedPorts.CalledForDelegationPortList = false;
                return this.CombinedPorts;
            }
        }

        /// <summary>
        /// Gets the read write model element Assembly Port list.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>The requested data element.</returns>
        /// <value>The assembly ports.</value>
        public override IAssemblyPortList AssemblyPortsGui
        {
            get
            {
                this.CombinedPorts.CalledForDelegationPortList = false;
                return this.CombinedPorts;
            }
        }

        /// <summary>
        /// This check always succeeds.
        /// </summary>
        internal bool CheckGetDelegationPorts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Gets the delegation port list of this composition type.
        /// </summary>
        /// <returns>The delegation port list.</returns>
        public IDelegationPortList DelegationPorts
        {
            get
            {
                // Sets the shared collection into delegation mode. A later read of AssemblyPorts
                // switches it back.
                this.CombinedPorts.CalledForDelegationPortList = true;
                return this.CombinedPorts;
            }
        }

        internal bool CheckGetReadOnlyAssemblyPortList(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Gets the ReadOnly list of assembly ports.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>The requested data element.</returns>
        public IReadOnlyEntityCollection<AssemblyPortPart> ReadOnlyAssemblyPortList
        {
            get
            {
                return this.CombinedPorts.AsReadOnlyAssemblyPortList();
            }
        }

        internal bool CheckGetReadOnlyDelegationPortList(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        }

        /// <summary>
        /// Gets the ReadOnly List containing the composition type's ports.
        /// </summary>
        /// <returns>the list</returns>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        /// <value>The read only delegation port list.</value>
        public IReadOnlyEntityCollection<DelegationPortPart> ReadOnlyDelegationPortList
        {
            get
            {
                return this.CombinedPorts.AsReadOnlyDelegationPortList();
            }
        }
        #endregion //GENERIC_DELEGATION_PORT_LIST_ACCESS

        /// <summary>
        /// Gets the model element Assembly Connection collection object.
        /// </summary>
        /// <returns>The requested data element.</returns>
        private AssemblyConnectionList GetAssemblyConnections()
        {
            return this.assemblyConnections;
        }
        /// <summary>
        /// Gets the model element Delegation Connection collection object.
        /// </summary>
        /// <returns>The requested data element.</returns>
        private DelegationConnectionList GetDelegationConnections()
        {
            return this.delegationConnections;
        }

        internal void SetDefaultCompositionDiagram(GraphicalCompositionTypeDiagram diagram)
        {
            this.defaultDiagram.Update(diagram);
            this.NotifyPropertyChanged("DefaultDiagram", NotifyPropertyChangedSetsIsDirty.no);
        }
        #region IsPortIncluded

        /// <summary>
        /// Checks if the specified port is included in this entity.
        /// </summary>
        /// <param name="port">The port to check.</param>
        /// <returns>True, if the port is a member of this entity (port or an assembly port).</returns>
        public override bool IsPortIncluded(PortPart port)
        {
            if (port is DelegationPortPart)
            {
                // Reading DelegationPorts switches the shared collection to delegation mode as a
                // side effect.
                return this.DelegationPorts.Contains(port as DelegationPortPart);
            }
            return base.IsPortIncluded(port);
        }

        #endregion

        #region Connections

        /// <summary>
        /// Gets the assembly connections.
        /// </summary>
        /// <param name="port">The port.</param>
        /// <param name="softwareComponent">The software component.</param>
        /// <returns>The connections ending at the given port.</returns>
        public List<AssemblyConnection> GetAssemblyConnections(ObjectReference port, ObjectReference softwareComponent)
        {
            return this.GetAssemblyConnections(port, softwareComponent, true);
        }

        /// <summary>
        /// Gets the assembly connections.
        /// </summary>
        /// <param name="port">The port.</param>
        /// <param name="softwareComponent">The software component.</param>
        /// <param name="includeIncorrectConnections">Whether incorrectly connected connections are included.</param>
        /// <returns>The connections ending at the given port.</returns>
        public List<AssemblyConnection> GetAssemblyConnections(ObjectReference port, ObjectReference softwareComponent, bool includeIncorrectConnections)
        {
            List<AssemblyConnection> connections = new List<AssemblyConnection>();
            foreach (AssemblyConnection connection in this.AssemblyConnections)
            {
                if (connection.IsConnectionEnd(softwareComponent, port))
                {
                    if (includeIncorrectConnections || connection.IsCorrectConnected)
                    {
                        connections.Add(connection);
                    }
                }
            }
            return connections;
        }

        /// <summary>
        /// Gets the delegation connections for the given port.
        /// </summary>
        /// <param name="port">The port.</param>
        /// <returns>The connections ending at the given port.</returns>
        public List<DelegationConnection> GetDelegationConnections(ObjectReference port)
        {
            return this.GetDelegationConnections(port, null, true);
        }
        /// <summary>
        /// Gets the delegation connections for the given port and software component.
        /// </summary>
        /// <param name="port">The port.</param>
        /// <param name="softwareComponent">The software component.</param>
        /// <returns>The connections ending at the given port.</returns>
        public List<DelegationConnection> GetDelegationConnections(ObjectReference port, ObjectReference softwareComponent)
        {
            return this.GetDelegationConnections(port, softwareComponent, true);
        }
        /// <summary>
        /// Gets the delegation connections for the given port.
        /// </summary>
        /// <param name="port">The port.</param>
        /// <param name="includeIncorrectConnections">Whether incorrectly connected connections are included.</param>
        /// <returns>The connections ending at the given port.</returns>
        public List<DelegationConnection> GetDelegationConnections(ObjectReference port, bool includeIncorrectConnections)
        {
            return this.GetDelegationConnections(port, null, includeIncorrectConnections);
        }

        /// <summary>
        /// Gets the delegation connections for the given port.
        /// </summary>
        /// <param name="port">The port.</param>
        /// <param name="softwareComponent">The software component, or null to match the port only.</param>
        /// <param name="includeIncorrectConnections">Whether incorrectly connected connections are included.</param>
        /// <returns>The connections ending at the given port.</returns>
        public List<DelegationConnection> GetDelegationConnections(ObjectReference port, ObjectReference softwareComponent, bool includeIncorrectConnections)
        {
            List<DelegationConnection> connections = new List<DelegationConnection>();
            foreach (DelegationConnection connection in this.DelegationConnections)
            {
                // With a component given, the connection must end at that component and port. With
                // null, only the port end is matched.
                if (softwareComponent != null)
                {
                    if (connection.IsConnectionEnd(softwareComponent, port) &&
                        (includeIncorrectConnections || connection.IsCorrectConnected))
                    {
                        connections.Add(connection);
                    }
                }
                else
                {
                    if (connection.IsConnectionEnd(port))
                    {
                        if (includeIncorrectConnections || connection.IsCorrectConnected)
                        {
                            connections.Add(connection);
                        }
                    }
                }
            }
            return connections;
        }

        /// <summary>
        /// Determines whether the specified port is used as connection.
        /// </summary>
        /// <param name="port">The port.</param>
        /// <param name="softwareComponent">The software component.</param>
        /// <returns>
        /// 	<c>true</c> if the specified port is used as connection; otherwise, <c>false</c>.
        /// </returns>
        public bool IsPortUsedInConnection(NamedObjectReference port, NamedObjectReference softwareComponent)
        {
            return this.IsPortUsedInAssemblyConnection(port, softwareComponent) || this.IsPortUsedInDelegationConnection(port, softwareComponent);
        }

        /// <summary>
        /// Check whether the port is used in a delegation connection.
        /// </summary>
        /// <param name="port">The port that should be checked if it is used within a delegation connection.</param>
        /// <returns><c>true</c> if the specified port is used in a connection; otherwise, <c>false</c></returns>
        public bool IsPortUsedInConnection(NamedObjectReference port)
        {
            foreach (DelegationConnection connection in this.DelegationConnections)
            {
                if (connection.IsConnectionEnd((ObjectReference)port))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Determines whether the specified port is used in assembly connection.
        /// </summary>
        /// <param name="port">The port.</param>
        /// <param name="softwareComponent">The software component.</param>
        /// <returns>
        /// 	<c>true</c> if the specified port is used in an assembly connection; otherwise, <c>false</c>.
        /// </returns>
        public bool IsPortUsedInAssemblyConnection(NamedObjectReference port, NamedObjectReference softwareComponent)
        {
            foreach (AssemblyConnection connection in this.AssemblyConnections)
            {
                if (connection.IsConnectionEnd(softwareComponent, port))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Determines whether the specified port is used in delegation connection.
        /// </summary>
        /// <param name="port">The port.</param>
        /// <param name="softwareComponent">The software component.</param>
        /// <returns>
        /// 	<c>true</c> if the specified port is used in a delegation connection; otherwise, <c>false</c>.
        /// </returns>
        public bool IsPortUsedInDelegationConnection(NamedObjectReference port, NamedObjectReference softwareComponent)
        {
            foreach (DelegationConnection connection in this.DelegationConnections)
            {
                if (connection.IsConnectionEnd((ObjectReference)softwareComponent, (ObjectReference)port))
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region InternalGetAllPorts

        internal override void InternalGetAllPorts(PortUsageKind kind, List<PortPart> ports, bool listAssemblyPorts, bool listDelegationPorts)
        {
            base.InternalGetAllPorts(kind, ports, listAssemblyPorts, listDelegationPorts);

            foreach (SoftwareComponentPart part in this.Components)
            {
                part.InternalGetAllPorts(kind, ports, listAssemblyPorts, listDelegationPorts);
            }
        }

        #endregion

        #region TryGetPackageGroupReference

        /// <summary>
        /// Checks if the package group reference of this entity can be retrieved.
        /// </summary>
        /// <param name="errorHandling">Specifies how to handle errors.</param>
        /// <param name="messages">Messages that have been reported.</param>
        /// <returns>
        /// 	<c>true</c> if the package group reference of this entity can be retrieved; otherwise, <c>false</c>.
        /// </returns>
        public bool CheckToGetPackageGroupReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return this.CheckGetPackageGroupReference(errorHandling, messages);
        }
        #endregion


        /// <summary>
        /// Gets the instvalue entity images.
        /// </summary>
        /// <value>The instvalue entity images.</value>
        public override EntityImageDictionary EntityImages
        {
            get
            {
                return base.EntityImages.AddRange(CompositionInformation.AllIcons);
            }
        }
        /// <summary>
        /// Gets the default image information.
        /// </summary>
        /// <value>The default image.</value>
        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            get
            {
                return CompositionInformation.DefaultIcon;
            }
        }
        #region GETELEMENTSWITHOUTCOMPOSITIONDIAGRAM

        /// <summary>
        /// Gets the elements without composition diagram.
        /// </summary>
        /// <param name="viewConceptElements">Defines which types of elements shown on composition diagram should be checked for their shown state</param>
        /// <param name="deepSearch">If true, the internal content of all composition regardless of their diagram state will be checked otherwise composition elements wich are not shown
        /// on compositin diagram will be iterated by their content</param>
        /// <returns>The list of components which are not shown on composition diagram</returns>
        public List<SoftwareSystemEntityPart> GetElementsWithoutCompositionDiagram(ViewConceptElementSet viewConceptElements, bool deepSearch)
        {
            List<SoftwareSystemEntityPart> entities = new List<SoftwareSystemEntityPart>();

            if (viewConceptElements.Contains(ViewConceptElements.AtomicSoftwareComponent))
            {
                foreach (AtomicSoftwareComponentPart part in this.AtomicSoftwareComponents)
                {
                    if (!part.IsShownInCompositionDiagram())
                    {
                        entities.Add(part);
                    }
                }
            }

            // Compositions are always visited, even when Composition is not in the set, so that
            // deepSearch can still descend into nested types.
            foreach (CompositionPart part in this.Compositions)
            {
                if (viewConceptElements.Contains(ViewConceptElements.Composition) && !part.IsShownInCompositionDiagram())
                {
                    entities.Add(part);
                }
                if (deepSearch || !part.IsShownInCompositionDiagram())
                {
                    CompositionType compositionType = part.CompositionEntityType;
                    // A part without a resolved composition type is skipped, not searched.
                    if (compositionType != null)
                    {
                        entities.AddRange(compositionType.GetElementsWithoutCompositionDiagram(viewConceptElements, deepSearch));
                    }
                }
            }

            if (viewConceptElements.Contains(ViewConceptElements.Adapter))
            {
                foreach (AdapterSoftwareComponentPart part in this.AdapterSoftwareComponents)
                {
                    if (!part.IsShownInCompositionDiagram())
                    {
                        entities.Add(part);
                    }
                }
            }

            if (viewConceptElements.Contains(ViewConceptElements.Selector))
            {
                foreach (SelectorSoftwareComponentPart part in this.SelectorSoftwareComponents)
                {
                    if (!part.IsShownInCompositionDiagram())
                    {
                        entities.Add(part);
                    }
                }
            }

            if (viewConceptElements.Contains(ViewConceptElements.DelegationPort))
            {
                foreach (DelegationPortPart part in this.DelegationPorts)
                {
                    if (!part.IsShownInCompositionDiagram())
                    {
                        entities.Add(part);
                    }
                }
            }

            return entities;
        }

        #endregion

        /// <summary>
        /// Adds a new component connected delegation port containing copies of mapping information from given assembly port and a delegation connection from this port
        /// to given source port.
        /// </summary>
        /// <param name="softwareComponent">The software component.</param>
        /// <param name="assemblyPort">The assembly port.</param>
        /// <returns>The new connected delegation connection.</returns>
        public DelegationConnection AddConnectedDelegationPort(SoftwareComponentPart softwareComponent, AssemblyPortPart assemblyPort)
        {
            // The port is added before the interfaces are copied, so a failure part way through
            // leaves a partly filled port behind.
            DelegationPortPart newPort = this.DelegationPorts.AddNewDelegationPort();

            foreach (ClientServerInterfacePart interfaceRef in assemblyPort.Clients)
            {
                // Each interface reference is deep copied, so the new port never shares interface
                // parts with the assembly port.
                newPort.Clients.Add(interfaceRef.DeepCopy() as ClientServerInterfacePart);
            }
            foreach (ClientServerInterfacePart interfaceRef in assemblyPort.Server)
            {
                newPort.Server.Add(interfaceRef.DeepCopy() as ClientServerInterfacePart);
            }
            foreach (SenderReceiverInterfacePart interfaceRef in assemblyPort.Sender)
            {
                newPort.Sender.Add(interfaceRef.DeepCopy() as SenderReceiverInterfacePart);
            }
            foreach (SenderReceiverInterfacePart interfaceRef in assemblyPort.Receiver)
            {
                newPort.Receiver.Add(interfaceRef.DeepCopy() as SenderReceiverInterfacePart);
            }
            foreach (ModeSwitchInterfacePart interfaceRef in assemblyPort.ModeSender)
            {
                newPort.ModeSender.Add(interfaceRef.DeepCopy() as ModeSwitchInterfacePart);
            }
            foreach (ModeSwitchInterfacePart interfaceRef in assemblyPort.ModeReceiver)
            {
                newPort.ModeReceiver.Add(interfaceRef.DeepCopy() as ModeSwitchInterfacePart);
            }

            DelegationConnection newDelegationConnected = this.DelegationConnections.AddNewDelegationConnection(newPort, assemblyPort, softwareComponent) as DelegationConnection;
            return newDelegationConnected;
        }

        /// <summary>
        /// Checks whether this instance can add a connected delegation port.
        /// </summary>
        /// <param name="softwareComponent">The software component.</param>
        /// <param name="assemblyPort">The assembly port.</param>
        /// <param name="errorHandling">The error handling enum.</param>
        /// <param name="messages">The messages.</param>
        /// <returns>true if the connected delegation port can be added</returns>
        public bool CheckAddConnectedDelegationPort(SoftwareComponentPart softwareComponent, AssemblyPortPart assemblyPort, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool result = true;
            DoAssert.IfArgumentNull(assemblyPort, "assemblyPort");
            DoAssert.IfArgumentNull(softwareComponent, "softwareComponent");
            // Short-circuiting with "result &&" skips the later checks once one has failed. The
            // IsService checks use "&=" and still run.
            result = result && assemblyPort.CheckGetPortEntityType(errorHandling, messages);
            
            foreach (ClientServerInterfacePart clientServer in assemblyPort.Clients)
            {
                result = result && clientServer.CheckGetInterfaceEntityType(errorHandling, messages);
                result = result && clientServer.CheckGetIsService(errorHandling, messages);
                // IsService is read only when the checks just above succeeded.
                if (result && clientServer.IsService)
                {
                    result &= DoErrorHandlingMethodCheck(null, string.Format(SoftwareSystemsProperties.SoftwareSystemsResources.UnableToConnectIsServiceInterfaceErrorProviderString, clientServer), errorHandling, messages);
                }
            }
            foreach (ClientServerInterfacePart clientServer in assemblyPort.Server)
            {
                result = result && clientServer.CheckGetInterfaceEntityType(errorHandling, messages);
                result = result && clientServer.CheckGetIsService(errorHandling, messages);
                if (result && clientServer.IsService)
                {
                    result &= DoErrorHandlingMethodCheck(null, string.Format(SoftwareSystemsProperties.SoftwareSystemsResources.UnableToConnectIsServiceInterfaceErrorProviderString, clientServer), errorHandling, messages);
                }

            }
            foreach (SenderReceiverInterfacePart senderReceiver in assemblyPort.Sender)
            {
                result = result && senderReceiver.CheckGetInterfaceEntityType(errorHandling, messages);
                result = result && senderReceiver.CheckGetIsService(errorHandling, messages);
                if (result && senderReceiver.IsService)
                {
                    result &= DoErrorHandlingMethodCheck(null, string.Format(SoftwareSystemsProperties.SoftwareSystemsResources.UnableToConnectIsServiceInterfaceErrorProviderString, senderReceiver), errorHandling, messages);
                }
            }
            foreach (SenderReceiverInterfacePart senderReceiver in assemblyPort.Receiver)
            {
                result = result && senderReceiver.CheckGetInterfaceEntityType(errorHandling, messages);
                result = result && senderReceiver.CheckGetIsService(errorHandling, messages);
                if (result && senderReceiver.IsService)
                {
                    result &= DoErrorHandlingMethodCheck(null, string.Format(SoftwareSystemsProperties.SoftwareSystemsResources.UnableToConnectIsServiceInterfaceErrorProviderString, senderReceiver), errorHandling, messages);
                }
            }
            foreach (ModeSwitchInterfacePart modeSender in assemblyPort.ModeSender)
            {
                result = result && modeSender.CheckGetInterfaceEntityType(errorHandling, messages);
                // Mode declaration groups are checked here, before IsService, and only for mode
                // switch interfaces.
                result = result && this.ModeSwitchInterfaceContainsModeDeclartionGroupsWithLocalType(modeSender, messages);
                result = result && modeSender.CheckGetIsService(errorHandling, messages);
                if (result && modeSender.IsService)
                {
                    result &= DoErrorHandlingMethodCheck(null, string.Format(SoftwareSystemsProperties.SoftwareSystemsResources.UnableToConnectIsServiceInterfaceErrorProviderString, modeSender), errorHandling, messages);
                }
            }
            foreach (ModeSwitchInterfacePart modeReceiver in assemblyPort.ModeReceiver)
            {
                result = result && modeReceiver.CheckGetInterfaceEntityType(errorHandling, messages);
                result = result && this.ModeSwitchInterfaceContainsModeDeclartionGroupsWithLocalType(modeReceiver, messages);
                result = result && modeReceiver.CheckGetIsService(errorHandling, messages);
                if (result && modeReceiver.IsService)
                {
                    result &= DoErrorHandlingMethodCheck(null, string.Format(SoftwareSystemsProperties.SoftwareSystemsResources.UnableToConnectIsServiceInterfaceErrorProviderString, modeReceiver), errorHandling, messages);
                }
            }
            foreach (EntityValue value in assemblyPort.GetAllValues())
            {
                if (value is PortValue)
                {
                    PortValue pValue = (PortValue)value;
                    // Only port values that are defined externally block the connection. Any other
                    // value kind is ignored.
                    if (pValue.CheckGetExternalDefined() && pValue.ExternalDefined)
                    {
                        result &= DoErrorHandlingMethodCheck(null, string.Format(SoftwareSystemsProperties.SoftwareSystemsResources.UnableToConnectExternalDefinedPortErrorProviderString, pValue), errorHandling, messages);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Checks that all mode declaration groups of the given mode switch interface are library references.
        /// </summary>
        /// <param name="modeSwitchInterface">The mode switch interface.</param>
        /// <param name="messages">Collects the messages.</param>
        /// <returns>true if no mode declaration group uses a local type</returns>
        private bool ModeSwitchInterfaceContainsModeDeclartionGroupsWithLocalType(ModeSwitchInterfacePart modeSwitchInterface, EntityMessageContainer[] messages)
        {
            bool result = true;
            foreach (torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupPart part in modeSwitchInterface.ModeDeclarationGroupInterfaceElements)
            {
                if (part.EntityTypeAccess != EntityTypeAccessKind.LibraryReference)
                {
                    // This check always collects its messages and ignores the caller's error
                    // handling mode, so it never throws.
                    result &= DoErrorHandlingMethodCheck(string.Format(SoftwareSystemsProperties.SoftwareSystemsResources.UnableToCreateConnectedDelegationPortForLocalModeDeclarationGroups, modeSwitchInterface.Owner, modeSwitchInterface, part), ErrorHandlingEnum.Collect, messages);
                }
            }

            return result;
        }


        /// <summary>
        /// Checks whether the entity supports the sorting of the childs of the specified type.
        /// </summary>
        /// <param name="type">The type of child elements.</param>
        /// <returns>True, whether the sorting is supported; otherwise, if type does not match any child elements, false.</returns>
        public override bool AreChildsSortable(Type type)
        {
            // A null type means that all child kinds are sortable. AssemblyPortPart is absent
            // here, yet AreChildsSorted and SetChildsSorted accept it because it shares the
            // combined port list.
            if (type == null ||
              type.Equals(typeof(AdapterSoftwareComponentPart)) ||
              type.Equals(typeof(AtomicSoftwareComponentPart)) ||
              type.Equals(typeof(GraphicalCompositionTypeDiagram)) ||
              type.Equals(typeof(CompositionPart)) ||
              type.Equals(typeof(SelectorSoftwareComponentPart)) ||
              type.Equals(typeof(DelegationPortPart)))
            {
                return true;
            }

            return base.AreChildsSortable(type);
        }

        /// <summary>
        /// Determines whether the childs of the specfied type are sorted (in Gui).
        /// </summary>
        /// <param name="type">The type of child elements.</param>
        /// <returns>True, whether the specified kind of child elements is sorted; otherwise, false. null implies that any children can be sorted.</returns>
        public override bool AreChildsSorted(Type type)
        {
            if (type == null)
            {
                // With a null type, the result is true only if all six lists are sorted.
                return this.combinedPorts.EnsureDefaultSorting &&
                    this.adapterSoftwareComponents.EnsureDefaultSorting &&
                    this.atomicSoftwareComponents.EnsureDefaultSorting &&
                    this.compositionTypeDiagrams.EnsureDefaultSorting &&
                    this.compositions.EnsureDefaultSorting &&
                    this.selectorSoftwareComponents.EnsureDefaultSorting;
            }
            if (type.Equals(typeof(AssemblyPortPart)) || type.Equals(typeof(DelegationPortPart)))
            {
                return this.combinedPorts.EnsureDefaultSorting;
            }
            if (type.Equals(typeof(AdapterSoftwareComponentPart)))
            {
                return this.adapterSoftwareComponents.EnsureDefaultSorting;
            }
            if (type.Equals(typeof(AtomicSoftwareComponentPart)))
            {
                return this.atomicSoftwareComponents.EnsureDefaultSorting;
            }
            if (type.Equals(typeof(GraphicalCompositionTypeDiagram)))
            {
                return this.compositionTypeDiagrams.EnsureDefaultSorting;
            }
            if (type.Equals(typeof(CompositionPart)))
            {
                return this.compositions.EnsureDefaultSorting;
            }
            if (type.Equals(typeof(SelectorSoftwareComponentPart)))
            {
                return this.selectorSoftwareComponents.EnsureDefaultSorting;
            }

            return base.AreChildsSorted(type);
        }

        /// <summary>
        /// Sets the childs to will be sorted of the passes type.
        /// </summary>
        /// <param name="type">The type of child elements; null applies to all child elements.</param>
        /// <param name="value">New value.</param>
        public override void SetChildsSorted(Type type, bool value)
        {
            if (type == null)
            {
                // Each stored flag and its list setting are written together, so the state stays
                // consistent and InternalInitialize can restore it later.
                this.areCombinedPortsSorted = value;
                this.combinedPorts.EnsureDefaultSorting = value;
                this.areAdapterSoftwareComponentsSorted = value;
                this.adapterSoftwareComponents.EnsureDefaultSorting = value;
                this.areAtomicSoftwareComponentsSorted = value;
                this.atomicSoftwareComponents.EnsureDefaultSorting = value;
                this.areCompositionTypeDiagramsSorted = value;
                this.compositionTypeDiagrams.EnsureDefaultSorting = value;
                this.areCompositionsSorted = value;
                this.compositions.EnsureDefaultSorting = value;
                this.areSelectorSoftwareComponentsSorted = value;
                this.selectorSoftwareComponents.EnsureDefaultSorting = value;
                return;
            }
            if (type.Equals(typeof(AssemblyPortPart)) || type.Equals(typeof(DelegationPortPart)))
            {
                this.areCombinedPortsSorted = value;
                this.combinedPorts.EnsureDefaultSorting = value;
                return;
            }
            if (type.Equals(typeof(AdapterSoftwareComponentPart)))
            {
                this.areAdapterSoftwareComponentsSorted = value;
                this.adapterSoftwareComponents.EnsureDefaultSorting = value;
                return;
            }
            if (type.Equals(typeof(AtomicSoftwareComponentPart)))
            {
                this.areAtomicSoftwareComponentsSorted = value;
                this.atomicSoftwareComponents.EnsureDefaultSorting = value;
                return;
            }
            if (type.Equals(typeof(GraphicalCompositionTypeDiagram)))
            {
                this.areCompositionTypeDiagramsSorted = value;
                this.compositionTypeDiagrams.EnsureDefaultSorting = value;
                return;
            }
            if (type.Equals(typeof(CompositionPart)))
            {
                this.areCompositionsSorted = value;
                this.compositions.EnsureDefaultSorting = value;
                return;
            }
            if (type.Equals(typeof(SelectorSoftwareComponentPart)))
            {
                this.areSelectorSoftwareComponentsSorted = value;
                this.selectorSoftwareComponents.EnsureDefaultSorting = value;
                return;
            }

            base.SetChildsSorted(type, value);
        }


        /// <summary>
        /// Removes the package group.
        /// </summary>
        /// <param name="group">The group.</param>
        public void RemovePackageGroupReference(PackageGroup group)
        {
            // Clears the reference only when it points at the given group. Any other group is left
            // in place.
            if (!this.PackageGroupReference.IsEmpty)
            {
                if (this.packageGroupReference.EqualsTarget(group))
                {
                    this.PackageGroupReference.Update(null);
                }
            }
            // The notification is raised whether or not the reference changed, and it does not
            // mark the entity dirty.
            this.NotifyPropertyChanged("IsLocked", NotifyPropertyChangedSetsIsDirty.no);
        }
        #region INotifyVisibility related

        /// <summary>
        /// Gets the visible qualified name.
        /// </summary>
        /// <value>The visible qualified name.</value>
        [Category("Debug")]
        public override Pathname VisibleQualifiedName
        {
            get
            {
                if (this.Owner is SoftwareSystem)
                {
                    return (this.Owner as SoftwareSystem).VisibleQualifiedName;
                }
                return base.VisibleQualifiedName;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is browsable entity.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is browsable entity; otherwise, <c>false</c>.
        /// </value>
        [Category("Debug")]
        public override bool IsBrowsableEntity
        {
            get
            {
                if (this.Owner is SoftwareSystem)
                {
                    return false;
                }
                return base.IsBrowsableEntity;
            }
        }

        /// <summary>
        /// Gets the visible entity.
        /// </summary>
        /// <returns>The owning software system or the visible entity of the base.</returns>
        [Category("Debug")]
        public override IBrowsableEntity GetVisibleEntity()
        {
            if (this.Owner is SoftwareSystem)
            {
                return this.Owner as SoftwareSystem;
            }
            return base.GetVisibleEntity();
        }
        #endregion


        #region GENERATED CODE
        #region CHECK_METHODS

        internal bool CheckGetCompositionDiagrams(ErrorHandlingEnum errorHandling)
        {
            return true;
        }
        #endregion

        #region CONVERT COMPOSITIONS AND COMPONENTS

        /// <summary>
        /// Converts a selected subset of components or compositions to a composition type. The new composition type 
        /// will contain all selected components and compositions (but no connections) and will have no common graphical 
        /// representation with a parent diagram. 
        /// </summary>
        /// <param name="subset">The selected subset of components / compositions which are contained directly in this composition type.</param>
        /// <returns>The new composition container entity.</returns>
        internal CompositionPart ConvertSubsetToCompositionPart(List<torneTec.SystemDesk.Entities.EntityFoundation.Core.Identifiable> subset)
        {
            // This null is overwritten on the next line.
            CompositionPart convertedComposition = null;

            // The new composition is created before any entity is moved. With an empty subset, or
            // with no software component parts, it stays empty but still exists.
            convertedComposition = this.Compositions.AddNewComposition();
            foreach (torneTec.SystemDesk.Entities.EntityFoundation.Core.Identifiable entity in subset)
            {
                // Entries that are not software component parts are skipped, so connections in the
                // subset are not moved.
                SoftwareComponentPart swPart = entity as SoftwareComponentPart;
                if (swPart != null)
                {
                    if (swPart is AdapterSoftwareComponentPart)
                    {
                        this.AdapterSoftwareComponents.MoveTo(swPart as AdapterSoftwareComponentPart, convertedComposition.CompositionEntityType.AdapterSoftwareComponents);
                    }
                    else if (swPart is AtomicSoftwareComponentPart)
                    {
                        this.AtomicSoftwareComponents.MoveTo(swPart as AtomicSoftwareComponentPart, convertedComposition.CompositionEntityType.AtomicSoftwareComponents);
                    }
                    else if (swPart is CompositionPart)
                    {
                        this.Compositions.MoveTo(swPart as CompositionPart, convertedComposition.CompositionEntityType.Compositions);
                    }
                    else if (swPart is SelectorSoftwareComponentPart)
                    {
                        this.SelectorSoftwareComponents.MoveTo(swPart as SelectorSoftwareComponentPart, convertedComposition.CompositionEntityType.SelectorSoftwareComponents);
                    }
                }
            }
            return convertedComposition;
        }

        /// <summary>
        /// Checks whether the selected subset of components and compositions can be converted into a 
        /// composition type.
        /// </summary>
        /// <param name="errorHandling">Specifies how to handle errors.</param>
        /// <param name="messages">Collects the messages.</param>
        /// <returns><c>true</c> if conversion success</returns>
        public bool CheckConvertSubsetToCompositionType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            switch (errorHandling)
            {
                case ErrorHandlingEnum.ThrowException:
                    // Only the throw mode fails. Collect and Ignore always report success.
                    throw new ApplicationException("Entity is not writable");
            }
            return true;
        }

        #endregion CONVERT COMPOSITIONS AND COMPONENTS
        #region GENERIC_DIAGRAM_LIST_ACCESS

        /// <summary>
        /// Gets the composition type diagrams.
        /// </summary>
        public GraphicalCompositionTypeDiagramList CompositionDiagrams
        {
            get
            {
                return this.CompositionTypeDiagrams;
            }
        }

        #region GENERIC_CREATORCONSTRUCTORS

        /// <summary>
        /// Initializes a new instance of the <see cref="CompositionType"/> class within the context of the given session.
        /// </summary>
        /// <param name="init">The signal that triggers the ORMapper initialization.</param>
        public CompositionType(ORInitialize init)
          : base(init)
        {
            this.Initialize();
        }
        #endregion

        #region GENERIC_COPYCONSTRUCTORS

        /// <summary>
        /// Copy constructor - a helper for copy operator.
        /// Deep copies also the primary child entities (associations), the non-primary child entities are substituted by implicit references.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="copyKind">The safety flag to keep track which copy operation is applied.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        protected CompositionType(CompositionType source, CopyKind copyKind, ICopyProtocol copyProtocol)
          : base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
              // A deep copy never keeps the source's package group, because the copy starts with
              // an empty reference of type PackageGroup.
              this.packageGroupReference = new ObjectReference(null, typeof(PackageGroup));
              this.defaultDiagram = new ObjectReference(null, typeof(GraphicalCompositionTypeDiagram));
              this.components = source.components.DeepCopy(copyProtocol) as UnionNamedEntityList<SoftwareComponentPart>;
              this.softwareComponents = source.softwareComponents.DeepCopy(copyProtocol) as UnionNamedEntityList<SoftwareComponentPart>;
              this.compositions = source.compositions.DeepCopy(copyProtocol) as CompositionType.CompositionList;
              this.atomicSoftwareComponents = source.atomicSoftwareComponents.DeepCopy(copyProtocol) as CompositionType.AtomicSoftwareComponentList;
              this.adapterComponents = source.adapterComponents.DeepCopy(copyProtocol) as UnionNamedEntityList<SoftwareComponentPart>;
              this.selectorSoftwareComponents = source.selectorSoftwareComponents.DeepCopy(copyProtocol) as CompositionType.SelectorSoftwareComponentList;
              this.adapterSoftwareComponents = source.adapterSoftwareComponents.DeepCopy(copyProtocol) as CompositionType.AdapterSoftwareComponentList;
                    if (source.combinedPorts != null)
                    {
                        this.combinedPorts = source.combinedPorts.DeepCopy(copyProtocol) as CombinedPortCollection;
                    }
                    else
                    {
                        this.combinedPorts = null;
                    }
              this.delegationConnections = source.delegationConnections.DeepCopy(copyProtocol) as CompositionType.DelegationConnectionList;
              this.assemblyConnections = source.assemblyConnections.DeepCopy(copyProtocol) as CompositionType.AssemblyConnectionList;
              this.compositionTypeDiagrams = source.compositionTypeDiagrams.DeepCopy(copyProtocol) as CompositionType.GraphicalCompositionTypeDiagramList;
                    // The sort flags are copied last, after all lists exist. InternalInitialize,
                    // run later by InitializeByORMapper, pushes these flags into the lists.
                    this.InitializePrimitivesForCopy(source);
              break;         

                case CopyKind.ShallowCopy:
              // A shallow copy shares the source's package group target through a copied
              // reference, unlike the deep copy, which clears it.
              this.packageGroupReference = source.packageGroupReference.ShallowCopy() as ObjectReference;
              this.defaultDiagram = source.defaultDiagram.ShallowCopy() as ObjectReference;
              this.delegationConnections = source.delegationConnections.ShallowCopy() as CompositionType.DelegationConnectionList;
              this.assemblyConnections = source.assemblyConnections.ShallowCopy() as CompositionType.AssemblyConnectionList;
              this.selectorSoftwareComponents = source.selectorSoftwareComponents.ShallowCopy() as CompositionType.SelectorSoftwareComponentList;
              this.combinedPorts = source.combinedPorts.ShallowCopy() as CombinedPortCollection;
              this.compositions = source.compositions.ShallowCopy() as CompositionType.CompositionList;
              this.components = source.components.ShallowCopy() as UnionNamedEntityList<SoftwareComponentPart>;
              this.adapterComponents = source.adapterComponents.ShallowCopy() as UnionNamedEntityList<SoftwareComponentPart>;
              this.softwareComponents = source.softwareComponents.ShallowCopy() as UnionNamedEntityList<SoftwareComponentPart>;
              this.adapterSoftwareComponents = source.adapterSoftwareComponents.ShallowCopy() as CompositionType.AdapterSoftwareComponentList;
              this.atomicSoftwareComponents = source.atomicSoftwareComponents.ShallowCopy() as CompositionType.AtomicSoftwareComponentList;
              this.compositionTypeDiagrams = source.compositionTypeDiagrams.ShallowCopy() as CompositionType.GraphicalCompositionTypeDiagramList;
                    this.InitializePrimitivesForCopy(source);
              break;

                default:
                    string msg = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(msg);
            }

            // The shallow and deep copy branches both leave combinedPorts set, except the deep
            // branch when the source had none, so this call assumes the source always carried a
            // combined port collection.
            this.combinedPorts.UpdateCompositionNamespace(this);
            // The package group reference is re-owned only after the switch, because both copy
            // branches replace the field first and this call must see the new reference object.
            this.UpdateOwnerAfterCopy(this.packageGroupReference);

            // Reconnect all objects to each other
            this.assemblyConnections.UpdateCompositionEntityTypeAfterCopy(this);
            // The connections are re-pointed after the lists are copied, so that each connection
            // refers to this copy and not to the source composition.
            this.delegationConnections.UpdateCompositionOwnerAfterCopy(this);
        }
        #endregion

        #region GENERIC_CONTAINEDRELATIONPROPERTIES

        /// <summary>
        /// Gets a list of owned adapter component entities (NamedEntityList).
        /// ADAPTER Components are a union of unions - here ADAPTER components (a union).
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>The requested data element.</returns>
        [Category("Debug")]
        public virtual INamedUnionEntityList<SoftwareComponentPart> AdapterComponents
        {
            get
            {
                INamedUnionEntityList<SoftwareComponentPart> data;
                // The getter throws when the check fails, while the Gui variant below returns null
                // instead.
                TryGetAdapterComponents(out data, ErrorHandlingEnum.ThrowException);
                return data;
            }
        }

        /// <summary>
        /// Gets a list of owned adapter component entities (NamedEntityList).
        /// ADAPTER Components are a union of unions - here ADAPTER components (a union).
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>The requested data element.</returns>
        [Category("Content")]
        public virtual INamedUnionEntityList<SoftwareComponentPart> AdapterComponentsGui
        {
            get
            {
                INamedUnionEntityList<SoftwareComponentPart> data;
                // Ignore mode returns null on a failed check, and its stale error entry has
                // already been cleared.
                TryGetAdapterComponents(out data, ErrorHandlingEnum.Ignore);
                return data;
            }
        }

        /// <summary>
        /// Gets a list of owned adapter sw component entities (NamedEntityList).
        /// The adapter component container accepts Adapter SoftwareComponents.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>The requested data element.</returns>
        [Category("Debug")]
        public CompositionType.AdapterSoftwareComponentList AdapterSoftwareComponents
        {
            get
            {
                CompositionType.AdapterSoftwareComponentList data;
                this.TryGetAdapterSoftwareComponents(out data, ErrorHandlingEnum.ThrowException);
                return data;
            }
        }

        /// <summary>
        /// Gets a list of owned adapter sw component entities (NamedEntityList).
        /// The adapter component container accepts Adapter SoftwareComponents.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>The requested data element.</returns>
        [Category("Content")]
        public CompositionType.AdapterSoftwareComponentList AdapterSoftwareComponentsGui
        {
            get
            {
                CompositionType.AdapterSoftwareComponentList data;
                this.TryGetAdapterSoftwareComponents(out data, ErrorHandlingEnum.Ignore);
                return data;
            }
        }

        /// <summary>
        /// Gets a list of owned assembly connection entities (EntityList).
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>The requested data element.</returns>
        [Category("Debug")]
        public CompositionType.AssemblyConnectionList AssemblyConnections
        {
            get
            {
                CompositionType.AssemblyConnectionList data;
                this.TryGetAssemblyConnections(out data, ErrorHandlingEnum.ThrowException);
                return data;
            }
        }

        /// <summary>
        /// Gets a list of owned assembly connection entities (EntityList).
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>The requested data element.</returns>
        [Category("Content")]
        public CompositionType.AssemblyConnectionList AssemblyConnectionsGui
        {
            get
            {
                CompositionType.AssemblyConnectionList data;
                this.TryGetAssemblyConnections(out data, ErrorHandlingEnum.Ignore);
                return data;
            }
        }

        /// <summary>
        /// Gets a list of owned atomic sw component entities (NamedEntityList).
        /// The top level component container accepts atomic SoftwareComponents.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>The requested data element.</returns>
        [Category("Debug")]
        public CompositionType.AtomicSoftwareComponentList AtomicSoftwareComponents
        {
            get
            {
                CompositionType.AtomicSoftwareComponentList data;
                this.TryGetAtomicSoftwareComponents(out data, ErrorHandlingEnum.ThrowException);
                return data;
            }
        }

        /// <summary>
        /// Gets a list of owned atomic sw component entities (NamedEntityList).
        /// The top level component container accepts atomic SoftwareComponents.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>The requested data element.</returns>
        [Category("Content")]
        public CompositionType.AtomicSoftwareComponentList AtomicSoftwareComponentsGui
        {
            get
            {
                CompositionType.AtomicSoftwareComponentList data;
                this.TryGetAtomicSoftwareComponents(out data, ErrorHandlingEnum.Ignore);
                return data;
            }
        }

        /// <summary>
        /// Checks if the attribute adapter components of this entity can be retrieved.
        /// ADAPTER Components are a union of unions - here ADAPTER components (a union).
        /// </summary>
        /// <returns>
        /// true if the value could be retrieved
        /// </returns>
        public bool CheckGetAdapterComponents(params EntityMessageContainer[] messages)
        {
            return this.CheckGetAdapterComponents(ErrorHandlingEnum.Collect, messages);
        }

        internal bool CheckGetAdapterComponents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // In Ignore mode the stale GUI error entry for this property is cleared before the
            // check runs again.
            if (errorHandling == ErrorHandlingEnum.Ignore)
            {
                this.PropertyErrorMessages.Remove("AdapterComponentsGui");
            }
            // The checks follow the union chain. Adapter goes to Components, and Components goes
            // to EntityParts, so a failure in an outer union blocks every inner list.
            bool result = this.CheckGetComponents(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Checks if the attribute adapter sw components of this entity can be retrieved.
        /// The adapter component container accepts Adapter SoftwareComponents.
        /// </summary>
        /// <returns>
        /// true if the value could be retrieved
        /// </returns>
        public bool CheckGetAdapterSoftwareComponents(params EntityMessageContainer[] messages)
        {
            return this.CheckGetAdapterSoftwareComponents(ErrorHandlingEnum.Collect, messages);
        }

        internal bool CheckGetAdapterSoftwareComponents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Ignore)
            {
                this.PropertyErrorMessages.Remove("AdapterSoftwareComponentsGui");
            }
            bool result = this.CheckGetAdapterComponents(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Checks if the attribute assembly connections of this entity can be retrieved.
        /// </summary>
        /// <returns>
        /// true if the value could be retrieved
        /// </returns>
        public bool CheckGetAssemblyConnections(params EntityMessageContainer[] messages)
        {
            return this.CheckGetAssemblyConnections(ErrorHandlingEnum.Collect, messages);
        }

        internal bool CheckGetAssemblyConnections(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Ignore)
            {
                this.PropertyErrorMessages.Remove("AssemblyConnectionsGui");
            }
            return true;
        }

        /// <summary>
        /// Checks if the attribute atomic software components of this entity can be retrieved.
        /// The top level component container accepts atomic SoftwareComponents.
        /// </summary>
        /// <returns>
        /// true if the value could be retrieved
        /// </returns>
        public bool CheckGetAtomicSoftwareComponents(params EntityMessageContainer[] messages)
        {
            return this.CheckGetAtomicSoftwareComponents(ErrorHandlingEnum.Collect, messages);
        }

        internal bool CheckGetAtomicSoftwareComponents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Ignore)
            {
                this.PropertyErrorMessages.Remove("AtomicSoftwareComponentsGui");
            }
            bool result = this.CheckGetSoftwareComponents(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Checks if the attribute components of this entity can be retrieved.
        /// </summary>
        /// <returns>
        /// true if the value could be retrieved
        /// </returns>
        public bool CheckGetComponents(params EntityMessageContainer[] messages)
        {
            return this.CheckGetComponents(ErrorHandlingEnum.Collect, messages);
        }

        internal bool CheckGetComponents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Ignore)
            {
                this.PropertyErrorMessages.Remove("ComponentsGui");
            }
            bool result = this.CheckGetEntityParts(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Checks if the attribute compositions of this entity can be retrieved.
        /// </summary>
        /// <returns>
        /// true if the value could be retrieved
        /// </returns>
        public bool CheckGetCompositions(params EntityMessageContainer[] messages)
        {
            return this.CheckGetCompositions(ErrorHandlingEnum.Collect, messages);
        }

        internal bool CheckGetCompositions(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Ignore)
            {
                this.PropertyErrorMessages.Remove("CompositionsGui");
            }
            bool result = this.CheckGetSoftwareComponents(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Checks if the attribute composition diagrams of this entity can be retrieved.
        /// </summary>
        /// <returns>
        /// true if the value could be retrieved
        /// </returns>
        public bool CheckGetCompositionTypeDiagrams(params EntityMessageContainer[] messages)
        {
            return this.CheckGetCompositionTypeDiagrams(ErrorHandlingEnum.Collect, messages);
        }

        internal bool CheckGetCompositionTypeDiagrams(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Ignore)
            {
                this.PropertyErrorMessages.Remove("CompositionTypeDiagramsGui");
            }
            bool result = this.CheckGetOwnedMembers(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Checks if the attribute delegation connections of this entity can be retrieved.
        /// </summary>
        /// <returns>
        /// true if the value could be retrieved
        /// </returns>
        public bool CheckGetDelegationConnections(params EntityMessageContainer[] messages)
        {
            return this.CheckGetDelegationConnections(ErrorHandlingEnum.Collect, messages);
        }

        internal bool CheckGetDelegationConnections(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Ignore)
            {
                this.PropertyErrorMessages.Remove("DelegationConnectionsGui");
            }
            return true;
        }

        /// <summary>
        /// Checks if the attribute owning library folder of this entity can be retrieved.
        /// </summary>
        /// <returns>
        /// true if the value could be retrieved
        /// </returns>
        public bool CheckGetOwningLibraryFolder(params EntityMessageContainer[] messages)
        {
            return this.CheckGetOwningLibraryFolder(ErrorHandlingEnum.Collect, messages);
        }

        internal bool CheckGetOwningLibraryFolder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Ignore)
            {
                this.PropertyErrorMessages.Remove("OwningLibraryFolderGui");
            }
            bool result = base.CheckGetNamespace(errorHandling, messages);
            result = result && this.InternalCheckGetOwningLibraryFolder(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Checks if the attribute owning software system of this entity can be retrieved.
        /// </summary>
        /// <returns>
        /// true if the value could be retrieved
        /// </returns>
        public bool CheckGetOwningSoftwareSystem(params EntityMessageContainer[] messages)
        {
            return this.CheckGetOwningSoftwareSystem(ErrorHandlingEnum.Collect, messages);
        }

        internal bool CheckGetOwningSoftwareSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Ignore)
            {
                this.PropertyErrorMessages.Remove("OwningSoftwareSystemGui");
            }
            bool result = base.CheckGetOwner(errorHandling, messages);
            result = result && this.InternalCheckGetOwningSoftwareSystem(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Checks if the attribute package group reference of this entity can be retrieved.
        /// </summary>
        /// <returns>
        /// true if the value could be retrieved
        /// </returns>
        public bool CheckGetPackageGroupReference(params EntityMessageContainer[] messages)
        {
            return this.CheckGetPackageGroupReference(ErrorHandlingEnum.Collect, messages);
        }

        internal bool CheckGetPackageGroupReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Ignore)
            {
                this.PropertyErrorMessages.Remove("PackageGroupReferenceGui");
            }
            return true;
        }

        /// <summary>
        /// Checks if the attribute selector software components of this entity can be retrieved.
        /// The adapter component container accepts Selector SoftwareComponents.
        /// </summary>
        /// <returns>
        /// true if the value could be retrieved
        /// </returns>
        public bool CheckGetSelectorSoftwareComponents(params EntityMessageContainer[] messages)
        {
            return this.CheckGetSelectorSoftwareComponents(ErrorHandlingEnum.Collect, messages);
        }

        internal bool CheckGetSelectorSoftwareComponents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Ignore)
            {
                this.PropertyErrorMessages.Remove("SelectorSoftwareComponentsGui");
            }
            bool result = this.CheckGetAdapterComponents(errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Checks if the attribute software components of this entity can be retrieved.
        /// SoftwareComponents are the union of the atomic and adapter components.
        /// </summary>
        /// <returns>
        /// true if the value could be retrieved
        /// </returns>
        public bool CheckGetSoftwareComponents(params EntityMessageContainer[] messages)
        {
            return this.CheckGetSoftwareComponents(ErrorHandlingEnum.Collect, messages);
        }

        internal bool CheckGetSoftwareComponents(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Ignore)
            {
                this.PropertyErrorMessages.Remove("SoftwareComponentsGui");
            }
            bool result = this.CheckGetComponents(errorHandling, messages);
            return result;
        }
        /// <summary>
        /// Checks if the attribute owning library folder of this entity can be set.
        /// </summary>
        /// <param name="value">value to set</param>
        /// <returns>
        /// true if the value could be set
        /// </returns>
        public bool CheckSetOwningLibraryFolder(LibraryFolder value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetOwningLibraryFolder(value, ErrorHandlingEnum.Collect, messages);
        }

        internal bool CheckSetOwningLibraryFolder(LibraryFolder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Ignore)
            {
                this.PropertyErrorMessages.Remove("OwningLibraryFolderGui");
            }
            bool result = this.CheckIsWriteable(errorHandling, messages);
            result = result && base.CheckSetNamespace(value, errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Checks if the attribute owning software system of this entity can be set.
        /// </summary>
        /// <param name="value">value to set</param>
        /// <returns>
        /// true if the value could be set
        /// </returns>
        public bool CheckSetOwningSoftwareSystem(SoftwareSystem value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetOwningSoftwareSystem(value, ErrorHandlingEnum.Collect, messages);
        }

        internal bool CheckSetOwningSoftwareSystem(SoftwareSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Ignore)
            {
                this.PropertyErrorMessages.Remove("OwningSoftwareSystemGui");
            }
            bool result = this.CheckIsWriteable(errorHandling, messages);
            result = result && base.CheckSetOwner(value, errorHandling, messages);
            return result;
        }

        /// <summary>
        /// Checks if the attribute package group reference of this entity can be set.
        /// </summary>
        /// <param name="value">value to set</param>
        /// <returns>
        /// true if the value could be set
        /// </returns>
        public bool CheckSetPackageGroupReference(ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetPackageGroupReference(value, ErrorHandlingEnum.Collect, messages);
        }

        internal bool CheckSetPackageGroupReference(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Ignore)
            {
                this.PropertyErrorMessages.Remove("PackageGroupReferenceGui");
            }
            bool result = this.CheckIsWriteable(errorHandling, messages);
            return result;
        }

        [Category("Debug")]
        private CombinedPortCollection CombinedPorts
        {
            get
            {
                return this.GetCombinedPorts();
            }
        }

        /// <summary>
        /// Gets a list of owned component entities (NamedEntityList).
        /// UnionComponents are a union of association-based HardwareComponents with a special container-based.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>The requested data element.</returns>
        [Category("Debug")]
        public virtual INamedUnionEntityList<SoftwareComponentPart> Components
        {
            get
            {
                INamedUnionEntityList<SoftwareComponentPart> data;
                this.TryGetComponents(out data, ErrorHandlingEnum.ThrowException);
                return data;
            }
        }

        /// <summary>
        /// Gets a list of owned component entities (NamedEntityList).
        /// UnionComponents are a union of association-based HardwareComponents with a special container-based.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>The requested data element.</returns>
        [Category("Content")]
        public virtual INamedUnionEntityList<SoftwareComponentPart> ComponentsGui
        {
            get
            {
                INamedUnionEntityList<SoftwareComponentPart> data;
                this.TryGetComponents(out data, ErrorHandlingEnum.Ignore);
                return data;
            }
        }

        /// <summary>
        /// Gets a list of owned composition entities (EntityList).
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>The requested data element.</returns>
        [Category("Debug")]
        public CompositionType.CompositionList Compositions
        {
            get
            {
                CompositionType.CompositionList data;
                this.TryGetCompositions(out data, ErrorHandlingEnum.ThrowException);
                return data;
            }
        }

        /// <summary>
        /// Gets a list of owned composition type diagram entities (EntityList).
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>The requested data element.</returns>
        [Category("Debug")]
        public CompositionType.GraphicalCompositionTypeDiagramList CompositionTypeDiagrams
        {
            get
            {
                CompositionType.GraphicalCompositionTypeDiagramList data;
                this.TryGetCompositionTypeDiagrams(out data, ErrorHandlingEnum.ThrowException);
                return data;
            }
        }

        /// <summary>
        /// Gets a list of owned composition type diagram entities (EntityList).
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>The requested data element.</returns>
        [Category("Content")]
        public CompositionType.GraphicalCompositionTypeDiagramList CompositionTypeDiagramsGui
        {
            get
            {
                CompositionType.GraphicalCompositionTypeDiagramList data;
                this.TryGetCompositionTypeDiagrams(out data, ErrorHandlingEnum.Ignore);
                return data;
            }
        }

        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // The copy protocol maps each source object to its copy, so an object reached twice
            // during one deep copy yields a single copy, and cycles end here.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            else
            {
                CompositionType isCopy = new CompositionType(this, CopyKind.DeepCopy, copyProtocol);
                // The copy constructor does not call InitializeSubsettedRolls, so the ORMapper
                // path is used to register the roles and to apply the sort flags.
                isCopy.InitializeByORMapper();
                return isCopy;
            }
        }

        /// <summary>
        /// Gets a list of owned delegation connection entities (EntityList).
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>The requested data element.</returns>
        [Category("Debug")]
        public CompositionType.DelegationConnectionList DelegationConnections
        {
            get
            {
                CompositionType.DelegationConnectionList data;
                this.TryGetDelegationConnections(out data, ErrorHandlingEnum.ThrowException);
                return data;
            }
        }

        /// <summary>
        /// Gets a list of owned delegation connection entities (EntityList).
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>The requested data element.</returns>
        [Category("Content")]
        public CompositionType.DelegationConnectionList DelegationConnectionsGui
        {
            get
            {
                CompositionType.DelegationConnectionList data;
                this.TryGetDelegationConnections(out data, ErrorHandlingEnum.Ignore);
                return data;
            }
        }

        /// <summary>
        /// Gets a list of owned adapter component entities (NamedEntityList).
        /// ADAPTER Components are a union of unions - here ADAPTER components (a union).
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>The requested data element.</returns>
        private INamedUnionEntityList<SoftwareComponentPart> GetAdapterComponents()
        {
            return this.adapterComponents;
        }   

        /// <summary>
        /// Gets a list of owned adapter sw component entities (NamedEntityList).
        /// The adapter component container accepts Adapter SoftwareComponents.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>The requested data element.</returns>
        private CompositionType.AdapterSoftwareComponentList GetAdapterSoftwareComponents()
        {
            return this.adapterSoftwareComponents;
        }   

        /// <summary>
        /// Gets a list of owned atomic sw component entities (NamedEntityList).
        /// The top level component container accepts atomic SoftwareComponents.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>The requested data element.</returns>
        private CompositionType.AtomicSoftwareComponentList GetAtomicSoftwareComponents()
        {
            return this.atomicSoftwareComponents;
        }   

        /// <summary>
        /// Gets a list of owned combined port entities (EntityList).
        /// A CompositionType combines it's own ports (delegatio ports) with those of it's components (assembly ports) for ReadOnly functions only.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>The requested data element.</returns>
        private CombinedPortCollection GetCombinedPorts()
        {
            return this.combinedPorts;
        }   

        /// <summary>
        /// Gets a list of owned component entities (NamedEntityList).
        /// UnionComponents are a union of association-based HardwareComponents with a special container-based.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>The requested data element.</returns>
        private INamedUnionEntityList<SoftwareComponentPart> GetComponents()
        {
            return this.components;
        }   

        /// <summary>
        /// Gets a list of owned composition entities (EntityList).
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>The requested data element.</returns>
        private CompositionType.CompositionList GetCompositions()
        {
            return this.compositions;
        }   

        /// <summary>
        /// Gets a list of owned composition type diagram entities (EntityList).
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>The requested data element.</returns>
        private CompositionType.GraphicalCompositionTypeDiagramList GetCompositionTypeDiagrams()
        {
            return this.compositionTypeDiagrams;
        }   

        /// <summary>
        /// Gets the owning library folder of this entity.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>The requested data element.</returns>
        ///<remarks>
        /// The library folder is - based on the Namespace package - derived from the model element generalization
        /// and returned as LibraryFolder and not as Namespace. Empty in "Controlling".
        ///</remarks>
        private LibraryFolder GetOwningLibraryFolder()
        {
            // Casting the namespace to LibraryFolder throws if it has another type.
            // CheckGetOwningLibraryFolder is expected to catch that first.
            return (LibraryFolder)this.Namespace;
        }   

        /// <summary>
        /// Gets the owning software system of this entity.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>The requested data element.</returns>
        private SoftwareSystem GetOwningSoftwareSystem()
        {
            // The cast throws if the owner is not a SoftwareSystem.
            // InternalCheckGetOwningSoftwareSystem guards this cast.
            return (SoftwareSystem)this.Owner;
        }   

        /// <summary>
        /// Gets a package group reference to store parameter values local in this entity.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>The requested data element.</returns>
        private ObjectReference GetPackageGroupReference()
        {
            return this.packageGroupReference;
        }   

        /// <summary>
        /// Gets a list of owned selector sw component entities (NamedEntityList).
        /// The adapter component container accepts Selector SoftwareComponents.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>The requested data element.</returns>
        private CompositionType.SelectorSoftwareComponentList GetSelectorSoftwareComponents()
        {
            return this.selectorSoftwareComponents;
        }   

        /// <summary>
        /// Gets a list of owned software component entities (NamedEntityList).
        /// SoftwareComponents are the union of the atomic and adapter components.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>The requested data element.</returns>
        private INamedUnionEntityList<SoftwareComponentPart> GetSoftwareComponents()
        {
            return this.softwareComponents;
        }   

        #region CREATORMETHODS

        /// <summary>
        /// serves for the full initialization by constructor with MakePersistent
        /// </summary>
        private void InitializeByConstructor()
        {
            this.Initialize();
            this.InternalInitialize();

            // Only the exact type registers roles and persists here. A derived type is expected to
            // do this in its own constructor, after its own fields exist.
            if (this.GetType() == typeof(CompositionType))
            {          
                this.InitializeSubsettedRolls();
            }

            if (this.GetType() == typeof(CompositionType))
            {
                this.MakePersistent();
            }
        }

        /// <summary>
        /// serves for the  full initialization by ORMapper
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            this.InternalInitialize();
            if (this.GetType() == typeof(CompositionType))
            {
                this.InitializeSubsettedRolls();
            }
        }
        #endregion

        private void InitializePrimitivesForCopy(CompositionType source)
        {
            this.areAdapterSoftwareComponentsSorted = source.areAdapterSoftwareComponentsSorted;
            this.areAtomicSoftwareComponentsSorted = source.areAtomicSoftwareComponentsSorted;
            this.areCombinedPortsSorted = source.areCombinedPortsSorted;
            this.areCompositionsSorted = source.areCompositionsSorted;
            this.areCompositionTypeDiagramsSorted = source.areCompositionTypeDiagramsSorted;
            this.areSelectorSoftwareComponentsSorted = source.areSelectorSoftwareComponentsSorted;
        }

        /// <summary>
        /// serves for the important initialization in constructors (base classes - deepest class in hierachy at first)
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            // Each registration ties a concrete list into a union. Components is the union of
            // adapterComponents and softwareComponents. AdapterComponents holds the selector and
            // adapter lists. SoftwareComponents holds the compositions and atomic lists.
            this.OwnedEntities.RegisterEntity(this.packageGroupReference, this, "PackageGroupReference");
            this.OwnedEntities.RegisterEntityList(this.compositionTypeDiagrams);
            this.OwnedEntities.RegisterEntityList(this.delegationConnections);
            this.OwnedEntities.RegisterEntityList(this.assemblyConnections);
            // AdapterComponents and SoftwareComponents are read through their checked getters.
            // Those getters only need the union fields, which Initialize has already created.
            this.AdapterComponents.RegisterEntityList(this.selectorSoftwareComponents);
            this.OwnedEntities.RegisterEntity(this.combinedPorts, this, "CombinedPorts");
            this.SoftwareComponents.RegisterEntityList(this.compositions);
            this.EntityParts.RegisterEntityList(this.components);
            this.Components.RegisterEntityList(this.adapterComponents);
            this.Components.RegisterEntityList(this.softwareComponents);
            this.AdapterComponents.RegisterEntityList(this.adapterSoftwareComponents);
            this.SoftwareComponents.RegisterEntityList(this.atomicSoftwareComponents);
            // The base registration runs last, after this class has registered its own lists.
            base.InitializeSubsettedRolls();
        }

        internal bool InternalCheckGetOwningLibraryFolder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return CheckGetSubsettedProperty<LibraryFolder>(this.Namespace, "Namespace", "OwningLibraryFolder", this, errorHandling, messages);
        }
        internal bool InternalCheckGetOwningSoftwareSystem(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return CheckGetSubsettedProperty<SoftwareSystem>(this.Owner, "Owner", "OwningSoftwareSystem", this, errorHandling, messages);
        }

        /// <summary>
        /// Gets the owning library folder of this entity.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>The requested data element.</returns>
        ///<remarks>
        /// The library folder is - based on the Namespace package - derived from the model element generalization
        /// and returned as LibraryFolder and not as Namespace. Empty in "Controlling".
        ///</remarks>
        [Category("Debug")]
        public LibraryFolder OwningLibraryFolder
        {
            get
            {
                LibraryFolder data;
                this.TryGetOwningLibraryFolder(out data, ErrorHandlingEnum.ThrowException);
                return data;
            }
            set
            {
                this.TrySetOwningLibraryFolder(value, ErrorHandlingEnum.ThrowException);
            }
        }   

        /// <summary>
        /// Gets the owning software system of this entity.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>The requested data element.</returns>
        [Category("Debug")]
        public SoftwareSystem OwningSoftwareSystem
        {
            get
            {
                SoftwareSystem data;
                this.TryGetOwningSoftwareSystem(out data, ErrorHandlingEnum.ThrowException);
                return data;
            }
            set
            {
                this.TrySetOwningSoftwareSystem(value, ErrorHandlingEnum.ThrowException);
            }
        }   

        /// <summary>
        /// Gets a package group reference to store parameter values local in this entity.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>The requested data element.</returns>
        public ObjectReference PackageGroupReference
        {
            get
            {
                ObjectReference data;
                this.TryGetPackageGroupReference(out data, ErrorHandlingEnum.ThrowException);
                return data;
            }
            set
            {
                this.TrySetPackageGroupReference(value, ErrorHandlingEnum.ThrowException);
            }
        }

        /// <summary>
        /// Gets a package group reference to store parameter values local in this entity. Convenience version 
        /// to retrieve (implicitly resolved) the reference target.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        public PackageGroup PackageGroupReferenceTarget
        {
            get
            {
                ObjectReference data;
                this.TryGetPackageGroupReference(out data, ErrorHandlingEnum.ThrowException);
                // If the check fails without throwing, the reference is null. Because
                // ThrowException is passed here, that case throws first.
                return data.Target as PackageGroup;
            }
            //always implicit read-only
        }

        /// <summary>
        /// Gets a list of owned selector sw component entities (NamedEntityList).
        /// The adapter component container accepts Selector SoftwareComponents.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>The requested data element.</returns>
        [Category("Debug")]
        public CompositionType.SelectorSoftwareComponentList SelectorSoftwareComponents
        {
            get
            {
                CompositionType.SelectorSoftwareComponentList data;
                this.TryGetSelectorSoftwareComponents(out data, ErrorHandlingEnum.ThrowException);
                return data;
            }
        }

        /// <summary>
        /// Gets a list of owned selector sw component entities (NamedEntityList).
        /// The adapter component container accepts Selector SoftwareComponents.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>The requested data element.</returns>
        [Category("Content")]
        public CompositionType.SelectorSoftwareComponentList SelectorSoftwareComponentsGui
        {
            get
            {
                CompositionType.SelectorSoftwareComponentList data;
                this.TryGetSelectorSoftwareComponents(out data, ErrorHandlingEnum.Ignore);
                return data;
            }
        }

        /// <summary>
        /// Sets the owning library folder of this entity.
        /// </summary>
        /// <param name="value">The given owning library folder.</param>
        /// <remarks>
        /// The library folder is - based on the Namespace package - derived from the model element generalization
        /// and returned as LibraryFolder and not as Namespace. Empty in "Controlling".
        /// </remarks>
        internal void SetOwningLibraryFolder(LibraryFolder value)
        {
            if (this.Namespace != value)
            {
                this.Namespace = (LibraryFolder)value;
                this.NotifyPropertyChanged("OwningLibraryFolder");
            }
        }

        /// <summary>
        /// Sets the owning software system of this entity.
        /// </summary>
        /// <param name="value">The given owning software system.</param>
        internal void SetOwningSoftwareSystem(SoftwareSystem value)
        {
            if (this.Owner != value)
            {
                this.Owner = (SoftwareSystem)value;
                this.NotifyPropertyChanged("OwningSoftwareSystem");
            }
        }

        /// <summary>
        /// Sets a package group reference to store parameter values local in this entity.
        /// </summary>
        /// <param name="value">The given package group reference.</param>
        internal void SetPackageGroupReference(ObjectReference value)
        {
            // Reference equality is used, so assigning an equal but distinct reference still
            // replaces the field and raises a notification.
            if (this.packageGroupReference != value)
            {
                this.packageGroupReference = (ObjectReference)value;
                this.NotifyPropertyChanged("PackageGroupReference");
            }
        }
        public override object ShallowCopy()
        {
            // A shallow copy gets no copy protocol. Only deep copies track objects they have
            // already copied.
            CompositionType isCopy = new CompositionType(this, CopyKind.ShallowCopy, null);
            isCopy.InitializeShallowCopy(this);
            return isCopy;
        }

        /// <summary>
        /// Gets a list of owned software component entities (NamedEntityList).
        /// SoftwareComponents are the union of the atomic and adapter components.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>The requested data element.</returns>
        [Category("Debug")]
        public virtual INamedUnionEntityList<SoftwareComponentPart> SoftwareComponents
        {
            get
            {
                INamedUnionEntityList<SoftwareComponentPart> data;
                this.TryGetSoftwareComponents(out data, ErrorHandlingEnum.ThrowException);
                return data;
            }
        }

        /// <summary>
        /// Gets a list of owned adapter component entities (NamedEntityList).
        /// ADAPTER Components are a union of unions - here ADAPTER components (a union).
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>returns true if value could be retrieved</returns>
        private bool TryGetAdapterComponents(out INamedUnionEntityList<SoftwareComponentPart> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool isDone = true;
            if (this.CheckGetAdapterComponents(errorHandling, messages))
            {
              value = this.GetAdapterComponents();
            }
            else
            {
                isDone = false;
                value = null;
            }
            return isDone;
        }

        /// <summary>
        /// Gets a list of owned adapter component entities (NamedEntityList).
        /// ADAPTER Components are a union of unions - here ADAPTER components (a union).
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>returns true in case of success (only if errorHandling is set to collect or ignore)</returns>
        public bool TryGetAdapterComponents(out INamedUnionEntityList<SoftwareComponentPart> value, params EntityMessageContainer[] messages)
        {
            return this.TryGetAdapterComponents(out value, ErrorHandlingEnum.Collect, messages);
        }

        /// <summary>
        /// Gets a list of owned adapter sw component entities (NamedEntityList).
        /// The adapter component container accepts Adapter SoftwareComponents.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>returns true if value could be retrieved</returns>
        private bool TryGetAdapterSoftwareComponents(out CompositionType.AdapterSoftwareComponentList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool isDone = true;
            if (this.CheckGetAdapterSoftwareComponents(errorHandling, messages))
            {
              value = this.GetAdapterSoftwareComponents();
            }
            else
            {
                isDone = false;
                value = null;
            }
            return isDone;
        }

        /// <summary>
        /// Gets a list of owned adapter sw component entities (NamedEntityList).
        /// The adapter component container accepts Adapter SoftwareComponents.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>returns true in case of success (only if errorHandling is set to collect or ignore)</returns>
        public bool TryGetAdapterSoftwareComponents(out CompositionType.AdapterSoftwareComponentList value, params EntityMessageContainer[] messages)
        {
            return this.TryGetAdapterSoftwareComponents(out value, ErrorHandlingEnum.Collect, messages);
        }

        /// <summary>
        /// Gets a list of owned assembly connection entities (EntityList).
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>returns true if value could be retrieved</returns>
        private bool TryGetAssemblyConnections(out CompositionType.AssemblyConnectionList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool isDone = true;
            if (this.CheckGetAssemblyConnections(errorHandling, messages))
            {
              value = this.GetAssemblyConnections();
            }
            else
            {
                isDone = false;
                value = null;
            }
            return isDone;
        }

        /// <summary>
        /// Gets a list of owned assembly connection entities (EntityList).
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>returns true in case of success (only if errorHandling is set to collect or ignore)</returns>
        public bool TryGetAssemblyConnections(out CompositionType.AssemblyConnectionList value, params EntityMessageContainer[] messages)
        {
            return this.TryGetAssemblyConnections(out value, ErrorHandlingEnum.Collect, messages);
        }

        /// <summary>
        /// Gets a list of owned atomic sw component entities (NamedEntityList).
        /// The top level component container accepts atomic SoftwareComponents.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>returns true if value could be retrieved</returns>
        private bool TryGetAtomicSoftwareComponents(out CompositionType.AtomicSoftwareComponentList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool isDone = true;
            if (this.CheckGetAtomicSoftwareComponents(errorHandling, messages))
            {
              value = this.GetAtomicSoftwareComponents();
            }
            else
            {
                isDone = false;
                value = null;
            }
            return isDone;
        }

        /// <summary>
        /// Gets a list of owned atomic sw component entities (NamedEntityList).
        /// The top level component container accepts atomic SoftwareComponents.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>returns true in case of success (only if errorHandling is set to collect or ignore)</returns>
        public bool TryGetAtomicSoftwareComponents(out CompositionType.AtomicSoftwareComponentList value, params EntityMessageContainer[] messages)
        {
            return this.TryGetAtomicSoftwareComponents(out value, ErrorHandlingEnum.Collect, messages);
        }

        /// <summary>
        /// Gets a list of owned component entities (NamedEntityList).
        /// UnionComponents are a union of association-based HardwareComponents with a special container-based.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>returns true if value could be retrieved</returns>
        private bool TryGetComponents(out INamedUnionEntityList<SoftwareComponentPart> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool isDone = true;
            if (this.CheckGetComponents(errorHandling, messages))
            {
              value = this.GetComponents();
            }
            else
            {
                isDone = false;
                value = null;
            }
            return isDone;
        }

        /// <summary>
        /// Gets a list of owned component entities (NamedEntityList).
        /// UnionComponents are a union of association-based HardwareComponents with a special container-based.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>returns true in case of success (only if errorHandling is set to collect or ignore)</returns>
        public bool TryGetComponents(out INamedUnionEntityList<SoftwareComponentPart> value, params EntityMessageContainer[] messages)
        {
            return this.TryGetComponents(out value, ErrorHandlingEnum.Collect, messages);
        }

        /// <summary>
        /// Gets a list of owned composition entities (EntityList).
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>returns true if value could be retrieved</returns>
        private bool TryGetCompositions(out CompositionType.CompositionList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool isDone = true;
            if (this.CheckGetCompositions(errorHandling, messages))
            {
              value = this.GetCompositions();
            }
            else
            {
                isDone = false;
                value = null;
            }
            return isDone;
        }

        /// <summary>
        /// Gets a list of owned composition entities (EntityList).
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>returns true in case of success (only if errorHandling is set to collect or ignore)</returns>
        public bool TryGetCompositions(out CompositionType.CompositionList value, params EntityMessageContainer[] messages)
        {
            return this.TryGetCompositions(out value, ErrorHandlingEnum.Collect, messages);
        }

        /// <summary>
        /// Gets a list of owned composition type diagram entities (EntityList).
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>returns true if value could be retrieved</returns>
        private bool TryGetCompositionTypeDiagrams(out CompositionType.GraphicalCompositionTypeDiagramList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool isDone = true;
            if (this.CheckGetCompositionTypeDiagrams(errorHandling, messages))
            {
              value = this.GetCompositionTypeDiagrams();
            }
            else
            {
                isDone = false;
                value = null;
            }
            return isDone;
        }

        /// <summary>
        /// Gets a list of owned composition type diagram entities (EntityList).
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>returns true in case of success (only if errorHandling is set to collect or ignore)</returns>
        public bool TryGetCompositionTypeDiagrams(out CompositionType.GraphicalCompositionTypeDiagramList value, params EntityMessageContainer[] messages)
        {
            return this.TryGetCompositionTypeDiagrams(out value, ErrorHandlingEnum.Collect, messages);
        }

        /// <summary>
        /// Gets a list of owned delegation connection entities (EntityList).
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>returns true if value could be retrieved</returns>
        private bool TryGetDelegationConnections(out CompositionType.DelegationConnectionList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool isDone = true;
            if (this.CheckGetDelegationConnections(errorHandling, messages))
            {
              value = this.GetDelegationConnections();
            }
            else
            {
                isDone = false;
                value = null;
            }
            return isDone;
        }

        /// <summary>
        /// Gets a list of owned delegation connection entities (EntityList).
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>returns true in case of success (only if errorHandling is set to collect or ignore)</returns>
        public bool TryGetDelegationConnections(out CompositionType.DelegationConnectionList value, params EntityMessageContainer[] messages)
        {
            return this.TryGetDelegationConnections(out value, ErrorHandlingEnum.Collect, messages);
        }

        /// <summary>
        /// Gets the owning library folder of this entity.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>true if provided</returns>
        ///<remarks>
        /// The library folder is - based on the Namespace package - derived from the model element generalization
        /// and returned as LibraryFolder and not as Namespace. Empty in "Controlling".
        ///</remarks>
        private bool TryGetOwningLibraryFolder(out LibraryFolder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool isDone = true;
            if (this.CheckGetOwningLibraryFolder(errorHandling, messages))
            {
              value = this.GetOwningLibraryFolder();
            }
            else
            {
              isDone = false;
              value = null;
            }

            return isDone;
        }

        /// <summary>
        /// Gets the owning library folder of this entity.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>true if provided</returns>
        ///<remarks>
        /// The library folder is - based on the Namespace package - derived from the model element generalization
        /// and returned as LibraryFolder and not as Namespace. Empty in "Controlling".
        ///</remarks>
        public bool TryGetOwningLibraryFolder(out LibraryFolder value, params EntityMessageContainer[] messages)
        {
            return this.TryGetOwningLibraryFolder(out value, ErrorHandlingEnum.Collect, messages);
        }

        /// <summary>
        /// Gets the owning software system of this entity.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>returns true if value could be retrieved</returns>
        private bool TryGetOwningSoftwareSystem(out SoftwareSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool isDone = true;
            if (this.CheckGetOwningSoftwareSystem(errorHandling, messages))
            {
              value = this.GetOwningSoftwareSystem();
            }
            else
            {
                isDone = false;
                value = null;
            }
            return isDone;
        }

        /// <summary>
        /// Gets the owning software system of this entity.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>returns true in case of success (only if errorHandling is set to collect or ignore)</returns>
        public bool TryGetOwningSoftwareSystem(out SoftwareSystem value, params EntityMessageContainer[] messages)
        {
            return this.TryGetOwningSoftwareSystem(out value, ErrorHandlingEnum.Collect, messages);
        }

        /// <summary>
        /// Gets a package group reference to store parameter values local in this entity.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>returns true if value could be retrieved</returns>
        private bool TryGetPackageGroupReference(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool isDone = true;
            if (this.CheckGetPackageGroupReference(errorHandling, messages))
            {
              value = this.GetPackageGroupReference();
            }
            else
            {
                isDone = false;
                value = null;
            }
            return isDone;
        }

        /// <summary>
        /// Gets a package group reference to store parameter values local in this entity.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>returns true in case of success (only if errorHandling is set to collect or ignore)</returns>
        public bool TryGetPackageGroupReference(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TryGetPackageGroupReference(out value, ErrorHandlingEnum.Collect, messages);
        }

        /// <summary>
        /// Gets a list of owned selector sw component entities (NamedEntityList).
        /// The adapter component container accepts Selector SoftwareComponents.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>returns true if value could be retrieved</returns>
        private bool TryGetSelectorSoftwareComponents(out CompositionType.SelectorSoftwareComponentList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool isDone = true;
            if (this.CheckGetSelectorSoftwareComponents(errorHandling, messages))
            {
              value = this.GetSelectorSoftwareComponents();
            }
            else
            {
                isDone = false;
                value = null;
            }
            return isDone;
        }

        /// <summary>
        /// Gets a list of owned selector sw component entities (NamedEntityList).
        /// The adapter component container accepts Selector SoftwareComponents.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>returns true in case of success (only if errorHandling is set to collect or ignore)</returns>
        public bool TryGetSelectorSoftwareComponents(out CompositionType.SelectorSoftwareComponentList value, params EntityMessageContainer[] messages)
        {
            return this.TryGetSelectorSoftwareComponents(out value, ErrorHandlingEnum.Collect, messages);
        }

        /// <summary>
        /// Gets a list of owned software component entities (NamedEntityList).
        /// SoftwareComponents are the union of the atomic and adapter components.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>returns true if value could be retrieved</returns>
        private bool TryGetSoftwareComponents(out INamedUnionEntityList<SoftwareComponentPart> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool isDone = true;
            if (this.CheckGetSoftwareComponents(errorHandling, messages))
            {
              value = this.GetSoftwareComponents();
            }
            else
            {
                isDone = false;
                value = null;
            }
            return isDone;
        }

        /// <summary>
        /// Gets a list of owned software component entities (NamedEntityList).
        /// SoftwareComponents are the union of the atomic and adapter components.
        /// </summary>
        /// <exception cref="System.InvalidOperationException">In case of errors.</exception>
        ///<returns>returns true in case of success (only if errorHandling is set to collect or ignore)</returns>
        public bool TryGetSoftwareComponents(out INamedUnionEntityList<SoftwareComponentPart> value, params EntityMessageContainer[] messages)
        {
            return this.TryGetSoftwareComponents(out value, ErrorHandlingEnum.Collect, messages);
        }
        /// <summary>
        /// Sets the owning library folder of this entity.
        /// </summary>
        /// <param name="value">The given owning library folder.</param>
        ///<remarks>
        /// The library folder is - based on the Namespace package - derived from the model element generalization
        /// and returned as LibraryFolder and not as Namespace. Empty in "Controlling".
        ///</remarks>
        /// <returns>true if success</returns>
        private bool TrySetOwningLibraryFolder(LibraryFolder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool isDone = true;
            if (this.CheckSetOwningLibraryFolder(value, errorHandling, messages))
            {
              this.SetOwningLibraryFolder(value);
            }
            else
            {
                isDone = false;
            }
            return isDone;
        }

        /// <summary>
        /// Sets the owning library folder of this entity.
        /// </summary>
        /// <param name="value">The given owning library folder.</param>
        ///<remarks>
        /// The library folder is - based on the Namespace package - derived from the model element generalization
        /// and returned as LibraryFolder and not as Namespace. Empty in "Controlling".
        ///</remarks>
        /// <returns>true in case of success (only if errorHandling is set to collect or ignore)</returns>
        public bool TrySetOwningLibraryFolder(LibraryFolder value, params EntityMessageContainer[] messages)
        {
            return this.TrySetOwningLibraryFolder(value, ErrorHandlingEnum.Collect, messages);
        }

        /// <summary>
        /// Sets the owning software system of this entity.
        /// </summary>
        /// <param name="value">The given owning software system.</param>
        /// <returns>true if success</returns>
        private bool TrySetOwningSoftwareSystem(SoftwareSystem value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool isDone = true;
            if (this.CheckSetOwningSoftwareSystem(value, errorHandling, messages))
            {
              this.SetOwningSoftwareSystem(value);
            }
            else
            {
                isDone = false;
            }
            return isDone;
        }

        /// <summary>
        /// Sets the owning software system of this entity.
        /// </summary>
        /// <param name="value">The given owning software system.</param>
        /// <returns>true in case of success (only if errorHandling is set to collect or ignore)</returns>
        public bool TrySetOwningSoftwareSystem(SoftwareSystem value, params EntityMessageContainer[] messages)
        {
            return this.TrySetOwningSoftwareSystem(value, ErrorHandlingEnum.Collect, messages);
        }

        /// <summary>
        /// Sets a package group reference to store parameter values local in this entity.
        /// </summary>
        /// <param name="value">The given package group reference.</param>
        /// <returns>true if success</returns>
        private bool TrySetPackageGroupReference(ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool isDone = true;
            if (this.CheckSetPackageGroupReference(value, errorHandling, messages))
            {
              this.SetPackageGroupReference(value);
            }
            else
            {
                isDone = false;
            }
            return isDone;
        }

        /// <summary>
        /// Sets a package group reference to store parameter values local in this entity.
        /// </summary>
        /// <param name="value">The given package group reference.</param>
        /// <returns>true in case of success (only if errorHandling is set to collect or ignore)</returns>
        public bool TrySetPackageGroupReference(ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TrySetPackageGroupReference(value, ErrorHandlingEnum.Collect, messages);
        }
        #endregion
        #endregion


        #region GENERIC_CONTAINEDLISTPROPERTIES

        /// <summary>
        /// Class representing the delegation connection collection class.
        /// </summary>
        [Serializable]
        public class DelegationConnectionList : DelegationConnectionCollection
        {

            /// <summary>
            /// Initializes a new instance of the <see cref="DelegationConnectionList" /> class.
            /// </summary>
            /// <param name="owner">The owner that holds this list.</param>
            public DelegationConnectionList(CompositionType owner)
              : base(owner)
            {
                this.InitializeByConstructor();
            }
            /// <summary>
            /// Copy-constructor - needed for ShallowCopy() and DeepCopy() calls
            /// </summary>
            /// <param name="source">The source list to copy from.</param>
            /// <param name="copyKind">The copy kind.</param>
            /// <param name="copyProtocol">The copy protocol.</param>
            protected DelegationConnectionList(CompositionType.DelegationConnectionList source, CopyKind copyKind, ICopyProtocol copyProtocol)
              : base(source, copyKind, copyProtocol)
            {
                switch (copyKind)
                {
                    // The kind is only validated here, because the base constructor does all the
                    // copying. An unknown kind throws after the base has run.
                    case CopyKind.DeepCopy:
                        break;

                    case CopyKind.ShallowCopy:
                        break;

                    default:
                        string msg = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new ArgumentException(msg);
                }
            }

            /// <summary>
            /// Returns a deep copy of this component.
            /// </summary>
            /// <param name="copyProtocol">Protocol for holding the copies of objects.</param>
            /// <returns>The deep copy of this instance.</returns>
            internal override object DeepCopy(ICopyProtocol copyProtocol)
            {
                if (copyProtocol.Contains(this))
                {
                    return copyProtocol[this];
                }
                else
                {
                  CompositionType.DelegationConnectionList isCopy = new CompositionType.DelegationConnectionList(this, CopyKind.DeepCopy, copyProtocol);
                  isCopy.InitializeByORMapper();
                  return isCopy;
                }
            }

            /// <summary>
            /// serves for the full initialization by constructor with MakePersistent
            /// </summary>
            private void InitializeByConstructor()
            {
                // Roles are registered only for the exact list type, so a derived list can
                // register its own roles later.
                if (this.GetType() == typeof(CompositionType.DelegationConnectionList))
                {
                    this.InitializeSubsettedRolls();
                }
            }

            /// <summary>
            /// Returns a shallow copy of this component.
            /// </summary>
            /// <returns>The shallow copy of this instance.</returns>
            public override object ShallowCopy()
            {
                CompositionType.DelegationConnectionList isCopy = new CompositionType.DelegationConnectionList(this, CopyKind.ShallowCopy, null);
                // The copy is initialized through the ORMapper path, because
                // InitializeByConstructor registers roles only from the public constructor.
                isCopy.InitializeByORMapper();
                return isCopy;
            }
        }
        /// <summary>
        /// Class representing the assembly connection collection class.
        /// </summary>
        [Serializable]
        public class AssemblyConnectionList : AssemblyConnectionCollection
        {

            /// <summary>
            /// Initializes a new instance of the <see cref="AssemblyConnectionList" /> class.
            /// </summary>
            /// <param name="owner">The owner that holds this list.</param>
            public AssemblyConnectionList(CompositionType owner)
              : base(owner)
            {
                this.InitializeByConstructor();
            }
            /// <summary>
            /// Copy-constructor - needed for ShallowCopy() and DeepCopy() calls
            /// </summary>
            /// <param name="source">The source list to copy from.</param>
            /// <param name="copyKind">The copy kind.</param>
            /// <param name="copyProtocol">The copy protocol.</param>
            protected AssemblyConnectionList(CompositionType.AssemblyConnectionList source, CopyKind copyKind, ICopyProtocol copyProtocol)
              : base(source, copyKind, copyProtocol)
            {
                switch (copyKind)
                {
                    case CopyKind.DeepCopy:
                        break;

                    case CopyKind.ShallowCopy:
                        break;

                    default:
                        string msg = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new ArgumentException(msg);
                }
            }

            /// <summary>
            /// Returns a deep copy of this component.
            /// </summary>
            /// <param name="copyProtocol">Protocol for holding the copies of objects.</param>
            /// <returns>The deep copy of this instance.</returns>
            internal override object DeepCopy(ICopyProtocol copyProtocol)
            {
                if (copyProtocol.Contains(this))
                {
                    return copyProtocol[this];
                }
                else
                {
                  CompositionType.AssemblyConnectionList isCopy = new CompositionType.AssemblyConnectionList(this, CopyKind.DeepCopy, copyProtocol);
                  isCopy.InitializeByORMapper();
                  return isCopy;
                }
            }

            /// <summary>
            /// serves for the full initialization by constructor with MakePersistent
            /// </summary>
            private void InitializeByConstructor()
            {
                if (this.GetType() == typeof(CompositionType.AssemblyConnectionList))
                {
                    this.InitializeSubsettedRolls();
                }
            }

            /// <summary>
            /// Returns a shallow copy of this component.
            /// </summary>
            /// <returns>The shallow copy of this instance.</returns>
            public override object ShallowCopy()
            {
                CompositionType.AssemblyConnectionList isCopy = new CompositionType.AssemblyConnectionList(this, CopyKind.ShallowCopy, null);
                isCopy.InitializeByORMapper();
                return isCopy;
            }
        }
        /// <summary>
        /// Class representing the graphical composition type diagram collection class.
        /// </summary>
        [Serializable]
        public class GraphicalCompositionTypeDiagramList : CompositionTypeDiagramCollection
        {

            /// <summary>
            /// Initializes a new instance of the <see cref="GraphicalCompositionTypeDiagramList" /> class.
            /// </summary>
            /// <param name="owner">The owner that holds this list.</param>
            public GraphicalCompositionTypeDiagramList(CompositionType owner)
              : base(owner)
            {
                this.InitializeByConstructor();
            }
            /// <summary>
            /// Copy-constructor - needed for ShallowCopy() and DeepCopy() calls
            /// </summary>
            /// <param name="source">The source list to copy from.</param>
            /// <param name="copyKind">The copy kind.</param>
            /// <param name="copyProtocol">The copy protocol.</param>
            protected GraphicalCompositionTypeDiagramList(CompositionType.GraphicalCompositionTypeDiagramList source, CopyKind copyKind, ICopyProtocol copyProtocol)
              : base(source, copyKind, copyProtocol)
            {
                switch (copyKind)
                {
                    case CopyKind.DeepCopy:
                        break;

                    case CopyKind.ShallowCopy:
                        break;

                    default:
                        string msg = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new ArgumentException(msg);
                }
            }

            /// <summary>
            /// Returns a deep copy of this component.
            /// </summary>
            /// <param name="copyProtocol">Protocol for holding the copies of objects.</param>
            /// <returns>The deep copy of this instance.</returns>
            internal override object DeepCopy(ICopyProtocol copyProtocol)
            {
                if (copyProtocol.Contains(this))
                {
                    return copyProtocol[this];
                }
                else
                {
                  CompositionType.GraphicalCompositionTypeDiagramList isCopy = new CompositionType.GraphicalCompositionTypeDiagramList(this, CopyKind.DeepCopy, copyProtocol);
                  isCopy.InitializeByORMapper();
                  return isCopy;
                }
            }

            /// <summary>
            /// serves for the full initialization by constructor with MakePersistent
            /// </summary>
            private void InitializeByConstructor()
            {
                if (this.GetType() == typeof(CompositionType.GraphicalCompositionTypeDiagramList))
                {
                    this.InitializeSubsettedRolls();
                }
            }

            /// <summary>
            /// Returns a shallow copy of this component.
            /// </summary>
            /// <returns>The shallow copy of this instance.</returns>
            public override object ShallowCopy()
            {
                CompositionType.GraphicalCompositionTypeDiagramList isCopy = new CompositionType.GraphicalCompositionTypeDiagramList(this, CopyKind.ShallowCopy, null);
                isCopy.InitializeByORMapper();
                return isCopy;
            }
        }
        /// <summary>
        /// Class representing the atomic software component collection class.
        /// </summary>
        [Serializable]
        public class AtomicSoftwareComponentList : AtomicSoftwareComponentCollection
        {

            /// <summary>
            /// Initializes a new instance of the <see cref="AtomicSoftwareComponentList" /> class.
            /// </summary>
            /// <param name="owner">The owner that holds this list.</param>
            public AtomicSoftwareComponentList(CompositionType owner)
              : base(owner)
            {
                this.InitializeByConstructor();
            }
            /// <summary>
            /// Copy-constructor - needed for ShallowCopy() and DeepCopy() calls
            /// </summary>
            /// <param name="source">The source list to copy from.</param>
            /// <param name="copyKind">The copy kind.</param>
            /// <param name="copyProtocol">The copy protocol.</param>
            protected AtomicSoftwareComponentList(CompositionType.AtomicSoftwareComponentList source, CopyKind copyKind, ICopyProtocol copyProtocol)
              : base(source, copyKind, copyProtocol)
            {
                switch (copyKind)
                {
                    case CopyKind.DeepCopy:
                        break;

                    case CopyKind.ShallowCopy:
                        break;

                    default:
                        string msg = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new ArgumentException(msg);
                }
            }

            /// <summary>
            /// Returns a deep copy of this component.
            /// </summary>
            /// <param name="copyProtocol">Protocol for holding the copies of objects.</param>
            /// <returns>The deep copy of this instance.</returns>
            internal override object DeepCopy(ICopyProtocol copyProtocol)
            {
                if (copyProtocol.Contains(this))
                {
                    return copyProtocol[this];
                }
                else
                {
                  CompositionType.AtomicSoftwareComponentList isCopy = new CompositionType.AtomicSoftwareComponentList(this, CopyKind.DeepCopy, copyProtocol);
                  isCopy.InitializeByORMapper();
                  return isCopy;
                }
            }

            /// <summary>
            /// serves for the full initialization by constructor with MakePersistent
            /// </summary>
            private void InitializeByConstructor()
            {
                if (this.GetType() == typeof(CompositionType.AtomicSoftwareComponentList))
                {
                    this.InitializeSubsettedRolls();
                }
            }

            /// <summary>
            /// Returns a shallow copy of this component.
            /// </summary>
            /// <returns>The shallow copy of this instance.</returns>
            public override object ShallowCopy()
            {
                CompositionType.AtomicSoftwareComponentList isCopy = new CompositionType.AtomicSoftwareComponentList(this, CopyKind.ShallowCopy, null);
                isCopy.InitializeByORMapper();
                return isCopy;
            }
        }
        /// <summary>
        /// Class representing the adapter software component collection class.
        /// </summary>
        [Serializable]
        public class AdapterSoftwareComponentList : AdapterSoftwareComponentCollection
        {

            /// <summary>
            /// Initializes a new instance of the <see cref="AdapterSoftwareComponentList" /> class.
            /// </summary>
            /// <param name="owner">The owner that holds this list.</param>
            public AdapterSoftwareComponentList(CompositionType owner)
              : base(owner)
            {
                this.InitializeByConstructor();
            }
            /// <summary>
            /// Copy-constructor - needed for ShallowCopy() and DeepCopy() calls
            /// </summary>
            /// <param name="source">The source list to copy from.</param>
            /// <param name="copyKind">The copy kind.</param>
            /// <param name="copyProtocol">The copy protocol.</param>
            protected AdapterSoftwareComponentList(CompositionType.AdapterSoftwareComponentList source, CopyKind copyKind, ICopyProtocol copyProtocol)
              : base(source, copyKind, copyProtocol)
            {
                switch (copyKind)
                {
                    case CopyKind.DeepCopy:
                        break;

                    case CopyKind.ShallowCopy:
                        break;

                    default:
                        string msg = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new ArgumentException(msg);
                }
            }

            /// <summary>
            /// Returns a deep copy of this component.
            /// </summary>
            /// <param name="copyProtocol">Protocol for holding the copies of objects.</param>
            /// <returns>The deep copy of this instance.</returns>
            internal override object DeepCopy(ICopyProtocol copyProtocol)
            {
                if (copyProtocol.Contains(this))
                {
                    return copyProtocol[this];
                }
                else
                {
                  CompositionType.AdapterSoftwareComponentList isCopy = new CompositionType.AdapterSoftwareComponentList(this, CopyKind.DeepCopy, copyProtocol);
                  isCopy.InitializeByORMapper();
                  return isCopy;
                }
            }

            /// <summary>
            /// serves for the full initialization by constructor with MakePersistent
            /// </summary>
            private void InitializeByConstructor()
            {
                if (this.GetType() == typeof(CompositionType.AdapterSoftwareComponentList))
                {
                    this.InitializeSubsettedRolls();
                }
            }

            /// <summary>
            /// Returns a shallow copy of this component.
            /// </summary>
            /// <returns>The shallow copy of this instance.</returns>
            public override object ShallowCopy()
            {
                CompositionType.AdapterSoftwareComponentList isCopy = new CompositionType.AdapterSoftwareComponentList(this, CopyKind.ShallowCopy, null);
                isCopy.InitializeByORMapper();
                return isCopy;
            }
        }
        /// <summary>
        /// Class representing the selector software component collection class.
        /// </summary>
        [Serializable]
        public class SelectorSoftwareComponentList : SelectorSoftwareComponentCollection
        {

            /// <summary>
            /// Initializes a new instance of the <see cref="SelectorSoftwareComponentList" /> class.
            /// </summary>
            /// <param name="owner">The owner that holds this list.</param>
            public SelectorSoftwareComponentList(CompositionType owner)
              : base(owner)
            {
                this.InitializeByConstructor();
            }
            /// <summary>
            /// Copy-constructor - needed for ShallowCopy() and DeepCopy() calls
            /// </summary>
            /// <param name="source">The source list to copy from.</param>
            /// <param name="copyKind">The copy kind.</param>
            /// <param name="copyProtocol">The copy protocol.</param>
            protected SelectorSoftwareComponentList(CompositionType.SelectorSoftwareComponentList source, CopyKind copyKind, ICopyProtocol copyProtocol)
              : base(source, copyKind, copyProtocol)
            {
                switch (copyKind)
                {
                    case CopyKind.DeepCopy:
                        break;

                    case CopyKind.ShallowCopy:
                        break;

                    default:
                        string msg = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new ArgumentException(msg);
                }
            }

            /// <summary>
            /// Returns a deep copy of this component.
            /// </summary>
            /// <param name="copyProtocol">Protocol for holding the copies of objects.</param>
            /// <returns>The deep copy of this instance.</returns>
            internal override object DeepCopy(ICopyProtocol copyProtocol)
            {
                if (copyProtocol.Contains(this))
                {
                    return copyProtocol[this];
                }
                else
                {
                  CompositionType.SelectorSoftwareComponentList isCopy = new CompositionType.SelectorSoftwareComponentList(this, CopyKind.DeepCopy, copyProtocol);
                  isCopy.InitializeByORMapper();
                  return isCopy;
                }
            }

            /// <summary>
            /// serves for the full initialization by constructor with MakePersistent
            /// </summary>
            private void InitializeByConstructor()
            {
                if (this.GetType() == typeof(CompositionType.SelectorSoftwareComponentList))
                {
                    this.InitializeSubsettedRolls();
                }
            }

            /// <summary>
            /// Returns a shallow copy of this component.
            /// </summary>
            /// <returns>The shallow copy of this instance.</returns>
            public override object ShallowCopy()
            {
                CompositionType.SelectorSoftwareComponentList isCopy = new CompositionType.SelectorSoftwareComponentList(this, CopyKind.ShallowCopy, null);
                isCopy.InitializeByORMapper();
                return isCopy;
            }
        }
        /// <summary>
        /// Class representing the composition collection class.
        /// </summary>
        [Serializable]
        public class CompositionList : CompositionCollection
        {

            /// <summary>
            /// Initializes a new instance of the <see cref="CompositionList" /> class.
            /// </summary>
            /// <param name="owner">The owner that holds this list.</param>
            public CompositionList(CompositionType owner)
              : base(owner)
            {
                this.InitializeByConstructor();
            }
            /// <summary>
            /// Copy-constructor - needed for ShallowCopy() and DeepCopy() calls
            /// </summary>
            /// <param name="source">The source list to copy from.</param>
            /// <param name="copyKind">The copy kind.</param>
            /// <param name="copyProtocol">The copy protocol.</param>
            protected CompositionList(CompositionType.CompositionList source, CopyKind copyKind, ICopyProtocol copyProtocol)
              : base(source, copyKind, copyProtocol)
            {
                switch (copyKind)
                {
                    case CopyKind.DeepCopy:
                        break;

                    case CopyKind.ShallowCopy:
                        break;

                    default:
                        string msg = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new ArgumentException(msg);
                }
            }

            /// <summary>
            /// Returns a deep copy of this component.
            /// </summary>
            /// <param name="copyProtocol">Protocol for holding the copies of objects.</param>
            /// <returns>The deep copy of this instance.</returns>
            internal override object DeepCopy(ICopyProtocol copyProtocol)
            {
                if (copyProtocol.Contains(this))
                {
                    return copyProtocol[this];
                }
                else
                {
                  CompositionType.CompositionList isCopy = new CompositionType.CompositionList(this, CopyKind.DeepCopy, copyProtocol);
                  isCopy.InitializeByORMapper();
                  return isCopy;
                }
            }

            /// <summary>
            /// serves for the full initialization by constructor with MakePersistent
            /// </summary>
            private void InitializeByConstructor()
            {
                if (this.GetType() == typeof(CompositionType.CompositionList))
                {
                    this.InitializeSubsettedRolls();
                }
            }

            /// <summary>
            /// Returns a shallow copy of this component.
            /// </summary>
            /// <returns>The shallow copy of this instance.</returns>
            public override object ShallowCopy()
            {
                CompositionType.CompositionList isCopy = new CompositionType.CompositionList(this, CopyKind.ShallowCopy, null);
                isCopy.InitializeByORMapper();
                return isCopy;
            }
        }
        #endregion
        /// <summary>
        /// Class for representing composition type seletion data.
        /// </summary>
        [Serializable]
        public class CompositionSelection
        {
            private CompositionType selectedType;

            /// <summary>
            /// Initializes a new instance of the <see cref="CompositionSelection" /> class.
            /// </summary>
            public CompositionSelection()
            {
            }


            /// <summary>
            /// Initializes a new instance of the <see cref="CompositionSelection" /> class.
            /// </summary>
            /// <param name="selectedType">The selected composition type.</param>
            public CompositionSelection(CompositionType selectedType)
            {
                // A null type is accepted and is returned as is by SelectedType.
                this.selectedType = selectedType;
            }

            /// <summary>
            /// Gets the selected composition type.
            /// </summary>
            /// <value>The type of the selected.</value>
            public CompositionType SelectedType
            {
                get
                {
                    return this.selectedType;
                }
            }
        }
        #endregion
        #endregion
    }
}
