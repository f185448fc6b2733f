using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Collections;
using System.ComponentModel;
using System.Reflection;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Properties.TopologyProperties;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;

namespace torneTec.SystemDesk.Entities.Topology
{
    /// <summary>
    /// Represents a value element for a CommunicationController and handles the creation, clone or current reference 
    /// to a <see cref="CommunicationControllerDefType"></see> "Controller" element of an ECU Instance.  
    /// </summary>
    /// <seealso cref="torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.ValueElement" />
    /// <seealso cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.IAffectsTopology"/>
    /// <seealso cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.IStorePlainImportData"/>
    /// <seealso cref="torneTec.SystemDesk.Entities.EntityFoundation.IChildSortableEntity"/>    
    [ContextID(101, 920, 90)]
    [ElementTypeName("Controller")]
    [IsSearchable]
    [Serializable]
    [DomainClassInfo]
    [Telerik.OpenAccess.Persistent]
    [StandardIcon(typeof(TopologyResources), "_021803_16")]
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Variance of classes can easily lead to problems.")]    
    public class CommunicationControllerValue : ValueElement, IAffectsTopology, IStorePlainImportData, IChildSortableEntity
    {
        /// <summary>Child sorting through the ordered child lists (see ChildSorting).</summary>
        public bool AreChildsSortable(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSortable(this, type); }
        public bool AreChildsSorted(System.Type type) { return global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.AreChildsSorted(this, type); }
        public void SetChildsSorted(System.Type type, bool value) { global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.ChildSorting.SetChildsSorted(this, type, value); }

        /// <summary>
        /// Gets the <see cref="CommunicationConnectorValue">connectors</see> 
        /// associated to this controller.
        /// </summary>
        /// <returns> A <see cref="ObjectReferenceList{T}">list</see> containing each <see cref="ObjectReference">reference</see> to an associated <see cref="CommunicationConnectorValue">connector</see>.</returns>
        /// <seealso cref="ObjectReferenceList{T}"/>
        /// <seealso cref="ObjectReference"/>
        [UncheckedGetter]
        [Category("Debug")]
        public ObjectReferenceList<ObjectReference> Connectors
        {
            get { return OpenAccessEnhancedGetconnectors(this); }
        }

        /// <summary>
        /// Checks if a <see cref="CommunicationConnectorValue">connector</see> can be added to 
        /// the <see cref="Connectors"/> <see cref="ObjectReferenceList{T}">list</see>.  
        /// </summary>
        /// <param name="item">The <see cref="CommunicationConnectorValue">connector</see> which should be checked, if it could be added.</param>
        /// <returns>An <see cref="ElementCheckResult">element states</see> depending on if 
        /// the <paramref name="item"/> <see cref="ObjectReference.IsValid"/>, the CommunicationController <see cref="IsWriteable"/>, 
        /// <paramref name="item"/> is contained in the <see cref="Connectors"/> 
        /// <see cref="ObjectReferenceList{T}">list</see> and if the CommunicationController is valid for this <see cref="CommunicationConnectorValue">connector</see>.</returns>
        /// <exception cref="ArgumentNullException">Checks if <paramref name="item("/> is null with a thrown ArgumentNullException depending on 
        /// <see cref="DoAssert.IfArgumentNull{T}(T, string, string)"/></exception>.
        /// <seealso cref="CommunicationConnectorValue"/>
        /// <seealso cref="ObjectReferenceList{T}"/>
        /// <seealso cref="ObjectReference.IsValid"/>
        /// <seealso cref="EntityBase.IsWriteable"/>
        /// <seealso cref="ElementCheckResult"/>
        /// <seealso cref="ArgumentNullException"/>
        public ElementCheckResult CheckAddConnector(CommunicationConnectorValue item)
        {
            // A null item throws here, before any writeability test runs.
            DoAssert.IfArgumentNull(item, "item");
            ElementCheckResult res;
            res = CheckIsWriteable();
            // The checks are chained with &&, so the first failing result is the one returned. An
            // item that already appears in the list is rejected before the connector is asked
            // whether it accepts this controller.
            res = res && ElementCheckResultHelper.IsElementAlreadyInORList(this.Connectors, item);
            res = res && item.CheckSetCommunicationController(this);
            return res;
        }

        /// <summary>
        /// Adds the specified <see cref="CommunicationConnectorValue">connector</see> to 
        /// the <see cref="Connectors"/> <see cref="ObjectReferenceList{T}">list</see>.  
        /// </summary>
        /// <param name="item">The <see cref="CommunicationConnectorValue">connector</see> which should be added.</param>
        /// <returns>A valid index position of <paramref name="item"/> in the <see cref="Connectors"/> 
        /// <see cref="ObjectReferenceList{T}">list</see> if <paramref name="item"/> was allowed to add to the 
        /// <see cref="Connectors"/> <see cref="ObjectReferenceList{T}">list</see> according to 
        /// <see cref="CheckAddConnector(CommunicationConnectorValue)"/>,  otherwise -1.</returns> 
        /// <exception cref="ArgumentNullException">Checks if <paramref name="item("/> is null with a thrown ArgumentNullException depending on 
        /// <see cref="DoAssert.IfArgumentNull{T}(T, string, string)"/></exception>.
        /// <seealso cref="CommunicationConnectorValue"/>
        /// <seealso cref="CheckAddConnector(CommunicationConnectorValue)"/>
        /// <seealso cref="ObjectReferenceList{T}"/>
        /// <seealso cref="ElementCheckResult"/>
        /// <seealso cref="ArgumentNullException"/>
        public int AddConnector(CommunicationConnectorValue item)
        {
            if (CheckAddConnector(item))
            {
                ObjectReference newChildSource;
                // The list stores an ObjectReference that wraps the connector, and newChildSource
                // is that new wrapper. Listeners receive the wrapper, not the connector itself.
                int result = Connectors.InternalAdd(item, out newChildSource);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(Connectors, result, newChildSource);
                // The list is updated and the change notification is raised before the
                // back-pointer is set. AttachConnector then finds the reference already in the
                // list, so it does not add the connector a second time.
                this.UpdateAfterORListChange(null, newChildSource, Connectors, args);
                // If the connector still belongs to another controller, AttachConnector detaches
                // it there first. A connector therefore ends up listed under one controller at a
                // time.
                this.AttachConnector(item);
                return result;
            }
            else
            {
                return -1; // Does not occur, because of guarding filter. Check is just for a secure desition.
            }
        }

