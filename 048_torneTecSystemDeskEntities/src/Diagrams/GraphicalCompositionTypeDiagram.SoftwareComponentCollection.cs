/*
 * Keeps the graphical components of a composition-type diagram in step with the composition type's
 * four model lists: atomic parts, compositions, adapters and selectors. The public Check methods
 * validate an add, delete or remove and report each failure through DoErrorHandlingMethodCheck, as
 * the given error-handling mode directs. Delete and Remove call their check in exception mode,
 * then disconnect ports, take the entry out of the collection and out of its boundary. Changes
 * made to the model lists from elsewhere arrive through four ListChanged handlers, which find the
 * matching graphical entry and delete it. Any lookup also purges entries whose part reference has
 * become empty.
 */
namespace torneTec.SystemDesk.Entities.Diagrams {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;

    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.Diagrams.Exceptions;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.Properties.DiagramsProperties;
    using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

    public partial class GraphicalCompositionTypeDiagram : GraphicalDiagram, IGraphicalCompositionDiagram {

        public partial class SoftwareComponentCollection : EntityList<GraphicalComponent>, IReadOnlySoftwareComponentCollection {

            #region Public Methods

            /// <summary>
            /// Checks whether the provided selector-component can be added to the diagram.
            /// </summary>
            /// <param name="component">The selector-component.</param>
            /// <param name="position">The position; negative coordinates produce an error.</param>
            /// <param name="errorHandling">The error handling.</param>
            /// <param name="messages">The messages.</param>
            public bool CheckAddSelector(SelectorSoftwareComponentPart component,
                PointF position, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
                // Rejects a null component before any other check reads it.
                DoAssert.IfArgumentNull(component, "component");
                bool retval = true;

                // Because retval is still true here, the writeability check always runs. The later
                // checks use &= without short-circuiting, so each failing check adds its own
                // message instead of stopping at the first.
                retval = retval && GraphicalCompositionDiagram.CheckIsWriteable(errorHandling, messages);

                // PointF.Empty, which is (0,0), is read as "no position given" and skips the
                // coordinate test. For example, (-5, 10) reports the negative-coordinate error,
                // while (0,0) is never tested.
                if (position != PointF.Empty) {
                    if (position.X < 0 || position.Y < 0) {

                        retval&= DoErrorHandlingMethodCheck(DiagramsResources.NegativePositionCoordinatesErrorProviderString,
                            errorHandling, messages);
                    }
                }

                // ShowsSoftwareComponent goes through FindGraphicalSoftwareComponent. That lookup
                // also deletes entries whose part reference is empty, so this check can shrink the
                // collection as a side effect.
                if (ShowsSoftwareComponent(component)) {
                    retval &= DoErrorHandlingMethodCheck(
                        DiagramsResources.ComponentAlreadyShownInDiagramErrorProviderString,
                        errorHandling, messages);
                }
                return retval;
            }

            /// <summary>
            /// Adds a copy of the provided graphical component to the collection.
            /// </summary>
            /// <param name="graphicalComponent">The graphical component copy.</param>
            /// <param name="offset">The offset.</param>
            public GraphicalComponent AddComponentCopy(GraphicalComponent graphicalComponent, PointF offset) {
                // Rejects a null source component before its part reference is read.
                DoAssert.IfArgumentNull(graphicalComponent, "graphicalComponent");

                GraphicalComponent retval = null;
                // A copy is made only when the source has a part reference whose target resolves.
                // The throwaway message array hides why resolution failed, and the method then
                // returns null without adding anything.
                if (graphicalComponent.SoftwareComponentPart != null &&
                    graphicalComponent.SoftwareComponentPart.CheckGetTarget(new EntityMessageContainer[] { })) {

                    // A duplicate throws ElementAlreadyInDiagramException here. CheckAddSelector,
                    // by contrast, only reports the same condition through the error-handling
                    // mode.
                    if (ShowsSoftwareComponent(graphicalComponent.SoftwareComponentPartTarget)) {
                        throw new ElementAlreadyInDiagramException("Software-component already exists in this composition-diagram.");
                    }

                    // Picks the copy constructor that matches the runtime subtype and passes the
                    // offset to each one. Any subtype other than these four leaves retval null, so
                    // nothing is added.
                    if (graphicalComponent is GraphicalAtomicComponent) {
                        retval = new GraphicalAtomicComponent(graphicalComponent as GraphicalAtomicComponent, offset, true);
                    } else if(graphicalComponent is GraphicalComposition) {
                        retval = new GraphicalComposition(graphicalComponent as GraphicalComposition, offset, true);
                    } else if (graphicalComponent is GraphicalAdapter) {
                        retval = new GraphicalAdapter(graphicalComponent as GraphicalAdapter, offset, true);
                    } else if(graphicalComponent is GraphicalSelector) {
                        retval = new GraphicalSelector(graphicalComponent as GraphicalSelector, offset, true);
                    }

                    if (retval != null) {
                        // The copy is bound to this collection's diagram before the boundary
                        // update and before Add. That way both steps work on a component that
                        // already belongs to this diagram.
                        retval.CompositionDiagram = GraphicalCompositionDiagram;
                        GraphicalCompositionDiagram.UpdateParentBoundary(retval);
                        
                        Add(retval);
                    }
                }

                // Returns null when the source part could not be resolved or its subtype is not
                // handled. Otherwise it returns the copy that now sits in the collection.
                return retval;
            }

