using System;
using System.Collections;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;

using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI.dataobjects;


using torneTec.SystemDesk.Entities.Communication;



namespace torneTec.SystemDesk.Entities.Communication 
{
	/// <summary>
	/// The folder can be used to structure other communication elements, for example a CAN cluster. 
	/// </summary>
	public partial class CommunicationFolderValue : ValueElement, IChildSortableEntity
	{
	    /// <summary>Child sorting through the ordered child lists (see ChildSorting).</summary>
	    public bool AreChildsSortable(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSortable(this, type); }
	    public bool AreChildsSorted(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSorted(this, type); }
	    public void SetChildsSorted(System.Type type, bool value) { global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.SetChildsSorted(this, type, value); }


		#region PUBLIC FUNCTIONS


		/// <summary>
		/// This function checks all consistency properties of the container to evaluated whether an
		/// entity can be added to the respective collection.
		/// </summary>
        /// <param name="list">
		/// Provides the collection list which should be checked.
		/// </param>
		/// <returns>
		/// Returns the result whether the entity can  be added to the specified collection as well as the results code
		/// </returns>
        internal override ElementCheckResult CheckAddNew(IList list)
        {
			// Every dispatcher in this class compares list references with ==, not contents. Only
			// the folder's own child list instances match, so a copy or wrapper of one of them
			// falls through to the base class. The order of the tests does not matter as long as
			// each field holds a distinct list.
			if(list == this.containingFolders){
				return CheckAddNewCommunicationFolder();
			}
			if(list == this.frames){
				return CheckAddNewFrame();
			}
			if(list == this.linEventTriggeredFrames){
				return CheckAddNewLinEventTriggeredFrame();
			}
			if(list == this.linSporadicFrames){
				return CheckAddNewLinSporadicFrame();
			}
			if(list == this.signalIPdus){
				return CheckAddNewSignalIPdu();
			}
			if(list == this.multiplexedIPdus){
				return CheckAddNewMultiplexedIPdu();
			}
			if(list == this.dcmIPdus){
				return CheckAddNewDcmIPdu();
			}
			if(list == this.nPdus){
				return CheckAddNewNPdu();
			}
			if(list == this.nmPdus){
				return CheckAddNewNmPdu();
			}
			if(list == this.iPduGroups){
				return CheckAddNewIPduGroup();
			}
			if(list == this.iSignals){
				return CheckAddNewISignal();
			}
			if(list == this.systemSignals){
				return CheckAddNewSystemSignal();
			}
			if(list == this.systemSignalGroups){
				return CheckAddNewSystemSignalGroup();
			}

			// Lists that are not children of this folder are handed to the base implementation,
			// which keeps any collections owned by ValueElement working.
			return base.CheckAddNew(list);
		}

		/// <summary>
		/// This function creates a new entity for the respective collection.
		/// </summary>
        /// <param name="list">
		/// Provides the collection list for which a new entity should be created.
		/// </param>
		/// <returns>
		/// Returns the newly created entity.
		/// </returns>
        internal override object CreateNew(IList list)
        {
			// The same identity dispatch as in CheckAddNew. A create call for a foreign list is
			// delegated to the base class, not refused.
			if(list == this.containingFolders){
				return CreateNewCommunicationFolder();
			}
			if(list == this.frames){
				return CreateNewFrame();
			}
			if(list == this.linEventTriggeredFrames){
				return CreateNewLinEventTriggeredFrame();
			}
			if(list == this.linSporadicFrames){
				return CreateNewLinSporadicFrame();
			}
			if(list == this.signalIPdus){
				return CreateNewSignalIPdu();
			}
			if(list == this.multiplexedIPdus){
				return CreateNewMultiplexedIPdu();
			}
			if(list == this.dcmIPdus){
				return CreateNewDcmIPdu();
			}
			if(list == this.nPdus){
				return CreateNewNPdu();
			}
			if(list == this.nmPdus){
				return CreateNewNmPdu();
			}
			if(list == this.iPduGroups){
				return CreateNewIPduGroup();
			}
			if(list == this.iSignals){
				return CreateNewISignal();
			}
			if(list == this.systemSignals){
				return CreateNewSystemSignal();
			}
			if(list == this.systemSignalGroups){
				return CreateNewSystemSignalGroup();
			}
			return base.CreateNew(list);
		}

