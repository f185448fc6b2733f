/*
 * Copies and pastes assembly ports and text notices onto a graphical component, together with the
 * technical entities behind them. PasteSelection validates through CheckPasteSelection, makes
 * graphical copies, then runs CopyAndAddTechnicalEntities, and only then attaches the copies in
 * AddCopy. CopyAndAddTechnicalEntities collects each pasted port's original assembly port part,
 * interface parts and interface element parts as keys in two hashtables. CopyTechnicalEntities
 * deep-copies the port parts, fills the tables with original-to-copy pairs, and the graphical
 * copies are then redirected to those copies. CopyTechnicalEntity, DisconnectPorts and
 * MoveAssemblyPorts serve copying, disconnecting and moving the component itself.
 */
using torneTec.SystemDesk.Entities.Diagrams.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.Properties.DiagramsProperties;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;

namespace torneTec.SystemDesk.Entities.Diagrams {
    /// <summary>
    /// Organizes <see cref ="T:torneTec.SystemDesk.Entities.Diagrams.GraphicalAssemblyPort" /> objects.
    /// </summary>
    [System.Serializable]
    [NotificationDelegation("CompositionDiagram", "Owner")]
    [NotificationDelegation("SoftwareComponentType", "TechnicalEntity")]
    [NotificationDelegation("ComponentDiagram", "Owner")]
    [NotificationDelegation("SoftwareComponentPart", "TechnicalEntity")]
    public abstract partial class GraphicalComponent : torneTec.SystemDesk.Entities.Diagrams.GraphicalNodeElement, 
    torneTec.SystemDesk.Entities.Diagrams.IBoundaryElementInternal {
        
        /// <summary>
        /// Internal accessor for the subsetted Owner property CompositionDiagram.
        /// </summary>
        /// <returns>Resolved subsetted property.</returns>
        internal bool InternalCheckGetCompositionDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
            // Treats Owner as the CompositionDiagram subset and checks that it is a
            // GraphicalCompositionTypeDiagram; errorHandling decides how a mismatch is reported,
            // and the bool is the check's outcome.
            return EntityBase.CheckGetSubsettedProperty<GraphicalCompositionTypeDiagram>(this.Owner, "Owner", "CompositionDiagram", this, errorHandling, messages);
        }
        
        /// <summary>
        /// Copies the component's technical entities and creates temporary references to the copy.
        /// </summary>
        /// <param name="copyProtocol">Protocol that accounts for correct references.</param>
        /// <remarks>This class is needed for copy and paste operations, to create copies of entities
        /// that can be pasted several times.</remarks>
        internal void CopyTechnicalEntity(torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) {
            // A null protocol is replaced by a fresh DeepCopyProtocol, so the deep copy below
            // always has a protocol to record original-to-copy pairs in.
            if (copyProtocol == null) {
                copyProtocol = new torneTec.SystemDesk.Entities.EntityFoundation.Core.DeepCopyProtocol();
            }
            
            // The component part must resolve to a non-null target; otherwise nothing is changed
            // and an EntitySychronizationException is thrown at the end.
            if ((SoftwareComponentPart.CheckGetTarget() && (SoftwareComponentPartTarget != null))) {
                // The original part is stored in AuxiliaryTechnicalEntity before
                // SoftwareComponentPart is redirected to a temporary reference to the deep copy,
                // so the original stays reachable after the swap; the copy's argument is evaluated
                // before Update, so the original is what gets copied.
                AuxiliaryTechnicalEntity.Update(ObjectReference.CreateTemporaryReference(SoftwareComponentPartTarget));
                SoftwareComponentPart.Update(ObjectReference.CreateTemporaryReference((SoftwareComponentPartTarget.DeepCopyWithProtocol(copyProtocol) as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart)));
                // Runs after the reference swap, so it refreshes events on whatever
                // SoftwareComponentPartTarget resolves to now.
                SoftwareComponentPartTarget.UpdatePropertyEvents();
                // For parts not typed by a library reference, each port copies its own technical
                // entity with the same protocol, so references between the copies resolve against
                // one shared mapping.
                if ((SoftwareComponentPartTarget.EntityTypeAccess != torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.EntityTypeAccessKind.LibraryReference)) {
                    foreach (torneTec.SystemDesk.Entities.Diagrams.GraphicalAssemblyPort assemblyPort in AssemblyPorts) {
                        assemblyPort.CopyTechnicalEntity(copyProtocol);
                    }
                }
                else {
                    // For library-referenced parts, no port or interface parts are copied; each
                    // port and interface only records its current part as auxiliary entity, where
                    // that part resolves.
                    foreach (torneTec.SystemDesk.Entities.Diagrams.GraphicalAssemblyPort assemblyPort in AssemblyPorts) {
                        if ((assemblyPort.AssemblyPortPart.CheckGetTarget() 
                                    && (assemblyPort.AssemblyPortPartTarget != null))) {
                            assemblyPort.AuxiliaryTechnicalEntity.Update(ObjectReference.CreateTemporaryReference(assemblyPort.AssemblyPortPartTarget));
                        }
                        
                        foreach (torneTec.SystemDesk.Entities.Diagrams.GraphicalInterface graphicalInterface in assemblyPort.Interfaces) {
                            if ((graphicalInterface.InterfacePart.CheckGetTarget() 
                                        && (graphicalInterface.InterfacePartTarget != null))) {
                                graphicalInterface.AuxiliaryTechnicalEntity.Update(ObjectReference.CreateTemporaryReference(graphicalInterface.InterfacePartTarget));
                            }
                        }
                    }
                }
            }
            else {
                throw new EntitySychronizationException("Copy of software-component part not found");
            }
        }
        