            /// <summary>
            /// Deletes the graphical software component.
            /// </summary>
            /// <param name="graphicalComponent">The graphical component.</param>
            public bool DeleteSoftwareComponent(GraphicalComponent graphicalComponent) {
                // Stays false when the check below returns false, and in that case nothing is
                // changed.
                bool retval = false;

                // The check runs in exception mode, so failures are meant to surface from inside
                // it and are not collected.
                if (CheckDeleteSoftwareComponent(graphicalComponent, ErrorHandlingEnum.Exception, new EntityMessageContainer[] { })) {
                    // DisconnectPorts is called with true here, while RemoveSoftwareComponent
                    // passes false. Each later step runs only if every earlier step succeeded.
                    retval = graphicalComponent.DisconnectPorts(true);

                    // Only a component with a non-empty boundary reference is taken out of that
                    // boundary's element list.
                    if (retval && !graphicalComponent.Boundary.IsEmpty) {
                        retval &= graphicalComponent.BoundaryTarget.BoundaryElements.Remove(graphicalComponent);
                    }

                    if (retval) {
                        // The && short-circuits, so text notices are removed only after the entry
                        // has actually left the collection.
                        retval &= Remove(graphicalComponent) && graphicalComponent.RemoveTextNotices();
                    }
                    
                    // The model part is removed only when the diagram has a composition type.
                    // Around each removal the matching ListChanged handler is detached and then
                    // re-attached. This keeps this collection's own handler from trying to delete
                    // the graphical entry that was already removed above. Note that retval is
                    // overwritten, not combined, by the model removal result.
                    if (retval && GraphicalCompositionDiagram.CompositionType != null) {
                        if (graphicalComponent is GraphicalAtomicComponent) {
                            GraphicalCompositionDiagram.CompositionType.AtomicSoftwareComponents.ListChanged -= AtomicSoftwareComponentsListChangedEventHandler;
                            // The target is cast to the part type of the list it is removed from.
                            // A graphical subtype paired with a different part type would throw
                            // InvalidCastException here.
                            retval = GraphicalCompositionDiagram.CompositionType.AtomicSoftwareComponents.Remove((AtomicSoftwareComponentPart)graphicalComponent.SoftwareComponentPart.Target);
                            GraphicalCompositionDiagram.CompositionType.AtomicSoftwareComponents.ListChanged += AtomicSoftwareComponentsListChangedEventHandler;
                        } else if (graphicalComponent is GraphicalComposition) {
                            GraphicalCompositionDiagram.CompositionType.Compositions.ListChanged -= CompositionsListChangedEventHandler;
                            retval = GraphicalCompositionDiagram.CompositionType.Compositions.Remove((CompositionPart)graphicalComponent.SoftwareComponentPart.Target);
                            GraphicalCompositionDiagram.CompositionType.Compositions.ListChanged += CompositionsListChangedEventHandler;
                        } else if (graphicalComponent is GraphicalAdapter) {
                            GraphicalCompositionDiagram.CompositionType.AdapterSoftwareComponents.ListChanged -= AdapterComponentsListChangedEventHandler;
                            retval = GraphicalCompositionDiagram.CompositionType.AdapterSoftwareComponents.Remove((AdapterSoftwareComponentPart)graphicalComponent.SoftwareComponentPart.Target);
                            GraphicalCompositionDiagram.CompositionType.AdapterSoftwareComponents.ListChanged += AdapterComponentsListChangedEventHandler;
                        } else if (graphicalComponent is GraphicalSelector) {
                            GraphicalCompositionDiagram.CompositionType.SelectorSoftwareComponents.ListChanged -= SelectorComponentsListChangedEventHandler;
                            retval = GraphicalCompositionDiagram.CompositionType.SelectorSoftwareComponents.Remove((SelectorSoftwareComponentPart)graphicalComponent.SoftwareComponentPart.Target);
                            GraphicalCompositionDiagram.CompositionType.SelectorSoftwareComponents.ListChanged += SelectorComponentsListChangedEventHandler;
                        }
                    }
                }

                return retval;
            }

