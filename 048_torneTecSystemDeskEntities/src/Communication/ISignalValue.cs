/*
 * Defines the persistent ISignal entity. It holds one owned reference to a system signal and an
 * owned, ordered list of references to ISignal triggerings. Every field access goes through the
 * static OpenAccessEnhanced accessors, which read and write through the ORM state manager when one
 * is attached and touch the raw field otherwise. Changes to the triggering list follow a fixed
 * pattern: a check method, then an Internal list operation, then an EntityListChangedEventArgs
 * passed to UpdateAfterORListChange. The generic list hooks (Add, Remove, Move, Sort and the rest)
 * send calls on this list to the typed methods. Deleting the system-signal reference also deletes
 * the ISignal, and copies drop their triggerings once the deep copy has finished.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using System.ComponentModel;
using System.Reflection;

namespace torneTec.SystemDesk.Entities.Communication
{
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.Communication.Messages;
    using torneTec.SystemDesk.Entities.Communication.Exceptions;
    using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
    using torneTec.SystemDesk.Entities.Topology;
    using torneTec.SystemDesk.Entities.Properties.CommunicationProperties;


    /// <summary>
    /// Class for ISignal.
    /// </summary>
    [DomainClassInfo]
    [Serializable]
    [StandardIcon(typeof(CommunicationResources), "_033635_16")]
    [ContextID(101, 820, 20)]
    [ElementTypeName("ISignal")]
    [IsSearchable]
    [Telerik.OpenAccess.PersistentAttribute()]
    public sealed class ISignalValue : FibexElement, IAffectsSignalMapping, IChildSortableEntity, IAffectsSystemSignals
    {
        /// <summary>Child sorting through the ordered child lists (see ChildSorting).</summary>
        public bool AreChildsSortable(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSortable(this, type); }
        /// <summary>
        /// Forwards to ChildSorting, which keeps the sorted flag per child type for this element.
        /// </summary>
        public bool AreChildsSorted(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSorted(this, type); }
        /// <summary>
        /// Stores the sorted flag for the given child type through ChildSorting, so a later
        /// AreChildsSorted call on this element returns it.
        /// </summary>
        public void SetChildsSorted(System.Type type, bool value) { global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.SetChildsSorted(this, type, value); }

        #region Private member

        /// <summary>
        /// Owned reference to the system signal. It is managed ORM field slot 1 after the inherited
        /// fields, and when its target is deleted, DeletePropertyChild also deletes this ISignal.
        /// </summary>
        [OwnedEntities]
        private ObjectReference systemSignal;

        /// <summary>
        /// Owned list of references to the triggerings of this signal. It is managed ORM field slot
        /// 0 after the inherited fields. Each entry is an ObjectReference, not the triggering
        /// itself, so removing an entry deletes only the reference.
        /// </summary>
        [OwnedEntities]
        [NoAutosarImport]
        private ObjectReferenceList<ObjectReference> iSignalTriggerings;

        #endregion // Private member

        /// <summary>
        /// This constructor is for O/R-Mapping. It should never be used by the user.
        /// </summary>
        [Obsolete("Only for ORM purposes")]
        private ISignalValue() // needed by ORMapper 
        { 
        }

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the ISignalValue class.
        /// </summary>
        /// <param name="owner">The owner of ISignal.</param>
        public ISignalValue(CommunicationFolderValue owner)
            : this(DefaultName(owner, null), owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the ISignalValue class.
        /// </summary>
        /// <param name="name">The name of the ISignal..</param>
        /// <param name="owner">The owner of ISignal.</param>
        public ISignalValue(String name, CommunicationFolderValue owner)
            : base(name, owner)
        {
            // The public constructors create an empty triggering list here. The private ORM
            // constructor does not, so for loaded instances the list comes from the state manager.
            InitializeByConstructor();
        }

        /// <summary>
        /// Creates the ISignal and binds it at once to the given system signal.
        /// </summary>
        public ISignalValue(String name, AbstractSignalValue abstractSignal, CommunicationFolderValue owner)
            : this(name, owner)
        {
            // Calls the private setter directly, so neither the writeability check nor the null
            // check of CheckSetSystemSignal runs during construction.
            this.SetSystemSignal(abstractSignal);
        }

        /// <summary>
        /// Chains through DefaultName, so the new ISignal gets a generated name that is unique
        /// within the owner folder.
        /// </summary>
        public ISignalValue(AbstractSignalValue abstractSignal, CommunicationFolderValue owner)
            : this(ISignalValue.DefaultName(owner, null), abstractSignal, owner)
        {
        }


        /// <summary>
        /// Copy constructor, used only by DeepCopy. Both owned members are copied through the same
        /// copy protocol, so elements shared by several copied objects map to a single copy.
        /// Afterwards the copies are re-owned by the new ISignal.
        /// </summary>
        ISignalValue(ISignalValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // Only a non-null system-signal reference is deep-copied. With a null one the field of
            // the copy stays at its default.
            if (OpenAccessEnhancedGetsystemSignal(source) != null)
            {
                OpenAccessEnhancedSetsystemSignal(this, OpenAccessEnhancedGetsystemSignal(source).DeepCopy(copyProtocol) as ObjectReference);
            }
            // The triggering list is always replaced by a deep copy of the source list.
            // CheckAfterDeepCopy later empties it again.
            OpenAccessEnhancedSetiSignalTriggerings(this, OpenAccessEnhancedGetiSignalTriggerings(source).DeepCopy(copyProtocol) as ObjectReferenceList<ObjectReference>);
            // Re-points the owner of the copied reference from the source ISignal to this copy.
            this.UpdateOwnerAfterCopy(OpenAccessEnhancedGetsystemSignal(this));
            // Updates the owner of each copied list entry in the same way, so the entries belong
            // to this copy and not to the source.
            OpenAccessEnhancedGetiSignalTriggerings(this).UpdateEntityListOwnerAfterCopy(this);
       }

        #endregion // Constructors

        /// <summary>
        /// Returns the default name for new instances.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="proposalName">The proposal value.</param>
        /// <returns>The default ISignalValue name.</returns>
        private static string DefaultName(CommunicationFolderValue owner, string proposalName)
        {
            // Builds a unique name from the ISignal resource name within the owner namespace. The
            // proposalName argument is not passed on.
            return Namespace.CreateNewDefaultName(owner, CommunicationResources.ISignalValueName, null);
        }
        
        /// <summary>
        /// Relaxes the base comparison for deep updates: an ISignal with the same Name counts as
        /// identical even when the base comparison fails.
        /// </summary>
        internal override bool AreDeepUpdateIdentically(BaseElement sourceEntity)
        {
            // When the base comparison already reports identity, the method returns that value at
            // once, without comparing names.
            var identical = base.AreDeepUpdateIdentically(sourceEntity);

            if (!identical)
            {
                var sourceIsignal = sourceEntity as ISignalValue;
                // A source that is not an ISignalValue, or whose Name differs, keeps the base
                // result of false.
                if ((sourceIsignal != null) && (sourceIsignal.Name == Name))
                {
                    return true;
                }
            }

            return identical;
        }

        /// <summary>
        /// Shared initialization: gives this element a new, empty triggering list that it owns.
        /// </summary>
        private void Initialize() 
        {
            OpenAccessEnhancedSetiSignalTriggerings(this, new ObjectReferenceList<ObjectReference>(this));
        }

        /// <summary>
        /// Entry point for the public constructors, kept apart from the ORM initialization path.
        /// </summary>
        private void InitializeByConstructor() 
        {
            Initialize();
        }

        #region Base class

        /// <summary>
        /// Deletes this element and all children.
        /// </summary>
        /// <remarks>
        /// Internal version of <see cref="Delete"/>.
        /// </remarks>
        protected override void InternalDelete()
        {
            // Snapshots the living targets into a new list first, because the removals below
            // change the triggering list while the loop runs.
            var iSignalTriggeringvalues = OpenAccessEnhancedGetiSignalTriggerings(this).AliveTargets.Cast<ISignalTriggeringValue>().ToList();
            foreach (ISignalTriggeringValue item in iSignalTriggeringvalues)
            {
                // A triggering that is still alive goes through the full removal path, which can
                // also detach it from its physical channel.
                if (!item.IsDeleted)
                {
                    this.RemoveISignalTriggering(item);
                }
                else
                {
                    // A triggering that is already deleted only has its reference unlinked here.
                    this.RemoveISignalTriggeringWithoutDeletion(item);
                }
            }

            // The triggering references are detached before the base deletes this element and its
            // children.
            base.InternalDelete();
        }

        /// <summary>
        /// Deletes child.
        /// </summary>
        /// <remarks>
        /// Overload this method if you have return value single own child in one member <br></br>
        /// otherwise none is done.
        /// </remarks>
        /// <param name="child">The child to delete, that is owned by this element.</param>
        /// <returns>
        /// True if child has been deleted.
        /// </returns>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            // Reference identity decides the match: the child must be the exact system-signal
            // reference object held in the field.
            if (object.ReferenceEquals(child, OpenAccessEnhancedGetsystemSignal(this)))
            {
                // Clears the field first, so that the following Delete does not meet the reference
                // again.
                OpenAccessEnhancedSetsystemSignal(this, null);
                // An ISignal cannot live without its system signal, so losing the reference
                // deletes the whole element. The IsDeleted guard avoids deleting twice when this
                // runs during the element's own deletion.
                if (!this.IsDeleted)
                {
                    this.Delete();
                }

                return true;
            }

            // Any other child is left to the base class.
            return base.DeletePropertyChild(child);
        }


        #endregion


        #region SystemSignal
        

        /// <summary>
        /// Gets or sets the SystemSignal element.
        /// </summary>
        [UncheckedGetter]
        [Category("Debug")]
        [PropertyChangedEvent]
        public AbstractSignalValue SystemSignal
        {
	        // Returns null when no reference is set or when its target cannot be resolved.
	        get 
	        { 
		        return this.GetSystemSignal(); 
	        }
	        set 
	        {
                // The setter runs the same checks as TrySetSystemSignal, and a failed result goes
                // to EvaluateResultForException. Assigning null, for example, gives a
                // SystemSignalRefCannotBeNull result.
                ElementCheckResult result = this.TrySetSystemSignal(value);
                BaseElement.EvaluateResultForException(result); 
	        }
        }

        /// <summary>
        /// Gets the SystemSignal value.
        /// </summary>
        /// <returns>Value of property SystemSignal</returns>
        private AbstractSignalValue GetSystemSignal()
        {
            // CheckGetTarget is cast to bool. A reference whose target check fails is treated like
            // a missing reference.
            if (OpenAccessEnhancedGetsystemSignal(this) == null || !(bool)OpenAccessEnhancedGetsystemSignal(this).CheckGetTarget())
            {
                return null;
            }

            // The target is cast without a test. Only AbstractSignalValue instances are ever
            // stored through SetSystemSignal.
            return (AbstractSignalValue)OpenAccessEnhancedGetsystemSignal(this).Target;
        }

        /// <summary>
        /// Sets the SystemSignal value.
        /// </summary>
        /// <param name="value">Value for the property SystemSignal.</param>
        private void SetSystemSignal(AbstractSignalValue value)
        {
            // A checked set. The flag is passed on to SetORProperty.
            var uncheckedset = false;

            // SetORProperty gets the current reference and a callback that stores the new
            // reference through the ORM setter. The property name is used for change notification.
            BaseElement.SetORProperty(
                    OpenAccessEnhancedGetsystemSignal(this),
                    newOR => OpenAccessEnhancedSetsystemSignal(this, newOR),
                    value,
                    uncheckedset,
                    this,
                    "SystemSignal",
                    SynchronizationRelevanceKind.None);
        }

        /// <summary>
        /// Checks value of SystemSignal property.
        /// </summary>
        /// <param name="value">The new value that should be checked.</param>
        /// <returns>Check result of the check of property value.</returns>
        public ElementCheckResult CheckSetSystemSignal(AbstractSignalValue value)
        {
            // ElementCheckResult combines with && by short-circuit. When the element is not
            // writeable, the null check is skipped and the writeability failure is returned.
            var res = this.CheckIsWriteable();

            // The null check is the only rule on the value itself. Any non-null
            // AbstractSignalValue passes.
            res = res && this.IsSystemSignalNull(value);

            return res;
        }

        /// <summary>
        /// Sets value of SystemSignal property.
        /// </summary>
        /// <param name="value">The new value of the property SystemSignal.</param>
        public ElementCheckResult TrySetSystemSignal(AbstractSignalValue value)
        {
            // Check and set in one call. On failure nothing changes and the failing result is
            // returned to the caller instead of being thrown.
            var res = this.CheckSetSystemSignal(value);

            if (res)
            {
                this.SetSystemSignal(value);
            }

            return res;
        }

        
        /// <summary>
        /// Validation step: a null value yields a failing result that carries both a message
        /// factory and an exception factory.
        /// </summary>
        ElementCheckResult IsSystemSignalNull(AbstractSignalValue value)
        {
            if (value == null)
            {

                // Lazy factories: the message and exception objects are created only when the
                // result is reported or thrown.
                return new ElementCheckResult(() => new SystemSignalRefCannotBeNullMessage(), () => new SystemSignalRefCannotBeNullException(new SystemSignalRefCannotBeNullMessage()));
            }

            // For a non-null value the empty result is returned, so the && chain in
            // CheckSetSystemSignal keeps the writeability result.
            return ElementCheckResult.Empty;
        }
        #endregion // SystemSignal

        #region ISignalTriggerings

        /// <summary>
        /// Gets ISignalTriggerings collection.
        /// </summary>
        /// <value>The ISignalTriggerings collection.</value>
        [UncheckedGetter]
        [Category("Debug")]
        public ObjectReferenceList<ObjectReference> ISignalTriggerings
        {
            // Returns the list of references itself, not the triggerings. Changing it directly
            // bypasses the checks and change events of the typed methods.
            get
            {
                return OpenAccessEnhancedGetiSignalTriggerings(this);
            }
        }

		/// <summary>
		/// Checks if a new item can be added to ISignalTriggerings colleciton
		/// </summary>
		/// <param name="item">The item to add.</param>
		/// <returns>Check result of the adding operation.</returns>
		public ElementCheckResult CheckAddISignalTriggering(ISignalTriggeringValue item)
		{
		    // A null item fails the assertion before any writeability check runs.
		    DoAssert.IfArgumentNull(item, "item");
		
		    // Both this signal and the item must be writeable, and each check runs only if the
		    // previous one passed.
		    ElementCheckResult res = CheckIsWriteable();
		
		    res = res && item.CheckIsWriteable();
		
		    // The last link in the chain checks the item against the entries already in the list.
		    res = res && ElementCheckResultHelper.IsElementAlreadyInORList(OpenAccessEnhancedGetiSignalTriggerings(this), item);
		
			return res;
		}

		/// <summary>
        /// Try to add a new item to ISignalTriggerings colleciton.
		/// </summary>
        /// <param name="item">The item that should be added.</param>
		/// <returns>Check result of the adding operation.</returns>
        public ElementCheckResult TryAddISignalTriggering(ISignalTriggeringValue item)
        {
            // Convenience overload that discards the index.
            int index;
            // Delegates to the overload with an index, which reports -1 when the check fails.
            return this.TryAddISignalTriggering(item, out index);
        }

        /// <summary>
        /// Try to add a new item to ISignalTriggerings colleciton.
        /// </summary>
        /// <param name="item">The item that should be added.</param>
        /// <param name="index">Index of the new entry in list.</param>
        /// <returns>Check result of the adding operation.</returns>
        public ElementCheckResult TryAddISignalTriggering(ISignalTriggeringValue item, out int index)
        {
            // Validates first. The list is changed only when the combined check passes.
            var checkResult = this.CheckAddISignalTriggering(item);
	        // The result is cast to bool only for the branch; the full result, with its message,
	        // is still returned at the end.
	        if ((bool)checkResult)
	        {
		        ObjectReference objectReference;
		        // InternalAdd wraps the item in a new ObjectReference, appends it and returns its
		        // index, for example 3 when the list held three entries.
		        index = OpenAccessEnhancedGetiSignalTriggerings(this).InternalAdd(item, out objectReference);
		
				// The event describes the new reference at its index, and UpdateAfterORListChange
				// handles ownership and notification for it.
				var evt = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetiSignalTriggerings(this), index, objectReference);
		        // The removed-item argument is null because this is a pure addition.
		        this.UpdateAfterORListChange(null, objectReference, OpenAccessEnhancedGetiSignalTriggerings(this), evt);
				
				// Depending on which AddISignalTriggering is called the owner will already be set.
				if (item.Signal != this)
				{
					// Sets the back-link from the triggering to this signal. The test skips the
					// assignment when the link already points here.
					item.Signal = this;
				}				
	        }
	        else
	        {
		        // -1 tells the caller that nothing was added. The out parameter must be set on
		        // every path.
		        index = -1;
	        }
	        return checkResult;
        }

        /// <summary>
        /// Adds a new item to ISignalTriggerings colleciton.
        /// </summary>
        /// <param name="item">The item that should be added.</param>
        /// <returns>Index of the new entry in list.</returns>
        public int AddISignalTriggering(ISignalTriggeringValue item)
        {
            // Throwing variant of TryAddISignalTriggering.
            int index;
            // Same check and add path as TryAddISignalTriggering.
            ElementCheckResult res = this.TryAddISignalTriggering(item, out index);

            // A failed check is passed to EvaluateResultForException, so the caller gets an
            // exception rather than a result object.
            if (!res)
            {
                // When this call returns without throwing, the method goes on to return the index
                // of -1.
                BaseElement.EvaluateResultForException(res);
            }

            // On success this is the position of the new reference in the list.
            return index;
        }

        /// <summary>
        /// Inserts a new item to ISignalTriggerings colleciton at specified position.
        /// </summary>
        /// <param name="index">The index the item is inserted at.</param>
        /// <param name="item">The item that should be added.</param>
        public void InsertISignalTriggering(int index, ISignalTriggeringValue item)
        {
            // When the check fails, the insert is skipped without an exception or a result.
            if ((bool)this.CheckAddISignalTriggering(item))
            {
                // The reference is created by InternalInsert and returned through the out
                // parameter.
                ObjectReference objectReference = null;
		        // Puts the new reference at the given position and shifts later entries down by
		        // one.
		        OpenAccessEnhancedGetiSignalTriggerings(this).InternalInsert(index, item, out objectReference);
		        // An InsertItem event rather than AddItem, so listeners see the position where the
		        // entry went in.
		        var evt = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetiSignalTriggerings(this), index, objectReference);
                // Same ownership and notification step as in the add path.
                this.UpdateAfterORListChange(null, objectReference, OpenAccessEnhancedGetiSignalTriggerings(this), evt);
				// Same back-link step as in TryAddISignalTriggering.
				if (item.Signal != this)
				{
					// Points the triggering's Signal at this ISignal, so both ends of the link
					// agree.
					item.Signal = this;
				}
                
            }
        }


        /// <summary>
        /// Tries to remove ISignalTriggeringValue item from ISignalTriggerings collecion.
        /// </summary>
        /// <param name="item">The item that should be removed.</param>
        /// <returns>Check result of the removing operation</returns>
        public ElementCheckResult TryRemoveISignalTriggering(ISignalTriggeringValue item)
        {
            // Only writeability is checked. Membership in this list is not part of the check.
            var result = this.CheckRemoveISignalTriggering(item);
            if ((bool)result)
            {
                // A triggering usually belongs to a physical channel. When a live channel still
                // lists it, the channel removes it first, and the reference here is unlinked only
                // after that succeeds.
                var physChannel = item.Owner as PhysicalChannelValue;
                // The cast to ICollection gives access to Contains on the channel's triggering
                // collection.
                if ((physChannel != null) && (!physChannel.IsDeleted) && (((ICollection<ISignalTriggeringValue>)physChannel.ISignalTriggerings).Contains(item)))
                {
                    // The && keeps an earlier failure and otherwise takes the channel's result.
                    result = result && physChannel.TryRemoveISignalTriggering(item);

                    // When the channel refuses, the reference in this list is left in place.
                    if ((bool)result)
                    {
                        // Removes only the reference entry here; the triggering itself is not
                        // deleted by this call.
                        this.RemoveISignalTriggeringWithoutDeletion(item);
                    }
                }
                else if (OpenAccessEnhancedGetiSignalTriggerings(this).GetReferenceForTarget(item) != null)
                {
                    // Same unlink step, used when no live channel holds the item.
                    this.RemoveISignalTriggeringWithoutDeletion(item);
                }
            }

            // When the item is neither in a channel nor in this list, the check result is returned
            // unchanged, so a writeable signal reports success while nothing changed.
            return result;
        }


        /// <summary>
        /// Remove the ISignalTriggeringValue item as a child in ISignalTriggerings collection without deleting it.
        /// </summary>
        /// <param name="item">The item that should be removed.</param>
        /// <returns>Check result of the removing operation</returns>
        internal bool RemoveISignalTriggeringWithoutDeletion(ISignalTriggeringValue item)
        {
            // Repeats the writeability check, because callers such as InternalDelete reach this
            // method directly.
            var result = this.CheckRemoveISignalTriggering(item);
	        // Filled by InternalRemove with the reference that wrapped the item.
	        ObjectReference objectReference;
	        // The list is changed only when the check passes and the item was found. A missing
	        // item leaves the list untouched.
	        if ((bool)result && OpenAccessEnhancedGetiSignalTriggerings(this).InternalRemove(item, out objectReference))
	        {
                // An index of -1 is used for the RemoveItem event here.
                var evt = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetiSignalTriggerings(this), -1, objectReference);
                // The removed item is passed as the first argument, so UpdateAfterORListChange
                // knows which target was detached.
                this.UpdateAfterORListChange(item, objectReference, OpenAccessEnhancedGetiSignalTriggerings(this), evt);
				// Deletes the reference object that wrapped the item, not the item itself.
				objectReference.Delete();
	        }

            // Runs on every path, including a successful one and an item that was not found.
            BaseElement.EvaluateResultForException(result); 
	        return result;
        }

        /// <summary>
        /// Removes ISignalTriggeringValue item from ISignalTriggerings colleciton. The item is deleted.
        /// </summary>
        /// <param name="item">The item that should be removed.</param>
        /// <returns>True if item is successfully removed; otherwise, false. This method also returns false if item was not found in the list.</returns>
        public bool RemoveISignalTriggering(ISignalTriggeringValue item)
        {
            // Throwing wrapper around TryRemoveISignalTriggering.
            ElementCheckResult result = this.TryRemoveISignalTriggering(item);
            // A failed result goes to EvaluateResultForException.
            if (!result)
            {
                // Reached only when the removal check or the channel removal failed.
                BaseElement.EvaluateResultForException(result); 
            }

            // True when the checks pass, even when no entry was removed.
            return (bool)result;
        }

        /// <summary>
        /// Checks if item in ISignalTriggerings colleciton can be removed.
        /// </summary>
        /// <param name="item">The item to remove.</param>
        /// <returns>Check result of the removing operation.</returns>
        public ElementCheckResult CheckRemoveISignalTriggering(ISignalTriggeringValue item)
        {
            // A null item is allowed here; then only the writeability of this signal is checked.
            var result = this.CheckIsWriteable();

            if (item != null)
            {
                // A non-null item must also be writeable, and that check runs only if this signal
                // is writeable.
                result = result && item.CheckIsWriteable();
            }

            return result;
        }

        /// <summary>
        /// Moves the object from "from" position to "to" position.
        /// </summary>
        /// <param name="from">Index of the object that should be moved.</param>
        /// <param name="to">New position of the object that should be moved.</param>
        /// <returns>True if object is moved; otherwise false.</returns>
        public bool MoveISignalTriggering(int @from, int to)
        {
            // Moving to the same index returns false without touching the list or raising an
            // event.
            if (from != to)
            {
                // InternalMove decides whether the indices are valid; false from it means no event
                // is raised.
                if (OpenAccessEnhancedGetiSignalTriggerings(this).InternalMove(from, to))
                {
                    // After the move, index "to" holds the moved reference, and it is passed to
                    // the event.
                    var objectReference = OpenAccessEnhancedGetiSignalTriggerings(this)[to];
                    // For example, moving from 0 to 2 in a list of three reports 0 and 2 with the
                    // reference that now sits at 2.
                    var evt = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetiSignalTriggerings(this), from, to, objectReference);
                    // Both item arguments are null because no entry was added or removed.
                    this.UpdateAfterORListChange(null, null, OpenAccessEnhancedGetiSignalTriggerings(this), evt);
                    return true;
                }
            }

            return false;
        }


        /// <summary>
        /// Moves item in ISignalTriggerings collection to the specified list at specified index.
        /// </summary>
        /// <param name="item">The item to move.</param>
        /// <param name="destinationList">The destination list.</param>
        /// <param name="newIndex">The index of the item in the destination list.</param>
        /// <returns>True if successful; otherwise false.</returns>
        public bool MoveISignalTriggeringTo(ISignalTriggeringValue item, IList destinationList, int newIndex)
        {
            // The destination list's owner decides whether the item may be added. This list is not
            // checked for removal.
            if ((bool)this.CheckMoveISignalTriggeringTo(item, destinationList, newIndex))
            {
                // Filled by InternalRemove with the reference that wrapped the item here.
                ObjectReference objectReference;
                // Removes the item from this list first; InternalRemove reports false when it was
                // not listed here.
                bool res = OpenAccessEnhancedGetiSignalTriggerings(this).InternalRemove(item, out objectReference);

	            // When the item was not listed here, the destination is left unchanged.
	            if (res)
	            {
                    ((IInternalEntityList)destinationList).EntityListOwner.Insert(destinationList, newIndex, item);

                    // The event reports the source index as -1 and records the destination list
                    // and index.
                    var evt = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetiSignalTriggerings(this), -1, (IReadOnlyBaseEntityList)destinationList, newIndex, objectReference);
		            // Both item arguments are null because the item moved to another list rather
		            // than being added or removed here.
		            this.UpdateAfterORListChange(null, null, OpenAccessEnhancedGetiSignalTriggerings(this), evt);
				    // The old reference is deleted only after the destination has received the
				    // item.
				    objectReference.Delete();
	            }

                // True only when the item was listed here and was handed on to the destination.
                return res;
            }

            return false;
        }
        
        /// <summary>
        /// Checks if item in ISignalTriggerings collection can be moved to the specified list at specified index.
        /// </summary>
        /// <param name="item">The item to move.</param>
        /// <param name="destinationList">The destination list.</param>
        /// <param name="newIndex">The index of the item in the destination list.</param>
        /// <returns>Check result if successful.</returns>
        public ElementCheckResult CheckMoveISignalTriggeringTo(ISignalTriggeringValue item, IList destinationList, int newIndex)
        {
            // Only entity lists have an owner that can run CheckAdd. Any other IList fails.
            if (destinationList is IEntityList)
            {
                // Returns the result of the destination owner's CheckAdd for this item.
                return ((IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item);
            }
            else
            {
                // Any other list gives a failing CannotMoveElementToDestinationlist result.
                return new ElementCheckResult(() => new CannotMoveElementToDestinationlistMessage(), () => new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()) );
            }
        }

        /// <summary>
        /// Clears ISignalTriggerings collection.
        /// </summary>
        public void ClearISignalTriggerings()
        {
            // Copies the references before clearing, because InternalClear empties the live list
            // that the event and the deletion below still need.
            var referencesList = new List<ObjectReference>(OpenAccessEnhancedGetiSignalTriggerings(this));
            // Empties the list before the Cleared event is raised.
            OpenAccessEnhancedGetiSignalTriggerings(this).InternalClear();
            // The Cleared event carries the snapshot, so listeners can see which entries went
            // away.
            var evt = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetiSignalTriggerings(this), referencesList);
            // Both item arguments are null; the snapshot in the event carries the removed entries.
            this.UpdateAfterORListChange(null, null, OpenAccessEnhancedGetiSignalTriggerings(this), evt);
            // The removed references are deleted as children after the notification has been sent.
            this.DeleteChildren(referencesList);
        }

        #endregion // ISignalTriggerings

        /// <summary>
        /// Adds an already built ObjectReference without checks. Unlike the typed add, it calls
        /// UpdateAfterListChange and does not set the back-link on the triggering.
        /// </summary>
        internal override void AddWithoutTests(IList list, object newObject)
        {
            // Calls may arrive with either the reference list or its AliveTargets view, so both
            // identities count as this list.
            if (list == OpenAccessEnhancedGetiSignalTriggerings(this) || list == OpenAccessEnhancedGetiSignalTriggerings(this).AliveTargets)
            {
                // newObject must be an ObjectReference here, not a triggering.
                int index = OpenAccessEnhancedGetiSignalTriggerings(this).InternalAdd((ObjectReference)newObject);
                // Raises an AddItem event at the position returned by InternalAdd.
                var evt = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetiSignalTriggerings(this), index, newObject);
                // Unlike the typed methods, this path calls UpdateAfterListChange.
                this.UpdateAfterListChange(null, (ObjectReference)newObject, OpenAccessEnhancedGetiSignalTriggerings(this), evt);
            }
            else
            {
                // Lists other than the triggering list are handled by the base class.
                base.AddWithoutTests(list, newObject);
            }
        }

        /// <summary>
        /// Generic add hook. For this list, newObject must be an ISignalTriggeringValue, and a
        /// failed check throws through AddISignalTriggering.
        /// </summary>
        internal override int Add(IList list, object newObject)
        {
            if (list == OpenAccessEnhancedGetiSignalTriggerings(this) || list == OpenAccessEnhancedGetiSignalTriggerings(this).AliveTargets)
            {
                // Any other type fails the cast with an InvalidCastException.
                return this.AddISignalTriggering((ISignalTriggeringValue)newObject);
            }
            else
            {
                // Lists other than the triggering list are handled by the base class.
                return base.Add(list, newObject);
            }
        }

        /// <summary>
        /// Generic insert hook. Like InsertISignalTriggering, it does nothing when the check fails.
        /// </summary>
        internal override void Insert(IList list, int index, object newObject)
        {
            if (list == OpenAccessEnhancedGetiSignalTriggerings(this) || list == OpenAccessEnhancedGetiSignalTriggerings(this).AliveTargets)
            {
                // Uses the checked insert path, including the back-link step.
                this.InsertISignalTriggering(index, (ISignalTriggeringValue)newObject);
            }
            else
            {
                // Lists other than the triggering list are handled by the base class.
                base.Insert(list, index, newObject);
            }
        }

        /// <summary>
        /// Generic check hook, used for example by CheckMoveISignalTriggeringTo on another element
        /// whose destination is this list.
        /// </summary>
        internal override ElementCheckResult CheckAdd(IList list, object newObject)
        {
            if (list == OpenAccessEnhancedGetiSignalTriggerings(this) || list == OpenAccessEnhancedGetiSignalTriggerings(this).AliveTargets)
            {
                // Applies the same checks as a direct add to this list.
                return this.CheckAddISignalTriggering((ISignalTriggeringValue)newObject);
            }
            else
            {
                // Lists other than the triggering list are handled by the base class.
                return base.CheckAdd(list, newObject);
            }
        }

        /// <summary>
        /// Generic remove hook. It goes through the channel-aware removal and throws when the
        /// checks fail.
        /// </summary>
        internal override bool Remove(IList list, object oldObject)
        {
            if (list == OpenAccessEnhancedGetiSignalTriggerings(this) || list == OpenAccessEnhancedGetiSignalTriggerings(this).AliveTargets)
            {
                // Runs the same path as a direct RemoveISignalTriggering call.
                return this.RemoveISignalTriggering((ISignalTriggeringValue)oldObject);
            }
            else
            {
                // Lists other than the triggering list are handled by the base class.
                return base.Remove(list, oldObject);
            }
        }

        /// <summary>
        /// Generic removal check. Only writeability is checked, not membership in the list.
        /// </summary>
        internal override ElementCheckResult CheckRemove(IList list, object oldObject)
        {
            if (list == OpenAccessEnhancedGetiSignalTriggerings(this) || list == OpenAccessEnhancedGetiSignalTriggerings(this).AliveTargets)
            {
                // Applies the same writeability checks as a direct removal.
                return this.CheckRemoveISignalTriggering((ISignalTriggeringValue)oldObject);
            }
            else
            {
                // Lists other than the triggering list are handled by the base class.
                return base.CheckRemove(list, oldObject);
            }
        }

        /// <summary>
        /// Generic move hook within the list. Equal indices return false.
        /// </summary>
        internal override bool Move(IList list, int from, int to)
        {
            if (list == OpenAccessEnhancedGetiSignalTriggerings(this) || list == OpenAccessEnhancedGetiSignalTriggerings(this).AliveTargets)
            {
                // Moves within the triggering list and raises the ItemMovedInside event.
                return this.MoveISignalTriggering(from, to);
            }
            else
            {
                // Lists other than the triggering list are handled by the base class.
                return base.Move(list, from, to);
            }
        }

        /// <summary>
        /// Generic move to another list. It matches on the source list, because the destination
        /// belongs to another owner.
        /// </summary>
        internal override bool MoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
            if (sourceList == OpenAccessEnhancedGetiSignalTriggerings(this) || sourceList == OpenAccessEnhancedGetiSignalTriggerings(this).AliveTargets)
            {
                // The entity is cast to a triggering and handed to the typed move.
                return this.MoveISignalTriggeringTo((ISignalTriggeringValue)entity, destinationList, newIndex);
            }
            else
            {
                // Source lists other than the triggering list are handled by the base class.
                return base.MoveTo(sourceList, entity, destinationList, newIndex);
            }
        }

        /// <summary>
        /// Matches on the source list, like MoveTo, and asks the destination owner for the check.
        /// </summary>
        internal override ElementCheckResult CheckMoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
            if (sourceList == OpenAccessEnhancedGetiSignalTriggerings(this) || sourceList == OpenAccessEnhancedGetiSignalTriggerings(this).AliveTargets)
            {
                // Asks the destination list's owner whether it accepts the item.
                return this.CheckMoveISignalTriggeringTo((ISignalTriggeringValue)entity, destinationList, newIndex);
            }
            else
            {
                // Source lists other than the triggering list are handled by the base class.
                return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
            }
        }

        /// <summary>
        /// Sorts the triggering list in place and reports it as reorganized, without per-item
        /// events.
        /// </summary>
        internal override void Sort(IList list)
        {
            if (list == OpenAccessEnhancedGetiSignalTriggerings(this) || list == OpenAccessEnhancedGetiSignalTriggerings(this).AliveTargets)
            {
                // The order comes from InternalSort on the reference list.
                OpenAccessEnhancedGetiSignalTriggerings(this).InternalSort();

                // A single Reorganized event stands for the whole new order.
                var evt = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetiSignalTriggerings(this));
                // Both item arguments are null because no entry was added or removed.
                this.UpdateAfterListChange(null, null, OpenAccessEnhancedGetiSignalTriggerings(this), evt);
            }
            else
            {
                // Lists other than the triggering list are handled by the base class.
                base.Sort(list);
            }
        }

        /// <summary>
        /// Generic clear hook. It clears the list and deletes the removed references.
        /// </summary>
        internal override void Clear(IList list)
        {
            if (list == OpenAccessEnhancedGetiSignalTriggerings(this) || list == OpenAccessEnhancedGetiSignalTriggerings(this).AliveTargets)
            {
                // Runs the snapshot, clear, notify and delete sequence of ClearISignalTriggerings.
                this.ClearISignalTriggerings();
            }
            else
            {
                // Lists other than the triggering list are handled by the base class.
                base.Clear(list);
            }
        }

        /// <summary>
        /// After a paste, an ISignal whose system signal lies under a different first
        /// CommunicationValue owner deletes itself, so it cannot refer across that boundary.
        /// </summary>
        public override void CheckAfterPaste()
        {
            // The base checks run first, then the ownership test.
            base.CheckAfterPaste();
            // An ISignal without a system signal is kept.
            if (SystemSignal != null && !(bool)ElementCheckResultHelper.AreFirstOwnersOfTypeIdentically<CommunicationValue>(this, SystemSignal))
            {
                // Deletes this pasted ISignal when the two first owners differ.
                Delete();
            }
        }

        /// <summary>
        /// Returns the copy already made for this element when the protocol has one, so shared or
        /// cyclic references yield a single copy.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                // The protocol maps each source element to its copy.
                return copyProtocol[this];
            }
            else
            {
                // A new copy is built through the copy constructor, which deep-copies both owned
                // members.
                var res = new ISignalValue(this, copyProtocol);
       
                // The copy then runs the ORM initialization before it is returned.
                res.InitializeByORMapper();
                return res;
            }
        }

        /// <summary>
        /// After any deep copy the copied triggering list is emptied, so a copied ISignal starts
        /// without triggerings.
        /// </summary>
        internal override void CheckAfterDeepCopy(ICopyProtocol protocol)
        {
            base.CheckAfterDeepCopy(protocol);
            // Clears the list without events and without deleting the copied references.
            OpenAccessEnhancedGetiSignalTriggerings(this).InternalClear();
        }

        /// <summary>
        /// Always true, so ISignal elements are shown when entities are browsed.
        /// </summary>
        [Category("Debug")]
        public override bool IsBrowsableEntity
        {
            get
            {
                // The value never depends on the state of the element.
                return true;
            }
        }
        
        /// <summary>
        /// Sorts the childs of this signal.
        /// </summary>
        public void SortChilds()
        {
            // Routes through the Sort override, so the Reorganized event is raised as well.
            this.Sort(OpenAccessEnhancedGetiSignalTriggerings(this));
        }

        /// <summary>
        /// Describes the two owned fields for the entity framework: a scalar reference with getter
        /// and setter, and a list with getter only. Both are tagged with the OwnedEntities
        /// attribute ID.
        /// </summary>
        protected override DomainClassInfo CreateDomainClassInfo()
        { 
            // Starts from the base description, so inherited fields stay included.
            var classInfo = base.CreateDomainClassInfo();

            // The field name string must match the private field name.
            classInfo.AddElementScalarFieldInfo<ObjectReference>("systemSignal", ElementScalarFieldGetter_systemSignal, ElementScalarFieldSetter_systemSignal, BaseElement.OwnedEntitiesAttribute.ID );
            // The list is registered with a getter only.
            classInfo.AddListFieldInfo<ObjectReference >("iSignalTriggerings", ElementListFieldGetter_iSignalTriggerings, BaseElement.OwnedEntitiesAttribute.ID );
            
            // Returned to GetDomainClassInfo, which caches it.
            return classInfo; 
        }

        /// <summary>
        /// Static delegate target, so the class info can read the field of any instance through the
        /// ORM accessor.
        /// </summary>
        private static ObjectReference ElementScalarFieldGetter_systemSignal(IBaseElement item)
        {
            // Reads through the ORM accessor, so an unloaded field is fetched first.
            return OpenAccessEnhancedGetsystemSignal((ISignalValue)item);
        }

        /// <summary>
        /// Static delegate target that writes the field through the ORM accessor.
        /// </summary>
        private static void ElementScalarFieldSetter_systemSignal(IBaseElement item, ObjectReference value)
        {
            // Writes through the ORM accessor, so the state manager sees the change.
            OpenAccessEnhancedSetsystemSignal((ISignalValue)item, value);
        }

        /// <summary>
        /// Static delegate target that returns the triggering reference list.
        /// </summary>
        private static ObjectReferenceList<ObjectReference > ElementListFieldGetter_iSignalTriggerings(IBaseElement item)
        {
            // Reads through the ORM accessor, so an unloaded list is fetched first.
            return OpenAccessEnhancedGetiSignalTriggerings((ISignalValue)item);
        }

        #region DomainClassInfo

        /// <summary>
        /// Shared by all instances; it is built on the first request.
        /// </summary>
        private static DomainClassInfo staticClassInfo;

        /// <summary>
        /// Creates the class info on the first call and returns the cached object after that.
        /// </summary>
        protected override DomainClassInfo GetDomainClassInfo() 
        {
            // Built on first use rather than in the static constructor.
            if (staticClassInfo == null) 
            {
                // Later calls return this cached object.
                staticClassInfo = CreateDomainClassInfo();
            }

            // Every call after the first returns the same object.
            return staticClassInfo;
        }

        #endregion // DomainClassInfo

        #region OpenAccess members

        /// <summary>
        /// ORM read accessor for the triggering list, at managed slot 0 plus the inherited count.
        /// Without a state manager, or with the field already loaded, the raw field is returned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReferenceList<ObjectReference> OpenAccessEnhancedGetiSignalTriggerings(ISignalValue a)
            {
                // A null state manager means this instance is not managed by the ORM.
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                // Read once and reused by the checks below.
                stateManager = a.OpenAccessEnhancedStateManager;
                // Without a state manager the raw field is returned directly.
                if(stateManager != null)
                {
                    // The inherited count offsets this class's slots past the fields managed by
                    // FibexElement.
                    int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                    // Slot 0 for the triggering list, matching myFields[0] and case 0 of the
                    // switches.
                    int pos = 0 + inheritedFieldCount;
                    // An unloaded field is fetched through the state manager.
                    if (!stateManager.isLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, pos))
                    {
                        // getObjectField receives the current raw value and returns the value to
                        // use.
                        return (torneTec.SystemDesk.Entities.EntityFoundation.Collections.ObjectReferenceList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>)stateManager.getObjectField(a, pos, (torneTec.SystemDesk.Entities.EntityFoundation.Collections.ObjectReferenceList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>)a.iSignalTriggerings);
                    }
    
                }
                // A loaded or unmanaged field is read directly.
                return a.iSignalTriggerings;
            }
            
            /// <summary>
            /// ORM write accessor for the triggering list. When managed, the state manager gets the
            /// old and new values and stores the field; otherwise the field is assigned directly.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public static void OpenAccessEnhancedSetiSignalTriggerings(ISignalValue a, torneTec.SystemDesk.Entities.EntityFoundation.Collections.ObjectReferenceList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference> value)
            {
                // A null state manager means this instance is not managed by the ORM.
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                // Read once and reused by the checks below.
                stateManager = a.OpenAccessEnhancedStateManager;
                // A managed instance sends the write through the state manager.
                if(stateManager != null)
                {
                    // Same slot offset as in the read accessor.
                    int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                    // Receives the old value of the field alongside the new one.
                    stateManager.setObjectField(a, 0 + inheritedFieldCount, (torneTec.SystemDesk.Entities.EntityFoundation.Collections.ObjectReferenceList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>)a.iSignalTriggerings, value);
                }
                else
                {
                    // An unmanaged instance gets the value written straight to the field.
                    a.iSignalTriggerings = value;
                }
            }
        
            /// <summary>
            /// ORM read accessor for the system-signal reference, at managed slot 1 plus the
            /// inherited count.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference OpenAccessEnhancedGetsystemSignal(ISignalValue a)
            {
                // A null state manager means this instance is not managed by the ORM.
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                // Read once and reused by the checks below.
                stateManager = a.OpenAccessEnhancedStateManager;
                // Without a state manager the raw field is returned directly.
                if(stateManager != null)
                {
                    // Skips past the slots managed by FibexElement.
                    int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                    // Slot 1, matching myFields[1] and case 1 of the switches.
                    int pos = 1 + inheritedFieldCount;
                    // An unloaded field is fetched through the state manager.
                    if (!stateManager.isLoaded((Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable)a, pos))
                    {
                        // getObjectField receives the current raw value and returns the value to
                        // use.
                        return (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)stateManager.getObjectField(a, pos, (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)a.systemSignal);
                    }
    
                }
                // A loaded or unmanaged field is read directly.
                return a.systemSignal;
            }
            
            /// <summary>
            /// ORM write accessor for the system-signal reference. It uses the same managed or
            /// unmanaged split as the list setter.
            /// </summary>
            [EditorBrowsable(EditorBrowsableState.Never)]
            public static void OpenAccessEnhancedSetsystemSignal(ISignalValue a, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
            {
                // A null state manager means this instance is not managed by the ORM.
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager;
                // Read once and reused by the checks below.
                stateManager = a.OpenAccessEnhancedStateManager;
                // A managed instance sends the write through the state manager.
                if(stateManager != null)
                {
                    // Same slot offset as in the read accessor.
                    int inheritedFieldCount = OpenAccessEnhancedInheritedFieldCount;
                    // Receives the old value of the field alongside the new one.
                    stateManager.setObjectField(a, 1 + inheritedFieldCount, (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)a.systemSignal, value);
                }
                else
                {
                    // An unmanaged instance gets the value written straight to the field.
                    a.systemSignal = value;
                }
            }

        #region PersistentClass

        #region ORMFields

        /// <summary>
        /// Number of managed fields in FibexElement and its bases. Slots of this class are numbered
        /// from this value.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Number of managed fields declared by this class; the static constructor sets it to 2.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// The state manager pushes a field value into this instance by absolute index. Subtracting
        /// the inherited count gives the local slot. For example, with 10 inherited fields, index
        /// 11 gives slot 1 and sets systemSignal.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int index)
        {

            // Converts the absolute field index to the local slot number.
            switch (index - OpenAccessEnhancedInheritedFieldCount)
            {
                // Local slot 0 is the triggering list.
                case 0: this.iSignalTriggerings = (torneTec.SystemDesk.Entities.EntityFoundation.Collections.ObjectReferenceList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index); return;
                // Local slot 1 is the system-signal reference.
                case 1: this.systemSignal = (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)this.OpenAccessEnhancedStateManager.replacingObjectField(this, index); return;
                // Indices below this class's range go to the base class.
                default: base.OpenAccessEnhancedReplaceField(index); break;
            }
        }

        /// <summary>
        /// Reverse of OpenAccessEnhancedReplaceField: hands the current field value to the state
        /// manager, using the same slot numbering.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int index)
        {
            // Same index mapping as in OpenAccessEnhancedReplaceField.
            switch (index - OpenAccessEnhancedInheritedFieldCount)
            {
                // Local slot 0 provides the triggering list.
                case 0: this.OpenAccessEnhancedStateManager.providedObjectField(this, index, (torneTec.SystemDesk.Entities.EntityFoundation.Collections.ObjectReferenceList<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>)this.iSignalTriggerings); return;
                // Local slot 1 provides the system-signal reference.
                case 1: this.OpenAccessEnhancedStateManager.providedObjectField(this, index, (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference)this.systemSignal); return;
                // Indices below this class's range go to the base class.
                default: base.OpenAccessEnhancedProvideField(index); break;
            }
        }
 
        /// <summary>
        /// Overrides the base field copy with an empty body.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int index)
        {
        }

         #endregion // ORMFields

        #region ORMConstructor

        /// <summary>
        /// Registers the class with the ORM runtime. The order of myFields defines slot 0 as the
        /// list and slot 1 as the reference, which every accessor and switch in this class relies
        /// on.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static ISignalValue()
        {
            // initialize Field Count
            OpenAccessEnhancedSlotCount = 2;
        
            // Depends on the static initialization of FibexElement, because its managed count sets
            // where this class's slots start.
            OpenAccessEnhancedInheritedFieldCount = torneTec.SystemDesk.Entities.Systems.FibexElement.OpenAccessEnhancedGetManagedFieldCount();

            // initialize Info about managed fields
            System.Reflection.FieldInfo[] myFields = new System.Reflection.FieldInfo[2];
            // The field name strings must match the private fields exactly, or GetField returns
            // null.
            myFields[0] = typeof(ISignalValue).GetField("iSignalTriggerings", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // Fetched with NonPublic and Instance binding flags.
            myFields[1] = typeof(ISignalValue).GetField("systemSignal", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            // Passes the persistent base type along with the field list.
            System.Type superType = typeof(torneTec.SystemDesk.Entities.Systems.FibexElement);
            // The prototype instance comes from the private ORM constructor, so it has no
            // triggering list.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ISignalValue), myFields, superType, new ISignalValue());
        }

        /// <summary>
        /// Total managed field count including inherited slots. A subclass would start its own
        /// slots at this number, for example inherited 10 plus 2 gives 12.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Sum of this class's slots and the inherited slots.
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }


        /// <summary>
        /// Factory used by the ORM. It builds an empty instance through the private constructor and
        /// attaches the state manager, so the fields are then filled through
        /// OpenAccessEnhancedReplaceField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, object oid)
        {
            // The private constructor does not create a triggering list.
            ISignalValue persistentClass = new ISignalValue();
            // Attaches the state manager before the flags are set.
            persistentClass.OpenAccessEnhancedReplaceStateManager(stateManager);
            // Sets up the ORM flags of the new instance.
            persistentClass.OpenAccessEnhancedReplaceFlags();
            // Returned to the ORM as the new managed instance.
            return persistentClass;
        }

        /// <summary>
        /// Same factory without an object id argument.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Builds the instance through the private constructor, as in the other overload.
            ISignalValue persistentClass = new ISignalValue();
            // Attaches the state manager before the flags are set.
            persistentClass.OpenAccessEnhancedReplaceStateManager(stateManager);
            // Sets up the ORM flags of the new instance.
            persistentClass.OpenAccessEnhancedReplaceFlags();
            // Returned to the ORM as the new managed instance.
            return persistentClass;
        }

        #endregion // ORMConstructor

        #region ORM Transactional Methods

        /// <summary>
        /// Clones through the base and returns the clone typed as this class; no field is changed
        /// here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            // This class adds no copying of its own beyond the base clone.
            ISignalValue obj = (ISignalValue)base.OpenAccessEnhancedMemberwiseClone();;

            // The clone is the object the base returned.
            return obj;
        }

        #endregion // ORM Transactional Methods

        #endregion Persistent Class

        #endregion // OpenAccess members
    }
}
