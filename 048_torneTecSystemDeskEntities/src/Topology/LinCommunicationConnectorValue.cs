using System;

namespace torneTec.SystemDesk.Entities.Topology
{
	/// <summary>
	///A LIN connector represents an ECU's half of a LIN bus.
	///
	///It contains topology information related to the LIN - including the mapping of time
	///triggered frames, signals and signal groups to the respective frame, signal
	///and signal group instances, if any.
	///        
	/// </summary>
	[Serializable()]
	[global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.StandardIcon(typeof(global::torneTec.SystemDesk.Entities.Properties.TopologyProperties.TopologyResources), "_033607_16")]
	[global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.DomainClassInfo()]
	[global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ContextID(101, 920, 83)]
	[global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ElementTypeName("LIN Connector")]
	[global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.IsSearchable()]
	[global::Telerik.OpenAccess.Persistent]
	public class LinCommunicationConnectorValue : global::torneTec.SystemDesk.Entities.Topology.CommunicationConnectorValue, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		#region Fields
		private int initialNad;
		[global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OwnedEntitiesAttribute()]
		private global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<global::torneTec.SystemDesk.Entities.Topology.LinConfigurableFrame> linConfigurableFrames;
		private static global::torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo staticClassInfo;
		#endregion

		#region Constructor/Destructor
		#region Constructor
		/// <summary>
		/// Parameterless constructor - should be used by the ORM only
		/// </summary>
		[Obsolete("Only ORM purposes", false)]
		protected LinCommunicationConnectorValue() : 
				base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of class LinCommunicationConnectorValue.
		/// </summary>
		/// <param name="name"></param>
		/// <param name="owner"></param>
		/// <remarks>
		/// This constructor is intended for internal only. For user code, the static method LinCommunicationConnectorValue.CreateNew must be used
		/// </remarks>
		public LinCommunicationConnectorValue(string name, global::torneTec.SystemDesk.Entities.Topology.EcuInstanceValue owner) : 
				base(name, owner)
		{
			this.InitializeByConstructor();
		}
		
		/// <summary>
		/// Initializes a new instance of class LinCommunicationConnectorValue.
		/// </summary>
		/// <param name="owner"></param>
		/// <remarks>
		/// This constructor is intended for internal only. For user code, the static method LinCommunicationConnectorValue.CreateNew must be used
		/// </remarks>
		public LinCommunicationConnectorValue(global::torneTec.SystemDesk.Entities.Topology.EcuInstanceValue owner) : 
				this(LinCommunicationConnectorValue.DefaultName(owner, null), owner)
		{
		}
		
