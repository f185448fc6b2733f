using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.Properties.SystemsProperties;

using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI;
using Telerik.OpenAccess.SPI.dataobjects;

using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.Simulations;
using torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration;
using torneTec.SystemDesk.Entities.Systems.ConnectionAnalysis;

namespace torneTec.SystemDesk.Entities.Systems
{
	/// <summary>
	/// A system.
	/// </summary>
	public sealed partial class SystemValue : torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.ValueElement, IPackageElement, ISystemValue, IStorePlainImportData, IAffectsSignalMapping, IAffectsSwcToEcuMapping, IIdeProjectConfig
	{

		/// <summary>
		/// Deletes interface-element connections that are already marked deleted or have no
		/// assembly connection; does nothing when the list is null.
		/// </summary>
		public void DeleteInvalidInterfaceElementConnectionValues()
		{
			if (OpenAccessEnhancedGetinterfaceElementConnectionValues(this) == 
				null)
			{
				return;
			}
			// The matches are collected first and deleted in a second loop, so Delete does not
			// change the list while it is being enumerated.
			List<InterfaceElementConnectionValue> invalid = new List<InterfaceElementConnectionValue>();
			foreach (InterfaceElementConnectionValue elementConnection in OpenAccessEnhancedGetinterfaceElementConnectionValues(this))
			{
				if (elementConnection.IsDeleted || (elementConnection.AssemblyConnectionValue == null))
				{
					invalid.Add(elementConnection);
				}
			}
			foreach (InterfaceElementConnectionValue tempElement in invalid)
			{
				tempElement.Delete();
			}
		}

		#region SignalMappings methods

		/// <summary>Returns all SIGNAL mappings between two sender/receiver-ports.</summary>
		[Category("Debug")]
		[UncheckedGetter]
		public IEntityList<SenderReceiverToSignalMappingValue> SignalMappings
		{
			get 
			{
				return OpenAccessEnhancedGetsignalMappings(this); 
			}
		}
		
		/// <summary>Returns a result indicating whether a SIGNAL mapping can be added into the mappings.</summary>
		/// <param name="item">The SIGNAL mapping to test.</param>
		/// <returns>Result of the test.</returns>
		public ElementCheckResult CheckAddSignalMapping(SenderReceiverToSignalMappingValue item)
		{
			DoAssert.IfArgumentNull(item, "item");

			return CheckIsWriteable();
		}

		/// <summary>Adds a sender/receiver port to SIGNAL mapping.</summary>
		/// <param name="item">The SIGNAL mapping to add.</param>
		/// <returns>The <see cref="ElementCheckResult"/>.</returns>
		public ElementCheckResult TryAddSignalMapping(SenderReceiverToSignalMappingValue item)
		{
			int index;
			return TryAddSignalMapping(item, out index);
		}

		/// <summary>Tries to add a sender/receiver port to SIGNAL mapping with return the index of added element.</summary>
		/// <param name="item">The sender/receiver to SIGNAL mapping to add.</param>
		/// <param name="index">The position where mapping would be added.</param>
		public ElementCheckResult TryAddSignalMapping(SenderReceiverToSignalMappingValue item, out int index)
		{
		    // The check asserts that item is not null before anything is added, and fails when
		    // this element is not writeable.
		    var result = CheckAddSignalMapping(item);
			if (result)
			{
				// The index returned by InternalAdd is the one given to the notification and the
				// caller.
				index = OpenAccessEnhancedGetsignalMappings(this).InternalAdd(item);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetsignalMappings(this), index, item);
				// The old item is null because an add replaces no element; the cast picks the
				// typed UpdateAfterListChange overload.
				UpdateAfterListChange((SenderReceiverToSignalMappingValue)null, item, OpenAccessEnhancedGetsignalMappings(this), args);
			}
			else
			{
				// -1 tells the caller nothing was added when the check fails.
				index = -1;
			}
			return result;
		}

