using System;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;

using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;

using torneTec.SystemDesk.Entities.Communication.Exceptions;
using torneTec.SystemDesk.Entities.Communication.Messages;

namespace torneTec.SystemDesk.Entities.Communication
{
    ///<summary>
    /// This entity describes a LIN sporadic frame.
    ///</summary>
    [Serializable]
    [Telerik.OpenAccess.Persistent]
    [DomainClassInfoAttribute]
    [ContextIDAttribute(101, 0x334, 17)]
    [StandardIcon(typeof(torneTec.SystemDesk.Entities.Properties.CommunicationProperties.CommunicationResources), "_033620_16")]
    [IsSearchableAttribute]
    [ElementTypeName("LIN Sporadic Frame")]

    public sealed class LinSporadicFrameValue : LinFrameValue
    {
        #region coding of protoype classes - never change the folowing content manually
        #region CTORs

        /// <summary>Only for ORM purposes</summary>
        [Obsolete("Only for ORM purposes", true)]
        private LinSporadicFrameValue(): 
            base()
        {
        }

        /// <summary>The CTOR of the entity type <see cref="LinSporadicFrameValue"/>. </summary>
        /// <param name="name">The default name of the new entity.</param>
        /// <param name="owner">The parent of the new entity.</param>
        public LinSporadicFrameValue(string name, CommunicationFolderValue owner):
            base(name, owner)
        {
            InitializeByConstructor();
        }

        /// <summary>The CTOR of the entity type <see cref="LinSporadicFrameValue"/>. </summary>
        /// <param name="owner">The parent of the new entity.</param>
        public LinSporadicFrameValue(CommunicationFolderValue owner):
            this(DefaultName(owner, null), owner)
        {
        }

        /// <summary>The copy CTOR that performs the copy operation.</summary>
        /// <param name="source">the source instance.</param>
        /// <param name="copyProtocol">Controls the deep copy process.</param>
        private LinSporadicFrameValue(LinSporadicFrameValue source, ICopyProtocol copyProtocol):
            base(source, copyProtocol)
        {
            // Deep-copies the reference list through the same copy protocol, so references that
            // point at elements also being copied can resolve to their copies; the cast yields
            // null if the copy is not an ObjectReferenceList<ObjectReference>.
            substitutedFrames = source.SubstitutedFrames.DeepCopy(copyProtocol) as ObjectReferenceList<ObjectReference>;

            // The copied list still names the source as its owner until this runs, so later list
            // changes would notify the wrong entity without it.
            SubstitutedFrames.UpdateEntityListOwnerAfterCopy(this);
        }
        #endregion
        #region default names

        /// <summary>
        /// Returns the proposed element name.
        /// </summary>
        /// <param name="owner">The owner of the potential new element.</param>
        /// <param name="proposalName">The proposal name (optional)</param>
        /// <returns>The unique element name.</returns>
        private static string DefaultName(CommunicationFolderValue owner, string proposalName)
        {
            // The name is made unique within the owner, using the sporadic frame prefix and an
            // optional proposal.
            return Namespace.CreateNewDefaultName(owner, Properties.CommunicationProperties.CommunicationResources.LinSporadicFrameValuePrefix, proposalName);
        }
        #endregion
        #region initialization of entities

        /// <summary>
        /// This function is used to implement special initialization logic in a non-ctor scenario.
        /// </summary>
        private void Initialize()
        {
            // Every instance made through a public constructor starts with an empty list owned by
            // this entity; the ORM constructor leaves it unset.
            substitutedFrames = new ObjectReferenceList<ObjectReference>(this);
        }

        /// <summary>
        /// This function is used to implement special initialization logic in a ctor scenario.
        /// </summary>
        private void InitializeByConstructor()
        {
            Initialize();
        }
        #endregion

        #endregion

        #region LIN Sporadic Frame properties - navigation access

