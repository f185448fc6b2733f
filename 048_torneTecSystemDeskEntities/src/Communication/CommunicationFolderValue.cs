using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;

namespace torneTec.SystemDesk.Entities.Communication {

    [DomainClassInfo()]
    [IsSearchable()]
    [ContextID(101, 820, 4)]
    [ElementTypeName("Communication Folder")]
    [Telerik.OpenAccess.Persistent()]
    [StandardIcon(typeof(Properties.CommunicationProperties.CommunicationResources), "_031603_16"), Serializable()]
    public partial class CommunicationFolderValue : ValueElement, IChildSortableEntity {

        /// <summary>
        /// Moves the specified folder.
        /// </summary>
        /// <param name="item">Communication folder to move.</param>
        /// <param name="destinationList">The destination list for the folder.</param>
        /// <param name="newIndex">The destination index in the destination list.</param>
        /// <returns>
        /// <see langword="true"/> if the operation was successful; otherwise, <see langword="false"/>.
        /// </returns>
        public bool MoveCommunicationFolderTo(CommunicationFolderValue item, IList destinationList, int newIndex) {
            ElementCheckResult result = CheckMoveCommunicationFolderTo(item, destinationList, newIndex);
            if ((bool)result) {
                bool removalResult;
                // The folder is taken out of the containing-folders list before it is inserted
                // into the destination. newIndex refers to the destination after that removal.
                removalResult = (OpenAccessEnhancedGetcontainingFolders(this).InternalRemove(item));
                if (removalResult) {
                    destinationList.Insert(newIndex, item);
                    EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetcontainingFolders(this), -1, (IReadOnlyBaseEntityList)
                        destinationList, newIndex, item);
                    // Neither an old nor a new child is passed, because a move changes no
                    // ownership inside this list's event handling.
                    UpdateAfterListChange<CommunicationFolderValue>(null, null, (EntityList<CommunicationFolderValue>)OpenAccessEnhancedGetcontainingFolders(this), eventArgs);
                    return (bool)result;
                }
            }
            // Reached when the check failed or the folder was not in the list. A true result
            // passes through without a move.
            BaseElement.EvaluateResultForException(result);
            return (bool)result;
        }