		/// <summary>
		/// This function removes the element from the given list and checks if it can be deleted.
		/// </summary>
        /// <param name="list">
		/// Provides the collection list from which to remove the element.
		/// </param>
        /// <param name="oldObject">
		/// Provides the old object that should be removed.
		/// </param>
		/// <returns>
		/// true if the element could be removed.
		/// </returns>
        internal override bool Remove(IList list, Object oldObject)
        {
			if(list == this.containingFolders){
				// The cast assumes oldObject has the element type of the matched list. Passing an
				// object of another type throws InvalidCastException rather than returning false.
				return RemoveCommunicationFolder((CommunicationFolderValue)oldObject);
			}
			if(list == this.frames){
				return RemoveFrame((FrameValue)oldObject);
			}
			if(list == this.linEventTriggeredFrames){
				return RemoveLinEventTriggeredFrame((LinEventTriggeredFrameValue)oldObject);
			}
			if(list == this.linSporadicFrames){
				return RemoveLinSporadicFrame((LinSporadicFrameValue)oldObject);
			}
			if(list == this.signalIPdus){
				return RemoveSignalIPdu((SignalIPduValue)oldObject);
			}
			if(list == this.multiplexedIPdus){
				return RemoveMultiplexedIPdu((MultiplexedIPduValue)oldObject);
			}
			if(list == this.dcmIPdus){
				return RemoveDcmIPdu((DcmIPduValue)oldObject);
			}
			if(list == this.nPdus){
				return RemoveNPdu((NPduValue)oldObject);
			}
			if(list == this.nmPdus){
				return RemoveNmPdu((NmPduValue)oldObject);
			}
			if(list == this.iPduGroups){
				return RemoveIPduGroup((IPduGroupValue)oldObject);
			}
			if(list == this.iSignals){
				return RemoveISignal((ISignalValue)oldObject);
			}
			if(list == this.systemSignals){
				return RemoveSystemSignal((SystemSignalValue)oldObject);
			}
			if(list == this.systemSignalGroups){
				return RemoveSystemSignalGroup((SystemSignalGroupValue)oldObject);
			}
			return base.Remove (list, oldObject);
		}

		/// <summary>
		/// This function walks through the container and checks all consistency properties where a remove process could
		/// break the consistency.
		/// It evaluates whether an entity can be removed from the respective collection.
		/// </summary>
        /// <param name="list">
		/// Provides the collection list that should be checked.
		/// </param>
        /// <param name="oldObject">
		/// Provides the old object that should be checked to remove.
		/// </param>
		/// <returns>
		/// Returns the messages of the check result whether the entity can be removed from the specified collection.
		/// </returns>
        internal override ElementCheckResult CheckRemove(IList list, Object oldObject)
        {
			// The same cast rule as in Remove applies. A wrong object type fails with an exception
			// instead of producing a check result.
			if(list == this.containingFolders){
				return CheckRemoveCommunicationFolder((CommunicationFolderValue)oldObject);
			}
			if(list == this.frames){
				return CheckRemoveFrame((FrameValue)oldObject);
			}
			if(list == this.linEventTriggeredFrames){
				return CheckRemoveLinEventTriggeredFrame((LinEventTriggeredFrameValue)oldObject);
			}
			if(list == this.linSporadicFrames){
				return CheckRemoveLinSporadicFrame((LinSporadicFrameValue)oldObject);
			}
			if(list == this.signalIPdus){
				return CheckRemoveSignalIPdu((SignalIPduValue)oldObject);
			}
			if(list == this.multiplexedIPdus){
				return CheckRemoveMultiplexedIPdu((MultiplexedIPduValue)oldObject);
			}
			if(list == this.dcmIPdus){
				return CheckRemoveDcmIPdu((DcmIPduValue)oldObject);
			}
			if(list == this.nPdus){
				return CheckRemoveNPdu((NPduValue)oldObject);
			}
			if(list == this.nmPdus){
				return CheckRemoveNmPdu((NmPduValue)oldObject);
			}
			if(list == this.iPduGroups){
				return CheckRemoveIPduGroup((IPduGroupValue)oldObject);
			}
			if(list == this.iSignals){
				return CheckRemoveISignal((ISignalValue)oldObject);
			}
			if(list == this.systemSignals){
				return CheckRemoveSystemSignal((SystemSignalValue)oldObject);
			}
			if(list == this.systemSignalGroups){
				return CheckRemoveSystemSignalGroup((SystemSignalGroupValue)oldObject);
			}

			return base.CheckRemove(list, oldObject);
		}

