namespace torneTec.SystemDesk.Entities.Communication
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Drawing;
    using System.ComponentModel;
	using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Reflection;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.Communication;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
    using torneTec.SystemDesk.Entities.Properties.TopologyProperties;
    using torneTec.SystemDesk.Entities.Topology;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    
    using Telerik.OpenAccess;
    using Telerik.OpenAccess.RT;
    using Telerik.OpenAccess.SPI.dataobjects;
    using torneTec.SystemDesk.Entities.Properties.CommunicationProperties;

    /// <summary>
    /// The value of a Frame Port.
    /// </summary>
    [Serializable]
    [DomainClassInfo]
    [IsSearchable]
    [StandardIcon(typeof(CommunicationResources), "_033613_16")]
    [ElementTypeName("Frame Port")]
    [ContextID(101, 820, 27)]
    [StandardIcon(typeof(CommunicationResources), "_033616_16", false)]
    
    [PersistentAttribute()]
    /// <summary>
    /// Provides access to a Frame Port.
    /// </summary>
    public sealed class FramePortValue : CommConnectorPortValue, IChildSortableEntity, IAffectsSystemSignals, PersistenceCapable
    {
        /// <summary>Child sorting through the ordered child lists (see ChildSorting).</summary>
        public bool AreChildsSortable(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSortable(this, type); }
        public bool AreChildsSorted(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSorted(this, type); }
        public void SetChildsSorted(System.Type type, bool value) { global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.SetChildsSorted(this, type, value); }

        private static DomainClassInfo staticClassInfo;
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Gets information about the default image of a Communication Connector Port. 
        /// </summary>
        /// <remarks>This information is used when a Communication Connector Port is created, 
        /// for example in a catalog.</remarks>
        public override System.Collections.Generic.KeyValuePair<string, System.Drawing.Image> DefaultImageInformation
        {
            get
            {
                // Inports and outports get separate image keys, so the two directions are cached
                // and shown with different icons.
                if (CommunicationDirection == CommunicationDirectionType.In)
                    return new System.Collections.Generic.KeyValuePair<string, System.Drawing.Image>(this.GetType().ToString() + "_In", ClassInfo.AllIcons["_033613_16"]);
            
                return new System.Collections.Generic.KeyValuePair<string, System.Drawing.Image>(this.GetType().ToString() + "_Out", ClassInfo.AllIcons["_033616_16"]);
            }
        }

        /// <summary>
        /// Called from NewObject or Load.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        private FramePortValue()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FramePortValue"/> class with the specified name.
        /// </summary>
        /// <param name="name">The name of the Frame Port.</param>
        /// <param name="owner">The parent entity that owns the Frame Port.</param>
        public FramePortValue(string name, CommunicationConnectorValue owner)
            : base (name, owner)
        {
            InitializeByConstructor();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FramePortValue"/> class.
        /// </summary>
        /// <param name="owner">The parent entity that owns the Frame Port.</param>
        public FramePortValue(CommunicationConnectorValue owner)
            : this(DefaultName(owner, null), owner)
        {
        }

        #region Copy constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="FramePortValue"/> class.
        /// </summary>
        /// <param name="copyProtocol">The copy protocol.</param>
        private FramePortValue(FramePortValue source, ICopyProtocol copyProtocol)
            : base (source, copyProtocol)
        {
            // The source list is deep-copied through the same protocol, so references to elements
            // already copied in this operation resolve to their copies rather than the originals.
            OpenAccessEnhancedSetframeTriggerings(this, OpenAccessEnhancedGetframeTriggerings(source).DeepCopy(copyProtocol) as ObjectReferenceList<ObjectReference>);
            // After copying, the list still names the source as owner; ownership is moved to the
            // new port before it is used.
            OpenAccessEnhancedGetframeTriggerings(this).UpdateEntityListOwnerAfterCopy(this);
        }
        #endregion

        private static string DefaultName(CommunicationConnectorValue owner, string proposalName)
        {
            return Namespace.CreateNewDefaultName(owner, CommunicationResources.FramePortValuePrefix, proposalName);
        }

        private void Initialize()
        {
	        // Every port created through a public constructor starts with an empty list owned by
	        // itself; the ORM-only constructor skips this because the list is loaded from storage.
	        OpenAccessEnhancedSetframeTriggerings(this, new ObjectReferenceList<ObjectReference> (this));
        }

        private void InitializeByConstructor()
        {
            Initialize();
        }

        #region Properties

        /// <summary>
        /// Gets the Frame Triggerings associated with this Frame Port. 
        /// </summary>
        /// <value>A list of Frame Triggerings.</value>
        [UncheckedGetter]
        [System.ComponentModel.Category("Debug")]
        public ObjectReferenceList<ObjectReference> FrameTriggerings
        {
            get
            {
        	    return OpenAccessEnhancedGetframeTriggerings(this);
            }
        }

        #endregion Properties

        #region Api - FrameTriggerings

        /// <summary>
        /// Determines whether a Frame Triggering can be added to the list of Frame Triggerings and returns the result.
        /// </summary>
        /// <param name="item">The Frame Triggering to check.</param>
        /// <returns>The result of the check.</returns>
        public ElementCheckResult CheckAddFrameTriggering(FrameTriggeringValue item)
        {
            DoAssert.IfArgumentNull(item, "item");

            ElementCheckResult result = CheckIsWriteable();
            // Each check runs only while the previous ones passed, so the first failure is the one
            // reported and later, costlier checks are skipped.
            if (result)
                result &= item.CheckIsWriteable();
            if (result)
                result &= ElementCheckResultHelper.IsElementAlreadyInORList(OpenAccessEnhancedGetframeTriggerings(this), item);
            if (result)
                result &= CommunicationHelper.IsPortAndTriggeringCompatible(this, item);
            
            return result;
        }

        /// <summary>
        /// Determines whether a Frame Triggering can be added to the list of Frame Triggerings. If so, the item 
        /// is added to the internal list and an event is raised.
        /// </summary>
        /// <param name="item">The Frame Triggering to add.</param>
        /// <returns>The result of the check.</returns>
        public ElementCheckResult TryAddFrameTriggering(FrameTriggeringValue item)
        {
            int index;
            return TryAddFrameTriggering(item, out index);
        }

        /// <summary>
        /// Determines whether a Frame Triggering can be added to the list of Frame Triggerings. If so, the item 
        /// is added to the internal list and an event is raised.
        /// </summary>
        /// <param name="item">The Frame Triggering to add.</param>
        /// <param name="index">The index at which the item has been added.</param>
        /// <returns>The result of the check.</returns>
        public ElementCheckResult TryAddFrameTriggering(FrameTriggeringValue item, out int index)
        {
            ElementCheckResult result = CheckAddFrameTriggering(item);
            if (result)
            {
                ObjectReference orl;
                index = OpenAccessEnhancedGetframeTriggerings(this).InternalAdd(item, out orl);
                EntityListChangedEventArgs list = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetframeTriggerings(this), index, orl);
                UpdateAfterORListChange(null, orl, OpenAccessEnhancedGetframeTriggerings(this), list);
                // The link is kept on both sides; the guard stops the triggering from calling back
                // into this port in an endless add loop when it is already linked.
                if (item.FramePorts.GetReferenceForTarget(this) == null)
                    item.AddFramePort(this);
                return result;
            }
            // On a failed check no item was added, so callers receive -1 as the index.
            index = -1;
            return result;
        }

        /// <summary>
        /// Determines whether a Frame Triggering can be added to the list of Frame Triggerings.  If so, the item 
        /// is added to the internal list and an event is raised.
        /// </summary>
        /// <param name="item">The Frame Triggering to add.</param>
        /// <returns>The index at which the item is added.</returns>
        public int AddFrameTriggering(FrameTriggeringValue item)
        {
            int index;
            ElementCheckResult result = TryAddFrameTriggering(item, out index);
            // Throws the exception carried by the failed result instead of returning an index.
            if (!result)
                BaseElement.EvaluateResultForException(result);
            return index;
        }

        /// <summary>
        /// Determines whether a Frame Triggering can be inserted in the list of Frame Triggerings. If so, the item 
        /// is inserted in the internal list and an event is raised.
        /// </summary>
        /// <param name="index">The index at which the Frame Triggering is inserted in the list.</param>
        /// <param name="item">A Frame Triggering to insert.</param>
        public void InsertFrameTriggering(int index, FrameTriggeringValue item)
        {
            // A failed check is silently ignored here: no exception is raised and nothing is
            // inserted. As on the add path, the triggering's own port list is updated.
            if (CheckAddFrameTriggering(item))
            {
                ObjectReference orl = null;
                OpenAccessEnhancedGetframeTriggerings(this).InternalInsert(index, item, out orl);
                EntityListChangedEventArgs list = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetframeTriggerings(this), index, orl);
                UpdateAfterORListChange(null, orl, OpenAccessEnhancedGetframeTriggerings(this), list);
                if (item.FramePorts.GetReferenceForTarget(this) == null)
                    item.AddFramePort(this);
            }
        }
        
        /// <summary>
        /// Determines whether a Frame Triggering can be removed from the list of Frame Triggerings 
        /// and returns the result. 
        /// </summary>
        /// <param name="item">The Frame Triggering to remove.</param>
        /// <returns>The result of the check.</returns>
        public ElementCheckResult CheckRemoveFrameTriggering(FrameTriggeringValue item)
        {
            ElementCheckResult result = CheckIsWriteable();
            // A null item skips the item checks, so only the port's writability decides the
            // result.
            if (item != null)
            {
                if (result)
                    result &= item.CheckIsWriteable();
            }
            return result;
        }

        /// <summary>
        /// Determines whether a Frame Triggering can be removed from the list and returns the result.
        /// If so, the item is removed from the internal list and an event is raised.
        /// </summary>
        /// <param name="item">The Frame Triggering to remove.</param>
        /// <returns>The result of the check.</returns>
        /// <exception cref="NamedElementNotFoundException">If the Frame Triggering does not exist.</exception>
        public ElementCheckResult TryRemoveFrameTriggering(FrameTriggeringValue item)
        {
            ElementCheckResult result = CheckRemoveFrameTriggering(item);
            ObjectReference orl;
            // the item will be removed from the list if no error occurs
            if (result && OpenAccessEnhancedGetframeTriggerings(this).InternalRemove(item, out orl))
            {
                EntityListChangedEventArgs list = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetframeTriggerings(this), -1, orl);
                UpdateAfterORListChange(item, orl, OpenAccessEnhancedGetframeTriggerings(this), list);
                // The reference object is deleted from the ORM only after the change notification
                // has been raised with it.
                orl.Delete();
                // remove this instance of port in other list as well
                if (item.FramePorts.GetReferenceForTarget(this) != null)
                    item.RemoveFramePort(this);
            }
            return result;
        }

        /// <summary>
        /// Determines whether a Frame Triggering can be removed from the list.
        /// If so, the element is removed from the internal list and an event is raised.
        /// </summary>
        /// <param name="item">The Frame Triggering to remove.</param>
        /// <returns>true if the element was removed, otherwise false.</returns>
        /// <exception cref="NamedElementNotFoundException">If the Frame Triggering does not exist.</exception>
        public bool RemoveFrameTriggering(FrameTriggeringValue item)
        {
            ElementCheckResult result = TryRemoveFrameTriggering(item);
            if (!result)
                BaseElement.EvaluateResultForException(result);
            return result;
        }

        /// <summary>
        /// Determines whether a Frame Triggering can be removed from the list.
        /// If so, the item is removed from the internal list and an event is raised.
        /// The element itself will not be deleted and not removed from memory, as in
        /// mode <see cref="RemoveFrameTriggering"/>.
        /// </summary>
        /// <param name="item">The Frame Triggering to remove.</param>
        /// <returns>true, if item is removed, otherwise false.</returns>
        /// <exception cref="NamedElementNotFoundException">If the Frame Triggering does not exist.</exception>
        public bool RemoveFrameTriggeringWithoutDeletion(FrameTriggeringValue item)
        {
            ElementCheckResult result = CheckRemoveFrameTriggering(item);
            ObjectReference orl;
            // the item will be removed from the list if no error occurs
            if (result && OpenAccessEnhancedGetframeTriggerings(this).InternalRemove(item, out orl))
            {
                EntityListChangedEventArgs list = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetframeTriggerings(this), -1, orl);
                UpdateAfterORListChange(item, orl, OpenAccessEnhancedGetframeTriggerings(this), list);
                // The triggering keeps this port in its own list; only this side's reference is
                // removed.
                orl.Delete();
            }
            return result;
        }

        /// <summary>
        /// Determines whether a Frame Triggering can be moved within the entity list of Frame Triggerings 
        /// and moves it. The corresponding event is raised.
        /// </summary>
        /// <param name="from">The current index.</param>
        /// <param name="to">The new index.</param>
        /// <returns>true if the item was moved, otherwise false.</returns>
        public bool MoveFrameTriggering(int from, int to)
        {
            // Moving to the same index is treated as no change and raises no event.
            if (from != to && OpenAccessEnhancedGetframeTriggerings(this).InternalMove(from, to))
            {
                // After the move the item lives at the target index, so it is read from there for
                // the event.
                ObjectReference orl = OpenAccessEnhancedGetframeTriggerings(this)[to];
                EntityListChangedEventArgs list = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetframeTriggerings(this), from, to, orl);
                UpdateAfterORListChange(null, null, OpenAccessEnhancedGetframeTriggerings(this), list);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Determines whether an item can be moved from the list of Frame Triggerings to the destination list
        /// and moves it. If so, the element is removed from the internal list and an event is raised.
        /// </summary>
        /// <param name="item">The Frame Triggering to move.</param>
        /// <param name="destinationList">The destination list.</param>
        /// <param name="newIndex">The index of the destination list where the element will be inserted.</param>
        /// <returns>true if the element was moved, otherwise false.</returns>
        public bool MoveFrameTriggeringTo(FrameTriggeringValue item, System.Collections.IList destinationList, int newIndex)
        {
            var result = CheckMoveFrameTriggeringTo(item, destinationList, newIndex);
            if (result)
            {
                ObjectReference orlToRemove;
                bool removed = OpenAccessEnhancedGetframeTriggerings(this).InternalRemove(item, out orlToRemove);
                if (removed)
                {
                    // move item to destination list; use internal method ...
                    ((IEntityList)(IInternalEntityList)destinationList).EntityListOwner.Insert(destinationList, newIndex, item);
                    // notify changed event
                    EntityListChangedEventArgs list = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetframeTriggerings(this), -1, (IReadOnlyBaseEntityList)destinationList, newIndex, orlToRemove);
                    // The event reports source index -1 because the old position is not captured
                    // before removal.
                    UpdateAfterORListChange(null, null, OpenAccessEnhancedGetframeTriggerings(this), list);
                    // orm 
                    orlToRemove.Delete();
                }
                // Returns true only when the item was actually found and removed from this list,
                // even if the check passed.
                return removed;
            }
            return false;
        }

        /// <summary>
        /// Determines whether an item can be moved from the list of Frame Triggerings to the destination list
        /// and returns the result. 
        /// </summary>
        /// <param name="item">The Frame Triggering to move.</param>
        /// <param name="destinationList">The destination list.</param>
        /// <param name="newIndex">The index of the destination list where the element will be inserted.</param>
        /// <returns>The result of the check.</returns>
        public ElementCheckResult CheckMoveFrameTriggeringTo(FrameTriggeringValue item, System.Collections.IList destinationList, int newIndex)
        {
            // Only entity lists have an owner that can validate the insertion; any other IList is
            // refused with a cannot-move result.
            if (destinationList is IEntityList)
                return ((IEntityList)(IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item);
            return new ElementCheckResult (() => new CannotMoveElementToDestinationlistMessage(), 
                                           () => new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()));
        }

        /// <summary>
        /// Determines whether a Frame Triggering can be removed from the list of Frame Triggerings and, 
        /// if so, removes them from the list.
        /// </summary>
        public void ClearFrameTriggerings()
        {
            // clone the list, since a removal also changes Port
            List<FrameTriggeringValue> tempList = new List<FrameTriggeringValue>(FrameTriggerings.AliveTargets.Cast<FrameTriggeringValue>());
            // Iterating a snapshot is needed because each removal on the triggering also removes
            // it from this port's list, which would otherwise change during enumeration.
            foreach (FrameTriggeringValue triggering in tempList)
            {
                triggering.RemoveFramePort(this);
            }
        }

        #endregion Api - FrameTriggerings

        #region Internal List Operations

        internal override void AddWithoutTests(System.Collections.IList list, object newObject)
        {
            // The same list may be passed either as the reference list or as its alive-targets
            // view, so both identities route to the frame triggering handling.
            if (list == OpenAccessEnhancedGetframeTriggerings(this) || list == OpenAccessEnhancedGetframeTriggerings(this).AliveTargets)
            {
                // Adds the reference without any writability, duplicate or compatibility checks
                // and without linking back from the triggering.
                int index = OpenAccessEnhancedGetframeTriggerings(this).InternalAdd((ObjectReference)newObject); 
                EntityListChangedEventArgs internalList = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetframeTriggerings(this), index, newObject);
                this.UpdateAfterListChange<ObjectReference>(null, (ObjectReference)newObject, (EntityList<ObjectReference>)OpenAccessEnhancedGetframeTriggerings(this), internalList);
            
            }
            else
                base.AddWithoutTests(list, newObject);
        }
        internal override int Add(System.Collections.IList list, object newObject)
        {
            if (list == OpenAccessEnhancedGetframeTriggerings(this) || list == OpenAccessEnhancedGetframeTriggerings(this).AliveTargets)
                return AddFrameTriggering((FrameTriggeringValue)newObject);
            
            return base.Add(list, newObject);
        }

        internal override void Insert(System.Collections.IList list, int index, object newObject)
        {
            if (list == OpenAccessEnhancedGetframeTriggerings(this) || list == OpenAccessEnhancedGetframeTriggerings(this).AliveTargets)
                InsertFrameTriggering(index, (FrameTriggeringValue)newObject);
            else
                base.Insert(list, index, newObject);
        }

        internal override ElementCheckResult CheckAdd(System.Collections.IList list, object newObject)
        {
            if (list == OpenAccessEnhancedGetframeTriggerings(this) || list == OpenAccessEnhancedGetframeTriggerings(this).AliveTargets)
                return CheckAddFrameTriggering((FrameTriggeringValue)newObject);

            return base.CheckAdd(list, newObject);
        }

        internal override bool Remove(System.Collections.IList list, object oldObject)
        {
            if (list == OpenAccessEnhancedGetframeTriggerings(this) || list == OpenAccessEnhancedGetframeTriggerings(this).AliveTargets)
                return RemoveFrameTriggering((FrameTriggeringValue)oldObject);

            return base.Remove(list, oldObject);
        }

        internal override ElementCheckResult CheckRemove(System.Collections.IList list, object oldObject)
        {
            if (list == OpenAccessEnhancedGetframeTriggerings(this) || list == OpenAccessEnhancedGetframeTriggerings(this).AliveTargets)
                return CheckRemoveFrameTriggering((FrameTriggeringValue)oldObject);

            return base.CheckRemove(list, oldObject);
        }

        internal override bool Move(System.Collections.IList list, int from, int to)
        {
            if (list == OpenAccessEnhancedGetframeTriggerings(this) || list == OpenAccessEnhancedGetframeTriggerings(this).AliveTargets)
                return MoveFrameTriggering(from, to);

            return base.Move(list, from, to);
        }

        internal override bool MoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex)
        {
            if (sourceList == OpenAccessEnhancedGetframeTriggerings(this) || sourceList == OpenAccessEnhancedGetframeTriggerings(this).AliveTargets)
                return MoveFrameTriggeringTo((FrameTriggeringValue)entity, destinationList, newIndex);

            return base.MoveTo(sourceList, entity, destinationList, newIndex);
        }

        internal override ElementCheckResult CheckMoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex)
        {
            if (sourceList == OpenAccessEnhancedGetframeTriggerings(this) || sourceList == OpenAccessEnhancedGetframeTriggerings(this).AliveTargets)
                return CheckMoveFrameTriggeringTo((FrameTriggeringValue)entity, destinationList, newIndex);

            return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
        }

        internal override void Sort(System.Collections.IList list)
        {
            if (list == OpenAccessEnhancedGetframeTriggerings(this) || list == OpenAccessEnhancedGetframeTriggerings(this).AliveTargets)
            {
                // A sort is reported as one reorganization event instead of individual moves.
                OpenAccessEnhancedGetframeTriggerings(this).InternalSort();
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetframeTriggerings(this));
                this.UpdateAfterListChange<ObjectReference>(null, null, (EntityList<ObjectReference>)OpenAccessEnhancedGetframeTriggerings(this), eventArgs);
            }
            else
                base.Sort(list);
        }

        internal override void Clear(System.Collections.IList list)
        {
            if (list == OpenAccessEnhancedGetframeTriggerings(this) || list == OpenAccessEnhancedGetframeTriggerings(this).AliveTargets)
                ClearFrameTriggerings();
            else
                base.Clear(list);
        }

        internal override void CheckAfterDeepCopy(ICopyProtocol protocol)
        {
            base.CheckAfterDeepCopy(protocol);

            // When a copy does not include the owning system, the triggerings would point outside
            // the copied system, so the copy drops them all.
            if ((OwnerSystemValue != null && protocol != null) && !((DeepCopyProtocol)protocol).ContainsValue(OwnerSystemValue))
            {
                ClearFrameTriggerings();
            }
        }

        #endregion

        #region IEntity Members

        public override void CheckAfterPaste()
        {
            base.CheckAfterPaste();
            // An empty list needs no validation after a paste.
            if (OpenAccessEnhancedGetframeTriggerings(this).AliveTargets.Count > 0)
            {
                // Only the first triggering is compared against the port's topology; if that one
                // belongs to a different topology, all links are dropped.
                if (!ElementCheckResultHelper.AreFirstOwnersOfTypeIdentically<TopologyValue>(this, OpenAccessEnhancedGetframeTriggerings(this).AliveTargets[0]))
                {
                    ClearFrameTriggerings();
                }
                else
                {
                    PhysicalChannelValue owner = ((CommunicationConnectorValue)Owner).Channel;
                    // Iterating from the end keeps the remaining indices valid while items are
                    // removed from the list.
                    for (int index = OpenAccessEnhancedGetframeTriggerings(this).AliveTargets.Count - 1; index >= 0; index--)
                    {
                        FrameTriggeringValue triggering = OpenAccessEnhancedGetframeTriggerings(this).AliveTargets[index] as FrameTriggeringValue;
                        PhysicalChannelValue otherOwner = triggering.Owner as PhysicalChannelValue;
                        // A triggering on a different physical channel than the port's connector
                        // is unlinked; one on the same channel gets its back-reference restored.
                        if (owner != otherOwner)
                        {
                            RemoveFrameTriggering(triggering);
                        }
                        else
                        {
                            triggering.TryAddFramePort(this);
                        }
                    }
                }
            }
        }

        #endregion IEntity Members

        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returning the existing copy keeps shared references pointing at one clone and stops
            // cycles from copying this port again.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            FramePortValue portValueClone = new FramePortValue(this, copyProtocol);
            // The clone is completed through the ORM initializer rather than the public
            // constructor path, since its list already came from the copy constructor.
            portValueClone.InitializeByORMapper();
            return portValueClone;
        }

        /// <summary>
        /// Handles pre-processing of deep updated for this element.
        /// </summary>
        protected internal override void DeepUpdatedPreProcessing()
        {
            base.DeepUpdatedPreProcessing();
        }

        /// <summary>
        /// Handles post-processing of deep updated for this element.
        /// </summary>
        protected internal override void DeepUpdatedPostProcessing()
        {
            base.DeepUpdatedPostProcessing();
        }

        /// <summary>
        /// Sorts the child entities
        /// </summary>
        public void SortChilds()
        {
            Sort(OpenAccessEnhancedGetframeTriggerings(this));
        }

