/*
 * Keeps the graphical port connections of a composition diagram in step with the assembly and
 * delegation connections of its composition type. The add paths resolve both ends of a model
 * connection to graphical ports already on the diagram. They create a graphical connection only
 * when both ends are found, and they delete a model connection whose references no longer resolve.
 * The delete paths first check, then remove the model connection while the model-side link is
 * paused, detach the graphical connection from its ports' connection lists, notify those ports,
 * and finally drop the entry from this collection. The find methods double as cleanup: entries
 * whose connection reference is empty are deleted as a side effect of every lookup, including
 * ShowsConnection.
 */
namespace torneTec.SystemDesk.Entities.Diagrams
{
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.Diagrams.Exceptions;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
    using torneTec.SystemDesk.Entities.Properties.DiagramsProperties;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
    using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

    public partial class GraphicalCompositionTypeDiagram
    {
        public partial class ConnectionCollection
        {
            /// <summary>
            /// Adds an assembly-connection to the composition-diagram and creates a graphical assembly-connection.
            /// </summary>
            /// <param name="assemblyConnection">The assembly-connection added to the library.</param>
            private void AddAssemblyConnection(AssemblyConnection assemblyConnection)
            {
                // The duplicate test runs before the null test, so an already shown connection
                // throws ElementAlreadyInDiagramException instead of being added twice. Because
                // ShowsConnection goes through FindConnection, this call can also delete assembly
                // entries with empty references before anything is added.
                if (this.ShowsConnection(assemblyConnection))
                {
                    throw new ElementAlreadyInDiagramException("Assembly-connection already exists in this composition-diagram.");
                }

                // A null argument is skipped silently; AddAssemblyConnections produces null for
                // list items that are not AssemblyConnection. The four CheckGetTarget calls below
                // require the port and component references of both ends to resolve. If any of
                // them fails, the model connection itself is deleted rather than shown.
                if (assemblyConnection != null)
                {
                    // check whether the ports and connection are not dangling
                    if (assemblyConnection.FirstEnd.Port.CheckGetTarget() &&
                            assemblyConnection.FirstEnd.SoftwareComponent.CheckGetTarget() &&
                            assemblyConnection.SecondEnd.Port.CheckGetTarget() &&
                            assemblyConnection.SecondEnd.SoftwareComponent.CheckGetTarget())
                    {
                        // Both graphical ports start as null and stay null when the diagram has no
                        // graphical port for that end, which later decides whether anything is
                        // drawn.
                        GraphicalAssemblyPort firstAssemblyPort = null;
                        GraphicalAssemblyPort secondAssemblyPort = null;
                        // Each end is looked up by the pair of port part and component part,
                        // because FindAssemblyPort keys on both values and not on the port part
                        // alone.
                        AssemblyPortPart firstAssemblyPortPart = assemblyConnection.FirstEnd.PortTarget;
                        AssemblyPortPart secondAssemblyPortPart = assemblyConnection.SecondEnd.PortTarget;
                        SoftwareComponentPart firstSoftwareComponentPart = assemblyConnection.FirstEnd.SoftwareComponentTarget;
                        SoftwareComponentPart secondSoftwareComponentPart = assemblyConnection.SecondEnd.SoftwareComponentTarget;

                        // SilentlyReturnToCaller with a null message container makes a failed
                        // lookup return false instead of throwing or logging, so a port missing
                        // from the diagram only leaves firstAssemblyPort null.
                        if (this.graphicalCompositionDiagram.CheckFindAssemblyPort(firstAssemblyPortPart, firstSoftwareComponentPart, ErrorHandlingEnum.SilentlyReturnToCaller, null))
                        {
                            firstAssemblyPort = this.graphicalCompositionDiagram.FindAssemblyPort(firstAssemblyPortPart, firstSoftwareComponentPart);
                        }

                        // The second end is resolved the same way and independently of the first,
                        // so one missing end never prevents the other from being found and
                        // notified.
                        if (this.graphicalCompositionDiagram.CheckFindAssemblyPort(secondAssemblyPortPart, secondSoftwareComponentPart, ErrorHandlingEnum.SilentlyReturnToCaller, null))
                        {
                            secondAssemblyPort = this.graphicalCompositionDiagram.FindAssemblyPort(secondAssemblyPortPart, secondSoftwareComponentPart);
                        }

                        // Each port that is found is notified even when the other end is missing,
                        // so its usage state is refreshed whether or not the connection ends up
                        // being drawn.
                        if (firstAssemblyPort != null)
                        {
                            firstAssemblyPort.NotifyIsUsedInConnection();
                        }

                        if (secondAssemblyPort != null)
                        {
                            secondAssemblyPort.NotifyIsUsedInConnection();
                        }

                        // The graphical connection is created only when both ends are on the
                        // diagram. With one end missing the model connection is left as it is and
                        // nothing is drawn, since only dangling references lead to deletion.
                        if (firstAssemblyPort != null && secondAssemblyPort != null)
                        {
                            // The three-argument overload builds the graphical connection from the
                            // two resolved ports. The ports are notified again after it returns,
                            // so their state takes the newly added connection into account.
                            this.AddAssemblyConnection(assemblyConnection, firstAssemblyPort, secondAssemblyPort);
                            firstAssemblyPort.NotifyIsUsedInConnection();
                            secondAssemblyPort.NotifyIsUsedInConnection();
                        }
                    }
                    else
                    {
                        // Reached when at least one end reference no longer resolves; the
                        // connection is deleted from the model instead of being kept as a dangling
                        // connection.
                        assemblyConnection.Delete();
                    }
                }
            }