            /// <summary>
            /// Checks the deletion of the GraphicalComponent.
            /// </summary>
            /// <param name="graphicalComponent">The graphical component</param>
            /// <param name="errorHandling">The error handling.</param>
            /// <param name="messages">The messages.</param>
            public bool CheckDeleteSoftwareComponent(GraphicalComponent graphicalComponent,
                ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
                // Rejects a null component before any check reads its references.
                DoAssert.IfArgumentNull(graphicalComponent, "graphicalComponent");

                bool retval = true;

                retval = retval && GraphicalCompositionDiagram.CheckIsWriteable(errorHandling, messages);

                // The part's target must resolve, because the type-specific checks below cast and
                // pass SoftwareComponentPart.Target.
                if (!graphicalComponent.SoftwareComponentPart.CheckGetTarget(new EntityMessageContainer[] { })) {
                    retval &= DoErrorHandlingMethodCheck(
                        DiagramsResources.ComponentObjectReferenceNotAvailableErrorProviderString,
                        errorHandling, messages);
                }

                // The type-specific checks run only when the earlier checks passed. Each one first
                // asks whether the composition type's list can be obtained, and only then whether
                // that list allows removing this part. Both receive the messages but not the
                // error-handling mode.
                if (retval) {
                    if(graphicalComponent is GraphicalAtomicComponent) {
                        retval &= GraphicalCompositionDiagram.CompositionType.CheckGetAtomicSoftwareComponents(messages);
                        if (retval) {
                            retval &= GraphicalCompositionDiagram.CompositionType.AtomicSoftwareComponents.CheckRemove((AtomicSoftwareComponentPart)graphicalComponent.SoftwareComponentPart.Target, messages);
                        }
                    } else if (graphicalComponent is GraphicalComposition) {
                        retval &= GraphicalCompositionDiagram.CompositionType.CheckGetCompositions(messages);
                        if (retval) {
                            retval &= GraphicalCompositionDiagram.CompositionType.Compositions.CheckRemove((CompositionPart)graphicalComponent.SoftwareComponentPart.Target, messages);
                        }
                    } else if (graphicalComponent is GraphicalAdapter) {
                        retval &= GraphicalCompositionDiagram.CompositionType.CheckGetAdapterComponents(messages);
                        if (retval) {
                            retval &= GraphicalCompositionDiagram.CompositionType.AdapterSoftwareComponents.CheckRemove((AdapterSoftwareComponentPart)graphicalComponent.SoftwareComponentPart.Target, messages);
                        }
                    } else if (graphicalComponent is GraphicalSelector) {
                        retval &= GraphicalCompositionDiagram.CompositionType.CheckGetSelectorSoftwareComponents(messages);
                        if (retval) {
                            retval &= GraphicalCompositionDiagram.CompositionType.SelectorSoftwareComponents.CheckRemove((SelectorSoftwareComponentPart)graphicalComponent.SoftwareComponentPart.Target, messages);
                        }
                    }
                }

                // The boundary check runs whatever the earlier result was, so its message is still
                // reported. A set but unresolvable boundary would otherwise make the later removal
                // from BoundaryTarget fail.
                if (!graphicalComponent.Boundary.IsEmpty
                    && !graphicalComponent.Boundary.CheckGetTarget(new EntityMessageContainer[] { })) {
                    retval &= DoErrorHandlingMethodCheck(DiagramsResources.BoundaryObjectReferenceNotAliveErrorProviderString,
                        errorHandling, messages);
                }

                // Value diagrams add a library-relevance check. It runs only when every other
                // check passed, because of the short-circuiting &&.
                if (GraphicalCompositionDiagram is GraphicalCompositionValueDiagram) {
                    retval = retval && ((GraphicalCompositionValueDiagram)GraphicalCompositionDiagram).CheckLibraryRelevance(errorHandling, messages);
                }

                return retval;
            }

