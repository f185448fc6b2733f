/*
 * Keeps the ARSystem's derived mapping data in step with its hardware system, software system and
 * selection lists, and clears that data when a source goes away. The list-changed handlers react
 * to ECUs, buses, communication ports, ECU configurations and internal behaviour selections being
 * added or removed. They create or drop network node mappings, bus mappings and per-ECU software
 * component mappings, and they keep the lookup dictionaries (per ECU, per atomic component, per
 * implementation or behaviour entity) consistent with the lists they index. The deletion handlers
 * call the Clear* helpers before disconnecting from the deleted system, so no mapping still refers
 * to it afterwards. Each event subscription made or dropped here is also recorded with the
 * undo/redo wrapper.
 */
namespace torneTec.SystemDesk.Entities.Systems
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using torneTec.SystemDesk.Entities.EntityFoundation;
	using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;

	// Entity ClassEntity
	public partial class ARSystem : 
		Namespace, 
		// Entity Base class members
		IPackageElement, INamedEntity, IIdentifiable, IEntityBase, ICloneableEntity, IContainsIcons,
		IEntityBaseExternal, IContainsCustomAttributes, IEntityId, IPossibleORefTarget, ISortable,
		System.IComparable,  System.IComparable<INamedEntity>, IBrowsableEntity
	{
		#region Custom InternalCode
		
		/// <summary>
		/// Adds an internal behaviour selection for an atomic component; throws on null and does
		/// nothing for a component already marked deleted. With needsUpdate true, an existing
		/// selection for the component is reused and nothing new is created or subscribed. With
		/// needsUpdate false, a new selection is always created, even if one already exists for the
		/// component.
		/// </summary>
		internal void CreateIBSelection(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue atomic, bool needsUpdate)
		{
			if (atomic == null)
			{
				throw new ArgumentNullException("atomic is null");
			}

			if (!atomic.IsDeleted)
			{
				InternalBehaviourSelection ibs = null;

				if (needsUpdate)
				{
					ibs = this.ExistInternalBehaviourSelection(atomic);
				}

				if (ibs == null)
				{
					ibs = new InternalBehaviourSelection(atomic);
					// The back-reference and the atomic reference are set before the selection is
					// added to the list, so anything indexing the list can already resolve the
					// selection's component.
					ibs.ARSystem = this;
					ibs.AtomicSoftwareComponentValue.Update(NamedObjectReference.CreateTemporaryNamedReference(atomic));
					
					this.internalBehaviourSelections.Add(ibs);

					// Subscribing lets InternalBehaviorSelectionInternalBehaviourChanged maintain
					// the per-entity lookup and the runnables whenever this selection's behaviour
					// is set or unset; the next line records the subscription with the undo/redo
					// wrapper.
					ibs.InternalBehaviourChanged += this.InternalBehaviorSelectionInternalBehaviourChangedEventHandler;
					EntityBase.UndoRedoWrapper.CreateEventRemoveCommand(this, "internalBehaviourChanged", this.InternalBehaviorSelectionInternalBehaviourChangedEventHandler);
				}
			}
		}

		/// <summary>
		/// Drops everything derived from the software system, while the per-ECU SwCompToEcuMapping
		/// objects are kept and only emptied of their software components and component types,
		/// since those mappings belong to the ECUs of the hardware side.
		/// </summary>
		private void ClearSwMappings()
		{
			this.ClearInternalBehaviorSelections();
			this.ClearImplementationSelections();

			this.dataElementMappings.Clear();

			foreach (SwCompToEcuMapping swcME in this.swMappings)
			{
				swcME.SoftwareComponentValues.Clear();
				swcME.SwcTypes.Clear();
			}
			
			this.DataElementMappingPerDataInterfaceElementValue.Clear();

			// A fresh Guid makes lastDataConnectionsComputed differ from any value it held before
			// the clear.
			this.lastDataConnectionsComputed = Guid.NewGuid();
			this.DataElementMappings.Clear();
			this.iBSelectionPerAtomic.Clear();
		}

		/// <summary>
		/// Empties the runnables and selections recorded per ECU but keeps each ECU's entry and its
		/// mapping. This only runs when the hardware system reference resolves to a HardwareSystem,
		/// and ECUs with no entry in the per-ECU dictionary are skipped.
		/// </summary>
		private void ClearRunnablesAndISelectionsInMappingAndRunnableListPerEcu()
		{
			if (this.hardwareSystem.CheckTargetAs<torneTec.SystemDesk.Entities.HardwareSystems.HardwareSystem>() && this.hardwareSystem.Target != null)
			{
				foreach (torneTec.SystemDesk.Entities.HardwareSystems.Ecu ecu in this.HardwareSystemTarget.Ecus)
				{
					if (this.MappingAndRunnableListPerEcu.ContainsKey(ecu))
					{
						this.MappingAndRunnableListPerEcu[ecu].ISelections.Clear();
						this.MappingAndRunnableListPerEcu[ecu].Runnables.Clear();						
					}
				}
			}
		}

		/// <summary>
		/// Drops everything derived from the hardware system: bus and network node mappings, the
		/// per-ECU software component mappings and their lookups. Data element mappings stay, but
		/// their connection infos are emptied at the end.
		/// </summary>
		private void ClearHwMappings()
		{
			this.communicationMapping.BusMappings.Clear();
			this.communicationMapping.NetworkNodeMappings.Clear();

			this.swMappings.Clear();

			this.BusMappingPerBus.Clear();
			this.NetworkNodeMappingPerEcuComPort.Clear();
			this.MappingPerSwc.Clear();

			this.ClearConnectionInfos();						
		}

		/// <summary>
		/// Empties the connection infos of every signal mapping while keeping the data element
		/// mappings and signal mappings themselves.
		/// </summary>
		private void ClearConnectionInfos()
		{
			foreach (DataElementMapping der in this.DataElementMappings)
			{
				foreach (FirstPortSignalMapping fPsM in der.SignalMappings)
				{
					fPsM.ConnectionInfos.Clear();
				}
			}
		}

		/// <summary>
		/// Unsets the frame part and the signal of every connection info but keeps the connection
		/// infos. Each value is only unset when the matching Check method accepts null, so a
		/// connection info that refuses null keeps its current value.
		/// </summary>
		private void ClearComMappings()
		{
			foreach (DataElementMapping der in this.DataElementMappings)
			{
				foreach (FirstPortSignalMapping fPsM in der.SignalMappings)
				{
					foreach (ConnectionInfo co in fPsM.ConnectionInfos)
					{
						if (co.CheckSetFramePart(null))
						{
							co.SetFramePart(null);
						}
						if (co.CheckSetSignal(null))
						{
							co.SetSignal(null);
						}
					}
				}
			}
		}

		/// <summary>
		/// Undoes what EcusListChanged sets up for an added ECU: lookups, event subscriptions and
		/// the ECU's mapping. Throws on a null ECU.
		/// </summary>
		private void RemoveSwCompToEcuMapping(torneTec.SystemDesk.Entities.HardwareSystems.Ecu ecu)
		{
			if (ecu == null)
			{
				throw new ArgumentNullException("ecu is null");
			}

			MappingAndRunnableList marl = this.MappingAndRunnableListPerEcu[ecu];
			SwCompToEcuMapping mappingToRemove = marl.Mapping;

			NamedObjectReferenceList objRList = new NamedObjectReferenceList(new Guid("{1D7B46AF-AE96-494f-9905-FE63F7C0F327}"));
			// The mapped components are read from the mapping before it is deleted below, so
			// MappingPerSwc can be cleaned while the mapping's data is still there.
			objRList = mappingToRemove.GetAllMappedSWCs();
			foreach (NamedObjectReference oRef in objRList)
			{
				// References that no longer resolve to a SoftwareComponentValue are skipped, since
				// they give no key to remove.
				if (oRef.CheckTargetAs<torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue>() && oRef.Target != null)
				{
					this.MappingPerSwc.Remove(oRef.GetTargetAs<torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue>());
				}
			}

			// Detaches the port and configuration handlers added in EcusListChanged, so later
			// changes to a removed ECU no longer reach this system.
			ecu.EcuComPorts.ListChanged -= EcuComPortsListEventHandler;
			EntityBase.UndoRedoWrapper.CreateEventAddCommand(this, "internalListChanged", this.EcuComPortsListEventHandler);

			ecu.EcuConfigurations.ListChanged -= new ListChangedEventHandler(this.EcuConfigurationsOfEcuListChanged);
            EntityBase.UndoRedoWrapper.CreateEventAddCommand(this, "internalListChanged", new ListChangedEventHandler(this.EcuConfigurationsOfEcuListChanged));

			// The mapping leaves swMappings before Delete is called on it, and the ECU's entry is
			// dropped last.
			this.swMappings.Remove(mappingToRemove);
			mappingToRemove.Delete();			
			this.MappingAndRunnableListPerEcu.Remove(ecu);
		}

		/// <summary>
		/// The list and its lookup are cleared together so no lookup entry points to a mapping that
		/// has left the list.
		/// </summary>
		private void ClearNetWorkNodeMappings()
		{
			this.communicationMapping.NetworkNodeMappings.Clear();
			this.NetworkNodeMappingPerEcuComPort.Clear();
		}

		/// <summary>
		/// Clears the selections and their per-entity lookup together, keeping both consistent.
		/// </summary>
		private void ClearImplementationSelections()
		{
			this.implementationSelections.Clear();
			this.ImplementationSelectionPerImplementationEntity.Clear();
		}

		/// <summary>
		/// Clears the selection list and both of its lookups (per atomic component and per
		/// behaviour entity) in one step.
		/// </summary>
		private void ClearInternalBehaviorSelections()
		{						
			this.internalBehaviourSelections.Clear();
			this.IBSelectionPerAtomic.Clear();
			this.iBSelectionPerIBEntity.Clear();
		}

		/// <summary>
		/// Clears the per-ECU mappings together with the per-ECU dictionary that holds them.
		/// </summary>
		private void ClearSwCompToEcuMappings()
		{
			this.swMappings.Clear();			
			this.MappingAndRunnableListPerEcu.Clear();			
		}

		/// <summary>
		/// Gives each communication port added to an ECU a NetworkNodeMapping in the communication
		/// mapping. The event args must be EntityListChangedEventArgs. Removal, clear and replace
		/// cases leave existing network node mappings unchanged.
		/// </summary>
		private void EcuComPortsListChanged(object sender, ListChangedEventArgs e)
		{			
			EntityListChangedEventArgs elc_ea = e as EntityListChangedEventArgs;
			IEnumerator newEnum = null;

			switch (elc_ea.EntityListChangedType)
			{
				case EntityListChangedType.Clear:														
				case EntityListChangedType.Reorganized:																	
				case EntityListChangedType.EntityRemoved:
				case EntityListChangedType.EntitiesRemoved:				
				case EntityListChangedType.EntityReplaced:
				case EntityListChangedType.EntitiesReplaced:
					break;		

				case EntityListChangedType.EntityAdded:
				case EntityListChangedType.EntityInserted:
				case EntityListChangedType.EntitiesAdded:
					{
						newEnum = elc_ea.NewEntityList.GetEnumerator();

						while (newEnum.MoveNext())
						{
							// Every added entity is wrapped as a port; the mapping's
							// back-reference is set before it is added to the list.
							torneTec.SystemDesk.Entities.HardwareSystems.EcuCommunicationPort ecuCP =
								newEnum.Current as torneTec.SystemDesk.Entities.HardwareSystems.EcuCommunicationPort;
							NetworkNodeMapping nmm = new NetworkNodeMapping(ecuCP);
							nmm.CommunicationMapping = this.communicationMapping;
							this.communicationMapping.NetworkNodeMappings.Add(nmm);
						}
					}					
					break;
					
				case EntityListChangedType.EntityMovedInside:
				case EntityListChangedType.EntitiesMovedInside:
				case EntityListChangedType.EntityMovedOutside:
				case EntityListChangedType.EntitiesMovedOutside:
				default:
					break;
			}
		}

		/// <summary>
		/// Gives each added bus a BusMapping in the communication mapping. The clear and removal
		/// cases take no action on bus mappings, so the mappings for removed buses stay in the
		/// list.
		/// </summary>
		private void BusesListChanged(object sender, ListChangedEventArgs e)
		{						
			EntityListChangedEventArgs elc_ea = e as EntityListChangedEventArgs;

			switch (elc_ea.EntityListChangedType)
			{
				case EntityListChangedType.Clear:
				{
					elc_ea.RemovedEntityList.GetEnumerator();
				}
				break;			
				
				case EntityListChangedType.EntityRemoved:
				case EntityListChangedType.EntitiesRemoved:								
				{
					elc_ea.RemovedEntityList.GetEnumerator();
				}
				break;

				case EntityListChangedType.EntityAdded:
				case EntityListChangedType.EntityInserted:
				case EntityListChangedType.EntitiesAdded:
				{
					IEnumerator newEnum = elc_ea.NewEntityList.GetEnumerator();

					while (newEnum.MoveNext())
					{
						torneTec.SystemDesk.Entities.HardwareSystems.Bus bus =
							newEnum.Current as torneTec.SystemDesk.Entities.HardwareSystems.Bus;
						// Here the mapping is added to the list before its CommunicationMapping
						// back-reference is set, the reverse of the order used for network node
						// mappings.
						BusMapping busMappingToAdded = new BusMapping(bus);
						this.communicationMapping.BusMappings.Add(busMappingToAdded);
						busMappingToAdded.CommunicationMapping = this.communicationMapping;
					}
				}				
				break;

				case EntityListChangedType.Reorganized:
				case EntityListChangedType.EntityReplaced:
				case EntityListChangedType.EntitiesReplaced:
				case EntityListChangedType.EntityMovedInside:
				case EntityListChangedType.EntitiesMovedInside:
				case EntityListChangedType.EntityMovedOutside:
				case EntityListChangedType.EntitiesMovedOutside:
				default:
					break;
			}						
		}

		/// <summary>
		/// Keeps per-ECU state in step with the hardware system's ECU list. A removed ECU loses its
		/// configurations and its software component mapping. An added ECU gets a new mapping, a
		/// network node mapping for each port it already has, and handlers for later port and
		/// configuration changes.
		/// </summary>
		private void EcusListChanged(object sender, ListChangedEventArgs e)
		{						
			EntityListChangedEventArgs elc_ea = e as EntityListChangedEventArgs;
			IEnumerator newEnum = null;
			IEnumerator removedEnum = null;

			switch (elc_ea.EntityListChangedType)
			{
				case EntityListChangedType.Clear:				
				case EntityListChangedType.EntityRemoved:
				case EntityListChangedType.EntitiesRemoved:
				{
					removedEnum = elc_ea.RemovedEntityList.GetEnumerator();
					
					while (removedEnum.MoveNext())
					{						
						torneTec.SystemDesk.Entities.HardwareSystems.Ecu removedEcu = 
							removedEnum.Current as torneTec.SystemDesk.Entities.HardwareSystems.Ecu;

						// The configuration handler is detached before the configurations are
						// deleted and the list is cleared, so any ListChanged raised by that
						// cleanup does not reach EcuConfigurationsOfEcuListChanged.
						// RemoveSwCompToEcuMapping detaches it again, and removing a handler that
						// is not attached has no effect in .NET.
						removedEcu.EcuConfigurations.ListChanged -= this.EcuConfigurationsOfEcuListChanged;
						foreach (NamedObjectReference ecuCo in removedEcu.EcuConfigurations)
						{
							// Only references that resolve to an EcuConfiguration are deleted; the
							// others are still dropped by the Clear below.
							if (ecuCo.CheckTargetAs<torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration>() && ecuCo.Target != null)
							{
								ecuCo.GetTargetAs<torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration>().Delete();
							}
						}

						removedEcu.EcuConfigurations.Clear();
						
						this.RemoveSwCompToEcuMapping(removedEcu);						
					}	
				}
				break;	

				case EntityListChangedType.EntityAdded:
				case EntityListChangedType.EntityInserted:
				case EntityListChangedType.EntitiesAdded:				
				{
					newEnum = elc_ea.NewEntityList.GetEnumerator();

					while (newEnum.MoveNext())
					{
						torneTec.SystemDesk.Entities.HardwareSystems.Ecu ecu =
							newEnum.Current as torneTec.SystemDesk.Entities.HardwareSystems.Ecu;						

						// The software mapping is created first; ports already on the ECU get
						// their network node mappings here, because the port handler subscribed
						// below only sees ports added later.
						this.AddNewSwCompToEcuMapping(ecu);
						
						foreach (torneTec.SystemDesk.Entities.HardwareSystems.EcuCommunicationPort ecuComPort in ecu.EcuComPorts)
						{
							NetworkNodeMapping nnm = new NetworkNodeMapping(ecuComPort);
							nnm.CommunicationMapping = this.communicationMapping;
							this.communicationMapping.NetworkNodeMappings.Add(nnm);
						}

						ecu.EcuConfigurations.ListChanged += new ListChangedEventHandler(this.EcuConfigurationsOfEcuListChanged);
						EntityBase.UndoRedoWrapper.CreateEventRemoveCommand(this, "internalListChanged", new ListChangedEventHandler(this.EcuConfigurationsOfEcuListChanged));
						
						ecu.EcuComPorts.ListChanged += this.EcuComPortsListEventHandler;
						EntityBase.UndoRedoWrapper.CreateEventRemoveCommand(this, "internalListChanged", new ListChangedEventHandler(this.EcuComPortsListChanged));
					}
				}
				break;

				case EntityListChangedType.Reorganized:				
				case EntityListChangedType.EntityReplaced:
				case EntityListChangedType.EntitiesReplaced:
				case EntityListChangedType.EntityMovedInside:
				case EntityListChangedType.EntitiesMovedInside:
				case EntityListChangedType.EntityMovedOutside:
				case EntityListChangedType.EntitiesMovedOutside:
				default:
					break;
			}			
		}

		/// <summary>
		/// Removes configurations that leave an ECU's configuration list from this system's own
		/// ecuConfigurations, and only when that list still holds them. References that do not
		/// resolve to an EcuConfiguration are skipped. Added configurations are only enumerated, so
		/// adding one changes nothing here.
		/// </summary>
		private void EcuConfigurationsOfEcuListChanged(object sender, ListChangedEventArgs e)
		{
			EntityListChangedEventArgs elc_ea = e as EntityListChangedEventArgs;
			IEnumerator newEnum = null;
			IEnumerator removedEnum = null;
			
			switch (elc_ea.EntityListChangedType)
			{
				case EntityListChangedType.Clear:
				case EntityListChangedType.EntityRemoved:
				case EntityListChangedType.EntitiesRemoved:
				{
					removedEnum = elc_ea.RemovedEntityList.GetEnumerator();

					while (removedEnum.MoveNext())
					{
						if ((removedEnum.Current as NamedObjectReference).CheckTargetAs<torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration>())
						{
							torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration removedEcuCo = (removedEnum.Current as NamedObjectReference).GetTargetAs<torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration>();
							
							if (removedEcuCo != null && this.ecuConfigurations.Contains(removedEcuCo))
							{
								this.ecuConfigurations.Remove(removedEcuCo);								
							}							
						}
					}
				}
				break;

				case EntityListChangedType.EntityAdded:
				case EntityListChangedType.EntityInserted:
				case EntityListChangedType.EntitiesAdded:
				{
					newEnum = elc_ea.NewEntityList.GetEnumerator();

					while (newEnum.MoveNext())
					{}
				}
				break;

				case EntityListChangedType.Reorganized:
				case EntityListChangedType.EntityReplaced:
				case EntityListChangedType.EntitiesReplaced:
				case EntityListChangedType.EntityMovedInside:
				case EntityListChangedType.EntitiesMovedInside:
				case EntityListChangedType.EntityMovedOutside:
				case EntityListChangedType.EntitiesMovedOutside:
				default:
					break;
			}
		}

		/// <summary>
		/// Runs when the hardware system is deleted: mappings are cleared while the ECUs and buses
		/// can still be reached, then this system disconnects from it and drops its ECU
		/// configurations.
		/// </summary>
		private void HardwareSystemNotifyDeleted(object sender, EventArgs e)
		{
			this.ClearHwMappings();
			this.Disconnect(sender as torneTec.SystemDesk.Entities.HardwareSystems.HardwareSystem);
			this.EcuConfigurations.Clear();
		}

		/// <summary>
		/// Runs when the software system is deleted: software-derived mappings and the per-ECU
		/// runnables are cleared first, then this system disconnects from it.
		/// </summary>
		private void SoftwareSystemNotifyDeleted(object sender, EventArgs e)
		{
			this.ClearSwMappings();
			this.ClearRunnablesAndISelectionsInMappingAndRunnableListPerEcu();
			this.Disconnect(sender as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem);
		}

		/// <summary>
		/// Keeps ImplementationSelectionPerImplementationEntity in step with a selection's
		/// implementation reference. When an implementation is set and already has an entry, the
		/// existing entry wins and this selection is not indexed. When the reference is unset, the
		/// entity is no longer reachable from the selection, so its key is found by searching the
		/// dictionary for this selection as a value.
		/// </summary>
		private void ImplementationSelectionImplementationChanged(object sender, PropertyChangedEventArgs e)
		{
			ImplementationSelection impSel = sender as ImplementationSelection;

			//update ImplementationSelectionPerImplementation on Update or Unset
			if (impSel.Implementation.CheckTargetAs<torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ImplementationEntity>() && impSel.Implementation.Target != null)
			{
				if (!this.ImplementationSelectionPerImplementationEntity.ContainsKey(impSel.Implementation.GetTargetAs<torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ImplementationEntity>()))
				{
					this.ImplementationSelectionPerImplementationEntity.Add(impSel.Implementation.GetTargetAs<torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ImplementationEntity>(),
						impSel);
				}
			}
			else //delete
			{
				torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ImplementationEntity key = null;
				foreach (torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ImplementationEntity impEnt in this.ImplementationSelectionPerImplementationEntity.Keys)
				{
					if (this.ImplementationSelectionPerImplementationEntity.ContainsKey(impEnt))
					{
						if (this.ImplementationSelectionPerImplementationEntity[impEnt].Equals(impSel))
						{
							// The loop only remembers the key and breaks; the removal happens
							// after the loop so the Keys collection is not changed while it is
							// being enumerated.
							key = impEnt;
							break;
						}
					}
				}

				if (key != null)
				{
					if (this.ImplementationSelectionPerImplementationEntity.ContainsKey(key))
					{
						this.ImplementationSelectionPerImplementationEntity.Remove(key);
					}
				}
			}
		}

		/// <summary>
		/// Keeps IBSelectionPerIBEntity and the runnables of mapped components in step with a
		/// selection's internal behaviour. Senders that are not InternalBehaviourSelection are
		/// ignored. When a behaviour is set, runnables are updated first and the first selection
		/// indexed for an entity keeps its entry.
		/// </summary>
		private void InternalBehaviorSelectionInternalBehaviourChanged(object sender, PropertyChangedEventArgs e)
		{
			InternalBehaviourSelection ibSel = sender as InternalBehaviourSelection;
			if (ibSel != null)
			{
				//update IBSelectionPerIBEntity on Update
				if (ibSel.InternalBehaviour.CheckTargetAs<torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity>()
					&& ibSel.InternalBehaviour.Target != null)
				{
					// set runnables
					this.SetRunnablesOfMappedSwc(ibSel);
					if (!this.IBSelectionPerIBEntity.ContainsKey(ibSel.InternalBehaviour.GetTargetAs<torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity>()))
					{
						this.IBSelectionPerIBEntity.Add(ibSel.InternalBehaviour.GetTargetAs<torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity>(), ibSel);
					}
				}
				else //delete
				{
					// The old behaviour entity can no longer be read from the selection, so its
					// key is found by searching the dictionary for this selection as a value.
					torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity key = null;
					foreach (torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity ibEn in this.IBSelectionPerIBEntity.Keys)
					{
						if (this.IBSelectionPerIBEntity.ContainsKey(ibEn))
						{
							if (this.IBSelectionPerIBEntity[ibEn].Equals(ibSel))
							{
								key = ibEn;
								break;
							}
						}
					}

					if (key != null)
					{
						// Runnables are removed while the key is still known, before the key
						// leaves the dictionary.
						this.RemoveFromRunnablesOfMappedSwc(ibSel, key, null);

						if (this.IBSelectionPerIBEntity.ContainsKey(key))
						{
							this.IBSelectionPerIBEntity.Remove(key);
						}
					}
				}
			}
		}

		/// <summary>
		/// Maintains IBSelectionPerAtomic, which maps each atomic component to one selection. On
		/// any removal or clear, the whole lookup is rebuilt from the current selection list
		/// instead of removing single entries; when two selections share a component, the earlier
		/// one in the list is kept. Added selections are indexed one by one with the same
		/// first-wins rule.
		/// </summary>
		private void InternalBehaviourSelectionsListChanged(object sender, ListChangedEventArgs e)
		{
			EntityListChangedEventArgs elc_ea = e as EntityListChangedEventArgs;
			IEnumerator newEnum = null;

			switch (elc_ea.EntityListChangedType)
			{
				case EntityListChangedType.Clear:
				case EntityListChangedType.EntityRemoved:
				case EntityListChangedType.EntitiesRemoved:
					{
						IEnumerator enm = elc_ea.RemovedEntityList.GetEnumerator();

						this.IBSelectionPerAtomic.Clear();
						foreach (InternalBehaviourSelection ibSelElement in this.internalBehaviourSelections)
						{
							if (ibSelElement.AtomicSoftwareComponentValue.CheckTargetAs<torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue>()
								&& ibSelElement.AtomicSoftwareComponentValue.Target != null
								&& !this.IBSelectionPerAtomic.ContainsKey(ibSelElement.AtomicSoftwareComponentValue.GetTargetAs<torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue>()))
							{
								this.IBSelectionPerAtomic.Add(ibSelElement.AtomicSoftwareComponentValueTarget, ibSelElement);
							}
						}
					}
					break;			

				case EntityListChangedType.EntityAdded:
				case EntityListChangedType.EntityInserted:
				case EntityListChangedType.EntitiesAdded:
					newEnum = elc_ea.NewEntityList.GetEnumerator();

					while (newEnum.MoveNext())
					{
						InternalBehaviourSelection ibs = newEnum.Current as InternalBehaviourSelection;

						if (ibs.AtomicSoftwareComponentValue.CheckTargetAs<torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue>()
							&& ibs.AtomicSoftwareComponentValue.Target != null)
						{
							if (!this.IBSelectionPerAtomic.ContainsKey(ibs.AtomicSoftwareComponentValue.GetTargetAs<torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue>()))
							{
								this.IBSelectionPerAtomic.Add(ibs.AtomicSoftwareComponentValue.GetTargetAs<torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AtomicSoftwareComponentValue>(), ibs);
							}
						}
						else
						{
							// An added selection whose component reference does not resolve stops
							// processing with an exception; selections later in the same batch are
							// then not indexed.
							throw new ArgumentNullException("ref to AtomicSwc is not alive!");							
						}
					}
					break;

				case EntityListChangedType.Reorganized:
				case EntityListChangedType.EntityReplaced:
				case EntityListChangedType.EntitiesReplaced:
				case EntityListChangedType.EntityMovedInside:
				case EntityListChangedType.EntitiesMovedInside:
				case EntityListChangedType.EntityMovedOutside:
				case EntityListChangedType.EntitiesMovedOutside:
				default:
					break;
			}
		}
		#endregion

	}
}