        /// <summary>
        /// Calling <B>CheckAddPduToFrameMapping</B> will return a <see cref="Core.ElementCheckResult"/> that rejects every new target 
        /// of type <see cref="PduToFrameMappingValue"/>, as LIN sporadic frames cannot contain PDUs.
        /// </summary>
        /// <param name="item">The potential new target.</param>
        /// <returns>A result that indicates that the target cannot be added.</returns>
        public override ElementCheckResult CheckAddPduToFrameMapping(PduToFrameMappingValue item)
        {
            // again rejects because this element does not support PDUs
            return new ElementCheckResult(
                () => new LinSpecialFramesCannotContainPdusMessage(),
                () => new LinSpecialFramesCannotContainPdusException(new LinSpecialFramesCannotContainPdusMessage()));
        }

        #region Multi-Reference-Property: SubstitutedFrames
        #region SubstitutedFrames - proto properties

        [BaseElement.OwnedEntitiesAttribute]
        private ObjectReferenceList<ObjectReference> substitutedFrames;

        /// <summary>
        /// Gets the list of the list of related (navigatable) entities (peers) of type <see cref="ObjectReference"/>.
        /// The list contains no references to deleted entities. Use <see cref="EntityList{T}.AliveTargets"/> property to get those elements.
        /// </summary>
        /// <remarks>
        /// The getter of these proto properties is unchecked, i.e. you will get access to the proto property even if the corresponding model element
        /// is read-only.
        /// </remarks>
        [UncheckedGetterAttribute()]
        [CategoryAttribute("Debug")]
        public ObjectReferenceList<ObjectReference> SubstitutedFrames
        {
            get
            {
                return substitutedFrames;
            }
        }
        #endregion

        /// <summary>
        /// As <B>SubstitutedFrames</B>  is a <B>Multi-</B>Reference-Property, calling 
        /// <B>CheckAddFrame</B> will return a <see cref="Core.ElementCheckResult"/> that indicates whether a new target 
        /// of type <see cref="FrameValue"/> can be added to the <B>Frames</B> or not.
        /// </summary>
        /// <param name="item">The potential new target.</param>
        /// <returns>A result that indicates whether the target can be added or not.</returns>
        public ElementCheckResult CheckAddFrame(FrameValue item)
        {
            // A null item throws here, before the writeable check, so CheckAddFrame never returns
            // a result for null.
            DoAssert.IfArgumentNull(item, "item");

            ElementCheckResult returnResult = CheckIsWriteable();

            // The checks run in order and each later one is evaluated only while the result is
            // still positive, so the first failure is the one reported.
            if (returnResult)
                returnResult &= ElementCheckResultHelper.IsElementAlreadyInORList(this.SubstitutedFrames, item);

            if (returnResult)
            {
                // Event-triggered and sporadic frames are refused as substitutes; a duplicate is
                // rejected by the earlier list check before this type test runs.
                if ((item is LinEventTriggeredFrameValue) || (item is LinSporadicFrameValue))

                    // reject because LIN event-triggered or sporadic frames cannot be referenced from sporadic frames
                    returnResult &= new ElementCheckResult(
                        () => new LinFrameToReferenceInvalidMessage(),
                        () => new LinFrameToReferenceInvalidException(new LinFrameToReferenceInvalidMessage()));
            }
            return returnResult;
        }

        /// <summary>
        /// Adds the given <see cref="FrameValue" /> to the list <B>Frames</B> and
        /// triggers the necessary events concerning other related entities.
        /// </summary>
        /// <param name="item">The <see cref="FrameValue" /> to insert.</param>
        public int AddFrame(FrameValue item)
        {
            int index;
            // On failure TryAddFrame reports index -1 and EvaluateResultForException is expected
            // to throw; if it does not, -1 is returned.
            ElementCheckResult result = TryAddFrame(item, out index);
            if (!result)
                BaseElement.EvaluateResultForException(result);

            return index;
        }

        /// <summary>
        /// Adds the given <see cref="FrameValue" /> to the list <B>Frames</B> and
        /// triggers the necessary events concerning other related entities.
        /// </summary>
        /// <param name="item">The <see cref="FrameValue" /> to insert.</param>
        /// <returns>The result of the try operation.</returns>
        public ElementCheckResult TryAddFrame(FrameValue item)
        {
            int index;
            return TryAddFrame(item, out index);
        }

