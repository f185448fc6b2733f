/*
 * Keeps the graphical connections of a composition diagram in step with the assembly and
 * delegation connections of the model's composition type. Each creating method is paired with a
 * Check method that takes an error-handling mode and message containers; the creating methods call
 * it with CorrectModel and return null when it fails. The AddNew methods first create the model
 * connection through the composition type's connection list and then wrap it, while the Add
 * methods only wrap a model connection that already exists. Both kinds register the new graphical
 * connection on its two graphical ports before adding it to this collection.
 * SynchronizeWithTechnicalEntity and UnsynchronizeWithTechnicalEntity attach and detach the
 * ListChanged handlers on the model lists and are meant to be called as a pair.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using DiagramsProperties = torneTec.SystemDesk.Entities.Properties.DiagramsProperties;

namespace torneTec.SystemDesk.Entities.Diagrams
{
    /// <summary>
    /// Container of all objects used to display a composition type diagram.
    /// </summary>
    public partial class GraphicalCompositionTypeDiagram : GraphicalDiagram, IGraphicalCompositionDiagram
    {
        #region Members

        /// <summary>
        /// Icon for the composition composition diagram.
        /// </summary>
        public static readonly KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>("Entities.Diagrams.GraphicalCompositionDiagramIcon", DiagramsProperties.DiagramsResources.CompositionDiagramIcon);

        /// <summary>
        /// All icons of the composition composition diagram.
        /// </summary>
        public static readonly KeyValuePair<string, Image>[] AllIcons = new[] { DefaultIcon };

        #endregion

        #region Nested type: ConnectionCollection

        /// <summary>
        /// With this collection root graphical connections can be created.
        /// </summary>
        [Serializable]
        public partial class ConnectionCollection : EntityList<GraphicalPortConnection>, IReadOnlyConnectionCollection
        {
            #region Members

            private const string GraphicalCompositionDiagramPropertyName = "GraphicalCompositionDiagramGui";

            /// <summary>
            /// ListChanged subscriptions on the model lists are added and removed in pairs, so each
            /// handler attached here has to be removed again with an equal delegate.
            /// </summary>
            private ListChangedEventHandler assemblyConnectionListChangedEventHandler;

            private ListChangedEventHandler delegationConnectionListChangedEventHandler;

            /// <summary>
            /// Back-reference to the owning diagram, set once by the constructor; the model side is
            /// always reached through the diagram's CompositionType.
            /// </summary>
            private GraphicalCompositionTypeDiagram graphicalCompositionDiagram;
            #endregion

            #region Constructors

            /// <summary>
            /// Internal, so only code in this assembly creates the collection, always for one
            /// specific diagram.
            /// </summary>
            internal ConnectionCollection(GraphicalCompositionTypeDiagram graphicalCompositionDiagram)
            {
                // The diagram is stored first, so it is already set by the time
                // InitializeByConstructor is called.
                this.graphicalCompositionDiagram = graphicalCompositionDiagram;
                InitializeByConstructor();
            }

            #endregion

            #region internal

            /// <summary>
            /// Removes graphical connections whose model connection can no longer be resolved, for
            /// example after the model was changed while the diagram was not loaded.
            /// </summary>
            internal void InitialSynchronizeWithTechnicalEntities()
            {
                // Iterates a snapshot, so DeleteGraphicalConnection can remove entries from the
                // collection without disturbing the loop.
                List<GraphicalPortConnection> list = new List<GraphicalPortConnection>(EList);
                foreach (GraphicalPortConnection graphicalConnection in list)
                {
                    // Silent mode only yields false and reports nothing. Example: of three
                    // connections, one whose model connection was deleted is removed and the other
                    // two stay.
                    if (!graphicalConnection.CheckGetContainedEntity(ErrorHandlingEnum.Silent))
                    {
                        DeleteGraphicalConnection(graphicalConnection);
                    }
                }
            }

            private void InternalInitialize() { }

            /// <summary>
            /// Subscribes only to lists the composition type can supply; if a list is unavailable,
            /// no handler is attached for it. Calling this twice without unsynchronizing in between
            /// attaches the handler twice, so it would then run twice per change.
            /// </summary>
            internal void SynchronizeWithTechnicalEntity()
            {
                if (GraphicalCompositionDiagram.CompositionType.CheckGetAssemblyConnections())
                {
                    GraphicalCompositionDiagram.CompositionType.AssemblyConnections.ListChanged += AssemblyConnectionListChangedEventHandler;
                }
                if (GraphicalCompositionDiagram.CompositionType.CheckGetDelegationConnections())
                {
                    GraphicalCompositionDiagram.CompositionType.DelegationConnections.ListChanged += DelegationConnectionListChangedEventHandler;
                }
            }

            /// <summary>
            /// Mirrors SynchronizeWithTechnicalEntity, detaching only from lists that are available
            /// now; it must be called before the diagram stops tracking the model, otherwise the
            /// handlers remain attached to the model lists.
            /// </summary>
            internal void UnsynchronizeWithTechnicalEntity()
            {
                if (GraphicalCompositionDiagram.CompositionType.CheckGetAssemblyConnections())
                {
                    GraphicalCompositionDiagram.CompositionType.AssemblyConnections.ListChanged -= AssemblyConnectionListChangedEventHandler;
                }
                if (GraphicalCompositionDiagram.CompositionType.CheckGetDelegationConnections())
                {
                    GraphicalCompositionDiagram.CompositionType.DelegationConnections.ListChanged -= DelegationConnectionListChangedEventHandler;
                }
            }

            #endregion internal

            #region Public methods

            /// <summary>
            /// Create new graphical connections through the assembly connections from the model.
            /// </summary>
            internal void CreateNewConnectionsForCompositionDiagram()
            {
                // Adds a graphical connection for every model connection that is not yet shown,
                // leaving those already displayed alone. Example: the model has A, B and C and the
                // diagram shows B, so A and C are added.
                if (GraphicalCompositionDiagram.CompositionType.CheckGetAssemblyConnections())
                {
                    // Iterating a copy keeps the loop valid even if the model list changes while
                    // graphical connections are being added.
                    List<AssemblyConnection> assemblyConnections = new List<AssemblyConnection>(GraphicalCompositionDiagram.CompositionType.AssemblyConnections);
                    foreach (AssemblyConnection assemblyConnection in assemblyConnections)
                    {
                        if (!ShowsConnection(assemblyConnection))
                        {
                            // Uses the one-argument overload, which has to find the graphical
                            // ports for this model connection itself.
                            AddAssemblyConnection(assemblyConnection);
                        }
                    }
                }

                // The same fill-in pass for delegation connections, run after the assembly
                // connections.
                if (GraphicalCompositionDiagram.CompositionType.CheckGetDelegationConnections())
                {
                    List<DelegationConnection> delegationConnections = new List<DelegationConnection>(GraphicalCompositionDiagram.CompositionType.DelegationConnections);
                    foreach (DelegationConnection delegationConnection in delegationConnections)
                    {
                        if (!ShowsConnection(delegationConnection))
                        {
                            AddDelegationConnection(delegationConnection);
                        }
                    }
                }
            }

            #region ConnectionCalls

            /// <summary>
            /// Creates a new <see cref="GraphicalAssemblyConnection"/> and adds it to the collection.
            /// </summary>
            /// <param name="graphicalSourcePort">Source port of the connection.</param>
            /// <param name="graphicalDestinationPort">Destination port of the connection.</param>
            /// <returns>Created connection.</returns>
            public GraphicalAssemblyConnection AddNewAssemblyConnection(GraphicalAssemblyPort graphicalSourcePort, GraphicalAssemblyPort graphicalDestinationPort)
            {
                // Stays null when the check fails or there is no composition type, and null is
                // then what the caller receives.
                GraphicalAssemblyConnection graphicalAssemblyConnection = null;

                // CorrectModel is the error-handling mode passed to every check this call makes.
                if (CheckAddNewAssemblyConnection(graphicalSourcePort, graphicalDestinationPort, ErrorHandlingEnum.CorrectModel))
                {
                    AssemblyPortPart sourcePortPart = null;
                    AssemblyPortPart destinationPortPart = null;
                    SoftwareComponentPart sourceComponentPart = null;
                    SoftwareComponentPart destinationComponentPart = null;

                    // The check has confirmed that both port and both component references
                    // resolve, so the Target reads are valid; the casts assume both port parts are
                    // assembly port parts.
                    sourcePortPart = (AssemblyPortPart)graphicalSourcePort.PortPart.Target;
                    sourceComponentPart = graphicalSourcePort.Component.SoftwareComponentPartTarget;
                    destinationPortPart = (AssemblyPortPart)graphicalDestinationPort.PortPart.Target;
                    destinationComponentPart = graphicalDestinationPort.Component.SoftwareComponentPartTarget;

                    // Without a composition type nothing is created, and null is returned even
                    // though the check passed.
                    if (GraphicalCompositionDiagram.CompositionType != null)
                    {
                        // The handler is removed around the model add so that it does not also
                        // respond to the new model connection, which this method wraps and adds
                        // directly below; it is attached again right afterwards.
                        GraphicalCompositionDiagram.CompositionType.AssemblyConnections.ListChanged -= AssemblyConnectionListChangedEventHandler;
                        IAssemblyConnection newConnection = GraphicalCompositionDiagram.CompositionType.AssemblyConnections.AddNewAssemblyConnection(sourcePortPart, sourceComponentPart, destinationPortPart, destinationComponentPart);
                        GraphicalCompositionDiagram.CompositionType.AssemblyConnections.ListChanged += AssemblyConnectionListChangedEventHandler;
                        // Wraps the new model connection together with the two graphical ports and
                        // the diagram they belong to.
                        graphicalAssemblyConnection = new GraphicalAssemblyConnection((AssemblyConnection)newConnection,
                            graphicalSourcePort, graphicalDestinationPort,
                            GraphicalCompositionDiagram);

                        // Both ports get a reference and a notification before the connection
                        // enters this collection, so each port knows it is in use once the
                        // connection is listed here.
                        graphicalSourcePort.AssemblyConnections.Add(new ObjectReference(graphicalAssemblyConnection));
                        graphicalSourcePort.NotifyIsUsedInConnection();
                        graphicalDestinationPort.AssemblyConnections.Add(new ObjectReference(graphicalAssemblyConnection));
                        graphicalDestinationPort.NotifyIsUsedInConnection();
                        Add(graphicalAssemblyConnection);
                    }
                }

                return graphicalAssemblyConnection;
            }

            /// <summary>
            /// Test if a new <see cref="GraphicalAssemblyConnection"/> can be added.
            /// </summary>
            /// <param name="graphicalSourcePort">Source port of the connection.</param>
            /// <param name="graphicalDestinationPort">Destination port of the connection.</param>
            /// <param name="errorHandling">Error handling.</param>
            /// <param name="messages">Error messages.</param>
            /// <returns>Test result.</returns>
            public bool CheckAddNewAssemblyConnection(GraphicalAssemblyPort graphicalSourcePort, GraphicalAssemblyPort graphicalDestinationPort, ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
            {
                // Null ports are rejected at once through DoAssert, before any check runs.
                DoAssert.IfArgumentNull(graphicalSourcePort, "graphicalSourcePort");
                DoAssert.IfArgumentNull(graphicalDestinationPort, "graphicalDestinationPort");

                // The checks are combined with &=, so every check still runs after one fails and
                // each failure adds its own message. Example: a read-only diagram and a missing
                // source port reference give two messages and a false result.
                bool check = true;
                // Check overall settings
                check &= GraphicalCompositionDiagram.CheckIsWriteable(errorHandling, messages);

                // Each of the four references (two ports, two components) is tested separately, so
                // a message is produced for every one that cannot be resolved.
                if (!graphicalSourcePort.AssemblyPortPart.CheckGetTarget())
                {
                    check &= DoErrorHandlingMethodCheck(DiagramsProperties.DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
                }

                if (!graphicalDestinationPort.AssemblyPortPart.CheckGetTarget())
                {
                    check &= DoErrorHandlingMethodCheck(DiagramsProperties.DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
                }

                if (!graphicalSourcePort.Component.SoftwareComponentPart.CheckGetTarget())
                {
                    check &= DoErrorHandlingMethodCheck(DiagramsProperties.DiagramsResources.ComponentObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
                }

                if (!graphicalDestinationPort.Component.SoftwareComponentPart.CheckGetTarget())
                {
                    check &= DoErrorHandlingMethodCheck(DiagramsProperties.DiagramsResources.ComponentObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
                }

                // The model is only consulted once all graphical references resolve, because the
                // targets read below would not be available otherwise.
                if (check)
                {
                    // Fails when the composition type cannot provide its assembly connection list;
                    // the model-level check is then skipped.
                    check &= GraphicalCompositionDiagram.CompositionType.CheckGetAssemblyConnections(messages);

                    if (check)
                    {
                        AssemblyPortPart sourcePortPart = (AssemblyPortPart)graphicalSourcePort.PortPart.Target;
                        SoftwareComponentPart sourceComponentPart = graphicalSourcePort.Component.SoftwareComponentPartTarget;
                        AssemblyPortPart destinationPortPart = (AssemblyPortPart)graphicalDestinationPort.PortPart.Target;
                        SoftwareComponentPart destinationComponentPart = graphicalDestinationPort.Component.SoftwareComponentPartTarget;
                        // The model's own connection rules are left to the composition type's
                        // assembly connection list, which receives the same error-handling mode
                        // and message containers.
                        check &= GraphicalCompositionDiagram.CompositionType.AssemblyConnections.CheckAddNewAssemblyConnection(sourcePortPart, sourceComponentPart, destinationPortPart, destinationComponentPart, errorHandling, messages);
                    }
                }

                // Value diagrams add a library relevance check. It is joined with &&, so it runs,
                // and can add a message, only when every earlier check passed.
                if (GraphicalCompositionDiagram is GraphicalCompositionValueDiagram)
                {
                    check = check && ((GraphicalCompositionValueDiagram) GraphicalCompositionDiagram).CheckLibraryRelevance(errorHandling, messages);
                }
                return check;
            }

            /// <summary>
            /// Test if a new <see cref="GraphicalAssemblyConnection"/> can be added.
            /// </summary>
            /// <param name="graphicalAssemblyPort">Named port of the connection.</param>
            /// <param name="errorHandling">Error handling.</param>
            /// <param name="messages">Error messages.</param>
            /// <returns>Test result.</returns>
            public bool CheckAddNewConnection(GraphicalAssemblyPort graphicalAssemblyPort, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // Tests a single assembly port, without a destination, against the same references
                // and the model's CheckAddNewConnection rule.
                DoAssert.IfArgumentNull(graphicalAssemblyPort, "graphicalAssemblyPort");

                bool check = true;
                // Check overall settings
                check = check && GraphicalCompositionDiagram.CheckIsWriteable(errorHandling, messages);

                // Unlike the two-port variant, only one port reference and one component reference
                // are checked.
                if (!graphicalAssemblyPort.AssemblyPortPart.CheckGetTarget())
                {
                    check &= DoErrorHandlingMethodCheck(DiagramsProperties.DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
                }

                if (!graphicalAssemblyPort.Component.SoftwareComponentPart.CheckGetTarget())
                {
                    check &= DoErrorHandlingMethodCheck(DiagramsProperties.DiagramsResources.ComponentObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
                }

                // As in the two-port variant, the model is only consulted when both references
                // resolve.
                if (check)
                {
                    check &= GraphicalCompositionDiagram.CompositionType.CheckGetAssemblyConnections(messages);

                    if (check)
                    {
                        AssemblyPortPart assemblyPortPart = (AssemblyPortPart)graphicalAssemblyPort.PortPart.Target;
                        SoftwareComponentPart componentPart = graphicalAssemblyPort.Component.SoftwareComponentPartTarget;

                        // The model decides whether this port part on this component part may take
                        // part in a further connection.
                        check &= GraphicalCompositionDiagram.CompositionType.AssemblyConnections.CheckAddNewConnection(assemblyPortPart, componentPart, errorHandling, messages);
                    }
                }
                if (GraphicalCompositionDiagram is GraphicalCompositionValueDiagram)
                {
                    check = check && ((GraphicalCompositionValueDiagram)GraphicalCompositionDiagram).CheckLibraryRelevance(errorHandling, messages);
                }
                return check;
            }

            /// <summary>
            /// Creates a new <see cref="GraphicalAssemblyConnection"/> with an existing <see cref="AssemblyConnection"/> and adds it to the collection.
            /// </summary>
            /// <param name="assemblyConnection"></param>
            /// <param name="graphicalSourcePort">Source port of the connection.</param>
            /// <param name="graphicalDestinationPort">Destination port of the connection.</param>
            /// <returns>Created connection.</returns>
            public GraphicalAssemblyConnection AddAssemblyConnection(AssemblyConnection assemblyConnection, GraphicalAssemblyPort graphicalSourcePort, GraphicalAssemblyPort graphicalDestinationPort)
            {
                // The model connection already exists, so the model list is not changed and no
                // ListChanged handler needs to be detached.
                if (CheckAddAssemblyConnection(assemblyConnection, graphicalSourcePort, graphicalDestinationPort, ErrorHandlingEnum.CorrectModel))
                {
                    // Wraps the given model connection; the ports passed in are trusted to be the
                    // ones it connects, because the check does not compare them.
                    GraphicalAssemblyConnection graphicalConnection = new GraphicalAssemblyConnection(assemblyConnection, graphicalSourcePort,
                                                                                                      graphicalDestinationPort,
                                                                                                      GraphicalCompositionDiagram);

                    // Registers the connection on both ports and notifies them before adding it,
                    // in the same order as AddNewAssemblyConnection.
                    graphicalSourcePort.AssemblyConnections.Add(new ObjectReference(graphicalConnection));
                    graphicalSourcePort.NotifyIsUsedInConnection();
                    graphicalDestinationPort.AssemblyConnections.Add(new ObjectReference(graphicalConnection));
                    graphicalDestinationPort.NotifyIsUsedInConnection();
                    Add(graphicalConnection);
                    return graphicalConnection;
                }
                // Null means the diagram is not writeable or the model connection is already
                // shown.
                return null;
            }

            /// <summary>
            /// Test if a new <see cref="GraphicalAssemblyConnection"/> with an existing <see cref="AssemblyConnection"/> can be added.
            /// </summary>
            /// <param name="assemblyConnection"></param>
            /// <param name="graphicalSourcePort">Source port of the connection.</param>
            /// <param name="graphicalDestinationPort">Destination port of the connection.</param>
            /// <param name="errorHandling">Error handling.</param>
            /// <param name="messages">Error messages.</param>
            /// <returns>Test result.</returns>
            public bool CheckAddAssemblyConnection(AssemblyConnection assemblyConnection, GraphicalAssemblyPort graphicalSourcePort, GraphicalAssemblyPort graphicalDestinationPort, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // All three arguments must be non-null; DoAssert rejects a null one before any
                // check runs.
                DoAssert.IfArgumentNull(assemblyConnection, "assemblyConnection");
                DoAssert.IfArgumentNull(graphicalSourcePort, "graphicalSourcePort");
                DoAssert.IfArgumentNull(graphicalDestinationPort, "graphicalDestinationPort");

                bool check = true;
                // Check overall settings
                check = check && GraphicalCompositionDiagram.CheckIsWriteable(errorHandling, messages);

                // Prevents a second graphical connection for the same model connection, so each
                // model connection appears at most once in the diagram.
                if (ShowsConnection(assemblyConnection))
                {
                    check &= DoErrorHandlingMethodCheck(DiagramsProperties.DiagramsResources.ConnectionAlreadyShownInDiagramErrorProviderString, errorHandling, messages);
                }

                // Only writeability and duplication are checked here; port references and model
                // rules are not tested on this path.
                return check;
            }

            /// <summary>
            /// Creates a new <see cref="GraphicalDelegationConnection"/> and adds it to the collection.
            /// </summary>
            /// <param name="graphicalAssemblyPort">Outer port.</param>
            /// <param name="graphicalDelegationPort">Inner port.</param>
            /// <returns>Created connection.</returns>
            public GraphicalDelegationConnection AddNewDelegationConnection(GraphicalAssemblyPort graphicalAssemblyPort, GraphicalDelegationPort graphicalDelegationPort)
            {
                // Stays null when the check fails or there is no composition type.
                GraphicalDelegationConnection graphicalDelegationConnection = null;
                if (CheckAddNewDelegationConnection(graphicalAssemblyPort, graphicalDelegationPort, ErrorHandlingEnum.CorrectModel))
                {
                    AssemblyPortPart assemblyPortPart = null;
                    DelegationPortPart delegationPortPart = null;
                    SoftwareComponentPart softwareComponentPart = null;

                    // The assembly port and its component give the outer end, and the delegation
                    // port gives the inner end; the check has confirmed these references resolve.
                    assemblyPortPart = (AssemblyPortPart)graphicalAssemblyPort.PortPart.Target;
                    softwareComponentPart = graphicalAssemblyPort.Component.SoftwareComponentPartTarget;
                    delegationPortPart = (DelegationPortPart)graphicalDelegationPort.PortPart.Target;
                    // Without a composition type nothing is created, and null is returned.
                    if (GraphicalCompositionDiagram.CompositionType != null)
                    {
                        // The handler is detached around the model add so that it does not also
                        // respond to this addition, and attached again right after. The model
                        // method takes the delegation port part first and then the assembly port
                        // part.
                        GraphicalCompositionDiagram.CompositionType.DelegationConnections.ListChanged -= DelegationConnectionListChangedEventHandler;
                        IDelegationConnection newConnection = GraphicalCompositionDiagram.CompositionType.DelegationConnections.AddNewDelegationConnection(delegationPortPart, assemblyPortPart,
                                                                                                                                                         softwareComponentPart);
                        GraphicalCompositionDiagram.CompositionType.DelegationConnections.ListChanged += DelegationConnectionListChangedEventHandler;
                        // The as cast passes null to the constructor if the returned connection is
                        // not a DelegationConnection.
                        graphicalDelegationConnection = new GraphicalDelegationConnection(newConnection as DelegationConnection,
                            graphicalAssemblyPort, graphicalDelegationPort,
                            GraphicalCompositionDiagram);

                        // Both ports receive a reference and a notification before the connection
                        // enters this collection.
                        graphicalAssemblyPort.DelegationConnections.Add(new ObjectReference(graphicalDelegationConnection));
                        graphicalAssemblyPort.NotifyIsUsedInConnection();
                        graphicalDelegationPort.DelegationConnections.Add(new ObjectReference(graphicalDelegationConnection));
                        graphicalDelegationPort.NotifyIsUsedInConnection();
                        Add(graphicalDelegationConnection);
                    }
                }

                return graphicalDelegationConnection;
            }

            /// <summary>
            /// Test if a new <see cref="GraphicalDelegationConnection"/> can be added.
            /// </summary>
            /// <param name="graphicalAssemblyPort">Outer port.</param>
            /// <param name="graphicalDelegationPort">Inner port.</param>
            /// <param name="errorHandling">Error handling.</param>
            /// <param name="messages">Error messages.</param>
            /// <returns>Test result.</returns>
            public bool CheckAddNewDelegationConnection(GraphicalAssemblyPort graphicalAssemblyPort, GraphicalDelegationPort graphicalDelegationPort, ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
            {
                // Null ports are rejected through DoAssert before any check runs.
                DoAssert.IfArgumentNull(graphicalAssemblyPort, "graphicalAssemblyPort");
                DoAssert.IfArgumentNull(graphicalDelegationPort, "graphicalDelegationPort");

                // &= keeps every check running, so each failing reference contributes its own
                // message.
                bool check = true;
                // Check overall settings
                check &= GraphicalCompositionDiagram.CheckIsWriteable(errorHandling, messages);

                if (!graphicalAssemblyPort.AssemblyPortPart.CheckGetTarget())
                {
                    check &= DoErrorHandlingMethodCheck(DiagramsProperties.DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
                }

                // The delegation port has no component reference to check; only its port part is
                // tested.
                if (!graphicalDelegationPort.DelegationPortPart.CheckGetTarget())
                {
                    check &= DoErrorHandlingMethodCheck(DiagramsProperties.DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
                }

                if (!graphicalAssemblyPort.Component.SoftwareComponentPart.CheckGetTarget())
                {
                    check &= DoErrorHandlingMethodCheck(DiagramsProperties.DiagramsResources.ComponentObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
                }

                // The model is only queried once all three references resolve.
                if (check)
                {
                    // Fails when the composition type cannot provide its delegation connection
                    // list.
                    check &= GraphicalCompositionDiagram.CompositionType.CheckGetDelegationConnections(messages);

                    if (check)
                    {
                        AssemblyPortPart assemblyPortPart = (AssemblyPortPart)graphicalAssemblyPort.PortPart.Target;
                        SoftwareComponentPart softwareComponentPart = graphicalAssemblyPort.Component.SoftwareComponentPartTarget;
                        DelegationPortPart delegationPortPart = (DelegationPortPart)graphicalDelegationPort.PortPart.Target;
                        // The model's delegation list applies its own rules for this port and
                        // component combination, with the same error-handling mode and messages.
                        check &= GraphicalCompositionDiagram.CompositionType.DelegationConnections.CheckAddNewDelegationConnection(delegationPortPart, assemblyPortPart, softwareComponentPart, errorHandling
                                                                                                                                    ,
                                                                                                                                    messages);
                    }
                }
                // The library relevance check runs only for value diagrams and only when
                // everything before it passed.
                if (GraphicalCompositionDiagram is GraphicalCompositionValueDiagram)
                {
                    check = check && ((GraphicalCompositionValueDiagram)GraphicalCompositionDiagram).CheckLibraryRelevance(errorHandling, messages);
                }
                return check;
            }

            /// <summary>
            /// Test if a new <see cref="GraphicalAssemblyConnection"/> can be added.
            /// </summary>
            /// <param name="graphicalDelegationPort">DelegationPort of the connection.</param>
            /// <param name="errorHandling">Error handling.</param>
            /// <param name="messages">Error messages.</param>
            /// <returns>Test result.</returns>
            public bool CheckAddNewDelegationConnection(GraphicalDelegationPort graphicalDelegationPort, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // Tests whether the given delegation port alone can take part in a new connection;
                // no assembly port is involved.
                DoAssert.IfArgumentNull(graphicalDelegationPort, "graphicalDelegationPort");

                bool check = true;
                // Check overall settings
                check = check && GraphicalCompositionDiagram.CheckIsWriteable(errorHandling, messages);

                // Only the delegation port reference is checked, since there is no component for
                // this end.
                if (!graphicalDelegationPort.DelegationPortPart.CheckGetTarget())
                {
                    check &= DoErrorHandlingMethodCheck(DiagramsProperties.DiagramsResources.PortObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
                }

                // The model is consulted only when the port reference resolves.
                if (check)
                {
                    check &= GraphicalCompositionDiagram.CompositionType.CheckGetDelegationConnections(messages);

                    if (check)
                    {
                        DelegationPortPart delegationPortPart = (DelegationPortPart)graphicalDelegationPort.PortPart.Target;

                        // The model's delegation list decides whether this delegation port part
                        // may take part in a further connection.
                        check &= GraphicalCompositionDiagram.CompositionType.DelegationConnections.CheckAddNewDelegationConnection(delegationPortPart, errorHandling, messages);
                    }
                }
                if (GraphicalCompositionDiagram is GraphicalCompositionValueDiagram)
                {
                    check = check && ((GraphicalCompositionValueDiagram)GraphicalCompositionDiagram).CheckLibraryRelevance(errorHandling, messages);
                }
                return check;
            }

            /// <summary>
            /// Creates a new <see cref="GraphicalDelegationConnection"/> and adds it to the collection.
            /// </summary>
            /// <param name="delegationConnection"></param>
            /// <param name="graphicalAssemblyPort">Outer port.</param>
            /// <param name="graphicalDelegationPort">Inner port.</param>
            /// <returns>Created connection.</returns>
            public GraphicalDelegationConnection AddDelegationConnection(DelegationConnection delegationConnection, GraphicalAssemblyPort graphicalAssemblyPort, GraphicalDelegationPort graphicalDelegationPort)
            {
                // The model connection already exists, so the model list is not changed and no
                // handler needs to be detached.
                if (CheckAddDelegationConnection(delegationConnection, graphicalAssemblyPort, graphicalDelegationPort, ErrorHandlingEnum.CorrectModel))
                {
                    // Wraps the given model connection with the outer assembly port and the inner
                    // delegation port; the check does not compare these ports with the model
                    // connection.
                    GraphicalDelegationConnection graphicalConnection = new GraphicalDelegationConnection(delegationConnection, graphicalAssemblyPort,
                                                                                                          graphicalDelegationPort,
                                                                                                          GraphicalCompositionDiagram);

                    // Registration on both ports and the notifications come before the connection
                    // is added to this collection.
                    graphicalAssemblyPort.DelegationConnections.Add(new ObjectReference(graphicalConnection));
                    graphicalAssemblyPort.NotifyIsUsedInConnection();
                    graphicalDelegationPort.DelegationConnections.Add(new ObjectReference(graphicalConnection));
                    graphicalDelegationPort.NotifyIsUsedInConnection();
                    Add(graphicalConnection);
                    return graphicalConnection;
                }
                // Null means the diagram is not writeable or the model connection is already
                // shown.
                return null;
            }

            /// <summary>
            /// Test if a new <see cref="GraphicalDelegationConnection"/> with an existing <see cref="DelegationConnection"/> can be added.
            /// </summary>
            /// <param name="delegationConnection"></param>
            /// <param name="graphicalAssemblyPort">Outer port.</param>
            /// <param name="graphicalDelegationPort">Inner port.</param>
            /// <param name="errorHandling">Error handling.</param>
            /// <param name="messages">Error messages.</param>
            /// <returns>Test result.</returns>
            public bool CheckAddDelegationConnection(DelegationConnection delegationConnection, GraphicalAssemblyPort graphicalAssemblyPort, GraphicalDelegationPort graphicalDelegationPort, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // All three arguments must be non-null; DoAssert rejects a null one.
                DoAssert.IfArgumentNull(delegationConnection, "delegationConnection");
                DoAssert.IfArgumentNull(graphicalAssemblyPort, "graphicalAssemblyPort");
                DoAssert.IfArgumentNull(graphicalDelegationPort, "graphicalDelegationPort");

                bool check = true;
                // Check overall settings
                check = check && GraphicalCompositionDiagram.CheckIsWriteable(errorHandling, messages);

                // A model delegation connection may appear at most once in the diagram.
                if (ShowsConnection(delegationConnection))
                {
                    check &= DoErrorHandlingMethodCheck(DiagramsProperties.DiagramsResources.ConnectionAlreadyShownInDiagramErrorProviderString, errorHandling, messages);
                }

                // As with the assembly variant, only writeability and duplication are checked on
                // this path.
                return check;
            }

            #endregion

            #endregion
        }

        #endregion
    }
}
