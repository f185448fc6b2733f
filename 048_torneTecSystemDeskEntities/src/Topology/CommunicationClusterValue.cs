/*
 * Persists a bus communication cluster as a model entity: two nullable integers (maximum frame
 * length and speed), protocol name and version strings, an imported name, an owned ordered list of
 * physical channels and a reference to a communication folder. Every editable value follows one
 * chain: a Check method combines CheckIsWriteable with a value rule, a TrySet or TryAdd method
 * applies the change only when that check passes, and the public property or Add method hands the
 * result to EvaluateResultForException. Field reads and writes go through static accessors that
 * consult the Telerik OpenAccess StateManager when the object is managed. Those accessors address
 * each field by the inherited field count plus a slot offset; the offsets must match the order
 * registered in the static constructor and the cases in the replace and provide switches. List
 * operations that the base class routes here by list identity are forwarded to the
 * channel-specific methods when the list is the channel list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.Topology.Exceptions;
using torneTec.SystemDesk.Entities.Topology.Messages;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.Topology
{
	#region ---- CommunicationClusterValue ----

	/// <summary>Cluster with communications. The communications are to be understood
	/// as real communications over a bus (for example CAN).<br/>
	/// Remark: a few attributes are derived from the childs-repository
	/// of a communication cluster in FIBEX (e.g. MaxFrameLength, ProtocolName).</summary>
	[StandardIcon(typeof(Properties.TopologyProperties.TopologyResources),"_021802_16")]
	[IsSearchable()]
	[ContextID(101, 920, 70)]
	[DomainClassInfo()]
	[ElementTypeName("Cluster")]
	[Telerik.OpenAccess.Persistent()]

	[Serializable]
	public class CommunicationClusterValue : FibexElement, IChildSortableEntity, IAffectsTopology, IAffectsSignalMapping, IStorePlainImportData
	{
	    /// <summary>Child sorting through the ordered child lists (see ChildSorting).</summary>
	    public bool AreChildsSortable(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSortable(this, type); }
	    /// <summary>
	    /// Both the sorted flag and the sortability answer come from ChildSorting, keyed by this
	    /// instance and the child type, so this class keeps no sorting state of its own.
	    /// </summary>
	    public bool AreChildsSorted(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSorted(this, type); }
	    public void SetChildsSorted(System.Type type, bool value) { global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.SetChildsSorted(this, type, value); }

		/// <summary>Maximum value for a frame link length.</summary>
		[PropertyChangedEvent()]
		[UncheckedGetter()]
		[System.ComponentModel.Category("Debug")]
		[FieldAlias("maxFrameLength")]
		public int? MaxFrameLength
		{
			// Reads through the static accessor, which may fetch the value from the StateManager
			// when its slot is not yet loaded instead of returning the raw field.
			get {return OpenAccessEnhancedGetmaxFrameLength(this);}
			set
			{
				// The setter goes through TrySet, so writeability and the non-negative rule apply,
				// and the result is passed on to be reported the same way every property in this
				// class reports it.
				ElementCheckResult result = TrySetMaxFrameLength(value);
				EvaluateResultForException(result);
			}
		}

		private void SetMaxFrameLength( int? value)
		{
			// Nullable ints compare by value here (null equals null), so writing the current value
			// again stores nothing and raises no change notification.
			if (OpenAccessEnhancedGetmaxFrameLength(this) != value)
			{
				OpenAccessEnhancedSetmaxFrameLength(this, value);
				// The property name passed here must match the public property so that change
				// listeners see the right member.
				UpdateAfterPrimitiveChange("MaxFrameLength", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}
		/// <summary>Safely change the MaxFrameLength attribute.</summary>
		public ElementCheckResult TrySetMaxFrameLength( int? value)
		{
			// The value is written only when the combined check passes; a failed result is
			// returned to the caller unchanged and the stored value stays as it was.
			ElementCheckResult result = CheckSetMaxFrameLength(value);
			if (result)
			{
				SetMaxFrameLength(value);
			}
			return result;
		}
		/// <summary>Test whether the <see cref="CommunicationClusterValue.MaxFrameLength"/>-Property can be set.</summary>
		/// <param name="value"></param>
		/// <returns>A <see cref="ElementCheckResult"/> with all error information which may occur when setting the new <see cref="CommunicationClusterValue.MaxFrameLength">MaxFrameLength</see>.</returns>
		public ElementCheckResult CheckSetMaxFrameLength( int? value)
		{
			// ElementCheckResult combines with &&, so the value rule runs only when the object is
			// writeable; if the object is read-only, the writeability result is what comes back.
			ElementCheckResult result = CheckIsWriteable();
			result = result && IsMaxFrameLengthValid(value);
			return result;
		}

		private ElementCheckResult IsMaxFrameLengthValid( int? value)
		{
			// A null value means the length is unset and never fails validation; a non-null value
			// such as -5 is handed to the non-negative check.
			if (value != null && value != null)
			{
				return ElementCheckResultHelper.IsValueNotNegative(value.Value);
			}
			else
			{
				// Empty is the result this file uses for "no error found".
				return ElementCheckResult.Empty;	
			}
		}
		/// <summary>Operating mode of the assigned communication cluster.</summary>
		[PropertyChangedEvent()]
		[UncheckedGetter()]
		[System.ComponentModel.Category("Debug")]
		[FieldAlias("protocolName")]
		public string ProtocolName
		{
			get {return OpenAccessEnhancedGetprotocolName(this);}
			set
			{
				ElementCheckResult result = TrySetProtocolName(value);
				EvaluateResultForException(result);
			}
		}

		private void SetProtocolName( string value)
		{
			// Reference equality on strings is not at stake here: C# string != compares contents,
			// so an equal new string causes no write and no notification.
			if (OpenAccessEnhancedGetprotocolName(this) != value)
			{
				OpenAccessEnhancedSetprotocolName(this, value);
				UpdateAfterPrimitiveChange("ProtocolName", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}
		/// <summary>Safely change the ProtocolName attribute.</summary>
		public ElementCheckResult TrySetProtocolName( string value)
		{
			// Same check-then-apply order as the other setters: nothing is stored unless the check
			// passes.
			ElementCheckResult result = CheckSetProtocolName(value);
			if (result)
			{
				SetProtocolName(value);
			}
			return result;
		}
		/// <summary>Test whether the <see cref="CommunicationClusterValue.ProtocolName"/>-Property can be set.</summary>
		/// <param name="value"></param>
		/// <returns>A <see cref="ElementCheckResult"/> with all error information which may occur when setting the new <see cref="CommunicationClusterValue.ProtocolName">ProtocolName</see>.</returns>
		public ElementCheckResult CheckSetProtocolName(string value)
		{
			// Writeability is checked first; the length rule runs only if that passes.
			ElementCheckResult result = CheckIsWriteable();
			result = result && IsProtocolNameValid(value);

			return result;
		}

		private ElementCheckResult IsProtocolNameValid(string value)
		{
			// The protocol name is limited by the helper against a limit of 128 characters; how
			// null is treated is left to the helper.
			return ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 128);
		}

		/// <summary>Version of the operating mode of the assigned communication cluster.</summary>
		[PropertyChangedEvent()]
		[UncheckedGetter()]
		[System.ComponentModel.Category("Debug")]
		[FieldAlias("protocolVersion")]
		public string ProtocolVersion
		{
			// Read goes through the StateManager-aware accessor, like the other primitive
			// properties.
			get {return OpenAccessEnhancedGetprotocolVersion(this);}
			set
			{
				ElementCheckResult result = TrySetProtocolVersion(value);
				EvaluateResultForException(result);
			}
		}

		private void SetProtocolVersion( string value)
		{
			// Writes and notifies only on an actual change of the string contents.
			if (OpenAccessEnhancedGetprotocolVersion(this) != value)
			{
				OpenAccessEnhancedSetprotocolVersion(this, value);
				UpdateAfterPrimitiveChange("ProtocolVersion", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}
		/// <summary>Safely change the ProtocolVersion attribute.</summary>
		public ElementCheckResult TrySetProtocolVersion( string value)
		{
			// A failed check leaves the stored version untouched and is returned as is.
			ElementCheckResult result = CheckSetProtocolVersion(value);
			if (result)
			{
				SetProtocolVersion(value);
			}
			return result;
		}

		/// <summary>Test whether the <see cref="CommunicationClusterValue.ProtocolVersion"/>-Property can be set.</summary>
		/// <param name="value"></param>
		/// <returns>A <see cref="ElementCheckResult"/> with all error information which may occur when setting the new <see cref="CommunicationClusterValue.ProtocolVersion">ProtocolVersion</see>.</returns>
		public ElementCheckResult CheckSetProtocolVersion(string value)
		{
			// The virtual length rule runs only for a writeable object, so subclasses overriding
			// IsProtocolVersionValid still get the writeability check first.
			ElementCheckResult result = CheckIsWriteable();
			result = result && IsProtocolVersionValid(value);
			return result;
		}

		/// <summary>Checks if the protocol-versions string has a suitable length.</summary>
		protected virtual ElementCheckResult IsProtocolVersionValid(string value)
		{
			// FIBEX supports up to 10 characters length.
			return ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, 10);
		}

		/// <summary>Operating speed of the assigned communication cluster [bit/s].</summary>
		[PropertyChangedEvent()]
		[UncheckedGetter()]
		[System.ComponentModel.Category("Debug")]
		[FieldAlias("speed")]
		public int? Speed
		{
			// Speed is read through the StateManager-aware accessor and may be null when no speed
			// is set.
			get {return OpenAccessEnhancedGetspeed(this);}
			set
			{
				ElementCheckResult result = TrySetSpeed(value);
				EvaluateResultForException(result);
			}
		}

		private void SetSpeed( int? value)
		{
			// Null to null or equal values short-circuit, so no store and no notification happen.
			if (OpenAccessEnhancedGetspeed(this) != value)
			{
				OpenAccessEnhancedSetspeed(this, value);
				UpdateAfterPrimitiveChange("Speed", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}
		/// <summary>Safely change the Speed attribute.</summary>
		public ElementCheckResult TrySetSpeed( int? value)
		{
			// Only a passing check leads to SetSpeed; otherwise the result carries the errors
			// back.
			ElementCheckResult result = CheckSetSpeed(value);
			if (result)
			{
				SetSpeed(value);
			}
			return result;
		}
		/// <summary>Test whether the <see cref="CommunicationClusterValue.Speed"/>-Property can be set.</summary>
		/// <param name="value"></param>
		/// <returns>A <see cref="ElementCheckResult"/> with all error information which may occur when setting the new <see cref="CommunicationClusterValue.Speed">Speed</see>.</returns>
		public ElementCheckResult CheckSetSpeed(int? value)
		{
			// Combines writeability with the speed rule; the speed rule is skipped when the object
			// is not writeable.
			ElementCheckResult result = CheckIsWriteable();
			result = result && IsSpeedValid(value);
			return result;
		}

		private ElementCheckResult IsSpeedValid(int? value)
		{
			// A null speed is accepted without further checks; a non-null one goes to the
			// non-negative check, just as for MaxFrameLength.
			if (value != null && value != null)
			{
				return ElementCheckResultHelper.IsValueNotNegative(value.Value);
			}
			else
			{
				return ElementCheckResult.Empty;	
			}
		}

		/// <summary>All available channels of the communication cluster have to be listed here.</summary>
		[System.ComponentModel.Category("Debug")]
		[UncheckedGetter()]
		public IEntityList<PhysicalChannelValue> PhysicalChannels
		{ 
			// Only a getter is exposed: the list object itself cannot be replaced from outside,
			// and changes are meant to go through the Add, Insert, Remove, Move and Clear methods
			// so checks and list-change notifications run.
			get {return OpenAccessEnhancedGetphysicalChannels(this);}
		}

		/// <summary>Test whether the <see cref="CommunicationClusterValue.PhysicalChannels"/>-Collection can be modified by
		/// adding a new <paramref name="item"/>.</summary>
		/// <param name="item"></param>
		/// <returns>A <see cref="ElementCheckResult"/> with all error information which may occur when adding the <paramref name="item"/>to the
		/// <see cref="CommunicationClusterValue.PhysicalChannels">PhysicalChannels</see> collection.</returns>
		public ElementCheckResult CheckAddPhysicalChannel(PhysicalChannelValue item)
		{
			// A null item is rejected by the assertion before any other check runs.
			DoAssert.IfArgumentNull(item, "item");

			ElementCheckResult result = CheckIsWriteable();
			// Each later check runs only when all earlier ones passed, so the first failure found
			// is the one returned.
			result = result && CheckNamespaceItem(item);
			result = result && ElementCheckResultHelper.IsPropertyNull(item, "new physical channel");
			// The virtual channel rule comes last; it covers the channel type restriction and the
			// channel count limit.
			result = result && IsPhysicalChannelValid(item);
			return result;
		}

		/// <summary>Safely add a new <paramref name="item"/> to the <see cref="CommunicationClusterValue.PhysicalChannels"/> list.</summary>
		public ElementCheckResult TryAddPhysicalChannel(PhysicalChannelValue item)
		{
			// The index from the overload is discarded here; callers that need the position use
			// the overload with the out parameter.
			int index;
			return TryAddPhysicalChannel(item, out index);
		}
		
		/// <summary>Overloaded version of this method for internal purposes
		/// to get the index of the added item.</summary>
		public ElementCheckResult TryAddPhysicalChannel(PhysicalChannelValue item, out int index)
		{
			ElementCheckResult result = CheckAddPhysicalChannel(item);
			if (result)
			{
				// InternalAdd yields the position of the new item, and that same index is put into
				// the change event before UpdateAfterListChange is told the item was added (old
				// value null, new value item).
				index = OpenAccessEnhancedGetphysicalChannels(this).InternalAdd(item);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetphysicalChannels(this), index, item);
				UpdateAfterListChange(null, item, OpenAccessEnhancedGetphysicalChannels(this), args);
			}
			else
			{
				// -1 marks a failed check so callers of the out overload can tell that nothing was
				// added.
				index = -1;
			}
			return result;
		} 
		
		/// <summary>Add a new <paramref name="item"/> to the <see cref="CommunicationClusterValue.PhysicalChannels"/> list.</summary>
		public int AddPhysicalChannel(PhysicalChannelValue item)
		{
			int index;
			// The index returned is the one from TryAddPhysicalChannel, which is -1 when the check
			// failed.
			ElementCheckResult result = TryAddPhysicalChannel(item, out index);
			if (!result)
			{
				EvaluateResultForException(result);
			}
			return index;
		}

		/// <summary>Insert the <paramref name="item"/> into the <see cref="CommunicationClusterValue.PhysicalChannels"/> list
		/// before the element located at <paramref name="index"/>.</summary>
		/// <param name="index">Index of the element where the <paramref name="item"/> is to be inserted.</param>
		/// <param name="item"><see cref="CommunicationClusterValue.PhysicalChannels">element</see> which should be inserted.</param>
		public void InsertPhysicalChannel(int index,PhysicalChannelValue item)
		{
			// Insertion uses the same checks as adding, including the channel count limit; the
			// position itself is not checked here but handed to InternalInsert.
			ElementCheckResult result = CheckAddPhysicalChannel(item);
			if (result)
			{
				OpenAccessEnhancedGetphysicalChannels(this).InternalInsert(index, item);
				// The event is built with the requested index, so listeners see where the item was
				// inserted.
				EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetphysicalChannels(this), index, item);
				UpdateAfterListChange(null, item, OpenAccessEnhancedGetphysicalChannels(this), args);
			}
			else
			{
				EvaluateResultForException(result);
			}
		}

		/// <summary>Create a new <see cref="PhysicalChannelValue"/> and add it to
		/// the <see cref="CommunicationClusterValue.PhysicalChannels"/> list.</summary>
		public PhysicalChannelValue AddNewPhysicalChannel()
		{
		  // The new channel comes from the virtual factory, so subclasses decide its type; it is
		  // then added through the checked path.
		  PhysicalChannelValue newItem = CreateNewPhysicalChannel();
		  AddPhysicalChannel(newItem);
		  return newItem;
		}

		/// <summary>Test whether a new <see cref="PhysicalChannelValue"/> element can be added to the
		/// <see cref="CommunicationClusterValue.PhysicalChannels">PhysicalChannels</see> collection.</summary>
		/// <returns>A <see cref="ElementCheckResult"/> with all error information which may occur when adding a new
		/// <see cref="PhysicalChannelValue">element</see> to the
		/// <see cref="CommunicationClusterValue.PhysicalChannels">PhysicalChannels</see> collection.</returns>
		public ElementCheckResult CheckAddNewPhysicalChannel()
		{
			// A throwaway channel is created inside a temporary-creation scope only to run the add
			// checks against it; the scope ends when the using block is left, including after the
			// return.
			using (BaseElement.TempElementCreation())
			{
				PhysicalChannelValue newItem = CreateNewPhysicalChannel();
				return CheckAddPhysicalChannel(newItem);
			}
		}

		/// <summary>Factory method for PhysicalChannel elements.</summary>
		public virtual PhysicalChannelValue CreateNewPhysicalChannel()
		{
			// The new channel receives this cluster as its owner in the constructor.
			return new PhysicalChannelValue(this);
		}

		/// <summary>Test whether an <paramref name="item"/> from the 
		/// <see cref="CommunicationClusterValue.PhysicalChannels">PhysicalChannels</see> collection can be removed.</summary> 
		/// <param name="item"></param>
		/// <returns> A <see cref="ElementCheckResult"/> with all error information which may occur when removing
		/// an <paramref name="item"/> from the <see cref="CommunicationClusterValue.PhysicalChannels">PhysicalChannels</see> collection.</returns> 
		public ElementCheckResult CheckRemovePhysicalChannel(PhysicalChannelValue item)
		{
			// A null item is rejected before the writeability check.
			DoAssert.IfArgumentNull(item, "item");

			// Removal requires only that this cluster is writeable; membership of the item in the
			// list is not part of the check.
			return CheckIsWriteable();
		}
		
		/// <summary>Safely remove a <paramref name="item"/> from the
		/// <see cref="CommunicationClusterValue.PhysicalChannels"/> list.</summary>
		public ElementCheckResult TryRemovePhysicalChannel(PhysicalChannelValue item)
		{
			ElementCheckResult result = CheckRemovePhysicalChannel(item);
			// InternalRemove runs only after the check passes; when the item is not in the list,
			// no event is raised but the passing check result is still returned.
			if (result && OpenAccessEnhancedGetphysicalChannels(this).InternalRemove( item ))
			{
				// -1 is given as the index because the removed item's former position is not
				// available after InternalRemove.
				EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetphysicalChannels(this), -1, item);
				UpdateAfterListChange(item, null, OpenAccessEnhancedGetphysicalChannels(this), args);
			}
			return result;
		} 
		
		/// <summary>Remove a <paramref name="item"/> from the
		/// <see cref="CommunicationClusterValue.PhysicalChannels"/> list.</summary>
		public bool RemovePhysicalChannel(PhysicalChannelValue item)
		{
			// The check result is converted to bool on return, so true means the check passed, not
			// necessarily that the item had been in the list.
			ElementCheckResult result = TryRemovePhysicalChannel(item);
			if (!result)
			{
				EvaluateResultForException(result);
			}
			return result;
		}

		/// <summary>Test whether the specified <paramref name="item"/> can be moved from the
		/// <see cref="CommunicationClusterValue.PhysicalChannels"/> list to a <paramref name="destinationList"/> at a <paramref name="newIndex"/>.</summary>
		/// <param name="item"></param>
		/// <param name="destinationList"></param>
		/// <param name="newIndex"></param>
		/// <returns>A <see cref="ElementCheckResult"/> with all error information which may occur when moving the
		/// <paramref name="item"/> to index <paramref name="newIndex"/>.</returns>
		public ElementCheckResult CheckMovePhysicalChannelTo(PhysicalChannelValue item, IList destinationList, int newIndex)
		{
			// Moving out of this list needs the same permission as removing; if that fails, its
			// result is returned and the destination is not asked.
			ElementCheckResult result = CheckRemovePhysicalChannel(item);

			if (result)
			{
				// Entity lists delegate the add check to the owner of the destination list, so
				// that owner's own rules (type, count, writeability) decide; any other IList type
				// is refused with a cannot-move error.
				if (destinationList is IEntityList)
				{
					return((destinationList as IInternalEntityList).EntityListOwner.CheckAdd(destinationList, item));
				}
				else
				{
					return new ElementCheckResult(
						() => {return new CannotMoveElementToDestinationlistMessage();},
						() => {return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage());});
				}
			}
			return result;
		}

		/// <summary>Move an <paramref name="item"/> located at the <paramref name="from"/> position to the
		/// <paramref name="to"/> position in the <see cref="CommunicationClusterValue.PhysicalChannels"/> list.</summary>
		/// <param name="from">Index of the list element to move.</param>
		/// <param name="to">Index of the target position.</param>
		/// <returns>true if the node changed its position in the list, false otherwise.</returns> 
		public bool MovePhysicalChannel(int from, int to)
		{
			// Equal indices return false at once without touching the list; a false answer from
			// InternalMove also skips the event.
			if (from != to && OpenAccessEnhancedGetphysicalChannels(this).InternalMove(from, to))
			{
				// After the move the item sits at the target index, so it is read from there for
				// the event.
				PhysicalChannelValue item = OpenAccessEnhancedGetphysicalChannels(this)[to];
				EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetphysicalChannels(this), from, to, item);
				UpdateAfterListChange(null, null, OpenAccessEnhancedGetphysicalChannels(this), args);
				return true;
			}
			return false;
		}

		/// <summary>Safely move a given <paramref name="item"/> from the
		/// <see cref="CommunicationClusterValue.PhysicalChannels"/> list to the destination list.</summary>
		/// <param name="item">List element ("node") which is to hang onto another list.</param>
		/// <param name="destinationList">List which changes ("gets") the list element (also could be identical to the source list).</param>
		/// <param name="newIndex">Index of the list element at the destination.</param>
		/// <returns>true if successfully moved, false otherwise.</returns>
		public bool MovePhysicalChannelTo(PhysicalChannelValue item, IList destinationList, int newIndex)
		{
			// Sequence: check, remove from this list, insert into the destination through
			// IList.Insert, then one moved-extern event on this list with -1 as the old index.
			ElementCheckResult result = CheckMovePhysicalChannelTo(item, destinationList, newIndex);
			if (result && OpenAccessEnhancedGetphysicalChannels(this).InternalRemove(item))
			{
				destinationList.Insert(newIndex, item);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetphysicalChannels(this), -1, destinationList as IReadOnlyBaseEntityList, newIndex, item);
				UpdateAfterListChange(null, null, OpenAccessEnhancedGetphysicalChannels(this), args);
				// The success path returns here, so the call below is reached only when the check
				// failed or the item was not in this list.
				return result;
			}
			// Reached when the check failed or InternalRemove found nothing; the result is passed
			// on for reporting either way.
			EvaluateResultForException(result);
			return result;
		} 
	
		/// <summary>Clear the <see cref="CommunicationClusterValue.PhysicalChannels"/> list.</summary>
		public void ClearPhysicalChannels()
		{
			// The channels are copied into a separate list before clearing, because the cleared
			// list can no longer supply them to the event and to DeleteChildren.
			List<PhysicalChannelValue> deletedChilds = new List<PhysicalChannelValue>(OpenAccessEnhancedGetphysicalChannels(this));
			// This path performs no writeability check before clearing.
			OpenAccessEnhancedGetphysicalChannels(this).InternalClear();

			// Order matters: the list is emptied, listeners are notified with the removed
			// channels, and only then are those channels deleted.
			EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetphysicalChannels(this), deletedChilds);
			UpdateAfterListChange(null, null, OpenAccessEnhancedGetphysicalChannels(this), args);
			DeleteChildren(deletedChilds);
		}
		
		/// <summary>The <see cref="CommunicationFolderValue">CommunicationFolder</see> assigned to this cluster.</summary>
		[PropertyChangedEvent()]
		[UncheckedGetter()]
		[FieldAlias("communicationFolderReference")]
		[System.ComponentModel.Category("Debug")]
		public CommunicationFolderValue CommunicationFolder
		{
			get
			{
				// The property never hands out the raw reference object, only its resolved target
				// or null.
				return GetCommunicationFolder();
			}
			set
			{
				ElementCheckResult result = TrySetCommunicationFolder(value);
				EvaluateResultForException(result);
			}
		}

		private CommunicationFolderValue GetCommunicationFolder()
		{
			// Returns null both when no reference is stored and when CheckGetTarget does not
			// succeed, so callers cannot tell an empty reference from an unresolvable one.
			if (OpenAccessEnhancedGetcommunicationFolderReference(this) == null || !(bool)OpenAccessEnhancedGetcommunicationFolderReference(this).CheckGetTarget())
			{
				return null;
			}
			// The target is cast to CommunicationFolderValue; any other target type would throw
			// InvalidCastException here.
			return (CommunicationFolderValue)OpenAccessEnhancedGetcommunicationFolderReference(this).Target;
		}

		private void SetCommunicationFolder(CommunicationFolderValue value)
		{
			const bool ignoringComponentBind = false;
			// SetORProperty receives the current reference and a setter lambda so it can store a
			// new reference object through the StateManager-aware accessor; the property name is
			// passed for change notification and the component-bind flag is false.
			SetORProperty(OpenAccessEnhancedGetcommunicationFolderReference(this), newOr => OpenAccessEnhancedSetcommunicationFolderReference(this, newOr), value, ignoringComponentBind, this, "CommunicationFolder");
		}

		/// <summary>Test whether the <see cref="CommunicationClusterValue.CommunicationFolder">CommunicationFolder</see> can be set.</summary>
		/// <param name="value"></param>
		/// <returns>A <see cref="ElementCheckResult"/> with all error information which may occur when associating this <see cref="CommunicationClusterValue"/> with
		/// the <paramref name="value"/>.</returns>
		public ElementCheckResult CheckSetCommunicationFolder(CommunicationFolderValue value)
		{
			ElementCheckResult result = CheckIsWriteable();
			// The folder rule always returns Empty, so only writeability decides; null is a valid
			// value and clears the folder.
			result = result && IsCommunicationFolderNull(value);
			return result;
		}

		/// <summary>Safely set the
		/// <see cref="CommunicationClusterValue.CommunicationFolder">CommunicationFolder</see>.</summary>
		/// <param name="value"></param>
		public ElementCheckResult TrySetCommunicationFolder(CommunicationFolderValue value)
		{
			ElementCheckResult result = CheckSetCommunicationFolder(value);
			if (result)
			{
				SetCommunicationFolder(value);
			}
			return result;
		}

		private ElementCheckResult IsCommunicationFolderNull(CommunicationFolderValue value)
		{
			// Accepts every value, including null.
			return ElementCheckResult.Empty;
		}
		
		/// <summary>The imported name of a communication cluster is the name uniquely identifying it
		/// during SystemDesk-internal operations like diff/merge or autosar-
		/// model check.</summary>
		[FieldAlias("importedName")]
		[PropertyChangedEvent()]
		[UncheckedGetter()]
		[System.ComponentModel.Category("Debug")]
		public string ImportedName
		{
			// Read through the StateManager-aware accessor; new instances start with an empty
			// string, not null.
			get {return OpenAccessEnhancedGetimportedName(this);}
			set
			{
				ElementCheckResult result = TrySetImportedName(value);
				EvaluateResultForException(result);
			}
		}

		private void SetImportedName(string value)
		{
			// Writes and notifies only when the string contents differ.
			if (OpenAccessEnhancedGetimportedName(this) != value)
			{
				OpenAccessEnhancedSetimportedName(this, value);
				UpdateAfterPrimitiveChange("ImportedName", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}
		/// <summary>Safely change the ImportedName attribute.</summary>
		public ElementCheckResult TrySetImportedName(string value)
		{
			// A failed check returns without changing the stored name.
			ElementCheckResult result = CheckSetImportedName(value);
			if (result)
			{
				SetImportedName(value);
			}
			return result;
		}


		/// <summary>Test whether the <see cref="CommunicationClusterValue.ImportedName"/>-Property can be set.</summary>
		/// <param name="value"></param>
		/// <returns>A <see cref="ElementCheckResult"/> with all error information which may occur when setting the new <see cref="CommunicationClusterValue.ImportedName">ImportedName</see>.</returns>
		public ElementCheckResult CheckSetImportedName(string value)
		{
			ElementCheckResult result = CheckIsWriteable();
			// The maximum length is DBColumnSizeNormal, a limit taken from the inherited members
			// rather than a literal.
			result = result && ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal);

			return result;
		}

		/// <summary>Called after paste operation, decides what to do with the added element.</summary>
		public override void CheckAfterPaste()
		{
			// The base paste handling runs first, before the folder is examined.
			base.CheckAfterPaste();

			// After a paste, the folder is kept only if the first SystemValue owner of this
			// cluster and of the folder are of the same kind as the helper checks; otherwise the
			// link is cleared through the checked property setter.
			if (CommunicationFolder != null &&
				!(bool)ElementCheckResultHelper.AreFirstOwnersOfTypeIdentically<SystemValue>(this, CommunicationFolder))
			{
				CommunicationFolder = null;
			}
		}
		#region both interfaces

		/// <summary>see <see cref="Entities.EntityFoundation.Core.BaseElement"></see></summary>
		internal override void AddWithoutTests(System.Collections.IList list, object newObject)
		{
			// Bypasses CheckAddPhysicalChannel entirely, so the channel type and count rules do
			// not apply on this path; the notification is the same as in TryAddPhysicalChannel.
			if (list == OpenAccessEnhancedGetphysicalChannels(this))
			{
				// The cast throws InvalidCastException when the object is not a
				// PhysicalChannelValue.
				int index = OpenAccessEnhancedGetphysicalChannels(this).InternalAdd((PhysicalChannelValue) newObject);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetphysicalChannels(this), index, newObject);
				UpdateAfterListChange(null, (PhysicalChannelValue) newObject, OpenAccessEnhancedGetphysicalChannels(this), args);
			}
			else
			{
				base.AddWithoutTests(list, newObject);
			}
		}

		/// <summary>see <see cref="Entities.EntityFoundation.Core.BaseElement"></see></summary>
		internal override int Add(System.Collections.IList list, object newObject)
		{
			// Lists are matched by reference; any list other than the channel list goes to the
			// base implementation.
			if (list == OpenAccessEnhancedGetphysicalChannels(this))
			{
				// Routes through AddPhysicalChannel, so the full check chain and failure reporting
				// apply.
				return AddPhysicalChannel((PhysicalChannelValue) newObject);
			}
			else
			{
				return base.Add(list, newObject);
			}
		}
		/// <summary>see <see cref="Entities.EntityFoundation.Core.BaseElement"></see></summary>
		internal override void Insert(System.Collections.IList list, int index, object newObject)
		{
			if (list == OpenAccessEnhancedGetphysicalChannels(this))
			{
				// Routed through the checked InsertPhysicalChannel, so the insert checks apply
				// here.
				InsertPhysicalChannel(index, (PhysicalChannelValue) newObject);
			}
			else
			{
				base.Insert(list, index, newObject);
			}
		}

		/// <summary>see <see cref="Entities.EntityFoundation.Core.BaseElement"></see></summary>
		internal override ElementCheckResult CheckAdd(System.Collections.IList list, object newObject)
		{
			if (list == OpenAccessEnhancedGetphysicalChannels(this))
			{
				// Lets base-class code and other owners (for example a move into this list) run
				// this cluster's channel add rules.
				return CheckAddPhysicalChannel((PhysicalChannelValue) newObject);
			}
			else
			{
				return base.CheckAdd(list, newObject);
			}
		}

		/// <summary>see <see cref="Entities.EntityFoundation.Core.BaseElement"></see></summary>
		internal override bool Remove(System.Collections.IList list, object oldObject)
		{
			if (list == OpenAccessEnhancedGetphysicalChannels(this))
			{
				// Removal through the base API uses the checked path and its bool result.
				return RemovePhysicalChannel((PhysicalChannelValue) oldObject);
			}
			else
			{
				return base.Remove(list, oldObject);
			}
		}

		/// <summary>see <see cref="Entities.EntityFoundation.Core.BaseElement"></see></summary>
		internal override ElementCheckResult CheckRemove(System.Collections.IList list, object oldObject)
		{
			if (list == OpenAccessEnhancedGetphysicalChannels(this))
			{
				// Only writeability is checked for removal through this route.
				return CheckRemovePhysicalChannel((PhysicalChannelValue) oldObject);
			}
			else
			{
				return base.CheckRemove(list, oldObject);
			}
		}
		
		/// <summary>see <see cref="Entities.EntityFoundation.Core.BaseElement"></see></summary>
		internal override bool Move(System.Collections.IList list, int from, int to)
		{
			if (list == OpenAccessEnhancedGetphysicalChannels(this))
			{
				// Positions inside the channel list; from equal to to yields false.
				return MovePhysicalChannel(from, to);
			}
			else
			{
				return base.Move(list, from, to);
			}
		}

		/// <summary>see <see cref="Entities.EntityFoundation.Core.BaseElement"></see></summary>
		internal override bool MoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
		{
			if (sourceList == OpenAccessEnhancedGetphysicalChannels(this))
			{
				// sourceList decides the routing; destinationList may belong to any owner.
				return MovePhysicalChannelTo((PhysicalChannelValue)entity, destinationList, newIndex);
			}
			else
			{
				return base.MoveTo(sourceList, entity, destinationList, newIndex);
			}
		}

		/// <summary>see <see cref="Entities.EntityFoundation.Core.BaseElement"></see></summary>
		internal override ElementCheckResult CheckMoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
		{
			if (sourceList == OpenAccessEnhancedGetphysicalChannels(this))
			{
				// Moving a channel out uses the removal check plus the destination owner's add
				// check.
				return CheckMovePhysicalChannelTo((PhysicalChannelValue)entity, destinationList, newIndex);
			}
			else
			{
				return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
			}
		}

		/// <summary>see <see cref="Entities.EntityFoundation.Core.BaseElement"></see></summary>
		internal override void Sort(System.Collections.IList list) 
		{
			if (list == OpenAccessEnhancedGetphysicalChannels(this))
			{
				// Sorting happens in place, then a reorganized event tells listeners the order
				// changed without adds or removes.
				OpenAccessEnhancedGetphysicalChannels(this).InternalSort();

				EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(OpenAccessEnhancedGetphysicalChannels(this));
				UpdateAfterListChange(null, null, OpenAccessEnhancedGetphysicalChannels(this), args);
			}
			else
			{
				base.Sort(list);
			}
		}

		/// <summary>see <see cref="Entities.EntityFoundation.Core.BaseElement"></see></summary>
		internal override void Clear(IList list)
		{
			if (list == OpenAccessEnhancedGetphysicalChannels(this))
			{
				// Clearing uses ClearPhysicalChannels, which deletes the removed channels after
				// notifying.
				ClearPhysicalChannels();
				return;
			}
			else
			{
				base.Clear(list);
			}
		}

		/// <summary>Checks if the given physical channel can be inserted.</summary>
		/// <param name="item">The channel to check.</param>
		/// <returns>An error representation with all found errors.</returns>
		protected virtual ElementCheckResult IsPhysicalChannelValid(PhysicalChannelValue item)
		{
			// The type restriction applies only when this object is exactly
			// CommunicationClusterValue: such a cluster accepts only plain PhysicalChannelValue
			// items, so adding a channel subtype fails with ElementNotProperlyDefined, while
			// subclasses of the cluster skip this test.
			if (item != null && this.GetType() == (typeof(CommunicationClusterValue)) &&
				item.GetType() != (typeof(PhysicalChannelValue)))
			{
				return
				new ElementCheckResult(() => new ElementNotProperlyDefinedMessage("General Physical Channel"),
									   () => new ElementNotProperlyDefinedException(new ElementNotProperlyDefinedMessage("General Physical Channel")));
			}
			// Reached for every accepted type; the channel count limit is checked last.
			return IsMaximumNumberOfChannelsExceeded();
		}

		/// <summary>Check if the maximum number of channels is exceeded already.</summary>
		/// <returns>An error if more than the allowed number of channels are already present.</returns>
		private ElementCheckResult IsMaximumNumberOfChannelsExceeded()
		{
			// The test is Count >= limit, so with a limit of 2 a third add fails while two
			// channels are present; the list therefore never grows past the limit through checked
			// adds.
			if (OpenAccessEnhancedGetphysicalChannels(this).Count >= MaximumNumberOfChannels )
			{
				// The message and exception are built lazily through delegates and carry the limit
				// value.
				return new ElementCheckResult
					(
					() => new MaximumNumberOfChannelsReachedMessage(MaximumNumberOfChannels),
					() => new MaximumNumberOfChannelsReachedException(new MaximumNumberOfChannelsReachedMessage(MaximumNumberOfChannels))
					);
			}
			else
			{
				return ElementCheckResult.Empty;
			}
		}
		/// <summary>Gets the maximum number of channels allowed in this cluster.</summary>
		protected virtual int MaximumNumberOfChannels
		{
			// int.MaxValue means there is effectively no limit in this class; subclasses can
			// override to set a real one.
			get {return int.MaxValue;}
		}
		#endregion both interfaces
		#region full constructor

		/// <summary>Partially constructs a new <see cref="CommunicationClusterValue"/>  object with default values, according to the passed arguments.</summary>
		/// <param name="owner">Required input parameter.</param>
		public static CommunicationClusterValue CreateNew(TopologyValue owner)
		{
			// The default name is built from the owner and the resource prefix and assigned
			// through the Name property after construction.
			return new CommunicationClusterValue(owner) { Name = Namespace.CreateNewDefaultName(owner, Properties.TopologyProperties.TopologyResources.CommunicationClusterValuePrefix, null) };
		}
		#endregion full constructor

		/// <summary>This constructor is for ORM-purposes only.</summary>
		[Obsolete("Only for ORM purposes", false)]
		protected CommunicationClusterValue()
			: base()
		{
		}
	
		/// <summary>This constructor must be public as it needs to be called from factory of depended classes.</summary>
		public CommunicationClusterValue(string name, TopologyValue owner)
			: base(name, owner as Namespace)
		{
			// Only model-editing constructors initialize the channel list and imported name; the
			// ORM constructor leaves them for the StateManager to fill.
			InitializeByConstructor();
		}

		/// <summary>This constructor must be public as it needs to be called from factory of depended classes.</summary>
		public CommunicationClusterValue(TopologyValue owner)
			: this(DefaultName(owner, null), owner)
		{
		}

		#region deep copy constructor

		/// <summary>Constructs a deep copy of the <see cref="CommunicationClusterValue"/> object
		/// by using the <paramref name="source">source object</paramref> and the copy protocol.</summary>
		/// <param name="source"></param>
		/// <param name="copyProtocol"></param>
		protected CommunicationClusterValue(CommunicationClusterValue source,ICopyProtocol copyProtocol)
			: base(source, copyProtocol) 
		{
			// The channel list is deep-copied through the copy protocol; if the copy is not an
			// OrderedEntityList, the as cast stores null.
			OpenAccessEnhancedSetphysicalChannels(this, OpenAccessEnhancedGetphysicalChannels(source).DeepCopy(copyProtocol) as OrderedEntityList<PhysicalChannelValue>);
			// The folder reference object is deep-copied when present, so the copy keeps its own
			// reference object rather than sharing the source's.
			if (OpenAccessEnhancedGetcommunicationFolderReference(source) != null)
			{
				OpenAccessEnhancedSetcommunicationFolderReference(this, OpenAccessEnhancedGetcommunicationFolderReference(source).DeepCopy(copyProtocol) as ObjectReference);
			}
			else
			{
				OpenAccessEnhancedSetcommunicationFolderReference(this, null);
			}
			// Primitive values are copied straight through the accessors, so no checks and no
			// change notifications run during copying.
			InitializePrimitivesForCopy(source);
			// Ownership of the copied reference and of the copied list is moved to the new
			// element; without this they would still point at the source.
			UpdateOwnerAfterCopy(OpenAccessEnhancedGetcommunicationFolderReference(this));
			OpenAccessEnhancedGetphysicalChannels(this).UpdateEntityListOwnerAfterCopy(this);
		}
		#endregion deep copy constructor

		private static string DefaultName(TopologyValue owner, string proposalName)
		{
			// The proposal name is passed on to the namespace helper; the owner-only constructor
			// passes null.
			return Namespace.CreateNewDefaultName(owner, Properties.TopologyProperties.TopologyResources.CommunicationClusterValuePrefix, proposalName);
		}

		private void Initialize()
		{
			// Each model-created cluster gets its own ordered list owned by this instance.
			OpenAccessEnhancedSetphysicalChannels(this, new OrderedEntityList<PhysicalChannelValue>(this));
			// The imported name starts as an empty string, which passes the length check.
			OpenAccessEnhancedSetimportedName(this, string.Empty);
		}

		#region initialize related methods

		/// <summary>Called with each non-ORM (typically model-editing) constructor call.</summary>
		private void InitializeByConstructor()
		{
			// Constructors call this rather than Initialize directly.
			Initialize();
		}
		#endregion initialize related methods

		/// <summary>Use this method to delete a <param name="child"></param> from a property list.</summary>
		/// <returns>True if the <param name="child"></param> has been successfully deleted, false otherwise.</returns>
		protected override bool DeletePropertyChild(BaseElement child)
		{
			// When the child being deleted is the folder reference object, the link is cleared
			// through the checked property and true is returned.
			if (child == OpenAccessEnhancedGetcommunicationFolderReference(this))
			{
				CommunicationFolder = null;
				return true;
			}
			return base.DeletePropertyChild(child);
		}

		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// The copy protocol maps originals to copies, so an element reached twice during one
			// copy operation yields the same copy.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}

			// The copy constructor does the field copying; InitializeByORMapper then runs the
			// ORM-side initialization on the new element.
			CommunicationClusterValue newElement = new CommunicationClusterValue(this, copyProtocol);
			newElement.InitializeByORMapper();
			return newElement;
		}

		private void InitializePrimitivesForCopy(CommunicationClusterValue source)
		{
			// Raw accessor writes: none of the validation rules in the Check methods are applied
			// to copied values.
			OpenAccessEnhancedSetmaxFrameLength(this, OpenAccessEnhancedGetmaxFrameLength(source));
			OpenAccessEnhancedSetprotocolName(this, OpenAccessEnhancedGetprotocolName(source));
			OpenAccessEnhancedSetprotocolVersion(this, OpenAccessEnhancedGetprotocolVersion(source));
			OpenAccessEnhancedSetspeed(this, OpenAccessEnhancedGetspeed(source));
			OpenAccessEnhancedSetimportedName(this, OpenAccessEnhancedGetimportedName(source));
		}
		/// <summary>Directly updates all values of the current element with the <paramref name="sourceEntity"/>.
		/// Subsequent logic will be skipped.</summary>
		/// <param name="sourceEntity">The entity containing all primitive source values.</param>
		protected override void ShallowEntityUpdate(BaseElement sourceEntity)
		{
			// Primitive values of this class are copied before the base class copies its own.
			InitializePrimitivesForCopy(sourceEntity as CommunicationClusterValue);
			base.ShallowEntityUpdate(sourceEntity);
		}

		#region IEntity implementation

		/// <summary>Gets a value indicating whether this entity shall be displayed in data panes.</summary>
		[System.ComponentModel.Category("Debug")]
		public override bool IsBrowsableEntity
		{
			// implements IEntity
			get {return true;}
		}

		/// <summary>Gets the value of the attribute visibleQualifiedName.</summary>
		/// <value>The value of the attribute visibleQualifiedName.</value>
		[System.ComponentModel.Category("Debug")]
		public override Pathname VisibleQualifiedName
		{
			// implements IEntity
			get
			{
				// Returns an empty Pathname when the name cannot be read.
				if (CheckGetName())
				{
					// With a readable namespace, the path is the owner's visible path plus the
					// clusters folder segment plus the name; for example an owner path with
					// segments Topology and Net and a cluster named CAN1 yields Topology, Net, the
					// clusters folder segment, then CAN1.
					if (CheckGetNamespace() && Namespace != null)
					{
						return ((Namespace) Owner).VisibleQualifiedName.
							AppendPathSegment(Properties.TopologyProperties.TopologyResources.ClustersFolderName).
							AppendPathSegment(Name);
					}
					else
					{
						// Without a namespace the path consists of the name alone.
						return new Pathname(Name);
					}
				}
				else
				{
					return new Pathname();
				}
			}
		}

		#endregion

		/// <summary>Sorts the child entities.</summary>
		public void SortChilds()
		{
			// Sorting is routed through the Sort override, which also raises the reorganized
			// event.
			Sort(OpenAccessEnhancedGetphysicalChannels(this));
		}

		#region domain class related stuff

		private static DomainClassInfo staticClassInfo;

		/// <summary>see <see cref="EntityFoundation.Core.ORMapping.OpenAccessEntityBase"/></summary>
		protected override DomainClassInfo CreateDomainClassInfo()
		{
			// Base fields are registered first, then one entry per field of this class; the string
			// names must match the private field names.
			DomainClassInfo classInfo = base.CreateDomainClassInfo();

			classInfo.AddPrimitiveScalarFieldInfo<int?>("maxFrameLength",
				PrimitiveScalarFieldGetter_maxFrameLength,
				PrimitiveScalarFieldSetter_maxFrameLength);
			classInfo.AddPrimitiveScalarFieldInfo<string>("protocolName",
				PrimitiveScalarFieldGetter_protocolName,
				PrimitiveScalarFieldSetter_protocolName);
			classInfo.AddPrimitiveScalarFieldInfo<string>("protocolVersion",
				PrimitiveScalarFieldGetter_protocolVersion,
				PrimitiveScalarFieldSetter_protocolVersion);
			classInfo.AddPrimitiveScalarFieldInfo<int?>("speed",
				PrimitiveScalarFieldGetter_speed,
				PrimitiveScalarFieldSetter_speed);
			// The channel list is tagged with the owned-members ID and the folder reference with
			// the owned-entities ID, matching the attributes on those fields.
			classInfo.AddListFieldInfo<PhysicalChannelValue>("physicalChannels",
				ElementListFieldGetter_physicalChannels,
				Namespace.OwnedMembersAttribute.ID);
			classInfo.AddElementScalarFieldInfo<ObjectReference>("communicationFolderReference",
				ElementScalarFieldGetter_communicationFolderReference,
				ElementScalarFieldSetter_communicationFolderReference, BaseElement.OwnedEntitiesAttribute.ID);
			classInfo.AddPrimitiveScalarFieldInfo<string>("importedName",
				PrimitiveScalarFieldGetter_importedName,
				PrimitiveScalarFieldSetter_importedName);
			return classInfo;
		}

		/// <summary>
		/// Getter and setter pairs adapt IBaseElement to the typed accessors for the class info; a
		/// non-cluster item throws InvalidCastException at the cast.
		/// </summary>
		private static int? PrimitiveScalarFieldGetter_maxFrameLength(IBaseElement item)
		{
			return OpenAccessEnhancedGetmaxFrameLength((CommunicationClusterValue) item);
		}

		private static void PrimitiveScalarFieldSetter_maxFrameLength(IBaseElement item, int? value)
		{
			OpenAccessEnhancedSetmaxFrameLength((CommunicationClusterValue) item, value);
		}

		/// <summary>
		/// Backing field of MaxFrameLength, slot offset 2.
		/// </summary>
		private int? maxFrameLength;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int? OpenAccessEnhancedGetmaxFrameLength(CommunicationClusterValue entity)
		{
			// The StateManager is consulted only when the flags are positive, a manager is
			// attached and slot inherited count plus 2 is not loaded; the current field value is
			// passed along. Otherwise the field is returned directly.
			if (entity.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = entity.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
					if (!sm.isLoaded(entity, inheritedFields + 2))
					{
						// With, say, 30 inherited managed fields, this field is slot 32.
						return (int?)sm.getObjectField(entity, inheritedFields + 2, entity.maxFrameLength);
					}
				}
			}
			return entity.maxFrameLength;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetmaxFrameLength(CommunicationClusterValue entity, int? value)
		{
			// A managed object with a StateManager records the change through setObjectField with
			// old and new value; otherwise the field is written directly.
			if (entity.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = entity.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.setObjectField(entity, OpenAccessEnhancedInheritedFieldCount + 2, entity.maxFrameLength, value);
				}
				else
				{
					entity.maxFrameLength = value;
				}
			}
			else
			{
				entity.maxFrameLength = value;
			}
		}

		private static string PrimitiveScalarFieldGetter_protocolName(IBaseElement item)
		{
			return OpenAccessEnhancedGetprotocolName((CommunicationClusterValue) item);
		}

		private static void PrimitiveScalarFieldSetter_protocolName(IBaseElement item, string value)
		{
			OpenAccessEnhancedSetprotocolName((CommunicationClusterValue) item, value);
		}

		/// <summary>
		/// Backing field of ProtocolName, slot offset 4.
		/// </summary>
		private string protocolName;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetprotocolName(CommunicationClusterValue entity)
		{
			// Same lazy-load pattern as the other primitives, using the string variant of the
			// StateManager calls.
			if (entity.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = entity.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
					if (!sm.isLoaded(entity, inheritedFields + 4))
					{
						return sm.getStringField(entity, inheritedFields + 4, entity.protocolName);
					}
				}
			}
			return entity.protocolName;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetprotocolName(CommunicationClusterValue entity, string value)
		{
			// Changes on a managed object pass old and new string to the StateManager.
			if (entity.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = entity.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.setStringField(entity, OpenAccessEnhancedInheritedFieldCount + 4, entity.protocolName, value);
				}
				else
				{
					entity.protocolName = value;
				}
			}
			else
			{
				entity.protocolName = value;
			}
		}

		private static string PrimitiveScalarFieldGetter_protocolVersion(IBaseElement item)
		{
			return OpenAccessEnhancedGetprotocolVersion((CommunicationClusterValue) item);
		}

		private static void PrimitiveScalarFieldSetter_protocolVersion(IBaseElement item, string value)
		{
			OpenAccessEnhancedSetprotocolVersion((CommunicationClusterValue) item, value);
		}

		/// <summary>
		/// Backing field of ProtocolVersion, slot offset 5.
		/// </summary>
		private string protocolVersion;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetprotocolVersion(CommunicationClusterValue entity)
		{
			// Fetched from the StateManager only when managed and not loaded.
			if (entity.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = entity.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
					if (!sm.isLoaded(entity, inheritedFields + 5))
					{
						return sm.getStringField(entity, inheritedFields + 5, entity.protocolVersion);
					}
				}
			}
			return entity.protocolVersion;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetprotocolVersion(CommunicationClusterValue entity, string value)
		{
			// String setter with the same managed or direct split.
			if (entity.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = entity.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.setStringField(entity, OpenAccessEnhancedInheritedFieldCount + 5, entity.protocolVersion, value);
				}
				else
				{
					entity.protocolVersion = value;
				}
			}
			else
			{
				entity.protocolVersion = value;
			}
		}

		private static int? PrimitiveScalarFieldGetter_speed(IBaseElement item)
		{
			return OpenAccessEnhancedGetspeed((CommunicationClusterValue) item);
		}

		private static void PrimitiveScalarFieldSetter_speed(IBaseElement item, int? value)
		{
			OpenAccessEnhancedSetspeed((CommunicationClusterValue) item, value);
		}

		/// <summary>
		/// Backing field of Speed, slot offset 6.
		/// </summary>
		private int? speed;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int? OpenAccessEnhancedGetspeed(CommunicationClusterValue entity)
		{
			// Boxed through getObjectField and cast back to int? when loaded lazily.
			if (entity.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = entity.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
					if (!sm.isLoaded(entity, inheritedFields + 6))
					{
						return (int?)sm.getObjectField(entity, inheritedFields + 6, entity.speed);
					}
				}
			}
			return entity.speed;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetspeed(CommunicationClusterValue entity, int? value)
		{
			// Nullable ints go through the object-field setter.
			if (entity.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = entity.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.setObjectField(entity, OpenAccessEnhancedInheritedFieldCount + 6, entity.speed, value);
				}
				else
				{
					entity.speed = value;
				}
			}
			else
			{
				entity.speed = value;
			}
		}

		/// <summary>
		/// Returns the concrete ordered list type for the class info registration.
		/// </summary>
		private static OrderedEntityList<PhysicalChannelValue> ElementListFieldGetter_physicalChannels(IBaseElement item)
		{
			return OpenAccessEnhancedGetphysicalChannels((CommunicationClusterValue) item);
		}

		/// <summary>
		/// Backing field of the channel list, slot offset 3.
		/// </summary>
		[Namespace.OwnedMembers()]
		private OrderedEntityList<PhysicalChannelValue> physicalChannels;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static OrderedEntityList<PhysicalChannelValue> OpenAccessEnhancedGetphysicalChannels(CommunicationClusterValue entity)
		{
			// Unlike the primitive accessors, the list and reference accessors check only whether
			// a StateManager is attached, not the flags.
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = entity.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
				if (!sm.isLoaded(entity, inheritedFields + 3))
				{
					return (OrderedEntityList<PhysicalChannelValue>)sm.getObjectField(entity, inheritedFields + 3, entity.physicalChannels);
				}
			}
			return entity.physicalChannels;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetphysicalChannels(CommunicationClusterValue entity, OrderedEntityList<PhysicalChannelValue> value)
		{
			// The whole list object is replaced through the manager when one is attached.
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = entity.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.setObjectField(entity, OpenAccessEnhancedInheritedFieldCount + 3, entity.physicalChannels, value);
			}
			else
			{
				entity.physicalChannels = value;
			}
		}

		/// <summary>
		/// Typed adapters for the folder reference field used by the class info.
		/// </summary>
		private static torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference ElementScalarFieldGetter_communicationFolderReference(IBaseElement item)
		{
			return OpenAccessEnhancedGetcommunicationFolderReference((CommunicationClusterValue) item);
		}

		private static void ElementScalarFieldSetter_communicationFolderReference(IBaseElement item, torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
		{
			OpenAccessEnhancedSetcommunicationFolderReference((CommunicationClusterValue) item, value);
		}

		/// <summary>
		/// Backing field of the folder reference, slot offset 0; it is excluded from AUTOSAR import
		/// by its attribute.
		/// </summary>
		[BaseElement.OwnedEntities()]
		[NoAutosarImport()]
		private ObjectReference communicationFolderReference;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static ObjectReference OpenAccessEnhancedGetcommunicationFolderReference(CommunicationClusterValue entity)
		{
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = entity.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
			// Slot inherited count plus 0 is loaded on demand.
			int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
				if (!sm.isLoaded(entity, inheritedFields + 0))
				{
					return (ObjectReference)sm.getObjectField(entity, inheritedFields + 0, entity.communicationFolderReference);
				}
			}
			return entity.communicationFolderReference;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetcommunicationFolderReference(CommunicationClusterValue entity, ObjectReference value)
		{
			// Replacing the reference object is routed through the manager when attached.
			Telerik.OpenAccess.SPI.dataobjects.StateManager sm = entity.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				sm.setObjectField(entity, OpenAccessEnhancedInheritedFieldCount + 0, entity.communicationFolderReference, value);
			}
			else
			{
				entity.communicationFolderReference = value;
			}
		}

		/// <summary>
		/// Typed adapters for the imported name.
		/// </summary>
		private static string PrimitiveScalarFieldGetter_importedName(IBaseElement item)
		{
			return OpenAccessEnhancedGetimportedName((CommunicationClusterValue) item);
		}

		private static void PrimitiveScalarFieldSetter_importedName(IBaseElement item, string value)
		{
			OpenAccessEnhancedSetimportedName((CommunicationClusterValue) item, value);
		}

		/// <summary>
		/// Backing field of ImportedName, slot offset 1.
		/// </summary>
		private string importedName;
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static string OpenAccessEnhancedGetimportedName(CommunicationClusterValue entity)
		{
			// Same lazy-load pattern as the other string fields.
			if (entity.OpenAccessEnhancedFlags > 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = entity.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					int inheritedFields = OpenAccessEnhancedInheritedFieldCount;
					if (!sm.isLoaded(entity, inheritedFields + 1))
					{
						return sm.getStringField(entity, inheritedFields + 1, entity.importedName);
					}
				}
			}
			return entity.importedName;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static void OpenAccessEnhancedSetimportedName(CommunicationClusterValue entity, string value)
		{
			// Managed or direct write, as for the other strings.
			if (entity.OpenAccessEnhancedFlags != 0)
			{
				Telerik.OpenAccess.SPI.dataobjects.StateManager sm = entity.OpenAccessEnhancedStateManager;
				if (sm != null)
				{
					sm.setStringField(entity, OpenAccessEnhancedInheritedFieldCount + 1, entity.importedName, value);
				}
				else
				{
					entity.importedName = value;
				}
			}
			else
			{
				entity.importedName = value;
			}
		}
		#endregion
		#region [OpenAccessEnhanced] ORM Methods

		/// <summary>
		/// Number of managed fields above this class; every slot index here is this value plus an
		/// offset from 0 to 6.
		/// </summary>
		private static readonly int OpenAccessEnhancedInheritedFieldCount;
		/// <summary>
		/// Number of fields this class itself adds.
		/// </summary>
		private static readonly int OpenAccessEnhancedSlotCount;

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		static CommunicationClusterValue()
		{
			// Seven slots for the seven persistent fields; the array positions below are the slot
			// offsets, and they must stay in step with the accessors and both switch statements.
			OpenAccessEnhancedSlotCount = 7;
			// Taken from FibexElement's total, so the slots of this class follow directly after
			// those of its base.
			OpenAccessEnhancedInheritedFieldCount = Entities.Systems.FibexElement.OpenAccessEnhancedGetManagedFieldCount();
			global::System.Reflection.FieldInfo[] attributes = new global::System.Reflection.FieldInfo[7];
			attributes[0] = typeof(CommunicationClusterValue).GetField("communicationFolderReference", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
			attributes[1] = typeof(CommunicationClusterValue).GetField("importedName", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
			attributes[2] = typeof(CommunicationClusterValue).GetField("maxFrameLength", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
			attributes[3] = typeof(CommunicationClusterValue).GetField("physicalChannels", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
			attributes[4] = typeof(CommunicationClusterValue).GetField("protocolName", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
			attributes[5] = typeof(CommunicationClusterValue).GetField("protocolVersion", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
			attributes[6] = typeof(CommunicationClusterValue).GetField("speed", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance);
			Type baseType = typeof(Entities.Systems.FibexElement);
			// Registration uses the field array, the base type and a prototype instance made with
			// the ORM constructor.
			Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(CommunicationClusterValue), attributes, baseType, new CommunicationClusterValue());
		}


		#region OpenAccessEnhanced Services

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public static int OpenAccessEnhancedGetManagedFieldCount()
		{
			// The total reported upward is this class's 7 plus the inherited count, so a subclass
			// numbering its slots after this class starts from this value.
			return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object keyObject)
		{
			// A fresh instance from the ORM constructor gets the given StateManager and has its
			// flags reset before it is returned; the key object is not used here.
			CommunicationClusterValue newObj = new CommunicationClusterValue();
			newObj.OpenAccessEnhancedReplaceStateManager(sm);
			newObj.OpenAccessEnhancedReplaceFlags();
			return newObj;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
		{
			// Same as the keyed overload.
			CommunicationClusterValue newObj = new CommunicationClusterValue();
			newObj.OpenAccessEnhancedReplaceStateManager(sm);
			newObj.OpenAccessEnhancedReplaceFlags();
			return newObj;
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedReplaceField(int index)
		{
			// The absolute slot index is made relative to this class; offsets 0 to 6 set the
			// matching field from the manager, anything else goes to the base class.
			switch (index - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					this.communicationFolderReference = (Entities.EntityFoundation.Core.ObjectReference)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
					break;
				case 1:
					this.importedName = OpenAccessEnhancedStateManager.replacingStringField(this, index);
					break;
				case 2:
					this.maxFrameLength = (int?)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
					break;
				case 3:
					this.physicalChannels = (Entities.EntityFoundation.Collections.OrderedEntityList<PhysicalChannelValue>)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
					break;
				case 4:
					this.protocolName = OpenAccessEnhancedStateManager.replacingStringField(this, index);
					break;
				case 5:
					this.protocolVersion = OpenAccessEnhancedStateManager.replacingStringField(this, index);
					break;
				case 6:
					this.speed = (int?)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
					break;
				default:
					base.OpenAccessEnhancedReplaceField(index);
					break;
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedProvideField(int index)
		{
			// Hands the current value of the requested field to the manager, using the same offset
			// mapping as the replace switch.
			switch (index - OpenAccessEnhancedInheritedFieldCount)
			{
				case 0:
					OpenAccessEnhancedStateManager.providedObjectField(this, index, this.communicationFolderReference);
					break;
				case 1:
					OpenAccessEnhancedStateManager.providedStringField(this, index, this.importedName);
					break;
				case 2:
					OpenAccessEnhancedStateManager.providedObjectField(this, index, this.maxFrameLength);
					break;
				case 3:
					OpenAccessEnhancedStateManager.providedObjectField(this, index, this.physicalChannels);
					break;
				case 4:
					OpenAccessEnhancedStateManager.providedStringField(this, index, this.protocolName);
					break;
				case 5:
					OpenAccessEnhancedStateManager.providedStringField(this, index, this.protocolVersion);
					break;
				case 6:
					OpenAccessEnhancedStateManager.providedObjectField(this, index, this.speed);
					break;
				default:
					base.OpenAccessEnhancedProvideField(index);
					break;
			}
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void OpenAccessEnhancedCopyField(int index)
		{
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override object OpenAccessEnhancedMemberwiseClone()
		{
			// Cloning is done entirely by the base class; the result is only cast to this type.
			CommunicationClusterValue clone = (CommunicationClusterValue)base.OpenAccessEnhancedMemberwiseClone();
			return clone;
		}


		#endregion

		#endregion

	}
	#endregion ---- CommunicationClusterValue ----
}