        /// <summary>
        /// Adds the given <see cref="FrameValue" /> to the list <B>Frames</B> and
        /// triggers the necessary events concerning other related entities.
        /// </summary>
        /// <param name="item">The <see cref="FrameValue" /> to insert.</param>
        /// <param name="index">The index of the inserted element or -1 if the element was not inserted.</param>
        /// <returns>The result of the try operation.</returns>
        public ElementCheckResult TryAddFrame(FrameValue item, out int index)
        {
            ElementCheckResult result = CheckAddFrame(item);
            if (result)
            {
                ObjectReference objectReference;
                // InternalAdd wraps the frame in a new ObjectReference, which is what the list and
                // the events carry instead of the frame itself.
                index = SubstitutedFrames.InternalAdd(item, out objectReference);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(SubstitutedFrames, index, objectReference);

                // Trigger events
                UpdateAfterORListChange(
                    null,
                    objectReference,
                    SubstitutedFrames,
                    eventArgs);
            }
            else
                index = -1;

            return result;
        }

        /// <summary>
        /// Inserts the given <see cref="FrameValue" /> to the list <B>Frames</B> on the specified index.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item to insert.</param>
        public void InsertFrame(int index, FrameValue item)
        {
            // Unlike TryAddFrame, a failed check is silently ignored here: nothing is inserted and
            // no exception is thrown.
            if (CheckAddFrame(item))
            {
                ObjectReference objectReference = null;
                SubstitutedFrames.InternalInsert(index, item, out objectReference);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.InsertItem(SubstitutedFrames, index, objectReference);

                // Trigger events
                UpdateAfterORListChange(
                    null,
                    objectReference,
                    SubstitutedFrames,
                    eventArgs);
            }
        }
        /// <summary>
        /// As <B>SubstitutedFrames</B>  is a <B>Multi-</B>Reference-Property, calling 
        /// <B>CheckRemoveFrame</B> will return a <see cref="Core.ElementCheckResult"/> that indicates whether a new target 
        /// of type <see cref="FrameValue"/> can be removed from the <B>Frames</B> or not.
        /// </summary>
        /// <param name="item">The potential target.</param>
        /// <returns>A result that indicates whether the target can be removed or not.</returns>
        public ElementCheckResult CheckRemoveFrame(FrameValue item)
        {
            // Only write access is checked; whether the item is in the list is not, so RemoveFrame
            // can report success for a frame that is not present.
            return CheckIsWriteable();
        }

        /// <summary>
        /// Removes the given <see cref="FrameValue" /> from the list <B>Frames</B> and
        /// triggers the necessary events concerning other related entities.
        /// </summary>
        /// <param name="item">The <see cref="FrameValue" /> to remove.</param>
        /// <returns><TRUE></TRUE> if item is successfully removed; otherwise, <FALSE></FALSE>. This method also returns false if item is not found in the original <see cref="ObjectReferenceList{ObjectReference}" />.</returns>
        public bool RemoveFrame(FrameValue item)
        {
            ElementCheckResult result = TryRemoveFrame(item);
            if (!result)
                BaseElement.EvaluateResultForException(result);

            // The result converts to bool implicitly, so a passing check counts as true even when
            // nothing was removed.
            return result;
        }

        /// <summary>
        /// Removes the given <see cref="FrameValue" /> from the list <B>Frames</B> and
        /// triggers the necessary events concerning other related entities.
        /// </summary>
        /// <param name="item">The <see cref="FrameValue" /> to remove.</param>
        /// <returns>The result of the try operation.</returns>
        public ElementCheckResult TryRemoveFrame(FrameValue item)
        {
            ElementCheckResult result = CheckRemoveFrame(item);
            ObjectReference objectReference;

            // Events fire and the reference is deleted only when the check passes and the item was
            // actually found; a passing check for an absent item still returns a positive result
            // with no change made.
            if ((result) && SubstitutedFrames.InternalRemove(item, out objectReference))
            {
                // The index is passed as -1 because InternalRemove does not report the position
                // the reference had.
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.RemoveItem(SubstitutedFrames, -1, objectReference);
                // Trigger events
                UpdateAfterORListChange(
                    item,
                    objectReference,
                    SubstitutedFrames,
                    eventArgs);
                // The reference entity is deleted only after the events have run, so handlers
                // still see a live reference object.
                objectReference.Delete();
            }
            return result;
        }

