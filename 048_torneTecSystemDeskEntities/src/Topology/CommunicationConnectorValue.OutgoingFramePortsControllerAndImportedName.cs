namespace torneTec.SystemDesk.Entities.Topology
{
	using System;
	using System.Collections;
	using System.Collections.Generic;

	using torneTec.SystemDesk.Core;
	using torneTec.SystemDesk.Entities.Communication;
	using torneTec.SystemDesk.Entities.EntityFoundation;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
	using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
	using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
	using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
	using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
	using torneTec.SystemDesk.Entities.Topology.Exceptions;
	using torneTec.SystemDesk.Entities.Topology.Messages;
	

	
	/// <summary>
	/// Defines an element that represents a communication connector in the AUTOSAR topology.
	/// </summary>
	public partial class CommunicationConnectorValue : ValueElement, IAffectsTopology, IAffectsSignalMapping, IStorePlainImportData, IChildSortableEntity, global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
	{
		
		#region CommunicationConnectorValue - OutgoingFramePorts destination list methods
		
		/// <summary>
		/// performs checks regarding the possibility to add an item of type FramePortValue to the OutgoingFramePorts-List.
		/// </summary>		
		/// <param name="item">item to test for possibility to add to the OutgoingFramePorts-List.</param>
		public ElementCheckResult CheckAddOutgoingFramePort(FramePortValue item)
		{
			// A null item is rejected before any other check is run.
			DoAssert.IfArgumentNull(item, nameof(item));
			
			// Each later check runs only while the earlier ones pass, so a read-only connector
			// never reaches the namespace or direction checks.
			var toReturn = this.CheckIsWriteable();
			if (toReturn)
			{
				toReturn &= this.CheckNamespaceItem(item);            
			}		
			if (toReturn)
			{
				// The item must carry the Out direction to enter this list; ports made by
				// CreateNewOutgoingFramePort already do.
				toReturn &= this.IsCommunicationDirectionCorrect(item, CommunicationDirectionType.Out);
			}			
			return toReturn;        
		}
		#endregion
		
		#region CommunicationConnectorValue - OutgoingFramePorts list methods
		
		/// <summary>
		/// Adds the specified item to the end of the list of AbstractCommunicationElementValue for CommunicationConnectorValue.
		/// If adding the specified item is not allowed, the result of the <see cref="SetElementCheckResultFromNotificationProvider">notification provider</see> 
		/// is used to determine how to handle that case. If there is no notification provider every not allowed operation will lead to an exception of the type ElementOperationIsNotLeadingException.
		/// </summary>
		/// <param name="item">AbstractCommunicationElementValue to add to the end of the list of the CommunicationConnector</param>
		/// <returns> ElementCheckResult stating if the operation may be performed.</returns>
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TryAddOutgoingFramePort(FramePortValue item)
		{
		
			int index;
			return this.TryAddOutgoingFramePort(item, out index);		
		}
		
		/// <summary>
		/// Adds the specified item to the end of the list of AbstractCommunicationElementValue for CommunicationConnectorValue.
		/// If adding the specified item is not allowed, the result of the <see cref="SetElementCheckResultFromNotificationProvider">notification provider</see> 
		/// is used to determine how to handle that case. If there is no notification provider every not allowed operation will lead to an exception of the type ElementOperationIsNotLeadingException.
		/// </summary>
		/// <param name="item">AbstractCommunicationElementValue to add to the end of the list of the CommunicationConnector</param>
		/// <param name="index">Returns the position in the added AbstractCommunicationElementValue in the list</param>
		/// <returns> ElementCheckResult stating if the operation may be performed.</returns>
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TryAddOutgoingFramePort(FramePortValue item, out int index)
		{
		
			torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult	toReturn = this.CheckAddOutgoingFramePort(item);
			if (toReturn)
			{
				index = OpenAccessEnhancedGetoutgoingFramePorts(this).InternalAdd(item);
				EntityListChangedEventArgs toUpdate = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetoutgoingFramePorts(this), index, item);
				this.UpdateAfterListChange(null, item, OpenAccessEnhancedGetoutgoingFramePorts(this), toUpdate);
			}
			else
			{
				// A failed add reports -1 as its position.
				index = -1;
			}
			return toReturn;        
		}
		
		/// <summary>
		/// Adds the specified item to the end of the list of AbstractCommunicationElementValue for CommunicationConnectorValue.
		/// If adding the specified item is not allowed an exception is thrown.
		/// </summary>
		/// <param name="item">AbstractCommunicationElementValue to add to the end of the list of the CommunicationConnector</param>
		/// <returns>The position the item has in the list. If the item couldn't be added -1 is returned and the notification handler will be called (if one exists).</returns>
		public int AddOutgoingFramePort(FramePortValue item)
		{
			int index;
			torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.TryAddOutgoingFramePort(item, out index);            
			if (!result)
			{
				// The exception or notification handling is evaluated only when the add was
				// refused. On success the index is returned.
				BaseElement.EvaluateResultForException(result);
			}
			return index;
		}
		
		/// <summary>
		/// Inserts the specified item at the specified position of the list of AbstractCommunicationElementValue for CommunicationConnectorValue.
		/// If inserting the specified item is not allowed an exception is thrown.
		/// </summary>
		/// <param name="index">Specifies where to insert the specified item in the list of CommunicationConnector</param>
		/// <param name="item">AbstractCommunicationElementValue to insert at the specified position in the list of the CommunicationConnector</param>		
		public void InsertOutgoingFramePort(int index, FramePortValue item)
		{		
			ElementCheckResult result = this.CheckAddOutgoingFramePort(item);            
			if (result)
			{
				// Insert uses the same add check as Add. The index is passed straight to
				// InternalInsert.
				OpenAccessEnhancedGetoutgoingFramePorts(this).InternalInsert(index, item);
				EntityListChangedEventArgs toUpdate = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetoutgoingFramePorts(this), index, item);
				this.UpdateAfterListChange(null, item, OpenAccessEnhancedGetoutgoingFramePorts(this), toUpdate);				
			}
			else
			{
				// A refused insert is handed to EvaluateResultForException. Nothing is inserted in
				// that case.
				BaseElement.EvaluateResultForException(result);
			}
		}
		
		/// <summary>
		/// Adds a new instance of <see cref="FramePortValue">FramePortValue</see> to the end of the list of AbstractCommunicationElementValue for CommunicationConnectorValue.
		/// If adding the specified item is not allowed an exception is thrown.
		/// </summary>
		/// <returns>The new allocated <see cref="FramePortValue"/></returns>
		public FramePortValue AddNewOutgoingFramePort()
		{
			FramePortValue toAdd = this.CreateNewOutgoingFramePort();			
			// AddOutgoingFramePort throws or notifies on refusal. The new port is returned even if
			// it was not added.
			this.AddOutgoingFramePort(toAdd);			
			return toAdd;			
		}
	
		/// <summary>
		/// Tests, if the FramePortValue to be added to the OutgoingFramePorts-List is allowed to.
		/// </summary>
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckAddNewOutgoingFramePort()
		{
			ElementCheckResult toReturn;
			FramePortValue newAbstractCommunicationElementValue;
			// The scope marks the port made here as temporary. It exists only to run the add check
			// and is never added to the list.
			using (BaseElement.TempElementCreation())
			{
				newAbstractCommunicationElementValue = this.CreateNewOutgoingFramePort();
				toReturn = this.CheckAddOutgoingFramePort(newAbstractCommunicationElementValue);                               
			}
			return toReturn;
		}
		
		/// <summary>
		/// Creates a new instance of FramePortValue for the CommunicationConnector.
		/// The FramePortValue won't be added to the CommunicationConnector automatically.
		/// </summary>
		/// <returns>FramePortValue</returns>
		public FramePortValue CreateNewOutgoingFramePort()
		{
			// The direction is set to Out so the direction check in CheckAddOutgoingFramePort
			// accepts this port.
			return new FramePortValue(this){CommunicationDirection = CommunicationDirectionType.Out};
		}

	
		/// <summary>
		/// performs checks regarding the possibility to remove an item of type FramePortValue from the OutgoingFramePorts-List.
		/// </summary>		
		/// <param name="item">item to test for possibility to remove from the OutgoingFramePorts-List.</param>
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckRemoveOutgoingFramePort(FramePortValue item)
		{
			// A null item is rejected before the writeable check. Otherwise removal needs only a
			// writeable connector.
			DoAssert.IfArgumentNull(item, nameof(item));
			return this.CheckIsWriteable();
		}
	

		/// <summary>
		/// Removes the first occurrence of the specified item from the list of AbstractCommunicationElementValue
		/// For performance-reasons this function doesn't check automatically if the item is contained in the list.
		/// So you have to check yourself if the item is in the list and to call it only in that case.
		/// If removing the specified item is not allowed, the result of the <see cref="SetElementCheckResultFromNotificationProvider">notification provider</see> 
		/// is used to determine how to handle that case. If there is no notification provider every not allowed operation will lead to an exception of the type ElementOperationIsNotLeadingException.
		/// </summary>
		/// <param name="item">AbstractCommunicationElementValue to remove from the list of CommunicationConnector</param>
		/// <returns> The result defining if the operation may be performed or not</returns>
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TryRemoveOutgoingFramePort(FramePortValue item)
		{
		
			torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult	toReturn = this.CheckRemoveOutgoingFramePort(item);
			// Only the check result is returned. If the item is not in the list, InternalRemove
			// yields false, no change event is raised, and the result can still report success.
			if (toReturn && OpenAccessEnhancedGetoutgoingFramePorts(this).InternalRemove(item))
			{
				// The removed position is not tracked, so -1 is passed instead of an index.
				EntityListChangedEventArgs toUpdate = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetoutgoingFramePorts(this), -1, item);
				this.UpdateAfterListChange(item, null, OpenAccessEnhancedGetoutgoingFramePorts(this), toUpdate);
			}
			return toReturn;
		}
	
		/// <summary>
		/// Removes the first occurrence of the specified item from the OutgoingFramePorts-List
		/// For performance-reasons this function doesn't check automatically if the item is contained in the list.
		/// So you have to check yourself if the item is in the list and to call it only in that case.
		/// If removing the specified item is not allowed an exception will be thrown.
		/// </summary>
		/// <param name="item">item of type FramePortValue to remove from the list of CommunicationConnector</param>
		/// <returns>true if the item was successfully removed from the list, otherwise false.</returns>
		public bool RemoveOutgoingFramePort(FramePortValue item)
		{
			torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.TryRemoveOutgoingFramePort(item);
			if(!result)
			{
				// A refusal goes to exception evaluation. The boolean conversion of the result is
				// returned either way.
				BaseElement.EvaluateResultForException(result);
			}
			return result;
		}
	
		/// <summary>
		/// Checks if the item could be moved to another list.
		/// If item is null or removing the specifed item from the current list is not allowed, the result of the CheckRemoveOutgoingFramePort()-method will be returned.
		/// If adding the specified item from the destinationlist will not be allowed for the destinationlist, the checkresult of that list will be returned.
		/// </summary>
		/// <param name="item">IElement to remove from the current list and to add to the destination list.</param>
		/// <param name="destinationList">list where the specified item should be added to.</param>	
		/// <param name="newIndex">The position where to move to specified item to in the destination list.</param>	
		/// <returns> ElementCheckResult stating if the operation may be performed.</returns>
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckMoveOutgoingFramePortTo(FramePortValue item, IList destinationList, int newIndex)
		{
			//removing from current list is allowed?
			ElementCheckResult toReturn = this.CheckRemoveOutgoingFramePort(item);
			if(toReturn)
			{
				//adding to destination list is allowed?
				if(destinationList is IEntityList)
				{              
					// The owner of the destination list decides whether the item may be added
					// there, so the destination's own rules apply.
					return ((IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item);				
				}
				else
				{
					// Only entity lists can take the item. Any other IList is refused with a
					// message and exception supplied lazily.
					return new ElementCheckResult
					(() => new CannotMoveElementToDestinationlistMessage(),
					() => new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()));
				}
			}
			return toReturn;
		}
	
		/// <summary>
		/// Moves the item from the index "from" to the position in the list above index "to".
		/// If the indizes aren't valid or the item can't be added to the destination list, the users own NotificationProvider will be asked
		/// If there is no notification provider the operation fails silently.
		/// </summary>
		/// <param name="from">Index of the element in the list to remove.</param>
		/// <param name="to">Specifies the place where to insert the item in the list. After the item has been removed the list will be big enough to insert it on that destination index.</param>
		/// <returns>True if the item could be moved or false if not</returns>
		public bool MoveOutgoingFramePort(int from, int to)
		{
			// Moving to the same index returns false without raising an event, the same as a move
			// InternalMove rejects.
			if(from != to && OpenAccessEnhancedGetoutgoingFramePorts(this).InternalMove(from, to))
			{
				//The same object still exists at the new position. That is why we can use it in the event after move.
				//This saves us from copying the item in the moving operation.
				FramePortValue toMove = OpenAccessEnhancedGetoutgoingFramePorts(this)[to];
				EntityListChangedEventArgs toUpdate = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetoutgoingFramePorts(this), from, to, toMove);
				this.UpdateAfterListChange(null, null, OpenAccessEnhancedGetoutgoingFramePorts(this), toUpdate);
				return true;
			}
			return false;
		}
		
		/// <summary>
		/// Moves an item from the current list to another list.
		/// If the item or the destinationlist are null or the item can't be moved, the users own NotificationProvider will be asked
		/// If there is no notification provider the operation fails silently.
		/// </summary>
		/// <param name="item">IElement to remove from the current list and to add to the destination list.</param>
		/// <param name="destinationList">list where the specified item should be added to.</param>
		/// <param name="newIndex">The position where to move to specified item to in the destination list.</param>
		/// <returns>True if the item could be moved or false if not</returns>
		public bool MoveOutgoingFramePortTo(FramePortValue item, IList destinationList, int newIndex)
		{
			torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult toReturn = this.CheckMoveOutgoingFramePortTo(item, destinationList, newIndex);        
			if(toReturn && OpenAccessEnhancedGetoutgoingFramePorts(this).InternalRemove(item))
			{
				// The item is inserted through the plain IList interface, after the checks in
				// CheckMoveOutgoingFramePortTo have passed.
				destinationList.Insert(newIndex, item);
				// The source index is not known after InternalRemove, so -1 is passed. The
				// destination keeps newIndex.
				EntityListChangedEventArgs toUpdate = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetoutgoingFramePorts(this), -1, (IReadOnlyBaseEntityList)destinationList, newIndex, item);
				this.UpdateAfterListChange(null, null, OpenAccessEnhancedGetoutgoingFramePorts(this), toUpdate);
			}
			else
			{
				BaseElement.EvaluateResultForException(toReturn);
			}
			return toReturn;
		}
	
		/// <summary>
		/// Removes all <see cref="AbstractCommunicationElementValue">AbstractCommunicationElementValues</see> from the CommunicationConnector.
		/// The items will be deleted from the model.
		/// </summary>
		public void ClearOutgoingFramePorts()
		{
			// The items are copied before clearing, because the clear event and DeleteChildren
			// both need them afterwards.
			List<FramePortValue> oldItems = new List<FramePortValue>(OpenAccessEnhancedGetoutgoingFramePorts(this));            
			// The order is clear, then notify, then delete. Listeners see the list empty before
			// its former items are removed from the model.
			OpenAccessEnhancedGetoutgoingFramePorts(this).InternalClear();
			EntityListChangedEventArgs toUpdate = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetoutgoingFramePorts(this), oldItems);
			this.UpdateAfterListChange(null, null, OpenAccessEnhancedGetoutgoingFramePorts(this), toUpdate);            
			// Unlike Remove, clearing deletes the ports from the model instead of only detaching
			// them.
			this.DeleteChildren(oldItems);        
		}
		#endregion
		
		#region Primitive Properties
		
		# region CommunicationController		
		/// <summary>
		/// Gets or sets the communication controller the connector is assigned to.
		/// </summary>
		[PropertyChangedEvent]
		[UncheckedGetter]
		[global::Telerik.OpenAccess.FieldAliasAttribute("communicationController")]
		[System.ComponentModel.Category("Debug")]
		public torneTec.SystemDesk.Entities.Topology.CommunicationControllerValue CommunicationController
		{
			get
			{
				return this.GetCommunicationController();
			}
			set
			{
				torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.TrySetCommunicationController(value);
				BaseElement.EvaluateResultForException(result);
			}
		}

		private torneTec.SystemDesk.Entities.Topology.CommunicationControllerValue GetCommunicationController()
		{
			// Null is returned both when no reference exists and when its target cannot be
			// resolved.
			if (OpenAccessEnhancedGetcommunicationController(this) == null || !OpenAccessEnhancedGetcommunicationController(this).CheckGetTarget())
			{
				return null;
			}
			return (torneTec.SystemDesk.Entities.Topology.CommunicationControllerValue)OpenAccessEnhancedGetcommunicationController(this).Target;
		}

		internal void InternalSetCommunicationControllerReferenceToNull()
		{
			// This clears only the reference target. It does not tell the controller or raise a
			// change event.
			OpenAccessEnhancedGetcommunicationController(this).Update(ObjectReference.CreateTemporaryReference(null, OpenAccessEnhancedGetcommunicationController(this).TargetType));
		}

		private void SetCommunicationController(torneTec.SystemDesk.Entities.Topology.CommunicationControllerValue value)
		{
			bool onlySettingOwnerReference = false;
			// The connector is detached from its previous controller before the reference changes,
			// so the old controller does not keep listing it. Reassigning the same controller
			// skips this step.
			if (this.CommunicationController !=null && this.CommunicationController != value)
			{
				this.CommunicationController.RemoveConnectorWithoutDeletion(this);
			}
			// The reference is written with onlySettingOwnerReference false, under the property
			// name "CommunicationController".
			BaseElement.SetORProperty(OpenAccessEnhancedGetcommunicationController(this), (newOr) => OpenAccessEnhancedSetcommunicationController(this, newOr), value, onlySettingOwnerReference, this, "CommunicationController", default(SynchronizationRelevanceKind));
			if(value != null)
			{
				// The new controller receives the connector only after the reference is set. A
				// null value unassigns the connector without registering it anywhere.
				value.AddConnector(this);
			}
		}
		/// <summary>
		/// Tests, if the CommunicationController is allowed to be set.
		/// </summary>
		/// <param name="value">Value to verify for assignment.</param>
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult CheckSetCommunicationController(torneTec.SystemDesk.Entities.Topology.CommunicationControllerValue value)
		{
			var toReturn = this.CheckIsWriteable();            
			// The & operator is not short-circuiting, so the controller validity checks run even
			// when the connector is not writeable.
			toReturn = toReturn & this.IsCommunicationControllerValid(value);			
			return toReturn;			
		}		
		
		/// <summary>
		/// Tries to set the "CommunicationController" to the specified value.
		/// If the operation is not allowed, the result of the <see cref="SetElementCheckResultFromNotificationProvider">notification provider</see> 
		/// is used to determine how to handle that case. If there is no notification provider every not allowed operation will lead to an exception of the type ElementOperationIsNotLeadingException.
		/// </summary>
		/// <param name="value">The value to set "CommunicationController" to.</param>
		/// <returns>Info about the allowance of that operation</returns>
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetCommunicationController(torneTec.SystemDesk.Entities.Topology.CommunicationControllerValue value)
		{
			var toReturn = this.CheckSetCommunicationController(value);
			if (toReturn)
			{
				this.SetCommunicationController(value);			
			}
			return toReturn;
		}

		/// <summary>
		/// Checks the validity of the specified <see cref="Topology.CommunicationControllerValue">CommunicationControllerValue</see>.
		/// </summary>
		/// <param name="value">The <see cref="Topology.CommunicationControllerValue">CommunicationControllerValue</see> which should be checked.</param>
		/// <returns> 
		/// Returns an instance of <see cref="ElementCheckResult" /> which contains the result of the operation.
		/// </returns>		
		protected virtual ElementCheckResult IsCommunicationControllerValid(Topology.CommunicationControllerValue value)
		{
			// A null controller yields Empty and is always accepted, which lets the connector be
			// unassigned.
			ElementCheckResult toReturn = ElementCheckResult.Empty;    
			if (value != null)
			{
				toReturn &= this.IsControllerOnTheSameEcu(value);            
				toReturn &= this.IsControllerOfSameType(value);
				// The channel comparison is needed only when a channel is set.
				// CheckControllerAgainstControllerChannel checks that guard again because it is
				// also reachable from outside.
				if (this.Channel != null)
				{
					toReturn &= this.CheckControllerAgainstControllerChannel(value);
				}
			}                    
			return toReturn;		
		}           
		
		private ElementCheckResult IsControllerOfSameType(Topology.CommunicationControllerValue value)
		{
			ElementCheckResult toReturn = ElementCheckResult.Empty;
			// Only an instance of exactly this base connector type is restricted: it may not take
			// a specialized controller subtype. Derived connectors pass this check.
			if(this.GetType() == typeof(Topology.CommunicationConnectorValue) && value.GetType() != typeof(Topology.CommunicationControllerValue))                    
			{
				toReturn = new ElementCheckResult(() => new CannotMixGeneralAndSpecializedClusterComponentsMessage(),
												  () => new CannotMixGeneralAndSpecializedClusterComponentsException(new CannotMixGeneralAndSpecializedClusterComponentsMessage()));
			}
			return toReturn;
		}
		
		private ElementCheckResult IsControllerOnTheSameEcu(Topology.CommunicationControllerValue value)
		{
			ElementCheckResult toReturn = ElementCheckResult.Empty;
			// Owners are compared by reference, so a connector and a controller must belong to the
			// same owning element.
			if (this.Owner != value.Owner)            
			{
				// Both owners are cast to NamedEntity to put their names in the message. The
				// lambdas build the message and exception only when they are requested.
				toReturn = new ElementCheckResult(() => new CannotAssignConnectorToControllerDueToWrongOwnerMessage(this.Name, ((NamedEntity)this.Owner).Name, value.Name, ((NamedEntity)value.Owner).Name),
												  () => new CannotAssignConnectorToControllerDueToWrongOwnerException(new CannotAssignConnectorToControllerDueToWrongOwnerMessage(this.Name, ((NamedEntity)this.Owner).Name, value.Name, ((NamedEntity)value.Owner).Name)));
			}
			return toReturn;
		}

		/// <summary>
		/// Compares a <see cref="CommunicationControllerValue">CommunicationController</see> to the values in the <see cref="PhysicalChannelValue">PhysicalChannel</see>
		/// that may be missing in the <see cref="CommunicationConnectorValue">CommunicationConnector</see>.		
		/// </summary>
		/// <param name="value">Reference value</param>
		/// <returns>A <see cref="ElementCheckResult">ElementCheckResult</see> stating if the Channel-values are valid for the controller.</returns>
		protected internal ElementCheckResult CheckControllerAgainstControllerChannel(CommunicationControllerValue value)
		{
			// The channel only checks the base connector type paired with a specialized
			// controller. Every other combination returns Empty.
			if(this.Channel != null && value != null && this.GetType() == typeof(Topology.CommunicationConnectorValue) && value.GetType() != typeof(Topology.CommunicationControllerValue))
			{				
				return this.Channel.IsControllerValidForChannel(value);
			}
			return ElementCheckResult.Empty;
		}
		# endregion

		# region ImportedName		
		/// <summary>
		/// Gets or sets the name of the connector as found in the imported data.
		/// </summary>
		[UncheckedGetter]
		[PropertyChangedEvent]
		[System.ComponentModel.Category("Debug")]
		[global::Telerik.OpenAccess.FieldAliasAttribute("importedName")]
		public string ImportedName
		{
			get
			{
				return OpenAccessEnhancedGetimportedName(this);
			}
			set
			{
				torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult result = this.TrySetImportedName(value);
				BaseElement.EvaluateResultForException(result);
			}
		}

		private void SetImportedName(String value)
		{
			// An unchanged value causes no write and no change notification.
			if (this.ImportedName != value)
			{
				OpenAccessEnhancedSetimportedName(this, value);
				// DontUpdateCounter is passed, so this change is reported without counting toward
				// synchronization.
				this.UpdateAfterPrimitiveChange("ImportedName", SynchronizationRelevanceKind.DontUpdateCounter);
			}
		}		
	
		/// <summary>
		/// Tries to set the "ImportedName" to the specified value.
		/// If the operation is not allowed, the result of the <see cref="SetElementCheckResultFromNotificationProvider">notification provider</see> 
		/// is used to determine how to handle that case. If there is no notification provider every not allowed operation will lead to an exception of the type ElementOperationIsNotLeadingException.
		/// </summary>
		/// <param name="value">The value to set "ImportedName" to.</param>
		/// <returns>Info about the allowance of that operation</returns>
		public torneTec.SystemDesk.Entities.EntityFoundation.Core.ElementCheckResult TrySetImportedName(string value)
		{
			var toReturn = this.CheckSetImportedName(value);
			if (toReturn)
			{
				this.SetImportedName(value);			
			}
			return toReturn;
		}
		
		/// <summary>
		/// Tests, if the ImportedName is allowed to be set.
		/// </summary>
		/// <param name="value">Value to verify for assignment.</param>
		public ElementCheckResult CheckSetImportedName(string value)
		{
			var toReturn = this.CheckIsWriteable();
			// The name must fit the database column limit DBColumnSizeNormal.
			toReturn = toReturn & ElementCheckResultHelper.IsStringShorterThanSpecificLimit(value, DBColumnSizeNormal);						
			return toReturn;			
		}
	
		#endregion
		#endregion
		#region ActivateCreationWithoutTests/AddWithoutTests/RemoveWithoutTests methods
		
		/// <summary>
		/// These adds bypass every check. The target list is identified by reference equality
		/// against each port list, and lists not matched here fall through to the base class.
		/// </summary>
		internal override void AddWithoutTests(IList list, object newObject)
		{
		
			if (list == OpenAccessEnhancedGetincomingSignalPorts(this))
			{
				// newObject is cast to the port type of the matched list, so passing the wrong
				// type throws InvalidCastException.
				int index = OpenAccessEnhancedGetincomingSignalPorts(this).InternalAdd((torneTec.SystemDesk.Entities.Communication.SignalPortValue)newObject);
				EntityListChangedEventArgs toUpdate = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetincomingSignalPorts(this), index, newObject);
				this.UpdateAfterListChange(null, (SignalPortValue)newObject, OpenAccessEnhancedGetincomingSignalPorts(this), toUpdate);
			}
			else if (list == OpenAccessEnhancedGetoutgoingSignalPorts(this))
			{
				int index = OpenAccessEnhancedGetoutgoingSignalPorts(this).InternalAdd((torneTec.SystemDesk.Entities.Communication.SignalPortValue)newObject);
				EntityListChangedEventArgs toUpdate = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetoutgoingSignalPorts(this), index, newObject);
				this.UpdateAfterListChange(null, (SignalPortValue)newObject, OpenAccessEnhancedGetoutgoingSignalPorts(this), toUpdate);
			}
			else if (list == OpenAccessEnhancedGetincomingIPduPorts(this))
			{
				int index = OpenAccessEnhancedGetincomingIPduPorts(this).InternalAdd((torneTec.SystemDesk.Entities.Communication.IPduPortValue)newObject);
				EntityListChangedEventArgs toUpdate = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetincomingIPduPorts(this), index, newObject);
				this.UpdateAfterListChange(null, (IPduPortValue)newObject, OpenAccessEnhancedGetincomingIPduPorts(this), toUpdate);
			}
			else if (list == OpenAccessEnhancedGetoutgoingIPduPorts(this))
			{
				int index = OpenAccessEnhancedGetoutgoingIPduPorts(this).InternalAdd((torneTec.SystemDesk.Entities.Communication.IPduPortValue)newObject);
				EntityListChangedEventArgs toUpdate = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetoutgoingIPduPorts(this), index, newObject);
				this.UpdateAfterListChange(null, (IPduPortValue)newObject, OpenAccessEnhancedGetoutgoingIPduPorts(this), toUpdate);
			}
			else if (list == OpenAccessEnhancedGetincomingFramePorts(this))
			{
				int index = OpenAccessEnhancedGetincomingFramePorts(this).InternalAdd((torneTec.SystemDesk.Entities.Communication.FramePortValue)newObject);
				EntityListChangedEventArgs toUpdate = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetincomingFramePorts(this), index, newObject);
				this.UpdateAfterListChange(null, (FramePortValue)newObject, OpenAccessEnhancedGetincomingFramePorts(this), toUpdate);
			}
			else if (list == OpenAccessEnhancedGetoutgoingFramePorts(this))
			{
				// This outgoing frame list path skips the direction check that
				// CheckAddOutgoingFramePort applies.
				int index = OpenAccessEnhancedGetoutgoingFramePorts(this).InternalAdd((torneTec.SystemDesk.Entities.Communication.FramePortValue)newObject);
				EntityListChangedEventArgs toUpdate = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetoutgoingFramePorts(this), index, newObject);
				this.UpdateAfterListChange(null, (FramePortValue)newObject, OpenAccessEnhancedGetoutgoingFramePorts(this), toUpdate);
			}
			
			else
			{
				base.AddWithoutTests(list, newObject);
			}
		}
		#endregion
	}
}