		/// <summary>
		/// Initializes an instance of LinCommunicationConnectorValue as a copy of source
		/// </summary>
		/// <param name="source"></param>
		/// <param name="copyProtocol"></param>
		/// <remarks>
		///  This constructor is intended for internal only. For user code, the method DeepCopy must be used
		/// </remarks>
		protected LinCommunicationConnectorValue(global::torneTec.SystemDesk.Entities.Topology.LinCommunicationConnectorValue source, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
				base(source, copyProtocol)
		{
			// The source's frames are deep-copied through the same copy protocol. A frame that is
			// already in the protocol's map is reused instead of being duplicated.
			OpenAccessEnhancedSetlinConfigurableFrames(this, OpenAccessEnhancedGetlinConfigurableFrames(source).DeepCopy(copyProtocol) as global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<global::torneTec.SystemDesk.Entities.Topology.LinConfigurableFrame>);
			// Only initialNad is copied here. The frame list was already handled by the deep copy
			// on the line above.
			this.InitializePrimitivesForCopy(source);
			// The list was copied from a source owned by another connector. It is re-owned here
			// only after it has been assigned to this instance, so the copied frames belong to the
			// copy.
			OpenAccessEnhancedGetlinConfigurableFrames(this).UpdateEntityListOwnerAfterCopy(this);
		}
		
		/// <summary>
		/// Providing default name
		/// </summary>
		private static string DefaultName(global::torneTec.SystemDesk.Entities.Topology.EcuInstanceValue owner, string proposalName)
		{
			return global::torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.CreateNewDefaultName(owner, global::torneTec.SystemDesk.Entities.Properties.TopologyProperties.TopologyResources.LinCommunicationConnectorValuePrefix, proposalName);
		}
		
		/// <summary>
		/// Initializes all fields of associations and children
		/// </summary>
		private void Initialize()
		{
			// This is reached only from the public constructors. The ORM path through the
			// parameterless constructor leaves the list unassigned until the ORM fills slot 1.
			OpenAccessEnhancedSetlinConfigurableFrames(this, new global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<global::torneTec.SystemDesk.Entities.Topology.LinConfigurableFrame>(this));
		}
		
		/// <summary>
		/// Initialize after constructor-call, without ORM.
		/// </summary>
		private void InitializeByConstructor()
		{
			this.Initialize();
		}
		
		/// <summary>
		/// Creates a deep copy of this.
		/// </summary>
		/// <param name="copyProtocol">
		///   interface for shallow or deep copy
		/// </param>
		/// <returns>
		///   deep copy of this
		/// </returns>
		internal override object DeepCopy(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
			// The copy protocol maps each source to its copy. Returning the existing mapping keeps
			// references that are shared inside one copy operation shared, and stops a cycle from
			// recursing forever.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			LinCommunicationConnectorValue newLinCommunicationConnectorValue = new LinCommunicationConnectorValue(this, copyProtocol);
			// This runs after the copy constructor has finished, so the base can complete any
			// setup that depends on this class's fields already being filled.
			newLinCommunicationConnectorValue
				.InitializeByORMapper();
			return newLinCommunicationConnectorValue;
		}
		
		/// <summary>
		///   Initialize rudimentary primitive fields used during deep copy
		/// </summary>
		/// <param name="source">
		///   the source
		/// </param>
		private void InitializePrimitivesForCopy(LinCommunicationConnectorValue source)
		{
			OpenAccessEnhancedSetinitialNad(this, OpenAccessEnhancedGetinitialNad(source));
		}
		#endregion
		#endregion
		
		#region Factory methods
		/// <summary>
		/// Overrides BaseElement.ShallowEntityUpdate, which updates entities of this type from provided entity.
		/// </summary>
		/// <param name="sourceEntity">
		///   source object
		/// </param>
		protected override void ShallowEntityUpdate(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement sourceEntity)
		{
			// The cast throws InvalidCastException if the source is not a
			// LinCommunicationConnectorValue. This class's primitive is copied before the base
			// class runs its own update.
			this.InitializePrimitivesForCopy((LinCommunicationConnectorValue)sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}
		#endregion
		
		#region Serializing/Deserializing/metamodeling
		
		/// <summary>
		/// Constructs a new domain class information
		/// </summary>
		/// <returns>The new domain class info</returns>
		protected override global::torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
		{
			// The base registers the inherited fields first. This class then adds initialNad as an
			// Int32 scalar and the frame list as an owned list.
			global::torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo classInfo = base.CreateDomainClassInfo();
			classInfo.AddPrimitiveScalarFieldInfo("initialNad", new global::torneTec.SystemDesk.Entities.EntityFoundation.Core.PrimitiveScalarFieldGetter<Int32>(PrimitiveScalarFieldGetter_initialNad), new global::torneTec.SystemDesk.Entities.EntityFoundation.Core.PrimitiveScalarFieldSetter<Int32>(PrimitiveScalarFieldSetter_initialNad));
			// Marking the list with the OwnedEntitiesAttribute ID matches the attribute on the
			// field. The frames are treated as children that this connector owns.
			classInfo.AddListFieldInfo("linConfigurableFrames", new global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementListFieldGetter<LinConfigurableFrame>(ElementListFieldGetter_linConfigurableFrames), global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.OwnedEntitiesAttribute.ID);
			return classInfo;
		}
		#endregion

		#region DomainClassInfo
		
		private static int PrimitiveScalarFieldGetter_initialNad(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item)
		{
			return OpenAccessEnhancedGetinitialNad((LinCommunicationConnectorValue)item);
		}
		private static void PrimitiveScalarFieldSetter_initialNad(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item, Int32 value)
		{
			OpenAccessEnhancedSetinitialNad((LinCommunicationConnectorValue)item, value);
		}
		private static global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<LinConfigurableFrame> ElementListFieldGetter_linConfigurableFrames(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item)
		{
			return OpenAccessEnhancedGetlinConfigurableFrames((LinCommunicationConnectorValue)item);
		}
		#endregion
		#region Serialization

		#endregion

		#region Primitives

		#region GetterSetter
		
		/// <summary>
		/// Gets or sets the value for the property
		/// </summary>
		[global::torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
		[System.ComponentModel.Category("Debug")]
		[global::torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.PropertyChangedEvent()]
		[global::Telerik.OpenAccess.FieldAlias("initialNad")]
		public int InitialNad
		{
			get
			{
				return OpenAccessEnhancedGetinitialNad(this);
			}
			set
			{
				var result = TrySetInitialNad(value);
				// The setter goes through the same check as TrySetInitialNad. A rejected value is
				// turned into an exception here instead of being returned.
				global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(result);
			}
		}
		#endregion

		#region ModifierChecker
		private void SetInitialNad(Int32 value)
		{
			// Writing the same value again does nothing. No change notification is raised, so a
			// repeated set stays quiet.
			if (OpenAccessEnhancedGetinitialNad(this) != value)
			{
				OpenAccessEnhancedSetinitialNad(this, value);
				// This change is reported with DontUpdateCounter, unlike the list changes, which
				// use UpdateAfterListChange.
				this.UpdateAfterPrimitiveChange("InitialNad", global::torneTec.SystemDesk.Entities.EntityFoundation.Core.SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}
		
		
		/// <summary>
		/// Try to set property to value
		/// </summary>
		/// <param name="value">
		///   the new value of property
		/// </param>
		/// <returns>
		///   succeeded / failed
		/// </returns>
		public global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetInitialNad(Int32 value)
		{
			global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = CheckSetInitialNad(value);
			
			if (result)
			{
				SetInitialNad(value);
			}
			return result;
		}
		
		
		/// <summary>
		/// Returns whether readonly property writeable
		/// </summary>
		/// <param name="value">
		///   the value to check
		/// </param>
		/// <returns>
		///   false, with explanation if not allowed
		/// </returns>
		public global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetInitialNad(Int32 value)
		{
					
			var res = this.CheckIsWriteable();
			// Both rules must hold: the connector must be writeable and the value must be 0 or
			// more. For example, -1 is rejected and 0 is accepted.
			res = res && global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResultHelper.IsValueNotNegative(value);
			return res;
		}


		#endregion
		#endregion

		#region Associations

		#region GetterSetter
		/// <summary>
		/// List of LIN configurable frames.
		/// </summary>
		[global::torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
		[System.ComponentModel.Category("Debug")]		
		public global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<LinConfigurableFrame> LinConfigurableFrames
		{
			get
			{
				return OpenAccessEnhancedGetlinConfigurableFrames(this);
			}
		}

		#endregion

		#region ModifierChecker
		// Checker

		

		/// <summary>
		/// Returns a string specifying the problem, if this is not applicable. Otherwise null, i.e. no checks on item.
		/// </summary>
		/// <param name="item">
		///   the LIN configurable frame, to whose list in association linConfigurableFrames addition should be checked
		/// </param> 
		/// <returns>
		///   String specifying the problem, or null, if item could be added
		/// </returns>>
		public global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckAddLinConfigurableFrame(global::torneTec.SystemDesk.Entities.Topology.LinConfigurableFrame item)
		{
			// A null frame is rejected by an assertion before the writeable check. The writeable
			// state of the connector is the only condition on adding.
			torneTec.SystemDesk.Core.DoAssert.IfArgumentNull(item, "item");
					
			var __result = this.CheckIsWriteable();
			return __result;
		}
		
		// Try modifier
		

		/// <summary>
		/// Try to add LIN configurable frame, to list in association linConfigurableFrames
		/// On failure, return false with details in see cref="item.TryContainer()"/>
		/// On success, the added object contained at index on true
		/// </summary>
		/// <param name="item">LIN configurable frame to add</param>
		/// <returns>
		///   operation succeeded / failed
		/// </returns>>
		public global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TryAddLinConfigurableFrame(global::torneTec.SystemDesk.Entities.Topology.LinConfigurableFrame item)
		{
			// This overload only discards the index.
			int __dummy;
			return this.TryAddLinConfigurableFrame(item, out __dummy);
		}

		/// <summary>
		/// Try to add LIN configurable frame, to list in association linConfigurableFrames
		/// On failure, return false with details in see cref="item.TryContainer()"/>
		/// On success, the added object contained at index and returning the corresponding index, otherwise -1 and returning false
		/// </summary>
		/// <param name="item">LIN configurable frame to add</param>
		/// <param name="index">Index of added [list element or child] </param>
		/// <returns>
		///   operation succeeded / failed
		/// </returns>>
		public global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TryAddLinConfigurableFrame(global::torneTec.SystemDesk.Entities.Topology.LinConfigurableFrame item, out int index)
		{
			global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.CheckAddLinConfigurableFrame(item);
			if (result)
			{		
				// The add event carries the index returned by InternalAdd, so listeners see where
				// the frame landed.
				index = OpenAccessEnhancedGetlinConfigurableFrames(this).InternalAdd(item);
				var eventArgs = global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetlinConfigurableFrames(this), index, item);
				this.UpdateAfterListChange((global::torneTec.SystemDesk.Entities.Topology.LinConfigurableFrame)null, item, OpenAccessEnhancedGetlinConfigurableFrames(this), eventArgs);
			}
			else
			{
				// On failure the index is -1 and the list is unchanged.
				index = -1;
			}
			return result;
		}

		

		/// <summary>
		/// Add a LIN configurable frame to list in association linConfigurableFrames.
		/// </summary> 		
		/// <param name="item">
		///   the LIN configurable frame to be added
		/// </param>
		/// <returns>
		///   index where item has been added	
		/// </returns>	
		public int AddLinConfigurableFrame(global::torneTec.SystemDesk.Entities.Topology.LinConfigurableFrame item)
		{
			int __addedIndex;
			var result = this.TryAddLinConfigurableFrame(item, out __addedIndex);
			// A failed result is turned into an exception, so a caller only ever receives the
			// index of a real add.
			if(!result)
			{
				global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(result);						
			}
			return __addedIndex;
		}

		/// <summary>
		/// Insert a LIN configurable frame at a given position, to list in association linConfigurableFrames.
		/// </summary>
		/// <param name="index">
		///   the position where to insert the LIN configurable frame
		/// </param>
		/// <param name="item">
		///   the LIN configurable frame to be inserted
		/// </param>		
		public void InsertLinConfigurableFrame(int index, global::torneTec.SystemDesk.Entities.Topology.LinConfigurableFrame item)
		{
			// Insert uses the same check as Add. There is no separate check for the index, so an
			// index out of range is left to InternalInsert.
			var result = this.CheckAddLinConfigurableFrame(item);
			if (result)
			{
				OpenAccessEnhancedGetlinConfigurableFrames(this).InternalInsert(index, item);
				var eventArgs = global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetlinConfigurableFrames(this), index, item);
				this.UpdateAfterListChange((global::torneTec.SystemDesk.Entities.Topology.LinConfigurableFrame)null, item, OpenAccessEnhancedGetlinConfigurableFrames(this), eventArgs);
			}
			else
			{
				global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(result);
			}			
		}

		/// <summary>
		/// Creates a new element of type LIN configurable frame, and adds it to list in association linConfigurableFrames.
		/// </summary>
		/// <returns>
		///   the new element
		/// </returns>
		public global::torneTec.SystemDesk.Entities.Topology.LinConfigurableFrame AddNewLinConfigurableFrame()
		{
			LinConfigurableFrame newElement = this.CreateNewLinConfigurableFrame();
			this.AddLinConfigurableFrame(newElement);
			return newElement;
		}

		
		/// <summary>
		/// Try to create new LIN configurable frame and to add it to list in association linConfigurableFrames
		/// </summary>
		/// <returns>
		///   operation succeeded / failed
		/// </returns>>
		public global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckAddNewLinConfigurableFrame()
		{
			// The probe frame is created inside a temporary-creation scope. The scope is disposed
			// when the check returns, whatever the result.
			using (var __tempScope = global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.TempElementCreation())
			{
				return this.CheckAddLinConfigurableFrame(this.CreateNewLinConfigurableFrame());
			}
		}

		/// <summary>
		/// Creates a new element of type LIN configurable frame.
		/// </summary>
		/// <returns>
		///   the new element
		/// </returns>
		public global::torneTec.SystemDesk.Entities.Topology.LinConfigurableFrame CreateNewLinConfigurableFrame()
		{
			// The new frame is created with this connector as its owner but is not added to the
			// list. The Add methods do that.
			return new LinConfigurableFrame(this);
		}
	
		
		/// <summary>
		/// Returns a string specifying the problem, if this is not applicable. Otherwise null, i.e. no checks on item.
		/// </summary>
		/// <param name="item">
		///   the LIN configurable frame, from whose list in association linConfigurableFrames removal should be checked
		/// </param> 
		/// <returns>
		///   String specifying the problem, or null, if item could be removed
		/// </returns>>
		public global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckRemoveLinConfigurableFrame(global::torneTec.SystemDesk.Entities.Topology.LinConfigurableFrame item)
		{
			torneTec.SystemDesk.Core.DoAssert.IfArgumentNull(item, "item");
			var __result = this.CheckIsWriteable();
			return __result;
		}
		// TryModifier
		

		/// <summary>
		/// Try to remove LIN configurable frame from list in association linConfigurableFrames
		/// </summary>
		/// <param name="item">
		///   the LIN configurable frame to be removed
		/// </param>
		/// <returns>
		///   succeeded / failed
		/// </returns>
		public global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TryRemoveLinConfigurableFrame(global::torneTec.SystemDesk.Entities.Topology.LinConfigurableFrame item)
		{
			var result = this.CheckRemoveLinConfigurableFrame(item);
			// The event is raised only if the check passed and the frame was actually in the list.
			// If the check passed but the frame was absent, the result is still success.
			if (result && OpenAccessEnhancedGetlinConfigurableFrames(this).InternalRemove(item)) 
			{
				// The removed frame's former position is not recorded, so the event carries -1.
				var eventArgs = global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetlinConfigurableFrames(this), -1, item);
				this.UpdateAfterListChange(item, (global::torneTec.SystemDesk.Entities.Topology.LinConfigurableFrame)null, OpenAccessEnhancedGetlinConfigurableFrames(this), eventArgs);
			}
			return result;
		}

		

		/// <summary>
		/// Remove LIN configurable frame from list in association linConfigurableFrames.
		/// </summary>		/// <param name="item">
		///   the LIN configurable frame to be removed
		/// </param>
		public bool RemoveLinConfigurableFrame(global::torneTec.SystemDesk.Entities.Topology.LinConfigurableFrame item)
		{
			var result = this.TryRemoveLinConfigurableFrame(item);
			if (!result)
			{
				global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(result);
			}
			return result;
		}

		

		/// <summary>
		/// Test to move an LIN configurable frame to a list in association linConfigurableFrames.
		/// </summary>
		/// <param name="item">
		///   the LIN configurable frame to be moved
		/// </param>
		/// <param name="destinationList">
		///   the destination list the LIN configurable frame should be moved to
		/// </param>
		/// <param name="newIndex">
		///   the index of the destination list at which the LIN configurable frame should be inserted
		/// </param>
		/// <returns>
		///   succeeded / failed			
		/// </returns>
		public global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckMoveLinConfigurableFrameTo(global::torneTec.SystemDesk.Entities.Topology.LinConfigurableFrame item, System.Collections.IList destinationList, int newIndex) 
		{
			var result = CheckRemoveLinConfigurableFrame(item);
			if (result) 
			{
				// A destination that is not an entity list is always rejected with a
				// CannotMoveElementToDestinationlist result. For an entity list, the destination's
				// owner decides whether the add is allowed.
				if (destinationList is global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList) 
				{
					return ((torneTec.SystemDesk.Entities.EntityFoundation.Collections.IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item);
				} 
				return new global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult
				(										
					() => new global::torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage(),
					() => new global::torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.CannotMoveElementToDestinationlistException(new global::torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage())
				);
			}
			return result;
		}

		/// <summary>
		/// Move LIN configurable frame in list in association linConfigurableFrames.
		/// </summary>
		/// <param name="from">
		///   the index from which LIN configurable frame should be moved
		/// </param>
		/// <param name="to">
		///   the index to which LIN configurable frame should be moved
		/// </param>
		/// <returns>
		///   succeeded / failed
		/// </returns>
		public bool MoveLinConfigurableFrame(int from, int to)
		{
			// Moving to the same index does nothing and returns false. No writeable check is made
			// here, unlike Add and Remove.
			if (from != to && OpenAccessEnhancedGetlinConfigurableFrames(this).InternalMove(from, to) )
			{
				// After the move, the frame is read back at its new index for the event.
				var item = OpenAccessEnhancedGetlinConfigurableFrames(this)[to];
				var eventArgs = global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetlinConfigurableFrames(this), from, to, item);
				this.UpdateAfterListChange((global::torneTec.SystemDesk.Entities.Topology.LinConfigurableFrame)null, (global::torneTec.SystemDesk.Entities.Topology.LinConfigurableFrame)null, OpenAccessEnhancedGetlinConfigurableFrames(this), eventArgs);
				return true;
			}
			return false;
		}

		/// <summary>
		/// Move LIN configurable frame to a list in association linConfigurableFrames.
		/// </summary>
		/// <param name="item">
		///   the LIN configurable frame to be moved
		/// </param>
		/// <param name="destinationList">
		///   the destination list the LIN configurable frame should be moved to
		/// </param>
		/// <param name="newIndex">
		///   the index of the destination list at which the LIN configurable frame should be inserted
		/// </param>
		/// <returns>
		///   succeeded / failed
		/// </returns>
		public bool MoveLinConfigurableFrameTo(global::torneTec.SystemDesk.Entities.Topology.LinConfigurableFrame item, System.Collections.IList destinationList, int newIndex) 
		{
			global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = CheckMoveLinConfigurableFrameTo(item, destinationList, newIndex);
			// The frame is removed here first and then inserted into the destination. If the check
			// fails, or the frame is not in this list, nothing moves.
			if (result && OpenAccessEnhancedGetlinConfigurableFrames(this).InternalRemove(item)) 
			{
				destinationList.Insert(newIndex, item);
				var eventArgs = global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetlinConfigurableFrames(this), -1, (global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.IReadOnlyBaseEntityList)destinationList, newIndex, item);
				this.UpdateAfterListChange((global::torneTec.SystemDesk.Entities.Topology.LinConfigurableFrame)null, (global::torneTec.SystemDesk.Entities.Topology.LinConfigurableFrame)null, OpenAccessEnhancedGetlinConfigurableFrames(this), eventArgs);
				return result;
			}
			// A result that passed the check but whose removal found nothing reaches here still
			// marked as success, so no exception is raised and the return value is true.
			global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(result);
			return result;
		}

		/// <summary>
		/// Remove all LIN configurable frames from list in association linConfigurableFrames.
		/// </summary>
		public void ClearLinConfigurableFrames()
		{
			// A snapshot of the frames is taken before clearing. The event needs the list of
			// cleared objects, and the same frames are then deleted.
			var clearedObjects = new System.Collections.Generic.List<global::torneTec.SystemDesk.Entities.Topology.LinConfigurableFrame>(OpenAccessEnhancedGetlinConfigurableFrames(this));
			OpenAccessEnhancedGetlinConfigurableFrames(this).InternalClear();
			var eventArgs = global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetlinConfigurableFrames(this), clearedObjects);
			this.UpdateAfterListChange((global::torneTec.SystemDesk.Entities.Topology.LinConfigurableFrame)null, (global::torneTec.SystemDesk.Entities.Topology.LinConfigurableFrame)null, OpenAccessEnhancedGetlinConfigurableFrames(this), eventArgs);
			// The children are deleted only after listeners have seen the Cleared event. Clearing
			// therefore destroys the frames as well as detaching them.
			this.DeleteChildren(clearedObjects);
		}
		
		#endregion
		#endregion

		#region Internal functions for ORMapper

		#region Test
		
		/// <summary>
		/// Returns a string specifying the problem, if the channel cannot be set. Otherwise null, i.e. no checks on value.
		/// </summary>
		/// <param name="value">
		///   the physical channel to be set to Channel
		/// </param>
		/// <returns>
		///   String specifying the problem, or null, if channel could be set
		/// </returns>
		protected override global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult IsChannelValid(PhysicalChannelValue value)
		{
			global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = base.IsChannelValid(value);
			if (value != null)
			{
				// Beyond the base rules, a non-null channel must be a LinPhysicalChannelValue.
				// Null is left to the base check alone.
				result = result && global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.CheckGetSubsettedProperty<global::torneTec.SystemDesk.Entities.Topology.LinPhysicalChannelValue>(value, "Channel");
			}
			
			return result;
		}
		
		/// <summary>
		/// Returns a string specifying the problem, if masterController cannot be set. Otherwise null, i.e. no checks on value.
		/// </summary>
		protected override global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult IsCommunicationControllerValid(CommunicationControllerValue value)
		{
			global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = base.IsCommunicationControllerValid(value);
			if (value != null)
			{
				// Beyond the base rules, a non-null controller must be a
				// LinCommunicationControllerValue.
				result = result && global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.CheckGetSubsettedProperty<global::torneTec.SystemDesk.Entities.Topology.LinCommunicationControllerValue>(value, "Controller");
			}
			
			return result;
		}
		#endregion


		#region Internal ModCheck

		#region Add internal

		// 1. Level internal Add/AddWithoutTests
		internal override void AddWithoutTests(System.Collections.IList list, object newObject)
		{
			// The lists are matched by reference. Any list other than this connector's frame list
			// is passed to the base class, which owns the inherited associations.
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetlinConfigurableFrames(this))) 
			{			
				// This path skips CheckAddLinConfigurableFrame, so frames are added even when the
				// connector is not writeable.
				int index = OpenAccessEnhancedGetlinConfigurableFrames(this).InternalAdd((LinConfigurableFrame)newObject);
				var eventArgs = global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetlinConfigurableFrames(this), index, newObject);				
				this.UpdateAfterListChange((global::torneTec.SystemDesk.Entities.Topology.LinConfigurableFrame)null, (global::torneTec.SystemDesk.Entities.Topology.LinConfigurableFrame)newObject, OpenAccessEnhancedGetlinConfigurableFrames(this), eventArgs);
			}
			else
			{
				base.AddWithoutTests(list, newObject);
			}
		}
		
		// 2. Level internal Add
		internal override int Add(System.Collections.IList list, object newObject)
		{			
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetlinConfigurableFrames(this))) 
			{					
				return this.AddLinConfigurableFrame((LinConfigurableFrame)newObject);
			}
			else
			{
				return base.Add(list, newObject);
			}
		}
		#endregion

		#region Insert internal

		// 1. Level internal Insert/InsertWithoutTests	
		internal override void Insert(System.Collections.IList list, int index, object newObject)
		{
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetlinConfigurableFrames(this))) 
			{
				this.InsertLinConfigurableFrame(index, (LinConfigurableFrame)newObject);
			}
			else
			{
				base.Insert(list, index, newObject);
			}
		}
		#endregion
		
		#region CheckAdd internal

		// 1. Level internal CheckAdd		
		internal override global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckAdd(System.Collections.IList list, object newObject)
		{
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetlinConfigurableFrames(this))) 
			{					
				return this.CheckAddLinConfigurableFrame((LinConfigurableFrame)newObject);
			}
			else
			{
				return base.CheckAdd(list, newObject);
			}
		}
		#endregion
		#endregion

		#region Remove
		// 1. Level internal Remove/RemoveWithoutTests
		internal override bool Remove(System.Collections.IList list, object oldObject)
		{
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetlinConfigurableFrames(this))) 
			{
				return this.RemoveLinConfigurableFrame((LinConfigurableFrame)oldObject);
			}
			else
			{
				return base.Remove(list, oldObject);
			}
		}

		
		// 2. Level internal CheckRemove
		internal override global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckRemove(System.Collections.IList list, object oldObject)
		{
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetlinConfigurableFrames(this))) 
			{			
				return this.CheckRemoveLinConfigurableFrame((LinConfigurableFrame)oldObject);
			}
			else
			{
				return base.CheckRemove(list, oldObject);
			}
		}
		#endregion

		#region Move
		// 1. Level internal Move/MoveWithoutTests
		internal override bool Move(System.Collections.IList list, int from, int to)
		{
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetlinConfigurableFrames(this))) 
			{
				return this.MoveLinConfigurableFrame(from, to);
			}
			else
			{
				return base.Move(list, from, to);
			}
		}
		
		// 2. Level MoveTo
		internal override bool MoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex) 
		{
			if (object.ReferenceEquals(sourceList, OpenAccessEnhancedGetlinConfigurableFrames(this))) 
			{
				return this.MoveLinConfigurableFrameTo((LinConfigurableFrame)entity, destinationList, newIndex);
			}
			else
			{
				return base.MoveTo(sourceList, entity, destinationList, newIndex);
			}
		}
		
		// 3. Level CheckMoveTo
		internal override global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckMoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex) 
		{
			if (object.ReferenceEquals(sourceList, OpenAccessEnhancedGetlinConfigurableFrames(this))) 
			{
				return this.CheckMoveLinConfigurableFrameTo((LinConfigurableFrame)entity, destinationList, newIndex);
			}
			else
			{
				return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
			}
		}
		#endregion

		#region Sort
		// 1. Level internal Sort
		internal override void Sort(System.Collections.IList list)
		{
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetlinConfigurableFrames(this))) 
			{			
				OpenAccessEnhancedGetlinConfigurableFrames(this).InternalSort();
				var eventArgs = global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetlinConfigurableFrames(this));
				this.UpdateAfterListChange((global::torneTec.SystemDesk.Entities.Topology.LinConfigurableFrame)null, (global::torneTec.SystemDesk.Entities.Topology.LinConfigurableFrame)null, OpenAccessEnhancedGetlinConfigurableFrames(this), eventArgs);
			}
			else
			{
				base.Sort(list);
			}
		}
	
		// 2. Level public SortChilds
		/// <summary>
		/// Sorts this object, see <see cref="global::torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.SortChilds"/>
		/// </summary>
		public override void SortChilds()
		{			
			// This class's frame list is sorted before the base sorts its own children.
			this.Sort(OpenAccessEnhancedGetlinConfigurableFrames(this));		
			
			base.SortChilds();
		}
		#endregion
		#region Clear

		// 1. Level public Clear/ClearWithoutTest
		/// <summary>
		/// (For internal use only) Clear(public global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement item)
		/// </summary>
		internal override void Clear(System.Collections.IList list)
		{
			if(object.ReferenceEquals(list, OpenAccessEnhancedGetlinConfigurableFrames(this)))
			{
				this.ClearLinConfigurableFrames();
			}
			else
			{
				base.Clear(list);
			}
		}
		#endregion
		#endregion

		#region New


		/// <summary>
		/// This factory method is for internal use only.
		///
		/// Do not add code to this method. Any modification will be lost by next code generator run.
		/// </summary>
		/// <remarks>
		///
		/// </remarks>
		public static global::torneTec.SystemDesk.Entities.Topology.LinCommunicationConnectorValue CreateNew(EcuInstanceValue owner)
		{
			LinCommunicationConnectorValue newElement = new LinCommunicationConnectorValue(owner);
						
			// The name was already set by the constructor from the same prefix. It is computed
			// again here with no proposal.
			newElement.Name = torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.CreateNewDefaultName(owner, torneTec.SystemDesk.Entities.Properties.TopologyProperties.TopologyResources.LinCommunicationConnectorValuePrefix, null);

			return newElement;
		}	
		#endregion
		#region OpenAccessEnhancedPersistence


		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		static LinCommunicationConnectorValue()
		{
			// The base count must be read before anything here uses it. All field numbers in this
			// class are offsets from it, and OpenAccessEnhancedGetManagedFieldCount reports it
			// plus 2 to any subclass.
			OpenAccessEnhancedInheritedFieldCount = CommunicationConnectorValue.OpenAccessEnhancedGetManagedFieldCount();
			global::System.Type thisType = typeof(LinCommunicationConnectorValue);
			// The array order fixes the slot numbers: index 0 is initialNad and index 1 is
			// linConfigurableFrames. Reordering this array without changing every "0 +" and "1 +"
			// offset would map the ORM's values to the wrong field.
			global::System.Reflection.FieldInfo[] lfs = new global::System.Reflection.FieldInfo[2];
			lfs[0] = thisType.GetField("initialNad", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
			lfs[1] = thisType.GetField("linConfigurableFrames", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
			
			global::System.Type baseType = typeof(CommunicationConnectorValue);
			// The registration hands the ORM a prototype made with the parameterless constructor.
			// That constructor skips Initialize, so the prototype has no frame list.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(thisType, lfs, baseType, new LinCommunicationConnectorValue());
		}

		
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// This must equal the number of entries in lfs and the constant 2 in
		/// OpenAccessEnhancedGetManagedFieldCount.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount = 2;
		#region OpenAccessEnhanced Getters/Setter for initialNad

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetinitialNad(LinCommunicationConnectorValue instance)
		{
			// When flags are 0 the object is treated as not persistent, and the field is read
			// directly without asking the state manager.
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager != null)
				{
					// Slot 0 of this class's managed fields is initialNad. Its absolute field
					// number is shifted by the count inherited from CommunicationConnectorValue;
					// with 12 inherited fields it would be 12. This must match the index used in
					// the setter, ReplaceField, ProvideField and lfs[0] in the static constructor.
					int fieldNo = 0 + OpenAccessEnhancedInheritedFieldCount;
					// The state manager is asked only for a field it has not loaded yet. Once the
					// field is loaded, the in-memory value is returned as is.
					if (!stateManager.isLoaded(instance, fieldNo))
					{
						return stateManager.getIntField(instance, fieldNo, instance.initialNad);
					}
				}
			}
			return instance.initialNad;
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetinitialNad(LinCommunicationConnectorValue instance, int value)
		{
			// For an object the ORM does not manage, the value is written directly. Otherwise the
			// state manager receives both the old and the new value so it can track the change.
			if (instance.OpenAccessEnhancedFlags == 0) // not persistent
			{
				instance.initialNad = value;
			}
			else
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
				if (stateManager == null)
				{
					instance.initialNad = value;
				}
				else
				{
					stateManager.setIntField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.initialNad, value);
				}
			}
		}

		#endregion
		#region OpenAccessEnhanced Getters/Setter for linConfigurableFrames

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<LinConfigurableFrame> OpenAccessEnhancedGetlinConfigurableFrames(LinCommunicationConnectorValue instance)
		{
			// Unlike the initialNad getter, this one does not check the flags. The state manager
			// alone decides whether the list is fetched through the ORM.
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
			if (stateManager != null)
			{
				// Slot 1 is linConfigurableFrames. Its absolute number is 1 plus the inherited
				// count, so with 12 inherited fields it is 13. The order must stay in step with
				// lfs[1] and with case 1 in ReplaceField and ProvideField.
				int fieldNo = 1 + OpenAccessEnhancedInheritedFieldCount;
				if (!stateManager.isLoaded(instance, fieldNo))
				{
					return (global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<LinConfigurableFrame>)stateManager.getObjectField(instance, fieldNo, instance.linConfigurableFrames);
				}
			}
			return instance.linConfigurableFrames;
		}
		
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetlinConfigurableFrames(LinCommunicationConnectorValue instance, global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<LinConfigurableFrame> value)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
			if (stateManager == null)
			{
				instance.linConfigurableFrames = value;
			}
			else
			{
				stateManager.setObjectField(instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.linConfigurableFrames, value);
			}
		}

		#endregion
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldno)
		{
			// Subtracting the inherited count turns the absolute field number into this class's
			// local slot. Numbers below that count go negative and fall to the default branch, so
			// the base class handles its own fields.
			switch (fieldno - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
				{
					this.initialNad = this.OpenAccessEnhancedStateManager.replacingIntField(this, fieldno);
					break;
				}
				case 1:
				{
					this.linConfigurableFrames = (global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityList<LinConfigurableFrame>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, fieldno);
					break;
				}
				default: 
				{
					base.OpenAccessEnhancedReplaceField(fieldno);
					break;
				}
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldno)
		{
			switch (fieldno - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
				{
					this.OpenAccessEnhancedStateManager.providedIntField(this, fieldno, this.initialNad);
					break;
				}
				case 1:
				{
					this.OpenAccessEnhancedStateManager.providedObjectField(this, fieldno, this.linConfigurableFrames);
					break;
				}
				default: 
				{
					base.OpenAccessEnhancedProvideField(fieldno);
					break;
				}
			}
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedCopyField(int fieldno)
		{
			
		}

		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount() { return 2 + OpenAccessEnhancedInheritedFieldCount; }

		/// <summary>
		/// Create an instance of this using the supplied stateManager and keyObject
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object oid)
		{
			// This instance is built with the parameterless constructor, so the ORM supplies both
			// fields through ReplaceField.
			LinCommunicationConnectorValue instance = new LinCommunicationConnectorValue();
			instance.OpenAccessEnhancedReplaceStateManager(sm);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}


		/// <summary>
		/// Create an instance of this using the supplied stateManager
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
		{
			LinCommunicationConnectorValue instance = new LinCommunicationConnectorValue();
			instance.OpenAccessEnhancedReplaceStateManager(sm);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}

		/// <summary>
		/// Support for Array-based state management
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// There are no fields beyond the managed ones, so the base clone is returned as it is.
			LinCommunicationConnectorValue clone = (LinCommunicationConnectorValue)base.OpenAccessEnhancedMemberwiseClone();
			return clone;
		}

		#endregion

	}
}