        /// <summary>
        /// Moves a element to a different index inside the list.
        /// </summary>
        /// <param name="from">The start index.</param>
        /// <param name="to">The stop index.</param>
        /// <returns><TRUE></TRUE> if the check was successful; otherwise, <FALSE></FALSE>. This method also returns false if no move operation is necessary.</returns>
        public bool MoveFrame( int from, int to)
        {
            // Moving to the same index returns false with no event; an invalid index pair is left
            // to InternalMove, and a false result from it also means no event.
            if ((from != to) && this.SubstitutedFrames.InternalMove(from, to))
            {
                // The item is read at the target index after the move, which is where the moved
                // element now sits; for example moving from 0 to 2 reports the element that was at
                // 0.
                ObjectReference toItem = this.SubstitutedFrames[to];

                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedInside(this.SubstitutedFrames, from, to, toItem);
                this.UpdateAfterORListChange(
                    null,
                    null,
                    this.SubstitutedFrames,
                    eventArgs);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Moves the given <see cref="FrameValue"/> from <B>Frames</B> to destinationList.
        /// </summary>
        /// <param name="item">The <see cref="FrameValue" /> to remove.</param>
        /// <param name="destinationList">The destinationList.</param>
        /// <param name="newIndex">The new index. (-1 means last).</param>
        /// <returns><TRUE></TRUE> if item is successfully removed; otherwise, <FALSE></FALSE>. This method also returns false if item is not found in the original <see cref="ObjectReferenceList{ObjectReference}" />.</returns>
        public bool MoveFrameTo(FrameValue item, IList destinationList, int newIndex)
        {
            if (CheckMoveFrameTo(item, destinationList, newIndex))
            {
                ObjectReference objectReference;

                // The source reference is removed first and the frame is inserted into the
                // destination only if that removal succeeded, so a frame not in this list is never
                // added elsewhere.
                bool result = SubstitutedFrames.InternalRemove(item, out objectReference);
                if (result)
                {
                    ((IEntityList)(IInternalEntityList)destinationList).EntityListOwner.Insert(destinationList, newIndex, item);
                    EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedExtern(this.SubstitutedFrames, -1, (IReadOnlyBaseEntityList)destinationList, newIndex, objectReference);
                    // Trigger events
                    UpdateAfterORListChange(
                        null,
                        null,
                        SubstitutedFrames,
                        eventArgs);
                    // As in TryRemoveFrame, the old reference is deleted after the events have
                    // been raised.
                    objectReference.Delete();
                }
                return result;
            }
            return false;
        }

        /// <summary>
        /// Checks whether the given <see cref="FrameValue"/> can be moved from <B>Frames</B> to destinationList.
        /// </summary>
        /// <param name="item">The <see cref="FrameValue" /> to move.</param>
        /// <param name="destinationList">The destinationList.</param>
        /// <param name="newIndex">The new index. (-1 means last).</param>
        /// <returns>A result that indicates whether the item can be moved or not.</returns>
        public ElementCheckResult CheckMoveFrameTo(FrameValue item, IList destinationList, int newIndex)
        {
            var destEntityList = destinationList as IEntityList;
            if (destEntityList != null)
            {
                // The decision is left to the destination's owner, so the destination's own add
                // rules apply; newIndex plays no part in the check.
                return destEntityList.EntityListOwner.CheckAdd(destinationList, item);
            }
            else
            {
                // A destination that is not an entity list has no owner to ask, so the move is
                // always refused.
                return new ElementCheckResult(
                        () => new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage(),
                        () => new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.CannotMoveElementToDestinationlistException(new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage()));
            }
        }

        /// <summary>
        /// Removes all objects from the list <B>Frames</B>.
        /// </summary>
        public void ClearSubstitutedFrames()
        {
            // The old references are captured before clearing because the event arguments and
            // DeleteChildren both need them after the list is empty.
            List<ObjectReference> oldItems = new List<ObjectReference>(this.SubstitutedFrames);
            this.SubstitutedFrames.InternalClear();

            EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Cleared(this.SubstitutedFrames, oldItems);

            // Trigger events
            UpdateAfterORListChange(
                null,
                null,
                this.SubstitutedFrames,
                eventArgs);

            // The references are owned entities, so clearing the list alone would leave them
            // orphaned; deleting them after the event keeps them readable for handlers.
            DeleteChildren(oldItems);
        }


        #endregion
        #endregion

        #region Generic Operations on navigation properties

        /// <summary>
        /// Adds a new object without performing any validation on this list. This function has been added for performance reasons when paste a large
        /// number of objects inside this list.
        /// </summary>
        /// <param name="list">The list where the <paramref name="newObject"/> should be inserted.</param>
        /// <param name="newObject">The <see cref="System.Object"/> to add to the original <see cref="System.Collections.IList" />.</param>
        internal override void AddWithoutTests(IList list, object newObject)
        {
            // Callers may pass either the list itself or its AliveTargets view; both are treated
            // as this list. This path skips CheckAddFrame, so duplicates and event-triggered or
            // sporadic frames are not rejected here.
            if ((list == this.SubstitutedFrames) || (list == this.SubstitutedFrames.AliveTargets))
            {
                EntityListChangedEventArgs eventArgs;
                // Unlike AddFrame, the new object must already be an ObjectReference, not a
                // FrameValue; any other type throws an InvalidCastException.
                int index = this.SubstitutedFrames.InternalAdd((ObjectReference)newObject);
                eventArgs = EntityListChangedEventArgs.AddItem(this.SubstitutedFrames, index, newObject);
                this.UpdateAfterListChange<ObjectReference>(
                    null,
                    (ObjectReference) newObject,
                    SubstitutedFrames,
                    eventArgs);
            }
            else
                base.AddWithoutTests(list, newObject);
        }

        /// <summary>
        /// Adds an item or a collection of items to the specified list. If the item is
        /// a collection, all its items are added to the list.
        /// </summary>
        /// <param name="list">The list where the <paramref name="newObject"/> should be inserted.</param>
        /// <param name="newObject">The item (or collection of items) to add.</param>
        /// <returns>The index of the added item.</returns>
        internal override int Add(IList list, object newObject)
        {
            if ((list == this.SubstitutedFrames) || (list == this.SubstitutedFrames.AliveTargets))
                return this.AddFrame((FrameValue)newObject);
            else
                return base.Add(list, newObject);
        }

        /// <summary>
        /// Inserts a new item into the specified list at the specified position.
        /// </summary>
        /// <param name="list">The list where the <paramref name="newObject"/> should be inserted.</param>
        /// <param name="index">The position inside the list.</param>
        /// <param name="newObject">The item to insert.</param>
        internal override void Insert(System.Collections.IList list, int index, object newObject)
        {
            if ((list == this.SubstitutedFrames) || (list == this.SubstitutedFrames.AliveTargets))
                InsertFrame(index, (FrameValue)newObject);
            else
                base.Insert(list, index, newObject);
        }

        /// <summary>
        /// Checks whether the specified object can be added to the specified list.
        /// </summary>
        /// <param name="list">The list where the <paramref name="newObject"/> should be inserted.</param>
        /// <param name="newObject">The item (or collection of items) to add.</param>
        /// <returns>The .ctor will return you the answer of the question whether the object 
        /// can be added to the list.</returns>
        internal override ElementCheckResult CheckAdd(System.Collections.IList list, object newObject)
        {
            if ((list == this.SubstitutedFrames) || (list == this.SubstitutedFrames.AliveTargets))
                return this.CheckAddFrame((FrameValue)newObject);
            else
                return base.CheckAdd(list, newObject);
        }

        /// <summary>
        /// Removes the specified object from the list.
        /// </summary>
        /// <param name="list">The list from where the <paramref name="oldObject"/> should be removed.</param>
        /// <param name="oldObject">The object that is to be removed from the list.</param>
        /// <returns><TRUE></TRUE> if the item was successfully removed;
        /// otherwise, <FALSE></FALSE>. This method also returns
        /// false if the item was not found in the original <see cref="System.Collections.IList" />.
        /// </returns>
        internal override bool Remove(IList list, object oldObject)
        {
            if ((list == this.SubstitutedFrames) || (list == this.SubstitutedFrames.AliveTargets))
                return this.RemoveFrame((FrameValue)oldObject);
            else
                return base.Remove(list, oldObject);
        }

        /// <summary>
        /// Checks whether the specified object can be removed from the specified list.
        /// </summary>
        /// <param name="list">The list from where the <paramref name="oldObject"/> should be removed.</param>
        /// <param name="oldObject">The object that is to be removed from the list.</param>
        /// <returns>The .ctor will return you the answer of the question whether the object 
        /// can be removed from the list.</returns>
        internal override ElementCheckResult CheckRemove(IList list, object oldObject)
        {
            if ((list == this.SubstitutedFrames) || (list == this.SubstitutedFrames.AliveTargets))
                return this.CheckRemoveFrame((FrameValue)oldObject);
            else
                return base.CheckRemove(list, oldObject);
        }

        /// <summary>
        /// Moves the specified item inside the list.
        /// </summary>
        /// <param name="list">The list.</param>
        /// <param name="from">The start position.</param>
        /// <param name="to">The target position.</param>
        /// <returns>Returns <TRUE></TRUE> if the item was moved;
        /// otherwise, <FALSE></FALSE>.</returns>
        internal override bool Move(IList list, int from, int to)
        {
            if ((list == this.SubstitutedFrames) || (list == this.SubstitutedFrames.AliveTargets))
                return this.MoveFrame(from, to);
            else
                return base.Move(list, from, to);
        }

        /// <summary>
        /// Moves an element to another list on a specific position.
        /// </summary>
        /// <param name="sourceList">The source list.</param>
        /// <param name="entity">The entity to move.</param>
        /// <param name="destinationList">The destination list.</param>
        /// <param name="newIndex">The destination position.</param>
        /// <returns>Returns <TRUE></TRUE> if the item was moved;
        /// otherwise, <FALSE></FALSE>.</returns>
        internal override bool MoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
            if ((sourceList == this.SubstitutedFrames) || (sourceList == this.SubstitutedFrames.AliveTargets))
                return this.MoveFrameTo((FrameValue)entity, destinationList, newIndex);
            else
                return base.MoveTo(sourceList, entity, destinationList, newIndex);

        }

        /// <summary>
        /// Checks whether an element can be moved to another list on a specific position.
        /// </summary>
        /// <param name="sourceList">The source list.</param>
        /// <param name="entity">The entity to move.</param>
        /// <param name="destinationList">The destination list.</param>
        /// <param name="newIndex">The destination position.</param>
        /// <returns>The .ctor will return you the answer of the question whether the object 
        /// can be moved to the list.</returns>
        internal override ElementCheckResult CheckMoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
            if ((sourceList == this.SubstitutedFrames) || (sourceList == this.SubstitutedFrames.AliveTargets))
                return this.CheckMoveFrameTo((FrameValue)entity, destinationList, newIndex);
            else
                return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
        }