        /// <summary>
        /// Paste operation called by drag and drop at runtime.
        /// </summary>
        /// <param name="selectedPorts">The collection of selected elements.</param>
        /// <param name="offset">The offset from original position (when using drag and drop to move the element).</param>
        /// <returns>
        /// A list of all added copies of the given collection of <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.Core.IIdentifiable" />.
        /// </returns>
        public System.Collections.Generic.List<torneTec.SystemDesk.Entities.EntityFoundation.Core.IIdentifiable> PasteSelection(System.Collections.Generic.List<torneTec.SystemDesk.Entities.EntityFoundation.Core.IIdentifiable> selectedPorts, System.Drawing.PointF offset) {
            // Starts empty, so a failed check returns an empty list rather than null.
            System.Collections.Generic.List<torneTec.SystemDesk.Entities.EntityFoundation.Core.IIdentifiable> result = new System.Collections.Generic.List<torneTec.SystemDesk.Entities.EntityFoundation.Core.IIdentifiable>();
            
            // Nothing is copied unless the full validation passes; the Error mode is passed to the
            // error-handling helper for any failing stage.
            if (this.CheckPasteSelection(selectedPorts, offset, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Error)) {
                // The order of the three steps matters: technical copies must exist before AddCopy
                // synchronizes interface elements with them.
                result = CopyGraphicalEntities(selectedPorts, offset, true);
                this.CopyAndAddTechnicalEntities(result);
                this.AddCopy(result);
            }
            
            return result;
        }
        
        /// <summary>
        /// Determines if the selected entities can be pasted into this element (if this is given as owner) of the drap and drop at runtime.
        /// </summary>
        /// <param name="selection">The selected entities.</param>
        /// <param name="offset">The offset describing which position the entities should have.</param>
        /// <param name="errorHandling">How to react on error or faultiness, as defined in <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum" />.</param>
        /// <param name="messages">Can be used to pass error handling <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer" /> objects if active error handling is active.</param>
        /// <returns>
        ///     <c>true</c> if the selected entities can be pasted; otherwise, <c>false</c>.
        /// </returns>
        public bool CheckPasteSelection(System.Collections.Generic.List<torneTec.SystemDesk.Entities.EntityFoundation.Core.IIdentifiable> selection, System.Drawing.PointF offset, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            // The flag accumulates the result; most later stages run only while it is still true,
            // so at most the first failing stage of the nested chain reports a message.
            bool check = true;
            
            // A component that is not writeable fails right away, and the faulty-owner test below
            // is then skipped.
            check = check && this.CheckIsWriteable(errorHandling, messages);
            
            // A faulty component (the message speaks of an owner without type) cannot receive a
            // paste.
            if (check && this.IsFaulty) {
                check &= EntityBase.DoErrorHandlingMethodCheck(null, String.Format(DiagramsResources.SelectionCantBePastedToOwnerWithoutTypeErrorProviderString, this), errorHandling, messages);
            }
            
            // When a software component value resolves, the library relevance check decides;
            // otherwise, a part typed by a library reference always rejects the paste with an
            // access-denied message.
            if (this.CheckGetSoftwareComponentValue(ErrorHandlingEnum.TrackError) && (this.SoftwareComponentValue != null)) {
                check = check && this.CheckLibraryRelevance(errorHandling, messages);
            }
            else if ((this.SoftwareComponentPart.CheckGetTarget(ErrorHandlingEnum.TrackError) && ((this.SoftwareComponentPartTarget != null) && (this.SoftwareComponentPartTarget.EntityTypeAccess == torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.EntityTypeAccessKind.LibraryReference)))) {
                check &= EntityBase.DoErrorHandlingMethodCheck(null, String.Format(DiagramsResources.EntityTypeAccessDeniedErrorProviderString, this), errorHandling, messages);
            }
            
            // The selection is loaded into a DiagramElementSet so the foreign-element and content
            // checks can work on it as a whole.
            DiagramElementSet diagramSet = new DiagramElementSet();
            
            // A null selection marks failure; the Count test below sits inside the check guard, so
            // it is reached only while check is still true.
            if ((selection == null)) {
                check &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionMustNotBeNullErrorProviderString, errorHandling, messages);
            }
            