            #endregion

            #region Private Methods

            /// <summary>
            /// Handles only an EntityList of SoftwareComponentPart. Any other enumerable, or null,
            /// returns false, so handlers that keep this result report a synchronization error.
            /// </summary>
            private bool DeleteSoftwareComponents(IEnumerable enumerable) {
                bool retval = false;
                if (enumerable as EntityList<SoftwareComponentPart> is EntityList<SoftwareComponentPart>) {
                    retval = true;
                    EntityList<SoftwareComponentPart> list = enumerable as EntityList<SoftwareComponentPart>;
                    // After the first failed deletion, retval stays false and the remaining parts
                    // are skipped, though the loop still walks them.
                    foreach (SoftwareComponentPart elem in list) {
                        if (retval) {
                            // Parts with no graphical entry give null from the lookup.
                            // DeleteGraphicalSoftwareComponent treats null as success, so parts
                            // that are not shown do not fail the batch.
                            retval &= DeleteGraphicalSoftwareComponent(FindGraphicalSoftwareComponent(elem));
                        }
                    }
                }
                return retval;
            }

            /// <summary>
            /// Removes only the graphical side and never touches the composition type's lists. That
            /// lets the ListChanged handlers call it after the model has already changed. A null
            /// component counts as success.
            /// </summary>
            private bool DeleteGraphicalSoftwareComponent(GraphicalComponent graphicalComponent) {
                bool retval = true;

                if (graphicalComponent != null) {
                    // The three steps are combined with &= and not short-circuited, so notices,
                    // ports and the collection slot are each attempted even if an earlier step
                    // fails.
                    retval = graphicalComponent.RemoveTextNotices();
                    retval &= graphicalComponent.DisconnectPorts(true);
                    retval &= Remove(graphicalComponent);

                    // Boundary removal needs the earlier steps to have succeeded and the boundary
                    // target to resolve. An empty or dead boundary is skipped silently here;
                    // RemoveSoftwareComponent, by contrast, tests IsEmpty.
                    if (retval && graphicalComponent.Boundary.CheckGetTarget(new EntityMessageContainer[] { })) {
                        retval &= graphicalComponent.BoundaryTarget.BoundaryElements.Remove(graphicalComponent);
                    }
                }

                return retval;
            }

            #endregion

            #region Internal Methods

            #region Checks

            /// <summary>
            /// Removes a graphical software component but does not delete the underlying object reference part (if any).
            /// </summary>
            /// <param name="graphicalComponent">The graphical component.</param>
            public bool RemoveSoftwareComponent(GraphicalComponent graphicalComponent) {
                // Takes the graphical entry out of the diagram but leaves the model part in the
                // composition type. Ports are disconnected with false, unlike the delete path.
                bool retval = true;

                if (CheckRemoveSoftwareComponent(graphicalComponent, ErrorHandlingEnum.Exception, new EntityMessageContainer[] { })) {
                    // Remove runs even when disconnecting fails, because &= evaluates both sides;
                    // the combined result gates the cleanup below.
                    retval = graphicalComponent.DisconnectPorts(false);
                    retval &= Remove(graphicalComponent);

                    // Text notices and boundary membership are cleaned up only when both the
                    // disconnect and the removal succeeded.
                    if (retval) {
                        retval &= graphicalComponent.RemoveTextNotices();
                        if (!graphicalComponent.Boundary.IsEmpty) {
                            retval &= graphicalComponent.BoundaryTarget.BoundaryElements.Remove(graphicalComponent);
                        }
                    }
                }

                return retval;
            }

            /// <summary>
            /// Determines whether a graphical software component can be removed.
            /// </summary>
            /// <param name="graphicalComponent">The graphical component.</param>
            /// <param name="errorHandling">The error handling.</param>
            /// <param name="messages">The messages.</param>
            public bool CheckRemoveSoftwareComponent(GraphicalComponent graphicalComponent,
                ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
                // Rejects a null component before its boundary is read.
                DoAssert.IfArgumentNull(graphicalComponent, "graphicalComponent");

                bool retval = true;

                // Unlike the delete check, no part or composition-type test is made, because this
                // path leaves the model part untouched.
                retval = retval && GraphicalCompositionDiagram.CheckIsWriteable(errorHandling, messages);

                // A boundary that is set but cannot be resolved would make the later
                // BoundaryTarget removal fail, so it is reported here.
                if (!graphicalComponent.Boundary.IsEmpty && !graphicalComponent.Boundary.CheckGetTarget(new EntityMessageContainer[] { })) {
                    retval &= DoErrorHandlingMethodCheck(DiagramsResources.BoundaryObjectReferenceNotAliveErrorProviderString,
                        errorHandling, messages);
                }

                return retval;
            }

