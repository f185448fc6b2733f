using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.Properties.TopologyProperties;
using torneTec.SystemDesk.Entities.Topology;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.Properties.CommunicationProperties;

namespace torneTec.SystemDesk.Entities.Communication
{
    /// <summary> Specializes to frame triggering. </summary>
    [StandardIcon(typeof(CommunicationResources), "_033631_16")]
    [DomainClassInfo]
    [Serializable]
    [Persistent]
    public abstract class FrameTriggeringValue : TriggeringValue, IChildSortableEntity, IAffectsSystemSignals
    {
        /// <summary>Child sorting through the ordered child lists (see ChildSorting).</summary>
        public bool AreChildsSortable(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSortable(this, type); }
        public bool AreChildsSorted(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSorted(this, type); }
        public void SetChildsSorted(System.Type type, bool value) { global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.SetChildsSorted(this, type, value); }

        #region Fields
        [OwnedEntities]
        private ObjectReference frame;
        [OwnedEntities]
        private ObjectReferenceList<ObjectReference> framePorts;
        #endregion Fields

        #region Properties
        /// <summary> Gets or sets a frame that is the target of the owner FrameTriggering. </summary>
        [Category("Debug")]
        [FieldAlias("frame")]
        [PropertyChangedEvent]
        [UncheckedGetter]
        public FrameValue Frame
        {
            get
            {
                return GetFrame();
            }
            set
            {
                ElementCheckResult checkResult = TrySetFrame(value);
                // Turns a failed check into an exception, so the setter throws where TrySetFrame
                // would only report.
                EvaluateResultForException(checkResult);
            }
        }

        #region P1: Implementation of property: Frame
        private FrameValue GetFrame()
        {
            // Returns null both when no reference exists and when its target cannot be read, so
            // callers cannot tell the two apart.
            if (this.frame == null || this.frame.CheckGetTarget() == false ) { return null; }
            return (FrameValue)this.frame.Target;
        }
        private void SetFrame(FrameValue value)
        {
            // Reference equality against the current target, so setting the same frame again does
            // nothing and raises no change.
            if (value != Frame)
            {
                if (Frame != null)
                {
                    // The old frame forgets this triggering without deleting it, so the frame side
                    // is cleared before this side is repointed.
                    Frame.RemoveFrameTriggeringWithoutDeletion(this);
                }
                // The reference is stored one-way here; the back link on the frame is maintained
                // by the explicit AddFrameTriggering call below.
                bool isTwoWayRelation = false;
                SetORProperty(this.frame, newOR =>
                {
                    this.frame = newOR;
                }, value, isTwoWayRelation, this, "Frame", SynchronizationRelevanceKind.NotRelevant);
                // The back link is added only if the frame does not already hold one, which stops
                // the two sides from calling each other endlessly; temporary entities never
                // register on the frame.
                if (value != null && value.FrameTriggerings.GetReferenceForTarget(this) == null && !CreateTempEntity)
                {
                    value.AddFrameTriggering(this);
                }
            }
        }
        /// <summary> Checks if Frame can be set to a new value. </summary>
        /// <param name="value">The new value to set.</param>
        /// <returns> A check result <see cref="ElementCheckResult"/> containing the information about the check result. </returns>
        public ElementCheckResult CheckSetFrame(FrameValue value)
        {
            ElementCheckResult result = CheckIsWriteable();
            // A null frame fails this check, so TrySetFrame cannot clear the frame; the value null
            // is only reached through SetFrame.
            if (result) { result = result & ElementCheckResultHelper.IsPropertyNull(value, "Frame"); }
            if (result) { result = result & value.CheckIsWriteable(); }
            return result;
        }
        /// <summary> Trys to set Frame to a new value. </summary>
        /// <param name="value">The new value to set.</param>
        /// <returns> A check result <see cref="ElementCheckResult"/> containing the information about the check result. </returns>
        public ElementCheckResult TrySetFrame(FrameValue value)
        {
            ElementCheckResult result = CheckSetFrame(value);
            // SetFrame runs only when every check passed; a failed result is returned untouched
            // with no change made.
            if (result) { SetFrame(value); }

            return result;
        }
        #endregion P1: Implementation of property: Frame