            if (check) {
                // An empty selection is rejected, so PasteSelection never runs with zero elements.
                if ((selection.Count == 0)) {
                    check &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionMustNotBeEmptyErrorProviderString, errorHandling, messages);
                }
                
                if (check) {
                    foreach (torneTec.SystemDesk.Entities.EntityFoundation.Core.IIdentifiable identifiable in selection) {
                        diagramSet.Add(identifiable);
                    }
                    
                    // Elements that the set reports as foreign reject the whole selection.
                    if (diagramSet.ContainsForeignElements()) {
                        check &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionMustNotContainForeignElementsErrorProviderString, errorHandling, messages);
                    }
                    
                    if (check) {
                        // Content that cannot be copied and pasted is rejected before the
                        // per-element fault tests run.
                        if ((CheckSelectionContentForCopyAndPaste(diagramSet) == false)) {
                            check &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionCantBePastedErrorProviderString, errorHandling, messages);
                        }
                        
                        if (check) {
                            // Assembly ports whose technical side is faulty reject the paste; the
                            // message names them dead technical interfaces.
                            if ((SelectionContainsFaultyAssemblyPorts(selection) != false)) {
                                check &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionContainsDeadTechnicalInterfacesErrorProviderString, errorHandling, messages);
                            }
                            
                            if (check) {
                                // Faulty sub-elements of the selected elements are tested next,
                                // only if everything before passed.
                                if ((SelectionContainsFaultySubElements(selection) != false)) {
                                    check &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionContainsDeadTechnicalSubElementsErrorProviderString, errorHandling, messages);
                                }
                                
                                if (check) {
                                    // The last stage rejects technical entities whose library type
                                    // is missing.
                                    if ((SelectionsContainsTechnicalEntitiesWithMissingLibraryType(selection) != false)) {
                                        check &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionContainsTechnicalEntitiesWithMissingLibraryTypeErrorProviderString, errorHandling, messages);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            
            return check;
        }
        