            #endregion

            #endregion

            #region Internal Methods
            
            /// <summary>
            /// Asks the owning diagram to connect each assembly port of the component. A null
            /// component or a null port list does nothing. The diagram is read through the field
            /// directly.
            /// </summary>
            internal void ConnectAssemblyPorts(GraphicalComponent graphicalComponent) {
                if (graphicalComponent != null && graphicalComponent.AssemblyPorts != null) {
                    foreach (GraphicalAssemblyPort graphicalAssemblyPort in graphicalComponent.AssemblyPorts) {
                        graphicalCompositionDiagram.ConnectAssemblyPort(graphicalComponent, graphicalAssemblyPort);
                    }
                }
            }

            #endregion

            #region Public Method

            /// <summary>
            /// Finds a graphical software component by the provided external software component.
            /// </summary>
            /// <param name="softwareComponentPart">The software component object.</param>
            /// <returns>GraphicalComponent</returns>
            public GraphicalComponent FindGraphicalSoftwareComponent(SoftwareComponentPart softwareComponentPart) {
                // Scans the whole collection with no early exit. If several entries match, the
                // last one wins. Entries with an empty part reference are only collected during
                // the scan, because deleting from this collection inside its own foreach would
                // break the enumeration.
                List<GraphicalComponent> elementsToDelete = new List<GraphicalComponent>();
                GraphicalComponent retval = null;
                foreach (GraphicalComponent graphicalComponent in this) {

                    if (graphicalComponent.SoftwareComponentPart.IsEmpty) {
                        elementsToDelete.Add(graphicalComponent);
                    }

                    // Every entry is compared against the given part, including entries that were
                    // just marked as empty.
                    if (graphicalComponent.SoftwareComponentPart.EqualsTarget(softwareComponentPart)) {
                        retval = graphicalComponent;
                    }
                }

                //remove these elements due to consistency
                foreach (GraphicalComponent elem in elementsToDelete) {
                    // Stale entries are deleted after the scan. Their results are ignored, so a
                    // failed purge leaves the entry in place without any error.
                    DeleteGraphicalSoftwareComponent(elem);
                }

                return retval;
            }

            /// <summary>
            /// Determines whether a software component is available in this instance list.
            /// </summary>
            /// <param name="softwareComponentPart">The software component part.</param>
            /// <returns>
            /// 	<c>true</c> if the specified part is shown; otherwise, <c>false</c>.
            /// </returns>
            public bool ShowsSoftwareComponent(SoftwareComponentPart softwareComponentPart) {
                // Because it goes through the lookup, this test can delete stale entries as a side
                // effect.
                return FindGraphicalSoftwareComponent(softwareComponentPart) != null;
            }



            /// <summary>
            /// Event handler for notifaction when the list of AtomicSoftwareComponents changed.
            /// </summary>
            /// <param name="sender">The sender.</param>
            /// <param name="lce">The <see cref="ListChangedEventArgs"/> instance containing the
            /// event data.</param>
            private void AtomicSoftwareComponentsListChanged(object sender, ListChangedEventArgs lce) {
                // retval is assigned only for replace and move-outside events. Failures while
                // handling EntitiesRemoved or EntityRemoved are therefore ignored, while the
                // others raise EntitySychronizationException below. The as cast expects the args
                // to be EntityListChangedEventArgs.
                bool retval = true;
                EntityListChangedEventArgs eLce = lce as EntityListChangedEventArgs;
                switch (eLce.EntityListChangedType) {
                    case EntityListChangedType.Clear:                    
                        // Clearing the atomic list calls this collection's own Clear. That deletes
                        // every graphical entry, including compositions, adapters and selectors,
                        // and raises a Cleared notification.
                        this.Clear();
                        break;
                    case EntityListChangedType.EntitiesRemoved:
                            DeleteSoftwareComponents(eLce.RemovedEntityList);                    
                        break;
                    case EntityListChangedType.EntitiesReplaced:
                        retval = DeleteSoftwareComponents(eLce.RemovedEntityList);
                        break;
                    case EntityListChangedType.EntityRemoved:
                        // The removed entity is cast with as to the atomic part type before the
                        // lookup. The result of the deletion is discarded.
                        DeleteGraphicalSoftwareComponent(FindGraphicalSoftwareComponent(eLce.RemovedEntity as AtomicSoftwareComponentPart));
                        break;
                    case EntityListChangedType.EntityMovedOutside:
                        retval = DeleteGraphicalSoftwareComponent(FindGraphicalSoftwareComponent(eLce.RemovedEntity as AtomicSoftwareComponentPart));
                        break;
                    case EntityListChangedType.EntityReplaced:
                        retval = DeleteGraphicalSoftwareComponent(FindGraphicalSoftwareComponent(eLce.RemovedEntity as AtomicSoftwareComponentPart));
                        break;
                    // A batch move outside is accepted with no action, unlike a single move
                    // outside, which deletes the graphical entry.
                    case EntityListChangedType.EntitiesMovedOutside:                    
                        break;
                }
                // Any tracked failure is turned into a synchronization exception and raised from
                // the handler to whoever changed the model list.
                if (!retval) {
                    throw new EntitySychronizationException("An error occurred during synchronization " +
                        "of technical entities and diagram entities.");
                }
            }