        /// <summary> Gets a list of references to a list of frame ports that are the target of the owner FrameTriggering reference. </summary>
        [UncheckedGetter]
         [Category("Debug")]
        public ObjectReferenceList<ObjectReference> FramePorts
        {
            get
            {
                return this.framePorts;
            }
        }

        #region P2: Generated wrapper methods for FramePort list property: FramePorts
        #region P2-T1: CheckAdd Methods for FramePort list property: FramePorts
        /// <summary> Checks if FramePorts can be added with the new item. Can be used to check if the add() method would throw an exception</summary>
        /// <exception cref="ArgumentNullException">If item is null.</exception>
        /// <param name="item"> Property FramePorts should be set to item with this call. </param>
        /// <returns>  A check result <see cref="ElementCheckResult"/> containing the information about the check result. </returns>
        public ElementCheckResult CheckAddFramePort(FramePortValue item)
        {
            // Null throws here rather than returning a failed result, unlike the other checks.
            DoAssert.IfArgumentNull(item, "item");
            ElementCheckResult result = CheckIsWriteable();
            if (result) { result = result & item.CheckIsWriteable(); }
            // Rejects a port that is already in the list, so each port appears at most once.
            if (result) { result = result & ElementCheckResultHelper.IsElementAlreadyInORList(FramePorts, item); }
            // Also requires the port and this triggering to be compatible for communication.
            if (result) { result = result & CommunicationHelper.IsPortAndTriggeringCompatible(item, this);}
            return result;
        }
        #endregion P2-T1: CheckAdd Methods for FramePort list property: FramePorts
        #region P2-T2: TryAdd Methods for FramePort list property: FramePorts
        /// <summary> Try to add a new item to FramePorts. </summary>
        /// <param name="item"> Property FramePorts should be set to item with this call. </param>
        /// <returns>  A check result <see cref="ElementCheckResult"/> containing the information about the check result. </returns>
        public ElementCheckResult TryAddFramePort(FramePortValue item)
        {
            int index;
            return TryAddFramePort(item, out index);
        }
        /// <summary> Try to add a new item to FramePorts. </summary>
        /// <param name="item"> Property FramePorts should be set to item with this call. </param>
        /// <param name="index"> Index to which the item was added. </param>
        /// <returns>  A check result <see cref="ElementCheckResult"/> containing the information about the check result. </returns>
        public ElementCheckResult TryAddFramePort(FramePortValue item, out int index)
        {
            ElementCheckResult result = CheckAddFramePort(item);
            if (result)
            {
                ObjectReference or;
                index = FramePorts.InternalAdd(item, out or);
                EntityListChangedEventArgs e = EntityListChangedEventArgs.AddItem(FramePorts, index, or);
                // The change notification is raised before the port's back link is added, so
                // listeners see the list change first.
                UpdateAfterORListChange(null, or, FramePorts, e);
                
            		// Adds this triggering to the port only when the port does not already point
            		// back, keeping both directions in sync without recursion.
            		if (!(item.FrameTriggerings.GetReferenceForTarget(this) != null))
            		{
            			item.AddFrameTriggering(this);
            		}
            	
                return result;
            }
            // On failure index is -1 and the list is unchanged.
            index = -1;
            return result;
        }
        #endregion P2-T2: TryAdd Methods for FramePort list property: FramePorts
        #region P2-T3: Insert/RemoveMandatory Methods for FramePort list property: FramePorts
        /// <summary> Adds a new item to property FramePorts. </summary>
        /// <param name="item"> Property FramePorts should be set to item with this call. </param>
        /// <returns>  Index to which item was appended. </returns>
        public int AddFramePort(FramePortValue item)
        {
            int index;
            ElementCheckResult result = TryAddFramePort(item, out index);
            // Throws on failure; on success returns the position the port was appended at.
            if (!result) { EvaluateResultForException(result); }
           
            return index;
        }
        /// <summary> Inserts a new item to property FramePorts. </summary>
        /// <param name="index"> The target index. </param>
        /// <param name="item"> Property FramePorts should be set to item with this call. </param>
        public void InsertFramePort(int index, FramePortValue item)
        {
            // Unlike AddFramePort this insert is silent on a failed check; like it, it adds the
            // back link on the port.
            if (CheckAddFramePort(item))
            {
                ObjectReference ornew = null;
                FramePorts.InternalInsert(index, item, out ornew);
                EntityListChangedEventArgs e = EntityListChangedEventArgs.InsertItem(FramePorts, index, ornew);
                UpdateAfterORListChange(null, ornew, FramePorts, e);
                if (item.FrameTriggerings.GetReferenceForTarget(this) == null)
                {
                    item.AddFrameTriggering(this);
                }
            }
        }
        #endregion P2-T3: Insert/RemoveMandatory Methods for FramePort list property: FramePorts
        #region P2-T4: CheckRemove Methods for FramePort list property: FramePorts
        /// <summary> Checks if FramePorts can be removed from property FramePorts. </summary>
        /// <param name="item"> The instance with which to call RemoveFramePorts </param>
        /// <returns>  A check result <see cref="ElementCheckResult"/> containing the information about the check result. </returns>
        public ElementCheckResult CheckRemoveFramePort(FramePortValue item)
        {
            ElementCheckResult result = CheckIsWriteable();
            // A null item skips only the port's own write check; removal of null then finds
            // nothing in the list.
            if (item != null)
            {
                if (result) { result = result & item.CheckIsWriteable(); }
            }
            return result;
        }
        #endregion P2-T4: CheckRemove Methods for FramePort list property: FramePorts
        #region P2-T4: TryRemove Methods for FramePort list property: FramePorts
        /// <summary> Tries to remove item from property FramePorts. </summary>
        /// <param name="item"> The instance with which to call RemoveFramePorts </param>
        /// <returns>  A check result <see cref="ElementCheckResult"/> containing the information about the check result. </returns>
        public ElementCheckResult TryRemoveFramePort(FramePortValue item)
        {
            ElementCheckResult result = CheckRemoveFramePort(item);
            ObjectReference or;
            // The notification and cleanup run only when the port was really in the list;
            // otherwise the result is still returned as passed.
            if (result && FramePorts.InternalRemove(item, out or))
            {
                // Index -1 because InternalRemove does not report where the entry was.
                EntityListChangedEventArgs e = EntityListChangedEventArgs.RemoveItem(FramePorts, -1, or);
                UpdateAfterORListChange(item, or, FramePorts, e);
                // The owned reference object is deleted after listeners have been told, since they
                // receive it in the event.
                or.Delete();
                // Drops the port's back link only if it still exists, mirroring the add path.
                if (item.FrameTriggerings.GetReferenceForTarget(this) != null)
                {
                   item.RemoveFrameTriggering(this);
                }
            }
            return result;
        }
        #endregion P2-T4: TryRemove Methods for FramePort list property: FramePorts
        #region P2-T4: Remove Methods for FramePort list property: FramePorts
        /// <summary> Removes item from property FramePorts. </summary>
        /// <param name="item"> The instance that should be removed from property FramePorts . </param>
        /// <returns> True if item could be removed. False otherwise. </returns>
        public bool RemoveFramePort(FramePortValue item)
        {
            ElementCheckResult result = TryRemoveFramePort(item);
            if (!result) { EvaluateResultForException(result); }
            return result;
        }
        #endregion P2-T4: Remove Methods for FramePort list property: FramePorts
        #region P2-T5: Move Methods for FramePort list property: FramePorts
        /// <summary> Moves the item from one position to another on the property FramePorts list.</summary>
        /// <param name="from"> The index of item to move. </param>
        /// <param name="to"> The new index of move item. </param>
        /// <returns> True if the item was found and moved. False otherwise. </returns>
        public bool MoveFramePort(int from, int to)
        {
            // Moving to the same index is reported as false, as is an index the list rejects.
            if (from != to)
            {
                if (FramePorts.InternalMove(from, to))
                {
                    // Reads the moved entry from its new position after the move has taken place.
                    ObjectReference or = FramePorts[to];
                    EntityListChangedEventArgs e = EntityListChangedEventArgs.ItemMovedInside(FramePorts, from, to, or);
                    UpdateAfterORListChange(null, null, FramePorts, e);
                            
                    return true;
                }
            }
            return false;
        }
        #endregion P2-T5: Move Methods for FramePort list property: FramePorts
        #region P2-T6: MoveTo Methods for FramePort list property: FramePorts
        /// <summary> Moves the specified item to the property FramePorts list of and another EntityList e.g. when grouping. </summary>
        /// <param name="item"> The item to move.</param>
        /// <param name="destinationList"> The destinationlist.</param>
        /// <param name="newIndex"> The new index in the destination list. -1 if it does'nt matter.</param>
        /// <returns> True if the item given as a parameter was found and could be moved. False otherwise. </returns>
        public bool MoveFramePortTo(FramePortValue item, IList destinationList, int newIndex)
        {
            if (CheckMoveFramePortTo(item, destinationList, newIndex))
            {
                ObjectReference or;
                // The port leaves this list before it is inserted into the destination; the old
                // reference is deleted only after the move event.
                bool removed = FramePorts.InternalRemove(item, out or);
                if (removed)
                {
                    ((IInternalEntityList)destinationList).EntityListOwner.Insert(destinationList, newIndex, item);
                    EntityListChangedEventArgs e = EntityListChangedEventArgs.ItemMovedExtern(FramePorts, -1, (IReadOnlyBaseEntityList)destinationList, newIndex, or);
                    UpdateAfterORListChange(null, null, FramePorts, e);
                    or.Delete();
                }
                return removed;
            }
            return false;
        }
        /// <summary> Checks if the specified item can be moved to the destination list.</summary>
        /// <param name="item"> The item to move.</param>
        /// <param name="destinationList"> The destination list.</param>
        /// <param name="newIndex"> The new index in the destination list. -1 if it doesn't matter.</param>
        /// <returns> Element check result with the outcome of the check. </returns>
        public ElementCheckResult CheckMoveFramePortTo(FramePortValue item, IList destinationList, int newIndex)
        {
            // Only entity lists can receive the port; any other list yields a failed result
            // carrying a cannot-move message and exception.
            return (destinationList is IEntityList)
                        ? ((IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item)
                        :
                            new ElementCheckResult
                            (
                                delegate
                                {
                                    return new CannotMoveElementToDestinationlistMessage();
                                },
                                delegate
                                {
                                    return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage());
                                }
                            );
        }
        #endregion P2-T6: MoveTo Methods for FramePort list property: FramePorts
        #region P2-T7: Clear Methods for FramePort list property: FramePorts
        /// <summary> Clears all the items from the given property of the owner element(FramePorts). </summary>
        public void ClearFramePorts()
        {
            // Copies the references first because InternalClear empties the list, and the copies
            // are needed for the event and for deletion.
            List<ObjectReference> removedOrs = new List<ObjectReference>(FramePorts);
            FramePorts.InternalClear();
            EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(FramePorts, removedOrs);
            UpdateAfterORListChange(null, null, FramePorts, args);
            // Deletes the reference objects only; port back links are not touched here.
            DeleteChildren(removedOrs);
    
        }
        #endregion P2-T7: Clear Methods for FramePort list property: FramePorts
        #region P2-T8: Generic Methods for FramePort list property: FramePorts
        #region P2-T8-T1: AddWithoutTests Methods for FramePort list property:
        /// <summary> Adds newObject to list with no tests. Internal use only.
        ///
        /// NOTE:
        ///
        /// This method is intended to be used only by the internal mechanism. There must be no use for application code.
        ///
        /// </summary>
        internal override void AddWithoutTests(IList list, object newObject)
        {
            // Matches either the reference list or its live-targets view, since callers may pass
            // either one.
            if (list == this.framePorts || list == this.framePorts.AliveTargets)
            {
                // No checks and no back link; newObject must already be an ObjectReference, not a
                // port.
                int index = this.framePorts.InternalAdd((ObjectReference)newObject);
                EntityListChangedEventArgs e = EntityListChangedEventArgs.AddItem(FramePorts, index, newObject);
                UpdateAfterListChange<ObjectReference>(null, (ObjectReference)newObject, this.framePorts, e);
            }
            else
            {
                base.AddWithoutTests(list, newObject);
            }
        }
        #endregion P2-T8-T1: AddWithoutTests Methods for FramePort list property:
        #region P2-T8-T2: Add Methods for FramePort list property:
        /// <summary> Generic method to add the item 'newObject' to property list 'list'.</summary>
        /// <param name="list"> The property list to add the item to. </param>
        /// <param name="newObject"> The item 'newObject' to add. </param>
        internal override int Add(IList list, object newObject)
        {
            if (list == this.framePorts || list == this.framePorts.AliveTargets)
            {
                // Goes through AddFramePort, so a failed check throws.
                return AddFramePort((FramePortValue)newObject);
            }

            #region P2-T8-T2-T1: This must never happen
            return base.Add(list, newObject);
            #endregion P2-T8-T2-T1: This must never happen
        }
        #endregion P2-T8-T2: Add Methods for FramePort list property:
        #region P2-T8-T3: Insert Methods for FramePort list property:
        /// <summary> Generic method to insert the item 'newObject' to property list 'list'.</summary>
        /// <param name="list"> The property list to add the item to. </param>
        /// <param name="newObject"> The item 'newObject' to add. </param>
        /// <param name="index"> The index at which the item shall be added. </param>
        internal override void Insert(IList list, int index, object newObject)
        {
            if (list == this.framePorts || list == this.framePorts.AliveTargets)
            {
                InsertFramePort(index, (FramePortValue)newObject);
            }
            else
            {
                #region P2-T8-T3-T1: This must never happen
                base.Insert(list, index, newObject);
                #endregion P2-T8-T3-T1: This must never happen
            }
        }
        #endregion P2-T8-T3: Insert Methods for FramePort list property:
        #region P2-T8-T4: CheckAdd Methods for FramePort list property:
        /// <summary> Generic method to check the possibility to add the item 'newObject' to property list 'list'.</summary>
        /// <exception cref="ArgumentNullException"> Thrown when the new object is null. </exception>
        /// <param name="list"> The property list. </param>
        /// <param name="newObject"> The item 'newObject' to be checked. </param>
        /// <returns> Element check result with the outcome of the check. </returns>
        internal override ElementCheckResult CheckAdd(IList list, object newObject)
        {
            if (list == this.framePorts || list == this.framePorts.AliveTargets)
            {
                return CheckAddFramePort((FramePortValue)newObject);
            }

            #region P2-T8-T4-T1: This must never happen
            return base.CheckAdd(list, newObject);
            #endregion P2-T8-T4-T1: This must never happen
        }
        #endregion P2-T8-T4: CheckAdd Methods for FramePort list property:
        #region P2-T8-T5: Remove Methods for FramePort list property:
        /// <summary> Generic method to remove the item 'oldObject' from the property list 'list'.</summary>
        /// <param name="list"> The property list which contains the item to be removed. </param>
        /// <param name="oldObject"> The item 'oldObject' to be removed. </param>
        internal override bool Remove(IList list, object oldObject)
        {
            if (list == this.framePorts || list == this.framePorts.AliveTargets)
            {
                return RemoveFramePort((FramePortValue)oldObject);
            }

            #region P2-T8-T5-T1: This must never happen
            return base.Remove(list, oldObject);
            #endregion P2-T8-T5-T1: This must never happen
        }
        #endregion P2-T8-T5: Remove Methods for FramePort list property:
        #region P2-T8-T6: CheckRemove Methods for FramePort list property:
        /// <summary> Generic method to check the possibility to remove the item 'oldObject' from the property list 'list'. </summary>
        /// <param name="list"> The property list. </param>
        /// <param name="oldObject"> The item 'oldObject' to be removed. </param>
        /// <returns> Element check result with the outcome of the check. </returns>
        internal override ElementCheckResult CheckRemove(IList list, object oldObject)
        {
            if (list == this.framePorts || list == this.framePorts.AliveTargets)
            {
                return CheckRemoveFramePort((FramePortValue)oldObject);
            }

            #region P2-T8-T6-T1: This must never happen
            return base.CheckRemove(list, oldObject);
            #endregion P2-T8-T6-T1: This must never happen
        }
        #endregion P2-T8-T6: CheckRemove Methods for FramePort list property:
        #region P2-T8-T7: Move Methods for FramePort list property:
        /// <summary> Generic method to move the item from the index 'from' to the index 'to' in the property list 'list'.</summary>
        /// <param name="list"> The property list. </param>
        /// <param name="from"> The old index. </param>
        /// <param name="to"> The new index. </param>
        /// <returns> <c>true</c> if item could moved. <c>false</c> otherwise. </returns>
        internal override bool Move(IList list, int from, int to)
        {
            if (list == this.framePorts || list == this.framePorts.AliveTargets)
            {
                return MoveFramePort(from, to);
            }

            #region P2-T8-T7-T1: This must never happen
            return base.Move(list, from, to);
            #endregion P2-T8-T7-T1: This must never happen
        }
        #endregion P2-T8-T7: Move Methods for FramePort list property:
        #region P2-T8-T8: MoveTo Methods for FramePort list property:
        /// <summary>Moves the item 'entity'  from the property list 'sourceList' to the position 'newIndex' in property list 'destinationList'.</summary>
        /// <param name="sourceList"> The source property list. </param>
        /// <param name="entity"> The item 'item' to be moved. </param>
        /// <param name="destinationList"> The destination property list. </param>
        /// <param name="newIndex"> The new position of item. </param>
        /// <returns> <c>true</c> if item could moved. <c>false</c> otherwise. </returns>
        internal override bool MoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
            if (sourceList == this.framePorts || sourceList == this.framePorts.AliveTargets)
            {
                return MoveFramePortTo((FramePortValue)entity, destinationList, newIndex);
            }

