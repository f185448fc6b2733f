/*
 * Routes the generic list operations (move, move check, sort and clear) for ten child lists to
 * list-specific handlers, and hands any other list to the base class. It also implements add,
 * insert, remove, move and clear for the shared calibration parameters, plus add and insert for
 * the per-instance ones. Every mutating method keeps the same order: run a check, turn a failed
 * check into an exception with BaseElement.EvaluateResultForException, change the internal list,
 * then build an EntityListChangedEventArgs and pass it to UpdateAfterListChange. Writability of
 * the shared calibration parameters comes from CheckIsSynchronizedPropertyWritable. Child sorting
 * state is read and written through ChildSorting with this entity as owner.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration;
using Apiam = torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;


namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    public partial class InternalBehaviourEntityValue : SynchronizableValueElement, IChildSortableEntity, IAffectsImplementationSelection,
            IAffectsRunnableMapping, IIdeProjectConfig
    {
        /// <summary>Child sorting through the ordered child lists (see ChildSorting).</summary>
        public bool AreChildsSortable(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSortable(this, type); }
        /// <summary>
        /// Reads the sorted flag for one child type through ChildSorting, passing this entity as
        /// the owner.
        /// </summary>
        public bool AreChildsSorted(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSorted(this, type); }
        /// <summary>
        /// Writes the sorted flag for one child type through ChildSorting, so both the getter and
        /// the setter go through the same helper.
        /// </summary>
        public void SetChildsSorted(System.Type type, bool value) { global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.SetChildsSorted(this, type, value); }

        #region Operations
        /// <summary>
        /// Picks the handler by comparing sourceList by reference with each owned list; the entity
        /// is then cast to that list's element type, so an entity of another type throws
        /// InvalidCastException here rather than inside the handler.
        /// </summary>
        internal override bool MoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex)
        {
    		if(sourceList == rteEvents)
    		{
    			return MoveRteEventTo((RteEventValue)entity, destinationList, newIndex);
    		}
    		if(sourceList == serviceNeeds)
    		{
    			return MoveServiceNeedTo((ServiceNeedValue)entity, destinationList, newIndex);
    		}
    		if(sourceList == portArgumentLists)
    		{
    			return MovePortArgumentListTo((PortArgumentListValue)entity, destinationList, newIndex);
    		}
    		if(sourceList == perInstanceMemorySections)
    		{
    			return MovePerInstanceMemoryTo((PerInstanceMemory)entity, destinationList, newIndex);
    		}
    		if(sourceList == exclusiveAreas)
    		{
    			return MoveExclusiveAreaTo((ExclusiveArea)entity, destinationList, newIndex);
    		}
    		if(sourceList == implementations)
    		{
    			return MoveImplementationTo((Apiam.ImplementationEntityValue)entity, destinationList, newIndex);
    		}
    		if(sourceList == interRunnableVariables)
    		{
    			return MoveInterRunnableVariableTo((InterRunnableVariableValue)entity, destinationList, newIndex);
    		}
    		if(sourceList == runnables)
    		{
    			return MoveRunnableTo((RunnableValue)entity, destinationList, newIndex);
    		}
    		// Both calibration parameter lists hold IBCalibrationParameterValue, so the handler is
    		// chosen by the source list alone and never by the item's type.
    		if(sourceList == perInstanceCalibrationParameters)
    		{
    			return MovePerInstanceCalibrationParameterTo((IBCalibrationParameterValue)entity, destinationList, newIndex);
    		}
    		if(sourceList == sharedCalibrationParameters)
    		{
    			return MoveSharedCalibrationParameterTo((IBCalibrationParameterValue)entity, destinationList, newIndex);
    		}
            // A list that is none of the ten owned lists is passed on to the base class unchanged.
            return base.MoveTo(sourceList, entity, destinationList, newIndex); 
        } 

        /// <summary>
        /// Uses the same list-to-handler mapping as MoveTo; the check and the move must stay
        /// paired, so a list added to one method needs adding to the other.
        /// </summary>
        internal override ElementCheckResult CheckMoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex)
        {
    		if(sourceList == rteEvents)
    		{
    			return CheckMoveRteEventTo((RteEventValue)entity, destinationList, newIndex);
    		}
    		if(sourceList == serviceNeeds)
    		{
    			return CheckMoveServiceNeedTo((ServiceNeedValue)entity, destinationList, newIndex);
    		}
    		if(sourceList == portArgumentLists)
    		{
    			return CheckMovePortArgumentListTo((PortArgumentListValue)entity, destinationList, newIndex);
    		}
    		if(sourceList == perInstanceMemorySections)
    		{
    			return CheckMovePerInstanceMemoryTo((PerInstanceMemory)entity, destinationList, newIndex);
    		}
    		if(sourceList == exclusiveAreas)
    		{
    			return CheckMoveExclusiveAreaTo((ExclusiveArea)entity, destinationList, newIndex);
    		}
    		if(sourceList == implementations)
    		{
    			return CheckMoveImplementationTo((Apiam.ImplementationEntityValue)entity, destinationList, newIndex);
    		}
    		if(sourceList == interRunnableVariables)
    		{
    			return CheckMoveInterRunnableVariableTo((InterRunnableVariableValue)entity, destinationList, newIndex);
    		}
    		if(sourceList == runnables)
    		{
    			return CheckMoveRunnableTo((RunnableValue)entity, destinationList, newIndex);
    		}
    		if(sourceList == perInstanceCalibrationParameters)
    		{
    			return CheckMovePerInstanceCalibrationParameterTo((IBCalibrationParameterValue)entity, destinationList, newIndex);
    		}
    		if(sourceList == sharedCalibrationParameters)
    		{
    			return CheckMoveSharedCalibrationParameterTo((IBCalibrationParameterValue)entity, destinationList, newIndex);
    		}
            // Lists not owned here are checked by the base class, matching the fallback in MoveTo.
            return base.CheckMoveTo(sourceList, entity, destinationList, newIndex); 
        } 

        /// <summary>
        /// Each branch sorts one owned list in place and then reports the whole list as
        /// reorganized.
        /// </summary>
        internal override void Sort(System.Collections.IList list)
        {
            if(list == rteEvents)
            {
                rteEvents.InternalSort();
                EntityListChangedEventArgs e = EntityListChangedEventArgs.Reorganized(rteEvents);
                // Null is passed for the removed and the added item because sorting only reorders
                // the list and no entity enters or leaves it.
                UpdateAfterListChange(null, null, rteEvents, e);
            }
    		else if(list == serviceNeeds)
            {
                serviceNeeds.InternalSort();
                EntityListChangedEventArgs e = EntityListChangedEventArgs.Reorganized(serviceNeeds);
                UpdateAfterListChange(null, null, serviceNeeds, e);
            }
    		else if(list == portArgumentLists)
            {
                portArgumentLists.InternalSort();
                EntityListChangedEventArgs e = EntityListChangedEventArgs.Reorganized(portArgumentLists);
                UpdateAfterListChange(null, null, portArgumentLists, e);
            }
    		else if(list == perInstanceMemorySections)
            {
                perInstanceMemorySections.InternalSort();
                EntityListChangedEventArgs e = EntityListChangedEventArgs.Reorganized(perInstanceMemorySections);
                UpdateAfterListChange(null, null, perInstanceMemorySections, e);
            }
    		else if(list == exclusiveAreas)
            {
                exclusiveAreas.InternalSort();
                EntityListChangedEventArgs e = EntityListChangedEventArgs.Reorganized(exclusiveAreas);
                UpdateAfterListChange(null, null, exclusiveAreas, e);
            }
    		else if(list == implementations)
            {
                implementations.InternalSort();
                EntityListChangedEventArgs e = EntityListChangedEventArgs.Reorganized(implementations);
                UpdateAfterListChange(null, null, implementations, e);
            }
    		else if(list == interRunnableVariables)
            {
                interRunnableVariables.InternalSort();
                EntityListChangedEventArgs e = EntityListChangedEventArgs.Reorganized(interRunnableVariables);
                UpdateAfterListChange(null, null, interRunnableVariables, e);
            }
    		else if(list == runnables)
            {
                runnables.InternalSort();
                EntityListChangedEventArgs e = EntityListChangedEventArgs.Reorganized(runnables);
                UpdateAfterListChange(null, null, runnables, e);
            }
    		else if(list == perInstanceCalibrationParameters)
            {
                perInstanceCalibrationParameters.InternalSort();
                EntityListChangedEventArgs e = EntityListChangedEventArgs.Reorganized(perInstanceCalibrationParameters);
                UpdateAfterListChange(null, null, perInstanceCalibrationParameters, e);
            }
    		else if(list == sharedCalibrationParameters)
            {
                sharedCalibrationParameters.InternalSort();
                EntityListChangedEventArgs e = EntityListChangedEventArgs.Reorganized(sharedCalibrationParameters);
                UpdateAfterListChange(null, null, sharedCalibrationParameters, e);
            }
            else
            {
                // Sorting of any list this entity does not own is left to the base class.
                base.Sort(list);
            }
        }

        /// <summary>
        /// Delegates to the public Clear methods, so each list clears through its own path; for the
        /// shared calibration parameters that path also deletes the removed children.
        /// </summary>
        internal override void Clear(System.Collections.IList list)
        {
            if(list == rteEvents)
            {
                ClearRteEvents();
            }
    		else if(list == serviceNeeds)
            {
                ClearServiceNeeds();
            }
    		else if(list == portArgumentLists)
            {
                ClearPortArgumentLists();
            }
    		else if(list == perInstanceMemorySections)
            {
                ClearPerInstanceMemorys();
            }
    		else if(list == exclusiveAreas)
            {
                ClearExclusiveAreas();
            }
    		else if(list == implementations)
            {
                ClearImplementations();
            }
    		else if(list == interRunnableVariables)
            {
                ClearInterRunnableVariables();
            }
    		else if(list == runnables)
            {
                ClearRunnables();
            }
    		else if(list == perInstanceCalibrationParameters)
            {
                ClearPerInstanceCalibrationParameters();
            }
    		else if(list == sharedCalibrationParameters)
            {
                ClearSharedCalibrationParameters();
            }
            else
            {
                // Unknown lists are cleared by the base class.
                base.Clear(list);
            }
        }

        /// <summary>
        /// Checks whether adding the given entity to the list property would be allowed. 
        /// </summary>
        private ElementCheckResult CheckAddCalibrationParameter(IBCalibrationParameterValue item)
        {
            // Only the namespace rule is checked here, not writability, so Insert can pass
            // a parameter that CheckAddSharedCalibrationParameter would reject.
            ElementCheckResult result = CheckNamespaceItem(item);
            // The result comes from CheckNamespaceItem alone, so it is the only rule an Insert
            // call enforces.
            return result;
        }

        /// <summary>
        /// Appends the specified calibration parameter to the list of shared calibration parameters.
        /// </summary>
        public int AddSharedCalibrationParameter(IBCalibrationParameterValue item)
        {
            // A failed check is turned into an exception before the list is touched, so a rejected
            // item leaves the list and its listeners unchanged.
            ElementCheckResult checkResult = CheckAddSharedCalibrationParameter(item);
            BaseElement.EvaluateResultForException(checkResult);

            // The int that InternalAdd returns is used as the item position in the AddItem event
            // and is also returned to the caller.
            int result = sharedCalibrationParameters.InternalAdd(item);

            EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(sharedCalibrationParameters, result, item);
            // The first two arguments are the removed and the added item; an add passes null for
            // the removed one.
            UpdateAfterListChange(null, item, sharedCalibrationParameters, eventArgs);

            return result;
        }

        /// <summary>
        /// Checks whether adding the given calibration parameter to the shared calibration parameters would be allowed.
        /// </summary>
        public ElementCheckResult CheckAddSharedCalibrationParameter(IBCalibrationParameterValue calibrationParameter)
        {
            // Writability is evaluated before the null assertion, and the assertion then runs
            // whatever that result is.
            ElementCheckResult result = CheckAreSharedCalibrationParametersWriteable();
            DoAssert.IfArgumentNull(calibrationParameter, "calibrationParameter");

            // The namespace check runs only when the writability result is not false, and it is
            // combined with that result through the & operator.
            if (!result.IsFalse())
            {
                result = result & CheckNamespaceItem(calibrationParameter);
            }
            return result;
        }

        /// <summary>
        /// Adds a new calibration parameter to the shared calibration parameters.
        /// </summary>
        public IBCalibrationParameterValue AddNewSharedCalibrationParameter(CalibrationParameterKind calibrationParameterKind)
        {
            // With CalibrationParameterKind.Undefined the factory returns null, and that null then
            // reaches DoAssert.IfArgumentNull inside AddSharedCalibrationParameter.
            IBCalibrationParameterValue createNewResult = CreateNewSharedCalibrationParameter(calibrationParameterKind);
            AddSharedCalibrationParameter(createNewResult);

            // Returns the same instance that was created and appended.
            return createNewResult;
        }

        /// <summary>
        /// Checks whether a new calibration parameter could be added to the shared calibration parameters.
        /// </summary>
        public ElementCheckResult CheckAddNewSharedCalibrationParameter(CalibrationParameterKind calibrationParameterKind)
        {
            // Only writability is checked; the kind argument does not affect the result, and
            // neither the namespace rule nor the Undefined kind is tested here.
            return CheckAreSharedCalibrationParametersWriteable();
        }

        /// <summary>
        /// Creates a new calibration parameter.
        /// </summary>
        public IBCalibrationParameterValue CreateNewSharedCalibrationParameter(CalibrationParameterKind calibrationParameterKind)
        {
            // Undefined gives no parameter at all; any other kind is created with this entity as
            // its owner.
            if(calibrationParameterKind != CalibrationParameterKind.Undefined)
            {
                return IBCalibrationParameterValue.CreateNew(this, calibrationParameterKind, false);
            }
            return null;
        }

        /// <summary>
        /// Checks whether removing
        ///  the given calibration parameter from the calibration parameters would be allowed.
        /// </summary>
        private ElementCheckResult CheckRemoveCalibrationParameter(IBCalibrationParameterValue item)
        {
            // The item is not inspected; removal depends only on whether the shared calibration
            // parameters are writable. CheckMoveSharedCalibrationParameterTo reuses this for the
            // removal half of a move.
            return CheckAreSharedCalibrationParametersWriteable();
        }

        /// <summary>
        /// Removes the specified calibration parameter from the shared calibration parameters.
        /// </summary>
        public bool RemoveSharedCalibrationParameter(IBCalibrationParameterValue item)
        {
            // The check is evaluated before the list changes, so a non-writable list throws and no
            // event is raised.
            ElementCheckResult checkResult = CheckRemoveCalibrationParameter(item);
            BaseElement.EvaluateResultForException(checkResult);

            // The result is false when the item is not in the list.
            bool result = sharedCalibrationParameters.InternalRemove(item);

            // -1 is passed as the index because InternalRemove reports only success and no
            // position.
            EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.RemoveItem(sharedCalibrationParameters, -1, item);
            // The removed item goes in the first argument, the mirror of the add path.
            UpdateAfterListChange(item, null, sharedCalibrationParameters, eventArgs);

            return result;
        }

        /// <summary>
        /// Inserts the specified calibration parameter in the shared calibration parameters.
        /// </summary>
        internal void InsertSharedCalibrationParameter(int index, IBCalibrationParameterValue item)
        {
            // Insertion uses the namespace-only check, so writability is not enforced here.
            ElementCheckResult checkResult = CheckAddCalibrationParameter(item);
            BaseElement.EvaluateResultForException(checkResult);

            // Any range rules for index are left to InternalInsert; the event then reports this
            // same index.
            sharedCalibrationParameters.InternalInsert(index, item);

            EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.InsertItem(sharedCalibrationParameters, index, item);
            // The inserted item is reported as added, as in AddSharedCalibrationParameter.
            UpdateAfterListChange(null, item, sharedCalibrationParameters, eventArgs);

        }
        /// <summary>
        /// Checks whether removing the given calibration parameter from the shared calibration parameters would be allowed.
        /// </summary>
        public ElementCheckResult CheckRemoveSharedCalibrationParameter(IBCalibrationParameterValue item)
        {
            // Returns the same writability result that CheckRemoveCalibrationParameter returns.
            ElementCheckResult result = CheckAreSharedCalibrationParametersWriteable();
            return result;
        }

        /// <summary>
        /// Moves 
        ///  the calibration parameter at position from to position to of the shared calibration parameters.
        /// </summary>
        public bool MoveSharedCalibrationParameter(int from, int to)
        {
            bool result = false;
            // Equal positions return false at once, with no list change and no event; for example,
            // moving from 2 to 2 returns false.
            if(from != to)
            {
                // No check is run before the move; a false result from InternalMove also skips the
                // event.
                result = sharedCalibrationParameters.InternalMove(from, to);
                if(result)
                {
                    // The moved item is read back at index to, which relies on InternalMove
                    // leaving it there; for example, after moving from 0 to 2 the item at index 2
                    // is the one reported.
                    IBCalibrationParameterValue movedItem = sharedCalibrationParameters[to];
                    EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedInside(sharedCalibrationParameters, from, to, movedItem);
                    // Null is passed for the removed and the added item because the item stays
                    // inside the same list.
                    UpdateAfterListChange(null, null, sharedCalibrationParameters, eventArgs);
                }
            }
            return result;
        }

        /// <summary>
        /// Moves 
        ///  the calibration parameter item from the shared calibration parameters to the specified destination list at position newIndex.
        /// </summary>
        public bool MoveSharedCalibrationParameterTo(IBCalibrationParameterValue item, System.Collections.IList destinationList, int newIndex)
        {
            // The check covers both halves: the removal from this list and the addition to the
            // destination.
            ElementCheckResult checkResult = CheckMoveSharedCalibrationParameterTo(item, destinationList, newIndex);
            BaseElement.EvaluateResultForException(checkResult);

            // Removal runs before insertion, so if Insert throws, the item has already left this
            // list. The returned value reports only the removal, not whether the insertion worked;
            // an item this list does not hold is not inserted.
            bool result = sharedCalibrationParameters.InternalRemove(item);
            if (!result)
            {
                return false;
            }
            // The destination's own Insert runs, so its owner applies its own insert handling.
            destinationList.Insert(newIndex, item);

            // The destination is cast to IReadOnlyBaseEntityList for the event, and -1 stands in
            // for the old index because the removal reports no position.
            EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedExtern(sharedCalibrationParameters, -1, (IReadOnlyBaseEntityList) destinationList, newIndex, item);
            // The move event is raised for this source list only.
            UpdateAfterListChange(null, null, sharedCalibrationParameters, eventArgs);

            return result;
        }


        /// <summary>
        /// Checks whether moving the given calibration parameter to the specified destination list would be allowed.
        /// </summary>
        public ElementCheckResult CheckMoveSharedCalibrationParameterTo(IBCalibrationParameterValue item, System.Collections.IList destinationList, int newIndex)
        {
            // Starts from ElementCheckResult.Empty and folds each partial check in with &=.
            ElementCheckResult result = ElementCheckResult.Empty;
            // Only destinations that implement IInternalEntityList expose an owner that can be
            // asked; any other list is rejected.
            if(destinationList is IInternalEntityList)
            {
                result &= CheckRemoveCalibrationParameter(item);
                // The destination list's owner decides through CheckAdd whether it accepts the
                // item.
                result &= ((IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item);
            }
            else
            {
                // The message and the exception are built through factories, so they are created
                // only when the result is used.
                return new ElementCheckResult(() => new CannotMoveElementToDestinationlistMessage(),
                                            () => new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()));
            }
            return result;
        }

        /// <summary>
        /// Removes all contained calibration parameterss from the shared calibration parameters.
        /// </summary>
        public void ClearSharedCalibrationParameters()
        {
            // A copy is taken first so that the Cleared event and the deletion still know the
            // items after the list is emptied.
            List<IBCalibrationParameterValue> items = new List<IBCalibrationParameterValue>(sharedCalibrationParameters);

            // The list is emptied without any writability check.
            sharedCalibrationParameters.InternalClear();

            EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Cleared(sharedCalibrationParameters, items);
            // Listeners are notified before the children are deleted, so they receive the items
            // while those items still exist.
            UpdateAfterListChange(null, null, sharedCalibrationParameters, eventArgs);

            // Delete contained items.
            DeleteChildren(items);
        }

        /// <summary>
        /// Checks whether the calibration parameters property could be changed or emptied.
        /// </summary>
        public ElementCheckResult CheckAreSharedCalibrationParametersWriteable()
        {
            // The shared calibration parameters are writable only when this element's synchronized
            // properties are writable.
            return CheckIsSynchronizedPropertyWritable();
        }

        /// <summary>
        /// Mirrors AddSharedCalibrationParameter but runs the per-instance check and writes to the
        /// per-instance list.
        /// </summary>
        public int AddPerInstanceCalibrationParameter(IBCalibrationParameterValue item)
        {
            // A failed check throws before the per-instance list is touched.
            ElementCheckResult checkResult = CheckAddPerInstanceCalibrationParameter(item);
            BaseElement.EvaluateResultForException(checkResult);

            // The int that InternalAdd returns serves as both the event position and the return
            // value.
            int result = perInstanceCalibrationParameters.InternalAdd(item);

            EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(perInstanceCalibrationParameters, result, item);
            // The added item goes in the second argument and null in the removed slot.
            UpdateAfterListChange(null, item, perInstanceCalibrationParameters, eventArgs);

            return result;
        }


        /// <summary>
        /// Inserts the specified calibration parameter in the per-instance calibration parameters.
        /// </summary>
        internal void InsertPerInstanceCalibrationParameter(int index, IBCalibrationParameterValue item)
        {
            // Per-instance insertion uses the same namespace-only check as the shared insert, so
            // writability is not enforced here either.
            ElementCheckResult checkResult = CheckAddCalibrationParameter(item);
            BaseElement.EvaluateResultForException(checkResult);

            // Any index range rules are left to InternalInsert; the event then reports this same
            // index.
            perInstanceCalibrationParameters.InternalInsert(index, item);

            EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.InsertItem(perInstanceCalibrationParameters, index, item);
            // The inserted item is reported as added, matching AddPerInstanceCalibrationParameter.
            UpdateAfterListChange(null, item, perInstanceCalibrationParameters, eventArgs);
        }
        #endregion

    }


}