        /// <summary>
        /// Inserts the specified <see cref="CommunicationConnectorValue">connector</see> at the specified index position of 
        /// the <see cref="Connectors"/> <see cref="ObjectReferenceList{T}">list</see>. 
        /// </summary>
        /// <param name="index">The index position in the <see cref="Connectors"/> 
        /// <see cref="ObjectReferenceList{T}">list</see> at which <paramref name="item"/> should be inserted.</param>
        /// <param name="item">The <see cref="CommunicationConnectorValue">connector</see> which should be inserted.</param>
        /// <exception cref="ArgumentNullException">Checks if <paramref name="item("/> is null with a thrown ArgumentNullException depending on 
        /// <see cref="DoAssert.IfArgumentNull{T}(T, string, string)"/></exception>.
        /// <seealso cref="CommunicationConnectorValue"/>
        /// <seealso cref="CheckAddConnector(CommunicationConnectorValue)"/>
        /// <seealso cref="ObjectReferenceList{T}"/>
        /// <seealso cref="ElementCheckResult"/>
        /// <seealso cref="ArgumentNullException"/>
        public void InsertConnector(int index, CommunicationConnectorValue item)
        {
            if (CheckAddConnector(item))
            {
                ObjectReference newChildSource = null;
                // Unlike Add, the insert position is taken from the caller. The event reports that
                // same index.
                Connectors.InternalInsert(index, item, out newChildSource);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(Connectors, index, newChildSource);
                this.UpdateAfterORListChange(null, newChildSource, Connectors, args);
                this.AttachConnector(item);
            }
        }

        /// <summary>
        /// Removes the specified <see cref="CommunicationConnectorValue">connector</see> from 
        /// the <see cref="Connectors"/> <see cref="ObjectReferenceList{T}">list</see>.  
        /// </summary>
        /// <param name="item">The <see cref="CommunicationConnectorValue">connector</see> which should be removed.</param>
        /// <returns><c>true</c> if <paramref name="item"/> was successfully 
        /// removed from the the <see cref="Connectors"/> <see cref="ObjectReferenceList{T}">list</see> 
        /// according to <see cref="CheckRemoveConnector(CommunicationConnectorValue)"/>, otherwise <c>false</c>.</returns>
        /// <exception cref="ArgumentNullException">Checks if <paramref name="item("/> is null with a thrown ArgumentNullException depending on 
        /// <see cref="DoAssert.IfArgumentNull{T}(T, string, string)"/></exception>.
        /// <seealso cref="CommunicationConnectorValue"/>
        /// <seealso cref="CheckRemoveConnector(CommunicationConnectorValue)"/>
        /// <seealso cref="ObjectReferenceList{T}"/>
        /// <seealso cref="ElementCheckResult"/>
        /// <seealso cref="ArgumentNullException"/>
        public bool RemoveConnector(CommunicationConnectorValue item)
        {
            if (CheckRemoveConnector(item))
            {
                ObjectReference oldChildSource = null;
                bool result = Connectors.InternalRemove(item, out oldChildSource);

                if (result)
                {
                    // The index is reported as -1 because InternalRemove does not return the
                    // position the item had.
                    EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(Connectors, -1, oldChildSource);
                    // The removed connector is passed as the old item so that listeners still see
                    // it. The reference wrapper is deleted only after the notification has gone
                    // out.
                    this.UpdateAfterORListChange(item, oldChildSource, Connectors, args);
                    oldChildSource.Delete();
                    // Clearing the connector's back-pointer last prevents DetachConnector from
                    // removing it again, because the reference is already gone from the list.
                    this.DetachConnector(item);
                }

                return result;
            }
            return false;
        }

        /// <summary>
        /// Removes the specified <see cref="CommunicationConnectorValue">connector</see> from 
        /// the <see cref="Connectors"/> <see cref="ObjectReferenceList{T}">list</see> without deletion.  
        /// </summary>
        /// <param name="item">The <see cref="CommunicationConnectorValue">connector</see> which should be removed.</param>
        /// <returns><c>true</c> if <paramref name="item"/> was successfully 
        /// removed from the the <see cref="Connectors"/> <see cref="ObjectReferenceList{T}">list</see> 
        /// according to <see cref="CheckRemoveConnector(CommunicationConnectorValue)"/>, otherwise <c>false</c>.</returns>
        /// <exception cref="ArgumentNullException">Checks if <paramref name="item("/> is null with a thrown ArgumentNullException depending on 
        /// <see cref="DoAssert.IfArgumentNull{T}(T, string, string)"/></exception>.
        /// <seealso cref="CommunicationConnectorValue"/>
        /// <seealso cref="CheckRemoveConnector(CommunicationConnectorValue)"/>
        /// <seealso cref="ObjectReferenceList{T}"/>
        /// <seealso cref="ElementCheckResult"/>
        /// <seealso cref="ArgumentNullException"/>
        public bool RemoveConnectorWithoutDeletion(CommunicationConnectorValue item)
        {
            if (CheckRemoveConnector(item))
            {
                ObjectReference oldChildSource = null;
                bool result = Connectors.InternalRemove(item, out oldChildSource);

                if (result)
                {
                    EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(Connectors, -1, oldChildSource);
                    this.UpdateAfterORListChange(item, oldChildSource, Connectors, args);
                    // This path deletes only the reference wrapper and leaves the connector's
                    // CommunicationController pointer as it is. This differs from RemoveConnector,
                    // which also detaches the connector.
                    oldChildSource.Delete();
                }

                return result;
            }
            return false;
        }