#region Overriden Properties

        /// <summary>
        /// Gets a value indicating whether Frame Port entities are displayed in the Variable Browser.
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public override bool IsBrowsableEntity
        {
            get { return true; }
        }
#pragma warning disable 1591

        /// <summary>
        /// Gets the qualified name of the Frame Port in the Variable Browser, without the namespace.
        /// The Frame Port node includes its complete namespace (tree representation).
        /// </summary>
        [System.ComponentModel.Category("Debug")]
        public override Pathname VisibleQualifiedName
        {
            get
            {
                if (CheckGetName())
                {
                    // Without a readable namespace the port falls back to its bare name, as if
                    // top-level.
                    if (CheckGetNamespace() && (Namespace != null))
                    {
                        // Ports are grouped in the path first by direction folder, then by the
                        // frame ports folder, so an inport named P under N yields N/Inports
                        // folder/Frame ports folder/P.
                        if (CommunicationDirection == CommunicationDirectionType.In)
                        {
                            return Namespace.VisibleQualifiedName.AppendPathSegment(TopologyResources.InportsFolderName)
                                                                .AppendPathSegment(TopologyResources.FramePortsFolderName)
                                                                .AppendPathSegment(Name);
                        }
                        else
                        {
                            return Namespace.VisibleQualifiedName.AppendPathSegment(TopologyResources.OutportsFolderName)
                                                                .AppendPathSegment(TopologyResources.FramePortsFolderName)
                                                                .AppendPathSegment(Name);
                        }
                    }
                    // otherwise, Frame Port is top-level entity
                    return new Pathname(Name);
                }
                // no valid name specified
                return new Pathname();
            }
        }

