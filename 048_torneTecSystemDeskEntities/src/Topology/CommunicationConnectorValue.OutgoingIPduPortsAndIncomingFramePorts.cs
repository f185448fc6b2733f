using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.ComponentModel;

using torneTec.SystemDesk.Entities.Properties;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.Topology;

#pragma warning disable 169, 1591
namespace torneTec.SystemDesk.Entities.Topology
{
	[global::System.Serializable]
	
	[torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.DomainClassInfo]
	[torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ElementTypeName("Connector")]
	[torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.ContextID(101,920,80)]
	[torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.StandardIcon(typeof(torneTec.SystemDesk.Entities.Properties.TopologyProperties.TopologyResources), "_033605_16")]
	[Telerik.OpenAccess.PersistentAttribute()]
	[torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes.IsSearchable()]
	public partial class CommunicationConnectorValue : torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.ValueElement, torneTec.SystemDesk.Entities.EntityFoundation.Core.IAffectsTopology, torneTec.SystemDesk.Entities.EntityFoundation.Core.IAffectsSignalMapping, torneTec.SystemDesk.Entities.EntityFoundation.Core.IStorePlainImportData, torneTec.SystemDesk.Entities.EntityFoundation.IChildSortableEntity, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		#region c'tors


		#endregion

		#region Public Members

		#endregion


		#region Child Properties

		#region IncomingIPduPort
		/// <summary>
		/// Tries to move the specified element from this list to the specified destination list at the given index position
		/// </summary>
		/// <remarks>
		/// <paramref name="newIndex"/> specifies the destination index of the item after the move is complete, 
		/// i.e. when it has been removed from its current position and has been inserted at the new position. 
		/// The index is computed as its <see cref="ElementList{T}.IndexOf"/> value if the move has been completed.
		/// <br/>
		/// This method does not throw any exception when the move is not possible;
		/// instead a value of <c>false</c> is returned indicating the failure.
		/// <para>
		/// An element can only be moved within its containment hierarchy.<br /><br />
		/// For detailed information when a model element can be moved, refer to “torneTec Managed Automation” in the online help.
		/// </para>
		/// </remarks>
		public bool MoveIncomingIPduPortTo(torneTec.SystemDesk.Entities.Communication.IPduPortValue item, IList destinationList, int newIndex) 
		{
			// The move is checked as a removal from this list plus an addition at the destination;
			// newIndex plays no part in that check.
			ElementCheckResult moveValid = CheckMoveIncomingIPduPortTo(item, destinationList, newIndex);
			if ((bool)moveValid)
            {
				// The item leaves this list before it is inserted at the destination, so the
				// destination never holds it while this list still does.
				if (OpenAccessEnhancedGetincomingIPduPorts(this).InternalRemove(item))
				{
					destinationList.Insert(newIndex, item);
					// The old index is given as -1 because the item's former position is no longer
					// known once it has been removed.
					EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetincomingIPduPorts(this), -1, (IReadOnlyBaseEntityList)destinationList, newIndex, item);
					// Both item arguments are null because the item changes lists without being
					// added to or removed from the model.
					UpdateAfterListChange<torneTec.SystemDesk.Entities.Communication.IPduPortValue>(null, null, OpenAccessEnhancedGetincomingIPduPorts(this), eventArgs);
					    return (bool)moveValid;
				}
            }

