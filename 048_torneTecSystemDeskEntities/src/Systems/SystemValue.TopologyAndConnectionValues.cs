using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace torneTec.SystemDesk.Entities.Systems
{
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities;
    using torneTec.SystemDesk.Entities.Communication;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.Properties;
    using torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration;
    using torneTec.SystemDesk.Entities.Systems;
    using torneTec.SystemDesk.Entities.Systems.ConnectionAnalysis;
    using torneTec.SystemDesk.Entities.Topology;

    using torneTec.SystemDesk.Entities.Properties.SystemsProperties;
    using Telerik.OpenAccess;

    public sealed partial class SystemValue : ValueElement, IPackageElement, ISystemValue, IStorePlainImportData, IAffectsSignalMapping, IAffectsSwcToEcuMapping, IIdeProjectConfig
    {
        /// <summary>
        /// Sets the property to the desired value without making any checks.
        /// </summary>
        private void SetHardwareTopology(TopologyValue value)
        {
            // The comparison is by reference unless the entity types overload the operator, so
            // assigning the instance already held skips the ownership handover and the change
            // notification.
            if(this.hardwareTopology != value)
            {
                BaseElement oldValue = this.hardwareTopology;
                // The field is assigned before the previous owner is cleared, so any handler
                // reacting to that owner's notification already sees the value held here.
                this.hardwareTopology = value;
                // Check to cut existing relationship
                if((value != null) && (value.Owner != this) && (value.Owner is SystemValue))
                {
                    // The previous owner is cleared only if it still points at this value, so
                    // taking a topology from another system never wipes an unrelated topology that
                    // system holds.
                    if((value.Owner as SystemValue).HardwareTopology == value)
                    {
                        (value.Owner as SystemValue).hardwareTopology = null;
                        // Make dependent property dirty
                        (value.Owner as SystemValue).NotifyPropertyChanged(@"HardwareTopology");
                    }
                }

                // This runs after the previous owner has been detached and notified, so observers
                // of this element see the move only once the old link is gone. The old value is
                // passed so the base class can handle the element being replaced.
                this.UpdateAfterPropertyChange(oldValue, value, @"HardwareTopology");
            }
        }

        /// <summary>
        /// Tries to set the property to the desired value and raises an event about the change.
        /// </summary>
        /// <param name="value">The property value to be set.</param>
        /// <returns>The result of this action - must be aggregated.</returns>
        public ElementCheckResult TrySetHardwareTopology(TopologyValue value)
        {
            // The value is stored only when the check passes. A failed result is returned without
            // changing state, and the caller decides whether to raise it.
            ElementCheckResult result = this.CheckSetHardwareTopology(value);
            if(result)
            {
                this.SetHardwareTopology(value);
            }

            return result;
        }

        /// <summary>
        /// Checks whether this property can be set to the value provided.
        /// </summary>
        /// <param name="value">The value this property should be set to.</param>
        /// <returns>The result of this action - must be aggregated.</returns>
        public ElementCheckResult CheckSetHardwareTopology(TopologyValue value)
        {
            // Assigning a non-null value needs the licence as well as write access. Clearing with
            // null only needs write access, so an element can still be removed where the licence
            // is missing.
            if(value != null)
            {
                return this.IsHardwareTopologyAllowed();
            }
            else
            {
                return this.CheckIsWriteable();
            }
        }

        /// <summary>
        /// Creates this element and sets it to the owning entity type.
        /// </summary>
        /// <returns>An instance of the entity type assigned to this property or null, if no instancing is allowed.</returns>
        public TopologyValue CreateHardwareTopology()
        {
            ElementCheckResult result = this.IsHardwareTopologyAllowed();
            if(!result)
            {
                // If the evaluation does not throw, the caller gets null and no topology is
                // created or assigned.
                BaseElement.EvaluateResultForException(result);
                return null;
            }

            // Assigning through the property runs the check a second time and raises the change
            // event. The assignment expression returns the new instance.
            return this.HardwareTopology = new TopologyValue(this);
        }

        /// <summary>
        /// Checks whether instancing this property is allowed.
        /// </summary>
        /// <returns>The result of this action - must be aggregated.</returns>
        public ElementCheckResult IsHardwareTopologyAllowed()
        {
            // The licence is checked only when the element is writeable, so a read-only element
            // reports only the write failure.
            ElementCheckResult result = this.CheckIsWriteable();
            if(result)
            {
                // The result is combined with &= so that, if the base type's operator works that
                // way, the licence failure is kept together with the earlier result.
                result &= this.CheckSingleEcuDesignerLicense(SystemsResources.LicenseMissingForTopology);
            }

            return result;
        }

        /// <summary>
        /// An owned property of the entity type Communication.CommunicationValue
        /// The property is settable through the NetworkCommunication property.
        /// </summary>
        [FieldAliasAttribute("networkCommunication")]
        [PropertyChangedEvent()]
        [UncheckedGetterAttribute()]
        [CategoryAttribute("Debug")]
        public CommunicationValue NetworkCommunication
        {
            get
            {
                return this.networkCommunication;
            }

            set
            {
                // The setter throws through the evaluation when the check fails. Callers that want
                // the result without an exception use TrySetNetworkCommunication.
                ElementCheckResult result = this.TrySetNetworkCommunication(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Sets the property to the desired value without making any checks.
        /// </summary>
        private void SetNetworkCommunication(CommunicationValue value)
        {
            // The comparison is by reference unless the entity types overload the operator, so
            // assigning the instance already held skips the ownership handover and the change
            // notification.
            if(this.networkCommunication != value)
            {
                BaseElement oldValue = this.networkCommunication;
                this.networkCommunication = value;
                // Check to cut existing relationship
                if((value != null) && (value.Owner != this) && (value.Owner is SystemValue))
                {
                    // The previous owner is cleared only if it still points at this value, so
                    // taking a communication element from another system never wipes an unrelated
                    // one that system holds.
                    if((value.Owner as SystemValue).NetworkCommunication == value)
                    {
                        (value.Owner as SystemValue).networkCommunication = null;
                        // Make dependent property dirty
                        (value.Owner as SystemValue).NotifyPropertyChanged(@"NetworkCommunication");
                    }
                }

                // This runs after the previous owner has been detached and notified, so observers
                // of this element see the move only once the old link is gone.
                this.UpdateAfterPropertyChange(oldValue, value, @"NetworkCommunication");
            }
        }

        /// <summary>
        /// Tries to set the property to the desired value and raises an event about the change.
        /// </summary>
        /// <param name="value">The property value to be set.</param>
        /// <returns>The result of this action - must be aggregated.</returns>
        public ElementCheckResult TrySetNetworkCommunication(CommunicationValue value)
        {
            // The value is stored only when the check passes. A failed result is returned without
            // changing state, and the caller decides whether to raise it.
            ElementCheckResult result = this.CheckSetNetworkCommunication(value);
            if(result)
            {
                this.SetNetworkCommunication(value);
            }

            return result;
        }

        /// <summary>
        /// Checks whether this property can be set to the value provided.
        /// </summary>
        /// <param name="value">The value this property should be set to.</param>
        /// <returns>The result of this action - must be aggregated.</returns>
        public ElementCheckResult CheckSetNetworkCommunication(CommunicationValue value)
        {
            // Assigning a non-null value needs the licence as well as write access. Clearing with
            // null only needs write access, so communication can still be removed where the
            // licence is missing.
            if(value != null)
            {
                return this.IsNetworkCommunicationAllowed();
            }
            else
            {
                return this.CheckIsWriteable();
            }
        }

        /// <summary>
        /// Creates this element and sets it to the owning entity type.
        /// </summary>
        /// <returns>An instance of the entity type assigned to this property or null, if no instancing is allowed.</returns>
        public CommunicationValue CreateNetworkCommunication()
        {
            ElementCheckResult result = this.IsNetworkCommunicationAllowed();
            if(!result)
            {
                BaseElement.EvaluateResultForException(result);
                return null;
            }

            // Assigning through the property runs the check a second time and raises the change
            // event. The assignment expression returns the new instance.
            return this.NetworkCommunication = new CommunicationValue(this);
        }

        /// <summary>
        /// Checks whether instancing this property is allowed.
        /// </summary>
        /// <returns>The result of this action - must be aggregated.</returns>
        public ElementCheckResult IsNetworkCommunicationAllowed()
        {
            // The licence is checked only when the element is writeable, so a read-only element
            // reports only the write failure.
            ElementCheckResult result = this.CheckIsWriteable();
            if(result)
            {
                result &= this.CheckSingleEcuDesignerLicense(SystemsResources.LicenseMissingForCommunication);
            }

            return result;
        }

        /// <summary>
        /// A typesafe list of owned elements of meta type InterfaceElementConnectionValue
        /// Use Try... methods to access this list safely.
        /// </summary>
        [UncheckedGetterAttribute()]
        [CategoryAttribute("Debug")]
        public IEntityList<InterfaceElementConnectionValue> InterfaceElementConnectionValues
        {
            get
            {
                return this.interfaceElementConnectionValues;
            }
        }

        /// <summary>
        /// Create new list of InterfaceElementConnectionValue for this instance.
        /// </summary>
        public void createNewInterfaceElementConnectionValuesListForConnectionAnalysis()
        {
            // This replaces the list reference outright. Items in the previous list get no removal
            // events and are not deleted.
            this.interfaceElementConnectionValues = new EntityList<InterfaceElementConnectionValue>(this);
        }

        /// <summary>
        /// Checks whether adding another element of meta type InterfaceElementConnectionValue to the list InterfaceElementConnectionValues is allowed.
        /// </summary>
        /// <param name="item">The new element to be added.</param>
        /// <returns>The result of this action - must be aggregated.</returns>
        public ElementCheckResult CheckAddInterfaceElementConnectionValue(InterfaceElementConnectionValue item)
        {
            // A null item fails the assertion before write access is checked.
            DoAssert.IfArgumentNull(item, "item");
            return this.CheckIsWriteable();
        }

        /// <summary>
        /// Tries to add another element of meta type InterfaceElementConnectionValue to the list InterfaceElementConnectionValues and raises an event about the change.
        /// </summary>
        /// <param name="item">The new element to be added.</param>
        /// <returns>The result of this action - must be aggregated.</returns>
        public ElementCheckResult TryAddInterfaceElementConnectionValue(InterfaceElementConnectionValue item)
        {
            int index;
            return this.TryAddInterfaceElementConnectionValue(item, out index);
        }

        /// <summary>
        /// Tries to add another element of meta type InterfaceElementConnectionValue to the list InterfaceElementConnectionValues and raises an event about the change.
        /// </summary>
        /// <param name="item">The new element to be added.</param>
        /// <param name="index">Output: The index where the new element was inserted or -1 if it was not inserted.</param>
        /// <returns>The result of this action - must be aggregated.</returns>
        public ElementCheckResult TryAddInterfaceElementConnectionValue(InterfaceElementConnectionValue item, out int index)
        {
            ElementCheckResult result = this.CheckAddInterfaceElementConnectionValue(item);
            if(result)
            {
                // The item is added to the list first and the change is then announced. The owner
                // back-reference is set after the event, so handlers of the event see the item in
                // the list before its owner reference is assigned.
                index = this.interfaceElementConnectionValues.InternalAdd(item);
                EntityListChangedEventArgs e = EntityListChangedEventArgs.AddItem(this.interfaceElementConnectionValues, index, item);
                this.UpdateAfterListChange((InterfaceElementConnectionValue)null, item, this.interfaceElementConnectionValues, e);
                item.OwnerSystemValue = this;
            }
            else
            {
                // The index is -1 whenever the check fails, so callers can tell a rejected add
                // from a real position.
                index = -1;
            }

            return result;
        }

        /// <summary>
        /// Adds another element of meta type InterfaceElementConnectionValue to the list InterfaceElementConnectionValues and raises an event about the change.
        /// Use the Check/Try method for error handling and where the check result should be evaluated explicitly.
        /// </summary>
        /// <param name="item">The new element to be added.</param>
        /// <returns>The index where the new element was inserted.</returns>
        public int AddInterfaceElementConnectionValue(InterfaceElementConnectionValue item)
        {
            int index;
            ElementCheckResult result = this.TryAddInterfaceElementConnectionValue(item, out index);
            if(!result)
            {
                // If the evaluation does not throw, the returned index is -1.
                BaseElement.EvaluateResultForException(result);
            }

            return index;
        }

        /// <summary>
        /// Inserts another element of meta type InterfaceElementConnectionValue to the list InterfaceElementConnectionValues and raises an event about the change.
        /// </summary>
        /// <param name="index">The position this element is inserted to. Must be a valid index of the list.</param>
        /// <param name="item">The new element to be added.</param>
        public void InsertInterfaceElementConnectionValue(int index, InterfaceElementConnectionValue item)
        {
            ElementCheckResult result = this.CheckAddInterfaceElementConnectionValue(item);
            if(result)
            {
                // The index is passed through unchecked here and must be a valid position for the
                // list.
                this.interfaceElementConnectionValues.InternalInsert(index, item);
                EntityListChangedEventArgs e = EntityListChangedEventArgs.InsertItem(this.interfaceElementConnectionValues, index, item);
                this.UpdateAfterListChange((InterfaceElementConnectionValue)null, item, this.interfaceElementConnectionValues, e);
            }
            else
            {
                // The item is not inserted when the check fails. Any exception comes from the
                // evaluation of the result.
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Adds another new element of meta type InterfaceElementConnectionValue to the list InterfaceElementConnectionValues and raises an event about the change.
        /// </summary>
        public InterfaceElementConnectionValue AddNewInterfaceElementConnectionValue()
        {
            InterfaceElementConnectionValue result = this.CreateNewInterfaceElementConnectionValue();
            // The item is created before the check runs. If the add is rejected, the new element
            // stays unattached.
            this.AddInterfaceElementConnectionValue(result);
            return result;
        }

        /// <summary>
        /// Checks whether adding another new element to the list InterfaceElementConnectionValues is allowed.
        /// </summary>
        /// <returns>The result of this action - must be aggregated.</returns>
        public ElementCheckResult CheckAddNewInterfaceElementConnectionValue()
        {
            ElementCheckResult result;
            // Creation happens inside a temporary scope so the check can use a real item without
            // creating a lasting entity.
            using(var tempCreation = BaseElement.TempElementCreation())
            {
                // This will not cause an "unsaved" entity to be saved since this method does not call anything that needs the database infrastructure.
                InterfaceElementConnectionValue tempItem = this.CreateNewInterfaceElementConnectionValue();
                result = this.CheckAddInterfaceElementConnectionValue(tempItem);
            }

            return result;
        }

        /// <summary>
        /// Creates a new element of meta type InterfaceElementConnectionValue with this element as owner.
        /// </summary>
        /// <returns>The newly created element.</returns>
        public InterfaceElementConnectionValue CreateNewInterfaceElementConnectionValue()
        {
            return new InterfaceElementConnectionValue(this);
        }

        /// <summary>
        /// Checks whether removing the specified element of meta type InterfaceElementConnectionValue from the list InterfaceElementConnectionValues is allowed.
        /// </summary>
        /// <param name="item">The element to be removed.</param>
        /// <returns>The result of this action - must be aggregated.</returns>
        public ElementCheckResult CheckRemoveInterfaceElementConnectionValue(InterfaceElementConnectionValue item)
        {
            DoAssert.IfArgumentNull(item, "item");
            return this.CheckIsWriteable();
        }

        /// <summary>
        /// Tries to remove the specified element of meta type InterfaceElementConnectionValue from the list InterfaceElementConnectionValues and raises an event about the change.
        /// </summary>
        /// <param name="item">The element to be removed.</param>
        /// <returns>The result of this action - must be aggregated.</returns>
        public ElementCheckResult TryRemoveInterfaceElementConnectionValue(InterfaceElementConnectionValue item)
        {
            ElementCheckResult result = this.CheckRemoveInterfaceElementConnectionValue(item);
            if(result)
            {
                // If the item was not in the list, no event is raised but the successful check
                // result is still returned.
                if(this.interfaceElementConnectionValues.InternalRemove(item))
                {
                    // The removal event carries -1 as its index because InternalRemove does not
                    // report the position the item had.
                    EntityListChangedEventArgs e = EntityListChangedEventArgs.RemoveItem(this.interfaceElementConnectionValues, -1, item);
                    this.UpdateAfterListChange(item, (InterfaceElementConnectionValue)null, this.interfaceElementConnectionValues, e);
                }
            }

            return result;
        }

        /// <summary>
        /// Remove the specified element of meta type InterfaceElementConnectionValue to the list InterfaceElementConnectionValues and raises an event about the change.
        /// Use the Check/Try method for error handling and where the check result should be evaluated explicitly.
        /// </summary>
        /// <param name="item">The element to be removed.</param>
        /// <returns>True if the operation was successful, otherwise false.</returns>
        public bool RemoveInterfaceElementConnectionValue(InterfaceElementConnectionValue item)
        {
            // The returned bool is the check result, so it is true even when the item was not in
            // the list.
            ElementCheckResult result = this.TryRemoveInterfaceElementConnectionValue(item);
            if(!result)
            {
                BaseElement.EvaluateResultForException(result);
            }

            return result;
        }

        /// <summary>
        /// Checks whether moving the specified element of meta type InterfaceElementConnectionValue from the list InterfaceElementConnectionValues to another list is allowed.
        /// </summary>
        /// <param name="item">The element that should be moved.</param>
        /// <param name="destinationList">The list where the element should be moved to.</param>
        /// <param name="newIndex">The position the element should be moved to.</param>
        /// <returns>The result of this action - must be aggregated.</returns>
        public ElementCheckResult CheckMoveInterfaceElementConnectionValueTo(InterfaceElementConnectionValue item, IList destinationList, int newIndex)
        {
            ElementCheckResult result = this.CheckRemoveInterfaceElementConnectionValue(item);
            if(result)
            {
                // Only entity lists can validate the add through their owner. Any other IList is
                // rejected with a cannot-move result.
                if(destinationList is IEntityList)
                {
                    // The destination owner's CheckAdd decides the final result, so write access
                    // on this side and the add rules on the other side must both pass.
                    return ((destinationList as IInternalEntityList).EntityListOwner.CheckAdd(destinationList, item));
                }
                else
                {
                    return new ElementCheckResult(
                        () => new CannotMoveElementToDestinationlistMessage(),
                        () => new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage()));
                }
            }

            return result;
        }

        /// <summary>
        /// Moves the specified element of meta type InterfaceElementConnectionValue from its current position to another position inside the same list InterfaceElementConnectionValues.
        /// </summary>
        /// <param name="from">The current position of the element.</param>
        /// <param name="to">The new position of the element.</param>
        /// <returns>A boolean value indicating whether the element was moved or not.</returns>
        public bool MoveInterfaceElementConnectionValue(int from, int to)
        {
            // Moving to the same position raises no event and returns false.
            if(from != to)
            {
                if(this.interfaceElementConnectionValues.InternalMove(from, to))
                {
                    // The moved element is read at its new index after the move has been done.
                    InterfaceElementConnectionValue movedElement = this.interfaceElementConnectionValues[to];
                    EntityListChangedEventArgs e = EntityListChangedEventArgs.ItemMovedInside(this.interfaceElementConnectionValues, from, to, movedElement);
                    // Both items are null because membership does not change. Only the event
                    // describes the reordering.
                    this.UpdateAfterListChange((InterfaceElementConnectionValue)null, (InterfaceElementConnectionValue)null, this.interfaceElementConnectionValues, e);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Moves the specified element of meta type InterfaceElementConnectionValue from the list InterfaceElementConnectionValues to another list.
        /// </summary>
        /// <param name="item">The element that should be moved.</param>
        /// <param name="destinationList">The list where the element should be moved to.</param>
        /// <param name="newIndex">The position the element should be moved to.</param>
        /// <returns>True if the operation was successful, otherwise false.</returns>
        public bool MoveInterfaceElementConnectionValueTo(InterfaceElementConnectionValue item, IList destinationList, int newIndex)
        {
            ElementCheckResult result = this.CheckMoveInterfaceElementConnectionValueTo(item, destinationList, newIndex);
            if(result)
            {
                // The item is removed here before it is inserted into the destination. The
                // destination's own Insert handles that list's events and ownership.
                if(this.interfaceElementConnectionValues.InternalRemove(item))
                {
                    destinationList.Insert(newIndex, item);
                    // The source index is -1 because it is not known after the removal.
                    EntityListChangedEventArgs e = EntityListChangedEventArgs.ItemMovedExtern(this.interfaceElementConnectionValues, -1, destinationList as IReadOnlyBaseEntityList, newIndex, item);
                    this.UpdateAfterListChange((InterfaceElementConnectionValue)null, (InterfaceElementConnectionValue)null, this.interfaceElementConnectionValues, e);
                    return result;
                }
            }

            // This is reached when the check failed or the item was not in this list. A passing
            // result does not throw here and is returned unchanged.
            BaseElement.EvaluateResultForException(result);
            return result;
        }

        /// <summary>
        /// Removes all elements of meta type InterfaceElementConnectionValue from the list InterfaceElementConnectionValues and raises one event about the change.
        /// </summary>
        public void ClearInterfaceElementConnectionValues()
        {
            // The items are copied before the list is emptied, so the event and the deletion still
            // have the elements that were removed.
            List<InterfaceElementConnectionValue> clearedElements = new List<InterfaceElementConnectionValue>(this.interfaceElementConnectionValues);
            this.interfaceElementConnectionValues.InternalClear();
            EntityListChangedEventArgs e = EntityListChangedEventArgs.Cleared(this.interfaceElementConnectionValues, clearedElements);
            // One cleared event is raised for the whole list instead of one removal per item.
            this.UpdateAfterListChange((InterfaceElementConnectionValue)null, (InterfaceElementConnectionValue)null, this.interfaceElementConnectionValues, e);
            // The children are deleted only after the change has been announced, so event handlers
            // still get live elements.
            this.DeleteChildren(clearedElements);
        }

        /// <summary>
        /// A typesafe list of owned elements of meta type InterfaceElementConnectionValue
        /// Use Try... methods to access this list safely.
        /// </summary>
        [UncheckedGetterAttribute()]
        [CategoryAttribute("Debug")]
        public IEntityList<InterfaceElementConnectionValue> ExternallyDefinedInterfaceElementConnectionValues
        {
            get
            {
                return this.externallyDefinedInterfaceElementConnectionValues;
            }
        }

        /// <summary>
        /// Create new list of InterfaceElementConnectionValue for this instance.
        /// </summary>
        public void createNewExternallyDefinedInterfaceElementConnectionValuesListForConnectionAnalysis()
        {
            // This replaces the list reference outright. Items in the previous list get no removal
            // events and are not deleted.
            this.externallyDefinedInterfaceElementConnectionValues = new EntityList<InterfaceElementConnectionValue>(this);
        }

        /// <summary>
        /// Checks whether adding another element of meta type InterfaceElementConnectionValue to the list ExternallyDefinedInterfaceElementConnectionValues is allowed.
        /// </summary>
        /// <param name="item">The new element to be added.</param>
        /// <returns>The result of this action - must be aggregated.</returns>
        public ElementCheckResult CheckAddExternallyDefinedInterfaceElementConnectionValue(InterfaceElementConnectionValue item)
        {
            DoAssert.IfArgumentNull(item, "item");
            return this.CheckIsWriteable();
        }

        /// <summary>
        /// Tries to add another element of meta type InterfaceElementConnectionValue to the list ExternallyDefinedInterfaceElementConnectionValues and raises an event about the change.
        /// </summary>
        /// <param name="item">The new element to be added.</param>
        /// <returns>The result of this action - must be aggregated.</returns>
        public ElementCheckResult TryAddExternallyDefinedInterfaceElementConnectionValue(InterfaceElementConnectionValue item)
        {
            int index;
            return this.TryAddExternallyDefinedInterfaceElementConnectionValue(item, out index);
        }

        /// <summary>
        /// Tries to add another element of meta type InterfaceElementConnectionValue to the list ExternallyDefinedInterfaceElementConnectionValues and raises an event about the change.
        /// </summary>
        /// <param name="item">The new element to be added.</param>
        /// <param name="index">Output: The index where the new element was inserted or -1 if it was not inserted.</param>
        /// <returns>The result of this action - must be aggregated.</returns>
        public ElementCheckResult TryAddExternallyDefinedInterfaceElementConnectionValue(InterfaceElementConnectionValue item, out int index)
        {
            ElementCheckResult result = this.CheckAddExternallyDefinedInterfaceElementConnectionValue(item);
            if(result)
            {
                // The item is added to the list first and the change is then announced. The owner
                // back-reference is set after the event.
                index = this.externallyDefinedInterfaceElementConnectionValues.InternalAdd(item);
                EntityListChangedEventArgs e = EntityListChangedEventArgs.AddItem(this.externallyDefinedInterfaceElementConnectionValues, index, item);
                this.UpdateAfterListChange((InterfaceElementConnectionValue)null, item, this.externallyDefinedInterfaceElementConnectionValues, e);
                item.OwnerSystemValue = this;
            }
            else
            {
                // The index is -1 whenever the check fails, so callers can tell a rejected add
                // from a real position.
                index = -1;
            }

            return result;
        }

        /// <summary>
        /// Adds another element of meta type InterfaceElementConnectionValue to the list ExternallyDefinedInterfaceElementConnectionValues and raises an event about the change.
        /// Use the Check/Try method for error handling and where the check result should be evaluated explicitly.
        /// </summary>
        /// <param name="item">The new element to be added.</param>
        /// <returns>The index where the new element was inserted.</returns>
        public int AddExternallyDefinedInterfaceElementConnectionValue(InterfaceElementConnectionValue item)
        {
            int index;
            ElementCheckResult result = this.TryAddExternallyDefinedInterfaceElementConnectionValue(item, out index);
            if(!result)
            {
                BaseElement.EvaluateResultForException(result);
            }

            return index;
        }

        /// <summary>
        /// Inserts another element of meta type InterfaceElementConnectionValue to the list ExternallyDefinedInterfaceElementConnectionValues and raises an event about the change.
        /// </summary>
        /// <param name="index">The position this element is inserted to. Must be a valid index of the list.</param>
        /// <param name="item">The new element to be added.</param>
        public void InsertExternallyDefinedInterfaceElementConnectionValue(int index, InterfaceElementConnectionValue item)
        {
            ElementCheckResult result = this.CheckAddExternallyDefinedInterfaceElementConnectionValue(item);
            if(result)
            {
                // The index is passed through unchecked here and must be a valid position for the
                // list.
                this.externallyDefinedInterfaceElementConnectionValues.InternalInsert(index, item);
                EntityListChangedEventArgs e = EntityListChangedEventArgs.InsertItem(this.externallyDefinedInterfaceElementConnectionValues, index, item);
                this.UpdateAfterListChange((InterfaceElementConnectionValue)null, item, this.externallyDefinedInterfaceElementConnectionValues, e);
            }
            else
            {
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Adds another new element of meta type InterfaceElementConnectionValue to the list ExternallyDefinedInterfaceElementConnectionValues and raises an event about the change.
        /// </summary>
        public InterfaceElementConnectionValue AddNewExternallyDefinedInterfaceElementConnectionValue()
        {
            InterfaceElementConnectionValue result = this.CreateNewExternallyDefinedInterfaceElementConnectionValue();
            // The item is created before the check runs. If the add is rejected, the new element
            // stays unattached.
            this.AddExternallyDefinedInterfaceElementConnectionValue(result);
            return result;
        }

        /// <summary>
        /// Checks whether adding another new element to the list ExternallyDefinedInterfaceElementConnectionValues is allowed.
        /// </summary>
        /// <returns>The result of this action - must be aggregated.</returns>
        public ElementCheckResult CheckAddNewExternallyDefinedInterfaceElementConnectionValue()
        {
            ElementCheckResult result;
            // Creation happens inside a temporary scope so the check can use a real item without
            // creating a lasting entity.
            using(var tempCreation = BaseElement.TempElementCreation())
            {
                // This will not cause an "unsaved" entity to be saved since this method does not call anything that needs the database infrastructure.
                InterfaceElementConnectionValue tempItem = this.CreateNewExternallyDefinedInterfaceElementConnectionValue();
                result = this.CheckAddExternallyDefinedInterfaceElementConnectionValue(tempItem);
            }

            return result;
        }

        /// <summary>
        /// Creates a new element of meta type InterfaceElementConnectionValue with this element as owner.
        /// </summary>
        /// <returns>The newly created element.</returns>
        public InterfaceElementConnectionValue CreateNewExternallyDefinedInterfaceElementConnectionValue()
        {
            return new InterfaceElementConnectionValue(this);
        }

        /// <summary>
        /// Checks whether removing the specified element of meta type InterfaceElementConnectionValue from the list ExternallyDefinedInterfaceElementConnectionValues is allowed.
        /// </summary>
        /// <param name="item">The element to be removed.</param>
        /// <returns>The result of this action - must be aggregated.</returns>
        public ElementCheckResult CheckRemoveExternallyDefinedInterfaceElementConnectionValue(InterfaceElementConnectionValue item)
        {
            DoAssert.IfArgumentNull(item, "item");
            return this.CheckIsWriteable();
        }

        /// <summary>
        /// Tries to remove the specified element of meta type InterfaceElementConnectionValue from the list ExternallyDefinedInterfaceElementConnectionValues and raises an event about the change.
        /// </summary>
        /// <param name="item">The element to be removed.</param>
        /// <returns>The result of this action - must be aggregated.</returns>
        public ElementCheckResult TryRemoveExternallyDefinedInterfaceElementConnectionValue(InterfaceElementConnectionValue item)
        {
            ElementCheckResult result = this.CheckRemoveExternallyDefinedInterfaceElementConnectionValue(item);
            if(result)
            {
                // If the item was not in the list, no event is raised but the successful check
                // result is still returned.
                if(this.externallyDefinedInterfaceElementConnectionValues.InternalRemove(item))
                {
                    // The removal event carries -1 as its index because InternalRemove does not
                    // report the position the item had.
                    EntityListChangedEventArgs e = EntityListChangedEventArgs.RemoveItem(this.externallyDefinedInterfaceElementConnectionValues, -1, item);
                    this.UpdateAfterListChange(item, (InterfaceElementConnectionValue)null, this.externallyDefinedInterfaceElementConnectionValues, e);
                }
            }

            return result;
        }

        /// <summary>
        /// Remove the specified element of meta type InterfaceElementConnectionValue to the list ExternallyDefinedInterfaceElementConnectionValues and raises an event about the change.
        /// Use the Check/Try method for error handling and where the check result should be evaluated explicitly.
        /// </summary>
        /// <param name="item">The element to be removed.</param>
        /// <returns>True if the operation was successful, otherwise false.</returns>
        public bool RemoveExternallyDefinedInterfaceElementConnectionValue(InterfaceElementConnectionValue item)
        {
            // The returned bool is the check result, so it is true even when the item was not in
            // the list.
            ElementCheckResult result = this.TryRemoveExternallyDefinedInterfaceElementConnectionValue(item);
            if(!result)
            {
                BaseElement.EvaluateResultForException(result);
            }

            return result;
        }
    }
}
