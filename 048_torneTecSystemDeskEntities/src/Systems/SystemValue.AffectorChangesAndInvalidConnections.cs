/*
 * Part of SystemValue that keeps two persisted lists, six change counters and the cleanup of
 * signal mappings. The lists are the externally defined interface element connection values and
 * the invalid connection references. Each list change first runs a check (writeability, or the
 * destination list owner's CheckAdd), then an internal list operation, then builds
 * EntityListChangedEventArgs and passes them to UpdateAfterListChange or UpdateAfterORListChange.
 * Removed children or reference objects are deleted only after that notification. The counters go
 * through a check, try and set chain whose check is CheckIsWriteable. The mapping cleanup methods
 * each collect the mappings to delete from SignalMappings and then delete them.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Xml.Serialization;


using Telerik.OpenAccess;

using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.Topology;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.Systems.ConnectionAnalysis;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;

#pragma warning disable 1591

namespace torneTec.SystemDesk.Entities.Systems
{
    public  sealed partial class SystemValue : ValueElement,  IPackageElement,   ISystemValue,  IContainsIcons,  IPossibleORefTarget,  ISortable,  IComparable,  IBrowsableEntity,  IARPathElement,  IChildSortableEntity,  IStorePlainImportData,  IAffectsSignalMapping,  IAffectsSwcToEcuMapping, IIdeProjectConfig
    {
        /// <summary>Child sorting through the ordered child lists (see ChildSorting).</summary>
        public bool AreChildsSortable(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSortable(this, type); }
        /// <summary>
        /// Reports the sorted flag that ChildSorting keeps for this element and the given child
        /// type.
        /// </summary>
        public bool AreChildsSorted(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSorted(this, type); }
        /// <summary>
        /// Stores the sorted flag for the given child type on this element through ChildSorting.
        /// </summary>
        public void SetChildsSorted(System.Type type, bool value) { global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.SetChildsSorted(this, type, value); }

		#region Public Interface...

        /// <summary>
        /// A move counts as a remove from this list plus an add to the destination, so the remove
        /// check runs first and a failure is returned unchanged.
        /// </summary>
        public ElementCheckResult CheckMoveExternallyDefinedInterfaceElementConnectionValueTo(InterfaceElementConnectionValue item, IList destinationList, int newIndex)
        {
            ElementCheckResult result = CheckRemoveExternallyDefinedInterfaceElementConnectionValue(item);
            if ((bool)result)
            {
                // Only entity lists have an owner that can judge the add; any other IList gets a
                // failing result whose message and exception factories are created lazily.
                if (destinationList is IEntityList)
                {
                    return ((IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item);
                }
                else
                    return new ElementCheckResult(
                        () =>
                        {
                            return new EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage();
                        },
                        () =>
                        {
                            return new EntityFoundation.Exceptions.CannotMoveElementToDestinationlistException(new EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage());
                        });
            }
            return result;
        }

        /// <summary>
        /// Reorders inside the list; from equal to to returns false at once, with no list call and
        /// no event.
        /// </summary>
        public bool MoveExternallyDefinedInterfaceElementConnectionValue(int from, int to)
        {
            if ((from != to) && OpenAccessEnhancedGetexternallyDefinedInterfaceElementConnectionValues(this).InternalMove(from, to))
            {
                // After InternalMove the moved element sits at index to, so it is read back from
                // there for the event args.
                InterfaceElementConnectionValue toItem = OpenAccessEnhancedGetexternallyDefinedInterfaceElementConnectionValues(this)[to];
                EntityListChangedEventArgs ea = EntityListChangedEventArgs.ItemMovedInside(this.ExternallyDefinedInterfaceElementConnectionValues, from, to, toItem);
                // The first two arguments are null because no element enters or leaves the list,
                // only the order changes.
                UpdateAfterListChange<InterfaceElementConnectionValue>(null, null, OpenAccessEnhancedGetexternallyDefinedInterfaceElementConnectionValues(this), ea);

                return true;
            }

            return false;
        }

        /// <summary>
        /// Uses the same check as CheckMoveExternallyDefinedInterfaceElementConnectionValueTo, then
        /// removes the item internally and inserts it into the destination at newIndex.
        /// </summary>
        public bool MoveExternallyDefinedInterfaceElementConnectionValueTo(InterfaceElementConnectionValue item, IList destinationList, int newIndex)
        {
            ElementCheckResult result = CheckMoveExternallyDefinedInterfaceElementConnectionValueTo(item, destinationList, newIndex);
            if ((bool)result && OpenAccessEnhancedGetexternallyDefinedInterfaceElementConnectionValues(this).InternalRemove(item))
            {
                // The insert goes through the destination list itself, so that list and its owner
                // handle their side of the move.
                destinationList.Insert(newIndex, item);

                // The source index is -1 because it is no longer known once the item has been
                // removed.
                EntityListChangedEventArgs ea = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetexternallyDefinedInterfaceElementConnectionValues(this), -1, (IReadOnlyBaseEntityList)destinationList, newIndex, item);
                UpdateAfterListChange<InterfaceElementConnectionValue>(null, null, OpenAccessEnhancedGetexternallyDefinedInterfaceElementConnectionValues(this), ea);
                // The item object moves as is and is not deleted, unlike the reference objects in
                // the invalid connection moves.
                return (bool)result;
            }
            // Reached when the check failed or when InternalRemove returned false; the result is
            // passed on to EvaluateResultForException and then returned as a bool.
            BaseElement.EvaluateResultForException(result);
            return (bool)result;
        }

        /// <summary>
        /// A null list leaves nothing to clear and raises no event.
        /// </summary>
        public void ClearExternallyDefinedInterfaceElementConnectionValues()
        {
            if (OpenAccessEnhancedGetexternallyDefinedInterfaceElementConnectionValues(this) != null)
            {
                // The items are copied before InternalClear so the Cleared event and
                // DeleteChildren still get the former members.
                List<InterfaceElementConnectionValue> oldItems = new List<InterfaceElementConnectionValue>(OpenAccessEnhancedGetexternallyDefinedInterfaceElementConnectionValues(this));
                OpenAccessEnhancedGetexternallyDefinedInterfaceElementConnectionValues(this).InternalClear();
                EntityListChangedEventArgs ea = EntityListChangedEventArgs.Cleared(this.ExternallyDefinedInterfaceElementConnectionValues, oldItems);
                UpdateAfterListChange<InterfaceElementConnectionValue>(null, null, OpenAccessEnhancedGetexternallyDefinedInterfaceElementConnectionValues(this), ea);
                // The children are deleted after the change notification; clearing therefore
                // destroys the elements and does not merely detach them.
                DeleteChildren(oldItems);
            }
        }

        /// <summary>
        /// Each counter below uses the same chain: setter, TrySet, CheckSet (only
        /// CheckIsWriteable), private Set. A failing check is passed on to
        /// EvaluateResultForException; the internal TrySet returns it instead.
        /// </summary>
        [PropertyChangedEvent]
        [System.ComponentModel.Category("Debug")]
        [UncheckedGetter]
        [FieldAlias("lastConnectionAnalysisAffectorChange")]
        public ulong LastConnectionAnalysisAffectorChange
        {
            get { return OpenAccessEnhancedGetlastConnectionAnalysisAffectorChange(this); }
            set 
            {
                // Setting the current value passes the check but writes nothing and raises no
                // notification; for example, writing 5 over 5 is silent.
                ElementCheckResult ecr = TrySetLastConnectionAnalysisAffectorChange(value);
                BaseElement.EvaluateResultForException(ecr); 
            }
        }
        private void SetLastConnectionAnalysisAffectorChange(ulong value)
        {
            // This comparison is what keeps a repeated value from raising PropertyChanged.
            if (OpenAccessEnhancedGetlastConnectionAnalysisAffectorChange(this) != value)
            {
                OpenAccessEnhancedSetlastConnectionAnalysisAffectorChange(this, value); NotifyPropertyChanged("LastConnectionAnalysisAffectorChange");
            }
        }
        internal ElementCheckResult TrySetLastConnectionAnalysisAffectorChange(ulong value)
        {
            ElementCheckResult result = CheckSetLastConnectionAnalysisAffectorChange(value);
            if ((bool)result)
            {
                SetLastConnectionAnalysisAffectorChange(value);
            }
            return result;
        }
        internal ElementCheckResult CheckSetLastConnectionAnalysisAffectorChange(ulong value)
        {
            // The new value itself is not checked, so any ulong from 0 to ulong.MaxValue is
            // accepted while the element is writeable.
            ElementCheckResult result = CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Same check, try and set chain as LastConnectionAnalysisAffectorChange, for the SWC to
        /// ECU mapping counter.
        /// </summary>
        [PropertyChangedEvent]
        [System.ComponentModel.Category("Debug")]
        [UncheckedGetter]
        [FieldAlias("lastSwcToEcuMappingAffectorChange")]
        public ulong LastSwcToEcuMappingAffectorChange
        {
            get { return OpenAccessEnhancedGetlastSwcToEcuMappingAffectorChange(this); }
            set 
            {
                ElementCheckResult ecr = TrySetLastSwcToEcuMappingAffectorChange(value);
                BaseElement.EvaluateResultForException(ecr); 
            }
        }
        private void SetLastSwcToEcuMappingAffectorChange(ulong value)
        {
            // PropertyChanged is raised only when the stored value actually differs.
            if (OpenAccessEnhancedGetlastSwcToEcuMappingAffectorChange(this) != value)
            {
                OpenAccessEnhancedSetlastSwcToEcuMappingAffectorChange(this, value); NotifyPropertyChanged("LastSwcToEcuMappingAffectorChange");
            }
        }
        internal ElementCheckResult TrySetLastSwcToEcuMappingAffectorChange(ulong value)
        {
            ElementCheckResult result = CheckSetLastSwcToEcuMappingAffectorChange(value);
            if ((bool)result)
            {
                SetLastSwcToEcuMappingAffectorChange(value);
            }
            return result;
        }
        internal ElementCheckResult CheckSetLastSwcToEcuMappingAffectorChange(ulong value)
        {
            ElementCheckResult result = CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Same check, try and set chain, for the signal mapping counter.
        /// </summary>
        [PropertyChangedEvent]
        [System.ComponentModel.Category("Debug")]
        [UncheckedGetter]
        [FieldAlias("lastSignalMappingAffectorChange")]
        public ulong LastSignalMappingAffectorChange
        {
            get { return OpenAccessEnhancedGetlastSignalMappingAffectorChange(this); }
            set 
            {
                ElementCheckResult ecr = TrySetLastSignalMappingAffectorChange(value);
                BaseElement.EvaluateResultForException(ecr); 
            }
        }
        private void SetLastSignalMappingAffectorChange(ulong value)
        {
            // Unchanged values are neither written nor notified.
            if (OpenAccessEnhancedGetlastSignalMappingAffectorChange(this) != value)
            {
                OpenAccessEnhancedSetlastSignalMappingAffectorChange(this, value); NotifyPropertyChanged("LastSignalMappingAffectorChange");
            }
        }
        internal ElementCheckResult TrySetLastSignalMappingAffectorChange(ulong value)
        {
            ElementCheckResult result = CheckSetLastSignalMappingAffectorChange(value);
            if ((bool)result)
            {
                SetLastSignalMappingAffectorChange(value);
            }
            return result;
        }
        internal ElementCheckResult CheckSetLastSignalMappingAffectorChange(ulong value)
        {
            ElementCheckResult result = CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// This property differs from the counters around it: its setter writes the field directly,
        /// with no writeability check, no equality test and no PropertyChanged notification.
        /// </summary>
        public ulong LastSystemSignalTimestamp
        {
            get { return OpenAccessEnhancedGetlastSystemSignalTimestamp(this); }
            set { OpenAccessEnhancedSetlastSystemSignalTimestamp(this, value); }
        }

        /// <summary>
        /// Same check, try and set chain, for the system signal counter.
        /// </summary>
        [PropertyChangedEvent]
        [System.ComponentModel.Category("Debug")]
        [UncheckedGetter]
        [FieldAlias("lastSystemSignalAffectorChange")]
        public ulong LastSystemSignalAffectorChange
        {
            get { return OpenAccessEnhancedGetlastSystemSignalAffectorChange(this); }
            set 
            {
                ElementCheckResult ecr = TrySetLastSystemSignalAffectorChange(value);
                BaseElement.EvaluateResultForException(ecr); 
            }
        }
        private void SetLastSystemSignalAffectorChange(ulong value)
        {
            // Writes and notifies only on a real change.
            if (OpenAccessEnhancedGetlastSystemSignalAffectorChange(this) != value)
            {
                OpenAccessEnhancedSetlastSystemSignalAffectorChange(this, value); NotifyPropertyChanged("LastSystemSignalAffectorChange");
            }
        }
        internal ElementCheckResult TrySetLastSystemSignalAffectorChange(ulong value)
        {
            ElementCheckResult result = CheckSetLastSystemSignalAffectorChange(value);
            if ((bool)result)
            {
                SetLastSystemSignalAffectorChange(value);
            }
            return result;
        }
        internal ElementCheckResult CheckSetLastSystemSignalAffectorChange(ulong value)
        {
            ElementCheckResult result = CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// Same check, try and set chain, for the COM signal mapping counter.
        /// </summary>
        [PropertyChangedEvent]
        [System.ComponentModel.Category("Debug")]
        [UncheckedGetter]
        [FieldAlias("lastComSignalMappingAffectorChange")]
        public ulong LastComSignalMappingAffectorChange
        {
            get { return OpenAccessEnhancedGetlastComSignalMappingAffectorChange(this); }
            set 
            {
                ElementCheckResult ecr = TrySetLastComSignalMappingAffectorChange(value);
                BaseElement.EvaluateResultForException(ecr); 
            }
        }
        private void SetLastComSignalMappingAffectorChange(ulong value)
        {
            // Writes and notifies only on a real change.
            if (OpenAccessEnhancedGetlastComSignalMappingAffectorChange(this) != value)
            {
                OpenAccessEnhancedSetlastComSignalMappingAffectorChange(this, value); NotifyPropertyChanged("LastComSignalMappingAffectorChange");
            }
        }
        internal ElementCheckResult TrySetLastComSignalMappingAffectorChange(ulong value)
        {
            ElementCheckResult result = CheckSetLastComSignalMappingAffectorChange(value);
            if ((bool)result)
            {
                SetLastComSignalMappingAffectorChange(value);
            }
            return result;
        }
        internal ElementCheckResult CheckSetLastComSignalMappingAffectorChange(ulong value)
        {
            ElementCheckResult result = CheckIsWriteable();
            return result;
        }

        /// <summary>
        /// The list holds ObjectReference objects that point at ConnectionValue targets, not the
        /// connections themselves; all changes go through the methods below.
        /// </summary>
        [UncheckedGetter]
        [System.ComponentModel.Category("Debug")]
        public ObjectReferenceList<ObjectReference> InvalidConnections
        {
            get
            {
                return OpenAccessEnhancedGetinvalidConnections(this);
            }
        }

        /// <summary>
        /// The check is the writeability check, except when the target is already referenced: then
        /// the result comes from CheckOwnedItem on the existing reference.
        /// </summary>
        public ElementCheckResult CheckAddInvalidConnection(ConnectionValue item)
        {
            // A null item fails here, before any list or writeability check runs.
            DoAssert.IfArgumentNull<Entities.SoftwareSystems.Connection.ConnectionValue>(item, "item");

            ElementCheckResult result = CheckIsWriteable();
            if ((bool)result)
            {
                IObjectReference or = OpenAccessEnhancedGetinvalidConnections(this).GetReferenceForTarget(item);
                if (!ReferenceEquals(or, null))
                {
                    return CheckOwnedItem((IBaseElement)or);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns the position InternalAdd reports, or -1 when the check fails; InternalAdd also
        /// hands back the reference object it used, and that object goes into the event.
        /// </summary>
        public int AddInvalidConnection(ConnectionValue item)
        {
            if ((bool)CheckAddInvalidConnection(item))
            {
                ObjectReference or;
                int addPos;
                addPos = OpenAccessEnhancedGetinvalidConnections(this).InternalAdd(item, out or);
                EntityListChangedEventArgs ea = EntityListChangedEventArgs.AddItem(this.InvalidConnections, addPos, or);
                // The new reference is passed as the second argument; nothing is passed as an old
                // target because nothing was removed.
                UpdateAfterORListChange(null, or, this.InvalidConnections, ea);
                return addPos;
            }
            return -1;
        }

        /// <summary>
        /// Same check as AddInvalidConnection, but a failure is silent: nothing is returned and no
        /// exception is raised here.
        /// </summary>
        public void InsertInvalidConnection(int index, ConnectionValue item)
        {
            if ((bool)CheckAddInvalidConnection(item))
            {
                ObjectReference or = null;
                // index is passed on unchanged to InternalInsert; this method does no range check
                // of its own.
                this.InvalidConnections.InternalInsert(index, item, out or);
                EntityListChangedEventArgs ea = EntityListChangedEventArgs.InsertItem(this.InvalidConnections, index, or);
                UpdateAfterORListChange(null, or, this.InvalidConnections, ea);
            }
        }

        /// <summary>
        /// Returns false when the check fails or when the item is not referenced in the list.
        /// </summary>
        public bool RemoveInvalidConnection(ConnectionValue item)
        {
            if ((bool)CheckRemoveInvalidConnection(item))
            {
                ObjectReference removedOr;
                bool removed = OpenAccessEnhancedGetinvalidConnections(this).InternalRemove(item, out removedOr);
                if (removed)
                {
                    EntityListChangedEventArgs ea = EntityListChangedEventArgs.RemoveItem(this.InvalidConnections, -1, removedOr);
                    // The removed target is passed as the first argument together with its former
                    // reference, unlike add and move, which pass null there.
                    UpdateAfterORListChange(item, removedOr, this.InvalidConnections, ea);
                    // The reference object is deleted after the notification, so the event args
                    // still carry it; the ConnectionValue itself is not deleted.
                    removedOr.Delete();
                }
                return removed;
            }
            return false;
        }

        /// <summary>
        /// Removal depends only on writeability; it does not matter whether the item is actually in
        /// the list.
        /// </summary>
        public ElementCheckResult CheckRemoveInvalidConnection(ConnectionValue item)
        {
            return CheckIsWriteable();
        }


        /// <summary>
        /// Works like MoveExternallyDefinedInterfaceElementConnectionValue but on the reference
        /// list: from equal to to returns false with no event, and the event carries the reference
        /// now at index to.
        /// </summary>
        public bool MoveInvalidConnection(int from, int to)
        {
            if ((from != to) && OpenAccessEnhancedGetinvalidConnections(this).InternalMove(from, to))
            {
                ObjectReference toItem = OpenAccessEnhancedGetinvalidConnections(this)[to];
                EntityListChangedEventArgs ea = EntityListChangedEventArgs.ItemMovedInside(this.InvalidConnections, from, to, toItem);
                UpdateAfterORListChange(null, null, this.InvalidConnections, ea);

                return true;
            }

            return false;
        }



        public bool MoveInvalidConnectionTo(ConnectionValue item, IList destinationList, int newIndex)
        {
            // As in the interface element move, this check tests removability here and then asks
            // the destination owner.
            if ((bool)CheckMoveInvalidConnectionTo(item, destinationList, newIndex))
            {
                // The reference is removed first because its target is what goes to the
                // destination list.
                ObjectReference removedOr;
                bool removed = OpenAccessEnhancedGetinvalidConnections(this).InternalRemove(item, out removedOr);
                if (removed)
                {
                    // The ConnectionValue target is inserted, not the reference object, so the
                    // destination builds its own entry.
                    destinationList.Insert(newIndex, item);

                    // The event describes the move with the old reference and source index -1,
                    // since the position was lost on removal.
                    EntityListChangedEventArgs ea = EntityListChangedEventArgs.ItemMovedExtern(OpenAccessEnhancedGetinvalidConnections(this), -1, (IReadOnlyBaseEntityList)destinationList, newIndex, removedOr);
                    UpdateAfterORListChange(null, null, this.InvalidConnections, ea);
                    // Deleted after the notification, like RemoveInvalidConnection; a failed
                    // InternalRemove skips insert, event and delete and returns false.
                    removedOr.Delete();
                }
                return removed;
            }

            return false;
        }

        /// <summary>
        /// Same rule as the interface element move check: removability first, then the owner of the
        /// destination entity list; a non-entity list gets a failing result.
        /// </summary>
        public ElementCheckResult CheckMoveInvalidConnectionTo(ConnectionValue item, IList destinationList, int newIndex)
        {
            ElementCheckResult result = CheckRemoveInvalidConnection(item);
            if (!(bool)result)
                return result;
            if (destinationList is IEntityList)
            {
                return ((IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item);
            }
            else
                return new ElementCheckResult(
                    () =>
                    {
                        return new EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage();
                    },
                    () =>
                    {
                        return new EntityFoundation.Exceptions.CannotMoveElementToDestinationlistException(new EntityFoundation.Messages.CannotMoveElementToDestinationlistMessage());
                    });
        }

        /// <summary>
        /// Copies the references before InternalClear so the Cleared event and DeleteChildren still
        /// see them; the references are deleted but their ConnectionValue targets are not.
        /// </summary>
        public void ClearInvalidConnections()
        {
            if (OpenAccessEnhancedGetinvalidConnections(this) != null)
            {
                List<ObjectReference> oldItems = new List<ObjectReference>(OpenAccessEnhancedGetinvalidConnections(this));
                OpenAccessEnhancedGetinvalidConnections(this).InternalClear();
                EntityListChangedEventArgs ea = EntityListChangedEventArgs.Cleared(this.InvalidConnections, oldItems);
                UpdateAfterORListChange(null, null, this.InvalidConnections, ea);
                DeleteChildren(oldItems);
            }
        }

        /// Deletes all signal mappings using a communication connection that is not part of the system communication model.
        public void DeleteInvalidSignalMappings()
        {
            // A null mapping list means there is nothing to delete.
            if (OpenAccessEnhancedGetsignalMappings(this) != null)
            {
                List<SenderReceiverToSignalMappingValue> toDelete = new List<SenderReceiverToSignalMappingValue>();
                // Deletions are gathered first so that no mapping is deleted while SignalMappings
                // is being enumerated.
                foreach (SenderReceiverToSignalMappingValue mapping in SignalMappings)
                {
                    // A mapping is kept only if its connection exists, is not deleted and is in
                    // either connection list. For example, a connection found only in
                    // ExternallyDefinedInterfaceElementConnectionValues keeps its mapping, while
                    // one in neither list loses it.
                    if (mapping.Connection == null || mapping.Connection.IsDeleted ||
                        (!InterfaceElementConnectionValues.Contains(mapping.Connection) && !this.ExternallyDefinedInterfaceElementConnectionValues.Contains(mapping.Connection)))
                    {
                        toDelete.Add(mapping);
                    }
                }
                foreach (SenderReceiverToSignalMappingValue mapping in toDelete)
                {
                    mapping.Delete();
                }
            }
        }

        /// Deletes all signal mappings referencing invalid system signals.
        public void DeleteSignalMappingsOfInvalidSignals()
        {
            // Collects and then deletes, as DeleteInvalidSignalMappings does, but decides by each
            // mapping's own IsValid flag.
            if (OpenAccessEnhancedGetsignalMappings(this) != null)
            {
                List<SenderReceiverToSignalMappingValue> toDelete = new List<SenderReceiverToSignalMappingValue>();
                foreach (SenderReceiverToSignalMappingValue mapping in SignalMappings)
                {
                    if (!mapping.IsValid)
                    {
                        toDelete.Add(mapping);
                    }
                }
                foreach (SenderReceiverToSignalMappingValue mapping in toDelete)
                {
                    mapping.Delete();
                }
            }
        }

        /// Deletes all invalid signal mappings.
        public void DeleteAllInvalidSignalMappings()
        {
            // Connection-based deletion runs first; the validity pass then builds a fresh list
            // from SignalMappings as it stands after the first pass.
            DeleteInvalidSignalMappings();
            DeleteSignalMappingsOfInvalidSignals();
        }

        /// Deletes all signal mappings for a removed swc
        public void DeleteSignalMappingsOfRemovedSWC(Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue swc)
        {
            // Does nothing once this system element is deleted or has no mapping list.
            if (!IsDeleted && OpenAccessEnhancedGetsignalMappings(this) != null)
            {
                List<SenderReceiverToSignalMappingValue> toDelete = new List<SenderReceiverToSignalMappingValue>();
                foreach (SenderReceiverToSignalMappingValue mapping in SignalMappings)
                {
                    // A mapping whose GetSWC returns null is deleted whatever swc is passed; the
                    // others are deleted when CheckSWCRelated reports a relation to swc.
                    if (mapping.GetSWC() == null || mapping.CheckSWCRelated(swc))
                    {
                        toDelete.Add(mapping);
                    }
                }
                foreach (SenderReceiverToSignalMappingValue mapping in toDelete)
                {
                    mapping.Delete();
                }
            }
        }

        /// <summary>
        /// A null or deleted ECU is ignored. Otherwise each alive mapped software component goes
        /// through DeleteSignalMappingsOfRemovedSWC, so mappings without an SWC are already removed
        /// in the first pass.
        /// </summary>
        public void DeleteSignalMappingsOfECU(EcuInstanceValue ecu)
        {
            if (ecu != null && !ecu.IsDeleted)
            {
                foreach (Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue swc in ecu.MappedSoftwareComponents.AliveTargets)
                {
                    DeleteSignalMappingsOfRemovedSWC(swc);
                }
            }
        }
        #endregion        
    }
}