        /// <summary>
        /// Determines if the selected entities contain identical names for SoftwareComponentParts or AssemblyPorts of the drap and drop at runtime.
        /// </summary>
        /// <param name="selection">The selected entities.</param>
        /// <param name="messages">Can be used to pass error handling <see cref="T:torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer" /> objects if active error handling is active.</param>
        /// <returns>
        ///     <c>true</c> if the selected entities to be pasted do not contain identical names; otherwise, <c>false</c>.
        /// </returns>
        public bool CheckPasteSelectionWithoutIdenticalNames(System.Collections.Generic.List<torneTec.SystemDesk.Entities.EntityFoundation.Core.IIdentifiable> selection, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            // Unlike CheckPasteSelection, name clashes here are always reported with TrackError,
            // and the result stays false once any clash or failed CheckAdd occurs.
            bool check = true;
            // aux1 holds the type this component stands for; aux2 holds the type that owns the
            // selected port's part.
            torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentType aux1;
            torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentType aux2;
            torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart assemblyPortPart;
            
            aux1 = null;
            aux2 = null;
            // Every element is cast to Identifiable; only graphical assembly ports whose part
            // resolves are examined, others are skipped.
            foreach (torneTec.SystemDesk.Entities.EntityFoundation.Core.Identifiable element in selection) {
                if (((element is torneTec.SystemDesk.Entities.Diagrams.GraphicalAssemblyPort) 
                            && ((torneTec.SystemDesk.Entities.Diagrams.GraphicalAssemblyPort)(element)).AssemblyPortPart.CheckGetTarget())) {
                    assemblyPortPart = ((torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart)(((torneTec.SystemDesk.Entities.Diagrams.GraphicalAssemblyPort)(element)).AssemblyPortPartTarget));
                    
                    // A clash is tracked once for each port that has a same-named sibling, so two
                    // ports both named "P1" with different Ids produce two messages.
                    if (this.SelectionContainsOtherPortsWithName(assemblyPortPart, selection)) {
                        check &= EntityBase.DoErrorHandlingMethodCheck(null, String.Format(SoftwareSystemsResources.ClipboardContainsSeveralInterfaceElementsWithSameNameErrorProvider, this, assemblyPortPart.Name), torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.TrackError, messages);
                    }
                    
                    // If this component is a part, its target type is the part's EntityType;
                    // otherwise the component's own type target is used.
                    if ((this.SoftwareComponentPart.CheckGetTarget() 
                                && (this.SoftwareComponentPartTarget != null))) {
                        aux1 = (this.SoftwareComponentPartTarget.EntityType as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentType);
                        // A part inside a CombinedPortCollection belongs one level higher: either
                        // directly to a component type, or to a software system whose top-level
                        // composition type is then used.
                        if ((assemblyPortPart.Owner is torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CombinedPortCollection)) {
                            if ((assemblyPortPart.Owner.Owner is torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentType)) {
                                aux2 = (assemblyPortPart.Owner.Owner as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentType);
                            }
                            else if ((assemblyPortPart.Owner.Owner is torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem)) {
                                torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem softwareSystem;
                                softwareSystem = ((torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem)(assemblyPortPart.Owner.Owner));
                                
                                if (((softwareSystem != null) 
                                            && (softwareSystem.TopLevelCompositionType != null))) {
                                    aux2 = ((torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentType)(softwareSystem.TopLevelCompositionType));
                                }
                            }
                        }
                        else {
                            // Outside a CombinedPortCollection the owner itself must be a
                            // component type, else aux2 stays null.
                            aux2 = (assemblyPortPart.Owner as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentType);
                        }
                        
                        // CheckAdd on the target type's AssemblyPorts is asked only when pasting
                        // into a different type; pasting into the same type is handled by renaming
                        // in CopyTechnicalEntities.
                        if (((aux1 != null) 
                                    && ((aux2 != null) 
                                    && (aux1 != aux2)))) {
                            check &= ((torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart>)(aux1.AssemblyPorts)).CheckAdd(assemblyPortPart, messages);
                        }
                    }
                    else if ((this.SoftwareComponentType.CheckGetTarget() 
                                && (this.SoftwareComponentTypeTarget != null))) {
                        // The type branch mirrors the part branch, with this component's own type
                        // as the target.
                        aux1 = this.SoftwareComponentTypeTarget;
                        if ((assemblyPortPart.Owner is torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CombinedPortCollection)) {
                            if ((assemblyPortPart.Owner.Owner is torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentType)) {
                                aux2 = (assemblyPortPart.Owner.Owner as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentType);
                            }
                            else if ((assemblyPortPart.Owner.Owner is torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem)) {
                                torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem softwareSystem1;
                                softwareSystem1 = ((torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem)(assemblyPortPart.Owner.Owner));
                                
                                if (((softwareSystem1 != null) 
                                            && (softwareSystem1.TopLevelCompositionType != null))) {
                                    aux2 = ((torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentType)(softwareSystem1.TopLevelCompositionType));
                                }
                            }
                        }
                        else {
                            aux2 = (assemblyPortPart.Owner as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentType);
                        }
                        
                        // Here the CheckAdd is also skipped once an earlier element has already
                        // made check false.
                        if (((check && (aux1 != null)) 
                                    && ((aux2 != null) 
                                    && (aux1 != aux2)))) {
                            check &= ((torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart>)(aux1.AssemblyPorts)).CheckAdd(assemblyPortPart, messages);
                        }
                    }
                }
            }
            
            return check;
        }
        
