/*
 * Holds an ordered list of object references to system signals and runs every change to that list
 * through checks and change notifications. Each public operation comes in layers: a Check method
 * returns an ElementCheckResult, a Try method applies the change when that result passes, and the
 * plain method turns a failed result into an exception through EvaluateResultForException. The
 * internal overrides further down send list operations aimed at the systemSignals list, or its
 * AliveTargets view, to these methods and pass all other lists to the base class. After each
 * change the code builds EntityListChangedEventArgs and reports them, and references that were
 * removed are deleted afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.Properties.CommunicationProperties;

namespace torneTec.SystemDesk.Entities.Communication
{
    [DomainClassInfo]
    [ElementTypeName("System Signal Group")]
    [IsSearchable]
    [ContextID(101, 820, 21)]
    [Serializable]
    [Persistent]
    [StandardIcon(typeof(CommunicationResources), "_033630_16")]
    public class SystemSignalGroupValue : AbstractSignalValue, IChildSortableEntity, IAffectsSystemSignals
    {
        /// <summary>Child sorting through the ordered child lists (see ChildSorting).</summary>
        public bool AreChildsSortable(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSortable(this, type); }
        public bool AreChildsSorted(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSorted(this, type); }
        /// <summary>
        /// Delegates to ChildSorting like the two methods above, because this class has no field of
        /// its own that holds a sorted flag.
        /// </summary>
        public void SetChildsSorted(System.Type type, bool value) { global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.SetChildsSorted(this, type, value); }

        /// <summary>
        /// Deep-copies the reference list with the same copy protocol as the base. It then makes
        /// the new group the owner of the copied list, so the copy is not still tied to the source
        /// group.
        /// </summary>
        protected SystemSignalGroupValue(SystemSignalGroupValue source, ICopyProtocol copyProtocol)
        : base(source, copyProtocol)
        {
            this.systemSignals = source.systemSignals.DeepCopy(copyProtocol) as ObjectReferenceList<ObjectReference>;
            this.systemSignals.UpdateEntityListOwnerAfterCopy(this);
        }

        /// <summary>
        /// Leaves systemSignals null because it never calls Initialize.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected SystemSignalGroupValue()
        {
        }

        /// <summary>
        /// The base constructor stores the name and owner, and then InitializeByConstructor gives
        /// the group an empty reference list that it owns.
        /// </summary>
        public SystemSignalGroupValue(String name, CommunicationFolderValue owner) : base(name, owner)
        {
            InitializeByConstructor();
        }

        /// <summary>
        /// Builds the name from the owner with no proposal, so the resource prefix is the only
        /// basis for it.
        /// </summary>
        public SystemSignalGroupValue(CommunicationFolderValue owner) : this(DefaultName(owner, null), owner)
        {
        }

        private static String DefaultName(CommunicationFolderValue owner, String proposalName)
        {
            // Namespace builds a new default name inside owner from the
            // SystemSignalGroupValuePrefix resource; the only caller in this class passes null for
            // proposalName.
            return Namespace.CreateNewDefaultName(owner, CommunicationResources.SystemSignalGroupValuePrefix, proposalName);
        }

        private void Initialize()
        {
            // Only the creating constructor path reaches this; the copy constructor fills the
            // field from the source group instead.
            this.systemSignals = new ObjectReferenceList<ObjectReference>(this);
        }

        private void InitializeByConstructor()
        {
            Initialize();
        }

        #region enums
        #endregion enums

        #region properties
        [Category("Debug")]
        [UncheckedGetter]
        public ObjectReferenceList<ObjectReference> SystemSignals
        {
            get
            {
                // Returns the field itself rather than a copy, so callers see later changes; the
                // checked, event-raising changes are the methods below.
                return this.systemSignals;
            }
        }
        /// <remarks>
        /// Checks if <see cref="SystemSignalValue"/>s can be added to SystemSignals.
        /// </remarks>
        public ElementCheckResult CheckAddSystemSignal(SystemSignalValue item)
        {
            // A null item throws at once, before the writeability or duplicate checks run.
            DoAssert.IfArgumentNull(item, "item");

            var result = CheckIsWriteable();
            // The &= combination means the add is allowed only when the group is writeable and the
            // duplicate check also passes.
            result &= ElementCheckResultHelper.IsElementAlreadyInORList(this.systemSignals, item);

            return result;
        }

        /// <remarks>
        /// Add the <paramref name="item"/> to SystemSignals.
        /// </remarks>
        public ElementCheckResult TryAddSystemSignal(SystemSignalValue item)
        {
            
            int index;
            // Calls the overload with an out index and drops the index.
            return TryAddSystemSignal(item, out index);
        }

        public ElementCheckResult TryAddSystemSignal(SystemSignalValue item, out int index)
        {
            var result = CheckAddSystemSignal(item);
            if (result)
            {
                // Touches the owners of every reference that targets this group before the list
                // changes; see LoadReferencingObjects.
                LoadReferencingObjects();
                ObjectReference newEntityReference;
                // InternalAdd wraps item in a new ObjectReference and returns its position, which
                // the event args then report.
                index = this.systemSignals.InternalAdd(item, out newEntityReference);
                var args = EntityListChangedEventArgs.AddItem(this.systemSignals, index, newEntityReference);
                UpdateAfterORListChange(null, newEntityReference, this.systemSignals, args);
            }
            else
            {
                // -1 marks a failed check; AddSystemSignal passes it on if
                // EvaluateResultForException returns instead of throwing.
                index = -1;
            }

            return result;
        }

        /// <remarks>
        /// Add the <paramref name="item"/> to SystemSignals.
        /// </remarks>
        public Int32 AddSystemSignal(SystemSignalValue item)
        {
            int index;
            var result = TryAddSystemSignal(item, out index);
            if (!result)
            {
                EvaluateResultForException(result);
            }
            return index;
        }
        
        public void InsertSystemSignal(Int32 index, SystemSignalValue item)
        {
            // When the check fails the insert does nothing, with no return value and no exception.
            if(CheckAddSystemSignal(item))
            {
                ObjectReference newEntityReference;
                this.systemSignals.InternalInsert(index, item, out newEntityReference);
                var args = EntityListChangedEventArgs.InsertItem(this.systemSignals, index, newEntityReference);
                UpdateAfterORListChange(null, newEntityReference, this.systemSignals, args);
            }
        }
        #endregion properties

        #region methods
        /// <remarks>
        /// Checks if <see cref="SystemSignalValue"/> can be removed from SystemSignals.
        /// </remarks>
        public ElementCheckResult CheckRemoveSystemSignal(SystemSignalValue item)
        {
            // Checks only that the group is writeable. Whether item is in the list is settled
            // later by InternalRemove in TryRemoveSystemSignal.
            return CheckIsWriteable();
        }

        /// <remarks>
        /// Removes the <paramref name="item"/> from SystemSignals.
        /// </remarks>
        public ElementCheckResult TryRemoveSystemSignal(SystemSignalValue item)
        {
            var result = CheckRemoveSystemSignal(item);
            if (result)
            {
                this.LoadReferencingObjects();
                ObjectReference oldEntityReference;
                // If item is not in the list, InternalRemove returns false and nothing changes,
                // yet the passing check result is still returned. So removing an absent signal
                // from a writeable group reports success.
                if (this.systemSignals.InternalRemove(item, out oldEntityReference))
                {
                    // The index is -1 because InternalRemove does not give back the position of
                    // the removed reference.
                    var args = EntityListChangedEventArgs.RemoveItem(this.systemSignals, -1, oldEntityReference);
                    UpdateAfterORListChange(item, oldEntityReference, this.systemSignals, args);
                    // The reference is deleted only after the change has been reported with it.
                    oldEntityReference.Delete();
                }
            }
            return result;
        }

        private void LoadReferencingObjects()
        {
            // Gets the object references whose target is this group's Id. The foreach casts each
            // one to ObjectReference, so an item of another IEntityId type would throw
            // InvalidCastException.
            IEnumerable<IEntityId> referencingObjects = System.Linq.Enumerable.OfType<IEntityId>(BaseElement.Pool.GetORForTarget(Id, false));
            foreach (ObjectReference reference in referencingObjects)
            {
                // The value is discarded; the loop only reads each reference owner's IsDeleted.
                bool isDeleted = reference.Owner.IsDeleted;
            }
        }

        /// <remarks>
        /// Removes the <paramref name="item"/> from SystemSignals.
        /// </remarks>
        public Boolean RemoveSystemSignal(SystemSignalValue item)
        {
            ElementCheckResult result = TryRemoveSystemSignal(item);
            if (!result)
            {
                EvaluateResultForException(result);
            }
            // A failed result either throws in EvaluateResultForException or comes back as false
            // here.
            return (bool)result;
        }

        public Boolean MoveSystemSignal(Int32 from, Int32 to)
        {
            // Equal indices return false without touching the list. After a successful move the
            // reference is read at to, so the event carries the moved element; for example, moving
            // 0 to 2 in [a,b,c] gives [b,c,a] and item a.
            if(from != to && this.systemSignals.InternalMove(from, to))
            {
                var item = this.systemSignals[to];
                var args = EntityListChangedEventArgs.ItemMovedInside(this.systemSignals, from, to, item);
                UpdateAfterORListChange(null, null, this.systemSignals, args);
                return true;
            }
            else
            {
                return false;
            }
        }

        public Boolean MoveSystemSignalTo(SystemSignalValue item, IList destinationList, Int32 newIndex)
        {
            // The check is the destination owner's CheckAdd, so only the destination's rules
            // decide whether the move may happen.
            if (CheckMoveSystemSignalTo(item, destinationList, newIndex))
            {
                this.LoadReferencingObjects();
                ObjectReference oldEntityReference;
                var result = this.systemSignals.InternalRemove(item, out oldEntityReference);
                if (result)
                {
                    ((IInternalEntityList)destinationList).EntityListOwner.Insert(destinationList, newIndex, item);
                    // -1 is passed as the source index because the removed position is not known.
                    var args = EntityListChangedEventArgs.ItemMovedExtern(this.systemSignals, -1, ((IReadOnlyBaseEntityList)destinationList), newIndex, oldEntityReference);
                    UpdateAfterORListChange(null, null, this.systemSignals, args);
                    oldEntityReference.Delete();
                }
                return result;
            }
            else
            {
                return false;
            }
        }

        public ElementCheckResult CheckMoveSystemSignalTo(SystemSignalValue item, IList destinationList, Int32 newIndex)
        {
            // Only IEntityList destinations are accepted, and they are then cast to
            // IInternalEntityList to reach their owner. Any other IList gets a failing result
            // whose message and exception are built lazily.
            if(destinationList is IEntityList)
            {
                return ((IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item);
            }
            else
            {
                return new ElementCheckResult
                    (
                    () => { return new CannotMoveElementToDestinationlistMessage(); },
                    () => { return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()); }
                    );
            }
        }

        public void ClearSystemSignals()
        {
            LoadReferencingObjects();
            // The snapshot is taken before InternalClear so that the Cleared event and
            // DeleteChildren still receive the removed references.
            List<ObjectReference> oldRefs = new List<ObjectReference>(this.systemSignals);            
            this.systemSignals.InternalClear();
            var args = EntityListChangedEventArgs.Cleared(this.systemSignals, oldRefs);
            UpdateAfterORListChange(null, null, this.systemSignals, args);
            DeleteChildren(oldRefs);
        }

        internal override void AddWithoutTests(IList list, object newObject)
        {
            // Matches both the list and its AliveTargets view, so a caller holding either one is
            // routed here. Unlike Add, this path skips every check, expects an ObjectReference,
            // and reports through UpdateAfterListChange.
            if (list == this.systemSignals || list == this.systemSignals.AliveTargets)
            {
                int index = this.systemSignals.InternalAdd((ObjectReference)newObject);
                var args = EntityListChangedEventArgs.AddItem(this.systemSignals, index, newObject);
                UpdateAfterListChange(null, (ObjectReference)newObject, this.systemSignals, args);
            }
            else
            {
                base.AddWithoutTests(list, newObject);
            }
        }

        internal override int Add(IList list, object newObject)
        {
            if (list == this.systemSignals || list == this.systemSignals.AliveTargets)
            {
                // Casts to SystemSignalValue, so any other object type throws
                // InvalidCastException; the same applies to the other routed overrides below.
                return AddSystemSignal((SystemSignalValue)newObject);
            }
            else
            {
                return base.Add(list, newObject);
            }
        }

        internal override void Insert(IList list, int index, object newObject)
        {
            if (list == this.systemSignals || list == this.systemSignals.AliveTargets)
            {
                // Inherits InsertSystemSignal's behaviour, so a failed check here is silent.
                InsertSystemSignal(index, (SystemSignalValue)newObject);
            }
            else
            {
                base.Insert(list, index, newObject);
            }
        }

        internal override ElementCheckResult CheckAdd(IList list, object newObject)
        {
            if (list == this.systemSignals || list == this.systemSignals.AliveTargets)
            {
                return CheckAddSystemSignal((SystemSignalValue)newObject);
            }
            else
            {
                return base.CheckAdd(list, newObject);
            }
        }

        internal override bool Remove(IList list, object oldObject)
        {
            if (list == this.systemSignals || list == this.systemSignals.AliveTargets)
            {
                // Goes through RemoveSystemSignal, so a failed check throws through
                // EvaluateResultForException if it throws, and otherwise returns false.
                return RemoveSystemSignal((SystemSignalValue)oldObject);
            }
            else
            {
                return base.Remove(list, oldObject);
            }
        }

        internal override ElementCheckResult CheckRemove(IList list, object oldObject)
        {
            if (list == this.systemSignals || list == this.systemSignals.AliveTargets)
            {
                return CheckRemoveSystemSignal((SystemSignalValue)oldObject);
            }
            else
            {
                return base.CheckRemove(list, oldObject);
            }
        }

        internal override bool Move(IList list, int from, int to)
        {
            if (list == this.systemSignals || list == this.systemSignals.AliveTargets)
            {
                return MoveSystemSignal(from, to);
            }
            else
            {
                return base.Move(list, from, to);
            }
        }

        internal override bool MoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
            if (sourceList == this.systemSignals || sourceList == this.systemSignals.AliveTargets)
            {
                // Routes on the source list; the destination may belong to any owner.
                return MoveSystemSignalTo((SystemSignalValue)entity, destinationList, newIndex);
            }
            else
            {
                return base.MoveTo(sourceList, entity, destinationList, newIndex);
            }
        }

        internal override ElementCheckResult CheckMoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
            if (sourceList == this.systemSignals || sourceList == this.systemSignals.AliveTargets)
            {
                return CheckMoveSystemSignalTo((SystemSignalValue)entity, destinationList, newIndex);
            }
            else
            {
                return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
            }
        }

        internal override void Sort(IList list)
        {
            if (list == this.systemSignals || list == this.systemSignals.AliveTargets)
            {
                // Sorts in place and then raises a single Reorganized event instead of one event
                // for each moved element.
                this.systemSignals.InternalSort();
                var args = EntityListChangedEventArgs.Reorganized(this.systemSignals);
                UpdateAfterListChange(null, null, this.systemSignals, args);
            }
            else
            {
                base.Sort(list);
            }
        }

        internal override void Clear(IList list)
        {
            if (list == this.systemSignals || list == this.systemSignals.AliveTargets)
            {
                // Clears the list and deletes every reference it held.
                ClearSystemSignals();
            }
            else
            {
                base.Clear(list);
            }
        }

        /// <summary>
        /// Nested system signals are cleared after pasting the system signal group
        /// if their first communication owner differs from the one of the group.
        /// </summary>
        public override void CheckAfterPaste()
        {
            // The base checks run first. Only the first alive target is compared, so if that
            // signal's first CommunicationValue owner differs from this group's, every signal in
            // the group is cleared, including any that would match.
            base.CheckAfterPaste();
            if (this.systemSignals.AliveTargets.Count > 0 && !ElementCheckResultHelper.AreFirstOwnersOfTypeIdentically<CommunicationValue>(this, this.systemSignals.AliveTargets[0]))
            {
                ClearSystemSignals();
            }
        }

        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returns the copy already recorded in the protocol, so an element reached twice
            // during one copy operation is copied only once.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            else
            {
                SystemSignalGroupValue newValue = new SystemSignalGroupValue(this, copyProtocol);
                // The copy is built by the copy constructor and then finishes initialization
                // through InitializeByORMapper, not InitializeByConstructor.
                newValue.InitializeByORMapper();
                return newValue;
            }
        }

        #endregion methods

        #region events
        #endregion events

        #region IChildSortableEntity Members

        public void SortChilds()
        {
            // Goes through the Sort(IList) override so that the Reorganized event is raised.
            Sort(this.systemSignals);
        }
        #endregion

        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo classInfo = base.CreateDomainClassInfo();
            // Registers the list under the field name "systemSignals" with a getter and the
            // OwnedEntities ID, matching the attribute on the field.
            classInfo.AddListFieldInfo<ObjectReference>("systemSignals", ElementListFieldGetter_systemSignals, BaseElement.OwnedEntitiesAttribute.ID);
            return classInfo;
        }

        private static ObjectReferenceList<ObjectReference> ElementListFieldGetter_systemSignals(IBaseElement item)
        {
            return ((SystemSignalGroupValue)item).systemSignals;
        }

        [Category("Debug")]
        public override bool IsBrowsableEntity
        {
            get
            {
                // Returns true regardless of the group's state.
                return true;
            }
        }

        /// <summary>
        /// Marked as owned entities: ClearSystemSignals hands the old references to DeleteChildren,
        /// and removal paths delete them directly.
        /// </summary>
        [BaseElement.OwnedEntities]
        private ObjectReferenceList<ObjectReference> systemSignals;

        private static DomainClassInfo staticClassInfo;
    }
}
