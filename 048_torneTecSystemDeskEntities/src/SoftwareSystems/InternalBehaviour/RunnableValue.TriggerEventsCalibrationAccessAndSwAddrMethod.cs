using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    /// <summary>
    /// The restricted execution entity which is executed periodically. May contain other runnables (composite runnable) and corresponds 0:1 to a runnable in the
    /// (vendor specific) primary code.
    /// </summary>
	public partial class RunnableValue : SynchronizableValueElement, IOrResolvable, IAffectsRunnableMapping
	{

		#region Implementation of properties

        /// <summary>
        /// Moves the specified OperationAccessDetail to the specified destination list at the specified index.
        /// </summary>
        /// <remarks>If movement is not possible, the method returns false, otherwise the method returns true.</remarks>
        /// <exception cref="MoveFailedBecauseListNotWriteableException">Thrown, if it is not possible to remove the item from the owner list. For example in case of read-only lists.</exception>
        /// <exception cref="MoveFailedBecauseInvalidIndexException">Thrown, if it is not possible to insert the item into the destination list because its index is not contained by the destination list. E.g. too big or too small.</exception>
        /// <exception cref="InvalidOperationException">Thrown, if the destination list does not support item insertion, e.g. it is not an entity list (not accessible) in the context of this change.</exception>
        /// <param name="OperationAccessDetailValue">The list element to be moved. This must be the element reference, not a wrapped one. </param>
        /// <param name="destinationList">The destination list. This must be the list, and not the model element containing the list.</param>
        /// <param name="newIndex">The index in the destination list. This function is implemented based on the "insert function" of your destination list and therefore uses the index semantic of the insert function. Which means that the result is the same as if you would remove the element and insert it into your destination list with the insert function.</param>
        /// <returns>True if movement is performed, false otherwise.</returns>
        public bool MoveOperationAccessDetailTo(OperationAccessDetailValue OperationAccessDetailValue, System.Collections.IList destinationList, int newIndex)
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult retVal = CheckMoveOperationAccessDetailTo(OperationAccessDetailValue, destinationList, newIndex);
            torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(retVal);
            // The check has already thrown if the move is not allowed. A false return from
            // InternalRemove therefore only means that the item was not in this list.
            if (OpenAccessEnhancedGetoperationAccess(this).InternalRemove(OperationAccessDetailValue))
            {
                // This inserts straight into the destination IList. The destination owner's
                // CheckAdd has already approved it, so newIndex keeps the plain IList insert
                // meaning.
                destinationList.Insert(newIndex, OperationAccessDetailValue);
                // The source index is given as -1 because it is not known after the removal. The
                // new position is described by the destination list and newIndex.
                torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs e = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetoperationAccess(this), -1, (torneTec.SystemDesk.Entities.EntityFoundation.Collections.IReadOnlyBaseEntityList)destinationList, newIndex, OperationAccessDetailValue);
                UpdateAfterListChange<OperationAccessDetailValue>(null, null, OpenAccessEnhancedGetoperationAccess(this), e);

                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks if the specified OperationAccessDetail can be moved to the specified destination list at the specified index.
        /// </summary>
        /// <param name="OperationAccessDetailValue">The item to be moved.</param>
        /// <param name="destinationList">The destination list.</param>
        /// <param name="newIndex">The index in the destination list.</param>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckMoveOperationAccessDetailTo(OperationAccessDetailValue OperationAccessDetailValue, System.Collections.IList destinationList, int newIndex)
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult retVal = torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult.Empty;


            // Only entity lists can name the owner whose CheckAdd decides whether the item may go
            // there. Any other list is refused at once with a failed result.
            if (destinationList is IInternalEntityList)
            {
                // Both the removal from this list and the addition to the destination must pass.
                // Chaining them with && keeps the first failure.
                retVal = retVal && CheckRemoveOperationAccessDetail(OperationAccessDetailValue);
                retVal = retVal && (((IInternalEntityList)destinationList).EntityListOwner).CheckAdd(destinationList, OperationAccessDetailValue);
            }
            else
            {
                return new torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult(delegate { return new CannotMoveElementToDestinationlistMessage(); }, delegate { return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()); });
            }

            return retVal;
        }

        /// <summary>
        /// Clears the list and resets the owners.
        /// </summary>
        /// <remarks>This method bypasses all event processing steps and changes the list directly. If you use this method, all lists which are children of the removed items are also deleted. The list clear event is also thrown.</remarks>
        /// <exception cref="ObjectDeletedException">Thrown when this entity instance is deleted.</exception>
        public void ClearOperationAccessDetails()
        {
            // The items are copied before clearing, because the cleared notification and
            // DeleteChildren both need the items that were removed.
            List<OperationAccessDetailValue> clearedItems = new List<OperationAccessDetailValue>(OpenAccessEnhancedGetoperationAccess(this));
            OpenAccessEnhancedGetoperationAccess(this).InternalClear();
            torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs e = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetoperationAccess(this), clearedItems);
            UpdateAfterListChange<OperationAccessDetailValue>(null, null, OpenAccessEnhancedGetoperationAccess(this), e);
            // Children are deleted after the notification, so listeners still get the cleared
            // items while those items still exist.
            DeleteChildren(clearedItems);
        }

        /// <summary>
        /// Checks if the list OperationAccessDetails can be changed (added an element, removed an element, list cleared or an element moved).
        /// </summary>
        /// <returns>Value of ElementCheckResult.</returns>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckAreOperationAccessDetailsWriteable()
        {
            // All list changes here share one rule: they are allowed only while the synchronized
            // property is writable.
            return CheckIsSynchronizedPropertyWritable();
        }








        /// <summary>
        /// Adds another RTE event to the list of RTE events activating this runnable blocks. You can handle both: ORs and RTE events. The RTE events are converted into ORs automatically (one per event).
        /// </summary>
        /// <param name="triggerEvent">RTE event which has be added to this runnable.</param>
        /// <returns>Value greater than -1 if the item got added, -1 otherwise.</returns>
        public int AddTriggerEvent(RteEventValue triggerEvent)
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult retVal = CheckAddTriggerEvent(triggerEvent);
            // The event must also accept this runnable as its owner. Both checks are joined before
            // anything is thrown, so a refusal from either side leaves the list and the event
            // untouched.
            retVal = retVal && triggerEvent.CheckSetRunnableValue(this);
            torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(retVal);

            //set parent of the RTE event

            triggerEvent.InternalSetRunnableOr(this);


            torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference createdReference;
            // InternalAdd wraps the event in a new ObjectReference. That reference, not the event,
            // is what the notification reports.
            int c = OpenAccessEnhancedGettriggerEvents(this).InternalAdd(triggerEvent, out createdReference);
            // A negative index means nothing was added, so no change notification is raised.
            if (c > -1)
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs e = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGettriggerEvents(this), c, createdReference);
                UpdateAfterORListChange(null, createdReference, OpenAccessEnhancedGettriggerEvents(this), e);
            }
            return c;
        }

        /// <summary>
        /// Inserts another RTE event to the list of RTE events activating this runnable at the specified index. You can handle both: ORs and RTE events. The RTE events are converted into ORs automatically (one per event).
        /// </summary>
        /// <param name="index">Index (zero prior). Defines the position where to insert the added element. See also the move function.</param>
        /// <param name="triggerEvent">RTE event which has be inserted to this runnable.</param>
        public void InsertTriggerEvent(int index, RteEventValue triggerEvent)
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult retVal = CheckAddTriggerEvent(triggerEvent);
            // As in AddTriggerEvent, the event must also accept this runnable as its owner. A
            // refusal from either check is thrown before the list or the event is changed.
            retVal = retVal && triggerEvent.CheckSetRunnableValue(this);
            torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(retVal);
            if (retVal)
            {
                triggerEvent.InternalSetRunnableOr(this);
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference createdReference;
                OpenAccessEnhancedGettriggerEvents(this).InternalInsert(index, triggerEvent, out createdReference);
                torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs e = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGettriggerEvents(this), index, createdReference);
                UpdateAfterORListChange(null, createdReference, OpenAccessEnhancedGettriggerEvents(this), e);
            }
        }

        /// <summary>
        /// Checks if the triggerEvent can be added to this runnable. You can handle both: ORs and RTE events. The RTE events are converted into ORs automatically (one per event)
        /// </summary>
        /// <param name="triggerEvent">RTE event which has be added to this runnable.</param>
        /// <returns>Value of ElementCheckResult.</returns>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckAddTriggerEvent(RteEventValue triggerEvent)
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult retVal;
            torneTec.SystemDesk.Core.DoAssert.IfArgumentNull(triggerEvent, "triggerEvent");

            retVal = CheckAreTriggerEventsWriteable();
            // An event that already triggers a different runnable is refused. One that already
            // points to this runnable, or to none, passes.
            if (retVal && triggerEvent.RunnableValue != null && (object)(triggerEvent.RunnableValue) != this)
            {
                return new torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult(delegate { return new RteEventAlreadyTriggersRunnableMessage(triggerEvent, this); }, delegate { return new RteEventAlreadyTriggersRunnableException(new RteEventAlreadyTriggersRunnableMessage(triggerEvent, this)); });
            }

            return retVal;
        }

        /// <summary>
        /// Removes an RTE event which is no longer triggering this runnable. You can handle both: ORs and RTE events. The RTE events are converted into ORs automatically (one per event).
        /// </summary>
        /// <param name="triggerEvent">RTE event which has be added to this runnable.</param>
        /// <returns><c>true</c> if the item was successfully removed, otherwise <c>false</c></returns>
        public bool RemoveTriggerEvent(RteEventValue triggerEvent)
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult retVal = CheckRemoveTriggerEvent(triggerEvent);

            torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference internalReference;
            // The check result is tested before the removal, so the list is only touched when the
            // list is writeable. Nothing is thrown on failure.
            if (retVal && OpenAccessEnhancedGettriggerEvents(this).InternalRemove(triggerEvent, out internalReference))
            {

                // The index is passed as -1 because the position of the removed reference is not
                // known at this point.
                torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs e = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGettriggerEvents(this), -1, internalReference);
                // The removed event is passed as the old value, so the update step can act on the
                // event as well as on its reference.
                UpdateAfterORListChange(triggerEvent, internalReference, OpenAccessEnhancedGettriggerEvents(this), e);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks if the triggerEvent can be removed from this runnable. You can handle both: ORs and RTE events. The RTE events are converted into ORs automatically (one per event)
        /// </summary>
        /// <param name="triggerEvent">RTE event which has be added to this runnable.</param>
        /// <returns>Value of ElementCheckResult.</returns>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckRemoveTriggerEvent(RteEventValue triggerEvent)
        {
            torneTec.SystemDesk.Core.DoAssert.IfArgumentNull(triggerEvent, "triggerEvent");
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult retVal;
            retVal = CheckAreTriggerEventsWriteable();
            return retVal;
        }

        /// <summary>
        /// Moves the item from the source position to target position.
        /// </summary>
        /// <remarks>If movement is not possible, the method returns false, otherwise the method returns true.</remarks>
        /// <exception cref="MoveFailedBecauseListNotWriteableException">Thrown, if it is not possible to remove the item from the owner list. For example in case of read-only lists.</exception>
        /// <exception cref="MoveFailedBecauseInvalidIndexException">Thrown, if it is not possible to insert the item into the destination list because its index is not contained by the destination list. E.g. too big or too small.</exception>
        /// <exception cref="InvalidOperationException">Thrown, if the destination list does not support item insertion, e.g. it is not an entity list (not accessible) in the context of this change.</exception>
        /// <param name="from">Source index of the item.</param>
        /// <param name="to">Target index of the item.</param>
        /// <returns>true if movement is performed, false otherwise.</returns>
        public bool MoveTriggerEvent(int from, int to)
        {
            // Moving an item onto its own position is treated as no move, and no event is raised.
            // The item is read at the target index after the move, so the notification carries the
            // reference that now sits there.
            if (from != to && OpenAccessEnhancedGettriggerEvents(this).InternalMove(from, to))
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference item = OpenAccessEnhancedGettriggerEvents(this)[to];
                torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs e = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGettriggerEvents(this), from, to, item);
                UpdateAfterORListChange(null, null, OpenAccessEnhancedGettriggerEvents(this), e);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Moves the specified RTE event to the specified destination list at the specified index.
        /// </summary>
        /// <remarks>If movement is not possible, the method returns false, otherwise the method returns true.</remarks>
        /// <exception cref="MoveFailedBecauseListNotWriteableException">Thrown, if it is not possible to remove the item from the owner list. For example in case of read-only lists.</exception>
        /// <exception cref="MoveFailedBecauseInvalidIndexException">Thrown, if it is not possible to insert the item into the destination list because its index is not contained by the destination list. E.g. too big or too small.</exception>
        /// <exception cref="InvalidOperationException">Thrown, if the destination list does not support item insertion, e.g. it is not an entity list (not accessible) in the context of this change.</exception>
        /// <param name="triggerEvent">The list element to be moved. This must be the element reference, not a wrapped one.</param>
        /// <param name="destinationList">The destination list. This must be the list, and not the model element containing the list.</param>
        /// <param name="newIndex">The index in the destination list. This function is implemented based on the "insert function" of your destination list and therefore uses the index semantic of the insert function. Which means that the result is the same as if you would remove the element and insert it into your destination list with the insert function.</param>
        /// <returns>true if movement is performed, false otherwise.</returns>
        public bool MoveTriggerEventTo(RteEventValue triggerEvent, System.Collections.IList destinationList, int newIndex)
        {
            // A failed check does not throw here. It makes the method return false with both lists
            // unchanged.
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult retVal = CheckMoveTriggerEventORefTo(triggerEvent, destinationList, newIndex);
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference oref;
            // The removal hands back the ObjectReference that wrapped the event in this list. That
            // reference, not the event, is what the moved-item notification and the later delete
            // work on.
            if (retVal && OpenAccessEnhancedGettriggerEvents(this).InternalRemove(triggerEvent, out oref))
            {
                ((IInternalEntityList)destinationList).EntityListOwner.Insert(destinationList, newIndex, triggerEvent);
                torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs e = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGettriggerEvents(this), -1, (torneTec.SystemDesk.Entities.EntityFoundation.Collections.IReadOnlyBaseEntityList)destinationList, newIndex, oref);
                UpdateAfterORListChange(null, null, OpenAccessEnhancedGettriggerEvents(this), e);
                // The moved event now sits in the destination list, so the reference object taken
                // out of this list is deleted here, after the change notification has been built
                // from it and sent.
                oref.Delete();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks if the specified RTE event can be moved to the specified destination list at the specified index.
        /// </summary>
        /// <param name="triggerEvent">The item to be moved.</param>
        /// <param name="destinationList">The destination list.</param>
        /// <param name="newIndex">The index in the destination list.</param>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckMoveTriggerEventORefTo(RteEventValue triggerEvent, System.Collections.IList destinationList, int newIndex)
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult retVal = torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult.Empty;

            if (destinationList is IInternalEntityList)
            {
                // Removal from this list and addition to the destination must both pass. The first
                // failure is kept.
                retVal = retVal && CheckRemoveTriggerEvent(triggerEvent);
                retVal = retVal && (((IInternalEntityList)destinationList).EntityListOwner).CheckAdd(destinationList, triggerEvent);
            }
            else
            {
                return new torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult(delegate { return new CannotMoveElementToDestinationlistMessage(); }, delegate { return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()); });
            }

            return retVal;
        }



        /// <summary>
        /// Clears the list and resets the owners.
        /// </summary>
        /// <remarks>This method bypasses all event processing steps and changes the list directly. The list clear event is also thrown.</remarks>
        /// <exception cref="ObjectDeletedException">Thrown when this entity instance is deleted.</exception>
        public void ClearTriggerEventORefs()
        {
            // The references are copied before the list is cleared, because the loop, the cleared
            // notification and DeleteChildren all need the items that the clear has just taken
            // out.
            List<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference> clearedItems = new List<torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference>(OpenAccessEnhancedGettriggerEvents(this));
            OpenAccessEnhancedGettriggerEvents(this).InternalClear();
            foreach (torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference objREF in clearedItems)
            {
                // A reference whose target cannot be resolved is skipped. The parent link is reset
                // only on events that can still be reached.
                if (objREF.CheckGetTarget())
                {
                    ((RteEventValue)objREF.Target).InternalSetRunnableOr(null);
                }
            }
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs e = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGettriggerEvents(this), clearedItems);
                UpdateAfterORListChange(null, null, OpenAccessEnhancedGettriggerEvents(this), e);
            }
            // Deleting the references comes last, because the cleared notification above still
            // carries them.
            DeleteChildren(clearedItems);
        }

        /// <summary>
        /// Checks if the list TriggerEvents can be changed (added an element, removed an element, list cleared or an element moved).
        /// </summary>
        /// <returns>Value of ElementCheckResult.</returns>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckAreTriggerEventsWriteable()
        {
            // Add, insert, remove and clear of trigger events all depend on this one writeability
            // check.
            return CheckIsSynchronizedPropertyWritable();
        }






        /// <summary>
        /// Adds a calibration access detail to this collection. For more details on the calibration access details see <see cref="CalibrationAccessDetail"/>.
        /// </summary>
        /// <param name="calibrationAccessDetail"><see cref="CalibrationAccessDetail"/> value to be added.</param>
        /// <returns>Zero based index of added item or -1 if the calibration access detail could not be added.</returns>
        public int AddCalibrationAccessDetail(CalibrationAccessDetailValue calibrationAccessDetail)
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult retVal = CheckAddCalibrationAccessDetail(calibrationAccessDetail);


            torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(retVal);


            // The item is added directly and not wrapped in a reference. The notification and the
            // update therefore carry the detail itself.
            int c = OpenAccessEnhancedGetcalibrationAccess(this).InternalAdd(calibrationAccessDetail);
            if (c > -1)
            {
                torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs e = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.AddItem(CalibrationAccess, c, calibrationAccessDetail);
                UpdateAfterListChange(null, calibrationAccessDetail, OpenAccessEnhancedGetcalibrationAccess(this), e);
            }
            return c;
        }

        /// <summary>
        /// Inserts a calibration access detail into the collection at the specified position. For more details on the calibration access details see <see cref="CalibrationAccessDetail"/>.
        /// </summary>
        /// <param name="index">Index (zero prior). Defines the position where to insert the added element. See also the move function.</param>
        /// <param name="calibrationAccessDetail"><see cref="CalibrationAccessDetail"/> value to be inserted.</param>
        public void InsertCalibrationAccessDetail(int index, CalibrationAccessDetailValue calibrationAccessDetail)
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult retVal = CheckAddCalibrationAccessDetail(calibrationAccessDetail);


            torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(retVal);

            // InternalInsert is given the index unchecked, so the index range is whatever that
            // list accepts.
            OpenAccessEnhancedGetcalibrationAccess(this).InternalInsert(index, calibrationAccessDetail);
            torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs e = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.InsertItem(CalibrationAccess, index, calibrationAccessDetail);
            UpdateAfterListChange(null, calibrationAccessDetail, OpenAccessEnhancedGetcalibrationAccess(this), e);
        }

        /// <summary>
        /// Checks if a calibration access detail can be added to the collection.
        /// </summary>
        /// <param name="calibrationAccessDetail"><see cref="CalibrationAccessDetail"/> value.</param>
        /// <returns>Value of ElementCheckResult.</returns>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckAddCalibrationAccessDetail(CalibrationAccessDetailValue calibrationAccessDetail)
        {
            // The check starts from Empty and adds the writeability and namespace checks.
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult retVal = torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult.Empty;
            // A null detail is rejected by the assert before any other check runs.
            torneTec.SystemDesk.Core.DoAssert.IfArgumentNull(calibrationAccessDetail, "calibrationAccessDetail");

            retVal = retVal && CheckAreCalibrationAccessDetailsWriteable();
            retVal = retVal && CheckNamespaceItem(calibrationAccessDetail);


            return retVal;
        }

        /// <summary>
        /// This convenience method can be used to create a new element of <see cref="IBCalibrationAccessDetail"/> kind and add it to the collection.
        /// For more details on the calibration access details see <see cref="CalibrationAccessDetail"/>.
        /// </summary>
        /// <returns>The new created element.</returns>
        public IBCalibrationAccessDetailValue AddNewIBCalibrationAccessDetail()
        {
            // The new element is created with this runnable and then added through the checked add
            // path. If that check fails, the exception is thrown after the element has already
            // been created.
            IBCalibrationAccessDetailValue value = CreateNewIBCalibrationAccessDetail();
            AddCalibrationAccessDetail(value);
            return value;
        }

        /// <summary>
        /// This convenience method can be used to create a new element of <see cref="PortCalibrationAccessDetail"/> kind and add it to the collection.
        /// For more details on the calibration access details see <see cref="CalibrationAccessDetail"/>.
        /// </summary>
        /// <returns>The new created element.</returns>
        public PortCalibrationAccessDetailValue AddNewPortCalibrationAccessDetail()
        {
            // The new element is created with this runnable and then added through the checked add
            // path. If that check fails, the exception is thrown after the element has already
            // been created.
            PortCalibrationAccessDetailValue value = CreateNewPortCalibrationAccessDetail();
            AddCalibrationAccessDetail(value);
            return value;
        }

        /// <summary>
        /// Checks if a calibration access detail of kind <see cref="IBCalibrationAccessDetail"/> can be added to the collection.
        /// </summary>
        /// <returns>Value of ElementCheckResult.</returns>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckAddNewIBCalibrationAccessDetail()
        {
            // Only the writeability of the list is checked, because the element is created here
            // and is not supplied by the caller.
            return CheckAreCalibrationAccessDetailsWriteable();
        }

        /// <summary>
        /// Checks if a calibration access detail of kind <see cref="PortCalibrationAccessDetail"/> can be added to the collection.
        /// </summary>
        /// <returns>Value of ElementCheckResult.</returns>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckAddNewPortCalibrationAccessDetail()
        {
            return CheckAreCalibrationAccessDetailsWriteable();
        }

        /// <summary>
        /// Checks if a detail on inter-runnable variable access can be added to the collection.
        /// </summary>
        /// <returns>Value of ElementCheckResult.</returns>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckAddNewUsedInterRunnableVariableDetail()
        {
            return CheckAreUsedInterRunnableVariableDetailsWriteable();
        }

        /// <summary>
        /// Checks if a detail on exclusive-area access can be added to the collection.
        /// </summary>
        /// <returns>Value of ElementCheckResult.</returns>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckAddNewUsedExclusiveAreaDetail()
        {
            return CheckAreUsedExclusiveAreaDetailsWriteable();
        }

        /// <summary>
        /// This convenience method can only be used to create a new element of <see cref="IBCalibrationAccessDetail"/> kind. The newly created element will not be added to this collection.
        /// </summary>
        public IBCalibrationAccessDetailValue CreateNewIBCalibrationAccessDetail()
        {
            // The element is created with this runnable as its context but is not put into
            // CalibrationAccess. The caller must add it.
            return IBCalibrationAccessDetailValue.CreateNew(this);
        }

        /// <summary>
        /// This convenience method can only be used to create a new element of <see cref="PortCalibrationAccessDetail"/> kind. The newly created element will not be added to this collection.
        /// </summary>
        public PortCalibrationAccessDetailValue CreateNewPortCalibrationAccessDetail()
        {
            // The element is created with this runnable as its context but is not put into
            // CalibrationAccess. The caller must add it.
            return PortCalibrationAccessDetailValue.CreateNew(this);
        }

        /// <summary>
        /// Removes a calibration access detail from this collection.
        /// </summary>
        /// <param name="calibrationAccessDetail"><see cref="CalibrationAccessDetail"/> value to be removed.</param>
        /// <returns><c>true</c> if the CalibrationAccessDetail item was successfully removed, otherwise <c>false</c></returns>
        public bool RemoveCalibrationAccessDetail(CalibrationAccessDetailValue calibrationAccessDetail)
        {

            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult retVal = CheckRemoveCalibrationAccessDetail(calibrationAccessDetail);


            torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(retVal);

            // The index is read before removing, because the notification reports the old
            // position. After the removal it can no longer be looked up.
            int index = OpenAccessEnhancedGetcalibrationAccess(this).IndexOf(calibrationAccessDetail);
            // A detail that is not in this list returns false without raising a notification. The
            // writeability check above has still been able to throw first.
            if (index > -1)
            {
                if (OpenAccessEnhancedGetcalibrationAccess(this).InternalRemove(calibrationAccessDetail))
                {
                    torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs e = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.RemoveItem(CalibrationAccess, index, calibrationAccessDetail);
                    UpdateAfterListChange(calibrationAccessDetail, null, OpenAccessEnhancedGetcalibrationAccess(this), e);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Checks if a calibration access detail can be removed from the collection.
        /// </summary>
        /// <param name="calibrationAccessDetail"><see cref="CalibrationAccessDetail"/> value.</param>
        /// <returns>Value of ElementCheckResult.</returns>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckRemoveCalibrationAccessDetail(CalibrationAccessDetailValue calibrationAccessDetail)
        {

            // The writeability result is taken before the null assert. A null argument is still
            // rejected whatever that result is.
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult retVal = CheckAreCalibrationAccessDetailsWriteable();
            torneTec.SystemDesk.Core.DoAssert.IfArgumentNull(calibrationAccessDetail, "calibrationAccessDetail");

            return retVal;
        }

        /// <summary>
        /// Moves the item from the source position to target position.
        /// </summary>
        /// <remarks>If movement is not possible, the method returns false, otherwise the method returns true.</remarks>
        /// <exception cref="MoveFailedBecauseListNotWriteableException">Thrown, if it is not possible to remove the item from the owner list. For example in case of read-only lists.</exception>
        /// <exception cref="MoveFailedBecauseInvalidIndexException">Thrown, if it is not possible to insert the item into the destination list because its index is not contained by the destination list. E.g. too big or too small.</exception>
        /// <exception cref="InvalidOperationException">Thrown, if the destination list does not support item insertion, e.g. it is not an entity list (not accessible) in the context of this change.</exception>
        /// <param name="from">Source index of the item.</param>
        /// <param name="to">Target index of the item.</param>
        /// <returns>true if movement is performed, false otherwise.</returns>
        public bool MoveCalibrationAccessDetail(int from, int to)
        {
            if (from != to && OpenAccessEnhancedGetcalibrationAccess(this).InternalMove(from, to))
            {
                // The item is read at the target index after the move, so it is the element that
                // was moved.
                CalibrationAccessDetailValue item = CalibrationAccess[to];
                torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs e = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.ItemMovedInside(CalibrationAccess, from, to, item);
                UpdateAfterListChange(null, null, OpenAccessEnhancedGetcalibrationAccess(this), e);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Moves the specified CalibrationAccessDetail to the specified destination list at the specified index.
        /// </summary>
        /// <remarks>If movement is not possible, the method returns false, otherwise the method returns true.</remarks>
        /// <exception cref="MoveFailedBecauseListNotWriteableException">Thrown, if it is not possible to remove the item from the owner list. For example in case of read-only lists.</exception>
        /// <exception cref="MoveFailedBecauseInvalidIndexException">Thrown, if it is not possible to insert the item into the destination list because its index is not contained by the destination list. E.g. too big or too small.</exception>
        /// <exception cref="InvalidOperationException">Thrown, if the destination list does not support item insertion, e.g. it is not an entity list (not accessible) in the context of this change.</exception>
        /// <param name="calibrationAccessDetail">The list element to be moved. This must be the element reference, not a wrapped one. </param>
        /// <param name="destinationList">The destination list. This must be the list, and not the model element containing the list.</param>
        /// <param name="newIndex">The index in the destination list. This function is implemented based on the "insert function" of your destination list and therefore uses the index semantic of the insert function. Which means that the result is the same as if you would remove the element and insert it into your destination list with the insert function.</param>
        /// <returns>true if movement is performed, false otherwise.</returns>
        public bool MoveCalibrationAccessDetailTo(CalibrationAccessDetailValue calibrationAccessDetail, System.Collections.IList destinationList, int newIndex)
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult retVal = CheckMoveCalibrationAccessDetailTo(calibrationAccessDetail, destinationList, newIndex);
            torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(retVal);
            // The removal goes through the public remove path, so its own check, notification and
            // update run. The insert into the destination list comes after them and raises no
            // notification from this class.
            if (RemoveCalibrationAccessDetail(calibrationAccessDetail))
            {
                destinationList.Insert(newIndex, calibrationAccessDetail);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks if the specified CalibrationAccessDetail can be moved to the specified destination list at the specified index.
        /// </summary>
        /// <param name="calibrationAccessDetail">The item to be moved.</param>
        /// <param name="destinationList">The destination list.</param>
        /// <param name="newIndex">The index in the destination list.</param>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckMoveCalibrationAccessDetailTo(CalibrationAccessDetailValue calibrationAccessDetail, System.Collections.IList destinationList, int newIndex)
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult retVal = torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult.Empty;


            // A destination that is not an entity list has no owner to ask, so the move is
            // refused.
            if (destinationList is IInternalEntityList)
            {
                // Removal from this list and addition to the destination must both pass. The first
                // failure is kept.
                retVal = retVal && CheckRemoveCalibrationAccessDetail(calibrationAccessDetail);
                retVal = retVal && (((IInternalEntityList)destinationList).EntityListOwner).CheckAdd(destinationList, calibrationAccessDetail);
            }
            else
            {
                return new torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult(delegate { return new CannotMoveElementToDestinationlistMessage(); }, delegate { return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()); });
            }

            return retVal;
        }

        /// <summary>
        /// Clears the list and resets the owners.
        /// </summary>
        /// <remarks>This method bypasses all event processing steps and changes the list directly. If you use this method, all lists which are children of the removed items are also deleted. The list clear event is also thrown.</remarks>
        /// <exception cref="ObjectDeletedException">Thrown when this entity instance is deleted.</exception>
        public void ClearCalibrationAccess()
        {
            // The items are copied from CalibrationAccess before clearing, so the notification and
            // DeleteChildren still see what was removed.
            List<CalibrationAccessDetailValue> clearedItems = new List<CalibrationAccessDetailValue>(CalibrationAccess);
            OpenAccessEnhancedGetcalibrationAccess(this).InternalClear();
            torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs e = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.Cleared(CalibrationAccess, clearedItems);
            UpdateAfterListChange(null, null, OpenAccessEnhancedGetcalibrationAccess(this), e);
            // Deletion of the removed details and their child lists comes last, after listeners
            // have been told about the clear.
            DeleteChildren(clearedItems);
        }

        /// <summary>
        /// Checks if the list CalibrationAccess can be changed (added an element, removed an element, list cleared or an element moved).
        /// </summary>
        /// <returns>Value of ElementCheckResult.</returns>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckAreCalibrationAccessDetailsWriteable()
        {
            // Changes to CalibrationAccess depend on the same synchronized-property writeability
            // rule as the other lists.
            return CheckIsSynchronizedPropertyWritable();
        }






        /// <summary>
        /// Gets the access method which is used to access the calibration and measurement data elements of this software system or program unit.
        /// </summary>

		[PropertyChangedEvent]
		[UncheckedGetter()]
		public SwAddrMethodValue SwAddrMethod
		{
			get
			{
				return OpenAccessEnhancedGetswAddrMethod(this);
			}
		}


        /// <summary>
        /// Creates a new instance of SwAddrMethodValue and sets it assigns it to the SwAddrMethod property.
        /// </summary>
        /// <param name="libraryElement">Symbol (typically from a library) which should be instantiated for the this property.</param>
        /// <exception cref="InvalidPrimaryTypeException">Thrown, if the assignment is invalid because the element is not contained in the same project as the element on which the new instance of the element is created on who/which the new instance of the element is created.</exception>
        /// <returns>A new instance of SwAddrMethodValue.</returns>
        public SwAddrMethodValue SetNewSwAddrMethodInstance(SwAddrMethod libraryElement)
        {
            // The check throws before anything is assigned, so a refused symbol leaves the current
            // value in place.
            BaseElement.EvaluateResultForException(CheckSetNewSwAddrMethodInstance(libraryElement));
            SetSwAddrMethodInstance(libraryElement);
            // The old value is passed as null, so listeners cannot tell from this call which
            // instance was replaced.
            UpdateAfterPropertyChange(null, OpenAccessEnhancedGetswAddrMethod(this), "SwAddrMethod");
            return OpenAccessEnhancedGetswAddrMethod(this);
        }
        /// <summary>
        /// Creates a new instance of SwAddrMethodValue and sets it assigns it to the SwAddrMethod property.
        /// </summary>
        /// <param name="libraryElement">Symbol (typically from a library) which should be instantiated for the this property.</param>
        /// <returns>A new instance of SwAddrMethodValue.</returns>
        SwAddrMethodValue SetSwAddrMethodInstance(SwAddrMethod libraryElement)
        {
            // A null symbol clears the property. Any other symbol gets a new instance created for
            // this runnable and takes the place of the current one.
            if (libraryElement != null)
            {
                OpenAccessEnhancedSetswAddrMethod(this, torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas.SwAddrMethodValue.CreateNew(this, libraryElement));
            }
            else
            {
                OpenAccessEnhancedSetswAddrMethod(this, null);
            }

            return OpenAccessEnhancedGetswAddrMethod(this);
        }
        /// <summary>
        /// Checks if a new instance of element SwAddrMethodValue can be successfully created from the symbol <paramref name="value"/> and assigned to this  SwAddrMethod property.
        /// </summary>
        /// <param name="value">Symbol which should be instantiated for the this property.</param>
        /// <returns>Value of ElementCheckResult.</returns>
        public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetNewSwAddrMethodInstance(SwAddrMethod value)
        {
            // The check only asks whether symbols are writeable. The given symbol itself is not
            // inspected here.
            torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult retVal = CheckIsSymbolWriteable();


            return retVal;
        }






		#endregion

#pragma warning disable 628

		#region Obsolete constructor and properties

        /// <summary>
        /// This constructor exists only for the ORM. Model code creates instances through the
        /// factory methods.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected RunnableValue()
		{
		}
		#endregion

        
		/// <summary>
		/// The element is always reported as browsable. The Debug category groups the property in
		/// property grids.
		/// </summary>
		[UncheckedGetter()]
		[CategoryAttribute("Debug")]
		public override bool IsBrowsableEntity
		{
			get
			{
				return true;
			}
		}


	}
}