            /// <summary>
            /// Adds the assembly-connections of the given list to the composition-diagram.
            /// </summary>
            /// <param name="entityList">The list which contains the assembly-connections.</param>
            private void AddAssemblyConnections(IEnumerable entityList)
            {
                // A null list adds nothing. Items are cast with as, so non-matching items arrive
                // as null and are ignored; an already shown connection throws and stops the loop,
                // leaving the earlier items added.
                if (entityList != null)
                {
                    foreach (object currentEntity in entityList)
                    {
                        this.AddAssemblyConnection(currentEntity as AssemblyConnection);
                    }
                }
            }

            /// <summary>
            /// Adds a delegation-connection to the composition-diagram and creates a graphical delegation-connection.
            /// </summary>
            /// <param name="delegationConnection">The delegation-connection added to the library.</param>
            private void AddDelegationConnection(DelegationConnection delegationConnection)
            {
                // Same duplicate guard as for assembly connections: a connection that is already
                // shown throws ElementAlreadyInDiagramException.
                if (this.ShowsConnection(delegationConnection))
                {
                    throw new ElementAlreadyInDiagramException("Delegation-connection already exists in this composition-diagram.");
                }

                // Only three references are checked here: the assembly end's port and component
                // and the delegation end's port, because the delegation end carries no component
                // reference. A failing check deletes the model connection.
                if (delegationConnection != null)
                {
                    // check whether the ports and connection are not dangling
                    if (delegationConnection.AssemblyPortEnd.Port.CheckGetTarget() &&
                         delegationConnection.AssemblyPortEnd.SoftwareComponent.CheckGetTarget() &&
                         delegationConnection.DelegationPortEnd.Port.CheckGetTarget())
                    {
                        GraphicalAssemblyPort firstAssemblyPort = null;
                        GraphicalDelegationPort secondDelegationPort = null;
                        AssemblyPortPart firstAssemblyPortPart = delegationConnection.AssemblyPortEnd.PortTarget;
                        DelegationPortPart secondDelegationPortPart = delegationConnection.DelegationPortEnd.PortTarget;
                        // Only the assembly end has a component part; the delegation end is
                        // identified by its port part alone.
                        SoftwareComponentPart firstSoftwareComponentPart = delegationConnection.AssemblyPortEnd.SoftwareComponentTarget;

                        if (this.graphicalCompositionDiagram.CheckFindAssemblyPort(firstAssemblyPortPart, firstSoftwareComponentPart, ErrorHandlingEnum.SilentlyReturnToCaller, null))
                        {
                            firstAssemblyPort = this.graphicalCompositionDiagram.FindAssemblyPort(firstAssemblyPortPart, firstSoftwareComponentPart);
                        }

                        // The delegation port is looked up by port part without a preceding check
                        // call; a miss simply leaves secondDelegationPort null.
                        secondDelegationPort = this.graphicalCompositionDiagram.DelegationPorts.FindDelegationPort(secondDelegationPortPart);

                        // As with assembly connections, each found port is notified on its own,
                        // even when the other end is absent.
                        if (firstAssemblyPort != null)
                        {
                            firstAssemblyPort.NotifyIsUsedInConnection();
                        }

                        if (secondDelegationPort != null)
                        {
                            secondDelegationPort.NotifyIsUsedInConnection();
                        }

                        // Drawn only when both ends exist. Unlike the assembly case, the ports are
                        // not notified a second time after the graphical connection is added.
                        if (firstAssemblyPort != null && secondDelegationPort != null)
                        {
                            this.AddDelegationConnection(delegationConnection, firstAssemblyPort, secondDelegationPort);
                        }
                    }
                    else
                    {
                        delegationConnection.Delete();
                    }
                }
            }