        /// <summary>
        /// Removes all folders from the <see cref="ContainingFolders"/> collection.
        /// </summary>
        public void ClearContainingFolders() {
            // The items are copied before InternalClear. Without the copy, the Cleared event and
            // DeleteChildren would see an already empty list and nothing would be reported or
            // deleted.
            List<CommunicationFolderValue> removedItems = new List<CommunicationFolderValue>(OpenAccessEnhancedGetcontainingFolders(this));
        
            OpenAccessEnhancedGetcontainingFolders(this).InternalClear();
            EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetcontainingFolders(this), removedItems);
            UpdateAfterListChange<CommunicationFolderValue>(null, null, (EntityList<CommunicationFolderValue>)OpenAccessEnhancedGetcontainingFolders(this), eventArgs);
            // Children are deleted only after listeners have seen the Cleared event, so handlers
            // can still reach the removed items.
            DeleteChildren(removedItems);
        }

        /// <summary>
        /// Gets collection of Frames defined in a CommunicationFolder.
        /// This collection holds all non-LIN Frame types defined in this CommunicationFolder.
        /// The <see cref="FrameValue"/> type plus all derived types are supported.
        /// </summary>
        [Category("Debug")]
        [UncheckedGetterAttribute()]
        public IEntityList<FrameValue> Frames {
            get {
                // The getter is marked unchecked and hands out the live list. Changes should go
                // through the Add, Remove, Move and Clear methods, which validate and raise
                // list-change events.
                return OpenAccessEnhancedGetframes(this);
            }
        }

        #region public API for IElementList<IFrame> Frames


        #region Add API for public property Frames.

        /// <summary>
        /// Determines whether adding the specified frame is valid.
        /// </summary>
        /// <param name="item">The frame to add.</param>
        public ElementCheckResult CheckAddFrame(FrameValue item) {
            DoAssert.IfArgumentNull<FrameValue>(item, "item");

            ElementCheckResult checkResult = CheckIsWriteable();
            
            // Event-triggered and sporadic LIN frames pass as FrameValue, so they are turned away
            // here. They belong only in LinEventTriggeredFrames or LinSporadicFrames, and adding
            // them here would list one frame in two collections of the same folder.
            if (item is LinEventTriggeredFrameValue ||
                item is LinSporadicFrameValue) {

                // Combined with && so a failed writeable check is kept as the result. The message
                // and exception are built through factories only when the result is evaluated.
                checkResult = checkResult && new ElementCheckResult(()=> new Messages.CannotAddLinFrameToGeneralFramesMessage(), ()=>
                        new Exceptions.CannotAddLinFrameToGeneralFramesException(
                            new Messages.CannotAddLinFrameToGeneralFramesMessage()));
            }

            // The namespace check runs only when every earlier check passed. A read-only folder or
            // a LIN frame therefore fails without a name lookup.
            if (checkResult) {
                checkResult &= CheckNamespaceItem(item);
            }
            return checkResult;
        }

        /// <summary>
        /// Adds an frame to the collection and returns a value indicating whether the operation was successful.
        /// </summary>
        /// <param name="item">The frame to add.</param>
        /// <returns>
        /// <see langword="true"/> if the operation was successful; otherwise, <see langword="false"/>.
        /// </returns>
        public ElementCheckResult TryAddFrame(FrameValue item) {
            int index;
            return TryAddFrame(item, out index);
        }

        /// <summary>
        /// Adds an frame to the collection and returns a value indicating whether the operation was successful.
        /// </summary>
        /// <param name="item">The frame to add.</param>
        /// <param name="index">The index of the added item.</param>
        /// <returns>
        /// <see langword="true"/> if the operation was successful; otherwise, <see langword="false"/>.
        /// </returns>
        public ElementCheckResult TryAddFrame(FrameValue item, out int index) {
            ElementCheckResult checkAdd = CheckAddFrame(item);
            if ((bool)checkAdd) {
                // The index comes from the list itself. On failure the out value is -1, so callers
                // must test the result, not the index.
                index = OpenAccessEnhancedGetframes(this).InternalAdd(item);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetframes(this), index, item);
                UpdateAfterListChange<FrameValue>(null, item, (EntityList<FrameValue>)OpenAccessEnhancedGetframes(this), eventArgs);
            } else {
                // -1 marks that nothing was added.
                index = -1;
            }
            return checkAdd;
        }

        /// <summary>
        /// Adds an frame at the end of the collection.
        /// </summary>
        /// <param name="item">The frame to add.</param>
        /// <returns>
        /// The index of the added item.
        /// </returns>
        public int AddFrame(FrameValue item) {
            int index;
            ElementCheckResult checkAdd = TryAddFrame(item, out index);
            // The Try variant only reports a failed check. This wrapper turns it into an exception
            // through EvaluateResultForException.
            if (!checkAdd) {
                BaseElement.EvaluateResultForException(checkAdd);
            }
            return index;
        }

        /// <summary>
        /// Inserts an frame into the collection.
        /// </summary>
        /// <param name="index">The zero-based index at which frame should be inserted.</param>
        /// <param name="item">The frame to add.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">The index is out of range.</exception>
        public void InsertFrame(int index, FrameValue item) {
            ElementCheckResult checkAdd = CheckAddFrame(item);
            if ((bool)checkAdd) {
                // The index goes straight to InternalInsert, so an out-of-range index fails there
                // after validation has passed.
                OpenAccessEnhancedGetframes(this).InternalInsert(index, item);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetframes(this), index, item);
                UpdateAfterListChange<FrameValue>(null, item, (EntityList<FrameValue>)OpenAccessEnhancedGetframes(this), eventArgs);
            } else {
                BaseElement.EvaluateResultForException(checkAdd);
            }
        }

        /// <summary>
        /// Determines whether adding a new frame is valid.
        /// </summary>
        public ElementCheckResult CheckAddNewFrame() {
            ElementCheckResult checkInit;
            // The throwaway frame is created inside the temporary-creation scope, so it exists
            // only to be checked. The returned result does not guarantee a later AddNewFrame
            // succeeds, because the folder state can change in between.
            using (BaseElement.TempElementCreation()) {
                checkInit = CheckAddFrame(CreateNewFrame());
            }
            return checkInit;
        }

        /// <summary>
        /// Creates a new frame instance and adds it to the collection.
        /// </summary>
        public FrameValue AddNewFrame() {
            // The frame is constructed with this folder before the add is validated. If the add
            // check fails, AddFrame raises through EvaluateResultForException and the new item is
            // not returned.
            FrameValue item = CreateNewFrame();
            AddFrame(item);
            return item;
        }

        /// <summary>
        /// Creates a new frame instance.
        /// </summary>
        public FrameValue CreateNewFrame() {
            // The folder is passed to the constructor, yet the frame is not in Frames until it is
            // added.
            return new FrameValue(this);
        }

        #endregion


        #region Remove API for public property Frames.

        /// <summary>
        ///  Determines whether removing the specified item is valid.
        /// </summary>
        /// <param name="item">The frame to remove.</param>
        public ElementCheckResult CheckRemoveFrame(FrameValue item) {
            // Removal needs only a non-null item and a writeable folder. No membership test is
            // made here.
            DoAssert.IfArgumentNull<FrameValue>(item, "item");
            return CheckIsWriteable();
        }

        /// <summary>
        /// Removes an frame from the collection and returns a value indicating whether the operation was successful.
        /// </summary>
        /// <param name="item">The frame to remove.</param>
        /// <returns>
        /// <see langword="true"/> if the operation was successful; otherwise, <see langword="false"/>.
        /// </returns>
        public ElementCheckResult TryRemoveFrame(FrameValue item) {
            ElementCheckResult checkRemove = CheckRemoveFrame(item);
            if ((bool)checkRemove) {
                bool removalResult;
                removalResult = (OpenAccessEnhancedGetframes(this).InternalRemove(item));
                // A frame not in the list is not an error. The check result is returned unchanged
                // and no event is raised.
                if (removalResult) {
                    // -1 is passed because the removed frame's former index is not tracked.
                    EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetframes(this), -1, item);
                    UpdateAfterListChange<FrameValue>(item, null, (EntityList<FrameValue>)OpenAccessEnhancedGetframes(this), eventArgs);
                }
            }
            return checkRemove;
        }

        /// <summary>
        /// Removes the specified frame.
        /// </summary>
        /// <param name="item">The frame to remove.</param>
        /// <returns>
        /// <see langword="true"/> if the operation was successful; otherwise, <see langword="false"/>.
        /// </returns>
        public bool RemoveFrame(FrameValue item) {
            ElementCheckResult result = TryRemoveFrame(item);
            // A failed check throws, while a frame missing from the list still returns true.
            if (!result) {
                BaseElement.EvaluateResultForException(result);
            }
            return result;
        }

        #endregion


        #region Move API for public property Frames.

        /// <summary>
        /// Determines whether moving the specified frame is valid.
        /// </summary>
        /// <param name="item">The frame to move.</param>
        /// <param name="destinationList">The destination list for the frame.</param>
        /// <param name="newIndex">The destination index in the destination list.</param>
        public ElementCheckResult CheckMoveFrameTo(FrameValue item, IList destinationList, int newIndex) {
			ElementCheckResult checkResult = CheckRemoveFrame(item);
            if ((bool)checkResult) {
				// Only entity lists can take a moved frame, because only they expose an owner that
				// can validate the add. The owner's own CheckAdd decides, so its rules apply, for
				// example the LIN exclusion when the target is a Frames list.
				if (destinationList is IEntityList) {
					return ((IEntityList)(IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item);
				} else {
					return new ElementCheckResult(()=> new EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage(), ()=>
						new EntityFoundation.Exceptions.CannotMoveElementToDestinationlistException(
							new EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage()));		
				}
            }
			return checkResult;
        }

        /// <summary>
        /// Moves the frame from one position of this collection to another.
        /// </summary>
        /// <param name="from">Zero-based index of the item to move.</param>
        /// <param name="to">Zero-based index for the destination of the item.</param>
        /// <returns>
        /// <see langword="true"/> if the operation was performed.
        /// It is not performed if both positions are equal; <see langword="false"/> in this case.
        /// </returns>
        /// <exception cref="System.ArgumentOutOfRangeException">The indexes are out of range.</exception>
        public bool MoveFrame(int from, int to) {
            // Equal indexes return false without touching the list or raising an event.
            if (from != to) {
                if (OpenAccessEnhancedGetframes(this).InternalMove(from, to)) {
                    // The item is read at the new position after the move, since that is where it
                    // now sits.
                    FrameValue item = OpenAccessEnhancedGetframes(this)[to];
                    EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetframes(this), from, to, item);
                    UpdateAfterListChange<FrameValue>(null, null, (EntityList<FrameValue>)OpenAccessEnhancedGetframes(this), eventArgs);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Moves the specified frame.
        /// </summary>
        /// <param name="item">Frame to move.</param>
        /// <param name="destinationList">The destination list for the frame.</param>
        /// <param name="newIndex">The destination index in the destination list.</param>
        /// <returns>
        /// <see langword="true"/> if the operation was successful; otherwise, <see langword="false"/>.
        /// </returns>
        public bool MoveFrameTo(FrameValue item, IList destinationList, int newIndex) {
            ElementCheckResult result = CheckMoveFrameTo(item, destinationList, newIndex);
            if ((bool)result) {
                bool removalResult;
                // The frame leaves this list before it is inserted into the destination, so it
                // never sits in both lists at once. If it is not found here, nothing is inserted.
                removalResult = (OpenAccessEnhancedGetframes(this).InternalRemove(item));
                if (removalResult) {
                    // This runs after the remove, so newIndex is an index in the destination list
                    // as it is after the removal. That matters when the destination is this same
                    // list.
                    destinationList.Insert(newIndex, item);
                    // The old index is passed as -1 because the position before removal was not
                    // recorded.
                    EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetframes(this), -1, (IReadOnlyBaseEntityList)
                        destinationList, newIndex, item);
                    // Both item arguments are null because a move is reported only through the
                    // event arguments.
                    UpdateAfterListChange<FrameValue>(null, null, (EntityList<FrameValue>)OpenAccessEnhancedGetframes(this), eventArgs);
                    return (bool)result;
                }
            }
            // Reached when the check failed or the frame was not in this list. In the second case
            // the check result is still true, so evaluating it throws nothing and true is returned
            // without a move.
            BaseElement.EvaluateResultForException(result);
            return (bool)result;
        }

        #endregion


        #region Clear API for public property Frames.
        /// <summary>
        /// Removes all frames from the <see cref="Frames"/> collection.
        /// </summary>
        public void ClearFrames() {
            // The items are copied before InternalClear. Without the copy, the Cleared event and
            // DeleteChildren would see an empty list.
            List<FrameValue> removedItems = new List<FrameValue>(OpenAccessEnhancedGetframes(this));

            OpenAccessEnhancedGetframes(this).InternalClear();
            EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetframes(this), removedItems);
            UpdateAfterListChange<FrameValue>(null, null, (EntityList<FrameValue>)OpenAccessEnhancedGetframes(this), eventArgs);
            // Clearing deletes the frames as children of this folder, not just detaches them.
            // Unlike the remove methods, no writeable check is made first.
            DeleteChildren(removedItems);
        }
        #endregion

        #endregion
        
        
        /// <summary>
        /// Gets collection of LinEventTriggeredFrames defined in a CommunicationFolder.
        /// This collection holds all LIN LinEventTriggeredFrame types defined in this CommunicationFolder.
        /// The <see cref="LinEventTriggeredFrameValue"/> type is supported.
        /// </summary>
        [Category("Debug")]
        [UncheckedGetterAttribute()]
        public IEntityList<LinEventTriggeredFrameValue> LinEventTriggeredFrames {
            get {
                // This returns the live list. Mutate it through the methods below so checks and
                // events run.
                return OpenAccessEnhancedGetlinEventTriggeredFrames(this);
            }
        }

        #region public API for IElementList<ILinEventTriggeredFrame> LinEventTriggeredFrames


        #region Add API for public property LinEventTriggeredFrames.

        /// <summary>
        /// Determines whether adding the specified LIN frame is valid.
        /// </summary>
        /// <param name="item">The LIN frame to add.</param>
        public ElementCheckResult CheckAddLinEventTriggeredFrame(LinEventTriggeredFrameValue item) {
            // LIN event-triggered frames need no type exclusion, only the writeable and namespace
            // checks.
            DoAssert.IfArgumentNull<LinEventTriggeredFrameValue>(item, "item");

            ElementCheckResult checkResult = CheckIsWriteable();

            // The namespace check runs only when the folder is writeable.
            if (checkResult) {
                checkResult &= CheckNamespaceItem(item);
            }
            return checkResult;
        }

        /// <summary>
        /// Adds an LIN frame to the collection and returns a value indicating whether the operation was successful.
        /// </summary>
        /// <param name="item">The LIN frame to add.</param>
        /// <returns>
        /// <see langword="true"/> if the operation was successful; otherwise, <see langword="false"/>.
        /// </returns>
        public ElementCheckResult TryAddLinEventTriggeredFrame(LinEventTriggeredFrameValue item) {
            int index;
            return TryAddLinEventTriggeredFrame(item, out index);
        }

        /// <summary>
        /// Adds an LIN frame to the collection and returns a value indicating whether the operation was successful.
        /// </summary>
        /// <param name="item">The LIN frame to add.</param>
        /// <param name="index">The index of the added item.</param>
        /// <returns>
        /// <see langword="true"/> if the operation was successful; otherwise, <see langword="false"/>.
        /// </returns>
        public ElementCheckResult TryAddLinEventTriggeredFrame(LinEventTriggeredFrameValue item, out int index) {
            ElementCheckResult checkAdd = CheckAddLinEventTriggeredFrame(item);
            if ((bool)checkAdd) {
                index = OpenAccessEnhancedGetlinEventTriggeredFrames(this).InternalAdd(item);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetlinEventTriggeredFrames(this), index, item);
                UpdateAfterListChange<LinEventTriggeredFrameValue>(null, item, (EntityList<LinEventTriggeredFrameValue>)OpenAccessEnhancedGetlinEventTriggeredFrames(this), eventArgs);
            } else {
                // -1 marks that nothing was added.
                index = -1;
            }
            return checkAdd;
        }

        /// <summary>
        /// Adds an LIN frame at the end of the collection.
        /// </summary>
        /// <param name="item">The LIN frame to add.</param>
        /// <returns>
        /// The index of the added item.
        /// </returns>
        public int AddLinEventTriggeredFrame(LinEventTriggeredFrameValue item) {
            int index;
            ElementCheckResult checkAdd = TryAddLinEventTriggeredFrame(item, out index);
            // A failed check is escalated through EvaluateResultForException. The Try variant only
            // returns it.
            if (!checkAdd) {
                BaseElement.EvaluateResultForException(checkAdd);
            }
            return index;
        }

        /// <summary>
        /// Inserts an LIN frame into the collection.
        /// </summary>
        /// <param name="index">The zero-based index at which LIN frame should be inserted.</param>
        /// <param name="item">The LIN frame to add.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">The index is out of range.</exception>
        public void InsertLinEventTriggeredFrame(int index, LinEventTriggeredFrameValue item) {
            ElementCheckResult checkAdd = CheckAddLinEventTriggeredFrame(item);
            if ((bool)checkAdd) {
                // The index is not validated here; InternalInsert handles the range.
                OpenAccessEnhancedGetlinEventTriggeredFrames(this).InternalInsert(index, item);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetlinEventTriggeredFrames(this), index, item);
                UpdateAfterListChange<LinEventTriggeredFrameValue>(null, item, (EntityList<LinEventTriggeredFrameValue>)OpenAccessEnhancedGetlinEventTriggeredFrames(this), eventArgs);
            } else {
                BaseElement.EvaluateResultForException(checkAdd);
            }
        }

        /// <summary>
        /// Creates a new LIN frame instance and adds it to the collection.
        /// </summary>
        public LinEventTriggeredFrameValue AddNewLinEventTriggeredFrame() {
            LinEventTriggeredFrameValue item = CreateNewLinEventTriggeredFrame();
            AddLinEventTriggeredFrame(item);
            return item;
        }

        /// <summary>
        /// Determines whether adding a new LIN frame is valid.
        /// </summary>
        public ElementCheckResult CheckAddNewLinEventTriggeredFrame() {
            ElementCheckResult checkInit;
            // The throwaway LIN frame is created only for the check, inside the temporary-creation
            // scope.
            using (BaseElement.TempElementCreation()) {
                checkInit = CheckAddLinEventTriggeredFrame(CreateNewLinEventTriggeredFrame());
            }
            return checkInit;
        }

        /// <summary>
        /// Creates a new LIN frame instance.
        /// </summary>
        public LinEventTriggeredFrameValue CreateNewLinEventTriggeredFrame() {
            return new LinEventTriggeredFrameValue(this);
        }

        #endregion


        #region Remove API for public property LinEventTriggeredFrames.

        /// <summary>
        ///  Determines whether removing the specified LIN frame is valid.
        /// </summary>
        /// <param name="item">The LIN frame to remove.</param>
        public ElementCheckResult CheckRemoveLinEventTriggeredFrame(LinEventTriggeredFrameValue item) {
            DoAssert.IfArgumentNull<LinEventTriggeredFrameValue>(item, "item");
            return CheckIsWriteable();
        }

        /// <summary>
        /// Removes an LIN frame from the collection and returns a value indicating whether the operation was successful.
        /// </summary>
        /// <param name="item">The LIN frame to remove.</param>
        /// <returns>
        /// <see langword="true"/> if the operation was successful; otherwise, <see langword="false"/>.
        /// </returns>
        public ElementCheckResult TryRemoveLinEventTriggeredFrame(LinEventTriggeredFrameValue item) {
            ElementCheckResult checkRemove = CheckRemoveLinEventTriggeredFrame(item);
            if ((bool)checkRemove) {
                bool removalResult;
                removalResult = (OpenAccessEnhancedGetlinEventTriggeredFrames(this).InternalRemove(item));
                // A frame absent from the list raises no event, and the check result is still
                // returned as success.
                if (removalResult) {
                    EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetlinEventTriggeredFrames(this), -1, item);
                    UpdateAfterListChange<LinEventTriggeredFrameValue>(item, null, (EntityList<LinEventTriggeredFrameValue>)OpenAccessEnhancedGetlinEventTriggeredFrames(this), eventArgs);
                }
            }
            return checkRemove;
        }

        /// <summary>
        /// Removes the specified LIN frame.
        /// </summary>
        /// <param name="item">The LIN frame to remove.</param>
        /// <returns>
        /// <see langword="true"/> if the operation was successful; otherwise, <see langword="false"/>.
        /// </returns>
        public bool RemoveLinEventTriggeredFrame(LinEventTriggeredFrameValue item) {
            ElementCheckResult result = TryRemoveLinEventTriggeredFrame(item);
            // A failed check throws, while a frame missing from the list still returns true.
            if (!result) {
                BaseElement.EvaluateResultForException(result);
            }
            return result;
        }

        #endregion


        #region Move API for public property LinEventTriggeredFrames.

        /// <summary>
        /// Determines whether moving the specified LIN frame is valid.
        /// </summary>
        /// <param name="item">The LIN frame to move.</param>
        /// <param name="destinationList">The destination list for the LIN frame.</param>
        /// <param name="newIndex">The destination index in the destination list.</param>
        public ElementCheckResult CheckMoveLinEventTriggeredFrameTo(LinEventTriggeredFrameValue item, IList destinationList, int newIndex) {
			ElementCheckResult checkResult = CheckRemoveLinEventTriggeredFrame(item);
            if ((bool)checkResult) {
				// Only entity lists can take a moved frame. The destination owner's CheckAdd
				// supplies the validation rules of the target collection.
				if (destinationList is IEntityList) {
					return ((IEntityList)(IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item);
				} else {
					return new ElementCheckResult(()=> new EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage(), ()=>
						new EntityFoundation.Exceptions.CannotMoveElementToDestinationlistException(
							new EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage()));		
				}
            }
			return checkResult;
        }

        /// <summary>
        /// Moves the LIN frame from one position of this collection to another.
        /// </summary>
        /// <param name="from">Zero-based index of the item to move.</param>
        /// <param name="to">Zero-based index for the destination of the item.</param>
        /// <returns>
        /// <see langword="true"/> if the operation was performed.
        /// It is not performed if both positions are equal; <see langword="false"/> in this case.
        /// </returns>
        /// <exception cref="System.ArgumentOutOfRangeException">The indexes are out of range.</exception>
        public bool MoveLinEventTriggeredFrame(int from, int to) {
            if (from != to) {
                if (OpenAccessEnhancedGetlinEventTriggeredFrames(this).InternalMove(from, to)) {
                    // The item is read at the new position after InternalMove.
                    LinEventTriggeredFrameValue item = OpenAccessEnhancedGetlinEventTriggeredFrames(this)[to];
                    EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetlinEventTriggeredFrames(this), from, to, item);
                    UpdateAfterListChange<LinEventTriggeredFrameValue>(null, null, (EntityList<LinEventTriggeredFrameValue>)OpenAccessEnhancedGetlinEventTriggeredFrames(this), eventArgs);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Moves the specified LIN frame.
        /// </summary>
        /// <param name="item">LIN frame to move.</param>
        /// <param name="destinationList">The destination list for the LIN frame.</param>
        /// <param name="newIndex">The destination index in the destination list.</param>
        /// <returns>
        /// <see langword="true"/> if the operation was successful; otherwise, <see langword="false"/>.
        /// </returns>
        public bool MoveLinEventTriggeredFrameTo(LinEventTriggeredFrameValue item, IList destinationList, int newIndex) {
            ElementCheckResult result = CheckMoveLinEventTriggeredFrameTo(item, destinationList, newIndex);
            if ((bool)result) {
                bool removalResult;
                // The frame is removed from this list first and inserted only if it was actually
                // found.
                removalResult = (OpenAccessEnhancedGetlinEventTriggeredFrames(this).InternalRemove(item));
                if (removalResult) {
                    destinationList.Insert(newIndex, item);
                    EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetlinEventTriggeredFrames(this), -1, (IReadOnlyBaseEntityList)
                        destinationList, newIndex, item);
                    UpdateAfterListChange<LinEventTriggeredFrameValue>(null, null, (EntityList<LinEventTriggeredFrameValue>)OpenAccessEnhancedGetlinEventTriggeredFrames(this), eventArgs);
                    return (bool)result;
                }
            }
            // Reached when the check failed or the frame was not in this list. The latter returns
            // the still-true check result without moving anything.
            BaseElement.EvaluateResultForException(result);
            return (bool)result;
        }

        #endregion


        #region Clear API for public property LinEventTriggeredFrames.
        /// <summary>
        /// Removes all LIN frames from the <see cref="LinEventTriggeredFrames"/> collection.
        /// </summary>
        public void ClearLinEventTriggeredFrames() {
            // The items are copied before InternalClear so the event and DeleteChildren still
            // receive them.
            List<LinEventTriggeredFrameValue> removedItems = new List<LinEventTriggeredFrameValue>(OpenAccessEnhancedGetlinEventTriggeredFrames(this));

            OpenAccessEnhancedGetlinEventTriggeredFrames(this).InternalClear();
            EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetlinEventTriggeredFrames(this), removedItems);
            UpdateAfterListChange<LinEventTriggeredFrameValue>(null, null, (EntityList<LinEventTriggeredFrameValue>)OpenAccessEnhancedGetlinEventTriggeredFrames(this), eventArgs);
            DeleteChildren(removedItems);
        }
        #endregion

        #endregion
        
        
        /// <summary>
        /// Gets collection of LinSporadicFrames defined in a CommunicationFolder.
        /// This collection holds all LIN LinSporadicFrame types defined in this CommunicationFolder.
        /// The <see cref="LinSporadicFrameValue"/> type is supported.
        /// </summary>
        [Category("Debug")]
        [UncheckedGetterAttribute()]
        public IEntityList<LinSporadicFrameValue> LinSporadicFrames {
            get {
                // This returns the live list. Mutate it through the methods below so checks and
                // events run.
                return OpenAccessEnhancedGetlinSporadicFrames(this);
            }
        }

        #region public API for IElementList<ILinSporadicFrame> LinSporadicFrames


        #region Add API for public property LinSporadicFrames.

        /// <summary>
        /// Determines whether adding the specified LIN frame is valid.
        /// </summary>
        /// <param name="item">The LIN frame to add.</param>
        public ElementCheckResult CheckAddLinSporadicFrame(LinSporadicFrameValue item) {
            DoAssert.IfArgumentNull<LinSporadicFrameValue>(item, "item");

            ElementCheckResult checkResult = CheckIsWriteable();

            // The namespace check runs only when the folder is writeable.
            if (checkResult) {
                checkResult &= CheckNamespaceItem(item);
            }
            return checkResult;
        }

        /// <summary>
        /// Adds an LIN frame to the collection and returns a value indicating whether the operation was successful.
        /// </summary>
        /// <param name="item">The LIN frame to add.</param>
        /// <returns>
        /// <see langword="true"/> if the operation was successful; otherwise, <see langword="false"/>.
        /// </returns>
        public ElementCheckResult TryAddLinSporadicFrame(LinSporadicFrameValue item) {
            int index;
            return TryAddLinSporadicFrame(item, out index);
        }

        /// <summary>
        /// Adds an LIN frame to the collection and returns a value indicating whether the operation was successful.
        /// </summary>
        /// <param name="item">The LIN frame to add.</param>
        /// <param name="index">The index of the added item.</param>
        /// <returns>
        /// <see langword="true"/> if the operation was successful; otherwise, <see langword="false"/>.
        /// </returns>
        public ElementCheckResult TryAddLinSporadicFrame(LinSporadicFrameValue item, out int index) {
            ElementCheckResult checkAdd = CheckAddLinSporadicFrame(item);
            if ((bool)checkAdd) {
                index = OpenAccessEnhancedGetlinSporadicFrames(this).InternalAdd(item);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetlinSporadicFrames(this), index, item);
                UpdateAfterListChange<LinSporadicFrameValue>(null, item, (EntityList<LinSporadicFrameValue>)OpenAccessEnhancedGetlinSporadicFrames(this), eventArgs);
            } else {
                // -1 marks that nothing was added.
                index = -1;
            }
            return checkAdd;
        }

        /// <summary>
        /// Adds an LIN frame at the end of the collection.
        /// </summary>
        /// <param name="item">The LIN frame to add.</param>
        /// <returns>
        /// The index of the added item.
        /// </returns>
        public int AddLinSporadicFrame(LinSporadicFrameValue item) {
            int index;
            ElementCheckResult checkAdd = TryAddLinSporadicFrame(item, out index);
            // A failed check is escalated through EvaluateResultForException.
            if (!checkAdd) {
                BaseElement.EvaluateResultForException(checkAdd);
            }
            return index;
        }

        /// <summary>
        /// Inserts an LIN frame into the collection.
        /// </summary>
        /// <param name="index">The zero-based index at which LIN frame should be inserted.</param>
        /// <param name="item">The LIN frame to add.</param>
        /// <exception cref="System.ArgumentOutOfRangeException">The index is out of range.</exception>
        public void InsertLinSporadicFrame(int index, LinSporadicFrameValue item) {
            ElementCheckResult checkAdd = CheckAddLinSporadicFrame(item);
            if ((bool)checkAdd) {
                // The index is not validated here; InternalInsert handles the range.
                OpenAccessEnhancedGetlinSporadicFrames(this).InternalInsert(index, item);
                EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetlinSporadicFrames(this), index, item);
                UpdateAfterListChange<LinSporadicFrameValue>(null, item, (EntityList<LinSporadicFrameValue>)OpenAccessEnhancedGetlinSporadicFrames(this), eventArgs);
            } else {
                BaseElement.EvaluateResultForException(checkAdd);
            }
        }

        /// <summary>
        /// Creates a new LIN frame instance and adds it to the collection.
        /// </summary>
        public LinSporadicFrameValue AddNewLinSporadicFrame() {
            LinSporadicFrameValue item = CreateNewLinSporadicFrame();
            AddLinSporadicFrame(item);
            return item;
        }

        /// <summary>
        /// Determines whether adding a new LIN frame is valid.
        /// </summary>
        public ElementCheckResult CheckAddNewLinSporadicFrame() {
            ElementCheckResult checkInit;
            // The throwaway LIN frame is created only for the check, inside the temporary-creation
            // scope.
            using (BaseElement.TempElementCreation()) {
                checkInit = CheckAddLinSporadicFrame(CreateNewLinSporadicFrame());
            }
            return checkInit;
        }

        /// <summary>
        /// Creates a new LIN frame instance.
        /// </summary>
        public LinSporadicFrameValue CreateNewLinSporadicFrame() {
            return new LinSporadicFrameValue(this);
        }

        #endregion


        #region Remove API for public property LinSporadicFrames.

        /// <summary>
        ///  Determines whether removing the specified LIN frame is valid.
        /// </summary>
        /// <param name="item">The LIN frame to remove.</param>
        public ElementCheckResult CheckRemoveLinSporadicFrame(LinSporadicFrameValue item) {
            // Like the other remove checks, this tests only for null and whether the folder is
            // writeable.
            DoAssert.IfArgumentNull<LinSporadicFrameValue>(item, "item");
            return CheckIsWriteable();
        }
        #endregion

        #endregion
    }
}