        /// <summary>
        /// Determines if the selected entities contain another assemblyport with name assemblyPortPart of the drap and drop at runtime.
        /// </summary>
        /// <param name="assemblyPortPart">The assemblyPortPart.</param>
        /// <param name="selection">The selected entities.</param>
        /// <returns>
        ///     <c>true</c> if the selected entities contain another assemblyPortPart instance which is not identical to assemblyPortPart; otherwise, <c>false</c>.
        /// </returns>
        public bool SelectionContainsOtherPortsWithName(torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart assemblyPortPart, System.Collections.Generic.List<torneTec.SystemDesk.Entities.EntityFoundation.Core.IIdentifiable> selection) {
            // A linear scan per call, so checking a whole selection compares every port with every
            // other one.
            foreach (torneTec.SystemDesk.Entities.EntityFoundation.Core.Identifiable element in selection) {
                if (((element is torneTec.SystemDesk.Entities.Diagrams.GraphicalAssemblyPort) 
                            && ((torneTec.SystemDesk.Entities.Diagrams.GraphicalAssemblyPort)(element)).AssemblyPortPart.CheckGetTarget())) {
                    torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart copyOfPart;
                    copyOfPart = ((torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart)(((torneTec.SystemDesk.Entities.Diagrams.GraphicalAssemblyPort)(element)).AssemblyPortPartTarget));
                    // Id inequality excludes the port itself; names are compared with ==, which is
                    // an ordinal, case-sensitive string comparison, and the first match returns
                    // true.
                    if (((copyOfPart.Id != assemblyPortPart.Id) 
                                && (copyOfPart.Name == assemblyPortPart.Name))) {
                        return true;
                    }
                }
            }
            
            return false;
        }
        
        /// <summary>
        /// Add the pasted copies to this element, including their technical counterparts. Updates TechnicalEntities and removes the port- and interfaceparts of enty that are not used by the graphical copies.
        /// </summary>
        private void AddCopy(System.Collections.Generic.List<torneTec.SystemDesk.Entities.EntityFoundation.Core.IIdentifiable> copiedEntities) {
            // Only assembly ports and text notices are attached; any other entity types in the
            // list are left untouched.
            foreach (Identifiable entity in copiedEntities) {
                if ((entity is GraphicalAssemblyPort)) {
                    GraphicalAssemblyPort port;
                    port = ((GraphicalAssemblyPort)(entity));
                    // The owner is set and the port laid out before it is added to the backing
                    // assemblyPorts field; its interfaces are laid out after it is added.
                    port.TrySetOwner(this);
                    port.LayoutAssemblyPort();
                    this.assemblyPorts.Add(port);
                    port.LayoutInterfaces(((float)(50)));
                    // Interface elements are re-synchronized with their technical interfaces
                    // according to the interface kind; other kinds of interface are left as they
                    // are.
                    foreach (GraphicalInterface graphicalInterface in port.Interfaces) {
                        if ((graphicalInterface is GraphicalClientServerInterface)) {
                            ((GraphicalInterface.InterfaceElementCollection)(graphicalInterface.InterfaceElements)).SynchronizeWithTechnicalClientServerInterfaces();
                        }
                        else if ((graphicalInterface is GraphicalSenderReceiverInterface)) {
                            ((GraphicalInterface.InterfaceElementCollection)(graphicalInterface.InterfaceElements)).SynchronizeWithTechnicalSenderReceiverInterfaces();
                        }
                        else if ((graphicalInterface is GraphicalModeSwitchInterface)) {
                            ((GraphicalInterface.InterfaceElementCollection)(graphicalInterface.InterfaceElements)).SynchronizeWithTechnicalModeSwitchInterfaces();
                        }
                    }
                }
                else if ((entity is GraphicalTextNotice)) {
                    // Text notices have no technical side, so they only get an owner and are added
                    // through the collection's AddTextNotice.
                    GraphicalTextNotice copyNotice;
                    copyNotice = ((GraphicalTextNotice)(entity));
                    copyNotice.TrySetOwner(this);
                    ((GraphicalNodeElement.TextNoticeCollection)(this.TextNotices)).AddTextNotice(copyNotice);
                }
            }
        }
        
