namespace torneTec.SystemDesk.Entities.Systems.ConnectionAnalysis
{
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.Systems.Exceptions;
    using torneTec.SystemDesk.Entities.Systems.Messages;
    using torneTec.SystemDesk.Entities.Topology;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
    using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
    using Telerik.OpenAccess;

    [Serializable]
    [Persistent]
    [EntityFoundation.FoundationAttributes.DomainClassInfo]
    public class InterfaceElementConnectionValue : ValueElement
    {
        [BaseElement.OwnedEntities]
        private ObjectReference assemblyConnectionReference;

        [BaseElement.OwnedEntities]
        private ObjectReference signalMapping;

        private bool containsExternallyDefinedSenderElements;

        private bool containsExternallyDefinedReceiverElements;

        [BaseElement.OwnedEntities]
        private ObjectReferenceList<ObjectReference> inputs;

        [BaseElement.OwnedEntities]
        private ObjectReferenceList<ObjectReference> outputs;

        [BaseElement.OwnedEntities]
        private ObjectReferenceList<ObjectReference> atomicInputs;

        [BaseElement.OwnedEntities]
        private ObjectReferenceList<ObjectReference> atomicOutputs;

        /// <summary>
        /// Constructor used by the object relational mapper.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private InterfaceElementConnectionValue()
        {
        }

        /// <summary>
        /// Creates a new connection owned by the given system.
        /// </summary>
        /// <param name="owner">The owning system.</param>
        internal InterfaceElementConnectionValue(SystemValue owner)
            : base("InterfaceElementConnectionValue", (Namespace)owner)
        {
            InitializeByConstructor();
        }

        /// <summary>
        /// Creates a copy of the given connection.
        /// </summary>
        /// <param name="source">The connection to copy.</param>
        /// <param name="copyProtocol">The protocol of the copy operation.</param>
        protected InterfaceElementConnectionValue(InterfaceElementConnectionValue source, ICopyProtocol copyProtocol)
            : base((ValueElement)source, copyProtocol)
        {
            // The reference lists are deep copied through the protocol. Any element already copied
            // in this operation is therefore reused instead of duplicated.
            inputs = source.inputs.DeepCopy(copyProtocol) as ObjectReferenceList<ObjectReference>;
            outputs = source.outputs.DeepCopy(copyProtocol) as ObjectReferenceList<ObjectReference>;
            atomicInputs = source.atomicInputs.DeepCopy(copyProtocol) as ObjectReferenceList<ObjectReference>;
            atomicOutputs = source.atomicOutputs.DeepCopy(copyProtocol) as ObjectReferenceList<ObjectReference>;

            if (source.signalMapping != null)
            {
                signalMapping = source.signalMapping.DeepCopy(copyProtocol) as ObjectReference;
            }
            else
            {
                signalMapping = null;
            }

            if (source.assemblyConnectionReference != null)
            {
                assemblyConnectionReference = source.assemblyConnectionReference.DeepCopy(copyProtocol) as ObjectReference;
            }
            else
            {
                assemblyConnectionReference = null;
            }

            // The copied lists still name the source as their owner until they are re-pointed
            // here. Without this step, later list edits on the copy would be routed to the
            // original connection.
            inputs.UpdateEntityListOwnerAfterCopy(this);
            outputs.UpdateEntityListOwnerAfterCopy(this);
            atomicInputs.UpdateEntityListOwnerAfterCopy(this);
            atomicOutputs.UpdateEntityListOwnerAfterCopy(this);

            containsExternallyDefinedSenderElements = source.containsExternallyDefinedSenderElements;
            containsExternallyDefinedReceiverElements = source.containsExternallyDefinedReceiverElements;

            // The scalar references are re-owned only after all fields are assigned.
            // UpdateOwnerAfterCopy may receive null here when the source had no mapping or
            // assembly connection.
            UpdateOwnerAfterCopy(signalMapping);
            UpdateOwnerAfterCopy(assemblyConnectionReference);
        }

        /// <summary>
        /// Deletes a child that is held by a property of this connection.
        /// </summary>
        /// <param name="child">The child to delete.</param>
        /// <returns><c>true</c> if the child was held by a property of this connection; otherwise the result of the base implementation.</returns>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            // The child may arrive either as the owned reference object or as its target, so both
            // forms are matched before the property is cleared.
            if (child == assemblyConnectionReference || child == AssemblyConnectionValue)
            {
                SetAssemblyConnectionValue(null);
                return true;
            }

            // As with the assembly connection, the child is matched both as the reference and as
            // the mapped value itself.
            if (child == signalMapping || child == SignalMapping)
            {
                SetSignalMapping(null);
                return true;
            }

            return base.DeletePropertyChild(child);
        }

        private void InitializeByConstructor()
        {
            Initialize();
        }

        private void Initialize()
        {
            // The four lists are created empty and owned by this connection. The mapper
            // constructor leaves them to be filled by the persistence layer.
            inputs = new ObjectReferenceList<ObjectReference>((BaseElement)this);
            outputs = new ObjectReferenceList<ObjectReference>((BaseElement)this);
            atomicInputs = new ObjectReferenceList<ObjectReference>((BaseElement)this);
            atomicOutputs = new ObjectReferenceList<ObjectReference>((BaseElement)this);
        }