        /// <summary>
        /// Checks if the specified <see cref="CommunicationConnectorValue">connector</see> could be removed from 
        /// <see cref="Connectors"/> <see cref="ObjectReferenceList{T}">list</see>.  
        /// </summary>
        /// <param name="item">The <see cref="CommunicationConnectorValue">connector</see> which should be checked, if it could be removed.</param>
        /// <returns>An <see cref="ElementCheckResult">element states</see> depending on if 
        /// the <see cref="IsWriteable"/> property of this controller is <c>true</c>.</returns>
        /// <seealso cref="CommunicationConnectorValue"/>
        /// <seealso cref="ObjectReferenceList{T}"/>
        /// <seealso cref="EntityBase.IsWriteable"/>
        /// <seealso cref="ElementCheckResult"/>
        public ElementCheckResult CheckRemoveConnector(CommunicationConnectorValue item)
        {
            // Removal is gated only on this controller being writeable. The item is not inspected,
            // not even for null.
            return CheckIsWriteable();
        }

        /// <summary>
        /// Moves a <see cref="CommunicationConnectorValue">connector</see> from one position to 
        /// another position in the <see cref="Connectors"/> <see cref="ObjectReferenceList{T}">list</see>. 
        /// </summary>
        /// <param name="from">The index position of the <see cref="CommunicationConnectorValue">connector</see>,  
        /// which should be moved.</param>
        /// <param name="to">The new index position in the <see cref="Connectors"/> 
        /// <see cref="ObjectReferenceList{T}">list</see>.</param>
        /// <returns><c>true</c> if a <see cref="CommunicationConnectorValue">connector</see> at index position <paramref name="from"/>
        ///  in the <see cref="Connectors"/> <see cref="ObjectReferenceList{T}">list</see> is moveable  
        /// and the new target index position <paramref name="to"/> is valid, otherwise <c>false</c>.</returns>
        /// <seealso cref="CommunicationConnectorValue"/>
        /// <seealso cref="ObjectReferenceList{T}"/>
        /// <seealso cref="ObjectReference"/>
        public bool MoveConnector(int from, int to)
        {
            // Move does only affect the internal list
            if (from != to && Connectors.InternalMove(from, to))
            {
                ObjectReference orInvolved = Connectors[to];
                EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(Connectors, from, to, orInvolved);
                // The old and new items are null because a reorder neither adds nor drops a
                // reference.
                this.UpdateAfterORListChange(null, null, Connectors, args);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Moves the specified <see cref="CommunicationConnectorValue">connector</see> to 
        /// a destination list and new index position. 
        /// </summary>
        /// <param name="item"> The <see cref="CommunicationConnectorValue">connector</see> which should be moved to new destination list.</param>
        /// <param name="destinationList">The destination list where <paramref name="item"/> should be moved.</param>
        /// <param name="newIndex"> The new index position of the <paramref name="destinationList"/>.</param>
        /// <returns><c>true</c> if a <see cref="CommunicationConnectorValue">connector</see> <paramref name="item"/> in the
        ///  <see cref="Connectors"/> <see cref="ObjectReferenceList{T}">list</see> is moveable  
        /// and the new target <paramref name="newIndex"/> and the <paramref name="destinationList"/> is valid, otherwise <c>false</c>.</returns>
        /// <seealso cref="CommunicationConnectorValue"/>
        /// <seealso cref="ObjectReferenceList{T}"/>
        /// <seealso cref="EntityList{T}"/>
        /// <seealso cref="ObjectReference"/>
        public bool MoveConnectorTo(CommunicationConnectorValue item,
                                     IList destinationList, int newIndex)
        {
            if (CheckMoveConnectorTo(item, destinationList, newIndex))
            {
                // The item is removed from this list first. Only if that succeeds is it inserted
                // into the destination through the destination list's own owner, which runs that
                // owner's attach logic.
                var remResult = Connectors.InternalRemove(item, out var oldChildSource);
                if (remResult) {
                    ((IInternalEntityList) destinationList).EntityListOwner.Insert(destinationList, newIndex, item); 

                    var removeArgs = EntityListChangedEventArgs.ItemMovedExtern(Connectors, -1,
                        (IReadOnlyBaseEntityList) destinationList, newIndex, oldChildSource);
                    this.UpdateAfterORListChange(null, null, Connectors, removeArgs);

                    // The old reference wrapper is deleted only after the extern-move event, so
                    // listeners can still read it. Detaching afterwards finds the back-pointer
                    // already moved to the new owner and does nothing further.
                    oldChildSource.Delete();
                    this.DetachConnector(item);
                }
                return remResult;
            }
            return false;
        }

        /// <summary>
        /// Checks if the specified <see cref="CommunicationConnectorValue">connector</see> could be moved to 
        /// destination list  and new index position.  
        /// </summary>
        /// <param name="item">The <see cref="CommunicationConnectorValue">connector</see> which should be checked, if it could be moved to 
        /// destination list.</param>
        /// <param name="destinationList">The destination lise where <paramref name="item"/> should be moved.</param>
        /// <param name="newIndex">The new index  position of the <paramref name="destinationList"/>.</param>
        /// <returns>An <see cref="ElementCheckResult">element states</see> depending on if 
        /// the <paramref name="item"/> <see cref="ObjectReference.IsValid"/>, the <see cref="IsWriteable"/> property are <c>true</c>, 
        /// if <paramref name="destinationList"/> and <paramref name="newIndex"/> are valid.</returns>
        /// <seealso cref="CommunicationConnectorValue"/>
        /// <seealso cref="ObjectReferenceList{T}"/>
        /// <seealso cref="EntityList{T}"/>
        /// <seealso cref="ObjectReference"/>
        /// <seealso cref="ElementCheckResult"/>
        public ElementCheckResult CheckMoveConnectorTo(CommunicationConnectorValue item, IList destinationList,
            int newIndex) 
        {
            // The destination's owner decides whether the item may be added there. Writeability of
            // this controller is not checked on this path.
            if (destinationList is IEntityList destinationEntityList)
                return destinationEntityList.EntityListOwner.CheckAdd(destinationList, item);

            // Any destination that is not an entity list yields a failing result carrying the
            // cannot-move message, and a factory for the matching exception.
            ElementCheckResult result = new ElementCheckResult(
                                                () => new CannotMoveElementToDestinationlistMessage(),
                                                () => new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()));

            return result;
        }

        /// <summary>
        /// Clears the <see cref="Connectors"/> <see cref="ObjectReferenceList{T}">list</see>.  
        /// </summary>
        /// <seealso cref="ObjectReferenceList{T}"/>
        public void ClearConnectors()
        {
            // A snapshot copy is taken because DetachConnector removes entries from Connectors
            // while the loop runs. That removal would otherwise break the enumeration.
            List<ObjectReference> itemsToDelete = new List<ObjectReference>(Connectors);

            foreach (var objectRef in itemsToDelete)
            {
                // References whose target cannot be resolved, or is not a connector, are skipped.
                // They are still cleared and deleted below.
                bool result = objectRef.CheckGetTarget() && objectRef.CheckTargetAs<CommunicationConnectorValue>();

                if (result)
                {
                    this.DetachConnector(objectRef.GetTargetAs<CommunicationConnectorValue>());
                }
            }
            // The list is cleared before the Cleared event, and the children are deleted last, so
            // listeners still receive the old references in itemsToDelete.
            this.Connectors.InternalClear();
            EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(Connectors, itemsToDelete);
            this.UpdateAfterORListChange(null, null, Connectors, args);
            DeleteChildren(itemsToDelete);
        }

        [NoAutosarImport]
        [OwnedEntities]
        private ObjectReferenceList<ObjectReference> connectors;

        /// <summary>
        /// Gets or sets a value indicating whether the controller supports wake-up.
        /// </summary>
        [UncheckedGetter]
        [PropertyChangedEvent]
        [Category("Debug")]
        [Telerik.OpenAccess.FieldAlias("wakeUpByControllerSupported")]
        public bool WakeUpByControllerSupported
        {
            get { return OpenAccessEnhancedGetwakeUpByControllerSupported(this); }
            set
            {
                // The setter throws on a failed check, while TrySet returns the failing result to
                // the caller instead.
                ElementCheckResult res = this.TrySetWakeUpByControllerSupported(value);
                BaseElement.EvaluateResultForException(res);
            }
        }

        private void SetWakeUpByControllerSupported(bool value)
        {
            // Writing the same value is a no-op and raises no change notification. The change does
            // not update the synchronization counter.
            if (this.WakeUpByControllerSupported != value)
            {
                OpenAccessEnhancedSetwakeUpByControllerSupported(this, value);
                UpdateAfterPrimitiveChange("WakeUpByControllerSupported", SynchronizationRelevanceKind.DontUpdateCounter);
            }
        }

        public ElementCheckResult TrySetWakeUpByControllerSupported(bool value)
        {
            ElementCheckResult res = this.CheckSetWakeUpByControllerSupported(value);
            if (res)
                this.SetWakeUpByControllerSupported(value);
            return res;
        }

        public ElementCheckResult CheckSetWakeUpByControllerSupported(bool value)
        {
            ElementCheckResult res = this.CheckIsWriteable();

            return res;
        }

        private bool wakeUpByControllerSupported;

        /// <summary>
        /// Gets a value indicating whether this instance is browsable.
        /// </summary>
        /// <value><c>true</c> if this instance is browsable; otherwise, <c>false</c>.</value>
        [Category("Debug")]
        [PropertyChangedEvent]
        public override bool IsBrowsableEntity
        {
            get { return true; }
        }

        /// <summary>
        /// Checks if controller connectors are still valid e.g. after pasting the physical channel.
        /// </summary>
        public override void CheckAfterPaste()
        {
            base.CheckAfterPaste();

            // The connectors of a pasted controller are dropped when the first live connector's
            // first EcuInstanceValue owner differs from this controller's. Only the first live
            // target is compared.
            if (this.Connectors.AliveTargets.Count > 0 &&
                !ElementCheckResultHelper.AreFirstOwnersOfTypeIdentically<EcuInstanceValue>(this, this.Connectors.AliveTargets[0]))
            {
                // This is InternalClear, so no list-changed event is raised, the connectors are
                // not detached and the references are not deleted.
                this.Connectors.InternalClear();
            }
        }

        #region IList methods
        internal override void AddWithoutTests(IList list, object newObject)
        {
            // check if the object is aggregated 
            if (list == Connectors || list == Connectors.AliveTargets)
            {
                // aggregated, do the add without test
                int index = Connectors.InternalAdd((ObjectReference)newObject);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(Connectors, index, newObject);
                this.UpdateAfterListChange(null, (ObjectReference)newObject, (EntityList<ObjectReference>)Connectors, args);
            }
            else
            {
                base.AddWithoutTests(list, newObject);
            }
        }

        internal override int Add(IList list, object newObject)
        {
            // check if the object is aggregated 
            if (list == Connectors || list == Connectors.AliveTargets)
            {
                // The cast throws InvalidCastException if anything other than a connector is added
                // through the generic list interface.
                return this.AddConnector((CommunicationConnectorValue)newObject);
            }
            return base.Add(list, newObject);
        }

        internal override void Insert(IList list, int index, object newObject)
        {
            // check if the object is aggregated 
            if (list == Connectors || list == Connectors.AliveTargets)
            {
                this.InsertConnector(index, (CommunicationConnectorValue)newObject);
            }
            else
            {
                base.Insert(list, index, newObject);
            }
        }

        internal override ElementCheckResult CheckAdd(IList list, object newObject)
        {
            if (list == Connectors || list == Connectors.AliveTargets)
            {
                return this.CheckAddConnector((CommunicationConnectorValue)newObject);
            }
            return base.CheckAdd(list, newObject);
        }

        internal override bool Remove(IList list, object oldObject)
        {
            // check if the object is aggregated 
            if (list == Connectors || list == Connectors.AliveTargets)
            {
                return this.RemoveConnector((CommunicationConnectorValue)oldObject);
            }
            return base.Remove(list, oldObject);
        }

        internal override ElementCheckResult CheckRemove(IList list, object oldObject)
        {
            if (list == Connectors || list == Connectors.AliveTargets)
            {
                return this.CheckRemoveConnector((CommunicationConnectorValue)oldObject);
            }
            return base.CheckRemove(list, oldObject);
        }

        internal override bool Move(IList list, int from, int to)
        {
            // check if the object is aggregated 
            if (list == Connectors || list == Connectors.AliveTargets)
            {
                return this.MoveConnector(from, to);
            }

            return base.Move(list, from, to);
        }

        internal override bool MoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
            // check if the object is aggregated 
            if (sourceList == Connectors || sourceList == Connectors.AliveTargets)
            {
                return this.MoveConnectorTo((CommunicationConnectorValue)entity, destinationList, newIndex);
            }

            return base.MoveTo(sourceList, entity, destinationList, newIndex);
        }

