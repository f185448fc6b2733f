/*
 * Manages three child lists of an ECU instance entity (IPdu group references, communication
 * connectors and communication controllers) and collects the software components mapped to it. For
 * connectors and controllers, mutation goes through three layers: a Check method returns an
 * ElementCheckResult, a Try method applies the internal list operation and reports it through
 * UpdateAfterListChange, and the plain method passes a failed result to
 * BaseElement.EvaluateResultForException. Clear methods copy the items, empty the list, report a
 * Cleared change and only then delete the copied children. The mapped-component query starts from
 * the ECU's live mapped list and walks into mapped compositions.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using System.Collections.Generic;
using System.Linq;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Topology;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.Properties.TopologyProperties;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Topology
{
	#region EntityOpenAccess Start

	public sealed partial class EcuInstanceValue : FibexElement, IChildSortableEntity
	{
		#region Access to IList Item

		#region IPduGroups Item List

		#region Entity Collection Enhancement

		/// <summary>
		/// The destination list's owner decides whether the move is allowed. Unlike
		/// CheckMoveConnectorTo, this method runs no removal or writeability check on this side
		/// first.
		/// </summary>
		public ElementCheckResult CheckMoveIPduGroupTo(IPduGroupValue item, IList destinationList, int newIndex)
		{
			// The cast to IInternalEntityList assumes every IEntityList passed here also
			// implements that interface. If it does not, the cast throws InvalidCastException.
			if (destinationList is IEntityList)
			{
				return ((IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item);
			}
			// Any destination that is not an entity list is refused. The message and the exception
			// are passed as factories, not as built objects.
			return new ElementCheckResult(() => new CannotMoveElementToDestinationlistMessage(), () => new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()));
		}
		
		public void ClearIPduGroups()
		{
			// The references are copied before the list is emptied, because the copy is needed
			// afterwards for both the Cleared event arguments and DeleteChildren.
			List<ObjectReference> items = new List<ObjectReference>(OpenAccessEnhancedGetiPduGroups(this));

			OpenAccessEnhancedGetiPduGroups(this).InternalClear();

			EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetiPduGroups(this), items);
			// This list holds ObjectReference items, so the change is reported through the OR
			// variant of the update call. Children are deleted only after the change has been
			// reported.
			UpdateAfterORListChange(null, null, OpenAccessEnhancedGetiPduGroups(this), args);
			DeleteChildren(items);
		}

		#endregion
		#region Entity Collection Enhancement

		/// <summary>
		/// Returns each alive group this ECU references, plus the alive groups each of them
		/// directly contains, one level deep and without duplicates. For example, A containing B
		/// and C, followed by D containing B, gives [A, B, C, D]. Groups nested in B are not
		/// followed.
		/// </summary>
		public IList<IPduGroupValue> GetAllAssociatedIPduGroups()
		{
			List<IPduGroupValue> foundIPduGroups = new List<IPduGroupValue>();

			foreach (IPduGroupValue connectedIPduGroup in OpenAccessEnhancedGetiPduGroups(this).AliveTargets)
			{
				if (!foundIPduGroups.Contains(connectedIPduGroup))
				{
					foundIPduGroups.Add(connectedIPduGroup);
				}
				foreach (IPduGroupValue containedIPduGroup in connectedIPduGroup.ContainedIPduGroups.AliveTargets)
				{
					if (!foundIPduGroups.Contains(containedIPduGroup))
					{
						foundIPduGroups.Add(containedIPduGroup);
					}
				}
			}
			return foundIPduGroups;
		}

		#endregion

		#region Debug IPduGroups

		#region Entity Collection Enhancement

		/// <summary>
		/// The Debug category places this property under "Debug" in a property grid. The value
		/// comes straight from the enhanced getter.
		/// </summary>
		[UncheckedGetter]
		[Category("Debug")]
		public IEntityList<CommunicationConnectorValue> Connectors
		{
			get
			{
				return OpenAccessEnhancedGetconnectors(this);
			}
		}
		#endregion

		#endregion

		#endregion

		#region IsWriteable

		public ElementCheckResult CheckAddConnector(CommunicationConnectorValue item)
		{
			// A null item fails the assertion before any check is run.
			DoAssert.IfArgumentNull(item, "item");
			ElementCheckResult result = CheckIsWriteable();
			// The namespace check runs only when the element is writeable. Its result is
			// AND-combined into the writeability result, so both checks must pass.
			if ((bool)result)
			{
				result &= CheckNamespaceItem(item);
			}
			return result;
		}
		
		public ElementCheckResult TryAddConnector(CommunicationConnectorValue item)
		{
			int index;
			return TryAddConnector(item, out index);
		}
		
		/// <summary>
		/// Never throws for a refused add. It returns the failed result and sets index to -1. On
		/// success, index is the position InternalAdd reports, and that same position goes into the
		/// AddItem event.
		/// </summary>
		public ElementCheckResult TryAddConnector(CommunicationConnectorValue item, out int index)
		{
			ElementCheckResult result = CheckAddConnector(item);
			if ((bool)result)
			{
				index = OpenAccessEnhancedGetconnectors(this).InternalAdd(item);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetconnectors(this), index, item);
				this.UpdateAfterListChange((CommunicationConnectorValue)null, item, OpenAccessEnhancedGetconnectors(this), args);
			}
			else
			{
				index = -1;
			}

			return result;
		}
		
		public int AddConnector(CommunicationConnectorValue item)
		{
			int index;
			ElementCheckResult result = TryAddConnector(item, out index);
			// If EvaluateResultForException returns without throwing, the caller receives the -1
			// set by TryAddConnector.
			if (!(bool)result)
			{
				BaseElement.EvaluateResultForException(result);
			}
			return index;
		}
		
		/// <summary>
		/// Uses the same checks as an add. The event reports the caller's requested index, because
		/// InternalInsert returns no position.
		/// </summary>
		public void InsertConnector(int index, CommunicationConnectorValue item)
		{
			ElementCheckResult result = CheckAddConnector(item);
			if ((bool)result)
			{
				OpenAccessEnhancedGetconnectors(this).InternalInsert(index, item);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetconnectors(this), index, item);
				this.UpdateAfterListChange((CommunicationConnectorValue)null, item, OpenAccessEnhancedGetconnectors(this), args);
			}
			else
			{
				BaseElement.EvaluateResultForException(result);
			}
		}
		
		public ConnectorType AddNewConnector<ConnectorType>() where ConnectorType : CommunicationConnectorValue
		{
			// The connector is constructed before any check runs. If AddConnector throws, the new
			// instance is not returned.
			ConnectorType connector = CreateNewConnector<ConnectorType>();
			AddConnector(connector);
			return connector;
		}

		public ElementCheckResult CheckAddNewConnector<ConnectorType>() where ConnectorType : CommunicationConnectorValue
		{
			// A throwaway instance is built inside the TempElementCreation scope, so that
			// CheckAddConnector can inspect a real object of the requested type. The scope is
			// disposed after the check result has been computed.
			using (BaseElement.TempElementCreation())
			{
				ConnectorType connector = CreateNewConnector<ConnectorType>();
				return CheckAddConnector(connector);
			}
		}

		public ConnectorType CreateNewConnector<ConnectorType>() where ConnectorType : CommunicationConnectorValue
		{
			// ConnectorType needs a constructor that Activator can call with this ECU as its
			// single argument. Otherwise Activator.CreateInstance throws before the assertion is
			// reached.
			ConnectorType temp = Activator.CreateInstance(typeof(ConnectorType), this) as ConnectorType;
			DoAssert.IfArgumentNull(temp, "Connector");
			return temp;
		}

		/// <summary>
		/// Created Connector relative to assigned PhysicalChannel
		/// </summary>
		public ConnectorType CreateNewConnector<ConnectorType>(PhysicalChannelValue channelToConnectTo) where ConnectorType : CommunicationConnectorValue
		{
			ConnectorType temp = Activator.CreateInstance(typeof(ConnectorType), this) as ConnectorType;
			DoAssert.IfArgumentNull(temp, "Connector");
			// The channel is set right after construction. The connector is not added to this
			// ECU's list here; callers still have to add it.
			temp.Channel = channelToConnectTo;
			return temp;
		}
		
		public ElementCheckResult CheckRemoveConnector(CommunicationConnectorValue item)
		{
			DoAssert.IfArgumentNull(item, "item");
			// Removal checks only writeability. Membership in the list is not checked.
			return CheckIsWriteable();
		}
		
		public ElementCheckResult TryRemoveConnector(CommunicationConnectorValue item)
		{
			ElementCheckResult result = CheckRemoveConnector(item);
			if ((bool)result)
			{
				// If the item is not in the list, InternalRemove returns false and no event is
				// raised. The successful check result is still returned, so RemoveConnector
				// reports true.
				if (OpenAccessEnhancedGetconnectors(this).InternalRemove(item))
				{
					// The event uses -1 for the removed position, because the index is not known
					// after InternalRemove.
					EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetconnectors(this), -1, item);
					this.UpdateAfterListChange(item, (CommunicationConnectorValue)null, OpenAccessEnhancedGetconnectors(this), args);
				}
			}
			return result;
		}
		
		public bool RemoveConnector(CommunicationConnectorValue item)
		{
			ElementCheckResult result = TryRemoveConnector(item);
			if (!(bool)result)
			{
				BaseElement.EvaluateResultForException(result);
			}
			return (bool)result;
		}
		
		public ElementCheckResult CheckMoveConnectorTo(CommunicationConnectorValue item, IList destinationList, int newIndex)
		{
			// The item must first be removable from this list. After that, only the destination
			// owner's CheckAdd decides the result.
			ElementCheckResult result = CheckRemoveConnector(item);
			if ((bool)result)
			{
				if (destinationList is IEntityList)
				{
					return ((IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item);
				}
				return new ElementCheckResult(() => new CannotMoveElementToDestinationlistMessage(), () => new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()));
			}
			return result;
		}
		
		public bool MoveConnector(int from, int to)
		{
			// from == to returns false without touching the list. No writeability check is made
			// before an in-list move.
			if (from != to && OpenAccessEnhancedGetconnectors(this).InternalMove(from, to))
			{
				// The item is read at the new position after the move. For example, [a, b, c]
				// moved from 0 to 2 becomes [b, c, a], and a is the item reported.
				CommunicationConnectorValue item = OpenAccessEnhancedGetconnectors(this)[to];
				EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetconnectors(this), from, to, item);
				this.UpdateAfterListChange((CommunicationConnectorValue)null, null, OpenAccessEnhancedGetconnectors(this), args);
				return true;
			}
			return false;
		}
		
		public bool MoveConnectorTo(CommunicationConnectorValue item, IList destinationList, int newIndex)
		{
			ElementCheckResult result = CheckMoveConnectorTo(item, destinationList, newIndex);
			// If the check passes but the item is not in this list, nothing moves. The call then
			// falls through and returns the check's true result.
			if ((bool)result && OpenAccessEnhancedGetconnectors(this).InternalRemove(item))
			{
				// Removal happens before insertion, so the item sits in neither list in between.
				// The insert goes through the destination's own IList.Insert, and the
				// ItemMovedExtern event reports -1 for the old position.
				destinationList.Insert(newIndex, item);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetconnectors(this), -1, (IReadOnlyBaseEntityList)destinationList, newIndex, item);
				this.UpdateAfterListChange((CommunicationConnectorValue)null, null, OpenAccessEnhancedGetconnectors(this), args);
				return (bool)result;
			}
			BaseElement.EvaluateResultForException(result);
			return (bool)result;
		}
		
		public void ClearConnectors()
		{
			// Same order as ClearIPduGroups: copy, clear, report, then delete the copied
			// connectors.
			List<CommunicationConnectorValue> items = new List<CommunicationConnectorValue>(OpenAccessEnhancedGetconnectors(this));
			OpenAccessEnhancedGetconnectors(this).InternalClear();
			EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetconnectors(this), items);
            this.UpdateAfterListChange((CommunicationConnectorValue)null, null, OpenAccessEnhancedGetconnectors(this), args);
			DeleteChildren(items);
		}
		#endregion
		#region Debug CommunicationControllers

		#region Entity Collection Enhancement

		/// <summary>
		/// Debug-category view of the controller list, taken from the enhanced getter.
		/// </summary>
		[UncheckedGetter]
		[Category("Debug")]
		public IEntityList<CommunicationControllerValue> CommunicationControllers
		{
			get
			{
				return OpenAccessEnhancedGetcommControllers(this);
			}
		}
		#endregion

		#endregion

		#region IsWriteable

		/// <summary>
		/// Same check rules as CheckAddConnector: writeability first, then the namespace check.
		/// </summary>
		public ElementCheckResult CheckAddCommunicationController(CommunicationControllerValue item)
		{
			DoAssert.IfArgumentNull(item, "item");
			ElementCheckResult result = CheckIsWriteable();
			if ((bool)result)
			{
				result &= CheckNamespaceItem(item);
			}
			return result;
		}
		
		public ElementCheckResult TryAddCommunicationController(CommunicationControllerValue item)
		{
			int index;
			return TryAddCommunicationController(item, out index);
		}
		
		/// <summary>
		/// Sets index to -1 and does not throw when the check fails. On success it reports an
		/// AddItem change at the index returned by InternalAdd.
		/// </summary>
		public ElementCheckResult TryAddCommunicationController(CommunicationControllerValue item, out int index)
		{
			ElementCheckResult result = CheckAddCommunicationController(item);
			if ((bool)result)
			{
				index = OpenAccessEnhancedGetcommControllers(this).InternalAdd(item);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OpenAccessEnhancedGetcommControllers(this), index, item);
				this.UpdateAfterListChange((CommunicationControllerValue)null, item, OpenAccessEnhancedGetcommControllers(this), args);
			}
			else
			{
				index = -1;
			}

			return result;
		}
		
		public int AddCommunicationController(CommunicationControllerValue item)
		{
			int index;
			ElementCheckResult result = TryAddCommunicationController(item, out index);
			if (!(bool)result)
			{
				// Returns -1 if EvaluateResultForException returns without throwing.
				BaseElement.EvaluateResultForException(result);
			}
			return index;
		}
		
		/// <summary>
		/// The event reports the requested index, because InternalInsert returns no position.
		/// </summary>
		public void InsertCommunicationController(int index, CommunicationControllerValue item)
		{
			ElementCheckResult result = CheckAddCommunicationController(item);
			if ((bool)result)
			{
				OpenAccessEnhancedGetcommControllers(this).InternalInsert(index, item);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(OpenAccessEnhancedGetcommControllers(this), index, item);
				this.UpdateAfterListChange((CommunicationControllerValue)null, item, OpenAccessEnhancedGetcommControllers(this), args);
			}
			else
			{
				BaseElement.EvaluateResultForException(result);
			}
		}
		
		public ControllerType AddNewCommunicationController<ControllerType>() where ControllerType : CommunicationControllerValue
		{
			// The controller is constructed before the add is checked.
			ControllerType controller = CreateNewCommunicationController<ControllerType>();
			AddCommunicationController(controller);
			return controller;
		}

		public ElementCheckResult CheckAddNewCommunicationController<ControllerType>() where ControllerType : CommunicationControllerValue
		{
			// A temporary controller is created only to run the add check, and the
			// TempElementCreation scope is disposed afterwards.
			using (BaseElement.TempElementCreation())
			{
				ControllerType controller = CreateNewCommunicationController<ControllerType>();
				return CheckAddCommunicationController(controller);
			}
		}

		public ControllerType CreateNewCommunicationController<ControllerType>() where ControllerType : CommunicationControllerValue
		{
			// ControllerType needs a constructor that can be called with this ECU as its only
			// argument.
			ControllerType temp = Activator.CreateInstance(typeof(ControllerType), this) as ControllerType;
			DoAssert.IfArgumentNull(temp, "New Communication Controller");
			return temp;
		}
		
		public ElementCheckResult CheckRemoveCommunicationController(CommunicationControllerValue item)
		{
			DoAssert.IfArgumentNull(item, "item");
			// Only writeability is checked, not whether the item is in the list.
			return CheckIsWriteable();
		}
		
		public ElementCheckResult TryRemoveCommunicationController(CommunicationControllerValue item)
		{
			ElementCheckResult result = CheckRemoveCommunicationController(item);
			if ((bool)result)
			{
				// A controller not in the list raises no event, but the successful check result is
				// still returned.
				if (OpenAccessEnhancedGetcommControllers(this).InternalRemove(item))
				{
					EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(OpenAccessEnhancedGetcommControllers(this), -1, item);
					this.UpdateAfterListChange(item, (CommunicationControllerValue)null, OpenAccessEnhancedGetcommControllers(this), args);
				}
			}
			return result;
		}
		
		public bool RemoveCommunicationController(CommunicationControllerValue item)
		{
			ElementCheckResult result = TryRemoveCommunicationController(item);
			if (!(bool)result)
			{
				BaseElement.EvaluateResultForException(result);
			}
			return (bool)result;
		}
		
		public ElementCheckResult CheckMoveCommunicationControllerTo(CommunicationControllerValue item, IList destinationList, int newIndex)
		{
			// Removal must be allowed here before the destination owner's CheckAdd is consulted.
			ElementCheckResult result = CheckRemoveCommunicationController(item);
			if ((bool)result)
			{
				if (destinationList is IEntityList)
				{
					return ((IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item);
				}
				return new ElementCheckResult(() => new CannotMoveElementToDestinationlistMessage(), () => new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()));
			}
			return result;
		}
		
		public bool MoveCommunicationController(int from, int to)
		{
			// Moving to the same index returns false. The event reports the item found at the
			// target index after the move.
			if (from != to && OpenAccessEnhancedGetcommControllers(this).InternalMove(from, to))
			{
				CommunicationControllerValue item = OpenAccessEnhancedGetcommControllers(this)[to];
				EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(OpenAccessEnhancedGetcommControllers(this), from, to, item);
				this.UpdateAfterListChange((CommunicationControllerValue)null, null, OpenAccessEnhancedGetcommControllers(this), args);
				return true;
			}
			return false;
		}

		public bool MoveCommunicationControllerTo(CommunicationControllerValue item, IList destinationList, int newIndex)
        {
            ElementCheckResult result = CheckMoveCommunicationControllerTo(item, destinationList, newIndex);
			if ((bool)result && OpenAccessEnhancedGetcommControllers(this).InternalRemove(item))
			{
                // The controller's own connectors are cleared after it leaves this list and before
                // it is inserted into the destination, so it arrives with no connectors.
                item.ClearConnectors();
                destinationList.Insert(newIndex, item);
				EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetcommControllers(this), -1, (IReadOnlyBaseEntityList)destinationList, newIndex, item);
				this.UpdateAfterListChange((CommunicationControllerValue)null, null, OpenAccessEnhancedGetcommControllers(this), args);
				return (bool)result;
			}
			BaseElement.EvaluateResultForException(result);
			return (bool)result;
		}
		
		public void ClearCommunicationControllers()
		{
			// Controllers are copied, the list is cleared and the change is reported, and only
			// then are the copied controllers deleted.
			List<CommunicationControllerValue> items = new List<CommunicationControllerValue>(OpenAccessEnhancedGetcommControllers(this));
			OpenAccessEnhancedGetcommControllers(this).InternalClear();
			EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(OpenAccessEnhancedGetcommControllers(this), items);
            this.UpdateAfterListChange((CommunicationControllerValue)null, null, OpenAccessEnhancedGetcommControllers(this), args);
			DeleteChildren(items);
		}
		#endregion

		#endregion

		#region Method
		
		#region Method for Entity Collection Enhancement

		/// <summary>
		/// Returns the software components of the given type mapped to the ECU, including those inside mapped compositions
		/// </summary>
		/// <typeparam name="SoftwareComponent">Type of software component to collect</typeparam>
        public IList<SoftwareComponent> GetAllMappedSoftwareComponents<SoftwareComponent>() where SoftwareComponent : SoftwareComponentValue
		{
			// The result is not deduplicated. A component that is mapped directly and also sits in
			// a mapped composition is added once by the top-level loop and again by the walk.
			List<SoftwareComponent> results = new List<SoftwareComponent>();

			// The recursion flags depend on the requested type. For AtomicSoftwareComponentValue
			// only the first flag is true, for CalibrationComponentValue only the second, and for
			// SoftwareComponentValue both. For any other type both are false, so each mapped
			// composition's direct members are checked once and nothing deeper is visited.
			bool recurseIntoCompositionsForSWCs = typeof(SoftwareComponent) == typeof(AtomicSoftwareComponentValue) ||
									typeof(SoftwareComponent) == typeof(SoftwareComponentValue);
			bool recurseIntoCompositionsForCalPrms = typeof(SoftwareComponent) == typeof(CalibrationComponentValue) ||
									typeof(SoftwareComponent) == typeof(SoftwareComponentValue);

            // The delegate is declared as null first so that the lambda assigned to it can call
            // itself.
            Func<bool, bool, CompositionValue, IList<SoftwareComponent>> getMappedSoftwareComponentsRecursive = null;

            getMappedSoftwareComponentsRecursive = (recurseForSWCs, recurseForCalPrms, composition) =>
			{
                List<SoftwareComponent> myList = new List<SoftwareComponent>();

				foreach (SoftwareComponentValue componentValue in composition.ComponentValues)
				{
					// A component of the composition counts only if it is also in this ECU's live mapped
					// list. If the "as" cast gives null for a component of another type, Contains
					// tests for null and normally finds nothing.
					if (EcuInstanceValue.OpenAccessEnhancedGetmappedSoftwareComponents(this).AliveTargets.Contains(componentValue as SoftwareComponent))
					{
						myList.Add(componentValue as SoftwareComponent); 
					}
				}

				if (recurseForSWCs)
				{
					// Only the compositions among the components are followed. Atomic
					// components nested in a composition are picked up through the mapped-list
					// check above, not through this walk.
					foreach (CompositionValue instanceInComposition in composition.CompositionValues)
					{
						myList.AddRange(getMappedSoftwareComponentsRecursive(
							recurseForSWCs,
							recurseForCalPrms,
							instanceInComposition));
					}
				}

				// Both walks follow the same compositions, so with both asked for it runs once.
				if (recurseForCalPrms && !recurseForSWCs)
				{
					// Calibration components nested in a composition are picked up through the
					// mapped-list check above when the walk reaches their composition.
					foreach (CompositionValue calPrmInstanceInComposition in composition.CompositionValues)
					{
						myList.AddRange(getMappedSoftwareComponentsRecursive(
							recurseForSWCs,
							recurseForCalPrms,
							calPrmInstanceInComposition));
					}
				}

				return myList;
			};

            // Each alive mapped item of the requested type is added as is. A mapped composition
            // also starts the walk, so with SoftwareComponentValue the composition itself and its
            // mapped members are both returned.
            foreach (SoftwareComponentValue swc in OpenAccessEnhancedGetmappedSoftwareComponents(this).AliveTargets)
			{
				if (swc is SoftwareComponent)
				{
					results.Add(swc as SoftwareComponent);
				}
				if (swc is CompositionValue)
				{
					results.AddRange(getMappedSoftwareComponentsRecursive(
						recurseIntoCompositionsForSWCs,
						recurseIntoCompositionsForCalPrms,
						swc as CompositionValue));
				}
			}

			return results;
		}

        public IList<SoftwareComponentValue> GetAllMappedSoftwareComponentValues()
        {
            // Requesting the base type turns on both recursion flags, so nested compositions are
            // walked.
            return GetAllMappedSoftwareComponents<SoftwareComponentValue>();
        }

        public IList<AtomicSoftwareComponentValue> GetAllMappedAtomicSoftwareComponentValues()
        {
            // Only the first recursion flag is set, so nested compositions are walked, and atomic
            // components are returned only if they are also in the mapped list.
            return GetAllMappedSoftwareComponents<AtomicSoftwareComponentValue>();
        }

        public IList<CalibrationComponentValue> GetAllMappedCalibrationSoftwareComponentValues()
        {
            // Only the second recursion flag is set, so the calibration branch of the walk follows
            // nested compositions.
            return GetAllMappedSoftwareComponents<CalibrationComponentValue>();
        }

		#endregion

		#endregion
	}
	#endregion
}