            /// <summary>
            /// Adds the delegation-connections of the given list to the composition-diagram.
            /// </summary>
            /// <param name="entityList">The list which contains the delegation-connections.</param>
            private void AddDelegationConnections(IEnumerable entityList)
            {
                // A null list adds nothing; items that are not DelegationConnection become null
                // through the as cast and are skipped by AddDelegationConnection.
                if (entityList != null)
                {
                    foreach (object currentEntity in entityList)
                    {
                        this.AddDelegationConnection(currentEntity as DelegationConnection);
                    }
                }
            }

            /// <summary>
            /// Deletes a graphicalPortConnection (connection) from the composition-diagram.
            /// </summary>
            /// <param name="graphicalPortConnection">The GraphicalPortConnection of the connection that is to be deleted.</param>
            /// <returns>Indicates whether the connection is deleted.</returns>
            public bool DeleteConnection(GraphicalPortConnection graphicalPortConnection)
            {
                // Starts false, so a connection of neither graphical type, or a diagram whose
                // composition type is null, reports false and stays in this collection.
                bool result = false;

                // With ThrowException a failing check throws instead of returning false, so the
                // body below only runs after every check has passed.
                if (this.CheckDeleteConnection(graphicalPortConnection, ErrorHandlingEnum.ThrowException))
                {
                    if (graphicalPortConnection is GraphicalAssemblyConnection)
                    {
                        GraphicalAssemblyConnection graphicalAssemblyConnection = (GraphicalAssemblyConnection)graphicalPortConnection;

                        if (this.GraphicalCompositionDiagram.CompositionType != null)
                        {
                            // The handler is detached so that removing the connection from the
                            // model list does not fire this collection's list-changed handling; it
                            // is reattached once the port lists have been updated.
                            this.graphicalCompositionDiagram.CompositionType.AssemblyConnections.ListChanged -= this.AssemblyConnectionListChangedEventHandler;
                            // result holds the outcome of the model removal, and each port-list
                            // removal below is ANDed into it. For example, model removal true and
                            // source-port removal false gives false.
                            result = this.GraphicalCompositionDiagram.CompositionType.AssemblyConnections.Remove(graphicalAssemblyConnection.AssemblyConnectionTarget);
                            // The source port is touched only when its reference resolves and it
                            // has an assembly-connection list; a skipped port leaves result
                            // unchanged.
                            if (graphicalAssemblyConnection.SourcePort != null && graphicalAssemblyConnection.SourcePort.CheckGetTarget() && graphicalAssemblyConnection.SourcePortTarget.AssemblyConnections != null)
                            {
                                // AliveTargets is reached through the IObjectReferenceListBase
                                // cast; after the graphical connection leaves the port's list, the
                                // port is notified so it can update its used state.
                                result &= ((IObjectReferenceListBase<IIdentifiable, ObjectReference>)graphicalAssemblyConnection.SourcePortTarget.AssemblyConnections).AliveTargets.Remove(graphicalAssemblyConnection);
                                graphicalAssemblyConnection.SourcePortTarget.NotifyIsUsedInConnection();
                            }

                            // The destination port gets the same treatment as the source port,
                            // independently of whether the source step ran.
                            if (graphicalAssemblyConnection.DestinationPort != null && graphicalAssemblyConnection.DestinationPort.CheckGetTarget() && graphicalAssemblyConnection.DestinationPortTarget.AssemblyConnections != null)
                            {
                                result &= ((IObjectReferenceListBase<IIdentifiable, ObjectReference>)graphicalAssemblyConnection.DestinationPortTarget.AssemblyConnections).AliveTargets.Remove(graphicalAssemblyConnection);
                                graphicalAssemblyConnection.DestinationPortTarget.NotifyIsUsedInConnection();
                            }

                            this.GraphicalCompositionDiagram.CompositionType.AssemblyConnections.ListChanged += this.AssemblyConnectionListChangedEventHandler;
                        }
                    }
                    else if (graphicalPortConnection is GraphicalDelegationConnection)
                    {
                        GraphicalDelegationConnection graphicalDelegationConnection = (GraphicalDelegationConnection)graphicalPortConnection;
                        if (this.GraphicalCompositionDiagram.CompositionType != null)
                        {
                            // Mirrors the assembly branch with the delegation list and its
                            // handler: detach, remove from the model, clean both ports, then
                            // reattach.
                            this.GraphicalCompositionDiagram.CompositionType.DelegationConnections.ListChanged -= this.DelegationConnectionListChangedEventHandler;
                            result = this.GraphicalCompositionDiagram.CompositionType.DelegationConnections.Remove(graphicalDelegationConnection.DelegationConnectionTarget);
                            // For a delegation connection the two ends are the assembly port and
                            // the delegation port, each cleaned only when its reference resolves
                            // and has a delegation-connection list.
                            if (graphicalDelegationConnection.AssemblyPort != null && graphicalDelegationConnection.AssemblyPort.CheckGetTarget() && graphicalDelegationConnection.AssemblyPortTarget.DelegationConnections != null)
                            {
                                result &= ((IObjectReferenceListBase<IIdentifiable, ObjectReference>)graphicalDelegationConnection.AssemblyPortTarget.DelegationConnections).AliveTargets.Remove(graphicalDelegationConnection);
                                graphicalDelegationConnection.AssemblyPortTarget.NotifyIsUsedInConnection();
                            }

                            if (graphicalDelegationConnection.DelegationPort != null && graphicalDelegationConnection.DelegationPort.CheckGetTarget() && graphicalDelegationConnection.DelegationPortTarget.DelegationConnections != null)
                            {
                                result &= ((IObjectReferenceListBase<IIdentifiable, ObjectReference>)graphicalDelegationConnection.DelegationPortTarget.DelegationConnections).AliveTargets.Remove(graphicalDelegationConnection);
                                graphicalDelegationConnection.DelegationPortTarget.NotifyIsUsedInConnection();
                            }

                            this.GraphicalCompositionDiagram.CompositionType.DelegationConnections.ListChanged += this.DelegationConnectionListChangedEventHandler;
                        }
                    }

                    // The entry leaves this collection only if the model removal and every
                    // port-list removal that ran succeeded. Otherwise it stays, even when the
                    // model removal alone succeeded.
                    if (result)
                    {
                        result &= this.Remove(graphicalPortConnection);
                    }
                }

                return result;
            }

