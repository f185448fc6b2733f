using System;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
	public partial class RunnableValue : SynchronizableValueElement, IOrResolvable, IAffectsRunnableMapping
	{
		#region Aggregations methods

		#region UsedExclusiveAreaDetail aggregation

		/// <summary>
		/// Adds the specified <see cref="UsedExclusiveAreaDetail"/> to UsedExclusiveAreaDetails collection.
		/// </summary>
		/// <param name="usedExclusiveAreaDetail">The <see cref="UsedExclusiveAreaDetail"/>to be added. The
		/// <see cref="UsedExclusiveAreaDetail"/> must not be the owner or contained already in a collection.</param>
		/// <returns>The position of the <see cref="UsedExclusiveAreaDetail"/> in the UsedExclusiveAreaDetails collection.</returns>
		public int AddUsedExclusiveAreaDetail(UsedExclusiveAreaDetail usedExclusiveAreaDetail)
		{
			ElementCheckResult result = CheckAddUsedExclusiveAreaDetail(usedExclusiveAreaDetail);
			EvaluateResultForException(result);
			int position = usedExclusiveAreasDetails.InternalAdd(usedExclusiveAreaDetail);
			// A negative position means nothing was added, so no change event is raised in that
			// case.
			if (position > -1)
			{
				EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(usedExclusiveAreasDetails, position, usedExclusiveAreaDetail);

				UpdateAfterListChange(null, usedExclusiveAreaDetail, usedExclusiveAreasDetails, eventArgs);	
			}

			return position;
		}
		
		/// <summary>
		/// Inserts the specified <see cref="UsedExclusiveAreaDetail"/> to UsedExclusiveAreaDetails collection.
		/// </summary>
		/// <param name="index">Index, where to insert the <paramref name="usedExclusiveAreaDetail"/>. Values must be positive.
		/// If a value is passed that is greater than the number of elements in the list, the <paramref name="usedExclusiveAreaDetail"/>
		/// is inserted at the end of the list.</param>
		/// <param name="usedExclusiveAreaDetail">The <see cref="UsedExclusiveAreaDetail"/>to be added. The
		/// <see cref="UsedExclusiveAreaDetail"/> must not be the owner or contained already in a collection.</param>
		public void InsertUsedExclusiveAreaDetail(int index, UsedExclusiveAreaDetail usedExclusiveAreaDetail)
		{
			ElementCheckResult result = CheckAddUsedExclusiveAreaDetail(usedExclusiveAreaDetail);
			EvaluateResultForException(result);
			usedExclusiveAreasDetails.InternalInsert(index, usedExclusiveAreaDetail);
			
			// Unlike the add path, the event is always raised and uses the requested index, not
			// the position the item actually took; an index past the end is still reported as
			// given.
			EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.InsertItem(usedExclusiveAreasDetails, index, usedExclusiveAreaDetail);
			
			UpdateAfterListChange(null, usedExclusiveAreaDetail, usedExclusiveAreasDetails, eventArgs);
		}

		/// <summary>
		/// Checks <see cref="AddUsedExclusiveAreaDetail"/>
		/// </summary>
		/// <param name="usedExclusiveAreaDetail"><see cref="usedExclusiveAreaDetail"/></param>
		/// <returns><see cref="ElementCheckResult"/></returns>
		public ElementCheckResult CheckAddUsedExclusiveAreaDetail(UsedExclusiveAreaDetail usedExclusiveAreaDetail)
		{
			// Write access is evaluated before the null assertion, but a null argument still fails
			// the assertion regardless of the write-access result.
			ElementCheckResult result = CheckAreUsedExclusiveAreaDetailsWriteable();
			DoAssert.IfArgumentNull(usedExclusiveAreaDetail, "usedExclusiveAreaDetail");

			// Details are checked as owned items, while wait points go through CheckNamespaceItem
			// instead.
			result = result && CheckOwnedItem(usedExclusiveAreaDetail);

			return result;
		}
		
		/// <summary>
		/// Removes the specified <see cref="UsedExclusiveAreaDetail"/>.
		/// </summary>
		/// <param name="usedExclusiveAreaDetail">The <see cref="UsedExclusiveAreaDetail"/> to be removed.</param>
		/// <returns>true if the <see cref="UsedExclusiveAreaDetail"/> was found and removed, otherwise false.</returns>
		public bool RemoveUsedExclusiveAreaDetail(UsedExclusiveAreaDetail usedExclusiveAreaDetail)
		{
			ElementCheckResult result = CheckRemoveUsedExclusiveAreaDetail(usedExclusiveAreaDetail);
			EvaluateResultForException(result);

			bool res = usedExclusiveAreasDetails.InternalRemove(usedExclusiveAreaDetail);
			
			if (res)
			{
				// The index is -1 because the position is no longer known after removal.
				EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.RemoveItem(usedExclusiveAreasDetails, -1, usedExclusiveAreaDetail);
			
				UpdateAfterListChange(usedExclusiveAreaDetail, null, usedExclusiveAreasDetails, eventArgs);
			}
			return res;
		}

		/// <summary>
		/// Checks <see cref="RemoveUsedExclusiveAreaDetail"/>
		/// </summary>
		/// <param name="usedExclusiveAreaDetail"><see cref="usedExclusiveAreaDetail"/></param>
		/// <returns><see cref="ElementCheckResult"/></returns>
		public ElementCheckResult CheckRemoveUsedExclusiveAreaDetail(UsedExclusiveAreaDetail usedExclusiveAreaDetail)
		{
			ElementCheckResult result = CheckAreUsedExclusiveAreaDetailsWriteable();
			DoAssert.IfArgumentNull(usedExclusiveAreaDetail, "usedExclusiveAreaDetail");

			return result;
		}
		
		/// <summary>
		/// Move element at the position "from" in the collection "UsedExclusiveAreaDetails" to position "to" within the same collection.
		/// </summary>
		/// <param name="from">The zero-based position of the element to move.</param>
		/// <param name="to">The new position of the element to move.</param>
		/// <returns>True, if the item has been moved.</returns>
		public bool MoveUsedExclusiveAreaDetail(int from, int to)
		{
			// Equal indices are treated as no move and return false without calling the list. This
			// method makes no write-access check.
			if (from != to)
			{
				var moved = usedExclusiveAreasDetails.InternalMove(from, to);

				if (moved)
				{
					// The item is read at the target index after the move, since it now sits
					// there.
					var movedItem = usedExclusiveAreasDetails[to];
					var eventArgs = EntityListChangedEventArgs.ItemMovedInside(usedExclusiveAreasDetails, from, to, movedItem);
					UpdateAfterListChange(null, null, usedExclusiveAreasDetails, eventArgs);						
					return true;
				}					
			}
			return false;
		}

		/// <summary>
		/// Move the <see cref="UsedExclusiveAreaDetail"/> "usedExclusiveAreaDetail" to the destinationlist "destinationList" at the position "newIndex".
		/// The "destinationList" needs to be an internal entitylist at the same <see cref="BaseElement"/> as "UsedExclusiveAreaDetails".
		/// </summary>
		/// <param name="usedExclusiveAreaDetail">The <see cref="UsedExclusiveAreaDetail"/>to be moved.</param>
		/// <param name="destinationList">The destinationlist to be moved to. Needs to be an internal entitylist of "this" the <see cref="BaseElement"/>.</param>
		/// <param name="newIndex">The new position, where the <see cref="UsedExclusiveAreaDetail "/> should be moved to.</param>
		/// <returns>True, if the item has been moved.</returns>
		public bool MoveUsedExclusiveAreaDetailTo(UsedExclusiveAreaDetail usedExclusiveAreaDetail, System.Collections.IList destinationList, int newIndex)
		{
			ElementCheckResult result = CheckMoveUsedExclusiveAreaDetailTo(usedExclusiveAreaDetail, destinationList, newIndex);
			EvaluateResultForException(result);
			// The item leaves this list before it is inserted into the destination, so it is never
			// held by two lists at once. If it is not in this list, the destination is left
			// untouched and false is returned.
			if (usedExclusiveAreasDetails.InternalRemove(usedExclusiveAreaDetail))
			{
				destinationList.Insert(newIndex, usedExclusiveAreaDetail);
				// The source index is passed as -1 because it is no longer known once the item has
				// been removed. The cast holds only when the destination list also implements
				// IReadOnlyBaseEntityList; CheckMoveUsedExclusiveAreaDetailTo only tests for
				// IInternalEntityList.
				EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedExtern(usedExclusiveAreasDetails, -1, (IReadOnlyBaseEntityList) destinationList, newIndex, usedExclusiveAreaDetail);
				UpdateAfterListChange(null, null, usedExclusiveAreasDetails, eventArgs);
				return true;
			}

			return false;
		}
		
		/// <summary>
		/// Checks <see cref="MoveUsedExclusiveAreaDetailTo"/>
		/// </summary>
		/// <param name="usedExclusiveAreaDetail"><see cref="usedExclusiveAreaDetail"/></param>
		/// <param name="destinationList"><see cref="destinationList"/></param>
		/// <param name="newIndex"><see cref="newIndex"/></param>
		/// <returns><see cref="ElementCheckResult"/></returns>
		public ElementCheckResult CheckMoveUsedExclusiveAreaDetailTo(UsedExclusiveAreaDetail usedExclusiveAreaDetail, System.Collections.IList destinationList, int newIndex)
		{
			ElementCheckResult result = ElementCheckResult.Empty;
			// Only internal entity lists expose an owner that can validate the add; any other
			// list, including null, is rejected with a cannot-move result instead of an exception
			// from this method.
			IInternalEntityList internalDestRootList = (destinationList as IInternalEntityList);
			if (internalDestRootList != null)
			{
				// Both checks are chained with &&, so the destination owner is asked only when
				// removal from this list is allowed. The destination's own rules decide the add,
				// not those of this element.
				result = result && CheckRemoveUsedExclusiveAreaDetail(usedExclusiveAreaDetail);
				result = result && internalDestRootList.EntityListOwner.CheckAdd(destinationList, usedExclusiveAreaDetail);
			}
			else
			{
				return new ElementCheckResult(() => new CannotMoveElementToDestinationlistMessage(), 
				                              () => new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()));
			}

			return result;
		}
		
		/// <summary>
		/// Clears the <see cref="UsedExclusiveAreaDetail">UsedExclusiveAreaDetails</see>.
		/// </summary>
		public void ClearUsedExclusiveAreaDetails()
		{
			// The snapshot is taken before InternalClear so the Cleared event can report the
			// removed entries and DeleteChildren can still reach them; copying after the clear
			// would yield an empty list and nothing would be deleted. No write-access check is
			// made here, unlike add, insert, remove and move.
			System.Collections.Generic.List<UsedExclusiveAreaDetail> removedItems = new System.Collections.Generic.List<UsedExclusiveAreaDetail>(usedExclusiveAreasDetails);
			usedExclusiveAreasDetails.InternalClear();
			var eventArgs = EntityListChangedEventArgs.Cleared(usedExclusiveAreasDetails, removedItems);
			UpdateAfterListChange(null, null, usedExclusiveAreasDetails, eventArgs);
			// Children are deleted only after listeners have been told of the clear, so handlers
			// of the event still see the removed entries as existing elements.
			DeleteChildren(removedItems);
		}
		
		/// <summary>
		/// Checks <see cref="UsedExclusiveAreaDetails"/> for write access.
		/// </summary>
		/// <returns><see cref="ElementCheckResult"/></returns>
		public ElementCheckResult CheckAreUsedExclusiveAreaDetailsWriteable()
		{
			// All three lists share the synchronized-property write check, so they become writable
			// or read-only together.
			return CheckIsSynchronizedPropertyWritable();
		}
		#endregion
		#region WaitPoint aggregation

		/// <summary>
		/// Adds a new instance of <see cref="WaitPointValue"/> to WaitPoints collection.
		/// </summary>
		/// <returns>The new created instance of <see cref="WaitPointValue"/>.</returns>
		public WaitPointValue AddNewWaitPoint()
		{
			// The new wait point is created with this runnable as owner and a value of zero, then
			// passes through the same checks as any other added wait point.
			WaitPointValue waitPoint = new WaitPointValue(this, 0.000000);
			AddWaitPoint(waitPoint);
			return waitPoint;
		}
		
		/// <summary>
		/// Checks <see cref="AddNewWaitPoint"/> />
		/// </summary>
		/// <returns><see cref="ElementCheckResult"/></returns>
		public ElementCheckResult CheckAddNewWaitPoint()
		{
         return CheckAreWaitPointsWriteable();
        }
		
		/// <summary>
		/// Adds the specified <see cref="WaitPointValue"/> to WaitPoints collection.
		/// </summary>
		/// <param name="WaitPointValue">The <see cref="WaitPointValue"/>to be added. The
		/// <see cref="WaitPointValue"/> must not be the owner or contained already in a collection.</param>
		/// <returns>The position of the <see cref="WaitPointValue"/> in the WaitPoints collection.</returns>
		public int AddWaitPoint(WaitPointValue WaitPointValue)
		{
			ElementCheckResult result = CheckAddWaitPoint(WaitPointValue);
			EvaluateResultForException(result);
			int position = waitPoints.InternalAdd(WaitPointValue);
			// A negative position means the wait point was not added, so no change event is
			// raised.
			if (position > -1)
			{
				EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(waitPoints, position, WaitPointValue);

				UpdateAfterListChange(null, WaitPointValue, waitPoints, eventArgs);	
			}

			return position;
		}
		
		/// <summary>
		/// Inserts the specified <see cref="WaitPointValue"/> to WaitPoints collection.
		/// </summary>
		/// <param name="index">Index, where to insert the <paramref name="WaitPointValue"/>. Values must be positive.
		/// If a value is passed that is greater than the number of elements in the list, the <paramref name="WaitPointValue"/>
		/// is inserted at the end of the list.</param>
		/// <param name="WaitPointValue">The <see cref="WaitPointValue"/>to be added. The
		/// <see cref="WaitPointValue"/> must not be the owner or contained already in a collection.</param>
		public void InsertWaitPoint(int index, WaitPointValue WaitPointValue)
		{
			ElementCheckResult result = CheckAddWaitPoint(WaitPointValue);
			EvaluateResultForException(result);
			waitPoints.InternalInsert(index, WaitPointValue);
			
			// The event reports the requested index, which may be past the end even though the
			// item was placed last.
			EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.InsertItem(waitPoints, index, WaitPointValue);
			
			UpdateAfterListChange(null, WaitPointValue, waitPoints, eventArgs);
		}

		/// <summary>
		/// Checks <see cref="AddWaitPoint"/>
		/// </summary>
		/// <param name="WaitPointValue"><see cref="WaitPointValue"/></param>
		/// <returns><see cref="ElementCheckResult"/></returns>
		public ElementCheckResult CheckAddWaitPoint(WaitPointValue WaitPointValue)
		{
			ElementCheckResult result = CheckAreWaitPointsWriteable();
			DoAssert.IfArgumentNull(WaitPointValue, "WaitPointValue");

			// Wait points are checked as namespace items rather than owned items.
			result = result && CheckNamespaceItem(WaitPointValue);

			return result;
		}
		
		/// <summary>
		/// Removes the specified <see cref="WaitPointValue"/>.
		/// </summary>
		/// <param name="WaitPointValue">The <see cref="WaitPointValue"/> to be removed.</param>
		/// <returns>true if the <see cref="WaitPointValue"/> was found and removed, otherwise false.</returns>
		public bool RemoveWaitPoint(WaitPointValue WaitPointValue)
		{
			ElementCheckResult result = CheckRemoveWaitPoint(WaitPointValue);
			EvaluateResultForException(result);

			bool res = waitPoints.InternalRemove(WaitPointValue);
			
			if (res)
			{
				// The index is -1 because the position is no longer known after removal.
				EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.RemoveItem(waitPoints, -1, WaitPointValue);
			
				UpdateAfterListChange(WaitPointValue, null, waitPoints, eventArgs);
			}
			return res;
		}

		/// <summary>
		/// Checks <see cref="RemoveWaitPoint"/>
		/// </summary>
		/// <param name="WaitPointValue"><see cref="WaitPointValue"/></param>
		/// <returns><see cref="ElementCheckResult"/></returns>
		public ElementCheckResult CheckRemoveWaitPoint(WaitPointValue WaitPointValue)
		{
			ElementCheckResult result = CheckAreWaitPointsWriteable();
			DoAssert.IfArgumentNull(WaitPointValue, "WaitPointValue");

			return result;
		}
		
		/// <summary>
		/// Move element at the position "from" in the collection "WaitPoints" to position "to" within the same collection.
		/// </summary>
		/// <param name="from">The zero-based position of the element to move.</param>
		/// <param name="to">The new position of the element to move.</param>
		/// <returns>True, if the item has been moved.</returns>
		public bool MoveWaitPoint(int from, int to)
		{
			// Equal indices return false without touching the list. No write-access check is made.
			if (from != to)
			{
				var moved = waitPoints.InternalMove(from, to);

				if (moved)
				{
					var movedItem = waitPoints[to];
					var eventArgs = EntityListChangedEventArgs.ItemMovedInside(waitPoints, from, to, movedItem);
					UpdateAfterListChange(null, null, waitPoints, eventArgs);						
					return true;
				}					
			}
			return false;
		}

		/// <summary>
		/// Move the <see cref="WaitPointValue"/> "WaitPointValue" to the destinationlist "destinationList" at the position "newIndex".
		/// The "destinationList" needs to be an internal entitylist at the same <see cref="BaseElement"/> as "WaitPoints".
		/// </summary>
		/// <param name="WaitPointValue">The <see cref="WaitPointValue"/>to be moved.</param>
		/// <param name="destinationList">The destinationlist to be moved to. Needs to be an internal entitylist of "this" the <see cref="BaseElement"/>.</param>
		/// <param name="newIndex">The new position, where the <see cref="WaitPointValue "/> should be moved to.</param>
		/// <returns>True, if the item has been moved.</returns>
		public bool MoveWaitPointTo(WaitPointValue WaitPointValue, System.Collections.IList destinationList, int newIndex)
		{
			ElementCheckResult result = CheckMoveWaitPointTo(WaitPointValue, destinationList, newIndex);
			EvaluateResultForException(result);
			// The wait point leaves this list before it is inserted into the destination, so it is
			// never held by two lists at once. If it is not found, the destination is left
			// untouched and false is returned.
			if (waitPoints.InternalRemove(WaitPointValue))
			{
				destinationList.Insert(newIndex, WaitPointValue);
				// The source index is -1 because the old position is not kept after removal. The
				// cast requires the destination to also implement IReadOnlyBaseEntityList.
				EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedExtern(waitPoints, -1, (IReadOnlyBaseEntityList) destinationList, newIndex, WaitPointValue);
				UpdateAfterListChange(null, null, waitPoints, eventArgs);
				return true;
			}

			return false;
		}
		
		/// <summary>
		/// Checks <see cref="MoveWaitPointTo"/>
		/// </summary>
		/// <param name="WaitPointValue"><see cref="WaitPointValue"/></param>
		/// <param name="destinationList"><see cref="destinationList"/></param>
		/// <param name="newIndex"><see cref="newIndex"/></param>
		/// <returns><see cref="ElementCheckResult"/></returns>
		public ElementCheckResult CheckMoveWaitPointTo(WaitPointValue WaitPointValue, System.Collections.IList destinationList, int newIndex)
		{
			ElementCheckResult result = ElementCheckResult.Empty;
			// Only internal entity lists expose an owner that can validate the add; any other
			// list, including null, yields a cannot-move result.
			IInternalEntityList internalDestRootList = (destinationList as IInternalEntityList);
			if (internalDestRootList != null)
			{
				// Removal from this list is checked first; the destination owner's CheckAdd runs
				// only if that passes.
				result = result && CheckRemoveWaitPoint(WaitPointValue);
				result = result && internalDestRootList.EntityListOwner.CheckAdd(destinationList, WaitPointValue);
			}
			else
			{
				return new ElementCheckResult(() => new CannotMoveElementToDestinationlistMessage(), 
				                              () => new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()));
			}

			return result;
		}
		
		/// <summary>
		/// Clears the <see cref="WaitPointValue">WaitPoints</see>.
		/// </summary>
		public void ClearWaitPoints()
		{
			// The snapshot is taken before InternalClear so the Cleared event can report the
			// removed wait points and DeleteChildren can still reach them; a copy made after the
			// clear would be empty. No write-access check is made here.
			System.Collections.Generic.List<WaitPointValue> removedItems = new System.Collections.Generic.List<WaitPointValue>(waitPoints);
			waitPoints.InternalClear();
			var eventArgs = EntityListChangedEventArgs.Cleared(waitPoints, removedItems);
			UpdateAfterListChange(null, null, waitPoints, eventArgs);
			// Wait points are deleted only after the change is reported, so event handlers still
			// see them as existing elements.
			DeleteChildren(removedItems);
		}
		
		/// <summary>
		/// Checks <see cref="WaitPoints"/> for write access.
		/// </summary>
		/// <returns><see cref="ElementCheckResult"/></returns>
		public ElementCheckResult CheckAreWaitPointsWriteable()
		{
			return CheckIsSynchronizedPropertyWritable();
		}
		#endregion
		#region UsedInterRunnableVariableDetail aggregation

		/// <summary>
		/// Adds the specified <see cref="UsedInterRunnableVariableDetailValue"/> to UsedInterRunnableVariablesDetail collection.
		/// </summary>
		/// <param name="UsedInterRunnableVariableDetailValue">The <see cref="UsedInterRunnableVariableDetailValue"/>to be added. The
		/// <see cref="UsedInterRunnableVariableDetailValue"/> must not be the owner or contained already in a collection.</param>
		/// <returns>The position of the <see cref="UsedInterRunnableVariableDetailValue"/> in the UsedInterRunnableVariablesDetail collection.</returns>
		public int AddUsedInterRunnableVariableDetail(UsedInterRunnableVariableDetailValue UsedInterRunnableVariableDetailValue)
		{
			ElementCheckResult result = CheckAddUsedInterRunnableVariableDetail(UsedInterRunnableVariableDetailValue);
			EvaluateResultForException(result);
			int position = usedInterRunnableVariablesDetail.InternalAdd(UsedInterRunnableVariableDetailValue);
			// A negative position means the detail was not added, so no change event is raised.
			if (position > -1)
			{
				EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(usedInterRunnableVariablesDetail, position, UsedInterRunnableVariableDetailValue);

				UpdateAfterListChange(null, UsedInterRunnableVariableDetailValue, usedInterRunnableVariablesDetail, eventArgs);	
			}

			return position;
		}
		
		/// <summary>
		/// Inserts the specified <see cref="UsedInterRunnableVariableDetailValue"/> to UsedInterRunnableVariablesDetail collection.
		/// </summary>
		/// <param name="index">Index, where to insert the <paramref name="UsedInterRunnableVariableDetailValue"/>. Values must be positive.
		/// If a value is passed that is greater than the number of elements in the list, the <paramref name="UsedInterRunnableVariableDetailValue"/>
		/// is inserted at the end of the list.</param>
		/// <param name="UsedInterRunnableVariableDetailValue">The <see cref="UsedInterRunnableVariableDetailValue"/>to be added. The
		/// <see cref="UsedInterRunnableVariableDetailValue"/> must not be the owner or contained already in a collection.</param>
		public void InsertUsedInterRunnableVariableDetail(int index, UsedInterRunnableVariableDetailValue UsedInterRunnableVariableDetailValue)
		{
			ElementCheckResult result = CheckAddUsedInterRunnableVariableDetail(UsedInterRunnableVariableDetailValue);
			EvaluateResultForException(result);
			usedInterRunnableVariablesDetail.InternalInsert(index, UsedInterRunnableVariableDetailValue);
			
			// The event reports the requested index, which may be past the end even though the
			// item was placed last.
			EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.InsertItem(usedInterRunnableVariablesDetail, index, UsedInterRunnableVariableDetailValue);
			
			UpdateAfterListChange(null, UsedInterRunnableVariableDetailValue, usedInterRunnableVariablesDetail, eventArgs);
		}

		/// <summary>
		/// Checks <see cref="AddUsedInterRunnableVariableDetail"/>
		/// </summary>
		/// <param name="UsedInterRunnableVariableDetailValue"><see cref="UsedInterRunnableVariableDetailValue"/></param>
		/// <returns><see cref="ElementCheckResult"/></returns>
		public ElementCheckResult CheckAddUsedInterRunnableVariableDetail(UsedInterRunnableVariableDetailValue UsedInterRunnableVariableDetailValue)
		{
			ElementCheckResult result = CheckAreUsedInterRunnableVariableDetailsWriteable();
			DoAssert.IfArgumentNull(UsedInterRunnableVariableDetailValue, "UsedInterRunnableVariableDetailValue");

			// Variable details are checked as owned items, like exclusive area details.
			result = result && CheckOwnedItem(UsedInterRunnableVariableDetailValue);

			return result;
		}
		
		/// <summary>
		/// Removes the specified <see cref="UsedInterRunnableVariableDetailValue"/>.
		/// </summary>
		/// <param name="UsedInterRunnableVariableDetailValue">The <see cref="UsedInterRunnableVariableDetailValue"/> to be removed.</param>
		/// <returns>true if the <see cref="UsedInterRunnableVariableDetailValue"/> was found and removed, otherwise false.</returns>
		public bool RemoveUsedInterRunnableVariableDetail(UsedInterRunnableVariableDetailValue UsedInterRunnableVariableDetailValue)
		{
			ElementCheckResult result = CheckRemoveUsedInterRunnableVariableDetail(UsedInterRunnableVariableDetailValue);
			EvaluateResultForException(result);

			bool res = usedInterRunnableVariablesDetail.InternalRemove(UsedInterRunnableVariableDetailValue);
			
			if (res)
			{
				// The index is -1 because the position is no longer known after removal.
				EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.RemoveItem(usedInterRunnableVariablesDetail, -1, UsedInterRunnableVariableDetailValue);
			
				UpdateAfterListChange(UsedInterRunnableVariableDetailValue, null, usedInterRunnableVariablesDetail, eventArgs);
			}
			return res;
		}

		/// <summary>
		/// Checks <see cref="RemoveUsedInterRunnableVariableDetail"/>
		/// </summary>
		/// <param name="UsedInterRunnableVariableDetailValue"><see cref="UsedInterRunnableVariableDetailValue"/></param>
		/// <returns><see cref="ElementCheckResult"/></returns>
		public ElementCheckResult CheckRemoveUsedInterRunnableVariableDetail(UsedInterRunnableVariableDetailValue UsedInterRunnableVariableDetailValue)
		{
			ElementCheckResult result = CheckAreUsedInterRunnableVariableDetailsWriteable();
			DoAssert.IfArgumentNull(UsedInterRunnableVariableDetailValue, "UsedInterRunnableVariableDetailValue");

			return result;
		}
		
		/// <summary>
		/// Move element at the position "from" in the collection "UsedInterRunnableVariablesDetail" to position "to" within the same collection.
		/// </summary>
		/// <param name="from">The zero-based position of the element to move.</param>
		/// <param name="to">The new position of the element to move.</param>
		/// <returns>True, if the item has been moved.</returns>
		public bool MoveUsedInterRunnableVariableDetail(int from, int to)
		{
			// Equal indices return false without touching the list. No write-access check is made.
			if (from != to)
			{
				var moved = usedInterRunnableVariablesDetail.InternalMove(from, to);

				if (moved)
				{
					var movedItem = usedInterRunnableVariablesDetail[to];
					var eventArgs = EntityListChangedEventArgs.ItemMovedInside(usedInterRunnableVariablesDetail, from, to, movedItem);
					UpdateAfterListChange(null, null, usedInterRunnableVariablesDetail, eventArgs);						
					return true;
				}					
			}
			return false;
		}

		/// <summary>
		/// Move the <see cref="UsedInterRunnableVariableDetailValue"/> "UsedInterRunnableVariableDetailValue" to the destinationlist "destinationList" at the position "newIndex".
		/// The "destinationList" needs to be an internal entitylist at the same <see cref="BaseElement"/> as "UsedInterRunnableVariablesDetail".
		/// </summary>
		/// <param name="UsedInterRunnableVariableDetailValue">The <see cref="UsedInterRunnableVariableDetailValue"/>to be moved.</param>
		/// <param name="destinationList">The destinationlist to be moved to. Needs to be an internal entitylist of "this" the <see cref="BaseElement"/>.</param>
		/// <param name="newIndex">The new position, where the <see cref="UsedInterRunnableVariableDetailValue "/> should be moved to.</param>
		/// <returns>True, if the item has been moved.</returns>
		public bool MoveUsedInterRunnableVariableDetailTo(UsedInterRunnableVariableDetailValue UsedInterRunnableVariableDetailValue, System.Collections.IList destinationList, int newIndex)
		{
			ElementCheckResult result = CheckMoveUsedInterRunnableVariableDetailTo(UsedInterRunnableVariableDetailValue, destinationList, newIndex);
			EvaluateResultForException(result);
			// Removal comes first so the item is never in two lists at once; if it is not found
			// here, nothing is inserted and false is returned.
			if (usedInterRunnableVariablesDetail.InternalRemove(UsedInterRunnableVariableDetailValue))
			{
				destinationList.Insert(newIndex, UsedInterRunnableVariableDetailValue);
				// The source index is -1 because the old position is gone after removal. The cast
				// requires the destination to also implement IReadOnlyBaseEntityList.
				EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedExtern(usedInterRunnableVariablesDetail, -1, (IReadOnlyBaseEntityList) destinationList, newIndex, UsedInterRunnableVariableDetailValue);
				UpdateAfterListChange(null, null, usedInterRunnableVariablesDetail, eventArgs);
				return true;
			}

			return false;
		}
		
		/// <summary>
		/// Checks <see cref="MoveUsedInterRunnableVariableDetailTo"/>
		/// </summary>
		/// <param name="UsedInterRunnableVariableDetailValue"><see cref="UsedInterRunnableVariableDetailValue"/></param>
		/// <param name="destinationList"><see cref="destinationList"/></param>
		/// <param name="newIndex"><see cref="newIndex"/></param>
		/// <returns><see cref="ElementCheckResult"/></returns>
		public ElementCheckResult CheckMoveUsedInterRunnableVariableDetailTo(UsedInterRunnableVariableDetailValue UsedInterRunnableVariableDetailValue, System.Collections.IList destinationList, int newIndex)
		{
			ElementCheckResult result = ElementCheckResult.Empty;
			// Only internal entity lists expose an owner that can validate the add; any other
			// list, including null, yields a cannot-move result.
			IInternalEntityList internalDestRootList = (destinationList as IInternalEntityList);
			if (internalDestRootList != null)
			{
				// Removal from this list is checked first; the destination owner's CheckAdd runs
				// only if that passes.
				result = result && CheckRemoveUsedInterRunnableVariableDetail(UsedInterRunnableVariableDetailValue);
				result = result && internalDestRootList.EntityListOwner.CheckAdd(destinationList, UsedInterRunnableVariableDetailValue);
			}
			else
			{
				return new ElementCheckResult(() => new CannotMoveElementToDestinationlistMessage(), 
				                              () => new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()));
			}

			return result;
		}
		
		#endregion
		

		#endregion
	}
}