            /// <summary>
            /// Event handler for notifaction when the list of Compositions changed.
            /// </summary>
            /// <param name="sender">The sender.</param>
            /// <param name="lce">The <see cref="ListChangedEventArgs"/> instance containing the
            /// event data.</param>
            private void CompositionsListChanged(object sender, ListChangedEventArgs lce) {
                // Follows the same pattern as the atomic handler, except that clearing the
                // compositions list is refused with ArgumentException. Batch moves outside fall
                // through with no action.
                bool retval = true;
                EntityListChangedEventArgs eLce = lce as EntityListChangedEventArgs;
                switch (eLce.EntityListChangedType) {
                    case EntityListChangedType.Clear:
                        // Throwing here means the composition list cannot be cleared while this
                        // handler is attached.
                        throw new ArgumentException("Clear function not implemented for compositions");
                    case EntityListChangedType.EntitiesRemoved:
                        DeleteSoftwareComponents(eLce.RemovedEntityList);
                        break;
                    case EntityListChangedType.EntitiesReplaced:
                        retval = DeleteSoftwareComponents(eLce.RemovedEntityList);
                        break;
                    case EntityListChangedType.EntityRemoved:
                        // The deletion result is discarded, so a failed single removal goes
                        // unreported.
                        DeleteGraphicalSoftwareComponent(FindGraphicalSoftwareComponent(eLce.RemovedEntity as CompositionPart));
                        break;
                    case EntityListChangedType.EntityMovedOutside:
                        retval = DeleteGraphicalSoftwareComponent(FindGraphicalSoftwareComponent(eLce.RemovedEntity as CompositionPart));
                        break;
                    case EntityListChangedType.EntityReplaced:
                        retval = DeleteGraphicalSoftwareComponent(FindGraphicalSoftwareComponent(eLce.RemovedEntity as CompositionPart));
                        break;
                }
                if (!retval) {
                    throw new EntitySychronizationException("An error occurred during synchronization " +
                        "of technical entities and diagram entities.");
                }
            }

            /// <summary>
            /// Event handler for notifaction when the list of AdapterComponents changed.
            /// </summary>
            /// <param name="sender">The sender.</param>
            /// <param name="lce">The <see cref="ListChangedEventArgs"/> instance containing the
            /// event data.</param>
            private void AdapterComponentsListChanged(object sender, ListChangedEventArgs lce) {
                // Follows the same pattern for adapter parts: Clear is refused, removal failures
                // are ignored, and replace or move-outside failures throw.
                bool retval = true;
                EntityListChangedEventArgs eLce = lce as EntityListChangedEventArgs;
                switch (eLce.EntityListChangedType) {
                    case EntityListChangedType.Clear:
                        throw new ArgumentException("Clear function not implemented for adapter components");                    
                    case EntityListChangedType.EntitiesRemoved:
                        DeleteSoftwareComponents(eLce.RemovedEntityList);
                        break;
                    case EntityListChangedType.EntitiesReplaced:
                        retval = DeleteSoftwareComponents(eLce.RemovedEntityList);
                        break;
                    case EntityListChangedType.EntityRemoved:
                        // Casts the removed entity to the adapter part type; the deletion result
                        // is discarded.
                        DeleteGraphicalSoftwareComponent(FindGraphicalSoftwareComponent(eLce.RemovedEntity as AdapterSoftwareComponentPart));
                        break;
                    case EntityListChangedType.EntityMovedOutside:
                        retval = DeleteGraphicalSoftwareComponent(FindGraphicalSoftwareComponent(eLce.RemovedEntity as AdapterSoftwareComponentPart));
                        break;
                    case EntityListChangedType.EntityReplaced:
                        retval = DeleteGraphicalSoftwareComponent(FindGraphicalSoftwareComponent(eLce.RemovedEntity as AdapterSoftwareComponentPart));
                        break;
                }
                if (!retval) {
                    throw new EntitySychronizationException("An error occurred during synchronization " +
                        "of technical entities and diagram entities.");
                }
            }