#pragma warning restore 1591
#endregion Overriden Properties

#region IEntity Overrides

        /// <summary>
        /// Creates generated background data for this entity.
        /// </summary>
        /// <returns>DomainClassInfo object.</returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();
                // Registers the list as owned entities so generic element code can reach it
                // through this getter.
                info.AddListFieldInfo<ObjectReference>("frameTriggerings", new ElementListFieldGetter<ObjectReference>(ElementListFieldGetter_frameTriggerings), OwnedEntitiesAttribute.ID);
            return info;
        }

        private static ObjectReferenceList<ObjectReference> ElementListFieldGetter_frameTriggerings(IBaseElement item)
        {
            return OpenAccessEnhancedGetframeTriggerings((FramePortValue)item);
        }

        /// <summary>
        /// Gets the DomainClassInfo that backs up informations about this entity.
        /// </summary>
        /// <returns>DomainClassInfo object.</returns>
        protected override DomainClassInfo GetDomainClassInfo()
        {
	        // The class info is built once and shared by all instances; the check is not
	        // synchronized, so concurrent first calls may each build it.
	        if (staticClassInfo == null)
	        {
	            staticClassInfo = CreateDomainClassInfo();
	        }

            return staticClassInfo;
        }

#endregion IEntity Overrides

        [NoAutosarImport()]
        [OwnedEntities()]
        private ObjectReferenceList<ObjectReference> frameTriggerings;

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReferenceList<ObjectReference> OpenAccessEnhancedGetframeTriggerings(FramePortValue inspectedInstance)
        {
            StateManager stateManager = inspectedInstance.OpenAccessEnhancedStateManager;
            if (stateManager != null)
            {
                // The port's own persistent field sits right after all fields inherited from
                // CommConnectorPortValue, so its absolute index is the inherited count plus zero;
                // with 7 inherited fields it is index 7.
                int fieldIndex = 0 + OpenAccessEnhancedInheritedFieldCount;
                // Only an unloaded field is fetched through the state manager, which resolves it
                // lazily from the database; a loaded field is read straight from the backing field
                // below.
                if (!stateManager.isLoaded(inspectedInstance, fieldIndex))
                {
                    return (ObjectReferenceList<ObjectReference>)stateManager.getObjectField(inspectedInstance, fieldIndex, inspectedInstance.frameTriggerings);
                }
            }
            // With no state manager the instance is transient (not yet attached to the ORM), so
            // the plain field is the only source of the list.
            return inspectedInstance.frameTriggerings;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetframeTriggerings(FramePortValue inspectedInstance, ObjectReferenceList<ObjectReference> value)
        {
            StateManager sm = inspectedInstance.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // When attached, the write must go through the state manager so the change is
                // tracked and persisted; assigning the field directly would bypass change
                // tracking.
                sm.setObjectField(inspectedInstance, 0 + OpenAccessEnhancedInheritedFieldCount, inspectedInstance.frameTriggerings, value);
                return;
            }
            inspectedInstance.frameTriggerings = value;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int fieldIndex)
        {
            // Field indices arriving here are absolute; subtracting the inherited count maps this
            // class's single field to case 0 and sends every other index to the base class.
            switch (fieldIndex - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.frameTriggerings = (ObjectReferenceList<ObjectReference>)this.OpenAccessEnhancedStateManager.replacingObjectField(this, fieldIndex);
                    break;
                default:
                    base.OpenAccessEnhancedReplaceField(fieldIndex);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int fieldIndex)
        {
            switch (fieldIndex - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    this.OpenAccessEnhancedStateManager.providedObjectField(this, fieldIndex, this.frameTriggerings);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(fieldIndex);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int fieldIndex)
        {
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        static FramePortValue()
        {
            // This class adds exactly one managed field, which must match the single entry in
            // fieldsInfo and the "1 +" in OpenAccessEnhancedGetManagedFieldCount.
            OpenAccessEnhancedSlotCount = 1;
            // The inherited count must be known before any accessor computes a field index, which
            // is why it is set in the static constructor rather than lazily.
            OpenAccessEnhancedInheritedFieldCount = CommConnectorPortValue.OpenAccessEnhancedGetManagedFieldCount();
            FieldInfo[] fieldsInfo = new FieldInfo[1];
            // The field is looked up by name through reflection, so renaming the frameTriggerings
            // field without updating this string breaks registration.
            fieldsInfo[0] = typeof (FramePortValue).GetField("frameTriggerings", BindingFlags.Instance | BindingFlags.NonPublic);
            Type baseClass = typeof (CommConnectorPortValue);
// Registration hands the ORM a prototype built with the private ORM-only constructor, so that
// constructor must stay side-effect free.
PersistentClassesRegistry.RegisterType(typeof (FramePortValue), fieldsInfo, baseClass, new FramePortValue());
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Subclasses, if any, would start their own indices after this total, keeping the
            // numbering contiguous across the hierarchy.
            return 1 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, object key)
        {
            // The ORM creates instances through the private constructor and attaches its state
            // manager, skipping the public initialization that would create a fresh empty list.
            FramePortValue temp = new FramePortValue();
            temp.OpenAccessEnhancedReplaceStateManager(stateManager);
            temp.OpenAccessEnhancedReplaceFlags();
            return temp;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            FramePortValue temp = new FramePortValue();
            temp.OpenAccessEnhancedReplaceStateManager(stateManager);
            temp.OpenAccessEnhancedReplaceFlags();
            return temp;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            FramePortValue temp = (FramePortValue)base.OpenAccessEnhancedMemberwiseClone();



            return temp;
        }
    }
}
