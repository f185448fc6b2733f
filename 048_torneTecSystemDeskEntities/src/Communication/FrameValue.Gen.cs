/*
 * Models a persisted frame entity that holds a frame length, owns an ordered list of PDU-to-frame
 * mappings and keeps a list of references to frame triggerings. Most changes follow a Check, Try
 * and throwing-wrapper chain: Check* returns an ElementCheckResult, Try* applies the change when
 * that result passes and reports it through UpdateAfterListChange or UpdateAfterORListChange, and
 * the plain method hands a failed result to EvaluateResultForException. Generic list calls from
 * the entity framework reach the typed methods through the internal overrides, which match the
 * given list by reference. All field access goes through static accessors that defer to an
 * OpenAccess state manager when one is attached, using the slot order the static constructor
 * registers.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Communication.Exceptions;
using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.Topology;
using System;
using System.ComponentModel;
using System.Linq;
using System.Collections;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.Properties.CommunicationProperties;

namespace torneTec.SystemDesk.Entities.Communication
{
	[Serializable]
	[IsSearchable]
	[ContextID(101, 0x334, 0xf)]
	[ElementTypeName("Frame")]
	[StandardIcon(typeof(CommunicationResources), "_021812_16")]
	[DomainClassInfo]
	[global::Telerik.OpenAccess.PersistentAttribute]
	public class FrameValue :
		FibexElement,
		IChildSortableEntity,
		IAffectsSignalMapping,
		IAffectsSystemSignals,
		global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable  {
		    /// <summary>Child sorting through the ordered child lists (see ChildSorting).</summary>
		    public bool AreChildsSortable(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSortable(this, type); }
		    /// <summary>
		    /// Delegates to the shared ChildSorting helper with this frame as the owner, so the
		    /// sorted flag is kept outside this class.
		    /// </summary>
		    public bool AreChildsSorted(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSorted(this, type); }
		    /// <summary>
		    /// Stores the sorted flag for the given child type through ChildSorting; SortChilds
		    /// sorts both lists but does not set this flag.
		    /// </summary>
		    public void SetChildsSorted(System.Type type, bool value) { global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.SetChildsSorted(this, type, value); }

		/// <summary>
		/// Persistent slot 0 (inherited field count + 0); read and written only through the
		/// OpenAccessEnhanced accessors so the state manager can supply or track it.
		/// </summary>
		private int frameLength;
		
		/// <summary>
		/// Persistent slot 2; mappings are owned members of this frame, so clearing the list also
		/// deletes them through DeleteChildren.
		/// </summary>
		[Namespace.OwnedMembers]
		private OrderedEntityList<PduToFrameMappingValue> pduToFrameMappings;
		
		/// <summary>
		/// Persistent slot 1; holds ObjectReference wrappers around FrameTriggeringValue targets
		/// rather than the triggerings themselves, and the AliveTargets view is accepted as an
		/// alias for this list by every dispatch override.
		/// </summary>
		[NoAutosarImport]
		[BaseElement.OwnedEntities]
		private ObjectReferenceList<ObjectReference> frameTriggerings;
		
		/// <summary>
		/// Parameterless constructor used by the OpenAccess runtime (static constructor and
		/// OpenAccessEnhancedNewInstance); it leaves both lists null until the state manager fills
		/// the fields.
		/// </summary>
		[Obsolete("Only for ORM purposes", false)]
		protected FrameValue()
		{
		}
	
		
		/// <summary>
		/// Normal creation path: the base constructor attaches the frame to its folder, then both
		/// child lists are created empty.
		/// </summary>
		public FrameValue(string name, CommunicationFolderValue owner) : 
				base(name, owner)
		{
			// Without this call both list fields stay null and every list accessor below would
			// return null.
			this.InitializeByConstructor();
		}
	
		
		/// <summary>
		/// Derives a unique default name in the owner folder from the FrameValuePrefix resource and
		/// no proposal.
		/// </summary>
		public FrameValue(CommunicationFolderValue owner) : 
				this(DefaultName(owner, null), owner)
		{
		}
	
		
		/// <summary>
		/// Copy constructor used only by DeepCopy; the protocol maps already-copied source entities
		/// to their copies.
		/// </summary>
		protected FrameValue(FrameValue source, ICopyProtocol copyProtocol) : 
				base(source, copyProtocol)
		{
			// Deep-copies the mapping list with the same protocol, so mappings shared with other
			// copied entities resolve to the same copy.
			OpenAccessEnhancedSetpduToFrameMappings(this, OpenAccessEnhancedGetpduToFrameMappings(source).DeepCopy(copyProtocol) as OrderedEntityList<PduToFrameMappingValue>);
			OpenAccessEnhancedSetframeTriggerings(this, OpenAccessEnhancedGetframeTriggerings(source).DeepCopy(copyProtocol) as ObjectReferenceList<ObjectReference>);
			// Primitive fields are copied after the lists; here that is only frameLength.
			this.InitializePrimitivesForCopy(source);
			// The copied lists still name the source frame as owner until these two calls rebind
			// them to the new frame.
			OpenAccessEnhancedGetpduToFrameMappings(this).UpdateEntityListOwnerAfterCopy(this);
			OpenAccessEnhancedGetframeTriggerings(this).UpdateEntityListOwnerAfterCopy(this);
		}
	
		/// <summary>
		/// Asks the folder namespace for a name that does not clash with its existing members.
		/// </summary>
		private static string DefaultName(CommunicationFolderValue owner, string proposalName)
		{
			return Namespace.CreateNewDefaultName(owner, CommunicationResources.FrameValuePrefix, proposalName);
		}
	
		
		
		/// <summary>
		/// Installs fresh empty lists owned by this frame; it writes through the setters so an
		/// attached state manager records the assignment.
		/// </summary>
		private void Initialize()
		{
			OpenAccessEnhancedSetpduToFrameMappings(this, new OrderedEntityList<PduToFrameMappingValue>(this));
			OpenAccessEnhancedSetframeTriggerings(this, new ObjectReferenceList<ObjectReference>(this));
		}
	
		
		private void InitializeByConstructor()
		{
			this.Initialize();
		}
	
		
		/// <summary>
		/// Before the base deletion, detaches every live frame triggering: triggerings not yet
		/// deleted go through RemoveFrameTriggering, which also removes them from their physical
		/// channel, while already deleted ones are only dropped from this frame's reference list.
		/// </summary>
		protected override void InternalDelete()
		{
			// Takes a snapshot with ToList because the removals below change the reference list
			// that AliveTargets reads.
			List<FrameTriggeringValue> temp_framesTriggerings = OpenAccessEnhancedGetframeTriggerings(this).AliveTargets.Cast<FrameTriggeringValue>().ToList();
			foreach (var current_FramesTriggerings in temp_framesTriggerings)
			{
				if (!current_FramesTriggerings.IsDeleted)
			    {
			        this.RemoveFrameTriggering(current_FramesTriggerings);
			    }
			    else
			    {
			        this.RemoveFrameTriggeringWithoutDeletion(current_FramesTriggerings);
			    }
			}
			// Runs only after all triggerings are detached, so the base deletion sees an empty
			// triggering list.
			base.InternalDelete();
		}
	
		/// <summary>
		/// The setter throws when TrySetFrameLength fails; callers that must not throw use
		/// TrySetFrameLength directly.
		/// </summary>
		[Category("Debug")]
		[UncheckedGetter]
		[global::Telerik.OpenAccess.FieldAlias("frameLength")]
		
		[PropertyChangedEvent]
		public int FrameLength
		{
			get
			{
				return OpenAccessEnhancedGetframeLength(this);
			}
			set
			{
				ElementCheckResult result=TrySetFrameLength(value);
				BaseElement.EvaluateResultForException(result);
			}
		}
		
		
		/// <summary>
		/// Writes only when the value differs, so assigning the same length causes no change
		/// notification; the notification uses DontUpdateCounter.
		/// </summary>
		private void SetFrameLength(int value)
		{
			if (OpenAccessEnhancedGetframeLength(this) != value)
			{
				OpenAccessEnhancedSetframeLength(this, value);
				this.UpdateAfterPrimitiveChange("FrameLength", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}
	
		
		/// <summary>
		/// For example, TrySetFrameLength(64) on a read-only frame returns the failed
		/// CheckIsWriteable result and leaves the stored length unchanged.
		/// </summary>
		public ElementCheckResult TrySetFrameLength(int value)
		{
			ElementCheckResult result=CheckSetFrameLength(value);
			if (result)
				SetFrameLength(value);
			return result;
		}
	
		
		/// <summary>
		/// Validity is the short-circuit conjunction of writability and IsFrameLengthValid; if
		/// writability fails, the value check is not evaluated.
		/// </summary>
		public ElementCheckResult CheckSetFrameLength(int value)
		{
			return CheckIsWriteable()&&this.IsFrameLengthValid(value);
		}
	
		/// <summary>
		/// Puts no range limit on the length: any int, including zero or negative values, gets
		/// ElementCheckResult.Empty.
		/// </summary>
		private ElementCheckResult IsFrameLengthValid(int value)
		{
			ElementCheckResult result = ElementCheckResult.Empty;
			return result;
		}
		
		
		
		/// <summary>
		/// Returns the live backing list; changing it through the IEntityList interface comes back
		/// to this frame through the internal Add, Insert and Remove overrides.
		/// </summary>
		[Category("Debug")]
		[UncheckedGetter]
		public IEntityList<PduToFrameMappingValue> PduToFrameMappings
		{
			get
			{
				return OpenAccessEnhancedGetpduToFrameMappings(this);
			}
			
		}
	
		
		/// <summary>
		/// A null item raises an exception at once instead of producing a failed result. The PDU
		/// duplicate test runs only when the item already names a PDU, so mappings without a PDU
		/// pass on writability and namespace checks alone.
		/// </summary>
		public virtual ElementCheckResult CheckAddPduToFrameMapping(PduToFrameMappingValue item)
		{
			DoAssert.IfArgumentNull(item, "item");
			var result = CheckIsWriteable()
				&& CheckNamespaceItem(item);
			if (item.Pdu != null)
			{
			    // The && on ElementCheckResult short-circuits, so the list scan runs only when the
			    // earlier checks passed.
			    result = result && IsPduNotReferencedInMappings(item.Pdu);
			}
			return result;
		}
		
		
		/// <summary>
		/// Scans the mappings in order and returns a failure at the first one that references the
		/// same PduValue by reference; with an empty list or no match it returns
		/// ElementCheckResult.Empty.
		/// </summary>
		private ElementCheckResult IsPduNotReferencedInMappings(PduValue pdu)
		{
		    var result = ElementCheckResult.Empty;
			// The delegates are assigned lazily inside the ?? expressions, so the message and
			// exception objects are built only when the result is read.
			GetMessageDelegate messageDelegate = null;
			GetExceptionDelegate exceptionDelegate = null;
		    foreach (var currentMapping in OpenAccessEnhancedGetpduToFrameMappings(this))
		    {
		        if (currentMapping.Pdu == pdu)
		        {
		            return new ElementCheckResult
		                (messageDelegate ?? (messageDelegate = () => new PduAlreadyMappedInFrameMessage(pdu.Name, this.Name)),
		                 exceptionDelegate ?? (exceptionDelegate = () => new PduAlreadyMappedInFrameException(new PduAlreadyMappedInFrameMessage(pdu.Name, this.Name))));
		        }
		    }
		    return result;
		}
		
		
		/// <summary>
		/// Convenience overload that drops the insertion index.
		/// </summary>
		public ElementCheckResult TryAddPduToFrameMapping(PduToFrameMappingValue item)
		{
			int index;
   			return TryAddPduToFrameMapping(item, out index);
		}
		
		
		/// <summary>
		/// On success the index is the position InternalAdd returned; on failure it is -1 and the
		/// list is left unchanged.
		/// </summary>
		public ElementCheckResult TryAddPduToFrameMapping(PduToFrameMappingValue item, out int index)
		{
			ElementCheckResult result = CheckAddPduToFrameMapping(item);
			if (result)
			{
				index = OpenAccessEnhancedGetpduToFrameMappings(this).InternalAdd(item);
				// The event is built after the add so it carries the real index of the new item.
				var eventArgs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetpduToFrameMappings(this), index, item);
				// A null old item and the new item mark this as an addition for the change
				// handling.
				this.UpdateAfterListChange<PduToFrameMappingValue>(null, item, OpenAccessEnhancedGetpduToFrameMappings(this), eventArgs);
			}
			else 
			{
				index = -1;
			}
			return result;
		}
		
		
		/// <summary>
		/// Returns the new index, or throws through EvaluateResultForException when the checks
		/// fail.
		/// </summary>
		public int AddPduToFrameMapping(PduToFrameMappingValue item)
		{
			int result;
			ElementCheckResult elementCheckResult = this.TryAddPduToFrameMapping(item, out result);
			if (!elementCheckResult)
				BaseElement.EvaluateResultForException(elementCheckResult);
			return result;
		}
	
		
		/// <summary>
		/// Runs the same checks as adding, then inserts at the given index; on failure it throws
		/// instead of returning a result.
		/// </summary>
		public void InsertPduToFrameMapping(int index, PduToFrameMappingValue item)
		{
		    ElementCheckResult result = this.CheckAddPduToFrameMapping(item);
			if (result)
			{
			    OpenAccessEnhancedGetpduToFrameMappings(this).InternalInsert(index, item);
			    var eventArgs = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetpduToFrameMappings(this), index, item);
			    this.UpdateAfterListChange<PduToFrameMappingValue>(null, item, OpenAccessEnhancedGetpduToFrameMappings(this), eventArgs);
			}
			else
			{
			    BaseElement.EvaluateResultForException(result);
			}
		}
	
		
		/// <summary>
		/// Builds a mapping bound to this frame and the given PDU, then adds it; it throws if the
		/// PDU is already mapped in this frame.
		/// </summary>
		public PduToFrameMappingValue AddNewPduToFrameMapping(PduValue pdu)
		{
			PduToFrameMappingValue result= this.CreateNewPduToFrameMapping(pdu);
			this.AddPduToFrameMapping(result);
			return result;
		}
	
		
		/// <summary>
		/// Tests whether a new mapping could be added by creating, inside the
		/// BaseElement.TempElementCreation scope, a new signal I-PDU in the owning folder and
		/// checking a mapping to it. If the owner is not a CommunicationFolderValue, the result
		/// stays ElementCheckResult.Empty.
		/// </summary>
		public ElementCheckResult CheckAddNewPduToFrameMapping()
		{
		    ElementCheckResult result = ElementCheckResult.Empty;
		    using (BaseElement.TempElementCreation())
		    {
		        var cfv = this.Owner as CommunicationFolderValue;
		        if (cfv != null)
		        {
		            result = cfv.CheckAddNewSignalIPdu();
		            if (result)
		            {
		                var sipv = cfv.AddNewSignalIPdu();
		                // The mapping is only checked here, never added to the list.
		                result = result && this.CheckAddPduToFrameMapping(this.CreateNewPduToFrameMapping(sipv));
		            }
		        }

		    }
		    return result;
		}
		
		
		/// <summary>
		/// Dry run: the candidate mapping is created inside a TempElementCreation scope and
		/// checked, not added.
		/// </summary>
		public ElementCheckResult CheckAddNewPduToFrameMapping(PduValue pdu)
		{
			ElementCheckResult result = this.CheckIsWriteable();
			using (BaseElement.TempElementCreation())
			{
			    result = this.CheckAddPduToFrameMapping(this.CreateNewPduToFrameMapping(pdu));
			}
			return result;
		}
	
		
		/// <summary>
		/// The new mapping gets this frame as its owner but is not added to the mapping list;
		/// callers add it themselves.
		/// </summary>
		public PduToFrameMappingValue CreateNewPduToFrameMapping(PduValue pdu)
		{
			return new PduToFrameMappingValue(pdu, this);
		}
	
		
		/// <summary>
		/// Removal depends only on this frame being writable; the mapping itself is not checked,
		/// but null raises an exception.
		/// </summary>
		public ElementCheckResult CheckRemovePduToFrameMapping(PduToFrameMappingValue item)
		{
			DoAssert.IfArgumentNull(item, "item");
			return this.CheckIsWriteable();
		}
		
		
		/// <summary>
		/// Returns the check result even when the item was not in the list: then InternalRemove
		/// returns false, nothing is reported, and the result can still pass.
		/// </summary>
		public ElementCheckResult TryRemovePduToFrameMapping(PduToFrameMappingValue item)
		{
			ElementCheckResult result = this.CheckRemovePduToFrameMapping(item);
			if (result && OpenAccessEnhancedGetpduToFrameMappings(this).InternalRemove(item))
			{
				// The removal event uses index -1 because the former position of the item is not
				// tracked here.
				var eventArgs = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetpduToFrameMappings(this), -1, item);
				this.UpdateAfterListChange<PduToFrameMappingValue>(item, null, OpenAccessEnhancedGetpduToFrameMappings(this), eventArgs);
			}
			return result;
		}
		
		
		/// <summary>
		/// Throws only when the check fails, not when the item was absent.
		/// </summary>
		public bool RemovePduToFrameMapping(PduToFrameMappingValue item)
		{
			ElementCheckResult removeResult = this.TryRemovePduToFrameMapping(item);
			if (!removeResult)
			{
			    BaseElement.EvaluateResultForException(removeResult);
			}
			return removeResult;
		}
	
		
		/// <summary>
		/// Moving out of this frame needs removal here to be allowed and the destination owner to
		/// accept the item through its own CheckAdd. The newIndex argument does not take part in
		/// the check.
		/// </summary>
		public ElementCheckResult CheckMovePduToFrameMappingTo(PduToFrameMappingValue item, IList destinationList, int newIndex)
		{
			ElementCheckResult result = this.CheckRemovePduToFrameMapping(item);
			if(result)
			{
				// Only entity lists have an owner that can validate the add; any other IList gets
				// a cannot-move failure.
				if (destinationList is IEntityList)
				{
					return (destinationList as IInternalEntityList).EntityListOwner.CheckAdd(destinationList, item);
				}
				else
				{
					return new ElementCheckResult(() => new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage(), () => new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.CannotMoveElementToDestinationlistException(new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage()));
				}
			}
			return result;
		}
		
		
		
		/// <summary>
		/// Moves within the mapping list. Moving to the same index, for example from 2 to 2,
		/// returns false and raises no event.
		/// </summary>
		public bool MovePduToFrameMapping(int from, int to)
		{
			if (from != to && OpenAccessEnhancedGetpduToFrameMappings(this).InternalMove(from, to))
			{
				// Read after the move, so index to now holds the moved item.
				var reordered = OpenAccessEnhancedGetpduToFrameMappings(this)[to];
				var eventArgs = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetpduToFrameMappings(this), from, to, reordered);
				this.UpdateAfterListChange<PduToFrameMappingValue>(null, null, OpenAccessEnhancedGetpduToFrameMappings(this), eventArgs);
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Removes the item here and inserts it straight into the destination list, then reports a
		/// move with source index -1.
		/// </summary>
		public bool MovePduToFrameMappingTo(PduToFrameMappingValue item, IList destinationList, int newIndex)
		{
			ElementCheckResult movePossible = this.CheckMovePduToFrameMappingTo(item, destinationList, newIndex);
    		if(movePossible && OpenAccessEnhancedGetpduToFrameMappings(this).InternalRemove(item))
    		{
				// Goes through the destination list's Insert, so an entity list can route the call
				// to its owner's Insert override.
				destinationList.Insert(newIndex, item);
    			var eventArgs = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetpduToFrameMappings(this), -1, destinationList as torneTec.SystemDesk.Entities.EntityFoundation.Collections.IReadOnlyBaseEntityList, newIndex, item);
    			this.UpdateAfterListChange<PduToFrameMappingValue>(null, null, OpenAccessEnhancedGetpduToFrameMappings(this), eventArgs);
    			return movePossible;
    		}
			else
			{
			    BaseElement.EvaluateResultForException(movePossible);
			}
			return movePossible;
		}
	
		
		/// <summary>
		/// Copies the current items before clearing so the Cleared event and DeleteChildren both
		/// receive the removed mappings; clearing therefore deletes the owned mappings as well.
		/// </summary>
		public void ClearPduToFrameMappings()
		{
			var oldList = new List<PduToFrameMappingValue>(OpenAccessEnhancedGetpduToFrameMappings(this));
			OpenAccessEnhancedGetpduToFrameMappings(this).InternalClear();
			var eventArgs = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetpduToFrameMappings(this), oldList);
			this.UpdateAfterListChange<PduToFrameMappingValue>(null, null, OpenAccessEnhancedGetpduToFrameMappings(this), eventArgs);
			DeleteChildren(oldList);
		}
	
		
		
		
		
		
		
		
		/// <summary>
		/// Exposes the wrapper list; each entry is an ObjectReference, and AliveTargets gives the
		/// referenced triggerings.
		/// </summary>
		[Category("Debug")]
		[UncheckedGetter]
		public ObjectReferenceList<ObjectReference> FrameTriggerings
		{
			get
			{
				return OpenAccessEnhancedGetframeTriggerings(this);
			}
		}
		
		
		/// <summary>
		/// Both the frame and the triggering must be writable; the list condition comes from
		/// ElementCheckResultHelper.IsElementAlreadyInORList on the current references.
		/// </summary>
		public ElementCheckResult CheckAddFrameTriggering(FrameTriggeringValue item)
		{
			DoAssert.IfArgumentNull(item, "item");
			ElementCheckResult result = this.CheckIsWriteable()
				&& item.CheckIsWriteable()
				&& ElementCheckResultHelper.IsElementAlreadyInORList(OpenAccessEnhancedGetframeTriggerings(this), item);
			return result;
		}
		
		
		
		public ElementCheckResult TryAddFrameTriggering(FrameTriggeringValue item)
		{
			int index;
   			return TryAddFrameTriggering(item, out index);
		}
		
		
		/// <summary>
		/// InternalAdd wraps the triggering in a new ObjectReference and returns it through
		/// wrapper, which is what the event and UpdateAfterORListChange receive.
		/// </summary>
		public ElementCheckResult TryAddFrameTriggering(FrameTriggeringValue item, out int index)
		{
			ElementCheckResult result = this.CheckAddFrameTriggering(item);
			if (result)
			{
				ObjectReference wrapper;
				index = OpenAccessEnhancedGetframeTriggerings(this).InternalAdd(item, out wrapper);
				var eventArgs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetframeTriggerings(this), index, wrapper);
				this.UpdateAfterORListChange(null, wrapper, OpenAccessEnhancedGetframeTriggerings(this), eventArgs);
    			// Makes the triggering's Frame point back to this frame; the assignment is skipped
    			// when it already does.
    			if (item.Frame != this) 
				    item.Frame = this;
			}
			else 
			{
				index = -1;
			}
			return result;
		}
		
		
		/// <summary>
		/// Returns the new index, or throws when the checks fail.
		/// </summary>
		public int AddFrameTriggering(FrameTriggeringValue item)
		{
			int result;
			ElementCheckResult elementCheckResult = this.TryAddFrameTriggering(item, out result);
			if (!elementCheckResult)
			  BaseElement.EvaluateResultForException(elementCheckResult);				
			return result;
		}
	
		
		/// <summary>
		/// Inserts a wrapped reference at the given index and links the triggering back to this
		/// frame. When the check fails, nothing is inserted and no exception is raised here.
		/// </summary>
		public void InsertFrameTriggering(int index, FrameTriggeringValue item)
		{
		    if (this.CheckAddFrameTriggering(item))
		    {
		        ObjectReference wrapper = null;
		        OpenAccessEnhancedGetframeTriggerings(this).InternalInsert(index, item, out wrapper);

		        var eventArgs = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetframeTriggerings(this), index, wrapper);
		        this.UpdateAfterORListChange(null, wrapper, OpenAccessEnhancedGetframeTriggerings(this), eventArgs);
		        if (item.Frame != this)
		            item.Frame = this;
		    }
		}
	
		
		/// <summary>
		/// Removes a triggering from this frame. If its owner is a live physical channel that still
		/// lists it, the channel removes it first and this frame then drops its reference;
		/// otherwise the reference is dropped only when this list holds one for the item.
		/// </summary>
		public ElementCheckResult TryRemoveFrameTriggering(FrameTriggeringValue item)
		{
			ElementCheckResult result=this.CheckRemoveFrameTriggering(item);
			if(result)
			{
				var physicalChannel = item.Owner as PhysicalChannelValue;
				if (physicalChannel != null && !physicalChannel.IsDeleted && physicalChannel.FrameTriggerings.Contains(item))
				{
					// This frame's reference is dropped only when the channel-side removal
					// succeeded.
					result = result && physicalChannel.TryRemoveFrameTriggering(item);
					if (result) 
					{
						this.RemoveFrameTriggeringWithoutDeletion(item);
					}
				}
				else if (OpenAccessEnhancedGetframeTriggerings(this).GetReferenceForTarget(item) != null) 
				{
					this.RemoveFrameTriggeringWithoutDeletion(item);
				}
			}
			return result;
		}
	
		/// <summary>
		/// Drops only this frame's reference to the triggering and deletes the ObjectReference
		/// wrapper, leaving the triggering entity itself in place. EvaluateResultForException is
		/// called with the check result whether or not the item was in the list.
		/// </summary>
		internal bool RemoveFrameTriggeringWithoutDeletion(FrameTriggeringValue item)
		{
			var removePossible = this.CheckRemoveFrameTriggering(item);
			ObjectReference wrapper;
			if (removePossible && OpenAccessEnhancedGetframeTriggerings(this).InternalRemove(item, out wrapper))
			{
				var eventArgs = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetframeTriggerings(this), -1, wrapper);
				this.UpdateAfterORListChange(item, wrapper, OpenAccessEnhancedGetframeTriggerings(this), eventArgs);
				// The wrapper is removed from the list and reported before it is deleted.
				wrapper.Delete();
			}
			BaseElement.EvaluateResultForException(removePossible);
			return removePossible;
		}
		
		
		/// <summary>
		/// Throwing wrapper around TryRemoveFrameTriggering; a successful call may also have
		/// removed the triggering from its physical channel.
		/// </summary>
		public bool RemoveFrameTriggering(FrameTriggeringValue item)
		{
			ElementCheckResult result = this.TryRemoveFrameTriggering(item);
			if (!result)
			{
			    BaseElement.EvaluateResultForException(result);
			}
			return result;
		}
	
		
		
		/// <summary>
		/// A null item is accepted here; only writability of the frame, and of the item when one is
		/// given, is checked.
		/// </summary>
		public ElementCheckResult CheckRemoveFrameTriggering(FrameTriggeringValue item)
		{
			ElementCheckResult result = this.CheckIsWriteable();
			if (item != null)
			  result = result && item.CheckIsWriteable();
			return result;
		}
		
		
		/// <summary>
		/// Reorders the reference list; from equal to to returns false without an event.
		/// </summary>
		public bool MoveFrameTriggering(int from, int to)
		{
			if (from != to && OpenAccessEnhancedGetframeTriggerings(this).InternalMove(from, to))
			{
				var reordered = OpenAccessEnhancedGetframeTriggerings(this)[to];
				var eventArgs = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetframeTriggerings(this), from, to, reordered);
				this.UpdateAfterORListChange(null, null, OpenAccessEnhancedGetframeTriggerings(this), eventArgs);
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Moves the triggering into the destination list through its owner's Insert override and
		/// deletes this frame's wrapper. It returns false without an exception when the check fails
		/// or the item was not referenced here.
		/// </summary>
		public bool MoveFrameTriggeringTo(FrameTriggeringValue item, IList destinationList, int newIndex)
		{
			if (this.CheckMoveFrameTriggeringTo(item, destinationList, newIndex))
			{
				ObjectReference wrapper;
    			bool moved = OpenAccessEnhancedGetframeTriggerings(this).InternalRemove(item, out wrapper);
				if (moved)
				{
					(destinationList as IInternalEntityList).EntityListOwner.Insert(destinationList, newIndex, item);
    				var eventArgs = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetframeTriggerings(this), -1, destinationList as torneTec.SystemDesk.Entities.EntityFoundation.Collections.IReadOnlyBaseEntityList, newIndex, wrapper);
    				this.UpdateAfterORListChange(null, null, OpenAccessEnhancedGetframeTriggerings(this), eventArgs);
    				wrapper.Delete();
				}
    			return moved;
			}
    		return false;
		}
		
		
		
		/// <summary>
		/// Unlike the mapping variant, this does not check whether the item may leave this frame;
		/// only the destination owner's CheckAdd decides.
		/// </summary>
		public ElementCheckResult CheckMoveFrameTriggeringTo(FrameTriggeringValue item, IList destinationList, int newIndex)
		{
			if (destinationList is IEntityList)
			{
				return (destinationList as IInternalEntityList).EntityListOwner.CheckAdd(destinationList, item);
			}
			else
			{
				return new ElementCheckResult(() => new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage(), () => new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.CannotMoveElementToDestinationlistException(new torneTec.SystemDesk.Entities.EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage()));
			}
		}
		
		
		
		/// <summary>
		/// Copies the wrappers before clearing so they can be reported in the Cleared event and
		/// then deleted with DeleteChildren.
		/// </summary>
		public void ClearFrameTriggerings()
		{
			var oldList = new List<ObjectReference>(OpenAccessEnhancedGetframeTriggerings(this));
			OpenAccessEnhancedGetframeTriggerings(this).InternalClear();
			var eventArgs = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetframeTriggerings(this), oldList);
			this.UpdateAfterORListChange(null, null, OpenAccessEnhancedGetframeTriggerings(this), eventArgs);
			DeleteChildren(oldList);
		}
	
		
		
		/// <summary>
		/// Adds without running any Check method, for callers that have already validated. A list
		/// matches only when it is the same instance as a backing list, or for triggerings also the
		/// AliveTargets view; any other list goes to the base class.
		/// </summary>
		internal override void AddWithoutTests(IList list, object newObject)
		{
			if (ReferenceEquals(list, OpenAccessEnhancedGetpduToFrameMappings(this)))
            {
				int index = OpenAccessEnhancedGetpduToFrameMappings(this).InternalAdd((PduToFrameMappingValue)newObject);
				var eventArgs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetpduToFrameMappings(this), index, newObject);
				this.UpdateAfterListChange<PduToFrameMappingValue>(null, (PduToFrameMappingValue)newObject, OpenAccessEnhancedGetpduToFrameMappings(this), eventArgs);
			}
			else if (ReferenceEquals(list, OpenAccessEnhancedGetframeTriggerings(this)) || ReferenceEquals(list, OpenAccessEnhancedGetframeTriggerings(this).AliveTargets))
            {
				// Here the new object must already be an ObjectReference, not a
				// FrameTriggeringValue; any other type fails the cast, and unlike
				// TryAddFrameTriggering no back-link to the frame is set.
				int index = OpenAccessEnhancedGetframeTriggerings(this).InternalAdd((ObjectReference)newObject);
				var eventArgs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetframeTriggerings(this), index, newObject);
				this.UpdateAfterListChange<ObjectReference>(null, (ObjectReference)newObject, OpenAccessEnhancedGetframeTriggerings(this), eventArgs);
			}
			else
			{
			    base.AddWithoutTests(list, newObject);
			}
		}
		
		  
		/// <summary>
		/// Generic add entry point: routes to the typed throwing Add method for the matching list,
		/// so all checks and side effects of that method apply.
		/// </summary>
		internal override int Add(IList list, object newObject)
		{
		    if (ReferenceEquals(list, OpenAccessEnhancedGetpduToFrameMappings(this))) 
		    { 
		        return this.AddPduToFrameMapping((PduToFrameMappingValue)newObject);
		    }
		     
		    else if (ReferenceEquals(list, OpenAccessEnhancedGetframeTriggerings(this)) || ReferenceEquals(list, OpenAccessEnhancedGetframeTriggerings(this).AliveTargets)) 
		    { 
		        return this.AddFrameTriggering((FrameTriggeringValue)newObject);
		    }
		    else 
		    {
				return base.Add(list, newObject);
			}
		}
		
		  
		/// <summary>
		/// Routes a generic insert to the typed Insert method; for triggerings a failed check
		/// inserts nothing and raises no exception.
		/// </summary>
		internal override void Insert(IList list, int index, object newObject)
		{
		    if (ReferenceEquals(list, OpenAccessEnhancedGetpduToFrameMappings(this))) 
		    {
		        this.InsertPduToFrameMapping(index, (PduToFrameMappingValue)newObject);
		    }
		     
		    else if (ReferenceEquals(list, OpenAccessEnhancedGetframeTriggerings(this)) || ReferenceEquals(list, OpenAccessEnhancedGetframeTriggerings(this).AliveTargets)) 
		    {
		        this.InsertFrameTriggering(index, (FrameTriggeringValue)newObject);
		    }
		    else 
		    {
				base.Insert(list, index, newObject);
			}
		}
		
		  
		/// <summary>
		/// Lets other owners validate an add into this frame's lists, which is how
		/// MovePduToFrameMappingTo and MoveFrameTriggeringTo on another element reach these checks.
		/// </summary>
		internal override ElementCheckResult CheckAdd(IList list, object newObject)
		{
    		if (ReferenceEquals(list, OpenAccessEnhancedGetpduToFrameMappings(this)))
            {
				return this.CheckAddPduToFrameMapping((PduToFrameMappingValue) newObject);
			}
	   		else if (ReferenceEquals(list, OpenAccessEnhancedGetframeTriggerings(this)) || ReferenceEquals(list,OpenAccessEnhancedGetframeTriggerings(this).AliveTargets))
            {
				return this.CheckAddFrameTriggering((FrameTriggeringValue)newObject);
			}
			else 
			{
				return base.CheckAdd(list, newObject);
			}
		}
		
		  
		/// <summary>
		/// For the triggering list, removal goes through RemoveFrameTriggering and so may also
		/// remove the triggering from its physical channel.
		/// </summary>
		internal override bool Remove(IList list, object oldObject)
		{
		    if (ReferenceEquals(list, OpenAccessEnhancedGetpduToFrameMappings(this))) 
		    {
		        return this.RemovePduToFrameMapping((PduToFrameMappingValue)oldObject);
		    }
		    else if (ReferenceEquals(list, OpenAccessEnhancedGetframeTriggerings(this)) || ReferenceEquals(list,OpenAccessEnhancedGetframeTriggerings(this).AliveTargets))
		    {
		        return this.RemoveFrameTriggering((FrameTriggeringValue)oldObject);
		    }
		    else 
		    {
				return base.Remove(list, oldObject);
			}
		}
		
		  
		/// <summary>
		/// Routes generic remove checks to the typed Check methods; unmatched lists go to the base
		/// class.
		/// </summary>
		internal override ElementCheckResult CheckRemove(IList list, object oldObject)
		{
		    if (ReferenceEquals(list, OpenAccessEnhancedGetpduToFrameMappings(this))) 
		    {
		        return this.CheckRemovePduToFrameMapping((PduToFrameMappingValue)oldObject);
		    }
		    else if (ReferenceEquals(list, OpenAccessEnhancedGetframeTriggerings(this)) || ReferenceEquals(list,OpenAccessEnhancedGetframeTriggerings(this).AliveTargets))
		    {
		        return this.CheckRemoveFrameTriggering((FrameTriggeringValue)oldObject);
		    }
		    else 
		    {
				return base.CheckRemove(list, oldObject);
			}
		}
		
		  
		/// <summary>
		/// Index-based move inside one of this frame's lists; the same from and to give false.
		/// </summary>
		internal override bool Move(System.Collections.IList list, int from, int to)
		{
			if (ReferenceEquals(list, OpenAccessEnhancedGetpduToFrameMappings(this)))
            {
				return this.MovePduToFrameMapping(from, to);
			}
			else if (ReferenceEquals(list, OpenAccessEnhancedGetframeTriggerings(this)) || ReferenceEquals(list, OpenAccessEnhancedGetframeTriggerings(this).AliveTargets)) 
			{
				return this.MoveFrameTriggering(from, to);
			}
			else 
			{
				return base.Move(list, from, to);
			}
		}
		
		  
		/// <summary>
		/// Routes a move out of one of this frame's lists into another list to the typed MoveTo
		/// method.
		/// </summary>
		internal override bool MoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
		{
			if (ReferenceEquals(sourceList, OpenAccessEnhancedGetpduToFrameMappings(this)))
            {
				return this.MovePduToFrameMappingTo((PduToFrameMappingValue)entity, destinationList, newIndex);
			}
			else if (ReferenceEquals(sourceList, OpenAccessEnhancedGetframeTriggerings(this)) || ReferenceEquals(sourceList, OpenAccessEnhancedGetframeTriggerings(this).AliveTargets)) 
			{
				return this.MoveFrameTriggeringTo((FrameTriggeringValue)entity, destinationList, newIndex);
			}
			else 
			{
				return base.MoveTo(sourceList, entity, destinationList, newIndex);
			}
		}
		
		  
		/// <summary>
		/// Routes cross-list move checks to the typed Check methods.
		/// </summary>
		internal override ElementCheckResult CheckMoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
		{
			if (ReferenceEquals(sourceList, OpenAccessEnhancedGetpduToFrameMappings(this)))
            {
				return this.CheckMovePduToFrameMappingTo((PduToFrameMappingValue)entity, destinationList, newIndex);
			}
			else if (ReferenceEquals(sourceList, OpenAccessEnhancedGetframeTriggerings(this)) || ReferenceEquals(sourceList, OpenAccessEnhancedGetframeTriggerings(this).AliveTargets)) 
			{
				return this.CheckMoveFrameTriggeringTo((FrameTriggeringValue)entity, destinationList, newIndex);
			}
			else 
			{
				return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
			}
		}
		
		  
		/// <summary>
		/// Sorts the matching list in place with InternalSort and reports a Reorganized event with
		/// no old or new item.
		/// </summary>
		internal override void Sort(IList list)
		{
   			if (ReferenceEquals(list, OpenAccessEnhancedGetpduToFrameMappings(this)))
			{
   				OpenAccessEnhancedGetpduToFrameMappings(this).InternalSort();
				var eventArgs = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetpduToFrameMappings(this));
				this.UpdateAfterListChange<PduToFrameMappingValue>(null, null, OpenAccessEnhancedGetpduToFrameMappings(this), eventArgs);
			}
			else if (ReferenceEquals(list, OpenAccessEnhancedGetframeTriggerings(this)) || ReferenceEquals(list, OpenAccessEnhancedGetframeTriggerings(this).AliveTargets)) 
			{
   				OpenAccessEnhancedGetframeTriggerings(this).InternalSort();
				var eventArgs = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetframeTriggerings(this));
				this.UpdateAfterListChange<ObjectReference>(null, null, OpenAccessEnhancedGetframeTriggerings(this), eventArgs);
			}
			else 
			{
				base.Sort(list);
			}
		}
		
		
		/// <summary>
		/// Clearing either list deletes the removed children, not just the list entries.
		/// </summary>
		internal override void Clear(IList list)
		{
			if (ReferenceEquals(list, OpenAccessEnhancedGetpduToFrameMappings(this)))
			{
   				this.ClearPduToFrameMappings();
			}
			else if (ReferenceEquals(list, OpenAccessEnhancedGetframeTriggerings(this)) || ReferenceEquals(list, OpenAccessEnhancedGetframeTriggerings(this).AliveTargets))
			{
   				this.ClearFrameTriggerings();
			}
			else
			{
				base.Clear(list);
			}
		}
		
		/// <summary>
		/// Returns the existing copy when this frame was already copied under the same protocol, so
		/// an entity reachable by several paths is copied only once.
		/// </summary>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			if (copyProtocol.Contains(this))
				return copyProtocol[this];
			var result =  new FrameValue(this, copyProtocol);
			// The copy constructor does not call InitializeByConstructor; this call finishes
			// setting up the new instance.
			result.InitializeByORMapper();
			return result;
		}
		/// <summary>
		/// A copied frame keeps no frame triggerings: after the base checks its reference list is
		/// emptied, so only the mappings and the length carry over.
		/// </summary>
		internal override void CheckAfterDeepCopy(ICopyProtocol protocol)
		{
			base.CheckAfterDeepCopy(protocol);
			OpenAccessEnhancedGetframeTriggerings(this).InternalClear();
		}
		
		#region copy helper
		
		/// <summary>
		/// Copies frameLength straight through the accessors, bypassing the setter's checks and
		/// change notification.
		/// </summary>
		private void InitializePrimitivesForCopy(FrameValue source)
		{
			OpenAccessEnhancedSetframeLength(this, OpenAccessEnhancedGetframeLength(source));
		}
					  
		/// <summary>
		/// Copies this class's primitive values before the base class runs its own shallow update;
		/// the cast fails if the source is not a FrameValue.
		/// </summary>
		protected override void ShallowEntityUpdate(BaseElement sourceEntity)
		{
			InitializePrimitivesForCopy((FrameValue)sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}
		
		/// <summary>
		/// Adds nothing to the base pre-processing.
		/// </summary>
		protected internal override void DeepUpdatedPreProcessing()
		{
			base.DeepUpdatedPreProcessing();
		}
		
		/// <summary>
		/// Adds nothing to the base post-processing.
		/// </summary>
		protected internal override void DeepUpdatedPostProcessing()
		{
			base.DeepUpdatedPostProcessing();
		}
		#endregion
		#region Sorting
		
		/// <summary>
		/// Sorts the mappings first, then the triggering references; each sort raises its own
		/// Reorganized event.
		/// </summary>
		public virtual void SortChilds()
		{
			this.Sort(OpenAccessEnhancedGetpduToFrameMappings(this));
			this.Sort(OpenAccessEnhancedGetframeTriggerings(this));
		}
		
		#endregion
		#region DomainClassInfo
		
		/// <summary>
		/// Marks frames as browsable entities regardless of state.
		/// </summary>
		[Category("Debug")]
		public override bool IsBrowsableEntity 
		{ 
		    get 
		    {
			    return true;
		    }
		}
		
		/// <summary>
		/// Describes this class's three fields to the framework by their field names, with getters
		/// and setters that bypass change checks. Each list is tagged with the ownership attribute
		/// ID that matches the attribute on its field.
		/// </summary>
		protected override DomainClassInfo CreateDomainClassInfo()
		{
		    var info = base.CreateDomainClassInfo();
		    info.AddPrimitiveScalarFieldInfo<int>("frameLength", _PrimitiveScalarFieldGetter_frameLength, _PrimitiveScalarFieldSetter_frameLength);
		    info.AddListFieldInfo<PduToFrameMappingValue>("pduToFrameMappings", _ElementListFieldGetter_pduToFrameMappings, Namespace.OwnedMembersAttribute.ID);
		    info.AddListFieldInfo<ObjectReference>("frameTriggerings", _ElementListFieldGetter_frameTriggerings, BaseElement.OwnedEntitiesAttribute.ID);
    		return info;
		}
		
		/// <summary>
		/// Used by the framework for generic field reads; the cast throws for non-frame items.
		/// </summary>
		private static int _PrimitiveScalarFieldGetter_frameLength(IBaseElement item)
		{
			return OpenAccessEnhancedGetframeLength((FrameValue)item);
		}
		
		/// <summary>
		/// Writes the raw value with no check or change notification.
		/// </summary>
		private static void _PrimitiveScalarFieldSetter_frameLength(IBaseElement item, int value)
		{
			OpenAccessEnhancedSetframeLength((FrameValue)item, value);
		}
		
		private static OrderedEntityList<PduToFrameMappingValue> _ElementListFieldGetter_pduToFrameMappings(IBaseElement item)
		{
			return OpenAccessEnhancedGetpduToFrameMappings((FrameValue)item);
		}
		
		private static ObjectReferenceList<ObjectReference> _ElementListFieldGetter_frameTriggerings(IBaseElement item)
		{
			return OpenAccessEnhancedGetframeTriggerings((FrameValue)item);
		}
		
		#endregion

		/// <summary>
		/// Reads frameLength. When flags are positive and a state manager is attached, an unloaded
		/// slot is fetched through getIntField; otherwise the plain field is returned. The slot is
		/// the inherited count + 0, so if FibexElement managed 10 fields it would be 10.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetframeLength(FrameValue instance)
		{
			if (instance.OpenAccessEnhancedFlags > 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = instance.OpenAccessEnhancedStateManager;
				if (localStateManager != null)
				{
					int fieldFieldIndex = OpenAccessEnhancedInheritedFieldCount + 0;
					if (!localStateManager.isLoaded(instance, fieldFieldIndex))
						return localStateManager.getIntField(instance, fieldFieldIndex, instance.frameLength);
				}
			}
			return instance.frameLength;
		}
		
		/// <summary>
		/// With a state manager attached, the write goes through setIntField, which receives both
		/// the old and new value; without one, the field is set directly.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetframeLength(FrameValue instance, int value)
		{
			if (instance.OpenAccessEnhancedFlags != 0)
			{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = instance.OpenAccessEnhancedStateManager;
				if (localStateManager != null)
				{
					localStateManager.setIntField(instance, OpenAccessEnhancedInheritedFieldCount + 0, instance.frameLength, value);
					return;
				}
			}
			instance.frameLength = value;
		}

		/// <summary>
		/// This reader checks only for a state manager, not the flags. The slot is the inherited
		/// count + 1, matching fields[1] in the static constructor.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static ObjectReferenceList<ObjectReference> OpenAccessEnhancedGetframeTriggerings(FrameValue instance)
		{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = instance.OpenAccessEnhancedStateManager;
				if (localStateManager != null)
				{
					int fieldFieldIndex = OpenAccessEnhancedInheritedFieldCount + 1;
					if (!localStateManager.isLoaded(instance, fieldFieldIndex))
						return (ObjectReferenceList<ObjectReference>)localStateManager.getObjectField(instance, fieldFieldIndex, instance.frameTriggerings);
				}
			return instance.frameTriggerings;
		}
		
		/// <summary>
		/// Writes the triggering reference list through the state manager when one is attached,
		/// otherwise directly.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetframeTriggerings(FrameValue instance, ObjectReferenceList<ObjectReference> value)
		{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = instance.OpenAccessEnhancedStateManager;
				if (localStateManager != null)
				{
					localStateManager.setObjectField(instance, OpenAccessEnhancedInheritedFieldCount + 1, instance.frameTriggerings, value);
					return;
				}
			instance.frameTriggerings = value;
		}

		/// <summary>
		/// Reads the mapping list from slot inherited + 2, asking the state manager only while that
		/// slot is not loaded.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static OrderedEntityList<PduToFrameMappingValue> OpenAccessEnhancedGetpduToFrameMappings(FrameValue instance)
		{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = instance.OpenAccessEnhancedStateManager;
				if (localStateManager != null)
				{
					int fieldFieldIndex = OpenAccessEnhancedInheritedFieldCount + 2;
					if (!localStateManager.isLoaded(instance, fieldFieldIndex))
						return (OrderedEntityList<PduToFrameMappingValue>)localStateManager.getObjectField(instance, fieldFieldIndex, instance.pduToFrameMappings);
				}
			return instance.pduToFrameMappings;
		}
		
		/// <summary>
		/// Writes the mapping list through the state manager when one is attached, otherwise
		/// directly.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetpduToFrameMappings(FrameValue instance, OrderedEntityList<PduToFrameMappingValue> value)
		{
				global::Telerik.OpenAccess.SPI.dataobjects.StateManager localStateManager = instance.OpenAccessEnhancedStateManager;
				if (localStateManager != null)
				{
					localStateManager.setObjectField(instance, OpenAccessEnhancedInheritedFieldCount + 2, instance.pduToFrameMappings, value);
					return;
				}
			instance.pduToFrameMappings = value;
		}

		/// <summary>
		/// The state manager pushes a value into one slot; indices below this class's range go to
		/// the base class. For example, with 10 inherited fields, index 11 maps to case 1 and sets
		/// frameTriggerings.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int index)
		{
			switch (index - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.frameLength = OpenAccessEnhancedStateManager.replacingIntField(this, index);
					break;
				case 1:
					this.frameTriggerings = (ObjectReferenceList<ObjectReference>)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
					break;
				case 2:
					this.pduToFrameMappings = (OrderedEntityList<PduToFrameMappingValue>)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
					break;
				default:
					base.OpenAccessEnhancedReplaceField(index);
					break;
			}
		}
		
		/// <summary>
		/// Reverse direction: hands the current raw value of the requested slot to the state
		/// manager, using the same 0, 1, 2 slot order.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int index)
		{
			switch (index - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					OpenAccessEnhancedStateManager.providedIntField(this, index, this.frameLength);
					break;
				case 1:
					OpenAccessEnhancedStateManager.providedObjectField(this, index, this.frameTriggerings);
					break;
				case 2:
					OpenAccessEnhancedStateManager.providedObjectField(this, index, this.pduToFrameMappings);
					break;
				default:
					base.OpenAccessEnhancedProvideField(index);
					break;
			}
		}
		
		/// <summary>
		/// Has an empty body, so a field copy request has no effect on this class's slots.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedCopyField(int index)
		{
		}
		
		/// <summary>
		/// Number of persistent slots declared here; it must match the fields array and the switch
		/// cases above.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount = 3;
		/// <summary>
		/// Offset of this class's slots; it depends on FibexElement's count, so a change there
		/// shifts every index here.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount = global::torneTec.SystemDesk.Entities.Systems.FibexElement.OpenAccessEnhancedGetManagedFieldCount();
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		static FrameValue() 
		{
			// The array position of each FieldInfo is its slot number: 0 frameLength, 1
			// frameTriggerings, 2 pduToFrameMappings, matching the accessors.
			global::System.Reflection.FieldInfo[] fields = new global::System.Reflection.FieldInfo[OpenAccessEnhancedSlotCount];
			fields[0] = typeof(FrameValue).GetField("frameLength", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
			fields[1] = typeof(FrameValue).GetField("frameTriggerings", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
			fields[2] = typeof(FrameValue).GetField("pduToFrameMappings", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic);
			global::System.Type superClass = typeof(global::torneTec.SystemDesk.Entities.Systems.FibexElement);
			// Registers the type, its fields and FibexElement as superclass together with a
			// prototype instance made by the ORM constructor.
			global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(FrameValue), fields, superClass, new FrameValue());
		}
		
		/// <summary>
		/// Total slots through this class, which a subclass would use as its own inherited offset.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
		}

		/// <summary>
		/// Creates an empty instance for the runtime and attaches the given state manager before
		/// any field is read; the oid argument is not used here.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, object oid)
		{
			FrameValue instance = new FrameValue();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}

		/// <summary>
		/// Same as the overload above, without an object id.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
		{
			FrameValue instance = new FrameValue();
			instance.OpenAccessEnhancedReplaceStateManager(stateManager);
			instance.OpenAccessEnhancedReplaceFlags();
			return instance;
		}

		/// <summary>
		/// Relies entirely on the base clone, since this class adds no state that needs special
		/// handling.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			FrameValue clone = (FrameValue)base.OpenAccessEnhancedMemberwiseClone();
			return clone;
		}
	}
	
}