            /// <summary>
            /// Event handler for notifaction when the list of selector-components changed.
            /// </summary>
            /// <param name="sender">The sender.</param>
            /// <param name="lce">The <see cref="ListChangedEventArgs"/> instance containing the
            /// event data.</param>
            private void SelectorComponentsListChanged(object sender, ListChangedEventArgs lce) {
                // Follows the same pattern for selector parts: Clear is refused, removal failures
                // are ignored, and replace or move-outside failures throw.
                bool retval = true;
                EntityListChangedEventArgs eLce = lce as EntityListChangedEventArgs;
                switch (eLce.EntityListChangedType) {
                    case EntityListChangedType.Clear:                  
                           throw new ArgumentException("Clear function not implemented for selector components");                    
                    case EntityListChangedType.EntitiesRemoved:
                        DeleteSoftwareComponents(eLce.RemovedEntityList);
                        break;
                    case EntityListChangedType.EntitiesReplaced:
                        retval = DeleteSoftwareComponents(eLce.RemovedEntityList);
                        break;
                    case EntityListChangedType.EntityRemoved:
                        // Casts the removed entity to the selector part type; the deletion result
                        // is discarded.
                        DeleteGraphicalSoftwareComponent(FindGraphicalSoftwareComponent(eLce.RemovedEntity as SelectorSoftwareComponentPart));
                        break;
                    case EntityListChangedType.EntityMovedOutside:
                        retval = DeleteGraphicalSoftwareComponent(FindGraphicalSoftwareComponent(eLce.RemovedEntity as SelectorSoftwareComponentPart));
                        break;
                    case EntityListChangedType.EntityReplaced:
                        retval = DeleteGraphicalSoftwareComponent(FindGraphicalSoftwareComponent(eLce.RemovedEntity as SelectorSoftwareComponentPart));
                        break;
                }
                if (!retval) {
                    throw new EntitySychronizationException("An error occurred during synchronization " +
                        "of technical entities and diagram entities.");
                }
            }

            /// <summary>
            /// Takes a snapshot of the entries before deleting them, so the single Cleared
            /// notification raised at the end can carry every removed component.
            /// </summary>
            public override void Clear() {
                this.EList.GetEnumerator();
                List<GraphicalComponent> retval = new List<GraphicalComponent>(this.EList);
                // Each pass deletes the first entry through DeleteGraphicalSoftwareComponent. That
                // cleans up text notices, ports and boundary membership, not just the list slot.
                while (this.Count > 0) {                
                    this.DeleteGraphicalSoftwareComponent(this[0]);
                }
                NotifyListChanged(EntityListChangedEventArgs.Cleared(this, retval));
            }

            #endregion

            #region Private Properties

            /// <summary>
            /// Each handler delegate is created on first use and then reused, so every subscribe
            /// and unsubscribe works on one stored instance.
            /// </summary>
            private ListChangedEventHandler AdapterComponentsListChangedEventHandler {
                get {
                    if (adapterComponentsListChangedEventHandler == null)
                    {
                        adapterComponentsListChangedEventHandler = new ListChangedEventHandler(AdapterComponentsListChanged);
                    }
                    return adapterComponentsListChangedEventHandler;
                }
            }

            /// <summary>
            /// Cached the same way; DeleteSoftwareComponent detaches and re-attaches it around
            /// atomic part removals.
            /// </summary>
            private ListChangedEventHandler AtomicSoftwareComponentsListChangedEventHandler {
                get {
                    if (atomicSoftwareComponentsListChangedEventHandler == null)
                    {
                        atomicSoftwareComponentsListChangedEventHandler = new ListChangedEventHandler(AtomicSoftwareComponentsListChanged);
                    }
                    return atomicSoftwareComponentsListChangedEventHandler;
                }
            }