		/// <summary>
		/// This function single-handedly moves an item in a collection.
		/// The complexity in moving is when a move within one collection is different to a move between different collections.
		/// </summary>
        /// <param name="list">
		/// Provides the collection list that should be moved.
		/// </param>
        /// <param name="from">
		/// Provides the index of the list element that should be moved from.
		/// </param>
        /// <param name="to">
		/// Provides the index of the list element that should be moved to.
		/// </param>
		/// <returns>
		/// true if the element was moved.
		/// </returns>
        internal override bool Move(IList list, int from, int to)
        {
			// from and to are forwarded without range checks here. Bounds handling is left to the
			// per-type Move method.
			if(list == this.containingFolders){
				return MoveCommunicationFolder(from, to);
			}
			if(list == this.frames){
				return MoveFrame(from, to);
			}
			if(list == this.linEventTriggeredFrames){
				return MoveLinEventTriggeredFrame(from, to);
			}
			if(list == this.linSporadicFrames){
				return MoveLinSporadicFrame(from, to);
			}
			if(list == this.signalIPdus){
				return MoveSignalIPdu(from, to);
			}
			if(list == this.multiplexedIPdus){
				return MoveMultiplexedIPdu(from, to);
			}
			if(list == this.dcmIPdus){
				return MoveDcmIPdu(from, to);
			}
			if(list == this.nPdus){
				return MoveNPdu(from, to);
			}
			if(list == this.nmPdus){
				return MoveNmPdu(from, to);
			}
			if(list == this.iPduGroups){
				return MoveIPduGroup(from, to);
			}
			if(list == this.iSignals){
				return MoveISignal(from, to);
			}
			if(list == this.systemSignals){
				return MoveSystemSignal(from, to);
			}
			if(list == this.systemSignalGroups){
				return MoveSystemSignalGroup(from, to);
			}
			return base.Move ( list, from, to );
		}


