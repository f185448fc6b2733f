/*
 * Models a LIN physical channel that owns an ordered list of LIN schedule tables and is persisted
 * through Telerik OpenAccess. Each list change follows the same sequence: a Check method tests
 * writeability and namespace rules, an Internal operation changes the OrderedEntityList, and then
 * EntityListChangedEventArgs are built and passed to UpdateAfterListChange. The IList-based
 * overrides (Add, Insert, Remove, Move, Sort, Clear and their checks) send work to the
 * schedule-table methods when the list is this channel's list, and to the base class otherwise.
 * All reads and writes of the list go through static accessors that consult the OpenAccess state
 * manager when one is attached. The static constructor registers the single persistent field with
 * the persistence registry.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.Properties.TopologyProperties;
using torneTec.SystemDesk.Entities.Topology.Exceptions;
using torneTec.SystemDesk.Entities.Topology.Messages;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;

namespace torneTec.SystemDesk.Entities.Topology
{
	/// <summary>
	/// Sealed LIN variant of the physical channel; besides owning schedule tables, it narrows the
	/// base checks so only LIN frame triggerings and LIN communication controllers are accepted.
	/// </summary>
	[Serializable]
	[StandardIcon(typeof(TopologyResources), "_033600_16")]
	[ContextID(0x65, 0x398, 0x67)]
	[ElementTypeName("LIN Channel")]
	[IsSearchable]
	[Persistent]
	[DomainClassInfo]
	public sealed class LinPhysicalChannelValue : PhysicalChannelValue, PersistenceCapable
	{
		/// <summary>
		/// Read and written only through OpenAccessEnhancedGet/Setschedules so a persisted instance
		/// can load it on demand; the ORM-only constructor leaves it unset until the state manager
		/// supplies it.
		/// </summary>
		[Namespace.OwnedMembers]
		private OrderedEntityList<LinScheduleTableValue> scheduleTables;

		/// <summary>
		/// Built on the first GetDomainClassInfo call and then shared by every instance of this
		/// class.
		/// </summary>
		private static DomainClassInfo staticClassInfo;

		/// <summary>
		/// Count of managed fields declared by PhysicalChannelValue and its bases; scheduleTables
		/// has absolute field number equal to this plus 0, so if the base reports 12 it is field 12
		/// and the managed field count becomes 13.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;

		/// <summary>
		/// Set to 1 by the static constructor, matching the single entry in the registered field
		/// array.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;

		[Category("Debug")]
		[UncheckedGetter]
		public IEntityList<LinScheduleTableValue> ScheduleTables
		{
			get
			{
				// Uses the accessor rather than the raw field so a persisted object's list is
				// loaded before it is returned.
				return LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this);
			}
		}

		public ElementCheckResult CheckAddScheduleTable(LinScheduleTableValue item)
		{
			// A null item throws here, before any rule is checked.
			DoAssert.IfArgumentNull<LinScheduleTableValue>(item, "item");
			ElementCheckResult elementCheckResult = this.CheckIsWriteable();
			// && on ElementCheckResult short-circuits, so the namespace check runs only when the
			// channel is writeable and the first failure is the one reported.
			elementCheckResult = elementCheckResult && base.CheckNamespaceItem(item);
			return elementCheckResult;
		}

		public ElementCheckResult TryAddScheduleTable(LinScheduleTableValue item)
		{
			int num;
			// Convenience overload; the insertion index is discarded.
			return this.TryAddScheduleTable(item, out num);
		}

		public ElementCheckResult TryAddScheduleTable(LinScheduleTableValue item, out int index)
		{
			ElementCheckResult elementCheckResult = this.CheckAddScheduleTable(item);
			if (elementCheckResult)
			{
				// InternalAdd skips the checks already done and returns the new position, which is
				// then used in the change event.
				index = LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this).InternalAdd(item);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this), index, item);
				// A null old item with a non-null new item tells the change handling this is an
				// addition.
				this.UpdateAfterListChange<LinScheduleTableValue>(null as LinScheduleTableValue, item, LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this), args);
			}
			else
			{
				// -1 signals to callers that nothing was added.
				index = -1;
			}
			return elementCheckResult;
		}

		public int AddScheduleTable(LinScheduleTableValue item)
		{
			int num;
			ElementCheckResult elementCheckResult = this.TryAddScheduleTable(item, out num);
			if (!elementCheckResult)
			{
				// Converts the failed result into its exception; on success the index from
				// TryAddScheduleTable is returned.
				BaseElement.EvaluateResultForException(elementCheckResult);
			}
			return num;
		}

		public void InsertScheduleTable(int index, LinScheduleTableValue item)
		{
			// Same rules as adding; the index is not validated here and is passed straight to
			// InternalInsert.
			ElementCheckResult elementCheckResult = this.CheckAddScheduleTable(item);
			if (elementCheckResult)
			{
				LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this).InternalInsert(index, item);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this), index, item);
				this.UpdateAfterListChange<LinScheduleTableValue>(null as LinScheduleTableValue, item, LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this), args);
				return;
			}
			BaseElement.EvaluateResultForException(elementCheckResult);
		}

		public LinScheduleTableValue AddNewScheduleTable()
		{
            LinScheduleTableValue linScheduleTableValue = this.CreateNewScheduleTable();
			// AddScheduleTable throws when the check fails, so a caller gets either a table that
			// is already in the list or an exception.
			this.AddScheduleTable(linScheduleTableValue);
			return linScheduleTableValue;
		}

		public ElementCheckResult CheckAddNewScheduleTable()
		{
			ElementCheckResult result;
			// The scope wraps creating a throwaway table only so the add rules can be tested
			// against a real instance; that table is never added to the list.
			using (BaseElement.TempElementCreation())
			{
				result = this.CheckAddScheduleTable(this.CreateNewScheduleTable());
			}
			return result;
		}

		public LinScheduleTableValue CreateNewScheduleTable()
		{
			// Only creates the table with this channel as owner; callers must still add it to the
			// list.
			return new LinScheduleTableValue(this);
		}

		public ElementCheckResult CheckRemoveScheduleTable(LinScheduleTableValue item)
		{
			DoAssert.IfArgumentNull<LinScheduleTableValue>(item, "item");
			// Removal only requires writeability; whether the item is actually in the list is not
			// checked here.
			return this.CheckIsWriteable();
		}

		public ElementCheckResult TryRemoveScheduleTable(LinScheduleTableValue item)
		{
			ElementCheckResult elementCheckResult = this.CheckRemoveScheduleTable(item);
			if (elementCheckResult)
			{
				// A change event is raised only when InternalRemove reports that the item was
				// present; the check result is returned either way.
				if (LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this).InternalRemove(item))
				{
					// -1 because the removed position is not tracked.
					EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this), -1, item);
					this.UpdateAfterListChange<LinScheduleTableValue>(item, null as LinScheduleTableValue, LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this), args);
				}
			}
			return elementCheckResult;
		}

		public bool RemoveScheduleTable(LinScheduleTableValue item)
		{
			ElementCheckResult elementCheckResult = this.TryRemoveScheduleTable(item);
			if (!elementCheckResult)
			{
				BaseElement.EvaluateResultForException(elementCheckResult);
			}
			// True whenever the check passed, including when the item was not in the list.
			return (bool)elementCheckResult;
		}

		public ElementCheckResult CheckMoveScheduleTableTo(LinScheduleTableValue item, IList destinationList, int newIndex)
		{
			// The source side must allow removal first; the destination side is then asked through
			// the owner of the destination list.
			ElementCheckResult result = this.CheckRemoveScheduleTable(item);
			if (result)
			{
				if (destinationList is IEntityList)
				{
					IInternalEntityList internalEntityList = (IInternalEntityList)destinationList;
					// Delegates to the destination list's owner, so moving into another element's
					// list applies that element's own CheckAdd dispatch.
					return ((IEntityList)internalEntityList).EntityListOwner.CheckAdd(destinationList, item);
				}
				// Any destination that is not an IEntityList is rejected; the message and
				// exception are built lazily by the delegates.
				return new ElementCheckResult(new GetMessageDelegate(() => new CannotMoveElementToDestinationlistMessage()), new GetExceptionDelegate(() => new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage())));
			}
			return result;
		}

		public bool MoveScheduleTable(int from, int to)
		{
			// Equal indices return false without touching the list or raising an event.
			if (from != to)
			{
				if (LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this).InternalMove(@from, to))
				{
					// Read after the move, so this is the element now sitting at the target index.
					LinScheduleTableValue item = LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this)[to];
					EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this), from, to, item);
					// Both items null: a move neither adds nor removes an element.
					this.UpdateAfterListChange<LinScheduleTableValue>(null as LinScheduleTableValue, null as LinScheduleTableValue, LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this), args);
					return true;
				}
			}
			return false;
		}

		public bool MoveScheduleTableTo(LinScheduleTableValue item, IList destinationList, int newIndex)
		{
			ElementCheckResult elementCheckResult = this.CheckMoveScheduleTableTo(item, destinationList, newIndex);
			// The item is removed from this list before it is inserted into the destination
			// through that list's own IList.Insert.
			if (elementCheckResult && LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this).InternalRemove(item))
			{
				destinationList.Insert(newIndex, item);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this), -1, (IReadOnlyBaseEntityList)destinationList, newIndex, item);
				this.UpdateAfterListChange<LinScheduleTableValue>(null as LinScheduleTableValue, null as LinScheduleTableValue, LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this), args);
				return (bool)elementCheckResult;
			}
			// Reached when the check fails or when the item was not in this list.
			BaseElement.EvaluateResultForException(elementCheckResult);
			return (bool)elementCheckResult;
		}

		public void ClearScheduleTables()
		{
			// Snapshot taken before clearing, because the Cleared event and DeleteChildren both
			// need the old items after the list is emptied.
			List<LinScheduleTableValue> oldItems = new List<LinScheduleTableValue>(LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this));
			LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this).InternalClear();
			EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this), oldItems);
			this.UpdateAfterListChange<LinScheduleTableValue>(null as LinScheduleTableValue, null as LinScheduleTableValue, LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this), args);
			// The removed tables are deleted, not just detached, and only after the Cleared event
			// has been raised.
			base.DeleteChildren(oldItems);
		}

		protected override ElementCheckResult IsTriggeringTypeValid(FrameTriggeringValue value)
		{
			ElementCheckResult elementCheckResult = base.IsTriggeringTypeValid(value);
			// Base rules first; then the triggering must be a LinFrameTriggeringValue.
			elementCheckResult = elementCheckResult && BaseElement.CheckGetSubsettedProperty<LinFrameTriggeringValue>(value, "Lin Frame Triggering");
			return elementCheckResult;
		}

		public override FrameTriggeringValue CreateNewFrameTriggering(FrameValue frame)
		{
			// A null frame throws; the new triggering is owned by this channel but is not added to
			// FrameTriggerings here.
			DoAssert.IfArgumentNull<FrameValue>(frame, "Frame");
			FrameTriggeringValue frameTriggeringValue = new LinFrameTriggeringValue(this);
			frameTriggeringValue.Frame = frame;
			return frameTriggeringValue;
		}

		protected internal override ElementCheckResult IsControllerValidForChannel(CommunicationControllerValue value)
		{
			ElementCheckResult elementCheckResult = base.IsControllerValidForChannel(value);
			// Base rules first; then the controller must be a LinCommunicationControllerValue.
			elementCheckResult = elementCheckResult && BaseElement.CheckGetSubsettedProperty<LinCommunicationControllerValue>(value, "Lin Communication Controller");
			return elementCheckResult;
		}

		private ElementCheckResult IsTriggeringUnique(LinFrameTriggeringValue value)
		{
			DoAssert.IfArgumentNull<LinFrameTriggeringValue>(value, "Lin Frame Triggering");
			// Compares each existing triggering's Frame with == and fails on the first match; with
			// no match the result is ElementCheckResult.Empty.
			foreach (FrameTriggeringValue current in base.FrameTriggerings)
			{
				if (current.Frame == value.Frame)
				{
					return new ElementCheckResult(new GetMessageDelegate(() => new LCUniqueFrameTriggeringOnChannelMessage()), new GetExceptionDelegate(() => new LCUniqueFrameTriggeringOnChannelException(new LCUniqueFrameTriggeringOnChannelMessage())));
				}
			}
			return ElementCheckResult.Empty;
		}

		/// <summary>
		/// Adds to the schedule table list without CheckAddScheduleTable but still raises the
		/// change event; other lists are handled by the base class.
		/// </summary>
		internal override void AddWithoutTests(IList list, object newObject)
		{
			// Dispatch compares the object reference returned by the accessor, so only this exact
			// list instance takes the schedule-table path.
			if (list == LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this))
			{
				int num = LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this).InternalAdd((LinScheduleTableValue)newObject);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this), num, newObject);
				this.UpdateAfterListChange<LinScheduleTableValue>(null as LinScheduleTableValue, (LinScheduleTableValue)newObject, LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this), args);
				return;
			}
			base.AddWithoutTests(list, newObject);
		}

		/// <summary>
		/// This and the following list overrides send the schedule table list to the checked public
		/// methods, so generic callers get the same rules and events as direct callers.
		/// </summary>
		internal override int Add(IList list, object newObject)
		{
			int result;
			if (list == LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this))
			{
				// The cast throws InvalidCastException if newObject is not a
				// LinScheduleTableValue.
				result = this.AddScheduleTable((LinScheduleTableValue)newObject);
			}
			else
			{
				result = base.Add(list, newObject);
			}
			return result;
		}

		internal override void Insert(IList list, int index, object newObject)
		{
			if (list == LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this))
			{
				this.InsertScheduleTable(index, (LinScheduleTableValue)newObject);
			}
			else
			{
				base.Insert(list, index, newObject);
			}
		}

		internal override ElementCheckResult CheckAdd(IList list, object newObject)
		{
			ElementCheckResult result;
			if (list == LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this))
			{
				result = this.CheckAddScheduleTable((LinScheduleTableValue)newObject);
			}
			else
			{
				result = base.CheckAdd(list, newObject);
			}
			return result;
		}

		internal override bool Remove(IList list, object oldObject)
		{
			bool result;
			if (list == LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this))
			{
				result = this.RemoveScheduleTable((LinScheduleTableValue)oldObject);
			}
			else
			{
				result = base.Remove(list, oldObject);
			}
			return result;
		}

		internal override ElementCheckResult CheckRemove(IList list, object oldObject)
		{
			ElementCheckResult result;
			if (list == LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this))
			{
				result = this.CheckRemoveScheduleTable((LinScheduleTableValue)oldObject);
			}
			else
			{
				result = base.CheckRemove(list, oldObject);
			}
			return result;
		}

		internal override bool Move(IList list, int from, int to)
		{
			bool result;
			if (list == LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this))
			{
				result = this.MoveScheduleTable(from, to);
			}
			else
			{
				result = base.Move(list, from, to);
			}
			return result;
		}

		/// <summary>
		/// Dispatch is by the source list; the destination may belong to any element.
		/// </summary>
		internal override bool MoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
		{
			bool result;
			if (sourceList == LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this))
			{
				result = this.MoveScheduleTableTo((LinScheduleTableValue)entity, destinationList, newIndex);
			}
			else
			{
				result = base.MoveTo(sourceList, entity, destinationList, newIndex);
			}
			return result;
		}

		internal override ElementCheckResult CheckMoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
		{
			ElementCheckResult result;
			if (sourceList == LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this))
			{
				result = this.CheckMoveScheduleTableTo((LinScheduleTableValue)entity, destinationList, newIndex);
			}
			else
			{
				result = base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
			}
			return result;
		}

		internal override void Sort(IList list)
		{
			if (list == LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this))
			{
				// After an in-place sort the whole list is announced as Reorganized rather than as
				// individual moves.
				LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this).InternalSort();
				EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this));
				this.UpdateAfterListChange<LinScheduleTableValue>(null as LinScheduleTableValue, null as LinScheduleTableValue, LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this), args);
				return;
			}
			base.Sort(list);
		}

		public override void SortChilds()
		{
			// Schedule tables are sorted before the base class sorts its own child lists.
			this.Sort(LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this));
			base.SortChilds();
		}

		internal override void Clear(IList list)
		{
			if (list == LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this))
			{
				// Clearing through the generic path also deletes the removed tables.
				this.ClearScheduleTables();
				return;
			}
			base.Clear(list);
		}

		public static LinPhysicalChannelValue CreateNew(LinClusterValue owner)
		{
			// The name is rebuilt from the owner's namespace with the LIN channel prefix and no
			// proposed name.
			return new LinPhysicalChannelValue(owner)
			{
				Name = Namespace.CreateNewDefaultName(owner, TopologyResources.LinPhysicalChannelValuePrefix, null)
			};
		}

		/// <summary>
		/// Leaves scheduleTables unset; used for the registry prototype and for instances created
		/// for the state manager.
		/// </summary>
		[Obsolete("Only ORM purposes")]
		private LinPhysicalChannelValue()
		{
		}

		public LinPhysicalChannelValue(string name, LinClusterValue owner) : base(name, owner)
		{
			// Creates the empty schedule table list owned by this channel.
			this.InitializeByConstructor();
		}

		/// <summary>
		/// The default name comes from the owner's namespace and the LIN channel prefix, with no
		/// proposal.
		/// </summary>
		public LinPhysicalChannelValue(LinClusterValue owner) : this(LinPhysicalChannelValue.DefaultName(owner, null), owner)
		{
		}

		private LinPhysicalChannelValue(LinPhysicalChannelValue source, ICopyProtocol copyProtocol) : base(source, copyProtocol)
		{
			// The list is deep-copied through the same copy protocol; the 'as' cast yields null if
			// the copy is not an OrderedEntityList.
			LinPhysicalChannelValue.OpenAccessEnhancedSetscheduleTables(this, LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(source).DeepCopy(copyProtocol) as OrderedEntityList<LinScheduleTableValue>);
			// Re-points list ownership to the new channel, so the copied tables belong to the copy
			// and not to the source.
			LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables(this).UpdateEntityListOwnerAfterCopy(this);
		}

		private static string DefaultName(CommunicationClusterValue owner, string proposalName)
		{
			return Namespace.CreateNewDefaultName(owner, TopologyResources.LinPhysicalChannelValuePrefix, proposalName);
		}

		private void Initialize()
		{
			LinPhysicalChannelValue.OpenAccessEnhancedSetscheduleTables(this, new OrderedEntityList<LinScheduleTableValue>(this));
		}

		private void InitializeByConstructor()
		{
			this.Initialize();
		}

		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			object result;
			// The protocol maps originals to copies, so an element reached twice in one copy
			// operation is copied only once and shared references are kept.
			if (copyProtocol.Contains(this))
			{
				result = copyProtocol[this];
			}
			else
			{
				LinPhysicalChannelValue linPhysicalChannelValue = new LinPhysicalChannelValue(this, copyProtocol);
				// The copy is completed with the same initialization used for ORM-created
				// instances.
				linPhysicalChannelValue.InitializeByORMapper();
				result = linPhysicalChannelValue;
			}
			return result;
		}

		protected override void ShallowEntityUpdate(BaseElement sourceEntity)
		{
			base.ShallowEntityUpdate(sourceEntity);
		}

		protected override DomainClassInfo CreateDomainClassInfo()
		{
			DomainClassInfo result = base.CreateDomainClassInfo();
			// The field name string must match the private field; the getter gives generic code
			// access to the list, tagged as owned members.
			result.AddListFieldInfo<LinScheduleTableValue>("scheduleTables", new ElementListFieldGetter<LinScheduleTableValue>(LinPhysicalChannelValue.ElementListFieldGetter_scheduleTables), Namespace.OwnedMembersAttribute.ID);
			return result;
		}

        private static OrderedEntityList<LinScheduleTableValue> ElementListFieldGetter_scheduleTables(IBaseElement item)
		{
			return LinPhysicalChannelValue.OpenAccessEnhancedGetscheduleTables((LinPhysicalChannelValue)item);
		}

		protected override DomainClassInfo GetDomainClassInfo()
		{
			// Lazy creation on first use; later calls return the cached instance.
			if (LinPhysicalChannelValue.staticClassInfo == null)
			{
				LinPhysicalChannelValue.staticClassInfo = this.CreateDomainClassInfo();
			}
			return LinPhysicalChannelValue.staticClassInfo;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static OrderedEntityList<LinScheduleTableValue> OpenAccessEnhancedGetscheduleTables(LinPhysicalChannelValue instance)
		{
			// With no state manager attached (a transient object) the raw field is returned
			// directly.
			StateManager openAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
			if (openAccessEnhancedStateManager != null)
			{
				int num = 0 + LinPhysicalChannelValue.OpenAccessEnhancedInheritedFieldCount;
				// When the field is not yet loaded, the state manager fetches it and the result is
				// returned instead of the raw field.
				if (!openAccessEnhancedStateManager.isLoaded(instance, num))
				{
					return (OrderedEntityList<LinScheduleTableValue>)((object)openAccessEnhancedStateManager.getObjectField(instance, num, instance.scheduleTables));
				}
			}
			return instance.scheduleTables;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetscheduleTables(LinPhysicalChannelValue instance, OrderedEntityList<LinScheduleTableValue> value)
		{
			StateManager openAccessEnhancedStateManager = instance.OpenAccessEnhancedStateManager;
			if (openAccessEnhancedStateManager != null)
			{
				// Passing the old value lets the state manager record the change; the raw field is
				// written only when the instance is detached.
				openAccessEnhancedStateManager.setObjectField(instance, 0 + LinPhysicalChannelValue.OpenAccessEnhancedInheritedFieldCount, instance.scheduleTables, value);
				return;
			}
			instance.scheduleTables = value;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int fieldNumber)
		{
			// Relative number 0 is scheduleTables; any other number belongs to a base class and is
			// forwarded.
			switch (fieldNumber - LinPhysicalChannelValue.OpenAccessEnhancedInheritedFieldCount)
			{
			case 0:
				// The state manager supplies the value that replaces the field's contents.
				this.scheduleTables = (OrderedEntityList<LinScheduleTableValue>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, fieldNumber);
				return;
			default:
				base.OpenAccessEnhancedReplaceField(fieldNumber);
				return;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int fieldNumber)
		{
			switch (fieldNumber - LinPhysicalChannelValue.OpenAccessEnhancedInheritedFieldCount)
			{
			case 0:
				// Hands the current field value to the state manager.
				this.OpenAccessEnhancedStateManager.providedObjectField(this, fieldNumber, this.scheduleTables);
				return;
			default:
				base.OpenAccessEnhancedProvideField(fieldNumber);
				return;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedCopyField(int fieldNumber)
		{
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		static LinPhysicalChannelValue()
		{
            // The array order fixes slot 0 as scheduleTables; the reflection name must match the
            // field declaration.
            FieldInfo[] fields = new FieldInfo[1];
			fields[0] = typeof(LinPhysicalChannelValue).GetField("scheduleTables", BindingFlags.NonPublic | BindingFlags.Instance);
			LinPhysicalChannelValue.OpenAccessEnhancedSlotCount = 1;
			Type type = typeof(PhysicalChannelValue);
			// The base field count must be known before registration, since every absolute field
			// number here is offset by it.
			LinPhysicalChannelValue.OpenAccessEnhancedInheritedFieldCount = PhysicalChannelValue.OpenAccessEnhancedGetManagedFieldCount();
			// Registers the field layout, the base type and a prototype built with the ORM-only
			// constructor.
			PersistentClassesRegistry.RegisterType(typeof(LinPhysicalChannelValue), fields, type, new LinPhysicalChannelValue());
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// Total managed fields: the inherited ones plus the one field added here.
			return 1 + LinPhysicalChannelValue.OpenAccessEnhancedInheritedFieldCount;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, object objectId)
		{
            LinPhysicalChannelValue linPhysicalChannelValue = new LinPhysicalChannelValue();
			// The new instance is bound to the state manager, which fills its fields afterwards.
			linPhysicalChannelValue.OpenAccessEnhancedReplaceStateManager(stateManager);
			linPhysicalChannelValue.OpenAccessEnhancedReplaceFlags();
			return linPhysicalChannelValue;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
		{
            LinPhysicalChannelValue linPhysicalChannelValue = new LinPhysicalChannelValue();
			linPhysicalChannelValue.OpenAccessEnhancedReplaceStateManager(stateManager);
			linPhysicalChannelValue.OpenAccessEnhancedReplaceFlags();
			return linPhysicalChannelValue;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
            // No fields need special handling; the base clone is only cast to this type.
            LinPhysicalChannelValue clone = (LinPhysicalChannelValue)base.OpenAccessEnhancedMemberwiseClone();
			return clone;
		}
	}
}