            /// <summary>
            /// Checks if a graphicalPortConnection can be removed from the composition-diagram.
            /// </summary>
            /// <param name="graphicalPortConnection">The GraphicalPortConnection of the connection that is to be deleted.</param>
            /// <param name="errorHandling">Defines the method of error handling.</param>
            /// <param name="messages">The occurring messages are logged in the given container.</param>
            /// <returns>Indicates whether the connection is checked.</returns>
            public bool CheckDeleteConnection(GraphicalPortConnection graphicalPortConnection, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
            {
                // A null argument throws here, whatever errorHandling says.
                DoAssert.IfArgumentNull(graphicalPortConnection, "graphicalPortConnection");
                bool result = true;

                // The && short-circuits, but the next check uses a plain method call, so it runs
                // even when the diagram is not writeable and can report a second message.
                result = result && this.GraphicalCompositionDiagram.CheckIsWriteable(errorHandling, messages);

                // When the connection reference does not resolve, DoErrorHandlingMethodCheck
                // throws or records the message according to errorHandling and contributes its
                // result.
                if (!graphicalPortConnection.Connection.CheckGetTarget())
                {
                    result &= this.DoErrorHandlingMethodCheck(DiagramsResources.ConnectionObjectReferenceNotAvailableErrorProviderString, errorHandling, messages);
                }

                // The type-specific checks run only after the earlier checks passed, since they go
                // through CompositionType and its connection lists.
                if (result)
                {
                    if (graphicalPortConnection is GraphicalAssemblyConnection)
                    {
                        // CheckGetAssemblyConnections confirms that the list is available before
                        // CheckRemove is asked whether the model connection may be removed from
                        // it.
                        result &= this.GraphicalCompositionDiagram.CompositionType.CheckGetAssemblyConnections(messages);

                        if (result)
                        {
                            result &= this.GraphicalCompositionDiagram.CompositionType.AssemblyConnections.CheckRemove(((GraphicalAssemblyConnection)graphicalPortConnection).AssemblyConnectionTarget, errorHandling, messages);
                        }
                    }
                    else if (graphicalPortConnection is GraphicalDelegationConnection)
                    {
                        // The same two-step check is applied to the delegation-connection list for
                        // delegation connections.
                        result &= this.GraphicalCompositionDiagram.CompositionType.CheckGetDelegationConnections(messages);

                        if (result)
                        {
                            result &= this.GraphicalCompositionDiagram.CompositionType.DelegationConnections.CheckRemove(((GraphicalDelegationConnection)graphicalPortConnection).DelegationConnectionTarget, errorHandling, messages);
                        }
                    }
                }

                // Library relevance is checked only for a value diagram, and last; the && skips it
                // once any earlier check has failed.
                if (this.GraphicalCompositionDiagram is GraphicalCompositionValueDiagram)
                {
                    result = result && ((GraphicalCompositionValueDiagram)this.GraphicalCompositionDiagram).CheckLibraryRelevance(errorHandling, messages);
                }

                return result;
            }

            /// <summary>
            /// Removes the connections from the list.
            /// </summary>
            /// <param name="enumerable">The enumerable.</param>
            /// <returns>Indicates whether the connections are removed from the list.</returns>
            private bool RemoveConnections(IEnumerable enumerable)
            {
                // Returns false when the argument is null or is not an EntityList of the generic
                // Connection type, since the cast then yields null.
                bool result = false;
                EntityList<Connection<PortPart, SoftwareComponentPart, PortPart, SoftwareComponentPart>> enumerableConnectionList;
                enumerableConnectionList = enumerable as EntityList<Connection<PortPart, SoftwareComponentPart, PortPart, SoftwareComponentPart>>;
                if (enumerableConnectionList != null)
                {
                    // An empty list keeps result true, meaning there was nothing to remove.
                    result = true;

                    foreach (Connection<PortPart, SoftwareComponentPart, PortPart, SoftwareComponentPart> connection in enumerableConnectionList)
                    {
                        // After the first failure the remaining connections are still enumerated
                        // but no longer removed. FindConnection maps each model connection to its
                        // graphical entry and can delete entries with empty references as it goes.
                        if (result)
                        {
                            result &= this.RemoveGraphicalConnection(this.FindConnection(connection));
                        }
                    }
                }

                return result;
            }

            /// <summary>
            /// Deletes a graphicalPortConnection (connection) from the composition-diagram.
            /// </summary>
            /// <param name="graphicalPortConnection">The GraphicalPortConnection of the connection that is to be deleted.</param>
            /// <returns>Indicates whether the connection is deleted.</returns>
            internal bool DeleteGraphicalConnection(GraphicalPortConnection graphicalPortConnection)
            {
                // Starts true: when the model connection cannot be resolved, the model and the
                // port lists are left alone and the entry is simply removed from this collection.
                bool result = true;

                if (graphicalPortConnection is GraphicalAssemblyConnection)
                {
                    GraphicalAssemblyConnection graphicalAssemblyConnection = (GraphicalAssemblyConnection)graphicalPortConnection;

                    // The model connection is removed only when the composition type exists and
                    // the reference resolves to a non-null target.
                    if (this.GraphicalCompositionDiagram.CompositionType != null && graphicalAssemblyConnection.AssemblyConnection.CheckGetTarget() && graphicalAssemblyConnection.AssemblyConnectionTarget != null)
                    {
                        ((ConnectionCollection)this.GraphicalCompositionDiagram.PortConnections).UnsynchronizeWithTechnicalEntity();
                        // UnsynchronizeWithTechnicalEntity is called before this removal and
                        // SynchronizeWithTechnicalEntity after it, pausing the collection's link
                        // to the model while the model list changes. The return value of Remove
                        // does not affect result.
                        this.GraphicalCompositionDiagram.CompositionType.AssemblyConnections.Remove(graphicalAssemblyConnection.AssemblyConnectionTarget);
                        ((ConnectionCollection)this.GraphicalCompositionDiagram.PortConnections).SynchronizeWithTechnicalEntity();

                        if (graphicalAssemblyConnection.SourcePort != null && graphicalAssemblyConnection.SourcePort.CheckGetTarget() && graphicalAssemblyConnection.SourcePortTarget.AssemblyConnections != null)
                        {
                            // Plain assignment here and &= for the destination port, so result
                            // ends as the AND of the port removals that actually ran.
                            result = ((IObjectReferenceListBase<IIdentifiable, ObjectReference>)graphicalAssemblyConnection.SourcePortTarget.AssemblyConnections).AliveTargets.Remove(graphicalAssemblyConnection);
                            graphicalAssemblyConnection.SourcePortTarget.NotifyIsUsedInConnection();
                        }

                        if (graphicalAssemblyConnection.DestinationPort != null && graphicalAssemblyConnection.DestinationPort.CheckGetTarget() && graphicalAssemblyConnection.DestinationPortTarget.AssemblyConnections != null)
                        {
                            result &= ((IObjectReferenceListBase<IIdentifiable, ObjectReference>)graphicalAssemblyConnection.DestinationPortTarget.AssemblyConnections).AliveTargets.Remove(graphicalAssemblyConnection);
                            graphicalAssemblyConnection.DestinationPortTarget.NotifyIsUsedInConnection();
                        }
                    }
                }
                else if (graphicalPortConnection is GraphicalDelegationConnection)
                {
                    GraphicalDelegationConnection graphicalDelegationConnection = (GraphicalDelegationConnection)graphicalPortConnection;

                    // This branch additionally requires CheckGetCompositionType before it touches
                    // the delegation list, which the assembly branch does not.
                    if (this.GraphicalCompositionDiagram.CheckGetCompositionType() && this.GraphicalCompositionDiagram.CompositionType != null && graphicalDelegationConnection.DelegationConnection.CheckGetTarget() && graphicalDelegationConnection.DelegationConnectionTarget != null)
                    {
                        ((ConnectionCollection)this.GraphicalCompositionDiagram.PortConnections).UnsynchronizeWithTechnicalEntity();
                        // The same pause of synchronization surrounds this removal, and its return
                        // value is not used either.
                        this.GraphicalCompositionDiagram.CompositionType.DelegationConnections.Remove(graphicalDelegationConnection.DelegationConnectionTarget);
                        ((ConnectionCollection)this.GraphicalCompositionDiagram.PortConnections).SynchronizeWithTechnicalEntity();

                        if (graphicalDelegationConnection.AssemblyPort != null && graphicalDelegationConnection.AssemblyPort.CheckGetTarget() && graphicalDelegationConnection.AssemblyPortTarget.DelegationConnections != null)
                        {
                            // As in the assembly branch, result is assigned here and ANDed for the
                            // second port.
                            result = ((IObjectReferenceListBase<IIdentifiable, ObjectReference>)graphicalDelegationConnection.AssemblyPortTarget.DelegationConnections).AliveTargets.Remove(graphicalDelegationConnection);
                            graphicalDelegationConnection.AssemblyPortTarget.NotifyIsUsedInConnection();
                        }

                        if (graphicalDelegationConnection.DelegationPort != null && graphicalDelegationConnection.DelegationPort.CheckGetTarget() && graphicalDelegationConnection.DelegationPortTarget.DelegationConnections != null)
                        {
                            result &= ((IObjectReferenceListBase<IIdentifiable, ObjectReference>)graphicalDelegationConnection.DelegationPortTarget.DelegationConnections).AliveTargets.Remove(graphicalDelegationConnection);
                            graphicalDelegationConnection.DelegationPortTarget.NotifyIsUsedInConnection();
                        }
                    }
                }

                // The entry is removed from this collection only when the port removals that ran
                // all succeeded.
                if (result)
                {
                    result &= this.Remove(graphicalPortConnection);
                }

                return result;
            }

            /// <summary>
            /// Removes the GraphicalPortConnection from the library.
            /// </summary>
            /// <param name="graphicalPortConnection">The GraphicalPortConnection of the connection that is to be deleted.</param>
            /// <returns>Indicates whether the GraphicalPortConnection is removed from the library.</returns>
            internal bool RemoveGraphicalConnection(GraphicalPortConnection graphicalPortConnection)
            {
                // Leaves the model untouched. It only detaches the graphical connection from its
                // ports' lists and removes it from this collection, which suits RemoveConnections,
                // where the model list is the source.
                bool result = true;

                if (graphicalPortConnection is GraphicalAssemblyConnection)
                {
                    GraphicalAssemblyConnection graphicalAssemblyConnection = (GraphicalAssemblyConnection)graphicalPortConnection;

                    // A graphical connection whose model reference is null or unresolved skips
                    // port cleanup and, with result still true, is only removed from this
                    // collection.
                    if (graphicalAssemblyConnection != null && graphicalAssemblyConnection.AssemblyConnection != null && graphicalAssemblyConnection.AssemblyConnection.CheckGetTarget())
                    {
                        if (graphicalAssemblyConnection.SourcePort != null && graphicalAssemblyConnection.SourcePort.CheckGetTarget() && graphicalAssemblyConnection.SourcePortTarget.AssemblyConnections != null)
                        {
                            // Assigned for the first port and ANDed for the second, as in
                            // DeleteGraphicalConnection.
                            result = ((IObjectReferenceListBase<IIdentifiable, ObjectReference>)graphicalAssemblyConnection.SourcePortTarget.AssemblyConnections).AliveTargets.Remove(graphicalAssemblyConnection);
                            graphicalAssemblyConnection.SourcePortTarget.NotifyIsUsedInConnection();
                        }

                        if (graphicalAssemblyConnection.DestinationPort != null && graphicalAssemblyConnection.DestinationPort.CheckGetTarget() && graphicalAssemblyConnection.DestinationPortTarget.AssemblyConnections != null)
                        {
                            result &= ((IObjectReferenceListBase<IIdentifiable, ObjectReference>)graphicalAssemblyConnection.DestinationPortTarget.AssemblyConnections).AliveTargets.Remove(graphicalAssemblyConnection);
                            graphicalAssemblyConnection.DestinationPortTarget.NotifyIsUsedInConnection();
                        }
                    }
                }
                else if (graphicalPortConnection is GraphicalDelegationConnection)
                {
                    GraphicalDelegationConnection graphicalDelegationConnection = (GraphicalDelegationConnection)graphicalPortConnection;

                    // The delegation branch applies the same rule: port cleanup happens only while
                    // the model reference resolves.
                    if (graphicalDelegationConnection != null && graphicalDelegationConnection.DelegationConnection != null && graphicalDelegationConnection.DelegationConnection.CheckGetTarget())
                    {
                        if (graphicalDelegationConnection.AssemblyPort != null && graphicalDelegationConnection.AssemblyPort.CheckGetTarget() && graphicalDelegationConnection.AssemblyPortTarget.DelegationConnections != null)
                        {
                            result = ((IObjectReferenceListBase<IIdentifiable, ObjectReference>)graphicalDelegationConnection.AssemblyPortTarget.DelegationConnections).AliveTargets.Remove(graphicalDelegationConnection);
                            graphicalDelegationConnection.AssemblyPortTarget.NotifyIsUsedInConnection();
                        }

                        if (graphicalDelegationConnection.DelegationPort != null && graphicalDelegationConnection.DelegationPort.CheckGetTarget() && graphicalDelegationConnection.DelegationPortTarget.DelegationConnections != null)
                        {
                            result &= ((IObjectReferenceListBase<IIdentifiable, ObjectReference>)graphicalDelegationConnection.DelegationPortTarget.DelegationConnections).AliveTargets.Remove(graphicalDelegationConnection);
                            graphicalDelegationConnection.DelegationPortTarget.NotifyIsUsedInConnection();
                        }
                    }
                }

                // Removal from this collection still depends on every port-list removal that ran
                // having succeeded.
                if (result)
                {
                    result &= this.Remove(graphicalPortConnection);
                }

                return result;
            }

            /// <summary>
            /// Notifies the ports, that they are used.
            /// </summary>
            /// <param name="assemblyConnection">The assembly-connection added to the library.</param>
            internal void NotifyIsUsedInConnection(AssemblyConnection assemblyConnection)
            {
                // These locals are reused for both ends, so each end overwrites the values left by
                // the first.
                AssemblyPortPart assemblyPortPart = null;
                SoftwareComponentPart softwareComponentPart = null;
                GraphicalAssemblyPort graphicalAssemblyPort = null;

                if (assemblyConnection != null)
                {
                    // Each end is handled on its own. An end whose port or component reference
                    // does not resolve, or resolves to null, is skipped while the other end is
                    // still notified.
                    if (assemblyConnection.FirstAssemblyEnd.Port.CheckGetTarget() && assemblyConnection.FirstAssemblyEnd.PortTarget != null && assemblyConnection.FirstAssemblyEnd.SoftwareComponent.CheckGetTarget() && assemblyConnection.FirstAssemblyEnd.SoftwareComponentTarget != null)
                    {
                        assemblyPortPart = assemblyConnection.FirstAssemblyEnd.PortTarget;
                        softwareComponentPart = assemblyConnection.FirstAssemblyEnd.SoftwareComponentTarget;
                        // FindAssemblyPort is called without a preceding CheckFindAssemblyPort,
                        // and a null result just skips the notification.
                        graphicalAssemblyPort = this.GraphicalCompositionDiagram.FindAssemblyPort(assemblyPortPart, softwareComponentPart);

                        if (graphicalAssemblyPort != null)
                        {
                            graphicalAssemblyPort.NotifyIsUsedInConnection();
                        }
                    }

                    if (assemblyConnection.SecondAssemblyEnd.Port.CheckGetTarget() && assemblyConnection.SecondAssemblyEnd.PortTarget != null && assemblyConnection.SecondAssemblyEnd.SoftwareComponent.CheckGetTarget() && assemblyConnection.SecondAssemblyEnd.SoftwareComponentTarget != null)
                    {
                        assemblyPortPart = assemblyConnection.SecondAssemblyEnd.PortTarget;
                        softwareComponentPart = assemblyConnection.SecondAssemblyEnd.SoftwareComponentTarget;
                        graphicalAssemblyPort = this.GraphicalCompositionDiagram.FindAssemblyPort(assemblyPortPart, softwareComponentPart);

                        if (graphicalAssemblyPort != null)
                        {
                            graphicalAssemblyPort.NotifyIsUsedInConnection();
                        }
                    }
                }
            }

            /// <summary>
            /// Notifies the ports, that they are used.
            /// </summary>
            /// <param name="delegationConnection">The delegation-connection added to the library.</param>
            internal void NotifyIsUsedInConnection(DelegationConnection delegationConnection)
            {
                DelegationPortPart delegationPortPart = null;
                AssemblyPortPart assemblyPortPart = null;
                SoftwareComponentPart softwareComponentPart = null;
                GraphicalAssemblyPort graphicalAssemblyPort = null;
                GraphicalDelegationPort graphicalDelegationPort = null;

                if (delegationConnection != null)
                {
                    // The delegation end needs only its port reference; its graphical port is
                    // found by port part alone.
                    if (delegationConnection.DelegationPortEnd.Port.CheckGetTarget() && delegationConnection.DelegationPortEnd.PortTarget != null)
                    {
                        delegationPortPart = delegationConnection.DelegationPortEnd.PortTarget;
                        graphicalDelegationPort = this.GraphicalCompositionDiagram.DelegationPorts.FindDelegationPort(delegationPortPart);

                        if (graphicalDelegationPort != null)
                        {
                            graphicalDelegationPort.NotifyIsUsedInConnection();
                        }
                    }

                    // The assembly end needs both its port and component references, matching the
                    // pair that FindAssemblyPort keys on.
                    if (delegationConnection.AssemblyPortEnd.Port.CheckGetTarget() && delegationConnection.AssemblyPortEnd.PortTarget != null && delegationConnection.AssemblyPortEnd.SoftwareComponent.CheckGetTarget() && delegationConnection.AssemblyPortEnd.SoftwareComponentTarget != null)
                    {
                        assemblyPortPart = delegationConnection.AssemblyPortEnd.PortTarget;
                        softwareComponentPart = delegationConnection.AssemblyPortEnd.SoftwareComponentTarget;
                        graphicalAssemblyPort = this.GraphicalCompositionDiagram.FindAssemblyPort(assemblyPortPart, softwareComponentPart);

                        if (graphicalAssemblyPort != null)
                        {
                            graphicalAssemblyPort.NotifyIsUsedInConnection();
                        }
                    }
                }
            }

            /// <summary>
            /// Search a graphicalPortConnection for a target connection.
            /// </summary>
            /// <param name="connection">The connection that is searched for.</param>
            /// <returns>The GraphicalPortConnection that belongs to the connection.</returns>
            public GraphicalPortConnection FindConnection(Connection<PortPart, SoftwareComponentPart, PortPart, SoftwareComponentPart> connection)
            {
                // Entries whose connection reference is empty are collected during the loop and
                // deleted after it, so this collection is not modified while it is being
                // enumerated.
                List<GraphicalPortConnection> garbageCollectionList = new List<GraphicalPortConnection>();
                GraphicalPortConnection returnConnection = null;

                foreach (GraphicalPortConnection currentConnection in this)
                {
                    if (currentConnection.Connection.IsEmpty)
                    {
                        garbageCollectionList.Add(currentConnection);
                    }

                    // There is no break, so every entry is visited and all empty entries are
                    // found. When several entries match, the last one wins.
                    if (currentConnection.Connection.EqualsTarget(connection))
                    {
                        returnConnection = currentConnection;
                    }
                }

                foreach (GraphicalPortConnection currentConnection in garbageCollectionList)
                {
                    // Each empty entry goes through DeleteGraphicalConnection. Its model-removal
                    // step runs only while the reference resolves, and the entry is then removed
                    // from this collection.
                    this.DeleteGraphicalConnection(currentConnection);
                }

                // Null when no entry matches the given connection.
                return returnConnection;
            }

            /// <summary>
            /// Search a graphicalAssemblyConnection for a target assemblyConnection.
            /// </summary>
            /// <param name="assemblyConnection">The assemblyConnection that is searched for.</param>
            /// <returns>The GraphicalAssemblyConnection that belongs to the assemblyConnection.</returns>
            public GraphicalAssemblyConnection FindConnection(AssemblyConnection assemblyConnection)
            {
                // Only assembly entries are inspected, so delegation entries with empty references
                // are not cleaned up by this overload.
                List<GraphicalAssemblyConnection> garbageCollectionList = new List<GraphicalAssemblyConnection>();
                GraphicalAssemblyConnection returnConnection = null;

                foreach (GraphicalPortConnection currentConnection in this)
                {
                    if (currentConnection is GraphicalAssemblyConnection)
                    {
                        GraphicalAssemblyConnection graphicalAssemblyConnection = (GraphicalAssemblyConnection)currentConnection;

                        if (graphicalAssemblyConnection.AssemblyConnection.IsEmpty)
                        {
                            garbageCollectionList.Add(graphicalAssemblyConnection);
                        }

                        if (graphicalAssemblyConnection.AssemblyConnection.EqualsTarget(assemblyConnection))
                        {
                            returnConnection = graphicalAssemblyConnection;
                        }
                    }
                }

                foreach (GraphicalAssemblyConnection currentConnection in garbageCollectionList)
                {
                    this.DeleteGraphicalConnection(currentConnection);
                }

                return returnConnection;
            }

            /// <summary>
            /// Checks whether the connection has already a representation in the composition-diagram.
            /// </summary>
            /// <param name="assemblyConnection">The assembly-connection added to the library.</param>
            /// <returns>Indicates whether the connection has already a representation in the composition-diagram.</returns>
            public bool ShowsConnection(AssemblyConnection assemblyConnection)
            {
                // True when a graphical assembly entry exists for the connection. The call can
                // delete empty assembly entries as a side effect of FindConnection.
                return !(this.FindConnection(assemblyConnection) == null);
            }
        }
    }
}