        internal override ElementCheckResult CheckMoveTo(IList sourceList, object entity, IList destinationList, int newIndex)
        {
            // check if the object is aggregated 
            if (sourceList == Connectors || sourceList == Connectors.AliveTargets)
            {
                return this.CheckMoveConnectorTo((CommunicationConnectorValue)entity, destinationList, newIndex);
            }
            return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
        }

        internal override void Sort(IList list)
        {
            // check if the object is aggregated 
            if (list == Connectors || list == Connectors.AliveTargets)
            {
                Connectors.InternalSort();
                EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(Connectors);
                this.UpdateAfterListChange(null, null, (EntityList<ObjectReference>)Connectors, args);
                return;
            }

            base.Sort(list);
        }

        internal override void Clear(IList list)
        {
            if (list == Connectors || list == Connectors.AliveTargets)
            {
                ClearConnectors();
                return;
            }

            base.Clear(list);
        }

        #endregion
        #region Special entity list handling

        void AttachConnector(CommunicationConnectorValue connector)
        {
            if (connector != null)
            {
                // A connector without a controller gets this controller as its owner. It is added
                // to the list only if no reference exists yet, which ends the recursion with
                // AddConnector.
                if (connector.CommunicationController == null)
                {
                    connector.CommunicationController = this;
                    if (Connectors.GetReferenceForTarget(connector) == null)
                    {
                        this.AddConnector(connector);
                    }
                }
                else
                {
                    if (connector.CommunicationController != this)
                    {
                        // detach from old owner
                        connector.CommunicationController.DetachConnector(connector);
                        // and now connect on correct way
                        this.AttachConnector(connector);
                    }
                    else
                    {
                        if (Connectors.GetReferenceForTarget(connector) == null)
                        {
                            this.AddConnector(connector);
                        }
                    }
                }
            }
        }