			// On a failed check this throws, so the false return below is reached only if
			// EvaluateResultForException does not throw for this result.
			EvaluateResultForException(moveValid);
			return (bool)moveValid;
        }
		/// <summary>
		/// Clears this list
		/// </summary>
		/// <remarks>
		/// The items are deleted (see <see cref="BaseElement.Delete()"/>)
		/// </remarks>
		public void ClearIncomingIPduPorts()
		{
			// The items are copied before the list is emptied. The copy feeds both the Cleared
			// event and the deletion. On an empty list the copy is empty, and the event is still
			// raised.
			List<IPduPortValue> withdrawn = new List<IPduPortValue>(OpenAccessEnhancedGetincomingIPduPorts(this));
			OpenAccessEnhancedGetincomingIPduPorts(this).InternalClear();
			EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetincomingIPduPorts(this), withdrawn);
			UpdateAfterListChange<torneTec.SystemDesk.Entities.Communication.IPduPortValue>(null, null, OpenAccessEnhancedGetincomingIPduPorts(this), eventArgs);
			// Deletion comes after the change notification, so handlers still see the withdrawn
			// items as live elements.
			DeleteChildren(withdrawn);
		}
		/// <summary>
		/// Returns the collection of outgoing IPDU ports available for the current communication connector.
		/// </summary>
		/// <remarks>
		/// Every communication connector may contain zero or more outgoing IPDU port objects.
		/// </remarks>
		/// <seealso cref="torneTec.SystemDesk.Entities.Communication.IPduPortValue"/>
		
		[System.ComponentModel.Category("Debug")]
		[torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
		public IEntityList<torneTec.SystemDesk.Entities.Communication.IPduPortValue> OutgoingIPduPorts
		{
			get
			{
				return OpenAccessEnhancedGetoutgoingIPduPorts(this);
			}
		}
		/// <summary>
		/// Returns the result of a check which indicates whether the specified item of type <see cref="torneTec.SystemDesk.Entities.Communication.IPduPortValue"/> 
		/// can be added to the <see cref="OutgoingIPduPorts"/> collection.
		/// </summary>
		/// <remarks>
		/// The returned result is a combined result of <see cref="BaseElement.CheckModifyOperation"/>,
		/// <see cref="BaseElement.CheckNamespaceItem"/> for the given item and <see cref="IsCommunicationDirectionCorrect"/> for the given item with value <see cref="CommunicationDirectionType.Out"/>.
		/// </remarks>
		public ElementCheckResult CheckAddOutgoingIPduPort(torneTec.SystemDesk.Entities.Communication.IPduPortValue item) 
		{ 
			DoAssert.IfArgumentNull(item, "item");
			ElementCheckResult result = CheckIsWriteable();
			// "!result == false" means the result is still valid. The namespace check runs only if
			// the connector is writeable.
			if (!result == false)
			{
				result &= CheckNamespaceItem(item);
			}
			// The direction check runs only when the earlier checks passed, so the first failure
			// is the one reported.
			if (!result == false)
			{
				// Only ports whose direction is Out are accepted into the outgoing list.
				result &= IsCommunicationDirectionCorrect(item, CommunicationDirectionType.Out);
			}
			return result;
		}
		/// <summary>
		/// Tries to add the specified item of type <see cref="torneTec.SystemDesk.Entities.Communication.IPduPortValue"/> to
		/// the <see cref="OutgoingIPduPorts"/> collection.
		/// </summary>
		/// <remarks>
		/// It is checked whether the item can be added to the <see cref="OutgoingIPduPorts"/> collection by calling
		/// the <see cref="CheckAddOutgoingIPduPort"/> method.<br/>
		/// This method does not throw any exception when the adding is not possible;
		/// instead a simple return value is returned indicating the failure.
		/// </remarks>
		public ElementCheckResult TryAddOutgoingIPduPort(torneTec.SystemDesk.Entities.Communication.IPduPortValue item)
		{
			// The index is discarded. It is -1 when the add was refused.
			int dummyindex;
			return TryAddOutgoingIPduPort(item, out dummyindex);
		}
		/// <summary>
		/// Tries to add the specified item of type <see cref="torneTec.SystemDesk.Entities.Communication.IPduPortValue"/> to
		/// the <see cref="OutgoingIPduPorts"/> collection.
		/// </summary>
		/// <remarks>
		/// It is checked whether the item can be added to the <see cref="OutgoingIPduPorts"/> collection by calling
		/// the <see cref="CheckAddOutgoingIPduPort"/> method.<br/>
		/// This method does not throw any exception when the adding is not possible;
		/// instead a simple return value is returned indicating the failure.
		/// </remarks>
		public ElementCheckResult TryAddOutgoingIPduPort(torneTec.SystemDesk.Entities.Communication.IPduPortValue item, out int index) 
		{
			ElementCheckResult modifyingValid = CheckAddOutgoingIPduPort(item);
			if ((bool)modifyingValid)
			{
				// The list reports the position where the item landed, and that same index is
				// passed to the event.
				index = OpenAccessEnhancedGetoutgoingIPduPorts(this).InternalAdd(item);
				EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetoutgoingIPduPorts(this), index, item);
				// The added item is given as the new item so list-change handling can register it.
				// No item is removed.
				UpdateAfterListChange<torneTec.SystemDesk.Entities.Communication.IPduPortValue>(null, item, OpenAccessEnhancedGetoutgoingIPduPorts(this), eventArgs);
			}
			else
			{
				// -1 marks a refused add. Callers using the out index must test the result first.
				index = -1;
			}
			return modifyingValid;
		}
		/// <summary>
		/// Adds the specified item of type <see cref="torneTec.SystemDesk.Entities.Communication.IPduPortValue"/> to
		/// the <see cref="OutgoingIPduPorts"/> collection.
		/// </summary>
		/// <remarks>
		/// It is checked whether the item can be added to the <see cref="OutgoingIPduPorts"/> collection by calling
		/// the <see cref="CheckAddOutgoingIPduPort"/> method.<br/>
		/// This method does throw a <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.CannotModifyElementException"/>
		/// when the adding is not possible.
		/// </remarks>
		public int AddOutgoingIPduPort(torneTec.SystemDesk.Entities.Communication.IPduPortValue item) 
		{
			int index;
			ElementCheckResult modifyingValid = TryAddOutgoingIPduPort(item, out index);
			// Failure is turned into an exception here, so index is never returned as -1 from this
			// method unless EvaluateResultForException does not throw.
			if (!modifyingValid)
			{
				EvaluateResultForException(modifyingValid);
			}
			return index;
		}
		/// <summary>
		/// Inserts the specified item of type <see cref="torneTec.SystemDesk.Entities.Communication.IPduPortValue"/> to
		/// the <see cref="OutgoingIPduPorts"/> collection at the specified index.
		/// </summary>
		/// <remarks>
		/// It is checked whether the item can be added to the <see cref="OutgoingIPduPorts"/> collection by calling
		/// the <see cref="CheckAddOutgoingIPduPort"/> method.<br/>
		/// This method does throw a <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.CannotModifyElementException"/>
		/// when the adding is not possible.
		/// </remarks>
		public void InsertOutgoingIPduPort(int index, torneTec.SystemDesk.Entities.Communication.IPduPortValue item) 
		{
			// Insert repeats the add check but does not check the index range; an out-of-range
			// index is left to InternalInsert.
			ElementCheckResult modifyingValid = CheckAddOutgoingIPduPort(item);
			if ((bool)modifyingValid)
			{
				OpenAccessEnhancedGetoutgoingIPduPorts(this).InternalInsert(index, item);
				EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetoutgoingIPduPorts(this), index, item);
				UpdateAfterListChange<torneTec.SystemDesk.Entities.Communication.IPduPortValue>(null, item, OpenAccessEnhancedGetoutgoingIPduPorts(this), eventArgs);
			}
			else
			{
				EvaluateResultForException(modifyingValid);
			}
		}
		/// <summary>
		/// Creates a new instance of type <see cref="torneTec.SystemDesk.Entities.Communication.IPduPortValue"/> and adds it to
		/// the <see cref="OutgoingIPduPorts"/> collection.
		/// </summary>
		/// <remarks>
		/// <note type="note">
		/// It allows to pass initialization parameters for a new torneTec.SystemDesk.Entities.Communication.IPduPortValue object. 
		/// <c>AddNewOutgoingIPduPort</c> is an alternative approach to instantiate the single child elements and add them to the belonging list 
		/// in a single step. Both approaches can be used interchangeably.
		/// </note>
		/// </remarks>
		public torneTec.SystemDesk.Entities.Communication.IPduPortValue AddNewOutgoingIPduPort()
		{
			// If the add throws, the new port has already been created with this connector passed
			// as its constructor argument, but it is not in the list.
			torneTec.SystemDesk.Entities.Communication.IPduPortValue newItem = CreateNewOutgoingIPduPort();
			AddOutgoingIPduPort(newItem);
			return newItem;
		}
		/// <summary>
		/// Checkes if a new instance of type <see cref="torneTec.SystemDesk.Entities.Communication.IPduPortValue"/> and adds it to
		/// the <see cref="OutgoingIPduPorts"/> collection would be valid with a subsequent call to <see cref="AddNewOutgoingIPduPort"/>.
		/// </summary>
		/// <remarks>
		/// For additional information see the remarks section of <see cref="AddNewOutgoingIPduPort"/>.
		/// </remarks>
		public ElementCheckResult CheckAddNewOutgoingIPduPort()
		{
			// The port is built inside a temporary-element scope, so it exists only to be checked
			// and is disposed of with the scope.
			using (BaseElement.TempElementMonitor tempElement = BaseElement.TempElementCreation())
			{
				return CheckAddOutgoingIPduPort(CreateNewOutgoingIPduPort());
			}
		}
		/// <summary>
		/// Creates a new instance of type <see cref="torneTec.SystemDesk.Entities.Communication.IPduPortValue"/> 
		/// which is appropriate for the <see cref="OutgoingIPduPorts"/> collection, but does not add it to the collection.
		/// </summary>
		public torneTec.SystemDesk.Entities.Communication.IPduPortValue CreateNewOutgoingIPduPort()
		{
			// The direction is set to Out so the new port passes IsCommunicationDirectionCorrect
			// in CheckAddOutgoingIPduPort.
			torneTec.SystemDesk.Entities.Communication.IPduPortValue newItem = new torneTec.SystemDesk.Entities.Communication.IPduPortValue(this) 
				{ 	
					CommunicationDirection = CommunicationDirectionType.Out
				};

			return newItem;
		}
		/// <summary>
		/// Returns the result of a check which indicates whether the specified <see cref="torneTec.SystemDesk.Entities.Communication.IPduPortValue" />
		/// can be removed from the <see cref="OutgoingIPduPorts"/> collection.
		/// </summary>
		/// <remarks>
		/// The returned result is a result of <see cref="BaseElement.CheckModifyOperation"/>
		/// </remarks>
		public ElementCheckResult CheckRemoveOutgoingIPduPort(torneTec.SystemDesk.Entities.Communication.IPduPortValue item) 
		{ 
			// A null item fails here before writeability is checked. Membership in the list is not
			// checked.
			DoAssert.IfArgumentNull(item, "item");
			return CheckIsWriteable();
		}
		/// <summary>
		/// Tries to remove the specified item of type <see cref="torneTec.SystemDesk.Entities.Communication.IPduPortValue" />
		/// from the <see cref="OutgoingIPduPorts"/> collection.
		/// </summary>
		/// <remarks>
		/// It is checked whether the item can be removed from the <see cref="OutgoingIPduPorts"/> collection by calling  
		/// the <see cref="CheckRemoveOutgoingIPduPort"/> method.
		/// <br/>
		/// This method does not throw any exception when the removal is not possible; instead a simple return value
		/// is returned indicating the failure.
		/// </remarks>
		public ElementCheckResult TryRemoveOutgoingIPduPort(torneTec.SystemDesk.Entities.Communication.IPduPortValue item) 
		{
			ElementCheckResult modifyingValid = CheckRemoveOutgoingIPduPort(item);
			if ((bool)modifyingValid)
			{
				// If the item is not in the list, no event is raised, yet the valid check result
				// is still returned.
				if (OpenAccessEnhancedGetoutgoingIPduPorts(this).InternalRemove(item))
				{
					EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetoutgoingIPduPorts(this), -1, item);
					// The removed item is given as the old item so list-change handling can
					// unregister it.
					UpdateAfterListChange<torneTec.SystemDesk.Entities.Communication.IPduPortValue>(item, null, OpenAccessEnhancedGetoutgoingIPduPorts(this), eventArgs);
				}
			}
			return modifyingValid;
		}
		/// <summary>
		/// Removes the specified item of type <see cref="torneTec.SystemDesk.Entities.Communication.IPduPortValue" />
		/// from the <see cref="OutgoingIPduPorts"/> collection.
		/// </summary>
		/// <remarks>
		/// It is checked whether the item can be removed from the <see cref="OutgoingIPduPorts"/> collection by calling  
		/// the <see cref="CheckRemoveOutgoingIPduPort"/> method.
		/// <br/>
		/// This method does throw a <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.CannotModifyElementException"/>
		/// when the removal is not possible.
		/// </remarks>
		public bool RemoveOutgoingIPduPort(torneTec.SystemDesk.Entities.Communication.IPduPortValue item) 
		{
			ElementCheckResult modifyingValid = TryRemoveOutgoingIPduPort(item);
			// Only a refused check throws. Removing an item that was not in the list returns true
			// silently.
			if (!modifyingValid)
			{
				EvaluateResultForException(modifyingValid);
			}
			return (bool)modifyingValid;
		}
		/// <summary>
		/// Returns the result of a check which indicates whether the specified item of type <see cref="torneTec.SystemDesk.Entities.Communication.IPduPortValue" />
		/// can be moved from this list to the <paramref name="destinationList"/> at the position given by <paramref name="newIndex"/>.
		/// </summary>
		/// <remarks>
		/// <paramref name="newIndex"/> specifies the destination index of the item after the move is complete, 
		/// i.e. when it has been removed from its current position and has been inserted at the new position. 
		/// The index is computed as its <see cref="ElementList{T}.IndexOf"/> value if the move has been completed.
		/// <br/>
		/// The returned result is a combined result of <see cref="CheckRemoveOutgoingIPduPort"/> and
		/// <see cref="TryAddToOutside"/> for the given item, destination list and index.
		/// </remarks>
		public ElementCheckResult CheckMoveOutgoingIPduPortTo(torneTec.SystemDesk.Entities.Communication.IPduPortValue item, IList destinationList, int newIndex) 
		{
			// The destination owner is asked only when removal from this list is allowed.
			ElementCheckResult modifyingValid = CheckRemoveOutgoingIPduPort(item);
			if ((bool)modifyingValid)
			{
				// Only entity lists have an owner that can validate the addition; any other IList
				// is refused.
				IEntityList destinationEntityList = destinationList as IEntityList;
				if (destinationEntityList != null)
				{
					// The destination owner's CheckAdd decides, so its rules (such as direction)
					// apply to the moved item.
					return destinationEntityList.EntityListOwner.CheckAdd(destinationList, item);
				}
				// The message and exception are built lazily through delegates, only when someone
				// asks for them.
				return new ElementCheckResult(
					delegate { return new CannotMoveElementToDestinationlistMessage(); },
					delegate { return new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()); });
			}
			return modifyingValid;
		}
		/// <summary>
		/// Moves the specified item within this list by its index from <paramref name="from"/> to <paramref name="to"/>.
		/// </summary>
		public bool MoveOutgoingIPduPort(int from, int to) 
		{
			// A move to the same index is reported as false, and no event is raised. Out-of-range
			// indices are left to InternalMove, which returns false if it refuses the move.
			if (from != to && OpenAccessEnhancedGetoutgoingIPduPorts(this).InternalMove(from, to))
			{
				// The item is read at the target index because the move has already happened.
				torneTec.SystemDesk.Entities.Communication.IPduPortValue item = OpenAccessEnhancedGetoutgoingIPduPorts(this)[to];
				EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetoutgoingIPduPorts(this), from, to, item);
				UpdateAfterListChange<torneTec.SystemDesk.Entities.Communication.IPduPortValue>(null, null, OpenAccessEnhancedGetoutgoingIPduPorts(this), eventArgs);
				    return true;
			}
			return false;
		}
		/// <summary>
		/// Tries to move the specified element from this list to the specified destination list at the given index position
		/// </summary>
		/// <remarks>
		/// <paramref name="newIndex"/> specifies the destination index of the item after the move is complete, 
		/// i.e. when it has been removed from its current position and has been inserted at the new position. 
		/// The index is computed as its <see cref="ElementList{T}.IndexOf"/> value if the move has been completed.
		/// <br/>
		/// This method does not throw any exception when the move is not possible;
		/// instead a value of <c>false</c> is returned indicating the failure.
		/// <para>
		/// An element can only be moved within its containment hierarchy.<br /><br />
		/// For detailed information when a model element can be moved, refer to “torneTec Managed Automation” in the online help.
		/// </para>
		/// </remarks>
		public bool MoveOutgoingIPduPortTo(torneTec.SystemDesk.Entities.Communication.IPduPortValue item, IList destinationList, int newIndex) 
		{
			ElementCheckResult moveValid = CheckMoveOutgoingIPduPortTo(item, destinationList, newIndex);
			if ((bool)moveValid)
            {
				// Removal comes before insertion, as in MoveIncomingIPduPortTo.
				if (OpenAccessEnhancedGetoutgoingIPduPorts(this).InternalRemove(item))
				{
					destinationList.Insert(newIndex, item);
					// The cast requires the destination to be an entity list, which the preceding
					// check already ensured.
					EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetoutgoingIPduPorts(this), -1, (IReadOnlyBaseEntityList)destinationList, newIndex, item);
					UpdateAfterListChange<torneTec.SystemDesk.Entities.Communication.IPduPortValue>(null, null, OpenAccessEnhancedGetoutgoingIPduPorts(this), eventArgs);
					    return (bool)moveValid;
				}
            }

			EvaluateResultForException(moveValid);
			return (bool)moveValid;
        }
		/// <summary>
		/// Clears this list
		/// </summary>
		/// <remarks>
		/// The items are deleted (see <see cref="BaseElement.Delete()"/>)
		/// </remarks>
		public void ClearOutgoingIPduPorts()
		{
			// The copy is taken before clearing because the list itself is emptied by
			// InternalClear.
			List<IPduPortValue> withdrawn = new List<IPduPortValue>(OpenAccessEnhancedGetoutgoingIPduPorts(this));
			OpenAccessEnhancedGetoutgoingIPduPorts(this).InternalClear();
			EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetoutgoingIPduPorts(this), withdrawn);
			UpdateAfterListChange<torneTec.SystemDesk.Entities.Communication.IPduPortValue>(null, null, OpenAccessEnhancedGetoutgoingIPduPorts(this), eventArgs);
			// The children are deleted only after listeners have seen the Cleared event.
			DeleteChildren(withdrawn);
		}
		#endregion

		#region IncomingFramePort
		/// <summary>
		/// Returns the collection of incoming frame ports available for the current communication connector.
		/// </summary>
		/// <remarks>
		/// Every communication connector may contain zero or more incoming frame port objects.
		/// </remarks>
		/// <seealso cref="torneTec.SystemDesk.Entities.Communication.FramePortValue"/>
		
		[torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
		[System.ComponentModel.Category("Debug")]
		public IEntityList<torneTec.SystemDesk.Entities.Communication.FramePortValue> IncomingFramePorts
		{
			get
			{
				return OpenAccessEnhancedGetincomingFramePorts(this);
			}
		}
		/// <summary>
		/// Returns the result of a check which indicates whether the specified item of type <see cref="torneTec.SystemDesk.Entities.Communication.FramePortValue"/> 
		/// can be added to the <see cref="IncomingFramePorts"/> collection.
		/// </summary>
		/// <remarks>
		/// The returned result is a combined result of <see cref="BaseElement.CheckModifyOperation"/>,
		/// <see cref="BaseElement.CheckNamespaceItem"/> for the given item and <see cref="IsCommunicationDirectionCorrect"/> for the given item with value <see cref="CommunicationDirectionType.In"/>.
		/// </remarks>
		public ElementCheckResult CheckAddIncomingFramePort(torneTec.SystemDesk.Entities.Communication.FramePortValue item) 
		{ 
			DoAssert.IfArgumentNull(item, "item");
			ElementCheckResult result = CheckIsWriteable();
			// The namespace check is skipped when the connector is not writeable.
			if (!result == false)
			{
				result &= CheckNamespaceItem(item);
			}
			if (!result == false)
			{
				// Only ports whose direction is In are accepted into the incoming frame list.
				result &= IsCommunicationDirectionCorrect(item, CommunicationDirectionType.In);
			}
			return result;
		}
		/// <summary>
		/// Tries to add the specified item of type <see cref="torneTec.SystemDesk.Entities.Communication.FramePortValue"/> to
		/// the <see cref="IncomingFramePorts"/> collection.
		/// </summary>
		/// <remarks>
		/// It is checked whether the item can be added to the <see cref="IncomingFramePorts"/> collection by calling
		/// the <see cref="CheckAddIncomingFramePort"/> method.<br/>
		/// This method does not throw any exception when the adding is not possible;
		/// instead a simple return value is returned indicating the failure.
		/// </remarks>
		public ElementCheckResult TryAddIncomingFramePort(torneTec.SystemDesk.Entities.Communication.FramePortValue item)
		{
			int dummyindex;
			return TryAddIncomingFramePort(item, out dummyindex);
		}
		/// <summary>
		/// Tries to add the specified item of type <see cref="torneTec.SystemDesk.Entities.Communication.FramePortValue"/> to
		/// the <see cref="IncomingFramePorts"/> collection.
		/// </summary>
		/// <remarks>
		/// It is checked whether the item can be added to the <see cref="IncomingFramePorts"/> collection by calling
		/// the <see cref="CheckAddIncomingFramePort"/> method.<br/>
		/// This method does not throw any exception when the adding is not possible;
		/// instead a simple return value is returned indicating the failure.
		/// </remarks>
		public ElementCheckResult TryAddIncomingFramePort(torneTec.SystemDesk.Entities.Communication.FramePortValue item, out int index) 
		{
			ElementCheckResult modifyingValid = CheckAddIncomingFramePort(item);
			if ((bool)modifyingValid)
			{
				// This index is the position reported in the AddItem event.
				index = OpenAccessEnhancedGetincomingFramePorts(this).InternalAdd(item);
				EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetincomingFramePorts(this), index, item);
				UpdateAfterListChange<torneTec.SystemDesk.Entities.Communication.FramePortValue>(null, item, OpenAccessEnhancedGetincomingFramePorts(this), eventArgs);
			}
			else
			{
				// -1 signals a refused add.
				index = -1;
			}
			return modifyingValid;
		}
		/// <summary>
		/// Adds the specified item of type <see cref="torneTec.SystemDesk.Entities.Communication.FramePortValue"/> to
		/// the <see cref="IncomingFramePorts"/> collection.
		/// </summary>
		/// <remarks>
		/// It is checked whether the item can be added to the <see cref="IncomingFramePorts"/> collection by calling
		/// the <see cref="CheckAddIncomingFramePort"/> method.<br/>
		/// This method does throw a <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.CannotModifyElementException"/>
		/// when the adding is not possible.
		/// </remarks>
		public int AddIncomingFramePort(torneTec.SystemDesk.Entities.Communication.FramePortValue item) 
		{
			int index;
			ElementCheckResult modifyingValid = TryAddIncomingFramePort(item, out index);
			if (!modifyingValid)
			{
				// Failure throws here, so a refused add never returns an index to the caller
				// unless EvaluateResultForException does not throw.
				EvaluateResultForException(modifyingValid);
			}
			return index;
		}
		/// <summary>
		/// Inserts the specified item of type <see cref="torneTec.SystemDesk.Entities.Communication.FramePortValue"/> to
		/// the <see cref="IncomingFramePorts"/> collection at the specified index.
		/// </summary>
		/// <remarks>
		/// It is checked whether the item can be added to the <see cref="IncomingFramePorts"/> collection by calling
		/// the <see cref="CheckAddIncomingFramePort"/> method.<br/>
		/// This method does throw a <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.CannotModifyElementException"/>
		/// when the adding is not possible.
		/// </remarks>
		public void InsertIncomingFramePort(int index, torneTec.SystemDesk.Entities.Communication.FramePortValue item) 
		{
			// The index is not validated here; InternalInsert handles the range.
			ElementCheckResult modifyingValid = CheckAddIncomingFramePort(item);
			if ((bool)modifyingValid)
			{
				OpenAccessEnhancedGetincomingFramePorts(this).InternalInsert(index, item);
				EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetincomingFramePorts(this), index, item);
				UpdateAfterListChange<torneTec.SystemDesk.Entities.Communication.FramePortValue>(null, item, OpenAccessEnhancedGetincomingFramePorts(this), eventArgs);
			}
			else
			{
				EvaluateResultForException(modifyingValid);
			}
		}
		/// <summary>
		/// Creates a new instance of type <see cref="torneTec.SystemDesk.Entities.Communication.FramePortValue"/> and adds it to
		/// the <see cref="IncomingFramePorts"/> collection.
		/// </summary>
		/// <remarks>
		/// <note type="note">
		/// It allows to pass initialization parameters for a new torneTec.SystemDesk.Entities.Communication.FramePortValue object. 
		/// <c>AddNewIncomingFramePort</c> is an alternative approach to instantiate the single child elements and add them to the belonging list 
		/// in a single step. Both approaches can be used interchangeably.
		/// </note>
		/// </remarks>
		public torneTec.SystemDesk.Entities.Communication.FramePortValue AddNewIncomingFramePort()
		{
			torneTec.SystemDesk.Entities.Communication.FramePortValue newItem = CreateNewIncomingFramePort();
			// If this throws, the created frame port stays outside the list.
			AddIncomingFramePort(newItem);
			return newItem;
		}
		/// <summary>
		/// Checkes if a new instance of type <see cref="torneTec.SystemDesk.Entities.Communication.FramePortValue"/> and adds it to
		/// the <see cref="IncomingFramePorts"/> collection would be valid with a subsequent call to <see cref="AddNewIncomingFramePort"/>.
		/// </summary>
		/// <remarks>
		/// For additional information see the remarks section of <see cref="AddNewIncomingFramePort"/>.
		/// </remarks>
		public ElementCheckResult CheckAddNewIncomingFramePort()
		{
			// The temporary scope keeps the port built for the check from persisting.
			using (BaseElement.TempElementMonitor tempElement = BaseElement.TempElementCreation())
			{
				return CheckAddIncomingFramePort(CreateNewIncomingFramePort());
			}
		}
		/// <summary>
		/// Creates a new instance of type <see cref="torneTec.SystemDesk.Entities.Communication.FramePortValue"/> 
		/// which is appropriate for the <see cref="IncomingFramePorts"/> collection, but does not add it to the collection.
		/// </summary>
		public torneTec.SystemDesk.Entities.Communication.FramePortValue CreateNewIncomingFramePort()
		{
			// The direction is preset to In so the port satisfies CheckAddIncomingFramePort.
			torneTec.SystemDesk.Entities.Communication.FramePortValue newItem = new torneTec.SystemDesk.Entities.Communication.FramePortValue(this) 
				{ 	
					CommunicationDirection = CommunicationDirectionType.In
				};

			return newItem;
		}
		/// <summary>
		/// Returns the result of a check which indicates whether the specified <see cref="torneTec.SystemDesk.Entities.Communication.FramePortValue" />
		/// can be removed from the <see cref="IncomingFramePorts"/> collection.
		/// </summary>
		/// <remarks>
		/// The returned result is a result of <see cref="BaseElement.CheckModifyOperation"/>
		/// </remarks>
		public ElementCheckResult CheckRemoveIncomingFramePort(torneTec.SystemDesk.Entities.Communication.FramePortValue item) 
		{ 
			// Only writeability matters for removal; whether the item is in the list is not
			// checked.
			DoAssert.IfArgumentNull(item, "item");
			return CheckIsWriteable();
		}
		/// <summary>
		/// Tries to remove the specified item of type <see cref="torneTec.SystemDesk.Entities.Communication.FramePortValue" />
		/// from the <see cref="IncomingFramePorts"/> collection.
		/// </summary>
		/// <remarks>
		/// It is checked whether the item can be removed from the <see cref="IncomingFramePorts"/> collection by calling  
		/// the <see cref="CheckRemoveIncomingFramePort"/> method.
		/// <br/>
		/// This method does not throw any exception when the removal is not possible; instead a simple return value
		/// is returned indicating the failure.
		/// </remarks>
		public ElementCheckResult TryRemoveIncomingFramePort(torneTec.SystemDesk.Entities.Communication.FramePortValue item) 
		{
			ElementCheckResult modifyingValid = CheckRemoveIncomingFramePort(item);
			if ((bool)modifyingValid)
			{
				// An item not in the list causes no event, but the result still reports success.
				if (OpenAccessEnhancedGetincomingFramePorts(this).InternalRemove(item))
				{
					EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetincomingFramePorts(this), -1, item);
					UpdateAfterListChange<torneTec.SystemDesk.Entities.Communication.FramePortValue>(item, null, OpenAccessEnhancedGetincomingFramePorts(this), eventArgs);
				}
			}
			return modifyingValid;
		}
		/// <summary>
		/// Removes the specified item of type <see cref="torneTec.SystemDesk.Entities.Communication.FramePortValue" />
		/// from the <see cref="IncomingFramePorts"/> collection.
		/// </summary>
		/// <remarks>
		/// It is checked whether the item can be removed from the <see cref="IncomingFramePorts"/> collection by calling  
		/// the <see cref="CheckRemoveIncomingFramePort"/> method.
		/// <br/>
		/// This method does throw a <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.CannotModifyElementException"/>
		/// when the removal is not possible.
		/// </remarks>
		public bool RemoveIncomingFramePort(torneTec.SystemDesk.Entities.Communication.FramePortValue item) 
		{
			ElementCheckResult modifyingValid = TryRemoveIncomingFramePort(item);
			if (!modifyingValid)
			{
				EvaluateResultForException(modifyingValid);
			}
			return (bool)modifyingValid;
		}
		/// <summary>
		/// Returns the result of a check which indicates whether the specified item of type <see cref="torneTec.SystemDesk.Entities.Communication.FramePortValue" />
		/// can be moved from this list to the <paramref name="destinationList"/> at the position given by <paramref name="newIndex"/>.
		/// </summary>
		/// <remarks>
		/// <paramref name="newIndex"/> specifies the destination index of the item after the move is complete, 
		/// i.e. when it has been removed from its current position and has been inserted at the new position. 
		/// The index is computed as its <see cref="ElementList{T}.IndexOf"/> value if the move has been completed.
		/// <br/>
		/// The returned result is a combined result of <see cref="CheckRemoveIncomingFramePort"/> and
		/// <see cref="TryAddToOutside"/> for the given item, destination list and index.
		/// </remarks>
		public ElementCheckResult CheckMoveIncomingFramePortTo(torneTec.SystemDesk.Entities.Communication.FramePortValue item, IList destinationList, int newIndex) 
		{
			// Removal rights here come first; addition rights at the destination are checked after
			// them.
			ElementCheckResult modifyingValid = CheckRemoveIncomingFramePort(item);
			if ((bool)modifyingValid)
			{
				// A destination that is not an entity list always yields a failure result.
				IEntityList destinationEntityList = destinationList as IEntityList;
				if (destinationEntityList != null)
				{
					return destinationEntityList.EntityListOwner.CheckAdd(destinationList, item);
				}
				return new ElementCheckResult(
					delegate { return new CannotMoveElementToDestinationlistMessage(); },
					delegate { return new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()); });
			}
			return modifyingValid;
		}
		/// <summary>
		/// Moves the specified item within this list by its index from <paramref name="from"/> to <paramref name="to"/>.
		/// </summary>
		public bool MoveIncomingFramePort(int from, int to) 
		{
			// Equal indices return false without raising an event.
			if (from != to && OpenAccessEnhancedGetincomingFramePorts(this).InternalMove(from, to))
			{
				// The item is read after the move, at its new position.
				torneTec.SystemDesk.Entities.Communication.FramePortValue item = OpenAccessEnhancedGetincomingFramePorts(this)[to];
				EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetincomingFramePorts(this), from, to, item);
				UpdateAfterListChange<torneTec.SystemDesk.Entities.Communication.FramePortValue>(null, null, OpenAccessEnhancedGetincomingFramePorts(this), eventArgs);
				    return true;
			}
			return false;
		}
		/// <summary>
		/// Tries to move the specified element from this list to the specified destination list at the given index position
		/// </summary>
		/// <remarks>
		/// <paramref name="newIndex"/> specifies the destination index of the item after the move is complete, 
		/// i.e. when it has been removed from its current position and has been inserted at the new position. 
		/// The index is computed as its <see cref="ElementList{T}.IndexOf"/> value if the move has been completed.
		/// <br/>
		/// This method does not throw any exception when the move is not possible;
		/// instead a value of <c>false</c> is returned indicating the failure.
		/// <para>
		/// An element can only be moved within its containment hierarchy.<br /><br />
		/// For detailed information when a model element can be moved, refer to “torneTec Managed Automation” in the online help.
		/// </para>
		/// </remarks>
		public bool MoveIncomingFramePortTo(torneTec.SystemDesk.Entities.Communication.FramePortValue item, IList destinationList, int newIndex) 
		{
			ElementCheckResult moveValid = CheckMoveIncomingFramePortTo(item, destinationList, newIndex);
			if ((bool)moveValid)
            {
				// The item is removed here first; the insert into the destination follows.
				if (OpenAccessEnhancedGetincomingFramePorts(this).InternalRemove(item))
				{
					destinationList.Insert(newIndex, item);
					// -1 is used because the item's former index is no longer known after removal.
					EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetincomingFramePorts(this), -1, (IReadOnlyBaseEntityList)destinationList, newIndex, item);
					UpdateAfterListChange<torneTec.SystemDesk.Entities.Communication.FramePortValue>(null, null, OpenAccessEnhancedGetincomingFramePorts(this), eventArgs);
					    return (bool)moveValid;
				}
            }

			EvaluateResultForException(moveValid);
			return (bool)moveValid;
        }
		/// <summary>
		/// Clears this list
		/// </summary>
		/// <remarks>
		/// The items are deleted (see <see cref="BaseElement.Delete()"/>)
		/// </remarks>
		public void ClearIncomingFramePorts()
		{
			// The snapshot is taken before InternalClear empties the list.
			List<FramePortValue> withdrawn = new List<FramePortValue>(OpenAccessEnhancedGetincomingFramePorts(this));
			OpenAccessEnhancedGetincomingFramePorts(this).InternalClear();
			EntityListChangedEventArgs eventArgs = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetincomingFramePorts(this), withdrawn);
			UpdateAfterListChange<torneTec.SystemDesk.Entities.Communication.FramePortValue>(null, null, OpenAccessEnhancedGetincomingFramePorts(this), eventArgs);
			// Deleting last lets change handlers run while the items still exist.
			DeleteChildren(withdrawn);
		}
		/// <summary>
		/// Returns the collection of outgoing frame ports available for the current communication connector.
		/// </summary>
		/// <remarks>
		/// Every communication connector may contain zero or more outgoing frame port objects.
		/// </remarks>
		/// <seealso cref="torneTec.SystemDesk.Entities.Communication.FramePortValue"/>
		
		[torneTec.SystemDesk.Entities.EntityFoundation.Core.UncheckedGetterAttribute()]
		[System.ComponentModel.Category("Debug")]
		public IEntityList<torneTec.SystemDesk.Entities.Communication.FramePortValue> OutgoingFramePorts
		{
			get
			{
				return OpenAccessEnhancedGetoutgoingFramePorts(this);
			}
		}
		#endregion

		#endregion

	}
}
#pragma warning restore 169, 1591
