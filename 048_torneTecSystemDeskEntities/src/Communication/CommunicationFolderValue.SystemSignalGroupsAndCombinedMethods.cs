using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Telerik.OpenAccess.SPI;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.Communication
{
    /// <summary>
    /// All <b>Communication Folders</b> represent "real" folders underneath the Communication 
    /// root folder. They may contain subfolders as well as elements.
    /// </summary>
    public partial class CommunicationFolderValue : ValueElement, IChildSortableEntity
    {
        #region methods

        #region system signal groups

        /// <summary>
        /// Gets a list of all children of the specified container (this) with the type <b>
        /// SystemSignalGroup</b>.
        /// </summary>
        /// <remarks>
        /// You may add or remove elements to or from the list. If you do so, the modifying 
        /// element must be working and open. The list can alternatively be used as source for
        /// the LINQ queries.
        /// Note that elements are ordered.
        /// </remarks>
        [Category("Debug"), UncheckedGetter]
        public IEntityList<SystemSignalGroupValue> SystemSignalGroups
        {
            get { return OpenAccessEnhancedGetsystemSignalGroups(this); }
        }

        /// <summary>
        /// Checks preconditions of the method <see cref="CommunicationFolderValue.AddSystemSignalGroup"/>.
        /// </summary>
        /// <param name="item">an element of the type <b>SystemSignalGroup</b> that is to be
        /// added</param>
        /// <remarks>
        /// The method indicates the results with help of an output structure, <see cref="ElementCheckResult"/>, 
        /// that implicitly converts into a Boolean value and may optionally provide a message, an
        /// exception, or an exception type.
        /// Note that possible return values can differ from a derived class.
        /// </remarks>
        public ElementCheckResult CheckAddSystemSignalGroup(SystemSignalGroupValue item)
        {
            // A null item is rejected at once, before any writability or name check runs.
            DoAssert.IfArgumentNull(item, "item");

            // Writability is checked first because a name check is pointless when the folder
            // cannot be changed.
            ElementCheckResult result = CheckIsWriteable();
            // Proceeds only when the writability check passed; the name-clash check is then
            // combined with it using the & operator, so a read-only folder reports only the
            // writability failure.
            if (!result == false)
                result = result & CheckNamespaceItem(item);
            return result;
        }

        /// <summary>
        /// Tries to add the specified element of the type <b>SystemSignalGroup</b> to the children
        /// list.
        /// </summary>
        /// <param name="item">an element of the type <b>SystemSignalGroup</b> that is to be
        /// added</param>
        /// <remarks>
        /// The method indicates the results with help of an output structure, <see cref="ElementCheckResult"/>, 
        /// that implicitly converts into a Boolean value and may optionally provide a message, an
        /// exception, or an exception type.
        /// Note that the addition of elements of the type <b>SystemSignalGroup</b> will change the order
        /// of the elements.
        /// </remarks>
        public ElementCheckResult TryAddSystemSignalGroup(SystemSignalGroupValue item)
        {
            int index;
            return TryAddSystemSignalGroup(item, out index);
        }

        /// <summary>
        /// Tries to add the specified element of the type <b>SystemSignalGroup</b> to the children
        /// list and returns the index of the inserted element on success.
        /// </summary>
        /// <param name="item">an element of the type <b>SystemSignalGroup</b> that is to be
        /// added</param>
        /// <param name="index">the output parameter holding the index of the added element of the
        /// type <b>SystemSignalGroup</b></param>
        /// <remarks>
        /// The method indicates the results with help of an output structure, <see cref="ElementCheckResult"/>, 
        /// that implicitly converts into a Boolean value and may optionally provide a message, an
        /// exception, or an exception type.
        /// Note that the addition of elements of the type <b>SystemSignalGroup</b> will change the order
        /// of the elements.
        /// </remarks>
        public ElementCheckResult TryAddSystemSignalGroup(SystemSignalGroupValue item, 
          out int index)
        {
            ElementCheckResult result = CheckAddSystemSignalGroup(item);
            if (result)
            {
                // The element is appended to the persistent list directly, because all
                // preconditions have already been evaluated by CheckAddSystemSignalGroup.
                index = OpenAccessEnhancedGetsystemSignalGroups(this).InternalAdd(item);
                // The event arguments carry the index returned by the add, so listeners see the
                // actual position of the new element.
                EntityListChangedEventArgs args = 
                  EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetsystemSignalGroups(this), 
                  index, item);
                // The old value is null and the new value is the item, which marks this change as
                // an addition for UpdateAfterListChange.
                UpdateAfterListChange(null, item, OpenAccessEnhancedGetsystemSignalGroups(this), 
                  args);
            }
            else
            {
                // On a failed check the index is set to -1 and the list stays unchanged; the
                // caller decides from the result whether to throw.
                index = -1;
            }
            return result;
        }

        /// <summary>
        /// Adds the specified element of the type <b>SystemSignalGroup</b> to the end of the list and
        /// returns its index.
        /// </summary>
        /// <param name="item">an element of the type <b>SystemSignalGroup</b> that is to be
        /// added</param>
        /// <remarks>
        /// Note that the addition of elements of the type <b>SystemSignalGroup</b> will change the order
        /// of the elements.
        /// </remarks>
        public int AddSystemSignalGroup(SystemSignalGroupValue item)
        {
            int index;
            ElementCheckResult result = TryAddSystemSignalGroup(item, out index);
            // A failed check is turned into an exception here, so AddSystemSignalGroup either
            // throws or returns a valid index, never -1.
            if (!result)
                EvaluateResultForException(result);
            return index;
        }

        /// <summary>
        /// Inserts the specified element of the type <b>SystemSignalGroup</b> at the specified index.
        /// </summary>
        /// <param name="index">the index where the element of the type <b>SystemSignalGroup</b> should be
        /// inserted</param>
        /// <param name="item">an element of the type <b>SystemSignalGroup</b> that is to be
        /// added</param>
        public void InsertSystemSignalGroup(int index, SystemSignalGroupValue item)
        {
            // Insert uses the same preconditions as add: the folder must be writable and the name
            // must not clash.
            ElementCheckResult result = CheckAddSystemSignalGroup(item);
            if (result)
            {
                // The index is passed on without any range check here; an out-of-range value is
                // handled by the list's InternalInsert.
                OpenAccessEnhancedGetsystemSignalGroups(this).InternalInsert(index, item);
                EntityListChangedEventArgs args = 
                  EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetsystemSignalGroups(this), 
                  index, item);
                UpdateAfterListChange(null, item, OpenAccessEnhancedGetsystemSignalGroups(this), 
                  args);
                return;
            }
            // This is reached only when the check failed, because the success branch returns
            // early.
            EvaluateResultForException(result);
        }

        /// <summary>
        /// Adds a new element of the type <b>SystemSignalGroup</b> to the children list.
        /// </summary>
        /// <returns>The newly added element of the type <b>SystemSignalGroup</b> is returned.</returns>
        /// <remarks>
        /// Note that the addition of elements of the type <b>SystemSignalGroup</b> will change the order
        /// of the elements.
        /// </remarks>
        public SystemSignalGroupValue AddNewSystemSignalGroup()
        {
            // The element is created with this folder as its context, but it does not join the
            // list until AddSystemSignalGroup succeeds. If the add throws, the created element is
            // not added.
            SystemSignalGroupValue result = CreateNewSystemSignalGroup();
            AddSystemSignalGroup(result);
            return result;
        }

        /// <summary>
        /// Checks preconditions of the method <see cref="CommunicationFolderValue.AddNewSystemSignalGroup"/>.
        /// </summary>
        /// <remarks>
        /// The method indicates the results with help of an output structure, <see cref="ElementCheckResult"/>, 
        /// that implicitly converts into a Boolean value and may optionally provide a message, an
        /// exception, or an exception type.
        /// Note that possible return values can differ from a derived class.
        /// </remarks>
        public ElementCheckResult CheckAddNewSystemSignalGroup()
        {
            ElementCheckResult result;
            // The candidate element exists only to run the checks and is never added. The
            // TempElementCreation scope frames its creation as temporary.
            using (TempElementCreation())
            {
                // A fresh element is checked, so the name-clash test uses whatever name a newly
                // created group would get.
                result = CheckAddSystemSignalGroup(CreateNewSystemSignalGroup());
            }
            return result;
        }

        /// <summary>
        /// Instantiates a new entity of the type <b>SystemSignalGroup</b> related to the container (this).
        /// </summary>
        /// <returns>The newly created element of the type <b>SystemSignalGroup</b> is returned.</returns>
        /// <remarks>
        /// The new element is not automatically added to the container.
        /// </remarks>
        public SystemSignalGroupValue CreateNewSystemSignalGroup()
        {
            // This folder is passed to the constructor as its owner, but the element is not placed
            // in any child list.
            return new SystemSignalGroupValue(this);
        }

        /// <summary>
        /// Checks preconditions of the methods <see cref="CommunicationFolderValue.RemoveSystemSignalGroup"/>.
        /// </summary>
        /// <param name="item">an element of the type <b>SystemSignalGroup</b> that is to be removed from
        /// the list</param>
        /// <remarks>
        /// The method indicates the results with help of an output structure, <see cref="ElementCheckResult"/>, 
        /// that implicitly converts into a Boolean value and may optionally provide a message, an
        /// exception, or an exception type.
        /// Note that possible return values can differ from a derived class.
        /// </remarks>
        public ElementCheckResult CheckRemoveSystemSignalGroup(SystemSignalGroupValue item)
        {
            DoAssert.IfArgumentNull(item, "item");

            // Removal needs only a writable folder. Membership in the list is not checked here;
            // TryRemoveSystemSignalGroup handles an item that is not in the list.
            return CheckIsWriteable();
        }

        /// <summary>
        /// Tries to remove the specified element of the type <b>SystemSignalGroup</b> from the list
        /// of children.
        /// </summary>
        /// <param name="item">an element of the type <b>SystemSignalGroup</b> that is to be removed from
        /// the children</param>
        /// <remarks>
        /// The method indicates the results with help of an output structure, <see cref="ElementCheckResult"/>, 
        /// that implicitly converts into a Boolean value and may optionally provide a message, an
        /// exception, or an exception type.
        /// </remarks>
        public ElementCheckResult TryRemoveSystemSignalGroup(SystemSignalGroupValue item)
        {
            ElementCheckResult result = CheckRemoveSystemSignalGroup(item);
            // The && operator keeps InternalRemove from running when the check fails. If the item
            // is not in the list, no event is raised, yet a passing check result is still
            // returned.
            if (result && OpenAccessEnhancedGetsystemSignalGroups(this).InternalRemove(item))
            {
                EntityListChangedEventArgs args = 
                  EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetsystemSignalGroups(this), 
                  -1, item);
                // The removed item is passed as the old value and null as the new value, which
                // marks this change as a removal.
                UpdateAfterListChange(item, null, OpenAccessEnhancedGetsystemSignalGroups(this), args);
            }
            return result;
        }

        /// <summary>
        /// Removes the specified element of the type <b>SystemSignalGroup</b> from the list of
        /// children.
        /// </summary>
        /// <param name="item">an element of the type <b>SystemSignalGroup</b> that is to be removed from
        /// the children</param>
        /// <returns>The  method returns a Boolean value telling whether the removal was successful.</returns>
        public bool RemoveSystemSignalGroup(SystemSignalGroupValue item)
        {
            ElementCheckResult result = TryRemoveSystemSignalGroup(item);
            if (!result)
                EvaluateResultForException(result);
            return result;
        }
        
        /// <summary>
        /// Checks preconditions of the method <see cref="CommunicationFolderValue.MoveSystemSignalGroupTo"/>.
        /// </summary>
        /// <param name="item">an element of the type <b>SystemSignalGroup</b> that is to be moved</param>
        /// <param name="destinationList">the destination list</param>
        /// <param name="newIndex">the new index</param>
        /// <remarks>
        /// The method indicates the results with help of an output structure, <see cref="ElementCheckResult"/>, 
        /// that implicitly converts into a Boolean value and may optionally provide a message, an
        /// exception, or an exception type.
        /// Note that possible return values can differ from a derived class.
        /// </remarks>
        public ElementCheckResult CheckMoveSystemSignalGroupTo(SystemSignalGroupValue item, 
          System.Collections.IList destinationList, int newIndex)
        {
            // A move is first a removal from this list, so the source folder must be writable
            // before the destination is consulted.
            ElementCheckResult result = CheckRemoveSystemSignalGroup(item);
            if (result)
            {
                // Only entity lists can be asked for their owner's add check. Any other IList
                // produces a result that says the element cannot be moved to that list.
                if (destinationList is IEntityList)
                {
                    // The destination owner's CheckAdd applies that owner's own writability and
                    // name rules. newIndex is not validated at this point.
                    return ((IInternalEntityList)destinationList).EntityListOwner.CheckAdd(
                      destinationList, item);
                }
                else
                {
                    // The message and the exception are supplied as delegates, so they are built
                    // only if the caller asks for them.
                    return new ElementCheckResult(
                        delegate()
                        {
                            return new CannotMoveElementToDestinationlistMessage();
                        },
                        delegate()
                        {
                            return new CannotMoveElementToDestinationlistException(
                                new CannotMoveElementToDestinationlistMessage());
                        });
                }
            }
            return result;
        }

        /// <summary>
        /// Moves an element of the type <b>SystemSignalGroup</b> from one position or index to another.
        /// </summary>
        /// <param name="from">the index that addresses the element of the type <b>SystemSignalGroup</b> to be
        /// moved</param>
        /// <param name="to">the index where the element should be moved to</param>
        /// <returns>The method returns a Boolean value telling whether the moving of the element 
        /// was successful.</returns>
        public bool MoveSystemSignalGroup(int from, int to)
        {
            // Moving an element to its own index changes nothing and returns false, so no change
            // event is raised.
            if (from != to)
            {
                // Indices are not checked here; InternalMove returning false, for example on an
                // invalid index, leads to a false result.
                if (OpenAccessEnhancedGetsystemSignalGroups(this).InternalMove(from, to))
                {
                    // The moved element is read at its new index only after the move, so the event
                    // reports the element that now sits at "to".
                    SystemSignalGroupValue movedItem = OpenAccessEnhancedGetsystemSignalGroups(this)[to];
                    EntityListChangedEventArgs args = 
                      EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetsystemSignalGroups(this), 
                      from, to, movedItem);
                    // Null is passed for both the old and the new value because the set of
                    // children is unchanged and only the order differs.
                    UpdateAfterListChange(null, null, OpenAccessEnhancedGetsystemSignalGroups(this), args);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Moves an element of the type <b>SystemSignalGroup</b> to the list <paramref name="destinationList"/>.
        /// </summary>
        /// <param name="item">an element of the type <b>SystemSignalGroup</b> that is to be moved from the
        /// source list</param>
        /// <param name="destinationList">the destination list to which the element should be moved</param>
        /// <param name="newIndex">the new index (position) in the destination list</param>
        /// <returns>The method returns a Boolean value telling whether moving the element was 
        /// successful.</returns>
        public bool MoveSystemSignalGroupTo(SystemSignalGroupValue item, 
          System.Collections.IList destinationList, int newIndex)
        {
            ElementCheckResult result = CheckMoveSystemSignalGroupTo(item, destinationList, 
              newIndex);
            // The item is removed from this list before it is inserted into the destination. If
            // the item is not in this list, nothing is inserted.
            if (result && OpenAccessEnhancedGetsystemSignalGroups(this).InternalRemove(item))
            {
                // The insert goes through the destination IList. For an entity list this may run
                // that owner's checks again.
                destinationList.Insert(newIndex, item);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(
                  OpenAccessEnhancedGetsystemSignalGroups(this), -1, (IReadOnlyBaseEntityList)destinationList, newIndex, 
                  item);
                // Only this folder's update runs here, with a moved-extern event that names both
                // lists. The old and new values are null because the element is relocated, not
                // deleted.
                UpdateAfterListChange(null, null, OpenAccessEnhancedGetsystemSignalGroups(this), args);
                return result;
            }
            // This is reached when the check failed or the item was not in this list. In the
            // second case the result is a pass and EvaluateResultForException receives a passing
            // result.
            EvaluateResultForException(result);
            // The false path returns the same result object; it is true when the check passed but
            // the item was absent.
            return result;
        }

        /// <summary>
        /// Removes all elements of the type <b>SystemSignalGroup</b> from the list.
        /// </summary>
        public void ClearSystemSignalGroups()
        {
            // The items are copied before the list is cleared, so the Cleared event and the later
            // deletion still have them.
            var savedOldItems = new List<SystemSignalGroupValue>(OpenAccessEnhancedGetsystemSignalGroups(this));
            // Clearing does not check writability, unlike add and remove.
            OpenAccessEnhancedGetsystemSignalGroups(this).InternalClear();
            EntityListChangedEventArgs args = 
              EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetsystemSignalGroups(this), 
              savedOldItems);
            UpdateAfterListChange(null, null, OpenAccessEnhancedGetsystemSignalGroups(this), 
              args);
            // The children are deleted only after listeners have been notified of the clear, so
            // handlers still see live elements.
            DeleteChildren(savedOldItems);
        }
        #endregion

        #region combined methods
        /// <summary>
        /// The list is chosen by reference against each child list of this folder. The element is
        /// added with no writability or name check; any list that is not matched falls through to
        /// the base class.
        /// </summary>
        internal override void AddWithoutTests(System.Collections.IList list, object newObject)
        {
            if (list == OpenAccessEnhancedGetcontainingFolders(this))
            {
                // The cast throws InvalidCastException when newObject does not match the element
                // type of the selected list.
                int index = OpenAccessEnhancedGetcontainingFolders(this).InternalAdd(
                  (CommunicationFolderValue) newObject);
                EntityListChangedEventArgs args = 
                  EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetcontainingFolders(this), 
                  index, newObject);
                UpdateAfterListChange(null, (CommunicationFolderValue) newObject, 
                  OpenAccessEnhancedGetcontainingFolders(this), args);
            }
            else if (list == OpenAccessEnhancedGetframes(this))
            {
                int index = OpenAccessEnhancedGetframes(this).InternalAdd(
                  (FrameValue) newObject);
                EntityListChangedEventArgs args = 
                  EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetframes(this), 
                  index, newObject);
                UpdateAfterListChange(null, (FrameValue) newObject, 
                  OpenAccessEnhancedGetframes(this), args);
            }
            else if (list == OpenAccessEnhancedGetlinEventTriggeredFrames(this))
            {
                int index = OpenAccessEnhancedGetlinEventTriggeredFrames(this).InternalAdd(
                  (LinEventTriggeredFrameValue) newObject);
                EntityListChangedEventArgs args = 
                  EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetlinEventTriggeredFrames(this), 
                  index, newObject);
                UpdateAfterListChange(null, (LinEventTriggeredFrameValue) newObject, 
                  OpenAccessEnhancedGetlinEventTriggeredFrames(this), args);
            }
            else if (list == OpenAccessEnhancedGetlinSporadicFrames(this))
            {
                int index = OpenAccessEnhancedGetlinSporadicFrames(this).InternalAdd(
                  (LinSporadicFrameValue) newObject);
                EntityListChangedEventArgs args = 
                  EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetlinSporadicFrames(this), 
                  index, newObject);
                UpdateAfterListChange(null, (LinSporadicFrameValue) newObject, 
                  OpenAccessEnhancedGetlinSporadicFrames(this), args);
            }
            else if (list == OpenAccessEnhancedGetsignalIPdus(this))
            {
                int index = OpenAccessEnhancedGetsignalIPdus(this).InternalAdd(
                  (SignalIPduValue) newObject);
                EntityListChangedEventArgs args = 
                  EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetsignalIPdus(this), 
                  index, newObject);
                UpdateAfterListChange(null, (SignalIPduValue) newObject, 
                  OpenAccessEnhancedGetsignalIPdus(this), args);
            }
            else if (list == OpenAccessEnhancedGetmultiplexedIPdus(this))
            {
                int index = OpenAccessEnhancedGetmultiplexedIPdus(this).InternalAdd(
                  (MultiplexedIPduValue) newObject);
                EntityListChangedEventArgs args = 
                  EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetmultiplexedIPdus(this), 
                  index, newObject);
                UpdateAfterListChange(null, (MultiplexedIPduValue) newObject, 
                  OpenAccessEnhancedGetmultiplexedIPdus(this), args);
            }
            else if (list == OpenAccessEnhancedGetdcmIPdus(this))
            {
                int index = OpenAccessEnhancedGetdcmIPdus(this).InternalAdd(
                  (DcmIPduValue) newObject);
                EntityListChangedEventArgs args = 
                  EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetdcmIPdus(this), 
                  index, newObject);
                UpdateAfterListChange(null, (DcmIPduValue) newObject, 
                  OpenAccessEnhancedGetdcmIPdus(this), args);
            }
            else if (list == OpenAccessEnhancedGetnPdus(this))
            {
                int index = OpenAccessEnhancedGetnPdus(this).InternalAdd(
                  (NPduValue) newObject);
                EntityListChangedEventArgs args = 
                  EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetnPdus(this), 
                  index, newObject);
                UpdateAfterListChange(null, (NPduValue) newObject, 
                  OpenAccessEnhancedGetnPdus(this), args);
            }
            else if (list == OpenAccessEnhancedGetnmPdus(this))
            {
                int index = OpenAccessEnhancedGetnmPdus(this).InternalAdd(
                  (NmPduValue) newObject);
                EntityListChangedEventArgs args = 
                  EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetnmPdus(this), 
                  index, newObject);
                UpdateAfterListChange(null, (NmPduValue) newObject, 
                  OpenAccessEnhancedGetnmPdus(this), args);
            }
            else if (list == OpenAccessEnhancedGetiPduGroups(this))
            {
                int index = OpenAccessEnhancedGetiPduGroups(this).InternalAdd(
                  (IPduGroupValue) newObject);
                EntityListChangedEventArgs args = 
                  EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetiPduGroups(this), 
                  index, newObject);
                UpdateAfterListChange(null, (IPduGroupValue) newObject, 
                  OpenAccessEnhancedGetiPduGroups(this), args);
            }
            else if (list == OpenAccessEnhancedGetiSignals(this))
            {
                int index = OpenAccessEnhancedGetiSignals(this).InternalAdd(
                  (ISignalValue) newObject);
                EntityListChangedEventArgs args = 
                  EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetiSignals(this), 
                  index, newObject);
                UpdateAfterListChange(null, (ISignalValue) newObject, 
                  OpenAccessEnhancedGetiSignals(this), args);
            }
            else if (list == OpenAccessEnhancedGetsystemSignals(this))
            {
                int index = OpenAccessEnhancedGetsystemSignals(this).InternalAdd(
                  (SystemSignalValue) newObject);
                EntityListChangedEventArgs args = 
                  EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetsystemSignals(this), 
                  index, newObject);
                UpdateAfterListChange(null, (SystemSignalValue) newObject, 
                  OpenAccessEnhancedGetsystemSignals(this), args);
            }
            else if (list == OpenAccessEnhancedGetsystemSignalGroups(this))
            {
                int index = OpenAccessEnhancedGetsystemSignalGroups(this).InternalAdd(
                  (SystemSignalGroupValue) newObject);
                EntityListChangedEventArgs args = 
                  EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetsystemSignalGroups(this), 
                  index, newObject);
                UpdateAfterListChange(null, (SystemSignalGroupValue) newObject, 
                  OpenAccessEnhancedGetsystemSignalGroups(this), args);
            }
            else base.AddWithoutTests(list, newObject);
        }

        /// <summary>
        /// Passes the call to the typed Add method for the matching list, so all checks apply and a
        /// failure throws.
        /// </summary>
        internal override int Add(System.Collections.IList list, object newObject)
        {
            if (list == OpenAccessEnhancedGetcontainingFolders(this))
            {
                return AddCommunicationFolder((CommunicationFolderValue) newObject);
            }
            if (list == OpenAccessEnhancedGetframes(this))
            {
                return AddFrame((FrameValue) newObject);
            }
            if (list == OpenAccessEnhancedGetlinEventTriggeredFrames(this))
            {
                return AddLinEventTriggeredFrame((LinEventTriggeredFrameValue) newObject);
            }
            if (list == OpenAccessEnhancedGetlinSporadicFrames(this))
            {
                return AddLinSporadicFrame((LinSporadicFrameValue) newObject);
            }
            if (list == OpenAccessEnhancedGetsignalIPdus(this))
            {
                return AddSignalIPdu((SignalIPduValue) newObject);
            }
            if (list == OpenAccessEnhancedGetmultiplexedIPdus(this))
            {
                return AddMultiplexedIPdu((MultiplexedIPduValue) newObject);
            }
            if (list == OpenAccessEnhancedGetdcmIPdus(this))
            {
                return AddDcmIPdu((DcmIPduValue) newObject);
            }
            if (list == OpenAccessEnhancedGetnPdus(this))
            {
                return AddNPdu((NPduValue) newObject);
            }
            if (list == OpenAccessEnhancedGetnmPdus(this))
            {
                return AddNmPdu((NmPduValue) newObject);
            }
            if (list == OpenAccessEnhancedGetiPduGroups(this))
            {
                return AddIPduGroup((IPduGroupValue) newObject);
            }
            if (list == OpenAccessEnhancedGetiSignals(this))
            {
                return AddISignal((ISignalValue) newObject);
            }
            if (list == OpenAccessEnhancedGetsystemSignals(this))
            {
                return AddSystemSignal((SystemSignalValue) newObject);
            }
            if (list == OpenAccessEnhancedGetsystemSignalGroups(this))
            {
                return AddSystemSignalGroup((SystemSignalGroupValue) newObject);
            }
            // Lists that are not owned here, or not known to this partial class, are handled by
            // the base element.
            return base.Add(list, newObject);
        }

        /// <summary>
        /// Passes the call to the typed Insert method, which checks preconditions and throws when
        /// they fail.
        /// </summary>
        internal override void Insert(System.Collections.IList list, int index, object newObject)
        {
            if (list == OpenAccessEnhancedGetcontainingFolders(this))
            {
                InsertCommunicationFolder(index, (CommunicationFolderValue) newObject);
                return;
            }
            if (list == OpenAccessEnhancedGetframes(this))
            {
                InsertFrame(index, (FrameValue) newObject);
                return;
            }
            if (list == OpenAccessEnhancedGetlinEventTriggeredFrames(this))
            {
                InsertLinEventTriggeredFrame(index, (LinEventTriggeredFrameValue) newObject);
                return;
            }
            if (list == OpenAccessEnhancedGetlinSporadicFrames(this))
            {
                InsertLinSporadicFrame(index, (LinSporadicFrameValue) newObject);
                return;
            }
            if (list == OpenAccessEnhancedGetsignalIPdus(this))
            {
                InsertSignalIPdu(index, (SignalIPduValue) newObject);
                return;
            }
            if (list == OpenAccessEnhancedGetmultiplexedIPdus(this))
            {
                InsertMultiplexedIPdu(index, (MultiplexedIPduValue) newObject);
                return;
            }
            if (list == OpenAccessEnhancedGetdcmIPdus(this))
            {
                InsertDcmIPdu(index, (DcmIPduValue) newObject);
                return;
            }
            if (list == OpenAccessEnhancedGetnPdus(this))
            {
                InsertNPdu(index, (NPduValue) newObject);
                return;
            }
            if (list == OpenAccessEnhancedGetnmPdus(this))
            {
                InsertNmPdu(index, (NmPduValue) newObject);
                return;
            }
            if (list == OpenAccessEnhancedGetiPduGroups(this))
            {
                InsertIPduGroup(index, (IPduGroupValue) newObject);
                return;
            }
            if (list == OpenAccessEnhancedGetiSignals(this))
            {
                InsertISignal(index, (ISignalValue) newObject);
                return;
            }
            if (list == OpenAccessEnhancedGetsystemSignals(this))
            {
                InsertSystemSignal(index, (SystemSignalValue) newObject);
                return;
            }
            if (list == OpenAccessEnhancedGetsystemSignalGroups(this))
            {
                InsertSystemSignalGroup(index, (SystemSignalGroupValue) newObject);
                return;
            }
            base.Insert(list, index, newObject);
        }

        /// <summary>
        /// Used by CheckMove...To methods on other owners to check a destination list. The object
        /// is cast to the list's element type, so a wrong type throws instead of returning a failed
        /// result.
        /// </summary>
        internal override ElementCheckResult CheckAdd(System.Collections.IList list, object newObject)
        {
            if (list == OpenAccessEnhancedGetcontainingFolders(this))
            {
                return CheckAddCommunicationFolder((CommunicationFolderValue) newObject);
            }
            if (list == OpenAccessEnhancedGetframes(this))
            {
                return CheckAddFrame((FrameValue) newObject);
            }
            if (list == OpenAccessEnhancedGetlinEventTriggeredFrames(this))
            {
                return CheckAddLinEventTriggeredFrame((LinEventTriggeredFrameValue) newObject);
            }
            if (list == OpenAccessEnhancedGetlinSporadicFrames(this))
            {
                return CheckAddLinSporadicFrame((LinSporadicFrameValue) newObject);
            }
            if (list == OpenAccessEnhancedGetsignalIPdus(this))
            {
                return CheckAddSignalIPdu((SignalIPduValue) newObject);
            }
            if (list == OpenAccessEnhancedGetmultiplexedIPdus(this))
            {
                return CheckAddMultiplexedIPdu((MultiplexedIPduValue) newObject);
            }
            if (list == OpenAccessEnhancedGetdcmIPdus(this))
            {
                return CheckAddDcmIPdu((DcmIPduValue) newObject);
            }
            if (list == OpenAccessEnhancedGetnPdus(this))
            {
                return CheckAddNPdu((NPduValue) newObject);
            }
            if (list == OpenAccessEnhancedGetnmPdus(this))
            {
                return CheckAddNmPdu((NmPduValue) newObject);
            }
            if (list == OpenAccessEnhancedGetiPduGroups(this))
            {
                return CheckAddIPduGroup((IPduGroupValue) newObject);
            }
            if (list == OpenAccessEnhancedGetiSignals(this))
            {
                return CheckAddISignal((ISignalValue) newObject);
            }
            if (list == OpenAccessEnhancedGetsystemSignals(this))
            {
                return CheckAddSystemSignal((SystemSignalValue) newObject);
            }
            if (list == OpenAccessEnhancedGetsystemSignalGroups(this))
            {
                return CheckAddSystemSignalGroup((SystemSignalGroupValue) newObject);
            }
            return base.CheckAdd(list, newObject);
        }

        /// <summary>
        /// Creates and adds a new child of the type that matches the given list, and returns it as
        /// an object.
        /// </summary>
        internal override object AddNew(System.Collections.IList list)
        {
            if (list == OpenAccessEnhancedGetcontainingFolders(this))
            {
                return AddNewCommunicationFolder();
            }
            if (list == OpenAccessEnhancedGetframes(this))
            {
                return AddNewFrame();
            }
            if (list == OpenAccessEnhancedGetlinEventTriggeredFrames(this))
            {
                return AddNewLinEventTriggeredFrame();
            }
            if (list == OpenAccessEnhancedGetlinSporadicFrames(this))
            {
                return AddNewLinSporadicFrame();
            }
            if (list == OpenAccessEnhancedGetsignalIPdus(this))
            {
                return AddNewSignalIPdu();
            }
            if (list == OpenAccessEnhancedGetmultiplexedIPdus(this))
            {
                return AddNewMultiplexedIPdu();
            }
            if (list == OpenAccessEnhancedGetdcmIPdus(this))
            {
                return AddNewDcmIPdu();
            }
            if (list == OpenAccessEnhancedGetnPdus(this))
            {
                return AddNewNPdu();
            }
            if (list == OpenAccessEnhancedGetnmPdus(this))
            {
                return AddNewNmPdu();
            }
            if (list == OpenAccessEnhancedGetiPduGroups(this))
            {
                return AddNewIPduGroup();
            }
            if (list == OpenAccessEnhancedGetiSignals(this))
            {
                return AddNewISignal();
            }
            if (list == OpenAccessEnhancedGetsystemSignals(this))
            {
                return AddNewSystemSignal();
            }
            if (list == OpenAccessEnhancedGetsystemSignalGroups(this))
            {
                return AddNewSystemSignalGroup();
            }
            return base.AddNew(list);
        }
        #endregion
        #endregion
    }
}
