/*
 * Answers queries over the system's software, communication and mapping data and sets up its ECU
 * configurations and default selections. The two GetAtomicSWCsOfComp overloads and GetSWCs walk
 * nested compositions recursively and collect components without duplicates, and
 * InternalCheckSetDefaultSelections uses GetSWCs and GetImplementationSelection to decide which
 * single behaviours and implementations can be chosen. The unmapped queries compare communication
 * matrices and network nodes against the communication mapping. AddNewEcuConfiguration links a new
 * configuration both ways to its ECU, and EcuConfigurationsListChanged removes the ECU's back
 * reference when a configuration leaves the list.
 */
using System;
using System.Linq;
using System.Collections;
using System.Collections.Generic;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.CommunicationSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.HardwareSystems;
using torneTec.SystemDesk.Entities.Simulations;


namespace torneTec.SystemDesk.Entities.Systems
{
	/// <summary>
	/// The system is the architecture design of an AUTOSAR ECU. It contains the final mapping data and an unambiguous selection for the given hardware design.
	/// </summary>
	public partial class ARSystem: Namespace, IPackageElement
	{
		#region Constructors
		/// <summary>
		/// Re-points the three system references of a deep copy at the copied hardware,
		/// communication and software systems, looked up in copyProtocol by the source targets. A
		/// reference is replaced only when its source target resolves to the expected type and was
		/// itself copied; otherwise this method leaves the field as it is.
		/// </summary>
		private void InitializeForDeepCopy(ARSystem source,IDictionary copyProtocol)
		{
			if (source.hardwareSystem.CheckTargetAs<HardwareSystem>() && source.hardwareSystem.Target != null && copyProtocol.Contains(source.hardwareSystem.GetTargetAs<HardwareSystem>()))
			{
				this.hardwareSystem = new NamedObjectReference(copyProtocol[source.hardwareSystem.GetTargetAs<HardwareSystem>()] as HardwareSystem);
			}
			if (source.communicationSystem.CheckTargetAs<CommunicationSystem>() && source.communicationSystem.Target != null && copyProtocol.Contains(source.communicationSystem.GetTargetAs<CommunicationSystem>()))
			{
				this.communicationSystem = new NamedObjectReference(copyProtocol[source.communicationSystem.GetTargetAs<CommunicationSystem>()] as CommunicationSystem);
			}
			if (source.softwareSystem.CheckTargetAs<SoftwareSystem>() && source.softwareSystem.Target != null && copyProtocol.Contains(source.softwareSystem.GetTargetAs<SoftwareSystem>()))
			{
				this.softwareSystem = new NamedObjectReference(copyProtocol[source.softwareSystem.GetTargetAs<SoftwareSystem>()] as SoftwareSystem);
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Gets an atomic SWC by a given SWC
		/// </summary>
		/// <param name="atomics">[out] the atomic SWCs</param>
		/// <param name="softwareComponentValue">[in] a given SWC</param>
		public void GetAtomicSWCsOfComp(NamedObjectReferenceList atomics, SoftwareComponentValue softwareComponentValue)
		{
			// The checks run before any recursion, so a null argument fails at once and not part
			// way through a walk that has already filled the list.
			if (atomics == null)
			{
				throw new System.ArgumentNullException("atomics is null");
			}
		
			if (softwareComponentValue == null)
			{
				throw new System.ArgumentNullException("softwareComponentValue is null");	
			}
		
			// A value passed in directly as an atomic is added without a duplicate check; only
			// atomics found inside compositions are checked against the list.
			if (softwareComponentValue is AtomicSoftwareComponentValue)
			{
				atomics.Add(NamedObjectReference.CreateTemporaryNamedReference(softwareComponentValue as AtomicSoftwareComponentValue));
			}
			
			// Example: composition C holding atomics A1 and A2 and an inner composition D holding
			// A1 and A3 gives the list A1, A2, A3. The second A1 is skipped because
			// GetReferenceForTarget already finds it.
			if (softwareComponentValue is CompositionValue)
			{
				CompositionValue composition = softwareComponentValue as CompositionValue;

				foreach (AtomicSoftwareComponentValue atomicSoftwareComponentValue in composition.AtomicSoftwareComponentValues)
				{
					if (atomics.GetReferenceForTarget(atomicSoftwareComponentValue) == null)
					{
						// Temporary named references are used here, while GetSWCs adds ordinary
						// NamedObjectReference instances.
						atomics.Add(NamedObjectReference.CreateTemporaryNamedReference(atomicSoftwareComponentValue));
					}
				}
				
				foreach (AtomicSoftwareComponentValue adapterSoftwareComponentValue in composition.AdapterValues)
				{
					if (atomics.GetReferenceForTarget(adapterSoftwareComponentValue) == null)
					{
						atomics.Add(NamedObjectReference.CreateTemporaryNamedReference(adapterSoftwareComponentValue));
					}
				}
				
				// Recursion goes depth first through nested compositions and shares the same
				// atomics list, so duplicate filtering holds across every level.
				foreach (SoftwareComponentValue innerSoftwareComponentValue in composition.CompositionValues)
				{
					GetAtomicSWCsOfComp(atomics, innerSoftwareComponentValue);
				}
			}
		}
		
		
		/// <summary>
		/// Gets an atomic SWC by a given SWC
		/// </summary>
		/// <param name="atomics">[out] the atomic SWCs</param>
		/// <param name="softwareComponentValue">[in] a given SWC</param>
		public void GetAtomicSWCsOfComp(List<AtomicSoftwareComponentValue> atomics, SoftwareComponentValue softwareComponentValue)
		{
			if (atomics == null)
			{
				throw new System.ArgumentNullException("atomics is null");
			}
			
			if (softwareComponentValue == null)
			{
				throw new System.ArgumentNullException("softwareComponentValue is null");	
			}
			
			// Same walk as the NamedObjectReferenceList overload, but it stores the component
			// values themselves, and List.Contains does the duplicate filtering.
			if (softwareComponentValue is AtomicSoftwareComponentValue)
			{
				atomics.Add(softwareComponentValue as AtomicSoftwareComponentValue);
			}
			
			if (softwareComponentValue is CompositionValue)
			{
				CompositionValue composition = softwareComponentValue as CompositionValue;
				
				foreach (AtomicSoftwareComponentValue atomicSoftwareComponentValue in composition.AtomicSoftwareComponentValues)
				{
					if (!atomics.Contains(atomicSoftwareComponentValue))
					{
						atomics.Add(atomicSoftwareComponentValue);
					}
				}
				
				foreach (AtomicSoftwareComponentValue adapterSoftwareComponentValue in composition.AdapterValues)
				{
					if (!atomics.Contains(adapterSoftwareComponentValue))
					{
						atomics.Add(adapterSoftwareComponentValue);
					}
				}
				
				foreach (SoftwareComponentValue innerSoftwareComponentValue in composition.CompositionValues)
				{
					GetAtomicSWCsOfComp(atomics, innerSoftwareComponentValue);
				}
			}
		}
		
		/// <summary>
		/// Gets an ImplementationSelection by given internalBehaviour and atomic.
		/// </summary>
		/// <param name="internalBehaviour">[in] an internalBehaviour.</param>
		/// <param name="atomic">[in] an atomic.</param>
		/// <returns> a <see cref="ImplementationSelection"/>.</returns>
		public ImplementationSelection GetImplementationSelection(InternalBehaviourEntity internalBehaviour, AtomicSoftwareComponentValue atomic)
		{
			if (internalBehaviour == null)
			{
				throw new System.ArgumentNullException("internalBehaviour is null");
			}
			
			if (atomic == null)
			{
				throw new System.ArgumentNullException("atomic is null");	
			}
			
			// Stays null when no selection matches, so callers must handle a null result.
			ImplementationSelection retVal = null;
			
			foreach (ImplementationSelection implementationSelection in implementationSelections)
			{
				// A selection matches only when both its internal behaviour and its atomic
				// reference resolve to the expected types and point to the given objects;
				// unresolved references are skipped rather than compared.
				if (implementationSelection.InternalBehavior.CheckTargetAs<InternalBehaviourEntity>() && implementationSelection.InternalBehavior.Target != null && implementationSelection.internalAtomicSwcValue.CheckTargetAs<AtomicSoftwareComponentValue>() && implementationSelection.internalAtomicSwcValue.Target != null  && implementationSelection.InternalBehaviorTarget == internalBehaviour && implementationSelection.internalAtomicSwcValue.GetTargetAs<AtomicSoftwareComponentValue>() == atomic)
				{
					// The first match in implementationSelections order wins, and the loop stops
					// there.
					retVal = implementationSelection as ImplementationSelection;
					break;	
				}
				
			}
			
			return retVal;
		}
		
		/// <summary>
		/// Gets an ImplementationSelection by given internalBehaviour.
		/// </summary>
		/// <param name="internalBehaviour">[in] an internalBehaviour.</param>
		/// <returns> a <see cref="ImplementationSelection"/>.</returns>
		public ImplementationSelection GetImplementationSelection(InternalBehaviourEntity internalBehaviour)
		{
			if (internalBehaviour == null)
			{
				throw new System.ArgumentNullException("internalBehaviour is null");
			}
			
			ImplementationSelection retVal = null;
			
			foreach (ImplementationSelection implementationSelection in implementationSelections)
			{
				// The atomic is ignored here, so when several atomics share one internal behaviour
				// the first selection in list order is returned.
				if (implementationSelection.InternalBehavior.CheckTargetAs<InternalBehaviourEntity>() && implementationSelection.InternalBehavior.Target != null && implementationSelection.InternalBehaviorTarget == internalBehaviour)
				{
					retVal = implementationSelection as ImplementationSelection;
					break;
				}
			}
			
			return retVal;
		}
		/// <summary>
		/// compute a list of all SWCs (atomic, adapter and composition) of a given system
		/// </summary>
		/// <param name="swcs">[out] a list with references to all SWCs</param>
		/// <param name="compositionValue"> the user given composition value.</param>
		public void GetSWCs(NamedObjectReferenceList swcs, CompositionValue compositionValue)
		{
			if (swcs == null)
			{
				throw new System.ArgumentNullException("swcs is null");
			}
			
			if (compositionValue == null)
			{
				throw new System.ArgumentNullException("compositionValue is null");	
			}
			
			// The given composition itself is not added; only its contents are. Per level the
			// order is atomics, then adapters, then each inner composition followed at once by
			// everything inside it.
			foreach (AtomicSoftwareComponentValue atomicSoftwareComponentValue in compositionValue.AtomicSoftwareComponentValues)
			{
				if (swcs.GetReferenceForTarget(atomicSoftwareComponentValue) == null)
                {
					swcs.Add(new NamedObjectReference(atomicSoftwareComponentValue));
                }
			}
			
			foreach (AdapterSoftwareComponentValue adapterSoftwareComponentValue in compositionValue.AdapterValues)
			{
				if (swcs.GetReferenceForTarget(adapterSoftwareComponentValue) == null)
                {
					swcs.Add(new NamedObjectReference(adapterSoftwareComponentValue));
                }
			}
			
			foreach (CompositionValue innerCompositionValue in compositionValue.CompositionValues)
			{
				// Each inner composition is recorded before the recursive call, so it appears in
				// the list ahead of its own children.
				if (swcs.GetReferenceForTarget(innerCompositionValue) == null)
                {
					swcs.Add(new NamedObjectReference(innerCompositionValue));
                }
			
				//recursive again for nested compositions
				GetSWCs(swcs, innerCompositionValue);
			}
		}
		
		/// <summary>
		/// Gets and returns all CommunicationMatrices of this system that are still unmapped.
		/// </summary>
		/// <returns>All CommunicationMatrices of this system that are still unmapped</returns>
		public EntityList<CommunicationMatrix> GetUnmappedComMatrices()
		{
            // The list stays empty when the communication system reference does not resolve, so an
            // empty result can mean either no matrices or no communication system.
            EntityList<CommunicationMatrix> returnList = new EntityList<CommunicationMatrix>(false);
            bool found = false;
            if (CommunicationSystem.TryTargetAs<CommunicationSystem>(out CommunicationSystem commSystem))
            {
                foreach (CommunicationMatrix commMatrix in commSystem.CommunicationMatrices)
                {
                    found = false;
                    // A matrix counts as mapped as soon as any bus mapping resolves to that same
                    // matrix instance. The inner loop stops at the first hit, and this is repeated
                    // for each matrix.
                    foreach (BusMapping busMapping in communicationMapping.BusMappings)
                    {
                        CommunicationMatrix commMatrixMapping = null;
                        if (busMapping.CommunicationMatrix.TryTargetAs<CommunicationMatrix>(out commMatrixMapping) && commMatrix == commMatrixMapping)
                        {
                            found = true;
                            break;
                        }
                    }
                    if (found == false)
                    {
                        returnList.Add(commMatrix);
                    }
                }
            }
            return returnList;
		}

        /// <summary>
        /// Gets and returns all NetworkNodesOfCommunicationMatrix of this system that are still unmapped.
        /// </summary>
        /// <returns>All NetworkNodesOfCommunicationMatrix of this CommunicationMatrix that are still unmapped</returns>
        public EntityList<NetworkNode> GetUnmappedNetworkNodes(CommunicationMatrix communicationMatrix)
		{
            EntityList<NetworkNode> returnList = new EntityList<NetworkNode>(false);
            bool found = false;
            // Throws if communicationMatrix is null, since it is used before any check.
            foreach (NetworkNode networkNode in communicationMatrix.NetworkNodes)
            {
                found = false;
                // The loop has no break, so every node mapping is scanned even after a match; the
                // result is the same and only the work grows. A node is reported when no mapping
                // resolves to it.
                foreach (NetworkNodeMapping networkNodeMapping in communicationMapping.NetworkNodeMappings)
                {
                    NetworkNode networkNodeMappingEntity = null;
                    if (networkNodeMapping.NetworkNode.TryTargetAs<NetworkNode>(out networkNodeMappingEntity) && networkNode == networkNodeMappingEntity)
                    {
                        found = true;
                    }
                }
                if (found == false)
                {
                    returnList.Add(networkNode);
                }
            }
            return returnList;
        }

        /// <summary>
        /// Gets and returns all NetworkNodes of this system that are still unmapped.
        /// </summary>
        /// <returns>All NetworkNodes of this system that are still unmapped</returns>
        public EntityList<NetworkNode> GetUnmappedNetworkNodes()
		{
            EntityList<NetworkNode> returnList = new EntityList<NetworkNode>(false);
            bool found = false;
            // Same test as the single matrix overload, applied to the nodes of every matrix of the
            // resolved communication system; nothing is returned when that reference does not
            // resolve.
            if (CommunicationSystem.TryTargetAs<CommunicationSystem>(out CommunicationSystem commSystem))
            {
                foreach (CommunicationMatrix commMatrix in commSystem.CommunicationMatrices)
                {
                    // Nodes are checked matrix by matrix, so a node listed under several matrices
                    // is tested and may be added once per matrix.
                    foreach (NetworkNode networkNode in commMatrix.NetworkNodes)
                    {
                        found = false;
                        foreach (NetworkNodeMapping networkNodeMapping in communicationMapping.NetworkNodeMappings)
                        {
                            NetworkNode networkNodeMappingEntity = null;
                            if (networkNodeMapping.NetworkNode.TryTargetAs<NetworkNode>(out networkNodeMappingEntity) && networkNode == networkNodeMappingEntity)
                            {
                                found = true;
                            }
                        }
                        if (found == false)
                        {
                            returnList.Add(networkNode);
                        }
                    }
                }
            }
            return returnList;
		}

		/// <summary>
		/// Checks whether a new ECU configuration can be added for the given ECU.
		/// </summary>
		/// <param name="ecu">[in] the ECU.</param>
		/// <param name="messages">[out] containers for the messages.</param>
		/// <returns>true if a new ECU configuration can be added.</returns>
		public bool CheckAddNewEcuConfiguration(Ecu ecu, params EntityMessageContainer[] messages)
		{
			bool result = true;
			// Reports problems through the message containers instead of throwing.
			result = result && CheckAddNewEcuConfiguration(ecu, ErrorHandlingEnum.ReturnMessages, messages);
			return result;
		}

		internal bool CheckAddNewEcuConfiguration(Ecu ecu, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			// True only if CheckGetEcuConfigurations succeeds and mappingAndRunnableListPerEcu
			// exists and has an entry for the ECU. Short-circuit evaluation keeps the dictionary
			// from being touched when it is null. The errorHandling argument is not passed on
			// here.
			result = result && CheckGetEcuConfigurations(messages) && mappingAndRunnableListPerEcu != null && mappingAndRunnableListPerEcu.ContainsKey(ecu);
			return result;
		}

		/// <summary>
		/// Adds a new ECU configuration for the given ECU.
		/// </summary>
		/// <param name="ecu">[in] the ECU.</param>
		/// <returns>The new <see cref="EcuConfiguration"/>, or null if none was added.</returns>
		public EcuConfiguration AddNewEcuConfiguration(Ecu ecu)
		{
			// A null ECU returns null rather than throwing, and so does a failed check, because
			// the check does not use its errorHandling argument.
			if (ecu == null)
			{
				return null;
			}

			EcuConfiguration ecuConfiguration = null;

			if (CheckAddNewEcuConfiguration(ecu, ErrorHandlingEnum.ThrowException))
			{
				// The new configuration and the ECU reference each other;
				// EcuConfigurationsListChanged undoes the ECU side when the configuration is
				// removed from this list.
				ecuConfiguration = this.EcuConfigurations.AddNew();
				ecu.EcuConfigurations.Add(new NamedObjectReference(ecuConfiguration));
				ecuConfiguration.Ecu = new NamedObjectReference(ecu);
				// The configuration records this system as its extract.
				ecuConfiguration.EcuExtract = this;

				// The check above has already required this key, so the exception branch is
				// reached only if the dictionary lost the entry between the two calls.
				if (mappingAndRunnableListPerEcu.ContainsKey(ecu))
				{
					// The runnables list is taken from the per ECU entry and assigned directly.
					ecuConfiguration.MappedRunnables = mappingAndRunnableListPerEcu[ecu].Runnables;
				}
				else
				{
					throw new System.InvalidOperationException("MappingAndRunnableListPerEcu doesn't contain ecu '" + ecu.NameGui + "'");
				}
			}

			return ecuConfiguration;
		}

		private void EcuConfigurationsListChanged(object sender, System.ComponentModel.ListChangedEventArgs e)
		{
			// The cast assumes the list raises EntityListChangedEventArgs; any other argument type
			// would give null and fail on the switch.
			EntityListChangedEventArgs entityListChangedEventArgs = e as EntityListChangedEventArgs;

			switch (entityListChangedEventArgs.EntityListChangedType)
			{
				// Clear and both removal kinds share one path, which walks RemovedEntityList and
				// drops each removed configuration from its ECU's EcuConfigurations.
				case EntityListChangedType.Clear:
				case EntityListChangedType.EntityRemoved:
				case EntityListChangedType.EntitiesRemoved:
					foreach (object removedEntity in entityListChangedEventArgs.RemovedEntityList)
					{
						EcuConfiguration ecuConfiguration = removedEntity as EcuConfiguration;
						// Configurations whose ECU reference does not resolve are skipped, so
						// nothing is removed for them.
						if (ecuConfiguration.Ecu.CheckTargetAs<Ecu>() && ecuConfiguration.Ecu.Target != null)
						{
							Ecu ecu = ecuConfiguration.EcuTarget;
							NamedObjectReference ecuConfigurationReference = ecu.EcuConfigurations.GetReferenceForTarget(ecuConfiguration);
							// The ECU may no longer list this configuration, so removal happens
							// only when a reference to it is found.
							if (ecuConfigurationReference != null)
							{
								ecu.EcuConfigurations.Remove(ecuConfigurationReference);
							}
						}
					}
					break;
				// Additions and other changes need no work here, because AddNewEcuConfiguration
				// already sets up both sides of the link.
				default:
					break;
			}
		}

		/// <summary>
		/// Creates a new experiment for this system.
		/// </summary>
		public void CreateExperiment()
		{
			// Replaces any existing experiment with the newly created one.
			Experiment = SimulationsHelper.CreateExperiment(this);
		}

		/// <summary>
		/// Checks whether the default selections can be set.
		/// </summary>
		/// <param name="compositionValue">[in] the composition value, or null for the top level composition of the software system.</param>
		/// <param name="messages">[out] containers for the messages.</param>
		/// <returns>true if the default selections can be set.</returns>
		public bool CheckSetDefaultSelections(CompositionValue compositionValue, params EntityMessageContainer[] messages)
		{
			// Uses message reporting, so failures come back as false plus messages instead of
			// exceptions.
			return CheckSetDefaultSelections(compositionValue, ErrorHandlingEnum.ReturnMessages, messages);
		}

		internal bool CheckSetDefaultSelections(CompositionValue compositionValue, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;

			// A given composition is checked directly. With null, the top level composition of the
			// resolved software system is used. If neither exists, nothing is checked and the
			// result stays true.
			if (compositionValue != null)
			{
				result = InternalCheckSetDefaultSelections(compositionValue, errorHandling, messages);
			}
			else if (SoftwareSystem.CheckTargetAs<SoftwareSystem>() && SoftwareSystem.Target != null)
			{
				CompositionValue topLevelCompositionValue = SoftwareSystemTarget.TopLevelCompositionValue;
				if (topLevelCompositionValue != null)
				{
					result = InternalCheckSetDefaultSelections(topLevelCompositionValue, errorHandling, messages);
				}
			}

			return result;
		}

		private bool InternalCheckSetDefaultSelections(CompositionValue compositionValue, ErrorHandlingEnum errorHandling, EntityMessageContainer[] messages)
		{
			bool result = true;

			// The working list is created with a fixed identifier and filled by GetSWCs with every
			// component below the composition.
			NamedObjectReferenceList swcs = new NamedObjectReferenceList(new Guid("{3A53F8A1-4DD5-4afa-83F2-E79E50897A89}"));
			GetSWCs(swcs, compositionValue);

			foreach (NamedObjectReference swcReference in swcs)
			{
				// Only resolved atomic components are considered; adapters and compositions in the
				// list are skipped.
				if (swcReference.CheckTargetAs<SoftwareComponentValue>() && swcReference.Target != null && swcReference.GetTargetAs<SoftwareComponentValue>() is AtomicSoftwareComponentValue)
				{
					AtomicSoftwareComponentValue atomic = swcReference.GetTargetAs<SoftwareComponentValue>() as AtomicSoftwareComponentValue;

					// Atomics without an internal behaviour selection entry are skipped and do not
					// affect the result.
					if (iBSelectionPerAtomic.ContainsKey(atomic))
					{
						InternalBehaviourSelection internalBehaviourSelection = iBSelectionPerAtomic[atomic];

						// A default exists only when the atomic's part resolves and has exactly
						// one internal behaviour. With zero or several behaviours no default is
						// checked, and the atomic is left alone.
						if (internalBehaviourSelection.AtomicSoftwareComponentValue.CheckTargetAs<AtomicSoftwareComponentValue>() && internalBehaviourSelection.AtomicSoftwareComponentValue.Target != null && atomic.AtomicSoftwareComponentEntityPart.CheckTargetAs<AtomicSoftwareComponentPart>() && atomic.AtomicSoftwareComponentEntityPart.Target != null && atomic.AtomicSoftwareComponentEntityPartTarget.CheckGetInternalBehaviours() && atomic.AtomicSoftwareComponentEntityPartTarget.InternalBehaviours != null && atomic.AtomicSoftwareComponentEntityPartTarget.InternalBehaviours.Count == 1)
						{
							InternalBehaviourEntity internalBehaviour = atomic.AtomicSoftwareComponentEntityPartTarget.InternalBehaviours[0];

							// A failure sets result to false but the loop goes on, so messages are
							// gathered for every atomic rather than only the first.
							if (!internalBehaviourSelection.CheckSetSelectedInternalBehaviour(internalBehaviour, errorHandling, messages))
							{
								result = false;
							}

							ImplementationSelection implementationSelection = GetImplementationSelection(internalBehaviour, atomic);
							// The implementation is checked only when a selection exists for this
							// behaviour and atomic and the behaviour has exactly one
							// implementation; otherwise it is not checked.
							if (implementationSelection != null && internalBehaviour.Implementations.Count == 1 && !implementationSelection.CheckSetSelectedImplementation(internalBehaviour.Implementations[0], errorHandling, messages))
							{
								result = false;
							}
						}
					}
				}
			}

			// With ThrowException any failure ends in one exception after every atomic has been
			// checked; with ReturnMessages false is returned.
			if (!result && errorHandling == ErrorHandlingEnum.ThrowException)
			{
				throw new InvalidOperationException("Can not Set default selections");
			}

			return result;
		}

		/// <summary>
		/// Sets the default selections for the given composition value.
		/// </summary>
		/// <param name="compositionValue">[in] the composition value, or null for the top level composition of the software system.</param>
		public void SetDefaultSelections(CompositionValue compositionValue)
		{
			// Chooses the target composition as CheckSetDefaultSelections does: the given one,
			// else the software system's top level composition. Nothing happens when neither is
			// available.
			if (compositionValue != null)
			{
				InternalSetDefaultSelections(compositionValue);
				return;
			}

			if (SoftwareSystem.CheckTargetAs<SoftwareSystem>() && SoftwareSystem.Target != null)
			{
				CompositionValue topLevelCompositionValue = SoftwareSystemTarget.TopLevelCompositionValue;
				if (topLevelCompositionValue != null)
				{
					InternalSetDefaultSelections(topLevelCompositionValue);
				}
			}
		}
		
		#endregion Methods
	}
}
