namespace torneTec.SystemDesk.Entities.Communication
{
	using torneTec.SystemDesk.Core;
	using torneTec.SystemDesk.Entities;
	using torneTec.SystemDesk.Entities.Communication;
	using torneTec.SystemDesk.Entities.EntityFoundation;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
	using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
	using System.Collections.Generic;
	using System.Linq;


#region CommunicationFolderValue

	public partial class CommunicationFolderValue : torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.ValueElement, torneTec.SystemDesk.Entities.EntityFoundation.IChildSortableEntity, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		#region Methods of Children linSporadicFrames

		/// <summary>
		/// Tries to remove the specified item from the LinSporadicFrames collection.
		/// </summary>
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TryRemoveLinSporadicFrame(LinSporadicFrameValue item)
		{ 
			torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult checkResult = CheckRemoveLinSporadicFrame(item);
			// The item is removed only if the check passes. Removing an item that is not in the
			// list sends no notification, but the passing check result is still returned, so
			// success does not prove that anything was removed.
			if (checkResult && OpenAccessEnhancedGetlinSporadicFrames(this).InternalRemove(item))
			{
				// The index is passed as -1 because InternalRemove does not report where the item
				// was.
				torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs changedEventArgs = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetlinSporadicFrames(this), -1, item);
				// The removed item is passed as the old value and null as the new value, so the
				// update can detach the child from this folder.
				this.UpdateAfterListChange<LinSporadicFrameValue>(item, null, OpenAccessEnhancedGetlinSporadicFrames(this), changedEventArgs);
			}