        /// <summary>
        /// Sorts the given list.
        /// </summary>
        /// <param name="list">The list to sort.</param>
        internal override void Sort(System.Collections.IList list)
        {
            if ((list == this.SubstitutedFrames) || (list == this.SubstitutedFrames.AliveTargets))
            {
                this.SubstitutedFrames.InternalSort();
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Reorganized(this.SubstitutedFrames);
                this.UpdateAfterListChange<ObjectReference>(
                    null,
                    null,
                    SubstitutedFrames, 
                    eventArgs);
            }
            else
                base.Sort(list);
        }

        /// <summary>
        /// Removes all elements of the given list.
        /// </summary>
        /// <param name="list">The list to clear.</param>
        internal override void Clear(System.Collections.IList list)
        {
            if ((list == this.SubstitutedFrames) || (list == this.SubstitutedFrames.AliveTargets))
                this.ClearSubstitutedFrames();
            else
                base.Clear(list);
        }
        #endregion

        #region CheckAfterPaste

        /// <summary>
        /// This function performs some check after the paste operation has
        /// ended. 
        /// </summary>
        public override void CheckAfterPaste()
        {
            base.CheckAfterPaste();
            // Only the first alive target is compared; it is taken to stand for all of them, and
            // with no targets there is nothing to check.
            if (SubstitutedFrames.AliveTargets.Count > 0)
            {
                // If the first target and this frame do not share the same first
                // CommunicationValue owner, the pasted references point outside that scope and the
                // whole list is cleared.
                if (!ElementCheckResultHelper.AreFirstOwnersOfTypeIdentically<CommunicationValue>(
                    this,
                    SubstitutedFrames.AliveTargets[0]))
                    // target(s) has(have) been pasted outside its validity scope -> Substituted Frames need  
                    // to be deleted
                    ClearSubstitutedFrames();

            }
        }

