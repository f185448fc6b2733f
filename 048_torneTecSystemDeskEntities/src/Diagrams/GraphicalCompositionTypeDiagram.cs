/*
 * Provides the composition type diagram: a graphical diagram owned by a composition type that
 * holds software components, delegation ports and port connections, and that checks and performs
 * delete, copy and paste-as-link operations on diagram selections. The static checks walk a
 * selection element by element and delegate to the owning collection's check method, or to
 * set-based tests on the element kinds, reporting failures through the shared error-handling
 * helpers. Instances reach their composition type in one of two ways: directly through the owner,
 * or, when the instance is a composition value diagram, through its value context and entity part.
 * The three element collections are kept synchronised with the technical entities: on
 * initialization, on a one-time initial synchronisation (during which the lock is lifted), and in
 * reverse on deletion.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.Properties.DiagramsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace torneTec.SystemDesk.Entities.Diagrams
{
    [NotificationDelegation("CompositionType", "Owner")]
    public partial class GraphicalCompositionTypeDiagram : GraphicalDiagram, IGraphicalCompositionDiagram
    {
        #region Fields

        private const string CompositionTypePropertyName = "CompositionTypeGui";

        private const string QualifiedNamePropertyName = "QualifiedNameGui";

        private const string DelegationPortsPropertyName = "DelegationPortsGui";

        private const string PortConnectionsPropertyName = "PortConnectionsGui";

        private const string SoftwareComponentsPropertyName = "SoftwareComponentsGui";

        /// <summary>
        /// Marks that InitialSynchronizeWithTechnicalEntities is running, so IsLocked reports false
        /// for that time; it is not serialized, so every deserialized instance starts with false.
        /// </summary>
        [NonSerialized]
        private bool initialSynchronisation = false;

        /// <summary>
        /// Backing collection of delegation ports; Initialize creates it with this diagram as
        /// owner, like the two collections below.
        /// </summary>
        private DelegationPortCollection delegationPorts;

        private ConnectionCollection portConnections;

        private SoftwareComponentCollection softwareComponents;

        #endregion 
                        
        #region Static methods for copy and paste
        
        /// <summary>
        /// Checks if the elements of the selection can be removed from the content of the owner element of the elements.
        /// </summary>
        /// <param name="selection">Selection of diagram elements to remove.</param>
        /// <param name="errorHandling">Specifies the error handling behavior.</param>
        /// <param name="messages">Place holder for messages that are created if a method error occurs.</param>
        /// <returns>True if successful.</returns>
        public static bool CheckDeleteSelection(List<IIdentifiable> selection, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Starts true and is combined with && on every step, so after the first failing check
            // no further check, and hence no further message, runs for any later element; an empty
            // selection returns true.
            bool success = true;

            foreach (IIdentifiable obj in selection)
            {
                // Each supported element kind is checked against the collection that actually owns
                // it; elements of any other type pass without a check.
                if (obj is GraphicalBoundary)
                {
                    GraphicalBoundary boundary = (GraphicalBoundary)obj;

                    // The null test comes first so that && short-circuits and Diagram is never
                    // dereferenced when it is null.
                    success = success && (boundary.Diagram != null);
                    success = success && boundary.Diagram.CheckGetBoundaries(errorHandling, messages);
                    success = success && boundary.Diagram.Boundaries.CheckDeleteBoundary(boundary, errorHandling, messages);
                }
                else if (obj is GraphicalText)
                {
                    GraphicalText text = (GraphicalText)obj;

                    // Texts are reached through CheckGetDiagram instead of a direct null test; the
                    // later steps only run when it succeeds.
                    success = success && text.CheckGetDiagram(errorHandling, messages);
                    success = success && text.Diagram.CheckGetTexts(errorHandling, messages);
                    success = success && text.Diagram.Texts.CheckDeleteText(text, errorHandling, messages);
                }
                else if (obj is GraphicalTextNotice)
                {
                    GraphicalTextNotice textNotice = (GraphicalTextNotice)obj;

                    success = success && (textNotice.Diagram != null);
                    success = success && textNotice.Diagram.CheckGetTextNotices(errorHandling, messages);
                    success = success && textNotice.Diagram.TextNotices.CheckDeleteTextNotice(textNotice, errorHandling, messages);
                }
                else if (obj is GraphicalDiagramNotice)
                {
                    GraphicalDiagramNotice diagramNotice = (GraphicalDiagramNotice)obj;

                    success = success && (diagramNotice.Diagram != null);
                    // A diagram notice is checked on the diagram itself, not on a collection,
                    // since the diagram holds it directly.
                    success = success && diagramNotice.Diagram.CheckDeleteDiagramNotice(errorHandling, messages);
                }
                else if (obj is GraphicalComponent)
                {
                    GraphicalComponent component = (GraphicalComponent)obj;
                    
                    // Components, delegation ports and port connections are owned by the
                    // composition diagram, so they are resolved through CheckGetCompositionDiagram
                    // before their collection is asked.
                    success = success && component.CheckGetCompositionDiagram(errorHandling, messages);
                    success = success && component.CompositionDiagram.CheckGetSoftwareComponents(errorHandling, messages);
                    success = success && component.CompositionDiagram.SoftwareComponents.CheckDeleteSoftwareComponent(component, errorHandling, messages);
                }
                else if (obj is GraphicalDelegationPort)
                {
                    GraphicalDelegationPort delegationPort = (GraphicalDelegationPort)obj;

                    success = success && delegationPort.CheckGetCompositionDiagram(errorHandling, messages);
                    success = success && delegationPort.CompositionDiagram.CheckGetDelegationPorts(errorHandling, messages);
                    success = success && delegationPort.CompositionDiagram.DelegationPorts.CheckDeleteDelegationPort(delegationPort, errorHandling, messages);
                }
                else if (obj is GraphicalPortConnection)
                {
                    GraphicalPortConnection portConnection = (GraphicalPortConnection)obj;

                    success = success && portConnection.CheckGetCompositionDiagram(errorHandling, messages);
                    success = success && portConnection.CompositionDiagram.CheckGetPortConnections(errorHandling, messages);
                    success = success && portConnection.CompositionDiagram.PortConnections.CheckDeleteConnection(portConnection, errorHandling, messages);
                }
                else if (obj is GraphicalAssemblyPort)
                {
                    GraphicalAssemblyPort assemblyPort = (GraphicalAssemblyPort)obj;

                    // Assembly ports belong to a component, not to the diagram, so the owning
                    // component's assembly port collection decides whether the port may be
                    // deleted.
                    success = success && assemblyPort.CheckGetComponent(errorHandling, messages);
                    success = success && assemblyPort.Component.CheckGetAssemblyPorts(errorHandling, messages);
                    success = success && assemblyPort.Component.AssemblyPorts.CheckDeleteAssemblyPort(assemblyPort, errorHandling, messages);
                }
            }
            return success;
        }

        /// <summary>
        /// Checks if the elements can be copied from their owner.
        /// </summary>
        /// <param name="selection">Collection of selected diagram elements to check.</param>
        /// <param name="errorHandling">Specifies the error handling behavior.</param>
        /// <param name="messages">Place holder for messages that are created if a method error occurs.</param>
        /// <returns>True if the checked elements can be copied.</returns>
        public static bool CheckCopySelection(List<IIdentifiable> selection, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Each check below runs only while success is still true, so the first failing check
            // is the one reported.
            bool success = true;
            // Collects the kinds of the selected elements so set operations can test them; it is
            // filled only after the null and empty checks.
            DiagramElementSet diagramElementSelection = new DiagramElementSet();

            if (selection == null)
            {
                // A null selection is reported here; the result of the error handler is folded
                // into success, which gates all later checks.
                success &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionMustNotBeNullErrorProviderString, errorHandling, messages);
            }

            if (success)
            {
                if (selection.Count == 0)
                {
                    // An empty selection is rejected before the kind set is built.
                    success &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionMustNotBeEmptyErrorProviderString, errorHandling, messages);
                }

                if (success)
                {
                    foreach (IIdentifiable identifiable in selection)
                    {
                        diagramElementSelection.Add(identifiable);
                    }

                    // Rejects selections with elements that do not belong to a diagram of this
                    // kind.
                    if (diagramElementSelection.ContainsForeignElements())
                    {
                        success &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionMustNotContainForeignElementsErrorProviderString, errorHandling, messages);
                    }

                    if (success)
                    {
                        // Kind check: the selection must not be made up of connections alone and
                        // may hold only the allowed kinds (see
                        // CheckSelectionContentForCopyAndPaste).
                        if (!CheckSelectionContentForCopyAndPaste(diagramElementSelection))
                        {
                            success &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionCantBeCopiedToTargetErrorProviderString, errorHandling, messages);
                        }

                        if (success)
                        {
                            // Completeness check: every selected connection must have both of its
                            // ports within the selection.
                            if (!CheckSelectionContentForCopy(selection))
                            {
                                success &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionCantBeCopiedErrorProviderString, errorHandling, messages);
                            }

                            if (success)
                            {
                                // The faulty checks go from the top-level elements (components,
                                // then delegation ports) to their sub-elements (assembly ports,
                                // interfaces).
                                if (SelectionContainsFaultySoftwareComponents(selection))
                                {
                                    success &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionContainsDeadTechnicalSoftwareComponentsErrorProviderString, errorHandling, messages);
                                }

                                if (success)
                                {
                                    if (SelectionContainsFaultyDelegationPorts(selection))
                                    {
                                        success &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionContainsDeadTechnicalDelegationPortsErrorProviderString, errorHandling, messages);
                                    }

                                    // The success test is part of the condition here, so the
                                    // sub-element scan is skipped entirely once an earlier check
                                    // failed.
                                    if (success && SelectionContainsFaultySubElements(selection))
                                    {
                                        success &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionContainsDeadTechnicalSubElementsErrorProviderString, errorHandling, messages);
                                    }

                                    if (success)
                                    {
                                        // Last check: the library types behind the selected
                                        // technical entities must all be resolvable.
                                        if (SelectionsContainsTechnicalEntitiesWithMissingLibraryType(selection))
                                        {
                                            success &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionContainsTechnicalEntitiesWithMissingLibraryTypeErrorProviderString, errorHandling, messages);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return success;
        }

        /// <summary>
        /// Checks if all connections in the list graphically are complete contained.
        /// </summary>
        /// <param name="selection">A collection of diagram elements to check.</param>
        /// <returns>True if all connections are complete contained.</returns>
        private static bool CheckSelectionContentForCopy(List<IIdentifiable> selection)
        {
            bool check = true;

            // Holds every assembly port of each selected component plus each directly selected
            // delegation port; a connection counts as complete only if its resolved ends are in
            // this list.
            List<GraphicalPort> portList = new List<GraphicalPort>();
       
            #region Copy the contained ports into the port list.
            foreach (IIdentifiable identifiable in selection)
            {
                if (identifiable is GraphicalComponent)
                {
                    // Ports are taken from the component, so selecting a component implicitly
                    // brings in all of its assembly ports.
                    foreach (GraphicalAssemblyPort port in ((GraphicalComponent)identifiable).AssemblyPorts)
                    {
                        portList.Add(port);
                    }
                }
                else if (identifiable is GraphicalDelegationPort)
                {
                    portList.Add((GraphicalDelegationPort)identifiable);
                }
            } 
            #endregion
            
            #region Check that all connections are graphically completly contained. 
            foreach (IIdentifiable identifiable in selection)
            {
                // Only port connections are examined in this second pass; other element kinds are
                // ignored.
                if (identifiable is GraphicalPortConnection)
                {
                    GraphicalPortConnection connection = (GraphicalPortConnection)identifiable;

                    if (connection is GraphicalAssemblyConnection)
                    {
                        GraphicalAssemblyConnection assemblyConnection = (GraphicalAssemblyConnection)connection;

                        // Both link ends must resolve; if either CheckGetTarget fails, the
                        // connection cannot be copied and the result is false.
                        if (assemblyConnection.SourcePort.CheckGetTarget() && assemblyConnection.DestinationPort.CheckGetTarget())
                        {
                            GraphicalAssemblyPort source = assemblyConnection.SourcePortTarget;
                            GraphicalAssemblyPort destination = assemblyConnection.DestinationPortTarget;

                            // A resolved end that is null is not tested, so only non-null ends
                            // must be in the port list. Example: selecting an assembly connection
                            // together with its source component but not its destination component
                            // gives false.
                            if ((source != null) && (!portList.Contains(source)))
                            {
                                check = false;
                                // break leaves the loop at the first incomplete connection, as the
                                // answer is already false.
                                break;
                            }

                            if ((destination != null) && (!portList.Contains(destination)))
                            {
                                check = false;
                                break;
                            }
                        }
                        else
                        {
                            check = false;
                            break;
                        }
                    }
                    else if (connection is GraphicalDelegationConnection)
                    {
                        GraphicalDelegationConnection delegationConnection = (GraphicalDelegationConnection)connection;

                        // A delegation connection joins an assembly port to a delegation port;
                        // both links must resolve, and both ends must be in the list, as for
                        // assembly connections.
                        if (delegationConnection.AssemblyPort.CheckGetTarget() && delegationConnection.DelegationPort.CheckGetTarget())
                        {
                            GraphicalAssemblyPort source = delegationConnection.AssemblyPortTarget;
                            GraphicalDelegationPort destination = delegationConnection.DelegationPortTarget;

                            if ((source != null) && (!portList.Contains(source)))
                            {
                                check = false;
                                break;
                            }

                            if ((destination != null) && (!portList.Contains(destination)))
                            {
                                check = false;
                                break;
                            }
                        }
                        else
                        {
                            check = false;
                            break;
                        }
                    }
                }
            } 
            #endregion
            return check;
        }
        
        /// <summary>
        /// Checks if all copied and pasted elements are as expected
        /// </summary>
        /// <param name="diagramElementSet">The diagram element selection.</param>
        /// <returns>True if the selection contains only elements which can be copied to a target.</returns>
        private static bool CheckSelectionContentForCopyAndPaste(DiagramElementSet diagramElementSet)
        {
            // Two conditions: the set is not empty and not only connections, and it contains no
            // kinds outside the allowed union. Example: a lone connection fails the first
            // condition; a component with its connection passes both.
            bool success = false;

            success = !diagramElementSet.IsEmpty() && !diagramElementSet.IsSubsetOf(DiagramElementSet.ConnectionsSubset);
            
            if (success)
            {
                // The allowed kinds are the union of additional diagram elements, software
                // components, connections and delegation ports; any other kind makes the selection
                // non-copyable.
                DiagramElementSet allowedEntities = DiagramElementSet.AdditionalDiagramElements
                    + DiagramElementSet.SoftwareComponentsSubset
                    + DiagramElementSet.ConnectionsSubset
                    + new DiagramElementSet(DiagramElements.DelegationPort);
        
                success = diagramElementSet.IsSubsetOf(allowedEntities);
            }

            return success;
        }

        /// <summary>
        /// Checks if some selected software components are faulty.
        /// </summary>
        /// <param name="selection">A collection of diagram elements to check.</param>
        /// <returns>True if the selection contains some faulty software component.</returns>
        private static bool SelectionContainsFaultySoftwareComponents(List<IIdentifiable> selection)
        {
            // Returns true at the first selected component whose IsFaulty is set; other element
            // kinds are ignored.
            foreach (IIdentifiable element in selection)
            {
                if (element is GraphicalComponent 
                    && ((GraphicalComponent)element).IsFaulty)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks if some selected delegation ports are faulty.
        /// </summary>
        /// <param name="selection">A collection of diagram elements to check.</param>
        /// <returns>True if the selection contains some faulty delegation port.</returns>
        private static bool SelectionContainsFaultyDelegationPorts(List<IIdentifiable> selection)
        {
            // Same scan as above, applied to delegation ports.
            foreach (IIdentifiable element in selection)
            {
                if (element is GraphicalDelegationPort 
                    && ((GraphicalDelegationPort)element).IsFaulty)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks if some selected sub-entities are faulty.
        /// </summary>
        /// <param name="selection">A collection of diagram elements to check.</param>
        /// <returns>True if the selection contains onewith faulty sub-entities.</returns>
        private static bool SelectionContainsFaultySubElements(List<IIdentifiable> selection)
        {
            // Looks one level down: assembly ports of selected components and interfaces of
            // selected delegation ports; the first faulty sub-element returns true.
            foreach (IIdentifiable element in selection)
            {
                if (element is GraphicalComponent)
                {
                    GraphicalComponent component = (GraphicalComponent)element;
                    if (component.ContainsFaultyAssemblyPorts())
                    {
                        return true;
                    }
                }
                else if (element is GraphicalDelegationPort)
                {
                    GraphicalDelegationPort delegationPort = (GraphicalDelegationPort)element;
                    if (delegationPort.ContainsFaultyInterfaces())
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Checks if some selected assembly ports or software components are loaded from
        /// libraries which are not referenced for the project.
        /// </summary>
        /// <param name="selection">A collection of diagram elements to check.</param>
        /// <returns>True if some of the sub elements are loaded from missing library.</returns>
        private static bool SelectionsContainsTechnicalEntitiesWithMissingLibraryType(List<IIdentifiable> selection)
        {
            // The first pass covers assembly ports placed directly in the selection, using the
            // type part behind each port.
            foreach (IIdentifiable element in selection)
            {
                if (element is GraphicalAssemblyPort)
                {
                    GraphicalAssemblyPort assemblyPort = (GraphicalAssemblyPort)element;
                    if (!assemblyPort.AssemblyPortPartTarget.IsTypePartValueCorrectRecursively)
                    {
                        return true;
                    }
                }
            }
            // The second pass covers components and delegation ports; the first one whose type
            // part is not correct at any depth returns true.
            foreach (IIdentifiable element2 in selection)
            {
                if (element2 is GraphicalComponent)
                {
                    GraphicalComponent component = (GraphicalComponent)element2;
                    // Correct components are skipped with continue, so only an incorrect component
                    // gives true here.
                    if (component.SoftwareComponentPartTarget.IsTypePartValueCorrectRecursively)
                    {
                        continue;
                    }
                    return true;
                }
                if (element2 is GraphicalDelegationPort)
                {
                    GraphicalDelegationPort delegationPort = (GraphicalDelegationPort)element2;
                    if (!delegationPort.DelegationPortPartTarget.IsTypePartValueCorrectRecursively)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Converts each diagram of a composition value into a composition type diagram added to
        /// the given composition type, then empties the value's diagram list.
        /// </summary>
        public static void CreateCompositionTypeDiagrams(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue compositionValue, torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType compositionType)
        {
            // Called with the default error-handling value; no messages are passed, so a failure
            // is not reported to the caller.
            if (CheckCreateCompositionTypeDiagrams(compositionValue, compositionType, default(ErrorHandlingEnum)))
            {
                foreach (GraphicalCompositionValueDiagram compositionValueDiagram in compositionValue.CompositionValueDiagrams)
                {
                    // The conversion constructor gets makePersistent set to true, so each new
                    // diagram is persisted under the composition type.
                    GraphicalCompositionTypeDiagram compositionTypeDiagram = new GraphicalCompositionTypeDiagram(compositionValueDiagram, compositionType, true);
                    compositionType.CompositionDiagrams.Add(compositionTypeDiagram);
                }

                // The list is cleared only after the loop, since clearing while enumerating it
                // would break the foreach.
                compositionValue.CompositionValueDiagrams.Clear();
            }
        }

        public static bool CheckCreateCompositionTypeDiagrams(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue compositionValue, torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType compositionType, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Both arguments must be non-null; after these asserts the method returns true.
            DoAssert.IfArgumentNull(compositionValue, "compositionValue");
            DoAssert.IfArgumentNull(compositionType, "compositionType");

            bool success = true;

            return success;
        }        

        #endregion
        #region Constructors

        /// <summary>
        /// This constructor creates a new distinct <see cref="GraphicalCompositionTypeDiagram"/>.
        /// </summary>
        /// <param name="name">The name must not be null and must not be empty and must follow the diagram naming conventions.</param>
        /// <param name="compositionType">The composition diagram type to which the new diagram should be added as sub-instance.</param>
        internal GraphicalCompositionTypeDiagram(string name, CompositionType compositionType)
            : base(name)
        {
            // The composition type is set before InitializeByConstructor so that it is already in
            // place when initialization runs.
            DoAssert.IfArgumentNull(compositionType, "compositionType");
            this.CompositionType = compositionType;

            this.InitializeByConstructor(true);
        }

        /// <summary>
        /// This constructor creates a clone of the given <see cref="GraphicalCompositionTypeDiagram"/>.
        /// </summary>
        /// <param name="originalObject">The cloned original object. Must not be null.</param>
        /// <param name="makePersistent">If true, the clone will be added to the owner as sub-instance and go into persistence.</param>
        internal GraphicalCompositionTypeDiagram(GraphicalCompositionTypeDiagram originalObject, bool makePersistent)
            : base(originalObject)
        {
            // Unlike the other constructors, this one takes no composition type parameter and does
            // not set one itself.
            this.InitializeByConstructor(makePersistent);
        }

        /// <summary>
        /// Constructor to create a composition type diagram from a composition value diagram.
        /// </summary>
        /// <param name="originalObject">The original composition value diagram object. Must not be null.</param>
        /// <param name="compositionType">The new diagram will be added as sub-instance to this composition type.</param>
        /// <param name="makePersistent">If true, the clone will be added to the owner. </param>
        internal GraphicalCompositionTypeDiagram(GraphicalCompositionValueDiagram originalObject, CompositionType compositionType, bool makePersistent)
            : base(originalObject)
        {
            // Same order as the named constructor: set the composition type, then initialize, and
            // only then fill the collections.
            DoAssert.IfArgumentNull(compositionType, "compositionType");
            this.CompositionType = compositionType;

            this.InitializeByConstructor(makePersistent);

            // Each element of the value diagram is passed to Add on the matching collection of
            // this diagram; the casts reach Add on the concrete collection types.
            foreach (GraphicalBoundary element in originalObject.Boundaries)
            {
                ((BoundaryCollection)this.Boundaries).Add(element);
            }

            foreach (GraphicalTextNotice element in originalObject.TextNotices)
            {
                ((TextNoticeCollection)this.TextNotices).Add(element);
            }

            foreach (GraphicalText element in originalObject.Texts)
            {
                ((TextCollection)this.Texts).Add(element);
            }

            foreach (GraphicalComponent element in originalObject.SoftwareComponents)
            {
                ((SoftwareComponentCollection)this.SoftwareComponents).Add(element);
            }

            foreach (GraphicalDelegationPort element in originalObject.DelegationPorts)
            {
                ((DelegationPortCollection)this.DelegationPorts).Add(element);
            }

            // Connections are added last, after the components and delegation ports whose ports
            // they join.
            foreach (GraphicalPortConnection element in originalObject.PortConnections)
            {
                ((ConnectionCollection)this.PortConnections).Add(element);
            }
        }

        /// <summary>
        /// Resolves the composition type: the owner when it is one, otherwise the entity type
        /// reached through the value diagram's context.
        /// </summary>
        private torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType GetCompositionType()
        {
            if (this.Owner is torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType)
            {
                return (torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType)this.Owner;
            }
            else
            {
                // This branch casts this instance to a composition value diagram and follows
                // context, then entity part target, then entity type;
                // InternalCheckGetCompositionType checks the same chain step by step.
                return ((GraphicalCompositionValueDiagram)this).CompositionValueContext.CompositionEntityPartTarget.CompositionEntityType;
            }
        }

        #endregion

        #region Methods
        
        public override torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase ContainedEntity
        {
            get
            {
                // The check runs first with error-provider handling so an unreachable composition
                // type is reported, yet the getter still returns CompositionType.
                CheckGetContainedEntity(ErrorHandlingEnum.ErrorProvider);
                return this.CompositionType;
            }
        }

        public override bool CheckGetContainedEntity(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;

            // The diagram's contained entity is its composition type, so a failure to reach it is
            // reported as a contained technical entity that is no longer alive.
            if (!this.CheckGetCompositionType(messages))
            {
                success &= this.DoErrorHandlingGetter("ContainedEntity",  // $NON-NLS-1$
                    DiagramsResources.ContainedTechnicalEntityNotAliveErrorProviderString, null, errorHandling, messages);
            }

            return success;
        }

        /// <summary>
        /// This method returns if this diagram is faulty.
        /// </summary>
        public override bool IsFaulty
        {
            get
            {
                bool result = false;

                // Faulty when CompositionType is null or its check fails; the null test comes
                // first, so the check is skipped when it is null.
                if (this.CompositionType == null || !CheckGetCompositionType())
                {
                    result = true;
                }

                return result;
            }
        }

        /// <summary>
        /// This method returns if the object or its owner are locked for any external change.
        /// If an object is locked, it cannot be changed or removed and it is not possible to
        /// add new sub objects.
        /// </summary>
        public override bool IsLocked
        {
            get
            {
                // During initial synchronisation the diagram is reported unlocked, so the
                // collections can be changed even when the base class would lock them.
                if (this.initialSynchronisation)
                {
                    return false;
                }
                return base.IsLocked;
            }
        }

        /// <summary>
        /// Synchronizes with the corresponding technical entities.
        /// </summary>
        public void InitialSynchronizeWithTechnicalEntities()
        {
            // Guard so the synchronisation runs only once per instance; later calls return at
            // once.
            if (initialSynchronizationDone)
            {
                return;
            }

            this.initialSynchronizationDone = true;
            // Set before the collections are touched so IsLocked lets their changes through; it is
            // reset at the end.
            this.initialSynchronisation = true;

            (this.SoftwareComponents as SoftwareComponentCollection).InitialSynchronizeWithTechnicalEntities();
            (this.DelegationPorts as DelegationPortCollection).InitialSynchronizeWithTechnicalEntities();
            (this.PortConnections as ConnectionCollection).InitialSynchronizeWithTechnicalEntities();
            ((ConnectionCollection)this.PortConnections).CreateNewConnectionsForCompositionDiagram();
            // delete if this diagram is faulty
            if (!CheckGetContainedEntity(ErrorHandlingEnum.SilentDontThrowAndNoAssert))
            {
                // If the composition type cannot be reached after synchronising, the diagram
                // deletes itself; the silent handling means nothing is thrown or asserted.
                this.Delete();
            }
            this.initialSynchronisation = false;
        }

        /// <summary>
        /// Init used sub entities that depends Links or this Entity.
        /// </summary>
        private void Initialize()
        {
            // Each collection is created with this diagram as its owner.
            this.portConnections = new ConnectionCollection(this);
            this.softwareComponents = new SoftwareComponentCollection(this);
            this.delegationPorts = new DelegationPortCollection(this);
        }

        /// <summary>
        /// Performs some additional way to initialize this object.
        /// </summary>
        private void InternalInitialize()
        {
            // Synchronises only when the composition type resolves and this is not a temporary
            // entity; otherwise the collections are left as they are.
            if (CheckGetCompositionType() && !CreateTempEntity)
            {
                ((ConnectionCollection)this.PortConnections).SynchronizeWithTechnicalEntity();
                ((SoftwareComponentCollection)this.SoftwareComponents).SynchronizeWithTechnicalEntity();
                ((DelegationPortCollection)this.DelegationPorts).SynchronizeWithTechnicalEntity();
            }
        }

        /// <summary>
        /// Performs a deletion of this object on persistence layer.
        /// </summary>
        public override void Delete()
        {
            // Same condition as InternalInitialize; the collections are unsynchronised before
            // base.Delete removes the diagram itself.
            if (CheckGetCompositionType() && !CreateTempEntity)
            {
                ((ConnectionCollection)this.PortConnections).UnsynchronizeWithTechnicalEntity();
                ((SoftwareComponentCollection)this.SoftwareComponents).UnsynchronizeWithTechnicalEntity();
                ((DelegationPortCollection)this.DelegationPorts).UnsynchronizeWithTechnicalEntity();
            }

            base.Delete();
        }

        internal bool InternalCheckGetCompositionType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Owner being a composition type is enough; otherwise the value-diagram chain is
            // checked one link at a time.
            bool  success = true;

            if (this.Owner is torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType)
            {
                success = true;
            }
            else
            {
                // Any other owner is only acceptable for a composition value diagram; each later
                // step runs only while success is still true, so the casts and the chained
                // navigation are reached only after the earlier link passed.
                if (!(this is GraphicalCompositionValueDiagram))
                {
                    success &= this.DoErrorHandlingGetter("CompositionType", DiagramsResources.OwnerMustNotBeNullErrorProviderString, null, errorHandling, messages);
                }
                // Checks run in order: context, entity part link, its target, then the entity
                // type; every failure is reported with the same owner message.
                if (success && ((GraphicalCompositionValueDiagram)this).CompositionValueContext == null)
                {
                    success &= this.DoErrorHandlingGetter("CompositionType", DiagramsResources.OwnerMustNotBeNullErrorProviderString, null, errorHandling, messages);
                }
                if (success && !((GraphicalCompositionValueDiagram)this).CompositionValueContext.CompositionEntityPart.CheckGetTarget())
                {
                    success &= this.DoErrorHandlingGetter("CompositionType", DiagramsResources.OwnerMustNotBeNullErrorProviderString, null, errorHandling, messages);
                }
                if (success && ((GraphicalCompositionValueDiagram)this).CompositionValueContext.CompositionEntityPart.Target == null)
                {
                    success &= this.DoErrorHandlingGetter("CompositionType", DiagramsResources.OwnerMustNotBeNullErrorProviderString, null, errorHandling, messages);
                }
                if (success && !((GraphicalCompositionValueDiagram)this).CompositionValueContext.CompositionEntityPartTarget.CheckGetCompositionEntityType())
                {
                    success &= this.DoErrorHandlingGetter("CompositionType", DiagramsResources.OwnerMustNotBeNullErrorProviderString, null, errorHandling, messages);
                }
            }
            return success;
        }

        /// <summary>
        /// Because composition diagrams could not be copied paste operation is done by link.
        /// </summary>
        /// <param name="selection">elements to copy.</param>
        /// <param name="offset"> the delta to the point where to paste is requested.</param>
        /// <returns>new GraphicalDiagramElements</returns>
        public List<IIdentifiable> PasteSelectionAsLink(List<IIdentifiable> selection, PointF offset)
        {
            List<IIdentifiable> newElements = new List<IIdentifiable>();
            // The check runs with no error handling; on failure an empty list is returned and
            // nothing is pasted.
            if (CheckPasteSelectionAsLink(selection, offset, ErrorHandlingEnum.None))
            {
                // Order selection by its element creation order in owner diagram
                selection.Sort(new DiagramObjectComparer());
                // copy elements
                newElements = GraphicalDiagram.CopyEntities(selection, offset, true, true);
                // The copies get their links to the technical entities restored before AddCopy
                // persists them, so they are in place when the copies are added.
                RestoreOldLinksToTechnicalEntities(newElements);
                // persist all
                AddCopy(newElements, false);
            }

            return newElements;
        }

        #endregion 
    }
}
