using System.Collections;
using System.Collections.Generic;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration;


namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
	public partial class InternalBehaviourEntityValue : SynchronizableValueElement, IChildSortableEntity, IAffectsImplementationSelection, IAffectsRunnableMapping, IIdeProjectConfig
	{				
		/// <summary>
		///  Checks if an item can be added to the list of per instance calibration parameters
		/// </summary>
		public ElementCheckResult CheckAddPerInstanceCalibrationParameter(IBCalibrationParameterValue item)
		{
			ElementCheckResult result = CheckArePerInstanceCalibrationParametersWriteable();
			// The writeability result is taken first. The argument is then asserted before
			// CheckNamespaceItem uses it.
			DoAssert.IfArgumentNull(item, "calibrationParameter");
			result &= CheckNamespaceItem(item);
			return result;
		}

		/// <summary>
		/// Adds a new item - created for given calibration kind - to this instance.
		/// </summary>
		public IBCalibrationParameterValue AddNewPerInstanceCalibrationParameter(CalibrationParameterKind calibrationParameterKind)
		{
            IBCalibrationParameterValue newItem = CreateNewPerInstanceCalibrationParameter(calibrationParameterKind);
            AddPerInstanceCalibrationParameter(newItem);
            return newItem;
		}

		/// <summary>
		/// Checks if items of calibration kind 'calibrationParameterKind' can be added.
		/// </summary>
		public ElementCheckResult CheckAddNewPerInstanceCalibrationParameter(CalibrationParameterKind calibrationParameterKind)
		{
			return CheckAreSharedCalibrationParametersWriteable();
		}

		/// <summary>
		/// Creates a new item of calibration kind 'calibrationParameterKind', must not be added to this instance.
		/// </summary>
		public IBCalibrationParameterValue CreateNewPerInstanceCalibrationParameter(CalibrationParameterKind calibrationParameterKind)
		{
			// CalibrationParameterKind.Undefined yields null instead of a new item, so callers
			// must handle a null result.
			return (calibrationParameterKind == CalibrationParameterKind.Undefined) ? null : IBCalibrationParameterValue.CreateNew(this, calibrationParameterKind, true);
		}

		/// <summary>
		///  Removes the specified item from this instance
		/// </summary>
		public bool RemovePerInstanceCalibrationParameter(IBCalibrationParameterValue item)
		{
			ElementCheckResult result = CheckRemovePerInstanceCalibrationParameter(item);
			BaseElement.EvaluateResultForException(result);
			bool isRemoved = this.perInstanceCalibrationParameters.InternalRemove(item);
			// -1 is passed because the item's former position is not looked up before removal.
			this.UpdateAfterListChange<IBCalibrationParameterValue>(item, null, this.perInstanceCalibrationParameters, EntityListChangedEventArgs.RemoveItem(this.perInstanceCalibrationParameters, -1, item));
			return isRemoved;
		}

		/// <summary>
		///  Checks if an item can be removed from the list of per instance calibration parameters
		/// </summary>
		public ElementCheckResult CheckRemovePerInstanceCalibrationParameter(IBCalibrationParameterValue item)
		{
			ElementCheckResult result = CheckArePerInstanceCalibrationParametersWriteable();
			DoAssert.IfArgumentNull(item, "item");
			return result;
		}

		/// <summary>
		///  Changes the position of the specified item from a position to another position in the list. If not found, nothing will be changed.
		/// </summary>
		public bool MovePerInstanceCalibrationParameter(int from, int to)
		{
			// A move onto the same index is a no-op: InternalMove is not called, no change is
			// reported and false is returned.
			if (from != to && this.perInstanceCalibrationParameters.InternalMove(from, to))
			{
				// Read after the move, so index 'to' now holds the item that came from 'from'. For
				// [A,B,C] moved from 0 to 2 this reports A.
				IBCalibrationParameterValue movedItem = this.perInstanceCalibrationParameters[to];
				this.UpdateAfterListChange<IBCalibrationParameterValue>(null, null, this.perInstanceCalibrationParameters, EntityListChangedEventArgs.ItemMovedInside(this.perInstanceCalibrationParameters, from, to, movedItem));
				return true;
			}
			return false;
		}

		/// <summary>
		///  Moves an item to a new position in a new list
		/// </summary>
		public bool MovePerInstanceCalibrationParameterTo(IBCalibrationParameterValue item,  System.Collections.IList destinationList, int newIndex)
		{
			ElementCheckResult result = CheckMovePerInstanceCalibrationParameterTo(item, destinationList, newIndex);
			BaseElement.EvaluateResultForException(result);
			// The item is removed here before it is inserted into the destination.
			bool isDeleted = this.perInstanceCalibrationParameters.InternalRemove(item);
			if (isDeleted)
			{
				destinationList.Insert(newIndex, item);

				this.UpdateAfterListChange<IBCalibrationParameterValue>(null, null, this.perInstanceCalibrationParameters, EntityListChangedEventArgs.ItemMovedExtern(this.perInstanceCalibrationParameters, -1, destinationList as IReadOnlyBaseEntityList, newIndex, item));
			}
			return isDeleted;

		}

		/// <summary>
		///  Checks if PerInstanceCalibrationParameter can be moved
		/// </summary>
		public ElementCheckResult CheckMovePerInstanceCalibrationParameterTo(IBCalibrationParameterValue item, System.Collections.IList destinationList, int newIndex)
		{
			ElementCheckResult result = ElementCheckResult.Empty;
			// Only entity lists can take the item, because their owner can be asked whether the
			// add is allowed. Any other IList fails without running the removal check.
			if (destinationList is IInternalEntityList)
			{
				result &= CheckRemovePerInstanceCalibrationParameter(item);
				// The destination owner's own add rules apply, such as its write permission and
				// naming, not those of this instance.
				result &= ((IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item);
			}
			else
			{
				// The message and exception are built through delegates, only when the result is
				// read or thrown.
				return new ElementCheckResult(
					new GetMessageDelegate(
						delegate{
							return new CannotMoveElementToDestinationlistMessage();
						}),
					new GetExceptionDelegate(
						delegate {
							return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage());
						})
				);
			}
			return result;
		}

		/// <summary>
		///  Removes all PerInstanceCalibrationParameters from this instance
		/// </summary>
		public void ClearPerInstanceCalibrationParameters()
		{
			// The items are copied before the list is emptied, so the Cleared event and
			// DeleteChildren still get them. An empty list still raises Cleared, with an empty
			// item list.
			List<IBCalibrationParameterValue> items = new List<IBCalibrationParameterValue>(this.perInstanceCalibrationParameters);
			this.perInstanceCalibrationParameters.InternalClear();
			this.UpdateAfterListChange<IBCalibrationParameterValue>(null, null, this.perInstanceCalibrationParameters, EntityListChangedEventArgs.Cleared(this.perInstanceCalibrationParameters, items));
			// Children are deleted only after listeners have seen the Cleared change, and they are
			// no longer in the list at that point.
			this.DeleteChildren(items);
		}

		/// <summary>
		///  Checks if the PerInstanceCalibrationParameter collection is writable. Other checks may be needed to check adding or another action.
		/// </summary>
		public ElementCheckResult CheckArePerInstanceCalibrationParametersWriteable()
		{	
			// The per-instance calibration parameters are writable exactly when the synchronized
			// properties of this element are.
			return this.CheckIsSynchronizedPropertyWritable();
		}

		/// <summary>
		/// Adds an new item to this list
		/// </summary>
		public int AddRteEvent(RteEventValue rteEvent)
		{
			ElementCheckResult checkResult = this.CheckAddRteEvent(rteEvent);
			BaseElement.EvaluateResultForException(checkResult);
			int newIndex = this.rteEvents.InternalAdd(rteEvent);
			// InternalAdd returns -1 when nothing was added. In that case no change is reported,
			// and the caller gets -1 back.
			if (newIndex > -1)
				this.UpdateAfterListChange<RteEventValue>(null, rteEvent, this.rteEvents, EntityListChangedEventArgs.AddItem(this.rteEvents, newIndex, rteEvent));
			return newIndex;
		}

		/// <summary>
		/// Inserts a new item at a specified position into this list
		/// </summary>
		public void InsertRteEvent(int index, RteEventValue rteEvent)
		{
			ElementCheckResult checkResult = this.CheckAddRteEvent(rteEvent);
			BaseElement.EvaluateResultForException(checkResult);
			this.rteEvents.InternalInsert(index, rteEvent);
			this.UpdateAfterListChange<RteEventValue>(null, rteEvent, this.rteEvents, EntityListChangedEventArgs.InsertItem(this.rteEvents, index, rteEvent));
		}

		/// <summary>
		///  Checks if an item can be added to the list of rte events
		/// </summary>
		public ElementCheckResult CheckAddRteEvent(RteEventValue rteEvent)
		{
			ElementCheckResult result = this.CheckAreRteEventsWriteable();
			// The assert comes before CheckNamespaceItem, which receives the event itself.
			DoAssert.IfArgumentNull(rteEvent, "rteEvent");
			result &= this.CheckNamespaceItem(rteEvent);
			return result;
		}

		/// <summary>
		///  Removes the specified item from this instance
		/// </summary>
		public bool RemoveRteEvent(RteEventValue rteEvent)
		{
			ElementCheckResult result = this.CheckRemoveRteEvent(rteEvent);
			BaseElement.EvaluateResultForException(result);
			// A change is reported only when the event was actually in the list. Otherwise false
			// is returned and nothing is sent.
			if (this.rteEvents.InternalRemove(rteEvent))
			{
				this.UpdateAfterListChange<RteEventValue>(rteEvent, null, this.rteEvents, EntityListChangedEventArgs.RemoveItem(this.rteEvents, -1, rteEvent));
				return true;
			}
			return false;
		}

		/// <summary>
		///  Checks if an item can be removed from the list of rte events
		/// </summary>
		public ElementCheckResult CheckRemoveRteEvent(RteEventValue rteEvent)
		{
			ElementCheckResult result = this.CheckAreRteEventsWriteable();
			DoAssert.IfArgumentNull(rteEvent, "rteEvent");
			return result;
		}

		/// <summary>
		///  Changes the position of the specified item from a position to another position in the list. If not found, nothing will be changed.
		/// </summary>
		public bool MoveRteEvent(int from, int to)
		{
			// Equal indices short-circuit here, so no event is raised for a no-op. The item is
			// read at 'to' only after the move has succeeded.
			if (from != to && this.rteEvents.InternalMove(from, to))
			{
				RteEventValue movedItem = this.rteEvents[to];
				this.UpdateAfterListChange<RteEventValue>(null, null, this.rteEvents, EntityListChangedEventArgs.ItemMovedInside(this.rteEvents, from, to, movedItem));
				return true;
			}
			return false;
		}

		/// <summary>
		///  Moves an item to a new position in a new list
		/// </summary>
		public bool MoveRteEventTo(RteEventValue rteEvent,  System.Collections.IList destinationList, int newIndex)
		{
			ElementCheckResult result = this.CheckMoveRteEventTo(rteEvent, destinationList, newIndex);
			BaseElement.EvaluateResultForException(result);
			// The item is inserted into the destination only after it has left this list, so it is
			// never in both lists. If it was not here, the destination is untouched and false is
			// returned.
			if (this.rteEvents.InternalRemove(rteEvent))
			{
				destinationList.Insert(newIndex, rteEvent);
				// The source position is not known after removal, so -1 is passed. The 'as' cast
				// gives null when the destination is not an IReadOnlyBaseEntityList.
				this.UpdateAfterListChange<RteEventValue>(null, null, this.rteEvents, EntityListChangedEventArgs.ItemMovedExtern(this.rteEvents, -1, destinationList as IReadOnlyBaseEntityList, newIndex, rteEvent));
				return true;
			}
			return false;
		}

		/// <summary>
		///  Checks if RteEvent can be moved
		/// </summary>
		public ElementCheckResult CheckMoveRteEventTo(RteEventValue rteEvent, System.Collections.IList destinationList, int newIndex)
		{
			ElementCheckResult result = ElementCheckResult.Empty;
			if (destinationList is IInternalEntityList)
			{
				result &= this.CheckRemoveRteEvent(rteEvent);
				// The destination's owner decides whether the event may be added there. Its result
				// is combined with this list's removal check.
				result &= ((IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, rteEvent);
			}
			else
			{
				return new ElementCheckResult(
					new GetMessageDelegate(
						delegate{
							return new CannotMoveElementToDestinationlistMessage();
						}),
					new GetExceptionDelegate(
						delegate {
							return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage());
						})
				);
			}
			return result;
		}

		/// <summary>
		///  Removes all RteEvents from this instance
		/// </summary>
		public void ClearRteEvents()
		{
			// The same order applies: snapshot, clear, report, then delete the removed events.
			List<RteEventValue> items = new List<RteEventValue>(this.rteEvents);
			this.rteEvents.InternalClear();
			this.UpdateAfterListChange<RteEventValue>(null, null, this.rteEvents, EntityListChangedEventArgs.Cleared(this.rteEvents, items));
			this.DeleteChildren(items);
		}

		/// <summary>
		///  Checks if the RteEvent collection is writeable and returns detailed information.
		/// </summary>
		public ElementCheckResult CheckAreRteEventsWriteable()
		{	
			// The RTE events use the same rule as the other lists: they follow the element's
			// synchronized-property writability.
			return this.CheckIsSynchronizedPropertyWritable();
		}

		/// <summary>
		/// Adds an new item to this list
		/// </summary>
		public int AddPortArgumentList(PortArgumentListValue portArgumentList)
		{
			ElementCheckResult checkResult = this.CheckAddPortArgumentList(portArgumentList);
			BaseElement.EvaluateResultForException(checkResult);
			int newIndex = this.portArgumentLists.InternalAdd(portArgumentList);
			// A negative index means nothing was added, so no change is reported.
			if (newIndex > -1)
				this.UpdateAfterListChange<PortArgumentListValue>(null, portArgumentList, this.portArgumentLists, EntityListChangedEventArgs.AddItem(this.portArgumentLists, newIndex, portArgumentList));
			return newIndex;
		}

		/// <summary>
		/// Creates a new item contained in this list
		/// </summary>
		public PortArgumentListValue AddNewPortArgumentList()
		{
			// The new list gets this instance as its first constructor argument. It is then
			// checked and added like any other item, so a failed check throws after it was
			// constructed.
			PortArgumentListValue newItem = new PortArgumentListValue(this, null);
			this.AddPortArgumentList(newItem);
			return newItem;
		}

		/// <summary>
		///  Checks if an instance of PortArgumentListValue can be added
		/// </summary>
		public ElementCheckResult CheckAddNewPortArgumentList()
		{
			// Adding a new port argument list only needs the list to be writable. The full item
			// checks run inside AddPortArgumentList.
			return this.CheckArePortArgumentListsWriteable();
		}

		/// <summary>
		/// Inserts a new item at a specified position into this list
		/// </summary>
		public void InsertPortArgumentList(int index, PortArgumentListValue portArgumentList)
		{
			ElementCheckResult checkResult = this.CheckAddPortArgumentList(portArgumentList);
			BaseElement.EvaluateResultForException(checkResult);
			this.portArgumentLists.InternalInsert(index, portArgumentList);
			this.UpdateAfterListChange<PortArgumentListValue>(null, portArgumentList, this.portArgumentLists, EntityListChangedEventArgs.InsertItem(this.portArgumentLists, index, portArgumentList));
		}

		/// <summary>
		///  Checks if an item can be added to the list of port argument lists
		/// </summary>
		public ElementCheckResult CheckAddPortArgumentList(PortArgumentListValue portArgumentList)
		{
			ElementCheckResult result = this.CheckArePortArgumentListsWriteable();
			// The assert precedes the access to portArgumentList.InterfaceValue below.
			DoAssert.IfArgumentNull(portArgumentList, "portArgumentList");
			// Ownership, naming and interface uniqueness are all combined, so one result can carry
			// several failures.
			result &= this.CheckOwnedItem(portArgumentList);
			result &= this.CheckNamespaceItem(portArgumentList);
			// At most one port argument list per interface is allowed in this instance.
			result &= this.CheckIsInterfaceUnique(portArgumentList.InterfaceValue);
			return result;
		}

		/// <summary>
		/// Fails when any existing port argument list already refers to the same interface. The
		/// first match ends the scan.
		/// </summary>
		internal ElementCheckResult CheckIsInterfaceUnique(InterfaceValue interfaceValue)
		{
			// A null interface never conflicts, so any number of lists without an interface may be
			// added.
			if (interfaceValue==null) { return ElementCheckResult.Empty; }
			foreach (var portArgumentList in this.portArgumentLists)
			{
				// Interfaces are compared with ==, so another InterfaceValue object with the same
				// name does not count as a match.
				if (portArgumentList.InterfaceValue==interfaceValue) 
				{
					// Link texts are encoded only on a conflict, and both the message and the
					// exception delegates use them.
					string linkIb = MessageForwarder.EncodeParameterLinkInfo("entity", this);
					string linkInterface = MessageForwarder.EncodeParameterLinkInfo("entity", interfaceValue);
					return new ElementCheckResult(
						() => { return new PortApiOptionExistsForInterfaceMessage(this.Name, linkIb, interfaceValue.Name, linkInterface); },
						() => {	return new PortApiOptionExistsForInterfaceException(new PortApiOptionExistsForInterfaceMessage(this.Name, linkIb, interfaceValue.Name, linkInterface)); });
				}
			}
			return ElementCheckResult.Empty;
		}
		

		/// <summary>
		///  Removes the specified item from this instance
		/// </summary>
		public bool RemovePortArgumentList(PortArgumentListValue portArgumentList)
		{
			ElementCheckResult result = this.CheckRemovePortArgumentList(portArgumentList);
			BaseElement.EvaluateResultForException(result);
			if (this.portArgumentLists.InternalRemove(portArgumentList))
			{
				this.UpdateAfterListChange<PortArgumentListValue>(portArgumentList, null, this.portArgumentLists, EntityListChangedEventArgs.RemoveItem(this.portArgumentLists, -1, portArgumentList));
				return true;
			}
			return false;
		}

		/// <summary>
		///  Checks if an item can be removed from the list of port argument lists
		/// </summary>
		public ElementCheckResult CheckRemovePortArgumentList(PortArgumentListValue portArgumentList)
		{
			ElementCheckResult result = this.CheckArePortArgumentListsWriteable();
			DoAssert.IfArgumentNull(portArgumentList, "portArgumentList");
			return result;
		}

		/// <summary>
		///  Changes the position of the specified item from a position to another position in the list. If not found, nothing will be changed.
		/// </summary>
		public bool MovePortArgumentList(int from, int to)
		{
			// Equal indices skip the move, so a no-op returns false and raises no event.
			if (from != to && this.portArgumentLists.InternalMove(from, to))
			{
				PortArgumentListValue movedItem = this.portArgumentLists[to];
				this.UpdateAfterListChange<PortArgumentListValue>(null, null, this.portArgumentLists, EntityListChangedEventArgs.ItemMovedInside(this.portArgumentLists, from, to, movedItem));
				return true;
			}
			return false;
		}

		/// <summary>
		///  Moves an item to a new position in a new list
		/// </summary>
		public bool MovePortArgumentListTo(PortArgumentListValue portArgumentList,  System.Collections.IList destinationList, int newIndex)
		{
			ElementCheckResult result = this.CheckMovePortArgumentListTo(portArgumentList, destinationList, newIndex);
			BaseElement.EvaluateResultForException(result);
			// Same rule: a failed removal leaves destinationList unchanged and returns false.
			if (this.portArgumentLists.InternalRemove(portArgumentList))
			{
				destinationList.Insert(newIndex, portArgumentList);
				this.UpdateAfterListChange<PortArgumentListValue>(null, null, this.portArgumentLists, EntityListChangedEventArgs.ItemMovedExtern(this.portArgumentLists, -1, destinationList as IReadOnlyBaseEntityList, newIndex, portArgumentList));
				return true;
			}
			return false;
		}

		/// <summary>
		///  Checks if PortArgumentList can be moved
		/// </summary>
		public ElementCheckResult CheckMovePortArgumentListTo(PortArgumentListValue portArgumentList, System.Collections.IList destinationList, int newIndex)
		{
			ElementCheckResult result = ElementCheckResult.Empty;
			if (destinationList is IInternalEntityList)
			{
				result &= this.CheckRemovePortArgumentList(portArgumentList);
				// The owner of the destination list checks the port argument list against its own
				// rules, which may include interface uniqueness.
				result &= ((IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, portArgumentList);
			}
			else
			{
				return new ElementCheckResult(
					new GetMessageDelegate(
						delegate{
							return new CannotMoveElementToDestinationlistMessage();
						}),
					new GetExceptionDelegate(
						delegate {
							return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage());
						})
				);
			}
			return result;
		}
	}
}
