/*
 * Models a FlexRay frame triggering that OpenAccess persists. It adds a boolean payload preamble
 * indicator and an owned, ordered list of AbsolutelyScheduledTiming children to the
 * FrameTriggeringValue base. Edits follow a Check / Try / plain pattern: the Check method decides
 * whether a change is allowed, the Try method applies it only when the check passes and returns
 * the result, and the plain method turns a failed result into an exception. Every read or write of
 * the two fields goes through the static OpenAccessEnhanced accessors, which either touch the
 * backing field directly or route through the attached state manager by slot index. The internal
 * IList overrides let generic list code reach the typed timing-list methods, and the static
 * constructor registers both fields with the OpenAccess registry.
 */
namespace torneTec.SystemDesk.Entities.Communication
{
    using Telerik.OpenAccess;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
    using torneTec.SystemDesk.Entities.Topology;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Reflection;
    using torneTec.SystemDesk.Entities.Properties.CommunicationProperties;
    using DomainClassInfo = torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo;

    [EntityFoundation.FoundationAttributes.DomainClassInfo]
    [IsSearchable]
    [Serializable]
    [ContextID(0x65, 820, 0x18)]
    [ElementTypeName("FlexRay Frame Triggering")]
    [StandardIcon(typeof(CommunicationResources), "_033631_16")]
    [Persistent]
    public class FlexrayFrameTriggeringValue : FrameTriggeringValue, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Backing value for PayloadPreambleIndicator. It is managed slot 1 after the inherited
        /// fields, so read and write it only through the OpenAccessEnhanced accessors, never
        /// directly.
        /// </summary>
        private bool payloadPreambleIndicator;
        /// <summary>
        /// Owned child list, managed slot 0 after the inherited fields. CreateDomainClassInfo
        /// registers it with the owned-entities ID, and ClearAbsolutelyScheduledTimings deletes its
        /// items as children.
        /// </summary>
        [BaseElement.OwnedEntities]
        private EntityList<AbsolutelyScheduledTiming> absolutelyScheduledTimings;
        private static DomainClassInfo staticClassInfo;
        /// <summary>
        /// Count of managed fields declared by the base chain, read once in the static constructor.
        /// It is added to the local slots 0 and 1 to get absolute indices: if the base reports 10
        /// fields, the timings list is index 10 and the indicator is index 11.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        /// <summary>
        /// Number of managed fields this class adds: one for the timings list and one for the
        /// indicator.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Used by OpenAccessEnhancedNewInstance and by the registration in the static constructor.
        /// It does not call Initialize, so no timings list is created here.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected FlexrayFrameTriggeringValue()
        {
        }

        /// <summary>
        /// The base constructor runs first, then InitializeByConstructor gives the new element an
        /// empty timings list owned by it.
        /// </summary>
        public FlexrayFrameTriggeringValue(string name, PhysicalChannelValue owner) : base(name, owner)
        {
            this.InitializeByConstructor();
        }

        /// <summary>
        /// Passing a null proposal lets Namespace pick a fresh default name from the FlexRay prefix
        /// resource, scoped to the owning channel.
        /// </summary>
        public FlexrayFrameTriggeringValue(PhysicalChannelValue owner) : this(DefaultName(owner, null), owner)
        {
        }

        /// <summary>
        /// Deep-copies the source's timings through the copy protocol, so timings already copied
        /// elsewhere in the same operation map to the same copy. The list must be stored on this
        /// instance before UpdateEntityListOwnerAfterCopy runs, because that call reads it back
        /// through the getter to rebind its owner from the source to this copy.
        /// </summary>
        protected FlexrayFrameTriggeringValue(FlexrayFrameTriggeringValue source, ICopyProtocol copyProtocol) : base(source, copyProtocol)
        {
            EntityList<AbsolutelyScheduledTiming> entityList = OpenAccessEnhancedGetabsolutelyScheduledTimings(source).DeepCopy(copyProtocol) as EntityList<AbsolutelyScheduledTiming>;
            OpenAccessEnhancedSetabsolutelyScheduledTimings(this, entityList);
            this.InitializePrimitivesForCopy(source);
            OpenAccessEnhancedGetabsolutelyScheduledTimings(this).UpdateEntityListOwnerAfterCopy(this);
        }