		/// <summary>Adds a sender/receiver port to SIGNAL mapping.</summary>
		/// <param name="item">The sender/receiver port to SIGNAL mapping to add.</param>
		/// <returns>The index of the added SIGNAL mapping in the sender/receiver port to SIGNAL mappings.</returns>
		/// <exception cref="CannotPerformListOperationMessage">Thrown, when SIGNAL mapping cannot be added into the sender/receiver port to signal mappings. An additional message indicates the reason.</exception>
		public int AddSignalMapping(SenderReceiverToSignalMappingValue item)
		{
			int result;
			ElementCheckResult checkResult = TryAddSignalMapping(item, out result);
			if (!checkResult)
			{
                // Turns a failed check into an exception, so result keeps the -1 from the failed
                // add only if no exception is thrown.
                EvaluateResultForException(checkResult);
			}
			return result;
		}

		/// <summary>Inserts an element (a sender/receiver port to SIGNAL mapping) into the signal mappings at a given position.</summary>
		/// <param name="index">Position into which the item is to be inserted.</param>
		/// <param name="item">The SIGNAL mapping port to add.</param>
		public void InsertSignalMapping(int index, SenderReceiverToSignalMappingValue item)
		{
		    var result = CheckAddSignalMapping(item);
			if (result)
			{
				// The index is passed on without a range check here; any bounds check is left to
				// InternalInsert.
				OpenAccessEnhancedGetsignalMappings(this).InternalInsert(index, item);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetsignalMappings(this), index, item);
				UpdateAfterListChange((SenderReceiverToSignalMappingValue)null, item, OpenAccessEnhancedGetsignalMappings(this), args);
			}
			else
			{
				EvaluateResultForException(result);
			}
		}

		/// <summary>Creates a new sender/receiver-port to signal mapping and adds it.</summary>
		/// <typeparam name="SignalMappingType">
		/// 	<para>Either</para>
		/// 	<para><see cref="torneTec.SystemDesk.Entities.Systems.SenderReceiverToSignalMappingValue"/></para>
		/// 	<para>or</para>
		/// 	<para><see cref="torneTec.SystemDesk.Entities.Systems.SenderReceiverToSignalGroupMappingValue"/></para>
		/// </typeparam>
		/// <returns>The new created signal mapping.</returns>
		/// <param name='connection'>Type of the mapping. <see cref="torneTec.SystemDesk.Entities.Systems.SenderReceiverToSignalGroupMappingValue"/> is only allowed if the connection contains two ports with signal group data elements</param>
		/// <exception cref="CannotPerformListOperationMessage">Thrown, when signal mapping cannot be added into the simulation mapping. An additional message indicates the reason.</exception>
		public SignalMappingType AddNewSignalMapping<SignalMappingType>(InterfaceElementConnectionValue connection) where SignalMappingType : SenderReceiverToSignalMappingValue
		{
			SignalMappingType result = CreateNewSignalMapping<SignalMappingType>(connection);
			AddSignalMapping(result);
			return result;
		}

		/// <summary>Creates a new sender/receiver port to SIGNAL mapping between the defined sender/receiver ports and adds the new mapping into the simulation mapping.</summary>
		/// <remarks>If the signal mapping is possible with a old mapping type, which does not support Simulink bus structures and split signals, <see cref="torneTec.SystemDesk.Entities.Systems.SenderReceiverToSignalMappingValue"/> is used. Otherwise new type <see cref="torneTec.SystemDesk.Entities.Systems.SenderReceiverToSignalGroupMappingValue"/> is used.</remarks>
		/// <param name='connection'>Determines the two ports which has to be mapped within the new SIGNAL mapping. Additionally the port types (group, data etc.) are used for the decission whether a old or a new mapping object is required.</param>
		/// <returns>The created sender/receiver port to SIGNAL mapping.</returns>
		/// <exception cref="CannotPerformListOperationMessage">Thrown, when sender/receiver port to SIGNAL mapping cannot be added into the SIGNAL mapping. An additional message indicates the reason.</exception>
		public SenderReceiverToSignalMappingValue AddNewSignalMapping(InterfaceElementConnectionValue connection)
		{			
			// The connection's ports decide whether the group mapping type is required; otherwise
			// the plain type is used.
			bool useNewMappingType = MappingHelper.SignalGroupRequiredForConnection(connection);

			SenderReceiverToSignalMappingValue result;
			
			if (useNewMappingType)
			{
				result = CreateNewSignalMapping<SenderReceiverToSignalGroupMappingValue>(connection);
			}
			else
			{	
				result = CreateNewSignalMapping<SenderReceiverToSignalMappingValue>(connection);
			}

            AddSignalMapping(result);
            return result;
        }

		/// <summary>Returns a result indicating whether <see cref="AddNewSignalMapping"/> would be called successfully.</summary>
		/// <typeparam name="SignalMappingType">Either <see cref="torneTec.SystemDesk.Entities.Systems.SenderReceiverToSignalMappingValue"/> or <see cref="torneTec.SystemDesk.Entities.Systems.SenderReceiverToSignalGroupMappingValue"/></typeparam>
		/// <returns>Result of the test.</returns>
		public ElementCheckResult CheckAddNewSignalMapping<SignalMappingType>(InterfaceElementConnectionValue connection) where SignalMappingType : SenderReceiverToSignalMappingValue
		{
			ElementCheckResult result;
			// The mapping is created only to be passed to the check, inside a temporary-creation
			// scope, and is not added to the list.
			using (TempElementCreation())
			{
				result = CheckAddSignalMapping(CreateNewSignalMapping<SignalMappingType>(connection));
			}
			return result;
		}

		/// <summary>Creates a new sender/receiver port to SIGNAL mapping entity with given mappings.</summary>
		/// <typeparam name="SignalMappingType">Either <see cref="torneTec.SystemDesk.Entities.Systems.SenderReceiverToSignalMappingValue"/> or <see cref="torneTec.SystemDesk.Entities.Systems.SenderReceiverToSignalGroupMappingValue"/></typeparam>
		/// <returns>New entity.</returns>
		/// <param name='connection'>Identifies the two ports which has to be mapped within the new SIGNAL mapping.</param>
		/// <exception cref="DoAssertFailedException">Thrown, if entity creation has failed.</exception>
		public SignalMappingType CreateNewSignalMapping<SignalMappingType>(InterfaceElementConnectionValue connection) where SignalMappingType : SenderReceiverToSignalMappingValue
		{
			// The mapping type must have a constructor taking this system and the connection; the
			// as-cast yields null on any other result, and the assert then throws.
			SignalMappingType result = Activator.CreateInstance(typeof(SignalMappingType), this, connection) as SignalMappingType;

			DoAssert.IfArgumentNull(result, "Entity created");

			return result;
		}

		/// <summary>Returns whether a sender/receiver port to SIGNAL mapping can be removed from the sender/receiver port to signal mappings.</summary>
		/// <param name="item">The sender/receiver port to SIGNAL mapping to test for removal.</param>
		/// <returns>Result of the test.</returns>
		public ElementCheckResult CheckRemoveSignalMapping(SenderReceiverToSignalMappingValue item)
		{
			DoAssert.IfArgumentNull(item, "item");

			return CheckIsWriteable();
		}

		/// <summary>Tries to remove a given sender/receiver port to sender/receiver port to SIGNAL mapping from sender/receiver port to SIGNAL mappings.</summary>
		/// <param name="item">The sender/receiver port to SIGNAL mapping to remove.</param>
		/// <returns>The result of the remove operation. Use implicitly as bool or call EvaluateResult to throw exception if false.</returns>
		public ElementCheckResult TryRemoveSignalMapping(SenderReceiverToSignalMappingValue item)
		{
		    var result = CheckRemoveSignalMapping(item);
			if (result)
			{
				// The check passing does not mean the item was in the list; when InternalRemove
				// finds nothing, no notification is raised and a failing result carrying a
				// CannotPerformListOperation message is combined into the result.
				if (OpenAccessEnhancedGetsignalMappings(this).InternalRemove(item))
				{
					// The removal index is given as -1 because InternalRemove does not return the
					// position the item had.
					EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetsignalMappings(this), -1, item);
					UpdateAfterListChange(item, (SenderReceiverToSignalMappingValue)null, OpenAccessEnhancedGetsignalMappings(this), args);
				}
				else
				{
					result &= new ElementCheckResult(() => new CannotPerformListOperationMessage("SignalMappings", "Remove", "SenderToSignalMappingValue : " + item.Name), () => new CannotPerformListOperationException(new CannotPerformListOperationMessage("SignalMappings", "Remove", "SenderToSignalMappingValue : " + item.Name)));
				}
			}
			return result;
		}

		/// <summary>Removes a given sender/receiver port to sender/receiver port to SIGNAL mapping from sender/receiver port to SIGNAL mappings.</summary>
		/// <param name="item">The sender/receiver port to sender/receiver port to SIGNAL mapping to remove.</param>
		/// <returns>true if the signal mapping is found in SIGNAL mappings and removed, otherwise false.</returns>
		/// <exception cref="CannotPerformListOperationMessage">Thrown, when SIGNAL mapping cannot be removed from the SIGNAL mappings. An additional message indicates the reason.</exception>
		public bool RemoveSignalMapping(SenderReceiverToSignalMappingValue item)
		{
		    var result = TryRemoveSignalMapping(item);
			if (!result)
			{
				// A failed result is turned into an exception here, so the method returns false
				// only if EvaluateResultForException does not throw.
				EvaluateResultForException(result);
			}
			return result;
		}

		/// <summary>Determines whether a sender/receiver port to SIGNAL mapping can be moved to another list.</summary>
		/// <param name="item">The SIGNAL mapping to check.</param>
		/// <param name="destinationList">The target list to check.</param>
		/// <param name="newIndex">The new index to check.</param>
		public ElementCheckResult CheckMoveSignalMappingTo(SenderReceiverToSignalMappingValue item, IList destinationList, int newIndex)
		{
			ElementCheckResult result = CheckRemoveSignalMapping(item);
			if (result)
			{
				// Only entity lists can accept the item, because only their owner can run its
				// CheckAdd; any other IList yields a failing result.
				if (destinationList is IEntityList)
				{
					// The destination owner's check decides alone; newIndex is not validated here.
					return ((IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item);
				}
				return new ElementCheckResult(() => new CannotMoveElementToDestinationlistMessage(), () => new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()));
			}

			return result;
		}

		/// <summary>Moves the sender/receiver port to SIGNAL mapping from one position in the sender/receiver port to signal mappings to another.</summary>
		/// <param name="from">Specifies the zero-based index of the signal mapping to move.</param>
		/// <param name="to">Specifies the zero-based index of the destination target for the mapping.</param>
		/// <returns>true if the sender/receiver port to signal mapping is moved, otherwise false.</returns>
		public bool MoveSignalMapping(int from, int to)
		{
			// Equal indices return false before InternalMove is called, so moving an element onto
			// itself raises no notification.
			if (from != to && OpenAccessEnhancedGetsignalMappings(this).InternalMove(from, to))
			{
				// The moved element is read at its new position after the move to fill in the
				// notification.
				SenderReceiverToSignalMappingValue item = OpenAccessEnhancedGetsignalMappings(this)[to];
				EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetsignalMappings(this), from, to, item);
				// Both old and new item are null because a move inside the list adds or drops no
				// element.
				UpdateAfterListChange((SenderReceiverToSignalMappingValue)null, null, OpenAccessEnhancedGetsignalMappings(this), args);
				return true;
			}
			return false;
		}

		/// <summary>Moves a sender/receiver port to SIGNAL mapping to another list.</summary>
		/// <param name="item">The sender/receiver port to SIGNAL mapping to move.</param>
		/// <param name="destinationList">The target list for the move operation.</param>
		/// <param name="newIndex">Specifies the zero-based index of the destination target for sender/receiver port to SIGNAL mapping.</param>
		/// <returns>true if the sender/receiver port SIGNAL mapping is moved, otherwise false.</returns>
		/// <exception cref="CannotMoveElementToDestinationlistMessage">Thrown, when SIGNAL mapping cannot be moved to the given destination list at given position. An additional message indicates the reason.</exception>
		public bool MoveSignalMappingTo(SenderReceiverToSignalMappingValue item, IList destinationList, int newIndex)
		{
			ElementCheckResult result = CheckMoveSignalMappingTo(item, destinationList, newIndex);
			// The item is removed from this list only when the check succeeds; the && stops
			// InternalRemove from running on a failed check.
			if (result && OpenAccessEnhancedGetsignalMappings(this).InternalRemove(item))
			{
				// The insert goes through destinationList.Insert rather than an internal call, so
				// the destination's own add handling applies; the check above covered only its
				// CheckAdd.
				destinationList.Insert(newIndex, item);
				// The source index is -1 because the position before removal is not kept.
				EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetsignalMappings(this), -1, destinationList as IReadOnlyBaseEntityList, newIndex, item);
				UpdateAfterListChange((SenderReceiverToSignalMappingValue)null, null, OpenAccessEnhancedGetsignalMappings(this), args);
				return result;
			}
			// Reached when the check fails or when the item was not in this list; in the second
			// case the result can still be true, so no exception follows and true is returned even
			// though nothing moved.
			EvaluateResultForException(result);
			return result;
		}

		/// <summary>Removes all sender/receiver ports to SIGNAL mappings from the SIGNAL mappings.</summary>
		public void ClearSignalMappings()
		{
			// The contents are copied before InternalClear so the Cleared notification can report
			// the removed mappings and DeleteChildren can still reach them afterwards.
			List<SenderReceiverToSignalMappingValue> buffer = new List<SenderReceiverToSignalMappingValue>(OpenAccessEnhancedGetsignalMappings(this));
			// Unlike the other operations, clearing runs no writeability check.
			OpenAccessEnhancedGetsignalMappings(this).InternalClear();
			EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetsignalMappings(this), buffer);
			UpdateAfterListChange((SenderReceiverToSignalMappingValue)null, null, OpenAccessEnhancedGetsignalMappings(this), args);
			// Children are deleted only after listeners have been told about the clear, so
			// handlers see the old mappings before those are deleted.
			DeleteChildren(buffer);
		}

		#endregion
	
		/// <summary>
		/// Adds to the matching list without the writeability checks of the typed Add methods, but
		/// still raises the same AddItem notification; the invalid-connections list has no branch
		/// here and falls through to the base class.
		/// </summary>
		internal override void AddWithoutTests(IList list, object newObject)
		{
			if (list == OpenAccessEnhancedGetexperiments(this))
			{
				int result = OpenAccessEnhancedGetexperiments(this).InternalAdd((Experiment)newObject);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetexperiments(this), result, newObject);
				UpdateAfterListChange((Experiment)null, (Experiment)newObject, (EntityList<Experiment>)OpenAccessEnhancedGetexperiments(this), args);
			}
			else if (list == OpenAccessEnhancedGetinterfaceElementConnectionValues(this))
			{
				int result2 = OpenAccessEnhancedGetinterfaceElementConnectionValues(this).InternalAdd((InterfaceElementConnectionValue)newObject);
				EntityListChangedEventArgs args2 = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetinterfaceElementConnectionValues(this), result2, newObject);
				UpdateAfterListChange((InterfaceElementConnectionValue)null, (InterfaceElementConnectionValue)newObject, OpenAccessEnhancedGetinterfaceElementConnectionValues(this), args2);
			}
			else if (list == OpenAccessEnhancedGetexternallyDefinedInterfaceElementConnectionValues(this))
			{
				int result3 = OpenAccessEnhancedGetexternallyDefinedInterfaceElementConnectionValues(this).InternalAdd((InterfaceElementConnectionValue)newObject);
				EntityListChangedEventArgs args3 = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetexternallyDefinedInterfaceElementConnectionValues(this), result3, newObject);
				UpdateAfterListChange((InterfaceElementConnectionValue)null, (InterfaceElementConnectionValue)newObject, OpenAccessEnhancedGetexternallyDefinedInterfaceElementConnectionValues(this), args3);
			}
			else if (list == OpenAccessEnhancedGetsignalMappings(this))
			{
				int result4 = OpenAccessEnhancedGetsignalMappings(this).InternalAdd((SenderReceiverToSignalMappingValue)newObject);
				EntityListChangedEventArgs args4 = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetsignalMappings(this), result4, newObject);
				UpdateAfterListChange((SenderReceiverToSignalMappingValue)null, (SenderReceiverToSignalMappingValue)newObject, OpenAccessEnhancedGetsignalMappings(this), args4);
			}
			else
			{
				base.AddWithoutTests(list, newObject);
			}
		}

		/// <summary>
		/// Routes an untyped list operation to the typed Add method of the matching list by
		/// reference identity, so the typed writeability checks and change notifications run.
		/// </summary>
		internal override int Add(IList list, object newObject)
		{
			if (list == OpenAccessEnhancedGetexperiments(this))
			{
				return AddExperiment((Experiment)newObject);
			}
			if (list == OpenAccessEnhancedGetinterfaceElementConnectionValues(this))
			{
				return AddInterfaceElementConnectionValue((InterfaceElementConnectionValue)newObject);
			}
			if (list == OpenAccessEnhancedGetexternallyDefinedInterfaceElementConnectionValues(this))
			{
				return AddExternallyDefinedInterfaceElementConnectionValue((InterfaceElementConnectionValue)newObject);
			}
			if (list == OpenAccessEnhancedGetsignalMappings(this))
			{
				return AddSignalMapping((SenderReceiverToSignalMappingValue)newObject);
			}
			if (list == OpenAccessEnhancedGetinvalidConnections(this))
			{
				return AddInvalidConnection((ConnectionValue)newObject);
			}
			return base.Add(list, newObject);
		}

		internal override void Insert(IList list, int index, object newObject)
		{
			if (list == OpenAccessEnhancedGetexperiments(this))
			{
				InsertExperiment(index, (Experiment)newObject);
			}
			else if (list == OpenAccessEnhancedGetinterfaceElementConnectionValues(this))
			{
				InsertInterfaceElementConnectionValue(index, (InterfaceElementConnectionValue)newObject);
			}
			else if (list == OpenAccessEnhancedGetexternallyDefinedInterfaceElementConnectionValues(this))
			{
				InsertExternallyDefinedInterfaceElementConnectionValue(index, (InterfaceElementConnectionValue)newObject);
			}
			else if (list == OpenAccessEnhancedGetsignalMappings(this))
			{
				InsertSignalMapping(index, (SenderReceiverToSignalMappingValue)newObject);
			}
			else if (list == OpenAccessEnhancedGetinvalidConnections(this))
			{
				InsertInvalidConnection(index, (ConnectionValue)newObject);
			}
			else
			{
				base.Insert(list, index, newObject);
			}
		}

		internal override ElementCheckResult CheckAdd(IList list, object newObject)
		{
			if (list == OpenAccessEnhancedGetexperiments(this))
			{
				return CheckAddExperiment((Experiment)newObject);
			}
			if (list == OpenAccessEnhancedGetinterfaceElementConnectionValues(this))
			{
				return CheckAddInterfaceElementConnectionValue((InterfaceElementConnectionValue)newObject);
			}
			if (list == OpenAccessEnhancedGetexternallyDefinedInterfaceElementConnectionValues(this))
			{
				return CheckAddExternallyDefinedInterfaceElementConnectionValue((InterfaceElementConnectionValue)newObject);
			}
			if (list == OpenAccessEnhancedGetsignalMappings(this))
			{
				return CheckAddSignalMapping((SenderReceiverToSignalMappingValue)newObject);
			}
			if (list == OpenAccessEnhancedGetinvalidConnections(this))
			{
				return CheckAddInvalidConnection((ConnectionValue)newObject);
			}
			return base.CheckAdd(list, newObject);
		}

		internal override bool Remove(IList list, object oldObject)
		{
			if (list == OpenAccessEnhancedGetexperiments(this))
			{
				return RemoveExperiment((Experiment)oldObject);
			}
			if (list == OpenAccessEnhancedGetinterfaceElementConnectionValues(this))
			{
				return RemoveInterfaceElementConnectionValue((InterfaceElementConnectionValue)oldObject);
			}
			if (list == OpenAccessEnhancedGetexternallyDefinedInterfaceElementConnectionValues(this))
			{
				return RemoveExternallyDefinedInterfaceElementConnectionValue((InterfaceElementConnectionValue)oldObject);
			}
			if (list == OpenAccessEnhancedGetsignalMappings(this))
			{
				return RemoveSignalMapping((SenderReceiverToSignalMappingValue)oldObject);
			}
			if (list == OpenAccessEnhancedGetinvalidConnections(this))
			{
				return RemoveInvalidConnection((ConnectionValue)oldObject);
			}
			return base.Remove(list, oldObject);
		}

		internal override ElementCheckResult CheckRemove(IList list, object oldObject)
		{
			if (list == OpenAccessEnhancedGetexperiments(this))
			{
				return CheckRemoveExperiment((Experiment)oldObject);
			}
			if (list == OpenAccessEnhancedGetinterfaceElementConnectionValues(this))
			{
				return CheckRemoveInterfaceElementConnectionValue((InterfaceElementConnectionValue)oldObject);
			}
			if (list == OpenAccessEnhancedGetexternallyDefinedInterfaceElementConnectionValues(this))
			{
				return CheckRemoveExternallyDefinedInterfaceElementConnectionValue((InterfaceElementConnectionValue)oldObject);
			}
			if (list == OpenAccessEnhancedGetsignalMappings(this))
			{
				return CheckRemoveSignalMapping((SenderReceiverToSignalMappingValue)oldObject);
			}
			if (list == OpenAccessEnhancedGetinvalidConnections(this))
			{
				return CheckRemoveInvalidConnection((ConnectionValue)oldObject);
			}
			return base.CheckRemove(list, oldObject);
		}

		internal override bool Move(IList list, int from, int to)
		{
			if (list == OpenAccessEnhancedGetexperiments(this))
			{
				return MoveExperiment(from, to);
			}
			if (list == OpenAccessEnhancedGetinterfaceElementConnectionValues(this))
			{
				return MoveInterfaceElementConnectionValue(from, to);
			}
			if (list == OpenAccessEnhancedGetexternallyDefinedInterfaceElementConnectionValues(this))
			{
				return MoveExternallyDefinedInterfaceElementConnectionValue(from, to);
			}
			if (list == OpenAccessEnhancedGetsignalMappings(this))
			{
				return MoveSignalMapping(from, to);
			}
			if (list == OpenAccessEnhancedGetinvalidConnections(this))
			{
				return MoveInvalidConnection(from, to);
			}
			return base.Move(list, @from, to);
		}

		internal override bool MoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
		{
			if (sourceList == OpenAccessEnhancedGetexperiments(this))
			{
				return MoveExperimentTo((Experiment)entity, destinationList, newIndex);
			}
			if (sourceList == OpenAccessEnhancedGetinterfaceElementConnectionValues(this))
			{
				return MoveInterfaceElementConnectionValueTo((InterfaceElementConnectionValue)entity, destinationList, newIndex);
			}
			if (sourceList == OpenAccessEnhancedGetexternallyDefinedInterfaceElementConnectionValues(this))
			{
				return MoveExternallyDefinedInterfaceElementConnectionValueTo((InterfaceElementConnectionValue)entity, destinationList, newIndex);
			}
			if (sourceList == OpenAccessEnhancedGetsignalMappings(this))
			{
				return MoveSignalMappingTo((SenderReceiverToSignalMappingValue)entity, destinationList, newIndex);
			}
			if (sourceList == OpenAccessEnhancedGetinvalidConnections(this))
			{
				return MoveInvalidConnectionTo((ConnectionValue)entity, destinationList, newIndex);
			}
			return base.MoveTo(sourceList, entity, destinationList, newIndex);
		}

	}
}
