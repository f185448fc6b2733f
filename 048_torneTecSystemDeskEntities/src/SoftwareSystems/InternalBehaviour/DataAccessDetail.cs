using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    /// <summary>
    /// Represents the access detail to a data interface element within a runnable.
    /// </summary>
    [Serializable]
    [NotificationDelegation("AccessDetailOwner", "Owner")]
    public partial class DataAccessDetail : EntityFoundation.TypedElements.LibraryElement
    {

        /// <summary>
        /// The sender-receiver interface part (in a port) that holds the associated interface
        /// element, or null without an association.
        /// </summary>
        public torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart AssociatedSenderReceiverInterfacePart
        {
            get { return this.AssociatedInterfaceElementTarget == null ? null : this.AssociatedInterfaceElementTarget.OwnerInterfacePart as torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart; }
        }

        /// <summary>
        /// The interface element part the associated port element stands for, or null without an
        /// association.
        /// </summary>
        internal torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.InterfaceElementPart AssociatedDataInterfaceElement
        {
            get { return this.AssociatedInterfaceElementTarget == null ? null : this.AssociatedInterfaceElementTarget.InterfaceElementEntityPartTarget; }
        }

        /// <summary>
        /// The prefixes the access details and events generate their default names with
        /// (data, operation, calibration, mode and inter-runnable variable accesses).
        /// </summary>
        private static readonly string[] DefaultNamePrefixes =
            { "DRP_", "DRA_", "DWA_", "JALRENOR_", "OA_", "CPA_", "MRP_", "MSP_", "IRVRA_", "IRVWA_", "PIMVA_", "SCPVA_" };

        /// <summary>
        /// Tells whether the name of this detail is generated (none stored), which synchronization
        /// of the values needs.
        /// </summary>
        internal bool HasGeneratedName
        {
            // The stored name, as the sibling access details read it.
            get { return string.IsNullOrEmpty(base.Name); }
        }

        /// <summary>
        /// The access type that fits an interface element's direction: a provided interface
        /// takes writes, a required one reads; a read kind turns into the matching write kind and
        /// back (explicit, implicit, either). Event messages are queued, so only explicit access
        /// fits them. An undefined type becomes the explicit access of the direction.
        /// </summary>
        internal static DataAccessTypeEnum CalculateDataAccess(bool isProvided, bool isEventMessage, DataAccessTypeEnum accessType)
        {
            if (isEventMessage)
                return isProvided ? DataAccessTypeEnum.ExplicitWrite : DataAccessTypeEnum.ExplicitRead;
            switch (accessType)
            {
                case DataAccessTypeEnum.ImplicitRead:
                case DataAccessTypeEnum.ImplicitWrite:
                    return isProvided ? DataAccessTypeEnum.ImplicitWrite : DataAccessTypeEnum.ImplicitRead;
                case DataAccessTypeEnum.ExplicitImplicitRead:
                case DataAccessTypeEnum.ExplicitImplicitWrite:
                    return isProvided ? DataAccessTypeEnum.ExplicitImplicitWrite : DataAccessTypeEnum.ExplicitImplicitRead;
                default:
                    return isProvided ? DataAccessTypeEnum.ExplicitWrite : DataAccessTypeEnum.ExplicitRead;
            }
        }

        /// <summary>
        /// Checks that the port owning an interface part is a port of the component whose
        /// behaviour holds the access detail (detail, runnable, behaviour, component); the
        /// element in the part does not matter.
        /// </summary>
        internal static ElementCheckResult DoesInterfaceElementBelongToSameAswc(HierarchicallyEntity interfacePart, object element, HierarchicallyEntity accessDetail)
        {
            HierarchicallyEntity port = interfacePart == null ? null : interfacePart.Owner;
            HierarchicallyEntity component = accessDetail.Owner == null || accessDetail.Owner.Owner == null ? null : accessDetail.Owner.Owner.Owner;
            if (port == null || component == null || port.Owner != component)
            {
                return new ElementCheckResult(
                    () => new Messages.CheckSetAssociatedInterfaceElementMessage(),
                    () => new Exceptions.CheckSetAssociatedInterfaceElementException(new Messages.CheckSetAssociatedInterfaceElementMessage()));
            }
            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Tells whether an access detail still carries a default name, one the user did not give:
        /// none, or one generated from its associated element (a default prefix followed by the
        /// port and element names). Such a name is cleared when the association changes, so it is
        /// generated anew.
        /// </summary>
        internal static bool HasDefaultName(torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedEntity element)
        {
            string name = element.Name;
            if (string.IsNullOrEmpty(name))
                return true;
            foreach (string prefix in DefaultNamePrefixes)
            {
                if (name.StartsWith(prefix, StringComparison.Ordinal))
                    return true;
            }
            return false;
        }

        #region Member Fields

        /// <summary>
        /// Property names are used as error-provider keys. They must match the Gui property names,
        /// or the messages will not appear next to the right field.
        /// </summary>
        private const string AccessDetailOwnerPropertyName = "AccessDetailOwnerGui";
        private const string AccessTypePropertyName = "AccessTypeGui";
        private const string AssociatedInterfaceElementPropertyName = "AssociatedInterfaceElementGui";
        private DataAccessTypeEnum accessType;
        private NamedObjectReference associatedInterfaceElement;
        private Guid referenceId;


        #endregion Member Fields

        #region Construction and Destruction

        /// <summary>
        /// Copies the common properties of a another object. This method should
        /// be used to handle the additional properties of a derived class. The properties of
        /// the base class are copied by a call ShallowEntityUpdate(...) of the base class.
        /// </summary>
        /// <param name="sourceEntity">The source entity providing the common properties. Expected to be of the same type as this object.</param>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            // The primitives are copied before the base update. Any notification the base raises
            // then already sees the new accessType.
            InitializePrimitivesForCopy((DataAccessDetail)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Creates a new DataAccessDetail object
        /// </summary>
        /// <param name="dataElement">The PortDataInterfaceElement associated with the access detail to the element.
        /// </param>
        [Obsolete("use new DataAccessDetail() instead")]
        public DataAccessDetail(PortDataInterfaceElement dataElement)
        {
          // ExplicitRead is the default access type on every construction path. TryGetAccessType
          // uses the same value as its fallback.
          accessType = DataAccessTypeEnum.ExplicitRead;
          InitializeByConstructor();
        } // public DataAccessDetail(PortDataInterfaceElement dataElement)

        /// <summary>
        /// Creates a new DataAccessDetail object
        /// </summary>
        public DataAccessDetail()
        {
            // ExplicitRead is the initial access type. It must be set before
            // InitializeByConstructor, which may persist the object.
            accessType = DataAccessTypeEnum.ExplicitRead;
            InitializeByConstructor();
        } // public DataAccessDetail()

        /// <summary>
        /// Sets the data interface element on which we have access.
        /// </summary>
        /// <param name="value">The data interface element.</param>
        public void SetAssociatedInterfaceElement(PortDataInterfaceElement value)
        {
            // default(ErrorHandlingEnum) is the enum's zero member. The actual mode depends on how
            // ErrorHandlingEnum is declared.
            TrySetAssociatedInterfaceElement(value, default(ErrorHandlingEnum));
        } // public void SetAssociatedInterfaceElement(...)

        /// <summary>
        /// Checks whether the association between this data access detail and the passed port data interface element 
        /// area allowed.
        /// </summary>
        /// A check is done to verify if the data interface element's port is added to
        /// the atomic software component that we can access from its runnable.
        /// <param name="value">The data interface element. Must not be <c>null</c></param>        
        /// <param name="errorHandling">Error handling, see enum.</param>      
        /// <param name="messages">Optional array of message containers which must be served if an error occurs
        /// (i.e. the return value is <c>false</c>). Defaults to no message containers.</param>
        /// <returns><c>true</c> if there is a consistent association, otherwise <c>false</c>.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="value"/> is <c>null</c>.</exception>
        internal bool CheckSetAssociatedInterfaceElement(PortDataInterfaceElement value, ErrorHandlingEnum errorHandling, 
        params EntityMessageContainer[] messages)
        {
            DoAssert.IfArgumentNull(value, "value");

            bool retVal = true;
            // The port is found through the element's owning interface part, and the cast expects
            // that part's owner to be a PortType. Any other owner throws an InvalidCastException
            // before the membership test runs.
            PortType portType = (PortType)value.OwnerInterfacePart.Owner;
            // The component is reached three ownership levels up from this access detail, and the
            // cast expects that level to be an AtomicSoftwareComponentType. A detail that is not
            // yet attached that deep, or sits under another kind of component, fails here with a
            // cast or null-reference exception instead of returning false.
            AtomicSoftwareComponentType comp =
                (AtomicSoftwareComponentType)Owner.Owner.Owner;
            bool portIsInComponent = false;
            // The port counts as part of the component only if one of the component's assembly
            // ports has an entity type with the same Id. Ids are compared, not object references,
            // so a copied port type with the same Id also matches. If the component has no
            // assembly ports, the loop finds nothing and the check fails.
            foreach (AssemblyPortPart part in comp.AssemblyPorts)
            {
                if (part.EntityType.Id == portType.Id)
                {
                    portIsInComponent = true;
                    break;
                }
            }
            if (!portIsInComponent)
            {
                // The &= keeps the method open to more checks later, because any single failure
                // leaves retVal false. DoErrorHandlingSetter decides, based on errorHandling,
                // whether to throw, report into the error provider under the GUI property name, or
                // only return false.
                retVal &=
                    DoErrorHandlingSetter(AssociatedInterfaceElementPropertyName,
                    SoftwareSystemsResources.CheckSetAssociatedInterfaceElementErrorProviderString,
                    null, errorHandling, messages);
            }
            return retVal;
        } // internal bool CheckSetAssociatedInterfaceElement(...)

        /// <summary>
        /// Checks whether the association between this data access detail and the passed port data interface element 
        /// area allowed.
        /// </summary>
        /// 
        /// A check is done to verify if the data interface element's port is added to
        /// the atomic software component that we can access from its runnable.
        /// <param name="value">The data interface element. Must not be <c>null</c></param>        
        /// <param name="messages">Optional array of message containers which must be served if an error occurs
        /// (i.e. the return value is <c>false</c>). Defaults to no message containers.</param>
        /// <returns><c>true</c> if there is a consistent association, otherwise <c>false</c>.</returns>
        /// 
        /// <exception cref="ArgumentNullException"><paramref name="value"/> is <c>null</c>.</exception>
        public bool CheckSetAssociatedInterfaceElement(PortDataInterfaceElement value, 
        params EntityMessageContainer[] messages)
        {
            return CheckSetAssociatedInterfaceElement(value, ErrorHandlingEnum.ThrowExceptionIfError, messages);
        } // public bool CheckSetAssociatedInterfaceElement(...)
        /// <summary>
        /// Sets the given data interface element on which we have access.
        /// </summary>
        /// <param name="value">The data interface element.</param>
        /// If <paramref name="value"/> is <c>null</c> the object reference returns null.
        /// Otherwise it is a temporary named reference which is equal to one created by
        /// <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference.CreateTemporaryNamedReference(INamedEntity)"/>.
        /// <param name="errorHandling">Error handling, see enum.</param>      
        /// <param name="messages">Optional array of message containers which must be served if an error occurs
        /// (i.e. the return value is <c>false</c>). Defaults to no message containers.</param>
        /// <returns><c>true</c> if the relation was established, otherwise <c>false</c>.</returns>
        internal bool TrySetAssociatedInterfaceElement(PortDataInterfaceElement value, ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages)
        {
            bool retVal = true;

            // The reference is only updated after the membership check passes. With
            // ThrowExceptionIfError a failed check throws, so the false branch below is reached
            // only under the non-throwing error modes.
            if (CheckSetAssociatedInterfaceElement(value, errorHandling, messages))
            {
                // The existing reference object is updated in place rather than replaced. It is
                // registered in OwnedEntities by InitializeSubsettedRolls, so swapping in a new
                // instance would leave the registered one stale.
                associatedInterfaceElement.Update(
                    NamedObjectReference.CreateTemporaryNamedReference(value));
            }
            else
            {
                retVal = false;
            }
            return retVal;
        } // internal bool TrySetAssociatedInterfaceElement(...)

        /// <summary>
        /// Sets the given data interface element on which we have access.
        /// </summary>
        /// <param name="value">The data interface element.</param>
        /// If <paramref name="value"/> is <c>null</c> the object reference returns null.
        /// Otherwise it is a temporary named reference which is equal to one created by
        /// <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.NamedObjectReference.CreateTemporaryNamedReference(INamedEntity)"/>.
        /// <param name="messages">Optional array of message containers which must be served if an error occurs
        /// (i.e. the return value is <c>false</c>). Defaults to no message containers.</param>
        /// <returns><c>true</c> if the relation was established, otherwise <c>false</c>.</returns>
        public bool TrySetAssociatedInterfaceElement(PortDataInterfaceElement value, params EntityMessageContainer[] messages)
        {
            return TrySetAssociatedInterfaceElement(value, ErrorHandlingEnum.ThrowExceptionIfError, messages);
        } // public bool TrySetAssociatedInterfaceElement(...)
        /// <summary>
        /// Checks whether given entity's relevant entity information is identical
        /// to this entity. <see cref="Equals(object)"/>
        /// </summary>
        /// <param name="sourceEntity">The entity to check against. Type must be
        /// assignable from this entity's type and may not be <c>null</c> which is not checked.</param>
        /// <returns><c>true</c> if relevant entity information is identical, otherwise <c>false</c></returns>
        internal override bool AreDeepUpdateIdentically(EntityBase sourceEntity)
        {
            // Both sides must be DataAccessDetail and both references must be readable. Only then
            // are the references compared, and accessType is not part of this comparison.
            bool retVal = sourceEntity is DataAccessDetail;
            retVal = retVal &&
                CheckGetAssociatedInterfaceElement() &&
                ((DataAccessDetail)sourceEntity).CheckGetAssociatedInterfaceElement();
            retVal = retVal &&
                associatedInterfaceElement.EqualsOref(((DataAccessDetail)sourceEntity).AssociatedInterfaceElement);
            return retVal;
        }

        /// <summary>
        ///  Creates a new instance of the DataAccessDetail class. 
        /// </summary>
        /// <param name="init">The ORInitialize instance of the Object-Relation-Mapper.</param>
        public DataAccessDetail(ORInitialize init)
            : base(init)
        {
            // The ORMapper path only creates the reference. Role registration happens later in
            // InitializeByORMapper, once the mapper has loaded the fields.
            Initialize(); 
        }

        /// <summary>
        /// Creates a shallow copy or a deep copy of the original object and
        /// keeps the specified relations.
        /// </summary>
        /// <param name="source">Original object.</param>
        /// <param name="copyKind">Kind of copying process.</param>
        /// <param name="copyProtocol">The copyProtocol e.g. remembering
        /// corresponding objects of the old tree and the tree to be created.</param>
        /// <exception cref="ArgumentException">If the copyKind is unknown.</exception>
        protected DataAccessDetail(DataAccessDetail source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    // A deep copy routes the reference through the copy protocol, so it can point
                    // at the copied element when that element is part of the same copy. A shallow
                    // copy keeps pointing at the original target.
                    associatedInterfaceElement = source.associatedInterfaceElement.DeepCopy(copyProtocol) as NamedObjectReference;
                    InitializePrimitivesForCopy(source);
                    break;
                case CopyKind.ShallowCopy:
                    associatedInterfaceElement = source.associatedInterfaceElement.ShallowCopy() as NamedObjectReference;
                    InitializePrimitivesForCopy(source);
                    break;
                default:
                    string message = String.Format("{0} is not a valid enum for CopyKind",
                        copyKind.ToString());
                    // Only DeepCopy and ShallowCopy are supported. Any other CopyKind value fails
                    // here, before the owner update runs.
                    throw new ArgumentException(message);
            }
            // Re-parents the newly copied reference to this copy. Without this, the reference
            // would still report the source object as its owner.
            UpdateOwnerAfterCopy(associatedInterfaceElement);
        } // protected DataAccessDetail(DataAccessDetail source, CopyKind copyKind, ICopyProtocol copyProtocol)

        /// <summary>
        /// Gets or sets the access detail owner, a <see cref="Runnable"/>
        /// that depends on <see cref="EntityBase.Owner"/>.
        /// </summary>
        public Runnable AccessDetailOwner
        {
            get
            {
                Runnable retVal;
                // The plain property uses the default error mode, while the Gui variants use
                // ReturnFalseAndWriteIntoErrorProvider. That lets property grids show errors
                // inline instead of throwing.
                TryGetAccessDetailOwner(out retVal, default(ErrorHandlingEnum));
                return retVal;
            }
            set { TrySetAccessDetailOwner(value, default(ErrorHandlingEnum)); }
        }

        /// <summary>
        /// Gets or sets the access type.
        /// </summary>
        [Category("Debug")]
        public DataAccessTypeEnum AccessType
        {
            get
            {
                DataAccessTypeEnum retVal;
                TryGetAccessType(out retVal, default(ErrorHandlingEnum));
                return retVal;
            }
            set { TrySetAccessType(value, default(ErrorHandlingEnum)); }
        }
        /// <summary>
        /// Gets or sets the access type.
        /// </summary>
        [Category("Content")]
        public DataAccessTypeEnum AccessTypeGui
        {
            get
            {
                DataAccessTypeEnum retVal;
                // In error-provider mode a failed read returns the fallback value and records a
                // message under AccessTypePropertyName, instead of throwing.
                TryGetAccessType(out retVal, ErrorHandlingEnum.ReturnFalseAndWriteIntoErrorProvider);
                return retVal;
            }
            set { TrySetAccessType(value, ErrorHandlingEnum.ReturnFalseAndWriteIntoErrorProvider); }
        }

        /// <summary>
        /// Gets the associated data interface element.
        /// </summary>
        /// If the reference could not be set to <c>null</c> it stays unchanged.
        /// (The same object reference may have been passed twice in two calls to the setter.
        /// In this case the first time the setter retains old <c>null</c> value and the second time the setter did
        /// not try to update due to the same object reference.)
        [Category("Debug")]
        public NamedObjectReference AssociatedInterfaceElement
        {
            get
            {
                NamedObjectReference retVal;
                TryGetAssociatedInterfaceElement(out retVal, default(ErrorHandlingEnum));
                return retVal;
            }
        }

        /// <summary>
        /// Gets the associated data interface element.
        /// </summary>
        /// If the reference could not be set to <c>null</c> it stays unchanged.
        /// (The same object reference may have been passed twice in two calls to the setter.
        /// In this case the first time the setter retains old <c>null</c> value and the second time the setter did
        /// not try to update due to the same object reference.)
        [Category("Content")]
        public NamedObjectReference AssociatedInterfaceElementGui
        {
            get
            {
                NamedObjectReference retVal;
                // This is the GUI read path, so errors go into the error provider under
                // AssociatedInterfaceElementPropertyName.
                TryGetAssociatedInterfaceElement(out retVal,
                  ErrorHandlingEnum.ReturnFalseAndWriteIntoErrorProvider);
                return retVal;
            }
        }

        /// <summary>
        /// Gets the associated data interface element's target.
        /// </summary>
        /// Returns <c>null</c> if the reference could not be set to <c>null</c> or the target type 
        /// is wrong, a suitable exception is thrown otherwise.
        /// (The same object reference may have been passed twice in two calls to the setter.
        /// In this case the first time the setter retains old <c>null</c> value and the second time the setter did
        /// not try to update due to the same object reference.)
        [Category("Debug")]
        public PortDataInterfaceElement AssociatedInterfaceElementTarget
        {
            get
            {
                NamedObjectReference retVal;
                TryGetAssociatedInterfaceElement(out retVal, default(ErrorHandlingEnum));
                // The "as" cast yields null when the reference has no target, or when the target
                // is not a PortDataInterfaceElement.
                return retVal.NamedTarget as PortDataInterfaceElement;
            }
        }

        #endregion Construction and Destruction

        #region Methods


      /// <summary>
      /// Checks if the read access is possible at the moment.
      /// </summary>
      /// <param name="messages">At least one error message (depends on
      /// the errorHandling input parameter if more are included).</param>
      /// <returns><c>true</c> if the value could be read, otherwise <c>false</c>,
      /// e.g. a required relation is missing.</returns>
      public bool CheckGetAccessDetailOwner(params EntityMessageContainer[] messages)
      {
        return CheckGetAccessDetailOwner(ErrorHandlingEnum.ThrowExceptionIfError, messages);
      }

      /// <summary>
      /// Checks if the read access is possible at the moment.
      /// </summary>
      /// <param name="errorHandling">Error handling, see enum.</param>      
      /// <param name="messages">Optional array of message containers which must be served if an error occurs
      /// (i.e. the return value is <c>false</c>).</param>
      /// <returns><c>true</c> if the value could be read, otherwise <c>false</c>,
      /// e.g. a required relation is missing.</returns>
      internal bool CheckGetAccessDetailOwner(ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages)
      {
        // Only in error-provider mode is the stale GUI message for this property cleared. Leaving
        // it would keep showing an error after the cause is gone.
        if (errorHandling == ErrorHandlingEnum.ReturnFalseAndWriteIntoErrorProvider)
        {
          PropertyErrorMessages.Remove(AccessDetailOwnerPropertyName);
        }
        // The generic owner must be readable first. The && ensures the subset check never runs on
        // an owner that could not be read.
        bool retVal = CheckGetOwner(errorHandling, messages);
        retVal = retVal &&
          InternalCheckGetAccessDetailOwner(errorHandling, messages);
        return retVal;
      }

      /// <summary>
      /// Checks if the read access is possible at the moment.
      /// </summary>
      /// <param name="messages">At least one error message (depends on
      /// the errorHandling input parameter if more are included).</param>
      /// <returns><c>true</c> if the value could be read, otherwise <c>false</c>,
      /// e.g. a required relation is missing.</returns>
      public bool CheckGetAccessType(params EntityMessageContainer[] messages)
      {
        return CheckGetAccessType(ErrorHandlingEnum.ThrowExceptionIfError, messages);
      }

      /// <summary>
      /// Checks if the read access is possible at the moment.
      /// </summary>
      /// <param name="errorHandling">Error handling, see enum.</param>      
      /// <param name="messages">Optional array of message containers which must be served if an error occurs
      /// (i.e. the return value is <c>false</c>).</param>
      /// <returns><c>true</c> if the value could be read, otherwise <c>false</c>,
      /// e.g. a required relation is missing.</returns>
      internal bool CheckGetAccessType(ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages)
      {
        if (errorHandling == ErrorHandlingEnum.ReturnFalseAndWriteIntoErrorProvider)
        {
          PropertyErrorMessages.Remove(AccessTypePropertyName);
        }
        // Reading the access type never fails. The method exists so that every property follows
        // the same check-then-get pattern.
        return true;
      }

      /// <summary>
      /// Checks if the read access is possible at the moment.
      /// </summary>
      /// <param name="messages">At least one error message (depends on
      /// the errorHandling input parameter if more are included).</param>
      /// <returns><c>true</c> if the value could be read, otherwise <c>false</c>,
      /// e.g. a required relation is missing.</returns>
      public bool CheckGetAssociatedInterfaceElement(params EntityMessageContainer[] messages)
      {
        return CheckGetAssociatedInterfaceElement(ErrorHandlingEnum.ThrowExceptionIfError, messages);
      }

      /// <summary>
      /// Checks if the read access is possible at the moment.
      /// </summary>
      /// <param name="errorHandling">Error handling, see enum.</param>      
      /// <param name="messages">Optional array of message containers which must be served if an error occurs
      /// (i.e. the return value is <c>false</c>).</param>
      /// <returns><c>true</c> if the value could be read, otherwise <c>false</c>,
      /// e.g. a required relation is missing.</returns>
      internal bool CheckGetAssociatedInterfaceElement(ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages)
      {
        if (errorHandling == ErrorHandlingEnum.ReturnFalseAndWriteIntoErrorProvider)
        {
          PropertyErrorMessages.Remove(AssociatedInterfaceElementPropertyName);
        }
        // Reading the reference never fails. Its target may still be null if nothing has been
        // associated yet.
        return true;
      }



      /// <summary>
      /// Check if the value can be set.
      /// </summary>
      /// <param name="value">The new value to be set.</param>
      /// <param name="messages">An optional <see cref="EntityMessageContainer"/> array
      /// since there is no error return value.</param>
      /// <returns>A failure to set the value is regarded as an error.
      /// If there is an error then by default an exception is thrown.
      /// However, upon request instead of an exception <c>false</c>
      /// is returned to indicate the error.</returns>
      public bool CheckSetAccessDetailOwner(Runnable value, params EntityMessageContainer[] messages)
      {
        return CheckSetAccessDetailOwner(value, ErrorHandlingEnum.ThrowExceptionIfError, messages);
      }

      /// <summary>
      /// Check if the value can be set.
      /// </summary>
      /// <param name="value">The new value to be set.</param>
      /// <param name="errorHandling">Error handling, see enum.</param>      
      /// <param name="messages">An optional <see cref="EntityMessageContainer"/> array
      /// since there is no error return value.</param>
      /// <returns>A failure to set the value is regarded as an error.
      /// If there is an error then by default an exception is thrown.
      /// However, upon request instead of an exception <c>false</c>
      /// is returned to indicate the error.
      /// Detected errors will be added to messages.</returns>
      internal bool CheckSetAccessDetailOwner(Runnable value, ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages)
      {
        if (errorHandling == ErrorHandlingEnum.ReturnFalseAndWriteIntoErrorProvider)
        {
          PropertyErrorMessages.Remove(AccessDetailOwnerPropertyName);
        }
        // A write is refused when the entity is not writeable, before the owner itself is checked.
        // The && keeps the owner check from reporting a second error.
        bool retVal = CheckIsWriteable(errorHandling, messages);
        retVal = retVal && CheckSetOwner(value, errorHandling, messages);
        return retVal;
      }

      /// <summary>
      /// Check if the value can be set.
      /// </summary>
      /// <param name="value">The new value to be set.</param>
      /// <param name="messages">An optional <see cref="EntityMessageContainer"/> array
      /// since there is no error return value.</param>
      /// <returns>A failure to set the value is regarded as an error.
      /// If there is an error then by default an exception is thrown.
      /// However, upon request instead of an exception <c>false</c>
      /// is returned to indicate the error.</returns>
      public bool CheckSetAccessType(DataAccessTypeEnum value, params EntityMessageContainer[] messages)
      {
        return CheckSetAccessType(value, ErrorHandlingEnum.ThrowExceptionIfError, messages);
      }

      /// <summary>
      /// Check if the value can be set.
      /// </summary>
      /// <param name="value">The new value to be set.</param>
      /// <param name="errorHandling">Error handling, see enum.</param>      
      /// <param name="messages">An optional <see cref="EntityMessageContainer"/> array
      /// since there is no error return value.</param>
      /// <returns>A failure to set the value is regarded as an error.
      /// If there is an error then by default an exception is thrown.
      /// However, upon request instead of an exception <c>false</c>
      /// is returned to indicate the error.
      /// Detected errors will be added to messages.</returns>
      internal bool CheckSetAccessType(DataAccessTypeEnum value, ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages)
      {
        if (errorHandling == ErrorHandlingEnum.ReturnFalseAndWriteIntoErrorProvider)
        {
          PropertyErrorMessages.Remove(AccessTypePropertyName);
        }
        // The value itself is not validated. Any enum value, including an undefined numeric one,
        // is accepted when the entity is writeable.
        bool retVal = CheckIsWriteable(errorHandling, messages);
        return retVal;
      }

      /// <summary>
      /// Creates a copy of this object and keeps the specified relations.
      /// </summary>
      /// <param name="copyProtocol">The protocol.</param>
      /// <returns>The copy.</returns>
      internal override object DeepCopy(ICopyProtocol copyProtocol)
      {
        // The copy protocol maps originals to their copies. If this object was already copied
        // during the current deep copy, the existing copy is returned, so shared or cyclic
        // references resolve to a single copy instead of recursing.
        if (copyProtocol.Contains(this))
        {
          return copyProtocol[this];
        } // if (copyProtocol.Contains(this)){...

        // The copy constructor copies fields only. Registration and mapper setup follow in
        // InitializeByORMapper.
        DataAccessDetail retVal = new DataAccessDetail(this, CopyKind.DeepCopy, copyProtocol);
        // The ORMapper initialization runs after the copy constructor has filled the fields.
        // Running it first would register the roles against references that are later replaced.
        retVal.InitializeByORMapper();
        return retVal;
      }

      /// <summary>
      /// Returns the access detail owner.
      /// </summary>
      /// <returns>The owner.</returns>
      private Runnable GetAccessDetailOwner()
      {
        return (Runnable)Owner;
      }

      /// <summary>
      /// Returns a reference to the access type.
      /// </summary>
      /// <returns>The value.</returns>
      private DataAccessTypeEnum GetAccessType()
      {
        return accessType;
      }

      /// <summary>
      /// Returns the object reference to the associated data interface element.
      /// </summary>
      /// <returns>The object reference.</returns>
      /// If the reference could not be set to <c>null</c> it stays unchanged.
      /// (The same object reference may have been passed twice in two calls to the setter.
      /// In this case the first time the setter retains old <c>null</c> value and the second time the setter did
      /// not try to update due to the same object reference.)
      private NamedObjectReference GetAssociatedInterfaceElement()
      {
        return associatedInterfaceElement;
      }

      /// <summary>
      /// Performs the initialization of the object.
      /// </summary>
      private void Initialize()
      {
        // The reference starts with no target and is typed to PortDataInterfaceElement. It is
        // never null afterwards, which the update-in-place and copy code rely on.
        associatedInterfaceElement = new NamedObjectReference(null, typeof(PortDataInterfaceElement));
      }

      /// <summary>
      /// Helper function to initialize values in the constructor and perform the mandatory
      /// relation setups.
      /// </summary>
      private void InitializeByConstructor()
      {
        Initialize();

        // Exact type checks keep a subclass from running these steps twice: once here, and again
        // in its own constructor after its own fields exist. A subclass is expected to run them
        // itself.
        if (this.GetType() == typeof(DataAccessDetail))
        {
          InitializeSubsettedRolls();
        } // if (this.GetType() == typeof(DataAccessDetail))

        // MakePersistent hands the new object to the mapper's autostore. This must stay after
        // InitializeSubsettedRolls so the object is stored with its relations already registered.
        if (this.GetType() == typeof(DataAccessDetail))
        {
          // Autostore support.
          MakePersistent();
        } // if (this.GetType() == typeof(DataAccessDetail))
      }

      /// <summary>
      /// Initializes the object after creation by the ORMapper.
      /// It is needed for subsetted automatic relations to that
      /// such relations are initialized properly.
      /// </summary>
      public override void InitializeByORMapper()
      {
        base.InitializeByORMapper();

        // This uses the same exact-type guard as the constructor path, so a subclass that calls
        // this base method does not register the roles twice.
        if (this.GetType() == typeof(DataAccessDetail))
        {
          // We call this because complex relations that exist only
          // in subclasses aren't initialized by the base class.
          InitializeSubsettedRolls();
        } // if (this.GetType() == typeof(DataAccessDetail))
      }

      /// <summary>
      /// Copies the primitive values from one instance to another.
      /// </summary>
      /// <param name="source">The source object.</param>
      private void InitializePrimitivesForCopy(DataAccessDetail source)
      {
          // Only accessType is a primitive here. The reference is copied separately according to
          // the copy kind.
          accessType = source.accessType;
      }

      /// <summary>
      /// Initializes the subsetted roles.
      /// </summary>       
      protected override void InitializeSubsettedRolls()
      {
          ((IReadOnlyUnionEntityList<HierarchicallyEntity>)OwnedEntities).RegisterEntity(associatedInterfaceElement, this, "AssociatedInterfaceElement");
          base.InitializeSubsettedRolls();
      } // protected override void InitializeSubsettedRolls()

      /// <summary>
      /// Helper function to perform additional checks depending on subsetted automatic relation.
      /// </summary>
      /// <param name="errorHandling">Error handling, see enum.</param>      
      /// <param name="messages">Optional array of message containers which must be served if an error occurs
      /// (i.e. the return value is <c>false</c>).</param>
      internal bool InternalCheckGetAccessDetailOwner(ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages)
      {
          // Reading the owner succeeds only if the generic Owner, viewed through the
          // "AccessDetailOwner" subset, is a Runnable. The chosen error mode decides whether a
          // mismatch throws or returns false.
          return EntityBase.CheckGetSubsettedProperty<Runnable>(Owner, "Owner", "AccessDetailOwner",
              this, errorHandling, messages);
      }

      /// <summary>
      /// Sets the new value without checks.
      /// </summary>
      /// <param name="value">The value to be set.</param>
      internal void SetAccessDetailOwner(Runnable value)
      {
          // Ownership changes are not recorded here as an undo command, unlike AccessType.
          // Assigning the same owner has no effect at all.
          if (Owner != value)
          {
              this.Owner = value;
              NotifyPropertyChanged("AccessDetailOwner");
          } // if (Owner != value){...
      }

      /// <summary>
      /// Sets the new value without checks.
      /// </summary>
      /// <param name="value">The value to be set.</param>
      internal void SetAccessType(DataAccessTypeEnum value)
      {
          // Assigning the same value records no undo step and raises no notification.
          if (accessType != value)
          {
              // The undo command is recorded with the old value before the field changes. If the
              // order is swapped, undo would restore the new value.
              UndoRedoWrapper.CreatePropertyChangeCommand(this, "AccessType", accessType, value);
              accessType = value;
              NotifyPropertyChanged("AccessType");
          } // if (accessType != value){...
      }

      /// <summary>
      /// Notifies that a property has been (re)set whereas a optional but defaulted
      /// parameter determines whether delegated and complex notification
      /// must be done as well.
      /// </summary>
      /// <param name="propertyName">The property for which the value has changed.</param>
      /// <param name="includeSubsetDelegation">Whether or not to include
      ///  delegated events. This reflects the
      /// old weirdness of NotifyPropertyChanged with only one
      /// parameter. On TLS generated classes <c>true</c> is passed
      ///  by the <see cref="NotifyPropertyChanged(string)"/> method.</param>
      /// <param name="setIsDirty">Whether or not IsDirty should
      /// also be set to <c>true</c>.</param>
      protected override void NotifyPropertyChanged(string propertyName, bool includeSubsetDelegation, NotifyPropertyChangedSetsIsDirty setIsDirty)
      {
          base.NotifyPropertyChanged(propertyName, includeSubsetDelegation, setIsDirty);

          // A change to AccessType also raises "Category" on the owning Runnable, which suggests
          // that the category shown there depends on its access details. CheckGetOwner is tested
          // first, so an unattached or wrongly owned detail skips this step instead of throwing.
          if ((propertyName == "AccessType") && (this.CheckGetOwner()) && (this.Owner != null)
              && (this.Owner is Runnable))
          {
            ((Runnable)this.Owner).FirePropertyChangedEvent("Category");
          }
      }

      /// <summary>
      /// Creates a copy of this object.
      /// </summary>
      /// <returns>The copy.</returns>
      public override object ShallowCopy()
      {
        DataAccessDetail retVal = new DataAccessDetail(this, CopyKind.ShallowCopy, null);
        // A shallow copy gets its owner-related setup from InitializeShallowCopy instead of
        // InitializeByORMapper.
        retVal.InitializeShallowCopy(this);
        return retVal;
      }

      /// <summary>
      /// Tries to retrieve the access detail owner.
      /// </summary>
      /// <param name="value">The value read (<c>null</c> depending on returned value).</param>
      /// <param name="errorHandling">Error handling, see enum.</param>
      /// <param name="messages">At least one error message (depends on
      /// the errorHandling input parameter if more are included).</param>
      /// <returns><c>true</c> if the value could be read, otherwise <c>false</c>,
      /// e.g. a required relation is missing.</returns>
      private bool TryGetAccessDetailOwner(out Runnable value, ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages)
      {
        bool retVal = true;

        if (CheckGetAccessDetailOwner(errorHandling, messages))
        {
          value = GetAccessDetailOwner();
        }
        else
        {
          retVal = false;
          value = null;
        }
        return retVal;
      }

      /// <summary>
      /// Tries to retrieve the access detail owner.
      /// </summary>
      /// <param name="value">The value read (<c>null</c> depending on returned value).</param>
      /// <param name="messages">At least one error message (depends on
      /// the errorHandling input parameter if more are included).</param>
      /// <returns><c>true</c> if the value could be read, otherwise <c>false</c>,
      /// e.g. a required relation is missing.</returns>
      public bool TryGetAccessDetailOwner(out Runnable value, params EntityMessageContainer[] messages)
      {
        return TryGetAccessDetailOwner(out value, ErrorHandlingEnum.ThrowExceptionIfError, messages);
      }

      /// <summary>
      /// Tries to retrieves the access type.
      /// </summary>
      /// <param name="value">The value read (<c>null</c> depending on returned value).</param>
      /// <param name="errorHandling">Error handling, see enum.</param>
      /// <param name="messages">Optional array of messages serving as a message (and return value).</param>
      /// <returns><c>true</c> if the value could be get, otherwise <c>false</c>,
      /// e.g. a required relation is missing.</returns>
      private bool TryGetAccessType(out DataAccessTypeEnum value, ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages)
      {
        bool retVal = true;

        if (CheckGetAccessType(errorHandling, messages))
        {
          value = GetAccessType();
        }
        else
        {
          retVal = false;
          // This value only fills the out parameter on failure, and it matches the constructor
          // default. With the current check, this branch is never taken.
          value = DataAccessTypeEnum.ExplicitRead;
        }
        return retVal;
      }

      /// <summary>
      /// Tries to retrieve the access type.
      /// </summary>
      /// <param name="value">The value read (<c>null</c> depending on returned value).</param>
      /// <param name="messages">At least one error message (depends on
      /// the errorHandling input parameter if more are included).</param>
      /// <returns><c>true</c> if the value could be read, otherwise <c>false</c>,
      /// e.g. a required relation is missing.</returns>
      public bool TryGetAccessType(out DataAccessTypeEnum value, params EntityMessageContainer[] messages)
      {
        return TryGetAccessType(out value, ErrorHandlingEnum.ThrowExceptionIfError, messages);
      }

      /// <summary>
      /// Tries to retrieves the associated data interface element.
      /// </summary>
      /// <param name="value">The value read (<c>null</c> depending on returned value).</param>
      /// <param name="errorHandling">Error handling, see enum.</param>
      /// <param name="messages">Optional array of messages serving as a message (and return value).</param>
      /// <returns><c>true</c> if the value could be get, otherwise <c>false</c>,
      /// e.g. a required relation is missing.</returns>
      private bool TryGetAssociatedInterfaceElement(out NamedObjectReference value, ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages)
      {
        bool retVal = true;

        if (CheckGetAssociatedInterfaceElement(errorHandling, messages))
        {
          value = GetAssociatedInterfaceElement();
        }
        else
        {
          retVal = false;
          // On failure the out value is null. Callers such as AssociatedInterfaceElementTarget
          // dereference it, so they depend on the read check succeeding.
          value = null;
        }
        return retVal;
      }

      /// <summary>
      /// Tries to retrieve the associated data interface element.
      /// </summary>
      /// <param name="value">The value read (<c>null</c> depending on returned value).</param>
      /// <param name="messages">At least one error message (depends on
      /// the errorHandling input parameter if more are included).</param>
      /// <returns><c>true</c> if the value could be read, otherwise <c>false</c>,
      /// e.g. a required relation is missing.</returns>
      public bool TryGetAssociatedInterfaceElement(out NamedObjectReference value, params EntityMessageContainer[] messages)
      {
        return TryGetAssociatedInterfaceElement(out value, ErrorHandlingEnum.ThrowExceptionIfError, messages);
      }

      /// <summary>
      /// Tries to store the given value.
      /// </summary>
      /// <param name="value">The new value to be set.</param>
      /// <param name="errorHandling">Error handling, see enum.</param>
      /// <param name="messages">An optional <see cref="EntityMessageContainer"/> array
      /// since there is no error return value.</param>
      /// <returns><c>true</c> if the value could be set, otherwise <c>false</c>,
      /// e.g. a wrong type of value.</returns>
      private bool TrySetAccessDetailOwner(Runnable value, ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages)
      {
        bool retVal = true;

        if (CheckSetAccessDetailOwner(value, errorHandling, messages))
        {
          SetAccessDetailOwner(value);
        }
        else
        {
          retVal = false;
        }
        return retVal;
      }

      /// <summary>
      /// Tries to store the given value.
      /// </summary>
      /// <param name="value">The new value to be set.</param>
      /// <param name="messages">An optional <see cref="EntityMessageContainer"/> array
      /// since there is no error return value.</param>
      /// <returns><c>true</c> if the value could be set, otherwise <c>false</c>,
      /// e.g. a wrong type of value.</returns>
      public bool TrySetAccessDetailOwner(Runnable value, params EntityMessageContainer[] messages)
      {
        return TrySetAccessDetailOwner(value, ErrorHandlingEnum.ThrowExceptionIfError, messages);
      }

      /// <summary>
      /// Tries to store the given value.
      /// </summary>
      /// <param name="value">The new value to be set.</param>
      /// <param name="errorHandling">Error handling, see enum.</param>
      /// <param name="messages">An optional <see cref="EntityMessageContainer"/> array
      /// since there is no error return value.</param>
      /// <returns><c>true</c> if the value could be set, otherwise <c>false</c>,
      /// e.g. a wrong type of value.</returns>
      private bool TrySetAccessType(DataAccessTypeEnum value, ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages)
      {
        bool retVal = true;

        if (CheckSetAccessType(value, errorHandling, messages))
        {
          SetAccessType(value);
        }
        else
        {
          retVal = false;
        }
        return retVal;
      }

      /// <summary>
      /// Tries to store the given value.
      /// </summary>
      /// <param name="value">The new value to be set.</param>
      /// <param name="messages">An optional <see cref="EntityMessageContainer"/> array
      /// since there is no error return value.</param>
      /// <returns><c>true</c> if the value could be set, otherwise <c>false</c>,
      /// e.g. a wrong type of value.</returns>
      public bool TrySetAccessType(DataAccessTypeEnum value, params EntityMessageContainer[] messages)
      {
        return TrySetAccessType(value, ErrorHandlingEnum.ThrowExceptionIfError, messages);
      }
      #endregion Methods
    }
}