        void DetachConnector(CommunicationConnectorValue connector)
        {
            // This only acts when this controller is the connector's current owner, so a connector
            // that has already been re-attached elsewhere is left alone.
            if (connector != null && connector.CommunicationController == this)
            {
                // The internal back-reference is cleared before RemoveConnector runs. The
                // RemoveConnector call, which in turn calls DetachConnector, then fails the
                // ownership test and does not recurse.
                connector.InternalSetCommunicationControllerReferenceToNull();
                if (Connectors.GetReferenceForTarget(connector) != null)
                {
                    this.RemoveConnector(connector);
                }
                connector.CommunicationController = null;
            }
        }
        #endregion

        /// <summary>
        /// Determines whether the channel, associated to this controller, is valid.
        /// This method must be overridden by every controller to allow or forbid certain channels candidates.
        /// </summary>
        /// <param name="value">The Physical Channel candidate to validate</param>
        /// <returns>An appropriate ElementCheckResult</returns>
        internal protected virtual ElementCheckResult IsChannelValidForController(PhysicalChannelValue value)
        {
            DoAssert.IfArgumentNull(value, "Physical Channel");
            // The base controller accepts every channel but still rejects null.
            return ElementCheckResult.Empty;
        }

        #region Creation
        /// <summary>
        /// Create a new controller instance in appropriate controller collection.
        /// </summary>
        /// <param name="owner">The ECU of the new defined controller</param>
        public static CommunicationControllerValue CreateNew(EcuInstanceValue owner)
        {
            CommunicationControllerValue newController = new CommunicationControllerValue(owner) 
                {Name = Entities.EntityFoundation.Core.Namespace.CreateNewDefaultName(owner, TopologyResources.CommunicationControllerPrefix, null)};
            return newController;
        }
        #endregion

