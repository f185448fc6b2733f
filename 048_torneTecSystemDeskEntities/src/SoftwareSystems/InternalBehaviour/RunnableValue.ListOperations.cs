/*
 * Routes generic list operations on a RunnableValue to per-collection methods. The operations are
 * add, insert, remove, move, move to another list, sort, clear, create-new and their Check
 * counterparts. Each override compares the incoming IList by reference against the collections
 * returned by the OpenAccessEnhancedGet accessors for this instance. The first match calls the
 * typed method for that collection; anything unmatched is passed to the base class. The typed
 * methods do the real work and report results, so this file only selects a target and casts the
 * untyped object.
 */
using System;
using System.Collections;

using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
	public partial class RunnableValue : SynchronizableValueElement, IOrResolvable, IAffectsRunnableMapping
	{
		/// <summary>
		/// Only the data access and operation access collections get a typed factory here. A list
		/// that is the wait points, trigger events or any other collection falls through to
		/// base.AddNew, which decides what happens for those.
		/// </summary>
		internal override object AddNew(IList list)
		{
			// Matching uses object identity, not contents. A different list instance holding the
			// same items will not match and will reach the base class instead.
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetdataAccess(this)))
			{
				return AddNewDataAccessDetail();
			}
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetoperationAccess(this)))
			{
				return AddNewOperationAccessDetail();
			}
			// No branch matched, so the list is not one of the two collections this class creates
			// items for; the base class handles it.
			return base.AddNew(list);
		}

		/// <summary>
		/// This pairs with AddNew. It covers the same two collections and forwards to the matching
		/// CheckAddNew method, returning its ElementCheckResult unchanged.
		/// </summary>
		internal override ElementCheckResult CheckAddNew(IList list)
		{
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetdataAccess(this)))
			{
				return CheckAddNewDataAccessDetail();
			}
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetoperationAccess(this)))
			{
				return CheckAddNewOperationAccessDetail();
			}
			return base.CheckAddNew(list);
		}

		/// <summary>
		/// This has the same two-collection dispatch as AddNew, but calls the CreateNew variants.
		/// Like the other overrides, it returns whatever object the typed method produces, without
		/// adding anything itself.
		/// </summary>
		internal override object CreateNew(IList list)
		{
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetdataAccess(this)))
			{
				return CreateNewDataAccessDetail();
			}
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetoperationAccess(this)))
			{
				return CreateNewOperationAccessDetail();
			}
			return base.CreateNew(list);
		}

		/// <summary>
		/// Eight collections are recognised, tested in a fixed order, and the first reference match
		/// returns. If two accessors ever returned the same instance, the earlier branch would
		/// always win.
		/// </summary>
		internal override Boolean Remove(IList list, object oldObject)
		{
			// oldObject is cast before the typed remover runs. A null passes through the cast as
			// null, while an object of another type throws InvalidCastException and the typed
			// remover is never reached.
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetusedExclusiveAreasDetails(this)))
			{
				return RemoveUsedExclusiveAreaDetail((UsedExclusiveAreaDetail)oldObject);
			}
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetwaitPoints(this)))
			{
				return RemoveWaitPoint((WaitPointValue)oldObject);
			}
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetusedInterRunnableVariablesDetail(this)))
			{
				return RemoveUsedInterRunnableVariableDetail((UsedInterRunnableVariableDetailValue)oldObject);
			}
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetdataAccess(this)))
			{
				return RemoveDataAccessDetail((DataAccessDetailValue)oldObject);
			}
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetmodeDeclarationGroupAccess(this)))
			{
				return RemoveModeDeclarationGroupAccessDetail((ModeDeclarationGroupAccessDetailValue)oldObject);
			}
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetcalibrationAccess(this)))
			{
				return RemoveCalibrationAccessDetail((CalibrationAccessDetailValue)oldObject);
			}
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetoperationAccess(this)))
			{
				return RemoveOperationAccessDetail((OperationAccessDetailValue)oldObject);
			}
			// The trigger events branch casts the removed item to RteEventValue. AddWithoutTests
			// and Sort, further down, treat entries of this same list as ObjectReference.
			if (object.ReferenceEquals(list, OpenAccessEnhancedGettriggerEvents(this)))
			{
				return RemoveTriggerEvent((RteEventValue)oldObject);
			}
			// The Boolean result comes from the typed remover, or from the base class when the
			// list belongs to neither this class nor the eight collections above.
			return base.Remove(list, oldObject);
		}

		/// <summary>
		/// This mirrors Remove branch for branch: same eight collections, same order, same casts.
		/// It lets a caller ask whether a removal would be accepted; the method itself never
		/// removes anything.
		/// </summary>
		internal override ElementCheckResult CheckRemove(IList list, object oldObject)
		{
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetusedExclusiveAreasDetails(this)))
			{
				return CheckRemoveUsedExclusiveAreaDetail((UsedExclusiveAreaDetail)oldObject);
			}
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetwaitPoints(this)))
			{
				return CheckRemoveWaitPoint((WaitPointValue)oldObject);
			}
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetusedInterRunnableVariablesDetail(this)))
			{
				return CheckRemoveUsedInterRunnableVariableDetail((UsedInterRunnableVariableDetailValue)oldObject);
			}
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetdataAccess(this)))
			{
				return CheckRemoveDataAccessDetail((DataAccessDetailValue)oldObject);
			}
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetmodeDeclarationGroupAccess(this)))
			{
				return CheckRemoveModeDeclarationGroupAccessDetail((ModeDeclarationGroupAccessDetailValue)oldObject);
			}
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetcalibrationAccess(this)))
			{
				return CheckRemoveCalibrationAccessDetail((CalibrationAccessDetailValue)oldObject);
			}
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetoperationAccess(this)))
			{
				return CheckRemoveOperationAccessDetail((OperationAccessDetailValue)oldObject);
			}
			if (object.ReferenceEquals(list, OpenAccessEnhancedGettriggerEvents(this)))
			{
				return CheckRemoveTriggerEvent((RteEventValue)oldObject);
			}
			return base.CheckRemove(list, oldObject);
		}

		/// <summary>
		/// The from and to indices are passed to the typed mover unchanged, with no range check at
		/// this level. Validating them is left to the called method.
		/// </summary>
		internal override Boolean Move(IList list, Int32 from, Int32 to)
		{
			// Only the list identity picks the branch. For example, Move(waitPointsList, 0, 2)
			// reaches MoveWaitPoint(0, 2) after the exclusive-area comparison fails.
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetusedExclusiveAreasDetails(this)))
			{
				return MoveUsedExclusiveAreaDetail(from, to);
			}
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetwaitPoints(this)))
			{
				return MoveWaitPoint(from, to);
			}
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetusedInterRunnableVariablesDetail(this)))
			{
				return MoveUsedInterRunnableVariableDetail(from, to);
			}
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetdataAccess(this)))
			{
				return MoveDataAccessDetail(from, to);
			}
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetmodeDeclarationGroupAccess(this)))
			{
				return MoveModeDeclarationGroupAccessDetail(from, to);
			}
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetcalibrationAccess(this)))
			{
				return MoveCalibrationAccessDetail(from, to);
			}
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetoperationAccess(this)))
			{
				return MoveOperationAccessDetail(from, to);
			}
			if (object.ReferenceEquals(list, OpenAccessEnhancedGettriggerEvents(this)))
			{
				return MoveTriggerEvent(from, to);
			}
			return base.Move(list, from, to);
		}

		/// <summary>
		/// The branch is chosen by the source list alone. destinationList and newIndex are
		/// forwarded as given, so whether the destination is acceptable is up to the typed MoveTo
		/// method.
		/// </summary>
		internal override Boolean MoveTo(IList sourceList, object entity, IList destinationList, Int32 newIndex)
		{
			// entity is cast to the item type of the source collection. An entity that does not
			// belong to that type throws before any move is attempted.
			if (object.ReferenceEquals(sourceList, OpenAccessEnhancedGetusedExclusiveAreasDetails(this)))
			{
				return MoveUsedExclusiveAreaDetailTo((UsedExclusiveAreaDetail)entity, destinationList, newIndex);
			}
			if (object.ReferenceEquals(sourceList, OpenAccessEnhancedGetwaitPoints(this)))
			{
				return MoveWaitPointTo((WaitPointValue)entity, destinationList, newIndex);
			}
			if (object.ReferenceEquals(sourceList, OpenAccessEnhancedGetusedInterRunnableVariablesDetail(this)))
			{
				return MoveUsedInterRunnableVariableDetailTo((UsedInterRunnableVariableDetailValue)entity, destinationList, newIndex);
			}
			if (object.ReferenceEquals(sourceList, OpenAccessEnhancedGetdataAccess(this)))
			{
				return MoveDataAccessDetailTo((DataAccessDetailValue)entity, destinationList, newIndex);
			}
			if (object.ReferenceEquals(sourceList, OpenAccessEnhancedGetmodeDeclarationGroupAccess(this)))
			{
				return MoveModeDeclarationGroupAccessDetailTo((ModeDeclarationGroupAccessDetailValue)entity, destinationList, newIndex);
			}
			if (object.ReferenceEquals(sourceList, OpenAccessEnhancedGetcalibrationAccess(this)))
			{
				return MoveCalibrationAccessDetailTo((CalibrationAccessDetailValue)entity, destinationList, newIndex);
			}
			if (object.ReferenceEquals(sourceList, OpenAccessEnhancedGetoperationAccess(this)))
			{
				return MoveOperationAccessDetailTo((OperationAccessDetailValue)entity, destinationList, newIndex);
			}
			if (object.ReferenceEquals(sourceList, OpenAccessEnhancedGettriggerEvents(this)))
			{
				return MoveTriggerEventTo((RteEventValue)entity, destinationList, newIndex);
			}
			// This is reached when the source list is not one of the eight collections, even if
			// the destination list is one of them.
			return base.MoveTo(sourceList, entity, destinationList, newIndex);
		}

		/// <summary>
		/// This is the check counterpart of MoveTo, with the same source-list dispatch and casts.
		/// It returns an ElementCheckResult instead of performing the move.
		/// </summary>
		internal override ElementCheckResult CheckMoveTo(IList sourceList, object entity, IList destinationList, Int32 newIndex)
		{
			if (object.ReferenceEquals(sourceList, OpenAccessEnhancedGetusedExclusiveAreasDetails(this)))
			{
				return CheckMoveUsedExclusiveAreaDetailTo((UsedExclusiveAreaDetail)entity, destinationList, newIndex);
			}
			if (object.ReferenceEquals(sourceList, OpenAccessEnhancedGetwaitPoints(this)))
			{
				return CheckMoveWaitPointTo((WaitPointValue)entity, destinationList, newIndex);
			}
			if (object.ReferenceEquals(sourceList, OpenAccessEnhancedGetusedInterRunnableVariablesDetail(this)))
			{
				return CheckMoveUsedInterRunnableVariableDetailTo((UsedInterRunnableVariableDetailValue)entity, destinationList, newIndex);
			}
			if (object.ReferenceEquals(sourceList, OpenAccessEnhancedGetdataAccess(this)))
			{
				return CheckMoveDataAccessDetailTo((DataAccessDetailValue)entity, destinationList, newIndex);
			}
			if (object.ReferenceEquals(sourceList, OpenAccessEnhancedGetmodeDeclarationGroupAccess(this)))
			{
				return CheckMoveModeDeclarationGroupAccessDetailTo((ModeDeclarationGroupAccessDetailValue)entity, destinationList, newIndex);
			}
			if (object.ReferenceEquals(sourceList, OpenAccessEnhancedGetcalibrationAccess(this)))
			{
				return CheckMoveCalibrationAccessDetailTo((CalibrationAccessDetailValue)entity, destinationList, newIndex);
			}
			if (object.ReferenceEquals(sourceList, OpenAccessEnhancedGetoperationAccess(this)))
			{
				return CheckMoveOperationAccessDetailTo((OperationAccessDetailValue)entity, destinationList, newIndex);
			}
			// The trigger events branch calls CheckMoveTriggerEventORefTo, while MoveTo calls
			// MoveTriggerEventTo for the same list.
			if (object.ReferenceEquals(sourceList, OpenAccessEnhancedGettriggerEvents(this)))
			{
				return CheckMoveTriggerEventORefTo((RteEventValue)entity, destinationList, newIndex);
			}
			return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
		}

		/// <summary>
		/// This adds straight into the underlying collection through InternalAdd. It calls none of
		/// the CheckAdd or typed Add methods in this file, and every branch follows the same three
		/// steps: add, build an event args object, then run UpdateAfterListChange.
		/// </summary>
		internal override void AddWithoutTests(IList list, object newObject)
		{
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetusedExclusiveAreasDetails(this)))
			{
				// InternalAdd returns the position where the item landed. That index is needed by
				// the next step, so the change notification points at the right slot.
				Int32 index = OpenAccessEnhancedGetusedExclusiveAreasDetails(this).InternalAdd((UsedExclusiveAreaDetail)newObject);
				// The event args record an item-added change for this list, at the index just
				// returned, carrying the new object.
				EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetusedExclusiveAreasDetails(this), index, newObject);
				// For an add, the old value is null and the new value is the added object. The
				// accessor result is passed again so the update runs against the same list that
				// was changed.
				this.UpdateAfterListChange((UsedExclusiveAreaDetail)null, (UsedExclusiveAreaDetail)newObject, OpenAccessEnhancedGetusedExclusiveAreasDetails(this), args);
				return;
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGetwaitPoints(this)))
			{
				Int32 index = OpenAccessEnhancedGetwaitPoints(this).InternalAdd((WaitPointValue)newObject);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetwaitPoints(this), index, newObject);
				this.UpdateAfterListChange((WaitPointValue)null, (WaitPointValue)newObject, OpenAccessEnhancedGetwaitPoints(this), args);
				return;
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGetusedInterRunnableVariablesDetail(this)))
			{
				Int32 index = OpenAccessEnhancedGetusedInterRunnableVariablesDetail(this).InternalAdd((UsedInterRunnableVariableDetailValue)newObject);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetusedInterRunnableVariablesDetail(this), index, newObject);
				this.UpdateAfterListChange((UsedInterRunnableVariableDetailValue)null, (UsedInterRunnableVariableDetailValue)newObject, OpenAccessEnhancedGetusedInterRunnableVariablesDetail(this), args);
				return;
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGetdataAccess(this)))
			{
				Int32 index = OpenAccessEnhancedGetdataAccess(this).InternalAdd((DataAccessDetailValue)newObject);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetdataAccess(this), index, newObject);
				this.UpdateAfterListChange((DataAccessDetailValue)null, (DataAccessDetailValue)newObject, OpenAccessEnhancedGetdataAccess(this), args);
				return;
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGetmodeDeclarationGroupAccess(this)))
			{
				Int32 index = OpenAccessEnhancedGetmodeDeclarationGroupAccess(this).InternalAdd((ModeDeclarationGroupAccessDetailValue)newObject);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetmodeDeclarationGroupAccess(this), index, newObject);
				this.UpdateAfterListChange((ModeDeclarationGroupAccessDetailValue)null, (ModeDeclarationGroupAccessDetailValue)newObject, OpenAccessEnhancedGetmodeDeclarationGroupAccess(this), args);
				return;
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGetcalibrationAccess(this)))
			{
				Int32 index = OpenAccessEnhancedGetcalibrationAccess(this).InternalAdd((CalibrationAccessDetailValue)newObject);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetcalibrationAccess(this), index, newObject);
				this.UpdateAfterListChange((CalibrationAccessDetailValue)null, (CalibrationAccessDetailValue)newObject, OpenAccessEnhancedGetcalibrationAccess(this), args);
				return;
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGetoperationAccess(this)))
			{
				Int32 index = OpenAccessEnhancedGetoperationAccess(this).InternalAdd((OperationAccessDetailValue)newObject);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetoperationAccess(this), index, newObject);
				this.UpdateAfterListChange((OperationAccessDetailValue)null, (OperationAccessDetailValue)newObject, OpenAccessEnhancedGetoperationAccess(this), args);
				return;
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGettriggerEvents(this)))
			{
				// The trigger events collection receives the item cast to ObjectReference, not
				// RteEventValue as in Add and Remove.
				Int32 index = OpenAccessEnhancedGettriggerEvents(this).InternalAdd((ObjectReference)newObject);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGettriggerEvents(this), index, newObject);
				// The accessor result is cast to EntityList<ObjectReference> so that the
				// ObjectReference overload of UpdateAfterListChange is chosen.
				this.UpdateAfterListChange((ObjectReference)null, (ObjectReference)newObject, (EntityList<ObjectReference>)OpenAccessEnhancedGettriggerEvents(this), args);
				return;
			}
			else
			{
				// Lists that are not one of the eight collections are added by the base class,
				// using the same no-checks path.
				base.AddWithoutTests(list, newObject);
				return;
			}
		}

		/// <summary>
		/// Sorting follows a fixed pattern in each branch: sort in place, build a reorganized
		/// notification for the whole list, then run UpdateAfterListChange.
		/// </summary>
		internal override void Sort(IList list)
		{

			if (object.ReferenceEquals(list, OpenAccessEnhancedGetusedExclusiveAreasDetails(this)))
			{
				// InternalSort reorders the collection itself, so the order is already final when
				// the notification below is built.
				OpenAccessEnhancedGetusedExclusiveAreasDetails(this).InternalSort();
				// Reorganized carries no index or item, since a sort can move every element;
				// listeners must treat the whole list as changed.
				EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetusedExclusiveAreasDetails(this));
				// Both old and new values are null because no single item was added or removed;
				// the args alone describe the change.
				this.UpdateAfterListChange((UsedExclusiveAreaDetail)null, (UsedExclusiveAreaDetail)null, OpenAccessEnhancedGetusedExclusiveAreasDetails(this), args);
				return;
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGetwaitPoints(this)))
			{
				OpenAccessEnhancedGetwaitPoints(this).InternalSort();
				EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetwaitPoints(this));
				this.UpdateAfterListChange((WaitPointValue)null, (WaitPointValue)null, OpenAccessEnhancedGetwaitPoints(this), args);
				return;
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGetusedInterRunnableVariablesDetail(this)))
			{
				OpenAccessEnhancedGetusedInterRunnableVariablesDetail(this).InternalSort();
				EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetusedInterRunnableVariablesDetail(this));
				this.UpdateAfterListChange((UsedInterRunnableVariableDetailValue)null, (UsedInterRunnableVariableDetailValue)null, OpenAccessEnhancedGetusedInterRunnableVariablesDetail(this), args);
				return;
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGetdataAccess(this)))
			{
				OpenAccessEnhancedGetdataAccess(this).InternalSort();
				EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetdataAccess(this));
				this.UpdateAfterListChange((DataAccessDetailValue)null, (DataAccessDetailValue)null, OpenAccessEnhancedGetdataAccess(this), args);
				return;
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGetmodeDeclarationGroupAccess(this)))
			{
				OpenAccessEnhancedGetmodeDeclarationGroupAccess(this).InternalSort();
				EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetmodeDeclarationGroupAccess(this));
				this.UpdateAfterListChange((ModeDeclarationGroupAccessDetailValue)null, (ModeDeclarationGroupAccessDetailValue)null, OpenAccessEnhancedGetmodeDeclarationGroupAccess(this), args);
				return;
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGetcalibrationAccess(this)))
			{
				OpenAccessEnhancedGetcalibrationAccess(this).InternalSort();
				EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetcalibrationAccess(this));
				this.UpdateAfterListChange((CalibrationAccessDetailValue)null, (CalibrationAccessDetailValue)null, OpenAccessEnhancedGetcalibrationAccess(this), args);
				return;
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGetoperationAccess(this)))
			{
				OpenAccessEnhancedGetoperationAccess(this).InternalSort();
				EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetoperationAccess(this));
				this.UpdateAfterListChange((OperationAccessDetailValue)null, (OperationAccessDetailValue)null, OpenAccessEnhancedGetoperationAccess(this), args);
				return;
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGettriggerEvents(this)))
			{
				// The trigger events list is sorted like the others, and again handled through the
				// ObjectReference overload.
				OpenAccessEnhancedGettriggerEvents(this).InternalSort();
				EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGettriggerEvents(this));
				this.UpdateAfterListChange((ObjectReference)null, (ObjectReference)null, (EntityList<ObjectReference>)OpenAccessEnhancedGettriggerEvents(this), args);
				return;
			}
			else
			{
				// For lists not owned here, the base class decides how to sort and notify.
				base.Sort(list);
				return;
			}
		}

		/// <summary>
		/// Each branch hands the whole clear to the typed Clear method for that collection. No
		/// notification is built here, unlike Sort and AddWithoutTests.
		/// </summary>
		internal override void Clear(IList list)
		{
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetusedExclusiveAreasDetails(this)))
			{
				this.ClearUsedExclusiveAreaDetails();
				return;
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGetwaitPoints(this)))
			{
				this.ClearWaitPoints();
				return;
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGetusedInterRunnableVariablesDetail(this)))
			{
				this.ClearUsedInterRunnableVariableDetails();
				return;
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGetdataAccess(this)))
			{
				this.ClearDataAccessDetails();
				return;
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGetmodeDeclarationGroupAccess(this)))
			{
				this.ClearModeDeclarationGroupAccessDetails();
				return;
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGetcalibrationAccess(this)))
			{
				// The calibration access branch calls ClearCalibrationAccess, whose name does not
				// follow the plural Details pattern of the other clear methods.
				this.ClearCalibrationAccess();
				return;
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGetoperationAccess(this)))
			{
				this.ClearOperationAccessDetails();
				return;
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGettriggerEvents(this)))
			{
				// For trigger events, the clear method called is ClearTriggerEventORefs.
				this.ClearTriggerEventORefs();
				return;
			}
			else
			{
				base.Clear(list);
				return;
			}
		}

		/// <summary>
		/// The returned Int32 is whatever the typed Add method reports. Unlike AddWithoutTests,
		/// this goes through the typed Add methods rather than calling InternalAdd directly.
		/// </summary>
		internal override Int32 Add(IList list, object newObject)
		{
			// The same eight collections are tested, in the same order as in Remove, Move and
			// MoveTo, so each list reaches a matching typed method in every operation.
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetusedExclusiveAreasDetails(this)))
			{
				return this.AddUsedExclusiveAreaDetail((UsedExclusiveAreaDetail)newObject);
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGetwaitPoints(this)))
			{
				return this.AddWaitPoint((WaitPointValue)newObject);
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGetusedInterRunnableVariablesDetail(this)))
			{
				return this.AddUsedInterRunnableVariableDetail((UsedInterRunnableVariableDetailValue)newObject);
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGetdataAccess(this)))
			{
				return this.AddDataAccessDetail((DataAccessDetailValue)newObject);
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGetmodeDeclarationGroupAccess(this)))
			{
				return this.AddModeDeclarationGroupAccessDetail((ModeDeclarationGroupAccessDetailValue)newObject);
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGetcalibrationAccess(this)))
			{
				return this.AddCalibrationAccessDetail((CalibrationAccessDetailValue)newObject);
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGetoperationAccess(this)))
			{
				return this.AddOperationAccessDetail((OperationAccessDetailValue)newObject);
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGettriggerEvents(this)))
			{
				// The object is cast to RteEventValue here, while AddWithoutTests casts entries
				// for this same list to ObjectReference.
				return this.AddTriggerEvent((RteEventValue)newObject);
			}
			// If no collection matched, the base class adds the object and supplies the returned
			// value.
			return base.Add(list, newObject);
		}

		/// <summary>
		/// index is forwarded unchanged to the typed Insert method, after the list identity has
		/// picked which collection receives newObject.
		/// </summary>
		internal override void Insert(IList list, Int32 index, object newObject)
		{
			// As in the other overrides, a newObject of the wrong type throws InvalidCastException
			// at the cast below, before the typed insert runs.
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetusedExclusiveAreasDetails(this)))
			{
				this.InsertUsedExclusiveAreaDetail(index, (UsedExclusiveAreaDetail)newObject);
				return;
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGetwaitPoints(this)))
			{
				this.InsertWaitPoint(index, (WaitPointValue)newObject);
				return;
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGetusedInterRunnableVariablesDetail(this)))
			{
				this.InsertUsedInterRunnableVariableDetail(index, (UsedInterRunnableVariableDetailValue)newObject);
				return;
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGetdataAccess(this)))
			{
				this.InsertDataAccessDetail(index, (DataAccessDetailValue)newObject);
				return;
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGetmodeDeclarationGroupAccess(this)))
			{
				this.InsertModeDeclarationGroupAccessDetail(index, (ModeDeclarationGroupAccessDetailValue)newObject);
				return;
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGetcalibrationAccess(this)))
			{
				this.InsertCalibrationAccessDetail(index, (CalibrationAccessDetailValue)newObject);
				return;
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGetoperationAccess(this)))
			{
				this.InsertOperationAccessDetail(index, (OperationAccessDetailValue)newObject);
				return;
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGettriggerEvents(this)))
			{
				this.InsertTriggerEvent(index, (RteEventValue)newObject);
				return;
			}
			else
			{
				base.Insert(list, index, newObject);
				return;
			}
		}

		/// <summary>
		/// This is the check counterpart of Add: same collections, same casts. It returns the typed
		/// ElementCheckResult without changing any list.
		/// </summary>
		internal override ElementCheckResult CheckAdd(IList list, object newObject)
		{
			if (object.ReferenceEquals(list, OpenAccessEnhancedGetusedExclusiveAreasDetails(this)))
			{
				return this.CheckAddUsedExclusiveAreaDetail((UsedExclusiveAreaDetail)newObject);
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGetwaitPoints(this)))
			{
				return this.CheckAddWaitPoint((WaitPointValue)newObject);
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGetusedInterRunnableVariablesDetail(this)))
			{
				return this.CheckAddUsedInterRunnableVariableDetail((UsedInterRunnableVariableDetailValue)newObject);
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGetdataAccess(this)))
			{
				return this.CheckAddDataAccessDetail((DataAccessDetailValue)newObject);
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGetmodeDeclarationGroupAccess(this)))
			{
				return this.CheckAddModeDeclarationGroupAccessDetail((ModeDeclarationGroupAccessDetailValue)newObject);
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGetcalibrationAccess(this)))
			{
				return this.CheckAddCalibrationAccessDetail((CalibrationAccessDetailValue)newObject);
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGetoperationAccess(this)))
			{
				return this.CheckAddOperationAccessDetail((OperationAccessDetailValue)newObject);
			}
			else if (object.ReferenceEquals(list, OpenAccessEnhancedGettriggerEvents(this)))
			{
				return this.CheckAddTriggerEvent((RteEventValue)newObject);
			}
			else
			{
				// The else form here and the plain fall-through return in Add behave the same way:
				// anything unmatched is answered by the base class.
				return base.CheckAdd(list, newObject);
			}
		}
	}
}