        /// <summary>
        /// Delegates name creation to Namespace, using the owner as the naming scope.
        /// </summary>
        private static string DefaultName(PhysicalChannelValue owner, string proposalName)
        {
            return Namespace.CreateNewDefaultName(owner, CommunicationResources.FlexrayFrameTriggeringValuePrefix, proposalName);
        }

        /// <summary>
        /// Creates the timings list with this element as its owner; the list belongs to this
        /// element from the start.
        /// </summary>
        private void Initialize()
        {
            OpenAccessEnhancedSetabsolutelyScheduledTimings(this, new EntityList<AbsolutelyScheduledTiming>(this));
        }

        /// <summary>
        /// Called only from the naming constructor; the copy constructor gets its list from
        /// DeepCopy instead.
        /// </summary>
        private void InitializeByConstructor()
        {
            this.Initialize();
        }

        /// <summary>
        /// The getter reads the stored value with no check. The setter goes through
        /// TrySetPayloadPreambleIndicator and throws via EvaluateResultForException when the check
        /// fails, for example when the element is not writeable.
        /// </summary>
        [PropertyChangedEvent, UncheckedGetter, Category("Debug")]
        [FieldAlias("payloadPreambleIndicator")]
        public bool PayloadPreambleIndicator
        {
            get
            {
                return OpenAccessEnhancedGetpayloadPreambleIndicator(this);
            }
            set
            {
                ElementCheckResult result = this.TrySetPayloadPreambleIndicator(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Writes and notifies only when the value actually changes, so setting the same value
        /// raises no property-change update. DontUpdateCounter is passed with the change
        /// notification.
        /// </summary>
        private void SetPayloadPreambleIndicator(bool value)
        {
            if (OpenAccessEnhancedGetpayloadPreambleIndicator(this) != value)
            {
                OpenAccessEnhancedSetpayloadPreambleIndicator(this, value);
                this.UpdateAfterPrimitiveChange("PayloadPreambleIndicator", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        /// <summary>
        /// Runs the check first and applies the value only on success. The returned result can be
        /// tested or passed to EvaluateResultForException.
        /// </summary>
        public ElementCheckResult TrySetPayloadPreambleIndicator(bool value)
        {
            ElementCheckResult result = this.CheckSetPayloadPreambleIndicator(value);
            if (result)
            {
                this.SetPayloadPreambleIndicator(value);
            }
            return result;
        }

        /// <summary>
        /// The only condition on this property is writeability; any boolean value is accepted.
        /// </summary>
        public ElementCheckResult CheckSetPayloadPreambleIndicator(bool value)
        {
            return this.CheckIsWriteable();
        }

        /// <summary>
        /// Returns the live list. Change it through the Add, Insert, Remove, Move and Clear methods
        /// below so that the checks and list-change notifications run.
        /// </summary>
        [UncheckedGetter, Category("Debug")]
        public IEntityList<AbsolutelyScheduledTiming> AbsolutelyScheduledTimings
        {
            get
            {
                return OpenAccessEnhancedGetabsolutelyScheduledTimings(this);
            }
        }

        /// <summary>
        /// A null item fails the assertion. Otherwise only writeability is checked; a duplicate
        /// item is not rejected here.
        /// </summary>
        public ElementCheckResult CheckAddAbsolutelyScheduledTiming(AbsolutelyScheduledTiming item)
        {
            DoAssert.IfArgumentNull(item, "item");
            return this.CheckIsWriteable();
        }

        /// <summary>
        /// Convenience overload that discards the insertion index.
        /// </summary>
        public ElementCheckResult TryAddAbsolutelyScheduledTiming(AbsolutelyScheduledTiming item)
        {
            int index;
            return this.TryAddAbsolutelyScheduledTiming(item, out index);
        }

        /// <summary>
        /// On success the index comes from InternalAdd and is passed into the AddItem event.
        /// UpdateAfterListChange is told the item is new (old value null). On failure index is -1
        /// and the list is untouched.
        /// </summary>
        public ElementCheckResult TryAddAbsolutelyScheduledTiming(AbsolutelyScheduledTiming item, out int index)
        {
            ElementCheckResult result = this.CheckAddAbsolutelyScheduledTiming(item);
            if (result)
            {
                index = OpenAccessEnhancedGetabsolutelyScheduledTimings(this).InternalAdd(item);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetabsolutelyScheduledTimings(this), index, item);
                this.UpdateAfterListChange<AbsolutelyScheduledTiming>(null, item, OpenAccessEnhancedGetabsolutelyScheduledTimings(this), args);
            }
            else
            {
                index = -1;
            }
            return result;
        }

        /// <summary>
        /// Throws on a failed check; otherwise returns the position at which the item was appended.
        /// </summary>
        public int AddAbsolutelyScheduledTiming(AbsolutelyScheduledTiming item)
        {
            int num;
            ElementCheckResult result = this.TryAddAbsolutelyScheduledTiming(item, out num);
            if (!result)
            {
                BaseElement.EvaluateResultForException(result);
            }
            return num;
        }

        /// <summary>
        /// Has no Try variant. A failed check throws; on success the item is placed at index and
        /// reported as an InsertItem change.
        /// </summary>
        public void InsertAbsolutelyScheduledTiming(int index, AbsolutelyScheduledTiming item)
        {
            ElementCheckResult result = this.CheckAddAbsolutelyScheduledTiming(item);
            if (result)
            {
                OpenAccessEnhancedGetabsolutelyScheduledTimings(this).InternalInsert(index, item);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetabsolutelyScheduledTimings(this), index, item);
                this.UpdateAfterListChange<AbsolutelyScheduledTiming>(null, item, OpenAccessEnhancedGetabsolutelyScheduledTimings(this), args);
            }
            else
            {
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Creates a timing owned by this element and appends it. The add throws if the element is
        /// not writeable.
        /// </summary>
        public AbsolutelyScheduledTiming AddNewAbsolutelyScheduledTiming()
        {
            AbsolutelyScheduledTiming item = this.CreateNewAbsolutelyScheduledTiming();
            this.AddAbsolutelyScheduledTiming(item);
            return item;
        }

        /// <summary>
        /// Builds a throwaway timing inside a TempElementCreation scope only so the add check has a
        /// real instance to test. The instance is never added to the list.
        /// </summary>
        public ElementCheckResult CheckAddNewAbsolutelyScheduledTiming()
        {
            ElementCheckResult result;
            using (BaseElement.TempElementCreation())
            {
                result = this.CheckAddAbsolutelyScheduledTiming(this.CreateNewAbsolutelyScheduledTiming());
            }
            return result;
        }

        /// <summary>
        /// Creates a timing that already has this element as owner but is not yet in the list. The
        /// caller must add it separately.
        /// </summary>
        public AbsolutelyScheduledTiming CreateNewAbsolutelyScheduledTiming()
        {
            return new AbsolutelyScheduledTiming(this);
        }

        /// <summary>
        /// A null item fails the assertion. Otherwise removal depends only on writeability.
        /// </summary>
        public ElementCheckResult CheckRemoveAbsolutelyScheduledTiming(AbsolutelyScheduledTiming item)
        {
            DoAssert.IfArgumentNull(item, "item");
            return this.CheckIsWriteable();
        }

        /// <summary>
        /// The returned result reflects only the check. The change notification is raised only when
        /// InternalRemove actually removed the item. The RemoveItem event carries -1 as the index
        /// rather than the former position.
        /// </summary>
        public ElementCheckResult TryRemoveAbsolutelyScheduledTiming(AbsolutelyScheduledTiming item)
        {
            ElementCheckResult result = this.CheckRemoveAbsolutelyScheduledTiming(item);
            if (result && OpenAccessEnhancedGetabsolutelyScheduledTimings(this).InternalRemove(item))
            {
                EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetabsolutelyScheduledTimings(this), -1, item);
                this.UpdateAfterListChange<AbsolutelyScheduledTiming>(item, null, OpenAccessEnhancedGetabsolutelyScheduledTimings(this), args);
            }
            return result;
        }

        /// <summary>
        /// Throws when the check fails; otherwise the check result is returned as a bool.
        /// </summary>
        public bool RemoveAbsolutelyScheduledTiming(AbsolutelyScheduledTiming item)
        {
            ElementCheckResult result = this.TryRemoveAbsolutelyScheduledTiming(item);
            if (!result)
            {
                BaseElement.EvaluateResultForException(result);
            }
            return result;
        }

        /// <summary>
        /// A move needs three things: removal must be allowed here, the destination must be an
        /// entity list, and the destination's owner must accept the item through its own CheckAdd.
        /// A non-entity destination yields a result that carries both a message and an exception
        /// factory.
        /// </summary>
        public ElementCheckResult CheckMoveAbsolutelyScheduledTimingTo(AbsolutelyScheduledTiming item, IList destinationList, int newIndex)
        {
            ElementCheckResult result = this.CheckRemoveAbsolutelyScheduledTiming(item);
            if (result)
            {
                if (!(destinationList is IEntityList))
                {
                    return new ElementCheckResult(() => new CannotMoveElementToDestinationlistMessage(), () => new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()));
                }
                result = ((IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item);
            }
            return result;
        }

        /// <summary>
        /// Reorders within this list. If from equals to, it returns false and nothing changes.
        /// After the move the item is read back at the new index to build the event; old and new
        /// values are null because membership does not change.
        /// </summary>
        public bool MoveAbsolutelyScheduledTiming(int from, int to)
        {
            if ((from != to) && OpenAccessEnhancedGetabsolutelyScheduledTimings(this).InternalMove(from, to))
            {
                AbsolutelyScheduledTiming entity = OpenAccessEnhancedGetabsolutelyScheduledTimings(this)[to];
                EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetabsolutelyScheduledTimings(this), from, to, entity);
                this.UpdateAfterListChange<AbsolutelyScheduledTiming>(null, null, OpenAccessEnhancedGetabsolutelyScheduledTimings(this), args);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes the item here, inserts it into the destination at newIndex, then raises
        /// ItemMovedExtern with -1 as the source index. When the check fails,
        /// EvaluateResultForException throws before anything changes.
        /// </summary>
        public bool MoveAbsolutelyScheduledTimingTo(AbsolutelyScheduledTiming item, IList destinationList, int newIndex)
        {
            ElementCheckResult result = this.CheckMoveAbsolutelyScheduledTimingTo(item, destinationList, newIndex);
            if (result && OpenAccessEnhancedGetabsolutelyScheduledTimings(this).InternalRemove(item))
            {
                destinationList.Insert(newIndex, item);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetabsolutelyScheduledTimings(this), -1, (IReadOnlyBaseEntityList)destinationList, newIndex, item);
                this.UpdateAfterListChange<AbsolutelyScheduledTiming>(null, null, OpenAccessEnhancedGetabsolutelyScheduledTimings(this), args);
                return result;
            }
            BaseElement.EvaluateResultForException(result);
            return result;
        }

        /// <summary>
        /// Snapshots the items before clearing so the Cleared event and DeleteChildren still
        /// receive them. The children are deleted only after listeners have been notified.
        /// </summary>
        public void ClearAbsolutelyScheduledTimings()
        {
            List<AbsolutelyScheduledTiming> deletedItems = new List<AbsolutelyScheduledTiming>(OpenAccessEnhancedGetabsolutelyScheduledTimings(this));
            OpenAccessEnhancedGetabsolutelyScheduledTimings(this).InternalClear();
            EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetabsolutelyScheduledTimings(this), deletedItems);
            this.UpdateAfterListChange<AbsolutelyScheduledTiming>(null, null, OpenAccessEnhancedGetabsolutelyScheduledTimings(this), args);
            base.DeleteChildren(deletedItems);
        }

        /// <summary>
        /// The internal IList overrides below dispatch by reference equality with the timings list.
        /// Any other list goes to the base class, which handles lists declared higher up.
        /// </summary>
        internal override object AddNew(IList list)
        {
            if (list == OpenAccessEnhancedGetabsolutelyScheduledTimings(this))
            {
                return this.AddNewAbsolutelyScheduledTiming();
            }
            return base.AddNew(list);
        }

        /// <summary>
        /// Skips CheckAdd, so writeability is not tested, but still appends the item and raises the
        /// same AddItem notification as the checked path.
        /// </summary>
        internal override void AddWithoutTests(IList list, object newObject)
        {
            if (list == OpenAccessEnhancedGetabsolutelyScheduledTimings(this))
            {
                int index = OpenAccessEnhancedGetabsolutelyScheduledTimings(this).InternalAdd((AbsolutelyScheduledTiming)newObject);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetabsolutelyScheduledTimings(this), index, newObject);
                this.UpdateAfterListChange<AbsolutelyScheduledTiming>(null, (AbsolutelyScheduledTiming)newObject, OpenAccessEnhancedGetabsolutelyScheduledTimings(this), args);
            }
            else
            {
                base.AddWithoutTests(list, newObject);
            }
        }

        /// <summary>
        /// Routes to the throwing add; a failed check raises an exception instead of returning an
        /// index.
        /// </summary>
        internal override int Add(IList list, object newObject)
        {
            if (list == OpenAccessEnhancedGetabsolutelyScheduledTimings(this))
            {
                return this.AddAbsolutelyScheduledTiming((AbsolutelyScheduledTiming)newObject);
            }
            return base.Add(list, newObject);
        }

        /// <summary>
        /// Routes to InsertAbsolutelyScheduledTiming, which throws on a failed check.
        /// </summary>
        internal override void Insert(IList list, int index, object newObject)
        {
            if (list == OpenAccessEnhancedGetabsolutelyScheduledTimings(this))
            {
                this.InsertAbsolutelyScheduledTiming(index, (AbsolutelyScheduledTiming)newObject);
            }
            else
            {
                base.Insert(list, index, newObject);
            }
        }

        /// <summary>
        /// Casts the object to AbsolutelyScheduledTiming; an object of another type makes the cast
        /// throw.
        /// </summary>
        internal override ElementCheckResult CheckAdd(IList list, object newObject)
        {
            if (list == OpenAccessEnhancedGetabsolutelyScheduledTimings(this))
            {
                return this.CheckAddAbsolutelyScheduledTiming((AbsolutelyScheduledTiming)newObject);
            }
            return base.CheckAdd(list, newObject);
        }

        /// <summary>
        /// Returns a new timing owned by this element without adding it.
        /// </summary>
        internal override object CreateNew(IList list)
        {
            if (list == OpenAccessEnhancedGetabsolutelyScheduledTimings(this))
            {
                return this.CreateNewAbsolutelyScheduledTiming();
            }
            return base.CreateNew(list);
        }

        /// <summary>
        /// Routes to the throwing remove for the timings list.
        /// </summary>
        internal override bool Remove(IList list, object oldObject)
        {
            if (list == OpenAccessEnhancedGetabsolutelyScheduledTimings(this))
            {
                return this.RemoveAbsolutelyScheduledTiming((AbsolutelyScheduledTiming)oldObject);
            }
            return base.Remove(list, oldObject);
        }

        /// <summary>
        /// Same check as the typed method; null still fails the assertion.
        /// </summary>
        internal override ElementCheckResult CheckRemove(IList list, object oldObject)
        {
            if (list == OpenAccessEnhancedGetabsolutelyScheduledTimings(this))
            {
                return this.CheckRemoveAbsolutelyScheduledTiming((AbsolutelyScheduledTiming)oldObject);
            }
            return base.CheckRemove(list, oldObject);
        }

        /// <summary>
        /// Delegates index-based reordering; from equal to to yields false.
        /// </summary>
        internal override bool Move(IList list, int from, int to)
        {
            if (list == OpenAccessEnhancedGetabsolutelyScheduledTimings(this))
            {
                return this.MoveAbsolutelyScheduledTiming(from, to);
            }
            return base.Move(list, from, to);
        }

        /// <summary>
        /// Dispatch is keyed on the source list, because this element owns the item being moved
        /// out.
        /// </summary>
        internal override bool MoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
            if (sourceList == OpenAccessEnhancedGetabsolutelyScheduledTimings(this))
            {
                return this.MoveAbsolutelyScheduledTimingTo((AbsolutelyScheduledTiming)entity, destinationList, newIndex);
            }
            return base.MoveTo(sourceList, entity, destinationList, newIndex);
        }

        /// <summary>
        /// Keyed on the source list, like MoveTo.
        /// </summary>
        internal override ElementCheckResult CheckMoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
            if (sourceList == OpenAccessEnhancedGetabsolutelyScheduledTimings(this))
            {
                return this.CheckMoveAbsolutelyScheduledTimingTo((AbsolutelyScheduledTiming)entity, destinationList, newIndex);
            }
            return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
        }

        /// <summary>
        /// Clears the timings list and deletes its former items as children.
        /// </summary>
        internal override void Clear(IList list)
        {
            if (list == OpenAccessEnhancedGetabsolutelyScheduledTimings(this))
            {
                this.ClearAbsolutelyScheduledTimings();
            }
            else
            {
                base.Clear(list);
            }
        }

        /// <summary>
        /// The copy protocol memoizes copies, so an element reached twice in one copy operation
        /// maps to a single copy. On a miss the copy constructor runs, followed by
        /// InitializeByORMapper on the new instance.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            FlexrayFrameTriggeringValue target = new FlexrayFrameTriggeringValue(this, copyProtocol);
            target.InitializeByORMapper();
            return target;
        }

