namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
    using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Versioning;
    using dDOD = Telerik.OpenAccess;

    /// <summary>
    /// Represents a data access detail value.
    /// </summary>
    [DomainClassInfo]
    [ContextID(101, 720, 309)]
    [ElementTypeName("Data Access Detail")]
    [Serializable]
    [dDOD.Persistent]
    public class DataAccessDetailValue : SynchronizableValueElement, IOrResolvable, ITargetDeletionObserver
    {
        /// <summary>
        /// Persisted through the domain class info getter and setter below. Set to ExplicitRead by
        /// the public constructor and copied by copy construction and shallow updates.
        /// </summary>
        private DataAccessTypeEnum accessType;

        /// <summary>
        /// The reference object is owned by this entity. Deleting it arrives through
        /// DeletePropertyChild, which clears the field instead of deleting the whole detail.
        /// </summary>
        [dDOD.DefaultFetchGroup(true)]
        [BaseElement.OwnedEntities]
        private ObjectReference associatedInterfaceElement;

        /// <summary>
        /// Factory method for data access detail value creation.
        /// </summary>
        /// <param name="owner">the owning runnable value of this data access detail. The reference to the container or library must not be null.</param>
        /// <returns>The newly created data access detail value.</returns>
        /// <exception cref="System.ArgumentNullException"><paramref name="owner"/> is null.</exception>
        public static DataAccessDetailValue CreateNew(RunnableValue owner)
        {
            return new DataAccessDetailValue(owner);
        } 
         
        /// <summary>
        /// Factory method to create linked entity isolated from the library poolData access detail value creation.
        /// </summary>
        /// <param name="owner">Parent entity is desired to associate with the entity. The Container OR must not be null</param>
        /// <param name="libraryElement">the linked library param</param>
        /// <returns>the newly added linked data access detail value attribute</returns>
        internal static DataAccessDetailValue CreateNew(RunnableValue owner, DataAccessDetail libraryElement)
        {
            // The link must be set before synchronizing, because InternalSynchronizeFromLibrary
            // casts LibraryElementLink to DataAccessDetail and reads its access type and name
            // flag.
            DataAccessDetailValue dataAccessDetailValue = new DataAccessDetailValue(owner);

            dataAccessDetailValue.LibraryElementLink = libraryElement;
            
            dataAccessDetailValue.SynchronizeFromLibrary();
            
            return dataAccessDetailValue;
        }

        /// <summary>
        /// Returns the synch. information.
        /// </summary>
        internal bool IsAssociatedInterfaceElementSynchronizable
        {
            get
            {
                return ObjectReference.IsSynchronizable(this.associatedInterfaceElement);
            }
        }

        /// <summary>
        /// Copying constructor, creates deep object copy.
        /// </summary>
        /// <param name="source">The source object.</param>
        /// <param name="copyProtocol">The copy protocol for deep copying.</param>
        private DataAccessDetailValue(DataAccessDetailValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // A copy made from a source without an association keeps a null reference. In that
            // case the getter returns null and no access direction check applies.
            if (source.associatedInterfaceElement != null)
            {
                this.associatedInterfaceElement = source.associatedInterfaceElement.DeepCopy(copyProtocol) as ObjectReference;
            }
            // Primitives are copied after the reference, so the access type is taken from the
            // source as is and is not checked against the copied element's direction.
            this.InitializePrimitivesForCopy(source);
            this.UpdateOwnerAfterCopy(this.associatedInterfaceElement);
        }

        #region Properties
        /// <summary>
        /// Gets or sets the access type of the data access detail value.
        /// </summary>
        /// <value>Readable and writeable.</value>
        /// <exception cref="torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions.InvalidDataAccessDirectionException"><para>Setting <see cref="AccessType"/> to <see cref="DataAccessTypeEnum.ExplicitRead"/>, <see cref="DataAccessTypeEnum.ImplicitRead"/>, <see cref="DataAccessTypeEnum.ExplicitImplicitRead"/> or <see cref="DataAccessTypeEnum.Undefined"/> is not allowed while <see cref="AssociatedInterfaceElement"/> is declared as provided.</para>
        /// <para>Setting <see cref="AccessType"/> to <see cref="DataAccessTypeEnum.ExplicitWrite"/>, <see cref="DataAccessTypeEnum.ImplicitWrite"/> or <see cref="DataAccessTypeEnum.ExplicitImplicitWrite"/> is not allowed while <see cref="AssociatedInterfaceElement"/> is declared as required.</para></exception>
        /// <exception cref="System.InvalidOperationException">The <see cref="AccessType"/> property has an invalid value.</exception>
        [Category("Debug")]
        [PropertyChangedEvent()]
        [UncheckedGetter]
        public DataAccessTypeEnum AccessType
        {
            get
            {
                return this.accessType;
            }
            set
            {
                ElementCheckResult result = this.TrySetAccessType(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        /// <summary>
        /// Gets or sets the associated interface element.
        /// </summary>
        /// <value>Rreadable and writeable.</value>
        /// <exception cref="torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions.CheckSetAssociatedInterfaceElementException">The <see cref="CheckSetAssociatedInterfaceElement"/> check failed while attempting to set a new value.</exception>
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.Exceptions.IsWriteableException">This data access detail is not writeable (e.g. because it is not decorated).</exception>
        [Category("Debug")]
        [PropertyChangedEvent()]
        [UncheckedGetter]
        public DataInterfaceElementValue AssociatedInterfaceElement
        {
            get
            {
                return this.GetAssociatedInterfaceElement();
            }
            set
            {
                ElementCheckResult result = this.TrySetAssociatedInterfaceElement(value);
                BaseElement.EvaluateResultForException(result);
            }
        }

        private DataInterfaceElementValue GetAssociatedInterfaceElement()
        {
            // A reference whose target can no longer be resolved counts as no association. Checks,
            // default naming and access type adjustment then all behave as if nothing were
            // associated.
            if (this.associatedInterfaceElement == null || this.associatedInterfaceElement.CheckGetTarget() == false)
            {
                return null;
            }

            return (DataInterfaceElementValue)this.associatedInterfaceElement.Target;
        }
        #endregion

        #region CheckSetAccessType        
        /// <summary>
        /// Checks whether setting the value of <see cref="AccessType"/> is allowed or not.
        /// </summary>
        /// <param name="value">The <see cref="DataAccessTypeEnum"/> to be checked.</param>
        /// <returns>The check result.</returns>
        public ElementCheckResult CheckSetAccessType(DataAccessTypeEnum value)
        {
            ElementCheckResult result = this.CheckIsWriteable();

            // Without an associated element every access type is accepted, Undefined included. The
            // writeability result from the first call is returned unchanged.
            if (this.AssociatedInterfaceElement != null)
            {
                // A provided interface allows only the three write kinds. Any read kind or
                // Undefined is rejected with a read access message naming the port, which is the
                // owner of the interface.
                if (((InterfaceValue)this.AssociatedInterfaceElement.Owner).InterfaceMode == InterfaceClass.Provided &&
                    value != DataAccessTypeEnum.ExplicitImplicitWrite &&
                    value != DataAccessTypeEnum.ExplicitWrite &&
                    value != DataAccessTypeEnum.ImplicitWrite)
                {
                    // This failure result replaces the writeability result, so a direction error
                    // is reported even when the entity is also not writeable.
                    return new ElementCheckResult(
                        () => new InvalidDataReadAccessMessage(this, (NamedEntity)this.AssociatedInterfaceElement.Owner.Owner),
                        () => new InvalidDataAccessDirectionException(new InvalidDataReadAccessMessage(this, (NamedEntity)this.AssociatedInterfaceElement.Owner.Owner)));
                }

                // A required interface allows only the three read kinds. Undefined is rejected
                // here too, so with an association Undefined is never accepted.
                if (((InterfaceValue)this.AssociatedInterfaceElement.Owner).InterfaceMode == InterfaceClass.Required &&
                    value != DataAccessTypeEnum.ExplicitImplicitRead &&
                    value != DataAccessTypeEnum.ExplicitRead &&
                    value != DataAccessTypeEnum.ImplicitRead)
                {
                    return new ElementCheckResult(
                        () => new InvalidDataWriteAccessMessage(this, (NamedEntity)this.AssociatedInterfaceElement.Owner.Owner),
                        () => new InvalidDataAccessDirectionException(new InvalidDataWriteAccessMessage(this, (NamedEntity)this.AssociatedInterfaceElement.Owner.Owner)));
                }
            }

            return result;
        } 
        #endregion        

        /// <summary>
        /// Checks whether setting the value of <see cref="AccessType"/> is allowed or not.
        /// </summary>
        /// <returns>The check result.</returns> 
        public ElementCheckResult CheckIsAccessTypeWriteable()
        {
            return this.CheckIsSynchronizedPropertyWritable();
        }

        #region DeepCopy        
        /// <summary>
        /// Copy constructor for a deep copy of this object.
        /// </summary>
        /// <returns>A Copy for this instance.</returns>
        /// <exception cref="SystemException"/>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // The protocol maps already copied elements to their copies. Returning the existing
            // copy keeps shared references shared and ends cycles in the object graph.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            DataAccessDetailValue result = new DataAccessDetailValue(this, copyProtocol);

            // A new copy is handed to the ORM initialization before it is returned, because the
            // private copy constructor runs no constructor initialization.
            result.InitializeByORMapper();

            return result;
        }        
        #endregion
            
        private void InitializeByConstructor()
        {
            this.accessType = DataAccessTypeEnum.ExplicitRead;
        }

        private void InitializePrimitivesForCopy(DataAccessDetailValue source)
        {
            this.accessType = source.accessType;
        }

        public void OnTargetDeletion(IObjectReference oRef)
        {
            // The detail deletes itself only when its own association target is removed. The
            // IsDeleted guard keeps a repeated notification from deleting it twice.
            if (object.ReferenceEquals(oRef, this.associatedInterfaceElement) && !this.IsDeleted)
            {
                this.Delete();
            }
        }

        protected override bool DeletePropertyChild(BaseElement child)
        {
            if (object.ReferenceEquals(child, this.associatedInterfaceElement))
            {
                this.associatedInterfaceElement = null;

                return true;
            }

            return base.DeletePropertyChild(child);
        }       

        #region SetAccessType
        internal void SetAccessType(DataAccessTypeEnum value)
        {
            // An equal value causes no property change and no synchronization counter update, so
            // listeners are not notified for a value that did not change.
            if (this.accessType != value)
            {
                this.accessType = value;

                // The update counter kind records the change for library synchronization. It also
                // raises the property change notification that FirePropertyChanged reacts to.
                this.UpdateAfterPrimitiveChange("AccessType", SynchronizationRelevanceKind.UpdateCounter); 
            }
        }

        protected internal override void FirePropertyChanged(string propertyName)
        {
            base.FirePropertyChanged(propertyName);

            // A runnable's Category is shown from its data accesses, so an AccessType change on
            // this detail is forwarded as a Category change on the owning runnable.
            if (propertyName == "AccessType" && this.Owner != null && this.Owner is RunnableValue)
            {
                ((RunnableValue)this.Owner).NotifyPropertyChanged("Category");
            }
        }

        /// <summary>
        /// Tries to set <see cref="AccessType"/> to the given value if allowed.
        /// </summary>
        /// <param name="value">The new access type of the data access detail.</param>
        /// <returns>The check result</returns>
        public ElementCheckResult TrySetAccessType(DataAccessTypeEnum value)
        {
            ElementCheckResult result = this.CheckSetAccessType(value);
            if (result)
            {
                this.SetAccessType(value);
            }
            return result;
        } 
        #endregion

        #region ShallowEntityUpdate
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // Primitives are copied before the base update runs, so the base logic sees the
            // source's access type.
            this.InitializePrimitivesForCopy((DataAccessDetailValue)sourceEntity);

            base.ShallowEntityUpdate(sourceEntity);
        } 
        #endregion      

        #region Constructors
        /// <summary>
        /// Default constructor which is only for Telerik ORM purpose! Don't use it in production code!
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private DataAccessDetailValue()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DataAccessDetailValue"/> class.
        /// </summary>
        /// <param name="owner">the owning runnable value of this data access detail. The reference to the container or library must not be null.</param>
        /// <exception cref="ArgumentNullException"><paramref name="owner"/> is null.</exception>
        public DataAccessDetailValue(RunnableValue owner)
            : base(string.Empty, owner, null)
        {
            // New details start as ExplicitRead. A later association may change this through
            // AdjustAccessType.
            this.InitializeByConstructor();
        } 
        #endregion

        /// <summary>
        /// Gets or sets the name of the data access detail value<br/>
        /// If <see cref="BaseElement.Name"/> is neither set nor user provided and <see cref="AssociatedInterfaceElement"/> 
        /// is provided and <see cref="AssociatedInterfaceElement"/> exists in the ARPort interface, , it is derived automatically
        /// by means of the rules defined in the documentation of <see cref="DataAccessDetail.HasDefaultName"/>.
        /// This name is not persisted.
        /// </summary>
        /// <value>Readable and writeable.</value> 
        /// <exception cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.Exceptions.IsWriteableException">This data access detail is not writeable (e.g. because it is not decorated).</exception>
        [PropertyChangedEvent()]
        [Category("Debug")]
        public override string Name
        {
            get
            {
                // An empty stored name is replaced with a generated one on every read. That
                // generated name follows the current access type and association and is never
                // persisted.
                if (string.IsNullOrEmpty(base.Name))
                {
                    return this.GenerateDefaultName();
                }

                return base.Name;
            }

            set
            {
                base.Name = value;
            }
        }

        /// <inheritdoc/>
        /// <remarks>In contrast to other derived <see cref="IBaseElement"/>, <see cref="DataAccessDetailValue"/> can have an empty name in case of <see cref="AssociatedInterfaceElement"/> 
        /// is provided and <see cref="AssociatedInterfaceElement"/> exists in the ARPortInterface.</remarks>
        public override ElementCheckResult CheckSetName(string value)
        {
            ElementCheckResult result = this.CheckIsNameWriteable();
            // An empty name is allowed only while an element is associated, because the getter
            // then produces a default name. Without an association the base rules decide.
            if (result && String.IsNullOrEmpty(value) && this.AssociatedInterfaceElement != null)
            {
                return result;
            }

            return base.CheckSetName(value);
        }

        #region Private methods

        private string GenerateDefaultName()
        {
            // Without an association the name is just the type name, "DataAccessDetailValue".
            string defaultName = this.GetType().Name;

            if (this.AssociatedInterfaceElement != null)
            {
                string associatedElementsARPortName = ((InterfaceValue)this.AssociatedInterfaceElement.Owner).ARPortName;

                // Undefined matches no case, so it keeps the type name as prefix. For example,
                // ImplicitWrite on port name P with element E gives "DWA_P_E".
                switch (this.AccessType)
                {
                    case DataAccessTypeEnum.ExplicitRead:
                        defaultName = "DRP_" + associatedElementsARPortName;
                        break;

                    case DataAccessTypeEnum.ExplicitWrite:
                    case DataAccessTypeEnum.ExplicitImplicitWrite:
                        defaultName = "JALRENOR_" + associatedElementsARPortName;
                        break;

                    case DataAccessTypeEnum.ImplicitRead:
                    case DataAccessTypeEnum.ExplicitImplicitRead:
                        defaultName = "DRA_" + associatedElementsARPortName;
                        break;

                    case DataAccessTypeEnum.ImplicitWrite:
                        defaultName = "DWA_" + associatedElementsARPortName;
                        break;
                }

                // The element name is appended for every access type, including Undefined, which
                // gives "DataAccessDetailValue_E".
                defaultName += "_" + this.AssociatedInterfaceElement.Name;
            }

            return defaultName;
        }  
        #endregion
        
        #region SetAssociatedInterfaceElement        
        private void SetAssociatedInterfaceElement(DataInterfaceElementValue value)
        {
            // The object reference is replaced through the shared helper, which also raises the
            // change for "AssociatedInterfaceElement".
            BaseElement.SetORProperty(
                this.associatedInterfaceElement,
                (ObjectReference newOR) => { this.associatedInterfaceElement = newOR; },
                value,
                this,
                "AssociatedInterfaceElement");

            // A name that still matches the default pattern is cleared, so it is regenerated from
            // the new element instead of keeping the old port and element text.
            if (DataAccessDetail.HasDefaultName(this) && value != null)
            {                
                this.SetName(string.Empty);
            }

            // This runs last so the access type matches the new element's direction and event
            // kind. Without it a later CheckSetAccessType could reject the existing value.
            this.AdjustAccessType();
        }

        private void AdjustAccessType()
        {
            if (this.AssociatedInterfaceElement == null)
            {
                return;
            }

            // The result depends on whether the interface is provided, whether the element is an
            // event message, and on the current access type.
            DataAccessTypeEnum resultingAccessType = DataAccessDetail.CalculateDataAccess(
                ((InterfaceValue)this.AssociatedInterfaceElement.Owner).InterfaceMode == InterfaceClass.Provided,
                this.AssociatedInterfaceElement is EventMessageValue,
                this.AccessType);

            if (resultingAccessType != this.AccessType)
            {
                this.SetAccessType(resultingAccessType);
            }
        }
        #endregion        

        #region CheckSetAssociatedInterfaceElement        
        private ElementCheckResult DoesNoEquivalentDataAccessDetailExist(DataInterfaceElementValue value)
        {
            RunnableValue runnable = (RunnableValue)this.Owner;

            // The same element may be accessed only once per runnable. Entries are compared by
            // reference and this entry is skipped, so re-setting the current element passes.
            foreach (DataAccessDetailValue item in runnable.DataAccess)
            {
                if (!object.ReferenceEquals(item, this))
                {
                    if (object.ReferenceEquals(item.AssociatedInterfaceElement, value))
                    {
                        return new ElementCheckResult(
                            () => new EquivalentDataAccessDetailMessage(runnable.ToString(), value.ToString()),
                            () => new EquivalentDataAccessDetailException(new EquivalentDataAccessDetailMessage(runnable.ToString(), value.ToString())));
                    }
                }
            }

            return ElementCheckResult.Empty;
        }

        internal static ElementCheckResult DoesDataInterfaceElementBelongToSameAswc(BaseElement accessDetail, BaseElement value)
        {
            // This assumes the element is owned by an interface owned by a port, and the detail by
            // a runnable owned by an element owned by the component. Any other ownership makes
            // these casts throw.
            PortValue port = (PortValue)value.Owner.Owner;
            AtomicSoftwareComponentValue aswc = (AtomicSoftwareComponentValue)accessDetail.Owner.Owner.Owner;

            bool found = false;
            foreach (PortValue item in aswc.PortValues)
            {
                // Ports are matched by Id, not by reference, so a different instance that stands
                // for the same port still counts as found.
                if (item.Id == port.Id)
                {
                    found = true;
                    break;
                }
            } 

            if (!found)
            {
                return new ElementCheckResult(
                    () => new CheckSetAssociatedInterfaceElementMessage(),
                    () => new CheckSetAssociatedInterfaceElementException(new CheckSetAssociatedInterfaceElementMessage()));
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Checks whether setting association to another data interface element is allowed or not.
        /// </summary>
        /// <param name="value">The data interface element which is to be associated.</param>
        /// <returns>The check result.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="value"/> is null.</exception>
        public ElementCheckResult CheckSetAssociatedInterfaceElement(DataInterfaceElementValue value)
        {
            DoAssert.IfArgumentNull(value, "value");

            ElementCheckResult result = this.DoesNoEquivalentDataAccessDetailExist(value);

            // The component check runs only when no duplicate was found, so only the first failure
            // is reported.
            if (result != false)
            {
                result &= DataAccessDetailValue.DoesDataInterfaceElementBelongToSameAswc(this, value);
            }

            return result;
        } 
        #endregion

        #region TrySetAssociatedInterfaceElement        
        /// <summary>
        /// Tries setting association to another data interface element if allowed.
        /// </summary>
        /// <param name="value">The data interface element which is to be associated to this data access detail.</param>
        /// <returns>The check result.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="value"/> is null.</exception>
        public ElementCheckResult TrySetAssociatedInterfaceElement(DataInterfaceElementValue value)
        {
            ElementCheckResult result = this.CheckSetAssociatedInterfaceElement(value);

            if (result)
            {
                this.SetAssociatedInterfaceElement(value);
            }

            return result;
        }        
        #endregion

        #region AreDeepUpdateIdentically
        internal override bool AreDeepUpdateIdentically(BaseElement sourceEntity)
        {
            bool result = base.AreDeepUpdateIdentically(sourceEntity);

            DataAccessDetailValue dataAccessValue = sourceEntity as DataAccessDetailValue;

            if (!result && dataAccessValue != null && this.associatedInterfaceElement != null)
            {
                result = this.associatedInterfaceElement.EqualsOref(dataAccessValue.associatedInterfaceElement);
            }
            return result;
        }
        #endregion

        #region InternalSynchronizeFromLibrary()

        protected override List<ElementCheckResult> InternalSynchronizeFromLibrary()
        {
            List<ElementCheckResult> results = base.InternalSynchronizeFromLibrary();
            
            // The link is cast without a null check, so this must only run on linked entities, as
            // in the linked CreateNew.
            DataAccessDetail libraryLink = (DataAccessDetail)this.LibraryElementLink;
                        
            results.AddRange(
                SynchronizableValueElement.SynchronizePrimitiveProperty<DataAccessTypeEnum>(
                () => { return libraryLink.AccessType; },
                item => { this.accessType = item; }));
                        
            if (libraryLink.HasGeneratedName)
            {
                // A library element with a generated name produces a null stored name here, so the
                // getter regenerates the name from this entity's own port and element.
                this.SetName(null);
            }

            return results;
        }

        #endregion
                
        #region SynchronizeObjectReferences
        public override List<ElementCheckResult> SynchronizeObjectReferences()
        {
            List<ElementCheckResult> results = base.SynchronizeObjectReferences();
            
            DataAccessDetail linkedLibraryElement = (DataAccessDetail)this.LibraryElementLink;

            // The association is resolved again only when the library template names an interface
            // part. Otherwise the current association is left as it is.
            if (linkedLibraryElement != null && linkedLibraryElement.AssociatedSenderReceiverInterfacePart != null)
            {
                AtomicSoftwareComponentValue aswc = (AtomicSoftwareComponentValue)this.Owner.Owner.Owner;

                SenderReceiverInterfaceValue senderReceiverInterface = null;

                // This finds the first port whose sender receiver interface is linked to the same
                // library part. The variable is reset at the end of each loop so that no match
                // leaves it null.
                foreach (PortValue item in aswc.PortValues)
                {
                    senderReceiverInterface = item.InterfaceValue as SenderReceiverInterfaceValue;

                    if (senderReceiverInterface != null && object.ReferenceEquals(
                            senderReceiverInterface.PartElementLink,
                            linkedLibraryElement.AssociatedSenderReceiverInterfacePart))
                    {
                        break;
                    }

                    senderReceiverInterface = null;
                }
                
                if (senderReceiverInterface != null)
                {
                    DataInterfaceElementValue dataInterfaceElementValue = 
                        senderReceiverInterface.DataInterfaceElementValues.FirstOrDefault((DataInterfaceElementValue item) =>
                        { return object.ReferenceEquals(item.LibraryElementLink, linkedLibraryElement.AssociatedDataInterfaceElement); });

                    if (dataInterfaceElementValue != null)
                    {
                        // The normal checked setter is used, so duplicate and component checks
                        // still apply. Only a failure is added to the results, and a success adds
                        // nothing.
                        ElementCheckResult result = this.TrySetAssociatedInterfaceElement(dataInterfaceElementValue);

                        if (!result)
                        {
                            results.Add(result);
                        }
                    }
                }
            }

            return results;
        }

        #endregion

        #region DomainClassInfo
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();
            
            // The field names must match the private field names.
            info.AddPrimitiveScalarFieldInfo<DataAccessTypeEnum>(
                "accessType",
                PrimitiveScalarFieldGetter_accessType,
                PrimitiveScalarFieldSetter_accessType);

            // The owned entities ID marks the reference as owned, matching the attribute on the
            // field.
            info.AddElementScalarFieldInfo<ObjectReference>(
                "associatedInterfaceElement",
                ElementScalarFieldGetter_associatedInterfaceElement,
                ElementScalarFieldSetter_associatedInterfaceElement,
                BaseElement.OwnedEntitiesAttribute.ID);

            return info;
        }

        /// <summary>
        /// The getter method for 'AccessType' property to support the domain class info mechanism.
        /// </summary>
        /// <param name="item">The object instance to get the property value from.</param>
        /// <returns>The value of the property.</returns>
        private static DataAccessTypeEnum PrimitiveScalarFieldGetter_accessType(IBaseElement item)
        {
            return ((DataAccessDetailValue)item).accessType;
        }
        
        /// <summary>
        /// The setter method for 'AccessType' property to support the domain class info mechanism.
        /// </summary>
        /// <param name="item">The object instance to set the property value on.</param>
        /// <param name="value">The value to set.</param>
        private static void PrimitiveScalarFieldSetter_accessType(IBaseElement item, DataAccessTypeEnum value)
        {
            ((DataAccessDetailValue)item).accessType = value;
        }
        
        /// <summary>
        /// Getter method to support the domain class info mechanism.
        /// </summary>
        /// <param name="item">The object instance to get the property value from.</param>
        /// <returns>The value of the property.</returns>
        private static ObjectReference ElementScalarFieldGetter_associatedInterfaceElement(IBaseElement item)
        {
            return ((DataAccessDetailValue)item).associatedInterfaceElement;
        }
        
        /// <summary>
        /// Setter method to support the domain class info mechanism.
        /// </summary>
        /// <param name="item">The object instance to set the property value on.</param>
        /// <param name="value">The value to set.</param>
        private static void ElementScalarFieldSetter_associatedInterfaceElement(IBaseElement item, ObjectReference value)
        {
            ((DataAccessDetailValue)item).associatedInterfaceElement = value;
        }
        #endregion            
    }
}