        #region Ctors

        /// <summary>
        /// Constructs a new instance of the controller value element.
        /// </summary>
        /// <remarks>
        /// Note, that this object could be only used by the aceess layer. It has to much limitations,
        /// because it does not know the parent node!
        /// So you have to get this! It's called automatically and you could use it in each queries but nowhere else!
        /// </remarks>
        [Obsolete("Only for ORM purposes")]
        protected CommunicationControllerValue()
        {
        }

        /// <summary>
        /// Initializes a new controller value element with given <paramref name="name"/> 
        /// and a reference to it's owner.
        /// </summary>
        /// <param name="name">The name of the controller</param>
        /// <param name="owner">The containing ECU instance</param>
        /// <seealso cref="EcuInstanceValue"/>
        public CommunicationControllerValue(string name, EcuInstanceValue owner)
            : base(name, owner)
        {
            InitializeByConstructor();
        }


        /// <summary>
        /// Initializes a new controller value element with an given <paramref name="owner"/>.
        /// It sets the default name.
        /// </summary>
        /// <param name="owner">The containing ECU instance</param>
        /// <seealso cref="EcuInstanceValue"/>
        public CommunicationControllerValue(EcuInstanceValue owner)
            : this(DefaultName(owner, null), owner)
        {
        }

        /// <summary>
        /// Initializes a copy of the controller of the specified <paramref name="source"/>
        /// by using the given <paramref name="copyProtocol"/>.
        /// </summary>
        /// <param name="source">The source controller to copy.</param>
        /// <param name="copyProtocol">The copy protocol for the deep copy.</param>
        /// <remarks>
        /// The copying of a element is always done in two stages. The method of the base class
        /// does only a shalow copy. Thus the copy c't will have a reference to the 
        /// same parent p as the source s' have. To keep the element tree consistent,
        /// we need to do this cloning and copying in another way. First we have to create first the 
        /// target c': Here we create shalow copy of the source s. Next, we have to recurse into
        /// the children of s and create deep copies d of the children c. For each new copy d we has 
        /// also have to set an new parent Entity pointer ptr. Instead of supplying ptr to the method, that
        /// automatically copies value elements, we treat the children elements ourselfes and set them to 
        /// the target explicitly.
        /// 
        /// Note, that this copying of children will only work for isolated entities, which can not
        /// referenced by the outside world (apart from the parent). Thus, we have to do this also on 
        /// this class. 
        /// </remarks>
        protected CommunicationControllerValue(CommunicationControllerValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // copy of controller connectors
            OpenAccessEnhancedSetconnectors(this, source.Connectors.DeepCopy(copyProtocol) as ObjectReferenceList<ObjectReference>);

            // set the primitives
            InitializePrimitivesForCopy(source);

            // Update the ElementListOwners after copy!
            Connectors.UpdateEntityListOwnerAfterCopy(this);
        }

        static string DefaultName(EcuInstanceValue owner, string proposalName)
        {
            return Entities.EntityFoundation.Core.Namespace.CreateNewDefaultName(owner, TopologyResources.CommunicationControllerPrefix, proposalName);
        }

        #endregion

        private void Initialize()
        {
            // The wake-up flag defaults to false, and the list is created with this controller as
            // its owner.
            OpenAccessEnhancedSetwakeUpByControllerSupported(this, false);
            OpenAccessEnhancedSetconnectors(this, new ObjectReferenceList<ObjectReference>(this));
        }

#pragma warning disable CA1822
        private void InitializeByConstructor()
        {
            Initialize();
        }
#pragma warning restore CA1822

        #region ICopyableEntity Members

        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // when we hit the _same_ controller during a copy, we must return the copy of this object!
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            // not contained yet -> copy this controller by calling the copy ctor
            // the copy ctor will call this deepcopy recursively for each child!
            CommunicationControllerValue copy = new CommunicationControllerValue(this, copyProtocol);
            // after copy ctor, we have initialized all Entity pointers, so we can do mapper init now
            copy.InitializeByORMapper();
            return copy;
        }

        private void InitializePrimitivesForCopy(CommunicationControllerValue source)
        {
            OpenAccessEnhancedSetwakeUpByControllerSupported(this, OpenAccessEnhancedGetwakeUpByControllerSupported(source));
            OpenAccessEnhancedSetplainImportData(this, OpenAccessEnhancedGetplainImportData(source));
        }
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // set primitives AFTER ctor was called (during copy, we have done a copy before and thus
            // did the setting of the primitives inside the copy ctor!)
            InitializePrimitivesForCopy((CommunicationControllerValue)sourceEntity);

