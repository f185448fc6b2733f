/*
 * Keeps a composition type diagram's graphical connections and graphical software components in
 * step with the technical model through two nested collection classes. ConnectionCollection builds
 * its list-changed handlers lazily and maps each kind of change in the technical assembly or
 * delegation connection lists to adding, removing or notifying. It throws only when a bulk replace
 * fails to remove the old items. It also supports deep and shallow copying through a copy protocol
 * and gives checked access to its owning diagram. SoftwareComponentCollection attaches and
 * detaches its handlers on four component lists of the composition type, recursing into nested
 * composition and value diagrams. It adds new atomic components while its own handler is briefly
 * detached.
 */
using System;
using System.ComponentModel;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Diagrams.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties.DiagramsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using Wilson.ORMapper;
using SoftwareComponent = torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.Diagrams
{
    public partial class GraphicalCompositionTypeDiagram
    {
        public partial class ConnectionCollection : EntityList<GraphicalPortConnection>, IReadOnlyConnectionCollection
        {
            #region Event handler

            /// <summary>
            /// Creates the handler delegate on first read and caches it in the field, so every
            /// later read returns the same instance for subscribing and unsubscribing.
            /// </summary>
            private ListChangedEventHandler AssemblyConnectionListChangedEventHandler
            {
                get
                {
                    if (assemblyConnectionListChangedEventHandler == null)
                    {
                        assemblyConnectionListChangedEventHandler = new ListChangedEventHandler(AssemblyConnectionsListChanged);
                    }
                    return assemblyConnectionListChangedEventHandler;
                }
            }

            /// <summary>
            /// Same lazy caching as the assembly handler, but the delegate routes to
            /// DelegationConnectionsListChanged.
            /// </summary>
            private ListChangedEventHandler DelegationConnectionListChangedEventHandler
            {
                get
                {
                    if (delegationConnectionListChangedEventHandler == null)
                    {
                        delegationConnectionListChangedEventHandler = new ListChangedEventHandler(DelegationConnectionsListChanged);
                    }
                    return delegationConnectionListChangedEventHandler;
                }
            }

            #endregion

            #region Constructors

            /// <summary>
            /// Copy constructor shared by DeepCopy and ShallowCopy; the base list copy runs first,
            /// then the owner reference is set according to copyKind. Any other CopyKind value
            /// throws an ArgumentException, for example a cast value 7 gives the message "7 is not
            /// a valid enum for CopyKind".
            /// </summary>
            protected ConnectionCollection(ConnectionCollection source, CopyKind copyKind, ICopyProtocol copyProtocol)
                : base(source, copyKind, copyProtocol)
            {
                switch (copyKind)
                {
                    case CopyKind.DeepCopy:
                        {
                            // A source without an owning diagram yields a copy without one, rather
                            // than calling DeepCopy on null.
                            if (source.graphicalCompositionDiagram != null)
                            {
                                // The owner is copied through the same protocol, so a diagram
                                // already copied in this run resolves to that one copy; the 'as'
                                // cast leaves the field null if the copy is not a
                                // GraphicalCompositionTypeDiagram.
                                graphicalCompositionDiagram = source.graphicalCompositionDiagram.DeepCopy(copyProtocol) as GraphicalCompositionTypeDiagram;
                            }
                            else
                            {
                                graphicalCompositionDiagram = null;
                            }
                            InitializeForDeepCopy(source, copyProtocol);
                            break;
                        }
                    case CopyKind.ShallowCopy:
                        {
                            // A shallow copy shares the same owner instance as the source.
                            graphicalCompositionDiagram = source.graphicalCompositionDiagram;
                            InitializeForShallowCopy(source);
                            break;
                        }
                    default:
                        {
                            string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                            throw new ArgumentException(message);
                        }
                }
            }

            #endregion

            #region Public methods

            /// <summary>
            /// Returns the needed <see cref="GraphicalDelegationConnection"/> if existing, else <value>null</value>
            /// </summary>
            /// <param name="delegationConnection">The connection, for which the representation is needed</param>
            /// <returns>The needed <see cref="GraphicalDelegationConnection"/> if existing, else <value>null</value></returns>
            public GraphicalDelegationConnection FindConnection(DelegationConnection delegationConnection)
            {
                // empty connections will be kicked out
                System.Collections.Generic.List<GraphicalDelegationConnection> invalidConnections = new System.Collections.Generic.List<GraphicalDelegationConnection>();
                // Stays null when nothing matches; if several items match, the last one found in
                // list order wins.
                GraphicalDelegationConnection connection = null;
                GraphicalDelegationConnection graphicalDelegationConnection;

                // Only GraphicalDelegationConnection items are examined; other port connections in
                // the list are skipped.
                foreach (GraphicalPortConnection portConnection in this)
                {
                    if (portConnection is GraphicalDelegationConnection)
                    {
                        graphicalDelegationConnection = portConnection as GraphicalDelegationConnection;

                        // Besides searching, the scan collects graphical connections whose
                        // technical connection is empty, so every lookup also purges such items.
                        if (graphicalDelegationConnection.DelegationConnection.IsEmpty)
                        {
                            invalidConnections.Add(graphicalDelegationConnection);
                        }

                        // Matching goes through EqualsTarget on the wrapped technical connection,
                        // not through reference equality of the graphical objects.
                        if (graphicalDelegationConnection.DelegationConnection.EqualsTarget(delegationConnection))
                        {
                            connection = graphicalDelegationConnection;
                        }
                    }
                }

                // Deletion is deferred until the scan is finished so the list is not changed while
                // it is being enumerated.
                foreach (GraphicalDelegationConnection invalidConnection in invalidConnections)
                {
                    DeleteGraphicalConnection(invalidConnection);
                }

                return connection;
            }

            /// <summary>
            /// Returns <value>true</value>, if a <see cref="GraphicalDelegationConnection"/> for the given <see cref="DelegationConnection"/> exists, else <value>false</value>.
            /// </summary>
            /// <param name="delegationConnection">The connection to test, respectively for which the representation is needed</param>
            /// <returns><value>true</value>, if a <see cref="GraphicalDelegationConnection"/> for the given <see cref="DelegationConnection"/> exists, else <value>false</value></returns>
            public bool ShowsConnection(DelegationConnection delegationConnection)
            {
                // Runs the full FindConnection scan, including its purge of empty connections, so
                // a call followed by FindConnection scans the list twice.
                return (FindConnection(delegationConnection) != null);
            }

            #endregion

            #region Private methods

            #region synchronize

            /// <summary>
            /// EventHandler for changed <see cref="AssemblyConnection"/>s
            /// </summary>
            /// <param name="sender">sender of the event</param>
            /// <param name="lce">event arguments describing the change of the list</param>
            private void AssemblyConnectionsListChanged(object sender, ListChangedEventArgs lce)
            {
                // Only the EntitiesReplaced case can set this to false; every other case leaves it
                // true.
                bool success = true;
                // The 'as' cast result is read straight away, so this handler depends on the
                // sender raising EntityListChangedEventArgs.
                EntityListChangedEventArgs elce = lce as EntityListChangedEventArgs;
                switch (elce.EntityListChangedType)
                {
                    // A cleared technical list clears the whole graphical list through the
                    // overridden Clear, which also raises its own Cleared notification.
                    case EntityListChangedType.Clear:
                        {
                            Clear();
                            break;
                        }
                    case EntityListChangedType.EntitiesAdded:
                        {
                            AddAssemblyConnections(elce.NewEntityList);
                            break;
                        }
                    case EntityListChangedType.EntitiesRemoved:
                        {
                            RemoveConnections(elce.RemovedEntityList);
                            break;
                        }
                    case EntityListChangedType.EntitiesReplaced:
                        {
                            // New items are added before the old ones are removed; only the result
                            // of the removal decides whether the exception below is thrown.
                            AddAssemblyConnections(elce.NewEntityList);
                            success = RemoveConnections(elce.RemovedEntityList);
                            break;
                        }
                    case EntityListChangedType.EntityAdded:
                        {
                            AddAssemblyConnection(elce.NewEntity as AssemblyConnection);
                            break;
                        }
                    case EntityListChangedType.EntityInserted:
                        {
                            AddAssemblyConnection(elce.NewEntity as AssemblyConnection);
                            break;
                        }
                    case EntityListChangedType.EntityRemoved:
                        {
                            // A removed connection that is shown is removed from the diagram; one
                            // that is not shown is passed to NotifyIsUsedInConnection instead.
                            if (ShowsConnection(elce.RemovedEntity as AssemblyConnection))
                            {
                                RemoveGraphicalConnection(FindConnection(elce.RemovedEntity as AssemblyConnection));
                            }
                            else
                            {
                                NotifyIsUsedInConnection(elce.RemovedEntity as AssemblyConnection);
                            }
                            break;
                        }
                    case EntityListChangedType.EntityMovedOutside:
                        {
                            // Moving an entity outside the list is handled the same way as
                            // removing it.
                            if (ShowsConnection(elce.RemovedEntity as AssemblyConnection))
                            {
                                RemoveGraphicalConnection(FindConnection(elce.RemovedEntity as AssemblyConnection));
                            }
                            else
                            {
                                NotifyIsUsedInConnection(elce.RemovedEntity as AssemblyConnection);
                            }
                            break;
                        }
                    case EntityListChangedType.EntityReplaced:
                        {
                            // For a single replace the new connection is added first, then the old
                            // one is removed or reported in the same way as for EntityRemoved.
                            AddAssemblyConnection(elce.NewEntity as AssemblyConnection);
                            if (ShowsConnection(elce.RemovedEntity as AssemblyConnection))
                            {
                                RemoveGraphicalConnection(FindConnection(elce.RemovedEntity as AssemblyConnection));
                            }
                            else
                            {
                                NotifyIsUsedInConnection(elce.RemovedEntity as AssemblyConnection);
                            }
                            break;
                        }
                }

                // The exception comes after the switch, so the graphical items added for a failed
                // replace stay in the list.
                if (!success)
                {
                    throw new EntitySychronizationException("An error occurred during synchronization of technical entities and diagram entities.");
                }
            }

            /// <summary>
            /// EventHandler for changed <see cref="DelegationConnection"/>s
            /// </summary>
            /// <param name="sender">sender of the event</param>
            /// <param name="lce">event arguments describing the change of the list</param>
            private void DelegationConnectionsListChanged(object sender, ListChangedEventArgs lce)
            {
                // As in the assembly handler, only the EntitiesReplaced case can make this false.
                bool success = true;
                EntityListChangedEventArgs elce = lce as EntityListChangedEventArgs;
                // The cases match the assembly handler, including the EntityInserted case.
                switch (elce.EntityListChangedType)
                {
                    case EntityListChangedType.Clear:
                        {
                            Clear();
                            break;
                        }
                    case EntityListChangedType.EntitiesAdded:
                        {
                            AddDelegationConnections(elce.NewEntityList);
                            break;
                        }
                    case EntityListChangedType.EntitiesRemoved:
                        {
                            RemoveConnections(elce.RemovedEntityList);
                            break;
                        }
                    case EntityListChangedType.EntitiesReplaced:
                        {
                            // New delegation connections are added before the replaced ones are
                            // removed; the removal result decides success.
                            AddDelegationConnections(elce.NewEntityList);
                            success = RemoveConnections(elce.RemovedEntityList);
                            break;
                        }
                    case EntityListChangedType.EntityAdded:
                        {
                            AddDelegationConnection(elce.NewEntity as DelegationConnection);
                            break;
                        }
                    case EntityListChangedType.EntityInserted:
                        {
                            AddDelegationConnection(elce.NewEntity as DelegationConnection);
                            break;
                        }
                    case EntityListChangedType.EntityRemoved:
                        {
                            // Each single-removal case here tests and removes with the same
                            // FindConnection lookup, which also drops empty delegation connections
                            // along the way.
                            if (ShowsConnection(elce.RemovedEntity as DelegationConnection))
                            {
                                RemoveGraphicalConnection(FindConnection(elce.RemovedEntity as DelegationConnection));
                            }
                            else
                            {
                                NotifyIsUsedInConnection(elce.RemovedEntity as DelegationConnection);
                            }
                            break;
                        }
                    case EntityListChangedType.EntityMovedOutside:
                        {
                            if (ShowsConnection(elce.RemovedEntity as DelegationConnection))
                            {
                                RemoveGraphicalConnection(FindConnection(elce.RemovedEntity as DelegationConnection));
                            }
                            else
                            {
                                NotifyIsUsedInConnection(elce.RemovedEntity as DelegationConnection);
                            }
                            break;
                        }
                    case EntityListChangedType.EntityReplaced:
                        {
                            AddDelegationConnection(elce.NewEntity as DelegationConnection);
                            if (ShowsConnection(elce.RemovedEntity as DelegationConnection))
                            {
                                RemoveGraphicalConnection(FindConnection(elce.RemovedEntity as DelegationConnection));
                            }
                            else
                            {
                                NotifyIsUsedInConnection(elce.RemovedEntity as DelegationConnection);
                            }
                            break;
                        }
                }

                // Raised after all graphical changes for the event have been made, so partial
                // results remain in place.
                if (!success)
                {
                    throw new EntitySychronizationException("An error occurred during synchronization of technical entities and diagram entities.");
                }
            }

            /// <summary>
            /// Overrides the base Clear so each item is removed through DeleteGraphicalConnection,
            /// and a single Cleared notification is raised at the end.
            /// </summary>
            public override void Clear()
            {
                EList.GetEnumerator();
                // Snapshot taken before any deletion, so the Cleared event arguments still carry
                // every item that was removed.
                System.Collections.Generic.List<GraphicalPortConnection> oldEntityList = new System.Collections.Generic.List<GraphicalPortConnection>(EList);
                // Always deletes the first item; the loop ends only because
                // DeleteGraphicalConnection takes that item out of this list.
                while (Count > 0)
                {
                    DeleteGraphicalConnection(this [0]);
                }
                NotifyListChanged(EntityListChangedEventArgs.Cleared(this, oldEntityList));
            }

            #endregion

            #endregion

            #region Access methods for properties

            /// <summary>
            /// Access to the Rolle 'GraphicalCompositionDiagram'.
            /// </summary>
            [CategoryAttribute("Debug")]
            public GraphicalCompositionTypeDiagram GraphicalCompositionDiagram
            {
                // Reads through the checked path with ErrorHandlingEnum.Nothing, so a failed check
                // returns null without reporting errors; as the checks below always return true,
                // this returns the stored field.
                get
                {
                    GraphicalCompositionTypeDiagram tempValue;
                    TryGetGraphicalCompositionDiagram(out tempValue, ErrorHandlingEnum.Nothing);
                    return tempValue;
                }
            }

            #endregion

            #region Check-methods for properties

            /// <summary>
            /// Implements some general checks before accessing the rolle 'GraphicalCompositionDiagram'.
            /// </summary>
            /// <param name="messages">EntityMessages, if occured during executig the method</param>
            /// <returns>true, if the check was successfull, else false</returns>
            public bool CheckGetGraphicalCompositionDiagram(params EntityMessageContainer[] messages)
            {
                // The public overload always uses SetErrorProvider as its error handling.
                return CheckGetGraphicalCompositionDiagram(ErrorHandlingEnum.SetErrorProvider, messages);
            }

            /// <summary>
            /// Implements some general checks before accessing the rolle 'GraphicalCompositionDiagram'.
            /// </summary>
            /// <param name="errorHandling">Error handling behavior</param>
            /// <param name="messages">EntityMessages, if occured during executig the method</param>
            /// <returns>true, if the check was successfull, else false</returns>
            internal bool CheckGetGraphicalCompositionDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // With ClearPropertyErrorProvider, any earlier error stored under the property
                // name is dropped before the checks run again.
                if (errorHandling == ErrorHandlingEnum.ClearPropertyErrorProvider)
                {
                    PropertyErrorMessages.Remove(GraphicalCompositionDiagramPropertyName);
                }

                bool success = CheckGraphicalCompositionDiagram(errorHandling, messages);

                // The && means the get-specific check is skipped once the general check has
                // failed.
                success = success && InternalCheckGetGraphicalCompositionDiagram(errorHandling, messages);

                return success;
            }

            /// <summary>
            /// Implements some general Checks for the member GraphicalCompositionDiagram.
            /// </summary>
            /// <param name="errorHandling">Error handling behavior</param>
            /// <param name="messages">EntityMessages, if occurred during executing the method</param>
            /// <returns>true, if the check was successful else false</returns>
            private bool CheckGraphicalCompositionDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // Both checks in this chain return true unconditionally, so the whole check
                // currently always succeeds.
                bool success = true;
                success = success && InternalCheckGraphicalCompositionDiagram(errorHandling, messages);
                return success;
            }

            #endregion

            #region DeepCopyMethods

            /// <summary>
            /// Looks this collection up in the copy protocol first, so an object reached more than
            /// once in one deep copy yields a single shared copy.
            /// </summary>
            internal override object DeepCopy(ICopyProtocol copyProtocol)
            {
                if (copyProtocol.Contains(this))
                {
                    return copyProtocol [this];
                }
                else
                {
                    // The new copy is finished by InitializeByORMapper, the same step ShallowCopy
                    // uses after construction.
                    ConnectionCollection copyObject = new ConnectionCollection(this, CopyKind.DeepCopy, copyProtocol);
                    copyObject.InitializeByORMapper();
                    return copyObject;
                }
            }

            #endregion

            #region Get-methods for properties

            /// <summary>
            /// Raw field access with no checks; callers go through
            /// TryGetGraphicalCompositionDiagram to get the check chain.
            /// </summary>
            private GraphicalCompositionTypeDiagram GetGraphicalCompositionDiagram()
            {
                return graphicalCompositionDiagram;
            }

            #endregion

            #region Initialize-methods

            private void Initialize()
            {
            }

            /// <summary>
            /// Runs the shared Initialize and InternalInitialize steps, then sets up the subsetted
            /// roles.
            /// </summary>
            private void InitializeByConstructor()
            {
                Initialize();
                InternalInitialize();

                #region Initializing the subsetted rolls

                // The exact type test means a derived collection class does not set up its
                // subsetted roles at this point.
                if (GetType() == typeof(ConnectionCollection))
                {
                    InitializeSubsettedRolls();
                }

                #endregion
            }

            private void InitializeForDeepCopy(ConnectionCollection source, ICopyProtocol copyProtocol)
            {
            }

            private void InitializeForShallowCopy(ConnectionCollection source)
            {
            }

            protected override void InitializeSubsettedRolls()
            {
                base.InitializeSubsettedRolls();
            }

            /// <summary>
            /// Returns true unconditionally, so it never blocks access to the owning diagram.
            /// </summary>
            internal bool InternalCheckGetGraphicalCompositionDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                return true;
            }

            /// <summary>
            /// Implements all necessary operation so that the fidelity integrity of the entity with other entities which belongs
            /// to other logical levels is still given.
            /// </summary>
            /// <param name="errorHandling">Error handling behavior</param>
            /// <param name="messages">EntityMessages, if occured during executig the method</param>
            /// <returns>true, if the method was successfull, else false</returns>
            private bool InternalCheckGraphicalCompositionDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                return true;
            }

            #endregion

            #region ShallowCopyMethods

            /// <summary>
            /// Passes a null copy protocol because the shallow branch of the copy constructor never
            /// reads it.
            /// </summary>
            public override object ShallowCopy()
            {
                ConnectionCollection copyObject = new ConnectionCollection(this, CopyKind.ShallowCopy, null);
                copyObject.InitializeByORMapper();
                return copyObject;
            }

            #endregion

            #region Trying get-methods

            /// <summary>
            /// On a failed check the out value is set to null and false is returned; otherwise it
            /// holds the stored diagram, which may itself be null.
            /// </summary>
            private bool TryGetGraphicalCompositionDiagram(out GraphicalCompositionTypeDiagram value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                bool success = true;

                if (CheckGetGraphicalCompositionDiagram(errorHandling, messages))
                {
                    value = GetGraphicalCompositionDiagram();
                }
                else
                {
                    success = false;
                    value = null;
                }

                return success;
            }

            /// <summary>
            /// Tries to access to the Rolle 'GraphicalCompositionDiagram' of the object.
            /// </summary>
            /// <param name="value">the resulting rolle of the objects</param>
            /// <param name="messages">EntityMessages</param>
            /// <returns>true, if the method was successfull, else false</returns>
            public bool TryGetGraphicalCompositionDiagram(out GraphicalCompositionTypeDiagram value, params EntityMessageContainer[] messages)
            {
                // Public entry point that reports failures through the error provider.
                return TryGetGraphicalCompositionDiagram(out value, ErrorHandlingEnum.SetErrorProvider, messages);
            }

            #endregion
        }

        /// <summary>Subsetted EntityList of <see cref="GraphicalComponent"/>.</summary>
        [Serializable]
        public partial class SoftwareComponentCollection : EntityList<GraphicalComponent>, IReadOnlySoftwareComponentCollection
        {

            #region Constants

            /// <summary>
            /// Key under which errors for the owning-diagram property are stored in the property
            /// error messages.
            /// </summary>
            private const string GraphicalCompositionDiagramPropertyName = "GraphicalCompositionDiagramGui";

            #endregion

            #region Fields

            /// <summary>
            /// Owning diagram, set once by the constructor; every synchronizing and adding method
            /// reaches the technical composition type through it.
            /// </summary>
            private GraphicalCompositionTypeDiagram graphicalCompositionDiagram;
            /// <summary>
            /// Cached handler delegates for the four technical component lists, backing the handler
            /// properties used when subscribing and unsubscribing.
            /// </summary>
            private ListChangedEventHandler adapterComponentsListChangedEventHandler;
            private ListChangedEventHandler atomicSoftwareComponentsListChangedEventHandler;
            private ListChangedEventHandler compositionsListChangedEventHandler;
            private ListChangedEventHandler selectorComponentsListChangedEventHandler;


            #endregion


            /// <summary>
            /// The owner is stored before InitializeByConstructor runs, so initialization can
            /// already reach the diagram.
            /// </summary>
            internal SoftwareComponentCollection(GraphicalCompositionTypeDiagram graphicalCompositionDiagram)
            {
                this.graphicalCompositionDiagram = graphicalCompositionDiagram;
                InitializeByConstructor();
            }

            internal void InitialSynchronizeWithTechnicalEntities()
            {
                // Iterates over a copy because DeleteGraphicalSoftwareComponent may take items out
                // of this list during the loop.
                System.Collections.Generic.List<GraphicalComponent> oldEntityList = new System.Collections.Generic.List<GraphicalComponent>(EList);
                foreach (GraphicalComponent graphicalComponent in oldEntityList)
                {
                    // Each component synchronizes itself first; only then is it checked whether it
                    // still holds a contained entity.
                    graphicalComponent.InitialSynchronizeWithTechnicalEntities();
                    
                    // Components whose contained entity cannot be read are deleted, and the
                    // failure is recorded through the error provider.
                    if(!graphicalComponent.CheckGetContainedEntity(ErrorHandlingEnum.SetErrorProvider))
                    {
                        DeleteGraphicalSoftwareComponent(graphicalComponent);
                    }
                }
            }

            private void InternalInitialize()
            {
            }

            /// <summary>
            /// Subscribes to each of the four technical component lists only when that list can be
            /// read. Each call adds one more subscription, so calls must be balanced by
            /// UnsynchronizeWithTechnicalEntity.
            /// </summary>
            internal void SynchronizeWithTechnicalEntity()
            {
                if (GraphicalCompositionDiagram.CompositionType.CheckGetAtomicSoftwareComponents())
                {
                    GraphicalCompositionDiagram.CompositionType.AtomicSoftwareComponents.ListChanged += AtomicSoftwareComponentsListChangedEventHandler;
                }
                if (GraphicalCompositionDiagram.CompositionType.CheckGetCompositions())
                {
                    GraphicalCompositionDiagram.CompositionType.Compositions.ListChanged += CompositionsListChangedEventHandler;
                }
                if (GraphicalCompositionDiagram.CompositionType.CheckGetAdapterSoftwareComponents())
                {
                    GraphicalCompositionDiagram.CompositionType.AdapterSoftwareComponents.ListChanged += AdapterComponentsListChangedEventHandler;
                }
                if (GraphicalCompositionDiagram.CompositionType.CheckGetSelectorSoftwareComponents())
                {
                    GraphicalCompositionDiagram.CompositionType.SelectorSoftwareComponents.ListChanged += SelectorComponentsListChangedEventHandler;
                }
            }

            /// <summary>
            /// Attaches handlers for every composition diagram of the composition type and for
            /// every value diagram of every composition value of each of its parts. The casts
            /// require each diagram's SoftwareComponents to be a SoftwareComponentCollection.
            /// </summary>
            internal void SynchronizeAllCompositionDiagramsWithTechnicalEntity()
            {
                // composition diagram of the this GraphicalCompositionDiagram
                foreach(GraphicalCompositionTypeDiagram innerCompositionDiagram in GraphicalCompositionDiagram.CompositionType.CompositionDiagrams)
                {
                    ((SoftwareComponentCollection)innerCompositionDiagram.SoftwareComponents).SynchronizeWithTechnicalEntity();
                }

                // for all composition diagrams of the value parts of the this GraphicalCompositionDiagram
                foreach(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionPart compositionPart in GraphicalCompositionDiagram.CompositionType.GetAllParts())
                {
                    foreach(SoftwareComponent.CompositionValue compositionValue in compositionPart.GetAllValues())
                    {
                        foreach(GraphicalCompositionValueDiagram innerCompositionDiagram in compositionValue.CompositionValueDiagrams)
                        {
                            ((SoftwareComponentCollection)innerCompositionDiagram.SoftwareComponents).SynchronizeWithTechnicalEntity();
                        }
                    }
                }
            }

            /// <summary>
            /// Mirror of SynchronizeWithTechnicalEntity; the same list checks guard the removal of
            /// each cached handler.
            /// </summary>
            internal void UnsynchronizeWithTechnicalEntity()
            {
                if (GraphicalCompositionDiagram.CompositionType.CheckGetAtomicSoftwareComponents())
                {
                    GraphicalCompositionDiagram.CompositionType.AtomicSoftwareComponents.ListChanged -= AtomicSoftwareComponentsListChangedEventHandler;
                }
                if (GraphicalCompositionDiagram.CompositionType.CheckGetCompositions())
                {
                    GraphicalCompositionDiagram.CompositionType.Compositions.ListChanged -= CompositionsListChangedEventHandler;
                }
                if (GraphicalCompositionDiagram.CompositionType.CheckGetAdapterSoftwareComponents())
                {
                    GraphicalCompositionDiagram.CompositionType.AdapterSoftwareComponents.ListChanged -= AdapterComponentsListChangedEventHandler;
                }
                if (GraphicalCompositionDiagram.CompositionType.CheckGetSelectorSoftwareComponents())
                {
                    GraphicalCompositionDiagram.CompositionType.SelectorSoftwareComponents.ListChanged -= SelectorComponentsListChangedEventHandler;
                }
            }

            /// <summary>
            /// Detaches handlers across the same set of composition diagrams and value diagrams
            /// that SynchronizeAllCompositionDiagramsWithTechnicalEntity visits.
            /// </summary>
            internal void UnsynchronizeAllCompositionDiagramsWithTechnicalEntity()
            {
                // composition diagram of the this GraphicalCompositionDiagram
                foreach(GraphicalCompositionTypeDiagram innerCompositionDiagram in GraphicalCompositionDiagram.CompositionType.CompositionDiagrams)
                {
                    ((SoftwareComponentCollection)innerCompositionDiagram.SoftwareComponents).UnsynchronizeWithTechnicalEntity();
                }

                // for all composition diagrams of the value parts of the this GraphicalCompositionDiagram
                foreach(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionPart compositionPart in GraphicalCompositionDiagram.CompositionType.GetAllParts())
                {
                    foreach(SoftwareComponent.CompositionValue compositionValue in compositionPart.GetAllValues())
                    {
                        foreach(GraphicalCompositionValueDiagram innerCompositionDiagram in compositionValue.CompositionValueDiagrams)
                        {
                            ((SoftwareComponentCollection)innerCompositionDiagram.SoftwareComponents).UnsynchronizeWithTechnicalEntity();
                        }
                    }
                }
            }

            /// <summary>
            /// Implements an adding method for software components. <para></para>
            /// Adds a new graphical atomic component at the standard position to the structure of the graphical composition type
            /// </summary>
            /// <returns>The new <see cref="GraphicalAtomicComponent"/>.</returns>
            public GraphicalAtomicComponent AddNewAtomicSoftwareComponent()
            {
                // Uses GraphicalConstants.DefaultSoftwareComponentPosition as the position of the
                // new component.
                return AddNewAtomicSoftwareComponent(GraphicalConstants.DefaultSoftwareComponentPosition);
            }

            /// <summary>
            /// Returns true, if an atomic component can be added to the graphical type and the system design
            /// </summary>
            /// <param name="errorHandling">Error handling behavior</param>
            /// <param name="messages">EntityMessages, if occurred during executing the method</param>
            /// <returns>true, if the method was successful else false</returns>
            public bool CheckAddNewAtomicSoftwareComponent(ErrorHandlingEnum errorHandling, params EntityMessageContainer [] messages)
            {
                // Checks against the same default position that the parameterless add uses.
                return CheckAddNewAtomicSoftwareComponent(GraphicalConstants.DefaultSoftwareComponentPosition, errorHandling, messages);
            }

            /// <summary>
            /// Implements an adding method for software components. <para></para>
            /// Adds a new graphical atomic component to the structure of the graphical composition type
            /// </summary>
            /// <param name="position">The position of the new <see cref="GraphicalAtomicComponent"/>,
            /// defining the position of the upper-left corner of its boundary, relatively to the upper-left corner of the diagram.
            /// A component can't have negative relative positions.</param>
            /// <returns>The new <see cref="GraphicalAtomicComponent"/>.</returns>
            public GraphicalAtomicComponent AddNewAtomicSoftwareComponent(System.Drawing.PointF position)
            {
                // Returns null when the composition type is missing or the check fails; the check
                // runs with ErrorHandlingEnum.Nothing, so no error is reported here.
                if ((GraphicalCompositionDiagram.CompositionType != null) && CheckAddNewAtomicSoftwareComponent(position, ErrorHandlingEnum.Nothing))
                {
                    // The handler is detached around the technical add, so this collection's own
                    // list handler does not react to the part it is about to wrap itself.
                    GraphicalCompositionDiagram.CompositionType.AtomicSoftwareComponents.ListChanged -= AtomicSoftwareComponentsListChangedEventHandler;
                    SoftwareComponent.AtomicSoftwareComponentPart atomicSoftwareComponentPart = GraphicalCompositionDiagram.CompositionType.AtomicSoftwareComponents.AddNewAtomicSoftwareComponent();
                    GraphicalCompositionDiagram.CompositionType.AtomicSoftwareComponents.ListChanged += AtomicSoftwareComponentsListChangedEventHandler;
                    // The graphical component wraps the newly created part at the requested
                    // position on this diagram.
                    GraphicalAtomicComponent graphicalAtomicComponent = new GraphicalAtomicComponent(atomicSoftwareComponentPart, position, GraphicalCompositionDiagram);
                    // The parent boundary is updated before the component joins this collection.
                    GraphicalCompositionDiagram.UpdateParentBoundary(graphicalAtomicComponent);
                    Add(graphicalAtomicComponent);

                    return graphicalAtomicComponent;
                }
                return null;
            }


            /// <summary>
            /// Returns true, if an atomic component can be added to the graphical type and the system design
            /// </summary>
            /// <param name="position">The position of the new <see cref="GraphicalAtomicComponent"/>,
            /// defining the position of the upper-left corner of its boundary, relatively to the upper-left corner of the diagram.
            /// A component can't have negative relative positions.</param>
            /// <param name="errorHandling">Error handling behavior</param>
            /// <param name="messages">EntityMessages, if occurred during executing the method</param>
            /// <returns>true, if the method was successful else false</returns>
            public bool CheckAddNewAtomicSoftwareComponent(System.Drawing.PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer [] messages)
            {
                // Writeability is combined with &&, but the position and list checks use &= so
                // they still run and add their messages after an earlier failure.
                bool success = true;
                success = success && GraphicalCompositionDiagram.CheckIsWriteable(errorHandling, messages);
                // PointF.Empty is the point (0,0), which is skipped; any other point with a
                // negative coordinate fails, for example (-5, 10) fails because X is below zero.
                if (position != System.Drawing.PointF.Empty)
                {   
                    if(position.X < 0 || position.Y < 0)
                    {
                        success &= this.DoErrorHandlingMethodCheck(DiagramsResources.NegativePositionCoordinatesErrorProviderString, errorHandling, messages);
                    }
                }
                // This check receives the messages but not errorHandling, so it reports with its
                // own default behaviour.
                success &= GraphicalCompositionDiagram.CompositionType.CheckGetAtomicSoftwareComponents(messages);
                // The list itself is read only when every check so far has passed, so
                // AtomicSoftwareComponents is not reached when it cannot be read.
                if (success)
                {
                    success &= GraphicalCompositionDiagram.CompositionType.AtomicSoftwareComponents.CheckAddNewAtomicSoftwareComponent(messages);
                }
                // Value diagrams also need the library relevance check, which the && skips once
                // anything before it has failed.
                if (GraphicalCompositionDiagram is GraphicalCompositionValueDiagram)
                {
                    success = success && ((GraphicalCompositionValueDiagram)GraphicalCompositionDiagram).CheckLibraryRelevance(errorHandling, messages);
                }

                return success;
            }

            /// <summary>
            /// Implements an adding method for software components. <para></para>
            /// Adds a new graphical atomic component to the structure of the graphical composition type
            /// </summary>
            /// <param name="atomicSoftwareComponentType">The <see cref="SoftwareComponent.AtomicSoftwareComponentType"/> to add for the new <see cref="GraphicalAtomicComponent"/>.</param>
            /// <returns>The new <see cref="GraphicalAtomicComponent"/>.</returns>
            public GraphicalAtomicComponent AddNewAtomicSoftwareComponent(SoftwareComponent.AtomicSoftwareComponentType atomicSoftwareComponentType)
            {
                // Uses the default component position for the given type.
                return AddNewAtomicSoftwareComponent(atomicSoftwareComponentType, GraphicalConstants.DefaultSoftwareComponentPosition);
            }

            /// <summary>
            /// Returns true, if an atomic software component can be added to the graphical type and the system design
            /// </summary>
            /// <param name="atomicSoftwareComponentType">The <see cref="SoftwareComponent.AtomicSoftwareComponentType"/> to check for the new <see cref="GraphicalAtomicComponent"/>.</param>
            /// <param name="errorHandling">Error handling behavior</param>
            /// <param name="messages">EntityMessages, if occurred during executing the method</param>
            /// <returns>true, if the method was successful else false</returns>
            public bool CheckAddNewAtomicSoftwareComponent(SoftwareComponent.AtomicSoftwareComponentType atomicSoftwareComponentType, ErrorHandlingEnum errorHandling, params EntityMessageContainer [] messages)
            {
                // Checks the given type at the default component position, matching what the add
                // overload above uses.
                return CheckAddNewAtomicSoftwareComponent(atomicSoftwareComponentType, GraphicalConstants.DefaultSoftwareComponentPosition, errorHandling, messages);
            }
        }
    }
}
