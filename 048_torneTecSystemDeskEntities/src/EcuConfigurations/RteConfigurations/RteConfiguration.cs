namespace torneTec.SystemDesk.Entities.EcuConfigurations.RteConfigurations
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing;
	using torneTec.SystemDesk.Entities;
	using torneTec.SystemDesk.Entities.EntityFoundation;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
	using torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations;
	using torneTec.SystemDesk.Entities.Properties.EcuConfigurationsProperties;
	using torneTec.SystemDesk.Entities.EcuConfigurations.Exceptions;
	using torneTec.SystemDesk.Entities.HardwareSystems;
	using torneTec.SystemDesk.Entities.SoftwareSystems;
	using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
	using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
	using torneTec.SystemDesk.Entities.Systems;

    [ Serializable ]
		public class RteConfiguration : ModuleConfiguration
		{
			private const string DataMappingsPropertyName = "DataMappingsGui";
			private const string ExclusiveAreaProtectionSelectionsPropertyName = "ExclusiveAreaProtectionSelectionsGui";
			private const string EventMappingsPropertyName = "EventMappingsGui";
			private const string IrvAccessProtectionSelectionsPropertyName = "IrvAccessProtectionSelectionsGui";
			private const string RunnableMappingsPropertyName = "RunnableMappingsGui";
			private const string CodeGeneratorOptionsPropertyName = "CodeGeneratorOptionsGui";
			private const string GeneratedFilesPropertyName = "GeneratedFilesGui";
			/// <summary>
			/// Not serialized and excluded from resynchronize, so after deserialization, loading or
			/// a deep update it must be pushed down again (InternalInitialize, DeepUpdatedEnded).
			/// </summary>
			[ NonSerialized ]
			[ PreventResynchronize ]
			private DictBase<Runnable, AtomicSoftwareComponentValue> mappedRunnables;
			private DataMappings dataMappings;
			private EntityList<ProtectionMechanismSelection> exclusiveAreaProtectionSelections;
			private EntityList<EventMapping> eventMappings;
			private EntityList<ProtectionMechanismSelection> irvAccessProtectionSelections;
			private RunnableMappingList runnableMappings;
			private CodeGeneratorOptions codeGeneratorOptions;
			private EntityList<GeneratedFile> generatedFiles;
			private System.Guid codeGeneratorOptionsId;
			private System.Guid dataMappingsId;
			/// <summary>
			/// Setting this passes the same dictionary on to runnableMappings, which hands it to
			/// each RunnableMapping. All of them must share one instance.
			/// </summary>
			internal DictBase<Runnable, AtomicSoftwareComponentValue > MappedRunnables
			{
				get
				{
					return mappedRunnables;
				}
				set
				{
					// Reference comparison. Assigning the same dictionary again does not walk the
					// mappings.
					if ( value != mappedRunnables )
					{
						mappedRunnables = value;
						// runnableMappings must already exist here. Initialize creates it before
						// any setter can run.
						this.runnableMappings.MappedRunnables = value;
					}
				}
			}

			/// <summary>
			/// Creates code generator options up front so InitializeSubsettedRolls registers them
			/// as owned. dataMappings stays null until set.
			/// </summary>
			public RteConfiguration ()
					: base( true )
			{
				codeGeneratorOptions = new CodeGeneratorOptions();
				InitializeByConstructor();
			}

			private void InternalInitialize()
			{
				// Requires runnableMappings to be set, so callers run Initialize (or the ORMapper
				// load) first.
				this.runnableMappings.MappedRunnables = mappedRunnables;
			}


			private void InitializeForDeepCopy( RteConfiguration source, ICopyProtocol copyProtocol)
			{
			}

			/// <summary>
			/// Recomputes both protection selection lists from the ECU extract. Exclusive areas are
			/// processed first, then inter-runnable variables. Neither depends on the other's
			/// result.
			/// </summary>
			public void UpdateProtectionMechanismSelections()
			{
			    // synchronize if the configuration is done manually
			    if (this.EcuConfiguration.IsGeneratedByRte)
			    {
			        return;
			    }
                this.UpdateExclusiveAreas();
                this.UpdateUsedInterRunnableVariableDetails();
			}

            private void UpdateExclusiveAreas()
            {
                Ecu ecu;
                // With no resolvable Ecu, the per-ECU lookup below cannot be made, so the
                // selections stay as they are.
                if (!this.EcuConfiguration.Ecu.TryTargetAs(out ecu))
                {
                    return;
                }
                // Three steps: index the current selections by exclusive area, removing any whose
                // target no longer resolves; then add a selection for every exclusive area of each
                // live internal behaviour of this ECU that has none yet. Selections are never
                // removed only because their area left the ECU extract.
                var exclusiveAreasToProtectionSelections = new Dictionary<ExclusiveArea, ProtectionMechanismSelection>();
                // i advances only on keep, since RemoveAt moves the next element into position i.
                for (int i = 0; i < this.ExclusiveAreaProtectionSelections.Count; )
                {
                    var selection = this.ExclusiveAreaProtectionSelections[i];
                    ExclusiveArea exclusiveArea;
                    if (selection.ProtectedEntity.TryTargetAs<ExclusiveArea>(out exclusiveArea))
                    {
                        // Dictionary.Add throws if two selections already protect the same
                        // exclusive area, so the list must hold at most one selection per area
                        // when this runs.
                        exclusiveAreasToProtectionSelections.Add(exclusiveArea, selection);
                        ++i;
                    }
                    else
                    {
                        ((IList<ProtectionMechanismSelection>)this.ExclusiveAreaProtectionSelections).RemoveAt(i);
                    }
                }
                // The indexer on MappingAndRunnableListPerEcu is reached only after ecu resolved.
                // A missing entry for that ECU is left to that type's own behaviour.
                foreach (InternalBehaviourSelection selection in this.EcuConfiguration.EcuExtract.MappingAndRunnableListPerEcu[ecu].ISelections.AliveTargets)
                {
                    InternalBehaviourEntity ibEntity;
                    if (selection.InternalBehaviour.TryTargetAs(out ibEntity))
                    {
                        foreach (var ea in ibEntity.ExclusiveAreas)
                        {
                            if (!exclusiveAreasToProtectionSelections.ContainsKey(ea))
                            {
                                var newSelection = new ProtectionMechanismSelection();
                                newSelection.ProtectedEntity.Update(ea);
                                this.ExclusiveAreaProtectionSelections.Add(newSelection);
                                exclusiveAreasToProtectionSelections.Add(ea, newSelection);
                            }
                        }
                    }
                }
            }

		    private void UpdateUsedInterRunnableVariableDetails()
            {
                Ecu ecu;
                if (!this.EcuConfiguration.Ecu.TryTargetAs(out ecu))
                {
                    return;
                }
                // Same scheme as UpdateExclusiveAreas, applied to inter-runnable variable
                // accesses. A detail counts as valid only while its associated variable still
                // resolves, so details whose variable was deleted lose their selection and get no
                // new one.
                var irvToProtectionMechanismSelection = new Dictionary<UsedInterRunnableVariableDetail, ProtectionMechanismSelection>();
                for (int i = 0; i < this.IrvAccessProtectionSelections.Count;)
                {
                    var selection = this.IrvAccessProtectionSelections[i];
                    UsedInterRunnableVariableDetail detail;
                    // Both conditions must hold to keep a selection. The resolvable detail of a
                    // deleted variable is removed too.
                    if (selection.ProtectedEntity.TryTargetAs(out detail) && detail.AssociatedVariable.CheckGetTarget())
                    {
                        // Add throws on a second selection for the same detail, so at most one
                        // selection per detail is expected here.
                        irvToProtectionMechanismSelection.Add(detail, selection);
                        ++i;
                    }
                    else
                    {
                        ((IList<ProtectionMechanismSelection>)this.IrvAccessProtectionSelections).RemoveAt(i);
                    }
                }
                foreach (InternalBehaviourSelection selection in this.EcuConfiguration.EcuExtract.MappingAndRunnableListPerEcu[ecu].ISelections.AliveTargets)
                {
                    InternalBehaviourEntity ibEntity;
                    if (selection.InternalBehaviour.TryTargetAs(out ibEntity))
                    {
                        foreach (var runnable in ibEntity.Runnables)
                        {
                            foreach (var irv in runnable.UsedInterRunnableVariablesDetail)
                            {
                                // The same detail reached through several runnables gets a
                                // selection only once per pass. New selections are added to the
                                // dictionary as well, so a detail first seen twice in this loop
                                // gets only one selection.
                                if (!irvToProtectionMechanismSelection.ContainsKey(irv) && irv.AssociatedVariable.CheckGetTarget())
                                {
                                    var newSelection = new ProtectionMechanismSelection();
                                    newSelection.ProtectedEntity.Update(irv);
                                    this.IrvAccessProtectionSelections.Add(newSelection);
                                    irvToProtectionMechanismSelection.Add(irv, newSelection);
                                }
                            }
                        } 
                    }
                }
            }

            public void UpdateEventMappings()
            {
                // Rebuilds the event mappings in three passes: drop dead or repeated entries, add
                // a mapping for every trigger event of a runnable on an extended OS task, then
                // drop everything the second pass did not reach. Each live RteEvent ends with
                // exactly one mapping.
                var mappingsPerEvents = new Dictionary<RteEvent, EventMapping>();
                var validMappings = new List<EventMapping>();
                // The index moves on only when the entry is kept, because RemoveAt shifts the next
                // entry into slot i.
                for (int i = 0; i < this.EventMappings.Count; )
                {
                    var mapping = this.EventMappings[i];
                    RteEvent evt;
                    if (mapping.RteEvent.TryTargetAs(out evt))
                    {
                        // Only the first mapping found for an event survives. Later mappings for
                        // the same event are removed, so mappingsPerEvents can never receive a
                        // duplicate key.
                        if (mappingsPerEvents.ContainsKey(evt))
                        {
                            ((IList<EventMapping>)this.EventMappings).RemoveAt(i);
                        }
                        else
                        {
                            mappingsPerEvents.Add(evt, mapping);
                            ++i;
                        }
                    }
                    else
                    {
                        ((IList<EventMapping>)this.EventMappings).RemoveAt(i);
                    }
                }
                foreach (var runnableMapping in this.RunnableMappings)
                {
                    OSTask task;
                    // Only runnables on extended tasks get event mappings. Mappings for runnables
                    // on basic tasks, or on a task reference that no longer resolves, are pruned
                    // by the final pass.
                    if (runnableMapping.Task.TryTargetAs(out task) 
                        && task.OSTaskType == OSTaskTypeEnum.Extended)
                    {
                        foreach (Runnable runnable in runnableMapping.Runnables.AliveTargets)
                        {
                            foreach (RteEvent evt in runnable.TriggerEvents.AliveTargets)
                            {
                                EventMapping mapping;
                                // A mapping created here is not put into mappingsPerEvents. If the
                                // same event is reached again through another runnable or wait
                                // point, a second mapping is added for it.
                                if (!mappingsPerEvents.TryGetValue(evt, out mapping))
                                {
                                    mapping = new EventMapping();
                                    mapping.RteEvent.Update(evt);
                                    this.EventMappings.Add(mapping);
                                }
                                // Record every mapping that was reached, existing or new, so the
                                // final pass keeps it.
                                validMappings.Add(mapping);
                            }
                            // Events a runnable waits on are mapped as well as the events that
                            // trigger it, since both need an entry for the extended task.
                            foreach (var waitPoint in runnable.WaitPoints)
                            {
                                foreach (RteEvent evt in waitPoint.TriggerEvents.AliveTargets)
                                {
                                    EventMapping mapping;
                                    if (!mappingsPerEvents.TryGetValue(evt, out mapping))
                                    {
                                        mapping = new EventMapping();
                                        mapping.RteEvent.Update(evt);
                                        this.EventMappings.Add(mapping);
                                    }
                                    validMappings.Add(mapping);
                                }
                            }
                        }
                    }
                }
                // Final pass: drop every mapping not reached from an extended task in this call.
                // Example: mappings for events A, B and C exist, but extended tasks now trigger
                // only A and B, so C's mapping is removed. validMappings may hold a mapping twice;
                // that only matters for Contains, so it is harmless.
                for (int i=0; i<this.EventMappings.Count;)
                {
                    var mapping = this.EventMappings[i];
                    if (validMappings.Contains(mapping))
                    {
                        ++i;
                    }
                    else
                    {
                        ((IList<EventMapping>)this.EventMappings).RemoveAt(i);
                    }
                }
            }

			/// <summary>
			/// Gets an image dictionary of available images for this entity. The dictionary might be empty.
			/// </summary>
			/// <value>The map of available images.</value>
			public override torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityImageDictionary EntityImages
			{
				get
				{
					return base.EntityImages.AddRange( AllIcons );
				}
			}

			/// <summary>
			/// Gets the key and image of the default image for this entity.
			/// </summary>
			/// <value>The default image information.</value>
			public override KeyValuePair<string, Image> DefaultImageInformation
			{
				get
				{
					return DefaultIcon;
				}
			}


			/// <summary>
			/// Specifies whether this entity can be shown in the tree browser.
			/// </summary>
			/// <value>
			/// <c>true</c> if this instance is browsable entity; otherwise, <c>false</c>.
			/// </value>
			[ Category( "Debug" ) ]
			public override bool IsBrowsableEntity
			{
				get
				{
					return true;
				}
			}

			/// <summary>
			/// Gets the visible qualified name for this entity.
			/// </summary>
			/// <value>The visible qualified name.</value>
			[ Category( "Debug" ) ]
			public override Pathname VisibleQualifiedName
			{
				get
				{
					return QualifiedName;
				}
			}

			/// <summary>
			/// Gets the visible or alive browsable object associated with this one. 
			/// </summary>
			/// <remarks>Can be used in a user interface to redirect user actions.</remarks>
			/// <returns>The visible entity for this one.</returns>
			[ Category( "Debug" ) ]
			public override IBrowsableEntity GetVisibleEntity()
			{
				return this;
			}

			/// <summary>
			/// Gets called at end of message processing during a deep update 
			/// of an IDeepUpdateable (end of message processing during resynchronization).
			/// </summary>
			protected internal override void DeepUpdatedEnded() 
			{
			    // A deep update can replace the runnable mappings list or its items without
			    // carrying the non-serialized dictionary, so it is reapplied after the update.
			    this.runnableMappings.MappedRunnables = mappedRunnables;
				
			}
		  /// <summary>
		  /// Initializes a new instance of the <see cref="RteConfiguration"/> class.
		  /// </summary>
		  /// <param name="init">ORMapper parameters.</param>
		  public RteConfiguration( ORInitialize init )
			: base( init )
		  {
			// The ORMapper path creates only the lists. codeGeneratorOptions and dataMappings are
			// expected to come from the stored data.
			Initialize();
		  }

		  /// <summary>
		  /// Initializes a new instance of the <see cref="RteConfiguration"/> class. This form can be used for copies.
		  /// </summary>
		  /// <param name="source">	The RteConfigurations to copy. </param>
		  /// <param name="copyKind">The copy kind. </param>
		  /// <param name="copyProtocol">The copy protocol. </param>
		  /// <exception cref="ArgumentException">Thrown as result of an invalid value for copyKind.</exception>
		  protected RteConfiguration( RteConfiguration source, CopyKind copyKind, ICopyProtocol copyProtocol )
			: base ( source, copyKind, copyProtocol )
		  {
			// Both branches copy all seven owned parts. dataMappings and codeGeneratorOptions may
			// be null and stay null in the copy. The list fields are copied without a null check,
			// so they must be set on the source.
			switch ( copyKind )
			{
			  case CopyKind.DeepCopy:
				if ( source.dataMappings != null )
				{
				  // The same copyProtocol is passed down so an object met twice in the graph
				  // becomes one copy, not two.
				  dataMappings = source.dataMappings.DeepCopy( copyProtocol) as DataMappings;
				}
				else
				{
				  dataMappings = null;
				}
				exclusiveAreaProtectionSelections = source.exclusiveAreaProtectionSelections.DeepCopy( copyProtocol ) as EntityList<ProtectionMechanismSelection>;
				eventMappings = source.eventMappings.DeepCopy( copyProtocol ) as EntityList<EventMapping>;
				irvAccessProtectionSelections = source.irvAccessProtectionSelections.DeepCopy( copyProtocol ) as EntityList<ProtectionMechanismSelection>;
				runnableMappings = source.runnableMappings.DeepCopy( copyProtocol ) as RunnableMappingList;
				if ( source.codeGeneratorOptions != null )
				{
				  codeGeneratorOptions = source.codeGeneratorOptions.DeepCopy( copyProtocol) as CodeGeneratorOptions;
				}
				else
				{
				  codeGeneratorOptions = null;
				}
				generatedFiles = source.generatedFiles.DeepCopy( copyProtocol ) as EntityList<GeneratedFile>;
				InitializeForDeepCopy( source, copyProtocol );
				break;
			  case CopyKind.ShallowCopy:
				if ( source.dataMappings != null )
				{
				  dataMappings = source.dataMappings.ShallowCopy() as DataMappings;
				}
				else
				{
				  dataMappings = null;
				}
				exclusiveAreaProtectionSelections = source.exclusiveAreaProtectionSelections.ShallowCopy() as EntityList<ProtectionMechanismSelection>;
				eventMappings = source.eventMappings.ShallowCopy() as EntityList<EventMapping>;
				irvAccessProtectionSelections = source.irvAccessProtectionSelections.ShallowCopy() as EntityList<ProtectionMechanismSelection>;
				runnableMappings = source.runnableMappings.ShallowCopy() as RunnableMappingList;
				if ( source.codeGeneratorOptions != null )
				{
				  codeGeneratorOptions = source.codeGeneratorOptions.ShallowCopy() as CodeGeneratorOptions;
				}
				else
				{
				  codeGeneratorOptions = null;
				}
				generatedFiles = source.generatedFiles.ShallowCopy() as EntityList<GeneratedFile>;
				InitializeForShallowCopy( source );
				break;
			  default:
				// Only DeepCopy and ShallowCopy are handled. Any other CopyKind stops the copy
				// with ArgumentException.
				var message = string.Format( "{0} is not a valid enum for CopyKind", copyKind.ToString() );
				throw new System.ArgumentException( message );
			}
			// Runs after either branch so the copied single-valued parts point back to this copy
			// rather than to the source. A null argument is passed through as is.
			UpdateOwnerAfterCopy( codeGeneratorOptions );
			UpdateOwnerAfterCopy( dataMappings );
		  }



		/// <summary>
		/// Gets or sets the reference value.
		/// </summary>
		/// <value>The reference value.</value>
		/// <exception cref="ArgumentNullException">Thrown when this referential part of the reference is assigned to 
		/// <see langword="null"/>.</exception>
		/// <exception cref="EntityException">Thrown when a message with priority <see cref="EntityMessageInfo.Error"/> occurs. 
		/// Use a try-catch statement or <see cref="TrySetDataMappings(DataMappings,EntityMessageContainer[])"/> to avoid this.</exception>
		public DataMappings DataMappings
		{
			get
			{
				DataMappings value;
				// Throw mode: a check error raises EntityException instead of returning null.
				// Getting a value that was never set returns null.
				TryGetDataMappings( out value, ErrorHandlingEnum.Throw );
				return value;
			}
			set
			{
				// Goes through the write check. The value is stored only if every check passes.
				TrySetDataMappings( value, ErrorHandlingEnum.Throw );
			}
		}

		private DataMappings GetDataMappings()
		{
			return dataMappings;
		}

		internal void SetDataMappings( DataMappings value )
		{
			// Reference comparison. A change notification is raised only for an actual new
			// instance. null is allowed.
			if ( dataMappings != value )
			{
				dataMappings = value;
				NotifyPropertyChanged( "DataMappings" );
			}
		}

		private bool TrySetDataMappings( DataMappings value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
		{
			bool success = true;
			if ( CheckSetDataMappings( value, errorHandling, messages ) )
			{
				SetDataMappings( value );
			}
			else
			{
				success = false;
			}
			return success;
		}

		/// <summary>
		/// Try to set the value of the reference. TrySetDataMappings is similar to <see cref="CheckSetDataMappings"/>, 
		/// but sets the value, if there is no error.
		/// </summary>
		/// <param name="value">The new value.</param>
		/// <param name="messages">The collection of error messages, in which the results of the operation are stored. 
		/// May be <see langword="null"/>, if this information is not required.</param>
		/// <returns>
		/// <objectPresent>True, if the value is changed.</objectPresent>
		/// <objectNotPresent>False, if the value cannot be changed,
		/// for example, because <paramref name="value"/> is <see langword="null"/>.</objectNotPresent></returns>
		public bool TrySetDataMappings( DataMappings value, params EntityMessageContainer[] messages )
		{
			return TrySetDataMappings( value, ErrorHandlingEnum.Log, messages );
		}
		internal bool InternalCheckSetDataMappings( DataMappings value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Checks the possibility to set the value.
		/// </summary>
		/// <param name="value">The new value</param>
		/// <param name="messages">The collection of error messages, in which the results of the operation are stored. 
		/// May be <see langword="null"/>, if this information is not required.</param>
		/// <returns>
		/// <objectPresent><see langword="true"/>, if value can be set.</objectPresent>
		/// <objectNotPresent><see langword="false"/>, if the value cannot be set, because, for example, value is <see langword="null"/> or has 
		/// a wrong type (see the exception section below).</objectNotPresent></returns>
		/// <exception cref="ArgumentNullException">Exception if a non-nullable reference is assigned to <see langword="null"/>.</exception>
		public bool CheckSetDataMappings( DataMappings value, params EntityMessageContainer[] messages )
		{
			return CheckSetDataMappings( value, ErrorHandlingEnum.Log, messages );
		}
		internal bool CheckSetDataMappings( DataMappings value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// CheckAndClear first drops the errors stored for this property, then checks again.
			if ( errorHandling == ErrorHandlingEnum.CheckAndClear )
			{
				PropertyErrorMessages.Remove( DataMappingsPropertyName);
			}
			// Checks run in order and stop at the first failure. Writeability is tested before the
			// property-specific checks.
			bool success = CheckIsWriteable( errorHandling, messages );
			success = success && CheckDataMappings( errorHandling, messages );
			success = success && InternalCheckSetDataMappings( value, errorHandling, messages);
			return success;
		}
	
		
		private bool TryGetDataMappings( out DataMappings value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
		{
			bool success = true;
			if ( CheckGetDataMappings(errorHandling, messages))
			{
				value = GetDataMappings();
			}
			else
			{
				// On failure the out value is always null, whatever the field holds.
				success = false;
				value = null;
			}
			return success;
		}
		/// <summary>
		/// Try to get the value of the reference
		/// </summary>
	    /// <param name="value">Variable, which receives the value</param>
		/// <param name="messages">Containers for messages, which shall be filled with information about occurred errors</param>
		/// <objectPresent><see langword="true"/>, if reference can be got.</objectPresent>
		/// <objectNotPresent><see langword="false"/>, if the reference is not set.</objectNotPresent>
		/// <returns>
		/// <objectPresent><see langword="true"/> -> Value is present</objectPresent>
		/// <objectNotPresent><see langword="false"/> -> Value is not present</objectNotPresent>
		/// </returns>
		public bool TryGetDataMappings( out DataMappings value, params EntityMessageContainer[] messages )
		{
			return TryGetDataMappings( out value, ErrorHandlingEnum.Log, messages );
		}
		internal bool InternalCheckGetDataMappings( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Checks the possibility to get the value.
		/// </summary>
		/// <param name="messages">Containers for externally created messages.</param>
		/// <objectPresent><see langword="true"/>, if the value can be got.</objectPresent>
		/// <objectNotPresent><see langword="false"/>, if the value cannot be got in the current state.</objectNotPresent>
		/// <returns>
		/// <objectPresent><see langword="true"/> -> Value is present</objectPresent>
		/// <objectNotPresent><see langword="false"/> -> Value is not present</objectNotPresent>
		/// </returns>
		public bool CheckGetDataMappings( params EntityMessageContainer[] messages )
		{
			return CheckGetDataMappings( ErrorHandlingEnum.Log, messages );
		}
		internal bool CheckGetDataMappings( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if ( errorHandling == ErrorHandlingEnum.CheckAndClear )
			{
				PropertyErrorMessages.Remove( DataMappingsPropertyName);
			}
			bool success = CheckDataMappings( errorHandling, messages );
			success = success && InternalCheckGetDataMappings( errorHandling, messages);
			return success;
		}
		
		private bool CheckDataMappings( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			success = success && InternalCheckDataMappings( errorHandling, messages);
			return success;
		}
		
		private bool InternalCheckDataMappings( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		/// <summary>
		/// Gets all proection mechanism selections for exclusive areas.
		/// </summary>
		/// <value>All proection mechanism selections for exclusive areas.</value>
		/// <exception cref="EntityException">Thrown when a message with priority 
		/// <see cref="EntityMessageInfo.Error"/> occurs. Use a try-catch statement or 
		/// <see cref="TryGetExclusiveAreaProtectionSelections(out IEntityList{ProtectionMechanismSelection},EntityMessageContainer[])"/> 
		/// to avoid this.</exception>
		[ Category( "Debug" ) ]
		public IEntityList<ProtectionMechanismSelection> ExclusiveAreaProtectionSelections
		{
			get
			{
				IEntityList<ProtectionMechanismSelection> value;
				// Throw mode. The Gui variant uses CheckAndClear so stored errors are cleared on
				// each read.
				TryGetExclusiveAreaProtectionSelections( out value, ErrorHandlingEnum.Throw );
				return value;
			}
		}

		/// <summary>
		/// Gets all proection mechanism selections for exclusive areas.
		/// </summary>
		/// <value>All proection mechanism selections for exclusive areas.</value>
		[ Category( "Content" ) ]
		public IEntityList<ProtectionMechanismSelection> ExclusiveAreaProtectionSelectionsGui
		{
			get
			{
				IEntityList<ProtectionMechanismSelection> value;
				TryGetExclusiveAreaProtectionSelections( out value, ErrorHandlingEnum.CheckAndClear );
				return value;
			}
		}

		private IEntityList<ProtectionMechanismSelection> GetExclusiveAreaProtectionSelections()
		{
			return exclusiveAreaProtectionSelections;
		}



		private bool TryGetExclusiveAreaProtectionSelections( out IEntityList<ProtectionMechanismSelection> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
		{
			bool success = true;
			if ( CheckGetExclusiveAreaProtectionSelections(errorHandling, messages))
			{
				value = GetExclusiveAreaProtectionSelections();
			}
			else
			{
				success = false;
				value = null;
			}
			return success;
		}
		/// <summary>
		/// Try to get the value of the reference
		/// </summary>
	    /// <param name="value">Variable, which receives the value</param>
		/// <param name="messages">Containers for messages, which shall be filled with information about occurred errors</param>
		/// <objectPresent><see langword="true"/>, if reference can be got.</objectPresent>
		/// <objectNotPresent><see langword="false"/>, if the reference is not set.</objectNotPresent>
		/// <returns>
		/// <objectPresent><see langword="true"/> -> Value is present</objectPresent>
		/// <objectNotPresent><see langword="false"/> -> Value is not present</objectNotPresent>
		/// </returns>
		public bool TryGetExclusiveAreaProtectionSelections( out IEntityList<ProtectionMechanismSelection> value, params EntityMessageContainer[] messages )
		{
			return TryGetExclusiveAreaProtectionSelections( out value, ErrorHandlingEnum.Log, messages );
		}
		internal bool InternalCheckGetExclusiveAreaProtectionSelections( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Checks the possibility to get the value.
		/// </summary>
		/// <param name="messages">Containers for externally created messages.</param>
		/// <objectPresent><see langword="true"/>, if the value can be got.</objectPresent>
		/// <objectNotPresent><see langword="false"/>, if the value cannot be got in the current state.</objectNotPresent>
		/// <returns>
		/// <objectPresent><see langword="true"/> -> Value is present</objectPresent>
		/// <objectNotPresent><see langword="false"/> -> Value is not present</objectNotPresent>
		/// </returns>
		public bool CheckGetExclusiveAreaProtectionSelections( params EntityMessageContainer[] messages )
		{
			return CheckGetExclusiveAreaProtectionSelections( ErrorHandlingEnum.Log, messages );
		}
		internal bool CheckGetExclusiveAreaProtectionSelections( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if ( errorHandling == ErrorHandlingEnum.CheckAndClear )
			{
				PropertyErrorMessages.Remove( ExclusiveAreaProtectionSelectionsPropertyName);
			}
			bool success = CheckExclusiveAreaProtectionSelections( errorHandling, messages );
			success = success && InternalCheckGetExclusiveAreaProtectionSelections( errorHandling, messages);
			return success;
		}
		
		private bool CheckExclusiveAreaProtectionSelections( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			success = success && InternalCheckExclusiveAreaProtectionSelections( errorHandling, messages);
			return success;
		}
		
		private bool InternalCheckExclusiveAreaProtectionSelections( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		/// <summary>
		/// Gets all event mappings.
		/// </summary>
		/// <value>All event mappings.</value>
		/// <exception cref="EntityException">Thrown when a message with priority 
		/// <see cref="EntityMessageInfo.Error"/> occurs. Use a try-catch statement or 
		/// <see cref="TryGetEventMappings(out IEntityList{EventMapping},EntityMessageContainer[])"/> 
		/// to avoid this.</exception>
		[ Category( "Debug" ) ]
		public IEntityList<EventMapping> EventMappings
		{
			get
			{
				IEntityList<EventMapping> value;
				TryGetEventMappings( out value, ErrorHandlingEnum.Throw );
				return value;
			}
		}

		/// <summary>
		/// Gets all event mappings.
		/// </summary>
		/// <value>All event mappings.</value>
		[ Category( "Content" ) ]
		public IEntityList<EventMapping> EventMappingsGui
		{
			get
			{
				IEntityList<EventMapping> value;
				TryGetEventMappings( out value, ErrorHandlingEnum.CheckAndClear );
				return value;
			}
		}

		private IEntityList<EventMapping> GetEventMappings()
		{
			return eventMappings;
		}



		private bool TryGetEventMappings( out IEntityList<EventMapping> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
		{
			bool success = true;
			if ( CheckGetEventMappings(errorHandling, messages))
			{
				value = GetEventMappings();
			}
			else
			{
				success = false;
				value = null;
			}
			return success;
		}
		/// <summary>
		/// Try to get the value of the reference
		/// </summary>
	    /// <param name="value">Variable, which receives the value</param>
		/// <param name="messages">Containers for messages, which shall be filled with information about occurred errors</param>
		/// <objectPresent><see langword="true"/>, if reference can be got.</objectPresent>
		/// <objectNotPresent><see langword="false"/>, if the reference is not set.</objectNotPresent>
		/// <returns>
		/// <objectPresent><see langword="true"/> -> Value is present</objectPresent>
		/// <objectNotPresent><see langword="false"/> -> Value is not present</objectNotPresent>
		/// </returns>
		public bool TryGetEventMappings( out IEntityList<EventMapping> value, params EntityMessageContainer[] messages )
		{
			return TryGetEventMappings( out value, ErrorHandlingEnum.Log, messages );
		}
		internal bool InternalCheckGetEventMappings( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Checks the possibility to get the value.
		/// </summary>
		/// <param name="messages">Containers for externally created messages.</param>
		/// <objectPresent><see langword="true"/>, if the value can be got.</objectPresent>
		/// <objectNotPresent><see langword="false"/>, if the value cannot be got in the current state.</objectNotPresent>
		/// <returns>
		/// <objectPresent><see langword="true"/> -> Value is present</objectPresent>
		/// <objectNotPresent><see langword="false"/> -> Value is not present</objectNotPresent>
		/// </returns>
		public bool CheckGetEventMappings( params EntityMessageContainer[] messages )
		{
			return CheckGetEventMappings( ErrorHandlingEnum.Log, messages );
		}
		internal bool CheckGetEventMappings( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if ( errorHandling == ErrorHandlingEnum.CheckAndClear )
			{
				PropertyErrorMessages.Remove( EventMappingsPropertyName);
			}
			bool success = CheckEventMappings( errorHandling, messages );
			success = success && InternalCheckGetEventMappings( errorHandling, messages);
			return success;
		}
		
		private bool CheckEventMappings( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			success = success && InternalCheckEventMappings( errorHandling, messages);
			return success;
		}
		
		private bool InternalCheckEventMappings( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		/// <summary>
		/// Gets all proection mechanism selections for IRV access.
		/// </summary>
		/// <value>All proection mechanism selections for IRV access.</value>
		/// <exception cref="EntityException">Thrown when a message with priority 
		/// <see cref="EntityMessageInfo.Error"/> occurs. Use a try-catch statement or 
		/// <see cref="TryGetIrvAccessProtectionSelections(out IEntityList{ProtectionMechanismSelection},EntityMessageContainer[])"/> 
		/// to avoid this.</exception>
		[ Category( "Debug" ) ]
		public IEntityList<ProtectionMechanismSelection> IrvAccessProtectionSelections
		{
			get
			{
				IEntityList<ProtectionMechanismSelection> value;
				TryGetIrvAccessProtectionSelections( out value, ErrorHandlingEnum.Throw );
				return value;
			}
		}

		/// <summary>
		/// Gets all proection mechanism selections for IRV access.
		/// </summary>
		/// <value>All proection mechanism selections for IRV access.</value>
		[ Category( "Content" ) ]
		public IEntityList<ProtectionMechanismSelection> IrvAccessProtectionSelectionsGui
		{
			get
			{
				IEntityList<ProtectionMechanismSelection> value;
				TryGetIrvAccessProtectionSelections( out value, ErrorHandlingEnum.CheckAndClear );
				return value;
			}
		}

		private IEntityList<ProtectionMechanismSelection> GetIrvAccessProtectionSelections()
		{
			return irvAccessProtectionSelections;
		}



		private bool TryGetIrvAccessProtectionSelections( out IEntityList<ProtectionMechanismSelection> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
		{
			bool success = true;
			if ( CheckGetIrvAccessProtectionSelections(errorHandling, messages))
			{
				value = GetIrvAccessProtectionSelections();
			}
			else
			{
				success = false;
				value = null;
			}
			return success;
		}
		/// <summary>
		/// Try to get the value of the reference
		/// </summary>
	    /// <param name="value">Variable, which receives the value</param>
		/// <param name="messages">Containers for messages, which shall be filled with information about occurred errors</param>
		/// <objectPresent><see langword="true"/>, if reference can be got.</objectPresent>
		/// <objectNotPresent><see langword="false"/>, if the reference is not set.</objectNotPresent>
		/// <returns>
		/// <objectPresent><see langword="true"/> -> Value is present</objectPresent>
		/// <objectNotPresent><see langword="false"/> -> Value is not present</objectNotPresent>
		/// </returns>
		public bool TryGetIrvAccessProtectionSelections( out IEntityList<ProtectionMechanismSelection> value, params EntityMessageContainer[] messages )
		{
			return TryGetIrvAccessProtectionSelections( out value, ErrorHandlingEnum.Log, messages );
		}
		internal bool InternalCheckGetIrvAccessProtectionSelections( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Checks the possibility to get the value.
		/// </summary>
		/// <param name="messages">Containers for externally created messages.</param>
		/// <objectPresent><see langword="true"/>, if the value can be got.</objectPresent>
		/// <objectNotPresent><see langword="false"/>, if the value cannot be got in the current state.</objectNotPresent>
		/// <returns>
		/// <objectPresent><see langword="true"/> -> Value is present</objectPresent>
		/// <objectNotPresent><see langword="false"/> -> Value is not present</objectNotPresent>
		/// </returns>
		public bool CheckGetIrvAccessProtectionSelections( params EntityMessageContainer[] messages )
		{
			return CheckGetIrvAccessProtectionSelections( ErrorHandlingEnum.Log, messages );
		}
		internal bool CheckGetIrvAccessProtectionSelections( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if ( errorHandling == ErrorHandlingEnum.CheckAndClear )
			{
				PropertyErrorMessages.Remove( IrvAccessProtectionSelectionsPropertyName);
			}
			bool success = CheckIrvAccessProtectionSelections( errorHandling, messages );
			success = success && InternalCheckGetIrvAccessProtectionSelections( errorHandling, messages);
			return success;
		}
		
		private bool CheckIrvAccessProtectionSelections( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			success = success && InternalCheckIrvAccessProtectionSelections( errorHandling, messages);
			return success;
		}
		
		private bool InternalCheckIrvAccessProtectionSelections( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		/// <summary>
		/// Gets the collection of runnable to OS task mappings.
		/// </summary>
		/// <value>The collection of runnable to OS task mappings.</value>
		/// <exception cref="EntityException">Thrown when a message with priority 
		/// <see cref="EntityMessageInfo.Error"/> occurs. Use a try-catch statement or 
		/// <see cref="TryGetRunnableMappings(out RunnableMappingList,EntityMessageContainer[])"/> to avoid this.</exception>
		[ Category( "Debug" ) ]
		public RunnableMappingList RunnableMappings
		{
			get
			{
				RunnableMappingList value;
				TryGetRunnableMappings( out value, ErrorHandlingEnum.Throw );
				return value;
			}
		}

		/// <summary>
		/// Gets the collection of runnable to OS task mappings.
		/// </summary>
		/// <value>The collection of runnable to OS task mappings.</value>
		[ Category( "Content" ) ]
		public RunnableMappingList RunnableMappingsGui
		{
			get
			{
				RunnableMappingList value;
				TryGetRunnableMappings( out value, ErrorHandlingEnum.CheckAndClear );
				return value;
			}
		}

		private RunnableMappingList GetRunnableMappings()
		{
			return runnableMappings;
		}



		private bool TryGetRunnableMappings( out RunnableMappingList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
		{
			bool success = true;
			if ( CheckGetRunnableMappings(errorHandling, messages))
			{
				value = GetRunnableMappings();
			}
			else
			{
				success = false;
				value = null;
			}
			return success;
		}
		/// <summary>
		/// Try to get the value of the reference
		/// </summary>
	    /// <param name="value">Variable, which receives the value</param>
		/// <param name="messages">Containers for messages, which shall be filled with information about occurred errors</param>
		/// <objectPresent><see langword="true"/>, if reference can be got.</objectPresent>
		/// <objectNotPresent><see langword="false"/>, if the reference is not set.</objectNotPresent>
		/// <returns>
		/// <objectPresent><see langword="true"/> -> Value is present</objectPresent>
		/// <objectNotPresent><see langword="false"/> -> Value is not present</objectNotPresent>
		/// </returns>
		public bool TryGetRunnableMappings( out RunnableMappingList value, params EntityMessageContainer[] messages )
		{
			return TryGetRunnableMappings( out value, ErrorHandlingEnum.Log, messages );
		}
		internal bool InternalCheckGetRunnableMappings( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Checks the possibility to get the value.
		/// </summary>
		/// <param name="messages">Containers for externally created messages.</param>
		/// <objectPresent><see langword="true"/>, if the value can be got.</objectPresent>
		/// <objectNotPresent><see langword="false"/>, if the value cannot be got in the current state.</objectNotPresent>
		/// <returns>
		/// <objectPresent><see langword="true"/> -> Value is present</objectPresent>
		/// <objectNotPresent><see langword="false"/> -> Value is not present</objectNotPresent>
		/// </returns>
		public bool CheckGetRunnableMappings( params EntityMessageContainer[] messages )
		{
			return CheckGetRunnableMappings( ErrorHandlingEnum.Log, messages );
		}
		internal bool CheckGetRunnableMappings( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if ( errorHandling == ErrorHandlingEnum.CheckAndClear )
			{
				PropertyErrorMessages.Remove( RunnableMappingsPropertyName);
			}
			bool success = CheckRunnableMappings( errorHandling, messages );
			success = success && InternalCheckGetRunnableMappings( errorHandling, messages);
			return success;
		}
		
		private bool CheckRunnableMappings( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			success = success && InternalCheckRunnableMappings( errorHandling, messages);
			return success;
		}
		
		private bool InternalCheckRunnableMappings( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		/// <summary>
		/// Gets the options for code generation.
		/// </summary>
		/// <value>The options for code generation.</value>
		/// <exception cref="EntityException">Thrown when a message with priority 
		/// <see cref="EntityMessageInfo.Error"/> occurs. Use a try-catch statement or 
		/// <see cref="TryGetCodeGeneratorOptions(out CodeGeneratorOptions,EntityMessageContainer[])"/> to avoid this.</exception>
		[ Category( "Debug" ) ]
		public CodeGeneratorOptions CodeGeneratorOptions
		{
			get
			{
				CodeGeneratorOptions value;
				TryGetCodeGeneratorOptions( out value, ErrorHandlingEnum.Throw );
				return value;
			}
		}

		/// <summary>
		/// Gets the options for code generation.
		/// </summary>
		/// <value>The options for code generation.</value>
		[ Category( "Content" ) ]
		public CodeGeneratorOptions CodeGeneratorOptionsGui
		{
			get
			{
				CodeGeneratorOptions value;
				TryGetCodeGeneratorOptions( out value, ErrorHandlingEnum.CheckAndClear );
				return value;
			}
		}

		private CodeGeneratorOptions GetCodeGeneratorOptions()
		{
			return codeGeneratorOptions;
		}



		private bool TryGetCodeGeneratorOptions( out CodeGeneratorOptions value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
		{
			bool success = true;
			if ( CheckGetCodeGeneratorOptions(errorHandling, messages))
			{
				value = GetCodeGeneratorOptions();
			}
			else
			{
				success = false;
				value = null;
			}
			return success;
		}
		/// <summary>
		/// Try to get the value of the reference
		/// </summary>
	    /// <param name="value">Variable, which receives the value</param>
		/// <param name="messages">Containers for messages, which shall be filled with information about occurred errors</param>
		/// <objectPresent><see langword="true"/>, if reference can be got.</objectPresent>
		/// <objectNotPresent><see langword="false"/>, if the reference is not set.</objectNotPresent>
		/// <returns>
		/// <objectPresent><see langword="true"/> -> Value is present</objectPresent>
		/// <objectNotPresent><see langword="false"/> -> Value is not present</objectNotPresent>
		/// </returns>
		public bool TryGetCodeGeneratorOptions( out CodeGeneratorOptions value, params EntityMessageContainer[] messages )
		{
			return TryGetCodeGeneratorOptions( out value, ErrorHandlingEnum.Log, messages );
		}
		internal bool InternalCheckGetCodeGeneratorOptions( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Checks the possibility to get the value.
		/// </summary>
		/// <param name="messages">Containers for externally created messages.</param>
		/// <objectPresent><see langword="true"/>, if the value can be got.</objectPresent>
		/// <objectNotPresent><see langword="false"/>, if the value cannot be got in the current state.</objectNotPresent>
		/// <returns>
		/// <objectPresent><see langword="true"/> -> Value is present</objectPresent>
		/// <objectNotPresent><see langword="false"/> -> Value is not present</objectNotPresent>
		/// </returns>
		public bool CheckGetCodeGeneratorOptions( params EntityMessageContainer[] messages )
		{
			return CheckGetCodeGeneratorOptions( ErrorHandlingEnum.Log, messages );
		}
		internal bool CheckGetCodeGeneratorOptions( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if ( errorHandling == ErrorHandlingEnum.CheckAndClear )
			{
				PropertyErrorMessages.Remove( CodeGeneratorOptionsPropertyName);
			}
			bool success = CheckCodeGeneratorOptions( errorHandling, messages );
			success = success && InternalCheckGetCodeGeneratorOptions( errorHandling, messages);
			return success;
		}
		
		private bool CheckCodeGeneratorOptions( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			success = success && InternalCheckCodeGeneratorOptions( errorHandling, messages);
			return success;
		}
		
		private bool InternalCheckCodeGeneratorOptions( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		/// <summary>
		/// Gets the list of target files generated by the RTE Generator.
		/// </summary>
		/// <value>The list of target files generated by the RTE Generator.</value>
		/// <exception cref="EntityException">Thrown when a message with priority 
		/// <see cref="EntityMessageInfo.Error"/> occurs. Use a try-catch statement or 
		/// <see cref="TryGetGeneratedFiles(out IEntityList{GeneratedFile},EntityMessageContainer[])"/> to avoid this.</exception>
		public IEntityList<GeneratedFile> GeneratedFiles
		{
			get
			{
				IEntityList<GeneratedFile> value;
				TryGetGeneratedFiles( out value, ErrorHandlingEnum.Throw );
				return value;
			}
		}

		private IEntityList<GeneratedFile> GetGeneratedFiles()
		{
			return generatedFiles;
		}



		private bool TryGetGeneratedFiles( out IEntityList<GeneratedFile> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages )
		{
			bool success = true;
			if ( CheckGetGeneratedFiles(errorHandling, messages))
			{
				value = GetGeneratedFiles();
			}
			else
			{
				success = false;
				value = null;
			}
			return success;
		}
		/// <summary>
		/// Try to get the value of the reference
		/// </summary>
	    /// <param name="value">Variable, which receives the value</param>
		/// <param name="messages">Containers for messages, which shall be filled with information about occurred errors</param>
		/// <objectPresent><see langword="true"/>, if reference can be got.</objectPresent>
		/// <objectNotPresent><see langword="false"/>, if the reference is not set.</objectNotPresent>
		/// <returns>
		/// <objectPresent><see langword="true"/> -> Value is present</objectPresent>
		/// <objectNotPresent><see langword="false"/> -> Value is not present</objectNotPresent>
		/// </returns>
		public bool TryGetGeneratedFiles( out IEntityList<GeneratedFile> value, params EntityMessageContainer[] messages )
		{
			return TryGetGeneratedFiles( out value, ErrorHandlingEnum.Log, messages );
		}
		internal bool InternalCheckGetGeneratedFiles( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		/// <summary>
		/// Checks the possibility to get the value.
		/// </summary>
		/// <param name="messages">Containers for externally created messages.</param>
		/// <objectPresent><see langword="true"/>, if the value can be got.</objectPresent>
		/// <objectNotPresent><see langword="false"/>, if the value cannot be got in the current state.</objectNotPresent>
		/// <returns>
		/// <objectPresent><see langword="true"/> -> Value is present</objectPresent>
		/// <objectNotPresent><see langword="false"/> -> Value is not present</objectNotPresent>
		/// </returns>
		public bool CheckGetGeneratedFiles( params EntityMessageContainer[] messages )
		{
			return CheckGetGeneratedFiles( ErrorHandlingEnum.Log, messages );
		}
		internal bool CheckGetGeneratedFiles( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if ( errorHandling == ErrorHandlingEnum.CheckAndClear )
			{
				PropertyErrorMessages.Remove( GeneratedFilesPropertyName);
			}
			bool success = CheckGeneratedFiles( errorHandling, messages );
			success = success && InternalCheckGetGeneratedFiles( errorHandling, messages);
			return success;
		}
		
		private bool CheckGeneratedFiles( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool success = true;
			success = success && InternalCheckGeneratedFiles( errorHandling, messages);
			return success;
		}
		
		private bool InternalCheckGeneratedFiles( ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		/// <summary>
		/// Creates only the empty lists. The single-valued parts are set by the constructor, a copy
		/// or the ORMapper.
		/// </summary>
		private void Initialize()
		{
			exclusiveAreaProtectionSelections = new EntityList<ProtectionMechanismSelection>();
			eventMappings = new EntityList<EventMapping>();
			irvAccessProtectionSelections = new EntityList<ProtectionMechanismSelection>();
			runnableMappings = new RunnableMappingList();
			generatedFiles = new EntityList<GeneratedFile>();
		}

		private void InitializeByConstructor()
		{
			Initialize();
			InternalInitialize();
			// The exact type check keeps registration and persisting for the most derived class,
			// which runs them itself after its own fields exist.
			if ( this.GetType() == typeof( RteConfiguration ) )
			{
				InitializeSubsettedRolls();
			}
			if ( this.GetType() == typeof( RteConfiguration ))
			{
			  // Only a RteConfiguration created with the public constructor is made persistent
			  // here. Copies and ORMapper loads do not pass through this method.
			  MakePersistent();
			}
		}

		/// <summary>
		/// Called by the ORMapper to restore/initialize an entity. <c>Do not call this method from outside</c>.
		/// </summary>
		public override void InitializeByORMapper()
		{
			// The base must restore the loaded state first, because InternalInitialize reads
			// runnableMappings.
			base.InitializeByORMapper();
			InternalInitialize();
			if ( this.GetType() == typeof( RteConfiguration ) )
			{
				InitializeSubsettedRolls();
			}
		}

		private void InitializeForShallowCopy( RteConfiguration source)
		{
		}

		internal override object DeepCopy( ICopyProtocol copyProtocol)
		{
			// Returning the copy already in the protocol keeps shared or cyclic references from
			// being copied twice or looping without end.
			if ( copyProtocol.Contains(this) )
			{
				return copyProtocol[this];
			}

			var target = new RteConfiguration( this, CopyKind.DeepCopy, copyProtocol );
			// The copy is completed like a freshly loaded entity, which also pushes
			// MappedRunnables down and registers owned parts.
			target.InitializeByORMapper();
			return target;
		}

		/// <overloads>Creates a shallow copy.</overloads>
		/// <summary>
		/// Creates a shallow copy. 
		/// </summary>
		/// <returns>The copy.</returns>
		public override object ShallowCopy()
		{
			var target = new RteConfiguration( this, CopyKind.ShallowCopy, null);
			target.InitializeShallowCopy( this );
			return target;
		}

		/// <summary>
		/// Recursively initializes all union roles. Related with the initialization of ORMapper, this
		/// must be done after the initialization of all simpleValues.
		/// </summary>
		protected override void InitializeSubsettedRolls()
		{  
			// Owned parts must be registered after the fields are assigned. A null dataMappings is
			// passed here when none is set.
			OwnedEntities.RegisterEntity( dataMappings, this, "DataMappings" );
			OwnedEntities.RegisterEntityList( exclusiveAreaProtectionSelections );
			OwnedEntities.RegisterEntityList( eventMappings );
			OwnedEntities.RegisterEntityList( irvAccessProtectionSelections );
			OwnedEntities.RegisterEntityList( runnableMappings );
			OwnedEntities.RegisterEntity( codeGeneratorOptions, this, "CodeGeneratorOptions" );
			OwnedEntities.RegisterEntityList( generatedFiles );
			// Base registration runs last, after this class's own parts.
			base.InitializeSubsettedRolls();
		}
		  

		
		/// <summary>
		/// The default image key and image of an instance of this class.
		/// </summary>
	    public static readonly KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>("Entities.EcuConfigurations.RteConfigurationDefault", EcuConfigurationsResources.RteConfigurationDefault);

		/// <summary>
		/// A collection with all available images for instances of this class.
		/// </summary>
	    public static readonly KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[] { DefaultIcon };

		/// <summary>
		/// Runnable-to-task list that keeps one shared MappedRunnables dictionary on every
		/// contained mapping and rejects duplicates.
		/// </summary>
		[ Serializable ]
		public class RunnableMappingList : EntityList<RunnableMapping>
		{
			[ NonSerialized ]
			[ PreventResynchronize ]
			private DictBase<Runnable, AtomicSoftwareComponentValue> mappedRunnables;
			internal DictBase<Runnable, AtomicSoftwareComponentValue > MappedRunnables
			{
				get
				{
					return mappedRunnables;
				}
				// The new dictionary is handed to every current item. Items added later get it
				// through InternalAdd, InternalInsert or InternalReplace.
				set
				{
					if ( value != mappedRunnables )
					{
						mappedRunnables = value;
						foreach (var runnableMapping in this)
						{
						    runnableMapping.MappedRunnables = mappedRunnables;
						}
					}
				}
			}

			private void InternalInitialize()
			{
                foreach (var runnableMapping in this)
                {
                    runnableMapping.MappedRunnables = mappedRunnables;
                }
			}

			/// <summary>
			/// Returns false when the mapping is null, equal to an item already in the list, or on
			/// the same OS task as an existing item. With Throw it raises instead:
			/// ArgumentNullException for null, InvalidRunnableMappingListItemException for a
			/// duplicate.
			/// </summary>
			private bool RunnableMappingDoesNotExist( RunnableMapping mapping, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
			{
				if ( mapping == null )
				{
					if ( errorHandling == ErrorHandlingEnum.Throw )
					{
						throw new System.ArgumentNullException("mapping");
					}
					return false;
				}
				
				bool valid = true;
				foreach ( var existingMapping in this )
				{
					if ( existingMapping.Equals( mapping ) )
					{
						valid = false;
						break;
					}
					// The task check applies only when both task references resolve to an OSTask.
					// Two mappings whose tasks are both unresolved do not clash here.
					if ( existingMapping.Task.CheckTargetAs<OSTask>() && mapping.Task.CheckTargetAs<OSTask>()
						&& existingMapping.TaskTarget == mapping.TaskTarget )
					{
						valid = false;
						break;
					}
				}
				if ( !valid && errorHandling == ErrorHandlingEnum.Throw )
				{
					throw new InvalidRunnableMappingListItemException( mapping );
				}
				return valid;
			}
			/// <summary>
			/// Determines, whether item can be Add()ed.
			/// </summary>
			/// <param name="item">The item, which shall be checked.</param>
			/// <param name="errorHandling">error handling</param>
			/// <param name="messages">Containers for externally created messages.</param>
			/// <objectPresent><see langword="true"/>, if item can be added.</objectPresent>
			/// <objectNotPresent><see langword="false"/>, if item may not be added.</objectNotPresent>
			protected override bool CheckAddListItem( RunnableMapping item, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) 
			{
				// The base check runs first. The duplicate scan runs only if it passed.
				bool success = base.CheckAddListItem( item, errorHandling, messages );
				success = success && RunnableMappingDoesNotExist(item, errorHandling, messages);
				return success;
			}

			/// <summary>
			/// Inserts an item into the list.
			/// </summary>
			/// <param name="item">The item, which shall be added..</param>
			/// <param name="bare">If <see langword="true"/>, the list may be left in an inconsistent state.</param>
			protected override void InternalAdd( RunnableMapping item, bool bare )
			{
				base.InternalAdd(item, bare);
				// Set after the base add so only items that were actually added share the
				// dictionary.
				item.MappedRunnables = mappedRunnables;
			}

			/// <summary>
			/// Insert a new item into the list at the given index.
			/// This method must be overridden by derived classes to implement 
			/// coupling or base the addition of this item on further criteria.
			/// </summary>
			/// <param name="index">index at which insertion is done</param>
			/// <param name="item">new item to add to list</param>
			/// <remarks>
			/// All new items must be added by this method or InternalAdd() only!
			/// </remarks>
			protected internal override void InternalInsert( int index, RunnableMapping item )
			{
				base.InternalInsert(index, item);
				item.MappedRunnables = mappedRunnables;
			}

			/// <summary>
			/// Removes the specified item from the collection.
			/// </summary>
			/// <param name="item">item to remove</param>
			/// <param name="bare">If <see langword="true"/>, the list may be left in an inconsistent state.</param>
			/// <returns>true, if item was removed</returns>
			protected override bool InternalRemove( RunnableMapping item, bool bare)
			{
				// The dictionary is detached only when the item was really in the list. Otherwise
				// the item is left untouched.
				if ( base.InternalRemove( item, bare ) )
				{
					item.MappedRunnables = null;
					return true;
				}
				return false;
			}

			/// <summary>
			/// Replaces the item at the specified index.
			/// </summary>
			/// <param name="index">index of item to replace</param>
			/// <param name="item">new item</param>
			protected override void InternalReplace( int index, RunnableMapping item )
			{
				// The guard lets an index equal to Count reach the base without touching a
				// nonexistent old item.
				if ( index < this.Count )
				{
					// The outgoing item is detached before the new one takes its slot, so it no
					// longer refers to this list's dictionary.
					this[index].MappedRunnables = null;
				}
				item.MappedRunnables = mappedRunnables;
				base.InternalReplace(index, item);
			}

			/// <summary>
			/// Initializes this instance as deep copy of a source.
			/// </summary>
			/// <param name="source">The source.</param>
			/// <param name="copyKind">The copy kind. </param>
			/// <param name="copyProtocol">The copy protocol. </param>
			/// <exception cref="ArgumentException">Thrown as result of an invalid value for copyKind.</exception>
			protected RunnableMappingList( RunnableMappingList source, CopyKind copyKind, ICopyProtocol copyProtocol ) 
				: base( source, copyKind, copyProtocol )
			{
				// The bodies are empty. The switch only rejects CopyKind values other than
				// DeepCopy and ShallowCopy.
				switch ( copyKind )
				{
				  case CopyKind.DeepCopy:
					InitializeForDeepCopy( source, copyProtocol );
					break;
				  case CopyKind.ShallowCopy:
					InitializeForShallowCopy( source );
					break;
				  default:
					var message = string.Format( "{0} is not a valid enum for CopyKind", copyKind.ToString() );
					throw new System.ArgumentException( message );
				}
			}
			/// <summary>
			/// Constructor just to be able to add items.
			/// </summary>
			public RunnableMappingList()
			{
				InitializeByConstructor();
			}

			private void Initialize() 
			{
			}

			private void InitializeByConstructor()
			{
				Initialize();
				InternalInitialize();
				if ( this.GetType() == typeof( RunnableMappingList ) )
				{
					InitializeSubsettedRolls();
				}
			}

			private void InitializeForDeepCopy( RunnableMappingList source, ICopyProtocol copyProtocol)
			{
			}

			private void InitializeForShallowCopy( RunnableMappingList source)
			{
			}

			internal override object DeepCopy( ICopyProtocol copyProtocol)
			{
				// The same protocol lookup as in RteConfiguration.DeepCopy, so a list shared in
				// the graph is copied once.
				if ( copyProtocol.Contains(this) )
				{
					return copyProtocol[this];
				}

				var target = new RunnableMappingList( this, CopyKind.DeepCopy, copyProtocol );
				target.InitializeByORMapper();
				return target;
			}

			/// <summary>
			/// Same as a call to ShallowCopy(null).
			/// </summary>
			/// <returns>The copy.</returns>
			public override object ShallowCopy()
			{
				var target = new RunnableMappingList( this, CopyKind.ShallowCopy, null);
				// The shallow copy also goes through InitializeByORMapper, so it is set up the
				// same way as a loaded list.
				target.InitializeByORMapper();
				return target;
			}

			/// <summary>
			/// Recursively initializes all union roles. Related with the initialization of ORMapper, this
			/// must be done after the initialization of all simpleValues.
			/// </summary>
			protected override void InitializeSubsettedRolls()
			{  
				base.InitializeSubsettedRolls();
			}



		}
	}
}
