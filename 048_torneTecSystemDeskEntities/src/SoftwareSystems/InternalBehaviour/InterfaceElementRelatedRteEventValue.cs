using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Permissions;



namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    /// <summary>
    /// Base for RTE events that point at one data element of a sender-receiver interface. The
    /// element is held through an owned ObjectReference rather than directly, so it can be
    /// resolved, synchronized and deep-copied with this event.
    /// </summary>
    [DomainClassInfo]
    [global::Telerik.OpenAccess.PersistentAttribute()]
    [Serializable]
    public abstract class InterfaceElementRelatedRteEventValue : RteEventValue, IOrResolvable
    {
        /// <summary>
        /// internally use #OpenAccessEnhancedGetassociatedInterfaceElement(this) 
        /// </summary>
        [BaseElement.OwnedEntities]
        private EntityFoundation.Core.ObjectReference associatedInterfaceElement;

        /// <summary>
        /// True only when the reference exists and ObjectReference reports it can be synchronized;
        /// a null reference is passed straight to that check.
        /// </summary>
        internal bool IsAssociatedInterfaceElementSynchronizable
        {
            get
            {
                return EntityFoundation.Core.ObjectReference.IsSynchronizable(this.associatedInterfaceElement);
            }
        }

#region Copy helpers
        /// <summary>Creates a deep copy of the passed source object and initializes all depending member fields.</summary>
        /// <param name="source">Represents the source object.</param>
        /// <param name="copyProtocol">Represents the copy protocol.</param>
        protected InterfaceElementRelatedRteEventValue(InterfaceElementRelatedRteEventValue source, ICopyProtocol copyProtocol)
			: 
				base(source, copyProtocol)
        {
            // A copied event gets its own copy of the reference, made through the same copy
            // protocol, so an element already copied in this run is reused.
            if (source.associatedInterfaceElement != null)
            {
                this.associatedInterfaceElement = source.associatedInterfaceElement.DeepCopy(copyProtocol) as EntityFoundation.Core.ObjectReference;
            }
            // Runs even when the source had no reference, so the copy's owner links are updated in
            // every case.
            UpdateOwnerAfterCopy(this.associatedInterfaceElement);
        }
#endregion
        /// <summary>
        /// The associated data or operation interface element of the sender-receiver interface.
        /// If several data or operation interface elements belong to a sender-receiver interface the algorithm shall accept the value during the setting without error. If only one interface element respectively only one queued interface element belongs to a sender-receiver interface the associated data or operation element can be set properly to this element.
        /// 
        /// Only the associated data interface element shall be exported to RTE code (e.g.
        /// on port API level):
        /// In the Internal Structure referenced portsârequire propertyâRTEâ and
        /// dataReceivedEvent/operationInvokedEvent applications (behaviors) for the
        /// component.
        /// This is true for all components even for redefined PortPrototypes.ÂÂ
        /// </summary>
        [UncheckedGetter]
        [System.ComponentModel.Category("Debug")]
        [PropertyChangedEvent()]
        public InterfaceElements.DataInterfaceElementValue AssociatedInterfaceElement
        {
            get
            {
                return GetAssociatedInterfaceElement();
            }
            set
            {
                // Validation comes first; EvaluateResultForException turns a failed check into an
                // exception, so a port that does not belong to the component makes the property
                // setter throw.
                EntityFoundation.Core.ElementCheckResult result = TrySetAssociatedInterfaceElement(value);
                EntityFoundation.Core.BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// helper method for the getter of property <see cref="AssociatedInterfaceElement"/>
        /// </summary>
        private InterfaceElements.DataInterfaceElementValue GetAssociatedInterfaceElement()
        {
            // An unset reference and one whose target cannot be resolved both read as null, so
            // callers cannot tell the two apart.
            if (this.associatedInterfaceElement == null || !this.associatedInterfaceElement.CheckGetTarget())
            {
                return null;
            }

            // The cast assumes the reference only ever holds a DataInterfaceElementValue, which
            // the typed setter guarantees.
            return (InterfaceElements.DataInterfaceElementValue)this.associatedInterfaceElement.Target;
        }

        
        private void Initialize()
        {
            // Sets this event as owner of the reference; at construction time the field may still
            // be null.
            UpdateOwner(this.associatedInterfaceElement);
        }

        /// <summary>
        /// Initializes explicit all properties by default or changed values or other variables which are nessesary that the element works properly. 
        /// This method is called for new elements by the constructor of the element.
        /// </summary>
        private void InitializeByConstructor()
        {
            Initialize();
        }

        /// <summary>Deletes a child element that is assigned to a property member.</summary>
        /// <param name="child">Represents the child element.</param>
        /// <returns><c>False</c> if the passed child element is read-only, otherwise <c>true</c>.</returns>
        protected override bool DeletePropertyChild(EntityFoundation.Core.BaseElement child)
        {
            // Only the owned reference is handled here; any other child is passed to the base
            // class.
            if (object.ReferenceEquals(child, this.associatedInterfaceElement))
            {
                this.associatedInterfaceElement = null;
                return true;
            }

            return base.DeletePropertyChild(child);
        }

#region Additional members for ORM purposes
        /// <summary>
        /// Parameterless constructor for the ORM only; it skips InitializeByConstructor.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected InterfaceElementRelatedRteEventValue()
        { }
#endregion
        /// <summary>Creates an <see cref="InterfaceElementRelatedRteEventValue"/>element.</summary> 
        /// <param name="name">Represents the name.</param> 
        /// <param name="owner">Represents the owning <see cref="InternalBehaviourEntityValue"/>.</param> 
        /// <param name="runnable">Represents the list of <see cref="RunnableValue"/>.</param>
        public InterfaceElementRelatedRteEventValue(string name, InternalBehaviourEntityValue owner, RunnableValue runnable)
            : base(name, owner, runnable)
        {
            InitializeByConstructor();
        }

        /// <summary>
        /// Sets value of <see cref="AssociatedInterfaceElement"/>.
        /// </summary>
        /// <param name="value"> The new value.</param>
        private void SetAssociatedInterfaceElement(InterfaceElements.DataInterfaceElementValue value)
        {
            // Marks this call as coming from a relation setter, and the change counts for
            // synchronization in both directions.
            const bool callerIsRelationSetter = true;
            EntityFoundation.Core.BaseElement.SetORProperty(this.associatedInterfaceElement, (newOR) => { this.associatedInterfaceElement = newOR; }, value, callerIsRelationSetter, this, "AssociatedInterfaceElement", EntityFoundation.Core.SynchronizationRelevanceKind.IsBothWayRelevant);
        }

        /// <summary>
        /// Checks whether the element data interface element belongs to a port related to this software component.
        /// </summary>
        /// <param name="value"> The interfaceElement.</param>
        private ElementCheckResult DoesPortDataInterfaceElementBelongTo(DataInterfaceElementValue value)
        {
            // Assumes the element is owned by an interface that is owned by a port, and that this
            // event sits two levels below an atomic component; any other nesting makes these casts
            // throw.
            PortValue dataInterfaceElementPort = (PortValue)value.Owner.Owner;
            AtomicSoftwareComponentValue owner = (AtomicSoftwareComponentValue)this.Owner.Owner;

            bool portFound = false;

            // Ports are matched by Id, not by reference, so an equal port with another instance
            // still matches.
            foreach (PortValue portInstance in owner.PortValues)
            {
                if (portInstance.Id == dataInterfaceElementPort.Id)
                {
                    portFound = true;
                    break;
                }
            }

            // A port not found on the owning component gives a failing result; the message and
            // exception are created only when they are asked for.
            if (!portFound)
                return new ElementCheckResult(() => { return new CheckSetAssociatedInterfaceElementMessage(); },
                                              () => { return new CheckSetAssociatedInterfaceElementException(new CheckSetAssociatedInterfaceElementMessage()); });

            return EntityFoundation.Core.ElementCheckResult.Empty;
        }

        /// <summary>
        /// Checks whether the given <see cref="DataInterfaceElementValue"/> is valid to set on <see cref="InterfaceElementRelatedRteEventValue.AssociatedInterfaceElement"/> without actually changing the existing <see cref="DataInterfaceElementValue"/> for <see cref="InterfaceElementRelatedRteEventValue.AssociatedInterfaceElement"/>.
        /// </summary>
        /// <param name="value">Represents the dataInterfaceElement.</param>
        /// <returns>Returns an <see cref="ElementCheckResult"/> that contains possible problems of setting <see cref="InterfaceElementRelatedRteEventValue.AssociatedInterfaceElement"/> to <paramref name="value"/>.</returns>
        public ElementCheckResult CheckSetAssociatedInterfaceElement(InterfaceElements.DataInterfaceElementValue value)
        {
            // Null is rejected here, so the property cannot be cleared through the setter;
            // DeletePropertyChild is the path that clears it.
            DoAssert.IfArgumentNull(value, "value");
            ElementCheckResult result = DoesPortDataInterfaceElementBelongTo(value);
            return result;
        }

        /// <summary>
        /// Checks whether the given <see cref="DataInterfaceElementValue"/> can be set on <see cref="InterfaceElementRelatedRteEventValue.AssociatedInterfaceElement"/>. If yes then the existing <see cref="DataInterfaceElementValue"/> for <see cref="InterfaceElementRelatedRteEventValue.AssociatedInterfaceElement"/> is overridden.
        /// </summary>
        /// <param name="value">Represents the dataInterfaceElement.</param>
        /// <returns>Returns an <see cref="ElementCheckResult"/> that contains possible problems of setting <see cref="InterfaceElementRelatedRteEventValue.AssociatedInterfaceElement"/> to <paramref name="value"/>.</returns>
        public EntityFoundation.Core.ElementCheckResult TrySetAssociatedInterfaceElement(InterfaceElements.DataInterfaceElementValue value)
        {
            ElementCheckResult result = CheckSetAssociatedInterfaceElement(value);
            // The result converts to true on success, and only then is the reference changed; a
            // failed check leaves the old element in place.
            if (result)
            {
                SetAssociatedInterfaceElement(value);
            }

            return result;
        }

        /// <summary>Checks if two <see cref="RteEventValue"/> are compatible.</summary>
        /// <param name="compareRteEvent">Represents the RteEvent which to compare to this.</param>
        /// <returns><c>True</c> if the objects are compatible otherwise <c>false</c>.</returns>
        public override bool IsCompatible(RteEventValue compareRteEvent)
        {
            bool isCompatible = base.IsCompatible(compareRteEvent);

            if (isCompatible)
            {
                // The base check returned true, which is taken to mean the other event has the
                // same type, so the cast is expected to succeed.
                InterfaceElementRelatedRteEventValue otherInterfaceRelatedRteEventValue = (InterfaceElementRelatedRteEventValue)compareRteEvent;
                // Elements are compared by reference, so two unset or unresolved events count as
                // compatible.
                isCompatible = isCompatible &&
                               this.AssociatedInterfaceElement == otherInterfaceRelatedRteEventValue.AssociatedInterfaceElement;
            }

            return isCompatible;
        }

        /// <inheritdoc/>
        public override List<ElementCheckResult> SynchronizeObjectReferences()
        {
            List<ElementCheckResult> results = base.SynchronizeObjectReferences();

            // Re-links from the library template: first find the component port whose interface
            // comes from the template's interface part, then find that interface's element that
            // comes from the template's element.
            InterfaceElementRelatedRteEvent linkedLibraryElement = (InterfaceElementRelatedRteEvent)LibraryElementLink;
            if (linkedLibraryElement != null && linkedLibraryElement.AssociatedSenderReceiverInterfacePart != null)
            {
                SenderReceiverInterfaceValue senderReceiverInterface = null;
                AtomicSoftwareComponentValue owner = (AtomicSoftwareComponentValue)this.Owner.Owner;
                foreach (PortValue portInstance in owner.PortValues)
                {
                    senderReceiverInterface = portInstance.InterfaceValue as SenderReceiverInterfaceValue;
                    if (senderReceiverInterface != null && senderReceiverInterface.PartElementLink == linkedLibraryElement.AssociatedSenderReceiverInterfacePart)
                    {
                        break;
                    }
                    // Cleared on every miss so that it is non-null after the loop only when a port
                    // actually matched. With no match the association is left as it is.
                    senderReceiverInterface = null;
                }

                if (senderReceiverInterface != null)
                {
                    // Picks the first element whose library link matches; if none matches, nothing
                    // is changed and no error is added.
                    DataInterfaceElementValue interfaceElementToAssociate = senderReceiverInterface.DataInterfaceElementValues.FirstOrDefault(item => (object)item.LibraryElementLink == linkedLibraryElement.AssociatedDataInterfaceElement);
                    if (interfaceElementToAssociate != null)
                    {
                        var setResult = this.TrySetAssociatedInterfaceElement(interfaceElementToAssociate);
                        // Only failures are added, so an empty list from this step means no
                        // problem was found.
                        if (!setResult)
                            results.Add(setResult);
                    }
                }
            }

            return results;
        }

        [CloneMethod(CloneMethodKind.DoesNotHaveToBeImplementedExplicitly)]
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo domainClassInfo = base.CreateDomainClassInfo();
            // Registers the reference field as owned, with static accessors, so the generic class
            // metadata can read and write it.
            domainClassInfo.AddElementScalarFieldInfo<ObjectReference>("associatedInterfaceElement", ElementScalarFieldGetter_associatedInterfaceElement, ElementScalarFieldSetter_associatedInterfaceElement, BaseElement.OwnedEntitiesAttribute.ID);
            return domainClassInfo;
        }

        /// <summary>
        /// Gets the value of the property associatedInterfaceElement. 
        /// </summary>
        /// <param name="item">The instance of the element</param>
        /// <returns>The value of the property associatedInterfaceElement.</returns> 
        private static EntityFoundation.Core.ObjectReference ElementScalarFieldGetter_associatedInterfaceElement(IBaseElement item)
        {
            return ((InterfaceElementRelatedRteEventValue)item).associatedInterfaceElement;
        }

        /// <summary>
        /// Sets the new value for the property associatedInterfaceElement.
        /// </summary>
        /// <param name="item">The instance of the element</param>
        /// <param name="value">The new field value.</param> 
        private static void ElementScalarFieldSetter_associatedInterfaceElement(IBaseElement item, EntityFoundation.Core.ObjectReference value)
        {
            ((InterfaceElementRelatedRteEventValue)item).associatedInterfaceElement = value;
        }
    }
}