            base.ShallowEntityUpdate(sourceEntity);
        }

        protected internal override void DeepUpdatedPreProcessing()
        {
            // all aggregated children are copied automatically, so just call the base method
            base.DeepUpdatedPreProcessing();
        }

        protected internal override void DeepUpdatedPostProcessing()
        {
            // Now all children are created, so now the child pointers are initialized and we could call the base method 
            // to initialize the children.
            base.DeepUpdatedPostProcessing();
        }

        #endregion

        /// <summary>
        /// Gets the qualified name of this controller. <seealso cref="Namespace"/>
        /// </summary>
        public override Pathname VisibleQualifiedName
        {
            get
            {
                if (CheckGetName())
                {
                    // With a namespace, the name is placed under the owner's path plus the
                    // controllers folder segment. Without one, it is just the bare name. When the
                    // name cannot be read, an empty path is returned.
                    if (CheckGetNamespace() && Namespace != null)
                        return (Owner as Namespace).VisibleQualifiedName.AppendPathSegment(Entities.Properties.TopologyProperties.TopologyResources.ControllersFolderName).AppendPathSegment(Name);
                    else
                        return new Pathname(Name);
                }

                return new Pathname();
            }
        }

        #region Inactive links
        /// <summary>
        /// Gets or sets plain import data which could be added 
        /// to an imported controller by importer for internal purposes.
        /// </summary>
        /// <value>Containing the plain data of a controller</value>
        /// For internal usage only!!
        [UncheckedGetter]
        [UncheckedSetter]
        public string PlainImportData
        {
            get { return OpenAccessEnhancedGetplainImportData(this); }
            set
            {
                // The write goes through even if EvaluateResultForException returns without
                // throwing.
                if (!IsWriteable)
                {
                    EvaluateResultForException(CheckIsWriteable());
                }

                OpenAccessEnhancedSetplainImportData(this, value);
            }
        }
        #endregion

        private string plainImportData;

        /// <summary>
        /// Sorts the connectors of this controller.  
        /// </summary>
        public void SortChilds()
        {
            // This goes through the IList Sort override, which sorts the internal list and raises
            // a Reorganized event.
            this.Sort(Connectors);
        }

        protected override DomainClassInfo CreateDomainClassInfo()
        {
            // NOTE, that we use this method for structures that are created in the base class
            DomainClassInfo info = base.CreateDomainClassInfo();

            // call the AddFieldInfo template for each field of the class
            info.AddListFieldInfo<ObjectReference>("connectors",
                ElementListFieldGetter_connectors, OwnedEntitiesAttribute.ID);
            info.AddPrimitiveScalarFieldInfo<bool>("wakeUpByControllerSupported",
                PrimitiveScalarFieldGetter_wakeUpByControllerSupported, PrimitiveScalarFieldSetter_wakeUpByControllerSupported);
            info.AddPrimitiveScalarFieldInfo<string>("plainImportData",
                PrimitiveScalarFieldGetter_plainImportData, PrimitiveScalarFieldSetter_plainImportData);

            return info;
        }

        private static ObjectReferenceList<ObjectReference> ElementListFieldGetter_connectors(IBaseElement item)
        {
            return OpenAccessEnhancedGetconnectors((CommunicationControllerValue)item);
        }

        private static bool PrimitiveScalarFieldGetter_wakeUpByControllerSupported(IBaseElement item)
        {
            return OpenAccessEnhancedGetwakeUpByControllerSupported((CommunicationControllerValue)item);
        }

        private static void PrimitiveScalarFieldSetter_wakeUpByControllerSupported(IBaseElement item, bool value)
        {
            OpenAccessEnhancedSetwakeUpByControllerSupported((CommunicationControllerValue)item, value);
        }

        private static string PrimitiveScalarFieldGetter_plainImportData(IBaseElement item)
        {
            return OpenAccessEnhancedGetplainImportData((CommunicationControllerValue)item);
        }

        private static void PrimitiveScalarFieldSetter_plainImportData(IBaseElement item, string value)
        {
            OpenAccessEnhancedSetplainImportData((CommunicationControllerValue)item, value);
        }