        /// <summary>
        /// Creates a deep copy of this connection or returns the copy already registered in the protocol.
        /// </summary>
        /// <param name="copyProtocol">The protocol of the copy operation.</param>
        /// <returns>The copy of this connection.</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returning the copy already registered in the protocol keeps shared references within
            // one copy operation pointing to a single copy, and stops cycles from recursing
            // without end.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            InterfaceElementConnectionValue copy = new InterfaceElementConnectionValue(this, copyProtocol);
            // This copy is built with the copy constructor, which does not call Initialize. It
            // then receives the same setup as an instance loaded by the mapper.
            copy.InitializeByORMapper();
            return copy;
        }

        /// <summary>
        /// Checks if this connection is a client server connection. In that case the first input element is an operation element.
        /// </summary>
        [UncheckedGetter]
        public bool IsClientServerConnection             
        {
            // This relies on the first alive input only. A connection with no inputs is never
            // client server.
            get { return inputs.AliveTargets.Count > 0 && inputs.AliveTargets[0] is OperationValue; }
        }
        
        /// <summary>
        /// Checks if this connection is an intra ECU connection. Inverse Queries need PropertyChangedEvent to be detected correctly.
        /// </summary>
        [Category("Debug")]
        [PropertyChangedEvent]
        [UncheckedGetter]
        public bool IsIntraEcuConnection
        {
            // When both sides are empty, both ECUs are null, so a connection with no elements
            // counts as intra ECU. The same holds when neither side resolves to an ECU.
            get { return SendingEcu == ReceivingEcu; }
        }

        /// <summary>
        /// Gets the ecu on which the connection starts.
        /// </summary>
        [Category("Debug")]
        [PropertyChangedEvent]
        [UncheckedGetter]
        public EcuInstanceValue SendingEcu
        {
            get
            {
                EcuInstanceValue result = null;

                // A deleted connection reports no sending ECU, even when it still holds inputs.
                if (!IsDeleted)
                {
                    if( inputs.AliveTargets.Count > 0 )
                    {
                        IInterfaceElementValue internalElement = inputs.AliveTargets[0] as IInterfaceElementValue;

                        // Each owner level is tested for null before the next level is read, so an
                        // element that is not fully attached yields null instead of throwing.
                        if( internalElement.Owner != null &&
                            internalElement.Owner.Owner != null &&
                            internalElement.Owner.Owner.Owner != null )
                        {
                            SoftwareComponentValue swc = internalElement.Owner.Owner.Owner as SoftwareComponentValue;

                            if( swc != null && swc.Ecu != null )
                            {
                                result = swc.Ecu;
                            }
                        }
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// Gets the ecu on which the connection ends.
        /// </summary>
        [Category("Debug")]
        [UncheckedGetter]
        [PropertyChangedEvent]
        public EcuInstanceValue ReceivingEcu
        {
            get
            {
                EcuInstanceValue result = null;

                // A deleted connection reports no receiving ECU.
                if( !IsDeleted )
                {
                    if( outputs.AliveTargets.Count > 0 )
                    {
                        IInterfaceElementValue internalElement = outputs.AliveTargets[0] as IInterfaceElementValue;

                        if( internalElement.Owner != null &&
                            internalElement.Owner.Owner != null &&
                            internalElement.Owner.Owner.Owner != null )
                        {
                            SoftwareComponentValue swc = internalElement.Owner.Owner.Owner as SoftwareComponentValue;

                            if( swc != null && swc.Ecu != null )
                            {
                                result = swc.Ecu;
                            }
                        }
                    }
                }

                return result;
            }
        }

        /// <summary>
        /// The variant independent connection between the software components.
        /// </summary>
        [FieldAlias("assemblyConnectionReference")]
        [UncheckedGetter]
        [Category("Debug")]
        [PropertyChangedEvent]
        public AssemblyConnectionValue AssemblyConnectionValue
        {
            get
            {
                return GetAssemblyConnectionValue();
            }

            set
            {
                ElementCheckResult assemblyConnectionResult = TrySetAssemblyConnectionValue(value);
                BaseElement.EvaluateResultForException(assemblyConnectionResult);
            }
        }

        /// <summary>
        /// Gets the <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Connection.AssemblyConnectionValue"/> value reference to by <see cref="AssemblyConnectionValue"/>. 
        /// </summary>
        private AssemblyConnectionValue GetAssemblyConnectionValue()
        {
            // A reference that exists but is deleted, or whose target cannot be resolved, reads as
            // no assembly connection.
            if (assemblyConnectionReference == null || assemblyConnectionReference.IsDeleted || !assemblyConnectionReference.CheckGetTarget())
            {
                return null;
            }
            return (AssemblyConnectionValue)assemblyConnectionReference.Target;
        }

        /// <summary>
        /// Sets the <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Connection.AssemblyConnectionValue"/> value of <see cref="AssemblyConnectionValue"/>. 
        /// </summary>
        private void SetAssemblyConnectionValue(AssemblyConnectionValue value)
        {
            bool propertyAlreadyKnown = false;
            // SetORProperty replaces the owned reference through the callback, so the field always
            // points to the reference that belongs to the current value.
            SetORProperty(assemblyConnectionReference, newOR => assemblyConnectionReference = newOR, value, propertyAlreadyKnown, this, "AssemblyConnectionValue");
        }

        /// <summary>
        /// Checks if <see cref="SetAssemblyConnectionValue(AssemblyConnectionValue)"/> with the same parameters succeeds.
        /// </summary>
        /// <returns><c>true</c> if <see cref="SetAssemblyConnectionValue(AssemblyConnectionValue)"/> with the same parameters succeeds, otherwise <c>false</c>.</returns>
        public ElementCheckResult CheckSetAssemblyConnectionValue(AssemblyConnectionValue value)
        {
            ElementCheckResult result = CheckIsWriteable();
            result = result && IsAssemblyConnectionValueNull(value);
                            
            return result;
        }

        /// <summary>
        /// Tries to set the given value.
        /// </summary>
        /// <param name="value">The value that should be set.</param>
        /// <returns>Result of set operation.<seealso cref="ElementCheckResult"/></returns>
        public ElementCheckResult TrySetAssemblyConnectionValue(AssemblyConnectionValue value)
        {
            ElementCheckResult result = CheckSetAssemblyConnectionValue(value);
            if (result)
            {
                SetAssemblyConnectionValue(value);
            }

            return result;
        }
        
        /// <summary>
        /// Checks, if the parameter <paramref name="value"/> on <see cref="AssemblyConnectionValue"/> is null.
        /// </summary>
        private ElementCheckResult IsAssemblyConnectionValueNull(AssemblyConnectionValue value)
        {
            ElementCheckResult result = ElementCheckResult.Empty;
            return result;
        }

        /// <summary>
        /// The optional relation between mapping and connection.
        /// </summary>
        [FieldAlias("signalMapping")]
        [UncheckedGetter]
        [Category("Debug")]
        [PropertyChangedEvent]
        public SenderReceiverToSignalMappingValue SignalMapping
        {
            get
            {
                return GetSignalMapping();
            }

            set
            {
                ElementCheckResult signalMappingResult = TrySetSignalMapping(value);
                BaseElement.EvaluateResultForException(signalMappingResult);
            }
        }

        /// <summary>
        /// Gets the <see cref="SenderReceiverToSignalMappingValue"/> value reference to by <see cref="SignalMapping"/>. 
        /// </summary>
        private SenderReceiverToSignalMappingValue GetSignalMapping()
        {
            // Unlike the assembly connection getter, this getter also returns null once the
            // connection itself is deleted.
            if (IsDeleted || signalMapping == null || signalMapping.IsDeleted || !signalMapping.CheckGetTarget())
            {
                return null;
            }

            return (SenderReceiverToSignalMappingValue)signalMapping.Target;
        }

        /// <summary>
        /// Sets the <see cref="SenderReceiverToSignalMappingValue"/> value of <see cref="SignalMapping"/>. 
        /// </summary>
        private void SetSignalMapping(SenderReceiverToSignalMappingValue value)
        {
            bool propertyAlreadyKnown = false;
            SetORProperty(signalMapping, newOr => signalMapping = newOr, value, propertyAlreadyKnown, this, "SignalMapping");
        }

        /// <summary>
        /// Checks if <see cref="SetSignalMapping(SenderReceiverToSignalMappingValue)"/> with the same parameters succeeds.
        /// </summary>
        /// <returns><c>true</c> if <see cref="SetSignalMapping(SenderReceiverToSignalMappingValue)"/> with the same parameters succeeds, otherwise <c>false</c>.</returns>
        internal ElementCheckResult CheckSetSignalMapping(SenderReceiverToSignalMappingValue value)
        {
            ElementCheckResult result = CheckIsWriteable();
            result = result && IsSignalMappingValid(value);

            return result;
        }

        /// <summary>
        /// Tries to set the given value.
        /// </summary>
        /// <param name="value">The value that should be set.</param>
        /// <returns>Result of set operation.<seealso cref="ElementCheckResult"/></returns>
        internal ElementCheckResult TrySetSignalMapping(SenderReceiverToSignalMappingValue value)
        {
            ElementCheckResult result = CheckSetSignalMapping(value);
            if (result)
            {
                SetSignalMapping(value);
            }

            return result;
        }

        /// <summary>
        /// Checks if a signal mapping may be set for this connection.
        /// </summary>
        /// <param name="value">The signal mapping to check.</param>
        /// <returns>ElementCheckResult.</returns>
        private ElementCheckResult IsSignalMappingValid(SenderReceiverToSignalMappingValue value)
        {
            // A signal mapping is refused only when both ends sit on the same ECU and neither side
            // is externally defined. Clearing the mapping with null always passes this check.
            if (value != null && IsIntraEcuConnection && !ContainsExternallyDefinedElements)
            {
                return new ElementCheckResult(
                                () =>
                                {
                                    return new IntraEcuConnectionMayNotReferenceSignalMappingMessage();
                                },
                                () =>
                                {
                                    return new IntraEcuConnectionMayNotReferenceSignalMappingException(new IntraEcuConnectionMayNotReferenceSignalMappingMessage());
                                });
            }

            return ElementCheckResult.Empty; // no constraints for this value.
        }

        /// <summary>
        /// Gets or sets a value indicating whether the sender side of this connection is connected to ports of components that have been specified externally.
        /// </summary>
        [UncheckedGetter]
        [Category("Debug")]
        [PropertyChangedEvent]
        [FieldAlias("containsExternallyDefinedSenderElements")]
        public bool ContainsExternallyDefinedSenderElements
        {
            get
            {
                return containsExternallyDefinedSenderElements;
            }

            internal set
            {
                ElementCheckResult parameterCheck = TrySetContainsExternallyDefinedSenderElements(value);
                BaseElement.EvaluateResultForException(parameterCheck);
            }
        }

        /// <summary>
        /// Set the parameter ContainsExternallyDefinedSenderElements without any checks and update all necessary aspects.
        /// </summary>
        /// <param name="value">The new value.</param>
        private void SetContainsExternallyDefinedSenderElements(bool value)
        {
            // Writing an unchanged value is skipped, so no change notification or update counter
            // increment happens for it.
            if (containsExternallyDefinedSenderElements != value)
            {
                containsExternallyDefinedSenderElements = value;
                UpdateAfterPrimitiveChange("ContainsExternallyDefinedSenderElements", SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        /// <summary>
        /// Set the parameter ContainsExternallyDefinedSenderElements if possible.
        /// </summary>
        /// <param name="value">The new value.</param>
        /// <returns>Object of type <see cref="ElementCheckResult"/>.</returns>
        internal ElementCheckResult TrySetContainsExternallyDefinedSenderElements(bool value)
        {
            ElementCheckResult result = CheckSetContainsExternallyDefinedSenderElements(value);

            if (result)
            {
                SetContainsExternallyDefinedSenderElements(value);
            }

            return result;
        }

        /// <summary>
        /// Check if the parameter ContainsExternallyDefinedSenderElements is valid.
        /// </summary>
        /// <param name="value">The new value.</param>
        /// <returns>Object of type <see cref="ElementCheckResult"/>.</returns>
        internal ElementCheckResult CheckSetContainsExternallyDefinedSenderElements(bool value)
        {
            // Check basic conditions
            ElementCheckResult result = CheckIsWriteable();

            result = result && IsContainsExternallyDefinedSenderElementsValid(value);

            return result;
        }

        /// <summary>
        /// Check if the parameter ContainsExternallyDefinedSenderElements is valid.
        /// </summary>
        /// <param name="value">The new value.</param>
        /// <returns>Object of type <see cref="ElementCheckResult"/>.</returns>
        private ElementCheckResult IsContainsExternallyDefinedSenderElementsValid(bool value)
        {
            ElementCheckResult result = ElementCheckResult.Empty;

            // The sender and receiver flags exclude each other. This check, together with its
            // mirror in IsContainsExternallyDefinedReceiverElementsValid, keeps at most one of
            // them true at a time.
            if (value == true && ContainsExternallyDefinedReceiverElements == true)
            {
                return new ElementCheckResult(
                                () =>
                                {
                                    return new ContainsExternallyDefinedElementsInvalidMessage();
                                },
                                () =>
                                {
                                    return new ContainsExternallyDefinedElementsInvalidException(new ContainsExternallyDefinedElementsInvalidMessage());
                                });
            }

            return result; // no constraints for this value.
        }

        /// <summary>
        /// Gets or sets a value indicating whether the receiving side of this connection is connected to ports of components that have been specified externally.
        /// </summary>
        [UncheckedGetter]
        [Category("Debug")]
        [PropertyChangedEvent]
        [FieldAlias("containsExternallyDefinedReceiverElements")]
        public bool ContainsExternallyDefinedReceiverElements
        {
            get
            {
                return containsExternallyDefinedReceiverElements;
            }

            internal set
            {
                ElementCheckResult parameterCheck = TrySetContainsExternallyDefinedReceiverElements(value);
                BaseElement.EvaluateResultForException(parameterCheck);
            }
        }

        /// <summary>
        /// Set the parameter ContainsExternallyDefinedReceiverElements without any checks and update all necessary aspects.
        /// </summary>
        /// <param name="value">The new value.</param>
        private void SetContainsExternallyDefinedReceiverElements(bool value)
        {
            // Writing an unchanged value is skipped, so no change notification or update counter
            // increment happens for it.
            if (containsExternallyDefinedReceiverElements != value)
            {
                containsExternallyDefinedReceiverElements = value;
                UpdateAfterPrimitiveChange("ContainsExternallyDefinedReceiverElements", SynchronizationRelevanceKind.UpdateCounter);
            }
        }

        /// <summary>
        /// Set the parameter ContainsExternallyDefinedReceiverElements if possible.
        /// </summary>
        /// <param name="value">The new value.</param>
        /// <returns>Object of type <see cref="ElementCheckResult"/>.</returns>
        internal ElementCheckResult TrySetContainsExternallyDefinedReceiverElements(bool value)
        {
            ElementCheckResult result = CheckSetContainsExternallyDefinedReceiverElements(value);

            if (result)
            {
                SetContainsExternallyDefinedReceiverElements(value);
            }

            return result;
        }

        /// <summary>
        /// Check if the parameter ContainsExternallyDefinedReceiverElements is valid.
        /// </summary>
        /// <param name="value">The new value.</param>
        /// <returns>Object of type <see cref="ElementCheckResult"/>.</returns>
        internal ElementCheckResult CheckSetContainsExternallyDefinedReceiverElements(bool value)
        {
            // Check basic conditions
            ElementCheckResult result = CheckIsWriteable();
            result = result && IsContainsExternallyDefinedReceiverElementsValid(value);

            return result;
        }

        /// <summary>
        /// Check if the parameter ContainsExternallyDefinedReceiverElements is valid.
        /// </summary>
        /// <param name="value">The new value.</param>
        /// <returns>Object of type <see cref="ElementCheckResult"/>.</returns>
        private ElementCheckResult IsContainsExternallyDefinedReceiverElementsValid(bool value)
        {
            ElementCheckResult result = ElementCheckResult.Empty;

            // This mirrors the sender check. A receiver flag of true is refused while the sender
            // flag is already set.
            if (value == true && ContainsExternallyDefinedSenderElements == true)
            {
                return new ElementCheckResult(
                                () =>
                                {
                                    return new ContainsExternallyDefinedElementsInvalidMessage();
                                },
                                () =>
                                {
                                    return new ContainsExternallyDefinedElementsInvalidException(new ContainsExternallyDefinedElementsInvalidMessage());
                                });
            }

            return result; // no constraints for this value.
        }

        /// <summary>
        /// Gets a value indicating whether this connection was built using external element specifications.
        /// </summary>
        [Category("Debug")]
        [PropertyChangedEvent]
        [UncheckedGetter]
        public bool ContainsExternallyDefinedElements
        {
            // This is true when either side is externally defined. Because of the mutual exclusion
            // above, at most one of the two flags contributes.
            get { return ContainsExternallyDefinedReceiverElements || ContainsExternallyDefinedSenderElements; }
        }

        /// <summary>
        /// Adds an item to a list without tests. 
        /// </summary>
        /// <param name="list">The list in which to add the item.</param>
        /// <param name="newObject">The item that should be added.</param>
        /// <remarks>Internal methode, that are called from the entity list behaviors to avoid the calls of the set-methodes.</remarks>
        internal override void AddWithoutTests(IList list, object newObject)
        {
            // Each list is recognised either as the reference list itself or as its AliveTargets
            // view, because callers may hold either one. Anything else falls through to the base
            // class.
            if (list == inputs || list == inputs.AliveTargets)
            {
                // This path skips every check, including the ECU and limitation rules. It is
                // intended only for the list behaviours, which call it instead of the checked add
                // methods.
                int index = inputs.InternalAdd((ObjectReference)newObject);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(inputs, index, newObject);
                UpdateAfterListChange((ObjectReference)null, (ObjectReference)newObject, inputs, args);
            }
            else if (list == outputs || list == outputs.AliveTargets)
            {
                int index = outputs.InternalAdd((ObjectReference)newObject);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(outputs, index, newObject);
                UpdateAfterListChange((ObjectReference)null, (ObjectReference)newObject, outputs, args);
            }
            else if (list == AtomicOutputInterfaceElements || list == AtomicOutputInterfaceElements.AliveTargets)
            {
                int index = AtomicOutputInterfaceElements.InternalAdd((ObjectReference)newObject);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(AtomicOutputInterfaceElements, index, newObject);
                UpdateAfterListChange((ObjectReference)null, (ObjectReference)newObject, AtomicOutputInterfaceElements, args);
            }
            else if (list == AtomicInputInterfaceElements || list == AtomicInputInterfaceElements.AliveTargets)
            {
                int index = AtomicInputInterfaceElements.InternalAdd((ObjectReference)newObject);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(AtomicInputInterfaceElements, index, newObject);
                UpdateAfterListChange((ObjectReference)null, (ObjectReference)newObject, AtomicInputInterfaceElements, args);
            }
            else
            {
                base.AddWithoutTests(list, newObject);
            }
        }

        /// <summary>
        /// Adds an item to a list with checks. 
        /// </summary>
        /// <param name="list">The list in which to add the item.</param>
        /// <param name="newObject">The item that should be added.</param>
        /// <returns>The inserted index of the given element in the list.</returns>
        /// <remarks>Internal method that is called from the entity list behaviors.</remarks>
        internal override int Add(IList list, object newObject)
        {
            // Checked adds are dispatched to the typed Add methods, which return -1 when the
            // checks fail.
            if (list == inputs || list == inputs.AliveTargets)
            {
                return AddInputInterfaceElement((IInterfaceElementValue)newObject);
            }
            else if (list == outputs || list == outputs.AliveTargets)
            {
                return AddOutputInterfaceElement((IInterfaceElementValue)newObject);
            }
            else if (list == AtomicInputInterfaceElements || list == AtomicInputInterfaceElements.AliveTargets)
            {
                return AddAtomicInputInterfaceElement((IInterfaceElementValue)newObject);
            }
            else if (list == AtomicOutputInterfaceElements || list == AtomicOutputInterfaceElements.AliveTargets)
            {
                return AddAtomicOutputInterfaceElement((IInterfaceElementValue)newObject);
            }
            else
            {
                return base.Add(list, newObject);
            }
        }

        /// <summary>
        /// Inserts an item to a list. Used by the EntityList behaviors and undo framework. Should not be used by SystemDesk code.
        /// </summary>
        /// <param name="list">The list in which to insert.</param>
        /// <param name="index">The index at which the element should be inserted.</param>
        /// <param name="newObject">The new element to be inserted.</param>
        internal override void Insert(IList list, int index, object newObject)
        {
            if (list == inputs || list == inputs.AliveTargets)
            {
                InsertInputInterfaceElement(index, (IInterfaceElementValue)newObject);
            }
            else if (list == outputs || list == outputs.AliveTargets)
            {
                InsertOutputInterfaceElement(index, (IInterfaceElementValue)newObject);
            }
            else if (list == AtomicInputInterfaceElements || list == AtomicInputInterfaceElements.AliveTargets)
            {
                InsertAtomicInputInterfaceElement(index, (IInterfaceElementValue)newObject);
            }
            else if (list == AtomicOutputInterfaceElements || list == AtomicOutputInterfaceElements.AliveTargets)
            {
                InsertAtomicOutputInterfaceElement(index, (IInterfaceElementValue)newObject);
            }
            else
            {
                base.Insert(list, index, newObject);
            }
        }

        /// <summary>
        /// Checks whether an object can be added to a list.
        /// </summary>
        /// <param name="list">The list to which the object shall be added.</param>
        /// <param name="newObject">The object that shall be added.</param>
        /// <returns>The result of the check operation.</returns>
        internal override ElementCheckResult CheckAdd(IList list, object newObject)
        {
            if (list == inputs || list == inputs.AliveTargets)
            {
                return CheckAddInputInterfaceElement((IInterfaceElementValue)newObject);
            }
            else if (list == outputs || list == outputs.AliveTargets)
            {
                return CheckAddOutputInterfaceElement((IInterfaceElementValue)newObject);
            }
            else if (list == AtomicInputInterfaceElements || list == AtomicInputInterfaceElements.AliveTargets)
            {
                return CheckAddAtomicInputInterfaceElement((IInterfaceElementValue)newObject);
            }
            else if (list == AtomicOutputInterfaceElements || list == AtomicOutputInterfaceElements.AliveTargets)
            {
                return CheckAddAtomicOutputInterfaceElement((IInterfaceElementValue)newObject);
            }
            else
            {
                return base.CheckAdd(list, newObject);
            }
        }

        /// <summary>
        /// Removes an element from a list with checks. Used by the EntityList behaviors and undo framework. Should not be used by SystemDesk code.
        /// </summary>
        /// <param name="list">The list from which to remove the element.</param>
        /// <param name="oldObject">The element to remove.</param>
        /// <returns>True if the element was removed.</returns>
        internal override bool Remove(IList list, object oldObject)
        {
            if (list == inputs || list == inputs.AliveTargets)
            {
                return RemoveInputInterfaceElement((IInterfaceElementValue)oldObject);
            }
            else if (list == outputs || list == outputs.AliveTargets)
            {
                return RemoveOutputInterfaceElement((IInterfaceElementValue)oldObject);
            }
            else if (list == AtomicInputInterfaceElements || list == AtomicInputInterfaceElements.AliveTargets)
            {
                return RemoveAtomicInputInterfaceElement((IInterfaceElementValue)oldObject);
            }
            else if (list == AtomicOutputInterfaceElements || list == AtomicOutputInterfaceElements.AliveTargets)
            {
                return RemoveAtomicOutputInterfaceElement((IInterfaceElementValue)oldObject);
            }
            else
            {
                return base.Remove(list, oldObject);
            }
        }

        /// <summary>
        /// Checks whether an element can be removed from a list.
        /// </summary>
        /// <param name="list">The list from which to remove the element.</param>
        /// <param name="oldObject">The element to remove.</param>
        /// <returns>The result of the check operation.</returns>
        internal override ElementCheckResult CheckRemove(System.Collections.IList list, object oldObject)
        {
            if (list == inputs || list == inputs.AliveTargets)
            {
                return CheckRemoveInputInterfaceElement((IInterfaceElementValue)oldObject);
            }
            else if (list == outputs || list == outputs.AliveTargets)
            {
                return CheckRemoveOutputInterfaceElement((IInterfaceElementValue)oldObject);
            }
            else if (list == AtomicInputInterfaceElements || list == AtomicInputInterfaceElements.AliveTargets)
            {
                return CheckRemoveAtomicInputInterfaceElement((IInterfaceElementValue)oldObject);
            }
            else if (list == AtomicOutputInterfaceElements || list == AtomicOutputInterfaceElements.AliveTargets)
            {
                return CheckRemoveAtomicOutputInterfaceElement((IInterfaceElementValue)oldObject);
            }
            else
            {
                return base.CheckRemove(list, oldObject);
            }
        }

        /// <summary>
        /// Moves an element within a list. Used by the EntityList behaviors and undo framework. Should not be used by SystemDesk code.
        /// </summary>
        /// <param name="list">The list within which to move.</param>
        /// <param name="from">The index of the item to move.</param>
        /// <param name="to">The index at which the item should be inserted.</param>
        internal override bool Move(IList list, int from, int to)
        {
            // An in-place move does not run CheckIsWriteable. It only does nothing when both
            // indices are equal or the internal move fails.
            if (list == inputs || list == inputs.AliveTargets)
            {
                return MoveInputInterfaceElement(from, to);
            }
            else if (list == outputs || list == outputs.AliveTargets)
            {
                return MoveOutputInterfaceElement(from, to);
            }

            if (list == AtomicInputInterfaceElements || list == AtomicInputInterfaceElements.AliveTargets)
            {
                return MoveAtomicInputInterfaceElement(from, to);
            }
            else if (list == AtomicOutputInterfaceElements || list == AtomicOutputInterfaceElements.AliveTargets)
            {
                return MoveAtomicOutputInterfaceElement(from, to);
            }
            else
            {
                return base.Move(list, from, to);
            }
        }

        /// <summary>
        /// Moves an element from one list to another list. Used by the EntityList behaviors and undo framework. Should not be used by SystemDesk code.
        /// </summary>
        /// <param name="sourceList">The source list.</param>
        /// <param name="entity">The entity to move.</param>
        /// <param name="destinationList">The destination list.</param>
        /// <param name="newIndex">The index in the target list at which the entity should be inserted.</param>
        internal override bool MoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex)
        {
            // The source list decides which typed method runs. The destination owner then performs
            // its own checked insert.
            if (sourceList == inputs || sourceList == inputs.AliveTargets)
            {
                return MoveInputInterfaceElementTo((IInterfaceElementValue)entity, destinationList, newIndex);
            }
            else if (sourceList == outputs || sourceList == outputs.AliveTargets)
            {
                return MoveOutputInterfaceElementTo((IInterfaceElementValue)entity, destinationList, newIndex);
            }

            if (sourceList == AtomicInputInterfaceElements || sourceList == AtomicInputInterfaceElements.AliveTargets)
            {
                return MoveAtomicInputInterfaceElementTo((IInterfaceElementValue)entity, destinationList, newIndex);
            }
            else if (sourceList == AtomicOutputInterfaceElements || sourceList == AtomicOutputInterfaceElements.AliveTargets)
            {
                return MoveAtomicOutputInterfaceElementTo((IInterfaceElementValue)entity, destinationList, newIndex);
            }
            else
            {
                return base.MoveTo(sourceList, entity, destinationList, newIndex);
            }
        }

        /// <summary>
        /// Checks whether an element can be moved from one list to the index of another list.
        /// </summary>
        /// <param name="sourceList">The source list of the move operation.</param>
        /// <param name="entity">The element to move.</param>
        /// <param name="destinationList">The target list.</param>
        /// <param name="newIndex">The index within the target list at which the element should be placed.</param>
        /// <returns>The result of the check operation.</returns>
        internal override ElementCheckResult CheckMoveTo(System.Collections.IList sourceList, object entity, System.Collections.IList destinationList, int newIndex)
        {
            if (sourceList == inputs || sourceList == inputs.AliveTargets)
            {
                return CheckMoveInputInterfaceElementTo((IInterfaceElementValue)entity, destinationList, newIndex);
            }
            else if (sourceList == outputs || sourceList == outputs.AliveTargets)
            {
                return CheckMoveOutputInterfaceElementTo((IInterfaceElementValue)entity, destinationList, newIndex);
            }

            if (sourceList == AtomicInputInterfaceElements || sourceList == AtomicInputInterfaceElements.AliveTargets)
            {
                return CheckMoveAtomicInputInterfaceElementTo((IInterfaceElementValue)entity, destinationList, newIndex);
            }
            else if (sourceList == AtomicOutputInterfaceElements || sourceList == AtomicOutputInterfaceElements.AliveTargets)
            {
                return CheckMoveAtomicOutputInterfaceElementTo((IInterfaceElementValue)entity, destinationList, newIndex);
            }
            else
            {
                return base.CheckMoveTo(sourceList, entity, destinationList, newIndex);
            }
        }

        /// <summary>
        /// Sorts a list. Used by the EntityList behaviors and undo framework. Should not be used by SystemDesk code.
        /// </summary>
        /// <param name="list">The list to sort.</param>
        internal override void Sort(IList list)
        {
            // A sort runs no checks, and it reports a reorganisation without any added or removed
            // item.
            if (list == inputs || list == inputs.AliveTargets)
            {
                inputs.InternalSort();
                EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(inputs);
                UpdateAfterListChange((ObjectReference)null, (ObjectReference)null, inputs, args);
            }
            else if (list == outputs || list == outputs.AliveTargets)
            {
                outputs.InternalSort();
                EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(outputs);
                UpdateAfterListChange((ObjectReference)null, (ObjectReference)null, outputs, args);
            }
            else if (list == AtomicInputInterfaceElements || list == AtomicInputInterfaceElements.AliveTargets)
            {
                AtomicInputInterfaceElements.InternalSort();
                EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(AtomicInputInterfaceElements);
                UpdateAfterListChange((ObjectReference)null, (ObjectReference)null, AtomicInputInterfaceElements, args);
            }
            else if (list == AtomicOutputInterfaceElements || list == AtomicOutputInterfaceElements.AliveTargets)
            {
                AtomicOutputInterfaceElements.InternalSort();
                EntityListChangedEventArgs args = EntityListChangedEventArgs.Reorganized(AtomicOutputInterfaceElements);
                UpdateAfterListChange((ObjectReference)null, (ObjectReference)null, AtomicOutputInterfaceElements, args);
            }
            else
            {
                base.Sort(list);
            }
        }

        /// <summary>
        /// Removes all elements from a list. Used by the EntityList behaviors and undo framework. Should not be used by SystemDesk code.
        /// </summary>
        /// <param name="list">The list to clear.</param>
        internal override void Clear(IList list)
        {
            if (list == inputs || list == inputs.AliveTargets)
            {
                ClearInputInterfaceElements();
            }
            else if (list == outputs || list == outputs.AliveTargets)
            {
                ClearOutputInterfaceElements();
            }
            else if (list == AtomicInputInterfaceElements || list == AtomicInputInterfaceElements.AliveTargets)
            {
                ClearAtomicInputInterfaceElements();
            }
            else if (list == AtomicOutputInterfaceElements || list == AtomicOutputInterfaceElements.AliveTargets)
            {
                ClearAtomicOutputInterfaceElements();
            }
            else
            {
                base.Clear(list);
            }
        }

        /// <summary>
        /// The input elements of this connection. Normally these are the sender ports of software components.
        /// </summary>
        [Category("Debug")]
        [UncheckedGetter]
        public ObjectReferenceList<ObjectReference> InputInterfaceElements
        {
            get { return inputs; }
            set { inputs = value; }
        }

        /// <summary>
        /// Checks if a given element may be added to the list <see cref="InputInterfaceElements"/> without leaving this connection in an illegal state.
        /// </summary>
        /// <param name="item">The item to check.</param>
        /// <returns>The result of the check.</returns>
        public ElementCheckResult CheckAddInputInterfaceElement(IInterfaceElementValue item)
        {
            DoAssert.IfArgumentNull(item, "item");

            ElementCheckResult result = CheckIsWriteable();
            // The `&=` operator combines all partial results, so the ECU check and the limitation
            // check are both evaluated even when the list is not writeable.
            result &= IsOnSameInputEcu(item);
            result &= IsNotLimitedToOutputElements();

            if (result)
            {
                // The owned-item check only applies when the element is already referenced in this
                // list, which covers adding a duplicate target.
                IObjectReference objectReference = InputInterfaceElements.GetReferenceForTarget(item);
                if (objectReference != null)
                {
                    return CheckOwnedItem((IBaseElement)objectReference);
                }
            }

            return result;
        }

        ///<summary>
        /// Checks if the parameter <see cref="InputInterfaceElements"/> is limited to output elements.
        /// </summary>
        /// <returns><c>true</c> if the parameter <see cref="InputInterfaceElements"/> is not limited to output elements. Otherwise <c>false</c>.</returns>
        private ElementCheckResult IsNotLimitedToOutputElements()
        {
            ElementCheckResult result = ElementCheckResult.Empty;
            // Once the receiver side is marked as externally defined, this connection accepts only
            // output elements, so every add to an input list fails.
            if (ContainsExternallyDefinedReceiverElements)
            {
                result = new ElementCheckResult(
                                    () =>
                                    {
                                        return new InterfaceElementConnectionIsLimitedToOutputElementsMessage();
                                    },
                                    () =>
                                    {
                                        return new InterfaceElementConnectionIsLimitedToOutputElementsException(new InterfaceElementConnectionIsLimitedToOutputElementsMessage());
                                    });
            }
            return result;
        }

        
        /// <summary>
        /// Check if the parameter <see cref="InputInterfaceElements"/> contains interface elements from the same ECU.
        /// </summary>
        /// <param name="item">The item to check.</param>
        /// <returns><c>True</c> if all input elements come from the same <see cref="EcuInstanceValue"/>. Otherwise <c>False</c>.</returns>
        private ElementCheckResult IsOnSameInputEcu(IInterfaceElementValue item)
        {
            ElementCheckResult result = ElementCheckResult.Empty;

            // An empty list accepts any first element. After that, every new element must resolve
            // to the same ECU as the element at index 0. Two elements whose ECU both resolve to
            // null also count as equal.
            if (InputInterfaceElements.AliveTargets.Count > 0)
            {
                IInterfaceElementValue firstAlreadyAddedElement = InputInterfaceElements.AliveTargets[0] as IInterfaceElementValue;

                // The ECU is reached through the third owner above the interface element, which is
                // expected to be a software component.
                EcuInstanceValue sendingEcu = GetEcu(firstAlreadyAddedElement);
                EcuInstanceValue possibleSendingEcu = GetEcu(item);

                if (sendingEcu != possibleSendingEcu)
                {
                    result = new ElementCheckResult(
                                    () =>
                                    {
                                        return new InterfaceElementMustBeOnSameEcuAsOtherInterfaceElementsMessage();
                                    },
                                    () =>
                                    {
                                        return new InterfaceElementMustBeOnSameEcuAsOtherInterfaceElementsException(new InterfaceElementMustBeOnSameEcuAsOtherInterfaceElementsMessage());
                                    });
                }
            }

            return result;
        }

        /// <summary>
        /// Adds the item to <see cref="InputInterfaceElements"/> if possible.
        /// </summary>
        /// <param name="item">The item that shall be added.</param>
        /// <returns>The index at which the item was added, or -1 if the item could not be added.</returns>
        public int AddInputInterfaceElement(IInterfaceElementValue item)
        {
            if (CheckAddInputInterfaceElement(item))
            {
                ObjectReference reference;
                // The list wraps the element in a new owned reference, and that reference is what
                // the change event reports.
                int index = InputInterfaceElements.InternalAdd(item, out reference);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(InputInterfaceElements, index, reference);
                UpdateAfterORListChange(null, reference, InputInterfaceElements, args);

                return index;
            }

            return -1;
        }

        /// <summary>
        /// Inserts the item at the given index in <see cref="InputInterfaceElements"/> if possible.
        /// </summary>
        /// <param name="index">The index that shall be used.</param>
        /// <param name="item">The item that shall be added.</param>
        public void InsertInputInterfaceElement(int index, IInterfaceElementValue item)
        {
            if (CheckAddInputInterfaceElement(item))
            {
                ObjectReference reference = null;
                // Insert reports no index on failure. A rejected element is silently not added.
                InputInterfaceElements.InternalInsert(index, item, out reference);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(InputInterfaceElements, index, reference);
                UpdateAfterORListChange(null, reference, InputInterfaceElements, args);
            }
        }

        /// <summary>
        /// Removes the item from <see cref="InputInterfaceElements"/> if possible.
        /// </summary>
        /// <param name="item">The item that shall be removed.</param>
        /// <returns><c>true</c> if item is successfully removed; otherwise, <c>false</c>. This method also returns <c>false</c> if item was not found.</returns>
        public bool RemoveInputInterfaceElement(IInterfaceElementValue item)
        {
            if (CheckRemoveInputInterfaceElement(item))
            {
                ObjectReference reference;
                // Removal looks the element up by its target. When the element is not present, no
                // event is raised and nothing is deleted.
                bool removed = InputInterfaceElements.InternalRemove(item, out reference);
                if (removed)
                {
                    EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(InputInterfaceElements, -1, reference);
                    // The change is published before the reference is deleted, so listeners can
                    // still read the old reference.
                    UpdateAfterORListChange((BaseElement)item, reference, InputInterfaceElements, args);
                    reference.Delete();
                }

                return removed;
            }

            return false;
        }

        /// <summary>
        /// Checks if a given element may be removed from the list <see cref="InputInterfaceElements"/> without leaving this connection in an illegal state.
        /// </summary>
        /// <param name="item">The item to check.</param>
        /// <returns>The result of the check.</returns>
        public ElementCheckResult CheckRemoveInputInterfaceElement(IInterfaceElementValue item)
        {
            return CheckIsWriteable();
        }

        /// <summary>
        /// Moves an <see cref="IInterfaceElementValue"/> in the list <see cref="InputInterfaceElements"/>.
        /// </summary>
        /// <param name="from">Index starting from where the element shall be moved.</param>
        /// <param name="to">Index at which the element shall be inserted.</param>
        public bool MoveInputInterfaceElement(int from, int to)
        {
            // Equal indices are treated as no move and return false without raising an event.
            if (from != to)
            {
                if (InputInterfaceElements.InternalMove(from, to))
                {
                    // After a successful move, the moved reference sits at the target index, which
                    // is where it is read from.
                    ObjectReference child = InputInterfaceElements[to];
                    EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(InputInterfaceElements, from, to, child);
                    UpdateAfterORListChange(null, null, InputInterfaceElements, args);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Moves an <see cref="IInterfaceElementValue"/> into another list.
        /// </summary>
        /// <param name="item">The <see cref="IInterfaceElementValue"/> to move.</param>
        /// <param name="destinationList">The destination list into which the <see cref="IInterfaceElementValue"/> shall be moved. This list has to be the result list of the <see cref="IInterfaceElementValue"/>.</param>
        /// <param name="newIndex">The new index of the moved <see cref="IInterfaceElementValue"/> in the destination list.</param>
        /// <returns><c>true</c> if item is successfully moved; otherwise, <c>false</c>.</returns>
        public bool MoveInputInterfaceElementTo(IInterfaceElementValue item, IList destinationList, int newIndex)
        {
            if (CheckMoveInputInterfaceElementTo(item, destinationList, newIndex))
            {
                ObjectReference reference;
                // The reference is removed here before the destination insert runs. If that insert
                // is refused by its owner, the element has already left this list.
                bool removed = InputInterfaceElements.InternalRemove(item, out reference);
                if (removed)
                {
                    ((IEntityList)(IInternalEntityList)destinationList).EntityListOwner.Insert(destinationList, newIndex, item);
                    EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(InputInterfaceElements, -1, (IReadOnlyBaseEntityList)destinationList, newIndex, reference);
                    UpdateAfterORListChange((BaseElement)null, (ObjectReference)null, InputInterfaceElements, args);
                    reference.Delete();
                }

                return removed;
            }

            return false;
        }

        /// <summary>
        /// Checks if a given element may be moved to another list without leaving this connection in an illegal state.
        /// </summary>
        /// <param name="item">The item to check.</param>
        /// <param name="destinationList">The destination list into which the <see cref="IInterfaceElementValue"/> shall be moved. This list has to be the result list of the <see cref="IInterfaceElementValue"/>.</param>
        /// <param name="newIndex">The new index of the moved <see cref="IInterfaceElementValue"/> in the destination list.</param>
        /// <returns>The result of the check.</returns>
        public ElementCheckResult CheckMoveInputInterfaceElementTo(IInterfaceElementValue item, IList destinationList, int newIndex)
        {
            // Only entity lists have an owner that can validate the add. Any other list type is
            // refused outright.
            if (destinationList is IEntityList)
            {
                return ((IEntityList)(IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item);
            }
            else
            {
                return new ElementCheckResult(() =>
                {
                    return new CannotMoveElementToDestinationlistMessage();
                }, () =>
                {
                    return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage());
                });
            }
        }

        /// <summary>
        /// Removes all items from the list <see cref="InputInterfaceElements"/>.
        /// </summary>
        public void ClearInputInterfaceElements()
        {
            // The references are copied before the internal clear, so they can be named in the
            // event and deleted afterwards.
            List<ObjectReference> removedRefrences = new List<ObjectReference>(InputInterfaceElements);

            InputInterfaceElements.InternalClear();
            EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(InputInterfaceElements, removedRefrences);
            UpdateAfterORListChange(null, null, InputInterfaceElements, args);
            // The old references are deleted only after listeners have seen the cleared event.
            DeleteChildren(removedRefrences);
        }
        
        /// <summary>
        /// The output elements of this connection. Normally these are the receiver ports of software components.
        /// </summary>
        [Category("Debug")]
        [UncheckedGetter]
        public ObjectReferenceList<ObjectReference> OutputInterfaceElements
        {
            get { return outputs; }
            set { outputs = value; }
        }

        /// <summary>
        /// Checks if a given element may be added to the list <see cref="OutputInterfaceElements"/> without leaving this connection in an illegal state.
        /// </summary>
        /// <param name="item">The item to check.</param>
        /// <returns>The result of the check.</returns>
        public ElementCheckResult CheckAddOutputInterfaceElement(IInterfaceElementValue item)
        {
            DoAssert.IfArgumentNull(item, "item");

            ElementCheckResult result = CheckIsWriteable();
            result &= IsOnSameOutputEcu(item, OutputInterfaceElements);
            result &= IsNotLimitedToInputElements();

            if (result)
            {
                // The owned-item check only runs when the element already has a reference in the
                // output list.
                IObjectReference objectReference = OutputInterfaceElements.GetReferenceForTarget(item);
                if (objectReference != null)
                {
                    return CheckOwnedItem((IBaseElement)objectReference);
                }
            }

            return result;
        }

        ///<summary>
        /// Checks if the parameter <see cref="OutputInterfaceElements"/> is limited to input elements.
        /// </summary>
        /// <returns><c>true</c> if the parameter <see cref="OutputInterfaceElements"/> is not limited to input elements. Otherwise <c>false</c>.</returns>
        private ElementCheckResult IsNotLimitedToInputElements()
        {
            ElementCheckResult result = ElementCheckResult.Empty;
            // Once the sender side is marked as externally defined, this connection accepts only
            // input elements, so every add to an output list fails.
            if (ContainsExternallyDefinedSenderElements)
            {
                result = new ElementCheckResult(
                                    () =>
                                    {
                                        return new InterfaceElementConnectionIsLimitedToInputElementsMessage();
                                    },
                                    () =>
                                    {
                                        return new InterfaceElementConnectionIsLimitedToInputElementsException(new InterfaceElementConnectionIsLimitedToInputElementsMessage());
                                    });
            }

            return result;
        }
        
        /// <summary>
        /// Check if the parameter <paramref name="elementList"/> contains interface elements from the same ECU.
        /// </summary>
        /// <param name="item">The item to check.</param>
        /// <param name="elementList">The element list to check.</param>
        /// <returns><c>True</c> if all elements come from the same <see cref="EcuInstanceValue"/>. Otherwise <c>False</c>.</returns>
        private ElementCheckResult IsOnSameOutputEcu(IInterfaceElementValue item, ObjectReferenceList<ObjectReference> elementList)
        {
            ElementCheckResult result = ElementCheckResult.Empty;

            // This is the same rule as for inputs. It is parameterised by list, so the output list
            // and the atomic output list are each checked only against their own first element.
            if (elementList.AliveTargets.Count > 0)
            {
                IInterfaceElementValue firstAlreadyAddedElement = elementList.AliveTargets[0] as IInterfaceElementValue;

                EcuInstanceValue sendingEcu = GetEcu(firstAlreadyAddedElement);
                EcuInstanceValue possibleSendingEcu = GetEcu(item);

                if (sendingEcu != possibleSendingEcu)
                {
                    result = new ElementCheckResult(
                                    () =>
                                    {
                                        return new InterfaceElementMustBeOnSameEcuAsOtherInterfaceElementsMessage();
                                    },
                                    () =>
                                    {
                                        return new InterfaceElementMustBeOnSameEcuAsOtherInterfaceElementsException(new InterfaceElementMustBeOnSameEcuAsOtherInterfaceElementsMessage());
                                    });
                }
            }

            return result;
        }

        /// <summary>
        /// Adds the item to <see cref="OutputInterfaceElements"/> if possible.
        /// </summary>
        /// <param name="item">The item that shall be added.</param>
        /// <returns>The index at which the item was added, or -1 if the item could not be added.</returns>
        public int AddOutputInterfaceElement(IInterfaceElementValue item)
        {
            if (CheckAddOutputInterfaceElement(item))
            {
                ObjectReference reference;
                int index = OutputInterfaceElements.InternalAdd(item, out reference);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(OutputInterfaceElements, index, reference);
                UpdateAfterORListChange(null, reference, OutputInterfaceElements, args);

                return index;
            }

            return -1;
        }

        /// <summary>
        /// Inserts the item at the given index in <see cref="OutputInterfaceElements"/> if possible.
        /// </summary>
        /// <param name="index">The index that shall be used.</param>
        /// <param name="item">The item that shall be added.</param>
        public void InsertOutputInterfaceElement(int index, IInterfaceElementValue item)
        {
            if (CheckAddOutputInterfaceElement(item))
            {
                ObjectReference reference = null;
                OutputInterfaceElements.InternalInsert(index, item, out reference);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(OutputInterfaceElements, index, reference);
                UpdateAfterORListChange(null, reference, OutputInterfaceElements, args);
            }
        }

        /// <summary>
        /// Removes the item from <see cref="OutputInterfaceElements"/> if possible.
        /// </summary>
        /// <param name="item">The item that shall be removed.</param>
        /// <returns><c>true</c> if item is successfully removed; otherwise, <c>false</c>. This method also returns <c>false</c> if item was not found.</returns>
        public bool RemoveOutputInterfaceElement(IInterfaceElementValue item)
        {
            if (CheckRemoveOutputInterfaceElement(item))
            {
                ObjectReference reference;
                bool removed = OutputInterfaceElements.InternalRemove(item, out reference);
                if (removed)
                {
                    EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(OutputInterfaceElements, -1, reference);
                    UpdateAfterORListChange((BaseElement)item, reference, OutputInterfaceElements, args);
                    reference.Delete();
                }

                return removed;
            }

            return false;
        }

        /// <summary>
        /// Checks if a given element may be removed from the list <see cref="OutputInterfaceElements"/> without leaving this connection in an illegal state.
        /// </summary>
        /// <param name="item">The item to check.</param>
        /// <returns>The result of the check.</returns>
        public ElementCheckResult CheckRemoveOutputInterfaceElement(IInterfaceElementValue item)
        {
            return CheckIsWriteable();
        }

        /// <summary>
        /// Moves an <see cref="IInterfaceElementValue"/> in the list <see cref="OutputInterfaceElements"/>.
        /// </summary>
        /// <param name="from">Index starting from where the element shall be moved.</param>
        /// <param name="to">Index at which the element shall be inserted.</param>
        public bool MoveOutputInterfaceElement(int from, int to)
        {
            if (from != to)
            {
                if ( OutputInterfaceElements.InternalMove(from, to) )
                {
                    ObjectReference child = OutputInterfaceElements[to];
                    EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(OutputInterfaceElements, from, to, child);
                    UpdateAfterORListChange(null, null, OutputInterfaceElements, args);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Moves an <see cref="IInterfaceElementValue"/> into another list.
        /// </summary>
        /// <param name="item">The <see cref="IInterfaceElementValue"/> to move.</param>
        /// <param name="destinationList">The destination list into which the <see cref="IInterfaceElementValue"/> shall be moved. This list has to be the result list of the <see cref="IInterfaceElementValue"/>.</param>
        /// <param name="newIndex">The new index of the moved <see cref="IInterfaceElementValue"/> in the destination list.</param>
        /// <returns><c>true</c> if item is successfully moved; otherwise, <c>false</c>.</returns>
        public bool MoveOutputInterfaceElementTo(IInterfaceElementValue item, IList destinationList, int newIndex)
        {
            if (CheckMoveOutputInterfaceElementTo(item, destinationList, newIndex))
            {
                ObjectReference reference;
                bool removed = OutputInterfaceElements.InternalRemove(item, out reference);
                if (removed)
                {
                    ((IEntityList)(IInternalEntityList)destinationList).EntityListOwner.Insert(destinationList, newIndex, item);
                    EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(OutputInterfaceElements, -1, (IReadOnlyBaseEntityList)destinationList, newIndex, reference);
                    UpdateAfterORListChange((BaseElement)null, (ObjectReference)null, OutputInterfaceElements, args);
                    reference.Delete();
                }

                return removed;
            }

            return false;
        }

        /// <summary>
        /// Checks if a given element may be moved to another list without leaving this connection in an illegal state.
        /// </summary>
        /// <param name="item">The item to check.</param>
        /// <param name="destinationList">The destination list into which the <see cref="IInterfaceElementValue"/> shall be moved. This list has to be the result list of the <see cref="IInterfaceElementValue"/>.</param>
        /// <param name="newIndex">The new index of the moved <see cref="IInterfaceElementValue"/> in the destination list.</param>
        /// <returns>The result of the check.</returns>
        public ElementCheckResult CheckMoveOutputInterfaceElementTo(IInterfaceElementValue item, IList destinationList, int newIndex)
        {
            if (destinationList is IEntityList)
            {
                return ((IEntityList)(IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item);
            }
            else
            {
                return new ElementCheckResult(() =>
                {
                    return new CannotMoveElementToDestinationlistMessage();
                }, () =>
                {
                    return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage());
                });
            }
        }

        /// <summary>
        /// Removes all items from the list <see cref="OutputInterfaceElements"/>.
        /// </summary>
        public void ClearOutputInterfaceElements()
        {
            List<ObjectReference> removedRefrences = new List<ObjectReference>(OutputInterfaceElements);

            OutputInterfaceElements.InternalClear();
            EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(OutputInterfaceElements, removedRefrences);
            UpdateAfterORListChange(null, null, OutputInterfaceElements, args);
            DeleteChildren(removedRefrences);
        }
        
        /// <summary>
        /// Gets the <see cref="EcuInstanceValue"/> over a given IInterfaceElementValue.
        /// </summary>
        /// <param name="interfaceElement">The InterfaceElement whose Ecu shall be returned.</param>
        /// <returns>The ecu of the interface element or null if not defined.</returns>
        private EcuInstanceValue GetEcu(IInterfaceElementValue interfaceElement)
        {
            EcuInstanceValue result = null;

            // Only two owner levels are tested for null before the third is read. An element whose
            // third owner is not a software component yields null.
            if (interfaceElement.Owner != null && interfaceElement.Owner.Owner != null)
            {
                SoftwareComponentValue softwareComponent = interfaceElement.Owner.Owner.Owner as SoftwareComponentValue;
                if (softwareComponent != null)
                {
                    result = softwareComponent.Ecu;
                }
            }

            return result;
        }

        /// <summary>
        /// Compares this connection to another connection and checks if they are equivalent.
        /// </summary>
        /// <param name="connection">The connection that should be compared to "this" connection.</param>
        /// <returns><c>True</c> if both connections are equivalent and <c>False</c> if not.</returns>
        internal bool IsEquivalent(InterfaceElementConnectionValue connection)
        {
            bool isEquivalent = connection != null;

            if (isEquivalent)
            {
                // Equivalence is checked on counts and the externally defined flags first.
                // Membership is then tested in one direction only, with the counts standing in for
                // the reverse direction. The signal mapping and the atomic lists are not compared.
                isEquivalent = AssemblyConnectionValue == connection.AssemblyConnectionValue
                                &&
                                InputInterfaceElements.AliveTargets.Count == connection.InputInterfaceElements.AliveTargets.Count
                                &&
                                OutputInterfaceElements.AliveTargets.Count == connection.OutputInterfaceElements.AliveTargets.Count
                                &&
                                ContainsExternallyDefinedReceiverElements == connection.ContainsExternallyDefinedReceiverElements
                                &&
                                ContainsExternallyDefinedSenderElements == connection.ContainsExternallyDefinedSenderElements;

                if(isEquivalent)
                {
                    foreach( IBaseElement input in InputInterfaceElements.AliveTargets )
                    {
                        if( !connection.InputInterfaceElements.AliveTargets.Contains( input ) )
                        {
                            isEquivalent = false;
                            break;
                        }
                    }

                    if(isEquivalent)
                    {
                        foreach (IBaseElement output in OutputInterfaceElements.AliveTargets)
                        {
                            if (!connection.OutputInterfaceElements.AliveTargets.Contains(output))
                            {
                                isEquivalent = false;
                                break;
                            }
                        }
                    }
                }
            }

            return isEquivalent;
        }

        /// <summary>
        /// Compares a connection created by SystemDesk on SWC level to a migrated connection and checks whether their atomic input and output elements are equivalent.
        /// </summary>
        /// <param name="migratedConnection">The migrated connection to be compared with.</param>
        /// <returns><c>True</c> if connections are equivalent, otherwise <c>false</c>.</returns>
        internal bool IsEquivalentToMigratedConnection(InterfaceElementConnectionValue migratedConnection)
        {
            // Both connections must point to the same assembly connection and carry the same
            // externally defined flags. This connection also needs at least one alive input and
            // one alive output, because both sides are indexed at position 0 below.
            if (migratedConnection == null || AssemblyConnectionValue != migratedConnection.AssemblyConnectionValue ||
                InputInterfaceElements.AliveTargets.Count < 1 || OutputInterfaceElements.AliveTargets.Count < 1 ||
                ContainsExternallyDefinedReceiverElements != migratedConnection.ContainsExternallyDefinedReceiverElements ||
                ContainsExternallyDefinedSenderElements != migratedConnection.ContainsExternallyDefinedSenderElements)
            {
                return false;
            }

            IList<IBaseElement> atomicInputElements = AtomicInputInterfaceElements.AliveTargets;
            IList<IBaseElement> atomicOutputElements = AtomicOutputInterfaceElements.AliveTargets;
            IList<IBaseElement> migratedAtomicInputs = migratedConnection.InputInterfaceElements.AliveTargets;
            IList<IBaseElement> migratedAtomicOutputs = migratedConnection.OutputInterfaceElements.AliveTargets;

            // The first alive input decides for the whole side. If its component three owners up
            // is atomic, the plain input list is used as the atomic list, because the side was
            // connected directly at atomic level. This relies on the earlier check that the input
            // and output lists each hold at least one element.
            if (((BaseElement)InputInterfaceElements.AliveTargets[0]).Owner.Owner.Owner is AtomicSoftwareComponentValue)
            {
                atomicInputElements = InputInterfaceElements.AliveTargets;
            }

            // The output side follows the same rule as the input side, judged by its own first
            // alive element, so the two sides may pick different lists.
            if (((BaseElement)OutputInterfaceElements.AliveTargets[0]).Owner.Owner.Owner is AtomicSoftwareComponentValue)
            {
                atomicOutputElements = OutputInterfaceElements.AliveTargets;
            }

            // Inputs may hold more elements than the migrated connection, but outputs must match
            // in count exactly. For example, 3 atomic inputs against 2 migrated inputs passes this
            // step, while 3 outputs against 2 does not.
            if (atomicInputElements.Count < migratedAtomicInputs.Count || atomicOutputElements.Count != migratedAtomicOutputs.Count)
            {
                return false;
            }

            foreach( IBaseElement ie in migratedAtomicInputs )
            {
                if (!atomicInputElements.Contains(ie))
                {
                    return false;
                }
            }

            foreach (IBaseElement ie in migratedAtomicOutputs)
            {
                if (!atomicOutputElements.Contains(ie))
                {
                    return false;
                }
            }

            // This step only runs when this connection has more atomic inputs than the migrated
            // one. It appends the extra inputs to the list taken from the migrated connection's
            // alive targets.
            if (atomicInputElements.Count > migratedAtomicInputs.Count)
            {
                foreach( IBaseElement ie in atomicInputElements )
                {
                    if (!migratedAtomicInputs.Contains(ie))
                    {
                        migratedAtomicInputs.Add(ie);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Checks if two connections have equivalent input elements.
        /// </summary>
        /// <param name="connection">The connection to compare to.</param>
        /// <returns><c>True</c> if the input element lists on SWC level are equivalent, otherwise <c>false</c>.</returns>
        public bool HasEquivalentInputElements(InterfaceElementConnectionValue connection)
        {
            bool hasEquivalentInputElements = connection != null;

            if (hasEquivalentInputElements)
            {
                // The inputs, atomic inputs and sender flag must all match. Membership is tested
                // from this connection's side.
                hasEquivalentInputElements = InputInterfaceElements.AliveTargets.Count == connection.InputInterfaceElements.AliveTargets.Count &&
                                             AtomicInputInterfaceElements.AliveTargets.Count == connection.AtomicInputInterfaceElements.AliveTargets.Count &&
                                             ContainsExternallyDefinedSenderElements == connection.ContainsExternallyDefinedSenderElements;

                if (hasEquivalentInputElements)
                {
                    foreach (IBaseElement input in InputInterfaceElements.AliveTargets)
                    {
                        if (!connection.InputInterfaceElements.AliveTargets.Contains(input))
                        {
                            hasEquivalentInputElements = false;
                            break;
                        }
                    }
                }

                if (hasEquivalentInputElements)
                {
                    foreach (IBaseElement input in AtomicInputInterfaceElements.AliveTargets)
                    {
                        if (!connection.AtomicInputInterfaceElements.AliveTargets.Contains(input))
                        {
                            hasEquivalentInputElements = false;
                            break;
                        }
                    }
                }
            }

            return hasEquivalentInputElements;
        }

        /// <summary>
        /// Checks if two connections have equivalent output elements.
        /// </summary>
        /// <param name="connection">The connection to compare to.</param>
        /// <returns><c>True</c> if the output element lists on SWC level are equivalent, otherwise <c>false</c>.</returns>
        public bool HasEquivalentOutputElements(InterfaceElementConnectionValue connection)
        {
            bool hasEquivalentOutputElements = connection != null;

            if (hasEquivalentOutputElements)
            {
                // The outputs, atomic outputs and receiver flag must all match. Membership is
                // tested from this connection's side.
                hasEquivalentOutputElements = OutputInterfaceElements.AliveTargets.Count == connection.OutputInterfaceElements.AliveTargets.Count &&
                                              AtomicOutputInterfaceElements.AliveTargets.Count == connection.AtomicOutputInterfaceElements.AliveTargets.Count &&
                                              ContainsExternallyDefinedReceiverElements == connection.ContainsExternallyDefinedReceiverElements;

                if (hasEquivalentOutputElements)
                {
                    foreach (IBaseElement output in OutputInterfaceElements.AliveTargets)
                    {
                        if (!connection.OutputInterfaceElements.AliveTargets.Contains(output))
                        {
                            hasEquivalentOutputElements = false;
                            break;
                        }
                    }
                }

                if (hasEquivalentOutputElements)
                {
                    foreach (IBaseElement output in AtomicOutputInterfaceElements.AliveTargets)
                    {
                        if (!connection.AtomicOutputInterfaceElements.AliveTargets.Contains(output))
                        {
                            hasEquivalentOutputElements = false;
                            break;
                        }
                    }
                }
            }

            return hasEquivalentOutputElements;
        }

        /// <summary>
        /// Returns an interface <see cref="IBaseElement"/> related to the connection, which can then be used, for example, to retrieve an ECU.
        /// </summary>
        /// <returns>A related interface element or null.</returns>
        public IBaseElement GetRelevantInterfaceElement()
        {
            // Inputs take precedence. The first alive output is used only when there are no
            // inputs, and null is returned when both lists are empty.
            if (InputInterfaceElements.AliveTargets.Count > 0)
            {
                return InputInterfaceElements.AliveTargets[0];
            }
            else
            {
                if(OutputInterfaceElements.AliveTargets.Count > 0)
                {
                    return OutputInterfaceElements.AliveTargets[0];
                }

                return null;
            }
        }

        /// <summary>
        /// Gets a value indicating whether the connection is an externally defined sender connection. It has input elements but no output elements.
        /// </summary>
        public bool IsExternallyDefinedSenderConnection()
        {
            // This is derived only from the element counts and ignores the externally defined
            // flags. An empty connection is neither a sender nor a receiver connection.
            return ((InputInterfaceElements.AliveTargets.Count > 0) && (OutputInterfaceElements.AliveTargets.Count == 0));
        }

        /// <summary>
        /// Gets a value indicating whether the connection is an externally defined receiver connection. It has output elements but no input elements.
        /// </summary>
        public bool IsExternallyDefinedReceiverConnection()
        {
            return ((InputInterfaceElements.AliveTargets.Count == 0) && (OutputInterfaceElements.AliveTargets.Count > 0));
        }

        /// <summary>
        /// The atomic input elements of this connection.
        /// </summary>
        [Category("Debug")]
        [UncheckedGetter]
        public ObjectReferenceList<ObjectReference> AtomicInputInterfaceElements
        {
            get { return atomicInputs; }
            set { atomicInputs = value; }
        }

        /// <summary>
        /// Checks if a given element may be added to the list <see cref="AtomicInputInterfaceElements"/> without leaving this connection in an illegal state.
        /// </summary>
        /// <param name="item">The item to check.</param>
        /// <returns>The result of the check.</returns>
        public ElementCheckResult CheckAddAtomicInputInterfaceElement(IInterfaceElementValue item)
        {
            DoAssert.IfArgumentNull(item, "item");

            ElementCheckResult result = CheckIsWriteable();
            // Atomic inputs are compared against the first element of InputInterfaceElements, not
            // against the atomic list. An atomic input therefore has to share the ECU of the plain
            // inputs.
            result &= IsOnSameInputEcu(item);
            result &= IsNotLimitedToOutputElements();

            if (result)
            {
                // The owned-item check only runs when the element already has a reference in the
                // atomic input list.
                IObjectReference objectReference = AtomicInputInterfaceElements.GetReferenceForTarget(item);
                if (objectReference != null)
                {
                    return CheckOwnedItem((IBaseElement)objectReference);
                }
            }

            return result;
        }

        /// <summary>
        /// Adds the item to <see cref="AtomicInputInterfaceElements"/> if possible.
        /// </summary>
        /// <param name="item">The item that shall be added.</param>
        /// <returns>The index at which the item was added, or -1 if the item could not be added.</returns>
        public int AddAtomicInputInterfaceElement(IInterfaceElementValue item)
        {
            if (CheckAddAtomicInputInterfaceElement(item))
            {
                ObjectReference reference;
                int index = AtomicInputInterfaceElements.InternalAdd(item, out reference);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(AtomicInputInterfaceElements, index, reference);
                UpdateAfterORListChange(null, reference, AtomicInputInterfaceElements, args);

                return index;
            }

            return -1;
        }

        /// <summary>
        /// Inserts the item at the given index in <see cref="AtomicInputInterfaceElements"/> if possible.
        /// </summary>
        /// <param name="index">The index that shall be used.</param>
        /// <param name="item">The item that shall be added.</param>
        public void InsertAtomicInputInterfaceElement(int index, IInterfaceElementValue item)
        {
            if (CheckAddAtomicInputInterfaceElement(item))
            {
                ObjectReference reference = null;
                AtomicInputInterfaceElements.InternalInsert(index, item, out reference);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(AtomicInputInterfaceElements, index, reference);
                UpdateAfterORListChange(null, reference, AtomicInputInterfaceElements, args);
            }
        }

        /// <summary>
        /// Removes the item from <see cref="AtomicInputInterfaceElements"/> if possible.
        /// </summary>
        /// <param name="item">The item that shall be removed.</param>
        /// <returns><c>true</c> if item is successfully removed; otherwise, <c>false</c>. This method also returns <c>false</c> if item was not found.</returns>
        public bool RemoveAtomicInputInterfaceElement(IInterfaceElementValue item)
        {
            if (CheckRemoveAtomicInputInterfaceElement(item))
            {
                ObjectReference reference;
                bool removed = AtomicInputInterfaceElements.InternalRemove(item, out reference);
                if (removed)
                {
                    EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(AtomicInputInterfaceElements, -1, reference);
                    UpdateAfterORListChange((BaseElement)item, reference, AtomicInputInterfaceElements, args);
                    reference.Delete();
                }

                return removed;
            }

            return false;
        }

        /// <summary>
        /// Checks if a given element may be removed from the list <see cref="AtomicInputInterfaceElements"/> without leaving this connection in an illegal state.
        /// </summary>
        /// <param name="item">The item to check.</param>
        /// <returns>The result of the check.</returns>
        public ElementCheckResult CheckRemoveAtomicInputInterfaceElement(IInterfaceElementValue item)
        {
            return CheckIsWriteable();
        }

        /// <summary>
        /// Moves an <see cref="IInterfaceElementValue"/> in the list <see cref="AtomicInputInterfaceElements"/>.
        /// </summary>
        /// <param name="from">Index starting from where the element shall be moved.</param>
        /// <param name="to">Index at which the element shall be inserted.</param>
        public bool MoveAtomicInputInterfaceElement(int from, int to)
        {
            if (from != to)
            {
                if (AtomicInputInterfaceElements.InternalMove(from, to))
                {
                    ObjectReference child = AtomicInputInterfaceElements[to];
                    EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(AtomicInputInterfaceElements, from, to, child);
                    UpdateAfterORListChange(null, null, AtomicInputInterfaceElements, args);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Moves an <see cref="IInterfaceElementValue"/> into another list.
        /// </summary>
        /// <param name="item">The <see cref="IInterfaceElementValue"/> to move.</param>
        /// <param name="destinationList">The destination list into which the <see cref="IInterfaceElementValue"/> shall be moved. This list has to be the result list of the <see cref="IInterfaceElementValue"/>.</param>
        /// <param name="newIndex">The new index of the moved <see cref="IInterfaceElementValue"/> in the destination list.</param>
        /// <returns><c>true</c> if item is successfully moved; otherwise, <c>false</c>.</returns>
        public bool MoveAtomicInputInterfaceElementTo(IInterfaceElementValue item, IList destinationList, int newIndex)
        {
            if (CheckMoveAtomicInputInterfaceElementTo(item, destinationList, newIndex))
            {
                ObjectReference reference;
                bool removed = AtomicInputInterfaceElements.InternalRemove(item, out reference);
                if (removed)
                {
                    ((IEntityList)(IInternalEntityList)destinationList).EntityListOwner.Insert(destinationList, newIndex, item);
                    EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(AtomicInputInterfaceElements, -1, (IReadOnlyBaseEntityList)destinationList, newIndex, reference);
                    UpdateAfterORListChange((BaseElement)null, (ObjectReference)null, AtomicInputInterfaceElements, args);
                    reference.Delete();
                }

                return removed;
            }

            return false;
        }

        /// <summary>
        /// Checks if a given element may be moved to another list without leaving this connection in an illegal state.
        /// </summary>
        /// <param name="item">The item to check.</param>
        /// <param name="destinationList">The destination list into which the <see cref="IInterfaceElementValue"/> shall be moved. This list has to be the result list of the <see cref="IInterfaceElementValue"/>.</param>
        /// <param name="newIndex">The new index of the moved <see cref="IInterfaceElementValue"/> in the destination list.</param>
        /// <returns>The result of the check.</returns>
        public ElementCheckResult CheckMoveAtomicInputInterfaceElementTo(IInterfaceElementValue item, IList destinationList, int newIndex)
        {
            if (destinationList is IEntityList)
            {
                return ((IEntityList)(IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item);
            }
            else
            {
                return new ElementCheckResult(() =>
                {
                    return new CannotMoveElementToDestinationlistMessage();
                }, () =>
                {
                    return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage());
                });
            }
        }

        /// <summary>
        /// Removes all items from the list <see cref="AtomicInputInterfaceElements"/>.
        /// </summary>
        public void ClearAtomicInputInterfaceElements()
        {
            List<ObjectReference> removedRefrences = new List<ObjectReference>(AtomicInputInterfaceElements);

            AtomicInputInterfaceElements.InternalClear();
            EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(AtomicInputInterfaceElements, removedRefrences);
            UpdateAfterORListChange(null, null, AtomicInputInterfaceElements, args);
            DeleteChildren(removedRefrences);
        }

        /// <summary>
        /// The atomic output elements of this connection.
        /// </summary>
        [Category("Debug")]
        [UncheckedGetter]
        public ObjectReferenceList<ObjectReference> AtomicOutputInterfaceElements
        {
            get { return atomicOutputs; }
            set { atomicOutputs = value; }
        }

        /// <summary>
        /// Checks if a given element may be added to the list <see cref="AtomicOutputInterfaceElements"/> without leaving this connection in an illegal state.
        /// </summary>
        /// <param name="item">The item to check.</param>
        /// <returns>The result of the check.</returns>
        public ElementCheckResult CheckAddAtomicOutputInterfaceElement(IInterfaceElementValue item)
        {
            DoAssert.IfArgumentNull(item, "item");

            ElementCheckResult result = CheckIsWriteable();
            // Atomic outputs are compared against the first element of their own atomic list. This
            // differs from the atomic inputs above.
            result &= IsOnSameOutputEcu(item, AtomicOutputInterfaceElements);
            result &= IsNotLimitedToInputElements();

            if (result)
            {
                // The owned-item check only runs when the element already has a reference in the
                // atomic output list.
                IObjectReference objectReference = AtomicOutputInterfaceElements.GetReferenceForTarget(item);
                if (objectReference != null)
                {
                    return CheckOwnedItem((IBaseElement)objectReference);
                }
            }

            return result;
        }

        /// <summary>
        /// Adds the item to <see cref="AtomicOutputInterfaceElements"/> if possible.
        /// </summary>
        /// <param name="item">The item that shall be added.</param>
        /// <returns>The index at which the item was added, or -1 if the item could not be added.</returns>
        public int AddAtomicOutputInterfaceElement(IInterfaceElementValue item)
        {
            if (CheckAddAtomicOutputInterfaceElement(item))
            {
                ObjectReference reference;
                int index = AtomicOutputInterfaceElements.InternalAdd(item, out reference);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.AddItem(AtomicOutputInterfaceElements, index, reference);
                UpdateAfterORListChange(null, reference, AtomicOutputInterfaceElements, args);

                return index;
            }

            return -1;
        }

        /// <summary>
        /// Inserts the item at the given index in <see cref="AtomicOutputInterfaceElements"/> if possible.
        /// </summary>
        /// <param name="index">The index that shall be used.</param>
        /// <param name="item">The item that shall be added.</param>
        public void InsertAtomicOutputInterfaceElement(int index, IInterfaceElementValue item)
        {
            if (CheckAddAtomicOutputInterfaceElement(item))
            {
                ObjectReference reference = null;
                AtomicOutputInterfaceElements.InternalInsert(index, item, out reference);
                EntityListChangedEventArgs args = EntityListChangedEventArgs.InsertItem(AtomicOutputInterfaceElements, index, reference);
                UpdateAfterORListChange(null, reference, AtomicOutputInterfaceElements, args);
            }
        }

        /// <summary>
        /// Removes the item from <see cref="AtomicOutputInterfaceElements"/> if possible.
        /// </summary>
        /// <param name="item">The item that shall be removed.</param>
        /// <returns><c>true</c> if item is successfully removed; otherwise, <c>false</c>. This method also returns <c>false</c> if item was not found.</returns>
        public bool RemoveAtomicOutputInterfaceElement(IInterfaceElementValue item)
        {
            if (CheckRemoveAtomicOutputInterfaceElement(item))
            {
                ObjectReference reference;
                bool removed = AtomicOutputInterfaceElements.InternalRemove(item, out reference);
                if (removed)
                {
                    EntityListChangedEventArgs args = EntityListChangedEventArgs.RemoveItem(AtomicOutputInterfaceElements, -1, reference);
                    UpdateAfterORListChange((BaseElement)item, reference, AtomicOutputInterfaceElements, args);
                    reference.Delete();
                }

                return removed;
            }

            return false;
        }

        /// <summary>
        /// Checks if a given element may be removed from the list <see cref="AtomicOutputInterfaceElements"/> without leaving this connection in an illegal state.
        /// </summary>
        /// <param name="item">The item to check.</param>
        /// <returns>The result of the check.</returns>
        public ElementCheckResult CheckRemoveAtomicOutputInterfaceElement(IInterfaceElementValue item)
        {
            return CheckIsWriteable();
        }

        /// <summary>
        /// Moves an <see cref="IInterfaceElementValue"/> in the list <see cref="AtomicOutputInterfaceElements"/>.
        /// </summary>
        /// <param name="from">Index starting from where the element shall be moved.</param>
        /// <param name="to">Index at which the element shall be inserted.</param>
        public bool MoveAtomicOutputInterfaceElement(int from, int to)
        {
            if (from != to)
            {
                if (AtomicOutputInterfaceElements.InternalMove(from, to))
                {
                    ObjectReference child = AtomicOutputInterfaceElements[to];
                    EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedInside(AtomicOutputInterfaceElements, from, to, child);
                    UpdateAfterORListChange(null, null, AtomicOutputInterfaceElements, args);
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Moves an <see cref="IInterfaceElementValue"/> into another list.
        /// </summary>
        /// <param name="item">The <see cref="IInterfaceElementValue"/> to move.</param>
        /// <param name="destinationList">The destination list into which the <see cref="IInterfaceElementValue"/> shall be moved. This list has to be the result list of the <see cref="IInterfaceElementValue"/>.</param>
        /// <param name="newIndex">The new index of the moved <see cref="IInterfaceElementValue"/> in the destination list.</param>
        /// <returns><c>true</c> if item is successfully moved; otherwise, <c>false</c>.</returns>
        public bool MoveAtomicOutputInterfaceElementTo(IInterfaceElementValue item, IList destinationList, int newIndex)
        {
            if (CheckMoveAtomicOutputInterfaceElementTo(item, destinationList, newIndex))
            {
                ObjectReference reference;
                bool removed = AtomicOutputInterfaceElements.InternalRemove(item, out reference);
                if (removed)
                {
                    ((IEntityList)(IInternalEntityList)destinationList).EntityListOwner.Insert(destinationList, newIndex, item);
                    EntityListChangedEventArgs args = EntityListChangedEventArgs.ItemMovedExtern(AtomicOutputInterfaceElements, -1, (IReadOnlyBaseEntityList)destinationList, newIndex, reference);
                    UpdateAfterORListChange((BaseElement)null, (ObjectReference)null, AtomicOutputInterfaceElements, args);
                    reference.Delete();
                }

                return removed;
            }

            return false;
        }

        /// <summary>
        /// Checks if a given element may be moved to another list without leaving this connection in an illegal state.
        /// </summary>
        /// <param name="item">The item to check.</param>
        /// <param name="destinationList">The destination list into which the <see cref="IInterfaceElementValue"/> shall be moved. This list has to be the result list of the <see cref="IInterfaceElementValue"/>.</param>
        /// <param name="newIndex">The new index of the moved <see cref="IInterfaceElementValue"/> in the destination list.</param>
        /// <returns>The result of the check.</returns>
        public ElementCheckResult CheckMoveAtomicOutputInterfaceElementTo(IInterfaceElementValue item, IList destinationList, int newIndex)
        {
            if (destinationList is IEntityList)
            {
                return ((IEntityList)(IInternalEntityList)destinationList).EntityListOwner.CheckAdd(destinationList, item);
            }
            else
            {
                return new ElementCheckResult(() =>
                {
                    return new CannotMoveElementToDestinationlistMessage();
                }, () =>
                {
                    return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage());
                });
            }
        }

        /// <summary>
        /// Removes all items from the list <see cref="AtomicOutputInterfaceElements"/>.
        /// </summary>
        public void ClearAtomicOutputInterfaceElements()
        {
            List<ObjectReference> removedRefrences = new List<ObjectReference>(AtomicOutputInterfaceElements);

            AtomicOutputInterfaceElements.InternalClear();
            EntityListChangedEventArgs args = EntityListChangedEventArgs.Cleared(AtomicOutputInterfaceElements, removedRefrences);
            UpdateAfterORListChange(null, null, AtomicOutputInterfaceElements, args);
            DeleteChildren(removedRefrences);
        }

        /// <summary>
        /// Creates the class information that describes the persistent fields of this connection.
        /// </summary>
        /// <returns>The class information.</returns>
        protected override EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
        {
            // The field names registered here must match the private field names, because the
            // persistence layer and the FieldAlias attributes refer to them by these strings.
            EntityFoundation.Core.DomainClassInfo classInfo = base.CreateDomainClassInfo();
            classInfo.AddElementScalarFieldInfo<ObjectReference>("assemblyConnectionReference", ElementScalarFieldGetter_assemblyConnectionReference, ElementScalarFieldSetter_assemblyConnectionReference, BaseElement.OwnedEntitiesAttribute.ID);
            classInfo.AddElementScalarFieldInfo<ObjectReference>("signalMapping", ElementScalarFieldGetter_signalMapping, ElementScalarFieldSetter_signalMapping, BaseElement.OwnedEntitiesAttribute.ID);
            classInfo.AddPrimitiveScalarFieldInfo<bool>("containsExternallyDefinedSenderElements", PrimitiveScalarFieldGetter_containsExternallyDefinedSenderElements, PrimitiveScalarFieldSetter_containsExternallyDefinedSenderElements);
            classInfo.AddPrimitiveScalarFieldInfo<bool>("containsExternallyDefinedReceiverElements", PrimitiveScalarFieldGetter_containsExternallyDefinedReceiverElements, PrimitiveScalarFieldSetter_containsExternallyDefinedReceiverElements);
            // The lists are registered with a getter only. The list instance is fixed, and its
            // contents change through the list itself.
            classInfo.AddListFieldInfo<ObjectReference>("inputs", ElementListFieldGetter_inputs, BaseElement.OwnedEntitiesAttribute.ID);
            classInfo.AddListFieldInfo<ObjectReference>("outputs", ElementListFieldGetter_outputs, BaseElement.OwnedEntitiesAttribute.ID);
            classInfo.AddListFieldInfo<ObjectReference>("atomicInputs", ElementListFieldGetter_atomicInputs, BaseElement.OwnedEntitiesAttribute.ID);
            classInfo.AddListFieldInfo<ObjectReference>("atomicOutputs", ElementListFieldGetter_atomicOutputs, BaseElement.OwnedEntitiesAttribute.ID);
            return classInfo;
        }

        private static ObjectReference ElementScalarFieldGetter_assemblyConnectionReference(IBaseElement item)
        {
            return ((InterfaceElementConnectionValue)item).assemblyConnectionReference;
        }

        private static void ElementScalarFieldSetter_assemblyConnectionReference(IBaseElement item, ObjectReference value)
        {
            ((InterfaceElementConnectionValue)item).assemblyConnectionReference = value;
        }

        private static ObjectReference ElementScalarFieldGetter_signalMapping(IBaseElement item)
        {
            return ((InterfaceElementConnectionValue)item).signalMapping;
        }

        private static void ElementScalarFieldSetter_signalMapping(IBaseElement item, ObjectReference value)
        {
            ((InterfaceElementConnectionValue)item).signalMapping = value;
        }

        private static bool PrimitiveScalarFieldGetter_containsExternallyDefinedSenderElements(IBaseElement item)
        {
            return ((InterfaceElementConnectionValue)item).containsExternallyDefinedSenderElements;
        }

        private static void PrimitiveScalarFieldSetter_containsExternallyDefinedSenderElements(IBaseElement item, bool value)
        {
            ((InterfaceElementConnectionValue)item).containsExternallyDefinedSenderElements = value;
        }

        private static bool PrimitiveScalarFieldGetter_containsExternallyDefinedReceiverElements(IBaseElement item)
        {
            return ((InterfaceElementConnectionValue)item).containsExternallyDefinedReceiverElements;
        }

        private static void PrimitiveScalarFieldSetter_containsExternallyDefinedReceiverElements(IBaseElement item, bool value)
        {
            ((InterfaceElementConnectionValue)item).containsExternallyDefinedReceiverElements = value;
        }

        private static ObjectReferenceList<ObjectReference> ElementListFieldGetter_inputs(IBaseElement item)
        {
            return ((InterfaceElementConnectionValue)item).inputs;
        }

        private static ObjectReferenceList<ObjectReference> ElementListFieldGetter_outputs(IBaseElement item)
        {
            return ((InterfaceElementConnectionValue)item).outputs;
        }

        private static ObjectReferenceList<ObjectReference> ElementListFieldGetter_atomicInputs(IBaseElement item)
        {
            return ((InterfaceElementConnectionValue)item).atomicInputs;
        }

        private static ObjectReferenceList<ObjectReference> ElementListFieldGetter_atomicOutputs(IBaseElement item)
        {
            return ((InterfaceElementConnectionValue)item).atomicOutputs;
        }
    }
}