		/// <summary>
		/// This function single-handedly moves an item from a source to a destination.
		/// </summary>
        /// <param name="sourceList">
		/// Provides the collection list from which to move the element.
		/// </param>
        /// <param name="entity">
		/// Provides the entity that should be moved.
		/// </param>
        /// <param name="destinationList">
		/// Provides the collection list to which to move the element.
		/// </param>
        /// <param name="newIndex">
		/// Provides the new index of the list element.
		/// </param>
		/// <returns>
		/// true if entity is added to the collection.
		/// </returns>
        internal override bool MoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
			// Dispatch is keyed on the source list only. The destination list and the index are
			// passed through unchecked, so any validation of where the entity may go must happen
			// inside the per-type MoveXxxTo method or in CheckMoveTo beforehand.
			if(sourceList == this.containingFolders){
				// The cast assumes the entity really belongs to the source list's element type. A
				// mismatched entity throws InvalidCastException here before any move logic runs.
				return MoveCommunicationFolderTo((CommunicationFolderValue) entity, destinationList, newIndex);
			}
			if(sourceList == this.frames){
				return MoveFrameTo((FrameValue) entity, destinationList, newIndex);
			}
			if(sourceList == this.linEventTriggeredFrames){
				return MoveLinEventTriggeredFrameTo((LinEventTriggeredFrameValue) entity, destinationList, newIndex);
			}
			if(sourceList == this.linSporadicFrames){
				return MoveLinSporadicFrameTo((LinSporadicFrameValue) entity, destinationList, newIndex);
			}
			if(sourceList == this.signalIPdus){
				return MoveSignalIPduTo((SignalIPduValue) entity, destinationList, newIndex);
			}
			if(sourceList == this.multiplexedIPdus){
				return MoveMultiplexedIPduTo((MultiplexedIPduValue) entity, destinationList, newIndex);
			}
			if(sourceList == this.dcmIPdus){
				return MoveDcmIPduTo((DcmIPduValue) entity, destinationList, newIndex);
			}
			if(sourceList == this.nPdus){
				return MoveNPduTo((NPduValue) entity, destinationList, newIndex);
			}
			if(sourceList == this.nmPdus){
				return MoveNmPduTo((NmPduValue) entity, destinationList, newIndex);
			}
			if(sourceList == this.iPduGroups){
				return MoveIPduGroupTo((IPduGroupValue) entity, destinationList, newIndex);
			}
			if(sourceList == this.iSignals){
				return MoveISignalTo((ISignalValue) entity, destinationList, newIndex);
			}
			if(sourceList == this.systemSignals){
				return MoveSystemSignalTo((SystemSignalValue) entity, destinationList, newIndex);
			}
			if(sourceList == this.systemSignalGroups){
				return MoveSystemSignalGroupTo((SystemSignalGroupValue) entity, destinationList, newIndex);
			}
			return base.MoveTo(sourceList, entity, destinationList, newIndex);
		}


		/// <summary>
		/// This function walks through the container and checks all consistency properties where a move process could
		/// break the consistency.
		/// It evaluates whether an entity can be moved from the source to the destination collection.
		/// </summary>
        /// <param name="sourceList">
		/// Provides the collection list from which to move the element.
		/// </param>
        /// <param name="entity">
		/// Provides the entity that should be moved.
		/// </param>
        /// <param name="destinationList">
		/// Provides the collection list to which to move the element.
		/// </param>
        /// <param name="newIndex">
		/// Provides the new index of the list element.
		/// </param>
		/// <returns>
		/// Retruns the messages of the check result whether the entity can be moved from a source to the respective destination collection.
		/// </returns>
        internal override ElementCheckResult CheckMoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
			// As in MoveTo, the source list alone picks the branch. The per-type check receives
			// the destination list and decides whether a move across collections is allowed.
			if(sourceList == this.containingFolders){
				return CheckMoveCommunicationFolderTo((CommunicationFolderValue) entity, destinationList, newIndex);
			}
			if(sourceList == this.frames){
				return CheckMoveFrameTo((FrameValue) entity, destinationList, newIndex);
			}
			if(sourceList == this.linEventTriggeredFrames){
				return CheckMoveLinEventTriggeredFrameTo((LinEventTriggeredFrameValue) entity, destinationList, newIndex);
			}
			if(sourceList == this.linSporadicFrames){
				return CheckMoveLinSporadicFrameTo((LinSporadicFrameValue) entity, destinationList, newIndex);
			}
			if(sourceList == this.signalIPdus){
				return CheckMoveSignalIPduTo((SignalIPduValue) entity, destinationList, newIndex);
			}
			if(sourceList == this.multiplexedIPdus){
				return CheckMoveMultiplexedIPduTo((MultiplexedIPduValue) entity, destinationList, newIndex);
			}
			if(sourceList == this.dcmIPdus){
				return CheckMoveDcmIPduTo((DcmIPduValue) entity, destinationList, newIndex);
			}
			if(sourceList == this.nPdus){
				return CheckMoveNPduTo((NPduValue) entity, destinationList, newIndex);
			}
			if(sourceList == this.nmPdus){
				return CheckMoveNmPduTo((NmPduValue) entity, destinationList, newIndex);
			}
			if(sourceList == this.iPduGroups){
				return CheckMoveIPduGroupTo((IPduGroupValue) entity, destinationList, newIndex);
			}
			if(sourceList == this.iSignals){
				return CheckMoveISignalTo((ISignalValue) entity, destinationList, newIndex);
			}
			if(sourceList == this.systemSignals){
				return CheckMoveSystemSignalTo((SystemSignalValue) entity, destinationList, newIndex);
			}
			if(sourceList == this.systemSignalGroups){
				return CheckMoveSystemSignalGroupTo((SystemSignalGroupValue) entity, destinationList, newIndex);
			}