            #region P2-T8-T8-T1: This must never happen
            return base.MoveTo(sourceList, entity, destinationList, newIndex);
            #endregion P2-T8-T8-T1: This must never happen
        }
        #endregion P2-T8-T8: MoveTo Methods for FramePort list property:
        #region P2-T8-T9: CheckMoveTo Methods for FramePort list property:
        /// <summary> Generic method to check the possibility to move the item 'item' from the property list 'list' to the position 'destAt' in the property list 'destList'.</summary>
        /// <param name="sourceList"> The source property list. </param>
        /// <param name="entity"> The item 'entity' to be check. </param>
        /// <param name="destinationList"> The destination property list. </param>
        /// <param name="newIndex"> The new position of item. </param>
        /// <returns><c>true</c> if move is possible. <c>false</c> otherwise. </returns>
        internal override ElementCheckResult CheckMoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
            if (sourceList == this.framePorts || sourceList == this.framePorts.AliveTargets)
            {
                return CheckMoveFramePortTo((FramePortValue)entity, destinationList, newIndex);
            }

            #region P2-T8-T9-T1: This must never happen
            return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
            #endregion P2-T8-T9-T1: This must never happen
        }
        #endregion P2-T8-T9: CheckMoveTo Methods for FramePort list property:
        #region P2-T8-T10: Sort Methods for FramePort list property:
        /// <summary> Generic method to sort the property list 'list'.</summary>
        /// <param name="list"> The property list to be sorted. </param>
        internal override void Sort(IList list)
        {
            if (list == this.framePorts || list == this.framePorts.AliveTargets)
            {
                this.framePorts.InternalSort();
                EntityListChangedEventArgs e = EntityListChangedEventArgs.Reorganized(FramePorts);
                UpdateAfterListChange<ObjectReference>(null, null, FramePorts, e);
            }
            else
            {
                #region P2-T8-T10-T1: This must never happen
                base.Sort(list);
                #endregion P2-T8-T10-T1: This must never happen
            }
        }
        #endregion P2-T8-T10: Sort Methods for FramePort list property:
        #region P2-T8-T11: Clear Methods for FramePort list property:
        /// <summary> Clears the property list 'list'.</summary>
        /// <param name="list"> The property list to be cleared. </param>
        internal override void Clear(IList list)
        {
            if (list == this.framePorts || list == this.framePorts.AliveTargets)
            {
                ClearFramePorts();
            }
            else
            {
                #region P2-T8-T11-T1: This must never happen
                base.Clear(list);
                #endregion P2-T8-T11-T1: This must never happen
            }
        }
        #endregion P2-T8-T11: Clear Methods for FramePort list property:
        #endregion P2-T8: Generic Methods for FramePort list property: FramePorts
        #endregion P2: Generated wrapper methods for FramePort list property: FramePorts
        #endregion Properties

        #region Constructors
        /// <summary> Initializes a new instance of <see cref="FrameTriggeringValue"/>
        ///
        /// For ORM purposes only.
        ///
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected FrameTriggeringValue()
        {
        }
        /// <summary> Initializes a new instance of the <see cref="FrameTriggeringValue"/> class.</summary>
        /// <param name="name">Name of the entity. The name can be null.</param>
        /// <param name="owner">The owner of the entity</param>
        public FrameTriggeringValue(string name, PhysicalChannelValue owner)
            : base(name, owner)
        {
            InitializeByConstructor();
        }
        /// <summary> Initializes a new instance of the <see cref="FrameTriggeringValue"/> class.</summary>
        /// <param name="owner">The owner of the entity</param>
        public FrameTriggeringValue(PhysicalChannelValue owner)
            : this(DefaultName(owner, null), owner)
        {
        }

        /// <summary> Copy constructor. Constructs a deep copy of source.</summary>
        /// <param name="source">The source entity for the copy operation.</param>
        /// <param name="copyProtocol">A copy protocol that shall be used during the copy. Can be null. If null then all values that don't belong
        /// to the entity will be cleared.
        /// </param>
        protected FrameTriggeringValue(FrameTriggeringValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // Copies the frame reference through the protocol so the copy refers to mapped targets
            // where the protocol has them.
            if (source.frame != null) { frame = source.frame.DeepCopy(copyProtocol) as ObjectReference; }
            else { frame = null;}
            framePorts = source.framePorts.DeepCopy(copyProtocol) as ObjectReferenceList<ObjectReference>;
            // The copied references still name the source as owner until these calls repoint them
            // to this instance.
            UpdateOwnerAfterCopy(this.frame);
            framePorts.UpdateEntityListOwnerAfterCopy(this);
        }

        private static string DefaultName(PhysicalChannelValue owner, string proposalName)
        {
            // Builds a name unique in the owner's namespace from the triggering prefix; null
            // proposal lets the helper choose.
            return Namespace.CreateNewDefaultName(owner, CommunicationResources.FrameTriggeringValuePrefix, proposalName);
        }
        #endregion Constructors

        #region Methods
        private void Initialize()
       	{
            // The port list must exist before any add; the ORM constructor does not create it.
            framePorts = new ObjectReferenceList<ObjectReference>(this);
        }

        private void InitializeByConstructor()
        {
            this.Initialize();
        }

        #region P1: FrameTriggeringValue.DeletePropertyChild(BaseElement child)
        /// <summary>Deletes a property child from this instance.</summary>
        /// <param name="child">The child that should be removed from the property.</param>
        /// <returns>A <see cref="System.Boolean"/> value.</returns>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            // Only clears the field when the frame reference itself is the deleted child;
            // everything else is left to the base class.
            if (child == this.frame)
            {
                this.frame = null;
                return true;
            }
            return base.DeletePropertyChild(child);
        }
        #endregion P1: DeletePropertyChild(BaseElement child)

        /// <summary> Clears the frame ports if the owning system was not copied as well. </summary>
        /// <param name="protocol">The copy protocol of the deep copy.</param>
        internal override void CheckAfterDeepCopy(ICopyProtocol protocol)
        {
            base.CheckAfterDeepCopy(protocol);
            // Ports are dropped only when a copy protocol is given and it did not copy the owning
            // system too; with a null protocol or no owner system the ports are kept.
            if (OwnerSystemValue != null && protocol != null && !((DeepCopyProtocol)protocol).ContainsValue(OwnerSystemValue))
            {
                ClearFramePorts();
            }
        }

        /// <summary> Removes references that are not valid at the paste location. </summary>
        public override void CheckAfterPaste()
        {
            base.CheckAfterPaste();
            // A triggering whose frame sits under a different system than the triggering itself is
            // deleted, and nothing after this runs on the deleted instance.
            if (!ElementCheckResultHelper.AreFirstOwnersOfTypeIdentically<SystemValue>(this, Frame))
            {
                Delete();
                return;
            }
            // Only the first port is tested against the topology; once that fails all ports are
            // cleared and the channel check below is skipped.
            if (this.framePorts.AliveTargets.Count > 0)
            {
                if (!ElementCheckResultHelper.AreFirstOwnersOfTypeIdentically<TopologyValue>(this, this.framePorts.AliveTargets[0]))
                {
                    ClearFramePorts();
                    return;
                }
                PhysicalChannelValue channel = Owner as PhysicalChannelValue;
                // Walks backwards because RemoveFramePort shrinks AliveTargets; a forward index
                // would skip the entry that slides into the removed slot.
                for (int i = this.framePorts.AliveTargets.Count - 1; i >= 0; i--)
                {
                    FramePortValue framePort = this.framePorts.AliveTargets[i] as FramePortValue;
                    // Expects each port to sit two levels below an ECU instance; the port is kept
                    // only if one of that ECU's connectors points at this triggering's channel.
                    EcuInstanceValue ecuInstance = framePort.Owner.Owner as EcuInstanceValue;
                    bool isConnected = false;
                    foreach (CommunicationConnectorValue connector in ecuInstance.Connectors)
                    {
                        if (connector.Channel == channel)
                        {
                            isConnected = true;
                            break;
                        }
                    }
                    if (!isConnected)
                    {
                        RemoveFramePort(framePort);
                    }
                }
            }
        }

        /// <summary> Detaches this instance from its frame and frame ports before a deep update. </summary>
        protected internal override void DeepUpdatedPreProcessing()
        {
            base.DeepUpdatedPreProcessing();
            // Both link directions are broken before the deep update and restored afterwards, so
            // the update does not see stale back links.
            if (Frame != null)
            {
                Frame.RemoveFrameTriggeringWithoutDeletion(this);
            }
            // Iterates over a snapshot, because removing the back link may change the live-targets
            // view.
            foreach (IBaseElement framePort in FramePorts.AliveTargets.ToArray())
            {
                ((FramePortValue)framePort).RemoveFrameTriggeringWithoutDeletion(this);
            }
        }

        /// <summary> Reattaches this instance to its frame and frame ports after a deep update. </summary>
        protected internal override void DeepUpdatedPostProcessing()
        {
            base.DeepUpdatedPostProcessing();
            if (Frame != null)
            {
                // Uses the Try variant so a failed re-add does not throw during post-processing.
                Frame.TryAddFrameTriggering(this);
            }
            foreach (FramePortValue framePort in FramePorts.AliveTargets)
            {
                // Skips ports that already point back, avoiding duplicate links.
                if (!framePort.FrameTriggerings.AliveTargets.Contains(this))
                {
                    framePort.TryAddFrameTriggering(this);
                }
            }
        }

        #region FrameTriggering.SortChilds()
        /// <summary> Sorts all child collections of the FrameTriggering instance.</summary>
        public void SortChilds()
        {
            this.Sort(this.framePorts);
        }
        #endregion FrameTriggering.SortChilds()
 
 
        /// <summary> Gets an instance of <see cref="Pathname"/> that describes the path to this instance.</summary>
        [Category("Debug")]
        public override Pathname VisibleQualifiedName
        {
            get
            {
                // Without a readable name the path is empty; with a name but no namespace it is
                // the bare name.
                if (CheckGetName())
                {
                    if (CheckGetNamespace() && (Namespace != null))
                    {
                        // The path places the triggering under a frame triggerings folder of its
                        // namespace, for example namespace path, then that folder, then the name.
                        return Namespace.VisibleQualifiedName.AppendPathSegment(TopologyResources.FrameTriggeringsFolderName).AppendPathSegment(Name);
                    }
                    else
                    {
                        return new Pathname(Name);
                    }
                }
                return new Pathname();
            }
        }

        #endregion Methods
    }
}