#pragma warning disable 1591

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReferenceList<ObjectReference> OpenAccessEnhancedGetconnectors(CommunicationControllerValue instance)
        {
            if(instance.OpenAccessEnhancedStateManager!=null)
            {
                // Slot 0 is connectors. If the state manager says the field is not loaded yet, it
                // is fetched through the manager. Otherwise the plain field is returned. With no
                // state manager, the object is transient and the field is read directly.
                int index = 0 + OpenAccessEnhancedInheritedFieldCount;
                if (!instance.OpenAccessEnhancedStateManager.isLoaded(instance, index))
                    return (ObjectReferenceList<ObjectReference>)instance.OpenAccessEnhancedStateManager.getObjectField(instance, index, instance.connectors);
            }
            return instance.connectors;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetconnectors(CommunicationControllerValue instance, ObjectReferenceList<ObjectReference> value)
        {
            if(instance.OpenAccessEnhancedStateManager!=null)
            {
                instance.OpenAccessEnhancedStateManager.setObjectField(instance, 0 + OpenAccessEnhancedInheritedFieldCount, instance.connectors, value);
            } else
            {
                instance.connectors = value;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGetplainImportData(CommunicationControllerValue instance)
        {
            // Unlike connectors, the scalar getters consult the state manager only while the
            // enhancement flags are positive. With flags at zero or below, the in-memory field is
            // returned even for a managed instance.
            if (instance.OpenAccessEnhancedFlags>0)
            {
                if(instance.OpenAccessEnhancedStateManager!=null)
                {
                    int index = 1 + OpenAccessEnhancedInheritedFieldCount;
                    if (!instance.OpenAccessEnhancedStateManager.isLoaded(instance, index))
                        return instance.OpenAccessEnhancedStateManager.getStringField(instance, index, instance.plainImportData);
                }
            }
            return instance.plainImportData;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetplainImportData(CommunicationControllerValue instance, string value)
        {
            // The setter tests the flags for non-zero, while the getter above tests them for
            // greater than zero. When a state manager is present and takes the write, the method
            // returns early, so the local field is assigned only on the direct path.
            if (instance.OpenAccessEnhancedFlags!=0)
            {
                if(instance.OpenAccessEnhancedStateManager!=null)
                {
                    instance.OpenAccessEnhancedStateManager.setStringField(instance, 1 + OpenAccessEnhancedInheritedFieldCount, instance.plainImportData, value);
                    return;
                }
            }
            instance.plainImportData = value;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static bool OpenAccessEnhancedGetwakeUpByControllerSupported(CommunicationControllerValue instance)
        {
            if (instance.OpenAccessEnhancedFlags>0)
            {
                if(instance.OpenAccessEnhancedStateManager!=null)
                {
                    int index = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!instance.OpenAccessEnhancedStateManager.isLoaded(instance, index))
                        return instance.OpenAccessEnhancedStateManager.getBooleanField(instance, index, instance.wakeUpByControllerSupported);
                }
            }
            return instance.wakeUpByControllerSupported;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetwakeUpByControllerSupported(CommunicationControllerValue instance, bool value)
        {
            if (instance.OpenAccessEnhancedFlags!=0)
            {
                if(instance.OpenAccessEnhancedStateManager!=null)
                {
                    instance.OpenAccessEnhancedStateManager.setBooleanField(instance, 2 + OpenAccessEnhancedInheritedFieldCount, instance.wakeUpByControllerSupported, value);
                    return;
                }
            }
            instance.wakeUpByControllerSupported = value;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int index)
        {
            // The incoming index is absolute, so the inherited offset is subtracted first. Any
            // other value belongs to a base-class field and is passed down.
            switch (index - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    connectors = (ObjectReferenceList<ObjectReference>)OpenAccessEnhancedStateManager.replacingObjectField(this, index);
                    return;
                case 1:
                    plainImportData = OpenAccessEnhancedStateManager.replacingStringField(this, index);
                    return;
                case 2:
                    wakeUpByControllerSupported = OpenAccessEnhancedStateManager.replacingBooleanField(this, index);
                    return;
                default:
                    base.OpenAccessEnhancedReplaceField(index);
                    return;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int index)
        {
            // These case numbers must stay identical to the ones in OpenAccessEnhancedReplaceField
            // and in the static constructor's field array.
            switch (index - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.providedObjectField(this, index, connectors);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.providedStringField(this, index, plainImportData);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.providedBooleanField(this, index, wakeUpByControllerSupported);
                    break;
                default:
                    base.OpenAccessEnhancedProvideField(index);
                    break;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int index)
        {
        }

        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        private static readonly int OpenAccessEnhancedSlotCount;

        [EditorBrowsable(EditorBrowsableState.Never)]
        static CommunicationControllerValue()
        {
            // Three slots for this class: connectors, plainImportData and
            // wakeUpByControllerSupported. The slot numbers 0, 1 and 2 used by every accessor, by
            // ReplaceField and by ProvideField must match the order of the fields array below.
            // Adding a field means raising this count, extending the array and adding a case to
            // both switch statements.
            OpenAccessEnhancedSlotCount = 3;
            // This class's slots start after all slots declared by ValueElement. If the base
            // reports, say, 12 managed fields, connectors is slot 12, plainImportData slot 13 and
            // wakeUpByControllerSupported slot 14.
            OpenAccessEnhancedInheritedFieldCount = ValueElement.OpenAccessEnhancedGetManagedFieldCount();
            FieldInfo[] fields = new FieldInfo[3];
            fields[0] = typeof(CommunicationControllerValue).GetField("connectors", BindingFlags.NonPublic | BindingFlags.Instance);
            fields[1] = typeof(CommunicationControllerValue).GetField("plainImportData", BindingFlags.NonPublic | BindingFlags.Instance);
            fields[2] = typeof(CommunicationControllerValue).GetField("wakeUpByControllerSupported", BindingFlags.NonPublic | BindingFlags.Instance);
            Type baseType = typeof(ValueElement);

            // The registry receives a fresh instance built through the protected ORM constructor.
            // That instance never runs Initialize, so its connectors list stays null and its
            // wake-up flag stays false.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(CommunicationControllerValue), fields, baseType, new CommunicationControllerValue());
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // Subclasses use this total as their own inherited offset, so it has to grow together
            // with the slot count above.
            return 3 + OpenAccessEnhancedInheritedFieldCount;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, object identity)
        {
            CommunicationControllerValue result = new CommunicationControllerValue();
            // The state manager is attached before the flags are replaced, so that the flags can
            // be derived from the new manager.
            result.OpenAccessEnhancedReplaceStateManager(stateManager); 
            result.OpenAccessEnhancedReplaceFlags();
            return result; 
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            CommunicationControllerValue result = new CommunicationControllerValue();
            result.OpenAccessEnhancedReplaceStateManager(stateManager); 
            result.OpenAccessEnhancedReplaceFlags();
            return result; 
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            CommunicationControllerValue result = (CommunicationControllerValue) base.OpenAccessEnhancedMemberwiseClone();
            return result;
        }

#pragma warning restore 1591
    }
}
