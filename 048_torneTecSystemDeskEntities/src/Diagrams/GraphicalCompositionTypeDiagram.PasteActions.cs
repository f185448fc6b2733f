/*
 * Validates and performs paste operations on a composition-type diagram. It checks whether a
 * selection may be pasted as a link or as new elements, and it checks a selection for clashing
 * names. For pasting as new, the copies are added to the diagram and to its CompositionType. Both
 * check methods run one chain of checks in which each step runs only while the earlier steps have
 * passed, so the first failure decides which message is reported. PasteSelectionAsNew runs its
 * check silently, copies the selection and then hands the copies to AddCopy, which adds the
 * technical parts (optional) and then the graphical symbols.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.Properties.DiagramsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using SoftwareSystemsProperties = torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

namespace torneTec.SystemDesk.Entities.Diagrams
{
	/// <summary>
	/// This class represents a GraphicalCompositionTypeDiagram
	/// </summary>
	public partial class GraphicalCompositionTypeDiagram : GraphicalDiagram, IGraphicalCompositionDiagram 
	{
        #region Pick Actions

        #region PasteAsLink

        /// <summary>
		/// Checks whether the selection can be pasted as a link.
		/// </summary>
		/// <param name="selection">Entities for the check.</param>
		/// <param name="offset">Describes the new diagram location of the pasted elements.</param>
		/// <param name="errorHandling">The error handling behaviour.</param>
		/// <param name="messages">The messages the method gets concatenated.</param>
		/// <returns>True, if the selection can be pasted as link; otherwise, false.</returns>
		public bool CheckPasteSelectionAsLink(List<IIdentifiable> selection, PointF offset, ErrorHandlingEnum errorHandling, 
            params EntityMessageContainer[] messages)
		{
			// The null test below is not gated by retVal, so a non-writeable diagram with a null
			// selection can report two messages.
			bool retVal = true;
            retVal = retVal && CheckIsWriteable(errorHandling, messages);
			// Collects the selection so that foreign elements and copy rules can be checked on the
			// set as a whole.
			DiagramElementSet checkSet = new DiagramElementSet();
			if(selection == null)
			{
				retVal &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionMustNotBeNullErrorProviderString, errorHandling, messages);
			}
			if (retVal)
			{
				if(selection.Count == 0)
				{
					retVal &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionMustNotBeEmptyErrorProviderString, errorHandling, messages);
				}
				if (retVal)
				{
					// Each element goes into the set before any content check, so
					// ContainsForeignElements sees the whole selection.
					foreach (IIdentifiable element in selection)
					{
						checkSet.Add(element);
					}
					if (checkSet.ContainsForeignElements())
					{
						retVal &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionMustNotContainForeignElementsErrorProviderString, errorHandling, messages);
					}
					if (retVal)
					{
						// Runs the general copy-and-paste rules first; the link-specific content
						// rules follow only if these pass.
						if (!CheckSelectionContentForCopyAndPaste(checkSet))
						{
							retVal &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionCantBeCopiedToTargetErrorProviderString, errorHandling, messages);
						}
						if(retVal)
						{
							// Link-specific rule: every selected component, port and connection
							// must already belong to this CompositionType and must not yet be
							// shown here.
							if (!CheckSelectionContentForPasteAsLink(selection))
							{
								retVal &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionCantBeCopiedErrorProviderString, errorHandling, messages);
							}
							if (retVal)
							{
								// The three dead-entity checks run in a fixed order, and only the
								// first one that finds a problem adds its message.
								if (SelectionContainsFaultySoftwareComponents(selection))
								{
									retVal &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionContainsDeadTechnicalSoftwareComponentsErrorProviderString, errorHandling, messages);
								}
								if (retVal)
								{
									if (SelectionContainsFaultyDelegationPorts(selection))
									{
										retVal &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionContainsDeadTechnicalDelegationPortsErrorProviderString, errorHandling, messages);
									}
									if (retVal)
									{
										if (SelectionContainsFaultySubElements(selection))
										{
											retVal &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionContainsDeadTechnicalSubElementsErrorProviderString, errorHandling, messages);
										}
									}
								}
							}
						}
					}
				}
			}


			// True only if every step in the chain passed.
			return retVal;
		}

		/// <summary>
		/// Returns false as soon as one element fails, and true otherwise. Elements that are not
		/// components, delegation ports or assembly/delegation connections, such as texts, pass
		/// unchecked. Each element must be an Identifiable, because the foreach casts it.
		/// </summary>
		private bool CheckSelectionContentForPasteAsLink(List<IIdentifiable> selection)
		{
			bool retVal = true;
			foreach (Identifiable element in selection)
			{
				if (element is GraphicalComponent)
				{
					GraphicalComponent gc = (GraphicalComponent)element;
					// A component qualifies only when its technical target resolves, is owned by
					// this CompositionType and has no symbol in SoftwareComponents yet. This is a
					// part of this composition that is not yet drawn.
					if (gc.AuxiliaryTechnicalEntity.CheckGetTarget() && gc.AuxiliaryTechnicalEntity.Target != null && ((SoftwareComponentPart)gc.AuxiliaryTechnicalEntity.Target).SoftwareComponentOwner == CompositionType &&
						!SoftwareComponents.ShowsSoftwareComponent(gc.AuxiliaryTechnicalEntity.Target as SoftwareComponentPart))
					{ 
						// This element qualifies, so the loop moves on to the next one.
						continue;
					}
					// Any other component, for example one whose part belongs to another
					// composition or is already drawn, makes the whole selection fail.
					retVal = false;
					break;
				}
				if (element is GraphicalDelegationPort)
				{
					GraphicalDelegationPort gdp = (GraphicalDelegationPort)element;
					// For delegation ports, ownership is tested one level further up: the port
					// part's Owner.Owner must be this CompositionType.
					if (gdp.AuxiliaryTechnicalEntity.CheckGetTarget() && gdp.AuxiliaryTechnicalEntity != null && ((DelegationPortPart)gdp.AuxiliaryTechnicalEntity.Target).Owner != null && 
						((DelegationPortPart)gdp.AuxiliaryTechnicalEntity.Target).Owner.Owner  == CompositionType && !DelegationPorts.ShowsDelegationPort(gdp.AuxiliaryTechnicalEntity.Target as DelegationPortPart))
					{ 
						continue;
					}	
					retVal = false;
					break;
				}
				// Port connections other than assembly or delegation connections fall through both
				// branches and are not rejected.
				if (element is GraphicalPortConnection)
				{
					if (element is GraphicalAssemblyConnection)
					{
						GraphicalAssemblyConnection gac = (GraphicalAssemblyConnection)element;
						// An assembly connection qualifies only when its target resolves, is owned
						// by this CompositionType and is not yet shown.
						if (gac.AuxiliaryConnection.CheckGetTarget() && gac.AuxiliaryConnection.Target != null && ((AssemblyConnection)gac.AuxiliaryConnection.Target).Owner == CompositionType && !PortConnections.ShowsConnection(gac.AuxiliaryConnection.Target as AssemblyConnection))
						{
							continue;
						}
						retVal = false;
						break;
					}
					else if (element is GraphicalDelegationConnection)
					{
						GraphicalDelegationConnection gdc = (GraphicalDelegationConnection)element;
						// Delegation connections follow the same rule as assembly connections.
						if (gdc.AuxiliaryConnection.CheckGetTarget() && gdc.AuxiliaryConnection.Target != null && ((DelegationConnection)gdc.AuxiliaryConnection.Target).Owner == CompositionType && !PortConnections.ShowsConnection(gdc.AuxiliaryConnection.Target as DelegationConnection))
						{
							continue;
						}
						retVal = false;
						break;
					}
				}
			}
			return retVal;
		}


		#endregion

		#region PasteAsNew

		/// <summary>
		/// Pastes the selection as new subelements.
		/// </summary>
		/// <param name="selection">Selection to pasted.</param>
		/// <param name="offset">Describes the new diagram location of the pasted elements.</param>
		/// <returns>The pasted entities.</returns>
		public override List<IIdentifiable> PasteSelectionAsNew(List<IIdentifiable> selection, PointF offset)
		{
			// If the check fails, an empty list is returned rather than null, and the diagram
			// stays unchanged.
			List<IIdentifiable> newInstance = new List<IIdentifiable>();
			// Checks with NoMessages, so a rejected paste stays silent here; callers that need the
			// reasons call CheckPasteSelectionAsNew themselves.
			if (CheckPasteSelectionAsNew(selection, offset, ErrorHandlingEnum.NoMessages))
			{
                // The copies, not the original selection, are added and returned.
                newInstance = GraphicalDiagram.CopyEntities(selection, offset, false, true);
				// Passes true so that AddCopy also adds the copied technical parts to
				// CompositionType.
				AddCopy(newInstance, true);
			}
			return newInstance;
		}

		/// <summary>
		/// Checks whether the selection can be pasted as new.
		/// </summary>
		/// <param name="selection">Selection to check.</param>
		/// <param name="offset">Describes the new diagram location of the pasted elements.</param>
		/// <param name="errorHandling">
		///     The error handling behavior to use. See <see cref="ErrorHandlingEnum"/> for further information.
		/// </param>
		/// <param name="messages">An optional collection of error handler messages to be used as parameter.</param>
		/// <returns>True, if the selection can be pasted as new; otherwise, false.</returns>
		public override bool CheckPasteSelectionAsNew(List<IIdentifiable> selection, PointF offset, ErrorHandlingEnum errorHandling, 
            params EntityMessageContainer[] messages)
		{
			// Uses the same chain as CheckPasteSelectionAsLink but without the link-only content
			// rule, and with two extra checks: library relevance (value diagrams only) and missing
			// library types.
			bool retVal = true;
            retVal = retVal && CheckIsWriteable(errorHandling, messages);
            // The library-relevance check applies only when this instance is a
            // GraphicalCompositionValueDiagram. It is combined with &&, so it is skipped once the
            // diagram is found not writeable.
            if (this is GraphicalCompositionValueDiagram)
            {
                retVal = retVal && ((GraphicalCompositionValueDiagram)this).CheckLibraryRelevance(errorHandling, messages);
            }
			DiagramElementSet checkSet = new DiagramElementSet();
			if(selection == null)
			{
				retVal &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionMustNotBeNullErrorProviderString, errorHandling, messages);
			}
			if (retVal)
			{
				if(selection.Count == 0)
				{
					retVal &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionMustNotBeEmptyErrorProviderString, errorHandling, messages);
				}
				if (retVal)
				{
					foreach (IIdentifiable element in selection)
					{
						checkSet.Add(element);
					}
					if (checkSet.ContainsForeignElements())
					{
						retVal &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionMustNotContainForeignElementsErrorProviderString, errorHandling, messages);
					}
					if (retVal)
					{
						if (!CheckSelectionContentForCopyAndPaste(checkSet))
						{
							retVal &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionCantBeCopiedToTargetErrorProviderString, errorHandling, messages);
						}
						if (retVal)
						{
							if (SelectionContainsFaultySoftwareComponents(selection))
							{
								retVal &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionContainsDeadTechnicalSoftwareComponentsErrorProviderString, errorHandling, messages);
							}
							if (retVal)
							{
								if (SelectionContainsFaultyDelegationPorts(selection))
								{
									retVal &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionContainsDeadTechnicalDelegationPortsErrorProviderString, errorHandling, messages);
								}
								if (retVal)
								{
									if (SelectionContainsFaultySubElements(selection))
									{
										retVal &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionContainsDeadTechnicalSubElementsErrorProviderString, errorHandling, messages);
									}
									if (retVal)
									{
										// This is the last check in the chain, reached only after
										// all dead-entity checks have passed.
										if (SelectionsContainsTechnicalEntitiesWithMissingLibraryType(selection))
										{
											retVal &= EntityBase.DoErrorHandlingMethodCheck(null, DiagramsResources.SelectionContainsTechnicalEntitiesWithMissingLibraryTypeErrorProviderString, errorHandling, messages);
										}
									}
								}
							}
						}
					}
				}
			}

			// True only if every step passed.
			return retVal;
		}
		#endregion


		#region Pick Actions Generic Methods and Helper Methods

        /// <summary>
        /// Checks whether the selection can be pasted. Symbols, to which in the target no technical entity is assigned, 
        /// are always insertable in the target. The task of this do check is to deteremine which symbols can be pasted, 
        /// while at the same time differing symbols in the selection are refering to entities with the same name. 
        /// </summary>
        /// <param name="selection">Selection to check.</param>
        /// <param name="messages">The messages the method gets concatenated.</param>
        /// <returns>True, if the selection can be pasted; otherwise, false.</returns>
		public bool CheckPasteSelectionWithoutIdenticalNames(List<IIdentifiable> selection, params EntityMessageContainer[] messages)
		{
			// Messages are always added with AddToBuffer, whatever the caller's error handling.
			// Elements whose technical target does not resolve are skipped and so never block the
			// paste.
			bool retVal = true;
            SoftwareComponentPart scp;
            DelegationPortPart dpp;
			// retVal carries across iterations: once it is false, later CheckAdd calls are
			// skipped, but name clashes are still checked and buffered for every element.
			foreach (Identifiable id in selection)
			{
				if (id is GraphicalComponent && ((GraphicalComponent)id).SoftwareComponentPart.CheckGetTarget())
				{
					scp = ((GraphicalComponent)id).SoftwareComponentPartTarget;
					// Example: two selected components whose parts have different Ids and are both
					// named A each report a clash, so two messages are buffered.
					if(SelectionContainsOtherSoftwareComponentsWithName(scp, selection))
					{
                        retVal &= EntityBase.DoErrorHandlingMethodCheck(null, String.Format(SoftwareSystemsProperties.SoftwareSystemsResources.ClipboardContainsSeveralInterfaceElementsWithSameNameErrorProvider, this, scp.Name), ErrorHandlingEnum.AddToBuffer, messages);
					}
					// Parts already owned by this CompositionType need no CheckAdd. Foreign parts
					// are checked against the collection that matches the symbol's subtype.
					if(retVal && CompositionType != ((GraphicalComponent)id).SoftwareComponentPartTarget.OwnerType)
					{
						if (id is GraphicalAtomicComponent)
						{
                            retVal &= CompositionType.AtomicSoftwareComponents.CheckAdd(((GraphicalAtomicComponent)id).AtomicSoftwareComponentPartTarget, messages);
						}
						else if (id is GraphicalComposition)
						{
                            retVal &= CompositionType.Compositions.CheckAdd(((GraphicalComposition)id).CompositionPartTarget, messages);
						}
						else if (id is GraphicalAdapter)
						{	
							retVal &= CompositionType.AdapterSoftwareComponents.CheckAdd(((GraphicalAdapter)id).AdapterSoftwareComponentPartTarget, messages);		
						}
						else if (id is GraphicalSelector)
						{
							retVal &= CompositionType.SelectorSoftwareComponents.CheckAdd(((GraphicalSelector)id).SelectorSoftwareComponentPartTarget, messages);
						}

					}
				}
				else if(id is GraphicalDelegationPort && (((GraphicalDelegationPort)id).DelegationPortPart.CheckGetTarget()))
				{
					dpp = ((GraphicalDelegationPort)id).DelegationPortPartTarget;
					// Same name test as for components, but only against other delegation ports in
					// the selection.
					if(SelectionContainsOtherDelegationPortsWithName(dpp, selection))
					{
                        retVal &= EntityBase.DoErrorHandlingMethodCheck(null, String.Format(SoftwareSystemsProperties.SoftwareSystemsResources.ClipboardContainsSeveralInterfaceElementsWithSameNameErrorProvider, this, dpp.Name), ErrorHandlingEnum.AddToBuffer, messages);
					}
					// Ownership is judged by the diagram that the selected port belongs to, not by
					// the port part's owner.
					if(retVal && CompositionType != ((GraphicalDelegationPort)id).CompositionDiagram.CompositionType)
					{
                        // The cast exposes CheckAdd for DelegationPortPart items on
                        // CompositionType.DelegationPorts.
                        retVal &= ((IEntityList<DelegationPortPart>)CompositionType.DelegationPorts).CheckAdd(((GraphicalDelegationPort)id).DelegationPortPartTarget, messages);
                    }
				}
			}
			return retVal;
		}

	
		/// <summary>
		/// Returns true when another selected component resolves to a part with a different Id but
		/// an equal Name. The part passed in matches itself by Id and so never counts. Names are
		/// compared with string ==, which is case-sensitive.
		/// </summary>
		private bool SelectionContainsOtherSoftwareComponentsWithName(SoftwareComponentPart softwareComponentPart, List<IIdentifiable> selection)
		{
			foreach(Identifiable element in selection)
			{
				if(element is GraphicalComponent && ((GraphicalComponent)element).SoftwareComponentPart.CheckGetTarget())
				{
                    SoftwareComponentPart scp = ((GraphicalComponent)element).SoftwareComponentPartTarget;
					if(scp.Id != softwareComponentPart.Id && scp.Name == softwareComponentPart.Name)
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Works the same way as the component version, but for delegation port parts.
		/// </summary>
		private bool SelectionContainsOtherDelegationPortsWithName(DelegationPortPart delegationPortPart, List<IIdentifiable> selection)
		{
			foreach(Identifiable element in selection)
			{
				if(element is GraphicalDelegationPort && ((GraphicalDelegationPort)element).DelegationPortPart.CheckGetTarget())
				{
					DelegationPortPart dpp = ((GraphicalDelegationPort)element).DelegationPortPartTarget;
					if(dpp.Id != delegationPortPart.Id && dpp.Name == delegationPortPart.Name)
					{
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// Adds each element to the diagram collection that matches its type, then sets this
		/// diagram as its owner. When addTechnicalEntities is true, the technical parts are added
		/// to CompositionType first. Elements of types not handled here only get their owner set.
		/// </summary>
		private void AddCopy(List<IIdentifiable> selection, bool addTechnicalEntities)
		{
			foreach (Identifiable identifiabelElement in selection)
			{
				if (identifiabelElement is GraphicalComponent)
				{
					if (addTechnicalEntities)
					{
						// The graphical component collection is unsynchronized while parts are
						// added to CompositionType and synchronized again before the symbol is
						// added. Keep this order.
						SoftwareComponentsInternal.UnsynchronizeWithTechnicalEntity();
						// A copy whose part is already owned by this CompositionType is renamed
						// with a copy default name, so it does not clash with the part it was
						// copied from.
						if (CompositionType.Equals(((GraphicalComponent)identifiabelElement).SoftwareComponentPartTarget.Owner) &&
							CompositionType.Equals(((GraphicalComponent)identifiabelElement).SoftwareComponentPartTarget.Owner))
						{
							string oldName = ((GraphicalComponent)identifiabelElement).Name;

							// Atomic components and adapters get a copy name built by the
							// CIdentifier variant; compositions and selectors get the plain
							// variant.
							if (identifiabelElement is GraphicalAtomicComponent || identifiabelElement is GraphicalAdapter)
							{
								((GraphicalComponent)identifiabelElement).Name = Namespace.CreateNewDefaultNameCopyCIdentifier(CompositionType, oldName);
							}
							else
							{
								((GraphicalComponent)identifiabelElement).Name = Namespace.CreateNewDefaultNameCopy(CompositionType, oldName);
							}
						}
						// The part goes into the CompositionType collection that matches the
						// symbol subtype; any other component subtype adds no part.
						if (identifiabelElement is GraphicalAtomicComponent)
						{
							CompositionType.AtomicSoftwareComponents.Add(((GraphicalAtomicComponent)identifiabelElement).AtomicSoftwareComponentPartTarget);
						}
						else if (identifiabelElement is GraphicalComposition)
						{
							CompositionType.Compositions.Add(((GraphicalComposition)identifiabelElement).CompositionPartTarget);
						}
						else if (identifiabelElement is GraphicalAdapter)
						{
							CompositionType.AdapterSoftwareComponents.Add(((GraphicalAdapter)identifiabelElement).AdapterSoftwareComponentPartTarget);
						}
						else if (identifiabelElement is GraphicalSelector)
						{
							CompositionType.SelectorSoftwareComponents.Add(((GraphicalSelector)identifiabelElement).SelectorSoftwareComponentPartTarget);
						}
						SoftwareComponentsInternal.SynchronizeWithTechnicalEntity();
						// After resynchronizing, the interfaces of each assembly port on the new
						// symbol are synchronized as well.
						foreach (GraphicalAssemblyPort gap in ((GraphicalComponent)identifiabelElement).AssemblyPorts)
						{
							gap.InterfacesInternal.SynchronizeWithTechnicalEntity();
						}
					}
					// The symbol is added whether or not technical parts were added, then its
					// assembly ports are connected and synchronized with their parts.
					SoftwareComponentsInternal.Add(((GraphicalComponent)identifiabelElement));
					SoftwareComponentsInternal.ConnectAssemblyPorts(((GraphicalComponent)identifiabelElement));
					GraphicalComponent gc = (GraphicalComponent)identifiabelElement;
					gc.AssemblyPortsInternal.SynchronizeWithTechnicalEntityPart();
				}
				else if (identifiabelElement is GraphicalTextElement)
				{
					// Text elements other than GraphicalText and GraphicalTextNotice are not added
					// to a collection.
					if (identifiabelElement is GraphicalText)
					{
						TextsInternal.Add((GraphicalText)identifiabelElement);
					}
					else if (identifiabelElement is GraphicalTextNotice)
					{
						TextNoticesInternal.Add((GraphicalTextNotice)identifiabelElement);
					}
				}
				else if (identifiabelElement is GraphicalDelegationPort)
				{
					if (addTechnicalEntities)
					{
						DelegationPortsInternal.UnsynchronizeWithTechnicalEntity();
						// A delegation port copies the assembly port part it corresponds to; that
						// part is what gets added to CompositionType.
						AssemblyPortPart assemblyPort = ((GraphicalDelegationPort)identifiabelElement).DelegationPortPartTarget.CorrespondingAssemblyPort.Target as AssemblyPortPart;
						// Renamed only when the assembly port's Owner.Owner is already this
						// CompositionType, which mirrors the component rename above.
						if (CompositionType.Equals(assemblyPort.Owner.Owner))
						{
							string name = assemblyPort.Name;
							assemblyPort.Name = Namespace.CreateNewDefaultNameCopyCIdentifier(CompositionType, name);
						}
						CompositionType.AssemblyPortsInternal.Add(assemblyPort);
						DelegationPortsInternal.SynchronizeWithTechnicalEntity();
					}
					// The delegation port symbol is added and connected even when no technical
					// part was added.
					DelegationPortsInternal.Add(((GraphicalDelegationPort)identifiabelElement));
					DelegationPortsInternal.ConnectDelegationPort(((GraphicalDelegationPort)identifiabelElement));
				}
				else if (identifiabelElement is GraphicalPortConnection)
				{
					// Whether the connection is already shown is read before any technical
					// connection is added in this call, so that state comes from before this
					// paste.
					bool showsCon = false;
					if (identifiabelElement is GraphicalAssemblyConnection)
					{
						showsCon = PortConnectionsInternal.ShowsConnection(((GraphicalAssemblyConnection)identifiabelElement).AssemblyConnectionTarget);
					}
					else if (identifiabelElement is GraphicalDelegationConnection)
					{
						showsCon = PortConnectionsInternal.ShowsConnection(((GraphicalDelegationConnection)identifiabelElement).DelegationConnectionTarget);
					}

					if (addTechnicalEntities)
					{
						PortConnectionsInternal.UnsynchronizeWithTechnicalEntity();
						if (identifiabelElement is GraphicalAssemblyConnection)
						{
							CompositionType.AssemblyConnections.Add(((GraphicalAssemblyConnection)identifiabelElement).AssemblyConnectionTarget);
						}
						else if (identifiabelElement is GraphicalDelegationConnection)
						{
							GraphicalDelegationConnection gdc = (GraphicalDelegationConnection)identifiabelElement;
							// Before a delegation connection is added, its delegation port end is
							// pointed at a temporary reference to this CompositionType. This
							// happens only if that end's software component resolves.
							if(gdc.DelegationConnection.CheckGetTarget() && gdc.DelegationConnectionTarget != null && gdc.DelegationConnectionTarget.DelegationPortEnd.CheckGetSoftwareComponent())
							{
								((GraphicalDelegationConnection)identifiabelElement).DelegationConnectionTarget.DelegationPortEnd.SoftwareComponent.Update(ObjectReference.CreateTemporaryReference(CompositionType));
							}
							CompositionType.DelegationConnections.Add(((GraphicalDelegationConnection)identifiabelElement).DelegationConnectionTarget);
						}
						PortConnectionsInternal.SynchronizeWithTechnicalEntity();
					}
					// A connection that was already shown gets no second symbol, and its ports are
					// not notified again.
					if (!showsCon)
					{
						PortConnectionsInternal.Add(((GraphicalPortConnection)identifiabelElement));
						if (identifiabelElement is GraphicalAssemblyConnection)
						{
							GraphicalAssemblyConnection gac = (GraphicalAssemblyConnection)identifiabelElement;
							// Each port end that resolves is told that it is now used in a
							// connection.
							if(gac.SourcePort.CheckGetTarget())
							{
								gac.SourcePortTarget.NotifyIsUsedInConnection();
							}
							if(gac.DestinationPort.CheckGetTarget())
							{
								gac.DestinationPortTarget.NotifyIsUsedInConnection();
							}
						}
						else if (identifiabelElement is GraphicalDelegationConnection)
						{
							GraphicalDelegationConnection gdc = (GraphicalDelegationConnection)identifiabelElement;
							if(gdc.AssemblyPort.CheckGetTarget())
							{
								gdc.AssemblyPortTarget.NotifyIsUsedInConnection();
							}
							if(gdc.DelegationPort.CheckGetTarget())
							{
								gdc.DelegationPortTarget.NotifyIsUsedInConnection();
							}
						}
					}
				}
				else if (identifiabelElement is GraphicalBoundary)
				{
					BoundariesInternal.Add((GraphicalBoundary)identifiabelElement);
				}
				// Runs for every element, including types that no branch above added to a
				// collection.
				identifiabelElement.TrySetOwner(this);
			}
		}


        #endregion
        #endregion
	}
}
