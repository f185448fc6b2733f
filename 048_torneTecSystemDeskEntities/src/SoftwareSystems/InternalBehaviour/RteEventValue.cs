using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    /// <summary>
    /// Abstract base class for RTE events.
    /// </summary>
    [Serializable]
    [DomainClassInfo]
    [Telerik.OpenAccess.Persistent]
    public abstract class RteEventValue : SynchronizableValueElement, IOrResolvable, IAffectsRunnableMapping
    {
        #region Fields

        [OwnedEntities]
        private ObjectReferenceList<ObjectReference> disabledModes;

        [OwnedEntities]
        private ObjectReference runnable;

        #endregion Fields

        #region Constructor

        [Obsolete("Only ORM purposes")]
        protected RteEventValue()
        {
        }

        /// <summary>
        /// Protected constructor for derived classes.
        /// </summary>
        /// <param name="name">Initial Name of the entity</param>
        /// <param name="owner">Entity that will own this entity</param>
        protected RteEventValue(string name, InternalBehaviourEntityValue owner)
            : this(name, owner, null)
        {
            InitializeByConstructor();
        } // end of protected constructor with name and owner

        /// <summary>
        /// Protected constructor for derived classes only.
        /// </summary>
        /// <param name="owner">Entity that will own this entity</param>
        protected RteEventValue(InternalBehaviourEntityValue owner)
            : base(owner)
        {
            InitializeByConstructor();
        }

        /// <summary>
        /// Protected constructor for derived classes.
        /// </summary>
        /// <param name="name">Initial Name of the entity</param>
        /// <param name="owner">Entity that will own this entity</param>
        /// <param name="runnable">Runnable to link</param>
        protected RteEventValue(string name, InternalBehaviourEntityValue owner, RunnableValue runnable)
            : base(name, owner, null)
        {
            InitializeByConstructor();
            if (runnable != null)
            {
                SetTriggeredRunnable(runnable);
            }
        }
        #endregion Constructor

        #region Methods

        /// <summary>
        ///  Sets the triggered runnable.
        /// </summary>
        /// <param name="runnableToSet">
        ///  The runnable to be set.
        /// </param>
        public void SetTriggeredRunnable(RunnableValue runnableToSet)
        {
            // Nothing happens when the requested runnable is already the resolved one. This
            // includes null against null and a reference whose target no longer resolves.
            if (RunnableValue != runnableToSet)
            {
                RunnableValue oldRunnableValue = RunnableValue;
                // The old runnable drops this event from its trigger list and the reference target
                // is cleared, so the event never stays linked to two runnables.
                if (oldRunnableValue != null)
                {
                    oldRunnableValue.RemoveTriggerEvent(this);
                    runnable.Update((IIdentifiable)null);
                }

                // This method never writes the reference to the new runnable itself. The link is
                // left to the new runnable's AddTriggerEvent. Passing null only detaches.
                if (runnableToSet != null)
                {
                    runnableToSet.AddTriggerEvent(this);
                }
            }
        }

        internal void InternalSetRunnableOr(RunnableValue value)
        {
            // The previous runnable is unregistered before the reference is replaced, so its
            // trigger list does not keep this event.
            RunnableValue oldTarget = RunnableValue;
            if (oldTarget != null)
            {
                oldTarget.RemoveTriggerEvent(this);
            }

            // This writes the object reference directly, with no validity check.
            SetORProperty(runnable, newOr => runnable = newOr, value, true, this, "RunnableValue");
        }

        #region CheckMethods

        /// <summary>
        /// Fails if the runnable's trigger list already holds a resolvable reference to this very
        /// event, so the same pair is never linked twice.
        /// </summary>
        private ElementCheckResult DoesEquivalentTriggerEventExist(RunnableValue runnableToSet)
        {
            foreach (ObjectReference triggerEvent in runnableToSet.TriggerEvents)
            {
                if (triggerEvent.CheckGetTarget() && triggerEvent.Target == this)
                {
                    return new ElementCheckResult(() => new EquivalentTriggerEventMessage(runnableToSet.ToString(), triggerEvent.ToString()),
                        () => new EquivalentTriggerEventException(new EquivalentTriggerEventMessage(runnableToSet.ToString(), triggerEvent.ToString())));
                }
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// A runnable may only be triggered by an event of the same internal behaviour. The owners
        /// are compared by reference.
        /// </summary>
        private ElementCheckResult DoesRunnableOwnerEqualThisOwner(RunnableValue runnableToCheck)
        {
            InternalBehaviourEntityValue owner1 = (InternalBehaviourEntityValue)runnableToCheck.Owner;
            InternalBehaviourEntityValue owner2 = (InternalBehaviourEntityValue)Owner;

            if (owner1 != owner2)
            {
                return new ElementCheckResult(() => new CheckSetAssociatedTriggerEventMessage()
                    , () => new CheckSetAssociatedTriggerEventException(new CheckSetAssociatedTriggerEventMessage()));
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Checks, if set triggered Runnable is possible
        /// </summary>
        /// <returns>Check result with context information</returns>
        public ElementCheckResult CheckSetTriggeredRunnable(RunnableValue runnableToCheck)
        {
            // Null is rejected here, so TrySetTriggeredRunnable and the RunnableValue setter
            // cannot be used to unlink; SetTriggeredRunnable(null) or RemoveTriggeredRunnable do
            // that.
            DoAssert.IfArgumentNull(runnableToCheck, "runnable");

            var result = DoesEquivalentTriggerEventExist(runnableToCheck);
            result = result && DoesRunnableOwnerEqualThisOwner(runnableToCheck);

            return result;
        }

        #endregion CheckMethods

        #region Check Wrappers

        /// <summary>
        /// Checks, if set the RunnableValue is possible
        /// </summary>
        /// <returns>Check result with context information</returns>
        public ElementCheckResult CheckSetRunnableValue(RunnableValue runnableToCheck)
        {
            return CheckSetTriggeredRunnable(runnableToCheck);
        }

        /// <summary>
        /// Tries to set the RunnableValue
        /// <para>
        /// Before the set is carried out the setter will be checked for validity. This also makes sure that the model stays in a consistent state.
        /// </para>
        /// </summary>
        /// <param name="runnableToSet">new TriggeredRunnable</param>
        /// <returns>The result of the completed check</returns>
        public ElementCheckResult TrySetTriggeredRunnable(RunnableValue runnableToSet)
        {
            ElementCheckResult result = CheckSetTriggeredRunnable(runnableToSet);

            // The runnable is set only when every check passed; the result is returned either way
            // so the caller can read the reason.
            if (result)
            {
                SetTriggeredRunnable(runnableToSet);
            }

            return result;
        }

        #endregion Check Wrappers

        /// <summary>
        /// Sets triggered runnable to null
        /// </summary>
        /// <param name="runnableToRemove">The runnable to reset</param>
        public void RemoveTriggeredRunnable(RunnableValue runnableToRemove)
        {
            // The reference is cleared only if it points at the given runnable, but the runnable
            // always drops this event from its trigger list.
            if (RunnableValue == runnableToRemove)
            {
                SetORProperty(runnable, newOr => runnable = newOr, null, true, this, "RunnableValue");
            }
            runnableToRemove.RemoveTriggerEvent(this);
        }

        #region IsCompabtible

        /// <summary>
        /// virtual member function to determine if a RteEventValue is compatible
        /// to an object, that is rule-based
        /// </summary>
        /// <param name="compareRteEvent">RteEventValue to compare with</param>
        /// <returns>true, if object is rule-based compatible; else false</returns>
        public virtual bool IsCompatible(RteEventValue compareRteEvent)
        {
            // The same instance is always compatible, before type, runnable or modes are checked.
            if (this == compareRteEvent)
            {
                return true;
            }

            Type thisObjectType = this.GetType();
            bool result = thisObjectType == compareRteEvent.GetType(); // else unequal
            // Two events that have no resolvable runnable compare equal at this step.
            result = result && (RunnableValue == compareRteEvent.RunnableValue); // else unequal

            // The list lengths must match first, because the loop below stops at the end of the
            // shorter list and would otherwise accept a prefix.
            result = result && (DisabledModes.Count == compareRteEvent.DisabledModes.Count); // else unequal

            IEnumerator<ObjectReference> enum1 = DisabledModes.GetEnumerator();
            IEnumerator<ObjectReference> enum2 = compareRteEvent.DisabledModes.GetEnumerator();
            while (result && enum1.MoveNext() && enum2.MoveNext())
            {
                result = enum1.Current.CheckGetTarget() == enum2.Current.CheckGetTarget();
                if (result && enum1.Current.CheckGetTarget())
                {
                    result = ((ModeDeclarationValue)enum1.Current.Target).IsCompatible(((ModeDeclarationValue)enum2.Current.Target));
                }
            }
            return result;
        }

        #endregion 

        /// <summary>
        /// Null never matches, and besides the base comparison both elements must be of exactly the
        /// same runtime type.
        /// </summary>
        internal override bool AreDeepUpdateIdentically(BaseElement sourceEntity)
        {
            if (sourceEntity == null)
            {
                return false;
            }
            return base.AreDeepUpdateIdentically(sourceEntity) &&
                   (this.GetType().Equals(sourceEntity.GetType()));
        }

        /// <summary>
        /// Copy constructor to support cloning functionality.
        /// </summary>
        /// <param name="source">Source Entity to be cloned.</param>
        /// <param name="copyProtocol">Protocol made during copy process to avoid redundant objects.</param>
        protected RteEventValue(RteEventValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // The disabled-mode list and the runnable reference are deep-copied through the
            // protocol, so objects already copied in this run are reused.
            disabledModes = source.disabledModes.DeepCopy(copyProtocol) as ObjectReferenceList<ObjectReference>;
            if (source.runnable != null)
            {
                runnable = source.runnable.DeepCopy(copyProtocol) as ObjectReference;
            }

            // The copied references still carry the source as owner until they are re-parented to
            // this element here.
            UpdateOwnerAfterCopy(runnable);
            disabledModes.UpdateEntityListOwnerAfterCopy(this);
        }

        #region Properties
        [CategoryAttribute("Debug")]

        /// <summary>
        /// Depending mode declarations for those triggering is disabled.
        /// </summary>
        public IObjectReferenceList<ObjectReference> DisabledModes
        {
            get
            {
                return this.disabledModes;
            }
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Method which performs the initialization depending on the type of object creation. 
        /// </summary>
        private void Initialize()
        {
            // A fresh, empty list owned by this element. The ORM constructor does not call this,
            // so persisted instances get their list from storage.
            disabledModes = new ObjectReferenceList<ObjectReference>(this);
            UpdateOwner(runnable);
        }

        /// <summary>
        /// Performs initialization after constructor call.
        /// </summary>
        private void InitializeByConstructor()
        {
            Initialize();
        }

        /// <summary>
        /// Checks whether the object is the runnable reference; if so the reference is set to null.
        /// </summary>
        /// <param name="child">The object to be deleted.</param>
        /// <returns>
        /// True - if the object is the runnable reference or the base class deleted it.
        /// <para>False - otherwise.</para>
        /// </returns>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            // Deleting the runnable reference only clears the field; other children are handled by
            // the base class.
            if (child == runnable)
            {
                runnable = null;
                return true;
            }
            return base.DeletePropertyChild(child);
        }

        #endregion

        #region ScalarPropertyMethods

        /// <summary>
        /// Reference to Runnable of that event or null if no Runnable
        /// </summary>
        [UncheckedGetter]
        [PropertyChangedEvent]
        [CategoryAttribute("Debug")]
        public RunnableValue RunnableValue
        {
            // Returns null when there is no reference or when its target cannot be resolved, never
            // a dangling target.
            get
            {
                return GetRunnable();
            }
			
            // The setter goes through the same checks as TrySetTriggeredRunnable and throws if
            // they fail.
            internal set
            {
                ElementCheckResult result = TrySetRunnableValue(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        internal ElementCheckResult TrySetRunnableValue(RunnableValue value)
        {
            return TrySetTriggeredRunnable(value);
        }

        private RunnableValue GetRunnable()
        {
            if (runnable == null || !runnable.CheckGetTarget())
            {
                return null;
            }
            return (RunnableValue)runnable.Target;
        }

        #endregion ScalarPropertyMethods

        #region List methods

        /// <summary>
        /// Takes a ready ObjectReference and skips writability and ownership checks, unlike
        /// AddDisabledMode, which takes the mode itself.
        /// </summary>
        internal override void AddWithoutTests(System.Collections.IList list, object newObject)
        {
            if (list == disabledModes)
            {
                int insertedIndex = disabledModes.InternalAdd((ObjectReference)newObject);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(disabledModes, insertedIndex, newObject); 
                UpdateAfterListChange(null, (ObjectReference)newObject, disabledModes, eventArgs);
            }
            else
            {
                base.AddWithoutTests(list, newObject);
            }
        }

        /// <summary>
        /// The disabled-mode branches of these list overrides cast the item to
        /// ModeDeclarationValue, so any other type throws an invalid cast exception.
        /// </summary>
        internal override int Add(System.Collections.IList list, object newObject)
        {            
            if (list == disabledModes)
            {
                return AddDisabledMode((ModeDeclarationValue)newObject);
            }
            return base.Add(list, newObject);

        }

        internal override void Insert(System.Collections.IList list, int index, object newObject)
        {            
            if (list == disabledModes)
            {
                InsertDisabledMode(index, (ModeDeclarationValue)newObject);
                return;
            }
            base.Insert(list, index, newObject);
        }

        internal override ElementCheckResult CheckAdd(System.Collections.IList list, object newObject)
        {           
            if (list == disabledModes)
            {
                return CheckAddDisabledMode((ModeDeclarationValue)newObject);
            }
            return base.CheckAdd(list, newObject);
        }

        internal override bool Remove(System.Collections.IList list, object oldObject)
        {           
            if (list == disabledModes)
            {
                return RemoveDisabledMode((ModeDeclarationValue)oldObject);
            }
            return base.Remove(list, oldObject);

        }

        internal override ElementCheckResult CheckRemove(System.Collections.IList list, object oldObject)
        {            
            if (list == disabledModes)
            {
                return CheckRemoveDisabledMode((ModeDeclarationValue)oldObject);
            }
            return base.CheckRemove(list, oldObject);
        }

        internal override bool Move(System.Collections.IList list, int from, int to)
        {
            if (list == disabledModes)
            {
                return MoveDisabledModeORef(from, to);
            }
            return base.Move(list, from, to);
        }

        internal override bool MoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex)
        {
            if (sourceList == disabledModes)
            {
                return MoveDisabledModeTo((ModeDeclarationValue)entity, destinationList, newIndex);
            }
            return base.MoveTo(sourceList, entity, destinationList, newIndex);
        }

        internal override ElementCheckResult CheckMoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex)
        {
            if (sourceList == disabledModes)
            {
                return CheckMoveDisabledModeTo((ModeDeclarationValue)entity, destinationList, newIndex);
            }
            return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
        }

        internal override void Sort(System.Collections.IList list)
        {
           // Sorting reorders the references in place and raises one Reorganized notification
           // without old or new items.
           if (list == disabledModes)
           {
               disabledModes.InternalSort();
               EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Reorganized(disabledModes);
               UpdateAfterListChange(null, null, disabledModes, eventArgs);
               return;
           }
           base.Sort(list);
        }
        internal override void Clear(System.Collections.IList list)
        {
            if (list == disabledModes)
            {
                ClearDisabledModes();
                return; 
            }
            base.Clear(list);
        }

        #region UnrestrictedListMethods

        /// <summary>
        /// Add an object to DisabledModes
        /// </summary>
        /// <param name="disabledMode">The disabledMode to add</param>
        /// <returns>The index of the new element, or -1 if the item could not be added</returns>
        public int AddDisabledMode(ModeDeclarationValue disabledMode)
        {
            // Returns -1 both when a check fails and when the internal add refuses the mode.
            // Listeners are notified only for a real insertion.
            ElementCheckResult checkResult = CheckAddDisabledMode(disabledMode);
            if (checkResult)
            {
                ObjectReference orDisabledMode;
                int index = disabledModes.InternalAdd(disabledMode, out orDisabledMode);
                if (index > -1)
                {
                    EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(disabledModes, index, orDisabledMode);
                    UpdateAfterORListChange(null, orDisabledMode, disabledModes, eventArgs);
                }
                return index;
            }
            else return -1;
        }

        /// <summary>
        /// Inserts an object to the list DisabledModes at the given position.
        /// </summary>
        /// <param name="index">The index to insert object.</param>
        /// <param name="disabledMode">object to insert</param>
        public void InsertDisabledMode(int index, ModeDeclarationValue disabledMode)
        {
            // Uses the same checks as adding. A failed check leaves the list unchanged and reports
            // nothing to the caller.
            ElementCheckResult checkResult = this.CheckAddDisabledMode(disabledMode);
            if (checkResult)
            {
                ObjectReference orDisabledMode;
                disabledModes.InternalInsert(index, disabledMode, out orDisabledMode);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.InsertItem(disabledModes, index, orDisabledMode);
                UpdateAfterORListChange(null, orDisabledMode, disabledModes, eventArgs);
            }
        } // end of Insert

        /// <summary>
        /// checks whether an element can be added
        /// </summary>
        /// <param name="disabledMode">the object for the new element</param>
        /// <returns>Check result, from which can be read whether the element can be added</returns>
        public ElementCheckResult CheckAddDisabledMode(ModeDeclarationValue disabledMode)
        {
            DoAssert.IfArgumentNull(disabledMode, "disabledMode");

            ElementCheckResult checkResult = CheckAreDisabledModesWriteable();
            if (checkResult)
            {
                // If the mode is already referenced, the outcome is the ownership check of that
                // existing reference, not a plain rejection.
                IObjectReference orDisabledMode = disabledModes.GetReferenceForTarget(disabledMode);
                if (orDisabledMode != null)
                {
                    return CheckOwnedItem((global::torneTec.SystemDesk.Entities.EntityFoundation.Core.IBaseElement)orDisabledMode);                                             
                }
            }

            return checkResult;
        }

        /// <summary>
        /// Remove an object from DisabledModes
        /// </summary>
        /// <param name="disabledMode">the object to remove</param>
        /// <returns>true if the object could be removed; false if the object could not be found in the list</returns>
        public bool RemoveDisabledMode(ModeDeclarationValue disabledMode)
        {
            ElementCheckResult checkResult = CheckRemoveDisabledMode(disabledMode);
            ObjectReference removedOr;
            // The check runs first and the internal remove runs only if it passed. False means
            // either a failed check or a mode that is not in the list.
            if (checkResult && disabledModes.InternalRemove(disabledMode, out removedOr))
            {
                // The removal index is reported as -1. The reference is deleted only after
                // listeners were notified, so they can still read it.
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.RemoveItem(disabledModes, -1, removedOr);
                UpdateAfterORListChange(disabledMode, removedOr, disabledModes, eventArgs);
                removedOr.Delete();
                return true;
            }
			return false;
       }

		/// <summary>
        /// Checks whether an object can be removed from the property list DisabledModes
        /// </summary>
        /// <param name="disabledMode">the object to remove</param>
        /// <returns>Check result.<br />Is only true, if the object could be removed</returns>
		public ElementCheckResult CheckRemoveDisabledMode(ModeDeclarationValue disabledMode)
		{            
			// The only rule for removal is that the synchronized list is writable; whether the
			// mode is in the list is left to RemoveDisabledMode.
			DoAssert.IfArgumentNull(disabledMode, "disabledModeORef");

            ElementCheckResult checkResult = CheckAreDisabledModesWriteable();
            return checkResult;
		}

		/// <summary>
		/// Moves an element within the list DisabledModes
		/// </summary>
		/// <param name="from">the index of the element</param>
		/// <param name="to">the new index</param>
		/// <returns>true if the element can be moved, false otherwise</returns>
        public bool MoveDisabledModeORef(int from, int to)
        {
            // Moving to the same index counts as no move and returns false without an event.
            if (from != to && disabledModes.InternalMove(from, to))
            {
                // After the move the element sits at the target index; it is read from there for
                // the notification.
                ObjectReference disabledMode = disabledModes[to];
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedInside(disabledModes, from, to, disabledMode);
                UpdateAfterORListChange(null, null, disabledModes, eventArgs);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Moves an element of the list DisabledModes to another list.
        /// </summary>
        /// <param name="disabledMode">The object to move</param>
        /// <param name="destinationList">The list to move to. The list must implement System.Collections.IList.Insert and
        /// IEntityList (ie. the class needs the members EntityListOwner and ListName). Anyway, to be useful the list should
        /// also be a property list and therefore be derived from EntityList.</param>
        /// <param name="newIndex">The new index in the destination list.</param>
        /// <returns>True if the element could be moved, false otherwise.</returns>
        public bool MoveDisabledModeTo(ModeDeclarationValue disabledMode, System.Collections.IList destinationList, int newIndex)
        {
            ElementCheckResult checkResult = CheckMoveDisabledModeTo(disabledMode, destinationList, newIndex);

            ObjectReference removedOr;
            if (checkResult && disabledModes.InternalRemove(disabledMode, out removedOr))
            {
                ((IEntityList)destinationList).EntityListOwner.Insert(destinationList, newIndex, disabledMode);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedExtern(disabledModes, -1, (IReadOnlyBaseEntityList)destinationList, newIndex, removedOr);
                UpdateAfterListChange(null, null, disabledModes, eventArgs);
                removedOr.Delete();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks whether an element of the list DisabledModes can be moved to another list.
        /// </summary>
        /// <param name="disabledMode">The object to move</param>
        /// <param name="destinationList">The list to move to. The list must implement System.Collections.IList.Insert and
        /// IEntityList (ie. the class needs the members EntityListOwner and ListName). Anyway, to be useful the list should
        /// also be a property list and therefore be derived from EntityList.</param>
        /// <param name="newIndex">The new index in the destination list.</param>
        /// <returns>Check result. Only true if the element could be moved, false otherwise.</returns>
        public ElementCheckResult CheckMoveDisabledModeTo(ModeDeclarationValue disabledMode, System.Collections.IList destinationList, int newIndex)
        {
            ElementCheckResult checkResult = ElementCheckResult.Empty;

            // Only lists whose owner can validate additions are accepted. Any other list is
            // refused outright.
            IInternalEntityList iInternalList = destinationList as IInternalEntityList;

            if (iInternalList != null)
            {
                checkResult = checkResult & iInternalList.EntityListOwner.CheckAdd(destinationList, disabledMode);
            }
            else
            {
                return new ElementCheckResult(() => new CannotMoveElementToDestinationlistMessage(),
                    () => new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()));
            }
            return checkResult;
        }

		/// <summary>
        /// Removes all elements from the list DisabledModes
        /// </summary>
        public void ClearDisabledModes()
        {
            // The items are copied before the list is emptied, so the notification and the
            // deletion still see them.
            List<ObjectReference> doomedItems = new List<ObjectReference>(disabledModes);
            disabledModes.InternalClear();
            EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Cleared(disabledModes, doomedItems);
            UpdateAfterORListChange(null, null, disabledModes, eventArgs);
            DeleteChildren(doomedItems);
        }

        /// <summary>
        /// The disabled modes can change only when the synchronized properties are writable.
        /// </summary>
        public ElementCheckResult CheckAreDisabledModesWriteable()
        {
            return CheckIsSynchronizedPropertyWritable();
        }
        #endregion

        #endregion

        public override List<ElementCheckResult> SynchronizeObjectReferences()
        {
            List<ElementCheckResult> result = base.SynchronizeObjectReferences();
            // Without a library link only the base synchronization runs, and the modes and
            // runnable stay as they are.
            RteEvent libraryElement = (RteEvent)LibraryElementLink;
            if (libraryElement != null)
            {
                // The owner of the owning internal behaviour is cast to an atomic component. Any
                // other type throws here.
                AtomicSoftwareComponentValue atomicComponent = (AtomicSoftwareComponentValue)Owner.Owner;

                // The list is rebuilt from scratch: every current entry is removed, and only
                // library modes that resolve in the component are added back.
                ClearDisabledModes();
                foreach (ObjectReference disabledModeRef in libraryElement.DisabledModes)
                {
                    DependentOnModeIRef disabledModeIRef = (DependentOnModeIRef)disabledModeRef.Target;
                    ModeDeclarationValue disabledModeValue = GetFittingModeValue(atomicComponent, disabledModeIRef);
                    if(disabledModeValue != null)
                    {
                        this.AddDisabledMode(disabledModeValue);    
                    }
                }

                // The runnable is matched by its library link. If none matches, FirstOrDefault
                // yields null and the event is detached from its current runnable.
                SetTriggeredRunnable(((InternalBehaviourEntityValue)Owner).Runnables.FirstOrDefault(item => item.LibraryElementLink == libraryElement.Runnable.Target));
            }
            return result;
        }

        /// <summary>
        /// Get the ModeDeclarationValue which is corresponding to the given disabled mode.
        /// </summary>
        /// <param name="aswc">The owning atomic software component.</param>
        /// <param name="disabledModeIRef">The disabled modeIRef to look for</param>
        /// <returns>The founded mode value</returns>
        private static ModeDeclarationValue GetFittingModeValue(AtomicSoftwareComponentValue aswc, DependentOnModeIRef disabledModeIRef)
        {
            // The match follows port, then required mode switch interface, then mode group part,
            // then mode, each by its library or part link. The first hit wins.
            foreach (PortValue p in aswc.PortValues)
            {
                if (p.LibraryElementLink == disabledModeIRef.Port)
                {
                    ModeSwitchInterfaceValue msi = p.InterfaceValue as ModeSwitchInterfaceValue;
                    if (msi != null && msi.InterfaceMode == InterfaceClass.Required)
                    {
                        foreach (ModeDeclarationGroupValue mdg in msi.ModeDeclarationGroupValues)
                        {
                            if (mdg.PartElementLink == disabledModeIRef.ModeDeclarationGroupPart)
                            {
                                foreach (ModeDeclarationValue mv in mdg.ModeDeclarations)
                                {
                                    if ((object)mv.LibraryElementLink == disabledModeIRef.ModeDeclaration)
                                    {
                                        return mv;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Null means the mode has no counterpart in this component, and the caller skips it.
            return null;
        }

        #endregion

        #region IAffectsRunnableMapping Members

        public IList<torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration> AffectedEcuConfigurationsForRunnableMapping
        {
            get
            {
                // Outside an internal behaviour a new empty list is returned, never null.
                if (Owner is InternalBehaviourEntityValue)
                {
                    return ((InternalBehaviourEntityValue)Owner).AffectedEcuConfigurationsForRunnableMapping;
                }

                return new List<torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration>();
            }
        }
        #endregion
    }
}