			return checkResult;
		}

		/// <summary>
		/// Removes the specified item from the LinSporadicFrames collection.
		/// </summary>
		public bool RemoveLinSporadicFrame(LinSporadicFrameValue item)
		{
			torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult checkResult = TryRemoveLinSporadicFrame(item);
			if ( ! checkResult)
			{
				// This is reached only when the check failed. An item that is simply absent passes
				// the check and does not throw.
				torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(checkResult);
			}

			return checkResult;
		}

		/// <summary>
		/// Checks if the element can be moved to the given destinationList at the new index
		/// </summary>
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckMoveLinSporadicFrameTo(LinSporadicFrameValue item, System.Collections.IList destinationList, int newIndex)
		{
			// A move counts as a removal from this folder first, so a folder that refuses the
			// removal also refuses the move, whatever the destination.
			torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult checkResult = CheckRemoveLinSporadicFrame(item);
			if (checkResult)
			{
				// Only entity lists have an owner that can judge the add. Any other IList is
				// always refused with the cannot-move message.
				torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList destinationEntityList = destinationList as torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList;
				if (destinationEntityList != null)
				{
					// newIndex is not checked here. Only the destination owner's general add check
					// is used.
					return destinationEntityList.EntityListOwner.CheckAdd(destinationList, item);
				}
				else
				{
					// The message and the exception are created through delegates, so they are
					// only built if the result is actually reported or thrown.
					return new torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult(() => new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage(), () => new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.CannotMoveElementToDestinationlistException(new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage()));
				}
			}

			return checkResult;
		}

		/// <summary>
		/// Moves the child in LinSporadicFrames list from the <paramref name="from"/> index to the <paramref name="to"/> index.
		/// </summary>
		public bool MoveLinSporadicFrame(int from, int to)
		{
			// Moving an item to its own index is a no-op and returns false, with no notification.
			if (from != to)
			{
				if (OpenAccessEnhancedGetlinSporadicFrames(this).InternalMove(from, to))
				{
					// The item is read at the target index after the move, which is where the
					// moved item now sits.
					var item = OpenAccessEnhancedGetlinSporadicFrames(this)[to];
					EntityListChangedEventArgs changedEventArgs = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetlinSporadicFrames(this), from, to, item);
					// Both the old and new values are null because membership does not change.
					// Only the order changes.
					this.UpdateAfterListChange<LinSporadicFrameValue>(null, null, OpenAccessEnhancedGetlinSporadicFrames(this), changedEventArgs);
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Moves the given element to the given destinationList at the new index
		/// </summary>
		public bool MoveLinSporadicFrameTo(LinSporadicFrameValue item, System.Collections.IList destinationList, int newIndex)
		{
			torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult checkMovePossible = CheckMoveLinSporadicFrameTo(item, destinationList, newIndex);
			// The source list is changed only when the check passes, and the item is inserted into
			// the destination only if it was actually removed here. If the item is not in this
			// list, nothing is moved and the check result goes to EvaluateResultForException.
			if (checkMovePossible && OpenAccessEnhancedGetlinSporadicFrames(this).InternalRemove(item))
			{
				// The insert goes through the destination's own IList.Insert, so that list's rules
				// apply to the new position. The check above asked the destination's owner, not
				// the list itself.
				destinationList.Insert(newIndex, item);
				// The old index is passed as -1 because the item was already removed and its
				// position was not recorded. The destination is passed as null when it is not an
				// IReadOnlyBaseEntityList.
				EntityListChangedEventArgs changedEventArgs = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetlinSporadicFrames(this), -1, destinationList as torneTec.SystemDesk.Entities.EntityFoundation.Collections.IReadOnlyBaseEntityList, newIndex, item);
				this.UpdateAfterListChange<LinSporadicFrameValue>(null, null, OpenAccessEnhancedGetlinSporadicFrames(this), changedEventArgs);
				return checkMovePossible;
			}
			else
			{
				// This branch also runs when the check passed but the item was not in this list.
				// Whatever happens then depends on EvaluateResultForException.
				torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(checkMovePossible);
			}

			return checkMovePossible;
		}

		/// <summary>
		/// Removes all children from the LinSporadicFrames collection. The children are deleted from the project if they are are already persistent.
		/// </summary>
		public void ClearLinSporadicFrames()
		{
			// The children are copied before the list is cleared, because the change notification
			// and the deletion both need the removed items after the live list is empty.
			var itemsCopy = new List<LinSporadicFrameValue>(OpenAccessEnhancedGetlinSporadicFrames(this));
			OpenAccessEnhancedGetlinSporadicFrames(this).InternalClear();
			EntityListChangedEventArgs changedEventArgs = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetlinSporadicFrames(this), itemsCopy);
			this.UpdateAfterListChange<LinSporadicFrameValue>(null, null, OpenAccessEnhancedGetlinSporadicFrames(this), changedEventArgs);
			// Deletion runs last, so listeners notified by the update above still see the removed
			// children before they leave the project.
			DeleteChildren(itemsCopy);
		}

		#endregion
		#region Properties of Children SignalIPdus

		/// <summary>
		/// Gets the SignalIPdus collection that belongs to this element.
		/// </summary>
		[System.ComponentModel.Category("Debug")]
		[torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
		public torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<SignalIPduValue> SignalIPdus
		{
			get
			{
				// This property returns the live list. Changes made through it do not go through
				// the check and notify steps of the methods here.
				return OpenAccessEnhancedGetsignalIPdus(this);
			}
		}
		#endregion

		#region Methods of Children SignalIPdus

		/// <summary>
		/// Checks if this element would accept the passed element as child.
		/// </summary>
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckAddSignalIPdu(SignalIPduValue item)
		{
			// A null item is rejected before any check result is built.
			DoAssert.IfArgumentNull(item, "item");

			// When the folder is not writeable, the namespace check is never evaluated.
			var result = CheckIsWriteable();
			if ( ! result)
			{
				return result;
			}

			// The results are combined with &, so any messages collected from the writeable check
			// are kept along with the namespace result.
			result = result & CheckNamespaceItem(item);
			if ( ! result)
			{
				return result;
			}

			return result;
		}

		/// <summary>
		/// Tries to add the specified item to the SignalIPdus collection.
		/// </summary>
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TryAddSignalIPdu(SignalIPduValue item)
		{
			int index;
			return TryAddSignalIPdu(item, out index);
		}

		/// <summary>
		/// Tries to add the specified item to the SignalIPdus collection.
		/// </summary>
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TryAddSignalIPdu(SignalIPduValue item, out int index)
		{
			torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult checkResult = CheckAddSignalIPdu(item);
			if (checkResult)
			{
				// InternalAdd reports the position where the item landed, and the notification
				// uses that position.
				index = OpenAccessEnhancedGetsignalIPdus(this).InternalAdd(item);
				EntityListChangedEventArgs changedEventArgs = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetsignalIPdus(this), index, item);
				// The new item is passed as the new value, so the update can attach it to this
				// folder.
				this.UpdateAfterListChange<SignalIPduValue>(null, item, OpenAccessEnhancedGetsignalIPdus(this), changedEventArgs);
			}
			else
			{
				// -1 tells the caller that nothing was added. The list is left untouched.
				index = -1;
			}

			return checkResult;
		}

		/// <summary>
		/// Adds the specified item to the SignalIPdus collection.
		/// </summary>
		public int AddSignalIPdu(SignalIPduValue item)
		{
			int index;
			torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult checkResult = TryAddSignalIPdu(item, out index);
			if ( !checkResult)
			{
				torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(checkResult);
			}
			// If EvaluateResultForException returns without throwing, the caller gets -1.
			return index;
		}

		/// <summary>
		/// Inserts the specified item to the SignalIPdus collection at the given index.
		/// </summary>
		public void InsertSignalIPdu(int index, SignalIPduValue item)
		{
			torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult checkResult = CheckAddSignalIPdu(item);
			if (checkResult)
			{
				// The index is passed to InternalInsert without being checked here, so any range
				// rule is that list's own.
				OpenAccessEnhancedGetsignalIPdus(this).InternalInsert(index, item);
				EntityListChangedEventArgs changedEventArgs = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetsignalIPdus(this), index, item);
				this.UpdateAfterListChange<SignalIPduValue>(null, item, OpenAccessEnhancedGetsignalIPdus(this), changedEventArgs);
			}
			else
			{
				torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(checkResult);
			}
		}

        /// <summary>
		/// Creates a new <see cref="SignalIPduValue"/> element, initializes it according to the current state and adds it to the SignalIPdus collection.
		/// </summary>
		public SignalIPduValue AddNewSignalIPdu()
		{
			SignalIPduValue item = CreateNewSignalIPdu();
			// The index and the result from the add are discarded. The created item is returned
			// even if the add failed without throwing.
			AddSignalIPdu(item);

			return item;
		}

		/// <summary>
		/// Checks if a new element created by <see cref="CreateNewSignalIPdu"/> can be added to the SignalIPdus collection.
		/// </summary>
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckAddNewSignalIPdu()
		{
			// The element is created only to run the add check. Creating it inside
			// TempElementCreation keeps it marked as temporary for as long as the check runs.
			using (torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.TempElementCreation())
			{
				return CheckAddSignalIPdu(CreateNewSignalIPdu());
			}
		}

		/// <summary>
		/// <para>
		/// Creates a new <see cref="SignalIPduValue"/> element, initializes it according to the current state and returns it.
		/// </para>
		/// <para>
		/// The newly created element is <b>not</b> added to the SignalIPdus collection.
		/// </para>
		/// </summary>
		public SignalIPduValue CreateNewSignalIPdu()
		{
			// The new element gets this folder as its constructor argument but is not put in any
			// list.
			return new SignalIPduValue(this);
		}

		/// <summary>
		/// Checks if the specified item can be removed from the SignalIPdus collection.
		/// </summary>
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckRemoveSignalIPdu(SignalIPduValue item)
		{
			DoAssert.IfArgumentNull(item, "item");

			// Removal of an IPdu is refused only when the folder is not writeable.
			return CheckIsWriteable();
		}

		/// <summary>
		/// Tries to remove the specified item from the SignalIPdus collection.
		/// </summary>
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TryRemoveSignalIPdu(SignalIPduValue item)
		{ 
			torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult checkResult = CheckRemoveSignalIPdu(item);
			if (checkResult && OpenAccessEnhancedGetsignalIPdus(this).InternalRemove(item))
			{
				torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs changedEventArgs = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetsignalIPdus(this), -1, item);
				this.UpdateAfterListChange<SignalIPduValue>(item, null, OpenAccessEnhancedGetsignalIPdus(this), changedEventArgs);
			}

			return checkResult;
		}

		/// <summary>
		/// Removes the specified item from the SignalIPdus collection.
		/// </summary>
		public bool RemoveSignalIPdu(SignalIPduValue item)
		{
			torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult checkResult = TryRemoveSignalIPdu(item);
			if ( ! checkResult)
			{
				torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(checkResult);
			}

			return checkResult;
		}

		/// <summary>
		/// Checks if the element can be moved to the given destinationList at the new index
		/// </summary>
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckMoveSignalIPduTo(SignalIPduValue item, System.Collections.IList destinationList, int newIndex)
		{
			torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult checkResult = CheckRemoveSignalIPdu(item);
			if (checkResult)
			{
				torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList destinationEntityList = destinationList as torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList;
				if (destinationEntityList != null)
				{
					return destinationEntityList.EntityListOwner.CheckAdd(destinationList, item);
				}
				else
				{
					return new torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult(() => new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage(), () => new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.CannotMoveElementToDestinationlistException(new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage()));
				}
			}

			return checkResult;
		}

		/// <summary>
		/// Moves the child in SignalIPdus list from the <paramref name="from"/> index to the <paramref name="to"/> index.
		/// </summary>
		public bool MoveSignalIPdu(int from, int to)
		{
			if (from != to)
			{
				if (OpenAccessEnhancedGetsignalIPdus(this).InternalMove(from, to))
				{
					var item = OpenAccessEnhancedGetsignalIPdus(this)[to];
					EntityListChangedEventArgs changedEventArgs = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetsignalIPdus(this), from, to, item);
					this.UpdateAfterListChange<SignalIPduValue>(null, null, OpenAccessEnhancedGetsignalIPdus(this), changedEventArgs);
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Moves the given element to the given destinationList at the new index
		/// </summary>
		public bool MoveSignalIPduTo(SignalIPduValue item, System.Collections.IList destinationList, int newIndex)
		{
			torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult checkMovePossible = CheckMoveSignalIPduTo(item, destinationList, newIndex);
			if (checkMovePossible && OpenAccessEnhancedGetsignalIPdus(this).InternalRemove(item))
			{
				destinationList.Insert(newIndex, item);
				EntityListChangedEventArgs changedEventArgs = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetsignalIPdus(this), -1, destinationList as torneTec.SystemDesk.Entities.EntityFoundation.Collections.IReadOnlyBaseEntityList, newIndex, item);
				this.UpdateAfterListChange<SignalIPduValue>(null, null, OpenAccessEnhancedGetsignalIPdus(this), changedEventArgs);
				return checkMovePossible;
			}
			else
			{
				torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(checkMovePossible);
			}

			return checkMovePossible;
		}

		/// <summary>
		/// Removes all children from the SignalIPdus collection. The children are deleted from the project if they are are already persistent.
		/// </summary>
		public void ClearSignalIPdus()
		{
			var itemsCopy = new List<SignalIPduValue>(OpenAccessEnhancedGetsignalIPdus(this));
			OpenAccessEnhancedGetsignalIPdus(this).InternalClear();
			EntityListChangedEventArgs changedEventArgs = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetsignalIPdus(this), itemsCopy);
			this.UpdateAfterListChange<SignalIPduValue>(null, null, OpenAccessEnhancedGetsignalIPdus(this), changedEventArgs);
			// Clearing is not checked, so these children are removed and deleted even when the
			// folder is not writeable.
			DeleteChildren(itemsCopy);
		}

		#endregion
		#region Properties of Children MultiplexedIPdus

		/// <summary>
		/// Gets the MultiplexedIPdus collection that belongs to this element.
		/// </summary>
		[torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
		[System.ComponentModel.Category("Debug")]
		public torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<MultiplexedIPduValue> MultiplexedIPdus
		{
			get
			{
				// This is the live list, not a copy. Edits through it skip CheckAddMultiplexedIPdu
				// and the list-change update.
				return OpenAccessEnhancedGetmultiplexedIPdus(this);
			}
		}
		#endregion

		#region Methods of Children MultiplexedIPdus

		/// <summary>
		/// Checks if this element would accept the passed element as child.
		/// </summary>
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckAddMultiplexedIPdu(MultiplexedIPduValue item)
		{
			DoAssert.IfArgumentNull(item, "item");

			var result = CheckIsWriteable();
			if ( ! result)
			{
				return result;
			}

			result = result & CheckNamespaceItem(item);
			if ( ! result)
			{
				return result;
			}

			return result;
		}

		/// <summary>
		/// Tries to add the specified item to the MultiplexedIPdus collection.
		/// </summary>
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TryAddMultiplexedIPdu(MultiplexedIPduValue item)
		{
			int index;
			return TryAddMultiplexedIPdu(item, out index);
		}

		/// <summary>
		/// Tries to add the specified item to the MultiplexedIPdus collection.
		/// </summary>
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TryAddMultiplexedIPdu(MultiplexedIPduValue item, out int index)
		{
			torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult checkResult = CheckAddMultiplexedIPdu(item);
			if (checkResult)
			{
				index = OpenAccessEnhancedGetmultiplexedIPdus(this).InternalAdd(item);
				EntityListChangedEventArgs changedEventArgs = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetmultiplexedIPdus(this), index, item);
				this.UpdateAfterListChange<MultiplexedIPduValue>(null, item, OpenAccessEnhancedGetmultiplexedIPdus(this), changedEventArgs);
			}
			else
			{
				index = -1;
			}

			return checkResult;
		}

		/// <summary>
		/// Adds the specified item to the MultiplexedIPdus collection.
		/// </summary>
		public int AddMultiplexedIPdu(MultiplexedIPduValue item)
		{
			// The -1 default is overwritten by TryAddMultiplexedIPdu in every case, because the
			// value is passed as an out argument.
			int index = -1;
			var checkResult = TryAddMultiplexedIPdu(item, out index);
			if ( !checkResult)
			{
				torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(checkResult);
			}
			return index;
		}

		/// <summary>
		/// Inserts the specified item to the MultiplexedIPdus collection at the given index.
		/// </summary>
		public void InsertMultiplexedIPdu(int index, MultiplexedIPduValue item)
		{
			torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult checkResult = CheckAddMultiplexedIPdu(item);
			if (checkResult)
			{
				OpenAccessEnhancedGetmultiplexedIPdus(this).InternalInsert(index, item);
				EntityListChangedEventArgs changedEventArgs = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetmultiplexedIPdus(this), index, item);
				this.UpdateAfterListChange<MultiplexedIPduValue>(null, item, OpenAccessEnhancedGetmultiplexedIPdus(this), changedEventArgs);
			}
			else
			{
				torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(checkResult);
			}
		}

        /// <summary>
		/// Creates a new <see cref="MultiplexedIPduValue"/> element, initializes it according to the current state and adds it to the MultiplexedIPdus collection.
		/// </summary>
		public MultiplexedIPduValue AddNewMultiplexedIPdu()
		{
			MultiplexedIPduValue item = CreateNewMultiplexedIPdu();
			AddMultiplexedIPdu(item);

			return item;
		}

		/// <summary>
		/// Checks if a new element created by <see cref="CreateNewMultiplexedIPdu"/> can be added to the MultiplexedIPdus collection.
		/// </summary>
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckAddNewMultiplexedIPdu()
		{
			using (torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.TempElementCreation())
			{
				return CheckAddMultiplexedIPdu(CreateNewMultiplexedIPdu());
			}
		}

		/// <summary>
		/// <para>
		/// Creates a new <see cref="MultiplexedIPduValue"/> element, initializes it according to the current state and returns it.
		/// </para>
		/// <para>
		/// The newly created element is <b>not</b> added to the MultiplexedIPdus collection.
		/// </para>
		/// </summary>
		public MultiplexedIPduValue CreateNewMultiplexedIPdu()
		{
			return new MultiplexedIPduValue(this);
		}

		/// <summary>
		/// Checks if the specified item can be removed from the MultiplexedIPdus collection.
		/// </summary>
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckRemoveMultiplexedIPdu(MultiplexedIPduValue item)
		{
			DoAssert.IfArgumentNull(item, "item");

			// Removal of a multiplexed IPdu is refused only when the folder is not writeable.
			return CheckIsWriteable();
		}

		/// <summary>
		/// Tries to remove the specified item from the MultiplexedIPdus collection.
		/// </summary>
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TryRemoveMultiplexedIPdu(MultiplexedIPduValue item)
		{ 
			torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult checkResult = CheckRemoveMultiplexedIPdu(item);
			if (checkResult && OpenAccessEnhancedGetmultiplexedIPdus(this).InternalRemove(item))
			{
				torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs changedEventArgs = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetmultiplexedIPdus(this), -1, item);
				this.UpdateAfterListChange<MultiplexedIPduValue>(item, null, OpenAccessEnhancedGetmultiplexedIPdus(this), changedEventArgs);
			}

			return checkResult;
		}

		/// <summary>
		/// Removes the specified item from the MultiplexedIPdus collection.
		/// </summary>
		public bool RemoveMultiplexedIPdu(MultiplexedIPduValue item)
		{
			torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult checkResult = TryRemoveMultiplexedIPdu(item);
			// A passing result is returned as true. A failing one goes to
			// EvaluateResultForException, and false is returned if that does not throw.
			if (checkResult)
			{
				return checkResult;
			}
			else
			{
				torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(checkResult);
			}
			return false;
		}

		/// <summary>
		/// Moves the child in MultiplexedIPdus list from the <paramref name="from"/> index to the <paramref name="to"/> index.
		/// </summary>
		public bool MoveMultiplexedIPdu(int from, int to)
		{
			if (from != to)
			{
				if (OpenAccessEnhancedGetmultiplexedIPdus(this).InternalMove(from, to))
				{
					var item = OpenAccessEnhancedGetmultiplexedIPdus(this)[to];
					EntityListChangedEventArgs changedEventArgs = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetmultiplexedIPdus(this), from, to, item);
					this.UpdateAfterListChange<MultiplexedIPduValue>(null, null, OpenAccessEnhancedGetmultiplexedIPdus(this), changedEventArgs);
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Moves the given element to the given destinationList at the new index
		/// </summary>
		public bool MoveMultiplexedIPduTo(MultiplexedIPduValue item, System.Collections.IList destinationList, int newIndex)
		{
			torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult checkMovePossible = CheckMoveMultiplexedIPduTo(item, destinationList, newIndex);
			if (checkMovePossible && OpenAccessEnhancedGetmultiplexedIPdus(this).InternalRemove(item))
			{
				destinationList.Insert(newIndex, item);
				// As with the other lists, the old index is -1 because the position is lost once
				// the item has been removed.
				EntityListChangedEventArgs changedEventArgs = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetmultiplexedIPdus(this), -1, destinationList as torneTec.SystemDesk.Entities.EntityFoundation.Collections.IReadOnlyBaseEntityList, newIndex, item);
				this.UpdateAfterListChange<MultiplexedIPduValue>(null, null, OpenAccessEnhancedGetmultiplexedIPdus(this), changedEventArgs);
				return checkMovePossible;
			}
			else
			{
				torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement.EvaluateResultForException(checkMovePossible);
			}

			return checkMovePossible;
		}

		/// <summary>
		/// Checks if the element can be moved to the given destinationList at the new index
		/// </summary>
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckMoveMultiplexedIPduTo(MultiplexedIPduValue item, System.Collections.IList destinationList, int newIndex)
		{
			// The move uses the same removal check, so moving a multiplexed IPdu out of this
			// folder is refused when this folder is not writeable.
			torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult checkResult = CheckRemoveMultiplexedIPdu(item);
			if (checkResult)
			{
				torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList destinationEntityList = destinationList as torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList;
				if (destinationEntityList != null)
				{
					return destinationEntityList.EntityListOwner.CheckAdd(destinationList, item);
				}
				else
				{
					return new torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult(() => new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage(), () => new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.CannotMoveElementToDestinationlistException(new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage()));
				}
			}

			return checkResult;
		}

		/// <summary>
		/// Removes all children from the MultiplexedIPdus collection. The children are deleted from the project if they are are already persistent.
		/// </summary>
		public void ClearMultiplexedIPdus()
		{
			// The snapshot must be taken before InternalClear. Otherwise the Cleared event and
			// DeleteChildren would get an empty list.
			var itemsCopy = new List<MultiplexedIPduValue>(OpenAccessEnhancedGetmultiplexedIPdus(this));
			OpenAccessEnhancedGetmultiplexedIPdus(this).InternalClear();
			EntityListChangedEventArgs changedEventArgs = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetmultiplexedIPdus(this), itemsCopy);
			this.UpdateAfterListChange<MultiplexedIPduValue>(null, null, OpenAccessEnhancedGetmultiplexedIPdus(this), changedEventArgs);
			DeleteChildren(itemsCopy);
		}

		#endregion
		#region Properties of Children DcmIPdus

		/// <summary>
		/// Gets the DcmIPdus collection that belongs to this element.
		/// </summary>
		[System.ComponentModel.Category("Debug")]
		[torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
		public torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<DcmIPduValue> DcmIPdus
		{
			get
			{
				// This returns the live list itself, so callers see every later change to it.
				return OpenAccessEnhancedGetdcmIPdus(this);
			}
		}
		#endregion

		#region Methods of Children DcmIPdus

		/// <summary>
		/// Checks if this element would accept the passed element as child.
		/// </summary>
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckAddDcmIPdu(DcmIPduValue item)
		{
			DoAssert.IfArgumentNull(item, "item");

			var result = CheckIsWriteable();
			if ( ! result)
			{
				return result;
			}

			// This is the same write-then-namespace order as for the other IPdu lists. A DCM IPdu
			// has to pass both checks before it is added.
			result = result & CheckNamespaceItem(item);
			if ( ! result)
			{
				return result;
			}

			return result;
		}

		/// <summary>
		/// Tries to add the specified item to the DcmIPdus collection.
		/// </summary>
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TryAddDcmIPdu(DcmIPduValue item)
		{
			int index;
			return TryAddDcmIPdu(item, out index);
		}

		/// <summary>
		/// Tries to add the specified item to the DcmIPdus collection.
		/// </summary>
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TryAddDcmIPdu(DcmIPduValue item, out int index)
		{
			torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult checkResult = CheckAddDcmIPdu(item);
			if (checkResult)
			{
				// The notification and the returned index both use the position reported by
				// InternalAdd.
				index = OpenAccessEnhancedGetdcmIPdus(this).InternalAdd(item);
				EntityListChangedEventArgs changedEventArgs = torneTec.SystemDesk.Entities.EntityFoundation.Collections.EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetdcmIPdus(this), index, item);
				this.UpdateAfterListChange<DcmIPduValue>(null, item, OpenAccessEnhancedGetdcmIPdus(this), changedEventArgs);
			}
			else
			{
				// -1 means no DCM IPdu was added.
				index = -1;
			}

			return checkResult;
		}
		#endregion

	}

#endregion
}