        #endregion

        #region deep copy

        /// <summary>
        /// Implements the copying logic of this entity.
        /// </summary>
        /// <param name="copyProtocol">Controls the deep copy process</param>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // if the resource is already within the protocol---return it 
            if (copyProtocol.Contains(this))
                return copyProtocol[this];
            // The protocol check above returns an existing copy, so an element reached twice in
            // one copy run is copied only once.
            LinSporadicFrameValue newLinSporadicFrame = new LinSporadicFrameValue(this, copyProtocol);
            // The copy constructor bypasses InitializeByConstructor, so ORM-side initialisation is
            // run on the new instance here instead.
            newLinSporadicFrame.InitializeByORMapper();

            return newLinSporadicFrame;

        }
        #endregion

        /// <summary>
        /// This method is used to sort this entity's children. Currently those are 
        /// the substituted frames
        /// </summary>
        public override void SortChilds()
        {
            // The substituted frames are sorted before the base class sorts its own children.
            Sort(SubstitutedFrames);
            base.SortChilds();
        }
        
        #region Browsability

        /// <summary>
        /// Gets a value indicating whether this entity is browsable.
        /// </summary>
        [CategoryAttribute("Debug")]
        public override bool IsBrowsableEntity { get { return true; } }
        #endregion

        #region static