            /// <summary>
            /// Cached the same way, for the compositions list.
            /// </summary>
            private ListChangedEventHandler CompositionsListChangedEventHandler {
                get {
                    if (compositionsListChangedEventHandler == null)
                    {
                        compositionsListChangedEventHandler = new ListChangedEventHandler(CompositionsListChanged);
                    }
                    return compositionsListChangedEventHandler;
                }
            }

            /// <summary>
            /// Cached the same way, for the selector list.
            /// </summary>
            private ListChangedEventHandler SelectorComponentsListChangedEventHandler {
                get {
                    if (selectorComponentsListChangedEventHandler == null)
                    {
                        selectorComponentsListChangedEventHandler = new ListChangedEventHandler(SelectorComponentsListChanged);
                    }
                    return selectorComponentsListChangedEventHandler;
                }
            }

            #endregion
            #region Constructors
            /// <summary>
            /// The base constructor copies the list contents first. A deep copy then clones the
            /// owning diagram through the copy protocol, and a shallow copy uses the diagram's
            /// ShallowCopy. Any other CopyKind throws ArgumentException.
            /// </summary>
            protected SoftwareComponentCollection(SoftwareComponentCollection source,
                CopyKind copyKind, ICopyProtocol copyProtocol) :
                base(source, copyKind, copyProtocol) {
                switch (copyKind) {
                    case CopyKind.DeepCopy:
                        if (source.graphicalCompositionDiagram != null) {
                            this.graphicalCompositionDiagram = source.graphicalCompositionDiagram.DeepCopy(copyProtocol) as GraphicalCompositionTypeDiagram;
                        } else {
                            this.graphicalCompositionDiagram = null;
                        }
                        // The deep-copy initializer receives the protocol so that shared members
                        // map to copies that were already made.
                        InitializeForDeepCopy(source, copyProtocol);

                        break;
                    case CopyKind.ShallowCopy:
                        if (source.graphicalCompositionDiagram != null) {
                            this.graphicalCompositionDiagram = source.graphicalCompositionDiagram.ShallowCopy() as GraphicalCompositionTypeDiagram;
                        } else {
                            this.graphicalCompositionDiagram = null;
                        }
                        InitializeForShallowCopy(source);
                        break;
                    default:
                        string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new ArgumentException(message);
                }
            }
            #endregion

            #region Public Methods

            /// <summary>
            /// Public entry point that always uses message-based error handling.
            /// </summary>
            public bool CheckGetGraphicalCompositionDiagram(params EntityMessageContainer[] messages) {
                return this.CheckGetGraphicalCompositionDiagram(ErrorHandlingEnum.Messages, messages);
            }

            internal bool CheckGetGraphicalCompositionDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
                // ClearErrors first drops the stored errors for this property, so an earlier
                // failure does not linger once the check passes.
                if (errorHandling == ErrorHandlingEnum.ClearErrors) {
                    PropertyErrorMessages.Remove(GraphicalCompositionDiagramPropertyName);
                }
                bool retval = CheckGraphicalCompositionDiagram(errorHandling, messages);
                // The internal check runs only if the basic check passed.
                retval = retval && InternalCheckGetGraphicalCompositionDiagram(errorHandling, messages);
                return retval;
            }
            /// <summary>
            /// Wraps the internal diagram check so that more checks can be chained with &amp;&amp;.
            /// </summary>
            private bool CheckGraphicalCompositionDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
                bool retval = true;
                retval = retval && InternalCheckGraphicalCompositionDiagram(errorHandling, messages);
                return retval;
            }
            #endregion

            #region Methods of Base Classes

            /// <summary>
            /// If the protocol already holds a copy of this instance, that copy is returned. Shared
            /// or circular references therefore end up at one clone. A new copy is initialized by
            /// the OR mapper before it is returned.
            /// </summary>
            internal override object DeepCopy(ICopyProtocol copyProtocol) {
                if (copyProtocol.Contains(this)) {
                    return copyProtocol[this];
                } else {
                    SoftwareComponentCollection retval = new SoftwareComponentCollection(this, CopyKind.DeepCopy, copyProtocol);
                    retval.InitializeByORMapper();
                    return retval;
                }
            }

            #endregion
        }
    }
}