        /// <summary>
        /// Copies only the scalar indicator. The timings list is handled separately by the copy
        /// constructor.
        /// </summary>
        private void InitializePrimitivesForCopy(FlexrayFrameTriggeringValue source)
        {
            OpenAccessEnhancedSetpayloadPreambleIndicator(this, OpenAccessEnhancedGetpayloadPreambleIndicator(source));
        }

        /// <summary>
        /// Updates only the indicator here and then lets the base class copy its own state. The
        /// timings list is not replaced.
        /// </summary>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            this.InitializePrimitivesForCopy((FlexrayFrameTriggeringValue)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Always true for this type.
        /// </summary>
        [Category("Debug")]
        public override bool IsBrowsableEntity
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Extends the base metadata with this class's two fields. The string names must match the
        /// private field names exactly, and the list is tagged with the owned-entities ID so it is
        /// treated as owned children.
        /// </summary>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();
            info.AddPrimitiveScalarFieldInfo<bool>("payloadPreambleIndicator", new PrimitiveScalarFieldGetter<bool>(FlexrayFrameTriggeringValue.PrimitiveScalarFieldGetter_payloadPreambleIndicator), new PrimitiveScalarFieldSetter<bool>(FlexrayFrameTriggeringValue.PrimitiveScalarFieldSetter_payloadPreambleIndicator));
            info.AddListFieldInfo<AbsolutelyScheduledTiming>("absolutelyScheduledTimings", new ElementListFieldGetter<AbsolutelyScheduledTiming>(FlexrayFrameTriggeringValue.ElementListFieldGetter_absolutelyScheduledTimings), BaseElement.OwnedEntitiesAttribute.ID);
            return info;
        }

        /// <summary>
        /// Static delegate for the metadata: it casts the item and reads through the managed
        /// accessor, bypassing the writeability check.
        /// </summary>
        private static bool PrimitiveScalarFieldGetter_payloadPreambleIndicator(IBaseElement item)
        {
            return OpenAccessEnhancedGetpayloadPreambleIndicator((FlexrayFrameTriggeringValue)item);
        }

        /// <summary>
        /// Writes straight through the managed accessor. Unlike SetPayloadPreambleIndicator it
        /// performs no check, equality test or change notification.
        /// </summary>
        private static void PrimitiveScalarFieldSetter_payloadPreambleIndicator(IBaseElement item, bool value)
        {
            OpenAccessEnhancedSetpayloadPreambleIndicator((FlexrayFrameTriggeringValue)item, value);
        }

        /// <summary>
        /// List getter delegate used by the metadata registered in CreateDomainClassInfo.
        /// </summary>
        private static EntityList<AbsolutelyScheduledTiming> ElementListFieldGetter_absolutelyScheduledTimings(IBaseElement item)
        {
            return OpenAccessEnhancedGetabsolutelyScheduledTimings((FlexrayFrameTriggeringValue)item);
        }

        /// <summary>
        /// Without a state manager the instance is not managed, so the field is returned as is.
        /// Otherwise slot 0 plus the inherited count is the absolute index. If that field is
        /// already loaded the local value is returned; if not, the state manager supplies it,
        /// receiving the current local value as well.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static EntityList<AbsolutelyScheduledTiming> OpenAccessEnhancedGetabsolutelyScheduledTimings(FlexrayFrameTriggeringValue instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if (stateManager == null)
            {
                return instance.absolutelyScheduledTimings;
            }
            int num = 0 + FlexrayFrameTriggeringValue.OpenAccessEnhancedInheritedFieldCount;
            if (stateManager.isLoaded(instance, num))
            {
                return instance.absolutelyScheduledTimings;
            }
            return (EntityList<AbsolutelyScheduledTiming>)stateManager.getObjectField(instance, num, instance.absolutelyScheduledTimings);
        }

        /// <summary>
        /// Without a state manager the field is assigned directly. Otherwise the state manager
        /// receives the slot index together with the old and new values.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetabsolutelyScheduledTimings(FlexrayFrameTriggeringValue instance, EntityList<AbsolutelyScheduledTiming> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if (stateManager == null)
            {
                instance.absolutelyScheduledTimings = value;
            }
            else
            {
                stateManager.setObjectField(instance, 0 + FlexrayFrameTriggeringValue.OpenAccessEnhancedInheritedFieldCount, instance.absolutelyScheduledTimings, value);
            }
        }

        /// <summary>
        /// Like the list getter, but it also returns the local field when the enhanced flags are
        /// zero or negative. The absolute index is slot 1 plus the inherited count.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGetpayloadPreambleIndicator(FlexrayFrameTriggeringValue instance)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if ((stateManager == null) || (instance.OpenAccessEnhancedFlags <= 0))
            {
                return instance.payloadPreambleIndicator;
            }
            int num = 1 + FlexrayFrameTriggeringValue.OpenAccessEnhancedInheritedFieldCount;
            if (stateManager.isLoaded(instance, num))
            {
                return instance.payloadPreambleIndicator;
            }
            return stateManager.getBooleanField(instance, num, instance.payloadPreambleIndicator);
        }

        /// <summary>
        /// Writes the field directly when there is no state manager or the flags are exactly zero;
        /// otherwise the state manager performs the write with old and new values.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetpayloadPreambleIndicator(FlexrayFrameTriggeringValue instance, bool value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = instance.OpenAccessEnhancedStateManager;
            if ((stateManager == null) || (instance.OpenAccessEnhancedFlags == 0))
            {
                instance.payloadPreambleIndicator = value;
            }
            else
            {
                stateManager.setBooleanField(instance, 1 + FlexrayFrameTriggeringValue.OpenAccessEnhancedInheritedFieldCount, instance.payloadPreambleIndicator, value);
            }
        }

        /// <summary>
        /// The state manager pushes a value into one field by absolute index. Subtracting the
        /// inherited count gives the local slot; with 10 inherited fields, index 11 lands on case
        /// 1. Indices outside 0 and 1 go to the base class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int index)
        {
            switch ((index - FlexrayFrameTriggeringValue.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                {
                    this.absolutelyScheduledTimings = (EntityList<AbsolutelyScheduledTiming>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    return;
                }
                case 1:
                {
                    this.payloadPreambleIndicator = this.OpenAccessEnhancedStateManager.replacingBooleanField(this, index);
                    return;
                }
            }
            base.OpenAccessEnhancedReplaceField(index);
        }

        /// <summary>
        /// Mirror of OpenAccessEnhancedReplaceField: it hands the current value of the requested
        /// field to the state manager. Unknown indices are passed to the base class.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int index)
        {
            switch ((index - FlexrayFrameTriggeringValue.OpenAccessEnhancedInheritedFieldCount))
            {
                case 0:
                {
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, index, this.absolutelyScheduledTimings);
                    return;
                }
                case 1:
                {
                    this.OpenAccessEnhancedStateManager.providedBooleanField(this, index, this.payloadPreambleIndicator);
                    return;
                }
            }
            base.OpenAccessEnhancedProvideField(index);
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int index)
        {
        }

        /// <summary>
        /// The inherited count must be read from the base before registration, since every slot
        /// index depends on it. The order of the fields array defines the slots: index 0 is the
        /// timings list and index 1 is the indicator, matching the accessors and the switch cases.
        /// The last argument is an instance built with the protected constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static FlexrayFrameTriggeringValue()
        {
            FlexrayFrameTriggeringValue.OpenAccessEnhancedSlotCount = 2;
            FlexrayFrameTriggeringValue.OpenAccessEnhancedInheritedFieldCount = FrameTriggeringValue.OpenAccessEnhancedGetManagedFieldCount();
            System.Reflection.FieldInfo[] fields = new System.Reflection.FieldInfo[2];
            fields[0] = typeof(FlexrayFrameTriggeringValue).GetField("absolutelyScheduledTimings", BindingFlags.Instance | BindingFlags.NonPublic);
            fields[1] = typeof(FlexrayFrameTriggeringValue).GetField("payloadPreambleIndicator", BindingFlags.Instance | BindingFlags.NonPublic);
            System.Type baseType = typeof(FrameTriggeringValue);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(FlexrayFrameTriggeringValue), fields, baseType, new FlexrayFrameTriggeringValue());
        }

        /// <summary>
        /// Total managed fields up to this class, for example 10 inherited plus 2 gives 12. A
        /// subclass would use this as its own inherited count.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 2 + FlexrayFrameTriggeringValue.OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Creates an empty instance through the protected constructor, attaches the state manager,
        /// and then sets the flags. Both overloads do the same.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, object oid)
        {
            FlexrayFrameTriggeringValue __OaInstance = new FlexrayFrameTriggeringValue();
            __OaInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            __OaInstance.OpenAccessEnhancedReplaceFlags();
            return __OaInstance;
        }

        /// <summary>
        /// Same as the overload that takes an object id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            FlexrayFrameTriggeringValue __OaInstance = new FlexrayFrameTriggeringValue();
            __OaInstance.OpenAccessEnhancedReplaceStateManager(stateManager);
            __OaInstance.OpenAccessEnhancedReplaceFlags();
            return __OaInstance;
        }

        /// <summary>
        /// Only casts the base clone to this type; no field of this class is handled separately
        /// here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            FlexrayFrameTriggeringValue o = (FlexrayFrameTriggeringValue)base.OpenAccessEnhancedMemberwiseClone();
            return o;
        }
    }
}