        private static DomainClassInfo staticClassInfo;

        /// <summary>
        /// Does the initial creation of the static DomainClassInfo for <see cref="LinSporadicFrameValue" />.
        /// </summary>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            #region DomainClassInfo

            DomainClassInfo info = base.CreateDomainClassInfo();

            #region blueprint registration

            #region Related elements

            // Registering the field with the OwnedEntities ID marks the references as owned, to
            // match the attribute on the field.
            info.AddListFieldInfo<ObjectReference>("substitutedFrames", ElementListFieldGetter_substitutedFrames, BaseElement.OwnedEntitiesAttribute.ID);

            #endregion

            #endregion
            #endregion

            return info;
        }

        /// <summary>
        /// Implementation for ElementListFieldGetter for property substitutedFrames.
        /// </summary>
        /// <param name="item">Target element</param>
        /// <returns>ObjectReferenceList</returns>
        private static ObjectReferenceList<ObjectReference> ElementListFieldGetter_substitutedFrames(IBaseElement item)
        {
            return ((LinSporadicFrameValue)item).SubstitutedFrames;
        }

        /// <summary>
        /// <b>Internal use only.</b>
        /// </summary>
        protected override DomainClassInfo GetDomainClassInfo()
        {
            // The info is built lazily once and shared by every instance; the unsynchronised check
            // may build it twice under concurrent first access, and the last result wins.
            if (staticClassInfo == null)
                staticClassInfo = CreateDomainClassInfo();
            return staticClassInfo;
        }

        #endregion
    }
}
