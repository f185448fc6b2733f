/*
 * Models a persisted wait point inside a runnable value: it holds a double timeout and an owned
 * list of references to trigger events, and can be kept in step with a library WaitPoint element.
 * CreateNew links the library element and then pulls its values. The public constructors set the
 * timeout and create an empty trigger list. Edits follow a check-then-apply pattern: a Check
 * method returns an ElementCheckResult, the matching TrySet, Add, Remove or Move method applies
 * the change only when that result passes, and the change is then reported through
 * UpdateAfterPrimitiveChange or UpdateAfterORListChange. The generic list overrides send calls
 * aimed at triggerEvents to the typed trigger-event methods and pass every other list to the base
 * class, while a lazily built DomainClassInfo exposes both fields by name.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour 
{
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Linq;

    using global::Telerik.OpenAccess;

    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
    using System;

    [Persistent]
    [ContextID(101, 720, 319)]
    [DomainClassInfo]
    [ElementTypeName("Wait Point")]
    [Serializable]
    public sealed class WaitPointValue : SynchronizableValueElement, IOrResolvable
    {
        /// <summary>
        /// The entries are owned by this element, which is why removing, moving out or clearing
        /// deletes the ObjectReference objects. The field is assigned only by Initialize or the
        /// copy constructor.
        /// </summary>
        [OwnedEntities]
        private ObjectReferenceList<ObjectReference> triggerEvents;

        /// <summary>
        /// The library link must be set before SynchronizeFromLibrary, because
        /// InternalSynchronizeFromLibrary reads Timeout from the cast LibraryElementLink. The
        /// private constructor has already created the empty trigger list.
        /// </summary>
        internal static new WaitPointValue CreateNew(RunnableValue owner, WaitPoint libraryElement)
        {
            WaitPointValue result = new WaitPointValue(owner);
            result.LibraryElementLink = libraryElement;
            result.SynchronizeFromLibrary();
            return result;
        }

        /// <summary>
        /// Stored as ORDouble and converted on every get and set, so a newly created element has a
        /// timeout of 0 until it is set or synchronized.
        /// </summary>
        private ORDouble timeout = (ORDouble)0d;
        
        #region constructors for orm and applications

        /// <summary>
        /// Runs no initialization, so triggerEvents stays unassigned here.
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        private WaitPointValue()
        {
        }

        /// <summary>
        /// Builds a name that is new within the owner namespace, using the wait-point prefix from
        /// the resources.
        /// </summary>
        private static string DefaultName(Namespace owner)
        {
            return Namespace.CreateNewDefaultName(owner, SoftwareSystemsResources.WaitPointPrefix);
        }

        /// <summary>
        /// Copies the raw timeout field from the source before the base update, with no writability
        /// check and no change notification.
        /// </summary>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            InitializePrimitivesForCopy((WaitPointValue)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Used only by CreateNew. It leaves timeout at 0, so the value comes from library
        /// synchronization.
        /// </summary>
        private WaitPointValue(RunnableValue owner) : base(owner)
        {
            InitializeByConstructor();
        }

        /// <summary>
        /// Delegates to the named constructor, using a default name generated from the owner.
        /// </summary>
        public WaitPointValue(RunnableValue owner, Double timeout)
            : this(DefaultName(owner), owner, timeout)
        {
        }

        /// <summary>
        /// Timeout is assigned through the property setter, so it runs the writability check and
        /// throws through EvaluateResultForException when that check fails. Because SetTimeout
        /// compares against the current value, passing 0 raises no change notification.
        /// </summary>
        public WaitPointValue(string name, RunnableValue owner, Double timeout)
            : base(name, owner, null)
        {
            this.Timeout = timeout;
            InitializeByConstructor();
        }

        /// <summary>
        /// Same as the RunnableValue overload, but the owner is a Runnable.
        /// </summary>
        public WaitPointValue(string name, Runnable owner, Double timeout)
            : base(name, owner, null)
        {
            this.Timeout = timeout;
            InitializeByConstructor();
        }


        private string CreateDefaultName(Namespace namespaceContext)
        {
            return DefaultName(namespaceContext);
        }

        #endregion

        #region constructors for copy


        /// <summary>
        /// The trigger list is deep-copied through the copy protocol, and the copy is then attached
        /// to this element through UpdateEntityListOwnerAfterCopy. The timeout is copied directly,
        /// without notification.
        /// </summary>
        private WaitPointValue(WaitPointValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            this.triggerEvents = source.triggerEvents.DeepCopy(copyProtocol) as ObjectReferenceList<ObjectReference>;

            this.InitializePrimitivesForCopy(source);
            this.triggerEvents.UpdateEntityListOwnerAfterCopy(this);
        }

        #endregion

        #region Primitive methods
        /// <summary>
        /// Only writability is checked, so once the property is writable any double value passes.
        /// </summary>
        public ElementCheckResult CheckSetTimeout(Double value)
        {
            ElementCheckResult result = this.CheckIsTimeoutWriteable();
            // no further validation for primitives
            return result;
        }

        /// <summary>
        /// Writability follows the base rule for synchronized properties. The trigger list uses the
        /// same rule.
        /// </summary>
        public ElementCheckResult CheckIsTimeoutWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }

        #endregion

        #region implementation of IDeepCopyable

        /// <summary>
        /// If the protocol already holds a copy of this element, that copy is returned, so an
        /// element reached twice during one copy operation yields one copy. Otherwise a new copy is
        /// built and InitializeByORMapper is run on it.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            else
            {
                WaitPointValue Copy = new WaitPointValue(this, copyProtocol);
                Copy.InitializeByORMapper();
                return Copy;
            }
        }

        #endregion

        #region for own constructors

        private void Initialize()
        {
            // Creates an empty list owned by this element.
            this.triggerEvents = new ObjectReferenceList<ObjectReference>(this);
        }

        private void InitializeByConstructor()
        {
		    this.Initialize();
        }

        #endregion


        #region for copy constructors

        private void InitializePrimitivesForCopy(WaitPointValue source)
        {
            // Copies the raw ORDouble field, bypassing checks and notifications.
            this.timeout = source.timeout;
        }

        #endregion

        #region "Primitives"
        /// <summary>
        /// Performs no checks. It writes and notifies only when the value differs: with timeout
        /// 2.5, SetTimeout(2.5) does nothing, while SetTimeout(3) stores 3 and reports "Timeout"
        /// with UpdateCounter relevance.
        /// </summary>
        internal void SetTimeout(Double value)
        {
            if (Timeout != value) {
                this.timeout = (ORDouble)value;
                UpdateAfterPrimitiveChange("Timeout", SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        [Category("Debug")]
        [UncheckedGetter]
        [PropertyChangedEvent]
        public double Timeout
        {
            get
            {
                return (double)this.timeout;
            }
            set
            {
                // A failed check is turned into an exception by EvaluateResultForException.
                ElementCheckResult result = this.TrySetTimeout(value);
                BaseElement.EvaluateResultForException(result);
            }
        }
        #endregion

        #region Reference Lists
        [Category("Debug")]
        [UncheckedGetter]
        public IObjectReferenceList<ObjectReference> TriggerEvents
        {
            get
            {
                // Returns the field itself, not a copy.
                return this.triggerEvents;
            }
        }
        #endregion

        #region TrySet..
        public ElementCheckResult TrySetTimeout(Double value)
        {
            // Returns the check result whether or not the value was applied.
            ElementCheckResult result = CheckSetTimeout(value);
            if (result)
            {
                this.SetTimeout(value);
            }
            return result;
        }
        #endregion

        #region general methods for list and reference handling
        #region Internal List manipulation methods (no logging, no checks)
        /// <summary>
        /// For internal use only (copy, init)!
        /// </summary>
        internal override void AddWithoutTests(IList list, object newObject)
        {
            // For the trigger list, the object is added as an ObjectReference with no checks and
            // is reported through UpdateAfterListChange. Every other list is handled by the base
            // class.
            if (list == this.triggerEvents)
            {
                int index = this.triggerEvents.InternalAdd((ObjectReference) newObject);
                var eventArgs = EntityListChangedEventArgs.AddItem(this.triggerEvents, index, newObject);
                this.UpdateAfterListChange((ObjectReference)null, (ObjectReference) newObject, this.triggerEvents, eventArgs);
                return;
            }
            base.AddWithoutTests(list, newObject);
        }
        #endregion

        #region internal add, insert, …
        /// <summary>
        /// Additions to triggerEvents are routed to AddTriggerEvent. The object is cast to
        /// RteEventValue, so an object of another type throws an InvalidCastException. Insert,
        /// CheckAdd, Remove, CheckRemove, MoveTo and CheckMoveTo follow the same dispatch.
        /// </summary>
        internal override int Add(IList list, object newObject)
        {
            if (list == this.triggerEvents)
            {
                return this.AddTriggerEvent((RteEventValue)newObject);
            }
            return base.Add(list, newObject);
        }

        internal override void Insert(IList list, int index, object newObject)
        {
            if (list == this.triggerEvents)
            {
                this.InsertTriggerEvent(index, (RteEventValue)newObject);
                return;
            }
            base.Insert(list, index, newObject);
        }

        internal override ElementCheckResult CheckAdd(IList list, object newObject)
        {
            if (list == this.triggerEvents)
            {
                return this.CheckAddTriggerEvent((RteEventValue)newObject);
            }
            return base.CheckAdd(list, newObject);
        }

        internal override bool Remove(IList list, object oldObject)
        {
            if (list == this.triggerEvents)
            {
                return this.RemoveTriggerEvent((RteEventValue)oldObject);
            }
            return base.Remove(list, oldObject);
        }

        internal override ElementCheckResult CheckRemove(IList list, object oldObject)
        {
            if (list == this.triggerEvents)
            {
                return this.CheckRemoveTriggerEvent((RteEventValue)oldObject);
            }
            return base.CheckRemove(list, oldObject);
        }

        internal override bool Move(IList list, int from, int to)
        {
            // Moves within the trigger list are done by index, with no writability check.
            if (list == this.triggerEvents)
            {
                return this.MoveTriggerEvent(from, to);
            }
            return base.Move(list, from, to);
        }

        internal override bool MoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
            // Dispatch is based on the source list, and the destination list can belong to any
            // owner.
            if (sourceList == this.triggerEvents)
            {
                return this.MoveTriggerEventTo((RteEventValue)entity, destinationList, newIndex);
            }
            return base.MoveTo(sourceList, entity, destinationList, newIndex);
        }

        internal override ElementCheckResult CheckMoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
            if (sourceList == this.triggerEvents)
            {
                return this.CheckMoveTriggerEventTo((RteEventValue)entity, destinationList, newIndex);
            }
            return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
        }

        internal override void Sort(IList list)
        {
            if (list == this.triggerEvents)
            {
                // Sorts the list in place and raises a Reorganized event with no old or new item.
                this.triggerEvents.InternalSort();
                var eventArgs = EntityListChangedEventArgs.Reorganized(this.triggerEvents);
                this.UpdateAfterListChange((ObjectReference)null, (ObjectReference)null, this.triggerEvents, eventArgs);
                return;
            }
            base.Sort(list);
        }

        internal override void Clear(IList list)
        {
            if (list == this.triggerEvents)
            {
                // Clearing the trigger list also deletes the removed references.
                this.ClearTriggerEventORefs();
                return;
            }
            base.Clear(list);
        }
        #endregion

        #region triggerEvents
        /// <summary>
        /// Returns -1 when the check fails or InternalAdd returns a negative index, and only a
        /// non-negative index raises AddItem. Because CanEventTriggerWaitPoint rejects any add to a
        /// non-empty list, adding to an empty list returns 0 and a second add returns -1.
        /// </summary>
        public int AddTriggerEvent(RteEventValue triggerEvent)
        {
            ElementCheckResult result = CheckAddTriggerEvent(triggerEvent);
            int index = -1;
            if (result)
            {
                ObjectReference reference;
                index = this.triggerEvents.InternalAdd(triggerEvent, out reference);
                if (index > -1)
                {
                    var eventArgs = EntityListChangedEventArgs.AddItem(this.TriggerEvents as ObjectReferenceList<ObjectReference>, index, reference);
                    UpdateAfterORListChange(null, (ObjectReference)reference, this.TriggerEvents as ObjectReferenceList<ObjectReference>, eventArgs);
                }
            }
            return index;
        }

        public void InsertTriggerEvent(int index, RteEventValue triggerEvent)
        {
            // Events that do not implement IWaitPointTriggerEvent are ignored silently, with no
            // check result. After the check passes, InsertItem is raised with the requested index.
            if (!(triggerEvent is IWaitPointTriggerEvent))
                return;
            ElementCheckResult result = CheckAddTriggerEvent(triggerEvent);
            if (result)
            {
                ObjectReference reference;
                this.triggerEvents.InternalInsert(index, triggerEvent, out reference);
                var eventArgs = EntityListChangedEventArgs.InsertItem(this.triggerEvents, index, reference);
                UpdateAfterORListChange(null, (ObjectReference)reference, this.triggerEvents, eventArgs);
            }
        }

        public ElementCheckResult CheckAddTriggerEvent(RteEventValue triggerEvent)
        {
            // A null event throws. Otherwise writability is checked first, then whether the event
            // qualifies.
            DoAssert.IfArgumentNull(triggerEvent, "triggerEvent");
            ElementCheckResult result = this.CheckIsTriggerEventWriteable();
            if (result)
            {
                result &= this.CanEventTriggerWaitPoint(triggerEvent);
            }
            if (result)
            {
                // If a reference to this target already exists, the result of CheckOwnedItem on
                // that reference is returned instead of the accumulated result.
                IObjectReference reference = this.triggerEvents.GetReferenceForTarget(triggerEvent);
                if (reference != null)
                {
                    return this.CheckOwnedItem((global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement)reference);
                }
            }
            return result;
        }

        public ElementCheckResult CheckIsTriggerEventWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }

        private ElementCheckResult CanEventTriggerWaitPoint(RteEventValue RteEventValue)
        {
            // An event qualifies only if it implements IWaitPointTriggerEvent and the list is
            // still empty, so a wait point holds at most one trigger event. Removal runs this
            // check only for events that do not implement IWaitPointTriggerEvent.
            if (!(RteEventValue is IWaitPointTriggerEvent) || TriggerEvents.Count > 0)
            {
                // Passes factories for the message and the exception, not ready-made instances,
                // and both use the event's name.
                return new ElementCheckResult(() =>
                {
                    return new EventCannotTriggerWaitPointMessage(RteEventValue.Name);
                },
                () =>
                {
                    return new EventCannotTriggerWaitPointException(
                        new EventCannotTriggerWaitPointMessage(RteEventValue.Name));
                });
            }
            return ElementCheckResult.Empty;
        }

        public bool RemoveTriggerEvent(RteEventValue triggerEvent)
        {
            // Returns false for events that do not implement IWaitPointTriggerEvent, without
            // running the check.
            if (!(triggerEvent is IWaitPointTriggerEvent))
                return false;

            ElementCheckResult result = CheckRemoveTriggerEvent(triggerEvent);
            ObjectReference reference;
            if (result && this.triggerEvents.InternalRemove(triggerEvent, out reference))
            {
                // The index is given as -1 because InternalRemove does not report the position.
                // The removed event is passed as the old element, and the owned reference is
                // deleted only after the notification has been sent.
                var eventArgs = EntityListChangedEventArgs.RemoveItem(this.TriggerEvents as ObjectReferenceList<ObjectReference>, -1, reference);
                UpdateAfterORListChange((BaseElement)triggerEvent, (ObjectReference)reference, this.TriggerEvents as ObjectReferenceList<ObjectReference>, eventArgs);
                reference.Delete();
                return true;
            }
            return false;
        }

        public ElementCheckResult CheckRemoveTriggerEvent(RteEventValue triggerEvent)
        {
            DoAssert.IfArgumentNull(triggerEvent, "triggerEvent");

            // For a qualifying event only writability applies. A non-qualifying event goes through
            // CanEventTriggerWaitPoint, which always rejects it.
            ElementCheckResult result = CheckIsTriggerEventWriteable();
            if (result && !(triggerEvent is IWaitPointTriggerEvent))
            {
                result &= CanEventTriggerWaitPoint(triggerEvent);
            }
            return result;
        }

        public bool MoveTriggerEvent(int from, int to)
        {
            // When from equals to, the method returns false and sends no notification. After the
            // move, the item at index to is the moved one, and it is reported.
            if (from != to && this.triggerEvents.InternalMove(from, to))
            {
                var itemMoved = this.TriggerEvents[to];
                var eventArgs = EntityListChangedEventArgs.ItemMovedInside(this.TriggerEvents as ObjectReferenceList<ObjectReference>, from, to, itemMoved);
                UpdateAfterORListChange(null, null, this.TriggerEvents as ObjectReferenceList<ObjectReference>, eventArgs);
                return true;
            }
            return false;
        }

        public bool MoveTriggerEventTo(RteEventValue triggerEvent, IList destinationList, int newIndex)
        {
            // Only the destination decides whether the move is allowed. The event is removed here,
            // inserted through the destination owner's Insert and reported as ItemMovedExtern with
            // source index -1, and then the local reference is deleted.
            ElementCheckResult result = CheckMoveTriggerEventTo(triggerEvent, destinationList, newIndex);

            ObjectReference reference;
            if (result && this.triggerEvents.InternalRemove(triggerEvent, out reference))
            {
                ((IInternalEntityList)destinationList).EntityListOwner.Insert(destinationList, newIndex, triggerEvent);

                var eventArgs = 
                    EntityListChangedEventArgs.ItemMovedExtern(
                        this.TriggerEvents as ObjectReferenceList<ObjectReference>,
                        -1,
                        destinationList as IReadOnlyBaseEntityList,
                        newIndex,
                        reference);
                UpdateAfterORListChange(null, null, this.TriggerEvents as ObjectReferenceList<ObjectReference>, eventArgs);
                reference.Delete();
                return true;
            }
            return false;
        }

        public ElementCheckResult CheckMoveTriggerEventTo(RteEventValue triggerEvent, IList destinationList, int newIndex)
        {
            // Any destination that does not implement IInternalEntityList is rejected with
            // CannotMoveElementToDestinationlist, which also keeps the cast in MoveTriggerEventTo
            // from being reached for it.
            if (destinationList is IInternalEntityList)
            {
                return ((IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, triggerEvent);
            }
            return new ElementCheckResult(
                () => new CannotMoveElementToDestinationlistMessage(),
                () => new CannotMoveElementToDestinationlistException(
                    new CannotMoveElementToDestinationlistMessage()));
        }

        public void ClearTriggerEventORefs()
        {
            // The references are saved before the clear so that the Cleared event can carry them
            // and they can be deleted after the notification. No writability check is made.
            List<ObjectReference> oldRefs = new List<ObjectReference>(this.TriggerEvents);
            this.triggerEvents.InternalClear();

            var eventArgs = EntityListChangedEventArgs.Cleared(this.TriggerEvents as ObjectReferenceList<ObjectReference>, oldRefs);
            UpdateAfterORListChange(null, null, this.TriggerEvents as ObjectReferenceList<ObjectReference>, eventArgs);

            this.DeleteChildren(oldRefs);
        }
        #endregion
        #endregion

        #region synchronization
        protected override List<ElementCheckResult> InternalSynchronizeFromLibrary()
        {
            List<ElementCheckResult> result = base.InternalSynchronizeFromLibrary();
            // Adds the results of synchronizing Timeout: the value is read from the linked library
            // WaitPoint and written to the raw field, which bypasses SetTimeout's change
            // notification.
            result.AddRange(SynchronizePrimitiveProperty(() =>
                {
                    return ((WaitPoint)(this.LibraryElementLink)).Timeout;
                },
                (item) =>
                {
                    this.timeout = (ORDouble)item;
                }));
            return result;
        }

        public override List<ElementCheckResult> SynchronizeObjectReferences()
        {
            List<ElementCheckResult> result = base.SynchronizeObjectReferences();

            WaitPoint LibraryWaitPoint = (WaitPoint)LibraryElementLink;

            // The list is always cleared first, so with no library link it stays empty.
            ClearTriggerEventORefs();
            if (LibraryWaitPoint != null)
            {
                foreach (ObjectReference libraryReference in LibraryWaitPoint.TriggerEvents)
                {
                    // A library reference is used only when its target can be read and is
                    // non-null.
                    if (libraryReference.CheckGetTarget())
                    {
                        if (libraryReference.Target != null)
                        {
                            IBaseElement target = (IBaseElement)libraryReference.Target;
                            // Looks in the owner's owner's RteEvents for the value whose library
                            // link is this target, and skips targets with no match. Because
                            // AddTriggerEvent accepts only one event, only the first matching
                            // qualifying event that passes its checks is kept.
                            RteEventValue myRteEvent = ((InternalBehaviourEntityValue)this.Owner.Owner).RteEvents.FirstOrDefault(item => item.LibraryElementLink == target);
                            if (myRteEvent != null)
                            {
                                this.AddTriggerEvent(myRteEvent);
                            }
                        }
                    }
                }
            }
            return result;
        }
        #endregion

        #region DomainClassInfo

        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo result = base.CreateDomainClassInfo();

            // Registers timeout with a getter and a setter, and triggerEvents as an owned list
            // with a getter only.
            result.AddPrimitiveScalarFieldInfo<ORDouble>("timeout", new PrimitiveScalarFieldGetter<ORDouble>(PrimitiveScalarFieldGetter_timeout), new PrimitiveScalarFieldSetter<ORDouble>(PrimitiveScalarFieldSetter_timeout));
            result.AddListFieldInfo<ObjectReference>("triggerEvents", new ElementListFieldGetter<ObjectReference>(ElementListFieldGetter_triggerEvents), BaseElement.OwnedEntitiesAttribute.ID);
            return result;
        }

        private static ORDouble PrimitiveScalarFieldGetter_timeout(IBaseElement item)
        {
            return ((WaitPointValue)item).timeout;
        }

        /// <summary>
        /// Writes the raw field, with no checks and no notification.
        /// </summary>
        private static void PrimitiveScalarFieldSetter_timeout (IBaseElement item, ORDouble value)
        {
            ((WaitPointValue)item).timeout = value;
        }

        private static ObjectReferenceList<ObjectReference> ElementListFieldGetter_triggerEvents(IBaseElement item)
        {
            return ((WaitPointValue)item).triggerEvents;
        }

        protected override DomainClassInfo GetDomainClassInfo()
        {
            // Built on the first call and then reused.
            if (staticClassInfo == null)
            {
                staticClassInfo = CreateDomainClassInfo();
            }
            return staticClassInfo;
        }

        /// <summary>
        /// Shared by all WaitPointValue instances.
        /// </summary>
        private static DomainClassInfo staticClassInfo;

        #endregion
    }
}
