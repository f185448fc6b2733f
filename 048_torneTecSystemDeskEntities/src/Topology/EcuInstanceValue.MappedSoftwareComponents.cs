/*
 * Maps software components onto an ECU instance and keeps the reference list and each component's
 * Ecu back-pointer in step. Each public Add, Insert, Remove and MoveTo method calls a private Try
 * variant and passes its ElementCheckResult to BaseElement.EvaluateResultForException. Each Try
 * variant runs the matching Check method first and changes state only when it passes. A passing
 * change updates mappedSoftwareComponents, sets or clears the component's Ecu, and reports the
 * change through UpdateAfterORListChange. The mapping checks chain conditions with &&, so
 * evaluation stops at the first failing check, and child-sorting queries are passed on to the
 * shared ChildSorting helper.
 */
#region Imports

using System.Collections;
using System.Collections.Generic;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Communication.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.Systems.Exceptions;
using torneTec.SystemDesk.Entities.Systems.Messages;
using torneTec.SystemDesk.Entities.Topology.Messages;
using System.ComponentModel;
using Telerik.OpenAccess;

#endregion

namespace torneTec.SystemDesk.Entities.Topology
{
	public sealed partial class EcuInstanceValue :
		FibexElement,
		IChildSortableEntity,
		IAffectsImplementationSelection,
		IAffectsBswConnections,
		IAffectsComSignalMapping,
		IAffectsSwcToEcuMapping,
		IAffectsSignalMapping,
		IAffectsTopology,
		IAffectsRunnableMapping,
		IStorePlainImportData
	{
	    /// <summary>Child sorting through the ordered child lists (see ChildSorting).</summary>
	    public bool AreChildsSortable(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSortable(this, type); }
	    public bool AreChildsSorted(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSorted(this, type); }
	    public void SetChildsSorted(System.Type type, bool value) { global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.SetChildsSorted(this, type, value); }

		#region MappedSoftwareComponents

		/// <summary>
		/// Gets the references to the software components mapped to this ECU.
		/// </summary>
		[FieldAlias("mappedSoftwareComponents")]
		[UncheckedGetter]
		[Category("Debug")]
		public ObjectReferenceList<ObjectReference> MappedSoftwareComponents
		{
			get
			{
				// Returns the live list field itself. Its entries are ObjectReference wrappers
				// rather than the components, and changing it through the methods below is what
				// also keeps each component's Ecu set.
				return this.mappedSoftwareComponents;
			}
		}

		public ElementCheckResult CheckAddMappedSoftwareComponentValue(SoftwareComponentValue item)
		{
			DoAssert.IfArgumentNull(item, "item");
			// Empty is used as the passing result here, so the combined result is whatever
			// CheckMapSoftwareComponentValue reports.
			ElementCheckResult result = ElementCheckResult.Empty;
			result = result && this.CheckMapSoftwareComponentValue(item);
			return result;
		}

		public int AddMappedSoftwareComponentValue(SoftwareComponentValue item)
		{
			int index;
			ElementCheckResult result = this.TryAddMappedSoftwareComponentValue(item, out index, false);
			BaseElement.EvaluateResultForException(result);
			return index;
		}

		private ElementCheckResult TryAddMappedSoftwareComponentValue(SoftwareComponentValue item, out int index, bool overwriteRecursive)
		{
			ElementCheckResult result = this.CheckAddMappedSoftwareComponentValue(item);
			if (result)
			{
				// A component mapped explicitly to another ECU is first removed from that ECU's
				// list, so it appears in only one ECU's list. CheckMapSoftwareComponentValue has
				// already asked the old ECU whether the unmapping is allowed.
				if (item.IsMappedExplicit())
				{
					item.Ecu.RemoveMappedSoftwareComponentValue(item);
				}

				ObjectReference reference;
				index = this.mappedSoftwareComponents.InternalAdd(item, out reference);
				item.Ecu = this;
				EntityListChangedEventArgs e = EntityListChangedEventArgs.AddItem(this.mappedSoftwareComponents, index, reference);
				this.UpdateAfterORListChange(null, reference, this.mappedSoftwareComponents, e);
			}
			else
			{
				// -1 marks a failed add for callers of the Try variant; the public wrapper throws
				// before this value is returned.
				index = -1;
			}

			return result;
		}

		public void InsertMappedSoftwareComponentValue(int index, SoftwareComponentValue item)
		{
			ElementCheckResult result = this.TryInsertMappedSoftwareComponentValue(index, item, false);
			BaseElement.EvaluateResultForException(result);
		}

		private ElementCheckResult TryInsertMappedSoftwareComponentValue(int index, SoftwareComponentValue item, bool overwriteRecursive)
		{
			// Inserting runs the same checks as adding, so an index-based insert cannot bypass the
			// mapping rules.
			ElementCheckResult result = this.CheckAddMappedSoftwareComponentValue(item);
			if (result)
			{
				if (item.IsMappedExplicit())
				{
					item.Ecu.RemoveMappedSoftwareComponentValue(item);
				}

				ObjectReference reference = null;
				this.mappedSoftwareComponents.InternalInsert(index, item, out reference);
				item.Ecu = this;
				EntityListChangedEventArgs e = EntityListChangedEventArgs.InsertItem(this.mappedSoftwareComponents, index, reference);
				this.UpdateAfterORListChange(null, reference, this.mappedSoftwareComponents, e);
			}

			return result;
		}

		public bool RemoveMappedSoftwareComponentValue(SoftwareComponentValue item)
		{
			bool success;
			ElementCheckResult result = this.TryRemoveMappedSoftwareComponentValue(item, out success, false);
			BaseElement.EvaluateResultForException(result);
			return success;
		}

		private ElementCheckResult TryRemoveMappedSoftwareComponentValue(SoftwareComponentValue item, out bool success, bool overwriteRecursive)
		{
			ElementCheckResult result = this.CheckRemoveMappedSoftwareComponentValue(item);
			if (result)
			{
				ObjectReference reference;
				success = this.mappedSoftwareComponents.InternalRemove(item, out reference);
				if (success)
				{
					// No position is reported (-1) because InternalRemove searches by item and
					// does not return the index.
					EntityListChangedEventArgs e = EntityListChangedEventArgs.RemoveItem(this.mappedSoftwareComponents, -1, reference);
					// The change is raised with the removed item while the reference still exists;
					// the reference is deleted only afterwards.
					this.UpdateAfterORListChange(item, reference, this.mappedSoftwareComponents, e);
					reference.Delete();
					item.Ecu = null;
					// After the component is unmapped, its signal mappings are removed at the
					// owning system level, which keeps it from keeping mappings tied to this ECU.
					this.OwnerSystemValue.DeleteSignalMappingsOfRemovedSWC(item);
				}
			}
			else
			{
				success = false;
			}

			return result;
		}

		public ElementCheckResult CheckRemoveMappedSoftwareComponentValue(SoftwareComponentValue item)
		{
			// Removal allowed means unmapping allowed; both use the same rule.
			return this.CheckUnmapSoftwareComponentValue(item);
		}

		public bool MoveMappedSoftwareComponentValue(int from, int to)
		{
			// A move onto the same position returns false without raising an event. After a
			// successful move, the moved reference sits at index to, which is why it is read from
			// there.
			if (from != to && this.mappedSoftwareComponents.InternalMove(from, to))
			{
				ObjectReference reference = this.mappedSoftwareComponents[to];
				EntityListChangedEventArgs e = EntityListChangedEventArgs.ItemMovedInside(this.mappedSoftwareComponents, from, to, reference);
				this.UpdateAfterORListChange(null, null, this.mappedSoftwareComponents, e);
				return true;
			}

			return false;
		}

		public bool MoveMappedSoftwareComponentValueTo(SoftwareComponentValue item, IList destinationList, int newIndex)
		{
			bool success;
			ElementCheckResult result = this.TryMoveMappedSoftwareComponentValueTo(item, destinationList, newIndex, out success, false);
			BaseElement.EvaluateResultForException(result);
			return success;
		}

		private ElementCheckResult TryMoveMappedSoftwareComponentValueTo(SoftwareComponentValue item, IList destinationList, int newIndex, out bool success, bool overwriteRecursive)
		{
			// The move is treated as an unmapping from this ECU followed by an add to the
			// destination, and both must pass before anything changes.
			ElementCheckResult result = this.CheckMoveMappedSoftwareComponentValueTo(item, destinationList, newIndex);
			if (result)
			{
				ObjectReference reference;
				success = this.mappedSoftwareComponents.InternalRemove(item, out reference);
				if (result)
				{
					(destinationList as IEntityList).EntityListOwner.Insert(destinationList, newIndex, item);
					EntityListChangedEventArgs e = EntityListChangedEventArgs.ItemMovedExtern(this.mappedSoftwareComponents, -1, (IReadOnlyBaseEntityList)destinationList, newIndex, reference);
					this.UpdateAfterORListChange(null, null, this.mappedSoftwareComponents, e);
					reference.Delete();
				}
			}
			else
			{
				success = false;
			}

			return result;
		}

		public ElementCheckResult CheckMoveMappedSoftwareComponentValueTo(SoftwareComponentValue item, IList destinationList, int newIndex)
		{
			// Only lists that implement IEntityList expose an owner that can check and perform the
			// insert. Any other list gets a failing result with the cannot-move message and
			// exception.
			if (destinationList is IEntityList)
			{
				ElementCheckResult result = this.CheckUnmapSoftwareComponentValue(item);
				result = result && ((IEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item);
				return result;
			}

			return new ElementCheckResult(
				() => new CannotMoveElementToDestinationlistMessage(),
				() => new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()));
		}

		public void ClearMappedSoftwareComponentValues()
		{
			// The references are copied first because InternalClear empties the list. The copy is
			// still needed to reset back-pointers, fill the Cleared event and delete the
			// references.
			List<ObjectReference> references = new List<ObjectReference>(this.mappedSoftwareComponents);
			foreach (ObjectReference reference in references)
			{
				// References whose target cannot be resolved are skipped; only resolvable
				// components have their Ecu reset.
				if (reference.CheckGetTarget())
				{
					((SoftwareComponentValue)reference.Target).Ecu = null;
				}
			}

			this.mappedSoftwareComponents.InternalClear();

			EntityListChangedEventArgs e = EntityListChangedEventArgs.Cleared(this.mappedSoftwareComponents, references);
			this.UpdateAfterORListChange(null, null, this.mappedSoftwareComponents, e);
			this.DeleteChildren(references);
		}

		#endregion MappedSoftwareComponents

		#region Mapping checks

		public ElementCheckResult CheckMapSoftwareComponentValue(SoftwareComponentValue value)
		{
			// Uses the non-overwriting variant of the composition checks.
			return this.CheckMapSoftwareComponentValue(value, false);
		}

		public ElementCheckResult CheckMapSoftwareComponentValue(SoftwareComponentValue value, bool checkOverwriteCompositionRecursive)
		{
			DoAssert.IfArgumentNull(value, "Software Component");
			// Order of checks: list writeable, component not already in the list, component inside
			// a software system, component of a mappable kind, and ECU and component under the
			// same system.
			ElementCheckResult result = this.CheckIsWriteable();
			result = result && ElementCheckResultHelper.IsElementAlreadyInORList(this.mappedSoftwareComponents, value);
			result = result && this.IsSoftwareComponentMemberOfSoftwareSystem(value);
			result = result && this.IsMappableSoftwareComponentValue(value);
			result = result && this.IsSoftwareArchitectureLocatedOnSameSystem(value);

			// Only a component mapped to a different ECU needs that ECU's consent to unmap. The
			// overwrite flag is passed on to that check.
			if (value.IsMappedExplicit() && value.Ecu != this)
			{
				result = result && value.Ecu.CheckUnmapSoftwareComponentValue(value, checkOverwriteCompositionRecursive);
			}

			// Compositions get extra checks on explicit mappings of their inner components and on
			// nested compositions.
			if (result && value is CompositionValue)
			{
				result = result && TopologyHelper.CheckCompositionForExplicitInnerMapping(value as CompositionValue);
				result = result && this.IsCompositionMappableRecursive(value as CompositionValue, checkOverwriteCompositionRecursive);
			}

			// The component's enclosing compositions are checked last, for every kind of
			// component.
			result = result && TopologyHelper.CheckMappingUpwardsRecursive(value);
			return result;
		}

		private ElementCheckResult IsSoftwareComponentMemberOfSoftwareSystem(SoftwareComponentValue value)
		{
			ElementCheckResult result = ElementCheckResult.Empty;
			// A software system counts as trivially its own member.
			if (value is SoftwareSystem)
			{
				return ElementCheckResult.Empty;
			}

			BaseElement owner = value.Owner;
			// Climbs through enclosing compositions while the next owner up is a composition. The
			// element reached must be a SoftwareSystem, or the check fails with the not-a-member
			// message.
			while (owner.Owner is CompositionValue)
			{
				owner = owner.Owner;
			}

			if (!(owner is SoftwareSystem))
			{
				result = new ElementCheckResult(
					() => new SwcIsNotMemberOfSwaMessage(value.Name),
					() => new SwcIsNotMemberOfSwaException(new SwcIsNotMemberOfSwaMessage(value.Name)));
			}

			return result;
		}

		public ElementCheckResult IsCompositionMappableRecursive(CompositionValue composition, bool checkOverwriteRecursive)
		{
			// A null composition passes, which also ends the recursion.
			if (composition == null)
			{
				return ElementCheckResult.Empty;
			}

			ElementCheckResult result = ElementCheckResult.Empty;
			if (result)
			{
				// Walks nested compositions depth-first and combines their results with &&, so the
				// first failing inner composition ends the walk.
				foreach (CompositionValue innerComposition in composition.CompositionValues)
				{
					result = result && this.IsCompositionMappableRecursive(innerComposition, checkOverwriteRecursive);
				}
			}

			return result;
		}

		private ElementCheckResult IsMappableSoftwareComponentValue(SoftwareComponentValue value)
		{
			// EcuSoftwareCompositionValue is tested before the type whitelist below, so it is
			// always rejected with its own cannot-map message.
			if (value is EcuSoftwareCompositionValue)
			{
				return new ElementCheckResult(
					() => new CannotMapSoftwareSystemMessage(value.Name),
					() => new CannotMapSoftwareSystemException(new CannotMapSoftwareSystemMessage(value.Name)));
			}

			// Only compositions, atomic components and calibration components can be mapped; any
			// other kind fails with the not-mappable message.
			if (!(value is CompositionValue) && !(value is AtomicSoftwareComponentValue) && !(value is CalibrationComponentValue))
			{
				return new ElementCheckResult(
					() => new SoftwareComponentIsNotMappableMessage(value.Name),
					() => new SoftwareComponentIsNotMappableException(new SoftwareComponentIsNotMappableMessage(value.Name)));
			}

			return ElementCheckResult.Empty;
		}

		private ElementCheckResult IsSoftwareArchitectureLocatedOnSameSystem(SoftwareComponentValue value)
		{
			// Compares the nearest SystemValue owner of this ECU with that of the component.
			// Mapping across two different systems is refused.
			if (!(bool)ElementCheckResultHelper.AreFirstOwnersOfTypeIdentically<SystemValue>(this, value))
			{
				return new ElementCheckResult(
					() => new CannotMapForeignSoftwareComponentMessage(),
					() => new CannotMapForeignSoftwareComponentException(new CannotMapForeignSoftwareComponentMessage()));
			}

			return ElementCheckResult.Empty;
		}

		#endregion Mapping checks

		#region SweImplementation

		/// <summary>
		/// Collects the atomic or calibration components mapped to this ECU whose
		/// LibraryElementLink equals that of value, with value itself included if it is mapped
		/// here.
		/// </summary>
		private List<SoftwareComponentValue> GetMultipleSwcInstances(SoftwareComponentValue value)
		{
			List<SoftwareComponentValue> multipleSwcList = new List<SoftwareComponentValue>();
			// A null value or a value without a library link gives an empty list, as does any kind
			// other than atomic or calibration component.
			if (value == null || value.LibraryElementLink == null)
			{
				return multipleSwcList;
			}

			if (!(value is AtomicSoftwareComponentValue || value is CalibrationComponentValue))
			{
				return multipleSwcList;
			}

			foreach (ObjectReference currentObject in this.MappedSoftwareComponents)
			{
				// Unresolvable references are skipped before the target is read as a component.
				bool r = currentObject.CheckGetTarget();

				if (r && (currentObject.CheckTargetAs<AtomicSoftwareComponentValue>() || currentObject.CheckTargetAs<CalibrationComponentValue>()))
				{
					SoftwareComponentValue currentValue = currentObject.GetTargetAs<SoftwareComponentValue>();

					// Links are compared with ==, so this is true only where that comparison
					// holds.
					if (currentValue.LibraryElementLink == value.LibraryElementLink)
					{
						multipleSwcList.Add(currentValue);
					}
				}
			}

			return multipleSwcList;
		}
		#endregion SweImplementation
	}
}