        /// <summary>
        /// Creates copies of the technical entities that are used by this element and adds them to the map. Copies and adds the graphicalassemblyports to a hashtable that consists of the used assemblyparts (key) and its copies.
        /// </summary>
        /// <param name="paste">The collection of copied elements.</param>
        private void CopyAndAddTechnicalEntities(System.Collections.Generic.List<torneTec.SystemDesk.Entities.EntityFoundation.Core.IIdentifiable> paste) {
            // Both tables map an original technical part to its copy; values start as null and are
            // filled by CopyTechnicalEntities.
            Hashtable topLevelElements = new Hashtable();
            Hashtable subElements = new Hashtable();
            GraphicalAssemblyPort assemblyPort;
            foreach (Identifiable identifiable in paste) {
                if (((identifiable is GraphicalAssemblyPort) 
                            && ((GraphicalAssemblyPort)(identifiable)).AssemblyPortPart.CheckGetTarget())) {
                    assemblyPort = ((GraphicalAssemblyPort)(identifiable));
                    // Keys must be distinct: Hashtable.Add throws ArgumentException if two pasted
                    // ports point at the same assembly port part.
                    topLevelElements.Add(((torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart)(assemblyPort.AssemblyPortPartTarget)), null);
                    foreach (torneTec.SystemDesk.Entities.Diagrams.GraphicalInterface graphicalInterface in assemblyPort.Interfaces) {
                        // Interface parts are added without a ContainsKey test, so the same
                        // distinct-key rule applies; interface element parts are tested first, so
                        // shared element parts are allowed.
                        subElements.Add(graphicalInterface.InterfacePartTarget, null);
                        foreach (torneTec.SystemDesk.Entities.Diagrams.GraphicalInterfaceElement interfaceElement in graphicalInterface.InterfaceElements) {
                            if (!subElements.ContainsKey(interfaceElement.InterfaceElementPartTarget)) {
                                subElements.Add(interfaceElement.InterfaceElementPartTarget, null);
                            }
                        }
                    }
                }
            }
            
            // Synchronization of the graphical ports with the technical type or part is switched
            // off while the copies are added and switched on again afterwards; if neither a type
            // nor a typed part resolves, nothing is copied and the table values stay null.
            if ((this.SoftwareComponentType.CheckGetTarget() && (this.SoftwareComponentTypeTarget != null))) {
                ((GraphicalComponent.AssemblyPortCollection)(this.AssemblyPorts)).UnsynchronizeWithTechnicalEntityType();
                // Fills topLevelElements with the port copies and subElements with the copies of
                // their nested parts.
                this.CopyTechnicalEntities(topLevelElements, subElements);
                ((GraphicalComponent.AssemblyPortCollection)(this.AssemblyPorts)).SynchronizeWithTechnicalEntityType();
            }
            else if ((this.SoftwareComponentPart.CheckGetTarget() && ((this.SoftwareComponentPartTarget != null) && (this.SoftwareComponentPartTarget.SoftwareComponentEntityType != null)))) {
                ((GraphicalComponent.AssemblyPortCollection)(this.AssemblyPorts)).UnsynchronizeWithTechnicalEntityPart();
                // Same copying as the type branch, wrapped in the part-level synchronization
                // switches.
                this.CopyTechnicalEntities(topLevelElements, subElements);
                ((GraphicalComponent.AssemblyPortCollection)(this.AssemblyPorts)).SynchronizeWithTechnicalEntityPart();
            }
            
            GraphicalAssemblyPort graphicalAssemblyPort;
            foreach (Identifiable identifiable in paste) {
                if (((identifiable is GraphicalAssemblyPort) 
                            && ((GraphicalAssemblyPort)(identifiable)).AssemblyPortPart.CheckGetTarget())) {
                    graphicalAssemblyPort = ((GraphicalAssemblyPort)(identifiable));
                    
                    // Each pasted graphical port is pointed at the copy of its port part and its
                    // interfaces are synchronized with it; a port part missing from the table
                    // throws.
                    if (topLevelElements.ContainsKey(graphicalAssemblyPort.AssemblyPortPartTarget)) {
                        graphicalAssemblyPort.PortPart.Update(ObjectReference.CreateTemporaryReference((topLevelElements[graphicalAssemblyPort.AssemblyPortPartTarget] as torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortPart)));
                        ((torneTec.SystemDesk.Entities.Diagrams.GraphicalPort.InterfaceCollection)(graphicalAssemblyPort.Interfaces)).SynchronizeWithTechnicalEntity();
                    }
                    else {
                        // Raised when a pasted port's part has no entry in the table, which would
                        // leave the graphical copy tied to the original part.
                        throw new EntitySychronizationException("Copy of assembly-port part not found");
                    }
                    
                    foreach (GraphicalInterface graphicalInterface in graphicalAssemblyPort.Interfaces) {
                        // Each interface is redirected to its copied interface part; a part
                        // missing from the table throws.
                        if (subElements.ContainsKey(graphicalInterface.InterfacePartTarget)) {
                            graphicalInterface.InterfacePart.Update(ObjectReference.CreateTemporaryReference((subElements[graphicalInterface.InterfacePartTarget] as torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfacePart)));
                        }
                        else {
                            throw new EntitySychronizationException("Copy of interface part not found");
                        }
                        
                        // Interface parts that are library references keep their elements'
                        // references; only the others have every element redirected to its copy.
                        if ((graphicalInterface.InterfacePartTarget.EntityTypeAccess != torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.EntityTypeAccessKind.LibraryReference)) {
                            foreach (GraphicalInterfaceElement interfaceElement in graphicalInterface.InterfaceElements) {
                                if (subElements.ContainsKey(interfaceElement.InterfaceElementPartTarget)) {
                                    interfaceElement.InterfaceElementPart.Update(ObjectReference.CreateTemporaryReference((subElements[interfaceElement.InterfaceElementPartTarget] as torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.InterfaceElementPart)));
                                }
                                else {
                                    throw new EntitySychronizationException("Copy of interface-element part not found");
                                }
                            }
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Copies the given collection of entities.
        /// </summary>
        /// <param name="topLevelElements">The given assemblyports.</param>
        /// <param name="subElements">Their subelements.</param>
        internal void CopyTechnicalEntities(Hashtable topLevelElements, Hashtable subElements) {
            // One protocol is shared by all deep copies, so the nested parts copied along with
            // each port part can be looked up in it at the end.
            DeepCopyProtocol protocol;
            protocol = new DeepCopyProtocol();
            IList keys;
            // The keys are copied into an ArrayList because the loop writes copies back into
            // topLevelElements, and changing a Hashtable while enumerating its live Keys
            // collection breaks the enumeration.
            keys = new ArrayList(topLevelElements.Keys);
            torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentType typeToCopy;
            typeToCopy = null;
            torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentType owner;
            owner = null;
            torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart assemblyPortPart;
            torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart copy;
            foreach (object identifiable in keys) {
                if ((identifiable is torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart)) {
                    assemblyPortPart = ((torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart)(identifiable));
                    // Every key is a port part and is deep-copied; the copy replaces the null
                    // value of its key.
                    copy = (assemblyPortPart.DeepCopy(protocol) as torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart);
                    // References left unresolved by the latest copy are resolved before the next
                    // key is copied.
                    protocol.UpdateUnresolvedObjectReferences();
                    topLevelElements[assemblyPortPart] = copy;
                    if ((this.SoftwareComponentPart.CheckGetTarget() 
                                && (this.SoftwareComponentPartTarget != null))) {
                        typeToCopy = (this.SoftwareComponentPartTarget.EntityType as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentType);
                        // If the component part lives inside a composition type, a
                        // DelegationPortPart is created for the copy, given that composition type
                        // and this component's Id.
                        if ((this.SoftwareComponentPartTarget.Namespace is torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType)) {
                            new torneTec.SystemDesk.Entities.SoftwareSystems.Port.DelegationPortPart(copy, ((torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType)(this.SoftwareComponentPartTarget.Namespace)), this.Id);
                        }
                        
                        // The original's owner is found one level higher when the target type is a
                        // composition type, and at the direct owner otherwise.
                        if ((typeToCopy is torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType)) {
                            owner = (assemblyPortPart.Owner.Owner as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentType);
                        }
                        else {
                            owner = (assemblyPortPart.Owner as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentType);
                        }
                        
                        if (((typeToCopy != null) 
                                    && ((owner != null) 
                                    && (typeToCopy == owner)))) {
                            // Pasting back into the type that owns the original gives the copy a
                            // new default name derived from the original's name, so the two parts
                            // do not clash.
                            copy.Name = torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.CreateNewDefaultNameCopyCIdentifier(typeToCopy, assemblyPortPart.Name);
                        }
                        
                        ((System.Collections.Generic.ICollection<torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart>)(this.SoftwareComponentPartTarget.AssemblyPorts)).Add(copy);
                    }
                    else if ((this.SoftwareComponentType.CheckGetTarget() && (this.SoftwareComponentTypeTarget != null))) {
                        // The type branch mirrors the part branch, using this component's own
                        // type; the copy ends up in that type's AssemblyPorts.
                        typeToCopy = this.SoftwareComponentTypeTarget;
                        if ((this.SoftwareComponentTypeTarget is torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType)) {
                            // A DelegationPortPart is created for the copy only when this
                            // component's type is itself a composition type.
                            new torneTec.SystemDesk.Entities.SoftwareSystems.Port.DelegationPortPart(copy, ((torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType)(this.SoftwareComponentTypeTarget)), this.Id);
                        }
                        
                        if ((typeToCopy is torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType)) {
                            owner = (assemblyPortPart.Owner.Owner as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentType);
                        }
                        else {
                            owner = (assemblyPortPart.Owner as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentType);
                        }
                        
                        if (((typeToCopy != null) 
                                    && ((owner != null) 
                                    && (typeToCopy == owner)))) {
                            copy.Name = torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.CreateNewDefaultNameCopyCIdentifier(typeToCopy, assemblyPortPart.Name);
                        }
                        
                        ((System.Collections.Generic.ICollection<torneTec.SystemDesk.Entities.SoftwareSystems.Port.AssemblyPortPart>)(this.SoftwareComponentTypeTarget.AssemblyPorts)).Add(copy);
                    }
                }
            }
            
            // Every original in the protocol that is also a key of subElements gets its copy; keys
            // the protocol never saw keep a null value.
            foreach (object identifiable in protocol.Keys) {
                if (subElements.ContainsKey(identifiable)) {
                    subElements[identifiable] = protocol[identifiable];
                }
            }
        }
        
        /// <summary>
        /// Disconnects all <see cref="T:SystemDesk.Entities.Diagrams.Port" /> objects of this <see cref="T:SystemDesk.Entities.Diagrams.IDiagramElement" />.
        /// </summary>
        /// <param name="removeTechnicalEntity">set true if technical entity of port should be removed</param>
        internal bool DisconnectPorts(bool removeTechnicalEntity) {
            // Results are combined with AND: one failed disconnect makes the result false, but
            // every port is still processed.
            bool result = true;
            
            System.Collections.Generic.List<torneTec.SystemDesk.Entities.Diagrams.GraphicalAssemblyPort> assemblyPorts;
            // The loop runs over a snapshot, so changes DisconnectPort makes to AssemblyPorts
            // cannot disturb the enumeration.
            assemblyPorts = new System.Collections.Generic.List<torneTec.SystemDesk.Entities.Diagrams.GraphicalAssemblyPort>((System.Collections.Generic.IEnumerable<torneTec.SystemDesk.Entities.Diagrams.GraphicalAssemblyPort>)(AssemblyPorts));
            
            // Without a composition diagram nothing is disconnected and true is returned.
            if (CompositionDiagram != null) {
                foreach (torneTec.SystemDesk.Entities.Diagrams.GraphicalAssemblyPort port in assemblyPorts) {
                    result &= CompositionDiagram.DisconnectPort(port, removeTechnicalEntity);
                }
            }
            
            return result;
        }
        
        /// <summary>
        /// Moves the assembly ports.
        /// </summary>
        /// <param name="offset">The offset.</param>
        internal void MoveAssemblyPorts(System.Drawing.PointF offset) {
            // Each non-null port is shifted by the offset; a port at (10, 20) moved by (5, -3)
            // ends at (15, 17).
            if ((AssemblyPorts != null)) {
                foreach (torneTec.SystemDesk.Entities.Diagrams.GraphicalAssemblyPort port in AssemblyPorts) {
                    if ((port != null)) {
                        port.SetIndependentPosition(new System.Drawing.PointF((port.Position.X + offset.X), (port.Position.Y + offset.Y)), false, false, true, false);
                    }
                }
            }
        }
    }
}