			return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
		}

		/// <summary>
		/// This function sorts the list in which it was called.
		/// </summary>
        /// <param name="list">Provides the collection list that should be sorted.</param>
        internal override void Sort(IList list)
        {
			// The list is sorted first and the Reorganized notification is raised afterwards, so
			// listeners see the final order. The explicit return keeps base.Sort from running a
			// second time on a list already handled here.
			if(list == this.containingFolders){
				this.containingFolders.InternalSort();
				EntityListChangedEventArgs e
					= EntityListChangedEventArgs.Reorganized(this.containingFolders);
				// Both null arguments signal that no single item was added or removed. Only the
				// order of the whole list changed.
				UpdateAfterListChange(null, null, this.containingFolders, e);
				return;
			}
			if(list == this.frames){
				this.frames.InternalSort();
				EntityListChangedEventArgs e
					= EntityListChangedEventArgs.Reorganized(this.frames);
				UpdateAfterListChange(null, null, this.frames, e);
				return;
			}
			if(list == this.linEventTriggeredFrames){
				this.linEventTriggeredFrames.InternalSort();
				EntityListChangedEventArgs e
					= EntityListChangedEventArgs.Reorganized(this.linEventTriggeredFrames);
				UpdateAfterListChange(null, null, this.linEventTriggeredFrames, e);
				return;
			}
			if(list == this.linSporadicFrames){
				this.linSporadicFrames.InternalSort();
				EntityListChangedEventArgs e
					= EntityListChangedEventArgs.Reorganized(this.linSporadicFrames);
				UpdateAfterListChange(null, null, this.linSporadicFrames, e);
				return;
			}
			if(list == this.signalIPdus){
				this.signalIPdus.InternalSort();
				EntityListChangedEventArgs e
					= EntityListChangedEventArgs.Reorganized(this.signalIPdus);
				UpdateAfterListChange(null, null, this.signalIPdus, e);
				return;
			}
			if(list == this.multiplexedIPdus){
				this.multiplexedIPdus.InternalSort();
				EntityListChangedEventArgs e
					= EntityListChangedEventArgs.Reorganized(this.multiplexedIPdus);
				UpdateAfterListChange(null, null, this.multiplexedIPdus, e);
				return;
			}
			if(list == this.dcmIPdus){
				this.dcmIPdus.InternalSort();
				EntityListChangedEventArgs e
					= EntityListChangedEventArgs.Reorganized(this.dcmIPdus);
				UpdateAfterListChange(null, null, this.dcmIPdus, e);
				return;
			}
			if(list == this.nPdus){
				this.nPdus.InternalSort();
				EntityListChangedEventArgs e
					= EntityListChangedEventArgs.Reorganized(this.nPdus);
				UpdateAfterListChange(null, null, this.nPdus, e);
				return;
			}
			if(list == this.nmPdus){
				this.nmPdus.InternalSort();
				EntityListChangedEventArgs e
					= EntityListChangedEventArgs.Reorganized(this.nmPdus);
				UpdateAfterListChange(null, null, this.nmPdus, e);
				return;
			}
			if(list == this.iPduGroups){
				this.iPduGroups.InternalSort();
				EntityListChangedEventArgs e
					= EntityListChangedEventArgs.Reorganized(this.iPduGroups);
				UpdateAfterListChange(null, null, this.iPduGroups, e);
				return;
			}
			if(list == this.iSignals){
				this.iSignals.InternalSort();
				EntityListChangedEventArgs e
					= EntityListChangedEventArgs.Reorganized(this.iSignals);
				UpdateAfterListChange(null, null, this.iSignals, e);
				return;
			}
			if(list == this.systemSignals){
				this.systemSignals.InternalSort();
				EntityListChangedEventArgs e
					= EntityListChangedEventArgs.Reorganized(this.systemSignals);
				UpdateAfterListChange(null, null, this.systemSignals, e);
				return;
			}
			if(list == this.systemSignalGroups){
				this.systemSignalGroups.InternalSort();
				EntityListChangedEventArgs e
					= EntityListChangedEventArgs.Reorganized(this.systemSignalGroups);
				UpdateAfterListChange(null, null, this.systemSignalGroups, e);
				return;
			}
			// Only lists that none of the branches above match reach the base sort.
			base.Sort(list);
		}

        /// <summary>
        /// Removes all elements from the specified collection
        /// </summary>
        /// <param name="list">
		/// List of elements to clear.
		/// </param>
        internal override void Clear(IList list)
        {
			// Each branch returns right after the per-type clear, so base.Clear never runs for a
			// child list of this folder.
			if(list == this.containingFolders){
				ClearContainingFolders();
				return;
			}
			if(list == this.frames){
				ClearFrames();
				return;
			}
			if(list == this.linEventTriggeredFrames){
				ClearLinEventTriggeredFrames();
				return;
			}
			if(list == this.linSporadicFrames){
				ClearLinSporadicFrames();
				return;
			}
			if(list == this.signalIPdus){
				ClearSignalIPdus();
				return;
			}
			if(list == this.multiplexedIPdus){
				ClearMultiplexedIPdus();
				return;
			}
			if(list == this.dcmIPdus){
				ClearDcmIPdus();
				return;
			}
			if(list == this.nPdus){
				ClearNPdus();
				return;
			}
			if(list == this.nmPdus){
				ClearNmPdus();
				return;
			}
			if(list == this.iPduGroups){
				ClearIPduGroups();
				return;
			}
			if(list == this.iSignals){
				ClearISignals();
				return;
			}
			if(list == this.systemSignals){
				ClearSystemSignals();
				return;
			}
			if(list == this.systemSignalGroups){
				ClearSystemSignalGroups();
				return;
			}
			// Lists that are not owned by this folder fall through to the base implementation.
			base.Clear(list);
		}

		#endregion

		#region LOCAL FUNCTIONS FOR CONSISTENCY CHECKS

        ///<summary>
        /// Checks whether a specified name is not already contained in a list of entities .
        ///</summary>
        ///<param name="name">The name that should not be contained in the entities.</param>
        ///<param name="list">The entity list to be checked.</param> 
        private ElementCheckResult CheckNameIsNotInList(string name, IList list)
        {
            // A null list is treated as containing no names, so it yields ElementCheckResult.Empty
            // instead of throwing.
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    INamedEntity entity = list[i] as INamedEntity;
                    // The string == operator compares ordinally and case-sensitively, so "Frame1"
                    // and "frame1" count as different names. A null name matches an entity whose
                    // Name is also null. Items that do not implement INamedEntity are skipped
                    // rather than rejected, so a list of unnamed items always passes.
                    if ((entity != null) && (entity.Name == name)) // parentheses makes code a little more readable
                    {
                        // The check stops at the first clash and reports only that one. The
                        // message and the exception are built lazily through delegates, so nothing
                        // is allocated unless a caller asks for them. Each delegate captures the
                        // matching entity and the name at the moment of the match. For example,
                        // with a list holding "A", "B", "B" and the name "B", the result refers to
                        // the entity at index 1.
                        return new ElementCheckResult(
                            delegate { return new NameAlreadyExistsMessage(name); }, // GetMessageDelegate
                            delegate { return new InvalidListItemException(entity); } // GetExceptionDelegate
                            );
                    }
                }
            }
            // An empty result means the name is free. It is returned both for an empty list and
            // for a list without a match.
            return ElementCheckResult.Empty;
        }
#endregion
	}



}
